namespace DimodeChurch.Forms.개인신상
{
    partial class 사진자르기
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
            this.btnSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.picOriginal = new IxveNix.Win.Controls.DimodePictureBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.picCropped = new IxveNix.Win.Controls.DimodePictureBox();
            this.dimodeFlatButton2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lblRRel = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOriginal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCropped)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRRel);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeFlatButton2);
            this.dimodeGroupBoxFill1.Controls.Add(this.picCropped);
            this.dimodeGroupBoxFill1.Controls.Add(this.picOriginal);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(527, 322);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnSave.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(95, 38);
            this.btnSave.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(136, 32);
            this.btnSave.TabIndex = 57;
            this.btnSave.Text = "사진파일선택하기";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // picOriginal
            // 
            this.picOriginal.BackColor = System.Drawing.Color.Transparent;
            this.picOriginal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picOriginal.Location = new System.Drawing.Point(110, 76);
            this.picOriginal.Name = "picOriginal";
            this.picOriginal.Size = new System.Drawing.Size(105, 140);
            this.picOriginal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOriginal.TabIndex = 300;
            this.picOriginal.TabStop = false;
            this.picOriginal.MouseLeave += new System.EventHandler(this.picOriginal_MouseLeave);
            this.picOriginal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picPartner_MouseMove);
            this.picOriginal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPartner_MouseDown);
            this.picOriginal.Paint += new System.Windows.Forms.PaintEventHandler(this.picPartner_Paint);
            this.picOriginal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picPartner_MouseUp);
            // 
            // picCropped
            // 
            this.picCropped.BackColor = System.Drawing.Color.Transparent;
            this.picCropped.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCropped.Location = new System.Drawing.Point(286, 76);
            this.picCropped.Name = "picCropped";
            this.picCropped.Size = new System.Drawing.Size(105, 140);
            this.picCropped.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCropped.TabIndex = 301;
            this.picCropped.TabStop = false;
            // 
            // dimodeFlatButton2
            // 
            this.dimodeFlatButton2.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.dimodeFlatButton2.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.dimodeFlatButton2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.dimodeFlatButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeFlatButton2.ForeColor = System.Drawing.Color.White;
            this.dimodeFlatButton2.Location = new System.Drawing.Point(269, 38);
            this.dimodeFlatButton2.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.dimodeFlatButton2.Name = "dimodeFlatButton2";
            this.dimodeFlatButton2.Size = new System.Drawing.Size(136, 32);
            this.dimodeFlatButton2.TabIndex = 303;
            this.dimodeFlatButton2.Text = "저장하기";
            this.dimodeFlatButton2.UseVisualStyleBackColor = false;
            this.dimodeFlatButton2.Click += new System.EventHandler(this.dimodeFlatButton2_Click);
            // 
            // lblRRel
            // 
            this.lblRRel.AutoSize = true;
            this.lblRRel.BackColor = System.Drawing.Color.Transparent;
            this.lblRRel.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRRel.Location = new System.Drawing.Point(23, 245);
            this.lblRRel.Name = "lblRRel";
            this.lblRRel.Size = new System.Drawing.Size(285, 16);
            this.lblRRel.TabIndex = 304;
            this.lblRRel.Text = "1.사진 파일 선택하기를 눌러주세요.";
            this.lblRRel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(23, 277);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(479, 16);
            this.dimodeLabel1.TabIndex = 305;
            this.dimodeLabel1.Text = "2.마우스로 영역을 드래그 후 저장 버튼늘 눌러서 저장합니다.";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 사진자르기
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 322);
            this.Name = "사진자르기";
            this.Text = "사진자르기";
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOriginal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCropped)).EndInit();
            this.ResumeLayout(false);

        }

        private IxveNix.Win.Controls.DimodeFlatButton btnSave;
        private IxveNix.Win.Controls.DimodePictureBox picOriginal;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private IxveNix.Win.Controls.DimodePictureBox picCropped;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton2;
        private IxveNix.Win.Controls.DimodeLabel lblRRel;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
    }
}
