/*
 * Help window whose three buttons each open one fixed YouTube link through the operating system;
 * the designer half stacks them in rows 0 to 2 of its layout panel.
 */
using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_활동정의 : Form
    {
        public 유튜브동영상안내_활동정의()
        {
            InitializeComponent();
        }

        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            // Here t=117s starts playback 117 seconds in, while the other two links start at 0s.
            string url = @"https://www.youtube.com/watch?v=VIDEO_ID_04&list=PLAYLIST_ID&index=2&t=117s";
            System.Diagnostics.Process.Start(url);
        }

        private void dimodeFlatButton2_Click(object sender, EventArgs e)
        {
            string url = @"https://www.youtube.com/watch?v=VIDEO_ID_05&list=PLAYLIST_ID&index=5&t=0s";
            System.Diagnostics.Process.Start(url);
        }

        private void dimodeFlatButton3_Click(object sender, EventArgs e)
        {
            string url = @"https://www.youtube.com/watch?v=VIDEO_ID_06&list=PLAYLIST_ID&index=26&t=0s";
            System.Diagnostics.Process.Start(url);
        }
    }
}
