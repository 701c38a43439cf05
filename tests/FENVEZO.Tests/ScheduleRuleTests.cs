/*
 * Checks how Schedule.LoadxmlSche decides whether a single schedule falls on a given day, both for
 * one-off ranges and for each REGULAR repeat code, and what HTML and repeat text it produces. One
 * builds the one-schedule collection, and Days asks LoadxmlSche about every day of a month,
 * keeping the days where it returns a non-empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace FENVEZO.Tests
{
    public class ScheduleRuleTests
    {
        /// <summary>
        /// The ID 7 and colour #112233 built here are what the colour and HTML assertions look for.
        /// </summary>
        static xmlSchedules One(string start, string end, string regular)
        {
            return new xmlSchedules
            {
                Schedules = new List<xmlSchedule> { new xmlSchedule {
                    ID = "7", strDTSTART = start, strDTEND = end, strSUMMARY = "件名", strPLACE = "",
                    strCOLOR = "#112233", strREGULAR = regular, strDESCRIPTION = "" } }
            };
        }

        static IEnumerable<int> Days(string start, string end, string regular, int year, int month)
        {
            var xs = One(start, end, regular);
            // With the third argument true, LoadxmlSche returns the schedule colour for a matching
            // day, as the one-off test shows, and an empty string otherwise.
            return Enumerable.Range(1, DateTime.DaysInMonth(year, month))
                .Where(d => new Schedule().LoadxmlSche(new DateTime(year, month, d), xs, true) != "");
        }

        [Fact]
        public void OneOffRangeIsInclusive()
        {
            Assert.Equal(new[] { 10, 11, 12 }, Days("2026/12/10", "2026/12/12", "", 2026, 12));
            Assert.Equal("#112233", new Schedule().LoadxmlSche(new DateTime(2026, 12, 10), One("2026/12/10 9:00", "2026/12/10 10:00", ""), true));
        }

        [Fact]
        public void FixedRepeats()
        {
            // "01,3" from 1 to 20 December gives 2, 9 and 16, the Wednesdays, so the weekday is
            // counted from Sunday as 0. "02,15" is the 15th of each month, "03,2,1" the second
            // Monday (14 December), and "04,12,24" 24 December of each year.
            Assert.Equal(new[] { 2, 9, 16 }, Days("2026/12/01", "2026/12/20", "01,3", 2026, 12));
            Assert.Equal(new[] { 15 }, Days("2026/01/15", "9998/12/31", "02,15", 2026, 12));
            Assert.Equal(new[] { 14 }, Days("2026/01/01", "9998/12/31", "03,2,1", 2026, 12));
            Assert.Equal(new[] { 24 }, Days("2020/12/24", "9998/12/31", "04,12,24", 2026, 12));
            Assert.Empty(Days("2020/12/24", "9998/12/31", "04,12,24", 2026, 11));
        }

        [Fact]
        public void CustomIntervals()
        {
            // "05,1" leaves one day between repeats: 1, 3, 5 and 7, up to the end on 8 December.
            Assert.Equal(new[] { 1, 3, 5, 7 }, Days("2026/12/01", "2026/12/08", "05,1", 2026, 12));
            // Every other week on Monday and Wednesday, from the week of Tuesday 1 December.
            Assert.Equal(new[] { 2, 14, 16, 28, 30 }, Days("2026/12/01", "2026/12/31", "06,1,0,1,0,1,0,0,0", 2026, 12));
            // "07,1,a,15" repeats on the 15th every other month from October, so December matches
            // and November does not; "07,1,b,2,4" is the second Thursday, 10 December. The "08"
            // codes do the same by year, and a March date never falls in April.
            Assert.Equal(new[] { 15 }, Days("2026/10/15", "9998/12/31", "07,1,a,15", 2026, 12));
            Assert.Empty(Days("2026/10/15", "9998/12/31", "07,1,a,15", 2026, 11));
            Assert.Equal(new[] { 10 }, Days("2026/10/13", "9998/12/31", "07,1,b,2,4", 2026, 12));
            Assert.Equal(new[] { 15 }, Days("2024/03/15", "9998/12/31", "08,1,a,15", 2026, 3));
            Assert.Empty(Days("2024/03/15", "9998/12/31", "08,1,a,15", 2026, 4));
            Assert.Empty(Days("2024/03/15", "9998/12/31", "08,1,a,15", 2025, 3));
            Assert.Empty(Days("2024/03/15", "9998/12/31", "08,0,a,15", 2026, 4));
        }

        [Fact]
        public void WeeklyCustomRepeatCountsWeeksFromTheSundayOfTheStart()
        {
            // Every 2 weeks on Monday and Wednesday from Monday 14 December.
            Assert.Equal(new[] { 14, 16, 28, 30 }, Days("2026/12/14", "9998/12/31", "06,1,0,1,0,1,0,0,0", 2026, 12));
            // Counting the week of Sunday 13 December as week 0, 10 January falls in week 4, so
            // Monday 11 and Wednesday 13 match, then 25 and 27 in week 6.
            Assert.Equal(new[] { 11, 13, 25, 27 }, Days("2026/12/14", "9998/12/31", "06,1,0,1,0,1,0,0,0", 2027, 1));
            // Every 2 weeks on Sunday from Sunday 13 December: its own week is week 0.
            Assert.Equal(new[] { 13, 27 }, Days("2026/12/13", "9998/12/31", "06,1,1,0,0,0,0,0,0", 2026, 12));
            // An end date of 19 December stops the repeat before week 2.
            Assert.Equal(new[] { 13 }, Days("2026/12/13", "2026/12/19", "06,1,1,0,0,0,0,0,0", 2026, 12));
        }

        [Fact]
        public void CustomRepeatsCountWholeDays()
        {
            // Day 18 falls inside the range but not on the cadence, so only 13, 15 and 17 match.
            Assert.Equal(new[] { 13, 15, 17 }, Days("2026/12/13 10:00", "2026/12/18 11:00", "05,1", 2026, 12));
            // A day asked for with a time of day, as the day windows opened at start are.
            Assert.NotEqual("", new Schedule().LoadxmlSche(new DateTime(2026, 12, 15, 9, 0, 0), One("2026/12/13 10:00", "9998/12/31 11:00", "05,1"), true));
            // 27 December lies two weeks after Sunday 13 December. Both this call and the one
            // before it match although 9:00 is earlier than the 10:00 start, so days are compared
            // without their time of day.
            Assert.NotEqual("", new Schedule().LoadxmlSche(new DateTime(2026, 12, 27, 9, 0, 0), One("2026/12/13 10:00", "9998/12/31 11:00", "06,1,1,0,0,0,0,0,0"), true));
        }

        [Fact]
        public void HtmlListsTheDaySchedules()
        {
            // With false, the call returns HTML for the day, holding the summary, the schedule id
            // and the repeat text for "06,0,...", a weekly Wednesday repeat.
            string html = new Schedule().LoadxmlSche(new DateTime(2026, 12, 2), One("2026/12/01", "9998/12/31", "06,0,0,0,0,1,0,0,0"), false);
            Assert.Contains("件名", html);
            Assert.Contains("id=\"7\"", html);
            Assert.Contains("0週おき 水曜日", html);
            Assert.Equal("2日おき", new RegularSchedule().RegularSche("05,2"));
            Assert.Equal("1ヶ月おき 第2木曜日", new RegularSchedule().RegularSche("07,1,b,2,4"));
        }
    }
}
