namespace DimodeChurch.Forms.인쇄
{
    partial class 교육증명서인쇄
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
            this.txtNUMBER = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioSELECT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSEARCH = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCURRENT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSPACE = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel60 = new IxveNix.Win.Controls.DimodeLabel();
            this.timePrintDate = new IxveNix.Win.Controls.DimodeTimePicker();
            this.txtTitle1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.chkCvname = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btn_Preview);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkCvname);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTitle1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel60);
            this.dimodeGroupBoxFill1.Controls.Add(this.timePrintDate);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSPACE);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtNUMBER);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(324, 182);
            // 
            // txtNUMBER
            // 
            this.txtNUMBER.BackColor = System.Drawing.SystemColors.Window;
            this.txtNUMBER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNUMBER.Location = new System.Drawing.Point(124, 29);
            this.txtNUMBER.MaxLength = 8;
            this.txtNUMBER.Name = "txtNUMBER";
            this.txtNUMBER.Size = new System.Drawing.Size(56, 21);
            this.txtNUMBER.TabIndex = 11;
            this.txtNUMBER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(12, 29);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 20);
            this.cboYear.TabIndex = 10;
            this.cboYear.TabStop = false;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.radioSELECT);
            this.dimodeGroupBox2.Controls.Add(this.radioSEARCH);
            this.dimodeGroupBox2.Controls.Add(this.radioCURRENT);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "대상";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(12, 106);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(289, 64);
            this.dimodeGroupBox2.TabIndex = 11;
            // 
            // radioSELECT
            // 
            this.radioSELECT.AutoSize = true;
            this.radioSELECT.BackColor = System.Drawing.Color.Transparent;
            this.radioSELECT.Location = new System.Drawing.Point(16, 90);
            this.radioSELECT.Name = "radioSELECT";
            this.radioSELECT.Size = new System.Drawing.Size(87, 16);
            this.radioSELECT.TabIndex = 17;
            this.radioSELECT.Text = "선택된 교인";
            this.radioSELECT.UseVisualStyleBackColor = true;
            this.radioSELECT.Visible = false;
            // 
            // radioSEARCH
            // 
            this.radioSEARCH.AutoSize = true;
            this.radioSEARCH.BackColor = System.Drawing.Color.Transparent;
            this.radioSEARCH.Location = new System.Drawing.Point(114, 32);
            this.radioSEARCH.Name = "radioSEARCH";
            this.radioSEARCH.Size = new System.Drawing.Size(87, 16);
            this.radioSEARCH.TabIndex = 15;
            this.radioSEARCH.Text = "검색된 교인";
            this.radioSEARCH.UseVisualStyleBackColor = true;
            // 
            // radioCURRENT
            // 
            this.radioCURRENT.AutoSize = true;
            this.radioCURRENT.BackColor = System.Drawing.Color.Transparent;
            this.radioCURRENT.Checked = true;
            this.radioCURRENT.Location = new System.Drawing.Point(16, 32);
            this.radioCURRENT.Name = "radioCURRENT";
            this.radioCURRENT.Size = new System.Drawing.Size(87, 16);
            this.radioCURRENT.TabIndex = 14;
            this.radioCURRENT.TabStop = true;
            this.radioCURRENT.Text = "선택된 교인";
            this.radioCURRENT.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(183, 33);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel2.TabIndex = 12;
            this.dimodeLabel2.Text = "호";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtSPACE
            // 
            this.txtSPACE.BackColor = System.Drawing.SystemColors.Window;
            this.txtSPACE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSPACE.Location = new System.Drawing.Point(84, 29);
            this.txtSPACE.MaxLength = 5;
            this.txtSPACE.Name = "txtSPACE";
            this.txtSPACE.Size = new System.Drawing.Size(36, 21);
            this.txtSPACE.TabIndex = 10;
            this.txtSPACE.TabStop = false;
            this.txtSPACE.Text = " - ";
            this.txtSPACE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSPACE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel60
            // 
            this.dimodeLabel60.AutoSize = true;
            this.dimodeLabel60.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel60.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel60.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel60.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel60.Location = new System.Drawing.Point(26, 59);
            this.dimodeLabel60.Name = "dimodeLabel60";
            this.dimodeLabel60.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel60.TabIndex = 311;
            this.dimodeLabel60.Text = "출력일자";
            this.dimodeLabel60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel60.UseCustomBorder = false;
            // 
            // timePrintDate
            // 
            this.timePrintDate.BackColor = System.Drawing.Color.Transparent;
            this.timePrintDate.Location = new System.Drawing.Point(84, 55);
            this.timePrintDate.Name = "timePrintDate";
            this.timePrintDate.Size = new System.Drawing.Size(70, 21);
            this.timePrintDate.TabIndex = 310;
            this.timePrintDate.timeDateValue = "";
            this.timePrintDate.userEventHandler_DateChanged += new System.EventHandler(this.timePrintDate_userEventHandler_DateChanged);
            // 
            // txtTitle1
            // 
            this.txtTitle1.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle1.Location = new System.Drawing.Point(84, 253);
            this.txtTitle1.MaxLength = 20;
            this.txtTitle1.Name = "txtTitle1";
            this.txtTitle1.Size = new System.Drawing.Size(120, 21);
            this.txtTitle1.TabIndex = 313;
            this.txtTitle1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtTitle1.Visible = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(27, 257);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel10.TabIndex = 312;
            this.dimodeLabel10.Text = "제출처";
            this.dimodeLabel10.UseCustomBorder = false;
            this.dimodeLabel10.Visible = false;
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.Location = new System.Drawing.Point(124, 188);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(181, 32);
            this.btnRangeSearch.TabIndex = 315;
            this.btnRangeSearch.Text = "출력 이력 보기";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // chkCvname
            // 
            this.chkCvname.AutoSize = true;
            this.chkCvname.BackColor = System.Drawing.Color.Transparent;
            this.chkCvname.CheckedByStar = "";
            this.chkCvname.CheckedByYN = "N";
            this.chkCvname.Location = new System.Drawing.Point(82, 280);
            this.chkCvname.Name = "chkCvname";
            this.chkCvname.Size = new System.Drawing.Size(72, 16);
            this.chkCvname.TabIndex = 316;
            this.chkCvname.Text = "직분출력";
            this.chkCvname.UseVisualStyleBackColor = true;
            this.chkCvname.Visible = false;
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Preview;
            this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Preview.ForeColor = System.Drawing.Color.Transparent;
            this.btn_Preview.Location = new System.Drawing.Point(215, 12);
            this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(91, 41);
            this.btn_Preview.TabIndex = 324;
            this.btn_Preview.Text = "미리보기";
            this.btn_Preview.UseVisualStyleBackColor = false;
            this.btn_Preview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(215, 59);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 41);
            this.btnClose.TabIndex = 323;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 교육증명서인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(324, 182);
            this.Name = "교육증명서인쇄";
            this.Text = "교육증명서 인쇄";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.교육증명서인쇄_FormClosed);
            this.Load += new System.EventHandler(this.교육증명서인쇄_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeTextBox txtNUMBER;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeRadioButton radioSEARCH;
        private IxveNix.Win.Controls.DimodeRadioButton radioCURRENT;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeRadioButton radioSELECT;
        private IxveNix.Win.Controls.DimodeTextBox txtSPACE;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel60;
        private IxveNix.Win.Controls.DimodeTimePicker timePrintDate;
        private IxveNix.Win.Controls.DimodeTextBox txtTitle1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
        private IxveNix.Win.Controls.DimodeCheckBox chkCvname;
        private IxveNix.Win.Controls.DimodeFlatButton btn_Preview;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
    }
}
