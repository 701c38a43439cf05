using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace FENVEZO
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class frmScheduleSet : Form
    {
        // Form は、Dispose を無効なオブジェクトに対して呼び出すことによって、アンマネージ リソースをクリーンアップするのに
        // オーバーライドされた Dispose を使っています。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // 設計者に必要
        private System.ComponentModel.IContainer components;

        // メモ: 以下のプロシージャは Windows フォーム設計者に必要です
        // 変更するには、Windows フォーム デザイナを使用していてください。  
        // コード エディタを使って変更しないでください。

        internal CheckBox chkAllDay;
        internal Label Label7;
        internal Label Label1;
        internal TextBox txtPlace;
        internal TextBox txtMemo;
        internal Label Label5;
        internal Button btnCancel;
        internal Button btnSave;
        internal Label Label3;
        internal TextBox txtTitle;
        internal Label Label4;
        internal CheckBox chkRepeat;
        private PictureBox picScheColor;
        private ColorDialog colorDialogSche;
        public System.Windows.Forms.ComboBox cmbRepeat;
        public DateTimePicker DateTimePickerSche_1;
        public DateTimePicker DateTimePickerSche_2;
        public Label labDateT;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            labDateT = new System.Windows.Forms.Label();
            DateTimePickerSche_1 = new System.Windows.Forms.DateTimePicker();
            DateTimePickerSche_2 = new System.Windows.Forms.DateTimePicker();
            chkAllDay = new System.Windows.Forms.CheckBox();
            chkAllDay.CheckedChanged += new System.EventHandler(chkAllDay_CheckedChanged);
            Label7 = new System.Windows.Forms.Label();
            Label1 = new System.Windows.Forms.Label();
            txtPlace = new System.Windows.Forms.TextBox();
            txtMemo = new System.Windows.Forms.TextBox();
            Label5 = new System.Windows.Forms.Label();
            btnCancel = new System.Windows.Forms.Button();
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            btnSave = new System.Windows.Forms.Button();
            btnSave.Click += new System.EventHandler(btnSave_Click);
            Label3 = new System.Windows.Forms.Label();
            txtTitle = new System.Windows.Forms.TextBox();
            Label4 = new System.Windows.Forms.Label();
            cmbRepeat = new System.Windows.Forms.ComboBox();
            cmbRepeat.SelectedIndexChanged += new System.EventHandler(cmbRepeat_SelectedIndexChanged);
            chkRepeat = new System.Windows.Forms.CheckBox();
            chkRepeat.CheckedChanged += new System.EventHandler(chkRepeat_CheckedChanged);
            picScheColor = new System.Windows.Forms.PictureBox();
            picScheColor.Click += new System.EventHandler(picScheColor_Click);
            colorDialogSche = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)picScheColor).BeginInit();
            SuspendLayout();
            // 
            // labDateT
            // 
            labDateT.AutoSize = true;
            labDateT.Location = new System.Drawing.Point(193, 42);
            labDateT.Name = "labDateT";
            labDateT.Size = new System.Drawing.Size(20, 18);
            labDateT.TabIndex = 36;
            labDateT.Text = "～";
            // 
            // DateTimePickerSche_1
            // 
            DateTimePickerSche_1.CustomFormat = "yyyy/MM/dd H:mm";
            DateTimePickerSche_1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            DateTimePickerSche_1.Location = new System.Drawing.Point(55, 39);
            DateTimePickerSche_1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            DateTimePickerSche_1.Name = "DateTimePickerSche_1";
            DateTimePickerSche_1.ShowUpDown = true;
            DateTimePickerSche_1.Size = new System.Drawing.Size(134, 25);
            DateTimePickerSche_1.TabIndex = 1;
            // 
            // DateTimePickerSche_2
            // 
            DateTimePickerSche_2.CustomFormat = "yyyy/MM/dd H:mm";
            DateTimePickerSche_2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            DateTimePickerSche_2.Location = new System.Drawing.Point(219, 39);
            DateTimePickerSche_2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            DateTimePickerSche_2.Name = "DateTimePickerSche_2";
            DateTimePickerSche_2.ShowUpDown = true;
            DateTimePickerSche_2.Size = new System.Drawing.Size(134, 25);
            DateTimePickerSche_2.TabIndex = 2;
            // 
            // chkAllDay
            // 
            chkAllDay.AutoSize = true;
            chkAllDay.Location = new System.Drawing.Point(55, 72);
            chkAllDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            chkAllDay.Name = "chkAllDay";
            chkAllDay.Size = new System.Drawing.Size(51, 22);
            chkAllDay.TabIndex = 3;
            chkAllDay.Text = "終日";
            chkAllDay.UseVisualStyleBackColor = true;
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Location = new System.Drawing.Point(12, 42);
            Label7.Name = "Label7";
            Label7.Size = new System.Drawing.Size(32, 18);
            Label7.TabIndex = 37;
            Label7.Text = "日時";
            // 
            // Label1
            // 
            Label1.Location = new System.Drawing.Point(12, 100);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(32, 18);
            Label1.TabIndex = 39;
            Label1.Text = "色";
            Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtPlace
            // 
            txtPlace.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtPlace.Location = new System.Drawing.Point(55, 128);
            txtPlace.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtPlace.Name = "txtPlace";
            txtPlace.Size = new System.Drawing.Size(298, 25);
            txtPlace.TabIndex = 6;
            // 
            // txtMemo
            // 
            txtMemo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtMemo.BackColor = System.Drawing.SystemColors.Window;
            txtMemo.Location = new System.Drawing.Point(55, 163);
            txtMemo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtMemo.Multiline = true;
            txtMemo.Name = "txtMemo";
            txtMemo.Size = new System.Drawing.Size(298, 127);
            txtMemo.TabIndex = 7;
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Location = new System.Drawing.Point(12, 163);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(32, 18);
            Label5.TabIndex = 35;
            Label5.Text = "説明";
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Location = new System.Drawing.Point(165, 302);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(91, 27);
            btnCancel.TabIndex = 8;
            btnCancel.Text = "キャンセル";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(262, 302);
            btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(91, 27);
            btnSave.TabIndex = 9;
            btnSave.Text = "保存";
            btnSave.UseVisualStyleBackColor = true;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(12, 9);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(32, 18);
            Label3.TabIndex = 34;
            Label3.Text = "題名";
            // 
            // txtTitle
            // 
            txtTitle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtTitle.Location = new System.Drawing.Point(55, 6);
            txtTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtTitle.Name = "txtTitle";
            txtTitle.Size = new System.Drawing.Size(298, 25);
            txtTitle.TabIndex = 0;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new System.Drawing.Point(12, 130);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(32, 18);
            Label4.TabIndex = 36;
            Label4.Text = "場所";
            // 
            // cmbRepeat
            // 
            cmbRepeat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbRepeat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbRepeat.FormattingEnabled = true;
            cmbRepeat.Location = new System.Drawing.Point(188, 69);
            cmbRepeat.Name = "cmbRepeat";
            cmbRepeat.Size = new System.Drawing.Size(165, 26);
            cmbRepeat.TabIndex = 5;
            cmbRepeat.Visible = false;
            // 
            // chkRepeat
            // 
            chkRepeat.AutoSize = true;
            chkRepeat.Location = new System.Drawing.Point(112, 72);
            chkRepeat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            chkRepeat.Name = "chkRepeat";
            chkRepeat.Size = new System.Drawing.Size(75, 22);
            chkRepeat.TabIndex = 4;
            chkRepeat.Text = "繰り返し";
            chkRepeat.UseVisualStyleBackColor = true;
            // 
            // picScheColor
            // 
            picScheColor.BackColor = System.Drawing.Color.Aqua;
            picScheColor.BorderStyle = BorderStyle.FixedSingle;
            picScheColor.Cursor = System.Windows.Forms.Cursors.Hand;
            picScheColor.Location = new System.Drawing.Point(55, 98);
            picScheColor.Name = "picScheColor";
            picScheColor.Size = new System.Drawing.Size(22, 22);
            picScheColor.TabIndex = 41;
            picScheColor.TabStop = false;
            picScheColor.Tag = "0";
            // 
            // frmScheduleSet
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 18.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(367, 338);
            Controls.Add(picScheColor);
            Controls.Add(chkRepeat);
            Controls.Add(cmbRepeat);
            Controls.Add(btnCancel);
            Controls.Add(btnSave);
            Controls.Add(Label4);
            Controls.Add(txtTitle);
            Controls.Add(Label3);
            Controls.Add(txtMemo);
            Controls.Add(Label1);
            Controls.Add(Label5);
            Controls.Add(Label7);
            Controls.Add(txtPlace);
            Controls.Add(DateTimePickerSche_1);
            Controls.Add(labDateT);
            Controls.Add(DateTimePickerSche_2);
            Controls.Add(chkAllDay);
            Font = new System.Drawing.Font("メイリオ", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "frmScheduleSet";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Load += new System.EventHandler(frmScheduleSet_Load);
            ((System.ComponentModel.ISupportInitialize)picScheColor).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
