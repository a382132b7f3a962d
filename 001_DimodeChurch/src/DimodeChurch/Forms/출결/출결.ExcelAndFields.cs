/*
 * Exports the attendance grid to a new Excel sheet and marks a week as attended for everyone found
 * in ten detail tables on a chosen date. It also opens the selected person in either a
 * search-result panel or the main form, and turns typed names into person IDs. Screen settings are
 * saved to and restored from the registry under "ATT" and "VISIT". All of this lives on one
 * partial form and shares its controls: DvAttend holds the rows, and the radio buttons, check
 * boxes and combo boxes drive filtering, ordering and the stored settings. Each handler catches
 * its own exceptions and reports them through DisplayError with the form name.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using IxveNix.Win;
using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.출결
{
    /// <summary>
    /// 출결
    /// </summary>
    public partial class 출결 : DimodeBaseSDI
    {


        /// <summary>
        /// 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Any exception, such as a grid column that is missing or a COM failure while starting
            // Excel, is caught below and shown through DisplayError, so the handler never throws
            // out to the button click.
            try
            {
                // An empty grid returns before Excel is started, so no workbook opens and no
                // completion message appears.
                if (this.DvAttend.Rows.Count == 0)
                    return;

                // Excel is started through COM interop and stays hidden until Visible is set at
                // the end, so the user sees the sheet only after every row has been written.
                Excel.Application excelApp = new Excel.Application();

                //워커북 생성
                Excel._Workbook workBook = excelApp.Workbooks.Add(Type.Missing);

                // All output goes to the new workbook's active sheet, and only that sheet is
                // written.
                Excel._Worksheet workSheet = (Excel._Worksheet)workBook.ActiveSheet;


                // TotCnt is the 1-based Excel row being written and Cnt the 1-based column,
                // because Excel's Cells indexer starts at 1. Row 1 holds the headers and data
                // begins on row 2.
                int TotCnt = 1;
                int Cnt = 1;
                // The header row has 20 captions in the same order as the 20 values each data
                // block writes below. Adding, removing or moving a column needs the same change
                // here and in all three row blocks, or the captions will sit over the wrong
                // values.
                workSheet.Cells[TotCnt, Cnt++] = "교번";
                workSheet.Cells[TotCnt, Cnt++] = "이름";
                workSheet.Cells[TotCnt, Cnt++] = " ";
                workSheet.Cells[TotCnt, Cnt++] = "직분";
                workSheet.Cells[TotCnt, Cnt++] = "관계";
                // The captions "-5" to "-1" sit over the M5 to M1 values and "금주" sits over C1, so
                // the weeks run left to right toward the current one.
                workSheet.Cells[TotCnt, Cnt++] = "-5";
                workSheet.Cells[TotCnt, Cnt++] = "-4";
                workSheet.Cells[TotCnt, Cnt++] = "-3";
                workSheet.Cells[TotCnt, Cnt++] = "-2";
                workSheet.Cells[TotCnt, Cnt++] = "-1";
                workSheet.Cells[TotCnt, Cnt++] = "금주";
                workSheet.Cells[TotCnt, Cnt++] = "출석율";
                workSheet.Cells[TotCnt, Cnt++] = "등록일";
                workSheet.Cells[TotCnt, Cnt++] = "핸드폰";
                workSheet.Cells[TotCnt, Cnt++] = "집전화";
                workSheet.Cells[TotCnt, Cnt++] = "결석사유";
                // The last four captions come from StDf constants rather than literals, and they
                // line up with the RANGE, RANGE1, RANGE2 and RANGE3 values in each row.
                workSheet.Cells[TotCnt, Cnt++] = IxveNix.Win.Constants.StDf.TRANGENAME;
                workSheet.Cells[TotCnt, Cnt++] = IxveNix.Win.Constants.StDf.TRANGE1NAME;
                workSheet.Cells[TotCnt, Cnt++] = IxveNix.Win.Constants.StDf.TRANGE2NAME;
                workSheet.Cells[TotCnt, Cnt++] = IxveNix.Win.Constants.StDf.TRANGE3NAME;
                // This advances to row 2 so the first data row doesn't overwrite the headers.
                TotCnt++;

                //전체
                foreach (DataGridViewRow dr in DvAttend.Rows)
                {
                    // Cnt resets to column 1 for every grid row, but TotCnt only advances when a
                    // row is actually written, so rows that are filtered out leave no blank lines.
                    // With radioChul checked and C1 values "O", "", "O", the sheet gets data on
                    // rows 2 and 3 only.
                    Cnt = 1;
                    // The three radio buttons pick the filter: every row, only rows whose C1 is
                    // "O", or only rows whose C1 is empty. If none of them is checked, the loop
                    // writes nothing and the sheet has just the header row.
                    if (this.radioAll.Checked)
                    {
                        // A database null converts to an empty string through DBNull's ToString. A
                        // cell whose Value is a plain null makes ToString throw, which ends the
                        // export in the catch block with the sheet partly filled and Excel still
                        // hidden.
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["ID"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["NAME"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["NAMEDISTINCT"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["CVNAME"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["RELATIVE"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["M5"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["M4"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["M3"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["M2"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["M1"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["C1"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["ATTCNT"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["REGDAY"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["HANDPHONE"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["TEL"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["R1"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["RANGE"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["RANGE1"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["RANGE2"].Value.ToString();
                        workSheet.Cells[TotCnt, Cnt++] = dr.Cells["RANGE3"].Value.ToString();
                        TotCnt++;
                    }
                    else if (this.radioChul.Checked)
                    {
                        // The comparison is exact and case-sensitive, so only the text "O" counts
                        // as present. Values such as "o" or "X" skip the row.
                        if (dr.Cells["C1"].Value.ToString().Equals("O"))
                        {
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["ID"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["NAME"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["NAMEDISTINCT"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["CVNAME"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["RELATIVE"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["M5"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["M4"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["M3"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["M2"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["M1"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["C1"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["ATTCNT"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["REGDAY"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["HANDPHONE"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["TEL"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["R1"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["RANGE"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["RANGE1"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["RANGE2"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["RANGE3"].Value.ToString();
                            TotCnt++;
                        }
                    }
                    else if (this.radioNoChul.Checked)
                    {
                        // Only rows whose C1 text is empty are written. A DBNull cell also becomes
                        // "" through ToString, so database nulls count as absent too.
                        if (dr.Cells["C1"].Value.ToString().Equals(""))
                        {
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["ID"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["NAME"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["NAMEDISTINCT"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["CVNAME"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["RELATIVE"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["M5"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["M4"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["M3"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["M2"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["M1"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["C1"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["ATTCNT"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["REGDAY"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["HANDPHONE"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["TEL"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["R1"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["RANGE"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["RANGE1"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["RANGE2"].Value.ToString();
                            workSheet.Cells[TotCnt, Cnt++] = dr.Cells["RANGE3"].Value.ToString();
                            TotCnt++;
                        }
                    }
                }

                // 엑셀 보여주기
                excelApp.Visible = true;

                // The completion message comes only after every row is written and Excel is shown.
                InformationMessage("완료하였습니다.");

            }
            catch (Exception ex)
            {
                // Errors are reported with the form's name so the message identifies this screen.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 출결 반영
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAttGetCollection_Click(object sender, EventArgs e)
        {
            try
            {
                // The week column name is built from the week text, padded to two digits: "7"
                // gives "W07" and "23" gives "W23", while 100 or more gives three digits. Blank or
                // non-numeric text makes Int32.Parse throw FormatException before any SQL is
                // built, and the catch block reports it.
                string setGubun = "W" + string.Format("{0:D2}", Int32.Parse(this.txtWeek.Text));

                // The YEAR value matched in the UPDATE comes from the picker's selection start,
                // passed as a culture-formatted short date string to GetDateBySesstionYear.
                string strYear = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(this.monthWeekPicker.SelectionStart.ToShortDateString());

                // The dashes are stripped from the date control's text, and the result must then
                // parse as a whole number at Convert.ToInt32 below. Any other character left in
                // it, such as a space or colon, makes that call throw FormatException and no
                // update runs.
                string setDate = this.timeWeek.Value.ToString().Replace("-", "");

                System.Text.StringBuilder Sb = new System.Text.StringBuilder();

                // The statement sets the week column to 'O' for every ATT row of that year whose
                // ID appears in any of the ten detail tables on that date. Existing marks are
                // never cleared, so running it again only adds marks. UNION ALL keeps duplicate
                // IDs, which the IN test ignores.
                Sb.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.ATT);
                Sb.AppendLine(" SET " + setGubun + " = 'O' ");
                Sb.AppendLine(" WHERE [YEAR] = '" + strYear + "' ");
                Sb.AppendLine(" AND [ID] IN ");
                Sb.AppendLine("              ( ");
                Sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                Sb.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL1D);
                // The date is inserted as a number without quotes, so IODATE1 is compared
                // numerically against values in the same digit-only form.
                Sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(setDate));
                // Person IDs of zero or below are excluded, so only rows tied to a positive person
                // ID can mark attendance.
                Sb.AppendLine("                  AND IOPERSID > 0 ");
                Sb.AppendLine("                  union all  ");
                Sb.AppendLine("                   SELECT DISTINCT IOPERSID ");
                Sb.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL2D);
                Sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(setDate));
                Sb.AppendLine("                  AND IOPERSID > 0  ");
                Sb.AppendLine("                  union all ");
                Sb.AppendLine("                   SELECT DISTINCT IOPERSID ");
                Sb.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL3D);
                Sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(setDate));
                Sb.AppendLine("                  AND IOPERSID > 0  ");
                Sb.AppendLine("                 union all");
                Sb.AppendLine("                   SELECT DISTINCT IOPERSID ");
                Sb.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL4D);
                Sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(setDate));
                Sb.AppendLine("                  AND IOPERSID > 0  ");
                Sb.AppendLine("                  union all ");
                Sb.AppendLine("                   SELECT DISTINCT IOPERSID ");
                Sb.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL5D);
                Sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(setDate));
                Sb.AppendLine("                  AND IOPERSID > 0  ");
                Sb.AppendLine("                  union all ");
                Sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                Sb.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL6D);
                Sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(setDate));
                Sb.AppendLine("                  AND IOPERSID > 0 ");
                Sb.AppendLine("                  union all ");
                Sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                Sb.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL7D);
                Sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(setDate));
                Sb.AppendLine("                  AND IOPERSID > 0 ");
                Sb.AppendLine("                  union all ");
                Sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                Sb.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL8D);
                Sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(setDate));
                Sb.AppendLine("                  AND IOPERSID > 0 ");
                Sb.AppendLine("                  union all ");
                Sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                Sb.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL9D);
                Sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(setDate));
                Sb.AppendLine("                  AND IOPERSID > 0 ");
                Sb.AppendLine("                  union all ");
                Sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                Sb.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL10D);
                Sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(setDate));
                Sb.AppendLine("                  AND IOPERSID > 0 ");
                Sb.AppendLine("              ) ");

                // The built text runs in one call. The name, the "헌금출결반영" label and the "-1" and
                // "없음" arguments are passed to DataAccess.Execute as they stand.
                int ia = DataAccess.Execute(Sb.ToString(), this.Name, "헌금출결반영", "-1", "없음");

                // The grid reloads after the update so the new 'O' marks show without another
                // search.
                FillAttendInfo();

                // The message shows the date formatted by GetTimeType1 from the same digit string
                // used in the query.
                InformationMessage(IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType1(setDate) + " 헌금 데이터 기준으로 출결 작업을 완료하였습니다. ");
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
        /// 조건에 맞는 자료 검색
        /// </summary>
        private void FillMainData()
        {
            // Nothing happens when no grid row is current or its ID cell is empty. The ID becomes
            // the only filter, and results are ordered by NAME ascending.
            try
            {
                if (this.DvAttend.CurrentRow == null)
                    return;

                string pid_ = this.DvAttend.CurrentRow.Cells["ID"].Value.ToString();

                if (pid_ == "")
                    return;

                // The helpers take an ArrayList of DictionaryEntry pairs of column and value. Here
                // the list holds a single pair for the current row's ID.
                ArrayList htExceptCluase = new System.Collections.ArrayList();
                htExceptCluase.Add(new DictionaryEntry("ID", pid_));

                System.Collections.ArrayList orderList = new System.Collections.ArrayList();
                orderList.Add(new DictionaryEntry("NAME", "ASC"));

                // The StDf flag chooses where the person is shown: "Y" sends the query to the
                // docked "검색결과" form with per-STATE counts, and any other value sends a plain
                // SELECT to the main form.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    System.Collections.ArrayList htConditionList = new System.Collections.ArrayList();
                    // The text GetInCondition returns has every "WHERE" removed, so it can be one
                    // AND term inside GetWhere without producing a second WHERE keyword.
                    htConditionList.Add(new DictionaryEntry("", IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition("ID", htExceptCluase).Replace("WHERE", "")));
                    // Each of these terms is always true, so the combined filter selects the same
                    // rows as the ID condition alone.
                    htConditionList.Add(new DictionaryEntry("", "3=3"));
                    htConditionList.Add(new DictionaryEntry("", "4=4"));
                    htConditionList.Add(new DictionaryEntry("", "5=5"));
                    htConditionList.Add(new DictionaryEntry("", "6=6"));

                    System.Text.StringBuilder builder = new System.Text.StringBuilder();

                    // This counts PTABLE rows per STATE under the same conditions, and the text is
                    // handed to FillMainStateCountNewNew below.
                    builder.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    builder.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    builder.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(htConditionList, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And));
                    builder.AppendLine(" GROUP BY STATE ");


                    // _lastQry is cleared before the result form is filled, and
                    // FillMainStateCountNewNew later reads whatever value it holds after
                    // FillPerson has run. Keep the order ShowResForm, FillPerson,
                    // FillMainStateCountNewNew, MainSelectStateData.
                    _mdiForm._lastQry = "";

                    // ShowResForm runs before the "검색결과" entry is looked up in _htDockingFormsNew,
                    // and the three calls below cast that entry to 검색결과.
                    _mdiForm.ShowResForm("검색결과");

                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(htConditionList, orderList, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);

                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, builder.ToString());

                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // The SELECT lists BasicSelectItems from PTABLE filtered by the ID pair. With
                    // a single condition, joining by Or gives the same result as And, and GetOrder
                    // then appends the NAME ASC ordering.
                    string strQry = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(IxveNix.Win.DimodeUtils.PTable.BasicSelectItems, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", htExceptCluase, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.Or);
                    strQry += IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(orderList);

                    _mdiForm.FillPerson(strQry);
                }

            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
            }

        }

        #region 이벤트

        /// <summary>
        /// Clearing the name also clears its ID box, so an emptied field doesn't keep pointing at
        /// the previous person.
        /// </summary>
        private void txtP1_TextChanged(object sender, EventArgs e)
        {
            if (this.txtP1.Text.Equals(""))
                this.txtP1ID.Text = "";
        }

        /// <summary>
        /// On leaving the box, the typed name is looked up with FindPidByNameLike using the
        /// encryption option and key constants. The returned Key goes to txtP1ID and the Value to
        /// txtP1. If either is null, both boxes stay as they were, including any earlier ID.
        /// Writing txtP1.Text raises TextChanged, but because the text isn't empty, the new ID is
        /// kept.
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

                DimodeChurch.Forms.공통.동명이인선택 test = new DimodeChurch.Forms.공통.동명이인선택();

                DictionaryEntry deTemp = test.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT
                        , Constants.EVNKEY
                        , this.txtP1.Text, "");

                if (deTemp.Key == null || deTemp.Value == null)
                    return;

                this.txtP1ID.Text = deTemp.Key.ToString();
                this.txtP1.Text = deTemp.Value.ToString();

            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
            }
        }

        /// <summary>
        /// This follows the same lookup as txtP1_Leave, writing the result to txtP2ID and txtP2. An
        /// empty name clears the ID, and a null Key or Value leaves both boxes unchanged.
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

                DimodeChurch.Forms.공통.동명이인선택 test = new DimodeChurch.Forms.공통.동명이인선택();

                DictionaryEntry deTemp = test.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT
                        , Constants.EVNKEY
                        , this.txtP2.Text, "");

                if (deTemp.Key == null || deTemp.Value == null)
                    return;

                this.txtP2ID.Text = deTemp.Key.ToString();
                this.txtP2.Text = deTemp.Value.ToString();

            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Clearing txtP2 also clears txtP2ID, so a stale ID can't outlive its name.
        /// </summary>
        private void txtP2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtP2.Text.Equals(""))
                    this.txtP2ID.Text = "";
            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
            }
        }

        /// <summary>
        /// This follows the same lookup as txtP1_Leave for txtName and txtID. The returned name
        /// replaces the typed text, and the non-empty text keeps TextChanged from clearing the ID
        /// it has just set.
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

                DimodeChurch.Forms.공통.동명이인선택 test = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry deTemp = test.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT
                        , Constants.EVNKEY
                        , this.txtName.Text, "");

                if (deTemp.Key == null || deTemp.Value == null)
                    return;

                this.txtID.Text = deTemp.Key.ToString();
                this.txtName.Text = deTemp.Value.ToString();

            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Clearing txtName also clears txtID, the same pairing the other name boxes keep.
        /// </summary>
        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtName.Text.Equals(""))
                    this.txtID.Text = "";

            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The handler has an empty body, so changing this date does nothing on this form.
        /// </summary>
        private void timeDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 화면 설정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboState1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only two ordering values are stored here: NAME when radioName is checked and CORE
            // when radioHid is checked. With radioRvname or radioRange2code checked, the stored
            // ORDERTYPE stays unchanged.
            try
            {
                if (this.radioName.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT"
                        , "ORDERTYPE"
                        , "NAME");
                }
                else if (this.radioHid.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT"
                        , "ORDERTYPE"
                        , "CORE");
                }
            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {

            }
        }

        #endregion

        /// <summary>
        /// This saves the screen state under "ATT": three combo texts, the ordering choice, and
        /// three check boxes as "1" or "0". The visit combo index is saved under "VISIT".
        /// GetReistryInformation reads back ORDERTYPE, NOPERATT, FORMGBN, HIDONLY and VISIT GUBUN,
        /// but not STATE, STATE1 or STATE3.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT"
                        , "STATE"
                        , this.cboState.Text);

                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT"
                        , "STATE1"
                        , this.cboState1.Text);

                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT"
                        , "STATE3"
                        , this.cboState3.Text);

                // ORDERTYPE is written in upper case. GetReistryInformation compares in lower
                // case, so it reads these back regardless of case.
                if (this.radioName.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT"
                        , "ORDERTYPE"
                        , "NAME");
                }
                else if (this.radioHid.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT"
                        , "ORDERTYPE"
                        , "CORE");
                }
                else if (this.radioRvname.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT"
                        , "ORDERTYPE"
                        , "RVNAME");
                }
                else if (this.radioRange2code.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT"
                        , "ORDERTYPE"
                        , "RANGE2CODE");
                }

                if (this.chkNoPerAtt.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT"
                        , "NOPERATT"
                        , "1");
                }
                else
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT"
                        , "NOPERATT"
                        , "0");
                }

                if (this.chkTree.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT"
                        , "FORMGBN"
                        , "1");
                }
                else
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT"
                        , "FORMGBN"
                        , "0");
                }

                if (this.dimodeCheckBox2.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT"
                        , "HIDONLY"
                        , "1");
                }
                else
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT"
                        , "HIDONLY"
                        , "0");
                }


                // Indexes 0 to 6 are saved as the same digit. A SelectedIndex of -1, meaning no
                // selection, or 7 and above writes nothing, so the earlier stored value stays.
                if (cboVisitGubun.SelectedIndex.ToString().Equals("0"))
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "0");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("1"))
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "1");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("2"))
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "2");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("3"))
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "3");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("4"))
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "4");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("5"))
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "5");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("6"))
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "6");

            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {

            }
        }

        private void GetReistryInformation()
        {
            try
            {
                // Any value that isn't one of the four known names, including empty, falls back to
                // name ordering.
                string tmp = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("ATT", "ORDERTYPE");

                if (tmp.ToLower().Equals("name"))
                {
                    this.radioName.Checked = true;
                }
                else if (tmp.ToLower().Equals("core"))
                {
                    this.radioHid.Checked = true;
                }
                else if (tmp.ToLower().Equals("rvname"))
                {
                    this.radioRvname.Checked = true;
                }
                else if (tmp.ToLower().Equals("range2code"))
                {
                    this.radioRange2code.Checked = true;
                }
                else
                {
                    this.radioName.Checked = true;
                }

                // Only the text "1" checks chkNoPerAtt. Empty or any other value leaves it
                // unchecked, so it defaults to off.
                string noPerAtt = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("ATT", "NOPERATT");
                if (noPerAtt.ToString().Equals("1"))
                {
                    this.chkNoPerAtt.Checked = true;
                }
                else
                {
                    this.chkNoPerAtt.Checked = false;
                }

                string formGbn = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("ATT", "FORMGBN");
                // An empty FORMGBN, as on a first run when nothing was saved, also checks chkTree,
                // so this option defaults to on, unlike the other two check boxes.
                if (formGbn.ToString().Equals("1") || formGbn.ToString().Equals(""))
                {
                    this.chkTree.Checked = true;
                }
                else
                {
                    this.chkTree.Checked = false;
                }

                // The registry is read again for each comparison. Any value other than "0" to "6",
                // including empty, selects index 0.
                if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("0"))
                    this.cboVisitGubun.SelectedIndex = 0;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("1"))
                    this.cboVisitGubun.SelectedIndex = 1;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("2"))
                    this.cboVisitGubun.SelectedIndex = 2;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("3"))
                    this.cboVisitGubun.SelectedIndex = 3;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("4"))
                    this.cboVisitGubun.SelectedIndex = 4;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("5"))
                    this.cboVisitGubun.SelectedIndex = 5;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("6"))
                    this.cboVisitGubun.SelectedIndex = 6;
                else
                    this.cboVisitGubun.SelectedIndex = 0;

                // Only "1" checks dimodeCheckBox2. Empty or any other value leaves it unchecked.
                string hidonly = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("ATT", "HIDONLY");
                if (hidonly.Equals("1"))
                {
                    this.dimodeCheckBox2.Checked = true;
                }
                else
                {
                    this.dimodeCheckBox2.Checked = false;
                }
            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {

            }
        }

        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Any answer other than OK stops here, before any reload.
                DialogResult ss = ConfirmMessage("모두 검색을 하면 시간이 오래 걸릴 수 있습니다. 정말로 모두 검색을 할까요? ");

                if (ss != DialogResult.OK)
                    return;

                // ReSetTime is called only when the StDf flag is "Y". Otherwise the search runs
                // without it.
                if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }

                //트리 다시 설정
                this.treeArea.SelectedNode = null;

                // Clearing the tree selection comes first. Then visit and person attendance are
                // loaded with "-1", visit and picture panels are cleared, and MakeAtt runs before
                // FillAttendInfo refreshes the grid.
                FillVisitInfo("-1");
                ClearVisitPanelInfo();

                ClearPictureInfo();
                FillPersonAtt("-1");

                MakeAtt();
                FillAttendInfo();

            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
            }
        }

    }
}
