namespace DimodeChurch.Forms.활동 {
	public partial class 섬김그룹체크 {
		/// <summary>
		/// 필요한 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        #region 자동 생성된 코드

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.comboMultiSeekDefSub = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboMultiSeekDef = new IxveNix.Win.Controls.DimodeComboBox();
            this.DvMultiSeekName = new IxveNix.Win.Controls.DimodeDataGridView();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblATTSNAME = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtAtt = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSaveAndClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrev = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnFwd = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnOrFind = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnStatistics = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkAttOk = new IxveNix.Win.Controls.DimodeCheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSetup3 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup5 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioCv = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioName = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioBirth = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkEnd = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboSearchYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvMultiSeekName)).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.chkEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboSearchYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup5);
            this.dimodeGroupBoxFill1.Controls.Add(this.label5);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup1);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkAttOk);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnStatistics);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnOrFind);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnFwd);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrev);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSaveAndClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtAtt);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblATTSNAME);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboMultiSeekDefSub);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvMultiSeekName);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboMultiSeekDef);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(871, 812);
            // 
            // comboMultiSeekDefSub
            // 
            this.comboMultiSeekDefSub.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMultiSeekDefSub.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMultiSeekDefSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMultiSeekDefSub.FormattingEnabled = true;
            this.comboMultiSeekDefSub.Location = new System.Drawing.Point(226, 38);
            this.comboMultiSeekDefSub.Name = "comboMultiSeekDefSub";
            this.comboMultiSeekDefSub.Size = new System.Drawing.Size(200, 20);
            this.comboMultiSeekDefSub.TabIndex = 1;
            this.comboMultiSeekDefSub.SelectedIndexChanged += new System.EventHandler(this.comboMultiSeekDefSub_SelectedIndexChanged);
            // 
            // comboMultiSeekDef
            // 
            this.comboMultiSeekDef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMultiSeekDef.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMultiSeekDef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMultiSeekDef.FormattingEnabled = true;
            this.comboMultiSeekDef.Location = new System.Drawing.Point(23, 38);
            this.comboMultiSeekDef.Name = "comboMultiSeekDef";
            this.comboMultiSeekDef.Size = new System.Drawing.Size(200, 20);
            this.comboMultiSeekDef.TabIndex = 0;
            this.comboMultiSeekDef.SelectedIndexChanged += new System.EventHandler(this.comboMultiSeekDef_SelectedIndexChanged);
            // 
            // DvMultiSeekName
            // 
            this.DvMultiSeekName.AllowUserToAddRows = false;
            this.DvMultiSeekName.AllowUserToDeleteRows = false;
            this.DvMultiSeekName.AllowUserToResizeRows = false;
            this.DvMultiSeekName.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvMultiSeekName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvMultiSeekName.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvMultiSeekName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvMultiSeekName.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvMultiSeekName.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvMultiSeekName.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvMultiSeekName.Location = new System.Drawing.Point(22, 127);
            this.DvMultiSeekName.Margin = new System.Windows.Forms.Padding(2);
            this.DvMultiSeekName.MultiSelect = false;
            this.DvMultiSeekName.Name = "DvMultiSeekName";
            this.DvMultiSeekName.ReadOnly = true;
            this.DvMultiSeekName.RowHeadersVisible = false;
            this.DvMultiSeekName.RowTemplate.Height = 23;
            this.DvMultiSeekName.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvMultiSeekName.Size = new System.Drawing.Size(828, 609);
            this.DvMultiSeekName.StandardTab = true;
            this.DvMultiSeekName.TabIndex = 37;
            this.DvMultiSeekName.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMultiSeekName_ColumnHeaderMouseClick);
            this.DvMultiSeekName.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMultiSeekName_CellEndEdit);
            this.DvMultiSeekName.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMultiSeekName_CellClick);
            this.DvMultiSeekName.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMultiSeekName_CellEnter);
            this.DvMultiSeekName.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvMultiSeekName_DataBindingComplete);
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(104, 79);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 4;
            this.timeIODateStart.Value = "2007-12-03";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            this.timeIODateStart.CloseUp += new System.EventHandler(this.timeIODateStart_CloseUp);
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.lbStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 790);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(871, 22);
            this.dimodeStatusStrip1.TabIndex = 150;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // lblATTSNAME
            // 
            this.lblATTSNAME.BackColor = System.Drawing.Color.Transparent;
            this.lblATTSNAME.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblATTSNAME.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblATTSNAME.Location = new System.Drawing.Point(294, 84);
            this.lblATTSNAME.Name = "lblATTSNAME";
            this.lblATTSNAME.Size = new System.Drawing.Size(83, 21);
            this.lblATTSNAME.TabIndex = 374;
            this.lblATTSNAME.Text = "전체합계 : ";
            this.lblATTSNAME.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblATTSNAME.UseCustomBorder = false;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Location = new System.Drawing.Point(378, 83);
            this.txtTotal.MaxLength = 50;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(56, 21);
            this.txtTotal.TabIndex = 6;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.none;
            // 
            // txtAtt
            // 
            this.txtAtt.BackColor = System.Drawing.SystemColors.Info;
            this.txtAtt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtt.Location = new System.Drawing.Point(529, 82);
            this.txtAtt.MaxLength = 50;
            this.txtAtt.Name = "txtAtt";
            this.txtAtt.Size = new System.Drawing.Size(56, 21);
            this.txtAtt.TabIndex = 7;
            this.txtAtt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAtt.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.none;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(445, 83);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(83, 21);
            this.dimodeLabel2.TabIndex = 376;
            this.dimodeLabel2.Text = "출석합계 : ";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(429, 37);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(776, 102);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSaveAndClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnSaveAndClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveAndClose.ForeColor = System.Drawing.Color.White;
            this.btnSaveAndClose.Location = new System.Drawing.Point(695, 102);
            this.btnSaveAndClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAndClose.TabIndex = 8;
            this.btnSaveAndClose.Text = "저장";
            this.btnSaveAndClose.UseVisualStyleBackColor = false;
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnPrev.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnPrev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrev.ForeColor = System.Drawing.Color.White;
            this.btnPrev.Location = new System.Drawing.Point(25, 75);
            this.btnPrev.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(75, 32);
            this.btnPrev.TabIndex = 3;
            this.btnPrev.Text = "◀";
            this.btnPrev.UseVisualStyleBackColor = false;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnFwd
            // 
            this.btnFwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnFwd.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnFwd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFwd.ForeColor = System.Drawing.Color.White;
            this.btnFwd.Location = new System.Drawing.Point(197, 75);
            this.btnFwd.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnFwd.Name = "btnFwd";
            this.btnFwd.Size = new System.Drawing.Size(75, 32);
            this.btnFwd.TabIndex = 5;
            this.btnFwd.Text = "▶";
            this.btnFwd.UseVisualStyleBackColor = false;
            this.btnFwd.Click += new System.EventHandler(this.btnFwd_Click);
            // 
            // btnOrFind
            // 
            this.btnOrFind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnOrFind.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnOrFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrFind.ForeColor = System.Drawing.Color.White;
            this.btnOrFind.Location = new System.Drawing.Point(695, 73);
            this.btnOrFind.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnOrFind.Name = "btnOrFind";
            this.btnOrFind.Size = new System.Drawing.Size(156, 23);
            this.btnOrFind.TabIndex = 377;
            this.btnOrFind.Text = "복수검색섬김저장";
            this.btnOrFind.UseVisualStyleBackColor = false;
            this.btnOrFind.Click += new System.EventHandler(this.btnOrFind_Click);
            // 
            // btnStatistics
            // 
            this.btnStatistics.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnStatistics.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnStatistics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStatistics.ForeColor = System.Drawing.Color.White;
            this.btnStatistics.Location = new System.Drawing.Point(877, 21);
            this.btnStatistics.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnStatistics.Name = "btnStatistics";
            this.btnStatistics.Size = new System.Drawing.Size(75, 23);
            this.btnStatistics.TabIndex = 378;
            this.btnStatistics.Text = "통계";
            this.btnStatistics.UseVisualStyleBackColor = false;
            this.btnStatistics.Click += new System.EventHandler(this.btnStatistics_Click);
            // 
            // chkAttOk
            // 
            this.chkAttOk.AutoSize = true;
            this.chkAttOk.BackColor = System.Drawing.Color.Transparent;
            this.chkAttOk.CheckedByStar = "";
            this.chkAttOk.CheckedByYN = "N";
            this.chkAttOk.Location = new System.Drawing.Point(327, 65);
            this.chkAttOk.Name = "chkAttOk";
            this.chkAttOk.Size = new System.Drawing.Size(100, 16);
            this.chkAttOk.TabIndex = 379;
            this.chkAttOk.Text = "출석자만 검색";
            this.chkAttOk.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(23, 744);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(827, 1);
            this.label5.TabIndex = 384;
            // 
            // btnSetup3
            // 
            this.btnSetup3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup3.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnSetup3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup3.ForeColor = System.Drawing.Color.White;
            this.btnSetup3.Location = new System.Drawing.Point(239, 753);
            this.btnSetup3.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup3.Name = "btnSetup3";
            this.btnSetup3.Size = new System.Drawing.Size(108, 22);
            this.btnSetup3.TabIndex = 382;
            this.btnSetup3.Text = "3.권한설정";
            this.btnSetup3.UseVisualStyleBackColor = false;
            this.btnSetup3.Click += new System.EventHandler(this.btnSetup3_Click);
            // 
            // btnSetup2
            // 
            this.btnSetup2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnSetup2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup2.ForeColor = System.Drawing.Color.White;
            this.btnSetup2.Location = new System.Drawing.Point(131, 753);
            this.btnSetup2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup2.Name = "btnSetup2";
            this.btnSetup2.Size = new System.Drawing.Size(108, 22);
            this.btnSetup2.TabIndex = 381;
            this.btnSetup2.Text = "2.대상자입력";
            this.btnSetup2.UseVisualStyleBackColor = false;
            this.btnSetup2.Click += new System.EventHandler(this.btnSetup2_Click);
            // 
            // btnSetup1
            // 
            this.btnSetup1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnSetup1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup1.ForeColor = System.Drawing.Color.White;
            this.btnSetup1.Location = new System.Drawing.Point(23, 753);
            this.btnSetup1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup1.Name = "btnSetup1";
            this.btnSetup1.Size = new System.Drawing.Size(108, 22);
            this.btnSetup1.TabIndex = 380;
            this.btnSetup1.Text = "1.섬김그룹관리";
            this.btnSetup1.UseVisualStyleBackColor = false;
            this.btnSetup1.Click += new System.EventHandler(this.btnSetup1_Click);
            // 
            // btnSetup5
            // 
            this.btnSetup5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup5.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnSetup5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup5.ForeColor = System.Drawing.Color.White;
            this.btnSetup5.Location = new System.Drawing.Point(347, 753);
            this.btnSetup5.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup5.Name = "btnSetup5";
            this.btnSetup5.Size = new System.Drawing.Size(108, 22);
            this.btnSetup5.TabIndex = 385;
            this.btnSetup5.Text = "5.섬김통계";
            this.btnSetup5.UseVisualStyleBackColor = false;
            this.btnSetup5.Click += new System.EventHandler(this.btnSetup5_Click);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.radioCv);
            this.dimodeGroupBox1.Controls.Add(this.radioName);
            this.dimodeGroupBox1.Controls.Add(this.radioBirth);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(510, 29);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(247, 41);
            this.dimodeGroupBox1.TabIndex = 389;
            // 
            // radioCv
            // 
            this.radioCv.AutoSize = true;
            this.radioCv.BackColor = System.Drawing.Color.Transparent;
            this.radioCv.Location = new System.Drawing.Point(163, 11);
            this.radioCv.Name = "radioCv";
            this.radioCv.Size = new System.Drawing.Size(71, 16);
            this.radioCv.TabIndex = 391;
            this.radioCv.Text = "직분순서";
            this.radioCv.UseVisualStyleBackColor = true;
            // 
            // radioName
            // 
            this.radioName.AutoSize = true;
            this.radioName.BackColor = System.Drawing.Color.Transparent;
            this.radioName.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.radioName.Checked = true;
            this.radioName.Location = new System.Drawing.Point(12, 11);
            this.radioName.Name = "radioName";
            this.radioName.Size = new System.Drawing.Size(71, 16);
            this.radioName.TabIndex = 389;
            this.radioName.TabStop = true;
            this.radioName.Text = "이름순서";
            this.radioName.UseVisualStyleBackColor = true;
            // 
            // radioBirth
            // 
            this.radioBirth.AutoSize = true;
            this.radioBirth.BackColor = System.Drawing.Color.Transparent;
            this.radioBirth.Location = new System.Drawing.Point(86, 11);
            this.radioBirth.Name = "radioBirth";
            this.radioBirth.Size = new System.Drawing.Size(71, 16);
            this.radioBirth.TabIndex = 390;
            this.radioBirth.Text = "생년월일";
            this.radioBirth.UseVisualStyleBackColor = true;
            // 
            // chkEnd
            // 
            this.chkEnd.AutoSize = true;
            this.chkEnd.BackColor = System.Drawing.Color.Transparent;
            this.chkEnd.CheckedByStar = "";
            this.chkEnd.CheckedByYN = "N";
            this.chkEnd.Location = new System.Drawing.Point(174, 14);
            this.chkEnd.Name = "chkEnd";
            this.chkEnd.Size = new System.Drawing.Size(96, 16);
            this.chkEnd.TabIndex = 392;
            this.chkEnd.TabStop = false;
            this.chkEnd.Text = "종료포함검색";
            this.chkEnd.UseVisualStyleBackColor = true;
            this.chkEnd.CheckedChanged += new System.EventHandler(this.chkEnd_CheckedChanged);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.White;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(23, 10);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(61, 22);
            this.dimodeLabel3.TabIndex = 391;
            this.dimodeLabel3.Text = "검색년도";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // cboSearchYear
            // 
            this.cboSearchYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSearchYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSearchYear.FormattingEnabled = true;
            this.cboSearchYear.Location = new System.Drawing.Point(90, 12);
            this.cboSearchYear.Name = "cboSearchYear";
            this.cboSearchYear.Size = new System.Drawing.Size(78, 20);
            this.cboSearchYear.TabIndex = 390;
            this.cboSearchYear.TabStop = false;
            this.cboSearchYear.SelectedIndexChanged += new System.EventHandler(this.cboSearchYear_SelectedIndexChanged);
            // 
            // 섬김그룹체크
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 812);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.Name = "섬김그룹체크";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "4.섬김그룹체크";
            this.Load += new System.EventHandler(this.특별관리대상자출결_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.출결그룹체크_FormClosed);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvMultiSeekName)).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
