namespace DimodeChurch.Forms.개인신상
{
    partial class 메모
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(메모));
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.timeMEETINGDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPastorid = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPastor = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.memoSpecial = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvHistoryMemo = new IxveNix.Win.Controls.DimodeDataGridView();
            this.rdoSTCA = new System.Windows.Forms.RadioButton();
            this.rdoYouth = new System.Windows.Forms.RadioButton();
            this.rdoGu = new System.Windows.Forms.RadioButton();
            this.rdoBasic = new System.Windows.Forms.RadioButton();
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
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoBasic);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoGu);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoYouth);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoSTCA);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvHistoryMemo);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(663, 532);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.timeMEETINGDAY);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.txtPastorid);
            this.dimodeGroupBox1.Controls.Add(this.txtPastor);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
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
            this.dimodeGroupBox1.Size = new System.Drawing.Size(556, 212);
            this.dimodeGroupBox1.TabIndex = 37;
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
            this.txtPastorid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtPastor
            // 
            this.txtPastor.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtPastor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPastor.Enabled = false;
            this.txtPastor.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPastor.Location = new System.Drawing.Point(122, 7);
            this.txtPastor.MaxLength = 20;
            this.txtPastor.Name = "txtPastor";
            this.txtPastor.Size = new System.Drawing.Size(87, 21);
            this.txtPastor.TabIndex = 1;
            this.txtPastor.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtPastor.TextChanged += new System.EventHandler(this.txtPASTOR_TextChanged);
            this.txtPastor.Leave += new System.EventHandler(this.txtPASTOR_Leave);
            this.txtPastor.MouseLeave += new System.EventHandler(this.txtPastor_MouseLeave);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(31, 63);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 90;
            this.dimodeLabel1.Text = "이름";
            this.dimodeLabel1.UseCustomBorder = false;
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
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Enabled = false;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(122, 58);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(87, 21);
            this.txtName.TabIndex = 7;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtName.TextChanged += new System.EventHandler(this.txtNAME_TextChanged);
            this.txtName.Leave += new System.EventHandler(this.txtNAME_Leave);
            this.txtName.MouseLeave += new System.EventHandler(this.txtName_MouseLeave);
            // 
            // memoSpecial
            // 
            this.memoSpecial.Location = new System.Drawing.Point(64, 104);
            this.memoSpecial.Name = "memoSpecial";
            this.memoSpecial.Size = new System.Drawing.Size(480, 96);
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
            this.dimodeLabel2.Location = new System.Drawing.Point(5, 104);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 42;
            this.dimodeLabel2.Text = "메모사항";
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
            this.DvHistoryMemo.Size = new System.Drawing.Size(644, 296);
            this.DvHistoryMemo.StandardTab = true;
            this.DvHistoryMemo.TabIndex = 38;
            this.DvHistoryMemo.TabStop = false;
            this.DvHistoryMemo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryMemo_CellClick);
            // 
            // rdoSTCA
            // 
            this.rdoSTCA.AutoSize = true;
            this.rdoSTCA.Location = new System.Drawing.Point(568, 195);
            this.rdoSTCA.Name = "rdoSTCA";
            this.rdoSTCA.Size = new System.Drawing.Size(71, 16);
            this.rdoSTCA.TabIndex = 95;
            this.rdoSTCA.Text = "교회학교";
            this.rdoSTCA.UseVisualStyleBackColor = true;
            this.rdoSTCA.Visible = false;
            // 
            // rdoYouth
            // 
            this.rdoYouth.AutoSize = true;
            this.rdoYouth.Location = new System.Drawing.Point(568, 173);
            this.rdoYouth.Name = "rdoYouth";
            this.rdoYouth.Size = new System.Drawing.Size(47, 16);
            this.rdoYouth.TabIndex = 94;
            this.rdoYouth.Text = "청년";
            this.rdoYouth.UseVisualStyleBackColor = true;
            this.rdoYouth.Visible = false;
            // 
            // rdoGu
            // 
            this.rdoGu.AutoSize = true;
            this.rdoGu.Location = new System.Drawing.Point(568, 151);
            this.rdoGu.Name = "rdoGu";
            this.rdoGu.Size = new System.Drawing.Size(47, 16);
            this.rdoGu.TabIndex = 93;
            this.rdoGu.Text = "구역";
            this.rdoGu.UseVisualStyleBackColor = true;
            this.rdoGu.Visible = false;
            // 
            // rdoBasic
            // 
            this.rdoBasic.AutoSize = true;
            this.rdoBasic.Checked = true;
            this.rdoBasic.Location = new System.Drawing.Point(568, 129);
            this.rdoBasic.Name = "rdoBasic";
            this.rdoBasic.Size = new System.Drawing.Size(47, 16);
            this.rdoBasic.TabIndex = 92;
            this.rdoBasic.TabStop = true;
            this.rdoBasic.Text = "기본";
            this.rdoBasic.UseVisualStyleBackColor = true;
            this.rdoBasic.Visible = false;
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
            this.btnClose.Location = new System.Drawing.Point(567, 94);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 36;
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
            this.btnDelete.Location = new System.Drawing.Point(567, 66);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 34;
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
            this.btnModify.Location = new System.Drawing.Point(567, 38);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 32;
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
            this.btnNew.Location = new System.Drawing.Point(567, 10);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 30;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // 메모
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(663, 532);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "메모";
            this.Text = "교역자 메모";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.메모_FormClosed);
            this.Load += new System.EventHandler(this.메모_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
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
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtID;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeTimePicker timeMEETINGDAY;
        private System.Windows.Forms.RadioButton rdoBasic;
        private System.Windows.Forms.RadioButton rdoGu;
        private System.Windows.Forms.RadioButton rdoYouth;
        private System.Windows.Forms.RadioButton rdoSTCA;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
    }
}
