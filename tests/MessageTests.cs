/*
 * Drives the network message proxies end to end. Each test builds a BaseNetwork, fills its writer
 * through SendBytes or direct NetWrite calls, and sends with a native SendInfo. It then checks
 * what the network's reader, a recording stream or the debug counters hold. Payloads cross between
 * managed and native byte arrays through the Native and Managed helpers. The writer and reader are
 * fetched from the network at each use, so a replaced backing field takes effect at once.
 */
using System;
using System.Linq;
using System.Text;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Network;
using StandIn;
using UnityEngine;
using Xunit;
using MemoryStream = Il2CppSystem.IO.MemoryStream;

public class MessageTests
{
    /// <summary>
    /// A fresh native Network.SendInfo wrapped in its proxy; the send calls in these tests need a
    /// non-null one.
    /// </summary>
    private static SendInfo Info() => new SendInfo(Host.New("Network.SendInfo"));

    /// <summary>
    /// Copies the managed bytes into a new native byte array through a span over its storage.
    /// </summary>
    private static Il2CppStructArray<byte> Native(params byte[] bytes) => new Il2CppStructArray<byte>(bytes);

    /// <summary>
    /// Reads the first count elements back one native read at a time; GetBuffer's storage can be
    /// longer than the used length, so callers pass that length.
    /// </summary>
    private static byte[] Managed(Il2CppStructArray<byte> array, long count) => Enumerable.Range(0, (int)count).Select(i => array[i]).ToArray();

    /// <summary>Starts a message on the network's writer, writes the bytes and sends it.</summary>
    private static NetRead SendBytes(BaseNetwork net, params byte[] bytes)
    {
        NetWrite write = net.write;
        Assert.True(write.Start());
        write.Bytes(Native(bytes));
        write.Send(Info());
        return net.read;
    }

    [Fact]
    public void BytesSentThroughTheWriterReadBackThroughTheTypedReaders()
    {
        // System.IO.BinaryWriter writes little-endian and a bool as one byte, so the payload is 52
        // bytes of scalars, 80 of twenty floats and 4 of the final int, 136 in all, read back
        // field by field in the same order.
        var payload = new System.IO.MemoryStream();
        var w = new System.IO.BinaryWriter(payload);
        w.Write((byte)7); w.Write(70000u); w.Write(12u); w.Write(true); w.Write((byte)200); w.Write((ushort)65000); w.Write(4000000000u);
        w.Write(ulong.MaxValue - 5); w.Write((sbyte)-100); w.Write((short)-30000); w.Write(-2000000000); w.Write(long.MinValue + 9);
        w.Write(1.5f); w.Write(-2.25);
        // In order these floats feed Vector3 (1,2,3), Quaternion (0,0,0,1), Ray origin (4,5,6)
        // with direction (0,1,0), Color (0.25,0.5,0.75,1) and Read<Vector3> (9,8,7).
        foreach (float f in new[] { 1f, 2f, 3f, 0f, 0f, 0f, 1f, 4f, 5f, 6f, 0f, 1f, 0f, 0.25f, 0.5f, 0.75f, 1f, 9f, 8f, 7f }) w.Write(f);
        w.Write(123456);

        NetRead read = SendBytes(new BaseNetwork(), payload.ToArray());

        Assert.Equal(payload.Length, read.Length);
        Assert.Equal((byte)7, read.PacketID());
        Assert.Equal(70000u, read.EntityID());
        Assert.Equal(12u, read.GroupID());
        Assert.True(read.Bit());
        Assert.Equal((byte)200, read.UInt8());
        Assert.Equal((ushort)65000, read.UInt16());
        Assert.Equal(4000000000u, read.UInt32());
        Assert.Equal(ulong.MaxValue - 5, read.UInt64());
        Assert.Equal((sbyte)-100, read.Int8());
        Assert.Equal((short)-30000, read.Int16());
        Assert.Equal(-2000000000, read.Int32());
        Assert.Equal(long.MinValue + 9, read.Int64());
        Assert.Equal(1.5f, read.Float());
        Assert.Equal(-2.25, read.Double());
        Assert.Equal(new Vector3 { x = 1, y = 2, z = 3 }, read.Vector3());
        Assert.Equal(new Quaternion { w = 1 }, read.Quaternion());
        Assert.Equal(new Ray { origin = new Vector3 { x = 4, y = 5, z = 6 }, direction = new Vector3 { y = 1 } }, read.Ray());
        Assert.Equal(new Color { r = 0.25f, g = 0.5f, b = 0.75f, a = 1 }, read.Color());
        Assert.Equal(new Vector3 { x = 9, y = 8, z = 7 }, read.Read<Vector3>());
        Assert.Equal(123456, read.Read<int>());
        // With all 136 bytes consumed, Unread is zero and Position equals the payload length.
        Assert.Equal(0, read.Unread);
        Assert.Equal(payload.Length, read.Position);
    }

    [Fact]
    public void SizedBytesAndStringsCarryAUInt32CountBeforeTheirBytes()
    {
        var net = new BaseNetwork();
        // A second writer over the same network; its two bytes become the stream argument of
        // BytesWithSize below.
        var stream = new NetWrite(net);
        Assert.True(stream.Start());
        stream.Bytes(Native(9, 8));

        NetWrite write = net.write;
        write.Start();
        write.BytesWithSize(Native(1, 2, 3));
        write.BytesWithSize(stream);
        // "héllo" is six UTF-8 bytes because é takes two, so the reader expects a count of 6 and
        // then those bytes.
        write.String("héllo");
        write.Send(Info());

        NetRead read = net.read;
        Assert.Equal(3u, read.UInt32());
        Assert.Equal(new byte[] { 1, 2, 3 }, new[] { read.UInt8(), read.UInt8(), read.UInt8() });
        Assert.Equal(2u, read.UInt32());
        Assert.Equal(new byte[] { 9, 8 }, new[] { read.UInt8(), read.UInt8() });
        byte[] utf8 = Encoding.UTF8.GetBytes("héllo");
        Assert.Equal((uint)utf8.Length, read.UInt32());
        Assert.Equal(utf8, Enumerable.Range(0, utf8.Length).Select(_ => read.UInt8()).ToArray());
        Assert.Equal(0, read.Unread);
    }

    [Fact]
    public void RecordAppendsTheCurrentMessageToAStream()
    {
        var net = new BaseNetwork();
        SendBytes(net, 4, 5, 6);
        var record = new MemoryStream();

        // Each Record call appends the current three-byte message whether or not a connection is
        // given, so two calls leave 6 bytes.
        net.Record(new Connection(Host.New("Network.Connection")), record);
        net.Record(null, record);

        Assert.Equal(6, record.Length);
        Assert.Equal(new byte[] { 4, 5, 6, 4, 5, 6 }, Managed(record.GetBuffer(), record.Length));
    }

    [Fact]
    public void SendingAPlainMemoryStreamDeliversItsBytesAndCountsThem()
    {
        var net = new BaseNetwork();
        SendBytes(net, 10, 20);
        var record = new MemoryStream();
        // The record keeps 10 and 20 even after the next send replaces the current message.
        net.Record(null, record);
        SendBytes(net, 30);

        // The two SendBytes calls and this send make three messages, and their sizes 2, 1 and 2
        // make five bytes.
        net.Send(Info(), record);

        NetRead read = net.read;
        Assert.Equal(2, read.Unread);
        Assert.Equal(10, read.ReadByte());
        Assert.Equal(20, read.ReadByte());
        Assert.Equal("messages sent: 3, bytes sent: 5", net.GetDebug(null));
    }

    [Fact]
    public void ReadingPastTheEndThrowsTheNativeMessageAndReadByteGivesMinusOne()
    {
        NetRead read = SendBytes(new BaseNetwork(), 1, 2);
        // Position is now 1 of 2, so the four-byte read must throw and leave the position where it
        // is.
        read.UInt8();

        var e = Assert.Throws<Il2CppException>(() => read.UInt32());

        Assert.Equal("Reading 4 bytes at position 1 goes past the end of the message (2 bytes).", e.Message);
        Assert.Equal(1, read.Unread);
        Assert.Equal(2, read.ReadByte());
        Assert.Equal(-1, read.ReadByte());
        // No bytes remain, so the twelve-byte Vector3 read throws as well.
        Assert.Throws<Il2CppException>(() => read.Read<Vector3>());
    }

    [Fact]
    public void DecryptAppliesTheCryptographyToTheUnreadBytesOnly()
    {
        var net = new BaseNetwork();
        Assert.Null(net.cryptography);
        NetRead read = SendBytes(net, 1, 2 ^ 0x5A, 3 ^ 0x5A);
        net.Decrypt(null, read);
        Assert.Equal(1, read.UInt8());
        Assert.Equal(2 ^ 0x5A, read.UInt8());

        net.cryptography = new INetworkCryptocraphy(Host.New("StandIn.XorCryptography", (byte)0x5A));
        read = SendBytes(net, 1, 2 ^ 0x5A, 3 ^ 0x5A);
        read.UInt8();
        // The first byte is already read, so only the two unread bytes are transformed: XOR with
        // 0x5A restores 2 and 3, byte 1 stays, and Position stays 1.
        net.Decrypt(null, read);

        Assert.Equal(1, read.Position);
        Assert.Equal(new byte[] { 1, 2, 3 }, Managed(read.Data, read._length));
        net.cryptography = null;
        Assert.Null(net.cryptography);
    }

    [Fact]
    public void SendWithANullSendInfoThrowsBeforeAnyNativeCall()
    {
        var net = new BaseNetwork();
        NetWrite write = net.write;
        write.Start();
        write.Bytes(Native(1));

        // Both send paths must throw on a null SendInfo before anything reaches the reader or the
        // counters.
        Assert.Throws<NullReferenceException>(() => write.Send(null));
        Assert.Throws<NullReferenceException>(() => net.Send(null, write));
        Assert.Equal(0, net.read.Unread);
        Assert.Equal("messages sent: 0, bytes sent: 0", net.GetDebug(null));
    }

    [Fact]
    public void ShutdownDropsTheNetworkSoNoMessageStarts()
    {
        var net = new BaseNetwork();
        NetWrite write = net.write;
        // Before Shutdown the writer's netwrite is the network itself, compared by native pointer.
        Assert.Equal(net.Pointer, write.netwrite.Pointer);

        write.Shutdown();

        Assert.Null(write.netwrite);
        Assert.False(write.Start());
        // With no network left, Send fails in native code and surfaces as Il2CppException.
        Assert.Throws<Il2CppException>(() => write.Send(Info()));
    }

    [Fact]
    public void TheWriterIsAStreamOverTheMessageItBuilds()
    {
        NetWrite write = new BaseNetwork().write;
        write.Start();
        write.Bytes(Native(5, 6, 7));

        Assert.Equal(3, write.Length);
        Assert.Equal(3, write.Position);
        Assert.Equal(3, write.length);
        Assert.Equal(write.data.Pointer, write.GetBuffer().Pointer);
        Assert.Equal(new byte[] { 5, 6, 7 }, Managed(write.GetBuffer(), 3));
        // After writing, the position is at the end, so ReadByte gives -1; moving it back to 1
        // reads 6 and advances it to 2.
        Assert.Equal(-1, write.ReadByte());
        write.position = 1;
        Assert.Equal(6, write.ReadByte());
        Assert.Equal(2, write.position);
        write.Flush();
        Assert.Equal((false, false, true), (write.CanSeek, write.CanRead, write.CanWrite));
        Assert.NotNull(NetWrite.buffer);
    }

    [Fact]
    public void TheReaderIsAStreamOverItsFields()
    {
        var net = new BaseNetwork();
        var other = new NetRead();
        // Replacing the backing field makes net.read, and so SendBytes, hand out this reader.
        net._read_k__BackingField = other;
        NetRead read = SendBytes(net, 11, 22, 33, 44);

        Assert.Equal(other.Pointer, read.Pointer);
        Assert.Equal(4, read._length);
        // Skipping to position 2 makes the next byte 33; afterwards only 44 is left, matching the
        // decryption stream's length of 1.
        read._position = 2;
        Assert.Equal(33, read.UInt8());
        Assert.Equal(1, read.GetStreamForDecryption().Length);
        Assert.Equal(44, read._stream.ReadByte());
        Assert.Equal((true, false, false), (read.CanRead, read.CanWrite, read.CanSeek));
        read.Flush();
        Assert.Equal(NetRead.bufferSize, NetRead.byteBuffer.Length);
        Assert.Equal(NetRead.bufferSize, NetRead.charBuffer.Length);
        // The writer's backing field is replaced the same way, and net.write returns the new
        // writer.
        net._write_k__BackingField = new NetWrite(net);
        Assert.Equal(net._write_k__BackingField.Pointer, net.write.Pointer);
    }
}
