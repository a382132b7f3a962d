/*
 * Partial-class methods for a worship-attendance form: two bulk handlers mark every row loaded in
 * _dataSetAttend present or absent for the chosen week, a tree handler rebuilds the whole view for
 * a picked organization node, FillPersonAtt loads one member's weekly row, and btnExcel_Click
 * copies the attendance grid into a new Excel sheet. The year comes from monthWeekPicker through
 * DimodeAtt's session-year lookup, and the week comes from txtWeek as a column name "W" plus two
 * digits; both the bulk writes and the person query address ATT_S by that year and those week
 * columns. Writes go straight to the database row by row, each followed by a history insert into
 * ATTN_LOG, and FillAttendInfo is called afterwards to reload the grid.
 */
namespace DimodeChurch.Forms.출결
{
    using System;
    using System.Data;
    using System.Text;
    using System.Collections;
    using System.Windows.Forms;
    using static Constants;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using Excel = Microsoft.Office.Interop.Excel;

    /// <summary>
    /// 예배출결 클래스입니다.
    /// </summary>
    public partial class 목장예배출결 : 예배출결
    {
        /// <summary>
        /// Asks for confirmation, works out the session year and week column, then writes "O" into
        /// that week for every row of the first table of _dataSetAttend, logging each change, and
        /// finally reloads the attendance grid once.
        /// </summary>
        private void btnAllAttendance_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr;

                dr = this.ConfirmMessage("검색된 교인 전체를 이번주 [출석]으로 모두 변경하시겠습니까?");

                if (!dr.Equals(DialogResult.OK))
                {
                    return;
                }

                // The environment setting is trimmed and lowercased before comparing, so case and
                // padding do not matter; only for that one value is the second confirmation
                // skipped, and every other value asks twice.
                if (StDf.C_ENV.Trim().ToLower().Equals("s_mitaro"))
                {
                    
                }
                else
                {
                    dr = this.ConfirmMessage("검색된 교인 전체가 [출석했음]으로 변경됩니다. 정말 변경하시겠습니까?");

                    if (!dr.Equals(DialogResult.OK))
                    {
                        return;
                    } 
                }


                int intSelectedYear = Convert.ToInt32(DimodeAtt.Instance.GetDateBySesstionYear(this.monthWeekPicker.SelectionStart.ToShortDateString()));
                // The week box must hold an integer; "7" becomes "W07" and "53" becomes "W53".
                // Text that does not parse throws FormatException, which reaches the catch below
                // before any row is written.
                string strTargetWeek = "W" + string.Format("{0:D2}", int.Parse(this.txtWeek.Text));


                // This check runs only after both confirmations and the year lookup, so the user
                // can confirm and still see nothing change when no attendance data has been
                // loaded.
                if (this._dataSetAttend == null)
                {
                    return;
                }

                DataTable dtAttend = this._dataSetAttend.Tables[0];

                // Each row produces two separate statements, an update and then a log insert. An
                // exception in any row ends the loop there; rows already handled keep their
                // changes and FillAttendInfo is not reached.
                foreach (DataRow drRow in dtAttend.Rows)
                {
                    ArrayList hstUpdateInfo = new ArrayList();

                    // The set list has a single pair whose key is the week column name and whose
                    // value "O" is the same mark the Excel export's 출석 filter looks for in C1.
                    hstUpdateInfo.Add(new DictionaryEntry(strTargetWeek, "O"));

                    ArrayList hstWhereInfo = new ArrayList();

                    /* ID */
                    hstWhereInfo.Add(new DictionaryEntry("ID", Convert.ToDecimal(drRow["ID"])));

                    /* 년도 */
                    hstWhereInfo.Add(new DictionaryEntry("YEAR", intSelectedYear));


                    string strUpdateQuery;
                    // The where pairs ID and YEAR limit the update to this member's row for the
                    // session year. udtCnt is not checked, so the log insert below runs whatever
                    // number of rows the update touched.
                    strUpdateQuery = SQLStringBuilder.GetUpdateClause(TblNm.ATT_S, hstUpdateInfo, hstWhereInfo);

                    int udtCnt;
                    udtCnt = DataAccess.Execute(strUpdateQuery, this.Name, ((DimodeFlatButton)sender).Text, drRow["ID"].ToString(), drRow["NAME"].ToString());

                    ArrayList hstHistInfo = new ArrayList();

                    /* 날자 설정 */
                    hstHistInfo.Add(new DictionaryEntry("DATETIME1", DimodeDate.GetCurrentDateTimeType1()));

                    /* ID */
                    hstHistInfo.Add(new DictionaryEntry("ID1", Convert.ToDecimal(drRow["ID"])));

                    /* 이름 */
                    hstHistInfo.Add(new DictionaryEntry("NAME1", drRow["NAME"].ToString()));

                    /* 변경자 */
                    hstHistInfo.Add(new DictionaryEntry("USER", Login.USERNAME));

                    /* 회차 년도 */
                    hstHistInfo.Add(new DictionaryEntry("ATTN_YEAR", intSelectedYear));

                    // The log stores the same year and "Wnn" name the update used, so each log row
                    // points at the exact week cell that was changed.
                    hstHistInfo.Add(new DictionaryEntry("ATTN_WEEK", strTargetWeek));

                    /* 출석/결석 ---- 이제 Y Not 이 아니다 */
                    hstHistInfo.Add(new DictionaryEntry("ATT", "O"));

                    // The fixed tag 목장출결 marks log rows written from this form.
                    hstHistInfo.Add(new DictionaryEntry("ATTGBN", "목장출결"));

                    string strInsertQuery;
                    strInsertQuery = SQLStringBuilder.GetInsertClause(TblNm.ATTN_LOG, hstHistInfo);

                    int insCnt;
                    // The log insert passes fixed values "전체출석", "-1" and "없음" where the update
                    // passed the button text, member ID and name.
                    insCnt = DataAccess.Execute(strInsertQuery, this.Name, "전체출석", "-1", "없음");
                }



                // Called once after the loop so the grid shows the new marks in a single reload
                // instead of one per row.
                this.FillAttendInfo();
            }
            catch (Exception ex)
            {
                // Covers a bad week number, a row whose ID cannot be converted to decimal, and any
                // database error; the message is shown and the form stays open.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
     
        }



        /// <summary>
        /// Same flow as the attendance handler, but writes an empty string into the week column and
        /// logs 전체결석; the empty value is what the Excel export's 결석 filter matches in C1.
        /// </summary>
        private void btnAllAbsence_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr;

                // Two prompts in a row, as in the attendance handler, unless the environment check
                // below skips the second one.
                dr = this.ConfirmMessage("검색된 교인 전체를 이번주 [결석]으로 모두 변경하시겠습니까?");

                if (!dr.Equals(DialogResult.OK))
                {
                    return;
                }

                if (StDf.C_ENV.Trim().ToLower().Equals("s_mitaro"))
                {
                    
                }
                else
                {
                    dr = this.ConfirmMessage("검색된 교인 전체가 [결석했음]으로 변경됩니다. 정말 변경하시겠습니까?");

                    if (!dr.Equals(DialogResult.OK))
                    {
                        return;
                    } 
                }

                
                // As in the attendance handler, the year is the session year for the picked date.
                int intSelectedYear = Convert.ToInt32(DimodeAtt.Instance.GetDateBySesstionYear(this.monthWeekPicker.SelectionStart.ToShortDateString()));
                // Same week-column derivation as the attendance handler, e.g. "12" becomes "W12";
                // a non-numeric box throws before any update.
                string strTargetWeek = "W" + string.Format("{0:D2}", int.Parse(this.txtWeek.Text));


                if (this._dataSetAttend == null)
                {
                    return;
                }

                DataTable dtAttend = this._dataSetAttend.Tables[0];

                // Rows are processed in table order with no rollback, so a failure partway leaves
                // earlier members already marked absent.
                foreach (DataRow drRow in dtAttend.Rows)
                {

                    ArrayList hstUpdateInfo = new ArrayList();

                    // Writing an empty string clears the week cell rather than storing a separate
                    // absence code, and the log row below records the same empty ATT value.
                    hstUpdateInfo.Add(new DictionaryEntry(strTargetWeek, ""));

                    ArrayList hstWhereInfo = new ArrayList();

                    /* ID */
                    hstWhereInfo.Add(new DictionaryEntry("ID", Convert.ToDecimal(drRow["ID"])));

                    /* 년도 */
                    hstWhereInfo.Add(new DictionaryEntry("YEAR", intSelectedYear));


                    string strUpdateQuery;
                    strUpdateQuery = SQLStringBuilder.GetUpdateClause(TblNm.ATT_S, hstUpdateInfo, hstWhereInfo);

                    int udtCnt;
                    udtCnt = DataAccess.Execute(strUpdateQuery, this.Name, ((DimodeFlatButton)sender).Text, drRow["ID"].ToString(), drRow["NAME"].ToString());



                    ArrayList hstHistInfo = new ArrayList();

                    /* 날자 설정 */
                    hstHistInfo.Add(new DictionaryEntry("DATETIME1", DimodeDate.GetCurrentDateTimeType1()));

                    /* ID */
                    hstHistInfo.Add(new DictionaryEntry("ID1", Convert.ToDecimal(drRow["ID"])));

                    /* 이름 */
                    hstHistInfo.Add(new DictionaryEntry("NAME1", drRow["NAME"].ToString()));

                    /* 변경자 */
                    hstHistInfo.Add(new DictionaryEntry("USER", Login.USERNAME));

                    /* 회차 년도 */
                    hstHistInfo.Add(new DictionaryEntry("ATTN_YEAR", intSelectedYear));

                    hstHistInfo.Add(new DictionaryEntry("ATTN_WEEK", strTargetWeek));

                    /* 출석/결석 ---- 이제 Y Not 이 아니다 */
                    hstHistInfo.Add(new DictionaryEntry("ATT", ""));

                    hstHistInfo.Add(new DictionaryEntry("ATTGBN", "목장출결"));

                    string strInsertQuery;
                    strInsertQuery = SQLStringBuilder.GetInsertClause(TblNm.ATTN_LOG, hstHistInfo);

                    int insCnt;
                    // As in the attendance handler, the log insert passes fixed labels instead of
                    // the button text and the member's ID and name.
                    insCnt = DataAccess.Execute(strInsertQuery, this.Name, "전체결석", "-1", "없음");
                }

                // Reload happens only when every row finished without an exception.
                this.FillAttendInfo();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 조직도 선택 변경 이벤트입니다.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.TreeViewEventArgs"/> instance containing the event data.</param>
        private void treeArea_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Rebuilds the title and every panel for the newly selected organization node; all
            // work sits inside the try so a failing refresh step is shown as an error and later
            // steps are skipped.
            try
            {
                // AfterSelect can fire while no node is selected; returning here leaves the title
                // and panels as they were.
                if (this.treeArea.SelectedNode == null)
                {
                    return;
                }

                // ReSetTime is called only when this setting is exactly "Y".
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    this._mdiForm.ReSetTime();
                }

                string strShow = string.Empty;

                // A non-empty ATTSNAME wins; otherwise RANGEDEPTH "1" to "4" picks TRANGENAME to
                // TRANGE3NAME with 출결 appended, and any other depth leaves the label empty, giving
                // "출결보기() ...".
                if (!StDf.ATTSNAME.Equals(""))
                {
                    strShow = StDf.ATTSNAME;
                }
                else
                {
                    if (StDf.RANGEDEPTH.Equals("1"))
                    {
                        strShow = StDf.TRANGENAME + "출결";
                    }
                    else if (StDf.RANGEDEPTH.Equals("2"))
                    {
                        strShow = StDf.TRANGE1NAME + "출결";
                    }
                    else if (StDf.RANGEDEPTH.Equals("3"))
                    {
                        strShow = StDf.TRANGE2NAME + "출결";
                    }
                    else if (StDf.RANGEDEPTH.Equals("4"))
                    {
                        strShow = StDf.TRANGE3NAME + "출결";
                    }
                }



                // The title lists the node and its ancestors from the root down; a level-2 node
                // "C" under "B" under "A" gives "출결보기(label) A B C". Nodes deeper than level 3
                // match no branch and keep the previous title.
                if (this.treeArea.SelectedNode.Level == 0)
                {
                    this.Text = "출결보기(" + strShow + ") " + this.treeArea.SelectedNode.Text;
                }
                else if (this.treeArea.SelectedNode.Level == 1)
                {
                    this.Text = "출결보기(" + strShow + ") " + this.treeArea.SelectedNode.Parent.Text + " " + this.treeArea.SelectedNode.Text;
                }
                else if (this.treeArea.SelectedNode.Level == 2)
                {
                    this.Text = "출결보기(" + strShow + ") " + this.treeArea.SelectedNode.Parent.Parent.Text + " " + this.treeArea.SelectedNode.Parent.Text + " " + this.treeArea.SelectedNode.Text;
                }
                else if (this.treeArea.SelectedNode.Level == 3)
                {
                    this.Text = "출결보기(" + strShow + ") " + this.treeArea.SelectedNode.Parent.Parent.Parent.Text + " " + this.treeArea.SelectedNode.Parent.Parent.Text + " " + this.treeArea.SelectedNode.Parent.Text + " " + this.treeArea.SelectedNode.Text;
                }



                // Passing "-1" to the visit and person loaders resets them to no member after the
                // area changes, so details of a member from the old area are not left on screen.
                this.FillVisitInfo("-1");

                this.ClearVisitPanelInfo();

                this.ClearPictureInfo();

                // With "-1" the person query asks ATT_S for ID = -1, which leaves the weekly grid
                // with no member data.
                this.FillPersonAtt("-1");

                this.MakeAtt();

                // The area's attendance list is reloaded last, after the per-member panels have
                // been reset and MakeAtt has run.
                this.FillAttendInfo();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the per-member weekly grid with one row from ATT_S for the session year: ID, NAME
        /// and one column per week, each titled with that week's month and day. When chkNoPerAtt is
        /// checked nothing runs and the grid keeps its current contents.
        /// </summary>
        protected override void FillPersonAtt(string strTargetId)
        {
            try
            {
                if (!this.chkNoPerAtt.Checked)
                {
                    string strThisYear = this.monthWeekPicker.SelectionStart.Year.ToString();
                    string strBeforeYear = DimodeAtt.Instance.GetYearBySessionLastSortDatetime(this.monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                    string strBeforeYearBaseDate = DimodeAtt.Instance.GetDateBySesstionYear(strBeforeYear);
                    string strThisYearBaseDate = DimodeAtt.Instance.GetDateBySesstionYear(this.monthWeekPicker.SelectionStart.ToShortDateString());

                    /* 쿼리에 넣을 값은 숫자만 허용 */
                    decimal decNumber;
                    // Only numeric text reaches the SQL: a year or ID that does not parse as
                    // decimal becomes "0" or "-1", which match no row, and a valid value is
                    // written back with invariant formatting, e.g. "2015" stays "2015".
                    string strSqlYear = decimal.TryParse(strThisYearBaseDate, out decNumber) ? decNumber.ToString(System.Globalization.CultureInfo.InvariantCulture) : "0";
                    string strSqlTargetId = decimal.TryParse(strTargetId, out decNumber) ? decNumber.ToString(System.Globalization.CultureInfo.InvariantCulture) : "-1";

                    #region {년도별 53주차가 상이한 문제 보완 작업 2015-07-03}
                    /* W53의 값이 비어있지 않다면 53주차 사용 */
                    StringBuilder sbSQLWTCheck = new StringBuilder();
                    sbSQLWTCheck.AppendLine(" SELECT COUNT(*) ");
                    sbSQLWTCheck.AppendLine(" FROM " + TblNm.TBLDATENEW);
                    sbSQLWTCheck.AppendLine(" WHERE WETC = 'W53' AND [YEAR] = '" + strSqlYear + "' ");
                    // Counts W53 entries in TBLDATENEW for this year; only a count of exactly 1
                    // selects 53 week columns, and 0 or any other count gives 52.
                    int cnt = Code.GetNumberFromDataBaseType2(sbSQLWTCheck.ToString());

                    /* 만약 있다면 53주차로 대쉬보드 연산 시작 */
                    StringBuilder strSBH = new StringBuilder();
                    // The two branches differ only in the loop bound, 54 versus 53, so the 53-week
                    // query has W01 to W53 and the other W01 to W52.
                    if (cnt == 1)
                    {
                        strSBH.AppendLine(" SELECT [ID] , NAME ");
                        #region Column 동적 Select 절 작성
                        // Each week column is aliased by its date from TBLDATENEW, so W01 dated
                        // 2015-01-04 becomes [01-04] in the grid header.
                        for (int m = 1; m < 54; m++)
                        {
                            /* 끝주 얻기 */
                            string strLastWeek = "W" + string.Format("{0:D2}", m);
                            /* 컬럼명과 일치하는 날자를 얻는다 */
                            string strDate1 = ExtUtil.GetDate1FromTBLDATENEW(strThisYearBaseDate, strLastWeek);
                            // If the lookup returns text that DateTime.Parse cannot read, the
                            // exception skips the query and the grid keeps its old data.
                            DateTime dot = DateTime.Parse(strDate1);
                            strSBH.AppendLine(" , " + strLastWeek + " AS [" + string.Format("{0:D2}", dot.Month) + "-" + string.Format("{0:D2}", dot.Day) + "]");
                        }
                        #endregion
                        strSBH.AppendLine(" FROM " + TblNm.ATT_S);
                        strSBH.AppendLine(" WHERE [YEAR]  = " + strSqlYear);
                        strSBH.AppendLine(" AND [ID]  = " + strSqlTargetId);
                    }
                    else
                    {
                        strSBH.AppendLine(" SELECT [ID] , NAME ");
                        #region Column 동적 Select 절 작성
                        for (int m = 1; m < 53; m++)
                        {
                            /* 끝주 얻기 */
                            string strLastWeek = "W" + string.Format("{0:D2}", m);
                            /* 컬럼명과 일치하는 날자를 얻는다 */
                            string strDate1 = ExtUtil.GetDate1FromTBLDATENEW(strThisYearBaseDate, strLastWeek);
                            DateTime dot = DateTime.Parse(strDate1);
                            strSBH.AppendLine(" , " + strLastWeek + " AS [" + string.Format("{0:D2}", dot.Month) + "-" + string.Format("{0:D2}", dot.Day) + "]");
                        }
                        #endregion
                        strSBH.AppendLine(" FROM " + TblNm.ATT_S);
                        strSBH.AppendLine(" WHERE [YEAR]  = " + strSqlYear);
                        strSBH.AppendLine(" AND [ID]  = " + strSqlTargetId);
                    }
                    // The dataset is kept in _dataSetPersonAtt and its first table bound directly,
                    // so the grid's columns follow the SELECT order: ID, NAME, then the weeks.
                    this._dataSetPersonAtt = DataAccess.GetDataSet(strSBH.ToString());
                    
                    this.dimodeDataGridViewPersonAtt.DataSource = this._dataSetPersonAtt.Tables[0];
                    #endregion

                    #region {컬럼 표시}
                    // Uses the same cnt as the query so the column loop never goes past the
                    // columns that were selected.
                    if (cnt == 1)
                    {
                        this.dimodeDataGridViewPersonAtt.Columns["ID"].Visible = true;
                        this.dimodeDataGridViewPersonAtt.Columns["ID"].HeaderText = "아이디";
                        this.dimodeDataGridViewPersonAtt.Columns["ID"].Width = 80;
                        this.dimodeDataGridViewPersonAtt.Columns["ID"].DisplayIndex = 0;

                        this.dimodeDataGridViewPersonAtt.Columns["NAME"].Visible = true;
                        this.dimodeDataGridViewPersonAtt.Columns["NAME"].HeaderText = "이름";
                        this.dimodeDataGridViewPersonAtt.Columns["NAME"].Width = 80;
                        this.dimodeDataGridViewPersonAtt.Columns["NAME"].DisplayIndex = 1;

                        // Week columns sit after ID and NAME, so m from 1 to 53 maps to grid
                        // indexes 2 to 54; the loop relies on the SELECT order above staying ID,
                        // NAME, weeks.
                        for (int m = 1; m < 54; m++)
                        {
                            this.dimodeDataGridViewPersonAtt.Columns[m + 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            this.dimodeDataGridViewPersonAtt.Columns[m + 1].DisplayIndex = m + 1;                    
                            this.dimodeDataGridViewPersonAtt.Columns[m + 1].Visible = true;
                            this.dimodeDataGridViewPersonAtt.Columns[m + 1].Width = 50;
                        }
                    }
                    else
                    {
                        this.dimodeDataGridViewPersonAtt.Columns["ID"].Visible = true;
                        this.dimodeDataGridViewPersonAtt.Columns["ID"].HeaderText = "아이디";
                        this.dimodeDataGridViewPersonAtt.Columns["ID"].Width = 80;
                        this.dimodeDataGridViewPersonAtt.Columns["ID"].DisplayIndex = 0;

                        this.dimodeDataGridViewPersonAtt.Columns["NAME"].Visible = true;
                        this.dimodeDataGridViewPersonAtt.Columns["NAME"].HeaderText = "이름";
                        this.dimodeDataGridViewPersonAtt.Columns["NAME"].Width = 80;
                        this.dimodeDataGridViewPersonAtt.Columns["NAME"].DisplayIndex = 1;

                        // Same layout for the 52-week case, indexes 2 to 53.
                        for (int m = 1; m < 53; m++)
                        {
                            this.dimodeDataGridViewPersonAtt.Columns[m + 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            this.dimodeDataGridViewPersonAtt.Columns[m + 1].DisplayIndex = m + 1;
                            this.dimodeDataGridViewPersonAtt.Columns[m + 1].Visible = true;
                            this.dimodeDataGridViewPersonAtt.Columns[m + 1].Width = 50;
                        }
                    } 
                    #endregion
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Starts Excel through COM interop, writes a 19-column header in row 1, then one sheet row
        /// for each grid row that passes the selected radio filter, and shows a completion message.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            { 
                // With an empty grid no Excel instance is started at all.
                if (this.DvAttend.Rows.Count == 0)
                {
                    return;
                }

                // A new Excel process with one blank workbook; the active sheet of that workbook
                // receives all writes.
                Excel.Application XlApp = new Excel.ApplicationClass();

                Excel._Workbook oBook;
                oBook = XlApp.Workbooks.Add(System.Reflection.Missing.Value);
                Excel._Worksheet oSheet;
                oSheet = (Excel._Worksheet)oBook.ActiveSheet;
                // Excel is made visible before filling, so the user sees rows appear as they are
                // written.
                XlApp.Visible = true;

                int nSRow = 1;
                int nSCol = 1;

                // The header order must match the 19 cell writes per data row below: -5 to -1 head
                // M5 to M1, 금주 heads C1, 결석사유 heads R1, and the four range names head RANGE to
                // RANGE3.
                oSheet.Cells[nSRow, nSCol++] = "교번";
                oSheet.Cells[nSRow, nSCol++] = "이름";
                oSheet.Cells[nSRow, nSCol++] = " ";
                oSheet.Cells[nSRow, nSCol++] = "직분";
                oSheet.Cells[nSRow, nSCol++] = "관계";
                oSheet.Cells[nSRow, nSCol++] = "-5";
                oSheet.Cells[nSRow, nSCol++] = "-4";
                oSheet.Cells[nSRow, nSCol++] = "-3";
                oSheet.Cells[nSRow, nSCol++] = "-2";
                oSheet.Cells[nSRow, nSCol++] = "-1";
                oSheet.Cells[nSRow, nSCol++] = "금주";
                oSheet.Cells[nSRow, nSCol++] = "등록일";
                oSheet.Cells[nSRow, nSCol++] = "핸드폰";
                oSheet.Cells[nSRow, nSCol++] = "집전화";
                oSheet.Cells[nSRow, nSCol++] = "결석사유";
                oSheet.Cells[nSRow, nSCol++] = StDf.TRANGENAME;
                oSheet.Cells[nSRow, nSCol++] = StDf.TRANGE1NAME;
                oSheet.Cells[nSRow, nSCol++] = StDf.TRANGE2NAME;
                oSheet.Cells[nSRow, nSCol++] = StDf.TRANGE3NAME;
                 
                // nSRow moves only when a row is actually written, so filtered-out grid rows leave
                // no blank lines in the sheet.
                nSRow++;

                // Cells are read by column name and converted with ToString; a cell whose Value is
                // null throws, and the catch reports it with the sheet left partly filled.
                foreach (DataGridViewRow item in this.DvAttend.Rows)
                {
                    nSCol = 1;

                    // Only one radio button is tested per row; when none of the three is checked
                    // the sheet holds just the header.
                    if (this.radioAll.Checked)
                    {
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["ID"].Value.ToString();
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["NAME"].Value.ToString();
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["NAMEDISTINCT"].Value.ToString();
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["CVNAME"].Value.ToString();
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["RELATIVE"].Value.ToString();
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["M5"].Value.ToString();
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["M4"].Value.ToString();
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["M3"].Value.ToString();
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["M2"].Value.ToString();
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["M1"].Value.ToString();
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["C1"].Value.ToString();
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["REGDAY"].Value.ToString();
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["HANDPHONE"].Value.ToString();
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["TEL"].Value.ToString();
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["R1"].Value.ToString();
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["RANGE"].Value.ToString();
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["RANGE1"].Value.ToString();
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["RANGE2"].Value.ToString();
                        oSheet.Cells[nSRow, nSCol++] = item.Cells["RANGE3"].Value.ToString();
                        nSRow++;
                    }
                    else if (this.radioChul.Checked)
                    {
                        // 출석 export keeps rows whose C1 is exactly "O", the mark the bulk
                        // attendance handler writes.
                        if (item.Cells["C1"].Value.ToString().Equals("O"))
                        {
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["ID"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["NAME"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["NAMEDISTINCT"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["CVNAME"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["RELATIVE"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["M5"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["M4"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["M3"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["M2"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["M1"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["C1"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["REGDAY"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["HANDPHONE"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["TEL"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["R1"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["RANGE"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["RANGE1"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["RANGE2"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["RANGE3"].Value.ToString();

                            nSRow++;
                        }
                    }
                    else if (this.radioNoChul.Checked)
                    {
                        // 결석 export keeps rows whose C1 is an empty string, the value the bulk
                        // absence handler writes.
                        if (item.Cells["C1"].Value.ToString().Equals(""))
                        {
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["ID"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["NAME"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["NAMEDISTINCT"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["CVNAME"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["RELATIVE"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["M5"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["M4"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["M3"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["M2"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["M1"].Value.ToString();                            
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["C1"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["REGDAY"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["HANDPHONE"].Value.ToString();                            
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["TEL"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["R1"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["RANGE"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["RANGE1"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["RANGE2"].Value.ToString();
                            oSheet.Cells[nSRow, nSCol++] = item.Cells["RANGE3"].Value.ToString();
                            nSRow++;
                        }
                    }

                } 
                
               
                // The message is shown only after every row was written; Excel stays open for the
                // user to save or close.
                XlApp.Visible = true;

                this.InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
