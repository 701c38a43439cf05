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
            int cell = (int)new DateTime(today.Year, today.Month, 1).DayOfWeek + today.Day;
            var label = Ctl<LinkLabel>(main.panelCalendar, "llabDay" + cell);
            Assert.True(label.Visible);
            Assert.Equal(today.Day.ToString(), label.Text);
            Assert.True(main.Visible);
        }
    }
}
