namespace DimodeChurch.Forms.활동
{
    partial class 복수검색섬김저장
    {
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnSaveAndClose;
        private IxveNix.Win.Controls.DimodeTextBox txtPDetail;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private System.Windows.Forms.DataGridView DvSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn SearchField1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SearchField2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SearchField3;
        private System.Windows.Forms.DataGridViewTextBoxColumn SearchField4;
        private System.Windows.Forms.DataGridViewTextBoxColumn SearchField5;
        private System.Windows.Forms.DataGridViewTextBoxColumn SearchField6;
        private System.Windows.Forms.DataGridViewTextBoxColumn SearchField7;
        private System.Windows.Forms.DataGridViewTextBoxColumn SearchField8;
        private System.Windows.Forms.DataGridViewTextBoxColumn SearchField9;
        private System.Windows.Forms.DataGridViewTextBoxColumn SearchField10;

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
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSaveAndClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtPDetail = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvSearch = new System.Windows.Forms.DataGridView();
            this.SearchField1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchField2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchField3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchField4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchField5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchField6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchField7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchField8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchField9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchField10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.DvSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPDetail);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSaveAndClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(900, 608);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.ForeColor = System.Drawing.Color.Brown;
            this.dimodeLabel5.Location = new System.Drawing.Point(12, 19);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(597, 15);
            this.dimodeLabel5.TabIndex = 238;
            this.dimodeLabel5.Text = "첫 번째 검색항목란에서 이름을 선택하고 검색을 누르면 이름 복수 검색으로만 검색이 됩니다.";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(813, 19);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 239;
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
            this.btnSaveAndClose.Location = new System.Drawing.Point(732, 19);
            this.btnSaveAndClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAndClose.TabIndex = 240;
            this.btnSaveAndClose.Text = "저장";
            this.btnSaveAndClose.UseVisualStyleBackColor = false;
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // txtPDetail
            // 
            this.txtPDetail.BackColor = System.Drawing.SystemColors.Window;
            this.txtPDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPDetail.Location = new System.Drawing.Point(80, 47);
            this.txtPDetail.Name = "txtPDetail";
            this.txtPDetail.Size = new System.Drawing.Size(403, 21);
            this.txtPDetail.TabIndex = 242;
            this.txtPDetail.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(17, 52);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel2.TabIndex = 241;
            this.dimodeLabel2.Text = "검색 내용";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // DvSearch
            // 
            this.DvSearch.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvSearch.ColumnHeadersVisible = false;
            this.DvSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SearchField1,
            this.SearchField2,
            this.SearchField3,
            this.SearchField4,
            this.SearchField5,
            this.SearchField6,
            this.SearchField7,
            this.SearchField8,
            this.SearchField9,
            this.SearchField10});
            this.DvSearch.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.DvSearch.Location = new System.Drawing.Point(10, 78);
            this.DvSearch.Name = "DvSearch";
            this.DvSearch.RowTemplate.Height = 23;
            this.DvSearch.Size = new System.Drawing.Size(881, 521);
            this.DvSearch.TabIndex = 243;
            this.DvSearch.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSearch_CellMouseLeave);
            this.DvSearch.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSearch_CellEndEdit);
            // 
            // SearchField1
            // 
            this.SearchField1.HeaderText = "검색내용1";
            this.SearchField1.Name = "SearchField1";
            this.SearchField1.Width = 80;
            // 
            // SearchField2
            // 
            this.SearchField2.HeaderText = "검색 내용2";
            this.SearchField2.Name = "SearchField2";
            this.SearchField2.Width = 80;
            // 
            // SearchField3
            // 
            this.SearchField3.HeaderText = "검색 내용3";
            this.SearchField3.Name = "SearchField3";
            this.SearchField3.Width = 80;
            // 
            // SearchField4
            // 
            this.SearchField4.HeaderText = "검색 내용4";
            this.SearchField4.Name = "SearchField4";
            this.SearchField4.Width = 80;
            // 
            // SearchField5
            // 
            this.SearchField5.HeaderText = "검색 내용5";
            this.SearchField5.Name = "SearchField5";
            this.SearchField5.Width = 80;
            // 
            // SearchField6
            // 
            this.SearchField6.HeaderText = "검색 내용6";
            this.SearchField6.Name = "SearchField6";
            this.SearchField6.Width = 80;
            // 
            // SearchField7
            // 
            this.SearchField7.HeaderText = "검색 내용7";
            this.SearchField7.Name = "SearchField7";
            this.SearchField7.Width = 80;
            // 
            // SearchField8
            // 
            this.SearchField8.HeaderText = "검색 내용8";
            this.SearchField8.Name = "SearchField8";
            this.SearchField8.Width = 80;
            // 
            // SearchField9
            // 
            this.SearchField9.HeaderText = "검색 내용9";
            this.SearchField9.Name = "SearchField9";
            this.SearchField9.Width = 80;
            // 
            // SearchField10
            // 
            this.SearchField10.HeaderText = "검색 내용10";
            this.SearchField10.Name = "SearchField10";
            this.SearchField10.Width = 80;
            // 
            // 복수검색섬김저장
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 608);
            this.Name = "복수검색섬김저장";
            this.Text = "복수검색섬김저장";
            this.Load += new System.EventHandler(this.복수검색출결저장_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
