// Stand-in for the Unity engine's UnityEngine.UI and UnityEngine.Events, which the views import and use nothing of.
namespace UnityEngine.UI
{
}

namespace UnityEngine.Events
{
}
