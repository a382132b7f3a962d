namespace DimodeChurch.Forms.디모데장문전송
{
    public partial class 번호넣어서문자보내기
    {
        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbCallback = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btn233Hino = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkSendUser = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnRegNum = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.btn233Docu = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtCallbackNum = new IxveNix.Win.Controls.DimodeTextBox();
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
            this.btnPreMsg = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtSubject = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblSubjectTitle = new IxveNix.Win.Controls.DimodeLabel();
            this.txtByte = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.labelSMSMMS = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeTextBox3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.memoMsg = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodePictureBox1 = new IxveNix.Win.Controls.DimodePictureBox();
            this.btnSend = new IxveNix.Win.Controls.DimodeButton();
            this.chkReservation = new IxveNix.Win.Controls.DimodeCheckBox();
            this.gbReservation = new IxveNix.Win.Controls.DimodeGroupBox();
            this.comboReservationMinute = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboReservationHour = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtReservationDate = new IxveNix.Win.Controls.DimodeTextBox();
            this.monthReservation = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.DvSMSDB = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.DvSMS = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtPhone9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPhone8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPhone7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPhone6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPhone5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPhone4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPhone3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPhone2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPhone1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPhone = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.gbxWaitingMsg = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoNoSend_ReservationTime = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoNoSend_POOLSenddataTime = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoNoSend_RealTime = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnNoSenddingItemAllDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.grdNoSendingHeader = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnNoSenddingItemSend = new IxveNix.Win.Controls.DimodeButton();
            this.btnNoSenddingItemSelectedDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.grdNoSendingHistory = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.prgStatus = new System.Windows.Forms.ToolStripProgressBar();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.gbCallback.SuspendLayout();
            this.dimodeGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimodePictureBox1)).BeginInit();
            this.gbReservation.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMSDB)).BeginInit();
            this.dimodeGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMS)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.gbxWaitingMsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoSendingHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoSendingHistory)).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.lblYou);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeStatusStrip1);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxWaitingMsg);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbCallback);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkReservation);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSend);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbReservation);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox5);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(878, 567);
            // 
            // gbCallback
            // 
            this.gbCallback.BackgroundColor = System.Drawing.Color.White;
            this.gbCallback.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbCallback.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbCallback.BorderColor = System.Drawing.Color.Gray;
            this.gbCallback.BorderThickness = 1F;
            this.gbCallback.Controls.Add(this.btn233Hino);
            this.gbCallback.Controls.Add(this.chkSendUser);
            this.gbCallback.Controls.Add(this.btnRegNum);
            this.gbCallback.Controls.Add(this.dimodeLabel7);
            this.gbCallback.Controls.Add(this.btn233Docu);
            this.gbCallback.Controls.Add(this.txtCallbackNum);
            this.gbCallback.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbCallback.GroupImage = null;
            this.gbCallback.GroupTitle = "2. 발송 번호";
            this.gbCallback.Location = new System.Drawing.Point(561, 73);
            this.gbCallback.Name = "gbCallback";
            this.gbCallback.Padding = new System.Windows.Forms.Padding(20);
            this.gbCallback.PaintGroupBox = false;
            this.gbCallback.RoundCorners = 1;
            this.gbCallback.ShadowColor = System.Drawing.Color.Transparent;
            this.gbCallback.ShadowControl = true;
            this.gbCallback.ShadowThickness = 4;
            this.gbCallback.Size = new System.Drawing.Size(312, 96);
            this.gbCallback.TabIndex = 2;
            // 
            // btn233Hino
            // 
            this.btn233Hino.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btn233Hino.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.OPEN;
            this.btn233Hino.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btn233Hino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn233Hino.Font = new System.Drawing.Font("돋움", 9F);
            this.btn233Hino.ForeColor = System.Drawing.Color.White;
            this.btn233Hino.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn233Hino.Location = new System.Drawing.Point(217, 51);
            this.btn233Hino.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btn233Hino.Name = "btn233Hino";
            this.btn233Hino.Size = new System.Drawing.Size(88, 22);
            this.btn233Hino.TabIndex = 341;
            this.btn233Hino.Text = "휴대폰인증";
            this.btn233Hino.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn233Hino.UseVisualStyleBackColor = false;
            this.btn233Hino.Visible = false;
            this.btn233Hino.Click += new System.EventHandler(this.btn233Hino_Click);
            // 
            // chkSendUser
            // 
            this.chkSendUser.AutoSize = true;
            this.chkSendUser.BackColor = System.Drawing.Color.Transparent;
            this.chkSendUser.CheckedByStar = "";
            this.chkSendUser.CheckedByYN = "N";
            this.chkSendUser.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSendUser.Location = new System.Drawing.Point(1, 28);
            this.chkSendUser.Name = "chkSendUser";
            this.chkSendUser.Size = new System.Drawing.Size(216, 15);
            this.chkSendUser.TabIndex = 6;
            this.chkSendUser.Text = "로그인 사용자로 동일한 메세지 보내기";
            this.chkSendUser.UseVisualStyleBackColor = true;
            // 
            // btnRegNum
            // 
            this.btnRegNum.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnRegNum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRegNum.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Registry;
            this.btnRegNum.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRegNum.ForeColor = System.Drawing.Color.Black;
            this.btnRegNum.Location = new System.Drawing.Point(1, 47);
            this.btnRegNum.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnRegNum.Name = "btnRegNum";
            this.btnRegNum.Size = new System.Drawing.Size(69, 22);
            this.btnRegNum.TabIndex = 339;
            this.btnRegNum.Text = "회신번호";
            this.btnRegNum.Click += new System.EventHandler(this.btnRegNum_Click);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(1, 71);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(151, 12);
            this.dimodeLabel7.TabIndex = 5;
            this.dimodeLabel7.Text = "(예:0101234567/021234567)";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // btn233Docu
            // 
            this.btn233Docu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btn233Docu.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.OPEN;
            this.btn233Docu.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btn233Docu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn233Docu.Font = new System.Drawing.Font("돋움", 9F);
            this.btn233Docu.ForeColor = System.Drawing.Color.White;
            this.btn233Docu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn233Docu.Location = new System.Drawing.Point(217, 23);
            this.btn233Docu.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btn233Docu.Name = "btn233Docu";
            this.btn233Docu.Size = new System.Drawing.Size(88, 22);
            this.btn233Docu.TabIndex = 340;
            this.btn233Docu.Text = "대표번호인증";
            this.btn233Docu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn233Docu.UseVisualStyleBackColor = false;
            this.btn233Docu.Visible = false;
            this.btn233Docu.Click += new System.EventHandler(this.btn233Docu_Click);
            // 
            // txtCallbackNum
            // 
            this.txtCallbackNum.BackColor = System.Drawing.SystemColors.Window;
            this.txtCallbackNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCallbackNum.Location = new System.Drawing.Point(73, 47);
            this.txtCallbackNum.MaxLength = 14;
            this.txtCallbackNum.Name = "txtCallbackNum";
            this.txtCallbackNum.Size = new System.Drawing.Size(117, 21);
            this.txtCallbackNum.TabIndex = 3;
            this.txtCallbackNum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // btnEtcChar30
            // 
            this.btnEtcChar30.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar30.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar30.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar30.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar30.Location = new System.Drawing.Point(257, 156);
            this.btnEtcChar30.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar30.Name = "btnEtcChar30";
            this.btnEtcChar30.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar30.TabIndex = 29;
            this.btnEtcChar30.Text = "☎";
            this.btnEtcChar30.Click += new System.EventHandler(this.btnEtcChar30_Click);
            // 
            // btnEtcChar29
            // 
            this.btnEtcChar29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar29.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar29.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar29.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar29.Location = new System.Drawing.Point(232, 156);
            this.btnEtcChar29.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar29.Name = "btnEtcChar29";
            this.btnEtcChar29.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar29.TabIndex = 28;
            this.btnEtcChar29.Text = "＠";
            this.btnEtcChar29.Click += new System.EventHandler(this.btnEtcChar29_Click);
            // 
            // btnEtcChar28
            // 
            this.btnEtcChar28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar28.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar28.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar28.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar28.Location = new System.Drawing.Point(207, 156);
            this.btnEtcChar28.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar28.Name = "btnEtcChar28";
            this.btnEtcChar28.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar28.TabIndex = 27;
            this.btnEtcChar28.Text = "＼";
            this.btnEtcChar28.Click += new System.EventHandler(this.btnEtcChar28_Click);
            // 
            // btnEtcChar27
            // 
            this.btnEtcChar27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar27.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar27.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar27.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar27.Location = new System.Drawing.Point(182, 156);
            this.btnEtcChar27.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar27.Name = "btnEtcChar27";
            this.btnEtcChar27.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar27.TabIndex = 26;
            this.btnEtcChar27.Text = "■";
            this.btnEtcChar27.Click += new System.EventHandler(this.btnEtcChar27_Click);
            // 
            // btnEtcChar26
            // 
            this.btnEtcChar26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar26.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar26.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar26.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar26.Location = new System.Drawing.Point(157, 156);
            this.btnEtcChar26.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar26.Name = "btnEtcChar26";
            this.btnEtcChar26.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar26.TabIndex = 25;
            this.btnEtcChar26.Text = "♨";
            this.btnEtcChar26.Click += new System.EventHandler(this.btnEtcChar26_Click);
            // 
            // btnEtcChar25
            // 
            this.btnEtcChar25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar25.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar25.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar25.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar25.Location = new System.Drawing.Point(257, 83);
            this.btnEtcChar25.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar25.Name = "btnEtcChar25";
            this.btnEtcChar25.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar25.TabIndex = 24;
            this.btnEtcChar25.Text = "▒";
            this.btnEtcChar25.Click += new System.EventHandler(this.btnEtcChar25_Click);
            // 
            // btnEtcChar24
            // 
            this.btnEtcChar24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar24.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar24.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar24.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar24.Location = new System.Drawing.Point(232, 83);
            this.btnEtcChar24.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar24.Name = "btnEtcChar24";
            this.btnEtcChar24.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar24.TabIndex = 23;
            this.btnEtcChar24.Text = "♀";
            this.btnEtcChar24.Click += new System.EventHandler(this.btnEtcChar24_Click);
            // 
            // btnEtcChar23
            // 
            this.btnEtcChar23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar23.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar23.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar23.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar23.Location = new System.Drawing.Point(207, 83);
            this.btnEtcChar23.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar23.Name = "btnEtcChar23";
            this.btnEtcChar23.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar23.TabIndex = 22;
            this.btnEtcChar23.Text = "♂";
            this.btnEtcChar23.Click += new System.EventHandler(this.btnEtcChar23_Click);
            // 
            // btnEtcChar22
            // 
            this.btnEtcChar22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar22.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar22.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar22.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar22.Location = new System.Drawing.Point(182, 83);
            this.btnEtcChar22.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar22.Name = "btnEtcChar22";
            this.btnEtcChar22.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar22.TabIndex = 21;
            this.btnEtcChar22.Text = "⊙";
            this.btnEtcChar22.Click += new System.EventHandler(this.btnEtcChar22_Click);
            // 
            // btnEtcChar21
            // 
            this.btnEtcChar21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar21.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar21.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar21.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar21.Location = new System.Drawing.Point(157, 83);
            this.btnEtcChar21.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar21.Name = "btnEtcChar21";
            this.btnEtcChar21.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar21.TabIndex = 20;
            this.btnEtcChar21.Text = "◈";
            this.btnEtcChar21.Click += new System.EventHandler(this.btnEtcChar21_Click);
            // 
            // btnEtcChar20
            // 
            this.btnEtcChar20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar20.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar20.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar20.Location = new System.Drawing.Point(257, 131);
            this.btnEtcChar20.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar20.Name = "btnEtcChar20";
            this.btnEtcChar20.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar20.TabIndex = 19;
            this.btnEtcChar20.Text = "♧";
            this.btnEtcChar20.Click += new System.EventHandler(this.btnEtcChar20_Click);
            // 
            // btnEtcChar19
            // 
            this.btnEtcChar19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar19.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar19.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar19.Location = new System.Drawing.Point(232, 131);
            this.btnEtcChar19.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar19.Name = "btnEtcChar19";
            this.btnEtcChar19.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar19.TabIndex = 18;
            this.btnEtcChar19.Text = "♣";
            this.btnEtcChar19.Click += new System.EventHandler(this.btnEtcChar19_Click);
            // 
            // btnEtcChar18
            // 
            this.btnEtcChar18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar18.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar18.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar18.Location = new System.Drawing.Point(207, 131);
            this.btnEtcChar18.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar18.Name = "btnEtcChar18";
            this.btnEtcChar18.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar18.TabIndex = 17;
            this.btnEtcChar18.Text = "▲";
            this.btnEtcChar18.Click += new System.EventHandler(this.btnEtcChar18_Click);
            // 
            // btnEtcChar17
            // 
            this.btnEtcChar17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar17.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar17.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar17.Location = new System.Drawing.Point(182, 131);
            this.btnEtcChar17.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar17.Name = "btnEtcChar17";
            this.btnEtcChar17.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar17.TabIndex = 16;
            this.btnEtcChar17.Text = "◁";
            this.btnEtcChar17.Click += new System.EventHandler(this.btnEtcChar17_Click);
            // 
            // btnEtcChar16
            // 
            this.btnEtcChar16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar16.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar16.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar16.Location = new System.Drawing.Point(157, 131);
            this.btnEtcChar16.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar16.Name = "btnEtcChar16";
            this.btnEtcChar16.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar16.TabIndex = 15;
            this.btnEtcChar16.Text = "◀";
            this.btnEtcChar16.Click += new System.EventHandler(this.btnEtcChar16_Click);
            // 
            // btnEtcChar15
            // 
            this.btnEtcChar15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar15.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar15.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar15.Location = new System.Drawing.Point(257, 59);
            this.btnEtcChar15.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar15.Name = "btnEtcChar15";
            this.btnEtcChar15.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar15.TabIndex = 14;
            this.btnEtcChar15.Text = "▷";
            this.btnEtcChar15.Click += new System.EventHandler(this.btnEtcChar15_Click);
            // 
            // btnEtcChar14
            // 
            this.btnEtcChar14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar14.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar14.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar14.Location = new System.Drawing.Point(232, 59);
            this.btnEtcChar14.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar14.Name = "btnEtcChar14";
            this.btnEtcChar14.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar14.TabIndex = 13;
            this.btnEtcChar14.Text = "▶";
            this.btnEtcChar14.Click += new System.EventHandler(this.btnEtcChar14_Click);
            // 
            // btnEtcChar13
            // 
            this.btnEtcChar13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar13.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar13.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar13.Location = new System.Drawing.Point(207, 59);
            this.btnEtcChar13.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar13.Name = "btnEtcChar13";
            this.btnEtcChar13.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar13.TabIndex = 12;
            this.btnEtcChar13.Text = "◎";
            this.btnEtcChar13.Click += new System.EventHandler(this.btnEtcChar13_Click);
            // 
            // btnEtcChar12
            // 
            this.btnEtcChar12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar12.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar12.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar12.Location = new System.Drawing.Point(182, 59);
            this.btnEtcChar12.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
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
            this.btnEtcChar11.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar11.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar11.Location = new System.Drawing.Point(157, 59);
            this.btnEtcChar11.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar11.Name = "btnEtcChar11";
            this.btnEtcChar11.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar11.TabIndex = 10;
            this.btnEtcChar11.Text = "☆";
            this.btnEtcChar11.Click += new System.EventHandler(this.btnEtcChar11_Click);
            // 
            // btnEtcChar10
            // 
            this.btnEtcChar10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar10.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar10.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar10.Location = new System.Drawing.Point(257, 107);
            this.btnEtcChar10.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar10.Name = "btnEtcChar10";
            this.btnEtcChar10.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar10.TabIndex = 9;
            this.btnEtcChar10.Text = "★";
            this.btnEtcChar10.Click += new System.EventHandler(this.btnEtcChar10_Click);
            // 
            // btnEtcChar9
            // 
            this.btnEtcChar9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar9.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar9.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar9.Location = new System.Drawing.Point(232, 107);
            this.btnEtcChar9.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar9.Name = "btnEtcChar9";
            this.btnEtcChar9.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar9.TabIndex = 8;
            this.btnEtcChar9.Text = "♡";
            this.btnEtcChar9.Click += new System.EventHandler(this.btnEtcChar9_Click);
            // 
            // btnEtcChar8
            // 
            this.btnEtcChar8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar8.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar8.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar8.Location = new System.Drawing.Point(207, 106);
            this.btnEtcChar8.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar8.Name = "btnEtcChar8";
            this.btnEtcChar8.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar8.TabIndex = 7;
            this.btnEtcChar8.Text = "♬";
            this.btnEtcChar8.Click += new System.EventHandler(this.btnEtcChar8_Click);
            // 
            // btnEtcChar7
            // 
            this.btnEtcChar7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar7.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar7.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar7.Location = new System.Drawing.Point(182, 107);
            this.btnEtcChar7.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar7.Name = "btnEtcChar7";
            this.btnEtcChar7.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar7.TabIndex = 6;
            this.btnEtcChar7.Text = "♪";
            this.btnEtcChar7.Click += new System.EventHandler(this.btnEtcChar7_Click);
            // 
            // btnEtcChar6
            // 
            this.btnEtcChar6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar6.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar6.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar6.Location = new System.Drawing.Point(157, 107);
            this.btnEtcChar6.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar6.Name = "btnEtcChar6";
            this.btnEtcChar6.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar6.TabIndex = 5;
            this.btnEtcChar6.Text = "◑";
            this.btnEtcChar6.Click += new System.EventHandler(this.btnEtcChar6_Click);
            // 
            // btnEtcChar5
            // 
            this.btnEtcChar5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar5.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar5.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar5.Location = new System.Drawing.Point(257, 35);
            this.btnEtcChar5.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar5.Name = "btnEtcChar5";
            this.btnEtcChar5.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar5.TabIndex = 4;
            this.btnEtcChar5.Text = "♥";
            this.btnEtcChar5.Click += new System.EventHandler(this.btnEtcChar5_Click);
            // 
            // btnEtcChar4
            // 
            this.btnEtcChar4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar4.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar4.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar4.Location = new System.Drawing.Point(232, 35);
            this.btnEtcChar4.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar4.Name = "btnEtcChar4";
            this.btnEtcChar4.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar4.TabIndex = 3;
            this.btnEtcChar4.Text = "▦";
            this.btnEtcChar4.Click += new System.EventHandler(this.btnEtcChar4_Click);
            // 
            // btnEtcChar3
            // 
            this.btnEtcChar3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar3.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar3.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar3.Location = new System.Drawing.Point(207, 35);
            this.btnEtcChar3.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar3.Name = "btnEtcChar3";
            this.btnEtcChar3.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar3.TabIndex = 2;
            this.btnEtcChar3.Text = "▧";
            this.btnEtcChar3.Click += new System.EventHandler(this.btnEtcChar3_Click);
            // 
            // btnEtcChar2
            // 
            this.btnEtcChar2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar2.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar2.Location = new System.Drawing.Point(182, 35);
            this.btnEtcChar2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar2.Name = "btnEtcChar2";
            this.btnEtcChar2.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar2.TabIndex = 1;
            this.btnEtcChar2.Text = "▨";
            this.btnEtcChar2.Click += new System.EventHandler(this.btnEtcChar2_Click);
            // 
            // btnEtcChar1
            // 
            this.btnEtcChar1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Read;
            this.btnEtcChar1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar1.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar1.Location = new System.Drawing.Point(157, 35);
            this.btnEtcChar1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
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
            this.dimodeGroupBox5.Controls.Add(this.btnCheck);
            this.dimodeGroupBox5.Controls.Add(this.btnPreMsg);
            this.dimodeGroupBox5.Controls.Add(this.txtSubject);
            this.dimodeGroupBox5.Controls.Add(this.lblSubjectTitle);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar30);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar29);
            this.dimodeGroupBox5.Controls.Add(this.txtByte);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar28);
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar27);
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar26);
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar20);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar25);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar19);
            this.dimodeGroupBox5.Controls.Add(this.labelSMSMMS);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar18);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar24);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar17);
            this.dimodeGroupBox5.Controls.Add(this.dimodeTextBox3);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar16);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar23);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar10);
            this.dimodeGroupBox5.Controls.Add(this.memoMsg);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar9);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar22);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar8);
            this.dimodeGroupBox5.Controls.Add(this.dimodePictureBox1);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar7);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar21);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar6);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar1);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar2);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar3);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar4);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar5);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar11);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar15);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar12);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar14);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar13);
            this.dimodeGroupBox5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.GroupImage = null;
            this.dimodeGroupBox5.GroupTitle = "1. 메세지 작성";
            this.dimodeGroupBox5.Location = new System.Drawing.Point(257, 19);
            this.dimodeGroupBox5.Name = "dimodeGroupBox5";
            this.dimodeGroupBox5.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox5.PaintGroupBox = false;
            this.dimodeGroupBox5.RoundCorners = 1;
            this.dimodeGroupBox5.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox5.ShadowControl = true;
            this.dimodeGroupBox5.ShadowThickness = 4;
            this.dimodeGroupBox5.Size = new System.Drawing.Size(299, 342);
            this.dimodeGroupBox5.TabIndex = 2;
            // 
            // btnCheck
            // 
            this.btnCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnCheck.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.OPEN;
            this.btnCheck.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheck.Font = new System.Drawing.Font("돋움", 9F);
            this.btnCheck.ForeColor = System.Drawing.Color.White;
            this.btnCheck.Location = new System.Drawing.Point(242, 283);
            this.btnCheck.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(45, 26);
            this.btnCheck.TabIndex = 335;
            this.btnCheck.Text = "점검";
            this.btnCheck.UseVisualStyleBackColor = false;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnPreMsg
            // 
            this.btnPreMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPreMsg.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.OPEN;
            this.btnPreMsg.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPreMsg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreMsg.Font = new System.Drawing.Font("돋움", 9F);
            this.btnPreMsg.ForeColor = System.Drawing.Color.Transparent;
            this.btnPreMsg.Location = new System.Drawing.Point(157, 250);
            this.btnPreMsg.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPreMsg.Name = "btnPreMsg";
            this.btnPreMsg.Size = new System.Drawing.Size(82, 59);
            this.btnPreMsg.TabIndex = 257;
            this.btnPreMsg.Text = "이전 작성내용 가져오기";
            this.btnPreMsg.UseVisualStyleBackColor = false;
            this.btnPreMsg.Click += new System.EventHandler(this.btnPreMsg_Click);
            // 
            // txtSubject
            // 
            this.txtSubject.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubject.Location = new System.Drawing.Point(42, 37);
            this.txtSubject.MaxLength = 6;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(109, 21);
            this.txtSubject.TabIndex = 33;
            this.txtSubject.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtSubject.Visible = false;
            // 
            // lblSubjectTitle
            // 
            this.lblSubjectTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSubjectTitle.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSubjectTitle.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSubjectTitle.Location = new System.Drawing.Point(7, 40);
            this.lblSubjectTitle.Name = "lblSubjectTitle";
            this.lblSubjectTitle.Size = new System.Drawing.Size(29, 12);
            this.lblSubjectTitle.TabIndex = 32;
            this.lblSubjectTitle.Text = "제목";
            this.lblSubjectTitle.UseCustomBorder = false;
            this.lblSubjectTitle.Visible = false;
            // 
            // txtByte
            // 
            this.txtByte.BackColor = System.Drawing.SystemColors.Window;
            this.txtByte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtByte.Location = new System.Drawing.Point(212, 194);
            this.txtByte.Name = "txtByte";
            this.txtByte.Size = new System.Drawing.Size(34, 21);
            this.txtByte.TabIndex = 19;
            this.txtByte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtByte.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(246, 198);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(30, 12);
            this.dimodeLabel9.TabIndex = 18;
            this.dimodeLabel9.Text = "Byte";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(182, 198);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 17;
            this.dimodeLabel2.Text = "현재";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(8, 314);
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
            this.labelSMSMMS.Location = new System.Drawing.Point(169, 225);
            this.labelSMSMMS.Name = "labelSMSMMS";
            this.labelSMSMMS.Size = new System.Drawing.Size(113, 12);
            this.labelSMSMMS.TabIndex = 15;
            this.labelSMSMMS.Text = "                           ";
            this.labelSMSMMS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelSMSMMS.UseCustomBorder = false;
            // 
            // dimodeTextBox3
            // 
            this.dimodeTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBox3.Location = new System.Drawing.Point(440, -84);
            this.dimodeTextBox3.Name = "dimodeTextBox3";
            this.dimodeTextBox3.Size = new System.Drawing.Size(52, 21);
            this.dimodeTextBox3.TabIndex = 5;
            this.dimodeTextBox3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // memoMsg
            // 
            this.memoMsg.BackColor = System.Drawing.Color.White;
            this.memoMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoMsg.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoMsg.Location = new System.Drawing.Point(5, 66);
            this.memoMsg.MaxLength = 1000;
            this.memoMsg.Multiline = true;
            this.memoMsg.Name = "memoMsg";
            this.memoMsg.Size = new System.Drawing.Size(148, 243);
            this.memoMsg.TabIndex = 3;
            this.memoMsg.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.memoMsg.TextChanged += new System.EventHandler(this.memoMsg_TextChanged);
            // 
            // dimodePictureBox1
            // 
            this.dimodePictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dimodePictureBox1.Location = new System.Drawing.Point(5, 73);
            this.dimodePictureBox1.Name = "dimodePictureBox1";
            this.dimodePictureBox1.Size = new System.Drawing.Size(148, 238);
            this.dimodePictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dimodePictureBox1.TabIndex = 6;
            this.dimodePictureBox1.TabStop = false;
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.LightGray;
            this.btnSend.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnSend.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.btnSend.ForeColor = System.Drawing.Color.DimGray;
            this.btnSend.InnerBorderColor = System.Drawing.Color.Gray;
            this.btnSend.Location = new System.Drawing.Point(561, 39);
            this.btnSend.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSend.Name = "btnSend";
            this.btnSend.OuterBorderColor = System.Drawing.Color.Transparent;
            this.btnSend.Size = new System.Drawing.Size(229, 30);
            this.btnSend.TabIndex = 3;
            this.btnSend.Text = "메세지 발송";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // chkReservation
            // 
            this.chkReservation.AutoSize = true;
            this.chkReservation.BackColor = System.Drawing.Color.Transparent;
            this.chkReservation.CheckedByStar = "";
            this.chkReservation.CheckedByYN = "N";
            this.chkReservation.Location = new System.Drawing.Point(31, 19);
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
            this.gbReservation.GroupTitle = "예약발송--";
            this.gbReservation.Location = new System.Drawing.Point(6, 16);
            this.gbReservation.Name = "gbReservation";
            this.gbReservation.Padding = new System.Windows.Forms.Padding(20);
            this.gbReservation.PaintGroupBox = false;
            this.gbReservation.RoundCorners = 1;
            this.gbReservation.ShadowColor = System.Drawing.Color.Transparent;
            this.gbReservation.ShadowControl = true;
            this.gbReservation.ShadowThickness = 4;
            this.gbReservation.Size = new System.Drawing.Size(245, 266);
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
            this.comboReservationMinute.Leave += new System.EventHandler(this.comboReservationMinute_Leave);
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
            this.comboReservationHour.Leave += new System.EventHandler(this.comboReservationHour_Leave);
            // 
            // txtReservationDate
            // 
            this.txtReservationDate.BackColor = System.Drawing.SystemColors.Window;
            this.txtReservationDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReservationDate.Location = new System.Drawing.Point(12, 200);
            this.txtReservationDate.Name = "txtReservationDate";
            this.txtReservationDate.Size = new System.Drawing.Size(139, 21);
            this.txtReservationDate.TabIndex = 2;
            this.txtReservationDate.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // monthReservation
            // 
            this.monthReservation.Location = new System.Drawing.Point(12, 29);
            this.monthReservation.Name = "monthReservation";
            this.monthReservation.SelectionRange = new System.Windows.Forms.SelectionRange(new System.DateTime(2018, 3, 13, 0, 0, 0, 0), new System.DateTime(2018, 3, 19, 0, 0, 0, 0));
            this.monthReservation.TabIndex = 1;
            this.monthReservation.Value = "2018-03-13";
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
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.DvSMSDB);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox2.Controls.Add(this.txtTitle);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(1066, 196);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(433, 235);
            this.dimodeGroupBox2.TabIndex = 233;
            // 
            // DvSMSDB
            // 
            this.DvSMSDB.AllowUserToAddRows = false;
            this.DvSMSDB.AllowUserToDeleteRows = false;
            this.DvSMSDB.AllowUserToResizeRows = false;
            this.DvSMSDB.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvSMSDB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSMSDB.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvSMSDB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvSMSDB.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSMSDB.DefaultCellStyle = dataGridViewCellStyle2;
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
            this.txtTitle.Size = new System.Drawing.Size(197, 21);
            this.txtTitle.TabIndex = 233;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.DvSMS);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "발송 에러 리스트";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(1062, 384);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(427, 270);
            this.dimodeGroupBox3.TabIndex = 234;
            // 
            // DvSMS
            // 
            this.DvSMS.AllowUserToAddRows = false;
            this.DvSMS.AllowUserToDeleteRows = false;
            this.DvSMS.AllowUserToResizeRows = false;
            this.DvSMS.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvSMS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSMS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvSMS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvSMS.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSMS.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvSMS.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvSMS.Location = new System.Drawing.Point(12, 32);
            this.DvSMS.Margin = new System.Windows.Forms.Padding(2);
            this.DvSMS.MultiSelect = false;
            this.DvSMS.Name = "DvSMS";
            this.DvSMS.ReadOnly = true;
            this.DvSMS.RowHeadersVisible = false;
            this.DvSMS.RowTemplate.Height = 23;
            this.DvSMS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSMS.Size = new System.Drawing.Size(395, 226);
            this.DvSMS.StandardTab = true;
            this.DvSMS.TabIndex = 236;
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(796, 39);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 30);
            this.btnClose.TabIndex = 245;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Determine;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.Location = new System.Drawing.Point(1085, 83);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 244;
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnModify
            // 
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Registry;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.Location = new System.Drawing.Point(1085, 125);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 243;
            this.btnModify.Text = "수정";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Initialization;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.Location = new System.Drawing.Point(1096, 167);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 242;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.GoNext;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.Location = new System.Drawing.Point(1085, 47);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 241;
            this.btnNew.Text = "추가(&N)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.Location = new System.Drawing.Point(1096, 20);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 246;
            this.btnExcel.Text = "엑셀";
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.txtPhone9);
            this.dimodeGroupBox1.Controls.Add(this.txtPhone8);
            this.dimodeGroupBox1.Controls.Add(this.txtPhone7);
            this.dimodeGroupBox1.Controls.Add(this.txtPhone6);
            this.dimodeGroupBox1.Controls.Add(this.txtPhone5);
            this.dimodeGroupBox1.Controls.Add(this.txtPhone4);
            this.dimodeGroupBox1.Controls.Add(this.txtPhone3);
            this.dimodeGroupBox1.Controls.Add(this.txtPhone2);
            this.dimodeGroupBox1.Controls.Add(this.txtPhone1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.txtPhone);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "3.수신 번호 (예:0111234567/021234567)";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(562, 168);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(311, 167);
            this.dimodeGroupBox1.TabIndex = 254;
            // 
            // txtPhone9
            // 
            this.txtPhone9.BackColor = System.Drawing.SystemColors.Window;
            this.txtPhone9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone9.Location = new System.Drawing.Point(168, 132);
            this.txtPhone9.MaxLength = 14;
            this.txtPhone9.Name = "txtPhone9";
            this.txtPhone9.Size = new System.Drawing.Size(88, 21);
            this.txtPhone9.TabIndex = 9;
            this.txtPhone9.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtPhone8
            // 
            this.txtPhone8.BackColor = System.Drawing.SystemColors.Window;
            this.txtPhone8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone8.Location = new System.Drawing.Point(77, 132);
            this.txtPhone8.MaxLength = 14;
            this.txtPhone8.Name = "txtPhone8";
            this.txtPhone8.Size = new System.Drawing.Size(88, 21);
            this.txtPhone8.TabIndex = 8;
            this.txtPhone8.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtPhone7
            // 
            this.txtPhone7.BackColor = System.Drawing.SystemColors.Window;
            this.txtPhone7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone7.Location = new System.Drawing.Point(168, 106);
            this.txtPhone7.MaxLength = 14;
            this.txtPhone7.Name = "txtPhone7";
            this.txtPhone7.Size = new System.Drawing.Size(88, 21);
            this.txtPhone7.TabIndex = 7;
            this.txtPhone7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtPhone6
            // 
            this.txtPhone6.BackColor = System.Drawing.SystemColors.Window;
            this.txtPhone6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone6.Location = new System.Drawing.Point(77, 106);
            this.txtPhone6.MaxLength = 14;
            this.txtPhone6.Name = "txtPhone6";
            this.txtPhone6.Size = new System.Drawing.Size(88, 21);
            this.txtPhone6.TabIndex = 6;
            this.txtPhone6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtPhone5
            // 
            this.txtPhone5.BackColor = System.Drawing.SystemColors.Window;
            this.txtPhone5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone5.Location = new System.Drawing.Point(168, 80);
            this.txtPhone5.MaxLength = 14;
            this.txtPhone5.Name = "txtPhone5";
            this.txtPhone5.Size = new System.Drawing.Size(88, 21);
            this.txtPhone5.TabIndex = 5;
            this.txtPhone5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtPhone4
            // 
            this.txtPhone4.BackColor = System.Drawing.SystemColors.Window;
            this.txtPhone4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone4.Location = new System.Drawing.Point(77, 80);
            this.txtPhone4.MaxLength = 14;
            this.txtPhone4.Name = "txtPhone4";
            this.txtPhone4.Size = new System.Drawing.Size(88, 21);
            this.txtPhone4.TabIndex = 4;
            this.txtPhone4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtPhone3
            // 
            this.txtPhone3.BackColor = System.Drawing.SystemColors.Window;
            this.txtPhone3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone3.Location = new System.Drawing.Point(168, 54);
            this.txtPhone3.MaxLength = 14;
            this.txtPhone3.Name = "txtPhone3";
            this.txtPhone3.Size = new System.Drawing.Size(88, 21);
            this.txtPhone3.TabIndex = 3;
            this.txtPhone3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtPhone2
            // 
            this.txtPhone2.BackColor = System.Drawing.SystemColors.Window;
            this.txtPhone2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone2.Location = new System.Drawing.Point(77, 54);
            this.txtPhone2.MaxLength = 14;
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new System.Drawing.Size(88, 21);
            this.txtPhone2.TabIndex = 2;
            this.txtPhone2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtPhone1
            // 
            this.txtPhone1.BackColor = System.Drawing.SystemColors.Window;
            this.txtPhone1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone1.Location = new System.Drawing.Point(168, 28);
            this.txtPhone1.MaxLength = 14;
            this.txtPhone1.Name = "txtPhone1";
            this.txtPhone1.Size = new System.Drawing.Size(88, 21);
            this.txtPhone1.TabIndex = 1;
            this.txtPhone1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(1, 68);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(0, 12);
            this.dimodeLabel4.TabIndex = 5;
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // txtPhone
            // 
            this.txtPhone.BackColor = System.Drawing.SystemColors.Window;
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone.Location = new System.Drawing.Point(77, 28);
            this.txtPhone.MaxLength = 14;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(88, 21);
            this.txtPhone.TabIndex = 0;
            this.txtPhone.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(12, 31);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel1.TabIndex = 5;
            this.dimodeLabel1.Text = "받는분번호";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // gbxWaitingMsg
            // 
            this.gbxWaitingMsg.BackgroundColor = System.Drawing.Color.White;
            this.gbxWaitingMsg.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxWaitingMsg.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbxWaitingMsg.BorderColor = System.Drawing.Color.Black;
            this.gbxWaitingMsg.BorderThickness = 1F;
            this.gbxWaitingMsg.Controls.Add(this.rdoNoSend_ReservationTime);
            this.gbxWaitingMsg.Controls.Add(this.rdoNoSend_POOLSenddataTime);
            this.gbxWaitingMsg.Controls.Add(this.rdoNoSend_RealTime);
            this.gbxWaitingMsg.Controls.Add(this.btnNoSenddingItemAllDelete);
            this.gbxWaitingMsg.Controls.Add(this.grdNoSendingHeader);
            this.gbxWaitingMsg.Controls.Add(this.btnNoSenddingItemSend);
            this.gbxWaitingMsg.Controls.Add(this.btnNoSenddingItemSelectedDelete);
            this.gbxWaitingMsg.Controls.Add(this.grdNoSendingHistory);
            this.gbxWaitingMsg.Controls.Add(this.dimodeLabel16);
            this.gbxWaitingMsg.Controls.Add(this.dimodeLabel14);
            this.gbxWaitingMsg.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxWaitingMsg.GroupImage = null;
            this.gbxWaitingMsg.GroupTitle = "미발송 리스트";
            this.gbxWaitingMsg.Location = new System.Drawing.Point(6, 359);
            this.gbxWaitingMsg.Name = "gbxWaitingMsg";
            this.gbxWaitingMsg.Padding = new System.Windows.Forms.Padding(20);
            this.gbxWaitingMsg.PaintGroupBox = false;
            this.gbxWaitingMsg.RoundCorners = 1;
            this.gbxWaitingMsg.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxWaitingMsg.ShadowControl = true;
            this.gbxWaitingMsg.ShadowThickness = 4;
            this.gbxWaitingMsg.Size = new System.Drawing.Size(872, 189);
            this.gbxWaitingMsg.TabIndex = 255;
            // 
            // rdoNoSend_ReservationTime
            // 
            this.rdoNoSend_ReservationTime.BackColor = System.Drawing.Color.Transparent;
            this.rdoNoSend_ReservationTime.Location = new System.Drawing.Point(732, 91);
            this.rdoNoSend_ReservationTime.Name = "rdoNoSend_ReservationTime";
            this.rdoNoSend_ReservationTime.Size = new System.Drawing.Size(141, 46);
            this.rdoNoSend_ReservationTime.TabIndex = 253;
            this.rdoNoSend_ReservationTime.Text = "원하는 시간으로 발송 [예약발송]";
            this.rdoNoSend_ReservationTime.UseVisualStyleBackColor = true;
            // 
            // rdoNoSend_POOLSenddataTime
            // 
            this.rdoNoSend_POOLSenddataTime.BackColor = System.Drawing.Color.Transparent;
            this.rdoNoSend_POOLSenddataTime.Location = new System.Drawing.Point(732, 205);
            this.rdoNoSend_POOLSenddataTime.Name = "rdoNoSend_POOLSenddataTime";
            this.rdoNoSend_POOLSenddataTime.Size = new System.Drawing.Size(111, 55);
            this.rdoNoSend_POOLSenddataTime.TabIndex = 252;
            this.rdoNoSend_POOLSenddataTime.Text = "이전에 발송했던 시간으로 발송";
            this.rdoNoSend_POOLSenddataTime.UseVisualStyleBackColor = true;
            this.rdoNoSend_POOLSenddataTime.Visible = false;
            // 
            // rdoNoSend_RealTime
            // 
            this.rdoNoSend_RealTime.BackColor = System.Drawing.Color.Transparent;
            this.rdoNoSend_RealTime.Checked = true;
            this.rdoNoSend_RealTime.Location = new System.Drawing.Point(732, 61);
            this.rdoNoSend_RealTime.Name = "rdoNoSend_RealTime";
            this.rdoNoSend_RealTime.Size = new System.Drawing.Size(135, 33);
            this.rdoNoSend_RealTime.TabIndex = 251;
            this.rdoNoSend_RealTime.TabStop = true;
            this.rdoNoSend_RealTime.Text = "현재시간으로 발송";
            this.rdoNoSend_RealTime.UseVisualStyleBackColor = true;
            // 
            // btnNoSenddingItemAllDelete
            // 
            this.btnNoSenddingItemAllDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNoSenddingItemAllDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.OPEN;
            this.btnNoSenddingItemAllDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNoSenddingItemAllDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNoSenddingItemAllDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNoSenddingItemAllDelete.ForeColor = System.Drawing.Color.White;
            this.btnNoSenddingItemAllDelete.Location = new System.Drawing.Point(789, 153);
            this.btnNoSenddingItemAllDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNoSenddingItemAllDelete.Name = "btnNoSenddingItemAllDelete";
            this.btnNoSenddingItemAllDelete.Size = new System.Drawing.Size(75, 26);
            this.btnNoSenddingItemAllDelete.TabIndex = 343;
            this.btnNoSenddingItemAllDelete.Text = "전체삭제";
            this.btnNoSenddingItemAllDelete.UseVisualStyleBackColor = false;
            this.btnNoSenddingItemAllDelete.Click += new System.EventHandler(this.btnNoSenddingItemAllDelete_Click);
            // 
            // grdNoSendingHeader
            // 
            this.grdNoSendingHeader.AllowUserToAddRows = false;
            this.grdNoSendingHeader.AllowUserToDeleteRows = false;
            this.grdNoSendingHeader.AllowUserToResizeRows = false;
            this.grdNoSendingHeader.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.grdNoSendingHeader.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNoSendingHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdNoSendingHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdNoSendingHeader.ContextUse_Excel = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdNoSendingHeader.DefaultCellStyle = dataGridViewCellStyle7;
            this.grdNoSendingHeader.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.grdNoSendingHeader.Location = new System.Drawing.Point(5, 53);
            this.grdNoSendingHeader.Margin = new System.Windows.Forms.Padding(2);
            this.grdNoSendingHeader.MultiSelect = false;
            this.grdNoSendingHeader.Name = "grdNoSendingHeader";
            this.grdNoSendingHeader.ReadOnly = true;
            this.grdNoSendingHeader.RowHeadersVisible = false;
            this.grdNoSendingHeader.RowTemplate.Height = 23;
            this.grdNoSendingHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdNoSendingHeader.Size = new System.Drawing.Size(201, 126);
            this.grdNoSendingHeader.StandardTab = true;
            this.grdNoSendingHeader.TabIndex = 248;
            // 
            // btnNoSenddingItemSend
            // 
            this.btnNoSenddingItemSend.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNoSenddingItemSend.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Determine;
            this.btnNoSenddingItemSend.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNoSenddingItemSend.ForeColor = System.Drawing.Color.Black;
            this.btnNoSenddingItemSend.Location = new System.Drawing.Point(724, 32);
            this.btnNoSenddingItemSend.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnNoSenddingItemSend.Name = "btnNoSenddingItemSend";
            this.btnNoSenddingItemSend.Size = new System.Drawing.Size(126, 24);
            this.btnNoSenddingItemSend.TabIndex = 246;
            this.btnNoSenddingItemSend.Text = "미발송리스트 발송";
            this.btnNoSenddingItemSend.Click += new System.EventHandler(this.btnNoSenddingItemSend_Click);
            // 
            // btnNoSenddingItemSelectedDelete
            // 
            this.btnNoSenddingItemSelectedDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNoSenddingItemSelectedDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.OPEN;
            this.btnNoSenddingItemSelectedDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNoSenddingItemSelectedDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNoSenddingItemSelectedDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNoSenddingItemSelectedDelete.ForeColor = System.Drawing.Color.White;
            this.btnNoSenddingItemSelectedDelete.Location = new System.Drawing.Point(708, 153);
            this.btnNoSenddingItemSelectedDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNoSenddingItemSelectedDelete.Name = "btnNoSenddingItemSelectedDelete";
            this.btnNoSenddingItemSelectedDelete.Size = new System.Drawing.Size(75, 26);
            this.btnNoSenddingItemSelectedDelete.TabIndex = 342;
            this.btnNoSenddingItemSelectedDelete.Text = "삭제";
            this.btnNoSenddingItemSelectedDelete.UseVisualStyleBackColor = false;
            this.btnNoSenddingItemSelectedDelete.Click += new System.EventHandler(this.btnNoSenddingItemSelectedDelete_Click);
            // 
            // grdNoSendingHistory
            // 
            this.grdNoSendingHistory.AllowUserToAddRows = false;
            this.grdNoSendingHistory.AllowUserToDeleteRows = false;
            this.grdNoSendingHistory.AllowUserToResizeRows = false;
            this.grdNoSendingHistory.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.grdNoSendingHistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNoSendingHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdNoSendingHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdNoSendingHistory.ContextUse_Excel = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdNoSendingHistory.DefaultCellStyle = dataGridViewCellStyle10;
            this.grdNoSendingHistory.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.grdNoSendingHistory.Location = new System.Drawing.Point(210, 53);
            this.grdNoSendingHistory.Margin = new System.Windows.Forms.Padding(2);
            this.grdNoSendingHistory.MultiSelect = false;
            this.grdNoSendingHistory.Name = "grdNoSendingHistory";
            this.grdNoSendingHistory.ReadOnly = true;
            this.grdNoSendingHistory.RowHeadersVisible = false;
            this.grdNoSendingHistory.RowTemplate.Height = 23;
            this.grdNoSendingHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdNoSendingHistory.Size = new System.Drawing.Size(494, 126);
            this.grdNoSendingHistory.StandardTab = true;
            this.grdNoSendingHistory.TabIndex = 237;
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel16.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel16.Location = new System.Drawing.Point(5, 32);
            this.dimodeLabel16.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Padding = new System.Windows.Forms.Padding(3);
            this.dimodeLabel16.Size = new System.Drawing.Size(201, 33);
            this.dimodeLabel16.TabIndex = 250;
            this.dimodeLabel16.Text = "사용자가 전송했던 시간";
            this.dimodeLabel16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dimodeLabel16.UseCustomBorder = false;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Location = new System.Drawing.Point(210, 32);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.dimodeLabel14.Size = new System.Drawing.Size(497, 23);
            this.dimodeLabel14.TabIndex = 238;
            this.dimodeLabel14.Text = "잔여 리스트를 발송하려면 오른쪽에 있는 미발송리스트발송 버튼을 눌러 주세요.";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prgStatus,
            this.lblStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 545);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(878, 22);
            this.dimodeStatusStrip1.TabIndex = 256;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // prgStatus
            // 
            this.prgStatus.Name = "prgStatus";
            this.prgStatus.Size = new System.Drawing.Size(100, 16);
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(43, 17);
            this.lblStatus.Text = "대기중";
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel13.ForeColor = System.Drawing.Color.Crimson;
            this.dimodeLabel13.Location = new System.Drawing.Point(564, 334);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(303, 12);
            this.dimodeLabel13.TabIndex = 263;
            this.dimodeLabel13.Text = "*반드시 실재 존재하는 전화번호를 입력하셔야 합니다. ";
            this.dimodeLabel13.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.ForeColor = System.Drawing.Color.Crimson;
            this.dimodeLabel5.Location = new System.Drawing.Point(565, 353);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(229, 12);
            this.dimodeLabel5.TabIndex = 265;
            this.dimodeLabel5.Text = "(혹 특수문자 사용시 \'-\'만 사용하세요!^^)";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYou.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYou.Image = global::DimodeChurch.Properties.Resources.btn_youtube;
            this.lblYou.Location = new System.Drawing.Point(729, 1);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(147, 39);
            this.lblYou.TabIndex = 428;
            this.lblYou.UseCustomBorder = false;
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            // 
            // 번호넣어서문자보내기
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(878, 567);
            this.HelpButton = true;
            this.Name = "번호넣어서문자보내기";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "장문 메세지 발송";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.문자전송_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.번호넣어서문자보내기_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.번호넣어서문자보내기_FormClosed);
            this.Load += new System.EventHandler(this.번호넣어서문자보내기_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.gbCallback.ResumeLayout(false);
            this.gbCallback.PerformLayout();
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
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.gbxWaitingMsg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNoSendingHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoSendingHistory)).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
