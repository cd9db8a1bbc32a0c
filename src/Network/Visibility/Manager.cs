#pragma warning disable CS0108
#pragma warning disable CS1591

using System;
using Il2CppInterop.Runtime;

namespace Network.Visibility
{
    /// <summary>
    /// Managed wrapper for a native visibility manager. The host hands these out; the wrapper holds
    /// only the pointer.
    /// </summary>
    public class Manager : Il2CppSystem.Object
    {
        public Manager(IntPtr pointer) : base(pointer) { }
        
        static Manager() { Il2CppInterop.Runtime.Il2CppClassPointerStore<Manager>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Facepunch.Network.dll", "Network.Visibility", "Manager");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<Manager>.NativeClassPtr); }
    }
}
