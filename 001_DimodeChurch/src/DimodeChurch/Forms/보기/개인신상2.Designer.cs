using System.Windows.Forms.DataVisualization.Charting;

namespace DimodeChurch.Forms.보기
{
    partial class 개인신상2
    {
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnPictureSave = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtAGE = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboSolar = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtNAMEDISTINCT = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCVNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHandPhone = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboSex = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtTel = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnTel = new IxveNix.Win.Controls.DimodeButton();
            this.cboRelative = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnHandphone = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel24 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkFamily = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtCore = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPARTNER = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPARTNERID = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkRREL = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtZipCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCvname1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRANGE2BOSS = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRVNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboState3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtAddress = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSTATE = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSTATE1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRANGE = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRANGE2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCELLATT = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRANGE1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnCVName = new IxveNix.Win.Controls.DimodeButton();
            this.btnState = new IxveNix.Win.Controls.DimodeButton();
            this.btnRange = new IxveNix.Win.Controls.DimodeButton();
            this.btnAddress = new IxveNix.Win.Controls.DimodeButton();
            this.btnYouthCa = new IxveNix.Win.Controls.DimodeButton();
            this.btnSchool = new IxveNix.Win.Controls.DimodeButton();
            this.txtYouth = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtYouth1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtGName3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtGName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtYouth2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtGName2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtYouth3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtGName1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkCHKSMS = new IxveNix.Win.Controls.DimodeCheckBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btnPictureDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnGetPicture = new IxveNix.Win.Controls.DimodeButton();
            this.txtRID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRCORE = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblRRel = new IxveNix.Win.Controls.DimodeLabel();
            this.comboRREL = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCV = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeREGDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.timeCVDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.timeCBIRTH = new IxveNix.Win.Controls.DimodeTimePicker();
            this.timeBIRTH = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeGroupBoxPic = new IxveNix.Win.Controls.DimodeGroupBox();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.btnPictureEnlarged = new IxveNix.Win.Controls.DimodeButton();
            this.btnPictureCancel = new IxveNix.Win.Controls.DimodeButton();
            this.lblRCore = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSrange2Boss = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSrvname = new IxveNix.Win.Controls.DimodeLabel();
            this.lblScellAtt = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSrange2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSrange1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSrange = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRange2Boss = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRvname = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCellAtt = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRange2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRange1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRange = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel27 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLASTCOLLECTIONDAY = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnFamilyPicture = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtc = new IxveNix.Win.Controls.DimodeButton();
            this.txtRrelOrd = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnFamily = new IxveNix.Win.Controls.DimodeButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeButton();
            this.btnSaveHid = new IxveNix.Win.Controls.DimodeButton();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.txtMEMO = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.chkINTYOHAND = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblRrelaord = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClearPwd = new IxveNix.Win.Controls.DimodeButton();
            this.btnVEdit = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel30 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTeacher = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtYouthLeader = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodePanelChkRFam = new IxveNix.Win.Controls.DimodePanel();
            this.btnSaveRid = new IxveNix.Win.Controls.DimodeButton();
            this.btnHistoryPlus = new IxveNix.Win.Controls.DimodeButton();
            this.dimodePanel4 = new IxveNix.Win.Controls.DimodePanel();
            this.lblRange3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodePanel5 = new IxveNix.Win.Controls.DimodePanel();
            this.btnMap = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnCoreDevide = new IxveNix.Win.Controls.DimodeButton();
            this.btnFamilyMove = new IxveNix.Win.Controls.DimodeButton();
            this.btnCoreJoin = new IxveNix.Win.Controls.DimodeButton();
            this.txtRANGE3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnChangePersmfrm = new IxveNix.Win.Controls.DimodeButton();
            this.picFace = new IxveNix.Win.Controls.DimodePictureBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeREGDAY1 = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel36 = new IxveNix.Win.Controls.DimodeLabel();
            this.tableLayoutPanelPers = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodePanelHistory = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeTabControl1 = new IxveNix.Win.Controls.DimodeTabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.timeHOLYBAPTDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel37 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboRREL1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtRCORE1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblRCore1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRID1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRrelOrd1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblRrelaord1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEMAIL = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSRANGE3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboG = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeLastCollectionDay = new IxveNix.Win.Controls.DimodeTimePickerJ();
            this.timeSLEEPDAY = new IxveNix.Win.Controls.DimodeTimePickerJ();
            this.timeINCLUDEDDAY = new IxveNix.Win.Controls.DimodeTimePickerJ();
            this.txtNewCurAge = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblNewAge = new IxveNix.Win.Controls.DimodeLabel();
            this.btnNewAge = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLeader2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBAPTIST = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTaChurch = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboCarKind1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCarnum1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPreCvname = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboG1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtUpdatedate = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBornFrom = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeMARDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.txtPRECHURCH = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel57 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblTG = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel25 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblMAIL = new IxveNix.Win.Controls.DimodeLabel();
            this.lblTDECEASE = new IxveNix.Win.Controls.DimodeLabel();
            this.cboCarKind = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCarnum = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel59 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboRELINLAW = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLeader = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLeader1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnLeader = new IxveNix.Win.Controls.DimodeButton();
            this.timeBAPTDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.txtBAPTCHURCH = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtGRADE = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnHistoryBapt = new IxveNix.Win.Controls.DimodeButton();
            this.txtSRVNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSRANGE2BOSS = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSRANGE = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSRANGE1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSRANGE2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSCELLATT = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnRangeSub = new IxveNix.Win.Controls.DimodeButton();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.dimodeTableLayoutPanel2 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkAllFamily = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSaveRid11 = new IxveNix.Win.Controls.DimodeButton();
            this.rdoRid111 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoRid11 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoCurrent11 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.DvFamily11 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioAttendSTCA = new IxveNix.Win.Controls.DimodeRadioButton();
            this.lblSrange3 = new IxveNix.Win.Controls.DimodeLabel();
            this.radioVisit = new IxveNix.Win.Controls.DimodeRadioButton();
            this.cboVisitGubun = new IxveNix.Win.Controls.DimodeComboBox();
            this.radioArea = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAllAttend = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioVictim = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkAttYear = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioRelation = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeRadioButton1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioDivision = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkYear = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioGift = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCashCount = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioEdu = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioState = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPray = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAddr = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSchool = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioWriteHistory = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAttend = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCare = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioMemo = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioETC = new IxveNix.Win.Controls.DimodeRadioButton();
            this.DvHistory = new IxveNix.Win.Controls.DimodeDataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtOffZip = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnOfftel = new IxveNix.Win.Controls.DimodeButton();
            this.cboOccu1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEducation = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtService = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblBongsa = new IxveNix.Win.Controls.DimodeLabel();
            this.btnAddVip = new IxveNix.Win.Controls.DimodeButton();
            this.txtVIP = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel22 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtMASTERID = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblD12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel26 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtOffGrade = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMASTER = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMAJOR = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLASTSCHOOL = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtOFFTEL = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtOFFICE = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtOFFICE1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtOFFNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboSchool = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboOccu = new IxveNix.Win.Controls.DimodeComboBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.btnRegPwd = new IxveNix.Win.Controls.DimodeButton();
            this.btnCashMemo = new IxveNix.Win.Controls.DimodeButton();
            this.txtFREE12 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblFREE6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE12 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE11 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE7 = new IxveNix.Win.Controls.DimodeLabel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.chkYoramAll = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP21 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP20 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnDeletePhoneAuth = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkVIEWP19 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP18 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP17 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP16 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP15 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP14 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP13 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP12 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel34 = new IxveNix.Win.Controls.DimodeLabel();
            this.rdoYoramFlag_Apply = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoYoramFlag_NoApply = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoYoramFlag_NoChecked = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel32 = new IxveNix.Win.Controls.DimodeLabel();
            this.rdoYoramAuth1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoYoramAuth2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoYoramAuth3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel31 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkVIEWP6 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP11 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP10 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP8 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP9 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP7 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP5 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP3 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP4 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel28 = new IxveNix.Win.Controls.DimodeLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboWorship = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYearNew = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkNew50 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew49 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew31 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew30 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew29 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew90 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew89 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew88 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew87 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew86 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew85 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew84 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew83 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew82 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew81 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew48 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew47 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew46 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew28 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew27 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew26 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew61 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew45 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew44 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew43 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew42 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew41 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew25 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew24 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew23 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew22 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew21 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew5 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew4 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew3 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNew1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnSaveYoram = new IxveNix.Win.Controls.DimodeButton();
            this.cboYORAMRELATIVE = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtYORAMID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtYORAMNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dimodeLabel33 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnCashid = new IxveNix.Win.Controls.DimodeButton();
            this.txtCashid = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel35 = new IxveNix.Win.Controls.DimodeLabel();
            this.tabVaccine = new System.Windows.Forms.TabPage();
            this.timeVaccine = new IxveNix.Win.Controls.DimodeTimePicker();
            this.txtVaccineNumber = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtVaccineName = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnVaccine = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeTabControl2 = new IxveNix.Win.Controls.DimodeTabControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.DvFamily = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodePanel3 = new IxveNix.Win.Controls.DimodePanel();
            this.chkAllFamily1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.rdoRid1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoRid = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoCurrent = new IxveNix.Win.Controls.DimodeRadioButton();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelHistory2 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.DvHistoryBottom = new IxveNix.Win.Controls.DimodeDataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioAttendSTCABottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioVisitBottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.cboVisitGubunBottom = new IxveNix.Win.Controls.DimodeComboBox();
            this.radioAreaBottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAllAttendBottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioVictimBottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkAttYearBottom = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioRelationBottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeRadioButton1Bottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioDivisionBottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkYearBottom = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioGiftBottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCashCountBottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioEduBottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioStateBottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrayBottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAddrBottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSchoolBottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioWriteHistoryBottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAttendBottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCareBottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioMemoBottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioETCBottom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.dimodeToolStrip1 = new IxveNix.Win.Controls.DimodeToolStrip();
            this.등록 = new System.Windows.Forms.ToolStripButton();
            this.가족등록 = new System.Windows.Forms.ToolStripButton();
            this.인쇄 = new System.Windows.Forms.ToolStripButton();
            this.심방 = new System.Windows.Forms.ToolStripButton();
            this.교육 = new System.Windows.Forms.ToolStripButton();
            this.활동 = new System.Windows.Forms.ToolStripButton();
            this.섬김 = new System.Windows.Forms.ToolStripButton();
            this.기도환자 = new System.Windows.Forms.ToolStripButton();
            this.돌봄 = new System.Windows.Forms.ToolStripButton();
            this.관계 = new System.Windows.Forms.ToolStripButton();
            this.메모 = new System.Windows.Forms.ToolStripButton();
            this.기타 = new System.Windows.Forms.ToolStripButton();
            this.단문1 = new System.Windows.Forms.ToolStripButton();
            this.단문 = new System.Windows.Forms.ToolStripButton();
            this.장문1 = new System.Windows.Forms.ToolStripButton();
            this.장문 = new System.Windows.Forms.ToolStripButton();
            this.기부금 = new System.Windows.Forms.ToolStripButton();
            this.보류 = new System.Windows.Forms.ToolStripButton();
            this.구제장학 = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanelMain = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.picFaceEnlarged = new IxveNix.Win.Controls.DimodePictureBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBoxPic.SuspendLayout();
            this.dimodePanel4.SuspendLayout();
            this.dimodePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).BeginInit();
            this.tableLayoutPanelPers.SuspendLayout();
            this.dimodePanelHistory.SuspendLayout();
            this.dimodeTabControl1.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.dimodeTableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvFamily11)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistory)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.dimodePanel2.SuspendLayout();
            this.dimodePanel1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabVaccine.SuspendLayout();
            this.dimodeTabControl2.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.dimodeTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvFamily)).BeginInit();
            this.dimodePanel3.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tableLayoutPanelHistory2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryBottom)).BeginInit();
            this.panel2.SuspendLayout();
            this.dimodeToolStrip1.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFaceEnlarged)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.picFaceEnlarged);
            this.dimodeGroupBoxFill1.Controls.Add(this.tableLayoutPanelMain);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodePanel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblSrange2Boss);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblSrvname);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblScellAtt);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblSrange2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblSrange1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblSrange);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBoxFill1.RoundCorners = 5;
            this.dimodeGroupBoxFill1.ShadowColor = System.Drawing.Color.DarkGreen;
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(784, 693);
            // 
            // btnPictureSave
            // 
            this.btnPictureSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnPictureSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPictureSave.Location = new System.Drawing.Point(5, 59);
            this.btnPictureSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPictureSave.Name = "btnPictureSave";
            this.btnPictureSave.Size = new System.Drawing.Size(99, 20);
            this.btnPictureSave.TabIndex = 1;
            this.btnPictureSave.Text = "사진 등록하기";
            this.btnPictureSave.Click += new System.EventHandler(this.btnPictureSave_Click);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(410, 8);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 113;
            this.dimodeLabel4.Text = "생년월일";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // txtAGE
            // 
            this.txtAGE.BackColor = System.Drawing.SystemColors.Window;
            this.txtAGE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAGE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAGE.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtAGE.Location = new System.Drawing.Point(531, 4);
            this.txtAGE.Name = "txtAGE";
            this.txtAGE.Size = new System.Drawing.Size(27, 21);
            this.txtAGE.TabIndex = 5;
            this.txtAGE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // cboSolar
            // 
            this.cboSolar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSolar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSolar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSolar.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboSolar.FormattingEnabled = true;
            this.cboSolar.Location = new System.Drawing.Point(575, 4);
            this.cboSolar.Name = "cboSolar";
            this.cboSolar.Size = new System.Drawing.Size(43, 20);
            this.cboSolar.TabIndex = 4;
            this.cboSolar.SelectedIndexChanged += new System.EventHandler(this.cboSolar_SelectedIndexChanged);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(546, 31);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel6.TabIndex = 11;
            this.dimodeLabel6.Text = "성별";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(138, 6);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 83;
            this.dimodeLabel2.Text = "이름";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtPID
            // 
            this.txtPID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPID.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtPID.Location = new System.Drawing.Point(173, 4);
            this.txtPID.Name = "txtPID";
            this.txtPID.Size = new System.Drawing.Size(63, 21);
            this.txtPID.TabIndex = 0;
            this.txtPID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.LightYellow;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(238, 4);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(82, 21);
            this.txtName.TabIndex = 0;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtNAMEDISTINCT
            // 
            this.txtNAMEDISTINCT.BackColor = System.Drawing.Color.LightYellow;
            this.txtNAMEDISTINCT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNAMEDISTINCT.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNAMEDISTINCT.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtNAMEDISTINCT.Location = new System.Drawing.Point(322, 4);
            this.txtNAMEDISTINCT.Name = "txtNAMEDISTINCT";
            this.txtNAMEDISTINCT.Size = new System.Drawing.Size(20, 21);
            this.txtNAMEDISTINCT.TabIndex = 1;
            this.txtNAMEDISTINCT.TabStop = false;
            this.txtNAMEDISTINCT.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtCVNAME
            // 
            this.txtCVNAME.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCVNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCVNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCVNAME.Location = new System.Drawing.Point(349, 4);
            this.txtCVNAME.Name = "txtCVNAME";
            this.txtCVNAME.ReadOnly = true;
            this.txtCVNAME.Size = new System.Drawing.Size(55, 21);
            this.txtCVNAME.TabIndex = 2;
            this.txtCVNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Search;
            this.txtCVNAME.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCVNAME_KeyDown);
            this.txtCVNAME.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCVNAME_KeyPress);
            // 
            // txtHandPhone
            // 
            this.txtHandPhone.BackColor = System.Drawing.SystemColors.Window;
            this.txtHandPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHandPhone.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHandPhone.Location = new System.Drawing.Point(507, 49);
            this.txtHandPhone.MaxLength = 20;
            this.txtHandPhone.Name = "txtHandPhone";
            this.txtHandPhone.Size = new System.Drawing.Size(110, 21);
            this.txtHandPhone.TabIndex = 17;
            this.txtHandPhone.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtHandPhone.TextChanged += new System.EventHandler(this.txtHandPhone_TextChanged);
            this.txtHandPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHandPhone_KeyDown);
            this.txtHandPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHandPhone_KeyPress);
            this.txtHandPhone.Leave += new System.EventHandler(this.txtHandPhone_Leave);
            // 
            // cboSex
            // 
            this.cboSex.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSex.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSex.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboSex.FormattingEnabled = true;
            this.cboSex.Location = new System.Drawing.Point(575, 27);
            this.cboSex.Name = "cboSex";
            this.cboSex.Size = new System.Drawing.Size(43, 20);
            this.cboSex.TabIndex = 12;
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.SystemColors.Window;
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTel.Location = new System.Drawing.Point(507, 72);
            this.txtTel.MaxLength = 20;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(110, 21);
            this.txtTel.TabIndex = 24;
            this.txtTel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTEL_KeyDown);
            this.txtTel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTEL_KeyPress);
            this.txtTel.Leave += new System.EventHandler(this.txtTEL_Leave);
            // 
            // btnTel
            // 
            this.btnTel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnTel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTel.Location = new System.Drawing.Point(446, 71);
            this.btnTel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnTel.Name = "btnTel";
            this.btnTel.Size = new System.Drawing.Size(61, 22);
            this.btnTel.TabIndex = 23;
            this.btnTel.TabStop = false;
            this.btnTel.Text = "집전화☎";
            this.btnTel.Click += new System.EventHandler(this.btnTel_Click);
            // 
            // cboRelative
            // 
            this.cboRelative.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative.FormattingEnabled = true;
            this.cboRelative.Location = new System.Drawing.Point(349, 26);
            this.cboRelative.MaxDropDownItems = 100;
            this.cboRelative.Name = "cboRelative";
            this.cboRelative.Size = new System.Drawing.Size(55, 20);
            this.cboRelative.TabIndex = 8;
            // 
            // btnHandphone
            // 
            this.btnHandphone.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnHandphone.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnHandphone.Location = new System.Drawing.Point(446, 48);
            this.btnHandphone.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnHandphone.Name = "btnHandphone";
            this.btnHandphone.Size = new System.Drawing.Size(61, 22);
            this.btnHandphone.TabIndex = 16;
            this.btnHandphone.TabStop = false;
            this.btnHandphone.Text = "핸드폰☎";
            this.btnHandphone.Click += new System.EventHandler(this.btnHandphone_Click);
            // 
            // dimodeLabel24
            // 
            this.dimodeLabel24.AutoSize = true;
            this.dimodeLabel24.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel24.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel24.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel24.Location = new System.Drawing.Point(422, 31);
            this.dimodeLabel24.Name = "dimodeLabel24";
            this.dimodeLabel24.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel24.TabIndex = 9;
            this.dimodeLabel24.Text = "등록일";
            this.dimodeLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel24.UseCustomBorder = false;
            // 
            // chkFamily
            // 
            this.chkFamily.AutoSize = true;
            this.chkFamily.BackColor = System.Drawing.Color.Transparent;
            this.chkFamily.CheckedByStar = "";
            this.chkFamily.CheckedByYN = "N";
            this.chkFamily.Location = new System.Drawing.Point(554, 235);
            this.chkFamily.Name = "chkFamily";
            this.chkFamily.Size = new System.Drawing.Size(72, 16);
            this.chkFamily.TabIndex = 45;
            this.chkFamily.Text = "가족단위";
            this.chkFamily.UseVisualStyleBackColor = true;
            // 
            // txtCore
            // 
            this.txtCore.BackColor = System.Drawing.Color.LightYellow;
            this.txtCore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore.Location = new System.Drawing.Point(238, 27);
            this.txtCore.MaxLength = 20;
            this.txtCore.Name = "txtCore";
            this.txtCore.Size = new System.Drawing.Size(82, 21);
            this.txtCore.TabIndex = 6;
            this.txtCore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore.TextChanged += new System.EventHandler(this.txtCORE_TextChanged);
            this.txtCore.Leave += new System.EventHandler(this.txtCORE_Leave);
            this.txtCore.MouseLeave += new System.EventHandler(this.txtCore_MouseLeave);
            // 
            // txtHID
            // 
            this.txtHID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHID.Location = new System.Drawing.Point(173, 27);
            this.txtHID.Name = "txtHID";
            this.txtHID.ReadOnly = true;
            this.txtHID.Size = new System.Drawing.Size(63, 21);
            this.txtHID.TabIndex = 5;
            this.txtHID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Search;
            this.txtHID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHID_KeyDown);
            this.txtHID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHID_KeyPress);
            // 
            // txtPARTNER
            // 
            this.txtPARTNER.BackColor = System.Drawing.Color.LightYellow;
            this.txtPARTNER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPARTNER.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPARTNER.Location = new System.Drawing.Point(238, 49);
            this.txtPARTNER.MaxLength = 50;
            this.txtPARTNER.Name = "txtPARTNER";
            this.txtPARTNER.Size = new System.Drawing.Size(82, 21);
            this.txtPARTNER.TabIndex = 14;
            this.txtPARTNER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtPARTNER.TextChanged += new System.EventHandler(this.txtPARTNER_TextChanged);
            this.txtPARTNER.Leave += new System.EventHandler(this.txtPARTNER_Leave);
            this.txtPARTNER.MouseLeave += new System.EventHandler(this.txtPARTNER_MouseLeave);
            // 
            // txtPARTNERID
            // 
            this.txtPARTNERID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPARTNERID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPARTNERID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPARTNERID.Location = new System.Drawing.Point(173, 49);
            this.txtPARTNERID.Name = "txtPARTNERID";
            this.txtPARTNERID.ReadOnly = true;
            this.txtPARTNERID.Size = new System.Drawing.Size(63, 21);
            this.txtPARTNERID.TabIndex = 13;
            this.txtPARTNERID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Search;
            this.txtPARTNERID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPARTNERID_KeyDown);
            this.txtPARTNERID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPARTNERID_KeyPress);

            InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4(); 

            InitializeComponentPart5();
            InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();

        }

        #region Windows Form 디자이너에서 생성한 코드

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
       
    }
}
#endregion  
