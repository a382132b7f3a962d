/*
 * Shows a help window whose five buttons each open one fixed YouTube watch address from the same
 * playlist. The handlers share no state; each click builds its string and passes it straight to
 * Process.Start.
 */
using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_문자 : Form
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates the buttons and attaches the
        /// Click handlers below.
        /// </summary>
        public 유튜브동영상안내_문자()
        {
            InitializeComponent();
        }

        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            // The t parameter sets where playback starts, here 15 seconds in; the other handlers
            // pass 0s and start at the beginning.
            string url = @"https://www.youtube.com/watch?v=zPgqZvFgYKs&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=20&t=15s";
            System.Diagnostics.Process.Start(url);
        }

        private void dimodeFlatButton2_Click(object sender, EventArgs e)
        {
            string url = @"https://www.youtube.com/watch?v=dnp3QdeYtKI&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=12&t=25s";
            System.Diagnostics.Process.Start(url);
        }

        private void dimodeFlatButton3_Click(object sender, EventArgs e)
        {
            string url = @"https://www.youtube.com/watch?v=A8bnobQ2sbE&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=32&t=0s";
            System.Diagnostics.Process.Start(url);
        }

        private void dimodeFlatButton4_Click(object sender, EventArgs e)
        {
            string url = @"https://www.youtube.com/watch?v=VmkZvdhLWqI&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=35&t=0s";
            System.Diagnostics.Process.Start(url);
        }

        private void dimodeFlatButton5_Click(object sender, EventArgs e)
        {
            string url = @"https://www.youtube.com/watch?v=NEt7da-Nw1Q&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=39&t=0s";
            System.Diagnostics.Process.Start(url);
        }
    }
}
