namespace DimodeChurch.Forms.검색결과
{
    partial class 신상수정
    {
        private void InitializeComponent()
        {
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboSex = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelative = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtTel = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboState1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboSTATE = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboState3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboRELINLAW = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboSchool = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOccu = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtFREE1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFREE4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboOccu1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtLASTSCHOOL = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel30 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkFamily = new IxveNix.Win.Controls.DimodeCheckBox();
            this.timeSTATEDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.timeREGDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLEADER1ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLeader1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLEADERID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLeader = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboSolar = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboG1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboG = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblGName = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE12 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE11 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFREE7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtFree12 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFree11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFree10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFree9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFree8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFree7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.gbxYoramDEF1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel32 = new IxveNix.Win.Controls.DimodeLabel();
            this.rdoYoramAuth1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoYoramAuth2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoYoramAuth3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkYoramDEF1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.gbxYoramDEF2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkVIEWP19 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP18 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP17 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP16 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP15 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP14 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP13 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP12 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP22 = new IxveNix.Win.Controls.DimodeCheckBox();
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
            this.chkYoramDEF2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtRCORE = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblRCore = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRID = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtRCORE1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRID1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtOFFNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtOFFTEL = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel26 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtOffGrade = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtOffZip = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtOFFICE = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtOFFICE1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBornFrom = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkVIEWP21 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkVIEWP20 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.gbxYoramDEF1.SuspendLayout();
            this.gbxYoramDEF2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel23);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtBornFrom);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtOFFICE);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtOFFICE1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel16);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtOffZip);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel26);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtOffGrade);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtOFFTEL);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtOFFNAME);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel15);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRCORE1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRID1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRCORE);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRCore);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRID);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkYoramDEF2);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkYoramDEF1);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxYoramDEF2);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxYoramDEF1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblFREE12);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblFREE11);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblFREE10);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblFREE9);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblFREE8);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblFREE7);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFree12);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFree11);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFree10);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFree9);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFree8);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFree7);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblGName);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboG1);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboG);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblFREE6);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblFREE5);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblFREE4);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblFREE3);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblFREE2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblFREE1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboSolar);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel21);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtLEADER1ID);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtLeader1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtLEADERID);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtLeader);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHID);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCore);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeREGDAY);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeSTATEDAY);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkFamily);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtLASTSCHOOL);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel30);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOccu1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFREE6);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFREE5);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFREE4);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFREE3);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFREE2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFREE1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOccu);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboSchool);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboRELINLAW);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel19);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel18);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState3);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboSTATE);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTel);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRelative);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboSex);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(667, 724);
            this.dimodeGroupBoxFill1.Load += new System.EventHandler(this.dimodeGroupBoxFill1_Load);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(53, 249);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 3;
            this.dimodeLabel1.Text = "전화";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(53, 46);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel3.TabIndex = 5;
            this.dimodeLabel3.Text = "성별";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(53, 275);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 6;
            this.dimodeLabel5.Text = "학력";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(329, 40);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel6.TabIndex = 7;
            this.dimodeLabel6.Text = "교인구분2";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(359, 118);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel7.TabIndex = 11;
            this.dimodeLabel7.Text = "직업";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(29, 224);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel9.TabIndex = 10;
            this.dimodeLabel9.Text = "결혼관계";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // cboSex
            //
            this.cboSex.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSex.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSex.FormattingEnabled = true;
            this.cboSex.Location = new System.Drawing.Point(88, 41);
            this.cboSex.Name = "cboSex";
            this.cboSex.Size = new System.Drawing.Size(56, 20);
            this.cboSex.TabIndex = 1;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel13.Location = new System.Drawing.Point(29, 20);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel13.TabIndex = 21;
            this.dimodeLabel13.Text = "가족관계";
            this.dimodeLabel13.UseCustomBorder = false;
            // 
            // cboRelative
            //
            this.cboRelative.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRelative.FormattingEnabled = true;
            this.cboRelative.Location = new System.Drawing.Point(88, 16);
            this.cboRelative.Name = "cboRelative";
            this.cboRelative.Size = new System.Drawing.Size(92, 20);
            this.cboRelative.TabIndex = 0;
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.SystemColors.Window;
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Location = new System.Drawing.Point(88, 246);
            this.txtTel.MaxLength = 20;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(100, 21);
            this.txtTel.TabIndex = 14;
            this.txtTel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtTel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTEL_KeyPress);
            // 
            // cboState1
            //
            this.cboState1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.Location = new System.Drawing.Point(395, 37);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(96, 20);
            this.cboState1.TabIndex = 35;
            // 
            // comboSTATE
            //
            this.comboSTATE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSTATE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSTATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSTATE.FormattingEnabled = true;
            this.comboSTATE.Location = new System.Drawing.Point(395, 12);
            this.comboSTATE.Name = "comboSTATE";
            this.comboSTATE.Size = new System.Drawing.Size(96, 20);
            this.comboSTATE.TabIndex = 34;
            this.comboSTATE.SelectedIndexChanged += new System.EventHandler(this.comboState_SelectedIndexChanged);
            // 
            // cboState3
            //
            this.cboState3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState3.FormattingEnabled = true;
            this.cboState3.Location = new System.Drawing.Point(395, 63);
            this.cboState3.Name = "cboState3";
            this.cboState3.Size = new System.Drawing.Size(96, 20);
            this.cboState3.TabIndex = 36;
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel18.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel18.Location = new System.Drawing.Point(295, 94);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(93, 12);
            this.dimodeLabel18.TabIndex = 35;
            this.dimodeLabel18.Text = "교인구분 변경일";
            this.dimodeLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel18.UseCustomBorder = false;
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.AutoSize = true;
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel19.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel19.Location = new System.Drawing.Point(41, 329);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel19.TabIndex = 37;
            this.dimodeLabel19.Text = "등록일";
            this.dimodeLabel19.UseCustomBorder = false;
            // 
            // comboRELINLAW
            //
            this.comboRELINLAW.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboRELINLAW.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboRELINLAW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRELINLAW.FormattingEnabled = true;
            this.comboRELINLAW.Location = new System.Drawing.Point(88, 221);
            this.comboRELINLAW.Name = "comboRELINLAW";
            this.comboRELINLAW.Size = new System.Drawing.Size(96, 20);
            this.comboRELINLAW.TabIndex = 13;
            // 
            // cboSchool
            //
            this.cboSchool.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSchool.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSchool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSchool.FormattingEnabled = true;
            this.cboSchool.Location = new System.Drawing.Point(88, 272);
            this.cboSchool.Name = "cboSchool";
            this.cboSchool.Size = new System.Drawing.Size(96, 20);
            this.cboSchool.TabIndex = 15;
            // 
            // cboOccu
            //
            this.cboOccu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOccu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOccu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOccu.FormattingEnabled = true;
            this.cboOccu.Location = new System.Drawing.Point(394, 115);
            this.cboOccu.Name = "cboOccu";
            this.cboOccu.Size = new System.Drawing.Size(96, 20);
            this.cboOccu.TabIndex = 17;
            this.cboOccu.SelectedIndexChanged += new System.EventHandler(this.cboOccu_SelectedIndexChanged);
            // 
            // txtFREE1
            // 
            this.txtFREE1.BackColor = System.Drawing.SystemColors.Window;
            this.txtFREE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFREE1.Location = new System.Drawing.Point(88, 376);
            this.txtFREE1.MaxLength = 50;
            this.txtFREE1.Name = "txtFREE1";
            this.txtFREE1.Size = new System.Drawing.Size(156, 21);
            this.txtFREE1.TabIndex = 22;
            this.txtFREE1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtFREE2
            // 
            this.txtFREE2.BackColor = System.Drawing.SystemColors.Window;
            this.txtFREE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFREE2.Location = new System.Drawing.Point(88, 402);
            this.txtFREE2.MaxLength = 50;
            this.txtFREE2.Name = "txtFREE2";
            this.txtFREE2.Size = new System.Drawing.Size(156, 21);
            this.txtFREE2.TabIndex = 23;
            this.txtFREE2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtFREE3
            // 
            this.txtFREE3.BackColor = System.Drawing.SystemColors.Window;
            this.txtFREE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFREE3.Location = new System.Drawing.Point(88, 428);
            this.txtFREE3.MaxLength = 50;
            this.txtFREE3.Name = "txtFREE3";
            this.txtFREE3.Size = new System.Drawing.Size(156, 21);
            this.txtFREE3.TabIndex = 24;
            this.txtFREE3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtFREE6
            // 
            this.txtFREE6.BackColor = System.Drawing.SystemColors.Window;
            this.txtFREE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFREE6.Location = new System.Drawing.Point(88, 506);
            this.txtFREE6.MaxLength = 50;
            this.txtFREE6.Name = "txtFREE6";
            this.txtFREE6.Size = new System.Drawing.Size(156, 21);
            this.txtFREE6.TabIndex = 27;
            this.txtFREE6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtFREE5
            // 
            this.txtFREE5.BackColor = System.Drawing.SystemColors.Window;
            this.txtFREE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFREE5.Location = new System.Drawing.Point(88, 480);
            this.txtFREE5.MaxLength = 50;
            this.txtFREE5.Name = "txtFREE5";
            this.txtFREE5.Size = new System.Drawing.Size(156, 21);
            this.txtFREE5.TabIndex = 26;
            this.txtFREE5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtFREE4
            // 
            this.txtFREE4.BackColor = System.Drawing.SystemColors.Window;
            this.txtFREE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFREE4.Location = new System.Drawing.Point(88, 454);
            this.txtFREE4.MaxLength = 50;
            this.txtFREE4.Name = "txtFREE4";
            this.txtFREE4.Size = new System.Drawing.Size(156, 21);
            this.txtFREE4.TabIndex = 25;
            this.txtFREE4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // cboOccu1
            //
            this.cboOccu1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOccu1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOccu1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOccu1.FormattingEnabled = true;
            this.cboOccu1.Location = new System.Drawing.Point(498, 116);
            this.cboOccu1.Name = "cboOccu1";
            this.cboOccu1.Size = new System.Drawing.Size(88, 20);
            this.cboOccu1.TabIndex = 18;
            // 
            // txtLASTSCHOOL
            // 
            this.txtLASTSCHOOL.BackColor = System.Drawing.SystemColors.Window;
            this.txtLASTSCHOOL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLASTSCHOOL.Location = new System.Drawing.Point(88, 297);
            this.txtLASTSCHOOL.MaxLength = 20;
            this.txtLASTSCHOOL.Name = "txtLASTSCHOOL";
            this.txtLASTSCHOOL.Size = new System.Drawing.Size(180, 21);
            this.txtLASTSCHOOL.TabIndex = 16;
            this.txtLASTSCHOOL.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // dimodeLabel30
            // 
            this.dimodeLabel30.AutoSize = true;
            this.dimodeLabel30.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel30.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel30.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel30.Location = new System.Drawing.Point(29, 301);
            this.dimodeLabel30.Name = "dimodeLabel30";
            this.dimodeLabel30.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel30.TabIndex = 74;
            this.dimodeLabel30.Text = "최종학교";
            this.dimodeLabel30.UseCustomBorder = false;
            // 
            // chkFamily
            // 
            this.chkFamily.AutoSize = true;
            this.chkFamily.BackColor = System.Drawing.Color.Transparent;
            this.chkFamily.CheckedByStar = "";
            this.chkFamily.CheckedByYN = "N";
            this.chkFamily.Location = new System.Drawing.Point(542, 69);
            this.chkFamily.Name = "chkFamily";
            this.chkFamily.Size = new System.Drawing.Size(100, 16);
            this.chkFamily.TabIndex = 40;
            this.chkFamily.Text = "가족단위 수정";
            this.chkFamily.UseVisualStyleBackColor = true;
            this.chkFamily.CheckedChanged += new System.EventHandler(this.chkFamily_CheckedChanged);
            // 
            // timeSTATEDAY
            // 
            this.timeSTATEDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeSTATEDAY.Location = new System.Drawing.Point(395, 89);
            this.timeSTATEDAY.Name = "timeSTATEDAY";
            this.timeSTATEDAY.Size = new System.Drawing.Size(68, 21);
            this.timeSTATEDAY.TabIndex = 37;
            this.timeSTATEDAY.timeDateValue = "";
            this.timeSTATEDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeSTATEDAY_userEventHandler_DateChanged);
            // 
            // timeREGDAY
            // 
            this.timeREGDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeREGDAY.Location = new System.Drawing.Point(88, 325);
            this.timeREGDAY.Name = "timeREGDAY";
            this.timeREGDAY.Size = new System.Drawing.Size(68, 21);
            this.timeREGDAY.TabIndex = 19;
            this.timeREGDAY.timeDateValue = "";
            this.timeREGDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeREGDAY_userEventHandler_DateChanged);
            // 
            // dimodeLabel21
            //
            this.dimodeLabel21.AutoSize = true;
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel21.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel21.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel21.Location = new System.Drawing.Point(41, 199);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel21.TabIndex = 272;
            this.dimodeLabel21.Text = "후원자";
            this.dimodeLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel21.UseCustomBorder = false;
            // 
            // txtLEADER1ID
            //
            this.txtLEADER1ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLEADER1ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEADER1ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLEADER1ID.Location = new System.Drawing.Point(88, 195);
            this.txtLEADER1ID.Name = "txtLEADER1ID";
            this.txtLEADER1ID.ReadOnly = true;
            this.txtLEADER1ID.Size = new System.Drawing.Size(56, 21);
            this.txtLEADER1ID.TabIndex = 11;
            this.txtLEADER1ID.TabStop = false;
            this.txtLEADER1ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUMBER;
            // 
            // txtLeader1
            //
            this.txtLeader1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtLeader1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeader1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeader1.Location = new System.Drawing.Point(146, 195);
            this.txtLeader1.MaxLength = 20;
            this.txtLeader1.Name = "txtLeader1";
            this.txtLeader1.Size = new System.Drawing.Size(87, 21);
            this.txtLeader1.TabIndex = 12;
            this.txtLeader1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtLeader1.TextChanged += new System.EventHandler(this.txtLEADER1_TextChanged);
            this.txtLeader1.Leave += new System.EventHandler(this.txtLEADER1_Leave);
            // 
            // txtLEADERID
            //
            this.txtLEADERID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLEADERID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEADERID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLEADERID.Location = new System.Drawing.Point(88, 169);
            this.txtLEADERID.Name = "txtLEADERID";
            this.txtLEADERID.ReadOnly = true;
            this.txtLEADERID.Size = new System.Drawing.Size(56, 21);
            this.txtLEADERID.TabIndex = 9;
            this.txtLEADERID.TabStop = false;
            this.txtLEADERID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUMBER;
            // 
            // txtLeader
            //
            this.txtLeader.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtLeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeader.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeader.Location = new System.Drawing.Point(146, 169);
            this.txtLeader.MaxLength = 20;
            this.txtLeader.Name = "txtLeader";
            this.txtLeader.Size = new System.Drawing.Size(87, 21);
            this.txtLeader.TabIndex = 10;
            this.txtLeader.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtLeader.TextChanged += new System.EventHandler(this.txtLEADER_TextChanged);
            this.txtLeader.Leave += new System.EventHandler(this.txtLEADER_Leave);
            // 
            // txtHID
            //
            this.txtHID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHID.Location = new System.Drawing.Point(88, 91);
            this.txtHID.Name = "txtHID";
            this.txtHID.ReadOnly = true;
            this.txtHID.Size = new System.Drawing.Size(56, 21);
            this.txtHID.TabIndex = 3;
            this.txtHID.TabStop = false;
            this.txtHID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUMBER;
            // 
            // txtCore
            //
            this.txtCore.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtCore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore.Location = new System.Drawing.Point(146, 91);
            this.txtCore.MaxLength = 20;
            this.txtCore.Name = "txtCore";
            this.txtCore.Size = new System.Drawing.Size(87, 21);
            this.txtCore.TabIndex = 4;
            this.txtCore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtCore.TextChanged += new System.EventHandler(this.txtCORE_TextChanged);
            this.txtCore.Leave += new System.EventHandler(this.txtCORE_Leave);
            // 
            // dimodeLabel2
            //
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(17, 94);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel2.TabIndex = 273;
            this.dimodeLabel2.Text = "신앙세대주";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // cboSolar
            //
            this.cboSolar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSolar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSolar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSolar.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboSolar.FormattingEnabled = true;
            this.cboSolar.Location = new System.Drawing.Point(88, 66);
            this.cboSolar.Name = "cboSolar";
            this.cboSolar.Size = new System.Drawing.Size(55, 20);
            this.cboSolar.TabIndex = 2;
            // 
            // dimodeLabel4
            //
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(41, 172);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel4.TabIndex = 275;
            this.dimodeLabel4.Text = "인도자";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(47, 71);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel8.TabIndex = 276;
            this.dimodeLabel8.Text = "양/음";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // lblFREE6
            // 
            this.lblFREE6.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE6.Location = new System.Drawing.Point(12, 507);
            this.lblFREE6.Name = "lblFREE6";
            this.lblFREE6.Size = new System.Drawing.Size(69, 21);
            this.lblFREE6.TabIndex = 282;
            this.lblFREE6.Text = "자유6";
            this.lblFREE6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE6.UseCustomBorder = false;
            // 
            // lblFREE5
            // 
            this.lblFREE5.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE5.Location = new System.Drawing.Point(12, 480);
            this.lblFREE5.Name = "lblFREE5";
            this.lblFREE5.Size = new System.Drawing.Size(69, 21);
            this.lblFREE5.TabIndex = 281;
            this.lblFREE5.Text = "자유5";
            this.lblFREE5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE5.UseCustomBorder = false;
            // 
            // lblFREE4
            // 
            this.lblFREE4.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE4.Location = new System.Drawing.Point(12, 455);
            this.lblFREE4.Name = "lblFREE4";
            this.lblFREE4.Size = new System.Drawing.Size(69, 21);
            this.lblFREE4.TabIndex = 280;
            this.lblFREE4.Text = "자유4";
            this.lblFREE4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE4.UseCustomBorder = false;
            // 
            // lblFREE3
            // 
            this.lblFREE3.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE3.Location = new System.Drawing.Point(12, 428);
            this.lblFREE3.Name = "lblFREE3";
            this.lblFREE3.Size = new System.Drawing.Size(69, 21);
            this.lblFREE3.TabIndex = 279;
            this.lblFREE3.Text = "자유3";
            this.lblFREE3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE3.UseCustomBorder = false;
            // 
            // lblFREE2
            // 
            this.lblFREE2.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE2.Location = new System.Drawing.Point(12, 402);
            this.lblFREE2.Name = "lblFREE2";
            this.lblFREE2.Size = new System.Drawing.Size(69, 21);
            this.lblFREE2.TabIndex = 278;
            this.lblFREE2.Text = "자유2";
            this.lblFREE2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE2.UseCustomBorder = false;
            // 
            // lblFREE1
            // 
            this.lblFREE1.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE1.Location = new System.Drawing.Point(12, 376);
            this.lblFREE1.Name = "lblFREE1";
            this.lblFREE1.Size = new System.Drawing.Size(69, 21);
            this.lblFREE1.TabIndex = 277;
            this.lblFREE1.Text = "자유1";
            this.lblFREE1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE1.UseCustomBorder = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(335, 68);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel10.TabIndex = 283;
            this.dimodeLabel10.Text = "현재상태";
            this.dimodeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Location = new System.Drawing.Point(329, 16);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel12.TabIndex = 285;
            this.dimodeLabel12.Text = "교인구분1";
            this.dimodeLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // comboG1
            //
            this.comboG1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboG1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboG1.FormattingEnabled = true;
            this.comboG1.Location = new System.Drawing.Point(194, 351);
            this.comboG1.MaxDropDownItems = 100;
            this.comboG1.Name = "comboG1";
            this.comboG1.Size = new System.Drawing.Size(104, 20);
            this.comboG1.TabIndex = 21;
            this.comboG1.TabStop = false;
            // 
            // comboG
            //
            this.comboG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboG.FormattingEnabled = true;
            this.comboG.Location = new System.Drawing.Point(88, 351);
            this.comboG.MaxDropDownItems = 100;
            this.comboG.Name = "comboG";
            this.comboG.Size = new System.Drawing.Size(104, 20);
            this.comboG.TabIndex = 20;
            this.comboG.TabStop = false;
            this.comboG.SelectedIndexChanged += new System.EventHandler(this.comboG_SelectedIndexChanged);
            // 
            // lblGName
            // 
            this.lblGName.BackColor = System.Drawing.Color.Transparent;
            this.lblGName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblGName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblGName.Location = new System.Drawing.Point(29, 354);
            this.lblGName.Name = "lblGName";
            this.lblGName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGName.Size = new System.Drawing.Size(53, 12);
            this.lblGName.TabIndex = 354;
            this.lblGName.Text = "전도회";
            this.lblGName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblGName.UseCustomBorder = false;
            // 
            // lblFREE12
            // 
            this.lblFREE12.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE12.Location = new System.Drawing.Point(12, 665);
            this.lblFREE12.Name = "lblFREE12";
            this.lblFREE12.Size = new System.Drawing.Size(69, 21);
            this.lblFREE12.TabIndex = 383;
            this.lblFREE12.Text = "자유12명칭";
            this.lblFREE12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE12.UseCustomBorder = false;
            // 
            // lblFREE11
            // 
            this.lblFREE11.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE11.Location = new System.Drawing.Point(12, 638);
            this.lblFREE11.Name = "lblFREE11";
            this.lblFREE11.Size = new System.Drawing.Size(69, 21);
            this.lblFREE11.TabIndex = 382;
            this.lblFREE11.Text = "자유11명칭";
            this.lblFREE11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE11.UseCustomBorder = false;
            // 
            // lblFREE10
            // 
            this.lblFREE10.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE10.Location = new System.Drawing.Point(12, 612);
            this.lblFREE10.Name = "lblFREE10";
            this.lblFREE10.Size = new System.Drawing.Size(69, 21);
            this.lblFREE10.TabIndex = 381;
            this.lblFREE10.Text = "자유10명칭";
            this.lblFREE10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE10.UseCustomBorder = false;
            // 
            // lblFREE9
            // 
            this.lblFREE9.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE9.Location = new System.Drawing.Point(12, 584);
            this.lblFREE9.Name = "lblFREE9";
            this.lblFREE9.Size = new System.Drawing.Size(69, 21);
            this.lblFREE9.TabIndex = 380;
            this.lblFREE9.Text = "자유9명칭";
            this.lblFREE9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE9.UseCustomBorder = false;
            // 
            // lblFREE8
            // 
            this.lblFREE8.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE8.Location = new System.Drawing.Point(12, 558);
            this.lblFREE8.Name = "lblFREE8";
            this.lblFREE8.Size = new System.Drawing.Size(69, 21);
            this.lblFREE8.TabIndex = 379;
            this.lblFREE8.Text = "자유8명칭";
            this.lblFREE8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE8.UseCustomBorder = false;
            // 
            // lblFREE7
            // 
            this.lblFREE7.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE7.Location = new System.Drawing.Point(12, 532);
            this.lblFREE7.Name = "lblFREE7";
            this.lblFREE7.Size = new System.Drawing.Size(69, 21);
            this.lblFREE7.TabIndex = 378;
            this.lblFREE7.Text = "자유7명칭";
            this.lblFREE7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE7.UseCustomBorder = false;
            // 
            // txtFree12
            // 
            this.txtFree12.BackColor = System.Drawing.SystemColors.Window;
            this.txtFree12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFree12.Location = new System.Drawing.Point(88, 662);
            this.txtFree12.Name = "txtFree12";
            this.txtFree12.Size = new System.Drawing.Size(156, 21);
            this.txtFree12.TabIndex = 33;
            this.txtFree12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtFree11
            // 
            this.txtFree11.BackColor = System.Drawing.SystemColors.Window;
            this.txtFree11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFree11.Location = new System.Drawing.Point(88, 636);
            this.txtFree11.Name = "txtFree11";
            this.txtFree11.Size = new System.Drawing.Size(156, 21);
            this.txtFree11.TabIndex = 32;
            this.txtFree11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtFree10
            // 
            this.txtFree10.BackColor = System.Drawing.SystemColors.Window;
            this.txtFree10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFree10.Location = new System.Drawing.Point(88, 610);
            this.txtFree10.Name = "txtFree10";
            this.txtFree10.Size = new System.Drawing.Size(156, 21);
            this.txtFree10.TabIndex = 31;
            this.txtFree10.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtFree9
            // 
            this.txtFree9.BackColor = System.Drawing.SystemColors.Window;
            this.txtFree9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFree9.Location = new System.Drawing.Point(88, 584);
            this.txtFree9.Name = "txtFree9";
            this.txtFree9.Size = new System.Drawing.Size(156, 21);
            this.txtFree9.TabIndex = 30;
            this.txtFree9.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtFree8
            // 
            this.txtFree8.BackColor = System.Drawing.SystemColors.Window;
            this.txtFree8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFree8.Location = new System.Drawing.Point(88, 558);
            this.txtFree8.Name = "txtFree8";
            this.txtFree8.Size = new System.Drawing.Size(156, 21);
            this.txtFree8.TabIndex = 29;
            this.txtFree8.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtFree7
            // 
            this.txtFree7.BackColor = System.Drawing.SystemColors.Window;
            this.txtFree7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFree7.Location = new System.Drawing.Point(88, 532);
            this.txtFree7.Name = "txtFree7";
            this.txtFree7.Size = new System.Drawing.Size(156, 21);
            this.txtFree7.TabIndex = 28;
            this.txtFree7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // gbxYoramDEF1
            // 
            this.gbxYoramDEF1.BackgroundColor = System.Drawing.Color.White;
            this.gbxYoramDEF1.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxYoramDEF1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxYoramDEF1.BorderColor = System.Drawing.Color.Gray;
            this.gbxYoramDEF1.BorderThickness = 1F;
            this.gbxYoramDEF1.Controls.Add(this.dimodeLabel32);
            this.gbxYoramDEF1.Controls.Add(this.rdoYoramAuth1);
            this.gbxYoramDEF1.Controls.Add(this.rdoYoramAuth2);
            this.gbxYoramDEF1.Controls.Add(this.rdoYoramAuth3);
            this.gbxYoramDEF1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxYoramDEF1.GroupImage = null;
            this.gbxYoramDEF1.GroupTitle = "-------------------------       ";
            this.gbxYoramDEF1.Location = new System.Drawing.Point(331, 298);
            this.gbxYoramDEF1.Name = "gbxYoramDEF1";
            this.gbxYoramDEF1.Padding = new System.Windows.Forms.Padding(20);
            this.gbxYoramDEF1.PaintGroupBox = false;
            this.gbxYoramDEF1.RoundCorners = 3;
            this.gbxYoramDEF1.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxYoramDEF1.ShadowControl = true;
            this.gbxYoramDEF1.ShadowThickness = 4;
            this.gbxYoramDEF1.Size = new System.Drawing.Size(296, 159);
            this.gbxYoramDEF1.TabIndex = 384;
            this.gbxYoramDEF1.Visible = false;
            // 
            // dimodeLabel32
            // 
            this.dimodeLabel32.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel32.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel32.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel32.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel32.ForeColor = System.Drawing.Color.Magenta;
            this.dimodeLabel32.Location = new System.Drawing.Point(-2, 33);
            this.dimodeLabel32.Name = "dimodeLabel32";
            this.dimodeLabel32.Size = new System.Drawing.Size(282, 31);
            this.dimodeLabel32.TabIndex = 162;
            this.dimodeLabel32.Text = "※ 열람권한 범위는 [관리자메뉴-스마트요람 설정]메뉴에서 설정합니다.";
            this.dimodeLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel32.UseCustomBorder = false;
            // 
            // rdoYoramAuth1
            // 
            this.rdoYoramAuth1.AutoSize = true;
            this.rdoYoramAuth1.BackColor = System.Drawing.Color.Transparent;
            this.rdoYoramAuth1.Checked = true;
            this.rdoYoramAuth1.Location = new System.Drawing.Point(31, 67);
            this.rdoYoramAuth1.Name = "rdoYoramAuth1";
            this.rdoYoramAuth1.Size = new System.Drawing.Size(129, 16);
            this.rdoYoramAuth1.TabIndex = 0;
            this.rdoYoramAuth1.TabStop = true;
            this.rdoYoramAuth1.Text = "있음(열람권한범위)";
            this.rdoYoramAuth1.UseVisualStyleBackColor = true;
            // 
            // rdoYoramAuth2
            // 
            this.rdoYoramAuth2.AutoSize = true;
            this.rdoYoramAuth2.BackColor = System.Drawing.Color.Transparent;
            this.rdoYoramAuth2.Location = new System.Drawing.Point(31, 95);
            this.rdoYoramAuth2.Name = "rdoYoramAuth2";
            this.rdoYoramAuth2.Size = new System.Drawing.Size(181, 16);
            this.rdoYoramAuth2.TabIndex = 1;
            this.rdoYoramAuth2.Text = "있음(열람권한범위 상관없음)";
            this.rdoYoramAuth2.UseVisualStyleBackColor = true;
            // 
            // rdoYoramAuth3
            // 
            this.rdoYoramAuth3.AutoSize = true;
            this.rdoYoramAuth3.BackColor = System.Drawing.Color.Transparent;
            this.rdoYoramAuth3.Location = new System.Drawing.Point(31, 123);
            this.rdoYoramAuth3.Name = "rdoYoramAuth3";
            this.rdoYoramAuth3.Size = new System.Drawing.Size(47, 16);
            this.rdoYoramAuth3.TabIndex = 2;
            this.rdoYoramAuth3.Text = "없음";
            this.rdoYoramAuth3.UseVisualStyleBackColor = true;
            // 
            // chkYoramDEF1
            //
            this.chkYoramDEF1.BackColor = System.Drawing.Color.White;
            this.chkYoramDEF1.CheckedByStar = "";
            this.chkYoramDEF1.CheckedByYN = "N";
            this.chkYoramDEF1.Location = new System.Drawing.Point(357, 301);
            this.chkYoramDEF1.Name = "chkYoramDEF1";
            this.chkYoramDEF1.Size = new System.Drawing.Size(200, 18);
            this.chkYoramDEF1.TabIndex = 0;
            this.chkYoramDEF1.Text = "스마트요람 열람권한";
            this.chkYoramDEF1.UseVisualStyleBackColor = false;
            this.chkYoramDEF1.CheckedChanged += new System.EventHandler(this.chkYoramDEF1_CheckedChanged);
            // 
            // gbxYoramDEF2
            // 
            this.gbxYoramDEF2.BackgroundColor = System.Drawing.Color.White;
            this.gbxYoramDEF2.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxYoramDEF2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxYoramDEF2.BorderColor = System.Drawing.Color.Gray;
            this.gbxYoramDEF2.BorderThickness = 1F;
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP21);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP20);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP19);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP18);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP17);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP16);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP15);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP14);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP13);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP12);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP22);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP6);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP11);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP10);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP8);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP9);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP7);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP5);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP3);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP4);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP2);
            this.gbxYoramDEF2.Controls.Add(this.chkVIEWP1);
            this.gbxYoramDEF2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxYoramDEF2.GroupImage = null;
            this.gbxYoramDEF2.GroupTitle = "-------------------------       ";
            this.gbxYoramDEF2.Location = new System.Drawing.Point(331, 466);
            this.gbxYoramDEF2.Name = "gbxYoramDEF2";
            this.gbxYoramDEF2.Padding = new System.Windows.Forms.Padding(20);
            this.gbxYoramDEF2.PaintGroupBox = false;
            this.gbxYoramDEF2.RoundCorners = 3;
            this.gbxYoramDEF2.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxYoramDEF2.ShadowControl = true;
            this.gbxYoramDEF2.ShadowThickness = 4;
            this.gbxYoramDEF2.Size = new System.Drawing.Size(296, 220);
            this.gbxYoramDEF2.TabIndex = 385;
            this.gbxYoramDEF2.Visible = false;
            // 
            // chkVIEWP19
            // 
            this.chkVIEWP19.AutoSize = true;
            this.chkVIEWP19.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP19.CheckedByStar = "";
            this.chkVIEWP19.CheckedByYN = "N";
            this.chkVIEWP19.Font = new System.Drawing.Font("굴림", 9F);
            this.chkVIEWP19.Location = new System.Drawing.Point(210, 140);
            this.chkVIEWP19.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP19.Name = "chkVIEWP19";
            this.chkVIEWP19.Size = new System.Drawing.Size(60, 16);
            this.chkVIEWP19.TabIndex = 373;
            this.chkVIEWP19.Text = "직분일";
            this.chkVIEWP19.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP18
            // 
            this.chkVIEWP18.AutoSize = true;
            this.chkVIEWP18.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP18.CheckedByStar = "";
            this.chkVIEWP18.CheckedByYN = "N";
            this.chkVIEWP18.Font = new System.Drawing.Font("굴림", 9F);
            this.chkVIEWP18.Location = new System.Drawing.Point(142, 140);
            this.chkVIEWP18.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP18.Name = "chkVIEWP18";
            this.chkVIEWP18.Size = new System.Drawing.Size(60, 16);
            this.chkVIEWP18.TabIndex = 372;
            this.chkVIEWP18.Text = "신급일";
            this.chkVIEWP18.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP17
            // 
            this.chkVIEWP17.AutoSize = true;
            this.chkVIEWP17.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP17.CheckedByStar = "";
            this.chkVIEWP17.CheckedByYN = "N";
            this.chkVIEWP17.Font = new System.Drawing.Font("굴림", 9F);
            this.chkVIEWP17.Location = new System.Drawing.Point(86, 140);
            this.chkVIEWP17.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP17.Name = "chkVIEWP17";
            this.chkVIEWP17.Size = new System.Drawing.Size(48, 16);
            this.chkVIEWP17.TabIndex = 371;
            this.chkVIEWP17.Text = "신급";
            this.chkVIEWP17.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP16
            // 
            this.chkVIEWP16.AutoSize = true;
            this.chkVIEWP16.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP16.CheckedByStar = "";
            this.chkVIEWP16.CheckedByYN = "N";
            this.chkVIEWP16.Font = new System.Drawing.Font("굴림", 9F);
            this.chkVIEWP16.Location = new System.Drawing.Point(18, 140);
            this.chkVIEWP16.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP16.Name = "chkVIEWP16";
            this.chkVIEWP16.Size = new System.Drawing.Size(60, 16);
            this.chkVIEWP16.TabIndex = 370;
            this.chkVIEWP16.Text = "등록일";
            this.chkVIEWP16.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP15
            // 
            this.chkVIEWP15.AutoSize = true;
            this.chkVIEWP15.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP15.CheckedByStar = "";
            this.chkVIEWP15.CheckedByYN = "N";
            this.chkVIEWP15.Font = new System.Drawing.Font("굴림", 9F);
            this.chkVIEWP15.Location = new System.Drawing.Point(174, 116);
            this.chkVIEWP15.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP15.Name = "chkVIEWP15";
            this.chkVIEWP15.Size = new System.Drawing.Size(72, 16);
            this.chkVIEWP15.TabIndex = 369;
            this.chkVIEWP15.Text = "직장주소";
            this.chkVIEWP15.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP14
            // 
            this.chkVIEWP14.AutoSize = true;
            this.chkVIEWP14.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP14.CheckedByStar = "";
            this.chkVIEWP14.CheckedByYN = "N";
            this.chkVIEWP14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP14.Location = new System.Drawing.Point(86, 116);
            this.chkVIEWP14.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP14.Name = "chkVIEWP14";
            this.chkVIEWP14.Size = new System.Drawing.Size(72, 16);
            this.chkVIEWP14.TabIndex = 175;
            this.chkVIEWP14.Text = "직장전화";
            this.chkVIEWP14.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP13
            // 
            this.chkVIEWP13.AutoSize = true;
            this.chkVIEWP13.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP13.CheckedByStar = "";
            this.chkVIEWP13.CheckedByYN = "N";
            this.chkVIEWP13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP13.Location = new System.Drawing.Point(18, 116);
            this.chkVIEWP13.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP13.Name = "chkVIEWP13";
            this.chkVIEWP13.Size = new System.Drawing.Size(60, 16);
            this.chkVIEWP13.TabIndex = 174;
            this.chkVIEWP13.Text = "이메일";
            this.chkVIEWP13.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP12
            // 
            this.chkVIEWP12.AutoSize = true;
            this.chkVIEWP12.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP12.CheckedByStar = "";
            this.chkVIEWP12.CheckedByYN = "N";
            this.chkVIEWP12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP12.Location = new System.Drawing.Point(174, 93);
            this.chkVIEWP12.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP12.Name = "chkVIEWP12";
            this.chkVIEWP12.Size = new System.Drawing.Size(72, 16);
            this.chkVIEWP12.TabIndex = 173;
            this.chkVIEWP12.Text = "봉사내역";
            this.chkVIEWP12.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP22
            // 
            this.chkVIEWP22.AutoSize = true;
            this.chkVIEWP22.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP22.Checked = true;
            this.chkVIEWP22.CheckedByStar = "*";
            this.chkVIEWP22.CheckedByYN = "Y";
            this.chkVIEWP22.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVIEWP22.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP22.Location = new System.Drawing.Point(18, 186);
            this.chkVIEWP22.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP22.Name = "chkVIEWP22";
            this.chkVIEWP22.Size = new System.Drawing.Size(278, 16);
            this.chkVIEWP22.TabIndex = 27;
            this.chkVIEWP22.Text = "전체 (체크 해제시 요람에서 조회가 안됩니다.) ";
            this.chkVIEWP22.UseVisualStyleBackColor = true;
            this.chkVIEWP22.Visible = false;
            // 
            // chkVIEWP6
            // 
            this.chkVIEWP6.AutoSize = true;
            this.chkVIEWP6.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP6.CheckedByStar = "";
            this.chkVIEWP6.CheckedByYN = "N";
            this.chkVIEWP6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP6.Location = new System.Drawing.Point(18, 66);
            this.chkVIEWP6.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP6.Name = "chkVIEWP6";
            this.chkVIEWP6.Size = new System.Drawing.Size(48, 16);
            this.chkVIEWP6.TabIndex = 21;
            this.chkVIEWP6.Text = "전화";
            this.chkVIEWP6.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP11
            // 
            this.chkVIEWP11.AutoSize = true;
            this.chkVIEWP11.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP11.CheckedByStar = "";
            this.chkVIEWP11.CheckedByYN = "N";
            this.chkVIEWP11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP11.Location = new System.Drawing.Point(114, 93);
            this.chkVIEWP11.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP11.Name = "chkVIEWP11";
            this.chkVIEWP11.Size = new System.Drawing.Size(48, 16);
            this.chkVIEWP11.TabIndex = 26;
            this.chkVIEWP11.Text = "사진";
            this.chkVIEWP11.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP10
            // 
            this.chkVIEWP10.AutoSize = true;
            this.chkVIEWP10.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP10.CheckedByStar = "";
            this.chkVIEWP10.CheckedByYN = "N";
            this.chkVIEWP10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP10.Location = new System.Drawing.Point(18, 93);
            this.chkVIEWP10.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP10.Name = "chkVIEWP10";
            this.chkVIEWP10.Size = new System.Drawing.Size(72, 16);
            this.chkVIEWP10.TabIndex = 25;
            this.chkVIEWP10.Text = "가족사항";
            this.chkVIEWP10.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP8
            // 
            this.chkVIEWP8.AutoSize = true;
            this.chkVIEWP8.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP8.CheckedByStar = "";
            this.chkVIEWP8.CheckedByYN = "N";
            this.chkVIEWP8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP8.Location = new System.Drawing.Point(114, 66);
            this.chkVIEWP8.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP8.Name = "chkVIEWP8";
            this.chkVIEWP8.Size = new System.Drawing.Size(60, 16);
            this.chkVIEWP8.TabIndex = 23;
            this.chkVIEWP8.Text = "선교회";
            this.chkVIEWP8.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP9
            // 
            this.chkVIEWP9.AutoSize = true;
            this.chkVIEWP9.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP9.CheckedByStar = "";
            this.chkVIEWP9.CheckedByYN = "N";
            this.chkVIEWP9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP9.Location = new System.Drawing.Point(174, 66);
            this.chkVIEWP9.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP9.Name = "chkVIEWP9";
            this.chkVIEWP9.Size = new System.Drawing.Size(48, 16);
            this.chkVIEWP9.TabIndex = 24;
            this.chkVIEWP9.Text = "주소";
            this.chkVIEWP9.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP7
            // 
            this.chkVIEWP7.AutoSize = true;
            this.chkVIEWP7.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP7.CheckedByStar = "";
            this.chkVIEWP7.CheckedByYN = "N";
            this.chkVIEWP7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP7.Location = new System.Drawing.Point(66, 66);
            this.chkVIEWP7.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP7.Name = "chkVIEWP7";
            this.chkVIEWP7.Size = new System.Drawing.Size(48, 16);
            this.chkVIEWP7.TabIndex = 22;
            this.chkVIEWP7.Text = "교구";
            this.chkVIEWP7.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP5
            // 
            this.chkVIEWP5.AutoSize = true;
            this.chkVIEWP5.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP5.CheckedByStar = "";
            this.chkVIEWP5.CheckedByYN = "N";
            this.chkVIEWP5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP5.Location = new System.Drawing.Point(224, 39);
            this.chkVIEWP5.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP5.Name = "chkVIEWP5";
            this.chkVIEWP5.Size = new System.Drawing.Size(60, 16);
            this.chkVIEWP5.TabIndex = 20;
            this.chkVIEWP5.Text = "핸드폰";
            this.chkVIEWP5.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP3
            // 
            this.chkVIEWP3.AutoSize = true;
            this.chkVIEWP3.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP3.CheckedByStar = "";
            this.chkVIEWP3.CheckedByYN = "N";
            this.chkVIEWP3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP3.Location = new System.Drawing.Point(114, 39);
            this.chkVIEWP3.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP3.Name = "chkVIEWP3";
            this.chkVIEWP3.Size = new System.Drawing.Size(48, 16);
            this.chkVIEWP3.TabIndex = 18;
            this.chkVIEWP3.Text = "성별";
            this.chkVIEWP3.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP4
            // 
            this.chkVIEWP4.AutoSize = true;
            this.chkVIEWP4.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP4.CheckedByStar = "";
            this.chkVIEWP4.CheckedByYN = "N";
            this.chkVIEWP4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP4.Location = new System.Drawing.Point(174, 39);
            this.chkVIEWP4.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP4.Name = "chkVIEWP4";
            this.chkVIEWP4.Size = new System.Drawing.Size(48, 16);
            this.chkVIEWP4.TabIndex = 19;
            this.chkVIEWP4.Text = "생일";
            this.chkVIEWP4.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP2
            // 
            this.chkVIEWP2.AutoSize = true;
            this.chkVIEWP2.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP2.CheckedByStar = "";
            this.chkVIEWP2.CheckedByYN = "N";
            this.chkVIEWP2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP2.Location = new System.Drawing.Point(66, 39);
            this.chkVIEWP2.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP2.Name = "chkVIEWP2";
            this.chkVIEWP2.Size = new System.Drawing.Size(48, 16);
            this.chkVIEWP2.TabIndex = 17;
            this.chkVIEWP2.Text = "나이";
            this.chkVIEWP2.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP1
            // 
            this.chkVIEWP1.AutoSize = true;
            this.chkVIEWP1.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP1.CheckedByStar = "";
            this.chkVIEWP1.CheckedByYN = "N";
            this.chkVIEWP1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVIEWP1.Location = new System.Drawing.Point(18, 39);
            this.chkVIEWP1.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP1.Name = "chkVIEWP1";
            this.chkVIEWP1.Size = new System.Drawing.Size(48, 16);
            this.chkVIEWP1.TabIndex = 16;
            this.chkVIEWP1.Text = "직분";
            this.chkVIEWP1.UseVisualStyleBackColor = true;
            // 
            // chkYoramDEF2
            //
            this.chkYoramDEF2.BackColor = System.Drawing.Color.White;
            this.chkYoramDEF2.CheckedByStar = "";
            this.chkYoramDEF2.CheckedByYN = "N";
            this.chkYoramDEF2.Location = new System.Drawing.Point(357, 470);
            this.chkYoramDEF2.Name = "chkYoramDEF2";
            this.chkYoramDEF2.Size = new System.Drawing.Size(200, 18);
            this.chkYoramDEF2.TabIndex = 0;
            this.chkYoramDEF2.Text = "스마트요람 보이는항목";
            this.chkYoramDEF2.UseVisualStyleBackColor = false;
            this.chkYoramDEF2.CheckedChanged += new System.EventHandler(this.chkYoramDEF2_CheckedChanged);
            // 
            // txtRCORE
            //
            this.txtRCORE.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRCORE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRCORE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRCORE.Location = new System.Drawing.Point(146, 117);
            this.txtRCORE.MaxLength = 20;
            this.txtRCORE.Name = "txtRCORE";
            this.txtRCORE.Size = new System.Drawing.Size(87, 21);
            this.txtRCORE.TabIndex = 6;
            this.txtRCORE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtRCORE.TextChanged += new System.EventHandler(this.txtRCORE_TextChanged);
            this.txtRCORE.Leave += new System.EventHandler(this.txtRCORE_Leave);
            // 
            // lblRCore
            //
            this.lblRCore.AutoSize = true;
            this.lblRCore.BackColor = System.Drawing.Color.Transparent;
            this.lblRCore.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRCore.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRCore.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRCore.Location = new System.Drawing.Point(34, 119);
            this.lblRCore.Name = "lblRCore";
            this.lblRCore.Size = new System.Drawing.Size(47, 12);
            this.lblRCore.TabIndex = 388;
            this.lblRCore.Text = "대가족1";
            this.lblRCore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRCore.UseCustomBorder = false;
            // 
            // txtRID
            //
            this.txtRID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtRID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRID.Location = new System.Drawing.Point(88, 117);
            this.txtRID.Name = "txtRID";
            this.txtRID.ReadOnly = true;
            this.txtRID.Size = new System.Drawing.Size(56, 21);
            this.txtRID.TabIndex = 5;
            this.txtRID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUMBER;
            // 
            // btnClose
            //
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(542, 38);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 39;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnModify
            //
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnModify.Location = new System.Drawing.Point(542, 9);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 38;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // txtRCORE1
            //
            this.txtRCORE1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtRCORE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRCORE1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRCORE1.Location = new System.Drawing.Point(146, 143);
            this.txtRCORE1.MaxLength = 20;
            this.txtRCORE1.Name = "txtRCORE1";
            this.txtRCORE1.Size = new System.Drawing.Size(87, 21);
            this.txtRCORE1.TabIndex = 8;
            this.txtRCORE1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtRCORE1.TextChanged += new System.EventHandler(this.txtRCORE1_TextChanged);
            this.txtRCORE1.Leave += new System.EventHandler(this.txtRCORE1_Leave);
            // 
            // txtRID1
            //
            this.txtRID1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtRID1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRID1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRID1.Location = new System.Drawing.Point(88, 143);
            this.txtRID1.Name = "txtRID1";
            this.txtRID1.ReadOnly = true;
            this.txtRID1.Size = new System.Drawing.Size(56, 21);
            this.txtRID1.TabIndex = 7;
            this.txtRID1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUMBER;
            // 
            // dimodeLabel11
            //
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel11.Location = new System.Drawing.Point(34, 145);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel11.TabIndex = 393;
            this.dimodeLabel11.Text = "대가족2";
            this.dimodeLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // txtOFFNAME
            // 
            this.txtOFFNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtOFFNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOFFNAME.Location = new System.Drawing.Point(395, 143);
            this.txtOFFNAME.MaxLength = 20;
            this.txtOFFNAME.Name = "txtOFFNAME";
            this.txtOFFNAME.Size = new System.Drawing.Size(99, 21);
            this.txtOFFNAME.TabIndex = 394;
            this.txtOFFNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Location = new System.Drawing.Point(347, 147);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel14.TabIndex = 395;
            this.dimodeLabel14.Text = "직장명";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // txtOFFTEL
            // 
            this.txtOFFTEL.BackColor = System.Drawing.SystemColors.Window;
            this.txtOFFTEL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOFFTEL.Location = new System.Drawing.Point(395, 169);
            this.txtOFFTEL.MaxLength = 20;
            this.txtOFFTEL.Name = "txtOFFTEL";
            this.txtOFFTEL.Size = new System.Drawing.Size(100, 21);
            this.txtOFFTEL.TabIndex = 396;
            this.txtOFFTEL.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel15.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel15.Location = new System.Drawing.Point(335, 172);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel15.TabIndex = 395;
            this.dimodeLabel15.Text = "직장전화";
            this.dimodeLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel15.UseCustomBorder = false;
            // 
            // dimodeLabel26
            // 
            this.dimodeLabel26.AutoSize = true;
            this.dimodeLabel26.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel26.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel26.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel26.Location = new System.Drawing.Point(359, 199);
            this.dimodeLabel26.Name = "dimodeLabel26";
            this.dimodeLabel26.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel26.TabIndex = 398;
            this.dimodeLabel26.Text = "직위";
            this.dimodeLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel26.UseCustomBorder = false;
            // 
            // txtOffGrade
            // 
            this.txtOffGrade.BackColor = System.Drawing.SystemColors.Window;
            this.txtOffGrade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOffGrade.Location = new System.Drawing.Point(395, 195);
            this.txtOffGrade.MaxLength = 20;
            this.txtOffGrade.Name = "txtOffGrade";
            this.txtOffGrade.Size = new System.Drawing.Size(68, 21);
            this.txtOffGrade.TabIndex = 397;
            this.txtOffGrade.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel16.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel16.Location = new System.Drawing.Point(338, 226);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel16.TabIndex = 399;
            this.dimodeLabel16.Text = "우편번호";
            this.dimodeLabel16.UseCustomBorder = false;
            // 
            // txtOffZip
            // 
            this.txtOffZip.BackColor = System.Drawing.SystemColors.Window;
            this.txtOffZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOffZip.Location = new System.Drawing.Point(395, 222);
            this.txtOffZip.MaxLength = 7;
            this.txtOffZip.Name = "txtOffZip";
            this.txtOffZip.Size = new System.Drawing.Size(99, 21);
            this.txtOffZip.TabIndex = 400;
            this.txtOffZip.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtOFFICE
            // 
            this.txtOFFICE.BackColor = System.Drawing.SystemColors.Window;
            this.txtOFFICE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOFFICE.Location = new System.Drawing.Point(395, 249);
            this.txtOFFICE.MaxLength = 40;
            this.txtOFFICE.Name = "txtOFFICE";
            this.txtOFFICE.Size = new System.Drawing.Size(239, 21);
            this.txtOFFICE.TabIndex = 402;
            this.txtOFFICE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtOFFICE1
            // 
            this.txtOFFICE1.BackColor = System.Drawing.SystemColors.Window;
            this.txtOFFICE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOFFICE1.Location = new System.Drawing.Point(395, 273);
            this.txtOFFICE1.MaxLength = 50;
            this.txtOFFICE1.Name = "txtOFFICE1";
            this.txtOFFICE1.Size = new System.Drawing.Size(139, 21);
            this.txtOFFICE1.TabIndex = 403;
            this.txtOFFICE1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(335, 251);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel17.TabIndex = 401;
            this.dimodeLabel17.Text = "직장주소";
            this.dimodeLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // dimodeLabel23
            // 
            this.dimodeLabel23.AutoSize = true;
            this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel23.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel23.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel23.Location = new System.Drawing.Point(55, 695);
            this.dimodeLabel23.Name = "dimodeLabel23";
            this.dimodeLabel23.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel23.TabIndex = 404;
            this.dimodeLabel23.Text = "본적";
            this.dimodeLabel23.UseCustomBorder = false;
            // 
            // txtBornFrom
            // 
            this.txtBornFrom.BackColor = System.Drawing.SystemColors.Window;
            this.txtBornFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBornFrom.Location = new System.Drawing.Point(88, 691);
            this.txtBornFrom.MaxLength = 12;
            this.txtBornFrom.Name = "txtBornFrom";
            this.txtBornFrom.Size = new System.Drawing.Size(109, 21);
            this.txtBornFrom.TabIndex = 405;
            this.txtBornFrom.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // chkVIEWP21
            // 
            this.chkVIEWP21.AutoSize = true;
            this.chkVIEWP21.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP21.CheckedByStar = "";
            this.chkVIEWP21.CheckedByYN = "N";
            this.chkVIEWP21.Font = new System.Drawing.Font("굴림", 9F);
            this.chkVIEWP21.Location = new System.Drawing.Point(86, 163);
            this.chkVIEWP21.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP21.Name = "chkVIEWP21";
            this.chkVIEWP21.Size = new System.Drawing.Size(72, 16);
            this.chkVIEWP21.TabIndex = 375;
            this.chkVIEWP21.Text = "백신접종";
            this.chkVIEWP21.UseVisualStyleBackColor = true;
            // 
            // chkVIEWP20
            // 
            this.chkVIEWP20.AutoSize = true;
            this.chkVIEWP20.BackColor = System.Drawing.Color.Transparent;
            this.chkVIEWP20.CheckedByStar = "";
            this.chkVIEWP20.CheckedByYN = "N";
            this.chkVIEWP20.Font = new System.Drawing.Font("굴림", 9F);
            this.chkVIEWP20.Location = new System.Drawing.Point(18, 163);
            this.chkVIEWP20.Margin = new System.Windows.Forms.Padding(0);
            this.chkVIEWP20.Name = "chkVIEWP20";
            this.chkVIEWP20.Size = new System.Drawing.Size(60, 16);
            this.chkVIEWP20.TabIndex = 374;
            this.chkVIEWP20.Text = "가족원";
            this.chkVIEWP20.UseVisualStyleBackColor = true;
            // 
            // 신상수정
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(667, 724);
            this.Name = "신상수정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "신상 일괄수정";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.신상수정_FormClosed);
            this.Load += new System.EventHandler(this.신상수정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.gbxYoramDEF1.ResumeLayout(false);
            this.gbxYoramDEF1.PerformLayout();
            this.gbxYoramDEF2.ResumeLayout(false);
            this.gbxYoramDEF2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
