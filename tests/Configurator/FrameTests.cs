/*
 * Checks frames built by CommandGenerator against ResponseParser, covering validity, data
 * extraction, the checksum and the length check.
 */
using System.Linq;
using System.Text;
using Configurator.Interface;
using Xunit;

namespace Tests.Configurator
{
    public class FrameTests
    {
        [Fact]
        public void CommandFrameIsValidAndOpensToCommandAndData()
        {
            var data = new byte[] { 0x01, 0x02, 0xFF };
            var frame = CommandGenerator.GetCommand(Command.DEVICE_INFO, data);

            Assert.True(ResponseParser.IsValid(frame));
            // GetData returns the command code, here 0x17 for DEVICE_INFO, followed by the data
            // bytes.
            Assert.Equal(new byte[] { 0x17, 0x01, 0x02, 0xFF }, ResponseParser.GetData(frame));

            // Flipping bit 0x10 in any single byte, whether header, length, data or checksum, must
            // make the frame invalid.
            for (int i = 0; i < frame.Length; i++)
            {
                var changed = (byte[])frame.Clone();
                changed[i] ^= 0x10;
                Assert.False(ResponseParser.IsValid(changed), "byte " + i);
            }
        }

        [Fact]
        public void CheckSumIsCrc16CcittLowByteFirst()
        {
            // "123456789" is the standard CRC check input; the expected sum 0x29B1 is stored as
            // 0xB1, 0x29.
            Assert.Equal(new byte[] { 0xB1, 0x29 }, CRC16CCITT.ComputeCheckSumBytes(Encoding.ASCII.GetBytes("123456789")));
        }

        [Fact]
        public void DeviceResponseWrittenByHandOpensToStatusAndData()
        {
            // This response is written byte by byte rather than built by CommandGenerator, so the
            // parser is checked on a frame it did not produce.
            var response = new byte[] { 0xB6, 0x29, 0x00, 0x03, 0x00, 0x41, 0x42, 0xAB, 0xDC };

            Assert.True(ResponseParser.IsValid(response));
            Assert.Equal(new byte[] { 0x00, 0x41, 0x42 }, ResponseParser.GetData(response));
        }

        [Fact]
        public void FrameWhoseLengthFieldDisagreesWithItsSizeIsRefused()
        {
            var frame = CommandGenerator.GetCommand(Command.SET_SERIAL, new byte[] { 1, 2 });

            // One extra or one missing byte makes the size disagree with the length field.
            Assert.False(ResponseParser.IsValid(frame.Concat(new byte[] { 0 }).ToArray()));
            Assert.False(ResponseParser.IsValid(frame.Take(frame.Length - 1).ToArray()));
            Assert.False(ResponseParser.IsValid(CommandGenerator.GetCommand(Command.ITS_YOU).Take(6).ToArray()));
        }
    }
}
