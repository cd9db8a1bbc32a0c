// The stand-in of the host's IL2CPP runtime: the native message classes. NetWrite builds a message
// in its data array, BaseNetwork's loopback transport makes each sent message the current message
// of its NetRead, and NetRead reads it little-endian from _position. XorCryptography is the host's
// plain implementer of INetworkCryptocraphy.
using System;
using System.Text;

namespace StandIn
{
    internal static unsafe partial class NetworkAssembly
    {
        private static NativeClass netRead, netWrite, baseNetwork;
        private static NativeField readStream, readData, readLength, readPosition, bufferSize;
        private static NativeField writeNetwork, writeData, writePosition, writeLength;
        private static NativeField networkRead, networkWrite, networkCryptography, messagesSent, bytesSent;

        private static void DefineMessages()
        {
            var bytes = HostRuntime.ArrayOf(Mscorlib.Primitives[typeof(byte)]);
            var int32 = Mscorlib.Primitives[typeof(int)];
            var int64 = Mscorlib.Primitives[typeof(long)];

            netRead = HostRuntime.Define(Assembly, "Network", "NetRead", Mscorlib.Stream);
            readStream = netRead.Field("_stream", Mscorlib.MemoryStream);
            readData = netRead.Field("Data", bytes);
            readLength = netRead.Field("_length", int64);
            readPosition = netRead.Field("_position", int64);
            bufferSize = netRead.Static("bufferSize", int32);
            var byteBuffer = netRead.Static("byteBuffer", bytes);
            var charBuffer = netRead.Static("charBuffer", HostRuntime.ArrayOf(Mscorlib.Primitives[typeof(char)]));
            netRead.Init = () =>
            {
                int size = HostRuntime.Ref<int>(IntPtr.Zero, bufferSize) = 1024;
                HostRuntime.Ref<IntPtr>(IntPtr.Zero, byteBuffer) = HostRuntime.NewArray(Mscorlib.Primitives[typeof(byte)], size);
                HostRuntime.Ref<IntPtr>(IntPtr.Zero, charBuffer) = HostRuntime.NewArray(Mscorlib.Primitives[typeof(char)], size);
            };
            netRead.Void(100663438, ".ctor", 0, (self, args) => HostRuntime.Ref<IntPtr>(self, readStream) = HostRuntime.Construct(Mscorlib.MemoryStream));
            netRead.Method(100663396, "GetStreamForDecryption", 0, (self, args) =>
            {
                IntPtr stream = HostRuntime.Ref<IntPtr>(self, readStream);
                Mscorlib.Refill(stream, Message(self).Slice((int)HostRuntime.Ref<long>(self, readPosition)));
                return stream;
            });
            netRead.Method(100663398, "get_Unread", 0, (self, args) => HostRuntime.Box((int)(HostRuntime.Ref<long>(self, readLength) - HostRuntime.Ref<long>(self, readPosition))));
            netRead.Method(100663404, "EntityID", 0, (self, args) => Read<uint>(self));
            netRead.Method(100663405, "GroupID", 0, (self, args) => Read<uint>(self));
            netRead.Method(100663408, "ReadByte", 0, (self, args) => HostRuntime.Box(HostRuntime.Ref<long>(self, readPosition) < HostRuntime.Ref<long>(self, readLength) ? *Take(self, 1) : -1));
            netRead.Method(100663409, "get_CanRead", 0, (self, args) => HostRuntime.Box(true));
            netRead.Method(100663410, "get_CanWrite", 0, (self, args) => HostRuntime.Box(false));
            netRead.Method(100663412, "PacketID", 0, (self, args) => Read<byte>(self));
            netRead.Method(100663413, "Bit", 0, (self, args) => HostRuntime.Box(*Take(self, 1) != 0));
            netRead.Method(100663414, "UInt8", 0, (self, args) => Read<byte>(self));
            netRead.Method(100663415, "UInt16", 0, (self, args) => Read<ushort>(self));
            netRead.Method(100663416, "UInt32", 0, (self, args) => Read<uint>(self));
            netRead.Method(100663417, "UInt64", 0, (self, args) => Read<ulong>(self));
            netRead.Method(100663418, "Int8", 0, (self, args) => Read<sbyte>(self));
            netRead.Method(100663419, "Int16", 0, (self, args) => Read<short>(self));
            netRead.Method(100663420, "Int32", 0, (self, args) => Read<int>(self));
            netRead.Method(100663421, "Int64", 0, (self, args) => Read<long>(self));
            netRead.Method(100663422, "Float", 0, (self, args) => Read<float>(self));
            netRead.Method(100663423, "Double", 0, (self, args) => Read<double>(self));
            netRead.Method(100663424, "Vector3", 0, (self, args) => Read(self, UnityEngineAssembly.Vector3));
            netRead.Method(100663425, "Quaternion", 0, (self, args) => Read(self, UnityEngineAssembly.Quaternion));
            netRead.Method(100663426, "Ray", 0, (self, args) => Read(self, UnityEngineAssembly.Ray));
            netRead.Method(100663427, "Color", 0, (self, args) => Read(self, UnityEngineAssembly.Color));
            netRead.Method(100663429, "get_Length", 0, (self, args) => HostRuntime.Box(HostRuntime.Ref<long>(self, readLength)));
            netRead.Method(100663430, "get_Position", 0, (self, args) => HostRuntime.Box(HostRuntime.Ref<long>(self, readPosition)));
            netRead.Method(100663432, "get_CanSeek", 0, (self, args) => HostRuntime.Box(false));
            netRead.Method(100663434, "Read", 0, null).Generic = types => (self, args) => Read(self, types[0]);
            netRead.Method(100663435, "Flush", 0, Nothing);

            baseNetwork = HostRuntime.Define(Assembly, "Network", "BaseNetwork", Mscorlib.Object);
            netWrite = HostRuntime.Define(Assembly, "Network", "NetWrite", Mscorlib.MemoryStream);
            var buffer = netWrite.Static("buffer", Mscorlib.MemoryStream);
            writeNetwork = netWrite.Field("netwrite", baseNetwork);
            writeData = netWrite.Field("data", bytes);
            writePosition = netWrite.Field("position", int32);
            writeLength = netWrite.Field("length", int32);
            netWrite.Init = () => HostRuntime.Ref<IntPtr>(IntPtr.Zero, buffer) = HostRuntime.Construct(Mscorlib.MemoryStream);
            netWrite.Void(100663440, ".ctor", 1, (self, args) => HostRuntime.Ref<IntPtr>(self, writeNetwork) = (IntPtr)args[0]);
            netWrite.Void(100663441, "Shutdown", 0, (self, args) => HostRuntime.Ref<IntPtr>(self, writeNetwork) = IntPtr.Zero);
            netWrite.Method(100663442, "Start", 0, (self, args) =>
            {
                if (HostRuntime.Ref<IntPtr>(self, writeNetwork) == IntPtr.Zero) return HostRuntime.Box(false);
                HostRuntime.Ref<int>(self, writePosition) = HostRuntime.Ref<int>(self, writeLength) = 0;
                return HostRuntime.Box(true);
            });
            netWrite.Void(100663443, "Send", 1, (self, args) => HostRuntime.Call(HostRuntime.Ref<IntPtr>(self, writeNetwork), "Send", (IntPtr)args[0], self));
            netWrite.Void(100663456, "Bytes", 1, (self, args) => Append(self, HostRuntime.Bytes((IntPtr)args[0])));
            netWrite.Void(100663457, "String", 1, (self, args) => AppendWithSize(self, Encoding.UTF8.GetBytes(HostRuntime.ReadString((IntPtr)args[0]))));
            netWrite.Void(100663464, "BytesWithSize", 1, (self, args) => AppendWithSize(self, Mscorlib.Contents((IntPtr)args[0])));
            netWrite.Void(100663465, "BytesWithSize", 1, (self, args) => AppendWithSize(self, HostRuntime.Bytes((IntPtr)args[0])));
            netWrite.Method(100663469, "GetBuffer", 0, (self, args) => HostRuntime.Ref<IntPtr>(self, writeData));
            netWrite.Method(100663470, "get_CanSeek", 0, (self, args) => HostRuntime.Box(false));
            netWrite.Method(100663471, "get_CanRead", 0, (self, args) => HostRuntime.Box(false));
            netWrite.Method(100663472, "get_CanWrite", 0, (self, args) => HostRuntime.Box(true));
            netWrite.Method(100663473, "get_Length", 0, (self, args) => HostRuntime.Box((long)HostRuntime.Ref<int>(self, writeLength)));
            netWrite.Method(100663474, "get_Position", 0, (self, args) => HostRuntime.Box((long)HostRuntime.Ref<int>(self, writePosition)));
            netWrite.Method(100663476, "Flush", 0, Nothing);
            netWrite.Method(100663478, "ReadByte", 0, (self, args) => HostRuntime.Box(HostRuntime.Ref<int>(self, writePosition) < HostRuntime.Ref<int>(self, writeLength)
                ? HostRuntime.Bytes(HostRuntime.Ref<IntPtr>(self, writeData))[HostRuntime.Ref<int>(self, writePosition)++] : -1));

            networkRead = baseNetwork.Field("<read>k__BackingField", netRead);
            networkWrite = baseNetwork.Field("<write>k__BackingField", netWrite);
            networkCryptography = baseNetwork.Field("cryptography", Cryptography);
            messagesSent = baseNetwork.Field("messagesSent", int32);
            bytesSent = baseNetwork.Field("bytesSent", int64);
            baseNetwork.Method(100663306, "get_read", 0, (self, args) => HostRuntime.Ref<IntPtr>(self, networkRead));
            baseNetwork.Void(100663307, "set_read", 1, (self, args) => HostRuntime.Ref<IntPtr>(self, networkRead) = (IntPtr)args[0]);
            baseNetwork.Method(100663308, "get_write", 0, (self, args) => HostRuntime.Ref<IntPtr>(self, networkWrite));
            baseNetwork.Void(100663309, "set_write", 1, (self, args) => HostRuntime.Ref<IntPtr>(self, networkWrite) = (IntPtr)args[0]);
            baseNetwork.Void(100663310, ".ctor", 0, (self, args) =>
            {
                HostRuntime.Ref<IntPtr>(self, networkRead) = HostRuntime.Construct(netRead);
                HostRuntime.Ref<IntPtr>(self, networkWrite) = HostRuntime.Construct(netWrite, self);
            });
            baseNetwork.Void(100663311, "Send", 2, (self, args) =>
            {
                var message = Mscorlib.Contents((IntPtr)args[1]);
                Load(HostRuntime.Ref<IntPtr>(self, networkRead), message);
                HostRuntime.Ref<int>(self, messagesSent)++;
                HostRuntime.Ref<long>(self, bytesSent) += message.Length;
            });
            baseNetwork.Void(100663313, "Decrypt", 2, (self, args) =>
            {
                IntPtr cryptography = HostRuntime.Ref<IntPtr>(self, networkCryptography), read = (IntPtr)args[1];
                if (cryptography == IntPtr.Zero) return;
                IntPtr stream = HostRuntime.Call(read, "GetStreamForDecryption");
                HostRuntime.Call(cryptography, "Decrypt", (IntPtr)args[0], stream);
                long position = HostRuntime.Ref<long>(read, readPosition);
                Load(read, [.. Message(read).Slice(0, (int)position), .. Mscorlib.Contents(stream)]);
                HostRuntime.Ref<long>(read, readPosition) = position;
            });
            baseNetwork.Void(100663315, "Record", 2, (self, args) => Mscorlib.Write((IntPtr)args[1], Message(HostRuntime.Ref<IntPtr>(self, networkRead))));
            baseNetwork.Method(100663316, "GetDebug", 1, (self, args) =>
                HostRuntime.NewString($"messages sent: {HostRuntime.Ref<int>(self, messagesSent)}, bytes sent: {HostRuntime.Ref<long>(self, bytesSent)}"));

            var xor = HostRuntime.Define("Host.dll", "StandIn", "XorCryptography", Mscorlib.Object);
            var key = xor.Field("key", Mscorlib.Primitives[typeof(byte)]);
            xor.Void(0, ".ctor", 1, (self, args) => HostRuntime.Ref<byte>(self, key) = *(byte*)args[0]);
            xor.Void(0, "Decrypt", 2, (self, args) =>
            {
                foreach (ref byte b in Mscorlib.Contents((IntPtr)args[1])) b ^= HostRuntime.Ref<byte>(self, key);
            });
        }

        /// <summary>The current message of a NetRead: Data's first _length bytes.</summary>
        private static Span<byte> Message(IntPtr read)
            => HostRuntime.Ref<IntPtr>(read, readData) == IntPtr.Zero ? default : HostRuntime.Bytes(HostRuntime.Ref<IntPtr>(read, readData)).Slice(0, (int)HostRuntime.Ref<long>(read, readLength));

        /// <summary>Makes the bytes the current message of a NetRead, read from the start.</summary>
        private static void Load(IntPtr read, ReadOnlySpan<byte> message)
        {
            ref IntPtr data = ref HostRuntime.Ref<IntPtr>(read, readData);
            if (data == IntPtr.Zero || HostRuntime.Length(data) < message.Length)
                data = HostRuntime.NewArray(Mscorlib.Primitives[typeof(byte)], Math.Max(message.Length, HostRuntime.Ref<int>(IntPtr.Zero, bufferSize)));
            message.CopyTo(HostRuntime.Bytes(data));
            HostRuntime.Ref<long>(read, readLength) = message.Length;
            HostRuntime.Ref<long>(read, readPosition) = 0;
        }

        /// <summary>The next count bytes of the message; reading past its end is a native failure.</summary>
        private static byte* Take(IntPtr read, int count)
        {
            long position = HostRuntime.Ref<long>(read, readPosition), length = HostRuntime.Ref<long>(read, readLength);
            if (position + count > length)
                throw new System.IO.EndOfStreamException($"Reading {count} bytes at position {position} goes past the end of the message ({length} bytes).");
            HostRuntime.Ref<long>(read, readPosition) += count;
            return (byte*)HostRuntime.Ref<IntPtr>(read, readData) + HostRuntime.ArrayHeader + position;
        }

        private static IntPtr Read<T>(IntPtr read) where T : unmanaged => HostRuntime.Box(*(T*)Take(read, sizeof(T)));

        private static IntPtr Read(IntPtr read, NativeClass value) => HostRuntime.Box(value, Take(read, value.SlotSize));

        private static void Append(IntPtr write, ReadOnlySpan<byte> bytes)
            => Mscorlib.WriteAt(ref HostRuntime.Ref<IntPtr>(write, writeData), ref HostRuntime.Ref<int>(write, writePosition), ref HostRuntime.Ref<int>(write, writeLength), bytes);

        private static void AppendWithSize(IntPtr write, ReadOnlySpan<byte> bytes)
        {
            uint count = (uint)bytes.Length;
            Append(write, new ReadOnlySpan<byte>(&count, sizeof(uint)));
            Append(write, bytes);
        }
    }
}
