/*
 * A picture box with StretchImage sizing that loads a per-record JPEG by file name and falls back
 * to a placeholder image when that file is absent. On click it opens the image in a `사진` dialog,
 * but only if a real record image was loaded. Load records whether the image exists and the dialog
 * size, and the click handler reads both.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win.CommonBoxs;

namespace IxveNix.Win.Controls
{
    public class DimodePictureBox : PictureBox
    {
        int DefaultHeight = 500;
        int DefaultWidth = 500;

        public bool isImageExist = false;

        #region constructor
        public DimodePictureBox()
        {
            InitializeComponent();
        }
        #endregion

        #region methods
        public void Load(string PID, string NAME, string PictureStorage, string PictureNoFile)
        {
            Load(PID, NAME, PictureStorage, PictureNoFile, 500, 500);
        }

        public void Load(string PID, string NAME, string PictureStorage, string PictureNoFile, int DefaultHeight, int DefaultWidth)
        {
            try
            {
                // The path is plain concatenation, so PictureStorage must end with a separator:
                // "pics/", "emp" and "42" give "pics/emp42.jpg".
                if (!System.IO.File.Exists(PictureStorage + NAME + PID + ".jpg"))
                {
                    // If the placeholder can't be loaded, the exception reaches the caller and
                    // isImageExist keeps its earlier value.
                    base.Load(PictureStorage + PictureNoFile);

                    isImageExist = false;
                }
                else
                {
                    // Sizes are stored only for real images; after a placeholder load the previous
                    // size stays.
                    this.DefaultHeight = DefaultHeight;
                    this.DefaultWidth = DefaultWidth;

                    base.Load(PictureStorage + NAME + PID + ".jpg");

                    isImageExist = true;
                }
            }
            finally { }
        }
        #endregion

        private void DimodePictureBox_Click(object sender, EventArgs e)
        {
            try
            {
                if (isImageExist)
                {
                    사진 m = new 사진();
                    m.ShowDialog(this.Image, DefaultHeight, DefaultWidth);
                }
            }
            finally { }
        }

        #region dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region component Designer
        System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // DimodePictureBox
            // 
            this.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Click += new System.EventHandler(this.DimodePictureBox_Click);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

            this.ResumeLayout(false);
        }
        #endregion
    }
}
