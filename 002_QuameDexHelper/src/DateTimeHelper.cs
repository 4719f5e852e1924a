/*
 * Formats dates for Russian display and answers calendar questions about a date relative to the
 * local clock. Every method reads DateTime.Now or DateTime.Today itself, so each result depends on
 * the moment of the call and the machine time zone. The date strings use unpadded numbers.
 * NowIsWorkTime reads the same "start-end" time range that InputValidator.IsValidWorkTime checks.
 */
using System;
using System.Globalization;
using QuameDex.Helper;

namespace QuameDex.Helper
{
    /// <summary>
    /// Статический класс утилит для работы с датой и временем
    /// </summary>
    public static class DateTimeHelper
    {
        /// <summary>
        /// Возвращает дату сегодняшнего числа в строковом формате (dd.mm.yyyy)
        /// </summary>
        /// <returns>Строка с датой</returns>
        public static string GetUpDate()
        {
            // The day and month are not zero-padded: day 5 of month 3 gives "5.3." followed by the
            // year, not "05.03.".
            return DateTime.Now.Day.ToString() + "."
                + DateTime.Now.Month.ToString() + "."
                + DateTime.Now.Year.ToString();
        }

        /// <summary>
        /// Возвращает дату сегодняшнего числа в строковом формате (dd.mm.yyyy)
        /// </summary>
        /// <returns>Строка с датой</returns>
        public static string GetToDate()
        {
            // Returns the same string as GetUpDate.
            return DateTime.Now.Day.ToString() + "."
                + DateTime.Now.Month.ToString() + "."
                + DateTime.Now.Year.ToString();
        }

        /// <summary>
        /// Конвертирует дату в строковый формат (dd.mm.yyyy)
        /// </summary>
        /// <param name="date">Дата для конвертации</param>
        /// <returns>Строка с датой</returns>
        public static string DateToString(DateTime date)
        {
            // Same unpadded day.month.year layout as the two methods above, but for a given date.
            return date.Day.ToString() + "."
                + date.Month.ToString() + "."
                + date.Year.ToString();
        }

        /// <summary>
        /// Конвертирует дату в понятную строку, разницу с текущим временем
        /// </summary>
        /// <param name="datetime">Дата для конвертации</param>
        /// <returns>Строка с разницей между датой и текущим временем</returns>
        public static string DateToMinutesAgo(DateTime? datetime)
        {
            // A null date gives "не было".
            if (datetime == null)
            {
                return "не было";
            }

            // Минут прошло с момента последнего пинга

            int minutesAgo = (int)Math.Round(DateTime.Now.Subtract((DateTime)datetime).TotalMinutes);

            // Дата вчерашнего дня

            DateTime yesterday = DateTime.Now.AddDays(-1);

            // Вчера

            if (yesterday.Year == datetime.Value.Year
                && yesterday.Month == datetime.Value.Month
                && yesterday.Day == datetime.Value.Day)
            {
                // The yesterday check runs before the hour check, so any time on the previous
                // calendar day shows "вчера", even if only a few minutes have passed across
                // midnight.
                return "вчера";
            }

            // Больше 1 часа назад

            if (minutesAgo >= 60)
            {
                // Сегодня

                if (DateTime.Today.Year == datetime.Value.Year
                   && DateTime.Today.Month == datetime.Value.Month
                    && DateTime.Today.Day == datetime.Value.Day)
                {
                    // Reached with at least 60 minutes passed on the same day; integer division
                    // truncates, so 119 minutes count as 1 hour and hourAgo stays below 24.
                    int hourAgo = minutesAgo / 60;

                    string word = "часов";

                    // Russian plural forms: 1 and 21 take "час", 2 to 4 and 22 to 24 take "часа",
                    // and all others take "часов"; for example 3 gives "3 часа назад" and 5 gives
                    // "5 часов назад".
                    if (hourAgo == 1 || hourAgo == 21)
                    {
                        word = "час";
                    }

                    if ((hourAgo >= 2 && hourAgo <= 4)
                        || (hourAgo >= 22 && hourAgo <= 24))
                    {
                        word = "часа";
                    }

                    return String.Format("{0} {1} назад", hourAgo, word);
                }

                // Counts calendar days between the date's midnight and today's, so the time of day
                // does not matter; only past dates arrive here, because a future time gives a
                // negative minutesAgo and falls to the minutes text.
                int daysAgo = (int)Math.Round(DateTime.Today.Subtract(new DateTime(datetime.Value.Year, datetime.Value.Month, datetime.Value.Day)).TotalDays);

                // From 32 to 59 days shows "месяц назад" and 60 or more shows "очень давно";
                // exactly 31 falls through to "31 день назад".
                if (daysAgo > 31 && daysAgo < 60)
                {
                    return "месяц назад";
                }

                if (daysAgo >= 60)
                {
                    return "очень давно";
                }

                // Here daysAgo lies between 2 and 31: 21 and 31 take "день", 2 to 4 and 22 to 24
                // take "дня", and the rest take "дней", so 25 gives "25 дней назад".
                string dayWord = "дней";

                if (daysAgo == 21 || daysAgo == 31)
                {
                    dayWord = "день";
                }

                if (daysAgo == 2 || daysAgo == 3 || daysAgo == 4 || daysAgo == 22 || daysAgo == 23 || daysAgo == 24)
                {
                    dayWord = "дня";
                }

                return String.Format("{0} {1} назад", daysAgo, dayWord);
            }

            // Меньше 1 часа назад
            return minutesAgo.ToString() + " мин. назад";
        }

        /// <summary>
        /// Конвертирует дату пинга в строку
        /// </summary>
        /// <returns>Строка для отображения времени последнего пинга</returns>
        /// <param name="datetime">Дата</param>
        public static string FormatPingDateTime(DateTime datetime)
        {
            if (datetime.Year == DateTime.Now.Year 
                && datetime.Month == DateTime.Now.Month
                && datetime.Day == DateTime.Now.Day)
            {
                // A time on the current day shows only its 24-hour clock time, such as "14:05".
                return datetime.ToString("HH:mm");
            }

            // Дата вчерашнего дня

            DateTime yesterday = DateTime.Now.AddDays(-1);

            if (yesterday.Year == datetime.Year
                && yesterday.Month == datetime.Month
                && yesterday.Day == datetime.Day)
            {
                return "вчера";
            }

            // Counts whole calendar days back from today; a date after tomorrow gives a negative
            // number, so two days ahead reads "-2 дн.наз.".
            int daysAgo = (int)Math.Round(DateTime.Today.Subtract(new DateTime(datetime.Year, datetime.Month, datetime.Day)).TotalDays);

            return String.Format("{0} дн.наз.", daysAgo);
        }

        /// <summary>
        /// Проверяет, что сейчас время работы автомата
        /// </summary>
        /// <returns>True, если сейчас время работы автомата</returns>
        /// <param name="workTime">Время работы</param>
        public static bool NowIsWorkTime(string workTime)
        {
            // The range must contain "-" and is split at the first dash, so "08:00-20:00" gives
            // "08:00" and "20:00"; without a dash the method throws ArgumentException.
            int index = workTime.IndexOf("-");

            if (index != -1)
            {
                string startTime = workTime.Substring(0, index);

                string endTime = workTime.Substring(index + 1, workTime.Length - index - 1);

                // Builds "dd.MM.yyyy HH:mm" for today and parses it with the Russian culture,
                // which reads the dotted day-first order whatever the current culture is.
                DateTime startDateTime = DateTime.Parse(DateTime.Now.Day.ToString("D2")
                    + "." + DateTime.Now.Month.ToString("D2")
                    + "." + DateTime.Now.Year.ToString("D4") + " " + startTime, CultureInfo.GetCultureInfo("ru-RU"));


                DateTime endDateTime = DateTime.Parse(DateTime.Now.Day.ToString("D2")
                    + "." + DateTime.Now.Month.ToString("D2")
                    + "." + DateTime.Now.Year.ToString("D4") + " " + endTime, CultureInfo.GetCultureInfo("ru-RU"));

                // Both ends are inclusive at the moment parsed: with "08:00-20:00", 20:00:00
                // counts as work time but 20:00:30 does not; a range whose start is later than its
                // end, such as "22:00-06:00", never matches.
                if (startDateTime <= DateTime.Now && DateTime.Now <= endDateTime)
                {
                    return true;
                }
            }
            else
            {
                throw new ArgumentException("Неверный формат времени работы");
            }
            return false;
        }

        /// <summary>
        /// Возвращает русское название дня (короткое)
        /// </summary>
        /// <returns>Строка с днем недели</returns>
        /// <param name="datetime">Дата</param>
        public static string GetDayName(DateTime datetime)
        {
            // Maps each day to its two-letter Russian abbreviation; the default branch is hit only
            // by values outside DayOfWeek.
            switch (datetime.DayOfWeek)
            {
                case DayOfWeek.Friday: return "Пт";
                case DayOfWeek.Monday: return "Пн";
                case DayOfWeek.Saturday: return "Сб";
                case DayOfWeek.Sunday: return "Вс";
                case DayOfWeek.Thursday: return "Чт";
                case DayOfWeek.Tuesday: return "Вт";
                case DayOfWeek.Wednesday: return "Ср";
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Возвращает true, если указанный день - выходной
        /// </summary>
        /// <param name="datetime">Дата</param>
        /// <returns>True, если указанный день - выходной</returns>
        public static bool IsHoliday(DateTime datetime)
        {
            // Only Saturday and Sunday count; public holidays are not considered.
            if (datetime.DayOfWeek == DayOfWeek.Saturday)
            {
                return true;
            }
            if (datetime.DayOfWeek == DayOfWeek.Sunday)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Возвращает true, если указанный день - сегодня
        /// </summary>
        /// <param name="datetime">Дата</param>
        /// <returns>True, если указанный день - сегодня</returns>
        public static bool IsToday(DateTime datetime)
        {
            // Compares year, month and day with the local clock; the Kind of the argument is not
            // converted first.
            if (DateTime.Now.Year == datetime.Year)
            {
                if (DateTime.Now.Month == datetime.Month)
                {
                    if (DateTime.Now.Day == datetime.Day)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
