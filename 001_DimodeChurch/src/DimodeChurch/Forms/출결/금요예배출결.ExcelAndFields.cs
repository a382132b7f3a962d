/*
 * Loads one person's weekly attendance for a session year into a grid, with each week column
 * headed by its month and day. It also exports the attendance grid to a new Excel workbook, and
 * marks a week as attended for everyone found in ten detail tables on a chosen date. Other code
 * shows the current row's person in the main window and turns typed names into IDs when the user
 * leaves a name box. It saves and restores display options in the registry under the "ATT"
 * section. The search-all button runs the loaders in a fixed order, passing "-1" where an ID is
 * expected.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;
using DimodeChurch.Forms.보기;
using IxveNix.Win;




namespace DimodeChurch.Forms.출결
{
    public partial class 금요예배출결 : DimodeBaseSDI
    {
        #region method definition for the class 

        #region -> 사람, 출석

        #region private FillPersonAtt 
        /// <summary>
        /// Builds a SELECT from ATT_F for one ID and the session year, binds it to
        /// dimodeDataGridViewPersonAtt and then formats the columns. It returns ID, NAME and the
        /// week columns W01 to W52, plus W53 when the year has a 53rd week. Each week column is
        /// renamed to "MM-dd", using the date stored for that week in TBLDATENEW.
        /// btnSearchAll_Click calls it with "-1", so the query then filters on [ID] = -1.
        /// </summary>
        private void FillPersonAtt(string strTargetId)
        {
            try
            {
                // When chkNoPerAtt is checked nothing runs, and the grid keeps whatever it showed
                // before; it is not cleared.
                if (!chkNoPerAtt.Checked)
                {
                    // The session year comes from the first selected date in monthWeekPicker,
                    // passed as a short date string. The same year drives the 53rd-week check,
                    // each week-date lookup and the ATT_F filter.
                    string strYear = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                    string strYearSub = strYear;

                    System.Text.StringBuilder SingleDataSql4 = new System.Text.StringBuilder();
                    SingleDataSql4.AppendLine(" SELECT COUNT(*) ");
                    SingleDataSql4.AppendLine(" FROM " + TblNm.TBLDATENEW);
                    SingleDataSql4.AppendLine(" WHERE WETC = 'W53' AND [YEAR] = '" + strYearSub + "' ");
                    // Counts the TBLDATENEW rows tagged W53 for this year. The week-date loop and
                    // the grid-format loop below both branch on this count. Only a count of
                    // exactly 1 selects the 53-week layout; 0 or any other count uses 52 weeks.
                    int iOption = Code.GetNumberFromDataBaseType2(SingleDataSql4.ToString());

                    System.Text.StringBuilder SingleDataSql = new System.Text.StringBuilder();
                    if (iOption == 1)
                    {
                        SingleDataSql.AppendLine(" SELECT [ID] , NAME ");
                        // Runs i from 1 to 53, so the column codes go from W01 to W53. Each week
                        // is a separate lookup through ExtUtil.GetDate1FromTBLDATENEW. Example: i
                        // = 7 gives "W07"; if its stored date parses to the 14th of February, the
                        // output line is " , W07 AS [02-14]".
                        for (int i = 1; i < 54; i++)
                        {
                            string strExp = "W" + string.Format("{0:D2}", i);
                            string strDate = ExtUtil.GetDate1FromTBLDATENEW(strYearSub, strExp);
                            // DateTime.Parse throws if the stored date text cannot be parsed.
                            // Control then jumps to the catch before the grid is rebound, so the
                            // previous contents stay on screen.
                            DateTime dtDate = DateTime.Parse(strDate);
                            SingleDataSql.AppendLine(" , " + strExp +" AS ["+ string.Format("{0:D2}",dtDate.Month)+ "-" + string.Format("{0:D2}", dtDate.Day) + "]");
                        }
                        SingleDataSql.AppendLine(" FROM " + TblNm.ATT_F);
                        SingleDataSql.AppendLine(" WHERE [YEAR]  = " + strYearSub);
                        // Convert.ToInt64 throws a FormatException for a non-numeric ID, and the
                        // catch below reports it. "-1" converts to -1.
                        SingleDataSql.AppendLine(" AND [ID]  = " + Convert.ToInt64(strTargetId));
                    }
                    else
                    {
                        SingleDataSql.AppendLine(" SELECT [ID] , NAME ");
                        // Same as the branch above, but i runs from 1 to 52, so W53 is left out.
                        for (int i = 1; i < 53; i++)
                        {
                            string strExp = "W" + string.Format("{0:D2}", i);
                            string strDate = ExtUtil.GetDate1FromTBLDATENEW(strYearSub, strExp);
                            DateTime dtDate = DateTime.Parse(strDate);
                            SingleDataSql.AppendLine(" , " + strExp + " AS [" + string.Format("{0:D2}", dtDate.Month) + "-" + string.Format("{0:D2}", dtDate.Day) + "]");
                        }
                        SingleDataSql.AppendLine(" FROM " + TblNm.ATT_F);
                        SingleDataSql.AppendLine(" WHERE [YEAR]  = " + strYearSub);
                        SingleDataSql.AppendLine(" AND [ID]  = " + Convert.ToInt64(strTargetId));
                    }


                    // The result is kept in the _dataSetPersonAtt field, and its first table
                    // becomes the grid's data source.
                    _dataSetPersonAtt = DataAccess.GetDataSet(SingleDataSql.ToString());
                    dimodeDataGridViewPersonAtt.DataSource = _dataSetPersonAtt.Tables[0];

                    // ID and NAME are selected first, so they are columns 0 and 1. Week N
                    // therefore sits at column index N + 1; for example, W01 is index 2 and W53 is
                    // index 54. The loop bound must match the one used to build the SELECT, or
                    // Columns[i + 1] goes past the last column.
                    if (iOption == 1)
                    {
                        dimodeDataGridViewPersonAtt.Columns["ID"].Visible = true;
                        dimodeDataGridViewPersonAtt.Columns["ID"].HeaderText = "아이디";
                        dimodeDataGridViewPersonAtt.Columns["ID"].Width = 80;
                        dimodeDataGridViewPersonAtt.Columns["ID"].DisplayIndex = 0;

                        dimodeDataGridViewPersonAtt.Columns["NAME"].Visible = true;
                        dimodeDataGridViewPersonAtt.Columns["NAME"].HeaderText = "이름";
                        dimodeDataGridViewPersonAtt.Columns["NAME"].Width = 80;
                        dimodeDataGridViewPersonAtt.Columns["NAME"].DisplayIndex = 1;

                        // Centers each week column, fixes its display order to its index and sets
                        // it to 50 pixels wide. Together the two loops cover indexes 2 to 54.
                        for (int i = 1; i < 54; i++)
                        {
                            dimodeDataGridViewPersonAtt.Columns[i+1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dimodeDataGridViewPersonAtt.Columns[i + 1].DisplayIndex = i+1;
                            dimodeDataGridViewPersonAtt.Columns[i+1].Visible = true;
                            dimodeDataGridViewPersonAtt.Columns[i+1].Width = 50;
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

                        // Covers indexes 2 to 53, which is the 52-week layout.
                        for (int i = 1; i < 53; i++)
                        {
                            dimodeDataGridViewPersonAtt.Columns[i+1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dimodeDataGridViewPersonAtt.Columns[i + 1].DisplayIndex = i+1;
                            dimodeDataGridViewPersonAtt.Columns[i+1].Visible = true;
                            dimodeDataGridViewPersonAtt.Columns[i+1].Width = 50;
                        }
                    }
                }

            }
            catch (Exception exc)
            {
                // Any failure, including a bad date or ID, is shown through DisplayError with the
                // form's Name, and the grid is left as it was.
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {
                
            }
        }
        #endregion private FillPersonAtt

        
        #endregion -> 사람, 출석
        // 엑셀생성
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Creates an Excel application through Interop, adds one workbook and fills its active
            // sheet. Row 1 holds the header, and the rows of DvAttend follow. The radio buttons
            // decide which rows are written. The workbook is only made visible at the end; it is
            // never saved here.
            try
            {
                // An empty grid returns with no message, and Excel is never started.
                if (DvAttend.Rows.Count == 0)
                    return;

                //엑셀파일 생성시작 Microsoft.Office.Interop.Excel.
                Excel.Application excel = new Excel.ApplicationClass();
                Excel.Workbook workbook = excel.Workbooks.Add(Type.Missing);

                Excel.Worksheet worksheet = (Excel.Worksheet)workbook.ActiveSheet;
                int iRow1 = 1;
                int ic = 1;
                // ic is post-incremented, so the 18 header cells fill columns 1 to 18. The data
                // rows below use the same order, which keeps each value under its header.
                worksheet.Cells[iRow1, ic++] = "교번";
                worksheet.Cells[iRow1, ic++] = "이름";
                worksheet.Cells[iRow1, ic++] = " ";
                worksheet.Cells[iRow1, ic++] = "직분";
                worksheet.Cells[iRow1, ic++] = "관계";
                // The headers "-5" to "-1" and "금주" sit above the cells M5, M4, M3, M2, M1 and C1,
                // in that order.
                worksheet.Cells[iRow1, ic++] = "-5";
                worksheet.Cells[iRow1, ic++] = "-4";
                worksheet.Cells[iRow1, ic++] = "-3";
                worksheet.Cells[iRow1, ic++] = "-2";
                worksheet.Cells[iRow1, ic++] = "-1";
                worksheet.Cells[iRow1, ic++] = "금주";
                worksheet.Cells[iRow1, ic++] = "집전화";
                worksheet.Cells[iRow1, ic++] = "핸드폰";
                worksheet.Cells[iRow1, ic++] = "결석사유";

                // These four header texts come from the StDf settings and sit above the RANGE,
                // RANGE1, RANGE2 and RANGE3 cells.
                worksheet.Cells[iRow1, ic++] = IxveNix.Win.Constants.StDf.TRANGENAME;
                worksheet.Cells[iRow1, ic++] = IxveNix.Win.Constants.StDf.TRANGE1NAME;
                worksheet.Cells[iRow1, ic++] = IxveNix.Win.Constants.StDf.TRANGE2NAME;
                worksheet.Cells[iRow1, ic++] = IxveNix.Win.Constants.StDf.TRANGE3NAME;
                

                // Data starts on sheet row 2, directly under the header.
                iRow1 = iRow1 + 1;

                foreach (DataGridViewRow rowAdd in DvAttend.Rows)
                {
                    // The column resets to 1 for every grid row. iRow1 only moves forward when a
                    // row is actually written, so rows skipped by a filter leave no blank lines on
                    // the sheet.
                    ic = 1;  //열
                    

                    if (radioAll.Checked)
                    {
                        // Every grid row is written. If any cell's Value is null, ToString throws.
                        // Control then goes to the catch, and the Excel instance created above is
                        // never made visible.
                        worksheet.Cells[iRow1, ic++] = rowAdd.Cells["ID"].Value.ToString();
                        worksheet.Cells[iRow1, ic++] = rowAdd.Cells["NAME"].Value.ToString();
                        worksheet.Cells[iRow1, ic++] = rowAdd.Cells["NAMEDISTINCT"].Value.ToString();
                        worksheet.Cells[iRow1, ic++] = rowAdd.Cells["CVNAME"].Value.ToString();
                        worksheet.Cells[iRow1, ic++] = rowAdd.Cells["RELATIVE"].Value.ToString();
                        worksheet.Cells[iRow1, ic++] = rowAdd.Cells["M5"].Value.ToString();
                        worksheet.Cells[iRow1, ic++] = rowAdd.Cells["M4"].Value.ToString();
                        worksheet.Cells[iRow1, ic++] = rowAdd.Cells["M3"].Value.ToString();
                        worksheet.Cells[iRow1, ic++] = rowAdd.Cells["M2"].Value.ToString();
                        worksheet.Cells[iRow1, ic++] = rowAdd.Cells["M1"].Value.ToString();
                        worksheet.Cells[iRow1, ic++] = rowAdd.Cells["C1"].Value.ToString();
                        worksheet.Cells[iRow1, ic++] = rowAdd.Cells["TEL"].Value.ToString();
                        worksheet.Cells[iRow1, ic++] = rowAdd.Cells["HANDPHONE"].Value.ToString();
                        worksheet.Cells[iRow1, ic++] = rowAdd.Cells["R1"].Value.ToString();
                        worksheet.Cells[iRow1, ic++] = rowAdd.Cells["RANGE"].Value.ToString();
                        worksheet.Cells[iRow1, ic++] = rowAdd.Cells["RANGE1"].Value.ToString();
                        worksheet.Cells[iRow1, ic++] = rowAdd.Cells["RANGE2"].Value.ToString();
                        worksheet.Cells[iRow1, ic++] = rowAdd.Cells["RANGE3"].Value.ToString();
                        iRow1 = iRow1 + 1;
                    }
                    else if (radioChul.Checked)
                    {
                        // Keeps only rows whose C1 text is exactly "O", which is the mark that
                        // btnAttGetCollection_Click writes into a week column.
                        if (rowAdd.Cells["C1"].Value.ToString().Equals("O"))
                        {
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["ID"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["NAME"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["NAMEDISTINCT"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["CVNAME"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["RELATIVE"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["M5"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["M4"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["M3"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["M2"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["M1"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["C1"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["TEL"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["HANDPHONE"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["R1"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["RANGE"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["RANGE1"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["RANGE2"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["RANGE3"].Value.ToString();
                            iRow1 = iRow1 + 1;
                        }
                    }
                    else if (radioNoChul.Checked)
                    {
                        // Keeps only rows whose C1 text is empty. DBNull.Value.ToString() returns
                        // "", so a database null also counts as absent. If none of the three radio
                        // buttons is checked, only the header row is written.
                        if (rowAdd.Cells["C1"].Value.ToString().Equals(""))
                        {
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["ID"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["NAME"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["NAMEDISTINCT"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["CVNAME"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["RELATIVE"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["M5"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["M4"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["M3"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["M2"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["M1"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["C1"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["TEL"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["HANDPHONE"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["R1"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["RANGE"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["RANGE1"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["RANGE2"].Value.ToString();
                            worksheet.Cells[iRow1, ic++] = rowAdd.Cells["RANGE3"].Value.ToString();
                            iRow1 = iRow1 + 1;
                        }

                    }

                }

                //엑셀보이기
                excel.Visible = true;

                //완료창
                InformationMessage("완료하였습니다.");


                //엑셀파일 생성끝
            }
            catch (Exception exc)
            {
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {
                
            }
        }
        
        //금요일자로 출결 데이타 입력
       

        #region private btnAttGetCollection_Click
        private void btnAttGetCollection_Click(object sender, EventArgs e)
        {
            // The week column comes from txtWeek; for example, "7" becomes "W07". int.Parse throws
            // on non-numeric text, and the catch below reports it. Removing "-" from the timeWeek
            // value text turns a yyyy-MM-dd form into yyyyMMdd digits, which Convert.ToInt32 then
            // compares against IODATE1.
            try
            {
                string strWeek = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                string strYear = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                string strTransDate = timeWeek.Value.ToString().Replace("-", "");

                System.Text.StringBuilder UpdateSql = new System.Text.StringBuilder();
                // Sets the chosen week column to 'O' for this year's ATT_F rows whose ID appears
                // in any of the ten IODETAIL tables on that date. The statement only ever writes
                // 'O' and never clears a mark, so running it again only adds marks. An ID found in
                // several tables is still matched just once, because IN ignores duplicates from
                // UNION ALL.
                UpdateSql.AppendLine(" UPDATE " + TblNm.ATT_F);
                UpdateSql.AppendLine(" SET " + strWeek + " = 'O' ");
                UpdateSql.AppendLine(" WHERE [YEAR] = '" + strYear + "' ");
                UpdateSql.AppendLine(" AND [ID] IN ");
                UpdateSql.AppendLine("              ( ");
                UpdateSql.AppendLine("                  SELECT DISTINCT IOPERSID ");
                UpdateSql.AppendLine("                  FROM " + TblNm.IODETAIL1D);
                UpdateSql.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strTransDate));
                // IOPERSID values of 0 or below are left out of every subquery, so those rows
                // never mark anyone present.
                UpdateSql.AppendLine("                  AND IOPERSID > 0 ");
                
                UpdateSql.AppendLine("                  union all  ");
                UpdateSql.AppendLine("                   SELECT DISTINCT IOPERSID ");
                UpdateSql.AppendLine("                  FROM " + TblNm.IODETAIL2D);
                UpdateSql.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strTransDate));
                UpdateSql.AppendLine("                  AND IOPERSID > 0  ");
               
                UpdateSql.AppendLine("                  union all ");
                UpdateSql.AppendLine("                   SELECT DISTINCT IOPERSID ");
                UpdateSql.AppendLine("                  FROM " + TblNm.IODETAIL3D);
                UpdateSql.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strTransDate));
                UpdateSql.AppendLine("                  AND IOPERSID > 0  ");
                
                UpdateSql.AppendLine("                 union all");
                UpdateSql.AppendLine("                   SELECT DISTINCT IOPERSID ");
                UpdateSql.AppendLine("                  FROM " + TblNm.IODETAIL4D);
                UpdateSql.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strTransDate));
                UpdateSql.AppendLine("                  AND IOPERSID > 0  ");
               
                UpdateSql.AppendLine("                  union all ");
                UpdateSql.AppendLine("                   SELECT DISTINCT IOPERSID ");
                UpdateSql.AppendLine("                  FROM " + TblNm.IODETAIL5D);
                UpdateSql.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strTransDate));
                UpdateSql.AppendLine("                  AND IOPERSID > 0  ");
               
                UpdateSql.AppendLine("                  union all ");
                UpdateSql.AppendLine("                  SELECT DISTINCT IOPERSID ");
                UpdateSql.AppendLine("                  FROM " + TblNm.IODETAIL6D);
                UpdateSql.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strTransDate));
                UpdateSql.AppendLine("                  AND IOPERSID > 0 ");
               
                UpdateSql.AppendLine("                  union all ");
                UpdateSql.AppendLine("                  SELECT DISTINCT IOPERSID ");
                UpdateSql.AppendLine("                  FROM " + TblNm.IODETAIL7D);
                UpdateSql.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strTransDate));
                UpdateSql.AppendLine("                  AND IOPERSID > 0 ");
                
                UpdateSql.AppendLine("                  union all ");
                UpdateSql.AppendLine("                  SELECT DISTINCT IOPERSID ");
                UpdateSql.AppendLine("                  FROM " + TblNm.IODETAIL8D);
                UpdateSql.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strTransDate));
                UpdateSql.AppendLine("                  AND IOPERSID > 0 ");
                
                UpdateSql.AppendLine("                  union all ");
                UpdateSql.AppendLine("                  SELECT DISTINCT IOPERSID ");
                UpdateSql.AppendLine("                  FROM " + TblNm.IODETAIL9D);
                UpdateSql.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strTransDate));
                UpdateSql.AppendLine("                  AND IOPERSID > 0 ");
                
                UpdateSql.AppendLine("                  union all ");
                UpdateSql.AppendLine("                  SELECT DISTINCT IOPERSID ");
                UpdateSql.AppendLine("                  FROM " + TblNm.IODETAIL10D);
                UpdateSql.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strTransDate));
                UpdateSql.AppendLine("                  AND IOPERSID > 0 ");
                UpdateSql.AppendLine("              ) ");


                // Runs the UPDATE through DataAccess.Execute, passing the form name and the
                // "헌금출결반영" label.
                int result = DataAccess.Execute(UpdateSql.ToString(), Name, "헌금출결반영", "-1", "없음");


                
                // Reloads the attendance grid so the new marks show. The message then shows the
                // date in DimodeDate.GetTimeType1 format.
                FillAttendInfo();
                InformationMessage(DimodeDate.GetTimeType1(strTransDate) + " 헌금 데이터 기준으로 출결 작업을 완료하였습니다. ");
            }
            catch (Exception exc)
            {
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {
               
            }
        }
        #endregion private btnAttGetCollection_Click

        #region private FillMainData
        /// <summary>
        /// Shows the person on the current DvAttend row in the main window. It returns quietly when
        /// there is no current row or the row's ID is empty. When StDf.MAINNEWSTATESHOW is "Y", it
        /// fills the "검색결과" docking form with the person and state counts. Otherwise it passes a
        /// plain SELECT to _mdiForm.FillPerson.
        /// </summary>
        private void FillMainData()
        {

            try
            {
                
                if (DvAttend.CurrentRow == null)
                    return;

                // A null ID cell would make ToString throw; the catch below reports it.
                string id = DvAttend.CurrentRow.Cells["ID"].Value.ToString();

                if (id == "") return;
                System.Collections.ArrayList alWhereIDs = new System.Collections.ArrayList();
                // The single ID condition and the NAME ascending order are shared by both branches
                // below.
                alWhereIDs.Add(new System.Collections.DictionaryEntry("ID", id));
                System.Collections.ArrayList alOrder = new System.Collections.ArrayList();
                alOrder.Add(new System.Collections.DictionaryEntry("NAME", "ASC"));


                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {

                    // Builds the list of WHERE parts. The first part is an IN condition on ID with
                    // the "WHERE" keyword removed, so GetWhere can join it with AND. The 3=3 to
                    // 6=6 entries are always true and do not narrow the result.
                    System.Collections.ArrayList alWhereCoreWorkers = new System.Collections.ArrayList();



                    //ID로 묶은 쿼리 > IN 데이터 INSQL=>1 
                    alWhereCoreWorkers.Add(new System.Collections.DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", alWhereIDs).Replace("WHERE", "")));

                    //임시 재적
                    alWhereCoreWorkers.Add(new System.Collections.DictionaryEntry("", "3=3"));
                    alWhereCoreWorkers.Add(new System.Collections.DictionaryEntry("", "4=4"));
                    alWhereCoreWorkers.Add(new System.Collections.DictionaryEntry("", "5=5"));
                    alWhereCoreWorkers.Add(new System.Collections.DictionaryEntry("", "6=6"));





                    // Counts PTABLE rows per STATE, restricted by the same conditions as the
                    // person list.
                    System.Text.StringBuilder GetCoreStateSql1 = new System.Text.StringBuilder();
                    GetCoreStateSql1.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    GetCoreStateSql1.AppendLine(" FROM [" + TblNm.PTABLE + "]");

                    GetCoreStateSql1.AppendLine(SQLStringBuilder.GetWhere(alWhereCoreWorkers, SQLStringBuilder.AndOr.And));

                    GetCoreStateSql1.AppendLine(" GROUP BY STATE ");

                    // _lastQry is cleared before the result form is filled and is only read after
                    // FillPerson has run. Keep this order.
                    _mdiForm._lastQry = "";

                    // Makes sure the "검색결과" form is shown. It is then looked up in
                    // _htDockingFormsNew by that key and cast for each of the three calls that
                    // follow.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alWhereCoreWorkers, alOrder, SQLStringBuilder.AndOr.And);




                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, GetCoreStateSql1.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

                }
                else
                {
                    // With only one ID entry, the OR joiner makes no difference here.
                    string earchSql = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + TblNm.PTABLE + "]", alWhereIDs, SQLStringBuilder.AndOr.Or);
                    earchSql += SQLStringBuilder.GetOrder(alOrder);


                    _mdiForm.FillPerson(earchSql);
                }



            }
            catch (Exception exc)
            {
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {
                
            }
        }
        #endregion private FillMainData

        #region private txtP1_TextChanged

        /// <summary>
        /// Clears the ID box as soon as the name box is emptied, so an old ID is not kept with a
        /// blank name.
        /// </summary>
        private void txtP1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtP1.Text.Equals(""))
                    txtP1ID.Text = "";
            }
            catch (Exception exc)
            {
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {
               
            }
        }
        #endregion private txtP1_TextChanged

        #region private txtP1_Leave
        /// <summary>
        /// When focus leaves the first person box, it resolves the typed name to a person. An empty
        /// box just clears txtP1ID. Otherwise FindPidByNameLike returns a DictionaryEntry whose Key
        /// is written to txtP1ID and whose Value replaces the typed name. If either part is null,
        /// both boxes keep their current text.
        /// </summary>
        private void txtP1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtP1.Text.Equals(""))
                {
                    txtP1ID.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 duMyNm = new DimodeChurch.Forms.공통.동명이인선택();
                System.Collections.DictionaryEntry ValueString = duMyNm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtP1.Text, "");

                // A default DictionaryEntry has null Key and Value, so no match leaves both boxes
                // unchanged.
                if (ValueString.Key == null || ValueString.Value == null) return;

                txtP1ID.Text = ValueString.Key.ToString();
                txtP1.Text = ValueString.Value.ToString();
            }
            catch (Exception exc)
            {
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {
               
            }
        }
        #endregion private txtP1_Leave

        #region private txtP2_Leave
        /// <summary>
        /// Works the same as txtP1_Leave, but for txtP2 and txtP2ID.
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

                DimodeChurch.Forms.공통.동명이인선택 duMyNm = new DimodeChurch.Forms.공통.동명이인선택();
                System.Collections.DictionaryEntry ValueString = duMyNm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtP2.Text, "");

                if (ValueString.Key == null || ValueString.Value == null) return;

                txtP2ID.Text = ValueString.Key.ToString();
                txtP2.Text = ValueString.Value.ToString();
            }
            catch (Exception exc)
            {
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {

            }
        }
        #endregion private txtP2_Leave

        #region private txtP2_TextChanged
        /// <summary>
        /// Works the same as txtP1_TextChanged, but for txtP2 and txtP2ID.
        /// </summary>
        private void txtP2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtP2.Text.Equals(""))
                    txtP2ID.Text = "";
            }
            catch (Exception exc)
            {
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {

            }
        }
        #endregion private txtP2_TextChanged

        #region private txtNAME_Leave
        /// <summary>
        /// Works the same as txtP1_Leave, but for txtName and txtID.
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

                DimodeChurch.Forms.공통.동명이인선택 duMyNm = new DimodeChurch.Forms.공통.동명이인선택();
                System.Collections.DictionaryEntry ValueString = duMyNm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, "");

                if (ValueString.Key == null || ValueString.Value == null) return;

                txtID.Text = ValueString.Key.ToString();
                txtName.Text = ValueString.Value.ToString();
            }
            catch (Exception exc)
            {
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {
               
            }
        }
        #endregion private txtNAME_Leave

        #region private txtNAME_TextChanged

        /// <summary>
        /// Works the same as txtP1_TextChanged, but for txtName and txtID.
        /// </summary>
        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Equals(""))
                    txtID.Text = "";
            }
            catch (Exception exc)
            {
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {
               
            }
        }
        #endregion private txtNAME_TextChanged

        #region private timeDAY_userEventHandler_DateChanged
        
        private void timeDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
           
        }

        #endregion private timeDAY_userEventHandler_DateChanged

        #region private cboState1_SelectedIndexChanged
        /// <summary>
        /// Saves only the ORDERTYPE key for the checked radio button, "NAME" or "CORE". If neither
        /// is checked, the stored value stays as it was.
        /// </summary>
        private void cboState1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioName.Checked)
                {

                    DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "NAME");
                }
                else if (radioHid.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "CORE");
                }
                

            }
            catch (Exception exc)
            {
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {
               
            }
        }
        #endregion private cboState1_SelectedIndexChanged

        #region private SetReistryInformation
        /// <summary>
        /// Writes the three combo texts, the order type and the chkNoPerAtt state under the "ATT"
        /// registry section. NOPERATT is stored as "1" or "0", which GetReistryInformation reads
        /// back.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                
                
                DimodeRegistry.SetRegistryProfile("ATT", "STATE", cboState.Text);
                DimodeRegistry.SetRegistryProfile("ATT", "STATE1", cboState1.Text);
                DimodeRegistry.SetRegistryProfile("ATT", "STATE3", cboState3.Text);

                if (radioName.Checked)
                {
                    
                    DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "NAME");
                }else if(radioHid.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "CORE");
                }
               

                if (chkNoPerAtt.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "NOPERATT", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "NOPERATT", "0");
                }

            }
            catch (Exception exc)
            {
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {
                
            }
        }
        #endregion private SetReistryInformation
        #region private GetReistryInformation
       
        /// <summary>
        /// Restores only ORDERTYPE and NOPERATT. The STATE, STATE1 and STATE3 keys written by
        /// SetReistryInformation are not read here.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {

                string orderT = DimodeRegistry.GetRigistryProfile("ATT", "ORDERTYPE");
                // The comparison ignores case. Any value other than "name" or "core", including an
                // empty one, falls back to sorting by name.
                if (orderT.ToLower().Equals("name"))
                {
                    radioName.Checked = true;
                }else if(orderT.ToLower().Equals("core"))
                {
                    radioHid.Checked = true;
                }else
                {
                    radioName.Checked = true;
                }

                string nperAtt = DimodeRegistry.GetRigistryProfile("ATT", "NOPERATT");
                // Only the exact text "1" checks the box; anything else unchecks it.
                if (nperAtt.ToString().Equals("1"))
                {
                    chkNoPerAtt.Checked = true;
                }
                else
                {
                    chkNoPerAtt.Checked = false;
                }

            }
            catch (Exception exc)
            {
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {
                
            }
        }
        #endregion private GetReistryInformation
        #endregion method definition for the class 

        #region btnSearchAll_Click

        /// <summary>
        /// If StDf.DBDISCONNECTYN is "Y", _mdiForm.ReSetTime() runs before the confirmation dialog.
        /// Only an OK answer continues.
        /// </summary>
        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            try
            {
               
                if(IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }

                DialogResult dlgResult = ConfirmMessage("모두 검색을 하면 시간이 오래 걸릴 수 있습니다. 정말로 모두 검색을 할까요? ");

                if (dlgResult != DialogResult.OK) return;

                // The loaders run in this order: visit info for "-1", then the visit panel and
                // picture are cleared, then FillPersonAtt("-1"), MakeAtt and finally
                // FillAttendInfo. An exception in any step stops the rest and is reported below.
                FillVisitInfo("-1");
                ClearVisitPanelInfo();
                ClearPictureInfo();
                FillPersonAtt("-1");
                MakeAtt();
                FillAttendInfo();

            }
            catch (Exception exc)
            {
                DisplayError(Name, exc.Message, exc);
            }
            finally
            {
                
            }
        }
        #endregion btnSearchAll_Click
    }
}
