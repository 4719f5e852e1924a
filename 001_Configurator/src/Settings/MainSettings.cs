/*
 * Main section of the device settings: two manufacturer and machine pairs, protocol, audit,
 * sale-event capture, work mode, point position and factor. The constructor reads 12 field bytes,
 * with 16-bit machine numbers low byte first; ToBytesArray writes the SettingsType.Main tag and
 * then the same fields, 13 bytes in all. SelfValidation enforces required choices and protocol
 * combinations.
 */
using System.Collections.Generic;
using System.Linq;
using Configurator.Interface;
using QuameDex.Helper.Enums;

namespace Configurator.Settings
{
  public class MainSettings
  {
    public VendingMachineManufacturerEnum Manufacturer { get; set; }
    public ushort VendingMachine { get; set; }
    public VendingMachineManufacturerEnum Manufacturer2 { get; set; }
    public ushort VendingMachine2 { get; set; }
    public ProtocolTypeEnum Protocol { get; set; }
    public AuditTypeEnum Audit { get; set; }
    public SaleEventCatchTypeEnum SaleEventCatch { get; set; }
    public WorkModeTypeEnum WorkMode { get; set; }

    public byte PointPosition { get; set; }
    public byte Factor { get; set; }

    public MainSettings() { }

    /// <summary>
    /// Expects the fields without the tag byte; fewer than 12 bytes throws
    /// IndexOutOfRangeException.
    /// </summary>
    public MainSettings(byte[] array) : this()
    {
      int i = 0;
      Manufacturer = (VendingMachineManufacturerEnum)array[i++];
      // Low byte first: bytes 0x2C, 0x01 give 300.
      VendingMachine = (ushort)(array[i++]);
      VendingMachine |= (ushort)(array[i++] << 8);
      Manufacturer2 = (VendingMachineManufacturerEnum)array[i++];
      VendingMachine2 = (ushort)(array[i++]);
      VendingMachine2 |= (ushort)(array[i++] << 8);

      Protocol = (ProtocolTypeEnum)array[i++];
      Audit = (AuditTypeEnum)array[i++];
      SaleEventCatch = (SaleEventCatchTypeEnum)array[i++];
      WorkMode = (WorkModeTypeEnum)array[i++];

      PointPosition = array[i++];
      Factor = array[i++];
    }

    public bool SelfValidation()
    {
      // Manufacturer2 and WorkMode are not checked; only the first manufacturer must be set.
      if (Manufacturer == VendingMachineManufacturerEnum.None) return false;
      if (Protocol == ProtocolTypeEnum.None) return false;
      if (SaleEventCatch == SaleEventCatchTypeEnum.None) return false;
      // Both MDB protocols require EventInBus; for example, Protocol MDB with SaleEventCatch Audit
      // fails here, before the audit rule is reached.
      if ((Protocol == ProtocolTypeEnum.MDB) && (SaleEventCatch != SaleEventCatchTypeEnum.EventInBus)) return false;
      if ((Protocol == ProtocolTypeEnum.ExecutiveMDB) && (SaleEventCatch != SaleEventCatchTypeEnum.EventInBus)) return false;
      // Capturing sales via Audit needs an audit type other than None.
      if ((SaleEventCatch == SaleEventCatchTypeEnum.Audit) && Audit == AuditTypeEnum.None) return false;
      return true;
    }

    public byte[] ToBytesArray()
    {
      return new List<byte>
      {
        (byte)SettingsType.Main,
        (byte)Manufacturer,
        (byte)VendingMachine,
        (byte)(VendingMachine>>8),
        (byte)Manufacturer2,
        (byte)VendingMachine2,
        (byte)(VendingMachine2>>8),
        (byte)Protocol,
        (byte)Audit,
        (byte)SaleEventCatch,
        (byte)WorkMode,
        PointPosition,
        Factor
      }.ToArray();
    }
  }
}
