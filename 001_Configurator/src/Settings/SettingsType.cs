/*
 * Tag byte that each section's ToBytesArray writes first; code 0x02 is unassigned.
 */
namespace Configurator.Settings
{
  public enum SettingsType : byte
  {
    Main = 0x00,
    Hardware = 0x01,
    Fiscalization = 0x03,
    Payment = 0x04,
    Cashless = 0x05,
  }
}
