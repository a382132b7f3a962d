namespace DimodeChurch.Forms.검색
{
    partial class 교번없는사람기부금검색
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(교번없는사람기부금검색));
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnContribution = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnConSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnEduExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.radioAllCash = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPartCash = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkCon = new IxveNix.Win.Controls.DimodeCheckBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.personDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPersonTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.gibigumDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.txtEtc = new IxveNix.Win.Controls.DimodeTextBox();
            this.radioPerson = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnHistory = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnEtc = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDeleteCancel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnEtcUpdate = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.personDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gibigumDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnEtcUpdate);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDeleteCancel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnEtc);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnHistory);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeButton1);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioPerson);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtEtc);
            this.dimodeGroupBoxFill1.Controls.Add(this.gibigumDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPersonTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBoxFill1.Controls.Add(this.personDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(904, 739);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnPrint);
            this.dimodeGroupBox2.Controls.Add(this.btnContribution);
            this.dimodeGroupBox2.Controls.Add(this.btnClose);
            this.dimodeGroupBox2.Controls.Add(this.btnConSearch);
            this.dimodeGroupBox2.Controls.Add(this.btnEduExcel);
            this.dimodeGroupBox2.Controls.Add(this.btnClear);
            this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox2.Controls.Add(this.txtName);
            this.dimodeGroupBox2.Controls.Add(this.radioAllCash);
            this.dimodeGroupBox2.Controls.Add(this.radioPartCash);
            this.dimodeGroupBox2.Controls.Add(this.chkCon);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(7, 8);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(892, 140);
            this.dimodeGroupBox2.TabIndex = 40;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(734, 41);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(91, 39);
            this.btnPrint.TabIndex = 182;
            this.btnPrint.Text = "인쇄";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnContribution
            // 
            this.btnContribution.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnContribution.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnContribution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContribution.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnContribution.ForeColor = System.Drawing.Color.White;
            this.btnContribution.Location = new System.Drawing.Point(540, 87);
            this.btnContribution.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnContribution.Name = "btnContribution";
            this.btnContribution.Size = new System.Drawing.Size(188, 39);
            this.btnContribution.TabIndex = 181;
            this.btnContribution.Text = "기부금영수증인쇄";
            this.btnContribution.UseVisualStyleBackColor = false;
            this.btnContribution.Click += new System.EventHandler(this.btnContribution_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(734, 87);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 39);
            this.btnClose.TabIndex = 180;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnConSearch
            // 
            this.btnConSearch.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnConSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnConSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConSearch.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnConSearch.ForeColor = System.Drawing.Color.White;
            this.btnConSearch.Location = new System.Drawing.Point(443, 87);
            this.btnConSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnConSearch.Name = "btnConSearch";
            this.btnConSearch.Size = new System.Drawing.Size(91, 39);
            this.btnConSearch.TabIndex = 161;
            this.btnConSearch.Text = "건축검색";
            this.btnConSearch.UseVisualStyleBackColor = false;
            this.btnConSearch.Click += new System.EventHandler(this.btnConSearch_Click);
            // 
            // btnEduExcel
            // 
            this.btnEduExcel.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnEduExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnEduExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnEduExcel.FlatAppearance.BorderSize = 0;
            this.btnEduExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEduExcel.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEduExcel.ForeColor = System.Drawing.Color.White;
            this.btnEduExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEduExcel.Location = new System.Drawing.Point(637, 42);
            this.btnEduExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnEduExcel.Name = "btnEduExcel";
            this.btnEduExcel.Size = new System.Drawing.Size(91, 38);
            this.btnEduExcel.TabIndex = 160;
            this.btnEduExcel.Text = "엑셀";
            this.btnEduExcel.UseVisualStyleBackColor = false;
            this.btnEduExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(540, 41);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(91, 39);
            this.btnClear.TabIndex = 159;
            this.btnClear.Text = "조건지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(443, 41);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(91, 39);
            this.btnRangeSearch.TabIndex = 158;
            this.btnRangeSearch.Text = "헌금검색";
            this.btnRangeSearch.UseVisualStyleBackColor = false;
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(441, 14);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel3.TabIndex = 157;
            this.dimodeLabel3.Text = "이름";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(477, 9);
            this.txtName.MaxLength = 10;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(95, 26);
            this.txtName.TabIndex = 156;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // radioAllCash
            // 
            this.radioAllCash.AutoSize = true;
            this.radioAllCash.BackColor = System.Drawing.Color.Transparent;
            this.radioAllCash.Checked = true;
            this.radioAllCash.Location = new System.Drawing.Point(14, 37);
            this.radioAllCash.Name = "radioAllCash";
            this.radioAllCash.Size = new System.Drawing.Size(95, 16);
            this.radioAllCash.TabIndex = 155;
            this.radioAllCash.TabStop = true;
            this.radioAllCash.Text = "모든재정검색";
            this.radioAllCash.UseVisualStyleBackColor = true;
            // 
            // radioPartCash
            // 
            this.radioPartCash.AutoSize = true;
            this.radioPartCash.BackColor = System.Drawing.Color.Transparent;
            this.radioPartCash.Location = new System.Drawing.Point(124, 37);
            this.radioPartCash.Name = "radioPartCash";
            this.radioPartCash.Size = new System.Drawing.Size(95, 16);
            this.radioPartCash.TabIndex = 154;
            this.radioPartCash.Text = "기본재정검색";
            this.radioPartCash.UseVisualStyleBackColor = true;
            // 
            // chkCon
            // 
            this.chkCon.AutoSize = true;
            this.chkCon.BackColor = System.Drawing.Color.Transparent;
            this.chkCon.Checked = true;
            this.chkCon.CheckedByStar = "*";
            this.chkCon.CheckedByYN = "Y";
            this.chkCon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCon.Location = new System.Drawing.Point(332, 38);
            this.chkCon.Name = "chkCon";
            this.chkCon.Size = new System.Drawing.Size(96, 16);
            this.chkCon.TabIndex = 153;
            this.chkCon.TabStop = false;
            this.chkCon.Text = "건축헌금모두";
            this.chkCon.UseVisualStyleBackColor = true;
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(330, 8);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 110;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(240, 8);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 109;
            this.comboYear.Leave += new System.EventHandler(this.comboYear_Leave);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(132, 12);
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
            this.timeIODateEnd.Location = new System.Drawing.Point(146, 8);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 111;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(44, 8);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 100;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged_1);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(12, 11);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 0;
            this.dimodeLabel1.Text = "날짜";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // personDataGridView
            // 
            this.personDataGridView.AllowUserToAddRows = false;
            this.personDataGridView.AllowUserToDeleteRows = false;
            this.personDataGridView.AllowUserToResizeRows = false;
            this.personDataGridView.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.personDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.personDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.personDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.personDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.personDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.personDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.personDataGridView.Location = new System.Drawing.Point(8, 153);
            this.personDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.personDataGridView.MultiSelect = false;
            this.personDataGridView.Name = "personDataGridView";
            this.personDataGridView.ReadOnly = true;
            this.personDataGridView.RowHeadersVisible = false;
            this.personDataGridView.RowTemplate.Height = 30;
            this.personDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.personDataGridView.Size = new System.Drawing.Size(662, 378);
            this.personDataGridView.StandardTab = true;
            this.personDataGridView.TabIndex = 59;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.Location = new System.Drawing.Point(685, 157);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(40, 16);
            this.dimodeLabel10.TabIndex = 113;
            this.dimodeLabel10.Text = "총액";
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // txtPersonTotal
            // 
            this.txtPersonTotal.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPersonTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonTotal.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPersonTotal.Location = new System.Drawing.Point(728, 155);
            this.txtPersonTotal.MaxLength = 8;
            this.txtPersonTotal.Name = "txtPersonTotal";
            this.txtPersonTotal.ReadOnly = true;
            this.txtPersonTotal.Size = new System.Drawing.Size(165, 26);
            this.txtPersonTotal.TabIndex = 122;
            this.txtPersonTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPersonTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(6, 571);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(183, 12);
            this.dimodeLabel9.TabIndex = 124;
            this.dimodeLabel9.Text = "▼개인별 헌금확인서 발급 리스트";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // gibigumDataGridView
            // 
            this.gibigumDataGridView.AllowUserToAddRows = false;
            this.gibigumDataGridView.AllowUserToDeleteRows = false;
            this.gibigumDataGridView.AllowUserToResizeRows = false;
            this.gibigumDataGridView.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.gibigumDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gibigumDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gibigumDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gibigumDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gibigumDataGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.gibigumDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.gibigumDataGridView.Location = new System.Drawing.Point(3, 591);
            this.gibigumDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.gibigumDataGridView.MultiSelect = false;
            this.gibigumDataGridView.Name = "gibigumDataGridView";
            this.gibigumDataGridView.ReadOnly = true;
            this.gibigumDataGridView.RowHeadersVisible = false;
            this.gibigumDataGridView.RowTemplate.Height = 30;
            this.gibigumDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gibigumDataGridView.Size = new System.Drawing.Size(896, 142);
            this.gibigumDataGridView.StandardTab = true;
            this.gibigumDataGridView.TabIndex = 125;
            // 
            // txtEtc
            // 
            this.txtEtc.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtEtc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEtc.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtEtc.Location = new System.Drawing.Point(636, 557);
            this.txtEtc.MaxLength = 20;
            this.txtEtc.Name = "txtEtc";
            this.txtEtc.Size = new System.Drawing.Size(260, 25);
            this.txtEtc.TabIndex = 131;
            this.txtEtc.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // radioPerson
            // 
            this.radioPerson.AutoSize = true;
            this.radioPerson.BackColor = System.Drawing.Color.Transparent;
            this.radioPerson.Checked = true;
            this.radioPerson.Location = new System.Drawing.Point(992, 263);
            this.radioPerson.Name = "radioPerson";
            this.radioPerson.Size = new System.Drawing.Size(47, 16);
            this.radioPerson.TabIndex = 132;
            this.radioPerson.TabStop = true;
            this.radioPerson.Text = "개인";
            this.radioPerson.UseVisualStyleBackColor = true;
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.Location = new System.Drawing.Point(1071, 619);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(75, 23);
            this.dimodeButton1.TabIndex = 339;
            this.dimodeButton1.Text = "화면지움";
            this.dimodeButton1.Visible = false;
            // 
            // btnHistory
            // 
            this.btnHistory.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnHistory.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHistory.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnHistory.ForeColor = System.Drawing.Color.White;
            this.btnHistory.Location = new System.Drawing.Point(8, 536);
            this.btnHistory.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(145, 32);
            this.btnHistory.TabIndex = 341;
            this.btnHistory.Text = "전체발급이력보기";
            this.btnHistory.UseVisualStyleBackColor = false;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnEtc
            // 
            this.btnEtc.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnEtc.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnEtc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEtc.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtc.ForeColor = System.Drawing.Color.White;
            this.btnEtc.Location = new System.Drawing.Point(396, 554);
            this.btnEtc.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnEtc.Name = "btnEtc";
            this.btnEtc.Size = new System.Drawing.Size(75, 32);
            this.btnEtc.TabIndex = 342;
            this.btnEtc.Text = "폐기";
            this.btnEtc.UseVisualStyleBackColor = false;
            this.btnEtc.Click += new System.EventHandler(this.btnEtc_Click);
            // 
            // btnDeleteCancel
            // 
            this.btnDeleteCancel.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnDeleteCancel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnDeleteCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteCancel.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDeleteCancel.ForeColor = System.Drawing.Color.White;
            this.btnDeleteCancel.Location = new System.Drawing.Point(472, 554);
            this.btnDeleteCancel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDeleteCancel.Name = "btnDeleteCancel";
            this.btnDeleteCancel.Size = new System.Drawing.Size(81, 32);
            this.btnDeleteCancel.TabIndex = 343;
            this.btnDeleteCancel.Text = "폐기취소";
            this.btnDeleteCancel.UseVisualStyleBackColor = false;
            this.btnDeleteCancel.Click += new System.EventHandler(this.btnDeleteCancel_Click);
            // 
            // btnEtcUpdate
            // 
            this.btnEtcUpdate.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnEtcUpdate.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnEtcUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEtcUpdate.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcUpdate.ForeColor = System.Drawing.Color.White;
            this.btnEtcUpdate.Location = new System.Drawing.Point(553, 554);
            this.btnEtcUpdate.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnEtcUpdate.Name = "btnEtcUpdate";
            this.btnEtcUpdate.Size = new System.Drawing.Size(81, 32);
            this.btnEtcUpdate.TabIndex = 344;
            this.btnEtcUpdate.Text = "메모수정";
            this.btnEtcUpdate.UseVisualStyleBackColor = false;
            this.btnEtcUpdate.Click += new System.EventHandler(this.btnEtcUpdate_Click);
            // 
            // 교번없는사람기부금검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(904, 739);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "교번없는사람기부금검색";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "헌금검색";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.가족단위검색_FormClosed);
            this.Load += new System.EventHandler(this.가족단위검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.personDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gibigumDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeDataGridView personDataGridView;
        private IxveNix.Win.Controls.DimodeTextBox txtPersonTotal;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeDataGridView gibigumDataGridView;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeTextBox txtEtc;
        private IxveNix.Win.Controls.DimodeRadioButton radioPerson;
        private IxveNix.Win.Controls.DimodeCheckBox chkCon;
        private IxveNix.Win.Controls.DimodeRadioButton radioAllCash;
        private IxveNix.Win.Controls.DimodeRadioButton radioPartCash;
        private IxveNix.Win.Controls.DimodeButton dimodeButton1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeFlatButton btnRangeSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnEduExcel;
        private IxveNix.Win.Controls.DimodeFlatButton btnConSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnHistory;
        private IxveNix.Win.Controls.DimodeFlatButton btnEtc;
        private IxveNix.Win.Controls.DimodeFlatButton btnDeleteCancel;
        private IxveNix.Win.Controls.DimodeFlatButton btnEtcUpdate;
        private IxveNix.Win.Controls.DimodeFlatButton btnContribution;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
    }
}
