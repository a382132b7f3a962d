namespace DimodeChurch.Forms.교육
{
  partial class 교육이수자입력
  {
    #region Windows Form 디자이너에서 생성한 코드

    /// <summary>
    /// 디자이너 지원에 필요한 메서드입니다. 
    /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
    /// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.listEDName2 = new IxveNix.Win.Controls.DimodeListBox();
      this.listEDName1 = new IxveNix.Win.Controls.DimodeListBox();
      this.listEDName = new IxveNix.Win.Controls.DimodeListBox();
      this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
      this.btnCurrentPersonLoad = new IxveNix.Win.Controls.DimodeFlatButton();
      this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
      this.timePrizeDay = new IxveNix.Win.Controls.DimodeTimePicker();
      this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
      this.cboPrizeOkNok = new IxveNix.Win.Controls.DimodeComboBox();
      this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
      this.timeFinishDay = new IxveNix.Win.Controls.DimodeTimePicker();
      this.dimodeLabel39 = new IxveNix.Win.Controls.DimodeLabel();
      this.txtE53 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE52 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE51 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE50 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE49 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE48 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE47 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE46 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE45 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE44 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE43 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE42 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE41 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE40 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE39 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE38 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE37 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE36 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE35 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE34 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE33 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE32 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE31 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE30 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE29 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE28 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE27 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE26 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE25 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE24 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE23 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE22 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE21 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE20 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE19 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE18 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE17 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE16 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE15 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE14 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE13 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE12 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE11 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE10 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE9 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE8 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE7 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE6 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE5 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE4 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE3 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE2 = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtE1 = new IxveNix.Win.Controls.DimodeTextBox();
      this.DvHistoryEdu = new IxveNix.Win.Controls.DimodeDataGridView();
      this.timeEDEDay = new IxveNix.Win.Controls.DimodeTimePicker();
      this.timeEDSDay = new IxveNix.Win.Controls.DimodeTimePicker();
      this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
      this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
      this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
      this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
      this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
      this.txtETC = new IxveNix.Win.Controls.DimodeTextBox();
      this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
      this.cboOkNok = new IxveNix.Win.Controls.DimodeComboBox();
      this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
      this.txtEDTEACHER = new IxveNix.Win.Controls.DimodeTextBox();
      this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
      this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
      this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
      this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
      this.timeBirth = new IxveNix.Win.Controls.DimodeDateTimePicker();
      this.txtCVName = new IxveNix.Win.Controls.DimodeTextBox();
      this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
      this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
      this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
      this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
      this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
      this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
      this.btnToResultForm = new IxveNix.Win.Controls.DimodeFlatButton();
      this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
      this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
      this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
      this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
      this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
      this.btnCodeNew = new IxveNix.Win.Controls.DimodeFlatButton();
      this.label5 = new System.Windows.Forms.Label();
      this.btnSetup2 = new IxveNix.Win.Controls.DimodeFlatButton();
      this.btnSetup1 = new IxveNix.Win.Controls.DimodeFlatButton();
      this.cboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
      this.cboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
      this.cboOrder = new IxveNix.Win.Controls.DimodeComboBox();
      this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
      this.cboOrder3 = new IxveNix.Win.Controls.DimodeComboBox();
      this.lblECodeSearch = new IxveNix.Win.Controls.DimodeLabel();
      this.txtECodeSearch = new IxveNix.Win.Controls.DimodeTextBox();
      this.dimodeGroupBoxFill1.SuspendLayout();
      this.dimodeGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DvHistoryEdu)).BeginInit();
      this.dimodeGroupBox2.SuspendLayout();
      this.dimodeStatusStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // dimodeGroupBoxFill1
      // 
      this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
      this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder3);
      this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder2);
      this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder1);
      this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder);
      this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel13);
      this.dimodeGroupBoxFill1.Controls.Add(this.label5);
      this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup2);
      this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup1);
      this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
      this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
      this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
      this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
      this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
      this.dimodeGroupBoxFill1.Controls.Add(this.btnToResultForm);
      this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
      this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
      this.dimodeGroupBoxFill1.Controls.Add(this.btnCodeNew);
      this.dimodeGroupBoxFill1.Controls.Add(this.dimodeStatusStrip1);
      this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
      this.dimodeGroupBoxFill1.Controls.Add(this.txtCode);
      this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
      this.dimodeGroupBoxFill1.Controls.Add(this.listEDName2);
      this.dimodeGroupBoxFill1.Controls.Add(this.listEDName1);
      this.dimodeGroupBoxFill1.Controls.Add(this.listEDName);
      this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
      this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(994, 747);
      // 
      // listEDName2
      // 
      this.listEDName2.FormattingEnabled = true;
      this.listEDName2.ItemHeight = 12;
      this.listEDName2.Location = new System.Drawing.Point(388, 12);
      this.listEDName2.Name = "listEDName2";
      this.listEDName2.Size = new System.Drawing.Size(148, 136);
      this.listEDName2.TabIndex = 3;
      this.listEDName2.SelectedIndexChanged += new System.EventHandler(listEDName2_SelectedIndexChanged);
      // 
      // listEDName1
      // 
      this.listEDName1.FormattingEnabled = true;
      this.listEDName1.ItemHeight = 12;
      this.listEDName1.Location = new System.Drawing.Point(234, 12);
      this.listEDName1.Name = "listEDName1";
      this.listEDName1.Size = new System.Drawing.Size(148, 136);
      this.listEDName1.TabIndex = 2;
      this.listEDName1.SelectedIndexChanged += new System.EventHandler(listEDName1_SelectedIndexChanged);
      // 
      // listEDName
      // 
      this.listEDName.FormattingEnabled = true;
      this.listEDName.ItemHeight = 12;
      this.listEDName.Location = new System.Drawing.Point(80, 12);
      this.listEDName.Name = "listEDName";
      this.listEDName.Size = new System.Drawing.Size(148, 136);
      this.listEDName.TabIndex = 1;
      this.listEDName.SelectedIndexChanged += new System.EventHandler(listEDName_SelectedIndexChanged);
      // 
      // dimodeGroupBox1
      // 
      this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
      this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
      this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
      this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
      this.dimodeGroupBox1.BorderThickness = 1F;
      this.dimodeGroupBox1.Controls.Add(this.lblECodeSearch);
      this.dimodeGroupBox1.Controls.Add(this.txtECodeSearch);
      this.dimodeGroupBox1.Controls.Add(this.btnCurrentPersonLoad);
      this.dimodeGroupBox1.Controls.Add(this.dimodeLabel12);
      this.dimodeGroupBox1.Controls.Add(this.timePrizeDay);
      this.dimodeGroupBox1.Controls.Add(this.dimodeLabel11);
      this.dimodeGroupBox1.Controls.Add(this.cboPrizeOkNok);
      this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
      this.dimodeGroupBox1.Controls.Add(this.timeFinishDay);
      this.dimodeGroupBox1.Controls.Add(this.dimodeLabel39);
      this.dimodeGroupBox1.Controls.Add(this.txtE53);
      this.dimodeGroupBox1.Controls.Add(this.txtE52);
      this.dimodeGroupBox1.Controls.Add(this.txtE51);
      this.dimodeGroupBox1.Controls.Add(this.txtE50);
      this.dimodeGroupBox1.Controls.Add(this.txtE49);
      this.dimodeGroupBox1.Controls.Add(this.txtE48);
      this.dimodeGroupBox1.Controls.Add(this.txtE47);
      this.dimodeGroupBox1.Controls.Add(this.txtE46);
      this.dimodeGroupBox1.Controls.Add(this.txtE45);
      this.dimodeGroupBox1.Controls.Add(this.txtE44);
      this.dimodeGroupBox1.Controls.Add(this.txtE43);
      this.dimodeGroupBox1.Controls.Add(this.txtE42);
      this.dimodeGroupBox1.Controls.Add(this.txtE41);
      this.dimodeGroupBox1.Controls.Add(this.txtE40);
      this.dimodeGroupBox1.Controls.Add(this.txtE39);
      this.dimodeGroupBox1.Controls.Add(this.txtE38);
      this.dimodeGroupBox1.Controls.Add(this.txtE37);
      this.dimodeGroupBox1.Controls.Add(this.txtE36);
      this.dimodeGroupBox1.Controls.Add(this.txtE35);
      this.dimodeGroupBox1.Controls.Add(this.txtE34);
      this.dimodeGroupBox1.Controls.Add(this.txtE33);
      this.dimodeGroupBox1.Controls.Add(this.txtE32);
      this.dimodeGroupBox1.Controls.Add(this.txtE31);
      this.dimodeGroupBox1.Controls.Add(this.txtE30);
      this.dimodeGroupBox1.Controls.Add(this.txtE29);
      this.dimodeGroupBox1.Controls.Add(this.txtE28);
      this.dimodeGroupBox1.Controls.Add(this.txtE27);
      this.dimodeGroupBox1.Controls.Add(this.txtE26);
      this.dimodeGroupBox1.Controls.Add(this.txtE25);
      this.dimodeGroupBox1.Controls.Add(this.txtE24);
      this.dimodeGroupBox1.Controls.Add(this.txtE23);
      this.dimodeGroupBox1.Controls.Add(this.txtE22);
      this.dimodeGroupBox1.Controls.Add(this.txtE21);
      this.dimodeGroupBox1.Controls.Add(this.txtE20);
      this.dimodeGroupBox1.Controls.Add(this.txtE19);
      this.dimodeGroupBox1.Controls.Add(this.txtE18);
      this.dimodeGroupBox1.Controls.Add(this.txtE17);
      this.dimodeGroupBox1.Controls.Add(this.txtE16);
      this.dimodeGroupBox1.Controls.Add(this.txtE15);
      this.dimodeGroupBox1.Controls.Add(this.txtE14);
      this.dimodeGroupBox1.Controls.Add(this.txtE13);
      this.dimodeGroupBox1.Controls.Add(this.txtE12);
      this.dimodeGroupBox1.Controls.Add(this.txtE11);
      this.dimodeGroupBox1.Controls.Add(this.txtE10);
      this.dimodeGroupBox1.Controls.Add(this.txtE9);
      this.dimodeGroupBox1.Controls.Add(this.txtE8);
      this.dimodeGroupBox1.Controls.Add(this.txtE7);
      this.dimodeGroupBox1.Controls.Add(this.txtE6);
      this.dimodeGroupBox1.Controls.Add(this.txtE5);
      this.dimodeGroupBox1.Controls.Add(this.txtE4);
      this.dimodeGroupBox1.Controls.Add(this.txtE3);
      this.dimodeGroupBox1.Controls.Add(this.txtE2);
      this.dimodeGroupBox1.Controls.Add(this.txtE1);
      this.dimodeGroupBox1.Controls.Add(this.DvHistoryEdu);
      this.dimodeGroupBox1.Controls.Add(this.timeEDEDay);
      this.dimodeGroupBox1.Controls.Add(this.timeEDSDay);
      this.dimodeGroupBox1.Controls.Add(this.dimodeLabel10);
      this.dimodeGroupBox1.Controls.Add(this.txtID);
      this.dimodeGroupBox1.Controls.Add(this.txtName);
      this.dimodeGroupBox1.Controls.Add(this.dimodeLabel9);
      this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
      this.dimodeGroupBox1.Controls.Add(this.txtETC);
      this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
      this.dimodeGroupBox1.Controls.Add(this.cboOkNok);
      this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
      this.dimodeGroupBox1.Controls.Add(this.txtEDTEACHER);
      this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
      this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
      this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
      this.dimodeGroupBox1.GroupImage = null;
      this.dimodeGroupBox1.GroupTitle = "교육과정 정보";
      this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 151);
      this.dimodeGroupBox1.Name = "dimodeGroupBox1";
      this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
      this.dimodeGroupBox1.PaintGroupBox = false;
      this.dimodeGroupBox1.RoundCorners = 3;
      this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
      this.dimodeGroupBox1.ShadowControl = true;
      this.dimodeGroupBox1.ShadowThickness = 4;
      this.dimodeGroupBox1.Size = new System.Drawing.Size(970, 523);
      this.dimodeGroupBox1.TabIndex = 4;
      // 
      // btnCurrentPersonLoad
      // 
      this.btnCurrentPersonLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
      this.btnCurrentPersonLoad.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.BASE;
      this.btnCurrentPersonLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnCurrentPersonLoad.ForeColor = System.Drawing.Color.White;
      this.btnCurrentPersonLoad.Location = new System.Drawing.Point(209, 27);
      this.btnCurrentPersonLoad.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.BASE;
      this.btnCurrentPersonLoad.Name = "btnCurrentPersonLoad";
      this.btnCurrentPersonLoad.Size = new System.Drawing.Size(63, 27);
      this.btnCurrentPersonLoad.TabIndex = 2;
      this.btnCurrentPersonLoad.Text = "현재교인";
      this.btnCurrentPersonLoad.UseVisualStyleBackColor = false;
      this.btnCurrentPersonLoad.Click += new System.EventHandler(this.btnCurrentPersonLoad_Click);
      // 
      // dimodeLabel12
      // 
      this.dimodeLabel12.AutoSize = true;
      this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
      this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.dimodeLabel12.Location = new System.Drawing.Point(567, 60);
      this.dimodeLabel12.Name = "dimodeLabel12";
      this.dimodeLabel12.Size = new System.Drawing.Size(53, 12);
      this.dimodeLabel12.TabIndex = 311;
      this.dimodeLabel12.Text = "시상일자";
      this.dimodeLabel12.UseCustomBorder = false;
      // 
      // timePrizeDay
      // 
      this.timePrizeDay.BackColor = System.Drawing.Color.Transparent;
      this.timePrizeDay.Location = new System.Drawing.Point(626, 56);
      this.timePrizeDay.Name = "timePrizeDay";
      this.timePrizeDay.Size = new System.Drawing.Size(70, 21);
      this.timePrizeDay.TabIndex = 10;
      this.timePrizeDay.timeDateValue = "";
      this.timePrizeDay.userEventHandler_DateChanged += new System.EventHandler(this.timePrizeDay_userEventHandler_DateChanged);
      // 
      // dimodeLabel11
      // 
      this.dimodeLabel11.AutoSize = true;
      this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
      this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.dimodeLabel11.Location = new System.Drawing.Point(403, 60);
      this.dimodeLabel11.Name = "dimodeLabel11";
      this.dimodeLabel11.Size = new System.Drawing.Size(53, 12);
      this.dimodeLabel11.TabIndex = 310;
      this.dimodeLabel11.Text = "시상여부";
      this.dimodeLabel11.UseCustomBorder = false;
      // 
      // cboPrizeOkNok
      // 
      this.cboPrizeOkNok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboPrizeOkNok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboPrizeOkNok.FormattingEnabled = true;
      this.cboPrizeOkNok.Location = new System.Drawing.Point(462, 56);
      this.cboPrizeOkNok.Name = "cboPrizeOkNok";
      this.cboPrizeOkNok.Size = new System.Drawing.Size(80, 20);
      this.cboPrizeOkNok.TabIndex = 9;
      // 
      // dimodeLabel2
      // 
      this.dimodeLabel2.AutoSize = true;
      this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
      this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.dimodeLabel2.Location = new System.Drawing.Point(188, 60);
      this.dimodeLabel2.Name = "dimodeLabel2";
      this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
      this.dimodeLabel2.TabIndex = 309;
      this.dimodeLabel2.Text = "수료일자";
      this.dimodeLabel2.UseCustomBorder = false;
      // 
      // timeFinishDay
      // 
      this.timeFinishDay.BackColor = System.Drawing.Color.Transparent;
      this.timeFinishDay.Location = new System.Drawing.Point(247, 56);
      this.timeFinishDay.Name = "timeFinishDay";
      this.timeFinishDay.Size = new System.Drawing.Size(70, 21);
      this.timeFinishDay.TabIndex = 8;
      this.timeFinishDay.timeDateValue = "";
      this.timeFinishDay.userEventHandler_DateChanged += new System.EventHandler(this.timeFinishDay_userEventHandler_DateChanged);
      // 
      // dimodeLabel39
      // 
      this.dimodeLabel39.AutoSize = true;
      this.dimodeLabel39.BackColor = System.Drawing.Color.Transparent;
      this.dimodeLabel39.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.dimodeLabel39.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.dimodeLabel39.ForeColor = System.Drawing.Color.Brown;
      this.dimodeLabel39.Location = new System.Drawing.Point(701, 135);
      this.dimodeLabel39.Name = "dimodeLabel39";
      this.dimodeLabel39.Size = new System.Drawing.Size(239, 12);
      this.dimodeLabel39.TabIndex = 305;
      this.dimodeLabel39.Text = "(마우스로 클릭하면 출결석 체크가 됩니다.)";
      this.dimodeLabel39.UseCustomBorder = false;
      // 
      // txtE53
      // 
      this.txtE53.BackColor = System.Drawing.SystemColors.Window;
      this.txtE53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE53.Location = new System.Drawing.Point(664, 130);
      this.txtE53.MaxLength = 2;
      this.txtE53.Name = "txtE53";
      this.txtE53.Size = new System.Drawing.Size(31, 21);
      this.txtE53.TabIndex = 63;
      this.txtE53.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE53.Click += new System.EventHandler(this.txtE53_Click);
      // 
      // txtE52
      // 
      this.txtE52.BackColor = System.Drawing.SystemColors.Window;
      this.txtE52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE52.Location = new System.Drawing.Point(627, 130);
      this.txtE52.MaxLength = 2;
      this.txtE52.Name = "txtE52";
      this.txtE52.Size = new System.Drawing.Size(31, 21);
      this.txtE52.TabIndex = 62;
      this.txtE52.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE52.Click += new System.EventHandler(this.txtE52_Click);
      // 
      // txtE51
      // 
      this.txtE51.BackColor = System.Drawing.SystemColors.Window;
      this.txtE51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE51.Location = new System.Drawing.Point(589, 130);
      this.txtE51.MaxLength = 2;
      this.txtE51.Name = "txtE51";
      this.txtE51.Size = new System.Drawing.Size(31, 21);
      this.txtE51.TabIndex = 61;
      this.txtE51.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE51.Click += new System.EventHandler(this.txtE51_Click);
      // 
      // txtE50
      // 
      this.txtE50.BackColor = System.Drawing.SystemColors.Window;
      this.txtE50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE50.Location = new System.Drawing.Point(551, 130);
      this.txtE50.MaxLength = 2;
      this.txtE50.Name = "txtE50";
      this.txtE50.Size = new System.Drawing.Size(31, 21);
      this.txtE50.TabIndex = 60;
      this.txtE50.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE50.Click += new System.EventHandler(this.txtE50_Click);
      // 
      // txtE49
      // 
      this.txtE49.BackColor = System.Drawing.SystemColors.Window;
      this.txtE49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE49.Location = new System.Drawing.Point(513, 130);
      this.txtE49.MaxLength = 2;
      this.txtE49.Name = "txtE49";
      this.txtE49.Size = new System.Drawing.Size(31, 21);
      this.txtE49.TabIndex = 59;
      this.txtE49.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE49.Click += new System.EventHandler(this.txtE49_Click);
      // 
      // txtE48
      // 
      this.txtE48.BackColor = System.Drawing.SystemColors.Window;
      this.txtE48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE48.Location = new System.Drawing.Point(475, 130);
      this.txtE48.MaxLength = 2;
      this.txtE48.Name = "txtE48";
      this.txtE48.Size = new System.Drawing.Size(31, 21);
      this.txtE48.TabIndex = 58;
      this.txtE48.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE48.Click += new System.EventHandler(this.txtE48_Click);
      // 
      // txtE47
      // 
      this.txtE47.BackColor = System.Drawing.SystemColors.Window;
      this.txtE47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE47.Location = new System.Drawing.Point(437, 130);
      this.txtE47.MaxLength = 2;
      this.txtE47.Name = "txtE47";
      this.txtE47.Size = new System.Drawing.Size(31, 21);
      this.txtE47.TabIndex = 57;
      this.txtE47.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE47.Click += new System.EventHandler(this.txtE47_Click);
      // 
      // txtE46
      // 
      this.txtE46.BackColor = System.Drawing.SystemColors.Window;
      this.txtE46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE46.Location = new System.Drawing.Point(399, 130);
      this.txtE46.MaxLength = 2;
      this.txtE46.Name = "txtE46";
      this.txtE46.Size = new System.Drawing.Size(31, 21);
      this.txtE46.TabIndex = 56;
      this.txtE46.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE46.Click += new System.EventHandler(this.txtE46_Click);
      // 
      // txtE45
      // 
      this.txtE45.BackColor = System.Drawing.SystemColors.Window;
      this.txtE45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE45.Location = new System.Drawing.Point(361, 130);
      this.txtE45.MaxLength = 2;
      this.txtE45.Name = "txtE45";
      this.txtE45.Size = new System.Drawing.Size(31, 21);
      this.txtE45.TabIndex = 55;
      this.txtE45.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE45.Click += new System.EventHandler(this.txtE45_Click);
      // 
      // txtE44
      // 
      this.txtE44.BackColor = System.Drawing.SystemColors.Window;
      this.txtE44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE44.Location = new System.Drawing.Point(323, 130);
      this.txtE44.MaxLength = 2;
      this.txtE44.Name = "txtE44";
      this.txtE44.Size = new System.Drawing.Size(31, 21);
      this.txtE44.TabIndex = 54;
      this.txtE44.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE44.Click += new System.EventHandler(this.txtE44_Click);
      // 
      // txtE43
      // 
      this.txtE43.BackColor = System.Drawing.SystemColors.Window;
      this.txtE43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE43.Location = new System.Drawing.Point(285, 130);
      this.txtE43.MaxLength = 2;
      this.txtE43.Name = "txtE43";
      this.txtE43.Size = new System.Drawing.Size(31, 21);
      this.txtE43.TabIndex = 53;
      this.txtE43.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE43.Click += new System.EventHandler(this.txtE43_Click);
      // 
      // txtE42
      // 
      this.txtE42.BackColor = System.Drawing.SystemColors.Window;
      this.txtE42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE42.Location = new System.Drawing.Point(247, 130);
      this.txtE42.MaxLength = 2;
      this.txtE42.Name = "txtE42";
      this.txtE42.Size = new System.Drawing.Size(31, 21);
      this.txtE42.TabIndex = 52;
      this.txtE42.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE42.Click += new System.EventHandler(this.txtE42_Click);
      // 
      // txtE41
      // 
      this.txtE41.BackColor = System.Drawing.SystemColors.Window;
      this.txtE41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE41.Location = new System.Drawing.Point(209, 130);
      this.txtE41.MaxLength = 2;
      this.txtE41.Name = "txtE41";
      this.txtE41.Size = new System.Drawing.Size(31, 21);
      this.txtE41.TabIndex = 51;
      this.txtE41.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE41.Click += new System.EventHandler(this.txtE41_Click);
      // 
      // txtE40
      // 
      this.txtE40.BackColor = System.Drawing.SystemColors.Window;
      this.txtE40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE40.Location = new System.Drawing.Point(171, 130);
      this.txtE40.MaxLength = 2;
      this.txtE40.Name = "txtE40";
      this.txtE40.Size = new System.Drawing.Size(31, 21);
      this.txtE40.TabIndex = 50;
      this.txtE40.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE40.Click += new System.EventHandler(this.txtE40_Click);
      // 
      // txtE39
      // 
      this.txtE39.BackColor = System.Drawing.SystemColors.Window;
      this.txtE39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE39.Location = new System.Drawing.Point(133, 130);
      this.txtE39.MaxLength = 2;
      this.txtE39.Name = "txtE39";
      this.txtE39.Size = new System.Drawing.Size(31, 21);
      this.txtE39.TabIndex = 49;
      this.txtE39.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE39.Click += new System.EventHandler(this.txtE39_Click);
      // 
      // txtE38
      // 
      this.txtE38.BackColor = System.Drawing.SystemColors.Window;
      this.txtE38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE38.Location = new System.Drawing.Point(95, 130);
      this.txtE38.MaxLength = 2;
      this.txtE38.Name = "txtE38";
      this.txtE38.Size = new System.Drawing.Size(31, 21);
      this.txtE38.TabIndex = 48;
      this.txtE38.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE38.Click += new System.EventHandler(this.txtE38_Click);
      // 
      // txtE37
      // 
      this.txtE37.BackColor = System.Drawing.SystemColors.Window;
      this.txtE37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE37.Location = new System.Drawing.Point(57, 130);
      this.txtE37.MaxLength = 2;
      this.txtE37.Name = "txtE37";
      this.txtE37.Size = new System.Drawing.Size(31, 21);
      this.txtE37.TabIndex = 47;
      this.txtE37.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE37.Click += new System.EventHandler(this.txtE37_Click);
      // 
      // txtE36
      // 
      this.txtE36.BackColor = System.Drawing.SystemColors.Window;
      this.txtE36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE36.Location = new System.Drawing.Point(701, 106);
      this.txtE36.MaxLength = 2;
      this.txtE36.Name = "txtE36";
      this.txtE36.Size = new System.Drawing.Size(31, 21);
      this.txtE36.TabIndex = 46;
      this.txtE36.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE36.Click += new System.EventHandler(this.txtE36_Click);
      // 
      // txtE35
      // 
      this.txtE35.BackColor = System.Drawing.SystemColors.Window;
      this.txtE35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE35.Location = new System.Drawing.Point(664, 106);
      this.txtE35.MaxLength = 2;
      this.txtE35.Name = "txtE35";
      this.txtE35.Size = new System.Drawing.Size(31, 21);
      this.txtE35.TabIndex = 45;
      this.txtE35.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE35.Click += new System.EventHandler(this.txtE35_Click);
      // 
      // txtE34
      // 
      this.txtE34.BackColor = System.Drawing.SystemColors.Window;
      this.txtE34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE34.Location = new System.Drawing.Point(627, 106);
      this.txtE34.MaxLength = 2;
      this.txtE34.Name = "txtE34";
      this.txtE34.Size = new System.Drawing.Size(31, 21);
      this.txtE34.TabIndex = 44;
      this.txtE34.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE34.Click += new System.EventHandler(this.txtE34_Click);
      // 
      // txtE33
      // 
      this.txtE33.BackColor = System.Drawing.SystemColors.Window;
      this.txtE33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE33.Location = new System.Drawing.Point(589, 106);
      this.txtE33.MaxLength = 2;
      this.txtE33.Name = "txtE33";
      this.txtE33.Size = new System.Drawing.Size(31, 21);
      this.txtE33.TabIndex = 43;
      this.txtE33.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE33.Click += new System.EventHandler(this.txtE33_Click);
      // 
      // txtE32
      // 
      this.txtE32.BackColor = System.Drawing.SystemColors.Window;
      this.txtE32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE32.Location = new System.Drawing.Point(551, 106);
      this.txtE32.MaxLength = 2;
      this.txtE32.Name = "txtE32";
      this.txtE32.Size = new System.Drawing.Size(31, 21);
      this.txtE32.TabIndex = 42;
      this.txtE32.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE32.Click += new System.EventHandler(this.txtE32_Click);
      // 
      // txtE31
      // 
      this.txtE31.BackColor = System.Drawing.SystemColors.Window;
      this.txtE31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE31.Location = new System.Drawing.Point(513, 106);
      this.txtE31.MaxLength = 2;
      this.txtE31.Name = "txtE31";
      this.txtE31.Size = new System.Drawing.Size(31, 21);
      this.txtE31.TabIndex = 41;
      this.txtE31.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE31.Click += new System.EventHandler(this.txtE31_Click);
      // 
      // txtE30
      // 
      this.txtE30.BackColor = System.Drawing.SystemColors.Window;
      this.txtE30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE30.Location = new System.Drawing.Point(475, 106);
      this.txtE30.MaxLength = 2;
      this.txtE30.Name = "txtE30";
      this.txtE30.Size = new System.Drawing.Size(31, 21);
      this.txtE30.TabIndex = 40;
      this.txtE30.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE30.Click += new System.EventHandler(this.txtE30_Click);
      // 
      // txtE29
      // 
      this.txtE29.BackColor = System.Drawing.SystemColors.Window;
      this.txtE29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE29.Location = new System.Drawing.Point(437, 106);
      this.txtE29.MaxLength = 2;
      this.txtE29.Name = "txtE29";
      this.txtE29.Size = new System.Drawing.Size(31, 21);
      this.txtE29.TabIndex = 39;
      this.txtE29.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE29.Click += new System.EventHandler(this.txtE29_Click);
      // 
      // txtE28
      // 
      this.txtE28.BackColor = System.Drawing.SystemColors.Window;
      this.txtE28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE28.Location = new System.Drawing.Point(399, 106);
      this.txtE28.MaxLength = 2;
      this.txtE28.Name = "txtE28";
      this.txtE28.Size = new System.Drawing.Size(31, 21);
      this.txtE28.TabIndex = 38;
      this.txtE28.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE28.Click += new System.EventHandler(this.txtE28_Click);
      // 
      // txtE27
      // 
      this.txtE27.BackColor = System.Drawing.SystemColors.Window;
      this.txtE27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE27.Location = new System.Drawing.Point(361, 106);
      this.txtE27.MaxLength = 2;
      this.txtE27.Name = "txtE27";
      this.txtE27.Size = new System.Drawing.Size(31, 21);
      this.txtE27.TabIndex = 37;
      this.txtE27.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE27.Click += new System.EventHandler(this.txtE27_Click);
      // 
      // txtE26
      // 
      this.txtE26.BackColor = System.Drawing.SystemColors.Window;
      this.txtE26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE26.Location = new System.Drawing.Point(323, 106);
      this.txtE26.MaxLength = 2;
      this.txtE26.Name = "txtE26";
      this.txtE26.Size = new System.Drawing.Size(31, 21);
      this.txtE26.TabIndex = 36;
      this.txtE26.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE26.Click += new System.EventHandler(this.txtE26_Click);
      // 
      // txtE25
      // 
      this.txtE25.BackColor = System.Drawing.SystemColors.Window;
      this.txtE25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE25.Location = new System.Drawing.Point(285, 106);
      this.txtE25.MaxLength = 2;
      this.txtE25.Name = "txtE25";
      this.txtE25.Size = new System.Drawing.Size(31, 21);
      this.txtE25.TabIndex = 35;
      this.txtE25.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE25.Click += new System.EventHandler(this.txtE25_Click);
      // 
      // txtE24
      // 
      this.txtE24.BackColor = System.Drawing.SystemColors.Window;
      this.txtE24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE24.Location = new System.Drawing.Point(247, 106);
      this.txtE24.MaxLength = 2;
      this.txtE24.Name = "txtE24";
      this.txtE24.Size = new System.Drawing.Size(31, 21);
      this.txtE24.TabIndex = 34;
      this.txtE24.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE24.Click += new System.EventHandler(this.txtE24_Click);
      // 
      // txtE23
      // 
      this.txtE23.BackColor = System.Drawing.SystemColors.Window;
      this.txtE23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE23.Location = new System.Drawing.Point(209, 106);
      this.txtE23.MaxLength = 2;
      this.txtE23.Name = "txtE23";
      this.txtE23.Size = new System.Drawing.Size(31, 21);
      this.txtE23.TabIndex = 33;
      this.txtE23.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE23.Click += new System.EventHandler(this.txtE23_Click);
      // 
      // txtE22
      // 
      this.txtE22.BackColor = System.Drawing.SystemColors.Window;
      this.txtE22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE22.Location = new System.Drawing.Point(171, 106);
      this.txtE22.MaxLength = 2;
      this.txtE22.Name = "txtE22";
      this.txtE22.Size = new System.Drawing.Size(31, 21);
      this.txtE22.TabIndex = 32;
      this.txtE22.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE22.Click += new System.EventHandler(this.txtE22_Click);
      // 
      // txtE21
      // 
      this.txtE21.BackColor = System.Drawing.SystemColors.Window;
      this.txtE21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE21.Location = new System.Drawing.Point(133, 106);
      this.txtE21.MaxLength = 2;
      this.txtE21.Name = "txtE21";
      this.txtE21.Size = new System.Drawing.Size(31, 21);
      this.txtE21.TabIndex = 31;
      this.txtE21.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE21.Click += new System.EventHandler(this.txtE21_Click);
      // 
      // txtE20
      // 
      this.txtE20.BackColor = System.Drawing.SystemColors.Window;
      this.txtE20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE20.Location = new System.Drawing.Point(95, 106);
      this.txtE20.MaxLength = 2;
      this.txtE20.Name = "txtE20";
      this.txtE20.Size = new System.Drawing.Size(31, 21);
      this.txtE20.TabIndex = 30;
      this.txtE20.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE20.Click += new System.EventHandler(this.txtE20_Click);
      // 
      // txtE19
      // 
      this.txtE19.BackColor = System.Drawing.SystemColors.Window;
      this.txtE19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE19.Location = new System.Drawing.Point(57, 106);
      this.txtE19.MaxLength = 2;
      this.txtE19.Name = "txtE19";
      this.txtE19.Size = new System.Drawing.Size(31, 21);
      this.txtE19.TabIndex = 29;
      this.txtE19.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE19.Click += new System.EventHandler(this.txtE19_Click);
      // 
      // txtE18
      // 
      this.txtE18.BackColor = System.Drawing.SystemColors.Window;
      this.txtE18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE18.Location = new System.Drawing.Point(701, 82);
      this.txtE18.MaxLength = 2;
      this.txtE18.Name = "txtE18";
      this.txtE18.Size = new System.Drawing.Size(31, 21);
      this.txtE18.TabIndex = 28;
      this.txtE18.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE18.Click += new System.EventHandler(this.txtE18_Click);
      // 
      // txtE17
      // 
      this.txtE17.BackColor = System.Drawing.SystemColors.Window;
      this.txtE17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE17.Location = new System.Drawing.Point(664, 82);
      this.txtE17.MaxLength = 2;
      this.txtE17.Name = "txtE17";
      this.txtE17.Size = new System.Drawing.Size(31, 21);
      this.txtE17.TabIndex = 27;
      this.txtE17.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE17.Click += new System.EventHandler(this.txtE17_Click);
      // 
      // txtE16
      // 
      this.txtE16.BackColor = System.Drawing.SystemColors.Window;
      this.txtE16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE16.Location = new System.Drawing.Point(627, 82);
      this.txtE16.MaxLength = 2;
      this.txtE16.Name = "txtE16";
      this.txtE16.Size = new System.Drawing.Size(31, 21);
      this.txtE16.TabIndex = 26;
      this.txtE16.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE16.Click += new System.EventHandler(this.txtE16_Click);
      // 
      // txtE15
      // 
      this.txtE15.BackColor = System.Drawing.SystemColors.Window;
      this.txtE15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE15.Location = new System.Drawing.Point(589, 82);
      this.txtE15.MaxLength = 2;
      this.txtE15.Name = "txtE15";
      this.txtE15.Size = new System.Drawing.Size(31, 21);
      this.txtE15.TabIndex = 25;
      this.txtE15.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE15.Click += new System.EventHandler(this.txtE15_Click);
      // 
      // txtE14
      // 
      this.txtE14.BackColor = System.Drawing.SystemColors.Window;
      this.txtE14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE14.Location = new System.Drawing.Point(551, 82);
      this.txtE14.MaxLength = 2;
      this.txtE14.Name = "txtE14";
      this.txtE14.Size = new System.Drawing.Size(31, 21);
      this.txtE14.TabIndex = 24;
      this.txtE14.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE14.Click += new System.EventHandler(this.txtE14_Click);
      // 
      // txtE13
      // 
      this.txtE13.BackColor = System.Drawing.SystemColors.Window;
      this.txtE13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE13.Location = new System.Drawing.Point(513, 82);
      this.txtE13.MaxLength = 2;
      this.txtE13.Name = "txtE13";
      this.txtE13.Size = new System.Drawing.Size(31, 21);
      this.txtE13.TabIndex = 23;
      this.txtE13.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE13.Click += new System.EventHandler(this.txtE13_Click);
      // 
      // txtE12
      // 
      this.txtE12.BackColor = System.Drawing.SystemColors.Window;
      this.txtE12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE12.Location = new System.Drawing.Point(475, 82);
      this.txtE12.MaxLength = 2;
      this.txtE12.Name = "txtE12";
      this.txtE12.Size = new System.Drawing.Size(31, 21);
      this.txtE12.TabIndex = 22;
      this.txtE12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE12.Click += new System.EventHandler(this.txtE12_Click);
      // 
      // txtE11
      // 
      this.txtE11.BackColor = System.Drawing.SystemColors.Window;
      this.txtE11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE11.Location = new System.Drawing.Point(437, 82);
      this.txtE11.MaxLength = 2;
      this.txtE11.Name = "txtE11";
      this.txtE11.Size = new System.Drawing.Size(31, 21);
      this.txtE11.TabIndex = 21;
      this.txtE11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE11.Click += new System.EventHandler(this.txtE11_Click);
      // 
      // txtE10
      // 
      this.txtE10.BackColor = System.Drawing.SystemColors.Window;
      this.txtE10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE10.Location = new System.Drawing.Point(399, 82);
      this.txtE10.MaxLength = 2;
      this.txtE10.Name = "txtE10";
      this.txtE10.Size = new System.Drawing.Size(31, 21);
      this.txtE10.TabIndex = 20;
      this.txtE10.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE10.Click += new System.EventHandler(this.txtE10_Click);
      // 
      // txtE9
      // 
      this.txtE9.BackColor = System.Drawing.SystemColors.Window;
      this.txtE9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE9.Location = new System.Drawing.Point(361, 82);
      this.txtE9.MaxLength = 2;
      this.txtE9.Name = "txtE9";
      this.txtE9.Size = new System.Drawing.Size(31, 21);
      this.txtE9.TabIndex = 19;
      this.txtE9.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE9.Click += new System.EventHandler(this.txtE9_Click);
      // 
      // txtE8
      // 
      this.txtE8.BackColor = System.Drawing.SystemColors.Window;
      this.txtE8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE8.Location = new System.Drawing.Point(323, 82);
      this.txtE8.MaxLength = 2;
      this.txtE8.Name = "txtE8";
      this.txtE8.Size = new System.Drawing.Size(31, 21);
      this.txtE8.TabIndex = 18;
      this.txtE8.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE8.Click += new System.EventHandler(this.txtE8_Click);
      // 
      // txtE7
      // 
      this.txtE7.BackColor = System.Drawing.SystemColors.Window;
      this.txtE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE7.Location = new System.Drawing.Point(285, 82);
      this.txtE7.MaxLength = 2;
      this.txtE7.Name = "txtE7";
      this.txtE7.Size = new System.Drawing.Size(31, 21);
      this.txtE7.TabIndex = 17;
      this.txtE7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE7.Click += new System.EventHandler(this.txtE7_Click);
      // 
      // txtE6
      // 
      this.txtE6.BackColor = System.Drawing.SystemColors.Window;
      this.txtE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE6.Location = new System.Drawing.Point(247, 82);
      this.txtE6.MaxLength = 2;
      this.txtE6.Name = "txtE6";
      this.txtE6.Size = new System.Drawing.Size(31, 21);
      this.txtE6.TabIndex = 16;
      this.txtE6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE6.Click += new System.EventHandler(this.txtE6_Click);
      // 
      // txtE5
      // 
      this.txtE5.BackColor = System.Drawing.SystemColors.Window;
      this.txtE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE5.Location = new System.Drawing.Point(209, 82);
      this.txtE5.MaxLength = 2;
      this.txtE5.Name = "txtE5";
      this.txtE5.Size = new System.Drawing.Size(31, 21);
      this.txtE5.TabIndex = 15;
      this.txtE5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE5.Click += new System.EventHandler(this.txtE5_Click);
      // 
      // txtE4
      // 
      this.txtE4.BackColor = System.Drawing.SystemColors.Window;
      this.txtE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE4.Location = new System.Drawing.Point(171, 82);
      this.txtE4.MaxLength = 2;
      this.txtE4.Name = "txtE4";
      this.txtE4.Size = new System.Drawing.Size(31, 21);
      this.txtE4.TabIndex = 14;
      this.txtE4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE4.Click += new System.EventHandler(this.txtE4_Click);
      // 
      // txtE3
      // 
      this.txtE3.BackColor = System.Drawing.SystemColors.Window;
      this.txtE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE3.Location = new System.Drawing.Point(133, 82);
      this.txtE3.MaxLength = 2;
      this.txtE3.Name = "txtE3";
      this.txtE3.Size = new System.Drawing.Size(31, 21);
      this.txtE3.TabIndex = 13;
      this.txtE3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE3.Click += new System.EventHandler(this.txtE3_Click);
      // 
      // txtE2
      // 
      this.txtE2.BackColor = System.Drawing.SystemColors.Window;
      this.txtE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE2.Location = new System.Drawing.Point(95, 82);
      this.txtE2.MaxLength = 2;
      this.txtE2.Name = "txtE2";
      this.txtE2.Size = new System.Drawing.Size(31, 21);
      this.txtE2.TabIndex = 12;
      this.txtE2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE2.Click += new System.EventHandler(this.txtE2_Click);
      // 
      // txtE1
      // 
      this.txtE1.BackColor = System.Drawing.SystemColors.Window;
      this.txtE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtE1.Location = new System.Drawing.Point(57, 82);
      this.txtE1.MaxLength = 2;
      this.txtE1.Name = "txtE1";
      this.txtE1.Size = new System.Drawing.Size(31, 21);
      this.txtE1.TabIndex = 11;
      this.txtE1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtE1.Click += new System.EventHandler(this.txtE1_Click);
      // 
      // DvHistoryEdu
      // 
      this.DvHistoryEdu.AllowUserToAddRows = false;
      this.DvHistoryEdu.AllowUserToDeleteRows = false;
      this.DvHistoryEdu.AllowUserToResizeRows = false;
      this.DvHistoryEdu.BackgroundColor = System.Drawing.Color.GhostWhite;
      this.DvHistoryEdu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.DvHistoryEdu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.DvHistoryEdu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.DvHistoryEdu.ContextUse_Excel = false;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.DvHistoryEdu.DefaultCellStyle = dataGridViewCellStyle2;
      this.DvHistoryEdu.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
      this.DvHistoryEdu.Location = new System.Drawing.Point(9, 157);
      this.DvHistoryEdu.Margin = new System.Windows.Forms.Padding(2);
      this.DvHistoryEdu.MultiSelect = false;
      this.DvHistoryEdu.Name = "DvHistoryEdu";
      this.DvHistoryEdu.ReadOnly = true;
      this.DvHistoryEdu.RowHeadersVisible = false;
      this.DvHistoryEdu.RowTemplate.Height = 23;
      this.DvHistoryEdu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.DvHistoryEdu.Size = new System.Drawing.Size(940, 352);
      this.DvHistoryEdu.StandardTab = true;
      this.DvHistoryEdu.TabIndex = 64;
      this.DvHistoryEdu.TabStop = false;
      this.DvHistoryEdu.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryEdu_CellClick);
      this.DvHistoryEdu.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryEdu_CellDoubleClick);
      // 
      // timeEDEDay
      // 
      this.timeEDEDay.BackColor = System.Drawing.Color.Transparent;
      this.timeEDEDay.Location = new System.Drawing.Point(462, 30);
      this.timeEDEDay.Name = "timeEDEDay";
      this.timeEDEDay.Size = new System.Drawing.Size(70, 21);
      this.timeEDEDay.TabIndex = 4;
      this.timeEDEDay.timeDateValue = "";
      this.timeEDEDay.userEventHandler_DateChanged += new System.EventHandler(this.timeEDEDay_userEventHandler_DateChanged);
      // 
      // timeEDSDay
      // 
      this.timeEDSDay.BackColor = System.Drawing.Color.Transparent;
      this.timeEDSDay.Location = new System.Drawing.Point(331, 30);
      this.timeEDSDay.Name = "timeEDSDay";
      this.timeEDSDay.Size = new System.Drawing.Size(70, 21);
      this.timeEDSDay.TabIndex = 3;
      this.timeEDSDay.timeDateValue = "";
      this.timeEDSDay.userEventHandler_DateChanged += new System.EventHandler(this.timeEDSDay_userEventHandler_DateChanged);
      // 
      // dimodeLabel10
      // 
      this.dimodeLabel10.AutoSize = true;
      this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
      this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.dimodeLabel10.Location = new System.Drawing.Point(24, 34);
      this.dimodeLabel10.Name = "dimodeLabel10";
      this.dimodeLabel10.Size = new System.Drawing.Size(29, 12);
      this.dimodeLabel10.TabIndex = 93;
      this.dimodeLabel10.Text = "이름";
      this.dimodeLabel10.UseCustomBorder = false;
      // 
      // txtID
      // 
      this.txtID.BackColor = System.Drawing.Color.Gainsboro;
      this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.txtID.Location = new System.Drawing.Point(58, 30);
      this.txtID.Name = "txtID";
      this.txtID.ReadOnly = true;
      this.txtID.Size = new System.Drawing.Size(56, 21);
      this.txtID.TabIndex = 0;
      this.txtID.TabStop = false;
      this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Lock;
      this.txtID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtID_KeyDown);
      this.txtID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtID_KeyPress);
      // 
      // txtName
      // 
      this.txtName.BackColor = System.Drawing.SystemColors.InactiveBorder;
      this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.txtName.Location = new System.Drawing.Point(116, 30);
      this.txtName.MaxLength = 20;
      this.txtName.Name = "txtName";
      this.txtName.Size = new System.Drawing.Size(87, 21);
      this.txtName.TabIndex = 1;
      this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtName.TextChanged += new System.EventHandler(this.txtNAME_TextChanged);
      this.txtName.Leave += new System.EventHandler(this.txtNAME_Leave);
      this.txtName.MouseLeave += new System.EventHandler(this.txtName_MouseLeave);
      // 
      // dimodeLabel9
      // 
      this.dimodeLabel9.AutoSize = true;
      this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
      this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.dimodeLabel9.Location = new System.Drawing.Point(23, 86);
      this.dimodeLabel9.Name = "dimodeLabel9";
      this.dimodeLabel9.Size = new System.Drawing.Size(29, 12);
      this.dimodeLabel9.TabIndex = 70;
      this.dimodeLabel9.Text = "출석";
      this.dimodeLabel9.UseCustomBorder = false;
      // 
      // dimodeLabel3
      // 
      this.dimodeLabel3.AutoSize = true;
      this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
      this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.dimodeLabel3.Location = new System.Drawing.Point(712, 34);
      this.dimodeLabel3.Name = "dimodeLabel3";
      this.dimodeLabel3.Size = new System.Drawing.Size(29, 12);
      this.dimodeLabel3.TabIndex = 8;
      this.dimodeLabel3.Text = "비고";
      this.dimodeLabel3.UseCustomBorder = false;
      // 
      // txtETC
      // 
      this.txtETC.BackColor = System.Drawing.SystemColors.Window;
      this.txtETC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtETC.Location = new System.Drawing.Point(756, 30);
      this.txtETC.MaxLength = 60;
      this.txtETC.Name = "txtETC";
      this.txtETC.Size = new System.Drawing.Size(201, 21);
      this.txtETC.TabIndex = 6;
      this.txtETC.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      // 
      // dimodeLabel8
      // 
      this.dimodeLabel8.AutoSize = true;
      this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
      this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.dimodeLabel8.Location = new System.Drawing.Point(4, 60);
      this.dimodeLabel8.Name = "dimodeLabel8";
      this.dimodeLabel8.Size = new System.Drawing.Size(53, 12);
      this.dimodeLabel8.TabIndex = 63;
      this.dimodeLabel8.Text = "수료여부";
      this.dimodeLabel8.UseCustomBorder = false;
      // 
      // cboOkNok
      // 
      this.cboOkNok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboOkNok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboOkNok.FormattingEnabled = true;
      this.cboOkNok.Location = new System.Drawing.Point(57, 56);
      this.cboOkNok.Name = "cboOkNok";
      this.cboOkNok.Size = new System.Drawing.Size(80, 20);
      this.cboOkNok.TabIndex = 7;
      // 
      // dimodeLabel7
      // 
      this.dimodeLabel7.AutoSize = true;
      this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
      this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.dimodeLabel7.Location = new System.Drawing.Point(549, 34);
      this.dimodeLabel7.Name = "dimodeLabel7";
      this.dimodeLabel7.Size = new System.Drawing.Size(41, 12);
      this.dimodeLabel7.TabIndex = 6;
      this.dimodeLabel7.Text = "강사명";
      this.dimodeLabel7.UseCustomBorder = false;
      // 
      // txtEDTEACHER
      // 
      this.txtEDTEACHER.BackColor = System.Drawing.SystemColors.Window;
      this.txtEDTEACHER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtEDTEACHER.Location = new System.Drawing.Point(594, 30);
      this.txtEDTEACHER.MaxLength = 20;
      this.txtEDTEACHER.Name = "txtEDTEACHER";
      this.txtEDTEACHER.Size = new System.Drawing.Size(100, 21);
      this.txtEDTEACHER.TabIndex = 5;
      this.txtEDTEACHER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      // 
      // dimodeLabel4
      // 
      this.dimodeLabel4.AutoSize = true;
      this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
      this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.dimodeLabel4.Location = new System.Drawing.Point(415, 34);
      this.dimodeLabel4.Name = "dimodeLabel4";
      this.dimodeLabel4.Size = new System.Drawing.Size(41, 12);
      this.dimodeLabel4.TabIndex = 4;
      this.dimodeLabel4.Text = "종료일";
      this.dimodeLabel4.UseCustomBorder = false;
      // 
      // dimodeLabel1
      // 
      this.dimodeLabel1.AutoSize = true;
      this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
      this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.dimodeLabel1.Location = new System.Drawing.Point(283, 34);
      this.dimodeLabel1.Name = "dimodeLabel1";
      this.dimodeLabel1.Size = new System.Drawing.Size(41, 12);
      this.dimodeLabel1.TabIndex = 2;
      this.dimodeLabel1.Text = "시작일";
      this.dimodeLabel1.UseCustomBorder = false;
      // 
      // txtCode
      // 
      this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
      this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCode.Location = new System.Drawing.Point(650, 128);
      this.txtCode.Name = "txtCode";
      this.txtCode.ReadOnly = true;
      this.txtCode.Size = new System.Drawing.Size(118, 21);
      this.txtCode.TabIndex = 7;
      this.txtCode.TabStop = false;
      this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Lock;
      // 
      // dimodeGroupBox2
      // 
      this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
      this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
      this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
      this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
      this.dimodeGroupBox2.BorderThickness = 1F;
      this.dimodeGroupBox2.Controls.Add(this.timeBirth);
      this.dimodeGroupBox2.Controls.Add(this.txtCVName);
      this.dimodeGroupBox2.Controls.Add(this.dimodeLabel6);
      this.dimodeGroupBox2.Controls.Add(this.dimodeLabel5);
      this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
      this.dimodeGroupBox2.GroupImage = null;
      this.dimodeGroupBox2.GroupTitle = "해당 교인 정보";
      this.dimodeGroupBox2.Location = new System.Drawing.Point(1000, 23);
      this.dimodeGroupBox2.Name = "dimodeGroupBox2";
      this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
      this.dimodeGroupBox2.PaintGroupBox = false;
      this.dimodeGroupBox2.RoundCorners = 3;
      this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
      this.dimodeGroupBox2.ShadowControl = true;
      this.dimodeGroupBox2.ShadowThickness = 4;
      this.dimodeGroupBox2.Size = new System.Drawing.Size(155, 65);
      this.dimodeGroupBox2.TabIndex = 46;
      this.dimodeGroupBox2.TabStop = false;
      this.dimodeGroupBox2.Visible = false;
      // 
      // timeBirth
      // 
      this.timeBirth.CustomFormat = "yyyy\'-\'MM\'-\'dd";
      this.timeBirth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.timeBirth.Location = new System.Drawing.Point(67, 38);
      this.timeBirth.Name = "timeBirth";
      this.timeBirth.Size = new System.Drawing.Size(91, 21);
      this.timeBirth.TabIndex = 1;
      this.timeBirth.Value = "2007-12-05";
      // 
      // txtCVName
      // 
      this.txtCVName.BackColor = System.Drawing.SystemColors.Window;
      this.txtCVName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCVName.Location = new System.Drawing.Point(67, 65);
      this.txtCVName.Name = "txtCVName";
      this.txtCVName.Size = new System.Drawing.Size(100, 21);
      this.txtCVName.TabIndex = 33;
      this.txtCVName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      // 
      // dimodeLabel6
      // 
      this.dimodeLabel6.AutoSize = true;
      this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
      this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.dimodeLabel6.Location = new System.Drawing.Point(32, 67);
      this.dimodeLabel6.Name = "dimodeLabel6";
      this.dimodeLabel6.Size = new System.Drawing.Size(29, 12);
      this.dimodeLabel6.TabIndex = 32;
      this.dimodeLabel6.Text = "직분";
      this.dimodeLabel6.UseCustomBorder = false;
      // 
      // dimodeLabel5
      // 
      this.dimodeLabel5.AutoSize = true;
      this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
      this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.dimodeLabel5.Location = new System.Drawing.Point(11, 40);
      this.dimodeLabel5.Name = "dimodeLabel5";
      this.dimodeLabel5.Size = new System.Drawing.Size(53, 12);
      this.dimodeLabel5.TabIndex = 32;
      this.dimodeLabel5.Text = "생년월일";
      this.dimodeLabel5.UseCustomBorder = false;
      // 
      // dimodeStatusStrip1
      // 
      this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus,
            this.toolStripStatusLabel1});
      this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 725);
      this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
      this.dimodeStatusStrip1.Size = new System.Drawing.Size(994, 22);
      this.dimodeStatusStrip1.TabIndex = 147;
      this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
      // 
      // lbStatus
      // 
      this.lbStatus.Name = "lbStatus";
      this.lbStatus.Size = new System.Drawing.Size(0, 17);
      // 
      // toolStripStatusLabel1
      // 
      this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
      this.toolStripStatusLabel1.Size = new System.Drawing.Size(121, 17);
      this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
      // 
      // btnSearch
      // 
      this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
      this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.SEARCH;
      this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSearch.ForeColor = System.Drawing.Color.White;
      this.btnSearch.Location = new System.Drawing.Point(650, 12);
      this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.BASE;
      this.btnSearch.Name = "btnSearch";
      this.btnSearch.Size = new System.Drawing.Size(75, 23);
      this.btnSearch.TabIndex = 4;
      this.btnSearch.Text = "검색(&S)";
      this.btnSearch.UseVisualStyleBackColor = false;
      this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
      // 
      // btnExcel
      // 
      this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
      this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.EXCEL;
      this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnExcel.ForeColor = System.Drawing.Color.White;
      this.btnExcel.Location = new System.Drawing.Point(650, 41);
      this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.BASE;
      this.btnExcel.Name = "btnExcel";
      this.btnExcel.Size = new System.Drawing.Size(75, 23);
      this.btnExcel.TabIndex = 5;
      this.btnExcel.Text = "엑셀(&E)";
      this.btnExcel.UseVisualStyleBackColor = false;
      this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
      // 
      // btnToResultForm
      // 
      this.btnToResultForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
      this.btnToResultForm.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.SEARCH;
      this.btnToResultForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnToResultForm.ForeColor = System.Drawing.Color.White;
      this.btnToResultForm.Location = new System.Drawing.Point(650, 69);
      this.btnToResultForm.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.BASE;
      this.btnToResultForm.Name = "btnToResultForm";
      this.btnToResultForm.Size = new System.Drawing.Size(118, 54);
      this.btnToResultForm.TabIndex = 6;
      this.btnToResultForm.Text = "검색결과창으로";
      this.btnToResultForm.UseVisualStyleBackColor = false;
      this.btnToResultForm.Click += new System.EventHandler(this.btnToResultForm_Click);
      // 
      // btnNew
      // 
      this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
      this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NEW;
      this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnNew.ForeColor = System.Drawing.Color.White;
      this.btnNew.Location = new System.Drawing.Point(777, 12);
      this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.BASE;
      this.btnNew.Name = "btnNew";
      this.btnNew.Size = new System.Drawing.Size(75, 23);
      this.btnNew.TabIndex = 8;
      this.btnNew.Text = "등록(&N)";
      this.btnNew.UseVisualStyleBackColor = false;
      this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
      // 
      // btnModify
      // 
      this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
      this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.MODIFY;
      this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnModify.ForeColor = System.Drawing.Color.White;
      this.btnModify.Location = new System.Drawing.Point(777, 40);
      this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.BASE;
      this.btnModify.Name = "btnModify";
      this.btnModify.Size = new System.Drawing.Size(75, 23);
      this.btnModify.TabIndex = 9;
      this.btnModify.Text = "수정(&M)";
      this.btnModify.UseVisualStyleBackColor = false;
      this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
      this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.DELETE;
      this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnDelete.ForeColor = System.Drawing.Color.White;
      this.btnDelete.Location = new System.Drawing.Point(777, 68);
      this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.BASE;
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new System.Drawing.Size(75, 23);
      this.btnDelete.TabIndex = 10;
      this.btnDelete.Text = "삭제(&D)";
      this.btnDelete.UseVisualStyleBackColor = false;
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // btnClear
      // 
      this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
      this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.BASE;
      this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnClear.ForeColor = System.Drawing.Color.White;
      this.btnClear.Location = new System.Drawing.Point(777, 96);
      this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.BASE;
      this.btnClear.Name = "btnClear";
      this.btnClear.Size = new System.Drawing.Size(75, 23);
      this.btnClear.TabIndex = 11;
      this.btnClear.Text = "화면지움";
      this.btnClear.UseVisualStyleBackColor = false;
      this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
      // 
      // btnClose
      // 
      this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
      this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.EXIT;
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnClose.ForeColor = System.Drawing.Color.White;
      this.btnClose.Location = new System.Drawing.Point(777, 124);
      this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.BASE;
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(75, 23);
      this.btnClose.TabIndex = 12;
      this.btnClose.Text = "닫기(&X)";
      this.btnClose.UseVisualStyleBackColor = false;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // btnCodeNew
      // 
      this.btnCodeNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
      this.btnCodeNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NEW;
      this.btnCodeNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnCodeNew.ForeColor = System.Drawing.Color.White;
      this.btnCodeNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnCodeNew.Location = new System.Drawing.Point(3, 12);
      this.btnCodeNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.BASE;
      this.btnCodeNew.Name = "btnCodeNew";
      this.btnCodeNew.Size = new System.Drawing.Size(71, 23);
      this.btnCodeNew.TabIndex = 0;
      this.btnCodeNew.Text = "과정정의";
      this.btnCodeNew.UseVisualStyleBackColor = false;
      this.btnCodeNew.Click += new System.EventHandler(this.btnCodeNew_Click);
      // 
      // label5
      // 
      this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.label5.Location = new System.Drawing.Point(14, 683);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(965, 1);
      this.label5.TabIndex = 389;
      // 
      // btnSetup2
      // 
      this.btnSetup2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
      this.btnSetup2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.BASE;
      this.btnSetup2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSetup2.ForeColor = System.Drawing.Color.White;
      this.btnSetup2.Location = new System.Drawing.Point(166, 692);
      this.btnSetup2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.BASE;
      this.btnSetup2.Name = "btnSetup2";
      this.btnSetup2.Size = new System.Drawing.Size(151, 30);
      this.btnSetup2.TabIndex = 387;
      this.btnSetup2.Text = "2.교육 과정 상세 정의";
      this.btnSetup2.UseVisualStyleBackColor = false;
      this.btnSetup2.Click += new System.EventHandler(this.btnSetup2_Click);
      // 
      // btnSetup1
      // 
      this.btnSetup1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
      this.btnSetup1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.BASE;
      this.btnSetup1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSetup1.ForeColor = System.Drawing.Color.White;
      this.btnSetup1.Location = new System.Drawing.Point(14, 692);
      this.btnSetup1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.BASE;
      this.btnSetup1.Name = "btnSetup1";
      this.btnSetup1.Size = new System.Drawing.Size(151, 30);
      this.btnSetup1.TabIndex = 386;
      this.btnSetup1.Text = "1.교육 과정 정의";
      this.btnSetup1.UseVisualStyleBackColor = false;
      this.btnSetup1.Click += new System.EventHandler(this.btnSetup1_Click);
      // 
      // cboOrder2
      // 
      this.cboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboOrder2.FormattingEnabled = true;
      this.cboOrder2.Location = new System.Drawing.Point(545, 81);
      this.cboOrder2.Name = "cboOrder2";
      this.cboOrder2.Size = new System.Drawing.Size(92, 20);
      this.cboOrder2.TabIndex = 392;
      this.cboOrder2.TabStop = false;
      // 
      // cboOrder1
      // 
      this.cboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboOrder1.FormattingEnabled = true;
      this.cboOrder1.Location = new System.Drawing.Point(545, 57);
      this.cboOrder1.Name = "cboOrder1";
      this.cboOrder1.Size = new System.Drawing.Size(92, 20);
      this.cboOrder1.TabIndex = 391;
      this.cboOrder1.TabStop = false;
      // 
      // cboOrder
      // 
      this.cboOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboOrder.FormattingEnabled = true;
      this.cboOrder.Location = new System.Drawing.Point(545, 33);
      this.cboOrder.Name = "cboOrder";
      this.cboOrder.Size = new System.Drawing.Size(92, 20);
      this.cboOrder.TabIndex = 390;
      this.cboOrder.TabStop = false;
      // 
      // dimodeLabel13
      // 
      this.dimodeLabel13.AutoSize = true;
      this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
      this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.dimodeLabel13.Location = new System.Drawing.Point(549, 17);
      this.dimodeLabel13.Name = "dimodeLabel13";
      this.dimodeLabel13.Size = new System.Drawing.Size(53, 12);
      this.dimodeLabel13.TabIndex = 393;
      this.dimodeLabel13.Text = "정렬순서";
      this.dimodeLabel13.UseCustomBorder = false;
      // 
      // cboOrder3
      // 
      this.cboOrder3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboOrder3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboOrder3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboOrder3.FormattingEnabled = true;
      this.cboOrder3.Location = new System.Drawing.Point(545, 107);
      this.cboOrder3.Name = "cboOrder3";
      this.cboOrder3.Size = new System.Drawing.Size(92, 20);
      this.cboOrder3.TabIndex = 394;
      this.cboOrder3.TabStop = false;
      // 
      // lblECodeSearch
      // 
      this.lblECodeSearch.AutoSize = true;
      this.lblECodeSearch.BackColor = System.Drawing.Color.Transparent;
      this.lblECodeSearch.CustomDefaultBorderColor = System.Drawing.Color.Black;
      this.lblECodeSearch.CustomFocusedBorderColor = System.Drawing.Color.Blue;
      this.lblECodeSearch.Location = new System.Drawing.Point(702, 59);
      this.lblECodeSearch.Name = "lblECodeSearch";
      this.lblECodeSearch.Size = new System.Drawing.Size(53, 12);
      this.lblECodeSearch.TabIndex = 313;
      this.lblECodeSearch.Text = "코드검색";
      this.lblECodeSearch.UseCustomBorder = false;
      this.lblECodeSearch.Visible = false;
      // 
      // txtECodeSearch
      // 
      this.txtECodeSearch.BackColor = System.Drawing.SystemColors.Window;
      this.txtECodeSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtECodeSearch.Location = new System.Drawing.Point(756, 55);
      this.txtECodeSearch.MaxLength = 20;
      this.txtECodeSearch.Name = "txtECodeSearch";
      this.txtECodeSearch.Size = new System.Drawing.Size(100, 21);
      this.txtECodeSearch.TabIndex = 312;
      this.txtECodeSearch.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
      this.txtECodeSearch.Visible = false;
      // 
      // 교육이수자입력
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
      this.ClientSize = new System.Drawing.Size(994, 747);
      this.Name = "교육이수자입력";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "교육대상자 입력";
      this.Load += new System.EventHandler(this.교육이수자입력_Load);
      this.dimodeGroupBoxFill1.ResumeLayout(false);
      this.dimodeGroupBoxFill1.PerformLayout();
      this.dimodeGroupBox1.ResumeLayout(false);
      this.dimodeGroupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DvHistoryEdu)).EndInit();
      this.dimodeGroupBox2.ResumeLayout(false);
      this.dimodeGroupBox2.PerformLayout();
      this.dimodeStatusStrip1.ResumeLayout(false);
      this.dimodeStatusStrip1.PerformLayout();
      this.ResumeLayout(false);

    }
        
    #endregion
  }
}
