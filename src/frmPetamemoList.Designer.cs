namespace FENVEZO
{
    partial class frmPetamemoList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPetamemoList));
            this.treeViewPeta = new System.Windows.Forms.TreeView();
            this.imageListPeta = new System.Windows.Forms.ImageList(this.components);
            this.mnuPetaList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuListDel = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerPeta = new System.Windows.Forms.SplitContainer();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.radioButtonPeta2 = new System.Windows.Forms.RadioButton();
            this.radioButtonPeta1 = new System.Windows.Forms.RadioButton();
            this.txtPeta = new System.Windows.Forms.RichTextBox();
            this.mnuPeta = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFont = new System.Windows.Forms.ToolStripMenuItem();
            this.labTitle = new System.Windows.Forms.Label();
            this.labLine = new System.Windows.Forms.Label();
            this.panelRSS = new System.Windows.Forms.Panel();
            this.cmbRSSTimeFormat = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkRSSTitle = new System.Windows.Forms.CheckBox();
            this.numericUpDownRSSInterval = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRSSCount = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRSS = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.fontDialogPeta = new System.Windows.Forms.FontDialog();
            this.toolTipPeta = new System.Windows.Forms.ToolTip(this.components);
            this.statusStripPeramemo = new System.Windows.Forms.StatusStrip();
            this.labPetamemoDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuPetaList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPeta)).BeginInit();
            this.splitContainerPeta.Panel1.SuspendLayout();
            this.splitContainerPeta.Panel2.SuspendLayout();
            this.splitContainerPeta.SuspendLayout();
            this.mnuPeta.SuspendLayout();
            this.panelRSS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRSSInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRSSCount)).BeginInit();
            this.statusStripPeramemo.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeViewPeta
            // 
            this.treeViewPeta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewPeta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewPeta.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treeViewPeta.HideSelection = false;
            this.treeViewPeta.ImageIndex = 0;
            this.treeViewPeta.ImageList = this.imageListPeta;
            this.treeViewPeta.LabelEdit = true;
            this.treeViewPeta.Location = new System.Drawing.Point(0, 0);
            this.treeViewPeta.Name = "treeViewPeta";
            this.treeViewPeta.SelectedImageIndex = 0;
            this.treeViewPeta.ShowLines = false;
            this.treeViewPeta.ShowRootLines = false;
            this.treeViewPeta.Size = new System.Drawing.Size(159, 513);
            this.treeViewPeta.TabIndex = 1;
            this.treeViewPeta.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewPeta_BeforeLabelEdit);
            this.treeViewPeta.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewPeta_AfterLabelEdit);
            this.treeViewPeta.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewPeta_AfterCollapse);
            this.treeViewPeta.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewPeta_BeforeExpand);
            this.treeViewPeta.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewPeta_AfterExpand);
            this.treeViewPeta.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewPeta_NodeMouseClick);
            this.treeViewPeta.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewPeta_MouseDown);
            // 
            // imageListPeta
            // 
            this.imageListPeta.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPeta.ImageStream")));
            this.imageListPeta.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListPeta.Images.SetKeyName(0, "white");
            this.imageListPeta.Images.SetKeyName(1, "petamemo");
            this.imageListPeta.Images.SetKeyName(2, "petamemo_b");
            this.imageListPeta.Images.SetKeyName(3, "folderC");
            this.imageListPeta.Images.SetKeyName(4, "folderO");
            this.imageListPeta.Images.SetKeyName(5, "rss");
            this.imageListPeta.Images.SetKeyName(6, "rss_b.png");
            // 
            // mnuPetaList
            // 
            this.mnuPetaList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuListDel});
            this.mnuPetaList.Name = "mnuPetaList";
            this.mnuPetaList.Size = new System.Drawing.Size(120, 26);
            // 
            // mnuListDel
            // 
            this.mnuListDel.Image = ((System.Drawing.Image)(resources.GetObject("mnuListDel.Image")));
            this.mnuListDel.Name = "mnuListDel";
            this.mnuListDel.Size = new System.Drawing.Size(119, 22);
            this.mnuListDel.Text = "削除(&D)";
            this.mnuListDel.Click += new System.EventHandler(this.mnuListDel_Click);
            // 
            // splitContainerPeta
            // 
            this.splitContainerPeta.BackColor = System.Drawing.Color.Silver;
            this.splitContainerPeta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPeta.Location = new System.Drawing.Point(0, 0);
            this.splitContainerPeta.Name = "splitContainerPeta";
            // 
            // splitContainerPeta.Panel1
            // 
            this.splitContainerPeta.Panel1.Controls.Add(this.treeViewPeta);
            // 
            // splitContainerPeta.Panel2
            // 
            this.splitContainerPeta.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainerPeta.Panel2.Controls.Add(this.statusStripPeramemo);
            this.splitContainerPeta.Panel2.Controls.Add(this.btnSearch);
            this.splitContainerPeta.Panel2.Controls.Add(this.btnSave);
            this.splitContainerPeta.Panel2.Controls.Add(this.radioButtonPeta2);
            this.splitContainerPeta.Panel2.Controls.Add(this.radioButtonPeta1);
            this.splitContainerPeta.Panel2.Controls.Add(this.txtPeta);
            this.splitContainerPeta.Panel2.Controls.Add(this.labTitle);
            this.splitContainerPeta.Panel2.Controls.Add(this.labLine);
            this.splitContainerPeta.Panel2.Controls.Add(this.panelRSS);
            this.splitContainerPeta.Size = new System.Drawing.Size(778, 513);
            this.splitContainerPeta.SplitterDistance = 159;
            this.splitContainerPeta.SplitterWidth = 2;
            this.splitContainerPeta.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.AutoSize = true;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(567, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(26, 24);
            this.btnSearch.TabIndex = 13;
            this.toolTipPeta.SetToolTip(this.btnSearch, "ペタメモの検索");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.AutoSize = true;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(599, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(26, 24);
            this.btnSave.TabIndex = 4;
            this.toolTipPeta.SetToolTip(this.btnSave, "保存＆画面貼り付け");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // radioButtonPeta2
            // 
            this.radioButtonPeta2.AutoSize = true;
            this.radioButtonPeta2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonPeta2.Location = new System.Drawing.Point(122, 4);
            this.radioButtonPeta2.Name = "radioButtonPeta2";
            this.radioButtonPeta2.Size = new System.Drawing.Size(74, 22);
            this.radioButtonPeta2.TabIndex = 9;
            this.radioButtonPeta2.Text = "新規RSS";
            this.radioButtonPeta2.UseVisualStyleBackColor = true;
            this.radioButtonPeta2.CheckedChanged += new System.EventHandler(this.radioButtonPeta2_CheckedChanged);
            // 
            // radioButtonPeta1
            // 
            this.radioButtonPeta1.AutoSize = true;
            this.radioButtonPeta1.Checked = true;
            this.radioButtonPeta1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonPeta1.Location = new System.Drawing.Point(18, 4);
            this.radioButtonPeta1.Name = "radioButtonPeta1";
            this.radioButtonPeta1.Size = new System.Drawing.Size(98, 22);
            this.radioButtonPeta1.TabIndex = 8;
            this.radioButtonPeta1.TabStop = true;
            this.radioButtonPeta1.Text = "新規ペタメモ";
            this.radioButtonPeta1.UseVisualStyleBackColor = true;
            this.radioButtonPeta1.CheckedChanged += new System.EventHandler(this.radioButtonPeta1_CheckedChanged);
            // 
            // txtPeta
            // 
            this.txtPeta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPeta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPeta.ContextMenuStrip = this.mnuPeta;
            this.txtPeta.DetectUrls = false;
            this.txtPeta.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPeta.Location = new System.Drawing.Point(4, 33);
            this.txtPeta.Name = "txtPeta";
            this.txtPeta.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtPeta.Size = new System.Drawing.Size(618, 455);
            this.txtPeta.TabIndex = 0;
            this.txtPeta.Text = "";
            this.txtPeta.TextChanged += new System.EventHandler(this.txtPeta_TextChanged);
            this.txtPeta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPeta_KeyDown);
            // 
            // mnuPeta
            // 
            this.mnuPeta.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUndo,
            this.toolStripSeparator1,
            this.mnuCut,
            this.mnuCopy,
            this.mnuPaste,
            this.mnuDel,
            this.toolStripSeparator2,
            this.mnuSelect,
            this.toolStripSeparator3,
            this.mnuFont});
            this.mnuPeta.Name = "mnuPeta";
            this.mnuPeta.Size = new System.Drawing.Size(178, 176);
            // 
            // mnuUndo
            // 
            this.mnuUndo.Name = "mnuUndo";
            this.mnuUndo.Size = new System.Drawing.Size(177, 22);
            this.mnuUndo.Text = "元に戻す(&U)";
            this.mnuUndo.Click += new System.EventHandler(this.mnuUndo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(174, 6);
            // 
            // mnuCut
            // 
            this.mnuCut.Name = "mnuCut";
            this.mnuCut.Size = new System.Drawing.Size(177, 22);
            this.mnuCut.Text = "切り取り(&T)";
            this.mnuCut.Click += new System.EventHandler(this.mnuCut_Click);
            // 
            // mnuCopy
            // 
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.Size = new System.Drawing.Size(177, 22);
            this.mnuCopy.Text = "コピー(&C)";
            this.mnuCopy.Click += new System.EventHandler(this.mnuCopy_Click);
            // 
            // mnuPaste
            // 
            this.mnuPaste.Name = "mnuPaste";
            this.mnuPaste.Size = new System.Drawing.Size(177, 22);
            this.mnuPaste.Text = "貼り付け(&P)";
            this.mnuPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            // 
            // mnuDel
            // 
            this.mnuDel.Name = "mnuDel";
            this.mnuDel.Size = new System.Drawing.Size(177, 22);
            this.mnuDel.Text = "削除(&D)";
            this.mnuDel.Click += new System.EventHandler(this.mnuDel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(174, 6);
            // 
            // mnuSelect
            // 
            this.mnuSelect.Name = "mnuSelect";
            this.mnuSelect.Size = new System.Drawing.Size(177, 22);
            this.mnuSelect.Text = "すべて選択(&A)";
            this.mnuSelect.Click += new System.EventHandler(this.mnuSelect_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(174, 6);
            // 
            // mnuFont
            // 
            this.mnuFont.Name = "mnuFont";
            this.mnuFont.Size = new System.Drawing.Size(177, 22);
            this.mnuFont.Text = "フォント変更(&F)...";
            this.mnuFont.Click += new System.EventHandler(this.mnuFont_Click);
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labTitle.Location = new System.Drawing.Point(15, 3);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(99, 20);
            this.labTitle.TabIndex = 6;
            this.labTitle.Tag = "@new@";
            this.labTitle.Text = "(新規ペタメモ)";
            // 
            // labLine
            // 
            this.labLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labLine.BackColor = System.Drawing.Color.DarkGray;
            this.labLine.ForeColor = System.Drawing.Color.DarkGray;
            this.labLine.Location = new System.Drawing.Point(16, 29);
            this.labLine.Name = "labLine";
            this.labLine.Size = new System.Drawing.Size(597, 1);
            this.labLine.TabIndex = 5;
            // 
            // panelRSS
            // 
            this.panelRSS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRSS.Controls.Add(this.cmbRSSTimeFormat);
            this.panelRSS.Controls.Add(this.label6);
            this.panelRSS.Controls.Add(this.chkRSSTitle);
            this.panelRSS.Controls.Add(this.numericUpDownRSSInterval);
            this.panelRSS.Controls.Add(this.numericUpDownRSSCount);
            this.panelRSS.Controls.Add(this.label5);
            this.panelRSS.Controls.Add(this.label4);
            this.panelRSS.Controls.Add(this.txtRSS);
            this.panelRSS.Controls.Add(this.label3);
            this.panelRSS.Controls.Add(this.label1);
            this.panelRSS.Controls.Add(this.label2);
            this.panelRSS.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panelRSS.Location = new System.Drawing.Point(0, 38);
            this.panelRSS.Name = "panelRSS";
            this.panelRSS.Size = new System.Drawing.Size(626, 472);
            this.panelRSS.TabIndex = 12;
            this.panelRSS.Visible = false;
            // 
            // cmbRSSTimeFormat
            // 
            this.cmbRSSTimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRSSTimeFormat.FormattingEnabled = true;
            this.cmbRSSTimeFormat.Items.AddRange(new object[] {
            "2018/12/01 15:00",
            "18/12/01 15:00",
            "12/01 15:00",
            "15:00"});
            this.cmbRSSTimeFormat.Location = new System.Drawing.Point(18, 221);
            this.cmbRSSTimeFormat.Name = "cmbRSSTimeFormat";
            this.cmbRSSTimeFormat.Size = new System.Drawing.Size(172, 26);
            this.cmbRSSTimeFormat.TabIndex = 23;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 200);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 18);
            this.label6.TabIndex = 22;
            this.label6.Text = "時間表記";
            // 
            // chkRSSTitle
            // 
            this.chkRSSTitle.AutoSize = true;
            this.chkRSSTitle.Checked = true;
            this.chkRSSTitle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRSSTitle.Location = new System.Drawing.Point(18, 269);
            this.chkRSSTitle.Name = "chkRSSTitle";
            this.chkRSSTitle.Size = new System.Drawing.Size(231, 22);
            this.chkRSSTitle.TabIndex = 21;
            this.chkRSSTitle.Text = "RSSから送られてくるタイトルを表示";
            this.chkRSSTitle.UseVisualStyleBackColor = true;
            // 
            // numericUpDownRSSInterval
            // 
            this.numericUpDownRSSInterval.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numericUpDownRSSInterval.Location = new System.Drawing.Point(18, 159);
            this.numericUpDownRSSInterval.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.numericUpDownRSSInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRSSInterval.Name = "numericUpDownRSSInterval";
            this.numericUpDownRSSInterval.Size = new System.Drawing.Size(83, 25);
            this.numericUpDownRSSInterval.TabIndex = 20;
            this.numericUpDownRSSInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownRSSInterval.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numericUpDownRSSCount
            // 
            this.numericUpDownRSSCount.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numericUpDownRSSCount.Location = new System.Drawing.Point(18, 95);
            this.numericUpDownRSSCount.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownRSSCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRSSCount.Name = "numericUpDownRSSCount";
            this.numericUpDownRSSCount.Size = new System.Drawing.Size(83, 25);
            this.numericUpDownRSSCount.TabIndex = 19;
            this.numericUpDownRSSCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownRSSCount.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(107, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 18);
            this.label5.TabIndex = 18;
            this.label5.Text = "件";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(107, 161);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 18);
            this.label4.TabIndex = 17;
            this.label4.Text = "分毎";
            // 
            // txtRSS
            // 
            this.txtRSS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRSS.Location = new System.Drawing.Point(21, 35);
            this.txtRSS.Name = "txtRSS";
            this.txtRSS.Size = new System.Drawing.Size(590, 25);
            this.txtRSS.TabIndex = 14;
            this.txtRSS.TextChanged += new System.EventHandler(this.txtRSS_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 18);
            this.label3.TabIndex = 13;
            this.label3.Text = "表示間隔";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 18);
            this.label1.TabIndex = 12;
            this.label1.Text = "表示件数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(18, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 18);
            this.label2.TabIndex = 11;
            this.label2.Text = "表示するRSSアドレス";
            // 
            // toolTipPeta
            // 
            this.toolTipPeta.IsBalloon = true;
            // 
            // statusStripPeramemo
            // 
            this.statusStripPeramemo.BackColor = System.Drawing.SystemColors.Control;
            this.statusStripPeramemo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labPetamemoDate});
            this.statusStripPeramemo.Location = new System.Drawing.Point(0, 491);
            this.statusStripPeramemo.Name = "statusStripPeramemo";
            this.statusStripPeramemo.Size = new System.Drawing.Size(617, 22);
            this.statusStripPeramemo.TabIndex = 14;
            this.statusStripPeramemo.Text = "statusStrip1";
            // 
            // labPetamemoDate
            // 
            this.labPetamemoDate.ForeColor = System.Drawing.Color.Black;
            this.labPetamemoDate.Name = "labPetamemoDate";
            this.labPetamemoDate.Size = new System.Drawing.Size(571, 17);
            this.labPetamemoDate.Spring = true;
            this.labPetamemoDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmPetamemoList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 513);
            this.Controls.Add(this.splitContainerPeta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmPetamemoList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FENVEZO ペタメモ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPetamemoList_FormClosing);
            this.Load += new System.EventHandler(this.frmPetamemoList_Load);
            this.mnuPetaList.ResumeLayout(false);
            this.splitContainerPeta.Panel1.ResumeLayout(false);
            this.splitContainerPeta.Panel2.ResumeLayout(false);
            this.splitContainerPeta.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPeta)).EndInit();
            this.splitContainerPeta.ResumeLayout(false);
            this.mnuPeta.ResumeLayout(false);
            this.panelRSS.ResumeLayout(false);
            this.panelRSS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRSSInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRSSCount)).EndInit();
            this.statusStripPeramemo.ResumeLayout(false);
            this.statusStripPeramemo.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainerPeta;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ImageList imageListPeta;
        public System.Windows.Forms.TreeView treeViewPeta;
        public System.Windows.Forms.Label labTitle;
        public System.Windows.Forms.RichTextBox txtPeta;
        private System.Windows.Forms.ContextMenuStrip mnuPeta;
        private System.Windows.Forms.ToolStripMenuItem mnuCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuCut;
        private System.Windows.Forms.ToolStripMenuItem mnuPaste;
        private System.Windows.Forms.ToolStripMenuItem mnuDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuFont;
        private System.Windows.Forms.FontDialog fontDialogPeta;
        private System.Windows.Forms.ToolTip toolTipPeta;
        public System.Windows.Forms.Label labLine;
        private System.Windows.Forms.ContextMenuStrip mnuPetaList;
        private System.Windows.Forms.ToolStripMenuItem mnuListDel;
        private System.Windows.Forms.RadioButton radioButtonPeta2;
        public System.Windows.Forms.RadioButton radioButtonPeta1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtRSS;
        public System.Windows.Forms.NumericUpDown numericUpDownRSSInterval;
        public System.Windows.Forms.NumericUpDown numericUpDownRSSCount;
        public System.Windows.Forms.CheckBox chkRSSTitle;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox cmbRSSTimeFormat;
        public System.Windows.Forms.Panel panelRSS;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.StatusStrip statusStripPeramemo;
        private System.Windows.Forms.ToolStripStatusLabel labPetamemoDate;
    }
}
