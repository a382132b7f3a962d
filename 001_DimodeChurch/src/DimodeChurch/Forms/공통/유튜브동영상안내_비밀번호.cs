/*
 * Shows a form whose one button opens a fixed video web address when clicked.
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
    public partial class 유튜브동영상안내_비밀번호 : Form
    {
        public 유튜브동영상안내_비밀번호()
        {
            InitializeComponent();
        }



        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {

            string url = "https://www.youtube.com/watch?v=TwyBdoUwWTE&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=28&t=0s";

            // No exception from Process.Start is caught here, so any failure propagates out of the
            // click handler.
            Process.Start(url);
        }






    }
}
