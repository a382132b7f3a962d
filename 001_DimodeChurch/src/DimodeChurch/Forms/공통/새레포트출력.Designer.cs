namespace DimodeChurch.Forms.공통
{
    partial class 새레포트출력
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.preview1 = new FastReport.Preview.PreviewControl();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Dock = System.Windows.Forms.DockStyle.None;
            this.dimodeGroupBoxFill1.Location = new System.Drawing.Point(514, 183);
            // 
            // preview1
            // 
            this.preview1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.preview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.preview1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.preview1.Location = new System.Drawing.Point(0, 0);
            this.preview1.Name = "preview1";
            this.preview1.Size = new System.Drawing.Size(857, 482);
            this.preview1.StatusbarVisible = false;
            this.preview1.TabIndex = 2;
            this.preview1.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            // 
            // 새레포트출력
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 482);
            this.Controls.Add(this.preview1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "새레포트출력";
            this.Text = "Report";
            this.Load += new System.EventHandler(this.새레포트출력_Load);
            this.Shown += new System.EventHandler(this.새레포트출력_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.새레포트출력_FormClosed);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.preview1, 0);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
