using System;
using System.Text.RegularExpressions;

namespace Configurator
{
    public static class Helper
    {
        public static bool IsOnlyDigits(string value)
        {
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
            decimal res;
            try
            {
                res = decimal.Parse(value.Replace(",", "."));
                return res;
            }
            catch
            {
                try
                {
                    res = decimal.Parse(value.Replace(".", ","));
                    return res;
                }
                catch
                {
                }
            }

            throw new ArgumentException("Wrong value");
        }
    }
}
