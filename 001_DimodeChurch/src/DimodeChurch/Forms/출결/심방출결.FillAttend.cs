/*
 * Builds and runs one SQL query that loads the people in the current scope together with their
 * attendance for the selected week and up to five weeks before it. The result is bound to the
 * DvAttend grid, then ApplyStyleAttend and FillStatistic run. FillAttendInfo takes its scope from
 * the node selected in treeArea, and FillAttendInfoByResForm takes it from the IDs returned by the
 * 검색결과 docking form. Both methods list people columns from the person table as P_Temp and
 * left-join attendance rows from TableName. Both also store the week column names they compute
 * (PreWeekFieldName, CurWeekFieldName, XCurWeekFieldName, CurReasonFieldName) in members of the
 * form.
 */
#region

using System;
using System.Collections;
using System.Windows.Forms;
using System.Text;
using DataAccess = IxveNix.Win.DataAccess;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.DataAccess;
using IxveNix.Win;
using DimodeChurch.Forms.보기;
using IxveNix.Win.DimodeUtils;

#endregion

namespace DimodeChurch.Forms.출결
{
    /// <summary>
    /// 심방출결 관리 화면
    /// </summary>
    public partial class 심방출결 : DimodeBaseSDI
    {
        /// <summary>
        /// Doubles every single quote so a value can be placed inside a '...' literal in the query
        /// text, for example O'Neil becomes O''Neil. A null input returns null, and string.Format
        /// then inserts it as an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads attendance for the tree selection. The week number comes from txtWeek, the date
        /// from monthWeekPicker, and the ordering from the radio buttons. Any exception, including
        /// a non-numeric week in txtWeek, goes to DisplayError, and then the grid is not rebound.
        /// </summary>
        public void FillAttendInfo()
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                ArrayList where = new ArrayList();
                string sql1 = string.Empty;
                string sql2 = string.Empty;

                DimodeUtils.DimodeAtt sDimodeAtt = DimodeUtils.DimodeAtt.Instance;
                string curSundayDate;
                string preSundayDate;
                string preYearLastSortDate;

                // Takes the value GetYearBySessionLastSortDatetime returns for the year before the
                // picker's year. It is used twice: converted to that year's YEAR key for the
                // attendance table, and parsed as a date to get the week count used for
                // wrap-around.
                preYearLastSortDate = sDimodeAtt.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                preSundayDate = DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(preYearLastSortDate);


                // YEAR key of the attendance row for the picked date. It is compared unquoted in
                // the WHERE YEAR = clauses below.
                curSundayDate = DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                // With no node selected, the always-true "1 = 1" condition keeps the person query
                // unfiltered.
                if (treeArea.SelectedNode == null)
                {
                    where.Add(new DictionaryEntry("", "1 = 1"));
                }
                else
                {
                    // Each tree level adds one raw condition (empty key) matching a person by
                    // either the RANGE* columns or the SRANGE* columns. The path from the root
                    // down to the node fills one more column per level.
                    if (treeArea.SelectedNode.Level == 0)  //시설
                    {
                        sql1 = string.Format("(RANGE = '{0}')", EscapeSqlLiteral(treeArea.SelectedNode.Text));
                        sql2 = string.Format("(SRANGE = '{0}')", EscapeSqlLiteral(treeArea.SelectedNode.Text));
                        where.Add(new DictionaryEntry("", sql1 + " OR " + sql2));
                    }
                    if (treeArea.SelectedNode.Level == 1) //부
                    {
                        // Level 1: the parent node's text is matched against RANGE/SRANGE and the
                        // node's own text against RANGE1/SRANGE1.
                        sql1 = string.Format("(RANGE = '{0}' AND RANGE1 = '{1}')", EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text), EscapeSqlLiteral(treeArea.SelectedNode.Text));
                        sql2 = string.Format("(SRANGE = '{0}' AND SRANGE1 = '{1}')", EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text), EscapeSqlLiteral(treeArea.SelectedNode.Text));
                        where.Add(new DictionaryEntry("", sql1 + " OR " + sql2));
                    }
                    if (treeArea.SelectedNode.Level == 2) //다락방
                    {
                        // Level 2: the grandparent, parent and node texts map to RANGE, RANGE1 and
                        // RANGE2 (and to the S-prefixed equivalents).
                        sql1 = string.Format("(RANGE = '{0}' AND RANGE1 = '{1}' AND RANGE2 = '{2}' )",
                            EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Text), EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text), EscapeSqlLiteral(treeArea.SelectedNode.Text));
                        sql2 = string.Format("(SRANGE = '{0}' AND SRANGE1 = '{1}' AND SRANGE2 = '{2}' )",
                            EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Text), EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text), EscapeSqlLiteral(treeArea.SelectedNode.Text));
                        where.Add(new DictionaryEntry("", sql1 + " OR " + sql2));
                    }
                    if (treeArea.SelectedNode.Level == 3) //팀
                    {
                        // Level 3 walks three parents up, so all four range columns are pinned.
                        sql1 = string.Format("(RANGE = '{0}' AND RANGE1 = '{1}' AND RANGE2 = '{2}' AND RANGE3 = '{3}')",
                            EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Parent.Text), EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Text),
                            EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text), EscapeSqlLiteral(treeArea.SelectedNode.Text));
                        sql2 = string.Format("(SRANGE = '{0}' AND SRANGE1 = '{1}' AND SRANGE2 = '{2}' AND SRANGE3 = '{3}')",
                            EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Parent.Text), EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Text),
                            EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text), EscapeSqlLiteral(treeArea.SelectedNode.Text));
                        where.Add(new DictionaryEntry("", sql1 + " OR " + sql2));
                    }
                }
                // Column list for the inner person query (P_Temp). Every alias produced here must
                // match a name used in the outer select list built further down.
                ArrayList alColumn = new ArrayList();
                alColumn.Add("ID");
                alColumn.Add("NAME");
                alColumn.Add("NAMEDISTINCT");
                alColumn.Add("CVNAME");
                alColumn.Add("RELATIVE");
                // An empty or "ALL" USEENCYPTOPT reads the phone numbers from the encrypted
                // columns through dbo.ftnGetDecryptNData, aliased back to TEL and HANDPHONE.
                // "PART" reads the plain columns.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alColumn.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    alColumn.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alColumn.Add("TEL");
                    alColumn.Add("HANDPHONE");
                }
                alColumn.Add("HID");
                alColumn.Add("RANGE");
                alColumn.Add("RANGE1");
                alColumn.Add("RANGE2");
                alColumn.Add("RANGE3");
                alColumn.Add("RANGE2CODE");
                alColumn.Add("RANGE3CODE");
                alColumn.Add("SEX");
                alColumn.Add("BIRTH");
                alColumn.Add("RVNAME");
                alColumn.Add("RVORD");
                alColumn.Add("STATE");
                // Year from the main form's year combo, quote-doubled, passed as the last argument
                // of the boss functions below.
                string strYear = EscapeSqlLiteral(_mdiForm.cboYear.Text);
                // A RANGEDEPTH of "4" uses the Range3 boss functions, which also receive RANGE3;
                // any other depth uses the Range2 functions. Both branches alias their results as
                // RANGE2BOSS and RANGE2BOSS1, so the outer select does not change with depth.
                if (StDf.RANGEDEPTH.Equals("4"))
                {
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        alColumn.Add("dbo.ftnGetNewRange3Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, RANGE3,'" + StDf.TRANGE3BOSSNAME + "','" + strYear + "') AS RANGE2BOSS");
                        alColumn.Add("dbo.ftnGetNewRange3Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, RANGE3,'" + StDf.TRANGE3BOSSNAME1 + "','" + strYear + "') AS RANGE2BOSS1");
                    }
                    else
                    {
                        alColumn.Add("dbo.ftngetrange3boss(RANGE, RANGE1, RANGE2, RANGE3,'" + StDf.TRANGE3BOSSNAME + "','" + strYear + "') AS RANGE2BOSS");
                        alColumn.Add("dbo.ftngetrange3boss(RANGE, RANGE1, RANGE2, RANGE3,'" + StDf.TRANGE3BOSSNAME1 + "','" + strYear + "') AS RANGE2BOSS1");
                    }
                }
                else
                {
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        alColumn.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, '" + StDf.TRANGE2BOSSNAME + "','" + strYear + "') AS RANGE2BOSS");
                        alColumn.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, '" + StDf.TRANGE2BOSSNAME1 + "','" + strYear + "') AS RANGE2BOSS1");
                    }
                    else
                    {
                        alColumn.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + StDf.TRANGE2BOSSNAME + "','" + strYear + "') AS RANGE2BOSS");
                        alColumn.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + StDf.TRANGE2BOSSNAME1 + "','" + strYear + "') AS RANGE2BOSS1");
                    }
                }
                alColumn.Add("CVNAME1");
                alColumn.Add("STATE1");
                alColumn.Add("CVORD");
                alColumn.Add("CORE");
                alColumn.Add("RELAORD");
                // Inner SELECT over the person table, with the tree condition(s) combined by AND.
                // It is embedded below as the derived table P_Temp.
                string selClause = SQLStringBuilder.GetSelectClause(alColumn, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", where, SQLStringBuilder.AndOr.And);
                int[] arrayWeek = new int[5];
                // Current week number. Five previous weeks are derived from it, wrapping into the
                // previous year when they fall below week 1.
                int intCurWeek = Int32.Parse(txtWeek.Text);
                int maxWeek = 0;
                string strDatetimeofFirstWeekSunday = preYearLastSortDate;
                // Week number of the previous year's date from above. It is added to any previous
                // week that drops below 1.
                maxWeek = IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(DateTime.Parse(strDatetimeofFirstWeekSunday));
                // Fills previous weeks nearest first. With week 10 the result is 9,8,7,6,5. With
                // week 3 and maxWeek 52 the weeks are 2 and 1, then 0 becomes 52, -1 becomes 51,
                // and -2 becomes 50, giving 2,1,52,51,50.
                for (int i = 0; i < 5; i++)
                {
                    arrayWeek[i] = intCurWeek - i - 1;
                    if (arrayWeek[i] < 1)
                    {
                        arrayWeek[i] += maxWeek;
                    }

                    // Attendance column names are W plus a two-digit week, so week 5 gives W05.
                    // Because these names are stored in the form's members, they remain available
                    // after this method returns.
                    PreWeekFieldName[i] = "W" + string.Format("{0:D2}", arrayWeek[i]);

                }
                // Column names for the current week: attendance W, X column, and REASON, all using
                // the same two-digit suffix.
                CurWeekFieldName = "W" + string.Format("{0:D2}", Int32.Parse(txtWeek.Text));
                XCurWeekFieldName = "X" + string.Format("{0:D2}", Int32.Parse(txtWeek.Text));
                CurReasonFieldName = "REASON" + string.Format("{0:D2}", Int32.Parse(txtWeek.Text));

                // Reuses the list for the outer select. M5..M1 are the five previous weeks (M1
                // nearest), C1 is the current week, R1 its reason, and U comes from the attendance
                // table.
                alColumn.Clear();
                // ID is qualified with P_Temp because both P_Temp and the joined attendance tables
                // expose an ID column.
                alColumn.Add(new DictionaryEntry("P_Temp.ID", "ID"));
                alColumn.Add(new DictionaryEntry("P_Temp.NAME", "NAME"));
                alColumn.Add(new DictionaryEntry("P_Temp.NAMEDISTINCT", "NAMEDISTINCT"));
                alColumn.Add("CVNAME");
                alColumn.Add("RELATIVE");
                alColumn.Add("M5");
                alColumn.Add("M4");
                alColumn.Add("M3");
                alColumn.Add("M2");
                alColumn.Add("M1");
                alColumn.Add("C1");
                alColumn.Add("TEL");
                alColumn.Add("HANDPHONE");
                alColumn.Add("R1");
                alColumn.Add("HID");
                alColumn.Add("U");
                alColumn.Add("RANGE");
                alColumn.Add("RANGE1");
                alColumn.Add("RANGE2");
                alColumn.Add("RANGE3");
                alColumn.Add("RANGE2CODE");
                alColumn.Add("RANGE3CODE");
                alColumn.Add("RANGE2BOSS");             //부목자
                alColumn.Add("RANGE2BOSS1");                       //부목자1
                alColumn.Add("SEX");
                alColumn.Add("BIRTH");
                alColumn.Add("RVNAME");
                alColumn.Add("RVORD");
                alColumn.Add("STATE");
                alColumn.Add("CVNAME1");
                alColumn.Add("STATE1");
                alColumn.Add("CVORD");
                alColumn.Add("CORE");
                alColumn.Add("RELAORD");

                // The person rows stay on the left of every join, so people without an attendance
                // row still appear, with null week values.
                sql.AppendLine(SQLStringBuilder.GetSelect(alColumn) + " FROM ");
                sql.AppendLine("(" + selClause + ")");
                sql.AppendLine(" AS P_Temp LEFT OUTER JOIN ");

                // The oldest previous week is below the current week only when none of the five
                // wrapped, meaning the current week is 6 or later. In that case a single join to
                // the current YEAR row supplies all week columns.
                if (arrayWeek[4] < intCurWeek)
                {
                    alColumn.Clear();
                    alColumn.Add("ID");
                    // Maps the week columns computed above onto the fixed aliases, oldest (index
                    // 4) to M5 and nearest (index 0) to M1.
                    alColumn.Add(new DictionaryEntry(PreWeekFieldName[4], "M5"));
                    alColumn.Add(new DictionaryEntry(PreWeekFieldName[3], "M4"));
                    alColumn.Add(new DictionaryEntry(PreWeekFieldName[2], "M3"));
                    alColumn.Add(new DictionaryEntry(PreWeekFieldName[1], "M2"));
                    alColumn.Add(new DictionaryEntry(PreWeekFieldName[0], "M1"));
                    alColumn.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                    alColumn.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
                    alColumn.Add("U");

                    sql.AppendLine(" ( " + SQLStringBuilder.GetSelect(alColumn) + " FROM " + TableName);
                    // Restricts attendance to the row for the current YEAR key, joined on ID.
                    sql.AppendLine(" WHERE YEAR = " + curSundayDate + ") AS ATT_Temp ");
                    sql.AppendLine(" ON P_Temp.ID = ATT_Temp.ID ");

                    // Sort order follows the checked radio button. If none of the three is
                    // checked, no ORDER BY is added.
                    if (radioName.Checked)
                    {
                        sql.AppendLine(" ORDER BY NAME, BIRTH ");
                    }
                    else if (radioHid.Checked)
                    {
                        sql.AppendLine(" ORDER BY CORE, HID, RELAORD ");
                    }
                    else if (radioRvname.Checked)
                    {                        
                        // Orders by the dbo.ftnRVORD1 value for each person, then HID, RELAORD and
                        // BIRTH.
                        sql.AppendLine(" ORDER BY dbo.ftnRVORD1(P_Temp.id) ,HID,RELAORD,BIRTH ");
                    }
                }
                else
                {
                    // Wrapped case: weeks still below the current week come from this year's row.
                    // For current week 3 these are W02 as M1 and W01 as M2, plus C1, R1 and U.
                    alColumn.Clear();
                    alColumn.Add("ID");
                    for (int i = 0; i < 5; i++)
                    {
                        if (arrayWeek[i] < intCurWeek)
                            alColumn.Add(new DictionaryEntry(PreWeekFieldName[i], String.Format("M{0}", (i + 1))));
                    }
                    alColumn.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                    alColumn.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
                    alColumn.Add("U");

                    sql.AppendLine(" ( " + SQLStringBuilder.GetSelect(alColumn) + " FROM " + TableName);
                    sql.AppendLine(" WHERE YEAR = " + curSundayDate + ") AS ATT_Temp ");
                    // A second left join follows for the wrapped weeks, which live in the previous
                    // year's row.
                    sql.AppendLine(" ON P_Temp.ID = ATT_Temp.ID LEFT OUTER JOIN ");

                    // Weeks above the current week are the wrapped ones. For week 3 these are W52
                    // as M3, W51 as M4 and W50 as M5, read from the previous YEAR key. When the
                    // current week is 1, all five M columns come from here.
                    alColumn.Clear();
                    alColumn.Add("ID");
                    for (int i = 0; i < 5; i++)
                    {
                        if (arrayWeek[i] > intCurWeek)
                            alColumn.Add(new DictionaryEntry(PreWeekFieldName[i], String.Format("M{0}", (i + 1))));
                    }

                    sql.AppendLine(" ( " + SQLStringBuilder.GetSelect(alColumn) + " FROM " + TableName);
                    sql.AppendLine(" WHERE YEAR = " + preSundayDate + ") AS ATT_Temp1 ");
                    sql.AppendLine(" ON P_Temp.ID = ATT_Temp1.ID  ");

                    if (radioName.Checked)
                    {
                        sql.AppendLine(" ORDER BY NAME, BIRTH ");
                    }
                    else if (radioHid.Checked)
                    {
                        sql.AppendLine(" ORDER BY CORE, HID, RELAORD ");
                    }
                    else if (radioRvname.Checked)
                    {                       
                        sql.AppendLine(" ORDER BY dbo.ftnRVORD1(P_Temp.id) ,HID,RELAORD,BIRTH ");
                    }
                }

                // Runs the assembled query. The grid is bound to the first table of the result.
                _dataSetAttend = DataAccess.GetDataSet(sql.ToString());
                DvAttend.DataSource = _dataSetAttend.Tables[0];


                // Processes pending window messages between binding the grid and applying the
                // attendance styles.
                Application.DoEvents();
                ApplyStyleAttend();

                // Refreshes the statistics after the grid holds the new rows.
                FillStatistic();
            }
            catch (Exception e)
            {
                DisplayError(this.Name, e.Message, e);
            }
        }


        /// <summary>
        /// 새로운 검색화면에서 조회.
        /// </summary>
        public void FillAttendInfoByResForm()
        {
            // Same query shape as FillAttendInfo, but people are limited to the IDs from the
            // search result form instead of the tree. This version also always uses the Range2
            // boss functions, adds STATE3, and does not call Application.DoEvents.
            try
            {

                StringBuilder sql = new StringBuilder();
                ArrayList where = new ArrayList();
                ArrayList listInCondition = new ArrayList();
                ArrayList listPIDS = new ArrayList();
                string sql1 = string.Empty;
                string sql2 = string.Empty;

                DimodeUtils.DimodeAtt sDimodeAtt = DimodeUtils.DimodeAtt.Instance;
                string curSundayDate;
                string preSundayDate;
                string preYearLastSortDate;

                // Previous-year date and the two YEAR keys are obtained exactly as in
                // FillAttendInfo.
                preYearLastSortDate = sDimodeAtt.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                preSundayDate = DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(preYearLastSortDate);


                curSundayDate = DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());


                // Looks up the search result form under the key 검색결과 in the main form's docking
                // table. If the key is missing, the cast yields null and the following call
                // throws, which the catch reports.
                DimodeChurch.Forms.보기.검색결과 sCheckRes = (DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"];

                listPIDS = sCheckRes.GetSearchedPIDs();

                // Each searched ID becomes an entry in an IN list on ID. The word WHERE is removed
                // from GetInCondition's text so the remainder can be added as a raw condition with
                // an empty key.
                if (listPIDS.Count > 0)
                {
                    for (int i = 0; i < listPIDS.Count; i++)
                    {
                        listInCondition.Add(new DictionaryEntry("STATE1", listPIDS[i]));
                    }
                    where.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", listInCondition).Replace("WHERE", "")));
                }
                else
                {
                    where.Add(new DictionaryEntry("ID", -9988776));
                }
                // Person columns for P_Temp, the same as in FillAttendInfo plus STATE3, which the
                // outer select also lists.
                ArrayList alColumn = new ArrayList();
                alColumn.Add("ID");
                alColumn.Add("NAME");
                alColumn.Add("NAMEDISTINCT");
                alColumn.Add("CVNAME");
                alColumn.Add("RELATIVE");
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alColumn.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    alColumn.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alColumn.Add("TEL");
                    alColumn.Add("HANDPHONE");
                }
                alColumn.Add("HID");
                alColumn.Add("RANGE");
                alColumn.Add("RANGE1");
                alColumn.Add("RANGE2");
                alColumn.Add("RANGE3");
                alColumn.Add("RANGE2CODE");
                alColumn.Add("RANGE3CODE");
                alColumn.Add("SEX");
                alColumn.Add("BIRTH");
                alColumn.Add("RVNAME");
                alColumn.Add("RVORD");
                alColumn.Add("STATE");
                // Boss columns always use the Range2 variants here, whatever RANGEDEPTH is. They
                // receive the picker's year rather than the year combo's text.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alColumn.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, '" + StDf.TRANGE2BOSSNAME + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS RANGE2BOSS");
                    alColumn.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, '" + StDf.TRANGE2BOSSNAME1 + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS RANGE2BOSS1");
                }
                else
                {
                    alColumn.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + StDf.TRANGE2BOSSNAME + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS RANGE2BOSS");
                    alColumn.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + StDf.TRANGE2BOSSNAME1 + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS RANGE2BOSS1");
                }
                alColumn.Add("CVNAME1");
                alColumn.Add("STATE1");
                alColumn.Add("STATE3");
                alColumn.Add("CVORD");
                alColumn.Add("CORE");
                alColumn.Add("RELAORD");
                // Inner person SELECT filtered by the ID condition built above.
                string selClause = SQLStringBuilder.GetSelectClause(alColumn, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", where, SQLStringBuilder.AndOr.And);
                int[] arrayWeek = new int[5];
                int intCurWeek = Int32.Parse(txtWeek.Text);
                int maxWeek = 0;
                string strDatetimeofFirstWeekSunday = preYearLastSortDate;
                // Week wrap-around uses the same arithmetic as FillAttendInfo. For example, week 2
                // with maxWeek 52 gives 1,52,51,50,49.
                maxWeek = IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(DateTime.Parse(strDatetimeofFirstWeekSunday));
                for (int i = 0; i < 5; i++)
                {
                    arrayWeek[i] = intCurWeek - i - 1;
                    if (arrayWeek[i] < 1)
                    {
                        arrayWeek[i] += maxWeek;
                    }

                    PreWeekFieldName[i] = "W" + string.Format("{0:D2}", arrayWeek[i]);

                }
                CurWeekFieldName = "W" + string.Format("{0:D2}", Int32.Parse(txtWeek.Text));
                XCurWeekFieldName = "X" + string.Format("{0:D2}", Int32.Parse(txtWeek.Text));
                CurReasonFieldName = "REASON" + string.Format("{0:D2}", Int32.Parse(txtWeek.Text));

                alColumn.Clear();
                alColumn.Add(new DictionaryEntry("P_Temp.ID", "ID"));
                alColumn.Add(new DictionaryEntry("P_Temp.NAME", "NAME"));
                alColumn.Add(new DictionaryEntry("P_Temp.NAMEDISTINCT", "NAMEDISTINCT"));
                alColumn.Add("CVNAME");
                alColumn.Add("RELATIVE");
                alColumn.Add("M5");
                alColumn.Add("M4");
                alColumn.Add("M3");
                alColumn.Add("M2");
                alColumn.Add("M1");
                alColumn.Add("C1");
                alColumn.Add("TEL");
                alColumn.Add("HANDPHONE");
                alColumn.Add("R1");
                alColumn.Add("HID");
                alColumn.Add("U");
                alColumn.Add("RANGE");
                alColumn.Add("RANGE1");
                alColumn.Add("RANGE2");
                alColumn.Add("RANGE3");
                alColumn.Add("RANGE2CODE");
                alColumn.Add("RANGE3CODE");
                alColumn.Add("RANGE2BOSS");             //부목자
                alColumn.Add("RANGE2BOSS1");                       //부목자1
                alColumn.Add("SEX");
                alColumn.Add("BIRTH");
                alColumn.Add("RVNAME");
                alColumn.Add("RVORD");
                alColumn.Add("STATE");
                alColumn.Add("CVNAME1");
                alColumn.Add("STATE1");
                alColumn.Add("STATE3");
                alColumn.Add("CVORD");
                alColumn.Add("CORE");
                alColumn.Add("RELAORD");

                // Outer select: person columns from P_Temp with the attendance aliases M5..M1, C1,
                // R1 and U.
                sql.AppendLine(SQLStringBuilder.GetSelect(alColumn) + " FROM ");
                sql.AppendLine("(" + selClause + ")");
                sql.AppendLine(" AS P_Temp LEFT OUTER JOIN ");

                // The oldest previous week is below the current week only when no week wrapped, so
                // one join to the current YEAR row supplies everything.
                if (arrayWeek[4] < intCurWeek)
                {
                    alColumn.Clear();
                    alColumn.Add("ID");
                    alColumn.Add(new DictionaryEntry(PreWeekFieldName[4], "M5"));
                    alColumn.Add(new DictionaryEntry(PreWeekFieldName[3], "M4"));
                    alColumn.Add(new DictionaryEntry(PreWeekFieldName[2], "M3"));
                    alColumn.Add(new DictionaryEntry(PreWeekFieldName[1], "M2"));
                    alColumn.Add(new DictionaryEntry(PreWeekFieldName[0], "M1"));
                    alColumn.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                    alColumn.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
                    alColumn.Add("U");

                    sql.AppendLine(" ( " + SQLStringBuilder.GetSelect(alColumn) + " FROM " + TableName);
                    sql.AppendLine(" WHERE YEAR = " + curSundayDate + ") AS ATT_Temp ");
                    sql.AppendLine(" ON P_Temp.ID = ATT_Temp.ID ");

                    if (radioName.Checked)
                    {
                        sql.AppendLine(" ORDER BY NAME, BIRTH ");
                    }
                    else if (radioHid.Checked)
                    {
                        sql.AppendLine(" ORDER BY CORE, HID, RELAORD ");
                    }
                    else if (radioRvname.Checked)
                    {                        
                        sql.AppendLine(" ORDER BY dbo.ftnRVORD1(P_Temp.id) ,HID,RELAORD,BIRTH ");
                    }
                }
                else
                {
                    // Wrapped case: weeks below the current week are read from the current YEAR
                    // row. C1, R1 and U always come from there.
                    alColumn.Clear();
                    alColumn.Add("ID");
                    for (int i = 0; i < 5; i++)
                    {
                        if (arrayWeek[i] < intCurWeek)
                            alColumn.Add(new DictionaryEntry(PreWeekFieldName[i], String.Format("M{0}", (i + 1))));
                    }
                    alColumn.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                    alColumn.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
                    alColumn.Add("U");

                    sql.AppendLine(" ( " + SQLStringBuilder.GetSelect(alColumn) + " FROM " + TableName);
                    sql.AppendLine(" WHERE YEAR = " + curSundayDate + ") AS ATT_Temp ");
                    sql.AppendLine(" ON P_Temp.ID = ATT_Temp.ID LEFT OUTER JOIN ");

                    alColumn.Clear();
                    alColumn.Add("ID");
                    for (int i = 0; i < 5; i++)
                    {
                        // Wrapped weeks, those greater than the current week, are read from the
                        // previous YEAR row through ATT_Temp1.
                        if (arrayWeek[i] > intCurWeek)
                            alColumn.Add(new DictionaryEntry(PreWeekFieldName[i], String.Format("M{0}", (i + 1))));
                    }

                    sql.AppendLine(" ( " + SQLStringBuilder.GetSelect(alColumn) + " FROM " + TableName);
                    sql.AppendLine(" WHERE YEAR = " + preSundayDate + ") AS ATT_Temp1 ");
                    sql.AppendLine(" ON P_Temp.ID = ATT_Temp1.ID  ");

                    if (radioName.Checked)
                    {
                        sql.AppendLine(" ORDER BY NAME, BIRTH ");
                    }
                    else if (radioHid.Checked)
                    {
                        sql.AppendLine(" ORDER BY CORE, HID, RELAORD ");
                    }
                    else if (radioRvname.Checked)
                    {                        
                        sql.AppendLine(" ORDER BY dbo.ftnRVORD1(P_Temp.id) ,HID,RELAORD,BIRTH ");
                    }
                }

                // Executes the query and binds the first result table to the grid. Styling and
                // statistics follow, in that order.
                _dataSetAttend = DataAccess.GetDataSet(sql.ToString());
                DvAttend.DataSource = _dataSetAttend.Tables[0];


                ApplyStyleAttend();

                FillStatistic();

            }
            catch (Exception e)
            {
                // Any failure above, including a non-numeric txtWeek or a missing search form, is
                // reported through DisplayError with the form's name. The grid then keeps its
                // previous binding.
                DisplayError(this.Name, e.Message, e);
            }

        }

    }
}
