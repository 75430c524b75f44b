// Stand-in for the Unity engine's Time: the frame driver sets the delta times each frame.
namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1f;

        public static float deltaTime { get; internal set; }

        public static float unscaledDeltaTime { get; internal set; }
    }
}
