namespace DimodeChurch.Forms.공통
{
    partial class 유튜브동영상안내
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
            this.components = new System.ComponentModel.Container();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodeFlatButton2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeFlatButton3 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeFlatButton4 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeFlatButton5 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeFlatButton6 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeFlatButton1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(71, 28);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(196, 16);
            this.dimodeLabel3.TabIndex = 820;
            this.dimodeLabel3.Text = "유튜브 사이트 바로 가기";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYou.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYou.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblYou.Location = new System.Drawing.Point(157, 298);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(35, 25);
            this.lblYou.TabIndex = 819;
            this.lblYou.Text = "   ";
            this.lblYou.UseCustomBorder = false;
            // 
            // dimodeTableLayoutPanel1
            // 
            this.dimodeTableLayoutPanel1.ColumnCount = 2;
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodeFlatButton2, 0, 1);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodeFlatButton3, 0, 2);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodeFlatButton4, 0, 3);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodeFlatButton5, 0, 4);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodeFlatButton6, 0, 5);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodeFlatButton1, 0, 0);
            this.dimodeTableLayoutPanel1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(32, 80);
            this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
            this.dimodeTableLayoutPanel1.RowCount = 8;
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(469, 466);
            this.dimodeTableLayoutPanel1.TabIndex = 822;
            // 
            // dimodeFlatButton2
            // 
            this.dimodeFlatButton2.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.dimodeFlatButton2.Location = new System.Drawing.Point(3, 61);
            this.dimodeFlatButton2.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.dimodeFlatButton2.Name = "dimodeFlatButton2";
            this.dimodeFlatButton2.Size = new System.Drawing.Size(415, 52);
            this.dimodeFlatButton2.TabIndex = 1;
            this.dimodeFlatButton2.Text = "연초 각종설정에 대해";
            this.dimodeFlatButton2.UseVisualStyleBackColor = true;
            this.dimodeFlatButton2.Click += new System.EventHandler(this.dimodeFlatButton2_Click);
            // 
            // dimodeFlatButton3
            // 
            this.dimodeFlatButton3.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.dimodeFlatButton3.Location = new System.Drawing.Point(3, 119);
            this.dimodeFlatButton3.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.dimodeFlatButton3.Name = "dimodeFlatButton3";
            this.dimodeFlatButton3.Size = new System.Drawing.Size(415, 52);
            this.dimodeFlatButton3.TabIndex = 2;
            this.dimodeFlatButton3.Text = "등록에 대해";
            this.dimodeFlatButton3.UseVisualStyleBackColor = true;
            this.dimodeFlatButton3.Click += new System.EventHandler(this.dimodeFlatButton3_Click);
            // 
            // dimodeFlatButton4
            // 
            this.dimodeFlatButton4.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.dimodeFlatButton4.Location = new System.Drawing.Point(3, 177);
            this.dimodeFlatButton4.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.dimodeFlatButton4.Name = "dimodeFlatButton4";
            this.dimodeFlatButton4.Size = new System.Drawing.Size(415, 52);
            this.dimodeFlatButton4.TabIndex = 3;
            this.dimodeFlatButton4.Text = "검색에 대해";
            this.dimodeFlatButton4.UseVisualStyleBackColor = true;
            this.dimodeFlatButton4.Click += new System.EventHandler(this.dimodeFlatButton4_Click);
            // 
            // dimodeFlatButton5
            // 
            this.dimodeFlatButton5.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.dimodeFlatButton5.Location = new System.Drawing.Point(3, 235);
            this.dimodeFlatButton5.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.dimodeFlatButton5.Name = "dimodeFlatButton5";
            this.dimodeFlatButton5.Size = new System.Drawing.Size(415, 52);
            this.dimodeFlatButton5.TabIndex = 4;
            this.dimodeFlatButton5.Text = "자료처리에 대해";
            this.dimodeFlatButton5.UseVisualStyleBackColor = true;
            this.dimodeFlatButton5.Click += new System.EventHandler(this.dimodeFlatButton5_Click);
            // 
            // dimodeFlatButton6
            // 
            this.dimodeFlatButton6.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.dimodeFlatButton6.Location = new System.Drawing.Point(3, 293);
            this.dimodeFlatButton6.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.dimodeFlatButton6.Name = "dimodeFlatButton6";
            this.dimodeFlatButton6.Size = new System.Drawing.Size(415, 52);
            this.dimodeFlatButton6.TabIndex = 5;
            this.dimodeFlatButton6.Text = "프로그램설치 방법";
            this.dimodeFlatButton6.UseVisualStyleBackColor = true;
            this.dimodeFlatButton6.Click += new System.EventHandler(this.dimodeFlatButton6_Click);
            // 
            // dimodeFlatButton1
            // 
            this.dimodeFlatButton1.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.dimodeFlatButton1.Location = new System.Drawing.Point(3, 3);
            this.dimodeFlatButton1.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.dimodeFlatButton1.Name = "dimodeFlatButton1";
            this.dimodeFlatButton1.Size = new System.Drawing.Size(415, 52);
            this.dimodeFlatButton1.TabIndex = 0;
            this.dimodeFlatButton1.Text = "사용자id에 대해";
            this.dimodeFlatButton1.UseVisualStyleBackColor = true;
            this.dimodeFlatButton1.Click += new System.EventHandler(this.dimodeFlatButton1_Click);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Image = global::DimodeChurch.Properties.Resources.btnYou1;
            this.dimodeLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel1.Location = new System.Drawing.Point(30, 24);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(35, 25);
            this.dimodeLabel1.TabIndex = 821;
            this.dimodeLabel1.Text = "   ";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // 유튜브동영상안내
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 479);
            this.Controls.Add(this.dimodeTableLayoutPanel1);
            this.Controls.Add(this.dimodeLabel1);
            this.Controls.Add(this.dimodeLabel3);
            this.Controls.Add(this.lblYou);
            this.Name = "유튜브동영상안내";
            this.Text = "유튜브동영상안내";
            this.dimodeTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel lblYou;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel1;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton2;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton3;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton4;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton5;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton6;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton1;
    }
}
