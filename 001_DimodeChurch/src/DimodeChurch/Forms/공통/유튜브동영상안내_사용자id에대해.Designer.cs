namespace DimodeChurch.Forms.공통
{
    partial class 유튜브동영상안내_사용자id에대해
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodeFlatButton2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeFlatButton3 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeFlatButton4 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeFlatButton1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Image = global::DimodeChurch.Properties.Resources.btnYou1;
            this.dimodeLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel1.Location = new System.Drawing.Point(37, 36);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(35, 25);
            this.dimodeLabel1.TabIndex = 823;
            this.dimodeLabel1.Text = "   ";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(78, 36);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(165, 16);
            this.dimodeLabel3.TabIndex = 822;
            this.dimodeLabel3.Text = "사용자ID관련 유튜브";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeTableLayoutPanel1
            // 
            this.dimodeTableLayoutPanel1.ColumnCount = 2;
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodeFlatButton2, 0, 1);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodeFlatButton3, 0, 2);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodeFlatButton4, 0, 3);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodeFlatButton1, 0, 0);
            this.dimodeTableLayoutPanel1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(39, 107);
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
            this.dimodeTableLayoutPanel1.TabIndex = 824;
            // 
            // dimodeFlatButton2
            // 
            this.dimodeFlatButton2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.InputGeneral;
            this.dimodeFlatButton2.Location = new System.Drawing.Point(3, 61);
            this.dimodeFlatButton2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.YesNo;
            this.dimodeFlatButton2.Name = "dimodeFlatButton2";
            this.dimodeFlatButton2.Size = new System.Drawing.Size(415, 52);
            this.dimodeFlatButton2.TabIndex = 1;
            this.dimodeFlatButton2.Text = "사용자 그룹권한 설정";
            this.dimodeFlatButton2.UseVisualStyleBackColor = true;
            this.dimodeFlatButton2.Click += new System.EventHandler(this.dimodeFlatButton2_Click);
            // 
            // dimodeFlatButton3
            // 
            this.dimodeFlatButton3.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.InputGeneral;
            this.dimodeFlatButton3.Location = new System.Drawing.Point(3, 119);
            this.dimodeFlatButton3.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.YesNo;
            this.dimodeFlatButton3.Name = "dimodeFlatButton3";
            this.dimodeFlatButton3.Size = new System.Drawing.Size(415, 52);
            this.dimodeFlatButton3.TabIndex = 2;
            this.dimodeFlatButton3.Text = "비밀번호 수정방법";
            this.dimodeFlatButton3.UseVisualStyleBackColor = true;
            this.dimodeFlatButton3.Click += new System.EventHandler(this.dimodeFlatButton3_Click);
            // 
            // dimodeFlatButton4
            // 
            this.dimodeFlatButton4.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.InputGeneral;
            this.dimodeFlatButton4.Location = new System.Drawing.Point(3, 177);
            this.dimodeFlatButton4.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.YesNo;
            this.dimodeFlatButton4.Name = "dimodeFlatButton4";
            this.dimodeFlatButton4.Size = new System.Drawing.Size(415, 52);
            this.dimodeFlatButton4.TabIndex = 3;
            this.dimodeFlatButton4.Text = "비밀번호가 생각이 안날때";
            this.dimodeFlatButton4.UseVisualStyleBackColor = true;
            this.dimodeFlatButton4.Click += new System.EventHandler(this.dimodeFlatButton4_Click);
            // 
            // dimodeFlatButton1
            // 
            this.dimodeFlatButton1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.InputGeneral;
            this.dimodeFlatButton1.Location = new System.Drawing.Point(3, 3);
            this.dimodeFlatButton1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.YesNo;
            this.dimodeFlatButton1.Name = "dimodeFlatButton1";
            this.dimodeFlatButton1.Size = new System.Drawing.Size(415, 52);
            this.dimodeFlatButton1.TabIndex = 0;
            this.dimodeFlatButton1.Text = "사용자 등록, 수정, 삭제";
            this.dimodeFlatButton1.UseVisualStyleBackColor = true;
            this.dimodeFlatButton1.Click += new System.EventHandler(this.dimodeFlatButton1_Click);
            // 
            // 유튜브동영상안내_사용자id에대해
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 479);
            this.Controls.Add(this.dimodeTableLayoutPanel1);
            this.Controls.Add(this.dimodeLabel1);
            this.Controls.Add(this.dimodeLabel3);
            this.Name = "유튜브동영상안내_사용자id에대해";
            this.Text = "유튜브동영상안내_사용자id에대해";
            this.dimodeTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel1;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton2;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton3;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton4;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton1;
    }
}
