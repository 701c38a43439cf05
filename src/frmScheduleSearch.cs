/*
 * Search window over the saved schedules. Each search reads schedule.xml from the user's Documents
 * folder and lists every entry whose summary, place or description contains the typed text. A
 * double-click opens the matching day's schedule window. Each row keeps the schedule ID in its
 * key, prefixed with "s", the start date as its text and the end date in Tag. The double-click
 * handler uses these to find the day whose loaded XML contains that ID. Window position and size
 * are kept in application settings between sessions.
 */
using System.Xml.Serialization;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System;

namespace FENVEZO
{
    public partial class frmScheduleSearch : Form
    {
        public frmScheduleSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the position and size that the closing handler saved.
        /// </summary>
        private void frmScheduleSearch_Load(object sender, EventArgs e)
        {
            this.Location = Properties.Settings.Default.ScheSearchPos;
            this.Size = Properties.Settings.Default.ScheSearchSize;
            listViewSearch.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        private void frmScheduleSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.ScheSearchPos = this.Location;
            Properties.Settings.Default.ScheSearchSize = this.Size;
            Properties.Settings.Default.Save();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchSche();
        }

        /// <summary>
        /// Walks day by day from the entry's start date to its end date, asking
        /// Schedule.LoadxmlSche for each day's XML. It stops at the first day whose XML contains
        /// id="&lt;ID&gt;"; if no day matches, it beeps and opens nothing.
        /// </summary>
        private void listViewSearch_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DateTime dD = DateTime.Parse(listViewSearch.SelectedItems[0].Text);
            // The row's Name is "s" + ID, so Substring(1) recovers the ID.
            string id = "id=\"" + (listViewSearch.SelectedItems[0].Name).Substring(1) + "\"";

            DateTime dEnd = DateTime.Parse(listViewSearch.SelectedItems[0].Tag.ToString());

            string strXML = "";

            string strpath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\FENVEZO\\data\\schedule.xml";

            if (File.Exists(strpath))
            {
                FileStream fsc = new FileStream(strpath, FileMode.Open);
                XmlSerializer serializerc = new XmlSerializer(typeof(xmlSchedules));
                xmlSchedules xmlsc = (xmlSchedules)serializerc.Deserialize(fsc);
                fsc.Close();
                Schedule sc = new Schedule();
                while (true)
                {
                    strXML = sc.LoadxmlSche(dD, xmlsc, false);
                    // No schedules on this day: move on to the next.
                    if (strXML == "")
                    {
                        dD = dD.AddDays(1);
                        if (dD > dEnd) break;
                        continue;
                    }
                    if (strXML.IndexOf(id) >= 1)
                    {
                        break;
                    }
                    else
                    {
                        strXML = "";
                        dD = dD.AddDays(1);
                        if (dD > dEnd)
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                // Without the file nothing opens and no message is shown.
                return;
            }

            if (strXML == "")
            {
                System.Media.SystemSounds.Beep.Play();
                return;
            }

            // The name embeds the date, so there is one window per day. An open window for the
            // same day is focused instead of opening another.
            string strFrm = "schefrm" + dD.ToString("yyyy/MM/dd");

            if (Application.OpenForms[strFrm] == null)
            {
                frmSchedule frmRead = new frmSchedule(dD, strXML);
                frmRead.Name = strFrm;
                frmRead.Show();
            }
            else
            {
                Application.OpenForms[strFrm].Focus();
            }

        }

        /// <summary>
        /// Enter runs the same search as the button.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                SearchSche();
            }

        }
        /// <summary>
        /// Clears the list, then rebuilds it from the file. An empty query beeps and stops before
        /// any file access. On success the status bar ends with the hit count.
        /// </summary>
        private void SearchSche()
        {
            listViewSearch.Items.Clear();
            toolStripSearch.Text = "検索中...";

            if (txtSearch.Text == "")
            {
                System.Media.SystemSounds.Beep.Play();
                toolStripSearch.Text = "";
                return;
            }

            //schedule.xmlがあるかどうか
            string strpath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\FENVEZO\\data\\schedule.xml";
            if (File.Exists(strpath))
            {
                FileStream fsc = new FileStream(strpath, FileMode.Open);
                XmlSerializer serializerc = new XmlSerializer(typeof(xmlSchedules));
                xmlSchedules xmlsc = (xmlSchedules)serializerc.Deserialize(fsc);
                fsc.Close();
                foreach (xmlSchedule item2 in xmlsc.Schedules)
                {
                    // Case-sensitive, current-culture match against description, summary and
                    // place, decoded as typed (they are stored escaped for the day window's HTML).
                    string strSum = WebUtility.HtmlDecode(item2.strSUMMARY), strPlace = WebUtility.HtmlDecode(item2.strPLACE), strDesc = WebUtility.HtmlDecode(item2.strDESCRIPTION);
                    if (strDesc.IndexOf(txtSearch.Text) >= 0 || strSum.IndexOf(txtSearch.Text) >= 0 || strPlace.IndexOf(txtSearch.Text) >= 0)
                    {
                        // Key "s" + ID lets the row be looked up on the next lines and decoded
                        // again by the double-click handler; 0 is the image index.
                        listViewSearch.Items.Add("s" + item2.ID, item2.strDTSTART, 0);
                        listViewSearch.Items["s" + item2.ID].SubItems.Add(strSum);
                        listViewSearch.Items["s" + item2.ID].SubItems.Add(strPlace);
                        listViewSearch.Items["s" + item2.ID].SubItems.Add(strDesc);
                        // The end date in Tag bounds the day-by-day walk in
                        // listViewSearch_MouseDoubleClick.
                        listViewSearch.Items["s" + item2.ID].Tag = item2.strDTEND;

                    }
                }
                listViewSearch.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                toolStripSearch.Text = "検索終了 - " + listViewSearch.Items.Count + " 件";
            }
            else
            {
                // A missing file is reported with a warning dialog here, unlike the silent return
                // in the double-click handler.
                MessageBox.Show("スケジュールが存在しません。", "FENVEZO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                toolStripSearch.Text = "";
            }
        }


    }
}
