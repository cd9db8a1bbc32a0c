#pragma warning disable CS0108
#pragma warning disable CS1591

using System;
using Il2CppInterop.Runtime;

namespace Network
{
    /// <summary>
    /// Managed wrapper for a boxed native SendInfo value. Callers pass it unboxed, as a pointer to the
    /// value inside the box.
    /// </summary>
    public class SendInfo : Il2CppSystem.ValueType
    {
        public SendInfo(IntPtr pointer) : base(pointer) { }
        
        static SendInfo() { Il2CppInterop.Runtime.Il2CppClassPointerStore<SendInfo>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Facepunch.Network.dll", "Network", "SendInfo");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<SendInfo>.NativeClassPtr); }
    }
}
