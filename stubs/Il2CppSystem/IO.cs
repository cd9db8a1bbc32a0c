// Replacement of the mscorlib proxies Il2CppSystem.IO.Stream, MemoryStream and BinaryWriter: the
// members that the network proxies override or call. Stream's members reach the override on the
// native object's runtime class.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem.IO
{
    /// <summary>
    /// Stream offers only these members; the generated proxy also exposes Read, Write, Seek and the
    /// rest.
    /// </summary>
    public class Stream : Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_get_CanRead, NativeMethodInfoPtr_get_CanWrite, NativeMethodInfoPtr_get_CanSeek,
            NativeMethodInfoPtr_get_Length, NativeMethodInfoPtr_get_Position, NativeMethodInfoPtr_Flush, NativeMethodInfoPtr_ReadByte;

        static Stream()
        {
            Il2CppClassPointerStore<Stream>.NativeClassPtr = Native.Class("mscorlib.dll", "System.IO", "Stream");
            NativeMethodInfoPtr_get_CanRead = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Stream>.NativeClassPtr, 100663301);
            NativeMethodInfoPtr_get_CanWrite = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Stream>.NativeClassPtr, 100663302);
            NativeMethodInfoPtr_get_CanSeek = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Stream>.NativeClassPtr, 100663303);
            NativeMethodInfoPtr_get_Length = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Stream>.NativeClassPtr, 100663304);
            NativeMethodInfoPtr_get_Position = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Stream>.NativeClassPtr, 100663305);
            NativeMethodInfoPtr_Flush = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Stream>.NativeClassPtr, 100663306);
            NativeMethodInfoPtr_ReadByte = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Stream>.NativeClassPtr, 100663307);
        }

        public Stream(IntPtr pointer) : base(pointer) { }

        public virtual bool CanRead => Native.Unbox<bool>(Native.Invoke(NativeMethodInfoPtr_get_CanRead, this, true));

        public virtual bool CanWrite => Native.Unbox<bool>(Native.Invoke(NativeMethodInfoPtr_get_CanWrite, this, true));

        public virtual bool CanSeek => Native.Unbox<bool>(Native.Invoke(NativeMethodInfoPtr_get_CanSeek, this, true));

        public virtual long Length => Native.Unbox<long>(Native.Invoke(NativeMethodInfoPtr_get_Length, this, true));

        /// <summary>
        /// Position only gets here; the generated proxy also sets it through the native
        /// set_Position.
        /// </summary>
        public virtual long Position => Native.Unbox<long>(Native.Invoke(NativeMethodInfoPtr_get_Position, this, true));

        public virtual void Flush() => Native.Invoke(NativeMethodInfoPtr_Flush, this, true);

        public virtual int ReadByte() => Native.Unbox<int>(Native.Invoke(NativeMethodInfoPtr_ReadByte, this, true));
    }

    public class MemoryStream : Stream
    {
        private static readonly IntPtr NativeMethodInfoPtr__ctor, NativeMethodInfoPtr_GetBuffer;

        static MemoryStream()
        {
            Il2CppClassPointerStore<MemoryStream>.NativeClassPtr = Native.Class("mscorlib.dll", "System.IO", "MemoryStream");
            NativeMethodInfoPtr__ctor = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MemoryStream>.NativeClassPtr, 100663309);
            NativeMethodInfoPtr_GetBuffer = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MemoryStream>.NativeClassPtr, 100663310);
        }

        public MemoryStream() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MemoryStream>.NativeClassPtr))
        {
            Native.Invoke(NativeMethodInfoPtr__ctor, this, false);
        }

        public MemoryStream(IntPtr pointer) : base(pointer) { }

        /// <summary>The stream's native storage itself, not a copy; Length tells how much of it is used.</summary>
        public virtual Il2CppStructArray<byte> GetBuffer()
        {
            IntPtr buffer = Native.Invoke(NativeMethodInfoPtr_GetBuffer, this, true);
            return buffer == IntPtr.Zero ? null : new Il2CppStructArray<byte>(buffer);
        }
    }

    public class BinaryWriter : Object
    {
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Stream;

        static BinaryWriter()
        {
            Il2CppClassPointerStore<BinaryWriter>.NativeClassPtr = Native.Class("mscorlib.dll", "System.IO", "BinaryWriter");
            NativeMethodInfoPtr__ctor_Stream = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BinaryWriter>.NativeClassPtr, 100663312);
        }

        public BinaryWriter(Stream output) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BinaryWriter>.NativeClassPtr))
        {
            Native.Invoke(NativeMethodInfoPtr__ctor_Stream, this, false, IL2CPP.Il2CppObjectBaseToPtr(output));
        }

        public BinaryWriter(IntPtr pointer) : base(pointer) { }
    }
}
