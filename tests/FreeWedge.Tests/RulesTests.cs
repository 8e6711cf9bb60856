/*
 * Feeds byte frames and ASCII reads straight into Scan, with no form or reader involved, and
 * checks the id, command and leftover bytes it derives. Network frames are taken between the 10 02
 * start and the 10 03 end that follows, and ASCII reads end at a carriage return; whatever comes
 * after a frame's check byte, or after the carriage return, is passed on in DataFromOtherBuffer.
 */
using System.Runtime.Serialization;
using System.Text;
using Xunit;

namespace FreeWedge.Tests
{
    /// <summary>
    /// The decoding rules in Scan that every read rests on.
    /// </summary>
    public class RulesTests
    {
        /// <summary>
        /// Builds a Device without running its constructor, leaving its fields at their defaults
        /// with only Name set, so the ASCII tests can hand Scan a device named VL57 or LID650.
        /// </summary>
        private static Device Named(string name)
        {
            Device device = (Device)FormatterServices.GetUninitializedObject(typeof(Device));
            device.Name = name;
            return device;
        }

        /// <summary>
        /// In the first row the doubled 10 10 inside the data becomes a single 0x10, and 0x20 after
        /// 01 FF is command 32. The third row shows that 10 10 03 is an escaped 0x10 followed by
        /// data 03, not the end. The fourth and fifth rows show that bytes before the start, even a
        /// stray 10 03, are skipped.
        /// </summary>
        [Theory]
        [InlineData("10 02 01 FF 20 0A 10 10 0B 0C 0D 10 03 00", "0A100B0C0D", 32)]
        [InlineData("10 02 01 FF 20 0A 0B 0C 0D 10 10 10 03 00", "0A0B0C0D10", 32)]
        [InlineData("10 02 01 FF 20 0A 10 10 03 0C 0D 10 03 00", "0A10030C0D", 32)]
        [InlineData("55 10 02 01 FF 20 0A 0B 0C 0D 0E 10 03 00 77", "0A0B0C0D0E", 32)]
        [InlineData("55 66 10 03 00 77 10 02 01 FF 20 0A 0B 0C 0D 0E 10 03 00", "0A0B0C0D0E", 32)]
        [InlineData("10 02 10 10 FF 09 01 02 03 04 05 06 07 08 10 03 00", "010 030405060708", 9)]
        public void NetworkFramesUndoDleDoublingAndEndAtTheRealDleEtx(string frame, string id, int command)
        {
            Scan scan = new Scan(Harness.Bytes(frame), Scan.Protocols.Network, null);
            Assert.Equal(id, scan.Data);
            Assert.Equal(command, scan.Command);
        }

        [Fact]
        public void NetworkFrameKeepsWhatFollowsItsCheckByte()
        {
            // The 00 after 10 03 is the check byte, and only the 10 02 after it is handed on.
            Scan scan = new Scan(Harness.Bytes("10 02 01 FF 20 0A 0B 0C 0D 0E 10 03 00 10 02"), Scan.Protocols.Network, null);
            Assert.Equal(new byte[] { 0x10, 0x02 }, scan.DataFromOtherBuffer);
        }

        /// <summary>
        /// The first row has no 10 02 start, the second has no 10 03 end, and the third holds only
        /// the two markers.
        /// </summary>
        [Theory]
        [InlineData("20 0A 0B 0C 0D 0E 10 03 00")]
        [InlineData("10 02 01 FF 20 0A 0B 0C 0D")]
        [InlineData("10 02 10 03")]
        public void FrameWithoutStartOrEndIsRejected(string frame)
        {
            Assert.Throws<Scan.NoStartOrEndException>(() => new Scan(Harness.Bytes(frame), Scan.Protocols.Network, null));
        }

        /// <summary>
        /// The first two characters are the command in hex. With 0x1A an odd-length id such as
        /// 1234567 loses its last character. With 0x13 an odd-length id is kept, while the even
        /// 123456 drops to 12345.
        /// </summary>
        [Theory]
        [InlineData("1A1234567", "123456", 0x1A)]
        [InlineData("1A123456", "123456", 0x1A)]
        [InlineData("13123456", "12345", 0x13)]
        [InlineData("131234567", "1234567", 0x13)]
        public void Vl57DropsTheOddCharacterExceptFor2DCodes(string read, string id, int command)
        {
            Scan scan = new Scan(Encoding.ASCII.GetBytes(read + "\r"), Scan.Protocols.Ascii, Named("VL57"));
            Assert.Equal(id, scan.Data);
            Assert.Equal(command, scan.Command);
        }

        /// <summary>
        /// P1 and P2 are stripped and give 128 and 64 when four characters follow, while P1ABC
        /// keeps its prefix and gets 19. Plain reads of 10 and 15 characters give 32 and 23. The
        /// \rXY tail checks that bytes after the carriage return are passed on.
        /// </summary>
        [Theory]
        [InlineData("P1ABCD", "ABCD", 128)]
        [InlineData("P2ABCD", "ABCD", 64)]
        [InlineData("P1ABC", "P1ABC", 19)]
        [InlineData("0123456789", "0123456789", 32)]
        [InlineData("0123456789ABCDE", "0123456789ABCDE", 23)]
        public void AsciiReadsAreTypedByLengthThenPrefix(string read, string id, int command)
        {
            Scan scan = new Scan(Encoding.ASCII.GetBytes(read + "\rXY"), Scan.Protocols.Ascii, Named("LID650"));
            Assert.Equal(id, scan.Data);
            Assert.Equal(command, scan.Command);
            Assert.Equal(Encoding.ASCII.GetBytes("XY"), scan.DataFromOtherBuffer);
        }
    }
}
