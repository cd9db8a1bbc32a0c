using System;
using System.Text;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Network;
using StandIn;

class Program
{
    static void Main()
    {
        // A mod writes a message through its network's writer and sends it; the stand-in's
        // loopback transport makes it the network's current incoming message.
        var net = new BaseNetwork();
        NetWrite write = net.write;
        write.Start();
        write.Bytes(new Il2CppStructArray<byte>(new[] { Defines.lowestUserPacket }));
        write.Bytes(new Il2CppStructArray<byte>(BitConverter.GetBytes(1234u)));
        write.Bytes(new Il2CppStructArray<byte>(BitConverter.GetBytes(2.5f)));
        write.String("hello");
        write.Send(new SendInfo(Host.New("Network.SendInfo")));

        NetRead read = net.read;
        Console.WriteLine($"packet {read.PacketID()}, entity {read.EntityID()}, value {read.Float()}");
        var text = new byte[read.UInt32()];
        for (int i = 0; i < text.Length; i++) text[i] = read.UInt8();
        Console.WriteLine($"text \"{Encoding.UTF8.GetString(text)}\", {read.Unread} bytes unread");
        Console.WriteLine(net.GetDebug(null));
    }
}
