// Stand-in for the Unity engine's Animation: it enumerates the states that AddClip gives it.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animation : Component, IEnumerable
    {
        readonly List<AnimationState> states = new List<AnimationState>();

        public void AddClip(AnimationClip clip, string newName)
        {
            states.Add(new AnimationState { name = newName });
        }

        public IEnumerator GetEnumerator()
        {
            return states.GetEnumerator();
        }
    }
}
