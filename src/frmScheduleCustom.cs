/*
 * Dialog that edits a custom repeat rule for a schedule and hands it back to the calling
 * frmScheduleSet form as a comma-separated string. The load handler parses an existing rule, or
 * starts from defaults taken from the date passed in. It fills the interval box, unit combo,
 * weekday toggles and month-option combo from that rule. The OK handler rebuilds the string from
 * those controls and stores it, with a readable summary, on the caller's repeat combo.
 * panelOption.Tag doubles as a loading flag so the weekday handler stays out of the way while
 * boxes are restored.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace FENVEZO
{
    public partial class frmScheduleCustom : Form
    {
        /// <summary>
        /// Caller form whose cmbRepeat and chkRepeat this dialog writes back to on OK or cancel.
        /// </summary>
        frmScheduleSet fms;
        /// <summary>
        /// Reference date that supplies the day of month, week-of-month and weekday used for the
        /// defaults and for the month and year options written on OK.
        /// </summary>
        DateTime dt;
        /// <summary>
        /// Existing rule string; an empty string means the dialog starts from defaults.
        /// </summary>
        string strEdt;
        public frmScheduleCustom(frmScheduleSet fmss,DateTime ddt,string strEd)
        {
            InitializeComponent();

            fms = fmss;
            dt = ddt;
            strEdt = strEd;
        }

        private void frmScheduleCustom_Load(object sender, EventArgs e)
        {
            // A non-null Tag makes chkWeek_CheckedChanged skip its at-least-one-day rule while
            // boxes are set below; it is cleared at the end of load.
            panelOption.Tag = "1";
            if (strEdt == "")
            {
                DefaultUI(0);
                cmbCustom.SelectedIndex = 0;
            }
            else
            {
                string[] strSplit = strEdt.Split(',');
                // Field 1 is the interval; field 0 is the rule code that the switch below branches
                // on.
                numericUpDownCustom.Value = int.Parse(strSplit[1]);
                string s = strSplit[0];
                int i;
                switch (s)
                {
                    // Codes 01 to 04 are shown as a daily rule with interval 1, overriding the
                    // interval parsed above.
                    case "01":
                    case "02":
                    case "03":
                    case "04":
                        numericUpDownCustom.Value = 1;
                        DefaultUI(0);
                        cmbCustom.SelectedIndex = 0;
                        break;
                    case "05":
                        DefaultUI(0);
                        cmbCustom.SelectedIndex = 0;
                        break;
                    // Weekly: fields 2 to 8 are Sunday-to-Saturday flags mapped to chkWeek1 to
                    // chkWeek7. DefaultUI(2) fills the month combo but leaves the weekday boxes to
                    // these flags.
                    case "06":
                        DefaultUI(2);
                        cmbCustom.SelectedIndex = 1;
                        panelOption.Visible = true;
                        for (i = 0; i < 7; i++)
                        {
                            if (strSplit[i + 2] == "1")
                            {
                                ((CheckBox)panelOption.Controls["chkWeek" + (i + 1).ToString()]).Checked = true;
                            }
                        }
                        break;
                    case "07":
                    case "08":
                        // Field 2 "a" means a fixed day of month held in field 3, and the first
                        // combo entry is selected. Otherwise field 3 is the week number and field
                        // 4 the weekday index, and the second entry is selected. The entry not
                        // taken from the string is built from dt.
                        if (strSplit[2]=="a")
                        {
                            cmbMonth.Items.Add(strSplit[3]+"日");
                            // Week-of-month is the day divided by 7, rounded up: day 15 gives 3,
                            // day 14 gives 2.
                            double dop2 = Math.Ceiling((double)dt.Day / 7);
                            cmbMonth.Items.Add("第" + dop2.ToString() + dt.ToString("ddd") + "曜日");
                            cmbMonth.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbMonth.Items.Add(dt.Day+ "日");
                            string[] str = { "日", "月", "火", "水", "木", "金", "土" };
                            // The names run Sunday first, matching the DayOfWeek index written by
                            // btnOK_Click, so field 4 = 2 selects 火.
                            cmbMonth.Items.Add("第" + strSplit[3] + str[int.Parse(strSplit[4])] + "曜日");
                            cmbMonth.SelectedIndex = 1;
                        }

                        // 07 maps to the monthly unit and 08 to the yearly unit.
                        if (strSplit[0] == "07")
                        {
                            cmbCustom.SelectedIndex = 2;
                        }
                        else
                        {
                            cmbCustom.SelectedIndex = 3;
                        }
                        // The month combo is already filled above, so DefaultUI(1) only checks the
                        // weekday box for dt.
                        DefaultUI(1);
                        break;
                }
            }
            // From here on, user clicks on the weekday boxes go through the at-least-one check in
            // chkWeek_CheckedChanged.
            panelOption.Tag = null;

        }

        /// <summary>
        /// Rebuilds the rule string from the controls. Weekly with interval 2, Monday and Wednesday
        /// gives "06,2,0,1,0,1,0,0,0". Monthly with the weekday option for day 15 on a Tuesday
        /// gives "07,N,b,3,2".
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string s = "";
            string strOption = "";
            switch (cmbCustom.SelectedIndex)
            {
                case 0:
                    s = "05," + numericUpDownCustom.Value;
                    break;
                case 1:
                    string st = ",";
                    for (int i=1;i<=7;i++)
                    {
                        // The last flag gets no trailing comma.
                        if (i == 7)
                        {
                            st = "";
                        }
                        Control ctrl = panelOption.Controls["chkWeek" + i.ToString()];
                        // Checked converts to 1 and unchecked to 0.
                        strOption += Convert.ToInt32(((CheckBox)ctrl).Checked).ToString() + st;
                    }

                    s = "06," + numericUpDownCustom.Value + ","+strOption;
                    break;
                case 2:
                    if (cmbMonth.SelectedIndex == 0)
                    {
                        // Option "a" stores the day of dt.
                        strOption = "a," + dt.Day;
                    }
                    else
                    {
                        int iDOW = (int)dt.DayOfWeek;
                        strOption = "b," + Math.Ceiling((double)dt.Day / 7) + "," + iDOW.ToString();
                    }

                    s = "07," + numericUpDownCustom.Value + "," + strOption;
                    break;
                case 3:
                    if (cmbMonth.SelectedIndex == 0)
                    {
                        strOption = "a," + dt.Day;
                    }
                    else
                    {
                        int iDOW = (int)dt.DayOfWeek;
                        strOption = "b," + Math.Ceiling((double)dt.Day / 7) + "," + iDOW.ToString();
                    }
                    s = "08," + numericUpDownCustom.Value + "," + strOption;
                    break;
            }
            // The caller reads the rule back from cmbRepeat.Tag. Item 5 of that combo is
            // relabelled with the summary RegularSche builds from the same string.
            fms.cmbRepeat.Tag = s;
            RegularSchedule rs = new RegularSchedule();
            fms.cmbRepeat.Items[5] = rs.RegularSche(s) + "...";

            this.Close();
        }

        private void cmbCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbCustom.SelectedIndex)
            {
                case 0:
                    this.panelOption.Visible = false;
                    this.cmbMonth.Visible = false;
                    break;
                case 1:
                    this.panelOption.Visible = true;
                    this.cmbMonth.Visible = false;
                    break;
                case 2:
                case 3:
                    this.panelOption.Visible = false;
                    this.cmbMonth.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Cancelling unchecks the caller's repeat check box and leaves cmbRepeat.Tag untouched.
        /// </summary>
        private void btnCan_Click(object sender, EventArgs e)
        {
            fms.chkRepeat.Checked = false;
            this.Close();
        }

        /// <summary>
        /// Keeps at least one weekday selected: if a click leaves none checked, the clicked box is
        /// checked again. That re-check raises this event once more, which then finds one box
        /// checked and stops.
        /// </summary>
        private void chkWeek_CheckedChanged(object sender, EventArgs e)
        {
            if (panelOption.Tag != null)
            {
                return;
            }
            int ichk = 0;
            for (int i=1;i<=7;i++)
            {
                if (((CheckBox)panelOption.Controls["chkWeek"+i.ToString()]).Checked)
                {
                    ichk++;
                }
            }
            if (ichk == 0)
            {
                ((CheckBox)sender).Checked = true;
            }

        }

        private bool CheckScheule(string DTSTART, string DTEND, string strOption,ref int intCnt)
        {
            return false;
        }

        /// <summary>
        /// intCn chooses what to skip. 1 skips filling cmbMonth because it is already filled; 2
        /// skips checking the weekday box; any other value does both. Both combo entries come from
        /// dt, and the day-of-month entry is selected.
        /// </summary>
        private void DefaultUI(int intCn)
        {
            if (intCn != 1)
            {
                cmbMonth.Items.Add(dt.Day + "日");
                double dop = Math.Ceiling((double)dt.Day / 7);
                // "ddd" gives the abbreviated weekday name for the current culture.
                cmbMonth.Items.Add("第" + dop.ToString() + dt.ToString("ddd") + "曜日");
                cmbMonth.SelectedIndex = 0;
            }
            if (intCn != 2)
            {
                int iop = (int)dt.DayOfWeek;
                // DayOfWeek counts from Sunday = 0, so Sunday maps to chkWeek1 and Saturday to
                // chkWeek7.
                CheckBox chk = (CheckBox)panelOption.Controls["chkWeek" + (iop + 1).ToString()];
                chk.Checked = true;
            }

        }
    }
}
