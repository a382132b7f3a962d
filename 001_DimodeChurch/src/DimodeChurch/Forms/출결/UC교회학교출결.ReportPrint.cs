/*
 * Builds the printable attendance reports for the church-school attendance control and handles the
 * grid keys, bulk attendance buttons, result search and tree selection that surround them.
 * Printing runs in pairs: each InitDataType method runs a query only to clone its empty column
 * layout into a print table, then the matching SetDataType method fills it. Types 1, 2 and 4 are
 * filled from the rows already loaded in _dataSetAttend, while type 3 counts attendance per
 * top-level group with its own SQL. The four tables are then handed to the 교회학교출결인쇄 popup. The
 * bulk attendance and absence buttons write the selected week's W and X columns for every loaded
 * person, add one log row each, and reload the grid through FillAttendInfo.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Common;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.설정;
using DimodeChurch.Forms.보기;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.출결
{    
    public partial class UC교회학교출결 : DimodeBaseUC
    {
        /// <summary>
        /// Space is routed two ways: when the grid reports it as an input key it is forwarded to
        /// DvAttend_KeyDown, which marks attendance; otherwise it only moves the current cell to
        /// the C1 column of the same row. Any exception, for example from a null CurrentRow, is
        /// caught and shown through DisplayError.
        /// </summary>
        private void DvAttend_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.IsInputKey)
                {
                    if (e.KeyCode == Keys.Space)
                    {
                        this.DvAttend_KeyDown(sender, new KeyEventArgs(Keys.Space));
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // The guard keeps the index from reaching -1 on the first row; on row 0 Return
                    // leaves the current cell unchanged.
                    if (DvAttend.CurrentRow.Index > 0)
                    {
                        DvAttend.CurrentCell = DvAttend.Rows[DvAttend.CurrentRow.Index - 1].Cells["R1"];
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    DvAttend.CurrentCell = DvAttend.CurrentRow.Cells["C1"];
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Space toggles attendance through CallAttend on the C1 column, then FillStatistic runs so
        /// the statistics match the changed mark; other keys are ignored here.
        /// </summary>
        private void DvAttend_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Space)
                {
                    CallAttend(DvAttend.Columns["C1"].Index, sender);
                    FillStatistic();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Print is refused when nothing has been loaded yet. Each Init call runs before its Set
        /// call because Init replaces the print table with a fresh empty clone, so a second print
        /// starts from empty tables instead of appending to the previous rows.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dataSetAttend == null)
                {
                    InformationMessage("출력할 데이터가 없습니다. ");
                    return;
                }

                InitDataType1();
                
                // The per-environment table is filled only when C_ENV matches case-insensitively;
                // in every other environment _printTable1_fenlerio is still passed to the popup,
                // but as the empty clone made in InitDataType1.
                if (StDf.C_ENV.ToLower().Equals("bdcchurch"))
                {
                    SetDataType1_fenlerio();
                }
                
                SetDataType1();
                
                InitDataType2();
                SetDataType2();
                
                InitDataType3();
                SetDataType3();
                
                InitDataType4();
                SetDataType4();

                교회학교출결인쇄 frmPopup = new 교회학교출결인쇄();
                // The popup receives the week as the picker's start date in yyyy-MM-dd form, for
                // example 2024-03-03, and ShowDialog blocks until it is closed.
                frmPopup.SelectedWeek = monthWeekPicker.SelectionStart.ToString("yyyy-MM-dd");
                frmPopup._printTable1 = _printTable1;
                frmPopup._printTable2 = _printTable2;
                frmPopup._printTable3 = _printTable3;
                frmPopup._printTable4 = _printTable4;
                frmPopup._printTable1_fenlerio = _printTable1_fenlerio;
                frmPopup.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// On close the control calls SetReistryInformation; nothing else is done here.
        /// </summary>
        private void 출결_FormClosed(object sender, FormClosedEventArgs e)
        {
            SetReistryInformation();
        }

        /// <summary>
        /// Collects the IDs of grid rows that match the selected radio button (all rows, rows whose
        /// C1 is exactly "O", or rows whose C1 is anything else) and opens them in the 검색결과 docking
        /// form. A row with a null ID or C1 cell throws on ToString and the whole search ends in
        /// DisplayError.
        /// </summary>
        private void btnSearchNotAttend_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvAttend.Rows.Count == 0) return;

                ArrayList alWhereVoca = new ArrayList();
                foreach (DataGridViewRow row in DvAttend.Rows)
                {
                    if (radioAll.Checked)
                    {
                        alWhereVoca.Add(new DictionaryEntry("ID", row.Cells["ID"].Value.ToString()));
                    }
                    if (radioChul.Checked)
                    {
                        if(row.Cells["C1"].Value.ToString().Equals("O"))
                            alWhereVoca.Add(new DictionaryEntry("ID", row.Cells["ID"].Value.ToString()));
                    }
                    if (radioNoChul.Checked)
                    {
                        if (!row.Cells["C1"].Value.ToString().Equals("O"))
                            alWhereVoca.Add(new DictionaryEntry("ID", row.Cells["ID"].Value.ToString()));
                    }
                }
                ArrayList columns = new ArrayList();
                columns.Add("NAME");
                // The NAME column list is built before this check but is only used after it; when
                // no row qualifies the user is told and nothing is opened or logged.
                if (alWhereVoca.Count == 0)
                {
                    InformationMessage("조건에 해당하는 대상자가 없습니다.");
                    return;
                }

                // With MAINNEWSTATESHOW set to "Y", the IDs become one IN condition with the WHERE
                // keyword stripped so it can sit inside a larger clause. The added 3=3 to 6=6
                // entries are always true and do not narrow the result. A second query counts
                // people per STATE among those IDs.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList alWhere = new ArrayList();
                    alWhere.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", alWhereVoca).Replace("WHERE", "")));
                    alWhere.Add(new DictionaryEntry("", "3=3"));
                    alWhere.Add(new DictionaryEntry("", "4=4"));
                    alWhere.Add(new DictionaryEntry("", "5=5"));
                    alWhere.Add(new DictionaryEntry("", "6=6"));
                    StringBuilder qry = new StringBuilder();
                    qry.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    qry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    qry.AppendLine(SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.And));
                    qry.AppendLine(" GROUP BY STATE ");
                    // _lastQry is cleared before the result form is shown and filled, and its
                    // value is then passed to FillMainStateCountNewNew together with the STATE
                    // count query.
                    _mdiForm._lastQry = "";
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alWhere, columns, SQLStringBuilder.AndOr.And);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, qry.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // Without the new state view, each ID entry is joined with OR, so any listed
                    // ID matches, and the detail form is filled from the result.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alWhereVoca, columns, SQLStringBuilder.AndOr.Or);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }
                // A history row is written after either branch with the user identity from
                // Constants.Login and a description of the ID conditions joined with AND; the -1 /
                // 없음 pair is passed as the history target.
                ArrayList alHistory = new ArrayList();
                alHistory.Add(new DictionaryEntry("-1", "없음"));
                string xyyyMMdd = DimodeDate.GetServerYearMonthDay10();
                string hhmmss = DimodeDate.GetCurrentDateTimeType5();
                string strDesc = "다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(alWhereVoca, SQLStringBuilder.AndOr.And).Replace("WHERE", "");
                
                DataAccess.WriteHistory(strDesc, this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alHistory, xyyyMMdd, hhmmss);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Only edits that end in the R1 column on a real row (index other than -1) are saved
        /// through CallAttend, using the edited column's index.
        /// </summary>
        private void DvAttend_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.DvAttend.CurrentCell.OwningColumn.Name.Equals("R1") && !(this.DvAttend.CurrentCell.RowIndex == -1))
                {
                    string columnName = DvAttend.Columns[e.ColumnIndex].Name;
                    CallAttend(e.ColumnIndex, sender);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void treeArea_DoubleClick(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 출석 보고서 양식1
        /// </summary>
        private void InitDataType1()
        {
            // The sample query is run only for its schema: Clone copies the columns with no rows,
            // so _printTable1 and _printTable1_fenlerio both start empty with the same layout as
            // the sample result.
            try
            {
                DataSet dsQry = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                DataTable dtTable1 = dsQry.Tables[0];
                _printTable1 = dtTable1.Clone();
                _printTable1_fenlerio = dtTable1.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 출석보고서 양식1
        /// </summary>
        private void SetDataType1()
        {
            try
            {
                // U is a 1-based running number in grid order, so the third loaded person gets U =
                // 3.
                int numbering = 1;

                DataTable dtTable1 = _dataSetAttend.Tables[0];
                foreach (DataRow r in dtTable1.Rows)
                {
                    DataRow newRow = _printTable1.NewRow();
                    newRow["U"] = numbering;
                    newRow["TEL"] = r["TEL"];
                    newRow["HANDPHONE"] = r["HANDPHONE"];
                    newRow["ID"] = r["ID"];
                    newRow["HID"] = r["HID"];
                    newRow["NAME"] = r["NAME"];
                    newRow["RELATIVE"] = r["RELATIVE"];
                    newRow["STATE"] = r["STATE"];
                    newRow["STATE1"] = r["STATE1"];
                    newRow["M1"] = r["M1"];
                    newRow["M2"] = r["M2"];
                    newRow["M3"] = r["M3"];
                    newRow["M4"] = r["M4"];
                    newRow["M5"] = r["M5"];
                    newRow["C1"] = r["C1"];
                    newRow["R1"] = r["R1"];
                    newRow["GNAME"] = r["GNAME"];
                    newRow["GNAME1"] = r["GNAME1"];
                    newRow["GNAME2"] = r["GNAME2"];
                    newRow["GNAME3"] = r["GNAME3"];
                    // CODE goes through Code.GetZero before Convert.ToInt64, and the result is
                    // stored as GCODE. A value that still cannot be parsed as a number throws and
                    // leaves the table partly filled.
                    newRow["GCODE"] = Convert.ToInt64(Code.GetZero(r["CODE"]));
                    numbering++;
                    _printTable1.Rows.Add(newRow);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 출석 보고서 양식1
        /// </summary>
        private void SetDataType1_fenlerio()
        {
            try
            {
                // Same copy as SetDataType1, with differences: RANGETOTAL joins the four group
                // names with single spaces, R1 carries the person's EMAIL value instead of R1, and
                // CODE is written to both GCODE and RANGE2CODE.
                int numbering = 1;

                DataTable dtTable1 = _dataSetAttend.Tables[0];
                foreach (DataRow r in dtTable1.Rows)
                {
                    DataRow newRow = _printTable1_fenlerio.NewRow();
                    newRow["U"] = numbering;
                    // Each part is converted to text in the concatenation, so a DBNull part
                    // becomes empty and leaves only its spaces; for example groups A, B, null,
                    // null give "A B  " with two trailing spaces.
                    newRow["RANGETOTAL"] = r["GNAME"] + " " + r["GNAME1"] + " " + r["GNAME2"] + " " + r["GNAME3"];
                    newRow["TEL"] = r["TEL"];
                    newRow["HANDPHONE"] = r["HANDPHONE"];
                    newRow["ID"] = r["ID"];
                    newRow["HID"] = r["HID"];
                    newRow["NAME"] = r["NAME"];
                    newRow["RELATIVE"] = r["RELATIVE"];
                    newRow["STATE"] = r["STATE"];
                    newRow["STATE1"] = r["STATE1"];
                    newRow["M1"] = r["M1"];
                    newRow["M2"] = r["M2"];
                    newRow["M3"] = r["M3"];
                    newRow["M4"] = r["M4"];
                    newRow["M5"] = r["M5"];
                    newRow["C1"] = r["C1"];
                    newRow["R1"] = r["EMAIL"];
                    newRow["GNAME"] = r["GNAME"];
                    newRow["GNAME1"] = r["GNAME1"];
                    newRow["GNAME2"] = r["GNAME2"];
                    newRow["GNAME3"] = r["GNAME3"];
                    newRow["GCODE"] = Convert.ToInt64(Code.GetZero(r["CODE"]));
                    newRow["RANGE2CODE"] = Convert.ToInt64(Code.GetZero(r["CODE"]));
                    numbering++;
                    _printTable1_fenlerio.Rows.Add(newRow);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 2페이지 - 미출석자 명단(전체)
        /// </summary>
        private void InitDataType2()
        {
            try
            {
                // Gives _printTable2 the same empty layout as the type 1 tables, so both can be
                // filled with identical column names.
                DataSet dsQry = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                DataTable dtTable1 = dsQry.Tables[0];
                _printTable2 = dtTable1.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 2페이지 - 미출석자 명단(전체)
        /// </summary>
        private void SetDataType2()
        {
            try
            {
                DataTable dtTable1 = _dataSetAttend.Tables[0];
                int numbering = 1;

                // Only people whose C1 is empty are listed; a DBNull C1 also converts to "" and is
                // included. Numbering advances only for included rows, so the absentee list is
                // numbered 1, 2, 3 with no gaps.
                foreach (DataRow r in dtTable1.Rows)
                {
                    if (r["C1"].ToString().Equals(""))
                    {
                        DataRow newRow = _printTable2.NewRow();
                        newRow["U"] = numbering;
                        newRow["TEL"] = r["TEL"];
                        newRow["HANDPHONE"] = r["HANDPHONE"];
                        newRow["ID"] = r["ID"];
                        newRow["HID"] = r["HID"];
                        newRow["NAME"] = r["NAME"];
                        newRow["RELATIVE"] = r["RELATIVE"];
                        newRow["STATE"] = r["STATE"];
                        newRow["STATE1"] = r["STATE1"];
                        newRow["M1"] = r["M1"];
                        newRow["M2"] = r["M2"];
                        newRow["M3"] = r["M3"];
                        newRow["M4"] = r["M4"];
                        newRow["M5"] = r["M5"];
                        newRow["C1"] = r["C1"];
                        newRow["R1"] = r["R1"];
                        newRow["GNAME"] = r["GNAME"];
                        newRow["GNAME1"] = r["GNAME1"];
                        newRow["GNAME2"] = r["GNAME2"];
                        newRow["GNAME3"] = r["GNAME3"];
                        newRow["GCODE"] = Convert.ToInt64(Code.GetZero(r["CODE"]));
                        numbering++;
                        _printTable2.Rows.Add(newRow);
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void InitDataType3()
        {
            try
            {
                // Type 3 uses the statistic sample query, so _printTable3 has the per-group
                // counting columns instead of the per-person columns.
                DataSet dsQry = DataAccess.GetDataSet(PTable.GetSampleAttStatisticQuery());
                DataTable dtTable1 = dsQry.Tables[0];
                _printTable3 = dtTable1.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void SetDataType3()
        {
            try
            {
                // txtWeek must hold a week number; non-numeric text makes int.Parse throw, and the
                // method then ends in DisplayError with no rows added.
                int intWeek = int.Parse(txtWeek.Text); // 1주 - 53주
                int intLastSequence = 0;
                string strLastWeekDateCondition = string.Empty; // 지난주

                // 작년 마지막 날.
                string strLastYearEndDate = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString() + "-12-31";
                // 작년.
                string strLastYearSortDate = _dimodeAtt.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                // The previous year's session label is looked up from that year's last sort date,
                // while the current one is looked up from the picker's date; both are used later
                // as YEAR values in the attendance queries.
                string strLastYearSession = _dimodeAtt.GetDateBySesstionYear(strLastYearSortDate);
                // 올해.
                string strSessionYear = _dimodeAtt.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                // Week 1 has no earlier week in the same year, so the previous week becomes the
                // last week number of December 31 of the prior year (for example 52 or 53). Any
                // other week simply steps back one, so week 10 compares against week 9.
                if (intWeek == 1)
                {
                    intLastSequence = Code.GetWeekOfYear(DateTime.Parse(strLastYearEndDate));
                    strLastWeekDateCondition = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString();
                }
                else
                {
                    intLastSequence = intWeek - 1;
                    strLastWeekDateCondition = monthWeekPicker.SelectionStart.Year.ToString();
                }

                // Lists the top-level (DEPTH = 1) groups of the picker's year whose ID lies in the
                // configured school code range, in ID order; each one becomes one report row.
                StringBuilder sbSQL1 = new StringBuilder();
                sbSQL1.AppendLine(" SELECT [ID], [SECTION] FROM " + TblNm.GROUP1);
                sbSQL1.AppendLine(" WHERE [YEAR] = " + monthWeekPicker.SelectionStart.Year.ToString());
                sbSQL1.AppendLine(" AND DEPTH = 1");
                sbSQL1.AppendLine(" AND [ID] BETWEEN " + StDf.TSCHOOLCODEFROME);
                sbSQL1.AppendLine(" AND " + StDf.TSCHOOLCODETO);
                sbSQL1.AppendLine(" ORDER BY [ID] ");

                DataSet dsRange = DataAccess.GetDataSet(sbSQL1.ToString());

                // 그룹이 미등록일때는 더이상 진행하지 않음.
                if (dsRange.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                string SQLSELECT = string.Empty;
                // SetState1Condition must run before the loop because the _strState, _strState1
                // and _strState3 fragments it prepares are appended to every WHERE clause below.
                SetState1Condition();

                // Each group costs four COUNT queries: enrolled people, last week's attendees,
                // male attendees and female attendees for the selected week.
                foreach (DataRow r in dsRange.Tables[0].Rows)
                {
                    DataRow newRow = _printTable3.NewRow();
                    newRow["ID"] = Convert.ToDecimal(Code.GetZero(r["ID"].ToString()));
                    newRow["RANGE"] = r["SECTION"].ToString();
                    newRow["DEPTH"] = 1;

                    string strSection = string.Empty;
                    // The group name is matched against GNAME as a quoted SQL string, with each
                    // apostrophe doubled so names containing one stay inside the literal.
                    strSection = "(GNAME = '" + r["SECTION"].ToString().Replace("'", "''") + "')";

                    SQLSELECT = " SELECT COUNT(*) ";
                    SQLSELECT += " FROM " + TblNm.P;
                    SQLSELECT += " WHERE " + strSection + _strState + _strState1 + _strState3;
                    // POPULATION counts people in the group that meet the state filters,
                    // regardless of attendance.
                    newRow["POPULATION"] = Code.GetNumberFromDataBase(SQLSELECT);

                    SQLSELECT = " SELECT COUNT(*) ";
                    SQLSELECT += " FROM " + TblNm.ATT;
                    SQLSELECT += " WHERE ID IN (";
                    SQLSELECT += "                SELECT ID ";
                    SQLSELECT += "                FROM " + TblNm.P;
                    SQLSELECT += "                WHERE " + strSection + _strState + _strState1 + _strState3;
                    SQLSELECT += "             )";
                    // Last week's count uses last year's session year when week 1 rolls back to
                    // the previous year's final week, so for week 1 the W column named here is
                    // matched against last year's session row; strLastWeekDateCondition is
                    // computed above but never reaches this query.
                    SQLSELECT += " AND W" + string.Format("{0:D2}", intLastSequence) + " = 'O' AND YEAR = " + (intWeek == 1 ? strLastYearSession : strSessionYear);
                    // The week column name is padded to two digits by the D2 format, so week 9
                    // becomes W09.
                    newRow["LASTWEEK_ATTN"] = Code.GetNumberFromDataBase(SQLSELECT);

                    SQLSELECT = " SELECT COUNT(*) ";
                    SQLSELECT += " FROM " + TblNm.ATT;
                    SQLSELECT += " WHERE ID IN (";
                    SQLSELECT += "                SELECT ID ";
                    SQLSELECT += "                FROM " + TblNm.P;
                    SQLSELECT += "                WHERE " + strSection + _strState + _strState1 + _strState3;
                    // Male and female attendance for the selected week are counted by the SEX
                    // values '남' and '여'; people with any other SEX value are not in either count
                    // and so are missing from TOTAL.
                    SQLSELECT += "                AND SEX = '남' ";
                    SQLSELECT += "             )";
                    SQLSELECT += " AND W" + string.Format("{0:D2}", intWeek) + " = 'O' AND YEAR = " + strSessionYear;
                    newRow["NUM_OF_MALE"] = Code.GetNumberFromDataBase(SQLSELECT);

                    SQLSELECT = " SELECT COUNT(*) ";
                    SQLSELECT += " FROM " + TblNm.ATT;
                    SQLSELECT += " WHERE ID IN (";
                    SQLSELECT += "                SELECT ID ";
                    SQLSELECT += "                FROM " + TblNm.P;
                    SQLSELECT += "                WHERE " + strSection + _strState + _strState1 + _strState3;
                    SQLSELECT += "                AND SEX = '여' ";
                    SQLSELECT += "             )";
                    SQLSELECT += " AND W" + string.Format("{0:D2}", intWeek) + " = 'O' AND YEAR = " + strSessionYear;
                    newRow["NUM_OF_FEMALE"] = Code.GetNumberFromDataBase(SQLSELECT);

                    // TOTAL adds the two sex counts. ATTN_RATE is a percentage, for example 30
                    // attendees out of a population of 40 gives 75; a null or "0" population gives
                    // 0 so the division is skipped.
                    newRow["TOTAL"] = Convert.ToDouble(newRow["NUM_OF_MALE"]) + Convert.ToDouble(newRow["NUM_OF_FEMALE"]);
                    if (!(newRow["POPULATION"] == DBNull.Value) && !newRow["POPULATION"].ToString().Equals("0"))
                        newRow["ATTN_RATE"] = Convert.ToDouble(newRow["TOTAL"]) / Convert.ToDouble(newRow["POPULATION"]) * 100;
                    else
                        newRow["ATTN_RATE"] = 0;
                    // RATIO2LAST_WEEK is a plain difference of counts rather than a ratio: 30 this
                    // week after 25 last week gives 5, and a drop gives a negative number.
                    newRow["RATIO2LAST_WEEK"] = Convert.ToDouble(newRow["TOTAL"]) - Convert.ToDouble(newRow["LASTWEEK_ATTN"]);
                    _printTable3.Rows.Add(newRow);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 개인별 참석율
        /// </summary>
        private void InitDataType4()
        {
            try
            {
                // Gives _printTable4 the same empty per-person layout as the type 1 and type 2
                // tables.
                DataSet dsQry = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                DataTable dtTable1 = dsQry.Tables[0];
                _printTable4 = dtTable1.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 개인별 참석율
        /// </summary>
        private void SetDataType4()
        {
            try
            {
                // The rows are read from a copy of the loaded table, so setting the view sort does
                // not touch the grid's own data. Unlike types 1 and 2, no U number is written.
                DataTable dtTable1 = _dataSetAttend.Tables[0].Copy();
                dtTable1.DefaultView.Sort = "id";

                foreach (DataRow r in dtTable1.Rows)
                {
                    DataRow newRow = _printTable4.NewRow();
                    newRow["TEL"] = r["TEL"];
                    newRow["HANDPHONE"] = r["HANDPHONE"];
                    newRow["ID"] = r["ID"];
                    newRow["HID"] = r["HID"];
                    newRow["NAME"] = r["NAME"];
                    newRow["RELATIVE"] = r["RELATIVE"];
                    newRow["STATE"] = r["STATE"];
                    newRow["STATE1"] = r["STATE1"];
                    newRow["M1"] = r["M1"];
                    newRow["M2"] = r["M2"];
                    newRow["M3"] = r["M3"];
                    newRow["M4"] = r["M4"];
                    newRow["M5"] = r["M5"];
                    newRow["C1"] = r["C1"];
                    newRow["R1"] = r["R1"];
                    newRow["GNAME"] = r["GNAME"];
                    newRow["GNAME1"] = r["GNAME1"];
                    newRow["GNAME2"] = r["GNAME2"];
                    newRow["GNAME3"] = r["GNAME3"];
                    newRow["GCODE"] = Convert.ToInt64(Code.GetZero(r["CODE"]));
                    _printTable4.Rows.Add(newRow);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// After confirmation, every loaded person is marked present for the session year and the
        /// week in txtWeek: W set to "O" and X set to "1". Each row is written as its own UPDATE
        /// followed by its own log INSERT, so a failure part way leaves earlier rows already
        /// changed.
        /// </summary>
        private void btnAllAttendance_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = ConfirmMessage("정말 전체 출석을 실행하시겠습니까?");

                if (result != DialogResult.OK) return;

                // The year and week column names are computed before the _dataSetAttend null
                // check, so an unparsable week text fails even when nothing is loaded.
                int intYear = Convert.ToInt32(_dimodeAtt.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString()));
                string strWxx = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                string strXxx = "X" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                if (_dataSetAttend == null) return;

                DataTable dtTable1 = _dataSetAttend.Tables[0];

                foreach (DataRow r in dtTable1.Rows)
                {

                    // 출석로그 저장
                    ArrayList alSetVoca = new ArrayList();
                    alSetVoca.Add(new DictionaryEntry(strWxx, "O"));
                    alSetVoca.Add(new DictionaryEntry(strXxx, "1"));

                    ArrayList alWhereVoca = new ArrayList();
                    // The update is keyed by ID and session YEAR. A person without an attendance
                    // row for that year gets no row updated, but a log row is still inserted for
                    // them.
                    alWhereVoca.Add(new DictionaryEntry("ID", Convert.ToDecimal(r["ID"])));
                    alWhereVoca.Add(new DictionaryEntry("YEAR", intYear));

                    string strUpdQry = SQLStringBuilder.GetUpdateClause(TblNm.ATT, alSetVoca, alWhereVoca);

                    // The clicked button's Text is passed as the action label, so sender must be a
                    // DimodeFlatButton or the cast throws.
                    int aff1 = DataAccess.Execute(strUpdQry, this.Name, ((DimodeFlatButton)sender).Text, r["ID"].ToString(), r["NAME"].ToString());

                    ArrayList alHistory = new ArrayList();
                    // Each log row records the time, person, user, session year, week column, the
                    // "O" mark and the 주일출결 category.
                    alHistory.Add(new DictionaryEntry("DATETIME1", DimodeDate.GetCurrentDateTimeType1()));
                    alHistory.Add(new DictionaryEntry("ID1", Convert.ToDecimal(r["ID"])));
                    alHistory.Add(new DictionaryEntry("NAME1", r["NAME"].ToString()));
                    alHistory.Add(new DictionaryEntry("USER", Constants.Login.USERNAME));
                    alHistory.Add(new DictionaryEntry("ATTN_YEAR", intYear));
                    alHistory.Add(new DictionaryEntry("ATTN_WEEK", strWxx));
                    alHistory.Add(new DictionaryEntry("ATT", "O"));
                    alHistory.Add(new DictionaryEntry("ATTGBN", "주일출결"));

                    string strInsQry = SQLStringBuilder.GetInsertClause(TblNm.ATTN_LOG, alHistory);

                    int aff2 = DataAccess.Execute(strInsQry, this.Name, "전체출석", "-1", "없음");
                }

                // The grid is reloaded from the database so it shows the written marks instead of
                // the stale _dataSetAttend rows.
                FillAttendInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Mirror of the bulk attendance button: after confirmation, every loaded person gets an
        /// empty W value and a backtick X value for the selected week, with one log row each, and
        /// the grid is then reloaded.
        /// </summary>
        private void btnAllAbsence_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = ConfirmMessage("정말 전체 결석을 실행하시겠습니까?");

                if (result != DialogResult.OK) return;

                int intYear = Convert.ToInt32(_dimodeAtt.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString()));
                string strWxx = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                string strXxx = "X" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                if (_dataSetAttend == null) return;

                DataTable dtTable1 = _dataSetAttend.Tables[0];

                foreach (DataRow r in dtTable1.Rows)
                {
                    // 출석로그 저장
                    ArrayList alSetVoca = new ArrayList();
                    // The empty string clears the week's attendance mark, matching the empty C1
                    // that SetDataType2 lists as absent.
                    alSetVoca.Add(new DictionaryEntry(strWxx, ""));
                    alSetVoca.Add(new DictionaryEntry(strXxx, "`"));    // 결석

                    ArrayList alWhereVoca = new ArrayList();
                    alWhereVoca.Add(new DictionaryEntry("ID", Convert.ToDecimal(r["ID"])));
                    alWhereVoca.Add(new DictionaryEntry("YEAR", intYear));

                    string strUpdQry = SQLStringBuilder.GetUpdateClause(TblNm.ATT, alSetVoca, alWhereVoca);

                    int aff1 = DataAccess.Execute(strUpdQry, this.Name, ((DimodeFlatButton)sender).Text, r["ID"].ToString(), r["NAME"].ToString());


                    ArrayList alHistory = new ArrayList();
                    alHistory.Add(new DictionaryEntry("DATETIME1", DimodeDate.GetCurrentDateTimeType1()));
                    alHistory.Add(new DictionaryEntry("ID1", Convert.ToDecimal(r["ID"])));
                    alHistory.Add(new DictionaryEntry("NAME1", r["NAME"].ToString()));
                    alHistory.Add(new DictionaryEntry("USER", Constants.Login.USERNAME));
                    alHistory.Add(new DictionaryEntry("ATTN_YEAR", intYear));
                    alHistory.Add(new DictionaryEntry("ATTN_WEEK", strWxx));
                    // The log records an empty mark rather than "O", so log rows from the two bulk
                    // buttons differ only in ATT and the action label passed to Execute.
                    alHistory.Add(new DictionaryEntry("ATT", ""));
                    alHistory.Add(new DictionaryEntry("ATTGBN", "주일출결"));

                    string strInsQry = SQLStringBuilder.GetInsertClause(TblNm.ATTN_LOG, alHistory);

                    int aff2 = DataAccess.Execute(strInsQry, this.Name, "전체결석", "-1", "없음");
                }

                FillAttendInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// A new tree selection resets the screen before loading: visit info and visit plan panel
        /// are cleared, the picture is cleared, personal attendance is reset, then MakeAtt runs
        /// before FillAttendInfo reloads the grid.
        /// </summary>
        private void treeArea_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (this.treeArea.SelectedNode == null)
                {
                    return;
                }

                // 새로운 데이터 검색시 타이머 종료 시간을 현재 시점으로 고정시킴.
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }

                FillVisitInfo("-1");

                // Clear 심방계획 내용
                ClearVisitPanelInfo();

                // Clear 이미지
                ClearPictureInfo();

                FillPersonAtt("-1");
                MakeAtt();
                FillAttendInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
