/*
 * Wraps a native IL2CPP visibility-group object so managed code can read and write its fields and
 * call its methods through the IL2CPP runtime. The static constructor finds the native class,
 * initializes it, and caches one field or method handle per member. Every accessor and method
 * below depends on those handles, so they are filled before any instance member runs. Field
 * accessors find the field's address as the object base plus the runtime-reported offset and read
 * or write memory there directly. Methods put their arguments in a stack array of native pointers,
 * call il2cpp_runtime_invoke, and rethrow any native exception as a managed one.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Common.Attributes;

namespace Network.Visibility
{
    /// <summary>
    /// The wrapper keeps no data of its own beyond the native pointer given to the base class.
    /// Every property reads or writes the native object's memory, so two wrappers over the same
    /// pointer see the same values.
    /// </summary>
    public class Group : Il2CppSystem.Object
    {
        /// <summary>
        /// Native field handle for the manager reference, set in the static constructor. The
        /// field's offset is asked of the runtime on every access rather than stored.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_manager;
        public unsafe Manager manager
        {
            get
            {
                // The slot address is the object's base pointer plus the field's byte offset. The
                // NotNull conversion rejects a wrapper that holds no native object instead of
                // computing from address zero.
                nint valuePtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_manager));
                // The slot holds a reference, so it is read as one pointer-sized value.
                nint objPtr = *(nint*)valuePtr;
                Manager result;
                // A zero pointer becomes null. Otherwise a fresh wrapper around the same native
                // object is built on each read, so two reads give distinct managed instances that
                // share one native target.
                if (objPtr == IntPtr.Zero) result = null;
                else result = new Manager(objPtr);
                return result;
            }

            set
            {
                // Reference fields are stored through the GC write barrier rather than a raw
                // pointer store so the native collector sees the new reference. A null value is
                // passed as a zero pointer.
                IL2CPP.il2cpp_gc_wbarrier_set_field(this.Pointer, (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_manager)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        private static readonly nint NativeFieldInfoPtr_ID;
        /// <summary>
        /// A plain value field: read and written as a raw 32-bit unsigned integer at its offset. It
        /// needs no write barrier because no reference is stored.
        /// </summary>
        public unsafe uint ID
        {
            get
            {
                nint valuePtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ID));
                return *(uint*)valuePtr;
            }

            set
            {
                *(uint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ID)) = value;
            }
        }

        private static readonly nint NativeFieldInfoPtr_bounds;
        /// <summary>
        /// Bounds is copied by value. The getter returns a copy of the native struct and the setter
        /// overwrites it in place, so changing a member of a returned copy leaves the native field
        /// unchanged until the copy is assigned back.
        /// </summary>
        public unsafe UnityEngine.Bounds bounds
        {
            get
            {
                nint valuePtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_bounds));
                return *(UnityEngine.Bounds*)valuePtr;
            }

            set
            {
                *(UnityEngine.Bounds*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_bounds)) = value;
            }
        }

        private static readonly nint NativeFieldInfoPtr_networkables;
        /// <summary>
        /// Same null-or-wrap pattern as manager. The result wraps the native set itself, so changes
        /// made through it change the group's own set.
        /// </summary>
        public unsafe ListHashSet<Networkable> networkables
        {
            get
            {
                nint valuePtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_networkables));
                nint objPtr = *(nint*)valuePtr;
                ListHashSet<Networkable> result;
                if (objPtr == IntPtr.Zero) result = null;
                else result = new ListHashSet<Networkable>(objPtr);
                return result;
            }

            set
            {
                // Replaces the stored set reference, not its contents, through the write barrier.
                IL2CPP.il2cpp_gc_wbarrier_set_field(this.Pointer, (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_networkables)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        private static readonly nint NativeFieldInfoPtr_subscribers;
        /// <summary>
        /// Native list of connections, read and replaced with the same pointer pattern as the other
        /// reference fields.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.List<Connection> subscribers
        {
            get
            {
                nint valuePtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_subscribers));
                nint objPtr = *(nint*)valuePtr;
                Il2CppSystem.Collections.Generic.List<Connection> result;
                if (objPtr == IntPtr.Zero) result = null;
                else result = new Il2CppSystem.Collections.Generic.List<Connection>(objPtr);
                return result;
            }

            set
            {
                IL2CPP.il2cpp_gc_wbarrier_set_field(this.Pointer, (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_subscribers)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        private static readonly nint NativeMethodInfoPtr_get_isGlobal_Public_Boolean_0;
        /// <summary>
        /// Unlike the fields above, this value comes from invoking the native getter method, so it
        /// reflects whatever that method computes at call time.
        /// </summary>
        public unsafe bool isGlobal
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = IntPtr.Zero;
                // The getter takes no arguments, so no parameter array is built.
                IntPtr* parameters = null;
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_isGlobal_Public_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)parameters, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // The runtime returns the bool boxed in a native object, so it is unboxed and read
                // through a bool pointer.
                return *(bool*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Manager_UInt32_0;
        private static readonly nint NativeMethodInfoPtr_Dispose_Public_Virtual_New_Void_0;
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 558770, XrefRangeEnd = 558773, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe void Dispose()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* parameters = null;
            // The handle is resolved against this object's actual native class first, so an
            // override in a native subclass is the one that runs.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Dispose_Public_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)parameters, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        private static readonly nint NativeMethodInfoPtr_Join_Public_Void_Networkable_0;
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 558773, XrefRangeEnd = 558782, MetadataInitTokenRva = 38002148L, MetadataInitFlagRva = 47762412L)]
        public unsafe void Join(Networkable nw)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            // One slot for the single argument. A null networkable is passed as a zero pointer and
            // handled by the native method.
            IntPtr* parameters = stackalloc IntPtr[1];
            *parameters = IL2CPP.Il2CppObjectBaseToPtr(nw);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Join_Public_Void_Networkable_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)parameters, ref exception);
            // An exception thrown inside the native method is reported through the out pointer and
            // rethrown here as a managed exception.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        private static readonly nint NativeMethodInfoPtr_Leave_Public_Void_Networkable_0;
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 558782, XrefRangeEnd = 558791, MetadataInitTokenRva = 38002192L, MetadataInitFlagRva = 47762413L)]
        public unsafe void Leave(Networkable nw)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* parameters = stackalloc IntPtr[1];
            *parameters = IL2CPP.Il2CppObjectBaseToPtr(nw);
            // Called directly by handle, with no virtual lookup, so the native method runs as is.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Leave_Public_Void_Networkable_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)parameters, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        private static readonly nint NativeMethodInfoPtr_AddSubscriber_Public_Void_Connection_0;
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 558791, XrefRangeEnd = 558795, MetadataInitTokenRva = 38002088L, MetadataInitFlagRva = 47762414L)]
        public unsafe void AddSubscriber(Connection cn)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            // Same one-argument pattern as Join, passing the connection's native pointer.
            IntPtr* parameters = stackalloc IntPtr[1];
            *parameters = IL2CPP.Il2CppObjectBaseToPtr(cn);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AddSubscriber_Public_Void_Connection_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)parameters, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        private static readonly nint NativeMethodInfoPtr_RemoveSubscriber_Public_Void_Connection_0;
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 558795, XrefRangeEnd = 558798, MetadataInitTokenRva = 38002216L, MetadataInitFlagRva = 47762415L)]
        public unsafe void RemoveSubscriber(Connection cn)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* parameters = stackalloc IntPtr[1];
            *parameters = IL2CPP.Il2CppObjectBaseToPtr(cn);
            // Same one-argument call as AddSubscriber, using the remove handle.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RemoveSubscriber_Public_Void_Connection_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)parameters, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        private static readonly nint NativeMethodInfoPtr_HasSubscribers_Public_Boolean_0;
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 558798, XrefRangeEnd = 558799, MetadataInitTokenRva = 38002120L, MetadataInitFlagRva = 47762416L)]
        public unsafe bool HasSubscribers()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* parameters = null;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_HasSubscribers_Public_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)parameters, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The boxed native bool is unboxed the same way as in isGlobal.
            return *(bool*)IL2CPP.il2cpp_object_unbox(result);
        }

        private static readonly nint NativeMethodInfoPtr_ToString_Public_Virtual_String_0;
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 558799, XrefRangeEnd = 558804, MetadataInitTokenRva = 38002248L, MetadataInitFlagRva = 47762417L)]
        public override unsafe string ToString()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* parameters = null;
            // Virtual like Dispose: the override for the object's real native class is found
            // before the call.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ToString_Public_Virtual_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)parameters, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The native string result is converted to a managed string before returning.
            return IL2CPP.Il2CppStringToManaged(result);
        }

        static Group()
        {
            // The native class is found by assembly, namespace and type name. Every lookup below
            // takes this pointer, so it is set first.
            Il2CppClassPointerStore<Group>.NativeClassPtr = IL2CPP.GetIl2CppClass("Facepunch.Network.dll", "Network.Visibility", "Group");
            // Runs the native class initializer before any member lookup, so the class's native
            // static state exists before any wrapper member is used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Group>.NativeClassPtr);
            // Field handles are found by their native field names.
            NativeFieldInfoPtr_manager = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Group>.NativeClassPtr, "manager");
            NativeFieldInfoPtr_ID = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Group>.NativeClassPtr, "ID");
            NativeFieldInfoPtr_bounds = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Group>.NativeClassPtr, "bounds");
            NativeFieldInfoPtr_networkables = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Group>.NativeClassPtr, "networkables");
            NativeFieldInfoPtr_subscribers = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Group>.NativeClassPtr, "subscribers");
            // Method handles are found by metadata token rather than by name.
            NativeMethodInfoPtr_get_isGlobal_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Group>.NativeClassPtr, 100663554);
            NativeMethodInfoPtr__ctor_Public_Void_Manager_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Group>.NativeClassPtr, 100663555);
            NativeMethodInfoPtr_Dispose_Public_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Group>.NativeClassPtr, 100663556);
            NativeMethodInfoPtr_Join_Public_Void_Networkable_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Group>.NativeClassPtr, 100663557);
            NativeMethodInfoPtr_Leave_Public_Void_Networkable_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Group>.NativeClassPtr, 100663558);
            NativeMethodInfoPtr_AddSubscriber_Public_Void_Connection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Group>.NativeClassPtr, 100663559);
            NativeMethodInfoPtr_RemoveSubscriber_Public_Void_Connection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Group>.NativeClassPtr, 100663560);
            NativeMethodInfoPtr_HasSubscribers_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Group>.NativeClassPtr, 100663561);
            NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Group>.NativeClassPtr, 100663562);
        }

        /// <summary>
        /// Wraps an existing native object. No native constructor runs here, so the pointer must
        /// already refer to a built object of this class.
        /// </summary>
        public Group(nint pointer) : base(pointer)
        {
        }

    }
}
