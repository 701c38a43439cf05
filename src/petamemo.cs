/*
 * Reads the saved notes from petamemo.xml in the user's documents folder, finds the entry whose
 * name and folder both match, and shows it as a note window. The text name + '\0' + folder is used
 * as the form's Name, so a window already open for the same note is found through
 * Application.OpenForms and closed before a new one is built. RSSCount chooses the layout: 0 gives
 * a plain text note in labPeta, any other value fills flowLayoutPanelRSS with generated labels.
 * RSS.LoadRSS later finds those labels by name. The XML classes below map the file for
 * XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace FENVEZO
{
    /// <summary>
    /// Holds no fields, so each call reads the file again and builds a fresh window.
    /// </summary>
    class Petamemo
    {
        /// <summary>
        /// If no entry matches both strName and strFolder, nothing is opened. FileMode.Open throws
        /// when petamemo.xml is absent, because this method does not check that the file exists
        /// first.
        /// </summary>
        public void PutPetamemo(string strName,string strFolder)
        {
            // RSS.LoadXMLRSS builds the same path, so the two must point at one file.
            string folderName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\FENVEZO\data";

            BottomMost bm = new BottomMost();

            System.IO.FileStream fs = new System.IO.FileStream(folderName + @"\petamemo.xml", System.IO.FileMode.Open);
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(xmlPetamemos));
            //XMLファイルから読み込み、逆シリアル化する
            xmlPetamemos xperc = (xmlPetamemos)serializer.Deserialize(fs);

            fs.Close();
            // The first matching entry wins, and the return at the end of the branch stops the
            // scan.
            foreach (xmlPetamemo p in xperc.Petamemos)
            {
                if (strName == p.Name && strFolder == p.Folder)
                {
                    //同じ名前のがすでに開いていたら閉じる
                    if (System.Windows.Forms.Application.OpenForms[p.Name + '\0' + p.Folder] != null)
                    {
                        System.Windows.Forms.Application.OpenForms[p.Name + '\0' + p.Folder].Close();
                    }

                    frmPetamemo frm = new frmPetamemo();
                    // This name + '\0' + folder key has the same form as NodeKey in
                    // RSS.LoadXMLRSS, and LoadRSS uses it to look this form up in OpenForms.
                    frm.Name = p.Name + '\0' + p.Folder;
                    //TopMost
                    switch (p.TopMost)
                    {
                        // A TopMost value outside 0 to 2 leaves the form at its defaults and
                        // checks no menu item. Reading frm.Handle creates the window handle before
                        // Show is called.
                        case 0:
                            bm.SetBottomMost(frm.Handle, false);
                            frm.TopMost = false;
                            frm.mnuTopMost0.Checked = true;
                            break;
                        case 1:
                            bm.SetBottomMost(frm.Handle, false);
                            frm.TopMost = true;
                            frm.mnuTopMost1.Checked = true;
                            break;
                        case 2:
                            bm.SetBottomMost(frm.Handle, true);
                            frm.mnuTopMost2.Checked = true;
                            break;
                    }
                    //背景色
                    frm.BackColor = ColorTranslator.FromHtml(p.BackColor);
                    //背景画像
                    if (p.BackImage != "" && System.IO.File.Exists(p.BackImage))
                    {
                        // An empty or nonexistent path is skipped, so the form keeps no background
                        // image instead of throwing.
                        frm.BackgroundImage = System.Drawing.Image.FromFile(p.BackImage);
                    }
                    //テキストエリアの位置
                    frm.labPeta.Left = p.textX;
                    frm.labPeta.Top = p.textY;
                    //テキストエリアの位置(RSS)
                    frm.flowLayoutPanelRSS.Left = p.textX;
                    frm.flowLayoutPanelRSS.Top = p.textY;

                    // Tag records the layout: 0 for plain text, 1 for a feed. In a plain note Memo
                    // is the text. In a feed note RSS.LoadXMLRSS takes Memo as the feed URL.
                    if (p.RSSCount == 0)
                    {
                        frm.Tag = 0;
                        //テキスト
                        string s = p.Memo.Replace("\n", "\r\n");
                        frm.labPeta.Text = s;
                        //フォント
                        frm.labPeta.Font = new Font(p.FontName, float.Parse(p.FontSize));
                        if (p.FontBold == "true")
                        {
                            // Bold replaces the style outright, and each later flag ORs its style
                            // onto the current one. For example, bold plus italic gives Bold |
                            // Italic. Only the exact string "true" turns a flag on.
                            frm.labPeta.Font = new Font(frm.labPeta.Font, FontStyle.Bold);
                        }
                        if (p.FontItalic == "true")
                        {
                            frm.labPeta.Font = new Font(frm.labPeta.Font, frm.labPeta.Font.Style | FontStyle.Italic);
                        }
                        if (p.FontUnderline == "true")
                        {
                            frm.labPeta.Font = new Font(frm.labPeta.Font, frm.labPeta.Font.Style | FontStyle.Underline);
                        }
                        if (p.FontStrikeout == "true")
                        {
                            frm.labPeta.Font = new Font(frm.labPeta.Font, frm.labPeta.Font.Style | FontStyle.Strikeout);
                        }
                        //文字色
                        frm.labPeta.ForeColor = ColorTranslator.FromHtml(p.ForeColor);
                    }
                    else
                    {
                        // In feed mode only bold and italic come from the entry. Underline and
                        // strikeout are ignored.
                        frm.Tag = 1;
                        //ラベル等の作成
                        frm.flowLayoutPanelRSS.Visible = true;
                        // Only a non-empty path is checked here. A background path makes the panel
                        // transparent so the form's image shows behind the labels.
                        if (p.BackImage != "")
                        {
                            frm.flowLayoutPanelRSS.BackColor = System.Drawing.Color.Transparent;
                        }
                        //RSS名
                        if (p.RSSTitle == "true")
                        {
                            // The name labRSSTitle is what LoadRSS searches for to fill in the
                            // channel title and link, so the label starts empty.
                            Label labRSSTitle = new Label();
                            labRSSTitle.AutoSize = true;
                            labRSSTitle.Name = "labRSSTitle";
                            labRSSTitle.Margin = new Padding(0);
                            labRSSTitle.UseMnemonic = false;
                            labRSSTitle.ForeColor = ColorTranslator.FromHtml(p.RSSTitleColor);
                            labRSSTitle.Cursor = Cursors.Hand;
                            labRSSTitle.Font = new Font(p.FontName, float.Parse(p.FontSize));
                            if (p.FontBold == "true")
                            {
                                labRSSTitle.Font = new Font(labRSSTitle.Font, FontStyle.Bold);
                            }
                            if (p.FontItalic == "true")
                            {
                                labRSSTitle.Font = new Font(labRSSTitle.Font, labRSSTitle.Font.Style | FontStyle.Italic);
                            }
                            // The title and article labels route double-clicks to the form's
                            // LinkClick and mouse presses to the same labPeta_MouseDown handler
                            // the memo label uses.
                            labRSSTitle.DoubleClick += new EventHandler(frm.LinkClick);
                            // イベントハンドラ（MouseDown）
                            labRSSTitle.MouseDown += new MouseEventHandler(frm.labPeta_MouseDown);
                            frm.flowLayoutPanelRSS.Controls.Add(labRSSTitle);
                        }

                        //記事
                        for (int i = 0; i <= (p.RSSCount -1); i++)
                        {
                            Label labRSSDate = new Label();
                            labRSSDate.Name = "labRSSDate" + i.ToString();
                            labRSSDate.Margin = new Padding(0);
                            labRSSDate.AutoSize = true;
                            // No ForeColor is set for date labels here. LoadRSS sets it to
                            // NewColor or TimeColor depending on the item's age.
                            labRSSDate.Cursor = Cursors.Arrow;
                            labRSSDate.UseMnemonic = false;
                            labRSSDate.Font = new Font(p.FontName, float.Parse(p.FontSize));
                            if (p.FontBold == "true")
                            {
                                labRSSDate.Font = new Font(labRSSDate.Font, FontStyle.Bold);
                            }
                            if (p.FontItalic == "true")
                            {
                                labRSSDate.Font = new Font(labRSSDate.Font, labRSSDate.Font.Style | FontStyle.Italic);
                            }
                            // イベントハンドラ（MouseDown）
                            labRSSDate.MouseDown += new MouseEventHandler(frm.labPeta_MouseDown);

                            Label labRSS = new Label();
                            labRSS.AutoSize = true;
                            labRSS.Name = "labRSS" + i.ToString();
                            labRSS.Margin = new Padding(0);
                            labRSS.UseMnemonic = false;
                            labRSS.Cursor = Cursors.Hand;
                            labRSS.ForeColor = ColorTranslator.FromHtml(p.ForeColor);
                            labRSS.Font = new Font(p.FontName, float.Parse(p.FontSize));
                            if (p.FontBold == "true")
                            {
                                labRSS.Font = new Font(labRSS.Font, FontStyle.Bold);
                            }
                            if (p.FontItalic == "true")
                            {
                                labRSS.Font = new Font(labRSS.Font, labRSS.Font.Style | FontStyle.Italic);
                            }
                            // Article links are always underlined, in addition to any bold or
                            // italic.
                            labRSS.Font = new Font(labRSS.Font, labRSS.Font.Style | FontStyle.Underline);
                            labRSS.DoubleClick += new EventHandler(frm.LinkClick);
                            // イベントハンドラ（MouseDown）
                            labRSS.MouseDown += new MouseEventHandler(frm.labPeta_MouseDown);

                            // The date label is added before its link label, so the flow panel
                            // shows them as pairs in index order.
                            frm.flowLayoutPanelRSS.Controls.Add(labRSSDate);
                            frm.flowLayoutPanelRSS.Controls.Add(labRSS);
                        }
                    }
                    frm.Show();
                    frm.BringToFront();

                    // The saved X, Y, Width and Height are applied only after the window is shown
                    // and brought forward.
                    frm.Bounds = new Rectangle(p.X, p.Y, p.Width, p.Height);
                    return;
                }
            }
        }
    }

    //
    // ルートエレメントにも属性をつける場合はこのように別クラスにする
    //
    [XmlRoot("FENVEZO_Petamemo")]
    public class xmlPetamemos
    {
        /// <summary>
        /// The root element holds two lists: Folders with the note folders, and Petamemos with
        /// every note, plain or feed.
        /// </summary>
        [XmlArray("Folders")]
        [XmlArrayItem("Folder")]
        public List<xmlPetamemoFolders> Folders { get; set; }

        [XmlArray("Petamemos")]
        [XmlArrayItem("Petamemo")]
        public List<xmlPetamemo> Petamemos { get; set; }
    }

    /// <summary>
    /// A folder's name is an attribute. Open is an xs:boolean element, so it must read true, false,
    /// 1 or 0.
    /// </summary>
    public class xmlPetamemoFolders
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlElement("open")]
        public bool Open { get; set; }
    }

    /// <summary>
    /// One note entry. Most flags are kept as strings and compared to "true" by PutPetamemo.
    /// TopMost, positions, sizes and RSSCount are ints that XmlSerializer parses when reading.
    /// </summary>
    public class xmlPetamemo
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlElement("folder")]
        public string Folder { get; set; }

        /// <summary>
        /// Holds the note text when RSSCount is 0, and the feed URL otherwise.
        /// </summary>
        [XmlElement("memo")]
        public string Memo { get; set; }

        /// <summary>
        /// RSS.LoadXMLRSS only schedules feeds whose Desktop value is the string "1".
        /// </summary>
        [XmlElement("desktop")]
        public string Desktop { get; set; }

        [XmlElement("update")]
        public string update { get; set; }

        [XmlElement("fontname")]
        public string FontName { get; set; }

        [XmlElement("fontsize")]
        public string FontSize { get; set; }

        [XmlElement("fontbold")]
        public string FontBold { get; set; }

        [XmlElement("fontitalic")]
        public string FontItalic { get; set; }

        [XmlElement("fontunderline")]
        public string FontUnderline { get; set; }

        [XmlElement("fontstrikeout")]
        public string FontStrikeout { get; set; }

        [XmlElement("backcolor")]
        public string BackColor { get; set; }

        [XmlElement("forecolor")]
        public string ForeColor { get; set; }

        [XmlElement("backimage")]
        public string BackImage { get; set; }

        /// <summary>
        /// Selects the window layer in PutPetamemo's switch: 0, 1 or 2.
        /// </summary>
        [XmlElement("topmost")]
        public int TopMost { get; set; }

        /// <summary>
        /// textX and textY are the text area's offset inside the window, shared by both layouts.
        /// </summary>
        [XmlElement("textx")]
        public int textX { get; set; }

        [XmlElement("texty")]
        public int textY { get; set; }

        [XmlElement("x")]
        public int X { get; set; }

        [XmlElement("y")]
        public int Y { get; set; }

        [XmlElement("width")]
        public int Width { get; set; }

        [XmlElement("height")]
        public int Height { get; set; }

        [XmlElement("rsstitlecolor")]
        public string RSSTitleColor { get; set; }

        [XmlElement("rsstimecolor")]
        public string RSSTimeColor { get; set; }

        [XmlElement("rssnewcolor")]
        public string RSSNewColor { get; set; }

        /// <summary>
        /// 0 marks a plain note. Any other value is the number of article rows and the number of
        /// label pairs created.
        /// </summary>
        [XmlElement("rsscount")]
        public int RSSCount { get; set; }

        /// <summary>
        /// Parsed with int.Parse in RSS.LoadXMLRSS, so it must be integer text whenever RSSCount is
        /// non-zero.
        /// </summary>
        [XmlElement("rsstimespan")]
        public string RSSTimeSpan { get; set; }

        /// <summary>
        /// "true" adds a channel title label in PutPetamemo. RSS.LoadXMLRSS reads the same text
        /// with Convert.ToBoolean.
        /// </summary>
        [XmlElement("rsstitle")]
        public string RSSTitle { get; set; }

        /// <summary>
        /// Parsed as an int that selects one of LoadRSS's four date formats, 0 to 3.
        /// </summary>
        [XmlElement("rsstimeformat")]
        public string RSSTimeFormat { get; set; }
    }
}
