using IxveNix.Win.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DimodeChurch.Forms.설정
{
    partial class 설치암호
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
            SPECPASS = new IxveNix.Win.Controls.DimodeTextBox();
            dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            확인 = new IxveNix.Win.Controls.DimodeFlatButton();
            btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            dimodeGroupBoxFill1.SuspendLayout();
            SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            dimodeGroupBoxFill1.Controls.Add(btnClose);
            dimodeGroupBoxFill1.Controls.Add(확인);
            dimodeGroupBoxFill1.Controls.Add(dimodeLabel7);
            dimodeGroupBoxFill1.Controls.Add(SPECPASS);
            dimodeGroupBoxFill1.Size = new System.Drawing.Size(286, 65);
            // 
            // SPECPASS
            // 
            SPECPASS.BackColor = System.Drawing.SystemColors.Window;
            SPECPASS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            SPECPASS.Location = new System.Drawing.Point(8, 8);
            SPECPASS.Name = "SPECPASS";
            SPECPASS.PasswordChar = '*';
            SPECPASS.Size = new System.Drawing.Size(184, 21);
            SPECPASS.TabIndex = 0;
            SPECPASS.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            SPECPASS.KeyDown += SPECPASS_KeyDown;
            // 
            // dimodeLabel7
            // 
            dimodeLabel7.AutoSize = true;
            dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F);
            dimodeLabel7.Location = new System.Drawing.Point(12, 42);
            dimodeLabel7.Name = "dimodeLabel7";
            dimodeLabel7.Size = new System.Drawing.Size(175, 12);
            dimodeLabel7.TabIndex = 126;
            dimodeLabel7.Text = "기본 설정값은 1 또는 없습니다.";
            dimodeLabel7.UseCustomBorder = false;
            // 
            // 확인
            // 
            확인.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            확인.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NORMAL;
            확인.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            확인.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            확인.Font = new System.Drawing.Font("돋움", 9F);
            확인.ForeColor = System.Drawing.Color.Transparent;
            확인.Location = new System.Drawing.Point(198, 8);
            확인.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NORMAL;
            확인.Name = "확인";
            확인.Size = new System.Drawing.Size(78, 21);
            확인.TabIndex = 266;
            확인.Text = "확인(&O)";
            확인.UseVisualStyleBackColor = false;
            확인.Click += 확인_Click;
            // 
            // btnClose
            // 
            btnClose.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.CLOSE;
            btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClose.Font = new System.Drawing.Font("돋움", 9F);
            btnClose.ForeColor = System.Drawing.Color.Transparent;
            btnClose.Location = new System.Drawing.Point(198, 35);
            btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NORMAL;
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(78, 21);
            btnClose.TabIndex = 267;
            btnClose.Text = "닫기(&X)";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // 
            // 설치암호
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(286, 65);
            Name = "설치암호";
            Text = "시스템 암호";
            Load += 설치암호_Load;
            dimodeGroupBoxFill1.ResumeLayout(false);
            dimodeGroupBoxFill1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private DimodeTextBox SPECPASS;
        private DimodeLabel dimodeLabel7;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton 확인;
    }
}
