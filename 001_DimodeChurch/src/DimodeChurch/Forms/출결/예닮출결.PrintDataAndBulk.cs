/*
 * Builds report tables and applies bulk attendance changes for the 예닮출결 form. SetDataType3_Depth3
 * reads the group rows of depth 1 to 3 for the selected year. For each group it runs four COUNT
 * queries (population, last week, this week's men and women) and appends one summary row to
 * _printTable3. InitDataType4 gives _printTable4 its schema from a sample query, and SetDataType4
 * then copies every loaded attendee from _dataSetAttend into it. The two bulk buttons write 'O' or
 * an empty mark into the current week column for each loaded person, log each change, and reload
 * through FillAttendInfo; tree selection and FillPersonAtt reset and rebuild the detail grids.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

#endregion

namespace DimodeChurch.Forms.출결
{
    public partial class 예닮출결 : DimodeBaseSDI
    {
        /// <summary>
        /// Adds one row per group to _printTable3, with SEQNO counting from 1 in ID order. Any
        /// failure, including a non-numeric week in txtWeek, goes to DisplayError, and rows already
        /// added stay in the table.
        /// </summary>
        public void SetDataType3_Depth3()
        {
            try
            {
                var thisWeek = int.Parse(txtWeek.Text);

                var week = 0;

                var yearPlus = string.Empty;

                // Holds December 31 of the year before the picker's start date, as text such as
                // "2023-12-31" for a 2024 selection; it is read only when this week is week 1.
                var lastYear12 = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString() + "-12-31";

                // nYearDt is the session year looked up from the previous year's last sort
                // date-time, and nYearDt1 is the session year for the selected date. Both are
                // placed unquoted into the YEAR comparisons of the attendance queries.
                var sessionLastSortDateTime = DimodeAtt.Instance.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                var nYearDt = DimodeAtt.Instance.GetDateBySesstionYear(sessionLastSortDateTime);
                var nYearDt1 = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                // Chooses the "last week" column. With the picker in 2024 and thisWeek 1, week
                // becomes GetWeekOfYear of 2023-12-31; with thisWeek 10, week is simply 9.
                if (thisWeek == 1)
                {
                    week = Code.GetWeekOfYear(DateTime.Parse(lastYear12));
                    yearPlus = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString();
                }
                else
                {
                    week = thisWeek - 1;
                    // 금년도 전주년
                    yearPlus = monthWeekPicker.SelectionStart.Year.ToString();
                }

                var sb = new System.Text.StringBuilder();
                // Groups are limited to the picker's year and to the ID range
                // StDf.TRANGECODEFROM..TRANGECODETO, and sorted by ID so SEQNO follows ID order.
                sb.AppendLine(" SELECT [ID], [SECTION1], [SECTION2], [SECTION3],HASCHILD, DEPTH FROM " + TblNm.GROUP1);
                sb.AppendLine(" WHERE [YEAR] = " + monthWeekPicker.SelectionStart.Year.ToString());
                sb.AppendLine(" AND ( DEPTH IN ( 1, 2, 3) )  ");
                // 2. 성도 - 본당 필터를 적용한다.
                sb.AppendLine(" AND [ID] BETWEEN " + StDf.TRANGECODEFROM);
                sb.AppendLine(" AND " + StDf.TRANGECODETO);
                sb.AppendLine(" ORDER BY [ID] ");
                var dt = DataAccess.GetDataSet(sb.ToString());

                // With no groups the method ends without touching _printTable3.
                if (dt.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                var query = string.Empty;
                int i = 1, depth = 1;
                var tempValue1 = "";
                var tempValue2 = "";

                foreach (DataRow dataRow in dt.Tables[0].Rows)
                {
                    var rangePrintRow = _printTable3.NewRow();

                    // 구역
                    rangePrintRow["SEQNO"] = i;
                    rangePrintRow["ID"] = Convert.ToDecimal(Code.GetZero(dataRow["ID"].ToString()));
                    // DEPTH decides how many SECTION columns are copied into RANGE, RANGE1 and
                    // RANGE2, and how deep the person filter below matches.
                    depth = Convert.ToInt32(Code.GetZero(dataRow["DEPTH"].ToString()));

                    var rangeFilter = string.Empty;

                    if (depth == 1)
                    {
                        rangePrintRow["RANGE"] = dataRow["SECTION1"].ToString();
                        rangePrintRow["DEPTH"] = 1;

                        // A depth-1 group matches people whose RANGE or SRANGE equals SECTION1.
                        // Single quotes are doubled so a section name containing an apostrophe
                        // stays inside its SQL literal.
                        rangeFilter = "((RANGE = '" + dataRow["SECTION1"].ToString().Replace("'", "''") + "' OR SRANGE = '" + dataRow["SECTION1"].ToString().Replace("'", "''") + "'))";
                    }
                    else if (depth == 2)
                    {
                        rangePrintRow["RANGE"] = dataRow["SECTION1"].ToString();
                        rangePrintRow["RANGE1"] = dataRow["SECTION2"].ToString();
                        rangePrintRow["DEPTH"] = 2;

                        // tempValue1 opens with "((" and tempValue2 ends with "))", so the
                        // parentheses balance only once the two halves are joined with OR. The
                        // result matches people whose RANGE and RANGE1 both fit, or whose SRANGE
                        // and SRANGE1 both fit.
                        tempValue1 = "((RANGE = '" + dataRow["SECTION1"].ToString().Replace("'", "''") + "' AND RANGE1 = '" + dataRow["SECTION2"].ToString().Replace("'", "''") + "')";

                        tempValue2 = "(SRANGE = '" + dataRow["SECTION1"].ToString().Replace("'", "''") + "' AND SRANGE1 = '" + dataRow["SECTION2"].ToString().Replace("'", "''") + "'))";

                        rangeFilter = tempValue1 + " OR " + tempValue2;
                    }
                    else if (depth == 3)
                    {
                        rangePrintRow["RANGE"] = dataRow["SECTION1"].ToString();
                        rangePrintRow["RANGE1"] = dataRow["SECTION2"].ToString();
                        rangePrintRow["RANGE2"] = dataRow["SECTION3"].ToString();
                        rangePrintRow["DEPTH"] = 3;

                        // Depth 3 adds RANGE2 and SRANGE2 to the same two-halves pattern, so all
                        // three levels must match on either the RANGE or the SRANGE side.
                        tempValue1 = "((RANGE = '" + dataRow["SECTION1"].ToString().Replace("'", "''") + "' AND RANGE1 = '" + dataRow["SECTION2"].ToString().Replace("'", "''") +
                                     "' AND RANGE2 = '" + dataRow["SECTION3"].ToString().Replace("'", "''") + "')";

                        tempValue2 = "(SRANGE = '" + dataRow["SECTION1"].ToString().Replace("'", "''") + "' AND SRANGE1 = '" +
                                     dataRow["SECTION2"].ToString().Replace("'", "''") +
                                     "' AND SRANGE2 = '" + dataRow["SECTION3"].ToString().Replace("'", "''") + "'))";

                        rangeFilter = tempValue1 + " OR " + tempValue2;
                    }

                    query = " SELECT COUNT(*) ";
                    query += " FROM " + TblNm.P;
                    // _strState, _strState1 and _strState3 are appended right after the closing
                    // parenthesis, so each must be empty or begin with its own connective such as
                    // AND for the SQL to parse.
                    query += " WHERE " + rangeFilter + _strState + _strState1 + _strState3;

                    rangePrintRow["POPULATION"] = Code.GetNumberFromDataBase(query);


                    // 지난주 출석
                    query = " SELECT COUNT(*) ";
                    // Last-week attendance counts ATT rows for the group's people whose week
                    // column holds 'O'. The column name is built from week, so week 9 reads W09.
                    query += " FROM " + TblNm.ATT;
                    query += " WHERE ID IN (";
                    query += "                SELECT ID ";
                    query += "                FROM " + TblNm.P;
                    query += "                WHERE " + rangeFilter + _strState + _strState1 + _strState3;

                    query += "             )";
                    // Last week is read from nYearDt when week was taken from the previous
                    // calendar year for week 1, and from nYearDt1 otherwise.
                    query += " AND W" + string.Format("{0:D2}", week) + " = 'O' AND YEAR = " + (thisWeek == 1 ? nYearDt : nYearDt1);

                    rangePrintRow["LASTWEEK_ATTN"] = Code.GetNumberFromDataBase(query);

                    // 이번주 출석
                    query = " SELECT COUNT(*) ";
                    query += " FROM " + TblNm.ATT;
                    query += " WHERE ID IN (";
                    query += "                SELECT ID ";
                    query += "                FROM " + TblNm.P;
                    query += "                WHERE " + rangeFilter + _strState + _strState1 + _strState3;

                    // Counts this week's male attendees; the next query repeats it with '여'. Both
                    // use thisWeek and nYearDt1, so they always read the selected year.
                    query += "                AND SEX = '남' ";
                    query += "             )";
                    query += " AND W" + string.Format("{0:D2}", thisWeek) + " = 'O' AND YEAR = " + nYearDt1;

                    rangePrintRow["NUM_OF_MALE"] = Code.GetNumberFromDataBase(query);

                    // 이번주 출석
                    query = " SELECT COUNT(*) ";
                    query += " FROM " + TblNm.ATT;
                    query += " WHERE ID IN (";
                    query += "                SELECT ID ";
                    query += "                FROM " + TblNm.P;
                    query += "                WHERE " + rangeFilter + _strState + _strState1 + _strState3;

                    query += "                AND SEX = '여' ";
                    query += "             )";
                    query += " AND W" + string.Format("{0:D2}", thisWeek) + " = 'O' AND YEAR = " + nYearDt1;

                    rangePrintRow["NUM_OF_FEMALE"] = Code.GetNumberFromDataBase(query);

                    // TOTAL adds only the two SEX counts, so people whose SEX is neither '남' nor
                    // '여' count in POPULATION but never in TOTAL.
                    rangePrintRow["TOTAL"] = Convert.ToDouble(rangePrintRow["NUM_OF_MALE"]) + Convert.ToDouble(rangePrintRow["NUM_OF_FEMALE"]);

                    // Without this guard, dividing doubles by a zero population would give
                    // Infinity or NaN rather than throw. Example: 12 attendees of 40 gives 30; a
                    // zero or DBNull population gives 0.
                    if (rangePrintRow["POPULATION"] != DBNull.Value && !rangePrintRow["POPULATION"].ToString().Equals("0"))
                    {
                        rangePrintRow["ATTN_RATE"] = (Convert.ToDouble(rangePrintRow["TOTAL"]) / Convert.ToDouble(rangePrintRow["POPULATION"])) * 100;
                    }
                    else
                    {
                        rangePrintRow["ATTN_RATE"] = 0;
                    }

                    // A head-count difference, not a ratio: 12 this week against 15 last week
                    // stores -3.
                    rangePrintRow["RATIO2LAST_WEEK"] = Convert.ToDouble(rangePrintRow["TOTAL"]) - Convert.ToDouble(rangePrintRow["LASTWEEK_ATTN"]);

                    _printTable3.Rows.Add(rangePrintRow);

                    // Each group costs four database round trips, so pending window messages are
                    // processed between groups to keep the form responsive.
                    Application.DoEvents();

                    i++;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs the sample attendance query only to copy its column layout. Clone gives
        /// _printTable4 the schema without rows, and SetDataType4 needs this first, because NewRow
        /// on an unset table throws and ends in DisplayError.
        /// </summary>
        private void InitDataType4()
        {
            try
            {
                var ds = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                var dt = ds.Tables[0];
                _printTable4 = dt.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SetDataType4()
        {
            try
            {
                // Works on a copy, so setting the sort on its view leaves _dataSetAttend and its
                // bound view untouched.
                var dt = _dataSetAttend.Tables[0].Copy();
                dt.DefaultView.Sort = "id";

                foreach (DataRow dataRow in dt.Rows)
                {
                    var tmpDataRow = _printTable4.NewRow();
                    // Joins the four range levels with single spaces, so empty levels leave
                    // trailing or doubled spaces; for example "A", "B", "", "" gives "A B  ".
                    tmpDataRow["RANGETOTAL"] = dataRow["RANGE"] + " " + dataRow["RANGE1"] + " " + dataRow["RANGE2"] + " " + dataRow["RANGE3"];
                    tmpDataRow["TEL"] = dataRow["TEL"];
                    tmpDataRow["HANDPHONE"] = dataRow["HANDPHONE"];
                    tmpDataRow["ID"] = dataRow["ID"];
                    tmpDataRow["HID"] = dataRow["HID"];
                    tmpDataRow["NAME"] = dataRow["NAME"];
                    tmpDataRow["CVNAME"] = dataRow["CVNAME"];
                    tmpDataRow["CVNAME1"] = dataRow["CVNAME1"];
                    tmpDataRow["RVNAME"] = dataRow["RVNAME"];
                    tmpDataRow["STATE"] = dataRow["STATE"];
                    tmpDataRow["STATE1"] = dataRow["STATE1"];
                    // A missing RVORD is stored as 999999, so that column never holds DBNull in
                    // the print table.
                    if (dataRow["RVORD"] == DBNull.Value)
                        tmpDataRow["RVORD"] = 999999;
                    else
                        tmpDataRow["RVORD"] = dataRow["RVORD"];
                    tmpDataRow["M1"] = dataRow["M1"];
                    tmpDataRow["M2"] = dataRow["M2"];
                    tmpDataRow["M3"] = dataRow["M3"];
                    tmpDataRow["M4"] = dataRow["M4"];
                    tmpDataRow["M5"] = dataRow["M5"];
                    tmpDataRow["C1"] = dataRow["C1"];
                    tmpDataRow["R1"] = dataRow["R1"];

                    tmpDataRow["RANGE2CODE"] = dataRow["RANGE2CODE"];
                    tmpDataRow["RANGE3CODE"] = dataRow["RANGE3CODE"];
                    tmpDataRow["RANGE2BOSS"] = dataRow["RANGE2BOSS"];
                    tmpDataRow["RANGE2BOSS1"] = dataRow["RANGE2BOSS1"];
                    _printTable4.Rows.Add(tmpDataRow);
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Marks every person loaded in _dataSetAttend as present for the week in txtWeek, writing
        /// one update and one log entry per person, then reloads the list.
        /// </summary>
        private void btnAllAttendance_Click(object sender, EventArgs e)
        {
            try
            {
                var result = ConfirmMessage("검색된 교인 전체를 이번주 [출석]으로 모두 변경하시겠습니까?");

                if (result != DialogResult.OK)
                {
                    return;
                }

                // In the s_mitaro environment only one confirmation is asked; everywhere else a
                // second confirmation is required.
                if (StDf.C_ENV.Trim().ToLower().Equals("s_mitaro"))
                {
                }
                else
                {
                    result = ConfirmMessage("검색된 교인 전체가 [출석했음]으로 변경됩니다. 정말 변경하시겠습니까?");

                    if (result != DialogResult.OK)
                    {
                        return;
                    }
                }

                // The session year is converted to int for the WHERE clause and the log. The week
                // text is padded to two digits, so "7" becomes "W07". Both are parsed before the
                // null check, so a bad week text reports an error even when nothing is loaded.
                var nYearDt = Convert.ToInt32(DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString()));
                var strWeek = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                // Nothing has been loaded yet, so there is nothing to change; the user has already
                // confirmed at this point.
                if (_dataSetAttend == null)
                    return;
                var dt = _dataSetAttend.Tables[0];

                // Each row is updated and logged in its own calls. An exception partway leaves
                // earlier rows already written, and the catch skips FillAttendInfo, so the grid is
                // not refreshed.
                foreach (DataRow dataRow in dt.Rows)
                {
                    var valueArray = new ArrayList();
                    valueArray.Add(new DictionaryEntry(strWeek, "O"));

                    var whereArray = new ArrayList();
                    whereArray.Add(new DictionaryEntry("ID", Convert.ToDecimal(dataRow["ID"])));
                    // The update targets only the person's row for the current session year; other
                    // years' week columns are left alone.
                    whereArray.Add(new DictionaryEntry("YEAR", nYearDt));

                    var queryAtt = SQLStringBuilder.GetUpdateClause(TblNm.ATT, valueArray, whereArray);

                    // The form name, button caption, ID and name are passed along with the
                    // statement; the returned count is not checked.
                    var intOk = DataAccess.Execute(queryAtt, Name, ((DimodeButton) sender).Text, dataRow["ID"].ToString(), dataRow["NAME"].ToString());

                    var paraBottomSheet = new ArrayList();
                    paraBottomSheet.Add(new DictionaryEntry("DATETIME1", DimodeDate.GetCurrentDateTimeType1()));
                    paraBottomSheet.Add(new DictionaryEntry("ID1", Convert.ToDecimal(dataRow["ID"])));
                    paraBottomSheet.Add(new DictionaryEntry("NAME1", dataRow["NAME"].ToString()));
                    paraBottomSheet.Add(new DictionaryEntry("USER", Constants.Login.USERNAME));
                    paraBottomSheet.Add(new DictionaryEntry("ATTN_YEAR", nYearDt));
                    paraBottomSheet.Add(new DictionaryEntry("ATTN_WEEK", strWeek));
                    paraBottomSheet.Add(new DictionaryEntry("ATT", "O"));
                    // Each log entry records the time, the person, the logged-in user, the year
                    // and week column, the mark 'O' and the fixed category 주일예닮출결.
                    paraBottomSheet.Add(new DictionaryEntry("ATTGBN", "주일예닮출결"));

                    var insertQuery = SQLStringBuilder.GetInsertClause(TblNm.ATTN_LOG, paraBottomSheet);
                    // The log insert passes "-1" and "없음" in place of the person's ID and name
                    // that the update call received.
                    var intInsert = DataAccess.Execute(insertQuery, Name, "전체출석", "-1", "없음");
                }

                // Reloads the attendance list so the grid shows the new marks.
                FillAttendInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 성도 - 전체결석
        /// </summary>
        /// <param name="sender">오브젝트</param>
        /// <param name="e">이벤트</param>
        private void btnAllAbsence_Click(object sender, EventArgs e)
        {
            try
            {
                var result = ConfirmMessage("검색된 교인 전체를 이번주 [결석]으로 모두 변경하시겠습니까?");

                if (result != DialogResult.OK)
                {
                    return;
                }

                // As with the attendance button, the s_mitaro environment skips the second
                // confirmation.
                if (StDf.C_ENV.Trim().ToLower().Equals("s_mitaro"))
                {
                }
                else
                {
                    result = ConfirmMessage("검색된 교인 전체가 [결석했음]으로 변경됩니다. 정말 변경하시겠습니까?");

                    if (result != DialogResult.OK)
                    {
                        return;
                    }
                }

                var nYearDt = Convert.ToInt32(DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString()));
                var strWeek = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                if (_dataSetAttend == null)
                    return;
                var dt = _dataSetAttend.Tables[0];

                foreach (DataRow dataRow in dt.Rows)
                {
                    var valueArray = new ArrayList();
                    // Absence is stored as an empty string in the week column rather than as NULL
                    // or a separate code.
                    valueArray.Add(new DictionaryEntry(strWeek, ""));

                    var whereArray = new ArrayList();
                    whereArray.Add(new DictionaryEntry("ID", Convert.ToDecimal(dataRow["ID"])));
                    whereArray.Add(new DictionaryEntry("YEAR", nYearDt));

                    var query = SQLStringBuilder.GetUpdateClause(TblNm.ATT, valueArray, whereArray);

                    var intOk = DataAccess.Execute(query, Name, ((DimodeButton) sender).Text, dataRow["ID"].ToString(), dataRow["NAME"].ToString());

                    var paraBottomSheet = new ArrayList();
                    paraBottomSheet.Add(new DictionaryEntry("DATETIME1", DimodeDate.GetCurrentDateTimeType1()));
                    paraBottomSheet.Add(new DictionaryEntry("ID1", Convert.ToDecimal(dataRow["ID"])));
                    paraBottomSheet.Add(new DictionaryEntry("NAME1", dataRow["NAME"].ToString()));
                    paraBottomSheet.Add(new DictionaryEntry("USER", Constants.Login.USERNAME));
                    paraBottomSheet.Add(new DictionaryEntry("ATTN_YEAR", nYearDt));
                    paraBottomSheet.Add(new DictionaryEntry("ATTN_WEEK", strWeek));
                    // The log mirrors the update and records an empty ATT mark for absence.
                    paraBottomSheet.Add(new DictionaryEntry("ATT", ""));
                    paraBottomSheet.Add(new DictionaryEntry("ATTGBN", "주일예닮출결"));

                    var insertQuery = SQLStringBuilder.GetInsertClause(TblNm.ATTN_LOG, paraBottomSheet);
                    // Logged under 전체결석, the counterpart of 전체출석 in the attendance handler.
                    var intInsert = DataAccess.Execute(insertQuery, Name, "전체결석", "-1", "없음");
                }

                FillAttendInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reloads the form's detail areas whenever a tree node is selected; a null selection is
        /// ignored.
        /// </summary>
        private void treeArea_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (treeArea.SelectedNode == null)
                {
                    return;
                }

                // 3. 장기간 사용하지 않는 경우 데이터베이스와 접속을 종료한다
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    // Restarts the idle timer kept by the main window whenever the user selects a
                    // node.
                    _mdiForm.ReSetTime();
                }

                // fill visit information
                FillVisitInfo("-1");

                ClearVisitPanelInfo();

                // clear picture box
                ClearPictureInfo();

                // 개인 출석 내역
                FillPersonAtt("-1");

                // MakeAtt runs before FillAttendInfo in this handler.
                MakeAtt();

                FillAttendInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 개인 출석 내역
        private void FillPersonAtt(string strTargetId)
        {
            try
            {
                // When chkNoPerAtt is checked, the query is skipped and the grid keeps whatever it
                // last showed.
                if (!chkNoPerAtt.Checked)
                {
                    var thisYear2 = monthWeekPicker.SelectionStart.Year.ToString();
                    var sessionLastSortDateTime = DimodeAtt.Instance.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                    var lastYear2 = DimodeAtt.Instance.GetDateBySesstionYear(sessionLastSortDateTime);
                    var nYearDt = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                    var sb = new System.Text.StringBuilder();
                    sb.AppendLine(" SELECT COUNT(*) ");
                    sb.AppendLine(" FROM " + TblNm.TBLDATENEW);
                    // Counts TBLDATENEW rows marked W53 for the session year. Exactly one such row
                    // gives 53 week columns; any other count, including zero or duplicates, gives
                    // 52.
                    sb.AppendLine(" WHERE WETC = 'W53' AND [YEAR] = '" + nYearDt + "' ");

                    var intWeek53Cnt = Code.GetNumberFromDataBaseType2(sb.ToString());

                    sb = new System.Text.StringBuilder();

                    if (intWeek53Cnt == 1)
                    {
                        sb.AppendLine(" SELECT [ID] , NAME ");

                        // Each week column is aliased with the month and day of the date looked up
                        // for that week. A lookup date of 2024-01-06 for W01 produces the header
                        // [01-06]. DateTime.Parse throws if a week has no parsable date, and the
                        // whole load stops in the catch.
                        for (var i = 1; i < 54; i++)
                        {
                            var strWeek = "W" + string.Format("{0:D2}", i);

                            var strSat = ExtUtil.GetDate1FromTBLDATENEW(nYearDt, strWeek); // 토요일 일자
                            var sat = DateTime.Parse(strSat);

                            sb.AppendLine(" , " + strWeek + " AS [" + string.Format("{0:D2}", sat.Month) + @"-" + string.Format("{0:D2}", sat.Day) + "]");
                        }

                        sb.AppendLine(" FROM " + TblNm.ATT);
                        sb.AppendLine(" WHERE [YEAR]  = " + nYearDt);
                        // strTargetId is placed into the SQL unquoted, so callers pass a bare
                        // numeric ID such as "-1".
                        sb.AppendLine(" AND [ID]  = " + strTargetId);
                    }
                    else
                    {
                        sb.AppendLine(" SELECT [ID] , NAME ");

                        for (var i = 1; i < 53; i++)
                        {
                            var strWeek = "W" + string.Format("{0:D2}", i);

                            var strSat = ExtUtil.GetDate1FromTBLDATENEW(nYearDt, strWeek); // 토요일 일자

                            var sat = DateTime.Parse(strSat);

                            sb.AppendLine(" , " + strWeek + " AS [" + string.Format("{0:D2}", sat.Month) + @"-" + string.Format("{0:D2}", sat.Day) + "]");
                        }

                        sb.AppendLine(" FROM " + TblNm.ATT);
                        sb.AppendLine(" WHERE [YEAR]  = " + nYearDt);
                        sb.AppendLine(" AND [ID]  = " + strTargetId);
                    }

                    _dataSetPersonAtt = DataAccess.GetDataSet(sb.ToString());

                    // Columns 0 and 1 are ID and NAME, so week i sits at column index i + 1; for
                    // example W01 is index 2 and W53 is index 54.
                    dimodeDataGridViewPersonAtt.DataSource = _dataSetPersonAtt.Tables[0];

                    if (intWeek53Cnt == 1)
                    {
                        dimodeDataGridViewPersonAtt.Columns["ID"].Visible = true;
                        dimodeDataGridViewPersonAtt.Columns["ID"].HeaderText = "아이디";
                        dimodeDataGridViewPersonAtt.Columns["ID"].Width = 80;
                        dimodeDataGridViewPersonAtt.Columns["ID"].DisplayIndex = 0;

                        dimodeDataGridViewPersonAtt.Columns["NAME"].Visible = true;
                        dimodeDataGridViewPersonAtt.Columns["NAME"].HeaderText = "이름";
                        dimodeDataGridViewPersonAtt.Columns["NAME"].Width = 80;
                        dimodeDataGridViewPersonAtt.Columns["NAME"].DisplayIndex = 1;

                        // Styles the 53 week columns, keeping each one in its query order and
                        // centering the marks.
                        for (var i = 1; i < 54; i++)
                        {
                            dimodeDataGridViewPersonAtt.Columns[i + 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dimodeDataGridViewPersonAtt.Columns[i + 1].DisplayIndex = i + 1;
                            dimodeDataGridViewPersonAtt.Columns[i + 1].Visible = true;
                            dimodeDataGridViewPersonAtt.Columns[i + 1].Width = 50;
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

                        // Same styling as the 53-week branch, for 52 week columns.
                        for (var i = 1; i < 53; i++)
                        {
                            dimodeDataGridViewPersonAtt.Columns[i + 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dimodeDataGridViewPersonAtt.Columns[i + 1].DisplayIndex = i + 1;
                            dimodeDataGridViewPersonAtt.Columns[i + 1].Visible = true;
                            dimodeDataGridViewPersonAtt.Columns[i + 1].Width = 50;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
