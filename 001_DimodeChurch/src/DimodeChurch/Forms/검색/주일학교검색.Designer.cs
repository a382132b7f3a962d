namespace DimodeChurch.Forms.검색
{
    partial class 주일학교검색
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
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioParent = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboJD = new IxveNix.Win.Controls.DimodeComboBox();
            this.radioStudent = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioTeacher = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkNoYear = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboGname = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblSchoolName = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClearSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClearSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(705, 131);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.radioParent);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.comboJD);
            this.dimodeGroupBox1.Controls.Add(this.radioStudent);
            this.dimodeGroupBox1.Controls.Add(this.radioTeacher);
            this.dimodeGroupBox1.Controls.Add(this.chkNoYear);
            this.dimodeGroupBox1.Controls.Add(this.txtCode);
            this.dimodeGroupBox1.Controls.Add(this.cboGname);
            this.dimodeGroupBox1.Controls.Add(this.cboGname1);
            this.dimodeGroupBox1.Controls.Add(this.cboGname2);
            this.dimodeGroupBox1.Controls.Add(this.cboGname3);
            this.dimodeGroupBox1.Controls.Add(this.cboYear);
            this.dimodeGroupBox1.Controls.Add(this.lblSchoolName);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(560, 111);
            this.dimodeGroupBox1.TabIndex = 231;
            // 
            // radioParent
            // 
            this.radioParent.AutoSize = true;
            this.radioParent.BackColor = System.Drawing.Color.Transparent;
            this.radioParent.Location = new System.Drawing.Point(332, 14);
            this.radioParent.Name = "radioParent";
            this.radioParent.Size = new System.Drawing.Size(47, 16);
            this.radioParent.TabIndex = 241;
            this.radioParent.Text = "부모";
            this.radioParent.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(412, 16);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 240;
            this.dimodeLabel2.Text = "직책";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // comboJD
            // 
            this.comboJD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboJD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboJD.FormattingEnabled = true;
            this.comboJD.Location = new System.Drawing.Point(447, 12);
            this.comboJD.MaxDropDownItems = 100;
            this.comboJD.Name = "comboJD";
            this.comboJD.Size = new System.Drawing.Size(97, 20);
            this.comboJD.TabIndex = 239;
            // 
            // radioStudent
            // 
            this.radioStudent.AutoSize = true;
            this.radioStudent.BackColor = System.Drawing.Color.Transparent;
            this.radioStudent.Checked = true;
            this.radioStudent.Location = new System.Drawing.Point(221, 14);
            this.radioStudent.Name = "radioStudent";
            this.radioStudent.Size = new System.Drawing.Size(47, 16);
            this.radioStudent.TabIndex = 238;
            this.radioStudent.TabStop = true;
            this.radioStudent.Text = "학생";
            this.radioStudent.UseVisualStyleBackColor = true;
            // 
            // radioTeacher
            // 
            this.radioTeacher.AutoSize = true;
            this.radioTeacher.BackColor = System.Drawing.Color.Transparent;
            this.radioTeacher.Location = new System.Drawing.Point(277, 14);
            this.radioTeacher.Name = "radioTeacher";
            this.radioTeacher.Size = new System.Drawing.Size(47, 16);
            this.radioTeacher.TabIndex = 237;
            this.radioTeacher.Text = "교사";
            this.radioTeacher.UseVisualStyleBackColor = true;
            // 
            // chkNoYear
            // 
            this.chkNoYear.AutoSize = true;
            this.chkNoYear.BackColor = System.Drawing.Color.Transparent;
            this.chkNoYear.CheckedByStar = "";
            this.chkNoYear.CheckedByYN = "N";
            this.chkNoYear.Location = new System.Drawing.Point(107, 14);
            this.chkNoYear.Name = "chkNoYear";
            this.chkNoYear.Size = new System.Drawing.Size(104, 16);
            this.chkNoYear.TabIndex = 2;
            this.chkNoYear.TabStop = false;
            this.chkNoYear.Text = "년도 조건 무시";
            this.chkNoYear.UseVisualStyleBackColor = true;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Enabled = false;
            this.txtCode.Location = new System.Drawing.Point(402, 59);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(100, 21);
            this.txtCode.TabIndex = 11;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCode.Visible = false;
            // 
            // cboGname
            // 
            this.cboGname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname.FormattingEnabled = true;
            this.cboGname.Location = new System.Drawing.Point(12, 60);
            this.cboGname.Name = "cboGname";
            this.cboGname.Size = new System.Drawing.Size(87, 20);
            this.cboGname.TabIndex = 3;
            this.cboGname.SelectedIndexChanged += new System.EventHandler(this.comboGName_SelectedIndexChanged);
            // 
            // cboGname1
            // 
            this.cboGname1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname1.FormattingEnabled = true;
            this.cboGname1.Location = new System.Drawing.Point(111, 60);
            this.cboGname1.Name = "cboGname1";
            this.cboGname1.Size = new System.Drawing.Size(87, 20);
            this.cboGname1.TabIndex = 5;
            this.cboGname1.SelectedIndexChanged += new System.EventHandler(this.comboGName1_SelectedIndexChanged);
            // 
            // cboGname2
            // 
            this.cboGname2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname2.FormattingEnabled = true;
            this.cboGname2.Location = new System.Drawing.Point(210, 60);
            this.cboGname2.Name = "cboGname2";
            this.cboGname2.Size = new System.Drawing.Size(87, 20);
            this.cboGname2.TabIndex = 7;
            this.cboGname2.SelectedIndexChanged += new System.EventHandler(this.comboGName2_SelectedIndexChanged);
            // 
            // cboGname3
            // 
            this.cboGname3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname3.FormattingEnabled = true;
            this.cboGname3.Location = new System.Drawing.Point(309, 60);
            this.cboGname3.Name = "cboGname3";
            this.cboGname3.Size = new System.Drawing.Size(87, 20);
            this.cboGname3.TabIndex = 9;
            this.cboGname3.SelectedIndexChanged += new System.EventHandler(this.comboGName3_SelectedIndexChanged);
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(12, 12);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(90, 20);
            this.cboYear.TabIndex = 1;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // lblSchoolName
            // 
            this.lblSchoolName.AutoSize = true;
            this.lblSchoolName.BackColor = System.Drawing.Color.Transparent;
            this.lblSchoolName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSchoolName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSchoolName.Location = new System.Drawing.Point(29, 40);
            this.lblSchoolName.Name = "lblSchoolName";
            this.lblSchoolName.Size = new System.Drawing.Size(53, 12);
            this.lblSchoolName.TabIndex = 232;
            this.lblSchoolName.Text = "교회학교";
            this.lblSchoolName.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(146, 38);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel3.TabIndex = 236;
            this.dimodeLabel3.Text = "부";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(239, 38);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel4.TabIndex = 235;
            this.dimodeLabel4.Text = "학년";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(344, 39);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel5.TabIndex = 234;
            this.dimodeLabel5.Text = "반";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(589, 64);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 23);
            this.btnClose.TabIndex = 355;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClearSearch
            // 
            this.btnClearSearch.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnClearSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnClearSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnClearSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClearSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearSearch.Location = new System.Drawing.Point(589, 38);
            this.btnClearSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClearSearch.Name = "btnClearSearch";
            this.btnClearSearch.Size = new System.Drawing.Size(74, 23);
            this.btnClearSearch.TabIndex = 354;
            this.btnClearSearch.Text = "화면지움";
            this.btnClearSearch.UseVisualStyleBackColor = false;
            this.btnClearSearch.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(589, 12);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(74, 23);
            this.btnSearch.TabIndex = 353;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // 주일학교검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(705, 131);
            this.Name = "주일학교검색";
            this.Text = "주일학교검색";
            this.Load += new System.EventHandler(this.주일학교검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeCheckBox chkNoYear;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeComboBox cboGname;
        private IxveNix.Win.Controls.DimodeComboBox cboGname1;
        private IxveNix.Win.Controls.DimodeComboBox cboGname2;
        private IxveNix.Win.Controls.DimodeComboBox cboGname3;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeLabel lblSchoolName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeRadioButton radioStudent;
        private IxveNix.Win.Controls.DimodeRadioButton radioTeacher;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeComboBox comboJD;
        private IxveNix.Win.Controls.DimodeRadioButton radioParent;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnClearSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
    }
}
