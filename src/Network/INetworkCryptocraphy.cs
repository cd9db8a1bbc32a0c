#pragma warning disable CS0108
#pragma warning disable CS1591

using System;
using Il2CppInterop.Runtime;

namespace Network
{
    /// <summary>
    /// Managed wrapper for the native cryptography interface. The object behind it is of a native
    /// class that implements the interface.
    /// </summary>
    public class INetworkCryptocraphy : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
    {
        public INetworkCryptocraphy(IntPtr pointer) : base(pointer) { }
        
        static INetworkCryptocraphy() { Il2CppInterop.Runtime.Il2CppClassPointerStore<INetworkCryptocraphy>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Facepunch.Network.dll", "Network", "INetworkCryptocraphy"); }
    }
}
