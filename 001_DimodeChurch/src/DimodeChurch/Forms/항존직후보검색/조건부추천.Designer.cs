namespace DimodeChurch.Forms.항존직후보검색
{
    partial class 조건부추천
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
            this.dimodeLabel58 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkCurG = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lblTotal = new IxveNix.Win.Controls.DimodeLabel();
            this.DvLevel1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.gbLv1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeCvdaySearch = new IxveNix.Win.Controls.DimodeTimePickerJ();
            this.timeBirthStart = new IxveNix.Win.Controls.DimodeTimePickerJ();
            this.timeBirthEnd = new IxveNix.Win.Controls.DimodeTimePickerJ();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCYear = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtGYear = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkGuyuk = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtETotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnRange = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboTargetCvname = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboGender = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel25 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSelect = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEssential = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRealGYear = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkEtcBongSa = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLevel1)).BeginInit();
            this.gbLv1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundColor = System.Drawing.Color.FromArgb(71, 84, 118);
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSelect);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtEssential);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(910, 816);
            // 
            // dimodeLabel58
            // 
            this.dimodeLabel58.BackColor = System.Drawing.Color.FromArgb(71, 84, 118);
            this.dimodeLabel58.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel58.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel58.Dock = System.Windows.Forms.DockStyle.Top;
            this.dimodeLabel58.Font = new System.Drawing.Font("굴림", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel58.ForeColor = System.Drawing.Color.White;
            this.dimodeLabel58.Location = new System.Drawing.Point(0, 0);
            this.dimodeLabel58.Name = "dimodeLabel58";
            this.dimodeLabel58.Size = new System.Drawing.Size(910, 38);
            this.dimodeLabel58.TabIndex = 494;
            this.dimodeLabel58.Text = "조건부 추천";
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
            this.dimodeGroupBox1.Controls.Add(this.lblTotal);
            this.dimodeGroupBox1.Controls.Add(this.DvLevel1);
            this.dimodeGroupBox1.Controls.Add(this.gbLv1);
            this.dimodeGroupBox1.Controls.Add(this.btnClose);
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
            this.dimodeGroupBox1.Size = new System.Drawing.Size(888, 769);
            this.dimodeGroupBox1.TabIndex = 496;
            // 
            // chkCurG
            // 
            this.chkCurG.BackColor = System.Drawing.Color.Transparent;
            this.chkCurG.CheckedByStar = "";
            this.chkCurG.CheckedByYN = "N";
            this.chkCurG.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkCurG.Location = new System.Drawing.Point(671, 236);
            this.chkCurG.Name = "chkCurG";
            this.chkCurG.Size = new System.Drawing.Size(88, 32);
            this.chkCurG.TabIndex = 493;
            this.chkCurG.TabStop = false;
            this.chkCurG.Text = "당해 활동내역 포함";
            this.chkCurG.UseVisualStyleBackColor = true;
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(42, 97, 151);
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Flat;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(765, 230);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(100, 40);
            this.btnExcel.TabIndex = 488;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.White;
            this.lblTotal.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTotal.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTotal.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTotal.Location = new System.Drawing.Point(23, 255);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(244, 22);
            this.lblTotal.TabIndex = 487;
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
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(42, 97, 151);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvLevel1.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvLevel1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvLevel1.Location = new System.Drawing.Point(22, 283);
            this.DvLevel1.Margin = new System.Windows.Forms.Padding(2);
            this.DvLevel1.MultiSelect = false;
            this.DvLevel1.Name = "DvLevel1";
            this.DvLevel1.ReadOnly = true;
            this.DvLevel1.RowHeadersVisible = false;
            this.DvLevel1.RowTemplate.Height = 23;
            this.DvLevel1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLevel1.Size = new System.Drawing.Size(842, 476);
            this.DvLevel1.StandardTab = true;
            this.DvLevel1.TabIndex = 409;
            this.DvLevel1.TabStop = false;
            this.DvLevel1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvLevel1_CellClick);
            this.DvLevel1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvLevel1_CellDoubleClick);
            this.DvLevel1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvLevel1_ColumnHeaderMouseClick);
            // 
            // gbLv1
            // 
            this.gbLv1.BackgroundColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbLv1.BorderColor = System.Drawing.Color.Black;
            this.gbLv1.BorderThickness = 1F;
            this.gbLv1.Controls.Add(this.dimodeLabel9);
            this.gbLv1.Controls.Add(this.txtRealGYear);
            this.gbLv1.Controls.Add(this.chkEtcBongSa);
            this.gbLv1.Controls.Add(this.dimodeLabel8);
            this.gbLv1.Controls.Add(this.timeCvdaySearch);
            this.gbLv1.Controls.Add(this.timeBirthStart);
            this.gbLv1.Controls.Add(this.timeBirthEnd);
            this.gbLv1.Controls.Add(this.dimodeLabel10);
            this.gbLv1.Controls.Add(this.txtCYear);
            this.gbLv1.Controls.Add(this.dimodeLabel7);
            this.gbLv1.Controls.Add(this.dimodeLabel4);
            this.gbLv1.Controls.Add(this.txtGYear);
            this.gbLv1.Controls.Add(this.chkGuyuk);
            this.gbLv1.Controls.Add(this.txtETotal);
            this.gbLv1.Controls.Add(this.btnRange);
            this.gbLv1.Controls.Add(this.dimodeLabel3);
            this.gbLv1.Controls.Add(this.dimodeLabel2);
            this.gbLv1.Controls.Add(this.cboTargetCvname);
            this.gbLv1.Controls.Add(this.cboGender);
            this.gbLv1.Controls.Add(this.dimodeLabel1);
            this.gbLv1.Controls.Add(this.dimodeLabel23);
            this.gbLv1.Controls.Add(this.dimodeLabel25);
            this.gbLv1.Controls.Add(this.cboRange);
            this.gbLv1.Controls.Add(this.cboRange1);
            this.gbLv1.Controls.Add(this.lblRangeName);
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
            this.gbLv1.Size = new System.Drawing.Size(597, 229);
            this.gbLv1.TabIndex = 408;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(395, 198);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(10, 12);
            this.dimodeLabel8.TabIndex = 512;
            this.dimodeLabel8.Text = ")";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // timeCvdaySearch
            // 
            this.timeCvdaySearch.CalendarPosition = IxveNix.Win.Controls.DimodeTimePickerJ.ECalenderLocation.Bottom;
            this.timeCvdaySearch.Location = new System.Drawing.Point(312, 193);
            this.timeCvdaySearch.Name = "timeCvdaySearch";
            this.timeCvdaySearch.Size = new System.Drawing.Size(77, 21);
            this.timeCvdaySearch.TabIndex = 511;
            // 
            // timeBirthStart
            // 
            this.timeBirthStart.CalendarPosition = IxveNix.Win.Controls.DimodeTimePickerJ.ECalenderLocation.Bottom;
            this.timeBirthStart.Location = new System.Drawing.Point(80, 116);
            this.timeBirthStart.Name = "timeBirthStart";
            this.timeBirthStart.Size = new System.Drawing.Size(77, 21);
            this.timeBirthStart.TabIndex = 509;
            // 
            // timeBirthEnd
            // 
            this.timeBirthEnd.CalendarPosition = IxveNix.Win.Controls.DimodeTimePickerJ.ECalenderLocation.Bottom;
            this.timeBirthEnd.Location = new System.Drawing.Point(184, 116);
            this.timeBirthEnd.Name = "timeBirthEnd";
            this.timeBirthEnd.Size = new System.Drawing.Size(77, 21);
            this.timeBirthEnd.TabIndex = 510;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(255, 197);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(54, 12);
            this.dimodeLabel10.TabIndex = 508;
            this.dimodeLabel10.Text = "년 이상 (";
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // txtCYear
            // 
            this.txtCYear.BackColor = System.Drawing.SystemColors.Window;
            this.txtCYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCYear.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtCYear.Location = new System.Drawing.Point(231, 193);
            this.txtCYear.MaxLength = 2;
            this.txtCYear.Name = "txtCYear";
            this.txtCYear.Size = new System.Drawing.Size(21, 21);
            this.txtCYear.TabIndex = 507;
            this.txtCYear.Text = "5";
            this.txtCYear.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.BackColor = System.Drawing.Color.White;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel7.Location = new System.Drawing.Point(172, 193);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(57, 22);
            this.dimodeLabel7.TabIndex = 506;
            this.dimodeLabel7.Text = "현재직분";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(104, 196);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel4.TabIndex = 490;
            this.dimodeLabel4.Text = "년";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // txtGYear
            // 
            this.txtGYear.BackColor = System.Drawing.SystemColors.Window;
            this.txtGYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGYear.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtGYear.Location = new System.Drawing.Point(80, 192);
            this.txtGYear.MaxLength = 2;
            this.txtGYear.Name = "txtGYear";
            this.txtGYear.Size = new System.Drawing.Size(21, 21);
            this.txtGYear.TabIndex = 489;
            this.txtGYear.Text = "7";
            this.txtGYear.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // chkGuyuk
            // 
            this.chkGuyuk.AutoSize = true;
            this.chkGuyuk.BackColor = System.Drawing.Color.Transparent;
            this.chkGuyuk.CheckedByStar = "";
            this.chkGuyuk.CheckedByYN = "N";
            this.chkGuyuk.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkGuyuk.Location = new System.Drawing.Point(23, 196);
            this.chkGuyuk.Name = "chkGuyuk";
            this.chkGuyuk.Size = new System.Drawing.Size(50, 16);
            this.chkGuyuk.TabIndex = 482;
            this.chkGuyuk.TabStop = false;
            this.chkGuyuk.Text = "권찰";
            this.chkGuyuk.UseVisualStyleBackColor = true;
            // 
            // txtETotal
            // 
            this.txtETotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtETotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETotal.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtETotal.Location = new System.Drawing.Point(489, 142);
            this.txtETotal.MaxLength = 2;
            this.txtETotal.Name = "txtETotal";
            this.txtETotal.Size = new System.Drawing.Size(52, 21);
            this.txtETotal.TabIndex = 481;
            this.txtETotal.Text = "2";
            this.txtETotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // btnRange
            // 
            this.btnRange.BackColor = System.Drawing.Color.FromArgb(42, 97, 151);
            this.btnRange.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Flat;
            this.btnRange.FlatAppearance.BorderSize = 0;
            this.btnRange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRange.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRange.ForeColor = System.Drawing.Color.White;
            this.btnRange.Location = new System.Drawing.Point(129, 11);
            this.btnRange.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnRange.Name = "btnRange";
            this.btnRange.Size = new System.Drawing.Size(100, 40);
            this.btnRange.TabIndex = 406;
            this.btnRange.Text = "기록저장";
            this.btnRange.UseVisualStyleBackColor = false;
            this.btnRange.Click += new System.EventHandler(this.btnRange_Click);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.White;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(415, 142);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(74, 22);
            this.dimodeLabel3.TabIndex = 480;
            this.dimodeLabel3.Text = "기본+선택 : ";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.White;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(21, 88);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(49, 22);
            this.dimodeLabel2.TabIndex = 417;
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
            this.cboTargetCvname.Location = new System.Drawing.Point(79, 88);
            this.cboTargetCvname.MaxDropDownItems = 30;
            this.cboTargetCvname.Name = "cboTargetCvname";
            this.cboTargetCvname.Size = new System.Drawing.Size(465, 22);
            this.cboTargetCvname.TabIndex = 416;
            this.cboTargetCvname.UpListPosition = false;
            this.cboTargetCvname.ValueSeparator = ", ";
            // 
            // cboGender
            // 
            this.cboGender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGender.FormattingEnabled = true;
            this.cboGender.Location = new System.Drawing.Point(79, 142);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(102, 20);
            this.cboGender.TabIndex = 415;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.White;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(21, 141);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(49, 22);
            this.dimodeLabel1.TabIndex = 414;
            this.dimodeLabel1.Text = "성별";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel23
            // 
            this.dimodeLabel23.AutoSize = true;
            this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel23.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel23.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel23.Location = new System.Drawing.Point(19, 120);
            this.dimodeLabel23.Name = "dimodeLabel23";
            this.dimodeLabel23.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel23.TabIndex = 413;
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
            this.dimodeLabel25.Location = new System.Drawing.Point(164, 120);
            this.dimodeLabel25.Name = "dimodeLabel25";
            this.dimodeLabel25.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel25.TabIndex = 411;
            this.dimodeLabel25.Text = "~";
            this.dimodeLabel25.UseCustomBorder = false;
            // 
            // cboRange
            // 
            this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange.BackColor = System.Drawing.SystemColors.Window;
            this.cboRange.FormattingEnabled = true;
            this.cboRange.Location = new System.Drawing.Point(79, 62);
            this.cboRange.MaxDropDownItems = 100;
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new System.Drawing.Size(104, 20);
            this.cboRange.TabIndex = 408;
            this.cboRange.SelectedIndexChanged += new System.EventHandler(this.cboRange_SelectedIndexChanged);
            // 
            // cboRange1
            // 
            this.cboRange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange1.FormattingEnabled = true;
            this.cboRange1.Location = new System.Drawing.Point(186, 62);
            this.cboRange1.MaxDropDownItems = 100;
            this.cboRange1.Name = "cboRange1";
            this.cboRange1.Size = new System.Drawing.Size(104, 20);
            this.cboRange1.TabIndex = 409;
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeName.Location = new System.Drawing.Point(19, 66);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRangeName.Size = new System.Drawing.Size(53, 12);
            this.lblRangeName.TabIndex = 407;
            this.lblRangeName.Text = "3단계명칭";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRangeName.UseCustomBorder = false;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(42, 97, 151);
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Flat;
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
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(173, 183, 192);
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Flat;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(741, 25);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 40);
            this.btnClose.TabIndex = 407;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.BackColor = System.Drawing.Color.White;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(1127, 222);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(43, 22);
            this.dimodeLabel6.TabIndex = 479;
            this.dimodeLabel6.Text = "선택 : ";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel6.UseCustomBorder = false;
            this.dimodeLabel6.Visible = false;
            // 
            // txtSelect
            // 
            this.txtSelect.BackColor = System.Drawing.SystemColors.Window;
            this.txtSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSelect.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtSelect.Location = new System.Drawing.Point(1170, 223);
            this.txtSelect.MaxLength = 2;
            this.txtSelect.Name = "txtSelect";
            this.txtSelect.Size = new System.Drawing.Size(52, 21);
            this.txtSelect.TabIndex = 478;
            this.txtSelect.Text = "1";
            this.txtSelect.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtSelect.Visible = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.White;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(1009, 222);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(49, 22);
            this.dimodeLabel5.TabIndex = 477;
            this.dimodeLabel5.Text = "기본 : ";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel5.UseCustomBorder = false;
            this.dimodeLabel5.Visible = false;
            // 
            // txtEssential
            // 
            this.txtEssential.BackColor = System.Drawing.SystemColors.Window;
            this.txtEssential.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEssential.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtEssential.Location = new System.Drawing.Point(1064, 223);
            this.txtEssential.MaxLength = 2;
            this.txtEssential.Name = "txtEssential";
            this.txtEssential.Size = new System.Drawing.Size(52, 21);
            this.txtEssential.TabIndex = 476;
            this.txtEssential.Text = "1";
            this.txtEssential.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtEssential.Visible = false;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(998, 187);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(141, 176);
            this.dimodeGroupBox2.TabIndex = 0;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(104, 170);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel9.TabIndex = 515;
            this.dimodeLabel9.Text = "년";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // txtRealGYear
            // 
            this.txtRealGYear.BackColor = System.Drawing.SystemColors.Window;
            this.txtRealGYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRealGYear.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtRealGYear.Location = new System.Drawing.Point(80, 166);
            this.txtRealGYear.MaxLength = 2;
            this.txtRealGYear.Name = "txtRealGYear";
            this.txtRealGYear.Size = new System.Drawing.Size(21, 21);
            this.txtRealGYear.TabIndex = 514;
            this.txtRealGYear.Text = "1";
            this.txtRealGYear.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // chkEtcBongSa
            // 
            this.chkEtcBongSa.AutoSize = true;
            this.chkEtcBongSa.BackColor = System.Drawing.Color.Transparent;
            this.chkEtcBongSa.CheckedByStar = "";
            this.chkEtcBongSa.CheckedByYN = "N";
            this.chkEtcBongSa.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkEtcBongSa.Location = new System.Drawing.Point(23, 168);
            this.chkEtcBongSa.Name = "chkEtcBongSa";
            this.chkEtcBongSa.Size = new System.Drawing.Size(50, 16);
            this.chkEtcBongSa.TabIndex = 513;
            this.chkEtcBongSa.TabStop = false;
            this.chkEtcBongSa.Text = "섬김";
            this.chkEtcBongSa.UseVisualStyleBackColor = true;
            // 
            // 조건부추천
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 816);
            this.Controls.Add(this.dimodeGroupBox1);
            this.Controls.Add(this.dimodeLabel58);
            this.Name = "조건부추천";
            this.Text = "";
            this.Load += new System.EventHandler(this.교구별추천_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeLabel58, 0);
            this.Controls.SetChildIndex(this.dimodeGroupBox1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvLevel1)).EndInit();
            this.gbLv1.ResumeLayout(false);
            this.gbLv1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeLabel dimodeLabel58;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnRange;
        private IxveNix.Win.Controls.DimodeGroupBox gbLv1;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeDataGridView DvLevel1;
        private IxveNix.Win.Controls.DimodeComboBox cboRange;
        private IxveNix.Win.Controls.DimodeComboBox cboRange1;
        private IxveNix.Win.Controls.DimodeLabel lblRangeName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel23;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel25;
        private IxveNix.Win.Controls.DimodeComboBox cboGender;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboTargetCvname;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeTextBox txtSelect;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeTextBox txtEssential;
        private IxveNix.Win.Controls.DimodeTextBox txtETotal;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeCheckBox chkGuyuk;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel lblTotal;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeTextBox txtGYear;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeCheckBox chkCurG;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeTextBox txtCYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeTimePickerJ timeBirthStart;
        private IxveNix.Win.Controls.DimodeTimePickerJ timeBirthEnd;
        private IxveNix.Win.Controls.DimodeTimePickerJ timeCvdaySearch;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeTextBox txtRealGYear;
        private IxveNix.Win.Controls.DimodeCheckBox chkEtcBongSa;
    }
}
