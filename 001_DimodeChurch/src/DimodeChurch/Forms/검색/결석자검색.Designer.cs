namespace DimodeChurch.Forms.검색
{
    partial class 결석자검색
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
         protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoAtt10 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt9 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt8 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt6 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt7 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt5 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAttWen = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAttS = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAtt2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAttF = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboAtendgubun = new IxveNix.Win.Controls.DimodeComboBox();
            this.monthWeekPickerTo = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.txtWeekTo = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeWeekTo = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.monthWeekPicker = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.txtWeek = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeWeek = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.cboState1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboState3 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkNoVisit = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkOnlyAttend = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(758, 425);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.comboAtendgubun);
            this.dimodeGroupBox1.Controls.Add(this.monthWeekPickerTo);
            this.dimodeGroupBox1.Controls.Add(this.txtWeekTo);
            this.dimodeGroupBox1.Controls.Add(this.timeWeekTo);
            this.dimodeGroupBox1.Controls.Add(this.monthWeekPicker);
            this.dimodeGroupBox1.Controls.Add(this.txtWeek);
            this.dimodeGroupBox1.Controls.Add(this.timeWeek);
            this.dimodeGroupBox1.Controls.Add(this.cboState1);
            this.dimodeGroupBox1.Controls.Add(this.cboState);
            this.dimodeGroupBox1.Controls.Add(this.cboState3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox1.Controls.Add(this.chkNoVisit);
            this.dimodeGroupBox1.Controls.Add(this.chkOnlyAttend);
            this.dimodeGroupBox1.Controls.Add(this.lblRangeName);
            this.dimodeGroupBox1.Controls.Add(this.cboRange);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 16);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(642, 402);
            this.dimodeGroupBox1.TabIndex = 230;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.rdoAtt10);
            this.dimodeGroupBox2.Controls.Add(this.rdoAtt9);
            this.dimodeGroupBox2.Controls.Add(this.rdoAtt8);
            this.dimodeGroupBox2.Controls.Add(this.rdoAtt6);
            this.dimodeGroupBox2.Controls.Add(this.rdoAtt7);
            this.dimodeGroupBox2.Controls.Add(this.rdoAtt5);
            this.dimodeGroupBox2.Controls.Add(this.rdoAtt4);
            this.dimodeGroupBox2.Controls.Add(this.rdoAtt);
            this.dimodeGroupBox2.Controls.Add(this.rdoAtt3);
            this.dimodeGroupBox2.Controls.Add(this.rdoAttWen);
            this.dimodeGroupBox2.Controls.Add(this.rdoAtt1);
            this.dimodeGroupBox2.Controls.Add(this.rdoAttS);
            this.dimodeGroupBox2.Controls.Add(this.rdoAtt2);
            this.dimodeGroupBox2.Controls.Add(this.rdoAttF);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "출결구분";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(254, 213);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(330, 163);
            this.dimodeGroupBox2.TabIndex = 255;
            // 
            // rdoAtt10
            // 
            this.rdoAtt10.AutoSize = true;
            this.rdoAtt10.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt10.Location = new System.Drawing.Point(119, 122);
            this.rdoAtt10.Name = "rdoAtt10";
            this.rdoAtt10.Size = new System.Drawing.Size(59, 16);
            this.rdoAtt10.TabIndex = 41;
            this.rdoAtt10.Text = "추가10";
            this.rdoAtt10.UseVisualStyleBackColor = true;
            this.rdoAtt10.Visible = false;
            // 
            // rdoAtt9
            // 
            this.rdoAtt9.AutoSize = true;
            this.rdoAtt9.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt9.Location = new System.Drawing.Point(19, 122);
            this.rdoAtt9.Name = "rdoAtt9";
            this.rdoAtt9.Size = new System.Drawing.Size(53, 16);
            this.rdoAtt9.TabIndex = 40;
            this.rdoAtt9.Text = "추가9";
            this.rdoAtt9.UseVisualStyleBackColor = true;
            this.rdoAtt9.Visible = false;
            // 
            // rdoAtt8
            // 
            this.rdoAtt8.AutoSize = true;
            this.rdoAtt8.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt8.Location = new System.Drawing.Point(222, 99);
            this.rdoAtt8.Name = "rdoAtt8";
            this.rdoAtt8.Size = new System.Drawing.Size(53, 16);
            this.rdoAtt8.TabIndex = 39;
            this.rdoAtt8.Text = "추가8";
            this.rdoAtt8.UseVisualStyleBackColor = true;
            this.rdoAtt8.Visible = false;
            // 
            // rdoAtt6
            // 
            this.rdoAtt6.AutoSize = true;
            this.rdoAtt6.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt6.Location = new System.Drawing.Point(19, 100);
            this.rdoAtt6.Name = "rdoAtt6";
            this.rdoAtt6.Size = new System.Drawing.Size(53, 16);
            this.rdoAtt6.TabIndex = 37;
            this.rdoAtt6.Text = "추가6";
            this.rdoAtt6.UseVisualStyleBackColor = true;
            this.rdoAtt6.Visible = false;
            // 
            // rdoAtt7
            // 
            this.rdoAtt7.AutoSize = true;
            this.rdoAtt7.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt7.Location = new System.Drawing.Point(119, 100);
            this.rdoAtt7.Name = "rdoAtt7";
            this.rdoAtt7.Size = new System.Drawing.Size(53, 16);
            this.rdoAtt7.TabIndex = 38;
            this.rdoAtt7.Text = "추가7";
            this.rdoAtt7.UseVisualStyleBackColor = true;
            this.rdoAtt7.Visible = false;
            // 
            // rdoAtt5
            // 
            this.rdoAtt5.AutoSize = true;
            this.rdoAtt5.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt5.Location = new System.Drawing.Point(222, 77);
            this.rdoAtt5.Name = "rdoAtt5";
            this.rdoAtt5.Size = new System.Drawing.Size(53, 16);
            this.rdoAtt5.TabIndex = 36;
            this.rdoAtt5.Text = "추가5";
            this.rdoAtt5.UseVisualStyleBackColor = true;
            this.rdoAtt5.Visible = false;
            // 
            // rdoAtt4
            // 
            this.rdoAtt4.AutoSize = true;
            this.rdoAtt4.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt4.Location = new System.Drawing.Point(119, 78);
            this.rdoAtt4.Name = "rdoAtt4";
            this.rdoAtt4.Size = new System.Drawing.Size(53, 16);
            this.rdoAtt4.TabIndex = 35;
            this.rdoAtt4.Text = "추가4";
            this.rdoAtt4.UseVisualStyleBackColor = true;
            this.rdoAtt4.Visible = false;
            // 
            // rdoAtt
            // 
            this.rdoAtt.AutoSize = true;
            this.rdoAtt.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt.Checked = true;
            this.rdoAtt.Location = new System.Drawing.Point(19, 35);
            this.rdoAtt.Name = "rdoAtt";
            this.rdoAtt.Size = new System.Drawing.Size(71, 16);
            this.rdoAtt.TabIndex = 28;
            this.rdoAtt.TabStop = true;
            this.rdoAtt.Text = "주일출결";
            this.rdoAtt.UseVisualStyleBackColor = true;
            // 
            // rdoAtt3
            // 
            this.rdoAtt3.AutoSize = true;
            this.rdoAtt3.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt3.Location = new System.Drawing.Point(19, 78);
            this.rdoAtt3.Name = "rdoAtt3";
            this.rdoAtt3.Size = new System.Drawing.Size(53, 16);
            this.rdoAtt3.TabIndex = 34;
            this.rdoAtt3.Text = "추가3";
            this.rdoAtt3.UseVisualStyleBackColor = true;
            this.rdoAtt3.Visible = false;
            // 
            // rdoAttWen
            // 
            this.rdoAttWen.AutoSize = true;
            this.rdoAttWen.BackColor = System.Drawing.Color.Transparent;
            this.rdoAttWen.Location = new System.Drawing.Point(222, 35);
            this.rdoAttWen.Name = "rdoAttWen";
            this.rdoAttWen.Size = new System.Drawing.Size(71, 16);
            this.rdoAttWen.TabIndex = 30;
            this.rdoAttWen.Text = "수요출결";
            this.rdoAttWen.UseVisualStyleBackColor = true;
            // 
            // rdoAtt1
            // 
            this.rdoAtt1.AutoSize = true;
            this.rdoAtt1.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt1.Location = new System.Drawing.Point(119, 57);
            this.rdoAtt1.Name = "rdoAtt1";
            this.rdoAtt1.Size = new System.Drawing.Size(53, 16);
            this.rdoAtt1.TabIndex = 32;
            this.rdoAtt1.Text = "추가1";
            this.rdoAtt1.UseVisualStyleBackColor = true;
            this.rdoAtt1.Visible = false;
            // 
            // rdoAttS
            // 
            this.rdoAttS.AutoSize = true;
            this.rdoAttS.BackColor = System.Drawing.Color.Transparent;
            this.rdoAttS.Location = new System.Drawing.Point(119, 35);
            this.rdoAttS.Name = "rdoAttS";
            this.rdoAttS.Size = new System.Drawing.Size(71, 16);
            this.rdoAttS.TabIndex = 29;
            this.rdoAttS.Text = "목장출결";
            this.rdoAttS.UseVisualStyleBackColor = true;
            // 
            // rdoAtt2
            // 
            this.rdoAtt2.AutoSize = true;
            this.rdoAtt2.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt2.Location = new System.Drawing.Point(222, 57);
            this.rdoAtt2.Name = "rdoAtt2";
            this.rdoAtt2.Size = new System.Drawing.Size(53, 16);
            this.rdoAtt2.TabIndex = 33;
            this.rdoAtt2.Text = "추가2";
            this.rdoAtt2.UseVisualStyleBackColor = true;
            this.rdoAtt2.Visible = false;
            // 
            // rdoAttF
            // 
            this.rdoAttF.AutoSize = true;
            this.rdoAttF.BackColor = System.Drawing.Color.Transparent;
            this.rdoAttF.Location = new System.Drawing.Point(19, 57);
            this.rdoAttF.Name = "rdoAttF";
            this.rdoAttF.Size = new System.Drawing.Size(71, 16);
            this.rdoAttF.TabIndex = 31;
            this.rdoAttF.Text = "금요출결";
            this.rdoAttF.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(21, 218);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(60, 12);
            this.dimodeLabel2.TabIndex = 254;
            this.dimodeLabel2.Text = "출결 구분";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // comboAtendgubun
            // 
            this.comboAtendgubun.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboAtendgubun.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboAtendgubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAtendgubun.FormattingEnabled = true;
            this.comboAtendgubun.Location = new System.Drawing.Point(85, 213);
            this.comboAtendgubun.Name = "comboAtendgubun";
            this.comboAtendgubun.Size = new System.Drawing.Size(121, 20);
            this.comboAtendgubun.TabIndex = 253;
            this.comboAtendgubun.TabStop = false;
            // 
            // monthWeekPickerTo
            // 
            this.monthWeekPickerTo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.monthWeekPickerTo.Location = new System.Drawing.Point(364, 43);
            this.monthWeekPickerTo.MaxSelectionCount = 1;
            this.monthWeekPickerTo.Name = "monthWeekPickerTo";
            this.monthWeekPickerTo.TabIndex = 252;
            this.monthWeekPickerTo.TabStop = false;
            this.monthWeekPickerTo.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPickerTo_DateSelected);
            // 
            // txtWeekTo
            // 
            this.txtWeekTo.BackColor = System.Drawing.Color.Gainsboro;
            this.txtWeekTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeekTo.Location = new System.Drawing.Point(469, 19);
            this.txtWeekTo.Name = "txtWeekTo";
            this.txtWeekTo.ReadOnly = true;
            this.txtWeekTo.Size = new System.Drawing.Size(37, 21);
            this.txtWeekTo.TabIndex = 251;
            this.txtWeekTo.TabStop = false;
            this.txtWeekTo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.SixNumber;
            this.txtWeekTo.TextChanged += new System.EventHandler(this.txtWeekTo_TextChanged);
            // 
            // timeWeekTo
            // 
            this.timeWeekTo.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeWeekTo.Enabled = false;
            this.timeWeekTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeWeekTo.Location = new System.Drawing.Point(365, 19);
            this.timeWeekTo.Name = "timeWeekTo";
            this.timeWeekTo.Size = new System.Drawing.Size(101, 21);
            this.timeWeekTo.TabIndex = 250;
            this.timeWeekTo.TabStop = false;
            this.timeWeekTo.Value = "2007-11-29";
            // 
            // monthWeekPicker
            // 
            this.monthWeekPicker.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.monthWeekPicker.Location = new System.Drawing.Point(94, 43);
            this.monthWeekPicker.MaxSelectionCount = 1;
            this.monthWeekPicker.Name = "monthWeekPicker";
            this.monthWeekPicker.TabIndex = 249;
            this.monthWeekPicker.TabStop = false;
            this.monthWeekPicker.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateSelected);
            // 
            // txtWeek
            // 
            this.txtWeek.BackColor = System.Drawing.Color.Gainsboro;
            this.txtWeek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeek.Location = new System.Drawing.Point(199, 19);
            this.txtWeek.Name = "txtWeek";
            this.txtWeek.ReadOnly = true;
            this.txtWeek.Size = new System.Drawing.Size(37, 21);
            this.txtWeek.TabIndex = 248;
            this.txtWeek.TabStop = false;
            this.txtWeek.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.SixNumber;
            this.txtWeek.TextChanged += new System.EventHandler(this.txtWeek_TextChanged);
            // 
            // timeWeek
            // 
            this.timeWeek.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeWeek.Enabled = false;
            this.timeWeek.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeWeek.Location = new System.Drawing.Point(95, 19);
            this.timeWeek.Name = "timeWeek";
            this.timeWeek.Size = new System.Drawing.Size(101, 21);
            this.timeWeek.TabIndex = 247;
            this.timeWeek.TabStop = false;
            this.timeWeek.Value = "2007-11-29";
            // 
            // cboState1
            // 
            this.cboState1.CheckOnClick = true;
            this.cboState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState1.DropDownHeight = 1;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.IntegralHeight = false;
            this.cboState1.Location = new System.Drawing.Point(85, 290);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(148, 22);
            this.cboState1.TabIndex = 245;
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
            this.cboState.Location = new System.Drawing.Point(85, 263);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(148, 22);
            this.cboState.TabIndex = 244;
            this.cboState.UpListPosition = false;
            this.cboState.ValueSeparator = ", ";
            // 
            // cboState3
            // 
            this.cboState3.CheckOnClick = true;
            this.cboState3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState3.DropDownHeight = 1;
            this.cboState3.FormattingEnabled = true;
            this.cboState3.IntegralHeight = false;
            this.cboState3.Location = new System.Drawing.Point(85, 316);
            this.cboState3.Name = "cboState3";
            this.cboState3.Size = new System.Drawing.Size(148, 22);
            this.cboState3.TabIndex = 246;
            this.cboState3.UpListPosition = false;
            this.cboState3.ValueSeparator = ", ";
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(28, 318);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 243;
            this.dimodeLabel4.Text = "현재상태";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Location = new System.Drawing.Point(27, 294);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel12.TabIndex = 241;
            this.dimodeLabel12.Text = "교인구분";
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Location = new System.Drawing.Point(26, 269);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel11.TabIndex = 240;
            this.dimodeLabel11.Text = "등록구분";
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // chkNoVisit
            // 
            this.chkNoVisit.AutoSize = true;
            this.chkNoVisit.BackColor = System.Drawing.Color.Transparent;
            this.chkNoVisit.CheckedByStar = "";
            this.chkNoVisit.CheckedByYN = "N";
            this.chkNoVisit.Location = new System.Drawing.Point(29, 366);
            this.chkNoVisit.Name = "chkNoVisit";
            this.chkNoVisit.Size = new System.Drawing.Size(144, 16);
            this.chkNoVisit.TabIndex = 7;
            this.chkNoVisit.Text = "기간중 심방 안한 세대";
            this.chkNoVisit.UseVisualStyleBackColor = true;
            this.chkNoVisit.CheckedChanged += new System.EventHandler(this.chkNoVisit_CheckedChanged);
            // 
            // chkOnlyAttend
            // 
            this.chkOnlyAttend.AutoSize = true;
            this.chkOnlyAttend.BackColor = System.Drawing.Color.Transparent;
            this.chkOnlyAttend.CheckedByStar = "";
            this.chkOnlyAttend.CheckedByYN = "N";
            this.chkOnlyAttend.Location = new System.Drawing.Point(30, 344);
            this.chkOnlyAttend.Name = "chkOnlyAttend";
            this.chkOnlyAttend.Size = new System.Drawing.Size(156, 16);
            this.chkOnlyAttend.TabIndex = 6;
            this.chkOnlyAttend.Text = "기간이전 주일 출석 경우";
            this.chkOnlyAttend.UseVisualStyleBackColor = true;
            this.chkOnlyAttend.CheckedChanged += new System.EventHandler(this.chkOnlyAttend_CheckedChanged);
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeName.Location = new System.Drawing.Point(22, 243);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.Size = new System.Drawing.Size(60, 12);
            this.lblRangeName.TabIndex = 10;
            this.lblRangeName.Text = "1단계명칭";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRangeName.UseCustomBorder = false;
            // 
            // cboRange
            // 
            this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange.FormattingEnabled = true;
            this.cboRange.Location = new System.Drawing.Point(85, 239);
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new System.Drawing.Size(148, 20);
            this.cboRange.TabIndex = 2;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(322, 24);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel3.TabIndex = 7;
            this.dimodeLabel3.Text = "~";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(50, 24);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 8;
            this.dimodeLabel1.Text = "날짜";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Exce;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("돋움", 9F);
            this.btnExcel.ForeColor = System.Drawing.Color.Transparent;
            this.btnExcel.Location = new System.Drawing.Point(661, 74);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(74, 23);
            this.btnExcel.TabIndex = 353;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(660, 45);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 23);
            this.btnClose.TabIndex = 352;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(661, 16);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(74, 23);
            this.btnSearch.TabIndex = 351;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // 결석자검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(758, 425);
            this.Name = "결석자검색";
            this.Text = "결석자/출석자 검색";
            this.Load += new System.EventHandler(this.결석자검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeCheckBox chkNoVisit;
        private IxveNix.Win.Controls.DimodeCheckBox chkOnlyAttend;
        private IxveNix.Win.Controls.DimodeLabel lblRangeName;
        private IxveNix.Win.Controls.DimodeComboBox cboRange;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState1;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState3;
        private IxveNix.Win.Controls.DimodeMonthCalendar monthWeekPicker;
        private IxveNix.Win.Controls.DimodeTextBox txtWeek;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeWeek;
        private IxveNix.Win.Controls.DimodeMonthCalendar monthWeekPickerTo;
        private IxveNix.Win.Controls.DimodeTextBox txtWeekTo;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeWeekTo;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeComboBox comboAtendgubun;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt10;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt9;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt8;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt6;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt7;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt5;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt4;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt3;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAttWen;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt1;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAttS;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt2;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAttF;
    }
}
