/*
 * Converts Gregorian dates to Persian solar dates written as year/month/day with two-digit month
 * and day, and checks Persian date strings for validity. Every conversion overload repeats the
 * same arithmetic. It finds the day of the Gregorian year, then counts from an offset of 79 days
 * to place the date in the 31-day first half, the 30-day second half, or the last months of the
 * previous Persian year. The instance overload stores its results in Date and Week, the static
 * ones write into ref arguments, and the DateTime overloads only unpack their argument and
 * delegate. The two IsValidDate overloads apply the same range checks to one string or to three
 * parts.
 */
using System;

namespace priraria
{
    /// <summary>
    /// Persian solar date helpers. Each FarsiDate object keeps the result of its own last
    /// conversion in Date and Week.
    /// </summary>
    public class FarsiDate
    {
        /// <summary>
        /// Backing field for Date; null until a conversion on this object succeeds or a value is
        /// set through Date.
        /// </summary>
        private string _Date;
        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
        /// <summary>
        /// Backing field for Week; holds the weekday name written by the instance MiladiToShamsi,
        /// null until then.
        /// </summary>
        private string _Week;
        public string Week
        {
            get { return _Week; }
            set { _Week = value; }
        }

        /// <summary>
        /// Gregorian leap rule: a century year is leap only when divisible by 400, and any other
        /// year when divisible by 4, so 1900 gives false while 2000 and 2024 give true.
        /// </summary>
        private static bool MiladiIsLeap(int year)
        {
            if ((year % 100 == 0 && year % 400 == 0) || (year % 100 != 0 && year % 4 == 0))
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Writes the converted date and a weekday name into this object's fields. If
        /// conversion throws, for example on a month outside 1..12, the exception is swallowed and
        /// the previous values stay.
        /// </summary>
        public void MiladiToShamsi(int iMiladiMonth, int iMiladiDay, int iMiladiYear)
        {
            try
            {
                // Used later to read the weekday; its constructor also throws on an impossible
                // date such as 30 February, which sends control to the empty catch before any
                // field changes.
                DateTime dt = new DateTime(iMiladiYear, iMiladiMonth, iMiladiDay);
                int i;
                int iShamsiMonth, iShamsiDay, iShamsiYear, G_day_no, H_day_no, H_day_no2;

                // Days of the Gregorian year before each month, indexed by month minus one; the
                // leap table adds one from March on.
                int[] G_month = { 0, 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334 };
                int[] G_month_leap = { 0, 31, 60, 91, 121, 152, 182, 213, 244, 274, 305, 335 };

                // H_day_no is the last Gregorian day-of-year, 79, that still belongs to the
                // previous Persian year; H_day_no2 maps 1 January into the 30-day months counted
                // from month 10, and is 10 normally or 11 after a Gregorian leap year.
                H_day_no = 79;
                if (MiladiIsLeap(iMiladiYear))
                {
                    G_day_no = G_month_leap[iMiladiMonth - 1] + iMiladiDay;
                }
                else
                {
                    G_day_no = G_month[iMiladiMonth - 1] + iMiladiDay;
                }
                if (MiladiIsLeap(iMiladiYear - 1)) H_day_no2 = 11; else H_day_no2 = 10;

                // Example, 21 March 2023: G_day_no is 59 + 21 = 80, which exceeds 79, so it
                // becomes 1 and gives month 1, day 1 of year 2023 - 621 = 1402.
                if (G_day_no > H_day_no)
                {
                    G_day_no = G_day_no - H_day_no;
                    // The first six Persian months have 31 days, 186 in all; past that the
                    // remainder is counted in 30-day months from month 7. Example, 1 October 2023:
                    // 273 + 1 - 79 = 195, minus 186 is 9, giving month 7, day 9.
                    if (G_day_no > 186)
                    {
                        G_day_no = G_day_no - 186;
                        i = G_day_no % 30;
                        // A zero remainder means the last day of a month: a count of 30 gives
                        // month 30 / 30 + 6 = 7, day 30, where the first branch's formula would
                        // give month 8, day 0.
                        if (i > 0)
                        {
                            iShamsiMonth = G_day_no / 30 + 7;
                            iShamsiDay = G_day_no % 30;
                        }
                        else
                        {
                            iShamsiMonth = G_day_no / 30 + 6;
                            iShamsiDay = 30;
                        }
                        iShamsiYear = iMiladiYear - 621;
                    }
                    else
                    {
                        // Same exact-multiple handling for 31-day months: a count of 31 gives
                        // month 1, day 31 rather than month 2, day 0.
                        i = G_day_no % 31;
                        if (i > 0)
                        {
                            iShamsiMonth = G_day_no / 31 + 1;
                            iShamsiDay = G_day_no % 31;
                        }
                        else
                        {
                            iShamsiMonth = G_day_no / 31;
                            iShamsiDay = 31;
                        }
                        iShamsiYear = iMiladiYear - 621;
                    }
                }
                else
                {
                    // Days up to 79 belong to the previous Persian year, counted in 30-day months
                    // from month 10. Example, 1 January 2023: 1 + 10 = 11 gives month 10, day 11
                    // of year 2023 - 622 = 1401.
                    G_day_no = G_day_no + H_day_no2;
                    i = G_day_no % 30;
                    if (i > 0)
                    {
                        iShamsiMonth = G_day_no / 30 + 10;
                        iShamsiDay = G_day_no % 30;
                    }
                    else
                    {
                        iShamsiMonth = G_day_no / 30 + 9;
                        iShamsiDay = 30;
                    }
                    iShamsiYear = iMiladiYear - 622;
                }
                


                // The "0#" format pads to at least two digits, so 1402, 1, 1 becomes 1402/01/01; a
                // longer year is written whole.
                _Date = iShamsiYear.ToString("0#") + "/" + iShamsiMonth.ToString("0#") + "/" + iShamsiDay.ToString("0#");

                // All seven DayOfWeek values have a case, so Week is replaced whenever the date
                // string has been set.
                switch (dt.DayOfWeek)
                {
                    case DayOfWeek.Friday: _Week = "جمعه"; break;
                    case DayOfWeek.Monday: _Week = "دوشنبه"; break;
                    case DayOfWeek.Saturday: _Week = "شنبه"; break;
                    case DayOfWeek.Sunday: _Week = "یکشنبه"; break;
                    case DayOfWeek.Thursday: _Week = "پنج شنبه"; break;
                    case DayOfWeek.Tuesday: _Week = "سه شنبه"; break;
                    case DayOfWeek.Wednesday: _Week = "چهار شنبه"; break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Static form of the same conversion that writes into the caller's strings; on an
        /// impossible date the exception is swallowed before either is assigned, so both ref
        /// arguments keep whatever the caller passed in.
        /// </summary>
        public static void MiladiToShamsi(int iMiladiMonth, int iMiladiDay, int iMiladiYear, ref string ShamsiDate, ref string ShamsiWeek)
        {
            try
            {
                DateTime dt = new DateTime(iMiladiYear, iMiladiMonth, iMiladiDay);
                int i;
                int JalaliDay, JalaliMonth, JalaliYear, G_day_no, H_day_no, H_day_no2;

                int[] G_month = { 0, 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334 };
                int[] G_month_leap = { 0, 31, 60, 91, 121, 152, 182, 213, 244, 274, 305, 335 };

                H_day_no = 79;
                if (MiladiIsLeap(iMiladiYear))
                {
                    G_day_no = G_month_leap[iMiladiMonth - 1] + iMiladiDay;
                }
                else
                {
                    G_day_no = G_month[iMiladiMonth - 1] + iMiladiDay;
                }
                if (MiladiIsLeap(iMiladiYear - 1)) H_day_no2 = 11; else H_day_no2 = 10;

                if (G_day_no > H_day_no)
                {
                    G_day_no = G_day_no - H_day_no;
                    if (G_day_no > 186)
                    {
                        G_day_no = G_day_no - 186;
                        i = G_day_no % 30;
                        if (i > 0)
                        {
                            JalaliMonth = G_day_no / 30 + 7;
                            JalaliDay = G_day_no % 30;
                        }
                        else
                        {
                            JalaliMonth = G_day_no / 30 + 6;
                            JalaliDay = 30;
                        }
                        JalaliYear = iMiladiYear - 621;
                    }
                    else
                    {
                        i = G_day_no % 31;
                        if (i > 0)
                        {
                            JalaliMonth = G_day_no / 31 + 1;
                            JalaliDay = G_day_no % 31;
                        }
                        else
                        {
                            JalaliMonth = G_day_no / 31;
                            JalaliDay = 31;
                        }
                        JalaliYear = iMiladiYear - 621;
                    }
                }
                else
                {
                    G_day_no = G_day_no + H_day_no2;
                    i = G_day_no % 30;
                    if (i > 0)
                    {
                        JalaliMonth = G_day_no / 30 + 10;
                        JalaliDay = G_day_no % 30;
                    }
                    else
                    {
                        JalaliMonth = G_day_no / 30 + 9;
                        JalaliDay = 30;
                    }
                    JalaliYear = iMiladiYear - 622;
                }

                ShamsiDate = JalaliYear.ToString("0#") + "/" + JalaliMonth.ToString("0#") + "/" + JalaliDay.ToString("0#");

                switch (dt.DayOfWeek)
                {
                    case DayOfWeek.Friday: ShamsiWeek = "جمعه"; break;
                    case DayOfWeek.Monday: ShamsiWeek = "دوشنبه"; break;
                    case DayOfWeek.Saturday: ShamsiWeek = "شنبه"; break;
                    case DayOfWeek.Sunday: ShamsiWeek = "یکشنبه"; break;
                    case DayOfWeek.Thursday: ShamsiWeek = "پنج شنبه"; break;
                    case DayOfWeek.Tuesday: ShamsiWeek = "سه شنبه"; break;
                    case DayOfWeek.Wednesday: ShamsiWeek = "چهار شنبه"; break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Date-only form with no DateTime and no try: the weekday is not computed, and a month
        /// outside 1..12 makes the table lookup throw IndexOutOfRangeException to the caller.
        /// </summary>
        public static void MiladiToShamsi(int iMiladiMonth, int iMiladiDay, int iMiladiYear, ref string ShamsiDate)
        {
            int i;
            int JalaliDay, JalaliMonth, JalaliYear, G_day_no, H_day_no, H_day_no2;

            int[] G_month = { 0, 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334 };
            int[] G_month_leap = { 0, 31, 60, 91, 121, 152, 182, 213, 244, 274, 305, 335 };

            H_day_no = 79;
            if (MiladiIsLeap(iMiladiYear))
            {
                G_day_no = G_month_leap[iMiladiMonth - 1] + iMiladiDay;
            }
            else
            {
                G_day_no = G_month[iMiladiMonth - 1] + iMiladiDay;
            }
            // Example: after the leap year 2020, H_day_no2 is 11, so 1 January 2021 gives 1 + 11 =
            // 12, month 10, day 12 of year 1399.
            if (MiladiIsLeap(iMiladiYear - 1)) H_day_no2 = 11; else H_day_no2 = 10;

            if (G_day_no > H_day_no)
            {
                G_day_no = G_day_no - H_day_no;
                if (G_day_no > 186)
                {
                    G_day_no = G_day_no - 186;
                    i = G_day_no % 30;
                    if (i > 0)
                    {
                        JalaliMonth = G_day_no / 30 + 7;
                        JalaliDay = G_day_no % 30;
                    }
                    else
                    {
                        JalaliMonth = G_day_no / 30 + 6;
                        JalaliDay = 30;
                    }
                    JalaliYear = iMiladiYear - 621;
                }
                else
                {
                    i = G_day_no % 31;
                    if (i > 0)
                    {
                        JalaliMonth = G_day_no / 31 + 1;
                        JalaliDay = G_day_no % 31;
                    }
                    else
                    {
                        JalaliMonth = G_day_no / 31;
                        JalaliDay = 31;
                    }
                    JalaliYear = iMiladiYear - 621;
                }
            }
            else
            {
                G_day_no = G_day_no + H_day_no2;
                i = G_day_no % 30;
                if (i > 0)
                {
                    JalaliMonth = G_day_no / 30 + 10;
                    JalaliDay = G_day_no % 30;
                }
                else
                {
                    JalaliMonth = G_day_no / 30 + 9;
                    JalaliDay = 30;
                }
                JalaliYear = iMiladiYear - 622;
            }
            ShamsiDate = JalaliYear.ToString("0#") + "/" + JalaliMonth.ToString("0#") + "/" + JalaliDay.ToString("0#");
        }

        /// <summary>
        /// A DateTime always holds a valid month, so the delegated overload's table lookup stays in
        /// range here; only the date string is produced.
        /// </summary>
        public static void MiladiToShamsi(DateTime Date, ref string ShamsiDate)
        {
            
            MiladiToShamsi(Date.Month, Date.Day, Date.Year, ref ShamsiDate);
        }
        /// <summary>
        /// Delegates to the try-protected overload, so the weekday is filled as well.
        /// </summary>
        public static void MiladiToShamsi(DateTime Date, ref string ShamsiDate, ref string ShamsiWeek)
        {
           
            MiladiToShamsi(Date.Month, Date.Day, Date.Year, ref ShamsiDate, ref ShamsiWeek);
        }

        /// <summary>
        /// Expects exactly ten characters, with the year at positions 0..3, the month at 5..6 and
        /// the day at 8..9; the characters at positions 4 and 7 are not examined. Non-numeric parts
        /// make Convert.ToInt16 throw, and a null string throws on Length; both are caught and give
        /// false.
        /// </summary>
        public static bool IsValidDate(string date)
        {
            try
            {
                if (date.Length == 10)
                {
                    int year = Convert.ToInt16(date.Substring(0, 4));
                    if (year < 1300) return false;
                    int mounth = Convert.ToInt16(date.Substring(5, 2));
                    if (mounth < 1 || mounth > 12) return false;
                    int day = Convert.ToInt16(date.Substring(8, 2));
                    if (day > 31 || day < 1) return false;
                    // Months 7 to 12 allow at most 30 days, and month 12 reaches 30 only when year
                    // % 4 is 3: 1403/12/30 is accepted and 1402/12/30 is rejected. Months 1 to 6
                    // allow 31.
                    if (mounth > 6)
                    {
                        if (day > 30) return false;
                        if (mounth == 12 && day == 30 && year % 4 != 3) return false;
                    }
                    return true;
                }
                else return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Same checks on separately supplied parts, with no length or layout requirement, so
        /// "1402", "7", "9" passes. Convert.ToInt16 turns a null part into 0, which fails the range
        /// checks, and out-of-range or non-numeric text throws and returns false.
        /// </summary>
        public static bool IsValidDate(string year, string mounth, string day)
        {
            try
            {
                if (Convert.ToInt16(year) < 1300) return false;
                if (Convert.ToInt16(mounth) < 1 || Convert.ToInt16(mounth) > 12) return false;
                if (Convert.ToInt16(day) > 31 || Convert.ToInt16(day) < 1) return false;
                if (Convert.ToInt16(mounth) > 6)
                {
                    if (Convert.ToInt16(day) > 30) return false;
                    if (Convert.ToInt16(mounth) == 12 && Convert.ToInt16(day) == 30 && Convert.ToInt16(year) % 4 != 3) return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
