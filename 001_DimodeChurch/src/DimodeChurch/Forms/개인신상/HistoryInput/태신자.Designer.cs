namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 태신자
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(태신자));
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeMEETINGDAY = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeMEETINGDAYTo = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.txtNEWMAN = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtNEWMANTEL = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtNEWMANHANDPHONE = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLEADERID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLeader = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkLeaderInfo = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel25 = new IxveNix.Win.Controls.DimodeLabel();
            this.DataGridViewNewman = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearchRes = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPID = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblYear = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRegmotive = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtPID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMEMO = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.lblTitle = new IxveNix.Win.Controls.DimodeLabel();
            this.lblDONG = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnZipSearch = new IxveNix.Win.Controls.DimodeButton();
            this.radioADDRNew = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioADDR = new IxveNix.Win.Controls.DimodeRadioButton();
            this.txtZipCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSido = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtGugun = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtDong = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBunji = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewNewman)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearchRes);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DataGridViewNewman);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(801, 731);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(29, 14);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(81, 12);
            this.dimodeLabel2.TabIndex = 2;
            this.dimodeLabel2.Text = "태신자 등록일";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(217, 101);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel1.TabIndex = 3;
            this.dimodeLabel1.Text = "태신자 이름";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // timeMEETINGDAY
            // 
            this.timeMEETINGDAY.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeMEETINGDAY.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeMEETINGDAY.Location = new System.Drawing.Point(111, 10);
            this.timeMEETINGDAY.Name = "timeMEETINGDAY";
            this.timeMEETINGDAY.Size = new System.Drawing.Size(89, 21);
            this.timeMEETINGDAY.TabIndex = 5;
            this.timeMEETINGDAY.Value = "2010-05-11";
            // 
            // timeMEETINGDAYTo
            // 
            this.timeMEETINGDAYTo.CalendarMonthBackground = System.Drawing.Color.White;
            this.timeMEETINGDAYTo.CalendarTitleForeColor = System.Drawing.Color.White;
            this.timeMEETINGDAYTo.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeMEETINGDAYTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeMEETINGDAYTo.Location = new System.Drawing.Point(219, 10);
            this.timeMEETINGDAYTo.Name = "timeMEETINGDAYTo";
            this.timeMEETINGDAYTo.Size = new System.Drawing.Size(89, 21);
            this.timeMEETINGDAYTo.TabIndex = 7;
            this.timeMEETINGDAYTo.TabStop = false;
            this.timeMEETINGDAYTo.Value = "2010-05-11";
            // 
            // txtNEWMAN
            // 
            this.txtNEWMAN.BackColor = System.Drawing.SystemColors.Window;
            this.txtNEWMAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNEWMAN.Location = new System.Drawing.Point(299, 97);
            this.txtNEWMAN.MaxLength = 20;
            this.txtNEWMAN.Name = "txtNEWMAN";
            this.txtNEWMAN.Size = new System.Drawing.Size(95, 21);
            this.txtNEWMAN.TabIndex = 11;
            this.txtNEWMAN.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(217, 127);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(81, 12);
            this.dimodeLabel3.TabIndex = 18;
            this.dimodeLabel3.Text = "태신자 핸드폰";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel11.Location = new System.Drawing.Point(18, 128);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(93, 12);
            this.dimodeLabel11.TabIndex = 19;
            this.dimodeLabel11.Text = "태신자 전화번호";
            this.dimodeLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // txtNEWMANTEL
            // 
            this.txtNEWMANTEL.BackColor = System.Drawing.SystemColors.Window;
            this.txtNEWMANTEL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNEWMANTEL.Location = new System.Drawing.Point(111, 124);
            this.txtNEWMANTEL.MaxLength = 20;
            this.txtNEWMANTEL.Name = "txtNEWMANTEL";
            this.txtNEWMANTEL.Size = new System.Drawing.Size(95, 21);
            this.txtNEWMANTEL.TabIndex = 13;
            this.txtNEWMANTEL.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // txtNEWMANHANDPHONE
            // 
            this.txtNEWMANHANDPHONE.BackColor = System.Drawing.SystemColors.Window;
            this.txtNEWMANHANDPHONE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNEWMANHANDPHONE.Location = new System.Drawing.Point(299, 124);
            this.txtNEWMANHANDPHONE.MaxLength = 20;
            this.txtNEWMANHANDPHONE.Name = "txtNEWMANHANDPHONE";
            this.txtNEWMANHANDPHONE.Size = new System.Drawing.Size(95, 21);
            this.txtNEWMANHANDPHONE.TabIndex = 15;
            this.txtNEWMANHANDPHONE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnPID);
            this.dimodeGroupBox1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBox1.Controls.Add(this.cboYear);
            this.dimodeGroupBox1.Controls.Add(this.lblYear);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel20);
            this.dimodeGroupBox1.Controls.Add(this.cboRegmotive);
            this.dimodeGroupBox1.Controls.Add(this.txtPID);
            this.dimodeGroupBox1.Controls.Add(this.txtMEMO);
            this.dimodeGroupBox1.Controls.Add(this.lblTitle);
            this.dimodeGroupBox1.Controls.Add(this.lblDONG);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.btnZipSearch);
            this.dimodeGroupBox1.Controls.Add(this.radioADDRNew);
            this.dimodeGroupBox1.Controls.Add(this.radioADDR);
            this.dimodeGroupBox1.Controls.Add(this.txtZipCode);
            this.dimodeGroupBox1.Controls.Add(this.txtSido);
            this.dimodeGroupBox1.Controls.Add(this.txtGugun);
            this.dimodeGroupBox1.Controls.Add(this.txtDong);
            this.dimodeGroupBox1.Controls.Add(this.txtBunji);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox1.Controls.Add(this.txtLEADERID);
            this.dimodeGroupBox1.Controls.Add(this.txtLeader);
            this.dimodeGroupBox1.Controls.Add(this.chkLeaderInfo);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel25);
            this.dimodeGroupBox1.Controls.Add(this.txtNEWMANHANDPHONE);
            this.dimodeGroupBox1.Controls.Add(this.txtNEWMANTEL);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.txtNEWMAN);
            this.dimodeGroupBox1.Controls.Add(this.timeMEETINGDAYTo);
            this.dimodeGroupBox1.Controls.Add(this.timeMEETINGDAY);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(6, 6);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(580, 313);
            this.dimodeGroupBox1.TabIndex = 0;
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel17.Location = new System.Drawing.Point(41, 40);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel17.TabIndex = 164;
            this.dimodeLabel17.Text = "인도자 이름";
            this.dimodeLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // txtLEADERID
            // 
            this.txtLEADERID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLEADERID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEADERID.Enabled = false;
            this.txtLEADERID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLEADERID.Location = new System.Drawing.Point(200, 37);
            this.txtLEADERID.Name = "txtLEADERID";
            this.txtLEADERID.ReadOnly = true;
            this.txtLEADERID.Size = new System.Drawing.Size(56, 21);
            this.txtLEADERID.TabIndex = 8;
            this.txtLEADERID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자만;
            // 
            // txtLeader
            // 
            this.txtLeader.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeader.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeader.Location = new System.Drawing.Point(111, 37);
            this.txtLeader.MaxLength = 20;
            this.txtLeader.Name = "txtLeader";
            this.txtLeader.Size = new System.Drawing.Size(87, 21);
            this.txtLeader.TabIndex = 8;
            this.txtLeader.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            this.txtLeader.TextChanged += new System.EventHandler(this.txtLEADER_TextChanged);
            this.txtLeader.Leave += new System.EventHandler(this.txtLEADER_Leave);
            // 
            // chkLeaderInfo
            // 
            this.chkLeaderInfo.AutoSize = true;
            this.chkLeaderInfo.BackColor = System.Drawing.Color.Transparent;
            this.chkLeaderInfo.CheckedByStar = "";
            this.chkLeaderInfo.CheckedByYN = "N";
            this.chkLeaderInfo.Location = new System.Drawing.Point(267, 39);
            this.chkLeaderInfo.Name = "chkLeaderInfo";
            this.chkLeaderInfo.Size = new System.Drawing.Size(172, 16);
            this.chkLeaderInfo.TabIndex = 33;
            this.chkLeaderInfo.Text = "추가 후 인도자 정보 남기기";
            this.chkLeaderInfo.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel25
            // 
            this.dimodeLabel25.AutoSize = true;
            this.dimodeLabel25.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel25.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel25.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel25.Location = new System.Drawing.Point(202, 14);
            this.dimodeLabel25.Name = "dimodeLabel25";
            this.dimodeLabel25.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel25.TabIndex = 32;
            this.dimodeLabel25.Text = "~";
            this.dimodeLabel25.UseCustomBorder = false;
            // 
            // DataGridViewNewman
            // 
            this.DataGridViewNewman.AllowUserToAddRows = false;
            this.DataGridViewNewman.AllowUserToDeleteRows = false;
            this.DataGridViewNewman.AllowUserToResizeRows = false;
            this.DataGridViewNewman.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DataGridViewNewman.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewNewman.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridViewNewman.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DataGridViewNewman.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewNewman.DefaultCellStyle = dataGridViewCellStyle2;
            this.DataGridViewNewman.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DataGridViewNewman.Location = new System.Drawing.Point(6, 324);
            this.DataGridViewNewman.Margin = new System.Windows.Forms.Padding(2);
            this.DataGridViewNewman.MultiSelect = false;
            this.DataGridViewNewman.Name = "DataGridViewNewman";
            this.DataGridViewNewman.ReadOnly = true;
            this.DataGridViewNewman.RowHeadersVisible = false;
            this.DataGridViewNewman.RowTemplate.Height = 23;
            this.DataGridViewNewman.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridViewNewman.Size = new System.Drawing.Size(784, 396);
            this.DataGridViewNewman.StandardTab = true;
            this.DataGridViewNewman.TabIndex = 41;
            this.DataGridViewNewman.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewNewman_CellClick);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.일반;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(592, 102);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.전체;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 26);
            this.btnClear.TabIndex = 43;
            this.btnClear.Text = "화면지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.취소;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(592, 133);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.전체;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 46;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.수정;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnModify.Location = new System.Drawing.Point(592, 71);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.전체;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 45;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.저장;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(592, 40);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.전체;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 44;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.일반;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(592, 9);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.전체;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 26);
            this.btnSearch.TabIndex = 47;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSearchRes
            // 
            this.btnSearchRes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnSearchRes.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.검색;
            this.btnSearchRes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchRes.ForeColor = System.Drawing.Color.White;
            this.btnSearchRes.Location = new System.Drawing.Point(592, 165);
            this.btnSearchRes.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.전체;
            this.btnSearchRes.Name = "btnSearchRes";
            this.btnSearchRes.Size = new System.Drawing.Size(113, 26);
            this.btnSearchRes.TabIndex = 48;
            this.btnSearchRes.Text = "검색결과창으로";
            this.btnSearchRes.UseVisualStyleBackColor = false;
            this.btnSearchRes.Click += new System.EventHandler(this.btnSearchRes_Click);
            // 
            // btnPID
            // 
            this.btnPID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnPID.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.검색;
            this.btnPID.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnPID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPID.ForeColor = System.Drawing.Color.White;
            this.btnPID.Location = new System.Drawing.Point(40, 97);
            this.btnPID.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.전체;
            this.btnPID.Name = "btnPID";
            this.btnPID.Size = new System.Drawing.Size(65, 22);
            this.btnPID.TabIndex = 354;
            this.btnPID.Text = "교번";
            this.btnPID.UseVisualStyleBackColor = false;
            this.btnPID.Click += new System.EventHandler(this.btnPID_Click);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(6, 63);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 1;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = false;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(563, 3);
            this.dimodeGroupBox2.TabIndex = 353;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(473, 10);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(84, 20);
            this.cboYear.TabIndex = 351;
            this.cboYear.TabStop = false;
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.BackColor = System.Drawing.Color.Transparent;
            this.lblYear.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYear.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYear.Location = new System.Drawing.Point(438, 14);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(29, 12);
            this.lblYear.TabIndex = 352;
            this.lblYear.Text = "년도";
            this.lblYear.UseCustomBorder = false;
            // 
            // dimodeLabel20
            // 
            this.dimodeLabel20.AutoSize = true;
            this.dimodeLabel20.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel20.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel20.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel20.Location = new System.Drawing.Point(56, 73);
            this.dimodeLabel20.Name = "dimodeLabel20";
            this.dimodeLabel20.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel20.TabIndex = 182;
            this.dimodeLabel20.Text = "등록배경";
            this.dimodeLabel20.UseCustomBorder = false;
            // 
            // cboRegmotive
            // 
            this.cboRegmotive.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRegmotive.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRegmotive.BackColor = System.Drawing.Color.Gainsboro;
            this.cboRegmotive.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRegmotive.FormattingEnabled = true;
            this.cboRegmotive.Location = new System.Drawing.Point(111, 70);
            this.cboRegmotive.MaxDropDownItems = 100;
            this.cboRegmotive.Name = "cboRegmotive";
            this.cboRegmotive.Size = new System.Drawing.Size(127, 20);
            this.cboRegmotive.TabIndex = 183;
            // 
            // txtPID
            // 
            this.txtPID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPID.Enabled = false;
            this.txtPID.Location = new System.Drawing.Point(111, 97);
            this.txtPID.Name = "txtPID";
            this.txtPID.ReadOnly = true;
            this.txtPID.Size = new System.Drawing.Size(84, 21);
            this.txtPID.TabIndex = 181;
            this.txtPID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자만;
            // 
            // txtMEMO
            // 
            this.txtMEMO.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMEMO.Location = new System.Drawing.Point(111, 252);
            this.txtMEMO.MaxLength = 3000;
            this.txtMEMO.Name = "txtMEMO";
            this.txtMEMO.Size = new System.Drawing.Size(245, 52);
            this.txtMEMO.TabIndex = 180;
            this.txtMEMO.Text = "";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTitle.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(24, 258);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(85, 12);
            this.lblTitle.TabIndex = 179;
            this.lblTitle.Text = "개인 특별 사항";
            this.lblTitle.UseCustomBorder = false;
            // 
            // lblDONG
            // 
            this.lblDONG.AutoSize = true;
            this.lblDONG.BackColor = System.Drawing.Color.Transparent;
            this.lblDONG.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblDONG.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblDONG.Location = new System.Drawing.Point(395, 181);
            this.lblDONG.Name = "lblDONG";
            this.lblDONG.Size = new System.Drawing.Size(53, 12);
            this.lblDONG.TabIndex = 175;
            this.lblDONG.Text = "읍/면/동";
            this.lblDONG.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(273, 181);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel6.TabIndex = 176;
            this.dimodeLabel6.Text = "구/군";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(198, 181);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel7.TabIndex = 178;
            this.dimodeLabel7.Text = "시/도";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(111, 181);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel8.TabIndex = 177;
            this.dimodeLabel8.Text = "우편번호";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // btnZipSearch
            // 
            this.btnZipSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnZipSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.표준;
            this.btnZipSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnZipSearch.Image = global::DimodeChurch.Properties.Resources.zoom;
            this.btnZipSearch.Location = new System.Drawing.Point(520, 197);
            this.btnZipSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.전체;
            this.btnZipSearch.Name = "btnZipSearch";
            this.btnZipSearch.Size = new System.Drawing.Size(28, 23);
            this.btnZipSearch.TabIndex = 171;
            this.btnZipSearch.TabStop = false;
            this.btnZipSearch.Text = "일반";
            this.btnZipSearch.Click += new System.EventHandler(this.btnZipSearch_Click);
            // 
            // radioADDRNew
            // 
            this.radioADDRNew.AutoSize = true;
            this.radioADDRNew.BackColor = System.Drawing.Color.Transparent;
            this.radioADDRNew.Location = new System.Drawing.Point(191, 155);
            this.radioADDRNew.Name = "radioADDRNew";
            this.radioADDRNew.Size = new System.Drawing.Size(83, 16);
            this.radioADDRNew.TabIndex = 167;
            this.radioADDRNew.Text = "도로명조회";
            this.radioADDRNew.UseVisualStyleBackColor = true;
            // 
            // radioADDR
            // 
            this.radioADDR.AutoSize = true;
            this.radioADDR.BackColor = System.Drawing.Color.Transparent;
            this.radioADDR.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.radioADDR.Checked = true;
            this.radioADDR.Location = new System.Drawing.Point(111, 155);
            this.radioADDR.Name = "radioADDR";
            this.radioADDR.Size = new System.Drawing.Size(71, 16);
            this.radioADDR.TabIndex = 166;
            this.radioADDR.TabStop = true;
            this.radioADDR.Text = "지번조회";
            this.radioADDR.UseVisualStyleBackColor = true;
            // 
            // txtZipCode
            // 
            this.txtZipCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtZipCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZipCode.Location = new System.Drawing.Point(111, 198);
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.ReadOnly = true;
            this.txtZipCode.Size = new System.Drawing.Size(84, 21);
            this.txtZipCode.TabIndex = 174;
            this.txtZipCode.TabStop = false;
            this.txtZipCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자만;
            // 
            // txtSido
            // 
            this.txtSido.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSido.Location = new System.Drawing.Point(198, 198);
            this.txtSido.Name = "txtSido";
            this.txtSido.ReadOnly = true;
            this.txtSido.Size = new System.Drawing.Size(74, 21);
            this.txtSido.TabIndex = 168;
            this.txtSido.TabStop = false;
            this.txtSido.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자만;
            // 
            // txtGugun
            // 
            this.txtGugun.BackColor = System.Drawing.Color.Gainsboro;
            this.txtGugun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGugun.Location = new System.Drawing.Point(274, 198);
            this.txtGugun.Name = "txtGugun";
            this.txtGugun.ReadOnly = true;
            this.txtGugun.Size = new System.Drawing.Size(120, 21);
            this.txtGugun.TabIndex = 169;
            this.txtGugun.TabStop = false;
            this.txtGugun.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자만;
            // 
            // txtDong
            // 
            this.txtDong.BackColor = System.Drawing.Color.Khaki;
            this.txtDong.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDong.Location = new System.Drawing.Point(397, 198);
            this.txtDong.Name = "txtDong";
            this.txtDong.Size = new System.Drawing.Size(121, 21);
            this.txtDong.TabIndex = 170;
            this.txtDong.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            this.txtDong.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDong_KeyDown);
            this.txtDong.Leave += new System.EventHandler(this.txtDong_Leave);
            // 
            // txtBunji
            // 
            this.txtBunji.BackColor = System.Drawing.SystemColors.Window;
            this.txtBunji.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBunji.Location = new System.Drawing.Point(111, 225);
            this.txtBunji.Name = "txtBunji";
            this.txtBunji.Size = new System.Drawing.Size(283, 21);
            this.txtBunji.TabIndex = 172;
            this.txtBunji.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // 태신자
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 731);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "태신자";
            this.Text = "태신자";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.태신자_FormClosed);
            this.Load += new System.EventHandler(this.태신자_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewNewman)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeTextBox txtNEWMANHANDPHONE;
        private IxveNix.Win.Controls.DimodeTextBox txtNEWMANTEL;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtNEWMAN;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeMEETINGDAYTo;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeMEETINGDAY;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeDataGridView DataGridViewNewman;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel25;
        private IxveNix.Win.Controls.DimodeCheckBox chkLeaderInfo;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeTextBox txtLEADERID;
        private IxveNix.Win.Controls.DimodeTextBox txtLeader;
        private IxveNix.Win.Controls.DimodeButton btnZipSearch;
        private IxveNix.Win.Controls.DimodeRadioButton radioADDRNew;
        private IxveNix.Win.Controls.DimodeRadioButton radioADDR;
        private IxveNix.Win.Controls.DimodeTextBox txtZipCode;
        private IxveNix.Win.Controls.DimodeTextBox txtSido;
        private IxveNix.Win.Controls.DimodeTextBox txtGugun;
        private IxveNix.Win.Controls.DimodeTextBox txtDong;
        private IxveNix.Win.Controls.DimodeTextBox txtBunji;

        private IxveNix.Win.Controls.DimodeLabel lblDONG;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeRichTextBox txtMEMO;
        private IxveNix.Win.Controls.DimodeLabel lblTitle;

        
        private IxveNix.Win.Controls.DimodeTextBox txtPID;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel20;
        private IxveNix.Win.Controls.DimodeComboBox cboRegmotive;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeLabel lblYear;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchRes;
        private IxveNix.Win.Controls.DimodeFlatButton btnPID;

    }
}
