/*
 * Validation checks for text input plus a decimal parser; IsValidPrice and StringToDecimal try the
 * same two separator forms, so any price that IsValidPrice accepts also parses.
 */
using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace Configurator.Helpers
{
  public static class Helper
  {
    public static bool IsOnlyDigits(string value)
    {
      // The star quantifier lets an empty string count as digits only.
      var regex = new Regex("^[0-9]*$");
      return regex.IsMatch(value);
    }

    public static bool IsValidIpAddress(string value)
    {
      try
      {
        // Exactly three dots are required, so IPv6 text and short forms with fewer dots fail; a
        // null value throws here and the catch returns false.
        if (value.Count(x => x == '.') != 3)
          return false;
        IPAddress.Parse(value);
        return true;
      }
      catch
      {
      }
      return false;
    }

    public static bool IsValidPrice(string value)
    {
      try
      {
        decimal.Parse(value.Replace(",", "."));
      }
      catch
      {
        // If the first form fails to parse under the current culture, the other separator is
        // tried.
        try
        {
          decimal.Parse(value.Replace(".", ","));
        }
        catch
        {
          return false;
        }
      }
      var i = value.IndexOf(".");
      if (i == -1)
        i = value.IndexOf(",");
      // At most two digits may follow the separator: for "12.345" i is 2 and Length-3 is 3, so it
      // fails, while "12.34" passes.
      if (i != -1 && i < (value.Length - 3))
        return false;
      return true;
    }

    public static bool IsValidaDate(int day, int month, int year)
    {
      try
      {
        new DateTime(year, month, day);
        return true;
      }
      catch
      {
        return false;
      }
    }

    public static decimal StringToDecimal(string value)
    {
      try
      {
        return decimal.Parse(value.Replace(",", "."));
      }
      catch
      {
        try
        {
          return decimal.Parse(value.Replace(".", ","));
        }
        catch
        {
        }
      }
      throw new ArgumentException("Wrong value");
    }
  }
}
