namespace DimodeChurch.Forms.인쇄
{
    partial class 이리신광교회인쇄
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
            this.radioList10 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList9 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioList11 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBoxFill1.Controls.Add(this.btn_Preview);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioList11);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkPreview);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioList10);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioList9);
            this.dimodeGroupBoxFill1.Dock = System.Windows.Forms.DockStyle.None;
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(491, 105);
            // 
            // radioList10
            // 
            this.radioList10.AutoSize = true;
            this.radioList10.BackColor = System.Drawing.Color.Transparent;
            this.radioList10.Location = new System.Drawing.Point(12, 44);
            this.radioList10.Name = "radioList10";
            this.radioList10.Size = new System.Drawing.Size(139, 16);
            this.radioList10.TabIndex = 6;
            this.radioList10.Text = "사랑방 교적 카드(A4)";
            this.radioList10.UseVisualStyleBackColor = true;
            this.radioList10.CheckedChanged += new System.EventHandler(this.radioList2_CheckedChanged);
            // 
            // radioList9
            // 
            this.radioList9.AutoSize = true;
            this.radioList9.BackColor = System.Drawing.Color.Transparent;
            this.radioList9.Checked = true;
            this.radioList9.Location = new System.Drawing.Point(12, 22);
            this.radioList9.Name = "radioList9";
            this.radioList9.Size = new System.Drawing.Size(139, 16);
            this.radioList9.TabIndex = 5;
            this.radioList9.TabStop = true;
            this.radioList9.Text = "사랑방 교적 카드(A5)";
            this.radioList9.UseVisualStyleBackColor = true;
            this.radioList9.CheckedChanged += new System.EventHandler(this.radioList1_CheckedChanged);
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Checked = true;
            this.chkPreview.CheckedByStar = "*";
            this.chkPreview.CheckedByYN = "Y";
            this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPreview.Location = new System.Drawing.Point(288, 19);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(60, 16);
            this.chkPreview.TabIndex = 317;
            this.chkPreview.Text = "창유지";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // radioList11
            // 
            this.radioList11.AutoSize = true;
            this.radioList11.BackColor = System.Drawing.Color.Transparent;
            this.radioList11.Location = new System.Drawing.Point(12, 66);
            this.radioList11.Name = "radioList11";
            this.radioList11.Size = new System.Drawing.Size(207, 16);
            this.radioList11.TabIndex = 318;
            this.radioList11.Text = "사랑방 교적 카드(A4 나누어 출력)";
            this.radioList11.UseVisualStyleBackColor = true;
            this.radioList11.CheckedChanged += new System.EventHandler(this.radioList5_CheckedChanged);
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Blue;
            this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Preview.ForeColor = System.Drawing.Color.Transparent;
            this.btn_Preview.Location = new System.Drawing.Point(354, 12);
            this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(91, 41);
            this.btn_Preview.TabIndex = 330;
            this.btn_Preview.Text = "미리보기";
            this.btn_Preview.UseVisualStyleBackColor = false;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Blue;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(354, 57);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(91, 41);
            this.btnPrint.TabIndex = 329;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // 이리신광교회인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 105);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "이리신광교회인쇄";
            this.Text = "신광교회인쇄";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.이리신광교회인쇄_FormClosed);
            this.Load += new System.EventHandler(this.이리신광교회인쇄_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeRadioButton radioList10;
        private IxveNix.Win.Controls.DimodeRadioButton radioList9;
        private IxveNix.Win.Controls.DimodeCheckBox chkPreview;
        private IxveNix.Win.Controls.DimodeRadioButton radioList11;
        private IxveNix.Win.Controls.DimodeFlatButton btn_Preview;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
    }
}
