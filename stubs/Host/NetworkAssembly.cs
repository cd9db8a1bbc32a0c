// The stand-in of the host's IL2CPP runtime: the native classes of the network assembly, registered
// under the assembly, namespace, name, field names and method tokens that the proxies in src/ use.
// Plain behaviour, computed from the caller's input.
using System;

namespace StandIn
{
    internal static unsafe partial class NetworkAssembly
    {
        public const string Assembly = "Facepunch.Network.dll";

        public static NativeClass Connection, Networkable, Manager, Cryptography, AverageData;

        /// <summary>A native constructor or method that has nothing to do beyond its base's.</summary>
        private static readonly NativeCode Nothing = (self, args) => IntPtr.Zero;

        public static void Define()
        {
            var defines = HostRuntime.Define(Assembly, "Network", "Defines", Mscorlib.Object);
            var lowestUserPacket = defines.Static("lowestUserPacket", Mscorlib.Primitives[typeof(byte)]);
            var packetHeaderSize = defines.Static("packetHeaderSize", Mscorlib.Primitives[typeof(int)]);
            defines.Init = () =>
            {
                HostRuntime.Ref<byte>(IntPtr.Zero, lowestUserPacket) = 32;
                HostRuntime.Ref<int>(IntPtr.Zero, packetHeaderSize) = 1;
            };
            defines.Method(100663299, ".ctor", 0, Nothing);
            HostRuntime.Define(Assembly, "Microsoft.CodeAnalysis", "EmbeddedAttribute", Mscorlib.Attribute).Method(100663297, ".ctor", 0, Nothing);
            HostRuntime.Define(Assembly, "System.Runtime.CompilerServices", "IsUnmanagedAttribute", Mscorlib.Attribute).Method(100663298, ".ctor", 0, Nothing);

            Connection = HostRuntime.Define(Assembly, "Network", "Connection", Mscorlib.Object);
            Networkable = HostRuntime.Define(Assembly, "Network", "Networkable", Mscorlib.Object);
            Manager = HostRuntime.Define(Assembly, "Network.Visibility", "Manager", Mscorlib.Object);
            HostRuntime.Define(Assembly, "Network", "SendInfo", Mscorlib.ValueType, valueType: true);
            Cryptography = HostRuntime.Define(Assembly, "Network", "INetworkCryptocraphy", null);
            AverageData = HostRuntime.Define(Assembly, "Network", "TimeAverageValueData", Mscorlib.ValueType, valueType: true);
            AverageData.Field("refreshTime", Mscorlib.Primitives[typeof(double)]);
            AverageData.Field("counterPrev", Mscorlib.Primitives[typeof(ulong)]);
            AverageData.Field("counterNext", Mscorlib.Primitives[typeof(ulong)]);
            DefineMessages();
            DefineTime();
            DefineVisibility();
        }
    }
}
