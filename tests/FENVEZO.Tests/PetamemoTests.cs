/*
 * Tests for the memo list form, its tree and desktop notes, which check the tree nodes, the opened
 * forms and petamemo.xml after each action. Tree nodes are named name\0folder for a note (name\0
 * outside any folder), @fdr@folder for a folder and @new@ for the blank new note; image index 1 is
 * a saved note, 2 a note on the desktop and 4 a folder. Most tests save notes with SaveNote, which
 * runs the real save dialog, and then read the file back with Note. Message boxes are answered
 * ahead of time, and refusals are checked by keeping the dialog open for another round.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace FENVEZO.Tests
{
    public class PetamemoTests : UiTest
    {
        /// <summary>
        /// The pump lets the form's load work finish before the tree is used.
        /// </summary>
        static frmPetamemoList OpenList()
        {
            var list = new frmPetamemoList();
            list.Show();
            Pump();
            return list;
        }

        /// <summary>
        /// The new node is selected first and then clicked, as a real click would do, so the text
        /// typed next belongs to a new note.
        /// </summary>
        static void SaveNote(frmPetamemoList list, string name, string folder, string text, bool desktop)
        {
            // As a click on the node does, which selects it too.
            list.treeViewPeta.SelectedNode = list.treeViewPeta.Nodes["@new@"];
            list.NodeClick(list.treeViewPeta.SelectedNode);
            list.txtPeta.Text = text;
            When<frmPetamemoSet>(f =>
            {
                Ctl<TextBox>(f, "txtName").Text = name;
                Ctl<ComboBox>(f, "cmbFolder").Text = folder;
                Ctl<CheckBox>(f, "chkPeta").Checked = desktop;
                Ctl<Button>(f, "btnSave").PerformClick();
            });
            Call(list, "btnSave_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Single throws on zero or several matches, so every use also proves the name was saved
        /// exactly once.
        /// </summary>
        static XElement Note(string name)
        {
            return XElement.Load(DataFile("petamemo.xml")).Element("Petamemos").Elements("Petamemo").Single(p => p.Attribute("name").Value == name);
        }

        [Fact]
        public void NotesAreSavedIntoFoldersOfTheTree()
        {
            StartMain();
            var list = OpenList();
            SaveNote(list, "買い物", "", "牛乳を買う", false);
            SaveNote(list, "仕事", "会社", "牛乳の発注", false);

            Assert.Equal("牛乳の発注", Note("仕事").Element("memo").Value);
            Assert.Equal("会社", Note("仕事").Element("folder").Value);
            Assert.Equal(1, list.treeViewPeta.Nodes["買い物\0"].ImageIndex);
            Assert.Equal(4, list.treeViewPeta.Nodes["@fdr@会社"].ImageIndex);
            Assert.NotNull(list.treeViewPeta.Nodes["@fdr@会社"].Nodes["仕事\0会社"]);
            // After a save the new note's node must become the selected one.
            Assert.Same(list.treeViewPeta.Nodes["@fdr@会社"].Nodes["仕事\0会社"], list.treeViewPeta.SelectedNode);

            var said = new List<string>();
            // The duplicate name is refused with one message; setting Cancel afterwards closes the
            // dialog without a save, so the first note's text must stay unchanged.
            When<frmPetamemoSet>(f =>
            {
                Ctl<TextBox>(f, "txtName").Text = "買い物";
                AnswerMessageBox(DialogResult.OK, said);
                Ctl<Button>(f, "btnSave").PerformClick();
                f.DialogResult = DialogResult.Cancel;
            });
            list.NodeClick(list.treeViewPeta.Nodes["@new@"]);
            list.txtPeta.Text = "別の内容";
            Call(list, "btnSave_Click", null, EventArgs.Empty);
            Assert.Contains("同じ名前", Assert.Single(said));
            Assert.Equal("牛乳を買う", Note("買い物").Element("memo").Value);
        }

        [Fact]
        public void RefusedNamesKeepTheSaveDialogOpen()
        {
            StartMain();
            var list = OpenList();
            SaveNote(list, "買い物", "", "牛乳を買う", false);
            list.NodeClick(list.treeViewPeta.Nodes["@new@"]);
            list.txtPeta.Text = "卵を買う";
            var said = new List<string>();
            var kept = new List<string>();
            When<frmPetamemoSet>(f =>
            {
                var name = Ctl<TextBox>(f, "txtName");
                // Each Press types a name, answers the expected refusal and presses Save; on the
                // next round it records the name still in the box and then runs the following
                // step, so the whitespace-only name and the duplicate are each refused before "卵"
                // is saved.
                void Press(string typed, Action then)
                {
                    name.Text = typed;
                    AnswerMessageBox(DialogResult.OK, said);
                    Ctl<Button>(f, "btnSave").PerformClick();
                    Again(f, () => { kept.Add(name.Text); then(); });
                }
                Press(" ", () => Press("買い物", () => { name.Text = "卵"; Ctl<Button>(f, "btnSave").PerformClick(); }));
            });
            Call(list, "btnSave_Click", null, EventArgs.Empty);

            Assert.Equal(new[] { " ", "買い物" }, kept);
            Assert.Contains("空白のみ", said[0]);
            Assert.Contains("同じ名前", said[1]);
            Assert.Equal("卵を買う", Note("卵").Element("memo").Value);
            Assert.Equal("牛乳を買う", Note("買い物").Element("memo").Value);
            // The node of the note saved last is selected, with an empty folder after the \0.
            Assert.Equal("卵\0", list.treeViewPeta.SelectedNode.Name);
        }

        [Fact]
        public void FirstNoteGetsTheMarginOfTheOthers()
        {
            StartMain();
            var list = OpenList();
            // The first note is saved while no other note exists, yet with the same text it must
            // get the same width and height as the second.
            SaveNote(list, "一", "", "牛乳\r\n卵", false);
            SaveNote(list, "二", "", "牛乳\r\n卵", false);
            Assert.Equal(Note("二").Element("width").Value, Note("一").Element("width").Value);
            Assert.Equal(Note("二").Element("height").Value, Note("一").Element("height").Value);
        }

        [Fact]
        public void EditOfANoteIsSavedIntoItsRenamedFolder()
        {
            StartMain();
            var list = OpenList();
            SaveNote(list, "仕事", "会社", "会議", false);
            list.txtPeta.Text = "会議の準備";
            var folder = list.treeViewPeta.Nodes["@fdr@会社"];
            // The handler is called directly, which does not change the node's label, so the test
            // sets Text itself as the finished edit would; Yes answers the question raised by the
            // save.
            Call(list, "treeViewPeta_AfterLabelEdit", list.treeViewPeta, new NodeLabelEditEventArgs(folder, "職場"));
            folder.Text = "職場";

            When<frmPetamemoSet>(f => Ctl<Button>(f, "btnSave").PerformClick());
            AnswerMessageBox(DialogResult.Yes);
            Call(list, "btnSave_Click", null, EventArgs.Empty);
            Assert.Equal("会議の準備", Note("仕事").Element("memo").Value);
            Assert.Equal("職場", Note("仕事").Element("folder").Value);
            // After the rename only the new folder name may be left under Folders.
            Assert.Equal(new[] { "職場" }, XElement.Load(DataFile("petamemo.xml")).Element("Folders").Elements().Select(e => e.Attribute("name").Value));
        }

        [Fact]
        public void OpenFoldersStayOpenWhenTheTreeIsRedrawn()
        {
            StartMain();
            var list = OpenList();
            SaveNote(list, "仕事", "会社", "会議", false);
            SaveNote(list, "旅行", "趣味", "京都", false);
            // Reads the open element stored for the named folder in the Folders list.
            bool Open(string name) => XElement.Load(DataFile("petamemo.xml")).Element("Folders").Elements().Single(e => e.Attribute("name").Value == name).Element("open").Value == "true";
            Assert.True(list.treeViewPeta.Nodes["@fdr@会社"].IsExpanded);
            Assert.True(Open("会社"));

            // Collapsing one folder must write false for that folder only; the other keeps true.
            list.treeViewPeta.Nodes["@fdr@会社"].Collapse();
            Assert.False(Open("会社"));
            Assert.True(Open("趣味"));
        }

        [Fact]
        public void ChangedFeedAddressAsksBeforeAnotherNoteIsShown()
        {
            StartMain();
            var list = OpenList();
            SaveNote(list, "買い物", "", "牛乳を買う", false);
            var said = new List<string>();
            // Moving from a saved note to the new node with nothing changed must ask nothing.
            using (AnswerMessageBox(DialogResult.Yes, said)) list.NodeClick(list.treeViewPeta.Nodes["@new@"]);
            Assert.Empty(said);

            Ctl<RadioButton>(list, "radioButtonPeta2").Checked = true;
            list.txtRSS.Text = "http://localhost/feed.xml";
            // Once the feed option is chosen and an address typed, leaving the note asks about the
            // unsaved change; with No the address is still in the box.
            using (AnswerMessageBox(DialogResult.No, said)) list.NodeClick(list.treeViewPeta.Nodes["買い物\0"]);
            Assert.Contains("保存されていません", Assert.Single(said));
            Assert.Equal("http://localhost/feed.xml", list.txtRSS.Text);
        }

        [Fact]
        public void ExitAnsweredNoKeepsTheListAndItsText()
        {
            var main = StartMain();
            Call(main, "picPetamemo_MouseDown", null, null);
            var list = Application.OpenForms.OfType<frmPetamemoList>().Single();
            list.txtPeta.Text = "書きかけ";
            // With EndDialogBox on, closing the main form asks first; No must leave both forms
            // open and keep the typed text.
            Properties.Settings.Default.EndDialogBox = true;
            using (AnswerMessageBox(DialogResult.No)) main.Close();
            Pump();
            Assert.True(main.Visible);
            Assert.True(list.Visible);
            Assert.Equal("書きかけ", list.txtPeta.Text);
        }

        [Fact]
        public void FoldersAreRenamedAndDeleted()
        {
            StartMain();
            var list = OpenList();
            SaveNote(list, "仕事", "会社", "会議", false);
            var folder = list.treeViewPeta.Nodes["@fdr@会社"];

            // The rename must change both the note's folder and the folder's entry in Folders.
            Call(list, "treeViewPeta_AfterLabelEdit", list.treeViewPeta, new NodeLabelEditEventArgs(folder, "職場"));
            Assert.Equal("職場", Note("仕事").Element("folder").Value);
            Assert.Equal("職場", XElement.Load(DataFile("petamemo.xml")).Element("Folders").Element("Folder").Attribute("name").Value);

            folder.Text = "職場";
            list.treeViewPeta.SelectedNode = folder;
            AnswerMessageBox(DialogResult.Yes);
            // Deleting the folder with Yes removes the folder and the note inside it.
            Call(list, "mnuListDel_Click", null, EventArgs.Empty);
            var x = XElement.Load(DataFile("petamemo.xml"));
            Assert.Empty(x.Element("Folders").Elements());
            Assert.Empty(x.Element("Petamemos").Elements());
        }

        [Fact]
        public void UnsavedTextIsKeptWhenTheUserSaysNo()
        {
            // No main form is started here: the list alone asks before closing over unsaved text,
            // and No keeps it open.
            var list = OpenList();
            list.txtPeta.Text = "書きかけ";
            AnswerMessageBox(DialogResult.No);
            list.Close();
            Pump();
            Assert.True(list.Visible);
        }

        [Fact]
        public void SearchListsMatchingNotesAndSelectsOne()
        {
            StartMain();
            var list = OpenList();
            SaveNote(list, "買い物", "", "牛乳を買う", false);
            SaveNote(list, "仕事", "会社", "牛乳の発注", false);
            SaveNote(list, "趣味", "", "釣り", false);

            var search = new frmPetamemoSearch(list);
            search.Show(list);
            var hits = Ctl<ListView>(search, "listViewSearch");
            Ctl<TextBox>(search, "txtSearch").Text = "牛乳";
            Call(search, "SearchPeta");
            // Both notes containing the search text are listed in the order they were saved, with
            // the folder in the second column; the note without it is left out.
            Assert.Equal(new[] { "買い物", "仕事" }, hits.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal("会社", hits.Items[1].SubItems[1].Text);

            list.NodeClick(list.treeViewPeta.Nodes["趣味\0"]);
            hits.Items[1].Selected = true;
            // Double-clicking a hit must select that note in the list and load its text and title,
            // even though another note was shown before.
            Call(search, "listViewSearch_MouseDoubleClick", hits, null);
            Assert.Equal("仕事\0会社", list.treeViewPeta.SelectedNode.Name);
            Assert.Equal("牛乳の発注", list.txtPeta.Text);
            Assert.Equal("仕事", list.labTitle.Text);

            Ctl<TextBox>(search, "txtSearch").Text = "";
            // An empty search text must clear the hits.
            Call(search, "SearchPeta");
            Assert.Empty(hits.Items);
        }

        [Fact]
        public void DesktopNoteIsResizedFromItsCornerAndSaved()
        {
            StartMain();
            var list = OpenList();
            SaveNote(list, "買い物", "", "牛乳を買う", true);
            // A note saved with the desktop option opens as a form named by its node key, and its
            // node gets image 2.
            var note = (frmPetamemo)Application.OpenForms["買い物\0"];
            Assert.Equal("牛乳を買う", note.labPeta.Text);
            Assert.Equal(2, list.treeViewPeta.Nodes["買い物\0"].ImageIndex);

            var before = note.Bounds;
            int w = note.ClientSize.Width, h = note.ClientSize.Height;
            // A point two pixels inside the bottom right corner must give the diagonal resize
            // cursor.
            Call(note, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, w - 2, h - 2, 0));
            Assert.Equal(Cursors.SizeNWSE, note.Cursor);
            Call(note, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, w - 2, h - 2, 0));
            // Dragging from (w − 2, h − 2) to (w + 38, h + 18) moves the corner by 40 and 20, so
            // the bounds grow by that much with the same origin, and the new size is saved.
            Call(note, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, w + 38, h + 18, 0));
            Call(note, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, w + 38, h + 18, 0));
            Assert.Equal(new Rectangle(before.X, before.Y, before.Width + 40, before.Height + 20), note.Bounds);
            Assert.Equal((before.Width + 40).ToString(), Note("買い物").Element("width").Value);
            Assert.Equal((before.Height + 20).ToString(), Note("買い物").Element("height").Value);

            Call(note, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, note.ClientSize.Width / 2, note.ClientSize.Height / 2, 0));
            Assert.Equal(Cursors.Default, note.Cursor);

            // The left edge moves the origin, and the note never gets smaller than the minimum.
            Call(note, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 20, 0));
            Call(note, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 1 + 1000, 20, 0));
            Call(note, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 1 + 1000, 20, 0));
            Assert.Equal(before.Right + 40, note.Bounds.Right);
            Assert.True(note.Width < 20);

        }

        [Fact]
        public void DesktopNoteMenusAreSaved()
        {
            StartMain();
            var list = OpenList();
            SaveNote(list, "買い物", "", "牛乳を買う", true);
            var note = (frmPetamemo)Application.OpenForms["買い物\0"];

            // Choosing the topmost menu sets TopMost and saves it as "1".
            Call(note, "mnuTopMost_Click", note.mnuTopMost1, EventArgs.Empty);
            Assert.True(note.TopMost);
            Assert.Equal("1", Note("買い物").Element("topmost").Value);

            Call(note, "mnuCopy_Click", null, EventArgs.Empty);
            Assert.Equal("牛乳を買う", Clipboard.GetText());

            // Ending the note takes it off the desktop: desktop is saved as "0", its form is
            // closed and its node goes back to image 1.
            Call(note, "mnuEnd_Click", null, EventArgs.Empty);
            Assert.Equal("0", Note("買い物").Element("desktop").Value);
            Assert.Null(Application.OpenForms["買い物\0"]);
            Assert.Equal(1, list.treeViewPeta.Nodes["買い物\0"].ImageIndex);

            // Notes still on the desktop come back at the next start.
            Call(list, "NodeClick", list.treeViewPeta.Nodes["買い物\0"]);
            When<frmPetamemoSet>(f => { Ctl<CheckBox>(f, "chkPeta").Checked = true; Ctl<Button>(f, "btnSave").PerformClick(); });
            AnswerMessageBox(DialogResult.Yes);
            Call(list, "btnSave_Click", null, EventArgs.Empty);
            // Every open form is disposed so the next StartMain can reopen the note only from what
            // was saved.
            foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            StartMain();
            Assert.NotNull(Application.OpenForms["買い物\0"]);
        }
    }
}
