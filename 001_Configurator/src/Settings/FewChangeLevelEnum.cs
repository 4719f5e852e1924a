/*
 * Low-change threshold codes 0x01 to 0x07, stored in the last field byte of PaymentSettings; no
 * member has code zero, so a default-constructed PaymentSettings holds an unnamed value here.
 */
using System.ComponentModel;

namespace Configurator.Settings
{
  public enum FewChangeLevelEnum:byte
  {
    [Description(@"Меньше макс.кредита")]
    LessMaxCredit = 0x01,

    [Description(@"Меньше 100 рублей")]
    Less100 = 0x02,

    [Description(@"Меньше 250 рублей")]
    Less250 = 0x03,

    [Description(@"Меньше 500 рублей")]
    Less500 = 0x04,

    [Description(@"Меньше 25 монет")]
    Less25Coins = 0x05,

    [Description(@"Меньше 50 монет")]
    Less50Coins = 0x06,

    [Description(@"Меньше 75 монет")]
    Less75Coins = 0x07,
  }
}
