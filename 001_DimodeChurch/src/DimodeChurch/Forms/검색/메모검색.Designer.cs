namespace DimodeChurch.Forms.검색
{
    partial class 메모검색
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(메모검색));
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeMEETINGDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPastorid = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPastor = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblPID = new IxveNix.Win.Controls.DimodeLabel();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.memoSpecial = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvHistoryMemo = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnClearSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryMemo)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClearSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvHistoryMemo);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(702, 532);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.NONE;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel29);
            this.dimodeGroupBox1.Controls.Add(this.cboOrder1);
            this.dimodeGroupBox1.Controls.Add(this.cboOrder2);
            this.dimodeGroupBox1.Controls.Add(this.cboOrder3);
            this.dimodeGroupBox1.Controls.Add(this.timeMEETINGDAY);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.txtPastorid);
            this.dimodeGroupBox1.Controls.Add(this.txtPastor);
            this.dimodeGroupBox1.Controls.Add(this.lblPID);
            this.dimodeGroupBox1.Controls.Add(this.txtID);
            this.dimodeGroupBox1.Controls.Add(this.txtName);
            this.dimodeGroupBox1.Controls.Add(this.memoSpecial);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(8, 8);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(594, 212);
            this.dimodeGroupBox1.TabIndex = 37;
            // 
            // dimodeLabel29
            // 
            this.dimodeLabel29.AutoSize = true;
            this.dimodeLabel29.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel29.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel29.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel29.Location = new System.Drawing.Point(254, 13);
            this.dimodeLabel29.Name = "dimodeLabel29";
            this.dimodeLabel29.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel29.TabIndex = 176;
            this.dimodeLabel29.Text = "정렬순서";
            this.dimodeLabel29.UseCustomBorder = false;
            // 
            // cboOrder1
            // 
            this.cboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder1.FormattingEnabled = true;
            this.cboOrder1.Location = new System.Drawing.Point(307, 9);
            this.cboOrder1.Name = "cboOrder1";
            this.cboOrder1.Size = new System.Drawing.Size(92, 20);
            this.cboOrder1.TabIndex = 177;
            // 
            // cboOrder2
            // 
            this.cboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder2.FormattingEnabled = true;
            this.cboOrder2.Location = new System.Drawing.Point(399, 9);
            this.cboOrder2.Name = "cboOrder2";
            this.cboOrder2.Size = new System.Drawing.Size(92, 20);
            this.cboOrder2.TabIndex = 178;
            // 
            // cboOrder3
            // 
            this.cboOrder3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder3.FormattingEnabled = true;
            this.cboOrder3.Location = new System.Drawing.Point(491, 9);
            this.cboOrder3.Name = "cboOrder3";
            this.cboOrder3.Size = new System.Drawing.Size(92, 20);
            this.cboOrder3.TabIndex = 179;
            // 
            // timeMEETINGDAY
            // 
            this.timeMEETINGDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeMEETINGDAY.Location = new System.Drawing.Point(64, 32);
            this.timeMEETINGDAY.Name = "timeMEETINGDAY";
            this.timeMEETINGDAY.Size = new System.Drawing.Size(67, 21);
            this.timeMEETINGDAY.TabIndex = 5;
            this.timeMEETINGDAY.timeDateValue = "";
            this.timeMEETINGDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeMEETINGDAY_userEventHandler_DateChanged);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(20, 12);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel3.TabIndex = 91;
            this.dimodeLabel3.Text = "기록자";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // txtPastorid
            // 
            this.txtPastorid.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPastorid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPastorid.Enabled = false;
            this.txtPastorid.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPastorid.Location = new System.Drawing.Point(64, 7);
            this.txtPastorid.Name = "txtPastorid";
            this.txtPastorid.ReadOnly = true;
            this.txtPastorid.Size = new System.Drawing.Size(56, 21);
            this.txtPastorid.TabIndex = 3;
            this.txtPastorid.TabStop = false;
            this.txtPastorid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtPastor
            // 
            this.txtPastor.BackColor = System.Drawing.SystemColors.Window;
            this.txtPastor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPastor.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPastor.Location = new System.Drawing.Point(122, 7);
            this.txtPastor.MaxLength = 20;
            this.txtPastor.Name = "txtPastor";
            this.txtPastor.Size = new System.Drawing.Size(87, 21);
            this.txtPastor.TabIndex = 1;
            this.txtPastor.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NO_NUMERIC;
            this.txtPastor.TextChanged += new System.EventHandler(this.txtPASTOR_TextChanged);
            this.txtPastor.MouseLeave += new System.EventHandler(this.txtPastor_MouseLeave);
            this.txtPastor.Leave += new System.EventHandler(this.txtPASTOR_Leave);
            // 
            // lblPID
            // 
            this.lblPID.AutoSize = true;
            this.lblPID.BackColor = System.Drawing.Color.Transparent;
            this.lblPID.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblPID.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblPID.Location = new System.Drawing.Point(23, 63);
            this.lblPID.Name = "lblPID";
            this.lblPID.Size = new System.Drawing.Size(41, 12);
            this.lblPID.TabIndex = 90;
            this.lblPID.Text = "대상자";
            this.lblPID.UseCustomBorder = false;
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Enabled = false;
            this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(64, 58);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(56, 21);
            this.txtID.TabIndex = 9;
            this.txtID.TabStop = false;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(122, 58);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(87, 21);
            this.txtName.TabIndex = 7;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NO_NUMERIC;
            this.txtName.TextChanged += new System.EventHandler(this.txtNAME_TextChanged);
            this.txtName.MouseLeave += new System.EventHandler(this.txtName_MouseLeave);
            this.txtName.Leave += new System.EventHandler(this.txtNAME_Leave);
            // 
            // memoSpecial
            // 
            this.memoSpecial.Location = new System.Drawing.Point(25, 108);
            this.memoSpecial.Name = "memoSpecial";
            this.memoSpecial.Size = new System.Drawing.Size(558, 96);
            this.memoSpecial.TabIndex = 11;
            this.memoSpecial.Text = "";
            this.memoSpecial.Enter += new System.EventHandler(this.memoSpecial_Enter);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(23, 93);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel2.TabIndex = 42;
            this.dimodeLabel2.Text = "메모검색사항";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(23, 37);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel4.TabIndex = 2;
            this.dimodeLabel4.Text = "기록일";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // DvHistoryMemo
            // 
            this.DvHistoryMemo.AllowUserToAddRows = false;
            this.DvHistoryMemo.AllowUserToDeleteRows = false;
            this.DvHistoryMemo.AllowUserToResizeRows = false;
            this.DvHistoryMemo.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryMemo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryMemo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryMemo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryMemo.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryMemo.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryMemo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvHistoryMemo.Location = new System.Drawing.Point(8, 225);
            this.DvHistoryMemo.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryMemo.MultiSelect = false;
            this.DvHistoryMemo.Name = "DvHistoryMemo";
            this.DvHistoryMemo.ReadOnly = true;
            this.DvHistoryMemo.RowHeadersVisible = false;
            this.DvHistoryMemo.RowTemplate.Height = 23;
            this.DvHistoryMemo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryMemo.Size = new System.Drawing.Size(686, 296);
            this.DvHistoryMemo.StandardTab = true;
            this.DvHistoryMemo.TabIndex = 38;
            this.DvHistoryMemo.TabStop = false;
            this.DvHistoryMemo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryMemo_CellClick);
            // 
            // btnClearSearch
            // 
            this.btnClearSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClearSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.REFRESH;
            this.btnClearSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClearSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClearSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearSearch.Location = new System.Drawing.Point(608, 36);
            this.btnClearSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NORMAL;
            this.btnClearSearch.Name = "btnClearSearch";
            this.btnClearSearch.Size = new System.Drawing.Size(74, 23);
            this.btnClearSearch.TabIndex = 353;
            this.btnClearSearch.Text = "화면지움";
            this.btnClearSearch.UseVisualStyleBackColor = false;
            this.btnClearSearch.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.SEARCH;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(608, 10);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NORMAL;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(74, 23);
            this.btnSearch.TabIndex = 352;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.CANCEL;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(607, 191);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NORMAL;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 357;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.DELETE;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(607, 163);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NORMAL;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 356;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.SAVE;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(607, 135);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NORMAL;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 355;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NEW;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(607, 107);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NORMAL;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 354;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // 메모검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(702, 532);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "메모검색";
            this.Text = "교역자 메모검색";
            this.Load += new System.EventHandler(this.메모검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryMemo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeRichTextBox memoSpecial;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryMemo;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtPastorid;
        private IxveNix.Win.Controls.DimodeTextBox txtPastor;
        private IxveNix.Win.Controls.DimodeLabel lblPID;
        private IxveNix.Win.Controls.DimodeTextBox txtID;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeTimePicker timeMEETINGDAY;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel29;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder1;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder3;
        private IxveNix.Win.Controls.DimodeFlatButton btnClearSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;

    }
}
