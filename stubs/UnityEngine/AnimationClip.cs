// Stand-in for the Unity engine's AnimationClip: an empty placeholder, as no art is shipped.
namespace UnityEngine
{
    public class AnimationClip : Object
    {
    }
}
