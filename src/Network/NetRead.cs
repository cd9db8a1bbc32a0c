/*
 * Gives managed code a Stream-typed view of the IL2CPP runtime class NetRead, so it can read typed
 * values from a network message through the native implementation. The static constructor resolves
 * the native class once and caches handles to its fields and methods. Each instance member then
 * does one of two things: it reads or writes native memory at a field's offset, or it forwards the
 * call through InvokeNative, which runs the native method on the object this wrapper points at and
 * rethrows any native exception as a managed one. Value results come back boxed, and Unbox copies
 * them out. Read<T> builds one concrete generic method per type argument and caches it in
 * ReadMethodStore<T>.
 */
using System;
using Il2CppSystem.IO;
using UnityEngine;
using System.Runtime.CompilerServices;
using Facepunch;
using Facepunch.Utility;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
namespace Network
{
    /// <summary>
    /// The base class is Il2CppSystem.IO.Stream, so the pointer constructor binds this wrapper to
    /// an existing native object and every member below acts on that object.
    /// </summary>
    public class NetRead : Stream
    {
        /// <summary>
        /// Field handles for the native fields. Instance ones are turned into addresses by
        /// FieldAddress; static ones are passed to il2cpp_field_static_get_value or set_value. All
        /// are assigned once in the static constructor and are readonly afterwards.
        /// </summary>
        private static readonly IntPtr StreamField;
        private static readonly IntPtr DataField;
        private static readonly IntPtr LengthField;
        private static readonly IntPtr PositionField;
        private static readonly IntPtr BufferSizeField;
        private static readonly IntPtr ByteBufferField;
        private static readonly IntPtr CharBufferField;
        /// <summary>
        /// Method handles handed to InvokeNative. InvokeNative always passes no arguments, so each
        /// handle must refer to a parameterless method or getter.
        /// </summary>
        private static readonly IntPtr GetStreamForDecryptionMethod;
        private static readonly IntPtr UnreadGetter;
        private static readonly IntPtr EntityIDMethod;
        private static readonly IntPtr GroupIDMethod;
        private static readonly IntPtr ReadByteMethod;
        private static readonly IntPtr CanReadGetter;
        private static readonly IntPtr CanWriteGetter;
        private static readonly IntPtr PacketIDMethod;
        private static readonly IntPtr BitMethod;
        private static readonly IntPtr UInt8Method;
        private static readonly IntPtr UInt16Method;
        private static readonly IntPtr UInt32Method;
        private static readonly IntPtr UInt64Method;
        private static readonly IntPtr Int8Method;
        private static readonly IntPtr Int16Method;
        private static readonly IntPtr Int32Method;
        private static readonly IntPtr Int64Method;
        private static readonly IntPtr FloatMethod;
        private static readonly IntPtr DoubleMethod;
        private static readonly IntPtr Vector3Method;
        private static readonly IntPtr QuaternionMethod;
        private static readonly IntPtr RayMethod;
        private static readonly IntPtr ColorMethod;
        private static readonly IntPtr LengthGetter;
        private static readonly IntPtr PositionGetter;
        private static readonly IntPtr CanSeekGetter;
        private static readonly IntPtr ReadGenericMethod;
        private static readonly IntPtr FlushMethod;
        private static readonly IntPtr ConstructorMethod;

        /// <summary>
        /// Runs before any member of NetRead is used, so every cached handle is in place before the
        /// first field access or call.
        /// </summary>
        static NetRead()
        {
            // The class pointer is written to the shared store first, because the parameterless
            // constructor and ReadMethodStore<T> read it from there rather than from a local.
            Il2CppClassPointerStore<NetRead>.NativeClassPtr = IL2CPP.GetIl2CppClass("Facepunch.Network.dll", "Network", "NetRead");
            IntPtr classPtr = Il2CppClassPointerStore<NetRead>.NativeClassPtr;
            // Runs the native class initializer so that static fields such as bufferSize,
            // byteBuffer and charBuffer hold their initialized values before the static getters
            // read them.
            IL2CPP.il2cpp_runtime_class_init(classPtr);
            StreamField = IL2CPP.GetIl2CppField(classPtr, "_stream");
            DataField = IL2CPP.GetIl2CppField(classPtr, "Data");
            LengthField = IL2CPP.GetIl2CppField(classPtr, "_length");
            PositionField = IL2CPP.GetIl2CppField(classPtr, "_position");
            BufferSizeField = IL2CPP.GetIl2CppField(classPtr, "bufferSize");
            ByteBufferField = IL2CPP.GetIl2CppField(classPtr, "byteBuffer");
            CharBufferField = IL2CPP.GetIl2CppField(classPtr, "charBuffer");
            // Methods are resolved by metadata token rather than by name, so each handle is bound
            // to exactly one method of the loaded class, even among members that a name alone
            // would not tell apart.
            GetStreamForDecryptionMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663396);
            UnreadGetter = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663398);
            EntityIDMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663404);
            GroupIDMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663405);
            ReadByteMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663408);
            CanReadGetter = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663409);
            CanWriteGetter = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663410);
            PacketIDMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663412);
            BitMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663413);
            UInt8Method = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663414);
            UInt16Method = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663415);
            UInt32Method = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663416);
            UInt64Method = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663417);
            Int8Method = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663418);
            Int16Method = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663419);
            Int32Method = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663420);
            Int64Method = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663421);
            FloatMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663422);
            DoubleMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663423);
            Vector3Method = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663424);
            QuaternionMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663425);
            RayMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663426);
            ColorMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663427);
            LengthGetter = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663429);
            PositionGetter = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663430);
            CanSeekGetter = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663432);
            ReadGenericMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663434);
            FlushMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663435);
            ConstructorMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663438);
        }

        /// <summary>
        /// Every native call in the class goes through here. The result is a boxed object when the
        /// method returns a value type, an object pointer when it returns a reference, and it is
        /// ignored for void methods. Pass dispatchVirtual as true for the Stream overrides
        /// (ReadByte, CanRead, CanWrite, Length, Position, CanSeek, Flush), so the override for the
        /// object's actual runtime class is run rather than the handle as given.
        /// </summary>
        private unsafe IntPtr InvokeNative(IntPtr method, bool dispatchVirtual = false)
        {
            // The instance pointer is taken before the virtual lookup, and the call runs on this
            // object.
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // il2cpp_object_get_virtual_method maps the declared method to the implementation in
            // the object's own class. The non-virtual readers call the cached handle directly.
            IntPtr target = dispatchVirtual ? IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), method) : method;
            IntPtr exception = IntPtr.Zero;
            // The argument array is null because none of the invoked methods takes parameters.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(target, instance, null, ref exception);
            // The runtime sets exception when the native method throws. It is converted into a
            // managed exception here, so a failing call never hands a result back to callers.
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return result;
        }

        /// <summary>
        /// Copies a T out of the payload of a boxed native value. T must match the native return
        /// type exactly, because the bytes are reinterpreted with no check. For example, UInt16
        /// reads 2 bytes as a ushort, and Vector3 reads 12 bytes as three floats.
        /// </summary>
        private static unsafe T Unbox<T>(IntPtr boxed) where T : unmanaged
        {
            return *(T*)IL2CPP.il2cpp_object_unbox(boxed).ToPointer();
        }

        /// <summary>
        /// Computes the address of an instance field as the object's base address plus the field's
        /// byte offset. The offset counts from the start of the object, including its header, so an
        /// offset of 24 yields base + 24.
        /// </summary>
        private unsafe IntPtr FieldAddress(IntPtr field)
        {
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            return (IntPtr)((byte*)instance.ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(field));
        }

        public unsafe MemoryStream _stream
        {
            get
            {
                // Reads the raw object pointer stored in the field. Zero maps to null; otherwise a
                // fresh wrapper is made on each get, so two reads give distinct wrapper objects
                // for the same native stream.
                IntPtr value = *(IntPtr*)FieldAddress(StreamField).ToPointer();
                return value == IntPtr.Zero ? null : new MemoryStream(value);
            }
            set
            {
                IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Reference fields are written through the GC write barrier, not by a plain
                // pointer store, so the collector records the new reference held by this object.
                IL2CPP.il2cpp_gc_wbarrier_set_field(instance, FieldAddress(StreamField), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        public unsafe Il2CppStructArray<byte> Data
        {
            get
            {
                // Same pattern as _stream: a zero pointer means no array, and any other value is
                // wrapped in a new Il2CppStructArray<byte> on each read.
                IntPtr value = *(IntPtr*)FieldAddress(DataField).ToPointer();
                return value == IntPtr.Zero ? null : new Il2CppStructArray<byte>(value);
            }
            set
            {
                IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(instance, FieldAddress(DataField), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        public unsafe Int64 _length
        {
            get
            {
                // _length and _position are plain 64-bit values, so they are read and written
                // directly at the field address with no write barrier.
                return *(long*)FieldAddress(LengthField).ToPointer();
            }
            set
            {
                *(long*)FieldAddress(LengthField).ToPointer() = value;
            }
        }
        public unsafe Int64 _position
        {
            get
            {
                // Reads and writes here change the native field directly. The Position property
                // further down asks the native getter instead of reading this field.
                return *(long*)FieldAddress(PositionField).ToPointer();
            }
            set
            {
                *(long*)FieldAddress(PositionField).ToPointer() = value;
            }
        }
        /// <summary>
        /// Static and read-only from here. The value is copied out of the class's static storage
        /// into a local int.
        /// </summary>
        public static unsafe Int32 bufferSize
        {
            get
            {
                int value;
                IL2CPP.il2cpp_field_static_get_value(BufferSizeField, &value);
                return value;
            }
        }
        public static unsafe Il2CppStructArray<byte> byteBuffer
        {
            get
            {
                IntPtr value;
                IL2CPP.il2cpp_field_static_get_value(ByteBufferField, &value);
                // The static array pointer is copied into a local; zero becomes null.
                return value == IntPtr.Zero ? null : new Il2CppStructArray<byte>(value);
            }
            set
            {
                IL2CPP.il2cpp_field_static_set_value(ByteBufferField, IL2CPP.Il2CppObjectBaseToPtr(value).ToPointer());
            }
        }
        public static unsafe Il2CppStructArray<Char> charBuffer
        {
            get
            {
                IntPtr value;
                IL2CPP.il2cpp_field_static_get_value(CharBufferField, &value);
                return value == IntPtr.Zero ? null : new Il2CppStructArray<Char>(value);
            }
            set
            {
                IL2CPP.il2cpp_field_static_set_value(CharBufferField, IL2CPP.Il2CppObjectBaseToPtr(value).ToPointer());
            }
        }
        [CallerCount(0)]
        [CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 557587, XrefRangeEnd = 557592, MetadataInitTokenRva = 37268096L, MetadataInitFlagRva = 47762337L)]
        public MemoryStream GetStreamForDecryption()
        {
            // Wraps the returned native MemoryStream, or returns null when the native method
            // returns no object.
            IntPtr result = InvokeNative(GetStreamForDecryptionMethod);
            return result == IntPtr.Zero ? null : new MemoryStream(result);
        }
        public Int32 Unread
        {
            [CallerCount(5)]
            [CachedScanResultsAttribute(RefRangeStart = 557600, RefRangeEnd = 557605, XrefRangeStart = 557600, XrefRangeEnd = 557600, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                // Value returned by the native Unread getter, unboxed as int; it is not computed
                // from _length and _position here.
                return Unbox<int>(InvokeNative(UnreadGetter));
            }
        }
        [CallerCount(39)]
        [CachedScanResultsAttribute(RefRangeStart = 557684, RefRangeEnd = 557723, XrefRangeStart = 557681, XrefRangeEnd = 557684, MetadataInitTokenRva = 37268548L, MetadataInitFlagRva = 47762346L)]
        public UInt32 EntityID()
        {
            // EntityID and GroupID both unbox a 32-bit unsigned value from their own native
            // methods.
            return Unbox<uint>(InvokeNative(EntityIDMethod));
        }
        [CallerCount(39)]
        [CachedScanResultsAttribute(RefRangeStart = 557684, RefRangeEnd = 557723, XrefRangeStart = 557684, XrefRangeEnd = 557723, MetadataInitTokenRva = 37268548L, MetadataInitFlagRva = 47762346L)]
        public UInt32 GroupID()
        {
            return Unbox<uint>(InvokeNative(GroupIDMethod));
        }
        [CallerCount(0)]
        [CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 557743, XrefRangeEnd = 557744, MetadataInitTokenRva = 37268316L, MetadataInitFlagRva = 47762343L)]
        public override Int32 ReadByte()
        {
            // Dispatched virtually so that the native override of Stream.ReadByte runs; the int it
            // returns is passed through unchanged.
            return Unbox<int>(InvokeNative(ReadByteMethod, true));
        }
        public override Boolean CanRead
        {
            [CallerCount(201)]
            [CachedScanResultsAttribute(RefRangeStart = 938, RefRangeEnd = 1139, XrefRangeStart = 938, XrefRangeEnd = 1139, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                // CanRead, CanWrite and CanSeek each ask the native override through virtual
                // dispatch and unbox a bool.
                return Unbox<bool>(InvokeNative(CanReadGetter, true));
            }
        }
        public override Boolean CanWrite
        {
            [CallerCount(181)]
            [CachedScanResultsAttribute(RefRangeStart = 29686, RefRangeEnd = 29867, XrefRangeStart = 29686, XrefRangeEnd = 29867, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                return Unbox<bool>(InvokeNative(CanWriteGetter, true));
            }
        }
        [CallerCount(9)]
        [CachedScanResultsAttribute(RefRangeStart = 557747, RefRangeEnd = 557756, XrefRangeStart = 557744, XrefRangeEnd = 557747, MetadataInitTokenRva = 37268608L, MetadataInitFlagRva = 47762344L)]
        public Byte PacketID()
        {
            // PacketID and UInt8 both unbox a single byte, each from its own native method handle.
            return Unbox<byte>(InvokeNative(PacketIDMethod));
        }
        [CallerCount(10)]
        [CachedScanResultsAttribute(RefRangeStart = 557759, RefRangeEnd = 557769, XrefRangeStart = 557756, XrefRangeEnd = 557759, MetadataInitTokenRva = 37268608L, MetadataInitFlagRva = 47762344L)]
        public Boolean Bit()
        {
            // The native method's bool result is unboxed directly.
            return Unbox<bool>(InvokeNative(BitMethod));
        }
        [CallerCount(9)]
        [CachedScanResultsAttribute(RefRangeStart = 557747, RefRangeEnd = 557756, XrefRangeStart = 557747, XrefRangeEnd = 557756, MetadataInitTokenRva = 37268608L, MetadataInitFlagRva = 47762344L)]
        public Byte UInt8()
        {
            return Unbox<byte>(InvokeNative(UInt8Method));
        }
        [CallerCount(0)]
        [CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 557769, XrefRangeEnd = 557772, MetadataInitTokenRva = 37268532L, MetadataInitFlagRva = 47762345L)]
        public UInt16 UInt16()
        {
            return Unbox<ushort>(InvokeNative(UInt16Method));
        }
        [CallerCount(39)]
        [CachedScanResultsAttribute(RefRangeStart = 557684, RefRangeEnd = 557723, XrefRangeStart = 557684, XrefRangeEnd = 557723, MetadataInitTokenRva = 37268548L, MetadataInitFlagRva = 47762346L)]
        public UInt32 UInt32()
        {
            return Unbox<uint>(InvokeNative(UInt32Method));
        }
        [CallerCount(6)]
        [CachedScanResultsAttribute(RefRangeStart = 557775, RefRangeEnd = 557781, XrefRangeStart = 557772, XrefRangeEnd = 557775, MetadataInitTokenRva = 37268600L, MetadataInitFlagRva = 47762347L)]
        public UInt64 UInt64()
        {
            return Unbox<ulong>(InvokeNative(UInt64Method));
        }
        [CallerCount(8)]
        [CachedScanResultsAttribute(RefRangeStart = 557784, RefRangeEnd = 557792, XrefRangeStart = 557781, XrefRangeEnd = 557784, MetadataInitTokenRva = 37268248L, MetadataInitFlagRva = 47762348L)]
        public SByte Int8()
        {
            return Unbox<sbyte>(InvokeNative(Int8Method));
        }
        [CallerCount(0)]
        [CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 557792, XrefRangeEnd = 557795, MetadataInitTokenRva = 37268144L, MetadataInitFlagRva = 47762349L)]
        public Int16 Int16()
        {
            return Unbox<short>(InvokeNative(Int16Method));
        }
        [CallerCount(71)]
        [CachedScanResultsAttribute(RefRangeStart = 557798, RefRangeEnd = 557869, XrefRangeStart = 557795, XrefRangeEnd = 557798, MetadataInitTokenRva = 37268168L, MetadataInitFlagRva = 47762350L)]
        public Int32 Int32()
        {
            return Unbox<int>(InvokeNative(Int32Method));
        }
        [CallerCount(0)]
        [CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 557869, XrefRangeEnd = 557872, MetadataInitTokenRva = 37268204L, MetadataInitFlagRva = 47762351L)]
        public Int64 Int64()
        {
            return Unbox<long>(InvokeNative(Int64Method));
        }
        [CallerCount(28)]
        [CachedScanResultsAttribute(RefRangeStart = 557875, RefRangeEnd = 557903, XrefRangeStart = 557872, XrefRangeEnd = 557875, MetadataInitTokenRva = 37268036L, MetadataInitFlagRva = 47762352L)]
        public Single @Float()
        {
            return Unbox<float>(InvokeNative(FloatMethod));
        }
        [CallerCount(0)]
        [CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 557903, XrefRangeEnd = 557906, MetadataInitTokenRva = 37267996L, MetadataInitFlagRva = 47762353L)]
        public Double Double()
        {
            return Unbox<double>(InvokeNative(DoubleMethod));
        }
        [CallerCount(34)]
        [CachedScanResultsAttribute(RefRangeStart = 557909, RefRangeEnd = 557943, XrefRangeStart = 557906, XrefRangeEnd = 557909, MetadataInitTokenRva = 37268648L, MetadataInitFlagRva = 47762354L)]
        public Vector3 Vector3()
        {
            // The Unity struct is copied byte for byte from the boxed result, so its managed
            // layout must match the native one.
            return Unbox<Vector3>(InvokeNative(Vector3Method));
        }
        [CallerCount(0)]
        [CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 557943, XrefRangeEnd = 557946, MetadataInitTokenRva = 37268252L, MetadataInitFlagRva = 47762355L)]
        public Quaternion Quaternion()
        {
            return Unbox<Quaternion>(InvokeNative(QuaternionMethod));
        }
        [CallerCount(0)]
        [CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 557946, XrefRangeEnd = 557949, MetadataInitTokenRva = 37268296L, MetadataInitFlagRva = 47762356L)]
        public Ray Ray()
        {
            // A Ray is copied whole from the boxed result in one read, the same way as Vector3 and
            // Quaternion.
            return Unbox<Ray>(InvokeNative(RayMethod));
        }
        [CallerCount(0)]
        [CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 557949, XrefRangeEnd = 557952, MetadataInitTokenRva = 37267972L, MetadataInitFlagRva = 47762357L)]
        public Color Color()
        {
            // A Color is copied from the boxed result in the same way.
            return Unbox<Color>(InvokeNative(ColorMethod));
        }
        public override Int64 Length
        {
            [CallerCount(6)]
            [CachedScanResultsAttribute(RefRangeStart = 12569, RefRangeEnd = 12575, XrefRangeStart = 12569, XrefRangeEnd = 12575, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                // Length and Position go through the native virtual getters rather than reading
                // _length and _position, so any logic in the native override is applied.
                return Unbox<long>(InvokeNative(LengthGetter, true));
            }
        }
        public override Int64 Position
        {
            [CallerCount(1)]
            [CachedScanResultsAttribute(RefRangeStart = 103009, RefRangeEnd = 103010, XrefRangeStart = 103009, XrefRangeEnd = 103010, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                return Unbox<long>(InvokeNative(PositionGetter, true));
            }
        }
        public override Boolean CanSeek
        {
            [CallerCount(201)]
            [CachedScanResultsAttribute(RefRangeStart = 938, RefRangeEnd = 1139, XrefRangeStart = 938, XrefRangeEnd = 1139, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                return Unbox<bool>(InvokeNative(CanSeekGetter, true));
            }
        }
        [CallerCount(5)]
        [CachedScanResultsAttribute(RefRangeStart = 557956, RefRangeEnd = 557961, XrefRangeStart = 557955, XrefRangeEnd = 557956, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public T Read<T>() where T : new()
        {
            // ReadMethodStore<T>.Pointer is the concrete native method for this T, built on the
            // first Read<T> call for that type and reused afterwards. PointerToValueGeneric then
            // turns the returned pointer into a T, unboxing it for value types.
            IntPtr result = InvokeNative(ReadMethodStore<T>.Pointer);
            return IL2CPP.PointerToValueGeneric<T>(result, false, true);
        }
        [CallerCount(0)]
        [CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 557961, XrefRangeEnd = 557967, MetadataInitTokenRva = 37268072L, MetadataInitFlagRva = 47762359L)]
        public override void Flush()
        {
            // Runs the native Flush override. Nothing is returned, so only a native exception
            // reaches the caller.
            InvokeNative(FlushMethod, true);
        }
        [CallerCount(0)]
        [CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 557988, XrefRangeEnd = 557995, MetadataInitTokenRva = 37268784L, MetadataInitFlagRva = 47762362L)]
        public NetRead() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NetRead>.NativeClassPtr))
        {
            InvokeNative(ConstructorMethod);
        }
        /// <summary>
        /// Binds to an existing native object and does not run its constructor.
        /// </summary>
        public NetRead(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Being generic, this class holds one static Pointer per closed type argument. The runtime
        /// initializes it the first time a given T is used, so the reflection work below happens at
        /// most once for each T.
        /// </summary>
        private sealed class ReadMethodStore<T>
        {
            /// <summary>
            /// Builds the concrete method in three steps. It gets a reflection object for the
            /// generic Read definition, closes it over T's runtime type via MakeGenericMethod, and
            /// converts the result back into a method handle. This needs
            /// Il2CppClassPointerStore&lt;T&gt;.NativeClassPtr to be set for T.
            /// </summary>
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(
                IL2CPP.Il2CppObjectBaseToPtrNotNull(
                    new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(ReadGenericMethod, Il2CppClassPointerStore<NetRead>.NativeClassPtr))
                        .MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
                        {
                            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
                        }))));
        }
    }
}
