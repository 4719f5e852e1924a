/*
 * Fiscalization work mode codes 0x01 and 0x02 with display descriptions.
 */
using System.ComponentModel;
using Configurator.Interface;

namespace Configurator.Model
{
  public enum FiscalizationWorkModeTypeEnum : byte
  {
    [Description(@"Строгий")]
    Hard = 0x01,

    [Description(@"Нестрогий")]
    Agile = 0x02,
  }
}
