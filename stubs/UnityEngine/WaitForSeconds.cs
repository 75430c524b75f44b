// Stand-in for the Unity engine's WaitForSeconds: a coroutine that yields it waits that many scaled seconds.
namespace UnityEngine
{
    public class WaitForSeconds
    {
        internal float remaining;

        public WaitForSeconds(float seconds)
        {
            remaining = seconds;
        }
    }
}
