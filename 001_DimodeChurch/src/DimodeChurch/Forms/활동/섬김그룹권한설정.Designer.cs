namespace DimodeChurch.Forms.활동
{
	partial class 섬김그룹권한설정
	{
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 사용중인 모든 리소스를 정리합니다.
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
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
			this.chkEnd = new IxveNix.Win.Controls.DimodeCheckBox();
			this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
			this.cboSearchYear = new IxveNix.Win.Controls.DimodeComboBox();
			this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
			this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
			this.chkR2 = new IxveNix.Win.Controls.DimodeCheckBox();
			this.chkR1 = new IxveNix.Win.Controls.DimodeCheckBox();
			this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
			this.txtNAME = new IxveNix.Win.Controls.DimodeTextBox();
			this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
			this.comboMultiSeekDefSub = new IxveNix.Win.Controls.DimodeComboBox();
			this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
			this.comboMultiSeekDef = new IxveNix.Win.Controls.DimodeComboBox();
			this.DvMultiSeekRight = new IxveNix.Win.Controls.DimodeDataGridView();
			this.btnVisitNew = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnVisitModify = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnVisitDelete = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnVisitClear = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
			this.label5 = new System.Windows.Forms.Label();
			this.btnSetup4 = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnSetup2 = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnSetup1 = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnSetup5 = new IxveNix.Win.Controls.DimodeFlatButton();
			this.dimodeGroupBoxFill1.SuspendLayout();
			this.dimodeGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DvMultiSeekRight)).BeginInit();
			this.SuspendLayout();
			// 
			// dimodeGroupBoxFill1
			// 
			this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
			this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup5);
			this.dimodeGroupBoxFill1.Controls.Add(this.label5);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup4);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup2);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup1);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnVisitClear);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnVisitDelete);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnVisitModify);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnVisitNew);
			this.dimodeGroupBoxFill1.Controls.Add(this.DvMultiSeekRight);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
			this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(573, 637);
			// 
			// dimodeGroupBox1
			// 
			this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
			this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
			this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
			this.dimodeGroupBox1.BorderThickness = 1F;
			this.dimodeGroupBox1.Controls.Add(this.chkEnd);
			this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
			this.dimodeGroupBox1.Controls.Add(this.cboSearchYear);
			this.dimodeGroupBox1.Controls.Add(this.btnSearch);
			this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
			this.dimodeGroupBox1.Controls.Add(this.chkR2);
			this.dimodeGroupBox1.Controls.Add(this.chkR1);
			this.dimodeGroupBox1.Controls.Add(this.txtID);
			this.dimodeGroupBox1.Controls.Add(this.txtNAME);
			this.dimodeGroupBox1.Controls.Add(this.dimodeLabel17);
			this.dimodeGroupBox1.Controls.Add(this.comboMultiSeekDefSub);
			this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
			this.dimodeGroupBox1.Controls.Add(this.comboMultiSeekDef);
			this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.GroupImage = null;
			this.dimodeGroupBox1.GroupTitle = "";
			this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 12);
			this.dimodeGroupBox1.Name = "dimodeGroupBox1";
			this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
			this.dimodeGroupBox1.PaintGroupBox = false;
			this.dimodeGroupBox1.RoundCorners = 3;
			this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
			this.dimodeGroupBox1.ShadowControl = true;
			this.dimodeGroupBox1.ShadowThickness = 4;
			this.dimodeGroupBox1.Size = new System.Drawing.Size(472, 185);
			this.dimodeGroupBox1.TabIndex = 24;
			// 
			// chkEnd
			// 
			this.chkEnd.AutoSize = true;
			this.chkEnd.BackColor = System.Drawing.Color.Transparent;
			this.chkEnd.CheckedByStar = "";
			this.chkEnd.CheckedByYN = "N";
			this.chkEnd.Location = new System.Drawing.Point(197, 11);
			this.chkEnd.Name = "chkEnd";
			this.chkEnd.Size = new System.Drawing.Size(96, 16);
			this.chkEnd.TabIndex = 339;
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
			this.dimodeLabel3.Location = new System.Drawing.Point(46, 7);
			this.dimodeLabel3.Name = "dimodeLabel3";
			this.dimodeLabel3.Size = new System.Drawing.Size(61, 22);
			this.dimodeLabel3.TabIndex = 338;
			this.dimodeLabel3.Text = "검색년도";
			this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dimodeLabel3.UseCustomBorder = false;
			// 
			// cboSearchYear
			// 
			this.cboSearchYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboSearchYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboSearchYear.FormattingEnabled = true;
			this.cboSearchYear.Location = new System.Drawing.Point(113, 9);
			this.cboSearchYear.Name = "cboSearchYear";
			this.cboSearchYear.Size = new System.Drawing.Size(78, 20);
			this.cboSearchYear.TabIndex = 337;
			this.cboSearchYear.TabStop = false;
			this.cboSearchYear.SelectedIndexChanged += new System.EventHandler(this.cboSearchYear_SelectedIndexChanged);
			// 
			// btnSearch
			// 
			this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType._조회;
			this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSearch.ForeColor = System.Drawing.Color.White;
			this.btnSearch.Location = new System.Drawing.Point(325, 36);
			this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType._없음;
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(75, 23);
			this.btnSearch.TabIndex = 173;
			this.btnSearch.Text = "검색";
			this.btnSearch.UseVisualStyleBackColor = false;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// dimodeLabel2
			// 
			this.dimodeLabel2.AutoSize = true;
			this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel2.Location = new System.Drawing.Point(21, 131);
			this.dimodeLabel2.Name = "dimodeLabel2";
			this.dimodeLabel2.Size = new System.Drawing.Size(287, 12);
			this.dimodeLabel2.TabIndex = 172;
			this.dimodeLabel2.Text = "*본인이 생성한 목록에 대해서만 권한을 부여합니다.";
			this.dimodeLabel2.UseCustomBorder = false;
			// 
			// chkR2
			// 
			this.chkR2.AutoSize = true;
			this.chkR2.BackColor = System.Drawing.Color.Transparent;
			this.chkR2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkR2.Checked = true;
			this.chkR2.CheckedByStar = "*";
			this.chkR2.CheckedByYN = "Y";
			this.chkR2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkR2.Location = new System.Drawing.Point(191, 107);
			this.chkR2.Name = "chkR2";
			this.chkR2.Size = new System.Drawing.Size(72, 16);
			this.chkR2.TabIndex = 170;
			this.chkR2.Text = "출결쓰기";
			this.chkR2.UseVisualStyleBackColor = true;
			// 
			// chkR1
			// 
			this.chkR1.AutoSize = true;
			this.chkR1.BackColor = System.Drawing.Color.Transparent;
			this.chkR1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkR1.Checked = true;
			this.chkR1.CheckedByStar = "*";
			this.chkR1.CheckedByYN = "Y";
			this.chkR1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkR1.Location = new System.Drawing.Point(113, 107);
			this.chkR1.Name = "chkR1";
			this.chkR1.Size = new System.Drawing.Size(72, 16);
			this.chkR1.TabIndex = 169;
			this.chkR1.Text = "출결검색";
			this.chkR1.UseVisualStyleBackColor = true;
			// 
			// txtID
			// 
			this.txtID.BackColor = System.Drawing.Color.Gainsboro;
			this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtID.Enabled = false;
			this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtID.Location = new System.Drawing.Point(113, 80);
			this.txtID.Name = "txtID";
			this.txtID.ReadOnly = true;
			this.txtID.Size = new System.Drawing.Size(56, 21);
			this.txtID.TabIndex = 37;
			this.txtID.TabStop = false;
			this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType._Normal_숫자;
			// 
			// txtNAME
			// 
			this.txtNAME.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(238)))), ((int)(((byte)(248)))));
			this.txtNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtNAME.Location = new System.Drawing.Point(170, 80);
			this.txtNAME.MaxLength = 20;
			this.txtNAME.Name = "txtNAME";
			this.txtNAME.Size = new System.Drawing.Size(87, 21);
			this.txtNAME.TabIndex = 36;
			this.txtNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType._Normal;
			this.txtNAME.TextChanged += new System.EventHandler(this.txtNAME_TextChanged);
			this.txtNAME.MouseLeave += new System.EventHandler(this.txtNAME_MouseLeave);
			this.txtNAME.Leave += new System.EventHandler(this.txtNAME_Leave);
			this.txtNAME.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNAME_KeyPress);
			// 
			// dimodeLabel17
			// 
			this.dimodeLabel17.AutoSize = true;
			this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel17.Location = new System.Drawing.Point(65, 84);
			this.dimodeLabel17.Name = "dimodeLabel17";
			this.dimodeLabel17.Size = new System.Drawing.Size(41, 12);
			this.dimodeLabel17.TabIndex = 35;
			this.dimodeLabel17.Text = "대상자";
			this.dimodeLabel17.UseCustomBorder = false;
			// 
			// comboMultiSeekDefSub
			// 
			this.comboMultiSeekDefSub.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.comboMultiSeekDefSub.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboMultiSeekDefSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboMultiSeekDefSub.FormattingEnabled = true;
			this.comboMultiSeekDefSub.Location = new System.Drawing.Point(112, 57);
			this.comboMultiSeekDefSub.Name = "comboMultiSeekDefSub";
			this.comboMultiSeekDefSub.Size = new System.Drawing.Size(200, 20);
			this.comboMultiSeekDefSub.TabIndex = 34;
			this.comboMultiSeekDefSub.SelectedIndexChanged += new System.EventHandler(this.comboMultiSeekDefSub_SelectedIndexChanged);
			// 
			// dimodeLabel1
			// 
			this.dimodeLabel1.AutoSize = true;
			this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel1.Location = new System.Drawing.Point(21, 38);
			this.dimodeLabel1.Name = "dimodeLabel1";
			this.dimodeLabel1.Size = new System.Drawing.Size(85, 12);
			this.dimodeLabel1.TabIndex = 0;
			this.dimodeLabel1.Text = "검색 그룹 항목";
			this.dimodeLabel1.UseCustomBorder = false;
			// 
			// comboMultiSeekDef
			// 
			this.comboMultiSeekDef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.comboMultiSeekDef.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboMultiSeekDef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboMultiSeekDef.FormattingEnabled = true;
			this.comboMultiSeekDef.Location = new System.Drawing.Point(112, 35);
			this.comboMultiSeekDef.Name = "comboMultiSeekDef";
			this.comboMultiSeekDef.Size = new System.Drawing.Size(200, 20);
			this.comboMultiSeekDef.TabIndex = 0;
			this.comboMultiSeekDef.SelectedIndexChanged += new System.EventHandler(this.comboMultiSeekDef_SelectedIndexChanged);
			// 
			// DvMultiSeekRight
			// 
			this.DvMultiSeekRight.AllowUserToAddRows = false;
			this.DvMultiSeekRight.AllowUserToDeleteRows = false;
			this.DvMultiSeekRight.AllowUserToResizeRows = false;
			this.DvMultiSeekRight.BackgroundColor = System.Drawing.Color.GhostWhite;
			this.DvMultiSeekRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DvMultiSeekRight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.DvMultiSeekRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DvMultiSeekRight.ContextUse_Excel = false;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DvMultiSeekRight.DefaultCellStyle = dataGridViewCellStyle8;
			this.DvMultiSeekRight.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
			this.DvMultiSeekRight.Location = new System.Drawing.Point(12, 202);
			this.DvMultiSeekRight.Margin = new System.Windows.Forms.Padding(2);
			this.DvMultiSeekRight.MultiSelect = false;
			this.DvMultiSeekRight.Name = "DvMultiSeekRight";
			this.DvMultiSeekRight.ReadOnly = true;
			this.DvMultiSeekRight.RowHeadersVisible = false;
			this.DvMultiSeekRight.RowTemplate.Height = 23;
			this.DvMultiSeekRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DvMultiSeekRight.Size = new System.Drawing.Size(553, 376);
			this.DvMultiSeekRight.StandardTab = true;
			this.DvMultiSeekRight.TabIndex = 30;
			this.DvMultiSeekRight.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMultiSeekRight_CellClick);
			// 
			// btnVisitNew
			// 
			this.btnVisitNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnVisitNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType._추가;
			this.btnVisitNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnVisitNew.ForeColor = System.Drawing.Color.White;
			this.btnVisitNew.Location = new System.Drawing.Point(490, 12);
			this.btnVisitNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType._없음;
			this.btnVisitNew.Name = "btnVisitNew";
			this.btnVisitNew.Size = new System.Drawing.Size(75, 23);
			this.btnVisitNew.TabIndex = 174;
			this.btnVisitNew.Text = "추가(&N)";
			this.btnVisitNew.UseVisualStyleBackColor = false;
			this.btnVisitNew.Click += new System.EventHandler(this.btnVisitNew_Click);
			// 
			// btnVisitModify
			// 
			this.btnVisitModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnVisitModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType._수정;
			this.btnVisitModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnVisitModify.ForeColor = System.Drawing.Color.White;
			this.btnVisitModify.Location = new System.Drawing.Point(490, 42);
			this.btnVisitModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType._없음;
			this.btnVisitModify.Name = "btnVisitModify";
			this.btnVisitModify.Size = new System.Drawing.Size(75, 23);
			this.btnVisitModify.TabIndex = 175;
			this.btnVisitModify.Text = "수정(&M)";
			this.btnVisitModify.UseVisualStyleBackColor = false;
			this.btnVisitModify.Click += new System.EventHandler(this.btnVisitModify_Click);
			// 
			// btnVisitDelete
			// 
			this.btnVisitDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnVisitDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType._삭제;
			this.btnVisitDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnVisitDelete.ForeColor = System.Drawing.Color.White;
			this.btnVisitDelete.Location = new System.Drawing.Point(490, 72);
			this.btnVisitDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType._없음;
			this.btnVisitDelete.Name = "btnVisitDelete";
			this.btnVisitDelete.Size = new System.Drawing.Size(75, 23);
			this.btnVisitDelete.TabIndex = 176;
			this.btnVisitDelete.Text = "삭제(&D)";
			this.btnVisitDelete.UseVisualStyleBackColor = false;
			this.btnVisitDelete.Click += new System.EventHandler(this.btnVisitDelete_Click);
			// 
			// btnVisitClear
			// 
			this.btnVisitClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnVisitClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType._화면지움;
			this.btnVisitClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnVisitClear.ForeColor = System.Drawing.Color.White;
			this.btnVisitClear.Location = new System.Drawing.Point(490, 102);
			this.btnVisitClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType._없음;
			this.btnVisitClear.Name = "btnVisitClear";
			this.btnVisitClear.Size = new System.Drawing.Size(75, 23);
			this.btnVisitClear.TabIndex = 177;
			this.btnVisitClear.Text = "화면지움";
			this.btnVisitClear.UseVisualStyleBackColor = false;
			this.btnVisitClear.Click += new System.EventHandler(this.btnVisitClear_Click);
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType._닫기;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.ForeColor = System.Drawing.Color.White;
			this.btnClose.Location = new System.Drawing.Point(490, 132);
			this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType._없음;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 178;
			this.btnClose.Text = "닫기(&X)";
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label5.Location = new System.Drawing.Point(10, 593);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(553, 1);
			this.label5.TabIndex = 311;
			// 
			// btnSetup4
			// 
			this.btnSetup4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnSetup4.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType._NULL;
			this.btnSetup4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSetup4.ForeColor = System.Drawing.Color.White;
			this.btnSetup4.Location = new System.Drawing.Point(228, 602);
			this.btnSetup4.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType._없음;
			this.btnSetup4.Name = "btnSetup4";
			this.btnSetup4.Size = new System.Drawing.Size(108, 22);
			this.btnSetup4.TabIndex = 310;
			this.btnSetup4.Text = "4.섬김체크";
			this.btnSetup4.UseVisualStyleBackColor = false;
			this.btnSetup4.Click += new System.EventHandler(this.btnSetup4_Click);
			// 
			// btnSetup2
			// 
			this.btnSetup2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnSetup2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType._NULL;
			this.btnSetup2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSetup2.ForeColor = System.Drawing.Color.White;
			this.btnSetup2.Location = new System.Drawing.Point(119, 602);
			this.btnSetup2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType._없음;
			this.btnSetup2.Name = "btnSetup2";
			this.btnSetup2.Size = new System.Drawing.Size(108, 22);
			this.btnSetup2.TabIndex = 308;
			this.btnSetup2.Text = "2.대상자입력";
			this.btnSetup2.UseVisualStyleBackColor = false;
			this.btnSetup2.Click += new System.EventHandler(this.btnSetup2_Click);
			// 
			// btnSetup1
			// 
			this.btnSetup1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnSetup1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType._NULL;
			this.btnSetup1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSetup1.ForeColor = System.Drawing.Color.White;
			this.btnSetup1.Location = new System.Drawing.Point(10, 602);
			this.btnSetup1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType._없음;
			this.btnSetup1.Name = "btnSetup1";
			this.btnSetup1.Size = new System.Drawing.Size(108, 22);
			this.btnSetup1.TabIndex = 307;
			this.btnSetup1.Text = "1.섬김그룹관리";
			this.btnSetup1.UseVisualStyleBackColor = false;
			this.btnSetup1.Click += new System.EventHandler(this.btnSetup1_Click);
			// 
			// btnSetup5
			// 
			this.btnSetup5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
			this.btnSetup5.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType._NULL;
			this.btnSetup5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSetup5.ForeColor = System.Drawing.Color.White;
			this.btnSetup5.Location = new System.Drawing.Point(337, 602);
			this.btnSetup5.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType._없음;
			this.btnSetup5.Name = "btnSetup5";
			this.btnSetup5.Size = new System.Drawing.Size(108, 22);
			this.btnSetup5.TabIndex = 312;
			this.btnSetup5.Text = "5.섬김통계";
			this.btnSetup5.UseVisualStyleBackColor = false;
			this.btnSetup5.Click += new System.EventHandler(this.btnSetup5_Click);
			// 
			// 섬김그룹권한설정
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(573, 637);
			this.Name = "섬김그룹권한설정";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "3.섬김그룹 권한설정";
			this.Load += new System.EventHandler(this.출결권한관리_Load);
			this.dimodeGroupBoxFill1.ResumeLayout(false);
			this.dimodeGroupBox1.ResumeLayout(false);
			this.dimodeGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DvMultiSeekRight)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
		private IxveNix.Win.Controls.DimodeComboBox comboMultiSeekDefSub;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
		private IxveNix.Win.Controls.DimodeComboBox comboMultiSeekDef;
		private IxveNix.Win.Controls.DimodeTextBox txtID;
		private IxveNix.Win.Controls.DimodeTextBox txtNAME;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
		private IxveNix.Win.Controls.DimodeCheckBox chkR2;
		private IxveNix.Win.Controls.DimodeCheckBox chkR1;
		private IxveNix.Win.Controls.DimodeDataGridView DvMultiSeekRight;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
		private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
		private IxveNix.Win.Controls.DimodeFlatButton btnClose;
		private IxveNix.Win.Controls.DimodeFlatButton btnVisitClear;
		private IxveNix.Win.Controls.DimodeFlatButton btnVisitDelete;
		private IxveNix.Win.Controls.DimodeFlatButton btnVisitModify;
		private IxveNix.Win.Controls.DimodeFlatButton btnVisitNew;
		private System.Windows.Forms.Label label5;
		private IxveNix.Win.Controls.DimodeFlatButton btnSetup4;
		private IxveNix.Win.Controls.DimodeFlatButton btnSetup2;
		private IxveNix.Win.Controls.DimodeFlatButton btnSetup1;
		private IxveNix.Win.Controls.DimodeFlatButton btnSetup5;
		private IxveNix.Win.Controls.DimodeCheckBox chkEnd;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
		private IxveNix.Win.Controls.DimodeComboBox cboSearchYear;
	}
}
