namespace FENVEZO
{
    partial class frmScheduleCustom
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownCustom = new System.Windows.Forms.NumericUpDown();
            this.cmbCustom = new System.Windows.Forms.ComboBox();
            this.btnCan = new System.Windows.Forms.Button();
            this.panelOption = new System.Windows.Forms.Panel();
            this.chkWeek7 = new System.Windows.Forms.CheckBox();
            this.chkWeek6 = new System.Windows.Forms.CheckBox();
            this.chkWeek5 = new System.Windows.Forms.CheckBox();
            this.chkWeek4 = new System.Windows.Forms.CheckBox();
            this.chkWeek3 = new System.Windows.Forms.CheckBox();
            this.chkWeek2 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkWeek1 = new System.Windows.Forms.CheckBox();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustom)).BeginInit();
            this.panelOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(194, 143);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(91, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "繰り返す間隔";
            // 
            // numericUpDownCustom
            // 
            this.numericUpDownCustom.Location = new System.Drawing.Point(28, 43);
            this.numericUpDownCustom.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownCustom.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCustom.Name = "numericUpDownCustom";
            this.numericUpDownCustom.Size = new System.Drawing.Size(60, 25);
            this.numericUpDownCustom.TabIndex = 2;
            this.numericUpDownCustom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownCustom.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cmbCustom
            // 
            this.cmbCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustom.FormattingEnabled = true;
            this.cmbCustom.Items.AddRange(new object[] {
            "日おき",
            "週おき",
            "か月おき",
            "年おき"});
            this.cmbCustom.Location = new System.Drawing.Point(94, 42);
            this.cmbCustom.Name = "cmbCustom";
            this.cmbCustom.Size = new System.Drawing.Size(75, 26);
            this.cmbCustom.TabIndex = 3;
            this.cmbCustom.SelectedIndexChanged += new System.EventHandler(this.cmbCustom_SelectedIndexChanged);
            // 
            // btnCan
            // 
            this.btnCan.Location = new System.Drawing.Point(97, 143);
            this.btnCan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCan.Name = "btnCan";
            this.btnCan.Size = new System.Drawing.Size(91, 27);
            this.btnCan.TabIndex = 8;
            this.btnCan.Text = "キャンセル";
            this.btnCan.UseVisualStyleBackColor = true;
            this.btnCan.Click += new System.EventHandler(this.btnCan_Click);
            // 
            // panelOption
            // 
            this.panelOption.Controls.Add(this.chkWeek7);
            this.panelOption.Controls.Add(this.chkWeek6);
            this.panelOption.Controls.Add(this.chkWeek5);
            this.panelOption.Controls.Add(this.chkWeek4);
            this.panelOption.Controls.Add(this.chkWeek3);
            this.panelOption.Controls.Add(this.chkWeek2);
            this.panelOption.Controls.Add(this.label4);
            this.panelOption.Controls.Add(this.chkWeek1);
            this.panelOption.Location = new System.Drawing.Point(12, 80);
            this.panelOption.Name = "panelOption";
            this.panelOption.Size = new System.Drawing.Size(273, 56);
            this.panelOption.TabIndex = 13;
            this.panelOption.Visible = false;
            // 
            // chkWeek7
            // 
            this.chkWeek7.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkWeek7.AutoSize = true;
            this.chkWeek7.Location = new System.Drawing.Point(232, 24);
            this.chkWeek7.Name = "chkWeek7";
            this.chkWeek7.Size = new System.Drawing.Size(30, 28);
            this.chkWeek7.TabIndex = 20;
            this.chkWeek7.Text = "土";
            this.chkWeek7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkWeek7.UseVisualStyleBackColor = true;
            this.chkWeek7.CheckedChanged += new System.EventHandler(this.chkWeek_CheckedChanged);
            // 
            // chkWeek6
            // 
            this.chkWeek6.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkWeek6.AutoSize = true;
            this.chkWeek6.Location = new System.Drawing.Point(196, 24);
            this.chkWeek6.Name = "chkWeek6";
            this.chkWeek6.Size = new System.Drawing.Size(30, 28);
            this.chkWeek6.TabIndex = 19;
            this.chkWeek6.Text = "金";
            this.chkWeek6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkWeek6.UseVisualStyleBackColor = true;
            this.chkWeek6.CheckedChanged += new System.EventHandler(this.chkWeek_CheckedChanged);
            // 
            // chkWeek5
            // 
            this.chkWeek5.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkWeek5.AutoSize = true;
            this.chkWeek5.Location = new System.Drawing.Point(160, 24);
            this.chkWeek5.Name = "chkWeek5";
            this.chkWeek5.Size = new System.Drawing.Size(30, 28);
            this.chkWeek5.TabIndex = 18;
            this.chkWeek5.Text = "木";
            this.chkWeek5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkWeek5.UseVisualStyleBackColor = true;
            this.chkWeek5.CheckedChanged += new System.EventHandler(this.chkWeek_CheckedChanged);
            // 
            // chkWeek4
            // 
            this.chkWeek4.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkWeek4.AutoSize = true;
            this.chkWeek4.Location = new System.Drawing.Point(124, 24);
            this.chkWeek4.Name = "chkWeek4";
            this.chkWeek4.Size = new System.Drawing.Size(30, 28);
            this.chkWeek4.TabIndex = 17;
            this.chkWeek4.Text = "水";
            this.chkWeek4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkWeek4.UseVisualStyleBackColor = true;
            this.chkWeek4.CheckedChanged += new System.EventHandler(this.chkWeek_CheckedChanged);
            // 
            // chkWeek3
            // 
            this.chkWeek3.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkWeek3.AutoSize = true;
            this.chkWeek3.Location = new System.Drawing.Point(88, 24);
            this.chkWeek3.Name = "chkWeek3";
            this.chkWeek3.Size = new System.Drawing.Size(30, 28);
            this.chkWeek3.TabIndex = 16;
            this.chkWeek3.Text = "火";
            this.chkWeek3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkWeek3.UseVisualStyleBackColor = true;
            this.chkWeek3.CheckedChanged += new System.EventHandler(this.chkWeek_CheckedChanged);
            // 
            // chkWeek2
            // 
            this.chkWeek2.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkWeek2.AutoSize = true;
            this.chkWeek2.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.chkWeek2.Location = new System.Drawing.Point(52, 24);
            this.chkWeek2.Name = "chkWeek2";
            this.chkWeek2.Size = new System.Drawing.Size(30, 28);
            this.chkWeek2.TabIndex = 15;
            this.chkWeek2.Text = "月";
            this.chkWeek2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkWeek2.UseVisualStyleBackColor = true;
            this.chkWeek2.CheckedChanged += new System.EventHandler(this.chkWeek_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 18);
            this.label4.TabIndex = 14;
            this.label4.Text = "曜日";
            // 
            // chkWeek1
            // 
            this.chkWeek1.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkWeek1.AutoSize = true;
            this.chkWeek1.Location = new System.Drawing.Point(16, 24);
            this.chkWeek1.Name = "chkWeek1";
            this.chkWeek1.Size = new System.Drawing.Size(30, 28);
            this.chkWeek1.TabIndex = 0;
            this.chkWeek1.Text = "日";
            this.chkWeek1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkWeek1.UseVisualStyleBackColor = true;
            this.chkWeek1.CheckedChanged += new System.EventHandler(this.chkWeek_CheckedChanged);
            // 
            // cmbMonth
            // 
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.FormattingEnabled = true;
            this.cmbMonth.Location = new System.Drawing.Point(175, 42);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(110, 26);
            this.cmbMonth.TabIndex = 14;
            this.cmbMonth.Visible = false;
            // 
            // frmScheduleCustom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(295, 178);
            this.ControlBox = false;
            this.Controls.Add(this.cmbMonth);
            this.Controls.Add(this.panelOption);
            this.Controls.Add(this.btnCan);
            this.Controls.Add(this.cmbCustom);
            this.Controls.Add(this.numericUpDownCustom);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmScheduleCustom";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FENVEZOスケジュール 繰り返しカスタム設定";
            this.Load += new System.EventHandler(this.frmScheduleCustom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustom)).EndInit();
            this.panelOption.ResumeLayout(false);
            this.panelOption.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownCustom;
        private System.Windows.Forms.ComboBox cmbCustom;
        private System.Windows.Forms.Button btnCan;
        private System.Windows.Forms.Panel panelOption;
        private System.Windows.Forms.CheckBox chkWeek2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkWeek1;
        private System.Windows.Forms.CheckBox chkWeek7;
        private System.Windows.Forms.CheckBox chkWeek6;
        private System.Windows.Forms.CheckBox chkWeek5;
        private System.Windows.Forms.CheckBox chkWeek4;
        private System.Windows.Forms.CheckBox chkWeek3;
        private System.Windows.Forms.ComboBox cmbMonth;
    }
}
