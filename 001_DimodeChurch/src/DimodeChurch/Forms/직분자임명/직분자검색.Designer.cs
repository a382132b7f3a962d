namespace DimodeChurch.Forms.직분자임명
{
    partial class 직분자검색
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboKind = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtGCoun = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblCond = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCnt = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel41 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBirthT = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBirthF = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.chkRdGroup = new IxveNix.Win.Controls.DimodeCheckBox();
            this.DvGroupDef = new IxveNix.Win.Controls.DimodeDataGridView();
            this.comboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSearchRes = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCount = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvGroupDef)).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.lblCount);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearchRes);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboOrder1);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboOrder);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvGroupDef);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkRdGroup);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboKind);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1041, 658);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(23, 20);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 1;
            this.dimodeLabel1.Text = "종류";
            // 
            // cboKind
            // 
            this.cboKind.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboKind.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKind.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboKind.FormattingEnabled = true;
            this.cboKind.Location = new System.Drawing.Point(58, 14);
            this.cboKind.Name = "cboKind";
            this.cboKind.Size = new System.Drawing.Size(135, 24);
            this.cboKind.TabIndex = 0;
            this.cboKind.SelectionChangeCommitted += new System.EventHandler(this.cboKind_SelectionChangeCommitted);
            this.cboKind.SelectedIndexChanged += new System.EventHandler(this.cboKind_SelectedIndexChanged);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.txtGCoun);
            this.dimodeGroupBox1.Controls.Add(this.lblCond);
            this.dimodeGroupBox1.Controls.Add(this.txtCnt);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel41);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.txtBirthT);
            this.dimodeGroupBox1.Controls.Add(this.txtBirthF);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "조건";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 57);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(569, 118);
            this.dimodeGroupBox1.TabIndex = 9;
            // 
            // txtGCoun
            // 
            this.txtGCoun.BackColor = System.Drawing.SystemColors.Window;
            this.txtGCoun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGCoun.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGCoun.Location = new System.Drawing.Point(527, 63);
            this.txtGCoun.MaxLength = 20;
            this.txtGCoun.Name = "txtGCoun";
            this.txtGCoun.Size = new System.Drawing.Size(34, 21);
            this.txtGCoun.TabIndex = 5;
            this.txtGCoun.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Int;
            // 
            // lblCond
            // 
            this.lblCond.BackColor = System.Drawing.Color.Transparent;
            this.lblCond.ForeColor = System.Drawing.Color.Crimson;
            this.lblCond.Location = new System.Drawing.Point(31, 65);
            this.lblCond.Name = "lblCond";
            this.lblCond.Size = new System.Drawing.Size(500, 42);
            this.lblCond.TabIndex = 268;
            this.lblCond.Text = "조건";
            // 
            // txtCnt
            // 
            this.txtCnt.BackColor = System.Drawing.SystemColors.Window;
            this.txtCnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCnt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCnt.Location = new System.Drawing.Point(407, 37);
            this.txtCnt.MaxLength = 20;
            this.txtCnt.Name = "txtCnt";
            this.txtCnt.Size = new System.Drawing.Size(48, 21);
            this.txtCnt.TabIndex = 3;
            this.txtCnt.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Int;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(461, 41);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(45, 12);
            this.dimodeLabel4.TabIndex = 4;
            this.dimodeLabel4.Text = "회 이상";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(348, 41);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 2;
            this.dimodeLabel3.Text = "서리집사";
            // 
            // dimodeLabel41
            // 
            this.dimodeLabel41.AutoSize = true;
            this.dimodeLabel41.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel41.Location = new System.Drawing.Point(183, 41);
            this.dimodeLabel41.Name = "dimodeLabel41";
            this.dimodeLabel41.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel41.TabIndex = 264;
            this.dimodeLabel41.Text = "~";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(31, 41);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 263;
            this.dimodeLabel2.Text = "생년월일";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBirthT
            // 
            this.txtBirthT.BackColor = System.Drawing.SystemColors.Window;
            this.txtBirthT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBirthT.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtBirthT.Location = new System.Drawing.Point(202, 37);
            this.txtBirthT.MaxLength = 20;
            this.txtBirthT.Name = "txtBirthT";
            this.txtBirthT.Size = new System.Drawing.Size(87, 21);
            this.txtBirthT.TabIndex = 1;
            this.txtBirthT.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Int;
            // 
            // txtBirthF
            // 
            this.txtBirthF.BackColor = System.Drawing.SystemColors.Window;
            this.txtBirthF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBirthF.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtBirthF.Location = new System.Drawing.Point(90, 37);
            this.txtBirthF.MaxLength = 20;
            this.txtBirthF.Name = "txtBirthF";
            this.txtBirthF.Size = new System.Drawing.Size(87, 21);
            this.txtBirthF.TabIndex = 0;
            this.txtBirthF.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Int;
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(593, 98);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Ask;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.Location = new System.Drawing.Point(593, 9);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Ask;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(130, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chkRdGroup
            // 
            this.chkRdGroup.AutoSize = true;
            this.chkRdGroup.BackColor = System.Drawing.Color.Transparent;
            this.chkRdGroup.CheckedByStar = "";
            this.chkRdGroup.CheckedByYN = "N";
            this.chkRdGroup.Location = new System.Drawing.Point(199, 18);
            this.chkRdGroup.Name = "chkRdGroup";
            this.chkRdGroup.Size = new System.Drawing.Size(228, 16);
            this.chkRdGroup.TabIndex = 1;
            this.chkRdGroup.Text = "권사/안수집사 검색시 구역/활동 검색";
            this.chkRdGroup.UseVisualStyleBackColor = true;
            this.chkRdGroup.Visible = false;
            // 
            // DvGroupDef
            // 
            this.DvGroupDef.AllowUserToAddRows = false;
            this.DvGroupDef.AllowUserToDeleteRows = false;
            this.DvGroupDef.AllowUserToResizeRows = false;
            this.DvGroupDef.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvGroupDef.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvGroupDef.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvGroupDef.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvGroupDef.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvGroupDef.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvGroupDef.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DvGroupDef.Location = new System.Drawing.Point(14, 180);
            this.DvGroupDef.Margin = new System.Windows.Forms.Padding(2);
            this.DvGroupDef.MultiSelect = false;
            this.DvGroupDef.Name = "DvGroupDef";
            this.DvGroupDef.ReadOnly = true;
            this.DvGroupDef.RowHeadersVisible = false;
            this.DvGroupDef.RowTemplate.Height = 23;
            this.DvGroupDef.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DvGroupDef.Size = new System.Drawing.Size(1015, 446);
            this.DvGroupDef.StandardTab = true;
            this.DvGroupDef.TabIndex = 8;
            this.DvGroupDef.TabStop = false;
            // 
            // comboOrder1
            // 
            this.comboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new System.Drawing.Point(793, 35);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new System.Drawing.Size(152, 20);
            this.comboOrder1.TabIndex = 7;
            // 
            // comboOrder
            // 
            this.comboOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder.FormattingEnabled = true;
            this.comboOrder.Location = new System.Drawing.Point(793, 9);
            this.comboOrder.Name = "comboOrder";
            this.comboOrder.Size = new System.Drawing.Size(152, 20);
            this.comboOrder.TabIndex = 6;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(734, 12);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel5.TabIndex = 392;
            this.dimodeLabel5.Text = "정렬 순서";
            // 
            // btnSearchRes
            // 
            this.btnSearchRes.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSearchRes.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchRes.Location = new System.Drawing.Point(593, 38);
            this.btnSearchRes.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Ask;
            this.btnSearchRes.Name = "btnSearchRes";
            this.btnSearchRes.Size = new System.Drawing.Size(130, 23);
            this.btnSearchRes.TabIndex = 3;
            this.btnSearchRes.Text = "검색결과창으로";
            this.btnSearchRes.Click += new System.EventHandler(this.btnSearchRes_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.NoRed;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.Location = new System.Drawing.Point(593, 69);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Ask;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(130, 23);
            this.btnExcel.TabIndex = 4;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 636);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(1041, 22);
            this.dimodeStatusStrip1.TabIndex = 150;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // lblCount
            // 
            this.lblCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCount.ForeColor = System.Drawing.Color.Crimson;
            this.lblCount.Location = new System.Drawing.Point(878, 154);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(151, 21);
            this.lblCount.TabIndex = 393;
            this.lblCount.Text = "조건";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // 직분자검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1041, 658);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.Name = "직분자검색";
            this.Text = "직분자검색";
            this.Load += new System.EventHandler(this.직분자검색_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvGroupDef)).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
