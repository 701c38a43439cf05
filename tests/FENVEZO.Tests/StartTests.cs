/*
 * Starts the main window through the UiTest helpers, then checks that the calendar shows this
 * month with today's cell visible, and that the menu opened by picFENVEZO_MouseDown near the
 * screen corner fits the working area.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FENVEZO.Tests
{
    public class StartTests : UiTest
    {
        [Fact]
        public void MainWindowDrawsThisMonth()
        {
            var main = StartMain();
            var today = DateTime.Today;

            Assert.Equal(today.ToString("yyyy-MM"), main.labCalMonth.Text);
            // Cell number is the 1st's weekday (Sunday 0) plus today's day: a month starting
            // Wednesday gives llabDay13 on the 10th.
            int cell = (int)new DateTime(today.Year, today.Month, 1).DayOfWeek + today.Day;
            var label = Ctl<LinkLabel>(main.panelCalendar, "llabDay" + cell);
            Assert.True(label.Visible);
            Assert.Equal(today.Day.ToString(), label.Text);
            Assert.True(main.Visible);
        }

        [Fact]
        public void MainMenuOpensInsideTheScreen()
        {
            var main = StartMain();
            main.Location = new System.Drawing.Point(20, 20);
            Cursor.Position = new System.Drawing.Point(25, 25);
            Call(main, "picFENVEZO_MouseDown", null, null);
            var menu = Field<ContextMenuStrip>(main, "mnuMain");
            Assert.True(menu.Visible);
            Assert.True(Screen.PrimaryScreen.WorkingArea.Contains(menu.Bounds), menu.Bounds.ToString());
            // The base cleanup disposes only forms in Application.OpenForms, so the menu is closed
            // here.
            menu.Close();
        }
    }
}
