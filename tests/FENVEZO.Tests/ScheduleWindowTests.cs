/*
 * Drives the day window frmSchedule and the schedule editor frmScheduleSet through frmMain's
 * calendar. The tests check what is written to schedule.xml, which bad entries are refused with a
 * message, how escaped text is shown and stored, how search opens a day, and which day windows
 * open at start. Most tests open 10 December 2026 through OpenDay and answer the editor, which
 * picNew_Click or mnuEdit_Click opens, with a callback registered beforehand through When. Xml is
 * the shared seed file of one one-off and one weekly schedule.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace FENVEZO.Tests
{
    public class ScheduleWindowTests : UiTest
    {
        /// <summary>
        /// Schedule 1 is a one-off on 10 December with a place and description; schedule 2 repeats
        /// every Friday ("01,5") from 1 December until 9998/12/31.
        /// </summary>
        const string Xml =
            "<FENVEZO_Schedule><Schedules>" +
            "<Schedule id=\"1\"><DTSTART>2026/12/10</DTSTART><DTEND>2026/12/10</DTEND><SUMMARY>会議</SUMMARY><PLACE>本社</PLACE>" +
            "<COLOR>#00FF00</COLOR><REGULAR></REGULAR><DESCRIPTION>資料</DESCRIPTION></Schedule>" +
            "<Schedule id=\"2\"><DTSTART>2026/12/01</DTSTART><DTEND>9998/12/31</DTEND><SUMMARY>ジム</SUMMARY><PLACE></PLACE>" +
            "<COLOR>#0000FF</COLOR><REGULAR>01,5</REGULAR><DESCRIPTION></DESCRIPTION></Schedule>" +
            "</Schedules></FENVEZO_Schedule>";

        /// <summary>
        /// Draws December 2026, clicks the day's calendar label and returns the window named
        /// "schefrm" plus the date.
        /// </summary>
        static frmSchedule OpenDay(frmMain main, int day)
        {
            main.DrawCalendar(2026, 12);
            // The offset of 2 fits December 2026, whose first day is a Tuesday: day 10 is
            // llabDay12, the label checked in NewScheduleIsSavedAndShown.
            var label = Ctl<LinkLabel>(main.panelCalendar, "llabDay" + (2 + day));
            Call(main, "llabDay_LinkClicked", label, null);
            Pump();
            return (frmSchedule)Application.OpenForms["schefrm" + new DateTime(2026, 12, day).ToString("yyyy/MM/dd")];
        }

        [Fact]
        public void DayWindowShowsCalendarFactsAndSchedules()
        {
            File.WriteAllText(DataFile("schedule.xml"), Xml);
            var main = StartMain();
            var day = OpenDay(main, 10);

            string info = Ctl<Label>(day, "labDayInfo").Text;
            Assert.StartsWith("令和8年12月10日 ", info);
            Assert.Contains("旧暦", info);
            // strScheHTML is the private HTML the window built for the day, and the one-off title
            // must be in it.
            Assert.Contains("会議", Field<string>(day, "strScheHTML"));
            Assert.True(day.webBrowserSche.Visible);
            // Opening the same day again must return the window already open, not a second one.
            Assert.Same(day, OpenDay(main, 10));
        }

        [Fact]
        public void NewScheduleIsSavedAndShown()
        {
            var main = StartMain();
            var day = OpenDay(main, 10);
            // Only a title is entered, so the stored start date comes from the day window:
            // 2026/12/10.
            When<frmScheduleSet>(f =>
            {
                Ctl<TextBox>(f, "txtTitle").Text = "歯医者";
                Call(f, "btnSave_Click", null, EventArgs.Empty);
            });
            Call(day, "picNew_Click", null, EventArgs.Empty);

            var s = XElement.Load(DataFile("schedule.xml")).Element("Schedules").Element("Schedule");
            Assert.Equal("歯医者", s.Element("SUMMARY").Value);
            Assert.Equal("2026/12/10", s.Element("DTSTART").Value);
            Assert.True(day.webBrowserSche.Visible);
            // After saving, the day-10 label image must have a non-transparent pixel at (2, 2), so
            // the calendar marks the day.
            Assert.NotEqual(0, ((System.Drawing.Bitmap)Ctl<LinkLabel>(main.panelCalendar, "llabDay12").Image).GetPixel(2, 2).A);
        }

        [Fact]
        public void WeeklyRepeatIsSavedForTheDayOfWeek()
        {
            var main = StartMain();
            var day = OpenDay(main, 10);
            When<frmScheduleSet>(f =>
            {
                Ctl<TextBox>(f, "txtTitle").Text = "定例";
                f.chkRepeat.Checked = true;
                // Weekly repeat at index 1 is stored as "01,4", 4 being Thursday counted from
                // Sunday as 0, and the end picker's date becomes DTEND.
                f.cmbRepeat.SelectedIndex = 1;
                f.DateTimePickerSche_2.Value = new DateTime(2026, 12, 31);
                Call(f, "btnSave_Click", null, EventArgs.Empty);
            });
            Call(day, "picNew_Click", null, EventArgs.Empty);

            var s = XElement.Load(DataFile("schedule.xml")).Element("Schedules").Element("Schedule");
            Assert.Equal("01,4", s.Element("REGULAR").Value);
            Assert.Equal("2026/12/31", s.Element("DTEND").Value);
        }

        [Fact]
        public void BadSchedulesAreRefused()
        {
            var main = StartMain();
            var day = OpenDay(main, 10);
            var said = new List<string>();

            // Each try fills the editor, arranges for the next message box to be answered OK with
            // its text added to said, then saves and closes the form, so every refused save should
            // add exactly one message.
            void Try(Action<frmScheduleSet> fill)
            {
                When<frmScheduleSet>(f =>
                {
                    fill(f);
                    AnswerMessageBox(DialogResult.OK, said);
                    Call(f, "btnSave_Click", null, EventArgs.Empty);
                    f.Close();
                });
                Call(day, "picNew_Click", null, EventArgs.Empty);
            }

            // The three tries are, in order: an empty form, an end date of 9 December before the
            // 10 December start, and a custom repeat with no day in its period; said keeps that
            // order.
            Try(f => { });
            Try(f => { Ctl<TextBox>(f, "txtTitle").Text = "x"; f.DateTimePickerSche_2.Value = new DateTime(2026, 12, 9); });
            Try(f =>
            {
                Ctl<TextBox>(f, "txtTitle").Text = "x";
                f.chkRepeat.Checked = true;
                // Every week on Monday only, while the period is Thursday 10 December alone.
                When<frmScheduleCustom>(c =>
                {
                    Ctl<ComboBox>(c, "cmbCustom").SelectedIndex = 1;
                    // Checks Monday and clears the box numbered 5, leaving Monday as the only
                    // weekday, as the Tag asserted below shows.
                    Ctl<CheckBox>(c, "chkWeek2").Checked = true;
                    Ctl<CheckBox>(c, "chkWeek5").Checked = false;
                    Call(c, "btnOK_Click", null, EventArgs.Empty);
                });
                // Choosing index 5 opens frmScheduleCustom, whose callback above puts the custom
                // rule into cmbRepeat.Tag.
                f.cmbRepeat.SelectedIndex = 5;
                Assert.Equal("06,1,0,1,0,0,0,0,0", f.cmbRepeat.Tag);
            });

            Assert.Equal(3, said.Count);
            Assert.Contains("何も入力されていません", said[0]);
            Assert.Contains("未来から過去", said[1]);
            Assert.Contains("カスタムで指定した日付が存在しません", said[2]);
            // None of the tries may create schedule.xml.
            Assert.False(File.Exists(DataFile("schedule.xml")));
        }

        [Fact]
        public void TimesOfOneDayAreComparedAsTimes()
        {
            var main = StartMain();
            var day = OpenDay(main, 10);
            var said = new List<string>();
            // Both hours fall on 10 December, so only the times decide whether the end lies before
            // the start.
            void Try(int fromHour, int toHour)
            {
                When<frmScheduleSet>(f =>
                {
                    Ctl<TextBox>(f, "txtTitle").Text = fromHour + "時";
                    f.chkAllDay.Checked = false;
                    f.DateTimePickerSche_1.Value = new DateTime(2026, 12, 10, fromHour, 0, 0);
                    f.DateTimePickerSche_2.Value = new DateTime(2026, 12, 10, toHour, 0, 0);
                    using (AnswerMessageBox(DialogResult.OK, said)) Call(f, "btnSave_Click", null, EventArgs.Empty);
                    f.Close();
                });
                Call(day, "picNew_Click", null, EventArgs.Empty);
            }

            Try(9, 10);
            Try(10, 9);
            var s = XElement.Load(DataFile("schedule.xml")).Element("Schedules").Elements("Schedule").Single();
            // Only the 9-to-10 entry is stored, with hours written without a leading zero; the
            // reversed one is refused with a single message.
            Assert.Equal(new[] { "2026/12/10 9:00", "2026/12/10 10:00" }, new[] { s.Element("DTSTART").Value, s.Element("DTEND").Value });
            Assert.Contains("未来から過去", Assert.Single(said));
        }

        [Fact]
        public void EditShowsTheTextAsTyped()
        {
            // The raw PLACE text holds HTML escapes inside XML escapes, so its XML value is
            // "A&amp;B &lt;1&gt;", the form in which the file stores escaped text.
            File.WriteAllText(DataFile("schedule.xml"), Xml.Replace("<PLACE>本社</PLACE>", "<PLACE>A&amp;amp;B &amp;lt;1&amp;gt;</PLACE>"));
            var main = StartMain();
            var day = OpenDay(main, 10);
            string place = null;
            When<frmScheduleSet>(f =>
            {
                place = Ctl<TextBox>(f, "txtPlace").Text;
                Call(f, "btnSave_Click", null, EventArgs.Empty);
            });
            // The menu item's Tag selects the schedule id to edit, here the one-off schedule 1.
            Field<ToolStripMenuItem>(day, "mnuEdit").Tag = "1";
            Call(day, "mnuEdit_Click", null, EventArgs.Empty);

            // The editor shows the text unescaped, and saving it unchanged writes back the same
            // escaped value, so a round trip escapes exactly once.
            Assert.Equal("A&B <1>", place);
            Assert.Equal("A&amp;B &lt;1&gt;", XElement.Load(DataFile("schedule.xml")).Element("Schedules").Element("Schedule").Element("PLACE").Value);
        }

        [Fact]
        public void SearchFindsAndOpensTheDay()
        {
            File.WriteAllText(DataFile("schedule.xml"), Xml.Replace("<SUMMARY>会議</SUMMARY>", "<SUMMARY>A&amp;amp;B &amp;lt;1&amp;gt;</SUMMARY>"));
            StartMain();
            var search = new frmScheduleSearch();
            search.Show();
            var text = Ctl<TextBox>(search, "txtSearch");
            var list = Ctl<ListView>(search, "listViewSearch");

            // The search text is typed unescaped and still matches the escaped summary; the list
            // item name is "s" plus the schedule id.
            text.Text = "A&B";
            Call(search, "SearchSche");
            Assert.Equal(new[] { "s1" }, list.Items.Cast<ListViewItem>().Select(i => i.Name));
            Assert.Equal("A&B <1>", list.Items[0].SubItems[1].Text);
            list.Items[0].Selected = true;
            Call(search, "listViewSearch_MouseDoubleClick", list, null);
            Assert.NotNull(Application.OpenForms["schefrm2026/12/10"]);

            // An empty search clears the list rather than listing everything.
            text.Text = "";
            Call(search, "SearchSche");
            Assert.Empty(list.Items);
        }

        [Fact]
        public void DaysOpenAtStart()
        {
            // Moves the one-off schedule to today so the startup settings have a day with a
            // schedule.
            File.WriteAllText(DataFile("schedule.xml"), Xml.Replace("2026/12/10", DateTime.Today.ToString("yyyy/MM/dd")));
            Properties.Settings.Default.ScheStartUp = 1;
            Properties.Settings.Default.ScheStartUpDays = 3;
            StartMain();
            // With ScheStartUp 1 and ScheStartUpDays 3, three day windows are expected.
            Assert.Equal(3, Application.OpenForms.Cast<Form>().Count(f => f is frmSchedule));

            CloseDays();
            Properties.Settings.Default.ScheStartUp = 2;
            StartMain();
            // With ScheStartUp 2, the first open day window must be today's.
            Assert.Equal(new[] { "schefrm" + DateTime.Today.ToString("yyyy/MM/dd") },
                Application.OpenForms.Cast<Form>().Where(f => f is frmSchedule).Select(f => f.Name).Take(1));

            CloseDays();
            // Setting ScheStartUpOne true must stop any day window opening at start.
            Properties.Settings.Default.ScheStartUpOne = true;
            StartMain();
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmSchedule);
        }

        /// <summary>
        /// Disposes the day windows and the main window so the next StartMain begins with none
        /// open. ToList copies first because disposing a form removes it from Application.OpenForms
        /// during the loop.
        /// </summary>
        static void CloseDays()
        {
            foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f is frmSchedule || f is frmMain).ToList()) f.Dispose();
        }
    }
}
