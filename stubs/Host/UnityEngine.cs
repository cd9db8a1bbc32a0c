// The stand-in of the host's IL2CPP runtime: the engine's native value types that the network
// classes hold and read, as plain blocks of floats.
namespace StandIn
{
    internal static class UnityEngineAssembly
    {
        public static NativeClass Vector3, Quaternion, Ray, Color, Bounds;

        public static void Define()
        {
            Vector3 = Value("Vector3", 3);
            Quaternion = Value("Quaternion", 4);
            Ray = Value("Ray", 6);
            Color = Value("Color", 4);
            Bounds = Value("Bounds", 6);
        }

        private static NativeClass Value(string name, int floats)
        {
            var c = HostRuntime.Define("UnityEngine.CoreModule.dll", "UnityEngine", name, Mscorlib.ValueType, valueType: true);
            c.Size += floats * sizeof(float);
            return c;
        }
    }
}
