// Stand-in for the engine's wrappers (UnityEngine): plain classes with only what src/ calls.
using System;
using Il2CppInterop.Runtime;

namespace UnityEngine
{
    public class Object : Il2CppSystem.Object
    {
        static Object()
        {
            Il2CppClassPointerStore<Object>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Object");
        }

        public Object(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class MonoBehaviour : Object
    {
        static MonoBehaviour()
        {
            Il2CppClassPointerStore<MonoBehaviour>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "MonoBehaviour");
        }

        public MonoBehaviour(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    /// <summary>
    /// Sixteen floats, column by column: 64 bytes, as the native struct lays them.
    /// </summary>
    public struct Matrix4x4
    {
        public float m00, m10, m20, m30, m01, m11, m21, m31, m02, m12, m22, m32, m03, m13, m23, m33;

        public static Matrix4x4 identity => new Matrix4x4 { m00 = 1f, m11 = 1f, m22 = 1f, m33 = 1f };
    }

    public static class Mathf
    {
        /// <summary>
        /// Loops t into [0, length): 1.25 gives 0.25 for a length of 1.
        /// </summary>
        public static float Repeat(float t, float length)
        {
            return t - MathF.Floor(t / length) * length;
        }

        public static float Max(float a, float b)
        {
            return Math.Max(a, b);
        }
    }
}
