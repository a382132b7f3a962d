using System;
using System.Windows.Forms;
using IxveNix.DataAccess;
using IxveNix;

namespace DimodeChurch.Forms.설정
{
    public partial class 환경설정 : DimodeBaseSDI
    {
        /// <summary>
        /// Designer layout only; settings load and save happen in handlers elsewhere in this
        /// partial class.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnChangeAge = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblFam1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFam = new IxveNix.Win.Controls.DimodeLabel();
            this.radioAgeType3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAgeType2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAgeType1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnChangeCbirth = new IxveNix.Win.Controls.DimodeFlatButton();
            this.timeCurYearEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeCurYearStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel28 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel39 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTFREE12 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTFREE11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTFREE10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTFREE9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTFREE8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTFREE7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel27 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel26 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel25 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel24 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel22 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTFREE6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTFREE5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTFREE4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTFREE3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTFREE2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTFREE1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.dimodeGroupBox4 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioMSGDUPLICATEN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioMSGDUPLICATEY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox5 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioDBDISCONNECTN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioDBDISCONNECTY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox6 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioSALOADM = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSALOADA = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox7 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioAddr6 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAddr5 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAddr4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAddr3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAddr2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAddr1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox8 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.cboState2 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboState1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.radioTODAYBIRTHN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioTODAYBIRTHY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox9 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioDSALOADM = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioDSALOADA = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox10 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.cboSelectOption = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.dimodeGroupBox11 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioSEARCHALLOPTN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSEARCHALLOPTY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox12 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioLEADERCONTINUEOPTN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioLEADERCONTINUEOPTY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox13 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioAUTOUSERIDN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAUTOUSERIDY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox14 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioAUTONUMZ = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAUTONUMN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAUTONUMY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox15 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoPERSCONSTATEN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoPERSCONSTATEY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.dimodeGroupBox16 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoAUTOGN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAUTOGY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox18 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoAUTOPARTNERN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAUTOPARTNERY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox19 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoD12N = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoD12Y = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox20 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoWORKCARPLANLOADN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoWORKCARPLANLOADY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox21 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioPERSONPARTNEROPTN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPERSONPARTNEROPTY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox22 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoSHOWVGUBUNN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoSHOWVGUBUNY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkLinkedCashUseYn = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBox23 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoMSGINITN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoMSGINITY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox26 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoUSESMSENDTYPE2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoUSESMSENDTYPE1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.gbxGospel = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtFullGospelStatistics = new IxveNix.Win.Controls.DimodeTextBox();
            this.rdoFullGospelN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoFullGospelY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.수정 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetupMenu = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetupTreeView = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBox25 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoUseDieAgeN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoUseDieAgeY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.gbxWebPayCheck = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoWebPayCheckN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoWebPayCheckY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox24 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoUseSrvnameN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoUseSrvnameY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.gbxNameDistinctAuto = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoNAMEDISTINCTAUTO_N = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoNAMEDISTINCTAUTO_Y1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoNAMEDISTINCTAUTO_YA = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox17 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoMainRangeUseN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoMainRangeUseY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.gbxIsSmartYoram = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioIS_SMARTYORAMno = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioIS_SMARTYORAM = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox27 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoResizingN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoResizingY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            this.dimodeStatusStrip1.SuspendLayout();
            this.dimodeGroupBox4.SuspendLayout();
            this.dimodeGroupBox5.SuspendLayout();
            this.dimodeGroupBox6.SuspendLayout();
            this.dimodeGroupBox7.SuspendLayout();
            this.dimodeGroupBox8.SuspendLayout();
            this.dimodeGroupBox9.SuspendLayout();
            this.dimodeGroupBox10.SuspendLayout();
            this.dimodeGroupBox11.SuspendLayout();
            this.dimodeGroupBox12.SuspendLayout();
            this.dimodeGroupBox13.SuspendLayout();
            this.dimodeGroupBox14.SuspendLayout();
            this.dimodeGroupBox15.SuspendLayout();
            this.dimodeGroupBox16.SuspendLayout();
            this.dimodeGroupBox18.SuspendLayout();
            this.dimodeGroupBox19.SuspendLayout();
            this.dimodeGroupBox20.SuspendLayout();
            this.dimodeGroupBox21.SuspendLayout();
            this.dimodeGroupBox22.SuspendLayout();
            this.dimodeGroupBox23.SuspendLayout();
            this.dimodePanel2.SuspendLayout();
            this.dimodeGroupBox26.SuspendLayout();
            this.gbxGospel.SuspendLayout();
            this.dimodeGroupBox25.SuspendLayout();
            this.gbxWebPayCheck.SuspendLayout();
            this.dimodeGroupBox24.SuspendLayout();
            this.gbxNameDistinctAuto.SuspendLayout();
            this.dimodeGroupBox17.SuspendLayout();
            this.gbxIsSmartYoram.SuspendLayout();
            this.dimodeGroupBox27.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1054, 1061);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnChangeAge);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel18);
            this.dimodeGroupBox1.Controls.Add(this.cboYear);
            this.dimodeGroupBox1.Controls.Add(this.lblFam1);
            this.dimodeGroupBox1.Controls.Add(this.lblFam);
            this.dimodeGroupBox1.Controls.Add(this.radioAgeType3);
            this.dimodeGroupBox1.Controls.Add(this.radioAgeType2);
            this.dimodeGroupBox1.Controls.Add(this.radioAgeType1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "금년나이 일괄변경";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(456, 289);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(437, 145);
            this.dimodeGroupBox1.TabIndex = 0;
            this.dimodeGroupBox1.TabStop = false;
            // 
            // btnChangeAge
            // 
            this.btnChangeAge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnChangeAge.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.X50;
            this.btnChangeAge.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnChangeAge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangeAge.Font = new System.Drawing.Font("돋움", 9F);
            this.btnChangeAge.ForeColor = System.Drawing.Color.White;
            this.btnChangeAge.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangeAge.Location = new System.Drawing.Point(277, 37);
            this.btnChangeAge.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnChangeAge.Name = "btnChangeAge";
            this.btnChangeAge.Size = new System.Drawing.Size(123, 22);
            this.btnChangeAge.TabIndex = 262;
            this.btnChangeAge.Text = "금년나이 일괄변경";
            this.btnChangeAge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChangeAge.UseVisualStyleBackColor = false;
            this.btnChangeAge.Click += new System.EventHandler(this.btnChangeAge_Click);
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel18.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel18.Location = new System.Drawing.Point(372, 18);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel18.TabIndex = 241;
            this.dimodeLabel18.Text = "년도";
            this.dimodeLabel18.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(277, 15);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(90, 20);
            this.cboYear.TabIndex = 191;
            // 
            // lblFam1
            // 
            this.lblFam1.AutoSize = true;
            this.lblFam1.BackColor = System.Drawing.Color.Transparent;
            this.lblFam1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFam1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFam1.ForeColor = System.Drawing.Color.Tomato;
            this.lblFam1.Location = new System.Drawing.Point(23, 113);
            this.lblFam1.Name = "lblFam1";
            this.lblFam1.Size = new System.Drawing.Size(293, 12);
            this.lblFam1.TabIndex = 33;
            this.lblFam1.Text = "현재년도 - 태어난년도 - 1 (생일이 지나지 않은 경우)";
            this.lblFam1.UseCustomBorder = false;
            // 
            // lblFam
            // 
            this.lblFam.AutoSize = true;
            this.lblFam.BackColor = System.Drawing.Color.Transparent;
            this.lblFam.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFam.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFam.ForeColor = System.Drawing.Color.Tomato;
            this.lblFam.Location = new System.Drawing.Point(23, 92);
            this.lblFam.Name = "lblFam";
            this.lblFam.Size = new System.Drawing.Size(249, 12);
            this.lblFam.TabIndex = 32;
            this.lblFam.Text = "현재년도 - 태어난년도     (생일이 지난 경우)";
            this.lblFam.UseCustomBorder = false;
            // 
            // radioAgeType3
            // 
            this.radioAgeType3.AutoSize = true;
            this.radioAgeType3.BackColor = System.Drawing.Color.Transparent;
            this.radioAgeType3.Location = new System.Drawing.Point(277, 62);
            this.radioAgeType3.Name = "radioAgeType3";
            this.radioAgeType3.Size = new System.Drawing.Size(86, 16);
            this.radioAgeType3.TabIndex = 31;
            this.radioAgeType3.Text = "korean age";
            this.radioAgeType3.UseVisualStyleBackColor = true;
            this.radioAgeType3.CheckedChanged += new System.EventHandler(this.radioAgeType3_CheckedChanged);
            // 
            // radioAgeType2
            // 
            this.radioAgeType2.AutoSize = true;
            this.radioAgeType2.BackColor = System.Drawing.Color.Transparent;
            this.radioAgeType2.Location = new System.Drawing.Point(168, 62);
            this.radioAgeType2.Name = "radioAgeType2";
            this.radioAgeType2.Size = new System.Drawing.Size(73, 16);
            this.radioAgeType2.TabIndex = 30;
            this.radioAgeType2.Text = "year age";
            this.radioAgeType2.UseVisualStyleBackColor = true;
            this.radioAgeType2.CheckedChanged += new System.EventHandler(this.radioAgeType2_CheckedChanged);
            // 
            // radioAgeType1
            // 
            this.radioAgeType1.AutoSize = true;
            this.radioAgeType1.BackColor = System.Drawing.Color.Transparent;
            this.radioAgeType1.Checked = true;
            this.radioAgeType1.Location = new System.Drawing.Point(25, 62);
            this.radioAgeType1.Name = "radioAgeType1";
            this.radioAgeType1.Size = new System.Drawing.Size(59, 16);
            this.radioAgeType1.TabIndex = 29;
            this.radioAgeType1.TabStop = true;
            this.radioAgeType1.Text = "만나이";
            this.radioAgeType1.UseVisualStyleBackColor = true;
            this.radioAgeType1.CheckedChanged += new System.EventHandler(this.radioAgeType1_CheckedChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(23, 34);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(243, 12);
            this.dimodeLabel1.TabIndex = 0;
            this.dimodeLabel1.Text = "금년 나이 변경은 1년에 한 번 작동하십시오.";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnChangeCbirth);
            this.dimodeGroupBox2.Controls.Add(this.timeCurYearEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeCurYearStart);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel28);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel39);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "금년생일 일괄변경(생년월일->금년생일변경)";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(456, 217);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 1;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(437, 66);
            this.dimodeGroupBox2.TabIndex = 5;
            // 
            // btnChangeCbirth
            // 
            this.btnChangeCbirth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnChangeCbirth.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.X50;
            this.btnChangeCbirth.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnChangeCbirth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangeCbirth.Font = new System.Drawing.Font("돋움", 9F);
            this.btnChangeCbirth.ForeColor = System.Drawing.Color.White;
            this.btnChangeCbirth.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangeCbirth.Location = new System.Drawing.Point(294, 34);
            this.btnChangeCbirth.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnChangeCbirth.Name = "btnChangeCbirth";
            this.btnChangeCbirth.Size = new System.Drawing.Size(123, 22);
            this.btnChangeCbirth.TabIndex = 261;
            this.btnChangeCbirth.Text = "금년생일 일괄변경";
            this.btnChangeCbirth.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChangeCbirth.UseVisualStyleBackColor = false;
            this.btnChangeCbirth.Click += new System.EventHandler(this.btnChangeCbirth_Click);
            // 
            // timeCurYearEnd
            // 
            this.timeCurYearEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeCurYearEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeCurYearEnd.Location = new System.Drawing.Point(185, 35);
            this.timeCurYearEnd.Name = "timeCurYearEnd";
            this.timeCurYearEnd.Size = new System.Drawing.Size(101, 21);
            this.timeCurYearEnd.TabIndex = 189;
            this.timeCurYearEnd.TabStop = false;
            this.timeCurYearEnd.Value = "2007-11-16";
            // 
            // timeCurYearStart
            // 
            this.timeCurYearStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeCurYearStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeCurYearStart.Location = new System.Drawing.Point(59, 35);
            this.timeCurYearStart.Name = "timeCurYearStart";
            this.timeCurYearStart.Size = new System.Drawing.Size(101, 21);
            this.timeCurYearStart.TabIndex = 188;
            this.timeCurYearStart.TabStop = false;
            this.timeCurYearStart.Value = "2007-11-16";
            this.timeCurYearStart.ValueChanged += new System.EventHandler(this.timeCurYearStart_ValueChanged);
            // 
            // dimodeLabel28
            // 
            this.dimodeLabel28.AutoSize = true;
            this.dimodeLabel28.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel28.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel28.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel28.Location = new System.Drawing.Point(166, 39);
            this.dimodeLabel28.Name = "dimodeLabel28";
            this.dimodeLabel28.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel28.TabIndex = 187;
            this.dimodeLabel28.Text = "~";
            this.dimodeLabel28.UseCustomBorder = false;
            // 
            // dimodeLabel39
            // 
            this.dimodeLabel39.AutoSize = true;
            this.dimodeLabel39.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel39.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel39.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel39.Location = new System.Drawing.Point(25, 40);
            this.dimodeLabel39.Name = "dimodeLabel39";
            this.dimodeLabel39.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel39.TabIndex = 186;
            this.dimodeLabel39.Text = "날짜";
            this.dimodeLabel39.UseCustomBorder = false;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox3.Controls.Add(this.txtTFREE12);
            this.dimodeGroupBox3.Controls.Add(this.txtTFREE11);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox3.Controls.Add(this.txtTFREE10);
            this.dimodeGroupBox3.Controls.Add(this.txtTFREE9);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox3.Controls.Add(this.txtTFREE8);
            this.dimodeGroupBox3.Controls.Add(this.txtTFREE7);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel27);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel26);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel25);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel24);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel23);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel22);
            this.dimodeGroupBox3.Controls.Add(this.txtTFREE6);
            this.dimodeGroupBox3.Controls.Add(this.txtTFREE5);
            this.dimodeGroupBox3.Controls.Add(this.txtTFREE4);
            this.dimodeGroupBox3.Controls.Add(this.txtTFREE3);
            this.dimodeGroupBox3.Controls.Add(this.txtTFREE2);
            this.dimodeGroupBox3.Controls.Add(this.txtTFREE1);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "자유항목";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(456, 4);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 1;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(437, 211);
            this.dimodeGroupBox3.TabIndex = 6;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(218, 170);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(69, 21);
            this.dimodeLabel6.TabIndex = 179;
            this.dimodeLabel6.Text = "자유12명칭";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(16, 170);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(70, 21);
            this.dimodeLabel7.TabIndex = 178;
            this.dimodeLabel7.Text = "자유11명칭";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // txtTFREE12
            // 
            this.txtTFREE12.BackColor = System.Drawing.SystemColors.Window;
            this.txtTFREE12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTFREE12.Location = new System.Drawing.Point(294, 170);
            this.txtTFREE12.MaxLength = 50;
            this.txtTFREE12.Name = "txtTFREE12";
            this.txtTFREE12.Size = new System.Drawing.Size(123, 21);
            this.txtTFREE12.TabIndex = 177;
            this.txtTFREE12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtTFREE11
            // 
            this.txtTFREE11.BackColor = System.Drawing.SystemColors.Window;
            this.txtTFREE11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTFREE11.Location = new System.Drawing.Point(92, 170);
            this.txtTFREE11.MaxLength = 50;
            this.txtTFREE11.Name = "txtTFREE11";
            this.txtTFREE11.Size = new System.Drawing.Size(123, 21);
            this.txtTFREE11.TabIndex = 176;
            this.txtTFREE11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(218, 143);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(69, 21);
            this.dimodeLabel4.TabIndex = 175;
            this.dimodeLabel4.Text = "자유10명칭";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(23, 143);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(63, 21);
            this.dimodeLabel5.TabIndex = 174;
            this.dimodeLabel5.Text = "자유9명칭";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // txtTFREE10
            // 
            this.txtTFREE10.BackColor = System.Drawing.SystemColors.Window;
            this.txtTFREE10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTFREE10.Location = new System.Drawing.Point(294, 143);
            this.txtTFREE10.MaxLength = 50;
            this.txtTFREE10.Name = "txtTFREE10";
            this.txtTFREE10.Size = new System.Drawing.Size(123, 21);
            this.txtTFREE10.TabIndex = 173;
            this.txtTFREE10.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtTFREE9
            // 
            this.txtTFREE9.BackColor = System.Drawing.SystemColors.Window;
            this.txtTFREE9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTFREE9.Location = new System.Drawing.Point(92, 143);
            this.txtTFREE9.MaxLength = 50;
            this.txtTFREE9.Name = "txtTFREE9";
            this.txtTFREE9.Size = new System.Drawing.Size(123, 21);
            this.txtTFREE9.TabIndex = 172;
            this.txtTFREE9.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(225, 116);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(63, 21);
            this.dimodeLabel2.TabIndex = 171;
            this.dimodeLabel2.Text = "자유8명칭";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(23, 116);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(63, 21);
            this.dimodeLabel3.TabIndex = 170;
            this.dimodeLabel3.Text = "자유7명칭";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // txtTFREE8
            // 
            this.txtTFREE8.BackColor = System.Drawing.SystemColors.Window;
            this.txtTFREE8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTFREE8.Location = new System.Drawing.Point(294, 116);
            this.txtTFREE8.MaxLength = 50;
            this.txtTFREE8.Name = "txtTFREE8";
            this.txtTFREE8.Size = new System.Drawing.Size(123, 21);
            this.txtTFREE8.TabIndex = 169;
            this.txtTFREE8.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtTFREE7
            // 
            this.txtTFREE7.BackColor = System.Drawing.SystemColors.Window;
            this.txtTFREE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTFREE7.Location = new System.Drawing.Point(92, 116);
            this.txtTFREE7.MaxLength = 50;
            this.txtTFREE7.Name = "txtTFREE7";
            this.txtTFREE7.Size = new System.Drawing.Size(123, 21);
            this.txtTFREE7.TabIndex = 168;
            this.txtTFREE7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // dimodeLabel27
            // 
            this.dimodeLabel27.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel27.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel27.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel27.Location = new System.Drawing.Point(225, 89);
            this.dimodeLabel27.Name = "dimodeLabel27";
            this.dimodeLabel27.Size = new System.Drawing.Size(63, 21);
            this.dimodeLabel27.TabIndex = 167;
            this.dimodeLabel27.Text = "자유6명칭";
            this.dimodeLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel27.UseCustomBorder = false;
            // 
            // dimodeLabel26
            // 
            this.dimodeLabel26.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel26.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel26.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel26.Location = new System.Drawing.Point(23, 89);
            this.dimodeLabel26.Name = "dimodeLabel26";
            this.dimodeLabel26.Size = new System.Drawing.Size(63, 21);
            this.dimodeLabel26.TabIndex = 166;
            this.dimodeLabel26.Text = "자유5명칭";
            this.dimodeLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel26.UseCustomBorder = false;
            // 
            // dimodeLabel25
            // 
            this.dimodeLabel25.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel25.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel25.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel25.Location = new System.Drawing.Point(225, 62);
            this.dimodeLabel25.Name = "dimodeLabel25";
            this.dimodeLabel25.Size = new System.Drawing.Size(63, 21);
            this.dimodeLabel25.TabIndex = 165;
            this.dimodeLabel25.Text = "자유4명칭";
            this.dimodeLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel25.UseCustomBorder = false;
            // 
            // dimodeLabel24
            // 
            this.dimodeLabel24.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel24.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel24.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel24.Location = new System.Drawing.Point(23, 62);
            this.dimodeLabel24.Name = "dimodeLabel24";
            this.dimodeLabel24.Size = new System.Drawing.Size(63, 21);
            this.dimodeLabel24.TabIndex = 164;
            this.dimodeLabel24.Text = "자유3명칭";
            this.dimodeLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel24.UseCustomBorder = false;
            // 
            // dimodeLabel23
            // 
            this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel23.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel23.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel23.Location = new System.Drawing.Point(225, 35);
            this.dimodeLabel23.Name = "dimodeLabel23";
            this.dimodeLabel23.Size = new System.Drawing.Size(63, 21);
            this.dimodeLabel23.TabIndex = 163;
            this.dimodeLabel23.Text = "자유2명칭";
            this.dimodeLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel23.UseCustomBorder = false;
            // 
            // dimodeLabel22
            // 
            this.dimodeLabel22.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel22.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel22.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel22.Location = new System.Drawing.Point(23, 35);
            this.dimodeLabel22.Name = "dimodeLabel22";
            this.dimodeLabel22.Size = new System.Drawing.Size(63, 21);
            this.dimodeLabel22.TabIndex = 162;
            this.dimodeLabel22.Text = "자유1명칭";
            this.dimodeLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel22.UseCustomBorder = false;
            // 
            // txtTFREE6
            // 
            this.txtTFREE6.BackColor = System.Drawing.SystemColors.Window;
            this.txtTFREE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTFREE6.Location = new System.Drawing.Point(294, 89);
            this.txtTFREE6.MaxLength = 50;
            this.txtTFREE6.Name = "txtTFREE6";
            this.txtTFREE6.Size = new System.Drawing.Size(123, 21);
            this.txtTFREE6.TabIndex = 161;
            this.txtTFREE6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtTFREE5
            // 
            this.txtTFREE5.BackColor = System.Drawing.SystemColors.Window;
            this.txtTFREE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTFREE5.Location = new System.Drawing.Point(92, 89);
            this.txtTFREE5.MaxLength = 50;
            this.txtTFREE5.Name = "txtTFREE5";
            this.txtTFREE5.Size = new System.Drawing.Size(123, 21);
            this.txtTFREE5.TabIndex = 160;
            this.txtTFREE5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtTFREE4
            // 
            this.txtTFREE4.BackColor = System.Drawing.SystemColors.Window;
            this.txtTFREE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTFREE4.Location = new System.Drawing.Point(294, 62);
            this.txtTFREE4.MaxLength = 50;
            this.txtTFREE4.Name = "txtTFREE4";
            this.txtTFREE4.Size = new System.Drawing.Size(123, 21);
            this.txtTFREE4.TabIndex = 159;
            this.txtTFREE4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtTFREE3
            // 
            this.txtTFREE3.BackColor = System.Drawing.SystemColors.Window;
            this.txtTFREE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTFREE3.Location = new System.Drawing.Point(92, 62);
            this.txtTFREE3.MaxLength = 50;
            this.txtTFREE3.Name = "txtTFREE3";
            this.txtTFREE3.Size = new System.Drawing.Size(123, 21);
            this.txtTFREE3.TabIndex = 158;
            this.txtTFREE3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtTFREE2
            // 
            this.txtTFREE2.BackColor = System.Drawing.SystemColors.Window;
            this.txtTFREE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTFREE2.Location = new System.Drawing.Point(294, 35);
            this.txtTFREE2.MaxLength = 50;
            this.txtTFREE2.Name = "txtTFREE2";
            this.txtTFREE2.Size = new System.Drawing.Size(123, 21);
            this.txtTFREE2.TabIndex = 157;
            this.txtTFREE2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtTFREE1
            // 
            this.txtTFREE1.BackColor = System.Drawing.SystemColors.Window;
            this.txtTFREE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTFREE1.Location = new System.Drawing.Point(92, 35);
            this.txtTFREE1.MaxLength = 50;
            this.txtTFREE1.Name = "txtTFREE1";
            this.txtTFREE1.Size = new System.Drawing.Size(123, 21);
            this.txtTFREE1.TabIndex = 156;
            this.txtTFREE1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus,
            this.toolStripProgressBar1,
            this.lblStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 1039);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(1054, 22);
            this.dimodeStatusStrip1.TabIndex = 7;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 16);
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // dimodeGroupBox4
            // 
            this.dimodeGroupBox4.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox4.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox4.BorderThickness = 1F;
            this.dimodeGroupBox4.Controls.Add(this.radioMSGDUPLICATEN);
            this.dimodeGroupBox4.Controls.Add(this.radioMSGDUPLICATEY);
            this.dimodeGroupBox4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.GroupImage = null;
            this.dimodeGroupBox4.GroupTitle = "메세지 중복체크";
            this.dimodeGroupBox4.Location = new System.Drawing.Point(12, 4);
            this.dimodeGroupBox4.Name = "dimodeGroupBox4";
            this.dimodeGroupBox4.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox4.PaintGroupBox = false;
            this.dimodeGroupBox4.RoundCorners = 1;
            this.dimodeGroupBox4.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox4.ShadowControl = true;
            this.dimodeGroupBox4.ShadowThickness = 4;
            this.dimodeGroupBox4.Size = new System.Drawing.Size(437, 66);
            this.dimodeGroupBox4.TabIndex = 170;
            this.dimodeGroupBox4.TabStop = false;
            // 
            // radioMSGDUPLICATEN
            // 
            this.radioMSGDUPLICATEN.AutoSize = true;
            this.radioMSGDUPLICATEN.BackColor = System.Drawing.Color.Transparent;
            this.radioMSGDUPLICATEN.Location = new System.Drawing.Point(210, 33);
            this.radioMSGDUPLICATEN.Name = "radioMSGDUPLICATEN";
            this.radioMSGDUPLICATEN.Size = new System.Drawing.Size(119, 16);
            this.radioMSGDUPLICATEN.TabIndex = 11;
            this.radioMSGDUPLICATEN.Text = "중복체크하지않음";
            this.radioMSGDUPLICATEN.UseVisualStyleBackColor = true;
            // 
            // radioMSGDUPLICATEY
            // 
            this.radioMSGDUPLICATEY.AutoSize = true;
            this.radioMSGDUPLICATEY.BackColor = System.Drawing.Color.Transparent;
            this.radioMSGDUPLICATEY.Checked = true;
            this.radioMSGDUPLICATEY.Location = new System.Drawing.Point(23, 33);
            this.radioMSGDUPLICATEY.Name = "radioMSGDUPLICATEY";
            this.radioMSGDUPLICATEY.Size = new System.Drawing.Size(83, 16);
            this.radioMSGDUPLICATEY.TabIndex = 10;
            this.radioMSGDUPLICATEY.TabStop = true;
            this.radioMSGDUPLICATEY.Text = "중복체크함";
            this.radioMSGDUPLICATEY.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox5
            // 
            this.dimodeGroupBox5.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox5.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox5.BorderThickness = 1F;
            this.dimodeGroupBox5.Controls.Add(this.radioDBDISCONNECTN);
            this.dimodeGroupBox5.Controls.Add(this.radioDBDISCONNECTY);
            this.dimodeGroupBox5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.GroupImage = null;
            this.dimodeGroupBox5.GroupTitle = "30분내 데이터베이스 연결 차단";
            this.dimodeGroupBox5.Location = new System.Drawing.Point(456, 494);
            this.dimodeGroupBox5.Name = "dimodeGroupBox5";
            this.dimodeGroupBox5.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox5.PaintGroupBox = false;
            this.dimodeGroupBox5.RoundCorners = 1;
            this.dimodeGroupBox5.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox5.ShadowControl = true;
            this.dimodeGroupBox5.ShadowThickness = 4;
            this.dimodeGroupBox5.Size = new System.Drawing.Size(437, 66);
            this.dimodeGroupBox5.TabIndex = 171;
            this.dimodeGroupBox5.TabStop = false;
            // 
            // radioDBDISCONNECTN
            // 
            this.radioDBDISCONNECTN.AutoSize = true;
            this.radioDBDISCONNECTN.BackColor = System.Drawing.Color.Transparent;
            this.radioDBDISCONNECTN.Location = new System.Drawing.Point(168, 33);
            this.radioDBDISCONNECTN.Name = "radioDBDISCONNECTN";
            this.radioDBDISCONNECTN.Size = new System.Drawing.Size(119, 16);
            this.radioDBDISCONNECTN.TabIndex = 11;
            this.radioDBDISCONNECTN.Text = "차단적용하지않음";
            this.radioDBDISCONNECTN.UseVisualStyleBackColor = true;
            // 
            // radioDBDISCONNECTY
            // 
            this.radioDBDISCONNECTY.AutoSize = true;
            this.radioDBDISCONNECTY.BackColor = System.Drawing.Color.Transparent;
            this.radioDBDISCONNECTY.Checked = true;
            this.radioDBDISCONNECTY.Location = new System.Drawing.Point(23, 33);
            this.radioDBDISCONNECTY.Name = "radioDBDISCONNECTY";
            this.radioDBDISCONNECTY.Size = new System.Drawing.Size(71, 16);
            this.radioDBDISCONNECTY.TabIndex = 10;
            this.radioDBDISCONNECTY.TabStop = true;
            this.radioDBDISCONNECTY.Text = "차단적용";
            this.radioDBDISCONNECTY.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox6
            // 
            this.dimodeGroupBox6.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox6.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox6.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox6.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox6.BorderThickness = 1F;
            this.dimodeGroupBox6.Controls.Add(this.radioSALOADM);
            this.dimodeGroupBox6.Controls.Add(this.radioSALOADA);
            this.dimodeGroupBox6.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox6.GroupImage = null;
            this.dimodeGroupBox6.GroupTitle = "업무지시내용보기";
            this.dimodeGroupBox6.Location = new System.Drawing.Point(12, 70);
            this.dimodeGroupBox6.Name = "dimodeGroupBox6";
            this.dimodeGroupBox6.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox6.PaintGroupBox = false;
            this.dimodeGroupBox6.RoundCorners = 1;
            this.dimodeGroupBox6.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox6.ShadowControl = true;
            this.dimodeGroupBox6.ShadowThickness = 4;
            this.dimodeGroupBox6.Size = new System.Drawing.Size(213, 78);
            this.dimodeGroupBox6.TabIndex = 172;
            this.dimodeGroupBox6.TabStop = false;
            // 
            // radioSALOADM
            // 
            this.radioSALOADM.AutoSize = true;
            this.radioSALOADM.BackColor = System.Drawing.Color.Transparent;
            this.radioSALOADM.Location = new System.Drawing.Point(23, 52);
            this.radioSALOADM.Name = "radioSALOADM";
            this.radioSALOADM.Size = new System.Drawing.Size(95, 16);
            this.radioSALOADM.TabIndex = 11;
            this.radioSALOADM.Text = "사용하지않음";
            this.radioSALOADM.UseVisualStyleBackColor = true;
            // 
            // radioSALOADA
            // 
            this.radioSALOADA.AutoSize = true;
            this.radioSALOADA.BackColor = System.Drawing.Color.Transparent;
            this.radioSALOADA.Checked = true;
            this.radioSALOADA.Location = new System.Drawing.Point(23, 30);
            this.radioSALOADA.Name = "radioSALOADA";
            this.radioSALOADA.Size = new System.Drawing.Size(127, 16);
            this.radioSALOADA.TabIndex = 10;
            this.radioSALOADA.TabStop = true;
            this.radioSALOADA.Text = "시스템 시작시 실행";
            this.radioSALOADA.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox7
            // 
            this.dimodeGroupBox7.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox7.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox7.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox7.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox7.BorderThickness = 1F;
            this.dimodeGroupBox7.Controls.Add(this.radioAddr6);
            this.dimodeGroupBox7.Controls.Add(this.radioAddr5);
            this.dimodeGroupBox7.Controls.Add(this.radioAddr4);
            this.dimodeGroupBox7.Controls.Add(this.radioAddr3);
            this.dimodeGroupBox7.Controls.Add(this.radioAddr2);
            this.dimodeGroupBox7.Controls.Add(this.radioAddr1);
            this.dimodeGroupBox7.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox7.GroupImage = null;
            this.dimodeGroupBox7.GroupTitle = "도로명코드사용";
            this.dimodeGroupBox7.Location = new System.Drawing.Point(12, 494);
            this.dimodeGroupBox7.Name = "dimodeGroupBox7";
            this.dimodeGroupBox7.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox7.PaintGroupBox = false;
            this.dimodeGroupBox7.RoundCorners = 1;
            this.dimodeGroupBox7.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox7.ShadowControl = true;
            this.dimodeGroupBox7.ShadowThickness = 4;
            this.dimodeGroupBox7.Size = new System.Drawing.Size(437, 66);
            this.dimodeGroupBox7.TabIndex = 173;
            this.dimodeGroupBox7.TabStop = false;
            // 
            // radioAddr6
            // 
            this.radioAddr6.AutoSize = true;
            this.radioAddr6.BackColor = System.Drawing.Color.Transparent;
            this.radioAddr6.Location = new System.Drawing.Point(265, 33);
            this.radioAddr6.Name = "radioAddr6";
            this.radioAddr6.Size = new System.Drawing.Size(53, 16);
            this.radioAddr6.TabIndex = 15;
            this.radioAddr6.Text = "서버2";
            this.radioAddr6.UseVisualStyleBackColor = true;
            // 
            // radioAddr5
            // 
            this.radioAddr5.AutoSize = true;
            this.radioAddr5.BackColor = System.Drawing.Color.Transparent;
            this.radioAddr5.Location = new System.Drawing.Point(293, 55);
            this.radioAddr5.Name = "radioAddr5";
            this.radioAddr5.Size = new System.Drawing.Size(53, 16);
            this.radioAddr5.TabIndex = 14;
            this.radioAddr5.Text = "서버4";
            this.radioAddr5.UseVisualStyleBackColor = true;
            this.radioAddr5.Visible = false;
            // 
            // radioAddr4
            // 
            this.radioAddr4.AutoSize = true;
            this.radioAddr4.BackColor = System.Drawing.Color.Transparent;
            this.radioAddr4.Location = new System.Drawing.Point(348, 55);
            this.radioAddr4.Name = "radioAddr4";
            this.radioAddr4.Size = new System.Drawing.Size(53, 16);
            this.radioAddr4.TabIndex = 13;
            this.radioAddr4.Text = "서버3";
            this.radioAddr4.UseVisualStyleBackColor = true;
            this.radioAddr4.Visible = false;
            // 
            // radioAddr3
            // 
            this.radioAddr3.AutoSize = true;
            this.radioAddr3.BackColor = System.Drawing.Color.Transparent;
            this.radioAddr3.Location = new System.Drawing.Point(364, 11);
            this.radioAddr3.Name = "radioAddr3";
            this.radioAddr3.Size = new System.Drawing.Size(53, 16);
            this.radioAddr3.TabIndex = 12;
            this.radioAddr3.Text = "서버2";
            this.radioAddr3.UseVisualStyleBackColor = true;
            this.radioAddr3.Visible = false;
            // 
            // radioAddr2
            // 
            this.radioAddr2.AutoSize = true;
            this.radioAddr2.BackColor = System.Drawing.Color.Transparent;
            this.radioAddr2.Location = new System.Drawing.Point(168, 33);
            this.radioAddr2.Name = "radioAddr2";
            this.radioAddr2.Size = new System.Drawing.Size(53, 16);
            this.radioAddr2.TabIndex = 11;
            this.radioAddr2.Text = "서버1";
            this.radioAddr2.UseVisualStyleBackColor = true;
            // 
            // radioAddr1
            // 
            this.radioAddr1.AutoSize = true;
            this.radioAddr1.BackColor = System.Drawing.Color.Transparent;
            this.radioAddr1.Checked = true;
            this.radioAddr1.Location = new System.Drawing.Point(23, 33);
            this.radioAddr1.Name = "radioAddr1";
            this.radioAddr1.Size = new System.Drawing.Size(71, 16);
            this.radioAddr1.TabIndex = 10;
            this.radioAddr1.TabStop = true;
            this.radioAddr1.Text = "교적서버";
            this.radioAddr1.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox8
            // 
            this.dimodeGroupBox8.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox8.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox8.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox8.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox8.BorderThickness = 1F;
            this.dimodeGroupBox8.Controls.Add(this.cboState2);
            this.dimodeGroupBox8.Controls.Add(this.cboState1);
            this.dimodeGroupBox8.Controls.Add(this.cboState);
            this.dimodeGroupBox8.Controls.Add(this.radioTODAYBIRTHN);
            this.dimodeGroupBox8.Controls.Add(this.radioTODAYBIRTHY);
            this.dimodeGroupBox8.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox8.GroupImage = null;
            this.dimodeGroupBox8.GroupTitle = "오늘의생일자보기";
            this.dimodeGroupBox8.Location = new System.Drawing.Point(12, 150);
            this.dimodeGroupBox8.Name = "dimodeGroupBox8";
            this.dimodeGroupBox8.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox8.PaintGroupBox = false;
            this.dimodeGroupBox8.RoundCorners = 1;
            this.dimodeGroupBox8.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox8.ShadowControl = true;
            this.dimodeGroupBox8.ShadowThickness = 4;
            this.dimodeGroupBox8.Size = new System.Drawing.Size(437, 66);
            this.dimodeGroupBox8.TabIndex = 174;
            this.dimodeGroupBox8.TabStop = false;
            // 
            // cboState2
            // 
            this.cboState2.CheckOnClick = true;
            this.cboState2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState2.DropDownHeight = 1;
            this.cboState2.FormattingEnabled = true;
            this.cboState2.IntegralHeight = false;
            this.cboState2.Location = new System.Drawing.Point(348, 25);
            this.cboState2.Name = "cboState2";
            this.cboState2.Size = new System.Drawing.Size(80, 22);
            this.cboState2.TabIndex = 17;
            this.cboState2.UpListPosition = false;
            this.cboState2.ValueSeparator = ", ";
            // 
            // cboState1
            // 
            this.cboState1.CheckOnClick = true;
            this.cboState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState1.DropDownHeight = 1;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.IntegralHeight = false;
            this.cboState1.Location = new System.Drawing.Point(262, 25);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(80, 22);
            this.cboState1.TabIndex = 16;
            this.cboState1.UpListPosition = false;
            this.cboState1.ValueSeparator = ", ";
            // 
            // cboState
            // 
            this.cboState.CheckOnClick = true;
            this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState.DropDownHeight = 1;
            this.cboState.FormattingEnabled = true;
            this.cboState.IntegralHeight = false;
            this.cboState.Location = new System.Drawing.Point(177, 25);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(80, 22);
            this.cboState.TabIndex = 15;
            this.cboState.UpListPosition = false;
            this.cboState.ValueSeparator = ", ";
            // 
            // radioTODAYBIRTHN
            // 
            this.radioTODAYBIRTHN.AutoSize = true;
            this.radioTODAYBIRTHN.BackColor = System.Drawing.Color.Transparent;
            this.radioTODAYBIRTHN.Location = new System.Drawing.Point(76, 33);
            this.radioTODAYBIRTHN.Name = "radioTODAYBIRTHN";
            this.radioTODAYBIRTHN.Size = new System.Drawing.Size(95, 16);
            this.radioTODAYBIRTHN.TabIndex = 11;
            this.radioTODAYBIRTHN.Text = "사용하지않음";
            this.radioTODAYBIRTHN.UseVisualStyleBackColor = true;
            // 
            // radioTODAYBIRTHY
            // 
            this.radioTODAYBIRTHY.AutoSize = true;
            this.radioTODAYBIRTHY.BackColor = System.Drawing.Color.Transparent;
            this.radioTODAYBIRTHY.Checked = true;
            this.radioTODAYBIRTHY.Location = new System.Drawing.Point(23, 33);
            this.radioTODAYBIRTHY.Name = "radioTODAYBIRTHY";
            this.radioTODAYBIRTHY.Size = new System.Drawing.Size(47, 16);
            this.radioTODAYBIRTHY.TabIndex = 10;
            this.radioTODAYBIRTHY.TabStop = true;
            this.radioTODAYBIRTHY.Text = "실행";
            this.radioTODAYBIRTHY.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox9
            // 
            this.dimodeGroupBox9.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox9.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox9.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox9.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox9.BorderThickness = 1F;
            this.dimodeGroupBox9.Controls.Add(this.radioDSALOADM);
            this.dimodeGroupBox9.Controls.Add(this.radioDSALOADA);
            this.dimodeGroupBox9.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox9.GroupImage = null;
            this.dimodeGroupBox9.GroupTitle = "일일사역보기";
            this.dimodeGroupBox9.Location = new System.Drawing.Point(236, 69);
            this.dimodeGroupBox9.Name = "dimodeGroupBox9";
            this.dimodeGroupBox9.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox9.PaintGroupBox = false;
            this.dimodeGroupBox9.RoundCorners = 1;
            this.dimodeGroupBox9.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox9.ShadowControl = true;
            this.dimodeGroupBox9.ShadowThickness = 4;
            this.dimodeGroupBox9.Size = new System.Drawing.Size(213, 78);
            this.dimodeGroupBox9.TabIndex = 175;
            this.dimodeGroupBox9.TabStop = false;
            // 
            // radioDSALOADM
            // 
            this.radioDSALOADM.AutoSize = true;
            this.radioDSALOADM.BackColor = System.Drawing.Color.Transparent;
            this.radioDSALOADM.Location = new System.Drawing.Point(23, 52);
            this.radioDSALOADM.Name = "radioDSALOADM";
            this.radioDSALOADM.Size = new System.Drawing.Size(95, 16);
            this.radioDSALOADM.TabIndex = 11;
            this.radioDSALOADM.Text = "사용하지않음";
            this.radioDSALOADM.UseVisualStyleBackColor = true;
            // 
            // radioDSALOADA
            // 
            this.radioDSALOADA.AutoSize = true;
            this.radioDSALOADA.BackColor = System.Drawing.Color.Transparent;
            this.radioDSALOADA.Checked = true;
            this.radioDSALOADA.Location = new System.Drawing.Point(23, 30);
            this.radioDSALOADA.Name = "radioDSALOADA";
            this.radioDSALOADA.Size = new System.Drawing.Size(127, 16);
            this.radioDSALOADA.TabIndex = 10;
            this.radioDSALOADA.TabStop = true;
            this.radioDSALOADA.Text = "시스템 시작시 실행";
            this.radioDSALOADA.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox10
            // 
            this.dimodeGroupBox10.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox10.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox10.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox10.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox10.BorderThickness = 1F;
            this.dimodeGroupBox10.Controls.Add(this.cboSelectOption);
            this.dimodeGroupBox10.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox10.GroupImage = null;
            this.dimodeGroupBox10.GroupTitle = "교인등록(세대주 정보 불러오기, 가족계속)";
            this.dimodeGroupBox10.Location = new System.Drawing.Point(10, 217);
            this.dimodeGroupBox10.Name = "dimodeGroupBox10";
            this.dimodeGroupBox10.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox10.PaintGroupBox = false;
            this.dimodeGroupBox10.RoundCorners = 1;
            this.dimodeGroupBox10.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox10.ShadowControl = true;
            this.dimodeGroupBox10.ShadowThickness = 4;
            this.dimodeGroupBox10.Size = new System.Drawing.Size(437, 66);
            this.dimodeGroupBox10.TabIndex = 176;
            this.dimodeGroupBox10.TabStop = false;
            // 
            // cboSelectOption
            // 
            this.cboSelectOption.BackColor = System.Drawing.SystemColors.Window;
            this.cboSelectOption.CheckOnClick = true;
            this.cboSelectOption.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboSelectOption.DropDownHeight = 1;
            this.cboSelectOption.FormattingEnabled = true;
            this.cboSelectOption.IntegralHeight = false;
            this.cboSelectOption.Location = new System.Drawing.Point(18, 30);
            this.cboSelectOption.MaxDropDownItems = 30;
            this.cboSelectOption.Name = "cboSelectOption";
            this.cboSelectOption.Size = new System.Drawing.Size(396, 22);
            this.cboSelectOption.TabIndex = 62;
            this.cboSelectOption.UpListPosition = false;
            this.cboSelectOption.ValueSeparator = ", ";
            // 
            // dimodeGroupBox11
            // 
            this.dimodeGroupBox11.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox11.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox11.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox11.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox11.BorderThickness = 1F;
            this.dimodeGroupBox11.Controls.Add(this.radioSEARCHALLOPTN);
            this.dimodeGroupBox11.Controls.Add(this.radioSEARCHALLOPTY);
            this.dimodeGroupBox11.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox11.GroupImage = null;
            this.dimodeGroupBox11.GroupTitle = "메인화면(이름/전화/휴대전화검색)";
            this.dimodeGroupBox11.Location = new System.Drawing.Point(456, 434);
            this.dimodeGroupBox11.Name = "dimodeGroupBox11";
            this.dimodeGroupBox11.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox11.PaintGroupBox = false;
            this.dimodeGroupBox11.RoundCorners = 1;
            this.dimodeGroupBox11.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox11.ShadowControl = true;
            this.dimodeGroupBox11.ShadowThickness = 4;
            this.dimodeGroupBox11.Size = new System.Drawing.Size(437, 60);
            this.dimodeGroupBox11.TabIndex = 177;
            this.dimodeGroupBox11.TabStop = false;
            // 
            // radioSEARCHALLOPTN
            // 
            this.radioSEARCHALLOPTN.AutoSize = true;
            this.radioSEARCHALLOPTN.BackColor = System.Drawing.Color.Transparent;
            this.radioSEARCHALLOPTN.Location = new System.Drawing.Point(212, 33);
            this.radioSEARCHALLOPTN.Name = "radioSEARCHALLOPTN";
            this.radioSEARCHALLOPTN.Size = new System.Drawing.Size(87, 16);
            this.radioSEARCHALLOPTN.TabIndex = 11;
            this.radioSEARCHALLOPTN.Text = "이름만 검색";
            this.radioSEARCHALLOPTN.UseVisualStyleBackColor = true;
            // 
            // radioSEARCHALLOPTY
            // 
            this.radioSEARCHALLOPTY.AutoSize = true;
            this.radioSEARCHALLOPTY.BackColor = System.Drawing.Color.Transparent;
            this.radioSEARCHALLOPTY.Checked = true;
            this.radioSEARCHALLOPTY.Location = new System.Drawing.Point(23, 33);
            this.radioSEARCHALLOPTY.Name = "radioSEARCHALLOPTY";
            this.radioSEARCHALLOPTY.Size = new System.Drawing.Size(171, 16);
            this.radioSEARCHALLOPTY.TabIndex = 10;
            this.radioSEARCHALLOPTY.TabStop = true;
            this.radioSEARCHALLOPTY.Text = "이름/전화/핸드폰 동시검색";
            this.radioSEARCHALLOPTY.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox12
            // 
            this.dimodeGroupBox12.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox12.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox12.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox12.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox12.BorderThickness = 1F;
            this.dimodeGroupBox12.Controls.Add(this.radioLEADERCONTINUEOPTN);
            this.dimodeGroupBox12.Controls.Add(this.radioLEADERCONTINUEOPTY);
            this.dimodeGroupBox12.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox12.GroupImage = null;
            this.dimodeGroupBox12.GroupTitle = "교인등록(인도자 남기기)";
            this.dimodeGroupBox12.Location = new System.Drawing.Point(10, 289);
            this.dimodeGroupBox12.Name = "dimodeGroupBox12";
            this.dimodeGroupBox12.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox12.PaintGroupBox = false;
            this.dimodeGroupBox12.RoundCorners = 1;
            this.dimodeGroupBox12.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox12.ShadowControl = true;
            this.dimodeGroupBox12.ShadowThickness = 4;
            this.dimodeGroupBox12.Size = new System.Drawing.Size(437, 66);
            this.dimodeGroupBox12.TabIndex = 178;
            this.dimodeGroupBox12.TabStop = false;
            // 
            // radioLEADERCONTINUEOPTN
            // 
            this.radioLEADERCONTINUEOPTN.AutoSize = true;
            this.radioLEADERCONTINUEOPTN.BackColor = System.Drawing.Color.Transparent;
            this.radioLEADERCONTINUEOPTN.Location = new System.Drawing.Point(212, 33);
            this.radioLEADERCONTINUEOPTN.Name = "radioLEADERCONTINUEOPTN";
            this.radioLEADERCONTINUEOPTN.Size = new System.Drawing.Size(155, 16);
            this.radioLEADERCONTINUEOPTN.TabIndex = 11;
            this.radioLEADERCONTINUEOPTN.Text = "교인 또는 새가족만 남김";
            this.radioLEADERCONTINUEOPTN.UseVisualStyleBackColor = true;
            // 
            // radioLEADERCONTINUEOPTY
            // 
            this.radioLEADERCONTINUEOPTY.AutoSize = true;
            this.radioLEADERCONTINUEOPTY.BackColor = System.Drawing.Color.Transparent;
            this.radioLEADERCONTINUEOPTY.Checked = true;
            this.radioLEADERCONTINUEOPTY.Location = new System.Drawing.Point(23, 33);
            this.radioLEADERCONTINUEOPTY.Name = "radioLEADERCONTINUEOPTY";
            this.radioLEADERCONTINUEOPTY.Size = new System.Drawing.Size(71, 16);
            this.radioLEADERCONTINUEOPTY.TabIndex = 10;
            this.radioLEADERCONTINUEOPTY.TabStop = true;
            this.radioLEADERCONTINUEOPTY.Text = "변경없음";
            this.radioLEADERCONTINUEOPTY.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox13
            // 
            this.dimodeGroupBox13.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox13.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox13.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox13.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox13.BorderThickness = 1F;
            this.dimodeGroupBox13.Controls.Add(this.radioAUTOUSERIDN);
            this.dimodeGroupBox13.Controls.Add(this.radioAUTOUSERIDY);
            this.dimodeGroupBox13.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox13.GroupImage = null;
            this.dimodeGroupBox13.GroupTitle = "심방등록(사용자id 자동설정)";
            this.dimodeGroupBox13.Location = new System.Drawing.Point(12, 434);
            this.dimodeGroupBox13.Name = "dimodeGroupBox13";
            this.dimodeGroupBox13.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox13.PaintGroupBox = false;
            this.dimodeGroupBox13.RoundCorners = 1;
            this.dimodeGroupBox13.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox13.ShadowControl = true;
            this.dimodeGroupBox13.ShadowThickness = 4;
            this.dimodeGroupBox13.Size = new System.Drawing.Size(437, 60);
            this.dimodeGroupBox13.TabIndex = 179;
            this.dimodeGroupBox13.TabStop = false;
            // 
            // radioAUTOUSERIDN
            // 
            this.radioAUTOUSERIDN.AutoSize = true;
            this.radioAUTOUSERIDN.BackColor = System.Drawing.Color.Transparent;
            this.radioAUTOUSERIDN.Location = new System.Drawing.Point(212, 33);
            this.radioAUTOUSERIDN.Name = "radioAUTOUSERIDN";
            this.radioAUTOUSERIDN.Size = new System.Drawing.Size(95, 16);
            this.radioAUTOUSERIDN.TabIndex = 11;
            this.radioAUTOUSERIDN.Text = "사용하지않음";
            this.radioAUTOUSERIDN.UseVisualStyleBackColor = true;
            // 
            // radioAUTOUSERIDY
            // 
            this.radioAUTOUSERIDY.AutoSize = true;
            this.radioAUTOUSERIDY.BackColor = System.Drawing.Color.Transparent;
            this.radioAUTOUSERIDY.Checked = true;
            this.radioAUTOUSERIDY.Location = new System.Drawing.Point(23, 33);
            this.radioAUTOUSERIDY.Name = "radioAUTOUSERIDY";
            this.radioAUTOUSERIDY.Size = new System.Drawing.Size(71, 16);
            this.radioAUTOUSERIDY.TabIndex = 10;
            this.radioAUTOUSERIDY.TabStop = true;
            this.radioAUTOUSERIDY.Text = "자동설정";
            this.radioAUTOUSERIDY.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox14
            // 
            this.dimodeGroupBox14.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox14.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox14.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox14.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox14.BorderThickness = 1F;
            this.dimodeGroupBox14.Controls.Add(this.radioAUTONUMZ);
            this.dimodeGroupBox14.Controls.Add(this.radioAUTONUMN);
            this.dimodeGroupBox14.Controls.Add(this.radioAUTONUMY);
            this.dimodeGroupBox14.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox14.GroupImage = null;
            this.dimodeGroupBox14.GroupTitle = "교번부여방식";
            this.dimodeGroupBox14.Location = new System.Drawing.Point(456, 563);
            this.dimodeGroupBox14.Name = "dimodeGroupBox14";
            this.dimodeGroupBox14.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox14.PaintGroupBox = false;
            this.dimodeGroupBox14.RoundCorners = 1;
            this.dimodeGroupBox14.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox14.ShadowControl = true;
            this.dimodeGroupBox14.ShadowThickness = 4;
            this.dimodeGroupBox14.Size = new System.Drawing.Size(437, 66);
            this.dimodeGroupBox14.TabIndex = 180;
            this.dimodeGroupBox14.TabStop = false;
            // 
            // radioAUTONUMZ
            // 
            this.radioAUTONUMZ.AutoSize = true;
            this.radioAUTONUMZ.BackColor = System.Drawing.Color.Transparent;
            this.radioAUTONUMZ.Location = new System.Drawing.Point(296, 33);
            this.radioAUTONUMZ.Name = "radioAUTONUMZ";
            this.radioAUTONUMZ.Size = new System.Drawing.Size(71, 16);
            this.radioAUTONUMZ.TabIndex = 12;
            this.radioAUTONUMZ.Text = "임의부여";
            this.radioAUTONUMZ.UseVisualStyleBackColor = true;
            this.radioAUTONUMZ.Visible = false;
            // 
            // radioAUTONUMN
            // 
            this.radioAUTONUMN.AutoSize = true;
            this.radioAUTONUMN.BackColor = System.Drawing.Color.Transparent;
            this.radioAUTONUMN.Location = new System.Drawing.Point(168, 33);
            this.radioAUTONUMN.Name = "radioAUTONUMN";
            this.radioAUTONUMN.Size = new System.Drawing.Size(71, 16);
            this.radioAUTONUMN.TabIndex = 11;
            this.radioAUTONUMN.Text = "수동부여";
            this.radioAUTONUMN.UseVisualStyleBackColor = true;
            // 
            // radioAUTONUMY
            // 
            this.radioAUTONUMY.AutoSize = true;
            this.radioAUTONUMY.BackColor = System.Drawing.Color.Transparent;
            this.radioAUTONUMY.Checked = true;
            this.radioAUTONUMY.Location = new System.Drawing.Point(23, 33);
            this.radioAUTONUMY.Name = "radioAUTONUMY";
            this.radioAUTONUMY.Size = new System.Drawing.Size(71, 16);
            this.radioAUTONUMY.TabIndex = 10;
            this.radioAUTONUMY.TabStop = true;
            this.radioAUTONUMY.Text = "자동부여";
            this.radioAUTONUMY.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox15
            // 
            this.dimodeGroupBox15.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox15.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox15.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox15.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox15.BorderThickness = 1F;
            this.dimodeGroupBox15.Controls.Add(this.rdoPERSCONSTATEN);
            this.dimodeGroupBox15.Controls.Add(this.rdoPERSCONSTATEY);
            this.dimodeGroupBox15.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox15.GroupImage = null;
            this.dimodeGroupBox15.GroupTitle = "교인검색(메인화면 교인구분연동)";
            this.dimodeGroupBox15.Location = new System.Drawing.Point(10, 368);
            this.dimodeGroupBox15.Name = "dimodeGroupBox15";
            this.dimodeGroupBox15.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox15.PaintGroupBox = false;
            this.dimodeGroupBox15.RoundCorners = 1;
            this.dimodeGroupBox15.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox15.ShadowControl = true;
            this.dimodeGroupBox15.ShadowThickness = 4;
            this.dimodeGroupBox15.Size = new System.Drawing.Size(437, 66);
            this.dimodeGroupBox15.TabIndex = 181;
            this.dimodeGroupBox15.TabStop = false;
            // 
            // rdoPERSCONSTATEN
            // 
            this.rdoPERSCONSTATEN.AutoSize = true;
            this.rdoPERSCONSTATEN.BackColor = System.Drawing.Color.Transparent;
            this.rdoPERSCONSTATEN.Location = new System.Drawing.Point(212, 33);
            this.rdoPERSCONSTATEN.Name = "rdoPERSCONSTATEN";
            this.rdoPERSCONSTATEN.Size = new System.Drawing.Size(95, 16);
            this.rdoPERSCONSTATEN.TabIndex = 11;
            this.rdoPERSCONSTATEN.Text = "연동하지않음";
            this.rdoPERSCONSTATEN.UseVisualStyleBackColor = true;
            // 
            // rdoPERSCONSTATEY
            // 
            this.rdoPERSCONSTATEY.AutoSize = true;
            this.rdoPERSCONSTATEY.BackColor = System.Drawing.Color.Transparent;
            this.rdoPERSCONSTATEY.Checked = true;
            this.rdoPERSCONSTATEY.Location = new System.Drawing.Point(23, 33);
            this.rdoPERSCONSTATEY.Name = "rdoPERSCONSTATEY";
            this.rdoPERSCONSTATEY.Size = new System.Drawing.Size(111, 16);
            this.rdoPERSCONSTATEY.TabIndex = 10;
            this.rdoPERSCONSTATEY.TabStop = true;
            this.rdoPERSCONSTATEY.Text = "메인화면과 연동";
            this.rdoPERSCONSTATEY.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox16
            // 
            this.dimodeGroupBox16.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox16.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox16.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox16.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox16.BorderThickness = 1F;
            this.dimodeGroupBox16.Controls.Add(this.rdoAUTOGN);
            this.dimodeGroupBox16.Controls.Add(this.rdoAUTOGY);
            this.dimodeGroupBox16.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox16.GroupImage = null;
            this.dimodeGroupBox16.GroupTitle = "교인등록(전도회 설정)";
            this.dimodeGroupBox16.Location = new System.Drawing.Point(13, 563);
            this.dimodeGroupBox16.Name = "dimodeGroupBox16";
            this.dimodeGroupBox16.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox16.PaintGroupBox = false;
            this.dimodeGroupBox16.RoundCorners = 1;
            this.dimodeGroupBox16.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox16.ShadowControl = true;
            this.dimodeGroupBox16.ShadowThickness = 4;
            this.dimodeGroupBox16.Size = new System.Drawing.Size(437, 66);
            this.dimodeGroupBox16.TabIndex = 182;
            this.dimodeGroupBox16.TabStop = false;
            // 
            // rdoAUTOGN
            // 
            this.rdoAUTOGN.AutoSize = true;
            this.rdoAUTOGN.BackColor = System.Drawing.Color.Transparent;
            this.rdoAUTOGN.Location = new System.Drawing.Point(212, 33);
            this.rdoAUTOGN.Name = "rdoAUTOGN";
            this.rdoAUTOGN.Size = new System.Drawing.Size(71, 16);
            this.rdoAUTOGN.TabIndex = 11;
            this.rdoAUTOGN.Text = "수동저장";
            this.rdoAUTOGN.UseVisualStyleBackColor = true;
            // 
            // rdoAUTOGY
            // 
            this.rdoAUTOGY.AutoSize = true;
            this.rdoAUTOGY.BackColor = System.Drawing.Color.Transparent;
            this.rdoAUTOGY.Checked = true;
            this.rdoAUTOGY.Location = new System.Drawing.Point(23, 33);
            this.rdoAUTOGY.Name = "rdoAUTOGY";
            this.rdoAUTOGY.Size = new System.Drawing.Size(71, 16);
            this.rdoAUTOGY.TabIndex = 10;
            this.rdoAUTOGY.TabStop = true;
            this.rdoAUTOGY.Text = "자동설정";
            this.rdoAUTOGY.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox18
            // 
            this.dimodeGroupBox18.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox18.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox18.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox18.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox18.BorderThickness = 1F;
            this.dimodeGroupBox18.Controls.Add(this.rdoAUTOPARTNERN);
            this.dimodeGroupBox18.Controls.Add(this.rdoAUTOPARTNERY);
            this.dimodeGroupBox18.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox18.GroupImage = null;
            this.dimodeGroupBox18.GroupTitle = "교인정보수정";
            this.dimodeGroupBox18.Location = new System.Drawing.Point(13, 629);
            this.dimodeGroupBox18.Name = "dimodeGroupBox18";
            this.dimodeGroupBox18.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox18.PaintGroupBox = false;
            this.dimodeGroupBox18.RoundCorners = 1;
            this.dimodeGroupBox18.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox18.ShadowControl = true;
            this.dimodeGroupBox18.ShadowThickness = 4;
            this.dimodeGroupBox18.Size = new System.Drawing.Size(437, 66);
            this.dimodeGroupBox18.TabIndex = 184;
            this.dimodeGroupBox18.TabStop = false;
            // 
            // rdoAUTOPARTNERN
            // 
            this.rdoAUTOPARTNERN.AutoSize = true;
            this.rdoAUTOPARTNERN.BackColor = System.Drawing.Color.Transparent;
            this.rdoAUTOPARTNERN.Location = new System.Drawing.Point(212, 33);
            this.rdoAUTOPARTNERN.Name = "rdoAUTOPARTNERN";
            this.rdoAUTOPARTNERN.Size = new System.Drawing.Size(135, 16);
            this.rdoAUTOPARTNERN.TabIndex = 11;
            this.rdoAUTOPARTNERN.Text = "배우자정보 수동저장";
            this.rdoAUTOPARTNERN.UseVisualStyleBackColor = true;
            // 
            // rdoAUTOPARTNERY
            // 
            this.rdoAUTOPARTNERY.AutoSize = true;
            this.rdoAUTOPARTNERY.BackColor = System.Drawing.Color.Transparent;
            this.rdoAUTOPARTNERY.Checked = true;
            this.rdoAUTOPARTNERY.Location = new System.Drawing.Point(23, 33);
            this.rdoAUTOPARTNERY.Name = "rdoAUTOPARTNERY";
            this.rdoAUTOPARTNERY.Size = new System.Drawing.Size(135, 16);
            this.rdoAUTOPARTNERY.TabIndex = 10;
            this.rdoAUTOPARTNERY.TabStop = true;
            this.rdoAUTOPARTNERY.Text = "배우자정보 자동저장";
            this.rdoAUTOPARTNERY.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox19
            // 
            this.dimodeGroupBox19.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox19.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox19.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox19.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox19.BorderThickness = 1F;
            this.dimodeGroupBox19.Controls.Add(this.rdoD12N);
            this.dimodeGroupBox19.Controls.Add(this.rdoD12Y);
            this.dimodeGroupBox19.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox19.GroupImage = null;
            this.dimodeGroupBox19.GroupTitle = "교인정보(D12)";
            this.dimodeGroupBox19.Location = new System.Drawing.Point(456, 629);
            this.dimodeGroupBox19.Name = "dimodeGroupBox19";
            this.dimodeGroupBox19.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox19.PaintGroupBox = false;
            this.dimodeGroupBox19.RoundCorners = 1;
            this.dimodeGroupBox19.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox19.ShadowControl = true;
            this.dimodeGroupBox19.ShadowThickness = 4;
            this.dimodeGroupBox19.Size = new System.Drawing.Size(437, 66);
            this.dimodeGroupBox19.TabIndex = 183;
            this.dimodeGroupBox19.TabStop = false;
            // 
            // rdoD12N
            // 
            this.rdoD12N.AutoSize = true;
            this.rdoD12N.BackColor = System.Drawing.Color.Transparent;
            this.rdoD12N.Location = new System.Drawing.Point(168, 33);
            this.rdoD12N.Name = "rdoD12N";
            this.rdoD12N.Size = new System.Drawing.Size(95, 16);
            this.rdoD12N.TabIndex = 11;
            this.rdoD12N.Text = "사용하지않음";
            this.rdoD12N.UseVisualStyleBackColor = true;
            // 
            // rdoD12Y
            // 
            this.rdoD12Y.AutoSize = true;
            this.rdoD12Y.BackColor = System.Drawing.Color.Transparent;
            this.rdoD12Y.Checked = true;
            this.rdoD12Y.Location = new System.Drawing.Point(23, 33);
            this.rdoD12Y.Name = "rdoD12Y";
            this.rdoD12Y.Size = new System.Drawing.Size(47, 16);
            this.rdoD12Y.TabIndex = 10;
            this.rdoD12Y.TabStop = true;
            this.rdoD12Y.Text = "사용";
            this.rdoD12Y.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox20
            // 
            this.dimodeGroupBox20.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox20.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox20.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox20.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox20.BorderThickness = 1F;
            this.dimodeGroupBox20.Controls.Add(this.rdoWORKCARPLANLOADN);
            this.dimodeGroupBox20.Controls.Add(this.rdoWORKCARPLANLOADY);
            this.dimodeGroupBox20.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox20.GroupImage = null;
            this.dimodeGroupBox20.GroupTitle = "전체공지";
            this.dimodeGroupBox20.Location = new System.Drawing.Point(14, 699);
            this.dimodeGroupBox20.Name = "dimodeGroupBox20";
            this.dimodeGroupBox20.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox20.PaintGroupBox = false;
            this.dimodeGroupBox20.RoundCorners = 1;
            this.dimodeGroupBox20.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox20.ShadowControl = true;
            this.dimodeGroupBox20.ShadowThickness = 4;
            this.dimodeGroupBox20.Size = new System.Drawing.Size(436, 66);
            this.dimodeGroupBox20.TabIndex = 185;
            this.dimodeGroupBox20.TabStop = false;
            // 
            // rdoWORKCARPLANLOADN
            // 
            this.rdoWORKCARPLANLOADN.AutoSize = true;
            this.rdoWORKCARPLANLOADN.BackColor = System.Drawing.Color.Transparent;
            this.rdoWORKCARPLANLOADN.Location = new System.Drawing.Point(211, 27);
            this.rdoWORKCARPLANLOADN.Name = "rdoWORKCARPLANLOADN";
            this.rdoWORKCARPLANLOADN.Size = new System.Drawing.Size(95, 16);
            this.rdoWORKCARPLANLOADN.TabIndex = 11;
            this.rdoWORKCARPLANLOADN.Text = "사용하지않음";
            this.rdoWORKCARPLANLOADN.UseVisualStyleBackColor = true;
            // 
            // rdoWORKCARPLANLOADY
            // 
            this.rdoWORKCARPLANLOADY.AutoSize = true;
            this.rdoWORKCARPLANLOADY.BackColor = System.Drawing.Color.Transparent;
            this.rdoWORKCARPLANLOADY.Checked = true;
            this.rdoWORKCARPLANLOADY.Location = new System.Drawing.Point(23, 30);
            this.rdoWORKCARPLANLOADY.Name = "rdoWORKCARPLANLOADY";
            this.rdoWORKCARPLANLOADY.Size = new System.Drawing.Size(127, 16);
            this.rdoWORKCARPLANLOADY.TabIndex = 10;
            this.rdoWORKCARPLANLOADY.TabStop = true;
            this.rdoWORKCARPLANLOADY.Text = "시스템 시작시 실행";
            this.rdoWORKCARPLANLOADY.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox21
            // 
            this.dimodeGroupBox21.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox21.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox21.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox21.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox21.BorderThickness = 1F;
            this.dimodeGroupBox21.Controls.Add(this.radioPERSONPARTNEROPTN);
            this.dimodeGroupBox21.Controls.Add(this.radioPERSONPARTNEROPTY);
            this.dimodeGroupBox21.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox21.GroupImage = null;
            this.dimodeGroupBox21.GroupTitle = "개인신상(배우자/가족정보자동저장)";
            this.dimodeGroupBox21.Location = new System.Drawing.Point(456, 698);
            this.dimodeGroupBox21.Name = "dimodeGroupBox21";
            this.dimodeGroupBox21.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox21.PaintGroupBox = false;
            this.dimodeGroupBox21.RoundCorners = 1;
            this.dimodeGroupBox21.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox21.ShadowControl = true;
            this.dimodeGroupBox21.ShadowThickness = 4;
            this.dimodeGroupBox21.Size = new System.Drawing.Size(437, 68);
            this.dimodeGroupBox21.TabIndex = 180;
            this.dimodeGroupBox21.TabStop = false;
            // 
            // radioPERSONPARTNEROPTN
            // 
            this.radioPERSONPARTNEROPTN.AutoSize = true;
            this.radioPERSONPARTNEROPTN.BackColor = System.Drawing.Color.Transparent;
            this.radioPERSONPARTNEROPTN.Location = new System.Drawing.Point(212, 33);
            this.radioPERSONPARTNEROPTN.Name = "radioPERSONPARTNEROPTN";
            this.radioPERSONPARTNEROPTN.Size = new System.Drawing.Size(95, 16);
            this.radioPERSONPARTNEROPTN.TabIndex = 11;
            this.radioPERSONPARTNEROPTN.Text = "사용하지않음";
            this.radioPERSONPARTNEROPTN.UseVisualStyleBackColor = true;
            // 
            // radioPERSONPARTNEROPTY
            // 
            this.radioPERSONPARTNEROPTY.AutoSize = true;
            this.radioPERSONPARTNEROPTY.BackColor = System.Drawing.Color.Transparent;
            this.radioPERSONPARTNEROPTY.Checked = true;
            this.radioPERSONPARTNEROPTY.Location = new System.Drawing.Point(23, 33);
            this.radioPERSONPARTNEROPTY.Name = "radioPERSONPARTNEROPTY";
            this.radioPERSONPARTNEROPTY.Size = new System.Drawing.Size(47, 16);
            this.radioPERSONPARTNEROPTY.TabIndex = 10;
            this.radioPERSONPARTNEROPTY.TabStop = true;
            this.radioPERSONPARTNEROPTY.Text = "사용";
            this.radioPERSONPARTNEROPTY.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox22
            // 
            this.dimodeGroupBox22.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox22.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox22.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox22.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox22.BorderThickness = 1F;
            this.dimodeGroupBox22.Controls.Add(this.rdoSHOWVGUBUNN);
            this.dimodeGroupBox22.Controls.Add(this.rdoSHOWVGUBUNY);
            this.dimodeGroupBox22.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox22.GroupImage = null;
            this.dimodeGroupBox22.GroupTitle = "심방구분 표시여부";
            this.dimodeGroupBox22.Location = new System.Drawing.Point(13, 769);
            this.dimodeGroupBox22.Name = "dimodeGroupBox22";
            this.dimodeGroupBox22.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox22.PaintGroupBox = false;
            this.dimodeGroupBox22.RoundCorners = 1;
            this.dimodeGroupBox22.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox22.ShadowControl = true;
            this.dimodeGroupBox22.ShadowThickness = 4;
            this.dimodeGroupBox22.Size = new System.Drawing.Size(436, 66);
            this.dimodeGroupBox22.TabIndex = 186;
            this.dimodeGroupBox22.TabStop = false;
            // 
            // rdoSHOWVGUBUNN
            // 
            this.rdoSHOWVGUBUNN.AutoSize = true;
            this.rdoSHOWVGUBUNN.BackColor = System.Drawing.Color.Transparent;
            this.rdoSHOWVGUBUNN.Location = new System.Drawing.Point(211, 27);
            this.rdoSHOWVGUBUNN.Name = "rdoSHOWVGUBUNN";
            this.rdoSHOWVGUBUNN.Size = new System.Drawing.Size(99, 16);
            this.rdoSHOWVGUBUNN.TabIndex = 11;
            this.rdoSHOWVGUBUNN.Text = "표시하지 않음";
            this.rdoSHOWVGUBUNN.UseVisualStyleBackColor = true;
            // 
            // rdoSHOWVGUBUNY
            // 
            this.rdoSHOWVGUBUNY.AutoSize = true;
            this.rdoSHOWVGUBUNY.BackColor = System.Drawing.Color.Transparent;
            this.rdoSHOWVGUBUNY.Checked = true;
            this.rdoSHOWVGUBUNY.Location = new System.Drawing.Point(23, 30);
            this.rdoSHOWVGUBUNY.Name = "rdoSHOWVGUBUNY";
            this.rdoSHOWVGUBUNY.Size = new System.Drawing.Size(63, 16);
            this.rdoSHOWVGUBUNY.TabIndex = 10;
            this.rdoSHOWVGUBUNY.TabStop = true;
            this.rdoSHOWVGUBUNY.Text = "표시 함";
            this.rdoSHOWVGUBUNY.UseVisualStyleBackColor = true;
            // 
            // chkLinkedCashUseYn
            // 
            this.chkLinkedCashUseYn.AutoSize = true;
            this.chkLinkedCashUseYn.BackColor = System.Drawing.Color.Transparent;
            this.chkLinkedCashUseYn.CheckedByStar = "";
            this.chkLinkedCashUseYn.CheckedByYN = "N";
            this.chkLinkedCashUseYn.Location = new System.Drawing.Point(458, 1059);
            this.chkLinkedCashUseYn.Name = "chkLinkedCashUseYn";
            this.chkLinkedCashUseYn.Size = new System.Drawing.Size(406, 16);
            this.chkLinkedCashUseYn.TabIndex = 276;
            this.chkLinkedCashUseYn.TabStop = false;
            this.chkLinkedCashUseYn.Text = "링크드 재정 사용 여부(교적과 재정 서버 분리하여 사용하는 경우 체크)";
            this.chkLinkedCashUseYn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLinkedCashUseYn.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox23
            // 
            this.dimodeGroupBox23.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox23.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox23.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox23.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox23.BorderThickness = 1F;
            this.dimodeGroupBox23.Controls.Add(this.rdoMSGINITN);
            this.dimodeGroupBox23.Controls.Add(this.rdoMSGINITY);
            this.dimodeGroupBox23.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox23.GroupImage = null;
            this.dimodeGroupBox23.GroupTitle = "메세지 초기화";
            this.dimodeGroupBox23.Location = new System.Drawing.Point(14, 839);
            this.dimodeGroupBox23.Name = "dimodeGroupBox23";
            this.dimodeGroupBox23.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox23.PaintGroupBox = false;
            this.dimodeGroupBox23.RoundCorners = 1;
            this.dimodeGroupBox23.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox23.ShadowControl = true;
            this.dimodeGroupBox23.ShadowThickness = 4;
            this.dimodeGroupBox23.Size = new System.Drawing.Size(436, 66);
            this.dimodeGroupBox23.TabIndex = 278;
            this.dimodeGroupBox23.TabStop = false;
            // 
            // rdoMSGINITN
            // 
            this.rdoMSGINITN.AutoSize = true;
            this.rdoMSGINITN.BackColor = System.Drawing.Color.Transparent;
            this.rdoMSGINITN.Location = new System.Drawing.Point(211, 27);
            this.rdoMSGINITN.Name = "rdoMSGINITN";
            this.rdoMSGINITN.Size = new System.Drawing.Size(111, 16);
            this.rdoMSGINITN.TabIndex = 11;
            this.rdoMSGINITN.Text = "초기화하지 않음";
            this.rdoMSGINITN.UseVisualStyleBackColor = true;
            // 
            // rdoMSGINITY
            // 
            this.rdoMSGINITY.AutoSize = true;
            this.rdoMSGINITY.BackColor = System.Drawing.Color.Transparent;
            this.rdoMSGINITY.Checked = true;
            this.rdoMSGINITY.Location = new System.Drawing.Point(23, 30);
            this.rdoMSGINITY.Name = "rdoMSGINITY";
            this.rdoMSGINITY.Size = new System.Drawing.Size(59, 16);
            this.rdoMSGINITY.TabIndex = 10;
            this.rdoMSGINITY.TabStop = true;
            this.rdoMSGINITY.Text = "초기화";
            this.rdoMSGINITY.UseVisualStyleBackColor = true;
            // 
            // dimodePanel2
            // 
            this.dimodePanel2.AutoScroll = true;
            this.dimodePanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox27);
            this.dimodePanel2.Controls.Add(this.lblYou);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox26);
            this.dimodePanel2.Controls.Add(this.gbxGospel);
            this.dimodePanel2.Controls.Add(this.btnClose);
            this.dimodePanel2.Controls.Add(this.수정);
            this.dimodePanel2.Controls.Add(this.btnSetupMenu);
            this.dimodePanel2.Controls.Add(this.btnSetupTreeView);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox25);
            this.dimodePanel2.Controls.Add(this.dimodeButton1);
            this.dimodePanel2.Controls.Add(this.gbxWebPayCheck);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox24);
            this.dimodePanel2.Controls.Add(this.gbxNameDistinctAuto);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox17);
            this.dimodePanel2.Controls.Add(this.gbxIsSmartYoram);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox23);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox4);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox20);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox13);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox10);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox16);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox3);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox5);
            this.dimodePanel2.Controls.Add(this.chkLinkedCashUseYn);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox11);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox7);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox14);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox1);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox21);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox8);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox19);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox18);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox12);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox22);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox9);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox15);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox2);
            this.dimodePanel2.Controls.Add(this.dimodeGroupBox6);
            this.dimodePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel2.Location = new System.Drawing.Point(0, 0);
            this.dimodePanel2.Name = "dimodePanel2";
            this.dimodePanel2.Size = new System.Drawing.Size(1054, 1039);
            this.dimodePanel2.TabIndex = 388;
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYou.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYou.Image = global::DimodeChurch.Properties.Resources.btn_youtube;
            this.lblYou.Location = new System.Drawing.Point(889, 14);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(147, 39);
            this.lblYou.TabIndex = 426;
            this.lblYou.UseCustomBorder = false;
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            // 
            // dimodeGroupBox26
            // 
            this.dimodeGroupBox26.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox26.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox26.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox26.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox26.BorderThickness = 1F;
            this.dimodeGroupBox26.Controls.Add(this.rdoUSESMSENDTYPE2);
            this.dimodeGroupBox26.Controls.Add(this.rdoUSESMSENDTYPE1);
            this.dimodeGroupBox26.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox26.GroupImage = null;
            this.dimodeGroupBox26.GroupTitle = "문자발송";
            this.dimodeGroupBox26.Location = new System.Drawing.Point(458, 983);
            this.dimodeGroupBox26.Name = "dimodeGroupBox26";
            this.dimodeGroupBox26.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox26.PaintGroupBox = false;
            this.dimodeGroupBox26.RoundCorners = 1;
            this.dimodeGroupBox26.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox26.ShadowControl = true;
            this.dimodeGroupBox26.ShadowThickness = 4;
            this.dimodeGroupBox26.Size = new System.Drawing.Size(437, 66);
            this.dimodeGroupBox26.TabIndex = 292;
            this.dimodeGroupBox26.TabStop = false;
            // 
            // rdoUSESMSENDTYPE2
            // 
            this.rdoUSESMSENDTYPE2.AutoSize = true;
            this.rdoUSESMSENDTYPE2.BackColor = System.Drawing.Color.Transparent;
            this.rdoUSESMSENDTYPE2.Location = new System.Drawing.Point(212, 33);
            this.rdoUSESMSENDTYPE2.Name = "rdoUSESMSENDTYPE2";
            this.rdoUSESMSENDTYPE2.Size = new System.Drawing.Size(123, 16);
            this.rdoUSESMSENDTYPE2.TabIndex = 11;
            this.rdoUSESMSENDTYPE2.Text = "휴대폰과 전화번호";
            this.rdoUSESMSENDTYPE2.UseVisualStyleBackColor = true;
            // 
            // rdoUSESMSENDTYPE1
            // 
            this.rdoUSESMSENDTYPE1.AutoSize = true;
            this.rdoUSESMSENDTYPE1.BackColor = System.Drawing.Color.Transparent;
            this.rdoUSESMSENDTYPE1.Checked = true;
            this.rdoUSESMSENDTYPE1.Location = new System.Drawing.Point(23, 33);
            this.rdoUSESMSENDTYPE1.Name = "rdoUSESMSENDTYPE1";
            this.rdoUSESMSENDTYPE1.Size = new System.Drawing.Size(93, 16);
            this.rdoUSESMSENDTYPE1.TabIndex = 10;
            this.rdoUSESMSENDTYPE1.TabStop = true;
            this.rdoUSESMSENDTYPE1.Text = "기본(휴대폰)";
            this.rdoUSESMSENDTYPE1.UseVisualStyleBackColor = true;
            // 
            // gbxGospel
            // 
            this.gbxGospel.BackgroundColor = System.Drawing.Color.White;
            this.gbxGospel.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxGospel.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbxGospel.BorderColor = System.Drawing.Color.Gray;
            this.gbxGospel.BorderThickness = 1F;
            this.gbxGospel.Controls.Add(this.dimodeLabel8);
            this.gbxGospel.Controls.Add(this.txtFullGospelStatistics);
            this.gbxGospel.Controls.Add(this.rdoFullGospelN);
            this.gbxGospel.Controls.Add(this.rdoFullGospelY);
            this.gbxGospel.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxGospel.GroupImage = null;
            this.gbxGospel.GroupTitle = "순복음교단";
            this.gbxGospel.Location = new System.Drawing.Point(451, 1183);
            this.gbxGospel.Name = "gbxGospel";
            this.gbxGospel.Padding = new System.Windows.Forms.Padding(20);
            this.gbxGospel.PaintGroupBox = false;
            this.gbxGospel.RoundCorners = 1;
            this.gbxGospel.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxGospel.ShadowControl = true;
            this.gbxGospel.ShadowThickness = 4;
            this.gbxGospel.Size = new System.Drawing.Size(437, 66);
            this.gbxGospel.TabIndex = 291;
            this.gbxGospel.TabStop = false;
            this.gbxGospel.Visible = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(280, 34);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel8.TabIndex = 13;
            this.dimodeLabel8.Text = "교세월보";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // txtFullGospelStatistics
            // 
            this.txtFullGospelStatistics.BackColor = System.Drawing.SystemColors.Window;
            this.txtFullGospelStatistics.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFullGospelStatistics.Location = new System.Drawing.Point(341, 30);
            this.txtFullGospelStatistics.Name = "txtFullGospelStatistics";
            this.txtFullGospelStatistics.Size = new System.Drawing.Size(41, 21);
            this.txtFullGospelStatistics.TabIndex = 12;
            this.txtFullGospelStatistics.TabStop = false;
            this.txtFullGospelStatistics.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // rdoFullGospelN
            // 
            this.rdoFullGospelN.AutoSize = true;
            this.rdoFullGospelN.BackColor = System.Drawing.Color.Transparent;
            this.rdoFullGospelN.Checked = true;
            this.rdoFullGospelN.Location = new System.Drawing.Point(165, 32);
            this.rdoFullGospelN.Name = "rdoFullGospelN";
            this.rdoFullGospelN.Size = new System.Drawing.Size(95, 16);
            this.rdoFullGospelN.TabIndex = 11;
            this.rdoFullGospelN.TabStop = true;
            this.rdoFullGospelN.Text = "사용하지않음";
            this.rdoFullGospelN.UseVisualStyleBackColor = true;
            // 
            // rdoFullGospelY
            // 
            this.rdoFullGospelY.AutoSize = true;
            this.rdoFullGospelY.BackColor = System.Drawing.Color.Transparent;
            this.rdoFullGospelY.Location = new System.Drawing.Point(23, 32);
            this.rdoFullGospelY.Name = "rdoFullGospelY";
            this.rdoFullGospelY.Size = new System.Drawing.Size(47, 16);
            this.rdoFullGospelY.TabIndex = 10;
            this.rdoFullGospelY.Text = "사용";
            this.rdoFullGospelY.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Go;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(964, 55);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(65, 26);
            this.btnClose.TabIndex = 288;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 수정
            // 
            this.수정.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.수정.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.X50;
            this.수정.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.수정.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.수정.Font = new System.Drawing.Font("돋움", 9F);
            this.수정.ForeColor = System.Drawing.Color.Transparent;
            this.수정.Location = new System.Drawing.Point(895, 55);
            this.수정.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.수정.Name = "수정";
            this.수정.Size = new System.Drawing.Size(65, 26);
            this.수정.TabIndex = 287;
            this.수정.Text = "수정(&M)";
            this.수정.UseVisualStyleBackColor = false;
            this.수정.Click += new System.EventHandler(this.수정_Click);
            // 
            // btnSetupMenu
            // 
            this.btnSetupMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSetupMenu.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.X50;
            this.btnSetupMenu.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSetupMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetupMenu.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSetupMenu.ForeColor = System.Drawing.Color.Transparent;
            this.btnSetupMenu.Location = new System.Drawing.Point(10, 1131);
            this.btnSetupMenu.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetupMenu.Name = "btnSetupMenu";
            this.btnSetupMenu.Size = new System.Drawing.Size(209, 26);
            this.btnSetupMenu.TabIndex = 288;
            this.btnSetupMenu.Text = "메인 메뉴 나열하여 보기";
            this.btnSetupMenu.UseVisualStyleBackColor = false;
            this.btnSetupMenu.Click += new System.EventHandler(this.btnSetupMenu_Click);
            // 
            // btnSetupTreeView
            // 
            this.btnSetupTreeView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSetupTreeView.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.X50;
            this.btnSetupTreeView.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSetupTreeView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetupTreeView.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSetupTreeView.ForeColor = System.Drawing.Color.Transparent;
            this.btnSetupTreeView.Location = new System.Drawing.Point(238, 1131);
            this.btnSetupTreeView.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetupTreeView.Name = "btnSetupTreeView";
            this.btnSetupTreeView.Size = new System.Drawing.Size(209, 26);
            this.btnSetupTreeView.TabIndex = 290;
            this.btnSetupTreeView.Text = "트리보기";
            this.btnSetupTreeView.UseVisualStyleBackColor = false;
            this.btnSetupTreeView.Click += new System.EventHandler(this.btnSetupTreeView_Click);
            // 
            // dimodeGroupBox25
            // 
            this.dimodeGroupBox25.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox25.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox25.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox25.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox25.BorderThickness = 1F;
            this.dimodeGroupBox25.Controls.Add(this.rdoUseDieAgeN);
            this.dimodeGroupBox25.Controls.Add(this.rdoUseDieAgeY);
            this.dimodeGroupBox25.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox25.GroupImage = null;
            this.dimodeGroupBox25.GroupTitle = "소천자, 별세자 (나이계산)";
            this.dimodeGroupBox25.Location = new System.Drawing.Point(10, 983);
            this.dimodeGroupBox25.Name = "dimodeGroupBox25";
            this.dimodeGroupBox25.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox25.PaintGroupBox = false;
            this.dimodeGroupBox25.RoundCorners = 1;
            this.dimodeGroupBox25.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox25.ShadowControl = true;
            this.dimodeGroupBox25.ShadowThickness = 4;
            this.dimodeGroupBox25.Size = new System.Drawing.Size(437, 66);
            this.dimodeGroupBox25.TabIndex = 286;
            this.dimodeGroupBox25.TabStop = false;
            // 
            // rdoUseDieAgeN
            // 
            this.rdoUseDieAgeN.AutoSize = true;
            this.rdoUseDieAgeN.BackColor = System.Drawing.Color.Transparent;
            this.rdoUseDieAgeN.Location = new System.Drawing.Point(212, 33);
            this.rdoUseDieAgeN.Name = "rdoUseDieAgeN";
            this.rdoUseDieAgeN.Size = new System.Drawing.Size(95, 16);
            this.rdoUseDieAgeN.TabIndex = 11;
            this.rdoUseDieAgeN.Text = "적용하지않음";
            this.rdoUseDieAgeN.UseVisualStyleBackColor = true;
            // 
            // rdoUseDieAgeY
            // 
            this.rdoUseDieAgeY.AutoSize = true;
            this.rdoUseDieAgeY.BackColor = System.Drawing.Color.Transparent;
            this.rdoUseDieAgeY.Checked = true;
            this.rdoUseDieAgeY.Location = new System.Drawing.Point(23, 33);
            this.rdoUseDieAgeY.Name = "rdoUseDieAgeY";
            this.rdoUseDieAgeY.Size = new System.Drawing.Size(47, 16);
            this.rdoUseDieAgeY.TabIndex = 10;
            this.rdoUseDieAgeY.TabStop = true;
            this.rdoUseDieAgeY.Text = "적용";
            this.rdoUseDieAgeY.UseVisualStyleBackColor = true;
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.X50;
            this.dimodeButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.dimodeButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeButton1.Font = new System.Drawing.Font("돋움", 9F);
            this.dimodeButton1.ForeColor = System.Drawing.Color.Transparent;
            this.dimodeButton1.Location = new System.Drawing.Point(10, 1163);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(209, 26);
            this.dimodeButton1.TabIndex = 289;
            this.dimodeButton1.Text = "개인정보위탁안내동의 내용 보기";
            this.dimodeButton1.UseVisualStyleBackColor = false;
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // gbxWebPayCheck
            // 
            this.gbxWebPayCheck.BackgroundColor = System.Drawing.Color.White;
            this.gbxWebPayCheck.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxWebPayCheck.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbxWebPayCheck.BorderColor = System.Drawing.Color.Gray;
            this.gbxWebPayCheck.BorderThickness = 1F;
            this.gbxWebPayCheck.Controls.Add(this.rdoWebPayCheckN);
            this.gbxWebPayCheck.Controls.Add(this.rdoWebPayCheckY);
            this.gbxWebPayCheck.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxWebPayCheck.GroupImage = null;
            this.gbxWebPayCheck.GroupTitle = "모바일사용비용";
            this.gbxWebPayCheck.Location = new System.Drawing.Point(455, 1119);
            this.gbxWebPayCheck.Name = "gbxWebPayCheck";
            this.gbxWebPayCheck.Padding = new System.Windows.Forms.Padding(20);
            this.gbxWebPayCheck.PaintGroupBox = false;
            this.gbxWebPayCheck.RoundCorners = 1;
            this.gbxWebPayCheck.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxWebPayCheck.ShadowControl = true;
            this.gbxWebPayCheck.ShadowThickness = 4;
            this.gbxWebPayCheck.Size = new System.Drawing.Size(437, 66);
            this.gbxWebPayCheck.TabIndex = 285;
            this.gbxWebPayCheck.TabStop = false;
            this.gbxWebPayCheck.Visible = false;
            // 
            // rdoWebPayCheckN
            // 
            this.rdoWebPayCheckN.AutoSize = true;
            this.rdoWebPayCheckN.BackColor = System.Drawing.Color.Transparent;
            this.rdoWebPayCheckN.Location = new System.Drawing.Point(212, 33);
            this.rdoWebPayCheckN.Name = "rdoWebPayCheckN";
            this.rdoWebPayCheckN.Size = new System.Drawing.Size(95, 16);
            this.rdoWebPayCheckN.TabIndex = 11;
            this.rdoWebPayCheckN.Text = "사용하지않음";
            this.rdoWebPayCheckN.UseVisualStyleBackColor = true;
            // 
            // rdoWebPayCheckY
            // 
            this.rdoWebPayCheckY.AutoSize = true;
            this.rdoWebPayCheckY.BackColor = System.Drawing.Color.Transparent;
            this.rdoWebPayCheckY.Checked = true;
            this.rdoWebPayCheckY.Location = new System.Drawing.Point(23, 33);
            this.rdoWebPayCheckY.Name = "rdoWebPayCheckY";
            this.rdoWebPayCheckY.Size = new System.Drawing.Size(47, 16);
            this.rdoWebPayCheckY.TabIndex = 10;
            this.rdoWebPayCheckY.TabStop = true;
            this.rdoWebPayCheckY.Text = "사용";
            this.rdoWebPayCheckY.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox24
            // 
            this.dimodeGroupBox24.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox24.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox24.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox24.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox24.BorderThickness = 1F;
            this.dimodeGroupBox24.Controls.Add(this.rdoUseSrvnameN);
            this.dimodeGroupBox24.Controls.Add(this.rdoUseSrvnameY);
            this.dimodeGroupBox24.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox24.GroupImage = null;
            this.dimodeGroupBox24.GroupTitle = "개인신상(교구직책반영)";
            this.dimodeGroupBox24.Location = new System.Drawing.Point(458, 911);
            this.dimodeGroupBox24.Name = "dimodeGroupBox24";
            this.dimodeGroupBox24.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox24.PaintGroupBox = false;
            this.dimodeGroupBox24.RoundCorners = 1;
            this.dimodeGroupBox24.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox24.ShadowControl = true;
            this.dimodeGroupBox24.ShadowThickness = 4;
            this.dimodeGroupBox24.Size = new System.Drawing.Size(437, 66);
            this.dimodeGroupBox24.TabIndex = 284;
            this.dimodeGroupBox24.TabStop = false;
            // 
            // rdoUseSrvnameN
            // 
            this.rdoUseSrvnameN.AutoSize = true;
            this.rdoUseSrvnameN.BackColor = System.Drawing.Color.Transparent;
            this.rdoUseSrvnameN.Location = new System.Drawing.Point(212, 33);
            this.rdoUseSrvnameN.Name = "rdoUseSrvnameN";
            this.rdoUseSrvnameN.Size = new System.Drawing.Size(95, 16);
            this.rdoUseSrvnameN.TabIndex = 11;
            this.rdoUseSrvnameN.Text = "사용하지않음";
            this.rdoUseSrvnameN.UseVisualStyleBackColor = true;
            // 
            // rdoUseSrvnameY
            // 
            this.rdoUseSrvnameY.AutoSize = true;
            this.rdoUseSrvnameY.BackColor = System.Drawing.Color.Transparent;
            this.rdoUseSrvnameY.Checked = true;
            this.rdoUseSrvnameY.Location = new System.Drawing.Point(23, 33);
            this.rdoUseSrvnameY.Name = "rdoUseSrvnameY";
            this.rdoUseSrvnameY.Size = new System.Drawing.Size(47, 16);
            this.rdoUseSrvnameY.TabIndex = 10;
            this.rdoUseSrvnameY.TabStop = true;
            this.rdoUseSrvnameY.Text = "사용";
            this.rdoUseSrvnameY.UseVisualStyleBackColor = true;
            // 
            // gbxNameDistinctAuto
            // 
            this.gbxNameDistinctAuto.BackgroundColor = System.Drawing.Color.White;
            this.gbxNameDistinctAuto.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxNameDistinctAuto.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbxNameDistinctAuto.BorderColor = System.Drawing.Color.Gray;
            this.gbxNameDistinctAuto.BorderThickness = 1F;
            this.gbxNameDistinctAuto.Controls.Add(this.rdoNAMEDISTINCTAUTO_N);
            this.gbxNameDistinctAuto.Controls.Add(this.rdoNAMEDISTINCTAUTO_Y1);
            this.gbxNameDistinctAuto.Controls.Add(this.rdoNAMEDISTINCTAUTO_YA);
            this.gbxNameDistinctAuto.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxNameDistinctAuto.GroupImage = null;
            this.gbxNameDistinctAuto.GroupTitle = "이름구분자 자동삽입";
            this.gbxNameDistinctAuto.Location = new System.Drawing.Point(458, 841);
            this.gbxNameDistinctAuto.Name = "gbxNameDistinctAuto";
            this.gbxNameDistinctAuto.Padding = new System.Windows.Forms.Padding(20);
            this.gbxNameDistinctAuto.PaintGroupBox = false;
            this.gbxNameDistinctAuto.RoundCorners = 1;
            this.gbxNameDistinctAuto.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxNameDistinctAuto.ShadowControl = true;
            this.gbxNameDistinctAuto.ShadowThickness = 4;
            this.gbxNameDistinctAuto.Size = new System.Drawing.Size(437, 66);
            this.gbxNameDistinctAuto.TabIndex = 283;
            this.gbxNameDistinctAuto.TabStop = false;
            // 
            // rdoNAMEDISTINCTAUTO_N
            // 
            this.rdoNAMEDISTINCTAUTO_N.AutoSize = true;
            this.rdoNAMEDISTINCTAUTO_N.BackColor = System.Drawing.Color.Transparent;
            this.rdoNAMEDISTINCTAUTO_N.Checked = true;
            this.rdoNAMEDISTINCTAUTO_N.Location = new System.Drawing.Point(296, 33);
            this.rdoNAMEDISTINCTAUTO_N.Name = "rdoNAMEDISTINCTAUTO_N";
            this.rdoNAMEDISTINCTAUTO_N.Size = new System.Drawing.Size(95, 16);
            this.rdoNAMEDISTINCTAUTO_N.TabIndex = 12;
            this.rdoNAMEDISTINCTAUTO_N.TabStop = true;
            this.rdoNAMEDISTINCTAUTO_N.Text = "사용하지않음";
            this.rdoNAMEDISTINCTAUTO_N.UseVisualStyleBackColor = true;
            // 
            // rdoNAMEDISTINCTAUTO_Y1
            // 
            this.rdoNAMEDISTINCTAUTO_Y1.AutoSize = true;
            this.rdoNAMEDISTINCTAUTO_Y1.BackColor = System.Drawing.Color.Transparent;
            this.rdoNAMEDISTINCTAUTO_Y1.Location = new System.Drawing.Point(168, 33);
            this.rdoNAMEDISTINCTAUTO_Y1.Name = "rdoNAMEDISTINCTAUTO_Y1";
            this.rdoNAMEDISTINCTAUTO_Y1.Size = new System.Drawing.Size(85, 16);
            this.rdoNAMEDISTINCTAUTO_Y1.TabIndex = 11;
            this.rdoNAMEDISTINCTAUTO_Y1.Text = "사용 (숫자)";
            this.rdoNAMEDISTINCTAUTO_Y1.UseVisualStyleBackColor = true;
            // 
            // rdoNAMEDISTINCTAUTO_YA
            // 
            this.rdoNAMEDISTINCTAUTO_YA.AutoSize = true;
            this.rdoNAMEDISTINCTAUTO_YA.BackColor = System.Drawing.Color.Transparent;
            this.rdoNAMEDISTINCTAUTO_YA.Location = new System.Drawing.Point(23, 33);
            this.rdoNAMEDISTINCTAUTO_YA.Name = "rdoNAMEDISTINCTAUTO_YA";
            this.rdoNAMEDISTINCTAUTO_YA.Size = new System.Drawing.Size(83, 16);
            this.rdoNAMEDISTINCTAUTO_YA.TabIndex = 10;
            this.rdoNAMEDISTINCTAUTO_YA.Text = "사용 (A-Z)";
            this.rdoNAMEDISTINCTAUTO_YA.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox17
            // 
            this.dimodeGroupBox17.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox17.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox17.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox17.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox17.BorderThickness = 1F;
            this.dimodeGroupBox17.Controls.Add(this.rdoMainRangeUseN);
            this.dimodeGroupBox17.Controls.Add(this.rdoMainRangeUseY);
            this.dimodeGroupBox17.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox17.GroupImage = null;
            this.dimodeGroupBox17.GroupTitle = "메인화면(교구선택)";
            this.dimodeGroupBox17.Location = new System.Drawing.Point(14, 911);
            this.dimodeGroupBox17.Name = "dimodeGroupBox17";
            this.dimodeGroupBox17.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox17.PaintGroupBox = false;
            this.dimodeGroupBox17.RoundCorners = 1;
            this.dimodeGroupBox17.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox17.ShadowControl = true;
            this.dimodeGroupBox17.ShadowThickness = 4;
            this.dimodeGroupBox17.Size = new System.Drawing.Size(437, 66);
            this.dimodeGroupBox17.TabIndex = 282;
            this.dimodeGroupBox17.TabStop = false;
            // 
            // rdoMainRangeUseN
            // 
            this.rdoMainRangeUseN.AutoSize = true;
            this.rdoMainRangeUseN.BackColor = System.Drawing.Color.Transparent;
            this.rdoMainRangeUseN.Location = new System.Drawing.Point(212, 33);
            this.rdoMainRangeUseN.Name = "rdoMainRangeUseN";
            this.rdoMainRangeUseN.Size = new System.Drawing.Size(95, 16);
            this.rdoMainRangeUseN.TabIndex = 11;
            this.rdoMainRangeUseN.Text = "사용하지않음";
            this.rdoMainRangeUseN.UseVisualStyleBackColor = true;
            // 
            // rdoMainRangeUseY
            // 
            this.rdoMainRangeUseY.AutoSize = true;
            this.rdoMainRangeUseY.BackColor = System.Drawing.Color.Transparent;
            this.rdoMainRangeUseY.Checked = true;
            this.rdoMainRangeUseY.Location = new System.Drawing.Point(23, 33);
            this.rdoMainRangeUseY.Name = "rdoMainRangeUseY";
            this.rdoMainRangeUseY.Size = new System.Drawing.Size(47, 16);
            this.rdoMainRangeUseY.TabIndex = 10;
            this.rdoMainRangeUseY.TabStop = true;
            this.rdoMainRangeUseY.Text = "사용";
            this.rdoMainRangeUseY.UseVisualStyleBackColor = true;
            // 
            // gbxIsSmartYoram
            // 
            this.gbxIsSmartYoram.BackgroundColor = System.Drawing.Color.White;
            this.gbxIsSmartYoram.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxIsSmartYoram.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbxIsSmartYoram.BorderColor = System.Drawing.Color.Gray;
            this.gbxIsSmartYoram.BorderThickness = 1F;
            this.gbxIsSmartYoram.Controls.Add(this.radioIS_SMARTYORAMno);
            this.gbxIsSmartYoram.Controls.Add(this.radioIS_SMARTYORAM);
            this.gbxIsSmartYoram.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxIsSmartYoram.GroupImage = null;
            this.gbxIsSmartYoram.GroupTitle = "스마트요람 사용여부 (신청해주셔야 사용가능합니다.)";
            this.gbxIsSmartYoram.Location = new System.Drawing.Point(456, 767);
            this.gbxIsSmartYoram.Name = "gbxIsSmartYoram";
            this.gbxIsSmartYoram.Padding = new System.Windows.Forms.Padding(20);
            this.gbxIsSmartYoram.PaintGroupBox = false;
            this.gbxIsSmartYoram.RoundCorners = 1;
            this.gbxIsSmartYoram.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxIsSmartYoram.ShadowControl = true;
            this.gbxIsSmartYoram.ShadowThickness = 4;
            this.gbxIsSmartYoram.Size = new System.Drawing.Size(437, 68);
            this.gbxIsSmartYoram.TabIndex = 181;
            this.gbxIsSmartYoram.TabStop = false;
            // 
            // radioIS_SMARTYORAMno
            // 
            this.radioIS_SMARTYORAMno.AutoSize = true;
            this.radioIS_SMARTYORAMno.BackColor = System.Drawing.Color.Transparent;
            this.radioIS_SMARTYORAMno.Checked = true;
            this.radioIS_SMARTYORAMno.Location = new System.Drawing.Point(212, 32);
            this.radioIS_SMARTYORAMno.Name = "radioIS_SMARTYORAMno";
            this.radioIS_SMARTYORAMno.Size = new System.Drawing.Size(95, 16);
            this.radioIS_SMARTYORAMno.TabIndex = 13;
            this.radioIS_SMARTYORAMno.TabStop = true;
            this.radioIS_SMARTYORAMno.Text = "사용하지않음";
            this.radioIS_SMARTYORAMno.UseVisualStyleBackColor = true;
            // 
            // radioIS_SMARTYORAM
            // 
            this.radioIS_SMARTYORAM.AutoSize = true;
            this.radioIS_SMARTYORAM.BackColor = System.Drawing.Color.Transparent;
            this.radioIS_SMARTYORAM.Location = new System.Drawing.Point(23, 32);
            this.radioIS_SMARTYORAM.Name = "radioIS_SMARTYORAM";
            this.radioIS_SMARTYORAM.Size = new System.Drawing.Size(47, 16);
            this.radioIS_SMARTYORAM.TabIndex = 12;
            this.radioIS_SMARTYORAM.Text = "사용";
            this.radioIS_SMARTYORAM.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox27
            // 
            this.dimodeGroupBox27.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox27.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox27.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox27.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox27.BorderThickness = 1F;
            this.dimodeGroupBox27.Controls.Add(this.rdoResizingN);
            this.dimodeGroupBox27.Controls.Add(this.rdoResizingY);
            this.dimodeGroupBox27.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox27.GroupImage = null;
            this.dimodeGroupBox27.GroupTitle = "개인신상2 리사이징";
            this.dimodeGroupBox27.Location = new System.Drawing.Point(8, 1059);
            this.dimodeGroupBox27.Name = "dimodeGroupBox27";
            this.dimodeGroupBox27.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox27.PaintGroupBox = false;
            this.dimodeGroupBox27.RoundCorners = 1;
            this.dimodeGroupBox27.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox27.ShadowControl = true;
            this.dimodeGroupBox27.ShadowThickness = 4;
            this.dimodeGroupBox27.Size = new System.Drawing.Size(437, 66);
            this.dimodeGroupBox27.TabIndex = 287;
            this.dimodeGroupBox27.TabStop = false;
            // 
            // rdoResizingN
            // 
            this.rdoResizingN.AutoSize = true;
            this.rdoResizingN.BackColor = System.Drawing.Color.Transparent;
            this.rdoResizingN.Checked = true;
            this.rdoResizingN.Location = new System.Drawing.Point(212, 33);
            this.rdoResizingN.Name = "rdoResizingN";
            this.rdoResizingN.Size = new System.Drawing.Size(95, 16);
            this.rdoResizingN.TabIndex = 11;
            this.rdoResizingN.TabStop = true;
            this.rdoResizingN.Text = "사용하지않음";
            this.rdoResizingN.UseVisualStyleBackColor = true;
            // 
            // rdoResizingY
            // 
            this.rdoResizingY.AutoSize = true;
            this.rdoResizingY.BackColor = System.Drawing.Color.Transparent;
            this.rdoResizingY.Location = new System.Drawing.Point(23, 33);
            this.rdoResizingY.Name = "rdoResizingY";
            this.rdoResizingY.Size = new System.Drawing.Size(47, 16);
            this.rdoResizingY.TabIndex = 10;
            this.rdoResizingY.Text = "사용";
            this.rdoResizingY.UseVisualStyleBackColor = true;
            // 
            // 환경설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1054, 1061);
            this.Controls.Add(this.dimodePanel2);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "환경설정";
            this.Text = "일괄설정";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.환경설정_HelpButtonClicked);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.환경설정_FormClosed);
            this.Load += new System.EventHandler(this.환경설정_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.환경설정_KeyDown);
            this.Leave += new System.EventHandler(this.환경설정_Leave);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.Controls.SetChildIndex(this.dimodePanel2, 0);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.dimodeGroupBox4.ResumeLayout(false);
            this.dimodeGroupBox4.PerformLayout();
            this.dimodeGroupBox5.ResumeLayout(false);
            this.dimodeGroupBox5.PerformLayout();
            this.dimodeGroupBox6.ResumeLayout(false);
            this.dimodeGroupBox6.PerformLayout();
            this.dimodeGroupBox7.ResumeLayout(false);
            this.dimodeGroupBox7.PerformLayout();
            this.dimodeGroupBox8.ResumeLayout(false);
            this.dimodeGroupBox8.PerformLayout();
            this.dimodeGroupBox9.ResumeLayout(false);
            this.dimodeGroupBox9.PerformLayout();
            this.dimodeGroupBox10.ResumeLayout(false);
            this.dimodeGroupBox11.ResumeLayout(false);
            this.dimodeGroupBox11.PerformLayout();
            this.dimodeGroupBox12.ResumeLayout(false);
            this.dimodeGroupBox12.PerformLayout();
            this.dimodeGroupBox13.ResumeLayout(false);
            this.dimodeGroupBox13.PerformLayout();
            this.dimodeGroupBox14.ResumeLayout(false);
            this.dimodeGroupBox14.PerformLayout();
            this.dimodeGroupBox15.ResumeLayout(false);
            this.dimodeGroupBox15.PerformLayout();
            this.dimodeGroupBox16.ResumeLayout(false);
            this.dimodeGroupBox16.PerformLayout();
            this.dimodeGroupBox18.ResumeLayout(false);
            this.dimodeGroupBox18.PerformLayout();
            this.dimodeGroupBox19.ResumeLayout(false);
            this.dimodeGroupBox19.PerformLayout();
            this.dimodeGroupBox20.ResumeLayout(false);
            this.dimodeGroupBox20.PerformLayout();
            this.dimodeGroupBox21.ResumeLayout(false);
            this.dimodeGroupBox21.PerformLayout();
            this.dimodeGroupBox22.ResumeLayout(false);
            this.dimodeGroupBox22.PerformLayout();
            this.dimodeGroupBox23.ResumeLayout(false);
            this.dimodeGroupBox23.PerformLayout();
            this.dimodePanel2.ResumeLayout(false);
            this.dimodePanel2.PerformLayout();
            this.dimodeGroupBox26.ResumeLayout(false);
            this.dimodeGroupBox26.PerformLayout();
            this.gbxGospel.ResumeLayout(false);
            this.gbxGospel.PerformLayout();
            this.dimodeGroupBox25.ResumeLayout(false);
            this.dimodeGroupBox25.PerformLayout();
            this.gbxWebPayCheck.ResumeLayout(false);
            this.gbxWebPayCheck.PerformLayout();
            this.dimodeGroupBox24.ResumeLayout(false);
            this.dimodeGroupBox24.PerformLayout();
            this.gbxNameDistinctAuto.ResumeLayout(false);
            this.gbxNameDistinctAuto.PerformLayout();
            this.dimodeGroupBox17.ResumeLayout(false);
            this.dimodeGroupBox17.PerformLayout();
            this.gbxIsSmartYoram.ResumeLayout(false);
            this.gbxIsSmartYoram.PerformLayout();
            this.dimodeGroupBox27.ResumeLayout(false);
            this.dimodeGroupBox27.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
