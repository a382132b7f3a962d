/*
 * Drives the church-school attendance screen: it fills a person's yearly attendance grid, exports
 * the attendance list to a new Excel workbook, marks attendance for a chosen week from donation
 * records, opens the selected person in the main form, resolves typed names to person IDs, and
 * saves view options. Queries are built as SQL text and run through DataAccess, with the year and
 * week dates looked up through _dimodeAtt and the date table named by _TBLDATETableName. Results
 * land in shared state (_dataSetPersonAtt, DvAttend, the docked forms of _mdiForm).
 * btnSearchAll_Click sets the refresh order: visit panels, then FillPersonAtt, MakeAtt and
 * FillAttendInfo. Options are written and read under the "SCHOOLATT" profile section of
 * DimodeRegistry, so GetReistryInformation and the Set calls must agree on key names and values.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing.Printing;
using IxveNix;
using DimodeChurch;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using AxLGUBASEOPENAPILib;
using Excel = Microsoft.Office.Interop.Excel;


namespace DimodeChurch.Forms.출결
{
    public partial class UC교회학교출결 : DimodeChurch.Forms.DimodeBaseUC
    {
        #region FillPersonAtt
        /// <summary>
        /// FillPersonAtt
        /// </summary>
        private void FillPersonAtt(string strTargetId)
        {
            // Builds a single-person query over the ATT table with one column per week of the
            // session year, binds it to dimodeDataGridViewPersonAtt and styles it. strTargetId is
            // pasted into the SQL without quotes, as with the "-1" passed by btnSearchAll_Click.
            try
            {
                #region 연월에 의한 년
                // syear is the calendar year of the selected date and is used only to look up each
                // week's first date. The session year in stbldate is the one that filters ATT
                // rows.
                string syear = monthWeekPicker.SelectionStart.Year.ToString();
                #endregion
                #region 이번에서 52주 구하기
                string year = _dimodeAtt.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                string day1 = _dimodeAtt.GetDateBySesstionYear(year);
                #endregion
                #region 53주 있는지 검사
                // The session year for the selected date, taken from _dimodeAtt. It serves both as
                // the [YEAR] filter for the W53 count and as the ATT row filter below.
                string stbldate = _dimodeAtt.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                System.Text.StringBuilder sb2003 = new System.Text.StringBuilder();
                sb2003.AppendLine(" SELECT COUNT(*) ");
                sb2003.AppendLine(" FROM "+_TBLDATETableName);
                // This [YEAR] value is quoted, while the same value is unquoted in the ATT filters
                // further down.
                sb2003.AppendLine(" WHERE WETC = 'W53' AND [YEAR] = '" + stbldate + "'");
                // Only a count of exactly 1 selects the 53-week layout. A count of 0, or of 2 from
                // duplicate rows, falls through to 52 weeks.
                int iCount53 = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2(sb2003.ToString());

                #endregion

                #region SQL
                System.Text.StringBuilder stb = new System.Text.StringBuilder();
                if (iCount53 == 1)
                {
                    #region 53주가 있다..2009년~
                    stb.AppendLine(" SELECT [ID] , NAME ");
                    // Runs i from 1 to 53, giving W01..W53. Each column is aliased to the month
                    // and day of that week's first date, so a first date in month 1 on day 4 gives
                    // the header [01-04].
                    for (int i = 1; i < 54; i++)
                    {
                        string selectWeek = "W" + string.Format("{0:D2}", i);
                        string date1 = "";
                        // DateTime.Parse throws if the lookup returns empty or unparsable text.
                        // The catch at the end then reports the error, and the grid keeps its
                        // previous DataSource because binding comes later.
                        date1 = date1 = IxveNix.Win.DimodeUtils.ExtUtil.GetDate1FromTBLDATENEW(_TBLDATETableName, syear, selectWeek);
                        System.DateTime dtDate1 = System.DateTime.Parse(date1);
                        stb.AppendLine(" , " + selectWeek + " AS [" + string.Format("{0:D2}", dtDate1.Month) + "-" + string.Format("{0:D2}", dtDate1.Day) + "]");
                    }
                    stb.AppendLine(" FROM " + Constants.TblNm.ATT);
                    // The session year and the ID are both concatenated unquoted, so each must be
                    // text that SQL accepts as a literal in this position.
                    stb.AppendLine(" WHERE [YEAR]  = " + stbldate);
                    stb.AppendLine(" AND [ID]  = " + strTargetId);
                    
                    #endregion
                }
                else
                {
                    #region 53주가 없다..2008년이전
                    stb.AppendLine(" SELECT [ID] , NAME ");
                    // Same as the 53-week branch except the loop stops at W52, so no W53 column is
                    // selected.
                    for (int i = 1; i < 53; i++)
                    {
                        string selectWeek = "W" + string.Format("{0:D2}", i);
                        string date1 = "";
                        date1 = date1 = IxveNix.Win.DimodeUtils.ExtUtil.GetDate1FromTBLDATENEW(_TBLDATETableName, syear, selectWeek);
                        System.DateTime dtDate1 = System.DateTime.Parse(date1);
                        stb.AppendLine(" , " + selectWeek + " AS [" + string.Format("{0:D2}", dtDate1.Month) + "-" + string.Format("{0:D2}", dtDate1.Day) + "]");
                    }
                    stb.AppendLine(" FROM " + Constants.TblNm.ATT);
                    stb.AppendLine(" WHERE [YEAR]  = " + stbldate);
                    stb.AppendLine(" AND [ID]  = " + strTargetId);
                    
                    #endregion
                }

                // Replaces the shared _dataSetPersonAtt on every call, then binds its first table.
                // ApplyStylePersonAtt runs after binding so it sees the new week columns.
                _dataSetPersonAtt = DataAccess.GetDataSet(stb.ToString());
                this.dimodeDataGridViewPersonAtt.DataSource = _dataSetPersonAtt.Tables[0];
                
                ApplyStylePersonAtt();
                #endregion
            }
            catch (System.Exception ex)
            {
                // Errors are shown, not rethrown, so callers such as btnSearchAll_Click go on to
                // their next step.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region btnExcel_Click
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Has no catch clause, so any exception here propagates out of the click handler,
            // unlike the other handlers, which route errors to DisplayError.
            try
            {
                // An empty grid returns before Excel is started, so no workbook is created.
                if (DvAttend.Rows.Count == 0) return;

                // Starts Excel through COM interop. Passing Missing.Value to Workbooks.Add creates
                // a workbook from the default template, and its active sheet receives all the
                // cells.
                Excel.Application _excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                Excel.Workbook workBooK = _excelApp.Workbooks.Add(System.Reflection.Missing.Value);
                Excel._Worksheet _sheet = (Excel.Worksheet)workBooK.ActiveSheet;

                // Excel cell indexes are 1-based. Row 1 holds the headers, and columnindex is
                // advanced by the post-increment on each write.
                int rowindex = 1;
                int columnindex = 1;

                // The 17 header texts must stay in the same order as the cell writes in all three
                // branches below. The blank third header sits above NAMEDISTINCT, and "금주" sits
                // above C1, the column the filters test.
                _sheet.Cells[rowindex, columnindex++] = "교번";
                _sheet.Cells[rowindex, columnindex++] = "이름";
                _sheet.Cells[rowindex, columnindex++] = "  ";
                _sheet.Cells[rowindex, columnindex++] = "관계";
                _sheet.Cells[rowindex, columnindex++] = "-5";
                _sheet.Cells[rowindex, columnindex++] = "-4";
                _sheet.Cells[rowindex, columnindex++] = "-3";
                _sheet.Cells[rowindex, columnindex++] = "-2";
                _sheet.Cells[rowindex, columnindex++] = "-1";
                _sheet.Cells[rowindex, columnindex++] = "금주";
                _sheet.Cells[rowindex, columnindex++] = "집전화";
                _sheet.Cells[rowindex, columnindex++] = "핸드폰";
                _sheet.Cells[rowindex, columnindex++] = "결석사유";
                _sheet.Cells[rowindex, columnindex++] = "1단계명칭";
                _sheet.Cells[rowindex, columnindex++] = "2단계명칭";
                _sheet.Cells[rowindex, columnindex++] = "3단계명칭";
                _sheet.Cells[rowindex, columnindex++] = "4단계명칭";

                // Data starts on row 2. rowindex grows only when a grid row is written, so
                // filtered-out rows leave no gaps.
                rowindex++;

                foreach (DataGridViewRow row in DvAttend.Rows)
                {
                    // Each grid row restarts at column 1. Rows that are skipped by a filter still
                    // pass through here but write nothing.
                    columnindex = 1;

                    // The radio buttons are tested for every row in the order all, attended,
                    // absent. If none is checked, the sheet gets only the header row.
                    if (radioAll.Checked)
                    {
                        _sheet.Cells[rowindex, columnindex++] = row.Cells["ID"].Value.ToString();
                        _sheet.Cells[rowindex, columnindex++] = row.Cells["NAME"].Value.ToString();
                        _sheet.Cells[rowindex, columnindex++] = row.Cells["NAMEDISTINCT"].Value.ToString();
                        _sheet.Cells[rowindex, columnindex++] = row.Cells["RELATIVE"].Value.ToString();
                        _sheet.Cells[rowindex, columnindex++] = row.Cells["M5"].Value.ToString();
                        _sheet.Cells[rowindex, columnindex++] = row.Cells["M4"].Value.ToString();
                        _sheet.Cells[rowindex, columnindex++] = row.Cells["M3"].Value.ToString();
                        _sheet.Cells[rowindex, columnindex++] = row.Cells["M2"].Value.ToString();
                        _sheet.Cells[rowindex, columnindex++] = row.Cells["M1"].Value.ToString();
                        _sheet.Cells[rowindex, columnindex++] = row.Cells["C1"].Value.ToString();
                        _sheet.Cells[rowindex, columnindex++] = row.Cells["TEL"].Value.ToString();
                        _sheet.Cells[rowindex, columnindex++] = row.Cells["HANDPHONE"].Value.ToString();
                        _sheet.Cells[rowindex, columnindex++] = row.Cells["R1"].Value.ToString();
                        _sheet.Cells[rowindex, columnindex++] = row.Cells["GNAME"].Value.ToString();
                        _sheet.Cells[rowindex, columnindex++] = row.Cells["GNAME1"].Value.ToString();
                        _sheet.Cells[rowindex, columnindex++] = row.Cells["GNAME2"].Value.ToString();
                        _sheet.Cells[rowindex, columnindex++] = row.Cells["GNAME3"].Value.ToString();

                        rowindex++;
                    }
                    else if (radioChul.Checked )
                    {
                        // Attended means C1 is exactly "O". Any other text, including lowercase or
                        // padded values, excludes the row.
                        if (row.Cells["C1"].Value.ToString().Equals("O"))
                        {
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["ID"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["NAME"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["NAMEDISTINCT"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["RELATIVE"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["M5"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["M4"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["M3"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["M2"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["M1"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["C1"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["TEL"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["HANDPHONE"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["R1"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["GNAME"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["GNAME1"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["GNAME2"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["GNAME3"].Value.ToString();

                            rowindex++;
                        }
                    }
                    else if (radioNoChul.Checked)
                    {
                        // Absent means C1 is the empty string. This is not simply the opposite of
                        // the "O" test, so rows with any other C1 text appear in neither filtered
                        // export.
                        if (row.Cells["C1"].Value.ToString().Equals(""))
                        {
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["ID"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["NAME"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["NAMEDISTINCT"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["RELATIVE"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["M5"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["M4"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["M3"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["M2"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["M1"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["C1"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["TEL"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["HANDPHONE"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["R1"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["GNAME"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["GNAME1"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["GNAME2"].Value.ToString();
                            _sheet.Cells[rowindex, columnindex++] = row.Cells["GNAME3"].Value.ToString();

                            rowindex++;
                        }
                    }
                }

                // Excel is shown only after every row is written, and the workbook is left open
                // and unsaved for the user.
                _excelApp.Visible = true;
                this.InformationMessage("완료하였습니다.");  
            }

            finally
            {
            }
        }
        #endregion
        #region btnAttGetCollection_Click
        private void btnAttGetCollection_Click(object sender, EventArgs e)
        {
            // Marks everyone in the session year's ATT rows as present for the week typed in
            // txtWeek, if their ID appears as IOPERSID in IODETAIL1D on the date in timeWeek.
            // int.Parse throws on non-numeric week text, and the catch reports it.
            try
            { 
                #region 생성...
                // The week number is padded to two digits for both column families, so "7" gives
                // W07, set to 'O', and X07, set to '1'. These must be real ATT column names.
                string week = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                string kweek = "X" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                string syy = _dimodeAtt.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                // ymd is timeWeek.Value as text with dashes removed. It must then be all digits,
                // because Convert.ToInt32 at the IODATE1 condition throws otherwise.
                string ymd = timeWeek.Value.ToString().Replace("-", "");
                
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine( " UPDATE " + Constants.TblNm.ATT);
                sb.AppendLine( " SET " + week + " = 'O' ");
                sb.AppendLine( " , " + kweek + " = '1' ");
                sb.AppendLine( " WHERE [YEAR] = '" + syy + "' ");
                sb.AppendLine( " AND [ID] IN ");
                sb.AppendLine( "              ( ");
                sb.AppendLine( "                  SELECT DISTINCT IOPERSID ");
                sb.AppendLine( "                  FROM " + Constants.TblNm.IODETAIL1D);
                sb.AppendLine( "                  WHERE IODATE1 = " + Convert.ToInt32(ymd));
                // Excludes IOPERSID values of zero or below, so those records mark nobody.
                sb.AppendLine( "                  AND IOPERSID > 0 ");
                sb.AppendLine( "              ) ");
                // Runs the UPDATE through DataAccess.Execute, passing this control's name and the
                // label text along with the statement.
                int iExecute = DataAccess.Execute(sb.ToString(), base.Name, "헌금출결반영", "-1", "없음");

                
                #region 트리에 ' 출결미생성
                // Reloads the attendance view after the update so the new 'O' marks appear.
                FillAttendInfo();
                #endregion
                #region 메세지
                // GetTimeType1 formats the same ymd digits used in the query for the confirmation
                // message.
                this.InformationMessage(IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType1(ymd) + " 헌금 데이터 기준으로 출결 작업을 완료하였습니다. ");
                #endregion

                #endregion
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region FillMainData
        /// <summary>
        /// FillMainData
        /// </summary>
        private void FillMainData()
        {
            // Opens the person in DvAttend's current row in the main form. The path depends on
            // StDf.MAINNEWSTATESHOW: "Y" drives the docked "검색결과" form, and any other value builds
            // a plain select for _mdiForm.FillPerson.
            try
            {
                #region Variables
                // Returns quietly when no row is current or the row's ID is empty, so nothing is
                // opened.
                if (DvAttend.CurrentRow == null) return;

                string selectedPid = DvAttend.CurrentRow.Cells["ID"].Value.ToString();
                if (selectedPid == "") return;

                ArrayList alTarget = new ArrayList();
                alTarget.Add(new DictionaryEntry("ID", selectedPid));
                #endregion
                #region
                ArrayList alOrder = new ArrayList();
                alOrder.Add(new DictionaryEntry("NAME", "ASC"));
                #endregion
                
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    #region 검색폼부터..
                    ArrayList alWhere = new ArrayList();
                    // GetInCondition's output has "WHERE" stripped so that it can be one term
                    // inside the clause GetWhere builds, with the terms joined by OR.
                    alWhere.Add(new DictionaryEntry("", IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition("ID", alTarget).Replace("WHERE", "")));
                    alWhere.Add(new DictionaryEntry("", "3=3"));
                    alWhere.Add(new DictionaryEntry("", "4=4"));
                    alWhere.Add(new DictionaryEntry("", "5=5"));
                    alWhere.Add(new DictionaryEntry("", "6=6"));

                    #region MainStateCountNewNew
                    System.Text.StringBuilder stb = new System.Text.StringBuilder();
                    // Counts people per STATE under the same conditions, and is handed to the
                    // result form for its state summary.
                    stb.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    stb.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]"); // 일반
                    stb.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(alWhere, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.OR));
                    stb.AppendLine(" GROUP BY STATE ");

                    // _lastQry is cleared here and read back after FillPerson, so ShowResForm,
                    // FillPerson and FillMainStateCountNewNew must stay in this order.
                    _mdiForm._lastQry = "";
                    // The form must be shown first because the casts below look it up by the key
                    // "검색결과" in _htDockingFormsNew.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alWhere, alOrder, SQLStringBuilder.AndOr.OR);
                    ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, stb.ToString());
                    #endregion
                    ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                    #endregion
                }
                else
                {
                    // The non-"Y" path selects PTable.BasicSelectItems for the ID with AND
                    // conditions, sorted by NAME ascending.
                    string qry = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(IxveNix.Win.DimodeUtils.PTable.BasicSelectItems, "[" + Constants.TblNm.PTABLE + "]", alTarget, SQLStringBuilder.AndOr.And);
                    qry += IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(alOrder);

                    this._mdiForm.FillPerson(qry);
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region txtP1_TextChanged
        private void txtP1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the name also clears the hidden ID box, so a stale ID is never paired
                // with an empty name.
                if (txtP1.Text.Equals(""))
                    txtP1ID.Text = "";
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region txtP1_Leave
        private void txtP1_Leave(object sender, EventArgs e)
        {
            // On leaving txtP1, looks up the typed text through 동명이인선택.FindPidByNameLike. It puts
            // the returned key in txtP1ID and the returned value back in txtP1.
            try
            {
                if (txtP1.Text.Equals(""))
                {
                    txtP1ID.Text = string.Empty;
                    return;
                }

                DictionaryEntry de = new DimodeChurch.Forms.공통.동명이인선택().FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT,Constants.EVNKEY, txtP1.Text, "");
                // A null key or value leaves both boxes as they are, so the typed text stays with
                // whatever ID was there before.
                if (de.Key == null || de.Value == null ) return;

                txtP1ID.Text = de.Key.ToString();
                txtP1.Text = de.Value.ToString();
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region txtP2_Leave
        private void txtP2_Leave(object sender, EventArgs e)
        {
            // Same lookup as txtP1_Leave for the second name box. An empty name clears txtP2ID and
            // skips the lookup.
            try
            {
                if (txtP2.Text.Equals(""))
                {
                    txtP2ID.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 dimodeChurchDoggongDonation = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry de = dimodeChurchDoggongDonation.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtP2.Text, "");
                if (de.Key == null || de.Value == null) return;

                txtP2ID.Text = de.Key.ToString();
                txtP2.Text = de.Value.ToString();
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region txtP2_TextChanged
        private void txtP2_TextChanged(object sender, EventArgs e)
        {
            // Keeps txtP2ID empty whenever txtP2 is emptied, matching txtP1_TextChanged.
            try
            {
                if (txtP2.Text.Equals(""))
                    txtP2ID.Text = "";
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region txtNAME_Leave
        private void txtNAME_Leave(object sender, EventArgs e)
        {
            // Same lookup as txtP1_Leave, applied to txtName and txtID.
            try
            {
                if (txtName.Text.Equals(""))
                {
                    txtID.Text = string.Empty;
                    return;
                }

                
                DictionaryEntry de = new DimodeChurch.Forms.공통.동명이인선택().FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT,Constants.EVNKEY, txtName.Text, "");
                if (de.Key == null || de.Value == null) return;

                txtID.Text = de.Key.ToString();
                txtName.Text = de.Value.ToString();
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }

        }
        #endregion
        #region txtNAME_TextChanged
        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps txtID empty whenever txtName is emptied.
                if (txtName.Text.Equals(""))
                    txtID.Text = "";
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region timeDAY_userEventHandler_DateChanged
        private void timeDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            
        }
        #endregion
        #region cboState1_SelectedIndexChanged
        private void cboState1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Each selection change saves STATE1 and also saves the order type. Any state
                // other than radioName checked is stored as "CODE".
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "STATE1", cboState1.Text);
                if (radioName.Checked)
                {
                    
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "ORDERTYPE", "NAME");    
                }
                else
                {
                    
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "ORDERTYPE", "CODE");
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region SetReistryInformation
        private void SetReistryInformation()
        {
            // Saves the three state combo texts and the sort order. If neither radio is checked,
            // the stored ORDERTYPE is left unchanged, unlike in cboState1_SelectedIndexChanged.
            try
            {
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "STATE", cboState.Text);
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "STATE1", cboState1.Text);
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "STATE3", cboState3.Text);
                if (radioName.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "ORDERTYPE", "NAME");
                }
                else if (radioRange2code.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "ORDERTYPE", "CODE");
                }
                
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region GetReistryInformation
        private void GetReistryInformation()
        {
            try
            {
                // The stored value is compared in lowercase. "name" in any case selects radioName,
                // and anything else, including an empty value, selects radioRange2code.
                string strTMP = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("SCHOOLATT", "ORDERTYPE");
                if (strTMP.ToLower().Equals("name"))
                {
                    this.radioName.Checked = true;
                }
                else
                {
                    this.radioRange2code.Checked = true;
                }


                string stradult1 = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("SCHOOLATT", "DEPTH1");
                // "1", or an empty value when the key was never saved, checks the box. Any other
                // value leaves the box in its current state rather than unchecking it.
                if (stradult1.Equals("1") || stradult1.Equals(""))
                {
                    // Setting Checked raises CheckedChanged when the value changes, which can
                    // write "1" back to DEPTH1 through chkDepth1_CheckedChanged.
                    this.chkDepth1.Checked = true;
                }

                string stradult2 = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("SCHOOLATT", "DEPTH2");
                if (stradult2.Equals("1") || stradult2.Equals(""))
                {
                    this.chkDepth2.Checked = true;
                }

                string stradult3 = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("SCHOOLATT", "DEPTH3");
                if (stradult3.Equals("1") || stradult3.Equals(""))
                {
                    this.chkDepth3.Checked = true;
                }

                string stradult4 = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("SCHOOLATT", "DEPTH4");
                if (stradult4.Equals("1") || stradult4.Equals(""))
                {
                    this.chkDepth4.Checked = true;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region btnSearchAll_Click
        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            try
            {
                // When StDf.DBDISCONNECTYN is "Y", the main form's timer is reset before the
                // refresh starts.
                if( IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y") ){ 
                    _mdiForm.ReSetTime();
                }
                // Refresh order: visit panel and picture cleared, person grid reloaded for ID
                // "-1", then MakeAtt, then the attendance list.
                FillVisitInfo("-1");
                ClearVisitPanelInfo();
                ClearPictureInfo();
                
                FillPersonAtt("-1");
                MakeAtt();

                FillAttendInfo();
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region chkWidth_CheckedChanged
        private void chkWidth_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checked stretches DvAttend to the control's width at x = 0. Unchecked restores
                // _gridPosition and _gridWidth, so those must hold the original layout before the
                // first toggle.
                if (chkWidth.Checked)
                {
                    DvAttend.Width = this.Width;
                    DvAttend.Location = new Point(0, DvAttend.Location.Y);
                }
                else
                {
                    DvAttend.Location = new Point(_gridPosition.X,_gridPosition.Y);
                    DvAttend.Width = _gridWidth;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region SetVisitVisible
        private void SetVisitVisible()
        {
            try
            {
                // The buttons are hidden first. If no permission row is found, or the query
                // throws, they stay hidden.
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;

                #region 메인트리에 있는 권한에 의하여 체크
                System.Text.StringBuilder stb = new System.Text.StringBuilder();
                // An empty GROUPNO reads group 0's row. Otherwise GROUPNO goes through
                // Convert.ToInt32, and non-numeric text throws before the query runs.
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    stb.AppendLine(" SELECT * ");
                    stb.AppendLine(" FROM " + Constants.TblNm.GROUPMENUPROGRAM);
                    stb.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = 1 AND PROGRAMID = 'SearchVisit' ");
                }
                else
                {
                    stb.AppendLine(" SELECT * ");
                    stb.AppendLine(" FROM " + Constants.TblNm.GROUPMENUPROGRAM);
                    stb.AppendLine(" WHERE  GROUPNO = " + System.Convert.ToInt32(Constants.Login.GROUPNO));
                    stb.AppendLine(" AND SUBSYSTEMNO = 1 ");
                    stb.AppendLine(" AND PROGRAMID = 'SearchVisit' ");
                }

                DataSet ds = DataAccess.GetDataSet(stb.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first matching row is used. GetBoolByStar turns its NEW, MODIFY and
                    // DELETE values into each button's visibility.
                    btnNew.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["NEW"].ToString());
                    btnModify.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["MODIFY"].ToString());
                    btnDelete.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["DELETE"].ToString());
                }
                #endregion
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region chkMinus5DayATTEdit_CheckedChanged
        private void chkMinus5DayATTEdit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Each toggle writes one history entry stamped with the server date and the
                // current time, and the text records whether the box was checked or unchecked.
                string strAttTime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string strInsertTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                #region ArrayList 만들어 놓기
                System.Collections.ArrayList alTaget = new System.Collections.ArrayList();
                // WriteHistory gets a one-entry target list keyed "-1", since the toggle concerns
                // no person.
                alTaget.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                #endregion
                #region HistoryText
                string strHistory = "";
                if (chkMinus5DayATTEdit.Checked)
                {
                    strHistory = "5주 출결하기 체크박스를 체크함(교회학교)";
                    IxveNix.Win.DataAccess.WriteHistory(strHistory, base.Name, "선택"
                    , Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alTaget, strAttTime, strInsertTime);
                }
                else
                {
                    strHistory = "5주 출결하기 체크박스를 체크 해제함(교회학교)";
                    IxveNix.Win.DataAccess.WriteHistory(strHistory, base.Name, "선택"
                    , Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alTaget, strAttTime, strInsertTime);
                }
                #endregion
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region chkDepth1_CheckedChanged
        private void chkDepth1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Stores "1" or "0" under DEPTH1, the values GetReistryInformation reads back.
                if (chkDepth1.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH1", "1");
                }
                else
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH1", "0");
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region chkDepth2_CheckedChanged
        private void chkDepth2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Stores "1" or "0" under DEPTH2, the values GetReistryInformation reads back.
                if (chkDepth2.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH2", "1");
                }
                else
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH2", "0");
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region chkDepth3_CheckedChanged
        private void chkDepth3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Stores "1" or "0" under DEPTH3, the values GetReistryInformation reads back.
                if (chkDepth3.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH3", "1");
                }
                else
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH3", "0");
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region chkDepth4_CheckedChanged
        private void chkDepth4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Stores "1" or "0" under DEPTH4, the values GetReistryInformation reads back.
                if (chkDepth4.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH4", "1");
                }
                else
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH4", "0");
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Releases the container's components only on an explicit dispose, then lets the base
            // control dispose itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
