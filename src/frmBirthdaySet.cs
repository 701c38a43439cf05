using System;
using System.Windows.Forms;

namespace FENVEZO
{
    /// <summary>
    /// Registers or removes the birthday. The result is reported through Tag: "o" registered, "d"
    /// removed, anything else unchanged.
    /// </summary>
    public partial class frmBirthdaySet : Form
    {
        public frmBirthdaySet()
        {
            InitializeComponent();
        }

        private void frmBirthdaySet_Load(object sender, EventArgs e)
        {
            // A stored birthday is "yyyy/MM/dd".
            if (Properties.Settings.Default.Birthday != "")
            {
                dateTimePickerBirthday.Value = DateTime.Parse(Properties.Settings.Default.Birthday);
            }
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // The main timer compares characters 5-9 of this text with today's "MM/dd".
            Properties.Settings.Default.Birthday = dateTimePickerBirthday.Value.ToString("yyyy/MM/dd");
            Properties.Settings.Default.Save();
            Tag = "o";
            Close();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Birthday = "";
            Properties.Settings.Default.Save();
            Tag = "d";
            Close();
        }

        private void btnCan_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
