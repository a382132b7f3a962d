using System;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security;
using Microsoft.Win32;
using IxveNix.Win.Controls;
using IxveNix.DataAccess;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.보고서;
using DimodeChurch.Forms.설정;

namespace DimodeChurch.Forms.보기
{
    /// <summary>
    /// 개인신상3조회 화면입니다.
    /// </summary>
    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
    {
        #region FillDivision 소속 조회
        /// <summary>
        /// 소속조회.
        /// </summary>
        private void FillDivision()
        {
            // Loads the division history for the ID typed in txtPID and lays out DvG. The text is
            // passed as it stands, so an empty box still reaches the query. Any failure lands in
            // the catch below and is written only to the debug output. This includes a column
            // missing from the result. The user sees no message.
            try
            {
                string pidnum = txtPID.Text;
                // With chkYear checked, only the current year is queried. Otherwise every year is
                // loaded.
                if (chkYear.Checked)
                {
                    // Every Fill method here shares _dataSetHistory and passes it by ref, so each
                    // call may leave a new result in it. The grid is bound only after the call
                    // returns, so it sees that result.
                    IxveNix.Win.DimodeUtils.History.FillDivisionCurYear(ref _dataSetHistory, pidnum);
                }
                else
                {
                    IxveNix.Win.DimodeUtils.History.FillDivision(ref _dataSetHistory, pidnum);
                }
                // Layout is suspended while ten columns are reconfigured. It is resumed once,
                // after the last column.
                DvG.SuspendLayout();
                // Only the first table of the result is shown.
                DvG.DataSource = _dataSetHistory.Tables[0];


                // Columns are looked up by the names the query returns. If a result column is
                // renamed, the lookup throws and the remaining setup is skipped.
                DvG.Columns["YEAR"].HeaderText = "년도";
                DvG.Columns["YEAR"].Width = 50;
                // DisplayIndex values run 0 to 9 in the order of these blocks, whatever the column
                // order in the table.
                DvG.Columns["YEAR"].DisplayIndex = 0;
                DvG.Columns["YEAR"].Visible = true;
                DvG.Columns["YEAR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DvG.Columns["CGNAME1"].HeaderText = "1단계명칭";
                DvG.Columns["CGNAME1"].Width = 90;
                DvG.Columns["CGNAME1"].DisplayIndex = 1;
                DvG.Columns["CGNAME1"].Visible = true;

                DvG.Columns["CGNAME2"].HeaderText = "2단계명칭";
                DvG.Columns["CGNAME2"].Width = 90;
                DvG.Columns["CGNAME2"].DisplayIndex = 2;
                DvG.Columns["CGNAME2"].Visible = true;

                DvG.Columns["CGNAME3"].HeaderText = "3단계명칭";
                DvG.Columns["CGNAME3"].Width = 90;
                DvG.Columns["CGNAME3"].DisplayIndex = 3;
                DvG.Columns["CGNAME3"].Visible = true;

                DvG.Columns["CGNAME4"].HeaderText = "4단계명칭";
                DvG.Columns["CGNAME4"].Width = 90;
                DvG.Columns["CGNAME4"].DisplayIndex = 4;
                DvG.Columns["CGNAME4"].Visible = true;

                DvG.Columns["CGNAME5"].HeaderText = "5단계명칭";
                DvG.Columns["CGNAME5"].Width = 75;
                DvG.Columns["CGNAME5"].DisplayIndex = 5;
                DvG.Columns["CGNAME5"].Visible = true;

                DvG.Columns["SRVNAME"].HeaderText = "직책";
                DvG.Columns["SRVNAME"].Width = 90;
                DvG.Columns["SRVNAME"].DisplayIndex = 6;
                DvG.Columns["SRVNAME"].Visible = true;

                DvG.Columns["MOVEDDAY"].HeaderText = "임명일";
                DvG.Columns["MOVEDDAY"].Width = 70;
                DvG.Columns["MOVEDDAY"].DisplayIndex = 7;
                DvG.Columns["MOVEDDAY"].Visible = true;

                // AUTH_FLAG stays bound and keeps display position 8, but it is hidden. Its value
                // stays on each row while the user sees nine columns.
                DvG.Columns["AUTH_FLAG"].HeaderText = "AUTH_FLAG";
                DvG.Columns["AUTH_FLAG"].DisplayIndex = 8;
                DvG.Columns["AUTH_FLAG"].Width = 50;
                DvG.Columns["AUTH_FLAG"].Visible = false;

                // Environment.NewLine splits this header over two lines.
                DvG.Columns["ACTIONGBN"].HeaderText = "활동" + Environment.NewLine + "여부";
                DvG.Columns["ACTIONGBN"].DisplayIndex = 9;
                DvG.Columns["ACTIONGBN"].Width = 55;
                DvG.Columns["ACTIONGBN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DvG.Columns["ACTIONGBN"].Visible = true;

                DvG.ResumeLayout();
                DvG.SortDisable();

                // The header row is fixed at 33 pixels, which leaves room for the two-line
                // ACTIONGBN header.
                DvG.ColumnHeadersHeight = 33;
            }
            catch (Exception err)
            {
                Debug.WriteLine("FillHistory 조회 : " + err.ToString());
            }
        }        
 #endregion


        #region FillPray 기도카드 조회
        /// <summary>
        /// 기도카드 조회.
        /// </summary>
        private void FillPray()
        {
            // Loads prayer card records into DvPray. There is no year filter, and no column is
            // hidden. Any further column in the result keeps its default header and sits after
            // these six.
            try
            {
                string pidnum = txtPID.Text;
                IxveNix.Win.DimodeUtils.History.FillPray(ref _dataSetHistory, pidnum);

                DvPray.SuspendLayout();
                // DvPray is rebound to the shared table just loaded, which replaces whatever it
                // showed before.
                DvPray.DataSource = _dataSetHistory.Tables[0];
                 

                DvPray.Columns["MEETINGDAY"].HeaderText = "기록일";
                DvPray.Columns["MEETINGDAY"].Width = 100;
                DvPray.Columns["MEETINGDAY"].DisplayIndex = 0;
                
                DvPray.Columns["PRAYINGTITLE"].HeaderText = "기도제목";
                // PRAYINGTITLE gets 500 pixels, and each of the other columns gets 100.
                DvPray.Columns["PRAYINGTITLE"].Width = 500;
                DvPray.Columns["PRAYINGTITLE"].DisplayIndex = 1;

                DvPray.Columns["RESULT"].HeaderText = "결과";
                DvPray.Columns["RESULT"].Width = 100;
                DvPray.Columns["RESULT"].DisplayIndex = 2;

                DvPray.Columns["PASTOR"].HeaderText = "기록자";
                DvPray.Columns["PASTOR"].Width = 100;
                DvPray.Columns["PASTOR"].DisplayIndex = 3;

                DvPray.Columns["PRAYPART"].HeaderText = "구분";
                DvPray.Columns["PRAYPART"].Width = 100;
                DvPray.Columns["PRAYPART"].DisplayIndex = 4;

                DvPray.Columns["ENDDAY"].HeaderText = "마감일";
                DvPray.Columns["ENDDAY"].Width = 100;
                DvPray.Columns["ENDDAY"].DisplayIndex = 5;

                DvPray.ResumeLayout();
                DvPray.SortDisable();
            }
            catch (Exception err)
            {
                Debug.WriteLine("FillEvent 조회 : " + err.ToString());
            }
        }        
 #endregion

        #region FillEduAlriTia 제자양육 조회
        /// <summary>
        /// 제자양육1조회.
        /// </summary>
        private void FillEduAlriTia()
        {
            // Loads education records into DvEdu, with one narrow column per session, A1 to A19.
            // FillEdu also binds DvEdu, so whichever of the two ran last decides which columns the
            // grid shows.
            try
            {
                string pidnum = txtPID.Text;
                IxveNix.Win.DimodeUtils.History.FillEduAlriTia(ref _dataSetHistory, pidnum);
                DvEdu.SuspendLayout();
                DvEdu.DataSource = _dataSetHistory.Tables[0];


                // The fixed columns take display positions 0 to 8, and the session columns
                // continue from 9.
                DvEdu.Columns["EIO"].HeaderText = "구분";
                DvEdu.Columns["EIO"].Width = 100;
                DvEdu.Columns["EIO"].DisplayIndex = 0;
               
                DvEdu.Columns["EDNAME"].HeaderText = "강의명";
                DvEdu.Columns["EDNAME"].Width = 120;
                DvEdu.Columns["EDNAME"].DisplayIndex = 1;

                DvEdu.Columns["EDTEACHER"].HeaderText = "강사";
                DvEdu.Columns["EDTEACHER"].Width = 70;
                DvEdu.Columns["EDTEACHER"].DisplayIndex = 2;

                DvEdu.Columns["OPENDAY"].HeaderText = "개강일";
                DvEdu.Columns["OPENDAY"].Width = 60;
                DvEdu.Columns["OPENDAY"].DisplayIndex = 3;

                DvEdu.Columns["ATOTAL"].HeaderText = "출석일";
                DvEdu.Columns["ATOTAL"].Width = 70;
                DvEdu.Columns["ATOTAL"].DisplayIndex = 4;

                DvEdu.Columns["EDREPORT"].HeaderText = "소감문";
                DvEdu.Columns["EDREPORT"].Width = 70;
                DvEdu.Columns["EDREPORT"].DisplayIndex = 5;

                DvEdu.Columns["EDTEST"].HeaderText = "시험";
                DvEdu.Columns["EDTEST"].Width = 70;
                DvEdu.Columns["EDTEST"].DisplayIndex = 6;

                DvEdu.Columns["EDLAST"].HeaderText = "수료";
                DvEdu.Columns["EDLAST"].Width = 70;
                DvEdu.Columns["EDLAST"].DisplayIndex = 7;

                DvEdu.Columns["ENDDAY"].HeaderText = "수료일";
                DvEdu.Columns["ENDDAY"].Width = 100;
                DvEdu.Columns["ENDDAY"].DisplayIndex = 8;

                // Each session column Ak gets header k, width 20 and display index k + 8. A1 sits
                // at 9 and A19 at 27.
                DvEdu.Columns["A1"].HeaderText = "1";
                DvEdu.Columns["A1"].Width = 20;
                DvEdu.Columns["A1"].DisplayIndex = 9;

                DvEdu.Columns["A2"].HeaderText = "2";
                DvEdu.Columns["A2"].Width = 20;
                DvEdu.Columns["A2"].DisplayIndex = 10;

                DvEdu.Columns["A3"].HeaderText = "3";
                DvEdu.Columns["A3"].Width = 20;
                DvEdu.Columns["A3"].DisplayIndex = 11;

                DvEdu.Columns["A4"].HeaderText = "4";
                DvEdu.Columns["A4"].Width = 20;
                DvEdu.Columns["A4"].DisplayIndex = 12;

                DvEdu.Columns["A5"].HeaderText = "5";
                DvEdu.Columns["A5"].Width = 20;
                DvEdu.Columns["A5"].DisplayIndex = 13;

                DvEdu.Columns["A6"].HeaderText = "6";
                DvEdu.Columns["A6"].Width = 20;
                DvEdu.Columns["A6"].DisplayIndex = 14;

                DvEdu.Columns["A7"].HeaderText = "7";
                DvEdu.Columns["A7"].Width = 20;
                DvEdu.Columns["A7"].DisplayIndex = 15;

                DvEdu.Columns["A8"].HeaderText = "8";
                DvEdu.Columns["A8"].Width = 20;
                DvEdu.Columns["A8"].DisplayIndex = 16;

                DvEdu.Columns["A9"].HeaderText = "9";
                DvEdu.Columns["A9"].Width = 20;
                DvEdu.Columns["A9"].DisplayIndex = 17;

                DvEdu.Columns["A10"].HeaderText = "10";
                DvEdu.Columns["A10"].Width = 20;
                DvEdu.Columns["A10"].DisplayIndex = 18;

                DvEdu.Columns["A11"].HeaderText = "11";
                DvEdu.Columns["A11"].Width = 20;
                DvEdu.Columns["A11"].DisplayIndex = 19;

                DvEdu.Columns["A12"].HeaderText = "12";
                DvEdu.Columns["A12"].Width = 20;
                DvEdu.Columns["A12"].DisplayIndex = 20;

                DvEdu.Columns["A13"].HeaderText = "13";
                DvEdu.Columns["A13"].Width = 20;
                DvEdu.Columns["A13"].DisplayIndex = 21;

                DvEdu.Columns["A14"].HeaderText = "14";
                DvEdu.Columns["A14"].Width = 20;
                DvEdu.Columns["A14"].DisplayIndex = 22;

                DvEdu.Columns["A15"].HeaderText = "15";
                DvEdu.Columns["A15"].Width = 20;
                DvEdu.Columns["A15"].DisplayIndex = 23;

                DvEdu.Columns["A16"].HeaderText = "16";
                DvEdu.Columns["A16"].Width = 20;
                DvEdu.Columns["A16"].DisplayIndex = 24;

                DvEdu.Columns["A17"].HeaderText = "17";
                DvEdu.Columns["A17"].Width = 20;
                DvEdu.Columns["A17"].DisplayIndex = 25;

                DvEdu.Columns["A18"].HeaderText = "18";
                DvEdu.Columns["A18"].Width = 20;
                DvEdu.Columns["A18"].DisplayIndex = 26;

                DvEdu.Columns["A19"].HeaderText = "19";
                DvEdu.Columns["A19"].Width = 20;
                DvEdu.Columns["A19"].DisplayIndex = 27;

                DvEdu.ResumeLayout();
                DvEdu.SortDisable();
            }
            catch (Exception err)
            {
                Debug.WriteLine("FillEduSk 조회 : " + err.ToString());
            }
        }        
 #endregion

        #region FillEduSk 제자양육 조회( 사역대학 조회방식입니다.)
        /// <summary>
        /// 제자양육1조회.
        /// </summary>
        private void FillEduSk()
        {
            // Same layout as FillEduAlriTia, but bound to DvHistory. It adds the EDETC column and
            // has only thirteen session columns.
            try
            {
                string pidnum = txtPID.Text;
                IxveNix.Win.DimodeUtils.History.FillEduSk(ref _dataSetHistory, pidnum);
                DvHistory.SuspendLayout();
                DvHistory.DataSource = _dataSetHistory.Tables[0];


                DvHistory.Columns["EIO"].HeaderText = "구분";
                DvHistory.Columns["EIO"].Width = 60;
                DvHistory.Columns["EIO"].DisplayIndex = 0;

                DvHistory.Columns["EDNAME"].HeaderText = "강의명";
                DvHistory.Columns["EDNAME"].Width = 100;
                DvHistory.Columns["EDNAME"].DisplayIndex = 1;

                DvHistory.Columns["EDTEACHER"].HeaderText = "강사";
                DvHistory.Columns["EDTEACHER"].Width = 80;
                DvHistory.Columns["EDTEACHER"].DisplayIndex = 2;

                // EDETC takes position 3, which moves each later fixed column one place right.
                // ENDDAY ends at 9.
                DvHistory.Columns["EDETC"].HeaderText = "양육자";
                DvHistory.Columns["EDETC"].Width = 60;
                DvHistory.Columns["EDETC"].DisplayIndex = 3;

                DvHistory.Columns["OPENDAY"].HeaderText = "개강일";
                DvHistory.Columns["OPENDAY"].Width = 60;
                DvHistory.Columns["OPENDAY"].DisplayIndex = 4;

                DvHistory.Columns["ATOTAL"].HeaderText = "출석일";
                DvHistory.Columns["ATOTAL"].Width = 50;
                DvHistory.Columns["ATOTAL"].DisplayIndex = 5;

                DvHistory.Columns["EDREPORT"].HeaderText = "소감문";
                DvHistory.Columns["EDREPORT"].Width = 60;
                DvHistory.Columns["EDREPORT"].DisplayIndex = 6;

                DvHistory.Columns["EDTEST"].HeaderText = "시험";
                DvHistory.Columns["EDTEST"].Width = 60;
                DvHistory.Columns["EDTEST"].DisplayIndex = 7;

                DvHistory.Columns["EDLAST"].HeaderText = "수료";
                DvHistory.Columns["EDLAST"].Width = 60;
                DvHistory.Columns["EDLAST"].DisplayIndex = 8;

                DvHistory.Columns["ENDDAY"].HeaderText = "수료일";
                DvHistory.Columns["ENDDAY"].Width = 60;
                DvHistory.Columns["ENDDAY"].DisplayIndex = 9;

                //for 문으로 변경
                for (int i = 1; i < 14; i++)
                {
                    // The loop covers A1 to A13 (i < 14). Display index is 9 + i, so A1 lands at
                    // 10, right after ENDDAY, and A13 at 22. A higher bound needs the result to
                    // carry the extra Ak columns, or the lookup throws.
                    DvHistory.Columns["A" + i.ToString()].HeaderText = i.ToString();
                    DvHistory.Columns["A" + i.ToString()].Width = 20;
                    DvHistory.Columns["A" + i.ToString()].DisplayIndex = 9 + i;
                }

                DvHistory.ResumeLayout();
                DvHistory.SortDisable();
            }
            catch (Exception err)
            {
                Debug.WriteLine("FillEduSk 조회 : " + err.ToString());
            }
        }        
 #endregion

        #region FillEdu US_제자양육 조회 - 수료여부등이 표시되는 제자양육 단계별이력조회
        /// <summary>
        /// US_제자양육1조회 - 수료여부등이 표시되는 제자양육 단계별이력조회.
        /// </summary>
        private void FillEdu()
        {
            // Binds a different column set to DvEdu than FillEduAlriTia. It shows three level
            // names, a completion flag, the teacher, start and end dates and a note.
            try
            {
                string pidnum = txtPID.Text;
                IxveNix.Win.DimodeUtils.History.FillEdu(ref _dataSetHistory, pidnum);
                DvEdu.SuspendLayout();
                DvEdu.DataSource = _dataSetHistory.Tables[0];
                   
                // EDNAME, EDNAME1 and EDNAME2 hold the first, second and third level names. Each
                // is 200 pixels wide.
                DvEdu.Columns["EDNAME"].HeaderText = "1단계명칭";
                DvEdu.Columns["EDNAME"].Width = 200;
                DvEdu.Columns["EDNAME"].DisplayIndex = 0;

                DvEdu.Columns["EDNAME1"].HeaderText = "2단계명칭";
                DvEdu.Columns["EDNAME1"].Width = 200;
                DvEdu.Columns["EDNAME1"].DisplayIndex = 1;

                DvEdu.Columns["EDNAME2"].HeaderText = "3단계명칭";
                DvEdu.Columns["EDNAME2"].Width = 200;
                DvEdu.Columns["EDNAME2"].DisplayIndex = 2;

                DvEdu.Columns["OKNOK"].HeaderText = "수료여부";
                DvEdu.Columns["OKNOK"].Width = 60;
                DvEdu.Columns["OKNOK"].DisplayIndex = 3;

                DvEdu.Columns["EDTEACHER"].HeaderText = "강사명";
                DvEdu.Columns["EDTEACHER"].Width = 100;
                DvEdu.Columns["EDTEACHER"].DisplayIndex = 4;

                DvEdu.Columns["EDSDAY"].HeaderText = "교육시작일";
                DvEdu.Columns["EDSDAY"].Width = 100;
                DvEdu.Columns["EDSDAY"].DisplayIndex = 5;

                DvEdu.Columns["EDEDAY"].HeaderText = "교육마감일";
                DvEdu.Columns["EDEDAY"].Width = 100;
                DvEdu.Columns["EDEDAY"].DisplayIndex = 6;

                DvEdu.Columns["ETC"].HeaderText = "비고";
                DvEdu.Columns["ETC"].Width = 100;
                DvEdu.Columns["ETC"].DisplayIndex = 7;

                DvEdu.ResumeLayout();
                DvEdu.SortDisable();
            }
            catch (Exception err)
            {
                Debug.WriteLine("FillEduSk 조회 : " + err.ToString());
            }
        }        
 #endregion

        #region FillGift 은사조회
        /// <summary>
        /// 은사조회.
        /// </summary>
        private void FillGift()
        {
            // Loads gifts into DvEunsa: two level names and a free-text note, at positions 0 to 2.
            try
            {
                string pidnum = txtPID.Text;
                IxveNix.Win.DimodeUtils.History.FillGift(ref _dataSetHistory, pidnum);

                DvEunsa.SuspendLayout();
                DvEunsa.DataSource = _dataSetHistory.Tables[0];

                DvEunsa.Columns["EUNAME"].HeaderText = "1단계명칭";
                DvEunsa.Columns["EUNAME"].Width = 100;
                DvEunsa.Columns["EUNAME"].DisplayIndex = 0;


                DvEunsa.Columns["EUNAME1"].HeaderText = "2단계명칭";
                DvEunsa.Columns["EUNAME1"].Width = 100;
                DvEunsa.Columns["EUNAME1"].DisplayIndex =1;

                DvEunsa.Columns["ETC"].HeaderText = "기타입력사항";
                DvEunsa.Columns["ETC"].Width = 100;
                DvEunsa.Columns["ETC"].DisplayIndex =2;
          

                DvEunsa.ResumeLayout();
                DvEunsa.SortDisable();
            }
            catch (Exception err)
            {
                Debug.WriteLine("FillEunsaRdo 조회 : " + err.ToString());
            }
        }        
#endregion        

        #region 출석 보여지는 DataGridView는 7,週 표시 screen 방식
        /// <summary>
        /// 출석  - AttendCaption 이벤트
        /// </summary>
       
        private void AttendCaption(object sender, System.EventArgs e)
        {

             // Relabels the weekly attendance columns of DvAtt when a context-menu item is
             // clicked. DayMenuitem shows each week's date as MM-dd, and any other item shows the
             // week number. Only the current year can be relabelled.
             try
            {

                // A sender that is not a menu item is ignored without a message.
                ToolStripMenuItem toolStripClicked = sender as ToolStripMenuItem;
                if (toolStripClicked == null)
                    return;
               

                //전년도 조회시 7,M,D,週를 표시할라고 할 때 Message Waarning
                if (chkAttYear.Checked && toolStripClicked.Name == "DayMenuitem")
                {
                    // Thrown only so that the catch below shows this text through DisplayError. No
                    // column has been changed at this point.
                    throw new Exception("전년도의 주(날짜)를 헤더에 담을 수 없도록 구성되어있습니다, \r\n이번 년도만 확인이 가능하니 이점 양해부탁드립니다.");
                }
               
                //전년도 조회시 실행하지 마라(통과)
                if (chkAttYear.Checked)
                    return;


                //선택메뉴를 Tag변수에 저장함
                DvAtt.ContextMenuStrip.Tag = toolStripClicked;

                //선택한 년도의 마지막 주차에 해당하는 WeekofYear 함수가 없어서 만들어 씀을
                //ex)2016년이면 53저장함(53주차)
                int lastWeekofYear = Code.GetLastWeekofYear(Convert.ToInt32(_mdiForm.cboYear.Text)) + 1;


                // The bound is exclusive, and the value read above already has 1 added to it. If
                // GetLastWeekofYear returns 53, the bound is 54, so weeks 1 to 53 are processed.
                for (int iweek = 1; iweek < lastWeekofYear; iweek++)
                {
                    //년도 주차

                    string DGVATTWEEK = "w" + string.Format("{0:D2}", iweek);
                    // Both names are padded to two digits: week 5 gives "w05" and "REASON05". The
                    // grid must hold both columns for every week up to the last one, or the index
                    // lookup below throws.
                    string DGVREASONWEEK = string.Format("REASON{0:00}", iweek);

                    // Only row 0 is read. The reason cell is read only when the attendance cell is
                    // null, so the two values are never both non-empty. If the grid has no rows,
                    // the cell lookup throws and DisplayError reports it.
                    string attValue = string.Empty;
                    string reasonValue = string.Empty;

                    int attGridColumn = DvAtt.Columns[DGVATTWEEK].Index;
                    int reasonGridColumn = DvAtt.Columns[DGVREASONWEEK].Index;

                    // Both columns start hidden, and exactly one of them is made visible at the
                    // end of this iteration.
                    DvAtt.Columns[attGridColumn].Visible = false;
                    DvAtt.Columns[reasonGridColumn].Visible = false;

                    //해당 주차에 출석데이터가 있는지 확인함
                    if (DvAtt[attGridColumn, 0].Value != null)
                    {
                        //출석숫자
                        attValue = DvAtt[attGridColumn, 0].Value.ToString().Trim().ToUpper();
                    }
                    else if(DvAtt[reasonGridColumn, 0].Value != null)
                    {
                        //출석결석사유
                        reasonValue = DvAtt[reasonGridColumn, 0].Value.ToString().Trim().ToUpper();
                    }

                    //체크박스 주차를 조정(DB컬럼명)
                    string ColumnName = string.IsNullOrEmpty(attValue) ? DGVREASONWEEK : DGVATTWEEK;


                    //TBL_논리적주차+주차
                    string tblDateWeek = IxveNix.Win.DimodeUtils.ExtUtil.GetDate1FromTBLDATENEW(_mdiForm.cboYear.Text, DGVATTWEEK);
                    // Parse uses the current culture and throws on text it cannot read. That stops
                    // the loop, and weeks already relabelled keep their new headers.
                    DateTime date = DateTime.Parse(tblDateWeek);

                    //원래의 주를 표시합니다.

                    //텍스트값들을 변경할 칸들
                    string HeaderText = toolStripClicked.Name == "DayMenuitem" ? date.ToString("MM-dd") : iweek.ToString();

                    //텍스트박스 넓이(월-일 표시는 48, 주차 표시는 18로 적용)
                    int GridWidth = toolStripClicked.Name == "DayMenuitem" ? 48 : 18;

                    // Both columns get the same caption, so the header reads the same whichever
                    // one is shown.
                    DvAtt.Columns[attGridColumn].HeaderText = HeaderText;
                    DvAtt.Columns[reasonGridColumn].HeaderText = HeaderText;
                    // Only the column named by ColumnName is resized. That is the attendance
                    // column when it has text, and the reason column otherwise.
                    DvAtt.Columns[ColumnName].Width = GridWidth;



                    //출석 > 결석사유 화면에 출력조건 설정
                    if (attValue == reasonValue)
                    {
                        // The two values are equal only when both are empty. So the reason column
                        // is shown exactly when row 0 has no attendance text for the week and no
                        // reason text was read.
                        DvAtt.Columns[attGridColumn].Visible = false;
                        DvAtt.Columns[reasonGridColumn].Visible = true;
                    }
                    else
                    {
                        DvAtt.Columns[attGridColumn].Visible = true;
                        DvAtt.Columns[reasonGridColumn].Visible = false;
                    }
                }
            }
            catch (Exception err)
            {
                // This also shows the message thrown for previous-year date headers.
                DisplayError(Name, err.Message, err);
            }
        }
        #endregion



    }
}
