namespace DimodeChurch.Forms.항존직후보검색
{
    partial class 항존직후보검색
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

        #region 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeLabel58 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkCurG = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.radio1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radio3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAll = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radio2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.lblTotal = new IxveNix.Win.Controls.DimodeLabel();
            this.DvLevel1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnDang = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnRange = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnAllSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboCodeDef = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.gbLv1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkSchool = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkEtcBongSa = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSelect = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEssential = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkGuyuk = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblTargetCvname = new IxveNix.Win.Controls.DimodeLabel();
            this.lblBirth = new IxveNix.Win.Controls.DimodeLabel();
            this.lblGender = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.cboTargetCvname = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboCvnameOrg = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtHyear = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblSaveYn = new IxveNix.Win.Controls.DimodeLabel();
            this.timeBIRTH2 = new IxveNix.Win.Controls.DimodeTimePicker();
            this.timeBIRTH1 = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSearchRes = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLevel1)).BeginInit();
            this.gbLv1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(84)))), ((int)(((byte)(118)))));
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(888, 808);
            // 
            // dimodeLabel58
            // 
            this.dimodeLabel58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(84)))), ((int)(((byte)(118)))));
            this.dimodeLabel58.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel58.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel58.Dock = System.Windows.Forms.DockStyle.Top;
            this.dimodeLabel58.Font = new System.Drawing.Font("굴림", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel58.ForeColor = System.Drawing.Color.White;
            this.dimodeLabel58.Location = new System.Drawing.Point(0, 0);
            this.dimodeLabel58.Name = "dimodeLabel58";
            this.dimodeLabel58.Size = new System.Drawing.Size(888, 38);
            this.dimodeLabel58.TabIndex = 493;
            this.dimodeLabel58.Text = "항존직 후보 검색";
            this.dimodeLabel58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel58.UseCustomBorder = false;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnSearchRes);
            this.dimodeGroupBox1.Controls.Add(this.chkCurG);
            this.dimodeGroupBox1.Controls.Add(this.btnDelete);
            this.dimodeGroupBox1.Controls.Add(this.btnExcel);
            this.dimodeGroupBox1.Controls.Add(this.radio1);
            this.dimodeGroupBox1.Controls.Add(this.radio3);
            this.dimodeGroupBox1.Controls.Add(this.rdoAll);
            this.dimodeGroupBox1.Controls.Add(this.radio2);
            this.dimodeGroupBox1.Controls.Add(this.lblTotal);
            this.dimodeGroupBox1.Controls.Add(this.DvLevel1);
            this.dimodeGroupBox1.Controls.Add(this.btnDang);
            this.dimodeGroupBox1.Controls.Add(this.btnRange);
            this.dimodeGroupBox1.Controls.Add(this.btnAllSearch);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox1.Controls.Add(this.cboCodeDef);
            this.dimodeGroupBox1.Controls.Add(this.btnSearch);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 35);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 1;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(866, 761);
            this.dimodeGroupBox1.TabIndex = 324;
            this.dimodeGroupBox1.Load += new System.EventHandler(this.dimodeGroupBox1_Load);
            // 
            // chkCurG
            // 
            this.chkCurG.BackColor = System.Drawing.Color.Transparent;
            this.chkCurG.CheckedByStar = "";
            this.chkCurG.CheckedByYN = "N";
            this.chkCurG.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkCurG.Location = new System.Drawing.Point(548, 92);
            this.chkCurG.Name = "chkCurG";
            this.chkCurG.Size = new System.Drawing.Size(88, 32);
            this.chkCurG.TabIndex = 493;
            this.chkCurG.TabStop = false;
            this.chkCurG.Text = "당해 활동내역 포함";
            this.chkCurG.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Red;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Insert;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(747, 86);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Yes_No;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 40);
            this.btnDelete.TabIndex = 415;
            this.btnDelete.Text = "추천제외";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(97)))), ((int)(((byte)(151)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Insert;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(642, 86);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Yes_No;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(100, 40);
            this.btnExcel.TabIndex = 414;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // radio1
            // 
            this.radio1.AutoSize = true;
            this.radio1.BackColor = System.Drawing.Color.Transparent;
            this.radio1.Location = new System.Drawing.Point(530, 56);
            this.radio1.Name = "radio1";
            this.radio1.Size = new System.Drawing.Size(47, 16);
            this.radio1.TabIndex = 413;
            this.radio1.Text = "교육";
            this.radio1.UseVisualStyleBackColor = true;
            // 
            // radio3
            // 
            this.radio3.AutoSize = true;
            this.radio3.BackColor = System.Drawing.Color.Transparent;
            this.radio3.Location = new System.Drawing.Point(670, 56);
            this.radio3.Name = "radio3";
            this.radio3.Size = new System.Drawing.Size(71, 16);
            this.radio3.TabIndex = 411;
            this.radio3.Text = "당회추천";
            this.radio3.UseVisualStyleBackColor = true;
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.BackColor = System.Drawing.Color.Transparent;
            this.rdoAll.Checked = true;
            this.rdoAll.Location = new System.Drawing.Point(480, 56);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(47, 16);
            this.rdoAll.TabIndex = 410;
            this.rdoAll.TabStop = true;
            this.rdoAll.Text = "모두";
            this.rdoAll.UseVisualStyleBackColor = true;
            // 
            // radio2
            // 
            this.radio2.AutoSize = true;
            this.radio2.BackColor = System.Drawing.Color.Transparent;
            this.radio2.Location = new System.Drawing.Point(583, 56);
            this.radio2.Name = "radio2";
            this.radio2.Size = new System.Drawing.Size(83, 16);
            this.radio2.TabIndex = 412;
            this.radio2.Text = "조건부추천";
            this.radio2.UseVisualStyleBackColor = true;
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.White;
            this.lblTotal.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTotal.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTotal.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTotal.Location = new System.Drawing.Point(8, 128);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(244, 22);
            this.lblTotal.TabIndex = 409;
            this.lblTotal.Text = "   ";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotal.UseCustomBorder = false;
            // 
            // DvLevel1
            // 
            this.DvLevel1.AllowUserToAddRows = false;
            this.DvLevel1.AllowUserToDeleteRows = false;
            this.DvLevel1.AllowUserToResizeRows = false;
            this.DvLevel1.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvLevel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvLevel1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvLevel1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvLevel1.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(97)))), ((int)(((byte)(151)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvLevel1.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvLevel1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvLevel1.Location = new System.Drawing.Point(10, 159);
            this.DvLevel1.Margin = new System.Windows.Forms.Padding(2);
            this.DvLevel1.MultiSelect = false;
            this.DvLevel1.Name = "DvLevel1";
            this.DvLevel1.ReadOnly = true;
            this.DvLevel1.RowHeadersVisible = false;
            this.DvLevel1.RowTemplate.Height = 23;
            this.DvLevel1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLevel1.Size = new System.Drawing.Size(845, 592);
            this.DvLevel1.StandardTab = true;
            this.DvLevel1.TabIndex = 406;
            this.DvLevel1.TabStop = false;
            this.DvLevel1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvLevel1_CellClick);
            this.DvLevel1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvLevel1_CellDoubleClick);
            this.DvLevel1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvLevel1_ColumnHeaderMouseClick);
            // 
            // btnDang
            // 
            this.btnDang.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(97)))), ((int)(((byte)(151)))));
            this.btnDang.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Insert;
            this.btnDang.FlatAppearance.BorderSize = 0;
            this.btnDang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDang.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDang.ForeColor = System.Drawing.Color.White;
            this.btnDang.Location = new System.Drawing.Point(253, 66);
            this.btnDang.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Yes_No;
            this.btnDang.Name = "btnDang";
            this.btnDang.Size = new System.Drawing.Size(100, 40);
            this.btnDang.TabIndex = 405;
            this.btnDang.Text = "당회추천";
            this.btnDang.UseVisualStyleBackColor = false;
            this.btnDang.Click += new System.EventHandler(this.btnDang_Click);
            // 
            // btnRange
            // 
            this.btnRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(97)))), ((int)(((byte)(151)))));
            this.btnRange.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Insert;
            this.btnRange.FlatAppearance.BorderSize = 0;
            this.btnRange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRange.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRange.ForeColor = System.Drawing.Color.White;
            this.btnRange.Location = new System.Drawing.Point(147, 66);
            this.btnRange.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Yes_No;
            this.btnRange.Name = "btnRange";
            this.btnRange.Size = new System.Drawing.Size(100, 40);
            this.btnRange.TabIndex = 404;
            this.btnRange.Text = "조건부 추천";
            this.btnRange.UseVisualStyleBackColor = false;
            this.btnRange.Click += new System.EventHandler(this.btnRange_Click);
            // 
            // btnAllSearch
            // 
            this.btnAllSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(97)))), ((int)(((byte)(151)))));
            this.btnAllSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Insert;
            this.btnAllSearch.FlatAppearance.BorderSize = 0;
            this.btnAllSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllSearch.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAllSearch.ForeColor = System.Drawing.Color.White;
            this.btnAllSearch.Location = new System.Drawing.Point(480, 20);
            this.btnAllSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Yes_No;
            this.btnAllSearch.Name = "btnAllSearch";
            this.btnAllSearch.Size = new System.Drawing.Size(100, 30);
            this.btnAllSearch.TabIndex = 402;
            this.btnAllSearch.Text = "전체검색";
            this.btnAllSearch.UseVisualStyleBackColor = false;
            this.btnAllSearch.Click += new System.EventHandler(this.btnAllSearch_Click);
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.BackColor = System.Drawing.Color.White;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel14.Location = new System.Drawing.Point(23, 20);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(61, 22);
            this.dimodeLabel14.TabIndex = 401;
            this.dimodeLabel14.Text = "명칭선택";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // cboCodeDef
            // 
            this.cboCodeDef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCodeDef.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCodeDef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCodeDef.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboCodeDef.FormattingEnabled = true;
            this.cboCodeDef.Location = new System.Drawing.Point(102, 22);
            this.cboCodeDef.Name = "cboCodeDef";
            this.cboCodeDef.Size = new System.Drawing.Size(362, 24);
            this.cboCodeDef.TabIndex = 400;
            this.cboCodeDef.TabStop = false;
            this.cboCodeDef.SelectedIndexChanged += new System.EventHandler(this.cboCodeDef_SelectedIndexChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(97)))), ((int)(((byte)(151)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Insert;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(25, 66);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Yes_No;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(116, 40);
            this.btnSearch.TabIndex = 406;
            this.btnSearch.Text = "교육이수검색";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gbLv1
            // 
            this.gbLv1.BackgroundColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbLv1.BorderColor = System.Drawing.Color.Black;
            this.gbLv1.BorderThickness = 1F;
            this.gbLv1.Controls.Add(this.dimodeLabel7);
            this.gbLv1.Controls.Add(this.chkSchool);
            this.gbLv1.Controls.Add(this.chkEtcBongSa);
            this.gbLv1.Controls.Add(this.dimodeLabel6);
            this.gbLv1.Controls.Add(this.txtSelect);
            this.gbLv1.Controls.Add(this.dimodeLabel5);
            this.gbLv1.Controls.Add(this.txtEssential);
            this.gbLv1.Controls.Add(this.chkGuyuk);
            this.gbLv1.Controls.Add(this.lblTargetCvname);
            this.gbLv1.Controls.Add(this.lblBirth);
            this.gbLv1.Controls.Add(this.lblGender);
            this.gbLv1.Controls.Add(this.dimodeLabel3);
            this.gbLv1.Controls.Add(this.dimodeLabel2);
            this.gbLv1.Controls.Add(this.dimodeLabel18);
            this.gbLv1.Controls.Add(this.btnSave);
            this.gbLv1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv1.GroupImage = null;
            this.gbLv1.GroupTitle = "";
            this.gbLv1.Location = new System.Drawing.Point(925, 266);
            this.gbLv1.Name = "gbLv1";
            this.gbLv1.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv1.PaintGroupBox = false;
            this.gbLv1.RoundCorners = 3;
            this.gbLv1.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbLv1.ShadowControl = true;
            this.gbLv1.ShadowThickness = 4;
            this.gbLv1.Size = new System.Drawing.Size(618, 196);
            this.gbLv1.TabIndex = 403;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.BackColor = System.Drawing.Color.White;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel7.Location = new System.Drawing.Point(198, 153);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(132, 22);
            this.dimodeLabel7.TabIndex = 478;
            this.dimodeLabel7.Text = "현재직분 5년 이상";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // chkSchool
            // 
            this.chkSchool.AutoSize = true;
            this.chkSchool.BackColor = System.Drawing.Color.Transparent;
            this.chkSchool.CheckedByStar = "";
            this.chkSchool.CheckedByYN = "N";
            this.chkSchool.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSchool.Location = new System.Drawing.Point(23, 134);
            this.chkSchool.Name = "chkSchool";
            this.chkSchool.Size = new System.Drawing.Size(101, 16);
            this.chkSchool.TabIndex = 477;
            this.chkSchool.TabStop = false;
            this.chkSchool.Text = "교회학교 5년";
            this.chkSchool.UseVisualStyleBackColor = true;
            // 
            // chkEtcBongSa
            // 
            this.chkEtcBongSa.AutoSize = true;
            this.chkEtcBongSa.BackColor = System.Drawing.Color.Transparent;
            this.chkEtcBongSa.CheckedByStar = "";
            this.chkEtcBongSa.CheckedByYN = "N";
            this.chkEtcBongSa.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkEtcBongSa.Location = new System.Drawing.Point(23, 112);
            this.chkEtcBongSa.Name = "chkEtcBongSa";
            this.chkEtcBongSa.Size = new System.Drawing.Size(176, 16);
            this.chkEtcBongSa.TabIndex = 476;
            this.chkEtcBongSa.TabStop = false;
            this.chkEtcBongSa.Text = "제직부서 및 기타봉사 3년";
            this.chkEtcBongSa.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.BackColor = System.Drawing.Color.White;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(312, 110);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(43, 22);
            this.dimodeLabel6.TabIndex = 475;
            this.dimodeLabel6.Text = "선택 : ";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // txtSelect
            // 
            this.txtSelect.BackColor = System.Drawing.SystemColors.Window;
            this.txtSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSelect.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtSelect.Location = new System.Drawing.Point(355, 111);
            this.txtSelect.MaxLength = 2;
            this.txtSelect.Name = "txtSelect";
            this.txtSelect.Size = new System.Drawing.Size(52, 21);
            this.txtSelect.TabIndex = 474;
            this.txtSelect.Text = "2";
            this.txtSelect.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Digit;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.White;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(206, 110);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(43, 22);
            this.dimodeLabel5.TabIndex = 473;
            this.dimodeLabel5.Text = "기본 : ";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // txtEssential
            // 
            this.txtEssential.BackColor = System.Drawing.SystemColors.Window;
            this.txtEssential.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEssential.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtEssential.Location = new System.Drawing.Point(249, 111);
            this.txtEssential.MaxLength = 2;
            this.txtEssential.Name = "txtEssential";
            this.txtEssential.Size = new System.Drawing.Size(52, 21);
            this.txtEssential.TabIndex = 472;
            this.txtEssential.Text = "3";
            this.txtEssential.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Digit;
            // 
            // chkGuyuk
            // 
            this.chkGuyuk.AutoSize = true;
            this.chkGuyuk.BackColor = System.Drawing.Color.Transparent;
            this.chkGuyuk.CheckedByStar = "";
            this.chkGuyuk.CheckedByYN = "N";
            this.chkGuyuk.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkGuyuk.Location = new System.Drawing.Point(23, 157);
            this.chkGuyuk.Name = "chkGuyuk";
            this.chkGuyuk.Size = new System.Drawing.Size(75, 16);
            this.chkGuyuk.TabIndex = 414;
            this.chkGuyuk.TabStop = false;
            this.chkGuyuk.Text = "권찰 3년";
            this.chkGuyuk.UseVisualStyleBackColor = true;
            // 
            // lblTargetCvname
            // 
            this.lblTargetCvname.BackColor = System.Drawing.Color.White;
            this.lblTargetCvname.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTargetCvname.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTargetCvname.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTargetCvname.ForeColor = System.Drawing.Color.Red;
            this.lblTargetCvname.Location = new System.Drawing.Point(110, 83);
            this.lblTargetCvname.Name = "lblTargetCvname";
            this.lblTargetCvname.Size = new System.Drawing.Size(498, 25);
            this.lblTargetCvname.TabIndex = 413;
            this.lblTargetCvname.Text = " ";
            this.lblTargetCvname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTargetCvname.UseCustomBorder = false;
            // 
            // lblBirth
            // 
            this.lblBirth.BackColor = System.Drawing.Color.White;
            this.lblBirth.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblBirth.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblBirth.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBirth.ForeColor = System.Drawing.Color.Red;
            this.lblBirth.Location = new System.Drawing.Point(176, 57);
            this.lblBirth.Name = "lblBirth";
            this.lblBirth.Size = new System.Drawing.Size(263, 22);
            this.lblBirth.TabIndex = 411;
            this.lblBirth.Text = " ";
            this.lblBirth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBirth.UseCustomBorder = false;
            // 
            // lblGender
            // 
            this.lblGender.BackColor = System.Drawing.Color.White;
            this.lblGender.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblGender.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblGender.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblGender.ForeColor = System.Drawing.Color.Red;
            this.lblGender.Location = new System.Drawing.Point(63, 57);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(43, 22);
            this.lblGender.TabIndex = 410;
            this.lblGender.Text = " ";
            this.lblGender.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGender.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.White;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(108, 57);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(62, 22);
            this.dimodeLabel3.TabIndex = 409;
            this.dimodeLabel3.Text = "생년월일 : ";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.White;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(23, 57);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(43, 22);
            this.dimodeLabel2.TabIndex = 408;
            this.dimodeLabel2.Text = "성별 : ";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.BackColor = System.Drawing.Color.White;
            this.dimodeLabel18.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel18.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel18.Location = new System.Drawing.Point(21, 84);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(80, 22);
            this.dimodeLabel18.TabIndex = 365;
            this.dimodeLabel18.Text = "대상직분자 :";
            this.dimodeLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel18.UseCustomBorder = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(97)))), ((int)(((byte)(151)))));
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Insert;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(145, 11);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Yes_No;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 40);
            this.btnSave.TabIndex = 407;
            this.btnSave.Text = "기록저장";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cboTargetCvname
            // 
            this.cboTargetCvname.BackColor = System.Drawing.SystemColors.Window;
            this.cboTargetCvname.CheckOnClick = true;
            this.cboTargetCvname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTargetCvname.DropDownHeight = 1;
            this.cboTargetCvname.FormattingEnabled = true;
            this.cboTargetCvname.IntegralHeight = false;
            this.cboTargetCvname.Location = new System.Drawing.Point(92, 54);
            this.cboTargetCvname.MaxDropDownItems = 30;
            this.cboTargetCvname.Name = "cboTargetCvname";
            this.cboTargetCvname.Size = new System.Drawing.Size(144, 22);
            this.cboTargetCvname.TabIndex = 366;
            this.cboTargetCvname.UpListPosition = false;
            this.cboTargetCvname.ValueSeparator = ", ";
            // 
            // cboCvnameOrg
            // 
            this.cboCvnameOrg.BackColor = System.Drawing.SystemColors.Window;
            this.cboCvnameOrg.CheckOnClick = true;
            this.cboCvnameOrg.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCvnameOrg.DropDownHeight = 1;
            this.cboCvnameOrg.FormattingEnabled = true;
            this.cboCvnameOrg.IntegralHeight = false;
            this.cboCvnameOrg.Location = new System.Drawing.Point(82, 10);
            this.cboCvnameOrg.MaxDropDownItems = 30;
            this.cboCvnameOrg.Name = "cboCvnameOrg";
            this.cboCvnameOrg.Size = new System.Drawing.Size(65, 22);
            this.cboCvnameOrg.TabIndex = 408;
            this.cboCvnameOrg.UpListPosition = false;
            this.cboCvnameOrg.ValueSeparator = ", ";
            this.cboCvnameOrg.Visible = false;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox2.Controls.Add(this.txtHyear);
            this.dimodeGroupBox2.Controls.Add(this.lblSaveYn);
            this.dimodeGroupBox2.Controls.Add(this.timeBIRTH2);
            this.dimodeGroupBox2.Controls.Add(this.timeBIRTH1);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox2.Controls.Add(this.cboCvnameOrg);
            this.dimodeGroupBox2.Controls.Add(this.cboTargetCvname);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(908, 47);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(259, 209);
            this.dimodeGroupBox2.TabIndex = 325;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.White;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(108, 147);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(61, 22);
            this.dimodeLabel4.TabIndex = 472;
            this.dimodeLabel4.Text = "투표년도";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // txtHyear
            // 
            this.txtHyear.BackColor = System.Drawing.SystemColors.Window;
            this.txtHyear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHyear.Location = new System.Drawing.Point(162, 147);
            this.txtHyear.MaxLength = 20;
            this.txtHyear.Name = "txtHyear";
            this.txtHyear.Size = new System.Drawing.Size(84, 21);
            this.txtHyear.TabIndex = 471;
            this.txtHyear.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Digit;
            // 
            // lblSaveYn
            // 
            this.lblSaveYn.BackColor = System.Drawing.Color.White;
            this.lblSaveYn.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSaveYn.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSaveYn.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSaveYn.ForeColor = System.Drawing.Color.Red;
            this.lblSaveYn.Location = new System.Drawing.Point(47, 147);
            this.lblSaveYn.Name = "lblSaveYn";
            this.lblSaveYn.Size = new System.Drawing.Size(43, 22);
            this.lblSaveYn.TabIndex = 412;
            this.lblSaveYn.Text = " ";
            this.lblSaveYn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSaveYn.UseCustomBorder = false;
            // 
            // timeBIRTH2
            // 
            this.timeBIRTH2.BackColor = System.Drawing.Color.Transparent;
            this.timeBIRTH2.Location = new System.Drawing.Point(141, 94);
            this.timeBIRTH2.Name = "timeBIRTH2";
            this.timeBIRTH2.Size = new System.Drawing.Size(68, 21);
            this.timeBIRTH2.TabIndex = 411;
            this.timeBIRTH2.timeDateValue = "";
            this.timeBIRTH2.userEventHandler_DateChanged += new System.EventHandler(this.timeBIRTH2_userEventHandler_DateChanged);
            // 
            // timeBIRTH1
            // 
            this.timeBIRTH1.BackColor = System.Drawing.Color.Transparent;
            this.timeBIRTH1.Location = new System.Drawing.Point(49, 94);
            this.timeBIRTH1.Name = "timeBIRTH1";
            this.timeBIRTH1.Size = new System.Drawing.Size(68, 21);
            this.timeBIRTH1.TabIndex = 410;
            this.timeBIRTH1.timeDateValue = "";
            this.timeBIRTH1.userEventHandler_DateChanged += new System.EventHandler(this.timeBIRTH1_userEventHandler_DateChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.White;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(15, 12);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(61, 22);
            this.dimodeLabel1.TabIndex = 409;
            this.dimodeLabel1.Text = "명칭선택";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // btnSearchRes
            // 
            this.btnSearchRes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearchRes.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Insert;
            this.btnSearchRes.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearchRes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchRes.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearchRes.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearchRes.Location = new System.Drawing.Point(642, 130);
            this.btnSearchRes.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Yes_No;
            this.btnSearchRes.Name = "btnSearchRes";
            this.btnSearchRes.Size = new System.Drawing.Size(205, 27);
            this.btnSearchRes.TabIndex = 494;
            this.btnSearchRes.Text = "검색결과창으로";
            this.btnSearchRes.UseVisualStyleBackColor = false;
            this.btnSearchRes.Click += new System.EventHandler(this.btnSearchRes_Click);
            // 
            // 항존직후보검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 808);
            this.Controls.Add(this.dimodeLabel58);
            this.Name = "항존직후보검색";
            this.Text = "";
            this.Load += new System.EventHandler(this.항존직후보검색_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeLabel58, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLevel1)).EndInit();
            this.gbLv1.ResumeLayout(false);
            this.gbLv1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel58;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        private IxveNix.Win.Controls.DimodeComboBox cboCodeDef;
        private IxveNix.Win.Controls.DimodeFlatButton btnAllSearch;
        private IxveNix.Win.Controls.DimodeGroupBox gbLv1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel18;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboTargetCvname;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnDang;
        private IxveNix.Win.Controls.DimodeFlatButton btnRange;
        private IxveNix.Win.Controls.DimodeFlatButton btnSave;
        private IxveNix.Win.Controls.DimodeDataGridView DvLevel1;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboCvnameOrg;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel lblBirth;
        private IxveNix.Win.Controls.DimodeLabel lblGender;
        private IxveNix.Win.Controls.DimodeTimePicker timeBIRTH2;
        private IxveNix.Win.Controls.DimodeTimePicker timeBIRTH1;
        private IxveNix.Win.Controls.DimodeLabel lblTotal;
        private IxveNix.Win.Controls.DimodeLabel lblTargetCvname;
        private IxveNix.Win.Controls.DimodeLabel lblSaveYn;
        private IxveNix.Win.Controls.DimodeRadioButton radio1;
        private IxveNix.Win.Controls.DimodeRadioButton radio3;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAll;
        private IxveNix.Win.Controls.DimodeRadioButton radio2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeTextBox txtHyear;
        private IxveNix.Win.Controls.DimodeCheckBox chkGuyuk;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeTextBox txtEssential;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeTextBox txtSelect;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeCheckBox chkEtcBongSa;
        private IxveNix.Win.Controls.DimodeCheckBox chkSchool;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeCheckBox chkCurG;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchRes;
    }
}
