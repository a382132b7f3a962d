namespace DimodeChurch.Forms.검색
{
    partial class 기설정검색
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
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkGatherStar = new IxveNix.Win.Controls.DimodeCheckBox();
            this.memoSTMT = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvQueryDef = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtid = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.chkSearchContinue = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvQueryDef)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkSearchContinue);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtid);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvQueryDef);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(891, 654);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.chkGatherStar);
            this.dimodeGroupBox1.Controls.Add(this.memoSTMT);
            this.dimodeGroupBox1.Controls.Add(this.txtName);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "최근 검색문";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(24, 33);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(848, 144);
            this.dimodeGroupBox1.TabIndex = 2;
            // 
            // chkGatherStar
            // 
            this.chkGatherStar.AutoSize = true;
            this.chkGatherStar.BackColor = System.Drawing.Color.Transparent;
            this.chkGatherStar.CheckedByStar = "";
            this.chkGatherStar.CheckedByYN = "N";
            this.chkGatherStar.Location = new System.Drawing.Point(322, 32);
            this.chkGatherStar.Name = "chkGatherStar";
            this.chkGatherStar.Size = new System.Drawing.Size(48, 16);
            this.chkGatherStar.TabIndex = 330;
            this.chkGatherStar.TabStop = false;
            this.chkGatherStar.Text = "모임";
            this.chkGatherStar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGatherStar.UseVisualStyleBackColor = true;
            // 
            // memoSTMT
            // 
            this.memoSTMT.Location = new System.Drawing.Point(24, 56);
            this.memoSTMT.Name = "memoSTMT";
            this.memoSTMT.ReadOnly = true;
            this.memoSTMT.Size = new System.Drawing.Size(796, 72);
            this.memoSTMT.TabIndex = 7;
            this.memoSTMT.Text = "";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(56, 32);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(260, 21);
            this.txtName.TabIndex = 5;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(20, 36);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 4;
            this.dimodeLabel1.Text = "명칭";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // DvQueryDef
            // 
            this.DvQueryDef.AllowUserToAddRows = false;
            this.DvQueryDef.AllowUserToDeleteRows = false;
            this.DvQueryDef.AllowUserToResizeRows = false;
            this.DvQueryDef.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvQueryDef.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvQueryDef.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvQueryDef.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvQueryDef.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvQueryDef.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvQueryDef.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvQueryDef.Location = new System.Drawing.Point(24, 209);
            this.DvQueryDef.Margin = new System.Windows.Forms.Padding(2);
            this.DvQueryDef.MultiSelect = false;
            this.DvQueryDef.Name = "DvQueryDef";
            this.DvQueryDef.ReadOnly = true;
            this.DvQueryDef.RowHeadersVisible = false;
            this.DvQueryDef.RowTemplate.Height = 23;
            this.DvQueryDef.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvQueryDef.Size = new System.Drawing.Size(840, 434);
            this.DvQueryDef.StandardTab = true;
            this.DvQueryDef.TabIndex = 3;
            this.DvQueryDef.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvQueryDef_CellClick);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(44, 188);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(97, 12);
            this.dimodeLabel2.TabIndex = 8;
            this.dimodeLabel2.Text = "기설정 검색 목록";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtid
            // 
            this.txtid.Location = new System.Drawing.Point(904, 223);
            this.txtid.Name = "txtid";
            this.txtid.ReadOnly = true;
            this.txtid.Size = new System.Drawing.Size(796, 72);
            this.txtid.TabIndex = 22;
            this.txtid.Text = "";
            // 
            // chkSearchContinue
            // 
            this.chkSearchContinue.AutoSize = true;
            this.chkSearchContinue.BackColor = System.Drawing.Color.Transparent;
            this.chkSearchContinue.CheckedByStar = "";
            this.chkSearchContinue.CheckedByYN = "N";
            this.chkSearchContinue.Location = new System.Drawing.Point(471, 16);
            this.chkSearchContinue.Name = "chkSearchContinue";
            this.chkSearchContinue.Size = new System.Drawing.Size(72, 16);
            this.chkSearchContinue.TabIndex = 236;
            this.chkSearchContinue.Text = "계속검색";
            this.chkSearchContinue.UseVisualStyleBackColor = true;
            this.chkSearchContinue.Click += new System.EventHandler(this.chkSearchContinue_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(789, 12);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 361;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(708, 12);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 360;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(627, 12);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 359;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(547, 12);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(74, 23);
            this.btnSearch.TabIndex = 358;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // 기설정검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(891, 654);
            this.Name = "기설정검색";
            this.Text = "기설정검색";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.기설정검색_FormClosed);
            this.Load += new System.EventHandler(this.기설정검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvQueryDef)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeRichTextBox memoSTMT;
        private IxveNix.Win.Controls.DimodeDataGridView DvQueryDef;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeCheckBox chkGatherStar;
        private IxveNix.Win.Controls.DimodeRichTextBox txtid;
        private IxveNix.Win.Controls.DimodeCheckBox chkSearchContinue;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
    }
}
