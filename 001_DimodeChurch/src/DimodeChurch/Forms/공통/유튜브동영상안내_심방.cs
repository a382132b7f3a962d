/*
 * Offers a single button that opens one fixed video link.
 */
using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_심방 : Form
    {
        public 유튜브동영상안내_심방()
        {
            InitializeComponent();
        }

        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            String url = "https://www.youtube.com/watch?v=kagDyyQKi2w&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=38&t=0s";
            // The Process result is dropped and this returns at once.
            System.Diagnostics.Process.Start(url);
        }
    }
}
