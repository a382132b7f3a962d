namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 교인구분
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

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(교인구분));
            this.DvHistoryState = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.timeSTATEDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.memoStateMemo = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.cboState3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboState1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboState = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkFamilyModify = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryState)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvHistoryState);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(653, 573);
            // 
            // DvHistoryState
            // 
            this.DvHistoryState.AllowUserToAddRows = false;
            this.DvHistoryState.AllowUserToDeleteRows = false;
            this.DvHistoryState.AllowUserToResizeRows = false;
            this.DvHistoryState.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryState.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryState.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DvHistoryState.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryState.ContextUse_Excel = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryState.DefaultCellStyle = dataGridViewCellStyle8;
            this.DvHistoryState.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryState.Location = new System.Drawing.Point(11, 211);
            this.DvHistoryState.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryState.MultiSelect = false;
            this.DvHistoryState.Name = "DvHistoryState";
            this.DvHistoryState.ReadOnly = true;
            this.DvHistoryState.RowHeadersVisible = false;
            this.DvHistoryState.RowTemplate.Height = 23;
            this.DvHistoryState.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryState.Size = new System.Drawing.Size(629, 334);
            this.DvHistoryState.StandardTab = true;
            this.DvHistoryState.TabIndex = 80;
            this.DvHistoryState.TabStop = false;
            this.DvHistoryState.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryState_CellClick);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.timeSTATEDAY);
            this.dimodeGroupBox1.Controls.Add(this.memoStateMemo);
            this.dimodeGroupBox1.Controls.Add(this.cboState3);
            this.dimodeGroupBox1.Controls.Add(this.cboState1);
            this.dimodeGroupBox1.Controls.Add(this.cboState);
            this.dimodeGroupBox1.Controls.Add(this.chkFamilyModify);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 6);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(537, 200);
            this.dimodeGroupBox1.TabIndex = 231;
            // 
            // timeSTATEDAY
            // 
            this.timeSTATEDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeSTATEDAY.Location = new System.Drawing.Point(60, 7);
            this.timeSTATEDAY.Name = "timeSTATEDAY";
            this.timeSTATEDAY.Size = new System.Drawing.Size(68, 21);
            this.timeSTATEDAY.TabIndex = 0;
            this.timeSTATEDAY.timeDateValue = "";
            this.timeSTATEDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeSTATEDAY_userEventHandler_DateChanged);
            // 
            // memoStateMemo
            // 
            this.memoStateMemo.Location = new System.Drawing.Point(58, 85);
            this.memoStateMemo.Name = "memoStateMemo";
            this.memoStateMemo.Size = new System.Drawing.Size(309, 93);
            this.memoStateMemo.TabIndex = 5;
            this.memoStateMemo.Text = "";
            this.memoStateMemo.Enter += new System.EventHandler(this.memoStateMemo_Enter);
            // 
            // cboState3
            // 
            this.cboState3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState3.FormattingEnabled = true;
            this.cboState3.Location = new System.Drawing.Point(284, 51);
            this.cboState3.Name = "cboState3";
            this.cboState3.Size = new System.Drawing.Size(84, 20);
            this.cboState3.TabIndex = 4;
            // 
            // cboState1
            // 
            this.cboState1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.Location = new System.Drawing.Point(172, 51);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(104, 20);
            this.cboState1.TabIndex = 3;
            // 
            // cboState
            // 
            this.cboState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState.FormattingEnabled = true;
            this.cboState.Location = new System.Drawing.Point(60, 51);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(104, 20);
            this.cboState.TabIndex = 2;
            this.cboState.SelectedIndexChanged += new System.EventHandler(this.comboState_SelectedIndexChanged);
            // 
            // chkFamilyModify
            // 
            this.chkFamilyModify.AutoSize = true;
            this.chkFamilyModify.BackColor = System.Drawing.Color.Transparent;
            this.chkFamilyModify.CheckedByStar = "";
            this.chkFamilyModify.CheckedByYN = "N";
            this.chkFamilyModify.Location = new System.Drawing.Point(172, 11);
            this.chkFamilyModify.Name = "chkFamilyModify";
            this.chkFamilyModify.Size = new System.Drawing.Size(96, 16);
            this.chkFamilyModify.TabIndex = 1;
            this.chkFamilyModify.Text = "가족단위수정";
            this.chkFamilyModify.UseVisualStyleBackColor = true;
            this.chkFamilyModify.CheckedChanged += new System.EventHandler(this.chkFamilyModify_CheckedChanged);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(282, 36);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 94;
            this.dimodeLabel4.Text = "현재상태";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(170, 36);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel3.TabIndex = 95;
            this.dimodeLabel3.Text = "교인구분2";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(58, 36);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel2.TabIndex = 97;
            this.dimodeLabel2.Text = "교인구분1";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(13, 11);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel1.TabIndex = 96;
            this.dimodeLabel1.Text = "변경일";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(23, 84);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 98;
            this.dimodeLabel5.Text = "메모";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 551);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(653, 22);
            this.dimodeStatusStrip1.TabIndex = 148;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.CLOSE;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(555, 102);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.DELETE;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(555, 70);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.MODIFY;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnModify.Location = new System.Drawing.Point(555, 38);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 12;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.CREATE;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(555, 6);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 11;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // 교인구분
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(653, 573);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "교인구분";
            this.Text = "교인구분 수정()";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.교인구분_FormClosed);
            this.Load += new System.EventHandler(this.교인구분_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryState)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public MDIForm _mdiForm = null;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryState;
        private System.Data.DataSet DsHistoryState = null;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeRichTextBox memoStateMemo;
        private IxveNix.Win.Controls.DimodeComboBox cboState3;
        private IxveNix.Win.Controls.DimodeComboBox cboState1;
        private IxveNix.Win.Controls.DimodeComboBox cboState;
        private IxveNix.Win.Controls.DimodeCheckBox chkFamilyModify;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeTimePicker timeSTATEDAY;
        private IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
    }
}
