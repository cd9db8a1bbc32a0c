/*
 * Wraps a native TimeAverageValue object from the network assembly so that managed code can call
 * its Calculate, Increment and Reset methods and read or write its data field. The static
 * constructor resolves the native class, the field and each method handle once, and every member
 * then works through those cached pointers. Each method call passes the native object pointer to
 * il2cpp_runtime_invoke and turns any captured native exception into a managed one before it reads
 * a returned value. The data field is reached by adding its native offset to the object pointer
 * and copying the struct directly.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
using Object = Il2CppSystem.Object;

namespace Network
{
    public class TimeAverageValue : Object
    {
        // Fields
        private static readonly IntPtr NativeFieldInfoPtr_data;
        /// <summary>
        /// These method handles stay zero until the static constructor fills them, and the wrappers
        /// below pass them unchanged to il2cpp_runtime_invoke.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Calculate_Public_UInt64_0;
        private static readonly IntPtr NativeMethodInfoPtr_Increment_Public_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        // Methods
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 557473, RefRangeEnd = 557475, XrefRangeStart = 557472, XrefRangeEnd = 557473, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe ulong Calculate()
        {
            // Checks that this wrapper refers to a native object before anything else is done.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            // This is an instance call with no arguments, so the argument array is null. A native
            // exception is written into exception rather than thrown.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(TimeAverageValue.NativeMethodInfoPtr_Calculate_Public_UInt64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            // This must run before the unbox below: when the native method raised, result carries
            // no return value, so throwing here keeps the next line from reading it.
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The native ulong comes back boxed, and il2cpp_object_unbox gives a pointer to its
            // payload, which is read as an 8-byte unsigned value.
            return *(ulong*)IL2CPP.il2cpp_object_unbox(result);
        }

        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 557475, RefRangeEnd = 557476, XrefRangeStart = 557475, XrefRangeEnd = 557475, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Increment()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            // Increment returns void, so the invoke result is discarded and only the exception
            // slot is examined.
            IL2CPP.il2cpp_runtime_invoke(TimeAverageValue.NativeMethodInfoPtr_Increment_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(0)]
        public unsafe void Reset()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            // Reset follows the same pattern as Increment, with only the method handle changed.
            IL2CPP.il2cpp_runtime_invoke(TimeAverageValue.NativeMethodInfoPtr_Reset_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Allocates a new native object through the IntPtr constructor and then runs the native
        /// parameterless constructor on it. il2cpp_object_new only allocates, so skipping the
        /// invoke would leave the object with nothing but zeroed fields.
        /// </summary>
        [CallerCount(1235)]
        [CachedScanResults(RefRangeStart = 9214, RefRangeEnd = 10449, XrefRangeStart = 9214, XrefRangeEnd = 10449, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe TimeAverageValue() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TimeAverageValue>.NativeClassPtr))
        {
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(TimeAverageValue.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        // Constructors
        public TimeAverageValue(IntPtr pointer) : base(pointer)
        {
        }

        // Static Constructor
        static TimeAverageValue()
        {
            // Finds the native class by assembly, namespace and name and stores it in
            // Il2CppClassPointerStore, where the parameterless constructor and other wrappers look
            // it up.
            Il2CppClassPointerStore<TimeAverageValue>.NativeClassPtr = IL2CPP.GetIl2CppClass("Facepunch.Network.dll", "Network", "TimeAverageValue");
            // Runs the native class initializer before any field or method of the class is looked
            // up or used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TimeAverageValue>.NativeClassPtr);
            TimeAverageValue.NativeFieldInfoPtr_data = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimeAverageValue>.NativeClassPtr, "data");
            // Methods are looked up by metadata token instead of by name, so each token must match
            // the handle field it is stored in.
            TimeAverageValue.NativeMethodInfoPtr_Calculate_Public_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeAverageValue>.NativeClassPtr, 100663372);
            TimeAverageValue.NativeMethodInfoPtr_Increment_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeAverageValue>.NativeClassPtr, 100663373);
            TimeAverageValue.NativeMethodInfoPtr_Reset_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeAverageValue>.NativeClassPtr, 100663374);
            TimeAverageValue.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeAverageValue>.NativeClassPtr, 100663375);
        }
        
        // Properties
        public unsafe TimeAverageValueData data
        {
            get {
                // The field lives inline in the native object at a byte offset from the object
                // start. The getter copies the whole struct out, so changing the returned copy
                // leaves the native object unchanged until the value is written back through the
                // setter.
                IntPtr valuePtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimeAverageValue.NativeFieldInfoPtr_data));
                return *(TimeAverageValueData*)valuePtr;
            }
            set {
                // TimeAverageValueData is used through a pointer, so it is an unmanaged type that
                // holds no object references. The struct is therefore written straight into the
                // object with no GC write barrier.
                IntPtr valuePtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimeAverageValue.NativeFieldInfoPtr_data));
                *(TimeAverageValueData*)valuePtr = value;
            }
        }
    }
}
