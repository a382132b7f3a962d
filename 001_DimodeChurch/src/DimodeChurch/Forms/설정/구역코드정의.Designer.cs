namespace DimodeChurch.Forms.설정
{
    partial class 구역코드정의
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DvGroupDef = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYears = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnInsert = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboBackupUser = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboBackupNumber = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboBackupYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnCodeSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRangeDEPTH = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblRangeDepth = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTSchoolCodeTo = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTSchoolCodeFrom = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTYouthCodeTo = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTYouthCodeFrom = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTrangeCodeTo = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTrangeCodeFrom = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblChurchCode = new IxveNix.Win.Controls.DimodeLabel();
            this.lblYouthCode = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRangeCode = new IxveNix.Win.Controls.DimodeLabel();
            this.btnAddRow = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDeleteRow = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnCopy = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnAutoCode = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvGroupDef)).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAutoCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnCopy);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDeleteRow);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAddRow);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeStatusStrip1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvGroupDef);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYears);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(970, 590);
            this.dimodeGroupBoxFill1.Load += new System.EventHandler(this.dimodeGroupBoxFill1_Load);
            // 
            // DvGroupDef
            // 
            this.DvGroupDef.AllowUserToAddRows = false;
            this.DvGroupDef.AllowUserToDeleteRows = false;
            this.DvGroupDef.AllowUserToResizeRows = false;
            this.DvGroupDef.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvGroupDef.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvGroupDef.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvGroupDef.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvGroupDef.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvGroupDef.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvGroupDef.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DvGroupDef.Location = new System.Drawing.Point(6, 38);
            this.DvGroupDef.Margin = new System.Windows.Forms.Padding(2);
            this.DvGroupDef.MultiSelect = false;
            this.DvGroupDef.Name = "DvGroupDef";
            this.DvGroupDef.ReadOnly = true;
            this.DvGroupDef.RowHeadersVisible = false;
            this.DvGroupDef.RowTemplate.Height = 23;
            this.DvGroupDef.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DvGroupDef.Size = new System.Drawing.Size(811, 458);
            this.DvGroupDef.StandardTab = true;
            this.DvGroupDef.TabIndex = 1;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(12, 18);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 2;
            this.dimodeLabel1.Text = "년도";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // cboYears
            // 
            this.cboYears.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYears.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYears.FormattingEnabled = true;
            this.cboYears.Location = new System.Drawing.Point(71, 15);
            this.cboYears.Name = "cboYears";
            this.cboYears.Size = new System.Drawing.Size(121, 20);
            this.cboYears.TabIndex = 3;
            this.cboYears.SelectedIndexChanged += new System.EventHandler(this.cboYears_SelectedIndexChanged);
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus,
            this.toolStripStatusLabel1});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 568);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(970, 22);
            this.dimodeStatusStrip1.TabIndex = 6;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(121, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.btnInsert);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.comboBackupUser);
            this.dimodeGroupBox1.Controls.Add(this.comboBackupNumber);
            this.dimodeGroupBox1.Controls.Add(this.comboBackupYear);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "백업가져오기";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(822, 244);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(141, 252);
            this.dimodeGroupBox1.TabIndex = 7;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(10, 83);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel4.TabIndex = 1;
            this.dimodeLabel4.Text = "백업사용자";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // btnInsert
            // 
            this.btnInsert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnInsert.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnInsert.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsert.Font = new System.Drawing.Font("돋움", 9F);
            this.btnInsert.ForeColor = System.Drawing.Color.White;
            this.btnInsert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInsert.Location = new System.Drawing.Point(15, 170);
            this.btnInsert.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(106, 60);
            this.btnInsert.TabIndex = 263;
            this.btnInsert.Text = "복 원";
            this.btnInsert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInsert.UseVisualStyleBackColor = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(10, 128);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 1;
            this.dimodeLabel3.Text = "백업순번";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(10, 34);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 1;
            this.dimodeLabel2.Text = "회계년도";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // comboBackupUser
            // 
            this.comboBackupUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBackupUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBackupUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBackupUser.FormattingEnabled = true;
            this.comboBackupUser.Location = new System.Drawing.Point(9, 98);
            this.comboBackupUser.Name = "comboBackupUser";
            this.comboBackupUser.Size = new System.Drawing.Size(85, 20);
            this.comboBackupUser.TabIndex = 0;
            this.comboBackupUser.SelectedIndexChanged += new System.EventHandler(this.comboBackupYearAndComboBackupUser_SelectedIndexChanged);
            // 
            // comboBackupNumber
            // 
            this.comboBackupNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBackupNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBackupNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBackupNumber.FormattingEnabled = true;
            this.comboBackupNumber.Location = new System.Drawing.Point(9, 143);
            this.comboBackupNumber.Name = "comboBackupNumber";
            this.comboBackupNumber.Size = new System.Drawing.Size(85, 20);
            this.comboBackupNumber.TabIndex = 0;
            // 
            // comboBackupYear
            // 
            this.comboBackupYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBackupYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBackupYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBackupYear.FormattingEnabled = true;
            this.comboBackupYear.Location = new System.Drawing.Point(9, 49);
            this.comboBackupYear.Name = "comboBackupYear";
            this.comboBackupYear.Size = new System.Drawing.Size(85, 20);
            this.comboBackupYear.TabIndex = 0;
            this.comboBackupYear.SelectedIndexChanged += new System.EventHandler(this.comboBackupYearAndComboBackupUser_SelectedIndexChanged);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnCodeSave);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.cboRangeDEPTH);
            this.dimodeGroupBox2.Controls.Add(this.lblRangeDepth);
            this.dimodeGroupBox2.Controls.Add(this.txtTSchoolCodeTo);
            this.dimodeGroupBox2.Controls.Add(this.txtTSchoolCodeFrom);
            this.dimodeGroupBox2.Controls.Add(this.txtTYouthCodeTo);
            this.dimodeGroupBox2.Controls.Add(this.txtTYouthCodeFrom);
            this.dimodeGroupBox2.Controls.Add(this.txtTrangeCodeTo);
            this.dimodeGroupBox2.Controls.Add(this.txtTrangeCodeFrom);
            this.dimodeGroupBox2.Controls.Add(this.lblChurchCode);
            this.dimodeGroupBox2.Controls.Add(this.lblYouthCode);
            this.dimodeGroupBox2.Controls.Add(this.lblRangeCode);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "코드 범위";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(6, 501);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 1;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(533, 62);
            this.dimodeGroupBox2.TabIndex = 146;
            // 
            // btnCodeSave
            // 
            this.btnCodeSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnCodeSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnCodeSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnCodeSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCodeSave.Font = new System.Drawing.Font("돋움", 9F);
            this.btnCodeSave.ForeColor = System.Drawing.Color.White;
            this.btnCodeSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCodeSave.Location = new System.Drawing.Point(422, 23);
            this.btnCodeSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnCodeSave.Name = "btnCodeSave";
            this.btnCodeSave.Size = new System.Drawing.Size(88, 22);
            this.btnCodeSave.TabIndex = 264;
            this.btnCodeSave.Text = "코드범위저장";
            this.btnCodeSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCodeSave.UseVisualStyleBackColor = false;
            this.btnCodeSave.Click += new System.EventHandler(this.btnCodeSave_Click);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(225, 29);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(18, 21);
            this.dimodeLabel8.TabIndex = 71;
            this.dimodeLabel8.Text = "~";
            this.dimodeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(225, 90);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(18, 21);
            this.dimodeLabel5.TabIndex = 70;
            this.dimodeLabel5.Text = "~";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel5.UseCustomBorder = false;
            this.dimodeLabel5.Visible = false;
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(225, 67);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(18, 21);
            this.dimodeLabel17.TabIndex = 69;
            this.dimodeLabel17.Text = "~";
            this.dimodeLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel17.UseCustomBorder = false;
            this.dimodeLabel17.Visible = false;
            // 
            // cboRangeDEPTH
            // 
            this.cboRangeDEPTH.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRangeDEPTH.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRangeDEPTH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRangeDEPTH.FormattingEnabled = true;
            this.cboRangeDEPTH.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cboRangeDEPTH.Location = new System.Drawing.Point(118, 112);
            this.cboRangeDEPTH.Name = "cboRangeDEPTH";
            this.cboRangeDEPTH.Size = new System.Drawing.Size(105, 20);
            this.cboRangeDEPTH.TabIndex = 68;
            this.cboRangeDEPTH.Visible = false;
            // 
            // lblRangeDepth
            // 
            this.lblRangeDepth.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeDepth.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeDepth.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeDepth.Location = new System.Drawing.Point(12, 115);
            this.lblRangeDepth.Name = "lblRangeDepth";
            this.lblRangeDepth.Size = new System.Drawing.Size(102, 12);
            this.lblRangeDepth.TabIndex = 67;
            this.lblRangeDepth.Text = "교구단계범위";
            this.lblRangeDepth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRangeDepth.UseCustomBorder = false;
            this.lblRangeDepth.Visible = false;
            // 
            // txtTSchoolCodeTo
            // 
            this.txtTSchoolCodeTo.BackColor = System.Drawing.SystemColors.Window;
            this.txtTSchoolCodeTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTSchoolCodeTo.Location = new System.Drawing.Point(249, 89);
            this.txtTSchoolCodeTo.Name = "txtTSchoolCodeTo";
            this.txtTSchoolCodeTo.Size = new System.Drawing.Size(106, 21);
            this.txtTSchoolCodeTo.TabIndex = 65;
            this.txtTSchoolCodeTo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtTSchoolCodeTo.Visible = false;
            // 
            // txtTSchoolCodeFrom
            // 
            this.txtTSchoolCodeFrom.BackColor = System.Drawing.SystemColors.Window;
            this.txtTSchoolCodeFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTSchoolCodeFrom.Location = new System.Drawing.Point(118, 89);
            this.txtTSchoolCodeFrom.Name = "txtTSchoolCodeFrom";
            this.txtTSchoolCodeFrom.Size = new System.Drawing.Size(106, 21);
            this.txtTSchoolCodeFrom.TabIndex = 64;
            this.txtTSchoolCodeFrom.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtTYouthCodeTo
            // 
            this.txtTYouthCodeTo.BackColor = System.Drawing.SystemColors.Window;
            this.txtTYouthCodeTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTYouthCodeTo.Location = new System.Drawing.Point(249, 67);
            this.txtTYouthCodeTo.Name = "txtTYouthCodeTo";
            this.txtTYouthCodeTo.Size = new System.Drawing.Size(106, 21);
            this.txtTYouthCodeTo.TabIndex = 63;
            this.txtTYouthCodeTo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtTYouthCodeTo.Visible = false;
            // 
            // txtTYouthCodeFrom
            // 
            this.txtTYouthCodeFrom.BackColor = System.Drawing.SystemColors.Window;
            this.txtTYouthCodeFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTYouthCodeFrom.Location = new System.Drawing.Point(118, 67);
            this.txtTYouthCodeFrom.Name = "txtTYouthCodeFrom";
            this.txtTYouthCodeFrom.Size = new System.Drawing.Size(106, 21);
            this.txtTYouthCodeFrom.TabIndex = 62;
            this.txtTYouthCodeFrom.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtTYouthCodeFrom.Visible = false;
            // 
            // txtTrangeCodeTo
            // 
            this.txtTrangeCodeTo.BackColor = System.Drawing.SystemColors.Window;
            this.txtTrangeCodeTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTrangeCodeTo.Location = new System.Drawing.Point(249, 28);
            this.txtTrangeCodeTo.Name = "txtTrangeCodeTo";
            this.txtTrangeCodeTo.Size = new System.Drawing.Size(106, 21);
            this.txtTrangeCodeTo.TabIndex = 61;
            this.txtTrangeCodeTo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtTrangeCodeFrom
            // 
            this.txtTrangeCodeFrom.BackColor = System.Drawing.SystemColors.Window;
            this.txtTrangeCodeFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTrangeCodeFrom.Location = new System.Drawing.Point(118, 28);
            this.txtTrangeCodeFrom.Name = "txtTrangeCodeFrom";
            this.txtTrangeCodeFrom.Size = new System.Drawing.Size(106, 21);
            this.txtTrangeCodeFrom.TabIndex = 60;
            this.txtTrangeCodeFrom.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // lblChurchCode
            // 
            this.lblChurchCode.BackColor = System.Drawing.Color.Transparent;
            this.lblChurchCode.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblChurchCode.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblChurchCode.Location = new System.Drawing.Point(12, 92);
            this.lblChurchCode.Name = "lblChurchCode";
            this.lblChurchCode.Size = new System.Drawing.Size(102, 12);
            this.lblChurchCode.TabIndex = 59;
            this.lblChurchCode.Text = "교회학교범위";
            this.lblChurchCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblChurchCode.UseCustomBorder = false;
            this.lblChurchCode.Visible = false;
            // 
            // lblYouthCode
            // 
            this.lblYouthCode.BackColor = System.Drawing.Color.Transparent;
            this.lblYouthCode.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYouthCode.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYouthCode.Location = new System.Drawing.Point(24, 69);
            this.lblYouthCode.Name = "lblYouthCode";
            this.lblYouthCode.Size = new System.Drawing.Size(90, 12);
            this.lblYouthCode.TabIndex = 58;
            this.lblYouthCode.Text = "청년부범위";
            this.lblYouthCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblYouthCode.UseCustomBorder = false;
            this.lblYouthCode.Visible = false;
            // 
            // lblRangeCode
            // 
            this.lblRangeCode.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeCode.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeCode.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeCode.Location = new System.Drawing.Point(36, 32);
            this.lblRangeCode.Name = "lblRangeCode";
            this.lblRangeCode.Size = new System.Drawing.Size(78, 12);
            this.lblRangeCode.TabIndex = 57;
            this.lblRangeCode.Text = "교구범위";
            this.lblRangeCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRangeCode.UseCustomBorder = false;
            // 
            // btnAddRow
            // 
            this.btnAddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnAddRow.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnAddRow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnAddRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRow.Font = new System.Drawing.Font("돋움", 9F);
            this.btnAddRow.ForeColor = System.Drawing.Color.Transparent;
            this.btnAddRow.Location = new System.Drawing.Point(851, 38);
            this.btnAddRow.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(78, 26);
            this.btnAddRow.TabIndex = 256;
            this.btnAddRow.Text = "삽입";
            this.btnAddRow.UseVisualStyleBackColor = false;
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDeleteRow.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnDeleteRow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDeleteRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteRow.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDeleteRow.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeleteRow.Location = new System.Drawing.Point(851, 70);
            this.btnDeleteRow.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(78, 26);
            this.btnDeleteRow.TabIndex = 257;
            this.btnDeleteRow.Text = "삭제(&D)";
            this.btnDeleteRow.UseVisualStyleBackColor = false;
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSave.ForeColor = System.Drawing.Color.Transparent;
            this.btnSave.Location = new System.Drawing.Point(851, 102);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(78, 26);
            this.btnSave.TabIndex = 258;
            this.btnSave.Text = "저장(&M)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnCopy.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Copy;
            this.btnCopy.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.Font = new System.Drawing.Font("돋움", 9F);
            this.btnCopy.ForeColor = System.Drawing.Color.Transparent;
            this.btnCopy.Location = new System.Drawing.Point(851, 134);
            this.btnCopy.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(78, 26);
            this.btnCopy.TabIndex = 259;
            this.btnCopy.Text = "항목복사";
            this.btnCopy.UseVisualStyleBackColor = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(851, 166);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 26);
            this.btnClose.TabIndex = 260;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAutoCode
            // 
            this.btnAutoCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnAutoCode.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnAutoCode.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnAutoCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoCode.Font = new System.Drawing.Font("돋움", 9F);
            this.btnAutoCode.ForeColor = System.Drawing.Color.Transparent;
            this.btnAutoCode.Location = new System.Drawing.Point(837, 212);
            this.btnAutoCode.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnAutoCode.Name = "btnAutoCode";
            this.btnAutoCode.Size = new System.Drawing.Size(106, 26);
            this.btnAutoCode.TabIndex = 261;
            this.btnAutoCode.Text = "코드자동부여";
            this.btnAutoCode.UseVisualStyleBackColor = false;
            this.btnAutoCode.Click += new System.EventHandler(this.btnAutoCode_Click);
            // 
            // 구역코드정의
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(970, 590);
            this.Name = "구역코드정의";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "코드 설정";
            this.Load += new System.EventHandler(this.활동정의_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvGroupDef)).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeDataGridView DvGroupDef;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeComboBox cboYears;
        private IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeComboBox comboBackupYear;
        private IxveNix.Win.Controls.DimodeComboBox comboBackupUser;
        private IxveNix.Win.Controls.DimodeComboBox comboBackupNumber;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeTextBox txtTSchoolCodeTo;
        private IxveNix.Win.Controls.DimodeTextBox txtTSchoolCodeFrom;
        private IxveNix.Win.Controls.DimodeTextBox txtTYouthCodeTo;
        private IxveNix.Win.Controls.DimodeTextBox txtTYouthCodeFrom;
        private IxveNix.Win.Controls.DimodeTextBox txtTrangeCodeTo;
        private IxveNix.Win.Controls.DimodeTextBox txtTrangeCodeFrom;
        private IxveNix.Win.Controls.DimodeLabel lblChurchCode;
        private IxveNix.Win.Controls.DimodeLabel lblYouthCode;
        private IxveNix.Win.Controls.DimodeLabel lblRangeCode;
        private IxveNix.Win.Controls.DimodeLabel lblRangeDepth;
        private IxveNix.Win.Controls.DimodeComboBox cboRangeDEPTH;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private IxveNix.Win.Controls.DimodeFlatButton btnAutoCode;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnCopy;
        private IxveNix.Win.Controls.DimodeFlatButton btnSave;
        private IxveNix.Win.Controls.DimodeFlatButton btnDeleteRow;
        private IxveNix.Win.Controls.DimodeFlatButton btnAddRow;
        private IxveNix.Win.Controls.DimodeFlatButton btnCodeSave;
        private IxveNix.Win.Controls.DimodeFlatButton btnInsert;
    }
}
