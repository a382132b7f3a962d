namespace DimodeChurch.Forms.개인신상
{
    public partial class 개인장문 : DimodeBaseSDI
    {
        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(개인장문));
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioSelectedPerson = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSearchedPerson = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCurrentPerson = new IxveNix.Win.Controls.DimodeRadioButton();
            this.gbCallback = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btn233Hino = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btn233Docu = new IxveNix.Win.Controls.DimodeFlatButton();
            this.rdoMyRegNo = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAllRegNo = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dvSmsList = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnRegNum = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCallbackNum = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox4 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnEtcChar30 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar29 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar28 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar27 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar26 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar25 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar24 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar23 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar22 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar21 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar20 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar19 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar18 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar17 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar16 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar15 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar14 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar13 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar12 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar11 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar10 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar9 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar8 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar7 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar6 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar5 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar4 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar3 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar2 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar1 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox5 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnCheck = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtSubject = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblSubjectTitle = new IxveNix.Win.Controls.DimodeLabel();
            this.chkInsertId = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.labelSMSMMS = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboFREE = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkInsertCvname = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkInsertName = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeTextBox3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtByte = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.memoMsg = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodePictureBox1 = new IxveNix.Win.Controls.DimodePictureBox();
            this.chkReservation = new IxveNix.Win.Controls.DimodeCheckBox();
            this.gbReservation = new IxveNix.Win.Controls.DimodeGroupBox();
            this.comboReservationMinute = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboReservationHour = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtReservationDate = new IxveNix.Win.Controls.DimodeTextBox();
            this.monthReservation = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkISSECRET = new IxveNix.Win.Controls.DimodeCheckBox();
            this.DvSMSDB = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.DvSMS = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnSend1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkInsertNamedis = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.gbCallback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvSmsList)).BeginInit();
            this.dimodeGroupBox4.SuspendLayout();
            this.dimodeGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimodePictureBox1)).BeginInit();
            this.gbReservation.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMSDB)).BeginInit();
            this.dimodeGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMS)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSend1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkReservation);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbReservation);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox4);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbCallback);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1085, 724);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.radioSelectedPerson);
            this.dimodeGroupBox1.Controls.Add(this.radioSearchedPerson);
            this.dimodeGroupBox1.Controls.Add(this.radioCurrentPerson);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "보낼 대상";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(1159, 128);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(238, 140);
            this.dimodeGroupBox1.TabIndex = 2;
            this.dimodeGroupBox1.Visible = false;
            // 
            // radioSelectedPerson
            // 
            this.radioSelectedPerson.AutoSize = true;
            this.radioSelectedPerson.BackColor = System.Drawing.Color.Transparent;
            this.radioSelectedPerson.Location = new System.Drawing.Point(24, 98);
            this.radioSelectedPerson.Name = "radioSelectedPerson";
            this.radioSelectedPerson.Size = new System.Drawing.Size(87, 16);
            this.radioSelectedPerson.TabIndex = 2;
            this.radioSelectedPerson.Text = "선택된 교인";
            this.radioSelectedPerson.UseVisualStyleBackColor = true;
            // 
            // radioSearchedPerson
            // 
            this.radioSearchedPerson.AutoSize = true;
            this.radioSearchedPerson.BackColor = System.Drawing.Color.Transparent;
            this.radioSearchedPerson.Location = new System.Drawing.Point(24, 70);
            this.radioSearchedPerson.Name = "radioSearchedPerson";
            this.radioSearchedPerson.Size = new System.Drawing.Size(87, 16);
            this.radioSearchedPerson.TabIndex = 1;
            this.radioSearchedPerson.Text = "검색된 교인";
            this.radioSearchedPerson.UseVisualStyleBackColor = true;
            // 
            // radioCurrentPerson
            // 
            this.radioCurrentPerson.AutoSize = true;
            this.radioCurrentPerson.BackColor = System.Drawing.Color.Transparent;
            this.radioCurrentPerson.Checked = true;
            this.radioCurrentPerson.Location = new System.Drawing.Point(24, 42);
            this.radioCurrentPerson.Name = "radioCurrentPerson";
            this.radioCurrentPerson.Size = new System.Drawing.Size(75, 16);
            this.radioCurrentPerson.TabIndex = 0;
            this.radioCurrentPerson.TabStop = true;
            this.radioCurrentPerson.Text = "현재 교인";
            this.radioCurrentPerson.UseVisualStyleBackColor = true;
            // 
            // gbCallback
            // 
            this.gbCallback.BackgroundColor = System.Drawing.Color.White;
            this.gbCallback.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbCallback.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbCallback.BorderColor = System.Drawing.Color.Gray;
            this.gbCallback.BorderThickness = 1F;
            this.gbCallback.Controls.Add(this.btn233Hino);
            this.gbCallback.Controls.Add(this.btn233Docu);
            this.gbCallback.Controls.Add(this.rdoMyRegNo);
            this.gbCallback.Controls.Add(this.rdoAllRegNo);
            this.gbCallback.Controls.Add(this.dvSmsList);
            this.gbCallback.Controls.Add(this.btnRegNum);
            this.gbCallback.Controls.Add(this.dimodeLabel7);
            this.gbCallback.Controls.Add(this.txtCallbackNum);
            this.gbCallback.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbCallback.GroupImage = null;
            this.gbCallback.GroupTitle = "발송 번호";
            this.gbCallback.Location = new System.Drawing.Point(256, 514);
            this.gbCallback.Name = "gbCallback";
            this.gbCallback.Padding = new System.Windows.Forms.Padding(20);
            this.gbCallback.PaintGroupBox = false;
            this.gbCallback.RoundCorners = 1;
            this.gbCallback.ShadowColor = System.Drawing.Color.Transparent;
            this.gbCallback.ShadowControl = true;
            this.gbCallback.ShadowThickness = 4;
            this.gbCallback.Size = new System.Drawing.Size(380, 207);
            this.gbCallback.TabIndex = 2;
            // 
            // btn233Hino
            // 
            this.btn233Hino.BackColor = System.Drawing.Color.FromArgb(31, 82, 135);
            this.btn233Hino.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Box1;
            this.btn233Hino.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(31, 82, 135);
            this.btn233Hino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn233Hino.Font = new System.Drawing.Font("돋움", 9F);
            this.btn233Hino.ForeColor = System.Drawing.Color.White;
            this.btn233Hino.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn233Hino.Location = new System.Drawing.Point(288, 173);
            this.btn233Hino.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MsgNone;
            this.btn233Hino.Name = "btn233Hino";
            this.btn233Hino.Size = new System.Drawing.Size(80, 22);
            this.btn233Hino.TabIndex = 267;
            this.btn233Hino.Text = "휴대폰인증";
            this.btn233Hino.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn233Hino.UseVisualStyleBackColor = false;
            this.btn233Hino.Click += new System.EventHandler(this.btn233Hino_Click);
            // 
            // btn233Docu
            // 
            this.btn233Docu.BackColor = System.Drawing.Color.FromArgb(31, 82, 135);
            this.btn233Docu.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Box1;
            this.btn233Docu.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(31, 82, 135);
            this.btn233Docu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn233Docu.Font = new System.Drawing.Font("돋움", 9F);
            this.btn233Docu.ForeColor = System.Drawing.Color.White;
            this.btn233Docu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn233Docu.Location = new System.Drawing.Point(196, 173);
            this.btn233Docu.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MsgNone;
            this.btn233Docu.Name = "btn233Docu";
            this.btn233Docu.Size = new System.Drawing.Size(88, 22);
            this.btn233Docu.TabIndex = 266;
            this.btn233Docu.Text = "대표번호인증";
            this.btn233Docu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn233Docu.UseVisualStyleBackColor = false;
            this.btn233Docu.Click += new System.EventHandler(this.btn233Docu_Click);
            // 
            // rdoMyRegNo
            // 
            this.rdoMyRegNo.AutoSize = true;
            this.rdoMyRegNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoMyRegNo.Location = new System.Drawing.Point(114, 177);
            this.rdoMyRegNo.Name = "rdoMyRegNo";
            this.rdoMyRegNo.Size = new System.Drawing.Size(71, 16);
            this.rdoMyRegNo.TabIndex = 265;
            this.rdoMyRegNo.Text = "본인번호";
            this.rdoMyRegNo.UseVisualStyleBackColor = true;
            this.rdoMyRegNo.CheckedChanged += new System.EventHandler(this.rdoMyRegNo_CheckedChanged);
            // 
            // rdoAllRegNo
            // 
            this.rdoAllRegNo.AutoSize = true;
            this.rdoAllRegNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoAllRegNo.Checked = true;
            this.rdoAllRegNo.Location = new System.Drawing.Point(14, 177);
            this.rdoAllRegNo.Name = "rdoAllRegNo";
            this.rdoAllRegNo.Size = new System.Drawing.Size(95, 16);
            this.rdoAllRegNo.TabIndex = 264;
            this.rdoAllRegNo.TabStop = true;
            this.rdoAllRegNo.Text = "전체회신번호";
            this.rdoAllRegNo.UseVisualStyleBackColor = true;
            this.rdoAllRegNo.CheckedChanged += new System.EventHandler(this.rdoAllRegNo_CheckedChanged);
            // 
            // dvSmsList
            // 
            this.dvSmsList.AllowUserToAddRows = false;
            this.dvSmsList.AllowUserToDeleteRows = false;
            this.dvSmsList.AllowUserToResizeRows = false;
            this.dvSmsList.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dvSmsList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvSmsList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvSmsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvSmsList.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSmsList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvSmsList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dvSmsList.Location = new System.Drawing.Point(209, 22);
            this.dvSmsList.Margin = new System.Windows.Forms.Padding(2);
            this.dvSmsList.MultiSelect = false;
            this.dvSmsList.Name = "dvSmsList";
            this.dvSmsList.ReadOnly = true;
            this.dvSmsList.RowHeadersVisible = false;
            this.dvSmsList.RowTemplate.Height = 23;
            this.dvSmsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvSmsList.Size = new System.Drawing.Size(159, 146);
            this.dvSmsList.StandardTab = true;
            this.dvSmsList.TabIndex = 263;
            this.dvSmsList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSmsList_CellClick);
            // 
            // btnRegNum
            // 
            this.btnRegNum.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnRegNum.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Box1;
            this.btnRegNum.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRegNum.ForeColor = System.Drawing.Color.Black;
            this.btnRegNum.Location = new System.Drawing.Point(13, 31);
            this.btnRegNum.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnRegNum.Name = "btnRegNum";
            this.btnRegNum.Size = new System.Drawing.Size(69, 22);
            this.btnRegNum.TabIndex = 249;
            this.btnRegNum.Text = "회신번호";
            this.btnRegNum.Click += new System.EventHandler(this.btnRegNum_Click);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(18, 61);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(151, 12);
            this.dimodeLabel7.TabIndex = 5;
            this.dimodeLabel7.Text = "(예:0101234567/021234567)";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // txtCallbackNum
            // 
            this.txtCallbackNum.BackColor = System.Drawing.SystemColors.Window;
            this.txtCallbackNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCallbackNum.Location = new System.Drawing.Point(83, 32);
            this.txtCallbackNum.MaxLength = 14;
            this.txtCallbackNum.Name = "txtCallbackNum";
            this.txtCallbackNum.Size = new System.Drawing.Size(121, 21);
            this.txtCallbackNum.TabIndex = 3;
            this.txtCallbackNum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NormalTextBox;
            // 
            // dimodeGroupBox4
            // 
            this.dimodeGroupBox4.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox4.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox4.BorderThickness = 1F;
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar30);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar29);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar28);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar27);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar26);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar25);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar24);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar23);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar22);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar21);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar20);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar19);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar18);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar17);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar16);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar15);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar14);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar13);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar12);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar11);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar10);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar9);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar8);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar7);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar6);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar5);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar4);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar3);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar2);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar1);
            this.dimodeGroupBox4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.GroupImage = null;
            this.dimodeGroupBox4.GroupTitle = "특수 문자";
            this.dimodeGroupBox4.Location = new System.Drawing.Point(256, 384);
            this.dimodeGroupBox4.Name = "dimodeGroupBox4";
            this.dimodeGroupBox4.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox4.PaintGroupBox = false;
            this.dimodeGroupBox4.RoundCorners = 1;
            this.dimodeGroupBox4.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox4.ShadowControl = true;
            this.dimodeGroupBox4.ShadowThickness = 4;
            this.dimodeGroupBox4.Size = new System.Drawing.Size(380, 124);
            this.dimodeGroupBox4.TabIndex = 2;
            // 
            // btnEtcChar30
            // 
            this.btnEtcChar30.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar30.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar30.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar30.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar30.Location = new System.Drawing.Point(244, 85);
            this.btnEtcChar30.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar30.Name = "btnEtcChar30";
            this.btnEtcChar30.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar30.TabIndex = 29;
            this.btnEtcChar30.Text = "☎";
            this.btnEtcChar30.Click += new System.EventHandler(this.btnEtcChar30_Click);
            // 
            // btnEtcChar29
            // 
            this.btnEtcChar29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar29.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar29.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar29.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar29.Location = new System.Drawing.Point(219, 85);
            this.btnEtcChar29.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar29.Name = "btnEtcChar29";
            this.btnEtcChar29.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar29.TabIndex = 28;
            this.btnEtcChar29.Text = "＠";
            this.btnEtcChar29.Click += new System.EventHandler(this.btnEtcChar29_Click);
            // 
            // btnEtcChar28
            // 
            this.btnEtcChar28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar28.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar28.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar28.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar28.Location = new System.Drawing.Point(194, 85);
            this.btnEtcChar28.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar28.Name = "btnEtcChar28";
            this.btnEtcChar28.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar28.TabIndex = 27;
            this.btnEtcChar28.Text = "＼";
            this.btnEtcChar28.Click += new System.EventHandler(this.btnEtcChar28_Click);
            // 
            // btnEtcChar27
            // 
            this.btnEtcChar27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar27.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar27.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar27.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar27.Location = new System.Drawing.Point(169, 85);
            this.btnEtcChar27.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar27.Name = "btnEtcChar27";
            this.btnEtcChar27.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar27.TabIndex = 26;
            this.btnEtcChar27.Text = "■";
            this.btnEtcChar27.Click += new System.EventHandler(this.btnEtcChar27_Click);
            // 
            // btnEtcChar26
            // 
            this.btnEtcChar26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar26.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar26.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar26.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar26.Location = new System.Drawing.Point(144, 85);
            this.btnEtcChar26.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar26.Name = "btnEtcChar26";
            this.btnEtcChar26.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar26.TabIndex = 25;
            this.btnEtcChar26.Text = "♨";
            this.btnEtcChar26.Click += new System.EventHandler(this.btnEtcChar26_Click);
            // 
            // btnEtcChar25
            // 
            this.btnEtcChar25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar25.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar25.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar25.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar25.Location = new System.Drawing.Point(119, 85);
            this.btnEtcChar25.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar25.Name = "btnEtcChar25";
            this.btnEtcChar25.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar25.TabIndex = 24;
            this.btnEtcChar25.Text = "▒";
            this.btnEtcChar25.Click += new System.EventHandler(this.btnEtcChar25_Click);
            // 
            // btnEtcChar24
            // 
            this.btnEtcChar24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar24.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar24.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar24.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar24.Location = new System.Drawing.Point(94, 85);
            this.btnEtcChar24.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar24.Name = "btnEtcChar24";
            this.btnEtcChar24.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar24.TabIndex = 23;
            this.btnEtcChar24.Text = "♀";
            this.btnEtcChar24.Click += new System.EventHandler(this.btnEtcChar24_Click);
            // 
            // btnEtcChar23
            // 
            this.btnEtcChar23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar23.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar23.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar23.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar23.Location = new System.Drawing.Point(69, 85);
            this.btnEtcChar23.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar23.Name = "btnEtcChar23";
            this.btnEtcChar23.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar23.TabIndex = 22;
            this.btnEtcChar23.Text = "♂";
            this.btnEtcChar23.Click += new System.EventHandler(this.btnEtcChar23_Click);
            // 
            // btnEtcChar22
            // 
            this.btnEtcChar22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar22.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar22.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar22.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar22.Location = new System.Drawing.Point(44, 85);
            this.btnEtcChar22.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar22.Name = "btnEtcChar22";
            this.btnEtcChar22.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar22.TabIndex = 21;
            this.btnEtcChar22.Text = "⊙";
            this.btnEtcChar22.Click += new System.EventHandler(this.btnEtcChar22_Click);
            // 
            // btnEtcChar21
            // 
            this.btnEtcChar21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar21.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar21.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar21.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar21.Location = new System.Drawing.Point(19, 85);
            this.btnEtcChar21.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar21.Name = "btnEtcChar21";
            this.btnEtcChar21.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar21.TabIndex = 20;
            this.btnEtcChar21.Text = "◈";
            this.btnEtcChar21.Click += new System.EventHandler(this.btnEtcChar21_Click);
            // 
            // btnEtcChar20
            // 
            this.btnEtcChar20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar20.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar20.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar20.Location = new System.Drawing.Point(244, 60);
            this.btnEtcChar20.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar20.Name = "btnEtcChar20";
            this.btnEtcChar20.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar20.TabIndex = 19;
            this.btnEtcChar20.Text = "♧";
            this.btnEtcChar20.Click += new System.EventHandler(this.btnEtcChar20_Click);
            // 
            // btnEtcChar19
            // 
            this.btnEtcChar19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar19.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar19.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar19.Location = new System.Drawing.Point(219, 60);
            this.btnEtcChar19.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar19.Name = "btnEtcChar19";
            this.btnEtcChar19.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar19.TabIndex = 18;
            this.btnEtcChar19.Text = "♣";
            this.btnEtcChar19.Click += new System.EventHandler(this.btnEtcChar19_Click);
            // 
            // btnEtcChar18
            // 
            this.btnEtcChar18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar18.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar18.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar18.Location = new System.Drawing.Point(194, 60);
            this.btnEtcChar18.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar18.Name = "btnEtcChar18";
            this.btnEtcChar18.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar18.TabIndex = 17;
            this.btnEtcChar18.Text = "▲";
            this.btnEtcChar18.Click += new System.EventHandler(this.btnEtcChar18_Click);
            // 
            // btnEtcChar17
            // 
            this.btnEtcChar17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar17.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar17.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar17.Location = new System.Drawing.Point(169, 60);
            this.btnEtcChar17.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar17.Name = "btnEtcChar17";
            this.btnEtcChar17.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar17.TabIndex = 16;
            this.btnEtcChar17.Text = "◁";
            this.btnEtcChar17.Click += new System.EventHandler(this.btnEtcChar17_Click);
            // 
            // btnEtcChar16
            // 
            this.btnEtcChar16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar16.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar16.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar16.Location = new System.Drawing.Point(144, 60);
            this.btnEtcChar16.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar16.Name = "btnEtcChar16";
            this.btnEtcChar16.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar16.TabIndex = 15;
            this.btnEtcChar16.Text = "◀";
            this.btnEtcChar16.Click += new System.EventHandler(this.btnEtcChar16_Click);
            // 
            // btnEtcChar15
            // 
            this.btnEtcChar15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar15.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar15.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar15.Location = new System.Drawing.Point(119, 60);
            this.btnEtcChar15.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar15.Name = "btnEtcChar15";
            this.btnEtcChar15.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar15.TabIndex = 14;
            this.btnEtcChar15.Text = "▷";
            this.btnEtcChar15.Click += new System.EventHandler(this.btnEtcChar15_Click);
            // 
            // btnEtcChar14
            // 
            this.btnEtcChar14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar14.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar14.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar14.Location = new System.Drawing.Point(94, 60);
            this.btnEtcChar14.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar14.Name = "btnEtcChar14";
            this.btnEtcChar14.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar14.TabIndex = 13;
            this.btnEtcChar14.Text = "▶";
            this.btnEtcChar14.Click += new System.EventHandler(this.btnEtcChar14_Click);
            // 
            // btnEtcChar13
            // 
            this.btnEtcChar13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar13.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar13.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar13.Location = new System.Drawing.Point(69, 60);
            this.btnEtcChar13.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar13.Name = "btnEtcChar13";
            this.btnEtcChar13.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar13.TabIndex = 12;
            this.btnEtcChar13.Text = "◎";
            this.btnEtcChar13.Click += new System.EventHandler(this.btnEtcChar13_Click);
            // 
            // btnEtcChar12
            // 
            this.btnEtcChar12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar12.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar12.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar12.Location = new System.Drawing.Point(44, 60);
            this.btnEtcChar12.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar12.Name = "btnEtcChar12";
            this.btnEtcChar12.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar12.TabIndex = 11;
            this.btnEtcChar12.Text = "♠";
            this.btnEtcChar12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEtcChar12.Click += new System.EventHandler(this.btnEtcChar12_Click);
            // 
            // btnEtcChar11
            // 
            this.btnEtcChar11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar11.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar11.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar11.Location = new System.Drawing.Point(19, 60);
            this.btnEtcChar11.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar11.Name = "btnEtcChar11";
            this.btnEtcChar11.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar11.TabIndex = 10;
            this.btnEtcChar11.Text = "☆";
            this.btnEtcChar11.Click += new System.EventHandler(this.btnEtcChar11_Click);
            // 
            // btnEtcChar10
            // 
            this.btnEtcChar10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar10.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar10.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar10.Location = new System.Drawing.Point(244, 36);
            this.btnEtcChar10.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar10.Name = "btnEtcChar10";
            this.btnEtcChar10.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar10.TabIndex = 9;
            this.btnEtcChar10.Text = "★";
            this.btnEtcChar10.Click += new System.EventHandler(this.btnEtcChar10_Click);
            // 
            // btnEtcChar9
            // 
            this.btnEtcChar9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar9.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar9.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar9.Location = new System.Drawing.Point(219, 36);
            this.btnEtcChar9.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar9.Name = "btnEtcChar9";
            this.btnEtcChar9.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar9.TabIndex = 8;
            this.btnEtcChar9.Text = "♡";
            this.btnEtcChar9.Click += new System.EventHandler(this.btnEtcChar9_Click);
            // 
            // btnEtcChar8
            // 
            this.btnEtcChar8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar8.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar8.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar8.Location = new System.Drawing.Point(194, 35);
            this.btnEtcChar8.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar8.Name = "btnEtcChar8";
            this.btnEtcChar8.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar8.TabIndex = 7;
            this.btnEtcChar8.Text = "♬";
            this.btnEtcChar8.Click += new System.EventHandler(this.btnEtcChar8_Click);
            // 
            // btnEtcChar7
            // 
            this.btnEtcChar7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar7.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar7.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar7.Location = new System.Drawing.Point(169, 36);
            this.btnEtcChar7.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar7.Name = "btnEtcChar7";
            this.btnEtcChar7.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar7.TabIndex = 6;
            this.btnEtcChar7.Text = "♪";
            this.btnEtcChar7.Click += new System.EventHandler(this.btnEtcChar7_Click);
            // 
            // btnEtcChar6
            // 
            this.btnEtcChar6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar6.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar6.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar6.Location = new System.Drawing.Point(144, 36);
            this.btnEtcChar6.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar6.Name = "btnEtcChar6";
            this.btnEtcChar6.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar6.TabIndex = 5;
            this.btnEtcChar6.Text = "◑";
            this.btnEtcChar6.Click += new System.EventHandler(this.btnEtcChar6_Click);
            // 
            // btnEtcChar5
            // 
            this.btnEtcChar5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar5.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar5.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar5.Location = new System.Drawing.Point(119, 36);
            this.btnEtcChar5.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar5.Name = "btnEtcChar5";
            this.btnEtcChar5.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar5.TabIndex = 4;
            this.btnEtcChar5.Text = "♥";
            this.btnEtcChar5.Click += new System.EventHandler(this.btnEtcChar5_Click);
            // 
            // btnEtcChar4
            // 
            this.btnEtcChar4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar4.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar4.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar4.Location = new System.Drawing.Point(94, 36);
            this.btnEtcChar4.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar4.Name = "btnEtcChar4";
            this.btnEtcChar4.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar4.TabIndex = 3;
            this.btnEtcChar4.Text = "▦";
            this.btnEtcChar4.Click += new System.EventHandler(this.btnEtcChar4_Click);
            // 
            // btnEtcChar3
            // 
            this.btnEtcChar3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar3.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar3.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar3.Location = new System.Drawing.Point(69, 36);
            this.btnEtcChar3.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar3.Name = "btnEtcChar3";
            this.btnEtcChar3.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar3.TabIndex = 2;
            this.btnEtcChar3.Text = "▧";
            this.btnEtcChar3.Click += new System.EventHandler(this.btnEtcChar3_Click);
            // 
            // btnEtcChar2
            // 
            this.btnEtcChar2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar2.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar2.Location = new System.Drawing.Point(44, 36);
            this.btnEtcChar2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar2.Name = "btnEtcChar2";
            this.btnEtcChar2.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar2.TabIndex = 1;
            this.btnEtcChar2.Text = "▨";
            this.btnEtcChar2.Click += new System.EventHandler(this.btnEtcChar2_Click);
            // 
            // btnEtcChar1
            // 
            this.btnEtcChar1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BtnNone;
            this.btnEtcChar1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar1.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar1.Location = new System.Drawing.Point(19, 36);
            this.btnEtcChar1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnEtcChar1.Name = "btnEtcChar1";
            this.btnEtcChar1.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar1.TabIndex = 0;
            this.btnEtcChar1.Text = "▥";
            this.btnEtcChar1.Click += new System.EventHandler(this.btnEtcChar1_Click);
            // 
            // dimodeGroupBox5
            // 
            this.dimodeGroupBox5.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox5.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox5.BorderThickness = 1F;
            this.dimodeGroupBox5.Controls.Add(this.chkInsertNamedis);
            this.dimodeGroupBox5.Controls.Add(this.btnCheck);
            this.dimodeGroupBox5.Controls.Add(this.txtSubject);
            this.dimodeGroupBox5.Controls.Add(this.lblSubjectTitle);
            this.dimodeGroupBox5.Controls.Add(this.chkInsertId);
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox5.Controls.Add(this.labelSMSMMS);
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox5.Controls.Add(this.comboFREE);
            this.dimodeGroupBox5.Controls.Add(this.chkInsertCvname);
            this.dimodeGroupBox5.Controls.Add(this.chkInsertName);
            this.dimodeGroupBox5.Controls.Add(this.dimodeTextBox3);
            this.dimodeGroupBox5.Controls.Add(this.txtByte);
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox5.Controls.Add(this.memoMsg);
            this.dimodeGroupBox5.Controls.Add(this.dimodePictureBox1);
            this.dimodeGroupBox5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.GroupImage = null;
            this.dimodeGroupBox5.GroupTitle = "";
            this.dimodeGroupBox5.Location = new System.Drawing.Point(256, 27);
            this.dimodeGroupBox5.Name = "dimodeGroupBox5";
            this.dimodeGroupBox5.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox5.PaintGroupBox = false;
            this.dimodeGroupBox5.RoundCorners = 1;
            this.dimodeGroupBox5.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox5.ShadowControl = true;
            this.dimodeGroupBox5.ShadowThickness = 4;
            this.dimodeGroupBox5.Size = new System.Drawing.Size(380, 356);
            this.dimodeGroupBox5.TabIndex = 2;
            // 
            // btnCheck
            // 
            this.btnCheck.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnCheck.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Start;
            this.btnCheck.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheck.Font = new System.Drawing.Font("돋움", 9F);
            this.btnCheck.ForeColor = System.Drawing.Color.White;
            this.btnCheck.Location = new System.Drawing.Point(169, 298);
            this.btnCheck.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MsgNone;
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(48, 26);
            this.btnCheck.TabIndex = 336;
            this.btnCheck.Text = "점검";
            this.btnCheck.UseVisualStyleBackColor = false;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // txtSubject
            // 
            this.txtSubject.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubject.Location = new System.Drawing.Point(42, 7);
            this.txtSubject.MaxLength = 6;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(109, 21);
            this.txtSubject.TabIndex = 33;
            this.txtSubject.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NormalTextBox;
            this.txtSubject.Visible = false;
            // 
            // lblSubjectTitle
            // 
            this.lblSubjectTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSubjectTitle.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSubjectTitle.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSubjectTitle.Location = new System.Drawing.Point(7, 10);
            this.lblSubjectTitle.Name = "lblSubjectTitle";
            this.lblSubjectTitle.Size = new System.Drawing.Size(29, 12);
            this.lblSubjectTitle.TabIndex = 32;
            this.lblSubjectTitle.Text = "제목";
            this.lblSubjectTitle.UseCustomBorder = false;
            this.lblSubjectTitle.Visible = false;
            // 
            // chkInsertId
            // 
            this.chkInsertId.AutoSize = true;
            this.chkInsertId.BackColor = System.Drawing.Color.Transparent;
            this.chkInsertId.CheckedByStar = "";
            this.chkInsertId.CheckedByYN = "N";
            this.chkInsertId.Location = new System.Drawing.Point(191, 7);
            this.chkInsertId.Name = "chkInsertId";
            this.chkInsertId.Size = new System.Drawing.Size(59, 16);
            this.chkInsertId.TabIndex = 17;
            this.chkInsertId.Text = "ID삽입";
            this.chkInsertId.UseVisualStyleBackColor = true;
            this.chkInsertId.CheckedChanged += new System.EventHandler(this.chkInsertId_CheckedChanged);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(7, 336);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(273, 12);
            this.dimodeLabel6.TabIndex = 16;
            this.dimodeLabel6.Text = "장문메세지는 최대 2000Byte 입니다.";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // labelSMSMMS
            // 
            this.labelSMSMMS.AutoSize = true;
            this.labelSMSMMS.BackColor = System.Drawing.Color.Gainsboro;
            this.labelSMSMMS.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.labelSMSMMS.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.labelSMSMMS.Location = new System.Drawing.Point(169, 188);
            this.labelSMSMMS.Name = "labelSMSMMS";
            this.labelSMSMMS.Size = new System.Drawing.Size(113, 12);
            this.labelSMSMMS.TabIndex = 15;
            this.labelSMSMMS.Text = "                           ";
            this.labelSMSMMS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelSMSMMS.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(197, 101);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 14;
            this.dimodeLabel4.Text = "자유항목";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // comboFREE
            // 
            this.comboFREE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboFREE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboFREE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFREE.FormattingEnabled = true;
            this.comboFREE.Location = new System.Drawing.Point(192, 116);
            this.comboFREE.Name = "comboFREE";
            this.comboFREE.Size = new System.Drawing.Size(87, 20);
            this.comboFREE.TabIndex = 13;
            this.comboFREE.TabStop = false;
            this.comboFREE.Leave += new System.EventHandler(this.comboFREE_Leave);
            // 
            // chkInsertCvname
            // 
            this.chkInsertCvname.AutoSize = true;
            this.chkInsertCvname.BackColor = System.Drawing.Color.Transparent;
            this.chkInsertCvname.CheckedByStar = "";
            this.chkInsertCvname.CheckedByYN = "N";
            this.chkInsertCvname.Location = new System.Drawing.Point(191, 75);
            this.chkInsertCvname.Name = "chkInsertCvname";
            this.chkInsertCvname.Size = new System.Drawing.Size(72, 16);
            this.chkInsertCvname.TabIndex = 9;
            this.chkInsertCvname.Text = "직분삽입";
            this.chkInsertCvname.UseVisualStyleBackColor = true;
            this.chkInsertCvname.CheckedChanged += new System.EventHandler(this.chkInsertCvname_CheckedChanged);
            // 
            // chkInsertName
            // 
            this.chkInsertName.AutoSize = true;
            this.chkInsertName.BackColor = System.Drawing.Color.Transparent;
            this.chkInsertName.CheckedByStar = "";
            this.chkInsertName.CheckedByYN = "N";
            this.chkInsertName.Location = new System.Drawing.Point(191, 30);
            this.chkInsertName.Name = "chkInsertName";
            this.chkInsertName.Size = new System.Drawing.Size(72, 16);
            this.chkInsertName.TabIndex = 8;
            this.chkInsertName.Text = "이름삽입";
            this.chkInsertName.UseVisualStyleBackColor = true;
            this.chkInsertName.CheckedChanged += new System.EventHandler(this.chkInsertName_CheckedChanged);
            // 
            // dimodeTextBox3
            // 
            this.dimodeTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBox3.Location = new System.Drawing.Point(440, -84);
            this.dimodeTextBox3.Name = "dimodeTextBox3";
            this.dimodeTextBox3.Size = new System.Drawing.Size(52, 21);
            this.dimodeTextBox3.TabIndex = 5;
            this.dimodeTextBox3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NormalTextBox;
            // 
            // txtByte
            // 
            this.txtByte.BackColor = System.Drawing.SystemColors.Window;
            this.txtByte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtByte.Location = new System.Drawing.Point(218, 141);
            this.txtByte.Name = "txtByte";
            this.txtByte.Size = new System.Drawing.Size(34, 21);
            this.txtByte.TabIndex = 5;
            this.txtByte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtByte.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NormalTextBox;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(252, 145);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(30, 12);
            this.dimodeLabel9.TabIndex = 5;
            this.dimodeLabel9.Text = "Byte";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(188, 145);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 5;
            this.dimodeLabel2.Text = "현재";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // memoMsg
            // 
            this.memoMsg.BackColor = System.Drawing.Color.White;
            this.memoMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoMsg.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoMsg.Location = new System.Drawing.Point(7, 33);
            this.memoMsg.MaxLength = 1000;
            this.memoMsg.Multiline = true;
            this.memoMsg.Name = "memoMsg";
            this.memoMsg.Size = new System.Drawing.Size(144, 291);
            this.memoMsg.TabIndex = 3;
            this.memoMsg.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NormalTextBox;
            this.memoMsg.TextChanged += new System.EventHandler(this.memoMsg_TextChanged);
            // 
            // dimodePictureBox1
            // 
            this.dimodePictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dimodePictureBox1.Location = new System.Drawing.Point(5, 33);
            this.dimodePictureBox1.Name = "dimodePictureBox1";
            this.dimodePictureBox1.Size = new System.Drawing.Size(148, 293);
            this.dimodePictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dimodePictureBox1.TabIndex = 6;
            this.dimodePictureBox1.TabStop = false;
            // 
            // chkReservation
            // 
            this.chkReservation.AutoSize = true;
            this.chkReservation.BackColor = System.Drawing.Color.Transparent;
            this.chkReservation.CheckedByStar = "";
            this.chkReservation.CheckedByYN = "N";
            this.chkReservation.Location = new System.Drawing.Point(15, 5);
            this.chkReservation.Name = "chkReservation";
            this.chkReservation.Size = new System.Drawing.Size(72, 16);
            this.chkReservation.TabIndex = 0;
            this.chkReservation.Text = "예약발송";
            this.chkReservation.UseVisualStyleBackColor = true;
            this.chkReservation.CheckedChanged += new System.EventHandler(this.chkReservation_CheckedChanged);
            // 
            // gbReservation
            // 
            this.gbReservation.BackgroundColor = System.Drawing.Color.White;
            this.gbReservation.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbReservation.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbReservation.BorderColor = System.Drawing.Color.Gray;
            this.gbReservation.BorderThickness = 1F;
            this.gbReservation.Controls.Add(this.comboReservationMinute);
            this.gbReservation.Controls.Add(this.comboReservationHour);
            this.gbReservation.Controls.Add(this.txtReservationDate);
            this.gbReservation.Controls.Add(this.monthReservation);
            this.gbReservation.Controls.Add(this.dimodeLabel12);
            this.gbReservation.Controls.Add(this.dimodeLabel11);
            this.gbReservation.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbReservation.Enabled = false;
            this.gbReservation.GroupImage = null;
            this.gbReservation.GroupTitle = "예약발송";
            this.gbReservation.Location = new System.Drawing.Point(12, 27);
            this.gbReservation.Name = "gbReservation";
            this.gbReservation.Padding = new System.Windows.Forms.Padding(20);
            this.gbReservation.PaintGroupBox = false;
            this.gbReservation.RoundCorners = 1;
            this.gbReservation.ShadowColor = System.Drawing.Color.Transparent;
            this.gbReservation.ShadowControl = true;
            this.gbReservation.ShadowThickness = 4;
            this.gbReservation.Size = new System.Drawing.Size(243, 266);
            this.gbReservation.TabIndex = 2;
            // 
            // comboReservationMinute
            // 
            this.comboReservationMinute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboReservationMinute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboReservationMinute.FormattingEnabled = true;
            this.comboReservationMinute.Location = new System.Drawing.Point(108, 227);
            this.comboReservationMinute.Name = "comboReservationMinute";
            this.comboReservationMinute.Size = new System.Drawing.Size(72, 20);
            this.comboReservationMinute.TabIndex = 3;
            // 
            // comboReservationHour
            // 
            this.comboReservationHour.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboReservationHour.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboReservationHour.FormattingEnabled = true;
            this.comboReservationHour.Location = new System.Drawing.Point(12, 227);
            this.comboReservationHour.Name = "comboReservationHour";
            this.comboReservationHour.Size = new System.Drawing.Size(72, 20);
            this.comboReservationHour.TabIndex = 3;
            // 
            // txtReservationDate
            // 
            this.txtReservationDate.BackColor = System.Drawing.SystemColors.Window;
            this.txtReservationDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReservationDate.Location = new System.Drawing.Point(12, 200);
            this.txtReservationDate.Name = "txtReservationDate";
            this.txtReservationDate.Size = new System.Drawing.Size(139, 21);
            this.txtReservationDate.TabIndex = 2;
            this.txtReservationDate.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NormalTextBox;
            // 
            // monthReservation
            // 
            this.monthReservation.Location = new System.Drawing.Point(12, 43);
            this.monthReservation.Name = "monthReservation";
            this.monthReservation.SelectionRange = new System.Windows.Forms.SelectionRange(new System.DateTime(2018, 7, 16, 0, 0, 0, 0), new System.DateTime(2018, 7, 22, 0, 0, 0, 0));
            this.monthReservation.TabIndex = 1;
            this.monthReservation.Value = "2018-07-16";
            this.monthReservation.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthReservation_DateChanged);
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Location = new System.Drawing.Point(186, 230);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel12.TabIndex = 5;
            this.dimodeLabel12.Text = "분";
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Location = new System.Drawing.Point(90, 230);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel11.TabIndex = 5;
            this.dimodeLabel11.Text = "시";
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.chkISSECRET);
            this.dimodeGroupBox2.Controls.Add(this.DvSMSDB);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox2.Controls.Add(this.txtTitle);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(640, 112);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 1;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(433, 235);
            this.dimodeGroupBox2.TabIndex = 233;
            // 
            // chkISSECRET
            // 
            this.chkISSECRET.AutoSize = true;
            this.chkISSECRET.BackColor = System.Drawing.Color.Transparent;
            this.chkISSECRET.CheckedByStar = "";
            this.chkISSECRET.CheckedByYN = "N";
            this.chkISSECRET.Location = new System.Drawing.Point(240, 11);
            this.chkISSECRET.Name = "chkISSECRET";
            this.chkISSECRET.Size = new System.Drawing.Size(180, 16);
            this.chkISSECRET.TabIndex = 332;
            this.chkISSECRET.TabStop = false;
            this.chkISSECRET.Text = "다른 사용자와 공유하지 않음";
            this.chkISSECRET.UseVisualStyleBackColor = false;
            // 
            // DvSMSDB
            // 
            this.DvSMSDB.AllowUserToAddRows = false;
            this.DvSMSDB.AllowUserToDeleteRows = false;
            this.DvSMSDB.AllowUserToResizeRows = false;
            this.DvSMSDB.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvSMSDB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSMSDB.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvSMSDB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvSMSDB.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSMSDB.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvSMSDB.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvSMSDB.Location = new System.Drawing.Point(8, 35);
            this.DvSMSDB.Margin = new System.Windows.Forms.Padding(2);
            this.DvSMSDB.MultiSelect = false;
            this.DvSMSDB.Name = "DvSMSDB";
            this.DvSMSDB.ReadOnly = true;
            this.DvSMSDB.RowHeadersVisible = false;
            this.DvSMSDB.RowTemplate.Height = 23;
            this.DvSMSDB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSMSDB.Size = new System.Drawing.Size(415, 188);
            this.DvSMSDB.StandardTab = true;
            this.DvSMSDB.TabIndex = 239;
            this.DvSMSDB.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSMSDB_CellClick);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(12, 15);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 238;
            this.dimodeLabel8.Text = "제목";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(47, 9);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(187, 21);
            this.txtTitle.TabIndex = 233;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NormalTextBox;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.DvSMS);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "발송 에러 리스트";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(638, 376);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 1;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(427, 345);
            this.dimodeGroupBox3.TabIndex = 234;
            // 
            // DvSMS
            // 
            this.DvSMS.AllowUserToAddRows = false;
            this.DvSMS.AllowUserToDeleteRows = false;
            this.DvSMS.AllowUserToResizeRows = false;
            this.DvSMS.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvSMS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSMS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DvSMS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvSMS.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSMS.DefaultCellStyle = dataGridViewCellStyle6;
            this.DvSMS.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvSMS.Location = new System.Drawing.Point(12, 32);
            this.DvSMS.Margin = new System.Windows.Forms.Padding(2);
            this.DvSMS.MultiSelect = false;
            this.DvSMS.Name = "DvSMS";
            this.DvSMS.ReadOnly = true;
            this.DvSMS.RowHeadersVisible = false;
            this.DvSMS.RowTemplate.Height = 23;
            this.DvSMS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSMS.Size = new System.Drawing.Size(395, 294);
            this.DvSMS.StandardTab = true;
            this.DvSMS.TabIndex = 236;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.End;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(940, 85);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MsgNone;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(73, 26);
            this.btnDelete.TabIndex = 350;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Box1;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(861, 85);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MsgNone;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(73, 26);
            this.btnModify.TabIndex = 349;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.BoxBottom;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(782, 86);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MsgNone;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(73, 26);
            this.btnSearch.TabIndex = 348;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Box2;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(703, 87);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MsgNone;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(73, 26);
            this.btnNew.TabIndex = 347;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(988, 12);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 43);
            this.btnClose.TabIndex = 346;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSend1
            // 
            this.btnSend1.BackColor = System.Drawing.Color.LightGray;
            this.btnSend1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSend1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.FixedSize2;
            this.btnSend1.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.btnSend1.ForeColor = System.Drawing.Color.DimGray;
            this.btnSend1.InnerBorderColor = System.Drawing.Color.Gray;
            this.btnSend1.Location = new System.Drawing.Point(638, 12);
            this.btnSend1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNone;
            this.btnSend1.Name = "btnSend1";
            this.btnSend1.OuterBorderColor = System.Drawing.Color.Transparent;
            this.btnSend1.Size = new System.Drawing.Size(344, 43);
            this.btnSend1.TabIndex = 345;
            this.btnSend1.Text = "장문 문자 발송";
            this.btnSend1.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.ExcelExcuse;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(31, 82, 135);
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Image = global::DimodeChurch.Properties.Resources.엑셀;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(986, 353);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MsgNone;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnExcel.Size = new System.Drawing.Size(74, 29);
            this.btnExcel.TabIndex = 351;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // chkInsertNamedis
            // 
            this.chkInsertNamedis.AutoSize = true;
            this.chkInsertNamedis.BackColor = System.Drawing.Color.Transparent;
            this.chkInsertNamedis.CheckedByStar = "";
            this.chkInsertNamedis.CheckedByYN = "N";
            this.chkInsertNamedis.Location = new System.Drawing.Point(191, 52);
            this.chkInsertNamedis.Name = "chkInsertNamedis";
            this.chkInsertNamedis.Size = new System.Drawing.Size(72, 16);
            this.chkInsertNamedis.TabIndex = 337;
            this.chkInsertNamedis.Text = "이름구분";
            this.chkInsertNamedis.UseVisualStyleBackColor = true;
            this.chkInsertNamedis.CheckedChanged += new System.EventHandler(this.chkInsertNamedis_CheckedChanged);
            // 
            // 개인장문
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1085, 724);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "개인장문";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "장문 메세지 발송";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SMS_FormClosed);
            this.Load += new System.EventHandler(this.SMS_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.gbCallback.ResumeLayout(false);
            this.gbCallback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvSmsList)).EndInit();
            this.dimodeGroupBox4.ResumeLayout(false);
            this.dimodeGroupBox5.ResumeLayout(false);
            this.dimodeGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimodePictureBox1)).EndInit();
            this.gbReservation.ResumeLayout(false);
            this.gbReservation.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMSDB)).EndInit();
            this.dimodeGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvSMS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
