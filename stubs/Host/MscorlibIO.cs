// The stand-in of the host's IL2CPP runtime: the native System.IO streams, and a BinaryWriter that
// writes a long to its stream. A MemoryStream keeps its bytes in a native byte array (_buffer) of
// which _length are used, and reads and writes at _position.
using System;

namespace StandIn
{
    internal static unsafe partial class Mscorlib
    {
        public static NativeClass Stream, MemoryStream;
        private static NativeField buffer, length, position;

        private static void DefineIO()
        {
            Stream = HostRuntime.Define(Assembly, "System.IO", "Stream", Object);
            Stream.Method(100663301, "get_CanRead", 0, null);
            Stream.Method(100663302, "get_CanWrite", 0, null);
            Stream.Method(100663303, "get_CanSeek", 0, null);
            Stream.Method(100663304, "get_Length", 0, null);
            Stream.Method(100663305, "get_Position", 0, null);
            Stream.Method(100663306, "Flush", 0, null);
            Stream.Method(100663307, "ReadByte", 0, null);

            MemoryStream = HostRuntime.Define(Assembly, "System.IO", "MemoryStream", Stream);
            buffer = MemoryStream.Field("_buffer", HostRuntime.ArrayOf(Primitives[typeof(byte)]));
            length = MemoryStream.Field("_length", Primitives[typeof(int)]);
            position = MemoryStream.Field("_position", Primitives[typeof(int)]);
            MemoryStream.Void(100663309, ".ctor", 0, (self, args) => HostRuntime.Ref<IntPtr>(self, buffer) = HostRuntime.ByteArray(default));
            MemoryStream.Method(100663310, "GetBuffer", 0, (self, args) => HostRuntime.Ref<IntPtr>(self, buffer));
            MemoryStream.Method(0, "get_CanRead", 0, (self, args) => HostRuntime.Box(true));
            MemoryStream.Method(0, "get_CanWrite", 0, (self, args) => HostRuntime.Box(true));
            MemoryStream.Method(0, "get_CanSeek", 0, (self, args) => HostRuntime.Box(true));
            MemoryStream.Method(0, "get_Length", 0, (self, args) => HostRuntime.Box((long)HostRuntime.Ref<int>(self, length)));
            MemoryStream.Method(0, "get_Position", 0, (self, args) => HostRuntime.Box((long)HostRuntime.Ref<int>(self, position)));
            MemoryStream.Void(0, "Flush", 0, (self, args) => { });
            MemoryStream.Method(0, "ReadByte", 0, (self, args) => HostRuntime.Box(
                HostRuntime.Ref<int>(self, position) < HostRuntime.Ref<int>(self, length) ? HostRuntime.Bytes(HostRuntime.Ref<IntPtr>(self, buffer))[HostRuntime.Ref<int>(self, position)++] : -1));
            MemoryStream.Void(0, "Write", 3, (self, args) => WriteAt(ref HostRuntime.Ref<IntPtr>(self, buffer), ref HostRuntime.Ref<int>(self, position),
                ref HostRuntime.Ref<int>(self, length), HostRuntime.Bytes((IntPtr)args[0]).Slice(*(int*)args[1], *(int*)args[2])));

            var binaryWriter = HostRuntime.Define(Assembly, "System.IO", "BinaryWriter", Object);
            var output = binaryWriter.Field("OutStream", Stream);
            binaryWriter.Void(100663312, ".ctor", 1, (self, args) => HostRuntime.Ref<IntPtr>(self, output) = (IntPtr)args[0]);
            binaryWriter.Void(0, "Write", 1, (self, args) => Write(HostRuntime.Ref<IntPtr>(self, output), new ReadOnlySpan<byte>(args[0], sizeof(long))));
        }

        /// <summary>Writes the bytes into a native byte array at position, growing the array as needed, and moves position and length on.</summary>
        public static void WriteAt(ref IntPtr storage, ref int position, ref int length, ReadOnlySpan<byte> bytes)
        {
            int capacity = storage == IntPtr.Zero ? 0 : HostRuntime.Length(storage);
            if (position + bytes.Length > capacity)
            {
                var grown = HostRuntime.NewArray(Primitives[typeof(byte)], Math.Max(position + bytes.Length, 2 * capacity));
                if (storage != IntPtr.Zero) HostRuntime.Bytes(storage).CopyTo(HostRuntime.Bytes(grown));
                storage = grown;
            }
            bytes.CopyTo(HostRuntime.Bytes(storage).Slice(position));
            position += bytes.Length;
            length = Math.Max(length, position);
        }

        /// <summary>Writes the bytes to any native stream, through its Write.</summary>
        public static void Write(IntPtr stream, ReadOnlySpan<byte> bytes)
        {
            int offset = 0, count = bytes.Length;
            HostRuntime.Call(stream, "Write", HostRuntime.ByteArray(bytes), (IntPtr)(&offset), (IntPtr)(&count));
        }

        /// <summary>The used bytes of any native MemoryStream (0 to Length of its GetBuffer).</summary>
        public static Span<byte> Contents(IntPtr memoryStream)
            => HostRuntime.Bytes(HostRuntime.Call(memoryStream, "GetBuffer")).Slice(0, (int)HostRuntime.Unbox<long>(HostRuntime.Call(memoryStream, "get_Length")));

        /// <summary>Makes the bytes the whole content of a native MemoryStream, read from the start.</summary>
        public static void Refill(IntPtr memoryStream, ReadOnlySpan<byte> bytes)
        {
            HostRuntime.Ref<int>(memoryStream, length) = HostRuntime.Ref<int>(memoryStream, position) = 0;
            Write(memoryStream, bytes);
            HostRuntime.Ref<int>(memoryStream, position) = 0;
        }
    }
}
