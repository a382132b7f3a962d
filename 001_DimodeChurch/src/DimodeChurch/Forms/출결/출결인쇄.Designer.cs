namespace DimodeChurch.Forms.출결
{
    partial class 출결인쇄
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioType22 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioType2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioType1_bdja = new IxveNix.Win.Controls.DimodeRadioButton();
            this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.radioType11 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioType4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioType1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioType3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtPrintTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnPreview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel_torlanix = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel_torlanix);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPreview);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPrintTitle);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkPreview);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(375, 273);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.radioType22);
            this.dimodeGroupBox1.Controls.Add(this.radioType2);
            this.dimodeGroupBox1.Controls.Add(this.radioType1_bdja);
            this.dimodeGroupBox1.Controls.Add(this.cboRange);
            this.dimodeGroupBox1.Controls.Add(this.radioType11);
            this.dimodeGroupBox1.Controls.Add(this.radioType4);
            this.dimodeGroupBox1.Controls.Add(this.radioType1);
            this.dimodeGroupBox1.Controls.Add(this.radioType3);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "인쇄 양식";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 41);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(234, 220);
            this.dimodeGroupBox1.TabIndex = 1;
            // 
            // radioType22
            // 
            this.radioType22.AutoSize = true;
            this.radioType22.BackColor = System.Drawing.Color.Transparent;
            this.radioType22.Location = new System.Drawing.Point(23, 98);
            this.radioType22.Name = "radioType22";
            this.radioType22.Size = new System.Drawing.Size(137, 16);
            this.radioType22.TabIndex = 0;
            this.radioType22.TabStop = true;
            this.radioType22.Text = "주간 결석 교인명단 2";
            this.radioType22.UseVisualStyleBackColor = true;
            this.radioType22.CheckedChanged += new System.EventHandler(this.radioType22_CheckedChanged);
            // 
            // radioType2
            // 
            this.radioType2.AutoSize = true;
            this.radioType2.BackColor = System.Drawing.Color.Transparent;
            this.radioType2.Location = new System.Drawing.Point(23, 76);
            this.radioType2.Name = "radioType2";
            this.radioType2.Size = new System.Drawing.Size(137, 16);
            this.radioType2.TabIndex = 0;
            this.radioType2.TabStop = true;
            this.radioType2.Text = "주간 결석 교인명단 1";
            this.radioType2.UseVisualStyleBackColor = true;
            this.radioType2.CheckedChanged += new System.EventHandler(this.radioType2_CheckedChanged);
            // 
            // radioType1_bdja
            // 
            this.radioType1_bdja.AutoSize = true;
            this.radioType1_bdja.BackColor = System.Drawing.Color.Transparent;
            this.radioType1_bdja.Location = new System.Drawing.Point(23, 168);
            this.radioType1_bdja.Name = "radioType1_bdja";
            this.radioType1_bdja.Size = new System.Drawing.Size(181, 16);
            this.radioType1_bdja.TabIndex = 0;
            this.radioType1_bdja.TabStop = true;
            this.radioType1_bdja.Text = "telratra 구역보고서(빈양식)";
            this.radioType1_bdja.UseVisualStyleBackColor = true;
            this.radioType1_bdja.CheckedChanged += new System.EventHandler(this.radioType1_bdja_CheckedChanged);
            // 
            // cboRange
            // 
            this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange.FormattingEnabled = true;
            this.cboRange.Location = new System.Drawing.Point(144, 118);
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new System.Drawing.Size(67, 20);
            this.cboRange.TabIndex = 11;
            this.cboRange.TabStop = false;
            this.cboRange.Visible = false;
            // 
            // radioType11
            // 
            this.radioType11.AutoSize = true;
            this.radioType11.BackColor = System.Drawing.Color.Transparent;
            this.radioType11.Location = new System.Drawing.Point(23, 52);
            this.radioType11.Name = "radioType11";
            this.radioType11.Size = new System.Drawing.Size(115, 16);
            this.radioType11.TabIndex = 0;
            this.radioType11.TabStop = true;
            this.radioType11.Text = "주일 출석 독려표";
            this.radioType11.UseVisualStyleBackColor = true;
            this.radioType11.CheckedChanged += new System.EventHandler(this.radioType11_CheckedChanged);
            // 
            // radioType4
            // 
            this.radioType4.AutoSize = true;
            this.radioType4.BackColor = System.Drawing.Color.Transparent;
            this.radioType4.Location = new System.Drawing.Point(23, 144);
            this.radioType4.Name = "radioType4";
            this.radioType4.Size = new System.Drawing.Size(83, 16);
            this.radioType4.TabIndex = 0;
            this.radioType4.TabStop = true;
            this.radioType4.Text = "구역보고서";
            this.radioType4.UseVisualStyleBackColor = true;
            this.radioType4.CheckedChanged += new System.EventHandler(this.radioType4_CheckedChanged);
            // 
            // radioType1
            // 
            this.radioType1.AutoSize = true;
            this.radioType1.BackColor = System.Drawing.Color.Transparent;
            this.radioType1.Checked = true;
            this.radioType1.Location = new System.Drawing.Point(23, 28);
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
            this.radioType3.Location = new System.Drawing.Point(23, 120);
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
            this.chkPreview.Location = new System.Drawing.Point(252, 52);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(60, 16);
            this.chkPreview.TabIndex = 248;
            this.chkPreview.Text = "창유지";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // txtPrintTitle
            // 
            this.txtPrintTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrintTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrintTitle.Location = new System.Drawing.Point(89, 16);
            this.txtPrintTitle.Name = "txtPrintTitle";
            this.txtPrintTitle.Size = new System.Drawing.Size(253, 21);
            this.txtPrintTitle.TabIndex = 249;
            this.txtPrintTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(15, 20);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel1.TabIndex = 250;
            this.dimodeLabel1.Text = "인쇄 타이틀";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPreview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btnPreview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPreview.ForeColor = System.Drawing.Color.Transparent;
            this.btnPreview.Location = new System.Drawing.Point(251, 74);
            this.btnPreview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(91, 41);
            this.btnPreview.TabIndex = 334;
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
            this.btnPrint.Location = new System.Drawing.Point(251, 119);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(91, 41);
            this.btnPrint.TabIndex = 333;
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
            this.btnClose.Location = new System.Drawing.Point(251, 164);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 41);
            this.btnClose.TabIndex = 332;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExcel_torlanix
            // 
            this.btnExcel_torlanix.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel_torlanix.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcel_torlanix.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnExcel_torlanix.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel_torlanix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel_torlanix.ForeColor = System.Drawing.Color.Transparent;
            this.btnExcel_torlanix.Location = new System.Drawing.Point(251, 211);
            this.btnExcel_torlanix.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnExcel_torlanix.Name = "btnExcel_torlanix";
            this.btnExcel_torlanix.Size = new System.Drawing.Size(91, 41);
            this.btnExcel_torlanix.TabIndex = 335;
            this.btnExcel_torlanix.Text = "엑셀(&E)";
            this.btnExcel_torlanix.UseVisualStyleBackColor = false;
            this.btnExcel_torlanix.Click += new System.EventHandler(this.btnExcel_torlanix_Click);
            // 
            // 출결인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(375, 273);
            this.Name = "출결인쇄";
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
        private IxveNix.Win.Controls.DimodeRadioButton radioType11;
        private IxveNix.Win.Controls.DimodeComboBox cboRange;
        private IxveNix.Win.Controls.DimodeRadioButton radioType1_bdja;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtPrintTitle;
        private IxveNix.Win.Controls.DimodeRadioButton radioType22;
        private IxveNix.Win.Controls.DimodeFlatButton btnPreview;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel_torlanix;
    }
}
