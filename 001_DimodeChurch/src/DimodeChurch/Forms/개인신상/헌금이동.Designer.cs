namespace DimodeChurch.Forms.개인신상
{
    partial class 헌금이동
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
            this.btnMove = new IxveNix.Win.Controls.DimodeButton();
            this.btnCancel = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidTo = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtNameTo = new IxveNix.Win.Controls.DimodeTextBox();
            this.txthidTo = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.txthidTo);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtidTo);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtNameTo);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPID);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnCancel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnMove);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(698, 202);
            // 
            // btnMove
            // 
            this.btnMove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btnMove.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BASE;
            this.btnMove.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMove.ForeColor = System.Drawing.Color.Black;
            this.btnMove.Location = new System.Drawing.Point(70, 144);
            this.btnMove.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.BASE;
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(243, 35);
            this.btnMove.TabIndex = 0;
            this.btnMove.Text = " 헌금이동 후 교인삭제";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.LightYellow;
            this.btnCancel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.BASE;
            this.btnCancel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(398, 144);
            this.btnCancel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.BASE;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(243, 35);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "  닫기 (헌금이동 및 제적취소)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(68, 20);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel2.TabIndex = 84;
            this.dimodeLabel2.Text = "이동전 교인";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(503, 20);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel1.TabIndex = 85;
            this.dimodeLabel1.Text = "이동후 교인";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPID
            // 
            this.txtPID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPID.Location = new System.Drawing.Point(54, 47);
            this.txtPID.Name = "txtPID";
            this.txtPID.Size = new System.Drawing.Size(63, 21);
            this.txtPID.TabIndex = 87;
            this.txtPID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.BASE;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.LightYellow;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(119, 47);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(82, 21);
            this.txtName.TabIndex = 86;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.BASE;
            // 
            // txtidTo
            // 
            this.txtidTo.BackColor = System.Drawing.Color.Gainsboro;
            this.txtidTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtidTo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtidTo.Location = new System.Drawing.Point(494, 47);
            this.txtidTo.Name = "txtidTo";
            this.txtidTo.Size = new System.Drawing.Size(63, 21);
            this.txtidTo.TabIndex = 89;
            this.txtidTo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.BASE;
            // 
            // txtNameTo
            // 
            this.txtNameTo.BackColor = System.Drawing.Color.LightYellow;
            this.txtNameTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameTo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNameTo.Location = new System.Drawing.Point(559, 47);
            this.txtNameTo.MaxLength = 30;
            this.txtNameTo.Name = "txtNameTo";
            this.txtNameTo.Size = new System.Drawing.Size(82, 21);
            this.txtNameTo.TabIndex = 88;
            this.txtNameTo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.BASE;
            this.txtNameTo.TextChanged += new System.EventHandler(this.txtNameTo_TextChanged);
            this.txtNameTo.MouseLeave += new System.EventHandler(this.txtNameTo_MouseLeave);
            this.txtNameTo.Leave += new System.EventHandler(this.txtNameTo_Leave);
            // 
            // txthidTo
            // 
            this.txthidTo.BackColor = System.Drawing.Color.Gainsboro;
            this.txthidTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txthidTo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txthidTo.Location = new System.Drawing.Point(494, 74);
            this.txthidTo.Name = "txthidTo";
            this.txthidTo.Size = new System.Drawing.Size(63, 21);
            this.txthidTo.TabIndex = 90;
            this.txthidTo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.BASE;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.ForeColor = System.Drawing.Color.Red;
            this.dimodeLabel3.Location = new System.Drawing.Point(271, 49);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(217, 21);
            this.dimodeLabel3.TabIndex = 91;
            this.dimodeLabel3.Text = "---------------->";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 헌금이동
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 202);
            this.Name = "헌금이동";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "헌금이동";
            this.Load += new System.EventHandler(this.헌금이동_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeButton btnMove;
        private IxveNix.Win.Controls.DimodeButton btnCancel;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTextBox txtidTo;
        private IxveNix.Win.Controls.DimodeTextBox txtNameTo;
        private IxveNix.Win.Controls.DimodeTextBox txtPID;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeTextBox txthidTo;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;

    }
}
