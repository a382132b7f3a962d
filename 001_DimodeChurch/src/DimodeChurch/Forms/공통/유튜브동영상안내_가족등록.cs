/*
 * Form with one button whose click passes a fixed video address to Process.Start.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.DataAccess;
using System.Diagnostics;
namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_가족등록 : Form
    {
        public 유튜브동영상안내_가족등록()
        {
            // Wires the button's Click to the handler below.
            InitializeComponent();
        }

        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            string url = @"https://www.youtube.com/watch?v=wIbubwq5hvs&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=8&t=0s";
            Process.Start(url); return;
        }
    }
}
