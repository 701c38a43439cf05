/*
 * Settings dialog for the main clock window. It reads current values from
 * Properties.Settings.Default, from the live frmMain instance it is given, and from two XML files
 * (alarms and user holidays) under the user's Documents folder. Every change is written back at
 * once: to the settings store with an immediate Save, to frmMain's public fields and controls so
 * the clock updates, and, for alarms and holidays, to the XML files. Load fills the general and
 * alarm data, while tabControl_SelectedIndexChanged refills the clock, calendar, schedule and
 * holiday tabs each time one is shown. Many handlers are shared by several controls and pick their
 * target from the sender's Name or Tag, and the combo-index-to-format mappings exist in two
 * directions that must stay in step.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace FENVEZO
{
    /// <summary>
    /// Apart from the two list views, the form keeps no settings of its own; each handler pushes
    /// its value straight to Properties.Settings.Default and, where the clock shows it live, to the
    /// frmMain passed to the constructor.
    /// </summary>
    public class frmSetting : Form
     {
        //プライベート
        int intUra;
        /// <summary>
        /// Tab index chosen by the caller; it is applied at the end of Load, after the general data
        /// has been filled.
        /// </summary>
        int intTabStart;

        /// <summary>
        /// The main form whose public fields and controls this dialog edits directly; set in the
        /// constructor and used by most handlers.
        /// </summary>
        frmMain fmM;
        /// <summary>
        /// True only while frmSetting_Load runs. cmbZOrder_SelectedIndexChanged and
        /// listViewAlarm_ItemChecked test it, so filling those controls from saved values does not
        /// reapply or re-save them.
        /// </summary>
        bool boolLoad;
        private System.ComponentModel.IContainer components;
        private TabControl tabControl;
        private TabPage tabGeneral;
        private TabPage tabSchedule;
        private TabPage tabHoliday;
        private TabPage tabAlarm;
        private TabPage tabAbout;
        private Label label4;
        private LinkLabel llabOtherCopyright1;
        private Label label3;
        private Label labCopyright;
        private Label labVersion;
        private Label label1;
        private PictureBox picIcon;
        private LinkLabel llabSelrira;
        private Label label5;
        private Label label6;
        private Label label7;
        private LinkLabel llabOtherCopyright2;
        private Button btnAlarm_Change;
        private Button btnAlarm_Del;
        private Button btnAlarm_Add;
        private Label label8;
        private Label labLine1;
        private Button btnHoliday_Change;
        private Button btnHoliday_Del;
        private Button btnHoliday_Add;
        private CheckBox chkHolidayOld;
        private CheckBox chkHolidayNew;
        private ColumnHeader columnHeaderAlarm1;
        private ColumnHeader columnHeaderAlarm2;
        private Label label12;
        private Label label9;
        private LinkLabel llabOtherCopyright4;
        private Label label10;
        private LinkLabel llabOtherCopyright3;
        private Label label11;
        /// <summary>
        /// Public list whose rows are the alarm data itself: SaveAlarm builds both the in-memory
        /// alarm array and alarm.xml from these rows.
        /// </summary>
        public ListView listViewAlarm;
        private CheckBox chkEndDialog;
        private Label label2;
        private ComboBox cmbZOrder;
        private CheckBox chkTaskTrayIcon;
        private CheckBox chkStartUp;
        private ColumnHeader columnHeaderAlarm3;
        private ColumnHeader columnHeaderHoliday1;
        private ColumnHeader columnHeaderHoliday2;
        private ColumnHeader columnHeaderHoliday5;
        /// <summary>
        /// Public list whose rows are the user holiday data; SaveHoliday serializes exactly what it
        /// holds, in its current order.
        /// </summary>
        public ListView listViewHoliday;
        private TabPage tabTokei;
        private ComboBox cmbTimeFormat;
        private Label label13;
        private TabPage tabCalendar;
        private Label label16;
        private Label label15;
        private Label label14;
        private FontDialog fontDialogSetting;
        private Label label18;
        private Label label17;
        private Label label20;
        private Label label19;
        private PictureBox picTimeColor10;
        private PictureBox picTimeColor6;
        private PictureBox picTimeColor9;
        private PictureBox picTimeColor5;
        private PictureBox picTimeColor8;
        private PictureBox picTimeColor7;
        private PictureBox picTimeColor4;
        private PictureBox picTimeColor3;
        private PictureBox picTimeColor2;
        private PictureBox picTimeColor1;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        private Label label22;
        private Label label21;
        private ColorDialog colorDialogSetting;
        private Label label32;
        private Label label31;
        private ComboBox cmbWeekFormat;
        private ComboBox cmbDateFormat;
        private Label label30;
        private Label label29;
        private Label label28;
        private CheckBox chkCalendarOnOff;
        private Label labM;
        private Label label34;
        private PictureBox picToday;
        private CheckBox chkOpenScheOne;
        private Label labSche2;
        private NumericUpDown numericUpDownSche;
        private Label labSche1;
        private Label label35;
        private ComboBox cmbOpenSche;
        private Label label36;
        private LinkLabel llabBirthday;
        private Label labBirthChk;
        private ContextMenuStrip mnuSetting;
        private ToolStripMenuItem mnuBirthdayAdd;
        private ToolStripMenuItem mnuBirthdayDel;
        private PictureBox picCalMonthColor;
        private Label label46;
        private PictureBox picCalColor5;
        private Label label45;
        private PictureBox picCalColor8;
        private PictureBox picCalColor4;
        private PictureBox picCalColor7;
        private PictureBox picCalColor3;
        private PictureBox picCalColor6;
        private PictureBox picCalColor2;
        private PictureBox picCalColor1;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private CheckBox chkDay1Cal;
        private PictureBox picCalBackcolor;
        private Label label48;
        private Label label49;
        private PictureBox picToolBarBackColor;
        private PictureBox picBora;
        private Label labWeekFontStlye;
        private Label labDateFontStlye;
        private Label labTimeFontStlye;
        private Label labWeekFontSize;
        private Label labDateFontSize;
        private Label labTimeFontSize;
        private Label labWeekFont;
        private Label labDateFont;
        private Label labTimeFont;
        private Button btnWeekFont;
        private Button btnDateFont;
        private Button btnTimeFont;
        private PictureBox picMainBackColor;
        private Label label33;
        private PictureBox picBorderColor;
        private Label label47;
        private ComboBox cmbTimePosX;
        private NumericUpDown numericUpDownWeekX;
        private NumericUpDown numericUpDownDateX;
        private NumericUpDown numericUpDownTimeX;
        private Label label56;
        private Label label57;
        private Label label58;
        private NumericUpDown numericUpDownWeekY;
        private NumericUpDown numericUpDownDateY;
        private NumericUpDown numericUpDownTimeY;
        private Label label55;
        private Label label54;
        private Label label53;
        private Label label50;
        private Label label51;
        private Label label52;
        private ComboBox cmbWeekPosX;
        private ComboBox cmbDatePosX;
     
        //コンストラクタ
        public frmSetting(frmMain frmM,int intT) {
            // The controls must exist before anything else runs. The tab index and main form are
            // only stored here; they are used once the Load event fires.
            InitializeComponent();
            intTabStart = intT;
            fmM = frmM;
        }


        private void frmSetting_Load(object sender, EventArgs e) {
            // Set before any control is filled. Each alarm row added below raises ItemChecked,
            // which would otherwise rewrite alarm.xml once per row.
            boolLoad = true;

            //バージョン
            labVersion.Text = "Version " + Application.ProductVersion + " β";

            //著作権情報を表示
            var informationalVersion = (System.Reflection.AssemblyCopyrightAttribute)System.Attribute.GetCustomAttribute(
                                System.Reflection.Assembly.GetExecutingAssembly(),typeof(System.Reflection.AssemblyCopyrightAttribute));
            labCopyright.Text = informationalVersion.Copyright;

            //アラームデータ読み込み
            String strFile = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\alarm.xml";
            if (File.Exists(strFile)) {
                // The file is opened read-only and closed after the loop; with no file, the list
                // simply stays empty.
                FileStream Stream = new FileStream(strFile, FileMode.Open);
                XmlSerializer Serializer = new XmlSerializer(typeof(xmlAlarms));
                xmlAlarms x = (xmlAlarms)Serializer.Deserialize(Stream);

                // h counts the items added so far and is used as the index to attach sub-items and
                // the check state.
                int h = 0;
                foreach (xmlAlarm a in x.Alarms) {
                    // A five-character time is an hourly alarm stored as minutes and seconds; for
                    // example "05:30" is shown as the hourly prefix followed by "05" minutes and
                    // "30" seconds. SaveAlarm relies on this exact layout to turn it back into
                    // "05:30".
                    if (a.strTime.Length == 5) {
                        listViewAlarm.Items.Add("毎時" + a.strTime.Substring(0, 2) + "分" + a.strTime.Substring(3, 2) + "秒");
                    } else {
                        listViewAlarm.Items.Add(a.strTime);
                    }
                    listViewAlarm.Items[h].SubItems.Add(a.strSoundFile);
                    // Line breaks come back from the XML as single line feeds; they are widened to
                    // CR LF pairs for display, and SaveAlarm writes the message text back as it
                    // appears in the list.
                    String strMessage = a.strMessage.Replace("\n", "\r\n");
                    listViewAlarm.Items[h].SubItems.Add(strMessage);
                    // Setting Checked raises ItemChecked; boolLoad being true keeps that from
                    // saving.
                    listViewAlarm.Items[h].Checked = a.boolCheck;
                    h++;
                }
                Stream.Close();
            }

            //システム設定を読み込み
            chkEndDialog.Checked = Properties.Settings.Default.EndDialogBox;
            chkTaskTrayIcon.Checked = Properties.Settings.Default.TaskTrayIcon;
            chkStartUp.Checked = Properties.Settings.Default.WindowsStartUp;
            chkCalendarOnOff.Checked = Properties.Settings.Default.DClickCalendar;
            // Setting SelectedIndex raises cmbZOrder_SelectedIndexChanged, which returns early
            // while boolLoad is true, so the stored order is shown without being reapplied to fmM.
            cmbZOrder.SelectedIndex = Properties.Settings.Default.MainWindowZOrder;
            chkDay1Cal.Checked = Properties.Settings.Default.Day1Calendar;

            //色関係
            picMainBackColor.BackColor = fmM.BackColor;
            picBorderColor.BackColor = fmM.labMainBorder.BackColor;
            picToolBarBackColor.BackColor = fmM.pnlTool.BackColor;

            //誕生日
            if (Properties.Settings.Default.Birthday != "") {
                llabBirthday.Text = "登録済み";
                llabBirthday.Left = 78;
                labBirthChk.Visible = true;
            } else {
                llabBirthday.Left = labBirthChk.Left;
                llabBirthday.Text = "(未設定)";
                labBirthChk.Visible = false;
            }

            //引数が上のタブを指しているときは、その位置の設定画面から開く
            tabControl.SelectedIndex = intTabStart;

            // From here on, every control change is treated as a user edit and saved.
            boolLoad = false;
        }


        /// <summary>
        /// Refills the selected tab from settings each time it is shown; only the holiday list is
        /// kept between visits. Setting a combo's SelectedIndex, a checkbox or a numeric value
        /// raises that control's change handler, which writes the same value back to fmM and the
        /// settings, because those handlers do not check boolLoad.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e) {
            int intIndex = tabControl.SelectedIndex;
            int intI = 0;
            String strS;

            // Cases are tab positions in the order the designer adds them: 0 general, 1 clock, 2
            // calendar, 3 schedule, 4 holiday. The alarm tab (5) and the About tab (6) need
            // nothing here.
            switch (intIndex) {
                //一般
                case 0:
                    //処理なし
                    break;
                //時計
                case 1:
                    // Reverse of cmbTimeFormat_SelectedIndexChanged: the stored .NET format string
                    // is mapped back to its combo position. Both switches and the designer's item
                    // list must list the same formats in the same order; a string matching no case
                    // leaves intI at 0.
                    switch (Properties.Settings.Default.TimeFormat) {
                        case "H:mm:ss":
                            intI = 0;
                            break;
                        case "H:mm":
                            intI = 1;
                            break;
                        case "h:mm:ss tt":
                            intI = 2;
                            break;
                        case "h:mm tt":
                            intI = 3;
                            break;
                        case "tth:mm:ss":
                            intI = 4;
                            break;
                        case "tth:mm":
                            intI = 5;
                            break;
                        case "tth時mm分ss秒":
                            intI = 6;
                            break;
                        case "tth時mm分":
                            intI = 7;
                            break;
                    }
                    cmbTimeFormat.SelectedIndex = intI;

                    // intI is not reset between the three switches, so a stored date string that
                    // matches no case keeps the index found for the time format.
                    switch (Properties.Settings.Default.DateFormat) {
                        case "yyyy/MM/dd":
                            intI = 0;
                            break;
                        case "yy/MM/dd":
                            intI = 1;
                            break;
                        case "dd-MMMM-yyyy":
                            intI = 2;
                            break;
                        case "dd-MMM-yyy":
                            intI = 3;
                            break;
                        case "ggy'年'M月d日":
                            intI = 4;
                            break;
                    }
                    cmbDateFormat.SelectedIndex = intI;

                    // Japanese-culture week formats are stored with a leading "j", added in
                    // cmbWeekFormat_SelectedIndexChanged, because their format strings equal the
                    // English ones; for example "jddd" selects position 4 and plain "ddd" selects
                    // position 1.
                    switch (Properties.Settings.Default.WeekFormat) {
                        case "dddd":
                            intI = 0;
                            break;
                        case "ddd":
                            intI = 1;
                            break;
                        case "(ddd)":
                            intI = 2;
                            break;
                        case "jdddd":
                            intI = 3;
                            break;
                        case "jddd":
                            intI = 4;
                            break;
                        case "j(ddd)":
                            intI = 5;
                            break;
                    }
                    cmbWeekFormat.SelectedIndex = intI;

                    // The name, size and style labels use the same three properties that
                    // btnTimeFont_Click writes after a font is picked.
                    labTimeFont.Text = Properties.Settings.Default.TimeFont.Name;
                    labTimeFontSize.Text = Properties.Settings.Default.TimeFont.Size.ToString();
                    labTimeFontStlye.Text = Properties.Settings.Default.TimeFont.Style.ToString();
                    labDateFont.Text = Properties.Settings.Default.DateFont.Name;
                    labDateFontSize.Text = Properties.Settings.Default.DateFont.Size.ToString();
                    labDateFontStlye.Text = Properties.Settings.Default.DateFont.Style.ToString();
                    labWeekFont.Text = Properties.Settings.Default.WeekFont.Name;
                    labWeekFontSize.Text = Properties.Settings.Default.WeekFont.Size.ToString();
                    labWeekFontStlye.Text = Properties.Settings.Default.WeekFont.Style.ToString();

                    // picTimeColor1 to picTimeColor10 carry Tags "1" to "10", which picColor_Click
                    // uses to route a new colour to these same settings.
                    picTimeColor1.BackColor = Properties.Settings.Default.TimeColor;
                    picTimeColor2.BackColor = Properties.Settings.Default.DateColor;
                    picTimeColor3.BackColor = Properties.Settings.Default.WeekColorSun;
                    picTimeColor4.BackColor = Properties.Settings.Default.WeekColorMon;
                    picTimeColor5.BackColor = Properties.Settings.Default.WeekColorTue;
                    picTimeColor6.BackColor = Properties.Settings.Default.WeekColorWed;
                    picTimeColor7.BackColor = Properties.Settings.Default.WeekColorThu;
                    picTimeColor8.BackColor = Properties.Settings.Default.WeekColorFri;
                    picTimeColor9.BackColor = Properties.Settings.Default.WeekColorSat;
                    picTimeColor10.BackColor = Properties.Settings.Default.WeekColorHol;

                    //座標
                    Point p = new Point(0,0);
                    p = fmM.timePoint;
                    numericUpDownTimeY.Value = p.Y;
                    numericUpDownTimeX.Value = p.X;
                    p = fmM.datePoint;
                    numericUpDownDateY.Value = p.Y;
                    numericUpDownDateX.Value = p.X;
                    p = fmM.weekPoint;
                    numericUpDownWeekY.Value = p.Y;
                    numericUpDownWeekX.Value = p.X;
                    // Each position option is 0 or 1, matching the two items in the designer's
                    // position combos.
                    cmbTimePosX.SelectedIndex = Properties.Settings.Default.TimePosOpt;
                    cmbDatePosX.SelectedIndex = Properties.Settings.Default.DatePosOpt;
                    cmbWeekPosX.SelectedIndex = Properties.Settings.Default.WeekPosOpt;
                    break;
                //カレンダー
                case 2:
                    // These swatches carry Tags "11" to "20" and "22" in picColor_Click, which
                    // writes back to the same settings and redraws the calendar.
                    picToday.BackColor = Properties.Settings.Default.TodayColor;
                    picCalColor1.BackColor = Properties.Settings.Default.MonthColorSun;
                    picCalColor2.BackColor = Properties.Settings.Default.MonthColorMon;
                    picCalColor3.BackColor = Properties.Settings.Default.MonthColorTue;
                    picCalColor4.BackColor = Properties.Settings.Default.MonthColorWed;
                    picCalColor5.BackColor = Properties.Settings.Default.MonthColorThu;
                    picCalColor6.BackColor = Properties.Settings.Default.MonthColorFri;
                    picCalColor7.BackColor = Properties.Settings.Default.MonthColorSat;
                    picCalColor8.BackColor = Properties.Settings.Default.MonthColorHol;
                    picCalMonthColor.BackColor = Properties.Settings.Default.MonthColorTitle;
                    picCalBackcolor.BackColor = Properties.Settings.Default.CalBackColor;
                    break;
                //スケジュール
                case 3:
                    // The stored day count must fall within numericUpDownSche's range of 1 to 7.
                    numericUpDownSche.Value = Properties.Settings.Default.ScheStartUpDays;
                    chkOpenScheOne.Checked = Properties.Settings.Default.ScheStartUpOne;
                    // Setting this raises cmbOpenSche_SelectedIndexChanged, which enables or greys
                    // the day count and once-a-day controls to match.
                    cmbOpenSche.SelectedIndex = Properties.Settings.Default.ScheStartUp;
                    break;
                //祝日
                case 4:
                    chkHolidayNew.Checked = Properties.Settings.Default.HolidayNew;
                    chkHolidayOld.Checked = Properties.Settings.Default.HolidayOld;

                    //ユーザー休日データ読み込み
                    if (listViewHoliday.Items.Count == 0) {
                        strS = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\holiday.xml";
                        if (File.Exists(strS)) {
                            FileStream Stream = new FileStream(strS, FileMode.Open);
                            XmlSerializer Serializer = new XmlSerializer(typeof(xmlHolidays));
                            xmlHolidays x = (xmlHolidays)Serializer.Deserialize(Stream);

                            int h = 0;
                            foreach (xmlHoliday a in x.Holidays) {
                                // Each row holds date, name and period in the three columns that
                                // SaveHoliday reads back through Text, SubItems[1] and
                                // SubItems[2].
                                listViewHoliday.Items.Add(a.Date);
                                listViewHoliday.Items[h].SubItems.Add(a.Name);
                                listViewHoliday.Items[h].SubItems.Add(a.Period);
                                h++;
                            }
                            Stream.Close();
                        }
                    }
                    break;
            }
        }


        //著作権情報
        private void llabOtherCopyright_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Each credit link hands its address to Process.Start, which opens it with the shell's
            // default handler for web addresses.
            Process.Start("http://p.yusukekamiyamane.com/");
        }
        private void llabOtherCopyright2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            Process.Start("https://creativecommons.org/licenses/by/3.0/deed.ja");
        }
        private void llabOtherCopyright3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            Process.Start("http://www.famfamfam.com/lab/icons/silk/");
        }
        private void llabOtherCopyright4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            Process.Start("http://creativecommons.org/licenses/by/2.5/");
        }
        private void llabSelrira_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            Process.Start("http://www.clockworkshop.example");
        }


        //祝日変更
        private void chkHoliday_CheckedChanged(object sender, EventArgs e) {
            // Shared by both holiday checkboxes. A sender named chkHolidayNew updates HolidayNew;
            // any other sender updates HolidayOld.
            if (((CheckBox)sender).Name == "chkHolidayNew") {
                Properties.Settings.Default.HolidayNew = this.chkHolidayNew.Checked;
            } else {
                Properties.Settings.Default.HolidayOld = this.chkHolidayOld.Checked;
            }
            Properties.Settings.Default.Save();
        }
        private void btnHoliday_Add_Click(object sender, EventArgs e) {
            // Only an OK result saves; any other result leaves holiday.xml as it was. The dialog
            // is disposed explicitly because a form shown with ShowDialog is not disposed when it
            // closes.
            frmHoliday fmHoliday = new frmHoliday(false, 0);

            //フォームのオーナーを指定し、フォームを表示する
            if (fmHoliday.ShowDialog(this) == DialogResult.OK) {
                SaveHoliday();
            }
            fmHoliday.Dispose();
            listViewHoliday.Focus();
        }
        private void btnHoliday_Change_Click(object sender, EventArgs e) {
            // MultiSelect is false on the list, so SelectedItems[0] is the single selected row and
            // its Index is passed to the edit dialog.
            if (listViewHoliday.SelectedItems.Count == 0) {
                MessageBox.Show("変更したい月日を選択してください。", "FENVEZO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            frmHoliday fmHoliday = new frmHoliday(true, listViewHoliday.SelectedItems[0].Index);
            // Any result other than Cancel counts as an edit: the list is re-sorted and its
            // current contents are saved.
            if (fmHoliday.ShowDialog(this) != DialogResult.Cancel) {
                listViewHoliday.Sort();
                SaveHoliday();
            }
            fmHoliday.Dispose();
            listViewHoliday.Focus();
        }
        private void btnHoliday_Del_Click(object sender, EventArgs e) {
            if (listViewHoliday.SelectedItems.Count == 0) {
                MessageBox.Show("削除したい月日を選択してください。", "FENVEZO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Removal happens only after a Yes answer; SaveHoliday then either rewrites the file
            // from the remaining rows or deletes it if none are left.
            if (MessageBox.Show(listViewHoliday.SelectedItems[0].Text + " のユーザー休日を本当に消しますか？", "FENVEZO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                listViewHoliday.Items[listViewHoliday.SelectedItems[0].Index].Remove();
                SaveHoliday();
            }
            listViewHoliday.Focus();
        }
        /// <summary>
        /// Rebuilds holiday.xml from the list rows, in list order, or deletes the file when the
        /// list is empty, so the file always mirrors the list.
        /// </summary>
        private void SaveHoliday() {
            String strS = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\holiday.xml";

            if (listViewHoliday.Items.Count != 0) {
                //休日の内容を保存する
                xmlHolidays xx = new xmlHolidays();
                xx.Holidays = new List<xmlHoliday>();
                // The array is only a holding step; each entry is also added to xx.Holidays, and
                // that list is what gets serialized.
                xmlHoliday[] x = new xmlHoliday[listViewHoliday.Items.Count];

                for (int asd = 0; asd <= listViewHoliday.Items.Count - 1; asd++) {
                    x[asd] = new xmlHoliday();
                    x[asd].Date = listViewHoliday.Items[asd].Text;
                    x[asd].Name = listViewHoliday.Items[asd].SubItems[1].Text;
                    x[asd].Period = listViewHoliday.Items[asd].SubItems[2].Text;
                    xx.Holidays.Add(x[asd]);
                }

                // FileMode.Create truncates an existing file, so no old content survives a shorter
                // list. The empty namespace mapping keeps XmlSerializer from adding xsi and xsd
                // declarations to the root element.
                StreamWriter Stream = new StreamWriter(new FileStream(strS, FileMode.Create), Encoding.UTF8);
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add(string.Empty, string.Empty);
                XmlSerializer Serializer = new XmlSerializer(typeof(xmlHolidays));
                Serializer.Serialize(Stream, xx, ns);
                Stream.Flush();
                Stream.Close();
            } else {
                //ユーザー休日を削除してしまったので、データを削除する
                File.Delete(strS);
            }

            // fmM.Tag is set to "1" after every save or delete of user holidays.
            fmM.Tag = "1";
        }


        //アラーム設定
        private void btnAlarm_Add_Click(object sender, EventArgs e) {
            // Only an OK result saves. SaveAlarm refreshes both the in-memory alarm array and
            // alarm.xml from the list.
            frmAlarm fmAlarm = new frmAlarm(false, 0);

            //フォームのオーナーを指定し、フォームを表示する
            if (fmAlarm.ShowDialog(this) == DialogResult.OK) {
                SaveAlarm();
            }
            fmAlarm.Dispose();
            listViewAlarm.Focus();
        }
        private void btnAlarm_Change_Click(object sender, EventArgs e) {
            // MultiSelect is false, so SelectedItems[0] is the only selected row, and its Index is
            // passed to the edit dialog.
            if (listViewAlarm.SelectedItems.Count == 0) {
                MessageBox.Show("変更したい時刻を選択してください。", "FENVEZO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            frmAlarm fmAlarm = new frmAlarm(true, listViewAlarm.SelectedItems[0].Index);
            // Any result other than Cancel re-sorts the list and saves everything, including the
            // enabled flags.
            if (fmAlarm.ShowDialog(this) != DialogResult.Cancel) {
                listViewAlarm.Sort();
                SaveAlarm();
            }
            fmAlarm.Dispose();
            listViewAlarm.Focus();
        }
        private void btnAlarm_Del_Click(object sender, EventArgs e) {
            if (listViewAlarm.SelectedItems.Count == 0) {
                MessageBox.Show("削除したい時刻を選択してください。", "FENVEZO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Removal happens only after a Yes answer, and SaveAlarm then drops the alarm from
            // both the active array and the file.
            if (MessageBox.Show(listViewAlarm.SelectedItems[0].Text + " のアラームを本当に消しますか？", "FENVEZO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                listViewAlarm.Items[listViewAlarm.SelectedItems[0].Index].Remove();
                SaveAlarm();
            }
            listViewAlarm.Focus();
        }
        /// <summary>
        /// ItemChecked fires for every check-state change, including changes made in code. While a
        /// form named frmAlarm is open, rows are being set by the dialog, and the Add and Change
        /// handlers call SaveAlarm once it closes.
        /// </summary>
        private void listViewAlarm_ItemChecked(object sender, ItemCheckedEventArgs e) {

            //初期化時と、新規登録時には実行しない
            if (Application.OpenForms["frmAlarm"] == null && boolLoad == false) {
                SaveAlarm();
            }
        }

        
        /// <summary>
        /// Produces two outputs from the list. frmMain.strAlarmData holds the times of checked rows
        /// only, or null when none are checked or the list is empty. alarm.xml holds every row,
        /// including unchecked ones with their flag.
        /// </summary>
        private void SaveAlarm() {

            //frmMainと受け渡す変数にデータを代入する
            if (listViewAlarm.Items.Count != 0) {
                // A first pass counts the checked rows so the array can be sized exactly; with
                // three rows of which two are checked, intR is 2 and strS gets two slots.
                int intR = 0;
                for (int ii = 0; ii <= listViewAlarm.Items.Count - 1; ii++) {
                    if (listViewAlarm.Items[ii].Checked) {
                        intR++;
                    }
                }

                if (intR == 0) {
                    frmMain.strAlarmData = null;
                } else {
                    String[] strS = new String[intR];
                    int intC = 0;
                    for (int ii = 0; ii <= listViewAlarm.Items.Count - 1; ii++) {
                        if (listViewAlarm.Items[ii].Checked) {
                            // Hourly rows are turned back into "mm:ss". For example, a row shown
                            // as the two-character hourly prefix, then "05", the minute sign, "30"
                            // and the second sign gives Substring(2, 2) = "05" and Substring(5, 2)
                            // = "30", so the result is "05:30". Other rows are copied as shown.
                            if (listViewAlarm.Items[ii].Text.IndexOf("毎時") == -1) {
                                strS[intC] = listViewAlarm.Items[ii].Text;
                            } else {
                                strS[intC] = listViewAlarm.Items[ii].Text.Substring(2, 2) + ":" + listViewAlarm.Items[ii].Text.Substring(5, 2);
                            }
                            intC++;
                        }
                    }
                    // A static field, so frmMain reads the new alarm set without this dialog
                    // holding a reference to its data.
                    frmMain.strAlarmData = strS;
                }
            } else {
                frmMain.strAlarmData = null;
            }

            //アラームの内容を保存する
            String strS2 = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\alarm.xml";
            if (listViewAlarm.Items.Count != 0) {
                xmlAlarms xx = new xmlAlarms();
                xx.Alarms = new List<xmlAlarm>();
                xmlAlarm[] x = new xmlAlarm[listViewAlarm.Items.Count];

                for (int asd = 0; asd <= listViewAlarm.Items.Count - 1; asd++) {
                    x[asd] = new xmlAlarm();
                    // The ID is the row's position, renumbered on every save, so IDs follow the
                    // current sort order rather than staying with one alarm.
                    x[asd].ID = asd.ToString();
                    if (listViewAlarm.Items[asd].Text.IndexOf("毎時") == -1) {
                        x[asd].strTime = listViewAlarm.Items[asd].Text;
                    } else {
                        // Hourly alarms are stored as five-character "mm:ss", which Load
                        // recognizes by length when reading the file back.
                        x[asd].strTime = listViewAlarm.Items[asd].Text.Substring(2, 2) + ":" + listViewAlarm.Items[asd].Text.Substring(5, 2);
                    }
                    x[asd].strSoundFile = listViewAlarm.Items[asd].SubItems[1].Text;
                    x[asd].strMessage = listViewAlarm.Items[asd].SubItems[2].Text;
                    x[asd].boolCheck = listViewAlarm.Items[asd].Checked;
                    xx.Alarms.Add(x[asd]);
                }

                // The file is written the same way as holiday.xml: the file is truncated, written
                // in UTF-8 and has no namespace declarations on the root.
                StreamWriter Stream = new StreamWriter(new FileStream(strS2, FileMode.Create), Encoding.UTF8);
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add(string.Empty, string.Empty);
                XmlSerializer Serializer = new XmlSerializer(typeof(xmlAlarms));
                Serializer.Serialize(Stream, xx, ns);
                Stream.Flush();
                Stream.Close();
            } else {
                //アラームを全て削除してしまったので、データを削除する
                File.Delete(strS2);
            }
        }


        //システム設定
        private void chkEndDialog_CheckedChanged(object sender, EventArgs e) {
            // Each general option is saved the moment it changes; there is no separate apply step.
            Properties.Settings.Default.EndDialogBox = this.chkEndDialog.Checked;
            Properties.Settings.Default.Save();
        }
        private void chkTaskTrayIcon_CheckedChanged(object sender, EventArgs e) {
            Properties.Settings.Default.TaskTrayIcon = this.chkTaskTrayIcon.Checked;
            Properties.Settings.Default.Save();
            // The tray icon on fmM is shown or hidden immediately, as well as being stored for
            // later starts.
            fmM.notifyIconMain.Visible = this.chkTaskTrayIcon.Checked;
        }
        private void chkStartUp_CheckedChanged(object sender, EventArgs e) {
            // Opens the current user's Run key with write access. A value named after
            // Application.ProductName and holding the executable path makes Windows start the
            // program at logon, and deleting that value stops it.
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run",true);
            if (chkStartUp.Checked) {
                regKey.SetValue(Application.ProductName, Application.ExecutablePath);
            } else {
                regKey.DeleteValue(Application.ProductName);
            }
            regKey.Close();
            Properties.Settings.Default.WindowsStartUp = this.chkStartUp.Checked;
            Properties.Settings.Default.Save();
        }
        private void cmbZOrder_SelectedIndexChanged(object sender, EventArgs e) {
            // Returns early while Load fills the combo, so the stored order is only shown, not
            // reapplied.
            if (boolLoad) return;

            Properties.Settings.Default.MainWindowZOrder = cmbZOrder.SelectedIndex;
            Properties.Settings.Default.Save();

            // Index 0 and index 1 first pass false to BottomMost and then set TopMost; index 2
            // passes true and leaves TopMost as it was.
            BottomMost bm = new BottomMost();
            switch (cmbZOrder.SelectedIndex) {
                //標準
                case 0:
                    bm.SetBottomMost(fmM.Handle, false);
                    fmM.TopMost = false;
                    break;
                //常に前面に表示
                case 1:
                    bm.SetBottomMost(fmM.Handle, false);
                    fmM.TopMost = true;
                    break;
                //常に背面に表示
                case 2:
                    bm.SetBottomMost(fmM.Handle, true);
                    break;
            }
        }


        //時刻・日付・曜日ラベルを変更される
        private void cmbTimeFormat_SelectedIndexChanged(object sender, EventArgs e) {
            // Maps the combo position to a .NET format string and culture, which fmM uses to draw
            // the time. "tt" yields the culture's AM/PM designator, so positions 2 to 5 use en-US
            // for AM/PM and positions 6 and 7 use ja-JP for the Japanese designator.
            int intI = 0;

            switch (cmbTimeFormat.SelectedIndex) {
                case 0:
                    fmM.timeFormat = "H:mm:ss";
                    fmM.timeCulture = CultureInfo.GetCultureInfo("ja-JP");
                    intI = 0;
                    break;
                case 1:
                    fmM.timeFormat = "H:mm";
                    fmM.timeCulture = CultureInfo.GetCultureInfo("ja-JP");
                    intI = 0;
                    break;
                case 2:
                    fmM.timeFormat = "h:mm:ss tt";
                    fmM.timeCulture = CultureInfo.GetCultureInfo("en-US");
                    intI = 1;
                    break;
                case 3:
                    fmM.timeFormat = "h:mm tt";
                    fmM.timeCulture = CultureInfo.GetCultureInfo("en-US");
                    intI = 1;
                    break;
                case 4:
                    fmM.timeFormat = "tth:mm:ss";
                    fmM.timeCulture = CultureInfo.GetCultureInfo("en-US");
                    intI = 1;
                    break;
                case 5:
                    fmM.timeFormat = "tth:mm";
                    fmM.timeCulture = CultureInfo.GetCultureInfo("en-US");
                    intI = 1;
                    break;
                case 6:
                    fmM.timeFormat = "tth時mm分ss秒";
                    fmM.timeCulture = CultureInfo.GetCultureInfo("ja-JP");
                    intI = 0;
                    break;
                case 7:
                    fmM.timeFormat = "tth時mm分";
                    fmM.timeCulture = CultureInfo.GetCultureInfo("ja-JP");
                    intI = 0;
                    break;
            }

            // The format string itself is stored, because that is what
            // tabControl_SelectedIndexChanged matches on. The culture is stored as a code: 0 for
            // ja-JP and 1 for en-US.
            Properties.Settings.Default.TimeFormat = fmM.timeFormat;
            Properties.Settings.Default.TimeCulture = intI;
            Properties.Settings.Default.Save();
        }
        private void cmbDateFormat_SelectedIndexChanged(object sender, EventArgs e) {
            int intI = 0;

            int intInd = cmbDateFormat.SelectedIndex;
            // Same pattern as the time format: the position picks a format string and culture for
            // fmM, and the string plus a culture code are saved.
            switch (intInd) {
                case 0:
                    fmM.dateFormat = "yyyy/MM/dd";
                    fmM.dateCulture = CultureInfo.GetCultureInfo("ja-JP");
                    intI = 0;
                    break;
                case 1:
                    fmM.dateFormat = "yy/MM/dd";
                    fmM.dateCulture = CultureInfo.GetCultureInfo("ja-JP");
                    intI = 0;
                    break;
                case 2:
                    fmM.dateFormat = "dd-MMMM-yyyy";
                    fmM.dateCulture = CultureInfo.GetCultureInfo("en-US");
                    intI = 1;
                    break;
                case 3:
                    fmM.dateFormat = "dd-MMM-yyy";
                    fmM.dateCulture = CultureInfo.GetCultureInfo("en-US");
                    intI = 1;
                    break;
                case 4:
                    // A new CultureInfo is built instead of using GetCultureInfo, because
                    // GetCultureInfo returns a read-only instance whose Calendar cannot be
                    // replaced. With JapaneseCalendar set, "gg" gives the era name and "y" the
                    // year within that era.
                    fmM.dateFormat = "ggy\'年\'M月d日";
                    System.Globalization.JapaneseCalendar japCal = new System.Globalization.JapaneseCalendar();
                    System.Globalization.CultureInfo culture = new CultureInfo("ja-JP");
                    culture.DateTimeFormat.Calendar = japCal;
                    fmM.dateCulture = culture;
                    intI = 0;
                    break;
            }

            Properties.Settings.Default.DateFormat = fmM.dateFormat;
            Properties.Settings.Default.DateCulture = intI;
            Properties.Settings.Default.Save();
        }
        private void cmbWeekFormat_SelectedIndexChanged(object sender, EventArgs e) {
            int intI = 0;

            // Positions 0 to 2 and 3 to 5 use the same three format strings and differ only in
            // culture (en-US or ja-JP), which decides whether day names come out in English or
            // Japanese.
            switch (cmbWeekFormat.SelectedIndex) {
                case 0:
                    fmM.weekFormat = "dddd";
                    fmM.weekCulture = CultureInfo.GetCultureInfo("en-US");
                    intI = 1;
                    break;
                case 1:
                    fmM.weekFormat = "ddd";
                    fmM.weekCulture = CultureInfo.GetCultureInfo("en-US");
                    intI = 1;
                    break;
                case 2:
                    fmM.weekFormat = "(ddd)";
                    fmM.weekCulture = CultureInfo.GetCultureInfo("en-US");
                    intI = 1;
                    break;
                case 3:
                    fmM.weekFormat = "dddd";
                    fmM.weekCulture = CultureInfo.GetCultureInfo("ja-JP");
                    intI = 0;
                    break;
                case 4:
                    fmM.weekFormat = "ddd";
                    fmM.weekCulture = CultureInfo.GetCultureInfo("ja-JP");
                    intI = 0;
                    break;
                case 5:
                    fmM.weekFormat = "(ddd)";
                    fmM.weekCulture = CultureInfo.GetCultureInfo("ja-JP");
                    intI = 0;
                    break;
            }

            // A leading "j" marks the Japanese variants in the stored string, so the reverse
            // mapping can tell "dddd" in ja-JP from "dddd" in en-US.
            if (intI == 0) {
                Properties.Settings.Default.WeekFormat = "j" + fmM.weekFormat;
            } else {
                Properties.Settings.Default.WeekFormat = fmM.weekFormat;
            }
            Properties.Settings.Default.WeekCulture = intI;
            Properties.Settings.Default.Save();
        }


        //時刻・日付・曜日ラベルのフォントを変更
        private void btnTimeFont_Click(object sender, EventArgs e) {
            // Shared by the three font buttons and dispatched on the sender's Name. The dialog
            // offers neither vertical fonts nor effects such as colour or underline, and only
            // accepts fonts that exist.
            fontDialogSetting.AllowVerticalFonts = false;
            fontDialogSetting.FontMustExist = true;
            fontDialogSetting.ShowEffects = false;
            switch (((Button)sender).Name) {
                case "btnTimeFont":
                    fontDialogSetting.Font = Properties.Settings.Default.TimeFont;
                    break;
                case "btnDateFont":
                    fontDialogSetting.Font = Properties.Settings.Default.DateFont;
                    break;
                case "btnWeekFont":
                    fontDialogSetting.Font = Properties.Settings.Default.WeekFont;
                    break;
            }

            // Any result other than Cancel is taken as a choice. The chosen font updates the three
            // labels, fmM's font field and the stored setting, and Save runs once after the
            // switch.
            if (fontDialogSetting.ShowDialog() != DialogResult.Cancel) {
                switch (((Button)sender).Name) {
                    case "btnTimeFont":
                        labTimeFont.Text = fontDialogSetting.Font.Name;
                        labTimeFontSize.Text = fontDialogSetting.Font.Size.ToString();
                        labTimeFontStlye.Text = fontDialogSetting.Font.Style.ToString();

                        fmM.timeFont = fontDialogSetting.Font;
                        Properties.Settings.Default.TimeFont = fontDialogSetting.Font;
                        break;
                    case "btnDateFont":
                        labDateFont.Text = fontDialogSetting.Font.Name;
                        labDateFontSize.Text = fontDialogSetting.Font.Size.ToString();
                        labDateFontStlye.Text = fontDialogSetting.Font.Style.ToString();

                        fmM.dateFont = fontDialogSetting.Font;
                        Properties.Settings.Default.DateFont = fontDialogSetting.Font;
                        break;
                    case "btnWeekFont":
                        labWeekFont.Text = fontDialogSetting.Font.Name;
                        labWeekFontSize.Text = fontDialogSetting.Font.Size.ToString();
                        labWeekFontStlye.Text = fontDialogSetting.Font.Style.ToString();

                        fmM.weekFont = fontDialogSetting.Font;
                        Properties.Settings.Default.WeekFont = fontDialogSetting.Font;
                        break;
                }
                Properties.Settings.Default.Save();
            }
        }


        /// <summary>
        /// Shared by every colour swatch and by label49. The swatch's Tag string, from "0" to "23",
        /// selects the target, and the swatch's BackColor doubles as the preview and the dialog's
        /// starting colour. Nothing changes unless the dialog returns OK.
        /// </summary>
        private void picColor_Click(object sender, EventArgs e) {
            // The toolbar colour's label stands for its swatch.
            if (sender == label49) sender = picToolBarBackColor;
            // The cast below needs a PictureBox; without the label redirect, a click on label49
            // would throw InvalidCastException here.
            colorDialogSetting.Color = ((PictureBox)sender).BackColor;

            if (colorDialogSetting.ShowDialog() == DialogResult.OK) {

                ((PictureBox)sender).BackColor = colorDialogSetting.Color;

                // Tags "0", "1", "2", "21", "22" and "23" also change fmM's live fields or
                // controls at once. Tags "3" to "20" only update settings and are redrawn by the
                // second switch.
                switch (((PictureBox)sender).Tag) {
                    case "0":
                        fmM.BackColor = colorDialogSetting.Color;
                        Properties.Settings.Default.MainBackColor = colorDialogSetting.Color;
                        break;
                    case "1":
                        fmM.timeColor = colorDialogSetting.Color;
                        Properties.Settings.Default.TimeColor = colorDialogSetting.Color;
                        break;
                    case "2":
                        fmM.dateColor = colorDialogSetting.Color;
                        Properties.Settings.Default.DateColor = colorDialogSetting.Color;
                        break;
                    case "3":
                        Properties.Settings.Default.WeekColorSun = colorDialogSetting.Color;
                        break;
                    case "4":
                        Properties.Settings.Default.WeekColorMon = colorDialogSetting.Color;
                        break;
                    case "5":
                        Properties.Settings.Default.WeekColorTue = colorDialogSetting.Color;
                        break;
                    case "6":
                        Properties.Settings.Default.WeekColorWed = colorDialogSetting.Color;
                        break;
                    case "7":
                        Properties.Settings.Default.WeekColorThu = colorDialogSetting.Color;
                        break;
                    case "8":
                        Properties.Settings.Default.WeekColorFri = colorDialogSetting.Color;
                        break;
                    case "9":
                        Properties.Settings.Default.WeekColorSat = colorDialogSetting.Color;
                        break;
                    case "10":
                        Properties.Settings.Default.WeekColorHol = colorDialogSetting.Color;
                        break;
                    case "11":
                        Properties.Settings.Default.TodayColor = colorDialogSetting.Color;
                        break;
                    case "12":
                        Properties.Settings.Default.MonthColorSun = colorDialogSetting.Color;
                        break;
                    case "13":
                        Properties.Settings.Default.MonthColorMon = colorDialogSetting.Color;
                        break;
                    case "14":
                        Properties.Settings.Default.MonthColorTue = colorDialogSetting.Color;
                        break;
                    case "15":
                        Properties.Settings.Default.MonthColorWed = colorDialogSetting.Color;
                        break;
                    case "16":
                        Properties.Settings.Default.MonthColorThu = colorDialogSetting.Color;
                        break;
                    case "17":
                        Properties.Settings.Default.MonthColorFri = colorDialogSetting.Color;
                        break;
                    case "18":
                        Properties.Settings.Default.MonthColorSat = colorDialogSetting.Color;
                        break;
                    case "19":
                        Properties.Settings.Default.MonthColorHol = colorDialogSetting.Color;
                        break;
                    case "20":
                        Properties.Settings.Default.MonthColorTitle = colorDialogSetting.Color;
                        break;
                    case "21":
                        fmM.labMainBorder.BackColor = colorDialogSetting.Color;
                        Properties.Settings.Default.MainBorderColor = colorDialogSetting.Color;
                        break;
                    case"22":
                        fmM.panelCalendar.BackColor = colorDialogSetting.Color;
                        Properties.Settings.Default.CalBackColor = colorDialogSetting.Color;
                        break;
                    case "23":
                        fmM.pnlTool.BackColor = colorDialogSetting.Color;
                        Properties.Settings.Default.ToolbarBackColor = colorDialogSetting.Color;
                        break;
                }
                // A single Save after the switch stores whichever setting was changed.
                Properties.Settings.Default.Save();

                //変更した項目に合わせて再描画させる
                switch (((PictureBox)sender).Tag) {
                    //曜日表示自体の描画色を変更したとき
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                    case "7":
                    case "8":
                    case "9":
                    case "10":
                        fmM.setWeekColor(DateTime.Now);
                        break;
                    //カレンダーの描画色を変更したとき
                    case "11":
                    case "12":
                    case "13":
                    case "14":
                    case "15":
                    case "16":
                    case "17":
                    case "18":
                    case "19":
                    case "20":
                        fmM.DrawCalendar(int.Parse(fmM.labCalMonth.Text.Substring(0,4)), int.Parse(fmM.labCalMonth.Text.Substring(5, 2)));
                        break;
                }
            }
        }


        /// <summary>
        /// Unchecking also turns the calendar off right away through CalendarOnOff(false); checking
        /// only re-enables the double-click option and leaves the calendar as it is.
        /// </summary>
        private void chkCalendarOnOff_CheckedChanged(object sender, EventArgs e) {
            Properties.Settings.Default.DClickCalendar = this.chkCalendarOnOff.Checked;
            Properties.Settings.Default.Save();

            if (chkCalendarOnOff.Checked == false) fmM.CalendarOnOff(false);
        }


        /// <summary>
        /// Every tenth click on the About icon hides picIcon and shows picBora and labM in its
        /// place. The counter then restarts, and nothing in this form shows the icon again while
        /// the form stays open.
        /// </summary>
        private void picIcon_Click(object sender, EventArgs e) {
            intUra++;
            if (intUra >= 10) {
                labM.Visible = true;
                picBora.Visible = true;
                picIcon.Visible = false;
                intUra = 0;
            }
        }
        private void cmbOpenSche_SelectedIndexChanged(object sender, EventArgs e) {
            // Position 0 disables the day count and once-a-day controls and greys their labels;
            // the other positions enable them. The position is saved in every case.
            if (cmbOpenSche.SelectedIndex == 0) {
                chkOpenScheOne.Enabled = false;
                numericUpDownSche.Enabled = false;
                labSche1.ForeColor = Color.DarkGray;
                labSche2.ForeColor = Color.DarkGray;
            } else {
                chkOpenScheOne.Enabled = true;
                numericUpDownSche.Enabled = true;
                labSche1.ForeColor = Color.Black;
                labSche2.ForeColor = Color.Black;
            }

            Properties.Settings.Default.ScheStartUp = cmbOpenSche.SelectedIndex;
            Properties.Settings.Default.Save();
        }
        private void chkOpenScheOne_CheckedChanged(object sender, EventArgs e) {
            // Saved at once; the control is disabled whenever cmbOpenSche is at position 0.
            Properties.Settings.Default.ScheStartUpOne = chkOpenScheOne.Checked;
            Properties.Settings.Default.Save();
        }
        private void numericUpDownSche_ValueChanged(object sender, EventArgs e) {
            // The value always lies between 1 and 7, the control's Minimum and Maximum, so the
            // cast to int is exact.
            Properties.Settings.Default.ScheStartUpDays = (int)numericUpDownSche.Value;
            Properties.Settings.Default.Save();
        }


        private void llabBirthday_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Shows the context menu and moves it to the cursor. Delete is enabled only when a
            // birthday string is stored.
            mnuSetting.Show();
            mnuSetting.Left = Cursor.Position.X;
            mnuSetting.Top = Cursor.Position.Y;
            if (Properties.Settings.Default.Birthday == "") {
                mnuBirthdayDel.Enabled = false;
            } else {
                mnuBirthdayDel.Enabled = true;
            }
        }
        private void mnuBirthdayAdd_Click(object sender, EventArgs e) {
            // The birthday dialog reports back through its Tag: "o" switches the link to the
            // registered display and "d" switches it to the unset one. Any other Tag, including
            // null, leaves the display unchanged. The dialog is disposed after use.
            frmBirthdaySet f = new frmBirthdaySet();
            f.ShowDialog();
            if ((string)f.Tag == "o") {
                llabBirthday.Text = "登録済み";
                llabBirthday.Left = 78;
                labBirthChk.Visible = true;
            } else if ((string)f.Tag == "d") {
                llabBirthday.Left = labBirthChk.Left;
                llabBirthday.Text = "(未設定)";
                labBirthChk.Visible = false;
            }
            f.Dispose();
        }
        private void mnuBirthdayDel_Click(object sender, EventArgs e) {
            // Clearing to the empty string is the same state that Load and
            // llabBirthday_LinkClicked treat as "no birthday"; the link then moves back over the
            // hidden marker.
            if (MessageBox.Show("登録されている誕生日を削除します。よろしいですか？", "FENVEZO", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes) {
                Properties.Settings.Default.Birthday = "";
                Properties.Settings.Default.Save();
                llabBirthday.Left = labBirthChk.Left;
                llabBirthday.Text = "(未設定)";
                labBirthChk.Visible = false;
            }
        }

        private void chkDay1Cal_CheckedChanged(object sender, EventArgs e) {
            // Saved at once; no other control depends on this option.
            Properties.Settings.Default.Day1Calendar = this.chkDay1Cal.Checked;
            Properties.Settings.Default.Save();
        }


        /// <summary>
        /// Shared by all six coordinate controls and dispatched on the sender's Name. Because Point
        /// is a value type, the handler copies fmM's point, changes one axis and assigns the whole
        /// point back to fmM and to settings; for example, setting time Y to 20 with timePoint (5,
        /// 8) stores (5, 20).
        /// </summary>
        private void numericUpDownTimeY_ValueChanged(object sender, EventArgs e) {
            Point p = new Point(0, 0);
            // NumericUpDown values are decimal; the designer ranges keep them well within int, so
            // the cast does not overflow.
            int intD = (int)((NumericUpDown)sender).Value;

            switch (((NumericUpDown)sender).Name) {
                //時刻表示
                case "numericUpDownTimeY":
                    p = fmM.timePoint;
                    p.Y = intD;
                    fmM.timePoint = p;
                    Properties.Settings.Default.TimePoint = p;
                    break;
                case "numericUpDownTimeX":
                    p = fmM.timePoint;
                    p.X = intD;
                    fmM.timePoint = p;
                    Properties.Settings.Default.TimePoint = p;
                    break;
                //日付表示
                case "numericUpDownDateY":
                    p = fmM.datePoint;
                    p.Y = intD;
                    fmM.datePoint = p;
                    Properties.Settings.Default.DatePoint = p;
                    break;
                case "numericUpDownDateX":
                    p = fmM.datePoint;
                    p.X = intD;
                    fmM.datePoint = p;
                    Properties.Settings.Default.DatePoint = p;
                    break;
                //曜日表示
                case "numericUpDownWeekY":
                    p = fmM.weekPoint;
                    p.Y = intD;
                    fmM.weekPoint = p;
                    Properties.Settings.Default.WeekPoint = p;
                    break;
                case "numericUpDownWeekX":
                    p = fmM.weekPoint;
                    p.X = intD;
                    fmM.weekPoint = p;
                    Properties.Settings.Default.WeekPoint = p;
                    break;
            }
            // One Save covers whichever of the three points was changed.
            Properties.Settings.Default.Save();
        }


        /// <summary>
        /// Shared by the three position combos. The selected position, 0 or 1 in the designer's
        /// item order, goes both to fmM's matching field and to the stored option.
        /// </summary>
        private void cmbTimePosX_SelectedIndexChanged(object sender, EventArgs e) {
            switch (((ComboBox)sender).Name) {
                //時刻
                case "cmbTimePosX":
                    fmM.timePosX = ((ComboBox)sender).SelectedIndex;
                    Properties.Settings.Default.TimePosOpt = ((ComboBox)sender).SelectedIndex;
                    break;
                //日付
                case "cmbDatePosX":
                    fmM.datePosX = ((ComboBox)sender).SelectedIndex;
                    Properties.Settings.Default.DatePosOpt = ((ComboBox)sender).SelectedIndex;
                    break;
                //曜日
                case "cmbWeekPosX":
                    fmM.weekPosX = ((ComboBox)sender).SelectedIndex;
                    Properties.Settings.Default.WeekPosOpt = ((ComboBox)sender).SelectedIndex;
                    break;
            }
            Properties.Settings.Default.Save();
        }


        #region コンポーネントの破棄
        /// <summary>
        /// components holds mnuSetting, which was created with this container, so disposing the
        /// container also releases the context menu.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// Designer layout and event wiring. Three things here carry meaning for the handlers
        /// above. The swatch Tags "0" to "23" select targets in picColor_Click. The order of items
        /// in the format, order and position combos must match the index switches. The
        /// NumericUpDown ranges bound what tabControl_SelectedIndexChanged can set. The form itself
        /// is a fixed tool window that stays on top and is kept out of the taskbar.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetting));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.label49 = new System.Windows.Forms.Label();
            this.picToolBarBackColor = new System.Windows.Forms.PictureBox();
            this.chkDay1Cal = new System.Windows.Forms.CheckBox();
            this.llabBirthday = new System.Windows.Forms.LinkLabel();
            this.labBirthChk = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.chkCalendarOnOff = new System.Windows.Forms.CheckBox();
            this.chkEndDialog = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbZOrder = new System.Windows.Forms.ComboBox();
            this.chkTaskTrayIcon = new System.Windows.Forms.CheckBox();
            this.chkStartUp = new System.Windows.Forms.CheckBox();
            this.tabTokei = new System.Windows.Forms.TabPage();
            this.cmbWeekPosX = new System.Windows.Forms.ComboBox();
            this.cmbDatePosX = new System.Windows.Forms.ComboBox();
            this.cmbTimePosX = new System.Windows.Forms.ComboBox();
            this.numericUpDownWeekX = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDateX = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTimeX = new System.Windows.Forms.NumericUpDown();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.numericUpDownWeekY = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDateY = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTimeY = new System.Windows.Forms.NumericUpDown();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.picMainBackColor = new System.Windows.Forms.PictureBox();
            this.label33 = new System.Windows.Forms.Label();
            this.labWeekFontStlye = new System.Windows.Forms.Label();
            this.labDateFontStlye = new System.Windows.Forms.Label();
            this.labTimeFontStlye = new System.Windows.Forms.Label();
            this.labWeekFontSize = new System.Windows.Forms.Label();
            this.labDateFontSize = new System.Windows.Forms.Label();
            this.labTimeFontSize = new System.Windows.Forms.Label();
            this.labWeekFont = new System.Windows.Forms.Label();
            this.labDateFont = new System.Windows.Forms.Label();
            this.labTimeFont = new System.Windows.Forms.Label();
            this.btnWeekFont = new System.Windows.Forms.Button();
            this.btnDateFont = new System.Windows.Forms.Button();
            this.btnTimeFont = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.cmbWeekFormat = new System.Windows.Forms.ComboBox();
            this.cmbDateFormat = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.picTimeColor10 = new System.Windows.Forms.PictureBox();
            this.picTimeColor6 = new System.Windows.Forms.PictureBox();
            this.picTimeColor9 = new System.Windows.Forms.PictureBox();
            this.picTimeColor5 = new System.Windows.Forms.PictureBox();
            this.picTimeColor8 = new System.Windows.Forms.PictureBox();
            this.picTimeColor7 = new System.Windows.Forms.PictureBox();
            this.picTimeColor4 = new System.Windows.Forms.PictureBox();
            this.picTimeColor3 = new System.Windows.Forms.PictureBox();
            this.picTimeColor2 = new System.Windows.Forms.PictureBox();
            this.picTimeColor1 = new System.Windows.Forms.PictureBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbTimeFormat = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tabCalendar = new System.Windows.Forms.TabPage();
            this.picBorderColor = new System.Windows.Forms.PictureBox();
            this.label47 = new System.Windows.Forms.Label();
            this.picCalBackcolor = new System.Windows.Forms.PictureBox();
            this.label48 = new System.Windows.Forms.Label();
            this.picCalMonthColor = new System.Windows.Forms.PictureBox();
            this.label46 = new System.Windows.Forms.Label();
            this.picCalColor5 = new System.Windows.Forms.PictureBox();
            this.label45 = new System.Windows.Forms.Label();
            this.picCalColor8 = new System.Windows.Forms.PictureBox();
            this.picCalColor4 = new System.Windows.Forms.PictureBox();
            this.picCalColor7 = new System.Windows.Forms.PictureBox();
            this.picCalColor3 = new System.Windows.Forms.PictureBox();
            this.picCalColor6 = new System.Windows.Forms.PictureBox();
            this.picCalColor2 = new System.Windows.Forms.PictureBox();
            this.picCalColor1 = new System.Windows.Forms.PictureBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.picToday = new System.Windows.Forms.PictureBox();
            this.tabSchedule = new System.Windows.Forms.TabPage();
            this.chkOpenScheOne = new System.Windows.Forms.CheckBox();
            this.labSche2 = new System.Windows.Forms.Label();
            this.numericUpDownSche = new System.Windows.Forms.NumericUpDown();
            this.labSche1 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.cmbOpenSche = new System.Windows.Forms.ComboBox();
            this.tabHoliday = new System.Windows.Forms.TabPage();
            this.listViewHoliday = new System.Windows.Forms.ListView();
            this.columnHeaderHoliday1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderHoliday2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderHoliday5 = new System.Windows.Forms.ColumnHeader();
            this.label8 = new System.Windows.Forms.Label();
            this.labLine1 = new System.Windows.Forms.Label();
            this.btnHoliday_Change = new System.Windows.Forms.Button();
            this.btnHoliday_Del = new System.Windows.Forms.Button();
            this.btnHoliday_Add = new System.Windows.Forms.Button();
            this.chkHolidayOld = new System.Windows.Forms.CheckBox();
            this.chkHolidayNew = new System.Windows.Forms.CheckBox();
            this.tabAlarm = new System.Windows.Forms.TabPage();
            this.listViewAlarm = new System.Windows.Forms.ListView();
            this.columnHeaderAlarm1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAlarm2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAlarm3 = new System.Windows.Forms.ColumnHeader();
            this.btnAlarm_Change = new System.Windows.Forms.Button();
            this.btnAlarm_Del = new System.Windows.Forms.Button();
            this.btnAlarm_Add = new System.Windows.Forms.Button();
            this.tabAbout = new System.Windows.Forms.TabPage();
            this.picBora = new System.Windows.Forms.PictureBox();
            this.labM = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.llabOtherCopyright4 = new System.Windows.Forms.LinkLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.llabOtherCopyright3 = new System.Windows.Forms.LinkLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.llabOtherCopyright2 = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.llabSelrira = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labCopyright = new System.Windows.Forms.Label();
            this.labVersion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.llabOtherCopyright1 = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.fontDialogSetting = new System.Windows.Forms.FontDialog();
            this.colorDialogSetting = new System.Windows.Forms.ColorDialog();
            this.mnuSetting = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuBirthdayAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBirthdayDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picToolBarBackColor)).BeginInit();
            this.tabTokei.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeekX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDateX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeekY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDateY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainBackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor1)).BeginInit();
            this.tabCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBorderColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalBackcolor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalMonthColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalColor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalColor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalColor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalColor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalColor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalColor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalColor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalColor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picToday)).BeginInit();
            this.tabSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSche)).BeginInit();
            this.tabHoliday.SuspendLayout();
            this.tabAlarm.SuspendLayout();
            this.tabAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.mnuSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabGeneral);
            this.tabControl.Controls.Add(this.tabTokei);
            this.tabControl.Controls.Add(this.tabCalendar);
            this.tabControl.Controls.Add(this.tabSchedule);
            this.tabControl.Controls.Add(this.tabHoliday);
            this.tabControl.Controls.Add(this.tabAlarm);
            this.tabControl.Controls.Add(this.tabAbout);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl.ItemSize = new System.Drawing.Size(76, 23);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(544, 451);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.label49);
            this.tabGeneral.Controls.Add(this.picToolBarBackColor);
            this.tabGeneral.Controls.Add(this.chkDay1Cal);
            this.tabGeneral.Controls.Add(this.llabBirthday);
            this.tabGeneral.Controls.Add(this.labBirthChk);
            this.tabGeneral.Controls.Add(this.label36);
            this.tabGeneral.Controls.Add(this.chkCalendarOnOff);
            this.tabGeneral.Controls.Add(this.chkEndDialog);
            this.tabGeneral.Controls.Add(this.label2);
            this.tabGeneral.Controls.Add(this.cmbZOrder);
            this.tabGeneral.Controls.Add(this.chkTaskTrayIcon);
            this.tabGeneral.Controls.Add(this.chkStartUp);
            this.tabGeneral.Location = new System.Drawing.Point(4, 27);
            this.tabGeneral.Margin = new System.Windows.Forms.Padding(0);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(536, 420);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "一般";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(16, 307);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(104, 18);
            this.label49.TabIndex = 36;
            this.label49.Text = "ツールバー背景色";
            this.label49.Click += new System.EventHandler(this.picColor_Click);
            // 
            // picToolBarBackColor
            // 
            this.picToolBarBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picToolBarBackColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picToolBarBackColor.Location = new System.Drawing.Point(123, 301);
            this.picToolBarBackColor.Name = "picToolBarBackColor";
            this.picToolBarBackColor.Size = new System.Drawing.Size(29, 30);
            this.picToolBarBackColor.TabIndex = 35;
            this.picToolBarBackColor.TabStop = false;
            this.picToolBarBackColor.Tag = "23";
            this.picToolBarBackColor.Click += new System.EventHandler(this.picColor_Click);
            // 
            // chkDay1Cal
            // 
            this.chkDay1Cal.AutoSize = true;
            this.chkDay1Cal.Location = new System.Drawing.Point(19, 172);
            this.chkDay1Cal.Name = "chkDay1Cal";
            this.chkDay1Cal.Size = new System.Drawing.Size(317, 22);
            this.chkDay1Cal.TabIndex = 5;
            this.chkDay1Cal.Text = "毎月1日0時になった瞬間、カレンダーを当月表示する";
            this.chkDay1Cal.UseVisualStyleBackColor = true;
            this.chkDay1Cal.CheckedChanged += new System.EventHandler(this.chkDay1Cal_CheckedChanged);
            // 
            // llabBirthday
            // 
            this.llabBirthday.ActiveLinkColor = System.Drawing.Color.Black;
            this.llabBirthday.AutoSize = true;
            this.llabBirthday.DisabledLinkColor = System.Drawing.Color.Black;
            this.llabBirthday.LinkColor = System.Drawing.Color.Black;
            this.llabBirthday.Location = new System.Drawing.Point(79, 358);
            this.llabBirthday.Name = "llabBirthday";
            this.llabBirthday.Size = new System.Drawing.Size(54, 18);
            this.llabBirthday.TabIndex = 7;
            this.llabBirthday.TabStop = true;
            this.llabBirthday.Text = "(未設定)";
            this.llabBirthday.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabBirthday.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabBirthday_LinkClicked);
            // 
            // labBirthChk
            // 
            this.labBirthChk.Font = new System.Drawing.Font("Marlett", 16F);
            this.labBirthChk.ForeColor = System.Drawing.Color.Red;
            this.labBirthChk.Location = new System.Drawing.Point(66, 355);
            this.labBirthChk.Margin = new System.Windows.Forms.Padding(0);
            this.labBirthChk.Name = "labBirthChk";
            this.labBirthChk.Size = new System.Drawing.Size(23, 21);
            this.labBirthChk.TabIndex = 32;
            this.labBirthChk.Text = "a";
            this.labBirthChk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labBirthChk.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(17, 359);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(44, 18);
            this.label36.TabIndex = 31;
            this.label36.Text = "誕生日";
            // 
            // chkCalendarOnOff
            // 
            this.chkCalendarOnOff.AutoSize = true;
            this.chkCalendarOnOff.Location = new System.Drawing.Point(19, 134);
            this.chkCalendarOnOff.Name = "chkCalendarOnOff";
            this.chkCalendarOnOff.Size = new System.Drawing.Size(312, 22);
            this.chkCalendarOnOff.TabIndex = 4;
            this.chkCalendarOnOff.Text = "時計をダブルクリックでカレンダー表示をOnOffする";
            this.chkCalendarOnOff.UseVisualStyleBackColor = true;
            this.chkCalendarOnOff.CheckedChanged += new System.EventHandler(this.chkCalendarOnOff_CheckedChanged);
            // 
            // chkEndDialog
            // 
            this.chkEndDialog.AutoSize = true;
            this.chkEndDialog.Location = new System.Drawing.Point(19, 97);
            this.chkEndDialog.Name = "chkEndDialog";
            this.chkEndDialog.Size = new System.Drawing.Size(326, 22);
            this.chkEndDialog.TabIndex = 3;
            this.chkEndDialog.Text = "FENVEZO を終了させる時に確認ウインドウを表示する";
            this.chkEndDialog.UseVisualStyleBackColor = true;
            this.chkEndDialog.CheckedChanged += new System.EventHandler(this.chkEndDialog_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 233);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(164, 18);
            this.label2.TabIndex = 4;
            this.label2.Text = "メインウインドウの表示方法";
            // 
            // cmbZOrder
            // 
            this.cmbZOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZOrder.FormattingEnabled = true;
            this.cmbZOrder.Items.AddRange(new object[] {
            "標準",
            "常に前面に表示",
            "常に背面に表示"});
            this.cmbZOrder.Location = new System.Drawing.Point(19, 254);
            this.cmbZOrder.Name = "cmbZOrder";
            this.cmbZOrder.Size = new System.Drawing.Size(269, 26);
            this.cmbZOrder.TabIndex = 6;
            this.cmbZOrder.SelectedIndexChanged += new System.EventHandler(this.cmbZOrder_SelectedIndexChanged);
            // 
            // chkTaskTrayIcon
            // 
            this.chkTaskTrayIcon.AutoSize = true;
            this.chkTaskTrayIcon.Location = new System.Drawing.Point(19, 60);
            this.chkTaskTrayIcon.Name = "chkTaskTrayIcon";
            this.chkTaskTrayIcon.Size = new System.Drawing.Size(195, 22);
            this.chkTaskTrayIcon.TabIndex = 2;
            this.chkTaskTrayIcon.Text = "タスクトレイにアイコンを表示";
            this.chkTaskTrayIcon.UseVisualStyleBackColor = true;
            this.chkTaskTrayIcon.CheckedChanged += new System.EventHandler(this.chkTaskTrayIcon_CheckedChanged);
            // 
            // chkStartUp
            // 
            this.chkStartUp.AutoSize = true;
            this.chkStartUp.Location = new System.Drawing.Point(19, 23);
            this.chkStartUp.Name = "chkStartUp";
            this.chkStartUp.Size = new System.Drawing.Size(239, 22);
            this.chkStartUp.TabIndex = 1;
            this.chkStartUp.Text = "Windows の起動時に同時に立ち上げる";
            this.chkStartUp.UseVisualStyleBackColor = true;
            this.chkStartUp.CheckedChanged += new System.EventHandler(this.chkStartUp_CheckedChanged);
            // 
            // tabTokei
            // 
            this.tabTokei.Controls.Add(this.cmbWeekPosX);
            this.tabTokei.Controls.Add(this.cmbDatePosX);
            this.tabTokei.Controls.Add(this.cmbTimePosX);
            this.tabTokei.Controls.Add(this.numericUpDownWeekX);
            this.tabTokei.Controls.Add(this.numericUpDownDateX);
            this.tabTokei.Controls.Add(this.numericUpDownTimeX);
            this.tabTokei.Controls.Add(this.label56);
            this.tabTokei.Controls.Add(this.label57);
            this.tabTokei.Controls.Add(this.label58);
            this.tabTokei.Controls.Add(this.numericUpDownWeekY);
            this.tabTokei.Controls.Add(this.numericUpDownDateY);
            this.tabTokei.Controls.Add(this.numericUpDownTimeY);
            this.tabTokei.Controls.Add(this.label55);
            this.tabTokei.Controls.Add(this.label54);
            this.tabTokei.Controls.Add(this.label53);
            this.tabTokei.Controls.Add(this.label50);
            this.tabTokei.Controls.Add(this.label51);
            this.tabTokei.Controls.Add(this.label52);
            this.tabTokei.Controls.Add(this.picMainBackColor);
            this.tabTokei.Controls.Add(this.label33);
            this.tabTokei.Controls.Add(this.labWeekFontStlye);
            this.tabTokei.Controls.Add(this.labDateFontStlye);
            this.tabTokei.Controls.Add(this.labTimeFontStlye);
            this.tabTokei.Controls.Add(this.labWeekFontSize);
            this.tabTokei.Controls.Add(this.labDateFontSize);
            this.tabTokei.Controls.Add(this.labTimeFontSize);
            this.tabTokei.Controls.Add(this.labWeekFont);
            this.tabTokei.Controls.Add(this.labDateFont);
            this.tabTokei.Controls.Add(this.labTimeFont);
            this.tabTokei.Controls.Add(this.btnWeekFont);
            this.tabTokei.Controls.Add(this.btnDateFont);
            this.tabTokei.Controls.Add(this.btnTimeFont);
            this.tabTokei.Controls.Add(this.label32);
            this.tabTokei.Controls.Add(this.label31);
            this.tabTokei.Controls.Add(this.cmbWeekFormat);
            this.tabTokei.Controls.Add(this.cmbDateFormat);
            this.tabTokei.Controls.Add(this.label30);
            this.tabTokei.Controls.Add(this.label29);
            this.tabTokei.Controls.Add(this.label28);
            this.tabTokei.Controls.Add(this.picTimeColor10);
            this.tabTokei.Controls.Add(this.picTimeColor6);
            this.tabTokei.Controls.Add(this.picTimeColor9);
            this.tabTokei.Controls.Add(this.picTimeColor5);
            this.tabTokei.Controls.Add(this.picTimeColor8);
            this.tabTokei.Controls.Add(this.picTimeColor7);
            this.tabTokei.Controls.Add(this.picTimeColor4);
            this.tabTokei.Controls.Add(this.picTimeColor3);
            this.tabTokei.Controls.Add(this.picTimeColor2);
            this.tabTokei.Controls.Add(this.picTimeColor1);
            this.tabTokei.Controls.Add(this.label27);
            this.tabTokei.Controls.Add(this.label26);
            this.tabTokei.Controls.Add(this.label25);
            this.tabTokei.Controls.Add(this.label24);
            this.tabTokei.Controls.Add(this.label23);
            this.tabTokei.Controls.Add(this.label22);
            this.tabTokei.Controls.Add(this.label21);
            this.tabTokei.Controls.Add(this.label20);
            this.tabTokei.Controls.Add(this.label19);
            this.tabTokei.Controls.Add(this.label18);
            this.tabTokei.Controls.Add(this.label17);
            this.tabTokei.Controls.Add(this.label16);
            this.tabTokei.Controls.Add(this.label15);
            this.tabTokei.Controls.Add(this.label14);
            this.tabTokei.Controls.Add(this.cmbTimeFormat);
            this.tabTokei.Controls.Add(this.label13);
            this.tabTokei.Location = new System.Drawing.Point(4, 27);
            this.tabTokei.Name = "tabTokei";
            this.tabTokei.Size = new System.Drawing.Size(536, 420);
            this.tabTokei.TabIndex = 8;
            this.tabTokei.Text = "時計";
            this.tabTokei.UseVisualStyleBackColor = true;
            // 
            // cmbWeekPosX
            // 
            this.cmbWeekPosX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeekPosX.FormattingEnabled = true;
            this.cmbWeekPosX.Items.AddRange(new object[] {
            "横座標から左に表示",
            "横座標を中心に表示"});
            this.cmbWeekPosX.Location = new System.Drawing.Point(306, 371);
            this.cmbWeekPosX.Name = "cmbWeekPosX";
            this.cmbWeekPosX.Size = new System.Drawing.Size(183, 26);
            this.cmbWeekPosX.TabIndex = 22;
            this.cmbWeekPosX.SelectedIndexChanged += new System.EventHandler(this.cmbTimePosX_SelectedIndexChanged);
            // 
            // cmbDatePosX
            // 
            this.cmbDatePosX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDatePosX.FormattingEnabled = true;
            this.cmbDatePosX.Items.AddRange(new object[] {
            "横座標から左に表示",
            "横座標を中心に表示"});
            this.cmbDatePosX.Location = new System.Drawing.Point(306, 339);
            this.cmbDatePosX.Name = "cmbDatePosX";
            this.cmbDatePosX.Size = new System.Drawing.Size(183, 26);
            this.cmbDatePosX.TabIndex = 19;
            this.cmbDatePosX.SelectedIndexChanged += new System.EventHandler(this.cmbTimePosX_SelectedIndexChanged);
            // 
            // cmbTimePosX
            // 
            this.cmbTimePosX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimePosX.FormattingEnabled = true;
            this.cmbTimePosX.Items.AddRange(new object[] {
            "横座標から左に表示",
            "横座標を中心に表示"});
            this.cmbTimePosX.Location = new System.Drawing.Point(306, 307);
            this.cmbTimePosX.Name = "cmbTimePosX";
            this.cmbTimePosX.Size = new System.Drawing.Size(183, 26);
            this.cmbTimePosX.TabIndex = 16;
            this.cmbTimePosX.SelectedIndexChanged += new System.EventHandler(this.cmbTimePosX_SelectedIndexChanged);
            // 
            // numericUpDownWeekX
            // 
            this.numericUpDownWeekX.Location = new System.Drawing.Point(246, 370);
            this.numericUpDownWeekX.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownWeekX.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownWeekX.Name = "numericUpDownWeekX";
            this.numericUpDownWeekX.ReadOnly = true;
            this.numericUpDownWeekX.Size = new System.Drawing.Size(54, 25);
            this.numericUpDownWeekX.TabIndex = 21;
            this.numericUpDownWeekX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownWeekX.ValueChanged += new System.EventHandler(this.numericUpDownTimeY_ValueChanged);
            // 
            // numericUpDownDateX
            // 
            this.numericUpDownDateX.Location = new System.Drawing.Point(246, 339);
            this.numericUpDownDateX.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownDateX.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownDateX.Name = "numericUpDownDateX";
            this.numericUpDownDateX.ReadOnly = true;
            this.numericUpDownDateX.Size = new System.Drawing.Size(54, 25);
            this.numericUpDownDateX.TabIndex = 18;
            this.numericUpDownDateX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownDateX.ValueChanged += new System.EventHandler(this.numericUpDownTimeY_ValueChanged);
            // 
            // numericUpDownTimeX
            // 
            this.numericUpDownTimeX.Location = new System.Drawing.Point(246, 307);
            this.numericUpDownTimeX.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownTimeX.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownTimeX.Name = "numericUpDownTimeX";
            this.numericUpDownTimeX.ReadOnly = true;
            this.numericUpDownTimeX.Size = new System.Drawing.Size(54, 25);
            this.numericUpDownTimeX.TabIndex = 15;
            this.numericUpDownTimeX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTimeX.ValueChanged += new System.EventHandler(this.numericUpDownTimeY_ValueChanged);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(213, 371);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(32, 18);
            this.label56.TabIndex = 73;
            this.label56.Text = "／横";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(213, 340);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(32, 18);
            this.label57.TabIndex = 72;
            this.label57.Text = "／横";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(213, 310);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(32, 18);
            this.label58.TabIndex = 71;
            this.label58.Text = "／横";
            // 
            // numericUpDownWeekY
            // 
            this.numericUpDownWeekY.Location = new System.Drawing.Point(156, 369);
            this.numericUpDownWeekY.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownWeekY.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownWeekY.Name = "numericUpDownWeekY";
            this.numericUpDownWeekY.ReadOnly = true;
            this.numericUpDownWeekY.Size = new System.Drawing.Size(54, 25);
            this.numericUpDownWeekY.TabIndex = 20;
            this.numericUpDownWeekY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownWeekY.ValueChanged += new System.EventHandler(this.numericUpDownTimeY_ValueChanged);
            // 
            // numericUpDownDateY
            // 
            this.numericUpDownDateY.Location = new System.Drawing.Point(156, 338);
            this.numericUpDownDateY.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownDateY.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownDateY.Name = "numericUpDownDateY";
            this.numericUpDownDateY.ReadOnly = true;
            this.numericUpDownDateY.Size = new System.Drawing.Size(54, 25);
            this.numericUpDownDateY.TabIndex = 17;
            this.numericUpDownDateY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownDateY.ValueChanged += new System.EventHandler(this.numericUpDownTimeY_ValueChanged);
            // 
            // numericUpDownTimeY
            // 
            this.numericUpDownTimeY.Location = new System.Drawing.Point(156, 307);
            this.numericUpDownTimeY.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownTimeY.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.numericUpDownTimeY.Name = "numericUpDownTimeY";
            this.numericUpDownTimeY.ReadOnly = true;
            this.numericUpDownTimeY.Size = new System.Drawing.Size(54, 25);
            this.numericUpDownTimeY.TabIndex = 14;
            this.numericUpDownTimeY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTimeY.ValueChanged += new System.EventHandler(this.numericUpDownTimeY_ValueChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(132, 371);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(20, 18);
            this.label55.TabIndex = 67;
            this.label55.Text = "縦";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(132, 340);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(20, 18);
            this.label54.TabIndex = 66;
            this.label54.Text = "縦";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(132, 310);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(20, 18);
            this.label53.TabIndex = 65;
            this.label53.Text = "縦";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(92, 370);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(44, 18);
            this.label50.TabIndex = 64;
            this.label50.Text = "曜日：";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(92, 339);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(44, 18);
            this.label51.TabIndex = 63;
            this.label51.Text = "日付：";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(92, 309);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(44, 18);
            this.label52.TabIndex = 62;
            this.label52.Text = "時刻：";
            // 
            // picMainBackColor
            // 
            this.picMainBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picMainBackColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMainBackColor.Location = new System.Drawing.Point(339, 188);
            this.picMainBackColor.Name = "picMainBackColor";
            this.picMainBackColor.Size = new System.Drawing.Size(29, 30);
            this.picMainBackColor.TabIndex = 60;
            this.picMainBackColor.TabStop = false;
            this.picMainBackColor.Tag = "0";
            this.picMainBackColor.Click += new System.EventHandler(this.picColor_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(298, 193);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(44, 18);
            this.label33.TabIndex = 61;
            this.label33.Text = "背景：";
            // 
            // labWeekFontStlye
            // 
            this.labWeekFontStlye.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labWeekFontStlye.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labWeekFontStlye.Location = new System.Drawing.Point(342, 158);
            this.labWeekFontStlye.Name = "labWeekFontStlye";
            this.labWeekFontStlye.Size = new System.Drawing.Size(147, 18);
            this.labWeekFontStlye.TabIndex = 59;
            // 
            // labDateFontStlye
            // 
            this.labDateFontStlye.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labDateFontStlye.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labDateFontStlye.Location = new System.Drawing.Point(342, 136);
            this.labDateFontStlye.Name = "labDateFontStlye";
            this.labDateFontStlye.Size = new System.Drawing.Size(147, 18);
            this.labDateFontStlye.TabIndex = 58;
            // 
            // labTimeFontStlye
            // 
            this.labTimeFontStlye.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labTimeFontStlye.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labTimeFontStlye.Location = new System.Drawing.Point(342, 115);
            this.labTimeFontStlye.Name = "labTimeFontStlye";
            this.labTimeFontStlye.Size = new System.Drawing.Size(147, 18);
            this.labTimeFontStlye.TabIndex = 57;
            // 
            // labWeekFontSize
            // 
            this.labWeekFontSize.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labWeekFontSize.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labWeekFontSize.Location = new System.Drawing.Point(297, 158);
            this.labWeekFontSize.Name = "labWeekFontSize";
            this.labWeekFontSize.Size = new System.Drawing.Size(39, 18);
            this.labWeekFontSize.TabIndex = 56;
            this.labWeekFontSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDateFontSize
            // 
            this.labDateFontSize.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labDateFontSize.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labDateFontSize.Location = new System.Drawing.Point(297, 136);
            this.labDateFontSize.Name = "labDateFontSize";
            this.labDateFontSize.Size = new System.Drawing.Size(39, 18);
            this.labDateFontSize.TabIndex = 55;
            this.labDateFontSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labTimeFontSize
            // 
            this.labTimeFontSize.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labTimeFontSize.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labTimeFontSize.Location = new System.Drawing.Point(297, 115);
            this.labTimeFontSize.Name = "labTimeFontSize";
            this.labTimeFontSize.Size = new System.Drawing.Size(39, 18);
            this.labTimeFontSize.TabIndex = 54;
            this.labTimeFontSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labWeekFont
            // 
            this.labWeekFont.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labWeekFont.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labWeekFont.Location = new System.Drawing.Point(166, 158);
            this.labWeekFont.Name = "labWeekFont";
            this.labWeekFont.Size = new System.Drawing.Size(126, 18);
            this.labWeekFont.TabIndex = 53;
            // 
            // labDateFont
            // 
            this.labDateFont.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labDateFont.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labDateFont.Location = new System.Drawing.Point(166, 136);
            this.labDateFont.Name = "labDateFont";
            this.labDateFont.Size = new System.Drawing.Size(126, 18);
            this.labDateFont.TabIndex = 52;
            // 
            // labTimeFont
            // 
            this.labTimeFont.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labTimeFont.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labTimeFont.Location = new System.Drawing.Point(166, 115);
            this.labTimeFont.Name = "labTimeFont";
            this.labTimeFont.Size = new System.Drawing.Size(126, 18);
            this.labTimeFont.TabIndex = 51;
            // 
            // btnWeekFont
            // 
            this.btnWeekFont.Image = ((System.Drawing.Image)(resources.GetObject("btnWeekFont.Image")));
            this.btnWeekFont.Location = new System.Drawing.Point(136, 158);
            this.btnWeekFont.Name = "btnWeekFont";
            this.btnWeekFont.Size = new System.Drawing.Size(24, 18);
            this.btnWeekFont.TabIndex = 13;
            this.btnWeekFont.UseVisualStyleBackColor = true;
            this.btnWeekFont.Click += new System.EventHandler(this.btnTimeFont_Click);
            // 
            // btnDateFont
            // 
            this.btnDateFont.Image = ((System.Drawing.Image)(resources.GetObject("btnDateFont.Image")));
            this.btnDateFont.Location = new System.Drawing.Point(136, 136);
            this.btnDateFont.Name = "btnDateFont";
            this.btnDateFont.Size = new System.Drawing.Size(24, 18);
            this.btnDateFont.TabIndex = 12;
            this.btnDateFont.UseVisualStyleBackColor = true;
            this.btnDateFont.Click += new System.EventHandler(this.btnTimeFont_Click);
            // 
            // btnTimeFont
            // 
            this.btnTimeFont.Image = ((System.Drawing.Image)(resources.GetObject("btnTimeFont.Image")));
            this.btnTimeFont.Location = new System.Drawing.Point(136, 115);
            this.btnTimeFont.Name = "btnTimeFont";
            this.btnTimeFont.Size = new System.Drawing.Size(24, 18);
            this.btnTimeFont.TabIndex = 11;
            this.btnTimeFont.UseVisualStyleBackColor = true;
            this.btnTimeFont.Click += new System.EventHandler(this.btnTimeFont_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(19, 309);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(56, 18);
            this.label32.TabIndex = 40;
            this.label32.Text = "表示位置";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(92, 158);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(44, 18);
            this.label31.TabIndex = 38;
            this.label31.Text = "曜日：";
            // 
            // cmbWeekFormat
            // 
            this.cmbWeekFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeekFormat.FormattingEnabled = true;
            this.cmbWeekFormat.Items.AddRange(new object[] {
            "Monday",
            "Mon",
            "(Mon)",
            "月曜日",
            "月",
            "(月)"});
            this.cmbWeekFormat.Location = new System.Drawing.Point(139, 76);
            this.cmbWeekFormat.Name = "cmbWeekFormat";
            this.cmbWeekFormat.Size = new System.Drawing.Size(269, 26);
            this.cmbWeekFormat.TabIndex = 10;
            this.cmbWeekFormat.SelectedIndexChanged += new System.EventHandler(this.cmbWeekFormat_SelectedIndexChanged);
            // 
            // cmbDateFormat
            // 
            this.cmbDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateFormat.FormattingEnabled = true;
            this.cmbDateFormat.Items.AddRange(new object[] {
            "2018/01/01",
            "18/01/01",
            "01-January-2018",
            "01-Jan-2018",
            "平成30年1月1日"});
            this.cmbDateFormat.Location = new System.Drawing.Point(139, 45);
            this.cmbDateFormat.Name = "cmbDateFormat";
            this.cmbDateFormat.Size = new System.Drawing.Size(269, 26);
            this.cmbDateFormat.TabIndex = 9;
            this.cmbDateFormat.SelectedIndexChanged += new System.EventHandler(this.cmbDateFormat_SelectedIndexChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(92, 79);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(44, 18);
            this.label30.TabIndex = 35;
            this.label30.Text = "曜日：";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(92, 48);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(44, 18);
            this.label29.TabIndex = 34;
            this.label29.Text = "日付：";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(92, 18);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(44, 18);
            this.label28.TabIndex = 33;
            this.label28.Text = "時刻：";
            // 
            // picTimeColor10
            // 
            this.picTimeColor10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTimeColor10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTimeColor10.Location = new System.Drawing.Point(437, 256);
            this.picTimeColor10.Name = "picTimeColor10";
            this.picTimeColor10.Size = new System.Drawing.Size(29, 30);
            this.picTimeColor10.TabIndex = 32;
            this.picTimeColor10.TabStop = false;
            this.picTimeColor10.Tag = "10";
            this.picTimeColor10.Click += new System.EventHandler(this.picColor_Click);
            // 
            // picTimeColor6
            // 
            this.picTimeColor6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTimeColor6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTimeColor6.Location = new System.Drawing.Point(437, 227);
            this.picTimeColor6.Name = "picTimeColor6";
            this.picTimeColor6.Size = new System.Drawing.Size(29, 30);
            this.picTimeColor6.TabIndex = 32;
            this.picTimeColor6.TabStop = false;
            this.picTimeColor6.Tag = "6";
            this.picTimeColor6.Click += new System.EventHandler(this.picColor_Click);
            // 
            // picTimeColor9
            // 
            this.picTimeColor9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTimeColor9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTimeColor9.Location = new System.Drawing.Point(339, 255);
            this.picTimeColor9.Name = "picTimeColor9";
            this.picTimeColor9.Size = new System.Drawing.Size(29, 30);
            this.picTimeColor9.TabIndex = 31;
            this.picTimeColor9.TabStop = false;
            this.picTimeColor9.Tag = "9";
            this.picTimeColor9.Click += new System.EventHandler(this.picColor_Click);
            // 
            // picTimeColor5
            // 
            this.picTimeColor5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTimeColor5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTimeColor5.Location = new System.Drawing.Point(339, 226);
            this.picTimeColor5.Name = "picTimeColor5";
            this.picTimeColor5.Size = new System.Drawing.Size(29, 30);
            this.picTimeColor5.TabIndex = 31;
            this.picTimeColor5.TabStop = false;
            this.picTimeColor5.Tag = "5";
            this.picTimeColor5.Click += new System.EventHandler(this.picColor_Click);
            // 
            // picTimeColor8
            // 
            this.picTimeColor8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTimeColor8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTimeColor8.Location = new System.Drawing.Point(237, 254);
            this.picTimeColor8.Name = "picTimeColor8";
            this.picTimeColor8.Size = new System.Drawing.Size(29, 30);
            this.picTimeColor8.TabIndex = 30;
            this.picTimeColor8.TabStop = false;
            this.picTimeColor8.Tag = "8";
            this.picTimeColor8.Click += new System.EventHandler(this.picColor_Click);
            // 
            // picTimeColor7
            // 
            this.picTimeColor7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTimeColor7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTimeColor7.Location = new System.Drawing.Point(135, 254);
            this.picTimeColor7.Name = "picTimeColor7";
            this.picTimeColor7.Size = new System.Drawing.Size(29, 30);
            this.picTimeColor7.TabIndex = 29;
            this.picTimeColor7.TabStop = false;
            this.picTimeColor7.Tag = "7";
            this.picTimeColor7.Click += new System.EventHandler(this.picColor_Click);
            // 
            // picTimeColor4
            // 
            this.picTimeColor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTimeColor4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTimeColor4.Location = new System.Drawing.Point(237, 225);
            this.picTimeColor4.Name = "picTimeColor4";
            this.picTimeColor4.Size = new System.Drawing.Size(29, 30);
            this.picTimeColor4.TabIndex = 30;
            this.picTimeColor4.TabStop = false;
            this.picTimeColor4.Tag = "4";
            this.picTimeColor4.Click += new System.EventHandler(this.picColor_Click);
            // 
            // picTimeColor3
            // 
            this.picTimeColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTimeColor3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTimeColor3.Location = new System.Drawing.Point(135, 225);
            this.picTimeColor3.Name = "picTimeColor3";
            this.picTimeColor3.Size = new System.Drawing.Size(29, 30);
            this.picTimeColor3.TabIndex = 29;
            this.picTimeColor3.TabStop = false;
            this.picTimeColor3.Tag = "3";
            this.picTimeColor3.Click += new System.EventHandler(this.picColor_Click);
            // 
            // picTimeColor2
            // 
            this.picTimeColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTimeColor2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTimeColor2.Location = new System.Drawing.Point(237, 188);
            this.picTimeColor2.Name = "picTimeColor2";
            this.picTimeColor2.Size = new System.Drawing.Size(29, 30);
            this.picTimeColor2.TabIndex = 28;
            this.picTimeColor2.TabStop = false;
            this.picTimeColor2.Tag = "2";
            this.picTimeColor2.Click += new System.EventHandler(this.picColor_Click);
            // 
            // picTimeColor1
            // 
            this.picTimeColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTimeColor1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTimeColor1.Location = new System.Drawing.Point(135, 189);
            this.picTimeColor1.Name = "picTimeColor1";
            this.picTimeColor1.Size = new System.Drawing.Size(29, 30);
            this.picTimeColor1.TabIndex = 27;
            this.picTimeColor1.TabStop = false;
            this.picTimeColor1.Tag = "1";
            this.picTimeColor1.Click += new System.EventHandler(this.picColor_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(196, 193);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(44, 18);
            this.label27.TabIndex = 26;
            this.label27.Text = "日付：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(276, 260);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(66, 18);
            this.label26.TabIndex = 25;
            this.label26.Text = "曜日(土)：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(375, 257);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(66, 18);
            this.label25.TabIndex = 24;
            this.label25.Text = "曜日(祝)：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(174, 259);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(66, 18);
            this.label24.TabIndex = 23;
            this.label24.Text = "曜日(金)：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(70, 258);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(66, 18);
            this.label23.TabIndex = 22;
            this.label23.Text = "曜日(木)：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(375, 231);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(66, 18);
            this.label22.TabIndex = 21;
            this.label22.Text = "曜日(水)：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(276, 231);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 18);
            this.label21.TabIndex = 20;
            this.label21.Text = "曜日(火)：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(174, 231);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(66, 18);
            this.label20.TabIndex = 17;
            this.label20.Text = "曜日(月)：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(70, 229);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(66, 18);
            this.label19.TabIndex = 16;
            this.label19.Text = "曜日(日)：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(92, 193);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 18);
            this.label18.TabIndex = 14;
            this.label18.Text = "時刻：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(31, 193);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 18);
            this.label17.TabIndex = 13;
            this.label17.Text = "カラー";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(92, 136);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(44, 18);
            this.label16.TabIndex = 9;
            this.label16.Text = "日付：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(92, 115);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 18);
            this.label15.TabIndex = 8;
            this.label15.Text = "時刻：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(19, 115);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 18);
            this.label14.TabIndex = 7;
            this.label14.Text = "フォント";
            // 
            // cmbTimeFormat
            // 
            this.cmbTimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeFormat.FormattingEnabled = true;
            this.cmbTimeFormat.Items.AddRange(new object[] {
            "15:01:01",
            "15:01",
            "3:01:01 PM",
            "3:01 PM",
            "PM 3:01:01",
            "PM 3:01",
            "午後3時1分1秒",
            "午後3時1分"});
            this.cmbTimeFormat.Location = new System.Drawing.Point(139, 15);
            this.cmbTimeFormat.Name = "cmbTimeFormat";
            this.cmbTimeFormat.Size = new System.Drawing.Size(269, 26);
            this.cmbTimeFormat.TabIndex = 8;
            this.cmbTimeFormat.SelectedIndexChanged += new System.EventHandler(this.cmbTimeFormat_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(19, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 18);
            this.label13.TabIndex = 5;
            this.label13.Text = "表示形式";
            // 
            // tabCalendar
            // 
            this.tabCalendar.Controls.Add(this.picBorderColor);
            this.tabCalendar.Controls.Add(this.label47);
            this.tabCalendar.Controls.Add(this.picCalBackcolor);
            this.tabCalendar.Controls.Add(this.label48);
            this.tabCalendar.Controls.Add(this.picCalMonthColor);
            this.tabCalendar.Controls.Add(this.label46);
            this.tabCalendar.Controls.Add(this.picCalColor5);
            this.tabCalendar.Controls.Add(this.label45);
            this.tabCalendar.Controls.Add(this.picCalColor8);
            this.tabCalendar.Controls.Add(this.picCalColor4);
            this.tabCalendar.Controls.Add(this.picCalColor7);
            this.tabCalendar.Controls.Add(this.picCalColor3);
            this.tabCalendar.Controls.Add(this.picCalColor6);
            this.tabCalendar.Controls.Add(this.picCalColor2);
            this.tabCalendar.Controls.Add(this.picCalColor1);
            this.tabCalendar.Controls.Add(this.label37);
            this.tabCalendar.Controls.Add(this.label38);
            this.tabCalendar.Controls.Add(this.label39);
            this.tabCalendar.Controls.Add(this.label40);
            this.tabCalendar.Controls.Add(this.label41);
            this.tabCalendar.Controls.Add(this.label42);
            this.tabCalendar.Controls.Add(this.label43);
            this.tabCalendar.Controls.Add(this.label44);
            this.tabCalendar.Controls.Add(this.label34);
            this.tabCalendar.Controls.Add(this.picToday);
            this.tabCalendar.Location = new System.Drawing.Point(4, 27);
            this.tabCalendar.Name = "tabCalendar";
            this.tabCalendar.Size = new System.Drawing.Size(536, 420);
            this.tabCalendar.TabIndex = 9;
            this.tabCalendar.Text = "カレンダー";
            this.tabCalendar.UseVisualStyleBackColor = true;
            // 
            // picBorderColor
            // 
            this.picBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBorderColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBorderColor.Location = new System.Drawing.Point(106, 118);
            this.picBorderColor.Name = "picBorderColor";
            this.picBorderColor.Size = new System.Drawing.Size(29, 30);
            this.picBorderColor.TabIndex = 55;
            this.picBorderColor.TabStop = false;
            this.picBorderColor.Tag = "21";
            this.picBorderColor.Click += new System.EventHandler(this.picColor_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(21, 125);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(56, 18);
            this.label47.TabIndex = 54;
            this.label47.Text = "境界線色";
            // 
            // picCalBackcolor
            // 
            this.picCalBackcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCalBackcolor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCalBackcolor.Location = new System.Drawing.Point(106, 72);
            this.picCalBackcolor.Name = "picCalBackcolor";
            this.picCalBackcolor.Size = new System.Drawing.Size(29, 30);
            this.picCalBackcolor.TabIndex = 53;
            this.picCalBackcolor.TabStop = false;
            this.picCalBackcolor.Tag = "22";
            this.picCalBackcolor.Click += new System.EventHandler(this.picColor_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(21, 78);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(44, 18);
            this.label48.TabIndex = 52;
            this.label48.Text = "背景色";
            // 
            // picCalMonthColor
            // 
            this.picCalMonthColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCalMonthColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCalMonthColor.Location = new System.Drawing.Point(107, 259);
            this.picCalMonthColor.Name = "picCalMonthColor";
            this.picCalMonthColor.Size = new System.Drawing.Size(29, 30);
            this.picCalMonthColor.TabIndex = 51;
            this.picCalMonthColor.TabStop = false;
            this.picCalMonthColor.Tag = "20";
            this.picCalMonthColor.Click += new System.EventHandler(this.picColor_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(55, 264);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(56, 18);
            this.label46.TabIndex = 50;
            this.label46.Text = "月表示：";
            // 
            // picCalColor5
            // 
            this.picCalColor5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCalColor5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCalColor5.Location = new System.Drawing.Point(107, 214);
            this.picCalColor5.Name = "picCalColor5";
            this.picCalColor5.Size = new System.Drawing.Size(29, 30);
            this.picCalColor5.TabIndex = 49;
            this.picCalColor5.TabStop = false;
            this.picCalColor5.Tag = "16";
            this.picCalColor5.Click += new System.EventHandler(this.picColor_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(22, 167);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(44, 18);
            this.label45.TabIndex = 48;
            this.label45.Text = "文字色";
            // 
            // picCalColor8
            // 
            this.picCalColor8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCalColor8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCalColor8.Location = new System.Drawing.Point(401, 214);
            this.picCalColor8.Name = "picCalColor8";
            this.picCalColor8.Size = new System.Drawing.Size(29, 30);
            this.picCalColor8.TabIndex = 46;
            this.picCalColor8.TabStop = false;
            this.picCalColor8.Tag = "19";
            this.picCalColor8.Click += new System.EventHandler(this.picColor_Click);
            // 
            // picCalColor4
            // 
            this.picCalColor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCalColor4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCalColor4.Location = new System.Drawing.Point(401, 185);
            this.picCalColor4.Name = "picCalColor4";
            this.picCalColor4.Size = new System.Drawing.Size(29, 30);
            this.picCalColor4.TabIndex = 47;
            this.picCalColor4.TabStop = false;
            this.picCalColor4.Tag = "15";
            this.picCalColor4.Click += new System.EventHandler(this.picColor_Click);
            // 
            // picCalColor7
            // 
            this.picCalColor7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCalColor7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCalColor7.Location = new System.Drawing.Point(303, 214);
            this.picCalColor7.Name = "picCalColor7";
            this.picCalColor7.Size = new System.Drawing.Size(29, 30);
            this.picCalColor7.TabIndex = 44;
            this.picCalColor7.TabStop = false;
            this.picCalColor7.Tag = "18";
            this.picCalColor7.Click += new System.EventHandler(this.picColor_Click);
            // 
            // picCalColor3
            // 
            this.picCalColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCalColor3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCalColor3.Location = new System.Drawing.Point(303, 185);
            this.picCalColor3.Name = "picCalColor3";
            this.picCalColor3.Size = new System.Drawing.Size(29, 30);
            this.picCalColor3.TabIndex = 45;
            this.picCalColor3.TabStop = false;
            this.picCalColor3.Tag = "14";
            this.picCalColor3.Click += new System.EventHandler(this.picColor_Click);
            // 
            // picCalColor6
            // 
            this.picCalColor6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCalColor6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCalColor6.Location = new System.Drawing.Point(205, 214);
            this.picCalColor6.Name = "picCalColor6";
            this.picCalColor6.Size = new System.Drawing.Size(29, 30);
            this.picCalColor6.TabIndex = 42;
            this.picCalColor6.TabStop = false;
            this.picCalColor6.Tag = "17";
            this.picCalColor6.Click += new System.EventHandler(this.picColor_Click);
            // 
            // picCalColor2
            // 
            this.picCalColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCalColor2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCalColor2.Location = new System.Drawing.Point(205, 185);
            this.picCalColor2.Name = "picCalColor2";
            this.picCalColor2.Size = new System.Drawing.Size(29, 30);
            this.picCalColor2.TabIndex = 43;
            this.picCalColor2.TabStop = false;
            this.picCalColor2.Tag = "13";
            this.picCalColor2.Click += new System.EventHandler(this.picColor_Click);
            // 
            // picCalColor1
            // 
            this.picCalColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCalColor1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCalColor1.Location = new System.Drawing.Point(107, 185);
            this.picCalColor1.Name = "picCalColor1";
            this.picCalColor1.Size = new System.Drawing.Size(29, 30);
            this.picCalColor1.TabIndex = 41;
            this.picCalColor1.TabStop = false;
            this.picCalColor1.Tag = "12";
            this.picCalColor1.Click += new System.EventHandler(this.picColor_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(242, 219);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(66, 18);
            this.label37.TabIndex = 40;
            this.label37.Text = "曜日(土)：";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(340, 218);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(66, 18);
            this.label38.TabIndex = 39;
            this.label38.Text = "曜日(祝)：";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(144, 218);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(66, 18);
            this.label39.TabIndex = 38;
            this.label39.Text = "曜日(金)：";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(46, 219);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(66, 18);
            this.label40.TabIndex = 37;
            this.label40.Text = "曜日(木)：";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(340, 189);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(66, 18);
            this.label41.TabIndex = 36;
            this.label41.Text = "曜日(水)：";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(242, 189);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(66, 18);
            this.label42.TabIndex = 35;
            this.label42.Text = "曜日(火)：";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(144, 190);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(66, 18);
            this.label43.TabIndex = 34;
            this.label43.Text = "曜日(月)：";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(46, 190);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(66, 18);
            this.label44.TabIndex = 33;
            this.label44.Text = "曜日(日)：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(21, 31);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(80, 18);
            this.label34.TabIndex = 31;
            this.label34.Text = "当日マーク色";
            // 
            // picToday
            // 
            this.picToday.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picToday.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picToday.Location = new System.Drawing.Point(106, 26);
            this.picToday.Name = "picToday";
            this.picToday.Size = new System.Drawing.Size(29, 30);
            this.picToday.TabIndex = 30;
            this.picToday.TabStop = false;
            this.picToday.Tag = "11";
            this.picToday.Click += new System.EventHandler(this.picColor_Click);
            // 
            // tabSchedule
            // 
            this.tabSchedule.Controls.Add(this.chkOpenScheOne);
            this.tabSchedule.Controls.Add(this.labSche2);
            this.tabSchedule.Controls.Add(this.numericUpDownSche);
            this.tabSchedule.Controls.Add(this.labSche1);
            this.tabSchedule.Controls.Add(this.label35);
            this.tabSchedule.Controls.Add(this.cmbOpenSche);
            this.tabSchedule.Location = new System.Drawing.Point(4, 27);
            this.tabSchedule.Name = "tabSchedule";
            this.tabSchedule.Padding = new System.Windows.Forms.Padding(3);
            this.tabSchedule.Size = new System.Drawing.Size(536, 420);
            this.tabSchedule.TabIndex = 1;
            this.tabSchedule.Text = "スケジュール";
            this.tabSchedule.UseVisualStyleBackColor = true;
            // 
            // chkOpenScheOne
            // 
            this.chkOpenScheOne.AutoSize = true;
            this.chkOpenScheOne.ForeColor = System.Drawing.Color.Black;
            this.chkOpenScheOne.Location = new System.Drawing.Point(24, 134);
            this.chkOpenScheOne.Name = "chkOpenScheOne";
            this.chkOpenScheOne.Size = new System.Drawing.Size(173, 22);
            this.chkOpenScheOne.TabIndex = 25;
            this.chkOpenScheOne.Text = "起動時表示は1日1回にする";
            this.chkOpenScheOne.UseVisualStyleBackColor = true;
            this.chkOpenScheOne.CheckedChanged += new System.EventHandler(this.chkOpenScheOne_CheckedChanged);
            // 
            // labSche2
            // 
            this.labSche2.AutoSize = true;
            this.labSche2.ForeColor = System.Drawing.Color.Black;
            this.labSche2.Location = new System.Drawing.Point(128, 92);
            this.labSche2.Name = "labSche2";
            this.labSche2.Size = new System.Drawing.Size(32, 18);
            this.labSche2.TabIndex = 4;
            this.labSche2.Text = "日分";
            // 
            // numericUpDownSche
            // 
            this.numericUpDownSche.ForeColor = System.Drawing.Color.Black;
            this.numericUpDownSche.Location = new System.Drawing.Point(71, 89);
            this.numericUpDownSche.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDownSche.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSche.Name = "numericUpDownSche";
            this.numericUpDownSche.Size = new System.Drawing.Size(51, 25);
            this.numericUpDownSche.TabIndex = 24;
            this.numericUpDownSche.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSche.ValueChanged += new System.EventHandler(this.numericUpDownSche_ValueChanged);
            // 
            // labSche1
            // 
            this.labSche1.AutoSize = true;
            this.labSche1.ForeColor = System.Drawing.Color.Black;
            this.labSche1.Location = new System.Drawing.Point(21, 92);
            this.labSche1.Name = "labSche1";
            this.labSche1.Size = new System.Drawing.Size(44, 18);
            this.labSche1.TabIndex = 2;
            this.labSche1.Text = "表示数";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(21, 24);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(135, 18);
            this.label35.TabIndex = 1;
            this.label35.Text = "FENVEZO起動時の表示";
            // 
            // cmbOpenSche
            // 
            this.cmbOpenSche.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpenSche.ForeColor = System.Drawing.Color.Black;
            this.cmbOpenSche.FormattingEnabled = true;
            this.cmbOpenSche.Items.AddRange(new object[] {
            "何もしない",
            "常に開く",
            "スケジュールが存在している時だけ開く"});
            this.cmbOpenSche.Location = new System.Drawing.Point(24, 45);
            this.cmbOpenSche.Name = "cmbOpenSche";
            this.cmbOpenSche.Size = new System.Drawing.Size(269, 26);
            this.cmbOpenSche.TabIndex = 23;
            this.cmbOpenSche.SelectedIndexChanged += new System.EventHandler(this.cmbOpenSche_SelectedIndexChanged);
            // 
            // tabHoliday
            // 
            this.tabHoliday.Controls.Add(this.listViewHoliday);
            this.tabHoliday.Controls.Add(this.label8);
            this.tabHoliday.Controls.Add(this.labLine1);
            this.tabHoliday.Controls.Add(this.btnHoliday_Change);
            this.tabHoliday.Controls.Add(this.btnHoliday_Del);
            this.tabHoliday.Controls.Add(this.btnHoliday_Add);
            this.tabHoliday.Controls.Add(this.chkHolidayOld);
            this.tabHoliday.Controls.Add(this.chkHolidayNew);
            this.tabHoliday.Location = new System.Drawing.Point(4, 27);
            this.tabHoliday.Name = "tabHoliday";
            this.tabHoliday.Padding = new System.Windows.Forms.Padding(3);
            this.tabHoliday.Size = new System.Drawing.Size(536, 420);
            this.tabHoliday.TabIndex = 2;
            this.tabHoliday.Text = "祝日";
            this.tabHoliday.UseVisualStyleBackColor = true;
            // 
            // listViewHoliday
            // 
            this.listViewHoliday.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderHoliday1,
            this.columnHeaderHoliday2,
            this.columnHeaderHoliday5});
            this.listViewHoliday.FullRowSelect = true;
            this.listViewHoliday.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewHoliday.Location = new System.Drawing.Point(19, 154);
            this.listViewHoliday.MultiSelect = false;
            this.listViewHoliday.Name = "listViewHoliday";
            this.listViewHoliday.Size = new System.Drawing.Size(496, 217);
            this.listViewHoliday.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewHoliday.TabIndex = 28;
            this.listViewHoliday.UseCompatibleStateImageBehavior = false;
            this.listViewHoliday.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderHoliday1
            // 
            this.columnHeaderHoliday1.Text = "月日";
            // 
            // columnHeaderHoliday2
            // 
            this.columnHeaderHoliday2.Text = "名前";
            this.columnHeaderHoliday2.Width = 206;
            // 
            // columnHeaderHoliday5
            // 
            this.columnHeaderHoliday5.Text = "期間";
            this.columnHeaderHoliday5.Width = 144;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 133);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 18);
            this.label8.TabIndex = 10;
            this.label8.Text = "ユーザー休日";
            // 
            // labLine1
            // 
            this.labLine1.BackColor = System.Drawing.Color.Black;
            this.labLine1.Location = new System.Drawing.Point(94, 108);
            this.labLine1.Name = "labLine1";
            this.labLine1.Size = new System.Drawing.Size(340, 1);
            this.labLine1.TabIndex = 9;
            // 
            // btnHoliday_Change
            // 
            this.btnHoliday_Change.ForeColor = System.Drawing.Color.Black;
            this.btnHoliday_Change.Location = new System.Drawing.Point(361, 377);
            this.btnHoliday_Change.Name = "btnHoliday_Change";
            this.btnHoliday_Change.Size = new System.Drawing.Size(73, 27);
            this.btnHoliday_Change.TabIndex = 30;
            this.btnHoliday_Change.Text = "変更";
            this.btnHoliday_Change.UseVisualStyleBackColor = true;
            this.btnHoliday_Change.Click += new System.EventHandler(this.btnHoliday_Change_Click);
            // 
            // btnHoliday_Del
            // 
            this.btnHoliday_Del.ForeColor = System.Drawing.Color.Black;
            this.btnHoliday_Del.Location = new System.Drawing.Point(440, 377);
            this.btnHoliday_Del.Name = "btnHoliday_Del";
            this.btnHoliday_Del.Size = new System.Drawing.Size(73, 27);
            this.btnHoliday_Del.TabIndex = 31;
            this.btnHoliday_Del.Text = "削除";
            this.btnHoliday_Del.UseVisualStyleBackColor = true;
            this.btnHoliday_Del.Click += new System.EventHandler(this.btnHoliday_Del_Click);
            // 
            // btnHoliday_Add
            // 
            this.btnHoliday_Add.ForeColor = System.Drawing.Color.Black;
            this.btnHoliday_Add.Location = new System.Drawing.Point(19, 377);
            this.btnHoliday_Add.Name = "btnHoliday_Add";
            this.btnHoliday_Add.Size = new System.Drawing.Size(73, 27);
            this.btnHoliday_Add.TabIndex = 29;
            this.btnHoliday_Add.Text = "追加";
            this.btnHoliday_Add.UseVisualStyleBackColor = true;
            this.btnHoliday_Add.Click += new System.EventHandler(this.btnHoliday_Add_Click);
            // 
            // chkHolidayOld
            // 
            this.chkHolidayOld.Location = new System.Drawing.Point(19, 50);
            this.chkHolidayOld.Name = "chkHolidayOld";
            this.chkHolidayOld.Size = new System.Drawing.Size(496, 40);
            this.chkHolidayOld.TabIndex = 27;
            this.chkHolidayOld.Text = "「年中祭日祝日ノ休暇日ヲ定ム」・「休日ニ關スル件」(1873/1/1～1948/7/19)に基づく祝日を表示する\r\n";
            this.chkHolidayOld.UseVisualStyleBackColor = true;
            this.chkHolidayOld.CheckedChanged += new System.EventHandler(this.chkHoliday_CheckedChanged);
            // 
            // chkHolidayNew
            // 
            this.chkHolidayNew.AutoSize = true;
            this.chkHolidayNew.Location = new System.Drawing.Point(19, 22);
            this.chkHolidayNew.Name = "chkHolidayNew";
            this.chkHolidayNew.Size = new System.Drawing.Size(456, 22);
            this.chkHolidayNew.TabIndex = 26;
            this.chkHolidayNew.Text = "「国民の祝日に関する法律」(1948/7/20～)及び関連法に基づく祝日を表示する\r\n";
            this.chkHolidayNew.UseVisualStyleBackColor = true;
            this.chkHolidayNew.CheckedChanged += new System.EventHandler(this.chkHoliday_CheckedChanged);
            // 
            // tabAlarm
            // 
            this.tabAlarm.BackColor = System.Drawing.Color.White;
            this.tabAlarm.Controls.Add(this.listViewAlarm);
            this.tabAlarm.Controls.Add(this.btnAlarm_Change);
            this.tabAlarm.Controls.Add(this.btnAlarm_Del);
            this.tabAlarm.Controls.Add(this.btnAlarm_Add);
            this.tabAlarm.Location = new System.Drawing.Point(4, 27);
            this.tabAlarm.Name = "tabAlarm";
            this.tabAlarm.Padding = new System.Windows.Forms.Padding(3);
            this.tabAlarm.Size = new System.Drawing.Size(536, 420);
            this.tabAlarm.TabIndex = 3;
            this.tabAlarm.Text = "アラーム";
            // 
            // listViewAlarm
            // 
            this.listViewAlarm.CheckBoxes = true;
            this.listViewAlarm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderAlarm1,
            this.columnHeaderAlarm2,
            this.columnHeaderAlarm3});
            this.listViewAlarm.FullRowSelect = true;
            this.listViewAlarm.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewAlarm.Location = new System.Drawing.Point(19, 15);
            this.listViewAlarm.MultiSelect = false;
            this.listViewAlarm.Name = "listViewAlarm";
            this.listViewAlarm.Size = new System.Drawing.Size(497, 356);
            this.listViewAlarm.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewAlarm.TabIndex = 32;
            this.listViewAlarm.UseCompatibleStateImageBehavior = false;
            this.listViewAlarm.View = System.Windows.Forms.View.Details;
            this.listViewAlarm.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewAlarm_ItemChecked);
            // 
            // columnHeaderAlarm1
            // 
            this.columnHeaderAlarm1.Text = "時刻";
            this.columnHeaderAlarm1.Width = 102;
            // 
            // columnHeaderAlarm2
            // 
            this.columnHeaderAlarm2.Text = "再生するサウンド";
            this.columnHeaderAlarm2.Width = 172;
            // 
            // columnHeaderAlarm3
            // 
            this.columnHeaderAlarm3.Text = "メッセージ";
            this.columnHeaderAlarm3.Width = 199;
            // 
            // btnAlarm_Change
            // 
            this.btnAlarm_Change.ForeColor = System.Drawing.Color.Black;
            this.btnAlarm_Change.Location = new System.Drawing.Point(364, 377);
            this.btnAlarm_Change.Name = "btnAlarm_Change";
            this.btnAlarm_Change.Size = new System.Drawing.Size(73, 27);
            this.btnAlarm_Change.TabIndex = 34;
            this.btnAlarm_Change.Text = "変更";
            this.btnAlarm_Change.UseVisualStyleBackColor = true;
            this.btnAlarm_Change.Click += new System.EventHandler(this.btnAlarm_Change_Click);
            // 
            // btnAlarm_Del
            // 
            this.btnAlarm_Del.ForeColor = System.Drawing.Color.Black;
            this.btnAlarm_Del.Location = new System.Drawing.Point(443, 377);
            this.btnAlarm_Del.Name = "btnAlarm_Del";
            this.btnAlarm_Del.Size = new System.Drawing.Size(73, 27);
            this.btnAlarm_Del.TabIndex = 35;
            this.btnAlarm_Del.Text = "削除";
            this.btnAlarm_Del.UseVisualStyleBackColor = true;
            this.btnAlarm_Del.Click += new System.EventHandler(this.btnAlarm_Del_Click);
            // 
            // btnAlarm_Add
            // 
            this.btnAlarm_Add.ForeColor = System.Drawing.Color.Black;
            this.btnAlarm_Add.Location = new System.Drawing.Point(19, 377);
            this.btnAlarm_Add.Name = "btnAlarm_Add";
            this.btnAlarm_Add.Size = new System.Drawing.Size(73, 27);
            this.btnAlarm_Add.TabIndex = 33;
            this.btnAlarm_Add.Text = "追加";
            this.btnAlarm_Add.UseVisualStyleBackColor = true;
            this.btnAlarm_Add.Click += new System.EventHandler(this.btnAlarm_Add_Click);
            // 
            // tabAbout
            // 
            this.tabAbout.BackColor = System.Drawing.Color.White;
            this.tabAbout.Controls.Add(this.picBora);
            this.tabAbout.Controls.Add(this.labM);
            this.tabAbout.Controls.Add(this.label12);
            this.tabAbout.Controls.Add(this.label9);
            this.tabAbout.Controls.Add(this.llabOtherCopyright4);
            this.tabAbout.Controls.Add(this.label10);
            this.tabAbout.Controls.Add(this.llabOtherCopyright3);
            this.tabAbout.Controls.Add(this.label11);
            this.tabAbout.Controls.Add(this.label7);
            this.tabAbout.Controls.Add(this.llabOtherCopyright2);
            this.tabAbout.Controls.Add(this.label6);
            this.tabAbout.Controls.Add(this.llabSelrira);
            this.tabAbout.Controls.Add(this.label5);
            this.tabAbout.Controls.Add(this.label4);
            this.tabAbout.Controls.Add(this.labCopyright);
            this.tabAbout.Controls.Add(this.labVersion);
            this.tabAbout.Controls.Add(this.label1);
            this.tabAbout.Controls.Add(this.llabOtherCopyright1);
            this.tabAbout.Controls.Add(this.label3);
            this.tabAbout.Controls.Add(this.picIcon);
            this.tabAbout.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabAbout.ForeColor = System.Drawing.Color.Black;
            this.tabAbout.Location = new System.Drawing.Point(4, 27);
            this.tabAbout.Name = "tabAbout";
            this.tabAbout.Padding = new System.Windows.Forms.Padding(3);
            this.tabAbout.Size = new System.Drawing.Size(536, 420);
            this.tabAbout.TabIndex = 7;
            this.tabAbout.Text = "About";
            // 
            // picBora
            // 
            this.picBora.Image = ((System.Drawing.Image)(resources.GetObject("picBora.Image")));
            this.picBora.Location = new System.Drawing.Point(23, 26);
            this.picBora.Name = "picBora";
            this.picBora.Size = new System.Drawing.Size(32, 32);
            this.picBora.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBora.TabIndex = 19;
            this.picBora.TabStop = false;
            this.picBora.Visible = false;
            // 
            // labM
            // 
            this.labM.AutoSize = true;
            this.labM.Location = new System.Drawing.Point(61, 149);
            this.labM.Name = "labM";
            this.labM.Size = new System.Drawing.Size(142, 18);
            this.labM.TabIndex = 18;
            this.labM.Text = "Special Thanks to Aoi";
            this.labM.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(235, 271);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(12, 18);
            this.label12.TabIndex = 17;
            this.label12.Text = ".";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(418, 289);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(12, 18);
            this.label9.TabIndex = 16;
            this.label9.Text = ".";
            // 
            // llabOtherCopyright4
            // 
            this.llabOtherCopyright4.ActiveLinkColor = System.Drawing.Color.Blue;
            this.llabOtherCopyright4.AutoSize = true;
            this.llabOtherCopyright4.DisabledLinkColor = System.Drawing.Color.Blue;
            this.llabOtherCopyright4.Location = new System.Drawing.Point(165, 289);
            this.llabOtherCopyright4.Name = "llabOtherCopyright4";
            this.llabOtherCopyright4.Size = new System.Drawing.Size(255, 18);
            this.llabOtherCopyright4.TabIndex = 37;
            this.llabOtherCopyright4.TabStop = true;
            this.llabOtherCopyright4.Text = "Creative Commons Attribution 2.5 License";
            this.llabOtherCopyright4.VisitedLinkColor = System.Drawing.Color.Blue;
            this.llabOtherCopyright4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabOtherCopyright4_LinkClicked);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(61, 289);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 18);
            this.label10.TabIndex = 14;
            this.label10.Text = "Licensed under a ";
            // 
            // llabOtherCopyright3
            // 
            this.llabOtherCopyright3.ActiveLinkColor = System.Drawing.Color.Blue;
            this.llabOtherCopyright3.AutoSize = true;
            this.llabOtherCopyright3.DisabledLinkColor = System.Drawing.Color.Blue;
            this.llabOtherCopyright3.Location = new System.Drawing.Point(153, 271);
            this.llabOtherCopyright3.Name = "llabOtherCopyright3";
            this.llabOtherCopyright3.Size = new System.Drawing.Size(85, 18);
            this.llabOtherCopyright3.TabIndex = 36;
            this.llabOtherCopyright3.TabStop = true;
            this.llabOtherCopyright3.Text = "fam fam fam";
            this.llabOtherCopyright3.VisitedLinkColor = System.Drawing.Color.Blue;
            this.llabOtherCopyright3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabOtherCopyright3_LinkClicked);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(61, 271);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(97, 18);
            this.label11.TabIndex = 12;
            this.label11.Text = "Some icons by ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(417, 241);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(12, 18);
            this.label7.TabIndex = 11;
            this.label7.Text = ".";
            // 
            // llabOtherCopyright2
            // 
            this.llabOtherCopyright2.ActiveLinkColor = System.Drawing.Color.Blue;
            this.llabOtherCopyright2.AutoSize = true;
            this.llabOtherCopyright2.DisabledLinkColor = System.Drawing.Color.Blue;
            this.llabOtherCopyright2.Location = new System.Drawing.Point(165, 241);
            this.llabOtherCopyright2.Name = "llabOtherCopyright2";
            this.llabOtherCopyright2.Size = new System.Drawing.Size(255, 18);
            this.llabOtherCopyright2.TabIndex = 35;
            this.llabOtherCopyright2.TabStop = true;
            this.llabOtherCopyright2.Text = "Creative Commons Attribution 3.0 License";
            this.llabOtherCopyright2.VisitedLinkColor = System.Drawing.Color.Blue;
            this.llabOtherCopyright2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabOtherCopyright2_LinkClicked);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(282, 223);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 18);
            this.label6.TabIndex = 9;
            this.label6.Text = ".";
            // 
            // llabSelrira
            // 
            this.llabSelrira.ActiveLinkColor = System.Drawing.Color.Blue;
            this.llabSelrira.AutoSize = true;
            this.llabSelrira.DisabledLinkColor = System.Drawing.Color.Blue;
            this.llabSelrira.Location = new System.Drawing.Point(113, 118);
            this.llabSelrira.Name = "llabSelrira";
            this.llabSelrira.Size = new System.Drawing.Size(116, 18);
            this.llabSelrira.TabIndex = 33;
            this.llabSelrira.TabStop = true;
            this.llabSelrira.Text = "クロック工房オンライン";
            this.llabSelrira.VisitedLinkColor = System.Drawing.Color.Blue;
            this.llabSelrira.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabSelrira_LinkClicked);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(61, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 18);
            this.label5.TabIndex = 7;
            this.label5.Text = "Website :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(61, 241);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 18);
            this.label4.TabIndex = 6;
            this.label4.Text = "Licensed under a ";
            // 
            // labCopyright
            // 
            this.labCopyright.AutoSize = true;
            this.labCopyright.ForeColor = System.Drawing.Color.Black;
            this.labCopyright.Location = new System.Drawing.Point(61, 91);
            this.labCopyright.Name = "labCopyright";
            this.labCopyright.Size = new System.Drawing.Size(16, 18);
            this.labCopyright.TabIndex = 3;
            this.labCopyright.Text = "C";
            // 
            // labVersion
            // 
            this.labVersion.AutoSize = true;
            this.labVersion.ForeColor = System.Drawing.Color.Black;
            this.labVersion.Location = new System.Drawing.Point(61, 64);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(16, 18);
            this.labVersion.TabIndex = 2;
            this.labVersion.Text = "V";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(57, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 41);
            this.label1.TabIndex = 1;
            this.label1.Text = "FENVEZO";
            // 
            // llabOtherCopyright1
            // 
            this.llabOtherCopyright1.ActiveLinkColor = System.Drawing.Color.Blue;
            this.llabOtherCopyright1.AutoSize = true;
            this.llabOtherCopyright1.DisabledLinkColor = System.Drawing.Color.Blue;
            this.llabOtherCopyright1.Location = new System.Drawing.Point(154, 223);
            this.llabOtherCopyright1.Name = "llabOtherCopyright1";
            this.llabOtherCopyright1.Size = new System.Drawing.Size(130, 18);
            this.llabOtherCopyright1.TabIndex = 34;
            this.llabOtherCopyright1.TabStop = true;
            this.llabOtherCopyright1.Text = "Yusuke Kamiyamane";
            this.llabOtherCopyright1.VisitedLinkColor = System.Drawing.Color.Blue;
            this.llabOtherCopyright1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabOtherCopyright_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(61, 223);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 18);
            this.label3.TabIndex = 4;
            this.label3.Text = "Some icons by ";
            // 
            // picIcon
            // 
            this.picIcon.Image = ((System.Drawing.Image)(resources.GetObject("picIcon.Image")));
            this.picIcon.Location = new System.Drawing.Point(23, 26);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(32, 32);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picIcon.TabIndex = 0;
            this.picIcon.TabStop = false;
            this.picIcon.Click += new System.EventHandler(this.picIcon_Click);
            // 
            // mnuSetting
            // 
            this.mnuSetting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBirthdayAdd,
            this.mnuBirthdayDel});
            this.mnuSetting.Name = "mnuSetting";
            this.mnuSetting.Size = new System.Drawing.Size(101, 48);
            // 
            // mnuBirthdayAdd
            // 
            this.mnuBirthdayAdd.Name = "mnuBirthdayAdd";
            this.mnuBirthdayAdd.Size = new System.Drawing.Size(100, 22);
            this.mnuBirthdayAdd.Text = "登録";
            this.mnuBirthdayAdd.Click += new System.EventHandler(this.mnuBirthdayAdd_Click);
            // 
            // mnuBirthdayDel
            // 
            this.mnuBirthdayDel.Name = "mnuBirthdayDel";
            this.mnuBirthdayDel.Size = new System.Drawing.Size(100, 22);
            this.mnuBirthdayDel.Text = "削除";
            this.mnuBirthdayDel.Click += new System.EventHandler(this.mnuBirthdayDel_Click);
            // 
            // frmSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 451);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FENVEZOの設定";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmSetting_Load);
            this.tabControl.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picToolBarBackColor)).EndInit();
            this.tabTokei.ResumeLayout(false);
            this.tabTokei.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeekX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDateX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeekY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDateY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMainBackColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeColor1)).EndInit();
            this.tabCalendar.ResumeLayout(false);
            this.tabCalendar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBorderColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalBackcolor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalMonthColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalColor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalColor8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalColor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalColor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalColor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalColor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalColor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalColor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picToday)).EndInit();
            this.tabSchedule.ResumeLayout(false);
            this.tabSchedule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSche)).EndInit();
            this.tabHoliday.ResumeLayout(false);
            this.tabHoliday.PerformLayout();
            this.tabAlarm.ResumeLayout(false);
            this.tabAbout.ResumeLayout(false);
            this.tabAbout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.mnuSetting.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
