/*
 * Shows a help window with one button whose Click handler, attached in InitializeComponent, opens
 * a fixed YouTube address through Process.Start from System.Diagnostics.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_복수검색 : Form
    {
        public 유튜브동영상안내_복수검색()
        {
            InitializeComponent();
        }

        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            string url = @"https://www.youtube.com/watch?v=lCGtDF8zzdY&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=22&t=0s";
            Process.Start(url);
        }


    }
}
