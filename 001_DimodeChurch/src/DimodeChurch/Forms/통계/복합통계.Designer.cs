namespace DimodeChurch.Forms.통계
{
	partial class 복합통계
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
			this.comboColumns = new IxveNix.Win.Controls.DimodeComboBox();
			this.comboRows = new IxveNix.Win.Controls.DimodeComboBox();
			this.DvCrossTab = new IxveNix.Win.Controls.DimodeDataGridView();
			this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
			this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
			this.cboState1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
			this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeGroupBoxFill1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DvCrossTab)).BeginInit();
			this.SuspendLayout();
			// 
			// dimodeGroupBoxFill1
			// 
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel8);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboState1);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboState);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
			this.dimodeGroupBoxFill1.Controls.Add(this.DvCrossTab);
			this.dimodeGroupBoxFill1.Controls.Add(this.comboRows);
			this.dimodeGroupBoxFill1.Controls.Add(this.comboColumns);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
			this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(970, 602);
			// 
			// dimodeLabel1
			// 
			this.dimodeLabel1.AutoSize = true;
			this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel1.Location = new System.Drawing.Point(49, 13);
			this.dimodeLabel1.Name = "dimodeLabel1";
			this.dimodeLabel1.Size = new System.Drawing.Size(17, 12);
			this.dimodeLabel1.TabIndex = 2;
			this.dimodeLabel1.Text = "행";
			this.dimodeLabel1.UseCustomBorder = false;
			// 
			// dimodeLabel2
			// 
			this.dimodeLabel2.AutoSize = true;
			this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel2.Location = new System.Drawing.Point(269, 13);
			this.dimodeLabel2.Name = "dimodeLabel2";
			this.dimodeLabel2.Size = new System.Drawing.Size(17, 12);
			this.dimodeLabel2.TabIndex = 3;
			this.dimodeLabel2.Text = "열";
			this.dimodeLabel2.UseCustomBorder = false;
			// 
			// comboColumns
			// 
			this.comboColumns.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.comboColumns.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboColumns.FormattingEnabled = true;
			this.comboColumns.Location = new System.Drawing.Point(291, 9);
			this.comboColumns.Name = "comboColumns";
			this.comboColumns.Size = new System.Drawing.Size(184, 20);
			this.comboColumns.TabIndex = 4;
			// 
			// comboRows
			// 
			this.comboRows.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.comboRows.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboRows.FormattingEnabled = true;
			this.comboRows.Location = new System.Drawing.Point(72, 9);
			this.comboRows.Name = "comboRows";
			this.comboRows.Size = new System.Drawing.Size(184, 20);
			this.comboRows.TabIndex = 5;
			// 
			// DvCrossTab
			// 
			this.DvCrossTab.AllowUserToAddRows = false;
			this.DvCrossTab.AllowUserToDeleteRows = false;
			this.DvCrossTab.AllowUserToResizeRows = false;
			this.DvCrossTab.BackgroundColor = System.Drawing.Color.GhostWhite;
			this.DvCrossTab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DvCrossTab.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.DvCrossTab.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DvCrossTab.ContextUse_Excel = false;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DvCrossTab.DefaultCellStyle = dataGridViewCellStyle3;
			this.DvCrossTab.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
			this.DvCrossTab.Location = new System.Drawing.Point(8, 67);
			this.DvCrossTab.Margin = new System.Windows.Forms.Padding(2);
			this.DvCrossTab.MultiSelect = false;
			this.DvCrossTab.Name = "DvCrossTab";
			this.DvCrossTab.ReadOnly = true;
			this.DvCrossTab.RowHeadersVisible = false;
			this.DvCrossTab.RowTemplate.Height = 23;
			this.DvCrossTab.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DvCrossTab.Size = new System.Drawing.Size(952, 524);
			this.DvCrossTab.StandardTab = true;
			this.DvCrossTab.TabIndex = 6;
			// 
			// btnExcel
			// 
			this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
			this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
			this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnExcel.ForeColor = System.Drawing.Color.White;
			this.btnExcel.Image = global::DimodeChurch.Properties.Resources.엑셀;
			this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExcel.Location = new System.Drawing.Point(783, 5);
			this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
			this.btnExcel.Name = "btnExcel";
			this.btnExcel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.btnExcel.Size = new System.Drawing.Size(85, 26);
			this.btnExcel.TabIndex = 303;
			this.btnExcel.TabStop = false;
			this.btnExcel.Text = "엑셀(&E)";
			this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnExcel.UseVisualStyleBackColor = false;
			this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
			// 
			// btnSearch
			// 
			this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Find;
			this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
			this.btnSearch.ForeColor = System.Drawing.Color.White;
			this.btnSearch.Location = new System.Drawing.Point(693, 5);
			this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(85, 26);
			this.btnSearch.TabIndex = 302;
			this.btnSearch.Text = "검색(&S)";
			this.btnSearch.UseVisualStyleBackColor = false;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
			this.btnClose.ForeColor = System.Drawing.Color.Transparent;
			this.btnClose.Location = new System.Drawing.Point(873, 5);
			this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(85, 26);
			this.btnClose.TabIndex = 301;
			this.btnClose.Text = "닫기(&X)";
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// cboState
			// 
			this.cboState.CheckOnClick = true;
			this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboState.DropDownHeight = 1;
			this.cboState.FormattingEnabled = true;
			this.cboState.IntegralHeight = false;
			this.cboState.Location = new System.Drawing.Point(72, 39);
			this.cboState.Name = "cboState";
			this.cboState.Size = new System.Drawing.Size(92, 22);
			this.cboState.TabIndex = 336;
			this.cboState.UpListPosition = false;
			this.cboState.ValueSeparator = ", ";
			// 
			// cboState1
			// 
			this.cboState1.CheckOnClick = true;
			this.cboState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboState1.DropDownHeight = 1;
			this.cboState1.FormattingEnabled = true;
			this.cboState1.IntegralHeight = false;
			this.cboState1.Location = new System.Drawing.Point(170, 39);
			this.cboState1.Name = "cboState1";
			this.cboState1.Size = new System.Drawing.Size(92, 22);
			this.cboState1.TabIndex = 337;
			this.cboState1.UpListPosition = false;
			this.cboState1.ValueSeparator = ", ";
			// 
			// dimodeLabel8
			// 
			this.dimodeLabel8.AutoSize = true;
			this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel8.Location = new System.Drawing.Point(12, 43);
			this.dimodeLabel8.Name = "dimodeLabel8";
			this.dimodeLabel8.Size = new System.Drawing.Size(53, 12);
			this.dimodeLabel8.TabIndex = 338;
			this.dimodeLabel8.Text = "교인구분";
			this.dimodeLabel8.UseCustomBorder = false;
			// 
			// 복합통계
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.ClientSize = new System.Drawing.Size(970, 602);
			this.Name = "복합통계";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "통계 검색";
			this.Load += new System.EventHandler(this.복합통계_Load);
			this.dimodeGroupBoxFill1.ResumeLayout(false);
			this.dimodeGroupBoxFill1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DvCrossTab)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
		private IxveNix.Win.Controls.DimodeComboBox comboRows;
        private IxveNix.Win.Controls.DimodeComboBox comboColumns;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeDataGridView DvCrossTab;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
		private IxveNix.Win.Controls.DimodeCheckedComboBox cboState;
		private IxveNix.Win.Controls.DimodeCheckedComboBox cboState1;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
	}
}
