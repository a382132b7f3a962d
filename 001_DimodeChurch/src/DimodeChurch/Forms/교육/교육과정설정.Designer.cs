namespace DimodeChurch.Forms.교육
{
    using IxveNix.Win.DimodeUtils;
    using DimodeChurch.Forms;

    partial class 교육과정설정
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region audit code ignore (partial 부분으로 한번에 IGNORE)
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.DvEduDef = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnInsert = new IxveNix.Win.Controls.DimodeFlatButton();
            this.comboBackupUser = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboBackupNumber = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoEduName2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoEduName1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoEduName = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnEduNameApply = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnAddRow = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnAutoCode = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDeleteRow = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSetup3 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeStatusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvEduDef)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.label5);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDeleteRow);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAutoCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAddRow);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeStatusStrip1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvEduDef);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(990, 734);
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 712);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(990, 22);
            this.dimodeStatusStrip1.TabIndex = 14;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // DvEduDef
            // 
            this.DvEduDef.AllowUserToAddRows = false;
            this.DvEduDef.AllowUserToDeleteRows = false;
            this.DvEduDef.AllowUserToResizeRows = false;
            this.DvEduDef.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvEduDef.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvEduDef.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvEduDef.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvEduDef.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvEduDef.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvEduDef.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DvEduDef.Location = new System.Drawing.Point(11, 11);
            this.DvEduDef.Margin = new System.Windows.Forms.Padding(2);
            this.DvEduDef.MultiSelect = false;
            this.DvEduDef.Name = "DvEduDef";
            this.DvEduDef.ReadOnly = true;
            this.DvEduDef.RowHeadersVisible = false;
            this.DvEduDef.RowTemplate.Height = 23;
            this.DvEduDef.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DvEduDef.Size = new System.Drawing.Size(808, 597);
            this.DvEduDef.StandardTab = true;
            this.DvEduDef.TabIndex = 7;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.btnInsert);
            this.dimodeGroupBox1.Controls.Add(this.comboBackupUser);
            this.dimodeGroupBox1.Controls.Add(this.comboBackupNumber);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "백업가져오기";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(824, 405);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(141, 203);
            this.dimodeGroupBox1.TabIndex = 231;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(10, 31);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel4.TabIndex = 1;
            this.dimodeLabel4.Text = "백업사용자";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(10, 76);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 1;
            this.dimodeLabel3.Text = "백업순번";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // btnInsert
            // 
            this.btnInsert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnInsert.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Insert;
            this.btnInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsert.ForeColor = System.Drawing.Color.White;
            this.btnInsert.Location = new System.Drawing.Point(9, 117);
            this.btnInsert.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(120, 72);
            this.btnInsert.TabIndex = 237;
            this.btnInsert.Text = "복원";
            this.btnInsert.UseVisualStyleBackColor = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // comboBackupUser
            // 
            this.comboBackupUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBackupUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBackupUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBackupUser.FormattingEnabled = true;
            this.comboBackupUser.Location = new System.Drawing.Point(9, 46);
            this.comboBackupUser.Name = "comboBackupUser";
            this.comboBackupUser.Size = new System.Drawing.Size(85, 20);
            this.comboBackupUser.TabIndex = 0;
            this.comboBackupUser.SelectedIndexChanged += new System.EventHandler(this.comboBackupUser_SelectedIndexChanged);
            // 
            // comboBackupNumber
            // 
            this.comboBackupNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBackupNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBackupNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBackupNumber.FormattingEnabled = true;
            this.comboBackupNumber.Location = new System.Drawing.Point(9, 91);
            this.comboBackupNumber.Name = "comboBackupNumber";
            this.comboBackupNumber.Size = new System.Drawing.Size(85, 20);
            this.comboBackupNumber.TabIndex = 0;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.rdoEduName2);
            this.dimodeGroupBox2.Controls.Add(this.rdoEduName1);
            this.dimodeGroupBox2.Controls.Add(this.rdoEduName);
            this.dimodeGroupBox2.Controls.Add(this.btnEduNameApply);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "개인신상 -히스토리 보이는 그룹단계 설정";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(12, 613);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(289, 61);
            this.dimodeGroupBox2.TabIndex = 232;
            // 
            // rdoEduName2
            // 
            this.rdoEduName2.AutoSize = true;
            this.rdoEduName2.BackColor = System.Drawing.Color.Transparent;
            this.rdoEduName2.Location = new System.Drawing.Point(141, 30);
            this.rdoEduName2.Name = "rdoEduName2";
            this.rdoEduName2.Size = new System.Drawing.Size(53, 16);
            this.rdoEduName2.TabIndex = 3;
            this.rdoEduName2.TabStop = true;
            this.rdoEduName2.Text = "3단계";
            this.rdoEduName2.UseVisualStyleBackColor = true;
            // 
            // rdoEduName1
            // 
            this.rdoEduName1.AutoSize = true;
            this.rdoEduName1.BackColor = System.Drawing.Color.Transparent;
            this.rdoEduName1.Checked = true;
            this.rdoEduName1.Location = new System.Drawing.Point(82, 30);
            this.rdoEduName1.Name = "rdoEduName1";
            this.rdoEduName1.Size = new System.Drawing.Size(53, 16);
            this.rdoEduName1.TabIndex = 2;
            this.rdoEduName1.TabStop = true;
            this.rdoEduName1.Text = "2단계";
            this.rdoEduName1.UseVisualStyleBackColor = true;
            // 
            // rdoEduName
            // 
            this.rdoEduName.AutoSize = true;
            this.rdoEduName.BackColor = System.Drawing.Color.Transparent;
            this.rdoEduName.Location = new System.Drawing.Point(23, 30);
            this.rdoEduName.Name = "rdoEduName";
            this.rdoEduName.Size = new System.Drawing.Size(53, 16);
            this.rdoEduName.TabIndex = 1;
            this.rdoEduName.TabStop = true;
            this.rdoEduName.Text = "1단계";
            this.rdoEduName.UseVisualStyleBackColor = true;
            // 
            // btnEduNameApply
            // 
            this.btnEduNameApply.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnEduNameApply.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnEduNameApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEduNameApply.ForeColor = System.Drawing.Color.White;
            this.btnEduNameApply.Location = new System.Drawing.Point(197, 27);
            this.btnEduNameApply.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnEduNameApply.Name = "btnEduNameApply";
            this.btnEduNameApply.Size = new System.Drawing.Size(75, 23);
            this.btnEduNameApply.TabIndex = 236;
            this.btnEduNameApply.Text = "적용";
            this.btnEduNameApply.UseVisualStyleBackColor = false;
            this.btnEduNameApply.Click += new System.EventHandler(this.btnEduNameApply_Click);
            // 
            // btnAddRow
            // 
            this.btnAddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnAddRow.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Add;
            this.btnAddRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRow.ForeColor = System.Drawing.Color.White;
            this.btnAddRow.Location = new System.Drawing.Point(824, 12);
            this.btnAddRow.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(75, 23);
            this.btnAddRow.TabIndex = 233;
            this.btnAddRow.Text = "삽입(F10)";
            this.btnAddRow.UseVisualStyleBackColor = false;
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(824, 131);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 234;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAutoCode
            // 
            this.btnAutoCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnAutoCode.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnAutoCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoCode.ForeColor = System.Drawing.Color.White;
            this.btnAutoCode.Location = new System.Drawing.Point(824, 160);
            this.btnAutoCode.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnAutoCode.Name = "btnAutoCode";
            this.btnAutoCode.Size = new System.Drawing.Size(133, 45);
            this.btnAutoCode.TabIndex = 235;
            this.btnAutoCode.Text = "코드자동부여";
            this.btnAutoCode.UseVisualStyleBackColor = false;
            this.btnAutoCode.Click += new System.EventHandler(this.btnAutoCode_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDeleteRow.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnDeleteRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteRow.ForeColor = System.Drawing.Color.White;
            this.btnDeleteRow.Location = new System.Drawing.Point(824, 42);
            this.btnDeleteRow.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteRow.TabIndex = 238;
            this.btnDeleteRow.Text = "삭제(&D)";
            this.btnDeleteRow.UseVisualStyleBackColor = false;
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Insert;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(824, 72);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 239;
            this.btnSave.Text = "저장(&M)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(310, 635);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(510, 1);
            this.label5.TabIndex = 393;
            // 
            // btnSetup3
            // 
            this.btnSetup3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup3.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnSetup3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup3.ForeColor = System.Drawing.Color.White;
            this.btnSetup3.Location = new System.Drawing.Point(668, 644);
            this.btnSetup3.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup3.Name = "btnSetup3";
            this.btnSetup3.Size = new System.Drawing.Size(151, 30);
            this.btnSetup3.TabIndex = 392;
            this.btnSetup3.Text = "3.이수자 입력";
            this.btnSetup3.UseVisualStyleBackColor = false;
            this.btnSetup3.Click += new System.EventHandler(this.btnSetup3_Click);
            // 
            // btnSetup2
            // 
            this.btnSetup2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnSetup2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup2.ForeColor = System.Drawing.Color.White;
            this.btnSetup2.Location = new System.Drawing.Point(516, 644);
            this.btnSetup2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup2.Name = "btnSetup2";
            this.btnSetup2.Size = new System.Drawing.Size(151, 30);
            this.btnSetup2.TabIndex = 391;
            this.btnSetup2.Text = "2.교육 과정 상세 정의";
            this.btnSetup2.UseVisualStyleBackColor = false;
            this.btnSetup2.Click += new System.EventHandler(this.btnSetup2_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(824, 101);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 395;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // 교육과정설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(990, 734);
            this.KeyPreview = true;
            this.Name = "교육과정설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "교육과정 정의";
            this.Load += new System.EventHandler(this.교육정의_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.교육과정설정_KeyDown);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvEduDef)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

        #region "변수"
        private IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private IxveNix.Win.Controls.DimodeDataGridView DvEduDef;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeFlatButton btnInsert;
        private IxveNix.Win.Controls.DimodeComboBox comboBackupUser;
        private IxveNix.Win.Controls.DimodeComboBox comboBackupNumber;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeFlatButton btnEduNameApply;
        private IxveNix.Win.Controls.DimodeRadioButton rdoEduName2;
        private IxveNix.Win.Controls.DimodeRadioButton rdoEduName1;
        private IxveNix.Win.Controls.DimodeRadioButton rdoEduName;
        private IxveNix.Win.Controls.DimodeFlatButton btnSave;
        private IxveNix.Win.Controls.DimodeFlatButton btnDeleteRow;
        private IxveNix.Win.Controls.DimodeFlatButton btnAddRow;
        private IxveNix.Win.Controls.DimodeFlatButton btnAutoCode;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private System.Windows.Forms.Label label5;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup3;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup2;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        #endregion
    }
}
