namespace DimodeChurch.Forms.검색결과
{
    partial class 학교추가
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboGname = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboSchoolYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.rdoProcess1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoProcess3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoProcess2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboGname);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboGname1);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboSchoolYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboGname2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboGname3);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(598, 241);
            this.dimodeGroupBoxFill1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dimodeGroupBoxFill1_MouseDown);
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Enabled = false;
            this.txtCode.Location = new System.Drawing.Point(409, 179);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(87, 21);
            this.txtCode.TabIndex = 127;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // cboGname
            // 
            this.cboGname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname.FormattingEnabled = true;
            this.cboGname.Location = new System.Drawing.Point(112, 154);
            this.cboGname.Name = "cboGname";
            this.cboGname.Size = new System.Drawing.Size(87, 20);
            this.cboGname.TabIndex = 123;
            this.cboGname.SelectedIndexChanged += new System.EventHandler(this.comboGName_SelectedIndexChanged);
            // 
            // cboGname1
            // 
            this.cboGname1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname1.FormattingEnabled = true;
            this.cboGname1.Location = new System.Drawing.Point(211, 154);
            this.cboGname1.Name = "cboGname1";
            this.cboGname1.Size = new System.Drawing.Size(87, 20);
            this.cboGname1.TabIndex = 122;
            this.cboGname1.SelectedIndexChanged += new System.EventHandler(this.comboGName1_SelectedIndexChanged);
            // 
            // comboSchoolYear
            // 
            this.comboSchoolYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSchoolYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSchoolYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSchoolYear.FormattingEnabled = true;
            this.comboSchoolYear.Location = new System.Drawing.Point(112, 202);
            this.comboSchoolYear.Name = "comboSchoolYear";
            this.comboSchoolYear.Size = new System.Drawing.Size(87, 20);
            this.comboSchoolYear.TabIndex = 124;
            // 
            // cboGname2
            // 
            this.cboGname2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname2.FormattingEnabled = true;
            this.cboGname2.Location = new System.Drawing.Point(310, 154);
            this.cboGname2.Name = "cboGname2";
            this.cboGname2.Size = new System.Drawing.Size(87, 20);
            this.cboGname2.TabIndex = 126;
            this.cboGname2.SelectedIndexChanged += new System.EventHandler(this.comboGName2_SelectedIndexChanged);
            // 
            // cboGname3
            // 
            this.cboGname3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname3.FormattingEnabled = true;
            this.cboGname3.Location = new System.Drawing.Point(409, 154);
            this.cboGname3.Name = "cboGname3";
            this.cboGname3.Size = new System.Drawing.Size(87, 20);
            this.cboGname3.TabIndex = 125;
            this.cboGname3.SelectedIndexChanged += new System.EventHandler(this.comboGName3_SelectedIndexChanged);
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(16, 154);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(90, 20);
            this.cboYear.TabIndex = 115;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(44, 139);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 117;
            this.dimodeLabel1.Text = "년도";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(141, 182);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 119;
            this.dimodeLabel8.Text = "학년";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(124, 139);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel6.TabIndex = 131;
            this.dimodeLabel6.Text = "1단계명칭";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(223, 137);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel7.TabIndex = 132;
            this.dimodeLabel7.Text = "2단계명칭";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(320, 137);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel9.TabIndex = 129;
            this.dimodeLabel9.Text = "3단계명칭";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(419, 138);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel10.TabIndex = 130;
            this.dimodeLabel10.Text = "4단계명칭";
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.rdoProcess1);
            this.dimodeGroupBox1.Controls.Add(this.rdoProcess3);
            this.dimodeGroupBox1.Controls.Add(this.rdoProcess2);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "처리방법";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(14, 6);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(488, 128);
            this.dimodeGroupBox1.TabIndex = 169;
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
            this.dimodeLabel2.Text = "*해당연도에 교회학교 정보가 존재할 경우 기존의 항목의 처리 방법을 선택합니다.";
            this.dimodeLabel2.UseCustomBorder = false;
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
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(502, 186);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 296;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(502, 154);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 295;
            this.btnNew.Text = "등록";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // 학교추가
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(598, 241);
            this.Name = "학교추가";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "교회 학교 추가";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.학교추가_FormClosed);
            this.Load += new System.EventHandler(this.학교추가_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeComboBox cboGname;
        private IxveNix.Win.Controls.DimodeComboBox cboGname1;
        private IxveNix.Win.Controls.DimodeComboBox comboSchoolYear;
        private IxveNix.Win.Controls.DimodeComboBox cboGname2;
        private IxveNix.Win.Controls.DimodeComboBox cboGname3;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeRadioButton rdoProcess1;
        private IxveNix.Win.Controls.DimodeRadioButton rdoProcess3;
        private IxveNix.Win.Controls.DimodeRadioButton rdoProcess2;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
    }
}
