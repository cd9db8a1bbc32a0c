using System;
using Network;

class Program
{
    static void Main()
    {
        Console.WriteLine($"lowestUserPacket = {Defines.lowestUserPacket}");
        Console.WriteLine($"packetHeaderSize = {Defines.packetHeaderSize}");
    }
}
