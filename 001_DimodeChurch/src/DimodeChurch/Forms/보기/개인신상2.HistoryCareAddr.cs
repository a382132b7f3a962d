/*
 * Loads one person's history records into the form's two history grids. Each method reads the ID
 * in txtPID, asks a DimodeUtils.History helper to fill the shared _dataSetHistory, and binds its
 * first table to DvHistory (upper) or DvHistoryBottom (lower). It then renames, sizes and orders
 * the columns it expects. The care, edit-log and address layouts each come in an upper and a
 * Bottom variant that differ only in the target grid. FillState alone changes the data before
 * binding, turning change codes into before and after grade columns when the full-gospel setting
 * is on.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
        /// <summary>
        /// Shows memo records on the lower grid as record date, writer and content, 100, 100 and
        /// 600 pixels wide, 800 in all. The person ID is passed on as typed in txtPID. Nothing here
        /// checks for an empty ID, so the History helper decides what comes back for one.
        /// </summary>
        private void FillMemoBottom()
        {
            // There is no catch block, so a failed load or a missing column propagates to
            // whichever handler called this method.
            try
            {
                string pid = this.txtPID.Text;
                // The DataSet is passed by ref, so the helper may refill the shared field or
                // assign a new one. Either way, the grid is bound afterward to whatever Tables[0]
                // then holds.
                IxveNix.Win.DimodeUtils.History.FillMemo(ref this._dataSetHistory, pid);

                // Layout is suspended while the data source and the column settings change, and it
                // is resumed after the last column is set.
                this.DvHistoryBottom.SuspendLayout();
                this.DvHistoryBottom.DataSource = this._dataSetHistory.Tables[0];
                // Columns are found by name among the grid's columns after binding, so the
                // helper's table must contain MEETINGDAY, PASTOR and SPECIAL. A missing name
                // yields a null column, and the property set throws.
                this.DvHistoryBottom.Columns["MEETINGDAY"].HeaderText = "기록일";
                this.DvHistoryBottom.Columns["MEETINGDAY"].Width = 100;
                this.DvHistoryBottom.Columns["MEETINGDAY"].DisplayIndex = 0;
                this.DvHistoryBottom.Columns["PASTOR"].HeaderText = "기록자";
                this.DvHistoryBottom.Columns["PASTOR"].Width = 100;
                this.DvHistoryBottom.Columns["PASTOR"].DisplayIndex = 1;
                this.DvHistoryBottom.Columns["SPECIAL"].HeaderText = "내용";
                this.DvHistoryBottom.Columns["SPECIAL"].Width = 600;
                this.DvHistoryBottom.Columns["SPECIAL"].DisplayIndex = 2;
                this.DvHistoryBottom.ResumeLayout();
                // SortDisable is called last, after ResumeLayout, once binding has produced the
                // final column set.
                this.DvHistoryBottom.SortDisable();
            }
            finally
            {
            }

        }
        /// <summary>
        /// Shows care records on the upper grid: occurrence date, title, writer, category and
        /// record date. The table returned by FillCare must contain all five named columns.
        /// </summary>
        private void FillCare()
        {
            try
            {
                string pid = this.txtPID.Text;
                IxveNix.Win.DimodeUtils.History.FillCare(ref this._dataSetHistory, pid);
                this.DvHistory.SuspendLayout();
                this.DvHistory.DataSource = this._dataSetHistory.Tables[0];
                this.DvHistory.Columns["OPENDAY"].HeaderText = "발생일";
                this.DvHistory.Columns["OPENDAY"].Width = 100;
                this.DvHistory.Columns["OPENDAY"].DisplayIndex = 0;
                this.DvHistory.Columns["DOLBOMTITLE"].HeaderText = "내용";
                this.DvHistory.Columns["DOLBOMTITLE"].Width = 100;
                this.DvHistory.Columns["DOLBOMTITLE"].DisplayIndex = 1;
                this.DvHistory.Columns["PASTOR"].HeaderText = "기록자";
                this.DvHistory.Columns["PASTOR"].Width = 600;
                this.DvHistory.Columns["PASTOR"].DisplayIndex = 2;
                this.DvHistory.Columns["DOLBOMPART"].HeaderText = "구분";
                this.DvHistory.Columns["DOLBOMPART"].Width = 600;
                this.DvHistory.Columns["DOLBOMPART"].DisplayIndex = 2;
                this.DvHistory.Columns["MEETINGDAY"].HeaderText = "기록일";
                this.DvHistory.Columns["MEETINGDAY"].Width = 600;
                this.DvHistory.Columns["MEETINGDAY"].DisplayIndex = 2;
                this.DvHistory.ResumeLayout();
                this.DvHistory.SortDisable();
            }
            finally
            {
            }
        }
        /// <summary>
        /// Applies the same care layout as FillCare to the lower grid. The two methods share no
        /// code, so a column change in one has to be made in the other by hand.
        /// </summary>
        private void FillCareBottom()
        {
            try
            {
                string pid = this.txtPID.Text;
                IxveNix.Win.DimodeUtils.History.FillCare(ref this._dataSetHistory, pid);

                this.DvHistoryBottom.SuspendLayout();
                this.DvHistoryBottom.DataSource = this._dataSetHistory.Tables[0];
                this.DvHistoryBottom.Columns["OPENDAY"].HeaderText = "발생일";
                this.DvHistoryBottom.Columns["OPENDAY"].Width = 100;
                this.DvHistoryBottom.Columns["OPENDAY"].DisplayIndex = 0;
                this.DvHistoryBottom.Columns["DOLBOMTITLE"].HeaderText = "내용";
                this.DvHistoryBottom.Columns["DOLBOMTITLE"].Width = 100;
                this.DvHistoryBottom.Columns["DOLBOMTITLE"].DisplayIndex = 1;
                this.DvHistoryBottom.Columns["PASTOR"].HeaderText = "기록자";
                this.DvHistoryBottom.Columns["PASTOR"].Width = 600;
                this.DvHistoryBottom.Columns["PASTOR"].DisplayIndex = 2;
                this.DvHistoryBottom.Columns["DOLBOMPART"].HeaderText = "구분";
                this.DvHistoryBottom.Columns["DOLBOMPART"].Width = 600;
                this.DvHistoryBottom.Columns["DOLBOMPART"].DisplayIndex = 2;
                this.DvHistoryBottom.Columns["MEETINGDAY"].HeaderText = "기록일";
                this.DvHistoryBottom.Columns["MEETINGDAY"].Width = 600;
                this.DvHistoryBottom.Columns["MEETINGDAY"].DisplayIndex = 2;
                this.DvHistoryBottom.ResumeLayout();
                this.DvHistoryBottom.SortDisable();
            }
            finally
            {
            }
        }
        /// <summary>
        /// Shows the person's edit log on the upper grid: user, computer, work date, work time, two
        /// category columns and the work content. Widths total 60+60+80+60+60+60+400 = 780 pixels,
        /// and the content column takes most of that.
        /// </summary>
        private void FillWriteHistory()
        {
            try
            {
                string pid = this.txtPID.Text;
                IxveNix.Win.DimodeUtils.History.FillWriteHistory(ref this._dataSetHistory, pid);

                this.DvHistory.SuspendLayout();
                // Binding to Tables[0] relies on the helper putting its result first in the
                // DataSet. Any further tables are not shown.
                this.DvHistory.DataSource = this._dataSetHistory.Tables[0];
                this.DvHistory.Columns["MYUSERNAME"].HeaderText = "사용자";
                this.DvHistory.Columns["MYUSERNAME"].Width = 60;
                this.DvHistory.Columns["MYUSERNAME"].DisplayIndex = 0;
                this.DvHistory.Columns["MYCOMPUTERNAME"].HeaderText = "컴퓨터명";
                this.DvHistory.Columns["MYCOMPUTERNAME"].Width = 60;
                this.DvHistory.Columns["MYCOMPUTERNAME"].DisplayIndex = 1;
                this.DvHistory.Columns["SDATE"].HeaderText = "작업일";
                this.DvHistory.Columns["SDATE"].Width = 80;
                this.DvHistory.Columns["SDATE"].DisplayIndex = 2;
                this.DvHistory.Columns["STIME"].HeaderText = "작업시간";
                this.DvHistory.Columns["STIME"].Width = 60;
                this.DvHistory.Columns["STIME"].DisplayIndex = 3;
                this.DvHistory.Columns["GUBUN"].HeaderText = "구분";
                this.DvHistory.Columns["GUBUN"].Width = 60;
                this.DvHistory.Columns["GUBUN"].DisplayIndex = 4;
                this.DvHistory.Columns["GUBUN1"].HeaderText = "구분1";
                this.DvHistory.Columns["GUBUN1"].Width = 60;
                this.DvHistory.Columns["GUBUN1"].DisplayIndex = 5;
                // The seven DisplayIndex values run from 0 to 6 with no gaps, one for each named
                // column. Any column the table has beyond these keeps whatever header and width
                // binding gave it.
                this.DvHistory.Columns["CONTENT"].HeaderText = "작업내용";
                this.DvHistory.Columns["CONTENT"].Width = 400;
                this.DvHistory.Columns["CONTENT"].DisplayIndex = 6;
                this.DvHistory.ResumeLayout();
                this.DvHistory.SortDisable();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Lower-grid copy of the FillWriteHistory layout, with the same 780-pixel total. Keep the
        /// two methods in step when the columns change.
        /// </summary>
        private void FillWriteHistoryBottom()
        {
            try
            {
                string pid = this.txtPID.Text;
                IxveNix.Win.DimodeUtils.History.FillWriteHistory(ref this._dataSetHistory, pid);

                this.DvHistoryBottom.SuspendLayout();
                this.DvHistoryBottom.DataSource = this._dataSetHistory.Tables[0];
                this.DvHistoryBottom.Columns["MYUSERNAME"].HeaderText = "사용자";
                this.DvHistoryBottom.Columns["MYUSERNAME"].Width = 60;
                this.DvHistoryBottom.Columns["MYUSERNAME"].DisplayIndex = 0;
                this.DvHistoryBottom.Columns["MYCOMPUTERNAME"].HeaderText = "컴퓨터명";
                this.DvHistoryBottom.Columns["MYCOMPUTERNAME"].Width = 60;
                this.DvHistoryBottom.Columns["MYCOMPUTERNAME"].DisplayIndex = 1;
                this.DvHistoryBottom.Columns["SDATE"].HeaderText = "작업일";
                this.DvHistoryBottom.Columns["SDATE"].Width = 80;
                this.DvHistoryBottom.Columns["SDATE"].DisplayIndex = 2;
                this.DvHistoryBottom.Columns["STIME"].HeaderText = "작업시간";
                this.DvHistoryBottom.Columns["STIME"].Width = 60;
                this.DvHistoryBottom.Columns["STIME"].DisplayIndex = 3;
                this.DvHistoryBottom.Columns["GUBUN"].HeaderText = "구분";
                this.DvHistoryBottom.Columns["GUBUN"].Width = 60;
                this.DvHistoryBottom.Columns["GUBUN"].DisplayIndex = 4;
                this.DvHistoryBottom.Columns["GUBUN1"].HeaderText = "구분1";
                this.DvHistoryBottom.Columns["GUBUN1"].Width = 60;
                this.DvHistoryBottom.Columns["GUBUN1"].DisplayIndex = 5;
                this.DvHistoryBottom.Columns["CONTENT"].HeaderText = "작업내용";
                this.DvHistoryBottom.Columns["CONTENT"].Width = 400;
                this.DvHistoryBottom.Columns["CONTENT"].DisplayIndex = 6;
                this.DvHistoryBottom.ResumeLayout();
                this.DvHistoryBottom.SortDisable();
            }
            finally
            {
            }
        }
        /// <summary>
        /// Shows address history on the upper grid. The columns are the record date, the address
        /// split into province or city, district, neighbourhood and lot number, and the postal
        /// code. Widths are 70+50+100+100+300+70 = 690 pixels.
        /// </summary>
        private void FillAddr()
        {
            try
            {
                string pid = this.txtPID.Text;
                // The address helper takes Constants.EVNKEY as well as the person ID, in that
                // order. FillAddrBottom passes the same pair.
                IxveNix.Win.DimodeUtils.History.FillAddr(ref this._dataSetHistory, Constants.EVNKEY, pid);
                this.DvHistory.SuspendLayout();
                this.DvHistory.DataSource = this._dataSetHistory.Tables[0];
                this.DvHistory.Columns["CONVDAY"].HeaderText = "기록일";
                this.DvHistory.Columns["CONVDAY"].Width = 70;
                this.DvHistory.Columns["CONVDAY"].DisplayIndex = 0;
                this.DvHistory.Columns["SIDO"].HeaderText = "시도";
                this.DvHistory.Columns["SIDO"].Width = 50;
                this.DvHistory.Columns["SIDO"].DisplayIndex = 1;
                this.DvHistory.Columns["GUGUN"].HeaderText = "구군";
                this.DvHistory.Columns["GUGUN"].Width = 100;
                this.DvHistory.Columns["GUGUN"].DisplayIndex = 2;
                this.DvHistory.Columns["DONG"].HeaderText = "동";
                this.DvHistory.Columns["DONG"].Width = 100;
                this.DvHistory.Columns["DONG"].DisplayIndex = 3;
                this.DvHistory.Columns["BUNJI"].HeaderText = "번지";
                this.DvHistory.Columns["BUNJI"].Width = 300;
                this.DvHistory.Columns["BUNJI"].DisplayIndex = 4;
                this.DvHistory.Columns["ZIPCODE"].HeaderText = "우편번호";
                this.DvHistory.Columns["ZIPCODE"].Width = 70;
                this.DvHistory.Columns["ZIPCODE"].DisplayIndex = 5;
                this.DvHistory.ResumeLayout();
                this.DvHistory.SortDisable();
            }
            finally
            {
            }
        }
        /// <summary>
        /// Lower-grid copy of the FillAddr layout, loaded with the same key and ID.
        /// </summary>
        private void FillAddrBottom()
        {
            try
            {
                string pid = this.txtPID.Text;
                IxveNix.Win.DimodeUtils.History.FillAddr(ref this._dataSetHistory, Constants.EVNKEY, pid);
                
                this.DvHistoryBottom.SuspendLayout();
                this.DvHistoryBottom.DataSource = this._dataSetHistory.Tables[0];
                this.DvHistoryBottom.Columns["CONVDAY"].HeaderText = "기록일";
                this.DvHistoryBottom.Columns["CONVDAY"].Width = 70;
                this.DvHistoryBottom.Columns["CONVDAY"].DisplayIndex = 0;
                this.DvHistoryBottom.Columns["SIDO"].HeaderText = "시도";
                this.DvHistoryBottom.Columns["SIDO"].Width = 50;
                this.DvHistoryBottom.Columns["SIDO"].DisplayIndex = 1;
                this.DvHistoryBottom.Columns["GUGUN"].HeaderText = "구군";
                this.DvHistoryBottom.Columns["GUGUN"].Width = 100;
                this.DvHistoryBottom.Columns["GUGUN"].DisplayIndex = 2;
                this.DvHistoryBottom.Columns["DONG"].HeaderText = "동";
                this.DvHistoryBottom.Columns["DONG"].Width = 100;
                this.DvHistoryBottom.Columns["DONG"].DisplayIndex = 3;
                this.DvHistoryBottom.Columns["BUNJI"].HeaderText = "번지";
                this.DvHistoryBottom.Columns["BUNJI"].Width = 300;
                this.DvHistoryBottom.Columns["BUNJI"].DisplayIndex = 4;
                this.DvHistoryBottom.Columns["ZIPCODE"].HeaderText = "우편번호";
                this.DvHistoryBottom.Columns["ZIPCODE"].Width = 70;
                this.DvHistoryBottom.Columns["ZIPCODE"].DisplayIndex = 5;
                this.DvHistoryBottom.ResumeLayout();
                this.DvHistoryBottom.SortDisable();
            }
            finally
            {
            }
        }
        /// <summary>
        /// Shows state-change history on the upper grid and picks its source and layout from
        /// StDf.FULLGOSPELYN. Only the exact string "Y" selects the full-gospel table with derived
        /// grade columns, because Equals is case-sensitive. Any other value, "y" included, selects
        /// the plain state table. A null setting throws at the comparison.
        /// </summary>
        private void FillState()
        {
            try
            {
                string pid = this.txtPID.Text;
                if (IxveNix.Win.Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    IxveNix.Win.DimodeUtils.History.FillFullGospel(ref this._dataSetHistory, pid);

                    this.DvHistory.SuspendLayout();

                    string PreState = "";
                    string PostState = "";

                    // Each row's change codes are decoded before binding. For every row,
                    // fg_GetStateGrade_New splits the 성도변동구분 code into the 이전성도등급 and 현재성도등급
                    // columns. It splits the 세대변동구분 code the same way into 이전세대등급 and 현재세대등급.
                    foreach (DataRow dr in this._dataSetHistory.Tables[0].Rows)
                    {
                        PreState = "";
                        PostState = "";
                        // ToString turns a DBNull code into an empty string, so rows without a
                        // code still reach the decoder instead of failing on the cast.
                        DimodeChurch.Forms.개인신상.HistoryInput.성도등급.fg_GetStateGrade_New(dr["성도변동구분"].ToString(), out PreState, out PostState);
                        // The target columns must already exist in the table returned by
                        // FillFullGospel, because assigning to a missing column name throws. These
                        // writes also mark unchanged rows as Modified in the DataTable.
                        dr["이전성도등급"] = PreState;
                        dr["현재성도등급"] = PostState;

                        PreState = "";
                        PostState = "";
                        DimodeChurch.Forms.개인신상.HistoryInput.성도등급.fg_GetStateGrade_New(dr["세대변동구분"].ToString(), out PreState, out PostState);
                        dr["이전세대등급"] = PreState;
                        dr["현재세대등급"] = PostState;
                    }

                    // Binding comes after the loop, so the grid shows the decoded grades from the
                    // first paint.
                    this.DvHistory.DataSource = this._dataSetHistory.Tables[0];
                    // Every column meant to be seen is set Visible explicitly below. Columns not
                    // named here stay as ColumnsInvisibleAll leaves them.
                    DvHistory.ColumnsInvisibleAll();
                    // The header row is set to 40 pixels because every header below is built on
                    // two lines with Environment.NewLine.
                    this.DvHistory.ColumnHeadersHeight = 40;
                    // Nine columns are shown at DisplayIndex 0 to 8. Eight are 70 pixels wide and
                    // the change time is 65, for 625 pixels in all.
                    this.DvHistory.Columns["성도변동일"].HeaderText = "기록일";
                    this.DvHistory.Columns["성도변동일"].Width = 70;
                    this.DvHistory.Columns["성도변동일"].DisplayIndex = 0;
                    this.DvHistory.Columns["성도변동일"].Visible = true;
                    this.DvHistory.Columns["이전성도등급"].HeaderText = "이전성도" + System.Environment.NewLine + "등급";
                    this.DvHistory.Columns["이전성도등급"].Width = 70;
                    this.DvHistory.Columns["이전성도등급"].DisplayIndex = 1;
                    this.DvHistory.Columns["이전성도등급"].Visible = true;
                    this.DvHistory.Columns["현재성도등급"].HeaderText = "현재성도" + System.Environment.NewLine + "등급";
                    this.DvHistory.Columns["현재성도등급"].Width = 70;
                    this.DvHistory.Columns["현재성도등급"].DisplayIndex = 2;
                    this.DvHistory.Columns["현재성도등급"].Visible = true;
                    this.DvHistory.Columns["이전세대등급"].HeaderText = "이전세대" + System.Environment.NewLine + "등급";
                    this.DvHistory.Columns["이전세대등급"].Width = 70;
                    this.DvHistory.Columns["이전세대등급"].DisplayIndex = 3;
                    this.DvHistory.Columns["이전세대등급"].Visible = true;
                    this.DvHistory.Columns["현재세대등급"].HeaderText = "현재세대" + System.Environment.NewLine + "등급";
                    this.DvHistory.Columns["현재세대등급"].Width = 70;
                    this.DvHistory.Columns["현재세대등급"].DisplayIndex = 4;
                    this.DvHistory.Columns["현재세대등급"].Visible = true;
                    // The before and after small-parish numbers are shown as they were read from
                    // the table. Unlike the grade columns, they are not derived in the loop above.
                    this.DvHistory.Columns["변동전소교구번호"].HeaderText = "변동전" + System.Environment.NewLine + "소교구번호";
                    this.DvHistory.Columns["변동전소교구번호"].Width = 70;
                    this.DvHistory.Columns["변동전소교구번호"].DisplayIndex = 5;
                    this.DvHistory.Columns["변동전소교구번호"].Visible = true;

                    this.DvHistory.Columns["변동후소교구번호"].HeaderText = "변동후" + System.Environment.NewLine + "소교구번호";
                    this.DvHistory.Columns["변동후소교구번호"].Width = 70;
                    this.DvHistory.Columns["변동후소교구번호"].DisplayIndex = 6;
                    this.DvHistory.Columns["변동후소교구번호"].Visible = true;

                    this.DvHistory.Columns["변경자이름"].HeaderText = "변경자" + System.Environment.NewLine + "이름";
                    this.DvHistory.Columns["변경자이름"].Width = 70;
                    this.DvHistory.Columns["변경자이름"].DisplayIndex = 7;
                    this.DvHistory.Columns["변경자이름"].Visible = true;
                    this.DvHistory.Columns["변경시간"].HeaderText = "변경" + System.Environment.NewLine + "시간";
                    this.DvHistory.Columns["변경시간"].Width = 65;
                    this.DvHistory.Columns["변경시간"].DisplayIndex = 8;
                    this.DvHistory.Columns["변경시간"].Visible = true;
                    this.DvHistory.ResumeLayout();
                    this.DvHistory.SortDisable();
                }
                else
                {
                    // Without the setting, rows are shown as loaded, with no decoding, across six
                    // columns of 70+5×100 = 570 pixels. This branch does not call
                    // ColumnsInvisibleAll, so it does not hide the columns it leaves unnamed.
                    IxveNix.Win.DimodeUtils.History.FillState(ref this._dataSetHistory, pid);

                    this.DvHistory.SuspendLayout();
                    this.DvHistory.DataSource = this._dataSetHistory.Tables[0];
                    this.DvHistory.Columns["STATEDAY"].HeaderText = "기록일";
                    this.DvHistory.Columns["STATEDAY"].Width = 70;
                    this.DvHistory.Columns["STATEDAY"].DisplayIndex = 0;
                    // STATE, STATE1 and STATE3 hold the current values, and OLD_STATE and
                    // OLD_STATE1 hold the previous ones. STATE3 has no previous column shown
                    // beside it.
                    this.DvHistory.Columns["STATE"].HeaderText = "등록구분";
                    this.DvHistory.Columns["STATE"].Width = 100;
                    this.DvHistory.Columns["STATE"].DisplayIndex = 1;
                    this.DvHistory.Columns["STATE1"].HeaderText = "교인구분";
                    this.DvHistory.Columns["STATE1"].Width = 100;
                    this.DvHistory.Columns["STATE1"].DisplayIndex = 2;
                    this.DvHistory.Columns["STATE3"].HeaderText = "현재상태";
                    this.DvHistory.Columns["STATE3"].Width = 100;
                    this.DvHistory.Columns["STATE3"].DisplayIndex = 3;
                    this.DvHistory.Columns["OLD_STATE"].HeaderText = "이전등록구분";
                    this.DvHistory.Columns["OLD_STATE"].Width = 100;
                    this.DvHistory.Columns["OLD_STATE"].DisplayIndex = 4;
                    this.DvHistory.Columns["OLD_STATE1"].HeaderText = "이전교인구분";
                    this.DvHistory.Columns["OLD_STATE1"].Width = 100;
                    this.DvHistory.Columns["OLD_STATE1"].DisplayIndex = 5;

                    this.DvHistory.ResumeLayout();
                    this.DvHistory.SortDisable();
                }
            }
            finally
            {
            }
        }
    }
}
