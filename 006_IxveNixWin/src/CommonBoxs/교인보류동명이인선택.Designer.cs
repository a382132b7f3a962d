namespace IxveNix.Win.CommonBoxs
{
    partial class 교인보류동명이인선택
    {
        private IxveNix.Win.Controls.DimodeDataGridView P;
        private IxveNix.Win.Controls.CaldalixButton caldalixButton1;
        private IxveNix.Win.Controls.DimodeDataGridView PDelete;
        private IxveNix.Win.Controls.DimodeLabel caldalixLabel1;
        private IxveNix.Win.Controls.DimodeLabel caldalixLabel2;
        private IxveNix.Win.Controls.DimodeLabel caldalixLabel29;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder1;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder3;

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
            System.Windows.Forms.DataGridViewCellStyle pHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle pCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle pDeleteHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle pDeleteCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.P = new IxveNix.Win.Controls.DimodeDataGridView();
            this.caldalixButton1 = new IxveNix.Win.Controls.CaldalixButton();
            this.PDelete = new IxveNix.Win.Controls.DimodeDataGridView();
            this.caldalixLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.caldalixLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.caldalixLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder3 = new IxveNix.Win.Controls.DimodeComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.P)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // P
            // 
            this.P.AllowUserToAddRows = false;
            this.P.AllowUserToDeleteRows = false;
            this.P.AllowUserToResizeRows = false;
            this.P.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.P.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            pHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            pHeaderStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            pHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            pHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            pHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            pHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.P.ColumnHeadersDefaultCellStyle = pHeaderStyle;
            this.P.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.P.ContextUse_Excel = false;
            pCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            pCellStyle.BackColor = System.Drawing.SystemColors.Window;
            pCellStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            pCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            pCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            pCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            pCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.P.DefaultCellStyle = pCellStyle;
            this.P.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.P.Location = new System.Drawing.Point(11, 27);
            this.P.Margin = new System.Windows.Forms.Padding(2);
            this.P.MultiSelect = false;
            this.P.Name = "P";
            this.P.ReadOnly = true;
            this.P.RowHeadersVisible = false;
            this.P.RowTemplate.Height = 23;
            this.P.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.P.Size = new System.Drawing.Size(1003, 261);
            this.P.StandardTab = true;
            this.P.TabIndex = 0;
            this.P.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.P_CellDoubleClick);
            this.P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.P_KeyDown);
            this.P.SelectionChanged += new System.EventHandler(this.P_SelectionChanged);
            // 
            // caldalixButton1
            // 
            this.caldalixButton1.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.닫기;
            this.caldalixButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.caldalixButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixButton1.Location = new System.Drawing.Point(938, 2);
            this.caldalixButton1.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.caldalixButton1.Name = "caldalixButton1";
            this.caldalixButton1.Size = new System.Drawing.Size(75, 23);
            this.caldalixButton1.TabIndex = 1;
            this.caldalixButton1.Text = "닫기(&X)";
            // 
            // PDelete
            // 
            this.PDelete.AllowUserToAddRows = false;
            this.PDelete.AllowUserToDeleteRows = false;
            this.PDelete.AllowUserToResizeRows = false;
            this.PDelete.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.PDelete.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pDeleteHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            pDeleteHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            pDeleteHeaderStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            pDeleteHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            pDeleteHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            pDeleteHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            pDeleteHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PDelete.ColumnHeadersDefaultCellStyle = pDeleteHeaderStyle;
            this.PDelete.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PDelete.ContextUse_Excel = false;
            pDeleteCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            pDeleteCellStyle.BackColor = System.Drawing.SystemColors.Window;
            pDeleteCellStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            pDeleteCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            pDeleteCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            pDeleteCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            pDeleteCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PDelete.DefaultCellStyle = pDeleteCellStyle;
            this.PDelete.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.PDelete.Location = new System.Drawing.Point(10, 304);
            this.PDelete.Margin = new System.Windows.Forms.Padding(2);
            this.PDelete.MultiSelect = false;
            this.PDelete.Name = "PDelete";
            this.PDelete.ReadOnly = true;
            this.PDelete.RowHeadersVisible = false;
            this.PDelete.RowTemplate.Height = 23;
            this.PDelete.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PDelete.Size = new System.Drawing.Size(1003, 247);
            this.PDelete.StandardTab = true;
            this.PDelete.TabIndex = 2;
            this.PDelete.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PDelete_CellDoubleClick);
            this.PDelete.SelectionChanged += new System.EventHandler(this.PDelete_SelectionChanged);
            // 
            // caldalixLabel1
            // 
            this.caldalixLabel1.AutoSize = true;
            this.caldalixLabel1.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel1.Location = new System.Drawing.Point(12, 9);
            this.caldalixLabel1.Name = "caldalixLabel1";
            this.caldalixLabel1.Size = new System.Drawing.Size(31, 12);
            this.caldalixLabel1.TabIndex = 3;
            this.caldalixLabel1.Text = "교인";
            // 
            // caldalixLabel2
            // 
            this.caldalixLabel2.AutoSize = true;
            this.caldalixLabel2.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel2.Location = new System.Drawing.Point(12, 290);
            this.caldalixLabel2.Name = "caldalixLabel2";
            this.caldalixLabel2.Size = new System.Drawing.Size(31, 12);
            this.caldalixLabel2.TabIndex = 4;
            this.caldalixLabel2.Text = "보류";
            // 
            // caldalixLabel29
            // 
            this.caldalixLabel29.AutoSize = true;
            this.caldalixLabel29.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel29.Location = new System.Drawing.Point(583, 9);
            this.caldalixLabel29.Name = "caldalixLabel29";
            this.caldalixLabel29.Size = new System.Drawing.Size(53, 12);
            this.caldalixLabel29.TabIndex = 176;
            this.caldalixLabel29.Text = "정렬순서";
            // 
            // cboOrder1
            // 
            this.cboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder1.FormattingEnabled = true;
            this.cboOrder1.Location = new System.Drawing.Point(642, 3);
            this.cboOrder1.Name = "cboOrder1";
            this.cboOrder1.Size = new System.Drawing.Size(92, 20);
            this.cboOrder1.TabIndex = 177;
            this.cboOrder1.SelectedIndexChanged += new System.EventHandler(this.cboOrder1_SelectedIndexChanged);
            // 
            // cboOrder2
            // 
            this.cboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder2.FormattingEnabled = true;
            this.cboOrder2.Location = new System.Drawing.Point(740, 3);
            this.cboOrder2.Name = "cboOrder2";
            this.cboOrder2.Size = new System.Drawing.Size(92, 20);
            this.cboOrder2.TabIndex = 178;
            this.cboOrder2.SelectedIndexChanged += new System.EventHandler(this.cboOrder2_SelectedIndexChanged);
            // 
            // cboOrder3
            // 
            this.cboOrder3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder3.FormattingEnabled = true;
            this.cboOrder3.Location = new System.Drawing.Point(838, 3);
            this.cboOrder3.Name = "cboOrder3";
            this.cboOrder3.Size = new System.Drawing.Size(92, 20);
            this.cboOrder3.TabIndex = 179;
            this.cboOrder3.SelectedIndexChanged += new System.EventHandler(this.cboOrder3_SelectedIndexChanged);
            // 
            // 교인보류동명이인선택
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.caldalixButton1;
            this.ClientSize = new System.Drawing.Size(1025, 562);
            this.Controls.Add(this.caldalixLabel29);
            this.Controls.Add(this.cboOrder1);
            this.Controls.Add(this.cboOrder2);
            this.Controls.Add(this.cboOrder3);
            this.Controls.Add(this.caldalixLabel2);
            this.Controls.Add(this.caldalixLabel1);
            this.Controls.Add(this.PDelete);
            this.Controls.Add(this.caldalixButton1);
            this.Controls.Add(this.P);
            this.Name = "교인보류동명이인선택";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "교인/보류 확인 창";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.교인보류동명이인선택_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.P)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDelete)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
