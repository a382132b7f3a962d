/*
 * Lists the admin statistics reports, sends the selected one to its query method, and runs two
 * weekly attendance reports (one per member, one per range) against the attendance tables. It also
 * draws charts and exports the grid to Excel. FillTitle fills lstReport once, and btnSearch_Click
 * picks a query method by row name or row index, so the row order and the switch cases must stay
 * in step. The query methods store their result in _DsStatistic and bind it to DvStatistic.
 * DrawChartDefault and DrawChart2 later read that same _DsStatistic, so a query must run before a
 * chart is drawn.
 */
#region using


using System;
using System.Data;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using System.Collections;
using System.Windows.Forms;
using DimodeChurch.Forms.관리자;
using System.Text;
using System.Data.OleDb;
using System.Security.Cryptography;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms.DataVisualization.Charting;

#endregion


namespace DimodeChurch.Forms.통계
{
    /// <summary>
    /// 관리자통계
    /// </summary>
    public partial class 관리자통계 : DimodeChurch.Forms.DimodeBaseSDI
    {
        #region Function

        /// <summary>
        /// 주별 교인출결 현황 - 날짜별
        /// </summary>
        private void Search_Att_Month_Week_id()
        {
            try
            {
                // The month combo is only checked here for a real month label from 1 to 12; the
                // weeks themselves come from timeStart.Value further down. Any other text,
                // including an empty selection, shows a message and returns before anything is
                // queried.
                if (cboMonth.Text.Equals("1월") ||
                    cboMonth.Text.Equals("2월") ||
                    cboMonth.Text.Equals("3월") ||
                    cboMonth.Text.Equals("4월") ||
                    cboMonth.Text.Equals("5월") ||
                    cboMonth.Text.Equals("6월") ||
                    cboMonth.Text.Equals("7월") ||
                    cboMonth.Text.Equals("8월") ||
                    cboMonth.Text.Equals("9월") ||
                    cboMonth.Text.Equals("10월")||
                    cboMonth.Text.Equals("11월")||
                    cboMonth.Text.Equals("12월"))
                { }
                else
                {
                    InformationMessage("조회할 월을 선택해주시고 검색하여주십시오.");
                    return;
                }


                // These key/value pairs become the member-type filter through
                // SQLStringBuilder.GetWhere. Year is left out here because each query part adds
                // its own YEAR condition.
                ArrayList ar = new ArrayList();
                
                ar.Add(new DictionaryEntry("STATE", cboState.Text));
                ar.Add(new DictionaryEntry("STATE1", cboState1.Text));
                ar.Add(new DictionaryEntry("STATE3", cboState3.Text));


                // The Sunday comes back as a date string. Its dashes are removed and fixed offsets
                // are cut out, so "2024-03-03" becomes "20240303", which gives month 3 (offset 4)
                // and day 3 (offset 6) for GetWeekCount.
                string startSunday = DimodeDate.GetMonthFirstSunDay(timeStart.Value);

                int weekCount = DimodeDate.GetWeekCount(Convert.ToInt32(startSunday.Replace("-", "").Substring(4, 2)),
                                                        Convert.ToInt32(startSunday.Replace("-", "").Substring(6, 2)));

                // The returned text is parsed as the week number of that first Sunday. It is the
                // starting suffix of the W## week columns in the attendance tables.
                string startDate = DimodeAtt.Instance.GetDateByEtc(startSunday);
                int startWeek = Convert.ToInt32(startDate);

                DateTime dtStartSunday = Convert.ToDateTime(startSunday);
                StringBuilder PivotField = new StringBuilder();
                StringBuilder PivotField2 = new StringBuilder();
                StringBuilder sumField = new StringBuilder();
                ArrayList sumFields = new ArrayList();

                // Each pass covers the next Sunday, 7 days after the last one, and the next week
                // number. For example, with weekCount 5 and startWeek 9 it emits columns W09
                // through W13 for five Sundays.
                for (int i = 0; i < weekCount; i++)
                {
                    DateTime dtSunDay = dtStartSunday.AddDays(i * 7);
                    // The outer select renames each week column to its Sunday's short date string.
                    // The same strings are collected in sumFields so the grid columns can be found
                    // by name later.
                    PivotField.Append(", W" + string.Format("{0:D2}",startWeek) + " [" + DimodeDate.GetShortDateString(dtSunDay) +"]");
                    PivotField2.Append(", W" + string.Format("{0:D2}", startWeek));
                    // The total rows count the cells that hold 'O' for each week. They cast the
                    // count to nvarchar so that, in the UNION ALL, the column stays text like the
                    // 'O' marks in the member rows.
                    sumField.Append(", CAST( SUM(ISNULL(CASE WHEN W" + string.Format("{0:D2}", startWeek) + "  = 'O' then 1 end, 0 )) as nvarchar) W" + string.Format("{0:D2}", startWeek));
                    sumFields.Add(DimodeDate.GetShortDateString(dtSunDay));
                    startWeek += 1;
                }

                // If the year combo does not parse, year stays 0 and the queries filter on YEAR =
                // 0.
                int year = 0;
                int.TryParse(cboYear.Text.Trim(), out year);

                StringBuilder sql = new StringBuilder();

                // The first part returns one row per member from ATT. It carries PRINTORDER 'A01'
                // so that member's matching ATT_S row (A02) sorts right after it.
                sql.AppendLine(" SELECT P.ID '교번' , NAME '이름', RANGE " + StDf.TRANGENAME + " , RANGE1 " + StDf.TRANGE1NAME + " , RANGE2 " + StDf.TRANGE2NAME + " ,  ");
                sql.AppendLine(" CVNAME '직분' , CVNAME1 '세부직분', STATE '교인구분1', STATE1 '교인구분2' , REGDAY '등록일', ");
                sql.AppendLine(" '" + StDf.ATTNAME + "' '출석' , 'A01' PRINTORDER, RANGE2CODE '" + StDf.TRANGE2NAME + "코드' ");
                sql.AppendLine(PivotField.ToString());
                sql.AppendLine(", '' '합계' ");
                sql.AppendLine(" FROM P ");
                sql.AppendLine(" INNER JOIN  ( ");
                sql.AppendLine(" SELECT ID");
                sql.AppendLine(PivotField2.ToString());
                sql.AppendLine(" FROM ATT where YEAR = " + year + " ) aa ");
                sql.AppendLine(" on P.ID = aa.id ");
                // GetWhere's leading WHERE is swapped for AND so the filter extends the join's ON
                // condition instead of starting a second WHERE clause.
                sql.AppendLine(SQLStringBuilder.GetWhere(ar, SQLStringBuilder.AndOr.AND).Replace("WHERE", "AND"));

                sql.AppendLine(" UNION ALL ");
                sql.AppendLine(" SELECT P.ID '교번' , NAME '이름', RANGE " + StDf.TRANGENAME + " , RANGE1 " + StDf.TRANGE1NAME + " , RANGE2 " + StDf.TRANGE2NAME + " ,  ");
                sql.AppendLine(" CVNAME '직분' , CVNAME1 '세부직분', STATE '교인구분1', STATE1 '교인구분2' , REGDAY '등록일', ");
                sql.AppendLine(" '" + StDf.ATTSNAME + "' '출석' , 'A02' PRINTORDER, RANGE2CODE '" + StDf.TRANGE2NAME + "코드' ");
                sql.AppendLine(PivotField.ToString());
                sql.AppendLine(", '' '합계' ");
                sql.AppendLine(" FROM P ");
                sql.AppendLine(" INNER JOIN  ( ");
                sql.AppendLine(" SELECT ID");
                sql.AppendLine(PivotField2.ToString());
                sql.AppendLine(" FROM ATT_S where YEAR = " + year + " ) aa ");
                sql.AppendLine(" on P.ID = aa.id ");
                sql.AppendLine(SQLStringBuilder.GetWhere(ar, SQLStringBuilder.AndOr.AND).Replace("WHERE", "AND"));

                // The two total parts (A03 from P_ATT, A04 from P_ATT_S) use a fixed ID of 999999
                // and an all-nines range code. With RANGE2CODE as the first sort key, they sort
                // after the range codes that compare lower.
                sql.AppendLine(" UNION ALL ");
                sql.AppendLine(" SELECT 999999 '교번' , '주일계' '이름', '' , '' , '' ,  ");
                sql.AppendLine(" '' , '', '', '' , '', ");
                sql.AppendLine(" '" + StDf.ATTNAME + "' , 'A03' PRINTORDER, '99999999999' ");
                sql.AppendLine(sumField.ToString());
                sql.AppendLine(", '' '합계' ");
                sql.AppendLine(" FROM P_ATT where YEAR = " + year);

                // The filter is again appended as AND because the part already ends with its own
                // WHERE YEAR clause.
                sql.AppendLine(SQLStringBuilder.GetWhere(ar, SQLStringBuilder.AndOr.AND).Replace("WHERE", "AND"));
                
                sql.AppendLine(" UNION ALL ");
                sql.AppendLine(" SELECT 999999 '교번' , '주일계' '이름', '' , '' , '' ,  ");
                sql.AppendLine(" '' , '', '', '' , '', ");
                sql.AppendLine(" '" + StDf.ATTSNAME + "' , 'A04' PRINTORDER, '99999999999' ");
                sql.AppendLine(sumField.ToString());
                sql.AppendLine(", '' '합계' ");
                sql.AppendLine(" FROM P_ATT_S where YEAR = " + year);

                sql.AppendLine(SQLStringBuilder.GetWhere(ar, SQLStringBuilder.AndOr.AND).Replace("WHERE", "AND"));

                // In a UNION ALL the sort keys are resolved against the column names of the first
                // SELECT.
                sql.AppendLine(" ORDER BY RANGE2CODE, NAME, P.ID, PRINTORDER ");

                // The result is kept in _DsStatistic, which the chart methods and later reads
                // depend on, and its first table is bound to the grid.
                this._DsStatistic = DataAccess.GetDataSet(sql.ToString());
                (this.DvStatistic as DataGridView).DataSource = this._DsStatistic.Tables[0];

                // The '합계' column came back empty from SQL and is filled here. Each row gets the
                // number of its Sunday columns holding exactly "O". The total rows hold numeric
                // counts rather than "O", so they get 0.
                foreach (DataGridViewRow dr in (this.DvStatistic as DataGridView).Rows)
                {
                    int attCount = 0;
                    foreach (string sumcol in sumFields)
                    {
                        if(dr.Cells[ sumcol ].Value.ToString().Equals("O"))
                        {
                            attCount = attCount + 1;
                        }
                    }
                    dr.Cells["합계"].Value = attCount;
                }

                (this.DvStatistic as DataGridView).Columns["PRINTORDER"].Visible = false;
                
                
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        /// <summary>
        /// 주별 교인출결 현황 - 구역별
        /// </summary>
        private void Search_Att_Month_Week_range()
        {
            try
            {
                if (cboMonth.Text.Equals("1월") ||
                    cboMonth.Text.Equals("2월") ||
                    cboMonth.Text.Equals("3월") ||
                    cboMonth.Text.Equals("4월") ||
                    cboMonth.Text.Equals("5월") ||
                    cboMonth.Text.Equals("6월") ||
                    cboMonth.Text.Equals("7월") ||
                    cboMonth.Text.Equals("8월") ||
                    cboMonth.Text.Equals("9월") ||
                    cboMonth.Text.Equals("10월") ||
                    cboMonth.Text.Equals("11월") ||
                    cboMonth.Text.Equals("12월"))
                { }
                else
                {
                    InformationMessage("조회할 월을 선택해 주세요.");
                    return;
                }

                // Unlike the per-member report, YEAR is part of the filter here, so GetWhere's
                // WHERE clause is used unchanged as the only condition of each part.
                ArrayList ar = new ArrayList();
                ar.Add(new DictionaryEntry("YEAR", cboYear.Text));
                ar.Add(new DictionaryEntry("STATE", cboState.Text));
                ar.Add(new DictionaryEntry("STATE1", cboState1.Text));
                ar.Add(new DictionaryEntry("STATE3", cboState3.Text));


                // The first Sunday, the week count and the starting week number are worked out
                // exactly as in Search_Att_Month_Week_id.
                string startSunday = DimodeDate.GetMonthFirstSunDay(timeStart.Value);

                int weekCount = DimodeDate.GetWeekCount(Convert.ToInt32(startSunday.Replace("-", "").Substring(4, 2)),
                                                        Convert.ToInt32(startSunday.Replace("-", "").Substring(6, 2)));

                string startDate = DimodeAtt.Instance.GetDateByEtc(startSunday);
                int startWeek = Convert.ToInt32(startDate);

                DateTime dtStartSunday = Convert.ToDateTime(startSunday);
                StringBuilder PivotField = new StringBuilder();
                StringBuilder PivotField2 = new StringBuilder();
                StringBuilder sumField = new StringBuilder();
                ArrayList sumFields = new ArrayList();

                for (int i = 0; i < weekCount; i++)
                {
                    DateTime dtSunDay = dtStartSunday.AddDays(i * 7);

                    // Only summed columns are built here. Each counts 'O' marks for one week and
                    // is named directly after that Sunday's short date, for example the count of
                    // W09 shown under the first Sunday's date.
                    sumField.Append(", CAST( SUM(ISNULL(CASE WHEN W" + string.Format("{0:D2}", startWeek) + "  = 'O' then 1 end, 0 )) as nvarchar)  [" + DimodeDate.GetShortDateString(dtSunDay) + "]");
                    sumFields.Add(DimodeDate.GetShortDateString(dtSunDay));
                    startWeek += 1;
                }

                StringBuilder sql = new StringBuilder();

                // Each part groups by range, giving one row per range. A01 rows come from P_ATT
                // and A02 rows from P_ATT_s, so after sorting each range shows both attendance
                // kinds next to each other.
                sql.AppendLine(" SELECT RANGE " + StDf.TRANGENAME + ",  ");
                sql.AppendLine(" '" + StDf.ATTNAME + "' '출석' , 'A01' PRINTORDER, RANGECODE '" + StDf.TRANGENAME + "코드' ");
                sql.AppendLine(sumField.ToString());
                sql.AppendLine(" FROM P_ATT ");
                sql.AppendLine(SQLStringBuilder.GetWhere(ar, SQLStringBuilder.AndOr.AND));
                sql.AppendLine(" GROUP BY RANGECODE, RANGE ");

                sql.AppendLine(" UNION ALL ");
                sql.AppendLine(" SELECT RANGE " + StDf.TRANGENAME + ",  ");
                sql.AppendLine(" '" + StDf.ATTSNAME + "' '출석' , 'A02' PRINTORDER, RANGECODE '" + StDf.TRANGENAME + "코드' ");
                sql.AppendLine(sumField.ToString());
                sql.AppendLine(" FROM P_ATT_s ");
                sql.AppendLine(SQLStringBuilder.GetWhere(ar, SQLStringBuilder.AndOr.AND));
                sql.AppendLine(" GROUP BY RANGECODE, RANGE ");

                sql.AppendLine(" ORDER BY RANGECODE, PRINTORDER ");

                // Unlike the per-member report, no '합계' column is added or filled here.
                this._DsStatistic = DataAccess.GetDataSet(sql.ToString());
                (this.DvStatistic as DataGridView).DataSource = this._DsStatistic.Tables[0];

                (this.DvStatistic as DataGridView).Columns["PRINTORDER"].Visible = false;


            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Fill Title
        /// </summary>

        private void FillTitle()
        {
            // This block has no catch, so any exception while filling the list goes to the caller.
            try
            {
                // The position of each row below is the index that the switch in btnSearch_Click
                // uses. Inserting or reordering rows changes which query method runs for every row
                // after that point.
                lstReport.Columns.Add("NAME", "리포트");
                lstReport.Rows.Add("심방 년간 월별 통계표");
                lstReport.Rows.Add("심방 년간 주별 통계표");
                lstReport.Rows.Add("심방 년간 개인별 통계표");
                lstReport.Rows.Add("심방구분 기간별 " + StDf.TRANGENAME + " 통계표");
                lstReport.Rows.Add("심방상세구분 기간별 " + StDf.TRANGENAME + " 통계표");
                lstReport.Rows.Add("새신자등록 년간 월별 통계표");
                lstReport.Rows.Add("새신자등록 년간 주별 통계표");
                lstReport.Rows.Add("교적수정 년간 월별 개인별 통계표");
                lstReport.Rows.Add("교적로그인 년간 월별 개인별 통계표");
                lstReport.Rows.Add("교인수 년간 월별 " + StDf.TRANGENAME + "별 통계표");
                lstReport.Rows.Add("교인수 년간 월별 " + StDf.TRANGENAME + "별 통계표(통계날짜선택)");
                lstReport.Rows.Add("교인수 년간 주별 " + StDf.TRANGENAME + "별 통계표");
                lstReport.Rows.Add("심방 년간 월별 직분자별 통계표");
                lstReport.Rows.Add(StDf.TRANGENAME + "별/등록제적:전출입 기간별 통계표");
                lstReport.Rows.Add("년간 주별 " + StDf.TRANGENAME + "별 주일출석 통계표");
                lstReport.Rows.Add(StDf.TRANGENAME + "별/봉사부서 현황");
                lstReport.Rows.Add("봉사부서(1)별/인원 현황");
                lstReport.Rows.Add("봉사부서(2)별/인원 현황");
                lstReport.Rows.Add("등록구분별/인원 현황");
                lstReport.Rows.Add("등록,교인구분별/인원 현황");
                lstReport.Rows.Add(StDf.TRANGENAME + "별/남녀 인원수");
                lstReport.Rows.Add(StDf.TRANGENAME + "별/나이별:남녀 인원수");
                lstReport.Rows.Add(StDf.TRANGENAME + "별/교인구분1 현황");
                lstReport.Rows.Add(StDf.TRANGENAME + "별/교인구분1/(나이별) 현황");
                lstReport.Rows.Add("새가족 년도별/월별 현황");
                lstReport.Rows.Add(StDf.TRANGENAME + "별/새가족(나이별) 기간별 현황");
                lstReport.Rows.Add("신급/성별 분류표");
                lstReport.Rows.Add("새신자 정착률");
                lstReport.Rows.Add("년간출결횟수");
                lstReport.Rows.Add(StDf.TRANGENAME + "인원통계표");
                lstReport.Rows.Add("개인별 월간 주별 출석통계");
                lstReport.Rows.Add(StDf.TRANGENAME + "별 월간 주별 출석통계");
                lstReport.Rows.Add("주소 별 교인현황 (시도,구군,동)");
                lstReport.Rows.Add("주소 별 교인현황 (시도,구군)");
                lstReport.Rows.Add("주소 별 교인현황 (시도)");
                // The two offering reports are added last, and only when StDf.C_ENV, trimmed and
                // lower-cased, matches one setting value. btnSearch_Click finds them by their
                // exact text, not by index.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                lstReport.Rows.Add("torrefen 연령대별 헌금통계");
                lstReport.Rows.Add("torrefen 연령대별 헌금통계(십일조)");
                }

                lstReport.Columns["NAME"].Width = 200;
                // Selecting the first row makes CurrentRow point at a report before the first
                // search.
                lstReport.CurrentCell = lstReport.Rows[0].Cells[0];
                // The switch maps rows by position, so the list's row order has to stay as built
                // here.
                lstReport.SortDisable();
                lstReport.ColumnHeadersVisible = false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Runs before every report search. It writes to the database, turning NULLs into empty
        /// strings (or 0 for AGE), so the report queries and string comparisons see values instead
        /// of NULL.
        /// </summary>
        private void SetPreWork()
        {
            try
            {
                ArrayList ar = new ArrayList();
                string strQuery = string.Empty;

                // Each statement only touches rows where that one column is NULL, so running them
                // on every search changes nothing once the data is filled.
                strQuery = " UPDATE " + TblNm.PTABLE + " SET RANGE = '' WHERE RANGE IS NULL ";  //구역
                ar.Add(strQuery);

                strQuery = " UPDATE " + TblNm.PTABLE + " SET RANGE1 = '' WHERE RANGE1 IS NULL ";
                ar.Add(strQuery);

                strQuery = " UPDATE " + TblNm.PTABLE + " SET RANGE2 = '' WHERE RANGE2 IS NULL ";
                ar.Add(strQuery);

                strQuery = " UPDATE " + TblNm.PTABLE + " SET CVNAME = '' WHERE CVNAME IS NULL ";
                ar.Add(strQuery);

                strQuery = " UPDATE " + TblNm.PTABLE + " SET CVNAME1 = '' WHERE CVNAME1 IS NULL ";
                ar.Add(strQuery);

                strQuery = " UPDATE " + TblNm.PTABLE + " SET GRADE = '' WHERE GRADE IS NULL ";
                ar.Add(strQuery);

                strQuery = " UPDATE " + TblNm.PTABLE + " SET REGDAY = '' WHERE REGDAY IS NULL ";
                ar.Add(strQuery);

                strQuery = " UPDATE " + TblNm.PTABLE + " SET SEX = '' WHERE SEX IS NULL ";
                ar.Add(strQuery);

                strQuery = " UPDATE " + TblNm.PTABLE + " SET STATE = '' WHERE STATE IS NULL ";
                ar.Add(strQuery);

                strQuery = " UPDATE " + TblNm.PTABLE + " SET STATE1 = '' WHERE STATE1 IS NULL ";
                ar.Add(strQuery);

                strQuery = " UPDATE " + TblNm.PTABLE + " SET STATE3 = '' WHERE STATE3 IS NULL ";
                ar.Add(strQuery);

                strQuery = " UPDATE " + TblNm.PTABLE + " SET AGE = 0 WHERE AGE IS NULL ";
                ar.Add(strQuery);

                // The last three statements target two more tables, TblNm.V and
                // TblNm.WRITEHISTORY, not the member table.
                strQuery = " UPDATE " + TblNm.V + " SET SEC = '' WHERE SEC IS NULL ";
                ar.Add(strQuery);

                strQuery = " UPDATE " + TblNm.V + " SET SEC1 = '' WHERE SEC1 IS NULL ";
                ar.Add(strQuery);

                strQuery = " UPDATE " + TblNm.WRITEHISTORY + " SET myusername = '' WHERE myusername IS NULL ";
                ar.Add(strQuery);


                // All the queued statements go to DataAccess.ExecuteMultiple in one call. Any
                // exception is shown through DisplayError instead of stopping the search that
                // called this.
                int cnt = DataAccess.ExecuteMultiple(ar, this.Name, "쿼리작업");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// gubun selects a mode by exact string, and an unknown value changes nothing. Only
        /// "hideAll" hides controls, and the show modes just turn on their subset. A control shown
        /// earlier stays visible until "hideAll" runs again.
        /// </summary>
        private void HideShowOrderingControl(string gubun)
        {
            try
            {
                // hideAll also hides listPopuDay and btnprocsaveweeklypopulRun, and none of the
                // modes below turn those two back on.
                if (gubun.Equals("hideAll"))
                {
                    lblState.Visible = false;
                    cboState.Visible = false;
                    cboState1.Visible = false;
                    cboState3.Visible = false;
                    listPopuDay.Visible = false;
                    btnprocsaveweeklypopulRun.Visible = false;

                    lblCvname.Visible = false;
                    cboCvname.Visible = false;
                }
                if (gubun.Equals("showState"))
                {
                    lblState.Visible = true;
                    cboState.Visible = true;
                    cboState1.Visible = true;
                    cboState3.Visible = true;
                }
                // type1 shows the state label and the first two state combos but leaves cboState3
                // as it was.
                if (gubun.Equals("type1"))
                {
                    lblState.Visible = true;
                    cboState.Visible = true;
                    cboState1.Visible = true;
                }
                if (gubun.Equals("cvname"))
                {
                    lblCvname.Visible = true;
                    cboCvname.Visible = true;
                }
            }
            catch(Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {}
        }





        #endregion

        #region EventHandler

        /// <summary>
        /// Runs the report chosen in lstReport. Special rows are matched by name first, and every
        /// other row is matched by its index in the order FillTitle added it.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // An index of -1 means no row is chosen, so nothing is searched.
                if (lstReport.CurrentRow.Index == -1)
                    return;

                {
                    #region 나머지 통계표..

                    // The NULL cleanup runs before every report, so each query reads the
                    // normalized columns.
                    SetPreWork();


                    // The report text in the NAME cell is the key for the name-based branches
                    // below.
                    string rptNm = lstReport.CurrentRow.Cells["NAME"].Value.ToString();

                    // The three address rows all carry a suffix in parentheses, so they are
                    // matched by this prefix. Those rows fall outside the switch indexes.
                    if (rptNm.StartsWith("주소 별 교인현황")) 
                    {
                        SearchAddressReport();
                    }


                    // The two conditional offering rows are matched by exact text. Their index
                    // depends on whether the address rows came before them, so matching by name
                    // avoids relying on position.
                    if (rptNm.Equals("torrefen 연령대별 헌금통계"))
                    {
                        Search_Group_Age_Sum_money_sma();
                    }
                    else if (rptNm.Equals("torrefen 연령대별 헌금통계(십일조)"))
                    {
                        Search_Group_Age_Sum_tithingMoney_sma();
                    }
                    else
                    {
                        // Case numbers follow the row order in FillTitle from row 0 to row 31.
                        // Rows with a higher index that were not matched by name above fall
                        // through without a case.
                        switch (lstReport.CurrentRow.Index)
                        {
                            case 0:
                                SearchType1();
                                break;
                            case 1:
                                SearchType2();
                                break;
                            case 2:
                                SearchType3();
                                break;
                            case 3:
                                SearchType4();
                                break;
                            case 4:
                                SearchType5();
                                break;
                            case 5:
                                SearchType6();
                                break;
                            case 6:
                                SearchType7();
                                break;
                            case 7:
                                SearchType8();
                                break;
                            case 8:
                                #region 교적로그인 년간 월별 개인별 통계표
                                SearchType9();
                                break;
                            #endregion
                            case 9:
                                SearchType10();
                                break;
                            // Row 10 is the monthly headcount report with a chosen stats date, and
                            // it runs SearchType100 rather than a method numbered to match the
                            // index.
                            case 10:
                                SearchType100();
                                break;
                            case 11:
                                SearchType11();
                                break;
                            case 12:
                                #region 심방 년간 월별 직분자별 통계표
                                SearchType12();
                                break;
                            #endregion
                            case 13:
                                SearchType13();
                                break;
                            case 14:
                                #region 년간 주별 " + StDf.TRANGENAME + "별 주일출석 통계표
                                SearchType14();
                                break;
                            #endregion
                            case 15:
                                #region " + StDf.TRANGENAME + "별/봉사부서 현황
                                SearchType15();
                                break;
                            #endregion
                            case 16:
                                SearchType16();
                                break;
                            case 17:
                                SearchType17();
                                break;
                            case 18:
                                SearchType18();
                                break;
                            case 19:
                                SearchType19();
                                break;
                            case 20:
                                SearchType20();
                                break;
                            case 21:
                                SearchType21();
                                break;
                            case 22:
                                SearchType22();
                                break;
                            case 23:
                                SearchType23();
                                break;
                            case 24:
                                SearchType24();
                                break;
                            case 25:
                                SearchType25();
                                break;
                            case 26:
                                SearchType26();
                                break;
                            case 27:
                                SearchType27();
                                break;
                            // Rows 28 to 31 run the named methods: yearly attendance counts,
                            // headcount per range, and the two weekly attendance reports in this
                            // file.
                            case 28:

                                Search_Year_Att_id();
                                break;
                            case 29:

                                Search_Population_Per_Week();
                                break;
                            case 30:
                                Search_Att_Month_Week_id();
                                break;
                            case 31:
                                Search_Att_Month_Week_range();
                                break;

                        }
                    }
                    #endregion
                
                }


            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Builds one column series per row of _DsStatistic's first table. Each series is named
        /// after that row's first column, and every later column becomes one X point.
        /// </summary>
        private void DrawChartDefault()
        {
            try
            {
                SeriesChartType type = SeriesChartType.Column;
                int TermIdx = 1;
                bool showOrNot = false;
                string statName = StDf.TRANGENAME;   //"구역";


                // Old series are cleared so a redraw does not stack onto the previous report's
                // series.
                chart1.Series.Clear();
                int chartCnt = 1;
                foreach (System.Data.DataRow dr in _DsStatistic.Tables[0].Rows)
                {
                    // If the first column is empty, the series gets a counter name instead, for
                    // example "통계3" for the third row.
                    string stat = dr[0].ToString();
                    if (string.IsNullOrEmpty(stat))
                    {
                        stat = "통계" + chartCnt.ToString();
                    }
                    chart1.Series.Add(stat);
                    chart1.Series[stat].ChartType = type;
                    chart1.Series[stat].IsValueShownAsLabel = showOrNot;


                    // Data starts at TermIdx, so column 0 is used only as the series name and is
                    // not plotted.
                    for (int i = TermIdx; i < _DsStatistic.Tables[0].Columns.Count; i++)
                    {
                        string pagename = _DsStatistic.Tables[0].Columns[i].ColumnName;
                        // The cell is unboxed straight to int, so the plotted columns must hold
                        // Int32 values. Any other type, such as text or a decimal, throws, and the
                        // exception goes to DisplayError.
                        int pagenamecount = (int)dr[pagename];
                        chart1.Series[stat].Points.AddXY(pagename, pagenamecount);

                    }
                    chartCnt++;
                }
            }
            catch(Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {}
        }

        /// <summary>
        /// Works like DrawChartDefault, but it treats the first two columns as labels. The series
        /// name joins them with a space, and the points start at column 2.
        /// </summary>
        private void DrawChart2()
        {
            try
            {
                SeriesChartType type = SeriesChartType.Column;            //chart의 타입
                int TermIdx = 1;
                bool showOrNot = false;
                string statName = StDf.TRANGENAME;   //"구역";


                chart1.Series.Clear();
                int chartCnt = 1;
                // The earlier value of 1 is replaced here, so columns 0 and 1 stay out of the
                // plotted points.
                TermIdx = 2;
                foreach (System.Data.DataRow dr in _DsStatistic.Tables[0].Rows)
                {
                    // Two rows that share both label values make the same series name.
                    string stat = dr[0].ToString() + " " + dr[1].ToString();

                    if (string.IsNullOrEmpty(stat))
                    {
                        stat = "통계" + chartCnt.ToString();
                    }
                    chart1.Series.Add(stat);
                    chart1.Series[stat].ChartType = type;
                    chart1.Series[stat].IsValueShownAsLabel = showOrNot;


                    for (int i = TermIdx; i < _DsStatistic.Tables[0].Columns.Count; i++)
                    {
                        string pagename = _DsStatistic.Tables[0].Columns[i].ColumnName;
                        int pagenamecount = (int)dr[pagename];
                        chart1.Series[stat].Points.AddXY(pagename, pagenamecount);

                    }
                    chartCnt++;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Sends the grid as it is currently shown to DimodeExcel for display. An empty grid is
        /// skipped.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid returns before DimodeExcel is created.
                if (DvStatistic.Rows.Count == 0)
                    return;

                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(DvStatistic);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // A failure while the form closes is reported through DisplayError like the other
                // handlers.
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }
        #endregion
    }
}
