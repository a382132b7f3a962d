/*
 * Shows a small window of help-video buttons for the search results screen, and opens one fixed
 * web address through Process.Start when a button is clicked. The form keeps no state: the
 * constructor builds the controls and wires every Click event, and each handler works alone.
 */
using System;
using System.Windows.Forms;
using IxveNix.DataAccess;

namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_검색결과 : Form
    {
        public 유튜브동영상안내_검색결과()
        {
            // Creates the five buttons and subscribes their Click events to the handlers below;
            // without this call no handler would ever run.
            InitializeComponent();
        }
        #region 유튜브링크걸기

        //검색결과 수정등록
        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            string slink = "https://videos.example/watch?v=video16&list=helpplaylist&index=16&t=0s";
            System.Diagnostics.Process.Start(slink);
        }
        //교회학교
        private void dimodeFlatButton2_Click(object sender, EventArgs e)
        {
            string slink = "https://videos.example/watch?v=video18&list=helpplaylist&index=18&t=0s";
            System.Diagnostics.Process.Start(slink);
        }
        /// <summary>
        /// Handler for the button labelled for exporting the search results window to Excel.
        /// </summary>
        private void dimodeFlatButton3_Click(object sender, EventArgs e)
        {
            string slink = "https://videos.example/watch?v=video24&list=helpplaylist&index=24&t=0s";
            System.Diagnostics.Process.Start(slink);
        }

        //검색결과창 형식 바꾸는 방법
        private void dimodeFlatButton4_Click(object sender, EventArgs e)
        {
            string slink = "https://videos.example/watch?v=video19&list=helpplaylist&index=19&t=0s";
            System.Diagnostics.Process.Start(slink);
        }
        //교인검색에서 결과가 안나와요.
        private void dimodeFlatButton5_Click(object sender, EventArgs e)
        {
            string slink = "https://videos.example/watch?v=video33&list=helpplaylist&index=33&t=0s";
            System.Diagnostics.Process.Start(slink);
        }

        #endregion

    }
}
