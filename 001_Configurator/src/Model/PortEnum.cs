/*
 * Port codes 0x01 to 0x07 for HardwareSettings device ports; SelfValidation compares these values
 * to catch two enabled devices sharing a port.
 */
using System.ComponentModel;

namespace Configurator.Model
{
  public enum PortEnum : byte
  {
    [Description(@"USB1")]
    USB1 = 0x01,

    [Description(@"USB2")]
    USB2 = 0x02,

    [Description(@"COM1")]
    COM1 = 0x03,

    [Description(@"COM2")]
    COM2 = 0x04,

    [Description(@"I/O, Display")]
    IO = 0x05,

    [Description(@"BUS2")]
    BUS2 = 0x06,

    [Description(@"AUDIT")]
    AUDIT = 0x07
    
  }
}
