/*
 * Shows one day's schedule in a small tool window: a title with the date, a day label built from
 * Japanese-era, lunisolar, solar-term and holiday calculations, and an embedded browser that
 * renders the day's schedule HTML. Load sizes the window and places it relative to other open
 * windows whose Name starts with "schefrm", either stacking it below them or starting a new column
 * to the right; Shown then loads the HTML. Clicking a div in the page stores its id in
 * mnuEdit.Tag, which both the edit and delete menu items read. Deleting rewrites schedule.xml,
 * redraws the main calendar and regenerates the HTML in every open schedule window. Position and
 * size go to the application settings on close, and the close-all button saves one shared position
 * instead.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Linq;
using System.IO;
using System.Drawing;

namespace FENVEZO
{
    public partial class frmSchedule : Form
    {
        /// <summary>
        /// The day this window shows; every label, calculation and edit dialog works from it.
        /// </summary>
        DateTime dt;
        /// <summary>
        /// Schedule HTML for the day; an empty string means there is nothing to show, and it is
        /// replaced after a deletion.
        /// </summary>
        string strScheHTML;
        MouseMoveWindow mw = new MouseMoveWindow();

        public frmSchedule(DateTime dtt,string strScHTML)
        {
            InitializeComponent();
            dt = dtt;
            strScheHTML = strScHTML;

        }

        /// <summary>
        /// Only windows that have schedule HTML take the saved size; empty ones get a fixed 298x62
        /// so they never depend on the stored size.
        /// </summary>
        private void frmSchedule_Load(object sender, EventArgs e)
        {
            if (strScheHTML != "")
            {
                Size = Properties.Settings.Default.ScheWindowSize;
            }
            else
            {
                this.Height = 62;
                this.Width = 298;
            }

            // tleft ends as the largest Left among the other schedule windows; only a window with
            // a positive Left can raise it above 0. Each time a window further right is found,
            // ttop resets to that window's Top, and it is then raised to the bottom edge of any
            // later window that reaches lower.
            bool fopen = false;
            int tleft = 0;
            int ttop = 0;
            //  既に開いているスケジュール窓で左にあるもの
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name.Length >= 7 && frm.Name.Substring(0, 7) == "schefrm" && frm.Name != this.Name)
                {
                    fopen = true;
                    if (tleft < frm.Left)
                    {
                        tleft = frm.Left;
                        ttop = frm.Top;
                    }
                    if (ttop < (frm.Top + frm.Height)) ttop = frm.Top + frm.Height;
                }
            }

            // 既に開いているスケジュール窓がないとき
            if (!fopen)
            {
                // With no other schedule window open, the last saved position is reused.
                Location = Properties.Settings.Default.ScheWindowPos;
            }
            else
            {
                //	既に開いているスケジュール窓で現在サイズのウィンドウが入るとき
                System.Drawing.Rectangle rec = new System.Drawing.Rectangle(tleft, ttop, this.Width, this.Height);
                // The window stacks at (tleft, ttop) only if its whole rectangle fits inside one
                // screen's working area.
                bool placed = false;
                foreach (Screen sc in Screen.AllScreens)
                {
                    if (sc.WorkingArea.Contains(rec))
                    {
                        Top = ttop;
                        Left = tleft;
                        placed = true;
                        break;
                    }
                }

                // Otherwise it starts a new column: the saved Y, shifted right by this window's
                // own width.
                if (!placed)
                {
                    Top = Properties.Settings.Default.ScheWindowPos.Y;
                    Left = tleft + Width;
                }
            }

            // Short date plus the abbreviated day name, both in the current culture.
            this.Text = dt.ToShortDateString() + "(" + dt.ToString("ddd") + ")";

            // A ja-JP culture with JapaneseCalendar makes "gg" print the era name and "y" the year
            // within that era.
            CultureInfo ci = new CultureInfo("ja-JP", false);
            ci.DateTimeFormat.Calendar = new JapaneseCalendar();
            string strNengo = dt.ToString("ggy'年'M月d日", ci);


            Holiday holi = new Holiday();
            // Holiday is called twice with different arguments; their results are appended after
            // the era date and the lunisolar text.
            labDayInfo.Text = strNengo + " " + ShowKrureki() + " " + holi.holidayCheck(dt,true,true) + " " +  holi.UserHolidayCheck(dt,false);
        }
        /// <summary>
        /// Builds the lunisolar part of the day label: rokuyo, any solar term, the sexagenary day
        /// name, any seasonal marker and the lunisolar month and day. When the date lies outside
        /// the range JapaneseLunisolarCalendar supports, the calls in the try block throw, and the
        /// rokuyo and lunisolar date are left out.
        /// </summary>
        private string ShowKrureki()
        {
            JapaneseLunisolarCalendar jc = new JapaneseLunisolarCalendar();
            int imonth = 0;
            int iday = 0;
            bool flgNG = false;
            string strTyouki = "";

            try
            {
                imonth = jc.GetMonth(dt);
                iday = jc.GetDayOfMonth(dt);
            }
            catch (System.ArgumentOutOfRangeException)
            {
                flgNG = true;
            }

            if (!flgNG)
            {
                // Moves back to the first day of the lunisolar year, so that the year and era
                // passed to GetLeapMonth belong to the same year as dt.
                DateTime dtNew1 = jc.AddDays(dt, 1 - jc.GetDayOfYear(dt));
                //            閏月の調整
                int nUpMonthLeap = jc.GetLeapMonth(jc.GetYear(dtNew1), jc.GetEra(dtNew1));
                // GetMonth numbers a leap month and every month after it one higher, and
                // GetLeapMonth returns that leap month's index. Example: with leap index 5,
                // GetMonth returns 6 for the month after the leap month, and the decrement turns
                // it into month 5.
                if (nUpMonthLeap > 0 && (imonth - nUpMonthLeap) >= 0) imonth--;
                // The rokuyo comes from (month + day) mod 6; for example, month 1 day 1 gives 2,
                // which is 先勝.
                int i = (imonth + iday) % 6;
                switch (i)
                {
                    case 0:
                        strTyouki = "大安";
                        break;
                    case 1:
                        strTyouki = "赤口";
                        break;
                    case 2:
                        strTyouki = "先勝";
                        break;
                    case 3:
                        strTyouki = "友引";
                        break;
                    case 4:
                        strTyouki = "先負";
                        break;
                    case 5:
                        strTyouki = "仏滅";
                        break;
                    default:
                        strTyouki = "";
                        break;
                }
            }
            // Seasonal markers come from the dates that NjushiSekki computes. The break statements
            // inside the for loops leave only the loop, not the switch.
            string strNum = "";
            switch (dt.Month)
            {
                case 2:
                    // Setsubun is the day before the day NjushiSekki reports as 立春.
                    if (NjushiSekki(dt.AddDays(1.0)) == "立春") strNum = " 節分";
                    break;
                case 3:
                    // Scans March 17 to 27 for 春分; the dates three days before and three days
                    // after it are the start and end of higan.
                    for (int i=0;i<=10;i++)
                    {
                        DateTime dtwk = new DateTime(dt.Year, 3, 17);
                        if (NjushiSekki(dtwk.AddDays(i)) == "春分")
                        {
                            DateTime dt2 = dtwk.AddDays(i);
                            if (dt2.AddDays(-3) == dt)
                            {
                                strNum = " 彼岸の入り";
                                break;
                            }
                            else if (dt2.AddDays(3) == dt)
                            {
                                strNum = " 彼岸明け";
                                break;
                            }
                        }
                    }
                    break;
                case 5:
                    // Finds 立春 between February 1 and 11; the day 87 days later is marked as 八十八夜.
                    for (int i = 0; i <= 10; i++)
                    {
                        DateTime dtwk = new DateTime(dt.Year, 2, 1);
                        if (NjushiSekki(dtwk.AddDays(i)) == "立春")
                        {
                            if (dtwk.AddDays(i).AddDays(87) == dt)
                            {
                                strNum = " 八十八夜";
                                break;
                            }
                        }
                    }
                    break;
                case 8:
                case 9:
                    // Finds 立春 the same way and marks the days 209 and 219 days after it. Both
                    // months run this loop and the autumn higan loop below, and a later match
                    // overwrites strNum.
                    for (int i = 0; i <= 10; i++)
                    {
                        DateTime dtwk = new DateTime(dt.Year, 2, 1);
                        if (NjushiSekki(dtwk.AddDays(i)) == "立春")
                        {
                            DateTime dt2 = dtwk.AddDays(i);
                            if (dt2.AddDays(209) == dt)
                            {
                                strNum = " 二百十日";
                                break;
                            }
                            else if (dt2.AddDays(219) == dt)
                            {
                                strNum = " 二百二十日";
                                break;
                            }
                        }
                    }
                    for (int i = 0; i <= 10; i++)
                    {
                        DateTime dtwk = new DateTime(dt.Year, 9, 17);
                        if (NjushiSekki(dtwk.AddDays(i)) == "秋分")
                        {
                            DateTime dt2 = dtwk.AddDays(i);
                            if (dt2.AddDays(-3) == dt)
                            {
                                strNum = " 彼岸の入り";
                                break;
                            }
                            else if (dt2.AddDays(3) == dt)
                            {
                                strNum = " 彼岸明け";
                                break;
                            }
                        }
                    }
                    break;
            }
            string strEto = DaysEto(dt);
            string strNum2 = NjushiSekki(dt);
            if (strNum2 != "") strNum2 = strNum2 + " ";
            // Without a lunisolar date only the solar term, the day name and the marker are
            // returned.
            if (!flgNG) { 
                return strTyouki + " " + strNum2 + strEto + strNum + " 旧暦" + imonth.ToString() + "月" + iday.ToString() + "日";
            }
            else
            {
                return strNum2 + strEto + strNum;
            }
        }

        /// <summary>
        /// Returns the solar term falling on dt, or an empty string. Each month has two terms with
        /// a pair of constants each, and the day is computed as int(c0 + c1*(y-1900) -
        /// int((y-1900)/4)). Example: March 2024 for 春分 gives 21.4471 + 0.242377*124 = 51.5018,
        /// minus 31, which truncates to 20, so March 20.
        /// </summary>
        private string NjushiSekki(DateTime dt)
        {
            //二十四節気を求める
            string[] strSekki = new string[2];
            double[,] rad = new double[2, 2];
            switch (dt.Month)
            {
                case 1:
                    rad[0,0] = 6.3811;
                    rad[0,1] = 0.242778;
                    strSekki[0] = "小寒";
                    rad[1,0] = 21.1046;
                    rad[1,1] = 0.242765;
                    strSekki[1] = "大寒";
                    break;
                case 2:
                    rad[0,0] = 4.8693;
                    rad[0,1] = 0.242713;
                    strSekki[0] = "立春";
                    rad[1,0] = 19.7062;
                    rad[1,1] = 0.242627;
                    strSekki[1] = "雨水";
                    break;
                case 3:
                    rad[0, 0] = 6.3968;
                    rad[0, 1] = 0.242512;
                    strSekki[0] = "啓蟄";
                    rad[1, 0] = 21.4471;
                    rad[1, 1] = 0.242377;
                    strSekki[1] = "春分";
                    break;
                case 4:
                    rad[0, 0] = 5.6280;
                    rad[0, 1] = 0.242231;
                    strSekki[0] = "清明";
                    rad[1, 0] = 20.9375;
                    rad[1, 1] = 0.242083;
                    strSekki[1] = "穀雨";
                    break;
                case 5:
                    rad[0, 0] = 6.3771;
                    rad[0, 1] = 0.241945;
                    strSekki[0] = "立夏";
                    rad[1, 0] = 21.9300;
                    rad[1, 1] = 0.241825;
                    strSekki[1] = "小満";
                    break;
                case 6:
                    rad[0, 0] = 6.5733;
                    rad[0, 1] = 0.241731;
                    strSekki[0] = "芒種";
                    rad[1, 0] = 22.2747;
                    rad[1, 1] = 0.241669;
                    strSekki[1] = "夏至";
                    break;
                case 7:
                    rad[0, 0] = 8.0091;
                    rad[0, 1] = 0.241642;
                    strSekki[0] = "小暑";
                    rad[1, 0] = 23.7317;
                    rad[1, 1] = 0.241654;
                    strSekki[1] = "大暑";
                    break;
                case 8:
                    rad[0, 0] = 8.4102;
                    rad[0, 1] = 0.241703;
                    strSekki[0] = "立秋";
                    rad[1, 0] = 24.0125;
                    rad[1, 1] = 0.241786;
                    strSekki[1] = "処暑";
                    break;
                case 9:
                    rad[0, 0] = 8.5186;
                    rad[0, 1] = 0.241898;
                    strSekki[0] = "白露";
                    rad[1, 0] = 23.8896;
                    rad[1, 1] = 0.242032;
                    strSekki[1] = "秋分";
                    break;
                case 10:
                    rad[0, 0] = 9.1414;
                    rad[0, 1] = 0.242179;
                    strSekki[0] = "寒露";
                    rad[1, 0] = 24.2487;
                    rad[1, 1] = 0.242328;
                    strSekki[1] = "霜降";
                    break;
                case 11:
                    rad[0, 0] = 8.2396;
                    rad[0, 1] = 0.242469;
                    strSekki[0] = "立冬";
                    rad[1, 0] = 23.1189;
                    rad[1, 1] = 0.242592;
                    strSekki[1] = "小雪";
                    break;
                case 12:
                    rad[0, 0] = 7.9152;
                    rad[0, 1] = 0.242689;
                    strSekki[0] = "大雪";
                    rad[1, 0] = 22.6587;
                    rad[1, 1] = 0.242752;
                    strSekki[1] = "冬至";
                    break;
            }
            int year2 = dt.Year;
            // January and February use the previous year in the formula. Example: February 2024
            // uses 2023, so 立春 gives 4.8693 + 0.242713*123 - 30 = 4.72, which is February 4.
            if (dt.Month <= 2) year2--;
            string strNum2 = "";
            for (int i = 0; i <= 1; i++)
            {
                // The subtraction uses integer division, so it only steps once every four years.
                if (dt.Day == (int)(rad[i,0] + (rad[i,1]) * (year2 - 1900) - (int)((year2 - 1900) / 4)))
                {
                    strNum2 = strSekki[i];
                    break;
                }
            }

            return strNum2;
        }
        /// <summary>
        /// Returns the sexagenary day name built from the number of whole days since 1753-01-01, or
        /// an empty string for earlier dates.
        /// </summary>
        private string DaysEto(DateTime dt)
        {
            string strEto = "";
            DateTime startDate = new DateTime(1753, 1, 1);

            if (dt.Date < startDate.Date) return strEto;

            TimeSpan ts = dt - startDate;
            // Floor drops any time-of-day fraction, so every moment of a day gives the same count.
            double dblEto = (long)Math.Floor(ts.TotalDays);

            // The stem is the day count mod 10, starting from 甲 at 0.
            double dbl = dblEto % 10;
            //// 干支（干）
            if(dbl.Equals(0))
            {
                strEto = "甲";
            }
            else if(dbl.Equals(1))
            {
                strEto = "乙";
            }
            else if(dbl.Equals(2))
            {
                strEto = "丙";
            }
            else if(dbl.Equals(3))
            {
                strEto = "丁";
            }
            else if(dbl.Equals(4))
            {
                strEto = "戊";
            }
            else if(dbl.Equals(5))
            {
                strEto = "己";
            }
            else if(dbl.Equals(6))
            {
                strEto = "庚";
            }
            else if(dbl.Equals(7))
            {
                strEto = "辛";
            }
            else if(dbl.Equals(8))
            {
                strEto = "壬";
            }
            else if(dbl.Equals(9))
            {
                strEto = "癸";
            }

            // The branch is the day count mod 12 with an offset: 0 maps to 申 and 4 to 子. Example:
            // 1753-01-01 gives 0 and 0, so 甲申.
            dbl = Math.Floor(dblEto % 12);
        
            // 干支（支）
            if (dbl.Equals(4))
            {
                strEto = strEto + "子";
            }
            else if (dbl.Equals(5))
            {
                strEto = strEto + "丑";
            }
            else if (dbl.Equals(6))
            {
                strEto = strEto + "寅";
            }
            else if (dbl.Equals(7))
            {
                strEto = strEto + "卯";
            }
            else if (dbl.Equals(8))
            {
                strEto = strEto + "辰";
            }
            else if (dbl.Equals(9))
            {
                strEto = strEto + "巳";
            }
            else if (dbl.Equals(10))
            {
                strEto = strEto + "午";
            }
            else if (dbl.Equals(11))
            {
                strEto = strEto + "未";
            }
            else if (dbl.Equals(0))
            {
                strEto = strEto + "申";
            }
            else if (dbl.Equals(1))
            {
                strEto = strEto + "酉";
            }
            else if (dbl.Equals(2))
            {
                strEto = strEto + "戌";
            }
            else if (dbl.Equals(3))
            {
                strEto = strEto + "亥";
            }

            return strEto;
        }

        /// <summary>
        /// The browser gets the HTML and is shown only when there is HTML; an empty window keeps
        /// just the header.
        /// </summary>
        private void frmSchedule_Shown(object sender, EventArgs e)
        {
            if (strScheHTML != "")
            {
                webBrowserSche.DocumentText = strScheHTML;
                webBrowserSche.Visible = true;
            }
            else
            {
                webBrowserSche.Visible = false;
            }
        }

        /// <summary>
        /// Each finished document gets a Click handler, so setting DocumentText again wires the new
        /// document.
        /// </summary>
        private void webBrowserSche_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Hook up a Click event handler to the document itself.
            webBrowserSche.Document.Click += new HtmlElementEventHandler(Document_Click);
        }

        /// <summary>
        /// Finds the element under the pointer at the time of the click; only div elements open the
        /// schedule menu.
        /// </summary>
        private void Document_Click(object sender, HtmlElementEventArgs e)
        {
            // Get the current element from pointer coords as of the actual click
            HtmlElement el = webBrowserSche.Document.GetElementFromPoint(e.MousePosition);
            if (el == null) return;

            // Make sure its a div tag
            if (el.TagName == "div"  || el.TagName == "DIV")
            {
                // The div id identifies the schedule; mnuEdit and mnuDel both read it from this
                // Tag.
                mnuEdit.Tag = el.GetAttribute("id");
                mnuSche.Show();
                mnuSche.Left = Cursor.Position.X;
                mnuSche.Top = Cursor.Position.Y;
            }
        }

        /// <summary>
        /// Opens the edit dialog modally for the selected schedule id on this window's date.
        /// </summary>
        private void mnuEdit_Click(object sender, EventArgs e)
        {
            frmScheduleSet frm = new frmScheduleSet(dt, mnuEdit.Tag.ToString());
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Asks for confirmation, removes the schedule whose id matches mnuEdit.Tag from
        /// schedule.xml in the user's Personal folder, then refreshes the calendar and every
        /// schedule window.
        /// </summary>
        private void mnuDel_Click(object sender, EventArgs e)
        {
            DialogResult ret = MessageBox.Show("スケジュールを削除します。よろしいですか？", "FENVEZO", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            if (ret == System.Windows.Forms.DialogResult.No) return;

            string FilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\FENVEZO\\data\\schedule.xml";

            XElement loaded1 = XElement.Load(FilePath);
            // Iterates over a list snapshot so that Remove does not change the sequence being
            // enumerated; only the first matching Schedule is removed.
            foreach (var Sche in loaded1.Elements("Schedules").Elements("Schedule").ToList())
            {
                if (mnuEdit.Tag.ToString() == Sche.Attribute("id").Value)
                {
                    Sche.Remove();
                    break;
                }
            }
            loaded1.Save(FilePath);

            frmMain mainfrm = (frmMain)Application.OpenForms["frmMain"];
            // Reads the displayed year and month from the main form's label: the first four
            // characters are the year and characters 5 and 6 the month, so "2024/03" gives 2024
            // and 3.
            mainfrm.DrawCalendar(int.Parse(mainfrm.labCalMonth.Text.Substring(0, 4)), int.Parse(mainfrm.labCalMonth.Text.Substring(5, 2)));

            //スケジュール再描画
            Schedule sche = new Schedule();

            // The saved file is deserialized again so that the regenerated HTML matches what was
            // just written.
            xmlSchedules xmlSchedule = null;

            if (File.Exists(FilePath))
            {
                //シリアル化
                System.IO.FileStream fs =
                    new System.IO.FileStream(FilePath, System.IO.FileMode.Open);
                System.Xml.Serialization.XmlSerializer serializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(xmlSchedules));
                xmlSchedule =
                    (xmlSchedules)serializer.Deserialize(fs);
                fs.Close();

                strScheHTML = sche.LoadxmlSche(dt, xmlSchedule, false);
            }

            if (strScheHTML != "")
            {
                webBrowserSche.DocumentText = strScheHTML;
                webBrowserSche.Visible = true;
            }
            else
            {
                webBrowserSche.Visible = false;
            }

            //他のスケジュールも再表示
            foreach (Form frm in Application.OpenForms)
            {
                // Other schedule windows carry their date after the seven-character "schefrm"
                // prefix; that suffix is parsed back into a date to rebuild each window's HTML.
                if (frm.Name.Length >= 7 && frm.Name.Substring(0, 7) == "schefrm" && frm.Name != this.Name)
                {
                    DateTime tdt = DateTime.Parse(frm.Name.Substring(7));
                    string strScheHTML2 = sche.LoadxmlSche(tdt,xmlSchedule,false);

                    frmSchedule formsche2 = (frmSchedule)Application.OpenForms[frm.Name];
                    formsche2.webBrowserSche.DocumentText = strScheHTML2;
                }
            }
        }

        private void mnuCopy_Click(object sender, EventArgs e)
        {
            // Copies the browser's current selection to the clipboard.
            webBrowserSche.Document.ExecCommand("Copy", false, null);
        }

        /// <summary>
        /// Closes every schedule window and saves the smallest Top and the smallest Left among them
        /// as the shared start position. Example: windows at (100,50) and (400,80) save (100,50).
        /// </summary>
        private void btnAllClose_Click(object sender, EventArgs e)
        {
            int top1 = this.Top;
            int left1 = this.Left;
            // Tag "c" tells FormClosing not to save each window's own position.
            this.Tag = "c";
            while (true)
            {
                bool closed = false;
                // The loop restarts after every Close because closing a form changes
                // Application.OpenForms during enumeration.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.Name.Length >= 7 && frm.Name.Substring(0, 7) == "schefrm" && frm.Name != this.Name)
                    {
                        if (frm.Top < top1) top1 = frm.Top;
                        if (frm.Left < left1) left1 = frm.Left;
                        frm.Tag = "c";
                        frm.Close();

                        closed = true;
                        break;
                    }
                }
                if (!closed) break;
            }
            Properties.Settings.Default.ScheWindowPos = new Point(left1, top1);
            Properties.Settings.Default.Save();

            Close();
        }

        /// <summary>
        /// An empty id opens the schedule dialog for a new entry on this date.
        /// </summary>
        private void picNew_Click(object sender, EventArgs e)
        {
            frmScheduleSet frm = new frmScheduleSet(dt, "");
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// A single left click on the form or the day label passes the window handle to the
        /// MouseMoveWindow helper.
        /// </summary>
        private void frmSchedule_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Clicks == 1 && e.Button == MouseButtons.Left)
            {
                mw.MoveWindow(this.Handle);
            }
        }

        private void frmSchedule_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Windows closed by the close-all button carry Tag "c" and skip this save.
            if (this.Tag == null)
            {
                Properties.Settings.Default.ScheWindowPos = Location;
                Properties.Settings.Default.Save();

            }
            // Size is saved only from windows that show schedule HTML, which matches Load applying
            // the saved size only in that case.
            if (webBrowserSche.Visible)
            {
                Properties.Settings.Default.ScheWindowSize = Size;
                Properties.Settings.Default.Save();
            }
        }
    }
}
