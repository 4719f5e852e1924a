/*
 * Splits comma-separated contact strings into trimmed items. Phone numbers also lose dashes,
 * parentheses and spaces, and lose one leading 8.
 */
using System;

namespace QuameDex.Helper.Parsers
{
    /// <summary>
    /// Статический класс утилит для работы с телефонными номерами и e-mail
    /// </summary>
    public static class ContactsParser
    {
        /// <summary>
        /// Конвертирует строку c адресами e-mail в массив отдельных адресов
        /// </summary>
        /// <param name="source">Строка с адресами</param>
        /// <returns>Массив адресов</returns>
        public static string[] GetEmails(string source)
        {
            // Null or empty input gives null, not an empty array, so callers must check for null;
            // blank items between commas stay, so "a@x, ,b@x" gives three entries, the middle one
            // empty.
            if(String.IsNullOrEmpty(source))
            {
                return null;
            }
            string[] result = source.Split(',');
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = result[i].Trim();
            }
            return result;
        }

        /// <summary>
        /// Конвертирует строку c телефонными номерами в массив отдельных номеров
        /// </summary>
        /// <param name="source">Строка с телефонными номерами</param>
        /// <returns>Массив телефонных номеров</returns>
        public static string[] GetPhones(string source)
        {
            // The source must not be null; an empty string gives a single empty entry.
            string[] result = source.Split(',');
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = result[i].Trim();
                result[i] = result[i].Replace("-", String.Empty).Replace("(", String.Empty).Replace(")",  String.Empty).Replace(" ", String.Empty);
                // Only one leading 8 is removed: " 8 (900) 123-45-67" becomes "89001234567" after
                // cleaning and then "9001234567".
                if (result[i].StartsWith("8"))
                {
                    result[i] = result[i].Substring(1,  result[i].Length - 1);
                }
            }
            return result;
        }
    }
}
