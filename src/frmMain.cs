/*
 * Runs a small borderless desktop window that paints the current time, date and weekday straight
 * onto its surface, shows a grid of clickable day cells for one month, and offers a toolbar, an
 * alarm menu, a memo list and a resize grip. Startup reads user settings and draws the calendar,
 * then loads alarms and desktop memos and starts a 300 ms timer. If the Documents FENVEZO\data
 * folder is missing, startup first converts data found in older install folders into XML files
 * there. Each timer tick repaints the text only when the formatted time or the second changes,
 * checks the enabled alarm times held in the static strAlarmData array, refreshes the calendar at
 * midnight, and grows the window by 19 pixels while the cursor is near the toolbar. Most methods
 * read schedule.xml, alarm.xml or petamemo.xml again whenever they need them. The month on display
 * exists only as the text of labCalMonth, which later code parses back into a year and month.
 */
using Microsoft.VisualBasic.FileIO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace FENVEZO
{
    public partial class frmMain : Form
    {
        //メインインスタンスを取得
        private static frmMain _frmMainInstance;

        /// <summary>
        /// Set by frmMain_Load to the running form, so code outside it can reach the form and its
        /// public fields through the type.
        /// </summary>
        public static frmMain frmMainInstance
        {
            get { return _frmMainInstance; }
            set { _frmMainInstance = value; }
        }

        // Windows メッセージ
        private static int MM_MCINOTIFY = 953;
        /// <summary>
        /// WndProc calls StopSound only when a message whose number equals MM_MCINOTIFY arrives
        /// with this value in WParam; any other WParam is just passed on to the base handler.
        /// </summary>
        private static int MCI_NOTIFY_SUCCESSFUL = 1;

        // 拡張CLASS
        private MouseMoveWindow mw = new MouseMoveWindow();

        //カレンダー
        private byte byteCalMonth;

        // アラーム時間リスト
        public static string[] strAlarmData;

        // タイムカレンダー用
        private Graphics g;

        // 文字描画用 
        public Font timeFont;           // TimeFont
        /// <summary>
        /// Fonts, colours, format strings and cultures for the three text lines drawn by
        /// timMain_Tick. frmMain_Load fills them from settings, and because they are public, code
        /// outside the form can replace them while it runs.
        /// </summary>
        public Font dateFont;           // DateFont
        public Font weekFont;           // WeekFont
        public Color timeColor;         // TimeColor
        public Color dateColor;         // DateColor
        /// <summary>
        /// Recomputed by setWeekColor at load and again at each midnight, where a holiday replaces
        /// the weekday colour with WeekColorHol.
        /// </summary>
        public Color weekColor;         // WeekColor
        /// <summary>
        /// Passed to DateTime.ToString together with the culture of the same line on every repaint.
        /// </summary>
        public string timeFormat;       // TimeDisplayFormat
        public string dateFormat;       // DateDisplayFormat
        public string weekFormat;       // WeekDisplayFormat
        /// <summary>
        /// ja-JP when the matching setting is 0 and en-US for any other value; the date culture may
        /// instead be a writable ja-JP copy that uses the Japanese era calendar.
        /// </summary>
        public CultureInfo timeCulture; // TimeCulture
        public CultureInfo dateCulture; // DateCulture
        public CultureInfo weekCulture; // WeekCulture

        // 文字位置用
        public Point timePoint;
        /// <summary>
        /// Anchor points of the three text lines: with the matching PosX equal to 1 the X
        /// coordinate is the centre of the text, otherwise its left edge.
        /// </summary>
        public Point datePoint;
        public Point weekPoint;
        /// <summary>
        /// Only the value 1 is tested: it centres the time on timePoint.X, and any other value
        /// draws the text starting at timePoint as given.
        /// </summary>
        public int timePosX;
        public int datePosX;     // 日付位置(=0:left, 1:center, 2:right)
        public int weekPosX;     // 曜日位置(=0:left, 1:center, 2:right)
        /// <summary>
        /// Window height without the 19-pixel toolbar strip. CalendarOnOff and the resize grip set
        /// it, and timMain_Tick uses it as the base height that the cursor hover adds 19 to.
        /// </summary>
        public int mainHeight;   // カレンダー非表示の場合の高さ

        // RSS用構造体
        public struct structRSS     // RSS用データ
        {
            /// <summary>
            /// Key passed to RSS.LoadRSS when this feed is due.
            /// </summary>
            public string NodeKey;          // Nodeキー
            public string URL;              // URL
            /// <summary>
            /// Number of timRSS ticks between reloads of this feed; with the designer's 60000 ms
            /// interval this is minutes, so 15 means a reload every 15 minutes.
            /// </summary>
            public int TimeSpan;            // 更新時間
            /// <summary>
            /// Ticks counted since the last reload; timRSS_Tick reloads the feed when it equals
            /// TimeSpan and then resets it to 0.
            /// </summary>
            public int TimeSpanB;           // カウンター
            public int Count;               // 表示件数  
            public bool Title;              // タイトル
            public Color TimeColor;         // 日付時刻文字色
            public Color NewColor;          // 新着文字色
            public int TimeFormat;          // 日付時刻表示形式
        }

        /// <summary>
        /// Static feed table walked once per timRSS tick; it must be assigned before timRSS is
        /// enabled, because the tick reads its Length straight away.
        /// </summary>
        public static structRSS[] scRSS;

        // 直前の時刻保存用
        private String strBeforeTime;

        // ペタメモリストウィンドウ
        private static frmPetamemoList frmPetaList;

        // フラグ
        private bool boolMainSize = false;

        //============
        // ここから初期処理
        //============
        public frmMain() { InitializeComponent(); }

        /// <summary>
        /// Everything the first tick depends on is prepared here before timMain runs: settings
        /// upgrade, window placement and stacking, one-time conversion of old data, drawing
        /// attributes, the calendar, alarms, desktop memos and start-up schedules.
        /// </summary>
        private void frmMain_Load(Object sender, System.EventArgs e)
        {
            // インスタンス取得
            frmMainInstance = this;

            // FENVEZOのバージョン番号を取得
            string FENVEZOVersion = Application.ProductVersion;

            // FENVEZOのバージョンが古い場合アップグレード
            if (Properties.Settings.Default.VersionNumber != FENVEZOVersion)
            {
                // 最新のインストール済みバージョンの設定ファイルを適用
                Properties.Settings.Default.Upgrade();

                // バージョン番号を書き込み
                Properties.Settings.Default.VersionNumber = FENVEZOVersion;
                // Upgrade copies values from the settings of the last installed version, and
                // writing the current version number afterwards makes this run only once per new
                // version.
                Properties.Settings.Default.Save();
            }

            // FENVEZO位置設定
            this.Location = Properties.Settings.Default.MainWindowPos;

            // FENVEZO Z-Order設定
            BottomMost cBtm = new BottomMost();

            // 0 gives normal stacking, 1 keeps the window above others through TopMost, and 2
            // passes true to BottomMost.SetBottomMost without touching TopMost. Any other value
            // leaves the window as the designer made it.
            switch (Properties.Settings.Default.MainWindowZOrder)
            {
                case 0:
                    // 通常
                    cBtm.SetBottomMost(this.Handle, false);
                    this.TopMost = false;
                    break;

                case 1:
                    // 常に手前
                    cBtm.SetBottomMost(this.Handle, false);
                    this.TopMost = true;
                    break;

                case 2:
                    // 最背面
                    cBtm.SetBottomMost(this.Handle, true);
                    break;
            }

            // タスクトレイアイコン表示
            notifyIconMain.Visible = Properties.Settings.Default.TaskTrayIcon;

            // WindowsXP以降用のパスにしたときに「FENVEZO」フォルダがなければ作る
            string WindowsXP = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\";

            // A missing data folder is treated as the first run of this layout: the folder is
            // created and the old birthday, memos and schedules are converted. Because the test is
            // only on the folder, the conversion runs again if the folder is deleted.
            if (Directory.Exists(WindowsXP) == false)
            {
                Directory.CreateDirectory(WindowsXP);

                // レジストリから旧設定の誕生日を読み出して設定
                Properties.Settings.Default.Birthday = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\VB and VBA Program Settings\FENVEZO\System", "BirthDay", "") ?? "";

                Properties.Settings.Default.Save();

                // ペタメモデータ変換
                ConvertOldPetamemo();

                // スケジュールデータ変換
                ConvertOldSchedule();
                // Shown after conversion whether or not any old files were found.
                MessageBox.Show("旧FENVEZOのスケジュール＆ペタメモのデータを変換しました。\r\n(今後、新データファイルは ユーザーフォルダの「ドキュメント」に保存されます)", "FENVEZO");
            }

            // フォームサイズ設定
            this.Width = panelCalendar.Width;

            // 背景色設定
            this.BackColor = Properties.Settings.Default.MainBackColor;
            // Back colours for the form, toolbar, calendar panel and the separator line above the
            // calendar.
            pnlTool.BackColor = Properties.Settings.Default.ToolbarBackColor;
            panelCalendar.BackColor = Properties.Settings.Default.CalBackColor;
            labMainBorder.BackColor = Properties.Settings.Default.MainBorderColor;

            // グラフィックオブジェクトを取得
            g = this.CreateGraphics();

            // 時刻の描画に使用するフォント、文字色、CultureInfoを設定
            timeFont = Properties.Settings.Default.TimeFont;
            timeColor = Properties.Settings.Default.TimeColor;
            timeFormat = Properties.Settings.Default.TimeFormat;

            // Only the setting value 0 selects Japanese; every other value selects English.
            if (Properties.Settings.Default.TimeCulture == 0)
            { timeCulture = CultureInfo.GetCultureInfo("ja-JP"); }
            else
            { timeCulture = CultureInfo.GetCultureInfo("en-US"); }

            // 日付の描画に使用するフォント、文字色を設定
            dateFont = Properties.Settings.Default.DateFont;
            dateColor = Properties.Settings.Default.DateColor;
            dateFormat = Properties.Settings.Default.DateFormat;

            // For the Japanese era date format, a new ja-JP culture is built with JapaneseCalendar
            // as its calendar. The culture from GetCultureInfo is read-only, so its calendar can't
            // be replaced; with the new one, gg prints the era name and y counts years within the
            // era.
            if (Properties.Settings.Default.DateCulture == 0)
            {
                dateCulture = CultureInfo.GetCultureInfo("ja-JP");

                //元号は文字の始めに来るように調整
                if (dateFormat == "ggy'年'M月d日")
                {
                    JapaneseCalendar ja_cal = new JapaneseCalendar();
                    CultureInfo culture = new CultureInfo("ja-JP");
                    culture.DateTimeFormat.Calendar = ja_cal;

                    dateCulture = culture;
                }
            }
            else
            {
                dateCulture = CultureInfo.GetCultureInfo("en-US");
            }

            // 曜日の描画に使用するフォント、文字色を設定
            weekFont = Properties.Settings.Default.WeekFont;
            // Picks today's weekday colour, or the holiday colour when Holiday reports a holiday
            // today; timMain_Tick repeats this at each midnight.
            setWeekColor(DateTime.Now);
            weekFormat = Properties.Settings.Default.WeekFormat;

            if (Properties.Settings.Default.WeekCulture == 0)
            {
                weekCulture = CultureInfo.GetCultureInfo("ja-JP");
                // With the Japanese culture, the first character of the stored weekday format is
                // dropped before use.
                weekFormat = weekFormat.Substring(1);
            }
            else
            { weekCulture = CultureInfo.GetCultureInfo("en-US"); }

            // カレンダー表示
            DrawCalendar(DateTime.Now.Year, DateTime.Now.Month);

            // アラームの初期化
            LoadAlarmXML();

            // ペタメモ作成
            string petamemoXml = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\petamemo.xml";
            // Memos are placed only when petamemo.xml exists, and the RSS settings are loaded
            // first.
            if (File.Exists(petamemoXml))
            {
                // ペタメモRSS情報
                RSS cRss = new RSS();
                cRss.LoadXMLRSS();

                // ペタメモ
                FileStream xmlFsP = new FileStream(petamemoXml, FileMode.Open);

                XmlSerializer xmlSzP = new XmlSerializer(typeof(xmlPetamemos));

                xmlPetamemos xmlPetamemos = (xmlPetamemos)xmlSzP.Deserialize(xmlFsP);

                xmlFsP.Close();

                // Only memos whose desktop field is "1" are put on screen. The RSS timer is
                // started as soon as one of those has a non-zero RSSCount, so memos kept off the
                // desktop never start it.
                if (xmlPetamemos.Petamemos.Count != 0)
                {
                    Petamemo cPeta = new Petamemo();

                    foreach (xmlPetamemo xmlPetamemo in xmlPetamemos.Petamemos)
                    {
                        if (xmlPetamemo.Desktop == "1")
                        {
                            cPeta.PutPetamemo(xmlPetamemo.Name, xmlPetamemo.Folder);

                            if (xmlPetamemo.RSSCount != 0 && !timRSS.Enabled)
                            { timRSS.Enabled = true; }
                        }
                    }
                }
            }

            // スケジュール開始時に表示
            if (Properties.Settings.Default.ScheStartUp != 0)
            {
                // ScheStartUp 0 turns this off, 1 opens a window for each of the next
                // ScheStartUpDays days, and 2 opens one only for days that have entries. With
                // ScheStartUpOne set, this happens only on the first start of a day, recognised by
                // ScheStartUpToday already holding today's date.
                if (!(Properties.Settings.Default.ScheStartUpOne && Properties.Settings.Default.ScheStartUpToday == DateTime.Now.ToString("yyyy/MM/dd")))
                {
                    Schedule cSche = new Schedule();
                    xmlSchedules xmlSchedules = null;

                    string scheduleXml = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\schedule.xml";

                    if (File.Exists(scheduleXml))
                    {
                        FileStream xmlFs = new FileStream(scheduleXml, FileMode.Open);
                        XmlSerializer xmlSz = new XmlSerializer(typeof(xmlSchedules));
                        xmlSchedules = (xmlSchedules)xmlSz.Deserialize(xmlFs);
                        xmlFs.Close();

                        DateTime dt = DateTime.Now;

                        // With ScheStartUpDays 3 the loop visits today, tomorrow and the day
                        // after; a value of 0 or less opens nothing.
                        for (Int32 i = 0; i <= (Properties.Settings.Default.ScheStartUpDays - 1); i++)
                        {
                            DateTime ndt = dt.AddDays(i);
                            String strF = ndt.ToString("yyyy/MM/dd");
                            // The text LoadxmlSche returns with false is handed to frmSchedule;
                            // with mode 2 an empty result skips the day.
                            String strD = cSche.LoadxmlSche(ndt, xmlSchedules, false);

                            if (Properties.Settings.Default.ScheStartUp == 2 && strD == "")
                                continue;

                            // The form name is schefrm plus the yyyy/MM/dd date, the same name
                            // llabDay_LinkClicked uses, so a day already open from either path is
                            // not opened a second time.
                            String fn = "schefrm" + strF;

                            if (Application.OpenForms[fn] == null)
                            {
                                Form SFrm = new frmSchedule(ndt, strD);
                                SFrm.Name = fn;
                                SFrm.Show();
                            }
                        }
                    }
                }

                // Today's date is recorded even when the windows were skipped or schedule.xml is
                // missing, so with ScheStartUpOne any start of the day counts.
                Properties.Settings.Default.ScheStartUpToday = DateTime.Now.ToString("yyyy/MM/dd");
                Properties.Settings.Default.Save();
            }

            // タイマON
            timMain.Enabled = true;

            // カレンダー表示
            if (Properties.Settings.Default.CalOnOff)
            { CalendarOnOff(false); }
            else
            { CalendarOnOff(true); }

            // カレンダー位置
            panelCalendar.Top = this.Height - 127;
            labMainBorder.Top = this.Height - 129;
            // The toolbar is placed at mainHeight, right at the lower edge of the window, so it
            // only shows while the hover check in timMain_Tick adds 19 pixels.
            pnlTool.Top = mainHeight;

            // 文字位置
            timePoint = Properties.Settings.Default.TimePoint;
            // timMain was enabled above, but its Tick runs on this same UI thread and cannot fire
            // before Load returns, so these positions are in place for the first draw.
            datePoint = Properties.Settings.Default.DatePoint;
            weekPoint = Properties.Settings.Default.WeekPoint;

            // 日付時刻の文字表示位置
            timePosX = Properties.Settings.Default.TimePosOpt;
            // Only 1 (centre) changes how the tick places the text; see timePosX.
            datePosX = Properties.Settings.Default.DatePosOpt;
            weekPosX = Properties.Settings.Default.WeekPosOpt;
        }

        //============
        // ここから終了処理
        //============
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With EndDialogBox on, answering No cancels closing. The window position is saved
            // either way.
            if (Properties.Settings.Default.EndDialogBox && MessageBox.Show("FENVEZO を終了しますか？", "FENVEZO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            { e.Cancel = true; }

            Properties.Settings.Default.MainWindowPos = Location;
            Properties.Settings.Default.Save();

            // The memo list window is closed only when closing actually goes ahead, and its Tag is
            // set to "end" before Close is called on it.
            if (frmPetaList != null && !e.Cancel)
            {
                frmPetaList.Tag = "end";
                frmPetaList.Close();
            }
        }

        //============
        // ここから各種イベント処理
        //============

        /****************************************************/
        /*  表示の更新を行うイベント                        */
        /****************************************************/
        private void timMain_Tick(object sender, System.EventArgs e)
        {
            //==================================
            // ここから表示の更新を行う処理
            //==================================
            // 現在の時刻を取得
            DateTime dt = DateTime.Now;

            // カレンダー描画
            if ((string)this.Tag == "1")
            {
                // Tag "1" requests a single redraw of the month on display; clearing it first
                // makes the redraw happen on this tick only.
                this.Tag = null;
                // The year is read from characters 0–3 and the month from 5–6, which works whether
                // the label holds yyyy-MM or yyyy/MM.
                DrawCalendar(int.Parse(labCalMonth.Text.Substring(0, 4)), int.Parse(labCalMonth.Text.Substring(5, 2)));
            }

            // カレンダー月初にカレンダー月更新
            if (dt.Day == 1 && dt.Hour == 0 && dt.Minute == 0 && Properties.Settings.Default.Day1Calendar && dt.ToString("yyyy-MM") != labCalMonth.Text)
            { DrawCalendar(dt.Year, dt.Month); }

            // カレンダー日付更新
            if (dt.Hour == 0 && dt.Minute == 0 && dt.Second == 0 && dt.ToString("yyyy-MM") == labCalMonth.Text)
            { DrawCalendar(dt.Year, dt.Month); }

            // アフターカレンダー変更
            if (byteCalMonth != 0)
            {
                // The two midnight checks above redraw as follows: the first runs only on day 1
                // with Day1Calendar on, while another month is shown, and jumps to the new month;
                // the second redraws the current month to move the today mark. Below, byteCalMonth
                // is set to 1 after the user changes month, and each tick adds 1; at 5 the bold
                // month label returns to regular, about four 300 ms ticks or 1.2 seconds later.
                byteCalMonth = (byte)(byteCalMonth + 1);
                if (byteCalMonth == 5)
                {
                    labCalMonth.Font = new Font(labCalMonth.Font.Name, labCalMonth.Font.Size, FontStyle.Regular);
                    byteCalMonth = 0;
                }
            }

            // フォーマットされた現在時刻文字列を取得
            String strTime = dt.ToString(timeFormat, timeCulture);

            // 直前と時刻（秒まで）が変わっていなければ、壁紙の塗りつぶし・文字列の描画を行わない
            if (strTime + dt.Second == strBeforeTime)
                return;

            // 現在の時刻文字列を保存
            strBeforeTime = strTime + dt.Second;

            // 壁紙を塗りつぶし
            g.Clear(this.BackColor);

            // 時刻の描画 
            Point point, point2;
            // Only ticks whose formatted time plus current second differ from the last repaint get
            // here; for "12:34" at second 5 the key is "12:345", so a format without seconds still
            // repaints once per second and most 300 ms ticks return early. With timePosX 1, half
            // the measured width is subtracted: X 62 and width 80 draw from 22.
            if (timePosX == 1) //真ん中
            {
                SizeF size = g.MeasureString(strTime, timeFont);
                point = new Point(timePoint.X - (int)size.Width / 2, timePoint.Y);
            }
            else
            { point = new Point(timePoint.X, timePoint.Y); }

            // TextRenderer draws onto the same Graphics that was just cleared, so the time is
            // painted first and the date and weekday follow on top.
            TextRenderer.DrawText(g, strTime, timeFont, point, timeColor);

            // アラームチェック
            if (strAlarmData != null)
            {
                // Alarms are matched on the first tick of each second, so a time format without
                // seconds still reaches the target second.
                AlarmTime(strAlarmData, dt, out string strSound, out string strMessage);

                // The sound plays, and the message box opens, only when AlarmSoundFile found an
                // enabled alarm with a non-empty sound file; a message without a sound is never
                // shown.
                if (strSound != "")
                {
                    //アラーム時刻が含まれる場合
                    //アラーム音起動
                    PlaySound cSnd = new PlaySound();
                    // The form's handle is passed along with the file; WndProc later calls
                    // StopSound with the same handle when the success notification arrives.
                    cSnd.PlaySoundFile(strSound, this.Handle);
                    // 処理完了
                    strSound = "";

                    //メッセージ表示
                    if (strMessage != "")
                    {
                        MessageBox.Show(strMessage, "FENVEZO アラーム");
                        strMessage = "";
                    }
                }
            }

            // 日付の描画 
            strTime = dt.ToString(dateFormat, dateCulture);
            // Same centring rule as the time line, using dateFont and datePoint.
            if (datePosX == 1) //真ん中
            {
                SizeF size = g.MeasureString(strTime, dateFont);
                point = new Point(datePoint.X - (int)size.Width / 2, datePoint.Y);
            }
            else
            { point = new Point(datePoint.X, datePoint.Y); }

            TextRenderer.DrawText(g, strTime, dateFont, point, dateColor);

            // Thanks to the once-per-second key above, this runs on a single tick at 00:00:00 and
            // moves the weekday colour to the new day before it is drawn.
            if (dt.Hour == 0 && dt.Minute == 0 && dt.Second == 0)
                // 曜日フォント色設定
                setWeekColor(dt);

            // 曜日の描画 
            strTime = dt.ToString(weekFormat, weekCulture);
            // Same centring rule again, using weekFont and weekPoint.
            if (weekPosX == 1) //真ん中
            {
                SizeF size = g.MeasureString(strTime, weekFont);
                point = new Point(weekPoint.X - (int)size.Width / 2, weekPoint.Y);
            }
            else
            { point = new Point(weekPoint.X, weekPoint.Y); }

            TextRenderer.DrawText(g, strTime, weekFont, point, weekColor);

            // カレンダーサイズ調整
            point = System.Windows.Forms.Cursor.Position;
            // The cursor is converted to client coordinates, so the checks below are relative to
            // the window's top-left corner.
            point2 = this.PointToClient(point);

            int x = point2.X;
            int y = point2.Y;

            // Within x 0 to 127, a cursor between 13 pixels above and 19 below the mainHeight line
            // grows the window by 19 to reveal the toolbar. With mainHeight 171, y 165 gives
            // height 190; leaving that band returns it to 171. Height is only assigned when it
            // differs, which avoids resizing on every tick.
            if (x <= 127 && x >= 0)
            {
                if (y <= mainHeight + 19 && y >= mainHeight - 13)
                {
                    if (this.Height != mainHeight + 19)
                        this.Height = mainHeight + 19;
                }
                else
                {
                    if (this.Height != mainHeight)
                        this.Height = mainHeight;
                }
            }
            else
            {
                if (this.Height != mainHeight)
                    this.Height = mainHeight;
            }

            // 誕生日
            String strBD = Properties.Settings.Default.Birthday;

            // The birthday text must hold month/day at characters 5–9; for "1980/05/12" that is
            // "05/12". BirthdayChk stores the date the greeting was last shown, so it appears once
            // per day.
            if (strBD != "" && strBD.Substring(5, 5) == dt.ToString("MM/dd") && Properties.Settings.Default.BirthdayChk != dt.ToString("yyyy/MM/dd"))
            {
                Properties.Settings.Default.BirthdayChk = dt.ToString("yyyy/MM/dd");
                Properties.Settings.Default.Save();

                // The greeting form is shown without an owner or a dialog, so the tick carries on.
                frmBirthday frmBir = new frmBirthday();
                frmBir.Show();
            }
        }

        /// <summary>
        /// 処理メッセージ
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == MM_MCINOTIFY && (int)m.WParam == MCI_NOTIFY_SUCCESSFUL)
            {
                PlaySound cSnd = new PlaySound();
                cSnd.StopSound(this.Handle);
            }

            // Every message, including the handled notification, still goes through the base
            // handler.
            base.WndProc(ref m);
        }

        /****************************************************/
        /*  ドラッグによる移動・サイズ変更                  */
        /****************************************************/
        private void frmMain_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // マウスの左ボタンが押されたとき
            if (e.Clicks== 1 && e.Button== MouseButtons.Left)
                this.mw.MoveWindow(this.Handle);
        }

        // ******************兼日付→曜日取得機能******************
        public void DrawCalendar(int iYear, int iMonth)
        {
            // 月初の日を指定
            DateTime dtMonthStart = new DateTime(iYear, iMonth, 1);

            //月初の曜日の数値を取得
            int iDayOfWeek = (int)dtMonthStart.DayOfWeek;

            //月末の日数
            int iDaysInMonth = DateTime.DaysInMonth(dtMonthStart.Year, dtMonthStart.Month);

            // 日付
            int j = 1;

            //祝日チェック
            Boolean bHolidayOld = Properties.Settings.Default.HolidayOld;
            // Both holiday options are read once here and passed to every holidayCheck call for
            // the month.
            Boolean bHolidayNew = Properties.Settings.Default.HolidayNew;

            // スケジュールチェック
            Schedule cSche = new Schedule();
            xmlSchedules xmlSchedules = null;

            // schedule.xml is deserialised once per redraw; afterwards strSchedule is reused as a
            // flag, "1" when the data loaded and "" otherwise.
            string strSchedule = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\schedule.xml";

            if (File.Exists(strSchedule))
            {
                FileStream xmlFsS = new FileStream(strSchedule, FileMode.Open);
                XmlSerializer xmlSzS = new XmlSerializer(typeof(xmlSchedules));
                xmlSchedules = (xmlSchedules)xmlSzS.Deserialize(xmlFsS);
                xmlFsS.Close();
                strSchedule = "1";
            }
            else
            { strSchedule = ""; }

            // 曜日はじめの設定
            labCalWeek1.ForeColor = Properties.Settings.Default.MonthColorSun;
            labCalWeek2.ForeColor = Properties.Settings.Default.MonthColorMon;
            labCalWeek3.ForeColor = Properties.Settings.Default.MonthColorTue;
            labCalWeek4.ForeColor = Properties.Settings.Default.MonthColorWed;
            labCalWeek5.ForeColor = Properties.Settings.Default.MonthColorThu;
            labCalWeek6.ForeColor = Properties.Settings.Default.MonthColorFri;
            labCalWeek7.ForeColor = Properties.Settings.Default.MonthColorSat;
            labCalMonth.ForeColor = Properties.Settings.Default.MonthColorTitle;

            // Cells 1 to 37 form rows of seven from Sunday, and cell i shows day i minus the
            // weekday number of the 1st. For a month starting on Wednesday (3), cell 4 shows 1; a
            // 31-day month starting on Saturday ends in cell 37, the last one. After the loop the
            // month label is set to yyyy-MM.
            for (int i = 1; i < 38; i++)
            {
                // j counts the days already placed, so cells after the last day of the month fall
                // to the hidden branch.
                if (i > iDayOfWeek && j <= iDaysInMonth)
                {
                    //数値表示
                    this.llabDay(i).Text = (i - iDayOfWeek).ToString();

                    //画像リセット
                    this.llabDay(i).Image = null;

                    //日付色設定

                    switch (i)
                    {
                        // The colour follows the column: cells 1, 8, … 36 are Sundays and 7, 14, …
                        // 35 Saturdays. Only 36 and 37 exist in the sixth row, so only Sunday and
                        // Monday list six cells.
                        case 1:
                        case 8:
                        case 15:
                        case 22:
                        case 29:
                        case 36:
                            this.llabDay(i).LinkColor = Properties.Settings.Default.MonthColorSun;
                            break;
                        case 2:
                        case 9:
                        case 16:
                        case 23:
                        case 30:
                        case 37:
                            this.llabDay(i).LinkColor = Properties.Settings.Default.MonthColorMon;
                            break;
                        case 3:
                        case 10:
                        case 17:
                        case 24:
                        case 31:
                            this.llabDay(i).LinkColor = Properties.Settings.Default.MonthColorTue;
                            break;
                        case 4:
                        case 11:
                        case 18:
                        case 25:
                        case 32:
                            this.llabDay(i).LinkColor = Properties.Settings.Default.MonthColorWed;
                            break;
                        case 5:
                        case 12:
                        case 19:
                        case 26:
                        case 33:
                            this.llabDay(i).LinkColor = Properties.Settings.Default.MonthColorThu;
                            break;
                        case 6:
                        case 13:
                        case 20:
                        case 27:
                        case 34:
                            this.llabDay(i).LinkColor = Properties.Settings.Default.MonthColorFri;
                            break;
                        case 7:
                        case 14:
                        case 21:
                        case 28:
                        case 35:
                            this.llabDay(i).LinkColor = Properties.Settings.Default.MonthColorSat;
                            break;
                    }

                    // 該当する日付データにここで曜日を表示
                    DateTime dt1 = new DateTime(iYear, iMonth, i - iDayOfWeek);

                    // 一言祝日情報
                    Holiday cHol = new Holiday();
                    // A public holiday sets the tooltip and the holiday colour; otherwise the
                    // tooltip is cleared, so text from an earlier month is not left behind.
                    string holidayMemo = cHol.holidayCheck(dt1, bHolidayOld, bHolidayNew);
                    if (holidayMemo != "")
                    {
                        this.toolTipMain.SetToolTip(this.llabDay(i), holidayMemo);
                        this.llabDay(i).LinkColor = Properties.Settings.Default.MonthColorHol;
                    }
                    else
                    { this.toolTipMain.SetToolTip(this.llabDay(i), ""); }

                    // オリジナルの祝日チェック
                    string strUserHoliday = cHol.UserHolidayCheck(dt1, true);

                    // A user holiday is drawn red whether or not it is also a public holiday. Its
                    // text is appended after the leading line break of the returned string is
                    // dropped.
                    if (strUserHoliday != "")
                    {
                        this.llabDay(i).LinkColor = Color.Red;

                        if (this.toolTipMain.GetToolTip(this.llabDay(i)) != "")
                            this.toolTipMain.SetToolTip(this.llabDay(i), this.toolTipMain.GetToolTip(this.llabDay(i)) + Environment.NewLine + strUserHoliday.Substring(Environment.NewLine.Length));
                        else
                            this.toolTipMain.SetToolTip(this.llabDay(i), strUserHoliday.Substring(Environment.NewLine.Length));
                    }

                    //当日画像描画
                    Bitmap buffer = new Bitmap(llabDay(i).Width, llabDay(i).Height);
                    // A fresh bitmap is made for every shown cell and always assigned below, so a
                    // blank bitmap also removes the today mark or schedule dot of the month drawn
                    // before.
                    Graphics graphics = Graphics.FromImage(buffer);

                    graphics.SmoothingMode = SmoothingMode.AntiAlias;

                    // Today's cell gets a filled 15 by 15 circle in TodayColor behind the number.
                    if (dt1 == DateTime.Today)
                    {
                        SolidBrush sb0 = new SolidBrush(Properties.Settings.Default.TodayColor);

                        graphics.FillEllipse(sb0, 0, 0, 15, 15);
                    }

                    // スケジュールチェック
                    if (strSchedule == "1")
                    {
                        // The date is rebuilt from the year and month arguments and the cell's day
                        // text. Passing true makes LoadxmlSche return a colour string, with an
                        // empty result meaning no schedule.
                        DateTime day2 = DateTime.Parse(iYear.ToString() + "/" + iMonth.ToString() + "/" + string.Format("{0:D2}", this.llabDay(i).Text));
                        string strSche = cSche.LoadxmlSche(day2, xmlSchedules, true);

                        if (strSche != "")
                        {
                            // スケジュールあり
                            ColorConverter cc = new ColorConverter();
                            // The colour text is parsed as an invariant colour string and drawn as
                            // a 5 by 5 dot with a black outline in the cell's top-left corner.
                            SolidBrush sb = new SolidBrush((Color)cc.ConvertFromInvariantString(strSche));

                            graphics.FillEllipse(sb, 0, 0, 5, 5);

                            // 枠作成
                            graphics.DrawEllipse(Pens.Black, 0, 0, 5, 5);

                            graphics.Dispose();
                            this.llabDay(i).Image = buffer;
                        }
                    }

                    graphics.Dispose();

                    this.llabDay(i).Image = buffer;

                    // Cells can be hidden by the else branch of an earlier redraw, so each used
                    // cell is made visible again.
                    this.llabDay(i).Visible = true;
                    j++;
                }

                //空白は表示しない
                else
                {
                    // Unused cells lose their text and are hidden, which also makes them
                    // unclickable.
                    this.llabDay(i).ResetText();
                    this.llabDay(i).Visible = false;
                }
            }

            // 西暦年月表示＆曜日表示
            //西暦の前月に'0'を付加して、常に２桁表示
            labCalMonth.Text = dtMonthStart.ToString("yyyy-MM");

            // スケジュールDataset削除
            xmlSchedules = null;
        }

        private LinkLabel llabDay(int index)
        {
            // Cells are found by their name, llabDay plus the index, among panelCalendar's
            // controls; renaming a cell in the designer breaks this lookup.
            return (LinkLabel)this.panelCalendar.Controls["llabDay" + index.ToString()];
        }

        // 曜日色読み取りサブ
        public void setWeekColor(DateTime dtNow)
        {
            // The weekday picks one of seven colours; a holiday then overrides it below.
            switch (dtNow.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    weekColor = Properties.Settings.Default.WeekColorSun;
                    break;
                case DayOfWeek.Monday:
                    weekColor = Properties.Settings.Default.WeekColorMon;
                    break;
                case DayOfWeek.Tuesday:
                    weekColor = Properties.Settings.Default.WeekColorTue;
                    break;
                case DayOfWeek.Wednesday:
                    weekColor = Properties.Settings.Default.WeekColorWed;
                    break;
                case DayOfWeek.Thursday:
                    weekColor = Properties.Settings.Default.WeekColorThu;
                    break;
                case DayOfWeek.Friday:
                    weekColor = Properties.Settings.Default.WeekColorFri;
                    break;
                case DayOfWeek.Saturday:
                    weekColor = Properties.Settings.Default.WeekColorSat;
                    break;
            }

            // 一言祝日情報
            Holiday cHol = new Holiday();
            // The same holiday options as the calendar are used, so the weekday line and the
            // calendar cell agree on holidays.
            string holidayMemo = cHol.holidayCheck(dtNow, Properties.Settings.Default.HolidayOld, Properties.Settings.Default.HolidayNew);
            if (holidayMemo != "")
                weekColor = Properties.Settings.Default.WeekColorHol;
        }

        /****************************************************/
        /*  年月表示カレンダー                              */
        /****************************************************/
        private void labCalMonth_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking the month label swaps it for the month picker and its close mark.
            dateTimePickerMonth.Visible = true;
            labCalMonth.Visible = false;
            labDatePickerClose.Visible = true;
        }

        private void dateTimePickerMonth_ValueChanged(object sender, System.EventArgs e)
        {
            // Value changes while the picker is hidden are ignored, so only user edits redraw the
            // calendar.
            if (dateTimePickerMonth.Visible)
            {
                // 月初の日を指定
                DateTime dtMonthStart = DateTime.Parse(dateTimePickerMonth.Text + "/01");

                // 西暦年月表示
                labCalMonth.Text = dtMonthStart.ToString("yyyy/MM");

                // カレンダー描画を更新
                DrawCalendar(dtMonthStart.Year, dtMonthStart.Month);

                // The label turns bold and byteCalMonth starts at 1; timMain_Tick returns it to
                // regular a few ticks later.
                labCalMonth.Font = new Font(labCalMonth.Font.Name, labCalMonth.Font.Size, FontStyle.Bold);
                byteCalMonth = 1;
            }
        }

        private void labDatePickerClose_Click(object sender, System.EventArgs e)
        {
            // Hides the picker again without changing the month on display.
            labDatePickerClose.Visible = false;
            dateTimePickerMonth.Visible = false;
            labCalMonth.Visible = true;
        }

        /****************************************************/
        /*  元に戻すボタン（前、次関連）                    */
        /****************************************************/
        private void picCalBtn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The shown month is read back from labCalMonth, with "/01" appended to make it the
            // first day of that month.
            DateTime dt = DateTime.Parse(labCalMonth.Text + "/01");

            // One handler serves all five buttons, told apart by control name; each shows its
            // pressed image until MouseUp restores it.
            switch (((Control)sender).Name)
            {
                case "picCalBtn1":
                    // 前の年
                    picCalBtn1.Image = global::FENVEZO.Properties.Resources.PrevYear_b;
                    dt = dt.AddYears(-1);
                    break;
                case "picCalBtn2":
                    // 前の月
                    picCalBtn2.Image = global::FENVEZO.Properties.Resources.PrevMonth_b;
                    dt = dt.AddMonths(-1);
                    break;
                case "picCalBtn3":
                    // 今月にする
                    picCalBtn3.Image = global::FENVEZO.Properties.Resources.NowMonth_b;
                    // The current-month button ignores the label and jumps to the current month.
                    dt = DateTime.Now;
                    break;
                case "picCalBtn4":
                    // 次の月
                    picCalBtn4.Image = global::FENVEZO.Properties.Resources.NextMonth_b;
                    dt = dt.AddMonths(1);
                    break;
                case "picCalBtn5":
                    // 次の年
                    picCalBtn5.Image = global::FENVEZO.Properties.Resources.NextYear_b;
                    dt = dt.AddYears(1);
                    break;
            }

            // 年月の日付を変える
            labCalMonth.Text = dt.ToString("yyyy/MM");

            //カレンダー再描画
            DrawCalendar(dt.Year, dt.Month);

            // Same bold highlight as the picker, cleared later by timMain_Tick.
            labCalMonth.Font = new Font(labCalMonth.Font.Name, labCalMonth.Font.Size, FontStyle.Bold);
            byteCalMonth = 1;
        }

        private void picCalBtn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Puts back the normal image of whichever button was released.
            switch (((Control)sender).Name)
            {
                case "picCalBtn1":
                    // 前の年
                    picCalBtn1.Image = global::FENVEZO.Properties.Resources.PrevYear;
                    break;
                case "picCalBtn2":
                    // 前の月
                    picCalBtn2.Image = global::FENVEZO.Properties.Resources.PrevMonth;
                    break;
                case "picCalBtn3":
                    // 今月にする
                    picCalBtn3.Image = global::FENVEZO.Properties.Resources.NowMonth;
                    break;
                case "picCalBtn4":
                    // 次の月
                    picCalBtn4.Image = global::FENVEZO.Properties.Resources.NextMonth;
                    break;
                case "picCalBtn5":
                    // 次の年
                    picCalBtn5.Image = global::FENVEZO.Properties.Resources.NextYear;
                    break;
            }
        }

        /****************************************************/
        /*  Windows 電卓                                    */
        /****************************************************/
        private void picDentaku_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            picDentaku.Image = global::FENVEZO.Properties.Resources.dentaku_b;
            // Starts the calculator by file name, so it is found through the normal search path.
            Process.Start("CALC.EXE");
        }

        private void picDentaku_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        { picDentaku.Image = global::FENVEZO.Properties.Resources.dentaku; }

        /****************************************************/
        /*  ペタメモ                                        */
        /****************************************************/
        private void picPetamemo_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            picPetamemo.Image = global::FENVEZO.Properties.Resources.petamemo_b;

            // Only one memo list is kept: a new one is made when none exists or the last was
            // disposed, otherwise the open one gets focus.
            if ((frmPetaList == null) || (frmPetaList.IsDisposed == true))
            {
                frmPetaList = new frmPetamemoList();
                frmPetaList.Show();
            }
            else
            { frmPetaList.Focus(); }
        }

        private void picPetamemo_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        { picPetamemo.Image = global::FENVEZO.Properties.Resources.petamemo; }

        /****************************************************/
        /*  メインメニュー                                  */
        /****************************************************/
        private void picFENVEZO_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The menu is shown first and then moved, so its size is known when it is placed.
            mnuMain.Show();
            // The menu is placed to the left of the cursor by the width of the End item, but no
            // further left than the screen's working area.
            mnuMain.Left = Math.Max(Screen.FromPoint(System.Windows.Forms.Cursor.Position).WorkingArea.Left, System.Windows.Forms.Cursor.Position.X - mnuEnd.Width);
            mnuMain.Top = System.Windows.Forms.Cursor.Position.Y;
        }

        /****************************************************/
        /*  スケジュール                                    */
        /****************************************************/
        private void llabDay_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The clicked cell's own text gives the day; hidden cells can't be clicked, so the
            // text is always a number here.
            LinkLabel btn = (LinkLabel)sender;

            DateTime dt = new DateTime(
                int.Parse(labCalMonth.Text.Substring(0, 4)),
                int.Parse(labCalMonth.Text.Substring(5, 2)),
                int.Parse(btn.Text), 0, 0, 0);

            // スケジュールチェック
            string strSche = "";
            string strSchedule = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\schedule.xml";

            // schedule.xml is read again on every click, so edits saved since the last redraw are
            // shown.
            if (File.Exists(strSchedule))
            {
                // スケジュールデータ取得
                FileStream xmlFsS = new FileStream(strSchedule, FileMode.Open);
                XmlSerializer xmlSzS = new XmlSerializer(typeof(xmlSchedules));
                xmlSchedules xmlSchedules = (xmlSchedules)xmlSzS.Deserialize(xmlFsS);
                xmlFsS.Close();

                Schedule cSche = new Schedule();
                strSche = cSche.LoadxmlSche(dt, xmlSchedules, false);
            }

            // Uses the same schefrm plus yyyy/MM/dd name as the start-up windows, so a day already
            // open is focused instead of opened twice.
            String fn = "schefrm" + (dt.ToString("yyyy/MM/dd"));

            if (Application.OpenForms[fn] == null)
            {
                Form SFrm = new frmSchedule(dt, strSche);
                SFrm.Name = fn;
                SFrm.Show();
            }
            else
            { Application.OpenForms[fn].Focus(); }
        }

        #region アラーム
        private void mnuSetting_Click(System.Object sender, System.EventArgs e)
        {
            // Opened modally with this form as owner and disposed as soon as it closes.
            frmSetting frmSetting = new frmSetting(this, 0);
            frmSetting.ShowDialog(this);
            frmSetting.Dispose();
        }

        private void mnuAlarmSet_Click(System.Object sender, System.EventArgs e)
        {
            // The same settings dialog, opened with 5 as its second argument instead of 0.
            frmSetting frmSetting = new frmSetting(this, 5);
            frmSetting.ShowDialog();
            frmSetting.Dispose();
        }

        private void mnuMain_Opening(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            //アラーム項目を一度削除
            mnuAlarmSeparator.Visible = false;

            // Removing an item while foreach walks the collection would break the enumeration, so
            // each removal leaves the loop and starts a new pass until one finds nothing to
            // remove.
            bool boolRemoved = true;
            while (boolRemoved)
            {
                boolRemoved = false;
                foreach (ToolStripItem item in mnuAlarm.DropDownItems)
                {
                    // Designer items are tagged "@" and survive; every ToolStripMenuItem in the
                    // drop-down must have a Tag, because ToString is called on it. Separators are
                    // skipped by the type test.
                    if (item is ToolStripMenuItem && item.Tag.ToString() != "@")
                    {
                        this.mnuAlarm.DropDownItems.Remove(item);
                        boolRemoved = true;
                        break;
                    }
                }
            }

            //アラーム項目を表示
            string xmlAlarm = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\alarm.xml";

            // With no alarm.xml the menu keeps only the designer items, and the separator stays
            // hidden.
            if (File.Exists(xmlAlarm))
            {
                FileStream fs = new FileStream(xmlAlarm, FileMode.Open);

                XmlSerializer serializer = new XmlSerializer(typeof(xmlAlarms));

                xmlAlarms xmlAlarms = (xmlAlarms)serializer.Deserialize(fs);

                // Each item's Tag is its position in the file. The click handler looks for the
                // Alarm element whose id equals that position, so ids must run from 0 in file
                // order.
                int iNo = 0;

                foreach (xmlAlarm alarm in xmlAlarms.Alarms)
                {
                    System.Windows.Forms.ToolStripMenuItem ToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
                    ToolStripMenu.Tag = iNo;
                    iNo++;

                    // A five-character time is an hourly mm:ss alarm, shown with hour-style
                    // labels: "15:30" becomes 毎時15分30秒. Longer times are shown as stored.
                    if (alarm.strTime.Length == 5)
                    {
                        ToolStripMenu.Text = "毎時" + alarm.strTime.Substring(0, 2) + "分" + alarm.strTime.Substring(3, 2) + "秒";
                    }
                    else
                    {
                        ToolStripMenu.Text = alarm.strTime;
                    }

                    ToolStripMenu.Checked = alarm.boolCheck;
                    ToolStripMenu.Click += new System.EventHandler(mnuAlarmData_ItemClicked);
                    mnuAlarm.DropDownItems.Add(ToolStripMenu);
                }
                // The separator is shown whenever the file exists, even when it holds no alarms.
                mnuAlarmSeparator.Visible = true;
                fs.Close();
            }
        }

        private void mnuAlarmData_ItemClicked(object sender, EventArgs e)
        {
            // The item's check mark is flipped first, and the new state becomes the text written
            // to the file.
            string tf = "false";

            if (((ToolStripMenuItem)sender).Checked)
            {
                ((ToolStripMenuItem)sender).Checked = false;
                tf = "false";
            }
            else
            {
                ((ToolStripMenuItem)sender).Checked = true;
                tf = "true";
            }

            string strFile = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\alarm.xml";
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(strFile);

            object iStg = ((ToolStripMenuItem)sender).Tag;
            // Only the Check element of the matching Alarm is rewritten, and the whole document is
            // saved back to the same file.
            xmldoc.SelectSingleNode("//Alarms/Alarm[@id='" + iStg + "']").SelectSingleNode("Check").InnerText = tf;
            xmldoc.Save(strFile);

            //アラーム時刻を更新
            LoadAlarmXML();
        }

        /// <summary>
        /// Entries are tested in order and the first match ends the search. A five-character entry
        /// such as "30:00" matches mm:ss and so fires every hour at half past; longer entries match
        /// the full HH:mm:ss once a day.
        /// </summary>
        private void AlarmTime(string[] strA, DateTime dt, out string strS, out string strM)
        {
            strS = "";
            strM = "";

            if (strA.Length != 0)
            {
                for (int i = 0; i <= strA.Length - 1; i++)
                {
                    if (strA[i].Length == 5)
                    {
                        if (strA[i] == dt.ToString("mm:ss"))
                        {
                            AlarmSoundFile(strA[i], out strS, out strM);
                            break;
                        }
                    }
                    else if (strA[i] == dt.ToString("HH:mm:ss"))
                    {
                        // Both outputs stay empty when nothing matches, and the tick then does
                        // nothing.
                        AlarmSoundFile(strA[i], out strS, out strM);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// alarm.xml is read again on every match, so the sound and message reflect the file at
        /// that moment.
        /// </summary>
        private void AlarmSoundFile(string strD, out string strS, out string strM)
        {
            strS = "";
            strM = "";

            string xmlAlarm = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\alarm.xml";

            FileStream fs = new FileStream(xmlAlarm, FileMode.Open);

            XmlSerializer serializer = new XmlSerializer(typeof(xmlAlarms));

            xmlAlarms xmlAlarms = (xmlAlarms)serializer.Deserialize(fs);

            foreach (xmlAlarm alarm in xmlAlarms.Alarms)
            {
                // The first alarm that has the same time and is enabled wins; a disabled alarm
                // with the same time is passed over.
                if (alarm.strTime == strD)
                {
                    if (alarm.boolCheck)
                    {
                        strS = alarm.strSoundFile;
                        strM = alarm.strMessage;
                        break;
                    }
                }
            }

            fs.Close();
        }

        /// <summary>
        /// Keeps only the times of enabled alarms. The file is walked twice: once to count them and
        /// size the array, once to fill it.
        /// </summary>
        private void LoadAlarmXML()
        {
            //アラームチェック
            string xmlAlarm = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\alarm.xml";

            if (File.Exists(xmlAlarm))
            {
                FileStream fs = new FileStream(xmlAlarm, FileMode.Open);

                XmlSerializer serializer = new XmlSerializer(typeof(xmlAlarms));

                xmlAlarms xmlAlarms = (xmlAlarms)serializer.Deserialize(fs);

                int iNo = 0;

                foreach (xmlAlarm alarm in xmlAlarms.Alarms)
                {
                    // Disabled alarms are left out of the count, so they never reach AlarmTime.
                    if (alarm.boolCheck)
                        iNo++;
                }

                // アラームのレコードが存在する場合
                if (iNo == 0)
                {
                    // アラームは無効
                    strAlarmData = null;
                }
                else
                {
                    // Array length equals the count from the first pass, so i stays in range while
                    // the same alarms are walked again.
                    string[] strAlarmT = new string[iNo];

                    int i = 0;

                    foreach (xmlAlarm alarm in xmlAlarms.Alarms)
                    {
                        if (alarm.boolCheck)
                        {
                            strAlarmT[i] = alarm.strTime;
                            i = i + 1;
                        }
                    }

                    // strAlarmData is replaced as a whole. It is null when no alarm is enabled or
                    // the file is missing, and the tick then skips alarm checks entirely.
                    strAlarmData = strAlarmT;
                }

                fs.Close();
            }
            // アラームが存在しない場合
            else
            {
                //アラームだけ無効
                strAlarmData = null;
            }
        }
        #endregion

        /****************************************************/
        /*  終了                                            */
        /****************************************************/
        private void mnuEnd_Click(System.Object sender, System.EventArgs e)
        { Close(); }

        /****************************************************/
        /*  カレンダーON_OFF                                */
        /****************************************************/
        private void frmMain_DoubleClick(object sender, System.EventArgs e)
        {
            // With DClickCalendar on, passing the panel's visibility toggles it: a visible
            // calendar is hidden and a hidden one shown.
            if (Properties.Settings.Default.DClickCalendar)
            { CalendarOnOff(panelCalendar.Visible); }
        }

        /// <summary>
        /// true hides the calendar and false shows it, which is why frmMain_Load passes the
        /// negation of CalOnOff. Either way the window height is stored in mainHeight and the new
        /// visibility is saved.
        /// </summary>
        public void CalendarOnOff(bool bc)
        {
            if (bc)
            {
                // カレンダー非表示
                panelCalendar.Visible = false;
                labMainBorder.Visible = false;
                // The five month buttons are found by name, picCalBtn1 to picCalBtn5, inside
                // pnlTool.
                for (int i = 0; i <= 4; i++)
                    pnlTool.Controls["picCalBtn" + (i + 1)].Visible = false;

                // In time-only mode the toolbar sits at the stored time-only height, the same as
                // the window height, so it stays hidden until the hover check enlarges the window.
                pnlTool.Top = Properties.Settings.Default.MainHeight_onlyTime;
                this.Height = Properties.Settings.Default.MainHeight_onlyTime;
            }
            else
            {
                // カレンダー表示 
                panelCalendar.Visible = true;
                labMainBorder.Visible = true;
                for (int i = 0; i <= 4; i++)
                    pnlTool.Controls["picCalBtn" + (i + 1)].Visible = true;

                // The calendar is placed 127 pixels above the bottom edge and the toolbar right at
                // that edge; with MainHeight 171 the calendar top is 44.
                pnlTool.Top = Properties.Settings.Default.MainHeight;
                this.Height = Properties.Settings.Default.MainHeight;
                panelCalendar.Top = this.Height - 127;
                labMainBorder.Top = this.Height - 129;
                pnlTool.Top = this.Height;
            }

            // mainHeight follows the height the window actually took.
            mainHeight = this.Height;
            Properties.Settings.Default.CalOnOff = panelCalendar.Visible;
            Properties.Settings.Default.Save();
        }

        /****************************************************/
        /*  RSS用イベント                                   */
        /****************************************************/
        private void timRSS_Tick(System.Object sender, System.EventArgs e)
        {
            // One RSS instance is made per tick and reused for every feed due in that tick.
            RSS cRss = new RSS();
            int iLen = scRSS.Length;

            if (iLen != 0)
            {
                for (int i = 0; i <= iLen - 1; i++)
                {
                    // Each feed's counter advances by one per minute and triggers a reload when it
                    // equals TimeSpan; a TimeSpan of 0 or less is never reached.
                    scRSS[i].TimeSpanB = scRSS[i].TimeSpanB + 1;

                    if (scRSS[i].TimeSpan == scRSS[i].TimeSpanB)
                    {
                        cRss.LoadRSS(scRSS[i].NodeKey);
                        scRSS[i].TimeSpanB = 0;
                    }
                }
            }
        }

        /****************************************************/
        /*  旧FENVEZOペタメモのデータをinfoへ変換             */
        /****************************************************/
        private void ConvertOldPetamemo()
        {
            // Looks for old memo files in three roots: the program folder and two per-user
            // VirtualStore copies named after that folder. Old .pmm files and newer .pm3 files are
            // appended as Petamemo elements to petamemo.xml, with a small progress window shown
            // meanwhile. iLen counts the converted memos.
            int iLen = 0;
            string strPeta = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\petamemo.xml";
            // 進捗表示
            frmProgress f = new frmProgress();
            f.Show();

            for (int i = 0; i <= 2; i++)
            {
                string strSAPath = "";

                // The name of the folder holding the executable is used to build the two
                // VirtualStore paths.
                string strAppName = Path.GetFileName(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
                switch (i)
                {
                    case 0:
                        strSAPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                        break;
                    case 1:
                        // 仮想ストア32
                        strSAPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\VirtualStore\Program Files\" + strAppName;
                        break;
                    case 2:
                        //仮想ストア64
                        strSAPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\VirtualStore\Program Files (x86)\" + strAppName;
                        break;
                }
                DirectoryInfo di = new DirectoryInfo(strSAPath + @"\petamemo");
                if (Directory.Exists(di.FullName) == true)
                {
                    //貼り付けファイルがあるか確認
                    FileInfo[] fiFile = di.GetFiles("*.pmm", System.IO.SearchOption.AllDirectories);

                    // The skeleton petamemo.xml is created only when there is something to
                    // convert; the file is then loaded once per folder and saved after all its
                    // files are added.
                    if (fiFile.Length != 0)
                    {
                        // ヘッダ作成
                        SaveConvertPetamemoHead();

                        XElement xRootP = XElement.Load(strPeta);
                        XElement xPetaRoot = xRootP.Element("Petamemos");
                        foreach (FileInfo fiPeta in fiFile)
                        {
                            // 読み込み
                            StreamReader srHozon = new StreamReader(fiPeta.FullName, System.Text.Encoding.GetEncoding("shift_jis"));
                            string strHozon = srHozon.ReadToEnd();
                            srHozon.Close();

                            // 分割
                            string[] sData = strHozon.Split(new [] { "\r\n" }, System.StringSplitOptions.None);

                            // 斜体
                            if (sData[5].Substring(0, 4) == "True")
                                sData[5] = "true";
                            else
                                sData[5] = "false";

                            // 太文字
                            sData[4] = sData[4].ToLower();

                            // 背景色
                            Color cBColor = System.Drawing.ColorTranslator.FromWin32(int.Parse(sData[7]));
                            // The stored integer is a Win32 colour, turned into #RRGGBB; for
                            // example the value 255 becomes #FF0000.
                            sData[7] = String.Format("#{0:X2}{1:X2}{2:X2}", cBColor.R, cBColor.G, cBColor.B);

                            // 文字色
                            Color cFColor = System.Drawing.ColorTranslator.FromWin32(int.Parse(sData[8]));
                            sData[8] = String.Format("#{0:X2}{1:X2}{2:X2}", cFColor.R, cFColor.G, cFColor.B);

                            // メモ本文
                            int n = sData.Length - 9;
                            string strText = "";
                            for (int a = 1; a <= n; a++)
                                strText = strText + sData[a + 8] + "\r\n";

                            // Four characters are cut from the end: lines "a", "b" and a final
                            // empty line join to "a\r\nb\r\n\r\n", which becomes "a\r\nb".
                            strText = strText.Substring(0, strText.Length - 4);

                            iLen += 1;

                            // 進捗表示を更新
                            f.labProgressTitle.Text = "旧ペタメモのデータを変換中です";
                            f.labProgress.Text = (iLen + 1).ToString() + " 件目を変換中...";
                            // DoEvents lets the progress window repaint while the conversion runs
                            // in a loop on the UI thread.
                            Application.DoEvents();

                            // メモの幅と高さ計算
                            labDummy.Font = new Font(sData[6], float.Parse(sData[3]));

                            // 文字修飾
                            if (sData[4] == "true")
                                labDummy.Font = new Font(labDummy.Font, FontStyle.Bold);

                            // The hidden auto-sized label takes the memo's font, style and text,
                            // so its size measures how large the memo must be.
                            if (sData[5] == "true")
                                labDummy.Font = new Font(labDummy.Font, labDummy.Font.Style | FontStyle.Italic);

                            // Setting the text resizes the auto-sized label; its width and height
                            // plus 20 become the memo size below.
                            labDummy.Text = strText;

                            // 新規登録
                            XElement xPeta = new XElement(
                                new XElement("Petamemo",
                                    new XAttribute("name", fiPeta.Name.Substring(0, fiPeta.Name.Length - 4)),
                                    new XElement("folder", ""),
                                    new XElement("memo", strText),
                                    new XElement("desktop", sData[2]),
                                    new XElement("update", Directory.GetLastWriteTime(fiPeta.FullName).ToString()),
                                    new XElement("fontname", sData[6]),
                                    new XElement("fontsize", sData[3]),
                                    new XElement("fontbold", sData[4]),
                                    new XElement("fontitalic", sData[5]),
                                    new XElement("fontunderline", "false"),
                                    new XElement("fontstrikeout", "false"),
                                    new XElement("backcolor", sData[7]),
                                    new XElement("forecolor", sData[8]),
                                    new XElement("backimage", ""),
                                    new XElement("topmost", "0"),
                                    new XElement("x", int.Parse(sData[1]) / 15),
                                    new XElement("y", int.Parse(sData[0]) / 15),
                                    new XElement("width", labDummy.Width + 20),
                                    new XElement("height", labDummy.Height + 20),
                                    new XElement("rsscount", "0")));

                            xPetaRoot.Add(xPeta);
                        }
                        // Saved once after every file of this folder has been added.
                        xRootP.Save(strPeta);
                    }
                }
                //新ペタメモ（PMM3）
                di = new DirectoryInfo(strSAPath + @"\Petamemo");
                // The newer format is read from a Petamemo folder, including its subfolders, which
                // become memo folders.
                if (Directory.Exists(di.FullName) == true)
                {
                    //貼り付けファイルがあるか確認
                    FileInfo[] fiFile = di.GetFiles("*.pm3", System.IO.SearchOption.AllDirectories);

                    // The skeleton file is again created only when files of this kind exist.
                    if (fiFile.Length != 0)
                    {
                        // ヘッダ作成
                        SaveConvertPetamemoHead();

                        // 先にフォルダを追加する
                        DirectoryInfo[] diSubs = di.GetDirectories("*", System.IO.SearchOption.AllDirectories);

                        // Folders are added and saved before the memos, so every folder a memo
                        // names already exists in the file.
                        if (diSubs.Length != 0)
                        {
                            XElement xRootFEX = XElement.Load(strPeta);
                            XElement xFoldersT = xRootFEX.Element("Folders");

                            foreach (DirectoryInfo subFolder in diSubs)
                            {
                                string strValue = "";
                                // フォルダ存在チェック

                                IEnumerable<XElement> searchList = from el in xFoldersT.Elements("Folder")
                                                                   where (string)el.Attribute("name") == System.IO.Path.GetFileName(subFolder.FullName)
                                                                   select el;
                                foreach (XElement el in searchList)
                                    strValue = el.Value;

                                // A folder counts as present when a Folder element with the same
                                // leaf name has non-empty text; otherwise a new one is added,
                                // opened. Only the leaf name is used, so two nested folders with
                                // the same name share one entry.
                                if (strValue == "")
                                {
                                    // フォルダを追加する
                                    XElement xFolder = new XElement("Folder",
                                        new XAttribute("name", System.IO.Path.GetFileName(subFolder.FullName)),
                                        new XElement("open", "true"));
                                    xFoldersT.Add(xFolder);
                                }
                            }

                            // The folder list is saved and reloaded below, so the memo loop starts
                            // from the updated file.
                            xRootFEX.Save(strPeta);
                        }

                        XElement xRootP = XElement.Load(strPeta);
                        XElement xPetaRoot = xRootP.Element("Petamemos");

                        foreach (FileInfo fiPeta in fiFile)
                        {
                            // 読み込み
                            StreamReader srHozon = new StreamReader(fiPeta.FullName, System.Text.Encoding.GetEncoding("shift_jis"));
                            string strHozon = srHozon.ReadToEnd();

                            srHozon.Close();

                            // CHR(5)で分割
                            char cTab = '\u0005';
                            // Fields are separated by the character 5. Fields 2 to 9 hold the back
                            // image, font name, fore and back colours, y, x, width and height, and
                            // 12 to 15 the size, bold, italic and desktop flag. Field 25 holds
                            // topmost, and 26 to 28 the RSS text, count and interval.
                            string[] sHozon = strHozon.Split(cTab);

                            // 斜体
                            if (sHozon[14] == "True")
                                sHozon[14] = "true";
                            else
                                sHozon[14] = "false";

                            // 太文字
                            sHozon[13] = sHozon[13].ToLower();

                            // 背景色
                            Color cBColor = System.Drawing.ColorTranslator.FromWin32(int.Parse(sHozon[5]));
                            // Both colours are Win32 integers turned into #RRGGBB, as in the older
                            // format.
                            sHozon[5] = String.Format("#{0:X2}{1:X2}{2:X2}", cBColor.R, cBColor.G, cBColor.B);

                            // 文字色
                            Color cFColor = System.Drawing.ColorTranslator.FromWin32(int.Parse(sHozon[4]));
                            sHozon[4] = String.Format("#{0:X2}{1:X2}{2:X2}", cFColor.R, cFColor.G, cFColor.B);

                            //メモ本文
                            int i2 = 42;
                            // With exactly 43 fields the memo text is in field 42, otherwise in
                            // field 39. The text starts after the first CRLF in that field.
                            if (sHozon.Length != 43)
                                i2 = 39;
                            int i1 = sHozon[i2].IndexOf("\r\n");
                            string strText = sHozon[i2].Substring(i1 + 2);
                            // An RSS memo takes its text from field 26 instead.
                            if (sHozon[27] != "0")
                                strText = sHozon[26];

                            // The progress text shows iLen plus 1, counted after the increment
                            // above.
                            iLen += 1;

                            // 進捗表示を更新
                            f.labProgressTitle.Text = "旧ペタメモのデータを変換中です";
                            f.labProgress.Text = (iLen + 1).ToString() + " 件目を変換中...";
                            Application.DoEvents();

                            // フォルダ探し
                            string PetaFullPath = System.IO.Path.GetDirectoryName(fiPeta.FullName);
                            // The memo's folder is its directory relative to the Petamemo root,
                            // without the leading separator; a file directly in the root gets "",
                            // and one in Petamemo\Work gets "Work".
                            PetaFullPath = PetaFullPath.Replace(di.FullName, "");
                            if (PetaFullPath != "")
                                PetaFullPath = PetaFullPath.Substring(1);

                            //新規追加
                            XElement xPeta = new XElement(
                                new XElement("Petamemo",
                                    new XAttribute("name", fiPeta.Name.Substring(0, fiPeta.Name.Length - 4)),
                                    new XElement("folder", PetaFullPath),
                                    new XElement("memo", strText),
                                    new XElement("desktop", sHozon[15]),
                                    new XElement("update", Directory.GetLastWriteTime(fiPeta.FullName).ToString()),
                                    new XElement("fontname", sHozon[3]),
                                    new XElement("fontsize", sHozon[12]),
                                    new XElement("fontbold", sHozon[13]),
                                    new XElement("fontitalic", sHozon[14]),
                                    new XElement("fontunderline", "false"),
                                    new XElement("fontstrikeout", "false"),
                                    new XElement("backcolor", sHozon[5]),
                                    new XElement("forecolor", sHozon[4]),
                                    new XElement("backimage", sHozon[2].Trim()),
                                    new XElement("topmost", sHozon[25]),
                                    new XElement("x", int.Parse(sHozon[7]) / 15),
                                    new XElement("y", int.Parse(sHozon[6]) / 15),
                                    new XElement("width", int.Parse(sHozon[8]) / 15),
                                    new XElement("height", int.Parse(sHozon[9]) / 15),
                                    new XElement("rsscount", sHozon[27])));

                            // RSS
                            if (sHozon[27] != "0")
                            {
                                // RSS memos get fixed default colours, a title flag and time
                                // format, with the interval taken from field 28.
                                xPeta.Add(new XElement(new XElement("rsstimecolor", "DimGray")));
                                xPeta.Add(new XElement(new XElement("rsstitlecolor", "Black")));
                                xPeta.Add(new XElement(new XElement("rssnewcolor", "Crimson")));
                                xPeta.Add(new XElement(new XElement("rsstimespan", sHozon[28])));
                                xPeta.Add(new XElement(new XElement("rsstitle", "true")));
                                xPeta.Add(new XElement(new XElement("rsstimeformat", "1")));
                            }

                            xPetaRoot.Add(xPeta);
                        }
                        xRootP.Save(strPeta);
                    }
                }
            }

            // The progress window closes after all three roots are done.
            f.Close();
        }

        /// <summary>
        /// Creates petamemo.xml with empty Folders and Petamemos sections only when it doesn't
        /// exist, so repeated calls don't wipe converted memos.
        /// </summary>
        private void SaveConvertPetamemoHead()
        {
            string fn = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\petamemo.xml";

            if (File.Exists(fn) == false)
            {
                XDocument xdoc = new XDocument(
                    new XDeclaration("1.0", "utf-8", null),
                    new XElement("FENVEZO_Petamemo",
                        new XElement("Folders"),
                        new XElement("Petamemos")));
                xdoc.Save(fn);
            }
        }

        /****************************************************/
        /*  旧FENVEZOスケジュールのデータをinfoへ変換         */
        /****************************************************/
        private void ConvertOldSchedule()
        {
            // Searches the same three roots as the memo conversion for dated schedules, regular
            // schedules and HTML schedules, and appends each entry to schedule.xml through
            // SaveConvertSchedule. iLen counts the entries and is appended to each id to keep ids
            // apart.
            Int32 iLen = 0;

            // 進捗表示
            frmProgress f = new frmProgress();
            f.Show();

            // Root 0 is the program folder; roots 1 and 2 are the per-user VirtualStore copies.
            for (int i = 0; i <= 2; i++)
            {
                string strSAPath = "";

                string strAppName = Path.GetFileName(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
                switch (i)
                {
                    case 0:
                        strSAPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                        break;
                    case 1:
                        // 仮想ストア32
                        strSAPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\VirtualStore\Program Files\" + strAppName;
                        break;
                    case 2:
                        //仮想ストア64
                        strSAPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\VirtualStore\Program Files (x86)\" + strAppName;
                        break;
                }

                // 通常SCHEDULE
                DirectoryInfo di = new DirectoryInfo(strSAPath + @"\SCHEDULE");
                // Dated schedules are .scl files named by date, each with a .txt file of the same
                // name holding the text.
                if (Directory.Exists(di.FullName) == true)
                {
                    FileInfo[] fiFile = di.GetFiles("*.scl", System.IO.SearchOption.AllDirectories);

                    foreach (FileInfo fiSCL in fiFile)
                    {
                        //ファイル名
                        string strFileName = System.IO.Path.GetFileNameWithoutExtension(fiSCL.FullName);

                        //更新、作成日比較
                        System.DateTime dUpd = System.IO.File.GetLastWriteTime(fiSCL.FullName);
                        // The earlier of the write and creation times gives the HHmmss part of the
                        // id.
                        System.DateTime dCrt = System.IO.File.GetCreationTime(fiSCL.FullName);

                        // When the two times are equal, the write time is used.
                        System.DateTime dTime = (dUpd > dCrt) ? dCrt : dUpd;

                        //スケジュールID
                        string strID = dTime.ToString("HHmmss") + iLen.ToString();

                        // The file name's first eight characters are read as yyyyMMdd; "20090315"
                        // gives 2009/03/15 for both start and end.
                        string DTSTART = strFileName.Substring(0, 4) + "/" + strFileName.Substring(4, 2) + "/" + strFileName.Substring(6, 2);
                        string DTEND = strFileName.Substring(0, 4) + "/" + strFileName.Substring(4, 2) + "/" + strFileName.Substring(6, 2);

                        // iLen is increased only after the id was built from it, so the next file
                        // gets a different suffix.
                        iLen += 1;

                        // 進捗表示を更新
                        f.labProgressTitle.Text = "旧スケジュールのデータを変換中です";
                        f.labProgress.Text = (iLen + 1).ToString() + " 件目を変換中...";
                        Application.DoEvents();

                        // 読み込み
                        StreamReader srRead0 = new StreamReader(fiSCL.FullName, System.Text.Encoding.GetEncoding("shift_jis"));
                        string strJob0 = srRead0.ReadToEnd();
                        srRead0.Close();

                        // 色取得
                        Color cf0 = System.Drawing.ColorTranslator.FromWin32(int.Parse(strJob0));
                        // The .scl file holds only the colour as a Win32 integer.
                        string COLOR = String.Format("#{0:X2}{1:X2}{2:X2}", cf0.R, cf0.G, cf0.B);

                        //読み込み
                        StreamReader srRead = new StreamReader(fiSCL.FullName.Replace(".scl", ".txt"), System.Text.Encoding.GetEncoding("shift_jis"));
                        // The text comes from the matching .txt file, found by replacing ".scl" in
                        // the full path.
                        string strJob = srRead.ReadToEnd();
                        srRead.Close();

                        //保存
                        SaveConvertSchedule(strFileName + strID, DTSTART, DTEND, COLOR, "", strJob);
                    }

                    // 定期情報
                    di = new DirectoryInfo(strSAPath + @"\SCHEDULE\regular");
                    // A SCHEDULE folder with no regular subfolder has no regular entries.
                    foreach (FileInfo fiSCL in di.Exists ? di.GetFiles("*.txt", System.IO.SearchOption.AllDirectories) : new FileInfo[0])
                    {
                        //更新、作成日比較
                        System.DateTime dUpd = System.IO.File.GetLastWriteTime(fiSCL.FullName);
                        // The same earlier-of-two-times rule as the dated files.
                        System.DateTime dCrt = System.IO.File.GetCreationTime(fiSCL.FullName);

                        System.DateTime dTime = (dUpd > dCrt) ? dCrt : dUpd;

                        //スケジュールID
                        string strID = dTime.ToString("HHmmss") + iLen.ToString();

                        //スケジュール開始終日
                        string DTSTART = dTime.ToString("yyyy/MM/dd");
                        // Regular entries start on the file's date and run until 9998/12/31.
                        string DTEND = "9998/12/31";

                        //スケジュール開始終日（ID用）
                        string strID2 = dTime.ToString("yyyyMMdd");

                        // iLen is increased after the id is built, as in the dated loop.
                        iLen += 1;

                        // 進捗表示を更新
                        f.labProgressTitle.Text = "旧スケジュールのデータを変換中です";
                        f.labProgress.Text = (iLen + 1).ToString() + " 件目を変換中...";
                        Application.DoEvents();

                        // 色
                        string COLOR = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\VB and VBA Program Settings\FENVEZO\Color", "ColorNo(45)", null);
                        // GetValue returns null when the value name or the key itself is missing,
                        // so both cases end up as "#FF8000".
                        if (COLOR == null)
                            COLOR = "#FF8000";
                        else
                        {
                            // The colour comes from the old registry setting, converted from Win32
                            // to #RRGGBB; without it the default colour is used.
                            Color cf0 = System.Drawing.ColorTranslator.FromWin32(int.Parse(COLOR));
                            COLOR = String.Format("#{0:X2}{1:X2}{2:X2}", cf0.R, cf0.G, cf0.B);
                        }

                        // The file name gives the REGULAR code through the switch below.
                        string strFileName = System.IO.Path.GetFileNameWithoutExtension(fiSCL.FullName);

                        // 1：5月,2：0450,3：火

                        switch (strFileName.Substring(0, 2))
                        {
                            //毎年の場合
                            case "毎年":
                                // Yearly entries become 04 followed by name characters 2–3 and
                                // 5–6, so characters "05" and "10" give 04,05,10.
                                strFileName = "04," + strFileName.Substring(2, 2) + "," + strFileName.Substring(5, 2);
                                break;
                            //毎月の場合
                            case "毎月":
                                // Monthly entries become 02 followed by name characters 2–3.
                                strFileName = "02," + strFileName.Substring(2, 2);
                                break;
                            case "毎週":
                                //毎週の場合
                                string strW = "";

                                // Weekly entries map the weekday character to 0 for Sunday through
                                // 6 for Saturday, giving 01,n; an unknown character leaves n
                                // empty.
                                switch (strFileName.Substring(2, 1))
                                {
                                    case "日":
                                        strW = "0";
                                        break;
                                    case "月":
                                        strW = "1";
                                        break;
                                    case "火":
                                        strW = "2";
                                        break;
                                    case "水":
                                        strW = "3";
                                        break;
                                    case "木":
                                        strW = "4";
                                        break;
                                    case "金":
                                        strW = "5";
                                        break;
                                    case "土":
                                        strW = "6";
                                        break;
                                }

                                // The weekly code is rebuilt from the prefix 01 and the weekday
                                // digit.
                                strFileName = "01," + strW;
                                break;
                            default:
                                //第 x 曜日の場合
                                string strNX = strFileName.Substring(1, 1);
                                // Any other name is read as a nth-weekday entry: character 1 is a
                                // full-width digit from 0 to 5 turned into ASCII, and character 2
                                // is the weekday. Digits outside that range pass through
                                // unchanged.
                                string strNW = "";

                                switch (strNX)
                                {
                                    case "０":
                                        strNX = "0";
                                        break;
                                    case "１":
                                        strNX = "1";
                                        break;
                                    case "２":
                                        strNX = "2";
                                        break;
                                    case "３":
                                        strNX = "3";
                                        break;
                                    case "４":
                                        strNX = "4";
                                        break;
                                    case "５":
                                        strNX = "5";
                                        break;
                                }

                                // The weekday character is mapped from 日 to 0 through 土 to 6, the
                                // same mapping as the weekly case.
                                switch (strFileName.Substring(2, 1))
                                {
                                    case "日":
                                        strNW = "0";
                                        break;
                                    case "月":
                                        strNW = "1";
                                        break;
                                    case "火":
                                        strNW = "2";
                                        break;
                                    case "水":
                                        strNW = "3";
                                        break;
                                    case "木":
                                        strNW = "4";
                                        break;
                                    case "金":
                                        strNW = "5";
                                        break;
                                    case "土":
                                        strNW = "6";
                                        break;
                                }

                                // A name with full-width 2 and 火 in those places gives 03,2,2.
                                strFileName = "03," + strNX + "," + strNW;
                                break;
                        }

                        // メモ
                        StreamReader srRead = new StreamReader(fiSCL.FullName, System.Text.Encoding.GetEncoding("shift_jis"));
                        // The text of a regular schedule is the .txt file itself.
                        string strJob = srRead.ReadToEnd();
                        srRead.Close();

                        //保存
                        SaveConvertSchedule(strID2 + strID, DTSTART, DTEND, COLOR, strFileName, strJob);
                    }
                }

                // 旧マイスケ
                di = new DirectoryInfo(strSAPath + @"\MySchedule");
                // Older HTML schedules come from the MySchedule folder; each file may add one
                // plain memo and any number of timed memos.
                if (Directory.Exists(di.FullName) == true)
                {
                    FileInfo[] fiFile = di.GetFiles("*.html", System.IO.SearchOption.AllDirectories);
                    foreach (FileInfo fiHTML in fiFile)
                    {
                        // ファイル
                        StreamReader srRead = new StreamReader(fiHTML.FullName, System.Text.Encoding.GetEncoding("shift_jis"));
                        // A file containing the MarkColor temp comment is skipped.
                        string strText = srRead.ReadToEnd();
                        srRead.Close();

                        // 一時ファイルの場合チェック 処理しない
                        if (strText.IndexOf("<!-- MarkColor temp -->") == -1)
                        {
                            //更新、作成日比較
                            System.DateTime dTime = System.IO.File.GetCreationTime(fiHTML.FullName);
                            //スケジュールID
                            string strID = dTime.ToString("HHmmss") + iLen.ToString();

                            // 進捗表示を更新
                            f.labProgressTitle.Text = "旧スケジュールのデータを変換中です";
                            f.labProgress.Text = (iLen + 1).ToString() + " 件目を変換中...";
                            Application.DoEvents();

                            // 日付（MarkD）
                            Regex reg1 = new Regex("<TITLE>.*</TITLE>", RegexOptions.IgnoreCase);
                            // The date is the ten characters from offset 15 of the matched TITLE
                            // tag, with hyphens turned into slashes.
                            Match m1 = reg1.Match(strText);
                            string DTSTART = m1.ToString();
                            DTSTART = DTSTART.Substring(15, 10);
                            DTSTART = DTSTART.Replace("-", "/");

                            // A plain memo starts and ends on the same day.
                            string DTEND = DTSTART;

                            //スケジュールID生成
                            string strFileName = DTSTART.Replace("/", "");

                            // 色
                            Regex reg2 = new Regex("<!-- MarkColor.*-->", RegexOptions.IgnoreCase);
                            Match m2 = reg2.Match(strText);
                            string strCec1 = m2.ToString();
                            // The MarkColor comment's first 15 characters and trailing " -->" are
                            // removed, leaving the Win32 colour number.
                            strCec1 = strCec1.Substring(15);
                            strCec1 = strCec1.Replace(" -->", "");

                            Color cf0 = System.Drawing.ColorTranslator.FromWin32(int.Parse(strCec1));
                            strCec1 = String.Format("#{0:X2}{1:X2}{2:X2}", cf0.R, cf0.G, cf0.B);

                            //メモ本文
                            Regex reg3 = new Regex("<!-- ふつうメモ -->.*<!-- ふつうメモend -->", RegexOptions.Singleline);
                            // The plain memo is the block between the ふつうメモ markers; when there is
                            // none, no entry is saved for it.
                            Match m3 = reg3.Match(strText);
                            string strJob2 = m3.ToString();
                            if (strJob2 != "")
                            {
                                Regex reg7 = new Regex("<td bgcolor=\"gainsboro\".*</font>", RegexOptions.Singleline);
                                Match m7 = reg7.Match(strJob2);
                                // Narrowed twice, first to the gainsboro cell and then to the text
                                // after the midnightblue font tag.
                                strJob2 = m7.ToString();

                                Regex reg9 = new Regex("midnightblue\">.*</font>", RegexOptions.Singleline);
                                Match m9 = reg9.Match(strJob2);
                                strJob2 = m9.ToString();

                                // Skips the 14 characters of midnightblue"> and turns line breaks
                                // and the two entities back into plain text.
                                strJob2 = strJob2.Substring(14);
                                strJob2 = strJob2.Replace("</font>", "");
                                strJob2 = strJob2.Replace("<br>", "\r\n");
                                strJob2 = strJob2.Replace("&nbsp;", " ");
                                strJob2 = strJob2.Replace("&amp;", "&");

                                // 保存
                                SaveConvertSchedule(strFileName + strID, DTSTART, DTEND, strCec1, "", strJob2);

                                // iLen is increased only when a plain memo was saved.
                                iLen += 1;
                            }

                            //タイムメモ処理
                            if (strText.IndexOf("<!-- タイムメモ -->") > 0)
                            {
                                // Everything before the first timed-memo marker is cut off.
                                strText = strText.Substring(strText.IndexOf("<!-- タイムメモ -->"));

                                // Each pass takes the text up to the next end marker as one memo
                                // and drops that text along with the 17-character marker.
                                int ix2 = strText.IndexOf("<!-- タイムメモend -->");
                                do
                                {
                                    string strJob3 = strText.Substring(0, ix2);
                                    strText = strText.Substring(ix2 + 17);

                                    //スケジュールID
                                    strID = dTime.ToString("HHmmss") + iLen.ToString();

                                    // 進捗表示を更新
                                    f.labProgress.Text = (iLen + 1).ToString() + " 件目を変換中...";
                                    Application.DoEvents();

                                    //時刻（MarkD）
                                    Regex reg8 = new Regex("<b>.*</b>", RegexOptions.Singleline);
                                    Match m8 = reg8.Match(strJob3);
                                    // The time is the text between the bold tags; "9:30" is padded
                                    // to "09:30".
                                    string TIME = m8.ToString();

                                    TIME = TIME.Replace("<b>", "");
                                    TIME = TIME.Replace("</b>", "");
                                    if (TIME.Length == 4)
                                        TIME = "0" + TIME;

                                    // An hour of 24 or more moves the entry to the next day:
                                    // "25:10" keeps ":10", becomes "01:10", and the date moves
                                    // forward one day.
                                    int int0 = int.Parse(TIME.Substring(0, 2));
                                    string strDay = DTSTART;

                                    // 24時超えの補正
                                    if (int0 >= 24)
                                    {
                                        int0 -= 24;
                                        TIME = TIME.Substring(TIME.Length - 3);
                                        TIME = "0" + int0.ToString() + TIME;
                                        DateTime dt = DateTime.Parse(DTSTART);
                                        dt = dt.AddDays(1);
                                        strDay = dt.ToString("yyyy/MM/dd");
                                    }

                                    // One leading zero is removed, so "01:10" is stored as "1:10".
                                    if (TIME.Substring(0, 1) == "0")
                                        TIME = TIME.Substring(1);

                                    // 他メモ
                                    Regex reg6 = new Regex("blanchedalmond.*</font>", RegexOptions.Singleline);
                                    Match m6 = reg6.Match(strJob3);
                                    strJob2 = m6.ToString();
                                    strJob2 = strJob2.Replace("</font>", "");
                                    // The memo text is the maroon text in the blanchedalmond cell,
                                    // with the markup removed as for the plain memo.
                                    strJob2 = strJob2.Replace("blanchedalmond\" width=\"100%\"><font color=\"maroon\">", "");

                                    // 行頭
                                    strJob2 = strJob2.Replace("<br>", "\r\n");
                                    strJob2 = strJob2.Replace("&nbsp;", " ");
                                    strJob2 = strJob2.Replace("&amp;", "&");

                                    // 保存
                                    SaveConvertSchedule(strFileName + strID, strDay + " " + TIME, strDay + " " + TIME, strCec1, "", strJob2);

                                    // Start and end are the same date and time, and iLen is
                                    // increased after each saved memo.
                                    iLen += 1;

                                    // The loop ends when no further end marker follows.
                                    ix2 = strText.IndexOf("<!-- タイムメモend -->");
                                } while (!(ix2 == -1));
                            }
                        }
                    }
                }
            }

            f.Close();
        }

        /// <summary>
        /// Appends one Schedule element, with empty SUMMARY and PLACE, to schedule.xml. When the
        /// file doesn't exist it is created around this first entry; otherwise it is loaded and the
        /// whole file is saved again for every entry.
        /// </summary>
        private void SaveConvertSchedule(string strID, string strStart, string strEnd, string strColor, string strRegular, string strDescription)
        {
            // XMLファイルが存在しない場合作成する
            string fn = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\schedule.xml";

            if (File.Exists(fn) == false)
            {
                XDocument xdoc = new XDocument(
                    new XDeclaration("1.0", "utf-8", null),
                    new XElement("FENVEZO_Schedule",
                        new XElement("Schedules",
                            new XElement("Schedule",
                                new XAttribute("id", strID),
                                new XElement("DTSTART", strStart),
                                new XElement("DTEND", strEnd),
                                new XElement("SUMMARY", ""),
                                new XElement("PLACE", ""),
                                new XElement("COLOR", strColor),
                                new XElement("REGULAR", strRegular),
                                new XElement("DESCRIPTION", strDescription)))));
                xdoc.Save(fn);
            }
            else
            {
                XElement xRoot = XElement.Load(fn);
                XElement xScheduleRoot = xRoot.Element("Schedules");

                XElement xSchedule = new XElement("Schedule",
                    new XAttribute("id", strID),
                    new XElement("DTSTART", strStart),
                    new XElement("DTEND", strEnd),
                    new XElement("SUMMARY", ""),
                    new XElement("PLACE", ""),
                    new XElement("COLOR", strColor),
                    new XElement("REGULAR", strRegular),
                    new XElement("DESCRIPTION", strDescription));

                // The new element goes at the end of Schedules, so entries keep their conversion
                // order.
                xScheduleRoot.Add(xSchedule);
                xRoot.Save(fn);
            }
        }

        /// <summary>
        /// Opens the Windows Date and Time settings through control.exe.
        /// </summary>
        private void mnuSettingWindows_Click(object sender, EventArgs e)
        { Process.Start("control.exe", "/name Microsoft.DateAndTime"); }

        private void mnuScheduleSearch_Click(object sender, EventArgs e)
        {
            // Search windows are not tracked, so each click opens another.
            frmScheduleSearch frm = new frmScheduleSearch();
            frm.Show();
        }

        // 表示サイズ調整
        private void labSize_MouseMove(object sender, MouseEventArgs e)
        {
            // While the grip is held, the window follows the cursor height: cursor y 200 gives
            // height 200, mainHeight 181, toolbar top 181 and calendar top 54.
            if (boolMainSize)
            {
                Point point = Cursor.Position;
                Point point2 = PointToClient(point);

                // Below 19 the height is clamped to 19 and mainHeight becomes 0.
                if (point2.Y-19 <= 0)
                    this.Height = 19;
                else
                    this.Height = point2.Y;

                // The bottom 19 pixels are kept for the toolbar, and the calendar moves with them,
                // 146 pixels above the bottom (127 plus 19).
                mainHeight = this.Height - 19;
                pnlTool.Top = this.Height - 19;
                panelCalendar.Top = this.Height - 146;
                labMainBorder.Top = this.Height - 148;

                // The height is saved for the mode in use, so the calendar and time-only layouts
                // each keep their own height. Settings are saved on every mouse move while
                // dragging.
                if (panelCalendar.Visible)
                    Properties.Settings.Default.MainHeight = mainHeight;
                else
                    Properties.Settings.Default.MainHeight_onlyTime = mainHeight;

                Properties.Settings.Default.Save();
            }
        }

        private void labSize_MouseDown(object sender, MouseEventArgs e)
        {
            // A left press starts resizing; MouseUp ends it with any button.
            if (!boolMainSize && e.Button == MouseButtons.Left)
                boolMainSize = true;
        }

        private void labSize_MouseUp(object sender, MouseEventArgs e)
        { boolMainSize = false; }

        #region  ユーザーが定義したアンマネージ コードが含まれています 
        //フォームがアンマネージ リソースを破棄する場合にオーバーライドされます
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns the timers, tooltip, menus
            // and tray icon.
            if (disposing)
            {
                if (!((components == null)))
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        // メモ： 次のプロシージャは Windows フォーム デザイナで必要です。
        // Windows フォーム デザイナを使用して変更できます。
        // コード エディタは使用しないでください。
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The 37 day cells, llabDay1 to llabDay37, are laid out by the designer in rows of seven,
        /// 18 pixels apart from Sunday, and are reached through llabDay(int).
        /// </summary>
        private System.Windows.Forms.LinkLabel llabDay1;
        private Label labCalWeek7;
        private Label labCalWeek6;
        private Label labCalWeek5;
        private Label labCalWeek4;
        private Label labCalWeek3;
        private Label labCalWeek2;
        /// <summary>
        /// The weekday header labels also take frmMain_MouseDown, so dragging on them moves the
        /// window.
        /// </summary>
        private Label labCalWeek1;
        private System.Windows.Forms.LinkLabel llabDay35;
        private System.Windows.Forms.LinkLabel llabDay28;
        private System.Windows.Forms.LinkLabel llabDay21;
        private System.Windows.Forms.LinkLabel llabDay14;
        private System.Windows.Forms.LinkLabel llabDay7;
        private System.Windows.Forms.LinkLabel llabDay34;
        private System.Windows.Forms.LinkLabel llabDay27;
        private System.Windows.Forms.LinkLabel llabDay20;
        private System.Windows.Forms.LinkLabel llabDay13;
        private System.Windows.Forms.LinkLabel llabDay6;
        private System.Windows.Forms.LinkLabel llabDay33;
        private System.Windows.Forms.LinkLabel llabDay26;
        private System.Windows.Forms.LinkLabel llabDay19;
        private System.Windows.Forms.LinkLabel llabDay12;
        private System.Windows.Forms.LinkLabel llabDay5;
        private System.Windows.Forms.LinkLabel llabDay32;
        private System.Windows.Forms.LinkLabel llabDay25;
        private System.Windows.Forms.LinkLabel llabDay18;
        private System.Windows.Forms.LinkLabel llabDay11;
        private System.Windows.Forms.LinkLabel llabDay4;
        private System.Windows.Forms.LinkLabel llabDay37;
        private System.Windows.Forms.LinkLabel llabDay31;
        private System.Windows.Forms.LinkLabel llabDay30;
        private System.Windows.Forms.LinkLabel llabDay24;
        private System.Windows.Forms.LinkLabel llabDay23;
        private System.Windows.Forms.LinkLabel llabDay17;
        private System.Windows.Forms.LinkLabel llabDay36;
        private System.Windows.Forms.LinkLabel llabDay16;
        private System.Windows.Forms.LinkLabel llabDay29;
        private System.Windows.Forms.LinkLabel llabDay10;
        private System.Windows.Forms.LinkLabel llabDay22;
        private System.Windows.Forms.LinkLabel llabDay9;
        private System.Windows.Forms.LinkLabel llabDay15;
        private System.Windows.Forms.LinkLabel llabDay3;
        private System.Windows.Forms.LinkLabel llabDay8;
        private System.Windows.Forms.LinkLabel llabDay2;
        /// <summary>
        /// Hidden until the month label is double-clicked. Its yyyy/MM text plus "/01" is parsed as
        /// the first of the month.
        /// </summary>
        private DateTimePicker dateTimePickerMonth;
        /// <summary>
        /// The red mark that hides the month picker again.
        /// </summary>
        internal Label labDatePickerClose;
        /// <summary>
        /// Holds the holiday tooltips that DrawCalendar sets and clears on each day cell.
        /// </summary>
        private ToolTip toolTipMain;

        //メモ： 以下のプロシージャは Windows フォーム デザイナで必要です。
        //変更するには、Windows フォーム デザイナを使用してください。   
        //コード エディタを使って変更しないでください。
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.timMain = new System.Windows.Forms.Timer(this.components);
            this.panelCalendar = new System.Windows.Forms.Panel();
            this.labDatePickerClose = new System.Windows.Forms.Label();
            this.labCalMonth = new System.Windows.Forms.Label();
            this.dateTimePickerMonth = new System.Windows.Forms.DateTimePicker();
            this.labCalWeek7 = new System.Windows.Forms.Label();
            this.labCalWeek6 = new System.Windows.Forms.Label();
            this.labCalWeek5 = new System.Windows.Forms.Label();
            this.labCalWeek4 = new System.Windows.Forms.Label();
            this.labCalWeek3 = new System.Windows.Forms.Label();
            this.labCalWeek2 = new System.Windows.Forms.Label();
            this.labCalWeek1 = new System.Windows.Forms.Label();
            this.llabDay35 = new System.Windows.Forms.LinkLabel();
            this.llabDay28 = new System.Windows.Forms.LinkLabel();
            this.llabDay21 = new System.Windows.Forms.LinkLabel();
            this.llabDay14 = new System.Windows.Forms.LinkLabel();
            this.llabDay7 = new System.Windows.Forms.LinkLabel();
            this.llabDay34 = new System.Windows.Forms.LinkLabel();
            this.llabDay27 = new System.Windows.Forms.LinkLabel();
            this.llabDay20 = new System.Windows.Forms.LinkLabel();
            this.llabDay13 = new System.Windows.Forms.LinkLabel();
            this.llabDay6 = new System.Windows.Forms.LinkLabel();
            this.llabDay33 = new System.Windows.Forms.LinkLabel();
            this.llabDay26 = new System.Windows.Forms.LinkLabel();
            this.llabDay19 = new System.Windows.Forms.LinkLabel();
            this.llabDay12 = new System.Windows.Forms.LinkLabel();
            this.llabDay5 = new System.Windows.Forms.LinkLabel();
            this.llabDay32 = new System.Windows.Forms.LinkLabel();
            this.llabDay25 = new System.Windows.Forms.LinkLabel();
            this.llabDay18 = new System.Windows.Forms.LinkLabel();
            this.llabDay11 = new System.Windows.Forms.LinkLabel();
            this.llabDay4 = new System.Windows.Forms.LinkLabel();
            this.llabDay37 = new System.Windows.Forms.LinkLabel();
            this.llabDay31 = new System.Windows.Forms.LinkLabel();
            this.llabDay30 = new System.Windows.Forms.LinkLabel();
            this.llabDay24 = new System.Windows.Forms.LinkLabel();
            this.llabDay23 = new System.Windows.Forms.LinkLabel();
            this.llabDay17 = new System.Windows.Forms.LinkLabel();
            this.llabDay36 = new System.Windows.Forms.LinkLabel();
            this.llabDay16 = new System.Windows.Forms.LinkLabel();
            this.llabDay29 = new System.Windows.Forms.LinkLabel();
            this.llabDay10 = new System.Windows.Forms.LinkLabel();
            this.llabDay22 = new System.Windows.Forms.LinkLabel();
            this.llabDay9 = new System.Windows.Forms.LinkLabel();
            this.llabDay15 = new System.Windows.Forms.LinkLabel();
            this.llabDay3 = new System.Windows.Forms.LinkLabel();
            this.llabDay8 = new System.Windows.Forms.LinkLabel();
            this.llabDay2 = new System.Windows.Forms.LinkLabel();
            this.llabDay1 = new System.Windows.Forms.LinkLabel();
            this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
            this.picCalBtn5 = new System.Windows.Forms.PictureBox();
            this.picCalBtn4 = new System.Windows.Forms.PictureBox();
            this.picCalBtn3 = new System.Windows.Forms.PictureBox();
            this.picCalBtn2 = new System.Windows.Forms.PictureBox();
            this.picCalBtn1 = new System.Windows.Forms.PictureBox();
            this.picDentaku = new System.Windows.Forms.PictureBox();
            this.picPetamemo = new System.Windows.Forms.PictureBox();
            this.pnlTool = new System.Windows.Forms.Panel();
            this.labSize = new System.Windows.Forms.Label();
            this.mnuMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSettingWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlarmSet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlarmSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuScheduleSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEnd = new System.Windows.Forms.ToolStripMenuItem();
            this.picFENVEZO = new System.Windows.Forms.PictureBox();
            this.notifyIconMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.mnuTaskTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuTaskTray_end = new System.Windows.Forms.ToolStripMenuItem();
            this.timRSS = new System.Windows.Forms.Timer(this.components);
            this.labDummy = new System.Windows.Forms.Label();
            this.labMainBorder = new System.Windows.Forms.Label();
            this.panelCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCalBtn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalBtn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalBtn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalBtn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalBtn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDentaku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPetamemo)).BeginInit();
            this.pnlTool.SuspendLayout();
            this.mnuMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFENVEZO)).BeginInit();
            this.mnuTaskTray.SuspendLayout();
            this.SuspendLayout();
            // 
            // timMain
            // 
            this.timMain.Interval = 300;
            this.timMain.Tick += new System.EventHandler(this.timMain_Tick);
            // 
            // panelCalendar
            // 
            this.panelCalendar.BackColor = System.Drawing.Color.White;
            this.panelCalendar.Controls.Add(this.labDatePickerClose);
            this.panelCalendar.Controls.Add(this.labCalMonth);
            this.panelCalendar.Controls.Add(this.dateTimePickerMonth);
            this.panelCalendar.Controls.Add(this.labCalWeek7);
            this.panelCalendar.Controls.Add(this.labCalWeek6);
            this.panelCalendar.Controls.Add(this.labCalWeek5);
            this.panelCalendar.Controls.Add(this.labCalWeek4);
            this.panelCalendar.Controls.Add(this.labCalWeek3);
            this.panelCalendar.Controls.Add(this.labCalWeek2);
            this.panelCalendar.Controls.Add(this.labCalWeek1);
            this.panelCalendar.Controls.Add(this.llabDay35);
            this.panelCalendar.Controls.Add(this.llabDay28);
            this.panelCalendar.Controls.Add(this.llabDay21);
            this.panelCalendar.Controls.Add(this.llabDay14);
            this.panelCalendar.Controls.Add(this.llabDay7);
            this.panelCalendar.Controls.Add(this.llabDay34);
            this.panelCalendar.Controls.Add(this.llabDay27);
            this.panelCalendar.Controls.Add(this.llabDay20);
            this.panelCalendar.Controls.Add(this.llabDay13);
            this.panelCalendar.Controls.Add(this.llabDay6);
            this.panelCalendar.Controls.Add(this.llabDay33);
            this.panelCalendar.Controls.Add(this.llabDay26);
            this.panelCalendar.Controls.Add(this.llabDay19);
            this.panelCalendar.Controls.Add(this.llabDay12);
            this.panelCalendar.Controls.Add(this.llabDay5);
            this.panelCalendar.Controls.Add(this.llabDay32);
            this.panelCalendar.Controls.Add(this.llabDay25);
            this.panelCalendar.Controls.Add(this.llabDay18);
            this.panelCalendar.Controls.Add(this.llabDay11);
            this.panelCalendar.Controls.Add(this.llabDay4);
            this.panelCalendar.Controls.Add(this.llabDay37);
            this.panelCalendar.Controls.Add(this.llabDay31);
            this.panelCalendar.Controls.Add(this.llabDay30);
            this.panelCalendar.Controls.Add(this.llabDay24);
            this.panelCalendar.Controls.Add(this.llabDay23);
            this.panelCalendar.Controls.Add(this.llabDay17);
            this.panelCalendar.Controls.Add(this.llabDay36);
            this.panelCalendar.Controls.Add(this.llabDay16);
            this.panelCalendar.Controls.Add(this.llabDay29);
            this.panelCalendar.Controls.Add(this.llabDay10);
            this.panelCalendar.Controls.Add(this.llabDay22);
            this.panelCalendar.Controls.Add(this.llabDay9);
            this.panelCalendar.Controls.Add(this.llabDay15);
            this.panelCalendar.Controls.Add(this.llabDay3);
            this.panelCalendar.Controls.Add(this.llabDay8);
            this.panelCalendar.Controls.Add(this.llabDay2);
            this.panelCalendar.Controls.Add(this.llabDay1);
            this.panelCalendar.Location = new System.Drawing.Point(0, 40);
            this.panelCalendar.Margin = new System.Windows.Forms.Padding(0);
            this.panelCalendar.Name = "panelCalendar";
            this.panelCalendar.Size = new System.Drawing.Size(124, 129);
            this.panelCalendar.TabIndex = 3;
            this.panelCalendar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            // 
            // labDatePickerClose
            // 
            this.labDatePickerClose.BackColor = System.Drawing.Color.Transparent;
            this.labDatePickerClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labDatePickerClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.labDatePickerClose.ForeColor = System.Drawing.Color.Red;
            this.labDatePickerClose.Location = new System.Drawing.Point(42, 107);
            this.labDatePickerClose.Name = "labDatePickerClose";
            this.labDatePickerClose.Size = new System.Drawing.Size(12, 12);
            this.labDatePickerClose.TabIndex = 122;
            this.labDatePickerClose.Text = "r";
            this.labDatePickerClose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labDatePickerClose.Visible = false;
            this.labDatePickerClose.Click += new System.EventHandler(this.labDatePickerClose_Click);
            // 
            // labCalMonth
            // 
            this.labCalMonth.AutoSize = true;
            this.labCalMonth.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labCalMonth.Location = new System.Drawing.Point(72, 110);
            this.labCalMonth.Name = "labCalMonth";
            this.labCalMonth.Size = new System.Drawing.Size(43, 17);
            this.labCalMonth.TabIndex = 3;
            this.labCalMonth.Text = "----/--";
            this.toolTipMain.SetToolTip(this.labCalMonth, "ここをダブルクリックで表示する月を指定できます");
            this.labCalMonth.DoubleClick += new System.EventHandler(this.labCalMonth_DoubleClick);
            // 
            // dateTimePickerMonth
            // 
            this.dateTimePickerMonth.CustomFormat = "yyyy/MM";
            this.dateTimePickerMonth.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTimePickerMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerMonth.Location = new System.Drawing.Point(55, 106);
            this.dateTimePickerMonth.Name = "dateTimePickerMonth";
            this.dateTimePickerMonth.ShowUpDown = true;
            this.dateTimePickerMonth.Size = new System.Drawing.Size(64, 19);
            this.dateTimePickerMonth.TabIndex = 2;
            this.dateTimePickerMonth.TabStop = false;
            this.dateTimePickerMonth.Visible = false;
            this.dateTimePickerMonth.ValueChanged += new System.EventHandler(this.dateTimePickerMonth_ValueChanged);
            // 
            // labCalWeek7
            // 
            this.labCalWeek7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labCalWeek7.ForeColor = System.Drawing.Color.Blue;
            this.labCalWeek7.Location = new System.Drawing.Point(108, 0);
            this.labCalWeek7.Margin = new System.Windows.Forms.Padding(0);
            this.labCalWeek7.Name = "labCalWeek7";
            this.labCalWeek7.Size = new System.Drawing.Size(18, 18);
            this.labCalWeek7.TabIndex = 1;
            this.labCalWeek7.Text = "土";
            this.labCalWeek7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labCalWeek7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            // 
            // labCalWeek6
            // 
            this.labCalWeek6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labCalWeek6.Location = new System.Drawing.Point(90, 0);
            this.labCalWeek6.Margin = new System.Windows.Forms.Padding(0);
            this.labCalWeek6.Name = "labCalWeek6";
            this.labCalWeek6.Size = new System.Drawing.Size(18, 18);
            this.labCalWeek6.TabIndex = 1;
            this.labCalWeek6.Text = "金";
            this.labCalWeek6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labCalWeek6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            // 
            // labCalWeek5
            // 
            this.labCalWeek5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labCalWeek5.Location = new System.Drawing.Point(72, 0);
            this.labCalWeek5.Margin = new System.Windows.Forms.Padding(0);
            this.labCalWeek5.Name = "labCalWeek5";
            this.labCalWeek5.Size = new System.Drawing.Size(18, 18);
            this.labCalWeek5.TabIndex = 1;
            this.labCalWeek5.Text = "木";
            this.labCalWeek5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labCalWeek5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            // 
            // labCalWeek4
            // 
            this.labCalWeek4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labCalWeek4.Location = new System.Drawing.Point(54, 0);
            this.labCalWeek4.Margin = new System.Windows.Forms.Padding(0);
            this.labCalWeek4.Name = "labCalWeek4";
            this.labCalWeek4.Size = new System.Drawing.Size(18, 18);
            this.labCalWeek4.TabIndex = 1;
            this.labCalWeek4.Text = "水";
            this.labCalWeek4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labCalWeek4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            // 
            // labCalWeek3
            // 
            this.labCalWeek3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labCalWeek3.Location = new System.Drawing.Point(36, 0);
            this.labCalWeek3.Margin = new System.Windows.Forms.Padding(0);
            this.labCalWeek3.Name = "labCalWeek3";
            this.labCalWeek3.Size = new System.Drawing.Size(18, 18);
            this.labCalWeek3.TabIndex = 1;
            this.labCalWeek3.Text = "火";
            this.labCalWeek3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labCalWeek3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            // 
            // labCalWeek2
            // 
            this.labCalWeek2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labCalWeek2.Location = new System.Drawing.Point(18, 0);
            this.labCalWeek2.Margin = new System.Windows.Forms.Padding(0);
            this.labCalWeek2.Name = "labCalWeek2";
            this.labCalWeek2.Size = new System.Drawing.Size(18, 18);
            this.labCalWeek2.TabIndex = 1;
            this.labCalWeek2.Text = "月";
            this.labCalWeek2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labCalWeek2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            // 
            // labCalWeek1
            // 
            this.labCalWeek1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labCalWeek1.ForeColor = System.Drawing.Color.Red;
            this.labCalWeek1.Location = new System.Drawing.Point(1, 0);
            this.labCalWeek1.Margin = new System.Windows.Forms.Padding(0);
            this.labCalWeek1.Name = "labCalWeek1";
            this.labCalWeek1.Size = new System.Drawing.Size(18, 18);
            this.labCalWeek1.TabIndex = 1;
            this.labCalWeek1.Text = "日";
            this.labCalWeek1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labCalWeek1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            // 
            // llabDay35
            // 
            this.llabDay35.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay35.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay35.ForeColor = System.Drawing.Color.Black;
            this.llabDay35.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay35.LinkColor = System.Drawing.Color.Blue;
            this.llabDay35.Location = new System.Drawing.Point(108, 90);
            this.llabDay35.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay35.Name = "llabDay35";
            this.llabDay35.Size = new System.Drawing.Size(18, 18);
            this.llabDay35.TabIndex = 0;
            this.llabDay35.TabStop = true;
            this.llabDay35.Text = "--";
            this.llabDay35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay35.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay35.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay28
            // 
            this.llabDay28.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay28.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay28.ForeColor = System.Drawing.Color.Black;
            this.llabDay28.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay28.LinkColor = System.Drawing.Color.Blue;
            this.llabDay28.Location = new System.Drawing.Point(108, 72);
            this.llabDay28.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay28.Name = "llabDay28";
            this.llabDay28.Size = new System.Drawing.Size(18, 18);
            this.llabDay28.TabIndex = 0;
            this.llabDay28.TabStop = true;
            this.llabDay28.Text = "--";
            this.llabDay28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay28.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay28.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay21
            // 
            this.llabDay21.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay21.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay21.ForeColor = System.Drawing.Color.Black;
            this.llabDay21.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay21.LinkColor = System.Drawing.Color.Blue;
            this.llabDay21.Location = new System.Drawing.Point(108, 54);
            this.llabDay21.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay21.Name = "llabDay21";
            this.llabDay21.Size = new System.Drawing.Size(18, 18);
            this.llabDay21.TabIndex = 0;
            this.llabDay21.TabStop = true;
            this.llabDay21.Text = "--";
            this.llabDay21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay21.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay21.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay14
            // 
            this.llabDay14.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay14.ForeColor = System.Drawing.Color.Black;
            this.llabDay14.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay14.LinkColor = System.Drawing.Color.Blue;
            this.llabDay14.Location = new System.Drawing.Point(108, 36);
            this.llabDay14.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay14.Name = "llabDay14";
            this.llabDay14.Size = new System.Drawing.Size(18, 18);
            this.llabDay14.TabIndex = 0;
            this.llabDay14.TabStop = true;
            this.llabDay14.Text = "--";
            this.llabDay14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay14.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay14.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay7
            // 
            this.llabDay7.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay7.ForeColor = System.Drawing.Color.Black;
            this.llabDay7.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay7.LinkColor = System.Drawing.Color.Blue;
            this.llabDay7.Location = new System.Drawing.Point(108, 18);
            this.llabDay7.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay7.Name = "llabDay7";
            this.llabDay7.Size = new System.Drawing.Size(18, 18);
            this.llabDay7.TabIndex = 0;
            this.llabDay7.TabStop = true;
            this.llabDay7.Text = "--";
            this.llabDay7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay7.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay34
            // 
            this.llabDay34.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay34.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay34.ForeColor = System.Drawing.Color.Black;
            this.llabDay34.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay34.LinkColor = System.Drawing.Color.Black;
            this.llabDay34.Location = new System.Drawing.Point(90, 90);
            this.llabDay34.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay34.Name = "llabDay34";
            this.llabDay34.Size = new System.Drawing.Size(18, 18);
            this.llabDay34.TabIndex = 0;
            this.llabDay34.TabStop = true;
            this.llabDay34.Text = "--";
            this.llabDay34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay34.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay34.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay27
            // 
            this.llabDay27.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay27.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay27.ForeColor = System.Drawing.Color.Black;
            this.llabDay27.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay27.LinkColor = System.Drawing.Color.Black;
            this.llabDay27.Location = new System.Drawing.Point(90, 72);
            this.llabDay27.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay27.Name = "llabDay27";
            this.llabDay27.Size = new System.Drawing.Size(18, 18);
            this.llabDay27.TabIndex = 0;
            this.llabDay27.TabStop = true;
            this.llabDay27.Text = "--";
            this.llabDay27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay27.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay27.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay20
            // 
            this.llabDay20.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay20.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay20.ForeColor = System.Drawing.Color.Black;
            this.llabDay20.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay20.LinkColor = System.Drawing.Color.Black;
            this.llabDay20.Location = new System.Drawing.Point(90, 54);
            this.llabDay20.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay20.Name = "llabDay20";
            this.llabDay20.Size = new System.Drawing.Size(18, 18);
            this.llabDay20.TabIndex = 0;
            this.llabDay20.TabStop = true;
            this.llabDay20.Text = "--";
            this.llabDay20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay20.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay20.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay13
            // 
            this.llabDay13.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay13.ForeColor = System.Drawing.Color.Black;
            this.llabDay13.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay13.LinkColor = System.Drawing.Color.Black;
            this.llabDay13.Location = new System.Drawing.Point(90, 36);
            this.llabDay13.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay13.Name = "llabDay13";
            this.llabDay13.Size = new System.Drawing.Size(18, 18);
            this.llabDay13.TabIndex = 0;
            this.llabDay13.TabStop = true;
            this.llabDay13.Text = "--";
            this.llabDay13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay13.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay13.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay6
            // 
            this.llabDay6.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay6.ForeColor = System.Drawing.Color.Black;
            this.llabDay6.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay6.LinkColor = System.Drawing.Color.Black;
            this.llabDay6.Location = new System.Drawing.Point(90, 18);
            this.llabDay6.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay6.Name = "llabDay6";
            this.llabDay6.Size = new System.Drawing.Size(18, 18);
            this.llabDay6.TabIndex = 0;
            this.llabDay6.TabStop = true;
            this.llabDay6.Text = "--";
            this.llabDay6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay6.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay33
            // 
            this.llabDay33.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay33.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay33.ForeColor = System.Drawing.Color.Black;
            this.llabDay33.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay33.LinkColor = System.Drawing.Color.Black;
            this.llabDay33.Location = new System.Drawing.Point(72, 90);
            this.llabDay33.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay33.Name = "llabDay33";
            this.llabDay33.Size = new System.Drawing.Size(18, 18);
            this.llabDay33.TabIndex = 0;
            this.llabDay33.TabStop = true;
            this.llabDay33.Text = "--";
            this.llabDay33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay33.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay33.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay26
            // 
            this.llabDay26.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay26.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay26.ForeColor = System.Drawing.Color.Black;
            this.llabDay26.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay26.LinkColor = System.Drawing.Color.Black;
            this.llabDay26.Location = new System.Drawing.Point(72, 72);
            this.llabDay26.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay26.Name = "llabDay26";
            this.llabDay26.Size = new System.Drawing.Size(18, 18);
            this.llabDay26.TabIndex = 0;
            this.llabDay26.TabStop = true;
            this.llabDay26.Text = "--";
            this.llabDay26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay26.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay26.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay19
            // 
            this.llabDay19.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay19.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay19.ForeColor = System.Drawing.Color.Black;
            this.llabDay19.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay19.LinkColor = System.Drawing.Color.Black;
            this.llabDay19.Location = new System.Drawing.Point(72, 54);
            this.llabDay19.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay19.Name = "llabDay19";
            this.llabDay19.Size = new System.Drawing.Size(18, 18);
            this.llabDay19.TabIndex = 0;
            this.llabDay19.TabStop = true;
            this.llabDay19.Text = "--";
            this.llabDay19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay19.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay19.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay12
            // 
            this.llabDay12.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay12.ForeColor = System.Drawing.Color.Black;
            this.llabDay12.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay12.LinkColor = System.Drawing.Color.Black;
            this.llabDay12.Location = new System.Drawing.Point(72, 36);
            this.llabDay12.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay12.Name = "llabDay12";
            this.llabDay12.Size = new System.Drawing.Size(18, 18);
            this.llabDay12.TabIndex = 0;
            this.llabDay12.TabStop = true;
            this.llabDay12.Text = "--";
            this.llabDay12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay12.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay12.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay5
            // 
            this.llabDay5.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay5.ForeColor = System.Drawing.Color.Black;
            this.llabDay5.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay5.LinkColor = System.Drawing.Color.Black;
            this.llabDay5.Location = new System.Drawing.Point(72, 18);
            this.llabDay5.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay5.Name = "llabDay5";
            this.llabDay5.Size = new System.Drawing.Size(18, 18);
            this.llabDay5.TabIndex = 0;
            this.llabDay5.TabStop = true;
            this.llabDay5.Text = "--";
            this.llabDay5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay5.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay32
            // 
            this.llabDay32.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay32.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay32.ForeColor = System.Drawing.Color.Black;
            this.llabDay32.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay32.LinkColor = System.Drawing.Color.Black;
            this.llabDay32.Location = new System.Drawing.Point(54, 90);
            this.llabDay32.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay32.Name = "llabDay32";
            this.llabDay32.Size = new System.Drawing.Size(18, 18);
            this.llabDay32.TabIndex = 0;
            this.llabDay32.TabStop = true;
            this.llabDay32.Text = "--";
            this.llabDay32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay32.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay32.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay25
            // 
            this.llabDay25.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay25.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay25.ForeColor = System.Drawing.Color.Black;
            this.llabDay25.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay25.LinkColor = System.Drawing.Color.Black;
            this.llabDay25.Location = new System.Drawing.Point(54, 72);
            this.llabDay25.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay25.Name = "llabDay25";
            this.llabDay25.Size = new System.Drawing.Size(17, 18);
            this.llabDay25.TabIndex = 0;
            this.llabDay25.TabStop = true;
            this.llabDay25.Text = "--";
            this.llabDay25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay25.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay25.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay18
            // 
            this.llabDay18.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay18.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay18.ForeColor = System.Drawing.Color.Black;
            this.llabDay18.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay18.LinkColor = System.Drawing.Color.Black;
            this.llabDay18.Location = new System.Drawing.Point(54, 54);
            this.llabDay18.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay18.Name = "llabDay18";
            this.llabDay18.Size = new System.Drawing.Size(18, 18);
            this.llabDay18.TabIndex = 0;
            this.llabDay18.TabStop = true;
            this.llabDay18.Text = "--";
            this.llabDay18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay18.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay18.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay11
            // 
            this.llabDay11.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay11.ForeColor = System.Drawing.Color.Black;
            this.llabDay11.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay11.LinkColor = System.Drawing.Color.Black;
            this.llabDay11.Location = new System.Drawing.Point(54, 36);
            this.llabDay11.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay11.Name = "llabDay11";
            this.llabDay11.Size = new System.Drawing.Size(18, 18);
            this.llabDay11.TabIndex = 0;
            this.llabDay11.TabStop = true;
            this.llabDay11.Text = "--";
            this.llabDay11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay11.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay11.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay4
            // 
            this.llabDay4.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay4.ForeColor = System.Drawing.Color.Black;
            this.llabDay4.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay4.LinkColor = System.Drawing.Color.Black;
            this.llabDay4.Location = new System.Drawing.Point(54, 18);
            this.llabDay4.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay4.Name = "llabDay4";
            this.llabDay4.Size = new System.Drawing.Size(18, 18);
            this.llabDay4.TabIndex = 0;
            this.llabDay4.TabStop = true;
            this.llabDay4.Text = "--";
            this.llabDay4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay4.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay37
            // 
            this.llabDay37.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay37.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay37.ForeColor = System.Drawing.Color.Black;
            this.llabDay37.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay37.LinkColor = System.Drawing.Color.Black;
            this.llabDay37.Location = new System.Drawing.Point(18, 108);
            this.llabDay37.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay37.Name = "llabDay37";
            this.llabDay37.Size = new System.Drawing.Size(18, 18);
            this.llabDay37.TabIndex = 0;
            this.llabDay37.TabStop = true;
            this.llabDay37.Text = "--";
            this.llabDay37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay37.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay37.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay31
            // 
            this.llabDay31.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay31.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay31.ForeColor = System.Drawing.Color.Black;
            this.llabDay31.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay31.LinkColor = System.Drawing.Color.Black;
            this.llabDay31.Location = new System.Drawing.Point(36, 90);
            this.llabDay31.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay31.Name = "llabDay31";
            this.llabDay31.Size = new System.Drawing.Size(18, 18);
            this.llabDay31.TabIndex = 0;
            this.llabDay31.TabStop = true;
            this.llabDay31.Text = "--";
            this.llabDay31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay31.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay31.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay30
            // 
            this.llabDay30.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay30.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay30.ForeColor = System.Drawing.Color.Black;
            this.llabDay30.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay30.LinkColor = System.Drawing.Color.Black;
            this.llabDay30.Location = new System.Drawing.Point(18, 90);
            this.llabDay30.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay30.Name = "llabDay30";
            this.llabDay30.Size = new System.Drawing.Size(18, 18);
            this.llabDay30.TabIndex = 0;
            this.llabDay30.TabStop = true;
            this.llabDay30.Text = "--";
            this.llabDay30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay30.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay30.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay24
            // 
            this.llabDay24.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay24.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay24.ForeColor = System.Drawing.Color.Black;
            this.llabDay24.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay24.LinkColor = System.Drawing.Color.Black;
            this.llabDay24.Location = new System.Drawing.Point(36, 72);
            this.llabDay24.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay24.Name = "llabDay24";
            this.llabDay24.Size = new System.Drawing.Size(18, 18);
            this.llabDay24.TabIndex = 0;
            this.llabDay24.TabStop = true;
            this.llabDay24.Text = "--";
            this.llabDay24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay24.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay24.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay23
            // 
            this.llabDay23.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay23.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay23.ForeColor = System.Drawing.Color.Black;
            this.llabDay23.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay23.LinkColor = System.Drawing.Color.Black;
            this.llabDay23.Location = new System.Drawing.Point(18, 72);
            this.llabDay23.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay23.Name = "llabDay23";
            this.llabDay23.Size = new System.Drawing.Size(18, 18);
            this.llabDay23.TabIndex = 0;
            this.llabDay23.TabStop = true;
            this.llabDay23.Text = "--";
            this.llabDay23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay23.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay23.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay17
            // 
            this.llabDay17.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay17.ForeColor = System.Drawing.Color.Black;
            this.llabDay17.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay17.LinkColor = System.Drawing.Color.Black;
            this.llabDay17.Location = new System.Drawing.Point(36, 54);
            this.llabDay17.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay17.Name = "llabDay17";
            this.llabDay17.Size = new System.Drawing.Size(18, 18);
            this.llabDay17.TabIndex = 0;
            this.llabDay17.TabStop = true;
            this.llabDay17.Text = "--";
            this.llabDay17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay17.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay17.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay36
            // 
            this.llabDay36.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay36.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay36.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay36.LinkColor = System.Drawing.Color.Red;
            this.llabDay36.Location = new System.Drawing.Point(0, 108);
            this.llabDay36.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay36.Name = "llabDay36";
            this.llabDay36.Size = new System.Drawing.Size(18, 18);
            this.llabDay36.TabIndex = 0;
            this.llabDay36.TabStop = true;
            this.llabDay36.Text = "--";
            this.llabDay36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay36.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay36.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay16
            // 
            this.llabDay16.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay16.ForeColor = System.Drawing.Color.Black;
            this.llabDay16.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay16.LinkColor = System.Drawing.Color.Black;
            this.llabDay16.Location = new System.Drawing.Point(18, 54);
            this.llabDay16.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay16.Name = "llabDay16";
            this.llabDay16.Size = new System.Drawing.Size(18, 18);
            this.llabDay16.TabIndex = 0;
            this.llabDay16.TabStop = true;
            this.llabDay16.Text = "--";
            this.llabDay16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay16.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay16.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay29
            // 
            this.llabDay29.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay29.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay29.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay29.LinkColor = System.Drawing.Color.Red;
            this.llabDay29.Location = new System.Drawing.Point(0, 90);
            this.llabDay29.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay29.Name = "llabDay29";
            this.llabDay29.Size = new System.Drawing.Size(18, 18);
            this.llabDay29.TabIndex = 0;
            this.llabDay29.TabStop = true;
            this.llabDay29.Text = "--";
            this.llabDay29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay29.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay29.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay10
            // 
            this.llabDay10.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay10.ForeColor = System.Drawing.Color.Black;
            this.llabDay10.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay10.LinkColor = System.Drawing.Color.Black;
            this.llabDay10.Location = new System.Drawing.Point(36, 36);
            this.llabDay10.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay10.Name = "llabDay10";
            this.llabDay10.Size = new System.Drawing.Size(18, 18);
            this.llabDay10.TabIndex = 0;
            this.llabDay10.TabStop = true;
            this.llabDay10.Text = "--";
            this.llabDay10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay10.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay22
            // 
            this.llabDay22.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay22.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay22.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay22.LinkColor = System.Drawing.Color.Red;
            this.llabDay22.Location = new System.Drawing.Point(0, 72);
            this.llabDay22.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay22.Name = "llabDay22";
            this.llabDay22.Size = new System.Drawing.Size(18, 18);
            this.llabDay22.TabIndex = 0;
            this.llabDay22.TabStop = true;
            this.llabDay22.Text = "--";
            this.llabDay22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay22.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay22.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay9
            // 
            this.llabDay9.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay9.ForeColor = System.Drawing.Color.Black;
            this.llabDay9.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay9.LinkColor = System.Drawing.Color.Black;
            this.llabDay9.Location = new System.Drawing.Point(18, 36);
            this.llabDay9.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay9.Name = "llabDay9";
            this.llabDay9.Size = new System.Drawing.Size(18, 18);
            this.llabDay9.TabIndex = 0;
            this.llabDay9.TabStop = true;
            this.llabDay9.Text = "--";
            this.llabDay9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay9.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay15
            // 
            this.llabDay15.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay15.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay15.LinkColor = System.Drawing.Color.Red;
            this.llabDay15.Location = new System.Drawing.Point(0, 54);
            this.llabDay15.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay15.Name = "llabDay15";
            this.llabDay15.Size = new System.Drawing.Size(18, 18);
            this.llabDay15.TabIndex = 0;
            this.llabDay15.TabStop = true;
            this.llabDay15.Text = "--";
            this.llabDay15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay15.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay15.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay3
            // 
            this.llabDay3.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay3.ForeColor = System.Drawing.Color.Black;
            this.llabDay3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay3.LinkColor = System.Drawing.Color.Black;
            this.llabDay3.Location = new System.Drawing.Point(36, 18);
            this.llabDay3.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay3.Name = "llabDay3";
            this.llabDay3.Size = new System.Drawing.Size(18, 18);
            this.llabDay3.TabIndex = 0;
            this.llabDay3.TabStop = true;
            this.llabDay3.Text = "--";
            this.llabDay3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay3.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay8
            // 
            this.llabDay8.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay8.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay8.LinkColor = System.Drawing.Color.Red;
            this.llabDay8.Location = new System.Drawing.Point(0, 36);
            this.llabDay8.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay8.Name = "llabDay8";
            this.llabDay8.Size = new System.Drawing.Size(18, 18);
            this.llabDay8.TabIndex = 0;
            this.llabDay8.TabStop = true;
            this.llabDay8.Text = "--";
            this.llabDay8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay8.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay2
            // 
            this.llabDay2.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay2.ForeColor = System.Drawing.Color.Black;
            this.llabDay2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay2.LinkColor = System.Drawing.Color.Black;
            this.llabDay2.Location = new System.Drawing.Point(18, 18);
            this.llabDay2.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay2.Name = "llabDay2";
            this.llabDay2.Size = new System.Drawing.Size(18, 18);
            this.llabDay2.TabIndex = 0;
            this.llabDay2.TabStop = true;
            this.llabDay2.Text = "--";
            this.llabDay2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay2.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // llabDay1
            // 
            this.llabDay1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.llabDay1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.llabDay1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llabDay1.LinkColor = System.Drawing.Color.Red;
            this.llabDay1.Location = new System.Drawing.Point(0, 18);
            this.llabDay1.Margin = new System.Windows.Forms.Padding(0);
            this.llabDay1.Name = "llabDay1";
            this.llabDay1.Size = new System.Drawing.Size(18, 18);
            this.llabDay1.TabIndex = 0;
            this.llabDay1.TabStop = true;
            this.llabDay1.Text = "--";
            this.llabDay1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llabDay1.VisitedLinkColor = System.Drawing.Color.Black;
            this.llabDay1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabDay_LinkClicked);
            // 
            // toolTipMain
            // 
            this.toolTipMain.IsBalloon = true;
            // 
            // picCalBtn5
            // 
            this.picCalBtn5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCalBtn5.Image = global::FENVEZO.Properties.Resources.NextYear;
            this.picCalBtn5.Location = new System.Drawing.Point(111, 5);
            this.picCalBtn5.Name = "picCalBtn5";
            this.picCalBtn5.Size = new System.Drawing.Size(10, 10);
            this.picCalBtn5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCalBtn5.TabIndex = 4;
            this.picCalBtn5.TabStop = false;
            this.toolTipMain.SetToolTip(this.picCalBtn5, "次の年");
            this.picCalBtn5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCalBtn_MouseDown);
            this.picCalBtn5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCalBtn_MouseUp);
            // 
            // picCalBtn4
            // 
            this.picCalBtn4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCalBtn4.Image = global::FENVEZO.Properties.Resources.NextMonth;
            this.picCalBtn4.Location = new System.Drawing.Point(96, 5);
            this.picCalBtn4.Name = "picCalBtn4";
            this.picCalBtn4.Size = new System.Drawing.Size(10, 10);
            this.picCalBtn4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCalBtn4.TabIndex = 4;
            this.picCalBtn4.TabStop = false;
            this.toolTipMain.SetToolTip(this.picCalBtn4, "次の月");
            this.picCalBtn4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCalBtn_MouseDown);
            this.picCalBtn4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCalBtn_MouseUp);
            // 
            // picCalBtn3
            // 
            this.picCalBtn3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCalBtn3.Image = global::FENVEZO.Properties.Resources.NowMonth;
            this.picCalBtn3.Location = new System.Drawing.Point(82, 5);
            this.picCalBtn3.Name = "picCalBtn3";
            this.picCalBtn3.Size = new System.Drawing.Size(10, 10);
            this.picCalBtn3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCalBtn3.TabIndex = 4;
            this.picCalBtn3.TabStop = false;
            this.toolTipMain.SetToolTip(this.picCalBtn3, "当月");
            this.picCalBtn3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCalBtn_MouseDown);
            this.picCalBtn3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCalBtn_MouseUp);
            // 
            // picCalBtn2
            // 
            this.picCalBtn2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCalBtn2.Image = global::FENVEZO.Properties.Resources.PrevMonth;
            this.picCalBtn2.Location = new System.Drawing.Point(67, 5);
            this.picCalBtn2.Name = "picCalBtn2";
            this.picCalBtn2.Size = new System.Drawing.Size(10, 10);
            this.picCalBtn2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCalBtn2.TabIndex = 3;
            this.picCalBtn2.TabStop = false;
            this.toolTipMain.SetToolTip(this.picCalBtn2, "前の月");
            this.picCalBtn2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCalBtn_MouseDown);
            this.picCalBtn2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCalBtn_MouseUp);
            // 
            // picCalBtn1
            // 
            this.picCalBtn1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCalBtn1.Image = global::FENVEZO.Properties.Resources.PrevYear;
            this.picCalBtn1.Location = new System.Drawing.Point(52, 5);
            this.picCalBtn1.Name = "picCalBtn1";
            this.picCalBtn1.Size = new System.Drawing.Size(10, 10);
            this.picCalBtn1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCalBtn1.TabIndex = 2;
            this.picCalBtn1.TabStop = false;
            this.toolTipMain.SetToolTip(this.picCalBtn1, "前の年");
            this.picCalBtn1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCalBtn_MouseDown);
            this.picCalBtn1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCalBtn_MouseUp);
            // 
            // picDentaku
            // 
            this.picDentaku.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDentaku.Image = global::FENVEZO.Properties.Resources.dentaku;
            this.picDentaku.Location = new System.Drawing.Point(19, 5);
            this.picDentaku.Name = "picDentaku";
            this.picDentaku.Size = new System.Drawing.Size(10, 10);
            this.picDentaku.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDentaku.TabIndex = 1;
            this.picDentaku.TabStop = false;
            this.toolTipMain.SetToolTip(this.picDentaku, "電卓");
            this.picDentaku.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picDentaku_MouseDown);
            this.picDentaku.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picDentaku_MouseUp);
            // 
            // picPetamemo
            // 
            this.picPetamemo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPetamemo.Image = global::FENVEZO.Properties.Resources.petamemo;
            this.picPetamemo.Location = new System.Drawing.Point(3, 5);
            this.picPetamemo.Name = "picPetamemo";
            this.picPetamemo.Size = new System.Drawing.Size(10, 10);
            this.picPetamemo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picPetamemo.TabIndex = 0;
            this.picPetamemo.TabStop = false;
            this.toolTipMain.SetToolTip(this.picPetamemo, "ペタメモ");
            this.picPetamemo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPetamemo_MouseDown);
            this.picPetamemo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picPetamemo_MouseUp);
            // 
            // pnlTool
            // 
            this.pnlTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTool.Controls.Add(this.labSize);
            this.pnlTool.Controls.Add(this.picCalBtn5);
            this.pnlTool.Controls.Add(this.picCalBtn4);
            this.pnlTool.Controls.Add(this.picCalBtn3);
            this.pnlTool.Controls.Add(this.picCalBtn2);
            this.pnlTool.Controls.Add(this.picCalBtn1);
            this.pnlTool.Controls.Add(this.picDentaku);
            this.pnlTool.Controls.Add(this.picPetamemo);
            this.pnlTool.Location = new System.Drawing.Point(0, 168);
            this.pnlTool.Name = "pnlTool";
            this.pnlTool.Size = new System.Drawing.Size(124, 20);
            this.pnlTool.TabIndex = 8;
            // 
            // labSize
            // 
            this.labSize.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.labSize.Font = new System.Drawing.Font("MS UI Gothic", 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labSize.Location = new System.Drawing.Point(30, 10);
            this.labSize.Name = "labSize";
            this.labSize.Size = new System.Drawing.Size(20, 15);
            this.labSize.TabIndex = 5;
            this.labSize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labSize_MouseDown);
            this.labSize.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labSize_MouseMove);
            this.labSize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labSize_MouseUp);
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetting,
            this.mnuSettingWindows,
            this.ToolStripSeparator1,
            this.mnuAlarm,
            this.toolStripSeparator2,
            this.mnuScheduleSearch,
            this.toolStripSeparator3,
            this.mnuEnd});
            this.mnuMain.Name = "mnuMainButton";
            this.mnuMain.Size = new System.Drawing.Size(229, 132);
            this.mnuMain.Opening += new System.ComponentModel.CancelEventHandler(this.mnuMain_Opening);
            // 
            // mnuSetting
            // 
            this.mnuSetting.Image = ((System.Drawing.Image)(resources.GetObject("mnuSetting.Image")));
            this.mnuSetting.Name = "mnuSetting";
            this.mnuSetting.Size = new System.Drawing.Size(228, 22);
            this.mnuSetting.Text = "設定";
            this.mnuSetting.Click += new System.EventHandler(this.mnuSetting_Click);
            // 
            // mnuSettingWindows
            // 
            this.mnuSettingWindows.Name = "mnuSettingWindows";
            this.mnuSettingWindows.Size = new System.Drawing.Size(228, 22);
            this.mnuSettingWindows.Text = "Windows 日付と時刻の設定";
            this.mnuSettingWindows.Click += new System.EventHandler(this.mnuSettingWindows_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(225, 6);
            // 
            // mnuAlarm
            // 
            this.mnuAlarm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAlarmSet,
            this.mnuAlarmSeparator});
            this.mnuAlarm.Image = ((System.Drawing.Image)(resources.GetObject("mnuAlarm.Image")));
            this.mnuAlarm.Name = "mnuAlarm";
            this.mnuAlarm.Size = new System.Drawing.Size(228, 22);
            this.mnuAlarm.Text = "アラーム";
            // 
            // mnuAlarmSet
            // 
            this.mnuAlarmSet.Name = "mnuAlarmSet";
            this.mnuAlarmSet.Size = new System.Drawing.Size(160, 22);
            this.mnuAlarmSet.Tag = "@";
            this.mnuAlarmSet.Text = "アラームの設定";
            this.mnuAlarmSet.Click += new System.EventHandler(this.mnuAlarmSet_Click);
            // 
            // mnuAlarmSeparator
            // 
            this.mnuAlarmSeparator.Name = "mnuAlarmSeparator";
            this.mnuAlarmSeparator.Size = new System.Drawing.Size(157, 6);
            this.mnuAlarmSeparator.Tag = "@";
            this.mnuAlarmSeparator.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(225, 6);
            // 
            // mnuScheduleSearch
            // 
            this.mnuScheduleSearch.Image = ((System.Drawing.Image)(resources.GetObject("mnuScheduleSearch.Image")));
            this.mnuScheduleSearch.Name = "mnuScheduleSearch";
            this.mnuScheduleSearch.Size = new System.Drawing.Size(228, 22);
            this.mnuScheduleSearch.Text = "スケジュールの検索...";
            this.mnuScheduleSearch.Click += new System.EventHandler(this.mnuScheduleSearch_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(225, 6);
            // 
            // mnuEnd
            // 
            this.mnuEnd.Name = "mnuEnd";
            this.mnuEnd.Size = new System.Drawing.Size(228, 22);
            this.mnuEnd.Text = "FENVEZO の終了";
            this.mnuEnd.Click += new System.EventHandler(this.mnuEnd_Click);
            // 
            // picFENVEZO
            // 
            this.picFENVEZO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFENVEZO.Image = ((System.Drawing.Image)(resources.GetObject("picFENVEZO.Image")));
            this.picFENVEZO.Location = new System.Drawing.Point(2, 2);
            this.picFENVEZO.Name = "picFENVEZO";
            this.picFENVEZO.Size = new System.Drawing.Size(16, 16);
            this.picFENVEZO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picFENVEZO.TabIndex = 11;
            this.picFENVEZO.TabStop = false;
            this.picFENVEZO.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picFENVEZO_MouseDown);
            // 
            // notifyIconMain
            // 
            this.notifyIconMain.ContextMenuStrip = this.mnuTaskTray;
            this.notifyIconMain.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconMain.Icon")));
            this.notifyIconMain.Text = "FENVEZO";
            this.notifyIconMain.Visible = true;
            // 
            // mnuTaskTray
            // 
            this.mnuTaskTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTaskTray_end});
            this.mnuTaskTray.Name = "mnuTaskTray";
            this.mnuTaskTray.Size = new System.Drawing.Size(172, 26);
            this.mnuTaskTray.Click += new System.EventHandler(this.mnuEnd_Click);
            // 
            // mnuTaskTray_end
            // 
            this.mnuTaskTray_end.Name = "mnuTaskTray_end";
            this.mnuTaskTray_end.Size = new System.Drawing.Size(171, 22);
            this.mnuTaskTray_end.Text = "FENVEZO の終了";
            // 
            // timRSS
            // 
            this.timRSS.Interval = 60000;
            this.timRSS.Tick += new System.EventHandler(this.timRSS_Tick);
            // 
            // labDummy
            // 
            this.labDummy.AutoSize = true;
            this.labDummy.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDummy.Location = new System.Drawing.Point(71, 13);
            this.labDummy.Name = "labDummy";
            this.labDummy.Size = new System.Drawing.Size(58, 12);
            this.labDummy.TabIndex = 12;
            this.labDummy.Text = "labDummy";
            this.labDummy.Visible = false;
            // 
            // labMainBorder
            // 
            this.labMainBorder.BackColor = System.Drawing.Color.DarkGray;
            this.labMainBorder.Location = new System.Drawing.Point(16, 38);
            this.labMainBorder.Name = "labMainBorder";
            this.labMainBorder.Size = new System.Drawing.Size(91, 1);
            this.labMainBorder.TabIndex = 13;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(213)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(124, 190);
            this.ControlBox = false;
            this.Controls.Add(this.labMainBorder);
            this.Controls.Add(this.labDummy);
            this.Controls.Add(this.picFENVEZO);
            this.Controls.Add(this.pnlTool);
            this.Controls.Add(this.panelCalendar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.DoubleClick += new System.EventHandler(this.frmMain_DoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            this.panelCalendar.ResumeLayout(false);
            this.panelCalendar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCalBtn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalBtn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalBtn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalBtn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalBtn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDentaku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPetamemo)).EndInit();
            this.pnlTool.ResumeLayout(false);
            this.pnlTool.PerformLayout();
            this.mnuMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFENVEZO)).EndInit();
            this.mnuTaskTray.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Public so code outside the form can start it; it is off until a desktop memo with RSS
        /// entries is placed, and ticks every 60000 ms.
        /// </summary>
        public Timer timRSS;
        /// <summary>
        /// Ticks every 300 ms and drives all drawing, alarms and the hover resize.
        /// </summary>
        private Timer timMain;
        /// <summary>
        /// Shown or hidden by the TaskTrayIcon setting at load; its menu closes the application.
        /// </summary>
        public NotifyIcon notifyIconMain;
        private PictureBox picPetamemo;
        private PictureBox picDentaku;
        /// <summary>
        /// The five month buttons are looked up by these names in CalendarOnOff and told apart by
        /// name in their mouse handlers, so the names must stay as they are.
        /// </summary>
        private PictureBox picCalBtn1;
        private PictureBox picCalBtn2;
        private PictureBox picCalBtn3;
        private PictureBox picCalBtn4;
        private PictureBox picCalBtn5;
        /// <summary>
        /// Public, and moved by CalendarOnOff and the resize grip to stay 127 pixels above the
        /// bottom of the shown area.
        /// </summary>
        public Panel panelCalendar;
        public Panel pnlTool;
        /// <summary>
        /// Its text is the only record of the month on display and is parsed by character position
        /// in several methods.
        /// </summary>
        public Label labCalMonth;
        internal ContextMenuStrip mnuMain;
        internal ToolStripMenuItem mnuSetting;
        internal ToolStripSeparator ToolStripSeparator1;
        internal ToolStripMenuItem mnuAlarm;
        /// <summary>
        /// Tagged "@" so mnuMain_Opening keeps it; shown only when alarm.xml exists.
        /// </summary>
        internal ToolStripSeparator mnuAlarmSeparator;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Its width sets how far left of the cursor the main menu opens.
        /// </summary>
        internal ToolStripMenuItem mnuEnd;
        /// <summary>
        /// Hidden auto-sized label used only to measure converted memos.
        /// </summary>
        public Label labDummy;
        private PictureBox picFENVEZO;
        private ToolStripMenuItem mnuAlarmSet;
        private ToolStripMenuItem mnuSettingWindows;
        private ToolStripMenuItem mnuScheduleSearch;
        private ToolStripSeparator toolStripSeparator3;
        public Label labMainBorder;
        private ContextMenuStrip mnuTaskTray;
        private ToolStripMenuItem mnuTaskTray_end;
        /// <summary>
        /// Drag grip for resizing the window; see labSize_MouseMove.
        /// </summary>
        private Label labSize;
        #endregion
    }
}
