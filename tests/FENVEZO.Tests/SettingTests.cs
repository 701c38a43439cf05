/*
 * Tests the settings window frmSetting across its tabs: user holidays added, changed and refused,
 * the birthday dialog, clock formats that must survive a restart, the Windows startup entry and
 * tray icon, the toolbar colour picker, and the main window's double-click and exit behaviour.
 * Dialogs opened by a handler are answered through callbacks registered with When before the
 * handler is called. Results are read back from the data files, Properties.Settings.Default and
 * the main window.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using Xunit;

namespace FENVEZO.Tests
{
    public class SettingTests : UiTest
    {
        /// <summary>
        /// Builds the settings window on the given tab index, shows it and pumps messages before
        /// the test touches its controls.
        /// </summary>
        static frmSetting Open(frmMain main, int tab)
        {
            var s = new frmSetting(main, tab);
            s.Show();
            Pump();
            return s;
        }

        /// <summary>
        /// Registers a callback that fills the frmHoliday dialog and clicks OK, then calls the
        /// named button handler that opens it.
        /// </summary>
        static void Holiday(frmSetting s, string button, Action<frmHoliday> fill)
        {
            When<frmHoliday>(h => { fill(h); Ctl<Button>(h, "btnOK").PerformClick(); });
            Call(s, button, null, EventArgs.Empty);
        }

        [Fact]
        public void UserHolidayIsAddedChangedAndShown()
        {
            var main = StartMain();
            var s = Open(main, 4);
            Holiday(s, "btnHoliday_Add_Click", h =>
            {
                Ctl<DateTimePicker>(h, "dateTimePickerHoliday").Value = new DateTime(2000, 12, 24);
                Ctl<TextBox>(h, "txtHolidayName").Text = "イブ";
                Ctl<NumericUpDown>(h, "numericUpDownYear1").Value = 2020;
                Ctl<NumericUpDown>(h, "numericUpDownYear2").Value = 2030;
            });

            // Only the month and day of the picked date are stored, 12/24 from 2000-12-24, with
            // the years kept as the range "2020-2030".
            var x = XElement.Load(DataFile("holiday.xml")).Element("Holiday");
            Assert.Equal(new[] { "12/24", "イブ", "2020-2030" }, x.Elements().Select(e => e.Value));
            // A date in 2026 lies within that range, so UserHolidayCheck returns the holiday name.
            Assert.Equal(" (ユーザー休日) イブ", new Holiday().UserHolidayCheck(new DateTime(2026, 12, 24), false));
            Assert.Equal("1", main.Tag);

            // Change acts on the selected row, so the first item is selected first; the dialog
            // must open with the stored name and end year.
            s.listViewHoliday.Items[0].Selected = true;
            Holiday(s, "btnHoliday_Change_Click", h =>
            {
                Assert.Equal("イブ", Ctl<TextBox>(h, "txtHolidayName").Text);
                Assert.Equal(2030, Ctl<NumericUpDown>(h, "numericUpDownYear2").Value);
                Ctl<TextBox>(h, "txtHolidayName").Text = "聖夜";
            });
            Assert.Equal("聖夜", XElement.Load(DataFile("holiday.xml")).Element("Holiday").Element("Name").Value);
        }

        [Fact]
        public void BadUserHolidayIsRefused()
        {
            var s = Open(StartMain(), 4);
            var said = new List<string>();
            var kept = new List<string>();
            // The two bad inputs are a name of only a space, and a start year of 2031 after the
            // end year of 2030.
            foreach (var bad in new Action<frmHoliday>[] {
                h => Ctl<TextBox>(h, "txtHolidayName").Text = " ",
                h => { Ctl<TextBox>(h, "txtHolidayName").Text = "x"; Ctl<NumericUpDown>(h, "numericUpDownYear1").Value = 2031; Ctl<NumericUpDown>(h, "numericUpDownYear2").Value = 2030; } })
            {
                When<frmHoliday>(h =>
                {
                    bad(h);
                    AnswerMessageBox(DialogResult.OK, said);
                    Ctl<Button>(h, "btnOK").PerformClick();
                    // After the refused OK, the dialog is expected to still be open with the typed
                    // name, which is recorded before the dialog is cancelled.
                    Again(h, () => { kept.Add(Ctl<TextBox>(h, "txtHolidayName").Text); h.DialogResult = DialogResult.Cancel; });
                });
                Call(s, "btnHoliday_Add_Click", null, EventArgs.Empty);
            }
            // Each bad input gives one message, and nothing is added to the list or written to
            // holiday.xml.
            Assert.Equal(2, said.Count);
            Assert.Equal(new[] { " ", "x" }, kept);
            Assert.Empty(s.listViewHoliday.Items);
            Assert.False(File.Exists(DataFile("holiday.xml")));
        }

        [Fact]
        public void BirthdayIsRegisteredAndRemoved()
        {
            var s = Open(StartMain(), 0);
            var link = Ctl<LinkLabel>(s, "llabBirthday");
            Assert.Equal("(未設定)", link.Text);

            // Setting the birthday stores it as yyyy/MM/dd in Birthday and changes the link text.
            When<frmBirthdaySet>(b =>
            {
                Ctl<DateTimePicker>(b, "dateTimePickerBirthday").Value = new DateTime(1990, 4, 5);
                Ctl<Button>(b, "btnSet").PerformClick();
            });
            Call(s, "mnuBirthdayAdd_Click", null, EventArgs.Empty);
            Assert.Equal("1990/04/05", Properties.Settings.Default.Birthday);
            Assert.Equal("登録済み", link.Text);

            // Reopening shows the stored date, and cancelling leaves it registered.
            When<frmBirthdaySet>(b =>
            {
                Assert.Equal(new DateTime(1990, 4, 5), Ctl<DateTimePicker>(b, "dateTimePickerBirthday").Value.Date);
                Ctl<Button>(b, "btnCan").PerformClick();
            });
            Call(s, "mnuBirthdayAdd_Click", null, EventArgs.Empty);
            Assert.Equal("登録済み", link.Text);

            // Delete clears Birthday to an empty string, and the link returns to its unset text.
            When<frmBirthdaySet>(b => Ctl<Button>(b, "btnDel").PerformClick());
            Call(s, "mnuBirthdayAdd_Click", null, EventArgs.Empty);
            Assert.Equal("", Properties.Settings.Default.Birthday);
            Assert.Equal("(未設定)", link.Text);
        }

        [Fact]
        public void ClockFormatsSurviveARestart()
        {
            var main = StartMain();
            var s = Open(main, 1);
            Ctl<ComboBox>(s, "cmbDateFormat").SelectedIndex = 4;
            Ctl<ComboBox>(s, "cmbWeekFormat").SelectedIndex = 2;
            Ctl<ComboBox>(s, "cmbTimeFormat").SelectedIndex = 3;
            // Closing the settings and disposing main before a second StartMain makes the formats
            // below come from the saved settings, not from the open window.
            s.Close();
            main.Dispose();

            main = StartMain();
            // Date index 4 uses a culture with a JapaneseCalendar, week index 2 gives "(Sun)", and
            // time index 3 gives "1:05 PM" for 13:05.
            Assert.IsType<JapaneseCalendar>(main.dateCulture.DateTimeFormat.Calendar);
            Assert.StartsWith("令和", new DateTime(2026, 12, 13).ToString(main.dateFormat, main.dateCulture));
            Assert.Equal("(Sun)", new DateTime(2026, 12, 13).ToString(main.weekFormat, main.weekCulture));
            Assert.Equal("1:05 PM", new DateTime(2026, 12, 13, 13, 5, 0).ToString(main.timeFormat, main.timeCulture));

            s = Open(main, 1);
            Assert.Equal(4, Ctl<ComboBox>(s, "cmbDateFormat").SelectedIndex);
            Assert.Equal(2, Ctl<ComboBox>(s, "cmbWeekFormat").SelectedIndex);
            // Week index 5 stores "j(ddd)" and formats 13 December 2026 with the Japanese day
            // abbreviation in parentheses.
            Ctl<ComboBox>(s, "cmbWeekFormat").SelectedIndex = 5;
            Assert.Equal("j(ddd)", Properties.Settings.Default.WeekFormat);
            Assert.Equal("(日)", new DateTime(2026, 12, 13).ToString(main.weekFormat, main.weekCulture));
        }

        [Fact]
        public void GeneralTabStartsWithWindowsAndShowsAbout()
        {
            // Mono keeps the registry in files under HOME; creating the Run key's folder lets
            // OpenSubKey below find the key instead of returning null.
            Directory.CreateDirectory(Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"));
            var main = StartMain();
            var s = Open(main, 6);
            Assert.Equal("Copyright (C) FENVEZO", Ctl<Label>(s, "labCopyright").Text);
            Assert.Equal("Version 3.0.0 β", Ctl<Label>(s, "labVersion").Text);

            string[] Run() { using (var k = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run")) return k.GetValueNames(); }
            // Ticking startup must add exactly one value to the Run key and set WindowsStartUp;
            // clearing it must remove the value again.
            Ctl<CheckBox>(s, "chkStartUp").Checked = true;
            Assert.Single(Run());
            Assert.True(Properties.Settings.Default.WindowsStartUp);
            Ctl<CheckBox>(s, "chkStartUp").Checked = false;
            Assert.Empty(Run());

            // Clearing the tray icon box hides notifyIconMain at once.
            Ctl<CheckBox>(s, "chkTaskTrayIcon").Checked = false;
            Assert.False(main.notifyIconMain.Visible);
        }

        [Fact]
        public void ToolbarColourIsPickedFromItsLabel()
        {
            var main = StartMain();
            var s = Open(main, 0);
            // The callback matches the colour dialog's window by its type name, sets the settings
            // form's ColorDialog to blue and closes the dialog with OK.
            When(f => f.GetType().Name == "DialogForm", f =>
            {
                Field<ColorDialog>(s, "colorDialogSetting").Color = System.Drawing.Color.Blue;
                f.DialogResult = DialogResult.OK;
            });
            // The label passed as sender selects which colour is picked; with label49 it is the
            // toolbar colour, applied to pnlTool and saved to ToolbarBackColor.
            Call(s, "picColor_Click", Ctl<Label>(s, "label49"), EventArgs.Empty);
            Assert.Equal(System.Drawing.Color.Blue, main.pnlTool.BackColor);
            Assert.Equal(System.Drawing.Color.Blue, Properties.Settings.Default.ToolbarBackColor);
        }

        [Fact]
        public void DoubleClickTogglesTheCalendarAndExitSavesThePlace()
        {
            var main = StartMain();
            // The first double-click hides the calendar and shrinks the window to
            // MainHeight_onlyTime; the second shows the calendar again.
            Call(main, "frmMain_DoubleClick", main, EventArgs.Empty);
            Assert.False(main.panelCalendar.Visible);
            Assert.Equal(Properties.Settings.Default.MainHeight_onlyTime, main.Height);
            Call(main, "frmMain_DoubleClick", main, EventArgs.Empty);
            Assert.True(main.panelCalendar.Visible);

            // With DClickCalendar false, the double-click leaves the calendar as it is.
            Properties.Settings.Default.DClickCalendar = false;
            Call(main, "frmMain_DoubleClick", main, EventArgs.Empty);
            Assert.True(main.panelCalendar.Visible);

            // With EndDialogBox true, answering No to the exit question keeps the window open.
            Properties.Settings.Default.EndDialogBox = true;
            AnswerMessageBox(DialogResult.No);
            main.Close();
            Pump();
            Assert.True(main.Visible);

            // Without the question, closing stores the current Location in MainWindowPos.
            main.Location = new System.Drawing.Point(33, 44);
            Properties.Settings.Default.EndDialogBox = false;
            main.Close();
            Assert.Equal(new System.Drawing.Point(33, 44), Properties.Settings.Default.MainWindowPos);
        }
    }
}
