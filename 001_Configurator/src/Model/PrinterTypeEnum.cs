/*
 * Printer model codes; the single member has code 1.
 */
using System.ComponentModel;
using QuameDex.Helper.Enums;

namespace Configurator.Model
{
  public enum PrinterTypeEnum : byte
  {
    [Description(@"CustomVKP80II")]
    CustomVKP80 = 1,
  }
}
