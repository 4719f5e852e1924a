/*
 * Table-driven CRC-16 with polynomial 0x1021, initial value 0xFFFF, no reflection and no final
 * XOR; the static constructor fills the 256-entry table once, and ComputeCheckSumBytes returns the
 * result as two bytes.
 */
using System;

namespace Configurator.Interface
{
  public static class CRC16CCITT
  {
    const ushort POLY = 0x1021;
    static ushort[] table { get; set; }
    static ushort initialValue { get; set; }

    static CRC16CCITT()
    {
      table = new ushort[256];
      initialValue = 0XFFFF;
      ushort temp, a;
      for (int i = 0; i < table.Length; ++i)
      {
        temp = 0;
        a = (ushort)(i << 8);
        for (int j = 0; j < 8; ++j)
        {
          if (((temp ^ a) & 0x8000) != 0)
          {
            temp = (ushort)((temp << 1) ^ POLY);
          }
          else
          {
            temp <<= 1;
          }
          a <<= 1;
        }
        table[i] = temp;
      }
    }

    public static byte[] ComputeCheckSumBytes(byte[] bytes)
    {
      var crc = ComputeCheckSum(bytes);
      // BitConverter uses machine byte order, so on little-endian hosts the low byte comes first.
      return BitConverter.GetBytes(crc);
    }

    private static ushort ComputeCheckSum(byte[] bytes)
    {
      ushort crc = initialValue;
      for (int i = 0; i < bytes.Length; ++i)
      {
        // Each step indexes the table with the high byte of crc XOR the input byte; empty input
        // returns 0xFFFF.
        crc = (ushort)((crc << 8) ^ table[((crc >> 8) ^ (0xff & bytes[i]))]);
      }
      return crc;
    }
  }
}
