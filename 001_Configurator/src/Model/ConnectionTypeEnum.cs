/*
 * Connection type codes; unlike the other enums it is int-based.
 */
namespace Configurator.Model
{
  public enum ConnectionTypeEnum
  {
    WiFi = 1,
    GSM = 2
  }
}
