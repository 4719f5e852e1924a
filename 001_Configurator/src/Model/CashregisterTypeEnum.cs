/*
 * Cash register model codes; Description attributes hold display text.
 */
using System.ComponentModel;

namespace Configurator.Model
{
  public enum CashregisterTypeEnum : byte
  {
    [Description(@"Терминал-ФА")]
    TerminalFA = 1,

    [Description(@"PAYONLINE-01-ФА")]
    PayOnline01FA = 2,
  }
}
