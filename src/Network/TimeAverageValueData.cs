#pragma warning disable CS0108
#pragma warning disable CS1591

using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;

namespace Network
{
    /// <summary>
    /// Blittable copy of the native value. The fields must keep the native order and sizes, because
    /// the value is copied byte for byte to and from native memory.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TimeAverageValueData
    {
        public double refreshTime;
        
        public ulong counterPrev;
        
        public ulong counterNext;
        
        static TimeAverageValueData() { Il2CppInterop.Runtime.Il2CppClassPointerStore<TimeAverageValueData>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Facepunch.Network.dll", "Network", "TimeAverageValueData"); }
    }
}
