/*
 * Validates and converts user-entered numbers; IsValidPrice and StringToDecimal accept either a
 * dot or a comma as the fraction mark by trying both replacements.
 */
using System;
using System.Text.RegularExpressions;

namespace Configurator
{
    public static class Helper
    {
        public static bool IsOnlyDigits(string value)
        {
            // An empty string matches, so it counts as only digits.
            Regex regex = new Regex(@"^[0-9]*$");
            return regex.IsMatch(value);
        }

        public static bool IsValidPrice(string value)
        {
            try
            {
                decimal.Parse(value.Replace(",", "."));
            }
            catch
            {
                try
                {
                    decimal.Parse(value.Replace(".", ","));
                }
                catch
                {
                    return false;
                }
            }

            // Finds the dot, else the comma; more than two characters after it fails, so "12.34"
            // passes (mark at 2, length 5) and "12.345" does not (2 < 3).
            int point = value.IndexOf(".");
            if (point == -1)
                point = value.IndexOf(",");
            if (point != -1)
                if (point < value.Length - 3)
                    return false;

            return true;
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
