/*
 * Handles the bulk and export actions of the combined-attendance form: marking every listed member
 * present or absent for one week, applying offering records as attendance, loading one person's
 * yearly week grid, exporting the attendance grid to Excel and filling the print table. The target
 * year comes from monthWeekPicker and the week column name from txtWeek, turned into a column such
 * as W07. The first table of _dataSetAttend is the shared source for the bulk writes and the print
 * rows. Each write action ends with FillAttendInfo so the grid shows the new marks. The
 * node-select and search-all handlers refresh the form in one fixed order: FillVisitInfo, the
 * panel clears, FillPersonAtt, MakeAtt, then FillAttendInfo.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.DataAccess;
using IxveNix.Common;

using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.공통;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.출결
{
    public partial class 종합출결 : DimodeBaseSDI
    {
        /// <summary>
        /// Builds one _printTable4 row for each row of the attendance data, copying contact,
        /// position, state, the five recent-week marks (M1 to M5), the current mark (C1) and the
        /// absence reason (R1). It does nothing when _dataSetAttend is null.
        /// </summary>
        private void SetDataType4()
        {
            try
            {
                if (_dataSetAttend != null)
                {
                    // Works on a copy of the first table, so setting the view sort on it leaves
                    // the shared table's own view unchanged.
                    DataTable data2 = _dataSetAttend.Tables[0].Copy();
                    data2.DefaultView.Sort = "id";
                    foreach (DataRow r2 in data2.Rows)
                    {
                        DataRow _printRow4 = _printTable4.NewRow();

                        // The three area levels are joined with single spaces; DBNull turns into
                        // an empty string here, so RANGE "A", RANGE1 null and RANGE2 "C" give "A
                        // C" with two spaces.
                        _printRow4["RANGETOTAL"] = r2["RANGE"] + " " + r2["RANGE1"] + " " + r2["RANGE2"];
                        _printRow4["TEL"] = r2["TEL"];
                        _printRow4["HANDPHONE"] = r2["HANDPHONE"];
                        _printRow4["ID"] = r2["ID"];
                        _printRow4["HID"] = r2["HID"];
                        _printRow4["NAME"] = r2["NAME"];
                        _printRow4["CVNAME"] = r2["CVNAME"];
                        _printRow4["CVNAME1"] = r2["CVNAME1"];
                        _printRow4["RVNAME"] = r2["RVNAME"];
                        _printRow4["STATE"] = r2["STATE"];
                        _printRow4["STATE1"] = r2["STATE1"];
                        // A missing RVORD becomes 999999, so the print row never holds DBNull in
                        // that column.
                        if (r2["RVORD"] == DBNull.Value) _printRow4["RVORD"] = 999999;
                        else _printRow4["RVORD"] = r2["RVORD"];
                        _printRow4["M1"] = r2["M1"];
                        _printRow4["M2"] = r2["M2"];
                        _printRow4["M3"] = r2["M3"];
                        _printRow4["M4"] = r2["M4"];
                        _printRow4["M5"] = r2["M5"];
                        _printRow4["C1"] = r2["C1"];
                        _printRow4["R1"] = r2["R1"];
                        _printRow4["RANGE2CODE"] = r2["RANGE2CODE"];
                        _printRow4["RANGE2BOSS"] = r2["RANGE2BOSS"];
                        _printRow4["RANGE2BOSS1"] = r2["RANGE2BOSS1"];

                        // Rows are only appended; nothing here empties _printTable4 first, so the
                        // caller must clear it if a second run should not repeat rows.
                        _printTable4.Rows.Add(_printRow4);
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Marks every member in the loaded attendance table as present ("O") for the selected year
        /// and week, and writes one log row per member.
        /// </summary>
        private void btnAllAttendance_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult r = ConfirmMessage("정말 전체 출석을 실행하시겠습니까?");
                if (r != DialogResult.OK) return;
                // Only the year of the picker's start date is used; the week comes separately from
                // txtWeek.
                int iYear = Convert.ToInt32(monthWeekPicker.SelectionStart.Year.ToString());
                // Pads the week to two digits to form the column name, so txtWeek "7" gives "W07".
                // Non-numeric text makes int.Parse throw, and the handler stops in DisplayError
                // before any write.
                string strWEEK = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                // Checked after the confirmation and week parse, so a missing data set ends the
                // action silently after the user has confirmed.
                if (_dataSetAttend == null) return;

                DataTable dataTable1 = _dataSetAttend.Tables[0];

                foreach (DataRow dr in dataTable1.Rows)
                {
                    //출석테이블
                    ArrayList valueAL1 = new ArrayList();
                    valueAL1.Add(new DictionaryEntry(strWEEK, "O"));

                    ArrayList conditionAL1 = new ArrayList();
                    // The update targets the member's ATT row for this year only; a member with no
                    // row for the year gets no mark, though the log insert below still runs.
                    conditionAL1.Add(new DictionaryEntry("ID", Convert.ToDecimal(dr["ID"])));
                    conditionAL1.Add(new DictionaryEntry("YEAR", iYear));

                    string strQuery1 = SQLStringBuilder.GetUpdateClause(TblNm.ATT, valueAL1, conditionAL1);
                    // The button's own text and the member's ID and name are passed with the
                    // statement, so each per-member update is recorded against that member.
                    int iResult1 = DataAccess.Execute(strQuery1, this.Name, ((DimodeFlatButton)sender).Text, dr["ID"].ToString(), dr["NAME"].ToString());

                    ArrayList valuesAL = new ArrayList();
                    valuesAL.Add(new DictionaryEntry("DATETIME1", DimodeDate.GetCurrentDateTimeType1()));
                    valuesAL.Add(new DictionaryEntry("ID1", Convert.ToDecimal(dr["ID"])));
                    valuesAL.Add(new DictionaryEntry("NAME1", dr["NAME"].ToString()));
                    valuesAL.Add(new DictionaryEntry("USER", Constants.Login.USERNAME));
                    valuesAL.Add(new DictionaryEntry("ATTN_YEAR", iYear));
                    valuesAL.Add(new DictionaryEntry("ATTN_WEEK", strWEEK));
                    valuesAL.Add(new DictionaryEntry("ATT", "O"));
                    valuesAL.Add(new DictionaryEntry("ATTGBN", "주일출결"));
                    // Each present mark also gets an ATTN_LOG row with the current time, the
                    // logged-in user, the year, the week column name and the category 주일출결.
                    string strQuery2 = SQLStringBuilder.GetInsertClause(TblNm.ATTN_LOG, valuesAL);
                    // Statements run one by one with no enclosing transaction; an exception
                    // partway through leaves earlier members already updated and skips the
                    // FillAttendInfo refresh.
                    int iResult2 = DataAccess.Execute(strQuery2, this.Name, "전체출석", "-1", "없음");
                }
                FillAttendInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Mirror of btnAllAttendance_Click that clears the week column to an empty string for
        /// every loaded member instead of setting "O".
        /// </summary>
        private void btnAllAbsence_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult r = ConfirmMessage("정말 전체 결석을 실행하시겠습니까?");
                if (r != DialogResult.OK) return;

                int iYear = Convert.ToInt32(monthWeekPicker.SelectionStart.Year.ToString());
                string strWEEK = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                if (_dataSetAttend == null) return;
                DataTable dataTable1 = _dataSetAttend.Tables[0];

                foreach (DataRow dr in dataTable1.Rows)
                {
                    //출석테이블
                    ArrayList valueAL1 = new ArrayList();
                    // Absence is stored as an empty string, not NULL; btnExcel_Click's absent
                    // filter also matches on the empty string.
                    valueAL1.Add(new DictionaryEntry(strWEEK, ""));

                    ArrayList conditionAL1 = new ArrayList();
                    conditionAL1.Add(new DictionaryEntry("ID", Convert.ToDecimal(dr["ID"])));
                    conditionAL1.Add(new DictionaryEntry("YEAR", iYear));

                    string strQuery1 = SQLStringBuilder.GetUpdateClause(TblNm.ATT, valueAL1, conditionAL1);
                    int iResult1 = DataAccess.Execute(strQuery1, this.Name, ((DimodeFlatButton)sender).Text, dr["ID"].ToString(), dr["NAME"].ToString());

                    {
                        ArrayList valuesAL = new ArrayList();
                        valuesAL.Add(new DictionaryEntry("DATETIME1", DimodeDate.GetCurrentDateTimeType1()));
                        valuesAL.Add(new DictionaryEntry("ID1", Convert.ToDecimal(dr["ID"])));
                        valuesAL.Add(new DictionaryEntry("NAME1", dr["NAME"].ToString()));
                        valuesAL.Add(new DictionaryEntry("USER", Constants.Login.USERNAME));
                        valuesAL.Add(new DictionaryEntry("ATTN_YEAR", iYear));
                        valuesAL.Add(new DictionaryEntry("ATTN_WEEK", strWEEK));
                        // The log row records the cleared value as an empty ATT, so absent entries
                        // in ATTN_LOG can be told apart from present ones.
                        valuesAL.Add(new DictionaryEntry("ATT", ""));
                        valuesAL.Add(new DictionaryEntry("ATTGBN", "주일출결"));
                        string strQuery2 = SQLStringBuilder.GetInsertClause(TblNm.ATTN_LOG, valuesAL);
                        int iResult2 = DataAccess.Execute(strQuery2, this.Name, "전체결석", "-1", "없음");
                    }
                }
                FillAttendInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Refreshes the whole form when an area node is selected; it does nothing if the selection
        /// is cleared.
        /// </summary>
        private void treeArea_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (treeArea.SelectedNode == null)
                {
                    return;
                }

                // When the disconnect option is on, any user action resets the main form's idle
                // timer before querying.
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }

                {
                    // Passing "-1" as the target ID resets the visit and per-person views, then
                    // MakeAtt runs before FillAttendInfo reloads the attendance grid.
                    FillVisitInfo("-1");
                    ClearVisitPanelInfo();
                    ClearPictureInfo();
                    FillPersonAtt("-1");

                    MakeAtt();

                    FillAttendInfo();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Loads one person's marks for every week of the selected year into
        /// dimodeDataGridViewPersonAtt, with each week column captioned by its date.
        /// </summary>
        private void FillPersonAtt(string strTargetId)
        {
            try
            {
                string yearofDate = monthWeekPicker.SelectionStart.Year.ToString();
                StringBuilder queryString = new StringBuilder();
                queryString.AppendLine(" SELECT COUNT(*) ");
                queryString.AppendLine(" FROM " + TblNm.TBLDATENEW);
                // Counts calendar rows tagged W53 for the year to decide whether the year has a
                // 53rd week.
                queryString.AppendLine(" WHERE WETC = 'W53' AND [YEAR] = '" + yearofDate + "' ");

                int countW53 = DimodeUtils.Code.GetNumberFromDataBaseType2(queryString.ToString());
                StringBuilder strQuery = new StringBuilder();

                // Only a count of exactly 1 selects 53 columns; a count of 0, or 2 or more, falls
                // to the 52-column branch.
                if (countW53 == 1)
                {
                    strQuery.AppendLine(" SELECT [ID] , NAME ");
                    // Runs i from 1 to 53 inclusive, producing W01 through W53.
                    for (int i = 1; i < 54; i++)
                    {
                        string strTempWeek = "W" + string.Format("{0:D2}", i);
                        // Each week's date is looked up in the calendar table and must parse as a
                        // DateTime; a missing or unparsable date throws and the grid is not
                        // rebound.
                        string tempDate = DimodeUtils.ExtUtil.GetDate1FromTBLDATENEW(yearofDate, strTempWeek);
                        DateTime dt = DateTime.Parse(tempDate);
                        // Uses the week column under a month-day caption, so W01 with the date
                        // 2024-01-07 gives " , W01 AS [01-07]".
                        strQuery.AppendLine(" , " + strTempWeek + " AS [" + string.Format("{0:D2}", dt.Month) + "-" + string.Format("{0:D2}", dt.Day) + "]");
                    }
                    strQuery.AppendLine(" FROM " + TblNm.ATT);
                    strQuery.AppendLine(" WHERE [YEAR]  = " + monthWeekPicker.SelectionStart.Year.ToString());
                    // The ID is placed in the SQL text as given, so "-1" from the refresh handlers
                    // becomes [ID] = -1.
                    strQuery.AppendLine(" AND [ID]  = " + strTargetId);
                }
                else
                {
                    strQuery.AppendLine(" SELECT [ID] , NAME ");
                    for (int i = 1; i < 53; i++)
                    {
                        string strTempWeek = "W" + string.Format("{0:D2}", i);
                        string tempDate = DimodeUtils.ExtUtil.GetDate1FromTBLDATENEW(yearofDate, strTempWeek);
                        DateTime dt = DateTime.Parse(tempDate);
                        strQuery.AppendLine(" , " + strTempWeek + " AS [" + string.Format("{0:D2}", dt.Month) + "-" + string.Format("{0:D2}", dt.Day) + "]");
                    }
                    strQuery.AppendLine(" FROM " + TblNm.ATT);
                    strQuery.AppendLine(" WHERE [YEAR]  = " + monthWeekPicker.SelectionStart.Year.ToString());
                    strQuery.AppendLine(" AND [ID]  = " + strTargetId);
                }

                // The grid is rebound to the new data set on every call, and the style is applied
                // only after binding so it targets the new columns.
                _dataSetPersonAtt = DataAccess.GetDataSet(strQuery.ToString());
                dimodeDataGridViewPersonAtt.DataSource = _dataSetPersonAtt.Tables[0];

                ApplyStylePersonAtt();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Exports the visible attendance grid to a new Excel workbook, filtered by the all,
        /// present or absent radio buttons.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns before starting Excel when the grid is empty.
                if (DvAttend.Rows.Count == 0) return;
                Excel.Application objExcel = new Excel.ApplicationClass();

                Excel._Workbook objWorkBook;
                Excel._Worksheet objWorkSheet = null;

                objWorkBook = objExcel.Workbooks.Add(System.Reflection.Missing.Value);
                objWorkSheet = (Excel._Worksheet)objWorkBook.ActiveSheet;

                int intRow = 1;
                // Row 1 holds 16 headers; columns 14 to 16 take the configured names of the three
                // area levels.
                objWorkSheet.Cells[intRow, 1] = "교번";
                objWorkSheet.Cells[intRow, 2] = "이름";
                objWorkSheet.Cells[intRow, 3] = "직분";
                objWorkSheet.Cells[intRow, 4] = "관계";
                // Columns labelled -5 to -1 receive M5 down to M1 in the rows below, so M5 is the
                // oldest of the five past weeks and M1 the most recent; column 10 holds C1, the
                // current week.
                objWorkSheet.Cells[intRow, 5] = "-5";
                objWorkSheet.Cells[intRow, 6] = "-4";
                objWorkSheet.Cells[intRow, 7] = "-3";
                objWorkSheet.Cells[intRow, 8] = "-2";
                objWorkSheet.Cells[intRow, 9] = "-1";
                objWorkSheet.Cells[intRow, 10] = "금주";
                objWorkSheet.Cells[intRow, 11] = "집전화";
                objWorkSheet.Cells[intRow, 12] = "핸드폰";
                objWorkSheet.Cells[intRow, 13] = "결석사유";
                objWorkSheet.Cells[intRow, 14] = StDf.TRANGENAME;
                objWorkSheet.Cells[intRow, 15] = StDf.TRANGE1NAME;
                objWorkSheet.Cells[intRow, 16] = StDf.TRANGE2NAME;

                intRow++;

                // intRow advances only when a row is written, so filtered-out members leave no
                // blank lines. If none of the three radios is checked, only the header row is
                // written.
                foreach (DataGridViewRow dr in DvAttend.Rows)
                {
                    if (radioAll.Checked)
                    {
                        objWorkSheet.Cells[intRow, 1] = dr.Cells["ID"].Value.ToString();
                        objWorkSheet.Cells[intRow, 2] = dr.Cells["NAME"].Value.ToString();
                        objWorkSheet.Cells[intRow, 3] = dr.Cells["CVNAME"].Value.ToString();
                        objWorkSheet.Cells[intRow, 4] = dr.Cells["RELATIVE"].Value.ToString();
                        objWorkSheet.Cells[intRow, 5] = dr.Cells["M5"].Value.ToString();
                        objWorkSheet.Cells[intRow, 6] = dr.Cells["M4"].Value.ToString();
                        objWorkSheet.Cells[intRow, 7] = dr.Cells["M3"].Value.ToString();
                        objWorkSheet.Cells[intRow, 8] = dr.Cells["M2"].Value.ToString();
                        objWorkSheet.Cells[intRow, 9] = dr.Cells["M1"].Value.ToString();
                        objWorkSheet.Cells[intRow, 10] = dr.Cells["C1"].Value.ToString();
                        objWorkSheet.Cells[intRow, 11] = dr.Cells["TEL"].Value.ToString();
                        objWorkSheet.Cells[intRow, 12] = dr.Cells["HANDPHONE"].Value.ToString();
                        objWorkSheet.Cells[intRow, 13] = dr.Cells["R1"].Value.ToString();
                        objWorkSheet.Cells[intRow, 14] = dr.Cells["RANGE"].Value.ToString();
                        objWorkSheet.Cells[intRow, 15] = dr.Cells["RANGE1"].Value.ToString();
                        objWorkSheet.Cells[intRow, 16] = dr.Cells["RANGE2"].Value.ToString();

                        intRow++;
                    }
                    else if (radioChul.Checked)
                    {
                        // The present filter keeps only rows whose current-week mark is exactly
                        // "O".
                        if (dr.Cells["C1"].Value.ToString().Equals("O"))
                        {
                            objWorkSheet.Cells[intRow, 1] = dr.Cells["ID"].Value.ToString();
                            objWorkSheet.Cells[intRow, 2] = dr.Cells["NAME"].Value.ToString();
                            objWorkSheet.Cells[intRow, 3] = dr.Cells["CVNAME"].Value.ToString();
                            objWorkSheet.Cells[intRow, 4] = dr.Cells["RELATIVE"].Value.ToString();
                            objWorkSheet.Cells[intRow, 5] = dr.Cells["M5"].Value.ToString();
                            objWorkSheet.Cells[intRow, 6] = dr.Cells["M4"].Value.ToString();
                            objWorkSheet.Cells[intRow, 7] = dr.Cells["M3"].Value.ToString();
                            objWorkSheet.Cells[intRow, 8] = dr.Cells["M2"].Value.ToString();
                            objWorkSheet.Cells[intRow, 9] = dr.Cells["M1"].Value.ToString();
                            objWorkSheet.Cells[intRow, 10] = dr.Cells["C1"].Value.ToString();
                            objWorkSheet.Cells[intRow, 11] = dr.Cells["TEL"].Value.ToString();
                            objWorkSheet.Cells[intRow, 12] = dr.Cells["HANDPHONE"].Value.ToString();
                            objWorkSheet.Cells[intRow, 13] = dr.Cells["R1"].Value.ToString();
                            objWorkSheet.Cells[intRow, 14] = dr.Cells["RANGE"].Value.ToString();
                            objWorkSheet.Cells[intRow, 15] = dr.Cells["RANGE1"].Value.ToString();
                            objWorkSheet.Cells[intRow, 16] = dr.Cells["RANGE2"].Value.ToString();

                            intRow++;
                        }
                    }
                    else if (radioNoChul.Checked)
                    {
                        // The absent filter keeps only rows whose current-week mark is the empty
                        // string, the value written by btnAllAbsence_Click.
                        if (dr.Cells["C1"].Value.ToString().Equals(""))
                        {
                            objWorkSheet.Cells[intRow, 1] = dr.Cells["ID"].Value.ToString();
                            objWorkSheet.Cells[intRow, 2] = dr.Cells["NAME"].Value.ToString();
                            objWorkSheet.Cells[intRow, 3] = dr.Cells["CVNAME"].Value.ToString();
                            objWorkSheet.Cells[intRow, 4] = dr.Cells["RELATIVE"].Value.ToString();
                            objWorkSheet.Cells[intRow, 5] = dr.Cells["M5"].Value.ToString();
                            objWorkSheet.Cells[intRow, 6] = dr.Cells["M4"].Value.ToString();
                            objWorkSheet.Cells[intRow, 7] = dr.Cells["M3"].Value.ToString();
                            objWorkSheet.Cells[intRow, 8] = dr.Cells["M2"].Value.ToString();
                            objWorkSheet.Cells[intRow, 9] = dr.Cells["M1"].Value.ToString();
                            objWorkSheet.Cells[intRow, 10] = dr.Cells["C1"].Value.ToString();
                            objWorkSheet.Cells[intRow, 11] = dr.Cells["TEL"].Value.ToString();
                            objWorkSheet.Cells[intRow, 12] = dr.Cells["HANDPHONE"].Value.ToString();
                            objWorkSheet.Cells[intRow, 13] = dr.Cells["R1"].Value.ToString();
                            objWorkSheet.Cells[intRow, 14] = dr.Cells["RANGE"].Value.ToString();
                            objWorkSheet.Cells[intRow, 15] = dr.Cells["RANGE1"].Value.ToString();
                            objWorkSheet.Cells[intRow, 16] = dr.Cells["RANGE2"].Value.ToString();

                            intRow++;
                        }
                    }
                }

                // Excel is shown only after all cells are filled; the workbook is left open and
                // unsaved for the user.
                objExcel.Visible = true;
                InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        
        /// <summary>
        /// Marks present, for the selected week, everyone who has an offering record dated on the
        /// timeWeek date.
        /// </summary>
        private void btnAttGetCollection_Click(object sender, EventArgs e)
        {
            try
            {
                string strWEEK = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                string YEAR = monthWeekPicker.SelectionStart.Year.ToString();
                // The date text with hyphens removed must parse as an Int32 below, so "2024-01-07"
                // becomes 20240107 and is compared with IODATE1.
                string strDate = timeWeek.Value.ToString().Replace("-", "");

                // 출결 테이블 갱신함 .
                StringBuilder strQuery = new StringBuilder();
                strQuery.AppendLine(" UPDATE " + TblNm.ATT);
                // Only sets "O"; members already marked present stay present, and no one is
                // cleared.
                strQuery.AppendLine(" SET " + strWEEK + " = 'O' ");
                strQuery.AppendLine(" WHERE [YEAR] = '" + YEAR + "' ");
                strQuery.AppendLine(" AND [ID] IN ");
                strQuery.AppendLine("              ( ");
                strQuery.AppendLine("                  SELECT DISTINCT IOPERSID ");
                strQuery.AppendLine("                  FROM " + TblNm.IODETAIL1D);
                strQuery.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strDate));
                // Rows with IOPERSID 0 or lower are excluded, so offerings not linked to a member
                // add no marks.
                strQuery.AppendLine("                  AND IOPERSID > 0 ");
                strQuery.AppendLine("              ) ");
                // A single UPDATE covers all matched members; unlike the bulk buttons it asks for
                // no confirmation and writes no ATTN_LOG rows.
                int iResult = DataAccess.Execute(strQuery.ToString(), this.Name, "헌금출결반영", "-1", "없음");
                FillAttendInfo();

                InformationMessage(IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType1(strDate) + " 헌금 데이터 기준으로 출결 작업을 완료하였습니다. ");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Shows the person in the attendance grid's current row in the main person views, using
        /// one of two query paths chosen by the MAINNEWSTATESHOW setting.
        /// </summary>
        private void FillMainData()
        {
            try
            {
                if (DvAttend.CurrentRow == null) return;

                string targetId = DvAttend.CurrentRow.Cells["ID"].Value.ToString();
                // A current row with an empty ID stops here, before any query is built.
                if (targetId == "") return;

                ArrayList alOrWhereTmp = new ArrayList();
                alOrWhereTmp.Add(new DictionaryEntry("ID", targetId));

                ArrayList alOder = new ArrayList();
                alOder.Add(new DictionaryEntry("NAME", "ASC"));

                if(StDf.MAINNEWSTATESHOW.Equals("Y"))  //최신통합목록으로 대치
                {
                    // Turns the ID into an IN condition and strips the WHERE keyword so it can be
                    // used as one condition among the others.
                    string strWhere = DimodeUtils.SQLStringBuilder.GetInCondition("ID", alOrWhereTmp).Replace("WHERE", "");

                    alOrWhereTmp = new ArrayList();
                    alOrWhereTmp.Add(new DictionaryEntry("", strWhere));
                    // 3=3 through 6=6 are always true in SQL, so under And they do not narrow the
                    // rows.
                    alOrWhereTmp.Add(new DictionaryEntry("", "3=3"));
                    alOrWhereTmp.Add(new DictionaryEntry("", "4=4"));
                    alOrWhereTmp.Add(new DictionaryEntry("", "5=5"));
                    alOrWhereTmp.Add(new DictionaryEntry("", "6=6"));

                    //왼쪽테이블에서 검색 => 결과창에 넘겨줄 쿼리 작성
                    StringBuilder strQueryStat = new StringBuilder();
                    strQueryStat.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    strQueryStat.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    strQueryStat.AppendLine(DimodeUtils.SQLStringBuilder.GetWhere(alOrWhereTmp, DimodeUtils.SQLStringBuilder.AndOr.And));
                    strQueryStat.AppendLine(" GROUP BY STATE ");

                    // _lastQry is cleared before the result form is shown and filled;
                    // FillMainStateCountNewNew reads it after FillPerson, so it gets whatever
                    // FillPerson left there, or the empty string set here.
                    _mdiForm._lastQry = "";
                    // The result form must be shown first so that its entry in _htDockingFormsNew
                    // exists for the casts below.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alOrWhereTmp, alOder, DimodeUtils.SQLStringBuilder.AndOr.And);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, strQueryStat.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // Otherwise a plain select of the basic person columns by ID, ordered by NAME
                    // ascending, is handed to the main form.
                    string queryString = DimodeUtils.SQLStringBuilder.GetSelectClause(DimodeUtils.PTable.BasicSelectItems, "[" + TblNm.PTABLE + "]", alOrWhereTmp, DimodeUtils.SQLStringBuilder.AndOr.Or);
                    queryString += DimodeUtils.SQLStringBuilder.GetOrder(alOder);
                    _mdiForm.FillPerson(queryString);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Emptying the name also empties its hidden ID, so a stale ID is not kept.
        /// </summary>
        private void txtP1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtP1.Text.Equals("")) txtP1ID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Resolves the typed name to one person when focus leaves the box and stores that person's
        /// ID and name.
        /// </summary>
        private void txtP1_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty name clears the ID and skips the lookup.
                if (txtP1.Text.Equals(""))
                {
                    txtP1ID.Text = string.Empty;
                    return;
                }


                동명이인선택 form = new 동명이인선택();
                // Searches by the typed name using the encryption option and key; the dialog
                // returns the chosen person as ID key and name value.
                DictionaryEntry dicSelected = form.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtP1.Text, "");

                // When nothing is chosen, both boxes keep their current text, including any
                // earlier ID.
                if (dicSelected.Key == null || dicSelected.Value == null) return;

                // The ID is written before the name is replaced with the name that was found.
                txtP1ID.Text = dicSelected.Key.ToString();
                txtP1.Text = dicSelected.Value.ToString();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Same lookup as txtP1_Leave, applied to the txtP2 and txtP2ID pair.
        /// </summary>
        private void txtP2_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtP2.Text.Equals(""))
                {
                    txtP2ID.Text = string.Empty;
                    return;
                }


                동명이인선택 form = new 동명이인선택();
                DictionaryEntry dicSelected = form.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtP2.Text, "");

                if (dicSelected.Key == null || dicSelected.Value == null) return;

                txtP2ID.Text = dicSelected.Key.ToString();
                txtP2.Text = dicSelected.Value.ToString();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Emptying the name also empties its hidden ID, as in txtP1_TextChanged.
        /// </summary>
        private void txtP2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtP2.Text.Equals("")) txtP2ID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Same lookup as txtP1_Leave, applied to the txtName and txtID pair.
        /// </summary>
        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Equals(""))
                {
                    txtID.Text = string.Empty;
                    return;
                }

                동명이인선택 form = new 동명이인선택();

                DictionaryEntry dicSelected = form.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, "");

                if (dicSelected.Key == null || dicSelected.Value == null) return;

                txtID.Text = dicSelected.Key.ToString();
                txtName.Text = dicSelected.Value.ToString();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Emptying the name also empties txtID.
        /// </summary>
        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Equals("")) txtID.Text = "";

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void timeDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the chosen state filter and the current sort choice under the ATT registry section
        /// whenever the state selection changes.
        /// </summary>
        private void cboState1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DimodeRegistry.SetRegistryProfile("ATT", "STATE1", cboState1.Text);
                if (radioName.Checked)
                {
                    // The sort choice is stored as the word NAME or CORE; GetReistryInformation
                    // reads these back without regard to case.
                    DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "NAME");
                }
                else if (radioHid.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "CORE");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Writes the same two ATT registry values as cboState1_SelectedIndexChanged, for calls
        /// outside the combo event.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                DimodeRegistry.SetRegistryProfile("ATT", "STATE1", cboState1.Text);
                if (radioName.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "NAME");
                }
                else if (radioHid.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "CORE");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Restores the sort radio from the registry value saved by SetReistryInformation.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                string strDataTemp = DimodeRegistry.GetRigistryProfile("ATT", "ORDERTYPE");

                // The match ignores case; "core" selects radioHid, and any other text, including
                // an empty value, falls back to sorting by name.
                if (strDataTemp.ToLower().Equals("name")) radioName.Checked = true;
                else if (strDataTemp.ToLower().Equals("core")) radioHid.Checked = true;
                else radioName.Checked = true;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Runs the same refresh sequence as treeArea_AfterSelect, without requiring a selected
        /// node.
        /// </summary>
        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }

                FillVisitInfo("-1");
                ClearVisitPanelInfo();
                ClearPictureInfo();
                FillPersonAtt("-1");
                MakeAtt();
                FillAttendInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Switches the attendance grid between full form width and its saved layout.
        /// </summary>
        private void chkWidth_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkWidth.Checked)
                {
                    // Widening keeps the grid's current top edge and moves only its left edge to
                    // 0.
                    DvAttend.Width = this.Width;
                    DvAttend.Location = new Point(0, DvAttend.Location.Y);
                }
                else
                {
                    // Restoring depends on _gridPosition and _gridWidth holding the original
                    // layout, and puts back both coordinates, not just X.
                    DvAttend.Location = new Point(_gridPosition.X, _gridPosition.Y);
                    DvAttend.Width = _gridWidth;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
    }
}
