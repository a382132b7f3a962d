namespace DimodeChurch.Forms.검색
{
    partial class 교인검색
    {
        private void InitializeComponentPart3()
        {
            this.txtLeader.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeader.Location = new System.Drawing.Point(140, 319);
            this.txtLeader.MaxLength = 20;
            this.txtLeader.Name = "txtLeader";
            this.txtLeader.Size = new System.Drawing.Size(76, 21);
            this.txtLeader.TabIndex = 85;
            this.txtLeader.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DATANAME;
            this.txtLeader.TextChanged += new System.EventHandler(this.txtLEADER_TextChanged);
            this.txtLeader.Leave += new System.EventHandler(this.txtLEADER_Leave);
            this.txtLeader.MouseLeave += new System.EventHandler(this.txtLeader_MouseLeave);
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel11.Location = new System.Drawing.Point(518, 393);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel11.TabIndex = 264;
            this.dimodeLabel11.Text = "배우자";
            this.dimodeLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // txtPARTNERID
            // 
            this.txtPARTNERID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPARTNERID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPARTNERID.Enabled = false;
            this.txtPARTNERID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPARTNERID.Location = new System.Drawing.Point(566, 389);
            this.txtPARTNERID.Name = "txtPARTNERID";
            this.txtPARTNERID.ReadOnly = true;
            this.txtPARTNERID.Size = new System.Drawing.Size(56, 21);
            this.txtPARTNERID.TabIndex = 104;
            this.txtPARTNERID.TabStop = false;
            this.txtPARTNERID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUMBER;
            // 
            // txtPARTNER
            // 
            this.txtPARTNER.BackColor = System.Drawing.SystemColors.Window;
            this.txtPARTNER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPARTNER.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPARTNER.Location = new System.Drawing.Point(624, 389);
            this.txtPARTNER.MaxLength = 20;
            this.txtPARTNER.Name = "txtPARTNER";
            this.txtPARTNER.Size = new System.Drawing.Size(87, 21);
            this.txtPARTNER.TabIndex = 105;
            this.txtPARTNER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DATANAME;
            this.txtPARTNER.TextChanged += new System.EventHandler(this.txtPARTNER_TextChanged);
            this.txtPARTNER.Leave += new System.EventHandler(this.txtPARTNER_Leave);
            this.txtPARTNER.MouseLeave += new System.EventHandler(this.txtPARTNER_MouseLeave);
            // 
            // dimodeLabel24
            // 
            this.dimodeLabel24.AutoSize = true;
            this.dimodeLabel24.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel24.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel24.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel24.Location = new System.Drawing.Point(591, 180);
            this.dimodeLabel24.Name = "dimodeLabel24";
            this.dimodeLabel24.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel24.TabIndex = 266;
            this.dimodeLabel24.Text = "~";
            this.dimodeLabel24.UseCustomBorder = false;
            // 
            // dimodeLabel32
            // 
            this.dimodeLabel32.AutoSize = true;
            this.dimodeLabel32.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel32.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel32.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel32.Location = new System.Drawing.Point(457, 180);
            this.dimodeLabel32.Name = "dimodeLabel32";
            this.dimodeLabel32.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel32.TabIndex = 52;
            this.dimodeLabel32.Text = "최종심방일";
            this.dimodeLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel32.UseCustomBorder = false;
            // 
            // timeBirthStart
            // 
            this.timeBirthStart.BackColor = System.Drawing.Color.Transparent;
            this.timeBirthStart.Location = new System.Drawing.Point(425, 25);
            this.timeBirthStart.Margin = new System.Windows.Forms.Padding(4);
            this.timeBirthStart.Name = "timeBirthStart";
            this.timeBirthStart.Size = new System.Drawing.Size(67, 21);
            this.timeBirthStart.TabIndex = 4;
            this.timeBirthStart.timeDateValue = "";
            this.timeBirthStart.userEventHandler_DateChanged += new System.EventHandler(this.timeBirthStart_userEventHandler_DateChanged);
            // 
            // timeBirthEnd
            // 
            this.timeBirthEnd.BackColor = System.Drawing.Color.Transparent;
            this.timeBirthEnd.Location = new System.Drawing.Point(515, 25);
            this.timeBirthEnd.Margin = new System.Windows.Forms.Padding(4);
            this.timeBirthEnd.Name = "timeBirthEnd";
            this.timeBirthEnd.Size = new System.Drawing.Size(69, 21);
            this.timeBirthEnd.TabIndex = 6;
            this.timeBirthEnd.timeDateValue = "";
            this.timeBirthEnd.userEventHandler_DateChanged += new System.EventHandler(this.timeBirthEnd_userEventHandler_DateChanged);
            // 
            // timeBIRTH
            // 
            this.timeBIRTH.BackColor = System.Drawing.Color.Transparent;
            this.timeBIRTH.Location = new System.Drawing.Point(131, 51);
            this.timeBIRTH.Margin = new System.Windows.Forms.Padding(4);
            this.timeBIRTH.Name = "timeBIRTH";
            this.timeBIRTH.Size = new System.Drawing.Size(68, 21);
            this.timeBIRTH.TabIndex = 10;
            this.timeBIRTH.timeDateValue = "";
            this.timeBIRTH.userEventHandler_DateChanged += new System.EventHandler(this.timeBIRTH_userEventHandler_DateChanged);
            // 
            // dimodeLabel60
            // 
            this.dimodeLabel60.AutoSize = true;
            this.dimodeLabel60.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel60.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel60.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel60.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel60.Location = new System.Drawing.Point(212, 55);
            this.dimodeLabel60.Name = "dimodeLabel60";
            this.dimodeLabel60.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel60.TabIndex = 307;
            this.dimodeLabel60.Text = "금년생일";
            this.dimodeLabel60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel60.UseCustomBorder = false;
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.AutoSize = true;
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel21.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel21.Location = new System.Drawing.Point(131, 29);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel21.TabIndex = 306;
            this.dimodeLabel21.Text = "~";
            this.dimodeLabel21.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(628, 29);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel3.TabIndex = 304;
            this.dimodeLabel3.Text = "성별";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel27
            // 
            this.dimodeLabel27.AutoSize = true;
            this.dimodeLabel27.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel27.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel27.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel27.Location = new System.Drawing.Point(462, 54);
            this.dimodeLabel27.Name = "dimodeLabel27";
            this.dimodeLabel27.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel27.TabIndex = 287;
            this.dimodeLabel27.Text = "~";
            this.dimodeLabel27.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(628, 55);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel4.TabIndex = 283;
            this.dimodeLabel4.Text = "나이";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel26
            // 
            this.dimodeLabel26.AutoSize = true;
            this.dimodeLabel26.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel26.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel26.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel26.Location = new System.Drawing.Point(712, 55);
            this.dimodeLabel26.Name = "dimodeLabel26";
            this.dimodeLabel26.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel26.TabIndex = 16;
            this.dimodeLabel26.Text = "~";
            this.dimodeLabel26.UseCustomBorder = false;
            // 
            // timeStateDayStart
            // 
            this.timeStateDayStart.BackColor = System.Drawing.Color.Transparent;
            this.timeStateDayStart.Location = new System.Drawing.Point(648, 103);
            this.timeStateDayStart.Margin = new System.Windows.Forms.Padding(4);
            this.timeStateDayStart.Name = "timeStateDayStart";
            this.timeStateDayStart.Size = new System.Drawing.Size(68, 21);
            this.timeStateDayStart.TabIndex = 32;
            this.timeStateDayStart.timeDateValue = "";
            this.timeStateDayStart.userEventHandler_DateChanged += new System.EventHandler(this.timeStateDayStart_userEventHandler_DateChanged);
            // 
            // timeStateDayEnd
            // 
            this.timeStateDayEnd.BackColor = System.Drawing.Color.Transparent;
            this.timeStateDayEnd.Location = new System.Drawing.Point(733, 103);
            this.timeStateDayEnd.Margin = new System.Windows.Forms.Padding(4);
            this.timeStateDayEnd.Name = "timeStateDayEnd";
            this.timeStateDayEnd.Size = new System.Drawing.Size(69, 21);
            this.timeStateDayEnd.TabIndex = 33;
            this.timeStateDayEnd.timeDateValue = "";
            this.timeStateDayEnd.userEventHandler_DateChanged += new System.EventHandler(this.timeStateDayEnd_userEventHandler_DateChanged);
            // 
            // timeRegDayStart
            // 
            this.timeRegDayStart.BackColor = System.Drawing.Color.Transparent;
            this.timeRegDayStart.Location = new System.Drawing.Point(81, 176);
            this.timeRegDayStart.Margin = new System.Windows.Forms.Padding(4);
            this.timeRegDayStart.Name = "timeRegDayStart";
            this.timeRegDayStart.Size = new System.Drawing.Size(67, 21);
            this.timeRegDayStart.TabIndex = 47;
            this.timeRegDayStart.timeDateValue = "";
            this.timeRegDayStart.userEventHandler_DateChanged += new System.EventHandler(this.timeRegDayStart_userEventHandler_DateChanged);
            // 
            // timeRegDayEnd
            // 
            this.timeRegDayEnd.BackColor = System.Drawing.Color.Transparent;
            this.timeRegDayEnd.Location = new System.Drawing.Point(170, 176);
            this.timeRegDayEnd.Margin = new System.Windows.Forms.Padding(4);
            this.timeRegDayEnd.Name = "timeRegDayEnd";
            this.timeRegDayEnd.Size = new System.Drawing.Size(67, 21);
            this.timeRegDayEnd.TabIndex = 48;
            this.timeRegDayEnd.timeDateValue = "";
            this.timeRegDayEnd.userEventHandler_DateChanged += new System.EventHandler(this.timeRegDayEnd_userEventHandler_DateChanged);
            // 
            // timeFirstInputDayStart
            // 
            this.timeFirstInputDayStart.BackColor = System.Drawing.Color.Transparent;
            this.timeFirstInputDayStart.Location = new System.Drawing.Point(305, 176);
            this.timeFirstInputDayStart.Margin = new System.Windows.Forms.Padding(4);
            this.timeFirstInputDayStart.Name = "timeFirstInputDayStart";
            this.timeFirstInputDayStart.Size = new System.Drawing.Size(68, 21);
            this.timeFirstInputDayStart.TabIndex = 50;
            this.timeFirstInputDayStart.timeDateValue = "";
            this.timeFirstInputDayStart.userEventHandler_DateChanged += new System.EventHandler(this.timeFirstInputDayStart_userEventHandler_DateChanged);
            // 
            // timeFirstInputDayEnd
            // 
            this.timeFirstInputDayEnd.BackColor = System.Drawing.Color.Transparent;
            this.timeFirstInputDayEnd.Location = new System.Drawing.Point(390, 176);
            this.timeFirstInputDayEnd.Margin = new System.Windows.Forms.Padding(4);
            this.timeFirstInputDayEnd.Name = "timeFirstInputDayEnd";
            this.timeFirstInputDayEnd.Size = new System.Drawing.Size(68, 21);
            this.timeFirstInputDayEnd.TabIndex = 51;
            this.timeFirstInputDayEnd.timeDateValue = "";
            this.timeFirstInputDayEnd.userEventHandler_DateChanged += new System.EventHandler(this.timeFirstInputDayEnd_userEventHandler_DateChanged);
            // 
            // timeLASTVISITDAYFrom
            // 
            this.timeLASTVISITDAYFrom.BackColor = System.Drawing.Color.Transparent;
            this.timeLASTVISITDAYFrom.Location = new System.Drawing.Point(523, 176);
            this.timeLASTVISITDAYFrom.Margin = new System.Windows.Forms.Padding(4);
            this.timeLASTVISITDAYFrom.Name = "timeLASTVISITDAYFrom";
            this.timeLASTVISITDAYFrom.Size = new System.Drawing.Size(68, 21);
            this.timeLASTVISITDAYFrom.TabIndex = 53;
            this.timeLASTVISITDAYFrom.timeDateValue = "";
            this.timeLASTVISITDAYFrom.userEventHandler_DateChanged += new System.EventHandler(this.timeLASTVISITDAYFrom_userEventHandler_DateChanged);
            // 
            // timeLASTVISITDAYTo
            // 
            this.timeLASTVISITDAYTo.BackColor = System.Drawing.Color.Transparent;
            this.timeLASTVISITDAYTo.Location = new System.Drawing.Point(606, 176);
            this.timeLASTVISITDAYTo.Margin = new System.Windows.Forms.Padding(4);
            this.timeLASTVISITDAYTo.Name = "timeLASTVISITDAYTo";
            this.timeLASTVISITDAYTo.Size = new System.Drawing.Size(68, 21);
            this.timeLASTVISITDAYTo.TabIndex = 54;
            this.timeLASTVISITDAYTo.timeDateValue = "";
            this.timeLASTVISITDAYTo.userEventHandler_DateChanged += new System.EventHandler(this.timeLASTVISITDAYTo_userEventHandler_DateChanged);
            // 
            // dimodeLabel49
            // 
            this.dimodeLabel49.AutoSize = true;
            this.dimodeLabel49.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel49.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel49.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel49.Location = new System.Drawing.Point(302, 298);
            this.dimodeLabel49.Name = "dimodeLabel49";
            this.dimodeLabel49.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel49.TabIndex = 79;
            this.dimodeLabel49.Text = "특별사항";
            this.dimodeLabel49.UseCustomBorder = false;
            // 
            // dimodeLabel43
            // 
            this.dimodeLabel43.AutoSize = true;
            this.dimodeLabel43.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel43.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel43.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel43.Location = new System.Drawing.Point(310, 272);
            this.dimodeLabel43.Name = "dimodeLabel43";
            this.dimodeLabel43.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel43.TabIndex = 294;
            this.dimodeLabel43.Text = "~";
            this.dimodeLabel43.UseCustomBorder = false;
            // 
            // timeCurYearEnd
            // 
            this.timeCurYearEnd.BackColor = System.Drawing.Color.Transparent;
            this.timeCurYearEnd.Location = new System.Drawing.Point(477, 50);
            this.timeCurYearEnd.Margin = new System.Windows.Forms.Padding(4);
            this.timeCurYearEnd.Name = "timeCurYearEnd";
            this.timeCurYearEnd.Size = new System.Drawing.Size(68, 21);
            this.timeCurYearEnd.TabIndex = 14;
            this.timeCurYearEnd.timeDateValue = "";
            this.timeCurYearEnd.userEventHandler_DateChanged += new System.EventHandler(this.timeCurYearEnd_userEventHandler_DateChanged_1);
            // 
            // timeCurYearStart
            // 
            this.timeCurYearStart.BackColor = System.Drawing.Color.Transparent;
            this.timeCurYearStart.Location = new System.Drawing.Point(393, 50);
            this.timeCurYearStart.Margin = new System.Windows.Forms.Padding(4);
            this.timeCurYearStart.Name = "timeCurYearStart";
            this.timeCurYearStart.Size = new System.Drawing.Size(68, 21);
            this.timeCurYearStart.TabIndex = 13;
            this.timeCurYearStart.timeDateValue = "";
            this.timeCurYearStart.userEventHandler_DateChanged += new System.EventHandler(this.timeCurYearStart_userEventHandler_DateChanged_1);
            // 
            // txtAgeEnd
            // 
            this.txtAgeEnd.BackColor = System.Drawing.SystemColors.Window;
            this.txtAgeEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAgeEnd.Location = new System.Drawing.Point(729, 51);
            this.txtAgeEnd.Name = "txtAgeEnd";
            this.txtAgeEnd.Size = new System.Drawing.Size(48, 21);
            this.txtAgeEnd.TabIndex = 14;
            this.txtAgeEnd.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DATANAME;
            // 
            // txtAgeStart
            // 
            this.txtAgeStart.BackColor = System.Drawing.SystemColors.Window;
            this.txtAgeStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAgeStart.Location = new System.Drawing.Point(661, 51);
            this.txtAgeStart.Name = "txtAgeStart";
            this.txtAgeStart.Size = new System.Drawing.Size(48, 21);
            this.txtAgeStart.TabIndex = 15;
            this.txtAgeStart.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DATANAME;
            // 
            // timeCVDayStart
            // 
            this.timeCVDayStart.BackColor = System.Drawing.Color.Transparent;
            this.timeCVDayStart.Location = new System.Drawing.Point(419, 244);
            this.timeCVDayStart.Margin = new System.Windows.Forms.Padding(4);
            this.timeCVDayStart.Name = "timeCVDayStart";
            this.timeCVDayStart.Size = new System.Drawing.Size(68, 21);
            this.timeCVDayStart.TabIndex = 63;
            this.timeCVDayStart.timeDateValue = "";
            this.timeCVDayStart.userEventHandler_DateChanged += new System.EventHandler(this.timeCVDayStart_userEventHandler_DateChanged);
            // 
            // timeCVDayEnd
            // 
            this.timeCVDayEnd.BackColor = System.Drawing.Color.Transparent;
            this.timeCVDayEnd.Location = new System.Drawing.Point(507, 244);
            this.timeCVDayEnd.Margin = new System.Windows.Forms.Padding(4);
            this.timeCVDayEnd.Name = "timeCVDayEnd";
            this.timeCVDayEnd.Size = new System.Drawing.Size(68, 21);
            this.timeCVDayEnd.TabIndex = 64;
            this.timeCVDayEnd.timeDateValue = "";
            this.timeCVDayEnd.userEventHandler_DateChanged += new System.EventHandler(this.timeCVDayEnd_userEventHandler_DateChanged);
            // 
            // timeSleep
            // 
            this.timeSleep.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeSleep.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeSleep.Location = new System.Drawing.Point(911, 436);
            this.timeSleep.Name = "timeSleep";
            this.timeSleep.Size = new System.Drawing.Size(101, 21);
            this.timeSleep.TabIndex = 186;
            this.timeSleep.TabStop = false;
            this.timeSleep.Value = "2007-11-16";
            this.timeSleep.Visible = false;
            // 
            // timeBaptDayFrom
            // 
            this.timeBaptDayFrom.BackColor = System.Drawing.Color.Transparent;
            this.timeBaptDayFrom.Location = new System.Drawing.Point(241, 269);
            this.timeBaptDayFrom.Margin = new System.Windows.Forms.Padding(4);
            this.timeBaptDayFrom.Name = "timeBaptDayFrom";
            this.timeBaptDayFrom.Size = new System.Drawing.Size(68, 21);
            this.timeBaptDayFrom.TabIndex = 70;
            this.timeBaptDayFrom.timeDateValue = "";
            this.timeBaptDayFrom.userEventHandler_DateChanged += new System.EventHandler(this.timeBaptDayFrom_userEventHandler_DateChanged);
            // 
            // timeBaptDayTo
            // 
            this.timeBaptDayTo.BackColor = System.Drawing.Color.Transparent;
            this.timeBaptDayTo.Location = new System.Drawing.Point(328, 269);
            this.timeBaptDayTo.Margin = new System.Windows.Forms.Padding(4);
            this.timeBaptDayTo.Name = "timeBaptDayTo";
            this.timeBaptDayTo.Size = new System.Drawing.Size(68, 21);
            this.timeBaptDayTo.TabIndex = 71;
            this.timeBaptDayTo.timeDateValue = "";
            this.timeBaptDayTo.userEventHandler_DateChanged += new System.EventHandler(this.timeBaptDayTo_userEventHandler_DateChanged);
            // 
            // txtLEADER1ID
            // 
            this.txtLEADER1ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLEADER1ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEADER1ID.Enabled = false;
            this.txtLEADER1ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLEADER1ID.Location = new System.Drawing.Point(285, 319);
            this.txtLEADER1ID.Name = "txtLEADER1ID";
            this.txtLEADER1ID.ReadOnly = true;
            this.txtLEADER1ID.Size = new System.Drawing.Size(56, 21);
            this.txtLEADER1ID.TabIndex = 87;
            this.txtLEADER1ID.TabStop = false;
            this.txtLEADER1ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUMBER;
            // 
            // txtLeader1
            // 
            this.txtLeader1.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeader1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeader1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeader1.Location = new System.Drawing.Point(343, 319);
            this.txtLeader1.MaxLength = 20;
            this.txtLeader1.Name = "txtLeader1";
            this.txtLeader1.Size = new System.Drawing.Size(76, 21);
            this.txtLeader1.TabIndex = 88;
            this.txtLeader1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DATANAME;
            this.txtLeader1.TextChanged += new System.EventHandler(this.txtLEADER1_TextChanged);
            this.txtLeader1.Leave += new System.EventHandler(this.txtLEADER1_Leave);
            this.txtLeader1.MouseLeave += new System.EventHandler(this.txtLeader1_MouseLeave);
            // 
            // dimodeLabel56
            // 
            this.dimodeLabel56.AutoSize = true;
            this.dimodeLabel56.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel56.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel56.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel56.Location = new System.Drawing.Point(379, 393);
            this.dimodeLabel56.Name = "dimodeLabel56";
            this.dimodeLabel56.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel56.TabIndex = 303;
            this.dimodeLabel56.Text = "~";
            this.dimodeLabel56.UseCustomBorder = false;
            // 
            // txtETC
            // 
            this.txtETC.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC.Location = new System.Drawing.Point(360, 293);
            this.txtETC.Name = "txtETC";
            this.txtETC.Size = new System.Drawing.Size(159, 21);
            this.txtETC.TabIndex = 80;
            this.txtETC.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DATANAME;
            // 
            // timeMarDayFrom
            // 
            this.timeMarDayFrom.BackColor = System.Drawing.Color.Transparent;
            this.timeMarDayFrom.Location = new System.Drawing.Point(312, 389);
            this.timeMarDayFrom.Margin = new System.Windows.Forms.Padding(4);
            this.timeMarDayFrom.Name = "timeMarDayFrom";
            this.timeMarDayFrom.Size = new System.Drawing.Size(67, 21);
            this.timeMarDayFrom.TabIndex = 102;
            this.timeMarDayFrom.timeDateValue = "";
            this.timeMarDayFrom.userEventHandler_DateChanged += new System.EventHandler(this.timeMarDayFrom_userEventHandler_DateChanged);
            // 
            // timeMarDayTo
            // 
            this.timeMarDayTo.BackColor = System.Drawing.Color.Transparent;
            this.timeMarDayTo.Location = new System.Drawing.Point(397, 389);
            this.timeMarDayTo.Margin = new System.Windows.Forms.Padding(4);
            this.timeMarDayTo.Name = "timeMarDayTo";
            this.timeMarDayTo.Size = new System.Drawing.Size(67, 21);
            this.timeMarDayTo.TabIndex = 103;
            this.timeMarDayTo.timeDateValue = "";
            this.timeMarDayTo.userEventHandler_DateChanged += new System.EventHandler(this.timeMarDayTo_userEventHandler_DateChanged);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(911, 494);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(49, 20);
            this.comboMonth.TabIndex = 309;
            this.comboMonth.TabStop = false;
            this.comboMonth.Visible = false;
            // 
            // dimodeLabel67
            // 
            this.dimodeLabel67.AutoSize = true;
            this.dimodeLabel67.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel67.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel67.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel67.Location = new System.Drawing.Point(528, 697);
            this.dimodeLabel67.Name = "dimodeLabel67";
            this.dimodeLabel67.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel67.TabIndex = 314;
            this.dimodeLabel67.Text = "수료여부";
            this.dimodeLabel67.UseCustomBorder = false;
            // 
            // comboOKNOK
            // 
            this.comboOKNOK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOKNOK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOKNOK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOKNOK.FormattingEnabled = true;
            this.comboOKNOK.Location = new System.Drawing.Point(583, 693);
            this.comboOKNOK.Name = "comboOKNOK";
            this.comboOKNOK.Size = new System.Drawing.Size(80, 20);
            this.comboOKNOK.TabIndex = 157;
            // 
            // chkGROUP
            // 
            this.chkGROUP.AutoSize = true;
            this.chkGROUP.BackColor = System.Drawing.Color.Transparent;
            this.chkGROUP.CheckedByStar = "";
            this.chkGROUP.CheckedByYN = "N";
            this.chkGROUP.Location = new System.Drawing.Point(81, 719);
            this.chkGROUP.Name = "chkGROUP";
            this.chkGROUP.Size = new System.Drawing.Size(15, 14);
            this.chkGROUP.TabIndex = 211;
            this.chkGROUP.UseVisualStyleBackColor = true;
            // 
            // chkEDUCATION
            // 
            this.chkEDUCATION.AutoSize = true;
            this.chkEDUCATION.BackColor = System.Drawing.Color.Transparent;
            this.chkEDUCATION.CheckedByStar = "";
            this.chkEDUCATION.CheckedByYN = "N";
            this.chkEDUCATION.Location = new System.Drawing.Point(81, 695);
            this.chkEDUCATION.Name = "chkEDUCATION";
            this.chkEDUCATION.Size = new System.Drawing.Size(15, 14);
            this.chkEDUCATION.TabIndex = 201;
            this.chkEDUCATION.UseVisualStyleBackColor = true;
            // 
            // cboCgname4
            // 
            this.cboCgname4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCgname4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCgname4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCgname4.FormattingEnabled = true;
            this.cboCgname4.Location = new System.Drawing.Point(534, 717);
            this.cboCgname4.Name = "cboCgname4";
            this.cboCgname4.Size = new System.Drawing.Size(100, 20);
            this.cboCgname4.TabIndex = 162;
            this.cboCgname4.SelectedIndexChanged += new System.EventHandler(this.comboCGNAME4_SelectedIndexChanged);
            // 
            // cboCgname3
            // 
            this.cboCgname3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCgname3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCgname3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCgname3.FormattingEnabled = true;
            this.cboCgname3.Location = new System.Drawing.Point(431, 717);
            this.cboCgname3.Name = "cboCgname3";
            this.cboCgname3.Size = new System.Drawing.Size(100, 20);
            this.cboCgname3.TabIndex = 161;
            this.cboCgname3.SelectedIndexChanged += new System.EventHandler(this.comboCGNAME3_SelectedIndexChanged);
            // 
            // cboCgname2
            // 
            this.cboCgname2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCgname2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCgname2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCgname2.FormattingEnabled = true;
            this.cboCgname2.Location = new System.Drawing.Point(328, 717);
            this.cboCgname2.Name = "cboCgname2";
            this.cboCgname2.Size = new System.Drawing.Size(100, 20);
            this.cboCgname2.TabIndex = 160;
            this.cboCgname2.SelectedIndexChanged += new System.EventHandler(this.comboCGNAME2_SelectedIndexChanged);
            // 
            // cboCgname1
            // 
            this.cboCgname1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCgname1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCgname1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCgname1.FormattingEnabled = true;
            this.cboCgname1.Location = new System.Drawing.Point(226, 717);
            this.cboCgname1.Name = "cboCgname1";
            this.cboCgname1.Size = new System.Drawing.Size(100, 20);
            this.cboCgname1.TabIndex = 159;
            this.cboCgname1.SelectedIndexChanged += new System.EventHandler(this.comboCGNAME1_SelectedIndexChanged);
            // 
            // dimodeLabel63
            // 
            this.dimodeLabel63.AutoSize = true;
            this.dimodeLabel63.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel63.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel63.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel63.Location = new System.Drawing.Point(23, 722);
            this.dimodeLabel63.Name = "dimodeLabel63";
            this.dimodeLabel63.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel63.TabIndex = 254;
            this.dimodeLabel63.Text = "활동내역";
            this.dimodeLabel63.UseCustomBorder = false;
            // 
            // dimodeLabel62
            // 
            this.dimodeLabel62.AutoSize = true;
            this.dimodeLabel62.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel62.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel62.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel62.Location = new System.Drawing.Point(192, 721);
            this.dimodeLabel62.Name = "dimodeLabel62";
            this.dimodeLabel62.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel62.TabIndex = 253;
            this.dimodeLabel62.Text = "년도";
            this.dimodeLabel62.UseCustomBorder = false;
            // 
            // cboGYear
            // 
            this.cboGYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGYear.FormattingEnabled = true;
            this.cboGYear.Location = new System.Drawing.Point(97, 717);
            this.cboGYear.Name = "cboGYear";
            this.cboGYear.Size = new System.Drawing.Size(90, 20);
            this.cboGYear.TabIndex = 158;
            this.cboGYear.SelectedIndexChanged += new System.EventHandler(this.comboGYear_SelectedIndexChanged);
            // 
            // dimodeLabel61
            // 
            this.dimodeLabel61.AutoSize = true;
            this.dimodeLabel61.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel61.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel61.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel61.Location = new System.Drawing.Point(11, 696);
            this.dimodeLabel61.Name = "dimodeLabel61";
            this.dimodeLabel61.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel61.TabIndex = 251;
            this.dimodeLabel61.Text = "교육과정명";
            this.dimodeLabel61.UseCustomBorder = false;
            // 
            // cboEdname2
            // 
            this.cboEdname2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEdname2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEdname2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEdname2.FormattingEnabled = true;
            this.cboEdname2.Location = new System.Drawing.Point(382, 693);
            this.cboEdname2.Name = "cboEdname2";
            this.cboEdname2.Size = new System.Drawing.Size(140, 20);
            this.cboEdname2.TabIndex = 156;
            // 
            // cboEdname1
            // 
            this.cboEdname1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEdname1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEdname1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEdname1.FormattingEnabled = true;
            this.cboEdname1.Location = new System.Drawing.Point(239, 693);
            this.cboEdname1.Name = "cboEdname1";
            this.cboEdname1.Size = new System.Drawing.Size(140, 20);
            this.cboEdname1.TabIndex = 155;
            this.cboEdname1.SelectedIndexChanged += new System.EventHandler(this.comboEDNAME1_SelectedIndexChanged);
            // 
            // lblYouthName
            // 
            this.lblYouthName.BackColor = System.Drawing.Color.Transparent;
            this.lblYouthName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYouthName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYouthName.Location = new System.Drawing.Point(23, 671);
            this.lblYouthName.Name = "lblYouthName";
            this.lblYouthName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblYouthName.Size = new System.Drawing.Size(53, 12);
            this.lblYouthName.TabIndex = 247;
            this.lblYouthName.Text = "3단계명칭";
            this.lblYouthName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblYouthName.UseCustomBorder = false;
            // 
            // dimodeLabel40
            // 
            this.dimodeLabel40.AutoSize = true;
            this.dimodeLabel40.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel40.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel40.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel40.Location = new System.Drawing.Point(161, 671);
            this.dimodeLabel40.Name = "dimodeLabel40";
            this.dimodeLabel40.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel40.TabIndex = 246;
            this.dimodeLabel40.Text = "년도";
            this.dimodeLabel40.UseCustomBorder = false;
            // 
            // cboYouth
            // 
            this.cboYouth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYouth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYouth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYouth.FormattingEnabled = true;
            this.cboYouth.Location = new System.Drawing.Point(195, 668);
            this.cboYouth.Name = "cboYouth";
            this.cboYouth.Size = new System.Drawing.Size(121, 20);
            this.cboYouth.TabIndex = 150;
            this.cboYouth.SelectedIndexChanged += new System.EventHandler(this.comboYOUTH_SelectedIndexChanged);
            // 
            // cboYouth1
            // 
            this.cboYouth1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYouth1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYouth1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYouth1.FormattingEnabled = true;
            this.cboYouth1.Location = new System.Drawing.Point(319, 668);
            this.cboYouth1.Name = "cboYouth1";
            this.cboYouth1.Size = new System.Drawing.Size(121, 20);
            this.cboYouth1.TabIndex = 151;
            this.cboYouth1.SelectedIndexChanged += new System.EventHandler(this.comboYOUTH1_SelectedIndexChanged);
            // 
            // cboYouth2
            // 
            this.cboYouth2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYouth2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYouth2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYouth2.FormattingEnabled = true;
            this.cboYouth2.Location = new System.Drawing.Point(444, 668);
            this.cboYouth2.Name = "cboYouth2";
            this.cboYouth2.Size = new System.Drawing.Size(121, 20);
            this.cboYouth2.TabIndex = 152;
            this.cboYouth2.SelectedIndexChanged += new System.EventHandler(this.comboYOUTH2_SelectedIndexChanged);
            // 
            // comboYouth3
            // 
            this.comboYouth3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYouth3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYouth3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYouth3.FormattingEnabled = true;
            this.comboYouth3.Location = new System.Drawing.Point(568, 668);
            this.comboYouth3.Name = "comboYouth3";
            this.comboYouth3.Size = new System.Drawing.Size(121, 20);
            this.comboYouth3.TabIndex = 153;
            this.comboYouth3.SelectedIndexChanged += new System.EventHandler(this.comboYOUTH3_SelectedIndexChanged);
            // 
            // cboYouthYear
            // 
            this.cboYouthYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYouthYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYouthYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYouthYear.FormattingEnabled = true;
            this.cboYouthYear.Location = new System.Drawing.Point(80, 668);
            this.cboYouthYear.Name = "cboYouthYear";
            this.cboYouthYear.Size = new System.Drawing.Size(79, 20);
            this.cboYouthYear.TabIndex = 149;
            this.cboYouthYear.SelectedIndexChanged += new System.EventHandler(this.comboYouthYear_SelectedIndexChanged);
            // 
            // cboGname
            // 
            this.cboGname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname.FormattingEnabled = true;
            this.cboGname.Location = new System.Drawing.Point(195, 642);
            this.cboGname.Name = "cboGname";
            this.cboGname.Size = new System.Drawing.Size(121, 20);
            this.cboGname.TabIndex = 144;
            this.cboGname.SelectedIndexChanged += new System.EventHandler(this.comboGNAME_SelectedIndexChanged);
            // 
            // cboGname1
            // 
            this.cboGname1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname1.FormattingEnabled = true;
            this.cboGname1.Location = new System.Drawing.Point(320, 642);
            this.cboGname1.Name = "cboGname1";
            this.cboGname1.Size = new System.Drawing.Size(121, 20);
            this.cboGname1.TabIndex = 145;
            this.cboGname1.SelectedIndexChanged += new System.EventHandler(this.comboGNAME1_SelectedIndexChanged);
            // 
            // cboGname2
            // 
            this.cboGname2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname2.FormattingEnabled = true;
            this.cboGname2.Location = new System.Drawing.Point(444, 642);
            this.cboGname2.Name = "cboGname2";
            this.cboGname2.Size = new System.Drawing.Size(121, 20);
            this.cboGname2.TabIndex = 146;
            this.cboGname2.SelectedIndexChanged += new System.EventHandler(this.comboGNAME2_SelectedIndexChanged);
            // 
            // cboGname3
            // 
            this.cboGname3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGname3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGname3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGname3.FormattingEnabled = true;
            this.cboGname3.Location = new System.Drawing.Point(568, 642);
            this.cboGname3.Name = "cboGname3";
            this.cboGname3.Size = new System.Drawing.Size(121, 20);
            this.cboGname3.TabIndex = 147;
            this.cboGname3.SelectedIndexChanged += new System.EventHandler(this.comboGNAME3_SelectedIndexChanged);
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(80, 642);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(79, 20);
            this.cboYear.TabIndex = 143;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel18.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel18.Location = new System.Drawing.Point(161, 645);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel18.TabIndex = 240;
            this.dimodeLabel18.Text = "년도";
            this.dimodeLabel18.UseCustomBorder = false;
            // 
            // lblSchoolName
            // 
            this.lblSchoolName.AutoSize = true;
            this.lblSchoolName.BackColor = System.Drawing.Color.Transparent;
            this.lblSchoolName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblSchoolName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblSchoolName.Location = new System.Drawing.Point(23, 645);
            this.lblSchoolName.Name = "lblSchoolName";
            this.lblSchoolName.Size = new System.Drawing.Size(53, 12);
            this.lblSchoolName.TabIndex = 239;
            this.lblSchoolName.Text = "교회학교";
            this.lblSchoolName.UseCustomBorder = false;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(12, 20);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 1;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = false;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(772, 3);
        }
    }
}
