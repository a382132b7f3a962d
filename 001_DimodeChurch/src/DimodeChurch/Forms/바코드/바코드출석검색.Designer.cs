namespace DimodeChurch.Forms.바코드
{
    public partial class 바코드출석검색
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeTabControl1 = new IxveNix.Win.Controls.DimodeTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
            this.DvHistoryVisit = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.chkVaccine = new IxveNix.Win.Controls.DimodeCheckBox();
            this.comboReservationHour = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel88 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblReservationHour = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.between = new IxveNix.Win.Controls.DimodeLabel();
            this.timeVaccineDateTo = new IxveNix.Win.Controls.DimodeTimePicker();
            this.lblReservationMinute = new IxveNix.Win.Controls.DimodeLabel();
            this.comboReservationMinute1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeVaccineDateFrom = new IxveNix.Win.Controls.DimodeTimePicker();
            this.comboReservationMinute = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboVaccineNumber = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.comboReservationHour1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblReservationHour1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboVaccineName = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.lblReservationMinute1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkOnline = new IxveNix.Win.Controls.DimodeCheckBox();
            this.cboPlace1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboPlace = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtId = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkTime = new IxveNix.Win.Controls.DimodeCheckBox();
            this.cboState1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.btndelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkOne = new IxveNix.Win.Controls.DimodeCheckBox();
            this.IbIAttCount = new IxveNix.Win.Controls.DimodeLabel();
            this.btnToResultForm = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboOrder3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.cboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cbobacCodeAttGbn2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cbobacCodeAttGbn1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnSave1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dimodeTableLayoutPanel2 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodePanel3 = new IxveNix.Win.Controls.DimodePanel();
            this.chkOnline2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.cboDate1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboSaveYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblYear = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClearSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboSaveAttGubun2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboSaveAttGubun1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodePanel4 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeTableLayoutPanel3 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.rdoAtt10 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt6 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt9 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAttS = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt8 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt5 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt7 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodePanel6 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.rdoAtt3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAttWen = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAttF = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAttDawn = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAttStca = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodePanel5 = new IxveNix.Win.Controls.DimodePanel();
            this.btnSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.dimodeTableLayoutPanel1.SuspendLayout();
            this.dimodePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryVisit)).BeginInit();
            this.dimodePanel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.dimodeTableLayoutPanel2.SuspendLayout();
            this.dimodePanel3.SuspendLayout();
            this.dimodePanel4.SuspendLayout();
            this.dimodeTableLayoutPanel3.SuspendLayout();
            this.dimodePanel6.SuspendLayout();
            this.dimodePanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1059, 837);
            // 
            // dimodeTabControl1
            // 
            this.dimodeTabControl1.Controls.Add(this.tabPage1);
            this.dimodeTabControl1.Controls.Add(this.tabPage2);
            this.dimodeTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTabControl1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeTabControl1.Location = new System.Drawing.Point(0, 0);
            this.dimodeTabControl1.Name = "dimodeTabControl1";
            this.dimodeTabControl1.SelectedIndex = 0;
            this.dimodeTabControl1.Size = new System.Drawing.Size(1059, 837);
            this.dimodeTabControl1.TabHide = false;
            this.dimodeTabControl1.TabIndex = 1;
            this.dimodeTabControl1.SelectedIndexChanged += new System.EventHandler(this.dimodeTabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dimodeTableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1051, 807);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "바코드출석 검색";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dimodeTableLayoutPanel1
            // 
            this.dimodeTableLayoutPanel1.ColumnCount = 1;
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel1, 0, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel2, 0, 1);
            this.dimodeTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
            this.dimodeTableLayoutPanel1.RowCount = 2;
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.45943F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 67.54057F));
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(1045, 801);
            this.dimodeTableLayoutPanel1.TabIndex = 1;
            // 
            // dimodePanel2
            // 
            this.dimodePanel2.Controls.Add(this.DvHistoryVisit);
            this.dimodePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel2.Location = new System.Drawing.Point(3, 263);
            this.dimodePanel2.Name = "dimodePanel2";
            this.dimodePanel2.Size = new System.Drawing.Size(1039, 535);
            this.dimodePanel2.TabIndex = 1;
            // 
            // DvHistoryVisit
            // 
            this.DvHistoryVisit.AllowUserToAddRows = false;
            this.DvHistoryVisit.AllowUserToDeleteRows = false;
            this.DvHistoryVisit.AllowUserToResizeRows = false;
            this.DvHistoryVisit.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryVisit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryVisit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DvHistoryVisit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryVisit.ContextUse_Excel = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryVisit.DefaultCellStyle = dataGridViewCellStyle10;
            this.DvHistoryVisit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DvHistoryVisit.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvHistoryVisit.Location = new System.Drawing.Point(0, 0);
            this.DvHistoryVisit.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryVisit.MultiSelect = false;
            this.DvHistoryVisit.Name = "DvHistoryVisit";
            this.DvHistoryVisit.ReadOnly = true;
            this.DvHistoryVisit.RowHeadersVisible = false;
            this.DvHistoryVisit.RowTemplate.Height = 23;
            this.DvHistoryVisit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryVisit.Size = new System.Drawing.Size(1039, 535);
            this.DvHistoryVisit.StandardTab = true;
            this.DvHistoryVisit.TabIndex = 1;
            this.DvHistoryVisit.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryVisit_CellEndEdit);
            this.DvHistoryVisit.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryVisit_CellEnter);
            this.DvHistoryVisit.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvHistoryVisit_CellMouseClick);
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.Controls.Add(this.chkVaccine);
            this.dimodePanel1.Controls.Add(this.comboReservationHour);
            this.dimodePanel1.Controls.Add(this.dimodeLabel88);
            this.dimodePanel1.Controls.Add(this.lblReservationHour);
            this.dimodePanel1.Controls.Add(this.dimodeLabel10);
            this.dimodePanel1.Controls.Add(this.between);
            this.dimodePanel1.Controls.Add(this.timeVaccineDateTo);
            this.dimodePanel1.Controls.Add(this.lblReservationMinute);
            this.dimodePanel1.Controls.Add(this.comboReservationMinute1);
            this.dimodePanel1.Controls.Add(this.timeVaccineDateFrom);
            this.dimodePanel1.Controls.Add(this.comboReservationMinute);
            this.dimodePanel1.Controls.Add(this.cboVaccineNumber);
            this.dimodePanel1.Controls.Add(this.comboReservationHour1);
            this.dimodePanel1.Controls.Add(this.lblReservationHour1);
            this.dimodePanel1.Controls.Add(this.cboVaccineName);
            this.dimodePanel1.Controls.Add(this.lblReservationMinute1);
            this.dimodePanel1.Controls.Add(this.dimodeLabel9);
            this.dimodePanel1.Controls.Add(this.chkOnline);
            this.dimodePanel1.Controls.Add(this.cboPlace1);
            this.dimodePanel1.Controls.Add(this.cboPlace);
            this.dimodePanel1.Controls.Add(this.dimodeLabel8);
            this.dimodePanel1.Controls.Add(this.txtId);
            this.dimodePanel1.Controls.Add(this.txtName);
            this.dimodePanel1.Controls.Add(this.dimodeLabel7);
            this.dimodePanel1.Controls.Add(this.btnPrint);
            this.dimodePanel1.Controls.Add(this.chkTime);
            this.dimodePanel1.Controls.Add(this.cboState1);
            this.dimodePanel1.Controls.Add(this.cboState);
            this.dimodePanel1.Controls.Add(this.dimodeLabel6);
            this.dimodePanel1.Controls.Add(this.btndelete);
            this.dimodePanel1.Controls.Add(this.chkOne);
            this.dimodePanel1.Controls.Add(this.IbIAttCount);
            this.dimodePanel1.Controls.Add(this.btnToResultForm);
            this.dimodePanel1.Controls.Add(this.btnClear);
            this.dimodePanel1.Controls.Add(this.btnExcel);
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Controls.Add(this.btnSearch);
            this.dimodePanel1.Controls.Add(this.dimodeLabel3);
            this.dimodePanel1.Controls.Add(this.cboOrder3);
            this.dimodePanel1.Controls.Add(this.cboOrder2);
            this.dimodePanel1.Controls.Add(this.cboOrder1);
            this.dimodePanel1.Controls.Add(this.dimodeLabel2);
            this.dimodePanel1.Controls.Add(this.dimodeLabel17);
            this.dimodePanel1.Controls.Add(this.timeStart);
            this.dimodePanel1.Controls.Add(this.timeEnd);
            this.dimodePanel1.Controls.Add(this.cboMonth);
            this.dimodePanel1.Controls.Add(this.cboYear);
            this.dimodePanel1.Controls.Add(this.dimodeLabel1);
            this.dimodePanel1.Controls.Add(this.cbobacCodeAttGbn2);
            this.dimodePanel1.Controls.Add(this.cbobacCodeAttGbn1);
            this.dimodePanel1.Controls.Add(this.btnSave1);
            this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel1.Location = new System.Drawing.Point(3, 3);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(1039, 254);
            this.dimodePanel1.TabIndex = 0;
            // 
            // chkVaccine
            // 
            this.chkVaccine.AutoSize = true;
            this.chkVaccine.BackColor = System.Drawing.Color.Transparent;
            this.chkVaccine.CheckedByStar = "";
            this.chkVaccine.CheckedByYN = "N";
            this.chkVaccine.Location = new System.Drawing.Point(353, 224);
            this.chkVaccine.Name = "chkVaccine";
            this.chkVaccine.Size = new System.Drawing.Size(144, 20);
            this.chkVaccine.TabIndex = 469;
            this.chkVaccine.Text = "백신접종자 제외";
            this.chkVaccine.UseVisualStyleBackColor = false;
            this.chkVaccine.CheckedChanged += new System.EventHandler(this.chkVaccine_CheckedChanged);
            // 
            // comboReservationHour
            // 
            this.comboReservationHour.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboReservationHour.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboReservationHour.Enabled = false;
            this.comboReservationHour.FormattingEnabled = true;
            this.comboReservationHour.Location = new System.Drawing.Point(492, 45);
            this.comboReservationHour.Name = "comboReservationHour";
            this.comboReservationHour.Size = new System.Drawing.Size(57, 24);
            this.comboReservationHour.TabIndex = 7;
            this.comboReservationHour.Leave += new System.EventHandler(this.comboReservationHour_Leave);
            // 
            // dimodeLabel88
            // 
            this.dimodeLabel88.AutoSize = true;
            this.dimodeLabel88.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel88.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel88.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel88.Location = new System.Drawing.Point(578, 82);
            this.dimodeLabel88.Name = "dimodeLabel88";
            this.dimodeLabel88.Size = new System.Drawing.Size(20, 16);
            this.dimodeLabel88.TabIndex = 468;
            this.dimodeLabel88.Text = "~";
            this.dimodeLabel88.UseCustomBorder = false;
            // 
            // lblReservationHour
            // 
            this.lblReservationHour.AutoSize = true;
            this.lblReservationHour.BackColor = System.Drawing.Color.Transparent;
            this.lblReservationHour.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblReservationHour.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblReservationHour.Location = new System.Drawing.Point(551, 48);
            this.lblReservationHour.Name = "lblReservationHour";
            this.lblReservationHour.Size = new System.Drawing.Size(24, 16);
            this.lblReservationHour.TabIndex = 9;
            this.lblReservationHour.Text = "시";
            this.lblReservationHour.UseCustomBorder = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.BackColor = System.Drawing.Color.White;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.Location = new System.Drawing.Point(410, 78);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(76, 22);
            this.dimodeLabel10.TabIndex = 464;
            this.dimodeLabel10.Text = "접종일";
            this.dimodeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // between
            // 
            this.between.AutoSize = true;
            this.between.BackColor = System.Drawing.Color.Transparent;
            this.between.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.between.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.between.Location = new System.Drawing.Point(659, 48);
            this.between.Name = "between";
            this.between.Size = new System.Drawing.Size(20, 16);
            this.between.TabIndex = 449;
            this.between.Text = "~";
            this.between.UseCustomBorder = false;
            // 
            // timeVaccineDateTo
            // 
            this.timeVaccineDateTo.BackColor = System.Drawing.Color.Transparent;
            this.timeVaccineDateTo.Enabled = false;
            this.timeVaccineDateTo.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.timeVaccineDateTo.Location = new System.Drawing.Point(605, 78);
            this.timeVaccineDateTo.Margin = new System.Windows.Forms.Padding(5);
            this.timeVaccineDateTo.Name = "timeVaccineDateTo";
            this.timeVaccineDateTo.Size = new System.Drawing.Size(90, 28);
            this.timeVaccineDateTo.TabIndex = 467;
            this.timeVaccineDateTo.timeDateValue = "";
            // 
            // lblReservationMinute
            // 
            this.lblReservationMinute.AutoSize = true;
            this.lblReservationMinute.BackColor = System.Drawing.Color.Transparent;
            this.lblReservationMinute.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblReservationMinute.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblReservationMinute.Location = new System.Drawing.Point(636, 48);
            this.lblReservationMinute.Name = "lblReservationMinute";
            this.lblReservationMinute.Size = new System.Drawing.Size(24, 16);
            this.lblReservationMinute.TabIndex = 8;
            this.lblReservationMinute.Text = "분";
            this.lblReservationMinute.UseCustomBorder = false;
            // 
            // comboReservationMinute1
            // 
            this.comboReservationMinute1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboReservationMinute1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboReservationMinute1.Enabled = false;
            this.comboReservationMinute1.FormattingEnabled = true;
            this.comboReservationMinute1.Location = new System.Drawing.Point(766, 45);
            this.comboReservationMinute1.Name = "comboReservationMinute1";
            this.comboReservationMinute1.Size = new System.Drawing.Size(57, 24);
            this.comboReservationMinute1.TabIndex = 445;
            this.comboReservationMinute1.Leave += new System.EventHandler(this.comboReservationMinute1_Leave);
            // 
            // timeVaccineDateFrom
            // 
            this.timeVaccineDateFrom.BackColor = System.Drawing.Color.Transparent;
            this.timeVaccineDateFrom.Enabled = false;
            this.timeVaccineDateFrom.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.timeVaccineDateFrom.Location = new System.Drawing.Point(492, 78);
            this.timeVaccineDateFrom.Margin = new System.Windows.Forms.Padding(5);
            this.timeVaccineDateFrom.Name = "timeVaccineDateFrom";
            this.timeVaccineDateFrom.Size = new System.Drawing.Size(90, 28);
            this.timeVaccineDateFrom.TabIndex = 466;
            this.timeVaccineDateFrom.timeDateValue = "";
            // 
            // comboReservationMinute
            // 
            this.comboReservationMinute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboReservationMinute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboReservationMinute.Enabled = false;
            this.comboReservationMinute.FormattingEnabled = true;
            this.comboReservationMinute.Location = new System.Drawing.Point(577, 45);
            this.comboReservationMinute.Name = "comboReservationMinute";
            this.comboReservationMinute.Size = new System.Drawing.Size(57, 24);
            this.comboReservationMinute.TabIndex = 6;
            this.comboReservationMinute.Leave += new System.EventHandler(this.comboReservationMinute_Leave);
            // 
            // cboVaccineNumber
            // 
            this.cboVaccineNumber.CheckOnClick = true;
            this.cboVaccineNumber.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboVaccineNumber.DropDownHeight = 1;
            this.cboVaccineNumber.Enabled = false;
            this.cboVaccineNumber.FormattingEnabled = true;
            this.cboVaccineNumber.IntegralHeight = false;
            this.cboVaccineNumber.Location = new System.Drawing.Point(229, 111);
            this.cboVaccineNumber.Name = "cboVaccineNumber";
            this.cboVaccineNumber.Size = new System.Drawing.Size(120, 27);
            this.cboVaccineNumber.TabIndex = 463;
            this.cboVaccineNumber.UpListPosition = false;
            this.cboVaccineNumber.ValueSeparator = ", ";
            // 
            // comboReservationHour1
            // 
            this.comboReservationHour1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboReservationHour1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboReservationHour1.Enabled = false;
            this.comboReservationHour1.FormattingEnabled = true;
            this.comboReservationHour1.Location = new System.Drawing.Point(681, 45);
            this.comboReservationHour1.Name = "comboReservationHour1";
            this.comboReservationHour1.Size = new System.Drawing.Size(57, 24);
            this.comboReservationHour1.TabIndex = 446;
            this.comboReservationHour1.Leave += new System.EventHandler(this.comboReservationHour1_Leave);
            // 
            // lblReservationHour1
            // 
            this.lblReservationHour1.AutoSize = true;
            this.lblReservationHour1.BackColor = System.Drawing.Color.Transparent;
            this.lblReservationHour1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblReservationHour1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblReservationHour1.Location = new System.Drawing.Point(740, 48);
            this.lblReservationHour1.Name = "lblReservationHour1";
            this.lblReservationHour1.Size = new System.Drawing.Size(24, 16);
            this.lblReservationHour1.TabIndex = 448;
            this.lblReservationHour1.Text = "시";
            this.lblReservationHour1.UseCustomBorder = false;
            // 
            // cboVaccineName
            // 
            this.cboVaccineName.CheckOnClick = true;
            this.cboVaccineName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboVaccineName.DropDownHeight = 1;
            this.cboVaccineName.Enabled = false;
            this.cboVaccineName.FormattingEnabled = true;
            this.cboVaccineName.IntegralHeight = false;
            this.cboVaccineName.Location = new System.Drawing.Point(102, 111);
            this.cboVaccineName.Name = "cboVaccineName";
            this.cboVaccineName.Size = new System.Drawing.Size(119, 27);
            this.cboVaccineName.TabIndex = 462;
            this.cboVaccineName.UpListPosition = false;
            this.cboVaccineName.ValueSeparator = ", ";
            this.cboVaccineName.TextChanged += new System.EventHandler(this.cboVaccineName_TextChanged);
            // 
            // lblReservationMinute1
            // 
            this.lblReservationMinute1.AutoSize = true;
            this.lblReservationMinute1.BackColor = System.Drawing.Color.Transparent;
            this.lblReservationMinute1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblReservationMinute1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblReservationMinute1.Location = new System.Drawing.Point(825, 48);
            this.lblReservationMinute1.Name = "lblReservationMinute1";
            this.lblReservationMinute1.Size = new System.Drawing.Size(24, 16);
            this.lblReservationMinute1.TabIndex = 447;
            this.lblReservationMinute1.Text = "분";
            this.lblReservationMinute1.UseCustomBorder = false;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.BackColor = System.Drawing.Color.White;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(14, 114);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(80, 22);
            this.dimodeLabel9.TabIndex = 461;
            this.dimodeLabel9.Text = "백신접종";
            this.dimodeLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // chkOnline
            // 
            this.chkOnline.AutoSize = true;
            this.chkOnline.BackColor = System.Drawing.Color.Transparent;
            this.chkOnline.Checked = true;
            this.chkOnline.CheckedByStar = "*";
            this.chkOnline.CheckedByYN = "Y";
            this.chkOnline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOnline.Location = new System.Drawing.Point(201, 224);
            this.chkOnline.Name = "chkOnline";
            this.chkOnline.Size = new System.Drawing.Size(144, 20);
            this.chkOnline.TabIndex = 460;
            this.chkOnline.Text = "온라인예배 제외";
            this.chkOnline.UseVisualStyleBackColor = false;
            // 
            // cboPlace1
            // 
            this.cboPlace1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPlace1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPlace1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlace1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboPlace1.FormattingEnabled = true;
            this.cboPlace1.Location = new System.Drawing.Point(229, 78);
            this.cboPlace1.Name = "cboPlace1";
            this.cboPlace1.Size = new System.Drawing.Size(121, 24);
            this.cboPlace1.TabIndex = 459;
            // 
            // cboPlace
            // 
            this.cboPlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlace.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboPlace.FormattingEnabled = true;
            this.cboPlace.Location = new System.Drawing.Point(102, 78);
            this.cboPlace.Name = "cboPlace";
            this.cboPlace.Size = new System.Drawing.Size(121, 24);
            this.cboPlace.TabIndex = 458;
            this.cboPlace.SelectedIndexChanged += new System.EventHandler(this.cboPlace_SelectedIndexChanged);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.BackColor = System.Drawing.Color.White;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(14, 81);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(80, 22);
            this.dimodeLabel8.TabIndex = 457;
            this.dimodeLabel8.Text = "장소구분";
            this.dimodeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.Gainsboro;
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtId.Location = new System.Drawing.Point(102, 146);
            this.txtId.MaxLength = 8;
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(55, 21);
            this.txtId.TabIndex = 456;
            this.txtId.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(163, 146);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(95, 21);
            this.txtName.TabIndex = 455;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new System.Drawing.Point(15, 148);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(76, 16);
            this.dimodeLabel7.TabIndex = 265;
            this.dimodeLabel7.Text = "이름검색";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.PRINT;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(585, 176);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DEFAULT;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(111, 42);
            this.btnPrint.TabIndex = 454;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // chkTime
            // 
            this.chkTime.AutoSize = true;
            this.chkTime.BackColor = System.Drawing.Color.White;
            this.chkTime.CheckedByStar = "";
            this.chkTime.CheckedByYN = "N";
            this.chkTime.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkTime.Location = new System.Drawing.Point(385, 48);
            this.chkTime.Name = "chkTime";
            this.chkTime.Size = new System.Drawing.Size(95, 20);
            this.chkTime.TabIndex = 452;
            this.chkTime.Text = "방문시간";
            this.chkTime.UseVisualStyleBackColor = false;
            this.chkTime.CheckedChanged += new System.EventHandler(this.chkTime_CheckedChanged);
            // 
            // cboState1
            // 
            this.cboState1.CheckOnClick = true;
            this.cboState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState1.DropDownHeight = 1;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.IntegralHeight = false;
            this.cboState1.Location = new System.Drawing.Point(229, 45);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(120, 27);
            this.cboState1.TabIndex = 443;
            this.cboState1.UpListPosition = false;
            this.cboState1.ValueSeparator = ", ";
            // 
            // cboState
            // 
            this.cboState.CheckOnClick = true;
            this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState.DropDownHeight = 1;
            this.cboState.FormattingEnabled = true;
            this.cboState.IntegralHeight = false;
            this.cboState.Location = new System.Drawing.Point(102, 45);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(119, 27);
            this.cboState.TabIndex = 442;
            this.cboState.UpListPosition = false;
            this.cboState.ValueSeparator = ", ";
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.BackColor = System.Drawing.Color.White;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(14, 48);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(80, 22);
            this.dimodeLabel6.TabIndex = 441;
            this.dimodeLabel6.Text = "교인구분";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // btndelete
            // 
            this.btndelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btndelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.DELETE;
            this.btndelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btndelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btndelete.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btndelete.ForeColor = System.Drawing.Color.Transparent;
            this.btndelete.Location = new System.Drawing.Point(222, 176);
            this.btndelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DEFAULT;
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(111, 42);
            this.btndelete.TabIndex = 438;
            this.btndelete.Text = "삭제";
            this.btndelete.UseVisualStyleBackColor = false;
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // chkOne
            // 
            this.chkOne.AutoSize = true;
            this.chkOne.BackColor = System.Drawing.Color.Transparent;
            this.chkOne.CheckedByStar = "";
            this.chkOne.CheckedByYN = "N";
            this.chkOne.Location = new System.Drawing.Point(102, 224);
            this.chkOne.Name = "chkOne";
            this.chkOne.Size = new System.Drawing.Size(91, 20);
            this.chkOne.TabIndex = 437;
            this.chkOne.Text = "중복제외";
            this.chkOne.UseVisualStyleBackColor = false;
            // 
            // IbIAttCount
            // 
            this.IbIAttCount.AutoSize = true;
            this.IbIAttCount.BackColor = System.Drawing.Color.Transparent;
            this.IbIAttCount.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.IbIAttCount.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.IbIAttCount.Location = new System.Drawing.Point(589, 144);
            this.IbIAttCount.Name = "IbIAttCount";
            this.IbIAttCount.Size = new System.Drawing.Size(56, 16);
            this.IbIAttCount.TabIndex = 436;
            this.IbIAttCount.Text = "조회수";
            this.IbIAttCount.UseCustomBorder = false;
            // 
            // btnToResultForm
            // 
            this.btnToResultForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnToResultForm.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.CLOSE;
            this.btnToResultForm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnToResultForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToResultForm.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnToResultForm.ForeColor = System.Drawing.Color.Transparent;
            this.btnToResultForm.Location = new System.Drawing.Point(836, 176);
            this.btnToResultForm.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DEFAULT;
            this.btnToResultForm.Name = "btnToResultForm";
            this.btnToResultForm.Size = new System.Drawing.Size(195, 64);
            this.btnToResultForm.TabIndex = 435;
            this.btnToResultForm.Text = "검색 -> 검색결과 창으로";
            this.btnToResultForm.UseVisualStyleBackColor = false;
            this.btnToResultForm.Click += new System.EventHandler(this.btnToResultForm_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.CLEAR;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(343, 176);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DEFAULT;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(111, 42);
            this.btnClear.TabIndex = 432;
            this.btnClear.Text = "검색초기화";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.EXCEL;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.Transparent;
            this.btnExcel.Location = new System.Drawing.Point(464, 176);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DEFAULT;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(111, 42);
            this.btnExcel.TabIndex = 392;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.CLOSE;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(706, 176);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DEFAULT;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(111, 42);
            this.btnClose.TabIndex = 391;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.DELETE;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(101, 176);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DEFAULT;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(111, 42);
            this.btnSearch.TabIndex = 390;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.White;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(992, 16);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(42, 22);
            this.dimodeLabel3.TabIndex = 331;
            this.dimodeLabel3.Text = "정렬";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // cboOrder3
            // 
            this.cboOrder3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder3.FormattingEnabled = true;
            this.cboOrder3.Location = new System.Drawing.Point(907, 105);
            this.cboOrder3.Name = "cboOrder3";
            this.cboOrder3.Size = new System.Drawing.Size(121, 24);
            this.cboOrder3.TabIndex = 330;
            // 
            // cboOrder2
            // 
            this.cboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder2.FormattingEnabled = true;
            this.cboOrder2.Location = new System.Drawing.Point(907, 75);
            this.cboOrder2.Name = "cboOrder2";
            this.cboOrder2.Size = new System.Drawing.Size(121, 24);
            this.cboOrder2.TabIndex = 329;
            // 
            // cboOrder1
            // 
            this.cboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder1.FormattingEnabled = true;
            this.cboOrder1.Location = new System.Drawing.Point(907, 44);
            this.cboOrder1.Name = "cboOrder1";
            this.cboOrder1.Size = new System.Drawing.Size(121, 24);
            this.cboOrder1.TabIndex = 328;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.White;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(390, 16);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(96, 22);
            this.dimodeLabel2.TabIndex = 326;
            this.dimodeLabel2.Text = "출결일자";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(736, 19);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(20, 16);
            this.dimodeLabel17.TabIndex = 325;
            this.dimodeLabel17.Text = "~";
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // timeStart
            // 
            this.timeStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeStart.Location = new System.Drawing.Point(625, 15);
            this.timeStart.Name = "timeStart";
            this.timeStart.Size = new System.Drawing.Size(105, 26);
            this.timeStart.TabIndex = 322;
            this.timeStart.TabStop = false;
            this.timeStart.Value = "2007-12-03";
            // 
            // timeEnd
            // 
            this.timeEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeEnd.Location = new System.Drawing.Point(760, 15);
            this.timeEnd.Name = "timeEnd";
            this.timeEnd.Size = new System.Drawing.Size(103, 26);
            this.timeEnd.TabIndex = 323;
            this.timeEnd.TabStop = false;
            this.timeEnd.Value = "2007-12-03";
            // 
            // cboMonth
            // 
            this.cboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Location = new System.Drawing.Point(551, 15);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(72, 24);
            this.cboMonth.TabIndex = 321;
            this.cboMonth.TabStop = false;
            this.cboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(492, 15);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(57, 24);
            this.cboYear.TabIndex = 320;
            this.cboYear.TabStop = false;
            this.cboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.White;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(13, 16);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(82, 22);
            this.dimodeLabel1.TabIndex = 319;
            this.dimodeLabel1.Text = "출결구분";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // cbobacCodeAttGbn2
            // 
            this.cbobacCodeAttGbn2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbobacCodeAttGbn2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbobacCodeAttGbn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobacCodeAttGbn2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbobacCodeAttGbn2.FormattingEnabled = true;
            this.cbobacCodeAttGbn2.Location = new System.Drawing.Point(229, 15);
            this.cbobacCodeAttGbn2.Name = "cbobacCodeAttGbn2";
            this.cbobacCodeAttGbn2.Size = new System.Drawing.Size(121, 24);
            this.cbobacCodeAttGbn2.TabIndex = 318;
            // 
            // cbobacCodeAttGbn1
            // 
            this.cbobacCodeAttGbn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbobacCodeAttGbn1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbobacCodeAttGbn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobacCodeAttGbn1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbobacCodeAttGbn1.FormattingEnabled = true;
            this.cbobacCodeAttGbn1.Location = new System.Drawing.Point(102, 15);
            this.cbobacCodeAttGbn1.Name = "cbobacCodeAttGbn1";
            this.cbobacCodeAttGbn1.Size = new System.Drawing.Size(121, 24);
            this.cbobacCodeAttGbn1.TabIndex = 317;
            this.cbobacCodeAttGbn1.SelectedIndexChanged += new System.EventHandler(this.cbobacCodeAttGbn1_SelectedIndexChanged);
            // 
            // btnSave1
            // 
            this.btnSave1.BackColor = System.Drawing.Color.Transparent;
            this.btnSave1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSave1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.SDI;
            this.btnSave1.Enabled = false;
            this.btnSave1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSave1.FlatAppearance.BorderSize = 0;
            this.btnSave1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave1.Font = new System.Drawing.Font("돋움", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave1.ForeColor = System.Drawing.Color.Transparent;
            this.btnSave1.Location = new System.Drawing.Point(1023, 233);
            this.btnSave1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DEFAULT;
            this.btnSave1.Name = "btnSave1";
            this.btnSave1.Size = new System.Drawing.Size(10, 10);
            this.btnSave1.TabIndex = 512;
            this.btnSave1.UseVisualStyleBackColor = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dimodeTableLayoutPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1053, 807);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "바코드 출석 저장";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dimodeTableLayoutPanel2
            // 
            this.dimodeTableLayoutPanel2.ColumnCount = 1;
            this.dimodeTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel2.Controls.Add(this.dimodePanel3, 0, 0);
            this.dimodeTableLayoutPanel2.Controls.Add(this.dimodePanel4, 0, 1);
            this.dimodeTableLayoutPanel2.Controls.Add(this.dimodePanel5, 0, 2);
            this.dimodeTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.dimodeTableLayoutPanel2.Name = "dimodeTableLayoutPanel2";
            this.dimodeTableLayoutPanel2.RowCount = 3;
            this.dimodeTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.85893F));
            this.dimodeTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.dimodeTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 76.02996F));
            this.dimodeTableLayoutPanel2.Size = new System.Drawing.Size(1047, 801);
            this.dimodeTableLayoutPanel2.TabIndex = 1;
            // 
            // dimodePanel3
            // 
            this.dimodePanel3.Controls.Add(this.chkOnline2);
            this.dimodePanel3.Controls.Add(this.cboDate1);
            this.dimodePanel3.Controls.Add(this.cboSaveYear);
            this.dimodePanel3.Controls.Add(this.lblYear);
            this.dimodePanel3.Controls.Add(this.btnClearSearch);
            this.dimodePanel3.Controls.Add(this.dimodeLabel4);
            this.dimodePanel3.Controls.Add(this.cboSaveAttGubun2);
            this.dimodePanel3.Controls.Add(this.cboSaveAttGubun1);
            this.dimodePanel3.Location = new System.Drawing.Point(3, 3);
            this.dimodePanel3.Name = "dimodePanel3";
            this.dimodePanel3.Size = new System.Drawing.Size(1041, 97);
            this.dimodePanel3.TabIndex = 0;
            // 
            // chkOnline2
            // 
            this.chkOnline2.AutoSize = true;
            this.chkOnline2.BackColor = System.Drawing.Color.Transparent;
            this.chkOnline2.Checked = true;
            this.chkOnline2.CheckedByStar = "*";
            this.chkOnline2.CheckedByYN = "Y";
            this.chkOnline2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOnline2.Location = new System.Drawing.Point(350, 57);
            this.chkOnline2.Name = "chkOnline2";
            this.chkOnline2.Size = new System.Drawing.Size(144, 20);
            this.chkOnline2.TabIndex = 509;
            this.chkOnline2.Text = "온라인예배 제외";
            this.chkOnline2.UseVisualStyleBackColor = false;
            // 
            // cboDate1
            // 
            this.cboDate1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDate1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDate1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboDate1.FormattingEnabled = true;
            this.cboDate1.Location = new System.Drawing.Point(223, 54);
            this.cboDate1.Name = "cboDate1";
            this.cboDate1.Size = new System.Drawing.Size(121, 24);
            this.cboDate1.TabIndex = 508;
            // 
            // cboSaveYear
            // 
            this.cboSaveYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSaveYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSaveYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSaveYear.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboSaveYear.FormattingEnabled = true;
            this.cboSaveYear.Location = new System.Drawing.Point(96, 54);
            this.cboSaveYear.Name = "cboSaveYear";
            this.cboSaveYear.Size = new System.Drawing.Size(121, 24);
            this.cboSaveYear.TabIndex = 507;
            this.cboSaveYear.SelectedIndexChanged += new System.EventHandler(this.cboSaveYear_SelectedIndexChanged);
            // 
            // lblYear
            // 
            this.lblYear.BackColor = System.Drawing.Color.White;
            this.lblYear.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYear.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYear.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblYear.Location = new System.Drawing.Point(38, 55);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(52, 22);
            this.lblYear.TabIndex = 506;
            this.lblYear.Text = "연도";
            this.lblYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblYear.UseCustomBorder = false;
            // 
            // btnClearSearch
            // 
            this.btnClearSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClearSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.CLEAR;
            this.btnClearSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClearSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClearSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearSearch.Location = new System.Drawing.Point(350, 24);
            this.btnClearSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DEFAULT;
            this.btnClearSearch.Name = "btnClearSearch";
            this.btnClearSearch.Size = new System.Drawing.Size(74, 25);
            this.btnClearSearch.TabIndex = 353;
            this.btnClearSearch.Text = "조건지움";
            this.btnClearSearch.UseVisualStyleBackColor = false;
            this.btnClearSearch.Click += new System.EventHandler(this.btnClearSearch_Click);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.White;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(38, 25);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(52, 22);
            this.dimodeLabel4.TabIndex = 352;
            this.dimodeLabel4.Text = "구분";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // cboSaveAttGubun2
            // 
            this.cboSaveAttGubun2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSaveAttGubun2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSaveAttGubun2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSaveAttGubun2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboSaveAttGubun2.FormattingEnabled = true;
            this.cboSaveAttGubun2.Location = new System.Drawing.Point(223, 24);
            this.cboSaveAttGubun2.Name = "cboSaveAttGubun2";
            this.cboSaveAttGubun2.Size = new System.Drawing.Size(121, 24);
            this.cboSaveAttGubun2.TabIndex = 351;
            // 
            // cboSaveAttGubun1
            // 
            this.cboSaveAttGubun1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSaveAttGubun1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSaveAttGubun1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSaveAttGubun1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboSaveAttGubun1.FormattingEnabled = true;
            this.cboSaveAttGubun1.Location = new System.Drawing.Point(96, 24);
            this.cboSaveAttGubun1.Name = "cboSaveAttGubun1";
            this.cboSaveAttGubun1.Size = new System.Drawing.Size(121, 24);
            this.cboSaveAttGubun1.TabIndex = 350;
            this.cboSaveAttGubun1.SelectedIndexChanged += new System.EventHandler(this.cboSaveAttGubun1_SelectedIndexChanged);
            // 
            // dimodePanel4
            // 
            this.dimodePanel4.Controls.Add(this.dimodeTableLayoutPanel3);
            this.dimodePanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel4.Location = new System.Drawing.Point(3, 106);
            this.dimodePanel4.Name = "dimodePanel4";
            this.dimodePanel4.Size = new System.Drawing.Size(1041, 82);
            this.dimodePanel4.TabIndex = 1;
            // 
            // dimodeTableLayoutPanel3
            // 
            this.dimodeTableLayoutPanel3.ColumnCount = 17;
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel3.Controls.Add(this.rdoAtt10, 16, 0);
            this.dimodeTableLayoutPanel3.Controls.Add(this.rdoAtt6, 12, 0);
            this.dimodeTableLayoutPanel3.Controls.Add(this.rdoAtt9, 15, 0);
            this.dimodeTableLayoutPanel3.Controls.Add(this.rdoAttS, 3, 0);
            this.dimodeTableLayoutPanel3.Controls.Add(this.rdoAtt8, 14, 0);
            this.dimodeTableLayoutPanel3.Controls.Add(this.rdoAtt5, 11, 0);
            this.dimodeTableLayoutPanel3.Controls.Add(this.rdoAtt7, 13, 0);
            this.dimodeTableLayoutPanel3.Controls.Add(this.rdoAtt, 1, 0);
            this.dimodeTableLayoutPanel3.Controls.Add(this.rdoAtt4, 10, 0);
            this.dimodeTableLayoutPanel3.Controls.Add(this.dimodePanel6, 0, 0);
            this.dimodeTableLayoutPanel3.Controls.Add(this.rdoAtt3, 9, 0);
            this.dimodeTableLayoutPanel3.Controls.Add(this.rdoAtt2, 8, 0);
            this.dimodeTableLayoutPanel3.Controls.Add(this.rdoAttWen, 2, 0);
            this.dimodeTableLayoutPanel3.Controls.Add(this.rdoAttF, 4, 0);
            this.dimodeTableLayoutPanel3.Controls.Add(this.rdoAtt1, 7, 0);
            this.dimodeTableLayoutPanel3.Controls.Add(this.rdoAttDawn, 5, 0);
            this.dimodeTableLayoutPanel3.Controls.Add(this.rdoAttStca, 6, 0);
            this.dimodeTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.dimodeTableLayoutPanel3.Name = "dimodeTableLayoutPanel3";
            this.dimodeTableLayoutPanel3.RowCount = 1;
            this.dimodeTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel3.Size = new System.Drawing.Size(1041, 82);
            this.dimodeTableLayoutPanel3.TabIndex = 512;
            // 
            // rdoAtt10
            // 
            this.rdoAtt10.AutoSize = true;
            this.rdoAtt10.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt10.Location = new System.Drawing.Point(1319, 3);
            this.rdoAtt10.Name = "rdoAtt10";
            this.rdoAtt10.Size = new System.Drawing.Size(74, 20);
            this.rdoAtt10.TabIndex = 369;
            this.rdoAtt10.Text = "추가10";
            this.rdoAtt10.UseVisualStyleBackColor = true;
            this.rdoAtt10.Visible = false;
            // 
            // rdoAtt6
            // 
            this.rdoAtt6.AutoSize = true;
            this.rdoAtt6.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt6.Location = new System.Drawing.Point(1031, 3);
            this.rdoAtt6.Name = "rdoAtt6";
            this.rdoAtt6.Size = new System.Drawing.Size(66, 20);
            this.rdoAtt6.TabIndex = 365;
            this.rdoAtt6.Text = "추가6";
            this.rdoAtt6.UseVisualStyleBackColor = true;
            this.rdoAtt6.Visible = false;
            // 
            // rdoAtt9
            // 
            this.rdoAtt9.AutoSize = true;
            this.rdoAtt9.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt9.Location = new System.Drawing.Point(1247, 3);
            this.rdoAtt9.Name = "rdoAtt9";
            this.rdoAtt9.Size = new System.Drawing.Size(66, 20);
            this.rdoAtt9.TabIndex = 368;
            this.rdoAtt9.Text = "추가9";
            this.rdoAtt9.UseVisualStyleBackColor = true;
            this.rdoAtt9.Visible = false;
            // 
            // rdoAttS
            // 
            this.rdoAttS.AutoSize = true;
            this.rdoAttS.BackColor = System.Drawing.Color.Transparent;
            this.rdoAttS.Location = new System.Drawing.Point(286, 3);
            this.rdoAttS.Name = "rdoAttS";
            this.rdoAttS.Size = new System.Drawing.Size(90, 20);
            this.rdoAttS.TabIndex = 357;
            this.rdoAttS.Text = "목장출결";
            this.rdoAttS.UseVisualStyleBackColor = true;
            // 
            // rdoAtt8
            // 
            this.rdoAtt8.AutoSize = true;
            this.rdoAtt8.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt8.Location = new System.Drawing.Point(1175, 3);
            this.rdoAtt8.Name = "rdoAtt8";
            this.rdoAtt8.Size = new System.Drawing.Size(66, 20);
            this.rdoAtt8.TabIndex = 367;
            this.rdoAtt8.Text = "추가8";
            this.rdoAtt8.UseVisualStyleBackColor = true;
            this.rdoAtt8.Visible = false;
            // 
            // rdoAtt5
            // 
            this.rdoAtt5.AutoSize = true;
            this.rdoAtt5.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt5.Location = new System.Drawing.Point(959, 3);
            this.rdoAtt5.Name = "rdoAtt5";
            this.rdoAtt5.Size = new System.Drawing.Size(66, 20);
            this.rdoAtt5.TabIndex = 364;
            this.rdoAtt5.Text = "추가5";
            this.rdoAtt5.UseVisualStyleBackColor = true;
            this.rdoAtt5.Visible = false;
            // 
            // rdoAtt7
            // 
            this.rdoAtt7.AutoSize = true;
            this.rdoAtt7.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt7.Location = new System.Drawing.Point(1103, 3);
            this.rdoAtt7.Name = "rdoAtt7";
            this.rdoAtt7.Size = new System.Drawing.Size(66, 20);
            this.rdoAtt7.TabIndex = 366;
            this.rdoAtt7.Text = "추가7";
            this.rdoAtt7.UseVisualStyleBackColor = true;
            this.rdoAtt7.Visible = false;
            // 
            // rdoAtt
            // 
            this.rdoAtt.AutoSize = true;
            this.rdoAtt.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt.Checked = true;
            this.rdoAtt.Location = new System.Drawing.Point(94, 3);
            this.rdoAtt.Name = "rdoAtt";
            this.rdoAtt.Size = new System.Drawing.Size(90, 20);
            this.rdoAtt.TabIndex = 356;
            this.rdoAtt.TabStop = true;
            this.rdoAtt.Text = "주일출결";
            this.rdoAtt.UseVisualStyleBackColor = true;
            // 
            // rdoAtt4
            // 
            this.rdoAtt4.AutoSize = true;
            this.rdoAtt4.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt4.Location = new System.Drawing.Point(886, 3);
            this.rdoAtt4.Name = "rdoAtt4";
            this.rdoAtt4.Size = new System.Drawing.Size(67, 20);
            this.rdoAtt4.TabIndex = 363;
            this.rdoAtt4.Text = "추가4";
            this.rdoAtt4.UseVisualStyleBackColor = true;
            this.rdoAtt4.Visible = false;
            // 
            // dimodePanel6
            // 
            this.dimodePanel6.Controls.Add(this.dimodeLabel5);
            this.dimodePanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel6.Location = new System.Drawing.Point(3, 3);
            this.dimodePanel6.Name = "dimodePanel6";
            this.dimodePanel6.Size = new System.Drawing.Size(85, 76);
            this.dimodePanel6.TabIndex = 512;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.White;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(3, 0);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(77, 22);
            this.dimodeLabel5.TabIndex = 511;
            this.dimodeLabel5.Text = "출결구분";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // rdoAtt3
            // 
            this.rdoAtt3.AutoSize = true;
            this.rdoAtt3.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt3.Location = new System.Drawing.Point(814, 3);
            this.rdoAtt3.Name = "rdoAtt3";
            this.rdoAtt3.Size = new System.Drawing.Size(66, 20);
            this.rdoAtt3.TabIndex = 362;
            this.rdoAtt3.Text = "추가3";
            this.rdoAtt3.UseVisualStyleBackColor = true;
            this.rdoAtt3.Visible = false;
            // 
            // rdoAtt2
            // 
            this.rdoAtt2.AutoSize = true;
            this.rdoAtt2.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt2.Location = new System.Drawing.Point(742, 3);
            this.rdoAtt2.Name = "rdoAtt2";
            this.rdoAtt2.Size = new System.Drawing.Size(66, 20);
            this.rdoAtt2.TabIndex = 361;
            this.rdoAtt2.Text = "추가2";
            this.rdoAtt2.UseVisualStyleBackColor = true;
            this.rdoAtt2.Visible = false;
            // 
            // rdoAttWen
            // 
            this.rdoAttWen.AutoSize = true;
            this.rdoAttWen.BackColor = System.Drawing.Color.Transparent;
            this.rdoAttWen.Location = new System.Drawing.Point(190, 3);
            this.rdoAttWen.Name = "rdoAttWen";
            this.rdoAttWen.Size = new System.Drawing.Size(90, 20);
            this.rdoAttWen.TabIndex = 358;
            this.rdoAttWen.Text = "수요출결";
            this.rdoAttWen.UseVisualStyleBackColor = true;
            // 
            // rdoAttF
            // 
            this.rdoAttF.AutoSize = true;
            this.rdoAttF.BackColor = System.Drawing.Color.Transparent;
            this.rdoAttF.Location = new System.Drawing.Point(382, 3);
            this.rdoAttF.Name = "rdoAttF";
            this.rdoAttF.Size = new System.Drawing.Size(90, 20);
            this.rdoAttF.TabIndex = 359;
            this.rdoAttF.Text = "금요출결";
            this.rdoAttF.UseVisualStyleBackColor = true;
            // 
            // rdoAtt1
            // 
            this.rdoAtt1.AutoSize = true;
            this.rdoAtt1.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt1.Location = new System.Drawing.Point(670, 3);
            this.rdoAtt1.Name = "rdoAtt1";
            this.rdoAtt1.Size = new System.Drawing.Size(66, 20);
            this.rdoAtt1.TabIndex = 360;
            this.rdoAtt1.Text = "추가1";
            this.rdoAtt1.UseVisualStyleBackColor = true;
            this.rdoAtt1.Visible = false;
            // 
            // rdoAttDawn
            // 
            this.rdoAttDawn.AutoSize = true;
            this.rdoAttDawn.BackColor = System.Drawing.Color.Transparent;
            this.rdoAttDawn.Location = new System.Drawing.Point(478, 3);
            this.rdoAttDawn.Name = "rdoAttDawn";
            this.rdoAttDawn.Size = new System.Drawing.Size(90, 20);
            this.rdoAttDawn.TabIndex = 370;
            this.rdoAttDawn.Text = "새벽출결";
            this.rdoAttDawn.UseVisualStyleBackColor = true;
            this.rdoAttDawn.Visible = false;
            // 
            // rdoAttStca
            // 
            this.rdoAttStca.AutoSize = true;
            this.rdoAttStca.BackColor = System.Drawing.Color.Transparent;
            this.rdoAttStca.Location = new System.Drawing.Point(574, 3);
            this.rdoAttStca.Name = "rdoAttStca";
            this.rdoAttStca.Size = new System.Drawing.Size(90, 20);
            this.rdoAttStca.TabIndex = 371;
            this.rdoAttStca.Text = "교회학교";
            this.rdoAttStca.UseVisualStyleBackColor = true;
            // 
            // dimodePanel5
            // 
            this.dimodePanel5.Controls.Add(this.btnSave);
            this.dimodePanel5.Location = new System.Drawing.Point(3, 194);
            this.dimodePanel5.Name = "dimodePanel5";
            this.dimodePanel5.Size = new System.Drawing.Size(508, 100);
            this.dimodePanel5.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.SDI;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("돋움", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.Transparent;
            this.btnSave.Location = new System.Drawing.Point(96, 12);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DEFAULT;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(142, 50);
            this.btnSave.TabIndex = 511;
            this.btnSave.Text = "저장";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // 바코드출석검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1059, 837);
            this.Controls.Add(this.dimodeTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "바코드출석검색";
            this.Text = "바코드출석검색";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.바코드출석검색_FormClosed);
            this.Load += new System.EventHandler(this.바코드출석검색_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeTabControl1, 0);
            this.dimodeTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.dimodeTableLayoutPanel1.ResumeLayout(false);
            this.dimodePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryVisit)).EndInit();
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.dimodeTableLayoutPanel2.ResumeLayout(false);
            this.dimodePanel3.ResumeLayout(false);
            this.dimodePanel3.PerformLayout();
            this.dimodePanel4.ResumeLayout(false);
            this.dimodeTableLayoutPanel3.ResumeLayout(false);
            this.dimodeTableLayoutPanel3.PerformLayout();
            this.dimodePanel6.ResumeLayout(false);
            this.dimodePanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
