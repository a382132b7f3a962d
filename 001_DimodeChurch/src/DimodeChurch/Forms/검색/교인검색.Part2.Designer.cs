namespace DimodeChurch.Forms.검색
{
    public partial class 교인검색
    {
        private void InitializeComponentPart2()
        {
            this.comboSubAreaAttend.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSubAreaAttend.FormattingEnabled = true;
            this.comboSubAreaAttend.Location = new System.Drawing.Point(483, 152);
            this.comboSubAreaAttend.MaxDropDownItems = 100;
            this.comboSubAreaAttend.Name = "comboSubAreaAttend";
            this.comboSubAreaAttend.Size = new System.Drawing.Size(48, 20);
            this.comboSubAreaAttend.TabIndex = 44;
            // 
            // cboSrange2
            // 
            this.cboSrange2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSrange2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSrange2.FormattingEnabled = true;
            this.cboSrange2.Location = new System.Drawing.Point(296, 152);
            this.cboSrange2.MaxDropDownItems = 100;
            this.cboSrange2.Name = "cboSrange2";
            this.cboSrange2.Size = new System.Drawing.Size(84, 20);
            this.cboSrange2.TabIndex = 43;
            this.cboSrange2.SelectedIndexChanged += new System.EventHandler(this.cboSrange2_SelectedIndexChanged);
            // 
            // cboSrange1
            // 
            this.cboSrange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSrange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSrange1.FormattingEnabled = true;
            this.cboSrange1.Location = new System.Drawing.Point(188, 152);
            this.cboSrange1.MaxDropDownItems = 100;
            this.cboSrange1.Name = "cboSrange1";
            this.cboSrange1.Size = new System.Drawing.Size(104, 20);
            this.cboSrange1.TabIndex = 42;
            this.cboSrange1.SelectedIndexChanged += new System.EventHandler(this.comboSubAreaLv2_SelectedIndexChanged);
            // 
            // cboSrange
            // 
            this.cboSrange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSrange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSrange.FormattingEnabled = true;
            this.cboSrange.Location = new System.Drawing.Point(81, 152);
            this.cboSrange.MaxDropDownItems = 100;
            this.cboSrange.Name = "cboSrange";
            this.cboSrange.Size = new System.Drawing.Size(100, 20);
            this.cboSrange.TabIndex = 41;
            this.cboSrange.SelectedIndexChanged += new System.EventHandler(this.comboSubAreaLv1_SelectedIndexChanged);
            // 
            // txtZIPCODE
            // 
            this.txtZIPCODE.BackColor = System.Drawing.SystemColors.Window;
            this.txtZIPCODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZIPCODE.Location = new System.Drawing.Point(81, 220);
            this.txtZIPCODE.Name = "txtZIPCODE";
            this.txtZIPCODE.Size = new System.Drawing.Size(68, 21);
            this.txtZIPCODE.TabIndex = 55;
            this.txtZIPCODE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel37
            // 
            this.dimodeLabel37.AutoSize = true;
            this.dimodeLabel37.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel37.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel37.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel37.Location = new System.Drawing.Point(160, 223);
            this.dimodeLabel37.Name = "dimodeLabel37";
            this.dimodeLabel37.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel37.TabIndex = 81;
            this.dimodeLabel37.Text = "주소";
            this.dimodeLabel37.UseCustomBorder = false;
            // 
            // txtSIDO
            // 
            this.txtSIDO.BackColor = System.Drawing.SystemColors.Window;
            this.txtSIDO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSIDO.Location = new System.Drawing.Point(193, 220);
            this.txtSIDO.Name = "txtSIDO";
            this.txtSIDO.Size = new System.Drawing.Size(52, 21);
            this.txtSIDO.TabIndex = 56;
            this.txtSIDO.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtSIDO.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtSIDO_MouseUp);
            // 
            // txtGUGUN
            // 
            this.txtGUGUN.BackColor = System.Drawing.SystemColors.Window;
            this.txtGUGUN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGUGUN.Location = new System.Drawing.Point(246, 220);
            this.txtGUGUN.Name = "txtGUGUN";
            this.txtGUGUN.Size = new System.Drawing.Size(68, 21);
            this.txtGUGUN.TabIndex = 57;
            this.txtGUGUN.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtGUGUN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtGUGUN_MouseUp);
            // 
            // txtDONG
            // 
            this.txtDONG.BackColor = System.Drawing.SystemColors.Window;
            this.txtDONG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDONG.Location = new System.Drawing.Point(315, 220);
            this.txtDONG.Name = "txtDONG";
            this.txtDONG.Size = new System.Drawing.Size(152, 21);
            this.txtDONG.TabIndex = 58;
            this.txtDONG.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtDONG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtDONG_MouseUp);
            // 
            // txtBUNJI
            // 
            this.txtBUNJI.BackColor = System.Drawing.SystemColors.Window;
            this.txtBUNJI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBUNJI.Location = new System.Drawing.Point(468, 220);
            this.txtBUNJI.Name = "txtBUNJI";
            this.txtBUNJI.Size = new System.Drawing.Size(156, 21);
            this.txtBUNJI.TabIndex = 59;
            this.txtBUNJI.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtBUNJI.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtBUNJI_MouseUp);
            // 
            // dimodeLabel39
            // 
            this.dimodeLabel39.AutoSize = true;
            this.dimodeLabel39.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel39.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel39.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel39.Location = new System.Drawing.Point(583, 107);
            this.dimodeLabel39.Name = "dimodeLabel39";
            this.dimodeLabel39.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel39.TabIndex = 31;
            this.dimodeLabel39.Text = "구분변경일";
            this.dimodeLabel39.UseCustomBorder = false;
            // 
            // txtTaChurch
            // 
            this.txtTaChurch.BackColor = System.Drawing.SystemColors.Window;
            this.txtTaChurch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaChurch.Location = new System.Drawing.Point(835, 294);
            this.txtTaChurch.Name = "txtTaChurch";
            this.txtTaChurch.Size = new System.Drawing.Size(67, 21);
            this.txtTaChurch.TabIndex = 92;
            this.txtTaChurch.TabStop = false;
            this.txtTaChurch.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel44
            // 
            this.dimodeLabel44.AutoSize = true;
            this.dimodeLabel44.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel44.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel44.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel44.Location = new System.Drawing.Point(375, 248);
            this.dimodeLabel44.Name = "dimodeLabel44";
            this.dimodeLabel44.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel44.TabIndex = 102;
            this.dimodeLabel44.Text = "임명일";
            this.dimodeLabel44.UseCustomBorder = false;
            // 
            // txtAppointChurch
            // 
            this.txtAppointChurch.BackColor = System.Drawing.SystemColors.Window;
            this.txtAppointChurch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAppointChurch.Location = new System.Drawing.Point(637, 244);
            this.txtAppointChurch.Name = "txtAppointChurch";
            this.txtAppointChurch.Size = new System.Drawing.Size(83, 21);
            this.txtAppointChurch.TabIndex = 66;
            this.txtAppointChurch.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel45
            // 
            this.dimodeLabel45.AutoSize = true;
            this.dimodeLabel45.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel45.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel45.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel45.Location = new System.Drawing.Point(581, 248);
            this.dimodeLabel45.Name = "dimodeLabel45";
            this.dimodeLabel45.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel45.TabIndex = 65;
            this.dimodeLabel45.Text = "임직교회";
            this.dimodeLabel45.UseCustomBorder = false;
            // 
            // dimodeLabel46
            // 
            this.dimodeLabel46.AutoSize = true;
            this.dimodeLabel46.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel46.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel46.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel46.Location = new System.Drawing.Point(195, 272);
            this.dimodeLabel46.Name = "dimodeLabel46";
            this.dimodeLabel46.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel46.TabIndex = 69;
            this.dimodeLabel46.Text = "집례일";
            this.dimodeLabel46.UseCustomBorder = false;
            this.dimodeLabel46.Click += new System.EventHandler(this.dimodeLabel46_Click);
            // 
            // txtBaptChurch
            // 
            this.txtBaptChurch.BackColor = System.Drawing.SystemColors.Window;
            this.txtBaptChurch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBaptChurch.Location = new System.Drawing.Point(456, 269);
            this.txtBaptChurch.Name = "txtBaptChurch";
            this.txtBaptChurch.Size = new System.Drawing.Size(80, 21);
            this.txtBaptChurch.TabIndex = 73;
            this.txtBaptChurch.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel47
            // 
            this.dimodeLabel47.AutoSize = true;
            this.dimodeLabel47.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel47.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel47.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel47.Location = new System.Drawing.Point(399, 272);
            this.dimodeLabel47.Name = "dimodeLabel47";
            this.dimodeLabel47.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel47.TabIndex = 72;
            this.dimodeLabel47.Text = "집례교회";
            this.dimodeLabel47.UseCustomBorder = false;
            // 
            // txtBaptist
            // 
            this.txtBaptist.BackColor = System.Drawing.SystemColors.Window;
            this.txtBaptist.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBaptist.Location = new System.Drawing.Point(584, 269);
            this.txtBaptist.Name = "txtBaptist";
            this.txtBaptist.Size = new System.Drawing.Size(80, 21);
            this.txtBaptist.TabIndex = 75;
            this.txtBaptist.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel48
            // 
            this.dimodeLabel48.AutoSize = true;
            this.dimodeLabel48.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel48.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel48.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel48.Location = new System.Drawing.Point(539, 272);
            this.dimodeLabel48.Name = "dimodeLabel48";
            this.dimodeLabel48.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel48.TabIndex = 74;
            this.dimodeLabel48.Text = "집례자";
            this.dimodeLabel48.UseCustomBorder = false;
            // 
            // chkHid
            // 
            this.chkHid.AutoSize = true;
            this.chkHid.BackColor = System.Drawing.Color.Transparent;
            this.chkHid.CheckedByStar = "";
            this.chkHid.CheckedByYN = "N";
            this.chkHid.Location = new System.Drawing.Point(722, 151);
            this.chkHid.Name = "chkHid";
            this.chkHid.Size = new System.Drawing.Size(60, 16);
            this.chkHid.TabIndex = 171;
            this.chkHid.Text = "세대주";
            this.chkHid.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel50
            // 
            this.dimodeLabel50.AutoSize = true;
            this.dimodeLabel50.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel50.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel50.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel50.Location = new System.Drawing.Point(36, 180);
            this.dimodeLabel50.Name = "dimodeLabel50";
            this.dimodeLabel50.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel50.TabIndex = 118;
            this.dimodeLabel50.Text = "등록일";
            this.dimodeLabel50.UseCustomBorder = false;
            // 
            // dimodeLabel52
            // 
            this.dimodeLabel52.AutoSize = true;
            this.dimodeLabel52.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel52.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel52.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel52.Location = new System.Drawing.Point(237, 180);
            this.dimodeLabel52.Name = "dimodeLabel52";
            this.dimodeLabel52.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel52.TabIndex = 49;
            this.dimodeLabel52.Text = "최초입력일";
            this.dimodeLabel52.UseCustomBorder = false;
            // 
            // cboSchool
            // 
            this.cboSchool.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSchool.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSchool.BackColor = System.Drawing.Color.LightCyan;
            this.cboSchool.FormattingEnabled = true;
            this.cboSchool.Location = new System.Drawing.Point(80, 364);
            this.cboSchool.MaxDropDownItems = 100;
            this.cboSchool.Name = "cboSchool";
            this.cboSchool.Size = new System.Drawing.Size(104, 20);
            this.cboSchool.TabIndex = 94;
            // 
            // comboRelInLaw
            // 
            this.comboRelInLaw.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboRelInLaw.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboRelInLaw.BackColor = System.Drawing.Color.LightCyan;
            this.comboRelInLaw.FormattingEnabled = true;
            this.comboRelInLaw.Location = new System.Drawing.Point(80, 389);
            this.comboRelInLaw.MaxDropDownItems = 100;
            this.comboRelInLaw.Name = "comboRelInLaw";
            this.comboRelInLaw.Size = new System.Drawing.Size(104, 20);
            this.comboRelInLaw.TabIndex = 101;
            // 
            // cboOccu
            // 
            this.cboOccu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOccu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOccu.BackColor = System.Drawing.Color.LightCyan;
            this.cboOccu.FormattingEnabled = true;
            this.cboOccu.Location = new System.Drawing.Point(80, 413);
            this.cboOccu.MaxDropDownItems = 100;
            this.cboOccu.Name = "cboOccu";
            this.cboOccu.Size = new System.Drawing.Size(84, 20);
            this.cboOccu.TabIndex = 108;
            this.cboOccu.SelectedIndexChanged += new System.EventHandler(this.cboOccu_SelectedIndexChanged);
            // 
            // cboOccu1
            // 
            this.cboOccu1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOccu1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOccu1.BackColor = System.Drawing.Color.LightCyan;
            this.cboOccu1.FormattingEnabled = true;
            this.cboOccu1.Location = new System.Drawing.Point(172, 413);
            this.cboOccu1.MaxDropDownItems = 100;
            this.cboOccu1.Name = "cboOccu1";
            this.cboOccu1.Size = new System.Drawing.Size(84, 20);
            this.cboOccu1.TabIndex = 109;
            // 
            // txtLastSchool
            // 
            this.txtLastSchool.BackColor = System.Drawing.SystemColors.Window;
            this.txtLastSchool.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLastSchool.Location = new System.Drawing.Point(240, 364);
            this.txtLastSchool.Name = "txtLastSchool";
            this.txtLastSchool.Size = new System.Drawing.Size(116, 21);
            this.txtLastSchool.TabIndex = 96;
            this.txtLastSchool.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel53
            // 
            this.dimodeLabel53.AutoSize = true;
            this.dimodeLabel53.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel53.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel53.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel53.Location = new System.Drawing.Point(187, 368);
            this.dimodeLabel53.Name = "dimodeLabel53";
            this.dimodeLabel53.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel53.TabIndex = 95;
            this.dimodeLabel53.Text = "최종학교";
            this.dimodeLabel53.UseCustomBorder = false;
            // 
            // dimodeLabel54
            // 
            this.dimodeLabel54.AutoSize = true;
            this.dimodeLabel54.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel54.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel54.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel54.Location = new System.Drawing.Point(187, 393);
            this.dimodeLabel54.Name = "dimodeLabel54";
            this.dimodeLabel54.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel54.TabIndex = 132;
            this.dimodeLabel54.Text = "결혼일";
            this.dimodeLabel54.UseCustomBorder = false;
            // 
            // dimodeLabel55
            // 
            this.dimodeLabel55.AutoSize = true;
            this.dimodeLabel55.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel55.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel55.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel55.Location = new System.Drawing.Point(363, 368);
            this.dimodeLabel55.Name = "dimodeLabel55";
            this.dimodeLabel55.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel55.TabIndex = 134;
            this.dimodeLabel55.Text = "전공";
            this.dimodeLabel55.UseCustomBorder = false;
            // 
            // txtMajor
            // 
            this.txtMajor.BackColor = System.Drawing.SystemColors.Window;
            this.txtMajor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMajor.Location = new System.Drawing.Point(400, 364);
            this.txtMajor.Name = "txtMajor";
            this.txtMajor.Size = new System.Drawing.Size(80, 21);
            this.txtMajor.TabIndex = 97;
            this.txtMajor.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtPreChurch
            // 
            this.txtPreChurch.BackColor = System.Drawing.SystemColors.Window;
            this.txtPreChurch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPreChurch.Location = new System.Drawing.Point(761, 294);
            this.txtPreChurch.Name = "txtPreChurch";
            this.txtPreChurch.Size = new System.Drawing.Size(71, 21);
            this.txtPreChurch.TabIndex = 90;
            this.txtPreChurch.TabStop = false;
            this.txtPreChurch.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel57
            // 
            this.dimodeLabel57.AutoSize = true;
            this.dimodeLabel57.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel57.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel57.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel57.Location = new System.Drawing.Point(687, 298);
            this.dimodeLabel57.Name = "dimodeLabel57";
            this.dimodeLabel57.Size = new System.Drawing.Size(71, 12);
            this.dimodeLabel57.TabIndex = 138;
            this.dimodeLabel57.Text = "이전/타교회";
            this.dimodeLabel57.UseCustomBorder = false;
            // 
            // txtOffice
            // 
            this.txtOffice.BackColor = System.Drawing.SystemColors.Window;
            this.txtOffice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOffice.Location = new System.Drawing.Point(224, 438);
            this.txtOffice.Name = "txtOffice";
            this.txtOffice.Size = new System.Drawing.Size(200, 21);
            this.txtOffice.TabIndex = 117;
            this.txtOffice.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel58
            // 
            this.dimodeLabel58.AutoSize = true;
            this.dimodeLabel58.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel58.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel58.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel58.Location = new System.Drawing.Point(170, 442);
            this.dimodeLabel58.Name = "dimodeLabel58";
            this.dimodeLabel58.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel58.TabIndex = 140;
            this.dimodeLabel58.Text = "직장주소";
            this.dimodeLabel58.UseCustomBorder = false;
            // 
            // txtOffice1
            // 
            this.txtOffice1.BackColor = System.Drawing.SystemColors.Window;
            this.txtOffice1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOffice1.Location = new System.Drawing.Point(428, 438);
            this.txtOffice1.Name = "txtOffice1";
            this.txtOffice1.Size = new System.Drawing.Size(208, 21);
            this.txtOffice1.TabIndex = 118;
            this.txtOffice1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtOffZip
            // 
            this.txtOffZip.BackColor = System.Drawing.SystemColors.Window;
            this.txtOffZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOffZip.Location = new System.Drawing.Point(80, 438);
            this.txtOffZip.Name = "txtOffZip";
            this.txtOffZip.Size = new System.Drawing.Size(84, 21);
            this.txtOffZip.TabIndex = 116;
            this.txtOffZip.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtCarnum
            // 
            this.txtCarnum.BackColor = System.Drawing.SystemColors.Window;
            this.txtCarnum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCarnum.Location = new System.Drawing.Point(304, 487);
            this.txtCarnum.Name = "txtCarnum";
            this.txtCarnum.Size = new System.Drawing.Size(88, 21);
            this.txtCarnum.TabIndex = 128;
            this.txtCarnum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel59
            // 
            this.dimodeLabel59.AutoSize = true;
            this.dimodeLabel59.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel59.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel59.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel59.Location = new System.Drawing.Point(268, 491);
            this.dimodeLabel59.Name = "dimodeLabel59";
            this.dimodeLabel59.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel59.TabIndex = 127;
            this.dimodeLabel59.Text = "차번1";
            this.dimodeLabel59.UseCustomBorder = false;
            // 
            // txtE1
            // 
            this.txtE1.BackColor = System.Drawing.SystemColors.Window;
            this.txtE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtE1.Location = new System.Drawing.Point(911, 520);
            this.txtE1.Name = "txtE1";
            this.txtE1.Size = new System.Drawing.Size(88, 21);
            this.txtE1.TabIndex = 154;
            this.txtE1.TabStop = false;
            this.txtE1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtE1.Visible = false;
            // 
            // txtE2
            // 
            this.txtE2.BackColor = System.Drawing.SystemColors.Window;
            this.txtE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtE2.Location = new System.Drawing.Point(911, 547);
            this.txtE2.Name = "txtE2";
            this.txtE2.Size = new System.Drawing.Size(88, 21);
            this.txtE2.TabIndex = 155;
            this.txtE2.TabStop = false;
            this.txtE2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtE2.Visible = false;
            // 
            // txtE4
            // 
            this.txtE4.BackColor = System.Drawing.SystemColors.Window;
            this.txtE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtE4.Location = new System.Drawing.Point(911, 601);
            this.txtE4.Name = "txtE4";
            this.txtE4.Size = new System.Drawing.Size(88, 21);
            this.txtE4.TabIndex = 157;
            this.txtE4.TabStop = false;
            this.txtE4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtE4.Visible = false;
            // 
            // txtE3
            // 
            this.txtE3.BackColor = System.Drawing.SystemColors.Window;
            this.txtE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtE3.Location = new System.Drawing.Point(911, 574);
            this.txtE3.Name = "txtE3";
            this.txtE3.Size = new System.Drawing.Size(88, 21);
            this.txtE3.TabIndex = 156;
            this.txtE3.TabStop = false;
            this.txtE3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtE3.Visible = false;
            // 
            // txtE5
            // 
            this.txtE5.BackColor = System.Drawing.SystemColors.Window;
            this.txtE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtE5.Location = new System.Drawing.Point(911, 628);
            this.txtE5.Name = "txtE5";
            this.txtE5.Size = new System.Drawing.Size(88, 21);
            this.txtE5.TabIndex = 158;
            this.txtE5.TabStop = false;
            this.txtE5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtE5.Visible = false;
            // 
            // comboG
            // 
            this.comboG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboG.FormattingEnabled = true;
            this.comboG.Location = new System.Drawing.Point(81, 294);
            this.comboG.MaxDropDownItems = 100;
            this.comboG.Name = "comboG";
            this.comboG.Size = new System.Drawing.Size(104, 20);
            this.comboG.TabIndex = 77;
            this.comboG.TabStop = false;
            this.comboG.SelectedIndexChanged += new System.EventHandler(this.comboG_SelectedIndexChanged);
            // 
            // txtNEWE
            // 
            this.txtNEWE.BackColor = System.Drawing.SystemColors.Window;
            this.txtNEWE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNEWE.Location = new System.Drawing.Point(909, 655);
            this.txtNEWE.Name = "txtNEWE";
            this.txtNEWE.Size = new System.Drawing.Size(80, 21);
            this.txtNEWE.TabIndex = 161;
            this.txtNEWE.TabStop = false;
            this.txtNEWE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtNEWE.Visible = false;
            // 
            // txtFree1
            // 
            this.txtFree1.BackColor = System.Drawing.SystemColors.Window;
            this.txtFree1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFree1.Location = new System.Drawing.Point(80, 537);
            this.txtFree1.Name = "txtFree1";
            this.txtFree1.Size = new System.Drawing.Size(141, 21);
            this.txtFree1.TabIndex = 131;
            this.txtFree1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtFree2
            // 
            this.txtFree2.BackColor = System.Drawing.SystemColors.Window;
            this.txtFree2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFree2.Location = new System.Drawing.Point(304, 537);
            this.txtFree2.Name = "txtFree2";
            this.txtFree2.Size = new System.Drawing.Size(141, 21);
            this.txtFree2.TabIndex = 132;
            this.txtFree2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtFree3
            // 
            this.txtFree3.BackColor = System.Drawing.SystemColors.Window;
            this.txtFree3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFree3.Location = new System.Drawing.Point(525, 537);
            this.txtFree3.Name = "txtFree3";
            this.txtFree3.Size = new System.Drawing.Size(141, 21);
            this.txtFree3.TabIndex = 133;
            this.txtFree3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtFree6
            // 
            this.txtFree6.BackColor = System.Drawing.SystemColors.Window;
            this.txtFree6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFree6.Location = new System.Drawing.Point(304, 561);
            this.txtFree6.Name = "txtFree6";
            this.txtFree6.Size = new System.Drawing.Size(141, 21);
            this.txtFree6.TabIndex = 136;
            this.txtFree6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtFree5
            // 
            this.txtFree5.BackColor = System.Drawing.SystemColors.Window;
            this.txtFree5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFree5.Location = new System.Drawing.Point(80, 561);
            this.txtFree5.Name = "txtFree5";
            this.txtFree5.Size = new System.Drawing.Size(141, 21);
            this.txtFree5.TabIndex = 135;
            this.txtFree5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtFree4
            // 
            this.txtFree4.BackColor = System.Drawing.SystemColors.Window;
            this.txtFree4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFree4.Location = new System.Drawing.Point(753, 537);
            this.txtFree4.Name = "txtFree4";
            this.txtFree4.Size = new System.Drawing.Size(141, 21);
            this.txtFree4.TabIndex = 134;
            this.txtFree4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtOffGrade
            // 
            this.txtOffGrade.BackColor = System.Drawing.SystemColors.Window;
            this.txtOffGrade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOffGrade.Location = new System.Drawing.Point(439, 413);
            this.txtOffGrade.Name = "txtOffGrade";
            this.txtOffGrade.Size = new System.Drawing.Size(80, 21);
            this.txtOffGrade.TabIndex = 112;
            this.txtOffGrade.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel64
            // 
            this.dimodeLabel64.AutoSize = true;
            this.dimodeLabel64.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel64.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel64.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel64.Location = new System.Drawing.Point(406, 417);
            this.dimodeLabel64.Name = "dimodeLabel64";
            this.dimodeLabel64.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel64.TabIndex = 172;
            this.dimodeLabel64.Text = "직위";
            this.dimodeLabel64.UseCustomBorder = false;
            // 
            // txtOffName
            // 
            this.txtOffName.BackColor = System.Drawing.SystemColors.Window;
            this.txtOffName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOffName.Location = new System.Drawing.Point(312, 413);
            this.txtOffName.Name = "txtOffName";
            this.txtOffName.Size = new System.Drawing.Size(80, 21);
            this.txtOffName.TabIndex = 111;
            this.txtOffName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel65
            // 
            this.dimodeLabel65.AutoSize = true;
            this.dimodeLabel65.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel65.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel65.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel65.Location = new System.Drawing.Point(267, 417);
            this.dimodeLabel65.Name = "dimodeLabel65";
            this.dimodeLabel65.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel65.TabIndex = 110;
            this.dimodeLabel65.Text = "직장명";
            this.dimodeLabel65.UseCustomBorder = false;
            // 
            // txtOffTel
            // 
            this.txtOffTel.BackColor = System.Drawing.SystemColors.Window;
            this.txtOffTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOffTel.Location = new System.Drawing.Point(583, 413);
            this.txtOffTel.Name = "txtOffTel";
            this.txtOffTel.Size = new System.Drawing.Size(80, 21);
            this.txtOffTel.TabIndex = 114;
            this.txtOffTel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel66
            // 
            this.dimodeLabel66.AutoSize = true;
            this.dimodeLabel66.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel66.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel66.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel66.Location = new System.Drawing.Point(526, 417);
            this.dimodeLabel66.Name = "dimodeLabel66";
            this.dimodeLabel66.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel66.TabIndex = 113;
            this.dimodeLabel66.Text = "직장전화";
            this.dimodeLabel66.UseCustomBorder = false;
            // 
            // cboCarKind
            // 
            this.cboCarKind.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCarKind.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCarKind.BackColor = System.Drawing.Color.LightCyan;
            this.cboCarKind.FormattingEnabled = true;
            this.cboCarKind.Location = new System.Drawing.Point(80, 487);
            this.cboCarKind.Name = "cboCarKind";
            this.cboCarKind.Size = new System.Drawing.Size(84, 20);
            this.cboCarKind.Sorted = true;
            this.cboCarKind.TabIndex = 125;
            // 
            // comboCurYear
            // 
            this.comboCurYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCurYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCurYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCurYear.FormattingEnabled = true;
            this.comboCurYear.Location = new System.Drawing.Point(310, 50);
            this.comboCurYear.Name = "comboCurYear";
            this.comboCurYear.Size = new System.Drawing.Size(79, 20);
            this.comboCurYear.TabIndex = 12;
            this.comboCurYear.SelectedIndexChanged += new System.EventHandler(this.comboCurYear_SelectedIndexChanged);
            // 
            // dimodeLabel28
            // 
            this.dimodeLabel28.AutoSize = true;
            this.dimodeLabel28.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel28.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel28.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel28.Location = new System.Drawing.Point(716, 107);
            this.dimodeLabel28.Name = "dimodeLabel28";
            this.dimodeLabel28.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel28.TabIndex = 183;
            this.dimodeLabel28.Text = "~";
            this.dimodeLabel28.UseCustomBorder = false;
            // 
            // dimodeLabel38
            // 
            this.dimodeLabel38.AutoSize = true;
            this.dimodeLabel38.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel38.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel38.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel38.Location = new System.Drawing.Point(489, 248);
            this.dimodeLabel38.Name = "dimodeLabel38";
            this.dimodeLabel38.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel38.TabIndex = 187;
            this.dimodeLabel38.Text = "~";
            this.dimodeLabel38.UseCustomBorder = false;
            // 
            // dimodeLabel41
            // 
            this.dimodeLabel41.AutoSize = true;
            this.dimodeLabel41.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel41.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel41.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel41.Location = new System.Drawing.Point(151, 180);
            this.dimodeLabel41.Name = "dimodeLabel41";
            this.dimodeLabel41.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel41.TabIndex = 190;
            this.dimodeLabel41.Text = "~";
            this.dimodeLabel41.UseCustomBorder = false;
            // 
            // dimodeLabel42
            // 
            this.dimodeLabel42.AutoSize = true;
            this.dimodeLabel42.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel42.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel42.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel42.Location = new System.Drawing.Point(373, 180);
            this.dimodeLabel42.Name = "dimodeLabel42";
            this.dimodeLabel42.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel42.TabIndex = 47;
            this.dimodeLabel42.Text = "~";
            this.dimodeLabel42.UseCustomBorder = false;
            // 
            // dimodeCheckBox3
            // 
            this.dimodeCheckBox3.AutoSize = true;
            this.dimodeCheckBox3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeCheckBox3.CheckedByStar = "";
            this.dimodeCheckBox3.CheckedByYN = "N";
            this.dimodeCheckBox3.Location = new System.Drawing.Point(667, 414);
            this.dimodeCheckBox3.Name = "dimodeCheckBox3";
            this.dimodeCheckBox3.Size = new System.Drawing.Size(72, 16);
            this.dimodeCheckBox3.TabIndex = 115;
            this.dimodeCheckBox3.Text = "직장발송";
            this.dimodeCheckBox3.UseVisualStyleBackColor = true;
            // 
            // lblFREE6
            // 
            this.lblFREE6.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE6.Location = new System.Drawing.Point(237, 561);
            this.lblFREE6.Name = "lblFREE6";
            this.lblFREE6.Size = new System.Drawing.Size(63, 21);
            this.lblFREE6.TabIndex = 230;
            this.lblFREE6.Text = "자유6명칭";
            this.lblFREE6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE6.UseCustomBorder = false;
            // 
            // lblFREE5
            // 
            this.lblFREE5.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE5.Location = new System.Drawing.Point(14, 561);
            this.lblFREE5.Name = "lblFREE5";
            this.lblFREE5.Size = new System.Drawing.Size(63, 21);
            this.lblFREE5.TabIndex = 229;
            this.lblFREE5.Text = "자유5명칭";
            this.lblFREE5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE5.UseCustomBorder = false;
            // 
            // lblFREE4
            // 
            this.lblFREE4.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE4.Location = new System.Drawing.Point(687, 537);
            this.lblFREE4.Name = "lblFREE4";
            this.lblFREE4.Size = new System.Drawing.Size(63, 21);
            this.lblFREE4.TabIndex = 228;
            this.lblFREE4.Text = "자유4명칭";
            this.lblFREE4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE4.UseCustomBorder = false;
            // 
            // lblFREE3
            // 
            this.lblFREE3.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE3.Location = new System.Drawing.Point(459, 537);
            this.lblFREE3.Name = "lblFREE3";
            this.lblFREE3.Size = new System.Drawing.Size(63, 21);
            this.lblFREE3.TabIndex = 227;
            this.lblFREE3.Text = "자유3명칭";
            this.lblFREE3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE3.UseCustomBorder = false;
            // 
            // lblFREE2
            // 
            this.lblFREE2.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE2.Location = new System.Drawing.Point(238, 537);
            this.lblFREE2.Name = "lblFREE2";
            this.lblFREE2.Size = new System.Drawing.Size(63, 21);
            this.lblFREE2.TabIndex = 226;
            this.lblFREE2.Text = "자유2명칭";
            this.lblFREE2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE2.UseCustomBorder = false;
            // 
            // lblFREE1
            // 
            this.lblFREE1.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE1.Location = new System.Drawing.Point(13, 537);
            this.lblFREE1.Name = "lblFREE1";
            this.lblFREE1.Size = new System.Drawing.Size(63, 21);
            this.lblFREE1.TabIndex = 225;
            this.lblFREE1.Text = "자유1명칭";
            this.lblFREE1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFREE1.UseCustomBorder = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.Location = new System.Drawing.Point(200, 80);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel10.TabIndex = 19;
            this.dimodeLabel10.Text = "신앙세대주";
            this.dimodeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // txtHID
            // 
            this.txtHID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHID.Enabled = false;
            this.txtHID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHID.Location = new System.Drawing.Point(270, 76);
            this.txtHID.Name = "txtHID";
            this.txtHID.ReadOnly = true;
            this.txtHID.Size = new System.Drawing.Size(56, 21);
            this.txtHID.TabIndex = 20;
            this.txtHID.TabStop = false;
            this.txtHID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Numeric;
            this.txtHID.TextChanged += new System.EventHandler(this.txtHID_TextChanged);
            // 
            // txtCore
            // 
            this.txtCore.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore.Location = new System.Drawing.Point(328, 76);
            this.txtCore.MaxLength = 20;
            this.txtCore.Name = "txtCore";
            this.txtCore.Size = new System.Drawing.Size(87, 21);
            this.txtCore.TabIndex = 21;
            this.txtCore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore.Leave += new System.EventHandler(this.txtCORE_Leave);
            this.txtCore.MouseLeave += new System.EventHandler(this.txtCore_MouseLeave);
            // 
            // txtLEADERID
            // 
            this.txtLEADERID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLEADERID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEADERID.Enabled = false;
            this.txtLEADERID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLEADERID.Location = new System.Drawing.Point(82, 319);
            this.txtLEADERID.Name = "txtLEADERID";
            this.txtLEADERID.ReadOnly = true;
            this.txtLEADERID.Size = new System.Drawing.Size(56, 21);
            this.txtLEADERID.TabIndex = 84;
            this.txtLEADERID.TabStop = false;
            this.txtLEADERID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Numeric;
            // 
            // txtLeader
            // 
            this.txtLeader.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }
}
