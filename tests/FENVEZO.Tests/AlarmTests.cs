/*
 * Tests that drive the alarm and birthday features through their real forms and then read back
 * alarm.xml in the data folder, the list and menu items, and the static frmMain.strAlarmData. An
 * alarm time has two forms: "mm:ss" is hourly and is listed as 毎時MM分SS秒, while "HH:mm:ss" is shown
 * as it stands. Some tests seed alarm.xml with WriteAlarms before StartMain so the main form loads
 * it; the others add alarms through frmAlarm opened from frmSetting. strAlarmData holds the times
 * of checked alarms only, in file order, and is null when no alarm is checked.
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
    public class AlarmTests : UiTest
    {
        /// <summary>
        /// The sound file only has to exist, because the alarm dialog refuses a path to a missing
        /// file, so a one-byte chime.wav is enough; every alarm in these tests shares this one
        /// path.
        /// </summary>
        static string Sound()
        {
            string f = DataFile("chime.wav");
            File.WriteAllBytes(f, new byte[] { 0 });
            return f;
        }

        /// <summary>
        /// Each tuple becomes one Alarm element whose id is its index; Check is written as the
        /// strings "true" and "false", which are the values the tests later read back.
        /// </summary>
        static void WriteAlarms(params (string time, bool on, string message)[] alarms)
        {
            string sound = Sound();
            new XElement("Alarms", alarms.Select((a, i) => new XElement("Alarm", new XAttribute("id", i),
                new XElement("Time", a.time), new XElement("SoundFile", sound),
                new XElement("Check", a.on ? "true" : "false"), new XElement("Message", a.message)))).Save(DataFile("alarm.xml"));
        }

        [Fact]
        public void HourlyAlarmIsAddedFromTheSettings()
        {
            var main = StartMain();
            var s = new frmSetting(main, 5);
            s.Show();
            string sound = Sound();
            // Choosing radioButtonAlarm2 makes the alarm hourly, so only the minute and second of
            // 12:05:30 are kept: "05:30" in the file and 毎時05分30秒 in the list.
            When<frmAlarm>(a =>
            {
                Ctl<TextBox>(a, "txtAlarmFile").Text = sound;
                Ctl<RadioButton>(a, "radioButtonAlarm2").Checked = true;
                Ctl<DateTimePicker>(a, "dateTimePickerAlarm2").Value = new DateTime(2018, 2, 14, 12, 5, 30);
                Ctl<CheckBox>(a, "chkPopUp").Checked = true;
                Ctl<TextBox>(a, "txtPopUp").Text = "休憩";
                Ctl<Button>(a, "btnOK").PerformClick();
            });
            Call(s, "btnAlarm_Add_Click", null, EventArgs.Empty);

            var x = XElement.Load(DataFile("alarm.xml")).Element("Alarm");
            Assert.Equal("05:30", x.Element("Time").Value);
            Assert.Equal("休憩", x.Element("Message").Value);
            Assert.Equal("true", x.Element("Check").Value);
            Assert.Equal(new[] { "05:30" }, frmMain.strAlarmData);
            Assert.Equal("毎時05分30秒", s.listViewAlarm.Items[0].Text);

            // Unchecking the list item has to do two things: write Check back as "false" and
            // rebuild strAlarmData, which becomes null and not an empty array once no alarm is
            // left on.
            s.listViewAlarm.Items[0].Checked = false;
            Assert.Null(frmMain.strAlarmData);
            Assert.Equal("false", XElement.Load(DataFile("alarm.xml")).Element("Alarm").Element("Check").Value);
        }

        [Fact]
        public void AlarmWithoutItsSoundFileIsRefusedAndStaysOpen()
        {
            var s = new frmSetting(StartMain(), 5);
            s.Show();
            var said = new List<string>();
            // typed names a file that is never created, so the first OK must be refused; sound is
            // the real file used for the second try.
            string typed = DataFile("none.wav"), kept = null, sound = Sound();
            When<frmAlarm>(a =>
            {
                var file = Ctl<TextBox>(a, "txtAlarmFile");
                file.Text = typed;
                AnswerMessageBox(DialogResult.OK, said);
                Ctl<Button>(a, "btnOK").PerformClick();
                // On the next round the dialog is still open with the refused path in its box;
                // that path is kept for the assertion and then replaced by the real file.
                Again(a, () => { kept = file.Text; file.Text = sound; Ctl<Button>(a, "btnOK").PerformClick(); });
            });
            Call(s, "btnAlarm_Add_Click", null, EventArgs.Empty);
            // Assert.Single also proves that the refusal showed exactly one message box.
            Assert.Contains("存在しません", Assert.Single(said));
            Assert.Equal(typed, kept);
            Assert.Equal(sound, XElement.Load(DataFile("alarm.xml")).Element("Alarm").Element("SoundFile").Value);
        }

        /// <summary>
        /// The seeded "02:30" is an hourly alarm, so the picker must open on minute 2 and second
        /// 30; one minute more gives 03:30, which must replace the time in the file.
        /// </summary>
        [Fact]
        public void HourlyAlarmIsChangedWithItsMinutesAndSeconds()
        {
            WriteAlarms(("02:30", true, ""));
            var s = new frmSetting(StartMain(), 5);
            s.Show();
            DateTime shown = default;
            When<frmAlarm>(a =>
            {
                var picker = Ctl<DateTimePicker>(a, "dateTimePickerAlarm2");
                shown = picker.Value;
                picker.Value = shown.AddMinutes(1);
                Ctl<Button>(a, "btnOK").PerformClick();
            });
            s.listViewAlarm.Items[0].Selected = true;
            Call(s, "btnAlarm_Change_Click", null, EventArgs.Empty);
            Assert.Equal((2, 30), (shown.Minute, shown.Second));
            Assert.Equal("03:30", XElement.Load(DataFile("alarm.xml")).Element("Alarm").Element("Time").Value);
        }

        [Fact]
        public void AlarmTimesMatchTheirSecond()
        {
            // The second alarm is off, so strAlarmData has two entries; the two hourly alarms
            // share "15:00", so the message returned must come from the checked one.
            WriteAlarms(("07:30:00", true, "朝"), ("15:00", false, "毎時・止"), ("15:00", true, "毎時"));
            var main = StartMain();
            Assert.Equal(new[] { "07:30:00", "15:00" }, frmMain.strAlarmData);

            // AlarmTime is private and receives its results through the last two arguments, so the
            // argument array is returned to read slot 2 (sound path) and slot 3 (message) after
            // the call.
            object[] at(DateTime t)
            {
                var args = new object[] { frmMain.strAlarmData, t, null, null };
                typeof(frmMain).GetMethod("AlarmTime", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(main, args);
                return args;
            }
            Assert.Equal("朝", at(new DateTime(2026, 1, 1, 7, 30, 0))[3]);
            // At 8:30:00 neither the daily 07:30:00 nor the hourly minute 15 matches, so the
            // message is empty.
            Assert.Equal("", at(new DateTime(2026, 1, 1, 8, 30, 0))[3]);
            Assert.Equal("毎時", at(new DateTime(2026, 1, 1, 9, 15, 0))[3]);
            Assert.Equal(DataFile("chime.wav"), at(new DateTime(2026, 1, 1, 9, 15, 0))[2]);
            // One second after 9:15:00 no alarm matches, because the second must be equal too.
            Assert.Equal("", at(new DateTime(2026, 1, 1, 9, 15, 1))[2]);
        }

        [Fact]
        public void AlarmRingsAndShowsItsMessageAtItsSecond()
        {
            // A clock without seconds still rings at the alarm's second.
            Properties.Settings.Default.TimeFormat = "H:mm";
            Properties.Settings.Default.Save();
            // An hourly "mm:ss" two seconds ahead works across a change of minute or hour, and the
            // 3.5-second pump leaves a margin for the timer.
            WriteAlarms((DateTime.Now.AddSeconds(2).ToString("mm:ss"), true, "起きて"));
            var said = new List<string>();
            // Answering before StartMain catches the popup that appears while the message loop is
            // pumped; its text is collected in said.
            AnswerMessageBox(DialogResult.OK, said);
            StartMain();
            Pump(3500);
            Assert.Contains("起きて", Assert.Single(said));
        }

        [Fact]
        public void AlarmSubmenuTurnsAlarmsOnAndOff()
        {
            WriteAlarms(("07:30:00", true, ""), ("05:00", true, ""));
            var main = StartMain();
            // The alarm entries are built when the menu opens; only the items with an int Tag are
            // alarms, which is how they are told apart from the fixed menu items.
            Call(main, "mnuMain_Opening", null, new System.ComponentModel.CancelEventArgs());
            var mnuAlarm = Field<ToolStripMenuItem>(main, "mnuAlarm");
            var items = mnuAlarm.DropDownItems.OfType<ToolStripMenuItem>().Where(i => i.Tag is int).ToList();
            Assert.Equal(new[] { "07:30:00", "毎時05分00秒" }, items.Select(i => i.Text));

            // Clicking the hourly item turns it off: it becomes unchecked, its Check in the file
            // (the last Alarm element) becomes "false", and it drops out of strAlarmData.
            items[1].PerformClick();
            Assert.False(items[1].Checked);
            Assert.Equal("false", XElement.Load(DataFile("alarm.xml")).Elements("Alarm").Last().Element("Check").Value);
            Assert.Equal(new[] { "07:30:00" }, frmMain.strAlarmData);

            // Reopening rebuilds the submenu: it still has two alarm entries, so an alarm that is
            // off stays listed and no entries are added twice.
            Call(main, "mnuMain_Opening", null, new System.ComponentModel.CancelEventArgs());
            Assert.Equal(2, mnuAlarm.DropDownItems.OfType<ToolStripMenuItem>().Count(i => i.Tag is int));
        }
    }

    /// <summary>
    /// Setting a birthday of today thirty years ago must, once the message loop runs, open
    /// frmBirthday, write temp.mp3, play it, and record today in BirthdayChk so it plays only once
    /// on that day.
    /// </summary>
    public class BirthdayTests : UiTest
    {
        [Fact]
        public void GreetingPlaysTheSongOnceOnTheDay()
        {
            var main = StartMain();
            var s = new frmSetting(main, 0);
            s.Show();
            When<frmBirthdaySet>(b =>
            {
                Ctl<DateTimePicker>(b, "dateTimePickerBirthday").Value = DateTime.Today.AddYears(-30);
                Ctl<Button>(b, "btnSet").PerformClick();
            });
            Call(s, "mnuBirthdayAdd_Click", null, EventArgs.Empty);
            s.Close();

            // The player class writes each play request to standard error, so that stream is
            // redirected during the pump and restored in finally so that later tests still write
            // to the real one.
            var err = new StringWriter();
            var old = Console.Error;
            Console.SetError(err);
            try { Pump(1500); } finally { Console.SetError(old); }

            var greeting = Application.OpenForms.OfType<frmBirthday>().Single();
            Assert.True(File.Exists(DataFile("temp.mp3")));
            // Backslashes are turned into forward slashes so the comparison with DataFile holds
            // whichever separator the played path was built with.
            Assert.Contains("WindowsMediaPlayer: play " + DataFile("temp.mp3"), err.ToString().Replace('\\', '/'));
            Assert.Equal(DateTime.Today.ToString("yyyy/MM/dd"), Properties.Settings.Default.BirthdayChk);

            // The greeting's OK button must close it; the pump lets the close finish before the
            // check.
            Ctl<Button>(greeting, "btnOK").PerformClick();
            Pump(1500);
            Assert.Empty(Application.OpenForms.OfType<frmBirthday>());
        }
    }
}
