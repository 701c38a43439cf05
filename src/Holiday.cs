/*
 * Maps a calendar date to the name of a Japanese public holiday on that date, and separately
 * collects user-defined holidays from a per-user XML file. holidayCheck switches on the month and
 * walks that month's ordered chain of day, weekday and year-range tests, returning an empty string
 * when nothing matches. Two flags decide whether the older group of names, the newer group, both
 * or neither may be returned. UserHolidayCheck reads the file again on every call and appends each
 * matching entry. The two methods share no state and can be called in any order.
 */
using System;

namespace FENVEZO
{
    class Holiday
    {
        /// <summary>
        /// Each month is one else-if chain, so the first test that matches supplies the name and
        /// later tests for the same day are never reached; that order settles overlaps between
        /// fixed days, substitute days and moving Mondays. Year bounds are inclusive, and every
        /// name needs its flag, oldHoliday or NewHoliday, to be true, so passing both as false
        /// always yields an empty string.
        /// </summary>
        public string holidayCheck(DateTime dt, bool oldHoliday, bool NewHoliday)
        {
            string result = "";

            // Months with no matching test, and dates outside every year range, leave result as
            // the empty string.
            switch (dt.Month)
            {
                case 1:
                    if (dt.Day == 1 && ((dt.Year >= 1873 && dt.Year <= 1948) && oldHoliday))
                    {
                        result = "四方拝";
                    }
                    else if (dt.Day == 1 && (dt.Year >= 1949 && NewHoliday))
                    {
                        result = "元旦";
                    }
                    else if (dt.Day == 2 && (dt.Year >= 1974 && dt.DayOfWeek == DayOfWeek.Monday) && NewHoliday)
                    {
                        result = "振替休日";
                    }
                    else if (dt.Day == 3 && (dt.Year >= 1873 && dt.Year <= 1948) && oldHoliday)
                    {
                        result = "元始祭";
                    }
                    else if (dt.Day == 5 && (dt.Year >= 1874 && dt.Year <= 1948) && oldHoliday)
                    {
                        result = "新年宴会";
                    }
                    else if (dt.Day == 15 && ((dt.Year >= 1949 && dt.Year <= 1999) && NewHoliday))
                    {
                        result = "成人の日";
                    }
                    else if (dt.Day == 16 && ((dt.Year >= 1974 && dt.Year <= 1999) && dt.DayOfWeek == DayOfWeek.Monday) && NewHoliday)
                    {
                        result = "振替休日";
                    }
                    else if (dt.Day == 30 && ((dt.Year >= 1873 && dt.Year <= 1912) && oldHoliday))
                    {
                        result = "孝明天皇祭";
                    }
                    else if ((dt.DayOfWeek == DayOfWeek.Monday) && (dt.Year >= 2000 && NewHoliday) && ((((dt.Day) + 6) / 7 == 2)))
                    {
                        result = "成人の日";
                    }
                    break;

                case 2:
                    if (dt.Day == 11 && ((dt.Year >= 1873 && dt.Year <= 1948) && oldHoliday))
                    {
                        result = "紀元節";
                    }
                    else if (dt.Day == 11 && (dt.Year >= 1967 && NewHoliday))
                    {
                        result = "建国記念の日";
                    }
                    else if (dt.Day == 12 && ((dt.Year >= 1974 && dt.DayOfWeek == DayOfWeek.Monday) && NewHoliday))
                    {
                        result = "振替休日";
                    }
                    else if (dt.Day == 23 && (dt.Year >= 2020 && NewHoliday))
                    {
                        result = "天皇誕生日";
                    }
                    else if (dt.Day == 24 && ((dt.Year >= 2020 && dt.DayOfWeek == DayOfWeek.Monday) && NewHoliday))
                    {
                        result = "振替休日";
                    }
                    else if (dt.Day == 24 && (dt.Year == 1989 && NewHoliday))
                    {
                        result = "昭和天皇 大喪の礼";
                    }
                    break;

                case 3:
                    // With the yyyy interval, DateDiff counts the year boundaries between the two
                    // January 1sts, so years is dt.Year − 1949: 1 for 1950, −49 for 1900.
                    long years = Microsoft.VisualBasic.DateAndTime.DateDiff("yyyy", "1949-01-01", dt.Year + "-01-01", Microsoft.VisualBasic.FirstDayOfWeek.Sunday, Microsoft.VisualBasic.FirstWeekOfYear.Jan1);
                    // 525948.768 minutes is 365.2422 days (525948.768 / 1440), so mins moves the
                    // base instant forward by that span once per counted year, or backward for
                    // years before 1949.
                    double mins = 525948.768 * years;

                    // Only the day of the shifted instant is kept, and this runs for every March
                    // date. For 1950 the shift is 365 days 5 h 48.8 min, so 1949-03-21 07:51
                    // becomes 1950-03-21 around 13:40 and the day is 21. The surplus hours build
                    // up from year to year, so the resulting day can move.
                    int dayOfSpringEquinoxDay = Microsoft.VisualBasic.DateAndTime.DateAdd(Microsoft.VisualBasic.DateInterval.Minute, mins, DateTime.Parse("1949-03-21 07:51:00")).Day;

                    if (dayOfSpringEquinoxDay == dt.Day && ((dt.Year >= 1879 && dt.Year <= 1948) && oldHoliday))
                    {
                        result = "春季皇靈祭";
                    }
                    else if (dayOfSpringEquinoxDay == dt.Day && (dt.Year >= 1949 && NewHoliday))
                    {
                        result = "春分の日";
                    }
                    else if (dayOfSpringEquinoxDay + 1 == dt.Day && (dt.Year >= 1974 && dt.DayOfWeek == DayOfWeek.Monday) && NewHoliday)
                    {
                        result = "振替休日";
                    }
                    break;

                case 4:
                    if (dt.Day == 10 && (dt.Year == 1959 && NewHoliday))
                    {
                        result = "皇太子明仁親王 結婚の儀";
                    }
                    else if (dt.Day == 11 && ((dt.Year >= 1873 && dt.Year <= 1948) && oldHoliday))
                    {
                        result = "神武天皇祭";
                    }
                    else if (dt.Day == 29 && ((dt.Year >= 1927 && dt.Year <= 1948) && oldHoliday))
                    {
                        result = "天長節";
                    }
                    else if (dt.Day == 29 && ((dt.Year >= 1967 && dt.Year <= 1988) && NewHoliday))
                    {
                        result = "天皇誕生日";
                    }
                    else if (dt.Day == 29 && ((dt.Year >= 1989 && dt.Year <= 2006) && NewHoliday))
                    {
                        result = "みどりの日";
                    }
                    else if (dt.Day == 29 && (dt.Year >= 2007 && NewHoliday))
                    {
                        result = "昭和の日";
                    }
                    else if (dt.Day == 30 && (dt.Year == 2019 && NewHoliday))
                    {
                        result = "国民の祝日";
                    }
                    else if (dt.Day == 30 && ((dt.Year >= 1973 && dt.DayOfWeek == DayOfWeek.Monday) && NewHoliday))
                    {
                        result = "振替休日";
                    }
                    break;

                case 5:
                    if (dt.Day == 1 && (dt.Year == 2019 && NewHoliday))
                    {
                        result = "即位の日";
                    }
                    else if (dt.Day == 2 && (dt.Year == 2019 && NewHoliday))
                    {
                        result = "国民の休日";
                    }
                    else if (dt.Day == 3 && ((dt.Year >= 1949) && NewHoliday))
                    {
                        result = "憲法記念日";
                    }
                    else if (dt.Day == 4 && ((dt.Year >= 1973 && dt.Year <= 2006 && dt.DayOfWeek == DayOfWeek.Monday) && NewHoliday))
                    {
                        result = "振替休日";
                    }
                    else if (dt.Day == 4 && ((dt.Year >= 1986 && dt.Year <= 2006 && dt.DayOfWeek != DayOfWeek.Sunday) && NewHoliday))
                    {
                        result = "国民の休日";
                    }
                    else if (dt.Day == 4 && (dt.Year >= 2007 && NewHoliday))
                    {
                        result = "みどりの日";
                    }
                    else if (dt.Day == 5 && dt.Year >= 1949 && NewHoliday)
                    {
                        result = "こどもの日";
                    }
                    else if (dt.Day == 6 && (dt.Year >= 1973 && dt.Year <= 2006 && dt.DayOfWeek == DayOfWeek.Monday) && NewHoliday)
                    {
                        result = "振替休日";
                    }
                    else if (dt.Day == 6 && (dt.Year >= 2007))
                    {
                        if ((dt.DayOfWeek == DayOfWeek.Monday || dt.DayOfWeek == DayOfWeek.Tuesday || dt.DayOfWeek == DayOfWeek.Wednesday) && NewHoliday)
                        {
                            result = "振替休日";
                        }
                    }
                    break;

                case 6:
                    if (dt.Day == 9 && (dt.Year == 1993 && NewHoliday))
                    {
                        result = "皇太子徳仁親王 結婚の儀";
                    }
                    break;

                case 7:
                    // From 1996 to 2002 the July date is fixed; from 2003 the third-Monday rule
                    // below takes over.
                    if (dt.Day == 20 && ((dt.Year >= 1996 && dt.Year <= 2002) && NewHoliday))
                    {
                        result = "海の日";
                    }
                    else if (dt.Day == 21 && ((dt.Year >= 1996 && dt.Year <= 2002 && dt.DayOfWeek == DayOfWeek.Monday) && NewHoliday))
                    {
                        result = "振替休日";
                    }
                    else if (dt.Day == 23 && (dt.Year == 2020 && NewHoliday))
                    {
                        result = "海の日";
                    }
                    else if (dt.Day == 24 && (dt.Year == 2020 && NewHoliday))
                    {
                        result = "スポーツの日";
                    }
                    else if (dt.Day == 30 && ((dt.Year >= 1913 && dt.Year <= 1926) && oldHoliday))
                    {
                        result = "明治天皇祭";
                    }
                    else if ((dt.DayOfWeek == DayOfWeek.Monday) && ((dt.Year >= 2003) && NewHoliday) && dt.Year != 2020 && ((((dt.Day) + 6) / 7 == 3)))
                    {
                        result = "海の日";
                    }
                    break;

                case 8:
                    // In 2020 the August date moves to the 10th, and the next test skips 2020, so
                    // the 11th is not named that year.
                    if (dt.Day == 10 && (dt.Year == 2020 && NewHoliday))
                    {
                        result = "山の日";
                    }
                    else if (dt.Day == 11 && (dt.Year >= 2016 && NewHoliday && dt.Year != 2020))
                    {
                        result = "山の日";
                    }
                    else if (dt.Day == 12 && (dt.Year >= 2016 && dt.DayOfWeek == DayOfWeek.Monday) && NewHoliday)
                    {
                        result = "振替休日";
                    }
                    else if (dt.Day == 31 && ((dt.Year >= 1913 && dt.Year <= 1926) && oldHoliday))
                    {
                        result = "天長節";
                    }
                    break;

                case 9:
                    if (dt.Day == 15 && ((dt.Year >= 1966 && dt.Year <= 2002) && NewHoliday))
                    {
                        result = "敬老の日";
                    }
                    else if (dt.Day == 16 && ((dt.Year >= 1973 && dt.Year <= 2002 && dt.DayOfWeek == DayOfWeek.Monday) && NewHoliday))
                    {
                        result = "振替休日";
                    }
                    else if (dt.Day == 17 && ((dt.Year >= 1873 && dt.Year <= 1878) && oldHoliday))
                    {
                        result = "神嘗祭";
                    }
                    else if ((dt.DayOfWeek == DayOfWeek.Monday) && (dt.Year >= 2003 && (((dt.Day) + 6) / 7 == 3)) && NewHoliday)
                    {
                        result = "敬老の日";
                    }
                    else
                    {
                        // The equinox is computed only when no fixed or Monday test above matched,
                        // using the March formula with a September base instant. For 1951, years
                        // is 2 and autumnMins is 1051897.536, or 730 days 11 h 37.5 min, so
                        // 1949-09-23 17:50 becomes 1951-09-24 around 05:27 and the day is 24.
                        long autumnYears = Microsoft.VisualBasic.DateAndTime.DateDiff("yyyy", "1949-01-01", dt.Year + "-01-01", Microsoft.VisualBasic.FirstDayOfWeek.Sunday, Microsoft.VisualBasic.FirstWeekOfYear.Jan1);
                        double autumnMins = 525948.768 * autumnYears;

                        int dayOfAutumnEquinoxDay = Microsoft.VisualBasic.DateAndTime.DateAdd(Microsoft.VisualBasic.DateInterval.Minute, autumnMins, DateTime.Parse("1949-09-23 17:50:00")).Day;

                        if (dayOfAutumnEquinoxDay == dt.Day && (dt.Year >= 1878 && dt.Year <= 1948) && oldHoliday)
                        {
                            result = "秋季皇靈祭";
                        }
                        else if (dayOfAutumnEquinoxDay == dt.Day && dt.Year >= 1948 && NewHoliday)
                        {
                            result = "秋分の日";
                        }
                        else if (dayOfAutumnEquinoxDay + 1 == dt.Day && (dt.Year >= 1974 && dt.DayOfWeek == DayOfWeek.Monday) && NewHoliday)
                        {
                            result = "振替休日";
                        }
                        else if (dayOfAutumnEquinoxDay - 1 == dt.Day && (dt.Year >= 2003 && dt.DayOfWeek == DayOfWeek.Tuesday) && NewHoliday)
                        {
                            result = "国民の休日";
                        }
                    }
                    break;

                case 10:
                    if (dt.Day == 10 && ((dt.Year >= 1966 && dt.Year <= 1999) && NewHoliday))
                    {
                        result = "体育の日";
                    }
                    else if (dt.Day == 11 && ((dt.Year >= 1973 && dt.Year <= 1999 && dt.DayOfWeek == DayOfWeek.Monday) && NewHoliday))
                    {
                        result = "振替休日";
                    }
                    else if (dt.Day == 17 && ((dt.Year >= 1879 && dt.Year <= 1947) && oldHoliday))
                    {
                        result = "神嘗祭";
                    }
                    else if ((dt.DayOfWeek == DayOfWeek.Monday) && ((dt.Year >= 2000 && dt.Year <= 2019) && NewHoliday) && ((((dt.Day) + 6) / 7 == 2)))
                    {
                        result = "体育の日";
                    }
                    else if ((dt.DayOfWeek == DayOfWeek.Monday) && ((dt.Year >= 2021) && NewHoliday) && ((((dt.Day) + 6) / 7 == 2)))
                    {
                        result = "スポーツの日";
                    }
                    else if (dt.Day == 22 && (dt.Year == 2019 && NewHoliday))
                    {
                        result = "即位礼正殿の儀";
                    }
                    else if (dt.Day == 31 && ((dt.Year >= 1913 && dt.Year <= 1926) && oldHoliday))
                    {
                        result = "天長節祝日";
                    }
                    break;

                case 11:
                    // November 3 gets one of three names by year range: 1873–1911, 1927–1947 and
                    // 1948 onward. Years 1912–1926 match none.
                    if (dt.Day == 3 && ((dt.Year >= 1873 && dt.Year <= 1911) && oldHoliday))
                    {
                        result = "天長節";
                    }
                    else if (dt.Day == 3 && ((dt.Year >= 1927 && dt.Year <= 1947) && oldHoliday))
                    {
                        result = "明治節";
                    }
                    else if (dt.Day == 3 && (dt.Year >= 1948 && NewHoliday))
                    {
                        result = "文化の日";
                    }
                    else if (dt.Day == 4 && ((dt.Year >= 1973 && dt.DayOfWeek == DayOfWeek.Monday) && NewHoliday))
                    {
                        result = "振替休日";
                    }
                    else if (dt.Day == 12 && (dt.Year == 1990 && NewHoliday))
                    {
                        result = "即位の礼 正殿の儀";
                    }
                    else if (dt.Day == 23 && ((dt.Year >= 1873 && dt.Year <= 1947) && oldHoliday))
                    {
                        result = "新嘗祭";
                    }
                    else if (dt.Day == 23 && (dt.Year >= 1948 && NewHoliday))
                    {
                        result = "勤労感謝の日";
                    }
                    else if (dt.Day == 24 && ((dt.Year >= 1973 && dt.DayOfWeek == DayOfWeek.Monday) && NewHoliday))
                    {
                        result = "振替休日";
                    }
                    break;

                case 12:
                    // December 23 and its Monday substitute apply only from 1989 to 2018, and
                    // February 23 starts in 2020, so in 2019 neither date is named.
                    if (dt.Day == 23 && ((dt.Year >= 1989 && dt.Year <= 2018) && NewHoliday))
                    {
                        result = "天皇誕生日";
                    }
                    else if (dt.Day == 24 && ((dt.Year >= 1989 && dt.Year <= 2018 && dt.DayOfWeek == DayOfWeek.Monday) && NewHoliday))
                    {
                        result = "振替休日";
                    }
                    else if (dt.Day == 25 && ((dt.Year >= 1927 && dt.Year <= 1947) && oldHoliday))
                    {
                        result = "大正天皇祭";
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns every user-defined holiday from holiday.xml in Documents\FENVEZO\data that
        /// matches dt, concatenated in file order. Returns an empty string when the file does not
        /// exist. chkBR puts each entry on its own line instead of separating entries with spaces.
        /// </summary>
        public string UserHolidayCheck(DateTime dt, bool chkBR)
        {
            string result = "";

            // The location is fixed: the user's Documents folder joined with a backslash-separated
            // relative path.
            string userHolidayPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\FENVEZO\data\holiday.xml";


            if (System.IO.File.Exists(userHolidayPath))
            {
                System.IO.FileStream fs = new System.IO.FileStream(userHolidayPath, System.IO.FileMode.Open);
                System.Xml.Serialization.XmlSerializer xml = new System.Xml.Serialization.XmlSerializer(typeof(xmlHolidays));
                // The whole file is parsed on every call. A malformed file makes Deserialize throw
                // InvalidOperationException, which reaches the caller.
                xmlHolidays xmlHol = (xmlHolidays)xml.Deserialize(fs);
                fs.Close();

                // Every record is tested, so duplicate or overlapping entries each add their own
                // label.
                foreach (xmlHoliday rec in xmlHol.Holidays)
                {
                    // Date must match the zero-padded MM/dd form, so March 5 is "03/05". Period
                    // gives the start year in characters 0–3 and the end year in 5–8, both
                    // inclusive, so "2000-2030" covers 2000 through 2030 and character 4 is
                    // ignored. A Period shorter than 9 characters throws
                    // ArgumentOutOfRangeException, and non-digit years throw FormatException.
                    if ((rec.Date == dt.Month.ToString("00") + "/" + dt.Day.ToString("00")) && (int.Parse(rec.Period.Substring(0, 4)) <= dt.Year && int.Parse(rec.Period.Substring(5, 4)) >= dt.Year))
                    {
                        if (chkBR)
                        {
                            // Each match carries its separator in front, so a non-empty result
                            // starts with a line break or a space and can be appended directly
                            // after another name.
                            result += System.Environment.NewLine + "(ユーザー休日) " + rec.Name;
                        }
                        else
                        {
                            result += " (ユーザー休日) " + rec.Name;
                        }
                    }
                }
                fs.Close();

            }

            return result;
        }
    }
}
