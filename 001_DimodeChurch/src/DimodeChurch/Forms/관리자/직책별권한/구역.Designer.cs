namespace DimodeChurch.Forms.관리자.직책별권한
{
    partial class 구역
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnGroupRefresh = new System.Windows.Forms.Button();
            this.grdReport = new IxveNix.Win.Controls.DimodeDataGridView();
            this.gbxList = new IxveNix.Win.Controls.DimodeGroupBox();
            this.cboSRVNAME = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblText2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblText1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox8 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnProofMenual = new IxveNix.Win.Controls.DimodeFlatButton();
            this.cboProof = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkMOBILE_RANGE_ALL = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_RANGE_SEARCH = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_RANGE_ATT = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_RANGE_ATT_STATE = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_RANGE_BIRTH = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_RANGE_REPORT = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_RANGE_SMS = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_RANGE_MESSAGE = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_STU_NOTICE = new IxveNix.Win.Controls.DimodeCheckBox();
            this.gbxMonitoring = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkMOBILE_RANGE_PRAY = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnAllCheckedTrue = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnAllCheckedFalse = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPannelInit = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnEdit = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnAdd = new IxveNix.Win.Controls.DimodeFlatButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            this.gbxList.SuspendLayout();
            this.dimodeGroupBox8.SuspendLayout();
            this.gbxMonitoring.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGroupRefresh
            // 
            this.btnGroupRefresh.BackColor = System.Drawing.Color.Maroon;
            this.btnGroupRefresh.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnGroupRefresh.Location = new System.Drawing.Point(100, 15);
            this.btnGroupRefresh.Name = "btnGroupRefresh";
            this.btnGroupRefresh.Size = new System.Drawing.Size(252, 23);
            this.btnGroupRefresh.TabIndex = 1;
            this.btnGroupRefresh.Text = "Refresh";
            this.btnGroupRefresh.UseVisualStyleBackColor = false;
            this.btnGroupRefresh.Click += new System.EventHandler(this.btnGroupRefresh_Click);
            // 
            // grdReport
            // 
            this.grdReport.AllowUserToAddRows = false;
            this.grdReport.AllowUserToDeleteRows = false;
            this.grdReport.AllowUserToResizeRows = false;
            this.grdReport.BackgroundColor = System.Drawing.SystemColors.InactiveBorder;
            this.grdReport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReport.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReport.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdReport.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdReport.Location = new System.Drawing.Point(10, 32);
            this.grdReport.Margin = new System.Windows.Forms.Padding(2);
            this.grdReport.MultiSelect = false;
            this.grdReport.Name = "grdReport";
            this.grdReport.ReadOnly = true;
            this.grdReport.RowHeadersVisible = false;
            this.grdReport.RowTemplate.Height = 23;
            this.grdReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdReport.Size = new System.Drawing.Size(342, 547);
            this.grdReport.StandardTab = true;
            this.grdReport.TabIndex = 2;
            this.grdReport.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReport_CellClick);
            // 
            // gbxList
            // 
            this.gbxList.BackgroundColor = System.Drawing.Color.White;
            this.gbxList.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxList.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxList.BorderColor = System.Drawing.Color.Black;
            this.gbxList.BorderThickness = 1F;
            this.gbxList.Controls.Add(this.grdReport);
            this.gbxList.Controls.Add(this.btnGroupRefresh);
            this.gbxList.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxList.GroupImage = null;
            this.gbxList.GroupTitle = "직책 목록";
            this.gbxList.Location = new System.Drawing.Point(11, 10);
            this.gbxList.Name = "gbxList";
            this.gbxList.Padding = new System.Windows.Forms.Padding(20);
            this.gbxList.PaintGroupBox = false;
            this.gbxList.RoundCorners = 3;
            this.gbxList.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbxList.ShadowControl = true;
            this.gbxList.ShadowThickness = 4;
            this.gbxList.Size = new System.Drawing.Size(368, 601);
            this.gbxList.TabIndex = 89;
            // 
            // cboSRVNAME
            // 
            this.cboSRVNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSRVNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSRVNAME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSRVNAME.Font = new System.Drawing.Font("굴림", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboSRVNAME.FormattingEnabled = true;
            this.cboSRVNAME.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E"});
            this.cboSRVNAME.Location = new System.Drawing.Point(86, 61);
            this.cboSRVNAME.Name = "cboSRVNAME";
            this.cboSRVNAME.Size = new System.Drawing.Size(100, 25);
            this.cboSRVNAME.TabIndex = 67;
            // 
            // lblText2
            // 
            this.lblText2.AutoSize = true;
            this.lblText2.BackColor = System.Drawing.Color.Transparent;
            this.lblText2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblText2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblText2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblText2.Location = new System.Drawing.Point(12, 65);
            this.lblText2.Name = "lblText2";
            this.lblText2.Size = new System.Drawing.Size(72, 16);
            this.lblText2.TabIndex = 68;
            this.lblText2.Text = "직분명칭";
            this.lblText2.UseCustomBorder = false;
            // 
            // lblText1
            // 
            this.lblText1.AutoSize = true;
            this.lblText1.BackColor = System.Drawing.Color.Transparent;
            this.lblText1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblText1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblText1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblText1.Location = new System.Drawing.Point(44, 34);
            this.lblText1.Name = "lblText1";
            this.lblText1.Size = new System.Drawing.Size(40, 16);
            this.lblText1.TabIndex = 66;
            this.lblText1.Text = "등급";
            this.lblText1.UseCustomBorder = false;
            // 
            // dimodeGroupBox8
            // 
            this.dimodeGroupBox8.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox8.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox8.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox8.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox8.BorderThickness = 1F;
            this.dimodeGroupBox8.Controls.Add(this.btnProofMenual);
            this.dimodeGroupBox8.Controls.Add(this.cboSRVNAME);
            this.dimodeGroupBox8.Controls.Add(this.lblText2);
            this.dimodeGroupBox8.Controls.Add(this.cboProof);
            this.dimodeGroupBox8.Controls.Add(this.lblText1);
            this.dimodeGroupBox8.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox8.GroupImage = null;
            this.dimodeGroupBox8.GroupTitle = "등급구분과 직분명칭";
            this.dimodeGroupBox8.Location = new System.Drawing.Point(385, 25);
            this.dimodeGroupBox8.Name = "dimodeGroupBox8";
            this.dimodeGroupBox8.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox8.PaintGroupBox = false;
            this.dimodeGroupBox8.RoundCorners = 1;
            this.dimodeGroupBox8.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox8.ShadowControl = true;
            this.dimodeGroupBox8.ShadowThickness = 4;
            this.dimodeGroupBox8.Size = new System.Drawing.Size(245, 104);
            this.dimodeGroupBox8.TabIndex = 100;
            // 
            // btnProofMenual
            // 
            this.btnProofMenual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnProofMenual.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.btnProofMenual.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnProofMenual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProofMenual.Font = new System.Drawing.Font("돋움", 9F);
            this.btnProofMenual.ForeColor = System.Drawing.Color.Transparent;
            this.btnProofMenual.Location = new System.Drawing.Point(192, 28);
            this.btnProofMenual.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.btnProofMenual.Name = "btnProofMenual";
            this.btnProofMenual.Size = new System.Drawing.Size(41, 56);
            this.btnProofMenual.TabIndex = 289;
            this.btnProofMenual.Text = "권한설명";
            this.btnProofMenual.UseVisualStyleBackColor = false;
            this.btnProofMenual.Click += new System.EventHandler(this.btnProofMenual_Click);
            // 
            // cboProof
            // 
            this.cboProof.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProof.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProof.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProof.Font = new System.Drawing.Font("굴림", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboProof.FormattingEnabled = true;
            this.cboProof.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E"});
            this.cboProof.Location = new System.Drawing.Point(86, 30);
            this.cboProof.Name = "cboProof";
            this.cboProof.Size = new System.Drawing.Size(100, 25);
            this.cboProof.TabIndex = 65;
            // 
            // chkMOBILE_RANGE_ALL
            // 
            this.chkMOBILE_RANGE_ALL.AutoSize = true;
            this.chkMOBILE_RANGE_ALL.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_RANGE_ALL.CheckedByStar = "";
            this.chkMOBILE_RANGE_ALL.CheckedByYN = "N";
            this.chkMOBILE_RANGE_ALL.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_RANGE_ALL.Location = new System.Drawing.Point(7, 29);
            this.chkMOBILE_RANGE_ALL.Name = "chkMOBILE_RANGE_ALL";
            this.chkMOBILE_RANGE_ALL.Size = new System.Drawing.Size(72, 16);
            this.chkMOBILE_RANGE_ALL.TabIndex = 38;
            this.chkMOBILE_RANGE_ALL.Text = "전체사용";
            this.chkMOBILE_RANGE_ALL.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_RANGE_SEARCH
            // 
            this.chkMOBILE_RANGE_SEARCH.AutoSize = true;
            this.chkMOBILE_RANGE_SEARCH.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_RANGE_SEARCH.CheckedByStar = "";
            this.chkMOBILE_RANGE_SEARCH.CheckedByYN = "N";
            this.chkMOBILE_RANGE_SEARCH.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_RANGE_SEARCH.Location = new System.Drawing.Point(7, 51);
            this.chkMOBILE_RANGE_SEARCH.Name = "chkMOBILE_RANGE_SEARCH";
            this.chkMOBILE_RANGE_SEARCH.Size = new System.Drawing.Size(72, 16);
            this.chkMOBILE_RANGE_SEARCH.TabIndex = 40;
            this.chkMOBILE_RANGE_SEARCH.Text = "구역관리";
            this.chkMOBILE_RANGE_SEARCH.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_RANGE_ATT
            // 
            this.chkMOBILE_RANGE_ATT.AutoSize = true;
            this.chkMOBILE_RANGE_ATT.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_RANGE_ATT.CheckedByStar = "";
            this.chkMOBILE_RANGE_ATT.CheckedByYN = "N";
            this.chkMOBILE_RANGE_ATT.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_RANGE_ATT.Location = new System.Drawing.Point(146, 51);
            this.chkMOBILE_RANGE_ATT.Name = "chkMOBILE_RANGE_ATT";
            this.chkMOBILE_RANGE_ATT.Size = new System.Drawing.Size(72, 16);
            this.chkMOBILE_RANGE_ATT.TabIndex = 44;
            this.chkMOBILE_RANGE_ATT.Text = "출결관리";
            this.chkMOBILE_RANGE_ATT.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_RANGE_ATT_STATE
            // 
            this.chkMOBILE_RANGE_ATT_STATE.AutoSize = true;
            this.chkMOBILE_RANGE_ATT_STATE.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_RANGE_ATT_STATE.CheckedByStar = "";
            this.chkMOBILE_RANGE_ATT_STATE.CheckedByYN = "N";
            this.chkMOBILE_RANGE_ATT_STATE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_RANGE_ATT_STATE.Location = new System.Drawing.Point(286, 51);
            this.chkMOBILE_RANGE_ATT_STATE.Name = "chkMOBILE_RANGE_ATT_STATE";
            this.chkMOBILE_RANGE_ATT_STATE.Size = new System.Drawing.Size(72, 16);
            this.chkMOBILE_RANGE_ATT_STATE.TabIndex = 45;
            this.chkMOBILE_RANGE_ATT_STATE.Text = "출결통계";
            this.chkMOBILE_RANGE_ATT_STATE.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_RANGE_BIRTH
            // 
            this.chkMOBILE_RANGE_BIRTH.AutoSize = true;
            this.chkMOBILE_RANGE_BIRTH.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_RANGE_BIRTH.CheckedByStar = "";
            this.chkMOBILE_RANGE_BIRTH.CheckedByYN = "N";
            this.chkMOBILE_RANGE_BIRTH.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_RANGE_BIRTH.Location = new System.Drawing.Point(7, 73);
            this.chkMOBILE_RANGE_BIRTH.Name = "chkMOBILE_RANGE_BIRTH";
            this.chkMOBILE_RANGE_BIRTH.Size = new System.Drawing.Size(84, 16);
            this.chkMOBILE_RANGE_BIRTH.TabIndex = 46;
            this.chkMOBILE_RANGE_BIRTH.Text = "구역생일자";
            this.chkMOBILE_RANGE_BIRTH.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_RANGE_REPORT
            // 
            this.chkMOBILE_RANGE_REPORT.AutoSize = true;
            this.chkMOBILE_RANGE_REPORT.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_RANGE_REPORT.CheckedByStar = "";
            this.chkMOBILE_RANGE_REPORT.CheckedByYN = "N";
            this.chkMOBILE_RANGE_REPORT.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_RANGE_REPORT.Location = new System.Drawing.Point(146, 73);
            this.chkMOBILE_RANGE_REPORT.Name = "chkMOBILE_RANGE_REPORT";
            this.chkMOBILE_RANGE_REPORT.Size = new System.Drawing.Size(60, 16);
            this.chkMOBILE_RANGE_REPORT.TabIndex = 47;
            this.chkMOBILE_RANGE_REPORT.Text = "보고서";
            this.chkMOBILE_RANGE_REPORT.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_RANGE_SMS
            // 
            this.chkMOBILE_RANGE_SMS.AutoSize = true;
            this.chkMOBILE_RANGE_SMS.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_RANGE_SMS.CheckedByStar = "";
            this.chkMOBILE_RANGE_SMS.CheckedByYN = "N";
            this.chkMOBILE_RANGE_SMS.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_RANGE_SMS.Location = new System.Drawing.Point(7, 95);
            this.chkMOBILE_RANGE_SMS.Name = "chkMOBILE_RANGE_SMS";
            this.chkMOBILE_RANGE_SMS.Size = new System.Drawing.Size(48, 16);
            this.chkMOBILE_RANGE_SMS.TabIndex = 55;
            this.chkMOBILE_RANGE_SMS.Text = "문자";
            this.chkMOBILE_RANGE_SMS.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_RANGE_MESSAGE
            // 
            this.chkMOBILE_RANGE_MESSAGE.AutoSize = true;
            this.chkMOBILE_RANGE_MESSAGE.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_RANGE_MESSAGE.CheckedByStar = "";
            this.chkMOBILE_RANGE_MESSAGE.CheckedByYN = "N";
            this.chkMOBILE_RANGE_MESSAGE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_RANGE_MESSAGE.Location = new System.Drawing.Point(146, 95);
            this.chkMOBILE_RANGE_MESSAGE.Name = "chkMOBILE_RANGE_MESSAGE";
            this.chkMOBILE_RANGE_MESSAGE.Size = new System.Drawing.Size(60, 16);
            this.chkMOBILE_RANGE_MESSAGE.TabIndex = 56;
            this.chkMOBILE_RANGE_MESSAGE.Text = "쪽지함";
            this.chkMOBILE_RANGE_MESSAGE.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_STU_NOTICE
            // 
            this.chkMOBILE_STU_NOTICE.AutoSize = true;
            this.chkMOBILE_STU_NOTICE.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_STU_NOTICE.CheckedByStar = "";
            this.chkMOBILE_STU_NOTICE.CheckedByYN = "N";
            this.chkMOBILE_STU_NOTICE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_STU_NOTICE.Location = new System.Drawing.Point(286, 95);
            this.chkMOBILE_STU_NOTICE.Name = "chkMOBILE_STU_NOTICE";
            this.chkMOBILE_STU_NOTICE.Size = new System.Drawing.Size(72, 16);
            this.chkMOBILE_STU_NOTICE.TabIndex = 57;
            this.chkMOBILE_STU_NOTICE.Text = "공지사항";
            this.chkMOBILE_STU_NOTICE.UseVisualStyleBackColor = true;
            // 
            // gbxMonitoring
            // 
            this.gbxMonitoring.BackgroundColor = System.Drawing.Color.White;
            this.gbxMonitoring.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxMonitoring.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbxMonitoring.BorderColor = System.Drawing.Color.Gray;
            this.gbxMonitoring.BorderThickness = 1F;
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_RANGE_PRAY);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_STU_NOTICE);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_RANGE_MESSAGE);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_RANGE_SMS);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_RANGE_REPORT);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_RANGE_BIRTH);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_RANGE_ATT_STATE);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_RANGE_ATT);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_RANGE_SEARCH);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_RANGE_ALL);
            this.gbxMonitoring.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxMonitoring.GroupImage = null;
            this.gbxMonitoring.GroupTitle = "모바일 화면을 설정해줍니다";
            this.gbxMonitoring.Location = new System.Drawing.Point(385, 135);
            this.gbxMonitoring.Name = "gbxMonitoring";
            this.gbxMonitoring.Padding = new System.Windows.Forms.Padding(20);
            this.gbxMonitoring.PaintGroupBox = false;
            this.gbxMonitoring.RoundCorners = 1;
            this.gbxMonitoring.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxMonitoring.ShadowControl = true;
            this.gbxMonitoring.ShadowThickness = 4;
            this.gbxMonitoring.Size = new System.Drawing.Size(566, 283);
            this.gbxMonitoring.TabIndex = 107;
            this.gbxMonitoring.Load += new System.EventHandler(this.gbxMonitoring_Load);
            // 
            // chkMOBILE_RANGE_PRAY
            // 
            this.chkMOBILE_RANGE_PRAY.AutoSize = true;
            this.chkMOBILE_RANGE_PRAY.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_RANGE_PRAY.CheckedByStar = "";
            this.chkMOBILE_RANGE_PRAY.CheckedByYN = "N";
            this.chkMOBILE_RANGE_PRAY.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_RANGE_PRAY.Location = new System.Drawing.Point(286, 73);
            this.chkMOBILE_RANGE_PRAY.Name = "chkMOBILE_RANGE_PRAY";
            this.chkMOBILE_RANGE_PRAY.Size = new System.Drawing.Size(72, 16);
            this.chkMOBILE_RANGE_PRAY.TabIndex = 58;
            this.chkMOBILE_RANGE_PRAY.Text = "기도관리";
            this.chkMOBILE_RANGE_PRAY.UseVisualStyleBackColor = true;
            // 
            // btnAllCheckedTrue
            // 
            this.btnAllCheckedTrue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnAllCheckedTrue.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.btnAllCheckedTrue.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnAllCheckedTrue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllCheckedTrue.Font = new System.Drawing.Font("돋움", 9F);
            this.btnAllCheckedTrue.ForeColor = System.Drawing.Color.Transparent;
            this.btnAllCheckedTrue.Location = new System.Drawing.Point(849, 25);
            this.btnAllCheckedTrue.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.btnAllCheckedTrue.Name = "btnAllCheckedTrue";
            this.btnAllCheckedTrue.Size = new System.Drawing.Size(102, 22);
            this.btnAllCheckedTrue.TabIndex = 288;
            this.btnAllCheckedTrue.Text = "모두 체크등록";
            this.btnAllCheckedTrue.UseVisualStyleBackColor = false;
            this.btnAllCheckedTrue.Click += new System.EventHandler(this.btnAllChecked_Click);
            // 
            // btnAllCheckedFalse
            // 
            this.btnAllCheckedFalse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnAllCheckedFalse.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.btnAllCheckedFalse.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnAllCheckedFalse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllCheckedFalse.Font = new System.Drawing.Font("돋움", 9F);
            this.btnAllCheckedFalse.ForeColor = System.Drawing.Color.Transparent;
            this.btnAllCheckedFalse.Location = new System.Drawing.Point(849, 53);
            this.btnAllCheckedFalse.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.btnAllCheckedFalse.Name = "btnAllCheckedFalse";
            this.btnAllCheckedFalse.Size = new System.Drawing.Size(102, 22);
            this.btnAllCheckedFalse.TabIndex = 287;
            this.btnAllCheckedFalse.Text = "모두 체크해제";
            this.btnAllCheckedFalse.UseVisualStyleBackColor = false;
            this.btnAllCheckedFalse.Click += new System.EventHandler(this.btnAllChecked_Click);
            // 
            // btnPannelInit
            // 
            this.btnPannelInit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPannelInit.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.btnPannelInit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPannelInit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPannelInit.Font = new System.Drawing.Font("돋움", 9F);
            this.btnPannelInit.ForeColor = System.Drawing.Color.Transparent;
            this.btnPannelInit.Location = new System.Drawing.Point(658, 37);
            this.btnPannelInit.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.btnPannelInit.Name = "btnPannelInit";
            this.btnPannelInit.Size = new System.Drawing.Size(129, 22);
            this.btnPannelInit.TabIndex = 286;
            this.btnPannelInit.Text = "화면 초기화";
            this.btnPannelInit.UseVisualStyleBackColor = false;
            this.btnPannelInit.Click += new System.EventHandler(this.btnPannelInit_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(882, 85);
            this.btnClose.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(69, 39);
            this.btnClose.TabIndex = 285;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnEdit.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Font = new System.Drawing.Font("돋움", 9F);
            this.btnEdit.ForeColor = System.Drawing.Color.Transparent;
            this.btnEdit.Location = new System.Drawing.Point(732, 85);
            this.btnEdit.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(69, 39);
            this.btnEdit.TabIndex = 284;
            this.btnEdit.Text = "수정";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(807, 85);
            this.btnDelete.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(69, 39);
            this.btnDelete.TabIndex = 283;
            this.btnDelete.Text = "삭제";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnAdd.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("돋움", 9F);
            this.btnAdd.ForeColor = System.Drawing.Color.Transparent;
            this.btnAdd.Location = new System.Drawing.Point(657, 85);
            this.btnAdd.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(69, 39);
            this.btnAdd.TabIndex = 282;
            this.btnAdd.Text = "추가";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // 구역
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxMonitoring);
            this.Controls.Add(this.btnAllCheckedTrue);
            this.Controls.Add(this.btnAllCheckedFalse);
            this.Controls.Add(this.gbxList);
            this.Controls.Add(this.btnPannelInit);
            this.Controls.Add(this.dimodeGroupBox8);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDelete);
            this.Name = "구역";
            this.Size = new System.Drawing.Size(970, 620);
            this.Load += new System.EventHandler(this.구역_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.gbxList.ResumeLayout(false);
            this.dimodeGroupBox8.ResumeLayout(false);
            this.dimodeGroupBox8.PerformLayout();
            this.gbxMonitoring.ResumeLayout(false);
            this.gbxMonitoring.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnGroupRefresh;
        private IxveNix.Win.Controls.DimodeDataGridView grdReport;
        private IxveNix.Win.Controls.DimodeGroupBox gbxList;
        private IxveNix.Win.Controls.DimodeComboBox cboSRVNAME;
        private IxveNix.Win.Controls.DimodeLabel lblText2;
        private IxveNix.Win.Controls.DimodeLabel lblText1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox8;
        private IxveNix.Win.Controls.DimodeComboBox cboProof;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_RANGE_ALL;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_RANGE_SEARCH;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_RANGE_ATT;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_RANGE_ATT_STATE;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_RANGE_BIRTH;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_RANGE_REPORT;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_RANGE_SMS;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_RANGE_MESSAGE;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_STU_NOTICE;
        private IxveNix.Win.Controls.DimodeGroupBox gbxMonitoring;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_RANGE_PRAY;
        private IxveNix.Win.Controls.DimodeFlatButton btnAllCheckedTrue;
        private IxveNix.Win.Controls.DimodeFlatButton btnAllCheckedFalse;
        private IxveNix.Win.Controls.DimodeFlatButton btnPannelInit;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnEdit;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnAdd;
        private IxveNix.Win.Controls.DimodeFlatButton btnProofMenual;
    }
}
