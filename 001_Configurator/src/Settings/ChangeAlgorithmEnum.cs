/*
 * Change algorithm codes 0x01 to 0x03, sent as one byte of PaymentSettings.
 */
using System.ComponentModel;

namespace Configurator.Settings
{
  public enum ChangeAlgorithmEnum : byte
  {
    [Description(@"На усмотрение м/п")]
    ByCoinAcceptor = 0x01,

    [Description(@"Минимум монет")]
    MinCoins = 0x02,

    [Description(@"Оптимальный")]
    Optimal = 0x03
  }
}
