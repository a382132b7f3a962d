/*
 * Records attendance from the DvAttend grid and builds the tables passed to the 청년출결인쇄 print form.
 * Grid clicks, Space key presses and edits to the reason cell all lead to CallAttend. CallAttend
 * inserts a new attendance row when the hidden U cell is empty and otherwise updates the row keyed
 * by U, then refreshes that person's figures. btnPrint_Click runs each InitDataType method before
 * its matching SetDataType method: Init clones an empty schema into a _printTable field, and Set
 * fills it from _dataSetAttend or from per-group count queries. The search button sends the IDs
 * chosen by the radio filter to the 검색결과 docking form and writes a history entry.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using System.Data;
using System.Collections;
using System.Text;
using System.Drawing.Drawing2D;

namespace DimodeChurch.Forms.출결
{
    public partial class 청년출결 : DimodeBaseSDI
    {
        /// <summary>
        /// Writes one attendance or reason change for the current grid row to TableName, then
        /// mirrors it in the grid. The clicked column picks the target field: C1 maps to
        /// CurWeekFieldName, R1 to CurReasonFieldName, and M1 to M5 map to the W and X fields of an
        /// earlier week. The sender argument is not read.
        /// </summary>
        private void CallAttend(int ColumnIndex, object sender)
        {
            DataSet dsUpdate;
            String sSql;

            try
            {
                if (DvAttend.CurrentRow == null) return;

                // C1 and R1 always go on; any other column goes on only while chkMinus5DayATTEdit
                // is checked.
                if (ColumnIndex != DvAttend.Columns["C1"].Index)
                    if (ColumnIndex != DvAttend.Columns["R1"].Index)
                        if (!chkMinus5DayATTEdit.Checked) return;

                // With the box checked, only C1, R1 and M1 through M5 pass. Any other column, such
                // as ID or NAME, returns before anything is written.
                if (chkMinus5DayATTEdit.Checked)
                {
                    if (ColumnIndex != DvAttend.Columns["R1"].Index)
                        if (ColumnIndex != DvAttend.Columns["C1"].Index)
                            if (ColumnIndex != DvAttend.Columns["M1"].Index)
                                if (ColumnIndex != DvAttend.Columns["M2"].Index)
                                    if (ColumnIndex != DvAttend.Columns["M3"].Index)
                                        if (ColumnIndex != DvAttend.Columns["M4"].Index)
                                            if (ColumnIndex != DvAttend.Columns["M5"].Index) return;
                }

                // inputData collects the SQL statements that ExecuteMultiple runs together; each
                // path below adds exactly one statement.
                ArrayList inputData = new ArrayList();

                bool bInsert = false;
                ArrayList EndList = new ArrayList();
                string nowDate, nowYear;
                nowDate = this.monthWeekPicker.SelectionStart.AddDays(0 - ((int)(this.monthWeekPicker.SelectionStart.AddYears(-1).DayOfWeek))).ToShortDateString();
                nowYear = nowDate.Substring(0, 4);
                // curYear is the session year that DimodeAtt returns for the selected date. It
                // keys both the insert and the later lookup of the new U value.
                string curYear = DimodeAtt.Instance.GetDateBySesstionYear(this.monthWeekPicker.SelectionStart.ToShortDateString());
                // An empty or null U cell means the person has no attendance row for this session
                // year yet, so the change becomes an INSERT. Otherwise it becomes an UPDATE keyed
                // by U.
                if (DvAttend.CurrentRow.Cells["U"].Value == null || DvAttend.CurrentRow.Cells["U"].Value.ToString().Equals(""))
                {
                    ArrayList totalColumn = new ArrayList();

                    totalColumn.Add(new System.Collections.DictionaryEntry("YEAR", curYear));
                    totalColumn.Add(new System.Collections.DictionaryEntry("ID", DvAttend.CurrentRow.Cells["ID"].Value.ToString()));
                    totalColumn.Add(new System.Collections.DictionaryEntry("NAME", DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));

                    // For a new row, a C1 click always stores 'O', because there is no earlier
                    // value to pass through GetAttValueType1.
                    if (ColumnIndex == DvAttend.Columns["C1"].Index)
                        totalColumn.Add(new System.Collections.DictionaryEntry(CurWeekFieldName, "O"));
                    else if (ColumnIndex == DvAttend.Columns["R1"].Index)
                        totalColumn.Add(new System.Collections.DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells["R1"].Value.ToString()));
                    else
                    {
                        // The digits after the first letter of M1 to M5 are the week offset. M3
                        // gives iDiff 3, and with CurWeekFieldName W10 the target week is 10 - 3 =
                        // 7.
                        int iDiff = Convert.ToInt32(DvAttend.Columns[ColumnIndex].Name.Substring(1));
                        int iCurWeekDiff = Convert.ToInt32(CurWeekFieldName.Substring(1)) - iDiff;
                        // An offset that reaches week zero or earlier has no W field, so the click
                        // is dropped and nothing is written.
                        if (iCurWeekDiff < 1)
                        {
                            return;
                        }
                        // Single-digit weeks get a leading zero, so week 7 becomes W07 and X07,
                        // and 12 stays W12.
                        string weekFieldName = "W" + (iCurWeekDiff.ToString().Length == 2 ? iCurWeekDiff.ToString() : iCurWeekDiff.ToString().Insert(0, "0"));
                        string reasonFieldName = "X" + (iCurWeekDiff.ToString().Length == 2 ? iCurWeekDiff.ToString() : iCurWeekDiff.ToString().Insert(0, "0"));
                        totalColumn.Add(new System.Collections.DictionaryEntry(weekFieldName, "O"));
                        totalColumn.Add(new System.Collections.DictionaryEntry(reasonFieldName, "1"));
                    }
                    EndList.Add(new
                        System.Collections.DictionaryEntry(DvAttend.CurrentRow.Cells["ID"].Value.ToString(),
                        DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));
                    // The insert carries YEAR, ID, NAME and the field pairs chosen above.
                    sSql = SQLStringBuilder.GetInsertClause(TableName, totalColumn);

                    inputData.Add(sSql);
                    bInsert = true;
                }
                else
                {
                    ArrayList totalColumn = new ArrayList();
                    if (ColumnIndex == DvAttend.Columns["C1"].Index)
                    {
                        // For an existing row, the C1 cell value goes through
                        // Code.GetAttValueType1 before it is written. The grid cell gets the same
                        // converted value only after the database call succeeds.
                        totalColumn.Add(new System.Collections.DictionaryEntry(CurWeekFieldName, Code.GetAttValueType1(DvAttend.CurrentRow.Cells["C1"].Value.ToString())));
                    }
                    else if (ColumnIndex == DvAttend.Columns["R1"].Index)
                        totalColumn.Add(new System.Collections.DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells["R1"].Value.ToString()));
                    else
                    {
                        // The earlier-week cell is converted the same way. The result decides the
                        // X field: '1' when the mark is 'O', and '`' otherwise.
                        string curWeek = Code.GetAttValueType1(DvAttend.CurrentRow.Cells[ColumnIndex].Value.ToString());
                        int iDiff = Convert.ToInt32(DvAttend.Columns[ColumnIndex].Name.Substring(1));
                        int iCurWeekDiff = Convert.ToInt32(CurWeekFieldName.Substring(1)) - iDiff;
                        if (iCurWeekDiff < 1)
                        {
                            return;
                        }
                        string weekFieldName = "W" + (iCurWeekDiff.ToString().Length == 2 ? iCurWeekDiff.ToString() : iCurWeekDiff.ToString().Insert(0, "0"));
                        string reasonFieldName = "X" + (iCurWeekDiff.ToString().Length == 2 ? iCurWeekDiff.ToString() : iCurWeekDiff.ToString().Insert(0, "0"));
                        totalColumn.Add(new System.Collections.DictionaryEntry(weekFieldName, curWeek));
                        if (curWeek.Equals("O"))
                        {
                            totalColumn.Add(new System.Collections.DictionaryEntry(reasonFieldName, "1"));
                        }
                        else
                        {
                            totalColumn.Add(new System.Collections.DictionaryEntry(reasonFieldName, "`"));
                        }
                    }
                    EndList.Add(new
                        System.Collections.DictionaryEntry(DvAttend.CurrentRow.Cells["ID"].Value.ToString(),
                        DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));
                    ArrayList arrWhere = new ArrayList();
                    // The U cell value is the only WHERE key, so the update touches just that
                    // attendance row.
                    arrWhere.Add(new System.Collections.DictionaryEntry("U", DvAttend.CurrentRow.Cells["U"].Value.ToString()));
                    sSql = SQLStringBuilder.GetUpdateClause(TableName, totalColumn, arrWhere);

                    inputData.Add(sSql);
                }

                // A zero return from ExecuteMultiple counts as failure and is raised as an
                // exception, which the calling handler shows through DisplayError. In that case
                // the grid cells below are left unchanged.
                int ret = DataAccess.ExecuteMultiple(inputData, Name, "출석표");
                if (ret == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");
                else
                {
                    // The grid is updated with the same conversion that was written to the
                    // database. An R1 edit already holds the typed text in the cell, so that
                    // branch changes nothing.
                    if (ColumnIndex == DvAttend.Columns["C1"].Index)
                    {
                        DvAttend.CurrentRow.Cells["C1"].Value = Code.GetAttValueType1(DvAttend.CurrentRow.Cells["C1"].Value.ToString());
                    }
                    else if (ColumnIndex == DvAttend.Columns["R1"].Index){}
                    else
                    {
                        DvAttend.CurrentRow.Cells[ColumnIndex].Value = Code.GetAttValueType1(DvAttend.CurrentRow.Cells[ColumnIndex].Value.ToString());
                    }

                    // After an insert the grid row still has no key. U is read back by YEAR and ID
                    // and stored in the cell, so later clicks on this row take the update path.
                    if (bInsert)
                    {
                        ArrayList arrColumn = new ArrayList();

                        arrColumn.Add("U");

                        ArrayList arrWhere = new ArrayList();

                        arrWhere.Add(new System.Collections.DictionaryEntry("YEAR", curYear));
                        arrWhere.Add(new System.Collections.DictionaryEntry("ID", DvAttend.CurrentRow.Cells["ID"].Value.ToString()));

                        sSql = SQLStringBuilder.GetSelectClause(arrColumn, TableName, arrWhere);

                        dsUpdate = DataAccess.GetDataSet(sSql);

                        // Whether the result has no table or a table with no rows, a message is
                        // shown and the method returns before FillPersonAtt runs.
                        if (dsUpdate.Tables.Count == 0)
                        {
                            this.InformationMessage("출결데이타가 없습니다.");
                            return;
                        }
                        else if (dsUpdate.Tables[0].Rows.Count == 0)
                        {
                            this.InformationMessage("출결데이타가 없습니다.");
                            return;
                        }
                        // The first column of the first returned row is used as the U value.
                        DvAttend.CurrentRow.Cells["U"].Value = dsUpdate.Tables[0].Rows[0][0];
                    }
                    //출석체크시 통계구하기

                    FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString());
                }
            }
            finally { }
        }

        #region events
        /// <summary>
        /// Clicks on the first two columns reload the whole grid with FillMainData. Clicks on other
        /// columns of a data row record attendance and then recompute the overall statistics.
        /// Header clicks (row index -1) on other columns do nothing.
        /// </summary>
        private void DvAttend_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int x = e.ColumnIndex;
                int y = e.RowIndex;

                // This branch does not check the row index, so a header click on column 0 or 1
                // also reloads.
                if (x == 0 || x == 1)
                {
                    FillMainData();
                }
                else if (y > -1)
                {
                    CallAttend(e.ColumnIndex, sender);
                    FillStatistic();
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally { }
        }

        /// <summary>
        /// Handles keys before the grid processes them. If the key is flagged as an input key and
        /// is Space, the C1 toggle runs. Return moves the current cell to R1 of the row above.
        /// Space without the input-key flag only moves the current cell to C1 of the current row.
        /// </summary>
        private void DvAttend_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            try
            {
                if (e.IsInputKey)
                {
                    if (e.KeyCode == Keys.Space)
                    {
                        // A new KeyEventArgs is built so the same C1 handling runs as for a real
                        // KeyDown.
                        DvAttend_KeyDown(sender, new KeyEventArgs(Keys.Space));
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // 재석출석의 상위행 재석으로 이동
                    if (DvAttend.CurrentRow.Index > 0)
                    {
                        // This line is reached only when the current row is not the first, so the
                        // index never goes below zero. On the first row, Return leaves the current
                        // cell where it is.
                        DvAttend.CurrentCell = DvAttend.Rows[DvAttend.CurrentRow.Index - 1].Cells["R1"];
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    DvAttend.CurrentCell = DvAttend.CurrentRow.Cells["C1"];
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally { }
        }

        /// <summary>
        /// Space always acts on the C1 column of the current row, whichever cell is selected, and
        /// then refreshes the statistics.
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
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally { }
        }

        /// <summary>
        /// Needs _dataSetAttend to be loaded, otherwise it stops with a message. Each Init call
        /// must run before its Set call, because Set adds rows to the table Init creates. The four
        /// table references are assigned to the print form, which is shown modally with this form
        /// as owner.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dataSetAttend == null)
                {
                    this.InformationMessage("출력할 데이터가 없습니다. ");
                    return;
                }

                InitDataType1();
                SetDataType1();

                InitDataType2();
                SetDataType2();     //결석자

                InitDataType3();
                SetDataType3();

                InitDataType4();
                SetDataType4();

                청년출결인쇄 printForm = new 청년출결인쇄();
                printForm.Owner = this;

                printForm._printTable1 = _printTable1;
                printForm._printTable2 = _printTable2;
                printForm._printTable3 = _printTable3;
                printForm._printTable4 = _printTable4;

                printForm.ShowDialog();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally { }
        }

        /// <summary>
        /// Saves the form settings through SetReistryInformation when the form closes.
        /// </summary>
        private void 출결_FormClosed(object sender, FormClosedEventArgs e)
        {
            SetReistryInformation();
        }
        /// <summary>
        /// Collects grid IDs according to the radio buttons: every row, rows whose C1 is 'O', or
        /// rows whose C1 is anything else. If none match, it stops with a message before opening
        /// the results form.
        /// </summary>
        private void btnSearchNotAttend_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvAttend.Rows.Count == 0) return;
                ArrayList personIds = new ArrayList();

                foreach (DataGridViewRow r in DvAttend.Rows)
                {
                    // The three radio checks are separate ifs. With one radio checked, each row
                    // adds its ID at most once.
                    if (radioAll.Checked)
                    {
                        personIds.Add(new System.Collections.DictionaryEntry("ID", r.Cells["ID"].Value.ToString()));
                    }

                    if (radioChul.Checked)
                    {
                        if (r.Cells["C1"].Value.ToString().Equals("O"))
                            personIds.Add(new System.Collections.DictionaryEntry("ID", r.Cells["ID"].Value.ToString()));
                    }

                    if (radioNoChul.Checked)
                    {
                        if (!r.Cells["C1"].Value.ToString().Equals("O"))
                            personIds.Add(new System.Collections.DictionaryEntry("ID", r.Cells["ID"].Value.ToString()));
                    }
                }
                if (personIds.Count == 0)
                {
                    InformationMessage("조건에 해당하는 분이 없습니다.");
                    return;
                }
                ArrayList colList = new ArrayList();
                colList.Add("NAME");
                // When MAINNEWSTATESHOW is 'Y', the IDs become a single IN condition with its
                // WHERE keyword removed. The conditions 3=3 through 6=6 are always true, so they
                // leave that filter unchanged.
                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList arrWhere = new ArrayList();
                    arrWhere.Add(new System.Collections.DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", personIds).Replace("WHERE", "")));
                    arrWhere.Add(new System.Collections.DictionaryEntry("", "3=3"));
                    arrWhere.Add(new System.Collections.DictionaryEntry("", "4=4"));
                    arrWhere.Add(new System.Collections.DictionaryEntry("", "5=5"));
                    arrWhere.Add(new System.Collections.DictionaryEntry("", "6=6"));
                    StringBuilder sbSQL = new StringBuilder();

                    // The state-count query groups the same filtered people by STATE. It is passed
                    // to FillMainStateCountNewNew along with _lastQry, which is cleared before the
                    // results form is shown.
                    sbSQL.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbSQL.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");
                    sbSQL.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.And));
                    sbSQL.AppendLine(" GROUP BY STATE ");
                    _mdiForm._lastQry = "";
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(arrWhere, colList, SQLStringBuilder.AndOr.And);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, sbSQL.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // Without the state view, the individual ID pairs are joined with OR, so any
                    // listed person matches.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(personIds, colList, SQLStringBuilder.AndOr.Or);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }

                string writeDate = DimodeDate.GetServerYearMonthDay10();
                string writeTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList grps = new ArrayList();
                grps.Add(new System.Collections.DictionaryEntry("-1", "없음"));  // 교구정보

                // The history text is the ID pairs joined with AND, with the WHERE keyword
                // removed. The group list holds a single '-1' entry.
                string searchResult = "다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(personIds, SQLStringBuilder.AndOr.And).Replace("WHERE", "");
                DataAccess.WriteHistory(searchResult, Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, grps, writeDate, writeTime);
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally { }
        }

        /// <summary>
        /// Only edits ending in the R1 column are saved, through CallAttend's R1 path. Unlike the
        /// click path, FillStatistic is not called afterwards.
        /// </summary>
        private void DvAttend_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvAttend.CurrentCell.OwningColumn.Name.Equals("R1") == false) return;
                if (DvAttend.CurrentCell.RowIndex == -1) return;

                CallAttend(DvAttend.Columns["R1"].Index, sender);
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally { }
        }

        private void treeArea_DoubleClick(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally { }
        }
        #endregion

        /// <summary>
        /// Runs the sample attendance query only for its column layout. Clone copies the schema
        /// without any rows, leaving an empty _printTable1 to fill. If the query fails, the error
        /// is shown and _printTable1 keeps its previous value.
        /// </summary>
        private void InitDataType1()
        {
            DataTable tmp;
            try
            {
                DataSet ds = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                tmp = ds.Tables[0];
                _printTable1 = tmp.Clone();
            }
            
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally { }
        }

        /// <summary>
        /// Copies every row of the first table of _dataSetAttend into _printTable1. Rows are
        /// numbered from 1 in U, so three source rows get U 1, 2 and 3.
        /// </summary>
        private void SetDataType1()
        {
            DataTable dtMain;
            DataRow newRow;
            int iRow = 1;

            try
            {

                dtMain = _dataSetAttend.Tables[0];

                foreach (DataRow row in dtMain.Rows)
                {
                    newRow = _printTable1.NewRow();
                    newRow["U"] = iRow;
                    // RANGE, RANGE1 and RANGE2 are joined with spaces. A DBNull part becomes an
                    // empty string in the concatenation, so a missing RANGE1 gives two spaces in a
                    // row instead of an error.
                    newRow["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"];
                    newRow["TEL"] = row["TEL"];
                    newRow["HANDPHONE"] = row["HANDPHONE"];
                    newRow["ID"] = row["ID"];
                    newRow["HID"] = row["HID"];
                    newRow["NAME"] = row["NAME"];
                    newRow["CVNAME"] = row["CVNAME"];
                    newRow["CVNAME1"] = row["CVNAME1"];
                    newRow["STATE"] = row["STATE"];
                    newRow["STATE1"] = row["STATE1"];
                    newRow["M1"] = row["M1"];
                    newRow["M2"] = row["M2"];
                    newRow["M3"] = row["M3"];
                    newRow["M4"] = row["M4"];
                    newRow["M5"] = row["M5"];
                    newRow["C1"] = row["C1"];
                    newRow["R1"] = row["R1"];
                    newRow["RANGE2BOSS"] = row["RANGE2BOSS"];
                    newRow["RANGE2BOSS1"] = row["RANGE2BOSS1"];
                    newRow["RANGE2CODE"] = row["RANGE2CODE"];
                    newRow["YOUTH"] = row["YOUTH"];
                    newRow["YOUTH1"] = row["YOUTH1"];
                    newRow["YOUTH2"] = row["YOUTH2"];
                    newRow["YOUTH3"] = row["YOUTH3"];
                    iRow += 1;

                    _printTable1.Rows.Add(newRow);
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally { }
        }

        /// <summary>
        /// Same schema clone as InitDataType1, here for the table of rows that have no C1 mark.
        /// </summary>
        private void InitDataType2()
        {
            DataTable tmp;
            try
            {
                DataSet ds = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                tmp = ds.Tables[0];
                _printTable2 = tmp.Clone();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally { }
        }

        /// <summary>
        /// Keeps only rows whose C1 is empty and numbers them among the kept rows, so U has no
        /// gaps. If source rows 2 and 5 are kept, they get U 1 and 2.
        /// </summary>
        private void SetDataType2()
        {
            DataTable dtMain;
            DataRow newRow;
            int iRow = 1;

            try
            {
                dtMain = _dataSetAttend.Tables[0];

                foreach (DataRow row in dtMain.Rows)
                {
                    // ToString on a DBNull C1 returns an empty string, so rows with a null mark
                    // are kept as well.
                    if (row["C1"].ToString().Equals(""))
                    {
                        newRow = _printTable2.NewRow();

                        newRow["U"] = iRow;
                        newRow["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"];
                        newRow["TEL"] = row["TEL"];
                        newRow["HANDPHONE"] = row["HANDPHONE"];
                        newRow["ID"] = row["ID"];
                        newRow["HID"] = row["HID"];
                        newRow["NAME"] = row["NAME"];
                        newRow["CVNAME"] = row["CVNAME"];
                        newRow["STATE"] = row["STATE"];
                        newRow["CVNAME1"] = row["CVNAME1"];
                        newRow["STATE1"] = row["STATE1"];
                        newRow["M1"] = row["M1"];
                        newRow["M2"] = row["M2"];
                        newRow["M3"] = row["M3"];
                        newRow["M4"] = row["M4"];
                        newRow["M5"] = row["M5"];
                        newRow["C1"] = row["C1"];
                        newRow["R1"] = row["R1"];
                        newRow["RANGE2BOSS"] = row["RANGE2BOSS"];
                        newRow["RANGE2BOSS1"] = row["RANGE2BOSS1"];
                        newRow["RANGE2CODE"] = row["RANGE2CODE"];
                        newRow["YOUTH"] = row["YOUTH"];
                        newRow["YOUTH1"] = row["YOUTH1"];
                        newRow["YOUTH2"] = row["YOUTH2"];
                        newRow["YOUTH3"] = row["YOUTH3"];
                        iRow += 1;

                        _printTable2.Rows.Add(newRow);
                    }
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally { }
        }

        /// <summary>
        /// Clones the schema of the statistics sample query, which has the per-group columns that
        /// SetDataType3 fills.
        /// </summary>
        private void InitDataType3()
        {
            DataTable tmp;
            try
            {
                DataSet ds = DataAccess.GetDataSet(PTable.GetSampleAttStatisticQuery());
                tmp = ds.Tables[0];
                _printTable3 = tmp.Clone();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally { }
        }

        /// <summary>
        /// Builds one statistics row per youth group: population, last week's attendance, this
        /// week's male and female attendance, total, rate, and change since last week. txtWeek must
        /// hold an integer; otherwise int.Parse throws and the error is shown.
        /// </summary>
        private void SetDataType3()
        {
            try
            {
                int selectedWeek = int.Parse(txtWeek.Text);
                int lastweek = 0;
                string lastWeekDate = string.Empty;
                string lastYear, sessionYear, curYear;

                // lastYear is December 31 of the year before the selected date. It gives the final
                // week number when week 1 is selected.
                lastYear = this.monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString() + "-12-31";

                sessionYear = DimodeAtt.Instance.GetYearBySessionLastSortDatetime(this.monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                curYear = DimodeAtt.Instance.GetDateBySesstionYear(sessionYear);

                curYear = DimodeAtt.Instance.GetDateBySesstionYear(this.monthWeekPicker.SelectionStart.ToShortDateString());
                // For week 1, the comparison goes back to the last week of the previous year and
                // its session year. For later weeks, the comparison week is selectedWeek - 1 in
                // the current session year, so week 8 compares against W07.
                if (selectedWeek == 1)
                {
                    lastweek = Code.GetWeekOfYear(DateTime.Parse(lastYear));
                    lastWeekDate = DimodeAtt.Instance.GetDateBySesstionYear(sessionYear);
                }
                else
                {
                    lastweek = selectedWeek - 1;
                    lastWeekDate = curYear;

                }

                // 청년 관련 코드는 데이터베이스에서 검색한다.
                StringBuilder sbSQL = new StringBuilder();
                // Group codes come from GROUP1 for the calendar year of the selected date. Only
                // depth 1 codes between TYOUTHCODEFROM and TYOUTHCODETO are taken, ordered by ID
                // so SEQNO follows code order.
                sbSQL.AppendLine(" SELECT [ID], [SECTION] FROM " + Constants.TblNm.GROUP1);
                sbSQL.AppendLine(" WHERE [YEAR] = " + this.monthWeekPicker.SelectionStart.Year.ToString());
                sbSQL.AppendLine(" AND DEPTH = 1");
                sbSQL.AppendLine(" AND [ID] BETWEEN " + StDf.TYOUTHCODEFROM);
                sbSQL.AppendLine(" AND " + StDf.TYOUTHCODETO);
                sbSQL.AppendLine(" ORDER BY [ID] ");

                DataSet dsTyouth = DataAccess.GetDataSet(sbSQL.ToString());  // 현재 설정된 청년 코드를 읽어 온다.

                // With no matching groups, _printTable3 stays empty and printing goes on with it.
                if (dsTyouth.Tables[0].Rows.Count == 0)  // 코드 설정이 안되어 있으면 종료한다.
                {
                    return;
                }

                string sql = string.Empty;
                // Called once before the loop. The _strState, _strState1 and _strState3 fragments
                // are then appended right after the YOUTH condition in every people filter, so
                // each must be empty or begin with its own connector.
                SetState1Condition();

                int iSeqNo = 1;
                foreach (DataRow row in dsTyouth.Tables[0].Rows)
                {
                    DataRow newRow = _printTable3.NewRow();

                    newRow["SEQNO"] = iSeqNo;
                    newRow["ID"] = Convert.ToDecimal(Code.GetZero(row["ID"].ToString()));
                    newRow["RANGE"] = row["SECTION"].ToString();

                    string tempQryForTyouthRange = string.Empty;

                    // Single quotes in the section name are doubled so the name stays inside the
                    // SQL string literal.
                    tempQryForTyouthRange = "(YOUTH = '" + row["SECTION"].ToString().Replace("'", "''") + "')";


                    //해당청년의 총인구
                    sql = " SELECT COUNT(*) ";
                    sql += " FROM " + Constants.TblNm.P;
                    sql += " WHERE " + tempQryForTyouthRange + _strState + _strState1 + _strState3;

                    // POPULATION is the number of people in this group who pass the state filters.
                    newRow["POPULATION"] = Code.GetNumberFromDataBase(sql);
                    //지난주 출석교인수

                    sql = " SELECT COUNT(*) ";
                    // Counts ATT rows whose ID belongs to the group and whose previous-week field
                    // is 'O'.
                    sql += " FROM " + Constants.TblNm.ATT;
                    sql += " WHERE ID IN (";
                    sql += "                SELECT ID ";
                    sql += "                FROM " + Constants.TblNm.P;
                    sql += "                WHERE " + tempQryForTyouthRange + _strState + _strState1 + _strState3;
                    sql += "             )";

                    // The week number is zero-padded with {0:D2}, so lastweek 7 gives W07 = 'O'.
                    // The YEAR value is appended without quotes.
                    sql = sql + " AND W" + string.Format("{0:D2}", lastweek) + " = 'O' AND YEAR = " + lastWeekDate;

                    newRow["LASTWEEK_ATTN"] = Code.GetNumberFromDataBase(sql);

                    //이번주 출석교인수(남)
                    sql = " SELECT COUNT(*) ";
                    sql += " FROM " + Constants.TblNm.ATT;
                    sql += " WHERE ID IN (";
                    sql += "                SELECT ID ";
                    sql += "                FROM " + Constants.TblNm.P;
                    sql += "                WHERE " + tempQryForTyouthRange + _strState + _strState1 + _strState3;
                    sql += "                AND SEX = '남' ";
                    sql += "             )";
                    sql = sql + " AND W" + string.Format("{0:D2}", selectedWeek) + " = 'O' AND YEAR = " + curYear;

                    // The male and female counts repeat the attendance query for this week's field
                    // in curYear, adding a SEX condition inside the ID subquery.
                    newRow["NUM_OF_MALE"] = Code.GetNumberFromDataBase(sql);

                    //이번주 출석교인수(여)
                    sql = " SELECT COUNT(*) ";
                    sql += " FROM " + Constants.TblNm.ATT;
                    sql += " WHERE ID IN (";
                    sql += "                SELECT ID ";
                    sql += "                FROM " + Constants.TblNm.P;
                    sql += "                WHERE " + tempQryForTyouthRange + _strState + _strState1 + _strState3;
                    sql += "                AND SEX = '여' ";
                    sql += "             )";
                    sql = sql + " AND W" + string.Format("{0:D2}", selectedWeek) + " = 'O' AND YEAR = " + curYear;

                    newRow["NUM_OF_FEMALE"] = Code.GetNumberFromDataBase(sql);

                    // TOTAL is male plus female attendance; 12 men and 15 women give 27.
                    newRow["TOTAL"] = Convert.ToDouble(newRow["NUM_OF_MALE"]) + Convert.ToDouble(newRow["NUM_OF_FEMALE"]);

                    // When POPULATION is DBNull or 0, the rate is set to 0 so there is no division
                    // by zero. TOTAL 27 over POPULATION 60 gives 45.
                    if (newRow["POPULATION"] != DBNull.Value && ((!newRow["POPULATION"].ToString().Equals("0"))))
                        newRow["ATTN_RATE"] = (Convert.ToDouble(newRow["TOTAL"]) / Convert.ToDouble(newRow["POPULATION"])) * 100;
                    else
                        newRow["ATTN_RATE"] = 0;

                    // This is a difference, not a ratio: 27 this week against 30 last week gives
                    // -3.
                    newRow["RATIO2LAST_WEEK"] = (Convert.ToDouble(newRow["TOTAL"])) - Convert.ToDouble(newRow["LASTWEEK_ATTN"]);

                    _printTable3.Rows.Add(newRow);

                    iSeqNo++;
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally { }
        }

        /// <summary>
        /// Same schema clone as InitDataType1, giving an empty _printTable4 that SetDataType4 fills
        /// next.
        /// </summary>
        private void InitDataType4()
        {
            DataTable tmp;
            try
            {
                DataSet ds = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                tmp = ds.Tables[0];
                _printTable4 = tmp.Clone();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally { }
        }
    }
}
