namespace DimodeChurch.Forms.검색
{
    public partial class 교인검색
    {
        #region Windows Form Designer generated code
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(교인검색));
            // 
            // chkRealG
            // 
            this.chkRealG.TabIndex = 427;
            this.chkRealG.TabStop = false;
            this.chkRealG.Text = "섬김";
            this.chkRealG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRealG.UseVisualStyleBackColor = true;
            this.chkRealG.Visible = false;
            // 
            // dimodeLabel78
            // 
            this.dimodeLabel78.AutoSize = true;
            this.dimodeLabel78.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel78.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dimodeLabel78.CustomFocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dimodeLabel78.Location = new System.Drawing.Point(815, 516);
            this.dimodeLabel78.Name = "dimodeLabel78";
            this.dimodeLabel78.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel78.TabIndex = 426;
            this.dimodeLabel78.Text = "~";
            this.dimodeLabel78.UseCustomBorder = false;
            // 
            // txtcashidend
            // 
            this.txtcashidend.BackColor = System.Drawing.SystemColors.Window;
            this.txtcashidend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcashidend.Location = new System.Drawing.Point(838, 511);
            this.txtcashidend.MaxLength = 12;
            this.txtcashidend.Name = "txtcashidend";
            this.txtcashidend.Size = new System.Drawing.Size(56, 21);
            this.txtcashidend.TabIndex = 425;
            this.txtcashidend.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // dimodeLabel77
            // 
            this.dimodeLabel77.AutoSize = true;
            this.dimodeLabel77.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel77.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dimodeLabel77.CustomFocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dimodeLabel77.Location = new System.Drawing.Point(684, 515);
            this.dimodeLabel77.Name = "dimodeLabel77";
            this.dimodeLabel77.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel77.TabIndex = 424;
            this.dimodeLabel77.Text = "헌금아이디";
            this.dimodeLabel77.UseCustomBorder = false;
            // 
            // txtcashidstart
            // 
            this.txtcashidstart.BackColor = System.Drawing.SystemColors.Window;
            this.txtcashidstart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcashidstart.Location = new System.Drawing.Point(753, 511);
            this.txtcashidstart.MaxLength = 12;
            this.txtcashidstart.Name = "txtcashidstart";
            this.txtcashidstart.Size = new System.Drawing.Size(56, 21);
            this.txtcashidstart.TabIndex = 423;
            this.txtcashidstart.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // cboSrange3
            // 
            this.cboSrange3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSrange3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSrange3.FormattingEnabled = true;
            this.cboSrange3.Location = new System.Drawing.Point(384, 153);
            this.cboSrange3.MaxDropDownItems = 100;
            this.cboSrange3.Name = "cboSrange3";
            this.cboSrange3.Size = new System.Drawing.Size(92, 20);
            this.cboSrange3.TabIndex = 422;
            // 
            // cboRange3
            // 
            this.cboRange3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange3.FormattingEnabled = true;
            this.cboRange3.Location = new System.Drawing.Point(384, 127);
            this.cboRange3.MaxDropDownItems = 100;
            this.cboRange3.Name = "cboRange3";
            this.cboRange3.Size = new System.Drawing.Size(92, 20);
            this.cboRange3.TabIndex = 421;
            // 
            // txtYORAMNAME
            // 
            this.txtYORAMNAME.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(224)))));
            this.txtYORAMNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYORAMNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtYORAMNAME.Location = new System.Drawing.Point(525, 513);
            this.txtYORAMNAME.MaxLength = 20;
            this.txtYORAMNAME.Name = "txtYORAMNAME";
            this.txtYORAMNAME.Size = new System.Drawing.Size(70, 21);
            this.txtYORAMNAME.TabIndex = 419;
            this.txtYORAMNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // dimodeLabel76
            // 
            this.dimodeLabel76.AutoSize = true;
            this.dimodeLabel76.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel76.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dimodeLabel76.CustomFocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dimodeLabel76.Location = new System.Drawing.Point(445, 516);
            this.dimodeLabel76.Name = "dimodeLabel76";
            this.dimodeLabel76.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel76.TabIndex = 418;
            this.dimodeLabel76.Text = "요람가족관계";
            this.dimodeLabel76.UseCustomBorder = false;
            this.dimodeLabel76.Visible = false;
            // 
            // cboYORAMRELATIVE
            // 
            this.cboYORAMRELATIVE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYORAMRELATIVE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYORAMRELATIVE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboYORAMRELATIVE.FormattingEnabled = true;
            this.cboYORAMRELATIVE.Location = new System.Drawing.Point(598, 513);
            this.cboYORAMRELATIVE.MaxDropDownItems = 100;
            this.cboYORAMRELATIVE.Name = "cboYORAMRELATIVE";
            this.cboYORAMRELATIVE.Size = new System.Drawing.Size(67, 20);
            this.cboYORAMRELATIVE.TabIndex = 420;
            this.cboYORAMRELATIVE.Visible = false;
            // 
            // txtLeaders
            // 
            this.txtLeaders.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeaders.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeaders.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeaders.Location = new System.Drawing.Point(717, 319);
            this.txtLeaders.MaxLength = 20;
            this.txtLeaders.Name = "txtLeaders";
            this.txtLeaders.Size = new System.Drawing.Size(76, 21);
            this.txtLeaders.TabIndex = 416;
            this.txtLeaders.TabStop = false;
            this.txtLeaders.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // dimodeLabel75
            // 
            this.dimodeLabel75.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel75.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dimodeLabel75.CustomFocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dimodeLabel75.Location = new System.Drawing.Point(637, 319);
            this.dimodeLabel75.Name = "dimodeLabel75";
            this.dimodeLabel75.Size = new System.Drawing.Size(75, 21);
            this.dimodeLabel75.TabIndex = 414;
            this.dimodeLabel75.Text = "인도자종합";
            this.dimodeLabel75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel75.UseCustomBorder = false;
            // 
            // cboSrvname
            // 
            this.cboSrvname.CheckOnClick = true;
            this.cboSrvname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboSrvname.DropDownHeight = 1;
            this.cboSrvname.FormattingEnabled = true;
            this.cboSrvname.IntegralHeight = false;
            this.cboSrvname.Location = new System.Drawing.Point(605, 152);
            this.cboSrvname.Name = "cboSrvname";
            this.cboSrvname.Size = new System.Drawing.Size(84, 22);
            this.cboSrvname.TabIndex = 413;
            this.cboSrvname.UpListPosition = false;
            this.cboSrvname.ValueSeparator = ", ";
            // 
            // cboRvname
            // 
            this.cboRvname.CheckOnClick = true;
            this.cboRvname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboRvname.DropDownHeight = 1;
            this.cboRvname.FormattingEnabled = true;
            this.cboRvname.IntegralHeight = false;
            this.cboRvname.Location = new System.Drawing.Point(605, 127);
            this.cboRvname.Name = "cboRvname";
            this.cboRvname.Size = new System.Drawing.Size(84, 22);
            this.cboRvname.TabIndex = 412;
            this.cboRvname.UpListPosition = false;
            this.cboRvname.ValueSeparator = ", ";
            // 
            // cboGyoYear
            // 
            this.cboGyoYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGyoYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGyoYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGyoYear.FormattingEnabled = true;
            this.cboGyoYear.Location = new System.Drawing.Point(692, 128);
            this.cboGyoYear.Name = "cboGyoYear";
            this.cboGyoYear.Size = new System.Drawing.Size(79, 20);
            this.cboGyoYear.TabIndex = 411;
            // 
            // cboSmaSrvname
            // 
            this.cboSmaSrvname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSmaSrvname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSmaSrvname.FormattingEnabled = true;
            this.cboSmaSrvname.Location = new System.Drawing.Point(639, 765);
            this.cboSmaSrvname.MaxDropDownItems = 100;
            this.cboSmaSrvname.Name = "cboSmaSrvname";
            this.cboSmaSrvname.Size = new System.Drawing.Size(140, 20);
            this.cboSmaSrvname.TabIndex = 410;
            this.cboSmaSrvname.Visible = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dimodeLabel7.ForeColor = System.Drawing.Color.Red;
            this.dimodeLabel7.Location = new System.Drawing.Point(192, 248);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel7.TabIndex = 409;
            this.dimodeLabel7.Text = "세부직분";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel74
            // 
            this.dimodeLabel74.AutoSize = true;
            this.dimodeLabel74.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel74.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dimodeLabel74.CustomFocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dimodeLabel74.ForeColor = System.Drawing.Color.Red;
            this.dimodeLabel74.Location = new System.Drawing.Point(395, 107);
            this.dimodeLabel74.Name = "dimodeLabel74";
            this.dimodeLabel74.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel74.TabIndex = 408;
            this.dimodeLabel74.Text = "현재상태";
            this.dimodeLabel74.UseCustomBorder = false;
            // 
            // chkState3
            // 
            this.chkState3.AutoSize = true;
            this.chkState3.BackColor = System.Drawing.Color.Transparent;
            this.chkState3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkState3.CheckedByStar = "";
            this.chkState3.CheckedByYN = "N";
            this.chkState3.ForeColor = System.Drawing.Color.Red;
            this.chkState3.Location = new System.Drawing.Point(450, 106);
            this.chkState3.Name = "chkState3";
            this.chkState3.Size = new System.Drawing.Size(15, 14);
            this.chkState3.TabIndex = 407;
            this.chkState3.TabStop = false;
            this.chkState3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkState3.UseVisualStyleBackColor = true;
            this.chkState3.Paint += new System.Windows.Forms.PaintEventHandler(chkRelative_Paint);
            // 
            // chkCvname1
            // 
            this.chkCvname1.AutoSize = true;
            this.chkCvname1.BackColor = System.Drawing.Color.Transparent;
            this.chkCvname1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCvname1.CheckedByStar = "";
            this.chkCvname1.CheckedByYN = "N";
            this.chkCvname1.ForeColor = System.Drawing.Color.Red;
            this.chkCvname1.Location = new System.Drawing.Point(250, 247);
            this.chkCvname1.Name = "chkCvname1";
            this.chkCvname1.Size = new System.Drawing.Size(15, 14);
            this.chkCvname1.TabIndex = 406;
            this.chkCvname1.TabStop = false;
            this.chkCvname1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCvname1.UseVisualStyleBackColor = false;
            this.chkCvname1.Paint += new System.Windows.Forms.PaintEventHandler(chkCvname1_Paint);
            // 
            // dimodeLabel73
            // 
            this.dimodeLabel73.AutoSize = true;
            this.dimodeLabel73.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel73.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dimodeLabel73.CustomFocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dimodeLabel73.ForeColor = System.Drawing.Color.Red;
            this.dimodeLabel73.Location = new System.Drawing.Point(191, 107);
            this.dimodeLabel73.Name = "dimodeLabel73";
            this.dimodeLabel73.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel73.TabIndex = 405;
            this.dimodeLabel73.Text = "교인구분2";
            this.dimodeLabel73.UseCustomBorder = false;
            // 
            // chkState1
            // 
            this.chkState1.AutoSize = true;
            this.chkState1.BackColor = System.Drawing.Color.Transparent;
            this.chkState1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkState1.CheckedByStar = "";
            this.chkState1.CheckedByYN = "N";
            this.chkState1.ForeColor = System.Drawing.Color.Red;
            this.chkState1.Location = new System.Drawing.Point(250, 106);
            this.chkState1.Name = "chkState1";
            this.chkState1.Size = new System.Drawing.Size(15, 14);
            this.chkState1.TabIndex = 404;
            this.chkState1.TabStop = false;
            this.chkState1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkState1.UseVisualStyleBackColor = true;
            this.chkState1.Paint += new System.Windows.Forms.PaintEventHandler(chkState1_Paint);
            // 
            // dimodeLabel72
            // 
            this.dimodeLabel72.AutoSize = true;
            this.dimodeLabel72.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel72.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dimodeLabel72.CustomFocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dimodeLabel72.Location = new System.Drawing.Point(670, 696);
            this.dimodeLabel72.Name = "dimodeLabel72";
            this.dimodeLabel72.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel72.TabIndex = 403;
            this.dimodeLabel72.Text = "시상여부";
            this.dimodeLabel72.UseCustomBorder = false;
            // 
            // cboPrizeOkNok
            // 
            this.cboPrizeOkNok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPrizeOkNok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPrizeOkNok.FormattingEnabled = true;
            this.cboPrizeOkNok.Location = new System.Drawing.Point(729, 692);
            this.cboPrizeOkNok.Name = "cboPrizeOkNok";
            this.cboPrizeOkNok.Size = new System.Drawing.Size(80, 20);
            this.cboPrizeOkNok.TabIndex = 402;
            // 
            // cboCurYearMarDay
            // 
            this.cboCurYearMarDay.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCurYearMarDay.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCurYearMarDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurYearMarDay.FormattingEnabled = true;
            this.cboCurYearMarDay.Location = new System.Drawing.Point(232, 390);
            this.cboCurYearMarDay.Name = "cboCurYearMarDay";
            this.cboCurYearMarDay.Size = new System.Drawing.Size(79, 20);
            this.cboCurYearMarDay.TabIndex = 401;
            this.cboCurYearMarDay.SelectedIndexChanged += new System.EventHandler(this.cboCurYearMarDay_SelectedIndexChanged);
            // 
            // txtCarnum1
            // 
            this.txtCarnum1.BackColor = System.Drawing.SystemColors.Window;
            this.txtCarnum1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCarnum1.Location = new System.Drawing.Point(304, 511);
            this.txtCarnum1.Name = "txtCarnum1";
            this.txtCarnum1.Size = new System.Drawing.Size(88, 21);
            this.txtCarnum1.TabIndex = 399;
            this.txtCarnum1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // cboCarKind1
            // 
            this.cboCarKind1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCarKind1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCarKind1.BackColor = System.Drawing.Color.LightCyan;
            this.cboCarKind1.FormattingEnabled = true;
            this.cboCarKind1.Location = new System.Drawing.Point(80, 511);
            this.cboCarKind1.Name = "cboCarKind1";
            this.cboCarKind1.Size = new System.Drawing.Size(84, 20);
            this.cboCarKind1.Sorted = true;
            this.cboCarKind1.TabIndex = 396;
            // 
            // dimodeLabel35
            // 
            this.dimodeLabel35.AutoSize = true;
            this.dimodeLabel35.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel35.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dimodeLabel35.CustomFocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dimodeLabel35.Location = new System.Drawing.Point(268, 515);
            this.dimodeLabel35.Name = "dimodeLabel35";
            this.dimodeLabel35.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel35.TabIndex = 398;
            this.dimodeLabel35.Text = "차번2";
            this.dimodeLabel35.UseCustomBorder = false;
            // 
            // dimodeLabel71
            // 
            this.dimodeLabel71.AutoSize = true;
            this.dimodeLabel71.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel71.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dimodeLabel71.CustomFocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dimodeLabel71.Location = new System.Drawing.Point(47, 515);
            this.dimodeLabel71.Name = "dimodeLabel71";
            this.dimodeLabel71.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel71.TabIndex = 395;
            this.dimodeLabel71.Text = "차종2";
            this.dimodeLabel71.UseCustomBorder = false;
            // 
            // cboEdname
            // 
            this.cboEdname.CheckOnClick = true;
            this.cboEdname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboEdname.DropDownHeight = 1;
            this.cboEdname.FormattingEnabled = true;
            this.cboEdname.IntegralHeight = false;
            this.cboEdname.Location = new System.Drawing.Point(97, 692);
            this.cboEdname.Name = "cboEdname";
            this.cboEdname.Size = new System.Drawing.Size(140, 22);
            this.cboEdname.TabIndex = 154;
            this.cboEdname.UpListPosition = true;
            this.cboEdname.ValueSeparator = ", ";
            this.cboEdname.TextChanged += new System.EventHandler(this.cboEdname_TextChanged);
            // 
            // comboSrvname
            // 
            this.comboSrvname.CheckOnClick = true;
            this.comboSrvname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboSrvname.DropDownHeight = 1;
            this.comboSrvname.FormattingEnabled = true;
            this.comboSrvname.IntegralHeight = false;
            this.comboSrvname.Location = new System.Drawing.Point(640, 717);
            this.comboSrvname.Name = "comboSrvname";
            this.comboSrvname.Size = new System.Drawing.Size(140, 22);
            this.comboSrvname.TabIndex = 163;
            this.comboSrvname.UpListPosition = true;
            this.comboSrvname.ValueSeparator = ", ";
            // 
            // dimodeLabel30
            // 
            this.dimodeLabel30.AutoSize = true;
            this.dimodeLabel30.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel30.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dimodeLabel30.CustomFocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dimodeLabel30.ForeColor = System.Drawing.Color.Red;
            this.dimodeLabel30.Location = new System.Drawing.Point(99, 5);
            this.dimodeLabel30.Name = "dimodeLabel30";
            this.dimodeLabel30.Size = new System.Drawing.Size(621, 12);
            this.dimodeLabel30.TabIndex = 394;
            this.dimodeLabel30.Text = "붉은색으로 되어 있는 곳에 체크를 하시면 선택하신 코드를 제외하고 검색이 됩니다.  필요한 경우에만 사용하세요.";
            this.dimodeLabel30.UseCustomBorder = false;
            // 
            // lblGrade
            // 
            this.lblGrade.AutoSize = true;
            this.lblGrade.BackColor = System.Drawing.Color.Transparent;
            this.lblGrade.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblGrade.CustomFocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblGrade.ForeColor = System.Drawing.Color.Red;
            this.lblGrade.Location = new System.Drawing.Point(29, 272);
            this.lblGrade.Name = "lblGrade";
            this.lblGrade.Size = new System.Drawing.Size(29, 12);
            this.lblGrade.TabIndex = 393;
            this.lblGrade.Text = "신급";
            this.lblGrade.UseCustomBorder = false;
            // 
            // lblCvname
            // 
            this.lblCvname.AutoSize = true;
            this.lblCvname.BackColor = System.Drawing.Color.Transparent;
            this.lblCvname.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblCvname.CustomFocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblCvname.ForeColor = System.Drawing.Color.Red;
            this.lblCvname.Location = new System.Drawing.Point(29, 247);
            this.lblCvname.Name = "lblCvname";
            this.lblCvname.Size = new System.Drawing.Size(29, 12);
            this.lblCvname.TabIndex = 392;
            this.lblCvname.Text = "직분";
            this.lblCvname.UseCustomBorder = false;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblState.CustomFocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblState.ForeColor = System.Drawing.Color.Red;
            this.lblState.Location = new System.Drawing.Point(3, 107);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(59, 12);
            this.lblState.TabIndex = 390;
            this.lblState.Text = "교인구분1";
            this.lblState.UseCustomBorder = false;
            // 
            // lblRelative
            // 
            this.lblRelative.AutoSize = true;
            this.lblRelative.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblRelative.CustomFocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblRelative.ForeColor = System.Drawing.Color.Red;
            this.lblRelative.Location = new System.Drawing.Point(3, 81);
            this.lblRelative.Name = "lblRelative";
            this.lblRelative.Size = new System.Drawing.Size(53, 12);
            this.lblRelative.TabIndex = 389;
            this.lblRelative.Text = "가족관계";
            this.lblRelative.UseCustomBorder = false;
            // 
            // timeHOLYBAPTDAYFrom
            // 
            this.timeHOLYBAPTDAYFrom.BackColor = System.Drawing.Color.Transparent;
            this.timeHOLYBAPTDAYFrom.Location = new System.Drawing.Point(754, 412);
            this.timeHOLYBAPTDAYFrom.Margin = new System.Windows.Forms.Padding(4);
            this.timeHOLYBAPTDAYFrom.Name = "timeHOLYBAPTDAYFrom";
            this.timeHOLYBAPTDAYFrom.Size = new System.Drawing.Size(68, 21);
            this.timeHOLYBAPTDAYFrom.TabIndex = 70;
            this.timeHOLYBAPTDAYFrom.timeDateValue = "";
            this.timeHOLYBAPTDAYFrom.Visible = false;
            this.timeHOLYBAPTDAYFrom.userEventHandler_DateChanged += new System.EventHandler(this.timeHOLYBAPTDAYFrom_userEventHandler_DateChanged);
            // 
            // timeHOLYBAPTDAYTo
            // 
            this.timeHOLYBAPTDAYTo.BackColor = System.Drawing.Color.Transparent;
            this.timeHOLYBAPTDAYTo.Location = new System.Drawing.Point(841, 412);
            this.timeHOLYBAPTDAYTo.Margin = new System.Windows.Forms.Padding(4);
            this.timeHOLYBAPTDAYTo.Name = "timeHOLYBAPTDAYTo";
            this.timeHOLYBAPTDAYTo.Size = new System.Drawing.Size(68, 21);
            this.timeHOLYBAPTDAYTo.TabIndex = 71;
            this.timeHOLYBAPTDAYTo.timeDateValue = "";
            this.timeHOLYBAPTDAYTo.Visible = false;
            this.timeHOLYBAPTDAYTo.userEventHandler_DateChanged += new System.EventHandler(this.timeHOLYBAPTDAYTo_userEventHandler_DateChanged);
            // 
            // dimodeLabel80
            // 
            this.dimodeLabel80.AutoSize = true;
            this.dimodeLabel80.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel80.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dimodeLabel80.CustomFocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dimodeLabel80.Location = new System.Drawing.Point(797, 398);
            this.dimodeLabel80.Name = "dimodeLabel80";
            this.dimodeLabel80.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel80.TabIndex = 69;
            this.dimodeLabel80.Text = "성령세례일";
            this.dimodeLabel80.UseCustomBorder = false;
            this.dimodeLabel80.Visible = false;
            this.dimodeLabel80.Click += new System.EventHandler(this.dimodeLabel46_Click);
            // 
            // dimodeLabel79
            // 
            this.dimodeLabel79.AutoSize = true;
            this.dimodeLabel79.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel79.CustomDefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dimodeLabel79.CustomFocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dimodeLabel79.Location = new System.Drawing.Point(823, 415);
            this.dimodeLabel79.Name = "dimodeLabel79";
            this.dimodeLabel79.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel79.TabIndex = 294;
            this.dimodeLabel79.Text = "~";
            this.dimodeLabel79.UseCustomBorder = false;
            this.dimodeLabel79.Visible = false;
            // 
            // 교인검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(929, 709);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "교인검색";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "945, 733";
            this.Text = " ";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.교인검색_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.교인검색_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.교인검색_FormClosed);
            this.Load += new System.EventHandler(this.교인검색_Load);
            this.VisibleChanged += new System.EventHandler(this.교인검색_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.교인검색_KeyDown);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.gboxSmartYoram.ResumeLayout(false);
            this.gboxSmartYoram.PerformLayout();
            this.gboxDay.ResumeLayout(false);
            this.gboxDay.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
