/*
 * Loads one person's attendance, school, pastoral memo, care and edit-history records into the
 * grids of the 개인신상3 form. Each Fill method reads the person ID from txtPID and passes it, with
 * the shared _dataSetHistory field, to a History loader. It then binds its grid to Tables[0] of
 * that dataset and sets header text, width, alignment and display order on named columns. Because
 * every grid is bound right after its own loader call, each one shows what that loader just placed
 * in the shared dataset. Columns are looked up by name, so the loaded table must contain every
 * name used here, or the null column makes the property set throw.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DimodeChurch.Properties;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보기
{
    /// <summary>
    /// SDI 형식의 ChildForm 입니다.
    /// </summary>
    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
    {
        #region 출석 보기

        /// <summary>
        /// Fills DvAtt with the yearly attendance summary for the person in txtPID. The year comes
        /// from the main form's cboYear. Exceptions from loading or column setup reach the caller,
        /// because the finally block catches nothing. The layout depends on two things: whether any
        /// rows came back, and whether chkAttYear is checked.
        /// </summary>
        private void FillAttend()
        {
            try
            {
                string strPID = txtPID.Text;
                // chkAttYear picks the loader. When checked, FillAttendKimHae fills the dataset.
                // Otherwise FillAttend does. Both take the same year text and person ID.
                if (chkAttYear.Checked)
                {
                    IxveNix.Win.DimodeUtils.History.FillAttendKimHae(ref _dataSetHistory, _mdiForm.cboYear.Text, strPID);
                }
                else
                {
                    IxveNix.Win.DimodeUtils.History.FillAttend(ref _dataSetHistory, _mdiForm.cboYear.Text, strPID);
                }
                // Layout is suspended while the columns are reconfigured. The old table is
                // detached before the new Tables[0] is bound.
                DvAtt.SuspendLayout();
                DvAtt.DataSource = null;

                DvAtt.DataSource = _dataSetHistory.Tables[0];
                // With rows, the YEAR and 출석수 columns are placed first. Week columns follow, and
                // their set depends on chkAttYear.
                if (_dataSetHistory.Tables[0].Rows.Count > 0)
                {
                    // Every column shown afterwards is set Visible = true explicitly, and ID is
                    // kept hidden at position 0.
                    DvAtt.ColumnsInvisibleAll();
                    DvAtt.Columns["ID"].Visible = false;
                    DvAtt.Columns["ID"].DisplayIndex = 0;
                    DvAtt.Columns["YEAR"].Visible = true;
                    DvAtt.Columns["YEAR"].HeaderText = "년도";
                    DvAtt.Columns["YEAR"].Width = 40;
                    DvAtt.Columns["YEAR"].DisplayIndex = 1;
                    DvAtt.Columns["출석수"].Visible = true;
                    DvAtt.Columns["출석수"].HeaderText = "출석수";
                    DvAtt.Columns["출석수"].Width = 50;
                    DvAtt.Columns["출석수"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DvAtt.Columns["출석수"].DisplayIndex = 2;

                    if (chkAttYear.Checked)
                    {
                        // Runs for i = 1 to 53 no matter what year is chosen, so the table must
                        // supply W01 to W53 and REASON01 to REASON53. For example, i = 7 formats
                        // "W07", heads it "7" and puts it at DisplayIndex 9. Each W column is 20
                        // pixels wide and centred.
                        for (int i = 1; i < 54; i++)
                        {
                            DvAtt.Columns[string.Format("W{0:00}", i)].Visible = true;
                            DvAtt.Columns[string.Format("W{0:00}", i)].HeaderText = i.ToString();
                            DvAtt.Columns[string.Format("W{0:00}", i)].Width = 20;
                            DvAtt.Columns[string.Format("W{0:00}", i)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            DvAtt.Columns[string.Format("W{0:00}", i)].DisplayIndex = 2 + i;
                            // In this mode the matching REASON column is kept hidden, so only the
                            // W values appear per week.
                            DvAtt.Columns[string.Format("REASON{0:00}", i)].Visible = false; 
                        }
                    }
                    else
                    {
                        // The context menu's Tag keeps a ToolStripMenuItem named NumberMenuItem.
                        // It is created only on the first pass, and later calls reuse the same
                        // item.
                        if (DvAtt.ContextMenuStrip.Tag == null)
                        {
                            DvAtt.ContextMenuStrip.Tag = new ToolStripMenuItem() { Name = "NumberMenuItem" };
                        }
                        // Calls AttendCaption as if it were an event handler. The stored menu item
                        // is the sender and the event args are null, so AttendCaption sets up the
                        // week columns for this mode.
                        AttendCaption(DvAtt.ContextMenuStrip.Tag,null); 
                    }
                }
                else
                {
                    // With no rows, the same YEAR and 출석수 layout is applied. The REASON columns
                    // are shown in place of the W columns.
                    DvAtt.ColumnsInvisibleAll();
                    DvAtt.Columns["ID"].Visible = false;
                    DvAtt.Columns["ID"].DisplayIndex = 0;
                    DvAtt.Columns["YEAR"].Visible = true;
                    DvAtt.Columns["YEAR"].HeaderText = "년도";
                    DvAtt.Columns["YEAR"].Width = 40;
                    DvAtt.Columns["YEAR"].DisplayIndex = 1;
                    DvAtt.Columns["출석수"].Visible = true;
                    DvAtt.Columns["출석수"].HeaderText = "출석수";
                    DvAtt.Columns["출석수"].Width = 50;
                    DvAtt.Columns["출석수"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DvAtt.Columns["출석수"].DisplayIndex = 2;

                    // An empty cboYear falls back to the server year. A non-numeric value makes
                    // Convert.ToInt32 throw a FormatException.
                    string sYear = _mdiForm.cboYear.Text;
                    if (sYear.Equals(""))
                    {
                        sYear = DimodeDate.GetServerYear();

                    }
                    // The loop stops at the last week the year has according to
                    // Code.GetLastWeekofYear. If that returns 52, REASON01 to REASON52 are shown
                    // at DisplayIndex 3 to 54, and W01 to W52 are hidden.
                    for (int i = 1; i < Code.GetLastWeekofYear(Convert.ToInt32(sYear)) + 1; i++)
                    {
                        DvAtt.Columns[string.Format("REASON{0:00}", i)].Visible = true;
                        DvAtt.Columns[string.Format("REASON{0:00}", i)].HeaderText = i.ToString();
                        DvAtt.Columns[string.Format("REASON{0:00}", i)].Width = 20;
                        DvAtt.Columns[string.Format("REASON{0:00}", i)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        DvAtt.Columns[string.Format("REASON{0:00}", i)].DisplayIndex = 2 + i;
                        DvAtt.Columns[string.Format("W{0:00}", i)].Visible = false;
                    }

                }
                DvAtt.ResumeLayout();
                // Sorting is turned off once the layout is complete. This runs on both the rows
                // and no-rows paths.
                DvAtt.SortDisable();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills DvAtt with one row per date for a single year. The columns are the date, the
        /// attendance value and the absence reason. Unlike the other Fill methods, errors are
        /// caught and reported through DisplayError rather than thrown.
        /// </summary>
        private void FillAttend2()
        {
            try
            {

                // Stores 999 in the form-level _iRadioType before loading.
                _iRadioType = 999;
                string strPID = txtPID.Text;
                // An empty cboATTYear is set to the server year first, so the combo shows the year
                // that was queried.
                if (cboATTYear.Text == string.Empty) cboATTYear.Text = DimodeDate.GetServerYear();
                IxveNix.Win.DimodeUtils.History.FillAttend2(ref _dataSetHistory, cboATTYear.Text, strPID);

                // No ColumnsInvisibleAll or layout suspension happens here. Columns not named
                // below keep whatever visibility they had after binding.
                DvAtt.DataSource = _dataSetHistory.Tables[0];

                int index = 0;
                DvAtt.Columns["ID"].Visible = false;
                DvAtt.Columns["NAME"].Visible = false;
                DvAtt.Columns["DATE1"].Visible = true;
                // The header text comes from the main form's cboYear, while the data was loaded
                // with cboATTYear. If cboYear holds "2023", the header reads "2023년도".
                DvAtt.Columns["DATE1"].HeaderText = string.Format("{0}년도", _mdiForm.cboYear.Text);
                DvAtt.Columns["DATE1"].Width = 85;
                // Freezing DATE1 keeps the date visible while the grid scrolls horizontally.
                DvAtt.Columns["DATE1"].Frozen = true;
                DvAtt.Columns["DATE1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Post-increment gives DATE1 position 0, WVALUE 1 and REASON 2.
                DvAtt.Columns["DATE1"].DisplayIndex = index++;

                DvAtt.Columns["WVALUE"].Visible = true;
                DvAtt.Columns["WVALUE"].HeaderText = "출석여부";
                DvAtt.Columns["WVALUE"].Width = 60;
                DvAtt.Columns["WVALUE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DvAtt.Columns["WVALUE"].DisplayIndex = index++;

                DvAtt.Columns["REASON"].Visible = true;
                DvAtt.Columns["REASON"].HeaderText = "결석사유";
                // REASON takes whatever width is left over, instead of using a fixed width.
                DvAtt.Columns["REASON"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DvAtt.Columns["REASON"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DvAtt.Columns["REASON"].DisplayIndex = index++;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Shows the yearly attendance summary with a 요일 column (headed 출결) and week columns sized
        /// to the selected year. Like FillAttend, this method falls back to the server year when
        /// cboYear is empty, but a non-numeric cboYear still makes Convert.ToInt32 throw.
        /// </summary>
        private void FillAttendAll()
        {
            try
            {

                string strPID = txtPID.Text;
                // Loads with the main form's cboYear text as given, before any server-year
                // fallback is applied.
                IxveNix.Win.DimodeUtils.History.FillAttendAll(ref _dataSetHistory, _mdiForm.cboYear.Text, strPID);

                this.DvAtt.SuspendLayout();

                DvAtt.DataSource = _dataSetHistory.Tables[0];
                DvAtt.ColumnsInvisibleAll();
                DvAtt.Columns["ID"].Visible = false;
                // YEAR is given position 0 and then 1 a few lines below, and the final value 1 is
                // the one that holds.
                DvAtt.Columns["YEAR"].DisplayIndex = 0;
                DvAtt.Columns["YEAR"].Visible = true;
                DvAtt.Columns["YEAR"].HeaderText = "년도";
                DvAtt.Columns["YEAR"].Width = 40;
                DvAtt.Columns["YEAR"].DisplayIndex = 1;
                DvAtt.Columns["요일"].Visible = true;
                DvAtt.Columns["요일"].HeaderText = "출결";
                DvAtt.Columns["요일"].Width = 70;
                DvAtt.Columns["요일"].DisplayIndex = 2;
                DvAtt.Columns["출석수"].Visible = true;
                DvAtt.Columns["출석수"].HeaderText = "출석수";
                DvAtt.Columns["출석수"].Width = 50;
                DvAtt.Columns["출석수"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvAtt.Columns["출석수"].DisplayIndex = 3;
                // ORD is configured but hidden. It occupies DisplayIndex 4, so week columns start
                // after it.
                DvAtt.Columns["ORD"].Visible = false;
                DvAtt.Columns["ORD"].HeaderText = "ORD";
                DvAtt.Columns["ORD"].Width = 50;
                DvAtt.Columns["ORD"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvAtt.Columns["ORD"].DisplayIndex = 4;

                string sYear = _mdiForm.cboYear.Text;
                if (sYear.Equals(""))
                {
                    sYear = DimodeDate.GetServerYear();
                }
                // This runs whether or not any rows came back. The week columns start at 4 + i, so
                // if GetLastWeekofYear returns 53, W01 to W53 occupy positions 5 to 57.
                for (int i = 1; i < Code.GetLastWeekofYear(Convert.ToInt32(sYear)) + 1; i++)
                {
                    DvAtt.Columns[string.Format("W{0:00}", i)].Visible = true;
                    DvAtt.Columns[string.Format("W{0:00}", i)].HeaderText = i.ToString();
                    DvAtt.Columns[string.Format("W{0:00}", i)].Width = 20;
                    DvAtt.Columns[string.Format("W{0:00}", i)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    DvAtt.Columns[string.Format("W{0:00}", i)].DisplayIndex = 4 + i;
                }

                this.DvAtt.ResumeLayout();
                DvAtt.SortDisable();
            }
            finally
            {
            }
        }
        #endregion

        #region 등교사항

        /// <summary>
        /// Fills DvSchool with the person's yearly school records, all loaded by
        /// History.FillSchool. It shows YEAR through SCHOOLNAME at display positions 0 to 7, each
        /// 100 pixels wide. Exceptions reach the caller.
        /// </summary>
        private void FillSchool()
        {
            try
            {

                string strPID = txtPID.Text;
                IxveNix.Win.DimodeUtils.History.FillSchool(ref _dataSetHistory, strPID);

                this.DvSchool.SuspendLayout();

                DvSchool.DataSource = _dataSetHistory.Tables[0];
                DvSchool.ColumnsInvisibleAll();
                DvSchool.Columns["YEAR"].Visible = true;
                DvSchool.Columns["YEAR"].HeaderText = "해당년도";
                DvSchool.Columns["YEAR"].Width = 100;
                DvSchool.Columns["YEAR"].DisplayIndex = 0;
                DvSchool.Columns["CODE"].Visible = true;
                DvSchool.Columns["CODE"].HeaderText = "코드";
                DvSchool.Columns["CODE"].Width = 100;
                DvSchool.Columns["CODE"].DisplayIndex = 1;

                DvSchool.Columns["GNAME"].Visible = true;
                // The headers for the three group-name columns come from the StDf constants rather
                // than literal text.
                DvSchool.Columns["GNAME"].HeaderText = StDf.TRANGESCHOOLNAME;
                DvSchool.Columns["GNAME"].Width = 100;
                DvSchool.Columns["GNAME"].DisplayIndex = 2;
                DvSchool.Columns["GNAME1"].Visible = true;
                DvSchool.Columns["GNAME1"].HeaderText = StDf.TRANGESCHOOL1NAME;
                DvSchool.Columns["GNAME1"].Width = 100;
                DvSchool.Columns["GNAME1"].DisplayIndex = 3;
                DvSchool.Columns["GNAME2"].Visible = true;
                DvSchool.Columns["GNAME2"].HeaderText = StDf.TRANGESCHOOL2NAME;
                DvSchool.Columns["GNAME2"].Width = 100;
                DvSchool.Columns["GNAME2"].DisplayIndex = 4;
                // GNAME3 is shown only in this layout. FillSmaSchool leaves it out.
                DvSchool.Columns["GNAME3"].Visible = true;
                DvSchool.Columns["GNAME3"].HeaderText = StDf.TRANGESCHOOL3NAME;
                DvSchool.Columns["GNAME3"].Width = 100;
                DvSchool.Columns["GNAME3"].DisplayIndex = 5;
                DvSchool.Columns["SCHOOLGRADE"].Visible = true;
                DvSchool.Columns["SCHOOLGRADE"].HeaderText = "학년";
                DvSchool.Columns["SCHOOLGRADE"].Width = 100;
                DvSchool.Columns["SCHOOLGRADE"].DisplayIndex = 6;
                DvSchool.Columns["SCHOOLNAME"].Visible = true;
                DvSchool.Columns["SCHOOLNAME"].HeaderText = "학교명";
                DvSchool.Columns["SCHOOLNAME"].Width = 100;
                DvSchool.Columns["SCHOOLNAME"].DisplayIndex = 7;
                this.DvSchool.ResumeLayout();
                DvSchool.SortDisable();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Uses the same FillSchool loader as FillSchool but with a narrower layout. The layout
        /// hides CODE and drops GNAME3. It adds attendance, remarks and the pastor's opinion, so
        /// the loaded table must also contain ATT, ETC5 and PastorOpinion.
        /// </summary>
        private void FillSmaSchool()
        {
            try
            {

                string strPID = txtPID.Text;
                IxveNix.Win.DimodeUtils.History.FillSchool(ref _dataSetHistory, strPID);

                this.DvSchool.SuspendLayout();

                DvSchool.DataSource = _dataSetHistory.Tables[0];
                DvSchool.ColumnsInvisibleAll();
                DvSchool.Columns["YEAR"].Visible = true;
                DvSchool.Columns["YEAR"].HeaderText = "해당년도";
                DvSchool.Columns["YEAR"].Width = 70;
                DvSchool.Columns["YEAR"].DisplayIndex = 0;
                // CODE is still given settings so it stays at position 1 while hidden.
                DvSchool.Columns["CODE"].Visible = false;
                DvSchool.Columns["CODE"].HeaderText = "코드";
                DvSchool.Columns["CODE"].Width = 100;
                DvSchool.Columns["CODE"].DisplayIndex = 1;

                DvSchool.Columns["GNAME"].Visible = true;
                DvSchool.Columns["GNAME"].HeaderText = StDf.TRANGESCHOOLNAME;
                DvSchool.Columns["GNAME"].Width = 80;
                DvSchool.Columns["GNAME"].DisplayIndex = 2;
                DvSchool.Columns["GNAME1"].Visible = true;
                DvSchool.Columns["GNAME1"].HeaderText = StDf.TRANGESCHOOL1NAME;
                DvSchool.Columns["GNAME1"].Width = 80;
                DvSchool.Columns["GNAME1"].DisplayIndex = 3;
                DvSchool.Columns["GNAME2"].Visible = true;
                DvSchool.Columns["GNAME2"].HeaderText = StDf.TRANGESCHOOL2NAME;
                DvSchool.Columns["GNAME2"].Width = 80;
                DvSchool.Columns["GNAME2"].DisplayIndex = 4;
                // DisplayIndex 5 is not assigned in this layout, so SCHOOLGRADE's value of 6 ends
                // up placing it right after the columns before it.
                DvSchool.Columns["SCHOOLGRADE"].Visible = true;
                DvSchool.Columns["SCHOOLGRADE"].HeaderText = "학년";
                DvSchool.Columns["SCHOOLGRADE"].Width = 80;
                DvSchool.Columns["SCHOOLGRADE"].DisplayIndex = 6;
                DvSchool.Columns["ATT"].Visible = true;
                DvSchool.Columns["ATT"].HeaderText = "출석사항";
                DvSchool.Columns["ATT"].Width = 100;
                DvSchool.Columns["ATT"].DisplayIndex = 7;

                DvSchool.Columns["ETC5"].Visible = true;
                DvSchool.Columns["ETC5"].HeaderText = "비고사항";
                DvSchool.Columns["ETC5"].Width = 140;
                DvSchool.Columns["ETC5"].DisplayIndex = 8;

                // PastorOpinion is the widest column, at 200 pixels, and sits last at position 9.
                DvSchool.Columns["PastorOpinion"].Visible = true;
                DvSchool.Columns["PastorOpinion"].HeaderText = "담당교역자의견";
                DvSchool.Columns["PastorOpinion"].Width = 200;
                DvSchool.Columns["PastorOpinion"].DisplayIndex = 9;

                this.DvSchool.ResumeLayout();
                DvSchool.SortDisable();
            }
            finally
            {
            }
        }
        #endregion

        #region 담임교역자 기록 보기
        /// <summary>
        /// Fills DvMemo with the pastor's dated memo records for the person. No columns are hidden
        /// first, so any extra columns from the loader keep their default visibility. Only the
        /// three named columns are titled and ordered.
        /// </summary>
        private void FillMemo()
        {
            
            try
            {
                string strPID = txtPID.Text;
                IxveNix.Win.DimodeUtils.History.FillMemo(ref _dataSetHistory, strPID);
                this.DvMemo.SuspendLayout();
                DvMemo.DataSource = _dataSetHistory.Tables[0];
                    DvMemo.Columns["MEETINGDAY"].HeaderText = "기록일";
                    DvMemo.Columns["MEETINGDAY"].Width = 100;
                    DvMemo.Columns["MEETINGDAY"].DisplayIndex = 0;
                    DvMemo.Columns["PASTOR"].HeaderText = "기록자";
                    DvMemo.Columns["PASTOR"].Width = 100;
                    DvMemo.Columns["PASTOR"].DisplayIndex = 1;
                    DvMemo.Columns["SPECIAL"].HeaderText = "내용";
                    // The content column gets 600 pixels, which leaves the date and author columns
                    // at 100 each.
                    DvMemo.Columns["SPECIAL"].Width = 600;
                    DvMemo.Columns["SPECIAL"].DisplayIndex = 2;
                    this.DvMemo.ResumeLayout();
                    DvMemo.SortDisable();
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }
        #endregion
        #region 목양활동
        /// <summary>
        /// Fills DvDolbom with the person's care records. It titles five columns and orders them
        /// without hiding the rest. Exceptions reach the caller.
        /// </summary>
        private void FillCare()
        {
            try
            {

                string strPID = txtPID.Text;
                IxveNix.Win.DimodeUtils.History.FillCare(ref _dataSetHistory, strPID);
                DvDolbom.SuspendLayout();
                DvDolbom.DataSource = _dataSetHistory.Tables[0];

                DvDolbom.Columns["OPENDAY"].HeaderText = "발생일";
                DvDolbom.Columns["OPENDAY"].Width = 100;
                DvDolbom.Columns["OPENDAY"].DisplayIndex = 0;
                DvDolbom.Columns["DOLBOMTITLE"].HeaderText = "내용";
                DvDolbom.Columns["DOLBOMTITLE"].Width = 100;
                DvDolbom.Columns["DOLBOMTITLE"].DisplayIndex = 1;
                DvDolbom.Columns["PASTOR"].HeaderText = "기록자";
               // PASTOR, DOLBOMPART and MEETINGDAY are all set to DisplayIndex 2. The grid moves
               // the other columns when one is placed, so each later assignment takes slot 2 and
               // pushes the earlier ones right. MEETINGDAY therefore ends at position 2.
               DvDolbom.Columns["PASTOR"].Width = 600;
               DvDolbom.Columns["PASTOR"].DisplayIndex = 2;
               DvDolbom.Columns["DOLBOMPART"].HeaderText = "구분";
               DvDolbom.Columns["DOLBOMPART"].Width = 600;
               DvDolbom.Columns["DOLBOMPART"].DisplayIndex = 2;
               DvDolbom.Columns["MEETINGDAY"].HeaderText = "기록일";
               DvDolbom.Columns["MEETINGDAY"].Width = 600;
               DvDolbom.Columns["MEETINGDAY"].DisplayIndex = 2;

               DvDolbom.ResumeLayout();
               DvDolbom.SortDisable();

            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Fills DvHistory with the person's edit log: user, computer, date, time, two category
        /// columns and the content. A running index places them at positions 0 to 6 in that order.
        /// </summary>
        private void FillWriteHistory()
        {
            try
            {
                string strPID = txtPID.Text;
                IxveNix.Win.DimodeUtils.History.FillWriteHistory(ref _dataSetHistory, strPID);
                DvHistory.SuspendLayout();
                DvHistory.DataSource = _dataSetHistory.Tables[0];

                // The index is incremented after each column, so inserting or reordering a block
                // shifts every column that follows it.
                int index = 0;

                DvHistory.Columns["MYUSERNAME"].HeaderText = "사용자";
                DvHistory.Columns["MYUSERNAME"].Width = 60;
                DvHistory.Columns["MYUSERNAME"].DisplayIndex = index;
                index++;
                DvHistory.Columns["MYCOMPUTERNAME"].HeaderText = "컴퓨터명";
                DvHistory.Columns["MYCOMPUTERNAME"].Width = 60;
                DvHistory.Columns["MYCOMPUTERNAME"].DisplayIndex = index;
                index++;
                DvHistory.Columns["SDATE"].HeaderText = "작업일";
                DvHistory.Columns["SDATE"].Width = 80;
                DvHistory.Columns["SDATE"].DisplayIndex = index;
                index++;

                DvHistory.Columns["STIME"].HeaderText = "작업시간";
                DvHistory.Columns["STIME"].Width = 60;
                DvHistory.Columns["STIME"].DisplayIndex = index;
                index++;
                DvHistory.Columns["GUBUN"].HeaderText = "구분";
                DvHistory.Columns["GUBUN"].Width = 60;
                DvHistory.Columns["GUBUN"].DisplayIndex = index;
                index++;

                DvHistory.Columns["GUBUN1"].HeaderText = "구분1";
                DvHistory.Columns["GUBUN1"].Width = 60;
                DvHistory.Columns["GUBUN1"].DisplayIndex = index;
                index++;
                // CONTENT is the last column and gets the widest fixed width, 400 pixels.
                DvHistory.Columns["CONTENT"].HeaderText = "작업내용";
                DvHistory.Columns["CONTENT"].Width = 400;
                DvHistory.Columns["CONTENT"].DisplayIndex = index;

                DvHistory.ResumeLayout();
                DvHistory.SortDisable();
            }
            finally
            {
            }
        }
    }
}
