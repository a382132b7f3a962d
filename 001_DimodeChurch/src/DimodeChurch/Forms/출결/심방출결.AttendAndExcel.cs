/*
 * Runs the bulk actions and helpers of the weekly attendance view. It marks every member in the
 * loaded attendance set present or absent for the chosen week, marks members present from the
 * offering records of a chosen date, shows one member's attendance for every week of a year, and
 * exports the attendance grid to a new Excel sheet. The handlers take the year from
 * DimodeAtt.Instance.GetDateBySesstionYear on monthWeekPicker's start date, and they build the
 * week column name from txtWeek as "W" plus two digits, so both controls must hold usable values
 * first. Bulk writes go to the ATT table; the two mark-all buttons also add one ATTN_LOG row per
 * member. Each handler then reloads the grid, and any exception goes to DisplayError with the
 * form's Name.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DimodeChurch.Forms.보기;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace DimodeChurch.Forms.출결
{
    public partial class 심방출결 : DimodeBaseSDI
    {
        /// <summary>
        /// Adds one row to _printTable4 for each row of a copy of the first attendance table. It
        /// copies the fields by column name and joins the four range columns into RANGETOTAL. The
        /// method never clears _printTable4, so each call adds its rows after any rows already
        /// there.
        /// </summary>
        private void SetDataType4()
        {
            try
            {
                // The copy keeps the DefaultView setting on the next line off the table that
                // _dataSetAttend holds.
                DataTable dataTable = _dataSetAttend.Tables[0].Copy();

                dataTable.DefaultView.Sort = "id";

                foreach (DataRow rowDiary in dataTable.Rows)
                {
                    DataRow newRowDiary = _printTable4.NewRow();
                    // The four values are joined with single spaces. For example, RANGE "1",
                    // RANGE1 "2", RANGE2 "A" and an empty RANGE3 give "1 2 A " with a trailing
                    // space. A DBNull value adds nothing here, because string concatenation treats
                    // it as an empty string.
                    newRowDiary["RANGETOTAL"] = rowDiary["RANGE"] + " " + rowDiary["RANGE1"] + " " + rowDiary["RANGE2"] + " " + rowDiary["RANGE3"];
                    newRowDiary["TEL"] = rowDiary["TEL"];
                    newRowDiary["HANDPHONE"] = rowDiary["HANDPHONE"];
                    newRowDiary["ID"] = rowDiary["ID"];
                    newRowDiary["HID"] = rowDiary["HID"];
                    newRowDiary["NAME"] = rowDiary["NAME"];
                    newRowDiary["CVNAME"] = rowDiary["CVNAME"];
                    newRowDiary["CVNAME1"] = rowDiary["CVNAME1"];

                    newRowDiary["RVNAME"] = rowDiary["RVNAME"];
                    newRowDiary["STATE"] = rowDiary["STATE"];
                    newRowDiary["STATE1"] = rowDiary["STATE1"];
                    // A null RVORD becomes 999999. An ascending sort on RVORD then puts these rows
                    // after rows that hold smaller order values.
                    if (rowDiary["RVORD"] == DBNull.Value) newRowDiary["RVORD"] = 999999;
                    else newRowDiary["RVORD"] = rowDiary["RVORD"];

                    // The Excel export labels M5 to M1 as weeks "-5" to "-1", C1 as "금주" (this
                    // week) and R1 as "결석사유" (absence reason). The same fields are copied here
                    // unchanged.
                    newRowDiary["M1"] = rowDiary["M1"];
                    newRowDiary["M2"] = rowDiary["M2"];
                    newRowDiary["M3"] = rowDiary["M3"];
                    newRowDiary["M4"] = rowDiary["M4"];
                    newRowDiary["M5"] = rowDiary["M5"];
                    newRowDiary["C1"] = rowDiary["C1"];
                    newRowDiary["R1"] = rowDiary["R1"];

                    // The range codes and the two RANGE2BOSS fields are copied as they are, with
                    // no null handling, unlike RVORD.
                    newRowDiary["RANGE2CODE"] = rowDiary["RANGE2CODE"];
                    newRowDiary["RANGE3CODE"] = rowDiary["RANGE3CODE"];
                    newRowDiary["RANGE2BOSS"] = rowDiary["RANGE2BOSS"];
                    newRowDiary["RANGE2BOSS1"] = rowDiary["RANGE2BOSS1"];

                    // The new row is created from _printTable4 itself, so it has that table's
                    // schema. Every column named above must exist in both tables, or the indexer
                    // throws.
                    _printTable4.Rows.Add(newRowDiary);
                }
            }
            catch (Exception ex)
            {
                // Rows added before a failure stay in _printTable4. The loop stops at the first
                // bad row.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// After two confirmations, sets the selected week's column to "O" in ATT for every row of
        /// the loaded attendance table and writes one ATTN_LOG row per member. Each member gets its
        /// own update and insert call. If a call throws, the loop stops, and members already
        /// processed stay changed. The grid is then rebuilt through FillAttendInfoByResForm.
        /// </summary>
        private void btnAllAttendance_Click(object sender, EventArgs e)
        {
            try
            {
                // Two confirm dialogs must both return OK. Cancelling either one returns before
                // the year or week is read and before anything is written.
                DialogResult resulit = ConfirmMessage("검색된 교인 전체를 이번주 [출석]으로 모두 변경하시겠습니까?");
                if (resulit != DialogResult.OK)
                    return;

                // The second prompt repeats the warning that every listed member will be set to
                // attended.
                resulit = ConfirmMessage("검색된 교인 전체가 [출석했음]으로 변경됩니다. 정말 변경하시겠습니까?");
                if (resulit != DialogResult.OK)
                    return;

                // Year 값
                int intYear = Convert.ToInt32(DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString()));

                // 주 값
                string strMonthTableName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                // The week text is parsed before this check. A non-numeric txtWeek therefore
                // throws into the catch even when no data is loaded.
                if (_dataSetAttend == null)
                    return;

                // The loop covers all rows of the loaded table, not only the rows the grid
                // currently shows.
                DataTable dt = _dataSetAttend.Tables[0];

                foreach (DataRow dr in dt.Rows)
                {
                    ArrayList alValues = new ArrayList();
                    // For txtWeek "7", the update sets column W07 to "O". The row is matched on ID
                    // and YEAR below.
                    alValues.Add(new DictionaryEntry(strMonthTableName, "O"));
                    ArrayList alKeys = new ArrayList();
                    alKeys.Add(new DictionaryEntry("ID", Convert.ToDecimal(dr["ID"])));
                    alKeys.Add(new DictionaryEntry("YEAR", intYear));
                    // Update Att                    
                    string strUpdateClase = SQLStringBuilder.GetUpdateClause(TblNm.ATT, alValues, alKeys);
                    // The form name, the button's text and the member's ID and NAME are passed to
                    // Execute together with the statement.
                    int iReturnV = DataAccess.Execute(strUpdateClase, Name, ((DimodeFlatButton)sender).Text, dr["ID"].ToString(), dr["NAME"].ToString());


                    // Insert Att Log
                    ArrayList alInsValues = new ArrayList();
                    // The log row records the current time, the member, the logged-in user, the
                    // year, the week column, the mark written and the category "주일출결" (Sunday
                    // attendance).
                    alInsValues.Add(new DictionaryEntry("DATETIME1", DimodeDate.GetCurrentDateTimeType1()));
                    alInsValues.Add(new DictionaryEntry("ID1", Convert.ToDecimal(dr["ID"])));
                    alInsValues.Add(new DictionaryEntry("NAME1", dr["NAME"].ToString()));
                    alInsValues.Add(new DictionaryEntry("USER", Constants.Login.USERNAME));
                    alInsValues.Add(new DictionaryEntry("ATTN_YEAR", intYear));
                    alInsValues.Add(new DictionaryEntry("ATTN_WEEK", strMonthTableName));
                    alInsValues.Add(new DictionaryEntry("ATT", "O"));
                    alInsValues.Add(new DictionaryEntry("ATTGBN", "주일출결"));

                    string strInsertClase = SQLStringBuilder.GetInsertClause(TblNm.ATTN_LOG, alInsValues);
                    // The log insert is tagged "전체출석" (all attended), with "-1" and "없음" (none) in
                    // place of a member id and name.
                    int iReturnV1 = DataAccess.Execute(strInsertClase, Name, "전체출석", "-1", "없음");


                }


                // The grid reloads only after every member has been processed, so it shows the new
                // marks at once.
                FillAttendInfoByResForm();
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
        /// Mirrors the all-attended handler but writes an empty string instead of "O". An empty
        /// week cell is the absent state, and the Excel export's absent filter also tests C1 for an
        /// empty string.
        /// </summary>
        private void btnAllAbsence_Click(object sender, EventArgs e)
        {
            try
            {
                // The same two confirmations guard this handler, with the wording for absence.
                DialogResult resulit = ConfirmMessage("검색된 교인 전체를 이번주 [결석]으로 모두 변경하시겠습니까?");
                if (resulit != DialogResult.OK)
                    return;

                // Cancelling here also leaves every record unchanged.
                resulit = ConfirmMessage("검색된 교인 전체가 [결석했음]으로 변경됩니다. 정말 변경하시겠습니까?");
                if (resulit != DialogResult.OK)
                    return;


                // Year 값
                int intYear = Convert.ToInt32(DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString()));

                // 주 값
                string strMonthTableName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                // Returns without writing anything when no attendance set has been loaded.
                if (_dataSetAttend == null)
                    return;

                // As in the attended handler, every loaded row is changed, whatever the grid
                // filter.
                DataTable dt = _dataSetAttend.Tables[0];

                foreach (DataRow dr in dt.Rows)
                {
                    ArrayList alValues = new ArrayList();
                    // An empty value clears the week's mark and does not set it to NULL. For
                    // example, week 7 sets W07 to "".
                    alValues.Add(new DictionaryEntry(strMonthTableName, ""));
                    ArrayList alKeys = new ArrayList();
                    alKeys.Add(new DictionaryEntry("ID", Convert.ToDecimal(dr["ID"])));
                    alKeys.Add(new DictionaryEntry("YEAR", intYear));
                    // Update Att                    
                    string strUpdateClase = SQLStringBuilder.GetUpdateClause(TblNm.ATT, alValues, alKeys);
                    // Each member gets its own update statement, keyed on ID and the session year.
                    int iReturnV = DataAccess.Execute(strUpdateClase, Name, ((DimodeFlatButton)sender).Text, dr["ID"].ToString(), dr["NAME"].ToString());

                    // Insert Att Log
                    ArrayList alInsValues = new ArrayList();
                    // The log row has the same fields as the attended case, with ATT empty to
                    // record the absence.
                    alInsValues.Add(new DictionaryEntry("DATETIME1", DimodeDate.GetCurrentDateTimeType1()));
                    alInsValues.Add(new DictionaryEntry("ID1", Convert.ToDecimal(dr["ID"])));
                    alInsValues.Add(new DictionaryEntry("NAME1", dr["NAME"].ToString()));
                    alInsValues.Add(new DictionaryEntry("USER", Constants.Login.USERNAME));
                    alInsValues.Add(new DictionaryEntry("ATTN_YEAR", intYear));
                    alInsValues.Add(new DictionaryEntry("ATTN_WEEK", strMonthTableName));
                    alInsValues.Add(new DictionaryEntry("ATT", ""));

                    // The category stays "주일출결" (Sunday attendance), so both bulk actions log
                    // under the same category.
                    alInsValues.Add(new DictionaryEntry("ATTGBN", "주일출결"));

                    string strInsertClase = SQLStringBuilder.GetInsertClause(TblNm.ATTN_LOG, alInsValues);
                    // The log insert is tagged "전체결석" (all absent), with "-1" and "없음" (none) in
                    // place of a member id and name.
                    int iReturnV1 = DataAccess.Execute(strInsertClase, Name, "전체결석", "-1", "없음");
                }

                // The reload shows the cleared marks.
                FillAttendInfoByResForm();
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
        /// Sets the window title from the selected area node's path and resets the visit and
        /// picture panels. It then reloads the attendance views. Only levels 0 to 2 change the
        /// title; a deeper node keeps the previous one.
        /// </summary>
        private void treeArea_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // With no selected node, the method returns before the title or any panel changes.
                if (treeArea.SelectedNode == null)
                    return;

                // 서버 연결 종료 설정인 경우에는 시간을 리셋 해준다.
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                    _mdiForm.ReSetTime();

                // For a level-2 node "C" under "B" under "A", the title becomes "출결보기(주일예배) A B
                // C".
                if (treeArea.SelectedNode.Level == 0)
                {
                    Text = "출결보기(주일예배) " + treeArea.SelectedNode.Text;
                }
                else if (treeArea.SelectedNode.Level == 1)
                {
                    Text = "출결보기(주일예배) " + treeArea.SelectedNode.Parent.Text + " " + treeArea.SelectedNode.Text;
                }
                else if (treeArea.SelectedNode.Level == 2)
                {
                    Text = "출결보기(주일예배) " + treeArea.SelectedNode.Parent.Parent.Text + " " + treeArea.SelectedNode.Parent.Text + " " + treeArea.SelectedNode.Text;
                }

                // "-1" is passed as the member id. FillPersonAtt's query then filters on [ID] =
                // -1, which clears the per-member grid until a member is chosen.
                FillVisitInfo("-1");
                ClearVisitPanelInfo();
                ClearPictureInfo();


                // Order matters. The per-member grid is reset first, then MakeAtt runs, and then
                // FillAttendInfo reloads the main attendance grid.
                FillPersonAtt("-1");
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

        /// <summary>
        /// Runs only when chkNoPerAtt is unchecked; when it is checked, the grid keeps its previous
        /// content. Queries one member's ATT row for the session year, with one column per week
        /// aliased to that week's first date as MM-dd. It stores the result in _dataSetPersonAtt,
        /// binds it to dimodeDataGridViewPersonAtt and lays out the columns.
        /// </summary>
        private void FillPersonAtt(string strTargetId)
        {
            try
            {
                if (!chkNoPerAtt.Checked)
                {
                    // Year 값
                    string strYear = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                    // 1년에 53주 인지 아닌지 체크 년도값 사용
                    System.Text.StringBuilder sbCList = new System.Text.StringBuilder();
                    // Counts the W53 rows for the year in TBLDATENEW. A count of exactly 1 selects
                    // the 53-week layout; 0 or any other count selects 52 weeks.
                    sbCList.AppendLine(" SELECT COUNT(*) ");
                    sbCList.AppendLine(" FROM " + TblNm.TBLDATENEW);
                    sbCList.AppendLine(" WHERE WETC = 'W53' AND [YEAR] = '" + strYear + "' ");

                    int iCoount = Code.GetNumberFromDataBaseType2(sbCList.ToString());

                    System.Text.StringBuilder sb = new System.Text.StringBuilder();

                    if (iCoount == 1)
                    {
                        sb.AppendLine(" SELECT [ID] , NAME ");
                        // Builds W01 to W53. Each alias comes from the week's first date, so a W05
                        // whose date parses to month 2, day 2 becomes " , W05 AS [02-02]". A
                        // missing or unparsable date makes DateTime.Parse throw, and the grid is
                        // not updated.
                        for (int i = 1; i < 54; i++)
                        {
                            string strWeek = "W" + string.Format("{0:D2}", i);
                            string strDate1 = ExtUtil.GetDate1FromTBLDATENEW(strYear, strWeek);
                            DateTime dtDate1 = DateTime.Parse(strDate1);
                            sb.AppendLine(" , " + strWeek + " AS [" + string.Format("{0:D2}", dtDate1.Month) + "-" + string.Format("{0:D2}", dtDate1.Day) + "]");
                        }
                        sb.AppendLine(" FROM " + TblNm.ATT);
                        sb.AppendLine(" WHERE [YEAR]  = " + strYear);
                        // strTargetId is added without quotes, so it must be numeric text such as
                        // "-1" or a member id.
                        sb.AppendLine(" AND [ID]  = " + strTargetId);
                    }
                    else
                    {
                        sb.AppendLine(" SELECT [ID] , NAME ");
                        // The same query is built for 52 weeks, W01 to W52.
                        for (int i = 1; i < 53; i++)
                        {
                            string strWeek = "W" + string.Format("{0:D2}", i);
                            string strDate1 = ExtUtil.GetDate1FromTBLDATENEW(strYear, strWeek);
                            DateTime dtDate1 = DateTime.Parse(strDate1);
                            sb.AppendLine(" , " + strWeek + " AS [" + string.Format("{0:D2}", dtDate1.Month) + "-" + string.Format("{0:D2}", dtDate1.Day) + "]");
                        }
                        sb.AppendLine(" FROM " + TblNm.ATT);
                        sb.AppendLine(" WHERE [YEAR]  = " + strYear);
                        sb.AppendLine(" AND [ID]  = " + strTargetId);
                    }
                    // The result replaces _dataSetPersonAtt before it is bound below.
                    _dataSetPersonAtt = DataAccess.GetDataSet(sb.ToString());

                    // Binding creates the grid columns in query order: ID, NAME, then one column
                    // per week.
                    dimodeDataGridViewPersonAtt.DataSource = _dataSetPersonAtt.Tables[0];

                    if (iCoount == 1)
                    {
                        // ID and NAME get Korean headers, a width of 80 and the first two display
                        // positions.
                        dimodeDataGridViewPersonAtt.Columns["ID"].Visible = true;
                        dimodeDataGridViewPersonAtt.Columns["ID"].HeaderText = "아이디";
                        dimodeDataGridViewPersonAtt.Columns["ID"].Width = 80;
                        dimodeDataGridViewPersonAtt.Columns["ID"].DisplayIndex = 0;

                        dimodeDataGridViewPersonAtt.Columns["NAME"].Visible = true;
                        dimodeDataGridViewPersonAtt.Columns["NAME"].HeaderText = "이름";
                        dimodeDataGridViewPersonAtt.Columns["NAME"].Width = 80;
                        dimodeDataGridViewPersonAtt.Columns["NAME"].DisplayIndex = 1;

                        // Week columns start at index 2. So i = 1 formats column 2 (W01), and i =
                        // 53 formats column 54 (W53).
                        for (int i = 1; i < 54; i++)
                        {
                            dimodeDataGridViewPersonAtt.Columns[i + 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dimodeDataGridViewPersonAtt.Columns[i + 1].DisplayIndex = i + 1;
                            dimodeDataGridViewPersonAtt.Columns[i + 1].Visible = true;
                            dimodeDataGridViewPersonAtt.Columns[i + 1].Width = 50;
                        }
                    }
                    else
                    {
                        // Same ID and NAME layout as the 53-week branch.
                        dimodeDataGridViewPersonAtt.Columns["ID"].Visible = true;
                        dimodeDataGridViewPersonAtt.Columns["ID"].HeaderText = "아이디";
                        dimodeDataGridViewPersonAtt.Columns["ID"].Width = 80;
                        dimodeDataGridViewPersonAtt.Columns["ID"].DisplayIndex = 0;

                        dimodeDataGridViewPersonAtt.Columns["NAME"].Visible = true;
                        dimodeDataGridViewPersonAtt.Columns["NAME"].HeaderText = "이름";
                        dimodeDataGridViewPersonAtt.Columns["NAME"].Width = 80;
                        dimodeDataGridViewPersonAtt.Columns["NAME"].DisplayIndex = 1;

                        

                        // For 52 weeks, indices 2 to 53 are formatted. These are all the week
                        // columns the shorter query returns.
                        for (int i = 1; i < 53; i++)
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
                // On a query or layout failure, the grid may keep the new data source with only
                // part of its formatting.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Starts a new Excel workbook through interop and writes a header row of 18 columns. It
        /// then writes one row for each DvAttend row that passes the selected radio filter.
        /// radioAll takes every row, radioChul only rows whose C1 is "O", and radioNoChul only rows
        /// whose C1 is empty. Excel is shown at the end, and the workbook is not saved.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid returns before Excel is started.
                if (DvAttend.Rows.Count == 0) return;
                Excel.Application excel = new Excel.ApplicationClass();
                Excel._Workbook wb = excel.Workbooks.Add(System.Reflection.Missing.Value);
                Excel._Worksheet sheet = (Excel._Worksheet)wb.ActiveSheet;

                //출력
                int i = 1, j = 1;
                // Cells are 1-based, and j++ moves one column right after each write, so this
                // header fills columns 1 to 18.
                sheet.Cells[i, j++] = "교번";
                sheet.Cells[i, j++] = "이름";
                sheet.Cells[i, j++] = " ";
                sheet.Cells[i, j++] = "직분";
                sheet.Cells[i, j++] = "관계";
                // The labels "-5" to "-1" sit over M5 to M1, which each data row writes in that
                // order. "금주" (this week) sits over C1.
                sheet.Cells[i, j++] = "-5";
                sheet.Cells[i, j++] = "-4";
                sheet.Cells[i, j++] = "-3";
                sheet.Cells[i, j++] = "-2";
                sheet.Cells[i, j++] = "-1";

                sheet.Cells[i, j++] = "금주";
                sheet.Cells[i, j++] = "집전화";
                sheet.Cells[i, j++] = "핸드폰";

                sheet.Cells[i, j++] = "결석사유";
                // The four range headers use the display names from StDf, matching RANGE to RANGE3
                // in the data rows.
                sheet.Cells[i, j++] = StDf.TRANGENAME;
                sheet.Cells[i, j++] = StDf.TRANGE1NAME;
                sheet.Cells[i, j++] = StDf.TRANGE2NAME;
                sheet.Cells[i, j++] = StDf.TRANGE3NAME;

                
                // Data starts on row 2.
                i++;
                foreach (DataGridViewRow rows in DvAttend.Rows)
                {
                    // j resets to the first column for each grid row. i advances only when a row
                    // is written, so filtered-out rows leave no blank lines.
                    j = 1;

                    if (radioAll.Checked)
                    {
                        // NAMEDISTINCT fills the third column, whose header is a single space.
                        sheet.Cells[i, j++] = rows.Cells["ID"].Value.ToString();
                        sheet.Cells[i, j++] = rows.Cells["NAME"].Value.ToString();
                        sheet.Cells[i, j++] = rows.Cells["NAMEDISTINCT"].Value.ToString();

                        sheet.Cells[i, j++] = rows.Cells["CVNAME"].Value.ToString();
                        sheet.Cells[i, j++] = rows.Cells["RELATIVE"].Value.ToString();

                            // The five past weeks, this week (C1), the two phone numbers and the
                            // absence reason (R1) follow in header order.
                            sheet.Cells[i, j++] = rows.Cells["M5"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["M4"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["M3"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["M2"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["M1"].Value.ToString();

                            sheet.Cells[i, j++] = rows.Cells["C1"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["TEL"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["HANDPHONE"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["R1"].Value.ToString();

                        sheet.Cells[i, j++] = rows.Cells["RANGE"].Value.ToString();
                        sheet.Cells[i, j++] = rows.Cells["RANGE1"].Value.ToString();
                        sheet.Cells[i, j++] = rows.Cells["RANGE2"].Value.ToString();
                        sheet.Cells[i, j++] = rows.Cells["RANGE3"].Value.ToString();
                        i++;
                    }
                    else if (radioChul.Checked)
                    {
                        // The attended filter matches "O" exactly, the mark the bulk attended
                        // action writes.
                        if (rows.Cells["C1"].Value.ToString().Equals("O"))
                        {
                            sheet.Cells[i, j++] = rows.Cells["ID"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["NAME"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["NAMEDISTINCT"].Value.ToString();

                            sheet.Cells[i, j++] = rows.Cells["CVNAME"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["RELATIVE"].Value.ToString();

                            sheet.Cells[i, j++] = rows.Cells["M5"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["M4"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["M3"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["M2"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["M1"].Value.ToString();

                            sheet.Cells[i, j++] = rows.Cells["C1"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["TEL"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["HANDPHONE"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["R1"].Value.ToString();

                            sheet.Cells[i, j++] = rows.Cells["RANGE"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["RANGE1"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["RANGE2"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["RANGE3"].Value.ToString();
                            i++;
                        }
                    }
                    else if (radioNoChul.Checked)
                    {
                        // The absent filter matches an empty string, the value the bulk absent
                        // action writes.
                        if (rows.Cells["C1"].Value.ToString().Equals(""))
                        {
                            sheet.Cells[i, j++] = rows.Cells["ID"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["NAME"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["NAMEDISTINCT"].Value.ToString();

                            sheet.Cells[i, j++] = rows.Cells["CVNAME"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["RELATIVE"].Value.ToString();

                            sheet.Cells[i, j++] = rows.Cells["M5"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["M4"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["M3"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["M2"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["M1"].Value.ToString();

                            sheet.Cells[i, j++] = rows.Cells["C1"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["TEL"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["HANDPHONE"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["R1"].Value.ToString();

                            sheet.Cells[i, j++] = rows.Cells["RANGE"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["RANGE1"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["RANGE2"].Value.ToString();
                            sheet.Cells[i, j++] = rows.Cells["RANGE3"].Value.ToString();
                            i++;
                        }
                    }


                }
                // Excel becomes visible only after all cells are filled. Saving or closing the
                // workbook is left to the user.
                excel.Visible = true;
                // Confirms completion after Excel is shown.
                InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                // Any exception while filling cells goes to the error display; cells written
                // before it stay in the workbook.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sets the selected week's column to "O" in ATT for the session year. This covers every
        /// member whose id appears as a positive IOPERSID in any of the ten offering detail tables
        /// on the date taken from timeWeek. There is no confirmation and no ATTN_LOG row. Members
        /// without such an entry keep their current mark.
        /// </summary>
        private void btnAttGetCollection_Click(object sender, EventArgs e)
        {
            try
            {
                // 주 값
                string strMonthTableName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                // Year 값
                string strYear = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                
                // timeWeek.Value's text with every "-" removed must be an integer. Otherwise
                // Convert.ToInt32 below throws, and nothing is updated.
                string strDateTime = timeWeek.Value.ToString().Replace("-", "");

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                sb.AppendLine(" UPDATE " + TblNm.ATT);
                sb.AppendLine(" SET " + strMonthTableName + " = 'O' ");
                // The year is quoted here, while FillPersonAtt compares it unquoted.
                sb.AppendLine(" WHERE [YEAR] = '" + strYear + "' ");
                sb.AppendLine(" AND [ID] IN ");
                sb.AppendLine("              ( ");
                // Each subquery is DISTINCT only within its own table, and UNION ALL can repeat an
                // id across tables. IN ignores the repeats, so each member row is updated once.
                sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL1D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strDateTime));
                // The positive-id test leaves out entries with no linked member.
                sb.AppendLine("                  AND IOPERSID > 0 ");


                sb.AppendLine("                  union all  ");
                sb.AppendLine("                   SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL2D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strDateTime));
                sb.AppendLine("                  AND IOPERSID > 0  ");


                sb.AppendLine("                  union all ");
                sb.AppendLine("                   SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL3D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strDateTime));
                sb.AppendLine("                  AND IOPERSID > 0  ");


                sb.AppendLine("                 union all");
                sb.AppendLine("                   SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL4D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strDateTime));
                sb.AppendLine("                  AND IOPERSID > 0  ");

                sb.AppendLine("                  union all ");
                sb.AppendLine("                   SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL5D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strDateTime));
                sb.AppendLine("                  AND IOPERSID > 0  ");

                sb.AppendLine("                  union all ");
                sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL6D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strDateTime));
                sb.AppendLine("                  AND IOPERSID > 0 ");

                sb.AppendLine("                  union all ");
                sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL7D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strDateTime));
                sb.AppendLine("                  AND IOPERSID > 0 ");

                sb.AppendLine("                  union all ");
                sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL8D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strDateTime));
                sb.AppendLine("                  AND IOPERSID > 0 ");

                sb.AppendLine("                  union all ");
                sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL9D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strDateTime));
                sb.AppendLine("                  AND IOPERSID > 0 ");

                sb.AppendLine("                  union all ");
                sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL10D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strDateTime));
                sb.AppendLine("                  AND IOPERSID > 0 ");
                sb.AppendLine("              ) ");

                // One statement updates all matching members; it is tagged "헌금출결반영" (apply
                // offering attendance) with "-1" and "없음" (none).
                int iVReturn = DataAccess.Execute(sb.ToString(), Name, "헌금출결반영", "-1", "없음");

                // This handler reloads with FillAttendInfo, while the bulk buttons use
                // FillAttendInfoByResForm.
                FillAttendInfo();

                // The message shows the date digits formatted by GetTimeType1 and says attendance
                // was applied from offering data.
                InformationMessage(DimodeDate.GetTimeType1(strDateTime) + " 헌금 데이터 기준으로 출결 작업을 완료하였습니다. ");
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
        /// Sends the current grid row's ID to the docked form stored under "검색결과" (search results)
        /// in _mdiForm._htDockingFormsNew, through its PerformClick.
        /// </summary>
        private void FillMainData()
        {
            try
            {
                // With no current row, or a row whose ID text is empty, the method returns without
                // touching the other form.
                if (DvAttend.CurrentRow == null) return;
                string strTargetId = DvAttend.CurrentRow.Cells["ID"].Value.ToString();

                if (strTargetId == "") return;
                
                // The cast requires the stored entry to be a 보기.검색결과. An entry of another type
                // throws InvalidCastException into the catch.
                보기.검색결과 form = (보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"];

                form.PerformClick (strTargetId);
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
        /// Clearing txtP1 also clears txtP1ID, so the id never outlives its emptied text box. Any
        /// other edit leaves txtP1ID as it is.
        /// </summary>
        private void txtP1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtP1.Text.Equals("")) txtP1ID.Text = "";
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
