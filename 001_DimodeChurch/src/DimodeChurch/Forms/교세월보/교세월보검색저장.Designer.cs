namespace DimodeChurch.Forms.교세월보
{
    public partial class 교세월보검색저장 : DimodeBaseSDI
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel3 = new IxveNix.Win.Controls.DimodePanel();
            this.rdoRpt1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoRpt2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
            this.radioAll = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSeo = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioGang = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.DvHistoryState = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnExcelS = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcelG = new IxveNix.Win.Controls.DimodeFlatButton();
            this.DvHistoryStateSeo = new IxveNix.Win.Controls.DimodeDataGridView();
            this.DvHistoryStateGang = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnSaveSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.DvHistoryState2 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.DvHistoryState1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.cboState3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboState1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboState = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.cboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.timeEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.lstAnal = new IxveNix.Win.Controls.DimodeListBox();
            this.dimodePanel1.SuspendLayout();
            this.dimodePanel3.SuspendLayout();
            this.dimodePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryStateSeo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryStateGang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryState2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryState1)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1484, 864);
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.BackColor = System.Drawing.Color.White;
            this.dimodePanel1.Controls.Add(this.dimodePanel3);
            this.dimodePanel1.Controls.Add(this.dimodePanel2);
            this.dimodePanel1.Controls.Add(this.dimodeLabel5);
            this.dimodePanel1.Controls.Add(this.txtTitle);
            this.dimodePanel1.Controls.Add(this.chkPreview);
            this.dimodePanel1.Controls.Add(this.btn_Preview);
            this.dimodePanel1.Controls.Add(this.btnPrint);
            this.dimodePanel1.Controls.Add(this.DvHistoryState);
            this.dimodePanel1.Controls.Add(this.btnExcelS);
            this.dimodePanel1.Controls.Add(this.btnExcelG);
            this.dimodePanel1.Controls.Add(this.DvHistoryStateSeo);
            this.dimodePanel1.Controls.Add(this.DvHistoryStateGang);
            this.dimodePanel1.Controls.Add(this.btnSaveSearch);
            this.dimodePanel1.Controls.Add(this.btnSave);
            this.dimodePanel1.Controls.Add(this.btnExcel2);
            this.dimodePanel1.Controls.Add(this.btnExcel1);
            this.dimodePanel1.Controls.Add(this.btnExcel);
            this.dimodePanel1.Controls.Add(this.DvHistoryState2);
            this.dimodePanel1.Controls.Add(this.DvHistoryState1);
            this.dimodePanel1.Controls.Add(this.cboState3);
            this.dimodePanel1.Controls.Add(this.cboState1);
            this.dimodePanel1.Controls.Add(this.cboState);
            this.dimodePanel1.Controls.Add(this.dimodeLabel3);
            this.dimodePanel1.Controls.Add(this.dimodeLabel1);
            this.dimodePanel1.Controls.Add(this.dimodeLabel2);
            this.dimodePanel1.Controls.Add(this.dimodeLabel4);
            this.dimodePanel1.Controls.Add(this.cboYear);
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Controls.Add(this.cboMonth);
            this.dimodePanel1.Controls.Add(this.timeStart);
            this.dimodePanel1.Controls.Add(this.btnSearch);
            this.dimodePanel1.Controls.Add(this.timeEnd);
            this.dimodePanel1.Controls.Add(this.dimodeLabel17);
            this.dimodePanel1.Controls.Add(this.lstAnal);
            this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(1484, 864);
            this.dimodePanel1.TabIndex = 269;
            // 
            // dimodePanel3
            // 
            this.dimodePanel3.Controls.Add(this.rdoRpt1);
            this.dimodePanel3.Controls.Add(this.rdoRpt2);
            this.dimodePanel3.Location = new System.Drawing.Point(1157, 37);
            this.dimodePanel3.Name = "dimodePanel3";
            this.dimodePanel3.Size = new System.Drawing.Size(226, 31);
            this.dimodePanel3.TabIndex = 635;
            // 
            // rdoRpt1
            // 
            this.rdoRpt1.AutoSize = true;
            this.rdoRpt1.BackColor = System.Drawing.Color.Transparent;
            this.rdoRpt1.Checked = true;
            this.rdoRpt1.Location = new System.Drawing.Point(3, 6);
            this.rdoRpt1.Name = "rdoRpt1";
            this.rdoRpt1.Size = new System.Drawing.Size(71, 16);
            this.rdoRpt1.TabIndex = 632;
            this.rdoRpt1.TabStop = true;
            this.rdoRpt1.Text = "교세월보";
            this.rdoRpt1.UseVisualStyleBackColor = true;
            this.rdoRpt1.CheckedChanged += new System.EventHandler(this.rdoRpt1_CheckedChanged);
            // 
            // rdoRpt2
            // 
            this.rdoRpt2.AutoSize = true;
            this.rdoRpt2.BackColor = System.Drawing.Color.Transparent;
            this.rdoRpt2.Location = new System.Drawing.Point(80, 6);
            this.rdoRpt2.Name = "rdoRpt2";
            this.rdoRpt2.Size = new System.Drawing.Size(143, 16);
            this.rdoRpt2.TabIndex = 633;
            this.rdoRpt2.Text = "교세월보등급변동현황";
            this.rdoRpt2.UseVisualStyleBackColor = true;
            this.rdoRpt2.CheckedChanged += new System.EventHandler(this.rdoRpt2_CheckedChanged);
            // 
            // dimodePanel2
            // 
            this.dimodePanel2.Controls.Add(this.radioAll);
            this.dimodePanel2.Controls.Add(this.radioSeo);
            this.dimodePanel2.Controls.Add(this.radioGang);
            this.dimodePanel2.Location = new System.Drawing.Point(953, 6);
            this.dimodePanel2.Name = "dimodePanel2";
            this.dimodePanel2.Size = new System.Drawing.Size(200, 29);
            this.dimodePanel2.TabIndex = 634;
            this.dimodePanel2.Visible = false;
            // 
            // radioAll
            // 
            this.radioAll.AutoSize = true;
            this.radioAll.BackColor = System.Drawing.Color.Transparent;
            this.radioAll.Checked = true;
            this.radioAll.Location = new System.Drawing.Point(7, 8);
            this.radioAll.Name = "radioAll";
            this.radioAll.Size = new System.Drawing.Size(47, 16);
            this.radioAll.TabIndex = 630;
            this.radioAll.TabStop = true;
            this.radioAll.Text = "전체";
            this.radioAll.UseVisualStyleBackColor = true;
            // 
            // radioSeo
            // 
            this.radioSeo.AutoSize = true;
            this.radioSeo.BackColor = System.Drawing.Color.Transparent;
            this.radioSeo.Location = new System.Drawing.Point(112, 8);
            this.radioSeo.Name = "radioSeo";
            this.radioSeo.Size = new System.Drawing.Size(47, 16);
            this.radioSeo.TabIndex = 632;
            this.radioSeo.Text = "서초";
            this.radioSeo.UseVisualStyleBackColor = true;
            // 
            // radioGang
            // 
            this.radioGang.AutoSize = true;
            this.radioGang.BackColor = System.Drawing.Color.Transparent;
            this.radioGang.Location = new System.Drawing.Point(59, 8);
            this.radioGang.Name = "radioGang";
            this.radioGang.Size = new System.Drawing.Size(47, 16);
            this.radioGang.TabIndex = 631;
            this.radioGang.Text = "강남";
            this.radioGang.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel5.Location = new System.Drawing.Point(876, 73);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(70, 12);
            this.dimodeLabel5.TabIndex = 626;
            this.dimodeLabel5.Text = "인쇄타이틀";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(953, 70);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(378, 21);
            this.txtTitle.TabIndex = 625;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Checked = true;
            this.chkPreview.CheckedByStar = "*";
            this.chkPreview.CheckedByYN = "Y";
            this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPreview.Location = new System.Drawing.Point(878, 48);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(60, 16);
            this.chkPreview.TabIndex = 624;
            this.chkPreview.Text = "창유지";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.미리보기;
            this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("돋움", 9F);
            this.btn_Preview.ForeColor = System.Drawing.Color.Transparent;
            this.btn_Preview.Location = new System.Drawing.Point(953, 38);
            this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.저장;
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(85, 26);
            this.btn_Preview.TabIndex = 623;
            this.btn_Preview.Text = "미리보기";
            this.btn_Preview.UseVisualStyleBackColor = false;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.인쇄;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("돋움", 9F);
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(1059, 38);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.저장;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(85, 26);
            this.btnPrint.TabIndex = 622;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // DvHistoryState
            // 
            this.DvHistoryState.AllowUserToAddRows = false;
            this.DvHistoryState.AllowUserToDeleteRows = false;
            this.DvHistoryState.AllowUserToResizeRows = false;
            this.DvHistoryState.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryState.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryState.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvHistoryState.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryState.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryState.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvHistoryState.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryState.Location = new System.Drawing.Point(78, 98);
            this.DvHistoryState.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryState.MultiSelect = false;
            this.DvHistoryState.Name = "DvHistoryState";
            this.DvHistoryState.ReadOnly = true;
            this.DvHistoryState.RowHeadersVisible = false;
            this.DvHistoryState.RowTemplate.Height = 23;
            this.DvHistoryState.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryState.Size = new System.Drawing.Size(1395, 252);
            this.DvHistoryState.StandardTab = true;
            this.DvHistoryState.TabIndex = 256;
            this.DvHistoryState.TabStop = false;
            // 
            // btnExcelS
            // 
            this.btnExcelS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcelS.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.삽입;
            this.btnExcelS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcelS.ForeColor = System.Drawing.Color.White;
            this.btnExcelS.Location = new System.Drawing.Point(3, 156);
            this.btnExcelS.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.저장;
            this.btnExcelS.Name = "btnExcelS";
            this.btnExcelS.Size = new System.Drawing.Size(73, 26);
            this.btnExcelS.TabIndex = 264;
            this.btnExcelS.Text = "엑셀(서초)";
            this.btnExcelS.UseVisualStyleBackColor = false;
            this.btnExcelS.Visible = false;
            this.btnExcelS.Click += new System.EventHandler(this.btnExcelS_Click);
            // 
            // btnExcelG
            // 
            this.btnExcelG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcelG.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.삽입;
            this.btnExcelG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcelG.ForeColor = System.Drawing.Color.White;
            this.btnExcelG.Location = new System.Drawing.Point(3, 127);
            this.btnExcelG.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.저장;
            this.btnExcelG.Name = "btnExcelG";
            this.btnExcelG.Size = new System.Drawing.Size(73, 26);
            this.btnExcelG.TabIndex = 263;
            this.btnExcelG.Text = "엑셀(강남)";
            this.btnExcelG.UseVisualStyleBackColor = false;
            this.btnExcelG.Visible = false;
            this.btnExcelG.Click += new System.EventHandler(this.btnExcelG_Click);
            // 
            // DvHistoryStateSeo
            // 
            this.DvHistoryStateSeo.AllowUserToAddRows = false;
            this.DvHistoryStateSeo.AllowUserToDeleteRows = false;
            this.DvHistoryStateSeo.AllowUserToResizeRows = false;
            this.DvHistoryStateSeo.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryStateSeo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryStateSeo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DvHistoryStateSeo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryStateSeo.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryStateSeo.DefaultCellStyle = dataGridViewCellStyle6;
            this.DvHistoryStateSeo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryStateSeo.Location = new System.Drawing.Point(1119, 98);
            this.DvHistoryStateSeo.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryStateSeo.MultiSelect = false;
            this.DvHistoryStateSeo.Name = "DvHistoryStateSeo";
            this.DvHistoryStateSeo.ReadOnly = true;
            this.DvHistoryStateSeo.RowHeadersVisible = false;
            this.DvHistoryStateSeo.RowTemplate.Height = 23;
            this.DvHistoryStateSeo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryStateSeo.Size = new System.Drawing.Size(264, 252);
            this.DvHistoryStateSeo.StandardTab = true;
            this.DvHistoryStateSeo.TabIndex = 262;
            this.DvHistoryStateSeo.TabStop = false;
            this.DvHistoryStateSeo.Visible = false;
            // 
            // DvHistoryStateGang
            // 
            this.DvHistoryStateGang.AllowUserToAddRows = false;
            this.DvHistoryStateGang.AllowUserToDeleteRows = false;
            this.DvHistoryStateGang.AllowUserToResizeRows = false;
            this.DvHistoryStateGang.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryStateGang.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryStateGang.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DvHistoryStateGang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryStateGang.ContextUse_Excel = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryStateGang.DefaultCellStyle = dataGridViewCellStyle8;
            this.DvHistoryStateGang.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryStateGang.Location = new System.Drawing.Point(842, 98);
            this.DvHistoryStateGang.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryStateGang.MultiSelect = false;
            this.DvHistoryStateGang.Name = "DvHistoryStateGang";
            this.DvHistoryStateGang.ReadOnly = true;
            this.DvHistoryStateGang.RowHeadersVisible = false;
            this.DvHistoryStateGang.RowTemplate.Height = 23;
            this.DvHistoryStateGang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryStateGang.Size = new System.Drawing.Size(264, 252);
            this.DvHistoryStateGang.StandardTab = true;
            this.DvHistoryStateGang.TabIndex = 261;
            this.DvHistoryStateGang.TabStop = false;
            this.DvHistoryStateGang.Visible = false;
            // 
            // btnSaveSearch
            // 
            this.btnSaveSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSaveSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.새로고침;
            this.btnSaveSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSaveSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSaveSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSaveSearch.Location = new System.Drawing.Point(739, 51);
            this.btnSaveSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.저장;
            this.btnSaveSearch.Name = "btnSaveSearch";
            this.btnSaveSearch.Size = new System.Drawing.Size(85, 26);
            this.btnSaveSearch.TabIndex = 259;
            this.btnSaveSearch.Text = "저장검색";
            this.btnSaveSearch.UseVisualStyleBackColor = false;
            this.btnSaveSearch.Click += new System.EventHandler(this.btnSaveSearch_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.새로고침;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSave.ForeColor = System.Drawing.Color.Transparent;
            this.btnSave.Location = new System.Drawing.Point(648, 51);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.저장;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 26);
            this.btnSave.TabIndex = 260;
            this.btnSave.Text = "저장(&N)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExcel2
            // 
            this.btnExcel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.삽입;
            this.btnExcel2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel2.ForeColor = System.Drawing.Color.White;
            this.btnExcel2.Location = new System.Drawing.Point(3, 627);
            this.btnExcel2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.저장;
            this.btnExcel2.Name = "btnExcel2";
            this.btnExcel2.Size = new System.Drawing.Size(73, 26);
            this.btnExcel2.TabIndex = 257;
            this.btnExcel2.Text = "엑셀";
            this.btnExcel2.UseVisualStyleBackColor = false;
            this.btnExcel2.Click += new System.EventHandler(this.btnExcel2_Click);
            // 
            // btnExcel1
            // 
            this.btnExcel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.삽입;
            this.btnExcel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel1.ForeColor = System.Drawing.Color.White;
            this.btnExcel1.Location = new System.Drawing.Point(3, 369);
            this.btnExcel1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.저장;
            this.btnExcel1.Name = "btnExcel1";
            this.btnExcel1.Size = new System.Drawing.Size(73, 26);
            this.btnExcel1.TabIndex = 257;
            this.btnExcel1.Text = "엑셀";
            this.btnExcel1.UseVisualStyleBackColor = false;
            this.btnExcel1.Click += new System.EventHandler(this.btnExcel1_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.삽입;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(3, 98);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.저장;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(73, 26);
            this.btnExcel.TabIndex = 257;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // DvHistoryState2
            // 
            this.DvHistoryState2.AllowUserToAddRows = false;
            this.DvHistoryState2.AllowUserToDeleteRows = false;
            this.DvHistoryState2.AllowUserToResizeRows = false;
            this.DvHistoryState2.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryState2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryState2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DvHistoryState2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryState2.ContextUse_Excel = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryState2.DefaultCellStyle = dataGridViewCellStyle10;
            this.DvHistoryState2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryState2.Location = new System.Drawing.Point(78, 610);
            this.DvHistoryState2.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryState2.MultiSelect = false;
            this.DvHistoryState2.Name = "DvHistoryState2";
            this.DvHistoryState2.ReadOnly = true;
            this.DvHistoryState2.RowHeadersVisible = false;
            this.DvHistoryState2.RowTemplate.Height = 23;
            this.DvHistoryState2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryState2.Size = new System.Drawing.Size(1395, 252);
            this.DvHistoryState2.StandardTab = true;
            this.DvHistoryState2.TabIndex = 256;
            this.DvHistoryState2.TabStop = false;
            // 
            // DvHistoryState1
            // 
            this.DvHistoryState1.AllowUserToAddRows = false;
            this.DvHistoryState1.AllowUserToDeleteRows = false;
            this.DvHistoryState1.AllowUserToResizeRows = false;
            this.DvHistoryState1.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryState1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryState1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryState1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryState1.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryState1.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryState1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryState1.Location = new System.Drawing.Point(78, 354);
            this.DvHistoryState1.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryState1.MultiSelect = false;
            this.DvHistoryState1.Name = "DvHistoryState1";
            this.DvHistoryState1.ReadOnly = true;
            this.DvHistoryState1.RowHeadersVisible = false;
            this.DvHistoryState1.RowTemplate.Height = 23;
            this.DvHistoryState1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryState1.Size = new System.Drawing.Size(1395, 252);
            this.DvHistoryState1.StandardTab = true;
            this.DvHistoryState1.TabIndex = 256;
            this.DvHistoryState1.TabStop = false;
            // 
            // cboState3
            // 
            this.cboState3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState3.FormattingEnabled = true;
            this.cboState3.Location = new System.Drawing.Point(486, 44);
            this.cboState3.Name = "cboState3";
            this.cboState3.Size = new System.Drawing.Size(84, 20);
            this.cboState3.TabIndex = 255;
            // 
            // cboState1
            // 
            this.cboState1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.Location = new System.Drawing.Point(380, 44);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(104, 20);
            this.cboState1.TabIndex = 254;
            // 
            // cboState
            // 
            this.cboState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState.FormattingEnabled = true;
            this.cboState.Location = new System.Drawing.Point(273, 44);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(104, 20);
            this.cboState.TabIndex = 253;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(20, 612);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 247;
            this.dimodeLabel3.Text = "월초자료";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(273, 19);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 246;
            this.dimodeLabel1.Text = "기간";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(20, 354);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 247;
            this.dimodeLabel2.Text = "현재자료";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(23, 19);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 247;
            this.dimodeLabel4.Text = "회계년도";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(78, 15);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(88, 20);
            this.cboYear.TabIndex = 2;
            this.cboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.닫기;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(739, 19);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.저장;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboMonth
            // 
            this.cboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Location = new System.Drawing.Point(171, 15);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(88, 20);
            this.cboMonth.TabIndex = 3;
            this.cboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // timeStart
            // 
            this.timeStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeStart.Enabled = false;
            this.timeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeStart.Location = new System.Drawing.Point(308, 15);
            this.timeStart.Name = "timeStart";
            this.timeStart.Size = new System.Drawing.Size(88, 21);
            this.timeStart.TabIndex = 4;
            this.timeStart.TabStop = false;
            this.timeStart.Value = "2007-12-03";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.검색;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(648, 19);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.저장;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 26);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // timeEnd
            // 
            this.timeEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeEnd.Enabled = false;
            this.timeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeEnd.Location = new System.Drawing.Point(410, 15);
            this.timeEnd.Name = "timeEnd";
            this.timeEnd.Size = new System.Drawing.Size(88, 21);
            this.timeEnd.TabIndex = 5;
            this.timeEnd.TabStop = false;
            this.timeEnd.Value = "2007-12-03";
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(396, 19);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 252;
            this.dimodeLabel17.Text = "~";
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // lstAnal
            // 
            this.lstAnal.FormattingEnabled = true;
            this.lstAnal.ItemHeight = 12;
            this.lstAnal.Items.AddRange(new object[] {
            "교세월보"});
            this.lstAnal.Location = new System.Drawing.Point(25, 44);
            this.lstAnal.Name = "lstAnal";
            this.lstAnal.Size = new System.Drawing.Size(241, 40);
            this.lstAnal.TabIndex = 0;
            // 
            // 교세월보검색저장
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1484, 864);
            this.Controls.Add(this.dimodePanel1);
            this.Name = "교세월보검색저장";
            this.Text = "교세월보검색저장";
            this.Load += new System.EventHandler(this.교세월보검색저장_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodePanel1, 0);
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.dimodePanel3.ResumeLayout(false);
            this.dimodePanel3.PerformLayout();
            this.dimodePanel2.ResumeLayout(false);
            this.dimodePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryStateSeo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryStateGang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryState2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryState1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
