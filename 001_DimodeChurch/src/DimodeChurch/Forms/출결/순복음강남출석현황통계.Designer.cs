using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.출결
{
    partial class 순복음강남출석현황통계
    {
        private System.ComponentModel.IContainer components = null;

        private DimodeFlatButton btnSetup1;
        private DimodeFlatButton btnSetup2;
        private DimodeFlatButton btnSetup3;
        private DimodeFlatButton btnSetup4;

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
            this.btnSetup1 = new DimodeFlatButton();
            this.btnSetup2 = new DimodeFlatButton();
            this.btnSetup3 = new DimodeFlatButton();
            this.btnSetup4 = new DimodeFlatButton();
            this.SuspendLayout();
            // 
            // btnSetup1
            // 
            this.btnSetup1.BackColor = Color.FromArgb(99, 107, 130);
            this.btnSetup1.ButtonType = DimodeFlatButton.BtnType.Custom;
            this.btnSetup1.FlatStyle = FlatStyle.Flat;
            this.btnSetup1.Font = new Font("굴림", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup1.ForeColor = Color.White;
            this.btnSetup1.Location = new Point(111, 161);
            this.btnSetup1.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnSetup1.Name = "btnSetup1";
            this.btnSetup1.Size = new Size(363, 61);
            this.btnSetup1.TabIndex = 314;
            this.btnSetup1.Text = "교구별 대비 비교표";
            this.btnSetup1.UseVisualStyleBackColor = false;
            this.btnSetup1.Click += new System.EventHandler(this.btnSetup1_Click);
            // 
            // btnSetup2
            // 
            this.btnSetup2.BackColor = Color.FromArgb(99, 107, 130);
            this.btnSetup2.ButtonType = DimodeFlatButton.BtnType.Custom;
            this.btnSetup2.FlatStyle = FlatStyle.Flat;
            this.btnSetup2.Font = new Font("굴림", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup2.ForeColor = Color.White;
            this.btnSetup2.Location = new Point(111, 64);
            this.btnSetup2.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnSetup2.Name = "btnSetup2";
            this.btnSetup2.Size = new Size(363, 60);
            this.btnSetup2.TabIndex = 315;
            this.btnSetup2.Text = "주별 출석 현황";
            this.btnSetup2.UseVisualStyleBackColor = false;
            this.btnSetup2.Click += new System.EventHandler(this.btnSetup2_Click);
            // 
            // btnSetup3
            // 
            this.btnSetup3.BackColor = Color.FromArgb(99, 107, 130);
            this.btnSetup3.ButtonType = DimodeFlatButton.BtnType.Custom;
            this.btnSetup3.FlatStyle = FlatStyle.Flat;
            this.btnSetup3.Font = new Font("굴림", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup3.ForeColor = Color.White;
            this.btnSetup3.Location = new Point(111, 259);
            this.btnSetup3.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnSetup3.Name = "btnSetup3";
            this.btnSetup3.Size = new Size(363, 61);
            this.btnSetup3.TabIndex = 316;
            this.btnSetup3.Text = "개인별 출석 현황";
            this.btnSetup3.UseVisualStyleBackColor = false;
            this.btnSetup3.Click += new System.EventHandler(this.btnSetup3_Click);
            // 
            // btnSetup4
            // 
            this.btnSetup4.BackColor = Color.FromArgb(99, 107, 130);
            this.btnSetup4.ButtonType = DimodeFlatButton.BtnType.Custom;
            this.btnSetup4.FlatStyle = FlatStyle.Flat;
            this.btnSetup4.Font = new Font("굴림", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup4.ForeColor = Color.White;
            this.btnSetup4.Location = new Point(111, 357);
            this.btnSetup4.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnSetup4.Name = "btnSetup4";
            this.btnSetup4.Size = new Size(363, 61);
            this.btnSetup4.TabIndex = 317;
            this.btnSetup4.Text = "개인별 출석 현황 (전주대비)";
            this.btnSetup4.UseVisualStyleBackColor = false;
            this.btnSetup4.Click += new System.EventHandler(this.btnSetup4_Click);
            // 
            // 순복음강남출석현황통계
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(591, 535);
            this.Controls.Add(this.btnSetup4);
            this.Controls.Add(this.btnSetup3);
            this.Controls.Add(this.btnSetup1);
            this.Controls.Add(this.btnSetup2);
            this.Name = "순복음강남출석현황통계";
            this.Text = "순복음강남출석현황통계";
            this.Load += new System.EventHandler(this.순복음강남출석현황통계_Load);
            this.ResumeLayout(false);
        }
    }
}
