/*
 * Shows a window with one button; clicking it passes a single fixed video link to Process.Start,
 * and the form keeps no other state.
 */
using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_삭제 : Form
    {
        public 유튜브동영상안내_삭제()
        {
            InitializeComponent();
        }

        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {

            string str = "https://www.youtube.com/watch?v=Lot8k0MAg34&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=9&t=0s";
            System.Diagnostics.Process.Start(str);

        }
    }
}
