/*
 * One-byte command codes, numbered consecutively from 0x10 to 0x17.
 */
namespace Configurator.Interface
{
  public enum Command : byte
  {
    ITS_YOU = 0x10,

    SET_SETTINGS = 0x11,
    RESET_SETTINGS = 0x12,
    LOAD_SETTINGS = 0x13,
    FORMAT_MEMORY = 0x14,
    SET_DATETIME = 0x15,
    SET_SERIAL = 0x16,

    DEVICE_INFO = 0x17
  }
}
