namespace DimodeChurch.Forms.통계
{
    partial class 교구관리입력
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.grdData = new IxveNix.Win.Controls.DimodeDataGridView();
            this.cboRange2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRADD = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRACD = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtATTCNT = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRICE = new IxveNix.Win.Controls.DimodeTextBox();
            this.gbHistoryVisit = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel36 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel35 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel31 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel30 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEUNSA = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtNEWCHRISTIAN = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRTNOK = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtREPORT = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLEADER = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBIBLE = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRBNOK = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel34 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel33 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel38 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel37 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel32 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeTextBoxSearchedCnt = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeTextBoxScore91 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBoxScore90 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBoxScore81 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBoxScore80 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBoxScore71 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBoxScore70 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBoxScore61 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBoxScore60 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBoxScore51 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBoxScore50 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBoxScore41 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBoxScore40 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBoxScore31 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBoxScore30 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBoxScore21 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBoxScore20 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBoxScore11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBoxScore10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel28 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel22 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel24 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel25 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel26 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeTextBoxScore01 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBoxScore00 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel27 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnVisitClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnChange = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnAdd = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btn연말추가 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.gbHistoryVisit.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btn연말추가);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnChange);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAdd);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnVisitClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeTextBoxSearchedCnt);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRADD);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRACD);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel18);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbHistoryVisit);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.grdData);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(972, 760);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(175, 16);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 258;
            this.dimodeLabel17.Text = "~";
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // timeEnd
            // 
            this.timeEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeEnd.Location = new System.Drawing.Point(189, 12);
            this.timeEnd.Name = "timeEnd";
            this.timeEnd.Size = new System.Drawing.Size(88, 21);
            this.timeEnd.TabIndex = 2;
            this.timeEnd.TabStop = false;
            this.timeEnd.Value = "2007-12-03";
            // 
            // timeStart
            // 
            this.timeStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeStart.Location = new System.Drawing.Point(87, 12);
            this.timeStart.Name = "timeStart";
            this.timeStart.Size = new System.Drawing.Size(88, 21);
            this.timeStart.TabIndex = 1;
            this.timeStart.TabStop = false;
            this.timeStart.Value = "2007-12-03";
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.AllowUserToResizeRows = false;
            this.grdData.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.grdData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdData.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.grdData.Location = new System.Drawing.Point(11, 452);
            this.grdData.Margin = new System.Windows.Forms.Padding(2);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.Height = 23;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdData.Size = new System.Drawing.Size(950, 305);
            this.grdData.StandardTab = true;
            this.grdData.TabIndex = 255;
            this.grdData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dimodeDataGridView1_CellClick);
            // 
            // cboRange2
            // 
            this.cboRange2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange2.FormattingEnabled = true;
            this.cboRange2.Location = new System.Drawing.Point(294, 40);
            this.cboRange2.Name = "cboRange2";
            this.cboRange2.Size = new System.Drawing.Size(100, 20);
            this.cboRange2.TabIndex = 102;
            // 
            // cboRange1
            // 
            this.cboRange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange1.FormattingEnabled = true;
            this.cboRange1.Location = new System.Drawing.Point(190, 40);
            this.cboRange1.Name = "cboRange1";
            this.cboRange1.Size = new System.Drawing.Size(100, 20);
            this.cboRange1.TabIndex = 101;
            this.cboRange1.SelectedIndexChanged += new System.EventHandler(this.cboRange1_SelectedIndexChanged);
            // 
            // cboRange
            // 
            this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange.FormattingEnabled = true;
            this.cboRange.Location = new System.Drawing.Point(86, 40);
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new System.Drawing.Size(100, 20);
            this.cboRange.TabIndex = 100;
            this.cboRange.SelectedIndexChanged += new System.EventHandler(this.cboRange_SelectedIndexChanged);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(54, 44);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel3.TabIndex = 251;
            this.dimodeLabel3.Text = "구역";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(52, 16);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 250;
            this.dimodeLabel1.Text = "기간";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // cboOrder2
            // 
            this.cboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder2.FormattingEnabled = true;
            this.cboOrder2.Location = new System.Drawing.Point(637, 36);
            this.cboOrder2.Name = "cboOrder2";
            this.cboOrder2.Size = new System.Drawing.Size(80, 20);
            this.cboOrder2.TabIndex = 266;
            // 
            // cboOrder1
            // 
            this.cboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder1.FormattingEnabled = true;
            this.cboOrder1.Location = new System.Drawing.Point(553, 36);
            this.cboOrder1.Name = "cboOrder1";
            this.cboOrder1.Size = new System.Drawing.Size(80, 20);
            this.cboOrder1.TabIndex = 265;
            this.cboOrder1.SelectedIndexChanged += new System.EventHandler(this.cboOrder1_SelectedIndexChanged);
            // 
            // cboOrder
            // 
            this.cboOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder.FormattingEnabled = true;
            this.cboOrder.Location = new System.Drawing.Point(469, 36);
            this.cboOrder.Name = "cboOrder";
            this.cboOrder.Size = new System.Drawing.Size(80, 20);
            this.cboOrder.TabIndex = 264;
            this.cboOrder.SelectedIndexChanged += new System.EventHandler(this.cboOrder_SelectedIndexChanged);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(410, 39);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel5.TabIndex = 263;
            this.dimodeLabel5.Text = "정렬 순서";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // txtRADD
            // 
            this.txtRADD.BackColor = System.Drawing.SystemColors.Window;
            this.txtRADD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRADD.Location = new System.Drawing.Point(241, 73);
            this.txtRADD.MaxLength = 30;
            this.txtRADD.Name = "txtRADD";
            this.txtRADD.Size = new System.Drawing.Size(100, 21);
            this.txtRADD.TabIndex = 104;
            this.txtRADD.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtRADD.Leave += new System.EventHandler(this.txtRADD_Leave);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(182, 77);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel9.TabIndex = 271;
            this.dimodeLabel9.Text = "다음장소";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // txtRACD
            // 
            this.txtRACD.BackColor = System.Drawing.SystemColors.Window;
            this.txtRACD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRACD.Location = new System.Drawing.Point(87, 73);
            this.txtRACD.MaxLength = 30;
            this.txtRACD.Name = "txtRACD";
            this.txtRACD.Size = new System.Drawing.Size(80, 21);
            this.txtRACD.TabIndex = 103;
            this.txtRACD.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel18.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel18.Location = new System.Drawing.Point(28, 77);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel18.TabIndex = 269;
            this.dimodeLabel18.Text = "모인장소";
            this.dimodeLabel18.UseCustomBorder = false;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Location = new System.Drawing.Point(26, 30);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel12.TabIndex = 3;
            this.dimodeLabel12.Text = "구역예배";
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // txtATTCNT
            // 
            this.txtATTCNT.BackColor = System.Drawing.SystemColors.Window;
            this.txtATTCNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtATTCNT.Location = new System.Drawing.Point(85, 26);
            this.txtATTCNT.MaxLength = 30;
            this.txtATTCNT.Name = "txtATTCNT";
            this.txtATTCNT.Size = new System.Drawing.Size(57, 21);
            this.txtATTCNT.TabIndex = 105;
            this.txtATTCNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtATTCNT.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtATTCNT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumericTextBox_KeyPress);
            this.txtATTCNT.Leave += new System.EventHandler(this.txtATTCNT_Leave);
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel15.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel15.Location = new System.Drawing.Point(50, 57);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel15.TabIndex = 13;
            this.dimodeLabel15.Text = "성미";
            this.dimodeLabel15.UseCustomBorder = false;
            // 
            // txtRICE
            // 
            this.txtRICE.BackColor = System.Drawing.SystemColors.Window;
            this.txtRICE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRICE.Location = new System.Drawing.Point(85, 53);
            this.txtRICE.MaxLength = 30;
            this.txtRICE.Name = "txtRICE";
            this.txtRICE.Size = new System.Drawing.Size(57, 21);
            this.txtRICE.TabIndex = 109;
            this.txtRICE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRICE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtRICE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumericTextBox_KeyPress);
            this.txtRICE.Leave += new System.EventHandler(this.txtRICE_Leave);
            // 
            // gbHistoryVisit
            // 
            this.gbHistoryVisit.BackgroundColor = System.Drawing.Color.White;
            this.gbHistoryVisit.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbHistoryVisit.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbHistoryVisit.BorderColor = System.Drawing.Color.Gray;
            this.gbHistoryVisit.BorderThickness = 1F;
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel36);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel35);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel31);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel30);
            this.gbHistoryVisit.Controls.Add(this.txtEUNSA);
            this.gbHistoryVisit.Controls.Add(this.txtNEWCHRISTIAN);
            this.gbHistoryVisit.Controls.Add(this.txtRTNOK);
            this.gbHistoryVisit.Controls.Add(this.txtREPORT);
            this.gbHistoryVisit.Controls.Add(this.txtMONEY);
            this.gbHistoryVisit.Controls.Add(this.txtLEADER);
            this.gbHistoryVisit.Controls.Add(this.txtBIBLE);
            this.gbHistoryVisit.Controls.Add(this.txtRBNOK);
            this.gbHistoryVisit.Controls.Add(this.txtRICE);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel13);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel11);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel10);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel8);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel7);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel6);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel4);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel2);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel15);
            this.gbHistoryVisit.Controls.Add(this.txtATTCNT);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel34);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel33);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel38);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel37);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel32);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel19);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel12);
            this.gbHistoryVisit.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbHistoryVisit.GroupImage = null;
            this.gbHistoryVisit.GroupTitle = "";
            this.gbHistoryVisit.Location = new System.Drawing.Point(12, 102);
            this.gbHistoryVisit.Name = "gbHistoryVisit";
            this.gbHistoryVisit.Padding = new System.Windows.Forms.Padding(2);
            this.gbHistoryVisit.PaintGroupBox = false;
            this.gbHistoryVisit.RoundCorners = 3;
            this.gbHistoryVisit.ShadowColor = System.Drawing.Color.Transparent;
            this.gbHistoryVisit.ShadowControl = true;
            this.gbHistoryVisit.ShadowThickness = 4;
            this.gbHistoryVisit.Size = new System.Drawing.Size(818, 115);
            this.gbHistoryVisit.TabIndex = 268;
            // 
            // dimodeLabel36
            // 
            this.dimodeLabel36.AutoSize = true;
            this.dimodeLabel36.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel36.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel36.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel36.Location = new System.Drawing.Point(588, 55);
            this.dimodeLabel36.Name = "dimodeLabel36";
            this.dimodeLabel36.Size = new System.Drawing.Size(27, 12);
            this.dimodeLabel36.TabIndex = 17;
            this.dimodeLabel36.Text = "(명)";
            this.dimodeLabel36.UseCustomBorder = false;
            // 
            // dimodeLabel35
            // 
            this.dimodeLabel35.AutoSize = true;
            this.dimodeLabel35.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel35.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel35.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel35.Location = new System.Drawing.Point(588, 28);
            this.dimodeLabel35.Name = "dimodeLabel35";
            this.dimodeLabel35.Size = new System.Drawing.Size(45, 12);
            this.dimodeLabel35.TabIndex = 17;
            this.dimodeLabel35.Text = "(유/무)";
            this.dimodeLabel35.UseCustomBorder = false;
            // 
            // dimodeLabel31
            // 
            this.dimodeLabel31.AutoSize = true;
            this.dimodeLabel31.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel31.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel31.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel31.Location = new System.Drawing.Point(149, 86);
            this.dimodeLabel31.Name = "dimodeLabel31";
            this.dimodeLabel31.Size = new System.Drawing.Size(45, 12);
            this.dimodeLabel31.TabIndex = 16;
            this.dimodeLabel31.Text = "(유/무)";
            this.dimodeLabel31.UseCustomBorder = false;
            // 
            // dimodeLabel30
            // 
            this.dimodeLabel30.AutoSize = true;
            this.dimodeLabel30.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel30.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel30.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel30.Location = new System.Drawing.Point(147, 58);
            this.dimodeLabel30.Name = "dimodeLabel30";
            this.dimodeLabel30.Size = new System.Drawing.Size(27, 12);
            this.dimodeLabel30.TabIndex = 15;
            this.dimodeLabel30.Text = "(명)";
            this.dimodeLabel30.UseCustomBorder = false;
            // 
            // txtEUNSA
            // 
            this.txtEUNSA.BackColor = System.Drawing.SystemColors.Window;
            this.txtEUNSA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEUNSA.Location = new System.Drawing.Point(700, 24);
            this.txtEUNSA.MaxLength = 30;
            this.txtEUNSA.Name = "txtEUNSA";
            this.txtEUNSA.Size = new System.Drawing.Size(63, 21);
            this.txtEUNSA.TabIndex = 108;
            this.txtEUNSA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEUNSA.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtEUNSA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumericTextBox_KeyPress);
            this.txtEUNSA.Leave += new System.EventHandler(this.txtEUNSA_Leave);
            // 
            // txtNEWCHRISTIAN
            // 
            this.txtNEWCHRISTIAN.BackColor = System.Drawing.SystemColors.Window;
            this.txtNEWCHRISTIAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNEWCHRISTIAN.Location = new System.Drawing.Point(526, 81);
            this.txtNEWCHRISTIAN.MaxLength = 30;
            this.txtNEWCHRISTIAN.Name = "txtNEWCHRISTIAN";
            this.txtNEWCHRISTIAN.Size = new System.Drawing.Size(55, 21);
            this.txtNEWCHRISTIAN.TabIndex = 114;
            this.txtNEWCHRISTIAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNEWCHRISTIAN.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtNEWCHRISTIAN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNEWCHRISTIAN_keydown);
            this.txtNEWCHRISTIAN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumericTextBox_KeyPress);
            this.txtNEWCHRISTIAN.Leave += new System.EventHandler(this.txtNEWCHRISTIAN_Leave);
            // 
            // txtRTNOK
            // 
            this.txtRTNOK.BackColor = System.Drawing.SystemColors.Window;
            this.txtRTNOK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRTNOK.Location = new System.Drawing.Point(526, 51);
            this.txtRTNOK.MaxLength = 30;
            this.txtRTNOK.Name = "txtRTNOK";
            this.txtRTNOK.Size = new System.Drawing.Size(55, 21);
            this.txtRTNOK.TabIndex = 111;
            this.txtRTNOK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRTNOK.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtRTNOK.Leave += new System.EventHandler(this.txtRTNOK_Leave);
            // 
            // txtREPORT
            // 
            this.txtREPORT.BackColor = System.Drawing.SystemColors.Window;
            this.txtREPORT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtREPORT.Location = new System.Drawing.Point(526, 24);
            this.txtREPORT.MaxLength = 30;
            this.txtREPORT.Name = "txtREPORT";
            this.txtREPORT.Size = new System.Drawing.Size(55, 21);
            this.txtREPORT.TabIndex = 107;
            this.txtREPORT.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtREPORT.Leave += new System.EventHandler(this.txtREPORT_Leave);
            // 
            // txtMONEY
            // 
            this.txtMONEY.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY.Location = new System.Drawing.Point(268, 86);
            this.txtMONEY.MaxLength = 30;
            this.txtMONEY.Name = "txtMONEY";
            this.txtMONEY.Size = new System.Drawing.Size(83, 21);
            this.txtMONEY.TabIndex = 113;
            this.txtMONEY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtMONEY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumericTextBox_KeyPress);
            this.txtMONEY.Leave += new System.EventHandler(this.txtMONEY_Leave);
            // 
            // txtLEADER
            // 
            this.txtLEADER.BackColor = System.Drawing.SystemColors.Window;
            this.txtLEADER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEADER.Location = new System.Drawing.Point(268, 56);
            this.txtLEADER.MaxLength = 30;
            this.txtLEADER.Name = "txtLEADER";
            this.txtLEADER.Size = new System.Drawing.Size(82, 21);
            this.txtLEADER.TabIndex = 110;
            this.txtLEADER.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLEADER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtLEADER.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumericTextBox_KeyPress);
            this.txtLEADER.Leave += new System.EventHandler(this.txtLEADER_Leave);
            // 
            // txtBIBLE
            // 
            this.txtBIBLE.BackColor = System.Drawing.SystemColors.Window;
            this.txtBIBLE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBIBLE.Location = new System.Drawing.Point(268, 26);
            this.txtBIBLE.MaxLength = 30;
            this.txtBIBLE.Name = "txtBIBLE";
            this.txtBIBLE.Size = new System.Drawing.Size(82, 21);
            this.txtBIBLE.TabIndex = 106;
            this.txtBIBLE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIBLE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtBIBLE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumericTextBox_KeyPress);
            this.txtBIBLE.Leave += new System.EventHandler(this.txtBIBLE_Leave);
            // 
            // txtRBNOK
            // 
            this.txtRBNOK.BackColor = System.Drawing.SystemColors.Window;
            this.txtRBNOK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRBNOK.Location = new System.Drawing.Point(85, 82);
            this.txtRBNOK.MaxLength = 30;
            this.txtRBNOK.Name = "txtRBNOK";
            this.txtRBNOK.Size = new System.Drawing.Size(57, 21);
            this.txtRBNOK.TabIndex = 112;
            this.txtRBNOK.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtRBNOK.Leave += new System.EventHandler(this.txtRBNOK_Leave);
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel13.Location = new System.Drawing.Point(639, 28);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel13.TabIndex = 270;
            this.dimodeLabel13.Text = "교육 봉사";
            this.dimodeLabel13.UseCustomBorder = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Location = new System.Drawing.Point(467, 85);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel11.TabIndex = 270;
            this.dimodeLabel11.Text = "구역탄생";
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(451, 55);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel10.TabIndex = 270;
            this.dimodeLabel10.Text = "구역장 교육";
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(455, 28);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel8.TabIndex = 270;
            this.dimodeLabel8.Text = "보고서제출";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(221, 90);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel7.TabIndex = 270;
            this.dimodeLabel7.Text = "헌금액";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(197, 60);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel6.TabIndex = 13;
            this.dimodeLabel6.Text = "새가족참석";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(209, 30);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 13;
            this.dimodeLabel4.Text = "성경읽기";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(16, 86);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(59, 9);
            this.dimodeLabel2.TabIndex = 13;
            this.dimodeLabel2.Text = "수요예배참석";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel34
            // 
            this.dimodeLabel34.AutoSize = true;
            this.dimodeLabel34.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel34.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel34.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel34.Location = new System.Drawing.Point(355, 91);
            this.dimodeLabel34.Name = "dimodeLabel34";
            this.dimodeLabel34.Size = new System.Drawing.Size(27, 12);
            this.dimodeLabel34.TabIndex = 3;
            this.dimodeLabel34.Text = "(원)";
            this.dimodeLabel34.UseCustomBorder = false;
            // 
            // dimodeLabel33
            // 
            this.dimodeLabel33.AutoSize = true;
            this.dimodeLabel33.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel33.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel33.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel33.Location = new System.Drawing.Point(355, 63);
            this.dimodeLabel33.Name = "dimodeLabel33";
            this.dimodeLabel33.Size = new System.Drawing.Size(27, 12);
            this.dimodeLabel33.TabIndex = 3;
            this.dimodeLabel33.Text = "(명)";
            this.dimodeLabel33.UseCustomBorder = false;
            // 
            // dimodeLabel38
            // 
            this.dimodeLabel38.AutoSize = true;
            this.dimodeLabel38.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel38.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel38.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel38.Location = new System.Drawing.Point(765, 29);
            this.dimodeLabel38.Name = "dimodeLabel38";
            this.dimodeLabel38.Size = new System.Drawing.Size(27, 12);
            this.dimodeLabel38.TabIndex = 3;
            this.dimodeLabel38.Text = "(명)";
            this.dimodeLabel38.UseCustomBorder = false;
            // 
            // dimodeLabel37
            // 
            this.dimodeLabel37.AutoSize = true;
            this.dimodeLabel37.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel37.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel37.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel37.Location = new System.Drawing.Point(588, 85);
            this.dimodeLabel37.Name = "dimodeLabel37";
            this.dimodeLabel37.Size = new System.Drawing.Size(27, 12);
            this.dimodeLabel37.TabIndex = 3;
            this.dimodeLabel37.Text = "(명)";
            this.dimodeLabel37.UseCustomBorder = false;
            // 
            // dimodeLabel32
            // 
            this.dimodeLabel32.AutoSize = true;
            this.dimodeLabel32.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel32.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel32.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel32.Location = new System.Drawing.Point(355, 30);
            this.dimodeLabel32.Name = "dimodeLabel32";
            this.dimodeLabel32.Size = new System.Drawing.Size(27, 12);
            this.dimodeLabel32.TabIndex = 3;
            this.dimodeLabel32.Text = "(명)";
            this.dimodeLabel32.UseCustomBorder = false;
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.AutoSize = true;
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel19.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel19.Location = new System.Drawing.Point(147, 30);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(27, 12);
            this.dimodeLabel19.TabIndex = 3;
            this.dimodeLabel19.Text = "(명)";
            this.dimodeLabel19.UseCustomBorder = false;
            // 
            // dimodeTextBoxSearchedCnt
            // 
            this.dimodeTextBoxSearchedCnt.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxSearchedCnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBoxSearchedCnt.Location = new System.Drawing.Point(433, 769);
            this.dimodeTextBoxSearchedCnt.MaxLength = 30;
            this.dimodeTextBoxSearchedCnt.Name = "dimodeTextBoxSearchedCnt";
            this.dimodeTextBoxSearchedCnt.Size = new System.Drawing.Size(80, 21);
            this.dimodeTextBoxSearchedCnt.TabIndex = 274;
            this.dimodeTextBoxSearchedCnt.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Location = new System.Drawing.Point(359, 774);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel14.TabIndex = 273;
            this.dimodeLabel14.Text = "검색건수";
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore91);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore90);
            this.dimodeGroupBox1.Controls.Add(this.txtTotal);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore81);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore80);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore71);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore70);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore61);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore60);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore51);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore50);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore41);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore40);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore31);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore30);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore21);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore20);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore11);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore10);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel28);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel29);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel16);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel20);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel21);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel22);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel23);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel24);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel25);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel26);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore01);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTextBoxScore00);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel27);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 223);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(818, 224);
            this.dimodeGroupBox1.TabIndex = 269;
            // 
            // dimodeTextBoxScore91
            // 
            this.dimodeTextBoxScore91.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore91.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBoxScore91.Location = new System.Drawing.Point(610, 132);
            this.dimodeTextBoxScore91.MaxLength = 30;
            this.dimodeTextBoxScore91.Name = "dimodeTextBoxScore91";
            this.dimodeTextBoxScore91.Size = new System.Drawing.Size(100, 21);
            this.dimodeTextBoxScore91.TabIndex = 14;
            this.dimodeTextBoxScore91.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dimodeTextBoxScore91.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBoxScore90
            // 
            this.dimodeTextBoxScore90.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore90.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dimodeTextBoxScore90.Location = new System.Drawing.Point(492, 132);
            this.dimodeTextBoxScore90.MaxLength = 30;
            this.dimodeTextBoxScore90.Name = "dimodeTextBoxScore90";
            this.dimodeTextBoxScore90.Size = new System.Drawing.Size(100, 14);
            this.dimodeTextBoxScore90.TabIndex = 14;
            this.dimodeTextBoxScore90.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTotal.Location = new System.Drawing.Point(610, 159);
            this.txtTotal.MaxLength = 30;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 22);
            this.txtTotal.TabIndex = 14;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBoxScore81
            // 
            this.dimodeTextBoxScore81.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore81.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBoxScore81.Location = new System.Drawing.Point(610, 105);
            this.dimodeTextBoxScore81.MaxLength = 30;
            this.dimodeTextBoxScore81.Name = "dimodeTextBoxScore81";
            this.dimodeTextBoxScore81.Size = new System.Drawing.Size(100, 21);
            this.dimodeTextBoxScore81.TabIndex = 14;
            this.dimodeTextBoxScore81.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dimodeTextBoxScore81.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBoxScore80
            // 
            this.dimodeTextBoxScore80.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore80.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dimodeTextBoxScore80.Location = new System.Drawing.Point(492, 105);
            this.dimodeTextBoxScore80.MaxLength = 30;
            this.dimodeTextBoxScore80.Name = "dimodeTextBoxScore80";
            this.dimodeTextBoxScore80.Size = new System.Drawing.Size(100, 14);
            this.dimodeTextBoxScore80.TabIndex = 14;
            this.dimodeTextBoxScore80.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBoxScore71
            // 
            this.dimodeTextBoxScore71.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBoxScore71.Location = new System.Drawing.Point(610, 78);
            this.dimodeTextBoxScore71.MaxLength = 30;
            this.dimodeTextBoxScore71.Name = "dimodeTextBoxScore71";
            this.dimodeTextBoxScore71.Size = new System.Drawing.Size(100, 21);
            this.dimodeTextBoxScore71.TabIndex = 14;
            this.dimodeTextBoxScore71.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dimodeTextBoxScore71.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBoxScore70
            // 
            this.dimodeTextBoxScore70.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore70.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dimodeTextBoxScore70.Location = new System.Drawing.Point(492, 78);
            this.dimodeTextBoxScore70.MaxLength = 30;
            this.dimodeTextBoxScore70.Name = "dimodeTextBoxScore70";
            this.dimodeTextBoxScore70.Size = new System.Drawing.Size(100, 14);
            this.dimodeTextBoxScore70.TabIndex = 14;
            this.dimodeTextBoxScore70.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBoxScore61
            // 
            this.dimodeTextBoxScore61.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBoxScore61.Location = new System.Drawing.Point(610, 51);
            this.dimodeTextBoxScore61.MaxLength = 30;
            this.dimodeTextBoxScore61.Name = "dimodeTextBoxScore61";
            this.dimodeTextBoxScore61.Size = new System.Drawing.Size(100, 21);
            this.dimodeTextBoxScore61.TabIndex = 14;
            this.dimodeTextBoxScore61.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dimodeTextBoxScore61.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBoxScore60
            // 
            this.dimodeTextBoxScore60.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore60.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dimodeTextBoxScore60.Location = new System.Drawing.Point(492, 51);
            this.dimodeTextBoxScore60.MaxLength = 30;
            this.dimodeTextBoxScore60.Name = "dimodeTextBoxScore60";
            this.dimodeTextBoxScore60.Size = new System.Drawing.Size(100, 14);
            this.dimodeTextBoxScore60.TabIndex = 14;
            this.dimodeTextBoxScore60.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBoxScore51
            // 
            this.dimodeTextBoxScore51.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBoxScore51.Location = new System.Drawing.Point(610, 26);
            this.dimodeTextBoxScore51.MaxLength = 30;
            this.dimodeTextBoxScore51.Name = "dimodeTextBoxScore51";
            this.dimodeTextBoxScore51.Size = new System.Drawing.Size(100, 21);
            this.dimodeTextBoxScore51.TabIndex = 14;
            this.dimodeTextBoxScore51.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dimodeTextBoxScore51.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBoxScore50
            // 
            this.dimodeTextBoxScore50.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore50.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dimodeTextBoxScore50.Location = new System.Drawing.Point(492, 26);
            this.dimodeTextBoxScore50.MaxLength = 30;
            this.dimodeTextBoxScore50.Name = "dimodeTextBoxScore50";
            this.dimodeTextBoxScore50.Size = new System.Drawing.Size(100, 14);
            this.dimodeTextBoxScore50.TabIndex = 14;
            this.dimodeTextBoxScore50.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBoxScore41
            // 
            this.dimodeTextBoxScore41.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBoxScore41.Location = new System.Drawing.Point(211, 136);
            this.dimodeTextBoxScore41.MaxLength = 30;
            this.dimodeTextBoxScore41.Name = "dimodeTextBoxScore41";
            this.dimodeTextBoxScore41.Size = new System.Drawing.Size(100, 21);
            this.dimodeTextBoxScore41.TabIndex = 14;
            this.dimodeTextBoxScore41.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dimodeTextBoxScore41.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBoxScore40
            // 
            this.dimodeTextBoxScore40.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore40.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dimodeTextBoxScore40.Location = new System.Drawing.Point(85, 136);
            this.dimodeTextBoxScore40.MaxLength = 30;
            this.dimodeTextBoxScore40.Name = "dimodeTextBoxScore40";
            this.dimodeTextBoxScore40.Size = new System.Drawing.Size(100, 14);
            this.dimodeTextBoxScore40.TabIndex = 14;
            this.dimodeTextBoxScore40.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBoxScore31
            // 
            this.dimodeTextBoxScore31.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBoxScore31.Location = new System.Drawing.Point(211, 109);
            this.dimodeTextBoxScore31.MaxLength = 30;
            this.dimodeTextBoxScore31.Name = "dimodeTextBoxScore31";
            this.dimodeTextBoxScore31.Size = new System.Drawing.Size(100, 21);
            this.dimodeTextBoxScore31.TabIndex = 14;
            this.dimodeTextBoxScore31.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dimodeTextBoxScore31.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBoxScore30
            // 
            this.dimodeTextBoxScore30.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore30.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dimodeTextBoxScore30.Location = new System.Drawing.Point(85, 109);
            this.dimodeTextBoxScore30.MaxLength = 30;
            this.dimodeTextBoxScore30.Name = "dimodeTextBoxScore30";
            this.dimodeTextBoxScore30.Size = new System.Drawing.Size(100, 14);
            this.dimodeTextBoxScore30.TabIndex = 14;
            this.dimodeTextBoxScore30.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBoxScore21
            // 
            this.dimodeTextBoxScore21.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBoxScore21.Location = new System.Drawing.Point(211, 82);
            this.dimodeTextBoxScore21.MaxLength = 30;
            this.dimodeTextBoxScore21.Name = "dimodeTextBoxScore21";
            this.dimodeTextBoxScore21.Size = new System.Drawing.Size(100, 21);
            this.dimodeTextBoxScore21.TabIndex = 14;
            this.dimodeTextBoxScore21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dimodeTextBoxScore21.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBoxScore20
            // 
            this.dimodeTextBoxScore20.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore20.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dimodeTextBoxScore20.Location = new System.Drawing.Point(85, 82);
            this.dimodeTextBoxScore20.MaxLength = 30;
            this.dimodeTextBoxScore20.Name = "dimodeTextBoxScore20";
            this.dimodeTextBoxScore20.Size = new System.Drawing.Size(100, 14);
            this.dimodeTextBoxScore20.TabIndex = 14;
            this.dimodeTextBoxScore20.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBoxScore11
            // 
            this.dimodeTextBoxScore11.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBoxScore11.Location = new System.Drawing.Point(211, 53);
            this.dimodeTextBoxScore11.MaxLength = 30;
            this.dimodeTextBoxScore11.Name = "dimodeTextBoxScore11";
            this.dimodeTextBoxScore11.Size = new System.Drawing.Size(100, 21);
            this.dimodeTextBoxScore11.TabIndex = 14;
            this.dimodeTextBoxScore11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dimodeTextBoxScore11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBoxScore10
            // 
            this.dimodeTextBoxScore10.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dimodeTextBoxScore10.Location = new System.Drawing.Point(85, 53);
            this.dimodeTextBoxScore10.MaxLength = 30;
            this.dimodeTextBoxScore10.Name = "dimodeTextBoxScore10";
            this.dimodeTextBoxScore10.Size = new System.Drawing.Size(100, 14);
            this.dimodeTextBoxScore10.TabIndex = 14;
            this.dimodeTextBoxScore10.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel28
            // 
            this.dimodeLabel28.AutoSize = true;
            this.dimodeLabel28.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel28.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel28.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel28.Location = new System.Drawing.Point(521, 166);
            this.dimodeLabel28.Name = "dimodeLabel28";
            this.dimodeLabel28.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel28.TabIndex = 13;
            this.dimodeLabel28.Text = "합계";
            this.dimodeLabel28.UseCustomBorder = false;
            this.dimodeLabel28.Click += new System.EventHandler(this.dimodeLabel28_Click);
            // 
            // dimodeLabel29
            // 
            this.dimodeLabel29.AutoSize = true;
            this.dimodeLabel29.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel29.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel29.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel29.Location = new System.Drawing.Point(425, 109);
            this.dimodeLabel29.Name = "dimodeLabel29";
            this.dimodeLabel29.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel29.TabIndex = 13;
            this.dimodeLabel29.Text = "구역탄생";
            this.dimodeLabel29.UseCustomBorder = false;
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel16.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel16.Location = new System.Drawing.Point(421, 136);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel16.TabIndex = 13;
            this.dimodeLabel16.Text = "교육 봉사";
            this.dimodeLabel16.UseCustomBorder = false;
            // 
            // dimodeLabel20
            // 
            this.dimodeLabel20.AutoSize = true;
            this.dimodeLabel20.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel20.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel20.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel20.Location = new System.Drawing.Point(409, 82);
            this.dimodeLabel20.Name = "dimodeLabel20";
            this.dimodeLabel20.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel20.TabIndex = 13;
            this.dimodeLabel20.Text = "구역장 교육";
            this.dimodeLabel20.UseCustomBorder = false;
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.AutoSize = true;
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel21.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel21.Location = new System.Drawing.Point(413, 55);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel21.TabIndex = 13;
            this.dimodeLabel21.Text = "보고서제출";
            this.dimodeLabel21.UseCustomBorder = false;
            // 
            // dimodeLabel22
            // 
            this.dimodeLabel22.AutoSize = true;
            this.dimodeLabel22.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel22.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel22.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel22.Location = new System.Drawing.Point(437, 30);
            this.dimodeLabel22.Name = "dimodeLabel22";
            this.dimodeLabel22.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel22.TabIndex = 13;
            this.dimodeLabel22.Text = "헌금액";
            this.dimodeLabel22.UseCustomBorder = false;
            // 
            // dimodeLabel23
            // 
            this.dimodeLabel23.AutoSize = true;
            this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel23.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel23.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel23.Location = new System.Drawing.Point(14, 138);
            this.dimodeLabel23.Name = "dimodeLabel23";
            this.dimodeLabel23.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel23.TabIndex = 13;
            this.dimodeLabel23.Text = "새가족참석";
            this.dimodeLabel23.UseCustomBorder = false;
            // 
            // dimodeLabel24
            // 
            this.dimodeLabel24.AutoSize = true;
            this.dimodeLabel24.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel24.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel24.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel24.Location = new System.Drawing.Point(26, 109);
            this.dimodeLabel24.Name = "dimodeLabel24";
            this.dimodeLabel24.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel24.TabIndex = 13;
            this.dimodeLabel24.Text = "성경읽기";
            this.dimodeLabel24.UseCustomBorder = false;
            // 
            // dimodeLabel25
            // 
            this.dimodeLabel25.AutoSize = true;
            this.dimodeLabel25.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel25.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel25.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel25.Font = new System.Drawing.Font("굴림", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel25.Location = new System.Drawing.Point(14, 87);
            this.dimodeLabel25.Name = "dimodeLabel25";
            this.dimodeLabel25.Size = new System.Drawing.Size(59, 9);
            this.dimodeLabel25.TabIndex = 13;
            this.dimodeLabel25.Text = "수요예배참석";
            this.dimodeLabel25.UseCustomBorder = false;
            // 
            // dimodeLabel26
            // 
            this.dimodeLabel26.AutoSize = true;
            this.dimodeLabel26.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel26.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel26.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel26.Location = new System.Drawing.Point(50, 57);
            this.dimodeLabel26.Name = "dimodeLabel26";
            this.dimodeLabel26.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel26.TabIndex = 13;
            this.dimodeLabel26.Text = "성미";
            this.dimodeLabel26.UseCustomBorder = false;
            // 
            // dimodeTextBoxScore01
            // 
            this.dimodeTextBoxScore01.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBoxScore01.Location = new System.Drawing.Point(211, 26);
            this.dimodeTextBoxScore01.MaxLength = 30;
            this.dimodeTextBoxScore01.Name = "dimodeTextBoxScore01";
            this.dimodeTextBoxScore01.Size = new System.Drawing.Size(100, 21);
            this.dimodeTextBoxScore01.TabIndex = 12;
            this.dimodeTextBoxScore01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dimodeTextBoxScore01.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeTextBoxScore00
            // 
            this.dimodeTextBoxScore00.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBoxScore00.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dimodeTextBoxScore00.Location = new System.Drawing.Point(85, 26);
            this.dimodeTextBoxScore00.MaxLength = 30;
            this.dimodeTextBoxScore00.Name = "dimodeTextBoxScore00";
            this.dimodeTextBoxScore00.Size = new System.Drawing.Size(100, 14);
            this.dimodeTextBoxScore00.TabIndex = 12;
            this.dimodeTextBoxScore00.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel27
            // 
            this.dimodeLabel27.AutoSize = true;
            this.dimodeLabel27.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel27.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel27.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel27.Location = new System.Drawing.Point(26, 30);
            this.dimodeLabel27.Name = "dimodeLabel27";
            this.dimodeLabel27.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel27.TabIndex = 3;
            this.dimodeLabel27.Text = "구역예배";
            this.dimodeLabel27.UseCustomBorder = false;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(319, 6);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 31);
            this.btnSearch.TabIndex = 300;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Image = global::DimodeChurch.Properties.Resources.엑셀;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(856, 226);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnExcel.Size = new System.Drawing.Size(83, 26);
            this.btnExcel.TabIndex = 305;
            this.btnExcel.TabStop = false;
            this.btnExcel.Text = " 엑셀";
            this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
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
            this.btnClose.Location = new System.Drawing.Point(855, 288);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 304;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnVisitClear
            // 
            this.btnVisitClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnVisitClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnVisitClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnVisitClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnVisitClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnVisitClear.Location = new System.Drawing.Point(855, 195);
            this.btnVisitClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnVisitClear.Name = "btnVisitClear";
            this.btnVisitClear.Size = new System.Drawing.Size(85, 26);
            this.btnVisitClear.TabIndex = 306;
            this.btnVisitClear.Text = "화면지움";
            this.btnVisitClear.UseVisualStyleBackColor = false;
            this.btnVisitClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(855, 164);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 307;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnChange
            // 
            this.btnChange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnChange.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnChange.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChange.Font = new System.Drawing.Font("돋움", 9F);
            this.btnChange.ForeColor = System.Drawing.Color.Transparent;
            this.btnChange.Location = new System.Drawing.Point(855, 133);
            this.btnChange.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(85, 26);
            this.btnChange.TabIndex = 309;
            this.btnChange.Text = "수정(&M)";
            this.btnChange.UseVisualStyleBackColor = false;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnAdd.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("돋움", 9F);
            this.btnAdd.ForeColor = System.Drawing.Color.Transparent;
            this.btnAdd.Location = new System.Drawing.Point(855, 102);
            this.btnAdd.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 26);
            this.btnAdd.TabIndex = 308;
            this.btnAdd.Text = "등록(N)";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("돋움", 9F);
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(855, 257);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(85, 26);
            this.btnPrint.TabIndex = 310;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btn연말추가
            // 
            this.btn연말추가.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btn연말추가.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btn연말추가.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btn연말추가.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn연말추가.Font = new System.Drawing.Font("돋움", 9F);
            this.btn연말추가.ForeColor = System.Drawing.Color.Transparent;
            this.btn연말추가.Location = new System.Drawing.Point(821, 9);
            this.btn연말추가.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btn연말추가.Name = "btn연말추가";
            this.btn연말추가.Size = new System.Drawing.Size(119, 26);
            this.btn연말추가.TabIndex = 311;
            this.btn연말추가.Text = "추가";
            this.btn연말추가.UseVisualStyleBackColor = false;
            this.btn연말추가.Click += new System.EventHandler(this.btn연말추가_Click);
            // 
            // 교구관리입력
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(972, 760);
            this.Name = "교구관리입력";
            this.Text = "교구관리입력";
            this.Load += new System.EventHandler(this.교구관리입력_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.gbHistoryVisit.ResumeLayout(false);
            this.gbHistoryVisit.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeStart;
        private IxveNix.Win.Controls.DimodeDataGridView grdData;
        private IxveNix.Win.Controls.DimodeComboBox cboRange2;
        private IxveNix.Win.Controls.DimodeComboBox cboRange1;
        private IxveNix.Win.Controls.DimodeComboBox cboRange;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder1;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeTextBox txtRADD;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeTextBox txtRACD;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel18;
        private IxveNix.Win.Controls.DimodeGroupBox gbHistoryVisit;
        private IxveNix.Win.Controls.DimodeTextBox txtRICE;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel15;
        private IxveNix.Win.Controls.DimodeTextBox txtATTCNT;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        private IxveNix.Win.Controls.DimodeTextBox txtEUNSA;
        private IxveNix.Win.Controls.DimodeTextBox txtNEWCHRISTIAN;
        private IxveNix.Win.Controls.DimodeTextBox txtRTNOK;
        private IxveNix.Win.Controls.DimodeTextBox txtREPORT;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY;
        private IxveNix.Win.Controls.DimodeTextBox txtLEADER;
        private IxveNix.Win.Controls.DimodeTextBox txtBIBLE;
        private IxveNix.Win.Controls.DimodeTextBox txtRBNOK;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore90;
        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore70;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore60;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore50;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore40;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore30;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore20;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore10;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel28;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel16;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel20;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel21;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel22;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel23;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel24;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel25;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel26;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore00;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel27;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxSearchedCnt;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore91;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore81;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore80;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore71;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore61;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore51;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore41;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore31;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore21;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel29;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBoxScore01;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel31;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel30;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel19;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel36;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel35;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel34;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel33;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel38;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel37;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel32;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnVisitClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnChange;
        private IxveNix.Win.Controls.DimodeFlatButton btnAdd;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
        private IxveNix.Win.Controls.DimodeFlatButton btn연말추가;
    }
}
