// Replacement of the engine's blittable value types (UnityEngine.CoreModule proxies): the same
// layout as the native values, so the proxies copy them as they are. The static constructor stores
// each one's native class, as a proxy does.
using Il2CppInterop.Runtime;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        static Vector3() { Il2CppClassPointerStore<Vector3>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Vector3"); }
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        static Quaternion() { Il2CppClassPointerStore<Quaternion>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Quaternion"); }
    }

    public struct Ray
    {
        public Vector3 origin, direction;

        static Ray() { Il2CppClassPointerStore<Ray>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Ray"); }
    }

    public struct Color
    {
        public float r, g, b, a;

        static Color() { Il2CppClassPointerStore<Color>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Color"); }
    }

    public struct Bounds
    {
        public Vector3 center, extents;

        static Bounds() { Il2CppClassPointerStore<Bounds>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Bounds"); }
    }
}
