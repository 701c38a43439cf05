/*
 * Dialog that adds or edits one alarm row in the owner's listViewAlarm, so Owner must be a
 * frmSetting. The henkou flag chooses edit mode and intH gives the row index. Load copies that row
 * into the controls, and OK either writes them back or appends a new checked row. A row's Text
 * holds either an HH:mm:ss time or "毎時" plus mm分ss秒, SubItems[1] holds the sound path, and
 * SubItems[2] holds the popup message, which is empty when there is none. The test button and
 * FormClosed both call PlaySound with this window's handle.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace FENVEZO
{
    public partial class frmAlarm : Form
    {
        /// <summary>
        /// Row index into listViewAlarm; it is read only when bHenkou is true.
        /// </summary>
        private int h;
        private bool bHenkou;

        public frmAlarm(bool henkou, int intH)
        {
            InitializeComponent();
            h = intH;
            bHenkou = henkou;
        }

        private void frmAlarm_Load(object sender, EventArgs e)
        {
            // In add mode the designer defaults stay in place: the time radio is checked and the
            // first picker shows 00:00:00.
            if (bHenkou == true)
            {
                // The two stored formats are told apart only by whether the text contains "毎時".
                if (((frmSetting)Owner).listViewAlarm.Items[h].Text.IndexOf("毎時") == -1)
                {
                    dateTimePickerAlarm1.Text = ((frmSetting)Owner).listViewAlarm.Items[h].Text;
                    radioButtonAlarm1.Checked = true;
                }
                else
                {
                    // The stored "毎時05分30秒" gives the minutes and seconds; the picker shows only
                    // those.
                    dateTimePickerAlarm2.Value = DateTime.ParseExact(((frmSetting)Owner).listViewAlarm.Items[h].Text, "毎時mm分ss秒", null);
                    radioButtonAlarm2.Checked = true;
                }

                txtAlarmFile.Text = ((frmSetting)Owner).listViewAlarm.Items[h].SubItems[1].Text;
                txtPopUp.Text = ((frmSetting)Owner).listViewAlarm.Items[h].SubItems[2].Text;
                // Ticking the box raises chkPopUp_CheckedChanged, which shows the message box and
                // enlarges the form.
                if (txtPopUp.Text != "")
                {
                    chkPopUp.Checked = true;
                }
            }
        }

        private void frmAlarm_Shown(object sender, EventArgs e)
        {
            if (bHenkou == true)
            {
                // Focuses whichever radio button matches the stored format; in add mode focus is
                // left at its default.
                if (((frmSetting)Owner).listViewAlarm.Items[h].Text.IndexOf("毎時") == -1)
                {
                    radioButtonAlarm1.Focus();
                }
                else
                {
                    radioButtonAlarm2.Focus();
                }
            }
        }

        private void btnAlarmDialog_Click(object sender, EventArgs e)
        {
            openFileDialogAlarm.FileName = "";
            openFileDialogAlarm.Title = "アラームにするサウンドファイルを選択してください";
            openFileDialogAlarm.Filter = "wavファイル(*.wav)|*.wav|すべてのファイル(*.*)|*.*";
            // If the folder is missing, the dialog opens at its own default location.
            if (Directory.Exists("C:\\Windows\\media"))
            {
                openFileDialogAlarm.InitialDirectory = "C:\\Windows\\media";
            }

            // Cancelling leaves the previous path untouched.
            if (openFileDialogAlarm.ShowDialog() == DialogResult.OK)
            {
                txtAlarmFile.Text = openFileDialogAlarm.FileName;
            }
        }

        private void btnAlarmTest_Click(object sender, EventArgs e)
        {
            // An empty or missing path makes the button do nothing.
            if (File.Exists(txtAlarmFile.Text))
            {
                PlaySound psPlaySound = new PlaySound();

                psPlaySound.StopSound(Handle);
                psPlaySound.PlaySoundFile(txtAlarmFile.Text, Handle);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // File.Exists is false for an empty string, so an alarm can't be saved without
            // choosing a file.
            if (!File.Exists(txtAlarmFile.Text))
            {
                _ = MessageBox.Show("指定されたサウンドファイルは存在しません。", "FENVEZO",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string strAlarmTime;
            if (radioButtonAlarm1.Checked == true)
            {
                strAlarmTime = dateTimePickerAlarm1.Text;
            }
            else
            {
                // For example, a picker showing 05分30秒 gives "毎時05分30秒", the same form Load parses
                // back.
                strAlarmTime = "毎時" + dateTimePickerAlarm2.Text;
            }

            ListViewItem lviw;
            string strPopUp;

            // Duplicate times are checked only when adding; an edit is saved without comparing
            // against other rows.
            if (bHenkou == false)
            {
                int intListCount = ((frmSetting)Owner).listViewAlarm.Items.Count;
                if (intListCount != 0)
                {
                    // Compares the exact text, so "12:00:00" and "毎時00分00秒" never match each
                    // other.
                    for (int i = 1; i <= intListCount; i++)
                    {
                        if (((frmSetting)Owner).listViewAlarm.Items[i - 1].Text == strAlarmTime)
                        {
                            _ = MessageBox.Show("既に同じ時間が指定されています。" + Environment.NewLine +
                                "内容を変更したい場合は「変更」ボタンから変更してください。", "FENVEZO",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
            }

            // The trimmed text is used only to test for emptiness. A non-blank message is stored
            // untrimmed from txtPopUp.Text.
            strPopUp = txtPopUp.Text.Trim();
            // An unchecked box discards the message even if the text box still holds text.
            if (chkPopUp.Checked == false)
            {
                strPopUp = "";
            }

            if (bHenkou == false)
            {
                lviw = ((frmSetting)Owner).listViewAlarm.Items.Add(strAlarmTime);
                _ = lviw.SubItems.Add(txtAlarmFile.Text);
                if (strPopUp == "")
                {
                    _ = lviw.SubItems.Add(strPopUp);
                }
                else
                {
                    _ = lviw.SubItems.Add(txtPopUp.Text);
                }

                // New rows start checked.
                lviw.Checked = true;
            }
            else
            {
                ((frmSetting)Owner).listViewAlarm.Items[h].Text = strAlarmTime;
                ((frmSetting)Owner).listViewAlarm.Items[h].SubItems[1].Text = txtAlarmFile.Text;
                ((frmSetting)Owner).listViewAlarm.Items[h].SubItems[2].Text = txtPopUp.Text;
                // A blank or whitespace-only message, or an unchecked box, leaves the column
                // empty; this overwrites the value set just above.
                if (strPopUp == "")
                {
                    ((frmSetting)Owner).listViewAlarm.Items[h].SubItems[2].Text = strPopUp;
                }
                else
                {
                    ((frmSetting)Owner).listViewAlarm.Items[h].SubItems[2].Text = txtPopUp.Text;
                }
            }

            // Setting DialogResult closes the modal dialog; the list has already been updated by
            // this point.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Stops any sound started by the test button so it does not keep playing after the dialog
        /// closes.
        /// </summary>
        private void frmAlarm_FormClosed(object sender, FormClosedEventArgs e)
        {
            PlaySound psPlaySound = new PlaySound();
            psPlaySound.StopSound(Handle);
        }

        private void chkPopUp_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPopUp.Checked == true)
            {
                txtPopUp.Visible = true;
                // The form grows to make room for the message box and shrinks back when the box is
                // hidden.
                Height = 318;
            }
            else
            {
                txtPopUp.Visible = false;
                Height = 199;
            }
        }

        /// <summary>
        /// Each handler sets both pickers without reading Checked, so it runs the same way whether
        /// its button was checked or unchecked.
        /// </summary>
        private void radioButtonAlarm1_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePickerAlarm1.Enabled = true;
            dateTimePickerAlarm2.Enabled = false;
        }

        private void radioButtonAlarm2_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePickerAlarm1.Enabled = false;
            dateTimePickerAlarm2.Enabled = true;
        }
    }
}
