using CodeVendor.Controls;
using Microsoft.VisualBasic;
using IxveNix.Win.Controls;
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace DimodeChurch.Forms.설정
{
    public partial class 디비컨트롤 :  DimodeBaseSDI
    {
        
        /// <summary>
        /// Designer-managed layout; each button's Click handler runs a batch update, and hidden
        /// buttons stay wired to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeTabControl1 = new IxveNix.Win.Controls.DimodeTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dimodeButton15 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton14 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton12 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton11 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton10 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton9 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton8 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton7 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton5 = new IxveNix.Win.Controls.DimodeButton();
            this.btnFamilyType6 = new IxveNix.Win.Controls.DimodeButton();
            this.btnFamilyType5 = new IxveNix.Win.Controls.DimodeButton();
            this.btnFamilyType4 = new IxveNix.Win.Controls.DimodeButton();
            this.btnFamilyType3 = new IxveNix.Win.Controls.DimodeButton();
            this.btnFamilyType2 = new IxveNix.Win.Controls.DimodeButton();
            this.btnFamilyType1 = new IxveNix.Win.Controls.DimodeButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnHidUpdate = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton17 = new IxveNix.Win.Controls.DimodeButton();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeButton16 = new IxveNix.Win.Controls.DimodeButton();
            this.gbxATTstcaSessionMonth = new IxveNix.Win.Controls.DimodeGroupBox();
            this.cboYear_stca = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboSessionMonth_stca = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnSessionMonth_stca = new IxveNix.Win.Controls.DimodeButton();
            this.btnServiceVELTANO = new IxveNix.Win.Controls.DimodeButton();
            this.btnADDRUpdateTool1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnFree11 = new IxveNix.Win.Controls.DimodeButton();
            this.gbxATTSessionMonth = new IxveNix.Win.Controls.DimodeGroupBox();
            this.cboSessionMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnSessionMonth = new IxveNix.Win.Controls.DimodeButton();
            this.gbxGroupRecover = new IxveNix.Win.Controls.DimodeGroupBox();
            this.cboYears = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnGroupRecoverRun = new IxveNix.Win.Controls.DimodeButton();
            this.btnUpdateRan2 = new IxveNix.Win.Controls.DimodeButton();
            this.btnPartnerUpdate = new IxveNix.Win.Controls.DimodeButton();
            this.btnLeaderRange = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton2 = new IxveNix.Win.Controls.DimodeButton();
            this.btnPartnerCvSave = new IxveNix.Win.Controls.DimodeButton();
            this.btnUpdateLastCollectionDay = new IxveNix.Win.Controls.DimodeButton();
            this.btnUpdateLastVisitDay = new IxveNix.Win.Controls.DimodeButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.listBoxAll = new IxveNix.Win.Controls.DimodeListBox();
            this.dimodeButton13 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton6 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton3 = new IxveNix.Win.Controls.DimodeButton();
            this.btnUpdateDate = new IxveNix.Win.Controls.DimodeButton();
            this.btnUpdateZip = new IxveNix.Win.Controls.DimodeButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
            this.rdoPicSEX_ALL = new System.Windows.Forms.RadioButton();
            this.rdoPicSEX_WOMAN = new System.Windows.Forms.RadioButton();
            this.rdoPicSEX_MAN = new System.Windows.Forms.RadioButton();
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.txtFREE = new IxveNix.Win.Controls.DimodeTextBox();
            this.radioFREE = new System.Windows.Forms.RadioButton();
            this.radioNAME_NAMEDISTINCT_ID = new System.Windows.Forms.RadioButton();
            this.radioNAME_NAMEDISTINCT = new System.Windows.Forms.RadioButton();
            this.radioidName = new System.Windows.Forms.RadioButton();
            this.radioName = new System.Windows.Forms.RadioButton();
            this.radioid = new System.Windows.Forms.RadioButton();
            this.dimodeButton4 = new IxveNix.Win.Controls.DimodeButton();
            this.btnCreatePtmp = new IxveNix.Win.Controls.DimodeButton();
            this.lblTarget = new System.Windows.Forms.TabPage();
            this.gbxIDMerge = new IxveNix.Win.Controls.DimodeGroupBox();
            this.pnlControlID = new IxveNix.Win.Controls.DimodePanel();
            this.chkC_JOJIK = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkC_DOLBOM = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkC_STATEH = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkC_GIBUGUM = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkC_All = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkC_RANGE = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkC_BART = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkC_ADDR = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkC_V = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkC_C = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkC_YOUTHCA = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkC_CELLPRAY = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkC_Bongsa = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkC_STCA = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkC_IODETAIL = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkC_E = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkC_ATTSeries = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtID_Target = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnC_Run = new IxveNix.Win.Controls.DimodeButton();
            this.txtName_target = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblNAME = new IxveNix.Win.Controls.DimodeLabel();
            this.chkC_PIMAGE = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboC_INOUT = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnGroup1ZaldaTec = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gbxATTstcaSessionMonth.SuspendLayout();
            this.gbxATTSessionMonth.SuspendLayout();
            this.gbxGroupRecover.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.dimodePanel2.SuspendLayout();
            this.dimodePanel1.SuspendLayout();
            this.lblTarget.SuspendLayout();
            this.gbxIDMerge.SuspendLayout();
            this.pnlControlID.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeTabControl1);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(795, 561);
            // 
            // dimodeTabControl1
            // 
            this.dimodeTabControl1.Controls.Add(this.tabPage1);
            this.dimodeTabControl1.Controls.Add(this.tabPage2);
            this.dimodeTabControl1.Controls.Add(this.tabPage3);
            this.dimodeTabControl1.Controls.Add(this.tabPage4);
            this.dimodeTabControl1.Controls.Add(this.lblTarget);
            this.dimodeTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTabControl1.Location = new System.Drawing.Point(0, 0);
            this.dimodeTabControl1.Name = "dimodeTabControl1";
            this.dimodeTabControl1.SelectedIndex = 0;
            this.dimodeTabControl1.Size = new System.Drawing.Size(795, 561);
            this.dimodeTabControl1.TabHide = false;
            this.dimodeTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnGroup1ZaldaTec);
            this.tabPage1.Controls.Add(this.dimodeButton15);
            this.tabPage1.Controls.Add(this.dimodeButton14);
            this.tabPage1.Controls.Add(this.dimodeButton12);
            this.tabPage1.Controls.Add(this.dimodeButton11);
            this.tabPage1.Controls.Add(this.dimodeButton10);
            this.tabPage1.Controls.Add(this.dimodeButton9);
            this.tabPage1.Controls.Add(this.dimodeButton8);
            this.tabPage1.Controls.Add(this.dimodeButton7);
            this.tabPage1.Controls.Add(this.dimodeButton5);
            this.tabPage1.Controls.Add(this.btnFamilyType6);
            this.tabPage1.Controls.Add(this.btnFamilyType5);
            this.tabPage1.Controls.Add(this.btnFamilyType4);
            this.tabPage1.Controls.Add(this.btnFamilyType3);
            this.tabPage1.Controls.Add(this.btnFamilyType2);
            this.tabPage1.Controls.Add(this.btnFamilyType1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(787, 535);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "가족 전체 처리";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dimodeButton15
            // 
            this.dimodeButton15.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.dimodeButton15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton15.Location = new System.Drawing.Point(578, 132);
            this.dimodeButton15.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.dimodeButton15.Name = "dimodeButton15";
            this.dimodeButton15.Size = new System.Drawing.Size(190, 23);
            this.dimodeButton15.TabIndex = 12;
            this.dimodeButton15.Text = "tornenex 부나무 직책 적용";
            this.dimodeButton15.Visible = false;
            this.dimodeButton15.Click += new System.EventHandler(this.dimodeButton15_Click);
            // 
            // dimodeButton14
            // 
            this.dimodeButton14.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.dimodeButton14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton14.Location = new System.Drawing.Point(578, 103);
            this.dimodeButton14.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.dimodeButton14.Name = "dimodeButton14";
            this.dimodeButton14.Size = new System.Drawing.Size(190, 23);
            this.dimodeButton14.TabIndex = 11;
            this.dimodeButton14.Text = "tornenex 나무 직책 적용";
            this.dimodeButton14.Visible = false;
            this.dimodeButton14.Click += new System.EventHandler(this.dimodeButton14_Click);
            // 
            // dimodeButton12
            // 
            this.dimodeButton12.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.dimodeButton12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton12.Location = new System.Drawing.Point(578, 299);
            this.dimodeButton12.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.dimodeButton12.Name = "dimodeButton12";
            this.dimodeButton12.Size = new System.Drawing.Size(190, 23);
            this.dimodeButton12.TabIndex = 10;
            this.dimodeButton12.Text = "torrefen 데이터 변환";
            this.dimodeButton12.Visible = false;
            this.dimodeButton12.Click += new System.EventHandler(this.dimodeButton12_Click);
            // 
            // dimodeButton11
            // 
            this.dimodeButton11.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.dimodeButton11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton11.Location = new System.Drawing.Point(578, 328);
            this.dimodeButton11.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.dimodeButton11.Name = "dimodeButton11";
            this.dimodeButton11.Size = new System.Drawing.Size(190, 23);
            this.dimodeButton11.TabIndex = 9;
            this.dimodeButton11.Text = "torrefen 데이터 변환";
            this.dimodeButton11.Visible = false;
            this.dimodeButton11.Click += new System.EventHandler(this.dimodeButton11_Click);
            // 
            // dimodeButton10
            // 
            this.dimodeButton10.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.dimodeButton10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton10.Location = new System.Drawing.Point(578, 357);
            this.dimodeButton10.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.dimodeButton10.Name = "dimodeButton10";
            this.dimodeButton10.Size = new System.Drawing.Size(190, 23);
            this.dimodeButton10.TabIndex = 8;
            this.dimodeButton10.Text = "torrefen 데이터 변환";
            this.dimodeButton10.Visible = false;
            this.dimodeButton10.Click += new System.EventHandler(this.dimodeButton10_Click);
            // 
            // dimodeButton9
            // 
            this.dimodeButton9.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.dimodeButton9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton9.Location = new System.Drawing.Point(578, 386);
            this.dimodeButton9.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.dimodeButton9.Name = "dimodeButton9";
            this.dimodeButton9.Size = new System.Drawing.Size(190, 23);
            this.dimodeButton9.TabIndex = 7;
            this.dimodeButton9.Text = "사무장 출결 이관";
            this.dimodeButton9.Visible = false;
            this.dimodeButton9.Click += new System.EventHandler(this.dimodeButton9_Click);
            // 
            // dimodeButton8
            // 
            this.dimodeButton8.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.dimodeButton8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton8.Location = new System.Drawing.Point(578, 415);
            this.dimodeButton8.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.dimodeButton8.Name = "dimodeButton8";
            this.dimodeButton8.Size = new System.Drawing.Size(190, 23);
            this.dimodeButton8.TabIndex = 6;
            this.dimodeButton8.Text = "Rd,Cell";
            this.dimodeButton8.Visible = false;
            this.dimodeButton8.Click += new System.EventHandler(this.dimodeButton8_Click);
            // 
            // dimodeButton7
            // 
            this.dimodeButton7.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.dimodeButton7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton7.Location = new System.Drawing.Point(578, 444);
            this.dimodeButton7.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.dimodeButton7.Name = "dimodeButton7";
            this.dimodeButton7.Size = new System.Drawing.Size(190, 23);
            this.dimodeButton7.TabIndex = 5;
            this.dimodeButton7.Text = "사무장 출결 이관";
            this.dimodeButton7.Visible = false;
            this.dimodeButton7.Click += new System.EventHandler(this.dimodeButton7_Click);
            // 
            // dimodeButton5
            // 
            this.dimodeButton5.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.dimodeButton5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton5.Location = new System.Drawing.Point(578, 473);
            this.dimodeButton5.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.dimodeButton5.Name = "dimodeButton5";
            this.dimodeButton5.Size = new System.Drawing.Size(190, 23);
            this.dimodeButton5.TabIndex = 4;
            this.dimodeButton5.Text = "가족 이름만 일괄 넣기";
            this.dimodeButton5.Visible = false;
            this.dimodeButton5.Click += new System.EventHandler(this.dimodeButton5_Click);
            // 
            // btnFamilyType6
            // 
            this.btnFamilyType6.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnFamilyType6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFamilyType6.Location = new System.Drawing.Point(18, 161);
            this.btnFamilyType6.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnFamilyType6.Name = "btnFamilyType6";
            this.btnFamilyType6.Size = new System.Drawing.Size(190, 23);
            this.btnFamilyType6.TabIndex = 3;
            this.btnFamilyType6.Text = "가족(나이, 관계) 일괄 넣기";
            this.btnFamilyType6.Click += new System.EventHandler(this.btnFamilyType6_Click);
            // 
            // btnFamilyType5
            // 
            this.btnFamilyType5.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnFamilyType5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFamilyType5.Location = new System.Drawing.Point(18, 132);
            this.btnFamilyType5.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnFamilyType5.Name = "btnFamilyType5";
            this.btnFamilyType5.Size = new System.Drawing.Size(190, 23);
            this.btnFamilyType5.TabIndex = 2;
            this.btnFamilyType5.Text = "가족(나이) 일괄 넣기";
            this.btnFamilyType5.Click += new System.EventHandler(this.btnFamilyType5_Click);
            // 
            // btnFamilyType4
            // 
            this.btnFamilyType4.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnFamilyType4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFamilyType4.Location = new System.Drawing.Point(18, 103);
            this.btnFamilyType4.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnFamilyType4.Name = "btnFamilyType4";
            this.btnFamilyType4.Size = new System.Drawing.Size(190, 23);
            this.btnFamilyType4.TabIndex = 3;
            this.btnFamilyType4.Text = "가족(관계, 직분) 일괄 넣기";
            this.btnFamilyType4.Click += new System.EventHandler(this.btnFamilyType4_Click);
            // 
            // btnFamilyType3
            // 
            this.btnFamilyType3.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnFamilyType3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFamilyType3.Location = new System.Drawing.Point(18, 74);
            this.btnFamilyType3.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnFamilyType3.Name = "btnFamilyType3";
            this.btnFamilyType3.Size = new System.Drawing.Size(190, 23);
            this.btnFamilyType3.TabIndex = 2;
            this.btnFamilyType3.Text = "가족(관계) 일괄 넣기";
            this.btnFamilyType3.Click += new System.EventHandler(this.btnFamilyType3_Click);
            // 
            // btnFamilyType2
            // 
            this.btnFamilyType2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnFamilyType2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFamilyType2.Location = new System.Drawing.Point(18, 45);
            this.btnFamilyType2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnFamilyType2.Name = "btnFamilyType2";
            this.btnFamilyType2.Size = new System.Drawing.Size(190, 23);
            this.btnFamilyType2.TabIndex = 1;
            this.btnFamilyType2.Text = "가족(직분) 일괄 넣기";
            this.btnFamilyType2.Click += new System.EventHandler(this.btnFamilyType2_Click);
            // 
            // btnFamilyType1
            // 
            this.btnFamilyType1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnFamilyType1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFamilyType1.Location = new System.Drawing.Point(18, 16);
            this.btnFamilyType1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnFamilyType1.Name = "btnFamilyType1";
            this.btnFamilyType1.Size = new System.Drawing.Size(190, 23);
            this.btnFamilyType1.TabIndex = 0;
            this.btnFamilyType1.Text = "가족 이름만 일괄 넣기";
            this.btnFamilyType1.Click += new System.EventHandler(this.btnFamilyType1_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnHidUpdate);
            this.tabPage2.Controls.Add(this.dimodeButton17);
            this.tabPage2.Controls.Add(this.cboYear);
            this.tabPage2.Controls.Add(this.dimodeLabel1);
            this.tabPage2.Controls.Add(this.dimodeButton16);
            this.tabPage2.Controls.Add(this.gbxATTstcaSessionMonth);
            this.tabPage2.Controls.Add(this.btnServiceVELTANO);
            this.tabPage2.Controls.Add(this.btnADDRUpdateTool1);
            this.tabPage2.Controls.Add(this.btnFree11);
            this.tabPage2.Controls.Add(this.gbxATTSessionMonth);
            this.tabPage2.Controls.Add(this.gbxGroupRecover);
            this.tabPage2.Controls.Add(this.btnUpdateRan2);
            this.tabPage2.Controls.Add(this.btnPartnerUpdate);
            this.tabPage2.Controls.Add(this.btnLeaderRange);
            this.tabPage2.Controls.Add(this.dimodeButton1);
            this.tabPage2.Controls.Add(this.dimodeButton2);
            this.tabPage2.Controls.Add(this.btnPartnerCvSave);
            this.tabPage2.Controls.Add(this.btnUpdateLastCollectionDay);
            this.tabPage2.Controls.Add(this.btnUpdateLastVisitDay);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(787, 535);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "교적 일괄 처리";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnHidUpdate
            // 
            this.btnHidUpdate.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnHidUpdate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnHidUpdate.Location = new System.Drawing.Point(18, 16);
            this.btnHidUpdate.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnHidUpdate.Name = "btnHidUpdate";
            this.btnHidUpdate.Size = new System.Drawing.Size(190, 23);
            this.btnHidUpdate.TabIndex = 242;
            this.btnHidUpdate.Text = "심방 세대주ID 일괄처리";
            this.btnHidUpdate.Click += new System.EventHandler(this.btnHidUpdate_Click);
            // 
            // dimodeButton17
            // 
            this.dimodeButton17.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.dimodeButton17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton17.Location = new System.Drawing.Point(18, 221);
            this.dimodeButton17.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.dimodeButton17.Name = "dimodeButton17";
            this.dimodeButton17.Size = new System.Drawing.Size(190, 23);
            this.dimodeButton17.TabIndex = 241;
            this.dimodeButton17.Text = "교적 이름 일괄 변경";
            this.dimodeButton17.Click += new System.EventHandler(this.dimodeButton17_Click);
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(448, 193);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(87, 20);
            this.cboYear.TabIndex = 239;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(413, 196);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 240;
            this.dimodeLabel1.Text = "년도";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeButton16
            // 
            this.dimodeButton16.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.dimodeButton16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton16.Location = new System.Drawing.Point(214, 191);
            this.dimodeButton16.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.dimodeButton16.Name = "dimodeButton16";
            this.dimodeButton16.Size = new System.Drawing.Size(190, 23);
            this.dimodeButton16.TabIndex = 238;
            this.dimodeButton16.Text = "교구히스토리 교적에 반영";
            this.dimodeButton16.Click += new System.EventHandler(this.dimodeButton16_Click);
            // 
            // gbxATTstcaSessionMonth
            // 
            this.gbxATTstcaSessionMonth.BackgroundColor = System.Drawing.Color.White;
            this.gbxATTstcaSessionMonth.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.gbxATTstcaSessionMonth.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxATTstcaSessionMonth.BorderColor = System.Drawing.Color.Black;
            this.gbxATTstcaSessionMonth.BorderThickness = 1F;
            this.gbxATTstcaSessionMonth.Controls.Add(this.cboYear_stca);
            this.gbxATTstcaSessionMonth.Controls.Add(this.cboSessionMonth_stca);
            this.gbxATTstcaSessionMonth.Controls.Add(this.btnSessionMonth_stca);
            this.gbxATTstcaSessionMonth.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxATTstcaSessionMonth.GroupImage = null;
            this.gbxATTstcaSessionMonth.GroupTitle = "교회학교 출결 회기시작일";
            this.gbxATTstcaSessionMonth.Location = new System.Drawing.Point(18, 421);
            this.gbxATTstcaSessionMonth.Name = "gbxATTstcaSessionMonth";
            this.gbxATTstcaSessionMonth.Padding = new System.Windows.Forms.Padding(20);
            this.gbxATTstcaSessionMonth.PaintGroupBox = false;
            this.gbxATTstcaSessionMonth.RoundCorners = 3;
            this.gbxATTstcaSessionMonth.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbxATTstcaSessionMonth.ShadowControl = true;
            this.gbxATTstcaSessionMonth.ShadowThickness = 4;
            this.gbxATTstcaSessionMonth.Size = new System.Drawing.Size(249, 80);
            this.gbxATTstcaSessionMonth.TabIndex = 12;
            // 
            // cboYear_stca
            // 
            this.cboYear_stca.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear_stca.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear_stca.FormattingEnabled = true;
            this.cboYear_stca.Location = new System.Drawing.Point(6, 37);
            this.cboYear_stca.Name = "cboYear_stca";
            this.cboYear_stca.Size = new System.Drawing.Size(80, 20);
            this.cboYear_stca.TabIndex = 11;
            this.cboYear_stca.TabStop = false;
            // 
            // cboSessionMonth_stca
            // 
            this.cboSessionMonth_stca.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSessionMonth_stca.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSessionMonth_stca.FormattingEnabled = true;
            this.cboSessionMonth_stca.Location = new System.Drawing.Point(91, 37);
            this.cboSessionMonth_stca.Name = "cboSessionMonth_stca";
            this.cboSessionMonth_stca.Size = new System.Drawing.Size(67, 20);
            this.cboSessionMonth_stca.TabIndex = 10;
            this.cboSessionMonth_stca.TabStop = false;
            // 
            // btnSessionMonth_stca
            // 
            this.btnSessionMonth_stca.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnSessionMonth_stca.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSessionMonth_stca.Location = new System.Drawing.Point(164, 35);
            this.btnSessionMonth_stca.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnSessionMonth_stca.Name = "btnSessionMonth_stca";
            this.btnSessionMonth_stca.Size = new System.Drawing.Size(66, 23);
            this.btnSessionMonth_stca.TabIndex = 9;
            this.btnSessionMonth_stca.Text = "실행";
            this.btnSessionMonth_stca.Click += new System.EventHandler(this.btnSessionMonth_stca_Click);
            // 
            // btnServiceVELTANO
            // 
            this.btnServiceVELTANO.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnServiceVELTANO.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnServiceVELTANO.Location = new System.Drawing.Point(554, 16);
            this.btnServiceVELTANO.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnServiceVELTANO.Name = "btnServiceVELTANO";
            this.btnServiceVELTANO.Size = new System.Drawing.Size(189, 52);
            this.btnServiceVELTANO.TabIndex = 14;
            this.btnServiceVELTANO.Text = "*분당한신교회 전용->웹서버에 데이터올리기";
            this.btnServiceVELTANO.Visible = false;
            this.btnServiceVELTANO.Click += new System.EventHandler(this.btnServiceVELTANO_Click);
            // 
            // btnADDRUpdateTool1
            // 
            this.btnADDRUpdateTool1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnADDRUpdateTool1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnADDRUpdateTool1.Location = new System.Drawing.Point(18, 507);
            this.btnADDRUpdateTool1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnADDRUpdateTool1.Name = "btnADDRUpdateTool1";
            this.btnADDRUpdateTool1.Size = new System.Drawing.Size(758, 23);
            this.btnADDRUpdateTool1.TabIndex = 13;
            this.btnADDRUpdateTool1.Text = "도로명 및 새우편번호 일괄적용 툴";
            this.btnADDRUpdateTool1.Visible = false;
            this.btnADDRUpdateTool1.Click += new System.EventHandler(this.btnADDRUpdateTool1_Click);
            // 
            // btnFree11
            // 
            this.btnFree11.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnFree11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFree11.Location = new System.Drawing.Point(384, 16);
            this.btnFree11.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnFree11.Name = "btnFree11";
            this.btnFree11.Size = new System.Drawing.Size(164, 23);
            this.btnFree11.TabIndex = 12;
            this.btnFree11.Text = "자유11에 구역장 정보 적용";
            this.btnFree11.Visible = false;
            this.btnFree11.Click += new System.EventHandler(this.btnFree11_Click);
            // 
            // gbxATTSessionMonth
            // 
            this.gbxATTSessionMonth.BackgroundColor = System.Drawing.Color.White;
            this.gbxATTSessionMonth.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.gbxATTSessionMonth.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxATTSessionMonth.BorderColor = System.Drawing.Color.Black;
            this.gbxATTSessionMonth.BorderThickness = 1F;
            this.gbxATTSessionMonth.Controls.Add(this.cboSessionMonth);
            this.gbxATTSessionMonth.Controls.Add(this.btnSessionMonth);
            this.gbxATTSessionMonth.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxATTSessionMonth.GroupImage = null;
            this.gbxATTSessionMonth.GroupTitle = "출결 회기시작일";
            this.gbxATTSessionMonth.Location = new System.Drawing.Point(18, 336);
            this.gbxATTSessionMonth.Name = "gbxATTSessionMonth";
            this.gbxATTSessionMonth.Padding = new System.Windows.Forms.Padding(20);
            this.gbxATTSessionMonth.PaintGroupBox = false;
            this.gbxATTSessionMonth.RoundCorners = 3;
            this.gbxATTSessionMonth.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbxATTSessionMonth.ShadowControl = true;
            this.gbxATTSessionMonth.ShadowThickness = 4;
            this.gbxATTSessionMonth.Size = new System.Drawing.Size(190, 80);
            this.gbxATTSessionMonth.TabIndex = 11;
            // 
            // cboSessionMonth
            // 
            this.cboSessionMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSessionMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSessionMonth.FormattingEnabled = true;
            this.cboSessionMonth.Location = new System.Drawing.Point(5, 34);
            this.cboSessionMonth.Name = "cboSessionMonth";
            this.cboSessionMonth.Size = new System.Drawing.Size(109, 20);
            this.cboSessionMonth.TabIndex = 10;
            this.cboSessionMonth.TabStop = false;
            // 
            // btnSessionMonth
            // 
            this.btnSessionMonth.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnSessionMonth.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSessionMonth.Location = new System.Drawing.Point(118, 32);
            this.btnSessionMonth.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnSessionMonth.Name = "btnSessionMonth";
            this.btnSessionMonth.Size = new System.Drawing.Size(66, 23);
            this.btnSessionMonth.TabIndex = 9;
            this.btnSessionMonth.Text = "실행";
            this.btnSessionMonth.Click += new System.EventHandler(this.btnSessionMonth_Click);
            // 
            // gbxGroupRecover
            // 
            this.gbxGroupRecover.BackgroundColor = System.Drawing.Color.White;
            this.gbxGroupRecover.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.gbxGroupRecover.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxGroupRecover.BorderColor = System.Drawing.Color.Black;
            this.gbxGroupRecover.BorderThickness = 1F;
            this.gbxGroupRecover.Controls.Add(this.cboYears);
            this.gbxGroupRecover.Controls.Add(this.btnGroupRecoverRun);
            this.gbxGroupRecover.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxGroupRecover.GroupImage = null;
            this.gbxGroupRecover.GroupTitle = "조직코드재설정";
            this.gbxGroupRecover.Location = new System.Drawing.Point(18, 250);
            this.gbxGroupRecover.Name = "gbxGroupRecover";
            this.gbxGroupRecover.Padding = new System.Windows.Forms.Padding(20);
            this.gbxGroupRecover.PaintGroupBox = false;
            this.gbxGroupRecover.RoundCorners = 3;
            this.gbxGroupRecover.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbxGroupRecover.ShadowControl = true;
            this.gbxGroupRecover.ShadowThickness = 4;
            this.gbxGroupRecover.Size = new System.Drawing.Size(190, 80);
            this.gbxGroupRecover.TabIndex = 10;
            // 
            // cboYears
            // 
            this.cboYears.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYears.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYears.FormattingEnabled = true;
            this.cboYears.Location = new System.Drawing.Point(5, 34);
            this.cboYears.Name = "cboYears";
            this.cboYears.Size = new System.Drawing.Size(109, 20);
            this.cboYears.TabIndex = 10;
            this.cboYears.TabStop = false;
            // 
            // btnGroupRecoverRun
            // 
            this.btnGroupRecoverRun.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnGroupRecoverRun.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnGroupRecoverRun.Location = new System.Drawing.Point(118, 34);
            this.btnGroupRecoverRun.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnGroupRecoverRun.Name = "btnGroupRecoverRun";
            this.btnGroupRecoverRun.Size = new System.Drawing.Size(66, 23);
            this.btnGroupRecoverRun.TabIndex = 9;
            this.btnGroupRecoverRun.Text = "실행";
            this.btnGroupRecoverRun.Click += new System.EventHandler(this.btnGroupRecoverRun_Click);
            // 
            // btnUpdateRan2
            // 
            this.btnUpdateRan2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnUpdateRan2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpdateRan2.Location = new System.Drawing.Point(214, 16);
            this.btnUpdateRan2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnUpdateRan2.Name = "btnUpdateRan2";
            this.btnUpdateRan2.Size = new System.Drawing.Size(164, 23);
            this.btnUpdateRan2.TabIndex = 8;
            this.btnUpdateRan2.Text = "배우자(요람용) 일괄처리";
            this.btnUpdateRan2.Visible = false;
            this.btnUpdateRan2.Click += new System.EventHandler(this.btnUpdateRan2_Click);
            // 
            // btnPartnerUpdate
            // 
            this.btnPartnerUpdate.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnPartnerUpdate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPartnerUpdate.Location = new System.Drawing.Point(18, 133);
            this.btnPartnerUpdate.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnPartnerUpdate.Name = "btnPartnerUpdate";
            this.btnPartnerUpdate.Size = new System.Drawing.Size(190, 23);
            this.btnPartnerUpdate.TabIndex = 7;
            this.btnPartnerUpdate.Text = "배우자(id) 일괄 넣기";
            this.btnPartnerUpdate.Click += new System.EventHandler(this.btnPartnerUpdate_Click);
            // 
            // btnLeaderRange
            // 
            this.btnLeaderRange.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnLeaderRange.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLeaderRange.Location = new System.Drawing.Point(18, 191);
            this.btnLeaderRange.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnLeaderRange.Name = "btnLeaderRange";
            this.btnLeaderRange.Size = new System.Drawing.Size(190, 23);
            this.btnLeaderRange.TabIndex = 6;
            this.btnLeaderRange.Text = "인도자 구역 넣기";
            this.btnLeaderRange.Click += new System.EventHandler(this.btnLeaderRange_Click);
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.Location = new System.Drawing.Point(18, 162);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(190, 23);
            this.dimodeButton1.TabIndex = 5;
            this.dimodeButton1.Text = "교적에 최종 헌금일 반영하기(-)";
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // dimodeButton2
            // 
            this.dimodeButton2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.dimodeButton2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton2.Location = new System.Drawing.Point(797, 351);
            this.dimodeButton2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.dimodeButton2.Name = "dimodeButton2";
            this.dimodeButton2.Size = new System.Drawing.Size(190, 23);
            this.dimodeButton2.TabIndex = 4;
            this.dimodeButton2.Text = "교적에 최종 심방일 반영하기 ";
            this.dimodeButton2.Click += new System.EventHandler(this.dimodeButton2_Click);
            // 
            // btnPartnerCvSave
            // 
            this.btnPartnerCvSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnPartnerCvSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPartnerCvSave.Location = new System.Drawing.Point(18, 104);
            this.btnPartnerCvSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnPartnerCvSave.Name = "btnPartnerCvSave";
            this.btnPartnerCvSave.Size = new System.Drawing.Size(190, 23);
            this.btnPartnerCvSave.TabIndex = 3;
            this.btnPartnerCvSave.Text = "배우자 직분정보 업데이트";
            this.btnPartnerCvSave.Click += new System.EventHandler(this.btnPartnerCvSave_Click);
            // 
            // btnUpdateLastCollectionDay
            // 
            this.btnUpdateLastCollectionDay.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnUpdateLastCollectionDay.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpdateLastCollectionDay.Location = new System.Drawing.Point(18, 75);
            this.btnUpdateLastCollectionDay.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnUpdateLastCollectionDay.Name = "btnUpdateLastCollectionDay";
            this.btnUpdateLastCollectionDay.Size = new System.Drawing.Size(190, 23);
            this.btnUpdateLastCollectionDay.TabIndex = 2;
            this.btnUpdateLastCollectionDay.Text = "교적에 최종 헌금일 반영하기 ";
            this.btnUpdateLastCollectionDay.Click += new System.EventHandler(this.btnUpdateLastCollectionDay_Click);
            // 
            // btnUpdateLastVisitDay
            // 
            this.btnUpdateLastVisitDay.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnUpdateLastVisitDay.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpdateLastVisitDay.Location = new System.Drawing.Point(18, 46);
            this.btnUpdateLastVisitDay.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnUpdateLastVisitDay.Name = "btnUpdateLastVisitDay";
            this.btnUpdateLastVisitDay.Size = new System.Drawing.Size(190, 23);
            this.btnUpdateLastVisitDay.TabIndex = 1;
            this.btnUpdateLastVisitDay.Text = "교적에 최종 심방일 반영하기 ";
            this.btnUpdateLastVisitDay.Click += new System.EventHandler(this.btnUpdateLastVisitDay_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.listBoxAll);
            this.tabPage3.Controls.Add(this.dimodeButton13);
            this.tabPage3.Controls.Add(this.dimodeButton6);
            this.tabPage3.Controls.Add(this.dimodeButton3);
            this.tabPage3.Controls.Add(this.btnUpdateDate);
            this.tabPage3.Controls.Add(this.btnUpdateZip);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(787, 535);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "코드 일괄 처리";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // listBoxAll
            // 
            this.listBoxAll.FormattingEnabled = true;
            this.listBoxAll.ItemHeight = 12;
            this.listBoxAll.Location = new System.Drawing.Point(214, 75);
            this.listBoxAll.Name = "listBoxAll";
            this.listBoxAll.Size = new System.Drawing.Size(486, 244);
            this.listBoxAll.TabIndex = 7;
            // 
            // dimodeButton13
            // 
            this.dimodeButton13.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.dimodeButton13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton13.Location = new System.Drawing.Point(18, 75);
            this.dimodeButton13.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.dimodeButton13.Name = "dimodeButton13";
            this.dimodeButton13.Size = new System.Drawing.Size(190, 23);
            this.dimodeButton13.TabIndex = 6;
            this.dimodeButton13.Text = "교적 업데이트";
            this.dimodeButton13.Click += new System.EventHandler(this.dimodeButton13_Click);
            // 
            // dimodeButton6
            // 
            this.dimodeButton6.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.dimodeButton6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton6.Location = new System.Drawing.Point(478, 454);
            this.dimodeButton6.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.dimodeButton6.Name = "dimodeButton6";
            this.dimodeButton6.Size = new System.Drawing.Size(190, 23);
            this.dimodeButton6.TabIndex = 5;
            this.dimodeButton6.Text = "우편번호 일괄 반영";
            this.dimodeButton6.Visible = false;
            this.dimodeButton6.Click += new System.EventHandler(this.dimodeButton6_Click);
            // 
            // dimodeButton3
            // 
            this.dimodeButton3.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.dimodeButton3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton3.Location = new System.Drawing.Point(478, 434);
            this.dimodeButton3.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.dimodeButton3.Name = "dimodeButton3";
            this.dimodeButton3.Size = new System.Drawing.Size(190, 23);
            this.dimodeButton3.TabIndex = 4;
            this.dimodeButton3.Text = "날짜 10자리로 바꾸기";
            this.dimodeButton3.Visible = false;
            this.dimodeButton3.Click += new System.EventHandler(this.dimodeButton3_Click);
            // 
            // btnUpdateDate
            // 
            this.btnUpdateDate.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnUpdateDate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpdateDate.Location = new System.Drawing.Point(18, 45);
            this.btnUpdateDate.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnUpdateDate.Name = "btnUpdateDate";
            this.btnUpdateDate.Size = new System.Drawing.Size(190, 23);
            this.btnUpdateDate.TabIndex = 3;
            this.btnUpdateDate.Text = "날짜 10자리로 바꾸기";
            this.btnUpdateDate.Click += new System.EventHandler(this.btnUpdateDate_Click);
            // 
            // btnUpdateZip
            // 
            this.btnUpdateZip.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnUpdateZip.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpdateZip.Location = new System.Drawing.Point(18, 16);
            this.btnUpdateZip.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnUpdateZip.Name = "btnUpdateZip";
            this.btnUpdateZip.Size = new System.Drawing.Size(190, 23);
            this.btnUpdateZip.TabIndex = 2;
            this.btnUpdateZip.Text = "우편번호 일괄 반영";
            this.btnUpdateZip.Click += new System.EventHandler(this.btnUpdateZip_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dimodePanel2);
            this.tabPage4.Controls.Add(this.dimodePanel1);
            this.tabPage4.Controls.Add(this.dimodeButton4);
            this.tabPage4.Controls.Add(this.btnCreatePtmp);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(787, 535);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "사진일괄처리";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dimodePanel2
            // 
            this.dimodePanel2.Controls.Add(this.rdoPicSEX_ALL);
            this.dimodePanel2.Controls.Add(this.rdoPicSEX_WOMAN);
            this.dimodePanel2.Controls.Add(this.rdoPicSEX_MAN);
            this.dimodePanel2.Location = new System.Drawing.Point(8, 52);
            this.dimodePanel2.Name = "dimodePanel2";
            this.dimodePanel2.Size = new System.Drawing.Size(187, 29);
            this.dimodePanel2.TabIndex = 9;
            // 
            // rdoPicSEX_ALL
            // 
            this.rdoPicSEX_ALL.AutoSize = true;
            this.rdoPicSEX_ALL.Checked = true;
            this.rdoPicSEX_ALL.Location = new System.Drawing.Point(3, 3);
            this.rdoPicSEX_ALL.Name = "rdoPicSEX_ALL";
            this.rdoPicSEX_ALL.Size = new System.Drawing.Size(47, 16);
            this.rdoPicSEX_ALL.TabIndex = 5;
            this.rdoPicSEX_ALL.TabStop = true;
            this.rdoPicSEX_ALL.Text = "전체";
            this.rdoPicSEX_ALL.UseVisualStyleBackColor = true;
            // 
            // rdoPicSEX_WOMAN
            // 
            this.rdoPicSEX_WOMAN.AutoSize = true;
            this.rdoPicSEX_WOMAN.Location = new System.Drawing.Point(130, 3);
            this.rdoPicSEX_WOMAN.Name = "rdoPicSEX_WOMAN";
            this.rdoPicSEX_WOMAN.Size = new System.Drawing.Size(59, 16);
            this.rdoPicSEX_WOMAN.TabIndex = 7;
            this.rdoPicSEX_WOMAN.Text = "여자만";
            this.rdoPicSEX_WOMAN.UseVisualStyleBackColor = true;
            // 
            // rdoPicSEX_MAN
            // 
            this.rdoPicSEX_MAN.AutoSize = true;
            this.rdoPicSEX_MAN.Location = new System.Drawing.Point(72, 3);
            this.rdoPicSEX_MAN.Name = "rdoPicSEX_MAN";
            this.rdoPicSEX_MAN.Size = new System.Drawing.Size(59, 16);
            this.rdoPicSEX_MAN.TabIndex = 6;
            this.rdoPicSEX_MAN.Text = "남자만";
            this.rdoPicSEX_MAN.UseVisualStyleBackColor = true;
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.Controls.Add(this.txtFREE);
            this.dimodePanel1.Controls.Add(this.radioFREE);
            this.dimodePanel1.Controls.Add(this.radioNAME_NAMEDISTINCT_ID);
            this.dimodePanel1.Controls.Add(this.radioNAME_NAMEDISTINCT);
            this.dimodePanel1.Controls.Add(this.radioidName);
            this.dimodePanel1.Controls.Add(this.radioName);
            this.dimodePanel1.Controls.Add(this.radioid);
            this.dimodePanel1.Location = new System.Drawing.Point(8, 17);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(792, 29);
            this.dimodePanel1.TabIndex = 8;
            // 
            // txtFREE
            // 
            this.txtFREE.BackColor = System.Drawing.SystemColors.Window;
            this.txtFREE.Location = new System.Drawing.Point(494, 2);
            this.txtFREE.Name = "txtFREE";
            this.txtFREE.Size = new System.Drawing.Size(100, 21);
            this.txtFREE.TabIndex = 11;
            this.txtFREE.Text = "FREE12";
            this.txtFREE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
            // 
            // radioFREE
            // 
            this.radioFREE.AutoSize = true;
            this.radioFREE.Location = new System.Drawing.Point(447, 3);
            this.radioFREE.Name = "radioFREE";
            this.radioFREE.Size = new System.Drawing.Size(47, 16);
            this.radioFREE.TabIndex = 10;
            this.radioFREE.Text = "필드";
            this.radioFREE.UseVisualStyleBackColor = true;
            // 
            // radioNAME_NAMEDISTINCT_ID
            // 
            this.radioNAME_NAMEDISTINCT_ID.AutoSize = true;
            this.radioNAME_NAMEDISTINCT_ID.Location = new System.Drawing.Point(311, 3);
            this.radioNAME_NAMEDISTINCT_ID.Name = "radioNAME_NAMEDISTINCT_ID";
            this.radioNAME_NAMEDISTINCT_ID.Size = new System.Drawing.Size(130, 16);
            this.radioNAME_NAMEDISTINCT_ID.TabIndex = 9;
            this.radioNAME_NAMEDISTINCT_ID.Text = "이름+이름구분자+ID";
            this.radioNAME_NAMEDISTINCT_ID.UseVisualStyleBackColor = true;
            // 
            // radioNAME_NAMEDISTINCT
            // 
            this.radioNAME_NAMEDISTINCT.AutoSize = true;
            this.radioNAME_NAMEDISTINCT.Location = new System.Drawing.Point(192, 3);
            this.radioNAME_NAMEDISTINCT.Name = "radioNAME_NAMEDISTINCT";
            this.radioNAME_NAMEDISTINCT.Size = new System.Drawing.Size(113, 16);
            this.radioNAME_NAMEDISTINCT.TabIndex = 8;
            this.radioNAME_NAMEDISTINCT.Text = "이름+이름구분자";
            this.radioNAME_NAMEDISTINCT.UseVisualStyleBackColor = true;
            // 
            // radioidName
            // 
            this.radioidName.AutoSize = true;
            this.radioidName.Checked = true;
            this.radioidName.Location = new System.Drawing.Point(3, 3);
            this.radioidName.Name = "radioidName";
            this.radioidName.Size = new System.Drawing.Size(63, 16);
            this.radioidName.TabIndex = 5;
            this.radioidName.TabStop = true;
            this.radioidName.Text = "이름+id";
            this.radioidName.UseVisualStyleBackColor = true;
            // 
            // radioName
            // 
            this.radioName.AutoSize = true;
            this.radioName.Location = new System.Drawing.Point(130, 3);
            this.radioName.Name = "radioName";
            this.radioName.Size = new System.Drawing.Size(47, 16);
            this.radioName.TabIndex = 7;
            this.radioName.Text = "이름";
            this.radioName.UseVisualStyleBackColor = true;
            // 
            // radioid
            // 
            this.radioid.AutoSize = true;
            this.radioid.Location = new System.Drawing.Point(72, 3);
            this.radioid.Name = "radioid";
            this.radioid.Size = new System.Drawing.Size(33, 16);
            this.radioid.TabIndex = 6;
            this.radioid.Text = "id";
            this.radioid.UseVisualStyleBackColor = true;
            // 
            // dimodeButton4
            // 
            this.dimodeButton4.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.dimodeButton4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton4.Location = new System.Drawing.Point(5, 87);
            this.dimodeButton4.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.dimodeButton4.Name = "dimodeButton4";
            this.dimodeButton4.Size = new System.Drawing.Size(190, 23);
            this.dimodeButton4.TabIndex = 4;
            this.dimodeButton4.Text = "사진 일괄 등록";
            this.dimodeButton4.Click += new System.EventHandler(this.dimodeButton4_Click);
            // 
            // btnCreatePtmp
            // 
            this.btnCreatePtmp.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnCreatePtmp.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCreatePtmp.Location = new System.Drawing.Point(478, 454);
            this.btnCreatePtmp.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnCreatePtmp.Name = "btnCreatePtmp";
            this.btnCreatePtmp.Size = new System.Drawing.Size(190, 23);
            this.btnCreatePtmp.TabIndex = 3;
            this.btnCreatePtmp.Text = "임시 테이블 생성";
            this.btnCreatePtmp.Visible = false;
            this.btnCreatePtmp.Click += new System.EventHandler(this.btnCreatePtmp_Click);
            // 
            // lblTarget
            // 
            this.lblTarget.Controls.Add(this.gbxIDMerge);
            this.lblTarget.Controls.Add(this.chkC_PIMAGE);
            this.lblTarget.Controls.Add(this.dimodeLabel5);
            this.lblTarget.Controls.Add(this.cboC_INOUT);
            this.lblTarget.Location = new System.Drawing.Point(4, 22);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Padding = new System.Windows.Forms.Padding(3);
            this.lblTarget.Size = new System.Drawing.Size(787, 535);
            this.lblTarget.TabIndex = 4;
            this.lblTarget.Text = "교인 통합기능 ";
            this.lblTarget.UseVisualStyleBackColor = true;
            // 
            // gbxIDMerge
            // 
            this.gbxIDMerge.BackgroundColor = System.Drawing.Color.White;
            this.gbxIDMerge.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.gbxIDMerge.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxIDMerge.BorderColor = System.Drawing.Color.Black;
            this.gbxIDMerge.BorderThickness = 1F;
            this.gbxIDMerge.Controls.Add(this.pnlControlID);
            this.gbxIDMerge.Controls.Add(this.txtID_Target);
            this.gbxIDMerge.Controls.Add(this.btnC_Run);
            this.gbxIDMerge.Controls.Add(this.txtName_target);
            this.gbxIDMerge.Controls.Add(this.dimodeLabel4);
            this.gbxIDMerge.Controls.Add(this.dimodeLabel2);
            this.gbxIDMerge.Controls.Add(this.dimodeLabel3);
            this.gbxIDMerge.Controls.Add(this.txtID);
            this.gbxIDMerge.Controls.Add(this.txtName);
            this.gbxIDMerge.Controls.Add(this.lblNAME);
            this.gbxIDMerge.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxIDMerge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxIDMerge.GroupImage = null;
            this.gbxIDMerge.GroupTitle = "교인 통합기능";
            this.gbxIDMerge.Location = new System.Drawing.Point(3, 3);
            this.gbxIDMerge.Margin = new System.Windows.Forms.Padding(0);
            this.gbxIDMerge.Name = "gbxIDMerge";
            this.gbxIDMerge.Padding = new System.Windows.Forms.Padding(20);
            this.gbxIDMerge.PaintGroupBox = false;
            this.gbxIDMerge.RoundCorners = 3;
            this.gbxIDMerge.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbxIDMerge.ShadowControl = true;
            this.gbxIDMerge.ShadowThickness = 4;
            this.gbxIDMerge.Size = new System.Drawing.Size(781, 529);
            this.gbxIDMerge.TabIndex = 292;
            // 
            // pnlControlID
            // 
            this.pnlControlID.BackColor = System.Drawing.SystemColors.Window;
            this.pnlControlID.Controls.Add(this.chkC_JOJIK);
            this.pnlControlID.Controls.Add(this.chkC_DOLBOM);
            this.pnlControlID.Controls.Add(this.chkC_STATEH);
            this.pnlControlID.Controls.Add(this.chkC_GIBUGUM);
            this.pnlControlID.Controls.Add(this.chkC_All);
            this.pnlControlID.Controls.Add(this.chkC_RANGE);
            this.pnlControlID.Controls.Add(this.chkC_BART);
            this.pnlControlID.Controls.Add(this.chkC_ADDR);
            this.pnlControlID.Controls.Add(this.chkC_V);
            this.pnlControlID.Controls.Add(this.chkC_C);
            this.pnlControlID.Controls.Add(this.chkC_YOUTHCA);
            this.pnlControlID.Controls.Add(this.chkC_CELLPRAY);
            this.pnlControlID.Controls.Add(this.chkC_Bongsa);
            this.pnlControlID.Controls.Add(this.chkC_STCA);
            this.pnlControlID.Controls.Add(this.chkC_IODETAIL);
            this.pnlControlID.Controls.Add(this.chkC_E);
            this.pnlControlID.Controls.Add(this.chkC_ATTSeries);
            this.pnlControlID.Location = new System.Drawing.Point(89, 95);
            this.pnlControlID.Name = "pnlControlID";
            this.pnlControlID.Size = new System.Drawing.Size(526, 193);
            this.pnlControlID.TabIndex = 288;
            // 
            // chkC_JOJIK
            // 
            this.chkC_JOJIK.AutoSize = true;
            this.chkC_JOJIK.BackColor = System.Drawing.SystemColors.Window;
            this.chkC_JOJIK.CheckedByStar = "";
            this.chkC_JOJIK.CheckedByYN = "N";
            this.chkC_JOJIK.Location = new System.Drawing.Point(248, 49);
            this.chkC_JOJIK.Name = "chkC_JOJIK";
            this.chkC_JOJIK.Size = new System.Drawing.Size(100, 16);
            this.chkC_JOJIK.TabIndex = 22;
            this.chkC_JOJIK.Text = "모든조직 이력";
            this.chkC_JOJIK.UseVisualStyleBackColor = false;
            this.chkC_JOJIK.CheckedChanged += new System.EventHandler(this.chkC_JOJIK_CheckedChanged);
            // 
            // chkC_DOLBOM
            // 
            this.chkC_DOLBOM.AutoSize = true;
            this.chkC_DOLBOM.BackColor = System.Drawing.SystemColors.Window;
            this.chkC_DOLBOM.CheckedByStar = "";
            this.chkC_DOLBOM.CheckedByYN = "N";
            this.chkC_DOLBOM.Location = new System.Drawing.Point(248, 93);
            this.chkC_DOLBOM.Name = "chkC_DOLBOM";
            this.chkC_DOLBOM.Size = new System.Drawing.Size(48, 16);
            this.chkC_DOLBOM.TabIndex = 21;
            this.chkC_DOLBOM.Text = "돌봄";
            this.chkC_DOLBOM.UseVisualStyleBackColor = false;
            // 
            // chkC_STATEH
            // 
            this.chkC_STATEH.AutoSize = true;
            this.chkC_STATEH.BackColor = System.Drawing.SystemColors.Window;
            this.chkC_STATEH.CheckedByStar = "";
            this.chkC_STATEH.CheckedByYN = "N";
            this.chkC_STATEH.Location = new System.Drawing.Point(354, 26);
            this.chkC_STATEH.Name = "chkC_STATEH";
            this.chkC_STATEH.Size = new System.Drawing.Size(100, 16);
            this.chkC_STATEH.TabIndex = 20;
            this.chkC_STATEH.Text = "교인구분 이력";
            this.chkC_STATEH.UseVisualStyleBackColor = false;
            // 
            // chkC_GIBUGUM
            // 
            this.chkC_GIBUGUM.AutoSize = true;
            this.chkC_GIBUGUM.BackColor = System.Drawing.SystemColors.Window;
            this.chkC_GIBUGUM.CheckedByStar = "";
            this.chkC_GIBUGUM.CheckedByYN = "N";
            this.chkC_GIBUGUM.Location = new System.Drawing.Point(116, 71);
            this.chkC_GIBUGUM.Name = "chkC_GIBUGUM";
            this.chkC_GIBUGUM.Size = new System.Drawing.Size(108, 16);
            this.chkC_GIBUGUM.TabIndex = 18;
            this.chkC_GIBUGUM.Text = "기부금발행내역";
            this.chkC_GIBUGUM.UseVisualStyleBackColor = false;
            // 
            // chkC_All
            // 
            this.chkC_All.AutoSize = true;
            this.chkC_All.BackColor = System.Drawing.SystemColors.Window;
            this.chkC_All.CheckedByStar = "";
            this.chkC_All.CheckedByYN = "N";
            this.chkC_All.Location = new System.Drawing.Point(12, 3);
            this.chkC_All.Name = "chkC_All";
            this.chkC_All.Size = new System.Drawing.Size(48, 16);
            this.chkC_All.TabIndex = 17;
            this.chkC_All.Text = "전체";
            this.chkC_All.UseVisualStyleBackColor = false;
            this.chkC_All.CheckedChanged += new System.EventHandler(this.chkC_All_CheckedChanged);
            // 
            // chkC_RANGE
            // 
            this.chkC_RANGE.AutoSize = true;
            this.chkC_RANGE.BackColor = System.Drawing.SystemColors.Window;
            this.chkC_RANGE.CheckedByStar = "";
            this.chkC_RANGE.CheckedByYN = "N";
            this.chkC_RANGE.Location = new System.Drawing.Point(507, 146);
            this.chkC_RANGE.Name = "chkC_RANGE";
            this.chkC_RANGE.Size = new System.Drawing.Size(72, 16);
            this.chkC_RANGE.TabIndex = 1;
            this.chkC_RANGE.Text = "교구조직";
            this.chkC_RANGE.UseVisualStyleBackColor = false;
            this.chkC_RANGE.Visible = false;
            // 
            // chkC_BART
            // 
            this.chkC_BART.AutoSize = true;
            this.chkC_BART.BackColor = System.Drawing.SystemColors.Window;
            this.chkC_BART.CheckedByStar = "";
            this.chkC_BART.CheckedByYN = "N";
            this.chkC_BART.Location = new System.Drawing.Point(12, 49);
            this.chkC_BART.Name = "chkC_BART";
            this.chkC_BART.Size = new System.Drawing.Size(76, 16);
            this.chkC_BART.TabIndex = 2;
            this.chkC_BART.Text = "신급 이력";
            this.chkC_BART.UseVisualStyleBackColor = false;
            // 
            // chkC_ADDR
            // 
            this.chkC_ADDR.AutoSize = true;
            this.chkC_ADDR.BackColor = System.Drawing.SystemColors.Window;
            this.chkC_ADDR.CheckedByStar = "";
            this.chkC_ADDR.CheckedByYN = "N";
            this.chkC_ADDR.Location = new System.Drawing.Point(248, 26);
            this.chkC_ADDR.Name = "chkC_ADDR";
            this.chkC_ADDR.Size = new System.Drawing.Size(76, 16);
            this.chkC_ADDR.TabIndex = 3;
            this.chkC_ADDR.Text = "주소 이력";
            this.chkC_ADDR.UseVisualStyleBackColor = false;
            // 
            // chkC_V
            // 
            this.chkC_V.AutoSize = true;
            this.chkC_V.BackColor = System.Drawing.SystemColors.Window;
            this.chkC_V.CheckedByStar = "";
            this.chkC_V.CheckedByYN = "N";
            this.chkC_V.Location = new System.Drawing.Point(116, 26);
            this.chkC_V.Name = "chkC_V";
            this.chkC_V.Size = new System.Drawing.Size(76, 16);
            this.chkC_V.TabIndex = 4;
            this.chkC_V.Text = "심방 이력";
            this.chkC_V.UseVisualStyleBackColor = false;
            // 
            // chkC_C
            // 
            this.chkC_C.AutoSize = true;
            this.chkC_C.BackColor = System.Drawing.SystemColors.Window;
            this.chkC_C.CheckedByStar = "";
            this.chkC_C.CheckedByYN = "N";
            this.chkC_C.Location = new System.Drawing.Point(12, 26);
            this.chkC_C.Name = "chkC_C";
            this.chkC_C.Size = new System.Drawing.Size(48, 16);
            this.chkC_C.TabIndex = 6;
            this.chkC_C.Text = "직분";
            this.chkC_C.UseVisualStyleBackColor = false;
            // 
            // chkC_YOUTHCA
            // 
            this.chkC_YOUTHCA.AutoSize = true;
            this.chkC_YOUTHCA.BackColor = System.Drawing.SystemColors.Window;
            this.chkC_YOUTHCA.CheckedByStar = "";
            this.chkC_YOUTHCA.CheckedByYN = "N";
            this.chkC_YOUTHCA.Location = new System.Drawing.Point(507, 162);
            this.chkC_YOUTHCA.Name = "chkC_YOUTHCA";
            this.chkC_YOUTHCA.Size = new System.Drawing.Size(72, 16);
            this.chkC_YOUTHCA.TabIndex = 5;
            this.chkC_YOUTHCA.Text = "청년조직";
            this.chkC_YOUTHCA.UseVisualStyleBackColor = false;
            this.chkC_YOUTHCA.Visible = false;
            // 
            // chkC_CELLPRAY
            // 
            this.chkC_CELLPRAY.AutoSize = true;
            this.chkC_CELLPRAY.BackColor = System.Drawing.SystemColors.Window;
            this.chkC_CELLPRAY.CheckedByStar = "";
            this.chkC_CELLPRAY.CheckedByYN = "N";
            this.chkC_CELLPRAY.Location = new System.Drawing.Point(12, 93);
            this.chkC_CELLPRAY.Name = "chkC_CELLPRAY";
            this.chkC_CELLPRAY.Size = new System.Drawing.Size(48, 16);
            this.chkC_CELLPRAY.TabIndex = 10;
            this.chkC_CELLPRAY.Text = "기도";
            this.chkC_CELLPRAY.UseVisualStyleBackColor = false;
            // 
            // chkC_Bongsa
            // 
            this.chkC_Bongsa.AutoSize = true;
            this.chkC_Bongsa.BackColor = System.Drawing.SystemColors.Window;
            this.chkC_Bongsa.CheckedByStar = "";
            this.chkC_Bongsa.CheckedByYN = "N";
            this.chkC_Bongsa.Location = new System.Drawing.Point(116, 49);
            this.chkC_Bongsa.Name = "chkC_Bongsa";
            this.chkC_Bongsa.Size = new System.Drawing.Size(76, 16);
            this.chkC_Bongsa.TabIndex = 13;
            this.chkC_Bongsa.Text = "활동 이력";
            this.chkC_Bongsa.UseVisualStyleBackColor = false;
            // 
            // chkC_STCA
            // 
            this.chkC_STCA.AutoSize = true;
            this.chkC_STCA.BackColor = System.Drawing.SystemColors.Window;
            this.chkC_STCA.CheckedByStar = "";
            this.chkC_STCA.CheckedByYN = "N";
            this.chkC_STCA.Location = new System.Drawing.Point(507, 178);
            this.chkC_STCA.Name = "chkC_STCA";
            this.chkC_STCA.Size = new System.Drawing.Size(96, 16);
            this.chkC_STCA.TabIndex = 9;
            this.chkC_STCA.Text = "교회학교조직";
            this.chkC_STCA.UseVisualStyleBackColor = false;
            this.chkC_STCA.Visible = false;
            // 
            // chkC_IODETAIL
            // 
            this.chkC_IODETAIL.AutoSize = true;
            this.chkC_IODETAIL.BackColor = System.Drawing.SystemColors.Window;
            this.chkC_IODETAIL.CheckedByStar = "";
            this.chkC_IODETAIL.CheckedByYN = "N";
            this.chkC_IODETAIL.Location = new System.Drawing.Point(12, 71);
            this.chkC_IODETAIL.Name = "chkC_IODETAIL";
            this.chkC_IODETAIL.Size = new System.Drawing.Size(100, 16);
            this.chkC_IODETAIL.TabIndex = 15;
            this.chkC_IODETAIL.Text = "모든헌금 이력";
            this.chkC_IODETAIL.UseVisualStyleBackColor = false;
            // 
            // chkC_E
            // 
            this.chkC_E.AutoSize = true;
            this.chkC_E.BackColor = System.Drawing.SystemColors.Window;
            this.chkC_E.CheckedByStar = "";
            this.chkC_E.CheckedByYN = "N";
            this.chkC_E.Location = new System.Drawing.Point(116, 93);
            this.chkC_E.Name = "chkC_E";
            this.chkC_E.Size = new System.Drawing.Size(48, 16);
            this.chkC_E.TabIndex = 14;
            this.chkC_E.Text = "교육";
            this.chkC_E.UseVisualStyleBackColor = false;
            // 
            // chkC_ATTSeries
            // 
            this.chkC_ATTSeries.AutoSize = true;
            this.chkC_ATTSeries.BackColor = System.Drawing.SystemColors.Window;
            this.chkC_ATTSeries.CheckedByStar = "";
            this.chkC_ATTSeries.CheckedByYN = "N";
            this.chkC_ATTSeries.Location = new System.Drawing.Point(248, 71);
            this.chkC_ATTSeries.Name = "chkC_ATTSeries";
            this.chkC_ATTSeries.Size = new System.Drawing.Size(48, 16);
            this.chkC_ATTSeries.TabIndex = 0;
            this.chkC_ATTSeries.Text = "출석";
            this.chkC_ATTSeries.UseVisualStyleBackColor = true;
            // 
            // txtID_Target
            // 
            this.txtID_Target.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtID_Target.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID_Target.Location = new System.Drawing.Point(88, 68);
            this.txtID_Target.Name = "txtID_Target";
            this.txtID_Target.Size = new System.Drawing.Size(71, 21);
            this.txtID_Target.TabIndex = 282;
            this.txtID_Target.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
            // 
            // btnC_Run
            // 
            this.btnC_Run.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnC_Run.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnC_Run.Location = new System.Drawing.Point(88, 294);
            this.btnC_Run.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnC_Run.Name = "btnC_Run";
            this.btnC_Run.Size = new System.Drawing.Size(527, 51);
            this.btnC_Run.TabIndex = 291;
            this.btnC_Run.Text = "ID 통합 작업 실행";
            this.btnC_Run.Click += new System.EventHandler(this.btnC_Run_Click);
            // 
            // txtName_target
            // 
            this.txtName_target.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(238)))), ((int)(((byte)(248)))));
            this.txtName_target.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName_target.Location = new System.Drawing.Point(162, 68);
            this.txtName_target.MaxLength = 20;
            this.txtName_target.Name = "txtName_target";
            this.txtName_target.Size = new System.Drawing.Size(82, 21);
            this.txtName_target.TabIndex = 283;
            this.txtName_target.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
            this.txtName_target.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_target_KeyDown);
            this.txtName_target.Leave += new System.EventHandler(this.txtName_target_Leave);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.White;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(250, 68);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(519, 22);
            this.dimodeLabel4.TabIndex = 290;
            this.dimodeLabel4.Text = "님으로 통합 합니다. *세대주는 변경되지 않습니다, 이름이 동일한 사람만 부탁드립니다.*";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.White;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(16, 68);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(66, 22);
            this.dimodeLabel2.TabIndex = 284;
            this.dimodeLabel2.Text = "통합후";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.White;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(250, 41);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(317, 22);
            this.dimodeLabel3.TabIndex = 289;
            this.dimodeLabel3.Text = "님을";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(88, 41);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(71, 21);
            this.txtID.TabIndex = 285;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(238)))), ((int)(((byte)(248)))));
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(162, 41);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(82, 21);
            this.txtName.TabIndex = 286;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // lblNAME
            // 
            this.lblNAME.BackColor = System.Drawing.Color.White;
            this.lblNAME.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblNAME.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblNAME.Location = new System.Drawing.Point(16, 41);
            this.lblNAME.Name = "lblNAME";
            this.lblNAME.Size = new System.Drawing.Size(66, 22);
            this.lblNAME.TabIndex = 287;
            this.lblNAME.Text = "통합전";
            this.lblNAME.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNAME.UseCustomBorder = false;
            // 
            // chkC_PIMAGE
            // 
            this.chkC_PIMAGE.AutoSize = true;
            this.chkC_PIMAGE.BackColor = System.Drawing.SystemColors.Window;
            this.chkC_PIMAGE.CheckedByStar = "";
            this.chkC_PIMAGE.CheckedByYN = "N";
            this.chkC_PIMAGE.Location = new System.Drawing.Point(438, 343);
            this.chkC_PIMAGE.Name = "chkC_PIMAGE";
            this.chkC_PIMAGE.Size = new System.Drawing.Size(100, 16);
            this.chkC_PIMAGE.TabIndex = 22;
            this.chkC_PIMAGE.Text = "개인신상 사진";
            this.chkC_PIMAGE.UseVisualStyleBackColor = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(355, 390);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel5.TabIndex = 19;
            this.dimodeLabel5.Text = "헌금장부선택";
            this.dimodeLabel5.UseCustomBorder = false;
            this.dimodeLabel5.Visible = false;
            // 
            // cboC_INOUT
            // 
            this.cboC_INOUT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboC_INOUT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboC_INOUT.FormattingEnabled = true;
            this.cboC_INOUT.Location = new System.Drawing.Point(438, 387);
            this.cboC_INOUT.Name = "cboC_INOUT";
            this.cboC_INOUT.Size = new System.Drawing.Size(178, 20);
            this.cboC_INOUT.TabIndex = 16;
            this.cboC_INOUT.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(705, 3);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 144;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnGroup1ZaldaTec
            // 
            this.btnGroup1ZaldaTec.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Batch_Work;
            this.btnGroup1ZaldaTec.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnGroup1ZaldaTec.Location = new System.Drawing.Point(578, 502);
            this.btnGroup1ZaldaTec.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnGroup1ZaldaTec.Name = "btnGroup1ZaldaTec";
            this.btnGroup1ZaldaTec.Size = new System.Drawing.Size(190, 23);
            this.btnGroup1ZaldaTec.TabIndex = 13;
            this.btnGroup1ZaldaTec.Text = "lanbenor 조직 ";
            this.btnGroup1ZaldaTec.Visible = false;
            this.btnGroup1ZaldaTec.Click += new System.EventHandler(this.btnGroup1ZaldaTec_Click);
            // 
            // 디비컨트롤
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 561);
            this.Name = "디비컨트롤";
            this.Text = "일괄처리";
            this.Load += new System.EventHandler(this.디비컨트롤_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.gbxATTstcaSessionMonth.ResumeLayout(false);
            this.gbxATTSessionMonth.ResumeLayout(false);
            this.gbxGroupRecover.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.dimodePanel2.ResumeLayout(false);
            this.dimodePanel2.PerformLayout();
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.lblTarget.ResumeLayout(false);
            this.lblTarget.PerformLayout();
            this.gbxIDMerge.ResumeLayout(false);
            this.gbxIDMerge.PerformLayout();
            this.pnlControlID.ResumeLayout(false);
            this.pnlControlID.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
