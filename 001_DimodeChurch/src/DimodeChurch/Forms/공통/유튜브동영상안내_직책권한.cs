/*
 * Help window with a single button that opens one fixed tutorial video link through the shell when
 * clicked; there is no other state or logic.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using CodeVendor.Controls;
using IxveNix.Win.Controls;
using IxveNix.Common;
using IxveNix.DataAccess;

namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_직책권한 : Form
    {
        public 유튜브동영상안내_직책권한()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ignores sender and e, so every click passes the same fixed link to Process.Start again.
        /// </summary>
        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            string fullUrl = "https://www.youtube.com/watch?v=Vuf-iqzYgRI&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=30&t=0s";
            // Same shell-execute reliance as the data-handling window; the button is wired in
            // InitializeComponent.
            Process.Start(fullUrl);
        }
    }
}
