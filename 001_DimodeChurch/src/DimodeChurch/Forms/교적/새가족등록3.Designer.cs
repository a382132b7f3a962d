using System;
using System.Windows.Forms;
using System.ComponentModel;
using IxveNix.Win.Controls;
using IxveNix.Common;
using IxveNix.DataAccess;
using System.Security.Permissions;

namespace DimodeChurch.Forms.교적
{
    public partial class 새가족등록3 : DimodeBaseSDI
    {
        #region Designer generated code

        /// <summary>
        /// Creates every control first, so InitializeComponentPart2 to Part4 must run after it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            dimodeCheckBox1 = new IxveNix.Win.Controls.DimodeCheckBox();
            btnClear = new IxveNix.Win.Controls.DimodeButton();
            cboSex = new IxveNix.Win.Controls.DimodeComboBox();
            txtNAMEDISTINCT = new IxveNix.Win.Controls.DimodeTextBox();
            txtName = new IxveNix.Win.Controls.DimodeTextBox();
            txtPID = new IxveNix.Win.Controls.DimodeTextBox();
            dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            cboState1 = new IxveNix.Win.Controls.DimodeComboBox();
            comboSTATE = new IxveNix.Win.Controls.DimodeComboBox();
            dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            comboRELTIVE = new IxveNix.Win.Controls.DimodeComboBox();
            dimodeLabel31 = new IxveNix.Win.Controls.DimodeLabel();
            comboSCELLATT = new IxveNix.Win.Controls.DimodeComboBox();
            cboSrange2 = new IxveNix.Win.Controls.DimodeComboBox();
            cboSrange1 = new IxveNix.Win.Controls.DimodeComboBox();
            cboSrange = new IxveNix.Win.Controls.DimodeComboBox();
            dimodeLabel36 = new IxveNix.Win.Controls.DimodeLabel();
            comboSRVNAME = new IxveNix.Win.Controls.DimodeComboBox();
            dimodeLabel35 = new IxveNix.Win.Controls.DimodeLabel();
            comboRVNAME = new IxveNix.Win.Controls.DimodeComboBox();
            comboCELLATT = new IxveNix.Win.Controls.DimodeComboBox();
            cboRange2 = new IxveNix.Win.Controls.DimodeComboBox();
            cboRange1 = new IxveNix.Win.Controls.DimodeComboBox();
            cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            txtBunji = new IxveNix.Win.Controls.DimodeTextBox();
            txtDong = new IxveNix.Win.Controls.DimodeTextBox();
            txtGugun = new IxveNix.Win.Controls.DimodeTextBox();
            txtSido = new IxveNix.Win.Controls.DimodeTextBox();
            txtZipCode = new IxveNix.Win.Controls.DimodeTextBox();
            txtTel = new IxveNix.Win.Controls.DimodeTextBox();
            dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            cboCvname1 = new IxveNix.Win.Controls.DimodeComboBox();
            cboCvname = new IxveNix.Win.Controls.DimodeComboBox();
            dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            txtHandPhone = new IxveNix.Win.Controls.DimodeTextBox();
            dimodeLabel34 = new IxveNix.Win.Controls.DimodeLabel();
            dimodeLabel50 = new IxveNix.Win.Controls.DimodeLabel();
            txtAPPOINTCHURCH = new IxveNix.Win.Controls.DimodeTextBox();
            dimodeLabel45 = new IxveNix.Win.Controls.DimodeLabel();
            dimodeLabel44 = new IxveNix.Win.Controls.DimodeLabel();
            cboGrade = new IxveNix.Win.Controls.DimodeComboBox();
            dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            txtBAPTCHURCH = new IxveNix.Win.Controls.DimodeTextBox();
            lblBAPTCHURCH = new IxveNix.Win.Controls.DimodeLabel();
            lblBAPTDAY = new IxveNix.Win.Controls.DimodeLabel();
            txtPRECHURCH = new IxveNix.Win.Controls.DimodeTextBox();
            dimodeLabel57 = new IxveNix.Win.Controls.DimodeLabel();
            comboRELINLAW = new IxveNix.Win.Controls.DimodeComboBox();
            dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            cboOccu1 = new IxveNix.Win.Controls.DimodeComboBox();
            cboOccu = new IxveNix.Win.Controls.DimodeComboBox();
            dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            lbStatus = new ToolStripStatusLabel();
            lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            lblGName = new IxveNix.Win.Controls.DimodeLabel();
            bntCopy = new IxveNix.Win.Controls.DimodeButton();
            dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            txtAGE = new IxveNix.Win.Controls.DimodeTextBox();
            cboSolar = new IxveNix.Win.Controls.DimodeComboBox();
            serialPort1 = new System.IO.Ports.SerialPort(this.components);
            txtHID = new IxveNix.Win.Controls.DimodeTextBox();
            txtCore = new IxveNix.Win.Controls.DimodeTextBox();
            dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            txtPARTNERID = new IxveNix.Win.Controls.DimodeTextBox();
            txtPARTNER = new IxveNix.Win.Controls.DimodeTextBox();
            txtLEADERID = new IxveNix.Win.Controls.DimodeTextBox();
            txtLeader = new IxveNix.Win.Controls.DimodeTextBox();
            txtLEADER1ID = new IxveNix.Win.Controls.DimodeTextBox();
            txtLeader1 = new IxveNix.Win.Controls.DimodeTextBox();
            timeCVDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            timeBAPTDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            timeSTATEDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            timeBIRTH = new IxveNix.Win.Controls.DimodeTimePicker();
            timeREGDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            timeFIRSTINPUTDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            chkRange2 = new IxveNix.Win.Controls.DimodeCheckBox();
            chkSrange2 = new IxveNix.Win.Controls.DimodeCheckBox();
            lblFREE6 = new IxveNix.Win.Controls.DimodeLabel();
            lblFREE5 = new IxveNix.Win.Controls.DimodeLabel();
            lblFREE4 = new IxveNix.Win.Controls.DimodeLabel();
            lblFREE3 = new IxveNix.Win.Controls.DimodeLabel();
            lblFREE2 = new IxveNix.Win.Controls.DimodeLabel();
            lblFREE1 = new IxveNix.Win.Controls.DimodeLabel();
            txtFREE6 = new IxveNix.Win.Controls.DimodeTextBox();
            txtFREE5 = new IxveNix.Win.Controls.DimodeTextBox();
            txtFREE4 = new IxveNix.Win.Controls.DimodeTextBox();
            txtFREE3 = new IxveNix.Win.Controls.DimodeTextBox();
            txtFREE2 = new IxveNix.Win.Controls.DimodeTextBox();
            txtFREE1 = new IxveNix.Win.Controls.DimodeTextBox();
            txtEMAIL = new IxveNix.Win.Controls.DimodeTextBox();
            lblMAIL = new IxveNix.Win.Controls.DimodeLabel();
            txtMEMO = new IxveNix.Win.Controls.DimodeRichTextBox();
            lblTitle = new IxveNix.Win.Controls.DimodeLabel();
            cboState3 = new IxveNix.Win.Controls.DimodeComboBox();
            comboG1 = new IxveNix.Win.Controls.DimodeComboBox();
            comboG = new IxveNix.Win.Controls.DimodeComboBox();
            lblTleader2Name = new IxveNix.Win.Controls.DimodeLabel();
            lblTleader1Name = new IxveNix.Win.Controls.DimodeLabel();
            dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            cboRegmotive = new IxveNix.Win.Controls.DimodeComboBox();
            txtOffGrade = new IxveNix.Win.Controls.DimodeTextBox();
            txtOFFTEL = new IxveNix.Win.Controls.DimodeTextBox();
            txtOFFNAME = new IxveNix.Win.Controls.DimodeTextBox();
            dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            dimodeLabel22 = new IxveNix.Win.Controls.DimodeLabel();
            txtBAPTIST = new IxveNix.Win.Controls.DimodeTextBox();
            txtLEADER2ID = new IxveNix.Win.Controls.DimodeTextBox();
            txtLeader2 = new IxveNix.Win.Controls.DimodeTextBox();
            lblTleader3Name = new IxveNix.Win.Controls.DimodeLabel();
            lblnewFREE12 = new IxveNix.Win.Controls.DimodeLabel();
            lblnewFREE11 = new IxveNix.Win.Controls.DimodeLabel();
            lblnewFREE10 = new IxveNix.Win.Controls.DimodeLabel();
            lblnewFREE9 = new IxveNix.Win.Controls.DimodeLabel();
            lblnewFREE8 = new IxveNix.Win.Controls.DimodeLabel();
            lblnewFREE7 = new IxveNix.Win.Controls.DimodeLabel();
            txtnewFREE12 = new IxveNix.Win.Controls.DimodeTextBox();
            txtnewFREE11 = new IxveNix.Win.Controls.DimodeTextBox();
            txtnewFREE10 = new IxveNix.Win.Controls.DimodeTextBox();
            txtnewFREE9 = new IxveNix.Win.Controls.DimodeTextBox();
            txtnewFREE8 = new IxveNix.Win.Controls.DimodeTextBox();
            txtnewFREE7 = new IxveNix.Win.Controls.DimodeTextBox();
            lblnewFREE6 = new IxveNix.Win.Controls.DimodeLabel();
            lblnewFREE5 = new IxveNix.Win.Controls.DimodeLabel();
            lblnewFREE4 = new IxveNix.Win.Controls.DimodeLabel();
            lblnewFREE1 = new IxveNix.Win.Controls.DimodeLabel();
            lblnewFREE3 = new IxveNix.Win.Controls.DimodeLabel();
            txtnewFREE1 = new IxveNix.Win.Controls.DimodeTextBox();
            lblnewFREE2 = new IxveNix.Win.Controls.DimodeLabel();
            txtnewFREE2 = new IxveNix.Win.Controls.DimodeTextBox();
            txtnewFREE3 = new IxveNix.Win.Controls.DimodeTextBox();
            txtnewFREE6 = new IxveNix.Win.Controls.DimodeTextBox();
            txtnewFREE4 = new IxveNix.Win.Controls.DimodeTextBox();
            txtnewFREE5 = new IxveNix.Win.Controls.DimodeTextBox();
            lblYouth = new IxveNix.Win.Controls.DimodeLabel();
            txtYouthCode = new IxveNix.Win.Controls.DimodeTextBox();
            comboYouth3 = new IxveNix.Win.Controls.DimodeComboBox();
            cboYouth = new IxveNix.Win.Controls.DimodeComboBox();
            cboYouth1 = new IxveNix.Win.Controls.DimodeComboBox();
            cboYouth2 = new IxveNix.Win.Controls.DimodeComboBox();
            lblStca = new IxveNix.Win.Controls.DimodeLabel();
            txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            cboSchoolYear = new IxveNix.Win.Controls.DimodeComboBox();
            cboGname = new IxveNix.Win.Controls.DimodeComboBox();
            cboGname1 = new IxveNix.Win.Controls.DimodeComboBox();
            cboGname2 = new IxveNix.Win.Controls.DimodeComboBox();
            cboGname3 = new DimodeComboBox();
            dimodeGroupBoxFill2 = new IxveNix.Win.Controls.DimodeGroupBoxFill();
            dimodeTabControl1 = new IxveNix.Win.Controls.DimodeTabControl();
            tabPage1 = new TabPage();
            webBrowser1 = new WebBrowser();
            txtCarnum1 = new IxveNix.Win.Controls.DimodeTextBox();
            cboCarKind1 = new IxveNix.Win.Controls.DimodeComboBox();
            dimodeLabel71 = new IxveNix.Win.Controls.DimodeLabel();
            txtCarnum = new IxveNix.Win.Controls.DimodeTextBox();
            cboCarKind = new IxveNix.Win.Controls.DimodeComboBox();
            dimodeLabel25 = new IxveNix.Win.Controls.DimodeLabel();
            tabPage2 = new TabPage();
            tabPage3 = new TabPage();
            tabNoView = new TabPage();
            cboSrange3 = new DimodeComboBox();
            lblSRangeName = new DimodeLabel();
            btnPID = new DimodeFlatButton();
            tabPage5 = new TabPage();
            tabPage6 = new TabPage();
            label3 = new Label();
            cboYouthYear = new DimodeComboBox();
            cboRange3 = new DimodeComboBox();
            btnE = new DimodeFlatButton();
            btnSaveAndClose = new IxveNix.Win.Controls.DimodeFlatButton();
            btnSaveAndContinue = new IxveNix.Win.Controls.DimodeFlatButton();
            btnTestMatrial = new IxveNix.Win.Controls.DimodeFlatButton();
            btnFamilySaveAndContinue = new IxveNix.Win.Controls.DimodeFlatButton();
            btnClearSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            dimodeGroupBox1 = new DimodeGroupBox();
            lblYear = new DimodeLabel();
            cboYear = new DimodeComboBox();
            notice1 = new DimodeLabel();
            notice = new DimodeLabel();
            picPartner = new IxveNix.Win.Controls.DimodePictureBox();
            dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            tableLayoutPanel1 = new TableLayoutPanel();
            btnLoadCurrentCore = new IxveNix.Win.Controls.DimodeFlatButton();
            lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeStatusStrip1.SuspendLayout();
            this.dimodeGroupBoxFill2.SuspendLayout();
            this.dimodeTabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            tabNoView.SuspendLayout();
            tabPage5.SuspendLayout();
            tabPage6.SuspendLayout();
            dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picPartner).BeginInit();
            SuspendLayout();
            //
            // dimodeGroupBoxFill1
            //
            dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.Transparent;
            dimodeGroupBoxFill1.Controls.Add(this.lblYou);
            dimodeGroupBoxFill1.Controls.Add(dimodeTabControl1);
            dimodeGroupBoxFill1.Controls.Add(dimodeGroupBox1);
            dimodeGroupBoxFill1.Controls.Add(tableLayoutPanel1);
            dimodeGroupBoxFill1.Controls.Add(btnClearSearch);
            dimodeGroupBoxFill1.Controls.Add(btnLoadCurrentCore);
            dimodeGroupBoxFill1.Controls.Add(btnClose);
            dimodeGroupBoxFill1.Controls.Add(btnTestMatrial);
            dimodeGroupBoxFill1.Controls.Add(btnFamilySaveAndContinue);
            dimodeGroupBoxFill1.Controls.Add(btnSaveAndContinue);
            dimodeGroupBoxFill1.Controls.Add(btnSaveAndClose);
            dimodeGroupBoxFill1.Controls.Add(dimodeCheckBox1);
            dimodeGroupBoxFill1.Controls.Add(dimodeLabel12);
            dimodeGroupBoxFill1.Controls.Add(dimodeStatusStrip1);
            dimodeGroupBoxFill1.Padding = new Padding(0);
            dimodeGroupBoxFill1.Size = new System.Drawing.Size(1050, 749);
            dimodeGroupBoxFill1.TabStop = false;
            //
            // dimodeCheckBox1
            //
            dimodeCheckBox1.AutoSize = true;
            dimodeCheckBox1.BackColor = System.Drawing.Color.Transparent;
            dimodeCheckBox1.CheckedByStar = "";
            dimodeCheckBox1.CheckedByYN = "N";
            dimodeCheckBox1.Location = new System.Drawing.Point(336, -28);
            dimodeCheckBox1.Name = "dimodeCheckBox1";
            dimodeCheckBox1.Size = new System.Drawing.Size(15, 14);
            dimodeCheckBox1.TabIndex = 171;
            dimodeCheckBox1.UseVisualStyleBackColor = true;
            //
            // btnClear
            //
            btnClear.ButtonType = DimodeButton.BtnType.Reset;
            btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            btnClear.Location = new System.Drawing.Point(215, 123);
            btnClear.MessageBoxType = DimodeButton.MsgType.No;
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(136, 44);
            btnClear.TabIndex = 57;
            btnClear.TabStop = false;
            btnClear.Text = "(테스트) 자료 삭제";
            btnClear.Visible = false;
            btnClear.Click += new System.EventHandler(btnClear_Click);
            //
            // cboSex
            //
            cboSex.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cboSex.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboSex.Font = new System.Drawing.Font("굴림", 10.25F);
            cboSex.FormattingEnabled = true;
            cboSex.Location = new System.Drawing.Point(796, 44);
            cboSex.Name = "cboSex";
            cboSex.Size = new System.Drawing.Size(45, 22);
            cboSex.TabIndex = 9;
            cboSex.Leave += new System.EventHandler(cboSex_Leave);
            //
            // txtNAMEDISTINCT
            //
            txtNAMEDISTINCT.BackColor = System.Drawing.SystemColors.Window;
            txtNAMEDISTINCT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtNAMEDISTINCT.Location = new System.Drawing.Point(450, 45);
            txtNAMEDISTINCT.MaxLength = 2;
            txtNAMEDISTINCT.Name = "txtNAMEDISTINCT";
            txtNAMEDISTINCT.Size = new System.Drawing.Size(38, 21);
            txtNAMEDISTINCT.TabIndex = 4;
            txtNAMEDISTINCT.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            //
            // txtName
            //
            txtName.BackColor = System.Drawing.Color.White;
            txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtName.Location = new System.Drawing.Point(288, 45);
            txtName.MaxLength = 30;
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(156, 21);
            txtName.TabIndex = 3;
            txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            txtName.Leave += new System.EventHandler(txtNAME_Leave);
            //
            // txtPID
            //
            txtPID.BackColor = System.Drawing.Color.Gainsboro;
            txtPID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPID.Enabled = false;
            txtPID.Location = new System.Drawing.Point(230, 45);
            txtPID.Name = "txtPID";
            txtPID.ReadOnly = true;
            txtPID.Size = new System.Drawing.Size(56, 21);
            txtPID.TabIndex = 2;
            txtPID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            //
            // dimodeLabel12
            //
            dimodeLabel12.AutoSize = true;
            dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel12.Location = new System.Drawing.Point(132, -27);
            dimodeLabel12.Name = "dimodeLabel12";
            dimodeLabel12.Size = new System.Drawing.Size(29, 12);
            dimodeLabel12.TabIndex = 101;
            dimodeLabel12.Text = "이름";
            dimodeLabel12.UseCustomBorder = false;
            //
            // cboState1
            //
            cboState1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cboState1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboState1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboState1.Font = new System.Drawing.Font("굴림", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboState1.FormattingEnabled = true;
            cboState1.Location = new System.Drawing.Point(309, 239);
            cboState1.MaxDropDownItems = 100;
            cboState1.Name = "cboState1";
            cboState1.Size = new System.Drawing.Size(72, 22);
            cboState1.TabIndex = 12;
            //
            // comboSTATE
            //
            comboSTATE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            comboSTATE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboSTATE.BackColor = System.Drawing.Color.Khaki;
            comboSTATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboSTATE.Font = new System.Drawing.Font("굴림", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            comboSTATE.FormattingEnabled = true;
            comboSTATE.Location = new System.Drawing.Point(225, 239);
            comboSTATE.MaxDropDownItems = 100;
            comboSTATE.Name = "comboSTATE";
            comboSTATE.Size = new System.Drawing.Size(84, 22);
            comboSTATE.TabIndex = 11;
            comboSTATE.SelectedIndexChanged += new System.EventHandler(comboState_SelectedIndexChanged);
            //
            // dimodeLabel1
            //
            dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel1.BorderStyle = BorderStyle.FixedSingle;
            dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dimodeLabel1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(119)), ((System.Byte)(201)));
            dimodeLabel1.Location = new System.Drawing.Point(145, 239);
            dimodeLabel1.Name = "dimodeLabel1";
            dimodeLabel1.Size = new System.Drawing.Size(80, 22);
            dimodeLabel1.TabIndex = 10;
            dimodeLabel1.Text = "*교인구분";
            dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dimodeLabel1.UseCustomBorder = false;
            //
            // comboRELTIVE
            //
            comboRELTIVE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            comboRELTIVE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboRELTIVE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboRELTIVE.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            comboRELTIVE.FormattingEnabled = true;
            comboRELTIVE.Location = new System.Drawing.Point(428, 125);
            comboRELTIVE.MaxDropDownItems = 100;
            comboRELTIVE.Name = "comboRELTIVE";
            comboRELTIVE.Size = new System.Drawing.Size(60, 21);
            comboRELTIVE.TabIndex = 16;
            //
            // dimodeLabel31
            //
            dimodeLabel31.BackColor = System.Drawing.Color.White;
            dimodeLabel31.BorderStyle = BorderStyle.FixedSingle;
            dimodeLabel31.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel31.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel31.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dimodeLabel31.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(119)), ((System.Byte)(201)));
            dimodeLabel31.Location = new System.Drawing.Point(145, 124);
            dimodeLabel31.Name = "dimodeLabel31";
            dimodeLabel31.Size = new System.Drawing.Size(80, 22);
            dimodeLabel31.TabIndex = 15;
            dimodeLabel31.Text = "세대주와관계";
            dimodeLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dimodeLabel31.UseCustomBorder = false;
            //
            // comboSCELLATT
            //
            comboSCELLATT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            comboSCELLATT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboSCELLATT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboSCELLATT.FormattingEnabled = true;
            comboSCELLATT.Location = new System.Drawing.Point(229, 140);
            comboSCELLATT.MaxDropDownItems = 100;
            comboSCELLATT.Name = "comboSCELLATT";
            comboSCELLATT.Size = new System.Drawing.Size(48, 20);
            comboSCELLATT.TabIndex = 32;
            comboSCELLATT.Visible = false;
            //
            // cboSrange2
            //
            cboSrange2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cboSrange2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboSrange2.FormattingEnabled = true;
            cboSrange2.Location = new System.Drawing.Point(130, 112);
            cboSrange2.MaxDropDownItems = 100;
            cboSrange2.Name = "cboSrange2";
            cboSrange2.Size = new System.Drawing.Size(92, 20);
            cboSrange2.TabIndex = 30;
            cboSrange2.Visible = false;
            cboSrange2.SelectedIndexChanged += new System.EventHandler(cboSrange2_SelectedIndexChanged);
            //
            // cboSrange1
            //
            cboSrange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cboSrange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboSrange1.FormattingEnabled = true;
            cboSrange1.Location = new System.Drawing.Point(130, 86);
            cboSrange1.MaxDropDownItems = 100;
            cboSrange1.Name = "cboSrange1";
            cboSrange1.Size = new System.Drawing.Size(92, 20);
            cboSrange1.TabIndex = 29;
            cboSrange1.Visible = false;
            cboSrange1.SelectedIndexChanged += new System.EventHandler(comboSubAreaLv2_SelectedIndexChanged);
            //
            // cboSrange
            //
            cboSrange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cboSrange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboSrange.FormattingEnabled = true;
            cboSrange.Location = new System.Drawing.Point(130, 59);
            cboSrange.MaxDropDownItems = 100;
            cboSrange.Name = "cboSrange";
            cboSrange.Size = new System.Drawing.Size(92, 20);
            cboSrange.TabIndex = 28;
            cboSrange.Visible = false;
            cboSrange.SelectedIndexChanged += new System.EventHandler(comboSubAreaLv1_SelectedIndexChanged);
            //
            // dimodeLabel36
            //
            dimodeLabel36.AutoSize = true;
            dimodeLabel36.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel36.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel36.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel36.Location = new System.Drawing.Point(8, 67);
            dimodeLabel36.Name = "dimodeLabel36";
            dimodeLabel36.Size = new System.Drawing.Size(29, 12);
            dimodeLabel36.TabIndex = 189;
            dimodeLabel36.Text = "직책";
            dimodeLabel36.UseCustomBorder = false;
            dimodeLabel36.Visible = false;
            //
            // comboSRVNAME
            //
            comboSRVNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            comboSRVNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboSRVNAME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboSRVNAME.FormattingEnabled = true;
            comboSRVNAME.Location = new System.Drawing.Point(130, 164);
            comboSRVNAME.MaxDropDownItems = 100;
            comboSRVNAME.Name = "comboSRVNAME";
            comboSRVNAME.Size = new System.Drawing.Size(92, 20);
            comboSRVNAME.TabIndex = 33;
            comboSRVNAME.Visible = false;
            //
            // dimodeLabel35
            //
            dimodeLabel35.AutoSize = true;
            dimodeLabel35.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel35.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel35.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel35.Location = new System.Drawing.Point(8, 93);
            dimodeLabel35.Name = "dimodeLabel35";
            dimodeLabel35.Size = new System.Drawing.Size(29, 12);
            dimodeLabel35.TabIndex = 187;
            dimodeLabel35.Text = "직책";
            dimodeLabel35.UseCustomBorder = false;
            dimodeLabel35.Visible = false;
            //
            // comboRVNAME
            //
            comboRVNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            comboRVNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboRVNAME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboRVNAME.FormattingEnabled = true;
            comboRVNAME.Location = new System.Drawing.Point(398, 425);
            comboRVNAME.MaxDropDownItems = 100;
            comboRVNAME.Name = "comboRVNAME";
            comboRVNAME.Size = new System.Drawing.Size(121, 20);
            comboRVNAME.TabIndex = 26;
            //
            // comboCELLATT
            //
            comboCELLATT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            comboCELLATT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboCELLATT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboCELLATT.FormattingEnabled = true;
            comboCELLATT.Location = new System.Drawing.Point(478, 285);
            comboCELLATT.MaxDropDownItems = 100;
            comboCELLATT.Name = "comboCELLATT";
            comboCELLATT.Size = new System.Drawing.Size(41, 20);
            comboCELLATT.TabIndex = 25;
            //
            // cboRange2
            //
            cboRange2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cboRange2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboRange2.FormattingEnabled = true;
            cboRange2.Location = new System.Drawing.Point(398, 369);
            cboRange2.MaxDropDownItems = 100;
            cboRange2.Name = "cboRange2";
            cboRange2.Size = new System.Drawing.Size(121, 20);
            cboRange2.TabIndex = 23;
            cboRange2.SelectedIndexChanged += new System.EventHandler(cboRange2_SelectedIndexChanged);
            //
            // cboRange1
            //
            cboRange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cboRange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboRange1.FormattingEnabled = true;
            cboRange1.Location = new System.Drawing.Point(398, 341);
            cboRange1.MaxDropDownItems = 100;
            cboRange1.Name = "cboRange1";
            cboRange1.Size = new System.Drawing.Size(121, 20);
            cboRange1.TabIndex = 22;
            cboRange1.SelectedIndexChanged += new System.EventHandler(comboAreaLv2_SelectedIndexChanged);
            //
            // cboRange
            //
            cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboRange.FormattingEnabled = true;
            cboRange.Location = new System.Drawing.Point(398, 313);
            cboRange.MaxDropDownItems = 100;
            cboRange.Name = "cboRange";
            cboRange.Size = new System.Drawing.Size(121, 20);
            cboRange.TabIndex = 21;
            cboRange.SelectedIndexChanged += new System.EventHandler(comboAreaLv1_SelectedIndexChanged);
            //
            // txtBunji
            //
            txtBunji.BackColor = System.Drawing.Color.AliceBlue;
            txtBunji.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBunji.Location = new System.Drawing.Point(545, 166);
            txtBunji.Name = "txtBunji";
            txtBunji.Size = new System.Drawing.Size(190, 21);
            txtBunji.TabIndex = 66;
            txtBunji.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            //
            // txtDong
            //
            txtDong.BackColor = System.Drawing.Color.AliceBlue;
            txtDong.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtDong.Location = new System.Drawing.Point(428, 166);
            txtDong.Name = "txtDong";
            txtDong.Size = new System.Drawing.Size(114, 21);
            txtDong.TabIndex = 64;
            txtDong.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            //
            // txtGugun
            //
            txtGugun.BackColor = System.Drawing.Color.Gainsboro;
            txtGugun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtGugun.Location = new System.Drawing.Point(305, 166);
            txtGugun.Name = "txtGugun";
            txtGugun.ReadOnly = true;
            txtGugun.Size = new System.Drawing.Size(120, 21);
            txtGugun.TabIndex = 63;
            txtGugun.TabStop = false;
            txtGugun.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            //
            // txtSido
            //
            txtSido.BackColor = System.Drawing.Color.Gainsboro;
            txtSido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSido.Location = new System.Drawing.Point(228, 166);
            txtSido.Name = "txtSido";
            txtSido.ReadOnly = true;
            txtSido.Size = new System.Drawing.Size(74, 21);
            txtSido.TabIndex = 62;
            txtSido.TabStop = false;
            txtSido.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            //
            // txtZipCode
            //
            txtZipCode.BackColor = System.Drawing.Color.Gainsboro;
            txtZipCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtZipCode.Location = new System.Drawing.Point(738, 166);
            txtZipCode.Name = "txtZipCode";
            txtZipCode.ReadOnly = true;
            txtZipCode.Size = new System.Drawing.Size(103, 21);
            txtZipCode.TabIndex = 68;
            txtZipCode.TabStop = false;
            txtZipCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            //
            // txtTel
            //
            txtTel.BackColor = System.Drawing.SystemColors.Window;
            txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            txtTel.Location = new System.Drawing.Point(605, 84);
            txtTel.MaxLength = 20;
            txtTel.Name = "txtTel";
            txtTel.Size = new System.Drawing.Size(236, 22);
            txtTel.TabIndex = 69;
            txtTel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            txtTel.KeyDown += new System.Windows.Forms.KeyEventHandler(txtTEL_KeyDown);
            txtTel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtTEL_KeyPress);
            txtTel.Leave += new System.EventHandler(txtTEL_Leave);
            //
            // dimodeLabel10
            //
            dimodeLabel10.BackColor = System.Drawing.Color.White;
            dimodeLabel10.BorderStyle = BorderStyle.FixedSingle;
            dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel10.Location = new System.Drawing.Point(519, 84);
            dimodeLabel10.Name = "dimodeLabel10";
            dimodeLabel10.Size = new System.Drawing.Size(80, 22);
            dimodeLabel10.TabIndex = 67;
            dimodeLabel10.Text = "전화";
            dimodeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dimodeLabel10.UseCustomBorder = false;
            //
            // cboCvname1
            //
            cboCvname1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cboCvname1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboCvname1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboCvname1.Font = new System.Drawing.Font("굴림", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboCvname1.FormattingEnabled = true;
            cboCvname1.Location = new System.Drawing.Point(737, 239);
            cboCvname1.MaxDropDownItems = 100;
            cboCvname1.Name = "cboCvname1";
            cboCvname1.Size = new System.Drawing.Size(104, 22);
            cboCvname1.TabIndex = 75;
            //
            // cboCvname
            //
            cboCvname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cboCvname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboCvname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboCvname.Font = new System.Drawing.Font("굴림", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboCvname.FormattingEnabled = true;
            cboCvname.Location = new System.Drawing.Point(633, 239);
            cboCvname.MaxDropDownItems = 100;
            cboCvname.Name = "cboCvname";
            cboCvname.Size = new System.Drawing.Size(102, 22);
            cboCvname.TabIndex = 74;
            cboCvname.SelectedIndexChanged += new System.EventHandler(comboCVName_SelectedIndexChanged);
            //
            // dimodeLabel9
            //
            dimodeLabel9.BackColor = System.Drawing.Color.White;
            dimodeLabel9.BorderStyle = BorderStyle.FixedSingle;
            dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel9.Location = new System.Drawing.Point(552, 239);
            dimodeLabel9.Name = "dimodeLabel9";
            dimodeLabel9.Size = new System.Drawing.Size(80, 22);
            dimodeLabel9.TabIndex = 73;
            dimodeLabel9.Text = "직분";
            dimodeLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dimodeLabel9.UseCustomBorder = false;
            //
            // txtHandPhone
            //
            txtHandPhone.BackColor = System.Drawing.SystemColors.Window;
            txtHandPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtHandPhone.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            txtHandPhone.Location = new System.Drawing.Point(230, 84);
            txtHandPhone.MaxLength = 20;
            txtHandPhone.Name = "txtHandPhone";
            txtHandPhone.Size = new System.Drawing.Size(258, 22);
            txtHandPhone.TabIndex = 70;
            txtHandPhone.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            txtHandPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(txtHandPhone_KeyDown);
            txtHandPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtHandPhone_KeyPress);
            txtHandPhone.Leave += new System.EventHandler(txtHandPhone_Leave);
            //
            // dimodeLabel34
            //
            dimodeLabel34.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel34.BorderStyle = BorderStyle.FixedSingle;
            dimodeLabel34.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel34.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel34.Location = new System.Drawing.Point(145, 84);
            dimodeLabel34.Name = "dimodeLabel34";
            dimodeLabel34.Size = new System.Drawing.Size(80, 22);
            dimodeLabel34.TabIndex = 69;
            dimodeLabel34.Text = "핸드폰";
            dimodeLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dimodeLabel34.UseCustomBorder = false;
            //
            // dimodeLabel50
            //
            dimodeLabel50.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel50.BorderStyle = BorderStyle.FixedSingle;
            dimodeLabel50.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel50.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel50.Location = new System.Drawing.Point(519, 124);
            dimodeLabel50.Name = "dimodeLabel50";
            dimodeLabel50.Size = new System.Drawing.Size(80, 22);
            dimodeLabel50.TabIndex = 71;
            dimodeLabel50.Text = "등록일";
            dimodeLabel50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dimodeLabel50.UseCustomBorder = false;
            //
            // txtAPPOINTCHURCH
            //
            txtAPPOINTCHURCH.BackColor = System.Drawing.SystemColors.Window;
            txtAPPOINTCHURCH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtAPPOINTCHURCH.Font = new System.Drawing.Font("굴림", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            txtAPPOINTCHURCH.Location = new System.Drawing.Point(211, 140);
            txtAPPOINTCHURCH.MaxLength = 12;
            txtAPPOINTCHURCH.Name = "txtAPPOINTCHURCH";
            txtAPPOINTCHURCH.Size = new System.Drawing.Size(213, 22);
            txtAPPOINTCHURCH.TabIndex = 79;
            txtAPPOINTCHURCH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            //
            // dimodeLabel45
            //
            dimodeLabel45.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel45.BorderStyle = BorderStyle.FixedSingle;
            dimodeLabel45.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel45.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel45.Location = new System.Drawing.Point(130, 140);
            dimodeLabel45.Name = "dimodeLabel45";
            dimodeLabel45.Size = new System.Drawing.Size(80, 22);
            dimodeLabel45.TabIndex = 78;
            dimodeLabel45.Text = "임직교회";
            dimodeLabel45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dimodeLabel45.UseCustomBorder = false;
            //
            // dimodeLabel44
            //
            dimodeLabel44.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel44.BorderStyle = BorderStyle.FixedSingle;
            dimodeLabel44.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel44.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel44.Location = new System.Drawing.Point(130, 107);
            dimodeLabel44.Name = "dimodeLabel44";
            dimodeLabel44.Size = new System.Drawing.Size(80, 22);
            dimodeLabel44.TabIndex = 76;
            dimodeLabel44.Text = "임명일";
            dimodeLabel44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dimodeLabel44.UseCustomBorder = false;
            //
            // cboGrade
            //
            cboGrade.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cboGrade.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboGrade.Font = new System.Drawing.Font("굴림", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboGrade.FormattingEnabled = true;
            cboGrade.Location = new System.Drawing.Point(212, 10);
            cboGrade.MaxDropDownItems = 100;
            cboGrade.Name = "cboGrade";
            cboGrade.Size = new System.Drawing.Size(216, 22);
            cboGrade.TabIndex = 81;
            //
            // dimodeLabel8
            //
            dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel8.BorderStyle = BorderStyle.FixedSingle;
            dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel8.Location = new System.Drawing.Point(130, 10);
            dimodeLabel8.Name = "dimodeLabel8";
            dimodeLabel8.Size = new System.Drawing.Size(80, 22);
            dimodeLabel8.TabIndex = 80;
            dimodeLabel8.Text = "신급";
            dimodeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dimodeLabel8.UseCustomBorder = false;
            //
            // txtBAPTCHURCH
            //
            txtBAPTCHURCH.BackColor = System.Drawing.SystemColors.Window;
            txtBAPTCHURCH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBAPTCHURCH.Location = new System.Drawing.Point(211, 172);
            txtBAPTCHURCH.MaxLength = 12;
            txtBAPTCHURCH.Name = "txtBAPTCHURCH";
            txtBAPTCHURCH.Size = new System.Drawing.Size(84, 21);
            txtBAPTCHURCH.TabIndex = 87;
            txtBAPTCHURCH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            //
            // lblBAPTCHURCH
            //
            lblBAPTCHURCH.BackColor = System.Drawing.Color.Transparent;
            lblBAPTCHURCH.BorderStyle = BorderStyle.FixedSingle;
            lblBAPTCHURCH.CustomDefaultBorderColor = System.Drawing.Color.Black;
            lblBAPTCHURCH.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            lblBAPTCHURCH.Location = new System.Drawing.Point(130, 172);
            lblBAPTCHURCH.Name = "lblBAPTCHURCH";
            lblBAPTCHURCH.Size = new System.Drawing.Size(80, 22);
            lblBAPTCHURCH.TabIndex = 86;
            lblBAPTCHURCH.Text = "집례교회";
            lblBAPTCHURCH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBAPTCHURCH.UseCustomBorder = false;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }

        #endregion
    }
}
