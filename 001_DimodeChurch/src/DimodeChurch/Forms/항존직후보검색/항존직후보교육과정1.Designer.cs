namespace DimodeChurch.Forms.항존직후보검색
{
    partial class 항존직후보교육과정1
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnCal = new IxveNix.Win.Controls.DimodeFlatButton();
            this.DvHistoryEdu = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnLv1Clear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtGbn1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtGbn = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnLv1New = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnLv1Delete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnLv1Modify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.listEDName2 = new IxveNix.Win.Controls.DimodeListBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.listEDName1 = new IxveNix.Win.Controls.DimodeListBox();
            this.listEDName = new IxveNix.Win.Controls.DimodeListBox();
            this.dimodeLabel58 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryEdu)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundColor = System.Drawing.Color.FromArgb(71, 84, 118);
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(817, 796);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnCal);
            this.dimodeGroupBox1.Controls.Add(this.DvHistoryEdu);
            this.dimodeGroupBox1.Controls.Add(this.btnLv1Clear);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox1.Controls.Add(this.txtGbn1);
            this.dimodeGroupBox1.Controls.Add(this.txtGbn);
            this.dimodeGroupBox1.Controls.Add(this.lblRangeName);
            this.dimodeGroupBox1.Controls.Add(this.btnClose);
            this.dimodeGroupBox1.Controls.Add(this.btnLv1New);
            this.dimodeGroupBox1.Controls.Add(this.btnLv1Delete);
            this.dimodeGroupBox1.Controls.Add(this.btnLv1Modify);
            this.dimodeGroupBox1.Controls.Add(this.listEDName2);
            this.dimodeGroupBox1.Controls.Add(this.txtCode);
            this.dimodeGroupBox1.Controls.Add(this.listEDName1);
            this.dimodeGroupBox1.Controls.Add(this.listEDName);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 39);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 1;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(793, 745);
            this.dimodeGroupBox1.TabIndex = 0;
            // 
            // btnCal
            // 
            this.btnCal.BackColor = System.Drawing.Color.FromArgb(42, 97, 151);
            this.btnCal.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Execute;
            this.btnCal.FlatAppearance.BorderSize = 0;
            this.btnCal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCal.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCal.ForeColor = System.Drawing.Color.White;
            this.btnCal.Location = new System.Drawing.Point(11, 694);
            this.btnCal.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnCal.Name = "btnCal";
            this.btnCal.Size = new System.Drawing.Size(772, 40);
            this.btnCal.TabIndex = 486;
            this.btnCal.Text = "일괄처리(기본 말씀생활/신앙생활/훈련생활 각각1개필수+선택2개과정, 수료자만 처리)";
            this.btnCal.UseVisualStyleBackColor = false;
            this.btnCal.Click += new System.EventHandler(this.btnCal_Click);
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
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(42, 97, 151);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryEdu.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryEdu.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvHistoryEdu.Location = new System.Drawing.Point(10, 220);
            this.DvHistoryEdu.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryEdu.MultiSelect = false;
            this.DvHistoryEdu.Name = "DvHistoryEdu";
            this.DvHistoryEdu.ReadOnly = true;
            this.DvHistoryEdu.RowHeadersVisible = false;
            this.DvHistoryEdu.RowTemplate.Height = 23;
            this.DvHistoryEdu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryEdu.Size = new System.Drawing.Size(773, 469);
            this.DvHistoryEdu.StandardTab = true;
            this.DvHistoryEdu.TabIndex = 11;
            this.DvHistoryEdu.TabStop = false;
            this.DvHistoryEdu.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryEdu_CellClick);
            // 
            // btnLv1Clear
            // 
            this.btnLv1Clear.BackColor = System.Drawing.Color.FromArgb(124, 157, 188);
            this.btnLv1Clear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnLv1Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Clear.ForeColor = System.Drawing.Color.White;
            this.btnLv1Clear.Location = new System.Drawing.Point(606, 137);
            this.btnLv1Clear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLv1Clear.Name = "btnLv1Clear";
            this.btnLv1Clear.Size = new System.Drawing.Size(75, 36);
            this.btnLv1Clear.TabIndex = 9;
            this.btnLv1Clear.Text = "조건지움";
            this.btnLv1Clear.UseVisualStyleBackColor = false;
            this.btnLv1Clear.Click += new System.EventHandler(this.btnLv1Clear_Click);
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.BackColor = System.Drawing.Color.White;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel14.Location = new System.Drawing.Point(16, 50);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(61, 22);
            this.dimodeLabel14.TabIndex = 485;
            this.dimodeLabel14.Text = "교육명칭";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // txtGbn1
            // 
            this.txtGbn1.BackColor = System.Drawing.SystemColors.Window;
            this.txtGbn1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGbn1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGbn1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtGbn1.Location = new System.Drawing.Point(179, 11);
            this.txtGbn1.MaxLength = 12;
            this.txtGbn1.Name = "txtGbn1";
            this.txtGbn1.Size = new System.Drawing.Size(148, 26);
            this.txtGbn1.TabIndex = 1;
            this.txtGbn1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtGbn
            // 
            this.txtGbn.BackColor = System.Drawing.SystemColors.Window;
            this.txtGbn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGbn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGbn.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtGbn.Location = new System.Drawing.Point(85, 11);
            this.txtGbn.MaxLength = 12;
            this.txtGbn.Name = "txtGbn";
            this.txtGbn.Size = new System.Drawing.Size(88, 26);
            this.txtGbn.TabIndex = 0;
            this.txtGbn.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRangeName.Location = new System.Drawing.Point(19, 16);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRangeName.Size = new System.Drawing.Size(60, 12);
            this.lblRangeName.TabIndex = 482;
            this.lblRangeName.Text = "과목구분";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRangeName.UseCustomBorder = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(173, 183, 192);
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(606, 179);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 36);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnLv1New
            // 
            this.btnLv1New.BackColor = System.Drawing.Color.FromArgb(42, 97, 151);
            this.btnLv1New.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnLv1New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1New.ForeColor = System.Drawing.Color.White;
            this.btnLv1New.Location = new System.Drawing.Point(606, 11);
            this.btnLv1New.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLv1New.Name = "btnLv1New";
            this.btnLv1New.Size = new System.Drawing.Size(75, 36);
            this.btnLv1New.TabIndex = 6;
            this.btnLv1New.Text = "등록";
            this.btnLv1New.UseVisualStyleBackColor = false;
            this.btnLv1New.Click += new System.EventHandler(this.btnLv1New_Click);
            // 
            // btnLv1Delete
            // 
            this.btnLv1Delete.BackColor = System.Drawing.Color.FromArgb(42, 97, 151);
            this.btnLv1Delete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnLv1Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Delete.ForeColor = System.Drawing.Color.White;
            this.btnLv1Delete.Location = new System.Drawing.Point(606, 95);
            this.btnLv1Delete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLv1Delete.Name = "btnLv1Delete";
            this.btnLv1Delete.Size = new System.Drawing.Size(75, 36);
            this.btnLv1Delete.TabIndex = 8;
            this.btnLv1Delete.Text = "삭제";
            this.btnLv1Delete.UseVisualStyleBackColor = false;
            this.btnLv1Delete.Click += new System.EventHandler(this.btnLv1Delete_Click);
            // 
            // btnLv1Modify
            // 
            this.btnLv1Modify.BackColor = System.Drawing.Color.FromArgb(42, 97, 151);
            this.btnLv1Modify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnLv1Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Modify.ForeColor = System.Drawing.Color.White;
            this.btnLv1Modify.Location = new System.Drawing.Point(606, 53);
            this.btnLv1Modify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLv1Modify.Name = "btnLv1Modify";
            this.btnLv1Modify.Size = new System.Drawing.Size(75, 36);
            this.btnLv1Modify.TabIndex = 12;
            this.btnLv1Modify.Text = "수정";
            this.btnLv1Modify.UseVisualStyleBackColor = false;
            this.btnLv1Modify.Click += new System.EventHandler(this.btnLv1Modify_Click);
            // 
            // listEDName2
            // 
            this.listEDName2.FormattingEnabled = true;
            this.listEDName2.ItemHeight = 12;
            this.listEDName2.Location = new System.Drawing.Point(326, 75);
            this.listEDName2.Name = "listEDName2";
            this.listEDName2.Size = new System.Drawing.Size(148, 136);
            this.listEDName2.TabIndex = 4;
            this.listEDName2.SelectedIndexChanged += new System.EventHandler(this.listEDName2_SelectedIndexChanged);
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(811, 194);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(118, 21);
            this.txtCode.TabIndex = 5;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            this.txtCode.Visible = false;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            // 
            // listEDName1
            // 
            this.listEDName1.FormattingEnabled = true;
            this.listEDName1.ItemHeight = 12;
            this.listEDName1.Location = new System.Drawing.Point(172, 75);
            this.listEDName1.Name = "listEDName1";
            this.listEDName1.Size = new System.Drawing.Size(148, 136);
            this.listEDName1.TabIndex = 3;
            this.listEDName1.SelectedIndexChanged += new System.EventHandler(this.listEDName1_SelectedIndexChanged);
            // 
            // listEDName
            // 
            this.listEDName.FormattingEnabled = true;
            this.listEDName.ItemHeight = 12;
            this.listEDName.Location = new System.Drawing.Point(18, 75);
            this.listEDName.Name = "listEDName";
            this.listEDName.Size = new System.Drawing.Size(148, 136);
            this.listEDName.TabIndex = 2;
            this.listEDName.SelectedIndexChanged += new System.EventHandler(this.listEDName_SelectedIndexChanged);
            // 
            // dimodeLabel58
            // 
            this.dimodeLabel58.BackColor = System.Drawing.Color.FromArgb(71, 84, 118);
            this.dimodeLabel58.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel58.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel58.Dock = System.Windows.Forms.DockStyle.Top;
            this.dimodeLabel58.Font = new System.Drawing.Font("굴림", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel58.ForeColor = System.Drawing.Color.White;
            this.dimodeLabel58.Location = new System.Drawing.Point(0, 0);
            this.dimodeLabel58.Name = "dimodeLabel58";
            this.dimodeLabel58.Size = new System.Drawing.Size(817, 38);
            this.dimodeLabel58.TabIndex = 492;
            this.dimodeLabel58.Text = "항존직후보교육과정";
            this.dimodeLabel58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel58.UseCustomBorder = false;
            // 
            // 항존직후보교육과정1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(817, 796);
            this.Controls.Add(this.dimodeLabel58);
            this.Name = "항존직후보교육과정1";
            this.Text = "";
            this.Load += new System.EventHandler(this.항존직후보교육과정1_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeLabel58, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryEdu)).EndInit();
            this.ResumeLayout(false);

        }

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel58;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeListBox listEDName2;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1New;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1Delete;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1Modify;
        private IxveNix.Win.Controls.DimodeListBox listEDName1;
        private IxveNix.Win.Controls.DimodeListBox listEDName;
        private IxveNix.Win.Controls.DimodeTextBox txtGbn;
        private IxveNix.Win.Controls.DimodeLabel lblRangeName;
        private IxveNix.Win.Controls.DimodeTextBox txtGbn1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        private IxveNix.Win.Controls.DimodeFlatButton btnLv1Clear;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryEdu;
        private IxveNix.Win.Controls.DimodeFlatButton btnCal;
    }
}
