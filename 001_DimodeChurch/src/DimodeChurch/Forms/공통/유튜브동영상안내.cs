/*
 * Acts as a menu of help topics. Five buttons each create a new topic dialog and show it modally,
 * and a sixth passes a video address straight to Process.Start. No state is kept between clicks,
 * so every click builds a fresh dialog.
 */
using System;
using IxveNix.Win;
using System.Data.SqlClient;
using System.Diagnostics;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내 : Form
    {
        public 유튜브동영상안내()
        {
            // Creates the buttons and wires each Click to its handler below; without this call no
            // handler runs.
            InitializeComponent();
        }
        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            유튜브동영상안내_사용자id에대해 dialog = new 유튜브동영상안내_사용자id에대해();
            // ShowDialog blocks this form until the dialog is closed, so the menu cannot be used
            // while a topic is open.
            dialog.ShowDialog(); return;
        }
        private void dimodeFlatButton2_Click(object sender, EventArgs e)
        {
            유튜브동영상안내_연초각종설정에대해 dialog = new 유튜브동영상안내_연초각종설정에대해();
            dialog.ShowDialog(); return;
        }
        private void dimodeFlatButton3_Click(object sender, EventArgs e)
        {
            유튜브동영상안내_등록에대해 dialog = new 유튜브동영상안내_등록에대해();
            dialog.ShowDialog(); return;
        }
        private void dimodeFlatButton4_Click(object sender, EventArgs e)
        {
            유튜브동영상안내_검색에대해 dialog = new 유튜브동영상안내_검색에대해();
            dialog.ShowDialog(); return;
        }
        private void dimodeFlatButton5_Click(object sender, EventArgs e)
        {
            유튜브동영상안내_자료처리에대해 dialog = new 유튜브동영상안내_자료처리에대해();
            dialog.ShowDialog(); return;
        }
        private void dimodeFlatButton6_Click(object sender, EventArgs e)
        {
            string url = @"https://www.youtube.com/watch?v=w_tE1bFNgc8&index=23&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C";
            // Unlike the other buttons, this one opens no dialog and returns right after starting
            // the address.
            Process.Start(url); return;
        }
    }
}
