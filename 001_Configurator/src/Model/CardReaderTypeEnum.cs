/*
 * Card reader model codes, stored as one byte in HardwareSettings.
 */
using System.ComponentModel;
using QuameDex.Helper.Enums;

namespace Configurator.Model
{
  public enum CardReaderTypeEnum : byte
  {
    [Description(@"Модель #1")]
    Model1 = 1,
  }
}
