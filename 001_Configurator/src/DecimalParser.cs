/*
 * Parses decimal text typed with either a dot or a comma as the fraction mark, trying the current
 * culture with each mark in turn; IsDecimal reports whether that parse would succeed.
 */
using System;
using System.Globalization;

namespace Configurator
{
    public static class DecimalParser
    {
        public static decimal Parse(string value)
        {
            // decimal.MinValue marks failure, so text whose value is exactly that number is also
            // rejected.
            decimal retVal = decimal.MinValue;
            try
            {
                // Group separators are not allowed, so a comma is never read as one
                retVal = decimal.Parse(value.Replace(".", ","), NumberStyles.Number & ~NumberStyles.AllowThousands);
            }
            catch
            {
                // Null input also lands here and then in the exception below.
                try
                {
                    retVal = decimal.Parse(value.Replace(",", "."), NumberStyles.Number & ~NumberStyles.AllowThousands);
                }
                catch
                {
                }
            }

            if (retVal == decimal.MinValue)
                throw new ArgumentException("Значение не является числом");

            return retVal;
        }

        public static bool IsDecimal(string value)
        {
            try
            {
                DecimalParser.Parse(value);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
