/*
 * Shows a window with one button; clicking it hands one fixed video link to Process.Start, and
 * nothing else is stored or read.
 */
using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_상세검색 : Form
    {
        public 유튜브동영상안내_상세검색()
        {
            InitializeComponent();
        }

        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {

            string str = "https://www.youtube.com/watch?v=7HNMaE9ubk4&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=13&t=0s";
            System.Diagnostics.Process.Start(str);

        }
    }
}
