/*
 * Help window with one button that opens a fixed YouTube video link through the operating system.
 */
using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_환경설정 : Form
    {
        public 유튜브동영상안내_환경설정()
        {
            InitializeComponent();
        }

        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            string url = @"https://www.youtube.com/watch?v=VIDEO_ID_03&list=PLAYLIST_ID&index=6&t=0s";
            // The form stays open after the link launches.
            System.Diagnostics.Process.Start(url);
        }
    }
}
