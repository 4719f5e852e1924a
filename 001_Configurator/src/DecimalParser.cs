using System;

namespace Configurator
{
    public static class DecimalParser
    {
        public static decimal Parse(string value)
        {
            decimal retVal = decimal.MinValue;
            try
            {
                retVal = decimal.Parse(value.Replace(".", ","));
            }
            catch
            {
                try
                {
                    retVal = decimal.Parse(value.Replace(",", "."));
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
