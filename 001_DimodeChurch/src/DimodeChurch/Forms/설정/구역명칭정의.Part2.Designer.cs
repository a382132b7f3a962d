namespace DimodeChurch.Forms.설정 {
    partial class 구역명칭정의 {
        private void InitializeComponentPart2() {
            this.txtTDAYPLAN.Size = new System.Drawing.Size(383, 41);
            this.txtTDAYPLAN.TabIndex = 268;
            this.txtTDAYPLAN.TabStop = false;
            this.txtTDAYPLAN.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtTDAYPLAN.Visible = false;
            // 
            // txtTBOSSSAY
            // 
            this.txtTBOSSSAY.BackColor = System.Drawing.SystemColors.Window;
            this.txtTBOSSSAY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTBOSSSAY.Location = new System.Drawing.Point(955, 11);
            this.txtTBOSSSAY.MaxLength = 1024;
            this.txtTBOSSSAY.Multiline = true;
            this.txtTBOSSSAY.Name = "txtTBOSSSAY";
            this.txtTBOSSSAY.Size = new System.Drawing.Size(383, 41);
            this.txtTBOSSSAY.TabIndex = 267;
            this.txtTBOSSSAY.TabStop = false;
            this.txtTBOSSSAY.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtTBOSSSAY.Visible = false;
            // 
            // txtCMEMBERSQL
            // 
            this.txtCMEMBERSQL.BackColor = System.Drawing.SystemColors.Window;
            this.txtCMEMBERSQL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCMEMBERSQL.Location = new System.Drawing.Point(166, 244);
            this.txtCMEMBERSQL.MaxLength = 1024;
            this.txtCMEMBERSQL.Name = "txtCMEMBERSQL";
            this.txtCMEMBERSQL.Size = new System.Drawing.Size(198, 21);
            this.txtCMEMBERSQL.TabIndex = 266;
            this.txtCMEMBERSQL.TabStop = false;
            this.txtCMEMBERSQL.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeName.Location = new System.Drawing.Point(4, 156);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.Size = new System.Drawing.Size(100, 21);
            this.lblRangeName.TabIndex = 264;
            this.lblRangeName.Text = "교구코드범위";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRangeName.UseCustomBorder = false;
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel21.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel21.Location = new System.Drawing.Point(239, 157);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(18, 21);
            this.dimodeLabel21.TabIndex = 262;
            this.dimodeLabel21.Text = "~";
            this.dimodeLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel21.UseCustomBorder = false;
            // 
            // txtTRANGECODETO
            // 
            this.txtTRANGECODETO.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGECODETO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGECODETO.Location = new System.Drawing.Point(263, 157);
            this.txtTRANGECODETO.Name = "txtTRANGECODETO";
            this.txtTRANGECODETO.Size = new System.Drawing.Size(123, 21);
            this.txtTRANGECODETO.TabIndex = 5;
            this.txtTRANGECODETO.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGECODEFROM
            // 
            this.txtTRANGECODEFROM.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGECODEFROM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGECODEFROM.Location = new System.Drawing.Point(110, 156);
            this.txtTRANGECODEFROM.Name = "txtTRANGECODEFROM";
            this.txtTRANGECODEFROM.Size = new System.Drawing.Size(123, 21);
            this.txtTRANGECODEFROM.TabIndex = 4;
            this.txtTRANGECODEFROM.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(232, 127);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(18, 21);
            this.dimodeLabel17.TabIndex = 256;
            this.dimodeLabel17.Text = "~";
            this.dimodeLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // txtTYOUTHCODETO
            // 
            this.txtTYOUTHCODETO.BackColor = System.Drawing.SystemColors.Window;
            this.txtTYOUTHCODETO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTYOUTHCODETO.Location = new System.Drawing.Point(250, 129);
            this.txtTYOUTHCODETO.Name = "txtTYOUTHCODETO";
            this.txtTYOUTHCODETO.Size = new System.Drawing.Size(123, 21);
            this.txtTYOUTHCODETO.TabIndex = 249;
            this.txtTYOUTHCODETO.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTSCHOOLCODETO
            // 
            this.txtTSCHOOLCODETO.BackColor = System.Drawing.SystemColors.Window;
            this.txtTSCHOOLCODETO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTSCHOOLCODETO.Location = new System.Drawing.Point(254, 127);
            this.txtTSCHOOLCODETO.Name = "txtTSCHOOLCODETO";
            this.txtTSCHOOLCODETO.Size = new System.Drawing.Size(123, 21);
            this.txtTSCHOOLCODETO.TabIndex = 247;
            this.txtTSCHOOLCODETO.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTYOUTHCODEFROM
            // 
            this.txtTYOUTHCODEFROM.BackColor = System.Drawing.SystemColors.Window;
            this.txtTYOUTHCODEFROM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTYOUTHCODEFROM.Location = new System.Drawing.Point(110, 129);
            this.txtTYOUTHCODEFROM.Name = "txtTYOUTHCODEFROM";
            this.txtTYOUTHCODEFROM.Size = new System.Drawing.Size(123, 21);
            this.txtTYOUTHCODEFROM.TabIndex = 248;
            this.txtTYOUTHCODEFROM.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTSCHOOLCODEFROM
            // 
            this.txtTSCHOOLCODEFROM.BackColor = System.Drawing.SystemColors.Window;
            this.txtTSCHOOLCODEFROM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTSCHOOLCODEFROM.Location = new System.Drawing.Point(110, 127);
            this.txtTSCHOOLCODEFROM.Name = "txtTSCHOOLCODEFROM";
            this.txtTSCHOOLCODEFROM.Size = new System.Drawing.Size(123, 21);
            this.txtTSCHOOLCODEFROM.TabIndex = 246;
            this.txtTSCHOOLCODEFROM.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTSCHOOLNAME
            // 
            this.txtTSCHOOLNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTSCHOOLNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTSCHOOLNAME.Location = new System.Drawing.Point(166, 165);
            this.txtTSCHOOLNAME.MaxLength = 50;
            this.txtTSCHOOLNAME.Name = "txtTSCHOOLNAME";
            this.txtTSCHOOLNAME.Size = new System.Drawing.Size(123, 21);
            this.txtTSCHOOLNAME.TabIndex = 243;
            this.txtTSCHOOLNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTG
            // 
            this.txtTG.BackColor = System.Drawing.SystemColors.Window;
            this.txtTG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTG.Location = new System.Drawing.Point(166, 138);
            this.txtTG.MaxLength = 50;
            this.txtTG.Name = "txtTG";
            this.txtTG.Size = new System.Drawing.Size(123, 21);
            this.txtTG.TabIndex = 244;
            this.txtTG.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTADULTNAME
            // 
            this.txtTADULTNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTADULTNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTADULTNAME.Location = new System.Drawing.Point(167, 57);
            this.txtTADULTNAME.MaxLength = 50;
            this.txtTADULTNAME.Name = "txtTADULTNAME";
            this.txtTADULTNAME.Size = new System.Drawing.Size(96, 21);
            this.txtTADULTNAME.TabIndex = 238;
            this.txtTADULTNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTBAPTNAME
            // 
            this.txtTBAPTNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTBAPTNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTBAPTNAME.Location = new System.Drawing.Point(166, 218);
            this.txtTBAPTNAME.MaxLength = 50;
            this.txtTBAPTNAME.Name = "txtTBAPTNAME";
            this.txtTBAPTNAME.Size = new System.Drawing.Size(123, 21);
            this.txtTBAPTNAME.TabIndex = 234;
            this.txtTBAPTNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGE2BOSSNAME2
            // 
            this.txtTRANGE2BOSSNAME2.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGE2BOSSNAME2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGE2BOSSNAME2.Location = new System.Drawing.Point(328, 249);
            this.txtTRANGE2BOSSNAME2.MaxLength = 50;
            this.txtTRANGE2BOSSNAME2.Name = "txtTRANGE2BOSSNAME2";
            this.txtTRANGE2BOSSNAME2.Size = new System.Drawing.Size(108, 21);
            this.txtTRANGE2BOSSNAME2.TabIndex = 18;
            this.txtTRANGE2BOSSNAME2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGE2BOSSNAME1
            // 
            this.txtTRANGE2BOSSNAME1.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGE2BOSSNAME1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGE2BOSSNAME1.Location = new System.Drawing.Point(219, 249);
            this.txtTRANGE2BOSSNAME1.MaxLength = 50;
            this.txtTRANGE2BOSSNAME1.Name = "txtTRANGE2BOSSNAME1";
            this.txtTRANGE2BOSSNAME1.Size = new System.Drawing.Size(108, 21);
            this.txtTRANGE2BOSSNAME1.TabIndex = 17;
            this.txtTRANGE2BOSSNAME1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGE2BOSSNAME
            // 
            this.txtTRANGE2BOSSNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGE2BOSSNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGE2BOSSNAME.Location = new System.Drawing.Point(110, 249);
            this.txtTRANGE2BOSSNAME.MaxLength = 50;
            this.txtTRANGE2BOSSNAME.Name = "txtTRANGE2BOSSNAME";
            this.txtTRANGE2BOSSNAME.Size = new System.Drawing.Size(108, 21);
            this.txtTRANGE2BOSSNAME.TabIndex = 16;
            this.txtTRANGE2BOSSNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGE1BOSS
            // 
            this.txtTRANGE1BOSS.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGE1BOSS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGE1BOSS.Location = new System.Drawing.Point(110, 224);
            this.txtTRANGE1BOSS.MaxLength = 50;
            this.txtTRANGE1BOSS.Name = "txtTRANGE1BOSS";
            this.txtTRANGE1BOSS.Size = new System.Drawing.Size(108, 21);
            this.txtTRANGE1BOSS.TabIndex = 11;
            this.txtTRANGE1BOSS.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGEBOSS1
            // 
            this.txtTRANGEBOSS1.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGEBOSS1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGEBOSS1.Location = new System.Drawing.Point(219, 199);
            this.txtTRANGEBOSS1.MaxLength = 50;
            this.txtTRANGEBOSS1.Name = "txtTRANGEBOSS1";
            this.txtTRANGEBOSS1.Size = new System.Drawing.Size(108, 21);
            this.txtTRANGEBOSS1.TabIndex = 7;
            this.txtTRANGEBOSS1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGEBOSS
            // 
            this.txtTRANGEBOSS.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGEBOSS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGEBOSS.Location = new System.Drawing.Point(110, 199);
            this.txtTRANGEBOSS.MaxLength = 50;
            this.txtTRANGEBOSS.Name = "txtTRANGEBOSS";
            this.txtTRANGEBOSS.Size = new System.Drawing.Size(108, 21);
            this.txtTRANGEBOSS.TabIndex = 6;
            this.txtTRANGEBOSS.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGE2TYPE
            // 
            this.txtTRANGE2TYPE.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGE2TYPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGE2TYPE.Location = new System.Drawing.Point(110, 324);
            this.txtTRANGE2TYPE.MaxLength = 50;
            this.txtTRANGE2TYPE.Name = "txtTRANGE2TYPE";
            this.txtTRANGE2TYPE.Size = new System.Drawing.Size(108, 21);
            this.txtTRANGE2TYPE.TabIndex = 27;
            this.txtTRANGE2TYPE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGE2START
            // 
            this.txtTRANGE2START.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGE2START.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGE2START.Location = new System.Drawing.Point(110, 299);
            this.txtTRANGE2START.MaxLength = 50;
            this.txtTRANGE2START.Name = "txtTRANGE2START";
            this.txtTRANGE2START.Size = new System.Drawing.Size(108, 21);
            this.txtTRANGE2START.TabIndex = 26;
            this.txtTRANGE2START.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGE2NAME
            // 
            this.txtTRANGE2NAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGE2NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGE2NAME.Location = new System.Drawing.Point(110, 104);
            this.txtTRANGE2NAME.MaxLength = 50;
            this.txtTRANGE2NAME.Name = "txtTRANGE2NAME";
            this.txtTRANGE2NAME.Size = new System.Drawing.Size(123, 21);
            this.txtTRANGE2NAME.TabIndex = 2;
            this.txtTRANGE2NAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGE1NAME
            // 
            this.txtTRANGE1NAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGE1NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGE1NAME.Location = new System.Drawing.Point(110, 78);
            this.txtTRANGE1NAME.MaxLength = 50;
            this.txtTRANGE1NAME.Name = "txtTRANGE1NAME";
            this.txtTRANGE1NAME.Size = new System.Drawing.Size(123, 21);
            this.txtTRANGE1NAME.TabIndex = 1;
            this.txtTRANGE1NAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGENAME
            // 
            this.txtTRANGENAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGENAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGENAME.Location = new System.Drawing.Point(110, 52);
            this.txtTRANGENAME.MaxLength = 50;
            this.txtTRANGENAME.Name = "txtTRANGENAME";
            this.txtTRANGENAME.Size = new System.Drawing.Size(123, 21);
            this.txtTRANGENAME.TabIndex = 0;
            this.txtTRANGENAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel15.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel15.Location = new System.Drawing.Point(44, 127);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(62, 21);
            this.dimodeLabel15.TabIndex = 240;
            this.dimodeLabel15.Text = "코드범위";
            this.dimodeLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel15.UseCustomBorder = false;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Location = new System.Drawing.Point(61, 138);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel14.TabIndex = 241;
            this.dimodeLabel14.Text = "전도회명칭";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel13.Location = new System.Drawing.Point(60, 165);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel13.TabIndex = 237;
            this.dimodeLabel13.Text = "교회학교";
            this.dimodeLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel13.UseCustomBorder = false;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Location = new System.Drawing.Point(21, 57);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(140, 22);
            this.dimodeLabel12.TabIndex = 235;
            this.dimodeLabel12.Text = "장년 교인구분2단계";
            this.dimodeLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Location = new System.Drawing.Point(61, 218);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel11.TabIndex = 232;
            this.dimodeLabel11.Text = "세례명칭";
            this.dimodeLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(5, 199);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel6.TabIndex = 222;
            this.dimodeLabel6.Text = "1단계장명칭";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(5, 328);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel5.TabIndex = 219;
            this.dimodeLabel5.Text = "3단계구분명칭";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(5, 303);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel4.TabIndex = 217;
            this.dimodeLabel4.Text = "3단계시작일명칭";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(16, 104);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(88, 21);
            this.dimodeLabel3.TabIndex = 215;
            this.dimodeLabel3.Text = "3단계 명칭";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(16, 52);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(88, 21);
            this.dimodeLabel1.TabIndex = 214;
            this.dimodeLabel1.Text = "1단계 명칭";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(16, 78);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(88, 21);
            this.dimodeLabel2.TabIndex = 212;
            this.dimodeLabel2.Text = "2단계 명칭";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(5, 224);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel7.TabIndex = 225;
            this.dimodeLabel7.Text = "2단계장명칭";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(5, 249);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel8.TabIndex = 226;
            this.dimodeLabel8.Text = "3단계장 명칭";
            this.dimodeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // gbxGroup
            // 
            this.gbxGroup.BackgroundColor = System.Drawing.Color.White;
            this.gbxGroup.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxGroup.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbxGroup.BorderColor = System.Drawing.Color.Gray;
            this.gbxGroup.BorderThickness = 1F;
            this.gbxGroup.Controls.Add(this.dimodeLabel65);
            this.gbxGroup.Controls.Add(this.txtTrangeDepth);
            this.gbxGroup.Controls.Add(this.txtTRANGE3BOSSNAME4);
            this.gbxGroup.Controls.Add(this.txtTRANGE3BOSSNAME3);
            this.gbxGroup.Controls.Add(this.lblTRANGE3BOSSNAME);
            this.gbxGroup.Controls.Add(this.txtTRANGE3BOSSNAME);
            this.gbxGroup.Controls.Add(this.txtTRANGE3BOSSNAME1);
            this.gbxGroup.Controls.Add(this.txtTRANGE3BOSSNAME2);
            this.gbxGroup.Controls.Add(this.lblTRANGE3NAME);
            this.gbxGroup.Controls.Add(this.txtTRANGE3NAME);
            this.gbxGroup.Controls.Add(this.dimodeLabel19);
            this.gbxGroup.Controls.Add(this.dimodeLabel59);
            this.gbxGroup.Controls.Add(this.lblTR1NAME);
            this.gbxGroup.Controls.Add(this.txtTR1NAME);
            this.gbxGroup.Controls.Add(this.lblTRNAME);
            this.gbxGroup.Controls.Add(this.txtTRNAME);
            this.gbxGroup.Controls.Add(this.txtTRANGE1BOSS4);
            this.gbxGroup.Controls.Add(this.txtTRANGEBOSS4);
            this.gbxGroup.Controls.Add(this.txtTRANGE2BOSSNAME4);
            this.gbxGroup.Controls.Add(this.txtTRANGE1BOSS3);
            this.gbxGroup.Controls.Add(this.txtTRANGEBOSS3);
            this.gbxGroup.Controls.Add(this.txtTRANGE2BOSSNAME3);
            this.gbxGroup.Controls.Add(this.txtTRANGE1BOSS2);
            this.gbxGroup.Controls.Add(this.txtTRANGE1BOSS1);
            this.gbxGroup.Controls.Add(this.txtTRANGEBOSS2);
            this.gbxGroup.Controls.Add(this.txtTRANGENAME);
            this.gbxGroup.Controls.Add(this.dimodeLabel2);
            this.gbxGroup.Controls.Add(this.dimodeLabel1);
            this.gbxGroup.Controls.Add(this.dimodeLabel3);
            this.gbxGroup.Controls.Add(this.txtTRANGE1NAME);
            this.gbxGroup.Controls.Add(this.txtTRANGE2NAME);
            this.gbxGroup.Controls.Add(this.txtTRANGECODEFROM);
            this.gbxGroup.Controls.Add(this.txtTRANGECODETO);
            this.gbxGroup.Controls.Add(this.dimodeLabel21);
            this.gbxGroup.Controls.Add(this.lblRangeName);
            this.gbxGroup.Controls.Add(this.txtTRANGEBOSS);
            this.gbxGroup.Controls.Add(this.dimodeLabel6);
            this.gbxGroup.Controls.Add(this.dimodeLabel7);
            this.gbxGroup.Controls.Add(this.dimodeLabel8);
            this.gbxGroup.Controls.Add(this.txtTRANGEBOSS1);
            this.gbxGroup.Controls.Add(this.txtTRANGE1BOSS);
            this.gbxGroup.Controls.Add(this.txtTRANGE2BOSSNAME);
            this.gbxGroup.Controls.Add(this.txtTRANGE2BOSSNAME1);
            this.gbxGroup.Controls.Add(this.txtTRANGE2BOSSNAME2);
            this.gbxGroup.Controls.Add(this.dimodeLabel4);
            this.gbxGroup.Controls.Add(this.dimodeLabel5);
            this.gbxGroup.Controls.Add(this.txtTRANGE2START);
            this.gbxGroup.Controls.Add(this.txtTRANGE2TYPE);
            this.gbxGroup.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxGroup.GroupImage = null;
            this.gbxGroup.GroupTitle = "교구관련";
            this.gbxGroup.Location = new System.Drawing.Point(3, 3);
            this.gbxGroup.Name = "gbxGroup";
            this.gbxGroup.Padding = new System.Windows.Forms.Padding(20);
            this.gbxGroup.PaintGroupBox = false;
            this.gbxGroup.RoundCorners = 1;
            this.gbxGroup.ShadowColor = System.Drawing.Color.White;
            this.gbxGroup.ShadowControl = true;
            this.gbxGroup.ShadowThickness = 4;
            this.gbxGroup.Size = new System.Drawing.Size(698, 750);
            this.gbxGroup.TabIndex = 313;
            // 
            // dimodeLabel65
            // 
            this.dimodeLabel65.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel65.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel65.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel65.Location = new System.Drawing.Point(14, 27);
            this.dimodeLabel65.Name = "dimodeLabel65";
            this.dimodeLabel65.Size = new System.Drawing.Size(88, 21);
            this.dimodeLabel65.TabIndex = 286;
            this.dimodeLabel65.Text = "교구설정단계";
            this.dimodeLabel65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel65.UseCustomBorder = false;
            // 
            // txtTrangeDepth
            // 
            this.txtTrangeDepth.BackColor = System.Drawing.SystemColors.Window;
            this.txtTrangeDepth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTrangeDepth.Location = new System.Drawing.Point(110, 26);
            this.txtTrangeDepth.MaxLength = 1;
            this.txtTrangeDepth.Name = "txtTrangeDepth";
            this.txtTrangeDepth.Size = new System.Drawing.Size(49, 21);
            this.txtTrangeDepth.TabIndex = 285;
            this.txtTrangeDepth.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGE3BOSSNAME4
            // 
            this.txtTRANGE3BOSSNAME4.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGE3BOSSNAME4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGE3BOSSNAME4.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtTRANGE3BOSSNAME4.Location = new System.Drawing.Point(546, 274);
            this.txtTRANGE3BOSSNAME4.MaxLength = 50;
            this.txtTRANGE3BOSSNAME4.Name = "txtTRANGE3BOSSNAME4";
            this.txtTRANGE3BOSSNAME4.Size = new System.Drawing.Size(108, 21);
            this.txtTRANGE3BOSSNAME4.TabIndex = 25;
            this.txtTRANGE3BOSSNAME4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtTRANGE3BOSSNAME4.Visible = false;
            // 
            // txtTRANGE3BOSSNAME3
            // 
            this.txtTRANGE3BOSSNAME3.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGE3BOSSNAME3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGE3BOSSNAME3.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtTRANGE3BOSSNAME3.Location = new System.Drawing.Point(437, 274);
            this.txtTRANGE3BOSSNAME3.MaxLength = 50;
            this.txtTRANGE3BOSSNAME3.Name = "txtTRANGE3BOSSNAME3";
            this.txtTRANGE3BOSSNAME3.Size = new System.Drawing.Size(108, 21);
            this.txtTRANGE3BOSSNAME3.TabIndex = 24;
            this.txtTRANGE3BOSSNAME3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtTRANGE3BOSSNAME3.Visible = false;
            // 
            // lblTRANGE3BOSSNAME
            // 
            this.lblTRANGE3BOSSNAME.BackColor = System.Drawing.Color.Transparent;
            this.lblTRANGE3BOSSNAME.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTRANGE3BOSSNAME.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTRANGE3BOSSNAME.Location = new System.Drawing.Point(5, 276);
            this.lblTRANGE3BOSSNAME.Name = "lblTRANGE3BOSSNAME";
            this.lblTRANGE3BOSSNAME.Size = new System.Drawing.Size(100, 21);
            this.lblTRANGE3BOSSNAME.TabIndex = 284;
            this.lblTRANGE3BOSSNAME.Text = "4단계장 명칭";
            this.lblTRANGE3BOSSNAME.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTRANGE3BOSSNAME.UseCustomBorder = false;
            this.lblTRANGE3BOSSNAME.Visible = false;
            // 
            // txtTRANGE3BOSSNAME
            // 
            this.txtTRANGE3BOSSNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGE3BOSSNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGE3BOSSNAME.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtTRANGE3BOSSNAME.Location = new System.Drawing.Point(110, 274);
            this.txtTRANGE3BOSSNAME.MaxLength = 50;
            this.txtTRANGE3BOSSNAME.Name = "txtTRANGE3BOSSNAME";
            this.txtTRANGE3BOSSNAME.Size = new System.Drawing.Size(108, 21);
            this.txtTRANGE3BOSSNAME.TabIndex = 21;
            this.txtTRANGE3BOSSNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtTRANGE3BOSSNAME.Visible = false;
            // 
            // txtTRANGE3BOSSNAME1
            // 
            this.txtTRANGE3BOSSNAME1.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGE3BOSSNAME1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGE3BOSSNAME1.Location = new System.Drawing.Point(219, 274);
            this.txtTRANGE3BOSSNAME1.MaxLength = 50;
            this.txtTRANGE3BOSSNAME1.Name = "txtTRANGE3BOSSNAME1";
            this.txtTRANGE3BOSSNAME1.Size = new System.Drawing.Size(108, 21);
            this.txtTRANGE3BOSSNAME1.TabIndex = 22;
            this.txtTRANGE3BOSSNAME1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtTRANGE3BOSSNAME1.Visible = false;
            // 
            // txtTRANGE3BOSSNAME2
            // 
            this.txtTRANGE3BOSSNAME2.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGE3BOSSNAME2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGE3BOSSNAME2.Location = new System.Drawing.Point(328, 274);
            this.txtTRANGE3BOSSNAME2.MaxLength = 50;
            this.txtTRANGE3BOSSNAME2.Name = "txtTRANGE3BOSSNAME2";
            this.txtTRANGE3BOSSNAME2.Size = new System.Drawing.Size(108, 21);
            this.txtTRANGE3BOSSNAME2.TabIndex = 23;
            this.txtTRANGE3BOSSNAME2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtTRANGE3BOSSNAME2.Visible = false;
            // 
            // lblTRANGE3NAME
            // 
            this.lblTRANGE3NAME.BackColor = System.Drawing.Color.Transparent;
            this.lblTRANGE3NAME.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTRANGE3NAME.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTRANGE3NAME.Location = new System.Drawing.Point(16, 130);
            this.lblTRANGE3NAME.Name = "lblTRANGE3NAME";
            this.lblTRANGE3NAME.Size = new System.Drawing.Size(88, 21);
            this.lblTRANGE3NAME.TabIndex = 280;
            this.lblTRANGE3NAME.Text = "4단계 명칭";
            this.lblTRANGE3NAME.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTRANGE3NAME.UseCustomBorder = false;
            this.lblTRANGE3NAME.Visible = false;
            // 
            // txtTRANGE3NAME
            // 
            this.txtTRANGE3NAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGE3NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGE3NAME.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtTRANGE3NAME.Location = new System.Drawing.Point(110, 130);
            this.txtTRANGE3NAME.MaxLength = 50;
            this.txtTRANGE3NAME.Name = "txtTRANGE3NAME";
            this.txtTRANGE3NAME.Size = new System.Drawing.Size(123, 21);
            this.txtTRANGE3NAME.TabIndex = 3;
            this.txtTRANGE3NAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtTRANGE3NAME.Visible = false;
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel19.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel19.Location = new System.Drawing.Point(218, 417);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(266, 21);
            this.dimodeLabel19.TabIndex = 278;
            this.dimodeLabel19.Text = "보기(라고 new개인신상 화면에서 나옵니다.)";
            this.dimodeLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel19.UseCustomBorder = false;
            // 
            // dimodeLabel59
            // 
            this.dimodeLabel59.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel59.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel59.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel59.Location = new System.Drawing.Point(218, 390);
            this.dimodeLabel59.Name = "dimodeLabel59";
            this.dimodeLabel59.Size = new System.Drawing.Size(266, 21);
            this.dimodeLabel59.TabIndex = 277;
            this.dimodeLabel59.Text = "보기(라고 new개인신상 화면에서 나옵니다.)";
            this.dimodeLabel59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel59.UseCustomBorder = false;
            // 
            // lblTR1NAME
            // 
            this.lblTR1NAME.BackColor = System.Drawing.Color.Transparent;
            this.lblTR1NAME.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTR1NAME.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTR1NAME.Location = new System.Drawing.Point(5, 417);
            this.lblTR1NAME.Name = "lblTR1NAME";
            this.lblTR1NAME.Size = new System.Drawing.Size(100, 21);
            this.lblTR1NAME.TabIndex = 276;
            this.lblTR1NAME.Text = "대가족2명칭";
            this.lblTR1NAME.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTR1NAME.UseCustomBorder = false;
            // 
            // txtTR1NAME
            // 
            this.txtTR1NAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTR1NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTR1NAME.Location = new System.Drawing.Point(110, 417);
            this.txtTR1NAME.MaxLength = 50;
            this.txtTR1NAME.Name = "txtTR1NAME";
            this.txtTR1NAME.Size = new System.Drawing.Size(108, 21);
            this.txtTR1NAME.TabIndex = 29;
            this.txtTR1NAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // lblTRNAME
            // 
            this.lblTRNAME.BackColor = System.Drawing.Color.Transparent;
            this.lblTRNAME.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTRNAME.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTRNAME.Location = new System.Drawing.Point(5, 390);
            this.lblTRNAME.Name = "lblTRNAME";
            this.lblTRNAME.Size = new System.Drawing.Size(100, 21);
            this.lblTRNAME.TabIndex = 274;
            this.lblTRNAME.Text = "대가족1명칭";
            this.lblTRNAME.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTRNAME.UseCustomBorder = false;
            // 
            // txtTRNAME
            // 
            this.txtTRNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRNAME.Location = new System.Drawing.Point(110, 390);
            this.txtTRNAME.MaxLength = 50;
            this.txtTRNAME.Name = "txtTRNAME";
            this.txtTRNAME.Size = new System.Drawing.Size(108, 21);
            this.txtTRNAME.TabIndex = 28;
            this.txtTRNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGE1BOSS4
            // 
            this.txtTRANGE1BOSS4.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGE1BOSS4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGE1BOSS4.Location = new System.Drawing.Point(546, 224);
            this.txtTRANGE1BOSS4.MaxLength = 50;
            this.txtTRANGE1BOSS4.Name = "txtTRANGE1BOSS4";
            this.txtTRANGE1BOSS4.Size = new System.Drawing.Size(108, 21);
            this.txtTRANGE1BOSS4.TabIndex = 15;
            this.txtTRANGE1BOSS4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGEBOSS4
            // 
            this.txtTRANGEBOSS4.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGEBOSS4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGEBOSS4.Location = new System.Drawing.Point(546, 199);
            this.txtTRANGEBOSS4.MaxLength = 50;
            this.txtTRANGEBOSS4.Name = "txtTRANGEBOSS4";
            this.txtTRANGEBOSS4.Size = new System.Drawing.Size(108, 21);
            this.txtTRANGEBOSS4.TabIndex = 10;
            this.txtTRANGEBOSS4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGE2BOSSNAME4
            // 
            this.txtTRANGE2BOSSNAME4.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGE2BOSSNAME4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGE2BOSSNAME4.Location = new System.Drawing.Point(546, 249);
            this.txtTRANGE2BOSSNAME4.MaxLength = 50;
            this.txtTRANGE2BOSSNAME4.Name = "txtTRANGE2BOSSNAME4";
            this.txtTRANGE2BOSSNAME4.Size = new System.Drawing.Size(108, 21);
            this.txtTRANGE2BOSSNAME4.TabIndex = 20;
            this.txtTRANGE2BOSSNAME4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGE1BOSS3
            // 
            this.txtTRANGE1BOSS3.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGE1BOSS3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGE1BOSS3.Location = new System.Drawing.Point(437, 224);
            this.txtTRANGE1BOSS3.MaxLength = 50;
            this.txtTRANGE1BOSS3.Name = "txtTRANGE1BOSS3";
            this.txtTRANGE1BOSS3.Size = new System.Drawing.Size(108, 21);
            this.txtTRANGE1BOSS3.TabIndex = 14;
            this.txtTRANGE1BOSS3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGEBOSS3
            // 
            this.txtTRANGEBOSS3.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGEBOSS3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGEBOSS3.Location = new System.Drawing.Point(437, 199);
            this.txtTRANGEBOSS3.MaxLength = 50;
            this.txtTRANGEBOSS3.Name = "txtTRANGEBOSS3";
            this.txtTRANGEBOSS3.Size = new System.Drawing.Size(108, 21);
            this.txtTRANGEBOSS3.TabIndex = 9;
            this.txtTRANGEBOSS3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtTRANGE2BOSSNAME3
            // 
            this.txtTRANGE2BOSSNAME3.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRANGE2BOSSNAME3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTRANGE2BOSSNAME3.Location = new System.Drawing.Point(437, 249);
            this.txtTRANGE2BOSSNAME3.MaxLength = 50;
            this.txtTRANGE2BOSSNAME3.Name = "txtTRANGE2BOSSNAME3";
        }
    }
}
