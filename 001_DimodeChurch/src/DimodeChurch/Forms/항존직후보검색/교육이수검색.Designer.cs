namespace DimodeChurch.Forms.항존직후보검색
{
    partial class 교육이수검색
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeLabel58 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkCurG = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.gbLv1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkDown = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCYear = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblSel = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSelect22 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblEs = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEssential22 = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkDefault = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRealGYear = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEssential3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtEssential2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtEssential1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSchoolYear = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboTargetCvname = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboGender = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeBirthEnd = new IxveNix.Win.Controls.DimodeTimePicker();
            this.timeBirthStart = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel25 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkSchool = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkEtcBongSa = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSelect = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkGuyuk = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lblTotal = new IxveNix.Win.Controls.DimodeLabel();
            this.DvLevel1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.gbLv1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLevel1)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(84)))), ((int)(((byte)(118)))));
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(905, 808);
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
            this.dimodeLabel58.Size = new System.Drawing.Size(905, 38);
            this.dimodeLabel58.TabIndex = 494;
            this.dimodeLabel58.Text = "교육이수검색";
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
            this.dimodeGroupBox1.Controls.Add(this.chkCurG);
            this.dimodeGroupBox1.Controls.Add(this.btnExcel);
            this.dimodeGroupBox1.Controls.Add(this.btnClose);
            this.dimodeGroupBox1.Controls.Add(this.gbLv1);
            this.dimodeGroupBox1.Controls.Add(this.lblTotal);
            this.dimodeGroupBox1.Controls.Add(this.DvLevel1);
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
            this.dimodeGroupBox1.Size = new System.Drawing.Size(886, 761);
            this.dimodeGroupBox1.TabIndex = 325;
            // 
            // chkCurG
            // 
            this.chkCurG.BackColor = System.Drawing.Color.Transparent;
            this.chkCurG.CheckedByStar = "";
            this.chkCurG.CheckedByYN = "N";
            this.chkCurG.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkCurG.Location = new System.Drawing.Point(682, 266);
            this.chkCurG.Name = "chkCurG";
            this.chkCurG.Size = new System.Drawing.Size(88, 32);
            this.chkCurG.TabIndex = 492;
            this.chkCurG.TabStop = false;
            this.chkCurG.Text = "당해 활동내역 포함";
            this.chkCurG.UseVisualStyleBackColor = true;
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(97)))), ((int)(((byte)(151)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Custom;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(776, 260);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(100, 40);
            this.btnExcel.TabIndex = 491;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(183)))), ((int)(((byte)(192)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Custom;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(763, 23);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 40);
            this.btnClose.TabIndex = 490;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gbLv1
            // 
            this.gbLv1.BackgroundColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbLv1.BorderColor = System.Drawing.Color.Black;
            this.gbLv1.BorderThickness = 1F;
            this.gbLv1.Controls.Add(this.chkDown);
            this.gbLv1.Controls.Add(this.dimodeLabel10);
            this.gbLv1.Controls.Add(this.txtCYear);
            this.gbLv1.Controls.Add(this.lblSel);
            this.gbLv1.Controls.Add(this.txtSelect22);
            this.gbLv1.Controls.Add(this.lblEs);
            this.gbLv1.Controls.Add(this.txtEssential22);
            this.gbLv1.Controls.Add(this.chkDefault);
            this.gbLv1.Controls.Add(this.dimodeLabel9);
            this.gbLv1.Controls.Add(this.txtRealGYear);
            this.gbLv1.Controls.Add(this.dimodeLabel8);
            this.gbLv1.Controls.Add(this.dimodeLabel4);
            this.gbLv1.Controls.Add(this.txtEssential3);
            this.gbLv1.Controls.Add(this.txtEssential2);
            this.gbLv1.Controls.Add(this.txtEssential1);
            this.gbLv1.Controls.Add(this.dimodeLabel3);
            this.gbLv1.Controls.Add(this.txtSchoolYear);
            this.gbLv1.Controls.Add(this.dimodeLabel2);
            this.gbLv1.Controls.Add(this.cboTargetCvname);
            this.gbLv1.Controls.Add(this.cboGender);
            this.gbLv1.Controls.Add(this.dimodeLabel1);
            this.gbLv1.Controls.Add(this.timeBirthEnd);
            this.gbLv1.Controls.Add(this.timeBirthStart);
            this.gbLv1.Controls.Add(this.dimodeLabel23);
            this.gbLv1.Controls.Add(this.dimodeLabel25);
            this.gbLv1.Controls.Add(this.dimodeLabel7);
            this.gbLv1.Controls.Add(this.chkSchool);
            this.gbLv1.Controls.Add(this.chkEtcBongSa);
            this.gbLv1.Controls.Add(this.dimodeLabel6);
            this.gbLv1.Controls.Add(this.txtSelect);
            this.gbLv1.Controls.Add(this.dimodeLabel5);
            this.gbLv1.Controls.Add(this.chkGuyuk);
            this.gbLv1.Controls.Add(this.btnSave);
            this.gbLv1.Controls.Add(this.btnSearch);
            this.gbLv1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv1.GroupImage = null;
            this.gbLv1.GroupTitle = "";
            this.gbLv1.Location = new System.Drawing.Point(23, 23);
            this.gbLv1.Name = "gbLv1";
            this.gbLv1.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv1.PaintGroupBox = false;
            this.gbLv1.RoundCorners = 3;
            this.gbLv1.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbLv1.ShadowControl = true;
            this.gbLv1.ShadowThickness = 4;
            this.gbLv1.Size = new System.Drawing.Size(618, 244);
            this.gbLv1.TabIndex = 489;
            this.gbLv1.Load += new System.EventHandler(this.gbLv1_Load);
            // 
            // chkDown
            // 
            this.chkDown.AutoSize = true;
            this.chkDown.BackColor = System.Drawing.Color.Transparent;
            this.chkDown.CheckedByStar = "";
            this.chkDown.CheckedByYN = "N";
            this.chkDown.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkDown.Location = new System.Drawing.Point(177, 215);
            this.chkDown.Name = "chkDown";
            this.chkDown.Size = new System.Drawing.Size(50, 16);
            this.chkDown.TabIndex = 503;
            this.chkDown.TabStop = false;
            this.chkDown.Text = "이하";
            this.chkDown.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(126, 216);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(45, 12);
            this.dimodeLabel10.TabIndex = 502;
            this.dimodeLabel10.Text = "년 이상";
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // txtCYear
            // 
            this.txtCYear.BackColor = System.Drawing.SystemColors.Window;
            this.txtCYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCYear.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtCYear.Location = new System.Drawing.Point(102, 212);
            this.txtCYear.MaxLength = 2;
            this.txtCYear.Name = "txtCYear";
            this.txtCYear.Size = new System.Drawing.Size(21, 21);
            this.txtCYear.TabIndex = 501;
            this.txtCYear.Text = "5";
            this.txtCYear.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // lblSel
            // 
            this.lblSel.BackColor = System.Drawing.Color.White;
            this.lblSel.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSel.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSel.Location = new System.Drawing.Point(453, 214);
            this.lblSel.Name = "lblSel";
            this.lblSel.Size = new System.Drawing.Size(43, 22);
            this.lblSel.TabIndex = 500;
            this.lblSel.Text = "선택 : ";
            this.lblSel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSel.UseCustomBorder = false;
            this.lblSel.Visible = false;
            // 
            // txtSelect22
            // 
            this.txtSelect22.BackColor = System.Drawing.SystemColors.Window;
            this.txtSelect22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSelect22.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtSelect22.Location = new System.Drawing.Point(496, 215);
            this.txtSelect22.MaxLength = 2;
            this.txtSelect22.Name = "txtSelect22";
            this.txtSelect22.Size = new System.Drawing.Size(52, 21);
            this.txtSelect22.TabIndex = 499;
            this.txtSelect22.Text = "2";
            this.txtSelect22.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtSelect22.Visible = false;
            // 
            // lblEs
            // 
            this.lblEs.BackColor = System.Drawing.Color.White;
            this.lblEs.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblEs.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblEs.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEs.Location = new System.Drawing.Point(335, 214);
            this.lblEs.Name = "lblEs";
            this.lblEs.Size = new System.Drawing.Size(49, 22);
            this.lblEs.TabIndex = 498;
            this.lblEs.Text = "기본 : ";
            this.lblEs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEs.UseCustomBorder = false;
            this.lblEs.Visible = false;
            // 
            // txtEssential22
            // 
            this.txtEssential22.BackColor = System.Drawing.SystemColors.Window;
            this.txtEssential22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEssential22.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtEssential22.Location = new System.Drawing.Point(390, 215);
            this.txtEssential22.MaxLength = 2;
            this.txtEssential22.Name = "txtEssential22";
            this.txtEssential22.Size = new System.Drawing.Size(52, 21);
            this.txtEssential22.TabIndex = 497;
            this.txtEssential22.Text = "3";
            this.txtEssential22.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtEssential22.Visible = false;
            // 
            // chkDefault
            // 
            this.chkDefault.AutoSize = true;
            this.chkDefault.BackColor = System.Drawing.Color.Transparent;
            this.chkDefault.CheckedByStar = "";
            this.chkDefault.CheckedByYN = "N";
            this.chkDefault.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkDefault.Location = new System.Drawing.Point(250, 218);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(86, 16);
            this.chkDefault.TabIndex = 496;
            this.chkDefault.TabStop = false;
            this.chkDefault.Text = "조건검색 :";
            this.chkDefault.UseVisualStyleBackColor = true;
            this.chkDefault.CheckedChanged += new System.EventHandler(this.chkDefault_CheckedChanged);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(126, 145);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel9.TabIndex = 495;
            this.dimodeLabel9.Text = "년";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // txtRealGYear
            // 
            this.txtRealGYear.BackColor = System.Drawing.SystemColors.Window;
            this.txtRealGYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRealGYear.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtRealGYear.Location = new System.Drawing.Point(102, 141);
            this.txtRealGYear.MaxLength = 2;
            this.txtRealGYear.Name = "txtRealGYear";
            this.txtRealGYear.Size = new System.Drawing.Size(21, 21);
            this.txtRealGYear.TabIndex = 494;
            this.txtRealGYear.Text = "1";
            this.txtRealGYear.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.BackColor = System.Drawing.Color.White;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(248, 190);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(72, 22);
            this.dimodeLabel8.TabIndex = 493;
            this.dimodeLabel8.Text = "훈련생활 : ";
            this.dimodeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.White;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(248, 165);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(72, 22);
            this.dimodeLabel4.TabIndex = 492;
            this.dimodeLabel4.Text = "신앙생활 : ";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // txtEssential3
            // 
            this.txtEssential3.BackColor = System.Drawing.SystemColors.Window;
            this.txtEssential3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEssential3.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtEssential3.Location = new System.Drawing.Point(323, 191);
            this.txtEssential3.MaxLength = 2;
            this.txtEssential3.Name = "txtEssential3";
            this.txtEssential3.Size = new System.Drawing.Size(52, 21);
            this.txtEssential3.TabIndex = 491;
            this.txtEssential3.Text = "1";
            this.txtEssential3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtEssential2
            // 
            this.txtEssential2.BackColor = System.Drawing.SystemColors.Window;
            this.txtEssential2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEssential2.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtEssential2.Location = new System.Drawing.Point(323, 166);
            this.txtEssential2.MaxLength = 2;
            this.txtEssential2.Name = "txtEssential2";
            this.txtEssential2.Size = new System.Drawing.Size(52, 21);
            this.txtEssential2.TabIndex = 490;
            this.txtEssential2.Text = "1";
            this.txtEssential2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtEssential1
            // 
            this.txtEssential1.BackColor = System.Drawing.SystemColors.Window;
            this.txtEssential1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEssential1.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtEssential1.Location = new System.Drawing.Point(323, 141);
            this.txtEssential1.MaxLength = 2;
            this.txtEssential1.Name = "txtEssential1";
            this.txtEssential1.Size = new System.Drawing.Size(52, 21);
            this.txtEssential1.TabIndex = 489;
            this.txtEssential1.Text = "1";
            this.txtEssential1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(126, 170);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel3.TabIndex = 488;
            this.dimodeLabel3.Text = "년";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // txtSchoolYear
            // 
            this.txtSchoolYear.BackColor = System.Drawing.SystemColors.Window;
            this.txtSchoolYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSchoolYear.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtSchoolYear.Location = new System.Drawing.Point(102, 166);
            this.txtSchoolYear.MaxLength = 2;
            this.txtSchoolYear.Name = "txtSchoolYear";
            this.txtSchoolYear.Size = new System.Drawing.Size(21, 21);
            this.txtSchoolYear.TabIndex = 487;
            this.txtSchoolYear.Text = "5";
            this.txtSchoolYear.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.White;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(23, 57);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(49, 22);
            this.dimodeLabel2.TabIndex = 486;
            this.dimodeLabel2.Text = "직분";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // cboTargetCvname
            // 
            this.cboTargetCvname.BackColor = System.Drawing.SystemColors.Window;
            this.cboTargetCvname.CheckOnClick = true;
            this.cboTargetCvname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTargetCvname.DropDownHeight = 1;
            this.cboTargetCvname.FormattingEnabled = true;
            this.cboTargetCvname.IntegralHeight = false;
            this.cboTargetCvname.Location = new System.Drawing.Point(81, 57);
            this.cboTargetCvname.MaxDropDownItems = 30;
            this.cboTargetCvname.Name = "cboTargetCvname";
            this.cboTargetCvname.Size = new System.Drawing.Size(465, 22);
            this.cboTargetCvname.TabIndex = 485;
            this.cboTargetCvname.UpListPosition = false;
            this.cboTargetCvname.ValueSeparator = ", ";
            // 
            // cboGender
            // 
            this.cboGender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGender.FormattingEnabled = true;
            this.cboGender.Location = new System.Drawing.Point(81, 111);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(102, 20);
            this.cboGender.TabIndex = 484;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.White;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(23, 110);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(49, 22);
            this.dimodeLabel1.TabIndex = 483;
            this.dimodeLabel1.Text = "성별";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // timeBirthEnd
            // 
            this.timeBirthEnd.BackColor = System.Drawing.Color.Transparent;
            this.timeBirthEnd.Location = new System.Drawing.Point(171, 85);
            this.timeBirthEnd.Name = "timeBirthEnd";
            this.timeBirthEnd.Size = new System.Drawing.Size(69, 21);
            this.timeBirthEnd.TabIndex = 481;
            this.timeBirthEnd.timeDateValue = "";
            // 
            // timeBirthStart
            // 
            this.timeBirthStart.BackColor = System.Drawing.Color.Transparent;
            this.timeBirthStart.Location = new System.Drawing.Point(81, 85);
            this.timeBirthStart.Name = "timeBirthStart";
            this.timeBirthStart.Size = new System.Drawing.Size(67, 21);
            this.timeBirthStart.TabIndex = 479;
            this.timeBirthStart.timeDateValue = "";
            // 
            // dimodeLabel23
            // 
            this.dimodeLabel23.AutoSize = true;
            this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel23.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel23.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel23.Location = new System.Drawing.Point(21, 89);
            this.dimodeLabel23.Name = "dimodeLabel23";
            this.dimodeLabel23.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel23.TabIndex = 482;
            this.dimodeLabel23.Text = "생년월일";
            this.dimodeLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel23.UseCustomBorder = false;
            // 
            // dimodeLabel25
            // 
            this.dimodeLabel25.AutoSize = true;
            this.dimodeLabel25.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel25.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel25.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel25.Location = new System.Drawing.Point(151, 89);
            this.dimodeLabel25.Name = "dimodeLabel25";
            this.dimodeLabel25.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel25.TabIndex = 480;
            this.dimodeLabel25.Text = "~";
            this.dimodeLabel25.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.BackColor = System.Drawing.Color.White;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel7.Location = new System.Drawing.Point(21, 212);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(77, 22);
            this.dimodeLabel7.TabIndex = 478;
            this.dimodeLabel7.Text = "현재직분";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // chkSchool
            // 
            this.chkSchool.AutoSize = true;
            this.chkSchool.BackColor = System.Drawing.Color.Transparent;
            this.chkSchool.CheckedByStar = "";
            this.chkSchool.CheckedByYN = "N";
            this.chkSchool.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSchool.Location = new System.Drawing.Point(23, 168);
            this.chkSchool.Name = "chkSchool";
            this.chkSchool.Size = new System.Drawing.Size(81, 16);
            this.chkSchool.TabIndex = 477;
            this.chkSchool.TabStop = false;
            this.chkSchool.Text = "교회학교 ";
            this.chkSchool.UseVisualStyleBackColor = true;
            // 
            // chkEtcBongSa
            // 
            this.chkEtcBongSa.AutoSize = true;
            this.chkEtcBongSa.BackColor = System.Drawing.Color.Transparent;
            this.chkEtcBongSa.CheckedByStar = "";
            this.chkEtcBongSa.CheckedByYN = "N";
            this.chkEtcBongSa.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkEtcBongSa.Location = new System.Drawing.Point(23, 143);
            this.chkEtcBongSa.Name = "chkEtcBongSa";
            this.chkEtcBongSa.Size = new System.Drawing.Size(50, 16);
            this.chkEtcBongSa.TabIndex = 476;
            this.chkEtcBongSa.TabStop = false;
            this.chkEtcBongSa.Text = "섬김";
            this.chkEtcBongSa.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.BackColor = System.Drawing.Color.White;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(397, 140);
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
            this.txtSelect.Location = new System.Drawing.Point(440, 141);
            this.txtSelect.MaxLength = 2;
            this.txtSelect.Name = "txtSelect";
            this.txtSelect.Size = new System.Drawing.Size(52, 21);
            this.txtSelect.TabIndex = 474;
            this.txtSelect.Text = "2";
            this.txtSelect.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.White;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(248, 140);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(72, 22);
            this.dimodeLabel5.TabIndex = 473;
            this.dimodeLabel5.Text = "말씀생활 : ";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // chkGuyuk
            // 
            this.chkGuyuk.AutoSize = true;
            this.chkGuyuk.BackColor = System.Drawing.Color.Transparent;
            this.chkGuyuk.CheckedByStar = "";
            this.chkGuyuk.CheckedByYN = "N";
            this.chkGuyuk.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkGuyuk.Location = new System.Drawing.Point(23, 193);
            this.chkGuyuk.Name = "chkGuyuk";
            this.chkGuyuk.Size = new System.Drawing.Size(75, 16);
            this.chkGuyuk.TabIndex = 414;
            this.chkGuyuk.TabStop = false;
            this.chkGuyuk.Text = "권찰 3년";
            this.chkGuyuk.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(97)))), ((int)(((byte)(151)))));
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Custom;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(129, 11);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 40);
            this.btnSave.TabIndex = 407;
            this.btnSave.Text = "기록저장";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(97)))), ((int)(((byte)(151)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Custom;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(23, 11);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 40);
            this.btnSearch.TabIndex = 406;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.White;
            this.lblTotal.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTotal.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTotal.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTotal.Location = new System.Drawing.Point(23, 270);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(244, 22);
            this.lblTotal.TabIndex = 488;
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
            this.DvLevel1.Location = new System.Drawing.Point(22, 308);
            this.DvLevel1.Margin = new System.Windows.Forms.Padding(2);
            this.DvLevel1.MultiSelect = false;
            this.DvLevel1.Name = "DvLevel1";
            this.DvLevel1.ReadOnly = true;
            this.DvLevel1.RowHeadersVisible = false;
            this.DvLevel1.RowTemplate.Height = 23;
            this.DvLevel1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLevel1.Size = new System.Drawing.Size(854, 442);
            this.DvLevel1.StandardTab = true;
            this.DvLevel1.TabIndex = 487;
            this.DvLevel1.TabStop = false;
            this.DvLevel1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvLevel1_CellClick);
            this.DvLevel1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvLevel1_CellContentClick);
            this.DvLevel1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvLevel1_CellDoubleClick);
            this.DvLevel1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvLevel1_ColumnHeaderMouseClick);
            // 
            // 교육이수검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 808);
            this.Controls.Add(this.dimodeLabel58);
            this.Name = "교육이수검색";
            this.Text = "";
            this.Load += new System.EventHandler(this.교육이수검색_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeLabel58, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.gbLv1.ResumeLayout(false);
            this.gbLv1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLevel1)).EndInit();
            this.ResumeLayout(false);

        }

        private IxveNix.Win.Controls.DimodeLabel dimodeLabel58;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel lblTotal;
        private IxveNix.Win.Controls.DimodeDataGridView DvLevel1;
        private IxveNix.Win.Controls.DimodeGroupBox gbLv1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeCheckBox chkSchool;
        private IxveNix.Win.Controls.DimodeCheckBox chkEtcBongSa;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeTextBox txtSelect;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeCheckBox chkGuyuk;
        private IxveNix.Win.Controls.DimodeFlatButton btnSave;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboTargetCvname;
        private IxveNix.Win.Controls.DimodeComboBox cboGender;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTimePicker timeBirthEnd;
        private IxveNix.Win.Controls.DimodeTimePicker timeBirthStart;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel23;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel25;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeTextBox txtSchoolYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtEssential3;
        private IxveNix.Win.Controls.DimodeTextBox txtEssential2;
        private IxveNix.Win.Controls.DimodeTextBox txtEssential1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeTextBox txtRealGYear;
        private IxveNix.Win.Controls.DimodeCheckBox chkDefault;
        private IxveNix.Win.Controls.DimodeLabel lblSel;
        private IxveNix.Win.Controls.DimodeTextBox txtSelect22;
        private IxveNix.Win.Controls.DimodeLabel lblEs;
        private IxveNix.Win.Controls.DimodeTextBox txtEssential22;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeCheckBox chkCurG;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeTextBox txtCYear;
        private IxveNix.Win.Controls.DimodeCheckBox chkDown;
    }
}
