#pragma warning disable CS0108
#pragma warning disable CS1591

using System;
using Il2CppInterop.Runtime;

namespace Network
{
    /// <summary>
    /// Managed wrapper for a native networkable. The host hands these out; the wrapper holds only the
    /// pointer.
    /// </summary>
    public class Networkable : Il2CppSystem.Object
    {
        public Networkable(IntPtr pointer) : base(pointer) { }
        
        static Networkable() { Il2CppInterop.Runtime.Il2CppClassPointerStore<Networkable>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Facepunch.Network.dll", "Network", "Networkable");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<Networkable>.NativeClassPtr); }
    }
}
