// Stand-in for the Unity engine's AnimationState: a named state with its playback speed.
namespace UnityEngine
{
    public class AnimationState
    {
        public string name;
        public float speed = 1f;
    }
}
