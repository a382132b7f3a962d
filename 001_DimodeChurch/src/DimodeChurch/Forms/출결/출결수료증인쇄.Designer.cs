namespace DimodeChurch.Forms.출결
{
    partial class 출결수료증인쇄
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
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSubTitle1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSubTitle2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnPreview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtEdsDay = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtEdeDay = new IxveNix.Win.Controls.DimodeTextBox();
            this.DvP = new IxveNix.Win.Controls.DimodeDataGridView();
            this.txtDefName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMan1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSPACE = new IxveNix.Win.Controls.DimodeTextBox();
            this.radio2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radio1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkNoPictureYn = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvP)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBoxFill1.Controls.Add(this.chkNoPictureYn);
            this.dimodeGroupBoxFill1.Controls.Add(this.radio2);
            this.dimodeGroupBoxFill1.Controls.Add(this.radio1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSPACE);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtMan1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvP);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtEdeDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtEdsDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtDefName);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPreview);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSubTitle2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSubTitle1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(549, 767);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.닫기;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(425, 131);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.없음;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 40);
            this.btnClose.TabIndex = 43;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.인쇄;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(619, 149);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.없음;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(88, 40);
            this.btnPrint.TabIndex = 44;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.dimodeFlatButton1_Click);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(723, 134);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel6.TabIndex = 160;
            this.dimodeLabel6.Text = "내용1";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // txtSubTitle1
            // 
            this.txtSubTitle1.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubTitle1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubTitle1.Location = new System.Drawing.Point(761, 131);
            this.txtSubTitle1.MaxLength = 250;
            this.txtSubTitle1.Multiline = true;
            this.txtSubTitle1.Name = "txtSubTitle1";
            this.txtSubTitle1.Size = new System.Drawing.Size(177, 90);
            this.txtSubTitle1.TabIndex = 159;
            this.txtSubTitle1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반문자;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(723, 235);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel1.TabIndex = 162;
            this.dimodeLabel1.Text = "내용2";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // txtSubTitle2
            // 
            this.txtSubTitle2.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubTitle2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubTitle2.Location = new System.Drawing.Point(761, 233);
            this.txtSubTitle2.MaxLength = 250;
            this.txtSubTitle2.Multiline = true;
            this.txtSubTitle2.Name = "txtSubTitle2";
            this.txtSubTitle2.Size = new System.Drawing.Size(177, 51);
            this.txtSubTitle2.TabIndex = 161;
            this.txtSubTitle2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반문자;
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnPreview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.인쇄;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.ForeColor = System.Drawing.Color.White;
            this.btnPreview.Location = new System.Drawing.Point(425, 85);
            this.btnPreview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.없음;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(88, 40);
            this.btnPreview.TabIndex = 163;
            this.btnPreview.Text = "인쇄";
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // txtEdsDay
            // 
            this.txtEdsDay.BackColor = System.Drawing.SystemColors.Window;
            this.txtEdsDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEdsDay.Location = new System.Drawing.Point(620, 95);
            this.txtEdsDay.Name = "txtEdsDay";
            this.txtEdsDay.Size = new System.Drawing.Size(135, 21);
            this.txtEdsDay.TabIndex = 165;
            this.txtEdsDay.TabStop = false;
            this.txtEdsDay.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반문자;
            // 
            // txtEdeDay
            // 
            this.txtEdeDay.BackColor = System.Drawing.SystemColors.Window;
            this.txtEdeDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEdeDay.Location = new System.Drawing.Point(761, 95);
            this.txtEdeDay.Name = "txtEdeDay";
            this.txtEdeDay.Size = new System.Drawing.Size(135, 21);
            this.txtEdeDay.TabIndex = 166;
            this.txtEdeDay.TabStop = false;
            this.txtEdeDay.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반문자;
            // 
            // DvP
            // 
            this.DvP.AllowUserToAddRows = false;
            this.DvP.AllowUserToDeleteRows = false;
            this.DvP.AllowUserToResizeRows = false;
            this.DvP.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvP.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvP.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvP.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvP.Location = new System.Drawing.Point(11, 60);
            this.DvP.Margin = new System.Windows.Forms.Padding(2);
            this.DvP.MultiSelect = false;
            this.DvP.Name = "DvP";
            this.DvP.ReadOnly = true;
            this.DvP.RowHeadersVisible = false;
            this.DvP.RowTemplate.Height = 23;
            this.DvP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvP.Size = new System.Drawing.Size(391, 696);
            this.DvP.StandardTab = true;
            this.DvP.TabIndex = 167;
            this.DvP.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvP_CellClick);
            this.DvP.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvP_ColumnHeaderMouseClick);
            this.DvP.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvP_DataBindingComplete);
            // 
            // txtDefName
            // 
            this.txtDefName.BackColor = System.Drawing.SystemColors.Window;
            this.txtDefName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDefName.Location = new System.Drawing.Point(620, 36);
            this.txtDefName.MaxLength = 250;
            this.txtDefName.Multiline = true;
            this.txtDefName.Name = "txtDefName";
            this.txtDefName.Size = new System.Drawing.Size(337, 51);
            this.txtDefName.TabIndex = 164;
            this.txtDefName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반문자;
            // 
            // txtMan1
            // 
            this.txtMan1.BackColor = System.Drawing.SystemColors.Window;
            this.txtMan1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMan1.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMan1.Location = new System.Drawing.Point(101, 12);
            this.txtMan1.Name = "txtMan1";
            this.txtMan1.Size = new System.Drawing.Size(184, 25);
            this.txtMan1.TabIndex = 168;
            this.txtMan1.TabStop = false;
            this.txtMan1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반문자;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(23, 15);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(72, 16);
            this.dimodeLabel2.TabIndex = 169;
            this.dimodeLabel2.Text = "하단내용";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtSPACE
            // 
            this.txtSPACE.BackColor = System.Drawing.SystemColors.Window;
            this.txtSPACE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSPACE.Location = new System.Drawing.Point(671, 296);
            this.txtSPACE.MaxLength = 5;
            this.txtSPACE.Name = "txtSPACE";
            this.txtSPACE.Size = new System.Drawing.Size(36, 21);
            this.txtSPACE.TabIndex = 170;
            this.txtSPACE.TabStop = false;
            this.txtSPACE.Text = " - ";
            this.txtSPACE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSPACE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반문자;
            // 
            // radio2
            // 
            this.radio2.AutoSize = true;
            this.radio2.BackColor = System.Drawing.Color.Transparent;
            this.radio2.Location = new System.Drawing.Point(425, 34);
            this.radio2.Name = "radio2";
            this.radio2.Size = new System.Drawing.Size(71, 16);
            this.radio2.TabIndex = 179;
            this.radio2.Text = "신수료증";
            this.radio2.UseVisualStyleBackColor = true;
            // 
            // radio1
            // 
            this.radio1.AutoSize = true;
            this.radio1.BackColor = System.Drawing.Color.Transparent;
            this.radio1.Checked = true;
            this.radio1.Location = new System.Drawing.Point(425, 12);
            this.radio1.Name = "radio1";
            this.radio1.Size = new System.Drawing.Size(71, 16);
            this.radio1.TabIndex = 178;
            this.radio1.TabStop = true;
            this.radio1.Text = "구수료증";
            this.radio1.UseVisualStyleBackColor = true;
            // 
            // chkNoPictureYn
            // 
            this.chkNoPictureYn.AutoSize = true;
            this.chkNoPictureYn.BackColor = System.Drawing.Color.Transparent;
            this.chkNoPictureYn.CheckedByStar = "";
            this.chkNoPictureYn.CheckedByYN = "N";
            this.chkNoPictureYn.Location = new System.Drawing.Point(425, 56);
            this.chkNoPictureYn.Name = "chkNoPictureYn";
            this.chkNoPictureYn.Size = new System.Drawing.Size(72, 16);
            this.chkNoPictureYn.TabIndex = 336;
            this.chkNoPictureYn.Text = "직인생략";
            this.chkNoPictureYn.UseVisualStyleBackColor = true;
            // 
            // 출결수료증인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(549, 767);
            this.Name = "출결수료증인쇄";
            this.Text = "출결수료증인쇄";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.출결수료증인쇄_FormClosed);
            this.Load += new System.EventHandler(this.출결수료증인쇄_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvP)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtSubTitle2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeTextBox txtSubTitle1;
        private IxveNix.Win.Controls.DimodeFlatButton btnPreview;
        private IxveNix.Win.Controls.DimodeTextBox txtEdeDay;
        private IxveNix.Win.Controls.DimodeTextBox txtEdsDay;
        private IxveNix.Win.Controls.DimodeDataGridView DvP;
        private IxveNix.Win.Controls.DimodeTextBox txtDefName;
        private IxveNix.Win.Controls.DimodeTextBox txtMan1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTextBox txtSPACE;
        private IxveNix.Win.Controls.DimodeRadioButton radio2;
        private IxveNix.Win.Controls.DimodeRadioButton radio1;
        private IxveNix.Win.Controls.DimodeCheckBox chkNoPictureYn;
    }
}
