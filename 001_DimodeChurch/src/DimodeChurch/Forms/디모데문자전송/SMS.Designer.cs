using System.Windows.Forms;

namespace DimodeChurch.Forms.디모데문자전송
{
    partial class SMS
    {
        
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxFocus = new IxveNix.Win.Controls.DimodeGroupBox();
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
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkSendUser = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtSendName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCallbackNum = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkSendName = new IxveNix.Win.Controls.DimodeCheckBox();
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
            this.btnPreMsg = new IxveNix.Win.Controls.DimodeButton();
            this.chkRange2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkRange1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkRange = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkInsertId = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboFREE = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtPageCnt = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.memoMsg = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkInsertCvname = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkInsertName = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodePictureBox1 = new IxveNix.Win.Controls.DimodePictureBox();
            this.txtByte = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblPageOverNotice = new IxveNix.Win.Controls.DimodeLabel();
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
            this.btnGroup = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkISSECRET = new IxveNix.Win.Controls.DimodeCheckBox();
            this.DvSMSDB = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.DvSMS = new IxveNix.Win.Controls.DimodeDataGridView();
            this.실패내역 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.lblTerm = new IxveNix.Win.Controls.DimodeLabel();
            this.txtMin = new IxveNix.Win.Controls.DimodeTextBox();
            this.gbxSMS = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnCheck = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkRange3 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkInsertcarnum = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkInsertNamedis = new IxveNix.Win.Controls.DimodeCheckBox();
            this.gbxWaitingMsg = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnNoSenddingItemAllDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNoSenddingItemSelectedDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.rdoNoSend_ReservationTime = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoNoSend_POOLSenddataTime = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoNoSend_RealTime = new IxveNix.Win.Controls.DimodeRadioButton();
            this.grdNoSendingHeader = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnNoSenddingItemSend = new IxveNix.Win.Controls.DimodeButton();
            this.grdNoSendingHistory = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.prgStatus = new System.Windows.Forms.ToolStripProgressBar();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnSimpleMenual = new IxveNix.Win.Controls.DimodeButton();
            this.chkNoCheck = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.gbxFocus.SuspendLayout();
            this.gbCallback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvSmsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimodePictureBox1)).BeginInit();
            this.gbReservation.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMSDB)).BeginInit();
            this.dimodeGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMS)).BeginInit();
            this.gbxSMS.SuspendLayout();
            this.gbxWaitingMsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoSendingHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoSendingHistory)).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBoxFill1.Controls.Add(this.chkNoCheck);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblYou);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeStatusStrip1);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkReservation);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSimpleMenual);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbReservation);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxSMS);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblTerm);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSend);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtMin);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxFocus);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbCallback);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxWaitingMsg);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1068, 686);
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
            this.gbxFocus.Location = new System.Drawing.Point(9, 8);
            this.gbxFocus.Name = "gbxFocus";
            this.gbxFocus.Padding = new System.Windows.Forms.Padding(20);
            this.gbxFocus.PaintGroupBox = false;
            this.gbxFocus.RoundCorners = 1;
            this.gbxFocus.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxFocus.ShadowControl = true;
            this.gbxFocus.ShadowThickness = 4;
            this.gbxFocus.Size = new System.Drawing.Size(244, 105);
            this.gbxFocus.TabIndex = 2;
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
            this.gbCallback.Controls.Add(this.dimodeLabel10);
            this.gbCallback.Controls.Add(this.chkSendUser);
            this.gbCallback.Controls.Add(this.txtSendName);
            this.gbCallback.Controls.Add(this.dimodeLabel7);
            this.gbCallback.Controls.Add(this.dimodeLabel13);
            this.gbCallback.Controls.Add(this.txtCallbackNum);
            this.gbCallback.Controls.Add(this.chkSendName);
            this.gbCallback.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbCallback.GroupImage = null;
            this.gbCallback.GroupTitle = "2.발송 번호";
            this.gbCallback.Location = new System.Drawing.Point(258, 296);
            this.gbCallback.Name = "gbCallback";
            this.gbCallback.Padding = new System.Windows.Forms.Padding(20);
            this.gbCallback.PaintGroupBox = false;
            this.gbCallback.RoundCorners = 1;
            this.gbCallback.ShadowColor = System.Drawing.Color.Transparent;
            this.gbCallback.ShadowControl = true;
            this.gbCallback.ShadowThickness = 4;
            this.gbCallback.Size = new System.Drawing.Size(408, 197);
            this.gbCallback.TabIndex = 2;
            // 
            // btn233Hino
            // 
            this.btn233Hino.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btn233Hino.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.보통;
            this.btn233Hino.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btn233Hino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn233Hino.Font = new System.Drawing.Font("돋움", 9F);
            this.btn233Hino.ForeColor = System.Drawing.Color.White;
            this.btn233Hino.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn233Hino.Location = new System.Drawing.Point(313, 162);
            this.btn233Hino.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btn233Hino.Name = "btn233Hino";
            this.btn233Hino.Size = new System.Drawing.Size(80, 22);
            this.btn233Hino.TabIndex = 261;
            this.btn233Hino.Text = "휴대폰인증";
            this.btn233Hino.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn233Hino.UseVisualStyleBackColor = false;
            this.btn233Hino.Click += new System.EventHandler(this.btn233Hino_Click);
            // 
            // btn233Docu
            // 
            this.btn233Docu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btn233Docu.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.보통;
            this.btn233Docu.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btn233Docu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn233Docu.Font = new System.Drawing.Font("돋움", 9F);
            this.btn233Docu.ForeColor = System.Drawing.Color.White;
            this.btn233Docu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn233Docu.Location = new System.Drawing.Point(221, 162);
            this.btn233Docu.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSmsList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvSmsList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dvSmsList.Location = new System.Drawing.Point(221, 26);
            this.dvSmsList.Margin = new System.Windows.Forms.Padding(2);
            this.dvSmsList.MultiSelect = false;
            this.dvSmsList.Name = "dvSmsList";
            this.dvSmsList.ReadOnly = true;
            this.dvSmsList.RowHeadersVisible = false;
            this.dvSmsList.RowTemplate.Height = 23;
            this.dvSmsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvSmsList.Size = new System.Drawing.Size(172, 123);
            this.dvSmsList.StandardTab = true;
            this.dvSmsList.TabIndex = 257;
            this.dvSmsList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSmsList_CellClick);
            // 
            // btnRegNum
            // 
            this.btnRegNum.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnRegNum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRegNum.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.조회;
            this.btnRegNum.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.btnRegNum.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRegNum.ForeColor = System.Drawing.Color.Black;
            this.btnRegNum.Location = new System.Drawing.Point(8, 46);
            this.btnRegNum.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnRegNum.Name = "btnRegNum";
            this.btnRegNum.Size = new System.Drawing.Size(69, 22);
            this.btnRegNum.TabIndex = 246;
            this.btnRegNum.Text = "회신번호";
            this.btnRegNum.Click += new System.EventHandler(this.btnRegNum_Click);
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(81, 133);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(81, 12);
            this.dimodeLabel10.TabIndex = 5;
            this.dimodeLabel10.Text = "(예: OO 교회)";
            this.dimodeLabel10.UseCustomBorder = false;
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
            this.txtSendName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.텍스트;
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
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel13.Location = new System.Drawing.Point(11, 111);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel13.TabIndex = 5;
            this.dimodeLabel13.Text = "발송자";
            this.dimodeLabel13.UseCustomBorder = false;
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
            this.txtCallbackNum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.텍스트;
            this.txtCallbackNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCallbackNum_KeyPress);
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
            // btnEtcChar30
            // 
            this.btnEtcChar30.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar30.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar30.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar30.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar30.Location = new System.Drawing.Point(364, 229);
            this.btnEtcChar30.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar30.Name = "btnEtcChar30";
            this.btnEtcChar30.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar30.TabIndex = 29;
            this.btnEtcChar30.Text = "☎";
            this.btnEtcChar30.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar29
            // 
            this.btnEtcChar29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar29.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar29.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar29.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar29.Location = new System.Drawing.Point(339, 229);
            this.btnEtcChar29.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar29.Name = "btnEtcChar29";
            this.btnEtcChar29.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar29.TabIndex = 28;
            this.btnEtcChar29.Text = "＠";
            this.btnEtcChar29.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar28
            // 
            this.btnEtcChar28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar28.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar28.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar28.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar28.Location = new System.Drawing.Point(314, 229);
            this.btnEtcChar28.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar28.Name = "btnEtcChar28";
            this.btnEtcChar28.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar28.TabIndex = 27;
            this.btnEtcChar28.Text = "＼";
            this.btnEtcChar28.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar27
            // 
            this.btnEtcChar27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar27.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar27.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar27.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar27.Location = new System.Drawing.Point(289, 229);
            this.btnEtcChar27.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar27.Name = "btnEtcChar27";
            this.btnEtcChar27.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar27.TabIndex = 26;
            this.btnEtcChar27.Text = "■";
            this.btnEtcChar27.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar26
            // 
            this.btnEtcChar26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar26.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar26.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar26.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar26.Location = new System.Drawing.Point(264, 229);
            this.btnEtcChar26.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar26.Name = "btnEtcChar26";
            this.btnEtcChar26.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar26.TabIndex = 25;
            this.btnEtcChar26.Text = "♨";
            this.btnEtcChar26.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar25
            // 
            this.btnEtcChar25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar25.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar25.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar25.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar25.Location = new System.Drawing.Point(239, 229);
            this.btnEtcChar25.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar25.Name = "btnEtcChar25";
            this.btnEtcChar25.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar25.TabIndex = 24;
            this.btnEtcChar25.Text = "▒";
            this.btnEtcChar25.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar24
            // 
            this.btnEtcChar24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar24.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar24.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar24.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar24.Location = new System.Drawing.Point(214, 229);
            this.btnEtcChar24.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar24.Name = "btnEtcChar24";
            this.btnEtcChar24.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar24.TabIndex = 23;
            this.btnEtcChar24.Text = "♀";
            this.btnEtcChar24.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar23
            // 
            this.btnEtcChar23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar23.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar23.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar23.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar23.Location = new System.Drawing.Point(189, 229);
            this.btnEtcChar23.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar23.Name = "btnEtcChar23";
            this.btnEtcChar23.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar23.TabIndex = 22;
            this.btnEtcChar23.Text = "♂";
            this.btnEtcChar23.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar22
            // 
            this.btnEtcChar22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar22.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar22.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar22.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar22.Location = new System.Drawing.Point(164, 229);
            this.btnEtcChar22.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar22.Name = "btnEtcChar22";
            this.btnEtcChar22.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar22.TabIndex = 21;
            this.btnEtcChar22.Text = "⊙";
            this.btnEtcChar22.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar21
            // 
            this.btnEtcChar21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar21.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar21.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar21.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar21.Location = new System.Drawing.Point(139, 229);
            this.btnEtcChar21.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar21.Name = "btnEtcChar21";
            this.btnEtcChar21.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar21.TabIndex = 20;
            this.btnEtcChar21.Text = "◈";
            this.btnEtcChar21.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar20
            // 
            this.btnEtcChar20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar20.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar20.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar20.Location = new System.Drawing.Point(114, 229);
            this.btnEtcChar20.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar20.Name = "btnEtcChar20";
            this.btnEtcChar20.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar20.TabIndex = 19;
            this.btnEtcChar20.Text = "♧";
            this.btnEtcChar20.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar19
            // 
            this.btnEtcChar19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar19.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar19.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar19.Location = new System.Drawing.Point(89, 229);
            this.btnEtcChar19.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar19.Name = "btnEtcChar19";
            this.btnEtcChar19.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar19.TabIndex = 18;
            this.btnEtcChar19.Text = "♣";
            this.btnEtcChar19.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar18
            // 
            this.btnEtcChar18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar18.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar18.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar18.Location = new System.Drawing.Point(64, 229);
            this.btnEtcChar18.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar18.Name = "btnEtcChar18";
            this.btnEtcChar18.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar18.TabIndex = 17;
            this.btnEtcChar18.Text = "▲";
            this.btnEtcChar18.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar17
            // 
            this.btnEtcChar17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar17.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar17.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar17.Location = new System.Drawing.Point(39, 229);
            this.btnEtcChar17.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar17.Name = "btnEtcChar17";
            this.btnEtcChar17.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar17.TabIndex = 16;
            this.btnEtcChar17.Text = "◁";
            this.btnEtcChar17.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar16
            // 
            this.btnEtcChar16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar16.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar16.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar16.Location = new System.Drawing.Point(14, 229);
            this.btnEtcChar16.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar16.Name = "btnEtcChar16";
            this.btnEtcChar16.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar16.TabIndex = 15;
            this.btnEtcChar16.Text = "◀";
            this.btnEtcChar16.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar15
            // 
            this.btnEtcChar15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar15.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar15.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar15.Location = new System.Drawing.Point(364, 206);
            this.btnEtcChar15.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar15.Name = "btnEtcChar15";
            this.btnEtcChar15.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar15.TabIndex = 14;
            this.btnEtcChar15.Text = "▷";
            this.btnEtcChar15.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar14
            // 
            this.btnEtcChar14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar14.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar14.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar14.Location = new System.Drawing.Point(339, 206);
            this.btnEtcChar14.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar14.Name = "btnEtcChar14";
            this.btnEtcChar14.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar14.TabIndex = 13;
            this.btnEtcChar14.Text = "▶";
            this.btnEtcChar14.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar13
            // 
            this.btnEtcChar13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar13.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar13.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar13.Location = new System.Drawing.Point(314, 206);
            this.btnEtcChar13.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar13.Name = "btnEtcChar13";
            this.btnEtcChar13.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar13.TabIndex = 12;
            this.btnEtcChar13.Text = "◎";
            this.btnEtcChar13.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar12
            // 
            this.btnEtcChar12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar12.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar12.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar12.Location = new System.Drawing.Point(289, 206);
            this.btnEtcChar12.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar12.Name = "btnEtcChar12";
            this.btnEtcChar12.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar12.TabIndex = 11;
            this.btnEtcChar12.Text = "♠";
            this.btnEtcChar12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEtcChar12.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar11
            // 
            this.btnEtcChar11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar11.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar11.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar11.Location = new System.Drawing.Point(264, 206);
            this.btnEtcChar11.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar11.Name = "btnEtcChar11";
            this.btnEtcChar11.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar11.TabIndex = 10;
            this.btnEtcChar11.Text = "☆";
            this.btnEtcChar11.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar10
            // 
            this.btnEtcChar10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar10.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar10.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar10.Location = new System.Drawing.Point(239, 206);
            this.btnEtcChar10.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar10.Name = "btnEtcChar10";
            this.btnEtcChar10.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar10.TabIndex = 9;
            this.btnEtcChar10.Text = "★";
            this.btnEtcChar10.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar9
            // 
            this.btnEtcChar9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar9.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar9.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar9.Location = new System.Drawing.Point(214, 206);
            this.btnEtcChar9.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar9.Name = "btnEtcChar9";
            this.btnEtcChar9.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar9.TabIndex = 8;
            this.btnEtcChar9.Text = "♡";
            this.btnEtcChar9.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar8
            // 
            this.btnEtcChar8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar8.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar8.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar8.Location = new System.Drawing.Point(189, 206);
            this.btnEtcChar8.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar8.Name = "btnEtcChar8";
            this.btnEtcChar8.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar8.TabIndex = 7;
            this.btnEtcChar8.Text = "♬";
            this.btnEtcChar8.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar7
            // 
            this.btnEtcChar7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar7.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar7.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar7.Location = new System.Drawing.Point(164, 206);
            this.btnEtcChar7.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar7.Name = "btnEtcChar7";
            this.btnEtcChar7.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar7.TabIndex = 6;
            this.btnEtcChar7.Text = "♪";
            this.btnEtcChar7.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar6
            // 
            this.btnEtcChar6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar6.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar6.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar6.Location = new System.Drawing.Point(139, 206);
            this.btnEtcChar6.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar6.Name = "btnEtcChar6";
            this.btnEtcChar6.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar6.TabIndex = 5;
            this.btnEtcChar6.Text = "◑";
            this.btnEtcChar6.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar5
            // 
            this.btnEtcChar5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar5.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar5.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar5.Location = new System.Drawing.Point(114, 206);
            this.btnEtcChar5.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar5.Name = "btnEtcChar5";
            this.btnEtcChar5.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar5.TabIndex = 4;
            this.btnEtcChar5.Text = "♥";
            this.btnEtcChar5.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar4
            // 
            this.btnEtcChar4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar4.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar4.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar4.Location = new System.Drawing.Point(89, 206);
            this.btnEtcChar4.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar4.Name = "btnEtcChar4";
            this.btnEtcChar4.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar4.TabIndex = 3;
            this.btnEtcChar4.Text = "▦";
            this.btnEtcChar4.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar3
            // 
            this.btnEtcChar3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar3.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar3.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar3.Location = new System.Drawing.Point(64, 206);
            this.btnEtcChar3.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar3.Name = "btnEtcChar3";
            this.btnEtcChar3.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar3.TabIndex = 2;
            this.btnEtcChar3.Text = "▧";
            this.btnEtcChar3.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar2
            // 
            this.btnEtcChar2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar2.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar2.Location = new System.Drawing.Point(39, 206);
            this.btnEtcChar2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar2.Name = "btnEtcChar2";
            this.btnEtcChar2.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar2.TabIndex = 1;
            this.btnEtcChar2.Text = "▨";
            this.btnEtcChar2.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnEtcChar1
            // 
            this.btnEtcChar1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnEtcChar1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar1.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar1.Location = new System.Drawing.Point(14, 206);
            this.btnEtcChar1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnEtcChar1.Name = "btnEtcChar1";
            this.btnEtcChar1.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar1.TabIndex = 0;
            this.btnEtcChar1.Text = "▥";
            this.btnEtcChar1.Click += new System.EventHandler(this.dimodeButton_Click);
            // 
            // btnPreMsg
            // 
            this.btnPreMsg.BackColor = System.Drawing.SystemColors.HighlightText;
            this.btnPreMsg.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.SMS;
            this.btnPreMsg.Font = new System.Drawing.Font("돋움", 9F);
            this.btnPreMsg.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnPreMsg.Location = new System.Drawing.Point(165, 29);
            this.btnPreMsg.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnPreMsg.Name = "btnPreMsg";
            this.btnPreMsg.Size = new System.Drawing.Size(22, 131);
            this.btnPreMsg.TabIndex = 21;
            this.btnPreMsg.Text = "이전내용  가져오기";
            this.btnPreMsg.Click += new System.EventHandler(this.btnPreMsg_Click);
            // 
            // chkRange2
            // 
            this.chkRange2.AutoSize = true;
            this.chkRange2.BackColor = System.Drawing.Color.Transparent;
            this.chkRange2.CheckedByStar = "";
            this.chkRange2.CheckedByYN = "N";
            this.chkRange2.Location = new System.Drawing.Point(339, 73);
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
            this.chkRange1.Location = new System.Drawing.Point(339, 51);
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
            this.chkRange.Location = new System.Drawing.Point(339, 29);
            this.chkRange.Name = "chkRange";
            this.chkRange.Size = new System.Drawing.Size(48, 16);
            this.chkRange.TabIndex = 18;
            this.chkRange.Text = "교구";
            this.chkRange.UseVisualStyleBackColor = true;
            this.chkRange.CheckedChanged += new System.EventHandler(this.chkRange_CheckedChanged);
            // 
            // chkInsertId
            // 
            this.chkInsertId.AutoSize = true;
            this.chkInsertId.BackColor = System.Drawing.Color.Transparent;
            this.chkInsertId.CheckedByStar = "";
            this.chkInsertId.CheckedByYN = "N";
            this.chkInsertId.Location = new System.Drawing.Point(192, 29);
            this.chkInsertId.Name = "chkInsertId";
            this.chkInsertId.Size = new System.Drawing.Size(59, 16);
            this.chkInsertId.TabIndex = 16;
            this.chkInsertId.Text = "ID삽입";
            this.chkInsertId.UseVisualStyleBackColor = true;
            this.chkInsertId.CheckedChanged += new System.EventHandler(this.chkInsertId_CheckedChanged);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(192, 117);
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
            this.comboFREE.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboFREE.FormattingEnabled = true;
            this.comboFREE.Location = new System.Drawing.Point(251, 113);
            this.comboFREE.Name = "comboFREE";
            this.comboFREE.Size = new System.Drawing.Size(135, 20);
            this.comboFREE.TabIndex = 13;
            this.comboFREE.TabStop = false;
            this.comboFREE.Leave += new System.EventHandler(this.comboFREE_Leave);
            // 
            // txtPageCnt
            // 
            this.txtPageCnt.BackColor = System.Drawing.SystemColors.Window;
            this.txtPageCnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPageCnt.Location = new System.Drawing.Point(317, 138);
            this.txtPageCnt.Name = "txtPageCnt";
            this.txtPageCnt.Size = new System.Drawing.Size(28, 21);
            this.txtPageCnt.TabIndex = 12;
            this.txtPageCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPageCnt.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.텍스트;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(345, 142);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(34, 12);
            this.dimodeLabel1.TabIndex = 11;
            this.dimodeLabel1.Text = "Page";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(290, 142);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel3.TabIndex = 10;
            this.dimodeLabel3.Text = "총";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // memoMsg
            // 
            this.memoMsg.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.memoMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoMsg.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.memoMsg.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoMsg.Location = new System.Drawing.Point(16, 30);
            this.memoMsg.Multiline = true;
            this.memoMsg.Name = "memoMsg";
            this.memoMsg.Size = new System.Drawing.Size(144, 130);
            this.memoMsg.TabIndex = 3;
            this.memoMsg.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.텍스트;
            this.memoMsg.TextChanged += new System.EventHandler(this.memoMsg_TextChanged);
            // 
            // chkInsertCvname
            // 
            this.chkInsertCvname.AutoSize = true;
            this.chkInsertCvname.BackColor = System.Drawing.Color.Transparent;
            this.chkInsertCvname.CheckedByStar = "";
            this.chkInsertCvname.CheckedByYN = "N";
            this.chkInsertCvname.Location = new System.Drawing.Point(192, 91);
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
            this.chkInsertName.Location = new System.Drawing.Point(192, 50);
            this.chkInsertName.Name = "chkInsertName";
            this.chkInsertName.Size = new System.Drawing.Size(72, 16);
            this.chkInsertName.TabIndex = 8;
            this.chkInsertName.Text = "이름삽입";
            this.chkInsertName.UseVisualStyleBackColor = true;
            this.chkInsertName.CheckedChanged += new System.EventHandler(this.chkInsertName_CheckedChanged);
            // 
            // dimodePictureBox1
            // 
            this.dimodePictureBox1.Location = new System.Drawing.Point(22, 32);
            this.dimodePictureBox1.Name = "dimodePictureBox1";
            this.dimodePictureBox1.Size = new System.Drawing.Size(130, 120);
            this.dimodePictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dimodePictureBox1.TabIndex = 6;
            this.dimodePictureBox1.TabStop = false;
            // 
            // txtByte
            // 
            this.txtByte.BackColor = System.Drawing.SystemColors.Window;
            this.txtByte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtByte.Location = new System.Drawing.Point(225, 138);
            this.txtByte.Name = "txtByte";
            this.txtByte.Size = new System.Drawing.Size(28, 21);
            this.txtByte.TabIndex = 5;
            this.txtByte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtByte.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.텍스트;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(253, 142);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(40, 12);
            this.dimodeLabel9.TabIndex = 5;
            this.dimodeLabel9.Text = "Byte /";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(193, 140);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 5;
            this.dimodeLabel2.Text = "현재";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(19, 166);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(273, 12);
            this.dimodeLabel6.TabIndex = 15;
            this.dimodeLabel6.Text = "단문메세지는 최대 90Byte 입니다.";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // lblPageOverNotice
            // 
            this.lblPageOverNotice.BackColor = System.Drawing.Color.Transparent;
            this.lblPageOverNotice.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblPageOverNotice.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblPageOverNotice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPageOverNotice.ForeColor = System.Drawing.Color.Red;
            this.lblPageOverNotice.Location = new System.Drawing.Point(35, 178);
            this.lblPageOverNotice.Name = "lblPageOverNotice";
            this.lblPageOverNotice.Size = new System.Drawing.Size(154, 19);
            this.lblPageOverNotice.TabIndex = 17;
            this.lblPageOverNotice.Text = "90Byte 를 넘어갔습니다.";
            this.lblPageOverNotice.UseCustomBorder = false;
            this.lblPageOverNotice.Visible = false;
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.LightGray;
            this.btnSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSend.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.SMS;
            this.btnSend.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.btnSend.ForeColor = System.Drawing.Color.DimGray;
            this.btnSend.InnerBorderColor = System.Drawing.Color.Gray;
            this.btnSend.Location = new System.Drawing.Point(671, 51);
            this.btnSend.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnSend.Name = "btnSend";
            this.btnSend.OuterBorderColor = System.Drawing.Color.Transparent;
            this.btnSend.Size = new System.Drawing.Size(311, 28);
            this.btnSend.TabIndex = 3;
            this.btnSend.Text = "메세지 발송";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // chkReservation
            // 
            this.chkReservation.AutoSize = true;
            this.chkReservation.BackColor = System.Drawing.Color.White;
            this.chkReservation.CheckedByStar = "";
            this.chkReservation.CheckedByYN = "N";
            this.chkReservation.Location = new System.Drawing.Point(38, 151);
            this.chkReservation.Name = "chkReservation";
            this.chkReservation.Size = new System.Drawing.Size(72, 16);
            this.chkReservation.TabIndex = 0;
            this.chkReservation.Text = "예약발송";
            this.chkReservation.UseVisualStyleBackColor = false;
            this.chkReservation.CheckedChanged += new System.EventHandler(this.chkReservation_CheckedChanged);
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
            this.gbReservation.Location = new System.Drawing.Point(9, 126);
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
            this.txtReservationDate.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.텍스트;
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
            this.dimodeGroupBox2.Location = new System.Drawing.Point(671, 84);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 1;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(391, 257);
            this.dimodeGroupBox2.TabIndex = 233;
            // 
            // btnGroup
            // 
            this.btnGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnGroup.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.보통;
            this.btnGroup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroup.Font = new System.Drawing.Font("돋움", 9F);
            this.btnGroup.ForeColor = System.Drawing.Color.White;
            this.btnGroup.Location = new System.Drawing.Point(178, 0);
            this.btnGroup.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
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
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.보통;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(310, 30);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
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
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.보통;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(244, 30);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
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
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.보통;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(178, 30);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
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
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.저장;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(112, 30);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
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
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSMSDB.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvSMSDB.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvSMSDB.Location = new System.Drawing.Point(9, 95);
            this.DvSMSDB.Margin = new System.Windows.Forms.Padding(2);
            this.DvSMSDB.MultiSelect = false;
            this.DvSMSDB.Name = "DvSMSDB";
            this.DvSMSDB.ReadOnly = true;
            this.DvSMSDB.RowHeadersVisible = false;
            this.DvSMSDB.RowTemplate.Height = 23;
            this.DvSMSDB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSMSDB.Size = new System.Drawing.Size(368, 151);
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
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.텍스트;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.btnExcel);
            this.dimodeGroupBox3.Controls.Add(this.DvSMS);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "발송 에러 리스트";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(671, 341);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 1;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(390, 153);
            this.dimodeGroupBox3.TabIndex = 234;
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.보통;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Image = global::DimodeChurch.Properties.Resources.엑셀;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(300, 20);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnExcel.Size = new System.Drawing.Size(75, 31);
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSMS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DvSMS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvSMS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.실패내역});
            this.DvSMS.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSMS.DefaultCellStyle = dataGridViewCellStyle6;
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
            this.DvSMS.Size = new System.Drawing.Size(368, 80);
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
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.닫기;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(983, 51);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(68, 28);
            this.btnClose.TabIndex = 245;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTerm
            // 
            this.lblTerm.BackColor = System.Drawing.Color.Transparent;
            this.lblTerm.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTerm.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTerm.Location = new System.Drawing.Point(1437, 354);
            this.lblTerm.Name = "lblTerm";
            this.lblTerm.Size = new System.Drawing.Size(139, 12);
            this.lblTerm.TabIndex = 250;
            this.lblTerm.Text = "분간격";
            this.lblTerm.UseCustomBorder = false;
            this.lblTerm.Visible = false;
            // 
            // txtMin
            // 
            this.txtMin.BackColor = System.Drawing.SystemColors.Window;
            this.txtMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMin.Location = new System.Drawing.Point(1407, 349);
            this.txtMin.Name = "txtMin";
            this.txtMin.Size = new System.Drawing.Size(24, 21);
            this.txtMin.TabIndex = 249;
            this.txtMin.Text = "3";
            this.txtMin.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.텍스트;
            this.txtMin.Visible = false;
            // 
            // gbxSMS
            // 
            this.gbxSMS.BackgroundColor = System.Drawing.Color.White;
            this.gbxSMS.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxSMS.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxSMS.BorderColor = System.Drawing.Color.Gray;
            this.gbxSMS.BorderThickness = 1F;
            this.gbxSMS.Controls.Add(this.btnCheck);
            this.gbxSMS.Controls.Add(this.chkRange3);
            this.gbxSMS.Controls.Add(this.chkInsertcarnum);
            this.gbxSMS.Controls.Add(this.btnEtcChar30);
            this.gbxSMS.Controls.Add(this.memoMsg);
            this.gbxSMS.Controls.Add(this.btnPreMsg);
            this.gbxSMS.Controls.Add(this.btnEtcChar29);
            this.gbxSMS.Controls.Add(this.lblPageOverNotice);
            this.gbxSMS.Controls.Add(this.chkRange2);
            this.gbxSMS.Controls.Add(this.btnEtcChar28);
            this.gbxSMS.Controls.Add(this.dimodeLabel2);
            this.gbxSMS.Controls.Add(this.chkRange1);
            this.gbxSMS.Controls.Add(this.btnEtcChar27);
            this.gbxSMS.Controls.Add(this.dimodeLabel9);
            this.gbxSMS.Controls.Add(this.dimodeLabel6);
            this.gbxSMS.Controls.Add(this.btnEtcChar26);
            this.gbxSMS.Controls.Add(this.chkRange);
            this.gbxSMS.Controls.Add(this.txtByte);
            this.gbxSMS.Controls.Add(this.btnEtcChar25);
            this.gbxSMS.Controls.Add(this.chkInsertId);
            this.gbxSMS.Controls.Add(this.dimodePictureBox1);
            this.gbxSMS.Controls.Add(this.btnEtcChar24);
            this.gbxSMS.Controls.Add(this.dimodeLabel4);
            this.gbxSMS.Controls.Add(this.chkInsertNamedis);
            this.gbxSMS.Controls.Add(this.chkInsertName);
            this.gbxSMS.Controls.Add(this.btnEtcChar23);
            this.gbxSMS.Controls.Add(this.comboFREE);
            this.gbxSMS.Controls.Add(this.chkInsertCvname);
            this.gbxSMS.Controls.Add(this.btnEtcChar22);
            this.gbxSMS.Controls.Add(this.txtPageCnt);
            this.gbxSMS.Controls.Add(this.btnEtcChar21);
            this.gbxSMS.Controls.Add(this.dimodeLabel3);
            this.gbxSMS.Controls.Add(this.dimodeLabel1);
            this.gbxSMS.Controls.Add(this.btnEtcChar20);
            this.gbxSMS.Controls.Add(this.btnEtcChar1);
            this.gbxSMS.Controls.Add(this.btnEtcChar9);
            this.gbxSMS.Controls.Add(this.btnEtcChar19);
            this.gbxSMS.Controls.Add(this.btnEtcChar10);
            this.gbxSMS.Controls.Add(this.btnEtcChar8);
            this.gbxSMS.Controls.Add(this.btnEtcChar18);
            this.gbxSMS.Controls.Add(this.btnEtcChar11);
            this.gbxSMS.Controls.Add(this.btnEtcChar7);
            this.gbxSMS.Controls.Add(this.btnEtcChar17);
            this.gbxSMS.Controls.Add(this.btnEtcChar12);
            this.gbxSMS.Controls.Add(this.btnEtcChar2);
            this.gbxSMS.Controls.Add(this.btnEtcChar6);
            this.gbxSMS.Controls.Add(this.btnEtcChar16);
            this.gbxSMS.Controls.Add(this.btnEtcChar13);
            this.gbxSMS.Controls.Add(this.btnEtcChar3);
            this.gbxSMS.Controls.Add(this.btnEtcChar5);
            this.gbxSMS.Controls.Add(this.btnEtcChar15);
            this.gbxSMS.Controls.Add(this.btnEtcChar14);
            this.gbxSMS.Controls.Add(this.btnEtcChar4);
            this.gbxSMS.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxSMS.GroupImage = null;
            this.gbxSMS.GroupTitle = "1.메세지 작성";
            this.gbxSMS.Location = new System.Drawing.Point(258, 8);
            this.gbxSMS.Name = "gbxSMS";
            this.gbxSMS.Padding = new System.Windows.Forms.Padding(20);
            this.gbxSMS.PaintGroupBox = false;
            this.gbxSMS.RoundCorners = 1;
            this.gbxSMS.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxSMS.ShadowControl = true;
            this.gbxSMS.ShadowThickness = 4;
            this.gbxSMS.Size = new System.Drawing.Size(408, 272);
            this.gbxSMS.TabIndex = 22;
            // 
            // btnCheck
            // 
            this.btnCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnCheck.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.보통;
            this.btnCheck.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheck.Font = new System.Drawing.Font("돋움", 9F);
            this.btnCheck.ForeColor = System.Drawing.Color.White;
            this.btnCheck.Location = new System.Drawing.Point(224, 161);
            this.btnCheck.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(48, 26);
            this.btnCheck.TabIndex = 334;
            this.btnCheck.Text = "점검";
            this.btnCheck.UseVisualStyleBackColor = false;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // chkRange3
            // 
            this.chkRange3.AutoSize = true;
            this.chkRange3.BackColor = System.Drawing.Color.Transparent;
            this.chkRange3.CheckedByStar = "";
            this.chkRange3.CheckedByYN = "N";
            this.chkRange3.Location = new System.Drawing.Point(339, 94);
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
            this.chkInsertcarnum.Location = new System.Drawing.Point(264, 29);
            this.chkInsertcarnum.Name = "chkInsertcarnum";
            this.chkInsertcarnum.Size = new System.Drawing.Size(72, 16);
            this.chkInsertcarnum.TabIndex = 31;
            this.chkInsertcarnum.Text = "차량번호";
            this.chkInsertcarnum.UseVisualStyleBackColor = true;
            this.chkInsertcarnum.CheckedChanged += new System.EventHandler(this.chkInsertcarnum_CheckedChanged);
            // 
            // chkInsertNamedis
            // 
            this.chkInsertNamedis.AutoSize = true;
            this.chkInsertNamedis.BackColor = System.Drawing.Color.Transparent;
            this.chkInsertNamedis.CheckedByStar = "";
            this.chkInsertNamedis.CheckedByYN = "N";
            this.chkInsertNamedis.Location = new System.Drawing.Point(192, 71);
            this.chkInsertNamedis.Name = "chkInsertNamedis";
            this.chkInsertNamedis.Size = new System.Drawing.Size(72, 16);
            this.chkInsertNamedis.TabIndex = 8;
            this.chkInsertNamedis.Text = "이름구분";
            this.chkInsertNamedis.UseVisualStyleBackColor = true;
            this.chkInsertNamedis.CheckedChanged += new System.EventHandler(this.chkInsertNamedis_CheckedChanged);
            // 
            // gbxWaitingMsg
            // 
            this.gbxWaitingMsg.BackgroundColor = System.Drawing.Color.White;
            this.gbxWaitingMsg.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxWaitingMsg.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxWaitingMsg.BorderColor = System.Drawing.Color.Gray;
            this.gbxWaitingMsg.BorderThickness = 1F;
            this.gbxWaitingMsg.Controls.Add(this.btnNoSenddingItemAllDelete);
            this.gbxWaitingMsg.Controls.Add(this.btnNoSenddingItemSelectedDelete);
            this.gbxWaitingMsg.Controls.Add(this.rdoNoSend_ReservationTime);
            this.gbxWaitingMsg.Controls.Add(this.rdoNoSend_POOLSenddataTime);
            this.gbxWaitingMsg.Controls.Add(this.rdoNoSend_RealTime);
            this.gbxWaitingMsg.Controls.Add(this.grdNoSendingHeader);
            this.gbxWaitingMsg.Controls.Add(this.btnNoSenddingItemSend);
            this.gbxWaitingMsg.Controls.Add(this.grdNoSendingHistory);
            this.gbxWaitingMsg.Controls.Add(this.dimodeLabel16);
            this.gbxWaitingMsg.Controls.Add(this.dimodeLabel14);
            this.gbxWaitingMsg.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxWaitingMsg.GroupImage = null;
            this.gbxWaitingMsg.GroupTitle = " 미발송 리스트";
            this.gbxWaitingMsg.Location = new System.Drawing.Point(9, 485);
            this.gbxWaitingMsg.Name = "gbxWaitingMsg";
            this.gbxWaitingMsg.Padding = new System.Windows.Forms.Padding(20);
            this.gbxWaitingMsg.PaintGroupBox = false;
            this.gbxWaitingMsg.RoundCorners = 1;
            this.gbxWaitingMsg.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxWaitingMsg.ShadowControl = true;
            this.gbxWaitingMsg.ShadowThickness = 4;
            this.gbxWaitingMsg.Size = new System.Drawing.Size(1051, 176);
            this.gbxWaitingMsg.TabIndex = 253;
            // 
            // btnNoSenddingItemAllDelete
            // 
            this.btnNoSenddingItemAllDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNoSenddingItemAllDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.보통;
            this.btnNoSenddingItemAllDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNoSenddingItemAllDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNoSenddingItemAllDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNoSenddingItemAllDelete.ForeColor = System.Drawing.Color.White;
            this.btnNoSenddingItemAllDelete.Location = new System.Drawing.Point(937, 133);
            this.btnNoSenddingItemAllDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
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
            this.btnNoSenddingItemSelectedDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.보통;
            this.btnNoSenddingItemSelectedDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNoSenddingItemSelectedDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNoSenddingItemSelectedDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNoSenddingItemSelectedDelete.ForeColor = System.Drawing.Color.White;
            this.btnNoSenddingItemSelectedDelete.Location = new System.Drawing.Point(836, 133);
            this.btnNoSenddingItemSelectedDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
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
            // rdoNoSend_POOLSenddataTime
            // 
            this.rdoNoSend_POOLSenddataTime.BackColor = System.Drawing.Color.Transparent;
            this.rdoNoSend_POOLSenddataTime.Location = new System.Drawing.Point(836, 94);
            this.rdoNoSend_POOLSenddataTime.Name = "rdoNoSend_POOLSenddataTime";
            this.rdoNoSend_POOLSenddataTime.Size = new System.Drawing.Size(192, 27);
            this.rdoNoSend_POOLSenddataTime.TabIndex = 252;
            this.rdoNoSend_POOLSenddataTime.Text = "이전에 발송했던 시간으로 발송";
            this.rdoNoSend_POOLSenddataTime.UseVisualStyleBackColor = true;
            this.rdoNoSend_POOLSenddataTime.Visible = false;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNoSendingHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdNoSendingHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdNoSendingHeader.ContextUse_Excel = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdNoSendingHeader.DefaultCellStyle = dataGridViewCellStyle8;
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
            this.btnNoSenddingItemSend.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.추가;
            this.btnNoSenddingItemSend.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNoSenddingItemSend.ForeColor = System.Drawing.Color.Black;
            this.btnNoSenddingItemSend.Location = new System.Drawing.Point(694, 27);
            this.btnNoSenddingItemSend.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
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
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdNoSendingHistory.DefaultCellStyle = dataGridViewCellStyle10;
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
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prgStatus,
            this.lblStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 664);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(1068, 22);
            this.dimodeStatusStrip1.TabIndex = 254;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // prgStatus
            // 
            this.prgStatus.Name = "prgStatus";
            this.prgStatus.Size = new System.Drawing.Size(100, 16);
            this.prgStatus.Step = 5;
            this.prgStatus.Value = 1;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(43, 17);
            this.lblStatus.Text = "대기중";
            // 
            // btnSimpleMenual
            // 
            this.btnSimpleMenual.BackColor = System.Drawing.Color.LightGray;
            this.btnSimpleMenual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSimpleMenual.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnSimpleMenual.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.btnSimpleMenual.ForeColor = System.Drawing.Color.DimGray;
            this.btnSimpleMenual.InnerBorderColor = System.Drawing.Color.Gray;
            this.btnSimpleMenual.Location = new System.Drawing.Point(1074, 403);
            this.btnSimpleMenual.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnSimpleMenual.Name = "btnSimpleMenual";
            this.btnSimpleMenual.Size = new System.Drawing.Size(243, 35);
            this.btnSimpleMenual.TabIndex = 252;
            this.btnSimpleMenual.Text = "사용 방법";
            // 
            // chkNoCheck
            // 
            this.chkNoCheck.AutoSize = true;
            this.chkNoCheck.BackColor = System.Drawing.Color.LightSalmon;
            this.chkNoCheck.CheckedByStar = "";
            this.chkNoCheck.CheckedByYN = "N";
            this.chkNoCheck.Location = new System.Drawing.Point(671, 34);
            this.chkNoCheck.Name = "chkNoCheck";
            this.chkNoCheck.Size = new System.Drawing.Size(404, 16);
            this.chkNoCheck.TabIndex = 268;
            this.chkNoCheck.Text = "빠른 전송 옵션(문자 중복체크 안됨, 2페이지 이상 안됨,개별로그 안됨)";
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
            this.lblYou.Location = new System.Drawing.Point(919, -2);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(147, 39);
            this.lblYou.TabIndex = 427;
            this.lblYou.UseCustomBorder = false;
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            // 
            // SMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1068, 686);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "SMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "문자 전송";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SMS_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SMS_FormClosed);
            this.Load += new System.EventHandler(this.SMS_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.gbxFocus.ResumeLayout(false);
            this.gbxFocus.PerformLayout();
            this.gbCallback.ResumeLayout(false);
            this.gbCallback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvSmsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimodePictureBox1)).EndInit();
            this.gbReservation.ResumeLayout(false);
            this.gbReservation.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMSDB)).EndInit();
            this.dimodeGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvSMS)).EndInit();
            this.gbxSMS.ResumeLayout(false);
            this.gbxSMS.PerformLayout();
            this.gbxWaitingMsg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNoSendingHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoSendingHistory)).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
