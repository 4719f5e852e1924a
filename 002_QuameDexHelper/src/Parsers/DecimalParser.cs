/*
 * Parses decimal text written with either a dot or a comma as the separator. It tries a comma
 * first and then a dot, so whichever one the current culture accepts succeeds; group separators are
 * not allowed, so a comma is never read as one. IsDecimal turns any failure into false.
 */
using System;
using System.Globalization;

namespace QuameDex.Helper.Parsers
{
    public static class DecimalParser
    {
        public static decimal Parse(string value)
        {
            decimal result = decimal.MinValue;
            try
            {
                result = decimal.Parse(value.Replace(".", ","), NumberStyles.Number & ~NumberStyles.AllowThousands);
            }
            catch
            {
                try
                {
                    result = decimal.Parse(value.Replace(",", "."), NumberStyles.Number & ~NumberStyles.AllowThousands);
                }
                catch
                {
                }
            }
            // If both attempts fail, including a null value whose Replace throws, result still
            // holds the MinValue marker.
            if (result == decimal.MinValue)
                throw new ArgumentException("Значение не является числом");

            return result;
        }

        public static bool IsDecimal(string value)
        {
            try
            {
                Parse(value);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
