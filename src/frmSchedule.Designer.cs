namespace FENVEZO
{
    partial class frmSchedule
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を破棄しない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSchedule));
            this.mnuSche = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDel = new System.Windows.Forms.ToolStripMenuItem();
            this.labDayInfo = new System.Windows.Forms.Label();
            this.webBrowserSche = new System.Windows.Forms.WebBrowser();
            this.mnuBrowser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAllClose = new System.Windows.Forms.Button();
            this.toolTipSche = new System.Windows.Forms.ToolTip(this.components);
            this.picNew = new System.Windows.Forms.PictureBox();
            this.mnuSche.SuspendLayout();
            this.mnuBrowser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNew)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuSche
            // 
            this.mnuSche.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEdit,
            this.mnuDel});
            this.mnuSche.Name = "mnuSche";
            this.mnuSche.Size = new System.Drawing.Size(101, 48);
            // 
            // mnuEdit
            // 
            this.mnuEdit.Image = ((System.Drawing.Image)(resources.GetObject("mnuEdit.Image")));
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new System.Drawing.Size(100, 22);
            this.mnuEdit.Text = "編集";
            this.mnuEdit.Click += new System.EventHandler(this.mnuEdit_Click);
            // 
            // mnuDel
            // 
            this.mnuDel.Image = ((System.Drawing.Image)(resources.GetObject("mnuDel.Image")));
            this.mnuDel.Name = "mnuDel";
            this.mnuDel.Size = new System.Drawing.Size(100, 22);
            this.mnuDel.Text = "削除";
            this.mnuDel.Click += new System.EventHandler(this.mnuDel_Click);
            // 
            // labDayInfo
            // 
            this.labDayInfo.AutoSize = true;
            this.labDayInfo.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labDayInfo.ForeColor = System.Drawing.Color.DimGray;
            this.labDayInfo.Location = new System.Drawing.Point(27, 0);
            this.labDayInfo.Name = "labDayInfo";
            this.labDayInfo.Size = new System.Drawing.Size(40, 17);
            this.labDayInfo.TabIndex = 1;
            this.labDayInfo.Text = "label5";
            this.labDayInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmSchedule_MouseDown);
            // 
            // webBrowserSche
            // 
            this.webBrowserSche.AllowWebBrowserDrop = false;
            this.webBrowserSche.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserSche.ContextMenuStrip = this.mnuBrowser;
            this.webBrowserSche.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserSche.Location = new System.Drawing.Point(0, 18);
            this.webBrowserSche.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserSche.Name = "webBrowserSche";
            this.webBrowserSche.Size = new System.Drawing.Size(271, 20);
            this.webBrowserSche.TabIndex = 3;
            this.webBrowserSche.Url = new System.Uri("", System.UriKind.Relative);
            this.webBrowserSche.Visible = false;
            this.webBrowserSche.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowserSche_DocumentCompleted);
            // 
            // mnuBrowser
            // 
            this.mnuBrowser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCopy});
            this.mnuBrowser.Name = "mnuBrowser";
            this.mnuBrowser.Size = new System.Drawing.Size(113, 26);
            // 
            // mnuCopy
            // 
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.Size = new System.Drawing.Size(112, 22);
            this.mnuCopy.Text = "コピー";
            this.mnuCopy.Click += new System.EventHandler(this.mnuCopy_Click);
            // 
            // btnAllClose
            // 
            this.btnAllClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAllClose.BackColor = System.Drawing.Color.IndianRed;
            this.btnAllClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAllClose.FlatAppearance.BorderSize = 0;
            this.btnAllClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.IndianRed;
            this.btnAllClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btnAllClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllClose.Image = ((System.Drawing.Image)(resources.GetObject("btnAllClose.Image")));
            this.btnAllClose.Location = new System.Drawing.Point(253, 1);
            this.btnAllClose.Name = "btnAllClose";
            this.btnAllClose.Size = new System.Drawing.Size(16, 17);
            this.btnAllClose.TabIndex = 4;
            this.toolTipSche.SetToolTip(this.btnAllClose, "全てのスケジュール窓を閉じる");
            this.btnAllClose.UseVisualStyleBackColor = false;
            this.btnAllClose.Click += new System.EventHandler(this.btnAllClose_Click);
            // 
            // picNew
            // 
            this.picNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picNew.Image = ((System.Drawing.Image)(resources.GetObject("picNew.Image")));
            this.picNew.Location = new System.Drawing.Point(9, 0);
            this.picNew.Name = "picNew";
            this.picNew.Size = new System.Drawing.Size(16, 16);
            this.picNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNew.TabIndex = 6;
            this.picNew.TabStop = false;
            this.toolTipSche.SetToolTip(this.picNew, "新規スケジュールを作る");
            this.picNew.Click += new System.EventHandler(this.picNew_Click);
            // 
            // frmSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(272, 23);
            this.Controls.Add(this.picNew);
            this.Controls.Add(this.btnAllClose);
            this.Controls.Add(this.webBrowserSche);
            this.Controls.Add(this.labDayInfo);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmSchedule";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSchedule_FormClosing);
            this.Load += new System.EventHandler(this.frmSchedule_Load);
            this.Shown += new System.EventHandler(this.frmSchedule_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmSchedule_MouseDown);
            this.mnuSche.ResumeLayout(false);
            this.mnuBrowser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picNew)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip mnuSche;
        private System.Windows.Forms.Label labDayInfo;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuDel;
        private System.Windows.Forms.ContextMenuStrip mnuBrowser;
        private System.Windows.Forms.ToolStripMenuItem mnuCopy;
        private System.Windows.Forms.Button btnAllClose;
        private System.Windows.Forms.ToolTip toolTipSche;
        private System.Windows.Forms.PictureBox picNew;
        public System.Windows.Forms.WebBrowser webBrowserSche;




    }
}
