/*
 * Handles the actions of a weekly attendance screen built around the DvAttend grid. It exports the
 * grid rows to a new Excel workbook, marks members present from one day's offering records, opens
 * the selected person's details, resolves typed names to IDs, and saves or restores screen options
 * with DimodeRegistry under the "SCHOOLATT" section. The export and the offering update both take
 * their week columns from txtWeek, so that box must hold an integer before either runs. After the
 * offering update and at the end of the full search, FillAttendInfo is called last, so the grid is
 * refilled after the data changes. Name fields come in text/ID pairs, and the Leave and
 * TextChanged handlers keep each pair consistent.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;

using Excel=Microsoft.Office.Interop.Excel;
using SystemWeb = System.Web;

using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.공통;


namespace DimodeChurch.Forms.출결
{
    public partial class UC교회학교출결2 : DimodeBaseUC
    {
        #region 버튼 이벤트(엑셀, 취소, 출결정보가져오기)
        /// <summary>
        /// Builds the sheet in one pass: a header row at row 1, then one row for each grid row that
        /// passes the radio filter, with columns written left to right by advancing colIndex. The
        /// number of week-history columns depends on txtWeek, so the header and every data branch
        /// must use the same switch layout, or values land under the wrong headings. There is no
        /// catch clause, so a non-numeric txtWeek (int.Parse throws FormatException) or an Excel
        /// failure propagates out of the handler.
        /// </summary>
        private void btnExcel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty grid returns before Excel is started, so no blank workbook is opened.
                if( DvAttend.Rows.Count == 0 ) return;
                // Starts an Excel instance through COM interop and adds a workbook with default
                // settings (Missing.Value); the sheet written to is whichever one is active in it.
                Excel.Application excelApp = new Excel.ApplicationClass();
                Excel._Workbook workbook = excelApp.Workbooks.Add(Missing.Value);
                Excel._Worksheet workSheet = (Excel._Worksheet)workbook.ActiveSheet;
                // Excel cell indexes are 1-based, so row 1 holds the headers and data starts at
                // row 2.
                int rowIndex = 1;
                int colIndex = 1;      

                workSheet.Cells[rowIndex, colIndex] = "교번";
                colIndex++;
                workSheet.Cells[rowIndex, colIndex] = "이름";
                colIndex++;
                // The third column has a two-space heading; each data row puts its NAMEDISTINCT
                // cell there.
                workSheet.Cells[rowIndex, colIndex] = "  ";
                colIndex++;
                workSheet.Cells[rowIndex, colIndex] = "관계";
                colIndex++;
                // Adds one heading for each earlier week, up to five, counting back toward the
                // current week. Week 3 writes "-2" then "-1", so the columns are 교번, 이름, blank,
                // 관계, -2, -1, 금주 and the seven remaining headings, fourteen in all. Week 1 gets no
                // history columns (twelve in all). Any value other than 1 to 5, including 0 or a
                // negative number, falls to default and gets five (seventeen in all).
                switch( int.Parse(txtWeek.Text) )
                {
                    case 1:
                        break;
                    case 2:
                        workSheet.Cells[rowIndex, colIndex] = "-1";
                        colIndex++;
                        break;
                    case 3:
                        workSheet.Cells[rowIndex, colIndex] = "-2";
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = "-1";
                        colIndex++;
                        break;
                    case 4:
                        workSheet.Cells[rowIndex, colIndex] = "-3";
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = "-2";
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = "-1";
                        colIndex++;
                        break;
                    case 5:
                        workSheet.Cells[rowIndex, colIndex] = "-4";
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = "-3";
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = "-2";
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = "-1";
                        colIndex++;
                        break;
                    default:
                        workSheet.Cells[rowIndex, colIndex] = "-5";
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = "-4";
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = "-3";
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = "-2";
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = "-1";
                        colIndex++;
                        break;                        
                }
                // The 금주 heading pairs with the C1 cell in each data row; the seven headings after
                // it map in order to TEL, HANDPHONE, R1 and GNAME through GNAME3.
                workSheet.Cells[rowIndex, colIndex] = "금주";
                colIndex++;
                workSheet.Cells[rowIndex, colIndex] = "집전화";
                colIndex++;
                workSheet.Cells[rowIndex, colIndex] = "핸드폰";
                colIndex++;
                workSheet.Cells[rowIndex, colIndex] = "결석사유";
                colIndex++;
                workSheet.Cells[rowIndex, colIndex] = "1단계명칭";
                colIndex++;
                workSheet.Cells[rowIndex, colIndex] = "2단계명칭";
                colIndex++;
                workSheet.Cells[rowIndex, colIndex] = "3단계명칭";
                colIndex++;
                workSheet.Cells[rowIndex, colIndex] = "4단계명칭";
                colIndex++;

                // Moves past the header. rowIndex advances only when a row is actually written, so
                // rows that are filtered out leave no gaps in the sheet.
                rowIndex++;
                foreach (DataGridViewRow dr in DvAttend.Rows)
                {
                    // One filter applies to each grid row: radioAll writes every row, radioChul
                    // writes rows whose C1 is "O", and radioNoChul writes rows whose C1 is empty.
                    // If none of the three is checked, only the header row is written.
                    if (radioAll.Checked)
                    {
                        // colIndex is reset for each row because the header pass and the previous
                        // row left it at the end of their line.
                        colIndex = 1;
                        workSheet.Cells[rowIndex, colIndex] = dr.Cells["ID"].Value.ToString();
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = dr.Cells["NAME"].Value.ToString();
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = dr.Cells["NAMEDISTINCT"].Value.ToString();
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = dr.Cells["RELATIVE"].Value.ToString();
                        colIndex++;
                        // Mirrors the header switch, writing the M cells in descending order so
                        // each sits under its heading: for week 4, M3 goes under "-3", M2 under
                        // "-2" and M1 under "-1". txtWeek is parsed again for every exported row.
                        switch (int.Parse(txtWeek.Text))
                        {
                            case 1:
                                break;
                            case 2:
                                workSheet.Cells[rowIndex, colIndex] = dr.Cells["M1"].Value.ToString();
                                colIndex++;
                                break;
                            case 3:
                                workSheet.Cells[rowIndex, colIndex] = dr.Cells["M2"].Value.ToString();
                                colIndex++;
                                workSheet.Cells[rowIndex, colIndex] = dr.Cells["M1"].Value.ToString();
                                colIndex++;
                                break;
                            case 4:
                                workSheet.Cells[rowIndex, colIndex] = dr.Cells["M3"].Value.ToString();
                                colIndex++;
                                workSheet.Cells[rowIndex, colIndex] = dr.Cells["M2"].Value.ToString();
                                colIndex++;
                                workSheet.Cells[rowIndex, colIndex] = dr.Cells["M1"].Value.ToString();
                                colIndex++;
                                break;
                            case 5:
                                workSheet.Cells[rowIndex, colIndex] = dr.Cells["M4"].Value.ToString();
                                colIndex++;
                                workSheet.Cells[rowIndex, colIndex] = dr.Cells["M3"].Value.ToString();
                                colIndex++;
                                workSheet.Cells[rowIndex, colIndex] = dr.Cells["M2"].Value.ToString();
                                colIndex++;
                                workSheet.Cells[rowIndex, colIndex] = dr.Cells["M1"].Value.ToString();
                                colIndex++;
                                break;
                            default:
                                workSheet.Cells[rowIndex, colIndex] = dr.Cells["M5"].Value.ToString();
                                colIndex++;
                                workSheet.Cells[rowIndex, colIndex] = dr.Cells["M4"].Value.ToString();
                                colIndex++;
                                workSheet.Cells[rowIndex, colIndex] = dr.Cells["M3"].Value.ToString();
                                colIndex++;
                                workSheet.Cells[rowIndex, colIndex] = dr.Cells["M2"].Value.ToString();
                                colIndex++;
                                workSheet.Cells[rowIndex, colIndex] = dr.Cells["M1"].Value.ToString();
                                colIndex++;
                                break;
                        }                        
                        // C1 is written under 금주; the radioChul and radioNoChul branches test this
                        // same C1 value.
                        workSheet.Cells[rowIndex, colIndex] = dr.Cells["C1"].Value.ToString();
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = dr.Cells["TEL"].Value.ToString();
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = dr.Cells["HANDPHONE"].Value.ToString();
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = dr.Cells["R1"].Value.ToString();
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = dr.Cells["GNAME"].Value.ToString();
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = dr.Cells["GNAME1"].Value.ToString();
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = dr.Cells["GNAME2"].Value.ToString();
                        colIndex++;
                        workSheet.Cells[rowIndex, colIndex] = dr.Cells["GNAME3"].Value.ToString();
                        colIndex++;
                        rowIndex++;
                    }
                    else if (radioChul.Checked)
                    {
                        // Only rows whose C1 equals "O" exactly, case-sensitive and untrimmed, are
                        // exported in this mode; the layout written below is the same as in the
                        // radioAll branch.
                        if (dr.Cells["C1"].Value.ToString().Equals("O"))
                        {
                            colIndex = 1;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["ID"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["NAME"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["NAMEDISTINCT"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["RELATIVE"].Value.ToString();
                            colIndex++;
                            // Same week-column layout as the header switch; a change here must
                            // also be made in the other two branches and in the header.
                            switch (int.Parse(txtWeek.Text))
                            {
                                case 1:
                                    break;
                                case 2:
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M1"].Value.ToString();
                                    colIndex++;
                                    break;
                                case 3:
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M2"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M1"].Value.ToString();
                                    colIndex++;
                                    break;
                                case 4:
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M3"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M2"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M1"].Value.ToString();
                                    colIndex++;
                                    break;
                                case 5:
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M4"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M3"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M2"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M1"].Value.ToString();
                                    colIndex++;
                                    break;
                                default:
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M5"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M4"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M3"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M2"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M1"].Value.ToString();
                                    colIndex++;
                                    break;
                            }                            
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["C1"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["TEL"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["HANDPHONE"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["R1"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["GNAME"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["GNAME1"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["GNAME2"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["GNAME3"].Value.ToString();
                            colIndex++;
                            rowIndex++;
                        }
                    }
                    else if (radioNoChul.Checked)
                    {
                        // Only rows whose C1 is the empty string are exported; any other value,
                        // including "O", skips the row.
                        if (dr.Cells["C1"].Value.ToString().Equals(""))
                        {
                            colIndex = 1;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["ID"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["NAME"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["NAMEDISTINCT"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["RELATIVE"].Value.ToString();
                            colIndex++;
                            // Same week-column layout as the header and the two branches above.
                            switch (int.Parse(txtWeek.Text))
                            {
                                case 1:
                                    break;
                                case 2:
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M1"].Value.ToString();
                                    colIndex++;
                                    break;
                                case 3:
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M2"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M1"].Value.ToString();
                                    colIndex++;
                                    break;
                                case 4:
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M3"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M2"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M1"].Value.ToString();
                                    colIndex++;
                                    break;
                                case 5:
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M4"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M3"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M2"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M1"].Value.ToString();
                                    colIndex++;
                                    break;
                                default:
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M5"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M4"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M3"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M2"].Value.ToString();
                                    colIndex++;
                                    workSheet.Cells[rowIndex, colIndex] = dr.Cells["M1"].Value.ToString();
                                    colIndex++;
                                    break;
                            }                            
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["C1"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["TEL"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["HANDPHONE"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["R1"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["GNAME"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["GNAME1"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["GNAME2"].Value.ToString();
                            colIndex++;
                            workSheet.Cells[rowIndex, colIndex] = dr.Cells["GNAME3"].Value.ToString();
                            colIndex++;
                            rowIndex++;
                        }
                    }
                }

                // The workbook is shown only after every row is written. It is left open and is
                // neither saved nor closed here.
                excelApp.Visible = true;

                // Reached only when every earlier step succeeded, because any exception leaves the
                // method before this point.
                InformationMessage("완료하였습니다.");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Marks every member whose ID appears in that day's offering records as present for the
        /// selected week: with week 7, for example, W07 becomes 'O' and X07 becomes '1'.
        /// </summary>
        private void btnAttGetCollection_Click(object sender, EventArgs e)
        {
            try
            {
                // Both column names take the two-digit week from txtWeek, so week 12 gives W12 and
                // X12. A non-integer week throws here and is reported through the catch below.
                string strWeek = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                string strWeek2 = "X" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                // The YEAR filter uses the value _dimodeAtt.GetDateBySesstionYear returns for the
                // picker's first selected date, not for timeWeek, so the year and the offering
                // date come from two different controls.
                string year = _dimodeAtt.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                // The offering date is timeWeek's string form with the dashes removed. It must
                // then parse as an integer, because Convert.ToInt32 below turns it into the number
                // compared with IODATE1 and throws FormatException otherwise.
                string schDate = timeWeek.Value.ToString().Replace("-", "");

                StringBuilder sb = new StringBuilder();
                // A single UPDATE sets both week columns for every member of that year whose ID
                // appears among the day's offering person IDs. Rows that are already marked are
                // overwritten with the same values, and members not in the subquery keep their
                // values, so this step never clears a mark.
                sb.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.STCA);
                sb.AppendLine(" SET " + strWeek + " = 'O' ");
                sb.AppendLine(" , " + strWeek2 + " = '1' ");
                sb.AppendLine(" WHERE [YEAR] = '" + year + "' ");
                sb.AppendLine(" AND [ID] IN ");
                sb.AppendLine("              ( ");
                sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL1D);
                // The date goes into the SQL as an unquoted integer literal.
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(schDate));
                // DISTINCT collapses repeat offerings by the same person. IOPERSID > 0 drops zero
                // and negative person IDs, so those never match a member.
                sb.AppendLine("                  AND IOPERSID > 0 ");
                sb.AppendLine("              ) ");

                // Passes this control's name and fixed label strings along with the SQL. If no IDs
                // match, no rows change and the completion message is still shown.
                int rownum = IxveNix.Win.DataAccess.Execute(sb.ToString(), this.Name, "헌금출결반영", "-1", "없음");

                // Refills the grid after the update so the new marks are visible.
                FillAttendInfo();

                // schDate is reformatted through DimodeDate.GetTimeType1 for display in the
                // message.
                InformationMessage(DimodeDate.GetTimeType1(schDate) + " 헌금 데이터 기준으로 출결 작업을 완료하였습니다. ");
            }
            catch (Exception ex)
            {
                // A failure in Execute lands here before FillAttendInfo runs, so the grid is not
                // refilled in that case.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 그리드 더블 클릭 시 명단 입력창으로 넘어가는 소스

        /// <summary>
        /// Opens details for the grid's current row, with its ID cell as the only filter and NAME
        /// ascending as the sort. StDf.MAINNEWSTATESHOW picks the path: "Y" routes through the 검색결과
        /// docking form, and any other value builds a plain SELECT and hands it to
        /// _mdiForm.FillPerson. Errors are shown through DisplayError.
        /// </summary>
        private void FillMainData()
        {
            try
            {
                // CurrentRow is null when the grid has no current cell; the method then exits
                // without doing anything.
                if (this.DvAttend.CurrentRow == null) return;
                string pid = ((DataGridViewRow)this.DvAttend.CurrentRow).Cells["ID"].Value.ToString();

                // The ID cell is read with ToString, so an empty string means there is no person
                // to open.
                if (pid == "") return;

                ArrayList whereCd = new ArrayList();
                whereCd.Add(new DictionaryEntry("ID", pid));

                ArrayList orderCd = new ArrayList();
                orderCd.Add(new DictionaryEntry("NAME", "ASC"));

                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList pList = new ArrayList();

                    // The WHERE keyword is stripped from GetInCondition's output so the condition
                    // can sit inside the single WHERE that GetWhere builds. Each of the next four
                    // entries compares a number with itself, so it is true for every row and does
                    // not narrow the result.
                    pList.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", whereCd).Replace("WHERE", "")));
                    pList.Add(new DictionaryEntry("", "3=3"));
                    pList.Add(new DictionaryEntry("", "4=4"));
                    pList.Add(new DictionaryEntry("", "5=5"));
                    pList.Add(new DictionaryEntry("", "6=6"));                    

                    StringBuilder m_strQry = new StringBuilder();
                    // Counts the matched people per STATE, using conditions built from the same
                    // pList that FillPerson receives.
                    m_strQry.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    m_strQry.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    m_strQry.AppendLine(SQLStringBuilder.GetWhere(pList, SQLStringBuilder.AndOr.AND));
                    m_strQry.AppendLine(" GROUP BY STATE ");
                    
                    // _lastQry is cleared before the result form is shown.
                    // FillMainStateCountNewNew receives whatever _lastQry holds after FillPerson
                    // returns, because its argument is evaluated only when that call is made, so
                    // reordering the calls changes what is passed.
                    _mdiForm._lastQry = "";
                    _mdiForm.ShowResForm("검색결과");

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(pList, orderCd, SQLStringBuilder.AndOr.AND);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, m_strQry.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // With a single ID condition, joining by OR gives the same filter that AND
                    // would.
                    string qry = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", whereCd, SQLStringBuilder.AndOr.OR);
                    qry += SQLStringBuilder.GetOrder(orderCd);
                    this._mdiForm.FillPerson(qry);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
		#endregion

		#region 1단계 명칭 검색

		/// <summary>
		/// Clears txtP1ID as soon as txtP1 is emptied, so an old ID does not stay paired with a
		/// blank name.
		/// </summary>
		private void txtP1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtP1.Text.Equals(""))
                    this.txtP1ID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resolves the typed text to a person when focus leaves. Empty text clears the ID.
        /// Otherwise 동명이인선택.FindPidByNameLike searches for matching names, given the
        /// StDf.USEENCYPTOPT setting and Constants.EVNKEY. The returned entry's Key becomes the ID,
        /// and its Value replaces the typed text.
        /// </summary>
        private void txtP1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtP1.Text.Equals(""))
                {
                    this.txtP1ID.Text = string.Empty;
                    return;
                }

                동명이인선택 frmDpi = new 동명이인선택();
                DictionaryEntry dpiInfo = frmDpi.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtP1.Text, "");
                // A null key or value leaves both boxes unchanged, so the typed text stays and any
                // earlier ID is kept.
                if (dpiInfo.Key == null || dpiInfo.Value == null) return;

                // The ID is set before the text. Setting the text can raise TextChanged, which
                // clears the ID again only if the returned name is empty.
                this.txtP1ID.Text = dpiInfo.Key.ToString();
                this.txtP1.Text = dpiInfo.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 2단계 명칭 검색

        /// <summary>
        /// Same lookup as txtP1_Leave, applied to the txtP2 and txtP2ID pair.
        /// </summary>
        private void txtP2_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtP2.Text.Equals(""))
                {
                    this.txtP2ID.Text = string.Empty;
                    return;
                }

                동명이인선택 frmDpi = new 동명이인선택();
                DictionaryEntry dpiInfo = frmDpi.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtP2.Text, "");
                if (dpiInfo.Key == null || dpiInfo.Value == null) return;

                // ID first, then name, for the same TextChanged reason as in the 1단계 pair.
                this.txtP2ID.Text = dpiInfo.Key.ToString();
                this.txtP2.Text = dpiInfo.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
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
                if (this.txtP2.Text.Equals(""))
                    this.txtP2ID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 이름 검색

        /// <summary>
        /// Same lookup for the name filter, filling txtID from txtName.
        /// </summary>
        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtName.Text.Equals(""))
                {
                    this.txtID.Text = string.Empty;
                    return;
                }

                동명이인선택 frmDpi = new 동명이인선택();
                DictionaryEntry dpiInfo = frmDpi.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtName.Text, "");
                if (dpiInfo.Key == null || dpiInfo.Value == null) return;

                // ID first, then name, so TextChanged on txtName clears txtID only if the returned
                // name is empty.
                this.txtID.Text = dpiInfo.Key.ToString();
                this.txtName.Text = dpiInfo.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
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
                if (this.txtName.Text.Equals(""))
                    this.txtID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 날짜 선택
        private void timeDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Saves the STATE1 choice as soon as it changes and rewrites ORDERTYPE from the radios at
        /// the same time: NAME when radioName is checked, CODE in every other case.
        /// </summary>
        private void cboState1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DimodeRegistry.SetRegistryProfile("SCHOOLATT", "STATE1", this.cboState1.Text);
                if (radioName.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "ORDERTYPE", "NAME");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "ORDERTYPE", "CODE");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 레지스트리 저장하기
        /// <summary>
        /// Writes the current filter selections to the SCHOOLATT section. Unlike
        /// cboState1_SelectedIndexChanged, this writes ORDERTYPE only when radioName or
        /// radioRange2code is checked; if neither is, the stored value stays as it was.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                DimodeRegistry.SetRegistryProfile("SCHOOLATT", "STATE", this.cboState.Text);
                DimodeRegistry.SetRegistryProfile("SCHOOLATT", "STATE1", this.cboState1.Text);
                DimodeRegistry.SetRegistryProfile("SCHOOLATT", "STATE3", this.cboState3.Text);
                if (radioName.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "ORDERTYPE", "NAME");
                }
                else if (radioRange2code.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "ORDERTYPE", "CODE");
                }
                // NOPERATT is stored as "1" or "0", and GetReistryInformation treats only "1" as
                // checked.
                if (chkNoPerAtt.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "NOPERATT", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "NOPERATT", "0");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 레지스트리로 부터 가져오기
        /// <summary>
        /// Sets the order radios, chkNoPerAtt and the four depth boxes from the SCHOOLATT section;
        /// the combo box values are not read back here.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                string _ordertype = DimodeRegistry.GetRigistryProfile("SCHOOLATT", "ORDERTYPE");
                // The comparison ignores case. Any value other than "name", including an empty
                // string, selects radioRange2code.
                if (_ordertype.ToLower().Equals("name"))
                {
                    radioName.Checked = true;
                }
                else
                {
                    radioRange2code.Checked = true;
                }
                // Only the exact string "1" checks chkNoPerAtt; every other value unchecks it.
                string noPerAtt = DimodeRegistry.GetRigistryProfile("SCHOOLATT", "NOPERATT");
                if (noPerAtt.ToString().Equals("1"))
                {
                    chkNoPerAtt.Checked = true;
                }
                else
                {
                    chkNoPerAtt.Checked = false;
                }
                string depth1 = DimodeRegistry.GetRigistryProfile("SCHOOLATT", "DEPTH1");
                // An empty value counts the same as "1", so each depth box is checked when nothing
                // is stored. Any other value leaves the box as it already was and does not uncheck
                // it.
                if (depth1.Equals("1") || depth1.Equals(""))
                {
                    chkDepth1.Checked = true;
                }
                string depth2 = DimodeRegistry.GetRigistryProfile("SCHOOLATT", "DEPTH2");
                if (depth2.Equals("1") || depth2.Equals(""))
                {
                    chkDepth2.Checked = true;
                }
                string depth3 = DimodeRegistry.GetRigistryProfile("SCHOOLATT", "DEPTH3");
                if (depth3.Equals("1") || depth3.Equals(""))
                {
                    chkDepth3.Checked = true;
                }
                string depth4 = DimodeRegistry.GetRigistryProfile("SCHOOLATT", "DEPTH4");
                if (depth4.Equals("1") || depth4.Equals(""))
                {
                    chkDepth4.Checked = true;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        /// Calls _mdiForm.ReSetTime first when StDf.DBDISCONNECTYN is "Y". It then runs the reload
        /// steps in a fixed order: visit info, visit panel, picture, person attendance, MakeAtt,
        /// and finally FillAttendInfo, so the grid is filled after MakeAtt has run. An exception
        /// stops the chain at that step, skips the later steps, and is shown through DisplayError.
        /// </summary>
        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }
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
            finally
            {
            }
        }

        /// <summary>
        /// Switches the grid between full width at the left edge and its stored layout. Checked:
        /// the width becomes this control's width and X becomes 0, keeping the current Y.
        /// Unchecked: X and Y come back from _gridPosition and the width from _gridWidth, so those
        /// fields must already hold the layout to return to.
        /// </summary>
        private void chkWidth_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkWidth.Checked)
                {
                    DvAttend.Width = this.Width;
                    DvAttend.Location = new Point(0, DvAttend.Location.Y);
                }
                else
                {
                    DvAttend.Location = new Point(this._gridPosition.X, this._gridPosition.Y);
                    DvAttend.Width = this._gridWidth;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }        
    }
}
