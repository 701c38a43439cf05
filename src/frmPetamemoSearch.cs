/*
 * Searches the notes saved in petamemo.xml under the user's documents folder for text in their
 * name or memo, and lists each match with its folder and update time. A search runs from the
 * button or the Enter key and starts by clearing the list. Double-clicking a result selects that
 * note's node in the owning list form's tree and passes the node to that form's NodeClick, so the
 * list form shows the note.
 */
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using System;

namespace FENVEZO
{
    public partial class frmPetamemoSearch : Form
    {
        frmPetamemoList fpl;

        public frmPetamemoSearch(frmPetamemoList fplist)
        {
            InitializeComponent();
            fpl = fplist;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchPeta();
        }

        /// <summary>
        /// Each item has Name "name\0folder", the key of the note's node in the owner's tree.
        /// Notes in a folder sit under the "@fdr@" + folder node.
        /// </summary>
        private void listViewSearch_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Relies on a selected row; MultiSelect is off, so there is at most one.
            ListViewItem item = listViewSearch.SelectedItems[0];
            string folder = item.SubItems[1].Text;

            TreeNode node;
            // An empty folder column means the note's node sits at the tree's top level.
            if (folder == "")
            {
                node = fpl.treeViewPeta.Nodes[item.Name];
            }
            else
            {
                node = fpl.treeViewPeta.Nodes["@fdr@" + folder].Nodes[item.Name];
            }

            fpl.treeViewPeta.SelectedNode = node;
            fpl.NodeClick(node);
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so Shift+Enter or Ctrl+Enter does not start a search.
            if (e.KeyData == Keys.Enter)
            {
                SearchPeta();
            }
        }

        private void SearchPeta()
        {
            // Cleared before the empty check, so an empty query also leaves the list empty.
            listViewSearch.Items.Clear();
            toolStripSearch.Text = "検索中...";

            // An empty string would match every note, since IndexOf("") returns 0.
            if (txtSearch.Text == "")
            {
                System.Media.SystemSounds.Beep.Play();
                toolStripSearch.Text = "";
                return;
            }

            //petamemo.xmlがあるかどうか
            string strpath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\FENVEZO\\data\\petamemo.xml";
            if (File.Exists(strpath))
            {
                FileStream fsc = new FileStream(strpath, FileMode.Open);
                XmlSerializer serializerc = new XmlSerializer(typeof(xmlPetamemos));
                xmlPetamemos xmlpm = (xmlPetamemos)serializerc.Deserialize(fsc);
                fsc.Close();
                foreach (xmlPetamemo pm in xmlpm.Petamemos)
                {
                    // For RSS notes the memo is the feed address.
                    if (pm.Name.IndexOf(txtSearch.Text) >= 0 || pm.Memo.IndexOf(txtSearch.Text) >= 0)
                    {
                        string key = pm.Name + '\0' + pm.Folder;
                        listViewSearch.Items.Add(key, pm.Name, 0);
                        listViewSearch.Items[key].SubItems.Add(pm.Folder);
                        listViewSearch.Items[key].SubItems.Add(pm.update);
                    }
                }
                // HeaderSize fits each column to the wider of its header and its contents.
                listViewSearch.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                toolStripSearch.Text = "検索終了 - " + listViewSearch.Items.Count + " 件";
            }
            else
            {
                MessageBox.Show("ペタメモが存在しません。", "FENVEZO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                toolStripSearch.Text = "";
            }
        }
    }
}
