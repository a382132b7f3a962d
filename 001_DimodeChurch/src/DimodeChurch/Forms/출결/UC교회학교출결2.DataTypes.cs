/*
 * Builds the report tables behind this school-attendance control and handles bulk attendance
 * changes and area selection. SetDataType2 and SetDataType4 copy rows from the attendance dataset
 * _dataSetAttend into _printTable2 and _printTable4. SetDataType3 fills _printTable3 with one row
 * of head counts and attendance figures per top-level section, issuing separate COUNT queries for
 * each figure. InitDataType3 and InitDataType4 have to run before SetDataType3 and SetDataType4,
 * because they create those tables' columns from a sample query's schema. The all-attendance and
 * all-absence handlers rewrite one week's W and X columns for every loaded row, log each change
 * and then reload through FillAttendInfo, and the week in txtWeek and the date in monthWeekPicker
 * decide which columns and years every query touches.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using System.Text;
using IxveNix.Win;

namespace DimodeChurch.Forms.출결
{
    public partial class UC교회학교출결2 : DimodeBaseUC
    {
        #region 제직보고통계 테이블 생성

        /// <summary>
        /// Appends to _printTable2 one row per attendance row whose C1 renders as an empty string,
        /// and skips the rest. U is renumbered 1, 2, 3 over the kept rows only, so if only the
        /// first and third source rows qualify they get U 1 and 2. Nothing here clears the table,
        /// so rows are added after whatever it already holds.
        /// </summary>
        private void SetDataType2()
        {
            try
            {
                DataTable dt = _dataSetAttend.Tables[0];
                int counter = 1;
                foreach (DataRow dr in dt.Rows)
                {
                    // A DBNull C1 also renders as an empty string, so rows with no C1 value are
                    // kept too.
                    if (dr["C1"].ToString().Equals(""))
                    {
                        DataRow row2 = _printTable2.NewRow();
                        row2["U"] = counter;
                        // The four group names are joined with single spaces, and a DBNull part
                        // becomes empty. For example, "A", "B", null, null gives "A B" followed by
                        // two trailing spaces.
                        row2["RANGETOTAL"] = dr["GNAME"] + " " + dr["GNAME1"] + " " + dr["GNAME2"] + " " + dr["GNAME3"];
                        row2["TEL"] = dr["TEL"];
                        row2["HANDPHONE"] = dr["HANDPHONE"];
                        row2["ID"] = dr["ID"];
                        row2["HID"] = dr["HID"];
                        row2["NAME"] = dr["NAME"];
                        row2["RELATIVE"] = dr["RELATIVE"];
                        row2["STATE"] = dr["STATE"];
                        row2["STATE1"] = dr["STATE1"];

                        // Week N copies M1 through M(N-1), and week 1 copies none. Any value other
                        // than 1 to 5, including 0 or a negative number, falls to the last branch
                        // and copies all five. For example, week 4 copies M1, M2 and M3. A
                        // non-numeric txtWeek makes int.Parse throw, which the catch below
                        // handles.
                        if (int.Parse(txtWeek.Text) == 1)
                        {
                        }
                        else if (int.Parse(txtWeek.Text) == 2)
                        {
                            row2["M1"] = dr["M1"];
                        }
                        else if (int.Parse(txtWeek.Text) == 3)
                        {
                            row2["M1"] = dr["M1"];
                            row2["M2"] = dr["M2"];
                        }
                        else if (int.Parse(txtWeek.Text) == 4)
                        {
                            row2["M1"] = dr["M1"];
                            row2["M2"] = dr["M2"];
                            row2["M3"] = dr["M3"];
                        }
                        else if (int.Parse(txtWeek.Text) == 5)
                        {
                            row2["M1"] = dr["M1"];
                            row2["M2"] = dr["M2"];
                            row2["M3"] = dr["M3"];
                            row2["M4"] = dr["M4"];
                        }
                        else
                        {
                            row2["M1"] = dr["M1"];
                            row2["M2"] = dr["M2"];
                            row2["M3"] = dr["M3"];
                            row2["M4"] = dr["M4"];
                            row2["M5"] = dr["M5"];
                        }
                        
                        row2["C1"] = dr["C1"];
                        row2["R1"] = dr["R1"];
                        row2["GNAME"] = dr["GNAME"];
                        row2["GNAME1"] = dr["GNAME1"];
                        row2["GNAME2"] = dr["GNAME2"];
                        row2["GNAME3"] = dr["GNAME3"];
                        row2["RANGE"] = dr["GNAME"];
                        row2["RANGE1"] = dr["GNAME1"];
                        // RANGE and RANGE1 carry the first two group names on their own, while
                        // RANGE2 joins the third and fourth.
                        row2["RANGE2"] = dr["GNAME2"] + " " + dr["GNAME3"];
                        // GCODE is the numeric form of CODE after GetZero, while RANGE2CODE keeps
                        // GetZero's result unconverted. If Convert.ToInt64 fails, the loop stops,
                        // and the rows already added stay in the table.
                        row2["GCODE"] = Convert.ToInt64(IxveNix.Win.DimodeUtils.Code.GetZero(dr["CODE"]));
                        row2["RANGE2CODE"] = IxveNix.Win.DimodeUtils.Code.GetZero(dr["CODE"]);
                        counter++;
                        _printTable2.Rows.Add(row2);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and not rethrown, so the caller cannot tell a partial fill from
                // a complete one.
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion


        #region 출석통계 테이블 생성

        /// <summary>
        /// Replaces _printTable3 with an empty table that has the sample statistics query's
        /// columns. Clone copies the schema only, never the rows.
        /// </summary>
        private void InitDataType3()
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetSampleAttStatisticQuery());
                DataTable dt = ds.Tables[0];
                _printTable3 = dt.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 통계 테이블의 값을 변경한다.
        /// </summary>
        private void SetDataType3()
        {
            try
            {

                // The current week comes from txtWeek. strYA is the session year of the selected
                // date and is the YEAR filter for this week's attendance counts.
                int week = int.Parse(txtWeek.Text);
                int intWeek = 0;
                string strYear = string.Empty;
                string strAPIY = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString() + "-12-31";
                string strYS = _dimodeAtt.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                string strYD = _dimodeAtt.GetDateBySesstionYear(strYS);
                string strYA = _dimodeAtt.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                // Week 1's previous week lies in the prior year, so intWeek becomes the
                // week-of-year of December 31 of that year, and strYear becomes that year. For any
                // other week, such as week 7, intWeek is 6 and strYear is the selected date's
                // calendar year.
                if (week == 1)
                {
                    intWeek = IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(DateTime.Parse(strAPIY));
                    strYear = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString();
                }
                else
                {
                    intWeek = week - 1;
                    strYear = monthWeekPicker.SelectionStart.Year.ToString();
                }

                string strD = string.Empty;
                string strX = string.Empty;
                StringBuilder tempQueryString = new StringBuilder();
                // Lists the depth-1 GROUP1 entries for the selected calendar year whose ID lies
                // between the two StDf bounds. The entries are ordered by ID, and each one becomes
                // one row of _printTable3 in that order.
                tempQueryString.AppendLine(" SELECT [ID], [SECTION] FROM " + TblNm.GROUP1);
                tempQueryString.AppendLine(" WHERE [YEAR] = " + monthWeekPicker.SelectionStart.Year.ToString());
                tempQueryString.AppendLine(" AND DEPTH = 1");
                tempQueryString.AppendLine(" AND [ID] BETWEEN " + StDf.TSCHOOLCODEFROME);
                tempQueryString.AppendLine(" AND " + StDf.TSCHOOLCODETO);
                tempQueryString.AppendLine(" ORDER BY [ID] ");

                DataSet dsTemp = DataAccess.GetDataSet(tempQueryString.ToString());
                // When there are no sections, the method returns without adding any rows.
                if (dsTemp.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                string t = string.Empty;
                // SetState1Condition runs once before the loop. The _strState, _strState1 and
                // _strState3 fragments are concatenated straight after the group condition in
                // every query, so each fragment must bring its own leading connector.
                SetState1Condition();
                foreach (DataRow dr in dsTemp.Tables[0].Rows)
                {
                    DataRow printTableRow = _printTable3.NewRow();
                    // The section ID is converted through GetZero and then to decimal.
                    printTableRow["ID"] = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(dr["ID"].ToString()));
                    printTableRow["RANGE"] = dr["SECTION"].ToString();
                    printTableRow["DEPTH"] = 1;

                    // 전체 자(교적부와 구역도)
                    string whereCondition1 = string.Empty;

                    // Members belong to a section when their GNAME equals the section name.
                    // Doubling single quotes keeps a name that contains an apostrophe inside the
                    // SQL string literal.
                    whereCondition1 = "(GNAME = '" + dr["SECTION"].ToString().Replace("'", "''") + "')";

                    // POPULATION counts every filtered member of the section in P, whether or not
                    // they attended.
                    t = " SELECT COUNT(*) ";
                    t = t + " FROM " + TblNm.P;
                    t = t + " WHERE " + whereCondition1 + _strState + _strState1 + _strState3;
                    printTableRow["POPULATION"] = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(t);

                    // 지난 주 출석
                    t = " SELECT COUNT(*) ";
                    // Each attendance count looks at the STCA rows whose ID is among the section's
                    // filtered P members, and an 'O' in a week column counts as present.
                    t = t + " FROM " + TblNm.STCA;
                    t = t + " WHERE ID IN (";
                    t = t + "                SELECT ID ";
                    t = t + "                FROM " + TblNm.P;
                    t = t + "                WHERE " + whereCondition1 + _strState + _strState1 + _strState3;
                    t = t + "             )";
                    // The previous-week column is W(intWeek); the YEAR filter is strYA, the selected
                    // session year, except for week 1, where intWeek is the last week of the prior
                    // calendar year and the filter uses strYear. Example: week 1 reads the W column
                    // for the week containing Dec 31 of last year, filtered by last year.
                    t = t + " AND W" + string.Format("{0:D2}", intWeek) + " = 'O' AND YEAR = " + (week == 1 ? strYear : strYA);
                    printTableRow["LASTWEEK_ATTN"] = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(t);

                    // 남성 출석
                    t = " SELECT COUNT(*) ";
                    // Male attendance uses the same member filter narrowed to SEX '남', and reads
                    // this week's W column in session year strYA.
                    t = t + " FROM " + TblNm.STCA;
                    t = t + " WHERE ID IN (";
                    t = t + "                SELECT ID ";
                    t = t + "                FROM " + TblNm.P;
                    t = t + "                WHERE " + whereCondition1 + _strState + _strState1 + _strState3;
                    t = t + "                AND SEX = '남' ";
                    t = t + "             )";
                    t = t + " AND W" + string.Format("{0:D2}", week) + " = 'O' AND YEAR = " + strYA;
                    printTableRow["NUM_OF_MALE"] = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(t);

                    // 여성 출석
                    t = " SELECT COUNT(*) ";
                    // Female attendance mirrors the male count with SEX '여'. A member whose SEX is
                    // neither value is counted in POPULATION but never in TOTAL.
                    t = t + " FROM " + TblNm.STCA;
                    t = t + " WHERE ID IN (";
                    t = t + "                SELECT ID ";
                    t = t + "                FROM " + TblNm.P;
                    t = t + "                WHERE " + whereCondition1 + _strState + _strState1 + _strState3;
                    t = t + "                AND SEX = '여' ";
                    t = t + "             )";
                    t = t + " AND W" + string.Format("{0:D2}", week) + " = 'O' AND YEAR = " + strYA;
                    printTableRow["NUM_OF_FEMALE"] = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(t);

                    // TOTAL is male plus female. For example, 12 male and 18 female attendees give
                    // a TOTAL of 30.
                    printTableRow["TOTAL"] = Convert.ToDouble(printTableRow["NUM_OF_MALE"]) + Convert.ToDouble(printTableRow["NUM_OF_FEMALE"]);
                    // The guard skips the division when POPULATION is null or "0" and sets the
                    // rate to 0. For example, a TOTAL of 30 with a POPULATION of 40 gives 30 / 40
                    // * 100 = 75.
                    if (printTableRow["POPULATION"] != DBNull.Value && !printTableRow["POPULATION"].ToString().Equals("0"))
                        printTableRow["ATTN_RATE"] = Convert.ToDouble(printTableRow["TOTAL"]) / Convert.ToDouble(printTableRow["POPULATION"]) * 100;
                    else
                        printTableRow["ATTN_RATE"] = 0;
                    // Despite its name, this column holds a difference: with a TOTAL of 30 and 27
                    // attendees last week it is 3. It is negative when fewer people attended than
                    // last week.
                    printTableRow["RATIO2LAST_WEEK"] = Convert.ToDouble(printTableRow["TOTAL"]) - Convert.ToDouble(printTableRow["LASTWEEK_ATTN"]);

                    _printTable3.Rows.Add(printTableRow);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion


        #region 개인별 출석부 테이블 생성

        /// <summary>
        /// Replaces _printTable4 with an empty table shaped like the sample attendance query.
        /// SetDataType4 needs this table to exist before it can call NewRow.
        /// </summary>
        private void InitDataType4()
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetSampleAttQuery());
                DataTable dt = ds.Tables[0];
                _printTable4 = dt.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies every attendance row into _printTable4. Unlike SetDataType2, it does not filter
        /// on C1 and fills no U numbering or RANGE columns. It works from a copy of the attendance
        /// table, so the source dataset is left untouched.
        /// </summary>
        private void SetDataType4()
        {
            try
            {
                DataTable dt = _dataSetAttend.Tables[0].Copy();
                dt.DefaultView.Sort = "id";
                foreach (DataRow dr in dt.Rows)
                {
                    DataRow row4 = _printTable4.NewRow();
                    row4["TEL"] = dr["TEL"];
                    row4["HANDPHONE"] = dr["HANDPHONE"];
                    row4["ID"] = dr["ID"];
                    row4["HID"] = dr["HID"];
                    row4["NAME"] = dr["NAME"];
                    row4["RELATIVE"] = dr["RELATIVE"];
                    row4["STATE"] = dr["STATE"];
                    row4["STATE1"] = dr["STATE1"];

                    // Same week rule as SetDataType2: week N copies M1 through M(N-1), and any
                    // value outside 1 to 5 copies all five.
                    if (int.Parse(txtWeek.Text) == 1)
                    {
                    }
                    else if (int.Parse(txtWeek.Text) == 2)
                    {
                        row4["M1"] = dr["M1"];
                    }
                    else if (int.Parse(txtWeek.Text) == 3)
                    {
                        row4["M1"] = dr["M1"];
                        row4["M2"] = dr["M2"];
                    }
                    else if (int.Parse(txtWeek.Text) == 4)
                    {
                        row4["M1"] = dr["M1"];
                        row4["M2"] = dr["M2"];
                        row4["M3"] = dr["M3"];
                    }
                    else if (int.Parse(txtWeek.Text) == 5)
                    {
                        row4["M1"] = dr["M1"];
                        row4["M2"] = dr["M2"];
                        row4["M3"] = dr["M3"];
                        row4["M4"] = dr["M4"];
                    }
                    else
                    {
                        row4["M1"] = dr["M1"];
                        row4["M2"] = dr["M2"];
                        row4["M3"] = dr["M3"];
                        row4["M4"] = dr["M4"];
                        row4["M5"] = dr["M5"];
                    }
                    row4["C1"] = dr["C1"];
                    row4["R1"] = dr["R1"];
                    row4["GNAME"] = dr["GNAME"];
                    row4["GNAME1"] = dr["GNAME1"];
                    row4["GNAME2"] = dr["GNAME2"];
                    row4["GNAME3"] = dr["GNAME3"];
                    // GCODE goes through GetZero and Convert.ToInt64. A non-numeric result throws
                    // and ends the loop, leaving the rows already added in place.
                    row4["GCODE"] = Convert.ToInt64(IxveNix.Win.DimodeUtils.Code.GetZero(dr["CODE"]));
                    _printTable4.Rows.Add(row4);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// After confirmation, marks every loaded row present for the week in txtWeek. For example,
        /// week 7 sets W07 to 'O' and X07 to '1' and then logs each change.
        /// </summary>
        private void btnAllAttendance_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = ConfirmMessage("정말 전체 출석을 실행하시겠습니까?");
                if (dr != DialogResult.OK)
                    return;

                // The session year becomes the log's ATTN_YEAR, and Convert.ToInt32 throws if the
                // session lookup returns anything non-numeric. The column names are built before
                // the null check, so a bad txtWeek fails even when nothing is loaded.
                int attnYear = Convert.ToInt32(_dimodeAtt.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString()));
                string attnWeek = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                string attnWeek2 = "X" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                if (_dataSetAttend == null) return;

                DataTable dt = _dataSetAttend.Tables[0];
                foreach (DataRow row in dt.Rows)
                {
                    ArrayList fieldValueCollection = new ArrayList();
                    fieldValueCollection.Add(new DictionaryEntry(attnWeek, "O"));
                    fieldValueCollection.Add(new DictionaryEntry(attnWeek2, "1"));

                    ArrayList keyCollection = new ArrayList();
                    // Each row is updated by its U value alone. The loop stops at the first
                    // exception, so the remaining rows are left unchanged.
                    keyCollection.Add(new DictionaryEntry("U", Convert.ToDecimal(row["U"])));
                    String queryString = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(TblNm.STCA, fieldValueCollection, keyCollection);
                    // The sender is cast to DimodeFlatButton so its caption can be passed to
                    // Execute along with the member's ID and NAME. Wiring this handler to any
                    // other control type makes the cast throw.
                    int upResult = DataAccess.Execute(queryString, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, row["ID"].ToString(), row["NAME"].ToString());

                    //로그 처리
                    ArrayList logfieldValueCollection = new ArrayList();
                    // Each updated member gets one ATTN_LOG row holding the current time, member
                    // ID and name, the login user, the session year, the week column name (such as
                    // "W07") and the mark written.
                    logfieldValueCollection.Add(new DictionaryEntry("DATETIME1", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
                    logfieldValueCollection.Add(new DictionaryEntry("ID1", Convert.ToDecimal(row["ID"])));
                    logfieldValueCollection.Add(new DictionaryEntry("NAME1", row["NAME"].ToString()));
                    logfieldValueCollection.Add(new DictionaryEntry("USER", IxveNix.Win.Constants.Login.USERNAME));
                    logfieldValueCollection.Add(new DictionaryEntry("ATTN_YEAR", attnYear));
                    logfieldValueCollection.Add(new DictionaryEntry("ATTN_WEEK", attnWeek));
                    logfieldValueCollection.Add(new DictionaryEntry("ATT", "O"));
                    logfieldValueCollection.Add(new DictionaryEntry("ATTGBN", "교회학교출결"));
                    String logqueryString = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(TblNm.ATTN_LOG, logfieldValueCollection);
                    // The log insert is reported to Execute under the label STCA전체출석, with "-1"
                    // and "없음" in the member ID and name positions.
                    int logResult = DataAccess.Execute(logqueryString, this.Name, "STCA전체출석", "-1", "없음");
                }
                // Reloads the attendance data so the grid shows the new marks.
                FillAttendInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Mirrors the all-attendance handler but clears the week: for week 7 it sets W07 to an
        /// empty string and X07 to "`", and logs ATT as an empty string.
        /// </summary>
        private void btnAllAbsence_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = ConfirmMessage("정말 전체 결석을 실행하시겠습니까?");
                if (dr != DialogResult.OK)
                    return;
                
                int attnYear = Convert.ToInt32(_dimodeAtt.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString()));
                string attnWeek = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                string attnWeek2 = "X" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                if (_dataSetAttend == null) return;

                DataTable dt = _dataSetAttend.Tables[0];
                foreach (DataRow row in dt.Rows)
                {
                    ArrayList fieldValueCollection = new ArrayList();
                    fieldValueCollection.Add(new DictionaryEntry(attnWeek, ""));
                    fieldValueCollection.Add(new DictionaryEntry(attnWeek2, "`"));

                    ArrayList keyCollection = new ArrayList();
                    keyCollection.Add(new DictionaryEntry("U", Convert.ToDecimal(row["U"])));
                    String queryString = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(TblNm.STCA, fieldValueCollection, keyCollection);
                    int upResult = DataAccess.Execute(queryString, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, row["ID"].ToString(), row["NAME"].ToString());

                    //로그 처리
                    ArrayList logfieldValueCollection = new ArrayList();
                    logfieldValueCollection.Add(new DictionaryEntry("DATETIME1", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
                    logfieldValueCollection.Add(new DictionaryEntry("ID1", Convert.ToDecimal(row["ID"])));
                    logfieldValueCollection.Add(new DictionaryEntry("NAME1", row["NAME"].ToString()));
                    logfieldValueCollection.Add(new DictionaryEntry("USER", IxveNix.Win.Constants.Login.USERNAME));
                    logfieldValueCollection.Add(new DictionaryEntry("ATTN_YEAR", attnYear));
                    logfieldValueCollection.Add(new DictionaryEntry("ATTN_WEEK", attnWeek));
                    logfieldValueCollection.Add(new DictionaryEntry("ATT", ""));
                    logfieldValueCollection.Add(new DictionaryEntry("ATTGBN", "교회학교출결"));
                    String logqueryString = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(TblNm.ATTN_LOG, logfieldValueCollection);
                    int logResult = DataAccess.Execute(logqueryString, this.Name, "STCA전체결석", "-1", "없음");
                }
                // Reloads the attendance data so the cleared marks appear.
                FillAttendInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }       

        #region 출석

        /// <summary>
        /// Ignores a selection event that leaves no node selected. Otherwise it resets the visit
        /// and picture panels and the per-person grid before rebuilding attendance for the new
        /// area.
        /// </summary>
        private void treeArea_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (treeArea.SelectedNode == null)
                {
                    return;
                }

                // When DBDISCONNECTYN is "Y", each area selection also calls the MDI form's
                // ReSetTime.
                if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }

                // Passing "-1" as the visit key, and as both the U and ID for FillPersonAtt,
                // requeries the side views with those keys instead of a chosen member. MakeAtt
                // then runs before FillAttendInfo reloads the main grid.
                FillVisitInfo("-1");
                ClearVisitPanelInfo();
                ClearPictureInfo();
                FillPersonAtt("-1", "-1");
                MakeAtt();
                FillAttendInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads one member's yearly attendance from STCA into the per-person grid, and renames
        /// each week column to its calendar date. When chkNoPerAtt is checked nothing runs and the
        /// grid keeps its old data. Both keys are concatenated unquoted into the SQL, so they must
        /// be numeric text such as "-1".
        /// </summary>
        private void FillPersonAtt(String strTargetId, String u)
        {
            try
            {
                if (!chkNoPerAtt.Checked)
                {
                    string s = monthWeekPicker.SelectionStart.Year.ToString();

                    string strYS = _dimodeAtt.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                    string strYD = _dimodeAtt.GetDateBySesstionYear(strYS);
                    string strYA = _dimodeAtt.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                    StringBuilder strQuery = new StringBuilder();
                    strQuery.AppendLine(" SELECT COUNT(*) ");
                    strQuery.AppendLine(" FROM " + _TBLDATETableName);
                    // Counts the date-table rows marked WETC 'W53' for session year strYA. Exactly
                    // one such row means that year has a 53rd week.
                    strQuery.AppendLine(" WHERE WETC = 'W53' AND [YEAR] = '" + strYA + "'");
                    int count = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2(strQuery.ToString());

                    StringBuilder tempQueryString = new StringBuilder();
                    // A count of exactly 1 makes the loop run W01 to W53. A count of 0 or of 2 or
                    // more runs W01 to W52.
                    if (count == 1)
                    {
                        tempQueryString.AppendLine(" SELECT [ID] , NAME ");
                        for (int i = 1; i < 54; i++)
                        {
                            string aWeek = "W" + string.Format("{0:D2}", i);
                            // Each header is the month and day of that week's date, looked up for
                            // calendar year s. For example, a date of March 5 gives the header
                            // "03-05". The week-53 check above uses session year strYA, whereas
                            // these lookups use s. A lookup that is not a date makes
                            // DateTime.Parse throw, and the grid is then not rebound.
                            string strValue = IxveNix.Win.DimodeUtils.ExtUtil.GetDate1FromTBLDATENEW(_TBLDATETableName, s, aWeek);
                            DateTime strDate1 = DateTime.Parse(strValue);
                            tempQueryString.AppendLine(" , " + aWeek + " AS [" + string.Format("{0:D2}", strDate1.Month) + "-" + string.Format("{0:D2}", strDate1.Day) + "]");
                        }
                        tempQueryString.AppendLine(" FROM " + TblNm.STCA);
                        tempQueryString.AppendLine(" WHERE [U]  = " + u);
                        tempQueryString.AppendLine(" AND [ID]  = " + strTargetId);
                    }
                    else
                    {
                        tempQueryString.AppendLine(" SELECT [ID] , NAME ");
                        for (int i = 1; i < 53; i++)
                        {
                            string aWeek = "W" + string.Format("{0:D2}", i);
                            string strValue = IxveNix.Win.DimodeUtils.ExtUtil.GetDate1FromTBLDATENEW(_TBLDATETableName, s, aWeek);
                            DateTime strDate1 = DateTime.Parse(strValue);
                            tempQueryString.AppendLine(" , " + aWeek + " AS [" + string.Format("{0:D2}", strDate1.Month) + "-" + string.Format("{0:D2}", strDate1.Day) + "]");
                        }
                        tempQueryString.AppendLine(" FROM " + TblNm.STCA);
                        tempQueryString.AppendLine(" WHERE [U]  = " + u);
                        tempQueryString.AppendLine(" AND [ID]  = " + strTargetId);
                    }
                    // The new query result replaces _dataSetPersonAtt, its first table is bound to
                    // the grid, and the grid style is reapplied after binding.
                    _dataSetPersonAtt = DataAccess.GetDataSet(tempQueryString.ToString());
                    dimodeDataGridViewPersonAtt.DataSource = _dataSetPersonAtt.Tables[0];
                    ApplyStylePersonAtt();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
    }
}
