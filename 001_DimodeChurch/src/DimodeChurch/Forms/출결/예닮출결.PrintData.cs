/*
 * Builds the search result and print tables behind the attendance form's grid. The search handler
 * collects member IDs from the grid using the chosen attendance filter. It then opens the shared
 * result panel on the MDI parent with those IDs and logs the search to history. Each InitDataType
 * method copies only the column layout of a sample query into a print table, and the matching
 * SetData method appends rows to that table: a full roster copy, an absentee list, or per-section
 * attendance statistics counted through database queries. The Init call has to come first, because
 * the SetData methods add rows to the table it creates, and every method here catches its
 * exceptions and passes them to DisplayError.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using DimodeChurch;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using DimodeChurch.Forms.보기;

namespace DimodeChurch.Forms.출결
{
    public partial class 예닮출결 : DimodeBaseSDI
    {
        /// <summary>
        /// 미출석조회
        /// </summary>
        private void btnSearchNotAttend_Click(object sender, EventArgs e)
        {
            // Any exception ends up in DisplayError and does not escape the click handler,
            // including the one ToString throws on a null ID or C1 cell value.
            try
            {
                // An empty grid ends the search quietly, with no message, no result panel and no
                // history entry.
                if(DvAttend.Rows.Count == 0) return;

                // Each entry is a DictionaryEntry keyed "ID" whose value is the ID text of one
                // grid row, which is the shape the SQLStringBuilder condition builders below
                // receive.
                ArrayList checkedItems = new ArrayList();
                
                foreach (DataGridViewRow row in DvAttend.Rows)
                {
                    // The three radio tests are separate ifs. C1 equal to "O" marks attendance, so
                    // for rows whose C1 values are "O", "", "O" the attended filter keeps the
                    // first and third rows and the not-attended filter keeps only the second.
                    if (radioAll.Checked)
                    {
                        checkedItems.Add(new DictionaryEntry("ID", row.Cells["ID"].Value.ToString()));
                    }

                    if (radioChul.Checked)
                    {
                        if (row.Cells["C1"].Value.ToString().Equals("O")) checkedItems.Add(new DictionaryEntry("ID", row.Cells["ID"].Value.ToString()));
                    }

                    if (radioNoChul.Checked)
                    {
                        if (!row.Cells["C1"].Value.ToString().Equals("O")) checkedItems.Add(new DictionaryEntry("ID", row.Cells["ID"].Value.ToString()));
                    }
                }

                // Reached when the filter matched no row, for example not-attended while every row
                // has C1 "O". A message is shown, and nothing is opened or logged.
                if (checkedItems.Count == 0)
                {
                    InformationMessage("조건에 해당하는 분이 없습니다.");
                    return;
                }

                // Both branches ask the result panel for the NAME column only.
                ArrayList fieldNames = new ArrayList();
                fieldNames.Add("NAME");

                // A MAINNEWSTATESHOW value of "Y" picks the path that also shows counts per STATE
                // for the selected people.
                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList p_clause = new ArrayList();
                    
                    // All selected IDs become one IN condition. The WHERE keyword is removed so
                    // the text can stand as a single clause in the list that GetWhere joins below.
                    p_clause.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", checkedItems).Replace("WHERE", "")));
                    // The clauses 3=3 through 6=6 are always true, so when the list is joined with
                    // And the ID condition remains the only real filter.
                    p_clause.Add(new DictionaryEntry("", "3=3"));
                    p_clause.Add(new DictionaryEntry("", "4=4"));
                    p_clause.Add(new DictionaryEntry("", "5=5"));
                    p_clause.Add(new DictionaryEntry("", "6=6"));

                    // Groups the selected people in the person table by STATE and counts each
                    // group, using the same joined clauses as the listing.
                    StringBuilder qry2 = new StringBuilder();
                    qry2.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    qry2.AppendLine(" FROM [" + Constants.TblNm.PTABLE +"]");
                    qry2.AppendLine(SQLStringBuilder.GetWhere(p_clause, SQLStringBuilder.AndOr.And));
                    qry2.AppendLine(" GROUP BY STATE ");
                    // _lastQry is cleared before the panel is shown and filled, and its value
                    // after FillPerson is passed to FillMainStateCountNewNew together with the
                    // grouped count query.
                    _mdiForm._lastQry = "";
                    _mdiForm.ShowResForm("검색결과");
                    (_mdiForm._htDockingFormsNew["검색결과"] as 보기.검색결과).FillPerson((ArrayList)p_clause, (ArrayList)fieldNames, SQLStringBuilder.AndOr.And);
                    (_mdiForm._htDockingFormsNew["검색결과"] as 보기.검색결과).FillMainStateCountNewNew(_mdiForm._lastQry, qry2.ToString());
                    (_mdiForm._htDockingFormsNew["검색결과"] as 보기.검색결과).MainSelectStateData();
                }
                else
                {
                    // Without the state view, the raw ID entries are joined with Or, so a person
                    // is listed when their ID equals any selected one. The panel then passes its
                    // data on to its detail form.
                    _mdiForm.ShowResForm("검색결과");
                    (_mdiForm._htDockingFormsNew["검색결과"] as 보기.검색결과).FillPerson((ArrayList)checkedItems, (ArrayList)fieldNames, SQLStringBuilder.AndOr.Or);
                    (_mdiForm._htDockingFormsNew["검색결과"] as 보기.검색결과).SetDataToDetailForm();
                }

                // The date and time stamp the history record written below.
                string today = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string time = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                // The history call takes a list of related person IDs, and here it gets a single
                // placeholder entry keyed "-1".
                ArrayList PIDS = new ArrayList();
                PIDS.Add(new DictionaryEntry("-1", "없음"));

                // The logged condition is built from the ID entries joined with And, with the
                // WHERE keyword removed so it reads after the lead-in sentence.
                string sqlWhereClauseString = checkedItems.Count == 0 ? "" : SQLStringBuilder.GetWhere((ArrayList)checkedItems, SQLStringBuilder.AndOr.And).Replace("WHERE", "");
                string actionString = "다음 조건으로 검색합니다. " + sqlWhereClauseString;

                // Records the search under this form's name with the action type 검색 and the
                // logged-in user's ID, PID and name.
                IxveNix.Win.DataAccess.WriteHistory(actionString
                    , this.Name
                    , "검색"
                    , Login.USERID
                    , Login.USERPID
                    , Login.USERNAME
                    , PIDS
                    , today
                    , time);
            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }
        
        
        /// <summary>
        /// 채크선택시 데이터베이스 업데이트
        /// </summary>
        private void DvAttend_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //채크아이템이 클릭될떄 그리드 데이터소스 업데이트함.
                if (DvAttend.CurrentCell.OwningColumn.Name.Equals("R1") && DvAttend.CurrentCell.RowIndex != -1 )
                {
                    // Edits in any other column, or with the current cell on row index -1, pass
                    // without touching the database. CallAttend receives the index of the R1
                    // column and the grid that raised the event.
                    this.CallAttend(DvAttend.Columns["R1"].Index, sender);
                }
            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 나가기
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing goes through the normal form close path, so the form's FormClosing and
                // FormClosed handlers still run.
                this.Close();
            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// 일반 출석 데이터타입 1
        /// </summary>
        private void InitDataType1()
        {
            try
            {
                // Runs the sample attendance query only to learn its columns. DataTable.Clone
                // copies the schema but no rows, so _printTable1 starts empty with the query's
                // column layout.
                string qry = PTable.GetSampleAttQuery();
                DataSet ds = DataAccess.GetDataSet(qry);
                DataTable dt = ds.Tables[0];

                _printTable1 = dt.Clone();
            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies every row of the first table in _dataSetAttend into _printTable1 for printing and
        /// numbers them in U from 1 in source order. Rows are appended to whatever the table
        /// already holds, so InitDataType1 must have created it before this runs.
        /// </summary>
        private void SetDataType1()
        {
            try
            {
                int rank = 1;
                DataTable dt = _dataSetAttend.Tables[0];

                foreach (DataRow dr in dt.Rows)
                {
                    DataRow dr2 = _printTable1.NewRow();

                    dr2["U"] = rank;
                    // RANGETOTAL joins the four range levels with single spaces, so levels A, B, C
                    // and D give "A B C D". An empty level leaves a doubled space in the text.
                    dr2["RANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " " + dr["RANGE3"];
                    dr2["TEL"] = dr["TEL"];
                    dr2["HANDPHONE"] = dr["HANDPHONE"];
                    dr2["ID"] = dr["ID"];
                    dr2["HID"] = dr["HID"];
                    dr2["NAME"] = dr["NAME"];
                    dr2["CVNAME"] = dr["CVNAME"];
                    dr2["CVNAME1"] = dr["CVNAME1"];
                    dr2["STATE"] = dr["STATE"];
                    dr2["STATE1"] = dr["STATE1"];
                    dr2["M1"] = dr["M1"];
                    dr2["M2"] = dr["M2"];
                    dr2["M3"] = dr["M3"];
                    dr2["M4"] = dr["M4"];
                    dr2["M5"] = dr["M5"];
                    dr2["C1"] = dr["C1"];
                    dr2["R1"] = dr["R1"];
                    dr2["RANGE2BOSS"] = dr["RANGE2BOSS"];
                    dr2["RANGE2BOSS1"] = dr["RANGE2BOSS1"];
                    dr2["RANGE2CODE"] = dr["RANGE2CODE"];
                    dr2["RANGE3CODE"] = dr["RANGE3CODE"];
                    dr2["RANGE"] = dr["RANGE"];
                    dr2["RANGE1"] = dr["RANGE1"];
                    dr2["RANGE2"] = dr["RANGE2"];
                    dr2["RANGE3"] = dr["RANGE3"];
                    // When SRANGE holds empty text, the S-prefixed columns fall back to the RANGE
                    // values, so the second range is filled on the printed row. A DBNull SRANGE is
                    // not equal to "" and takes the else branch.
                    if (dr["SRANGE"].Equals(""))
                    {
                        dr2["SRANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " " + dr["RANGE3"];
                        dr2["SRANGE2BOSS"] = dr["RANGE2BOSS"];
                        dr2["SRANGE2BOSS1"] = dr["RANGE2BOSS1"];
                        dr2["SRANGE2CODE"] = dr["RANGE2CODE"];
                        dr2["SRANGE3CODE"] = dr["RANGE3CODE"];
                        dr2["SRANGE"] = dr["RANGE"];
                        dr2["SRANGE1"] = dr["RANGE1"];
                        dr2["SRANGE2"] = dr["RANGE2"];
                    }
                    else
                    {
                        // Otherwise the S columns come from the row's own SRANGE fields, and
                        // SRANGETOTAL joins four levels the same way RANGETOTAL does.
                        dr2["SRANGETOTAL"] = dr["SRANGE"] + " " + dr["SRANGE1"] + " " + dr["SRANGE2"] + " " + dr["SRANGE3"];
                        dr2["SRANGE2BOSS"] = dr["SRANGE2BOSS"];
                        dr2["SRANGE2BOSS1"] = dr["SRANGE2BOSS1"];
                        dr2["SRANGE2CODE"] = dr["SRANGE2CODE"];
                        dr2["SRANGE3CODE"] = dr["SRANGE3CODE"];
                        dr2["SRANGE"] = dr["SRANGE"];
                        dr2["SRANGE1"] = dr["SRANGE1"];
                        dr2["SRANGE2"] = dr["SRANGE2"];
                    }

                    rank++;

                    _printTable1.Rows.Add(dr2);
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 일반 결석 데이터타입 2
        /// </summary>
        private void InitDataType2()
        {
            try
            {
                string qry = PTable.GetSampleAttQuery();
                DataSet ds = DataAccess.GetDataSet(qry);
                DataTable dt = ds.Tables[0];

                // Same schema-only copy as InitDataType1, taken from the same sample query, but
                // for the absentee table _printTable2.
                _printTable2 = dt.Clone();
            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies into _printTable2 only the rows treated as absent, carrying the same person and
        /// range fields as SetDataType1 but none of the S-range columns.
        /// </summary>
        private void SetDataType2()
        {
            try
            {
                DataTable dt = _dataSetAttend.Tables[0];

                int rank = 1;
                foreach (DataRow dr in dt.Rows)
                {
                    // ToString turns DBNull into empty text, so a null C1 counts as absent, while
                    // any other text such as "O" skips the row.
                    if (dr["C1"].ToString().Equals(""))
                    {
                        DataRow dr2 = _printTable2.NewRow();

                        dr2["U"] = rank;
                        dr2["RANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " " + dr["RANGE3"];
                        dr2["TEL"] = dr["TEL"];
                        dr2["HANDPHONE"] = dr["HANDPHONE"];
                        dr2["ID"] = dr["ID"];
                        dr2["HID"] = dr["HID"];
                        dr2["NAME"] = dr["NAME"];
                        dr2["CVNAME"] = dr["CVNAME"];
                        dr2["STATE"] = dr["STATE"];
                        dr2["CVNAME1"] = dr["CVNAME1"];
                        dr2["STATE1"] = dr["STATE1"];
                        dr2["M1"] = dr["M1"];
                        dr2["M2"] = dr["M2"];
                        dr2["M3"] = dr["M3"];
                        dr2["M4"] = dr["M4"];
                        dr2["M5"] = dr["M5"];
                        dr2["C1"] = dr["C1"];
                        dr2["R1"] = dr["R1"];
                        dr2["RANGE2BOSS"] = dr["RANGE2BOSS"];
                        dr2["RANGE2BOSS1"] = dr["RANGE2BOSS1"];
                        dr2["RANGE2CODE"] = dr["RANGE2CODE"];
                        dr2["RANGE3CODE"] = dr["RANGE3CODE"];

                        // rank rises only for copied rows, so U has no gaps. Source C1 values "O",
                        // "", "" produce two rows numbered 1 and 2.
                        rank++;

                        _printTable2.Rows.Add(dr2);
                    }

                }



            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 일반출결통계 데이터타입 3
        /// </summary>
        public void InitDataType3()
        {
            try
            {
                // Takes the column layout of the statistics query. Both SetDataType3 methods
                // append their rows to this empty _printTable3.
                string qry = PTable.GetSampleAttStatisticQuery();
                DataSet ds = DataAccess.GetDataSet(qry);
                DataTable dt = ds.Tables[0];

                _printTable3 = dt.Clone();

            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }

        }

        /// <summary>
        /// 일반출결통계 3단계 상세보기 1
        /// </summary>
        public void SetDataType3_Depth1()
        {
            try
            {
                // txtWeek must hold an integer. Any other text makes int.Parse throw, which goes
                // to DisplayError before any row is added.
                int week = int.Parse(txtWeek.Text);
                int lastweek = 0;
                string thisyear = string.Empty;
                // today is 31 December of the year before the selected date, so a selection in
                // year N gives N-1 followed by -12-31. It is used only for the week-1 case below.
                string today = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString() + "-12-31";
                string yearLastSortDate = DimodeAtt.Instance.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());    //몇년도에 끝난 기수인지, 없으면 등록안된 경우
                // Session year for last week's attendance when the selected week is 1, taken from
                // the last session date of the prior year; this year's counts use session2, derived
                // from the selected date itself.
                string session = DimodeAtt.Instance.GetDateBySesstionYear(yearLastSortDate);
                string session2 = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                // In week 1 the previous week falls in the prior year, so its number is the week
                // of year of that year's last day. Otherwise it is one less, so week 7 is compared
                // with week 6.
                if (week == 1)
                {
                    lastweek = Code.GetWeekOfYear(Convert.ToDateTime(today));
                    thisyear = DimodeAtt.Instance.GetDateBySesstionYear(yearLastSortDate);
                }
                else
                {
                    lastweek = week - 1;
                    thisyear = DimodeAtt.Instance.GetDateBySesstionYear(yearLastSortDate);
                }

                string range = string.Empty;
                string range1 = string.Empty;

                StringBuilder qry = new StringBuilder();
                // Lists the top-level DEPTH 1 groups of the selected calendar year whose ID lies
                // between TRANGECODEFROM and TRANGECODETO, in ID order. That order fixes SEQNO.
                qry.AppendLine(" SELECT [ID], [SECTION] FROM " + TblNm.GROUP1);
                qry.AppendLine(" WHERE [YEAR] = " + monthWeekPicker.SelectionStart.Year.ToString());
                qry.AppendLine(" AND DEPTH = 1 ");
                qry.AppendLine(" AND [ID] BETWEEN " + StDf.TRANGECODEFROM);
                qry.AppendLine(" AND " + StDf.TRANGECODETO);
                qry.AppendLine(" ORDER BY [ID] ");

                DataSet ds = DataAccess.GetDataSet(qry.ToString());
                // With no matching group, _printTable3 is left as it was and no message is shown.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                string qry2 = string.Empty;
                int i = 1;

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DataRow new_dr = _printTable3.NewRow();
                    // SEQNO numbers the output rows from 1 in the order the group query returns
                    // them.
                    new_dr["SEQNO"] = i;
                    new_dr["DEPTH"] = 1;
                    new_dr["ID"] = Convert.ToDecimal(Code.GetZero(dr["ID"].ToString()));
                    new_dr["RANGE"] = dr["SECTION"].ToString();

                    // Single quotes in the section name are doubled so the name stays inside its
                    // SQL string literal.
                    string section = dr["SECTION"].ToString().Replace("'", "''");
                    string rangeClause = string.Empty;
                    // A person belongs to the section when either their RANGE or their SRANGE
                    // names it.
                    rangeClause = "(RANGE = '" + section + "' OR SRANGE = '" + section + "')";

                    qry2 = " SELECT COUNT(*) ";
                    qry2 += " FROM " + TblNm.P;
                    // POPULATION counts the section's people after the three state filter strings.
                    // These strings are appended right after the range clause, so each has to be
                    // empty or start with its own connective.
                    qry2 += " WHERE " + rangeClause + _strState + _strState1 + _strState3;
                    new_dr["POPULATION"] = Code.GetNumberFromDataBase(qry2);

                    // Counts the ATT rows of the people in that population that have 'O' in last
                    // week's column for the matching session year.
                    qry2 = " SELECT COUNT(*) ";
                    qry2 += " FROM " + TblNm.ATT;
                    qry2 += " WHERE ID IN (";
                    qry2 += "                SELECT ID ";
                    qry2 += "                FROM " + TblNm.P;
                    qry2 += "                WHERE " + rangeClause + _strState + _strState1 + _strState3;
                    qry2 += "             )";
                    // Week columns are named W plus a two-digit week number, e.g. week 7 reads
                    // column W07; in week 1 last week is counted against the prior session year.
                    qry2 += " AND W" + string.Format(@"{0:D2}", lastweek) + " = 'O' AND YEAR = " + (week == 1 ? session : session2);
                    new_dr["LASTWEEK_ATTN"] = Code.GetNumberFromDataBase(qry2);

                    // Attendance in the selected week is counted separately for SEX '남' and SEX
                    // '여', always in session2.
                    qry2 = " SELECT COUNT(*) ";
                    qry2 += " FROM " + TblNm.ATT;
                    qry2 += " WHERE ID IN (";
                    qry2 += "                SELECT ID ";
                    qry2 += "                FROM " + TblNm.P;
                    qry2 += "                WHERE " + rangeClause + _strState + _strState1 + _strState3;
                    qry2 += "                AND SEX = '남' ";
                    qry2 += "             )";
                    qry2 += " AND W" + string.Format(@"{0:D2}", week) + " = 'O' AND YEAR = " + session2;
                    new_dr["NUM_OF_MALE"] = Code.GetNumberFromDataBase(qry2);

                    qry2 = " SELECT COUNT(*) ";
                    qry2 += " FROM " + TblNm.ATT;
                    qry2 += " WHERE ID IN (";
                    qry2 += "                SELECT ID ";
                    qry2 += "                FROM " + TblNm.P;
                    qry2 += "                WHERE " + rangeClause + _strState + _strState1 + _strState3;
                    qry2 += "                AND SEX = '여' ";
                    qry2 += "             )";
                    qry2 += " AND W" + string.Format(@"{0:D2}", week) + " = 'O' AND YEAR = " + session2;
                    new_dr["NUM_OF_FEMALE"] = Code.GetNumberFromDataBase(qry2);

                    // TOTAL is the sum of the two sex counts. A person with any other SEX value
                    // counts in POPULATION but not in TOTAL.
                    new_dr["TOTAL"] = Convert.ToDouble(new_dr["NUM_OF_MALE"]) + Convert.ToDouble(new_dr["NUM_OF_FEMALE"]);
                    // The rate is a percentage and is guarded against a null or zero population.
                    // For example, 30 attending out of 120 gives 25, and a zero population gives
                    // 0.
                    if (new_dr["POPULATION"] != DBNull.Value && !new_dr["POPULATION"].ToString().Equals("0"))
                        new_dr["ATTN_RATE"] = Convert.ToDouble(new_dr["TOTAL"]) / Convert.ToDouble(new_dr["POPULATION"]) * 100;
                    else new_dr["ATTN_RATE"] = 0;
                    // RATIO2LAST_WEEK holds a difference, not a ratio. For example, 30 this week
                    // against 27 last week gives 3, and a drop gives a negative number.
                    new_dr["RATIO2LAST_WEEK"] = Convert.ToDouble(new_dr["TOTAL"]) - Convert.ToDouble(new_dr["LASTWEEK_ATTN"]);

                    _printTable3.Rows.Add(new_dr);

                    i++;
                }
            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 일반출결통계 3단계 상세보기 2
        /// </summary>
        public void SetDataType3_Depth2()
        {
            try
            {
                int week = int.Parse(txtWeek.Text);
                int lastweek = 0;
                string thisyear = string.Empty;
                // The week and session setup here matches SetDataType3_Depth1, with last week
                // taken from the prior year's last day when the selected week is 1.
                string today = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString() + "-12-31";
                string yearLastSortDate = DimodeAtt.Instance.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());    //몇년도에 끝난 기수인지, 없으면 등록안된 경우
                string session = DimodeAtt.Instance.GetDateBySesstionYear(yearLastSortDate);
                string session2 = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                if (week == 1)
                {
                    lastweek = Code.GetWeekOfYear(Convert.ToDateTime(today));
                    thisyear = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString();
                }
                else
                {
                    lastweek = week - 1;
                    thisyear = monthWeekPicker.SelectionStart.Year.ToString();
                }

                string range = string.Empty;
                string range1 = string.Empty;

                // Unlike Depth1, groups are picked by the session year session2 rather than the
                // calendar year. DEPTH 1 and DEPTH 2 rows come back together in one list ordered
                // by ID.
                StringBuilder qry = new StringBuilder();
                qry.AppendLine(" SELECT [ID], [SECTION1], [SECTION2], HASCHILD, DEPTH FROM " + TblNm.GROUP1);
                qry.AppendLine(" WHERE [YEAR] = " + session2);
                qry.AppendLine(" AND ( DEPTH IN ( 1, 2) )  ");
                qry.AppendLine(" AND [ID] BETWEEN " + StDf.TRANGECODEFROM);
                qry.AppendLine(" AND " + StDf.TRANGECODETO);
                qry.AppendLine(" ORDER BY [ID] ");

                DataSet ds = DataAccess.GetDataSet(qry.ToString());
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                string qry2 = string.Empty;
                int i = 1;
                int depth = 1;
                string range1clause = string.Empty;
                string range1clause1 = string.Empty;
                string range1clause2 = "";
                string range1clause3 = "";

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DataRow new_dr = _printTable3.NewRow();
                    new_dr["SEQNO"] = i;
                    new_dr["ID"] = Convert.ToDecimal(Code.GetZero(dr["ID"].ToString()));
                    // The depth is read again for each group row and decides both the RANGE
                    // columns filled and the matching clause.
                    depth = Convert.ToInt32(Code.GetZero(dr["DEPTH"].ToString()));

                    // Both section names have their quotes doubled before they go into SQL
                    // literals.
                    string section1 = dr["SECTION1"].ToString().Replace("'", "''");
                    string section2 = dr["SECTION2"].ToString().Replace("'", "''");

                    string rangeClause = string.Empty;
                    // A DEPTH 1 group matches on the first level alone, in either RANGE or SRANGE.
                    if (depth == 1)
                    {
                        new_dr["RANGE"] = dr["SECTION1"].ToString();
                        new_dr["DEPTH"] = 1;
                        rangeClause = "((RANGE = '" + section1 + "' OR SRANGE = '" + section1 + "'))";
                    }
                    else if (depth == 2)
                    {
                        // A DEPTH 2 group needs both levels to match in the same pair of columns,
                        // either RANGE with RANGE1 or SRANGE with SRANGE1. A person whose RANGE
                        // matches one group and whose SRANGE1 matches another is not counted.
                        new_dr["RANGE"] = dr["SECTION1"].ToString();
                        new_dr["RANGE1"] = dr["SECTION2"].ToString();
                        new_dr["DEPTH"] = 2;

                        range1clause1 = "((RANGE = '" + section1 + "' AND RANGE1 = '" + section2 + "')";
                        range1clause2 = "(SRANGE = '" + section1 + "' AND SRANGE1 = '" + section2 + "'))";

                        // The outer parenthesis opens in range1clause1 and closes in
                        // range1clause2, so the OR stays grouped when the state filters are
                        // appended.
                        rangeClause = range1clause1 + " OR " + range1clause2;
                    }

                    // The population, last-week, male and female counts and the derived TOTAL,
                    // ATTN_RATE and RATIO2LAST_WEEK follow the same rules as in
                    // SetDataType3_Depth1, applied to this row's clause.
                    qry2 = " SELECT COUNT(*) ";
                    qry2 += " FROM " + TblNm.P;
                    qry2 += " WHERE " + rangeClause + _strState + _strState1 + _strState3;
                    new_dr["POPULATION"] = Code.GetNumberFromDataBase(qry2);

                    qry2 = " SELECT COUNT(*) ";
                    qry2 += " FROM " + TblNm.ATT;
                    qry2 += " WHERE ID IN (";
                    qry2 += "                SELECT ID ";
                    qry2 += "                FROM " + TblNm.P;
                    qry2 += "                WHERE " + rangeClause + _strState + _strState1 + _strState3;
                    qry2 += "             )";
                    qry2 += " AND W" + string.Format(@"{0:D2}", lastweek) + " = 'O' AND YEAR = " + (week == 1 ? session : session2);
                    new_dr["LASTWEEK_ATTN"] = Code.GetNumberFromDataBase(qry2);

                    qry2 = " SELECT COUNT(*) ";
                    qry2 += " FROM " + TblNm.ATT;
                    qry2 += " WHERE ID IN (";
                    qry2 += "                SELECT ID ";
                    qry2 += "                FROM " + TblNm.P;
                    qry2 += "                WHERE " + rangeClause + _strState + _strState1 + _strState3;
                    qry2 += "                AND SEX = '남' ";
                    qry2 += "             )";
                    qry2 += " AND W" + string.Format(@"{0:D2}", week) + " = 'O' AND YEAR = " + session2;
                    new_dr["NUM_OF_MALE"] = Code.GetNumberFromDataBase(qry2);

                    qry2 = " SELECT COUNT(*) ";
                    qry2 += " FROM " + TblNm.ATT;
                    qry2 += " WHERE ID IN (";
                    qry2 += "                SELECT ID ";
                    qry2 += "                FROM " + TblNm.P;
                    qry2 += "                WHERE " + rangeClause + _strState + _strState1 + _strState3;
                    qry2 += "                AND SEX = '여' ";
                    qry2 += "             )";
                    qry2 += " AND W" + string.Format(@"{0:D2}", week) + " = 'O' AND YEAR = " + session2;
                    new_dr["NUM_OF_FEMALE"] = Code.GetNumberFromDataBase(qry2);

                    new_dr["TOTAL"] = Convert.ToDouble(new_dr["NUM_OF_MALE"]) + Convert.ToDouble(new_dr["NUM_OF_FEMALE"]);
                    if (new_dr["POPULATION"] != DBNull.Value && !new_dr["POPULATION"].ToString().Equals("0"))
                        new_dr["ATTN_RATE"] = Convert.ToDouble(new_dr["TOTAL"]) / Convert.ToDouble(new_dr["POPULATION"]) * 100;
                    else new_dr["ATTN_RATE"] = 0;
                    new_dr["RATIO2LAST_WEEK"] = Convert.ToDouble(new_dr["TOTAL"]) - Convert.ToDouble(new_dr["LASTWEEK_ATTN"]);


                    _printTable3.Rows.Add(new_dr);
                    
                    // DoEvents lets the form process pending window messages between rows, since
                    // each row runs four count queries before the next begins.
                    Application.DoEvents();
                    i++;
                }
            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }
    }
}
