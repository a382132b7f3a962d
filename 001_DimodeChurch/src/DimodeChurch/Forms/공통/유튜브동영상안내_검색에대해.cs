/*
 * Works like the search results help form, but for general search topics: four designer-built
 * buttons each open their own fixed video address through Process.Start on click, and the handlers
 * share no state.
 */
using System;
using System.Windows.Forms;
using IxveNix.DataAccess;

namespace DimodeChurch.Forms.공통
{
    public partial class 유튜브동영상안내_검색에대해 : Form
    {
        public 유튜브동영상안내_검색에대해()
        {
            // Builds the four buttons and attaches their Click handlers, so it must run before the
            // form is shown.
            InitializeComponent();
        }
        #region 유튜브링크걸기

        //다중검색상세검색,교인,조건검색
        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            string slink = "https://videos.example/watch?v=video12&t=0s&list=helpplaylist&index=12";
            System.Diagnostics.Process.Start(slink);
        }
        //복수검색기능
        private void dimodeFlatButton2_Click(object sender, EventArgs e)
        {
            string slink = "https://videos.example/watch?v=video11&t=0s&list=helpplaylist&index=11";
            System.Diagnostics.Process.Start(slink);
        }
        //그룹만들어 검색하기
        private void dimodeFlatButton3_Click(object sender, EventArgs e)
        {
            string slink = "https://videos.example/watch?v=video13&t=0s&list=helpplaylist&index=13";
            System.Diagnostics.Process.Start(slink);
        }

        //이름만으로 검색하기
        private void dimodeFlatButton4_Click(object sender, EventArgs e)
        {
            // Here the video value keeps a leading zero while the index value drops it, unlike the
            // other three addresses, so copy both fields exactly when editing.
            string slink = "https://videos.example/watch?v=video08&t=0s&list=helpplaylist&index=8";
            System.Diagnostics.Process.Start(slink);
        }
        #endregion
    }
}
