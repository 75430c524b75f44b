// Stand-in for the Unity engine's MonoBehaviour: only the members that the scripts call.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Runs the routine at once up to its first yield; the frame driver goes on with it from the next frame.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
                FrameDriver.routines.Add((this, routine, FrameDriver.frame));
        }

        public void StopAllCoroutines()
        {
            FrameDriver.routines.RemoveAll(routine => routine.owner == this);
        }
    }
}
