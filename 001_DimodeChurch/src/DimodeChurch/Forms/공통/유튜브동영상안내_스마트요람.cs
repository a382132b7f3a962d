/*
 * Offers two buttons, each opening its own fixed video link. Nothing is shared between the
 * handlers.
 */
using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_스마트요람 : Form
    {
        public 유튜브동영상안내_스마트요람()
        {
            // Creates both buttons and wires their Click events to the handlers below.
            InitializeComponent();
        }

        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            String url = "https://www.youtube.com/watch?v=XRd2u9uA4Sg&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=29&t=0s";
            System.Diagnostics.Process.Start(url);
        }

        private void dimodeFlatButton2_Click(object sender, EventArgs e)
        {
            String url = "https://www.youtube.com/watch?v=qu-qf4bXVPE&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=23&t=0s";
            // The Process result is ignored and this returns at once.
            System.Diagnostics.Process.Start(url);
        }
    }
}
