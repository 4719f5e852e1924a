/*
 * Holds one object per settings section; the properties have no initializers, so each starts at
 * its type's default.
 */
namespace Configurator.Settings
{
  public class Settings
  {
    public MainSettings Main { get; set; }
    public HardwareSettings Hardware { get; set; }
    public FiscalizationSettings Fiscalization { get; set; }
    public PaymentSettings PaymentSettings { get; set; }
    public CashlessSettings CashlessSettings { get; set; }
  }
}
