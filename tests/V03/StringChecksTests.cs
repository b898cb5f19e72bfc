/*
 * Pins the StringChecks rules the input screens use: half-width transmission characters, amount
 * strings within a range, and dates measured from today. Day builds yyyy/MM/dd strings offset from
 * today, so the expectations hold whatever day the tests run.
 */
using System;
using V03.ELDAREX.FR.Common.Utils;
using Xunit;

namespace Tests.V03
{
    /// <summary>画面の入力チェックが使う StringChecks の規則</summary>
    public class StringChecksTests
    {
        private static string Day(int days) { return DateTime.Today.AddDays(days).ToString("yyyy/MM/dd"); }

        [Fact]
        public void HalfWidthTransmissionCharactersOnly()
        {
            // Half-width letters, digits and katakana pass, and an empty string passes too;
            // full-width letters and hiragana fail.
            Assert.True(StringChecks.IsDensaiHankakuString("ABC123ｱｲｳ"));
            Assert.True(StringChecks.IsDensaiHankakuString(""));
            Assert.False(StringChecks.IsDensaiHankakuString("ＡＢＣ"));
            Assert.False(StringChecks.IsDensaiHankakuString("あいう"));
        }

        [Fact]
        public void AmountIsDigitsWithinTheRange()
        {
            // Commas are accepted. 0 is below the minimum of 1 and 10,000,000,000 is above
            // 9,999,999,999, so both are refused.
            Assert.True(StringChecks.IsKingakuString("1,000", 1, 9999999999m, StringChecks.InclusiveInclusive));
            Assert.False(StringChecks.IsKingakuString("12a", 1, 9999999999m, StringChecks.InclusiveInclusive));
            Assert.False(StringChecks.IsKingakuString("0", 1, 9999999999m, StringChecks.InclusiveInclusive));
            Assert.False(StringChecks.IsKingakuString("10000000000", 1, 9999999999m, StringChecks.InclusiveInclusive));
            // A boundary mode that is not recognised throws instead of returning false.
            Assert.Throws<ArgumentException>(() => StringChecks.IsKingakuString("1", 1, 2, "Wrong"));
        }

        [Fact]
        public void DateIsTodayOrLater()
        {
            Assert.True(StringChecks.IsAfterToday(Day(0)));
            Assert.False(StringChecks.IsAfterToday(Day(-1)));
            // A month of 13 yields false rather than an exception.
            Assert.False(StringChecks.IsAfterToday("2026/13/01"));
        }

        [Fact]
        public void RecordDateIsWithinOneMonthFromToday()
        {
            // Today is the earliest accepted day; one month and one day ahead is refused.
            Assert.True(StringChecks.IsValidKirokuDate(Day(0)));
            Assert.False(StringChecks.IsValidKirokuDate(Day(-1)));
            Assert.False(StringChecks.IsValidKirokuDate(DateTime.Today.AddMonths(1).AddDays(1).ToString("yyyy/MM/dd")));
        }

        [Fact]
        public void PaymentDateIsAfterTheRecordDateWithinTenYears()
        {
            Assert.True(StringChecks.IsValidShiharaiKijitsu(Day(0), Day(30)));
            // The same day as the record date is refused, so the payment date must come strictly
            // after it; ten years and one day later is also refused.
            Assert.False(StringChecks.IsValidShiharaiKijitsu(Day(0), Day(0)));
            Assert.False(StringChecks.IsValidShiharaiKijitsu(Day(0), DateTime.Today.AddYears(10).AddDays(1).ToString("yyyy/MM/dd")));
        }
    }
}
