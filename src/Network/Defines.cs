/*
 * Exposes two static fields of a native networking class, lowestUserPacket and packetHeaderSize,
 * as read-only managed properties, and can also construct instances. The static constructor
 * resolves the native class, initializes it, and looks up both field handles and the constructor
 * handle. The getters and the parameterless constructor rely on these handles. Each getter copies
 * the field's current native value on every read, so nothing is cached in managed memory.
 */
#pragma warning disable CS0108
#pragma warning disable CS1591

using System;
using Il2CppInterop.Runtime;

namespace Network
{
    public class Defines : Il2CppSystem.Object
    {
        /// <summary>
        /// Looked up by field name, so it resolves only while the native class keeps a field called
        /// lowestUserPacket.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_lowestUserPacket;
        
        private static readonly nint NativeFieldInfoPtr_packetHeaderSize;
        
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
        
        [Il2CppInterop.Common.Attributes.CallerCount(1235)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 9214, RefRangeEnd = 10449, XrefRangeStart = 9214, XrefRangeEnd = 10449, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        
        public unsafe Defines() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<Defines>.NativeClassPtr)) {
            IntPtr __exception = default;
            IntPtr* __args = null;
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, ref __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
        }
        
        /// <summary>
        /// Wraps an existing native object pointer without running the native constructor.
        /// </summary>
        public Defines(IntPtr pointer) : base(pointer) { }
        
        public static unsafe byte lowestUserPacket
        {
            get
            {
                byte returnValue;
                // The native value is written directly into returnValue, so this local's one-byte
                // type must match the width of the native field.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_lowestUserPacket, &returnValue);
                return returnValue;
            }
        }
        
        public static unsafe int packetHeaderSize
        {
            get
            {
                int returnValue;
                // Same direct copy with a four-byte int; the local's width must match the native
                // field for the value to read correctly.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_packetHeaderSize, &returnValue);
                return returnValue;
            }
        }
        
        static Defines() { Il2CppInterop.Runtime.Il2CppClassPointerStore<Defines>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Facepunch.Network.dll", "Network", "Defines");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<Defines>.NativeClassPtr);
            NativeFieldInfoPtr_lowestUserPacket = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<Defines>.NativeClassPtr, "lowestUserPacket");
            NativeFieldInfoPtr_packetHeaderSize = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<Defines>.NativeClassPtr, "packetHeaderSize");
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Defines>.NativeClassPtr, 100663299); }
    }
}
