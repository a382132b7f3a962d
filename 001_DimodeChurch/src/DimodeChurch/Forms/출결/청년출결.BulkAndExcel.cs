/*
 * Handles bulk attendance edits, per-member weekly history, Excel export, offering-based
 * attendance and name-to-ID lookup for a youth attendance form. The bulk buttons and the offering
 * button write to the ATT table for the week in txtWeek and the session year of the date in
 * monthWeekPicker, then call FillAttendInfo so the grid shows the new marks. FillPersonAtt builds
 * a one-member query whose week columns are titled with their month-day dates, and
 * treeArea_AfterSelect resets it with "-1" before rebuilding the list. Export and the print-table
 * copy read the already-loaded _dataSetAttend or DvAttend rather than querying again. Every
 * handler sends exceptions to DisplayError instead of letting them escape.
 */
namespace DimodeChurch.Forms.출결
{
    using CodeVendor.Controls;
    using DimodeChurch.Forms.공통;
    using DimodeChurch.Forms.보기;
    using IxveNix.Win;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Collections;
    using System.Data;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

    public partial class 청년출결 : DimodeBaseSDI
    {
        /// <summary>
        /// Appends one _printTable4 row for each row of the first attend table, copying columns
        /// one-to-one except RANGETOTAL and RVORD. It never clears _printTable4, so rows already in
        /// it stay and a second call adds every member again. An exception, such as a column
        /// missing from either table, goes to DisplayError after some rows may already have been
        /// added.
        /// </summary>
        private void SetDataType4()
        {
            try
            {
                try
                {
                    // Works on a copy, so neither the rows nor the view of the table bound
                    // elsewhere are touched here.
                    DataTable tblCopy = (DataTable)this._dataSetAttend.Tables[0].Copy();
                    tblCopy.DefaultView.Sort = "id";
                    foreach (DataRow row in tblCopy.Rows)
                    {
                        DataRow printRow = this._printTable4.NewRow();
                        // Joins three range parts with single spaces; for example "A", "B", "C"
                        // becomes "A B C". A DBNull part becomes empty text in the concatenation,
                        // so a missing middle part gives "A  C" with two spaces.
                        printRow["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"];
                        printRow["TEL"] = row["TEL"];
                        printRow["HANDPHONE"] = row["HANDPHONE"];
                        printRow["ID"] = row["ID"];
                        printRow["HID"] = row["HID"];
                        printRow["NAME"] = row["NAME"];
                        printRow["CVNAME"] = row["CVNAME"];
                        printRow["CVNAME1"] = row["CVNAME1"];
                        printRow["RVNAME"] = row["RVNAME"];
                        printRow["STATE"] = row["STATE"];
                        printRow["STATE1"] = row["STATE1"];
                        // A member with no RVORD gets 999999, so an ascending sort on RVORD puts
                        // them after every smaller ordinal instead of failing on DBNull.
                        if (row["RVORD"] == DBNull.Value)
                        {
                            printRow["RVORD"] = 999999;
                        }
                        else
                        {
                            printRow["RVORD"] = row["RVORD"];
                        }
                        printRow["M1"] = row["M1"];
                        printRow["M2"] = row["M2"];
                        printRow["M3"] = row["M3"];
                        printRow["M4"] = row["M4"];
                        printRow["M5"] = row["M5"];
                        printRow["C1"] = row["C1"];
                        printRow["R1"] = row["R1"];
                        printRow["RANGE2CODE"] = row["RANGE2CODE"];
                        printRow["RANGE2BOSS"] = row["RANGE2BOSS"];
                        printRow["RANGE2BOSS1"] = row["RANGE2BOSS1"];
                        printRow["YOUTH"] = row["YOUTH"];
                        printRow["YOUTH1"] = row["YOUTH1"];
                        printRow["YOUTH2"] = row["YOUTH2"];
                        printRow["YOUTH3"] = row["YOUTH3"];
                        this._printTable4.Rows.Add(printRow);
                    }
                }
                catch (Exception exception)
                {
                    DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Marks the selected week "O" for every member in the loaded attendance table, one UPDATE
        /// and one ATTN_LOG insert per member, and then reloads the list. Cancelling the
        /// confirmation stops before anything is parsed or written. When _dataSetAttend is null the
        /// year and week are still computed, but nothing is written or reloaded.
        /// </summary>
        private void btnAllAttendance_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (ConfirmMessage("정말 전체 출석을 실행하시겠습니까?") != DialogResult.OK)
                    {
                        return;
                    }
                    // The year is the session year of the picker's first selected date, not its
                    // calendar year. Convert.ToInt32 throws if the returned text is not numeric,
                    // and that throw lands in the catch before any row is updated.
                    int sessionYear = Convert.ToInt32(DimodeAtt.Instance.GetDateBySesstionYear(this.monthWeekPicker.SelectionStart.ToShortDateString()));
                    // The week number is zero-padded to two digits to name the column: "7" gives
                    // W07 and "53" gives W53. Text that int.Parse rejects throws here, so no
                    // update runs.
                    string weekColumn = "W" + string.Format("{0:D2}", int.Parse(this.txtWeek.Text));
                    if (this._dataSetAttend != null)
                    {
                        DataTable table = this._dataSetAttend.Tables[0];
                        // Each member gets separate Execute calls with no transaction in this
                        // method. If row n fails, rows before it stay updated and logged, and the
                        // jump to the catch also skips FillAttendInfo.
                        foreach (DataRow row in table.Rows)
                        {
                            ArrayList al = new ArrayList();
                            al.Add(new DictionaryEntry(weekColumn, "O"));
                            ArrayList wheres = new ArrayList();
                            // ID and YEAR together pick the member's row for this session year, so
                            // only that one year's week column changes.
                            wheres.Add(new DictionaryEntry("ID", Convert.ToDecimal(row["ID"])));
                            wheres.Add(new DictionaryEntry("YEAR", sessionYear));
                            string sql = SQLStringBuilder.GetUpdateClause(TblNm.ATT, al, wheres);
                            // The button's caption, the member ID and the member name are passed
                            // as the extra arguments to Execute alongside the SQL.
                            DataAccess.Execute(sql, this.Name, ((Control)sender).Text, row["ID"].ToString(), row["NAME"].ToString());
                            ArrayList logColumns = new ArrayList();
                            // Each change gets its own log row with time, member, user, year, week
                            // column, the value written ("O") and the 주일출결 category. The insert
                            // uses the fixed labels 전체출석, "-1" and 없음 rather than the member's
                            // values.
                            logColumns.Add(new DictionaryEntry("DATETIME1", DimodeDate.GetCurrentDateTimeType1()));
                            logColumns.Add(new DictionaryEntry("ID1", Convert.ToDecimal(row["ID"])));
                            logColumns.Add(new DictionaryEntry("NAME1", row["NAME"].ToString()));
                            logColumns.Add(new DictionaryEntry("USER", Constants.Login.USERNAME));
                            logColumns.Add(new DictionaryEntry("ATTN_YEAR", sessionYear));
                            logColumns.Add(new DictionaryEntry("ATTN_WEEK", weekColumn));
                            logColumns.Add(new DictionaryEntry("ATT", "O"));
                            logColumns.Add(new DictionaryEntry("ATTGBN", "주일출결"));
                            string logSql = SQLStringBuilder.GetInsertClause(TblNm.ATTN_LOG, logColumns);
                            int logResult = DataAccess.Execute(logSql, this.Name, "전체출석", "-1", "없음");
                        }
                        // Reloading after the loop makes the grid show the marks that were just
                        // written.
                        this.FillAttendInfo();
                    }
                }
                catch (Exception exception)
                {
                    DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Mirrors btnAllAttendance_Click but writes an empty string, clearing the week mark for
        /// every loaded member. The log rows record ATT as empty. A change to one of these two
        /// handlers usually belongs in the other as well.
        /// </summary>
        private void btnAllAbsence_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (ConfirmMessage("정말 전체 결석을 실행하시겠습니까?") != DialogResult.OK)
                    {
                        return;
                    }
                    // The year and week are worked out the same way as in the attendance handler,
                    // so the two buttons affect the same ATT column.
                    int sessionYear = Convert.ToInt32(DimodeAtt.Instance.GetDateBySesstionYear(this.monthWeekPicker.SelectionStart.ToShortDateString()));
                    string weekColumn = "W" + string.Format("{0:D2}", int.Parse(this.txtWeek.Text));
                    if (this._dataSetAttend != null)
                    {
                        DataTable table = this._dataSetAttend.Tables[0];
                        foreach (DataRow row in table.Rows)
                        {
                            ArrayList al = new ArrayList();
                            // An empty value rather than "O" is what the export's radioNoChul
                            // filter treats as absent, so cleared members show up in that export.
                            al.Add(new DictionaryEntry(weekColumn, ""));
                            ArrayList wheres = new ArrayList();
                            wheres.Add(new DictionaryEntry("ID", Convert.ToDecimal(row["ID"])));
                            wheres.Add(new DictionaryEntry("YEAR", sessionYear));
                            string sql = SQLStringBuilder.GetUpdateClause(TblNm.ATT, al, wheres);
                            DataAccess.Execute(sql, this.Name, ((Control)sender).Text, row["ID"].ToString(), row["NAME"].ToString());
                            ArrayList logColumns = new ArrayList();
                            logColumns.Add(new DictionaryEntry("DATETIME1", DimodeDate.GetCurrentDateTimeType1()));
                            logColumns.Add(new DictionaryEntry("ID1", Convert.ToDecimal(row["ID"])));
                            logColumns.Add(new DictionaryEntry("NAME1", row["NAME"].ToString()));
                            logColumns.Add(new DictionaryEntry("USER", Constants.Login.USERNAME));
                            logColumns.Add(new DictionaryEntry("ATTN_YEAR", sessionYear));
                            logColumns.Add(new DictionaryEntry("ATTN_WEEK", weekColumn));
                            logColumns.Add(new DictionaryEntry("ATT", ""));
                            logColumns.Add(new DictionaryEntry("ATTGBN", "주일출결"));
                            string logSql = SQLStringBuilder.GetInsertClause(TblNm.ATTN_LOG, logColumns);
                            int logResult = DataAccess.Execute(logSql, this.Name, "전체결석", "-1", "없음");
                        }
                        this.FillAttendInfo();
                    }
                }
                catch (Exception exception)
                {
                    DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Responds to a new area selection by clearing the member-specific panels and then
        /// rebuilding the attendance list. Nothing happens when SelectedNode is null.
        /// </summary>
        private void treeArea_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                try
                {
                    if (this.treeArea.SelectedNode == null)
                    {
                        return;
                    }
                    // _mdiForm.ReSetTime runs only when the DBDISCONNECTYN setting is exactly "Y",
                    // and it runs before any query in this handler.
                    if (StDf.DBDISCONNECTYN.Equals("Y"))
                    {
                        this._mdiForm.ReSetTime();
                    }
                    // Visit info and the personal attendance grid are reloaded with "-1" instead
                    // of a selected member's ID. After that, MakeAtt and FillAttendInfo run in
                    // that order for the new area.
                    this.FillVisitInfo("-1");
                    this.ClearVisitPanelInfo();
                    this.ClearPictureInfo();
                    this.FillPersonAtt("-1");
                    this.MakeAtt();
                    this.FillAttendInfo();
                }
                catch (Exception exception)
                {
                    DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads one member's row from ATT for the session year and binds it to
        /// dimodeDataGridViewPersonAtt. Each week column W01, W02 and so on is aliased to the
        /// month-day of that week's date from TBLDATENEW. Whether there are 52 or 53 week columns
        /// depends on how many W53 rows TBLDATENEW has for that year.
        /// </summary>
        private void FillPersonAtt(string strTargetId)
        {
            try
            {
                try
                {
                    // The header dates and the filter both use the session year of the picked date,
                    // so they stay in step near a year boundary.
                    string sessionYear = DimodeAtt.Instance.GetDateBySesstionYear(this.monthWeekPicker.SelectionStart.ToShortDateString());
                    string priorYearLastDate = DimodeAtt.Instance.GetYearBySessionLastSortDatetime(this.monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                    string priorSessionYear = DimodeAtt.Instance.GetDateBySesstionYear(priorYearLastDate);
                    string attendYear = DimodeAtt.Instance.GetDateBySesstionYear(this.monthWeekPicker.SelectionStart.ToShortDateString());
                    StringBuilder week53CountSql = new StringBuilder();
                    week53CountSql.AppendLine(" SELECT COUNT(*) ");
                    week53CountSql.AppendLine(" FROM " + TblNm.TBLDATENEW);
                    week53CountSql.AppendLine(" WHERE WETC = 'W53' AND [YEAR] = '" + attendYear + "' ");
                    // Counts the rows in TBLDATENEW tagged W53 for the session year. This count
                    // decides how many week columns the query selects.
                    int week53Count = Code.GetNumberFromDataBaseType2(week53CountSql.ToString());
                    StringBuilder selectSql = new StringBuilder();
                    // Only a count of exactly 1 gives 53 columns. A count of 0, or of 2 or more,
                    // falls into the 52-column branch.
                    if (week53Count == 1)
                    {
                        selectSql.AppendLine(" SELECT [ID] , NAME ");
                        // 0x35 is 53, so this loop produces W01 through W53.
                        for (int week = 1; week <= 0x35; week++)
                        {
                            string weekColumn = "W" + string.Format("{0:D2}", week);
                            // Each week costs one extra lookup of its date text, so building the
                            // query runs 52 or 53 small queries before the main one.
                            string weekDateText = ExtUtil.GetDate1FromTBLDATENEW(sessionYear, weekColumn);
                            // DateTime.Parse throws if a week has no parseable date text. That
                            // aborts the whole load into DisplayError and leaves the grid bound to
                            // its previous data.
                            DateTime weekDate = DateTime.Parse(weekDateText);
                            // Example: if W05's date falls on the 2nd of February, this appends "
                            // , W05 AS [02-02]". The grid headers therefore show dates instead of
                            // week codes.
                            selectSql.AppendLine(" , " + weekColumn + " AS [" + string.Format("{0:D2}", weekDate.Month) + "-" + string.Format("{0:D2}", weekDate.Day) + "]");
                        }
                        selectSql.AppendLine(" FROM " + TblNm.ATT);
                        selectSql.AppendLine(" WHERE [YEAR]  = " + attendYear);
                        // strTargetId is placed into the SQL exactly as it was passed;
                        // treeArea_AfterSelect passes "-1".
                        selectSql.AppendLine(" AND [ID]  = " + strTargetId);
                    }
                    else
                    {
                        selectSql.AppendLine(" SELECT [ID] , NAME ");
                        // 0x34 is 52, so this loop stops at W52 and no W53 column is selected.
                        for (int week = 1; week <= 0x34; week++)
                        {
                            string weekColumn = "W" + string.Format("{0:D2}", week);
                            string weekDateText = ExtUtil.GetDate1FromTBLDATENEW(sessionYear, weekColumn);
                            DateTime weekDate = DateTime.Parse(weekDateText);
                            selectSql.AppendLine(" , " + weekColumn + " AS [" + string.Format("{0:D2}", weekDate.Month) + "-" + string.Format("{0:D2}", weekDate.Day) + "]");
                        }
                        selectSql.AppendLine(" FROM " + TblNm.ATT);
                        selectSql.AppendLine(" WHERE [YEAR]  = " + attendYear);
                        selectSql.AppendLine(" AND [ID]  = " + strTargetId);
                    }
                    // The previous dataset is replaced before binding. Styling runs after binding
                    // so that it sees the columns of the new table.
                    this._dataSetPersonAtt = DataAccess.GetDataSet(selectSql.ToString());
                    this.dimodeDataGridViewPersonAtt.DataSource = this._dataSetPersonAtt.Tables[0];
                    this.ApplyStylePersonAtt();
                }
                catch (Exception exception)
                {
                    DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies DvAttend into a new, unsaved Excel workbook: one header row, then one 18-cell row
        /// per member that passes the radio filter. An empty grid returns before Excel is started.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (this.DvAttend.Rows.Count == 0)
                    {
                        return;
                    }
                    // Starts a new Excel instance through COM interop. If Excel can't be created,
                    // the failure goes to the catch and no workbook appears.
                    Excel.Application application = new Excel.ApplicationClass();
                    Excel._Workbook workbook = ((Excel._Application)application).Workbooks.Add(Missing.Value);
                    Excel._Worksheet activeSheet = (Excel._Worksheet)workbook.ActiveSheet;
                    int sheetRow = 1;
                    int sheetColumn = 1;
                    // The header order must match the cell order in each branch below: the "-5" to
                    // "-1" headers sit over M5 to M1, and 금주 sits over C1.
                    activeSheet.Cells[sheetRow, sheetColumn++] = "교번";
                    activeSheet.Cells[sheetRow, sheetColumn++] = "이름";
                    activeSheet.Cells[sheetRow, sheetColumn++] = " ";
                    activeSheet.Cells[sheetRow, sheetColumn++] = "직분";
                    activeSheet.Cells[sheetRow, sheetColumn++] = "관계";
                    activeSheet.Cells[sheetRow, sheetColumn++] = "-5";
                    activeSheet.Cells[sheetRow, sheetColumn++] = "-4";
                    activeSheet.Cells[sheetRow, sheetColumn++] = "-3";
                    activeSheet.Cells[sheetRow, sheetColumn++] = "-2";
                    activeSheet.Cells[sheetRow, sheetColumn++] = "-1";
                    activeSheet.Cells[sheetRow, sheetColumn++] = "금주";
                    activeSheet.Cells[sheetRow, sheetColumn++] = "집전화";
                    activeSheet.Cells[sheetRow, sheetColumn++] = "핸드폰";
                    activeSheet.Cells[sheetRow, sheetColumn++] = "결석사유";
                    // The last four headers come from the StDf settings and line up with the YOUTH
                    // to YOUTH3 cells.
                    activeSheet.Cells[sheetRow, sheetColumn++] = StDf.TRANGEYOUTHNAME;
                    activeSheet.Cells[sheetRow, sheetColumn++] = StDf.TRANGEYOUTH1NAME;
                    activeSheet.Cells[sheetRow, sheetColumn++] = StDf.TRANGEYOUTH2NAME;
                    activeSheet.Cells[sheetRow, sheetColumn++] = StDf.TRANGEYOUTH3NAME;
                    sheetRow++;
                    // Each data row writes 18 cells, and sheetRow advances only when a row is written,
                    // so filtered-out rows leave no gaps.
                    foreach (DataGridViewRow row in this.DvAttend.Rows)
                    {
                        sheetColumn = 1;
                        // The radio buttons are checked in order, so only the first checked one
                        // applies. With none checked, only the header row is written.
                        if (this.radioAll.Checked)
                        {
                            // Every value is written through ToString, so Excel receives text
                            // rather than numbers in each cell.
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["ID"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["NAME"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["NAMEDISTINCT"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["CVNAME"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["RELATIVE"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["M5"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["M4"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["M3"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["M2"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["M1"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["C1"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["TEL"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["HANDPHONE"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["R1"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["YOUTH"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["YOUTH1"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["YOUTH2"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["YOUTH3"].Value.ToString();
                            sheetRow++;
                        }
                        else if (this.radioChul.Checked)
                        {
                            // Only a C1 of exactly "O" counts as present. Any other text,
                            // including lowercase, is skipped.
                            if (row.Cells["C1"].Value.ToString().Equals("O"))
                            {
                                activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["ID"].Value.ToString();
                                activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["NAME"].Value.ToString();
                                activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["NAMEDISTINCT"].Value.ToString();
                                activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["CVNAME"].Value.ToString();
                                activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["RELATIVE"].Value.ToString();
                                activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["M5"].Value.ToString();
                                activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["M4"].Value.ToString();
                                activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["M3"].Value.ToString();
                                activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["M2"].Value.ToString();
                                activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["M1"].Value.ToString();
                                activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["C1"].Value.ToString();
                                activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["TEL"].Value.ToString();
                                activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["HANDPHONE"].Value.ToString();
                                activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["R1"].Value.ToString();
                                activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["YOUTH"].Value.ToString();
                                activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["YOUTH1"].Value.ToString();
                                activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["YOUTH2"].Value.ToString();
                                activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["YOUTH3"].Value.ToString();
                                sheetRow++;
                            }
                        }
                        else if (this.radioNoChul.Checked && row.Cells["C1"].Value.ToString().Equals(""))
                        {
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["ID"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["NAME"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["NAMEDISTINCT"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["CVNAME"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["RELATIVE"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["M5"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["M4"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["M3"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["M2"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["M1"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["C1"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["TEL"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["HANDPHONE"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["R1"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["YOUTH"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["YOUTH1"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["YOUTH2"].Value.ToString();
                            activeSheet.Cells[sheetRow, sheetColumn++] = row.Cells["YOUTH3"].Value.ToString();
                            sheetRow++;
                        }
                    }
                    ((Excel._Application)application).Visible = true;
                    InformationMessage("완료하였습니다.");
                }
                catch (Exception exception)
                {
                    DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Marks the week "O" in one set-based UPDATE for every member with an offering record on
        /// the date in timeWeek. There is no confirmation and no ATTN_LOG row, unlike the bulk
        /// buttons.
        /// </summary>
        private void btnAttGetCollection_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    string weekColumn = "W" + string.Format("{0:D2}", int.Parse(this.txtWeek.Text));
                    string sessionYear = DimodeAtt.Instance.GetDateBySesstionYear(this.monthWeekPicker.SelectionStart.ToShortDateString());
                    // The date text has its dashes removed; for example, text shaped like
                    // yyyy-MM-dd becomes yyyyMMdd. Convert.ToInt32 below needs that result to be
                    // all digits, otherwise nothing is updated and the error is shown.
                    string offeringDate = this.timeWeek.Value.ToString().Replace("-", "");
                    StringBuilder updateSql = new StringBuilder();
                    updateSql.AppendLine(" UPDATE " + TblNm.ATT);
                    // Members who already have "O" are set again to the same value. Members with
                    // no offering record keep whatever their week column held.
                    updateSql.AppendLine(" SET " + weekColumn + " = 'O' ");
                    updateSql.AppendLine(" WHERE [YEAR] = '" + sessionYear + "' ");
                    updateSql.AppendLine(" AND [ID] IN ");
                    updateSql.AppendLine("              ( ");
                    updateSql.AppendLine("                  SELECT DISTINCT IOPERSID ");
                    updateSql.AppendLine("                  FROM " + TblNm.IODETAIL1D);
                    // IODATE1 is compared as a number, so the text built above must fit in an int.
                    updateSql.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(offeringDate));
                    // DISTINCT, together with the IOPERSID > 0 condition, leaves one entry per
                    // positive person ID. Records with zero or negative IDs mark no one.
                    updateSql.AppendLine("                  AND IOPERSID > 0 ");
                    updateSql.AppendLine("              ) ");
                    DataAccess.Execute(updateSql.ToString(), this.Name, "헌금출결반영", "-1", "없음");
                    // The list is reloaded before the message so the grid is already current when
                    // the user reads it.
                    this.FillAttendInfo();
                    InformationMessage(DimodeDate.GetTimeType1(offeringDate) + " 헌금 데이터 기준으로 출결 작업을 완료하였습니다. ");
                }
                catch (Exception exception)
                {
                    DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the current DvAttend member in the main person view. When MAINNEWSTATESHOW is "Y"
        /// it goes through the 검색결과 docking form; otherwise it builds a select and hands it to
        /// _mdiForm.FillPerson.
        /// </summary>
        private void FillMainData()
        {
            try
            {
                try
                {
                    if (this.DvAttend.CurrentRow == null)
                    {
                        return;
                    }
                    string memberId = this.DvAttend.CurrentRow.Cells["ID"].Value.ToString();
                    // An empty ID ends the method without opening anything.
                    if (!memberId.Equals(""))
                    {
                        ArrayList wheres = new ArrayList();
                        wheres.Add(new DictionaryEntry("ID", memberId));
                        ArrayList order = new ArrayList();
                        order.Add(new DictionaryEntry("NAME", "ASC"));
                        if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                        {
                            ArrayList conditions = new ArrayList();
                            // The IN condition's "WHERE" keyword is stripped so that it can sit as
                            // one condition among the others joined by GetWhere.
                            conditions.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", wheres).Replace("WHERE", "")));
                            // "3=3" through "6=6" are always true, so they don't narrow the
                            // result; only the ID condition filters.
                            conditions.Add(new DictionaryEntry("", "3=3"));
                            conditions.Add(new DictionaryEntry("", "4=4"));
                            conditions.Add(new DictionaryEntry("", "5=5"));
                            conditions.Add(new DictionaryEntry("", "6=6"));
                            StringBuilder stateCountSql = new StringBuilder();
                            // Groups the same ID filter by STATE and counts each group, giving
                            // per-state totals for the result form.
                            stateCountSql.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                            stateCountSql.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                            stateCountSql.AppendLine(SQLStringBuilder.GetWhere(conditions, SQLStringBuilder.AndOr.And));
                            stateCountSql.AppendLine(" GROUP BY STATE ");
                            // _lastQry is cleared first and is read only after FillPerson runs, so
                            // these calls must stay in this order.
                            this._mdiForm._lastQry = "";
                            // The form is shown before the lookups below, which take the entry
                            // stored under the same 검색결과 key and cast it to 검색결과.
                            this._mdiForm.ShowResForm("검색결과");
                            ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillPerson(conditions, order, SQLStringBuilder.AndOr.And);
                            ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(this._mdiForm._lastQry, stateCountSql.ToString());
                            ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                        }
                        else
                        {
                            // With only the one ID condition, joining with Or gives the same
                            // filter as joining with And. The ORDER BY on NAME is appended to the
                            // end of the select.
                            string dimodeSql = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + TblNm.PTABLE + "]", wheres, SQLStringBuilder.AndOr.Or);
                            dimodeSql = dimodeSql + SQLStringBuilder.GetOrder(order);
                            this._mdiForm.FillPerson(dimodeSql);
                        }
                    }
                }
                catch (Exception exception)
                {
                    DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Emptying the name box also empties its ID box, so a cleared name never keeps a stale ID.
        /// </summary>
        private void txtP1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (this.txtP1.Text.Equals(""))
                    {
                        this.txtP1ID.Text = "";
                    }
                }
                catch (Exception exception)
                {
                    DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// When focus leaves, the typed name is resolved through 동명이인선택.FindPidByNameLike. On a
        /// match, the ID box gets the key and the name box gets the returned name. If either part
        /// is null, both boxes keep what they held.
        /// </summary>
        private void txtP1_Leave(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (this.txtP1.Text.Equals(""))
                    {
                        // A blank name clears the ID and skips the lookup entirely.
                        this.txtP1ID.Text = string.Empty;
                        return;
                    }
                    DictionaryEntry entry = new 동명이인선택().FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtP1.Text, "");
                    if ((entry.Key != null) && (entry.Value != null))
                    {
                        this.txtP1ID.Text = entry.Key.ToString();
                        // Setting Text here raises txtP1_TextChanged, which clears the ID only if
                        // the returned name is empty, so a normal match keeps the ID just set.
                        this.txtP1.Text = entry.Value.ToString();
                    }
                }
                catch (Exception exception)
                {
                    DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Does the same resolution as txtP1_Leave for the second name and ID pair.
        /// </summary>
        private void txtP2_Leave(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (this.txtP2.Text.Equals(""))
                    {
                        this.txtP2ID.Text = string.Empty;
                        return;
                    }
                    DictionaryEntry entry = new 동명이인선택().FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtP2.Text, "");
                    if ((entry.Key != null) && (entry.Value != null))
                    {
                        // The ID is set before the name, and txtP2_TextChanged leaves it alone
                        // unless the new name is empty.
                        this.txtP2ID.Text = entry.Key.ToString();
                        this.txtP2.Text = entry.Value.ToString();
                    }
                }
                catch (Exception exception)
                {
                    DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Keeps txtP2ID empty whenever txtP2 is emptied.
        /// </summary>
        private void txtP2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (this.txtP2.Text.Equals(""))
                    {
                        this.txtP2ID.Text = "";
                    }
                }
                catch (Exception exception)
                {
                    DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Does the same resolution as txtP1_Leave for txtName and txtID.
        /// </summary>
        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (this.txtName.Text.Equals(""))
                    {
                        this.txtID.Text = string.Empty;
                        return;
                    }
                    DictionaryEntry entry = new 동명이인선택().FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtName.Text, "");
                    if ((entry.Key != null) && (entry.Value != null))
                    {
                        this.txtID.Text = entry.Key.ToString();
                        // Replacing the typed text with the matched name raises
                        // txtNAME_TextChanged, which leaves txtID as set unless that name is
                        // empty.
                        this.txtName.Text = entry.Value.ToString();
                    }
                }
                catch (Exception exception)
                {
                    DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Keeps txtID empty whenever txtName is emptied.
        /// </summary>
        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (this.txtName.Text.Equals(""))
                    {
                        this.txtID.Text = "";
                    }
                }
                catch (Exception exception)
                {
                    DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }

        private void timeDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the chosen STATE1 text and the current sort choice under the ATT registry section
        /// each time the selection changes. If neither sort radio is checked, ORDERTYPE keeps its
        /// stored value.
        /// </summary>
        private void cboState1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "STATE1", this.cboState1.Text);
                    if (this.radioName.Checked)
                    {
                        // The name radio is stored as NAME and the radioHid choice as CORE, so the
                        // reader of ORDERTYPE must expect those two strings.
                        DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "NAME");
                    }
                    else if (this.radioHid.Checked)
                    {
                        DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "CORE");
                    }
                }
                catch (Exception exception)
                {
                    DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }
    }
}
