/*
 * Shows the stored memos and RSS entries from petamemo.xml as a tree, and lets the user view,
 * write, rename and delete them. DrawTreeView rebuilds the tree from the file. Each node's
 * ImageIndex marks its kind: 0 is the new-entry node, 1 and 2 are memos, 3 and 4 are closed and
 * open folders, and 5 and 6 are RSS entries. NodeClick loads the chosen entry into the right pane,
 * btnSave_Click hands saving to frmPetamemoSet, and the label-edit and delete handlers rewrite the
 * XML in place. The form tracks unsaved work with a "1" string in txtPeta.Tag and txtRSS.Tag, and
 * ignores expand events while the tree is being cleared by setting treeViewPeta.Tag to "draw".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace FENVEZO
{
    public partial class frmPetamemoList : Form
    {
        // リッチテキストの機能追加防止用
        const uint IMF_DUALFONT = 0x80;
        /// <summary>
        /// EM_SETLANGOPTIONS and EM_GETLANGOPTIONS are the rich edit messages at WM_USER + 120 and
        /// WM_USER + 121, so 0x478 and 0x479.
        /// </summary>
        const uint WM_USER = 0x400;
        const uint EM_SETLANGOPTIONS = (WM_USER + 120);
        const uint EM_GETLANGOPTIONS = (WM_USER + 121);
        
        /// <summary>
        /// Raw SendMessage import, so NoRichTextChange can read and write the rich edit control's
        /// language options, which RichTextBox does not expose as a property.
        /// </summary>
        [DllImport("USER32.dll")]
        static extern uint SendMessage(
            IntPtr hWnd, uint msg, uint wParam, uint lParam);
        
        public frmPetamemoList()
        {
            InitializeComponent();
        }

        private void frmPetamemoList_Load(object sender, EventArgs e)
        {
            // This needs the control's window handle, so it runs in Load, when the handle is
            // available.
            NoRichTextChange(txtPeta);

            this.Location = Properties.Settings.Default.PetaWindowPos;
            this.Size = Properties.Settings.Default.PetaWindowSize;

            // Lays out the right pane from Panel2's current width. The save button sits flush
            // right, the search button sits 2 pixels to its left, and the divider line keeps a 15
            // pixel margin on each side.
            txtPeta.Width = this.splitContainerPeta.Panel2.Width - 5;
            txtPeta.Left = 5;
            this.btnSave.Left = this.splitContainerPeta.Panel2.Width - this.btnSave.Width;
            this.labLine.Left = 15;
            this.labLine.Width = this.splitContainerPeta.Panel2.Width - 30;
            panelRSS.Left = 0;

            btnSearch.Left = btnSave.Left - btnSearch.Width -2;

            try
            {
                // SplitContainer throws when the stored distance does not fit the current size, so
                // a bad saved value is dropped and the default split is kept.
                this.splitContainerPeta.SplitterDistance = Properties.Settings.Default.PetaSplitterDistance;
            }
            catch
            {
                // 無視
            }
            // The same stored font goes to the editor and the font dialog, so the dialog opens
            // with the font that is in use.
            this.txtPeta.Font = this.fontDialogPeta.Font = Properties.Settings.Default.PetaEditFont;

            // Index 1 is the second entry of the time format list, the same default that
            // radioButtonPeta2_CheckedChanged applies.
            this.cmbRSSTimeFormat.SelectedIndex = 1;

            DrawTreeView();
            // Setting SelectedNode only highlights "@new@". It does not raise NodeMouseClick, so
            // NodeClick does not run here.
            this.treeViewPeta.SelectedNode = this.treeViewPeta.Nodes["@new@"];
            this.ActiveControl = this.txtPeta;
        }

        private void frmPetamemoList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt is skipped when the form's own Tag is "end". Only the memo text flag is
            // checked here, not the RSS address flag.
            if ((string)this.txtPeta.Tag == "1" && (string)this.Tag != "end")
            {
                // タグに"1"が入っていたら、右のテキストで作成中のペタメモがある
                if (MessageBox.Show("表示されているペタメモの内容は保存されていませんがよろしいですか？", "FENVEZO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;    // フォームを閉じない
                    return;
                }
            }

            // Window position, size and splitter distance are written only when closing goes
            // ahead, because the cancel path has already returned.
            Properties.Settings.Default.PetaWindowPos = this.Location;
            Properties.Settings.Default.PetaWindowSize = this.Size;
            Properties.Settings.Default.PetaSplitterDistance = this.splitContainerPeta.SplitterDistance;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Clears the IMF_DUALFONT bit and keeps every other language option. For example, options
        /// of 0x81 become 0x01. This keeps the control from switching fonts on its own for Asian
        /// and Latin text.
        /// </summary>
        private void NoRichTextChange(RichTextBox RichTextBoxCtrl)
        {
            // リッチテキストボックスフォント変更防止
            uint LP;
            LP = SendMessage(RichTextBoxCtrl.Handle, EM_GETLANGOPTIONS, 0, 0);
            LP &= ~IMF_DUALFONT;
            SendMessage(RichTextBoxCtrl.Handle, EM_SETLANGOPTIONS, 0, LP);
        }

        private void treeViewPeta_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // The closed folder icon (3) becomes the open icon (4) before the node opens. Memo and
            // RSS nodes have no children, so only folders reach this handler.
            if (e.Node.ImageIndex == 3)
            {
                e.Node.ImageIndex = 4;
                e.Node.SelectedImageIndex = 4;
            }
            // IsExpanded is still false before expansion, so this writes the old state. The
            // AfterExpand call that follows writes the final "true".
            SaveNodeExpand(e.Node.Text, e.Node.IsExpanded);
        }
        private void treeViewPeta_AfterExpand(object sender, TreeViewEventArgs e)
        {
            SaveNodeExpand(e.Node.Text, e.Node.IsExpanded);
        }
        private void treeViewPeta_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // Swaps the open folder icon back to the closed one.
            if (e.Node.ImageIndex == 4)
            {
                e.Node.ImageIndex = 3;
                e.Node.SelectedImageIndex = 3;
            }
            SaveNodeExpand(e.Node.Text, e.Node.IsExpanded);
        }

        /// <summary>
        /// Records a folder's open state in the "open" child of its Folder element, matched by the
        /// folder's display name. Only the first match is changed.
        /// </summary>
        private void SaveNodeExpand(string strN, bool boolEx)
        {
            // While DrawTreeView rebuilds the tree, the stored open/closed state is kept.
            if ((string)treeViewPeta.Tag == "draw") return;
            // Every handler in this form builds the same data file path under the user's Documents
            // folder.
            string MyFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\petamemo.xml";

            try
            {
                XDocument xdoc = XDocument.Load(MyFilePath);
                foreach (XElement i in xdoc.Root.Element("Folders").Elements("Folder"))
                {
                    XAttribute xatt = i.Attribute("name");
                    if (strN == xatt.Value)
                    {
                        // bool.ToString gives "True" or "False", so it is lowered to "true" or
                        // "false" before storing.
                        i.Element("open").Value = boolEx.ToString().ToLower();
                        xdoc.Save(MyFilePath);
                        break;
                    }
                }
            }
            catch (IOException)
            {
                // ペタメモ使用中のエラーを握りつぶす
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // panelRSS is visible in RSS mode. Each mode checks its own input before the save
            // dialog opens.
            if (panelRSS.Visible == false)
            {
                if (txtPeta.Text == "")
                {
                    MessageBox.Show("何も書かれていません。", "FENVEZO ペタメモ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else
            {
                if (txtRSS.Text == "")
                {
                    MessageBox.Show("RSSのアドレスが書かれていません。", "FENVEZO ペタメモ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                try
                {
                    // Loading the address as XML fetches and parses it. Any failure, whether
                    // network, format or empty response, is reported as an invalid address.
                    XElement.Load(@txtRSS.Text);
                }
                catch
                {
                    MessageBox.Show("有効なRSSのアドレスではありません。", "FENVEZO ペタメモ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            // labTitle.Tag holds the current node key ("@new@" or name + NUL + folder), so the
            // dialog knows whether it is creating or overwriting an entry.
            frmPetamemoSet fpe = new frmPetamemoSet((string)labTitle.Tag);

            if (fpe.ShowDialog(this) == DialogResult.OK)
            {
                DrawTreeView();

                string tag = (string)txtPeta.Tag;
                // After an OK result this code needs txtPeta.Tag to hold the saved entry's key as
                // name + NUL + folder. Index 1 is the folder, and it is empty for entries at the
                // root.
                string[] title = tag.Split('\x00');

                if (title[1] == "")
                {
                    treeViewPeta.SelectedNode = treeViewPeta.Nodes[tag];
                }
                else
                {
                    // Entries inside a folder are children of the "@fdr@" + folder node, so they
                    // must be looked up there and not among the root nodes.
                    treeViewPeta.SelectedNode = treeViewPeta.Nodes["@fdr@" + title[1]].Nodes[tag];
                }
                treeViewPeta.Focus();
                // The flags are cleared before NodeClick so reloading the saved entry does not
                // raise the unsaved-changes prompt.
                txtPeta.Tag = txtRSS.Tag = null;
                NodeClick(treeViewPeta.SelectedNode);
            }
            fpe.Dispose();
        }

        private void treeViewPeta_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            NodeClick(e.Node);
        }
        /// <summary>
        /// Public so other code can select an entry programmatically. Folder nodes (3, 4) match no
        /// case, and only have their flags cleared.
        /// </summary>
        public void NodeClick(TreeNode tNode)
        {
            if ((string)txtPeta.Tag == "1" || (string)txtRSS.Tag == "1")
            {
                // タグに"1"が入っていたら、右のテキストで編集中のペタメモがある
                if (MessageBox.Show("表示されている内容は保存されていませんがよろしいですか？", "FENVEZO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            int index = tNode.ImageIndex;
            string MyFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\petamemo.xml";


            switch (index)
            {
                // Checking radio 2 and then radio 1 runs both CheckedChanged handlers. This resets
                // the RSS fields to their defaults and then leaves memo mode showing with an empty
                // text box.
                case 0: // 一番上のノードを選択
                    labTitle.Visible = true;
                    labTitle.Text = tNode.Text;
                    labTitle.Tag = tNode.Name;
                    radioButtonPeta1.Visible = true;
                    radioButtonPeta2.Visible = true;
                    radioButtonPeta1.Checked = true;
                    labPetamemoDate.Text = "";
                    txtPeta.Text = "";
                    radioButtonPeta2.Checked = true;
                    radioButtonPeta1.Checked = true;
                    break;
                case 1:
                case 2:
                case 5:
                case 6:
                    // XMLからペタメモを引っ張ってくる
                    labTitle.Visible = true;
                    labTitle.Text = tNode.Text;
                    labTitle.Tag = tNode.Name;
                    // Checking radio 1 runs its handler, which shows txtPeta. The RSS branch below
                    // hides txtPeta again when the entry is a feed.
                    radioButtonPeta1.Checked = true;
                    radioButtonPeta1.Visible = false;
                    radioButtonPeta2.Visible = false;

                    FileStream iFS = new FileStream(MyFilePath, FileMode.Open);
                    XmlSerializer iXmlSerializer = new XmlSerializer(typeof(xmlPetamemos));
                    // The whole file is deserialized each time. The entry is found by rebuilding
                    // the node key from its Name and Folder.
                    xmlPetamemos iPetaData = (xmlPetamemos)iXmlSerializer.Deserialize(iFS);

                    foreach (xmlPetamemo x in iPetaData.Petamemos)
                    {
                        if (tNode.Name == x.Name + '\x00' + x.Folder)
                        {
                            // ペタメモ
                            if (x.RSSCount == 0)
                            {
                                // XML reading leaves lines ending in "\n" only, so these are
                                // widened back to "\r\n" for the editor. For example, "a\nb"
                                // becomes "a\r\nb".
                                string mtext = x.Memo.Replace("\n", "\r\n");
                                txtPeta.Text = mtext;
                                panelRSS.Visible = false;
                                txtPeta.Visible = true;
                            }
                            else
                            {  // RSS
                                txtRSS.Text = x.Memo;
                                numericUpDownRSSCount.Value = x.RSSCount;
                                // RSSTimeSpan and RSSTimeFormat are stored as strings and parsed
                                // back. The interval must fall in 1 to 86400 and the format index
                                // in 0 to 3, or the control rejects it.
                                numericUpDownRSSInterval.Value = int.Parse(x.RSSTimeSpan);
                                chkRSSTitle.Checked = Convert.ToBoolean(x.RSSTitle);
                                cmbRSSTimeFormat.SelectedIndex = int.Parse(x.RSSTimeFormat);
                                panelRSS.Visible = true;
                                txtPeta.Visible = false;
                            }
                            labPetamemoDate.Text = "更新日時 : " + x.update + "　";
                            break;
                        }
                    }
                    iFS.Close();
                    break;
            }
            // Setting the text boxes above raised their TextChanged handlers and marked them
            // unsaved. Clearing the flags here makes the freshly loaded content count as saved.
            txtPeta.Tag = txtRSS.Tag = null;
        }

        // ツリービューの骨組み作り
        private void DrawTreeView()
        {
            // The "draw" tag stops the collapse events raised by Clear from rewriting open states
            // in the file. The tag is lifted again before the Expand calls below.
            treeViewPeta.Tag = "draw";
            treeViewPeta.Nodes.Clear();
            treeViewPeta.Tag = null;
            // The "@new@" node always comes first. Sorting applies only to the folders and entries
            // added after it.
            treeViewPeta.Nodes.Add("@new@", "(新規ペタメモ)", 0);

            string MyFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\petamemo.xml";
            if (File.Exists(MyFilePath))
            {
                FileStream iFS = new FileStream(MyFilePath, FileMode.Open);
                XmlSerializer iXmlSerializer = new XmlSerializer(typeof(xmlPetamemos));
                xmlPetamemos iPetaData = (xmlPetamemos)iXmlSerializer.Deserialize(iFS);
                iFS.Close();

                iPetaData.Folders.Sort(delegate (xmlPetamemoFolders a, xmlPetamemoFolders b)
                {
                    // Folders and entries are ordered by name with the culture-aware string
                    // comparison. Entries keep that order within each folder.
                    return a.Name.CompareTo(b.Name);
                });
                iPetaData.Petamemos.Sort(delegate (xmlPetamemo a, xmlPetamemo b)
                {
                    return a.Name.CompareTo(b.Name);
                });

                // フォルダ作成
                foreach (xmlPetamemoFolders i in iPetaData.Folders)
                {
                    // Folder keys carry the "@fdr@" prefix, so a folder and a root entry with the
                    // same name never share a node key.
                    treeViewPeta.Nodes.Add("@fdr@" + i.Name, i.Name, 3 , 3);
                    treeViewPeta.Nodes["@fdr@" + i.Name].ContextMenuStrip = mnuPetaList;
                }

                // ペタメモ作成
                foreach (xmlPetamemo i in iPetaData.Petamemos)
                {
                    int k ;
                    // The icon comes from two fields. RSSCount 0 gives a memo and anything else an
                    // RSS entry, and Desktop "0" gives the first icon of each pair. For example, a
                    // memo with Desktop "1" gets 2, and a feed with Desktop "0" gets 5.
                    if (i.RSSCount == 0)
                    {
                        if (i.Desktop == "0")
                        {
                            k = 1;
                        }
                        else
                        {
                            k = 2;
                        }
                    }
                    else
                    {
                        if (i.Desktop == "0")
                        {
                            k = 5;
                        }
                        else
                        {
                            k = 6;
                        }
                    }

                    if (i.Folder != "")
                    {
                        treeViewPeta.Nodes["@fdr@" + i.Folder].Nodes.Add(i.Name + '\x00' + i.Folder, i.Name, k, k);
                        treeViewPeta.Nodes["@fdr@" + i.Folder].Nodes[i.Name + '\x00' + i.Folder].ContextMenuStrip = mnuPetaList;
                    }
                    else
                    {
                        treeViewPeta.Nodes.Add(i.Name + '\x00' + i.Folder, i.Name, k, k);
                        treeViewPeta.Nodes[i.Name + '\x00' + i.Folder].ContextMenuStrip = mnuPetaList;
                    }
                }

                // フォルダオープン
                foreach (xmlPetamemoFolders i in iPetaData.Folders)
                {
                    // Expand raises BeforeExpand and AfterExpand, which switch the icon to 4 and
                    // write the same "open" value back to the file.
                    if (i.Open)
                    {
                        treeViewPeta.Nodes["@fdr@" + i.Name].Expand();
                    }
                }
            }
        }

        private void txtPeta_TextChanged(object sender, EventArgs e)
        {
            // A "1" on the font dialog's Tag skips exactly one TextChanged and clears itself, so a
            // font change alone does not mark the memo unsaved.
            if ((string)fontDialogPeta.Tag == "1")
            {
                fontDialogPeta.Tag = null;
                return;
            }
            txtPeta.Tag = "1";
        }

        private void txtRSS_TextChanged(object sender, EventArgs e)
        {
            // "1" on txtRSS.Tag marks an unsaved feed address, as txtPeta.Tag does for the text.
            txtRSS.Tag = "1";
        }

        private void mnuFont_Click(object sender, EventArgs e)
        {
            fontDialogPeta.AllowVerticalFonts = false;  // 縦向きを表示しない
            fontDialogPeta.FontMustExist = true;        // 存在しないフォントを表示しない
            fontDialogPeta.ShowEffects = false;         // 文字色以外のスタイル・色や打消し線などを表示しない
            // The dialog starts from the stored font rather than from its last state.
            fontDialogPeta.Font = Properties.Settings.Default.PetaEditFont;

            if (fontDialogPeta.ShowDialog() != DialogResult.Cancel)
            {
                // The skip flag is set before the font is applied, so txtPeta_TextChanged ignores
                // the change that follows.
                fontDialogPeta.Tag = "1";
                txtPeta.Font = fontDialogPeta.Font;
                Properties.Settings.Default.PetaEditFont = fontDialogPeta.Font;
                Properties.Settings.Default.Save();
            }
        }
        private void mnuSelect_Click(object sender, EventArgs e)
        {
            this.txtPeta.SelectAll();
            this.txtPeta.Focus();
        }
        private void mnuCopy_Click(object sender, EventArgs e)
        {
            this.txtPeta.Copy();
        }
        private void mnuPaste_Click(object sender, EventArgs e)
        {
            // Asking for the Text format pastes plain text only, so formatting from the clipboard
            // does not enter the memo.
            this.txtPeta.Paste(DataFormats.GetFormat(DataFormats.Text));
        }
        private void mnuCut_Click(object sender, EventArgs e)
        {
            this.txtPeta.Cut();
        }
        private void mnuUndo_Click(object sender, EventArgs e)
        {
            this.txtPeta.Undo();
        }
        private void mnuDel_Click(object sender, EventArgs e)
        {
            // Replacing the selection with an empty string deletes it without touching the
            // clipboard.
            this.txtPeta.SelectedText = "";
        }

        private void txtPeta_KeyDown(object sender, KeyEventArgs e)
        {
            // These shortcuts repeat the context menu's access letters (A, C, P, T, U, D, F).
            // Ctrl+P here pastes without the plain-text restriction that the menu item uses.
            if (e.Control && e.KeyCode == Keys.A)
            {
                this.txtPeta.SelectAll();
                this.txtPeta.Focus();
            }
            else if (e.Control && e.KeyCode == Keys.C)
            {
                this.txtPeta.Copy();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                this.txtPeta.Paste();
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                this.txtPeta.Cut();
            }
            else if (e.Control && e.KeyCode == Keys.U)
            {
                this.txtPeta.Undo();
            }
            else if (e.Control && e.KeyCode == Keys.D)
            {
                this.txtPeta.SelectedText = "";
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                mnuFont_Click(sender, e);
            }
        }

        private void mnuListDel_Click(object sender, EventArgs e)
        {
            string MyFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\petamemo.xml";
            // SelectedNode is the node under the right-click, set by treeViewPeta_MouseDown before
            // the context menu opens.
            int index = treeViewPeta.SelectedNode.ImageIndex;
            switch (index)
            {
                case 1:
                case 2:
                case 5:
                case 6:
                    if (MessageBox.Show("選択しているペタメモを削除します。よろしいですか？", "FENVEZO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                    string[] s = treeViewPeta.SelectedNode.Name.Split('\x00');

                    // Open memo windows are named by the node key, so the one showing this entry
                    // is found by name and closed before it is removed from the file.
                    if (Application.OpenForms[s[0] + '\x00' + s[1]] != null)
                    {
                        Application.OpenForms[s[0] + '\x00' + s[1]].Close();
                    }

                    XElement xe = XElement.Load(MyFilePath);

                    foreach (XElement i in xe.Elements("Petamemos").Elements("Petamemo").ToList())
                    {
                        // An entry is matched by both its name attribute and its folder element,
                        // because the same name may exist in different folders. Only the first
                        // match is removed.
                        if (s[0] == i.Attribute("name").Value && s[1] == i.Element("folder").Value)
                        {
                            i.Remove();
                            break;
                        }
                    }
                    xe.Save(MyFilePath);
                    break;
                case 3:
                case 4:
                    if (MessageBox.Show("選択しているフォルダを削除します。フォルダ内のペタメモも全て消えますがよろしいですか？", "FENVEZO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }

                    XElement xe2 = XElement.Load(MyFilePath);
                    // The folder record is matched by the node's display text, which is the folder
                    // name without the "@fdr@" prefix.
                    xe2.Elements("Folders").Elements("Folder").Where(x => x.Attribute("name").Value == treeViewPeta.SelectedNode.Text).FirstOrDefault().Remove();
                    xe2.Save(MyFilePath);


                    bool closed = true;
                    // Closing a form changes Application.OpenForms, so the scan stops after each
                    // close and starts over. It ends when one full pass closes nothing.
                    while (closed)
                    {
                        closed = false;
                        foreach (Form i in Application.OpenForms)
                        {
                            if (i is frmPetamemo)
                            {
                                int j = i.Name.IndexOf('\x00');
                                // The part of a window name after the NUL is its folder, so this
                                // finds every open memo in the deleted folder.
                                if (i.Name.Substring(j + 1) == treeViewPeta.SelectedNode.Text)
                                {
                                    i.Close();
                                    closed = true;
                                    break;
                                }
                            }
                        }
                    }

                    XElement xe3 = XElement.Load(MyFilePath);
                    // ToList takes a snapshot first, so every entry in the folder can be removed
                    // while looping.
                    foreach (XElement i in xe3.Element("Petamemos").Descendants("Petamemo").ToList())
                    {
                        if (treeViewPeta.SelectedNode.Text == i.Element("folder").Value)
                        {
                            i.Remove();
                        }
                    }
                    xe3.Save(MyFilePath);
                    break;
            }
            DrawTreeView();
            // The RSS data is reloaded after the file changes so a deleted feed stops being used.
            RSS rs = new RSS();
            rs.LoadXMLRSS();
            treeViewPeta.SelectedNode = treeViewPeta.Nodes["@new@"];
            this.labTitle.Text = "(新規ペタメモ)";
            this.labTitle.Tag = "@new@";
            this.txtPeta.Text = "";
            this.txtPeta.Tag = null;
            radioButtonPeta1.Visible = true;
            radioButtonPeta2.Visible = true;
            // The same radio toggle as NodeClick case 0 resets the RSS fields and returns to an
            // empty memo view.
            radioButtonPeta2.Checked = true;
            radioButtonPeta1.Checked = true;
            this.txtRSS.Tag = null;
        }

        private void treeViewPeta_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // GetNodeAt returns null over empty space, which leaves no node selected.
                treeViewPeta.SelectedNode = treeViewPeta.GetNodeAt(e.X, e.Y);
            }
        }

        private void treeViewPeta_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // The "@new@" entry, with image 0, cannot be renamed.
            if (e.Node.ImageIndex == 0)
            {
                e.CancelEdit = true;    // 編集できないように
                return;
            }
        }

        private void treeViewPeta_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            string MyFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FENVEZO\data\petamemo.xml";

            int index = e.Node.ImageIndex; ;

            switch (index)
            {
                case 1:
                case 2:
                case 5:
                case 6: // ペタメモとRSSの変更
                    try
                    {
                        // e.Label is null when the user finishes editing without changing the
                        // text. Trim then throws, and the catch below cancels quietly.
                        if (e.Label.Trim() == "")
                        {
                            MessageBox.Show("空白のみの名前はつけられません。", "FENVEZO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            e.CancelEdit = true;
                            return;
                        }
                    }
                    catch (NullReferenceException)
                    {
                        e.CancelEdit = true;
                        return;
                    }
                        // フォルダ内に同じ名前のペタメモがあるならば、エラーで終了
                        XDocument xdoc = XDocument.Load(MyFilePath);
                    IEnumerable<XElement> element = xdoc.Root.Element("Petamemos").Elements("Petamemo");
                    string[] folderPath = e.Node.Name.Split('\x00');

                    foreach (XElement noteTitleNode in element)
                    {
                        XAttribute xatt = noteTitleNode.Attribute("name");
                        // A new name is rejected only when an entry with that name already exists
                        // in the same folder. The same name in another folder is allowed.
                        if (e.Label == xatt.Value && noteTitleNode.Element("folder").Value == folderPath[1]) //ペタメモ名＆フォルダ名が同じなら
                        {
                            MessageBox.Show("対象のフォルダに同じ名前のファイルが存在しています。", "FENVEZO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            e.CancelEdit = true;
                            return;
                        }
                    }
                    // 開いているペタメモの名称を書き換える
                    foreach (Form i in Application.OpenForms) //ペタメモが開いているので変更する
                    {
                        // An open window showing this entry is renamed to the new key, so later
                        // lookups by name still find it.
                        if (i is frmPetamemo && i.Name == folderPath[0] + '\x00' + folderPath[1])
                        {
                            // イベントを起動→labTitleTextのラベルを書き換える→e.Nodeの.Nameを書き換え無いと標準フォルダ名に戻ってしまう
                            i.Name = e.Label + '\x00' + folderPath[1];
                            break;
                        }
                    }

                    // 残りはデータを流し込む
                    foreach (XElement noteTitleNode in element)
                    {
                        XAttribute xatt = noteTitleNode.Attribute("name");
                        // During AfterLabelEdit, e.Node.Text still holds the old name, which is
                        // what identifies the record being renamed.
                        if (e.Node.Text == xatt.Value && noteTitleNode.Element("folder").Value == folderPath[1])
                        {
                            noteTitleNode.Attribute("name").Value = e.Label;
                            xdoc.Save(MyFilePath);
                            labTitle.Text = e.Label;
                            // labTitle and the node key are updated together, so a later save in
                            // NodeClick or btnSave_Click uses the new key.
                            labTitle.Tag = e.Label + '\x00' + folderPath[1];
                            e.Node.Name = (string)labTitle.Tag;
                            return;
                        }
                    }
                    break;
                case 3:
                case 4: // ノードがフォルダだったら
                    try
                    {
                        if (e.Label.Trim() == "")
                        {
                            MessageBox.Show("空白のフォルダ名はつけられません。", "FENVEZO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            e.CancelEdit = true;
                            return;
                        }
                    }
                    catch (NullReferenceException)
                    {
                        e.CancelEdit = true;
                        return;
                    }
                                // 同名のフォルダが有ったらエラーで終了
                                XDocument xdoc2 = XDocument.Load(MyFilePath);
                    IEnumerable<XElement> element2 = xdoc2.Root.Element("Folders").Elements("Folder");
                    foreach (XElement noteTitleNode in element2)
                    {
                        XAttribute xatt = noteTitleNode.Attribute("name");
                        if (e.Label == xatt.Value)
                        {
                            MessageBox.Show("同じ名前のフォルダが存在しています。", "FENVEZO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            e.CancelEdit = true;
                            return;
                        }
                    }

                    // 残りはデータを流し込む
                    foreach (XElement noteTitleNode in element2)
                    {
                        XAttribute xatt = noteTitleNode.Attribute("name");
                        // The record is found by its old name (e.Node.Text). The node key is
                        // changed to "@fdr@" + new name so the child lookups below can find it.
                        if (e.Node.Text == xatt.Value)
                        {
                            noteTitleNode.Attribute("name").Value = e.Label;
                            xdoc2.Save(MyFilePath);
                            e.Node.Name = "@fdr@" + e.Label;
                            break;
                        }
                    }

                    // 変更したフォルダ名を持つ開いているペタメモは、名前を変更してあげる。
                    foreach (Form i in Application.OpenForms)
                    {
                        if (i is frmPetamemo)
                        {
                            string[] s = i.Name.Split('\x00');
                            // Every open memo window in the renamed folder keeps its memo name and
                            // gets the new folder part.
                            if (s[1] == e.Node.Text)
                            {
                                i.Name = s[0] + '\x00' + e.Label;
                            }
                        }
                    }

                    element2 = xdoc2.Root.Element("Petamemos").Elements("Petamemo");
                    foreach (XElement noteTitleNode in element2)
                    {

                        if (e.Node.Text == noteTitleNode.Element("folder").Value)
                        {
                            treeViewPeta.Nodes["@fdr@" + e.Label].Nodes[noteTitleNode.Attribute("name").Value + '\x00' + e.Node.Text].Name = noteTitleNode.Attribute("name").Value + '\x00' + e.Label;
                            noteTitleNode.Element("folder").Value = e.Label;
                            xdoc2.Save(MyFilePath);
                            // If the displayed entry belongs to the renamed folder, its key is
                            // rebuilt from the title and the new folder. The ordinal comparison
                            // includes the NUL separator, so a folder name that merely ends the
                            // same way does not match.
                            if (((string)labTitle.Tag).EndsWith("\0" + e.Node.Text, StringComparison.Ordinal))
                            {
                                labTitle.Tag = labTitle.Text + '\x00' + e.Label;
                            }
                        }
                    }

                    break;
            }
        }

        private void radioButtonPeta2_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on uncheck, so only the checked state applies the RSS
            // defaults: 8 items, a 5 interval, feed titles shown and format index 1.
            if (radioButtonPeta2.Checked)
            {
                // Clearing the address raises txtRSS_TextChanged and marks it unsaved. The callers
                // that toggle this radio clear the flag afterwards.
                this.txtRSS.Text = "";
                labTitle.Visible = false;
                panelRSS.Visible = true;
                txtPeta.Visible = false;
                numericUpDownRSSCount.Value = 8;
                numericUpDownRSSInterval.Value = 5;
                chkRSSTitle.Checked = true;
                cmbRSSTimeFormat.SelectedIndex = 1;
            }
        }

        private void radioButtonPeta1_CheckedChanged(object sender, EventArgs e)
        {
            // Only the checked state switches back to the memo editor and gives it focus.
            if (radioButtonPeta1.Checked)
            {
                labTitle.Visible = true;
                panelRSS.Visible = false;
                txtPeta.Visible = true;
                txtPeta.Focus();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The search dialog receives this form, so it can reach the form's public tree and its
            // NodeClick method. It is shown modally and disposed after it closes.
            frmPetamemoSearch pe = new frmPetamemoSearch(this);
            pe.ShowDialog(this);
            pe.Dispose();
        }
    }
}
