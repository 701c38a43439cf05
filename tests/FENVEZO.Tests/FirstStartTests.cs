/*
 * Tests for the first start, when old data files beside the program are converted into the XML
 * files of the data folder, for launching outside tools, and for refusing a second running copy.
 * Old files are written in Shift_JIS beside the assembly, the data folder is deleted, and
 * StartMain is expected to convert them and report it in one message box. Each conversion test
 * removes the old folders in finally so that a later start does not find them again. Tool launch
 * is checked with shell scripts found first on PATH, and the single-copy check holds the named
 * mutex from another thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace FENVEZO.Tests
{
    public class FirstStartTests : UiTest
    {
        /// <summary>
        /// The old folders are looked for next to the program's assembly, not in the data folder.
        /// </summary>
        static readonly string Beside = Path.GetDirectoryName(typeof(frmMain).Assembly.Location);

        static void Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text, Encoding.GetEncoding("shift_jis"));
        }

        [Fact]
        public void OldVersionDataIsConverted()
        {
            string[] folders = { "petamemo", "SCHEDULE", "MySchedule" };
            try
            {
                // Top and left in twips, desktop, size, bold, italic, font, back and fore colour, text.
                Write(Path.Combine(Beside, "petamemo", "古いメモ.pmm"),
                    "1500\r\n3000\r\n0\r\n9\r\nFalse\r\nTrue\r\nIPAGothic\r\n255\r\n0\r\n牛乳を買う\r\n");
                Write(Path.Combine(Beside, "SCHEDULE", "20261210.scl"), "65280");
                Write(Path.Combine(Beside, "SCHEDULE", "20261210.txt"), "旧い予定");
                Write(Path.Combine(Beside, "SCHEDULE", "regular", "毎月15.txt"), "家賃");
                // With the data folder gone the start has no data of its own, which is the case in
                // which the old files are converted.
                Directory.Delete(Path.GetDirectoryName(Data), true);

                var said = new List<string>();
                AnswerMessageBox(DialogResult.OK, said);
                StartMain();

                Assert.Contains("変換しました", Assert.Single(said));
                var note = XElement.Load(DataFile("petamemo.xml")).Element("Petamemos").Element("Petamemo");
                Assert.Equal("古いメモ", note.Attribute("name").Value);
                Assert.Equal("牛乳を買う", note.Element("memo").Value);
                // The expected positions are the twips divided by 15: left 3000 gives x 200 and
                // top 1500 gives y 100. The colour 255 has only its low byte set and becomes red,
                // #FF0000.
                Assert.Equal(new[] { "200", "100", "#FF0000", "true" },
                    new[] { "x", "y", "backcolor", "fontitalic" }.Select(n => note.Element(n).Value));

                var sche = XElement.Load(DataFile("schedule.xml")).Element("Schedules").Elements("Schedule").ToList();
                // The .scl value 65280 is 0x00FF00, read back as #00FF00; a one-day schedule has
                // an empty REGULAR.
                Assert.Equal(new[] { "2026/12/10", "旧い予定", "#00FF00", "" },
                    new[] { "DTSTART", "DESCRIPTION", "COLOR", "REGULAR" }.Select(n => sche[0].Element(n).Value));
                // The file regular/毎月15.txt becomes the second schedule, with 15 as the day in
                // REGULAR and its text as the description.
                Assert.Equal("02,15", sche[1].Element("REGULAR").Value);
                Assert.Equal("家賃", sche[1].Element("DESCRIPTION").Value);
            }
            finally
            {
                foreach (var f in folders)
                    if (Directory.Exists(Path.Combine(Beside, f))) Directory.Delete(Path.Combine(Beside, f), true);
            }
        }

        [Fact]
        public void ScheduleWithoutRegularFolderAndLateTimeMemosIsConverted()
        {
            string[] folders = { "SCHEDULE", "MySchedule" };
            try
            {
                Write(Path.Combine(Beside, "SCHEDULE", "20261210.scl"), "65280");
                Write(Path.Combine(Beside, "SCHEDULE", "20261210.txt"), "旧い予定");
                // Builds one time memo as the old HTML day page holds it; two are written, the
                // first at a time past midnight.
                string memo(string time, string text) => "<!-- タイムメモ --><b>" + time + "</b><td bgcolor=\"blanchedalmond\" width=\"100%\"><font color=\"maroon\">" + text + "</font><!-- タイムメモend -->\r\n";
                Write(Path.Combine(Beside, "MySchedule", "20261210.html"), "<HTML><TITLE>Schedule2026-12-10</TITLE>\r\n<!-- MarkColor 255 -->\r\n"
                    + memo("25:30", "夜更かし") + memo("9:00", "朝会") + "</HTML>");
                Directory.Delete(Path.GetDirectoryName(Data), true);

                AnswerMessageBox(DialogResult.OK);
                StartMain();

                var sche = XElement.Load(DataFile("schedule.xml")).Element("Schedules").Elements("Schedule");
                // The day's own entry comes first, then the memos in file order; 25:30 on 10 Dec
                // becomes 1:30 on 11 Dec.
                Assert.Equal(new[] { "2026/12/10", "2026/12/11 1:30", "2026/12/10 9:00" }, sche.Select(e => e.Element("DTSTART").Value));
            }
            finally
            {
                foreach (var f in folders)
                    if (Directory.Exists(Path.Combine(Beside, f))) Directory.Delete(Path.Combine(Beside, f), true);
            }
        }
    }

    public class ToolTests : UiTest
    {
        [Fact]
        public void CalculatorAndDateSettingsAreStarted()
        {
            string bin = Path.Combine(Data, "bin"), marker = Path.Combine(Data, "started.txt");
            Directory.CreateDirectory(bin);
            foreach (var tool in new[] { "CALC.EXE", "control.exe" })
            {
                // Each script appends its own name and its arguments to the marker file, so the
                // test can see how each tool was started; with no arguments the line ends in a
                // space.
                File.WriteAllText(Path.Combine(bin, tool), "#!/bin/sh\necho \"" + tool + " $*\" >> \"" + marker + "\"\n");
                System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(bin, tool) + "\"").WaitForExit();
            }
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting bin first on PATH makes these scripts win over any real program of the same
            // name; the old PATH is restored in finally.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                var main = StartMain();
                Call(main, "picDentaku_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Call(main, "mnuSettingWindows_Click", null, EventArgs.Empty);
                // The tools run as separate processes, so the test waits up to 50 × 100 ms for
                // both lines, and sorts them because either may finish first.
                for (int i = 0; i < 50 && (!File.Exists(marker) || File.ReadAllLines(marker).Length < 2); i++) Thread.Sleep(100);
                Assert.Equal(new[] { "CALC.EXE ", "control.exe /name Microsoft.DateAndTime" }, File.ReadAllLines(marker).OrderBy(l => l));
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
        }

        [Fact]
        public void SecondStartEndsWhileTheFirstHoldsTheMutex()
        {
            var held = new ManualResetEventSlim();
            var release = new ManualResetEventSlim();
            // The mutex is held on another thread because a mutex is owned per thread and the test
            // thread could enter it again; Main must see it as taken.
            var owner = new Thread(() =>
            {
                using (var mu = new Mutex(false, "FENVEZO"))
                {
                    mu.WaitOne();
                    held.Set();
                    release.Wait();
                    mu.ReleaseMutex();
                }
            });
            owner.Start();
            held.Wait();
            try
            {
                typeof(frmMain).Assembly.GetType("FENVEZO.Program").GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, null);
                // Main must return without opening frmMain while the mutex is held; release and
                // Join in finally let the owner thread end even when an assertion fails.
                Assert.Empty(Application.OpenForms.OfType<frmMain>());
            }
            finally { release.Set(); owner.Join(); }
        }
    }
}
