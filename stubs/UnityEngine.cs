/*
 * Stand-in for the Unity engine: only the members that the project's code and its host call.
 */
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero => new Vector3(0f, 0f, 0f);
        public static Vector3 forward => new Vector3(0f, 0f, 1f);
        public static Vector3 up => new Vector3(0f, 1f, 0f);
        public static Vector3 right => new Vector3(1f, 0f, 0f);

        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity => new Quaternion(0f, 0f, 0f, 1f);

        /// <summary>
        /// Rotates the vector: v + 2w(q × v) + 2q × (q × v), with q the vector part.
        /// </summary>
        public static Vector3 operator *(Quaternion rotation, Vector3 point)
        {
            float cx = rotation.y * point.z - rotation.z * point.y;
            float cy = rotation.z * point.x - rotation.x * point.z;
            float cz = rotation.x * point.y - rotation.y * point.x;
            return new Vector3(
                point.x + 2f * (rotation.w * cx + rotation.y * cz - rotation.z * cy),
                point.y + 2f * (rotation.w * cy + rotation.z * cx - rotation.x * cz),
                point.z + 2f * (rotation.w * cz + rotation.x * cy - rotation.y * cx));
        }
    }

    /// <summary>
    /// Only the type is used.
    /// </summary>
    public struct Pose
    {
    }

    public enum RuntimeInitializeLoadType
    {
        SubsystemRegistration
    }

    /// <summary>
    /// Marks a static method that the host calls at the given point of start-up.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class RuntimeInitializeOnLoadMethodAttribute : Attribute
    {
        public RuntimeInitializeOnLoadMethodAttribute(RuntimeInitializeLoadType loadType)
        {
            this.loadType = loadType;
        }

        public RuntimeInitializeLoadType loadType { get; }
    }
}
