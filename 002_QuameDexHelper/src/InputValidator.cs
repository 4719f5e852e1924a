/*
 * Validates user input for a single clock time and for a start-end working-hours range within one
 * day.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using QuameDex.Helper;

namespace QuameDex.Helper
{
    /// <summary>
    /// Статический класс утилит для работы с вводом пользователя
    /// </summary>
    public static class InputValidator
    {
        /// <summary>
        /// Проверяет строку на соотвествиие формату времени
        /// </summary>
        /// <param name="value">Строка для проверки</param>
        /// <returns>True, если строка соотвествует формату, в противно случае - False</returns>
        public static bool IsValidTime(string value)
        {
            // Matches the whole string as two-digit hours 00 to 23 and minutes 00 to 59:
            // "07:45" passes, while "7:45", "24:00" and "07:45x" fail.
            Regex regex = new Regex(@"^([0-1]\d|2[0-3])(:[0-5]\d)$");
            return regex.IsMatch(value);
        }

        /// <summary>
        /// Проверяет строку на соотвествие формату периода времени
        /// </summary>
        /// <param name="value">Строка для проверки</param>
        /// <returns>True, если строка соотвествует формату, в противном случае - False</returns>
        public static bool IsValidWorkTime(string value)
        {
            // A null value, or a time that DateTime.Parse rejects, throws inside this block and
            // ends in false.
            try
            {
                int index = value.IndexOf("-");

                if (index != -1)
                {
                    string startTime = value.Substring(0, index);

                    string endTime = value.Substring(index + 1, value.Length - index - 1);

                    if (IsValidTime(startTime) && IsValidTime(endTime))
                    {
                        // Both times are placed on the same fixed day-first date, read with the
                        // Russian culture, only so they can be compared; the end must be strictly
                        // later, so "09:00-09:00" and "22:00-06:00" are rejected.
                        DateTime startDateTime = DateTime.Parse("16.07.1988 " + startTime, CultureInfo.GetCultureInfo("ru-RU"));

                        DateTime endDateTime = DateTime.Parse("16.07.1988 " + endTime, CultureInfo.GetCultureInfo("ru-RU"));

                        return endDateTime > startDateTime;
                    }
                }
            }
            catch
            {
            }
            return false;
        }
    }
}
