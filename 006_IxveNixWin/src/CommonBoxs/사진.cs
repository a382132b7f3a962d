/*
 * Shows an image in a borderless, screen-centred dialog that closes when the picture is clicked or
 * Escape is pressed on it. ShowDialog loads the image, sizes the window from the image's
 * dimensions, then blocks until the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IxveNix.Common;
using IxveNix.Win.BaseForms;

namespace IxveNix.Win.CommonBoxs {
    public class 사진 : BasicPageBase {
        private Controls.DimodePictureBox picture;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public 사진() {
            InitializeComponent();
        }

        public DialogResult ShowDialog(Image i) {
            // Passes 500 for both defaults, so an oversized image opens in a 500 by 500 window.
            return ShowDialog(i, 500, 500);
        }

        public DialogResult ShowDialog(Image i, int DefaultHeight, int DefaultWidth) {
            try {
                picture.Image = i;
                // The test sums width and height: a 400x300 image (700) sizes the form to 400x300,
                // while an 800x300 image (1100) uses the defaults with the image stretched to fit.
                if (i.Size.Width + i.Size.Height < 1000)
                    this.Size = i.Size;
                else {
                    this.Size = new System.Drawing.Size(DefaultHeight, DefaultWidth);
                    picture.SizeMode = PictureBoxSizeMode.StretchImage;
                }
            } finally {
            }

            return base.ShowDialog();
        }

        private void picture_Click(object sender, EventArgs e) {
            try {
                this.Close();
            } finally {
            }
        }

        private void picture_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            try {
                // Only Escape closes the form; other keys are ignored.
                if (e.KeyCode == Keys.Escape) {
                    this.Close();
                }
            } finally {
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            this.picture = new IxveNix.Win.Controls.DimodePictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
            this.SuspendLayout();
            // 
            // picture
            // 
            this.picture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picture.Location = new System.Drawing.Point(0, 0);
            this.picture.Name = "picture";
            this.picture.Size = new System.Drawing.Size(339, 315);
            this.picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picture.TabIndex = 0;
            this.picture.TabStop = false;
            this.picture.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.picture_PreviewKeyDown);
            this.picture.Click += new System.EventHandler(this.picture_Click);
            // 
            // 사진
            // 
            this.ClientSize = new System.Drawing.Size(339, 315);
            this.Controls.Add(this.picture);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "사진";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
