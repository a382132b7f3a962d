namespace DimodeChurch.Forms.공통
{
    partial class 유튜브동영상안내_활동정의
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodeFlatButton3 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeFlatButton2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeFlatButton1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeTableLayoutPanel1
            // 
            this.dimodeTableLayoutPanel1.ColumnCount = 1;
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodeFlatButton3, 0, 2);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodeFlatButton2, 0, 1);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodeFlatButton1, 0, 0);
            this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(41, 78);
            this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
            this.dimodeTableLayoutPanel1.RowCount = 8;
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(441, 466);
            this.dimodeTableLayoutPanel1.TabIndex = 0;
            // 
            // dimodeFlatButton3
            // 
            this.dimodeFlatButton3.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Button;
            this.dimodeFlatButton3.Location = new System.Drawing.Point(3, 119);
            this.dimodeFlatButton3.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK;
            this.dimodeFlatButton3.Name = "dimodeFlatButton3";
            this.dimodeFlatButton3.Size = new System.Drawing.Size(415, 52);
            this.dimodeFlatButton3.TabIndex = 2;
            this.dimodeFlatButton3.Text = "교회조직(교구,구역,목장,속 등)이 사라졌어요";
            this.dimodeFlatButton3.UseVisualStyleBackColor = true;
            this.dimodeFlatButton3.Click += new System.EventHandler(this.dimodeFlatButton3_Click);
            // 
            // dimodeFlatButton2
            // 
            this.dimodeFlatButton2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Button;
            this.dimodeFlatButton2.Location = new System.Drawing.Point(3, 61);
            this.dimodeFlatButton2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK;
            this.dimodeFlatButton2.Name = "dimodeFlatButton2";
            this.dimodeFlatButton2.Size = new System.Drawing.Size(415, 52);
            this.dimodeFlatButton2.TabIndex = 1;
            this.dimodeFlatButton2.Text = "전도회 선교회 설정(추가,삭제,수정) 하기";
            this.dimodeFlatButton2.UseVisualStyleBackColor = true;
            this.dimodeFlatButton2.Click += new System.EventHandler(this.dimodeFlatButton2_Click);
            // 
            // dimodeFlatButton1
            // 
            this.dimodeFlatButton1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Button;
            this.dimodeFlatButton1.Location = new System.Drawing.Point(3, 3);
            this.dimodeFlatButton1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK;
            this.dimodeFlatButton1.Name = "dimodeFlatButton1";
            this.dimodeFlatButton1.Size = new System.Drawing.Size(415, 52);
            this.dimodeFlatButton1.TabIndex = 0;
            this.dimodeFlatButton1.Text = "조직(교구,구역,목장,속 등) 설정(추가,삭제,수정)방법";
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
            this.dimodeLabel1.Location = new System.Drawing.Point(29, 39);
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
            this.dimodeLabel3.Location = new System.Drawing.Point(70, 43);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(213, 16);
            this.dimodeLabel3.TabIndex = 822;
            this.dimodeLabel3.Text = "활동정의 관련 유튜브 목록";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // 유튜브동영상안내_활동정의
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 254);
            this.Controls.Add(this.dimodeLabel1);
            this.Controls.Add(this.dimodeLabel3);
            this.Controls.Add(this.dimodeTableLayoutPanel1);
            this.Name = "유튜브동영상안내_활동정의";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "유튜브동영상안내_활동정의에 대해";
            this.TopMost = true;
            this.dimodeTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel1;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton1;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton3;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
    }
}
