/*
 * Shared constants: a site host name and a default text encoding built from code page 866.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace Configurator.Helpers
{
  public static class Constants
  {
    public const string SITE = "www.vendor.example";
    public static readonly Encoding DefaultEncoding = Encoding.GetEncoding(866);
  }
}
