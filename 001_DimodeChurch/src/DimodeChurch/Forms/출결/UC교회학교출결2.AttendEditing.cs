/*
 * Edits church school attendance and visit records on a partial user control, and builds the data
 * for printing it. The visit buttons insert, update or delete one row in the TblNm.V table, then
 * reload the list with FillVisitInfo and put the selection back. Clicks, Space and finished reason
 * edits on the attendance grid go through CallAttend, which writes the cell's new value to the
 * TblNm.STCA table, mirrors it in the grid and refreshes the person's detail; callers then run
 * FillStatistic. Printing fills the _printTable fields from _dataSetAttend and passes them to a
 * print dialog; another button sends filtered IDs to the search result form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;
using System.Management;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using System.Text;
using DimodeChurch.Forms;

namespace DimodeChurch.Forms.출결
{
    /// <summary>
    /// 주별출결 서브 폼
    /// </summary>
    public partial class UC교회학교출결2 : DimodeBaseUC
    {
        /// <summary>
        /// Checks the inputs, builds column/value pairs and turns them into an INSERT for TblNm.V
        /// through SQLStringBuilder; any exception, including a failed number conversion, ends in
        /// DisplayError.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // The visit target name and the first visitor are both required; each check shows
                // a message, focuses the box and returns before any lookup or database work.
                if (txtName.Text.Length == 0)
                {
                    InformationMessage("심방대상자 입력이 비어 있습니다.");
                    txtName.Focus();
                    return;
                }
                if ( txtP1.Text.Equals("") ) 
                {
                    InformationMessage("심방자1의 이름을 입력하세요.");
                    txtP1.Focus();
                    return;
                }
                // HID stays empty unless the person lookup by ID returns exactly one row; zero or
                // several matches leave it empty, and it goes through Code.GetZero before the
                // decimal conversion.
                string HID = string.Empty;
                if (!txtID.Text.Trim().Equals(""))
                {
                    DataTable ssTable = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, txtID.Text.Trim());
                    if (ssTable.Rows.Count == 1)
                    {
                        HID = ssTable.Rows[0]["HID"].ToString();
                    }
                }

                ArrayList setarray = new ArrayList();
                setarray.Add(new DictionaryEntry("VGUBUN", "교회학교"));
                // Convert.ToDecimal throws on an empty or non-numeric ID, so the insert is never
                // built and the catch reports the error.
                setarray.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));   // 코드
                setarray.Add(new DictionaryEntry("NAME", txtName.Text));   // 코드
                setarray.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));   // 코드
                setarray.Add(new DictionaryEntry("HID", Convert.ToDecimal(Code.GetZero(HID))));   // 코드                
                setarray.Add(new DictionaryEntry("P1", txtP1.Text));   // 코드

                // An empty visitor ID is stored as the empty string; only a filled box is
                // converted to a decimal, which throws if the text is not numeric.
                if (txtP1ID.Text.Equals(""))
                    setarray.Add(new DictionaryEntry("P1ID", txtP1ID.Text));   // 코드
                else
                    setarray.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));   // 코드

                setarray.Add(new DictionaryEntry("P2", txtP2.Text));   // 코드

                if (txtP2ID.Text.Equals(""))
                    setarray.Add(new DictionaryEntry("P2ID", txtP2ID.Text));   // 코드
                else
                    setarray.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));   // 코드

                // CONTENC gets SQL expression text that calls ftnGetEncryptNData with
                // Constants.EVNKEY and the memo; single quotes are removed from the memo so it
                // cannot close that quoted literal early.
                setarray.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCont.Text.Replace("'", "") + "')"));   // 심방내용
                // Single quotes are removed from the follow-up text as well.
                setarray.Add(new DictionaryEntry("FOLLOW", memoFollow.Text.Replace("'", "")));   // 후속조치

                string SQL = SQLStringBuilder.GetInsertClause(TblNm.V, setarray);
                // Besides the SQL, Execute gets the form name, the button caption, the ID and the
                // name; the returned count is the number of affected rows.
                int cnt = DataAccess.Execute(SQL, Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

                // A zero count is treated as failure: the throw goes to the catch, so the list is
                // not reloaded.
                if (cnt == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // Reloads the visit list for this ID so the new row shows, then moves the current
                // cell to the CONT cell of the last row when there is one.
                FillVisitInfo(txtID.Text.Trim());

                if (DvVisit.Rows.Count > 0) DvVisit.CurrentCell = DvVisit.Rows[DvVisit.Rows.Count - 1].Cells["CONT"];
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends the same field values as btnNew_Click as an UPDATE of the selected visit row,
        /// found by its U value; VGUBUN is not in the set.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selected row there is no U key to update, so the method only shows a
                // message.
                if (DvVisit.CurrentRow == null)
                {
                    InformationMessage("수정할 심방을 선택해주세요.");
                    return ;
                }
                string HID = string.Empty;
                if (!txtID.Text.Trim().Equals(""))
                {
                    DataTable ssTable = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, txtID.Text.Trim());
                    if (ssTable.Rows.Count == 1)
                    {
                        HID = ssTable.Rows[0]["HID"].ToString();
                    }
                }

                ArrayList setarray = new ArrayList();
                setarray.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));   // 코드
                setarray.Add(new DictionaryEntry("NAME", txtName.Text));   // 코드
                setarray.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));   // 코드
                setarray.Add(new DictionaryEntry("HID", Convert.ToDecimal(Code.GetZero(HID))));   // 코드
                setarray.Add(new DictionaryEntry("P1", txtP1.Text));   // 코드

                if (txtP1ID.Text.Equals(""))
                    setarray.Add(new DictionaryEntry("P1ID", txtP1ID.Text));   // 코드
                else
                    setarray.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));   // 코드

                setarray.Add(new DictionaryEntry("P2", txtP2.Text));   // 코드

                if (txtP2ID.Text.Equals(""))
                    setarray.Add(new DictionaryEntry("P2ID", txtP2ID.Text));   // 코드
                else
                    setarray.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));   // 코드

                setarray.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCont.Text.Replace("'", "") + "')"));   // 심방내용
                setarray.Add(new DictionaryEntry("FOLLOW", memoFollow.Text.Replace("'", "")));   // 후속조치

                ArrayList whereArray = new ArrayList( );
                // The U cell of the selected row is the only WHERE condition, so only that visit
                // row is changed.
                whereArray.Add(new DictionaryEntry("U", DvVisit.CurrentRow.Cells["U"].Value.ToString( )));
                string SQL = SQLStringBuilder.GetUpdateClause(TblNm.V, setarray, whereArray);
                int cnt = DataAccess.Execute(SQL, Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

                if(cnt == 0) throw new Exception("수정하기가 실패하였습니다.");

                // The U value is read before FillVisitInfo rebuilds the rows, and is then used to
                // find the same record again with ColumnContainsIndex and select its CONT cell.
                string curRowValue = DvVisit.CurrentRow.Cells["U"].Value.ToString();
                FillVisitInfo(txtID.Text.Trim());
                DvVisit.CurrentCell = DvVisit.Rows[DvVisit.ColumnContainsIndex("U", curRowValue)].Cells["CONT"];
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes the selected visit row by its U value, reloads the list and selects the row just
        /// above the deleted position.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvVisit.CurrentRow == null)
                {
                    InformationMessage("삭제할 심방을 선택해주세요");
                    return;
                }

                ArrayList whereArray = new ArrayList();
                whereArray.Add(new DictionaryEntry("U", DvVisit.CurrentRow.Cells["U"].Value.ToString()));

                string SQL = SQLStringBuilder.GetDeleteClause(TblNm.V, whereArray);
                int cnt = DataAccess.Execute(SQL, Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

                // If no row was deleted, the throw skips the reload and the selection change.
                if (cnt == 0) throw new Exception("삭제하기가 실패하였습니다.");

                // The index is taken before the reload, because FillVisitInfo replaces the grid
                // rows.
                int curRow = DvVisit.CurrentRow.Index;

                FillVisitInfo(txtID.Text.Trim());

                // Example: deleting the row at index 3 selects index 2 after the reload; deleting
                // index 0 first raises curRow to 1, so index 0 is selected; an empty grid selects
                // nothing.
                if (curRow == 0) curRow++;
                if(DvVisit.Rows.Count != 0 ) DvVisit.CurrentCell = DvVisit.Rows[curRow - 1].Cells["CONT"];
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 출결 처리
        /// </summary>
        /// <param name="ColumnIndex"></param>
        private void CallAttend(int ColumnIndex, object sender)
        {
            // No catch here: exceptions go up to the handlers that call this method, and they pass
            // them to DisplayError.
            try
            {
                // Nothing to write without a current row.
                if (DvAttend.CurrentRow == null) return;

                string sColumnNm = DvAttend.Columns[ColumnIndex].Name;

                // When the box is not checked, only the current-week column C1 and the reason
                // column R1 respond; every other column returns at once.
                if (ColumnIndex != DvAttend.Columns["C1"].Index
                    && ColumnIndex != DvAttend.Columns["R1"].Index
                    && ! chkMinus5DayATTEdit.Checked)      // "C1" 이 아니면
                    return;

                // When the box is checked, the earlier weeks M1 to M5 respond too; any other
                // column still returns without a write.
                if (chkMinus5DayATTEdit.Checked)
                {
                    if (ColumnIndex != DvAttend.Columns["R1"].Index
                        && ColumnIndex != DvAttend.Columns["C1"].Index
                        && ColumnIndex != DvAttend.Columns["M1"].Index
                        && ColumnIndex != DvAttend.Columns["M2"].Index
                        && ColumnIndex != DvAttend.Columns["M3"].Index
                        && ColumnIndex != DvAttend.Columns["M4"].Index
                        && ColumnIndex != DvAttend.Columns["M5"].Index
                    )
                        return;
                }

                string AttYear = monthWeekPicker.SelectionStart.Year.ToString();

                if (AttYear.Equals(""))
                {
                    AttYear = "9999";
                }

                // ID and U come from the current row; U is the key for the C1 and R1 updates, and
                // ID is logged with every write.
                string ID = DvAttend.CurrentRow.Cells["ID"].Value.ToString();
                string UVAL = DvAttend.CurrentRow.Cells["U"].Value.ToString();

                // An empty U throws; the message reaches the user through the caller's
                // DisplayError.
                if (UVAL.Equals(""))
                {
                    throw new Exception("Call Attend ERROR!!, 예시소프트 회사로 연락주시기 바랍니다.");
                }

                // The year from the picker is replaced by the session year that _dimodeAtt gives
                // for the selected date; only the M-column branch uses it, as its YEAR condition.
                string thisYear = _dimodeAtt.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                AttYear = thisYear;

                string tNAME = DvAttend.CurrentRow.Cells["NAME"].Value.ToString();

                if (sColumnNm.Equals("C1"))
                {
                    ArrayList col_array = new ArrayList();
                    // Code.GetAttValueType1 maps the cell's current text to the new value, which
                    // is written to the column named by CurWeekFieldName for this U.
                    string resVal = Code.GetAttValueType1(DvAttend.CurrentRow.Cells["C1"].Value.ToString());
                    col_array.Add(new DictionaryEntry(CurWeekFieldName, resVal));

                    // The companion column named by CurChurchWeekFieldName gets "1" when the new
                    // value is "O" and "`" for any other value.
                    if (resVal.Equals("O"))
                    {
                        col_array.Add(new DictionaryEntry(CurChurchWeekFieldName, "1"));
                    }
                    else
                    {
                        col_array.Add(new DictionaryEntry(CurChurchWeekFieldName, "`"));
                    }
                    ArrayList wheres = new ArrayList();
                    wheres.Add(new DictionaryEntry("U", UVAL));
                    string update_1 = SQLStringBuilder.GetUpdateClause(TblNm.STCA, col_array, wheres);
                    int cnt = DataAccess.Execute(update_1,
                            Name,
                            "저장",
                            ID,
                            tNAME);
                }
                else if (sColumnNm.Equals("R1"))
                {
                    // R1 stores the reason cell's text as it is into the column named by
                    // CurReasonFieldName; the grid cell is not changed later.
                    ArrayList col_array = new ArrayList();
                    col_array.Add(new DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells["R1"].Value.ToString()));
                    ArrayList wheres = new ArrayList();
                    wheres.Add(new DictionaryEntry("U", UVAL));
                    string update_2 = SQLStringBuilder.GetUpdateClause(TblNm.STCA, col_array, wheres);
                    int cnt = DataAccess.Execute(update_2,
                            Name,
                            "저장",
                            ID,
                            tNAME);
                }
                else
                {
                    // An M column edits an earlier week: the digits after its first letter are
                    // subtracted from the digits of CurWeekFieldName to get the stored week
                    // number.
                    string resVal = Code.GetAttValueType1(DvAttend.CurrentRow.Cells[ColumnIndex].Value.ToString());
                    int curWeekNum = Convert.ToInt32(DvAttend.Columns[ColumnIndex].Name.Substring(1));
                    // Example: with CurWeekFieldName "W10", a click on M2 gives 10 - 2 = 8, so the
                    // fields "W08" and "X08" are updated; both names must be one letter followed
                    // by digits, or Convert.ToInt32 throws.
                    int weekNum = Convert.ToInt32(CurWeekFieldName.Substring(1)) - curWeekNum;

                    ArrayList col_array = new ArrayList();
                    // A result below 1 would be a week before the first, so the method returns
                    // with no write and no grid change.
                    if (weekNum < 1)
                    {
                        return;
                    }
                    // Single-digit numbers get a leading zero, so 8 becomes "W08" and 12 stays
                    // "W12"; the X field uses the same number.
                    string nextWeek = "W" + (weekNum.ToString().Length == 2 ? weekNum.ToString() : weekNum.ToString().Insert(0, "0"));
                    string nextChurchWeek = "X" + (weekNum.ToString().Length == 2 ? weekNum.ToString() : weekNum.ToString().Insert(0, "0"));

                    // The same "O" → "1", otherwise "`" rule as for C1 fills the X field.
                    col_array.Add(new DictionaryEntry(nextWeek, resVal));
                    if (resVal.Equals("O"))
                    {
                        col_array.Add(new DictionaryEntry(nextChurchWeek, "1"));
                    }
                    else
                    {
                        col_array.Add(new DictionaryEntry(nextChurchWeek, "`"));
                    }
                    ArrayList wheres = new ArrayList();
                    // This branch finds the record by session year and person ID, not by U, since
                    // the earlier week is not tied to the current row's U.
                    wheres.Add(new DictionaryEntry("YEAR", AttYear));
                    wheres.Add(new DictionaryEntry("ID", ID));

                    string update_2 = SQLStringBuilder.GetUpdateClause(TblNm.STCA, col_array, wheres);

                    int cnt = DataAccess.Execute(update_2,
                                    Name,
                                    "저장",
                                    ID,
                                    tNAME);
                }

                // After the write, the grid cell gets the same GetAttValueType1 result, so the
                // grid shows what was stored; R1 keeps the text the user typed.
                if (sColumnNm.Equals("C1"))
                {
                    DvAttend.CurrentRow.Cells["C1"].Value = Code.GetAttValueType1(DvAttend.CurrentRow.Cells["C1"].Value.ToString());
                }
                else if (ColumnIndex != DvAttend.Columns["R1"].Index)
                {
                    DvAttend.CurrentRow.Cells[ColumnIndex].Value = Code.GetAttValueType1(DvAttend.CurrentRow.Cells[ColumnIndex].Value.ToString());
                }
                // Reloads the person's attendance detail from the row's ID and U.
                FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString( ), DvAttend.CurrentRow.Cells["U"].Value.ToString( ));
            }
            finally
            {
            }
        }

        /// <summary>
        /// The first two columns reload the main data; a click in any other column on a data row
        /// (RowIndex is -1 on the header) goes to CallAttend and then refreshes the statistics.
        /// </summary>
        private void DvAttend_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int colIndex = e.ColumnIndex;

                if (colIndex == 0 || colIndex == 1)
                {
                    FillMainData();
                }
                else if (e.RowIndex >= 0)
                {
                    CallAttend(e.ColumnIndex, sender);
                    FillStatistic();
                }
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// When Space counts as an input key, it is sent on as a made-up KeyDown so C1 is toggled.
        /// Otherwise Return moves to R1 of the row above (not on the first row), and Space only
        /// moves the current cell to C1 of the current row.
        /// </summary>
        private void DvAttend_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.IsInputKey)
                {
                    if (e.KeyCode == Keys.Space)
                    {
                        DvAttend_KeyDown(sender, new KeyEventArgs(Keys.Space));
                    }
                }
                else
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        if (DvAttend.CurrentRow.Index > 0)
                        {
                            DvAttend.CurrentCell = DvAttend.Rows[DvAttend.CurrentRow.Index - 1].Cells["R1"];
                        }
                    }
                    else if (e.KeyCode == Keys.Space)
                    {
                        var curCell = DvAttend.CurrentRow.Cells["C1"];
                        DvAttend.CurrentCell = curCell;
                    }
                }
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Space always toggles C1 of the current row, whatever column is current, then refreshes
        /// the statistics.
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
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 출결부 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // _dataSetAttend is the source for every print table; if it is null, a message is
                // shown and nothing is printed.
                if (_dataSetAttend == null)
                {
                    InformationMessage("출력할 데이터가 없습니다. ");
                    return;
                }

                // Each Init must run before its Set, because Init makes the empty table that Set
                // adds rows to.
                InitDataType1();
                SetDataType1();
                InitDataType2();
                SetDataType2();
                InitDataType3();
                SetDataType3();
                InitDataType4();
                SetDataType4();
                
                교회학교출결인쇄 proc = new 교회학교출결인쇄();
                proc.Owner = Owner; 

                // The dialog gets the selected week as yyyy-MM-dd text and the four tables built
                // above, and is shown modally.
                proc.SelectedWeek = monthWeekPicker.SelectionStart.ToString("yyyy-MM-dd");
                proc._printTable1 = _printTable1;
                proc._printTable2 = _printTable2;
                proc._printTable3 = _printTable3;
                proc._printTable4 = _printTable4;

                proc.ShowDialog();
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls SetReistryInformation when the form closes.
        /// </summary>
        private void 출결_FormClosed(object sender, FormClosedEventArgs e)
        {
            SetReistryInformation();
        }
        
        /// <summary>
        /// Gathers the IDs of grid rows that fit the chosen radio button (all rows, rows whose C1
        /// is "O", or rows whose C1 is not "O"), shows them in the search result form, then writes
        /// a history record.
        /// </summary>
        private void btnSearchNotAttend_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid ends the method at once: no result form and no history record.
                if (DvAttend.Rows.Count == 0) return;

                ArrayList tmpArray = new ArrayList();

                foreach (DataGridViewRow dr in DvAttend.Rows)
                {
                    // The three radio checks are separate ifs, so each checked radio adds matching
                    // IDs.
                    if (radioAll.Checked)
                    {
                        tmpArray.Add(new DictionaryEntry("ID", dr.Cells["ID"].Value.ToString( )));
                    }

                    if (radioChul.Checked)
                    {
                        if (dr.Cells["C1"].Value.ToString().Equals("O"))
                            tmpArray.Add(new DictionaryEntry("ID", dr.Cells["ID"].Value.ToString( ))); 
                    }

                    if (radioNoChul.Checked)
                    {
                        if (!dr.Cells["C1"].Value.ToString().Equals("O"))
                          tmpArray.Add(new DictionaryEntry("ID", dr.Cells["ID"].Value.ToString( ))); 
                    }
                }

                ArrayList arrayHeader = new ArrayList( );
                arrayHeader.Add("NAME");

                // When nothing matched, the user is told and the method returns before opening the
                // result form.
                if (tmpArray.Count == 0) 
                {
                    InformationMessage("조건에 해당하는 대상자가 없습니다.");
                    return;
                }                

                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList PTABLEwherearray = new ArrayList();
                    // In this mode the IDs become one IN condition with "WHERE" removed, followed
                    // by the always-true terms 3=3 to 6=6, all with empty keys, joined with AND.
                    PTABLEwherearray.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID",tmpArray).Replace("WHERE","")));
                    PTABLEwherearray.Add(new DictionaryEntry("", "3=3"));
                    PTABLEwherearray.Add(new DictionaryEntry("", "4=4"));
                    PTABLEwherearray.Add(new DictionaryEntry("", "5=5"));
                    PTABLEwherearray.Add(new DictionaryEntry("", "6=6"));

                    // The second query counts PTABLE rows per STATE under the same WHERE
                    // conditions.
                    StringBuilder stateQuery = new StringBuilder();
                    stateQuery.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    stateQuery.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    stateQuery.AppendLine(SQLStringBuilder.GetWhere(PTABLEwherearray, SQLStringBuilder.AndOr.And));
                    stateQuery.AppendLine(" GROUP BY STATE ");

                    // _lastQry is cleared before FillPerson and read after it, when the state
                    // counts are filled.
                    _mdiForm._lastQry = string.Empty;
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew[("검색결과")]).FillPerson(PTABLEwherearray, arrayHeader, SQLStringBuilder.AndOr.And);
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew[("검색결과")]).FillMainStateCountNewNew(_mdiForm._lastQry, stateQuery.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew[("검색결과")]).MainSelectStateData();
                }
                else
                {
                    // Otherwise each ID is a separate ID condition, joined with OR so that any
                    // listed person matches.
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew[("검색결과")]).FillPerson(tmpArray, arrayHeader, SQLStringBuilder.AndOr.Or);
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew[("검색결과")]).SetDataToDetailForm();
                }

                //변경이력 wherearray
                var historyArray = new ArrayList( );

                // The history entry gets one placeholder pair as its change list.
                historyArray.Add(new DictionaryEntry("-1", "없음")); 

                string sServerDay = DimodeDate.GetServerYearMonthDay10();  // 서버날짜
                string sServerTime = DimodeDate.GetCurrentDateTimeType5();  // 서버시간

                // The history text lists the collected ID conditions joined with AND, with "WHERE"
                // removed, and is stored with the server date and time and the login user.
                string sHistoryText = "다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(tmpArray, SQLStringBuilder.AndOr.And).Replace("WHERE", "");

                IxveNix.Win.DataAccess.WriteHistory(sHistoryText, Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                           historyArray, sServerDay, sServerTime);
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves a reason typed into R1 when its edit ends; edits in other columns, and a current
        /// cell whose row index is -1, are ignored here.
        /// </summary>
        private void DvAttend_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvAttend.CurrentCell.OwningColumn.Name.Equals("R1")
                    && !DvAttend.CurrentCell.RowIndex.Equals(-1))
                {
                    string sColumnNm = DvAttend.Columns[e.ColumnIndex].Name;                    

                    CallAttend(e.ColumnIndex, sender);
                }
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closes the control's form; any error goes to DisplayError.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        private void treeArea_DoubleClick(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 인쇄유형 1  초기화
        /// </summary>
        private void InitDataType1()
        {
            // Runs PTable.GetSampleAttQuery only for its column layout: Clone copies the schema
            // without rows, so each print starts from an empty _printTable1.
            try
            {
                DataSet _CustomDataSet = DataAccess.GetDataSet(PTable.GetSampleAttQuery());

                DataTable tempTable = _CustomDataSet.Tables[0];
                _printTable1 = tempTable.Clone();
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 인쇄 유형 1 설정
        /// </summary>
        private void SetDataType1()
        {
            // Adds one print row per row of the first attendance table, numbered in U from 1 in
            // the order they are read.
            try
            {
                int ci = 1;

                DataTable tempTable = _dataSetAttend.Tables[0];

                foreach (DataRow tempRow in tempTable.Rows)
                {
                    DataRow printRow = _printTable1.NewRow();

                    printRow["U"] = ci;
                    // RANGETOTAL joins the four group names with single spaces.
                    printRow["RANGETOTAL"] = tempRow["GNAME"]    + " "
                                            + tempRow["GNAME1"]  + " "
                                            + tempRow["GNAME2"].ToString()   + " "
                                            + tempRow["GNAME3"];
                    printRow["TEL"] = tempRow["TEL"];
                    printRow["HANDPHONE"] = tempRow["HANDPHONE"];
                    printRow["ID"] = tempRow["ID"];
                    printRow["HID"] = tempRow["HID"];
                    printRow["NAME"] = tempRow["NAME"];
                    printRow["RELATIVE"] = tempRow["RELATIVE"];
                    printRow["STATE"] = tempRow["STATE"];
                    printRow["STATE1"] = tempRow["STATE1"];

                    // The number of earlier weeks copied depends on txtWeek: week n copies M1 to
                    // M(n-1), week 1 copies none, and 6 or any other number copies all five.
                    // Example: "3" copies M1 and M2 and leaves M3 to M5 unset. Text that is not a
                    // number throws in int.Parse on the first row, so the catch runs and no rows
                    // are added.
                    if (int.Parse(txtWeek.Text) == 1)
                    {
                    }
                    else if (int.Parse(txtWeek.Text) == 2)
                    {
                        printRow["M1"] = tempRow["M1"];
                    }
                    else if (int.Parse(txtWeek.Text) == 3)
                    {
                        printRow["M1"] = tempRow["M1"];
                        printRow["M2"] = tempRow["M2"];
                    }
                    else if (int.Parse(txtWeek.Text) == 4)
                    {
                        printRow["M1"] = tempRow["M1"];
                        printRow["M2"] = tempRow["M2"];
                        printRow["M3"] = tempRow["M3"];
                    }
                    else if (int.Parse(txtWeek.Text) == 5)
                    {
                        printRow["M1"] = tempRow["M1"];
                        printRow["M2"] = tempRow["M2"];
                        printRow["M3"] = tempRow["M3"];
                        printRow["M4"] = tempRow["M4"];
                    }
                    else
                    {
                        printRow["M1"] = tempRow["M1"];
                        printRow["M2"] = tempRow["M2"];
                        printRow["M3"] = tempRow["M3"];
                        printRow["M4"] = tempRow["M4"];
                        printRow["M5"] = tempRow["M5"];
                    }
                    printRow["C1"] = tempRow["C1"];
                    printRow["R1"] = tempRow["R1"];
                    printRow["GNAME"] = tempRow["GNAME"];
                    printRow["GNAME1"] = tempRow["GNAME1"];
                    printRow["GNAME2"] = tempRow["GNAME2"];
                    printRow["GNAME3"] = tempRow["GNAME3"];
                    // RANGE and RANGE1 repeat the first two group names; RANGE2 joins the last two
                    // with a space.
                    printRow["RANGE"] = tempRow["GNAME"];
                    printRow["RANGE1"] = tempRow["GNAME1"];
                    printRow["RANGE2"] = tempRow["GNAME2"] + " " + tempRow["GNAME3"];
                    // The same CODE value goes through Code.GetZero; GCODE stores it converted to
                    // Int64, RANGE2CODE stores it unconverted.
                    printRow["GCODE"] = Convert.ToInt64(Code.GetZero(tempRow["CODE"]));
                    printRow["RANGE2CODE"] = Code.GetZero(tempRow["CODE"]);
                    // The counter goes up once per source row, so U matches the row's position in
                    // the print table.
                    ci++;

                    _printTable1.Rows.Add(printRow);
                }

            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }

        }

        /// <summary>
        /// 인쇄유형 2  초기화
        /// </summary>
        private void InitDataType2()
        {
            // Works like InitDataType1 but clones the sample schema into _printTable2, so
            // SetDataType2 starts from an empty table.
            try
            {
                DataSet _CustomDataSet = DataAccess.GetDataSet(PTable.GetSampleAttQuery());

                DataTable tempTable = _CustomDataSet.Tables[0];
                _printTable2 = tempTable.Clone();
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }

        }
    }
}
