/*
 * Shows a form with four stacked buttons, each wired in the designer part to its own click handler
 * that opens a different fixed video web address. The handlers share no state, so they can run in
 * any order or repeatedly.
 */
using IxveNix.DataAccess;
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Windows.Forms;
using IxveNix.Common;
namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_사용자id에대해 : Form
    {
        public 유튜브동영상안내_사용자id에대해()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Handles the row 0 button; the address goes unchanged to Process.Start, with no error
        /// handling.
        /// </summary>
        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {

            string url = "https://www.youtube.com/watch?v=zbokN4SiL6c&t=0s&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=29";

            Process.Start(url);
        }

        /// <summary>
        /// Handles the row 1 button, following the same pattern.
        /// </summary>
        private void dimodeFlatButton2_Click(object sender, EventArgs e)
        {

           string url = "https://www.youtube.com/watch?v=or80jjMun28&t=0s&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=27";

            Process.Start(url);
        }

        /// <summary>
        /// Handles the row 2 button.
        /// </summary>
        private void dimodeFlatButton3_Click(object sender, EventArgs e)
        {

            string url = "https://www.youtube.com/watch?v=TwyBdoUwWTE&t=0s&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=9";

            Process.Start(url);

        }

        /// <summary>
        /// Handles the row 3 button; any Process.Start failure escapes this handler.
        /// </summary>
        private void dimodeFlatButton4_Click(object sender, EventArgs e)
        {
           string url = "https://www.youtube.com/watch?v=oGe9y-LOhFc&t=0s&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=10";

            Process.Start(url);

        }
    }
}
