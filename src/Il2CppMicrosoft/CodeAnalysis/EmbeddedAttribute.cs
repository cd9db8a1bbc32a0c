/*
 * Wraps a native IL2CPP attribute class so managed code can create and hold its instances. The
 * static constructor resolves the native class and its parameterless constructor once. The public
 * constructor then allocates a native object through the pointer constructor, runs the native
 * constructor on it, and rethrows any native exception as a managed one.
 */
#pragma warning disable CS0108
#pragma warning disable CS1591

using System;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.CodeAnalysis
{
    public sealed class EmbeddedAttribute : Il2CppSystem.Attribute
    {
        /// <summary>
        /// Handle to the native parameterless constructor, set by the static constructor before any
        /// instance constructor can use it.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
        
        [Il2CppInterop.Common.Attributes.CallerCount(94)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 35736, RefRangeEnd = 35830, XrefRangeStart = 35736, XrefRangeEnd = 35830, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        
        public unsafe EmbeddedAttribute() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmbeddedAttribute>.NativeClassPtr)) {
            // Receives a native exception pointer from the invoke, and stays zero when the call
            // completes normally.
            IntPtr __exception = default;
            IntPtr* __args = null;
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, ref __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
        }
        
        public EmbeddedAttribute(IntPtr pointer) : base(pointer) { }
        
        static EmbeddedAttribute() { Il2CppInterop.Runtime.Il2CppClassPointerStore<EmbeddedAttribute>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Facepunch.Network.dll", "Microsoft.CodeAnalysis", "EmbeddedAttribute");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmbeddedAttribute>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmbeddedAttribute>.NativeClassPtr, 100663297); }
    }
}
