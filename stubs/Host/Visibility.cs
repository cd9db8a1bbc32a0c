// The stand-in of the host's IL2CPP runtime: the native visibility Group (networkables that joined
// it, connections subscribed to it) and the demo header interface with the host's plain implementer.
using System;

namespace StandIn
{
    internal static unsafe partial class NetworkAssembly
    {
        private static void DefineVisibility()
        {
            var group = HostRuntime.Define(Assembly, "Network.Visibility", "Group", Mscorlib.Object);
            var networkableSet = HostRuntime.Close(Mscorlib.ListHashSet, new[] { Networkable });
            var connectionList = HostRuntime.Close(Mscorlib.List, new[] { Connection });
            var manager = group.Field("manager", Manager);
            var id = group.Field("ID", Mscorlib.Primitives[typeof(uint)]);
            group.Field("bounds", UnityEngineAssembly.Bounds);
            var networkables = group.Field("networkables", networkableSet);
            var subscribers = group.Field("subscribers", connectionList);
            group.Method(100663554, "get_isGlobal", 0, (self, args) => HostRuntime.Box(HostRuntime.Ref<uint>(self, id) == 0));
            group.Void(100663555, ".ctor", 2, (self, args) =>
            {
                HostRuntime.Ref<IntPtr>(self, manager) = (IntPtr)args[0];
                HostRuntime.Ref<uint>(self, id) = *(uint*)args[1];
                HostRuntime.Ref<IntPtr>(self, networkables) = HostRuntime.Construct(networkableSet);
                HostRuntime.Ref<IntPtr>(self, subscribers) = HostRuntime.Construct(connectionList);
            });
            group.Void(100663556, "Dispose", 0, (self, args) =>
            {
                HostRuntime.Call(HostRuntime.Ref<IntPtr>(self, networkables), "Clear");
                HostRuntime.Call(HostRuntime.Ref<IntPtr>(self, subscribers), "Clear");
                HostRuntime.Ref<IntPtr>(self, manager) = IntPtr.Zero;
            });
            group.Void(100663557, "Join", 1, (self, args) => HostRuntime.Call(HostRuntime.Ref<IntPtr>(self, networkables), "Add", (IntPtr)args[0]));
            group.Void(100663558, "Leave", 1, (self, args) => HostRuntime.Call(HostRuntime.Ref<IntPtr>(self, networkables), "Remove", (IntPtr)args[0]));
            group.Void(100663559, "AddSubscriber", 1, (self, args) => HostRuntime.Call(HostRuntime.Ref<IntPtr>(self, subscribers), "Add", (IntPtr)args[0]));
            group.Void(100663560, "RemoveSubscriber", 1, (self, args) => HostRuntime.Call(HostRuntime.Ref<IntPtr>(self, subscribers), "Remove", (IntPtr)args[0]));
            group.Method(100663561, "HasSubscribers", 0, (self, args) =>
                HostRuntime.Box(HostRuntime.Unbox<int>(HostRuntime.Call(HostRuntime.Ref<IntPtr>(self, subscribers), "get_Count")) > 0));
            group.Method(100663562, "ToString", 0, (self, args) => HostRuntime.NewString("Group " + HostRuntime.Ref<uint>(self, id)));

            var demoHeader = HostRuntime.Define(Assembly, "Network", "IDemoHeader", null);
            demoHeader.Method(100663318, "get_Length", 0, null);
            demoHeader.Method(100663319, "set_Length", 1, null);
            demoHeader.Method(100663320, "Write", 1, null);
            var header = HostRuntime.Define("Host.dll", "StandIn", "DemoHeader", Mscorlib.Object);
            var length = header.Field("length", Mscorlib.Primitives[typeof(long)]);
            header.Void(0, ".ctor", 1, (self, args) => HostRuntime.Ref<long>(self, length) = *(long*)args[0]);
            header.Method(0, "get_Length", 0, (self, args) => HostRuntime.Box(HostRuntime.Ref<long>(self, length)));
            header.Void(0, "set_Length", 1, (self, args) => HostRuntime.Ref<long>(self, length) = *(long*)args[0]);
            header.Void(0, "Write", 1, (self, args) =>
            {
                long value = HostRuntime.Ref<long>(self, length);
                HostRuntime.Call((IntPtr)args[0], "Write", (IntPtr)(&value));
            });
        }
    }
}
