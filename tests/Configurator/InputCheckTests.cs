/*
 * Checks the input helpers in Configurator.Helper and in Configurator.Helpers.Helper, imported as
 * HelpersHelper because the names clash, and also DecimalParser.
 */
using System;
using Configurator;
using HelpersHelper = Configurator.Helpers.Helper;
using Xunit;

namespace Tests.Configurator
{
    public class InputCheckTests
    {
        [Fact]
        public void RootHelperChecksDigitsPricesAndDecimals()
        {
            Assert.True(Helper.IsOnlyDigits("0123"));
            Assert.False(Helper.IsOnlyDigits("12a"));

            // Prices take a dot or a comma and at most two decimal places; a third decimal or
            // words are refused.
            Assert.True(Helper.IsValidPrice("12.50"));
            Assert.True(Helper.IsValidPrice("12,5"));
            Assert.False(Helper.IsValidPrice("12.505"));
            Assert.False(Helper.IsValidPrice("двенадцать"));

            Assert.Equal(12.5m, Helper.StringToDecimal("12.5"));
            Assert.Equal(12.5m, Helper.StringToDecimal("12,5"));
            // Text that is not a number throws ArgumentException instead of returning a default.
            Assert.Throws<ArgumentException>(() => Helper.StringToDecimal("12x"));
        }

        [Fact]
        public void HelpersHelperChecksDigitsPricesIpAddressesDatesAndDecimals()
        {
            Assert.True(HelpersHelper.IsOnlyDigits("0123"));
            Assert.False(HelpersHelper.IsOnlyDigits("1 2"));

            Assert.True(HelpersHelper.IsValidPrice("0,99"));
            Assert.False(HelpersHelper.IsValidPrice("0.999"));
            Assert.False(HelpersHelper.IsValidPrice("abc"));

            Assert.True(HelpersHelper.IsValidIpAddress("127.0.0.1"));
            // An address needs four numeric parts, so both a two-part form and a letter part fail.
            Assert.False(HelpersHelper.IsValidIpAddress("127.1"));
            Assert.False(HelpersHelper.IsValidIpAddress("127.0.0.x"));

            // A leap year allows 29 February and the year after it does not.
            Assert.True(HelpersHelper.IsValidaDate(29, 2, 2024));
            Assert.False(HelpersHelper.IsValidaDate(29, 2, 2025));

            // A missing integer part reads as zero, while an empty string throws.
            Assert.Equal(0.5m, HelpersHelper.StringToDecimal(".5"));
            Assert.Throws<ArgumentException>(() => HelpersHelper.StringToDecimal(""));
        }

        [Fact]
        public void DecimalParserTakesEitherSeparator()
        {
            Assert.Equal(1.25m, DecimalParser.Parse("1.25"));
            Assert.Equal(1.25m, DecimalParser.Parse("1,25"));
            Assert.Throws<ArgumentException>(() => DecimalParser.Parse("один"));
            Assert.True(DecimalParser.IsDecimal("-3,5"));
            // A second comma makes the text not a decimal.
            Assert.False(DecimalParser.IsDecimal("3,5,1"));
            // Running under en-US checks that a dot still parses whatever the current culture's
            // separator is.
            TestEnvironment.InCulture("en-US", () => Assert.Equal(1.5m, DecimalParser.Parse("1.5")));
        }
    }
}
