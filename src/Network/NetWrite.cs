/*
 * Lets managed code drive a native runtime stream object from a networking library: it reads and
 * writes the object's fields and calls its methods through a thin proxy. The static constructor
 * resolves the native class, its field handles and its method handles once, and every accessor and
 * method here depends on that step having run. Field properties find a field by adding its byte
 * offset to the object's native pointer. Methods put their arguments into a pointer array, call
 * the native method, and turn any native exception into a managed throw. Virtual stream members
 * are looked up on the object's runtime class before each call.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Network
{
    /// <summary>
    /// Each instance holds only a pointer to a native object and keeps all state on the native
    /// side, so any two proxies over the same pointer see the same field values.
    /// </summary>
    public class NetWrite : Il2CppSystem.IO.MemoryStream
    {
        /// <summary>
        /// This static native field is shared by all instances. Reads and writes go through the
        /// runtime's static-field calls rather than an offset, because static storage is not part
        /// of any object.
        /// </summary>
        public static unsafe Il2CppSystem.IO.MemoryStream buffer
        {
            get
            {
                IntPtr native;
                // Copies the pointer stored in the static field into the local. It is zero when
                // the field holds no object.
                IL2CPP.il2cpp_field_static_get_value(Network.NetWrite.NativeFieldInfoPtr_buffer, &native);
                Il2CppSystem.IO.MemoryStream memoryStream;
                // A zero pointer becomes null, so callers never get a wrapper around no object.
                if (native == IntPtr.Zero)
                {
                    memoryStream = null;
                }
                else
                {
                    // Each read builds a new wrapper over the same native pointer, so two reads
                    // give different managed objects for one native object.
                    memoryStream = new Il2CppSystem.IO.MemoryStream(native);
                }
                return memoryStream;
            }
            set
            {
                // Stores the native pointer behind value in the static field. The managed wrapper
                // passed in is not kept.
                IL2CPP.il2cpp_field_static_set_value(Network.NetWrite.NativeFieldInfoPtr_buffer, (void*) IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe BaseNetwork netwrite
        {
            get
            {
                // The field's address is the object's base pointer plus the field's byte offset.
                // For example, an object at 0x1000 with an offset of 0x18 gives a field read at
                // 0x1018. The NotNull conversion throws if this wrapper has no native object.
                IntPtr valuePtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(Network.NetWrite.NativeFieldInfoPtr_netwrite));
                // The field holds a reference, so its slot contains the pointer to the referenced
                // object, or zero when it is unset.
                IntPtr objPtr = *(IntPtr*) valuePtr;
                BaseNetwork baseNetwork;
                if (objPtr == IntPtr.Zero)
                {
                    baseNetwork = null;
                }
                else
                {
                    // Wraps the stored pointer; the referenced object's state stays native.
                    baseNetwork = new BaseNetwork(objPtr);
                }
                return baseNetwork;
            }
            set
            {
                IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Reference stores go through the write barrier so the native garbage collector
                // records the new reference. A plain pointer write at this address would bypass
                // that bookkeeping.
                IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (IntPtr) ((byte*) instance + IL2CPP.il2cpp_field_get_offset(Network.NetWrite.NativeFieldInfoPtr_netwrite)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe Il2CppStructArray<byte> data
        {
            get
            {
                // Same offset arithmetic as netwrite, using the data field's offset.
                IntPtr valuePtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(Network.NetWrite.NativeFieldInfoPtr_data));
                IntPtr objPtr = *(IntPtr*) valuePtr;
                Il2CppStructArray<byte> il2CppStructArray;
                if (objPtr == IntPtr.Zero)
                {
                    il2CppStructArray = null;
                }
                else
                {
                    // Wraps the existing native array pointer; no new array is allocated here.
                    il2CppStructArray = new Il2CppStructArray<byte>(objPtr);
                }
                return il2CppStructArray;
            }
            set
            {
                IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Uses the same write-barrier store as netwrite, because the field holds a
                // reference to an array object.
                IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (IntPtr) ((byte*) instance + IL2CPP.il2cpp_field_get_offset(Network.NetWrite.NativeFieldInfoPtr_data)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// This plain int field is read and written in place at its address. No barrier is needed
        /// because it holds no reference.
        /// </summary>
        public unsafe int position
        {
            get
            {
                IntPtr valuePtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(Network.NetWrite.NativeFieldInfoPtr_position));
                // Reads the four bytes at the field's address as an int.
                return *(int*) valuePtr;
            }
            set
            {
                *(int*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(Network.NetWrite.NativeFieldInfoPtr_position)) = value;
            }
        }

        /// <summary>
        /// This int field is read straight from memory. The Length property below instead runs the
        /// native virtual getter and returns a long, so the two can be read independently.
        /// </summary>
        public unsafe int length
        {
            get
            {
                IntPtr valuePtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(Network.NetWrite.NativeFieldInfoPtr_length));
                return *(int*) valuePtr;
            }
            set
            {
                *(int*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(Network.NetWrite.NativeFieldInfoPtr_length)) = value;
            }
        }

        /// <summary>
        /// First allocates a new native object of this class through the chained pointer
        /// constructor, then runs the native constructor on it with netwrite as its only argument.
        /// Between those two steps the object exists but is not initialised.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 557995, XrefRangeEnd = 558004, MetadataInitTokenRva = 37269516L, MetadataInitFlagRva = 47762364L)]
        public unsafe NetWrite(BaseNetwork netwrite) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NetWrite>.NativeClassPtr))
        {
            // The runtime writes a native exception pointer into this local if the call throws,
            // and leaves it zero otherwise.
            IntPtr exception = IntPtr.Zero;
            // The argument array has one slot per native parameter. A reference argument goes in
            // as its native object pointer.
            IntPtr* array = stackalloc IntPtr[1];
            *array = IL2CPP.Il2CppObjectBaseToPtr(netwrite);
            // The method handle was resolved by token in the static constructor, and this object
            // is passed as the instance.
            IL2CPP.il2cpp_runtime_invoke(Network.NetWrite.NativeMethodInfoPtr__ctor_Public_Void_BaseNetwork_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) array, ref exception);
            // A captured native exception is rethrown as a managed one, so a failing native
            // constructor surfaces here after the object was allocated.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Calls the native Shutdown on this object with no arguments.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 558004, XrefRangeEnd = 558008, MetadataInitTokenRva = 37269296L, MetadataInitFlagRva = 47762365L)]
        public unsafe void Shutdown()
        {
            // The result is discarded. The call only makes a wrapper with no native object throw
            // before anything else runs.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            // A null argument array matches a native method that takes no parameters.
            IntPtr* array = null;
            IL2CPP.il2cpp_runtime_invoke(Network.NetWrite.NativeMethodInfoPtr_Shutdown_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) array, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Calls the native Start and returns its boolean result.
        /// </summary>
        [CallerCount(13)]
        [CachedScanResults(RefRangeStart = 558008, RefRangeEnd = 558021, XrefRangeStart = 558008, XrefRangeEnd = 558008, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe bool Start()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* array = null;
            // The boolean comes back boxed, as a pointer to a native object.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(Network.NetWrite.NativeMethodInfoPtr_Start_Public_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) array, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // Unboxing gives a pointer to the value's data, which is read here as a bool.
            return *(bool*) IL2CPP.il2cpp_object_unbox(result);
        }

        /// <summary>
        /// Passes info by value to the native Send.
        /// </summary>
        [CallerCount(13)]
        [CachedScanResults(RefRangeStart = 558021, RefRangeEnd = 558034, XrefRangeStart = 558021, XrefRangeEnd = 558021, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Send(SendInfo info)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* array = stackalloc IntPtr[1];
            *array = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(info));
            IL2CPP.il2cpp_runtime_invoke(Network.NetWrite.NativeMethodInfoPtr_Send_Public_Void_SendInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) array, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Passes the native pointer of val as the only argument to the native Bytes method.
        /// </summary>
        [CallerCount(0)]
        public unsafe void Bytes(Il2CppStructArray<byte> val)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* array = stackalloc IntPtr[1];
            *array = IL2CPP.Il2CppObjectBaseToPtr(val);
            IL2CPP.il2cpp_runtime_invoke(Network.NetWrite.NativeMethodInfoPtr_Bytes_Public_Void_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) array, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Hands a managed string to the native String method.
        /// </summary>
        [CallerCount(8)]
        [CachedScanResults(RefRangeStart = 558109, RefRangeEnd = 558117, XrefRangeStart = 558089, XrefRangeEnd = 558109, MetadataInitTokenRva = 37269316L, MetadataInitFlagRva = 47762377L)]
        public unsafe void String(string val)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* array = stackalloc IntPtr[1];
            *array = IL2CPP.ManagedStringToIl2Cpp(val);
            IL2CPP.il2cpp_runtime_invoke(Network.NetWrite.NativeMethodInfoPtr_String_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) array, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Returns the stream's underlying byte array as the native override reports it.
        /// </summary>
        [CallerCount(0)]
        public unsafe override Il2CppStructArray<byte> GetBuffer()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* array = null;
            // The method is resolved against the object's runtime class on every call, so
            // whichever override that class has is what runs.
            IntPtr value = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), Network.NetWrite.NativeMethodInfoPtr_GetBuffer_Public_Virtual_Il2CppStructArray_1_Byte_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) array, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            Il2CppStructArray<byte> result;
            // A zero result becomes null rather than an empty array.
            if (value == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new Il2CppStructArray<byte>(value);
            }
            return result;
        }

        /// <summary>
        /// Byte-array overload. Each BytesWithSize overload calls its own native method handle,
        /// chosen by the argument's static type.
        /// </summary>
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 558154, RefRangeEnd = 558155, XrefRangeStart = 558152, XrefRangeEnd = 558154, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void BytesWithSize(Il2CppStructArray<byte> b)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* array = stackalloc IntPtr[1];
            *array = IL2CPP.Il2CppObjectBaseToPtr(b);
            IL2CPP.il2cpp_runtime_invoke(Network.NetWrite.NativeMethodInfoPtr_BytesWithSize_Public_Void_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) array, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Stream overload. Only val's native pointer is passed, so the native method reads from
        /// that stream's own state.
        /// </summary>
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 558151, RefRangeEnd = 558152, XrefRangeStart = 558147, XrefRangeEnd = 558151, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void BytesWithSize(Il2CppSystem.IO.MemoryStream val)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* array = stackalloc IntPtr[1];
            *array = IL2CPP.Il2CppObjectBaseToPtr(val);
            IL2CPP.il2cpp_runtime_invoke(Network.NetWrite.NativeMethodInfoPtr_BytesWithSize_Public_Void_MemoryStream_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) array, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Uses the same per-call virtual lookup as GetBuffer and the same boxed-bool unboxing as
        /// Start. The three capability getters differ only in the handle they pass.
        /// </summary>
        public unsafe override bool CanSeek
        {
            [CallerCount(201)]
            [CachedScanResults(RefRangeStart = 938, RefRangeEnd = 1139, XrefRangeStart = 938, XrefRangeEnd = 1139, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = IntPtr.Zero;
                IntPtr* array = null;
                // Dispatches to the runtime class's CanSeek before unboxing the bool.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), Network.NetWrite.NativeMethodInfoPtr_get_CanSeek_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) array, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(bool*) IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Reports whether the native stream can be read, through virtual dispatch.
        /// </summary>
        public unsafe override bool CanRead
        {
            [CallerCount(201)]
            [CachedScanResults(RefRangeStart = 938, RefRangeEnd = 1139, XrefRangeStart = 938, XrefRangeEnd = 1139, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = IntPtr.Zero;
                IntPtr* array = null;
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), Network.NetWrite.NativeMethodInfoPtr_get_CanRead_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) array, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(bool*) IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Reports whether the native stream can be written, through virtual dispatch.
        /// </summary>
        public unsafe override bool CanWrite
        {
            [CallerCount(201)]
            [CachedScanResults(RefRangeStart = 938, RefRangeEnd = 1139, XrefRangeStart = 938, XrefRangeEnd = 1139, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = IntPtr.Zero;
                IntPtr* array = null;
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), Network.NetWrite.NativeMethodInfoPtr_get_CanWrite_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) array, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(bool*) IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Runs native code to get the length as a long. It may therefore differ from reading the
        /// length field directly.
        /// </summary>
        public unsafe override long Length
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = IntPtr.Zero;
                IntPtr* array = null;
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), Network.NetWrite.NativeMethodInfoPtr_get_Length_Public_Virtual_Int64_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) array, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // The boxed result is read as eight bytes, matching the native Int64 return type.
                return *(long*) IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Asks the native stream for its position as a long, through the runtime class's override.
        /// </summary>
        public unsafe override long Position
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = IntPtr.Zero;
                IntPtr* array = null;
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), Network.NetWrite.NativeMethodInfoPtr_get_Position_Public_Virtual_Int64_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) array, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // Reads the unboxed eight-byte position value.
                return *(long*) IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Calls the runtime class's Flush override on the native object. It returns nothing and
        /// can only report failure by throwing.
        /// </summary>
        [CallerCount(7491)]
        [CachedScanResults(RefRangeStart = 1321, RefRangeEnd = 8812, XrefRangeStart = 1321, XrefRangeEnd = 8812, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void Flush()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* array = null;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), Network.NetWrite.NativeMethodInfoPtr_Flush_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) array, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Calls the runtime class's ReadByte override and returns the int it produces.
        /// </summary>
        [CallerCount(0)]
        public unsafe override int ReadByte()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* array = null;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), Network.NetWrite.NativeMethodInfoPtr_ReadByte_Public_Virtual_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) array, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The result is a boxed Int32 and is read as four bytes.
            return *(int*) IL2CPP.il2cpp_object_unbox(result);
        }

        /// <summary>
        /// Runs once before the type is first used. The class pointer must be set before any field
        /// or method lookup, because every lookup below is made against it.
        /// </summary>
        static NetWrite()
        {
            // Finds the native class by assembly file, namespace and class name, and stores it
            // where the runtime helpers look up this wrapper's class.
            Il2CppClassPointerStore<NetWrite>.NativeClassPtr = IL2CPP.GetIl2CppClass("Facepunch.Network.dll", "Network", "NetWrite");
            // Runs the native class's static initialisation so its static fields, including
            // buffer, are ready before the buffer property reads them.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NetWrite>.NativeClassPtr);
            // Field handles are looked up by name. Each handle supplies the offset for instance
            // fields, or the storage access for static ones.
            Network.NetWrite.NativeFieldInfoPtr_buffer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, "buffer");
            Network.NetWrite.NativeFieldInfoPtr_netwrite = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, "netwrite");
            Network.NetWrite.NativeFieldInfoPtr_data = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, "data");
            Network.NetWrite.NativeFieldInfoPtr_position = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, "position");
            Network.NetWrite.NativeFieldInfoPtr_length = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, "length");
            // Method handles are looked up by metadata token rather than by name, which also keeps
            // overloads such as the BytesWithSize variants apart.
            Network.NetWrite.NativeMethodInfoPtr__ctor_Public_Void_BaseNetwork_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663440);
            Network.NetWrite.NativeMethodInfoPtr_Shutdown_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663441);
            Network.NetWrite.NativeMethodInfoPtr_Start_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663442);
            Network.NetWrite.NativeMethodInfoPtr_Send_Public_Void_SendInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663443);
            Network.NetWrite.NativeMethodInfoPtr_PacketID_Public_Void_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663444);
            Network.NetWrite.NativeMethodInfoPtr_UInt8_Public_Void_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663445);
            Network.NetWrite.NativeMethodInfoPtr_UInt16_Public_Void_UInt16_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663446);
            Network.NetWrite.NativeMethodInfoPtr_UInt32_Public_Void_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663447);
            Network.NetWrite.NativeMethodInfoPtr_UInt64_Public_Void_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663448);
            Network.NetWrite.NativeMethodInfoPtr_Int8_Public_Void_SByte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663449);
            Network.NetWrite.NativeMethodInfoPtr_Int16_Public_Void_Int16_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663450);
            Network.NetWrite.NativeMethodInfoPtr_Int32_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663451);
            Network.NetWrite.NativeMethodInfoPtr_Int64_Public_Void_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663452);
            Network.NetWrite.NativeMethodInfoPtr_Bool_Public_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663453);
            Network.NetWrite.NativeMethodInfoPtr_Float_Public_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663454);
            Network.NetWrite.NativeMethodInfoPtr_Double_Public_Void_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663455);
            Network.NetWrite.NativeMethodInfoPtr_Bytes_Public_Void_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663456);
            Network.NetWrite.NativeMethodInfoPtr_String_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663457);
            Network.NetWrite.NativeMethodInfoPtr_Vector3_Public_Void_byref_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663458);
            Network.NetWrite.NativeMethodInfoPtr_Quaternion_Public_Void_byref_Quaternion_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663459);
            Network.NetWrite.NativeMethodInfoPtr_Ray_Public_Void_byref_Ray_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663460);
            Network.NetWrite.NativeMethodInfoPtr_Color_Public_Void_byref_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663461);
            Network.NetWrite.NativeMethodInfoPtr_EntityID_Public_Void_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663462);
            Network.NetWrite.NativeMethodInfoPtr_GroupID_Public_Void_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663463);
            Network.NetWrite.NativeMethodInfoPtr_BytesWithSize_Public_Void_MemoryStream_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663464);
            Network.NetWrite.NativeMethodInfoPtr_BytesWithSize_Public_Void_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663465);
            Network.NetWrite.NativeMethodInfoPtr_BytesWithSize_Public_Void_Il2CppStructArray_1_Byte_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663466);
            Network.NetWrite.NativeMethodInfoPtr_Write_Private_Void_byref_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663467);
            Network.NetWrite.NativeMethodInfoPtr_EnsureCapacity_Private_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663468);
            Network.NetWrite.NativeMethodInfoPtr_GetBuffer_Public_Virtual_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663469);
            Network.NetWrite.NativeMethodInfoPtr_get_CanSeek_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663470);
            Network.NetWrite.NativeMethodInfoPtr_get_CanRead_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663471);
            Network.NetWrite.NativeMethodInfoPtr_get_CanWrite_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663472);
            Network.NetWrite.NativeMethodInfoPtr_get_Length_Public_Virtual_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663473);
            Network.NetWrite.NativeMethodInfoPtr_get_Position_Public_Virtual_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663474);
            Network.NetWrite.NativeMethodInfoPtr_set_Position_Public_Virtual_Void_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663475);
            Network.NetWrite.NativeMethodInfoPtr_Flush_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663476);
            Network.NetWrite.NativeMethodInfoPtr_Read_Public_Virtual_Int32_Il2CppStructArray_1_Byte_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663477);
            Network.NetWrite.NativeMethodInfoPtr_ReadByte_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663478);
            Network.NetWrite.NativeMethodInfoPtr_Write_Public_Virtual_Void_Il2CppStructArray_1_Byte_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663479);
            Network.NetWrite.NativeMethodInfoPtr_WriteByte_Public_Virtual_Void_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663480);
            Network.NetWrite.NativeMethodInfoPtr_Seek_Public_Virtual_Int64_Int64_SeekOrigin_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663481);
            Network.NetWrite.NativeMethodInfoPtr_SetLength_Public_Virtual_Void_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetWrite>.NativeClassPtr, 100663482);
        }

        /// <summary>
        /// Wraps an existing native object without allocating or running a native constructor. The
        /// BaseNetwork constructor chains here right after allocating.
        /// </summary>
        public NetWrite(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Handle for the static buffer field, set once in the static constructor and used with the
        /// static get and set calls.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_buffer;

        /// <summary>
        /// Field handles for instance fields are turned into offsets on each access rather than
        /// cached as numbers.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_netwrite;

        private static readonly IntPtr NativeFieldInfoPtr_data;

        private static readonly IntPtr NativeFieldInfoPtr_position;

        private static readonly IntPtr NativeFieldInfoPtr_length;

        /// <summary>
        /// Method handles like this one are set once in the static constructor and passed to
        /// runtime_invoke, or to the virtual lookup for overridable members.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_BaseNetwork_0;

        private static readonly IntPtr NativeMethodInfoPtr_Shutdown_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_Start_Public_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_Send_Public_Void_SendInfo_0;

        private static readonly IntPtr NativeMethodInfoPtr_PacketID_Public_Void_Type_0;

        private static readonly IntPtr NativeMethodInfoPtr_UInt8_Public_Void_Byte_0;

        private static readonly IntPtr NativeMethodInfoPtr_UInt16_Public_Void_UInt16_0;

        private static readonly IntPtr NativeMethodInfoPtr_UInt32_Public_Void_UInt32_0;

        private static readonly IntPtr NativeMethodInfoPtr_UInt64_Public_Void_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr_Int8_Public_Void_SByte_0;

        private static readonly IntPtr NativeMethodInfoPtr_Int16_Public_Void_Int16_0;

        private static readonly IntPtr NativeMethodInfoPtr_Int32_Public_Void_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_Int64_Public_Void_Int64_0;

        private static readonly IntPtr NativeMethodInfoPtr_Bool_Public_Void_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_Float_Public_Void_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_Double_Public_Void_Double_0;

        private static readonly IntPtr NativeMethodInfoPtr_Bytes_Public_Void_Il2CppStructArray_1_Byte_0;

        private static readonly IntPtr NativeMethodInfoPtr_String_Public_Void_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_Vector3_Public_Void_byref_Vector3_0;

        private static readonly IntPtr NativeMethodInfoPtr_Quaternion_Public_Void_byref_Quaternion_0;

        private static readonly IntPtr NativeMethodInfoPtr_Ray_Public_Void_byref_Ray_0;

        private static readonly IntPtr NativeMethodInfoPtr_Color_Public_Void_byref_Color_0;

        private static readonly IntPtr NativeMethodInfoPtr_EntityID_Public_Void_UInt32_0;

        private static readonly IntPtr NativeMethodInfoPtr_GroupID_Public_Void_UInt32_0;

        private static readonly IntPtr NativeMethodInfoPtr_BytesWithSize_Public_Void_MemoryStream_0;

        private static readonly IntPtr NativeMethodInfoPtr_BytesWithSize_Public_Void_Il2CppStructArray_1_Byte_0;

        private static readonly IntPtr NativeMethodInfoPtr_BytesWithSize_Public_Void_Il2CppStructArray_1_Byte_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_Write_Private_Void_byref_T_0;

        private static readonly IntPtr NativeMethodInfoPtr_EnsureCapacity_Private_Void_Int32_0;

        /// <summary>
        /// Used as the base slot for the virtual lookup, so the method that actually runs is found
        /// on the object's runtime class.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_GetBuffer_Public_Virtual_Il2CppStructArray_1_Byte_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_CanSeek_Public_Virtual_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_CanRead_Public_Virtual_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_CanWrite_Public_Virtual_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Length_Public_Virtual_Int64_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Position_Public_Virtual_Int64_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_Position_Public_Virtual_Void_Int64_0;

        private static readonly IntPtr NativeMethodInfoPtr_Flush_Public_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_Read_Public_Virtual_Int32_Il2CppStructArray_1_Byte_Int32_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_ReadByte_Public_Virtual_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Virtual_Void_Il2CppStructArray_1_Byte_Int32_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_WriteByte_Public_Virtual_Void_Byte_0;

        private static readonly IntPtr NativeMethodInfoPtr_Seek_Public_Virtual_Int64_Int64_SeekOrigin_0;

        private static readonly IntPtr NativeMethodInfoPtr_SetLength_Public_Virtual_Void_Int64_0;

        /// <summary>
        /// Holds the native generic Write method closed over one T. Its static field is per closed
        /// type, so each T is resolved once, the first time the field is read.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_Write_Private_Void_byref_T_0<T>
        {
            /// <summary>
            /// Gets a reflection object for the open generic method, closes it over T's native
            /// type, and converts the result back into a native method pointer. This only works if
            /// Il2CppClassPointerStore&lt;T&gt; already holds a class pointer for T.
            /// </summary>
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NetWrite.NativeMethodInfoPtr_Write_Private_Void_byref_T_0, Il2CppClassPointerStore<NetWrite>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
			{
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
			}))));
        }
    }
}
