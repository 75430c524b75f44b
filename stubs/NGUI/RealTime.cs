// Stand-in for NGUI's RealTime: the frame's unscaled time, from the engine stand-in.
using UnityEngine;

public static class RealTime
{
    public static float deltaTime
    {
        get { return Time.unscaledDeltaTime; }
    }
}
