namespace FENVEZO
{
    partial class frmAlarm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlarm));
            this.dateTimePickerAlarm1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAlarmFile = new System.Windows.Forms.TextBox();
            this.btnAlarmDialog = new System.Windows.Forms.Button();
            this.btnAlarmTest = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCan = new System.Windows.Forms.Button();
            this.openFileDialogAlarm = new System.Windows.Forms.OpenFileDialog();
            this.radioButtonAlarm1 = new System.Windows.Forms.RadioButton();
            this.radioButtonAlarm2 = new System.Windows.Forms.RadioButton();
            this.dateTimePickerAlarm2 = new System.Windows.Forms.DateTimePicker();
            this.chkPopUp = new System.Windows.Forms.CheckBox();
            this.txtPopUp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // dateTimePickerAlarm1
            // 
            this.dateTimePickerAlarm1.CustomFormat = "HH:mm:ss";
            this.dateTimePickerAlarm1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTimePickerAlarm1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerAlarm1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dateTimePickerAlarm1.Location = new System.Drawing.Point(70, 11);
            this.dateTimePickerAlarm1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateTimePickerAlarm1.Name = "dateTimePickerAlarm1";
            this.dateTimePickerAlarm1.ShowUpDown = true;
            this.dateTimePickerAlarm1.Size = new System.Drawing.Size(85, 25);
            this.dateTimePickerAlarm1.TabIndex = 1;
            this.dateTimePickerAlarm1.Value = new System.DateTime(2018, 2, 14, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(14, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "サウンドファイル";
            // 
            // txtAlarmFile
            // 
            this.txtAlarmFile.Location = new System.Drawing.Point(17, 68);
            this.txtAlarmFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAlarmFile.Name = "txtAlarmFile";
            this.txtAlarmFile.ReadOnly = true;
            this.txtAlarmFile.Size = new System.Drawing.Size(233, 25);
            this.txtAlarmFile.TabIndex = 4;
            // 
            // btnAlarmDialog
            // 
            this.btnAlarmDialog.Location = new System.Drawing.Point(256, 68);
            this.btnAlarmDialog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAlarmDialog.Name = "btnAlarmDialog";
            this.btnAlarmDialog.Size = new System.Drawing.Size(28, 25);
            this.btnAlarmDialog.TabIndex = 5;
            this.btnAlarmDialog.Text = "...";
            this.btnAlarmDialog.UseVisualStyleBackColor = true;
            this.btnAlarmDialog.Click += new System.EventHandler(this.btnAlarmDialog_Click);
            // 
            // btnAlarmTest
            // 
            this.btnAlarmTest.Image = ((System.Drawing.Image)(resources.GetObject("btnAlarmTest.Image")));
            this.btnAlarmTest.Location = new System.Drawing.Point(287, 68);
            this.btnAlarmTest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAlarmTest.Name = "btnAlarmTest";
            this.btnAlarmTest.Size = new System.Drawing.Size(28, 25);
            this.btnAlarmTest.TabIndex = 6;
            this.btnAlarmTest.UseVisualStyleBackColor = true;
            this.btnAlarmTest.Click += new System.EventHandler(this.btnAlarmTest_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(232, 127);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(83, 26);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCan
            // 
            this.btnCan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCan.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCan.Location = new System.Drawing.Point(143, 127);
            this.btnCan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCan.Name = "btnCan";
            this.btnCan.Size = new System.Drawing.Size(83, 26);
            this.btnCan.TabIndex = 7;
            this.btnCan.Text = "キャンセル";
            this.btnCan.UseVisualStyleBackColor = true;
            // 
            // openFileDialogAlarm
            // 
            this.openFileDialogAlarm.FileName = "openFileDialog1";
            // 
            // radioButtonAlarm1
            // 
            this.radioButtonAlarm1.AutoSize = true;
            this.radioButtonAlarm1.Checked = true;
            this.radioButtonAlarm1.Location = new System.Drawing.Point(17, 12);
            this.radioButtonAlarm1.Name = "radioButtonAlarm1";
            this.radioButtonAlarm1.Size = new System.Drawing.Size(50, 22);
            this.radioButtonAlarm1.TabIndex = 0;
            this.radioButtonAlarm1.TabStop = true;
            this.radioButtonAlarm1.Text = "時刻";
            this.radioButtonAlarm1.UseVisualStyleBackColor = true;
            this.radioButtonAlarm1.CheckedChanged += new System.EventHandler(this.radioButtonAlarm1_CheckedChanged);
            // 
            // radioButtonAlarm2
            // 
            this.radioButtonAlarm2.AutoSize = true;
            this.radioButtonAlarm2.Location = new System.Drawing.Point(167, 12);
            this.radioButtonAlarm2.Name = "radioButtonAlarm2";
            this.radioButtonAlarm2.Size = new System.Drawing.Size(50, 22);
            this.radioButtonAlarm2.TabIndex = 2;
            this.radioButtonAlarm2.Text = "毎時";
            this.radioButtonAlarm2.UseVisualStyleBackColor = true;
            this.radioButtonAlarm2.CheckedChanged += new System.EventHandler(this.radioButtonAlarm2_CheckedChanged);
            // 
            // dateTimePickerAlarm2
            // 
            this.dateTimePickerAlarm2.CustomFormat = "mm分ss秒";
            this.dateTimePickerAlarm2.Enabled = false;
            this.dateTimePickerAlarm2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTimePickerAlarm2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerAlarm2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dateTimePickerAlarm2.Location = new System.Drawing.Point(223, 11);
            this.dateTimePickerAlarm2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateTimePickerAlarm2.Name = "dateTimePickerAlarm2";
            this.dateTimePickerAlarm2.ShowUpDown = true;
            this.dateTimePickerAlarm2.Size = new System.Drawing.Size(92, 25);
            this.dateTimePickerAlarm2.TabIndex = 3;
            this.dateTimePickerAlarm2.Value = new System.DateTime(2018, 2, 14, 2, 0, 0, 0);
            // 
            // chkPopUp
            // 
            this.chkPopUp.AutoSize = true;
            this.chkPopUp.Location = new System.Drawing.Point(17, 104);
            this.chkPopUp.Name = "chkPopUp";
            this.chkPopUp.Size = new System.Drawing.Size(159, 22);
            this.chkPopUp.TabIndex = 9;
            this.chkPopUp.Text = "ポップアップメッセージ";
            this.chkPopUp.UseVisualStyleBackColor = true;
            this.chkPopUp.CheckedChanged += new System.EventHandler(this.chkPopUp_CheckedChanged);
            // 
            // txtPopUp
            // 
            this.txtPopUp.Location = new System.Drawing.Point(17, 128);
            this.txtPopUp.Multiline = true;
            this.txtPopUp.Name = "txtPopUp";
            this.txtPopUp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPopUp.Size = new System.Drawing.Size(295, 111);
            this.txtPopUp.TabIndex = 10;
            this.txtPopUp.Visible = false;
            // 
            // frmAlarm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(325, 160);
            this.ControlBox = false;
            this.Controls.Add(this.chkPopUp);
            this.Controls.Add(this.dateTimePickerAlarm2);
            this.Controls.Add(this.radioButtonAlarm2);
            this.Controls.Add(this.radioButtonAlarm1);
            this.Controls.Add(this.btnCan);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAlarmTest);
            this.Controls.Add(this.btnAlarmDialog);
            this.Controls.Add(this.txtAlarmFile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePickerAlarm1);
            this.Controls.Add(this.txtPopUp);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmAlarm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "アラームの設定";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAlarm_FormClosed);
            this.Load += new System.EventHandler(this.frmAlarm_Load);
            this.Shown += new System.EventHandler(this.frmAlarm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker dateTimePickerAlarm1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAlarmFile;
        private System.Windows.Forms.Button btnAlarmDialog;
        private System.Windows.Forms.Button btnAlarmTest;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCan;
        private System.Windows.Forms.OpenFileDialog openFileDialogAlarm;
        private System.Windows.Forms.RadioButton radioButtonAlarm1;
        private System.Windows.Forms.RadioButton radioButtonAlarm2;
        private System.Windows.Forms.DateTimePicker dateTimePickerAlarm2;
        private System.Windows.Forms.CheckBox chkPopUp;
        private System.Windows.Forms.TextBox txtPopUp;
    }
}
