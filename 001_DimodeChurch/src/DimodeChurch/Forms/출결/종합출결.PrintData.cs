/*
 * Handles keyboard and button events on the attendance grid DvAttend, and builds four report
 * tables that are handed to a print dialog. btnPrint_Click calls each InitDataTypeN and then its
 * SetDataTypeN. The Init method replaces _printTableN with an empty copy of a sample query's
 * schema, and the Set method fills that table from _dataSetAttend or from per-group count queries.
 * A Set method must run after its Init, because it adds rows to the table the Init created. The
 * count queries share the filter fragments _strState, _strState1 and _strState3. Every handler
 * catches its own exceptions and reports them through DisplayError.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Management;
using DimodeChurch.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;
using IxveNix.Win.Controls;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Cryptography;
using DimodeChurch.Forms.출결;
using FastReport;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.출결
{
    public partial class 종합출결 : DimodeBaseSDI
    {
        #region
        /// <summary>
        /// Runs before KeyDown and decides how Space and Return move the current cell. If the key
        /// is already marked as an input key, Space is forwarded to DvAttend_KeyDown and the method
        /// stops. Otherwise Return moves to the R1 cell one row up, and Space jumps to the C1 cell
        /// of the current row.
        /// </summary>
        private void DvAttend_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // When the grid already treats the key as input, Space is passed to
                // DvAttend_KeyDown by hand. The new KeyEventArgs carries only Keys.Space, with no
                // modifier keys.
                if (e.IsInputKey)
                {
                    if (e.KeyCode == Keys.Space)
                    {
                        DvAttend_KeyDown(sender, new KeyEventArgs(Keys.Space));
                    }


                    return;
                }


                // Return moves upward. For example, from row 3 the current cell becomes row 2's R1
                // cell. On row 0 nothing changes.
                if (e.KeyCode == Keys.Return)
                {
                    // If the grid has no current row, CurrentRow is null and the exception ends up
                    // in DisplayError.
                    if (DvAttend.CurrentRow.Index > 0)
                        DvAttend.CurrentCell = DvAttend.Rows[DvAttend.CurrentRow.Index - 1].Cells["R1"];
                    else
                        return;

                    return;
                }
                // Space selects the C1 cell of the same row, so the KeyDown path below works on
                // that column.
                if (e.KeyCode == Keys.Space)
                {
                    DvAttend.CurrentCell = DvAttend.CurrentRow.Cells["C1"];
                    return;
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Space records attendance through CallAttend, passing the C1 column index and the
        /// original sender. FillStatistic then runs, so the statistics are refreshed after the
        /// attendance change rather than before it.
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
        /// Builds all four print tables in order and opens the print dialog on them. Each Init/Set
        /// step reports its own errors through DisplayError and returns normally, so later steps
        /// and the dialog still run after a step fails.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Init comes first in each pair. It swaps in a fresh empty table, so pressing
                // Print again does not add rows on top of the previous run.
                InitDataType1();
                SetDataType1();

                InitDataType2();
                SetDataType2();

                InitDataType3();
                SetDataType3();

                InitDataType4();
                SetDataType4();
                // The dialog gets this form as Owner and receives the four tables through its
                // fields. ShowDialog blocks until the dialog closes.
                출결테스트인쇄 testForm = new 출결테스트인쇄();
                testForm.Owner = this;

                testForm._printTable1 = _printTable1;
                testForm._printTable2 = _printTable2;
                testForm._printTable3 = _printTable3;
                testForm._printTable4 = _printTable4;

                testForm.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Calls SetReistryInformation once the form has closed. Closing through btnClose also
        /// reaches this handler.
        /// </summary>
        private void 출결_FormClosed(object sender, FormClosedEventArgs e)
        {
            SetReistryInformation();
        }
        /// <summary>
        /// Collects the IDs of the grid rows that match the selected radio filter and shows those
        /// people in the 검색결과 docking form, with the NAME column displayed. It then writes a
        /// history entry for the search. An empty grid returns at once, without opening the form or
        /// writing history.
        /// </summary>
        private void btnSearchNotAttend_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvAttend.Rows.Count == 0) return;
                // Each entry is an ("ID", value) pair, which is the shape FillPerson and
                // SQLStringBuilder.GetWhere receive here.
                ArrayList col = new ArrayList();

                foreach (System.Windows.Forms.DataGridViewRow row in DvAttend.Rows)

                {
                    // With radioAll checked, every row's ID is added, whatever its C1 value is.
                    if (radioAll.Checked)
                    {
                        col.Add(new DictionaryEntry("ID", row.Cells["ID"].Value.ToString()));
                    }
                    if (radioChul.Checked)
                    {
                        // The comparison is exact and case-sensitive. Only a C1 value whose text
                        // is "O" matches, so "o" or " O" does not.
                        if (row.Cells["C1"].Value.ToString().Equals("O"))
                            col.Add(new DictionaryEntry("ID", row.Cells["ID"].Value.ToString()));
                    }
                    // This is the complement of the radioChul test, so any C1 value other than
                    // "O", including an empty one, is added.
                    if (radioNoChul.Checked)
                    {
                        if (!row.Cells["C1"].Value.ToString().Equals("O"))
                            col.Add(new DictionaryEntry("ID", row.Cells["ID"].Value.ToString()));
                    }
                }
                // Only NAME is passed as a display column to the result form.
                ArrayList disPlayColumns = new ArrayList();

                disPlayColumns.Add("NAME");
                // ShowResForm is called before the lookup below, which reads the form from
                // _htDockingFormsNew under the same "검색결과" key. FillPerson gets OR, so a person
                // matching any listed ID is shown, and SetDataToDetailForm runs after the list is
                // filled.
                _mdiForm.ShowResForm("검색결과");
                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(col, disPlayColumns, SQLStringBuilder.AndOr.OR);
                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

                // The date comes from the server and the time from GetCurrentDateTimeType5. Both
                // are passed to WriteHistory as the history timestamp.
                string currentDate = DimodeDate.GetServerYearMonthDay10();
                string now = DimodeDate.GetCurrentDateTimeType5();
                ArrayList userID = new ArrayList();
                // The history call gets a one-entry list holding this pair, in place of a list of
                // user IDs.
                userID.Add(new DictionaryEntry("-1", "없음"));

                // The WHERE keyword is removed from GetWhere's output, so the message text keeps
                // only the condition list after the fixed prefix.
                string tmp = @"다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(col, SQLStringBuilder.AndOr.AND).Replace("WHERE", "");

                IxveNix.Win.DataAccess.WriteHistory(tmp, this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, userID, currentDate, now);
                return;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// After an edit ends, attendance is recorded only for cells in the R1 column. The check
        /// reads CurrentCell rather than e, and a RowIndex of -1 (a header) is skipped. Unlike the
        /// Space path, this path does not call FillStatistic.
        /// </summary>
        private void DvAttend_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvAttend.CurrentCell.OwningColumn.Name.Equals("R1") && !(DvAttend.CurrentCell.RowIndex == -1))
                {
                    CallAttend(DvAttend.Columns["R1"].Index, sender);
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Close raises FormClosed, so the settings step in 출결_FormClosed runs on this path too.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }

            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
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
        /// Runs PTable.GetSampleAttQuery only to get its column layout. DataTable.Clone copies the
        /// schema without rows, so _printTable1 becomes an empty table with exactly the columns
        /// SetDataType1 writes. A new table replaces the old one on every call.
        /// </summary>
        private void InitDataType1()
        {
            try
            {
                DataSet tmpSet = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                DataTable initTable = tmpSet.Tables[0];
                _printTable1 = initTable.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Copies every row of _dataSetAttend.Tables[0] into _printTable1, field by field. U gets a
        /// running number starting at 1. If _dataSetAttend is null, the table stays empty. This
        /// needs InitDataType1 to have run first, so the table exists and has the target columns.
        /// </summary>
        private void SetDataType1()
        {
            try
            {
                int i;
                i = 1;
                if (_dataSetAttend != null)
                {
                    DataTable dataTable = _dataSetAttend.Tables[0];

                    foreach (DataRow rDataRow in dataTable.Rows)
                    {
                        DataRow nDataRow = _printTable1.NewRow();

                        // U counts the copied rows, so it follows the source row order: 1, 2, 3
                        // and so on.
                        nDataRow["U"] = i;
                        // The three range parts are joined with single spaces. For example, "A",
                        // "B" and "C" give "A B C". A DBNull part turns into an empty string, so
                        // "A", null and "C" give "A  C" with two spaces.
                        nDataRow["RANGETOTAL"] = rDataRow["RANGE"] + " " + rDataRow["RANGE1"] + " " + rDataRow["RANGE2"];
                        nDataRow["TEL"] = rDataRow["TEL"];
                        nDataRow["HANDPHONE"] = rDataRow["HANDPHONE"];
                        nDataRow["ID"] = rDataRow["ID"];
                        nDataRow["HID"] = rDataRow["HID"];
                        nDataRow["NAME"] = rDataRow["NAME"];
                        nDataRow["CVNAME"] = rDataRow["CVNAME"];
                        nDataRow["CVNAME1"] = rDataRow["CVNAME1"];
                        nDataRow["STATE"] = rDataRow["STATE"];
                        nDataRow["STATE1"] = rDataRow["STATE1"];
                        nDataRow["M1"] = rDataRow["M1"];
                        nDataRow["M2"] = rDataRow["M2"];
                        nDataRow["M3"] = rDataRow["M3"];
                        nDataRow["M4"] = rDataRow["M4"];
                        nDataRow["M5"] = rDataRow["M5"];
                        nDataRow["C1"] = rDataRow["C1"];
                        nDataRow["R1"] = rDataRow["R1"];
                        nDataRow["RANGE2BOSS"] = rDataRow["RANGE2BOSS"];
                        nDataRow["RANGE2BOSS1"] = rDataRow["RANGE2BOSS1"];
                        nDataRow["RANGE2CODE"] = rDataRow["RANGE2CODE"];
                        i++;

                        _printTable1.Rows.Add(nDataRow);
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Same schema source as InitDataType1, giving _printTable2 the same columns for the
        /// filtered copy below.
        /// </summary>
        private void InitDataType2()
        {
            try
            {
                DataSet tmpSet = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                DataTable initTable = tmpSet.Tables[0];
                _printTable2 = initTable.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Copies only the source rows whose C1 is empty into _printTable2, using the same field
        /// mapping as SetDataType1. U counts only the rows that are copied.
        /// </summary>
        private void SetDataType2()
        {
            try
            {

                if (_dataSetAttend != null)
                {
                    int i;
                    i = 1;
                    DataTable dataTable = _dataSetAttend.Tables[0];

                    foreach (DataRow rDataRow in dataTable.Rows)
                    {
                        // ToString turns both DBNull and an empty string into "", so either counts
                        // as empty here. For example, if only source rows 2 and 4 of 5 have an
                        // empty C1, they become U 1 and U 2.
                        if (rDataRow["C1"].ToString().Equals(""))
                        {
                            DataRow nDataRow = _printTable2.NewRow();

                            nDataRow["U"] = i;
                            nDataRow["RANGETOTAL"] = rDataRow["RANGE"] + " " + rDataRow["RANGE1"] + " " + rDataRow["RANGE2"];
                            nDataRow["TEL"] = rDataRow["TEL"];
                            nDataRow["HANDPHONE"] = rDataRow["HANDPHONE"];
                            nDataRow["ID"] = rDataRow["ID"];
                            nDataRow["HID"] = rDataRow["HID"];
                            nDataRow["NAME"] = rDataRow["NAME"];
                            nDataRow["CVNAME"] = rDataRow["CVNAME"];
                            nDataRow["STATE"] = rDataRow["STATE"];
                            nDataRow["CVNAME1"] = rDataRow["CVNAME1"];
                            nDataRow["STATE1"] = rDataRow["STATE1"];
                            nDataRow["M1"] = rDataRow["M1"];
                            nDataRow["M2"] = rDataRow["M2"];
                            nDataRow["M3"] = rDataRow["M3"];
                            nDataRow["M4"] = rDataRow["M4"];
                            nDataRow["M5"] = rDataRow["M5"];
                            nDataRow["C1"] = rDataRow["C1"];
                            nDataRow["R1"] = rDataRow["R1"];
                            nDataRow["RANGE2BOSS"] = rDataRow["RANGE2BOSS"];
                            nDataRow["RANGE2BOSS1"] = rDataRow["RANGE2BOSS1"];
                            nDataRow["RANGE2CODE"] = rDataRow["RANGE2CODE"];
                            i++;

                            _printTable2.Rows.Add(nDataRow);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Clones the schema of GetSampleAttStatisticQuery, which holds the statistic columns
        /// SetDataType3 fills: RANGE, SEQNO, POPULATION, the attendance counts, TOTAL, ATTN_RATE
        /// and related fields.
        /// </summary>
        private void InitDataType3()
        {
            try
            {
                DataSet tmpSet = DataAccess.GetDataSet(PTable.GetSampleAttStatisticQuery());
                DataTable initTable = tmpSet.Tables[0];
                _printTable3 = initTable.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Builds one statistics row for each depth-1 group of the picker's year, according to the
        /// group's code range. Each row holds the filtered population, last week's attendance, this
        /// week's male and female attendance, their total, an attendance rate, and the change from
        /// last week. The three range tests are separate ifs, so a group ID inside more than one
        /// range produces one row per matching range.
        /// </summary>
        private void SetDataType3()
        {
            try
            {

                // txtWeek must hold an integer. Otherwise int.Parse throws before any row is added
                // and the table stays empty.
                int tmpWhichWeek = int.Parse(txtWeek.Text);
                int whichWeek = 0;
                string whichYear = string.Empty;
                // Works out the week before the selected one. Week 1 rolls back to the week of
                // December 31 of the previous year, so for a 2024 date the year becomes "2023" and
                // the week is whatever GetWeekOfYear returns for that date. Any other week goes
                // back one in the same year, so week 10 becomes 9 in the picker's year.
                if (tmpWhichWeek == 1)
                {
                    whichWeek = DimodeUtils.Code.GetWeekOfYear(DateTime.Parse(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString() + "-12-31"));
                    whichYear = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString();
                }
                else
                {
                    whichWeek = tmpWhichWeek - 1;
                    whichYear = monthWeekPicker.SelectionStart.Year.ToString();
                }


                string groupFieldId = string.Empty;
                string groupFieldSection = string.Empty;

                StringBuilder query = new StringBuilder();
                // Reads the groups of the picker's year at depth 1, ordered by ID. The year is
                // added to the SQL as an unquoted number.
                query.AppendLine(" SELECT [ID], [SECTION] FROM " + TblNm.GROUP1);
                query.AppendLine(" WHERE [YEAR] = " + monthWeekPicker.SelectionStart.Year.ToString());
                query.AppendLine(" AND DEPTH = 1");
                query.AppendLine(" ORDER BY [ID] ");
                DataSet ds = DataAccess.GetDataSet(query.ToString());
                // With no groups for the year, the method returns and _printTable3 stays empty.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                string query1 = string.Empty;
                string groupId = string.Empty;
                string where = string.Empty;

                // Runs before the loop, ahead of every query below that adds _strState, _strState1
                // and _strState3 to its WHERE clause.
                SetState1Condition();
                // seq counts the rows added across all three branches, so SEQNO is the 0-based
                // output order whichever branch made the row.
                int seq = 0;
                ArrayList cols = new ArrayList();
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // For each branch, the count queries run one at a time through
                // GetNumberFromDataBase, in the order population, last week, male, female.
                foreach (DataRow rowGroup in ds.Tables[0].Rows)
                {
                    groupId = rowGroup["ID"].ToString();

                    // Range-code groups match people whose RANGE or SRANGE equals the group's
                    // SECTION. Single quotes are doubled inside the SQL literal, so O'Neil becomes
                    // 'O''Neil'.
                    if (DimodeUtils.Code.CodeContain(groupId, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO))
                    {
                        DataRow nDataRow = _printTable3.NewRow();

                        nDataRow["RANGE"] = rowGroup["SECTION"].ToString();
                        nDataRow["SEQNO"] = seq;
                        // Only range rows set ID (the group ID passed through GetZero and
                        // converted to decimal) and DEPTH. Youth and school rows leave both unset.
                        nDataRow["ID"] = System.Convert.ToDecimal(DimodeUtils.Code.GetZero(rowGroup["ID"].ToString()));
                        nDataRow["DEPTH"] = 1;
                        //1. 전체인구
                        string section = rowGroup["SECTION"].ToString().Replace("'", "''");
                        where = "(RANGE = '" + section + "' OR SRANGE = '" + section + "')";

                        query1 = " SELECT COUNT(*) ";
                        query1 = query1 + " FROM " + IxveNix.Win.Constants.TblNm.P;
                        query1 = query1 + " WHERE " + where + _strState + _strState1 + _strState3;

                        // POPULATION counts the people in TblNm.P that match the section and the
                        // shared state filters.
                        nDataRow["POPULATION"] = DimodeUtils.Code.GetNumberFromDataBase(query1);
                        //2. 출석인구
                        query1 = " SELECT COUNT(*) ";
                        query1 = query1 + " FROM " + IxveNix.Win.Constants.TblNm.ATT;
                        query1 = query1 + " WHERE ID IN (";
                        query1 = query1 + "                SELECT ID ";
                        query1 = query1 + "                FROM " + IxveNix.Win.Constants.TblNm.P;
                        query1 = query1 + "                WHERE " + where + _strState + _strState1 + _strState3;
                        query1 = query1 + "             )";
                        // The attendance column name is built as W plus the two-digit week. For
                        // example, whichWeek 9 with whichYear 2024 gives "W09 = 'O' AND YEAR =
                        // 2024", which counts last week's attendance.
                        query1 = query1 + " AND W" + string.Format("{0:D2}", whichWeek) + " = \'O\'" + " AND YEAR = " + whichYear;

                        nDataRow["LASTWEEK_ATTN"] = DimodeUtils.Code.GetNumberFromDataBase(query1);

                        //3. 남성 인구
                        query1 = " SELECT COUNT(*) ";
                        query1 = query1 + " FROM " + IxveNix.Win.Constants.TblNm.ATT;
                        query1 = query1 + " WHERE ID IN (";
                        query1 = query1 + "                SELECT ID ";
                        query1 = query1 + "                FROM " + IxveNix.Win.Constants.TblNm.P;
                        query1 = query1 + "                WHERE " + where + _strState + _strState1 + _strState3;
                        query1 = query1 + "                AND SEX = \'" + "남" + "\' ";
                        query1 = query1 + "             )";
                        // The male and female counts use the selected week tmpWhichWeek and the
                        // picker's year, not the previous week's values.
                        query1 = query1 + " AND W" + string.Format("{0:D2}", tmpWhichWeek) + " = \'O\'" + " AND YEAR = " + monthWeekPicker.SelectionStart.Year.ToString();

                        nDataRow["NUM_OF_MALE"] = DimodeUtils.Code.GetNumberFromDataBase(query1);

                        //4. 여성 인구
                        query1 = " SELECT COUNT(*) ";
                        query1 = query1 + " FROM " + IxveNix.Win.Constants.TblNm.ATT;
                        query1 = query1 + " WHERE ID IN (";
                        query1 = query1 + "                SELECT ID ";
                        query1 = query1 + "                FROM " + IxveNix.Win.Constants.TblNm.P;
                        query1 = query1 + "                WHERE " + where + _strState + _strState1 + _strState3;
                        query1 = query1 + "                AND SEX = '여' ";
                        query1 = query1 + "             )";
                        query1 = query1 + " AND W" + string.Format("{0:D2}", tmpWhichWeek) + " = \'O\'" + " AND YEAR = " + monthWeekPicker.SelectionStart.Year.ToString();

                        nDataRow["NUM_OF_FEMALE"] = DimodeUtils.Code.GetNumberFromDataBase(query1);

                        // TOTAL adds only the male and female counts. A person with any other SEX
                        // value counts toward POPULATION but not toward TOTAL.
                        nDataRow["TOTAL"] = System.Convert.ToDouble(nDataRow["NUM_OF_MALE"]) + System.Convert.ToDouble(nDataRow["NUM_OF_FEMALE"]);
                        // The rate is a percentage. For example, TOTAL 30 and POPULATION 120 give
                        // 30 / 120 * 100 = 25. A DBNull or zero population gives 0 instead of
                        // dividing.
                        if (nDataRow["POPULATION"] != System.DBNull.Value && !nDataRow["POPULATION"].ToString().Equals("0"))
                            nDataRow["ATTN_RATE"] = System.Convert.ToDouble(nDataRow["TOTAL"]) / System.Convert.ToDouble(nDataRow["POPULATION"]) * 100;
                        else
                            nDataRow["ATTN_RATE"] = 0;

                        // This column holds a difference, not a ratio. For example, 30 this week
                        // and 26 last week give 4, and a drop gives a negative value.
                        nDataRow["RATIO2LAST_WEEK"] = System.Convert.ToDouble(nDataRow["TOTAL"]) - System.Convert.ToDouble(nDataRow["LASTWEEK_ATTN"]);
                        _printTable3.Rows.Add(nDataRow);
                        seq = seq + 1;
                    }
                    // Youth groups select people through YOUTHCA rows, matched by year and by
                    // YOUTH equal to the section. GetWhere joins the two pairs with AND, and
                    // DISTINCT lists each ID once in the subquery.
                    if (DimodeUtils.Code.CodeContain(groupId, IxveNix.Win.Constants.StDf.TYOUTHCODEFROM, IxveNix.Win.Constants.StDf.TYOUTHCODETO))
                    {
                        cols = new ArrayList();
                        cols.Add(new DictionaryEntry("YEAR", monthWeekPicker.SelectionStart.Year.ToString()));
                        cols.Add(new DictionaryEntry("YOUTH", rowGroup["SECTION"].ToString()));

                        DataRow nDataRow = _printTable3.NewRow();

                        nDataRow["RANGE"] = rowGroup["SECTION"].ToString();
                        nDataRow["SEQNO"] = seq;

                        //1. 전체인구
                        where = " 1 = 1 ";

                        query1 = " SELECT COUNT(*) ";
                        query1 = query1 + " FROM " + IxveNix.Win.Constants.TblNm.P;
                        query1 = query1 + " WHERE " + where + _strState + _strState1 + _strState3;
                        query1 = query1 + " AND ID IN ( ";
                        query1 = query1 + "               SELECT DISTINCT ID  ";
                        query1 = query1 + "               FROM " + IxveNix.Win.Constants.TblNm.YOUTHCA;
                        query1 = query1 + "               " + DimodeUtils.SQLStringBuilder.GetWhere(cols, SQLStringBuilder.AndOr.AND);
                        query1 = query1 + "             ) ";

                        nDataRow["POPULATION"] = DimodeUtils.Code.GetNumberFromDataBase(query1);
                        //2. 출석인구
                        query1 = " SELECT COUNT(*) ";
                        query1 = query1 + " FROM " + IxveNix.Win.Constants.TblNm.ATT;
                        query1 = query1 + " WHERE ID IN (";
                        query1 = query1 + "                SELECT ID ";
                        query1 = query1 + "                FROM " + IxveNix.Win.Constants.TblNm.P;
                        query1 = query1 + "                WHERE " + where + _strState + _strState1 + _strState3;
                        query1 = query1 + "                AND ID IN ( ";
                        query1 = query1 + "                            SELECT DISTINCT ID  ";
                        query1 = query1 + "                            FROM " + IxveNix.Win.Constants.TblNm.YOUTHCA;
                        query1 = query1 + "                            " + DimodeUtils.SQLStringBuilder.GetWhere(cols, SQLStringBuilder.AndOr.AND);
                        query1 = query1 + "                            ) ";
                        query1 = query1 + "             )";
                        // As in the range branch, last week's attendance uses whichWeek and
                        // whichYear, so week 1 looks in the previous year.
                        query1 = query1 + " AND W" + string.Format("{0:D2}", whichWeek) + " = \'O\'" + " AND YEAR = " + whichYear;

                        nDataRow["LASTWEEK_ATTN"] = DimodeUtils.Code.GetNumberFromDataBase(query1);

                        //3. 남성 인구
                        query1 = " SELECT COUNT(*) ";
                        query1 = query1 + " FROM " + IxveNix.Win.Constants.TblNm.ATT;
                        query1 = query1 + " WHERE ID IN (";
                        query1 = query1 + "                SELECT ID ";
                        query1 = query1 + "                FROM " + IxveNix.Win.Constants.TblNm.P;
                        query1 = query1 + "                WHERE " + where + _strState + _strState1 + _strState3;
                        query1 = query1 + "                AND SEX = \'" + "남" + "\' ";
                        query1 = query1 + "                AND ID IN ( ";
                        query1 = query1 + "                            SELECT DISTINCT ID  ";
                        query1 = query1 + "                            FROM " + IxveNix.Win.Constants.TblNm.YOUTHCA;
                        query1 = query1 + "                            " + DimodeUtils.SQLStringBuilder.GetWhere(cols, SQLStringBuilder.AndOr.AND);
                        query1 = query1 + "                            ) ";
                        query1 = query1 + "             )";
                        query1 = query1 + " AND W" + string.Format("{0:D2}", tmpWhichWeek) + " = \'O\'" + " AND YEAR = " + monthWeekPicker.SelectionStart.Year.ToString();

                        nDataRow["NUM_OF_MALE"] = DimodeUtils.Code.GetNumberFromDataBase(query1);

                        //4. 여성 인구
                        query1 = " SELECT COUNT(*) ";
                        query1 = query1 + " FROM " + IxveNix.Win.Constants.TblNm.ATT;
                        query1 = query1 + " WHERE ID IN (";
                        query1 = query1 + "                SELECT ID ";
                        query1 = query1 + "                FROM " + IxveNix.Win.Constants.TblNm.P;
                        query1 = query1 + "                WHERE " + where + _strState + _strState1 + _strState3;
                        query1 = query1 + "                AND SEX = '여' ";
                        query1 = query1 + "                AND ID IN ( ";
                        query1 = query1 + "                            SELECT DISTINCT ID  ";
                        query1 = query1 + "                            FROM " + IxveNix.Win.Constants.TblNm.YOUTHCA;
                        query1 = query1 + "                            " + DimodeUtils.SQLStringBuilder.GetWhere(cols, SQLStringBuilder.AndOr.AND);
                        query1 = query1 + "                            ) ";
                        query1 = query1 + "             )";
                        query1 = query1 + " AND W" + string.Format("{0:D2}", tmpWhichWeek) + " = \'O\'" + " AND YEAR = " + monthWeekPicker.SelectionStart.Year.ToString();

                        nDataRow["NUM_OF_FEMALE"] = DimodeUtils.Code.GetNumberFromDataBase(query1);

                        // TOTAL, ATTN_RATE and RATIO2LAST_WEEK are worked out exactly as in the
                        // range branch.
                        nDataRow["TOTAL"] = System.Convert.ToDouble(nDataRow["NUM_OF_MALE"]) + System.Convert.ToDouble(nDataRow["NUM_OF_FEMALE"]);
                        if (nDataRow["POPULATION"] != System.DBNull.Value && !nDataRow["POPULATION"].ToString().Equals("0"))
                            nDataRow["ATTN_RATE"] = System.Convert.ToDouble(nDataRow["TOTAL"]) / System.Convert.ToDouble(nDataRow["POPULATION"]) * 100;
                        else
                            nDataRow["ATTN_RATE"] = 0;

                        nDataRow["RATIO2LAST_WEEK"] = System.Convert.ToDouble(nDataRow["TOTAL"]) - System.Convert.ToDouble(nDataRow["LASTWEEK_ATTN"]);
                        _printTable3.Rows.Add(nDataRow);
                        seq = seq + 1;
                    }
                    // School groups follow the youth pattern, but through STCA rows matched by
                    // year and by GNAME equal to the section.
                    if (DimodeUtils.Code.CodeContain(groupId, IxveNix.Win.Constants.StDf.TSCHOOLCODEFROME, IxveNix.Win.Constants.StDf.TSCHOOLCODETO))
                    {
                        // cols is rebuilt here, so the youth branch's YOUTH condition never leaks
                        // into the school queries.
                        cols = new ArrayList();
                        cols.Add(new DictionaryEntry("YEAR", monthWeekPicker.SelectionStart.Year.ToString()));
                        cols.Add(new DictionaryEntry("GNAME", rowGroup["SECTION"].ToString()));

                        DataRow nDataRow = _printTable3.NewRow();

                        nDataRow["RANGE"] = rowGroup["SECTION"].ToString();
                        nDataRow["SEQNO"] = seq;

                        //1. 전체인구
                        where = " 1 = 1 ";

                        query1 = " SELECT COUNT(*) ";
                        query1 = query1 + " FROM " + IxveNix.Win.Constants.TblNm.P;
                        query1 = query1 + " WHERE " + where + _strState + _strState1 + _strState3;
                        query1 = query1 + " AND ID IN ( ";
                        query1 = query1 + "               SELECT DISTINCT ID  ";
                        query1 = query1 + "               FROM " + IxveNix.Win.Constants.TblNm.STCA;
                        query1 = query1 + "               " + DimodeUtils.SQLStringBuilder.GetWhere(cols, SQLStringBuilder.AndOr.AND);
                        query1 = query1 + "             ) ";

                        nDataRow["POPULATION"] = DimodeUtils.Code.GetNumberFromDataBase(query1);
                        //2. 출석인구
                        query1 = " SELECT COUNT(*) ";
                        query1 = query1 + " FROM " + IxveNix.Win.Constants.TblNm.ATT;
                        query1 = query1 + " WHERE ID IN (";
                        query1 = query1 + "                SELECT ID ";
                        query1 = query1 + "                FROM " + IxveNix.Win.Constants.TblNm.P;
                        query1 = query1 + "                WHERE " + where + _strState + _strState1 + _strState3;
                        query1 = query1 + "                AND ID IN ( ";
                        query1 = query1 + "                            SELECT DISTINCT ID  ";
                        query1 = query1 + "                            FROM " + IxveNix.Win.Constants.TblNm.STCA;
                        query1 = query1 + "                            " + DimodeUtils.SQLStringBuilder.GetWhere(cols, SQLStringBuilder.AndOr.AND);
                        query1 = query1 + "                            ) ";
                        query1 = query1 + "             )";
                        // The previous-week column and year again come from whichWeek and
                        // whichYear, so week 1 reads the last week of the previous year.
                        query1 = query1 + " AND W" + string.Format("{0:D2}", whichWeek) + " = \'O\'" + " AND YEAR = " + whichYear;

                        nDataRow["LASTWEEK_ATTN"] = DimodeUtils.Code.GetNumberFromDataBase(query1);

                        //3. 남성 인구
                        query1 = " SELECT COUNT(*) ";
                        query1 = query1 + " FROM " + IxveNix.Win.Constants.TblNm.ATT;
                        query1 = query1 + " WHERE ID IN (";
                        query1 = query1 + "                SELECT ID ";
                        query1 = query1 + "                FROM " + IxveNix.Win.Constants.TblNm.P;
                        query1 = query1 + "                WHERE " + where + _strState + _strState1 + _strState3;
                        query1 = query1 + "                AND SEX = \'" + "남" + "\' ";
                        query1 = query1 + "                AND ID IN ( ";
                        query1 = query1 + "                            SELECT DISTINCT ID  ";
                        query1 = query1 + "                            FROM " + IxveNix.Win.Constants.TblNm.STCA;
                        query1 = query1 + "                            " + DimodeUtils.SQLStringBuilder.GetWhere(cols, SQLStringBuilder.AndOr.AND);
                        query1 = query1 + "                            ) ";
                        query1 = query1 + "             )";
                        query1 = query1 + " AND W" + string.Format("{0:D2}", tmpWhichWeek) + " = \'O\'" + " AND YEAR = " + monthWeekPicker.SelectionStart.Year.ToString();

                        nDataRow["NUM_OF_MALE"] = DimodeUtils.Code.GetNumberFromDataBase(query1);

                        //4. 여성 인구
                        query1 = " SELECT COUNT(*) ";
                        query1 = query1 + " FROM " + IxveNix.Win.Constants.TblNm.ATT;
                        query1 = query1 + " WHERE ID IN (";
                        query1 = query1 + "                SELECT ID ";
                        query1 = query1 + "                FROM " + IxveNix.Win.Constants.TblNm.P;
                        query1 = query1 + "                WHERE " + where + _strState + _strState1 + _strState3;
                        query1 = query1 + "                AND SEX = '여' ";
                        query1 = query1 + "                AND ID IN ( ";
                        query1 = query1 + "                            SELECT DISTINCT ID  ";
                        query1 = query1 + "                            FROM " + IxveNix.Win.Constants.TblNm.STCA;
                        query1 = query1 + "                            " + DimodeUtils.SQLStringBuilder.GetWhere(cols, SQLStringBuilder.AndOr.AND);
                        query1 = query1 + "                            ) ";
                        query1 = query1 + "             )";
                        query1 = query1 + " AND W" + string.Format("{0:D2}", tmpWhichWeek) + " = \'O\'" + " AND YEAR = " + monthWeekPicker.SelectionStart.Year.ToString();

                        nDataRow["NUM_OF_FEMALE"] = DimodeUtils.Code.GetNumberFromDataBase(query1);

                        nDataRow["TOTAL"] = System.Convert.ToDouble(nDataRow["NUM_OF_MALE"]) + System.Convert.ToDouble(nDataRow["NUM_OF_FEMALE"]);
                        if (nDataRow["POPULATION"] != System.DBNull.Value && !nDataRow["POPULATION"].ToString().Equals("0"))
                            nDataRow["ATTN_RATE"] = System.Convert.ToDouble(nDataRow["TOTAL"]) / System.Convert.ToDouble(nDataRow["POPULATION"]) * 100;
                        else
                            nDataRow["ATTN_RATE"] = 0;

                        // A negative value here means fewer attended this week than last week.
                        nDataRow["RATIO2LAST_WEEK"] = System.Convert.ToDouble(nDataRow["TOTAL"]) - System.Convert.ToDouble(nDataRow["LASTWEEK_ATTN"]);
                        _printTable3.Rows.Add(nDataRow);
                        seq = seq + 1;
                    }

                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Uses the same sample query as InitDataType1 and InitDataType2, so _printTable4 gets the
        /// same columns as _printTable1, with no rows.
        /// </summary>
        private void InitDataType4()
        {
            try
            {
                DataSet tmpSet = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                DataTable initTable = tmpSet.Tables[0];
                _printTable4 = initTable.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
