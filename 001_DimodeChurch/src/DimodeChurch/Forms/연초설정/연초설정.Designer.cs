namespace DimodeChurch.Forms.연초설정
{
    partial class 연초설정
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
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.ChkOneDay = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSetup3 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodePanel1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(447, 397);
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.BackColor = System.Drawing.Color.White;
            this.dimodePanel1.Controls.Add(this.ChkOneDay);
            this.dimodePanel1.Controls.Add(this.btnSetup3);
            this.dimodePanel1.Controls.Add(this.btnSetup2);
            this.dimodePanel1.Controls.Add(this.btnSetup1);
            this.dimodePanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(447, 397);
            this.dimodePanel1.TabIndex = 0;
            // 
            // ChkOneDay
            // 
            this.ChkOneDay.AutoSize = true;
            this.ChkOneDay.BackColor = System.Drawing.Color.Transparent;
            this.ChkOneDay.CheckedByStar = "";
            this.ChkOneDay.CheckedByYN = "N";
            this.ChkOneDay.Location = new System.Drawing.Point(305, 369);
            this.ChkOneDay.Name = "ChkOneDay";
            this.ChkOneDay.Size = new System.Drawing.Size(132, 16);
            this.ChkOneDay.TabIndex = 319;
            this.ChkOneDay.Text = "오늘 하루 보지 않기";
            this.ChkOneDay.UseVisualStyleBackColor = false;
            this.ChkOneDay.CheckedChanged += new System.EventHandler(this.ChkOneDay_CheckedChanged);
            // 
            // btnSetup3
            // 
            this.btnSetup3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup3.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Custom;
            this.btnSetup3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup3.Font = new System.Drawing.Font("돋움", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup3.ForeColor = System.Drawing.Color.White;
            this.btnSetup3.Location = new System.Drawing.Point(44, 284);
            this.btnSetup3.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup3.Name = "btnSetup3";
            this.btnSetup3.Size = new System.Drawing.Size(363, 60);
            this.btnSetup3.TabIndex = 318;
            this.btnSetup3.Text = "금  년  생  일  설  정";
            this.btnSetup3.UseVisualStyleBackColor = false;
            this.btnSetup3.Click += new System.EventHandler(this.btnSetup3_Click);
            // 
            // btnSetup2
            // 
            this.btnSetup2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Custom;
            this.btnSetup2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup2.Font = new System.Drawing.Font("돋움", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup2.ForeColor = System.Drawing.Color.White;
            this.btnSetup2.Location = new System.Drawing.Point(44, 164);
            this.btnSetup2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup2.Name = "btnSetup2";
            this.btnSetup2.Size = new System.Drawing.Size(363, 60);
            this.btnSetup2.TabIndex = 317;
            this.btnSetup2.Text = "활    동    입    력";
            this.btnSetup2.UseVisualStyleBackColor = false;
            this.btnSetup2.Click += new System.EventHandler(this.btnSetup2_Click);
            // 
            // btnSetup1
            // 
            this.btnSetup1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Custom;
            this.btnSetup1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup1.Font = new System.Drawing.Font("돋움", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup1.ForeColor = System.Drawing.Color.White;
            this.btnSetup1.Location = new System.Drawing.Point(44, 44);
            this.btnSetup1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup1.Name = "btnSetup1";
            this.btnSetup1.Size = new System.Drawing.Size(363, 60);
            this.btnSetup1.TabIndex = 316;
            this.btnSetup1.Text = "활    동    정    의";
            this.btnSetup1.UseVisualStyleBackColor = false;
            this.btnSetup1.Click += new System.EventHandler(this.btnSetup1_Click);
            // 
            // 연초설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 397);
            this.Name = "연초설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "연초설정";
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup3;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup2;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup1;
        private IxveNix.Win.Controls.DimodeCheckBox ChkOneDay;
    }
}
