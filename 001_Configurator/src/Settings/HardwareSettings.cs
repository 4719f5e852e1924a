/*
 * Hardware section of the device settings: display, card reader and outer controller, each with an
 * enable flag, a model, a port and one extra field. The byte-array constructor reads 13 field
 * bytes, while ToBytesArray writes the SettingsType.Hardware tag first and then the same 13
 * fields, 14 bytes in all. SelfValidation checks that enabled devices do not share a port.
 */
using System.Collections.Generic;
using System.Linq;
using Configurator.Interface;
using Configurator.Model;
using OuterControllerTypeEnum = QuameDex.Helper.Enums.OuterControllerTypeEnum;

namespace Configurator.Settings
{
  public class HardwareSettings
  {
    public bool Display { get; set; }
    public DisplayTypeEnum DisplayType { get; set; }
    public PortEnum DisplayPort { get; set; }
    public byte DisplayTime { get; set; }

    public bool CardReader { get; set; }
    public CardReaderTypeEnum CardReaderType { get; set; }
    public PortEnum CardReaderPort { get; set; }
    public ushort CardReaderReserved { get; set; }

    public bool OuterController { get; set; }
    public OuterControllerTypeEnum OuterControllerType { get; set; }
    public PortEnum OuterControllerPort { get; set; }
    public byte OuterControllerMode { get; set; }


    public HardwareSettings() { }

    /// <summary>
    /// Expects the fields without the tag byte; an array shorter than 13 bytes throws
    /// IndexOutOfRangeException.
    /// </summary>
    public HardwareSettings(byte[] array)
      : this()
    {
      int i = 0;
      // Only 1 enables a device; 0, 2 or any other value reads as off.
      Display = array[i++] == 1;
      DisplayType = (DisplayTypeEnum)array[i++];
      DisplayPort = (PortEnum)array[i++];
      DisplayTime = array[i++];

      CardReader = array[i++] == 1;
      CardReaderType = (CardReaderTypeEnum)array[i++];
      CardReaderPort = (PortEnum)array[i++];
      // Low byte first: bytes 0x34, 0x12 give 0x1234.
      CardReaderReserved = (ushort)(array[i++]);
      CardReaderReserved |= (ushort)(array[i++] << 8);

      OuterController = array[i++] == 1;
      OuterControllerType = (OuterControllerTypeEnum)array[i++];
      OuterControllerPort = (PortEnum)array[i++];
      OuterControllerMode = array[i++];
    }

    public bool SelfValidation()
    {
      // Only ports of enabled devices are collected; for example, a display on COM1 with a
      // disabled card reader also on COM1 passes, but an enabled outer controller on COM1 fails.
      var list = new List<PortEnum>();
      if (Display) list.Add(DisplayPort);
      if (CardReader && list.Contains(CardReaderPort)) return false;
      if (CardReader) list.Add(CardReaderPort);
      // The outer controller's port is not added, since no later device is checked against it.
      if (OuterController && list.Contains(OuterControllerPort)) return false;
      return true;
    }

    public byte[] ToBytesArray()
    {
      return new List<byte>
      {
        (byte)SettingsType.Hardware,
        (byte)(Display ? 1 : 0),
        (byte)DisplayType,
        (byte)DisplayPort,
        DisplayTime,

        (byte)(CardReader ? 1 : 0),
        (byte)CardReaderType,
        (byte)CardReaderPort,
        (byte)CardReaderReserved,
        (byte)(CardReaderReserved>>8),

        (byte)(OuterController ? 1 : 0),
        (byte)OuterControllerType,
        (byte)OuterControllerPort,
        OuterControllerMode
      }.ToArray();
    }
  }
}
