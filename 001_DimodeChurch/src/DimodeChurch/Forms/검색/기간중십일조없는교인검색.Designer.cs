namespace DimodeChurch.Forms.검색
{
    partial class 기간중십일조없는교인검색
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.monRange = new IxveNix.Win.Controls.DimodeMonthPicker();
            this.cboCvname1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboCvname = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboState1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboState = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
			this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnTenOneSearch = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnNoTenOneSearch = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnTenOneSearch1 = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
			this.dimodeGroupBoxFill1.SuspendLayout();
			this.dimodeGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dimodeGroupBoxFill1
			// 
			this.dimodeGroupBoxFill1.Controls.Add(this.btnTenOneSearch);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnNoTenOneSearch);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnTenOneSearch1);
			this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(818, 226);
			// 
			// dimodeGroupBox1
			// 
			this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
			this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
			this.dimodeGroupBox1.BorderThickness = 1F;
			this.dimodeGroupBox1.Controls.Add(this.btnClear);
			this.dimodeGroupBox1.Controls.Add(this.monRange);
			this.dimodeGroupBox1.Controls.Add(this.cboCvname1);
			this.dimodeGroupBox1.Controls.Add(this.cboCvname);
			this.dimodeGroupBox1.Controls.Add(this.cboRange);
			this.dimodeGroupBox1.Controls.Add(this.lblRangeName);
			this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
			this.dimodeGroupBox1.Controls.Add(this.cboState1);
			this.dimodeGroupBox1.Controls.Add(this.cboState);
			this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
			this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.GroupImage = null;
			this.dimodeGroupBox1.GroupTitle = "";
			this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 12);
			this.dimodeGroupBox1.Name = "dimodeGroupBox1";
			this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
			this.dimodeGroupBox1.PaintGroupBox = false;
			this.dimodeGroupBox1.RoundCorners = 1;
			this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
			this.dimodeGroupBox1.ShadowControl = true;
			this.dimodeGroupBox1.ShadowThickness = 4;
			this.dimodeGroupBox1.Size = new System.Drawing.Size(433, 206);
			this.dimodeGroupBox1.TabIndex = 228;
			// 
			// monRange
			// 
			this.monRange.comboMonthSelectedItem = 7;
			this.monRange.comboYearSelectedItem = 2018;
			this.monRange.Location = new System.Drawing.Point(26, 84);
			this.monRange.MonthLabelText = "단기";
			this.monRange.Name = "monRange";
			this.monRange.RangeLabelText = "기     간";
			this.monRange.Size = new System.Drawing.Size(296, 47);
			this.monRange.TabIndex = 5;
			this.monRange.timeEndValue = "2018-07-31";
			this.monRange.timeStartValue = "2018-07-01";
			this.monRange.YearLabelText = "해당년도";
			// 
			// cboCvname1
			// 
			this.cboCvname1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboCvname1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboCvname1.FormattingEnabled = true;
			this.cboCvname1.Location = new System.Drawing.Point(198, 60);
			this.cboCvname1.Name = "cboCvname1";
			this.cboCvname1.Size = new System.Drawing.Size(84, 20);
			this.cboCvname1.TabIndex = 4;
			// 
			// cboCvname
			// 
			this.cboCvname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboCvname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboCvname.FormattingEnabled = true;
			this.cboCvname.Location = new System.Drawing.Point(86, 60);
			this.cboCvname.Name = "cboCvname";
			this.cboCvname.Size = new System.Drawing.Size(104, 20);
			this.cboCvname.TabIndex = 3;
			this.cboCvname.SelectedIndexChanged += new System.EventHandler(this.comboCVNAME_SelectedIndexChanged);
			// 
			// cboRange
			// 
			this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboRange.FormattingEnabled = true;
			this.cboRange.Location = new System.Drawing.Point(86, 36);
			this.cboRange.Name = "cboRange";
			this.cboRange.Size = new System.Drawing.Size(104, 20);
			this.cboRange.TabIndex = 2;
			// 
			// lblRangeName
			// 
			this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
			this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.lblRangeName.Location = new System.Drawing.Point(24, 40);
			this.lblRangeName.Name = "lblRangeName";
			this.lblRangeName.Size = new System.Drawing.Size(60, 12);
			this.lblRangeName.TabIndex = 119;
			this.lblRangeName.Text = "1단계명칭";
			this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblRangeName.UseCustomBorder = false;
			// 
			// dimodeLabel6
			// 
			this.dimodeLabel6.AutoSize = true;
			this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel6.Location = new System.Drawing.Point(54, 64);
			this.dimodeLabel6.Name = "dimodeLabel6";
			this.dimodeLabel6.Size = new System.Drawing.Size(29, 12);
			this.dimodeLabel6.TabIndex = 118;
			this.dimodeLabel6.Text = "직분";
			this.dimodeLabel6.UseCustomBorder = false;
			// 
			// cboState1
			// 
			this.cboState1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboState1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboState1.FormattingEnabled = true;
			this.cboState1.Location = new System.Drawing.Point(198, 12);
			this.cboState1.Name = "cboState1";
			this.cboState1.Size = new System.Drawing.Size(84, 20);
			this.cboState1.TabIndex = 1;
			// 
			// cboState
			// 
			this.cboState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboState.FormattingEnabled = true;
			this.cboState.Location = new System.Drawing.Point(86, 12);
			this.cboState.Name = "cboState";
			this.cboState.Size = new System.Drawing.Size(104, 20);
			this.cboState.TabIndex = 0;
			this.cboState.SelectedIndexChanged += new System.EventHandler(this.comboSTATE_SelectedIndexChanged);
			// 
			// dimodeLabel8
			// 
			this.dimodeLabel8.AutoSize = true;
			this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel8.Location = new System.Drawing.Point(30, 16);
			this.dimodeLabel8.Name = "dimodeLabel8";
			this.dimodeLabel8.Size = new System.Drawing.Size(53, 12);
			this.dimodeLabel8.TabIndex = 115;
			this.dimodeLabel8.Text = "교인구분";
			this.dimodeLabel8.UseCustomBorder = false;
			// 
			// btnClear
			// 
			this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
			this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
			this.btnClear.ForeColor = System.Drawing.Color.Transparent;
			this.btnClear.Location = new System.Drawing.Point(335, 25);
			this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(86, 27);
			this.btnClear.TabIndex = 348;
			this.btnClear.Text = "화면지움";
			this.btnClear.UseVisualStyleBackColor = false;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnTenOneSearch
			// 
			this.btnTenOneSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnTenOneSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
			this.btnTenOneSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btnTenOneSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTenOneSearch.Font = new System.Drawing.Font("돋움", 9F);
			this.btnTenOneSearch.ForeColor = System.Drawing.Color.Transparent;
			this.btnTenOneSearch.Location = new System.Drawing.Point(451, 37);
			this.btnTenOneSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
			this.btnTenOneSearch.Name = "btnTenOneSearch";
			this.btnTenOneSearch.Size = new System.Drawing.Size(355, 31);
			this.btnTenOneSearch.TabIndex = 349;
			this.btnTenOneSearch.Text = "십일조 헌금하다가 기간중 십일조 없는 성도 검색";
			this.btnTenOneSearch.UseVisualStyleBackColor = false;
			this.btnTenOneSearch.Click += new System.EventHandler(this.btnTenOneSearch_Click);
			// 
			// btnNoTenOneSearch
			// 
			this.btnNoTenOneSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnNoTenOneSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
			this.btnNoTenOneSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btnNoTenOneSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNoTenOneSearch.Font = new System.Drawing.Font("돋움", 9F);
			this.btnNoTenOneSearch.ForeColor = System.Drawing.Color.Transparent;
			this.btnNoTenOneSearch.Location = new System.Drawing.Point(451, 78);
			this.btnNoTenOneSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
			this.btnNoTenOneSearch.Name = "btnNoTenOneSearch";
			this.btnNoTenOneSearch.Size = new System.Drawing.Size(355, 31);
			this.btnNoTenOneSearch.TabIndex = 350;
			this.btnNoTenOneSearch.Text = "기간중 십일조 없는 성도 검색";
			this.btnNoTenOneSearch.UseVisualStyleBackColor = false;
			this.btnNoTenOneSearch.Click += new System.EventHandler(this.btnNoTenOneSearch_Click);
			// 
			// btnTenOneSearch1
			// 
			this.btnTenOneSearch1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnTenOneSearch1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
			this.btnTenOneSearch1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btnTenOneSearch1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTenOneSearch1.Font = new System.Drawing.Font("돋움", 9F);
			this.btnTenOneSearch1.ForeColor = System.Drawing.Color.Transparent;
			this.btnTenOneSearch1.Location = new System.Drawing.Point(451, 119);
			this.btnTenOneSearch1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
			this.btnTenOneSearch1.Name = "btnTenOneSearch1";
			this.btnTenOneSearch1.Size = new System.Drawing.Size(355, 31);
			this.btnTenOneSearch1.TabIndex = 351;
			this.btnTenOneSearch1.Text = "기간중 십일조헌금한 성도 검색";
			this.btnTenOneSearch1.UseVisualStyleBackColor = false;
			this.btnTenOneSearch1.Click += new System.EventHandler(this.btnTenOneSearch1_Click);
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
			this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
			this.btnClose.ForeColor = System.Drawing.Color.Transparent;
			this.btnClose.Location = new System.Drawing.Point(451, 160);
			this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(355, 31);
			this.btnClose.TabIndex = 352;
			this.btnClose.Text = "닫기(&X)";
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// 기간중십일조없는성도검색
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.ClientSize = new System.Drawing.Size(818, 226);
			this.Name = "기간중십일조없는교인검색";
			this.Text = "기간중십일조없는교인검색";
			this.Load += new System.EventHandler(this.기간중십일조없는성도검색_Load);
			this.dimodeGroupBoxFill1.ResumeLayout(false);
			this.dimodeGroupBox1.ResumeLayout(false);
			this.dimodeGroupBox1.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeMonthPicker monRange;
        private IxveNix.Win.Controls.DimodeComboBox cboCvname1;
        private IxveNix.Win.Controls.DimodeComboBox cboCvname;
        private IxveNix.Win.Controls.DimodeComboBox cboRange;
        private IxveNix.Win.Controls.DimodeLabel lblRangeName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeComboBox cboState1;
        private IxveNix.Win.Controls.DimodeComboBox cboState;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeFlatButton btnTenOneSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnNoTenOneSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnTenOneSearch1;
    }
}
