/*
 * Requires a time to be exactly two-digit hours 00–23 and minutes 00–59, so "7:45" fails. A work
 * time is two such times joined by a hyphen with the end strictly later, so zero-length or
 * overnight spans like "22:00-06:00" fail, as do null and a space instead of the hyphen.
 */
using QuameDex.Helper;
using Xunit;

namespace Tests.QuameDexHelper
{
    public class InputValidatorTests
    {
        [Fact]
        public void TimesAreTwoDigitHoursAndMinutes()
        {
            Assert.True(InputValidator.IsValidTime("07:45"));
            Assert.True(InputValidator.IsValidTime("23:59"));
            Assert.False(InputValidator.IsValidTime("7:45"));
            Assert.False(InputValidator.IsValidTime("24:00"));
            Assert.False(InputValidator.IsValidTime("12:60"));
        }

        [Fact]
        public void WorkTimeEndsLaterThanItStarts()
        {
            Assert.True(InputValidator.IsValidWorkTime("08:00-20:00"));
            Assert.False(InputValidator.IsValidWorkTime("09:00-09:00"));
            Assert.False(InputValidator.IsValidWorkTime("22:00-06:00"));
            Assert.False(InputValidator.IsValidWorkTime("08:00-7:00"));
            Assert.False(InputValidator.IsValidWorkTime(null));
            Assert.False(InputValidator.IsValidWorkTime("08:00 20:00"));
            // Repeated under en-US to show the result does not depend on the thread culture.
            TestEnvironment.InCulture("en-US", () => Assert.True(InputValidator.IsValidWorkTime("08:00-20:00")));
        }
    }
}
