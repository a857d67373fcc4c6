// Stand-in for the Unity engine's value types and static helpers that the scripts call (Vector3, Color, Random, Time, Input, Mathf).
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 zero => new Vector3(0f, 0f, 0f);

        // t is clamped to 0..1, as in the engine.
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        // The engine's near-equality: squared distance under 1e-10.
        public static bool operator ==(Vector3 a, Vector3 b)
        {
            float dx = a.x - b.x, dy = a.y - b.y, dz = a.z - b.z;
            return dx * dx + dy * dy + dz * dz < 1e-10f;
        }
        public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
        public override bool Equals(object o) => o is Vector3 v && x == v.x && y == v.y && z == v.z;
        public override int GetHashCode() => HashCode.Combine(x, y, z);
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public struct Color32
    {
        public byte r, g, b, a;
        public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static implicit operator Color(Color32 c) => new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        // The upper bound is left out.
        public static int Range(int min, int max) => max <= min ? min : generator.Next(min, max);
    }

    /// <summary>
    /// deltaTime is always the fixed 1/60 s set by each frame, where Unity measures it.
    /// </summary>
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        internal static float time;
    }

    public static class Input
    {
        /// <summary>
        /// Unlike Unity's, it follows no real mouse: only the host's clicks set it.
        /// </summary>
        public static Vector3 mousePosition { get; internal set; }
    }

    public static class Mathf
    {
        public static int FloorToInt(float f) => (int)Math.Floor(f);
    }

    public enum Space { World }
    public enum TextAlignment { Center }
    public enum TextAnchor { MiddleCenter }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }
}
