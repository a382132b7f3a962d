namespace DimodeChurch.Forms.공통
{
    partial class 회신번호관리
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
            this.DvHistorySms = new IxveNix.Win.Controls.DimodeDataGridView();
            this.rdoUseN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoUseY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.txtCellP = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistorySms)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoUseN);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoUseY);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCellP);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(542, 603);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.DvHistorySms);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 14);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(437, 577);
            this.dimodeGroupBox1.TabIndex = 1;
            // 
            // DvHistorySms
            // 
            this.DvHistorySms.AllowUserToAddRows = false;
            this.DvHistorySms.AllowUserToDeleteRows = false;
            this.DvHistorySms.AllowUserToResizeRows = false;
            this.DvHistorySms.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistorySms.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistorySms.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistorySms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistorySms.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistorySms.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistorySms.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistorySms.Location = new System.Drawing.Point(10, 8);
            this.DvHistorySms.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistorySms.MultiSelect = false;
            this.DvHistorySms.Name = "DvHistorySms";
            this.DvHistorySms.ReadOnly = true;
            this.DvHistorySms.RowHeadersVisible = false;
            this.DvHistorySms.RowTemplate.Height = 23;
            this.DvHistorySms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistorySms.Size = new System.Drawing.Size(416, 561);
            this.DvHistorySms.StandardTab = true;
            this.DvHistorySms.TabIndex = 10;
            this.DvHistorySms.TabStop = false;
            this.DvHistorySms.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistorySms_CellClick);
            this.DvHistorySms.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvHistorySms_DataBindingComplete);
            // 
            // rdoUseN
            // 
            this.rdoUseN.AutoSize = true;
            this.rdoUseN.BackColor = System.Drawing.Color.Transparent;
            this.rdoUseN.Location = new System.Drawing.Point(870, 277);
            this.rdoUseN.Name = "rdoUseN";
            this.rdoUseN.Size = new System.Drawing.Size(95, 16);
            this.rdoUseN.TabIndex = 14;
            this.rdoUseN.Text = "사용하지않음";
            this.rdoUseN.UseVisualStyleBackColor = true;
            // 
            // rdoUseY
            // 
            this.rdoUseY.AutoSize = true;
            this.rdoUseY.BackColor = System.Drawing.Color.Transparent;
            this.rdoUseY.Checked = true;
            this.rdoUseY.Location = new System.Drawing.Point(795, 277);
            this.rdoUseY.Name = "rdoUseY";
            this.rdoUseY.Size = new System.Drawing.Size(59, 16);
            this.rdoUseY.TabIndex = 13;
            this.rdoUseY.TabStop = true;
            this.rdoUseY.Text = "사용함";
            this.rdoUseY.UseVisualStyleBackColor = true;
            // 
            // txtCellP
            // 
            this.txtCellP.BackColor = System.Drawing.SystemColors.Window;
            this.txtCellP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCellP.Location = new System.Drawing.Point(927, 236);
            this.txtCellP.MaxLength = 20;
            this.txtCellP.Name = "txtCellP";
            this.txtCellP.Size = new System.Drawing.Size(123, 21);
            this.txtCellP.TabIndex = 6;
            this.txtCellP.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(868, 239);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 5;
            this.dimodeLabel2.Text = "전화번호";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(768, 236);
            this.txtName.MaxLength = 22;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(94, 21);
            this.txtName.TabIndex = 4;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(697, 239);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel1.TabIndex = 3;
            this.dimodeLabel1.Text = "보내시는분";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(449, 22);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 15;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(449, 54);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 390;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 회신번호관리
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 603);
            this.Name = "회신번호관리";
            this.Text = "회신번호관리";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.회신번호관리_FormClosed);
            this.Load += new System.EventHandler(this.회신번호관리_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvHistorySms)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeTextBox txtCellP;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistorySms;
        private IxveNix.Win.Controls.DimodeRadioButton rdoUseN;
        private IxveNix.Win.Controls.DimodeRadioButton rdoUseY;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
    }
}
