namespace DimodeChurch.Forms.검색결과
{
    partial class 문자거부수정
    {
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
        private IxveNix.Win.Controls.DimodeRadioButton rdoSmsNo;
        private IxveNix.Win.Controls.DimodeRadioButton rdoSmsYes;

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
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.rdoSmsYes = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoSmsNo = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoSmsNo);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoSmsYes);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(253, 90);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(137, 52);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 290;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Make;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(21, 52);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 289;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // rdoSmsYes
            // 
            this.rdoSmsYes.AutoSize = true;
            this.rdoSmsYes.BackColor = System.Drawing.Color.Transparent;
            this.rdoSmsYes.Location = new System.Drawing.Point(137, 23);
            this.rdoSmsYes.Name = "rdoSmsYes";
            this.rdoSmsYes.Size = new System.Drawing.Size(71, 16);
            this.rdoSmsYes.TabIndex = 291;
            this.rdoSmsYes.Text = "문자수신";
            this.rdoSmsYes.UseVisualStyleBackColor = false;
            // 
            // rdoSmsNo
            // 
            this.rdoSmsNo.AutoSize = true;
            this.rdoSmsNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoSmsNo.Checked = true;
            this.rdoSmsNo.Location = new System.Drawing.Point(21, 23);
            this.rdoSmsNo.Name = "rdoSmsNo";
            this.rdoSmsNo.Size = new System.Drawing.Size(95, 16);
            this.rdoSmsNo.TabIndex = 292;
            this.rdoSmsNo.TabStop = true;
            this.rdoSmsNo.Text = "문자수신거부";
            this.rdoSmsNo.UseVisualStyleBackColor = false;
            // 
            // 문자거부수정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(253, 90);
            this.Name = "문자거부수정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "문자거부수정";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.문자거부수정_FormClosed);
            this.Load += new System.EventHandler(this.문자거부수정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
