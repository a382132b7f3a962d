namespace DimodeChurch.Forms.검색
{
    partial class 청년부검색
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
            this.lblYouthName = new IxveNix.Win.Controls.DimodeLabel();
            this.chkNoYear = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboGname = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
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
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(679, 101);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.lblYouthName);
            this.dimodeGroupBox1.Controls.Add(this.chkNoYear);
            this.dimodeGroupBox1.Controls.Add(this.txtCode);
            this.dimodeGroupBox1.Controls.Add(this.cboGname);
            this.dimodeGroupBox1.Controls.Add(this.cboGname1);
            this.dimodeGroupBox1.Controls.Add(this.cboGname2);
            this.dimodeGroupBox1.Controls.Add(this.cboGname3);
            this.dimodeGroupBox1.Controls.Add(this.cboYear);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(13, 12);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(576, 80);
            this.dimodeGroupBox1.TabIndex = 232;
            // 
            // lblYouthName
            // 
            this.lblYouthName.BackColor = System.Drawing.Color.Transparent;
            this.lblYouthName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYouthName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYouthName.Location = new System.Drawing.Point(23, 40);
            this.lblYouthName.Name = "lblYouthName";
            this.lblYouthName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblYouthName.Size = new System.Drawing.Size(53, 12);
            this.lblYouthName.TabIndex = 240;
            this.lblYouthName.Text = "3단계명칭";
            this.lblYouthName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblYouthName.UseCustomBorder = false;
            // 
            // chkNoYear
            // 
            this.chkNoYear.AutoSize = true;
            this.chkNoYear.BackColor = System.Drawing.Color.Transparent;
            this.chkNoYear.CheckedByStar = "";
            this.chkNoYear.CheckedByYN = "N";
            this.chkNoYear.Location = new System.Drawing.Point(175, 13);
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
            this.txtCode.Location = new System.Drawing.Point(454, 38);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(100, 21);
            this.txtCode.TabIndex = 238;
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
            this.cboGname.Location = new System.Drawing.Point(82, 39);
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
            this.cboGname1.Location = new System.Drawing.Point(175, 39);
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
            this.cboGname2.Location = new System.Drawing.Point(268, 39);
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
            this.cboGname3.Location = new System.Drawing.Point(361, 39);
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
            this.cboYear.Location = new System.Drawing.Point(82, 12);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(87, 20);
            this.cboYear.TabIndex = 1;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(47, 15);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 233;
            this.dimodeLabel1.Text = "년도";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(595, 64);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 23);
            this.btnClose.TabIndex = 352;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClearSearch
            // 
            this.btnClearSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClearSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnClearSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClearSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClearSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearSearch.Location = new System.Drawing.Point(595, 38);
            this.btnClearSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClearSearch.Name = "btnClearSearch";
            this.btnClearSearch.Size = new System.Drawing.Size(74, 23);
            this.btnClearSearch.TabIndex = 351;
            this.btnClearSearch.Text = "화면지움";
            this.btnClearSearch.UseVisualStyleBackColor = false;
            this.btnClearSearch.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(595, 12);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(74, 23);
            this.btnSearch.TabIndex = 350;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // 청년부검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(679, 101);
            this.Name = "청년부검색";
            this.Text = "청년부검색";
            this.Load += new System.EventHandler(this.청년부검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel lblYouthName;
        private IxveNix.Win.Controls.DimodeCheckBox chkNoYear;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeComboBox cboGname;
        private IxveNix.Win.Controls.DimodeComboBox cboGname1;
        private IxveNix.Win.Controls.DimodeComboBox cboGname2;
        private IxveNix.Win.Controls.DimodeComboBox cboGname3;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnClearSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
    }
}
