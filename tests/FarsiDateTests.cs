/*
 * xUnit tests for FarsiDate. They convert Gregorian dates to yyyy/MM/dd Persian strings with
 * weekday names, through the instance method and the static ref overloads. They also check Persian
 * dates against the validity rules, in both single-string and three-part form.
 */
using System;
using priraria;
using Xunit;

namespace tests
{
    public class FarsiDateTests
    {
        [Fact]
        public void MiladiToShamsi_GivesPersianDateAndWeekdayOfTheDateGiven()
        {
            FarsiDate date = new FarsiDate();
            // Month, day, year: this is 1 November 2023.
            date.MiladiToShamsi(11, 1, 2023);
            Assert.Equal("1402/08/10", date.Date);
            Assert.Equal("چهار شنبه", date.Week);

            string shamsi = null, week = null;
            // The static overloads write their results through ref parameters instead of the Date
            // and Week properties.
            FarsiDate.MiladiToShamsi(new DateTime(2023, 3, 21), ref shamsi, ref week);
            Assert.Equal("1402/01/01", shamsi);
            Assert.Equal("سه شنبه", week);
        }

        [Fact]
        public void MiladiToShamsi_EachObjectKeepsItsOwnResult()
        {
            FarsiDate a = new FarsiDate();
            FarsiDate b = new FarsiDate();
            // b converts after a, so a still holding its own values shows that the results are not
            // shared across instances.
            a.MiladiToShamsi(3, 21, 2023);
            b.MiladiToShamsi(11, 1, 2023);
            Assert.Equal("1402/01/01", a.Date);
            Assert.Equal("سه شنبه", a.Week);
        }

        [Theory]
        [InlineData(2023, 1, 1, "1401/10/11")]   // before Nowruz
        [InlineData(2023, 1, 20, "1401/10/30")]  // month end before Nowruz
        [InlineData(2025, 1, 1, "1403/10/12")]   // before Nowruz, after a leap year
        [InlineData(2023, 4, 20, "1402/01/31")]  // month end in the first six months
        [InlineData(2023, 10, 22, "1402/07/30")] // month end in the last six months
        [InlineData(2024, 3, 20, "1403/01/01")]  // Nowruz in a leap year
        public void MiladiToShamsi_ConvertsEachPartOfTheYear(int year, int month, int day, string expected)
        {
            string shamsi = null;
            FarsiDate.MiladiToShamsi(new DateTime(year, month, day), ref shamsi);
            Assert.Equal(expected, shamsi);
        }

        [Fact]
        public void MiladiToShamsi_BadDateThrowsOnlyWithoutWeek()
        {
            // Month 13 makes the date-only overload throw IndexOutOfRangeException. The overload
            // that also returns the weekday does not throw and leaves both ref values as they
            // were.
            Assert.Throws<IndexOutOfRangeException>(() => { string d = null; FarsiDate.MiladiToShamsi(13, 1, 2023, ref d); });

            string shamsi = "unchanged", week = "unchanged";
            FarsiDate.MiladiToShamsi(13, 1, 2023, ref shamsi, ref week);
            // February 30 is refused the same way, even though its month is in range.
            FarsiDate.MiladiToShamsi(2, 30, 2023, ref shamsi, ref week);
            Assert.Equal("unchanged", shamsi);
            Assert.Equal("unchanged", week);
        }

        [Fact]
        public void IsValidDate_AcceptsPersianDates()
        {
            Assert.True(FarsiDate.IsValidDate("1402/08/10"));
            Assert.True(FarsiDate.IsValidDate("1402", "08", "10"));
            // 1403 % 4 == 3, so Esfand 30 is valid in 1403 but not in 1402.
            Assert.True(FarsiDate.IsValidDate("1403/12/30"));
            Assert.True(FarsiDate.IsValidDate("1403", "12", "30"));
        }

        [Theory]
        [InlineData("1299", "01", "01")] // before 1300
        [InlineData("1402", "00", "10")]
        [InlineData("1402", "13", "10")]
        [InlineData("1402", "01", "00")]
        [InlineData("1402", "01", "32")]
        [InlineData("1402", "07", "31")] // the last six months have 30 days
        [InlineData("1402", "12", "30")] // Esfand 30 only when year % 4 == 3
        [InlineData("1402", "aa", "10")]
        public void IsValidDate_RefusesDatesOutsideTheRules(string year, string mounth, string day)
        {
            Assert.False(FarsiDate.IsValidDate(year + "/" + mounth + "/" + day));
            Assert.False(FarsiDate.IsValidDate(year, mounth, day));
        }

        [Fact]
        public void IsValidDate_RefusesAnotherLayout()
        {
            // Month and day need two digits each, and a null string yields false instead of
            // throwing.
            Assert.False(FarsiDate.IsValidDate("1402/8/10"));
            Assert.False(FarsiDate.IsValidDate(null));
        }
    }
}
