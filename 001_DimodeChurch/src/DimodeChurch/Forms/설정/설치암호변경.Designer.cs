namespace DimodeChurch.Forms.설정
{
    partial class 설치암호변경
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

        private void InitializeComponent()
        {
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSPECPASS1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSPECPASS = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCurrentSPECPASS = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSaveSaintPwd = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSaintPwd1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSaintPwd = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCurSatintPwd = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(459, 130);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnSave);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.txtSPECPASS1);
            this.dimodeGroupBox1.Controls.Add(this.txtSPECPASS);
            this.dimodeGroupBox1.Controls.Add(this.txtCurrentSPECPASS);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "시스템암호";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(6, 3);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(368, 121);
            this.dimodeGroupBox1.TabIndex = 0;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(23, 87);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(73, 12);
            this.dimodeLabel3.TabIndex = 5;
            this.dimodeLabel3.Text = "새 암호 확인";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(32, 60);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(45, 12);
            this.dimodeLabel2.TabIndex = 4;
            this.dimodeLabel2.Text = "새 암호";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(27, 34);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel1.TabIndex = 3;
            this.dimodeLabel1.Text = "현재 암호";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // txtSPECPASS1
            // 
            this.txtSPECPASS1.BackColor = System.Drawing.SystemColors.Window;
            this.txtSPECPASS1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSPECPASS1.Location = new System.Drawing.Point(107, 85);
            this.txtSPECPASS1.MaxLength = 10;
            this.txtSPECPASS1.Name = "txtSPECPASS1";
            this.txtSPECPASS1.PasswordChar = '*';
            this.txtSPECPASS1.Size = new System.Drawing.Size(132, 21);
            this.txtSPECPASS1.TabIndex = 2;
            this.txtSPECPASS1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtSPECPASS
            // 
            this.txtSPECPASS.BackColor = System.Drawing.SystemColors.Window;
            this.txtSPECPASS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSPECPASS.Location = new System.Drawing.Point(107, 58);
            this.txtSPECPASS.MaxLength = 10;
            this.txtSPECPASS.Name = "txtSPECPASS";
            this.txtSPECPASS.PasswordChar = '*';
            this.txtSPECPASS.Size = new System.Drawing.Size(132, 21);
            this.txtSPECPASS.TabIndex = 1;
            this.txtSPECPASS.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtCurrentSPECPASS
            // 
            this.txtCurrentSPECPASS.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurrentSPECPASS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCurrentSPECPASS.Location = new System.Drawing.Point(107, 29);
            this.txtCurrentSPECPASS.MaxLength = 10;
            this.txtCurrentSPECPASS.Name = "txtCurrentSPECPASS";
            this.txtCurrentSPECPASS.PasswordChar = '*';
            this.txtCurrentSPECPASS.Size = new System.Drawing.Size(132, 21);
            this.txtCurrentSPECPASS.TabIndex = 0;
            this.txtCurrentSPECPASS.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox2.Controls.Add(this.btnSaveSaintPwd);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox2.Controls.Add(this.txtSaintPwd1);
            this.dimodeGroupBox2.Controls.Add(this.txtSaintPwd);
            this.dimodeGroupBox2.Controls.Add(this.txtCurSatintPwd);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "모바일요람암호설정";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(6, 130);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(368, 121);
            this.dimodeGroupBox2.TabIndex = 3;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(23, 87);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(73, 12);
            this.dimodeLabel4.TabIndex = 5;
            this.dimodeLabel4.Text = "새 암호 확인";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // btnSaveSaintPwd
            // 
            this.btnSaveSaintPwd.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
            this.btnSaveSaintPwd.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSaveSaintPwd.Location = new System.Drawing.Point(283, 27);
            this.btnSaveSaintPwd.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSaveSaintPwd.Name = "btnSaveSaintPwd";
            this.btnSaveSaintPwd.Size = new System.Drawing.Size(75, 23);
            this.btnSaveSaintPwd.TabIndex = 1;
            this.btnSaveSaintPwd.Text = "저장";
            this.btnSaveSaintPwd.Click += new System.EventHandler(this.btnSaveSaintPwd_Click);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(32, 60);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(45, 12);
            this.dimodeLabel5.TabIndex = 4;
            this.dimodeLabel5.Text = "새 암호";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(27, 34);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel6.TabIndex = 3;
            this.dimodeLabel6.Text = "현재 암호";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // txtSaintPwd1
            // 
            this.txtSaintPwd1.BackColor = System.Drawing.SystemColors.Window;
            this.txtSaintPwd1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSaintPwd1.Location = new System.Drawing.Point(107, 85);
            this.txtSaintPwd1.MaxLength = 10;
            this.txtSaintPwd1.Name = "txtSaintPwd1";
            this.txtSaintPwd1.PasswordChar = '*';
            this.txtSaintPwd1.Size = new System.Drawing.Size(132, 21);
            this.txtSaintPwd1.TabIndex = 2;
            this.txtSaintPwd1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtSaintPwd
            // 
            this.txtSaintPwd.BackColor = System.Drawing.SystemColors.Window;
            this.txtSaintPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSaintPwd.Location = new System.Drawing.Point(107, 58);
            this.txtSaintPwd.MaxLength = 10;
            this.txtSaintPwd.Name = "txtSaintPwd";
            this.txtSaintPwd.PasswordChar = '*';
            this.txtSaintPwd.Size = new System.Drawing.Size(132, 21);
            this.txtSaintPwd.TabIndex = 1;
            this.txtSaintPwd.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtCurSatintPwd
            // 
            this.txtCurSatintPwd.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurSatintPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCurSatintPwd.Location = new System.Drawing.Point(107, 29);
            this.txtCurSatintPwd.MaxLength = 10;
            this.txtCurSatintPwd.Name = "txtCurSatintPwd";
            this.txtCurSatintPwd.PasswordChar = '*';
            this.txtCurSatintPwd.Size = new System.Drawing.Size(132, 21);
            this.txtCurSatintPwd.TabIndex = 0;
            this.txtCurSatintPwd.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSave.ForeColor = System.Drawing.Color.Transparent;
            this.btnSave.Location = new System.Drawing.Point(280, 29);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(78, 26);
            this.btnSave.TabIndex = 266;
            this.btnSave.Text = "저장";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(376, 32);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 26);
            this.btnClose.TabIndex = 267;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 설치암호변경
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 130);
            this.KeyPreview = true;
            this.Name = "설치암호변경";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "시스템 암호 변경";
            this.Load += new System.EventHandler(this.설치암호변경_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.설치암호변경_KeyDown);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtSPECPASS1;
        private IxveNix.Win.Controls.DimodeTextBox txtSPECPASS;
        private IxveNix.Win.Controls.DimodeTextBox txtCurrentSPECPASS;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeButton btnSaveSaintPwd;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeTextBox txtSaintPwd1;
        private IxveNix.Win.Controls.DimodeTextBox txtSaintPwd;
        private IxveNix.Win.Controls.DimodeTextBox txtCurSatintPwd;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnSave;
    }
}
