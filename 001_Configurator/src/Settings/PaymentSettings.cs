/*
 * Payment section of the device settings: eight AllowedBill flags, credit limit and timeout, sale
 * and change options, change algorithm and low-change behaviour. The constructor reads 17 field
 * bytes; ToBytesArray writes the SettingsType.Payment tag and then the same fields, 18 bytes in
 * all. Flags read any nonzero byte as true, unlike HardwareSettings, which needs exactly 1; both
 * write 1 or 0.
 */
using System.Collections.Generic;
using System.Linq;

namespace Configurator.Settings
{
  public class PaymentSettings
  {
    public bool AllowedBill10 { get; set; }
    public bool AllowedBill50 { get; set; }
    public bool AllowedBill100 { get; set; }
    public bool AllowedBill200 { get; set; }
    public bool AllowedBill500 { get; set; }
    public bool AllowedBill1000 { get; set; }
    public bool AllowedBill2000 { get; set; }
    public bool AllowedBill5000 { get; set; }

    public ushort MaxCredit { get; set; }
    public ushort CreditTimeout { get; set; }
    public bool MultiSale { get; set; }
    public bool ChangeWithoutSale { get; set; }
    public ChangeAlgorithmEnum ChangeAlgorithm { get; set; }
    public bool TurnOffBillValidatorFewChange { get; set; }
    public FewChangeLevelEnum FewChangeLevel { get; set; }

    public PaymentSettings() { }

    /// <summary>
    /// Expects the fields without the tag byte; fewer than 17 bytes throws
    /// IndexOutOfRangeException.
    /// </summary>
    public PaymentSettings(byte[] array)
      : this()
    {
      int i = 0;
      AllowedBill10 = array[i++] != 0;
      AllowedBill50 = array[i++] != 0;
      AllowedBill100 = array[i++] != 0;
      AllowedBill200 = array[i++] != 0;
      AllowedBill500 = array[i++] != 0;
      AllowedBill1000 = array[i++] != 0;
      AllowedBill2000 = array[i++] != 0;
      AllowedBill5000 = array[i++] != 0;

      // 16-bit values are low byte first: a MaxCredit of 500 (0x01F4) travels as 0xF4, 0x01.
      MaxCredit = (ushort)(array[i++]);
      MaxCredit |= (ushort)(array[i++] << 8);
      CreditTimeout = (ushort)(array[i++]);
      CreditTimeout |= (ushort)(array[i++] << 8);

      MultiSale = array[i++] != 0;
      ChangeWithoutSale = array[i++] != 0;
      // Enum bytes are cast without a range check, so unnamed codes are kept as they are and
      // written back unchanged.
      ChangeAlgorithm = (ChangeAlgorithmEnum)array[i++];
      TurnOffBillValidatorFewChange = array[i++] != 0;
      FewChangeLevel = (FewChangeLevelEnum)array[i++];
    }

    public bool SelfValidation()
    {
      // No checks are made: every combination passes.
      return true;
    }

    public byte[] ToBytesArray()
    {
      return new List<byte>
      {
        (byte)SettingsType.Payment,
        (byte)(AllowedBill10 ? 1 : 0),
        (byte)(AllowedBill50 ? 1 : 0),
        (byte)(AllowedBill100 ? 1 : 0),
        (byte)(AllowedBill200 ? 1 : 0),
        (byte)(AllowedBill500 ? 1 : 0),
        (byte)(AllowedBill1000 ? 1 : 0),
        (byte)(AllowedBill2000 ? 1 : 0),
        (byte)(AllowedBill5000 ? 1 : 0),

        (byte)MaxCredit,
        (byte)(MaxCredit>>8),
        (byte)CreditTimeout,
        (byte)(CreditTimeout>>8),

        (byte)(MultiSale ? 1 : 0),
        (byte)(ChangeWithoutSale ? 1 : 0),
        (byte)ChangeAlgorithm,
        (byte)(TurnOffBillValidatorFewChange ? 1 : 0),
        (byte)FewChangeLevel
      }.ToArray();
    }
  }
}
