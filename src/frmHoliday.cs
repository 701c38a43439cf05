using System;
using System.Windows.Forms;

namespace FENVEZO
{
    public partial class frmHoliday : Form
    {
        /// <summary>
        /// h is the index in the owner's listViewHoliday of the entry being edited. It is read only
        /// when bHenkou is true, which means edit rather than add.
        /// </summary>
        private int h;
        private bool bHenkou;

        /// <summary>
        /// Owner must be a frmSetting before Load runs, and h must be a valid index in edit mode.
        /// </summary>
        public frmHoliday(bool henkou, int intH)
        {
            InitializeComponent();
            h = intH;
            bHenkou = henkou;
        }

        private void frmHoliday_Load(object sender, EventArgs e)
        {
            if (bHenkou == true)
            {
                // Columns are "MM/dd", the name, then "yyyy-yyyy", the same order btnOK writes.
                // The year 2000 is a leap year, so 02/29 can be shown too.
                ListViewItem item = ((frmSetting)Owner).listViewHoliday.Items[h];
                dateTimePickerHoliday.Value = new DateTime(2000, int.Parse(item.Text.Substring(0, 2)), int.Parse(item.Text.Substring(3, 2)));
                txtHolidayName.Text = item.SubItems[1].Text;
                numericUpDownYear1.Value = int.Parse(item.SubItems[2].Text.Substring(0, 4));
                numericUpDownYear2.Value = int.Parse(item.SubItems[2].Text.Substring(5, 4));
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtHolidayName.Text.Trim() == "")
            {
                _ = MessageBox.Show("休日の名前を入力してください。", "FENVEZO",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (numericUpDownYear1.Value > numericUpDownYear2.Value)
            {
                _ = MessageBox.Show("期間指定が未来から過去へとなってます。", "FENVEZO",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Holiday.UserHolidayCheck reads the date as zero-padded "MM/dd" and the period as
            // "yyyy-yyyy".
            DateTime d = dateTimePickerHoliday.Value;
            string strDate = d.Month.ToString("00") + "/" + d.Day.ToString("00");
            string strPeriod = numericUpDownYear1.Value.ToString("0000") + "-" + numericUpDownYear2.Value.ToString("0000");

            if (bHenkou == false)
            {
                ListViewItem lviw = ((frmSetting)Owner).listViewHoliday.Items.Add(strDate);
                _ = lviw.SubItems.Add(txtHolidayName.Text);
                _ = lviw.SubItems.Add(strPeriod);
            }
            else
            {
                ((frmSetting)Owner).listViewHoliday.Items[h].Text = strDate;
                ((frmSetting)Owner).listViewHoliday.Items[h].SubItems[1].Text = txtHolidayName.Text;
                ((frmSetting)Owner).listViewHoliday.Items[h].SubItems[2].Text = strPeriod;
            }

            DialogResult = DialogResult.OK;
        }
    }
}
