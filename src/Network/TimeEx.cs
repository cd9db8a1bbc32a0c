/*
 * Exposes the static members of the native abstract TimeEx class: two double-valued time
 * properties, each evaluated by calling its native getter, and the static stopwatch field, which
 * is read and written directly. The static constructor resolves the class, the field and both
 * getter handles first. Static calls pass a zero instance pointer to il2cpp_runtime_invoke, and
 * each getter unboxes the returned double only after checking for a native exception.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Diagnostics;
using UnityEngine;
using Object = Il2CppSystem.Object;

namespace Network
{
    public abstract class TimeEx : Object
    {
        // Fields
        private static readonly IntPtr NativeFieldInfoPtr_stopwatch;
        private static readonly IntPtr NativeMethodInfoPtr_get_realtimeSinceStartup_Public_Static_Double_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_currentTimestamp_Public_Static_Double_0;

        public static unsafe double realtimeSinceStartup
        {
            [CallerCount(2)]
            [CachedScanResults(RefRangeStart = 557494, RefRangeEnd = 557496, XrefRangeStart = 557488, XrefRangeEnd = 557494, MetadataInitTokenRva = 37442876L, MetadataInitFlagRva = 47762408L)]
            get
            {
                IntPtr exception = IntPtr.Zero;
                // The getter is static, so the instance argument is IntPtr.Zero and the argument
                // array is null, and any native exception is written into exception instead of
                // being thrown.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(TimeEx.NativeMethodInfoPtr_get_realtimeSinceStartup_Public_Static_Double_0, IntPtr.Zero, null, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // Unboxing happens only after the exception check, because a failed call returns
                // no boxed double.
                return *(double*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        public static unsafe double currentTimestamp
        {
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 557496, XrefRangeEnd = 557501, MetadataInitTokenRva = 37442836L, MetadataInitFlagRva = 47762409L)]
            get
            {
                IntPtr exception = IntPtr.Zero;
                // This is a static call like the one above, with any native exception captured in
                // exception before the boxed double is read.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(TimeEx.NativeMethodInfoPtr_get_currentTimestamp_Public_Static_Double_0, IntPtr.Zero, null, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(double*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        // Constructors
        public TimeEx(IntPtr pointer) : base(pointer)
        {
        }

        // Static Constructor
        static TimeEx()
        {
            Il2CppClassPointerStore<TimeEx>.NativeClassPtr = IL2CPP.GetIl2CppClass("Facepunch.Network.dll", "Network", "TimeEx");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TimeEx>.NativeClassPtr);
            // The stopwatch field is static, so its handle is used with the static get and set
            // functions and not with an object offset.
            TimeEx.NativeFieldInfoPtr_stopwatch = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimeEx>.NativeClassPtr, "stopwatch");
            TimeEx.NativeMethodInfoPtr_get_realtimeSinceStartup_Public_Static_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeEx>.NativeClassPtr, 100663381);
            TimeEx.NativeMethodInfoPtr_get_currentTimestamp_Public_Static_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeEx>.NativeClassPtr, 100663382);
        }
        
        // Properties
        public static unsafe Stopwatch stopwatch
        {
            get {
                IntPtr val;
                // Copies the static field's object reference into val, which needs the field
                // handle that the static constructor resolves.
                IL2CPP.il2cpp_field_static_get_value(TimeEx.NativeFieldInfoPtr_stopwatch, &val);
                Stopwatch val2;
                // A null native field gives a null managed result.
                if (val == IntPtr.Zero)
                {
                    val2 = null;
                }
                else
                {
                    // Each read makes a new Stopwatch wrapper around the same native object.
                    val2 = new Stopwatch(val);
                }
                return val2;
            }
            set {
                IL2CPP.il2cpp_field_static_set_value(TimeEx.NativeFieldInfoPtr_stopwatch, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
