/*
 * Managed wrapper for a native IL2CPP attribute type. Static setup finds the native class,
 * initializes it and caches its parameterless constructor handle. Creating an instance allocates
 * the native object first and only then runs the native constructor. A native exception from that
 * call is raised again in managed code.
 */
#pragma warning disable CS0108
#pragma warning disable CS1591

using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Runtime.CompilerServices
{
    public sealed class IsUnmanagedAttribute : Attribute
    {
        /// <summary>
        /// Set once by the static constructor and read by each call to the parameterless
        /// constructor.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
        
        [Il2CppInterop.Common.Attributes.CallerCount(94)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 35736, RefRangeEnd = 35830, XrefRangeStart = 35736, XrefRangeEnd = 35830, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        
        public unsafe IsUnmanagedAttribute() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<IsUnmanagedAttribute>.NativeClassPtr)) {
            IntPtr __exception = default;
            // The native constructor takes no arguments, so a null argument array is passed.
            IntPtr* __args = null;
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, ref __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
        }
        
        public IsUnmanagedAttribute(IntPtr pointer) : base(pointer) { }
        
        static IsUnmanagedAttribute() { Il2CppInterop.Runtime.Il2CppClassPointerStore<IsUnmanagedAttribute>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Facepunch.Network.dll", "System.Runtime.CompilerServices", "IsUnmanagedAttribute");
            // Initializes the native class, which runs its static initializer, before the method
            // lookup below uses the class pointer.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<IsUnmanagedAttribute>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<IsUnmanagedAttribute>.NativeClassPtr, 100663298); }
    }
}
