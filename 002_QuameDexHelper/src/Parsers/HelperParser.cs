/*
 * Two yes/no checks: only ASCII digits, and whether DateTime.Parse with the current culture
 * accepts the text.
 */
using System;
using System.Text.RegularExpressions;

namespace QuameDex.Helper.Parsers
{
    public static class HelperParser
    {
        public static bool IsOnlyDigits(string value)
        {
            // This check comes first because the pattern's * would otherwise match an empty
            // string.
            if (string.IsNullOrEmpty(value))
                return false;

            Regex regex = new Regex("^[0-9]*$");
            return regex.IsMatch(value);
        }

        public static bool IsDateTime(string value)
        {
            try
            {
                DateTime.Parse(value);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
