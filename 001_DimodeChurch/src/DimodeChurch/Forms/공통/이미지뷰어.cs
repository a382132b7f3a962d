/*
 * Scrollable window that shows one image at full size once ShowImage is called; clicking the
 * picture closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DimodeChurch.Forms.공통
{
    public partial class 이미지뷰어 : DimodeBaseSDI_NoGBFill
    {
        public 이미지뷰어()
        {
            InitializeComponent();
        }

        public void ShowImage(Image img)
        {
            pictureBox1.BackgroundImage = img;
            pictureBox1.Size = img.Size;
            // The window height stays at 1000 pixels, and the form's AutoScroll lets taller images
            // scroll.
            this.Size = new Size(img.Width, 1000);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
