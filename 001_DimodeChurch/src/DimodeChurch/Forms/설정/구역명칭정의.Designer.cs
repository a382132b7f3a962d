namespace DimodeChurch.Forms.설정
{
    public partial class 구역명칭정의 : DimodeBaseSDI
    {
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtTYOUTHBANDEPTH = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTYOUTHBUDEPTH = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGEYOUTH3NAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGEYOUTH2NAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGEYOUTH1NAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGEYOUTHNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTENONE1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTVisit3Name = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTVisit2Name = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTVisit1Name = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel27 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTLeader3Name = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTLeader2Name = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel26 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTLeader1Name = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtEDUTITLE10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtEDUTITLE9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtEDUTITLE8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtEDUTITLE7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtEDUTITLE6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtEDUTITLE5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtEDUTITLE4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtEDUTITLE3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtEDUTITLE2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtEDUTITLE1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel25 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel24 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTDECEASE = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtD12NAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel22 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTHOUSANDBURNT = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel36 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTDEAD = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel35 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel34 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel33 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel32 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCON = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMISSION = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTHANKYOU = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTENONE = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel31 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCVNAMESQL = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel30 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel28 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTDAYPLAN = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTBOSSSAY = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCMEMBERSQL = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTRANGECODETO = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGECODEFROM = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTYOUTHCODETO = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTSCHOOLCODETO = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTYOUTHCODEFROM = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTSCHOOLCODEFROM = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTSCHOOLNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTG = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTADULTNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTBAPTNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGE2BOSSNAME2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGE2BOSSNAME1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGE2BOSSNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGE1BOSS = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGEBOSS1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGEBOSS = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGE2TYPE = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGE2START = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGE2NAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGE1NAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGENAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.gbxGroup = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel65 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTrangeDepth = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGE3BOSSNAME4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGE3BOSSNAME3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblTRANGE3BOSSNAME = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTRANGE3BOSSNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGE3BOSSNAME1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGE3BOSSNAME2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblTRANGE3NAME = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTRANGE3NAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel59 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblTR1NAME = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTR1NAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblTRNAME = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTRNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGE1BOSS4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGEBOSS4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGE2BOSSNAME4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGE1BOSS3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGEBOSS3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGE2BOSSNAME3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGE1BOSS2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGE1BOSS1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGEBOSS2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox4 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.gbx명칭정의 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel66 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPdeleteName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel60 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTYouthName2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTYouthName1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel74 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTStateName4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTStateName3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTStateName2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTStateName1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel73 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTStateName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTADULTNAME4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTADULTNAME3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTADULTNAME2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTADULTNAME1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTNEWFAMILYNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel47 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel39 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel40 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel54 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel55 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel56 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel38 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel37 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTYouthName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtTLEADERNAME4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTLEADERNAME3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTLEADERNAME2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTLEADERNAME1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel57 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTLEADERNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel45 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel46 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel48 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel49 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel50 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel51 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel52 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel53 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtTSCHOOLBANDEPTH = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel44 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTSCHOOLBUDEPTH = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel43 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTTEACHERNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel41 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTRANGESCHOOLNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTRANGESCHOOL1NAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGESCHOOL2NAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTRANGESCHOOL3NAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel42 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeTabControl1 = new IxveNix.Win.Controls.DimodeTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabWebV6Option = new System.Windows.Forms.TabPage();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.tabCSOption = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtRANGEREPORTDEFNAME5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel58 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRANGEREPORTDEFNAME4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRANGEREPORTDEFNAME3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRANGEREPORTDEFNAME2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRANGEREPORTDEFNAME1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel61 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel62 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel63 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel64 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeTextBox1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel77 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.gbxGroup.SuspendLayout();
            this.dimodeGroupBox4.SuspendLayout();
            this.gbx명칭정의.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabWebV6Option.SuspendLayout();
            this.tabCSOption.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeTabControl1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel36);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTDEAD);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel31);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCVNAMESQL);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel30);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel29);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel28);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTDAYPLAN);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTBOSSSAY);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(797, 782);
            // 
            // txtTYOUTHBANDEPTH
            // 
            this.txtTYOUTHBANDEPTH.BackColor = System.Drawing.SystemColors.Window;
            this.txtTYOUTHBANDEPTH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTYOUTHBANDEPTH.Location = new System.Drawing.Point(110, 202);
            this.txtTYOUTHBANDEPTH.Name = "txtTYOUTHBANDEPTH";
            this.txtTYOUTHBANDEPTH.Size = new System.Drawing.Size(52, 21);
            this.txtTYOUTHBANDEPTH.TabIndex = 310;
            this.txtTYOUTHBANDEPTH.TabStop = false;
            this.txtTYOUTHBANDEPTH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtTYOUTHBUDEPTH
            // 
            this.txtTYOUTHBUDEPTH.BackColor = System.Drawing.SystemColors.Window;
            this.txtTYOUTHBUDEPTH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTYOUTHBUDEPTH.Location = new System.Drawing.Point(110, 178);
            this.txtTYOUTHBUDEPTH.Name = "txtTYOUTHBUDEPTH";
            this.txtTYOUTHBUDEPTH.Size = new System.Drawing.Size(52, 21);
            this.txtTYOUTHBUDEPTH.TabIndex = 308;
            this.txtTYOUTHBUDEPTH.TabStop = false;
            this.txtTYOUTHBUDEPTH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtTRANGEYOUTH3NAME
            // 
            this.txtTRANGEYOUTH3NAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGEYOUTH3NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGEYOUTH3NAME.Location = new System.Drawing.Point(110, 105);
            this.txtTRANGEYOUTH3NAME.MaxLength = 50;
            this.txtTRANGEYOUTH3NAME.Name = "txtTRANGEYOUTH3NAME";
            this.txtTRANGEYOUTH3NAME.Size = new System.Drawing.Size(123, 21);
            this.txtTRANGEYOUTH3NAME.TabIndex = 306;
            this.txtTRANGEYOUTH3NAME.TabStop = false;
            this.txtTRANGEYOUTH3NAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtTRANGEYOUTH2NAME
            // 
            this.txtTRANGEYOUTH2NAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGEYOUTH2NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGEYOUTH2NAME.Location = new System.Drawing.Point(110, 81);
            this.txtTRANGEYOUTH2NAME.MaxLength = 50;
            this.txtTRANGEYOUTH2NAME.Name = "txtTRANGEYOUTH2NAME";
            this.txtTRANGEYOUTH2NAME.Size = new System.Drawing.Size(123, 21);
            this.txtTRANGEYOUTH2NAME.TabIndex = 305;
            this.txtTRANGEYOUTH2NAME.TabStop = false;
            this.txtTRANGEYOUTH2NAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtTRANGEYOUTH1NAME
            // 
            this.txtTRANGEYOUTH1NAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGEYOUTH1NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGEYOUTH1NAME.Location = new System.Drawing.Point(110, 56);
            this.txtTRANGEYOUTH1NAME.MaxLength = 50;
            this.txtTRANGEYOUTH1NAME.Name = "txtTRANGEYOUTH1NAME";
            this.txtTRANGEYOUTH1NAME.Size = new System.Drawing.Size(123, 21);
            this.txtTRANGEYOUTH1NAME.TabIndex = 304;
            this.txtTRANGEYOUTH1NAME.TabStop = false;
            this.txtTRANGEYOUTH1NAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtTRANGEYOUTHNAME
            // 
            this.txtTRANGEYOUTHNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGEYOUTHNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGEYOUTHNAME.Location = new System.Drawing.Point(110, 29);
            this.txtTRANGEYOUTHNAME.MaxLength = 50;
            this.txtTRANGEYOUTHNAME.Name = "txtTRANGEYOUTHNAME";
            this.txtTRANGEYOUTHNAME.Size = new System.Drawing.Size(123, 21);
            this.txtTRANGEYOUTHNAME.TabIndex = 303;
            this.txtTRANGEYOUTHNAME.TabStop = false;
            this.txtTRANGEYOUTHNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtTENONE1
            // 
            this.txtTENONE1.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENONE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTENONE1.Location = new System.Drawing.Point(239, 31);
            this.txtTENONE1.MaxLength = 1024;
            this.txtTENONE1.Name = "txtTENONE1";
            this.txtTENONE1.Size = new System.Drawing.Size(123, 21);
            this.txtTENONE1.TabIndex = 301;
            this.txtTENONE1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtTVisit3Name
            // 
            this.txtTVisit3Name.BackColor = System.Drawing.SystemColors.Window;
            this.txtTVisit3Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTVisit3Name.Location = new System.Drawing.Point(424, 467);
            this.txtTVisit3Name.MaxLength = 1024;
            this.txtTVisit3Name.Name = "txtTVisit3Name";
            this.txtTVisit3Name.Size = new System.Drawing.Size(123, 21);
            this.txtTVisit3Name.TabIndex = 300;
            this.txtTVisit3Name.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtTVisit2Name
            // 
            this.txtTVisit2Name.BackColor = System.Drawing.SystemColors.Window;
            this.txtTVisit2Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTVisit2Name.Location = new System.Drawing.Point(295, 467);
            this.txtTVisit2Name.MaxLength = 1024;
            this.txtTVisit2Name.Name = "txtTVisit2Name";
            this.txtTVisit2Name.Size = new System.Drawing.Size(123, 21);
            this.txtTVisit2Name.TabIndex = 299;
            this.txtTVisit2Name.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtTVisit1Name
            // 
            this.txtTVisit1Name.BackColor = System.Drawing.SystemColors.Window;
            this.txtTVisit1Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTVisit1Name.Location = new System.Drawing.Point(166, 467);
            this.txtTVisit1Name.MaxLength = 1024;
            this.txtTVisit1Name.Name = "txtTVisit1Name";
            this.txtTVisit1Name.Size = new System.Drawing.Size(123, 21);
            this.txtTVisit1Name.TabIndex = 298;
            this.txtTVisit1Name.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // dimodeLabel27
            // 
            this.dimodeLabel27.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel27.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel27.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel27.Location = new System.Drawing.Point(60, 467);
            this.dimodeLabel27.Name = "dimodeLabel27";
            this.dimodeLabel27.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel27.TabIndex = 297;
            this.dimodeLabel27.Text = "심방자명칭";
            this.dimodeLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel27.UseCustomBorder = false;
            // 
            // txtTLeader3Name
            // 
            this.txtTLeader3Name.BackColor = System.Drawing.SystemColors.Window;
            this.txtTLeader3Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTLeader3Name.Location = new System.Drawing.Point(424, 442);
            this.txtTLeader3Name.MaxLength = 1024;
            this.txtTLeader3Name.Name = "txtTLeader3Name";
            this.txtTLeader3Name.Size = new System.Drawing.Size(123, 21);
            this.txtTLeader3Name.TabIndex = 296;
            this.txtTLeader3Name.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtTLeader2Name
            // 
            this.txtTLeader2Name.BackColor = System.Drawing.SystemColors.Window;
            this.txtTLeader2Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTLeader2Name.Location = new System.Drawing.Point(295, 442);
            this.txtTLeader2Name.MaxLength = 1024;
            this.txtTLeader2Name.Name = "txtTLeader2Name";
            this.txtTLeader2Name.Size = new System.Drawing.Size(123, 21);
            this.txtTLeader2Name.TabIndex = 295;
            this.txtTLeader2Name.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // dimodeLabel26
            // 
            this.dimodeLabel26.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel26.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel26.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel26.Location = new System.Drawing.Point(60, 442);
            this.dimodeLabel26.Name = "dimodeLabel26";
            this.dimodeLabel26.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel26.TabIndex = 294;
            this.dimodeLabel26.Text = "인도자명칭";
            this.dimodeLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel26.UseCustomBorder = false;
            // 
            // txtTLeader1Name
            // 
            this.txtTLeader1Name.BackColor = System.Drawing.SystemColors.Window;
            this.txtTLeader1Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTLeader1Name.Location = new System.Drawing.Point(166, 442);
            this.txtTLeader1Name.MaxLength = 1024;
            this.txtTLeader1Name.Name = "txtTLeader1Name";
            this.txtTLeader1Name.Size = new System.Drawing.Size(123, 21);
            this.txtTLeader1Name.TabIndex = 293;
            this.txtTLeader1Name.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtEDUTITLE10
            // 
            this.txtEDUTITLE10.BackColor = System.Drawing.SystemColors.Window;
            this.txtEDUTITLE10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEDUTITLE10.Location = new System.Drawing.Point(426, 401);
            this.txtEDUTITLE10.MaxLength = 1024;
            this.txtEDUTITLE10.Name = "txtEDUTITLE10";
            this.txtEDUTITLE10.Size = new System.Drawing.Size(123, 21);
            this.txtEDUTITLE10.TabIndex = 292;
            this.txtEDUTITLE10.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtEDUTITLE9
            // 
            this.txtEDUTITLE9.BackColor = System.Drawing.SystemColors.Window;
            this.txtEDUTITLE9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEDUTITLE9.Location = new System.Drawing.Point(426, 374);
            this.txtEDUTITLE9.MaxLength = 1024;
            this.txtEDUTITLE9.Name = "txtEDUTITLE9";
            this.txtEDUTITLE9.Size = new System.Drawing.Size(123, 21);
            this.txtEDUTITLE9.TabIndex = 291;
            this.txtEDUTITLE9.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtEDUTITLE8
            // 
            this.txtEDUTITLE8.BackColor = System.Drawing.SystemColors.Window;
            this.txtEDUTITLE8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEDUTITLE8.Location = new System.Drawing.Point(426, 347);
            this.txtEDUTITLE8.MaxLength = 1024;
            this.txtEDUTITLE8.Name = "txtEDUTITLE8";
            this.txtEDUTITLE8.Size = new System.Drawing.Size(123, 21);
            this.txtEDUTITLE8.TabIndex = 290;
            this.txtEDUTITLE8.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtEDUTITLE7
            // 
            this.txtEDUTITLE7.BackColor = System.Drawing.SystemColors.Window;
            this.txtEDUTITLE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEDUTITLE7.Location = new System.Drawing.Point(426, 320);
            this.txtEDUTITLE7.MaxLength = 1024;
            this.txtEDUTITLE7.Name = "txtEDUTITLE7";
            this.txtEDUTITLE7.Size = new System.Drawing.Size(123, 21);
            this.txtEDUTITLE7.TabIndex = 289;
            this.txtEDUTITLE7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtEDUTITLE6
            // 
            this.txtEDUTITLE6.BackColor = System.Drawing.SystemColors.Window;
            this.txtEDUTITLE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEDUTITLE6.Location = new System.Drawing.Point(426, 293);
            this.txtEDUTITLE6.MaxLength = 1024;
            this.txtEDUTITLE6.Name = "txtEDUTITLE6";
            this.txtEDUTITLE6.Size = new System.Drawing.Size(123, 21);
            this.txtEDUTITLE6.TabIndex = 288;
            this.txtEDUTITLE6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtEDUTITLE5
            // 
            this.txtEDUTITLE5.BackColor = System.Drawing.SystemColors.Window;
            this.txtEDUTITLE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEDUTITLE5.Location = new System.Drawing.Point(166, 399);
            this.txtEDUTITLE5.MaxLength = 1024;
            this.txtEDUTITLE5.Name = "txtEDUTITLE5";
            this.txtEDUTITLE5.Size = new System.Drawing.Size(123, 21);
            this.txtEDUTITLE5.TabIndex = 287;
            this.txtEDUTITLE5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtEDUTITLE4
            // 
            this.txtEDUTITLE4.BackColor = System.Drawing.SystemColors.Window;
            this.txtEDUTITLE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEDUTITLE4.Location = new System.Drawing.Point(166, 372);
            this.txtEDUTITLE4.MaxLength = 1024;
            this.txtEDUTITLE4.Name = "txtEDUTITLE4";
            this.txtEDUTITLE4.Size = new System.Drawing.Size(123, 21);
            this.txtEDUTITLE4.TabIndex = 286;
            this.txtEDUTITLE4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtEDUTITLE3
            // 
            this.txtEDUTITLE3.BackColor = System.Drawing.SystemColors.Window;
            this.txtEDUTITLE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEDUTITLE3.Location = new System.Drawing.Point(166, 345);
            this.txtEDUTITLE3.MaxLength = 1024;
            this.txtEDUTITLE3.Name = "txtEDUTITLE3";
            this.txtEDUTITLE3.Size = new System.Drawing.Size(123, 21);
            this.txtEDUTITLE3.TabIndex = 285;
            this.txtEDUTITLE3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtEDUTITLE2
            // 
            this.txtEDUTITLE2.BackColor = System.Drawing.SystemColors.Window;
            this.txtEDUTITLE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEDUTITLE2.Location = new System.Drawing.Point(166, 320);
            this.txtEDUTITLE2.MaxLength = 1024;
            this.txtEDUTITLE2.Name = "txtEDUTITLE2";
            this.txtEDUTITLE2.Size = new System.Drawing.Size(123, 21);
            this.txtEDUTITLE2.TabIndex = 284;
            this.txtEDUTITLE2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtEDUTITLE1
            // 
            this.txtEDUTITLE1.BackColor = System.Drawing.SystemColors.Window;
            this.txtEDUTITLE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEDUTITLE1.Location = new System.Drawing.Point(166, 293);
            this.txtEDUTITLE1.MaxLength = 1024;
            this.txtEDUTITLE1.Name = "txtEDUTITLE1";
            this.txtEDUTITLE1.Size = new System.Drawing.Size(123, 21);
            this.txtEDUTITLE1.TabIndex = 283;
            this.txtEDUTITLE1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // dimodeLabel25
            // 
            this.dimodeLabel25.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel25.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel25.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel25.Location = new System.Drawing.Point(60, 293);
            this.dimodeLabel25.Name = "dimodeLabel25";
            this.dimodeLabel25.Size = new System.Drawing.Size(100, 17);
            this.dimodeLabel25.TabIndex = 282;
            this.dimodeLabel25.Text = "교육명칭 1";
            this.dimodeLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel25.UseCustomBorder = false;
            // 
            // dimodeLabel24
            // 
            this.dimodeLabel24.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel24.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel24.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel24.Location = new System.Drawing.Point(61, 111);
            this.dimodeLabel24.Name = "dimodeLabel24";
            this.dimodeLabel24.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel24.TabIndex = 281;
            this.dimodeLabel24.Text = "별세명칭";
            this.dimodeLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel24.UseCustomBorder = false;
            // 
            // txtTDECEASE
            // 
            this.txtTDECEASE.BackColor = System.Drawing.SystemColors.Window;
            this.txtTDECEASE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTDECEASE.Location = new System.Drawing.Point(166, 111);
            this.txtTDECEASE.MaxLength = 50;
            this.txtTDECEASE.Name = "txtTDECEASE";
            this.txtTDECEASE.Size = new System.Drawing.Size(123, 21);
            this.txtTDECEASE.TabIndex = 245;
            this.txtTDECEASE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // dimodeLabel23
            // 
            this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel23.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel23.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel23.Location = new System.Drawing.Point(4, 163);
            this.dimodeLabel23.Name = "dimodeLabel23";
            this.dimodeLabel23.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel23.TabIndex = 280;
            this.dimodeLabel23.Text = "D12명칭";
            this.dimodeLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel23.UseCustomBorder = false;
            // 
            // txtD12NAME
            // 
            this.txtD12NAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtD12NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtD12NAME.Location = new System.Drawing.Point(110, 163);
            this.txtD12NAME.MaxLength = 1024;
            this.txtD12NAME.Name = "txtD12NAME";
            this.txtD12NAME.Size = new System.Drawing.Size(123, 21);
            this.txtD12NAME.TabIndex = 259;
            this.txtD12NAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // dimodeLabel22
            // 
            this.dimodeLabel22.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel22.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel22.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel22.Location = new System.Drawing.Point(4, 136);
            this.dimodeLabel22.Name = "dimodeLabel22";
            this.dimodeLabel22.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel22.TabIndex = 279;
            this.dimodeLabel22.Text = "일천번제코드";
            this.dimodeLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel22.UseCustomBorder = false;
            // 
            // txtTHOUSANDBURNT
            // 
            this.txtTHOUSANDBURNT.BackColor = System.Drawing.SystemColors.Window;
            this.txtTHOUSANDBURNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTHOUSANDBURNT.Location = new System.Drawing.Point(110, 136);
            this.txtTHOUSANDBURNT.MaxLength = 1024;
            this.txtTHOUSANDBURNT.Name = "txtTHOUSANDBURNT";
            this.txtTHOUSANDBURNT.Size = new System.Drawing.Size(123, 21);
            this.txtTHOUSANDBURNT.TabIndex = 257;
            this.txtTHOUSANDBURNT.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // dimodeLabel36
            // 
            this.dimodeLabel36.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel36.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel36.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel36.Location = new System.Drawing.Point(849, 199);
            this.dimodeLabel36.Name = "dimodeLabel36";
            this.dimodeLabel36.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel36.TabIndex = 278;
            this.dimodeLabel36.Text = "출력제외";
            this.dimodeLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel36.UseCustomBorder = false;
            this.dimodeLabel36.Visible = false;
            // 
            // txtTDEAD
            // 
            this.txtTDEAD.BackColor = System.Drawing.SystemColors.Window;
            this.txtTDEAD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTDEAD.Location = new System.Drawing.Point(955, 105);
            this.txtTDEAD.MaxLength = 1024;
            this.txtTDEAD.Multiline = true;
            this.txtTDEAD.Name = "txtTDEAD";
            this.txtTDEAD.Size = new System.Drawing.Size(383, 41);
            this.txtTDEAD.TabIndex = 272;
            this.txtTDEAD.TabStop = false;
            this.txtTDEAD.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            this.txtTDEAD.Visible = false;
            // 
            // dimodeLabel35
            // 
            this.dimodeLabel35.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel35.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel35.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel35.Location = new System.Drawing.Point(5, 109);
            this.dimodeLabel35.Name = "dimodeLabel35";
            this.dimodeLabel35.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel35.TabIndex = 277;
            this.dimodeLabel35.Text = "건축헌금코드";
            this.dimodeLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel35.UseCustomBorder = false;
            // 
            // dimodeLabel34
            // 
            this.dimodeLabel34.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel34.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel34.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel34.Location = new System.Drawing.Point(5, 55);
            this.dimodeLabel34.Name = "dimodeLabel34";
            this.dimodeLabel34.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel34.TabIndex = 276;
            this.dimodeLabel34.Text = "감사헌금코드";
            this.dimodeLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel34.UseCustomBorder = false;
            // 
            // dimodeLabel33
            // 
            this.dimodeLabel33.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel33.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel33.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel33.Location = new System.Drawing.Point(4, 82);
            this.dimodeLabel33.Name = "dimodeLabel33";
            this.dimodeLabel33.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel33.TabIndex = 275;
            this.dimodeLabel33.Text = "선교헌금";
            this.dimodeLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel33.UseCustomBorder = false;
            // 
            // dimodeLabel32
            // 
            this.dimodeLabel32.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel32.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel32.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel32.Location = new System.Drawing.Point(4, 30);
            this.dimodeLabel32.Name = "dimodeLabel32";
            this.dimodeLabel32.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel32.TabIndex = 274;
            this.dimodeLabel32.Text = "십일조코드";
            this.dimodeLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel32.UseCustomBorder = false;
            // 
            // txtCON
            // 
            this.txtCON.BackColor = System.Drawing.SystemColors.Window;
            this.txtCON.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCON.Location = new System.Drawing.Point(110, 109);
            this.txtCON.MaxLength = 1024;
            this.txtCON.Name = "txtCON";
            this.txtCON.Size = new System.Drawing.Size(123, 21);
            this.txtCON.TabIndex = 255;
            this.txtCON.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtMISSION
            // 
            this.txtMISSION.BackColor = System.Drawing.SystemColors.Window;
            this.txtMISSION.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMISSION.Location = new System.Drawing.Point(110, 82);
            this.txtMISSION.MaxLength = 1024;
            this.txtMISSION.Name = "txtMISSION";
            this.txtMISSION.Size = new System.Drawing.Size(123, 21);
            this.txtMISSION.TabIndex = 254;
            this.txtMISSION.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtTHANKYOU
            // 
            this.txtTHANKYOU.BackColor = System.Drawing.SystemColors.Window;
            this.txtTHANKYOU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTHANKYOU.Location = new System.Drawing.Point(110, 55);
            this.txtTHANKYOU.MaxLength = 1024;
            this.txtTHANKYOU.Name = "txtTHANKYOU";
            this.txtTHANKYOU.Size = new System.Drawing.Size(123, 21);
            this.txtTHANKYOU.TabIndex = 253;
            this.txtTHANKYOU.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtTENONE
            // 
            this.txtTENONE.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENONE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTENONE.Location = new System.Drawing.Point(110, 30);
            this.txtTENONE.MaxLength = 1024;
            this.txtTENONE.Name = "txtTENONE";
            this.txtTENONE.Size = new System.Drawing.Size(123, 21);
            this.txtTENONE.TabIndex = 252;
            this.txtTENONE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // dimodeLabel31
            // 
            this.dimodeLabel31.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel31.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel31.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel31.Location = new System.Drawing.Point(849, 105);
            this.dimodeLabel31.Name = "dimodeLabel31";
            this.dimodeLabel31.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel31.TabIndex = 273;
            this.dimodeLabel31.Text = "재직";
            this.dimodeLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel31.UseCustomBorder = false;
            this.dimodeLabel31.Visible = false;
            // 
            // txtCVNAMESQL
            // 
            this.txtCVNAMESQL.BackColor = System.Drawing.SystemColors.Window;
            this.txtCVNAMESQL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCVNAMESQL.Location = new System.Drawing.Point(955, 199);
            this.txtCVNAMESQL.MaxLength = 1024;
            this.txtCVNAMESQL.Multiline = true;
            this.txtCVNAMESQL.Name = "txtCVNAMESQL";
            this.txtCVNAMESQL.Size = new System.Drawing.Size(383, 41);
            this.txtCVNAMESQL.TabIndex = 260;
            this.txtCVNAMESQL.TabStop = false;
            this.txtCVNAMESQL.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            this.txtCVNAMESQL.Visible = false;
            // 
            // dimodeLabel30
            // 
            this.dimodeLabel30.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel30.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel30.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel30.Location = new System.Drawing.Point(849, 58);
            this.dimodeLabel30.Name = "dimodeLabel30";
            this.dimodeLabel30.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel30.TabIndex = 271;
            this.dimodeLabel30.Text = "일일업무보고";
            this.dimodeLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel30.UseCustomBorder = false;
            this.dimodeLabel30.Visible = false;
            // 
            // dimodeLabel29
            // 
            this.dimodeLabel29.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel29.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel29.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel29.Location = new System.Drawing.Point(849, 13);
            this.dimodeLabel29.Name = "dimodeLabel29";
            this.dimodeLabel29.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel29.TabIndex = 270;
            this.dimodeLabel29.Text = "지시사항저장";
            this.dimodeLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel29.UseCustomBorder = false;
            this.dimodeLabel29.Visible = false;
            // 
            // dimodeLabel28
            // 
            this.dimodeLabel28.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel28.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel28.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel28.Location = new System.Drawing.Point(849, 152);
            this.dimodeLabel28.Name = "dimodeLabel28";
            this.dimodeLabel28.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel28.TabIndex = 269;
            this.dimodeLabel28.Text = "교인/새가족";
            this.dimodeLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel28.UseCustomBorder = false;
            this.dimodeLabel28.Visible = false;
            // 
            // txtTDAYPLAN
            // 
            this.txtTDAYPLAN.BackColor = System.Drawing.SystemColors.Window;
            this.txtTDAYPLAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTDAYPLAN.Location = new System.Drawing.Point(955, 58);
            this.txtTDAYPLAN.MaxLength = 1024;
            this.txtTDAYPLAN.Multiline = true;
            this.txtTDAYPLAN.Name = "txtTDAYPLAN";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
