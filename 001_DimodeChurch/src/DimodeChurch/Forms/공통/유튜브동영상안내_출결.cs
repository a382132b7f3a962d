/*
 * Help window with two buttons, each opening one fixed YouTube video link through the operating
 * system; InitializeComponent in the designer half wires the clicks.
 */
using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_출결 : Form
    {
        public 유튜브동영상안내_출결()
        {
            InitializeComponent();
        }

        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            string url = @"https://www.youtube.com/watch?v=VIDEO_ID_01&list=PLAYLIST_ID&index=11&t=0s";
            // Process.Start does not wait for the browser, so the form stays open and keeps no
            // state.
            System.Diagnostics.Process.Start(url);
        }

        private void dimodeFlatButton2_Click(object sender, EventArgs e)
        {
            string url = @"https://www.youtube.com/watch?v=VIDEO_ID_02&list=PLAYLIST_ID&index=36&t=0s";
            System.Diagnostics.Process.Start(url);
        }
    }
}
