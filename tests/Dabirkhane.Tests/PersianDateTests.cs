/*
 * Checks ClsPersianDate's handling of Persian calendar dates. These cover normalising short dates,
 * validating month lengths and the leap Esfand day, adding days to today, and classifying a reply
 * date against today. The day-walking tests read today from dt.now() as yyyy/MM/dd, so they hold
 * on any run day.
 */
using System;
using FramWork;
using Xunit;

namespace Dabirkhane.Tests
{
    public class PersianDateTests
    {
        readonly ClsPersianDate dt = new ClsPersianDate();

        /// <summary>
        /// Two-digit years gain the 13 prefix and month and day are padded to two digits; an empty
        /// string passes through unchanged.
        /// </summary>
        [Theory]
        [InlineData("1399/1/5", "1399/01/05")]
        [InlineData("99/12/30", "1399/12/30")]
        [InlineData("99/1/5", "1399/01/05")]
        [InlineData("1399/10/3", "1399/10/03")]
        [InlineData("", "")]
        public void RedifNormalisesShortDates(string input, string expected)
        {
            Assert.Equal(expected, dt.redif(input));
        }

        /// <summary>
        /// Months 1 to 6 have 31 days and 7 to 11 have 30. Esfand 30 is valid in 1403 but not in
        /// 1402. A month of 00 or 13, or a non-digit in the year, fails.
        /// </summary>
        [Theory]
        [InlineData("1399/06/31", true)]
        [InlineData("1399/07/31", false)]
        [InlineData("1402/12/30", false)]
        [InlineData("1403/12/30", true)]
        [InlineData("1399/13/01", false)]
        [InlineData("1399/00/10", false)]
        [InlineData("13a9/01/10", false)]
        public void CheckDateKnowsMonthLengthsAndLeapEsfand(string date, bool valid)
        {
            Assert.Equal(valid, dt.CheckDate(date));
        }

        [Fact]
        public void CreateRespDateWalksAcrossMonthAndYearEnds()
        {
            string today = dt.now();
            int y = int.Parse(today.Substring(0, 4)), m = int.Parse(today.Substring(5, 2)), d = int.Parse(today.Substring(8, 2));
            // Walking 400 days crosses at least one Esfand end and year change, whatever today is.
            for (int n = 1; n <= 400; n++)
            {
                // The expected length treats a year with y % 4 == 3 as leap, e.g. 1403 % 4 == 3
                // gives Esfand 30 days; day 31 then rolls over to 1404/01/01.
                int length = m <= 6 ? 31 : m <= 11 ? 30 : (y % 4 == 3 ? 30 : 29);
                if (++d > length)
                {
                    d = 1;
                    if (++m > 12) { m = 1; y++; }
                }
                Assert.Equal(string.Format("{0}/{1:00}/{2:00}", y, m, d), dt.CreateRespDate(n));
            }
        }

        [Fact]
        public void CheckRespDateGivesPassedTomorrowAndLater()
        {
            string today = dt.now();
            string tomorrow = dt.CreateRespDate(1);
            // Today yields 1, tomorrow 2, and a date far ahead 3.
            Assert.Equal(1, dt.CheckRespDate(today));
            Assert.Equal(2, dt.CheckRespDate(tomorrow));
            Assert.Equal(3, dt.CheckRespDate("1499/01/01"));
        }
    }
}
