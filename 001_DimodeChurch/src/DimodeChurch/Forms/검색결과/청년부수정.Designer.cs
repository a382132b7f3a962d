namespace DimodeChurch.Forms.검색결과
{
    partial class 청년부수정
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
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.listCGName3 = new IxveNix.Win.Controls.DimodeListBox();
            this.listCGName = new IxveNix.Win.Controls.DimodeListBox();
            this.listCGName2 = new IxveNix.Win.Controls.DimodeListBox();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.listCGName1 = new IxveNix.Win.Controls.DimodeListBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.rdoProcess1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoProcess2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoProcess3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.listCGName3);
            this.dimodeGroupBoxFill1.Controls.Add(this.listCGName);
            this.dimodeGroupBoxFill1.Controls.Add(this.listCGName2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.listCGName1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(806, 447);
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(933, 170);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(118, 21);
            this.txtCode.TabIndex = 162;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            this.txtCode.Visible = false;
            // 
            // listCGName3
            // 
            this.listCGName3.FormattingEnabled = true;
            this.listCGName3.ItemHeight = 12;
            this.listCGName3.Location = new System.Drawing.Point(513, 168);
            this.listCGName3.Name = "listCGName3";
            this.listCGName3.Size = new System.Drawing.Size(148, 220);
            this.listCGName3.TabIndex = 160;
            this.listCGName3.SelectedIndexChanged += new System.EventHandler(this.listCGName3_SelectedIndexChanged);
            // 
            // listCGName
            // 
            this.listCGName.FormattingEnabled = true;
            this.listCGName.ItemHeight = 12;
            this.listCGName.Location = new System.Drawing.Point(51, 168);
            this.listCGName.Name = "listCGName";
            this.listCGName.Size = new System.Drawing.Size(148, 220);
            this.listCGName.TabIndex = 157;
            this.listCGName.SelectedIndexChanged += new System.EventHandler(this.listCGName_SelectedIndexChanged);
            // 
            // listCGName2
            // 
            this.listCGName2.FormattingEnabled = true;
            this.listCGName2.ItemHeight = 12;
            this.listCGName2.Location = new System.Drawing.Point(359, 168);
            this.listCGName2.Name = "listCGName2";
            this.listCGName2.Size = new System.Drawing.Size(148, 220);
            this.listCGName2.TabIndex = 161;
            this.listCGName2.SelectedIndexChanged += new System.EventHandler(this.listCGName2_SelectedIndexChanged);
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(51, 12);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(121, 20);
            this.cboYear.TabIndex = 155;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // listCGName1
            // 
            this.listCGName1.FormattingEnabled = true;
            this.listCGName1.ItemHeight = 12;
            this.listCGName1.Location = new System.Drawing.Point(205, 168);
            this.listCGName1.Name = "listCGName1";
            this.listCGName1.Size = new System.Drawing.Size(148, 220);
            this.listCGName1.TabIndex = 159;
            this.listCGName1.SelectedIndexChanged += new System.EventHandler(this.listCGName1_SelectedIndexChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(19, 16);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 156;
            this.dimodeLabel1.Text = "년도";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(16, 172);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel7.TabIndex = 158;
            this.dimodeLabel7.Text = "부서";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // rdoProcess1
            // 
            this.rdoProcess1.AutoSize = true;
            this.rdoProcess1.BackColor = System.Drawing.Color.Transparent;
            this.rdoProcess1.Checked = true;
            this.rdoProcess1.Location = new System.Drawing.Point(36, 51);
            this.rdoProcess1.Name = "rdoProcess1";
            this.rdoProcess1.Size = new System.Drawing.Size(207, 16);
            this.rdoProcess1.TabIndex = 165;
            this.rdoProcess1.TabStop = true;
            this.rdoProcess1.Text = "기존 항목 모두 활동안함으로 변경";
            this.rdoProcess1.UseVisualStyleBackColor = true;
            // 
            // rdoProcess2
            // 
            this.rdoProcess2.AutoSize = true;
            this.rdoProcess2.BackColor = System.Drawing.Color.Transparent;
            this.rdoProcess2.Location = new System.Drawing.Point(36, 73);
            this.rdoProcess2.Name = "rdoProcess2";
            this.rdoProcess2.Size = new System.Drawing.Size(203, 16);
            this.rdoProcess2.TabIndex = 166;
            this.rdoProcess2.Text = "기존 항목 모두 삭제 후 새로 입력";
            this.rdoProcess2.UseVisualStyleBackColor = true;
            // 
            // rdoProcess3
            // 
            this.rdoProcess3.AutoSize = true;
            this.rdoProcess3.BackColor = System.Drawing.Color.Transparent;
            this.rdoProcess3.Location = new System.Drawing.Point(36, 95);
            this.rdoProcess3.Name = "rdoProcess3";
            this.rdoProcess3.Size = new System.Drawing.Size(195, 16);
            this.rdoProcess3.TabIndex = 167;
            this.rdoProcess3.Text = "기존 항목과 상관없이 추가 입력";
            this.rdoProcess3.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.rdoProcess1);
            this.dimodeGroupBox1.Controls.Add(this.rdoProcess3);
            this.dimodeGroupBox1.Controls.Add(this.rdoProcess2);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "처리방법";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(51, 38);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(613, 128);
            this.dimodeGroupBox1.TabIndex = 168;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(23, 33);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(447, 12);
            this.dimodeLabel2.TabIndex = 168;
            this.dimodeLabel2.Text = "*해당연도에 청년부서 정보가 존재할 경우 기존의 항목의 처리 방법을 선택합니다.";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(667, 220);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(118, 47);
            this.btnClose.TabIndex = 347;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(667, 167);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(118, 47);
            this.btnNew.TabIndex = 346;
            this.btnNew.Text = "등록";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // 청년부수정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 447);
            this.Name = "청년부수정";
            this.Text = "청년부추가";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.청년부수정_FormClosed);
            this.Load += new System.EventHandler(this.청년부수정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeListBox listCGName3;
        private IxveNix.Win.Controls.DimodeListBox listCGName;
        private IxveNix.Win.Controls.DimodeListBox listCGName2;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeListBox listCGName1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeRadioButton rdoProcess3;
        private IxveNix.Win.Controls.DimodeRadioButton rdoProcess2;
        private IxveNix.Win.Controls.DimodeRadioButton rdoProcess1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
    }
}
