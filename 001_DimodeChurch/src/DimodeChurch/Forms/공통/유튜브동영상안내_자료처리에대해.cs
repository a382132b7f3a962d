/*
 * Gives one form of help buttons, each of which hands a fixed YouTube address from the same
 * playlist to Process.Start. The companion designer code places seven buttons in a table and wires
 * each Click to the matching handler here. No state is shared and no result is checked.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using CodeVendor.Controls;
using IxveNix.Win.Controls;
using IxveNix.Common;
using IxveNix.DataAccess;

namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_자료처리에대해 : Form
    {
        /// <summary>
        /// InitializeComponent must run first, since it creates the buttons and attaches these
        /// handlers.
        /// </summary>
        public 유튜브동영상안내_자료처리에대해()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Top button, row 0 of the table; each click starts a fresh Process.Start call.
        /// </summary>
        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            string fullUrl = "https://www.youtube.com/watch?v=FGBS98TUuDY&t=0s&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=23";
            Process.Start(fullUrl);
        }

        private void dimodeFlatButton2_Click(object sender, EventArgs e)
        {
            string fullUrl = "https://www.youtube.com/watch?v=MjQ5ZYNPh4A&t=0s&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=20";
            Process.Start(fullUrl);
        }

        private void dimodeFlatButton3_Click(object sender, EventArgs e)
        {
            string fullUrl = "https://www.youtube.com/watch?v=Vm50gQU7YU8&t=0s&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=21";
            Process.Start(fullUrl);
        }

        private void dimodeFlatButton4_Click(object sender, EventArgs e)
        {
            string fullUrl = "https://www.youtube.com/watch?v=zPgqZvFgYKs&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=15";
            Process.Start(fullUrl);
        }

        private void dimodeFlatButton5_Click(object sender, EventArgs e)
        {
            string fullUrl = "https://www.youtube.com/watch?v=dnp3QdeYtKI&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=17";
            Process.Start(fullUrl);
        }

        private void dimodeFlatButton6_Click(object sender, EventArgs e)
        {
            string fullUrl = "https://www.youtube.com/watch?v=A8bnobQ2sbE&index=14&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C";
            Process.Start(fullUrl);
        }

        /// <summary>
        /// Designer code puts this button in table row 7, below button 6 in row 5, leaving row 6
        /// empty.
        /// </summary>
        private void dimodeFlatButton7_Click(object sender, EventArgs e)
        {
            string fullUrl = "https://www.youtube.com/watch?v=N1lab7ru4nQ&index=27&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C";
            Process.Start(fullUrl);
        }
    }
}
