/*
 * Validates a received frame and extracts its payload: two start bytes, a 16-bit payload length
 * high byte first, the payload, and a two-byte CRC over the length field and payload.
 */
using System.Linq;

namespace Configurator.Interface
{
  public static class ResponseParser
  {
    static readonly byte[] START_BYTES = { 0xB6, 0x29 };

    public static bool IsValid(byte[] response)
    {
      if (response.Length < 7)
        return false;

      if ((response[0] != START_BYTES[0]) || (response[1] != START_BYTES[1]))
        return false;

      int length = response[2];
      length <<= 8;
      length |= response[3];

      if ((response.Length - 6) != length)
        return false;

      var checkSum = CRC16CCITT.ComputeCheckSumBytes(response.Skip(2).Take(response.Length - 4).ToArray());
      // The last two bytes must match the checksum in ComputeCheckSumBytes order.
      if ((checkSum[0] != response[response.Length - 2]) || (checkSum[1] != response[response.Length - 1]))
        return false;

      return true;
    }

    public static byte[] GetData(byte[] response)
    {
      // Performs no checks; call IsValid first.
      return response.Skip(4).Take(response.Length - 6).ToArray();
    }
  }
}
