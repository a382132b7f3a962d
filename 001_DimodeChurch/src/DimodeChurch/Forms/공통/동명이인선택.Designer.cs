namespace DimodeChurch.Forms.공통
{
    partial class 동명이인선택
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
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.P = new IxveNix.Win.Controls.DimodeDataGridView();
            this.comboPViewStyle = new IxveNix.Win.Controls.DimodeComboBox();
            this.검색결과형식설정 = new IxveNix.Win.Controls.DimodeButton();
            this.rdoShowDefault = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoShowCustom = new IxveNix.Win.Controls.DimodeRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.P)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.dimodeButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.Location = new System.Drawing.Point(938, 2);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(75, 23);
            this.dimodeButton1.TabIndex = 1;
            this.dimodeButton1.Text = "닫기(&X)";
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // P
            // 
            this.P.AllowUserToAddRows = false;
            this.P.AllowUserToDeleteRows = false;
            this.P.AllowUserToResizeRows = false;
            this.P.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.P.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.P.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.P.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.P.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.P.DefaultCellStyle = dataGridViewCellStyle2;
            this.P.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.P.Location = new System.Drawing.Point(11, 30);
            this.P.Margin = new System.Windows.Forms.Padding(2);
            this.P.MultiSelect = false;
            this.P.Name = "P";
            this.P.ReadOnly = true;
            this.P.RowHeadersVisible = false;
            this.P.RowTemplate.Height = 23;
            this.P.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.P.Size = new System.Drawing.Size(1002, 521);
            this.P.StandardTab = true;
            this.P.TabIndex = 2;
            this.P.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.P_CellDoubleClick);
            this.P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.P_KeyDown);
            // 
            // comboPViewStyle
            // 
            this.comboPViewStyle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPViewStyle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPViewStyle.FormattingEnabled = true;
            this.comboPViewStyle.Location = new System.Drawing.Point(206, 6);
            this.comboPViewStyle.Name = "comboPViewStyle";
            this.comboPViewStyle.Size = new System.Drawing.Size(121, 20);
            this.comboPViewStyle.TabIndex = 3;
            this.comboPViewStyle.Visible = false;
            this.comboPViewStyle.SelectedIndexChanged += new System.EventHandler(this.comboPViewStyle_SelectedIndexChanged);
            // 
            // 검색결과형식설정
            // 
            this.검색결과형식설정.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.검색결과형식설정.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.검색결과형식설정.Location = new System.Drawing.Point(327, 5);
            this.검색결과형식설정.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.검색결과형식설정.Name = "검색결과형식설정";
            this.검색결과형식설정.Size = new System.Drawing.Size(75, 23);
            this.검색결과형식설정.TabIndex = 4;
            this.검색결과형식설정.Text = "형식설정";
            this.검색결과형식설정.Visible = false;
            this.검색결과형식설정.Click += new System.EventHandler(this.검색결과형식설정_Click);
            // 
            // rdoShowDefault
            // 
            this.rdoShowDefault.AutoSize = true;
            this.rdoShowDefault.BackColor = System.Drawing.Color.White;
            this.rdoShowDefault.Checked = true;
            this.rdoShowDefault.Location = new System.Drawing.Point(12, 8);
            this.rdoShowDefault.Name = "rdoShowDefault";
            this.rdoShowDefault.Size = new System.Drawing.Size(71, 16);
            this.rdoShowDefault.TabIndex = 5;
            this.rdoShowDefault.TabStop = true;
            this.rdoShowDefault.Text = "기본보기";
            this.rdoShowDefault.UseVisualStyleBackColor = false;
            // 
            // rdoShowCustom
            // 
            this.rdoShowCustom.AutoSize = true;
            this.rdoShowCustom.BackColor = System.Drawing.Color.Transparent;
            this.rdoShowCustom.Location = new System.Drawing.Point(83, 8);
            this.rdoShowCustom.Name = "rdoShowCustom";
            this.rdoShowCustom.Size = new System.Drawing.Size(123, 16);
            this.rdoShowCustom.TabIndex = 6;
            this.rdoShowCustom.Text = "검색결과 형식사용";
            this.rdoShowCustom.UseVisualStyleBackColor = true;
            this.rdoShowCustom.CheckedChanged += new System.EventHandler(this.rdoShowCustom_CheckedChanged);
            // 
            // 동명이인선택
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.dimodeButton1;
            this.ClientSize = new System.Drawing.Size(1025, 562);
            this.Controls.Add(this.rdoShowCustom);
            this.Controls.Add(this.rdoShowDefault);
            this.Controls.Add(this.검색결과형식설정);
            this.Controls.Add(this.comboPViewStyle);
            this.Controls.Add(this.P);
            this.Controls.Add(this.dimodeButton1);
            this.Name = "동명이인선택";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "교인 선택-찾는사람없을땐 <ESC키> 또는 <닫기>를 하세요...찾았으면 해당사람에게로 ↑↓로 옮기고 <엔터>를 치거나 또는 <더블클릭>하세요 ...";
            this.Load += new System.EventHandler(this.동명이인선택_Load);
            this.Shown += new System.EventHandler(this.동명이인선택_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.동명이인선택_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.P)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IxveNix.Win.Controls.DimodeButton dimodeButton1;
        private IxveNix.Win.Controls.DimodeDataGridView P;
        private IxveNix.Win.Controls.DimodeComboBox comboPViewStyle;
        private IxveNix.Win.Controls.DimodeButton 검색결과형식설정;
        private IxveNix.Win.Controls.DimodeRadioButton rdoShowDefault;
        private IxveNix.Win.Controls.DimodeRadioButton rdoShowCustom;
    }
}
