namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 성도등급
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(성도등급));
            this.timeSTATEDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.memoStateMemo = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.cboState3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboState1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboState = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeRichTextBox1 = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.chkError = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtZunState = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtZunState1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRelative = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvHistoryState = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeRichTextBox2 = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.btnLogView = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryState)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLogView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeRichTextBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvHistoryState);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHid);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRelative);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtZunState1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtZunState);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkError);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeRichTextBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeSTATEDAY);
            this.dimodeGroupBoxFill1.Controls.Add(this.memoStateMemo);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState3);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(917, 546);
            // 
            // timeSTATEDAY
            // 
            this.timeSTATEDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeSTATEDAY.Location = new System.Drawing.Point(511, 96);
            this.timeSTATEDAY.Name = "timeSTATEDAY";
            this.timeSTATEDAY.Size = new System.Drawing.Size(68, 21);
            this.timeSTATEDAY.TabIndex = 7;
            this.timeSTATEDAY.timeDateValue = "";
            this.timeSTATEDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeSTATEDAY_userEventHandler_DateChanged);
            // 
            // memoStateMemo
            // 
            this.memoStateMemo.Location = new System.Drawing.Point(210, 157);
            this.memoStateMemo.Name = "memoStateMemo";
            this.memoStateMemo.Size = new System.Drawing.Size(309, 93);
            this.memoStateMemo.TabIndex = 8;
            this.memoStateMemo.Text = "";
            this.memoStateMemo.Enter += new System.EventHandler(this.memoStateMemo_Enter);
            // 
            // cboState3
            // 
            this.cboState3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState3.FormattingEnabled = true;
            this.cboState3.Location = new System.Drawing.Point(423, 97);
            this.cboState3.Name = "cboState3";
            this.cboState3.Size = new System.Drawing.Size(84, 20);
            this.cboState3.TabIndex = 6;
            // 
            // cboState1
            // 
            this.cboState1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.Location = new System.Drawing.Point(317, 97);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(104, 20);
            this.cboState1.TabIndex = 5;
            // 
            // cboState
            // 
            this.cboState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState.FormattingEnabled = true;
            this.cboState.Location = new System.Drawing.Point(210, 97);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(104, 20);
            this.cboState.TabIndex = 4;
            this.cboState.SelectedIndexChanged += new System.EventHandler(this.cboState_SelectedIndexChanged);
            this.cboState.Click += new System.EventHandler(this.cboState_Click);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(421, 82);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 104;
            this.dimodeLabel4.Text = "현재상태";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(315, 82);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 105;
            this.dimodeLabel3.Text = "세대등급";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(208, 82);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel2.TabIndex = 107;
            this.dimodeLabel2.Text = "변경성도등급";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(510, 81);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel1.TabIndex = 106;
            this.dimodeLabel1.Text = "변경일";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(175, 157);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 108;
            this.dimodeLabel5.Text = "메모";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeRichTextBox1
            // 
            this.dimodeRichTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dimodeRichTextBox1.Location = new System.Drawing.Point(12, 23);
            this.dimodeRichTextBox1.Name = "dimodeRichTextBox1";
            this.dimodeRichTextBox1.Size = new System.Drawing.Size(155, 442);
            this.dimodeRichTextBox1.TabIndex = 109;
            this.dimodeRichTextBox1.Text = resources.GetString("dimodeRichTextBox1.Text");
            // 
            // chkError
            // 
            this.chkError.AutoSize = true;
            this.chkError.BackColor = System.Drawing.Color.Transparent;
            this.chkError.CheckedByStar = "";
            this.chkError.CheckedByYN = "N";
            this.chkError.Location = new System.Drawing.Point(210, 134);
            this.chkError.Name = "chkError";
            this.chkError.Size = new System.Drawing.Size(96, 16);
            this.chkError.TabIndex = 110;
            this.chkError.Text = "이전오류기재";
            this.chkError.UseVisualStyleBackColor = true;
            // 
            // txtZunState
            // 
            this.txtZunState.BackColor = System.Drawing.SystemColors.Window;
            this.txtZunState.Location = new System.Drawing.Point(210, 45);
            this.txtZunState.Name = "txtZunState";
            this.txtZunState.Size = new System.Drawing.Size(104, 21);
            this.txtZunState.TabIndex = 0;
            this.txtZunState.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtZunState1
            // 
            this.txtZunState1.BackColor = System.Drawing.SystemColors.Window;
            this.txtZunState1.Location = new System.Drawing.Point(317, 45);
            this.txtZunState1.Name = "txtZunState1";
            this.txtZunState1.Size = new System.Drawing.Size(104, 21);
            this.txtZunState1.TabIndex = 1;
            this.txtZunState1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtRelative
            // 
            this.txtRelative.BackColor = System.Drawing.SystemColors.Window;
            this.txtRelative.Location = new System.Drawing.Point(423, 45);
            this.txtRelative.Name = "txtRelative";
            this.txtRelative.Size = new System.Drawing.Size(84, 21);
            this.txtRelative.TabIndex = 2;
            this.txtRelative.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtHid
            // 
            this.txtHid.BackColor = System.Drawing.SystemColors.Window;
            this.txtHid.Location = new System.Drawing.Point(511, 45);
            this.txtHid.Name = "txtHid";
            this.txtHid.Size = new System.Drawing.Size(65, 21);
            this.txtHid.TabIndex = 3;
            this.txtHid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(208, 26);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel6.TabIndex = 259;
            this.dimodeLabel6.Text = "현재성도등급";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(315, 26);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel7.TabIndex = 260;
            this.dimodeLabel7.Text = "현재세대등급";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // DvHistoryState
            // 
            this.DvHistoryState.AllowUserToAddRows = false;
            this.DvHistoryState.AllowUserToDeleteRows = false;
            this.DvHistoryState.AllowUserToResizeRows = false;
            this.DvHistoryState.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryState.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryState.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryState.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryState.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryState.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryState.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryState.Location = new System.Drawing.Point(172, 255);
            this.DvHistoryState.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryState.MultiSelect = false;
            this.DvHistoryState.Name = "DvHistoryState";
            this.DvHistoryState.ReadOnly = true;
            this.DvHistoryState.RowHeadersVisible = false;
            this.DvHistoryState.RowTemplate.Height = 23;
            this.DvHistoryState.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryState.Size = new System.Drawing.Size(712, 280);
            this.DvHistoryState.StandardTab = true;
            this.DvHistoryState.TabIndex = 9;
            this.DvHistoryState.TabStop = false;
            this.DvHistoryState.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryState_CellClick);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(676, 108);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 26);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(676, 76);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 26);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnModify.Location = new System.Drawing.Point(676, 44);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(100, 26);
            this.btnModify.TabIndex = 11;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(676, 12);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 26);
            this.btnNew.TabIndex = 10;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // dimodeRichTextBox2
            // 
            this.dimodeRichTextBox2.Location = new System.Drawing.Point(889, 12);
            this.dimodeRichTextBox2.Name = "dimodeRichTextBox2";
            this.dimodeRichTextBox2.Size = new System.Drawing.Size(144, 523);
            this.dimodeRichTextBox2.TabIndex = 261;
            this.dimodeRichTextBox2.Text = resources.GetString("dimodeRichTextBox2.Text");
            this.dimodeRichTextBox2.Visible = false;
            // 
            // btnLogView
            // 
            this.btnLogView.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnLogView.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnLogView.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnLogView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogView.Font = new System.Drawing.Font("돋움", 9F);
            this.btnLogView.ForeColor = System.Drawing.Color.Transparent;
            this.btnLogView.Location = new System.Drawing.Point(783, 12);
            this.btnLogView.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLogView.Name = "btnLogView";
            this.btnLogView.Size = new System.Drawing.Size(100, 26);
            this.btnLogView.TabIndex = 262;
            this.btnLogView.Text = "수정삭제내역";
            this.btnLogView.UseVisualStyleBackColor = false;
            this.btnLogView.Visible = false;
            this.btnLogView.Click += new System.EventHandler(this.btnLogView_Click);
            // 
            // 성도등급
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 546);
            this.Name = "성도등급";
            this.Text = "성도등급";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.성도등급_FormClosed);
            this.Load += new System.EventHandler(this.성도등급_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryState)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeTimePicker timeSTATEDAY;
        private IxveNix.Win.Controls.DimodeRichTextBox memoStateMemo;
        private IxveNix.Win.Controls.DimodeComboBox cboState3;
        private IxveNix.Win.Controls.DimodeComboBox cboState1;
        private IxveNix.Win.Controls.DimodeComboBox cboState;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeRichTextBox dimodeRichTextBox1;
        private IxveNix.Win.Controls.DimodeCheckBox chkError;
        private IxveNix.Win.Controls.DimodeTextBox txtRelative;
        private IxveNix.Win.Controls.DimodeTextBox txtZunState1;
        private IxveNix.Win.Controls.DimodeTextBox txtZunState;
        private IxveNix.Win.Controls.DimodeTextBox txtHid;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryState;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
        private IxveNix.Win.Controls.DimodeRichTextBox dimodeRichTextBox2;
        private IxveNix.Win.Controls.DimodeFlatButton btnLogView;
    }
}
