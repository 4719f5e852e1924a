/*
 * Unit tests that pin the helper parsers' behavior by example: contact lists, decimals, digit and
 * date checks, comma splitting and name=value lookup. Each fact feeds literal inputs and compares
 * exact outputs, so the expected values serve as the specification.
 */
using System;
using QuameDex.Helper.Parsers;
using Xunit;

namespace Tests.QuameDexHelper
{
    public class ParserTests
    {
        [Fact]
        public void ContactsAreSplitAndCleaned()
        {
            Assert.Equal(new[] { "a@mail.example", "b@mail.example" }, ContactsParser.GetEmails(" a@mail.example ,b@mail.example "));
            // An empty input gives null, not an empty array.
            Assert.Null(ContactsParser.GetEmails(""));

            // Phone numbers lose spaces, brackets and dashes. A leading 8 is dropped, while a +7
            // prefix is kept.
            Assert.Equal(new[] { "9001234567", "+79000000000", "8001234567" },
                ContactsParser.GetPhones(" 8 (900) 123-45-67, +7 900 000-00-00,88001234567"));
        }

        [Fact]
        public void DecimalParserTakesEitherSeparator()
        {
            Assert.Equal(2.75m, DecimalParser.Parse("2.75"));
            Assert.Equal(2.75m, DecimalParser.Parse("2,75"));
            Assert.Throws<ArgumentException>(() => DecimalParser.Parse("два"));
            Assert.True(DecimalParser.IsDecimal("-0,5"));
            Assert.False(DecimalParser.IsDecimal(null));
            TestEnvironment.InCulture("en-US", () => Assert.Equal(1.5m, DecimalParser.Parse("1.5")));
        }

        [Fact]
        public void HelperParserChecksDigitsAndDates()
        {
            Assert.True(HelperParser.IsOnlyDigits("0042"));
            Assert.False(HelperParser.IsOnlyDigits(""));
            Assert.False(HelperParser.IsOnlyDigits("4 2"));

            Assert.True(HelperParser.IsDateTime("16.07.1988 08:00"));
            // The text has the right format, but 31 February does not exist, so the date itself
            // must be valid.
            Assert.False(HelperParser.IsDateTime("31.02.1988"));
        }

        [Fact]
        public void SimpleParserKeepsEveryField()
        {
            var parser = new SimpleParser();
            Assert.Equal(new[] { "a", "", " b" }, parser.Parse("a,, b"));
            Assert.Equal(new[] { "" }, parser.Parse(""));
            // Empty fields survive and spaces are not trimmed: a single comma gives two empty
            // strings.
            Assert.Equal(new[] { "", "" }, parser.Parse(","));
        }

        [Fact]
        public void StringParserFindsValuesByName()
        {
            var parser = new StringParser(" x=12;cid=5;id=7;y=3 ");
            Assert.Equal("12", parser.GetParamValue("x"));
            Assert.Equal("5", parser.GetParamValue("cid"));
            // "id" also occurs inside "cid", so getting 7 here shows that lookup matches whole
            // names.
            Assert.Equal("7", parser.GetParamValue("id"));
            Assert.Equal("3", parser.GetParamValue("y"));
            Assert.Null(parser.GetParamValue("z"));

            // GetLastValue returns the rest of the string after "a=", and a trailing hash pair is
            // left out.
            Assert.Equal("1;b=2", new StringParser("a=1;b=2;hash=ff").GetLastValue("a"));
            Assert.Null(new StringParser("a=1").GetLastValue("b"));
            Assert.Equal("1;b=2", new StringParser("a=1;b=2").GetLastValue("a"));
            Assert.Equal("", new StringParser("a=").GetLastValue("a"));
        }
    }
}
