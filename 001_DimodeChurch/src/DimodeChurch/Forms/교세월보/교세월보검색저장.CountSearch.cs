/*
 * Runs the 세대 and 성도 count query per 교구 and the stored monthly report lookup for the year and
 * month chosen in the combo boxes, and binds each result to its own grid. DataSearch2 picks one of
 * three SQL shapes from the StDf settings, fills DvHistoryState1 and keeps its SQL in _lastQry2.
 * DataSearch3 fills DvHistoryState2 and keeps its SQL in _lastQry3. Each Excel handler exports one
 * grid and logs the query field paired with it, so the SQL logged is whatever that grid's search
 * last completed with.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win;
using System.Text;
using System.Data;

namespace DimodeChurch.Forms.교세월보
{
    public partial class 교세월보검색저장 : DimodeBaseSDI
    {
        /// <summary>
        /// 교구별 세대수 & 성도수 조회
        /// </summary>
        private void DataSearch2()
        {
            // Any failure while building, running or binding the query goes to DisplayError with
            // the form name, and the grid and _lastQry2 then keep their earlier state.
            try
            {
                // Doubling single quotes keeps the year text inside the SQL literal. The year is
                // later joined as tmYear + "00", so year text Y matches chmonth_report rows whose
                // yearmonth is Y00.
                string tmYear = cboYear.Text.Replace("'", "''");
                StringBuilder strQry1 = new StringBuilder();
                // The "1" and "2" checks are separate ifs, and only those two values add SQL text;
                // any other setting leaves the builder empty.
                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {

                    // The the3rd2 variant adds state C and replaces the AB and ABR totals with ABC
                    // and ABCR totals; every other environment gets the variant without C.
                    if (IxveNix.Win.Constants.StDf.C_ENV.Equals("the3rd2"))
                    {
                        strQry1.AppendLine("SELECT");
                        strQry1.AppendLine("    range AS [교구],name AS [교역자],[가입력세대],[A세대],[B세대],[C세대],[R세대],[ABC세대],[ABCR세대],[S세대],[Z세대] ");
                        strQry1.AppendLine("    ,[가입력성도],[A성도],[B성도],[C성도],[R성도],[ABC성도],[ABCR성도],[S성도],[Z성도] ");
                        strQry1.AppendLine("From (");
                        strQry1.AppendLine("    select range");
                        // Each sum(case ... then 1 end) counts matching rows in the range group
                        // and yields NULL rather than 0 when none match. The 세대 columns count only
                        // rows whose relative is '세대주' and test state1, while the 성도 columns count
                        // every row and test state.
                        strQry1.AppendLine("        ,sum(case when (state1 = '가입력') and [relative] = '세대주' then 1 end) as [가입력세대]");
                        strQry1.AppendLine("        ,sum(case when (state1 = 'A') and [relative] = '세대주' then 1 end) as [A세대]");
                        strQry1.AppendLine("        ,sum(case when (state1 = 'B') and [relative] = '세대주' then 1 end) as [B세대]");
                        strQry1.AppendLine("        ,sum(case when (state1 = 'C') and [relative] = '세대주' then 1 end) as [C세대]");
                        strQry1.AppendLine("        ,sum(case when (state1 = 'R') and [relative] = '세대주' then 1 end) as [R세대]");
                        strQry1.AppendLine("        ,sum(case when state1 IN('A','B','C') and [relative] = '세대주' then 1 end) as [ABC세대]");
                        // Equivalent to state1 IN ('A','B','C','R') for '세대주' rows. Example: a
                        // group whose '세대주' rows have state1 A, C, R and S gives A세대 1, C세대 1,
                        // ABC세대 2, ABCR세대 3, S세대 1.
                        strQry1.AppendLine("        ,sum(case when (state1 = 'A' and [relative] = '세대주') or (state1 = 'B' and [relative] = '세대주') or (state1 = 'C' and [relative] = '세대주') or (state1 = 'R' and [relative] = '세대주') then 1 end) [ABCR세대]");
                        strQry1.AppendLine("        ,sum(case when (state1 = 'S') and[relative] = '세대주' then 1 end) as [S세대]");
                        // ISNULL turns a NULL state1 into '', which differs from every listed
                        // value, so NULL and any unlisted state fall into Z. Each '세대주' row
                        // therefore lands in exactly one of 가입력, A, B, C, R, S or Z.
                        strQry1.AppendLine("        ,sum(case when (ISNULL(state1, '') <> '가입력' and ISNULL(state1, '') <> 'A' and ISNULL(state1, '') <> 'B' and ISNULL(state1, '') <> 'C' and ISNULL(state1, '') <> 'R' and ISNULL(state1, '') <> 'S') and[relative] = '세대주' then 1 end) as [Z세대]");
                        strQry1.AppendLine("        ,sum(case when (state = '가입력') then 1 end) as [가입력성도]");
                        strQry1.AppendLine("        ,sum(case when (state = 'A') then 1 end) as [A성도]");
                        strQry1.AppendLine("        ,sum(case when (state = 'B') then 1 end) as [B성도]");
                        strQry1.AppendLine("        ,sum(case when (state = 'C') then 1 end) as [C성도]");
                        strQry1.AppendLine("        ,sum(case when (state = 'R') then 1 end) as [R성도]");
                        strQry1.AppendLine("        ,sum(case when state IN ('A', 'B', 'C') then 1 end) as [ABC성도]");
                        strQry1.AppendLine("        ,sum(case when state IN ('A', 'B', 'C', 'R') then 1 end) as [ABCR성도]");
                        strQry1.AppendLine("        ,sum(case when (state = 'S') then 1 end) as [S성도]");
                        // Z성도 applies the same catch-all rule to state, so each row of the group
                        // is counted in exactly one single-state 성도 column.
                        strQry1.AppendLine("        ,sum(case when (ISNULL(state, '') <> '가입력' and ISNULL(state, '') <> 'A' and ISNULL(state, '') <> 'B' and ISNULL(state, '') <> 'C' and ISNULL(state, '') <> 'R' and ISNULL(state, '') <> 'S') then 1 end) as [Z성도]");
                        strQry1.AppendLine("    From (");
                        // Rows whose range is NULL, empty or '권한없음' are dropped before grouping;
                        // ISNULL makes a NULL range compare as '' so the second test removes it.
                        strQry1.AppendLine("        select hid,range,state,state1,[relative] from p where isnull(range, '') != '권한없음' and isnull(range, '') <> '' ) b group by range) d");
                        strQry1.AppendLine("    left Join (");
                        // The left join keeps every range group even when no report row for that
                        // year exists, in which case 교역자 is NULL.
                        strQry1.AppendLine("        select id, name, range cgname1 from chmonth_report where yearmonth = '" + tmYear + "00') f");
                        // Casting range to INT orders numerically, so '10' follows '9'. This needs
                        // every remaining range to be numeric text; otherwise the server raises a
                        // conversion error, which lands in the catch below.
                        strQry1.AppendLine("    on d.range = f.cgname1 ORDER BY CAST([range] AS INT)");
                    }
                    else
                    {
                        // Same structure as the the3rd2 query but without state C, so A, B and R
                        // feed the AB and ABR totals. Example: '세대주' rows with state1 A, B and R
                        // give AB세대 2 and ABR세대 3.
                        strQry1.AppendLine("SELECT");
                        strQry1.AppendLine("    range AS [교구],name AS [교역자],[가입력세대],[A세대],[B세대],[R세대],[AB세대],[ABR세대],[S세대],[Z세대],[가입력성도],[A성도],[B성도],[R성도],[AB성도],[ABR성도],[S성도],[Z성도] ");
                        strQry1.AppendLine("From (");
                        strQry1.AppendLine("    select range");
                        strQry1.AppendLine("        ,sum(case when (state1 = '가입력') and [relative] = '세대주' then 1 end) as [가입력세대]");
                        strQry1.AppendLine("        ,sum(case when (state1 = 'A') and [relative] = '세대주' then 1 end) as [A세대]");
                        strQry1.AppendLine("        ,sum(case when (state1 = 'B') and [relative] = '세대주' then 1 end) as [B세대]");
                        strQry1.AppendLine("        ,sum(case when (state1 = 'R') and [relative] = '세대주' then 1 end) as [R세대]");
                        strQry1.AppendLine("        ,sum(case when (state1 = 'A' or state1 = 'B') and [relative] = '세대주' then 1 end) as [AB세대]");
                        strQry1.AppendLine("        ,sum(case when (state1 = 'A' and [relative] = '세대주') or (state1 = 'B' and [relative] = '세대주') or (state1 = 'R' and [relative] = '세대주') then 1 end) [ABR세대]");
                        strQry1.AppendLine("        ,sum(case when (state1 = 'S') and [relative] = '세대주' then 1 end) as [S세대]");
                        // Here C is not in the exclusion list, so a '세대주' row with state1 C is
                        // counted in Z세대.
                        strQry1.AppendLine("        ,sum(case when (ISNULL(state1,'') <> '가입력' and ISNULL(state1,'') <> 'A' and ISNULL(state1,'') <> 'B' and ISNULL(state1,'') <> 'R' and ISNULL(state1,'') <> 'S') and [relative] = '세대주' then 1 end) as [Z세대]");
                        strQry1.AppendLine("        ,sum(case when (state = '가입력') then 1 end) as [가입력성도]");
                        strQry1.AppendLine("        ,sum(case when (state = 'A') then 1 end) as [A성도]");
                        strQry1.AppendLine("        ,sum(case when (state = 'B') then 1 end) as [B성도]");
                        strQry1.AppendLine("        ,sum(case when (state = 'R') then 1 end) as [R성도]");
                        strQry1.AppendLine("        ,sum(case when (state = 'A' or state = 'B') then 1 end) as [AB성도]");
                        strQry1.AppendLine("        ,sum(case when (state = 'A' or state = 'B' or state = 'R') then 1 end) AS [ABR성도]");
                        strQry1.AppendLine("        ,sum(case when (state = 'S') then 1 end) as [S성도]");
                        strQry1.AppendLine("        ,sum(case when (ISNULL(state,'') <> '가입력' and ISNULL(state,'') <> 'A' and ISNULL(state,'') <> 'B' and ISNULL(state,'') <> 'R' and ISNULL(state,'') <> 'S') then 1 end) as [Z성도]");
                        strQry1.AppendLine("    From (");
                        strQry1.AppendLine("        select hid,range,state,state1,[relative] from p where isnull(range, '') != '권한없음' and isnull(range, '') <> '' ) b group by range) d");
                        strQry1.AppendLine("    left Join (");
                        strQry1.AppendLine("        select id, name, range cgname1 from chmonth_report where yearmonth = '" + tmYear + "00') f");
                        strQry1.AppendLine("    on d.range = f.cgname1 ORDER BY CAST([range] AS INT)");
                    }

                }

                // Setting "2" builds the no-C column set whatever C_ENV is, but groups by a
                // different range source.
                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    strQry1.AppendLine("SELECT");
                    strQry1.AppendLine("    range AS [교구],name AS [교역자],[가입력세대],[A세대],[B세대],[R세대],[AB세대],[ABR세대],[S세대],[Z세대],[가입력성도],[A성도],[B성도],[R성도],[AB성도],[ABR성도],[S성도],[Z성도] ");
                    strQry1.AppendLine("From (");
                    strQry1.AppendLine("    select range");
                    strQry1.AppendLine("        ,sum(case when (state1 = '가입력') and [relative] = '세대주' then 1 end) as [가입력세대]");
                    strQry1.AppendLine("        ,sum(case when (state1 = 'A') and [relative] = '세대주' then 1 end) as [A세대]");
                    strQry1.AppendLine("        ,sum(case when (state1 = 'B') and [relative] = '세대주' then 1 end) as [B세대]");
                    strQry1.AppendLine("        ,sum(case when (state1 = 'R') and [relative] = '세대주' then 1 end) as [R세대]");
                    strQry1.AppendLine("        ,sum(case when (state1 = 'A' or state1 = 'B') and [relative] = '세대주' then 1 end) as [AB세대]");
                    strQry1.AppendLine("        ,sum(case when (state1 = 'A' and [relative] = '세대주') or (state1 = 'B' and [relative] = '세대주') or (state1 = 'R' and [relative] = '세대주') then 1 end) [ABR세대]");
                    strQry1.AppendLine("        ,sum(case when (state1 = 'S') and [relative] = '세대주' then 1 end) as [S세대]");
                    strQry1.AppendLine("        ,sum(case when (ISNULL(state1,'') <> '가입력' and ISNULL(state1,'') <> 'A' and ISNULL(state1,'') <> 'B' and ISNULL(state1,'') <> 'R' and ISNULL(state1,'') <> 'S') and [relative] = '세대주' then 1 end) as [Z세대]");
                    strQry1.AppendLine("        ,sum(case when (state = '가입력') then 1 end) as [가입력성도]");
                    strQry1.AppendLine("        ,sum(case when (state = 'A') then 1 end) as [A성도]");
                    strQry1.AppendLine("        ,sum(case when (state = 'B') then 1 end) as [B성도]");
                    strQry1.AppendLine("        ,sum(case when (state = 'R') then 1 end) as [R성도]");
                    strQry1.AppendLine("        ,sum(case when (state = 'A' or state = 'B') then 1 end) as [AB성도]");
                    strQry1.AppendLine("        ,sum(case when (state = 'A' or state = 'B' or state = 'R') then 1 end) AS [ABR성도]");
                    strQry1.AppendLine("        ,sum(case when (state = 'S') then 1 end) as [S성도]");
                    strQry1.AppendLine("        ,sum(case when (ISNULL(state,'') <> '가입력' and ISNULL(state,'') <> 'A' and ISNULL(state,'') <> 'B' and ISNULL(state,'') <> 'R' and ISNULL(state,'') <> 'S') then 1 end) as [Z성도]");
                    strQry1.AppendLine("    From (");
                    // Takes range1 under the name range and keeps only values listed as section2
                    // in group1 rows of the chosen year at depth 2. A NULL range fails the != test
                    // because a comparison with NULL is not true.
                    strQry1.AppendLine("        select hid, range1 as range,state,state1,[relative] from p where range != '권한없음' and range1 in (select section2 from group1 where year =  '" + tmYear + "' and depth = 2 ) ");
                    strQry1.AppendLine("         ) b group by range ");
                    strQry1.AppendLine("    ) d");
                    strQry1.AppendLine("    left Join (");
                    strQry1.AppendLine("        select id, name, range cgname1 from chmonth_report where yearmonth = '" + tmYear + "00') f");
                    // Without a cast, range sorts as text, so '10' comes before '2'.
                    strQry1.AppendLine("    on d.range = f.cgname1 ORDER BY [range] ");

                }

                // The query is one SELECT, so its rows are in the first table of the returned
                // DataSet.
                DataSet argoDt = DataAccess.GetDataSet(strQry1.ToString());

                DvHistoryState1.DataSource = argoDt.Tables[0];
                DvHistoryState1.SortDisable();
                // Clearing the current cell leaves no cell selected after rebinding.
                DvHistoryState1.CurrentCell = null;
                // 교구 and 교역자 are the aliases produced by every branch; freezing them keeps them
                // visible while the count columns scroll sideways.
                DvHistoryState1.Columns["교구"].Frozen = true;
                DvHistoryState1.Columns["교역자"].Frozen = true;
                // The SQL is stored only after binding succeeds; btnExcel1_Click writes it to the
                // history log.
                _lastQry2 = strQry1.ToString();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { } { }

        }

        /// <summary>
        /// 선택한 연월의 세대수 & 성도수 조회
        /// </summary>
        private void DataSearch3()
        {
            try
            {
                // The month combo text loses its 월 suffix and is padded to two digits, so 3월
                // becomes "03" while 12월 stays "12".
                string tmMonth = cboMonth.Text.Replace("월", "");
                if (tmMonth.Length == 1) tmMonth = "0" + tmMonth;

                System.Text.StringBuilder tmQry1 = new StringBuilder();
                // The the3rd2 column list adds c_c and p_c; the other columns are the same in both
                // lists.
                if (IxveNix.Win.Constants.StDf.C_ENV.Equals("the3rd2"))
                {
                    tmQry1.AppendLine("select u,range,yearmonth,c_ga,c_a,c_b,c_c,c_r,c_s,c_z,c_thismonth,c_sumabr,c_all,p_ga,p_a,p_b,p_c,p_r,p_s,p_z,p_thismonth,p_sumabr,p_all");
                }
                else
                {
                    tmQry1.AppendLine("select u,range,yearmonth,c_ga,c_a,c_b,c_r,c_s,c_z,c_thismonth,c_sumabr,c_all,p_ga,p_a,p_b,p_r,p_s,p_z,p_thismonth,p_sumabr,p_all");
                }
                // The trailing % makes this a prefix match on year followed by month, so year text
                // Y with month 03 matches every yearmonth starting with Y03. Quote doubling covers
                // the whole pattern.
                tmQry1.AppendLine("from chmonth_report_auto where yearmonth like '" + (cboYear.Text + tmMonth).Replace("'", "''") + "%' ");
                tmQry1.AppendLine("ORDER BY [range]  ");

                DataSet argoDt = DataAccess.GetDataSet(tmQry1.ToString());

                DvHistoryState2.DataSource = argoDt.Tables[0];
                DvHistoryState2.SortDisable();
                DvHistoryState2.CurrentCell = null;
                // u, range and yearmonth appear in both column lists, so freezing them works in
                // either environment.
                DvHistoryState2.Columns["u"].Frozen = true;
                DvHistoryState2.Columns["range"].Frozen = true;
                DvHistoryState2.Columns["yearmonth"].Frozen = true;
                // Kept for btnExcel2_Click, which logs this SQL when the grid is exported.
                _lastQry3 = tmQry1.ToString();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { } { }

        }


        #region ============================ Events ============================
        /// <summary>
        /// Exports DvHistoryState and logs it; this grid is paired with _lastQry1 rather than with
        /// either query built in this file.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid exports nothing and writes no history entry.
                if (DvHistoryState.Rows.Count == 0) return;
                string tmReason;
                // The reason records the row count, so a grid with 12 rows logs [엑셀출력진입][건수:12].
                tmReason = "[엑셀출력진입][건수:" + DvHistoryState.Rows.Count.ToString() + "]";

                IxveNix.Win.DimodeUtils.DimodeExcel tmDimodeExcel = new IxveNix.Win.DimodeUtils.DimodeExcel();
                tmDimodeExcel.ShowExcel(DvHistoryState);
                // Two history entries are written in order: first the reason with the row count,
                // then the query text behind the grid.
                tmDimodeExcel.WriteHistory(tmReason, this.Name, "엑셀", IxveNix.Win.Constants.Login.USERID,
                  IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, null);
                // Logs whatever _lastQry1 currently holds, passed with the same form name, action
                // and login details as the reason entry.
                tmDimodeExcel.WriteHistory(_lastQry1, this.Name, "엑셀", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, null);

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { } { }
        }

        /// <summary>
        /// Exports the per-교구 count grid filled by DataSearch2 and logs its row count and query.
        /// </summary>
        private void btnExcel1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryState1.Rows.Count == 0) return;
                string tmReason;
                tmReason = "[엑셀출력진입][건수:" + DvHistoryState1.Rows.Count.ToString() + "]";

                IxveNix.Win.DimodeUtils.DimodeExcel tmDimodeExcel = new IxveNix.Win.DimodeUtils.DimodeExcel();
                tmDimodeExcel.ShowExcel(DvHistoryState1);
                tmDimodeExcel.WriteHistory(tmReason, this.Name, "엑셀", IxveNix.Win.Constants.Login.USERID,
                  IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, null);
                // _lastQry2 holds the SQL from the last DataSearch2 run that bound successfully.
                tmDimodeExcel.WriteHistory(_lastQry2, this.Name, "엑셀", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, null);

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { } { }
        }

        /// <summary>
        /// Exports the monthly report grid filled by DataSearch3 and logs its row count and query.
        /// </summary>
        private void btnExcel2_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryState2.Rows.Count == 0) return;
                string tmReason;
                tmReason = "[엑셀출력진입][건수:" + DvHistoryState2.Rows.Count.ToString() + "]";

                IxveNix.Win.DimodeUtils.DimodeExcel tmDimodeExcel = new IxveNix.Win.DimodeUtils.DimodeExcel();
                tmDimodeExcel.ShowExcel(DvHistoryState2);
                tmDimodeExcel.WriteHistory(tmReason, this.Name, "엑셀", IxveNix.Win.Constants.Login.USERID,
                  IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, null);
                // _lastQry3 holds the SQL from the last DataSearch3 run that bound successfully.
                tmDimodeExcel.WriteHistory(_lastQry3, this.Name, "엑셀", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, null);

            }
            catch (System.Exception ex)
            {
                // A failure in export or logging is shown through DisplayError; history entries
                // already written stay written.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { } { }
        }
        #endregion

    }
}
