// Stand-in for the Unity engine's Transform: only the members that the scripts call.
using System;

namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;

        public Vector3 up
        {
            get { return rotation * Vector3.up; }
        }

        public Vector3 forward
        {
            get { return rotation * Vector3.forward; }
        }

        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Quaternion turn = Quaternion.AngleAxis(angle, axis);
            position = point + turn * (position - point);
            rotation = turn * rotation;
        }

        /// <summary>
        /// Turns forward toward the target, keeping the world's up above it.
        /// </summary>
        public void LookAt(Transform target)
        {
            Vector3 direction = target.position - position;
            double yaw = Math.Atan2(direction.x, direction.z) * 180 / Math.PI;
            double pitch = -Math.Atan2(direction.y, Math.Sqrt(direction.x * direction.x + direction.z * direction.z)) * 180 / Math.PI;
            rotation = Quaternion.AngleAxis((float)yaw, Vector3.up) * Quaternion.AngleAxis((float)pitch, new Vector3(1f, 0f, 0f));
        }
    }
}
