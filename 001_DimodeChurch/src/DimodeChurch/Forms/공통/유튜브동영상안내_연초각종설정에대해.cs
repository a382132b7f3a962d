/*
 * Shows a small menu form whose buttons each open a fixed online video page. The designer part
 * places five buttons in a table panel and binds each Click event to the matching handler here.
 * Each handler passes a constant web address to Process.Start, and the form keeps no state between
 * clicks.
 */
using System;
using System.Windows.Forms;


namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_연초각종설정에대해 : Form
    {
        public 유튜브동영상안내_연초각종설정에대해()
        {
            // Must run first so the buttons exist and their Click events are bound to the handlers
            // below.
            InitializeComponent();
        }

        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            string URL = "https://www.youtube.com/watch?v=wdsz_nYWG1Y&t=0s&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=17";
            // Nothing here catches errors, so a failed launch leaves the click handler as an
            // exception.
            System.Diagnostics.Process.Start(URL);

        }
       

        private void dimodeFlatButton2_Click(object sender, EventArgs e)
        {
            string URL = "https://www.youtube.com/watch?v=9pSqX7i3jzE&t=0s&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=14";
            System.Diagnostics.Process.Start(URL);

        }

        private void dimodeFlatButton3_Click(object sender, EventArgs e)
        {
            string URL = "https://www.youtube.com/watch?v=tiIEOlzHGoM&t=0s&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=31";
            System.Diagnostics.Process.Start(URL);
        }

        private void dimodeFlatButton4_Click(object sender, EventArgs e)
        {
            string URL = "https://www.youtube.com/watch?v=QxqxM26T45E&t=0s&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=30";
            System.Diagnostics.Process.Start(URL);

        }

        private void dimodeFlatButton5_Click(object sender, EventArgs e)
        {
            string URL = "https://www.youtube.com/watch?v=g7qo03tLacw&t=0s&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=22";
            System.Diagnostics.Process.Start(URL);

        }


    }


}
