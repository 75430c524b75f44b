// Stand-in for the Unity engine's HideInInspector attribute; there is no inspector here.
using System;

namespace UnityEngine
{
    public class HideInInspector : Attribute
    {
    }
}
