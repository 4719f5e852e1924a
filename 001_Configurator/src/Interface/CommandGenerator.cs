/*
 * Builds outgoing command frames: a fixed two-byte start marker, a big-endian length, the command
 * byte, any data, and a checksum over everything after the marker.
 */
using System.Collections.Generic;
using System.Linq;
namespace Configurator.Interface
{
    public static class CommandGenerator
    {
        static readonly byte[] START_BYTES = new byte[] { 0xB6, 0x29 };
        public static byte[] GetCommand(Command command)
        {
            // Passes an empty data array, so the frame carries a length of 1 for the command byte
            // alone.
            return GetCommand(command, new byte[0]);
        }

        public static byte[] GetCommand(Command command, byte[] data)
        {
            List<byte> commandList = new List<byte>();
            commandList.AddRange(START_BYTES);

            int length = data.Length + 1; //сумма длины данных и байта команды
            // Example: 3 data bytes give length 4, so h is 0x00 and l is 0x04; 300 data bytes give
            // 301 = 0x012D, so h is 0x01 and l is 0x2D.
            byte l = (byte)(length & 255);
            length >>= 8;
            byte h = (byte)(length & 255);

            // The high byte goes first, so the length is sent big-endian.
            commandList.Add(h);
            commandList.Add(l);

            commandList.Add((byte)command);

            if (data.Length != 0)
            {
                commandList.AddRange(data);
            }

            // Skip(2) leaves out the start bytes, so the checksum covers only the length, command
            // and data.
            var checkSumBytes = CRC16CCITT.ComputeCheckSumBytes(commandList.Skip(2).ToArray());
            commandList.AddRange(checkSumBytes);

            return commandList.ToArray();
        }
    }
}
