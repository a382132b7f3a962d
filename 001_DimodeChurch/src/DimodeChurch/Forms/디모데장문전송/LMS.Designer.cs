namespace DimodeChurch.Forms.디모데장문전송
{
    partial class LMS
    {
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grbMsgType = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkSms = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.prgStatus = new System.Windows.Forms.ToolStripProgressBar();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbxFocus = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioSelectedPerson = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSearchedPerson = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCurrentPerson = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnSimpleMenual = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox5 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.ckbMobileColor = new IxveNix.Win.Controls.DimodeCheckBox();
            this.ckbMobile = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkRange2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkRange1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkRange = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkInsertNamedis = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnCheck = new IxveNix.Win.Controls.DimodeFlatButton();
            this.labelSMSMMS = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSubject = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblSubjectTitle = new IxveNix.Win.Controls.DimodeLabel();
            this.chkRange3 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkInsertcarnum = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnEtcChar30 = new IxveNix.Win.Controls.DimodeButton();
            this.memoMsg = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnPreMsg = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar29 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar28 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnEtcChar27 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnEtcChar26 = new IxveNix.Win.Controls.DimodeButton();
            this.txtByte = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnEtcChar25 = new IxveNix.Win.Controls.DimodeButton();
            this.chkInsertId = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnEtcChar24 = new IxveNix.Win.Controls.DimodeButton();
            this.chkInsertName = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnEtcChar23 = new IxveNix.Win.Controls.DimodeButton();
            this.comboFREE = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkInsertCvname = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnEtcChar22 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar21 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar20 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar9 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar19 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar10 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar8 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar18 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar11 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar7 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar17 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar12 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar2 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar6 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar16 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar13 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar3 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar5 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar15 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar14 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar4 = new IxveNix.Win.Controls.DimodeButton();
            this.gbCallback = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btn233Hino = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btn233Docu = new IxveNix.Win.Controls.DimodeFlatButton();
            this.rdoMyRegNo = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAllRegNo = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dvSmsList = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnRegNum = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkSendUser = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtSendName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCallbackNum = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkSendName = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSend = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnGroup = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkISSECRET = new IxveNix.Win.Controls.DimodeCheckBox();
            this.DvSMSDB = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox31 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.DvSMS = new IxveNix.Win.Controls.DimodeDataGridView();
            this.실패내역 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbxWaitingMsg = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoNoSend_POOLSenddataTime = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnNoSenddingItemAllDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNoSenddingItemSelectedDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.rdoNoSend_ReservationTime = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoNoSend_RealTime = new IxveNix.Win.Controls.DimodeRadioButton();
            this.grdNoSendingHeader = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnNoSenddingItemSend = new IxveNix.Win.Controls.DimodeButton();
            this.grdNoSendingHistory = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.gbReservation = new IxveNix.Win.Controls.DimodeGroupBox();
            this.comboReservationMinute = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboReservationHour = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtReservationDate = new IxveNix.Win.Controls.DimodeTextBox();
            this.monthReservation = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkReservation = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNoCheck = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.ckbMobileNoPic = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.grbMsgType.SuspendLayout();
            this.dimodeStatusStrip1.SuspendLayout();
            this.gbxFocus.SuspendLayout();
            this.dimodeGroupBox5.SuspendLayout();
            this.gbCallback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvSmsList)).BeginInit();
            this.dimodeGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMSDB)).BeginInit();
            this.dimodeGroupBox31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMS)).BeginInit();
            this.gbxWaitingMsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoSendingHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoSendingHistory)).BeginInit();
            this.gbReservation.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.lblYou);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox31);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbCallback);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkNoCheck);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkReservation);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbReservation);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxWaitingMsg);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSend);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox5);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSimpleMenual);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxFocus);
            this.dimodeGroupBoxFill1.Controls.Add(this.grbMsgType);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1067, 757);
            // 
            // grbMsgType
            // 
            this.grbMsgType.BackgroundColor = System.Drawing.Color.White;
            this.grbMsgType.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.grbMsgType.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.grbMsgType.BorderColor = System.Drawing.Color.Black;
            this.grbMsgType.BorderThickness = 1F;
            this.grbMsgType.Controls.Add(this.chkSms);
            this.grbMsgType.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grbMsgType.Enabled = false;
            this.grbMsgType.GroupImage = null;
            this.grbMsgType.GroupTitle = "";
            this.grbMsgType.Location = new System.Drawing.Point(104, 0);
            this.grbMsgType.Name = "grbMsgType";
            this.grbMsgType.Padding = new System.Windows.Forms.Padding(20);
            this.grbMsgType.PaintGroupBox = false;
            this.grbMsgType.RoundCorners = 3;
            this.grbMsgType.ShadowColor = System.Drawing.Color.DarkGray;
            this.grbMsgType.ShadowControl = true;
            this.grbMsgType.ShadowThickness = 4;
            this.grbMsgType.Size = new System.Drawing.Size(136, 19);
            this.grbMsgType.TabIndex = 249;
            this.grbMsgType.Visible = false;
            // 
            // chkSms
            // 
            this.chkSms.AutoSize = true;
            this.chkSms.BackColor = System.Drawing.Color.Transparent;
            this.chkSms.Checked = true;
            this.chkSms.Location = new System.Drawing.Point(11, 1);
            this.chkSms.Name = "chkSms";
            this.chkSms.Size = new System.Drawing.Size(111, 16);
            this.chkSms.TabIndex = 2;
            this.chkSms.TabStop = true;
            this.chkSms.Text = "문자로만 보내기";
            this.chkSms.UseVisualStyleBackColor = true;
            this.chkSms.Visible = false;
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prgStatus,
            this.lblStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 757);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(1067, 22);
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
            // gbxFocus
            // 
            this.gbxFocus.BackgroundColor = System.Drawing.Color.White;
            this.gbxFocus.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.gbxFocus.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbxFocus.BorderColor = System.Drawing.Color.Gray;
            this.gbxFocus.BorderThickness = 1F;
            this.gbxFocus.Controls.Add(this.radioSelectedPerson);
            this.gbxFocus.Controls.Add(this.radioSearchedPerson);
            this.gbxFocus.Controls.Add(this.radioCurrentPerson);
            this.gbxFocus.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxFocus.GroupImage = null;
            this.gbxFocus.GroupTitle = "0.보낼 대상";
            this.gbxFocus.Location = new System.Drawing.Point(6, 18);
            this.gbxFocus.Name = "gbxFocus";
            this.gbxFocus.Padding = new System.Windows.Forms.Padding(20);
            this.gbxFocus.PaintGroupBox = false;
            this.gbxFocus.RoundCorners = 1;
            this.gbxFocus.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxFocus.ShadowControl = true;
            this.gbxFocus.ShadowThickness = 4;
            this.gbxFocus.Size = new System.Drawing.Size(244, 128);
            this.gbxFocus.TabIndex = 258;
            // 
            // radioSelectedPerson
            // 
            this.radioSelectedPerson.AutoSize = true;
            this.radioSelectedPerson.BackColor = System.Drawing.Color.Transparent;
            this.radioSelectedPerson.Location = new System.Drawing.Point(28, 76);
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
            this.radioSearchedPerson.Location = new System.Drawing.Point(28, 54);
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
            this.radioCurrentPerson.Location = new System.Drawing.Point(28, 32);
            this.radioCurrentPerson.Name = "radioCurrentPerson";
            this.radioCurrentPerson.Size = new System.Drawing.Size(75, 16);
            this.radioCurrentPerson.TabIndex = 0;
            this.radioCurrentPerson.TabStop = true;
            this.radioCurrentPerson.Text = "현재 교인";
            this.radioCurrentPerson.UseVisualStyleBackColor = true;
            // 
            // btnSimpleMenual
            // 
            this.btnSimpleMenual.BackColor = System.Drawing.Color.LightGray;
            this.btnSimpleMenual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSimpleMenual.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnSimpleMenual.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.btnSimpleMenual.ForeColor = System.Drawing.Color.DimGray;
            this.btnSimpleMenual.InnerBorderColor = System.Drawing.Color.Gray;
            this.btnSimpleMenual.Location = new System.Drawing.Point(1073, 456);
            this.btnSimpleMenual.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSimpleMenual.Name = "btnSimpleMenual";
            this.btnSimpleMenual.Size = new System.Drawing.Size(243, 60);
            this.btnSimpleMenual.TabIndex = 259;
            this.btnSimpleMenual.Text = "사용 방법";
            // 
            // dimodeGroupBox5
            // 
            this.dimodeGroupBox5.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox5.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox5.BorderThickness = 1F;
            this.dimodeGroupBox5.Controls.Add(this.ckbMobileNoPic);
            this.dimodeGroupBox5.Controls.Add(this.ckbMobileColor);
            this.dimodeGroupBox5.Controls.Add(this.ckbMobile);
            this.dimodeGroupBox5.Controls.Add(this.chkRange2);
            this.dimodeGroupBox5.Controls.Add(this.chkRange1);
            this.dimodeGroupBox5.Controls.Add(this.chkRange);
            this.dimodeGroupBox5.Controls.Add(this.chkInsertNamedis);
            this.dimodeGroupBox5.Controls.Add(this.btnCheck);
            this.dimodeGroupBox5.Controls.Add(this.labelSMSMMS);
            this.dimodeGroupBox5.Controls.Add(this.txtSubject);
            this.dimodeGroupBox5.Controls.Add(this.lblSubjectTitle);
            this.dimodeGroupBox5.Controls.Add(this.chkRange3);
            this.dimodeGroupBox5.Controls.Add(this.chkInsertcarnum);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar30);
            this.dimodeGroupBox5.Controls.Add(this.memoMsg);
            this.dimodeGroupBox5.Controls.Add(this.btnPreMsg);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar29);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar28);
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar27);
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar26);
            this.dimodeGroupBox5.Controls.Add(this.txtByte);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar25);
            this.dimodeGroupBox5.Controls.Add(this.chkInsertId);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar24);
            this.dimodeGroupBox5.Controls.Add(this.chkInsertName);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar23);
            this.dimodeGroupBox5.Controls.Add(this.comboFREE);
            this.dimodeGroupBox5.Controls.Add(this.chkInsertCvname);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar22);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar21);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar20);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar1);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar9);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar19);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar10);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar8);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar18);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar11);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar7);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar17);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar12);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar2);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar6);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar16);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar13);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar3);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar5);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar15);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar14);
            this.dimodeGroupBox5.Controls.Add(this.btnEtcChar4);
            this.dimodeGroupBox5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.GroupImage = null;
            this.dimodeGroupBox5.GroupTitle = "1.메세지 작성";
            this.dimodeGroupBox5.Location = new System.Drawing.Point(256, 18);
            this.dimodeGroupBox5.Name = "dimodeGroupBox5";
            this.dimodeGroupBox5.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox5.PaintGroupBox = false;
            this.dimodeGroupBox5.RoundCorners = 1;
            this.dimodeGroupBox5.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox5.ShadowControl = true;
            this.dimodeGroupBox5.ShadowThickness = 4;
            this.dimodeGroupBox5.Size = new System.Drawing.Size(374, 368);
            this.dimodeGroupBox5.TabIndex = 261;
            // 
            // ckbMobileColor
            // 
            this.ckbMobileColor.AutoSize = true;
            this.ckbMobileColor.BackColor = System.Drawing.Color.Transparent;
            this.ckbMobileColor.CheckedByStar = "";
            this.ckbMobileColor.CheckedByYN = "N";
            this.ckbMobileColor.Location = new System.Drawing.Point(178, 143);
            this.ckbMobileColor.Name = "ckbMobileColor";
            this.ckbMobileColor.Size = new System.Drawing.Size(84, 16);
            this.ckbMobileColor.TabIndex = 336;
            this.ckbMobileColor.Text = "예배출입증";
            this.ckbMobileColor.UseVisualStyleBackColor = true;
            this.ckbMobileColor.Visible = false;
            this.ckbMobileColor.CheckedChanged += new System.EventHandler(this.ckbMobileColor_CheckedChanged);
            this.ckbMobileColor.Click += new System.EventHandler(this.ckbMobileColor_Click);
            // 
            // ckbMobile
            // 
            this.ckbMobile.AutoSize = true;
            this.ckbMobile.BackColor = System.Drawing.Color.Transparent;
            this.ckbMobile.CheckedByStar = "";
            this.ckbMobile.CheckedByYN = "N";
            this.ckbMobile.Location = new System.Drawing.Point(178, 101);
            this.ckbMobile.Name = "ckbMobile";
            this.ckbMobile.Size = new System.Drawing.Size(127, 16);
            this.ckbMobile.TabIndex = 335;
            this.ckbMobile.Text = "교인증링크(사진O)";
            this.ckbMobile.UseVisualStyleBackColor = true;
            this.ckbMobile.Visible = false;
            this.ckbMobile.CheckedChanged += new System.EventHandler(this.ckbMobile_CheckedChanged);
            this.ckbMobile.Click += new System.EventHandler(this.ckbMobile_Click);
            // 
            // chkRange2
            // 
            this.chkRange2.AutoSize = true;
            this.chkRange2.BackColor = System.Drawing.Color.Transparent;
            this.chkRange2.CheckedByStar = "";
            this.chkRange2.CheckedByYN = "N";
            this.chkRange2.Location = new System.Drawing.Point(314, 61);
            this.chkRange2.Name = "chkRange2";
            this.chkRange2.Size = new System.Drawing.Size(36, 16);
            this.chkRange2.TabIndex = 20;
            this.chkRange2.Text = "셀";
            this.chkRange2.UseVisualStyleBackColor = true;
            this.chkRange2.CheckedChanged += new System.EventHandler(this.chkRange2_CheckedChanged);
            // 
            // chkRange1
            // 
            this.chkRange1.AutoSize = true;
            this.chkRange1.BackColor = System.Drawing.Color.Transparent;
            this.chkRange1.CheckedByStar = "";
            this.chkRange1.CheckedByYN = "N";
            this.chkRange1.Location = new System.Drawing.Point(314, 39);
            this.chkRange1.Name = "chkRange1";
            this.chkRange1.Size = new System.Drawing.Size(48, 16);
            this.chkRange1.TabIndex = 19;
            this.chkRange1.Text = "지역";
            this.chkRange1.UseVisualStyleBackColor = true;
            this.chkRange1.CheckedChanged += new System.EventHandler(this.chkRange1_CheckedChanged);
            // 
            // chkRange
            // 
            this.chkRange.AutoSize = true;
            this.chkRange.BackColor = System.Drawing.Color.Transparent;
            this.chkRange.CheckedByStar = "";
            this.chkRange.CheckedByYN = "N";
            this.chkRange.Location = new System.Drawing.Point(314, 17);
            this.chkRange.Name = "chkRange";
            this.chkRange.Size = new System.Drawing.Size(48, 16);
            this.chkRange.TabIndex = 18;
            this.chkRange.Text = "교구";
            this.chkRange.UseVisualStyleBackColor = true;
            this.chkRange.CheckedChanged += new System.EventHandler(this.chkRange_CheckedChanged);
            // 
            // chkInsertNamedis
            // 
            this.chkInsertNamedis.AutoSize = true;
            this.chkInsertNamedis.BackColor = System.Drawing.Color.Transparent;
            this.chkInsertNamedis.CheckedByStar = "";
            this.chkInsertNamedis.CheckedByYN = "N";
            this.chkInsertNamedis.Location = new System.Drawing.Point(178, 59);
            this.chkInsertNamedis.Name = "chkInsertNamedis";
            this.chkInsertNamedis.Size = new System.Drawing.Size(72, 16);
            this.chkInsertNamedis.TabIndex = 334;
            this.chkInsertNamedis.Text = "이름구분";
            this.chkInsertNamedis.UseVisualStyleBackColor = true;
            this.chkInsertNamedis.CheckedChanged += new System.EventHandler(this.chkInsertNamedis_CheckedChanged);
            // 
            // btnCheck
            // 
            this.btnCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnCheck.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.List;
            this.btnCheck.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheck.Font = new System.Drawing.Font("돋움", 9F);
            this.btnCheck.ForeColor = System.Drawing.Color.White;
            this.btnCheck.Location = new System.Drawing.Point(175, 296);
            this.btnCheck.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(48, 26);
            this.btnCheck.TabIndex = 333;
            this.btnCheck.Text = "점검";
            this.btnCheck.UseVisualStyleBackColor = false;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // labelSMSMMS
            // 
            this.labelSMSMMS.AutoSize = true;
            this.labelSMSMMS.BackColor = System.Drawing.Color.Gainsboro;
            this.labelSMSMMS.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.labelSMSMMS.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.labelSMSMMS.Location = new System.Drawing.Point(238, 164);
            this.labelSMSMMS.Name = "labelSMSMMS";
            this.labelSMSMMS.Size = new System.Drawing.Size(113, 12);
            this.labelSMSMMS.TabIndex = 36;
            this.labelSMSMMS.Text = "                           ";
            this.labelSMSMMS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelSMSMMS.UseCustomBorder = false;
            // 
            // txtSubject
            // 
            this.txtSubject.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubject.Location = new System.Drawing.Point(43, 30);
            this.txtSubject.MaxLength = 6;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(109, 21);
            this.txtSubject.TabIndex = 35;
            this.txtSubject.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtSubject.Visible = false;
            // 
            // lblSubjectTitle
            // 
            this.lblSubjectTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSubjectTitle.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSubjectTitle.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSubjectTitle.Location = new System.Drawing.Point(8, 33);
            this.lblSubjectTitle.Name = "lblSubjectTitle";
            this.lblSubjectTitle.Size = new System.Drawing.Size(29, 12);
            this.lblSubjectTitle.TabIndex = 34;
            this.lblSubjectTitle.Text = "제목";
            this.lblSubjectTitle.UseCustomBorder = false;
            this.lblSubjectTitle.Visible = false;
            // 
            // chkRange3
            // 
            this.chkRange3.AutoSize = true;
            this.chkRange3.BackColor = System.Drawing.Color.Transparent;
            this.chkRange3.CheckedByStar = "";
            this.chkRange3.CheckedByYN = "N";
            this.chkRange3.Location = new System.Drawing.Point(314, 83);
            this.chkRange3.Name = "chkRange3";
            this.chkRange3.Size = new System.Drawing.Size(54, 16);
            this.chkRange3.TabIndex = 32;
            this.chkRange3.Text = "4단계";
            this.chkRange3.UseVisualStyleBackColor = true;
            this.chkRange3.CheckedChanged += new System.EventHandler(this.chkRange3_CheckedChanged);
            // 
            // chkInsertcarnum
            // 
            this.chkInsertcarnum.AutoSize = true;
            this.chkInsertcarnum.BackColor = System.Drawing.Color.Transparent;
            this.chkInsertcarnum.CheckedByStar = "";
            this.chkInsertcarnum.CheckedByYN = "N";
            this.chkInsertcarnum.Location = new System.Drawing.Point(245, 17);
            this.chkInsertcarnum.Name = "chkInsertcarnum";
            this.chkInsertcarnum.Size = new System.Drawing.Size(72, 16);
            this.chkInsertcarnum.TabIndex = 31;
            this.chkInsertcarnum.Text = "차량번호";
            this.chkInsertcarnum.UseVisualStyleBackColor = true;
            this.chkInsertcarnum.CheckedChanged += new System.EventHandler(this.chkInsertcarnum_CheckedChanged);
            // 
            // btnEtcChar30
            // 
            this.btnEtcChar30.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar30.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar30.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar30.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar30.Location = new System.Drawing.Point(330, 308);
            this.btnEtcChar30.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar30.Name = "btnEtcChar30";
            this.btnEtcChar30.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar30.TabIndex = 29;
            this.btnEtcChar30.Text = "☎";
            this.btnEtcChar30.Click += new System.EventHandler(this.btnEtcChar30_Click);
            // 
            // memoMsg
            // 
            this.memoMsg.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.memoMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoMsg.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.memoMsg.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoMsg.Location = new System.Drawing.Point(16, 57);
            this.memoMsg.Multiline = true;
            this.memoMsg.Name = "memoMsg";
            this.memoMsg.Size = new System.Drawing.Size(158, 264);
            this.memoMsg.TabIndex = 3;
            this.memoMsg.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.memoMsg.TextChanged += new System.EventHandler(this.memoMsg_TextChanged);
            // 
            // btnPreMsg
            // 
            this.btnPreMsg.BackColor = System.Drawing.SystemColors.HighlightText;
            this.btnPreMsg.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.EtcButton3;
            this.btnPreMsg.Font = new System.Drawing.Font("돋움", 9F);
            this.btnPreMsg.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnPreMsg.Location = new System.Drawing.Point(226, 333);
            this.btnPreMsg.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPreMsg.Name = "btnPreMsg";
            this.btnPreMsg.Size = new System.Drawing.Size(129, 25);
            this.btnPreMsg.TabIndex = 21;
            this.btnPreMsg.Text = "이전내용  가져오기";
            this.btnPreMsg.Click += new System.EventHandler(this.btnPreMsg_Click);
            // 
            // btnEtcChar29
            // 
            this.btnEtcChar29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar29.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar29.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar29.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar29.Location = new System.Drawing.Point(305, 308);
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
            this.btnEtcChar28.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar28.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar28.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar28.Location = new System.Drawing.Point(280, 308);
            this.btnEtcChar28.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar28.Name = "btnEtcChar28";
            this.btnEtcChar28.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar28.TabIndex = 27;
            this.btnEtcChar28.Text = "＼";
            this.btnEtcChar28.Click += new System.EventHandler(this.btnEtcChar28_Click);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(179, 207);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 5;
            this.dimodeLabel2.Text = "현재";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // btnEtcChar27
            // 
            this.btnEtcChar27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar27.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar27.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar27.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar27.Location = new System.Drawing.Point(255, 308);
            this.btnEtcChar27.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar27.Name = "btnEtcChar27";
            this.btnEtcChar27.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar27.TabIndex = 26;
            this.btnEtcChar27.Text = "■";
            this.btnEtcChar27.Click += new System.EventHandler(this.btnEtcChar27_Click);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(180, 256);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(30, 12);
            this.dimodeLabel9.TabIndex = 5;
            this.dimodeLabel9.Text = "Byte";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel13.Location = new System.Drawing.Point(11, 336);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(207, 12);
            this.dimodeLabel13.TabIndex = 15;
            this.dimodeLabel13.Text = "장문메세지는 최대 2000Byte 입니다.";
            this.dimodeLabel13.UseCustomBorder = false;
            // 
            // btnEtcChar26
            // 
            this.btnEtcChar26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar26.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar26.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar26.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar26.Location = new System.Drawing.Point(230, 308);
            this.btnEtcChar26.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar26.Name = "btnEtcChar26";
            this.btnEtcChar26.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar26.TabIndex = 25;
            this.btnEtcChar26.Text = "♨";
            this.btnEtcChar26.Click += new System.EventHandler(this.btnEtcChar26_Click);
            // 
            // txtByte
            // 
            this.txtByte.BackColor = System.Drawing.SystemColors.Window;
            this.txtByte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtByte.Location = new System.Drawing.Point(180, 222);
            this.txtByte.Name = "txtByte";
            this.txtByte.Size = new System.Drawing.Size(28, 21);
            this.txtByte.TabIndex = 5;
            this.txtByte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtByte.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // btnEtcChar25
            // 
            this.btnEtcChar25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar25.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar25.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar25.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar25.Location = new System.Drawing.Point(331, 235);
            this.btnEtcChar25.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar25.Name = "btnEtcChar25";
            this.btnEtcChar25.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar25.TabIndex = 24;
            this.btnEtcChar25.Text = "▒";
            this.btnEtcChar25.Click += new System.EventHandler(this.btnEtcChar25_Click);
            // 
            // chkInsertId
            // 
            this.chkInsertId.AutoSize = true;
            this.chkInsertId.BackColor = System.Drawing.Color.Transparent;
            this.chkInsertId.CheckedByStar = "";
            this.chkInsertId.CheckedByYN = "N";
            this.chkInsertId.Location = new System.Drawing.Point(178, 17);
            this.chkInsertId.Name = "chkInsertId";
            this.chkInsertId.Size = new System.Drawing.Size(59, 16);
            this.chkInsertId.TabIndex = 16;
            this.chkInsertId.Text = "ID삽입";
            this.chkInsertId.UseVisualStyleBackColor = true;
            this.chkInsertId.CheckedChanged += new System.EventHandler(this.chkInsertId_CheckedChanged);
            // 
            // btnEtcChar24
            // 
            this.btnEtcChar24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar24.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar24.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar24.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar24.Location = new System.Drawing.Point(306, 235);
            this.btnEtcChar24.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar24.Name = "btnEtcChar24";
            this.btnEtcChar24.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar24.TabIndex = 23;
            this.btnEtcChar24.Text = "♀";
            this.btnEtcChar24.Click += new System.EventHandler(this.btnEtcChar24_Click);
            // 
            // chkInsertName
            // 
            this.chkInsertName.AutoSize = true;
            this.chkInsertName.BackColor = System.Drawing.Color.Transparent;
            this.chkInsertName.CheckedByStar = "";
            this.chkInsertName.CheckedByYN = "N";
            this.chkInsertName.Location = new System.Drawing.Point(178, 38);
            this.chkInsertName.Name = "chkInsertName";
            this.chkInsertName.Size = new System.Drawing.Size(72, 16);
            this.chkInsertName.TabIndex = 8;
            this.chkInsertName.Text = "이름삽입";
            this.chkInsertName.UseVisualStyleBackColor = true;
            this.chkInsertName.CheckedChanged += new System.EventHandler(this.chkInsertName_CheckedChanged);
            // 
            // btnEtcChar23
            // 
            this.btnEtcChar23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar23.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar23.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar23.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar23.Location = new System.Drawing.Point(281, 235);
            this.btnEtcChar23.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar23.Name = "btnEtcChar23";
            this.btnEtcChar23.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar23.TabIndex = 22;
            this.btnEtcChar23.Text = "♂";
            this.btnEtcChar23.Click += new System.EventHandler(this.btnEtcChar23_Click);
            // 
            // comboFREE
            // 
            this.comboFREE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboFREE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboFREE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFREE.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboFREE.FormattingEnabled = true;
            this.comboFREE.Location = new System.Drawing.Point(305, 105);
            this.comboFREE.Name = "comboFREE";
            this.comboFREE.Size = new System.Drawing.Size(56, 20);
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
            this.chkInsertCvname.Location = new System.Drawing.Point(178, 80);
            this.chkInsertCvname.Name = "chkInsertCvname";
            this.chkInsertCvname.Size = new System.Drawing.Size(72, 16);
            this.chkInsertCvname.TabIndex = 9;
            this.chkInsertCvname.Text = "직분삽입";
            this.chkInsertCvname.UseVisualStyleBackColor = true;
            this.chkInsertCvname.CheckedChanged += new System.EventHandler(this.chkInsertCvname_CheckedChanged);
            // 
            // btnEtcChar22
            // 
            this.btnEtcChar22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar22.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar22.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar22.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar22.Location = new System.Drawing.Point(256, 235);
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
            this.btnEtcChar21.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar21.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar21.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar21.Location = new System.Drawing.Point(230, 235);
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
            this.btnEtcChar20.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar20.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar20.Location = new System.Drawing.Point(330, 283);
            this.btnEtcChar20.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar20.Name = "btnEtcChar20";
            this.btnEtcChar20.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar20.TabIndex = 19;
            this.btnEtcChar20.Text = "♧";
            this.btnEtcChar20.Click += new System.EventHandler(this.btnEtcChar20_Click);
            // 
            // btnEtcChar1
            // 
            this.btnEtcChar1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar1.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar1.Location = new System.Drawing.Point(230, 186);
            this.btnEtcChar1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar1.Name = "btnEtcChar1";
            this.btnEtcChar1.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar1.TabIndex = 0;
            this.btnEtcChar1.Text = "▥";
            this.btnEtcChar1.Click += new System.EventHandler(this.btnEtcChar1_Click);
            // 
            // btnEtcChar9
            // 
            this.btnEtcChar9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar9.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar9.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar9.Location = new System.Drawing.Point(305, 259);
            this.btnEtcChar9.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar9.Name = "btnEtcChar9";
            this.btnEtcChar9.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar9.TabIndex = 8;
            this.btnEtcChar9.Text = "♡";
            this.btnEtcChar9.Click += new System.EventHandler(this.btnEtcChar9_Click);
            // 
            // btnEtcChar19
            // 
            this.btnEtcChar19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar19.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar19.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar19.Location = new System.Drawing.Point(305, 283);
            this.btnEtcChar19.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar19.Name = "btnEtcChar19";
            this.btnEtcChar19.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar19.TabIndex = 18;
            this.btnEtcChar19.Text = "♣";
            this.btnEtcChar19.Click += new System.EventHandler(this.btnEtcChar19_Click);
            // 
            // btnEtcChar10
            // 
            this.btnEtcChar10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar10.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar10.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar10.Location = new System.Drawing.Point(330, 259);
            this.btnEtcChar10.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar10.Name = "btnEtcChar10";
            this.btnEtcChar10.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar10.TabIndex = 9;
            this.btnEtcChar10.Text = "★";
            this.btnEtcChar10.Click += new System.EventHandler(this.btnEtcChar10_Click);
            // 
            // btnEtcChar8
            // 
            this.btnEtcChar8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar8.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar8.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar8.Location = new System.Drawing.Point(280, 259);
            this.btnEtcChar8.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar8.Name = "btnEtcChar8";
            this.btnEtcChar8.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar8.TabIndex = 7;
            this.btnEtcChar8.Text = "♬";
            this.btnEtcChar8.Click += new System.EventHandler(this.btnEtcChar8_Click);
            // 
            // btnEtcChar18
            // 
            this.btnEtcChar18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar18.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar18.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar18.Location = new System.Drawing.Point(280, 283);
            this.btnEtcChar18.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar18.Name = "btnEtcChar18";
            this.btnEtcChar18.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar18.TabIndex = 17;
            this.btnEtcChar18.Text = "▲";
            this.btnEtcChar18.Click += new System.EventHandler(this.btnEtcChar18_Click);
            // 
            // btnEtcChar11
            // 
            this.btnEtcChar11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar11.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar11.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar11.Location = new System.Drawing.Point(230, 210);
            this.btnEtcChar11.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar11.Name = "btnEtcChar11";
            this.btnEtcChar11.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar11.TabIndex = 10;
            this.btnEtcChar11.Text = "☆";
            this.btnEtcChar11.Click += new System.EventHandler(this.btnEtcChar11_Click);
            // 
            // btnEtcChar7
            // 
            this.btnEtcChar7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar7.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar7.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar7.Location = new System.Drawing.Point(255, 259);
            this.btnEtcChar7.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar7.Name = "btnEtcChar7";
            this.btnEtcChar7.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar7.TabIndex = 6;
            this.btnEtcChar7.Text = "♪";
            this.btnEtcChar7.Click += new System.EventHandler(this.btnEtcChar7_Click);
            // 
            // btnEtcChar17
            // 
            this.btnEtcChar17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar17.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar17.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar17.Location = new System.Drawing.Point(255, 283);
            this.btnEtcChar17.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar17.Name = "btnEtcChar17";
            this.btnEtcChar17.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar17.TabIndex = 16;
            this.btnEtcChar17.Text = "◁";
            this.btnEtcChar17.Click += new System.EventHandler(this.btnEtcChar17_Click);
            // 
            // btnEtcChar12
            // 
            this.btnEtcChar12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar12.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar12.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar12.Location = new System.Drawing.Point(255, 210);
            this.btnEtcChar12.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar12.Name = "btnEtcChar12";
            this.btnEtcChar12.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar12.TabIndex = 11;
            this.btnEtcChar12.Text = "♠";
            this.btnEtcChar12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEtcChar12.Click += new System.EventHandler(this.btnEtcChar12_Click);
            // 
            // btnEtcChar2
            // 
            this.btnEtcChar2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar2.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar2.Location = new System.Drawing.Point(255, 186);
            this.btnEtcChar2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar2.Name = "btnEtcChar2";
            this.btnEtcChar2.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar2.TabIndex = 1;
            this.btnEtcChar2.Text = "▨";
            this.btnEtcChar2.Click += new System.EventHandler(this.btnEtcChar2_Click);
            // 
            // btnEtcChar6
            // 
            this.btnEtcChar6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar6.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar6.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar6.Location = new System.Drawing.Point(230, 259);
            this.btnEtcChar6.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar6.Name = "btnEtcChar6";
            this.btnEtcChar6.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar6.TabIndex = 5;
            this.btnEtcChar6.Text = "◑";
            this.btnEtcChar6.Click += new System.EventHandler(this.btnEtcChar6_Click);
            // 
            // btnEtcChar16
            // 
            this.btnEtcChar16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar16.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar16.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar16.Location = new System.Drawing.Point(230, 283);
            this.btnEtcChar16.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar16.Name = "btnEtcChar16";
            this.btnEtcChar16.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar16.TabIndex = 15;
            this.btnEtcChar16.Text = "◀";
            this.btnEtcChar16.Click += new System.EventHandler(this.btnEtcChar16_Click);
            // 
            // btnEtcChar13
            // 
            this.btnEtcChar13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar13.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar13.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar13.Location = new System.Drawing.Point(280, 210);
            this.btnEtcChar13.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar13.Name = "btnEtcChar13";
            this.btnEtcChar13.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar13.TabIndex = 12;
            this.btnEtcChar13.Text = "◎";
            this.btnEtcChar13.Click += new System.EventHandler(this.btnEtcChar13_Click);
            // 
            // btnEtcChar3
            // 
            this.btnEtcChar3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar3.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar3.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar3.Location = new System.Drawing.Point(280, 186);
            this.btnEtcChar3.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar3.Name = "btnEtcChar3";
            this.btnEtcChar3.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar3.TabIndex = 2;
            this.btnEtcChar3.Text = "▧";
            this.btnEtcChar3.Click += new System.EventHandler(this.btnEtcChar3_Click);
            // 
            // btnEtcChar5
            // 
            this.btnEtcChar5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar5.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar5.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar5.Location = new System.Drawing.Point(330, 186);
            this.btnEtcChar5.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar5.Name = "btnEtcChar5";
            this.btnEtcChar5.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar5.TabIndex = 4;
            this.btnEtcChar5.Text = "♥";
            this.btnEtcChar5.Click += new System.EventHandler(this.btnEtcChar5_Click);
            // 
            // btnEtcChar15
            // 
            this.btnEtcChar15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar15.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar15.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar15.Location = new System.Drawing.Point(330, 210);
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
            this.btnEtcChar14.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar14.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar14.Location = new System.Drawing.Point(305, 210);
            this.btnEtcChar14.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar14.Name = "btnEtcChar14";
            this.btnEtcChar14.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar14.TabIndex = 13;
            this.btnEtcChar14.Text = "▶";
            this.btnEtcChar14.Click += new System.EventHandler(this.btnEtcChar14_Click);
            // 
            // btnEtcChar4
            // 
            this.btnEtcChar4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar4.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Ok;
            this.btnEtcChar4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar4.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar4.Location = new System.Drawing.Point(305, 186);
            this.btnEtcChar4.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar4.Name = "btnEtcChar4";
            this.btnEtcChar4.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar4.TabIndex = 3;
            this.btnEtcChar4.Text = "▦";
            this.btnEtcChar4.Click += new System.EventHandler(this.btnEtcChar4_Click);
            // 
            // gbCallback
            // 
            this.gbCallback.BackgroundColor = System.Drawing.Color.White;
            this.gbCallback.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbCallback.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbCallback.BorderColor = System.Drawing.Color.Gray;
            this.gbCallback.BorderThickness = 1F;
            this.gbCallback.Controls.Add(this.btn233Hino);
            this.gbCallback.Controls.Add(this.btn233Docu);
            this.gbCallback.Controls.Add(this.rdoMyRegNo);
            this.gbCallback.Controls.Add(this.rdoAllRegNo);
            this.gbCallback.Controls.Add(this.dvSmsList);
            this.gbCallback.Controls.Add(this.btnRegNum);
            this.gbCallback.Controls.Add(this.dimodeLabel1);
            this.gbCallback.Controls.Add(this.chkSendUser);
            this.gbCallback.Controls.Add(this.txtSendName);
            this.gbCallback.Controls.Add(this.dimodeLabel7);
            this.gbCallback.Controls.Add(this.dimodeLabel3);
            this.gbCallback.Controls.Add(this.txtCallbackNum);
            this.gbCallback.Controls.Add(this.chkSendName);
            this.gbCallback.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbCallback.GroupImage = null;
            this.gbCallback.GroupTitle = "2.발송 번호";
            this.gbCallback.Location = new System.Drawing.Point(257, 385);
            this.gbCallback.Name = "gbCallback";
            this.gbCallback.Padding = new System.Windows.Forms.Padding(20);
            this.gbCallback.PaintGroupBox = false;
            this.gbCallback.RoundCorners = 1;
            this.gbCallback.ShadowColor = System.Drawing.Color.Transparent;
            this.gbCallback.ShadowControl = true;
            this.gbCallback.ShadowThickness = 4;
            this.gbCallback.Size = new System.Drawing.Size(374, 197);
            this.gbCallback.TabIndex = 262;
            // 
            // btn233Hino
            // 
            this.btn233Hino.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btn233Hino.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.List;
            this.btn233Hino.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btn233Hino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn233Hino.Font = new System.Drawing.Font("돋움", 9F);
            this.btn233Hino.ForeColor = System.Drawing.Color.White;
            this.btn233Hino.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn233Hino.Location = new System.Drawing.Point(275, 160);
            this.btn233Hino.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btn233Hino.Name = "btn233Hino";
            this.btn233Hino.Size = new System.Drawing.Size(84, 22);
            this.btn233Hino.TabIndex = 261;
            this.btn233Hino.Text = "휴대폰인증";
            this.btn233Hino.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn233Hino.UseVisualStyleBackColor = false;
            this.btn233Hino.Click += new System.EventHandler(this.btn233Hino_Click_1);
            // 
            // btn233Docu
            // 
            this.btn233Docu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btn233Docu.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.List;
            this.btn233Docu.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btn233Docu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn233Docu.Font = new System.Drawing.Font("돋움", 9F);
            this.btn233Docu.ForeColor = System.Drawing.Color.White;
            this.btn233Docu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn233Docu.Location = new System.Drawing.Point(183, 160);
            this.btn233Docu.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btn233Docu.Name = "btn233Docu";
            this.btn233Docu.Size = new System.Drawing.Size(88, 22);
            this.btn233Docu.TabIndex = 260;
            this.btn233Docu.Text = "대표번호인증";
            this.btn233Docu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn233Docu.UseVisualStyleBackColor = false;
            this.btn233Docu.Click += new System.EventHandler(this.btn233Docu_Click);
            // 
            // rdoMyRegNo
            // 
            this.rdoMyRegNo.AutoSize = true;
            this.rdoMyRegNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoMyRegNo.Location = new System.Drawing.Point(115, 163);
            this.rdoMyRegNo.Name = "rdoMyRegNo";
            this.rdoMyRegNo.Size = new System.Drawing.Size(71, 16);
            this.rdoMyRegNo.TabIndex = 259;
            this.rdoMyRegNo.Text = "본인번호";
            this.rdoMyRegNo.UseVisualStyleBackColor = true;
            this.rdoMyRegNo.CheckedChanged += new System.EventHandler(this.rdoMyRegNo_CheckedChanged);
            // 
            // rdoAllRegNo
            // 
            this.rdoAllRegNo.AutoSize = true;
            this.rdoAllRegNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoAllRegNo.Checked = true;
            this.rdoAllRegNo.Location = new System.Drawing.Point(15, 163);
            this.rdoAllRegNo.Name = "rdoAllRegNo";
            this.rdoAllRegNo.Size = new System.Drawing.Size(95, 16);
            this.rdoAllRegNo.TabIndex = 258;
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
            this.dvSmsList.BackgroundColor = System.Drawing.Color.White;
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSmsList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dvSmsList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dvSmsList.Location = new System.Drawing.Point(226, 24);
            this.dvSmsList.Margin = new System.Windows.Forms.Padding(2);
            this.dvSmsList.MultiSelect = false;
            this.dvSmsList.Name = "dvSmsList";
            this.dvSmsList.ReadOnly = true;
            this.dvSmsList.RowHeadersVisible = false;
            this.dvSmsList.RowTemplate.Height = 23;
            this.dvSmsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvSmsList.Size = new System.Drawing.Size(133, 123);
            this.dvSmsList.StandardTab = true;
            this.dvSmsList.TabIndex = 257;
            this.dvSmsList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSmsList_CellClick);
            // 
            // btnRegNum
            // 
            this.btnRegNum.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnRegNum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRegNum.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.btnRegNum.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.btnRegNum.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRegNum.ForeColor = System.Drawing.Color.Black;
            this.btnRegNum.Location = new System.Drawing.Point(8, 46);
            this.btnRegNum.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnRegNum.Name = "btnRegNum";
            this.btnRegNum.Size = new System.Drawing.Size(69, 22);
            this.btnRegNum.TabIndex = 246;
            this.btnRegNum.Text = "회신번호";
            this.btnRegNum.Click += new System.EventHandler(this.btnRegNum_Click);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(81, 133);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(81, 12);
            this.dimodeLabel1.TabIndex = 5;
            this.dimodeLabel1.Text = "(예: OO 교회)";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // chkSendUser
            // 
            this.chkSendUser.AutoSize = true;
            this.chkSendUser.BackColor = System.Drawing.Color.Transparent;
            this.chkSendUser.CheckedByStar = "";
            this.chkSendUser.CheckedByYN = "N";
            this.chkSendUser.Font = new System.Drawing.Font("돋움", 8F);
            this.chkSendUser.Location = new System.Drawing.Point(9, 29);
            this.chkSendUser.Name = "chkSendUser";
            this.chkSendUser.Size = new System.Drawing.Size(205, 15);
            this.chkSendUser.TabIndex = 6;
            this.chkSendUser.Text = "로그인 사용자로 같은 메세지 보내기";
            this.chkSendUser.UseVisualStyleBackColor = true;
            // 
            // txtSendName
            // 
            this.txtSendName.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtSendName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSendName.Location = new System.Drawing.Point(83, 108);
            this.txtSendName.MaxLength = 14;
            this.txtSendName.Name = "txtSendName";
            this.txtSendName.Size = new System.Drawing.Size(125, 21);
            this.txtSendName.TabIndex = 3;
            this.txtSendName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtSendName.TextChanged += new System.EventHandler(this.txtSendName_TextChanged);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(61, 73);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(151, 12);
            this.dimodeLabel7.TabIndex = 5;
            this.dimodeLabel7.Text = "(예:0111234567/021234567)";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(11, 111);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel3.TabIndex = 5;
            this.dimodeLabel3.Text = "발송자";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // txtCallbackNum
            // 
            this.txtCallbackNum.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtCallbackNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCallbackNum.Location = new System.Drawing.Point(83, 47);
            this.txtCallbackNum.MaxLength = 14;
            this.txtCallbackNum.Name = "txtCallbackNum";
            this.txtCallbackNum.Size = new System.Drawing.Size(125, 21);
            this.txtCallbackNum.TabIndex = 3;
            this.txtCallbackNum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // chkSendName
            // 
            this.chkSendName.AutoSize = true;
            this.chkSendName.BackColor = System.Drawing.Color.Transparent;
            this.chkSendName.CheckedByStar = "";
            this.chkSendName.CheckedByYN = "N";
            this.chkSendName.Location = new System.Drawing.Point(12, 88);
            this.chkSendName.Name = "chkSendName";
            this.chkSendName.Size = new System.Drawing.Size(184, 16);
            this.chkSendName.TabIndex = 6;
            this.chkSendName.Text = "문자 내용 뒤에 표시되어 발송";
            this.chkSendName.UseVisualStyleBackColor = true;
            this.chkSendName.CheckedChanged += new System.EventHandler(this.chkSendName_CheckedChanged);
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.LightGray;
            this.btnSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSend.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.EtcButton3;
            this.btnSend.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.btnSend.ForeColor = System.Drawing.Color.DimGray;
            this.btnSend.InnerBorderColor = System.Drawing.Color.Gray;
            this.btnSend.Location = new System.Drawing.Point(636, 66);
            this.btnSend.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSend.Name = "btnSend";
            this.btnSend.OuterBorderColor = System.Drawing.Color.Transparent;
            this.btnSend.Size = new System.Drawing.Size(311, 28);
            this.btnSend.TabIndex = 263;
            this.btnSend.Text = "메세지 발송";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.CloseX;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(948, 66);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(68, 28);
            this.btnClose.TabIndex = 264;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnGroup);
            this.dimodeGroupBox2.Controls.Add(this.btnDelete);
            this.dimodeGroupBox2.Controls.Add(this.btnModify);
            this.dimodeGroupBox2.Controls.Add(this.btnSearch);
            this.dimodeGroupBox2.Controls.Add(this.btnNew);
            this.dimodeGroupBox2.Controls.Add(this.chkISSECRET);
            this.dimodeGroupBox2.Controls.Add(this.DvSMSDB);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox2.Controls.Add(this.txtTitle);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "자주 보내는 문자 목록";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(636, 98);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 1;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(419, 289);
            this.dimodeGroupBox2.TabIndex = 265;
            // 
            // btnGroup
            // 
            this.btnGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnGroup.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.List;
            this.btnGroup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroup.Font = new System.Drawing.Font("돋움", 9F);
            this.btnGroup.ForeColor = System.Drawing.Color.White;
            this.btnGroup.Location = new System.Drawing.Point(178, 0);
            this.btnGroup.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Size = new System.Drawing.Size(197, 26);
            this.btnGroup.TabIndex = 335;
            this.btnGroup.Text = "그룹관리";
            this.btnGroup.UseVisualStyleBackColor = false;
            this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.List;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(310, 30);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(65, 26);
            this.btnDelete.TabIndex = 334;
            this.btnDelete.Text = "삭제";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.List;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(244, 30);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(65, 26);
            this.btnModify.TabIndex = 333;
            this.btnModify.Text = "수정";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.List;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(178, 30);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 26);
            this.btnSearch.TabIndex = 332;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.OK;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(112, 30);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(65, 26);
            this.btnNew.TabIndex = 255;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // chkISSECRET
            // 
            this.chkISSECRET.AutoSize = true;
            this.chkISSECRET.BackColor = System.Drawing.Color.Transparent;
            this.chkISSECRET.CheckedByStar = "";
            this.chkISSECRET.CheckedByYN = "N";
            this.chkISSECRET.Location = new System.Drawing.Point(201, 67);
            this.chkISSECRET.Name = "chkISSECRET";
            this.chkISSECRET.Size = new System.Drawing.Size(180, 16);
            this.chkISSECRET.TabIndex = 330;
            this.chkISSECRET.TabStop = false;
            this.chkISSECRET.Text = "다른 사용자와 공유하지 않음";
            this.chkISSECRET.UseVisualStyleBackColor = false;
            // 
            // DvSMSDB
            // 
            this.DvSMSDB.AllowUserToAddRows = false;
            this.DvSMSDB.AllowUserToDeleteRows = false;
            this.DvSMSDB.AllowUserToResizeRows = false;
            this.DvSMSDB.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DvSMSDB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSMSDB.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DvSMSDB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvSMSDB.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSMSDB.DefaultCellStyle = dataGridViewCellStyle6;
            this.DvSMSDB.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvSMSDB.Location = new System.Drawing.Point(9, 95);
            this.DvSMSDB.Margin = new System.Windows.Forms.Padding(2);
            this.DvSMSDB.MultiSelect = false;
            this.DvSMSDB.Name = "DvSMSDB";
            this.DvSMSDB.ReadOnly = true;
            this.DvSMSDB.RowHeadersVisible = false;
            this.DvSMSDB.RowTemplate.Height = 23;
            this.DvSMSDB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSMSDB.Size = new System.Drawing.Size(400, 182);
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
            this.dimodeLabel8.Location = new System.Drawing.Point(11, 69);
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
            this.txtTitle.Location = new System.Drawing.Point(46, 65);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(148, 21);
            this.txtTitle.TabIndex = 233;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeGroupBox31
            // 
            this.dimodeGroupBox31.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox31.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox31.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox31.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox31.BorderThickness = 1F;
            this.dimodeGroupBox31.Controls.Add(this.btnExcel);
            this.dimodeGroupBox31.Controls.Add(this.DvSMS);
            this.dimodeGroupBox31.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox31.GroupImage = null;
            this.dimodeGroupBox31.GroupTitle = "발송 에러 리스트";
            this.dimodeGroupBox31.Location = new System.Drawing.Point(637, 393);
            this.dimodeGroupBox31.Name = "dimodeGroupBox31";
            this.dimodeGroupBox31.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox31.PaintGroupBox = false;
            this.dimodeGroupBox31.RoundCorners = 1;
            this.dimodeGroupBox31.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox31.ShadowControl = true;
            this.dimodeGroupBox31.ShadowThickness = 4;
            this.dimodeGroupBox31.Size = new System.Drawing.Size(419, 189);
            this.dimodeGroupBox31.TabIndex = 266;
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.List;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Image = global::DimodeChurch.Properties.Resources.엑셀;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(312, 21);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnExcel.Size = new System.Drawing.Size(93, 31);
            this.btnExcel.TabIndex = 282;
            this.btnExcel.Text = " 엑셀";
            this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // DvSMS
            // 
            this.DvSMS.AllowUserToAddRows = false;
            this.DvSMS.AllowUserToDeleteRows = false;
            this.DvSMS.AllowUserToResizeRows = false;
            this.DvSMS.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DvSMS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DvSMS.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSMS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DvSMS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvSMS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.실패내역});
            this.DvSMS.ContextUse_Excel = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSMS.DefaultCellStyle = dataGridViewCellStyle8;
            this.DvSMS.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvSMS.GridColor = System.Drawing.Color.WhiteSmoke;
            this.DvSMS.Location = new System.Drawing.Point(9, 60);
            this.DvSMS.Margin = new System.Windows.Forms.Padding(2);
            this.DvSMS.MultiSelect = false;
            this.DvSMS.Name = "DvSMS";
            this.DvSMS.ReadOnly = true;
            this.DvSMS.RowHeadersVisible = false;
            this.DvSMS.RowTemplate.Height = 23;
            this.DvSMS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSMS.Size = new System.Drawing.Size(396, 115);
            this.DvSMS.StandardTab = true;
            this.DvSMS.TabIndex = 236;
            // 
            // 실패내역
            // 
            this.실패내역.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.실패내역.HeaderText = "실패내역";
            this.실패내역.Name = "실패내역";
            this.실패내역.ReadOnly = true;
            // 
            // gbxWaitingMsg
            // 
            this.gbxWaitingMsg.BackgroundColor = System.Drawing.Color.White;
            this.gbxWaitingMsg.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxWaitingMsg.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxWaitingMsg.BorderColor = System.Drawing.Color.Gray;
            this.gbxWaitingMsg.BorderThickness = 1F;
            this.gbxWaitingMsg.Controls.Add(this.rdoNoSend_POOLSenddataTime);
            this.gbxWaitingMsg.Controls.Add(this.btnNoSenddingItemAllDelete);
            this.gbxWaitingMsg.Controls.Add(this.btnNoSenddingItemSelectedDelete);
            this.gbxWaitingMsg.Controls.Add(this.rdoNoSend_ReservationTime);
            this.gbxWaitingMsg.Controls.Add(this.rdoNoSend_RealTime);
            this.gbxWaitingMsg.Controls.Add(this.grdNoSendingHeader);
            this.gbxWaitingMsg.Controls.Add(this.btnNoSenddingItemSend);
            this.gbxWaitingMsg.Controls.Add(this.grdNoSendingHistory);
            this.gbxWaitingMsg.Controls.Add(this.dimodeLabel16);
            this.gbxWaitingMsg.Controls.Add(this.dimodeLabel14);
            this.gbxWaitingMsg.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxWaitingMsg.GroupImage = null;
            this.gbxWaitingMsg.GroupTitle = " 미발송 리스트";
            this.gbxWaitingMsg.Location = new System.Drawing.Point(4, 573);
            this.gbxWaitingMsg.Name = "gbxWaitingMsg";
            this.gbxWaitingMsg.Padding = new System.Windows.Forms.Padding(20);
            this.gbxWaitingMsg.PaintGroupBox = false;
            this.gbxWaitingMsg.RoundCorners = 1;
            this.gbxWaitingMsg.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxWaitingMsg.ShadowControl = true;
            this.gbxWaitingMsg.ShadowThickness = 4;
            this.gbxWaitingMsg.Size = new System.Drawing.Size(1051, 182);
            this.gbxWaitingMsg.TabIndex = 257;
            // 
            // rdoNoSend_POOLSenddataTime
            // 
            this.rdoNoSend_POOLSenddataTime.BackColor = System.Drawing.Color.Transparent;
            this.rdoNoSend_POOLSenddataTime.Location = new System.Drawing.Point(836, 97);
            this.rdoNoSend_POOLSenddataTime.Name = "rdoNoSend_POOLSenddataTime";
            this.rdoNoSend_POOLSenddataTime.Size = new System.Drawing.Size(192, 23);
            this.rdoNoSend_POOLSenddataTime.TabIndex = 337;
            this.rdoNoSend_POOLSenddataTime.Text = "이전에 발송했던 시간으로 발송";
            this.rdoNoSend_POOLSenddataTime.UseVisualStyleBackColor = true;
            this.rdoNoSend_POOLSenddataTime.Visible = false;
            // 
            // btnNoSenddingItemAllDelete
            // 
            this.btnNoSenddingItemAllDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNoSenddingItemAllDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.List;
            this.btnNoSenddingItemAllDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNoSenddingItemAllDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNoSenddingItemAllDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNoSenddingItemAllDelete.ForeColor = System.Drawing.Color.White;
            this.btnNoSenddingItemAllDelete.Location = new System.Drawing.Point(937, 133);
            this.btnNoSenddingItemAllDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNoSenddingItemAllDelete.Name = "btnNoSenddingItemAllDelete";
            this.btnNoSenddingItemAllDelete.Size = new System.Drawing.Size(100, 26);
            this.btnNoSenddingItemAllDelete.TabIndex = 336;
            this.btnNoSenddingItemAllDelete.Text = "전체삭제";
            this.btnNoSenddingItemAllDelete.UseVisualStyleBackColor = false;
            this.btnNoSenddingItemAllDelete.Click += new System.EventHandler(this.btnNoSenddingItemAllDelete_Click);
            // 
            // btnNoSenddingItemSelectedDelete
            // 
            this.btnNoSenddingItemSelectedDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNoSenddingItemSelectedDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.List;
            this.btnNoSenddingItemSelectedDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNoSenddingItemSelectedDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNoSenddingItemSelectedDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNoSenddingItemSelectedDelete.ForeColor = System.Drawing.Color.White;
            this.btnNoSenddingItemSelectedDelete.Location = new System.Drawing.Point(836, 133);
            this.btnNoSenddingItemSelectedDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNoSenddingItemSelectedDelete.Name = "btnNoSenddingItemSelectedDelete";
            this.btnNoSenddingItemSelectedDelete.Size = new System.Drawing.Size(100, 26);
            this.btnNoSenddingItemSelectedDelete.TabIndex = 335;
            this.btnNoSenddingItemSelectedDelete.Text = "삭제";
            this.btnNoSenddingItemSelectedDelete.UseVisualStyleBackColor = false;
            this.btnNoSenddingItemSelectedDelete.Click += new System.EventHandler(this.btnNoSenddingItemSelectedDelete_Click);
            // 
            // rdoNoSend_ReservationTime
            // 
            this.rdoNoSend_ReservationTime.BackColor = System.Drawing.Color.Transparent;
            this.rdoNoSend_ReservationTime.Location = new System.Drawing.Point(836, 64);
            this.rdoNoSend_ReservationTime.Name = "rdoNoSend_ReservationTime";
            this.rdoNoSend_ReservationTime.Size = new System.Drawing.Size(216, 27);
            this.rdoNoSend_ReservationTime.TabIndex = 253;
            this.rdoNoSend_ReservationTime.Text = "원하는 시간으로 발송 [예약발송]";
            this.rdoNoSend_ReservationTime.UseVisualStyleBackColor = true;
            // 
            // rdoNoSend_RealTime
            // 
            this.rdoNoSend_RealTime.BackColor = System.Drawing.Color.Transparent;
            this.rdoNoSend_RealTime.Checked = true;
            this.rdoNoSend_RealTime.Location = new System.Drawing.Point(836, 34);
            this.rdoNoSend_RealTime.Name = "rdoNoSend_RealTime";
            this.rdoNoSend_RealTime.Size = new System.Drawing.Size(135, 27);
            this.rdoNoSend_RealTime.TabIndex = 251;
            this.rdoNoSend_RealTime.TabStop = true;
            this.rdoNoSend_RealTime.Text = "현재시간으로 발송";
            this.rdoNoSend_RealTime.UseVisualStyleBackColor = true;
            // 
            // grdNoSendingHeader
            // 
            this.grdNoSendingHeader.AllowUserToAddRows = false;
            this.grdNoSendingHeader.AllowUserToDeleteRows = false;
            this.grdNoSendingHeader.AllowUserToResizeRows = false;
            this.grdNoSendingHeader.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.grdNoSendingHeader.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNoSendingHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdNoSendingHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdNoSendingHeader.ContextUse_Excel = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdNoSendingHeader.DefaultCellStyle = dataGridViewCellStyle10;
            this.grdNoSendingHeader.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.grdNoSendingHeader.Location = new System.Drawing.Point(12, 56);
            this.grdNoSendingHeader.Margin = new System.Windows.Forms.Padding(2);
            this.grdNoSendingHeader.MultiSelect = false;
            this.grdNoSendingHeader.Name = "grdNoSendingHeader";
            this.grdNoSendingHeader.ReadOnly = true;
            this.grdNoSendingHeader.RowHeadersVisible = false;
            this.grdNoSendingHeader.RowTemplate.Height = 23;
            this.grdNoSendingHeader.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdNoSendingHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdNoSendingHeader.Size = new System.Drawing.Size(194, 107);
            this.grdNoSendingHeader.StandardTab = true;
            this.grdNoSendingHeader.TabIndex = 248;
            // 
            // btnNoSenddingItemSend
            // 
            this.btnNoSenddingItemSend.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNoSenddingItemSend.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Confirm;
            this.btnNoSenddingItemSend.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNoSenddingItemSend.ForeColor = System.Drawing.Color.Black;
            this.btnNoSenddingItemSend.Location = new System.Drawing.Point(694, 27);
            this.btnNoSenddingItemSend.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnNoSenddingItemSend.Name = "btnNoSenddingItemSend";
            this.btnNoSenddingItemSend.Size = new System.Drawing.Size(125, 25);
            this.btnNoSenddingItemSend.TabIndex = 246;
            this.btnNoSenddingItemSend.Text = "미발송리스트 발송";
            this.btnNoSenddingItemSend.Click += new System.EventHandler(this.btnNoSenddingItemSend_Click);
            // 
            // grdNoSendingHistory
            // 
            this.grdNoSendingHistory.AllowUserToAddRows = false;
            this.grdNoSendingHistory.AllowUserToDeleteRows = false;
            this.grdNoSendingHistory.AllowUserToResizeRows = false;
            this.grdNoSendingHistory.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.grdNoSendingHistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNoSendingHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grdNoSendingHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdNoSendingHistory.ContextUse_Excel = false;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdNoSendingHistory.DefaultCellStyle = dataGridViewCellStyle16;
            this.grdNoSendingHistory.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.grdNoSendingHistory.Location = new System.Drawing.Point(216, 56);
            this.grdNoSendingHistory.Margin = new System.Windows.Forms.Padding(2);
            this.grdNoSendingHistory.MultiSelect = false;
            this.grdNoSendingHistory.Name = "grdNoSendingHistory";
            this.grdNoSendingHistory.ReadOnly = true;
            this.grdNoSendingHistory.RowHeadersVisible = false;
            this.grdNoSendingHistory.RowTemplate.Height = 23;
            this.grdNoSendingHistory.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdNoSendingHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdNoSendingHistory.Size = new System.Drawing.Size(603, 107);
            this.grdNoSendingHistory.StandardTab = true;
            this.grdNoSendingHistory.TabIndex = 237;
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel16.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeLabel16.Location = new System.Drawing.Point(12, 32);
            this.dimodeLabel16.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Padding = new System.Windows.Forms.Padding(3);
            this.dimodeLabel16.Size = new System.Drawing.Size(142, 22);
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
            this.dimodeLabel14.Size = new System.Drawing.Size(446, 22);
            this.dimodeLabel14.TabIndex = 238;
            this.dimodeLabel14.Text = "잔여 리스트를 발송하려면 오른쪽에 있는 미발송리스트발송 버튼을 눌러 주세요. ";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // gbReservation
            // 
            this.gbReservation.BackgroundColor = System.Drawing.Color.White;
            this.gbReservation.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbReservation.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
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
            this.gbReservation.GroupTitle = "예약발송---";
            this.gbReservation.Location = new System.Drawing.Point(6, 165);
            this.gbReservation.Name = "gbReservation";
            this.gbReservation.Padding = new System.Windows.Forms.Padding(20);
            this.gbReservation.PaintGroupBox = false;
            this.gbReservation.RoundCorners = 1;
            this.gbReservation.ShadowColor = System.Drawing.Color.Transparent;
            this.gbReservation.ShadowControl = true;
            this.gbReservation.ShadowThickness = 4;
            this.gbReservation.Size = new System.Drawing.Size(244, 257);
            this.gbReservation.TabIndex = 2;
            // 
            // comboReservationMinute
            // 
            this.comboReservationMinute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboReservationMinute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboReservationMinute.FormattingEnabled = true;
            this.comboReservationMinute.Location = new System.Drawing.Point(115, 219);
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
            this.comboReservationHour.Location = new System.Drawing.Point(12, 219);
            this.comboReservationHour.Name = "comboReservationHour";
            this.comboReservationHour.Size = new System.Drawing.Size(72, 20);
            this.comboReservationHour.TabIndex = 3;
            this.comboReservationHour.Leave += new System.EventHandler(this.comboReservationHour_Leave);
            // 
            // txtReservationDate
            // 
            this.txtReservationDate.BackColor = System.Drawing.SystemColors.Window;
            this.txtReservationDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReservationDate.Location = new System.Drawing.Point(11, 194);
            this.txtReservationDate.Name = "txtReservationDate";
            this.txtReservationDate.Size = new System.Drawing.Size(217, 21);
            this.txtReservationDate.TabIndex = 2;
            this.txtReservationDate.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // monthReservation
            // 
            this.monthReservation.Location = new System.Drawing.Point(9, 27);
            this.monthReservation.MaxSelectionCount = 1;
            this.monthReservation.Name = "monthReservation";
            this.monthReservation.TabIndex = 1;
            this.monthReservation.TitleForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.monthReservation.TrailingForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.monthReservation.Value = "2018-03-13";
            this.monthReservation.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthReservation_DateChanged);
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Location = new System.Drawing.Point(193, 223);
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
            this.dimodeLabel11.Location = new System.Drawing.Point(90, 223);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel11.TabIndex = 5;
            this.dimodeLabel11.Text = "시";
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // chkReservation
            // 
            this.chkReservation.AutoSize = true;
            this.chkReservation.BackColor = System.Drawing.Color.White;
            this.chkReservation.CheckedByStar = "";
            this.chkReservation.CheckedByYN = "N";
            this.chkReservation.Location = new System.Drawing.Point(37, 170);
            this.chkReservation.Name = "chkReservation";
            this.chkReservation.Size = new System.Drawing.Size(72, 16);
            this.chkReservation.TabIndex = 6;
            this.chkReservation.Text = "예약발송";
            this.chkReservation.UseVisualStyleBackColor = false;
            this.chkReservation.CheckedChanged += new System.EventHandler(this.chkReservation_CheckedChanged);
            // 
            // chkNoCheck
            // 
            this.chkNoCheck.AutoSize = true;
            this.chkNoCheck.BackColor = System.Drawing.Color.LightSalmon;
            this.chkNoCheck.CheckedByStar = "";
            this.chkNoCheck.CheckedByYN = "N";
            this.chkNoCheck.Location = new System.Drawing.Point(636, 44);
            this.chkNoCheck.Name = "chkNoCheck";
            this.chkNoCheck.Size = new System.Drawing.Size(334, 16);
            this.chkNoCheck.TabIndex = 267;
            this.chkNoCheck.Text = "빠른 전송 옵션(문자 중복체크 안됨, 개별 로그 남지 않음)";
            this.chkNoCheck.UseVisualStyleBackColor = false;
            this.chkNoCheck.CheckedChanged += new System.EventHandler(this.chkNoCheck_CheckedChanged);
            this.chkNoCheck.Click += new System.EventHandler(this.chkNoCheck_Click);
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYou.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYou.Image = global::DimodeChurch.Properties.Resources.btn_youtube;
            this.lblYou.Location = new System.Drawing.Point(909, 5);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(147, 39);
            this.lblYou.TabIndex = 428;
            this.lblYou.UseCustomBorder = false;
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            // 
            // ckbMobileNoPic
            // 
            this.ckbMobileNoPic.AutoSize = true;
            this.ckbMobileNoPic.BackColor = System.Drawing.Color.Transparent;
            this.ckbMobileNoPic.CheckedByStar = "";
            this.ckbMobileNoPic.CheckedByYN = "N";
            this.ckbMobileNoPic.Location = new System.Drawing.Point(178, 122);
            this.ckbMobileNoPic.Name = "ckbMobileNoPic";
            this.ckbMobileNoPic.Size = new System.Drawing.Size(126, 16);
            this.ckbMobileNoPic.TabIndex = 337;
            this.ckbMobileNoPic.Text = "교인증링크(사진X)";
            this.ckbMobileNoPic.UseVisualStyleBackColor = true;
            this.ckbMobileNoPic.Visible = false;
            this.ckbMobileNoPic.CheckedChanged += new System.EventHandler(this.ckbMobileNoPic_CheckedChanged);
            // 
            // LMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1067, 779);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.HelpButton = true;
            this.Name = "LMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "장문 메세지 발송";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.문자전송_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LMS_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LMS_FormClosed);
            this.Load += new System.EventHandler(this.LMS_Load);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.grbMsgType.ResumeLayout(false);
            this.grbMsgType.PerformLayout();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.gbxFocus.ResumeLayout(false);
            this.gbxFocus.PerformLayout();
            this.dimodeGroupBox5.ResumeLayout(false);
            this.dimodeGroupBox5.PerformLayout();
            this.gbCallback.ResumeLayout(false);
            this.gbCallback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvSmsList)).EndInit();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMSDB)).EndInit();
            this.dimodeGroupBox31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvSMS)).EndInit();
            this.gbxWaitingMsg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNoSendingHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoSendingHistory)).EndInit();
            this.gbReservation.ResumeLayout(false);
            this.gbReservation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
