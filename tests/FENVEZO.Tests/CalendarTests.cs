/*
 * Tests for the month calendar drawn on frmMain, the holiday names given by Holiday, and the
 * toolbar layout. The calendar is a grid of LinkLabels named llabDayN; the day's colour, tooltip
 * and image show holidays, user holidays from holiday.xml and schedules from schedule.xml. Month
 * buttons are driven by calling their handlers, and holiday rules are checked by calling
 * holidayCheck and UserHolidayCheck with fixed dates.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FENVEZO.Tests
{
    public class CalendarTests : UiTest
    {
        /// <summary>
        /// The grid starts on Sunday, so day d is in cell first-weekday + d. 1 Dec 2026 is a
        /// Tuesday (2), so the 24th is llabDay26; 1 Jan 2026 is a Thursday (4), so llabDay4 is the
        /// cell just before the 1st.
        /// </summary>
        static LinkLabel Day(frmMain main, int year, int month, int day)
        {
            int cell = (int)new DateTime(year, month, 1).DayOfWeek + day;
            return Ctl<LinkLabel>(main.panelCalendar, "llabDay" + cell);
        }

        [Fact]
        public void HolidaysAndSchedulesAreMarked()
        {
            // A user holiday on 12/24 for 2020–2030, and a schedule on 2026/12/10 with the colour
            // #00FF00.
            File.WriteAllText(DataFile("holiday.xml"),
                "<Holidays><Holiday><Date>12/24</Date><Name>イブ</Name><Period>2020-2030</Period></Holiday></Holidays>");
            File.WriteAllText(DataFile("schedule.xml"),
                "<FENVEZO_Schedule><Schedules><Schedule id=\"1\"><DTSTART>2026/12/10</DTSTART><DTEND>2026/12/10</DTEND>" +
                "<SUMMARY>会議</SUMMARY><PLACE></PLACE><COLOR>#00FF00</COLOR><REGULAR></REGULAR><DESCRIPTION></DESCRIPTION></Schedule></Schedules></FENVEZO_Schedule>");
            var main = StartMain();
            var tips = Field<ToolTip>(main, "toolTipMain");

            main.DrawCalendar(2026, 12);
            Assert.Equal(Color.Red, Day(main, 2026, 12, 24).LinkColor);
            Assert.Equal("(ユーザー休日) イブ", tips.GetToolTip(Day(main, 2026, 12, 24)));
            // A schedule does not change the text colour: 10 Dec 2026 keeps the Thursday colour,
            // and the schedule shows as its colour at pixel (2,2) of the day's image.
            Assert.Equal(Properties.Settings.Default.MonthColorThu, Day(main, 2026, 12, 10).LinkColor);
            Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), ((Bitmap)Day(main, 2026, 12, 10).Image).GetPixel(2, 2).ToArgb());
            // A day without a schedule still has an image, but it is fully transparent there.
            Assert.Equal(0, ((Bitmap)Day(main, 2026, 12, 11).Image).GetPixel(2, 2).A);

            main.DrawCalendar(2026, 1);
            Assert.Equal("元旦", tips.GetToolTip(Day(main, 2026, 1, 1)));
            Assert.Equal(Properties.Settings.Default.MonthColorHol, Day(main, 2026, 1, 1).LinkColor);
            Assert.Equal("", tips.GetToolTip(Day(main, 2026, 1, 2)));
            // llabDay4 comes before 1 Jan 2026 in the grid, so it must be hidden.
            Assert.False(Ctl<LinkLabel>(main.panelCalendar, "llabDay4").Visible);
        }

        [Fact]
        public void ToolbarButtonsMoveTheMonth()
        {
            var main = StartMain();
            main.DrawCalendar(2026, 12);
            var down = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);

            // Going by these checks, picCalBtn4 moves one month forward (2026-12 to 2027-01),
            // picCalBtn1 one year back (2027-01 to 2026-01), and picCalBtn3 returns to the current
            // month.
            Call(main, "picCalBtn_MouseDown", Ctl<PictureBox>(main, "picCalBtn4"), down);
            Assert.Equal("2027-01", main.labCalMonth.Text);
            Call(main, "picCalBtn_MouseDown", Ctl<PictureBox>(main, "picCalBtn1"), down);
            Assert.Equal("2026-01", main.labCalMonth.Text);
            Call(main, "picCalBtn_MouseDown", Ctl<PictureBox>(main, "picCalBtn3"), down);
            Assert.Equal(DateTime.Now.ToString("yyyy-MM"), main.labCalMonth.Text);

            Call(main, "labCalMonth_DoubleClick", main.labCalMonth, EventArgs.Empty);
            Assert.True(Ctl<DateTimePicker>(main, "dateTimePickerMonth").Visible);
        }

        [Fact]
        public void ToolbarBoxesKeepClearOfTheSizeHandleAndEachOther()
        {
            var main = StartMain();
            // The seven toolbar boxes and the size label are collected in order; the first seven
            // must each be 10×10, and no pair of the eight may overlap.
            var boxes = new[] { "picPetamemo", "picDentaku", "picCalBtn1", "picCalBtn2", "picCalBtn3", "picCalBtn4", "picCalBtn5" }
                .Select(n => Ctl<PictureBox>(main, n).Bounds).Concat(new[] { Ctl<Label>(main, "labSize").Bounds }).ToList();
            Assert.All(boxes.Take(7), b => Assert.Equal(new Size(10, 10), b.Size));
            for (int i = 0; i < boxes.Count; i++)
                for (int j = i + 1; j < boxes.Count; j++)
                    Assert.False(boxes[i].IntersectsWith(boxes[j]), i + " and " + j + " overlap");
        }
    }

    public class HolidayRuleTests : UiTest
    {
        /// <summary>
        /// The optional flags are passed to holidayCheck: old turns the earlier holidays on, and
        /// now turns the current ones on.
        /// </summary>
        static string Check(int y, int m, int d, bool old = false, bool now = true)
        {
            return new Holiday().holidayCheck(new DateTime(y, m, d), old, now);
        }

        [Fact]
        public void MovingAndSubstituteHolidays()
        {
            Assert.Equal("春分の日", Check(2026, 3, 20));
            Assert.Equal("秋分の日", Check(2026, 9, 23));
            Assert.Equal("成人の日", Check(2026, 1, 12));
            Assert.Equal("", Check(2026, 1, 15));
            // 3 May 2026 is a Sunday and 4 and 5 May are holidays too, so the substitute day falls
            // on 6 May.
            Assert.Equal("振替休日", Check(2026, 5, 6));
            // 22 Sep 2026 lies between two holidays (21 and 23 Sep), which makes it a holiday
            // itself; 4 May 1988 is the same case between 3 and 5 May.
            Assert.Equal("国民の休日", Check(2026, 9, 22));
            Assert.Equal("国民の休日", Check(1988, 5, 4));
            Assert.Equal("敬老の日", Check(2026, 9, 21));
        }

        [Fact]
        public void OldAndNewHolidaysFollowTheirSettings()
        {
            Assert.Equal("明治節", Check(1930, 11, 3, old: true));
            Assert.Equal("", Check(1930, 11, 3, old: false));
            // With old on and now off, 3 Nov 2026 gives nothing, because the old name applies only
            // to past years such as 1930.
            Assert.Equal("", Check(2026, 11, 3, old: true, now: false));
            Assert.Equal("文化の日", Check(2026, 11, 3));
        }

        [Fact]
        public void UserHolidayPeriodIsInclusive()
        {
            File.WriteAllText(DataFile("holiday.xml"),
                "<Holidays><Holiday><Date>05/03</Date><Name>記念</Name><Period>2020-2030</Period></Holiday></Holidays>");
            var h = new Holiday();
            // Both end years of the period 2020–2030 match, 2031 does not, and another day in the
            // period does not; a match begins with a space before the user-holiday tag.
            Assert.Equal(" (ユーザー休日) 記念", h.UserHolidayCheck(new DateTime(2020, 5, 3), false));
            Assert.Equal(" (ユーザー休日) 記念", h.UserHolidayCheck(new DateTime(2030, 5, 3), false));
            Assert.Equal("", h.UserHolidayCheck(new DateTime(2031, 5, 3), false));
            Assert.Equal("", h.UserHolidayCheck(new DateTime(2025, 5, 4), false));
        }
    }
}
