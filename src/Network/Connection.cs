#pragma warning disable CS0108
#pragma warning disable CS1591

using System;
using Il2CppInterop.Runtime;

namespace Network
{
    /// <summary>
    /// Managed wrapper for a native connection. The host hands these out; the wrapper holds only the
    /// pointer.
    /// </summary>
    public class Connection : Il2CppSystem.Object
    {
        public Connection(IntPtr pointer) : base(pointer) { }
        
        static Connection() { Il2CppInterop.Runtime.Il2CppClassPointerStore<Connection>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Facepunch.Network.dll", "Network", "Connection");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<Connection>.NativeClassPtr); }
    }
}
