/*
 * Checks that the CRC text puts the low byte first, drops leading zeros, and accepts zero-padded
 * input or a trailing space.
 */
using Xunit;

namespace ValbeNex.Tests
{
    public class Crc16Tests
    {
        [Fact]
        public void ComputesTheModbusCrcLowByteFirstWithoutLeadingZeros()
        {
            Assert.Equal("45 E2", Crc16.ComputeCrc("1 3 0 0 0 60"));
            Assert.Equal("45 E2", Crc16.ComputeCrc("01 03 00 00 00 60 "));
            Assert.Equal("5 D5", Crc16.ComputeCrc("1 3 1 20 0 63"));
        }
    }
}
