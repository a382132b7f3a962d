/*
 * Shows a help window with a single button whose Click handler, attached in InitializeComponent,
 * passes one fixed YouTube address to Process.Start.
 */
using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_백업 : Form
    {
        public 유튜브동영상안내_백업()
        {
            InitializeComponent();
        }

        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            string url = @"https://www.youtube.com/watch?v=bUY7kY6Tp-Q&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=34&t=0s";
            System.Diagnostics.Process.Start(url);
        }
    }
}
