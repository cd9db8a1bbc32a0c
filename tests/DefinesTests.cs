/*
 * Checks that Defines reads back the packet values 32 and 1.
 */
using Network;
using Xunit;

public class DefinesTests
{
    [Fact]
    public void StaticsAreWhatTheNativeClassInitSet()
    {
        Assert.Equal(32, Defines.lowestUserPacket);
        Assert.Equal(1, Defines.packetHeaderSize);
    }
}
