namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 청년부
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(청년부));
            this.DvYouth = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkAuth_Flag = new IxveNix.Win.Controls.DimodeCheckBox();
            this.comboServiceGrade = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtYouthCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboYouth3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYouth = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYouth1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYouth2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnContinue = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvYouth)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnContinue);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvYouth);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(821, 579);
            // 
            // DvYouth
            // 
            this.DvYouth.AllowUserToAddRows = false;
            this.DvYouth.AllowUserToDeleteRows = false;
            this.DvYouth.AllowUserToResizeRows = false;
            this.DvYouth.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvYouth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvYouth.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvYouth.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvYouth.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvYouth.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvYouth.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvYouth.Location = new System.Drawing.Point(11, 125);
            this.DvYouth.Margin = new System.Windows.Forms.Padding(2);
            this.DvYouth.MultiSelect = false;
            this.DvYouth.Name = "DvYouth";
            this.DvYouth.ReadOnly = true;
            this.DvYouth.RowHeadersVisible = false;
            this.DvYouth.RowTemplate.Height = 23;
            this.DvYouth.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvYouth.Size = new System.Drawing.Size(708, 419);
            this.DvYouth.StandardTab = true;
            this.DvYouth.TabIndex = 4;
            this.DvYouth.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvYouth_CellClick);
            this.DvYouth.CurrentCellChanged += new System.EventHandler(this.DvYouth_CurrentCellChanged);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.chkAuth_Flag);
            this.dimodeGroupBox1.Controls.Add(this.comboServiceGrade);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.Controls.Add(this.cboYear);
            this.dimodeGroupBox1.Controls.Add(this.txtYouthCode);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.comboYouth3);
            this.dimodeGroupBox1.Controls.Add(this.cboYouth);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.cboYouth1);
            this.dimodeGroupBox1.Controls.Add(this.cboYouth2);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(11, 9);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(712, 111);
            this.dimodeGroupBox1.TabIndex = 152;
            // 
            // chkAuth_Flag
            // 
            this.chkAuth_Flag.AutoSize = true;
            this.chkAuth_Flag.BackColor = System.Drawing.Color.Transparent;
            this.chkAuth_Flag.Checked = true;
            this.chkAuth_Flag.CheckedByStar = "*";
            this.chkAuth_Flag.CheckedByYN = "Y";
            this.chkAuth_Flag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAuth_Flag.Location = new System.Drawing.Point(204, 68);
            this.chkAuth_Flag.Name = "chkAuth_Flag";
            this.chkAuth_Flag.Size = new System.Drawing.Size(72, 16);
            this.chkAuth_Flag.TabIndex = 182;
            this.chkAuth_Flag.Text = "활동여부";
            this.chkAuth_Flag.UseVisualStyleBackColor = true;
            // 
            // comboServiceGrade
            // 
            this.comboServiceGrade.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboServiceGrade.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboServiceGrade.FormattingEnabled = true;
            this.comboServiceGrade.Location = new System.Drawing.Point(70, 68);
            this.comboServiceGrade.Name = "comboServiceGrade";
            this.comboServiceGrade.Size = new System.Drawing.Size(128, 20);
            this.comboServiceGrade.TabIndex = 181;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(35, 71);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel7.TabIndex = 180;
            this.dimodeLabel7.Text = "직책";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(70, 14);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(90, 20);
            this.cboYear.TabIndex = 8;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // txtYouthCode
            // 
            this.txtYouthCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtYouthCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYouthCode.Location = new System.Drawing.Point(600, 39);
            this.txtYouthCode.Name = "txtYouthCode";
            this.txtYouthCode.ReadOnly = true;
            this.txtYouthCode.Size = new System.Drawing.Size(100, 21);
            this.txtYouthCode.TabIndex = 9;
            this.txtYouthCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(11, 17);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel1.TabIndex = 10;
            this.dimodeLabel1.Text = "해당년도";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // comboYouth3
            // 
            this.comboYouth3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYouth3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYouth3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYouth3.FormattingEnabled = true;
            this.comboYouth3.Location = new System.Drawing.Point(466, 40);
            this.comboYouth3.Name = "comboYouth3";
            this.comboYouth3.Size = new System.Drawing.Size(128, 20);
            this.comboYouth3.TabIndex = 7;
            this.comboYouth3.SelectedIndexChanged += new System.EventHandler(this.comboYouth3_SelectedIndexChanged);
            // 
            // cboYouth
            // 
            this.cboYouth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYouth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYouth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYouth.FormattingEnabled = true;
            this.cboYouth.Location = new System.Drawing.Point(70, 40);
            this.cboYouth.Name = "cboYouth";
            this.cboYouth.Size = new System.Drawing.Size(128, 20);
            this.cboYouth.TabIndex = 4;
            this.cboYouth.SelectedIndexChanged += new System.EventHandler(this.comboYouth_SelectedIndexChanged);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(23, 43);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel2.TabIndex = 11;
            this.dimodeLabel2.Text = "청년부";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // cboYouth1
            // 
            this.cboYouth1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYouth1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYouth1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYouth1.FormattingEnabled = true;
            this.cboYouth1.Location = new System.Drawing.Point(202, 40);
            this.cboYouth1.Name = "cboYouth1";
            this.cboYouth1.Size = new System.Drawing.Size(128, 20);
            this.cboYouth1.TabIndex = 5;
            this.cboYouth1.SelectedIndexChanged += new System.EventHandler(this.comboYouth1_SelectedIndexChanged);
            // 
            // cboYouth2
            // 
            this.cboYouth2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYouth2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYouth2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYouth2.FormattingEnabled = true;
            this.cboYouth2.Location = new System.Drawing.Point(334, 40);
            this.cboYouth2.Name = "cboYouth2";
            this.cboYouth2.Size = new System.Drawing.Size(128, 20);
            this.cboYouth2.TabIndex = 6;
            this.cboYouth2.SelectedIndexChanged += new System.EventHandler(this.comboYouth2_SelectedIndexChanged);
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 557);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(821, 22);
            this.dimodeStatusStrip1.TabIndex = 150;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // btnContinue
            // 
            this.btnContinue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnContinue.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnContinue.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.Font = new System.Drawing.Font("돋움", 9F);
            this.btnContinue.ForeColor = System.Drawing.Color.Transparent;
            this.btnContinue.Location = new System.Drawing.Point(728, 10);
            this.btnContinue.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(85, 26);
            this.btnContinue.TabIndex = 243;
            this.btnContinue.Text = "계속";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(728, 137);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 247;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(728, 105);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 246;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnModify.Location = new System.Drawing.Point(728, 73);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 245;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(728, 41);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 244;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // 청년부
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(821, 579);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "청년부";
            this.Text = "청년부 수정()";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.교인구분_FormClosed);
            this.Load += new System.EventHandler(this.청년부_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvYouth)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IxveNix.Win.Controls.DimodeDataGridView DvYouth;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeTextBox txtYouthCode;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeComboBox comboYouth3;
        private IxveNix.Win.Controls.DimodeComboBox cboYouth;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeComboBox cboYouth1;
        private IxveNix.Win.Controls.DimodeComboBox cboYouth2;
        private IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private IxveNix.Win.Controls.DimodeComboBox comboServiceGrade;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeCheckBox chkAuth_Flag;
        private IxveNix.Win.Controls.DimodeFlatButton btnContinue;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
    }
}
