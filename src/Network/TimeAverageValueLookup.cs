/*
 * Wraps a native instance of the generic TimeAverageValueLookup class closed over T and exposes
 * its Clear method, its parameterless constructor and its dict field, a dictionary from T to
 * TimeAverageValue. The native class depends on T, so the static constructor builds the closed
 * native type at run time for each T before it resolves the field and method handles. The first
 * use of the wrapper for a given T therefore pays that cost. Calls go through
 * il2cpp_runtime_invoke with the native object pointer, and the dict property reads or writes the
 * reference stored in the object's field.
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
    public class TimeAverageValueLookup<T> : Object
    {
        // Fields
        private static readonly IntPtr NativeFieldInfoPtr_dict;
        private static readonly IntPtr NativeMethodInfoPtr_TryIncrement_Public_Boolean_T_UInt64_0;
        private static readonly IntPtr NativeMethodInfoPtr_Increment_Public_Void_T_0;
        private static readonly IntPtr NativeMethodInfoPtr_Calculate_Public_UInt64_T_0;
        private static readonly IntPtr NativeMethodInfoPtr_Clear_Public_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        // Methods
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 146325, RefRangeEnd = 146327, XrefRangeStart = 146325, XrefRangeEnd = 146327, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Clear()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            // Clear takes no arguments and returns nothing, so only the exception slot is checked
            // after the call.
            IL2CPP.il2cpp_runtime_invoke(TimeAverageValueLookup<T>.NativeMethodInfoPtr_Clear_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Allocation uses the closed generic class pointer set by the static constructor, so the
        /// native object matches this wrapper's T.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 557484, XrefRangeEnd = 557488, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe TimeAverageValueLookup() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TimeAverageValueLookup<T>>.NativeClassPtr))
        {
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(TimeAverageValueLookup<T>.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        // Constructors
        public TimeAverageValueLookup(IntPtr pointer) : base(pointer)
        {
        }

        // Static Constructor
        static TimeAverageValueLookup()
        {
            // Builds the closed generic type. The open class, named with a backtick and its arity
            // of one, is turned into a System.Type, MakeGenericType is applied with the native
            // type of T, and the resulting handle becomes the class pointer. This relies on
            // Il2CppClassPointerStore<T>.NativeClassPtr already holding T's native class; for T =
            // Il2CppSystem.String, the single type argument is the native String type.
            Il2CppClassPointerStore<TimeAverageValueLookup<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Facepunch.Network.dll", "Network", "TimeAverageValueLookup`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
            {
                Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
            })).TypeHandle.value);
            // Runs the closed class's initializer; the lookups that follow then resolve against
            // this closed class and not against the open definition.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TimeAverageValueLookup<T>>.NativeClassPtr);
            TimeAverageValueLookup<T>.NativeFieldInfoPtr_dict = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimeAverageValueLookup<T>>.NativeClassPtr, "dict");
            // Each token is resolved against the closed class, so the stored handle belongs to
            // this T's instantiation.
            TimeAverageValueLookup<T>.NativeMethodInfoPtr_TryIncrement_Public_Boolean_T_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeAverageValueLookup<T>>.NativeClassPtr, 100663376);
            TimeAverageValueLookup<T>.NativeMethodInfoPtr_Increment_Public_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeAverageValueLookup<T>>.NativeClassPtr, 100663377);
            TimeAverageValueLookup<T>.NativeMethodInfoPtr_Calculate_Public_UInt64_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeAverageValueLookup<T>>.NativeClassPtr, 100663378);
            TimeAverageValueLookup<T>.NativeMethodInfoPtr_Clear_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeAverageValueLookup<T>>.NativeClassPtr, 100663379);
            TimeAverageValueLookup<T>.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeAverageValueLookup<T>>.NativeClassPtr, 100663380);
        }
        
        // Properties
        public unsafe Il2CppSystem.Collections.Generic.Dictionary<T, TimeAverageValue> dict
        {
            get {
                // Reads the raw object reference stored in the field at its native offset.
                IntPtr valuePtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TimeAverageValueLookup<T>.NativeFieldInfoPtr_dict));
                IntPtr objPtr = *(IntPtr*)valuePtr;
                Il2CppSystem.Collections.Generic.Dictionary<T, TimeAverageValue> result;
                // A zero reference means the native field holds null, so no wrapper is built.
                if (objPtr == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    // A new managed wrapper is created on every read. Two reads are therefore
                    // never the same wrapper object, even when the field has not changed.
                    result = new Il2CppSystem.Collections.Generic.Dictionary<T, TimeAverageValue>(objPtr);
                }
                return result;
            }
            set {
                IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr valuePtr = (IntPtr)((byte*)instance + (int)IL2CPP.il2cpp_field_get_offset(TimeAverageValueLookup<T>.NativeFieldInfoPtr_dict));
                // Stores the reference through the GC write barrier so that the collector is told
                // about the new dictionary held by this object.
                IL2CPP.il2cpp_gc_wbarrier_set_field(instance, valuePtr, IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
