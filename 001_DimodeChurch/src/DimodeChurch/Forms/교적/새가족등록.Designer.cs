namespace DimodeChurch.Forms.교적
{
    partial class 새가족등록
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dimodeCheckBox1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.cboSex = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtNAMEDISTINCT = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPID = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboState1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboSTATE = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboRELTIVE = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel31 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboSCELLATT = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboSrange2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboSrange1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboSrange = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel36 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboSRVNAME = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel35 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboRVNAME = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboCELLATT = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBunji = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtDong = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtGugun = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSido = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtZipCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTel = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboCvname1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboCvname = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtHandPhone = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel34 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel50 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtAPPOINTCHURCH = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel45 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel44 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboGrade = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBAPTCHURCH = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblBAPTCHURCH = new IxveNix.Win.Controls.DimodeLabel();
            this.lblBAPTDAY = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPRECHURCH = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel57 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboRELINLAW = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboOccu1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOccu = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.lblGName = new IxveNix.Win.Controls.DimodeLabel();
            this.bntCopy = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtAGE = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboSolar = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtHID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPARTNERID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPARTNER = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLEADERID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLeader = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLEADER1ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLeader1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeCVDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.timeBAPTDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.timeSTATEDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.timeBIRTH = new IxveNix.Win.Controls.DimodeTimePicker();
            this.timeREGDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.timeFIRSTINPUTDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.chkRange2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkSrange2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblFREE6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtFREE6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtEMAIL = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblMAIL = new IxveNix.Win.Controls.DimodeLabel();
            this.txtMEMO = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.lblTitle = new IxveNix.Win.Controls.DimodeLabel();
            this.cboState3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.radioADDRNew = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioADDR = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnZipSearch = new IxveNix.Win.Controls.DimodeButton();
            this.comboG1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboG = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblTleader2Name = new IxveNix.Win.Controls.DimodeLabel();
            this.lblTleader1Name = new IxveNix.Win.Controls.DimodeLabel();
            this.lblYear = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRegmotive = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtOffGrade = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtOFFTEL = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtOFFNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel22 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBAPTIST = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLEADER2ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLeader2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblTleader3Name = new IxveNix.Win.Controls.DimodeLabel();
            this.lblnewFREE12 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblnewFREE11 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblnewFREE10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblnewFREE9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblnewFREE8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblnewFREE7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtnewFREE12 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtnewFREE11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtnewFREE10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtnewFREE9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtnewFREE8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtnewFREE7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblnewFREE6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblnewFREE5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblnewFREE4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblnewFREE1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblnewFREE3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtnewFREE1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblnewFREE2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtnewFREE2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtnewFREE3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtnewFREE6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtnewFREE4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtnewFREE5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblYouth = new IxveNix.Win.Controls.DimodeLabel();
            this.txtYouthCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboYouth3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYouth = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYouth1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYouth2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblStca = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboSchoolYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboGname3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBoxFill2 = new IxveNix.Win.Controls.DimodeGroupBoxFill();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timeHOLYBAPTDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel37 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeREGDAY1 = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnLoadCurrentCore = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPID = new IxveNix.Win.Controls.DimodeFlatButton();
            this.cboSrange3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.btnE = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtCarnum1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboCarKind1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel24 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel71 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCarnum = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboCarKind = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel59 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel25 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSaveAndClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSaveAndContinue = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnTestMatrial = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnFamilySaveAndContinue = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClearSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel26 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel27 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel28 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel30 = new IxveNix.Win.Controls.DimodeLabel();
            this.notice1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeStatusStrip1.SuspendLayout();
            this.dimodeGroupBoxFill2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.Snow;
            this.dimodeGroupBoxFill1.Controls.Add(this.lblYou);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClearSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnFamilySaveAndContinue);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSaveAndContinue);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSaveAndClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBoxFill2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeStatusStrip1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeCheckBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBoxFill1.Controls.Add(this.panel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnTestMatrial);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1009, 700);
            this.dimodeGroupBoxFill1.TabStop = false;
            // 
            // dimodeCheckBox1
            // 
            this.dimodeCheckBox1.AutoSize = true;
            this.dimodeCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeCheckBox1.CheckedByStar = "";
            this.dimodeCheckBox1.CheckedByYN = "N";
            this.dimodeCheckBox1.Location = new System.Drawing.Point(336, -28);
            this.dimodeCheckBox1.Name = "dimodeCheckBox1";
            this.dimodeCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.dimodeCheckBox1.TabIndex = 171;
            this.dimodeCheckBox1.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.New;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.Location = new System.Drawing.Point(215, 123);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OKCANCEL;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(136, 44);
            this.btnClear.TabIndex = 57;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "(테스트) 자료 삭제";
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // cboSex
            // 
            this.cboSex.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSex.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSex.FormattingEnabled = true;
            this.cboSex.Location = new System.Drawing.Point(727, 29);
            this.cboSex.Name = "cboSex";
            this.cboSex.Size = new System.Drawing.Size(44, 20);
            this.cboSex.TabIndex = 9;
            this.cboSex.Leave += new System.EventHandler(this.cboSex_Leave);
            // 
            // txtNAMEDISTINCT
            // 
            this.txtNAMEDISTINCT.BackColor = System.Drawing.SystemColors.Window;
            this.txtNAMEDISTINCT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNAMEDISTINCT.Location = new System.Drawing.Point(336, 28);
            this.txtNAMEDISTINCT.MaxLength = 2;
            this.txtNAMEDISTINCT.Name = "txtNAMEDISTINCT";
            this.txtNAMEDISTINCT.Size = new System.Drawing.Size(66, 21);
            this.txtNAMEDISTINCT.TabIndex = 4;
            this.txtNAMEDISTINCT.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.Khaki;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(236, 28);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(96, 21);
            this.txtName.TabIndex = 3;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtName.Leave += new System.EventHandler(this.txtNAME_Leave);
            // 
            // txtPID
            // 
            this.txtPID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPID.Enabled = false;
            this.txtPID.Location = new System.Drawing.Point(92, 28);
            this.txtPID.Name = "txtPID";
            this.txtPID.ReadOnly = true;
            this.txtPID.Size = new System.Drawing.Size(84, 21);
            this.txtPID.TabIndex = 2;
            this.txtPID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Disable;
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel16.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel16.Location = new System.Drawing.Point(677, 33);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel16.TabIndex = 8;
            this.dimodeLabel16.Text = "성별";
            this.dimodeLabel16.UseCustomBorder = false;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Location = new System.Drawing.Point(132, -27);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel12.TabIndex = 101;
            this.dimodeLabel12.Text = "이름";
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // cboState1
            // 
            this.cboState1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.Location = new System.Drawing.Point(180, 55);
            this.cboState1.MaxDropDownItems = 100;
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(72, 20);
            this.cboState1.TabIndex = 12;
            this.cboState1.Leave += new System.EventHandler(this.cboState1_Leave);
            // 
            // comboSTATE
            // 
            this.comboSTATE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSTATE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSTATE.BackColor = System.Drawing.Color.Khaki;
            this.comboSTATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSTATE.FormattingEnabled = true;
            this.comboSTATE.Location = new System.Drawing.Point(92, 55);
            this.comboSTATE.MaxDropDownItems = 100;
            this.comboSTATE.Name = "comboSTATE";
            this.comboSTATE.Size = new System.Drawing.Size(84, 20);
            this.comboSTATE.TabIndex = 11;
            this.comboSTATE.SelectedIndexChanged += new System.EventHandler(this.comboState_SelectedIndexChanged);
            this.comboSTATE.Leave += new System.EventHandler(this.comboSTATE_Leave);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(10, 59);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel1.TabIndex = 10;
            this.dimodeLabel1.Text = "교인구분";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // comboRELTIVE
            // 
            this.comboRELTIVE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboRELTIVE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboRELTIVE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRELTIVE.FormattingEnabled = true;
            this.comboRELTIVE.Location = new System.Drawing.Point(532, 56);
            this.comboRELTIVE.MaxDropDownItems = 100;
            this.comboRELTIVE.Name = "comboRELTIVE";
            this.comboRELTIVE.Size = new System.Drawing.Size(86, 20);
            this.comboRELTIVE.TabIndex = 16;
            // 
            // dimodeLabel31
            // 
            this.dimodeLabel31.AutoSize = true;
            this.dimodeLabel31.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel31.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel31.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel31.Location = new System.Drawing.Point(416, 59);
            this.dimodeLabel31.Name = "dimodeLabel31";
            this.dimodeLabel31.Size = new System.Drawing.Size(93, 12);
            this.dimodeLabel31.TabIndex = 15;
            this.dimodeLabel31.Text = "세대주와의 관계";
            this.dimodeLabel31.UseCustomBorder = false;
            // 
            // comboSCELLATT
            // 
            this.comboSCELLATT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSCELLATT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSCELLATT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSCELLATT.FormattingEnabled = true;
            this.comboSCELLATT.Location = new System.Drawing.Point(489, 107);
            this.comboSCELLATT.MaxDropDownItems = 100;
            this.comboSCELLATT.Name = "comboSCELLATT";
            this.comboSCELLATT.Size = new System.Drawing.Size(48, 20);
            this.comboSCELLATT.TabIndex = 32;
            // 
            // cboSrange2
            // 
            this.cboSrange2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSrange2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSrange2.FormattingEnabled = true;
            this.cboSrange2.Location = new System.Drawing.Point(292, 107);
            this.cboSrange2.MaxDropDownItems = 100;
            this.cboSrange2.Name = "cboSrange2";
            this.cboSrange2.Size = new System.Drawing.Size(92, 20);
            this.cboSrange2.TabIndex = 30;
            this.cboSrange2.SelectedIndexChanged += new System.EventHandler(this.cboSrange2_SelectedIndexChanged);
            // 
            // cboSrange1
            // 
            this.cboSrange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSrange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSrange1.FormattingEnabled = true;
            this.cboSrange1.Location = new System.Drawing.Point(192, 107);
            this.cboSrange1.MaxDropDownItems = 100;
            this.cboSrange1.Name = "cboSrange1";
            this.cboSrange1.Size = new System.Drawing.Size(92, 20);
            this.cboSrange1.TabIndex = 29;
            this.cboSrange1.SelectedIndexChanged += new System.EventHandler(this.comboSubAreaLv2_SelectedIndexChanged);
            // 
            // cboSrange
            // 
            this.cboSrange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSrange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSrange.FormattingEnabled = true;
            this.cboSrange.Location = new System.Drawing.Point(92, 107);
            this.cboSrange.MaxDropDownItems = 100;
            this.cboSrange.Name = "cboSrange";
            this.cboSrange.Size = new System.Drawing.Size(92, 20);
            this.cboSrange.TabIndex = 28;
            this.cboSrange.SelectedIndexChanged += new System.EventHandler(this.comboSubAreaLv1_SelectedIndexChanged);
            // 
            // dimodeLabel36
            // 
            this.dimodeLabel36.AutoSize = true;
            this.dimodeLabel36.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel36.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel36.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel36.Location = new System.Drawing.Point(8, 67);
            this.dimodeLabel36.Name = "dimodeLabel36";
            this.dimodeLabel36.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel36.TabIndex = 189;
            this.dimodeLabel36.Text = "직책";
            this.dimodeLabel36.UseCustomBorder = false;
            this.dimodeLabel36.Visible = false;
            // 
            // comboSRVNAME
            // 
            this.comboSRVNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSRVNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSRVNAME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSRVNAME.FormattingEnabled = true;
            this.comboSRVNAME.Location = new System.Drawing.Point(543, 107);
            this.comboSRVNAME.MaxDropDownItems = 100;
            this.comboSRVNAME.Name = "comboSRVNAME";
            this.comboSRVNAME.Size = new System.Drawing.Size(84, 20);
            this.comboSRVNAME.TabIndex = 33;
            // 
            // dimodeLabel35
            // 
            this.dimodeLabel35.AutoSize = true;
            this.dimodeLabel35.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel35.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel35.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel35.Location = new System.Drawing.Point(8, 93);
            this.dimodeLabel35.Name = "dimodeLabel35";
            this.dimodeLabel35.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel35.TabIndex = 187;
            this.dimodeLabel35.Text = "직책";
            this.dimodeLabel35.UseCustomBorder = false;
            this.dimodeLabel35.Visible = false;
            // 
            // comboRVNAME
            // 
            this.comboRVNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboRVNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboRVNAME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRVNAME.FormattingEnabled = true;
            this.comboRVNAME.Location = new System.Drawing.Point(543, 81);
            this.comboRVNAME.MaxDropDownItems = 100;
            this.comboRVNAME.Name = "comboRVNAME";
            this.comboRVNAME.Size = new System.Drawing.Size(84, 20);
            this.comboRVNAME.TabIndex = 26;
            // 
            // comboCELLATT
            // 
            this.comboCELLATT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCELLATT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCELLATT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCELLATT.FormattingEnabled = true;
            this.comboCELLATT.Location = new System.Drawing.Point(489, 81);
            this.comboCELLATT.MaxDropDownItems = 100;
            this.comboCELLATT.Name = "comboCELLATT";
            this.comboCELLATT.Size = new System.Drawing.Size(48, 20);
            this.comboCELLATT.TabIndex = 25;
            // 
            // cboRange2
            // 
            this.cboRange2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange2.FormattingEnabled = true;
            this.cboRange2.Location = new System.Drawing.Point(292, 81);
            this.cboRange2.MaxDropDownItems = 100;
            this.cboRange2.Name = "cboRange2";
            this.cboRange2.Size = new System.Drawing.Size(92, 20);
            this.cboRange2.TabIndex = 23;
            this.cboRange2.SelectedIndexChanged += new System.EventHandler(this.cboRange2_SelectedIndexChanged);
            // 
            // cboRange1
            // 
            this.cboRange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange1.FormattingEnabled = true;
            this.cboRange1.Location = new System.Drawing.Point(192, 81);
            this.cboRange1.MaxDropDownItems = 100;
            this.cboRange1.Name = "cboRange1";
            this.cboRange1.Size = new System.Drawing.Size(92, 20);
            this.cboRange1.TabIndex = 22;
            this.cboRange1.SelectedIndexChanged += new System.EventHandler(this.comboAreaLv2_SelectedIndexChanged);
            // 
            // cboRange
            // 
            this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange.FormattingEnabled = true;
            this.cboRange.Location = new System.Drawing.Point(92, 81);
            this.cboRange.MaxDropDownItems = 100;
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new System.Drawing.Size(92, 20);
            this.cboRange.TabIndex = 21;
            this.cboRange.SelectedIndexChanged += new System.EventHandler(this.comboAreaLv1_SelectedIndexChanged);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(619, 255);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 67;
            this.dimodeLabel3.Text = "우편번호";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // txtBunji
            // 
            this.txtBunji.BackColor = System.Drawing.SystemColors.Window;
            this.txtBunji.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBunji.Location = new System.Drawing.Point(441, 251);
            this.txtBunji.Name = "txtBunji";
            this.txtBunji.Size = new System.Drawing.Size(172, 21);
            this.txtBunji.TabIndex = 66;
            this.txtBunji.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtDong
            // 
            this.txtDong.BackColor = System.Drawing.Color.Khaki;
            this.txtDong.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDong.Location = new System.Drawing.Point(288, 251);
            this.txtDong.Name = "txtDong";
            this.txtDong.Size = new System.Drawing.Size(121, 21);
            this.txtDong.TabIndex = 64;
            this.txtDong.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtDong.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDong_KeyDown);
            this.txtDong.Leave += new System.EventHandler(this.txtDONG_Leave);
            // 
            // txtGugun
            // 
            this.txtGugun.BackColor = System.Drawing.Color.Gainsboro;
            this.txtGugun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGugun.Location = new System.Drawing.Point(165, 251);
            this.txtGugun.Name = "txtGugun";
            this.txtGugun.ReadOnly = true;
            this.txtGugun.Size = new System.Drawing.Size(120, 21);
            this.txtGugun.TabIndex = 63;
            this.txtGugun.TabStop = false;
            this.txtGugun.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Disable;
            // 
            // txtSido
            // 
            this.txtSido.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSido.Location = new System.Drawing.Point(89, 251);
            this.txtSido.Name = "txtSido";
            this.txtSido.ReadOnly = true;
            this.txtSido.Size = new System.Drawing.Size(74, 21);
            this.txtSido.TabIndex = 62;
            this.txtSido.TabStop = false;
            this.txtSido.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Disable;
            // 
            // txtZipCode
            // 
            this.txtZipCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtZipCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZipCode.Location = new System.Drawing.Point(676, 251);
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.ReadOnly = true;
            this.txtZipCode.Size = new System.Drawing.Size(84, 21);
            this.txtZipCode.TabIndex = 68;
            this.txtZipCode.TabStop = false;
            this.txtZipCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Disable;
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.SystemColors.Window;
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Location = new System.Drawing.Point(89, 278);
            this.txtTel.MaxLength = 20;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(152, 21);
            this.txtTel.TabIndex = 69;
            this.txtTel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtTel.Leave += new System.EventHandler(this.txtTEL_Leave);
            this.txtTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTEL_KeyDown);
            this.txtTel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTEL_KeyPress);
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(56, 281);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel10.TabIndex = 67;
            this.dimodeLabel10.Text = "전화";
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // cboCvname1
            // 
            this.cboCvname1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCvname1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCvname1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCvname1.FormattingEnabled = true;
            this.cboCvname1.Location = new System.Drawing.Point(201, 304);
            this.cboCvname1.MaxDropDownItems = 100;
            this.cboCvname1.Name = "cboCvname1";
            this.cboCvname1.Size = new System.Drawing.Size(84, 20);
            this.cboCvname1.TabIndex = 75;
            // 
            // cboCvname
            // 
            this.cboCvname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCvname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCvname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCvname.FormattingEnabled = true;
            this.cboCvname.Location = new System.Drawing.Point(89, 304);
            this.cboCvname.MaxDropDownItems = 100;
            this.cboCvname.Name = "cboCvname";
            this.cboCvname.Size = new System.Drawing.Size(104, 20);
            this.cboCvname.TabIndex = 74;
            this.cboCvname.SelectedIndexChanged += new System.EventHandler(this.comboCVName_SelectedIndexChanged);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(56, 308);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel9.TabIndex = 73;
            this.dimodeLabel9.Text = "직분";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // txtHandPhone
            // 
            this.txtHandPhone.BackColor = System.Drawing.SystemColors.Window;
            this.txtHandPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHandPhone.Location = new System.Drawing.Point(331, 278);
            this.txtHandPhone.MaxLength = 20;
            this.txtHandPhone.Name = "txtHandPhone";
            this.txtHandPhone.Size = new System.Drawing.Size(124, 21);
            this.txtHandPhone.TabIndex = 70;
            this.txtHandPhone.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtHandPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHandPhone_KeyDown);
            this.txtHandPhone.Leave += new System.EventHandler(this.txtHandPhone_Leave);
            this.txtHandPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHandPhone_KeyPress);
            // 
            // dimodeLabel34
            // 
            this.dimodeLabel34.AutoSize = true;
            this.dimodeLabel34.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel34.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel34.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel34.Location = new System.Drawing.Point(287, 282);
            this.dimodeLabel34.Name = "dimodeLabel34";
            this.dimodeLabel34.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel34.TabIndex = 69;
            this.dimodeLabel34.Text = "핸드폰";
            this.dimodeLabel34.UseCustomBorder = false;
            // 
            // dimodeLabel50
            // 
            this.dimodeLabel50.AutoSize = true;
            this.dimodeLabel50.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel50.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel50.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel50.Location = new System.Drawing.Point(467, 282);
            this.dimodeLabel50.Name = "dimodeLabel50";
            this.dimodeLabel50.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel50.TabIndex = 71;
            this.dimodeLabel50.Text = "등록일";
            this.dimodeLabel50.UseCustomBorder = false;
            // 
            // txtAPPOINTCHURCH
            // 
            this.txtAPPOINTCHURCH.BackColor = System.Drawing.SystemColors.Window;
            this.txtAPPOINTCHURCH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAPPOINTCHURCH.Location = new System.Drawing.Point(630, 304);
            this.txtAPPOINTCHURCH.MaxLength = 12;
            this.txtAPPOINTCHURCH.Name = "txtAPPOINTCHURCH";
            this.txtAPPOINTCHURCH.Size = new System.Drawing.Size(84, 21);
            this.txtAPPOINTCHURCH.TabIndex = 79;
            this.txtAPPOINTCHURCH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // dimodeLabel45
            // 
            this.dimodeLabel45.AutoSize = true;
            this.dimodeLabel45.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel45.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel45.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel45.Location = new System.Drawing.Point(572, 308);
            this.dimodeLabel45.Name = "dimodeLabel45";
            this.dimodeLabel45.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel45.TabIndex = 78;
            this.dimodeLabel45.Text = "임직교회";
            this.dimodeLabel45.UseCustomBorder = false;
            // 
            // dimodeLabel44
            // 
            this.dimodeLabel44.AutoSize = true;
            this.dimodeLabel44.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel44.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel44.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel44.Location = new System.Drawing.Point(376, 308);
            this.dimodeLabel44.Name = "dimodeLabel44";
            this.dimodeLabel44.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel44.TabIndex = 76;
            this.dimodeLabel44.Text = "임명일";
            this.dimodeLabel44.UseCustomBorder = false;
            // 
            // cboGrade
            // 
            this.cboGrade.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGrade.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrade.FormattingEnabled = true;
            this.cboGrade.Location = new System.Drawing.Point(89, 330);
            this.cboGrade.MaxDropDownItems = 100;
            this.cboGrade.Name = "cboGrade";
            this.cboGrade.Size = new System.Drawing.Size(104, 20);
            this.cboGrade.TabIndex = 81;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(56, 334);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 80;
            this.dimodeLabel8.Text = "신급";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // txtBAPTCHURCH
            // 
            this.txtBAPTCHURCH.BackColor = System.Drawing.SystemColors.Window;
            this.txtBAPTCHURCH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBAPTCHURCH.Location = new System.Drawing.Point(630, 330);
            this.txtBAPTCHURCH.MaxLength = 12;
            this.txtBAPTCHURCH.Name = "txtBAPTCHURCH";
            this.txtBAPTCHURCH.Size = new System.Drawing.Size(84, 21);
            this.txtBAPTCHURCH.TabIndex = 87;
            this.txtBAPTCHURCH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // lblBAPTCHURCH
            // 
            this.lblBAPTCHURCH.AutoSize = true;
            this.lblBAPTCHURCH.BackColor = System.Drawing.Color.Transparent;
            this.lblBAPTCHURCH.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblBAPTCHURCH.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblBAPTCHURCH.Location = new System.Drawing.Point(573, 334);
            this.lblBAPTCHURCH.Name = "lblBAPTCHURCH";
            this.lblBAPTCHURCH.Size = new System.Drawing.Size(53, 12);
            this.lblBAPTCHURCH.TabIndex = 86;
            this.lblBAPTCHURCH.Text = "집례교회";
            this.lblBAPTCHURCH.UseCustomBorder = false;
            // 
            // lblBAPTDAY
            // 
            this.lblBAPTDAY.AutoSize = true;
            this.lblBAPTDAY.BackColor = System.Drawing.Color.Transparent;
            this.lblBAPTDAY.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblBAPTDAY.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblBAPTDAY.Location = new System.Drawing.Point(247, 334);
            this.lblBAPTDAY.Name = "lblBAPTDAY";
            this.lblBAPTDAY.Size = new System.Drawing.Size(41, 12);
            this.lblBAPTDAY.TabIndex = 82;
            this.lblBAPTDAY.Text = "집례일";
            this.lblBAPTDAY.UseCustomBorder = false;
            // 
            // txtPRECHURCH
            // 
            this.txtPRECHURCH.BackColor = System.Drawing.SystemColors.Window;
            this.txtPRECHURCH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRECHURCH.Location = new System.Drawing.Point(630, 358);
            this.txtPRECHURCH.MaxLength = 12;
            this.txtPRECHURCH.Name = "txtPRECHURCH";
            this.txtPRECHURCH.Size = new System.Drawing.Size(84, 21);
            this.txtPRECHURCH.TabIndex = 94;
            this.txtPRECHURCH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // dimodeLabel57
            // 
            this.dimodeLabel57.AutoSize = true;
            this.dimodeLabel57.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel57.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel57.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel57.Location = new System.Drawing.Point(573, 360);
            this.dimodeLabel57.Name = "dimodeLabel57";
            this.dimodeLabel57.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel57.TabIndex = 93;
            this.dimodeLabel57.Text = "이전교회";
            this.dimodeLabel57.UseCustomBorder = false;
            // 
            // comboRELINLAW
            // 
            this.comboRELINLAW.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboRELINLAW.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboRELINLAW.BackColor = System.Drawing.Color.LightCyan;
            this.comboRELINLAW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRELINLAW.FormattingEnabled = true;
            this.comboRELINLAW.Location = new System.Drawing.Point(89, 357);
            this.comboRELINLAW.MaxDropDownItems = 100;
            this.comboRELINLAW.Name = "comboRELINLAW";
            this.comboRELINLAW.Size = new System.Drawing.Size(104, 20);
            this.comboRELINLAW.TabIndex = 89;
            this.comboRELINLAW.Leave += new System.EventHandler(this.comboRELINLAW_Leave);
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Location = new System.Drawing.Point(32, 359);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel14.TabIndex = 88;
            this.dimodeLabel14.Text = "결혼관계";
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // cboOccu1
            // 
            this.cboOccu1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOccu1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOccu1.BackColor = System.Drawing.Color.LightCyan;
            this.cboOccu1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOccu1.FormattingEnabled = true;
            this.cboOccu1.Location = new System.Drawing.Point(246, 382);
            this.cboOccu1.MaxDropDownItems = 100;
            this.cboOccu1.Name = "cboOccu1";
            this.cboOccu1.Size = new System.Drawing.Size(152, 20);
            this.cboOccu1.TabIndex = 97;
            // 
            // cboOccu
            // 
            this.cboOccu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOccu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOccu.BackColor = System.Drawing.Color.LightCyan;
            this.cboOccu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOccu.FormattingEnabled = true;
            this.cboOccu.Location = new System.Drawing.Point(89, 382);
            this.cboOccu.MaxDropDownItems = 100;
            this.cboOccu.Name = "cboOccu";
            this.cboOccu.Size = new System.Drawing.Size(152, 20);
            this.cboOccu.TabIndex = 96;
            this.cboOccu.SelectedIndexChanged += new System.EventHandler(this.cboOccu_SelectedIndexChanged);
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel13.Location = new System.Drawing.Point(56, 386);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel13.TabIndex = 95;
            this.dimodeLabel13.Text = "직업";
            this.dimodeLabel13.UseCustomBorder = false;
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 678);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(1009, 22);
            this.dimodeStatusStrip1.TabIndex = 236;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // lblSRangeName
            // 
            this.lblSRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblSRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSRangeName.Location = new System.Drawing.Point(30, 109);
            this.lblSRangeName.Name = "lblSRangeName";
            this.lblSRangeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSRangeName.Size = new System.Drawing.Size(58, 15);
            this.lblSRangeName.TabIndex = 27;
            this.lblSRangeName.Text = "1단계명칭";
            this.lblSRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSRangeName.UseCustomBorder = false;
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeName.Location = new System.Drawing.Point(35, 84);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRangeName.Size = new System.Drawing.Size(53, 12);
            this.lblRangeName.TabIndex = 20;
            this.lblRangeName.Text = "1단계명칭";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRangeName.UseCustomBorder = false;
            // 
            // lblGName
            // 
            this.lblGName.BackColor = System.Drawing.Color.Transparent;
            this.lblGName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblGName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblGName.Location = new System.Drawing.Point(34, 441);
            this.lblGName.Name = "lblGName";
            this.lblGName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGName.Size = new System.Drawing.Size(53, 12);
            this.lblGName.TabIndex = 108;
            this.lblGName.Text = "전도회";
            this.lblGName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblGName.UseCustomBorder = false;
            // 
            // bntCopy
            // 
            this.bntCopy.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Back;
            this.bntCopy.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bntCopy.Location = new System.Drawing.Point(236, 51);
            this.bntCopy.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OKCANCEL;
            this.bntCopy.Name = "bntCopy";
            this.bntCopy.Size = new System.Drawing.Size(136, 44);
            this.bntCopy.TabIndex = 56;
            this.bntCopy.TabStop = false;
            this.bntCopy.Text = "항목복사";
            this.bntCopy.Visible = false;
            this.bntCopy.Click += new System.EventHandler(this.bntCopy_Click);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(40, 603);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(695, 12);
            this.dimodeLabel2.TabIndex = 133;
            this.dimodeLabel2.Text = "1. 항목복사는 만약 세대번호가 입력되지 않은 상태라면 저장후등록작업계속 버튼을 클릭하기 전에 입력했던 값들을 가져옵니다.";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(40, 624);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(481, 12);
            this.dimodeLabel4.TabIndex = 134;
            this.dimodeLabel4.Text = "    항목복사는 만약 세대번호가 입력되어 있는 상태라면 그 세대주 자료들을 가져옵니다.";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(40, 645);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(495, 12);
            this.dimodeLabel6.TabIndex = 83;
            this.dimodeLabel6.Text = "2. 항목복사시 복사되는 항목 :  세대주,세대번호,시,구군,동,번지,우편번호,전화,처음입력일";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(4, 15);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel7.TabIndex = 246;
            this.dimodeLabel7.Text = "처음입력일";
            this.dimodeLabel7.UseCustomBorder = false;
            this.dimodeLabel7.Visible = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel11.Location = new System.Drawing.Point(421, 33);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel11.TabIndex = 6;
            this.dimodeLabel11.Text = "생일";
            this.dimodeLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel15.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel15.Location = new System.Drawing.Point(611, 33);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel15.TabIndex = 6;
            this.dimodeLabel15.Text = "나이";
            this.dimodeLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel15.UseCustomBorder = false;
            // 
            // txtAGE
            // 
            this.txtAGE.BackColor = System.Drawing.SystemColors.Window;
            this.txtAGE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAGE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAGE.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtAGE.Location = new System.Drawing.Point(641, 29);
            this.txtAGE.Name = "txtAGE";
            this.txtAGE.Size = new System.Drawing.Size(24, 21);
            this.txtAGE.TabIndex = 7;
            this.txtAGE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // cboSolar
            // 
            this.cboSolar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSolar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSolar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSolar.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboSolar.FormattingEnabled = true;
            this.cboSolar.Location = new System.Drawing.Point(541, 29);
            this.cboSolar.MaxDropDownItems = 100;
            this.cboSolar.Name = "cboSolar";
            this.cboSolar.Size = new System.Drawing.Size(49, 20);
            this.cboSolar.TabIndex = 6;
            this.cboSolar.SelectedIndexChanged += new System.EventHandler(this.cboSolar_SelectedIndexChanged);
            this.cboSolar.Leave += new System.EventHandler(this.cboSolar_Leave);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel17.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel17.Location = new System.Drawing.Point(182, 33);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(31, 12);
            this.dimodeLabel17.TabIndex = 3;
            this.dimodeLabel17.Text = "이름";
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel18.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel18.Location = new System.Drawing.Point(621, 60);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel18.TabIndex = 17;
            this.dimodeLabel18.Text = "신앙세대주";
            this.dimodeLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel18.UseCustomBorder = false;
            // 
            // txtHID
            // 
            this.txtHID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHID.Location = new System.Drawing.Point(689, 56);
            this.txtHID.Name = "txtHID";
            this.txtHID.ReadOnly = true;
            this.txtHID.Size = new System.Drawing.Size(56, 21);
            this.txtHID.TabIndex = 18;
            this.txtHID.TabStop = false;
            this.txtHID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Disable;
            this.txtHID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHID_KeyDown);
            this.txtHID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHID_KeyPress);
            // 
            // txtCore
            // 
            this.txtCore.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore.Location = new System.Drawing.Point(746, 56);
            this.txtCore.MaxLength = 20;
            this.txtCore.Name = "txtCore";
            this.txtCore.Size = new System.Drawing.Size(87, 21);
            this.txtCore.TabIndex = 19;
            this.txtCore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtCore.TextChanged += new System.EventHandler(this.txtPARTNER_TextChanged);
            this.txtCore.Leave += new System.EventHandler(this.txtCORE_Leave);
            this.txtCore.MouseLeave += new System.EventHandler(this.txtCore_MouseLeave);
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.AutoSize = true;
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel19.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel19.Location = new System.Drawing.Point(376, 359);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel19.TabIndex = 90;
            this.dimodeLabel19.Text = "배우자";
            this.dimodeLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel19.UseCustomBorder = false;
            // 
            // txtPARTNERID
            // 
            this.txtPARTNERID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPARTNERID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPARTNERID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPARTNERID.Location = new System.Drawing.Point(420, 356);
            this.txtPARTNERID.Name = "txtPARTNERID";
            this.txtPARTNERID.ReadOnly = true;
            this.txtPARTNERID.Size = new System.Drawing.Size(56, 21);
            this.txtPARTNERID.TabIndex = 91;
            this.txtPARTNERID.TabStop = false;
            this.txtPARTNERID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Disable;
            this.txtPARTNERID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPARTNERID_KeyDown);
            this.txtPARTNERID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPARTNERID_KeyPress);
            // 
            // txtPARTNER
            // 
            this.txtPARTNER.BackColor = System.Drawing.SystemColors.Window;
            this.txtPARTNER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPARTNER.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPARTNER.Location = new System.Drawing.Point(477, 356);
            this.txtPARTNER.MaxLength = 50;
            this.txtPARTNER.Name = "txtPARTNER";
            this.txtPARTNER.Size = new System.Drawing.Size(87, 21);
            this.txtPARTNER.TabIndex = 92;
            this.txtPARTNER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtPARTNER.TextChanged += new System.EventHandler(this.txtPARTNER_TextChanged);
            this.txtPARTNER.Leave += new System.EventHandler(this.txtPARTNER_Leave);
            // 
            // txtLEADERID
            // 
            this.txtLEADERID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLEADERID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEADERID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLEADERID.Location = new System.Drawing.Point(89, 207);
            this.txtLEADERID.Name = "txtLEADERID";
            this.txtLEADERID.ReadOnly = true;
            this.txtLEADERID.Size = new System.Drawing.Size(56, 21);
            this.txtLEADERID.TabIndex = 49;
            this.txtLEADERID.TabStop = false;
            this.txtLEADERID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Disable;
            this.txtLEADERID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLEADERID_KeyDown);
            this.txtLEADERID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLEADERID_KeyPress);
            // 
            // txtLeader
            // 
            this.txtLeader.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeader.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeader.Location = new System.Drawing.Point(146, 207);
            this.txtLeader.MaxLength = 20;
            this.txtLeader.Name = "txtLeader";
            this.txtLeader.Size = new System.Drawing.Size(76, 21);
            this.txtLeader.TabIndex = 50;
            this.txtLeader.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtLeader.TextChanged += new System.EventHandler(this.txtLEADER_TextChanged);
            this.txtLeader.Leave += new System.EventHandler(this.txtLEADER_Leave);
            this.txtLeader.MouseLeave += new System.EventHandler(this.txtLeader_MouseLeave);
            // 
            // txtLEADER1ID
            // 
            this.txtLEADER1ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLEADER1ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEADER1ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLEADER1ID.Location = new System.Drawing.Point(289, 207);
            this.txtLEADER1ID.Name = "txtLEADER1ID";
            this.txtLEADER1ID.ReadOnly = true;
            this.txtLEADER1ID.Size = new System.Drawing.Size(56, 21);
            this.txtLEADER1ID.TabIndex = 52;
            this.txtLEADER1ID.TabStop = false;
            this.txtLEADER1ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Disable;
            this.txtLEADER1ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLEADER1ID_KeyDown);
            this.txtLEADER1ID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLEADER1ID_KeyPress);
            // 
            // txtLeader1
            // 
            this.txtLeader1.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeader1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeader1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeader1.Location = new System.Drawing.Point(346, 207);
            this.txtLeader1.MaxLength = 20;
            this.txtLeader1.Name = "txtLeader1";
            this.txtLeader1.Size = new System.Drawing.Size(76, 21);
            this.txtLeader1.TabIndex = 53;
            this.txtLeader1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtLeader1.TextChanged += new System.EventHandler(this.txtLEADER1_TextChanged);
            this.txtLeader1.Leave += new System.EventHandler(this.txtLEADER1_Leave);
            this.txtLeader1.MouseLeave += new System.EventHandler(this.txtLeader1_MouseLeave);
            // 
            // timeCVDAY
            // 
            this.timeCVDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeCVDAY.Location = new System.Drawing.Point(420, 304);
            this.timeCVDAY.Name = "timeCVDAY";
            this.timeCVDAY.Size = new System.Drawing.Size(68, 21);
            this.timeCVDAY.TabIndex = 77;
            this.timeCVDAY.timeDateValue = "";
            this.timeCVDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeCVDAY_userEventHandler_DateChanged);
            // 
            // timeBAPTDAY
            // 
            this.timeBAPTDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeBAPTDAY.Location = new System.Drawing.Point(291, 330);
            this.timeBAPTDAY.Name = "timeBAPTDAY";
            this.timeBAPTDAY.Size = new System.Drawing.Size(68, 21);
            this.timeBAPTDAY.TabIndex = 83;
            this.timeBAPTDAY.TabStop = false;
            this.timeBAPTDAY.timeDateValue = "";
            this.timeBAPTDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeBAPTDAY_userEventHandler_DateChanged);
            // 
            // timeSTATEDAY
            // 
            this.timeSTATEDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeSTATEDAY.Location = new System.Drawing.Point(346, 55);
            this.timeSTATEDAY.Name = "timeSTATEDAY";
            this.timeSTATEDAY.Size = new System.Drawing.Size(69, 21);
            this.timeSTATEDAY.TabIndex = 14;
            this.timeSTATEDAY.timeDateValue = "";
            this.timeSTATEDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeSTATEDAY_userEventHandler_DateChanged);
            // 
            // timeBIRTH
            // 
            this.timeBIRTH.BackColor = System.Drawing.Color.Transparent;
            this.timeBIRTH.Location = new System.Drawing.Point(473, 28);
            this.timeBIRTH.Name = "timeBIRTH";
            this.timeBIRTH.Size = new System.Drawing.Size(68, 21);
            this.timeBIRTH.TabIndex = 5;
            this.timeBIRTH.timeDateValue = "";
            this.timeBIRTH.userEventHandler_DateChanged += new System.EventHandler(this.timeBIRTH_userEventHandler_DateChanged);
            this.timeBIRTH.Leave += new System.EventHandler(this.timeBIRTH_Leave);
            // 
            // timeREGDAY
            // 
            this.timeREGDAY.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.timeREGDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeREGDAY.Location = new System.Drawing.Point(512, 278);
            this.timeREGDAY.Name = "timeREGDAY";
            this.timeREGDAY.Size = new System.Drawing.Size(68, 21);
            this.timeREGDAY.TabIndex = 72;
            this.timeREGDAY.timeDateValue = "";
            this.timeREGDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeREGDAY_userEventHandler_DateChanged);
            // 
            // timeFIRSTINPUTDAY
            // 
            this.timeFIRSTINPUTDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeFIRSTINPUTDAY.Location = new System.Drawing.Point(73, 11);
            this.timeFIRSTINPUTDAY.Name = "timeFIRSTINPUTDAY";
            this.timeFIRSTINPUTDAY.Size = new System.Drawing.Size(65, 21);
            this.timeFIRSTINPUTDAY.TabIndex = 28;
            this.timeFIRSTINPUTDAY.TabStop = false;
            this.timeFIRSTINPUTDAY.timeDateValue = "";
            this.timeFIRSTINPUTDAY.Visible = false;
            this.timeFIRSTINPUTDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeFIRSTINPUTDAY_userEventHandler_DateChanged);
            // 
            // chkRange2
            // 
            this.chkRange2.AutoSize = true;
            this.chkRange2.BackColor = System.Drawing.Color.Transparent;
            this.chkRange2.CheckedByStar = "";
            this.chkRange2.CheckedByYN = "N";
            this.chkRange2.Location = new System.Drawing.Point(102, 12);
            this.chkRange2.Name = "chkRange2";
            this.chkRange2.Size = new System.Drawing.Size(176, 16);
            this.chkRange2.TabIndex = 267;
            this.chkRange2.TabStop = false;
            this.chkRange2.Text = "체크 시 상위 항목 자동 설정";
            this.chkRange2.UseVisualStyleBackColor = true;
            this.chkRange2.Visible = false;
            this.chkRange2.CheckedChanged += new System.EventHandler(this.chkRange2_CheckedChanged);
            // 
            // chkSrange2
            // 
            this.chkSrange2.AutoSize = true;
            this.chkSrange2.BackColor = System.Drawing.Color.Transparent;
            this.chkSrange2.CheckedByStar = "";
            this.chkSrange2.CheckedByYN = "N";
            this.chkSrange2.Location = new System.Drawing.Point(102, 39);
            this.chkSrange2.Name = "chkSrange2";
            this.chkSrange2.Size = new System.Drawing.Size(176, 16);
            this.chkSrange2.TabIndex = 268;
            this.chkSrange2.TabStop = false;
            this.chkSrange2.Text = "체크 시 상위 항목 자동 설정";
            this.chkSrange2.UseVisualStyleBackColor = true;
            this.chkSrange2.Visible = false;
            this.chkSrange2.CheckedChanged += new System.EventHandler(this.chkSrange2_CheckedChanged);
            // 
            // lblFREE6
            // 
            this.lblFREE6.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE6.Location = new System.Drawing.Point(213, 108);
            this.lblFREE6.Name = "lblFREE6";
            this.lblFREE6.Size = new System.Drawing.Size(35, 12);
            this.lblFREE6.TabIndex = 280;
            this.lblFREE6.Text = "자유6";
            this.lblFREE6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE6.UseCustomBorder = false;
            this.lblFREE6.Visible = false;
            // 
            // lblFREE5
            // 
            this.lblFREE5.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE5.Location = new System.Drawing.Point(131, 115);
            this.lblFREE5.Name = "lblFREE5";
            this.lblFREE5.Size = new System.Drawing.Size(35, 12);
            this.lblFREE5.TabIndex = 279;
            this.lblFREE5.Text = "자유5";
            this.lblFREE5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE5.UseCustomBorder = false;
            this.lblFREE5.Visible = false;
            // 
            // lblFREE4
            // 
            this.lblFREE4.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE4.Location = new System.Drawing.Point(126, 103);
            this.lblFREE4.Name = "lblFREE4";
            this.lblFREE4.Size = new System.Drawing.Size(35, 12);
            this.lblFREE4.TabIndex = 278;
            this.lblFREE4.Text = "자유4";
            this.lblFREE4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE4.UseCustomBorder = false;
            this.lblFREE4.Visible = false;
            // 
            // lblFREE3
            // 
            this.lblFREE3.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE3.Location = new System.Drawing.Point(167, 108);
            this.lblFREE3.Name = "lblFREE3";
            this.lblFREE3.Size = new System.Drawing.Size(35, 12);
            this.lblFREE3.TabIndex = 277;
            this.lblFREE3.Text = "자유3";
            this.lblFREE3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE3.UseCustomBorder = false;
            this.lblFREE3.Visible = false;
            // 
            // lblFREE2
            // 
            this.lblFREE2.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE2.Location = new System.Drawing.Point(199, 96);
            this.lblFREE2.Name = "lblFREE2";
            this.lblFREE2.Size = new System.Drawing.Size(35, 12);
            this.lblFREE2.TabIndex = 276;
            this.lblFREE2.Text = "자유2";
            this.lblFREE2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE2.UseCustomBorder = false;
            this.lblFREE2.Visible = false;
            // 
            // lblFREE1
            // 
            this.lblFREE1.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE1.Location = new System.Drawing.Point(172, 113);
            this.lblFREE1.Name = "lblFREE1";
            this.lblFREE1.Size = new System.Drawing.Size(35, 12);
            this.lblFREE1.TabIndex = 275;
            this.lblFREE1.Text = "자유1";
            this.lblFREE1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE1.UseCustomBorder = false;
            this.lblFREE1.Visible = false;
            // 
            // txtFREE6
            // 
            this.txtFREE6.BackColor = System.Drawing.SystemColors.Window;
            this.txtFREE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFREE6.Location = new System.Drawing.Point(54, 118);
            this.txtFREE6.MaxLength = 50;
            this.txtFREE6.Name = "txtFREE6";
            this.txtFREE6.Size = new System.Drawing.Size(88, 21);
            this.txtFREE6.TabIndex = 63;
            this.txtFREE6.TabStop = false;
            this.txtFREE6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtFREE5
            // 
            this.txtFREE5.BackColor = System.Drawing.SystemColors.Window;
            this.txtFREE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFREE5.Location = new System.Drawing.Point(58, 59);
            this.txtFREE5.MaxLength = 50;
            this.txtFREE5.Name = "txtFREE5";
            this.txtFREE5.Size = new System.Drawing.Size(88, 21);
            this.txtFREE5.TabIndex = 61;
            this.txtFREE5.TabStop = false;
            this.txtFREE5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtFREE4
            // 
            this.txtFREE4.BackColor = System.Drawing.SystemColors.Window;
            this.txtFREE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFREE4.Location = new System.Drawing.Point(61, 6);
            this.txtFREE4.MaxLength = 50;
            this.txtFREE4.Name = "txtFREE4";
            this.txtFREE4.Size = new System.Drawing.Size(88, 21);
            this.txtFREE4.TabIndex = 59;
            this.txtFREE4.TabStop = false;
            this.txtFREE4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtFREE3
            // 
            this.txtFREE3.BackColor = System.Drawing.SystemColors.Window;
            this.txtFREE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFREE3.Location = new System.Drawing.Point(54, 154);
            this.txtFREE3.MaxLength = 50;
            this.txtFREE3.Name = "txtFREE3";
            this.txtFREE3.Size = new System.Drawing.Size(88, 21);
            this.txtFREE3.TabIndex = 57;
            this.txtFREE3.TabStop = false;
            this.txtFREE3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtFREE2
            // 
            this.txtFREE2.BackColor = System.Drawing.SystemColors.Window;
            this.txtFREE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFREE2.Location = new System.Drawing.Point(54, 86);
            this.txtFREE2.MaxLength = 50;
            this.txtFREE2.Name = "txtFREE2";
            this.txtFREE2.Size = new System.Drawing.Size(88, 21);
            this.txtFREE2.TabIndex = 55;
            this.txtFREE2.TabStop = false;
            this.txtFREE2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtFREE1
            // 
            this.txtFREE1.BackColor = System.Drawing.SystemColors.Window;
            this.txtFREE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFREE1.Location = new System.Drawing.Point(58, 33);
            this.txtFREE1.MaxLength = 50;
            this.txtFREE1.Name = "txtFREE1";
            this.txtFREE1.Size = new System.Drawing.Size(88, 21);
            this.txtFREE1.TabIndex = 53;
            this.txtFREE1.TabStop = false;
            this.txtFREE1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtEMAIL
            // 
            this.txtEMAIL.BackColor = System.Drawing.SystemColors.Window;
            this.txtEMAIL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEMAIL.Location = new System.Drawing.Point(89, 409);
            this.txtEMAIL.MaxLength = 30;
            this.txtEMAIL.Name = "txtEMAIL";
            this.txtEMAIL.Size = new System.Drawing.Size(236, 21);
            this.txtEMAIL.TabIndex = 103;
            this.txtEMAIL.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // lblMAIL
            // 
            this.lblMAIL.AutoSize = true;
            this.lblMAIL.BackColor = System.Drawing.Color.Transparent;
            this.lblMAIL.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblMAIL.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblMAIL.Location = new System.Drawing.Point(56, 413);
            this.lblMAIL.Name = "lblMAIL";
            this.lblMAIL.Size = new System.Drawing.Size(29, 12);
            this.lblMAIL.TabIndex = 102;
            this.lblMAIL.Text = "메일";
            this.lblMAIL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMAIL.UseCustomBorder = false;
            // 
            // txtMEMO
            // 
            this.txtMEMO.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMEMO.Location = new System.Drawing.Point(420, 409);
            this.txtMEMO.MaxLength = 3000;
            this.txtMEMO.Name = "txtMEMO";
            this.txtMEMO.Size = new System.Drawing.Size(245, 52);
            this.txtMEMO.TabIndex = 105;
            this.txtMEMO.Text = "";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTitle.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(333, 412);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(85, 12);
            this.lblTitle.TabIndex = 104;
            this.lblTitle.Text = "개인 특별 사항";
            this.lblTitle.UseCustomBorder = false;
            // 
            // cboState3
            // 
            this.cboState3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState3.FormattingEnabled = true;
            this.cboState3.Location = new System.Drawing.Point(258, 55);
            this.cboState3.MaxDropDownItems = 100;
            this.cboState3.Name = "cboState3";
            this.cboState3.Size = new System.Drawing.Size(84, 20);
            this.cboState3.TabIndex = 13;
            this.cboState3.Leave += new System.EventHandler(this.cboState3_Leave);
            // 
            // radioADDRNew
            // 
            this.radioADDRNew.AutoSize = true;
            this.radioADDRNew.BackColor = System.Drawing.Color.Transparent;
            this.radioADDRNew.Location = new System.Drawing.Point(169, 232);
            this.radioADDRNew.Name = "radioADDRNew";
            this.radioADDRNew.Size = new System.Drawing.Size(83, 16);
            this.radioADDRNew.TabIndex = 60;
            this.radioADDRNew.Text = "도로명조회";
            this.radioADDRNew.UseVisualStyleBackColor = true;
            // 
            // radioADDR
            // 
            this.radioADDR.AutoSize = true;
            this.radioADDR.BackColor = System.Drawing.Color.Transparent;
            this.radioADDR.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.radioADDR.Checked = true;
            this.radioADDR.Location = new System.Drawing.Point(89, 232);
            this.radioADDR.Name = "radioADDR";
            this.radioADDR.Size = new System.Drawing.Size(71, 16);
            this.radioADDR.TabIndex = 59;
            this.radioADDR.TabStop = true;
            this.radioADDR.Text = "지번조회";
            this.radioADDR.UseVisualStyleBackColor = true;
            // 
            // btnZipSearch
            // 
            this.btnZipSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnZipSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.New;
            this.btnZipSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnZipSearch.Image = global::DimodeChurch.Properties.Resources.zoom;
            this.btnZipSearch.Location = new System.Drawing.Point(411, 250);
            this.btnZipSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OKCANCEL;
            this.btnZipSearch.Name = "btnZipSearch";
            this.btnZipSearch.Size = new System.Drawing.Size(28, 23);
            this.btnZipSearch.TabIndex = 65;
            this.btnZipSearch.TabStop = false;
            this.btnZipSearch.Text = "일반";
            this.btnZipSearch.Click += new System.EventHandler(this.btnZipSearch_Click);
            // 
            // comboG1
            // 
            this.comboG1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboG1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboG1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboG1.FormattingEnabled = true;
            this.comboG1.Location = new System.Drawing.Point(196, 436);
            this.comboG1.Name = "comboG1";
            this.comboG1.Size = new System.Drawing.Size(106, 20);
            this.comboG1.TabIndex = 108;
            // 
            // comboG
            // 
            this.comboG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboG.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboG.FormattingEnabled = true;
            this.comboG.Location = new System.Drawing.Point(91, 436);
            this.comboG.Name = "comboG";
            this.comboG.Size = new System.Drawing.Size(106, 20);
            this.comboG.TabIndex = 107;
            this.comboG.SelectedIndexChanged += new System.EventHandler(this.comboG_SelectedIndexChanged);
            // 
            // lblTleader2Name
            // 
            this.lblTleader2Name.BackColor = System.Drawing.Color.Transparent;
            this.lblTleader2Name.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTleader2Name.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTleader2Name.Location = new System.Drawing.Point(222, 207);
            this.lblTleader2Name.Name = "lblTleader2Name";
            this.lblTleader2Name.Size = new System.Drawing.Size(63, 21);
            this.lblTleader2Name.TabIndex = 51;
            this.lblTleader2Name.Text = "자유1명칭";
            this.lblTleader2Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTleader2Name.UseCustomBorder = false;
            // 
            // lblTleader1Name
            // 
            this.lblTleader1Name.BackColor = System.Drawing.Color.Transparent;
            this.lblTleader1Name.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTleader1Name.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTleader1Name.Location = new System.Drawing.Point(22, 207);
            this.lblTleader1Name.Name = "lblTleader1Name";
            this.lblTleader1Name.Size = new System.Drawing.Size(63, 21);
            this.lblTleader1Name.TabIndex = 48;
            this.lblTleader1Name.Text = "자유1명칭";
            this.lblTleader1Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTleader1Name.UseCustomBorder = false;
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.BackColor = System.Drawing.Color.Transparent;
            this.lblYear.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYear.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYear.Location = new System.Drawing.Point(57, 7);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(29, 12);
            this.lblYear.TabIndex = 350;
            this.lblYear.Text = "년도";
            this.lblYear.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(92, 3);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(84, 20);
            this.cboYear.TabIndex = 0;
            this.cboYear.TabStop = false;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // dimodeLabel20
            // 
            this.dimodeLabel20.AutoSize = true;
            this.dimodeLabel20.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel20.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel20.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel20.Location = new System.Drawing.Point(634, 211);
            this.dimodeLabel20.Name = "dimodeLabel20";
            this.dimodeLabel20.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel20.TabIndex = 57;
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
            this.cboRegmotive.Location = new System.Drawing.Point(693, 207);
            this.cboRegmotive.MaxDropDownItems = 100;
            this.cboRegmotive.Name = "cboRegmotive";
            this.cboRegmotive.Size = new System.Drawing.Size(127, 20);
            this.cboRegmotive.TabIndex = 58;
            // 
            // txtOffGrade
            // 
            this.txtOffGrade.BackColor = System.Drawing.SystemColors.Window;
            this.txtOffGrade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOffGrade.Location = new System.Drawing.Point(758, 382);
            this.txtOffGrade.MaxLength = 20;
            this.txtOffGrade.Name = "txtOffGrade";
            this.txtOffGrade.Size = new System.Drawing.Size(68, 21);
            this.txtOffGrade.TabIndex = 101;
            this.txtOffGrade.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtOFFTEL
            // 
            this.txtOFFTEL.BackColor = System.Drawing.SystemColors.Window;
            this.txtOFFTEL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOFFTEL.Location = new System.Drawing.Point(657, 382);
            this.txtOFFTEL.MaxLength = 20;
            this.txtOFFTEL.Name = "txtOFFTEL";
            this.txtOFFTEL.Size = new System.Drawing.Size(100, 21);
            this.txtOFFTEL.TabIndex = 100;
            this.txtOFFTEL.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtOFFNAME
            // 
            this.txtOFFNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtOFFNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOFFNAME.Location = new System.Drawing.Point(557, 382);
            this.txtOFFNAME.MaxLength = 20;
            this.txtOFFNAME.Name = "txtOFFNAME";
            this.txtOFFNAME.Size = new System.Drawing.Size(99, 21);
            this.txtOFFNAME.TabIndex = 99;
            this.txtOFFNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // dimodeLabel23
            // 
            this.dimodeLabel23.AutoSize = true;
            this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel23.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel23.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel23.Location = new System.Drawing.Point(431, 386);
            this.dimodeLabel23.Name = "dimodeLabel23";
            this.dimodeLabel23.Size = new System.Drawing.Size(125, 12);
            this.dimodeLabel23.TabIndex = 98;
            this.dimodeLabel23.Text = "직장명/직장전화/직위";
            this.dimodeLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel23.UseCustomBorder = false;
            // 
            // dimodeLabel22
            // 
            this.dimodeLabel22.AutoSize = true;
            this.dimodeLabel22.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel22.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel22.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel22.Location = new System.Drawing.Point(376, 332);
            this.dimodeLabel22.Name = "dimodeLabel22";
            this.dimodeLabel22.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel22.TabIndex = 84;
            this.dimodeLabel22.Text = "집례자";
            this.dimodeLabel22.UseCustomBorder = false;
            // 
            // txtBAPTIST
            // 
            this.txtBAPTIST.BackColor = System.Drawing.SystemColors.Window;
            this.txtBAPTIST.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBAPTIST.Location = new System.Drawing.Point(420, 329);
            this.txtBAPTIST.Name = "txtBAPTIST";
            this.txtBAPTIST.Size = new System.Drawing.Size(100, 21);
            this.txtBAPTIST.TabIndex = 85;
            this.txtBAPTIST.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtLEADER2ID
            // 
            this.txtLEADER2ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLEADER2ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEADER2ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLEADER2ID.Location = new System.Drawing.Point(496, 206);
            this.txtLEADER2ID.Name = "txtLEADER2ID";
            this.txtLEADER2ID.ReadOnly = true;
            this.txtLEADER2ID.Size = new System.Drawing.Size(56, 21);
            this.txtLEADER2ID.TabIndex = 55;
            this.txtLEADER2ID.TabStop = false;
            this.txtLEADER2ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Disable;
            // 
            // txtLeader2
            // 
            this.txtLeader2.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeader2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeader2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeader2.Location = new System.Drawing.Point(553, 206);
            this.txtLeader2.MaxLength = 20;
            this.txtLeader2.Name = "txtLeader2";
            this.txtLeader2.Size = new System.Drawing.Size(76, 21);
            this.txtLeader2.TabIndex = 56;
            this.txtLeader2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtLeader2.TextChanged += new System.EventHandler(this.txtLeader2_TextChanged);
            this.txtLeader2.Leave += new System.EventHandler(this.txtLeader2_Leave);
            // 
            // lblTleader3Name
            // 
            this.lblTleader3Name.BackColor = System.Drawing.Color.Transparent;
            this.lblTleader3Name.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTleader3Name.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTleader3Name.Location = new System.Drawing.Point(428, 207);
            this.lblTleader3Name.Name = "lblTleader3Name";
            this.lblTleader3Name.Size = new System.Drawing.Size(63, 21);
            this.lblTleader3Name.TabIndex = 54;
            this.lblTleader3Name.Text = "자유1명칭";
            this.lblTleader3Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTleader3Name.UseCustomBorder = false;
            // 
            // lblnewFREE12
            // 
            this.lblnewFREE12.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE12.Location = new System.Drawing.Point(358, 583);
            this.lblnewFREE12.Name = "lblnewFREE12";
            this.lblnewFREE12.Size = new System.Drawing.Size(57, 12);
            this.lblnewFREE12.TabIndex = 131;
            this.lblnewFREE12.Text = "자유12";
            this.lblnewFREE12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE12.UseCustomBorder = false;
            // 
            // lblnewFREE11
            // 
            this.lblnewFREE11.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE11.Location = new System.Drawing.Point(358, 560);
            this.lblnewFREE11.Name = "lblnewFREE11";
            this.lblnewFREE11.Size = new System.Drawing.Size(57, 12);
            this.lblnewFREE11.TabIndex = 127;
            this.lblnewFREE11.Text = "자유11";
            this.lblnewFREE11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE11.UseCustomBorder = false;
            // 
            // lblnewFREE10
            // 
            this.lblnewFREE10.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE10.Location = new System.Drawing.Point(358, 537);
            this.lblnewFREE10.Name = "lblnewFREE10";
            this.lblnewFREE10.Size = new System.Drawing.Size(57, 12);
            this.lblnewFREE10.TabIndex = 123;
            this.lblnewFREE10.Text = "자유10";
            this.lblnewFREE10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE10.UseCustomBorder = false;
            // 
            // lblnewFREE9
            // 
            this.lblnewFREE9.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE9.Location = new System.Drawing.Point(358, 514);
            this.lblnewFREE9.Name = "lblnewFREE9";
            this.lblnewFREE9.Size = new System.Drawing.Size(57, 12);
            this.lblnewFREE9.TabIndex = 119;
            this.lblnewFREE9.Text = "자유9";
            this.lblnewFREE9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE9.UseCustomBorder = false;
            // 
            // lblnewFREE8
            // 
            this.lblnewFREE8.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE8.Location = new System.Drawing.Point(358, 491);
            this.lblnewFREE8.Name = "lblnewFREE8";
            this.lblnewFREE8.Size = new System.Drawing.Size(57, 12);
            this.lblnewFREE8.TabIndex = 115;
            this.lblnewFREE8.Text = "자유8";
            this.lblnewFREE8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE8.UseCustomBorder = false;
            // 
            // lblnewFREE7
            // 
            this.lblnewFREE7.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE7.Location = new System.Drawing.Point(358, 468);
            this.lblnewFREE7.Name = "lblnewFREE7";
            this.lblnewFREE7.Size = new System.Drawing.Size(57, 12);
            this.lblnewFREE7.TabIndex = 111;
            this.lblnewFREE7.Text = "자유7";
            this.lblnewFREE7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE7.UseCustomBorder = false;
            // 
            // txtnewFREE12
            // 
            this.txtnewFREE12.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE12.Location = new System.Drawing.Point(419, 579);
            this.txtnewFREE12.MaxLength = 50;
            this.txtnewFREE12.Name = "txtnewFREE12";
            this.txtnewFREE12.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE12.TabIndex = 132;
            this.txtnewFREE12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtnewFREE11
            // 
            this.txtnewFREE11.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE11.Location = new System.Drawing.Point(419, 556);
            this.txtnewFREE11.MaxLength = 50;
            this.txtnewFREE11.Name = "txtnewFREE11";
            this.txtnewFREE11.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE11.TabIndex = 130;
            this.txtnewFREE11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtnewFREE10
            // 
            this.txtnewFREE10.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE10.Location = new System.Drawing.Point(419, 533);
            this.txtnewFREE10.MaxLength = 50;
            this.txtnewFREE10.Name = "txtnewFREE10";
            this.txtnewFREE10.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE10.TabIndex = 128;
            this.txtnewFREE10.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtnewFREE9
            // 
            this.txtnewFREE9.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE9.Location = new System.Drawing.Point(419, 510);
            this.txtnewFREE9.MaxLength = 50;
            this.txtnewFREE9.Name = "txtnewFREE9";
            this.txtnewFREE9.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE9.TabIndex = 126;
            this.txtnewFREE9.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtnewFREE8
            // 
            this.txtnewFREE8.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE8.Location = new System.Drawing.Point(419, 487);
            this.txtnewFREE8.MaxLength = 50;
            this.txtnewFREE8.Name = "txtnewFREE8";
            this.txtnewFREE8.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE8.TabIndex = 124;
            this.txtnewFREE8.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtnewFREE7
            // 
            this.txtnewFREE7.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE7.Location = new System.Drawing.Point(419, 464);
            this.txtnewFREE7.MaxLength = 50;
            this.txtnewFREE7.Name = "txtnewFREE7";
            this.txtnewFREE7.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE7.TabIndex = 122;
            this.txtnewFREE7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // lblnewFREE6
            // 
            this.lblnewFREE6.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE6.Location = new System.Drawing.Point(30, 581);
            this.lblnewFREE6.Name = "lblnewFREE6";
            this.lblnewFREE6.Size = new System.Drawing.Size(57, 12);
            this.lblnewFREE6.TabIndex = 129;
            this.lblnewFREE6.Text = "자유6";
            this.lblnewFREE6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE6.UseCustomBorder = false;
            // 
            // lblnewFREE5
            // 
            this.lblnewFREE5.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE5.Location = new System.Drawing.Point(30, 558);
            this.lblnewFREE5.Name = "lblnewFREE5";
            this.lblnewFREE5.Size = new System.Drawing.Size(57, 12);
            this.lblnewFREE5.TabIndex = 125;
            this.lblnewFREE5.Text = "자유5";
            this.lblnewFREE5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE5.UseCustomBorder = false;
            // 
            // lblnewFREE4
            // 
            this.lblnewFREE4.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE4.Location = new System.Drawing.Point(30, 535);
            this.lblnewFREE4.Name = "lblnewFREE4";
            this.lblnewFREE4.Size = new System.Drawing.Size(57, 12);
            this.lblnewFREE4.TabIndex = 121;
            this.lblnewFREE4.Text = "자유4";
            this.lblnewFREE4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE4.UseCustomBorder = false;
            // 
            // lblnewFREE1
            // 
            this.lblnewFREE1.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE1.Location = new System.Drawing.Point(30, 466);
            this.lblnewFREE1.Name = "lblnewFREE1";
            this.lblnewFREE1.Size = new System.Drawing.Size(57, 12);
            this.lblnewFREE1.TabIndex = 109;
            this.lblnewFREE1.Text = "자유1";
            this.lblnewFREE1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE1.UseCustomBorder = false;
            // 
            // lblnewFREE3
            // 
            this.lblnewFREE3.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE3.Location = new System.Drawing.Point(30, 512);
            this.lblnewFREE3.Name = "lblnewFREE3";
            this.lblnewFREE3.Size = new System.Drawing.Size(57, 12);
            this.lblnewFREE3.TabIndex = 117;
            this.lblnewFREE3.Text = "자유3";
            this.lblnewFREE3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE3.UseCustomBorder = false;
            // 
            // txtnewFREE1
            // 
            this.txtnewFREE1.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE1.Location = new System.Drawing.Point(91, 462);
            this.txtnewFREE1.MaxLength = 50;
            this.txtnewFREE1.Name = "txtnewFREE1";
            this.txtnewFREE1.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE1.TabIndex = 110;
            this.txtnewFREE1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // lblnewFREE2
            // 
            this.lblnewFREE2.BackColor = System.Drawing.Color.Transparent;
            this.lblnewFREE2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblnewFREE2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblnewFREE2.Location = new System.Drawing.Point(30, 489);
            this.lblnewFREE2.Name = "lblnewFREE2";
            this.lblnewFREE2.Size = new System.Drawing.Size(57, 12);
            this.lblnewFREE2.TabIndex = 113;
            this.lblnewFREE2.Text = "자유2";
            this.lblnewFREE2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnewFREE2.UseCustomBorder = false;
            // 
            // txtnewFREE2
            // 
            this.txtnewFREE2.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE2.Location = new System.Drawing.Point(91, 485);
            this.txtnewFREE2.MaxLength = 50;
            this.txtnewFREE2.Name = "txtnewFREE2";
            this.txtnewFREE2.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE2.TabIndex = 112;
            this.txtnewFREE2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtnewFREE3
            // 
            this.txtnewFREE3.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE3.Location = new System.Drawing.Point(91, 508);
            this.txtnewFREE3.MaxLength = 50;
            this.txtnewFREE3.Name = "txtnewFREE3";
            this.txtnewFREE3.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE3.TabIndex = 114;
            this.txtnewFREE3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtnewFREE6
            // 
            this.txtnewFREE6.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE6.Location = new System.Drawing.Point(91, 577);
            this.txtnewFREE6.MaxLength = 50;
            this.txtnewFREE6.Name = "txtnewFREE6";
            this.txtnewFREE6.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE6.TabIndex = 120;
            this.txtnewFREE6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtnewFREE4
            // 
            this.txtnewFREE4.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE4.Location = new System.Drawing.Point(91, 531);
            this.txtnewFREE4.MaxLength = 50;
            this.txtnewFREE4.Name = "txtnewFREE4";
            this.txtnewFREE4.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE4.TabIndex = 116;
            this.txtnewFREE4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtnewFREE5
            // 
            this.txtnewFREE5.BackColor = System.Drawing.SystemColors.Window;
            this.txtnewFREE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnewFREE5.Location = new System.Drawing.Point(91, 554);
            this.txtnewFREE5.MaxLength = 50;
            this.txtnewFREE5.Name = "txtnewFREE5";
            this.txtnewFREE5.Size = new System.Drawing.Size(246, 21);
            this.txtnewFREE5.TabIndex = 118;
            this.txtnewFREE5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // lblYouth
            // 
            this.lblYouth.AutoSize = true;
            this.lblYouth.BackColor = System.Drawing.Color.Transparent;
            this.lblYouth.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYouth.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYouth.Location = new System.Drawing.Point(30, 183);
            this.lblYouth.Name = "lblYouth";
            this.lblYouth.Size = new System.Drawing.Size(59, 12);
            this.lblYouth.TabIndex = 43;
            this.lblYouth.Text = "1단계명칭";
            this.lblYouth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblYouth.UseCustomBorder = false;
            // 
            // txtYouthCode
            // 
            this.txtYouthCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtYouthCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYouthCode.Location = new System.Drawing.Point(292, 133);
            this.txtYouthCode.Name = "txtYouthCode";
            this.txtYouthCode.ReadOnly = true;
            this.txtYouthCode.Size = new System.Drawing.Size(92, 21);
            this.txtYouthCode.TabIndex = 37;
            this.txtYouthCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Disable;
            // 
            // comboYouth3
            // 
            this.comboYouth3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYouth3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYouth3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYouth3.FormattingEnabled = true;
            this.comboYouth3.Location = new System.Drawing.Point(395, 180);
            this.comboYouth3.Name = "comboYouth3";
            this.comboYouth3.Size = new System.Drawing.Size(89, 20);
            this.comboYouth3.TabIndex = 47;
            this.comboYouth3.SelectedIndexChanged += new System.EventHandler(this.comboYouth3_SelectedIndexChanged);
            // 
            // cboYouth
            // 
            this.cboYouth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYouth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYouth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYouth.FormattingEnabled = true;
            this.cboYouth.Location = new System.Drawing.Point(91, 180);
            this.cboYouth.Name = "cboYouth";
            this.cboYouth.Size = new System.Drawing.Size(92, 20);
            this.cboYouth.TabIndex = 44;
            this.cboYouth.SelectedIndexChanged += new System.EventHandler(this.cboYouth_SelectedIndexChanged);
            // 
            // cboYouth1
            // 
            this.cboYouth1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYouth1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYouth1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYouth1.FormattingEnabled = true;
            this.cboYouth1.Location = new System.Drawing.Point(192, 180);
            this.cboYouth1.Name = "cboYouth1";
            this.cboYouth1.Size = new System.Drawing.Size(92, 20);
            this.cboYouth1.TabIndex = 45;
            this.cboYouth1.SelectedIndexChanged += new System.EventHandler(this.cboYouth1_SelectedIndexChanged);
            // 
            // cboYouth2
            // 
            this.cboYouth2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYouth2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYouth2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYouth2.FormattingEnabled = true;
            this.cboYouth2.Location = new System.Drawing.Point(292, 180);
            this.cboYouth2.Name = "cboYouth2";
            this.cboYouth2.Size = new System.Drawing.Size(92, 20);
            this.cboYouth2.TabIndex = 46;
            this.cboYouth2.SelectedIndexChanged += new System.EventHandler(this.cboYouth2_SelectedIndexChanged);
            // 
            // lblStca
            // 
            this.lblStca.AutoSize = true;
            this.lblStca.BackColor = System.Drawing.Color.Transparent;
            this.lblStca.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblStca.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblStca.Location = new System.Drawing.Point(30, 160);
            this.lblStca.Name = "lblStca";
            this.lblStca.Size = new System.Drawing.Size(59, 12);
            this.lblStca.TabIndex = 38;
            this.lblStca.Text = "1단계명칭";
            this.lblStca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblStca.UseCustomBorder = false;
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel21.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel21.Font = new System.Drawing.Font("굴림", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel21.Location = new System.Drawing.Point(6, 130);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(81, 26);
            this.dimodeLabel21.TabIndex = 34;
            this.dimodeLabel21.Text = "년도";
            this.dimodeLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel21.UseCustomBorder = false;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(191, 133);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(92, 21);
            this.txtCode.TabIndex = 36;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // cboSchoolYear
            // 
            this.cboSchoolYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSchoolYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSchoolYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSchoolYear.FormattingEnabled = true;
            this.cboSchoolYear.Location = new System.Drawing.Point(91, 133);
            this.cboSchoolYear.Name = "cboSchoolYear";
            this.cboSchoolYear.Size = new System.Drawing.Size(92, 20);
            this.cboSchoolYear.TabIndex = 35;
            this.cboSchoolYear.TabStop = false;
            this.cboSchoolYear.SelectedIndexChanged += new System.EventHandler(this.cboSchoolYear_SelectedIndexChanged);
            // 
            // cboGname
            // 
            this.cboGname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname.FormattingEnabled = true;
            this.cboGname.Location = new System.Drawing.Point(91, 157);
            this.cboGname.Name = "cboGname";
            this.cboGname.Size = new System.Drawing.Size(92, 20);
            this.cboGname.TabIndex = 39;
            this.cboGname.SelectedIndexChanged += new System.EventHandler(this.cboGname_SelectedIndexChanged);
            // 
            // cboGname1
            // 
            this.cboGname1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname1.FormattingEnabled = true;
            this.cboGname1.Location = new System.Drawing.Point(192, 156);
            this.cboGname1.Name = "cboGname1";
            this.cboGname1.Size = new System.Drawing.Size(92, 20);
            this.cboGname1.TabIndex = 40;
            this.cboGname1.SelectedIndexChanged += new System.EventHandler(this.cboGname1_SelectedIndexChanged);
            // 
            // cboGname2
            // 
            this.cboGname2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname2.FormattingEnabled = true;
            this.cboGname2.Location = new System.Drawing.Point(292, 157);
            this.cboGname2.Name = "cboGname2";
            this.cboGname2.Size = new System.Drawing.Size(92, 20);
            this.cboGname2.TabIndex = 41;
            this.cboGname2.SelectedIndexChanged += new System.EventHandler(this.cboGname2_SelectedIndexChanged);
            // 
            // cboGname3
            // 
            this.cboGname3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname3.FormattingEnabled = true;
            this.cboGname3.Location = new System.Drawing.Point(395, 157);
            this.cboGname3.Name = "cboGname3";
            this.cboGname3.Size = new System.Drawing.Size(90, 20);
            this.cboGname3.TabIndex = 42;
            this.cboGname3.SelectedIndexChanged += new System.EventHandler(this.cboGname3_SelectedIndexChanged);
            // 
            // dimodeGroupBoxFill2
            // 
            this.dimodeGroupBoxFill2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill2.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.dimodeGroupBoxFill2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBoxFill2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBoxFill2.BorderThickness = 1.0F;
            this.dimodeGroupBoxFill2.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill2.Controls.Add(this.dimodeLabel35);
            this.dimodeGroupBoxFill2.Controls.Add(this.dimodeLabel36);
            this.dimodeGroupBoxFill2.Controls.Add(this.lblFREE6);
            this.dimodeGroupBoxFill2.Controls.Add(this.lblFREE5);
            this.dimodeGroupBoxFill2.Controls.Add(this.lblFREE4);
            this.dimodeGroupBoxFill2.Controls.Add(this.bntCopy);
            this.dimodeGroupBoxFill2.Controls.Add(this.timeFIRSTINPUTDAY);
            this.dimodeGroupBoxFill2.Controls.Add(this.lblFREE3);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtFREE4);
            this.dimodeGroupBoxFill2.Controls.Add(this.lblFREE2);
            this.dimodeGroupBoxFill2.Controls.Add(this.chkRange2);
            this.dimodeGroupBoxFill2.Controls.Add(this.lblFREE1);
            this.dimodeGroupBoxFill2.Controls.Add(this.chkSrange2);
            this.dimodeGroupBoxFill2.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtFREE6);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtFREE1);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtFREE5);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtFREE2);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtFREE3);
            this.dimodeGroupBoxFill2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill2.GroupImage = null;
            this.dimodeGroupBoxFill2.GroupTitle = "";
            this.dimodeGroupBoxFill2.Location = new System.Drawing.Point(1157, 34);
            this.dimodeGroupBoxFill2.Name = "dimodeGroupBoxFill2";
            this.dimodeGroupBoxFill2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBoxFill2.PaintGroupBox = false;
            this.dimodeGroupBoxFill2.RoundCorners = 1;
            this.dimodeGroupBoxFill2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBoxFill2.ShadowControl = false;
            this.dimodeGroupBoxFill2.ShadowThickness = 3;
            this.dimodeGroupBoxFill2.Size = new System.Drawing.Size(184, 177);
            this.dimodeGroupBoxFill2.TabIndex = 354;
            this.dimodeGroupBoxFill2.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.notice1);
            this.panel1.Controls.Add(this.dimodeLabel30);
            this.panel1.Controls.Add(this.dimodeLabel29);
            this.panel1.Controls.Add(this.dimodeLabel1);
            this.panel1.Controls.Add(this.dimodeLabel28);
            this.panel1.Controls.Add(this.dimodeLabel27);
            this.panel1.Controls.Add(this.dimodeLabel26);
            this.panel1.Controls.Add(this.timeHOLYBAPTDAY);
            this.panel1.Controls.Add(this.dimodeLabel37);
            this.panel1.Controls.Add(this.timeREGDAY1);
            this.panel1.Controls.Add(this.dimodeLabel5);
            this.panel1.Controls.Add(this.btnLoadCurrentCore);
            this.panel1.Controls.Add(this.btnPID);
            this.panel1.Controls.Add(this.cboSrange3);
            this.panel1.Controls.Add(this.cboRange3);
            this.panel1.Controls.Add(this.timeREGDAY);
            this.panel1.Controls.Add(this.webBrowser1);
            this.panel1.Controls.Add(this.btnE);
            this.panel1.Controls.Add(this.txtCarnum1);
            this.panel1.Controls.Add(this.cboCarKind1);
            this.panel1.Controls.Add(this.dimodeLabel24);
            this.panel1.Controls.Add(this.dimodeLabel71);
            this.panel1.Controls.Add(this.txtCarnum);
            this.panel1.Controls.Add(this.cboCarKind);
            this.panel1.Controls.Add(this.dimodeLabel59);
            this.panel1.Controls.Add(this.dimodeLabel25);
            this.panel1.Controls.Add(this.cboYear);
            this.panel1.Controls.Add(this.lblYouth);
            this.panel1.Controls.Add(this.comboSRVNAME);
            this.panel1.Controls.Add(this.txtYouthCode);
            this.panel1.Controls.Add(this.txtOffGrade);
            this.panel1.Controls.Add(this.cboSrange);
            this.panel1.Controls.Add(this.comboYouth3);
            this.panel1.Controls.Add(this.comboRVNAME);
            this.panel1.Controls.Add(this.cboYouth);
            this.panel1.Controls.Add(this.cboSrange1);
            this.panel1.Controls.Add(this.cboYouth1);
            this.panel1.Controls.Add(this.lblMAIL);
            this.panel1.Controls.Add(this.cboYouth2);
            this.panel1.Controls.Add(this.txtOFFTEL);
            this.panel1.Controls.Add(this.cboSrange2);
            this.panel1.Controls.Add(this.lblStca);
            this.panel1.Controls.Add(this.comboCELLATT);
            this.panel1.Controls.Add(this.dimodeLabel21);
            this.panel1.Controls.Add(this.comboSCELLATT);
            this.panel1.Controls.Add(this.txtOFFNAME);
            this.panel1.Controls.Add(this.txtCode);
            this.panel1.Controls.Add(this.txtEMAIL);
            this.panel1.Controls.Add(this.cboSchoolYear);
            this.panel1.Controls.Add(this.cboGname);
            this.panel1.Controls.Add(this.txtZipCode);
            this.panel1.Controls.Add(this.cboRange2);
            this.panel1.Controls.Add(this.cboGname1);
            this.panel1.Controls.Add(this.txtSido);
            this.panel1.Controls.Add(this.cboGname2);
            this.panel1.Controls.Add(this.dimodeLabel23);
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Controls.Add(this.cboGname3);
            this.panel1.Controls.Add(this.txtGugun);
            this.panel1.Controls.Add(this.cboRange1);
            this.panel1.Controls.Add(this.txtDong);
            this.panel1.Controls.Add(this.dimodeLabel22);
            this.panel1.Controls.Add(this.txtMEMO);
            this.panel1.Controls.Add(this.txtBunji);
            this.panel1.Controls.Add(this.cboRange);
            this.panel1.Controls.Add(this.cboState3);
            this.panel1.Controls.Add(this.txtBAPTIST);
            this.panel1.Controls.Add(this.dimodeLabel3);
            this.panel1.Controls.Add(this.comboRELTIVE);
            this.panel1.Controls.Add(this.dimodeLabel10);
            this.panel1.Controls.Add(this.radioADDR);
            this.panel1.Controls.Add(this.txtLEADER2ID);
            this.panel1.Controls.Add(this.dimodeLabel9);
            this.panel1.Controls.Add(this.cboState1);
            this.panel1.Controls.Add(this.txtLeader2);
            this.panel1.Controls.Add(this.txtTel);
            this.panel1.Controls.Add(this.radioADDRNew);
            this.panel1.Controls.Add(this.lblTleader3Name);
            this.panel1.Controls.Add(this.dimodeLabel31);
            this.panel1.Controls.Add(this.lblnewFREE12);
            this.panel1.Controls.Add(this.cboCvname);
            this.panel1.Controls.Add(this.btnZipSearch);
            this.panel1.Controls.Add(this.lblnewFREE11);
            this.panel1.Controls.Add(this.timeBIRTH);
            this.panel1.Controls.Add(this.comboSTATE);
            this.panel1.Controls.Add(this.lblnewFREE10);
            this.panel1.Controls.Add(this.dimodeLabel34);
            this.panel1.Controls.Add(this.comboG);
            this.panel1.Controls.Add(this.lblnewFREE9);
            this.panel1.Controls.Add(this.timeSTATEDAY);
            this.panel1.Controls.Add(this.lblGName);
            this.panel1.Controls.Add(this.lblnewFREE8);
            this.panel1.Controls.Add(this.cboCvname1);
            this.panel1.Controls.Add(this.lblSRangeName);
            this.panel1.Controls.Add(this.comboG1);
            this.panel1.Controls.Add(this.lblnewFREE7);
            this.panel1.Controls.Add(this.timeBAPTDAY);
            this.panel1.Controls.Add(this.cboSolar);
            this.panel1.Controls.Add(this.txtnewFREE12);
            this.panel1.Controls.Add(this.dimodeLabel50);
            this.panel1.Controls.Add(this.lblRangeName);
            this.panel1.Controls.Add(this.lblTleader1Name);
            this.panel1.Controls.Add(this.txtnewFREE11);
            this.panel1.Controls.Add(this.timeCVDAY);
            this.panel1.Controls.Add(this.txtAGE);
            this.panel1.Controls.Add(this.txtnewFREE10);
            this.panel1.Controls.Add(this.txtHandPhone);
            this.panel1.Controls.Add(this.cboOccu1);
            this.panel1.Controls.Add(this.lblTleader2Name);
            this.panel1.Controls.Add(this.txtnewFREE9);
            this.panel1.Controls.Add(this.txtLEADER1ID);
            this.panel1.Controls.Add(this.dimodeLabel15);
            this.panel1.Controls.Add(this.txtPID);
            this.panel1.Controls.Add(this.txtnewFREE8);
            this.panel1.Controls.Add(this.dimodeLabel44);
            this.panel1.Controls.Add(this.cboOccu);
            this.panel1.Controls.Add(this.dimodeLabel16);
            this.panel1.Controls.Add(this.txtnewFREE7);
            this.panel1.Controls.Add(this.txtLeader1);
            this.panel1.Controls.Add(this.dimodeLabel11);
            this.panel1.Controls.Add(this.dimodeLabel2);
            this.panel1.Controls.Add(this.lblnewFREE6);
            this.panel1.Controls.Add(this.dimodeLabel45);
            this.panel1.Controls.Add(this.dimodeLabel13);
            this.panel1.Controls.Add(this.txtName);
            this.panel1.Controls.Add(this.lblnewFREE5);
            this.panel1.Controls.Add(this.txtAPPOINTCHURCH);
            this.panel1.Controls.Add(this.dimodeLabel17);
            this.panel1.Controls.Add(this.dimodeLabel4);
            this.panel1.Controls.Add(this.lblnewFREE4);
            this.panel1.Controls.Add(this.txtLEADERID);
            this.panel1.Controls.Add(this.txtPRECHURCH);
            this.panel1.Controls.Add(this.lblYear);
            this.panel1.Controls.Add(this.lblnewFREE1);
            this.panel1.Controls.Add(this.dimodeLabel8);
            this.panel1.Controls.Add(this.comboRELINLAW);
            this.panel1.Controls.Add(this.dimodeLabel6);
            this.panel1.Controls.Add(this.lblnewFREE3);
            this.panel1.Controls.Add(this.txtLeader);
            this.panel1.Controls.Add(this.txtCore);
            this.panel1.Controls.Add(this.txtNAMEDISTINCT);
            this.panel1.Controls.Add(this.txtnewFREE1);
            this.panel1.Controls.Add(this.lblBAPTDAY);
            this.panel1.Controls.Add(this.dimodeLabel57);
            this.panel1.Controls.Add(this.cboRegmotive);
            this.panel1.Controls.Add(this.lblnewFREE2);
            this.panel1.Controls.Add(this.dimodeLabel19);
            this.panel1.Controls.Add(this.txtHID);
            this.panel1.Controls.Add(this.cboSex);
            this.panel1.Controls.Add(this.txtnewFREE2);
            this.panel1.Controls.Add(this.cboGrade);
            this.panel1.Controls.Add(this.dimodeLabel14);
            this.panel1.Controls.Add(this.dimodeLabel20);
            this.panel1.Controls.Add(this.txtnewFREE3);
            this.panel1.Controls.Add(this.txtPARTNERID);
            this.panel1.Controls.Add(this.dimodeLabel18);
            this.panel1.Controls.Add(this.lblBAPTCHURCH);
            this.panel1.Controls.Add(this.txtnewFREE6);
            this.panel1.Controls.Add(this.txtnewFREE5);
            this.panel1.Controls.Add(this.txtBAPTCHURCH);
            this.panel1.Controls.Add(this.txtPARTNER);
            this.panel1.Controls.Add(this.txtnewFREE4);
            this.panel1.Location = new System.Drawing.Point(-1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(839, 660);
            this.panel1.TabIndex = 0;
            // 
            // timeHOLYBAPTDAY
            // 
            this.timeHOLYBAPTDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeHOLYBAPTDAY.Location = new System.Drawing.Point(290, 356);
            this.timeHOLYBAPTDAY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.timeHOLYBAPTDAY.Name = "timeHOLYBAPTDAY";
            this.timeHOLYBAPTDAY.Size = new System.Drawing.Size(71, 21);
            this.timeHOLYBAPTDAY.TabIndex = 426;
            this.timeHOLYBAPTDAY.timeDateValue = "";
            this.timeHOLYBAPTDAY.Visible = false;
            this.timeHOLYBAPTDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeHOLYBAPTDAY_userEventHandler_DateChanged);
            // 
            // dimodeLabel37
            // 
            this.dimodeLabel37.AutoSize = true;
            this.dimodeLabel37.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel37.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel37.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel37.Location = new System.Drawing.Point(222, 361);
            this.dimodeLabel37.Name = "dimodeLabel37";
            this.dimodeLabel37.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel37.TabIndex = 425;
            this.dimodeLabel37.Text = "성령세례일";
            this.dimodeLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel37.UseCustomBorder = false;
            this.dimodeLabel37.Visible = false;
            // 
            // timeREGDAY1
            // 
            this.timeREGDAY1.BackColor = System.Drawing.Color.Transparent;
            this.timeREGDAY1.Location = new System.Drawing.Point(630, 278);
            this.timeREGDAY1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.timeREGDAY1.Name = "timeREGDAY1";
            this.timeREGDAY1.Size = new System.Drawing.Size(71, 21);
            this.timeREGDAY1.TabIndex = 424;
            this.timeREGDAY1.timeDateValue = "";
            this.timeREGDAY1.Visible = false;
            this.timeREGDAY1.userEventHandler_DateChanged += new System.EventHandler(this.timeREGDAY1_userEventHandler_DateChanged);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(586, 282);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel5.TabIndex = 423;
            this.dimodeLabel5.Text = "입교일";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel5.UseCustomBorder = false;
            this.dimodeLabel5.Visible = false;
            // 
            // btnLoadCurrentCore
            // 
            this.btnLoadCurrentCore.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnLoadCurrentCore.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnLoadCurrentCore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadCurrentCore.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLoadCurrentCore.ForeColor = System.Drawing.Color.Black;
            this.btnLoadCurrentCore.Location = new System.Drawing.Point(689, 83);
            this.btnLoadCurrentCore.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OKCANCEL;
            this.btnLoadCurrentCore.Name = "btnLoadCurrentCore";
            this.btnLoadCurrentCore.Size = new System.Drawing.Size(146, 41);
            this.btnLoadCurrentCore.TabIndex = 413;
            this.btnLoadCurrentCore.Text = "현재 신앙세대주 \r\n불러오기";
            this.btnLoadCurrentCore.UseVisualStyleBackColor = false;
            this.btnLoadCurrentCore.Click += new System.EventHandler(this.btnLoadCurrentCore_Click);
            // 
            // btnPID
            // 
            this.btnPID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnPID.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnPID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPID.ForeColor = System.Drawing.Color.White;
            this.btnPID.Location = new System.Drawing.Point(14, 27);
            this.btnPID.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OKCANCEL;
            this.btnPID.Name = "btnPID";
            this.btnPID.Size = new System.Drawing.Size(75, 22);
            this.btnPID.TabIndex = 412;
            this.btnPID.Text = "교번";
            this.btnPID.UseVisualStyleBackColor = false;
            this.btnPID.Click += new System.EventHandler(this.btnPID_Click);
            // 
            // cboSrange3
            // 
            this.cboSrange3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSrange3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSrange3.FormattingEnabled = true;
            this.cboSrange3.Location = new System.Drawing.Point(390, 107);
            this.cboSrange3.MaxDropDownItems = 100;
            this.cboSrange3.Name = "cboSrange3";
            this.cboSrange3.Size = new System.Drawing.Size(92, 20);
            this.cboSrange3.TabIndex = 31;
            // 
            // cboRange3
            // 
            this.cboRange3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange3.FormattingEnabled = true;
            this.cboRange3.Location = new System.Drawing.Point(390, 81);
            this.cboRange3.MaxDropDownItems = 100;
            this.cboRange3.Name = "cboRange3";
            this.cboRange3.Size = new System.Drawing.Size(92, 20);
            this.cboRange3.TabIndex = 24;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(574, 142);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(91, 30);
            this.webBrowser1.TabIndex = 411;
            // 
            // btnE
            // 
            this.btnE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnE.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnE.ForeColor = System.Drawing.Color.White;
            this.btnE.Location = new System.Drawing.Point(12, 250);
            this.btnE.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OKCANCEL;
            this.btnE.Name = "btnE";
            this.btnE.Size = new System.Drawing.Size(75, 22);
            this.btnE.TabIndex = 61;
            this.btnE.Text = "다음주소";
            this.btnE.UseVisualStyleBackColor = false;
            this.btnE.Click += new System.EventHandler(this.btnE_Click);
            // 
            // txtCarnum1
            // 
            this.txtCarnum1.BackColor = System.Drawing.SystemColors.Window;
            this.txtCarnum1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCarnum1.Location = new System.Drawing.Point(738, 535);
            this.txtCarnum1.Name = "txtCarnum1";
            this.txtCarnum1.Size = new System.Drawing.Size(88, 21);
            this.txtCarnum1.TabIndex = 409;
            this.txtCarnum1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // cboCarKind1
            // 
            this.cboCarKind1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCarKind1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCarKind1.BackColor = System.Drawing.Color.LightCyan;
            this.cboCarKind1.FormattingEnabled = true;
            this.cboCarKind1.Location = new System.Drawing.Point(740, 509);
            this.cboCarKind1.Name = "cboCarKind1";
            this.cboCarKind1.Size = new System.Drawing.Size(84, 20);
            this.cboCarKind1.Sorted = true;
            this.cboCarKind1.TabIndex = 407;
            // 
            // dimodeLabel24
            // 
            this.dimodeLabel24.AutoSize = true;
            this.dimodeLabel24.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel24.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel24.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel24.Location = new System.Drawing.Point(691, 539);
            this.dimodeLabel24.Name = "dimodeLabel24";
            this.dimodeLabel24.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel24.TabIndex = 408;
            this.dimodeLabel24.Text = "차번호2";
            this.dimodeLabel24.UseCustomBorder = false;
            // 
            // dimodeLabel71
            // 
            this.dimodeLabel71.AutoSize = true;
            this.dimodeLabel71.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel71.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel71.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel71.Location = new System.Drawing.Point(702, 513);
            this.dimodeLabel71.Name = "dimodeLabel71";
            this.dimodeLabel71.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel71.TabIndex = 406;
            this.dimodeLabel71.Text = "차종2";
            this.dimodeLabel71.UseCustomBorder = false;
            // 
            // txtCarnum
            // 
            this.txtCarnum.BackColor = System.Drawing.SystemColors.Window;
            this.txtCarnum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCarnum.Location = new System.Drawing.Point(738, 485);
            this.txtCarnum.Name = "txtCarnum";
            this.txtCarnum.Size = new System.Drawing.Size(88, 21);
            this.txtCarnum.TabIndex = 405;
            this.txtCarnum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // cboCarKind
            // 
            this.cboCarKind.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCarKind.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCarKind.BackColor = System.Drawing.Color.LightCyan;
            this.cboCarKind.FormattingEnabled = true;
            this.cboCarKind.Location = new System.Drawing.Point(740, 463);
            this.cboCarKind.Name = "cboCarKind";
            this.cboCarKind.Size = new System.Drawing.Size(84, 20);
            this.cboCarKind.Sorted = true;
            this.cboCarKind.TabIndex = 402;
            // 
            // dimodeLabel59
            // 
            this.dimodeLabel59.AutoSize = true;
            this.dimodeLabel59.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel59.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel59.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel59.Location = new System.Drawing.Point(691, 489);
            this.dimodeLabel59.Name = "dimodeLabel59";
            this.dimodeLabel59.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel59.TabIndex = 404;
            this.dimodeLabel59.Text = "차번호1";
            this.dimodeLabel59.UseCustomBorder = false;
            // 
            // dimodeLabel25
            // 
            this.dimodeLabel25.AutoSize = true;
            this.dimodeLabel25.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel25.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel25.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel25.Location = new System.Drawing.Point(702, 467);
            this.dimodeLabel25.Name = "dimodeLabel25";
            this.dimodeLabel25.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel25.TabIndex = 401;
            this.dimodeLabel25.Text = "차종1";
            this.dimodeLabel25.UseCustomBorder = false;
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSaveAndClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnSaveAndClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveAndClose.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSaveAndClose.ForeColor = System.Drawing.Color.White;
            this.btnSaveAndClose.Location = new System.Drawing.Point(844, 50);
            this.btnSaveAndClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OKCANCEL;
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(149, 44);
            this.btnSaveAndClose.TabIndex = 355;
            this.btnSaveAndClose.Text = "저장후 닫기(&X)";
            this.btnSaveAndClose.UseVisualStyleBackColor = false;
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // btnSaveAndContinue
            // 
            this.btnSaveAndContinue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSaveAndContinue.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnSaveAndContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveAndContinue.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSaveAndContinue.ForeColor = System.Drawing.Color.White;
            this.btnSaveAndContinue.Location = new System.Drawing.Point(844, 102);
            this.btnSaveAndContinue.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OKCANCEL;
            this.btnSaveAndContinue.Name = "btnSaveAndContinue";
            this.btnSaveAndContinue.Size = new System.Drawing.Size(149, 44);
            this.btnSaveAndContinue.TabIndex = 356;
            this.btnSaveAndContinue.Text = "저장후 계속 등록(&S)";
            this.btnSaveAndContinue.UseVisualStyleBackColor = false;
            this.btnSaveAndContinue.Click += new System.EventHandler(this.btnSaveAndContinue_Click);
            // 
            // btnTestMatrial
            // 
            this.btnTestMatrial.BackColor = System.Drawing.Color.SeaShell;
            this.btnTestMatrial.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnTestMatrial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTestMatrial.Font = new System.Drawing.Font("굴림", 9.25F);
            this.btnTestMatrial.ForeColor = System.Drawing.Color.Black;
            this.btnTestMatrial.Location = new System.Drawing.Point(844, 370);
            this.btnTestMatrial.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OKCANCEL;
            this.btnTestMatrial.Name = "btnTestMatrial";
            this.btnTestMatrial.Size = new System.Drawing.Size(149, 44);
            this.btnTestMatrial.TabIndex = 358;
            this.btnTestMatrial.Text = "등록화면 테스트 자료";
            this.btnTestMatrial.UseVisualStyleBackColor = false;
            this.btnTestMatrial.Click += new System.EventHandler(this.btnTestMatrial_Click);
            // 
            // btnFamilySaveAndContinue
            // 
            this.btnFamilySaveAndContinue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnFamilySaveAndContinue.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnFamilySaveAndContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFamilySaveAndContinue.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFamilySaveAndContinue.ForeColor = System.Drawing.Color.White;
            this.btnFamilySaveAndContinue.Location = new System.Drawing.Point(844, 154);
            this.btnFamilySaveAndContinue.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OKCANCEL;
            this.btnFamilySaveAndContinue.Name = "btnFamilySaveAndContinue";
            this.btnFamilySaveAndContinue.Size = new System.Drawing.Size(149, 44);
            this.btnFamilySaveAndContinue.TabIndex = 357;
            this.btnFamilySaveAndContinue.Text = "가족계속(&R)\r\n(계속+항목복사)";
            this.btnFamilySaveAndContinue.UseVisualStyleBackColor = false;
            this.btnFamilySaveAndContinue.Click += new System.EventHandler(this.btnFamilySaveAndContinue_Click);
            // 
            // btnClearSearch
            // 
            this.btnClearSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnClearSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnClearSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearSearch.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClearSearch.ForeColor = System.Drawing.Color.White;
            this.btnClearSearch.Location = new System.Drawing.Point(844, 206);
            this.btnClearSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OKCANCEL;
            this.btnClearSearch.Name = "btnClearSearch";
            this.btnClearSearch.Size = new System.Drawing.Size(149, 44);
            this.btnClearSearch.TabIndex = 360;
            this.btnClearSearch.Text = "화면지움(&C)";
            this.btnClearSearch.UseVisualStyleBackColor = false;
            this.btnClearSearch.Click += new System.EventHandler(this.btnClearSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(844, 257);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OKCANCEL;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(149, 44);
            this.btnClose.TabIndex = 359;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYou.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYou.Image = global::DimodeChurch.Properties.Resources.btn_youtube;
            this.lblYou.Location = new System.Drawing.Point(850, 6);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(147, 39);
            this.lblYou.TabIndex = 426;
            this.lblYou.UseCustomBorder = false;
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            // 
            // dimodeLabel26
            // 
            this.dimodeLabel26.AutoSize = true;
            this.dimodeLabel26.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel26.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel26.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel26.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel26.ForeColor = System.Drawing.Color.HotPink;
            this.dimodeLabel26.Location = new System.Drawing.Point(210, 33);
            this.dimodeLabel26.Name = "dimodeLabel26";
            this.dimodeLabel26.Size = new System.Drawing.Size(24, 12);
            this.dimodeLabel26.TabIndex = 427;
            this.dimodeLabel26.Text = "(*)";
            this.dimodeLabel26.UseCustomBorder = false;
            // 
            // dimodeLabel27
            // 
            this.dimodeLabel27.AutoSize = true;
            this.dimodeLabel27.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel27.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel27.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel27.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel27.ForeColor = System.Drawing.Color.HotPink;
            this.dimodeLabel27.Location = new System.Drawing.Point(447, 33);
            this.dimodeLabel27.Name = "dimodeLabel27";
            this.dimodeLabel27.Size = new System.Drawing.Size(24, 12);
            this.dimodeLabel27.TabIndex = 428;
            this.dimodeLabel27.Text = "(*)";
            this.dimodeLabel27.UseCustomBorder = false;
            // 
            // dimodeLabel28
            // 
            this.dimodeLabel28.AutoSize = true;
            this.dimodeLabel28.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel28.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel28.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel28.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel28.ForeColor = System.Drawing.Color.HotPink;
            this.dimodeLabel28.Location = new System.Drawing.Point(702, 33);
            this.dimodeLabel28.Name = "dimodeLabel28";
            this.dimodeLabel28.Size = new System.Drawing.Size(24, 12);
            this.dimodeLabel28.TabIndex = 429;
            this.dimodeLabel28.Text = "(*)";
            this.dimodeLabel28.UseCustomBorder = false;
            // 
            // dimodeLabel29
            // 
            this.dimodeLabel29.AutoSize = true;
            this.dimodeLabel29.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel29.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel29.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel29.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel29.ForeColor = System.Drawing.Color.HotPink;
            this.dimodeLabel29.Location = new System.Drawing.Point(65, 59);
            this.dimodeLabel29.Name = "dimodeLabel29";
            this.dimodeLabel29.Size = new System.Drawing.Size(24, 12);
            this.dimodeLabel29.TabIndex = 430;
            this.dimodeLabel29.Text = "(*)";
            this.dimodeLabel29.UseCustomBorder = false;
            // 
            // dimodeLabel30
            // 
            this.dimodeLabel30.AutoSize = true;
            this.dimodeLabel30.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel30.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel30.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel30.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel30.ForeColor = System.Drawing.Color.HotPink;
            this.dimodeLabel30.Location = new System.Drawing.Point(507, 60);
            this.dimodeLabel30.Name = "dimodeLabel30";
            this.dimodeLabel30.Size = new System.Drawing.Size(24, 12);
            this.dimodeLabel30.TabIndex = 431;
            this.dimodeLabel30.Text = "(*)";
            this.dimodeLabel30.UseCustomBorder = false;
            // 
            // notice1
            // 
            this.notice1.AutoSize = true;
            this.notice1.BackColor = System.Drawing.Color.Transparent;
            this.notice1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.notice1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.notice1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.notice1.ForeColor = System.Drawing.Color.HotPink;
            this.notice1.Location = new System.Drawing.Point(753, 6);
            this.notice1.Name = "notice1";
            this.notice1.Size = new System.Drawing.Size(81, 12);
            this.notice1.TabIndex = 432;
            this.notice1.Text = "(*) 필수기입";
            this.notice1.UseCustomBorder = false;
            // 
            // 새가족등록
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1009, 700);
            this.HelpButton = true;
            this.Name = "새가족등록";
            this.Text = "교인등록";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.교인등록_HelpButtonClicked);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.새가족등록_FormClosed);
            this.Load += new System.EventHandler(this.새가족등록_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.dimodeGroupBoxFill2.ResumeLayout(false);
            this.dimodeGroupBoxFill2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
