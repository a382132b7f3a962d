namespace DimodeChurch.Forms.검색
{
    partial class 기부금증명서이력
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeDataGridView gibigumDataGridView;
        private IxveNix.Win.Controls.DimodeCheckBox chkEtc;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel29;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeRangeEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeRangeStart;
        private IxveNix.Win.Controls.DimodeRadioButton radioCash;
        private IxveNix.Win.Controls.DimodeRadioButton radioGibDay;
        private IxveNix.Win.Controls.DimodeComboBox comboPYear;
        private IxveNix.Win.Controls.DimodeRadioButton radioYear;
        private IxveNix.Win.Controls.DimodeToolStrip dimodeToolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabelCount;
        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeRadioButton rdoGubunCompany;
        private IxveNix.Win.Controls.DimodeRadioButton rboGubunSingle;
        private IxveNix.Win.Controls.DimodeRadioButton rboGubunAll;
        private IxveNix.Win.Controls.DimodePanel pnlGubunCheck;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeRadioButton rdoGubun_CC;
        private IxveNix.Win.Controls.DimodeRadioButton rdoGubun_CH;
        private IxveNix.Win.Controls.DimodeRadioButton rdoGubun_ALL;
        private IxveNix.Win.Controls.DimodeRadioButton rdoGubun_ONLINE;
        private IxveNix.Win.Controls.DimodeFlatButton btnDeleteCancel;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnContribution;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnRangeSearch;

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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.pnlGubunCheck = new IxveNix.Win.Controls.DimodePanel();
            this.rdoGubun_ONLINE = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.rdoGubun_CC = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoGubun_CH = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoGubun_ALL = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.rdoGubunCompany = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rboGubunSingle = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rboGubunAll = new IxveNix.Win.Controls.DimodeRadioButton();
            this.comboPYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.radioYear = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioGibDay = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCash = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeRangeEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeRangeStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.comboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkEtc = new IxveNix.Win.Controls.DimodeCheckBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.gibigumDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeToolStrip1 = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripLabelCount = new System.Windows.Forms.ToolStripLabel();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnContribution = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDeleteCancel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.pnlGubunCheck.SuspendLayout();
            this.dimodePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gibigumDataGridView)).BeginInit();
            this.dimodeToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeToolStrip1);
            this.dimodeGroupBoxFill1.Controls.Add(this.gibigumDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(894, 667);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnDeleteCancel);
            this.dimodeGroupBox2.Controls.Add(this.btnDelete);
            this.dimodeGroupBox2.Controls.Add(this.btnContribution);
            this.dimodeGroupBox2.Controls.Add(this.btnExcel);
            this.dimodeGroupBox2.Controls.Add(this.btnClose);
            this.dimodeGroupBox2.Controls.Add(this.btnClear);
            this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBox2.Controls.Add(this.pnlGubunCheck);
            this.dimodeGroupBox2.Controls.Add(this.dimodePanel1);
            this.dimodeGroupBox2.Controls.Add(this.comboPYear);
            this.dimodeGroupBox2.Controls.Add(this.radioYear);
            this.dimodeGroupBox2.Controls.Add(this.radioGibDay);
            this.dimodeGroupBox2.Controls.Add(this.radioCash);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox2.Controls.Add(this.timeRangeEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeRangeStart);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder2);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder1);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel29);
            this.dimodeGroupBox2.Controls.Add(this.chkEtc);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox2.Controls.Add(this.txtName);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(7, 5);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 1;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(883, 138);
            this.dimodeGroupBox2.TabIndex = 40;
            // 
            // pnlGubunCheck
            // 
            this.pnlGubunCheck.Controls.Add(this.rdoGubun_ONLINE);
            this.pnlGubunCheck.Controls.Add(this.dimodeLabel4);
            this.pnlGubunCheck.Controls.Add(this.rdoGubun_CC);
            this.pnlGubunCheck.Controls.Add(this.rdoGubun_CH);
            this.pnlGubunCheck.Controls.Add(this.rdoGubun_ALL);
            this.pnlGubunCheck.Location = new System.Drawing.Point(259, 109);
            this.pnlGubunCheck.Name = "pnlGubunCheck";
            this.pnlGubunCheck.Size = new System.Drawing.Size(440, 22);
            this.pnlGubunCheck.TabIndex = 174;
            // 
            // rdoGubun_ONLINE
            // 
            this.rdoGubun_ONLINE.AutoSize = true;
            this.rdoGubun_ONLINE.BackColor = System.Drawing.Color.Transparent;
            this.rdoGubun_ONLINE.Location = new System.Drawing.Point(233, 2);
            this.rdoGubun_ONLINE.Name = "rdoGubun_ONLINE";
            this.rdoGubun_ONLINE.Size = new System.Drawing.Size(83, 16);
            this.rdoGubun_ONLINE.TabIndex = 173;
            this.rdoGubun_ONLINE.Text = "온라인행정";
            this.rdoGubun_ONLINE.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(5, 4);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel4.TabIndex = 172;
            this.dimodeLabel4.Text = "뽑은 위치";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // rdoGubun_CC
            // 
            this.rdoGubun_CC.AutoSize = true;
            this.rdoGubun_CC.BackColor = System.Drawing.Color.Transparent;
            this.rdoGubun_CC.Location = new System.Drawing.Point(180, 2);
            this.rdoGubun_CC.Name = "rdoGubun_CC";
            this.rdoGubun_CC.Size = new System.Drawing.Size(47, 16);
            this.rdoGubun_CC.TabIndex = 171;
            this.rdoGubun_CC.Text = "재정";
            this.rdoGubun_CC.UseVisualStyleBackColor = true;
            // 
            // rdoGubun_CH
            // 
            this.rdoGubun_CH.AutoSize = true;
            this.rdoGubun_CH.BackColor = System.Drawing.Color.Transparent;
            this.rdoGubun_CH.Location = new System.Drawing.Point(133, 2);
            this.rdoGubun_CH.Name = "rdoGubun_CH";
            this.rdoGubun_CH.Size = new System.Drawing.Size(47, 16);
            this.rdoGubun_CH.TabIndex = 170;
            this.rdoGubun_CH.Text = "교적";
            this.rdoGubun_CH.UseVisualStyleBackColor = true;
            // 
            // rdoGubun_ALL
            // 
            this.rdoGubun_ALL.AutoSize = true;
            this.rdoGubun_ALL.BackColor = System.Drawing.Color.Transparent;
            this.rdoGubun_ALL.Checked = true;
            this.rdoGubun_ALL.Location = new System.Drawing.Point(86, 2);
            this.rdoGubun_ALL.Name = "rdoGubun_ALL";
            this.rdoGubun_ALL.Size = new System.Drawing.Size(47, 16);
            this.rdoGubun_ALL.TabIndex = 169;
            this.rdoGubun_ALL.TabStop = true;
            this.rdoGubun_ALL.Text = "전체";
            this.rdoGubun_ALL.UseVisualStyleBackColor = true;
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.Controls.Add(this.dimodeLabel1);
            this.dimodePanel1.Controls.Add(this.rdoGubunCompany);
            this.dimodePanel1.Controls.Add(this.rboGubunSingle);
            this.dimodePanel1.Controls.Add(this.rboGubunAll);
            this.dimodePanel1.Location = new System.Drawing.Point(0, 109);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(253, 22);
            this.dimodePanel1.TabIndex = 173;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(5, 4);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel1.TabIndex = 172;
            this.dimodeLabel1.Text = "회사/개인";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // rdoGubunCompany
            // 
            this.rdoGubunCompany.AutoSize = true;
            this.rdoGubunCompany.BackColor = System.Drawing.Color.Transparent;
            this.rdoGubunCompany.Location = new System.Drawing.Point(180, 2);
            this.rdoGubunCompany.Name = "rdoGubunCompany";
            this.rdoGubunCompany.Size = new System.Drawing.Size(47, 16);
            this.rdoGubunCompany.TabIndex = 171;
            this.rdoGubunCompany.Text = "회사";
            this.rdoGubunCompany.UseVisualStyleBackColor = true;
            // 
            // rboGubunSingle
            // 
            this.rboGubunSingle.AutoSize = true;
            this.rboGubunSingle.BackColor = System.Drawing.Color.Transparent;
            this.rboGubunSingle.Location = new System.Drawing.Point(133, 2);
            this.rboGubunSingle.Name = "rboGubunSingle";
            this.rboGubunSingle.Size = new System.Drawing.Size(47, 16);
            this.rboGubunSingle.TabIndex = 170;
            this.rboGubunSingle.Text = "개인";
            this.rboGubunSingle.UseVisualStyleBackColor = true;
            // 
            // rboGubunAll
            // 
            this.rboGubunAll.AutoSize = true;
            this.rboGubunAll.BackColor = System.Drawing.Color.Transparent;
            this.rboGubunAll.Checked = true;
            this.rboGubunAll.Location = new System.Drawing.Point(86, 2);
            this.rboGubunAll.Name = "rboGubunAll";
            this.rboGubunAll.Size = new System.Drawing.Size(47, 16);
            this.rboGubunAll.TabIndex = 169;
            this.rboGubunAll.TabStop = true;
            this.rboGubunAll.Text = "전체";
            this.rboGubunAll.UseVisualStyleBackColor = true;
            // 
            // comboPYear
            // 
            this.comboPYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPYear.FormattingEnabled = true;
            this.comboPYear.Location = new System.Drawing.Point(87, 7);
            this.comboPYear.Name = "comboPYear";
            this.comboPYear.Size = new System.Drawing.Size(87, 20);
            this.comboPYear.TabIndex = 171;
            this.comboPYear.TabStop = false;
            // 
            // radioYear
            // 
            this.radioYear.AutoSize = true;
            this.radioYear.BackColor = System.Drawing.Color.Transparent;
            this.radioYear.Checked = true;
            this.radioYear.Location = new System.Drawing.Point(12, 10);
            this.radioYear.Name = "radioYear";
            this.radioYear.Size = new System.Drawing.Size(71, 16);
            this.radioYear.TabIndex = 170;
            this.radioYear.TabStop = true;
            this.radioYear.Text = "년도기준";
            this.radioYear.UseVisualStyleBackColor = true;
            this.radioYear.CheckedChanged += new System.EventHandler(this.radioYear_CheckedChanged);
            // 
            // radioGibDay
            // 
            this.radioGibDay.AutoSize = true;
            this.radioGibDay.BackColor = System.Drawing.Color.Transparent;
            this.radioGibDay.Location = new System.Drawing.Point(12, 62);
            this.radioGibDay.Name = "radioGibDay";
            this.radioGibDay.Size = new System.Drawing.Size(59, 16);
            this.radioGibDay.TabIndex = 167;
            this.radioGibDay.Text = "발급일";
            this.radioGibDay.UseVisualStyleBackColor = true;
            this.radioGibDay.CheckedChanged += new System.EventHandler(this.radioGibDay_CheckedChanged);
            // 
            // radioCash
            // 
            this.radioCash.AutoSize = true;
            this.radioCash.BackColor = System.Drawing.Color.Transparent;
            this.radioCash.Location = new System.Drawing.Point(12, 37);
            this.radioCash.Name = "radioCash";
            this.radioCash.Size = new System.Drawing.Size(47, 16);
            this.radioCash.TabIndex = 166;
            this.radioCash.Text = "기간";
            this.radioCash.UseVisualStyleBackColor = true;
            this.radioCash.CheckedChanged += new System.EventHandler(this.radioCash_CheckedChanged);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(176, 38);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel2.TabIndex = 163;
            this.dimodeLabel2.Text = "~";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // timeRangeEnd
            // 
            this.timeRangeEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeRangeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeRangeEnd.Location = new System.Drawing.Point(190, 34);
            this.timeRangeEnd.Name = "timeRangeEnd";
            this.timeRangeEnd.Size = new System.Drawing.Size(88, 21);
            this.timeRangeEnd.TabIndex = 6;
            this.timeRangeEnd.TabStop = false;
            this.timeRangeEnd.Value = "2009-11-02";
            // 
            // timeRangeStart
            // 
            this.timeRangeStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeRangeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeRangeStart.Location = new System.Drawing.Point(88, 34);
            this.timeRangeStart.Name = "timeRangeStart";
            this.timeRangeStart.Size = new System.Drawing.Size(88, 21);
            this.timeRangeStart.TabIndex = 5;
            this.timeRangeStart.TabStop = false;
            this.timeRangeStart.Value = "2009-11-02";
            // 
            // comboOrder2
            // 
            this.comboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder2.FormattingEnabled = true;
            this.comboOrder2.Location = new System.Drawing.Point(622, 35);
            this.comboOrder2.Name = "comboOrder2";
            this.comboOrder2.Size = new System.Drawing.Size(80, 20);
            this.comboOrder2.TabIndex = 14;
            // 
            // comboOrder1
            // 
            this.comboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new System.Drawing.Point(538, 35);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new System.Drawing.Size(80, 20);
            this.comboOrder1.TabIndex = 13;
            // 
            // dimodeLabel29
            // 
            this.dimodeLabel29.AutoSize = true;
            this.dimodeLabel29.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel29.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel29.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel29.Location = new System.Drawing.Point(481, 39);
            this.dimodeLabel29.Name = "dimodeLabel29";
            this.dimodeLabel29.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel29.TabIndex = 152;
            this.dimodeLabel29.Text = "정렬순서";
            this.dimodeLabel29.UseCustomBorder = false;
            // 
            // chkEtc
            // 
            this.chkEtc.AutoSize = true;
            this.chkEtc.BackColor = System.Drawing.Color.Transparent;
            this.chkEtc.CheckedByStar = "";
            this.chkEtc.CheckedByYN = "N";
            this.chkEtc.Location = new System.Drawing.Point(190, 87);
            this.chkEtc.Name = "chkEtc";
            this.chkEtc.Size = new System.Drawing.Size(72, 16);
            this.chkEtc.TabIndex = 8;
            this.chkEtc.Text = "폐기제외";
            this.chkEtc.UseVisualStyleBackColor = true;
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.Enabled = false;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(371, 34);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(77, 20);
            this.comboMonth.TabIndex = 3;
            this.comboMonth.TabStop = false;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(284, 34);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(81, 20);
            this.comboYear.TabIndex = 2;
            this.comboYear.TabStop = false;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(176, 64);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 9;
            this.dimodeLabel17.Text = "~";
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(190, 60);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 1;
            this.timeIODateEnd.TabStop = false;
            this.timeIODateEnd.Value = "2009-11-02";
            this.timeIODateEnd.ValueChanged += new System.EventHandler(this.timeIODateEnd_ValueChanged);
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(88, 60);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 0;
            this.timeIODateStart.TabStop = false;
            this.timeIODateStart.Value = "2009-11-02";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(12, 89);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel3.TabIndex = 11;
            this.dimodeLabel3.Text = "발급자";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(88, 85);
            this.txtName.MaxLength = 10;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(95, 21);
            this.txtName.TabIndex = 7;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT_DEFAULT;
            // 
            // gibigumDataGridView
            // 
            this.gibigumDataGridView.AllowUserToAddRows = false;
            this.gibigumDataGridView.AllowUserToDeleteRows = false;
            this.gibigumDataGridView.AllowUserToResizeRows = false;
            this.gibigumDataGridView.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.gibigumDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gibigumDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gibigumDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gibigumDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gibigumDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.gibigumDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.gibigumDataGridView.Location = new System.Drawing.Point(7, 142);
            this.gibigumDataGridView.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gibigumDataGridView.MultiSelect = false;
            this.gibigumDataGridView.Name = "gibigumDataGridView";
            this.gibigumDataGridView.ReadOnly = true;
            this.gibigumDataGridView.RowHeadersVisible = false;
            this.gibigumDataGridView.RowTemplate.Height = 23;
            this.gibigumDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gibigumDataGridView.Size = new System.Drawing.Size(876, 490);
            this.gibigumDataGridView.StandardTab = true;
            this.gibigumDataGridView.TabIndex = 125;
            // 
            // dimodeToolStrip1
            // 
            this.dimodeToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.dimodeToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dimodeToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelCount});
            this.dimodeToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.dimodeToolStrip1.Location = new System.Drawing.Point(21, 636);
            this.dimodeToolStrip1.Name = "dimodeToolStrip1";
            this.dimodeToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.dimodeToolStrip1.Size = new System.Drawing.Size(851, 24);
            this.dimodeToolStrip1.Stretch = true;
            this.dimodeToolStrip1.TabIndex = 127;
            this.dimodeToolStrip1.Text = "dimodeToolStrip1";
            // 
            // toolStripLabelCount
            // 
            this.toolStripLabelCount.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolStripLabelCount.Name = "toolStripLabelCount";
            this.toolStripLabelCount.Size = new System.Drawing.Size(850, 21);
            this.toolStripLabelCount.Text = "                                                                                 " +
    "                                           ";
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.닫기_DEL;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("돋움", 9F);
            this.btnExcel.ForeColor = System.Drawing.Color.Transparent;
            this.btnExcel.Location = new System.Drawing.Point(735, 5);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.메시지박스_사용_안함;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(51, 23);
            this.btnExcel.TabIndex = 354;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.삭제_X;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(791, 5);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.메시지박스_사용_안함;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 23);
            this.btnClose.TabIndex = 353;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.찾기_F;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(495, 5);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.메시지박스_사용_안함;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(74, 23);
            this.btnClear.TabIndex = 352;
            this.btnClear.Text = "화면지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.추가_AD;
            this.btnRangeSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnRangeSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnRangeSearch.Location = new System.Drawing.Point(416, 5);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.메시지박스_사용_안함;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(74, 23);
            this.btnRangeSearch.TabIndex = 351;
            this.btnRangeSearch.Text = "검색(&S)";
            this.btnRangeSearch.UseVisualStyleBackColor = false;
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // btnContribution
            // 
            this.btnContribution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnContribution.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.저장_S;
            this.btnContribution.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnContribution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContribution.Font = new System.Drawing.Font("돋움", 9F);
            this.btnContribution.ForeColor = System.Drawing.Color.Transparent;
            this.btnContribution.Location = new System.Drawing.Point(574, 5);
            this.btnContribution.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.메시지박스_사용_안함;
            this.btnContribution.Name = "btnContribution";
            this.btnContribution.Size = new System.Drawing.Size(156, 23);
            this.btnContribution.TabIndex = 355;
            this.btnContribution.Text = "기부금 발급 명세서 인쇄";
            this.btnContribution.UseVisualStyleBackColor = false;
            this.btnContribution.Click += new System.EventHandler(this.btnContribution_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.추가_AD;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(790, 34);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.메시지박스_사용_안함;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(74, 23);
            this.btnDelete.TabIndex = 356;
            this.btnDelete.Text = "폐기";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDeleteCancel
            // 
            this.btnDeleteCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDeleteCancel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.추가_AD;
            this.btnDeleteCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDeleteCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteCancel.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDeleteCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeleteCancel.Location = new System.Drawing.Point(791, 64);
            this.btnDeleteCancel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.메시지박스_사용_안함;
            this.btnDeleteCancel.Name = "btnDeleteCancel";
            this.btnDeleteCancel.Size = new System.Drawing.Size(74, 23);
            this.btnDeleteCancel.TabIndex = 357;
            this.btnDeleteCancel.Text = "폐기취소";
            this.btnDeleteCancel.UseVisualStyleBackColor = false;
            this.btnDeleteCancel.Click += new System.EventHandler(this.btnDeleteCancel_Click);
            // 
            // 기부금증명서이력
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(894, 667);
            this.KeyPreview = true;
            this.Name = "기부금증명서이력";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "기부금 증명서 이력";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.기부금증명서이력_FormClosed);
            this.Load += new System.EventHandler(this.가족단위검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.pnlGubunCheck.ResumeLayout(false);
            this.pnlGubunCheck.PerformLayout();
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gibigumDataGridView)).EndInit();
            this.dimodeToolStrip1.ResumeLayout(false);
            this.dimodeToolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
