/*
 * Shows a small help window whose buttons each open one fixed video link. The form keeps no state,
 * so the three handlers work alone and in any order.
 */
using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_세대주 : Form
    {
        public 유튜브동영상안내_세대주()
        {
            // Builds the buttons and subscribes the three click handlers below, so it must run
            // before any click.
            InitializeComponent();
        }
        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            String url = "https://www.youtube.com/watch?v=85CPOxgeE_k&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=7&t=0s";
            // The returned Process is dropped, so the form neither waits on nor tracks the link it
            // opened.
            System.Diagnostics.Process.Start(url);
        }

        private void dimodeFlatButton2_Click(object sender, EventArgs e)
        {
            String url = "https://www.youtube.com/watch?v=rXJBdbjMMAw&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=21&t=18s";
            System.Diagnostics.Process.Start(url);
        }

        private void dimodeFlatButton3_Click(object sender, EventArgs e)
        {
            String url = "https://www.youtube.com/watch?v=dZ3y6_VafXw&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=31&t=0s";
            System.Diagnostics.Process.Start(url);
        }
    }
}
