/*
 * Display model codes, written as one byte by HardwareSettings.
 */
using System.ComponentModel;
using QuameDex.Helper.Enums;

namespace Configurator.Model
{
  public enum DisplayTypeEnum : byte
  {
    [Description(@"Модель #1")]
    Model1 = 1,
  }
}
