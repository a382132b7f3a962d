namespace DimodeChurch.Forms.출결
{
    partial class 목장출결인쇄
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioType4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioType2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioType1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioType3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPrintTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnPreview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPreview);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPrintTitle);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkPreview);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(429, 245);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.radioType4);
            this.dimodeGroupBox1.Controls.Add(this.radioType2);
            this.dimodeGroupBox1.Controls.Add(this.radioType1);
            this.dimodeGroupBox1.Controls.Add(this.radioType3);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "인쇄 양식";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 45);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(247, 194);
            this.dimodeGroupBox1.TabIndex = 1;
            // 
            // radioType4
            // 
            this.radioType4.AutoSize = true;
            this.radioType4.BackColor = System.Drawing.Color.Transparent;
            this.radioType4.Location = new System.Drawing.Point(23, 133);
            this.radioType4.Name = "radioType4";
            this.radioType4.Size = new System.Drawing.Size(83, 16);
            this.radioType4.TabIndex = 0;
            this.radioType4.TabStop = true;
            this.radioType4.Text = "구역보고서";
            this.radioType4.UseVisualStyleBackColor = true;
            this.radioType4.CheckedChanged += new System.EventHandler(this.radioType4_CheckedChanged);
            // 
            // radioType2
            // 
            this.radioType2.AutoSize = true;
            this.radioType2.BackColor = System.Drawing.Color.Transparent;
            this.radioType2.Location = new System.Drawing.Point(23, 76);
            this.radioType2.Name = "radioType2";
            this.radioType2.Size = new System.Drawing.Size(131, 16);
            this.radioType2.TabIndex = 0;
            this.radioType2.TabStop = true;
            this.radioType2.Text = "주간 결석 교인 명단";
            this.radioType2.UseVisualStyleBackColor = true;
            this.radioType2.CheckedChanged += new System.EventHandler(this.radioType2_CheckedChanged);
            // 
            // radioType1
            // 
            this.radioType1.AutoSize = true;
            this.radioType1.BackColor = System.Drawing.Color.Transparent;
            this.radioType1.Checked = true;
            this.radioType1.Location = new System.Drawing.Point(23, 48);
            this.radioType1.Name = "radioType1";
            this.radioType1.Size = new System.Drawing.Size(115, 16);
            this.radioType1.TabIndex = 0;
            this.radioType1.TabStop = true;
            this.radioType1.Text = "주일 출석 독려표";
            this.radioType1.UseVisualStyleBackColor = true;
            this.radioType1.CheckedChanged += new System.EventHandler(this.radioType1_CheckedChanged);
            // 
            // radioType3
            // 
            this.radioType3.AutoSize = true;
            this.radioType3.BackColor = System.Drawing.Color.Transparent;
            this.radioType3.Location = new System.Drawing.Point(23, 104);
            this.radioType3.Name = "radioType3";
            this.radioType3.Size = new System.Drawing.Size(115, 16);
            this.radioType3.TabIndex = 0;
            this.radioType3.TabStop = true;
            this.radioType3.Text = "주간 출석 통계표";
            this.radioType3.UseVisualStyleBackColor = true;
            this.radioType3.CheckedChanged += new System.EventHandler(this.radioType3_CheckedChanged);
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Checked = true;
            this.chkPreview.CheckedByStar = "*";
            this.chkPreview.CheckedByYN = "Y";
            this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPreview.Location = new System.Drawing.Point(264, 60);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(60, 16);
            this.chkPreview.TabIndex = 247;
            this.chkPreview.Text = "창유지";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(16, 16);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel1.TabIndex = 254;
            this.dimodeLabel1.Text = "인쇄 타이틀";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // txtPrintTitle
            // 
            this.txtPrintTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrintTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrintTitle.Location = new System.Drawing.Point(90, 12);
            this.txtPrintTitle.Name = "txtPrintTitle";
            this.txtPrintTitle.Size = new System.Drawing.Size(253, 21);
            this.txtPrintTitle.TabIndex = 253;
            this.txtPrintTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPreview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btnPreview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPreview.ForeColor = System.Drawing.Color.Transparent;
            this.btnPreview.Location = new System.Drawing.Point(265, 82);
            this.btnPreview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(91, 41);
            this.btnPreview.TabIndex = 343;
            this.btnPreview.Text = "미리보기";
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(265, 127);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(91, 41);
            this.btnPrint.TabIndex = 342;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(265, 172);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 41);
            this.btnClose.TabIndex = 341;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 목장출결인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(429, 245);
            this.Name = "목장출결인쇄";
            this.Text = "출석 인쇄";
            this.Load += new System.EventHandler(this.출결인쇄_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeRadioButton radioType2;
        private IxveNix.Win.Controls.DimodeRadioButton radioType1;
        private IxveNix.Win.Controls.DimodeRadioButton radioType3;
        private IxveNix.Win.Controls.DimodeRadioButton radioType4;
        private IxveNix.Win.Controls.DimodeCheckBox chkPreview;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtPrintTitle;
        private IxveNix.Win.Controls.DimodeFlatButton btnPreview;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
    }
}
