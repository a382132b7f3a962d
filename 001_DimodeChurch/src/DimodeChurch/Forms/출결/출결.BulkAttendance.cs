/*
 * Builds attendance report tables and runs bulk attendance updates for the attendance form.
 * SetDataType3_Depth4 reads the group hierarchy for the selected year, counts members and
 * attendees per group with one query per figure, and appends a summary row to _printTable3.
 * InitDataType4 gives _printTable4 its columns, so it must run before SetDataType4, which copies
 * every row of _dataSetAttend into it. The two bulk handlers rewrite the chosen week's column for
 * every listed person, log each change and refresh the display. treeArea_AfterSelect retitles the
 * form from the selected node path and reloads the panels, including FillPersonAtt's one-row grid
 * with 52 or 53 week columns.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.Collections;

using System.Windows.Forms.DataVisualization.Charting;
using System.Data.OleDb;
using IxveNix.Win;
namespace DimodeChurch.Forms.출결
{
    public partial class 출결 : DimodeBaseSDI
    {
        /// <summary>
        /// Appends one row per group to _printTable3, holding population, last week's attendance,
        /// this week's male and female attendance, the rate and the change since last week; every
        /// figure comes from its own COUNT(*) query.
        /// </summary>
        public void SetDataType3_Depth4()
        {
            try
            {
                // A non-numeric week in txtWeek makes int.Parse throw; the catch then shows the
                // error and no rows are added.
                int intCurrentWeek = int.Parse(txtWeek.Text);
                int intGetLastestWeek = 0;
                string strDateTmp = string.Empty;

                // The last day of the previous calendar year, used only to find that year's final
                // week number when the current week is 1. A picker date in year Y gives
                // "(Y-1)-12-31".
                string strCurrentDate = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString() + "-12-31";

                // The previous calendar year goes through GetYearBySessionLastSortDatetime and
                // then GetDateBySesstionYear to give the ATT YEAR value used for last week's count
                // when the current week is 1.
                string strYear = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());

                string strLastestAttYear = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(strYear);
                // The ATT YEAR value for the selected date, used by the current-week counts and,
                // from week 2 on, also by last week's count.
                string strAttYear = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                // Week 1 has no earlier week in the same year, so "last week" becomes the final
                // week of the previous year. Current week 1 with GetWeekOfYear returning 52 for
                // Dec 31 gives column W52 in the previous attendance year; current week 10 gives
                // W09 in the current one.
                if (intCurrentWeek == 1)
                {
                    intGetLastestWeek = IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(DateTime.Parse(strCurrentDate));

                    strDateTmp = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString();
                }
                else
                {
                    intGetLastestWeek = intCurrentWeek - 1;

                    strDateTmp = monthWeekPicker.SelectionStart.Year.ToString();
                }

                StringBuilder strbQryPerEmp = new StringBuilder();
                // Reads groups of depths 1 to 4 for the picker's year, limited to the configured
                // ID range and ordered by ID, so SEQNO follows ID order.
                strbQryPerEmp.AppendLine(" SELECT [ID], [SECTION1], [SECTION2], [SECTION3],[SECTION4], HASCHILD, DEPTH FROM " + IxveNix.Win.Constants.TblNm.GROUP1);
                strbQryPerEmp.AppendLine(" WHERE [YEAR] = " + monthWeekPicker.SelectionStart.Year.ToString());
                strbQryPerEmp.AppendLine(" AND ( DEPTH IN ( 1, 2, 3, 4) )  ");
                strbQryPerEmp.AppendLine(" AND [ID] BETWEEN " + IxveNix.Win.Constants.StDf.TRANGECODEFROM);
                strbQryPerEmp.AppendLine(" AND " + IxveNix.Win.Constants.StDf.TRANGECODETO);
                strbQryPerEmp.AppendLine(" ORDER BY [ID] ");


                DataSet dsPerson = new DataSet();
                dsPerson = DataAccess.GetDataSet(strbQryPerEmp.ToString());

                // With no groups the method returns and _printTable3 keeps whatever rows it
                // already had.
                if (dsPerson.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                string strRangeCondition = string.Empty;
                // Runs once before the loop. Every count query below appends _strState, _strState1
                // and _strState3 right after the range condition, so each fragment must be empty
                // or start with a connector such as AND for the SQL to parse.
                SetState1Condition();

                int intSeqNo = 1;
                int intDepth = 1;
                string strConUpNote = "";
                string strConDnNote = "";
                foreach (DataRow dr in dsPerson.Tables[0].Rows)
                {
                    DataRow drNewRow = _printTable3.NewRow();

                    drNewRow["SEQNO"] = intSeqNo;
                    drNewRow["ID"] = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(dr["ID"].ToString()));
                    // The group's depth picks which SECTION columns feed the RANGE columns and how
                    // many levels the person filter must match.
                    intDepth = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(dr["DEPTH"].ToString()));
                    // Reset for each group. The query only returns depths 1 to 4, so one of the
                    // branches below sets it.
                    strRangeCondition = string.Empty;
                    if (intDepth == 1)
                    {
                        drNewRow["RANGE"] = dr["SECTION1"].ToString();
                        drNewRow["DEPTH"] = 1;

                        // A person belongs to a depth-1 group when either RANGE or SRANGE equals
                        // SECTION1. With SECTION1 "A" the condition is ((RANGE = 'A' OR SRANGE =
                        // 'A')).
                        strRangeCondition = "((RANGE = '" + EscapeSqlText(dr["SECTION1"]) + "' OR SRANGE = '" + EscapeSqlText(dr["SECTION1"]) + "'))";
                    }
                    else if (intDepth == 2)
                    {
                        drNewRow["RANGE"] = dr["SECTION1"].ToString();
                        drNewRow["RANGE1"] = dr["SECTION2"].ToString();
                        drNewRow["DEPTH"] = 2;

                        // Both levels must match within the same column set: RANGE/RANGE1 or
                        // SRANGE/SRANGE1. strConUpNote opens the outer parenthesis and
                        // strConDnNote closes it, so the joined condition stays balanced before
                        // the state fragments are appended.
                        strConUpNote = "((RANGE = '" + EscapeSqlText(dr["SECTION1"]) + "' AND RANGE1 = '" + EscapeSqlText(dr["SECTION2"]) + "')";
                        strConDnNote = "(SRANGE = '" + EscapeSqlText(dr["SECTION1"]) + "' AND SRANGE1 = '" + EscapeSqlText(dr["SECTION2"]) + "'))";
                        strRangeCondition = strConUpNote + " OR " + strConDnNote;
                    }
                    else if (intDepth == 3)
                    {
                        drNewRow["RANGE"] = dr["SECTION1"].ToString();
                        drNewRow["RANGE1"] = dr["SECTION2"].ToString();
                        drNewRow["RANGE2"] = dr["SECTION3"].ToString();
                        drNewRow["DEPTH"] = 3;

                        // Same pattern as depth 2 with a third level (RANGE2 or SRANGE2) that must
                        // also match.
                        strConUpNote = "((RANGE = '" + EscapeSqlText(dr["SECTION1"]) + "' AND RANGE1 = '" + EscapeSqlText(dr["SECTION2"]) + "' AND RANGE2 = '" + EscapeSqlText(dr["SECTION3"]) + "')";
                        strConDnNote = "(SRANGE = '" + EscapeSqlText(dr["SECTION1"]) + "' AND SRANGE1 = '" + EscapeSqlText(dr["SECTION2"]) + "' AND SRANGE2 = '" + EscapeSqlText(dr["SECTION3"]) + "'))";
                        strRangeCondition = strConUpNote + " OR " + strConDnNote;
                    }
                    else if (intDepth == 4)
                    {
                        drNewRow["RANGE"] = dr["SECTION1"].ToString();
                        drNewRow["RANGE1"] = dr["SECTION2"].ToString();
                        drNewRow["RANGE2"] = dr["SECTION3"].ToString();
                        drNewRow["RANGE3"] = dr["SECTION4"].ToString();
                        drNewRow["DEPTH"] = 4;

                        // Same pattern with four levels, so only people matching all of SECTION1
                        // to SECTION4 in one column set are counted.
                        strConUpNote = "((RANGE = '" + EscapeSqlText(dr["SECTION1"]) + "' AND RANGE1 = '" + EscapeSqlText(dr["SECTION2"]) + "' AND RANGE2 = '" + EscapeSqlText(dr["SECTION3"]) + "' AND RANGE3 = '" + EscapeSqlText(dr["SECTION4"]) + "')";
                        strConDnNote = "(SRANGE = '" + EscapeSqlText(dr["SECTION1"]) + "' AND SRANGE1 = '" + EscapeSqlText(dr["SECTION2"]) + "' AND SRANGE2 = '" + EscapeSqlText(dr["SECTION3"]) + "' AND SRANGE3 = '" + EscapeSqlText(dr["SECTION4"]) + "'))";
                        strRangeCondition = strConUpNote + " OR " + strConDnNote;
                    }

                    // POPULATION counts every person row in the group that passes the state
                    // filters, with no attendance or sex condition.
                    string strSql = " SELECT COUNT(*) ";
                    strSql = strSql + " FROM " + IxveNix.Win.Constants.TblNm.P;
                    strSql = strSql + " WHERE " + strRangeCondition;
                    strSql += _strState;
                    strSql += _strState1;
                    strSql += _strState3;

                    drNewRow["POPULATION"] = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(strSql);

                    strSql = " SELECT COUNT(*) ";
                    // Last week's attendance counts ATT rows of the group's people whose
                    // previous-week column holds 'O'.
                    strSql = strSql + " FROM " + IxveNix.Win.Constants.TblNm.ATT + " " ;
                    strSql = strSql + " WHERE ID IN ( SELECT ID FROM " + IxveNix.Win.Constants.TblNm.P;
                    strSql = strSql + " WHERE " + strRangeCondition + _strState + _strState1 + _strState3;
                    strSql += " ) ";               
                    // Week numbers are zero-padded to build the column name, so week 9 becomes
                    // W09. The YEAR switches to the previous attendance year only when the current
                    // week is 1, in step with intGetLastestWeek.
                    strSql = strSql +" AND W" + String.Format("{0:D2}", intGetLastestWeek) + " = 'O' AND YEAR = " + (intCurrentWeek == 1 ? strLastestAttYear : strAttYear) + " ";



                    drNewRow["LASTWEEK_ATTN"] = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(strSql);
                    
                    strSql = " SELECT COUNT(*) ";
                    strSql = strSql + " FROM " + IxveNix.Win.Constants.TblNm.ATT + "";
                    strSql = strSql + " WHERE ID IN (";
                    strSql = strSql + " SELECT ID FROM " + IxveNix.Win.Constants.TblNm.P;                    
                    strSql = strSql + " WHERE " + strRangeCondition + _strState + _strState1 + _strState3;
                    // Adds a SEX filter to the person subquery. The count itself uses the current
                    // week column and strAttYear.
                    strSql = strSql + " AND SEX = '남' ";                                        
                    strSql = strSql + " ) ";
                    strSql = strSql + " AND W" + String.Format("{0:D2}", intCurrentWeek) + " = 'O' AND YEAR = " + strAttYear + " ";

                    drNewRow["NUM_OF_MALE"] = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(strSql);


                    strSql = " SELECT COUNT(*) ";
                    strSql = strSql + " FROM " + IxveNix.Win.Constants.TblNm.ATT ;
                    strSql = strSql + " WHERE ID IN (";
                    strSql = strSql + " SELECT ID FROM " + IxveNix.Win.Constants.TblNm.P;                  
                    strSql = strSql + " WHERE " + strRangeCondition + _strState + _strState1 + _strState3;
                    // The female count repeats the male query with the other SEX value. People
                    // with any other SEX value are in POPULATION but in neither count.
                    strSql = strSql + " AND SEX = '여' ";                    
                    strSql = strSql + " ) ";
                    strSql = strSql + " AND W" + String.Format("{0:D2}", intCurrentWeek) + " = 'O' AND YEAR = " + strAttYear + " ";

                    drNewRow["NUM_OF_FEMALE"] = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(strSql);

                    // TOTAL is only males plus females, so it can be lower than the number of
                    // attendees of any sex.
                    drNewRow["TOTAL"] = Convert.ToDouble(drNewRow["NUM_OF_MALE"]) + Convert.ToDouble(drNewRow["NUM_OF_FEMALE"]);


                    // A population that is DBNull or "0" gives a rate of 0 instead of dividing by
                    // zero. Otherwise 12 attendees out of 40 give 30.
                    if (drNewRow["POPULATION"] != DBNull.Value && !drNewRow["POPULATION"].ToString().Equals("0"))
                        drNewRow["ATTN_RATE"] = Convert.ToDouble(drNewRow["TOTAL"]) / Convert.ToDouble(drNewRow["POPULATION"]) * 100;
                    else drNewRow["ATTN_RATE"] = 0;

                    // Positive means more attendees than last week. 12 now against 15 last week
                    // gives -3.
                    drNewRow["RATIO2LAST_WEEK"] = Convert.ToDouble(drNewRow["TOTAL"]) - Convert.ToDouble(drNewRow["LASTWEEK_ATTN"]);

                    _printTable3.Rows.Add(drNewRow);

                    // Lets the UI process pending events between groups, since each group runs
                    // four database queries.
                    Application.DoEvents();

                    intSeqNo++;
                }
            }
            catch (Exception e)
            {
                // An exception in any group stops the loop; rows already added to _printTable3
                // stay there.
                DisplayError(this.Name, e.Message, e);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Turns the value into a string and doubles each single quote so it can sit inside a
        /// quoted SQL literal: O'Neil becomes O''Neil. Null or DBNull becomes an empty string.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        #region 출결 초기화 (InitDataType4)
        /// <summary>
        /// Runs the sample attendance query only for its schema. Clone copies columns without rows,
        /// so _printTable4 starts empty with those columns. SetDataType4 needs it to have run
        /// first.
        /// </summary>
        private void InitDataType4()
        {
            try
            {
                DataSet nds = new DataSet();
                nds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetSampleAttQuery());

                DataTable dtRc =new DataTable();
                dtRc = nds.Tables[0];

                // If the query throws, this assignment is skipped and _printTable4 keeps its
                // earlier value.
                _printTable4 = dtRc.Clone();

            }
            catch (Exception e)
            {
                DisplayError(this.Name, e.Message, e);
            }
            finally
            {
            }
        }
        #endregion 출결 초기화 (InitDataType4)

        #region 출결자료 만들기 (SetDataType4)
        /// <summary>
        /// Copies each row of _dataSetAttend's first table into _printTable4, numbering the rows in
        /// column U from 1. Columns not listed here are left at their defaults.
        /// </summary>
        private void SetDataType4()
        {
            try
            {
                // Copy duplicates the table with its rows, so changes made here never reach
                // _dataSetAttend.
                DataTable dt = _dataSetAttend.Tables[0].Copy();



                int intSeqNo = 1;


                dt.DefaultView.Sort = "id";
                foreach (DataRow dr in dt.Rows)
                {
                    DataRow drNewRow = _printTable4.NewRow();
                    drNewRow["U"] = intSeqNo;

                    // Joins the four levels with single spaces. DBNull levels add nothing, so a
                    // two-level row gives "A B" followed by two spaces.
                    drNewRow["RANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " "+ dr["RANGE3"];
                    drNewRow["RANGE"] = dr["RANGE"];
                    drNewRow["RANGE1"] = dr["RANGE1"];
                    drNewRow["RANGE2"] = dr["RANGE2"];

                    drNewRow["HANDPHONE"] = dr["HANDPHONE"];
                    drNewRow["TEL"] = dr["TEL"];
                    drNewRow["ID"] = dr["ID"];
                    drNewRow["HID"] = dr["HID"];
                    drNewRow["NAME"] = dr["NAME"];
                    drNewRow["CVNAME"] = dr["CVNAME"];
                    drNewRow["CVNAME1"] = dr["CVNAME1"];
                    drNewRow["REGDAY"] = dr["REGDAY"];
                    drNewRow["RVNAME"] = dr["RVNAME"];
                    drNewRow["STATE"] = dr["STATE"];
                    drNewRow["STATE1"] = dr["STATE1"];
                    drNewRow["STATE3"] = dr["STATE3"];
                    // A missing RVORD becomes 999999, so an ascending sort on RVORD places those
                    // rows after any smaller order value.
                    if (dr["RVORD"] == DBNull.Value)
                        drNewRow["RVORD"] = Convert.ToInt32(999999);
                    else
                        drNewRow["RVORD"] = dr["RVORD"];

                    drNewRow["M1"] = dr["M1"];
                    drNewRow["M2"] = dr["M2"];
                    drNewRow["M3"] = dr["M3"];
                    drNewRow["M4"] = dr["M4"];
                    drNewRow["M5"] = dr["M5"];
                    drNewRow["C1"] = dr["C1"];
                    drNewRow["R1"] = dr["R1"];

                    drNewRow["RANGE2CODE"] = dr["RANGE2CODE"];
                    drNewRow["RANGE3CODE"] = dr["RANGE3CODE"];
                    drNewRow["RANGE2BOSS"] = dr["RANGE2BOSS"];
                    drNewRow["RANGE2BOSS1"] = dr["RANGE2BOSS1"];



                    // Counts up per copied row, so U matches the row's position in _printTable4.
                    intSeqNo++;

                    _printTable4.Rows.Add(drNewRow);

                }

            }
            catch (Exception e)
            {
                this.DisplayError(this.Name, e.Message, e);
            }
            finally
            {
            }
        }
        #endregion 출결자료 만들기 (SetDataType4)

        #region 전체출석 (btnAllAttendance_Click)
        /// <summary>
        ///  전체출석
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllAttendance_Click(object sender, EventArgs e)
        {
            // Marks every person in _dataSetAttend as present for the selected week after
            // confirmation, logs each change, then refreshes the attendance markers.
            try
            {
                
                // The first confirmation always appears. In every environment except s_mitaro, a
                // second confirmation follows.
                DialogResult dr = this.ConfirmMessage("검색된 교인 전체를 이번주 [출석]으로 모두 변경하시겠습니까?");

                // Any answer other than OK ends the handler without changes.
                if (dr == DialogResult.OK)
                {
                    if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("s_mitaro"))
                    {
                        
                    }
                    else
                    {
                        dr = this.ConfirmMessage("검색된 교인 전체가 [출석했음]으로 변경됩니다. 정말 변경하시겠습니까?");
                        if (dr != DialogResult.OK) return;
                    }

                    // Convert.ToInt32 throws if the session year lookup returns non-numeric text;
                    // the catch reports it before any row is written.
                    int intAppendYear = Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString()));
                    // Builds the column to update, so week 7 becomes W07.
                    string strAttWeek = "W" + String.Format("{0:D2}", int.Parse(txtWeek.Text));

                    // This check comes after the confirmations, so with no search results the user
                    // confirms and nothing is written.
                    if (_dataSetAttend == null)
                        return;

                    DataTable dtDisplayResults = _dataSetAttend.Tables[0];
                    // Each person gets its own UPDATE and its own log INSERT through separate
                    // Execute calls. An exception part way leaves earlier people already changed,
                    // skips the rest and skips FillAttendInfo.
                    foreach (DataRow dadr in dtDisplayResults.Rows)
                    {
                        //출석 쿼리.
                        ArrayList saValues = new ArrayList();
                        // Only the selected week's column is set to 'O'. The update is limited to
                        // this person's ID and the attendance year, so other weeks and years stay
                        // unchanged.
                        saValues.Add(new DictionaryEntry(strAttWeek, "O"));

                        ArrayList saWheres = new ArrayList();
                        saWheres.Add(new DictionaryEntry("ID", Convert.ToDecimal(dadr["ID"])));
                        saWheres.Add(new DictionaryEntry("YEAR", intAppendYear));

                        string strSql = IxveNix.Win.DimodeUtils.SQLStringBuilder
                            .GetUpdateClause(IxveNix.Win.Constants.TblNm.ATT, saValues, saWheres);

                        // The handler must be wired to a DimodeFlatButton, because the cast throws
                        // for any other sender. The button text, person ID and name go to Execute
                        // with the statement.
                        int intExecuteResult = DataAccess.Execute(strSql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, dadr["ID"].ToString(), dadr["NAME"].ToString());

                        saValues = new ArrayList();
                        // Each log row records when the change ran, whose row it was, the
                        // logged-in user, the year and week column, the new value and the
                        // attendance kind.
                        saValues.Add(new DictionaryEntry("DATETIME1", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
                        saValues.Add(new DictionaryEntry("ID1", Convert.ToDecimal(dadr["ID"])));
                        saValues.Add(new DictionaryEntry("NAME1", dadr["NAME"].ToString()));
                        saValues.Add(new DictionaryEntry("USER", Constants.Login.USERNAME));
                        saValues.Add(new DictionaryEntry("ATTN_YEAR", intAppendYear));
                        saValues.Add(new DictionaryEntry("ATTN_WEEK", strAttWeek));
                        saValues.Add(new DictionaryEntry("ATT", "O"));
                        saValues.Add(new DictionaryEntry("ATTGBN", "주일출결"));

                        string strSqlLog = IxveNix.Win.DimodeUtils.SQLStringBuilder
                            .GetInsertClause(IxveNix.Win.Constants.TblNm.ATTN_LOG, saValues);

                        // The log insert passes a fixed label with "-1" and a placeholder name to
                        // Execute, not the person's ID and name.
                        int intExecuteResultLog = DataAccess.Execute(strSqlLog, this.Name, "전체출석", "-1", "없음");
                    }

                    //출결별 표시해주기
                    FillAttendInfo();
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
        #endregion 전체출석 (btnAllAttendance_Click)

        #region 전체결석 (btnAllAbsence_Click)
        /// <summary>
        /// 전체결석
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllAbsence_Click(object sender, System.EventArgs e)
        {
            // Mirrors the attendance handler but writes an empty string into the week column,
            // clearing the mark for every listed person, and logs ATT as empty.
            try
            {
           
                DialogResult dr = this.ConfirmMessage("검색된 교인 전체를 이번주 [결석]으로 모두 변경하시겠습니까?");

                if (dr == DialogResult.OK)
                {
                    if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("s_mitaro"))
                    {}
                    else
                    {
                        // The second confirmation is skipped in the same environment as for bulk
                        // attendance.
                        dr = this.ConfirmMessage("검색된 교인 전체가 [결석했음]으로 변경됩니다. 정말 변경하시겠습니까?");
                        if (dr != DialogResult.OK) return;
                    }

                    int intAppendYear = Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString()));
                    string strAttWeek = "W" + String.Format("{0:D2}", int.Parse(txtWeek.Text));

                    if (_dataSetAttend == null)
                        return;

                    DataTable dtDisplayResults = _dataSetAttend.Tables[0];
                    foreach (DataRow dadr in dtDisplayResults.Rows)
                    {
                        //출석 쿼리.
                        ArrayList saValues = new ArrayList();
                        // Absence is stored as an empty string, not a separate code, so an absent
                        // week looks the same as a week never marked.
                        saValues.Add(new DictionaryEntry(strAttWeek, ""));

                        ArrayList saWheres = new ArrayList();
                        saWheres.Add(new DictionaryEntry("ID", Convert.ToDecimal(dadr["ID"])));
                        saWheres.Add(new DictionaryEntry("YEAR", intAppendYear));

                        string strSql = IxveNix.Win.DimodeUtils.SQLStringBuilder
                            .GetUpdateClause(IxveNix.Win.Constants.TblNm.ATT, saValues, saWheres);

                        // Same per-person Execute as the attendance handler, with the same
                        // DimodeFlatButton requirement on the sender.
                        int intExecuteResult = DataAccess.Execute(strSql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, dadr["ID"].ToString(), dadr["NAME"].ToString());

                        saValues = new ArrayList();
                        saValues.Add(new DictionaryEntry("DATETIME1", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
                        saValues.Add(new DictionaryEntry("ID1", Convert.ToDecimal(dadr["ID"])));
                        saValues.Add(new DictionaryEntry("NAME1", dadr["NAME"].ToString()));
                        saValues.Add(new DictionaryEntry("USER", Constants.Login.USERNAME));
                        saValues.Add(new DictionaryEntry("ATTN_YEAR", intAppendYear));
                        saValues.Add(new DictionaryEntry("ATTN_WEEK", strAttWeek));
                        saValues.Add(new DictionaryEntry("ATT", ""));
                        saValues.Add(new DictionaryEntry("ATTGBN", "주일출결"));

                        string strSqlLog = IxveNix.Win.DimodeUtils.SQLStringBuilder
                            .GetInsertClause(IxveNix.Win.Constants.TblNm.ATTN_LOG, saValues);

                        // Each person still gets a log row, with ATT empty and the bulk-absence
                        // label passed to Execute.
                        int intExecuteResultLog = DataAccess.Execute(strSqlLog, this.Name, "전체결석", "-1", "없음");
                    }

                    //출결별 표시해주기
                    FillAttendInfo();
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
        #endregion 전체결석 (btnAllAbsence_Click)

        #region 예배 부서 트리뷰 클릭시 (treeArea_AfterSelect)
        /// <summary>
        /// Retitles the form from the selected node and its ancestors, then reloads the visit,
        /// person attendance and attendance display panels in a fixed order.
        /// </summary>
        private void treeArea_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // AfterSelect can arrive with no selected node; nothing is refreshed then.
                if (treeArea.SelectedNode == null)
                {
                    //항목을 선택하지 않았다면 종료.
                    return;
                }

                // When DBDISCONNECTYN is "Y", selecting a node calls the MDI form's ReSetTime.
                if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }

                // The title lists the node path from the root. A level-2 node C under B under A
                // gives the ATTNAME prefix followed by "A B C". Nodes deeper than level 3 keep the
                // previous title.
                if (treeArea.SelectedNode.Level == 0)
                {
                    this.Text = "출결보기(" + IxveNix.Win.Constants.StDf.ATTNAME + ") " + treeArea.SelectedNode.Text;
                }
                else if (treeArea.SelectedNode.Level == 1)
                {
                    this.Text = "출결보기(" + IxveNix.Win.Constants.StDf.ATTNAME + ") " + treeArea.SelectedNode.Parent.Text + " " + treeArea.SelectedNode.Text;
                }
                else if (treeArea.SelectedNode.Level == 2)
                {
                    this.Text = "출결보기(" + IxveNix.Win.Constants.StDf.ATTNAME + ") " + treeArea.SelectedNode.Parent.Parent.Text + " " + treeArea.SelectedNode.Parent.Text + " " + treeArea.SelectedNode.Text;
                }
                else if (treeArea.SelectedNode.Level == 3)
                {
                    this.Text = "출결보기(" + IxveNix.Win.Constants.StDf.ATTNAME + ") " + treeArea.SelectedNode.Parent.Parent.Parent.Text + " " + treeArea.SelectedNode.Parent.Parent.Text + " " + treeArea.SelectedNode.Parent.Text + " " + treeArea.SelectedNode.Text;
                }


                //출결 정보
                this.FillVisitInfo("-1");
                // Visit and picture panels are cleared after FillVisitInfo("-1"), so no earlier
                // person's details stay on screen after a new group is chosen.
                this.ClearVisitPanelInfo();
                this.ClearPictureInfo();

                //개인출석현황.
                this.FillPersonAtt("-1");

                // MakeAtt runs before FillAttendInfo, so the attendance markers are drawn after it
                // has run.
                MakeAtt();

                //출결별 표시해주기
                this.FillAttendInfo();
            }
            catch (Exception ae)
            {
                DisplayError(this.Name, ae.Message, ae);
            }
            finally
            {
            }
        }
        #endregion 예배 부서 트리뷰 클릭시 (treeArea_AfterSelect)

        #region 개인출석현황 (FillPersonAtt)
        /// <summary>
        /// 개인출석현황
        /// </summary>
        /// <param name="strTargetId"></param>
        private void FillPersonAtt( string strTargetId)
        {
            // Loads one person's attendance for the selected attendance year into
            // dimodeDataGridViewPersonAtt, one column per week headed by that week's month and
            // day.
            try
            {
                // With chkNoPerAtt checked nothing is queried, and the grid keeps its previous
                // content.
                if (!chkNoPerAtt.Checked)
                {
                    decimal decTargetId;
                    // Only text that parses as a decimal is used as the ID; anything else becomes
                    // "-1" before it is placed in the query.
                    if (!decimal.TryParse(strTargetId, out decTargetId))
                    {
                        strTargetId = "-1";
                    }

                    string strCurrentYear = monthWeekPicker.SelectionStart.Year.ToString();
                    string strUpLastYear = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());

                    string StrLastestAttYear = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(strUpLastYear);
                    string strCurAttYear = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());



                    StringBuilder strbQry = new StringBuilder();
                    strbQry.AppendLine(" SELECT COUNT(*) ");
                    strbQry.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.TBLDATENEW);
                    // Counts W53 rows in TBLDATENEW for the attendance year to decide whether that
                    // year has a 53rd week.
                    strbQry.AppendLine(" WHERE WETC = 'W53' AND [YEAR] = '" + strCurAttYear + "' ");

                    // A count of exactly 1 gives 53 week columns. Any other count, including 0 or
                    // a duplicate row, gives 52.
                    int intWeek53Yoil = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2(strbQry.ToString());

                    /////////////////////////////////////////////////////////////////////////////////////////////////////////////

                    StringBuilder strbQry2 = new StringBuilder();
                    if (intWeek53Yoil == 1)
                    {
                        strbQry2.AppendLine(" SELECT [ID] , NAME ");
                        // Runs for weeks 1 to 53. Each alias is the week's date as two-digit month
                        // and day, so month 2, day 4 gives [02-04].
                        for (int loopcnt = 1; loopcnt < 54; loopcnt++)
                        {
                            string strWeekStr = "W" + String.Format("{0:D2}", loopcnt);
                            string DATESTR1 = IxveNix.Win.DimodeUtils.ExtUtil.GetDate1FromTBLDATENEW(strCurAttYear, strWeekStr);
                            // DateTime.Parse throws if GetDate1FromTBLDATENEW returns text that is
                            // not a date; the whole grid load then stops in the catch.
                            DateTime attdateTemp = DateTime.Parse(DATESTR1);

                            strbQry2.AppendLine(" , " + strWeekStr + " AS [" + String.Format("{0:D2}", attdateTemp.Month) + "-" + String.Format("{0:D2}", attdateTemp.Day) + "]");
                        }
                        strbQry2.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.ATT);
                        strbQry2.AppendLine(" WHERE [YEAR]  = " + strCurAttYear);
                        strbQry2.AppendLine(" AND [ID]  = " + strTargetId);
                    }
                    else
                    {
                        strbQry2.AppendLine(" SELECT [ID] , NAME ");
                        // Same as the 53-week branch but stops at W52.
                        for (int loopcnt = 1; loopcnt < 53; loopcnt++)
                        {
                            string strWeekStr = "W" + String.Format("{0:D2}", loopcnt);

                            string DATESTR1 = IxveNix.Win.DimodeUtils.ExtUtil.GetDate1FromTBLDATENEW(strCurAttYear, strWeekStr);
                            DateTime attdateTemp = DateTime.Parse(DATESTR1);

                            strbQry2.AppendLine(" , " + strWeekStr + " AS [" + String.Format("{0:D2}", attdateTemp.Month) + "-" + String.Format("{0:D2}", attdateTemp.Day) + "]");
                        }
                        strbQry2.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.ATT);
                        strbQry2.AppendLine(" WHERE [YEAR]  = " + strCurAttYear);
                        strbQry2.AppendLine(" AND [ID]  = " + strTargetId);
                    }

                    _dataSetPersonAtt = DataAccess.GetDataSet(strbQry2.ToString());
                    // Binding the new table replaces the grid's columns. They appear in SELECT
                    // order: ID, NAME, then the weeks.
                    dimodeDataGridViewPersonAtt.DataSource = _dataSetPersonAtt.Tables[0];

                    if (intWeek53Yoil == 1)
                    {
                        // ID and NAME are shown first with fixed headers and widths.
                        dimodeDataGridViewPersonAtt.Columns["ID"].Visible = true;
                        dimodeDataGridViewPersonAtt.Columns["ID"].HeaderText = "아이디";
                        dimodeDataGridViewPersonAtt.Columns["ID"].Width = 80;
                        dimodeDataGridViewPersonAtt.Columns["ID"].DisplayIndex = 0;

                        dimodeDataGridViewPersonAtt.Columns["NAME"].Visible = true;
                        dimodeDataGridViewPersonAtt.Columns["NAME"].HeaderText = "이름";
                        dimodeDataGridViewPersonAtt.Columns["NAME"].Width = 80;
                        dimodeDataGridViewPersonAtt.Columns["NAME"].DisplayIndex = 1;

                        for (int loopcnt = 1; loopcnt < 54; loopcnt++)
                        {
                            // Week columns start at index 2 because ID and NAME come first, so
                            // week n is at index n + 1. Week 53 is at index 54.
                            dimodeDataGridViewPersonAtt.Columns[loopcnt + 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dimodeDataGridViewPersonAtt.Columns[loopcnt + 1].DisplayIndex = (loopcnt + 1);
                            dimodeDataGridViewPersonAtt.Columns[loopcnt + 1].Visible = true;
                            dimodeDataGridViewPersonAtt.Columns[loopcnt + 1].Width = 50;
                        }
                    }
                    else
                    {
                        dimodeDataGridViewPersonAtt.Columns["ID"].Visible = true;
                        dimodeDataGridViewPersonAtt.Columns["ID"].HeaderText = "아이디";
                        dimodeDataGridViewPersonAtt.Columns["ID"].Width = 80;
                        dimodeDataGridViewPersonAtt.Columns["ID"].DisplayIndex = 0;

                        dimodeDataGridViewPersonAtt.Columns["NAME"].Visible = true;
                        dimodeDataGridViewPersonAtt.Columns["NAME"].HeaderText = "이름";
                        dimodeDataGridViewPersonAtt.Columns["NAME"].Width = 80;
                        dimodeDataGridViewPersonAtt.Columns["NAME"].DisplayIndex = 1;

                        // The 52-week layout uses the same index mapping, ending at index 53.
                        for (int loopcnt = 1; loopcnt < 53; loopcnt++)
                        {
                            dimodeDataGridViewPersonAtt.Columns[loopcnt + 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dimodeDataGridViewPersonAtt.Columns[loopcnt + 1].DisplayIndex = (loopcnt + 1);
                            dimodeDataGridViewPersonAtt.Columns[loopcnt + 1].Visible = true;
                            dimodeDataGridViewPersonAtt.Columns[loopcnt + 1].Width = 50;
                        }
                    }
                }
            }
            catch (Exception gk)
            {
                // Any failure while querying or laying out the grid is reported here, and the grid
                // may keep a partly updated layout.
                DisplayError(this.Name, gk.Message, gk);
            }
            finally
            {
            }
        }
        #endregion 개인출석현황 (FillPersonAtt)

    } // public partial class 출결 : DimodeBaseSDI
} // namespace DimodeChurch.Forms.출결
