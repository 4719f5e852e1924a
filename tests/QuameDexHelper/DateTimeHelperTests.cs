/*
 * Checks the date texts of DateTimeHelper: unpadded day.month.year dates, Russian relative-time
 * texts, ping times, work-time ranges, day names, weekends and the today check. Several cases
 * build their input from the current clock, so guards skip the ones that would cross midnight.
 */
using System;
using System.Linq;
using QuameDex.Helper;
using Xunit;

namespace Tests.QuameDexHelper
{
    public class DateTimeHelperTests
    {
        [Fact]
        public void DatesAreDayMonthYearUnpadded()
        {
            // Day and month are not zero-padded, and the time of day is dropped.
            Assert.Equal("5.3.2024", DateTimeHelper.DateToString(new DateTime(2024, 3, 5, 23, 59, 0)));
            var today = DateTimeHelper.DateToString(DateTime.Now);
            Assert.Equal(today, DateTimeHelper.GetUpDate());
            Assert.Equal(today, DateTimeHelper.GetToDate());
        }

        [Fact]
        public void DateToMinutesAgoTexts()
        {
            var now = DateTime.Now;
            // A missing date reads as never.
            Assert.Equal("не было", DateTimeHelper.DateToMinutesAgo(null));
            // Minutes and hours are shown only within today: the cases that today's clock allows.
            if (now.TimeOfDay > TimeSpan.FromMinutes(15))
                Assert.Equal("10 мин. назад", DateTimeHelper.DateToMinutesAgo(now.AddMinutes(-10)));
            // The 5.5-hour guard leaves room for the five-hour case, and 61 minutes shows that a
            // little over an hour still reads as one hour.
            if (now.TimeOfDay > TimeSpan.FromHours(5.5))
            {
                Assert.Equal("1 час назад", DateTimeHelper.DateToMinutesAgo(now.AddMinutes(-61)));
                // Russian plural forms: 1 takes час, 3 takes часа and 5 takes часов.
                Assert.Equal("3 часа назад", DateTimeHelper.DateToMinutesAgo(now.AddHours(-3)));
                Assert.Equal("5 часов назад", DateTimeHelper.DateToMinutesAgo(now.AddHours(-5)));
            }
            Assert.Equal("вчера", DateTimeHelper.DateToMinutesAgo(now.AddDays(-1)));
            Assert.Equal("3 дня назад", DateTimeHelper.DateToMinutesAgo(now.AddDays(-3)));
            // Days follow the same forms: 21 and 31 take день like 1, and 25 takes дней.
            Assert.Equal("21 день назад", DateTimeHelper.DateToMinutesAgo(now.AddDays(-21)));
            Assert.Equal("25 дней назад", DateTimeHelper.DateToMinutesAgo(now.AddDays(-25)));
            Assert.Equal("31 день назад", DateTimeHelper.DateToMinutesAgo(now.AddDays(-31)));
            // At 32 days the text becomes месяц назад, and at 60 days it is очень давно.
            Assert.Equal("месяц назад", DateTimeHelper.DateToMinutesAgo(now.AddDays(-32)));
            Assert.Equal("очень давно", DateTimeHelper.DateToMinutesAgo(now.AddDays(-60)));
        }

        [Fact]
        public void PingTimeIsClockTodayYesterdayOrDaysAgo()
        {
            var today = DateTime.Today.AddHours(7).AddMinutes(5);
            // Today's times show as hours and minutes with leading zeros, yesterday shows as
            // вчера, and older times show as a count of days.
            Assert.Equal("07:05", DateTimeHelper.FormatPingDateTime(today));
            Assert.Equal("вчера", DateTimeHelper.FormatPingDateTime(today.AddDays(-1)));
            Assert.Equal("4 дн.наз.", DateTimeHelper.FormatPingDateTime(today.AddDays(-4)));
        }

        [Fact]
        public void NowIsWorkTimeReadsTheRange()
        {
            Assert.True(DateTimeHelper.NowIsWorkTime("00:00-23:59"));
            // Under en-US the same range must still parse.
            TestEnvironment.InCulture("en-US", () => Assert.True(DateTimeHelper.NowIsWorkTime("00:00-23:59")));
            // The one-hour range lies in the other half of the day from now, so the current time
            // is never inside it.
            Assert.False(DateTimeHelper.NowIsWorkTime(DateTime.Now.Hour < 12 ? "13:00-14:00" : "01:00-02:00"));
            // A range without the dash separator throws ArgumentException.
            Assert.Throws<ArgumentException>(() => DateTimeHelper.NowIsWorkTime("08:00 20:00"));
        }

        [Fact]
        public void DayNamesWeekendsAndToday()
        {
            var monday = new DateTime(2024, 1, 1);
            // Day names are two-letter Russian abbreviations, starting from the Monday built
            // above.
            Assert.Equal(new[] { "Пн", "Вт", "Ср", "Чт", "Пт", "Сб", "Вс" },
                new[] { 0, 1, 2, 3, 4, 5, 6 }.Select(d => DateTimeHelper.GetDayName(monday.AddDays(d))));
            // Only Saturday and Sunday count as holidays in that week.
            Assert.Equal(new[] { false, false, false, false, false, true, true },
                new[] { 0, 1, 2, 3, 4, 5, 6 }.Select(d => DateTimeHelper.IsHoliday(monday.AddDays(d))));

            Assert.True(DateTimeHelper.IsToday(DateTime.Now));
            Assert.False(DateTimeHelper.IsToday(DateTime.Now.AddDays(1)));
            // The same day a year ago is not today, so the year counts as well as the day and
            // month.
            Assert.False(DateTimeHelper.IsToday(DateTime.Now.AddYears(-1)));
        }
    }
}
