namespace DimodeChurch.Forms.사용자
{
    partial class 개인암호변경
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private IxveNix.Win.Controls.DimodeTextBox txtNewPW;
        private IxveNix.Win.Controls.DimodeTextBox txtNewPWConfirm;
        private IxveNix.Win.Controls.DimodeTextBox txtCurrentPW;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel lblFREE2;
        private IxveNix.Win.Controls.DimodeLabel lblFam;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear1;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeLabel lblYou;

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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCurrentPW = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtNewPWConfirm = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtNewPW = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblFREE2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblFam = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClear1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.lblYou);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblFam);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblFREE2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtNewPW);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtNewPWConfirm);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCurrentPW);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(485, 152);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(34, 41);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel1.TabIndex = 3;
            this.dimodeLabel1.Text = "현재 암호";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(18, 99);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(73, 12);
            this.dimodeLabel2.TabIndex = 4;
            this.dimodeLabel2.Text = "새 암호 확인";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(46, 70);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(45, 12);
            this.dimodeLabel3.TabIndex = 5;
            this.dimodeLabel3.Text = "새 암호";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // txtCurrentPW
            // 
            this.txtCurrentPW.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurrentPW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCurrentPW.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.txtCurrentPW.Location = new System.Drawing.Point(98, 37);
            this.txtCurrentPW.MaxLength = 20;
            this.txtCurrentPW.Name = "txtCurrentPW";
            this.txtCurrentPW.Size = new System.Drawing.Size(236, 21);
            this.txtCurrentPW.TabIndex = 0;
            this.txtCurrentPW.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.PasswardVal;
            // 
            // txtNewPWConfirm
            // 
            this.txtNewPWConfirm.BackColor = System.Drawing.SystemColors.Window;
            this.txtNewPWConfirm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewPWConfirm.ImeMode = System.Windows.Forms.ImeMode.HangulFull;
            this.txtNewPWConfirm.Location = new System.Drawing.Point(98, 95);
            this.txtNewPWConfirm.MaxLength = 20;
            this.txtNewPWConfirm.Name = "txtNewPWConfirm";
            this.txtNewPWConfirm.Size = new System.Drawing.Size(236, 21);
            this.txtNewPWConfirm.TabIndex = 2;
            this.txtNewPWConfirm.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.PasswardVal;
            // 
            // txtNewPW
            // 
            this.txtNewPW.BackColor = System.Drawing.SystemColors.Window;
            this.txtNewPW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewPW.ImeMode = System.Windows.Forms.ImeMode.HangulFull;
            this.txtNewPW.Location = new System.Drawing.Point(98, 66);
            this.txtNewPW.MaxLength = 20;
            this.txtNewPW.Name = "txtNewPW";
            this.txtNewPW.Size = new System.Drawing.Size(236, 21);
            this.txtNewPW.TabIndex = 1;
            this.txtNewPW.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.PasswardVal;
            this.txtNewPW.TextChanged += new System.EventHandler(this.txtNewPW_TextChanged);
            this.txtNewPW.Leave += new System.EventHandler(this.txtNewPW_Leave);
            // 
            // lblFREE2
            // 
            this.lblFREE2.BackColor = System.Drawing.Color.MistyRose;
            this.lblFREE2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFREE2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFREE2.Location = new System.Drawing.Point(98, 16);
            this.lblFREE2.Name = "lblFREE2";
            this.lblFREE2.Size = new System.Drawing.Size(236, 12);
            this.lblFREE2.TabIndex = 231;
            this.lblFREE2.Text = "자유2";
            this.lblFREE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFREE2.UseCustomBorder = false;
            this.lblFREE2.Click += new System.EventHandler(this.lblFREE2_Click);
            // 
            // lblFam
            // 
            this.lblFam.AutoSize = true;
            this.lblFam.BackColor = System.Drawing.Color.Transparent;
            this.lblFam.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblFam.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblFam.ForeColor = System.Drawing.Color.Black;
            this.lblFam.Location = new System.Drawing.Point(9, 127);
            this.lblFam.Name = "lblFam";
            this.lblFam.Size = new System.Drawing.Size(463, 12);
            this.lblFam.TabIndex = 232;
            this.lblFam.Text = "▶영문자, 숫자, 특수문자들을 혼합하여 8자리 이상으로 비밀번호를 설정하여 주세요." +
    "";
            this.lblFam.UseCustomBorder = false;
            // 
            // btnClear1
            // 
            this.btnClear1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.없음;
            this.btnClear1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClear1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear1.ForeColor = System.Drawing.Color.Transparent;
            this.btnClear1.Location = new System.Drawing.Point(371, 69);
            this.btnClear1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.없음;
            this.btnClear1.Name = "btnClear1";
            this.btnClear1.Size = new System.Drawing.Size(85, 26);
            this.btnClear1.TabIndex = 319;
            this.btnClear1.Text = "화면지움";
            this.btnClear1.UseVisualStyleBackColor = false;
            this.btnClear1.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.수정;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnModify.Location = new System.Drawing.Point(371, 39);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.없음;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 318;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYou.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYou.Image = global::DimodeChurch.Properties.Resources.btn_youtube;
            this.lblYou.Location = new System.Drawing.Point(338, 0);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(147, 39);
            this.lblYou.TabIndex = 426;
            this.lblYou.UseCustomBorder = false;
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            // 
            // 개인암호변경
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(485, 152);
            this.Name = "개인암호변경";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "사용자 암호 변경";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.개인암호변경_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
