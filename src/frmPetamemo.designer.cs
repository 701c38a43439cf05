using System;

namespace FENVEZO
{
    partial class frmPetamemo : System.Windows.Forms.Form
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

        #region フォームデザイナで生成されたコード
/// <summary>
/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
/// コード エディタで変更しないでください。
/// </summary>
private void InitializeComponent()
{
    this.components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPetamemo));
    this.labPeta = new System.Windows.Forms.Label();
    this.mnuPetamemo = new System.Windows.Forms.ContextMenuStrip(this.components);
    this.mnuRSSInterval = new System.Windows.Forms.ToolStripMenuItem();
    this.mnuBar3 = new System.Windows.Forms.ToolStripSeparator();
    this.mnuBar4 = new System.Windows.Forms.ToolStripSeparator();
    this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
    this.mnuBar1 = new System.Windows.Forms.ToolStripSeparator();
    this.mnuTop = new System.Windows.Forms.ToolStripMenuItem();
    this.mnuTopMost0 = new System.Windows.Forms.ToolStripMenuItem();
    this.mnuTopMost1 = new System.Windows.Forms.ToolStripMenuItem();
    this.mnuTopMost2 = new System.Windows.Forms.ToolStripMenuItem();
    this.mnuBar2 = new System.Windows.Forms.ToolStripSeparator();
    this.mnuPos = new System.Windows.Forms.ToolStripMenuItem();
    this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
    this.mnuEnd = new System.Windows.Forms.ToolStripMenuItem();
    this.flowLayoutPanelRSS = new System.Windows.Forms.FlowLayoutPanel();
    this.picReload = new System.Windows.Forms.PictureBox();
    this.mnuPetamemo.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.picReload)).BeginInit();
    this.SuspendLayout();
    // 
    // labPeta
    // 
    this.labPeta.AutoSize = true;
    this.labPeta.BackColor = System.Drawing.Color.Transparent;
    this.labPeta.ContextMenuStrip = this.mnuPetamemo;
    this.labPeta.Cursor = System.Windows.Forms.Cursors.Arrow;
    this.labPeta.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.labPeta.Location = new System.Drawing.Point(2, 2);
    this.labPeta.Name = "labPeta";
    this.labPeta.Size = new System.Drawing.Size(0, 12);
    this.labPeta.TabIndex = 0;
    this.labPeta.UseMnemonic = false;
    this.labPeta.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labPeta_MouseDown);
    this.labPeta.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labPeta_MouseMove);
    this.labPeta.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labPeta_MouseUp);
    // 
    // mnuPetamemo
    // 
    this.mnuPetamemo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRSSInterval,
            this.mnuBar3,
            this.mnuBar4,
            this.mnuCopy,
            this.mnuBar1,
            this.mnuTop,
            this.mnuBar2,
            this.mnuPos,
            this.toolStripSeparator1,
            this.mnuEnd});
    this.mnuPetamemo.Name = "mnuPetamemo";
    this.mnuPetamemo.Size = new System.Drawing.Size(269, 144);
    this.mnuPetamemo.Opened += new System.EventHandler(this.mnuPetamemo_Opened);
    // 
    // mnuRSSInterval
    // 
    this.mnuRSSInterval.Image = ((System.Drawing.Image)(resources.GetObject("mnuRSSInterval.Image")));
    this.mnuRSSInterval.Name = "mnuRSSInterval";
    this.mnuRSSInterval.Size = new System.Drawing.Size(268, 22);
    this.mnuRSSInterval.Visible = false;
    this.mnuRSSInterval.Click += new System.EventHandler(this.mnuRSSInterval_Click);
    // 
    // mnuBar3
    // 
    this.mnuBar3.Name = "mnuBar3";
    this.mnuBar3.Size = new System.Drawing.Size(265, 6);
    this.mnuBar3.Visible = false;
    // 
    // mnuBar4
    // 
    this.mnuBar4.Name = "mnuBar4";
    this.mnuBar4.Size = new System.Drawing.Size(265, 6);
    this.mnuBar4.Visible = false;
    // 
    // mnuCopy
    // 
    this.mnuCopy.Name = "mnuCopy";
    this.mnuCopy.Size = new System.Drawing.Size(268, 22);
    this.mnuCopy.Text = "コピー";
    this.mnuCopy.Click += new System.EventHandler(this.mnuCopy_Click);
    // 
    // mnuBar1
    // 
    this.mnuBar1.Name = "mnuBar1";
    this.mnuBar1.Size = new System.Drawing.Size(265, 6);
    // 
    // mnuTop
    // 
    this.mnuTop.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTopMost0,
            this.mnuTopMost1,
            this.mnuTopMost2});
    this.mnuTop.Name = "mnuTop";
    this.mnuTop.Size = new System.Drawing.Size(268, 22);
    this.mnuTop.Text = "このペタメモの表示方法";
    // 
    // mnuTopMost0
    // 
    this.mnuTopMost0.Name = "mnuTopMost0";
    this.mnuTopMost0.Size = new System.Drawing.Size(172, 22);
    this.mnuTopMost0.Text = "指定しない";
    this.mnuTopMost0.Click += new System.EventHandler(this.mnuTopMost_Click);
    // 
    // mnuTopMost1
    // 
    this.mnuTopMost1.Name = "mnuTopMost1";
    this.mnuTopMost1.Size = new System.Drawing.Size(172, 22);
    this.mnuTopMost1.Text = "常に最前面に表示";
    this.mnuTopMost1.Click += new System.EventHandler(this.mnuTopMost_Click);
    // 
    // mnuTopMost2
    // 
    this.mnuTopMost2.Name = "mnuTopMost2";
    this.mnuTopMost2.Size = new System.Drawing.Size(172, 22);
    this.mnuTopMost2.Text = "常に最背面に表示";
    this.mnuTopMost2.Click += new System.EventHandler(this.mnuTopMost_Click);
    // 
    // mnuBar2
    // 
    this.mnuBar2.Name = "mnuBar2";
    this.mnuBar2.Size = new System.Drawing.Size(265, 6);
    // 
    // mnuPos
    // 
    this.mnuPos.Name = "mnuPos";
    this.mnuPos.Size = new System.Drawing.Size(268, 22);
    this.mnuPos.Text = "テキスト表示位置調整モードにする";
    this.mnuPos.Click += new System.EventHandler(this.mnuPos_Click);
    // 
    // toolStripSeparator1
    // 
    this.toolStripSeparator1.Name = "toolStripSeparator1";
    this.toolStripSeparator1.Size = new System.Drawing.Size(265, 6);
    // 
    // mnuEnd
    // 
    this.mnuEnd.Name = "mnuEnd";
    this.mnuEnd.Size = new System.Drawing.Size(268, 22);
    this.mnuEnd.Text = "このペタメモを閉じる";
    this.mnuEnd.Click += new System.EventHandler(this.mnuEnd_Click);
    // 
    // flowLayoutPanelRSS
    // 
    this.flowLayoutPanelRSS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.flowLayoutPanelRSS.ContextMenuStrip = this.mnuPetamemo;
    this.flowLayoutPanelRSS.Cursor = System.Windows.Forms.Cursors.Arrow;
    this.flowLayoutPanelRSS.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
    this.flowLayoutPanelRSS.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
    this.flowLayoutPanelRSS.Location = new System.Drawing.Point(2, 2);
    this.flowLayoutPanelRSS.Margin = new System.Windows.Forms.Padding(0);
    this.flowLayoutPanelRSS.Name = "flowLayoutPanelRSS";
    this.flowLayoutPanelRSS.Size = new System.Drawing.Size(246, 146);
    this.flowLayoutPanelRSS.TabIndex = 1;
    this.flowLayoutPanelRSS.Visible = false;
    this.flowLayoutPanelRSS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labPeta_MouseDown);
    this.flowLayoutPanelRSS.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labPeta_MouseMove);
    this.flowLayoutPanelRSS.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labPeta_MouseUp);
    // 
    // picReload
    // 
    this.picReload.Image = ((System.Drawing.Image)(resources.GetObject("picReload.Image")));
    this.picReload.Location = new System.Drawing.Point(-5, -5);
    this.picReload.Name = "picReload";
    this.picReload.Size = new System.Drawing.Size(16, 16);
    this.picReload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
    this.picReload.TabIndex = 0;
    this.picReload.TabStop = false;
    this.picReload.Visible = false;
    // 
    // frmPetamemo
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.BackColor = System.Drawing.Color.Beige;
    this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.ClientSize = new System.Drawing.Size(250, 150);
    this.ControlBox = false;
    this.Controls.Add(this.picReload);
    this.Controls.Add(this.flowLayoutPanelRSS);
    this.Controls.Add(this.labPeta);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "frmPetamemo";
    this.Padding = new System.Windows.Forms.Padding(2);
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.Shown += new System.EventHandler(this.frmPetamemo_Shown);
    this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmPetamemo_MouseUp);
    this.mnuPetamemo.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.picReload)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();

}
#endregion
        public System.Windows.Forms.Label labPeta;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanelRSS;
        private System.Windows.Forms.ContextMenuStrip mnuPetamemo;
        private System.Windows.Forms.ToolStripMenuItem mnuCopy;
        private System.Windows.Forms.ToolStripSeparator mnuBar1;
        private System.Windows.Forms.ToolStripMenuItem mnuTop;
        public System.Windows.Forms.ToolStripMenuItem mnuTopMost0;
        public System.Windows.Forms.ToolStripMenuItem mnuTopMost1;
        public System.Windows.Forms.ToolStripMenuItem mnuTopMost2;
        private System.Windows.Forms.ToolStripSeparator mnuBar2;
        private System.Windows.Forms.ToolStripMenuItem mnuEnd;
        private System.Windows.Forms.ToolStripMenuItem mnuRSSInterval;
        private System.Windows.Forms.ToolStripSeparator mnuBar3;
        private System.Windows.Forms.ToolStripSeparator mnuBar4;
        private System.Windows.Forms.PictureBox picReload;
        private System.Windows.Forms.ToolStripMenuItem mnuPos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
