/*
 * Lets the user name a memo or RSS entry, file it in a folder and set how it looks on the desktop,
 * then saves the result to petamemo.xml in the user's Personal folder. The form reads its mode
 * from its Owner, which must be a frmPetamemoList: the owner's panelRSS visibility picks memo or
 * RSS mode, and its text boxes supply the body to store. On Load, the XML is read with
 * XmlSerializer to fill the folder list and, when editing, the stored settings. On Save, LINQ to
 * XML either creates the file, appends a new Petamemo element or rewrites the matching one in
 * place. The hidden labDummy label carries the chosen font between Load, the font dialog and Save.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace FENVEZO
{
	public class frmPetamemoSet : Form
	{
		private string strK;
		/// <summary>
		/// Position and size of the edited entry, read in Load and written back unchanged on
		/// update, so this dialog never moves or resizes an existing entry; they stay 0 when no
		/// entry matched.
		/// </summary>
		private int peX, peY, peW, peH;
		/// <summary>
		/// Text offsets of the edited entry, handled the same way as the position fields.
		/// </summary>
		private int txX, txY;

		private System.ComponentModel.IContainer components;
		private Label labPetaName;
		private TextBox txtName;
		private Label label2;
		private ComboBox cmbFolder;
		private Button btnSave;
		private Button btnCan;
		private CheckBox chkPeta;
		private GroupBox groupBoxPeta;
		private Label label3;
		private ComboBox cmbTopMost;
		private Label label8;
		private Label label7;
		private Label label6;
		private Label label5;
		private TextBox txtBackImage;
		private Button btnBackImage;
		private PictureBox picBackColor;
		private PictureBox picForeColor;
		private FontDialog fontDialogPeta;
		private ColorDialog colorDialogPeta;
		private OpenFileDialog openFileDialogPeta;
		private Label labDummy;
		private Label labRSS3;
		private PictureBox picRSSColor3;
		private PictureBox picRSSColor1;
		private PictureBox picRSSColor2;
		private Label labRSS2;
		private Label labRSS1;
		private ToolTip toolTipPeta;
		private Label labFontName;
		private Button btnFont;
		private Label labFontStlye;
		private Label labFontSize;

		/// <summary>
		/// strKousin is only stored here; Load reads it together with Owner, so the form must be
		/// shown with a frmPetamemoList owner.
		/// </summary>
		public frmPetamemoSet(string strKousin)
		{
			InitializeComponent ();
			strK = strKousin;
		}

		// ---------------------------------------------------------
		// ペタメモセット・フォームロード
		// ---------------------------------------------------------
		private void frmPetamemoSet_Load(object sender, EventArgs e)
		{
			// ペタメモXML読み込み
			string strPetaFile = System.Environment.GetFolderPath( Environment.SpecialFolder.Personal) + @"\FENVEZO\data\petamemo.xml";
			// With no file yet, the folder list stays empty and the user can only type a folder
			// name.
			if (File.Exists (strPetaFile) == true) {
				FileStream fs = new FileStream (strPetaFile, FileMode.Open);
				XmlSerializer serializer = new XmlSerializer (typeof (xmlPetamemos));
				xmlPetamemos petas = (xmlPetamemos)serializer.Deserialize (fs);
				fs.Close ();
				foreach (xmlPetamemoFolders f in petas.Folders) {
					cmbFolder.Items.Add (f.Name);
				}
			}

			// RSS・作成画面の場合modify
			bool blIsRSS = ((frmPetamemoList)Owner).panelRSS.Visible;
			// RSS mode is decided by the owner's panelRSS visibility, the same test btnSave_Click
			// uses.
			if (blIsRSS == false) {
				labPetaName.Text = "ペタメモの名前";
			} else {
				labPetaName.Text = "RSSの名前";
				labRSS1.Visible = true;
				labRSS2.Visible = true;
				labRSS3.Visible = true;
				picRSSColor1.Visible = true;
				picRSSColor2.Visible = true;
				picRSSColor3.Visible = true;
			}

			// Any key other than "@new@" means edit mode; btnSave.Text set here is what
			// btnSave_Click later checks to choose update over create.
			if (strK != "@new@") {
				// 修正
				if (blIsRSS == false) {
					this.Text = "FENVEZO ペタメモ更新";
				} else {
					this.Text = "FENVEZO RSS更新";
				}
				btnSave.Text = "更新";
				// The name comes from the owner's title label and the folder from the key, e.g.
				// strK "Shopping\0Home" gives ["Shopping", "Home"]; the key must contain '\0' or
				// index 1 is out of range.
				txtName.Text = ((frmPetamemoList)Owner).labTitle.Text;
				string[] strK2 = strK.Split ('\0');
				// An empty folder part leaves the combo blank, meaning the entry has no folder.
				if (strK2[1] != "") {
					cmbFolder.Text = strK2[1];
				}

				// 該当ペタメモ取得
				FileStream fs = new FileStream (strPetaFile, FileMode.Open);
				XmlSerializer serializer = new XmlSerializer (typeof (xmlPetamemos));
				xmlPetamemos petamemos = (xmlPetamemos)serializer.Deserialize (fs);
				fs.Close ();

				foreach(xmlPetamemo pm in petamemos.Petamemos){
					// An entry is identified by name plus folder; the first match wins.
					if (pm.Name == txtName.Text && pm.Folder == cmbFolder.Text) {
						// Checking the box raises chkPeta_CheckedChanged, which also sets the
						// expanded height of 456.
						if (pm.Desktop == "1") {
							chkPeta.Checked = true;
							groupBoxPeta.Visible = true;
						} else {
							// 221 is the collapsed height that hides the design group.
							this.Height = 221;
							groupBoxPeta.Visible = false;
						}

						txtBackImage.Text = pm.BackImage;
						// The stored index maps to the three fixed choices in cmbTopMost, so it
						// must be 0 to 2.
						cmbTopMost.SelectedIndex = pm.TopMost;
						// Colors are stored in the HTML form that ColorTranslator.ToHtml writes in
						// Save, such as "#FF8000" or a known color name.
						picBackColor.BackColor = ColorTranslator.FromHtml( pm.BackColor ); 
						picForeColor.BackColor = ColorTranslator.FromHtml (pm.ForeColor);
						// The size is parsed with the current culture, matching Save's ToString.
						// Each style flag is then ORed onto the previous style, so bold plus
						// italic gives Bold | Italic. Flags match only the lowercase string
						// "true", which both save paths write.
						Font pmFont = new Font (pm.FontName, float.Parse (pm.FontSize));
						if (pm.FontBold == "true") {
							pmFont = new Font (pmFont, FontStyle.Bold);
						}
						if (pm.FontItalic == "true") {
							pmFont = new Font (pmFont, pmFont.Style | FontStyle.Italic);
						}
						if (pm.FontUnderline == "true") {
							pmFont = new Font (pmFont, pmFont.Style | FontStyle.Underline);
						}
						if (pm.FontStrikeout == "true") {
							pmFont = new Font (pmFont, pmFont.Style | FontStyle.Strikeout);
						}
						// labDummy, not the dialog, holds the working font that the font button
						// edits and Save writes out.
						labDummy.Font = pmFont;
						labFontName.Text = labDummy.Font.Name;
						labFontSize.Text = labDummy.Font.Size.ToString ();
						labFontStlye.Text = labDummy.Font.Style.ToString ();

						peX = pm.X;
						peY = pm.Y;
						peW = pm.Width;
						peH = pm.Height;
						txX = pm.textX;
						txY = pm.textY;
						// Memo entries stop here; the three RSS colors exist only on RSS entries.
						if (blIsRSS == false) break;	//★これ以降はRSSのみ

						picRSSColor1.BackColor = ColorTranslator.FromHtml (pm.RSSTimeColor);
						picRSSColor2.BackColor = ColorTranslator.FromHtml (pm.RSSTitleColor);
						picRSSColor3.BackColor = ColorTranslator.FromHtml (pm.RSSNewColor);
						break;
					}
				}
			} else {
				// 新規作成
				if (blIsRSS == false) {
					this.Text = "FENVEZO ペタメモ新規作成";
				} else {
					this.Text = "FENVEZO RSS新規作成";
				}
				btnSave.Text = "保存";
				cmbTopMost.SelectedIndex = 0;
				// A new entry starts from the form's own font, not the larger designer font of
				// labDummy.
				labDummy.Font = this.Font;
				labFontName.Text = labDummy.Font.Name;
				labFontSize.Text = labDummy.Font.Size.ToString ();
				labFontStlye.Text = labDummy.Font.Style.ToString ();

				// Collapsed because chkPeta starts unchecked for a new entry.
				this.Height = 221;
				groupBoxPeta.Visible = false;
			}

	    }

		// ---------------------------------------------------------
		// 確定ボタン
		// ---------------------------------------------------------
		private void btnSave_Click(object sender, EventArgs e)
		{
			string RPtype;
			// RPtype feeds the error text and picks the memo or RSS element layout below.
			if (((frmPetamemoList)Owner).panelRSS.Visible == false) {
				RPtype = "ペタメモ";
			} else {
				RPtype = "RSS";
			}
			// Only a blank or whitespace-only name is rejected; any other name is saved untrimmed.
			if (txtName.Text.Trim () == "") {
				MessageBox.Show (@"空白のみの" + RPtype + "名はつけられません。", "FENVEZO", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// A whitespace-only folder becomes "" so it counts as no folder; text with leading
			// spaces plus other characters is kept as typed.
			if (cmbFolder.Text.Trim () == "") {
				cmbFolder.Text = cmbFolder.Text.Trim ();	//フォルダ名先頭にスペースのみ入力ならカラに
			}

			string strPetaFile = System.Environment.GetFolderPath (Environment.SpecialFolder.Personal) + @"\FENVEZO\data\petamemo.xml";
			XDocument xmlDoc;
			XElement XNode;
			string strPeta, strRSSCount;
			System.DateTime dt = System.DateTime.Now;

			// First save: build a skeleton with Folders, holding one open Folder when a folder was
			// given, write it, then reload it to add the Petamemos section.
			if (File.Exists (strPetaFile) == false) {
				// xml無しので作成
				if (cmbFolder.Text == "") {
					xmlDoc = new XDocument (
						new XDeclaration ("1.0", "utf-8", null),
						new XElement ("FENVEZO_Petamemo", new XElement ("Folders"))
					);
				} else {
					xmlDoc = new XDocument (
						new XDeclaration ("1.0", "utf-8", null),
						new XElement ("FENVEZO_Petamemo", new XElement ("Folders",
								new XElement ("Folder",
									new XAttribute ("name", cmbFolder.Text), new XElement ("open", "true")
								)
							)
						)
					);
				}
				xmlDoc.Save (strPetaFile);

				// Petamemosノードに子要素書き込み
				XElement root = XElement.Load (strPetaFile);
				if (RPtype == "ペタメモ") {
					// 通常ペタメモ
					strPeta = ((frmPetamemoList)Owner).txtPeta.Text;
					strRSSCount = "0";
					// Assigning the text to the AutoSize label resizes it for the chosen font; its
					// size plus 20 becomes the stored width and height, e.g. 180x31 gives 200x51.
					labDummy.Text = strPeta;	// 文字列をフォントに合わせて成型
					// The entry starts centred on the primary working area: on a 1920x1040 area, x
					// = 960 - 175 = 785 and y = 520 - 75 = 445. textx and texty start at 1.
					XNode = new XElement (
						new XElement ("Petamemos", new XElement ("Petamemo",
							new XAttribute ("name", txtName.Text), new XElement ("folder", cmbFolder.Text),
							new XElement ("memo", strPeta), new XElement ("desktop", Convert.ToInt32 (chkPeta.Checked)), new XElement ("update", dt.ToString ()),
							new XElement ("fontname", labDummy.Font.Name), new XElement ("fontsize", labDummy.Font.Size), new XElement ("fontbold", labDummy.Font.Bold),
							new XElement ("fontitalic", labDummy.Font.Italic), new XElement ("fontunderline", labDummy.Font.Underline), new XElement ("fontstrikeout",	labDummy.Font.Strikeout),
							new XElement ("backcolor", ColorTranslator.ToHtml (picBackColor.BackColor)), new XElement ("forecolor", ColorTranslator.ToHtml (picForeColor.BackColor)),
							new XElement ("backimage", txtBackImage.Text), new XElement ("topmost", cmbTopMost.SelectedIndex),
							new XElement ("x", Screen.PrimaryScreen.WorkingArea.Width / 2 - 175), new XElement ("y", Screen.PrimaryScreen.WorkingArea.Height / 2 - 75),
							new XElement ("width", labDummy.Width + 20), new XElement ("height", labDummy.Height + 20),
							new XElement ("textx", 1), new XElement ("texty", 1),
							new XElement ("rsscount", strRSSCount)
						)));
				} else {
					// RSS
					strPeta = ((frmPetamemoList)Owner).txtRSS.Text;
					// RSS entries take their count from the owner's numeric box; memos always
					// store "0".
					strRSSCount = ((frmPetamemoList)Owner).numericUpDownRSSCount.Value.ToString ();
					// RSS entries use a fixed 250x370 size, and labDummy is not resized on this
					// path.
					XNode = new XElement (
						new XElement ("Petamemos", new XElement ("Petamemo",
							new XAttribute ("name", txtName.Text), new XElement ("folder", cmbFolder.Text),
							new XElement ("memo", strPeta), new XElement ("desktop", Convert.ToInt32 (chkPeta.Checked)), new XElement ("update", dt.ToString ()),
							new XElement ("fontname", labDummy.Font.Name), new XElement ("fontsize", labDummy.Font.Size), new XElement ("fontbold", labDummy.Font.Bold),
							new XElement ("fontitalic", labDummy.Font.Italic), new XElement ("fontunderline", labDummy.Font.Underline), new XElement ("fontstrikeout",	labDummy.Font.Strikeout),
							new XElement ("backcolor", ColorTranslator.ToHtml (picBackColor.BackColor)), new XElement ("forecolor", ColorTranslator.ToHtml (picForeColor.BackColor)),
							new XElement ("backimage", txtBackImage.Text), new XElement ("topmost", cmbTopMost.SelectedIndex),
							new XElement ("x", Screen.PrimaryScreen.WorkingArea.Width / 2 - 175), new XElement ("y", Screen.PrimaryScreen.WorkingArea.Height / 2 - 75),
							new XElement ("width", "250"), new XElement ("height", "370"),
							new XElement ("textx", 1), new XElement ("texty", 1),
							new XElement ("rsstimecolor", ColorTranslator.ToHtml (picRSSColor1.BackColor)), new XElement ("rsstitlecolor", ColorTranslator.ToHtml (picRSSColor2.BackColor)),
							new XElement ("rssnewcolor", ColorTranslator.ToHtml (picRSSColor3.BackColor)), new XElement ("rsscount", strRSSCount),
							new XElement ("rsstimespan", ((frmPetamemoList)Owner).numericUpDownRSSInterval.Value), new XElement ("rsstitle", ((frmPetamemoList)Owner).chkRSSTitle.Checked.ToString().ToLower()),
							new XElement ("rsstimeformat", ((frmPetamemoList)Owner).cmbRSSTimeFormat.SelectedIndex.ToString())
						)));
				}
				// Petamemos is added as a sibling after Folders under the root element.
				root.Add (XNode);
				root.Save (strPetaFile);

			} else {
				// xml有り
				// 保存先で同名のノードが有るかチェック
				XDocument xElem = XDocument.Load (strPetaFile);
				// Tag serves as a flag: null when no entry with this name and folder exists in the
				// file, "1" when one does.
				this.Tag = null;
				// Assumes a Petamemos section exists and that each Petamemo has a name attribute
				// and a folder element.
				foreach (XElement xElem2 in xElem.Root.Element ("Petamemos").Elements("Petamemo")) {
					XAttribute xElem3 = xElem2.Attribute ("name");
					if ((txtName.Text == xElem3.Value) && (xElem2.Element ("folder").Value == cmbFolder.Text)) {
						this.Tag = "1";
						break;
					}
				}

				if (RPtype == "ペタメモ") {
					strPeta = ((frmPetamemoList)Owner).txtPeta.Text;
					strRSSCount = "0";
				} else {
					strPeta = ((frmPetamemoList)Owner).txtRSS.Text;
					strRSSCount = ((frmPetamemoList)Owner).numericUpDownRSSCount.Value.ToString ();
				}
				// The label is resized on both paths, though only new memo entries use its size.
				labDummy.Text = strPeta;	// 文字列をフォントに合わせて成型
				XElement root = XElement.Load (strPetaFile);
				// "保存" means create and "更新" means update, as set in Load.
				if (btnSave.Text == "保存") {
					// 保存ならば新規作成
					if(this.Tag!=null){
						MessageBox.Show ("保存先に同じ名前のデータが存在しています。", "FENVEZO", MessageBoxButtons.OK, MessageBoxIcon.Error);
						// The dialog stays open, so the user can rename.
						return;
					}
					XElement xPetamemos = root.Element ("Petamemos");
					XElement xmlPeta;
					if (RPtype == "ペタメモ") {
						// Same fields as the first-save memo layout, with textx and texty placed
						// before width and height; readers find elements by name.
						xmlPeta = new XElement (
							new XElement ("Petamemo",
								new XAttribute ("name", txtName.Text), new XElement ("folder", cmbFolder.Text),
								new XElement ("memo", strPeta), new XElement ("desktop", Convert.ToInt32 (chkPeta.Checked)), new XElement ("update", dt.ToString ()),
								new XElement ("fontname", labDummy.Font.Name), new XElement ("fontsize", labDummy.Font.Size), new XElement ("fontbold", labDummy.Font.Bold),
								new XElement ("fontitalic", labDummy.Font.Italic), new XElement ("fontunderline", labDummy.Font.Underline), new XElement ("fontstrikeout", labDummy.Font.Strikeout),
								new XElement ("backcolor", ColorTranslator.ToHtml (picBackColor.BackColor)), new XElement ("forecolor", ColorTranslator.ToHtml (picForeColor.BackColor)),
								new XElement ("backimage", txtBackImage.Text), new XElement ("topmost", cmbTopMost.SelectedIndex),
								new XElement ("x", Screen.PrimaryScreen.WorkingArea.Width / 2 - 175), new XElement ("y", Screen.PrimaryScreen.WorkingArea.Height / 2 - 75),
								new XElement ("textx", 1), new XElement ("texty", 1),
								new XElement ("width", labDummy.Width + 20), new XElement ("height", labDummy.Height + 20),
								new XElement ("rsscount", strRSSCount)
							));
					} else {
						xmlPeta = new XElement (
							new XElement ("Petamemo",
								new XAttribute ("name", txtName.Text), new XElement ("folder", cmbFolder.Text),
								new XElement ("memo", strPeta), new XElement ("desktop", Convert.ToInt32 (chkPeta.Checked)), new XElement ("update", dt.ToString ()),
								new XElement ("fontname", labDummy.Font.Name), new XElement ("fontsize", labDummy.Font.Size), new XElement ("fontbold", labDummy.Font.Bold),
								new XElement ("fontitalic", labDummy.Font.Italic), new XElement ("fontunderline", labDummy.Font.Underline), new XElement ("fontstrikeout", labDummy.Font.Strikeout),
								new XElement ("backcolor", ColorTranslator.ToHtml (picBackColor.BackColor)), new XElement ("forecolor", ColorTranslator.ToHtml (picForeColor.BackColor)),
								new XElement ("backimage", txtBackImage.Text), new XElement ("topmost", cmbTopMost.SelectedIndex),
								new XElement ("x", Screen.PrimaryScreen.WorkingArea.Width / 2 - 175), new XElement ("y", Screen.PrimaryScreen.WorkingArea.Height / 2 - 75),
								new XElement ("width", "250"), new XElement ("height", "370"),
								new XElement ("textx", 1), new XElement ("texty", 1),
								new XElement ("rsstimecolor", ColorTranslator.ToHtml (picRSSColor1.BackColor)), new XElement ("rsstitlecolor", ColorTranslator.ToHtml (picRSSColor2.BackColor)),
								new XElement ("rssnewcolor", ColorTranslator.ToHtml (picRSSColor3.BackColor)), new XElement ("rsscount", strRSSCount),
								new XElement ("rsstimespan", ((frmPetamemoList)Owner).numericUpDownRSSInterval.Value), new XElement ("rsstitle", ((frmPetamemoList)Owner).chkRSSTitle.Checked.ToString().ToLower()),
								new XElement ("rsstimeformat", ((frmPetamemoList)Owner).cmbRSSTimeFormat.SelectedIndex.ToString())
							));
					}
					// Appended to the existing Petamemos section and written immediately.
					xPetamemos.Add (xmlPeta);
					root.Save (strPetaFile);
				} else {
					//更新ならば上書き保存
					string[] strKOLD = strK.Split ('\0');	// 修正元情報は'\0'バラし
					if (this.Tag != null) {
						// A match on the unchanged key is the entry itself. Answering No returns and
						// the dialog stays open.
						if ((txtName.Text == strKOLD[0]) && (cmbFolder.Text == strKOLD[1])) {
							if (MessageBox.Show ("内容を上書きしますか？", "FENVEZO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
						} else {
							// Renaming or moving onto another entry's key is refused.
							MessageBox.Show ("保存先に同じ名前のデータが存在しています。", "FENVEZO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}
					}

					// Rewrites the child elements of the entry matched by the original key. All
					// listed elements must already exist, except textx and texty, which are added
					// with "1" when absent.
					foreach (XElement xNode in root.Element ("Petamemos").Elements("Petamemo")) {
						XAttribute xOldP = xNode.Attribute ("name");
						if ((strKOLD[0] == xOldP.Value) && (xNode.Element ("folder").Value == strKOLD[1])) {
							// 変更元ペタメモのみ
							xNode.Attribute ("name").Value = txtName.Text;
							xNode.Element ("folder").Value = cmbFolder.Text;
							xNode.Element ("memo").Value = strPeta;
							// Writes "0" or "1", matching Load's test for "1".
							xNode.Element ("desktop").Value = Convert.ToInt32 (chkPeta.Checked).ToString ().ToLower ();
							xNode.Element ("update").Value = dt.ToString ();
							xNode.Element ("fontname").Value = labDummy.Font.Name;
							xNode.Element ("fontsize").Value = labDummy.Font.Size.ToString ().ToLower ();
							xNode.Element ("fontbold").Value = labDummy.Font.Bold.ToString ().ToLower ();
							xNode.Element ("fontitalic").Value = labDummy.Font.Italic.ToString ().ToLower ();
							xNode.Element ("fontunderline").Value = labDummy.Font.Underline.ToString ().ToLower ();
							xNode.Element ("fontstrikeout").Value = labDummy.Font.Strikeout.ToString ().ToLower ();
							xNode.Element ("backcolor").Value = ColorTranslator.ToHtml (picBackColor.BackColor);
							xNode.Element ("forecolor").Value = ColorTranslator.ToHtml (picForeColor.BackColor);
							xNode.Element ("backimage").Value = txtBackImage.Text;
							xNode.Element ("topmost").Value = cmbTopMost.SelectedIndex.ToString ();
							// Position and size come from the values Load read, not from the
							// current form.
							xNode.Element ("x").Value = peX.ToString ();
							xNode.Element ("y").Value = peY.ToString ();
							xNode.Element ("width").Value = peW.ToString ();
							xNode.Element ("height").Value = peH.ToString ();
							if (xNode.Element ("textx") == null) {
								XElement xn = new XElement ("textx", "1");
								xNode.Add (xn);
							} else {
								xNode.Element ("textx").Value = txX.ToString ();
							}
							if (xNode.Element ("texty") == null) {
								XElement xn = new XElement ("texty", "1");
								xNode.Add (xn);
							} else {
								xNode.Element ("texty").Value = txY.ToString ();
							}

							if (RPtype == "RSS") {
								xNode.Element ("rsstimecolor").Value = ColorTranslator.ToHtml (picRSSColor1.BackColor);
								xNode.Element ("rsstitlecolor").Value = ColorTranslator.ToHtml (picRSSColor2.BackColor);
								xNode.Element ("rssnewcolor").Value = ColorTranslator.ToHtml (picRSSColor3.BackColor);
							}
							// Written for both modes, so memo entries keep "0".
							xNode.Element ("rsscount").Value = strRSSCount;
							if (RPtype == "RSS") {
								xNode.Element ("rsstimespan").Value = ((frmPetamemoList)Owner).numericUpDownRSSInterval.Value.ToString ();
								xNode.Element ("rsstitle").Value = ((frmPetamemoList)Owner).chkRSSTitle.Checked.ToString ().ToLower ();
								xNode.Element ("rsstimeformat").Value = ((frmPetamemoList)Owner).cmbRSSTimeFormat.SelectedIndex.ToString ();
							}
							// Saves and stops at the first match; if no entry matches the original
							// key, nothing is written.
							root.Save (strPetaFile);
							break;
						}
					}
				}

				// 新規フォルダ作成
				if (cmbFolder.Text != "") {
					bool blFolderExists = false;
					for (int i = 0; i <= cmbFolder.Items.Count - 1; i++) {
						if ((string)cmbFolder.Items[i] == cmbFolder.Text) {
							blFolderExists = true;
							break;
						}
					}
					if (blFolderExists == false) {
						// 当該フォルダ無し
						root = XElement.Load (strPetaFile);
						XElement xNode2 = root.Element ("Folders");
						XElement xNewFolder = new XElement ("Folder",
							                  new XAttribute ("name", cmbFolder.Text), new XElement ("open", "true")
						                  );
						xNode2.Add (xNewFolder);
						root.Save (strPetaFile);
					}
				}
			}

			// 以下共通
			((frmPetamemoList)Owner).txtPeta.Tag = txtName.Text + '\0' + cmbFolder.Text;
			// For RSS entries, LoadXMLRSS is called on a new RSS object after the file has been
			// written.
			if (RPtype == "RSS") {
				RSS RSSclass = new RSS ();
				RSSclass.LoadXMLRSS ();
			}
			
			// デスクトップチェックボックスありならば
			if (chkPeta.Checked) {
				Petamemo pmm = new Petamemo ();
				pmm.PutPetamemo (txtName.Text, cmbFolder.Text);
			}

			// Setting DialogResult closes the modal dialog with OK; every early return above
			// leaves the dialog open.
			DialogResult = DialogResult.OK;

		}

		// ---------------------------------------------------------
		// デスクトップチェックボックス
		// ---------------------------------------------------------
		private void chkPeta_CheckedChanged(object sender, EventArgs e)
		{
			// Switches between the expanded height of 456 and the collapsed height of 221; Load
			// also triggers this when it checks the box.
			if (chkPeta.Checked) {
				this.Height = 456;
				groupBoxPeta.Visible = true;
			} else {
				this.Height = 221;
				groupBoxPeta.Visible = false;
			}
		}

		// ---------------------------------------------------------
		// 色見本クリック
		// ---------------------------------------------------------
		private void picColor_Click(object sender, EventArgs e)
		{
			// Shared by all five color swatches: the sender's own color seeds the dialog, and
			// Cancel leaves it unchanged.
			colorDialogPeta.Color = ((PictureBox)sender).BackColor;
			if (colorDialogPeta.ShowDialog() == DialogResult.OK) {
				((PictureBox)sender).BackColor = colorDialogPeta.Color;		
			}
		}

		// ---------------------------------------------------------
		// 背景イメージボタン
		// ---------------------------------------------------------
		private void btnBackImage_Click(object sender, EventArgs e)
		{
			// Clearing FileName keeps the designer default "openFileDialog1" out of the dialog;
			// the chosen path is stored as it is.
			openFileDialogPeta.FileName = "";
			openFileDialogPeta.Title = "ペタメモの背景にする画像ファイルを選択してください";
			openFileDialogPeta.Filter = "画像ファイル (*.bmp, *.jpg, *.gif, *.png)|*.bmp;*.jpg;*.gif;*.png";
			if (openFileDialogPeta.ShowDialog () == DialogResult.OK) {
				 txtBackImage.Text = openFileDialogPeta.FileName;
			}
		}

		// ---------------------------------------------------------
		// フォントボタン
		// ---------------------------------------------------------
		private void btnFont_Click(object sender, EventArgs e)
		{
			// The dialog starts from the working font in labDummy.
			fontDialogPeta.Font = labDummy.Font;
			fontDialogPeta.AllowVerticalFonts = true;
			fontDialogPeta.FontMustExist = true;
			// picRSSColor1 is visible only in RSS mode, so RSS entries are offered no effects such
			// as underline or strikeout.
			if (picRSSColor1.Visible==false){
				fontDialogPeta.ShowEffects = true;
			} else {
				fontDialogPeta.ShowEffects = false;
			}
			// Any result other than Cancel is taken as acceptance, and the new font is copied into
			// labDummy and shown in the three labels.
			if (fontDialogPeta.ShowDialog () != DialogResult.Cancel){
				labDummy.Font = fontDialogPeta.Font;
				labFontName.Text = fontDialogPeta.Font.Name;
				labFontSize.Text = fontDialogPeta.Font.Size.ToString ();
				labFontStlye.Text = fontDialogPeta.Font.Style.ToString ();
				
			}
		}

		#region アプリケーションが生成したコード
		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes designer components, which include the tooltip, only on explicit disposal.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPetamemoSet));
			this.labPetaName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbFolder = new System.Windows.Forms.ComboBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCan = new System.Windows.Forms.Button();
			this.chkPeta = new System.Windows.Forms.CheckBox();
			this.groupBoxPeta = new System.Windows.Forms.GroupBox();
			this.labRSS3 = new System.Windows.Forms.Label();
			this.picRSSColor3 = new System.Windows.Forms.PictureBox();
			this.picRSSColor1 = new System.Windows.Forms.PictureBox();
			this.picRSSColor2 = new System.Windows.Forms.PictureBox();
			this.labRSS2 = new System.Windows.Forms.Label();
			this.labRSS1 = new System.Windows.Forms.Label();
			this.picBackColor = new System.Windows.Forms.PictureBox();
			this.picForeColor = new System.Windows.Forms.PictureBox();
			this.btnBackImage = new System.Windows.Forms.Button();
			this.txtBackImage = new System.Windows.Forms.TextBox();
			this.cmbTopMost = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.fontDialogPeta = new System.Windows.Forms.FontDialog();
			this.colorDialogPeta = new System.Windows.Forms.ColorDialog();
			this.openFileDialogPeta = new System.Windows.Forms.OpenFileDialog();
			this.labDummy = new System.Windows.Forms.Label();
			this.toolTipPeta = new System.Windows.Forms.ToolTip(this.components);
			this.btnFont = new System.Windows.Forms.Button();
			this.labFontName = new System.Windows.Forms.Label();
			this.labFontSize = new System.Windows.Forms.Label();
			this.labFontStlye = new System.Windows.Forms.Label();
			this.groupBoxPeta.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picRSSColor3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picRSSColor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picRSSColor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBackColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picForeColor)).BeginInit();
			this.SuspendLayout();
			// 
			// labPetaName
			// 
			this.labPetaName.AutoSize = true;
			this.labPetaName.Location = new System.Drawing.Point(12, 9);
			this.labPetaName.Name = "labPetaName";
			this.labPetaName.Size = new System.Drawing.Size(92, 18);
			this.labPetaName.TabIndex = 0;
			this.labPetaName.Text = "ペタメモの名前";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(16, 29);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(278, 25);
			this.txtName.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 60);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 18);
			this.label2.TabIndex = 2;
			this.label2.Text = "フォルダ";
			// 
			// cmbFolder
			// 
			this.cmbFolder.FormattingEnabled = true;
			this.cmbFolder.Location = new System.Drawing.Point(16, 80);
			this.cmbFolder.Name = "cmbFolder";
			this.cmbFolder.Size = new System.Drawing.Size(278, 26);
			this.cmbFolder.TabIndex = 1;
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Location = new System.Drawing.Point(215, 381);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(79, 27);
			this.btnSave.TabIndex = 8;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCan
			// 
			this.btnCan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCan.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCan.Location = new System.Drawing.Point(130, 381);
			this.btnCan.Name = "btnCan";
			this.btnCan.Size = new System.Drawing.Size(79, 27);
			this.btnCan.TabIndex = 7;
			this.btnCan.Text = "キャンセル";
			this.btnCan.UseVisualStyleBackColor = true;
			// 
			// chkPeta
			// 
			this.chkPeta.AutoSize = true;
			this.chkPeta.Location = new System.Drawing.Point(16, 122);
			this.chkPeta.Name = "chkPeta";
			this.chkPeta.Size = new System.Drawing.Size(147, 22);
			this.chkPeta.TabIndex = 2;
			this.chkPeta.Text = "デスクトップ上に貼る";
			this.chkPeta.UseVisualStyleBackColor = true;
			this.chkPeta.CheckedChanged += new System.EventHandler(this.chkPeta_CheckedChanged);
			// 
			// groupBoxPeta
			// 
			this.groupBoxPeta.Controls.Add(this.labFontStlye);
			this.groupBoxPeta.Controls.Add(this.labFontSize);
			this.groupBoxPeta.Controls.Add(this.labFontName);
			this.groupBoxPeta.Controls.Add(this.btnFont);
			this.groupBoxPeta.Controls.Add(this.labRSS3);
			this.groupBoxPeta.Controls.Add(this.picRSSColor3);
			this.groupBoxPeta.Controls.Add(this.picRSSColor1);
			this.groupBoxPeta.Controls.Add(this.picRSSColor2);
			this.groupBoxPeta.Controls.Add(this.labRSS2);
			this.groupBoxPeta.Controls.Add(this.labRSS1);
			this.groupBoxPeta.Controls.Add(this.picBackColor);
			this.groupBoxPeta.Controls.Add(this.picForeColor);
			this.groupBoxPeta.Controls.Add(this.btnBackImage);
			this.groupBoxPeta.Controls.Add(this.txtBackImage);
			this.groupBoxPeta.Controls.Add(this.cmbTopMost);
			this.groupBoxPeta.Controls.Add(this.label8);
			this.groupBoxPeta.Controls.Add(this.label7);
			this.groupBoxPeta.Controls.Add(this.label6);
			this.groupBoxPeta.Controls.Add(this.label3);
			this.groupBoxPeta.Controls.Add(this.label5);
			this.groupBoxPeta.Location = new System.Drawing.Point(16, 159);
			this.groupBoxPeta.Name = "groupBoxPeta";
			this.groupBoxPeta.Size = new System.Drawing.Size(276, 215);
			this.groupBoxPeta.TabIndex = 7;
			this.groupBoxPeta.TabStop = false;
			this.groupBoxPeta.Text = "デザイン指定";
			// 
			// labRSS3
			// 
			this.labRSS3.AutoSize = true;
			this.labRSS3.Location = new System.Drawing.Point(107, 105);
			this.labRSS3.Name = "labRSS3";
			this.labRSS3.Size = new System.Drawing.Size(44, 18);
			this.labRSS3.TabIndex = 36;
			this.labRSS3.Text = "新規色";
			this.toolTipPeta.SetToolTip(this.labRSS3, "更新30分以内のタイトル時刻の色");
			this.labRSS3.Visible = false;
			// 
			// picRSSColor3
			// 
			this.picRSSColor3.BackColor = System.Drawing.Color.Crimson;
			this.picRSSColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picRSSColor3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picRSSColor3.Location = new System.Drawing.Point(153, 100);
			this.picRSSColor3.Name = "picRSSColor3";
			this.picRSSColor3.Size = new System.Drawing.Size(29, 30);
			this.picRSSColor3.TabIndex = 35;
			this.picRSSColor3.TabStop = false;
			this.picRSSColor3.Tag = "0";
			this.toolTipPeta.SetToolTip(this.picRSSColor3, "更新30分以内のタイトル時刻の色");
			this.picRSSColor3.Visible = false;
			this.picRSSColor3.Click += new System.EventHandler(this.picColor_Click);
			// 
			// picRSSColor1
			// 
			this.picRSSColor1.BackColor = System.Drawing.Color.DimGray;
			this.picRSSColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picRSSColor1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picRSSColor1.Location = new System.Drawing.Point(153, 64);
			this.picRSSColor1.Name = "picRSSColor1";
			this.picRSSColor1.Size = new System.Drawing.Size(29, 30);
			this.picRSSColor1.TabIndex = 32;
			this.picRSSColor1.TabStop = false;
			this.picRSSColor1.Tag = "0";
			this.picRSSColor1.Visible = false;
			this.picRSSColor1.Click += new System.EventHandler(this.picColor_Click);
			// 
			// picRSSColor2
			// 
			this.picRSSColor2.BackColor = System.Drawing.Color.Black;
			this.picRSSColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picRSSColor2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picRSSColor2.Location = new System.Drawing.Point(233, 64);
			this.picRSSColor2.Name = "picRSSColor2";
			this.picRSSColor2.Size = new System.Drawing.Size(29, 30);
			this.picRSSColor2.TabIndex = 34;
			this.picRSSColor2.TabStop = false;
			this.picRSSColor2.Tag = "0";
			this.picRSSColor2.Visible = false;
			this.picRSSColor2.Click += new System.EventHandler(this.picColor_Click);
			// 
			// labRSS2
			// 
			this.labRSS2.AutoSize = true;
			this.labRSS2.Location = new System.Drawing.Point(188, 70);
			this.labRSS2.Name = "labRSS2";
			this.labRSS2.Size = new System.Drawing.Size(44, 18);
			this.labRSS2.TabIndex = 33;
			this.labRSS2.Text = "ﾀｲﾄﾙ色";
			this.labRSS2.Visible = false;
			// 
			// labRSS1
			// 
			this.labRSS1.AutoSize = true;
			this.labRSS1.Location = new System.Drawing.Point(107, 70);
			this.labRSS1.Name = "labRSS1";
			this.labRSS1.Size = new System.Drawing.Size(44, 18);
			this.labRSS1.TabIndex = 31;
			this.labRSS1.Text = "時刻色";
			this.labRSS1.Visible = false;
			// 
			// picBackColor
			// 
			this.picBackColor.BackColor = System.Drawing.Color.Cornsilk;
			this.picBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picBackColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picBackColor.Location = new System.Drawing.Point(74, 100);
			this.picBackColor.Name = "picBackColor";
			this.picBackColor.Size = new System.Drawing.Size(29, 30);
			this.picBackColor.TabIndex = 30;
			this.picBackColor.TabStop = false;
			this.picBackColor.Tag = "0";
			this.picBackColor.Click += new System.EventHandler(this.picColor_Click);
			// 
			// picForeColor
			// 
			this.picForeColor.BackColor = System.Drawing.Color.Black;
			this.picForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picForeColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picForeColor.Location = new System.Drawing.Point(74, 64);
			this.picForeColor.Name = "picForeColor";
			this.picForeColor.Size = new System.Drawing.Size(29, 30);
			this.picForeColor.TabIndex = 29;
			this.picForeColor.TabStop = false;
			this.picForeColor.Tag = "0";
			this.picForeColor.Click += new System.EventHandler(this.picColor_Click);
			// 
			// btnBackImage
			// 
			this.btnBackImage.Location = new System.Drawing.Point(242, 140);
			this.btnBackImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnBackImage.Name = "btnBackImage";
			this.btnBackImage.Size = new System.Drawing.Size(28, 25);
			this.btnBackImage.TabIndex = 6;
			this.btnBackImage.Text = "...";
			this.btnBackImage.UseVisualStyleBackColor = true;
			this.btnBackImage.Click += new System.EventHandler(this.btnBackImage_Click);
			// 
			// txtBackImage
			// 
			this.txtBackImage.Location = new System.Drawing.Point(74, 140);
			this.txtBackImage.Name = "txtBackImage";
			this.txtBackImage.Size = new System.Drawing.Size(162, 25);
			this.txtBackImage.TabIndex = 5;
			// 
			// cmbTopMost
			// 
			this.cmbTopMost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTopMost.FormattingEnabled = true;
			this.cmbTopMost.Items.AddRange(new object[] {
            "指定しない",
            "常に最前面に表示",
            "常に最背面に表示"});
			this.cmbTopMost.Location = new System.Drawing.Point(74, 172);
			this.cmbTopMost.Name = "cmbTopMost";
			this.cmbTopMost.Size = new System.Drawing.Size(196, 26);
			this.cmbTopMost.TabIndex = 3;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(24, 70);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(44, 18);
			this.label8.TabIndex = 5;
			this.label8.Text = "文字色";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(24, 105);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(44, 18);
			this.label7.TabIndex = 4;
			this.label7.Text = "背景色";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 29);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 18);
			this.label6.TabIndex = 3;
			this.label6.Text = "フォント";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 175);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 18);
			this.label3.TabIndex = 0;
			this.label3.Text = "表示方法";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 143);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 18);
			this.label5.TabIndex = 2;
			this.label5.Text = "背景画像";
			// 
			// openFileDialogPeta
			// 
			this.openFileDialogPeta.FileName = "openFileDialog1";
			// 
			// labDummy
			// 
			this.labDummy.AutoSize = true;
			this.labDummy.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labDummy.Location = new System.Drawing.Point(-6, 381);
			this.labDummy.Name = "labDummy";
			this.labDummy.Size = new System.Drawing.Size(125, 31);
			this.labDummy.TabIndex = 31;
			this.labDummy.Text = "labDummy";
			this.labDummy.Visible = false;
			// 
			// toolTipPeta
			// 
			this.toolTipPeta.IsBalloon = true;
			// 
			// btnFont
			// 
			this.btnFont.Image = ((System.Drawing.Image)(resources.GetObject("btnFont.Image")));
			this.btnFont.Location = new System.Drawing.Point(74, 28);
			this.btnFont.Name = "btnFont";
			this.btnFont.Size = new System.Drawing.Size(22, 20);
			this.btnFont.TabIndex = 37;
			this.btnFont.UseVisualStyleBackColor = true;
			this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
			// 
			// labFontName
			// 
			this.labFontName.BackColor = System.Drawing.Color.WhiteSmoke;
			this.labFontName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labFontName.Location = new System.Drawing.Point(102, 17);
			this.labFontName.Name = "labFontName";
			this.labFontName.Size = new System.Drawing.Size(160, 20);
			this.labFontName.TabIndex = 38;
			// 
			// labFontSize
			// 
			this.labFontSize.BackColor = System.Drawing.Color.WhiteSmoke;
			this.labFontSize.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labFontSize.Location = new System.Drawing.Point(102, 39);
			this.labFontSize.Name = "labFontSize";
			this.labFontSize.Size = new System.Drawing.Size(34, 20);
			this.labFontSize.TabIndex = 39;
			this.labFontSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labFontStlye
			// 
			this.labFontStlye.BackColor = System.Drawing.Color.WhiteSmoke;
			this.labFontStlye.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labFontStlye.Location = new System.Drawing.Point(142, 39);
			this.labFontStlye.Name = "labFontStlye";
			this.labFontStlye.Size = new System.Drawing.Size(120, 20);
			this.labFontStlye.TabIndex = 40;
			// 
			// frmPetamemoSet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(304, 417);
			this.Controls.Add(this.labDummy);
			this.Controls.Add(this.groupBoxPeta);
			this.Controls.Add(this.chkPeta);
			this.Controls.Add(this.btnCan);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.cmbFolder);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.labPetaName);
			this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPetamemoSet";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.frmPetamemoSet_Load);
			this.groupBoxPeta.ResumeLayout(false);
			this.groupBoxPeta.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picRSSColor3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picRSSColor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picRSSColor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBackColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picForeColor)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
