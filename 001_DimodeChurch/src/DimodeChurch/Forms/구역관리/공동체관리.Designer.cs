namespace DimodeChurch.Forms.구역관리
{
    partial class 공동체관리
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tcMain = new IxveNix.Win.Controls.DimodeTabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnSaveATTExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.rdoATTRange2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSaveATTReport = new IxveNix.Win.Controls.DimodeFlatButton();
            this.grdATT = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnSearchATTReport = new IxveNix.Win.Controls.DimodeFlatButton();
            this.rdoATTRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.rdoATTRange1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.monthWeekPicker = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.txtWeek = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeWeek = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dimodeTableLayoutPanel3 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.preview2 = new FastReport.Preview.PreviewControl();
            this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
            this.rdoReport13 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.cboATT_Range = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboATT_Range1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeComboBox4 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblMonth_CountChart = new IxveNix.Win.Controls.DimodeLabel();
            this.cboMonth_CountChart = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear_CountChart = new IxveNix.Win.Controls.DimodeComboBox();
            this.rdoReport11 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoReport12 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dimodeTableLayoutPanel2 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.chkSearchOption = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnGroup1ManagerClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.cboETCMEET = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtETCMEET = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.btnGroup1ManagerExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnMeetingSearch_Pannel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.cboRange2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeTimePicker1 = new IxveNix.Win.Controls.DimodeTimePicker();
            this.cboRange1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeREGDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboWEEKMEET = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnMeetingSearch_All = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnGroup1ManagerDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.cboFMEET = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtRANGE2CODE = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboTimeMeet = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnGroup1ManagerModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnDefineSetup = new IxveNix.Win.Controls.DimodeFlatButton();
            this.cboONMEET = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtSearchRange = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRange3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboAgeMeet = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboMANAGERMEET = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnGroup1ManagerSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.grdData = new IxveNix.Win.Controls.DimodeDataGridView();
            this.grdMEET = new IxveNix.Win.Controls.DimodeDataGridView();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.preview1 = new FastReport.Preview.PreviewControl();
            this.pnlTab1Top = new IxveNix.Win.Controls.DimodePanel();
            this.rdoReport7 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.txtMEETRANGE2CODE = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboMEET_range1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboMEET_range = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnTestFastReport = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYearReport1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.rdoReport1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoReport4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoReport6 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoReport2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoReport3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoReport5 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdATT)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.dimodeTableLayoutPanel3.SuspendLayout();
            this.dimodePanel2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.dimodeTableLayoutPanel2.SuspendLayout();
            this.dimodePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMEET)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.dimodeTableLayoutPanel1.SuspendLayout();
            this.pnlTab1Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.tcMain);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1252, 862);
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tabPage4);
            this.tcMain.Controls.Add(this.tabPage3);
            this.tcMain.Controls.Add(this.tabPage2);
            this.tcMain.Controls.Add(this.tabPage1);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(20, 20);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(1212, 822);
            this.tcMain.TabHide = false;
            this.tcMain.TabIndex = 0;
            this.tcMain.SelectedIndexChanged += new System.EventHandler(this.tcMain_SelectedIndexChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnSaveATTExcel);
            this.tabPage4.Controls.Add(this.dimodeLabel15);
            this.tabPage4.Controls.Add(this.rdoATTRange2);
            this.tabPage4.Controls.Add(this.dimodeLabel10);
            this.tabPage4.Controls.Add(this.btnSaveATTReport);
            this.tabPage4.Controls.Add(this.grdATT);
            this.tabPage4.Controls.Add(this.btnSearchATTReport);
            this.tabPage4.Controls.Add(this.rdoATTRange);
            this.tabPage4.Controls.Add(this.rdoATTRange1);
            this.tabPage4.Controls.Add(this.dimodeLabel7);
            this.tabPage4.Controls.Add(this.monthWeekPicker);
            this.tabPage4.Controls.Add(this.txtWeek);
            this.tabPage4.Controls.Add(this.timeWeek);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1204, 796);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "출결입력";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // btnSaveATTExcel
            // 
            this.btnSaveATTExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSaveATTExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnSaveATTExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveATTExcel.ForeColor = System.Drawing.Color.White;
            this.btnSaveATTExcel.Location = new System.Drawing.Point(160, 441);
            this.btnSaveATTExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnSaveATTExcel.Name = "btnSaveATTExcel";
            this.btnSaveATTExcel.Size = new System.Drawing.Size(101, 22);
            this.btnSaveATTExcel.TabIndex = 341;
            this.btnSaveATTExcel.Text = "엑셀(&E)";
            this.btnSaveATTExcel.UseVisualStyleBackColor = false;
            this.btnSaveATTExcel.Click += new System.EventHandler(this.btnSaveATTExcel_Click);
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel15.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel15.Location = new System.Drawing.Point(8, 344);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel15.Size = new System.Drawing.Size(253, 12);
            this.dimodeLabel15.TabIndex = 340;
            this.dimodeLabel15.Text = "나무";
            this.dimodeLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel15.UseCustomBorder = false;
            // 
            // rdoATTRange2
            // 
            this.rdoATTRange2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.rdoATTRange2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.rdoATTRange2.FormattingEnabled = true;
            this.rdoATTRange2.Location = new System.Drawing.Point(10, 359);
            this.rdoATTRange2.MaxDropDownItems = 100;
            this.rdoATTRange2.Name = "rdoATTRange2";
            this.rdoATTRange2.Size = new System.Drawing.Size(251, 20);
            this.rdoATTRange2.TabIndex = 339;
            this.rdoATTRange2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdoATTRange2_KeyDown);
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(7, 292);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel10.Size = new System.Drawing.Size(253, 12);
            this.dimodeLabel10.TabIndex = 338;
            this.dimodeLabel10.Text = "구역";
            this.dimodeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // btnSaveATTReport
            // 
            this.btnSaveATTReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSaveATTReport.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnSaveATTReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveATTReport.ForeColor = System.Drawing.Color.White;
            this.btnSaveATTReport.Location = new System.Drawing.Point(160, 413);
            this.btnSaveATTReport.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnSaveATTReport.Name = "btnSaveATTReport";
            this.btnSaveATTReport.Size = new System.Drawing.Size(101, 22);
            this.btnSaveATTReport.TabIndex = 337;
            this.btnSaveATTReport.Text = "저장(&N)";
            this.btnSaveATTReport.UseVisualStyleBackColor = false;
            this.btnSaveATTReport.Click += new System.EventHandler(this.btnSaveATTReport_Click);
            // 
            // grdATT
            // 
            this.grdATT.AllowUserToAddRows = false;
            this.grdATT.AllowUserToDeleteRows = false;
            this.grdATT.AllowUserToResizeRows = false;
            this.grdATT.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.grdATT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdATT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdATT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdATT.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdATT.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdATT.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdATT.Location = new System.Drawing.Point(281, 37);
            this.grdATT.Margin = new System.Windows.Forms.Padding(2);
            this.grdATT.MultiSelect = false;
            this.grdATT.Name = "grdATT";
            this.grdATT.ReadOnly = true;
            this.grdATT.RowHeadersVisible = false;
            this.grdATT.RowTemplate.Height = 23;
            this.grdATT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdATT.Size = new System.Drawing.Size(905, 743);
            this.grdATT.StandardTab = true;
            this.grdATT.TabIndex = 336;
            // 
            // btnSearchATTReport
            // 
            this.btnSearchATTReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchATTReport.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearchATTReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchATTReport.ForeColor = System.Drawing.Color.White;
            this.btnSearchATTReport.Location = new System.Drawing.Point(160, 385);
            this.btnSearchATTReport.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnSearchATTReport.Name = "btnSearchATTReport";
            this.btnSearchATTReport.Size = new System.Drawing.Size(101, 22);
            this.btnSearchATTReport.TabIndex = 335;
            this.btnSearchATTReport.Text = "검색(&S)";
            this.btnSearchATTReport.UseVisualStyleBackColor = false;
            this.btnSearchATTReport.Click += new System.EventHandler(this.btnSearchATTReport_Click);
            // 
            // rdoATTRange
            // 
            this.rdoATTRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.rdoATTRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.rdoATTRange.BackColor = System.Drawing.SystemColors.Window;
            this.rdoATTRange.FormattingEnabled = true;
            this.rdoATTRange.Location = new System.Drawing.Point(9, 256);
            this.rdoATTRange.MaxDropDownItems = 100;
            this.rdoATTRange.Name = "rdoATTRange";
            this.rdoATTRange.Size = new System.Drawing.Size(251, 20);
            this.rdoATTRange.TabIndex = 333;
            this.rdoATTRange.SelectedIndexChanged += new System.EventHandler(this.rdoATTRange_SelectedIndexChanged);
            this.rdoATTRange.TextChanged += new System.EventHandler(this.rdoATTRange_TextChanged);
            // 
            // rdoATTRange1
            // 
            this.rdoATTRange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.rdoATTRange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.rdoATTRange1.FormattingEnabled = true;
            this.rdoATTRange1.Location = new System.Drawing.Point(9, 307);
            this.rdoATTRange1.MaxDropDownItems = 100;
            this.rdoATTRange1.Name = "rdoATTRange1";
            this.rdoATTRange1.Size = new System.Drawing.Size(251, 20);
            this.rdoATTRange1.TabIndex = 334;
            this.rdoATTRange1.SelectedIndexChanged += new System.EventHandler(this.rdoATTRange1_SelectedIndexChanged);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(7, 241);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel7.Size = new System.Drawing.Size(253, 12);
            this.dimodeLabel7.TabIndex = 332;
            this.dimodeLabel7.Text = "동산";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // monthWeekPicker
            // 
            this.monthWeekPicker.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.monthWeekPicker.Location = new System.Drawing.Point(9, 54);
            this.monthWeekPicker.MaxSelectionCount = 1;
            this.monthWeekPicker.Name = "monthWeekPicker";
            this.monthWeekPicker.TabIndex = 329;
            this.monthWeekPicker.TabStop = false;
            this.monthWeekPicker.Value = "2019-04-25";
            this.monthWeekPicker.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateChanged);
            // 
            // txtWeek
            // 
            this.txtWeek.BackColor = System.Drawing.Color.Gainsboro;
            this.txtWeek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeek.Location = new System.Drawing.Point(114, 30);
            this.txtWeek.Name = "txtWeek";
            this.txtWeek.ReadOnly = true;
            this.txtWeek.Size = new System.Drawing.Size(37, 21);
            this.txtWeek.TabIndex = 331;
            this.txtWeek.TabStop = false;
            this.txtWeek.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // timeWeek
            // 
            this.timeWeek.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeWeek.Enabled = false;
            this.timeWeek.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeWeek.Location = new System.Drawing.Point(10, 30);
            this.timeWeek.Name = "timeWeek";
            this.timeWeek.Size = new System.Drawing.Size(101, 21);
            this.timeWeek.TabIndex = 330;
            this.timeWeek.TabStop = false;
            this.timeWeek.Value = "2007-11-29";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dimodeTableLayoutPanel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(265, 169);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "출결통계";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dimodeTableLayoutPanel3
            // 
            this.dimodeTableLayoutPanel3.ColumnCount = 1;
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.dimodeTableLayoutPanel3.Controls.Add(this.preview2, 0, 1);
            this.dimodeTableLayoutPanel3.Controls.Add(this.dimodePanel2, 0, 0);
            this.dimodeTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.dimodeTableLayoutPanel3.Name = "dimodeTableLayoutPanel3";
            this.dimodeTableLayoutPanel3.RowCount = 2;
            this.dimodeTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.23671F));
            this.dimodeTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85.76329F));
            this.dimodeTableLayoutPanel3.Size = new System.Drawing.Size(265, 169);
            this.dimodeTableLayoutPanel3.TabIndex = 5;
            // 
            // preview2
            // 
            this.preview2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.preview2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.preview2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.preview2.Location = new System.Drawing.Point(3, 27);
            this.preview2.Name = "preview2";
            this.preview2.Size = new System.Drawing.Size(259, 139);
            this.preview2.StatusbarVisible = false;
            this.preview2.TabIndex = 7;
            this.preview2.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            // 
            // dimodePanel2
            // 
            this.dimodePanel2.Controls.Add(this.rdoReport13);
            this.dimodePanel2.Controls.Add(this.cboATT_Range);
            this.dimodePanel2.Controls.Add(this.cboATT_Range1);
            this.dimodePanel2.Controls.Add(this.dimodeComboBox4);
            this.dimodePanel2.Controls.Add(this.dimodeLabel18);
            this.dimodePanel2.Controls.Add(this.lblMonth_CountChart);
            this.dimodePanel2.Controls.Add(this.cboMonth_CountChart);
            this.dimodePanel2.Controls.Add(this.dimodeLabel16);
            this.dimodePanel2.Controls.Add(this.cboYear_CountChart);
            this.dimodePanel2.Controls.Add(this.rdoReport11);
            this.dimodePanel2.Controls.Add(this.rdoReport12);
            this.dimodePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel2.Location = new System.Drawing.Point(3, 3);
            this.dimodePanel2.Name = "dimodePanel2";
            this.dimodePanel2.Size = new System.Drawing.Size(259, 18);
            this.dimodePanel2.TabIndex = 6;
            // 
            // rdoReport13
            // 
            this.rdoReport13.AutoSize = true;
            this.rdoReport13.BackColor = System.Drawing.Color.Transparent;
            this.rdoReport13.Font = new System.Drawing.Font("굴림", 11F, System.Drawing.FontStyle.Bold);
            this.rdoReport13.Location = new System.Drawing.Point(39, 42);
            this.rdoReport13.Name = "rdoReport13";
            this.rdoReport13.Size = new System.Drawing.Size(181, 19);
            this.rdoReport13.TabIndex = 255;
            this.rdoReport13.Text = "동산별 년간 전체통계";
            this.rdoReport13.UseVisualStyleBackColor = true;
            this.rdoReport13.CheckedChanged += new System.EventHandler(this.rdoReport13_CheckedChanged);
            // 
            // cboATT_Range
            // 
            this.cboATT_Range.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboATT_Range.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboATT_Range.BackColor = System.Drawing.SystemColors.Window;
            this.cboATT_Range.FormattingEnabled = true;
            this.cboATT_Range.Location = new System.Drawing.Point(522, 7);
            this.cboATT_Range.MaxDropDownItems = 100;
            this.cboATT_Range.Name = "cboATT_Range";
            this.cboATT_Range.Size = new System.Drawing.Size(155, 20);
            this.cboATT_Range.TabIndex = 252;
            this.cboATT_Range.SelectedIndexChanged += new System.EventHandler(this.cboATT_Range_SelectedIndexChanged);
            // 
            // cboATT_Range1
            // 
            this.cboATT_Range1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboATT_Range1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboATT_Range1.FormattingEnabled = true;
            this.cboATT_Range1.Location = new System.Drawing.Point(685, 7);
            this.cboATT_Range1.MaxDropDownItems = 100;
            this.cboATT_Range1.Name = "cboATT_Range1";
            this.cboATT_Range1.Size = new System.Drawing.Size(155, 20);
            this.cboATT_Range1.TabIndex = 253;
            this.cboATT_Range1.SelectedIndexChanged += new System.EventHandler(this.cboATT_Range1_SelectedIndexChanged);
            // 
            // dimodeComboBox4
            // 
            this.dimodeComboBox4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox4.FormattingEnabled = true;
            this.dimodeComboBox4.Location = new System.Drawing.Point(848, 7);
            this.dimodeComboBox4.MaxDropDownItems = 100;
            this.dimodeComboBox4.Name = "dimodeComboBox4";
            this.dimodeComboBox4.Size = new System.Drawing.Size(155, 20);
            this.dimodeComboBox4.TabIndex = 254;
            this.dimodeComboBox4.Visible = false;
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel18.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel18.Location = new System.Drawing.Point(464, 11);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel18.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel18.TabIndex = 251;
            this.dimodeLabel18.Text = "부서";
            this.dimodeLabel18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel18.UseCustomBorder = false;
            // 
            // lblMonth_CountChart
            // 
            this.lblMonth_CountChart.AutoSize = true;
            this.lblMonth_CountChart.BackColor = System.Drawing.Color.White;
            this.lblMonth_CountChart.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblMonth_CountChart.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblMonth_CountChart.Location = new System.Drawing.Point(292, 11);
            this.lblMonth_CountChart.Margin = new System.Windows.Forms.Padding(0);
            this.lblMonth_CountChart.Name = "lblMonth_CountChart";
            this.lblMonth_CountChart.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblMonth_CountChart.Size = new System.Drawing.Size(29, 12);
            this.lblMonth_CountChart.TabIndex = 250;
            this.lblMonth_CountChart.Text = "주별";
            this.lblMonth_CountChart.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblMonth_CountChart.UseCustomBorder = false;
            this.lblMonth_CountChart.Visible = false;
            // 
            // cboMonth_CountChart
            // 
            this.cboMonth_CountChart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMonth_CountChart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMonth_CountChart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonth_CountChart.FormattingEnabled = true;
            this.cboMonth_CountChart.Location = new System.Drawing.Point(324, 7);
            this.cboMonth_CountChart.Name = "cboMonth_CountChart";
            this.cboMonth_CountChart.Size = new System.Drawing.Size(74, 20);
            this.cboMonth_CountChart.TabIndex = 249;
            this.cboMonth_CountChart.Visible = false;
            this.cboMonth_CountChart.SelectedIndexChanged += new System.EventHandler(this.cboMonth_CountChart_SelectedIndexChanged);
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.White;
            this.dimodeLabel16.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel16.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel16.Location = new System.Drawing.Point(37, 11);
            this.dimodeLabel16.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel16.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel16.TabIndex = 248;
            this.dimodeLabel16.Text = "연도";
            this.dimodeLabel16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel16.UseCustomBorder = false;
            // 
            // cboYear_CountChart
            // 
            this.cboYear_CountChart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear_CountChart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear_CountChart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear_CountChart.FormattingEnabled = true;
            this.cboYear_CountChart.Location = new System.Drawing.Point(69, 7);
            this.cboYear_CountChart.Name = "cboYear_CountChart";
            this.cboYear_CountChart.Size = new System.Drawing.Size(74, 20);
            this.cboYear_CountChart.TabIndex = 247;
            this.cboYear_CountChart.SelectedIndexChanged += new System.EventHandler(this.cboYear_CountChart_SelectedIndexChanged);
            // 
            // rdoReport11
            // 
            this.rdoReport11.AutoSize = true;
            this.rdoReport11.BackColor = System.Drawing.Color.Transparent;
            this.rdoReport11.Checked = true;
            this.rdoReport11.Font = new System.Drawing.Font("굴림", 11F, System.Drawing.FontStyle.Bold);
            this.rdoReport11.Location = new System.Drawing.Point(251, 42);
            this.rdoReport11.Name = "rdoReport11";
            this.rdoReport11.Size = new System.Drawing.Size(181, 19);
            this.rdoReport11.TabIndex = 3;
            this.rdoReport11.TabStop = true;
            this.rdoReport11.Text = "구역별 년간 전체통계";
            this.rdoReport11.UseVisualStyleBackColor = true;
            this.rdoReport11.CheckedChanged += new System.EventHandler(this.rdoReport11_CheckedChanged);
            // 
            // rdoReport12
            // 
            this.rdoReport12.AutoSize = true;
            this.rdoReport12.BackColor = System.Drawing.Color.Transparent;
            this.rdoReport12.Font = new System.Drawing.Font("굴림", 11F, System.Drawing.FontStyle.Bold);
            this.rdoReport12.Location = new System.Drawing.Point(459, 42);
            this.rdoReport12.Name = "rdoReport12";
            this.rdoReport12.Size = new System.Drawing.Size(89, 19);
            this.rdoReport12.TabIndex = 4;
            this.rdoReport12.Text = "월간통계";
            this.rdoReport12.UseVisualStyleBackColor = true;
            this.rdoReport12.Visible = false;
            this.rdoReport12.CheckedChanged += new System.EventHandler(this.rdoReport12_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dimodeTableLayoutPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1204, 796);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "특성입력";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dimodeTableLayoutPanel2
            // 
            this.dimodeTableLayoutPanel2.ColumnCount = 1;
            this.dimodeTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel2.Controls.Add(this.dimodePanel1, 0, 0);
            this.dimodeTableLayoutPanel2.Controls.Add(this.grdMEET, 0, 1);
            this.dimodeTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.dimodeTableLayoutPanel2.Name = "dimodeTableLayoutPanel2";
            this.dimodeTableLayoutPanel2.RowCount = 2;
            this.dimodeTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.dimodeTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel2.Size = new System.Drawing.Size(1198, 790);
            this.dimodeTableLayoutPanel2.TabIndex = 272;
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.Controls.Add(this.chkSearchOption);
            this.dimodePanel1.Controls.Add(this.btnGroup1ManagerClear);
            this.dimodePanel1.Controls.Add(this.cboETCMEET);
            this.dimodePanel1.Controls.Add(this.dimodeLabel8);
            this.dimodePanel1.Controls.Add(this.txtETCMEET);
            this.dimodePanel1.Controls.Add(this.dimodeLabel19);
            this.dimodePanel1.Controls.Add(this.lblRangeName);
            this.dimodePanel1.Controls.Add(this.btnGroup1ManagerExcel);
            this.dimodePanel1.Controls.Add(this.dimodeLabel1);
            this.dimodePanel1.Controls.Add(this.btnMeetingSearch_Pannel);
            this.dimodePanel1.Controls.Add(this.cboRange2);
            this.dimodePanel1.Controls.Add(this.dimodeLabel12);
            this.dimodePanel1.Controls.Add(this.dimodeLabel4);
            this.dimodePanel1.Controls.Add(this.dimodeTimePicker1);
            this.dimodePanel1.Controls.Add(this.cboRange1);
            this.dimodePanel1.Controls.Add(this.timeREGDAY);
            this.dimodePanel1.Controls.Add(this.cboRange);
            this.dimodePanel1.Controls.Add(this.dimodeLabel11);
            this.dimodePanel1.Controls.Add(this.cboWEEKMEET);
            this.dimodePanel1.Controls.Add(this.btnMeetingSearch_All);
            this.dimodePanel1.Controls.Add(this.dimodeLabel2);
            this.dimodePanel1.Controls.Add(this.btnGroup1ManagerDelete);
            this.dimodePanel1.Controls.Add(this.cboFMEET);
            this.dimodePanel1.Controls.Add(this.txtRANGE2CODE);
            this.dimodePanel1.Controls.Add(this.cboTimeMeet);
            this.dimodePanel1.Controls.Add(this.btnGroup1ManagerModify);
            this.dimodePanel1.Controls.Add(this.dimodeLabel5);
            this.dimodePanel1.Controls.Add(this.btnDefineSetup);
            this.dimodePanel1.Controls.Add(this.cboONMEET);
            this.dimodePanel1.Controls.Add(this.txtSearchRange);
            this.dimodePanel1.Controls.Add(this.dimodeLabel3);
            this.dimodePanel1.Controls.Add(this.dimodeLabel9);
            this.dimodePanel1.Controls.Add(this.dimodeLabel6);
            this.dimodePanel1.Controls.Add(this.cboRange3);
            this.dimodePanel1.Controls.Add(this.cboAgeMeet);
            this.dimodePanel1.Controls.Add(this.cboMANAGERMEET);
            this.dimodePanel1.Controls.Add(this.cboYear);
            this.dimodePanel1.Controls.Add(this.btnGroup1ManagerSave);
            this.dimodePanel1.Controls.Add(this.grdData);
            this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel1.Location = new System.Drawing.Point(3, 3);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(1192, 194);
            this.dimodePanel1.TabIndex = 0;
            // 
            // chkSearchOption
            // 
            this.chkSearchOption.AutoSize = true;
            this.chkSearchOption.BackColor = System.Drawing.Color.Transparent;
            this.chkSearchOption.Checked = true;
            this.chkSearchOption.CheckedByStar = "*";
            this.chkSearchOption.CheckedByYN = "Y";
            this.chkSearchOption.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSearchOption.Location = new System.Drawing.Point(740, 164);
            this.chkSearchOption.Name = "chkSearchOption";
            this.chkSearchOption.Size = new System.Drawing.Size(164, 16);
            this.chkSearchOption.TabIndex = 168;
            this.chkSearchOption.Text = "부서 [조건검색] 조건유지";
            this.chkSearchOption.UseVisualStyleBackColor = true;
            // 
            // btnGroup1ManagerClear
            // 
            this.btnGroup1ManagerClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnGroup1ManagerClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Undo;
            this.btnGroup1ManagerClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroup1ManagerClear.ForeColor = System.Drawing.Color.White;
            this.btnGroup1ManagerClear.Location = new System.Drawing.Point(740, 56);
            this.btnGroup1ManagerClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnGroup1ManagerClear.Name = "btnGroup1ManagerClear";
            this.btnGroup1ManagerClear.Size = new System.Drawing.Size(97, 48);
            this.btnGroup1ManagerClear.TabIndex = 273;
            this.btnGroup1ManagerClear.Text = "조건 초기화";
            this.btnGroup1ManagerClear.UseVisualStyleBackColor = false;
            this.btnGroup1ManagerClear.Click += new System.EventHandler(this.btnGroup1ManagerClear_Click);
            // 
            // cboETCMEET
            // 
            this.cboETCMEET.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboETCMEET.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboETCMEET.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboETCMEET.FormattingEnabled = true;
            this.cboETCMEET.Location = new System.Drawing.Point(79, 109);
            this.cboETCMEET.Name = "cboETCMEET";
            this.cboETCMEET.Size = new System.Drawing.Size(121, 20);
            this.cboETCMEET.TabIndex = 272;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.White;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(74, 9);
            this.dimodeLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 244;
            this.dimodeLabel8.Text = "연도";
            this.dimodeLabel8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // txtETCMEET
            // 
            this.txtETCMEET.BackColor = System.Drawing.SystemColors.Window;
            this.txtETCMEET.Location = new System.Drawing.Point(766, 28);
            this.txtETCMEET.Name = "txtETCMEET";
            this.txtETCMEET.Size = new System.Drawing.Size(105, 21);
            this.txtETCMEET.TabIndex = 271;
            this.txtETCMEET.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            this.txtETCMEET.Visible = false;
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel19.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel19.Location = new System.Drawing.Point(2, 112);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel19.Size = new System.Drawing.Size(70, 12);
            this.dimodeLabel19.TabIndex = 270;
            this.dimodeLabel19.Text = "모임여부";
            this.dimodeLabel19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel19.UseCustomBorder = false;
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeName.Location = new System.Drawing.Point(18, 81);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRangeName.Size = new System.Drawing.Size(53, 12);
            this.lblRangeName.TabIndex = 38;
            this.lblRangeName.Text = "부서";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRangeName.UseCustomBorder = false;
            // 
            // btnGroup1ManagerExcel
            // 
            this.btnGroup1ManagerExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnGroup1ManagerExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnGroup1ManagerExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroup1ManagerExcel.ForeColor = System.Drawing.Color.White;
            this.btnGroup1ManagerExcel.Location = new System.Drawing.Point(1049, 110);
            this.btnGroup1ManagerExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnGroup1ManagerExcel.Name = "btnGroup1ManagerExcel";
            this.btnGroup1ManagerExcel.Size = new System.Drawing.Size(97, 48);
            this.btnGroup1ManagerExcel.TabIndex = 269;
            this.btnGroup1ManagerExcel.Text = "엑셀(&E)";
            this.btnGroup1ManagerExcel.UseVisualStyleBackColor = false;
            this.btnGroup1ManagerExcel.Click += new System.EventHandler(this.btnGroup1ManagerExcel_Click);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(412, 115);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel1.Size = new System.Drawing.Size(70, 12);
            this.dimodeLabel1.TabIndex = 38;
            this.dimodeLabel1.Text = "모임요일";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // btnMeetingSearch_Pannel
            // 
            this.btnMeetingSearch_Pannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnMeetingSearch_Pannel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnMeetingSearch_Pannel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMeetingSearch_Pannel.ForeColor = System.Drawing.Color.White;
            this.btnMeetingSearch_Pannel.Location = new System.Drawing.Point(320, 24);
            this.btnMeetingSearch_Pannel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnMeetingSearch_Pannel.Name = "btnMeetingSearch_Pannel";
            this.btnMeetingSearch_Pannel.Size = new System.Drawing.Size(126, 21);
            this.btnMeetingSearch_Pannel.TabIndex = 268;
            this.btnMeetingSearch_Pannel.Text = "조건검색(&S)";
            this.btnMeetingSearch_Pannel.UseVisualStyleBackColor = false;
            this.btnMeetingSearch_Pannel.Click += new System.EventHandler(this.btnMeetingSearch_Pannel_Click);
            // 
            // cboRange2
            // 
            this.cboRange2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange2.FormattingEnabled = true;
            this.cboRange2.Location = new System.Drawing.Point(402, 77);
            this.cboRange2.MaxDropDownItems = 100;
            this.cboRange2.Name = "cboRange2";
            this.cboRange2.Size = new System.Drawing.Size(155, 20);
            this.cboRange2.TabIndex = 41;
            this.cboRange2.SelectedIndexChanged += new System.EventHandler(this.cboRange2_SelectedIndexChanged);
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Location = new System.Drawing.Point(224, 28);
            this.dimodeLabel12.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel12.Size = new System.Drawing.Size(16, 12);
            this.dimodeLabel12.TabIndex = 267;
            this.dimodeLabel12.Text = "~";
            this.dimodeLabel12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel12.UseCustomBorder = false;
            this.dimodeLabel12.Visible = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(206, 112);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel4.Size = new System.Drawing.Size(70, 12);
            this.dimodeLabel4.TabIndex = 38;
            this.dimodeLabel4.Text = "특성";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeTimePicker1
            // 
            this.dimodeTimePicker1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeTimePicker1.Location = new System.Drawing.Point(243, 24);
            this.dimodeTimePicker1.Name = "dimodeTimePicker1";
            this.dimodeTimePicker1.Size = new System.Drawing.Size(71, 21);
            this.dimodeTimePicker1.TabIndex = 266;
            this.dimodeTimePicker1.timeDateValue = "";
            this.dimodeTimePicker1.Visible = false;
            // 
            // cboRange1
            // 
            this.cboRange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange1.FormattingEnabled = true;
            this.cboRange1.Location = new System.Drawing.Point(239, 77);
            this.cboRange1.MaxDropDownItems = 100;
            this.cboRange1.Name = "cboRange1";
            this.cboRange1.Size = new System.Drawing.Size(155, 20);
            this.cboRange1.TabIndex = 40;
            this.cboRange1.SelectedIndexChanged += new System.EventHandler(this.cboRange1_SelectedIndexChanged);
            // 
            // timeREGDAY
            // 
            this.timeREGDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeREGDAY.Location = new System.Drawing.Point(156, 24);
            this.timeREGDAY.Name = "timeREGDAY";
            this.timeREGDAY.Size = new System.Drawing.Size(71, 21);
            this.timeREGDAY.TabIndex = 265;
            this.timeREGDAY.timeDateValue = "";
            this.timeREGDAY.Visible = false;
            this.timeREGDAY.Load += new System.EventHandler(this.timeREGDAY_Load);
            // 
            // cboRange
            // 
            this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange.BackColor = System.Drawing.SystemColors.Window;
            this.cboRange.FormattingEnabled = true;
            this.cboRange.Location = new System.Drawing.Point(76, 77);
            this.cboRange.MaxDropDownItems = 100;
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new System.Drawing.Size(155, 20);
            this.cboRange.TabIndex = 39;
            this.cboRange.SelectedIndexChanged += new System.EventHandler(this.cboRange_SelectedIndexChanged);
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Location = new System.Drawing.Point(154, 9);
            this.dimodeLabel11.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel11.Size = new System.Drawing.Size(315, 12);
            this.dimodeLabel11.TabIndex = 264;
            this.dimodeLabel11.Text = "기간검색 (* 저장/수정은 무조건 오늘날짜로 진행됩니다!)";
            this.dimodeLabel11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel11.UseCustomBorder = false;
            this.dimodeLabel11.Visible = false;
            // 
            // cboWEEKMEET
            // 
            this.cboWEEKMEET.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboWEEKMEET.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboWEEKMEET.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWEEKMEET.FormattingEnabled = true;
            this.cboWEEKMEET.Items.AddRange(new object[] {
            "월",
            "화",
            "수",
            "목",
            "금",
            "토",
            "일"});
            this.cboWEEKMEET.Location = new System.Drawing.Point(487, 112);
            this.cboWEEKMEET.Name = "cboWEEKMEET";
            this.cboWEEKMEET.Size = new System.Drawing.Size(121, 20);
            this.cboWEEKMEET.TabIndex = 145;
            // 
            // btnMeetingSearch_All
            // 
            this.btnMeetingSearch_All.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnMeetingSearch_All.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnMeetingSearch_All.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMeetingSearch_All.ForeColor = System.Drawing.Color.White;
            this.btnMeetingSearch_All.Location = new System.Drawing.Point(452, 24);
            this.btnMeetingSearch_All.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnMeetingSearch_All.Name = "btnMeetingSearch_All";
            this.btnMeetingSearch_All.Size = new System.Drawing.Size(126, 21);
            this.btnMeetingSearch_All.TabIndex = 262;
            this.btnMeetingSearch_All.Text = "전체검색";
            this.btnMeetingSearch_All.UseVisualStyleBackColor = false;
            this.btnMeetingSearch_All.Click += new System.EventHandler(this.btnMeetingSearch_All_Click);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(4, 141);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel2.Size = new System.Drawing.Size(70, 12);
            this.dimodeLabel2.TabIndex = 146;
            this.dimodeLabel2.Text = "모임시간";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // btnGroup1ManagerDelete
            // 
            this.btnGroup1ManagerDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnGroup1ManagerDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnGroup1ManagerDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroup1ManagerDelete.ForeColor = System.Drawing.Color.White;
            this.btnGroup1ManagerDelete.Location = new System.Drawing.Point(946, 110);
            this.btnGroup1ManagerDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnGroup1ManagerDelete.Name = "btnGroup1ManagerDelete";
            this.btnGroup1ManagerDelete.Size = new System.Drawing.Size(97, 48);
            this.btnGroup1ManagerDelete.TabIndex = 261;
            this.btnGroup1ManagerDelete.Text = "삭제";
            this.btnGroup1ManagerDelete.UseVisualStyleBackColor = false;
            this.btnGroup1ManagerDelete.Click += new System.EventHandler(this.btnGroup1ManagerDelete_Click);
            // 
            // cboFMEET
            // 
            this.cboFMEET.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFMEET.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFMEET.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFMEET.FormattingEnabled = true;
            this.cboFMEET.Location = new System.Drawing.Point(281, 109);
            this.cboFMEET.Name = "cboFMEET";
            this.cboFMEET.Size = new System.Drawing.Size(121, 20);
            this.cboFMEET.TabIndex = 145;
            // 
            // txtRANGE2CODE
            // 
            this.txtRANGE2CODE.BackColor = System.Drawing.Color.Black;
            this.txtRANGE2CODE.ForeColor = System.Drawing.Color.White;
            this.txtRANGE2CODE.Location = new System.Drawing.Point(565, 49);
            this.txtRANGE2CODE.Name = "txtRANGE2CODE";
            this.txtRANGE2CODE.Size = new System.Drawing.Size(150, 21);
            this.txtRANGE2CODE.TabIndex = 260;
            this.txtRANGE2CODE.Text = "코드가보여짐";
            this.txtRANGE2CODE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRANGE2CODE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // cboTimeMeet
            // 
            this.cboTimeMeet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTimeMeet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTimeMeet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTimeMeet.FormattingEnabled = true;
            this.cboTimeMeet.Location = new System.Drawing.Point(79, 138);
            this.cboTimeMeet.Name = "cboTimeMeet";
            this.cboTimeMeet.Size = new System.Drawing.Size(121, 20);
            this.cboTimeMeet.TabIndex = 147;
            // 
            // btnGroup1ManagerModify
            // 
            this.btnGroup1ManagerModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnGroup1ManagerModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnGroup1ManagerModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroup1ManagerModify.ForeColor = System.Drawing.Color.White;
            this.btnGroup1ManagerModify.Location = new System.Drawing.Point(843, 110);
            this.btnGroup1ManagerModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnGroup1ManagerModify.Name = "btnGroup1ManagerModify";
            this.btnGroup1ManagerModify.Size = new System.Drawing.Size(97, 48);
            this.btnGroup1ManagerModify.TabIndex = 259;
            this.btnGroup1ManagerModify.Text = "수정(&M)";
            this.btnGroup1ManagerModify.UseVisualStyleBackColor = false;
            this.btnGroup1ManagerModify.Click += new System.EventHandler(this.btnGroup1ManagerModify_Click);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(4, 170);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel5.Size = new System.Drawing.Size(70, 12);
            this.dimodeLabel5.TabIndex = 146;
            this.dimodeLabel5.Text = "모임횟수";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // btnDefineSetup
            // 
            this.btnDefineSetup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnDefineSetup.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnDefineSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefineSetup.ForeColor = System.Drawing.Color.White;
            this.btnDefineSetup.Location = new System.Drawing.Point(614, 107);
            this.btnDefineSetup.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnDefineSetup.Name = "btnDefineSetup";
            this.btnDefineSetup.Size = new System.Drawing.Size(101, 48);
            this.btnDefineSetup.TabIndex = 258;
            this.btnDefineSetup.Text = "설정";
            this.btnDefineSetup.UseVisualStyleBackColor = false;
            this.btnDefineSetup.Click += new System.EventHandler(this.btnDefineSetup_Click);
            // 
            // cboONMEET
            // 
            this.cboONMEET.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboONMEET.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboONMEET.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboONMEET.FormattingEnabled = true;
            this.cboONMEET.Location = new System.Drawing.Point(79, 167);
            this.cboONMEET.Name = "cboONMEET";
            this.cboONMEET.Size = new System.Drawing.Size(121, 20);
            this.cboONMEET.TabIndex = 147;
            // 
            // txtSearchRange
            // 
            this.txtSearchRange.BackColor = System.Drawing.SystemColors.Window;
            this.txtSearchRange.Location = new System.Drawing.Point(76, 50);
            this.txtSearchRange.Name = "txtSearchRange";
            this.txtSearchRange.Size = new System.Drawing.Size(240, 21);
            this.txtSearchRange.TabIndex = 256;
            this.txtSearchRange.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            this.txtSearchRange.TextChanged += new System.EventHandler(this.txtSearchRange_TextChanged);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(206, 141);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel3.Size = new System.Drawing.Size(70, 12);
            this.dimodeLabel3.TabIndex = 146;
            this.dimodeLabel3.Text = "주연령";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(17, 54);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel9.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel9.TabIndex = 255;
            this.dimodeLabel9.Text = "부서찾기";
            this.dimodeLabel9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(412, 141);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel6.Size = new System.Drawing.Size(70, 12);
            this.dimodeLabel6.TabIndex = 146;
            this.dimodeLabel6.Text = "장소";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // cboRange3
            // 
            this.cboRange3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange3.FormattingEnabled = true;
            this.cboRange3.Location = new System.Drawing.Point(565, 77);
            this.cboRange3.MaxDropDownItems = 100;
            this.cboRange3.Name = "cboRange3";
            this.cboRange3.Size = new System.Drawing.Size(150, 20);
            this.cboRange3.TabIndex = 245;
            this.cboRange3.Visible = false;
            this.cboRange3.SelectedIndexChanged += new System.EventHandler(this.cboRange3_SelectedIndexChanged);
            // 
            // cboAgeMeet
            // 
            this.cboAgeMeet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgeMeet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgeMeet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAgeMeet.FormattingEnabled = true;
            this.cboAgeMeet.Location = new System.Drawing.Point(281, 138);
            this.cboAgeMeet.Name = "cboAgeMeet";
            this.cboAgeMeet.Size = new System.Drawing.Size(121, 20);
            this.cboAgeMeet.TabIndex = 147;
            // 
            // cboMANAGERMEET
            // 
            this.cboMANAGERMEET.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMANAGERMEET.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMANAGERMEET.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMANAGERMEET.FormattingEnabled = true;
            this.cboMANAGERMEET.Location = new System.Drawing.Point(487, 138);
            this.cboMANAGERMEET.Name = "cboMANAGERMEET";
            this.cboMANAGERMEET.Size = new System.Drawing.Size(121, 20);
            this.cboMANAGERMEET.TabIndex = 147;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(76, 24);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(74, 20);
            this.cboYear.TabIndex = 243;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // btnGroup1ManagerSave
            // 
            this.btnGroup1ManagerSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnGroup1ManagerSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Undo;
            this.btnGroup1ManagerSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroup1ManagerSave.ForeColor = System.Drawing.Color.White;
            this.btnGroup1ManagerSave.Location = new System.Drawing.Point(740, 110);
            this.btnGroup1ManagerSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnGroup1ManagerSave.Name = "btnGroup1ManagerSave";
            this.btnGroup1ManagerSave.Size = new System.Drawing.Size(97, 48);
            this.btnGroup1ManagerSave.TabIndex = 148;
            this.btnGroup1ManagerSave.Text = "저장(&N)";
            this.btnGroup1ManagerSave.UseVisualStyleBackColor = false;
            this.btnGroup1ManagerSave.Click += new System.EventHandler(this.btnGroup1ManagerSave_Click);
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.AllowUserToResizeRows = false;
            this.grdData.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.grdData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdData.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdData.Location = new System.Drawing.Point(76, 75);
            this.grdData.Margin = new System.Windows.Forms.Padding(2);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.Height = 23;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdData.Size = new System.Drawing.Size(659, 212);
            this.grdData.StandardTab = true;
            this.grdData.TabIndex = 257;
            this.grdData.Visible = false;
            this.grdData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellDoubleClick);
            // 
            // grdMEET
            // 
            this.grdMEET.AllowUserToAddRows = false;
            this.grdMEET.AllowUserToDeleteRows = false;
            this.grdMEET.AllowUserToResizeRows = false;
            this.grdMEET.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.grdMEET.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMEET.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdMEET.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMEET.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMEET.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdMEET.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMEET.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdMEET.Location = new System.Drawing.Point(2, 202);
            this.grdMEET.Margin = new System.Windows.Forms.Padding(2);
            this.grdMEET.MultiSelect = false;
            this.grdMEET.Name = "grdMEET";
            this.grdMEET.ReadOnly = true;
            this.grdMEET.RowHeadersVisible = false;
            this.grdMEET.RowTemplate.Height = 23;
            this.grdMEET.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMEET.Size = new System.Drawing.Size(1194, 586);
            this.grdMEET.StandardTab = true;
            this.grdMEET.TabIndex = 0;
            this.grdMEET.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMEET_CellClick);
            this.grdMEET.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMEET_CellContentClick);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dimodeTableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(265, 169);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "특성&통계";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dimodeTableLayoutPanel1
            // 
            this.dimodeTableLayoutPanel1.ColumnCount = 1;
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel1.Controls.Add(this.preview1, 0, 1);
            this.dimodeTableLayoutPanel1.Controls.Add(this.pnlTab1Top, 0, 0);
            this.dimodeTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
            this.dimodeTableLayoutPanel1.RowCount = 2;
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(259, 163);
            this.dimodeTableLayoutPanel1.TabIndex = 4;
            // 
            // preview1
            // 
            this.preview1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.preview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.preview1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.preview1.Location = new System.Drawing.Point(3, 68);
            this.preview1.Name = "preview1";
            this.preview1.Size = new System.Drawing.Size(253, 92);
            this.preview1.StatusbarVisible = false;
            this.preview1.TabIndex = 3;
            this.preview1.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            // 
            // pnlTab1Top
            // 
            this.pnlTab1Top.Controls.Add(this.rdoReport7);
            this.pnlTab1Top.Controls.Add(this.txtMEETRANGE2CODE);
            this.pnlTab1Top.Controls.Add(this.dimodeLabel20);
            this.pnlTab1Top.Controls.Add(this.cboMEET_range1);
            this.pnlTab1Top.Controls.Add(this.cboMEET_range);
            this.pnlTab1Top.Controls.Add(this.btnTestFastReport);
            this.pnlTab1Top.Controls.Add(this.dimodeLabel14);
            this.pnlTab1Top.Controls.Add(this.dimodeLabel13);
            this.pnlTab1Top.Controls.Add(this.cboYearReport1);
            this.pnlTab1Top.Controls.Add(this.rdoReport1);
            this.pnlTab1Top.Controls.Add(this.rdoReport4);
            this.pnlTab1Top.Controls.Add(this.rdoReport6);
            this.pnlTab1Top.Controls.Add(this.rdoReport2);
            this.pnlTab1Top.Controls.Add(this.rdoReport3);
            this.pnlTab1Top.Controls.Add(this.rdoReport5);
            this.pnlTab1Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTab1Top.Location = new System.Drawing.Point(3, 3);
            this.pnlTab1Top.Name = "pnlTab1Top";
            this.pnlTab1Top.Size = new System.Drawing.Size(253, 59);
            this.pnlTab1Top.TabIndex = 6;
            // 
            // rdoReport7
            // 
            this.rdoReport7.AutoSize = true;
            this.rdoReport7.BackColor = System.Drawing.Color.Transparent;
            this.rdoReport7.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoReport7.Location = new System.Drawing.Point(656, 7);
            this.rdoReport7.Name = "rdoReport7";
            this.rdoReport7.Size = new System.Drawing.Size(81, 18);
            this.rdoReport7.TabIndex = 343;
            this.rdoReport7.Text = "모임여부";
            this.rdoReport7.UseVisualStyleBackColor = true;
            this.rdoReport7.CheckedChanged += new System.EventHandler(this.rdoReport7_CheckedChanged);
            // 
            // txtMEETRANGE2CODE
            // 
            this.txtMEETRANGE2CODE.BackColor = System.Drawing.Color.Black;
            this.txtMEETRANGE2CODE.ForeColor = System.Drawing.Color.White;
            this.txtMEETRANGE2CODE.Location = new System.Drawing.Point(540, 30);
            this.txtMEETRANGE2CODE.Name = "txtMEETRANGE2CODE";
            this.txtMEETRANGE2CODE.Size = new System.Drawing.Size(150, 21);
            this.txtMEETRANGE2CODE.TabIndex = 342;
            this.txtMEETRANGE2CODE.Text = "코드가보여짐";
            this.txtMEETRANGE2CODE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMEETRANGE2CODE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // dimodeLabel20
            // 
            this.dimodeLabel20.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel20.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel20.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel20.Location = new System.Drawing.Point(158, 34);
            this.dimodeLabel20.Name = "dimodeLabel20";
            this.dimodeLabel20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel20.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel20.TabIndex = 339;
            this.dimodeLabel20.Text = "부서";
            this.dimodeLabel20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel20.UseCustomBorder = false;
            // 
            // cboMEET_range1
            // 
            this.cboMEET_range1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMEET_range1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMEET_range1.FormattingEnabled = true;
            this.cboMEET_range1.Location = new System.Drawing.Point(379, 30);
            this.cboMEET_range1.MaxDropDownItems = 100;
            this.cboMEET_range1.Name = "cboMEET_range1";
            this.cboMEET_range1.Size = new System.Drawing.Size(155, 20);
            this.cboMEET_range1.TabIndex = 341;
            this.cboMEET_range1.SelectedIndexChanged += new System.EventHandler(this.cboMEET_range1_SelectedIndexChanged);
            // 
            // cboMEET_range
            // 
            this.cboMEET_range.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMEET_range.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMEET_range.BackColor = System.Drawing.SystemColors.Window;
            this.cboMEET_range.FormattingEnabled = true;
            this.cboMEET_range.Location = new System.Drawing.Point(216, 30);
            this.cboMEET_range.MaxDropDownItems = 100;
            this.cboMEET_range.Name = "cboMEET_range";
            this.cboMEET_range.Size = new System.Drawing.Size(155, 20);
            this.cboMEET_range.TabIndex = 340;
            this.cboMEET_range.SelectedIndexChanged += new System.EventHandler(this.cboMEET_range_SelectedIndexChanged);
            // 
            // btnTestFastReport
            // 
            this.btnTestFastReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnTestFastReport.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnTestFastReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTestFastReport.ForeColor = System.Drawing.Color.White;
            this.btnTestFastReport.Location = new System.Drawing.Point(828, 5);
            this.btnTestFastReport.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnTestFastReport.Name = "btnTestFastReport";
            this.btnTestFastReport.Size = new System.Drawing.Size(101, 22);
            this.btnTestFastReport.TabIndex = 338;
            this.btnTestFastReport.Text = "리포트(&S)";
            this.btnTestFastReport.UseVisualStyleBackColor = false;
            this.btnTestFastReport.Click += new System.EventHandler(this.btnTestFastReport_Click);
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.White;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Location = new System.Drawing.Point(116, 10);
            this.dimodeLabel14.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel14.Size = new System.Drawing.Size(97, 12);
            this.dimodeLabel14.TabIndex = 247;
            this.dimodeLabel14.Text = "보고 싶은 리포트";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.White;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel13.Location = new System.Drawing.Point(21, 10);
            this.dimodeLabel13.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel13.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel13.TabIndex = 246;
            this.dimodeLabel13.Text = "연도";
            this.dimodeLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel13.UseCustomBorder = false;
            // 
            // cboYearReport1
            // 
            this.cboYearReport1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYearReport1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYearReport1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYearReport1.FormattingEnabled = true;
            this.cboYearReport1.Location = new System.Drawing.Point(23, 25);
            this.cboYearReport1.Name = "cboYearReport1";
            this.cboYearReport1.Size = new System.Drawing.Size(74, 20);
            this.cboYearReport1.TabIndex = 245;
            this.cboYearReport1.SelectedIndexChanged += new System.EventHandler(this.cboYearReport1_SelectedIndexChanged);
            // 
            // rdoReport1
            // 
            this.rdoReport1.AutoSize = true;
            this.rdoReport1.BackColor = System.Drawing.Color.Transparent;
            this.rdoReport1.Checked = true;
            this.rdoReport1.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoReport1.Location = new System.Drawing.Point(216, 7);
            this.rdoReport1.Name = "rdoReport1";
            this.rdoReport1.Size = new System.Drawing.Size(81, 18);
            this.rdoReport1.TabIndex = 1;
            this.rdoReport1.TabStop = true;
            this.rdoReport1.Text = "모임요일";
            this.rdoReport1.UseVisualStyleBackColor = true;
            this.rdoReport1.CheckedChanged += new System.EventHandler(this.rdoReport1_CheckedChanged);
            // 
            // rdoReport4
            // 
            this.rdoReport4.AutoSize = true;
            this.rdoReport4.BackColor = System.Drawing.Color.Transparent;
            this.rdoReport4.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoReport4.Location = new System.Drawing.Point(451, 7);
            this.rdoReport4.Name = "rdoReport4";
            this.rdoReport4.Size = new System.Drawing.Size(53, 18);
            this.rdoReport4.TabIndex = 1;
            this.rdoReport4.Text = "특성";
            this.rdoReport4.UseVisualStyleBackColor = true;
            this.rdoReport4.CheckedChanged += new System.EventHandler(this.rdoReport4_CheckedChanged);
            // 
            // rdoReport6
            // 
            this.rdoReport6.AutoSize = true;
            this.rdoReport6.BackColor = System.Drawing.Color.Transparent;
            this.rdoReport6.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoReport6.Location = new System.Drawing.Point(510, 7);
            this.rdoReport6.Name = "rdoReport6";
            this.rdoReport6.Size = new System.Drawing.Size(53, 18);
            this.rdoReport6.TabIndex = 2;
            this.rdoReport6.Text = "장소";
            this.rdoReport6.UseVisualStyleBackColor = true;
            this.rdoReport6.CheckedChanged += new System.EventHandler(this.rdoReport6_CheckedChanged);
            // 
            // rdoReport2
            // 
            this.rdoReport2.AutoSize = true;
            this.rdoReport2.BackColor = System.Drawing.Color.Transparent;
            this.rdoReport2.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoReport2.Location = new System.Drawing.Point(298, 7);
            this.rdoReport2.Name = "rdoReport2";
            this.rdoReport2.Size = new System.Drawing.Size(81, 18);
            this.rdoReport2.TabIndex = 2;
            this.rdoReport2.Text = "모임시간";
            this.rdoReport2.UseVisualStyleBackColor = true;
            this.rdoReport2.CheckedChanged += new System.EventHandler(this.rdoReport2_CheckedChanged);
            // 
            // rdoReport3
            // 
            this.rdoReport3.AutoSize = true;
            this.rdoReport3.BackColor = System.Drawing.Color.Transparent;
            this.rdoReport3.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoReport3.Location = new System.Drawing.Point(384, 7);
            this.rdoReport3.Name = "rdoReport3";
            this.rdoReport3.Size = new System.Drawing.Size(67, 18);
            this.rdoReport3.TabIndex = 2;
            this.rdoReport3.Text = "주연령";
            this.rdoReport3.UseVisualStyleBackColor = true;
            this.rdoReport3.CheckedChanged += new System.EventHandler(this.rdoReport3_CheckedChanged);
            // 
            // rdoReport5
            // 
            this.rdoReport5.AutoSize = true;
            this.rdoReport5.BackColor = System.Drawing.Color.Transparent;
            this.rdoReport5.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoReport5.Location = new System.Drawing.Point(569, 7);
            this.rdoReport5.Name = "rdoReport5";
            this.rdoReport5.Size = new System.Drawing.Size(81, 18);
            this.rdoReport5.TabIndex = 2;
            this.rdoReport5.Text = "모임횟수";
            this.rdoReport5.UseVisualStyleBackColor = true;
            this.rdoReport5.CheckedChanged += new System.EventHandler(this.rdoReport5_CheckedChanged);
            // 
            // 공동체관리
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1252, 862);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "공동체관리";
            this.Text = "공동체관리";
            this.Load += new System.EventHandler(this.공동체관리_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.tcMain.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdATT)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.dimodeTableLayoutPanel3.ResumeLayout(false);
            this.dimodePanel2.ResumeLayout(false);
            this.dimodePanel2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.dimodeTableLayoutPanel2.ResumeLayout(false);
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMEET)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.dimodeTableLayoutPanel1.ResumeLayout(false);
            this.pnlTab1Top.ResumeLayout(false);
            this.pnlTab1Top.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
