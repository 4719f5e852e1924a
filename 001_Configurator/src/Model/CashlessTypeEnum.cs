/*
 * Cashless mode codes stored as bytes; None is zero.
 */
namespace Configurator.Model
{
  public enum CashlessTypeEnum : byte
  {
    None = 0,
    MDB = 1,
    MPOS = 2,
  }
}
