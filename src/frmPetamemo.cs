/*
 * A borderless note window that shows either a text label or, when Tag is 1, an RSS panel, and
 * keeps its state in petamemo.xml under the user's Personal folder. Every handler that writes to
 * the file splits the form Name at '\0' into a note name and a folder, finds the first Petamemo
 * element whose name attribute and folder child match, edits it and saves the whole file. A
 * FixedSingle border on the label or panel, set by mnuPos, serves as the flag for text-position
 * mode. While it is set, MouseDown records a grab offset, MouseMove shifts the control and MouseUp
 * clears the flag and saves.
 */
using System;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace FENVEZO
{
    public partial class frmPetamemo : Form
    {
        FormResize formResizer;
        /// <summary>
        /// Cursor position inside the label or panel at mouse down in position mode, subtracted on
        /// each move so the grabbed point stays under the cursor.
        /// </summary>
        Point _diffPoint;

        MouseMoveWindow mw = new MouseMoveWindow(); // ウィンドウドラッグ用

        #region フォーム
        public frmPetamemo()
        {
            InitializeComponent();

            formResizer = new FormResize(this, FormResize.ResizeDirection.All, 8);   //サイズ変更できるように指定
        }

        public void labPeta_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Clicks == 1 && e.Button == MouseButtons.Left)
            {
                // Tag must hold a boxed int or this cast throws; 1 selects the RSS panel and any
                // other value the text label.
                if ((int)Tag == 1) //RSSだったら
                {
                    if (flowLayoutPanelRSS.BorderStyle != BorderStyle.FixedSingle)
                    {
                        mw.MoveWindow(this.Handle);
                        // Saves right after the move call returns, outside position mode only.
                        SavePetaPos();
                    }
                    else
                    {
                        _diffPoint = e.Location;
                    }
                }
                else
                {
                    if (labPeta.BorderStyle != BorderStyle.FixedSingle)
                    {
                        mw.MoveWindow(this.Handle);
                        SavePetaPos();
                    }
                    else
                    {
                        _diffPoint = e.Location;
                    }
                }
            }
        }

        private void mnuCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(labPeta.Text);
        }

        /// <summary>
        /// Name must look like "memo\0work", giving petakey {"memo", "work"}; a root-level note has
        /// an empty folder part, and a Name without '\0' makes petakey[1] throw.
        /// </summary>
        private void SavePetaPos()
        {
            string[] petakey = this.Name.Split('\0');

            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\petamemo.xml";
            XElement xeTop = XElement.Load(path);
            foreach (XElement xe in xeTop.Element("Petamemos").Elements("Petamemo"))
            {
                XAttribute atr = xe.Attribute("name");
                if (petakey[0] == atr.Value.ToString() && xe.Element("folder").Value == petakey[1])
                {
                    //位置を記録

                    xe.Element("x").Value = this.Left.ToString();
                    xe.Element("y").Value = this.Top.ToString();
                    xe.Element("width").Value = this.Width.ToString();
                    xe.Element("height").Value = this.Height.ToString();

                    //テキスト位置は、Nodeになければ追加
                    if (xe.Element("textx") == null)
                    {
                        // Records without textx or texty gain them on their first save, so later
                        // loads can read the text offset.
                        XElement xetx = new XElement("textx", labPeta.Left.ToString());
                        xe.Add(xetx);
                    }
                    else
                    {
                        xe.Element("textx").Value = labPeta.Left.ToString();
                    }
                    if (xe.Element("texty") == null)
                    {
                        XElement xety = new XElement("texty", labPeta.Top.ToString());
                        xe.Add(xety);
                    }
                    else
                    {
                        xe.Element("texty").Value = labPeta.Top.ToString();
                    }

                    // Only the first matching record is written; if none matches, the file is left
                    // untouched.
                    xeTop.Save(path);
                    break;
                }
            }
        }

        /// <summary>
        /// Covers mouse releases on the bare form surface, where the label's MouseUp does not fire.
        /// </summary>
        private void frmPetamemo_MouseUp(object sender, MouseEventArgs e)
        {
            SavePetaPos(); //位置とサイズを記録する
        }
        #endregion

        #region 右クリック
        /// <summary>
        /// All three menu items share this handler and the sender's Name picks the mode; clearing
        /// every check first keeps exactly one checked, and the chosen mode is saved as 0, 1 or 2
        /// in the topmost element.
        /// </summary>
        private void mnuTopMost_Click(object sender, EventArgs e)
        {
            mnuTopMost0.Checked = false;
            mnuTopMost1.Checked = false;
            mnuTopMost2.Checked = false;
            int topmost = 0;
            BottomMost bm = new BottomMost();

            switch (((ToolStripMenuItem)sender).Name)
            {
                case "mnuTopMost0": //指定しない
                    topmost = 0;
                    bm.SetBottomMost(this.Handle, false); //この一文を入れないと、最背面にしたペタメモのチェックが残る
                    this.TopMost = false;
                    mnuTopMost0.Checked = true;
                    break;
                case "mnuTopMost1": //最前面
                    topmost = 1;
                    bm.SetBottomMost(this.Handle, false);
                    this.TopMost = true;
                    mnuTopMost1.Checked = true;
                    break;
                case "mnuTopMost2": //最背面に
                    topmost = 2;
                    // The bottom-most case leaves TopMost as it was.
                    bm.SetBottomMost(this.Handle, true);
                    mnuTopMost2.Checked = true;
                    break;
            }

            //XMLも書き換え
            string[] petakey = this.Name.Split('\0');

            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\petamemo.xml";
            XElement xeTop = XElement.Load(path);
            foreach (XElement xe in xeTop.Element("Petamemos").Elements("Petamemo"))
            {
                XAttribute atr = xe.Attribute("name");
                if (petakey[0] == atr.Value.ToString() && xe.Element("folder").Value == petakey[1])
                {
                    xe.Element("topmost").Value = topmost.ToString();
                    xeTop.Save(path);
                    break;
                }
            }
        }

        /// <summary>
        /// Writes desktop "0" before closing, then updates the first open list form, if any, so its
        /// tree node shows the off-desktop icon.
        /// </summary>
        private void mnuEnd_Click(object sender, EventArgs e)
        {
            string[] petakey = this.Name.Split('\0');

            //DesktopをoffにしておいてやらないとForm_Loadingで張り直しを勝手にしてしまう。一度閉じるんだからdesktopにするのはおかしいと思う
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\petamemo.xml";
            XElement xeTop = XElement.Load(path);
            foreach (XElement xe in xeTop.Element("Petamemos").Elements("Petamemo"))
            {
                XAttribute xat = xe.Attribute("name");
                if (petakey[0] == xat.Value.ToString() && xe.Element("folder").Value == petakey[1])
                {
                    xe.Element("desktop").Value = "0";
                    xeTop.Save(path);
                    break;
                }
            }

            //一覧画面があれば、ペタメモをデスクトップ上にしないアイコンに戻しておく
            foreach (Form fm in Application.OpenForms)
            {
                if (fm is frmPetamemoList)
                {
                    // cont[0] assumes the list form has a treeViewPeta control; its nodes are
                    // keyed as name + "\0" + folder, the same key as this form's Name.
                    Control[] cont = fm.Controls.Find("treeViewPeta", true);
                    // An empty folder part means the node sits at the tree's top level; otherwise
                    // it lies under the folder node keyed "@fdr@" + folder.
                    if (petakey[1] == "")//ルート直下
                    {
                        // Icon index 1 marks a text note and 5 an RSS note.
                        if ((int)Tag == 0)
                        {
                            //表ペタ
                            ((TreeView)cont[0]).Nodes[petakey[0] + "\0" + petakey[1]].ImageIndex = 1;
                            ((TreeView)cont[0]).Nodes[petakey[0] + "\0" + petakey[1]].SelectedImageIndex = 1;
                            break;
                        }
                        else
                        {
                            //RSSペタ
                            ((TreeView)cont[0]).Nodes[petakey[0] + "\0" + petakey[1]].ImageIndex = 5;
                            ((TreeView)cont[0]).Nodes[petakey[0] + "\0" + petakey[1]].SelectedImageIndex = 5;
                            break;
                        }
                    }
                    else //フォルダの中
                    {
                        if ((int)Tag == 0)
                        {
                            //表ペタ
                            ((TreeView)cont[0]).Nodes["@fdr@" + petakey[1]].Nodes[petakey[0] + "\0" + petakey[1]].ImageIndex = 1;
                            ((TreeView)cont[0]).Nodes["@fdr@" + petakey[1]].Nodes[petakey[0] + "\0" + petakey[1]].SelectedImageIndex = 1;
                            break;
                        }
                        else
                        {
                            //RSSペタ
                            ((TreeView)cont[0]).Nodes["@fdr@" + petakey[1]].Nodes[petakey[0] + "\0" + petakey[1]].ImageIndex = 5;
                            ((TreeView)cont[0]).Nodes["@fdr@" + petakey[1]].Nodes[petakey[0] + "\0" + petakey[1]].SelectedImageIndex = 5;
                            break;
                        }
                    }
                }
            }
            // Runs whether or not a list form was open.
            Close();
        }
        #endregion

        #region URLが含まれていた場合におけるリンク関係
        /// <summary>
        /// sender must be a Label whose Tag holds the link text; an empty Tag is ignored, while a
        /// null Tag throws on ToString.
        /// </summary>
        public void LinkClick(object sender, EventArgs e)
        {
            if (((Label)sender).Tag.ToString() != string.Empty)
            {
                System.Diagnostics.Process.Start(((Label)sender).Tag.ToString());
            }
        }
        #endregion

        #region 以下、RSS対応用メソッド
        private void frmPetamemo_Shown(object sender, EventArgs e)
        {
            // RSS notes hide the copy entry and its separator, show the interval item and its
            // separators, then load the feed keyed by this form's Name.
            if ((int)Tag == 1) //RSSだったら
            {
                mnuCopy.Visible = false;
                mnuBar1.Visible = false;
                mnuBar3.Visible = true;
                mnuBar4.Visible = true;
                mnuRSSInterval.Visible = true;
                RSS rss = new RSS();
                rss.LoadRSS(this.Name);
            }
        }

        private void mnuPetamemo_Opened(object sender, EventArgs e)
        {
            if ((int)Tag == 1) //RSSだったら、すぐに取得するメニューの表示
            {

                // Looks up this note's schedule entry in frmMain.scRSS by NodeKey; if none
                // matches, the menu text stays as it was.
                for (int idx = FENVEZO.frmMain.scRSS.Length - 1, i = 0; i <= idx; i++)

                {
                    if (this.Name == FENVEZO.frmMain.scRSS[i].NodeKey)
                    {
                        // Remaining minutes are TimeSpan minus TimeSpanB, e.g. 30 - 12 = 18, shown
                        // as "18分後に更新".
                        int remain = FENVEZO.frmMain.scRSS[i].TimeSpan - FENVEZO.frmMain.scRSS[i].TimeSpanB;
                        mnuRSSInterval.Text = remain.ToString() + "分後に更新 (ここをクリックですぐに更新)";
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Shows picReload, starts a reload, then waits while pumping messages until the clock's
        /// seconds value has changed twice.
        /// </summary>
        private void mnuRSSInterval_Click(object sender, EventArgs e)
        {
            RSS rss = new RSS();
            picReload.Visible = true;
            rss.LoadRSS(Name);
            int sec1 = DateTime.Now.Second;
            int cnt = 0;

            // The wait lasts between one and two seconds: starting at 10.7 s, cnt becomes 1 at
            // 11.0 s and 2 at 12.0 s, so the loop exits after about 1.3 s.
            do //Threadが働くまでの間ドットクルクルさせておくウエイト
            {
                Application.DoEvents();
                if (sec1 != DateTime.Now.Second)
                {
                    cnt = cnt + 1;
                    sec1 = DateTime.Now.Second;
                }
            } while (!(cnt > 1));
            picReload.Visible = false;
        }

        /// <summary>
        /// Turns on position mode by giving the control a FixedSingle border, which the mouse
        /// handlers read as their flag.
        /// </summary>
        private void mnuPos_Click(object sender, EventArgs e)
        {
            if ((int)Tag == 1) //RSSだったら
            {
                flowLayoutPanelRSS.BorderStyle = BorderStyle.FixedSingle;
            }
            else
            {
                labPeta.BorderStyle = BorderStyle.FixedSingle;
            }
        }

        private void labPeta_MouseMove(object sender, MouseEventArgs e)
        {
            if ((int)Tag == 1)
            {
                if (flowLayoutPanelRSS.BorderStyle == BorderStyle.FixedSingle && e.Button == MouseButtons.Left)
                {
                    // New position is the current position plus the cursor's offset from the grab
                    // point: panel at (10,10), grabbed at (5,5), cursor at (8,3) gives (13,8).
                    int _x = flowLayoutPanelRSS.Location.X + e.X - _diffPoint.X;
                    int _y = flowLayoutPanelRSS.Location.Y + e.Y - _diffPoint.Y;
                    // Only the left and top edges are clamped: (2,2) with cursor (0,0) and grab
                    // (5,5) gives (-3,-3), which becomes (0,0).
                    if (_x <= 0) { _x = 0; }
                    if (_y <= 0) { _y = 0; }
                    flowLayoutPanelRSS.Location = new Point(_x, _y);
                }
            }
            else
            {
                if (labPeta.BorderStyle == BorderStyle.FixedSingle && e.Button == MouseButtons.Left)
                {
                    int _x = labPeta.Location.X + e.X - _diffPoint.X;
                    int _y = labPeta.Location.Y + e.Y - _diffPoint.Y;
                    if (_x <= 0) { _x = 0; }
                    if (_y <= 0) { _y = 0; }
                    labPeta.Location = new Point(_x, _y);
                }
            }
        }

        private void labPeta_MouseUp(object sender, MouseEventArgs e)
        {
            //念のため、ボタンを押しながらドラッグと、そのまま指を離した時それぞれ、どの位置になるかを保存しておく
            if (flowLayoutPanelRSS.BorderStyle == BorderStyle.FixedSingle)
            {
                // SavePetaPos stores labPeta's Left and Top, so copying the panel's position onto
                // the label makes the RSS panel's offset the one saved.
                labPeta.Left = flowLayoutPanelRSS.Left;
                labPeta.Top = flowLayoutPanelRSS.Top;
            }

            // Outside position mode this does nothing; inside it, clearing both borders ends the
            // mode before the position is saved.
            if (flowLayoutPanelRSS.BorderStyle == BorderStyle.FixedSingle || labPeta.BorderStyle == BorderStyle.FixedSingle)
            {
                labPeta.BorderStyle = BorderStyle.None;
                flowLayoutPanelRSS.BorderStyle = BorderStyle.None;
                SavePetaPos();
            }
        }
        #endregion
    }
}
