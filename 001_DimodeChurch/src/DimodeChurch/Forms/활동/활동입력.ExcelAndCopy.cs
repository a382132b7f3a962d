/*
 * Runs the activity-entry form's Excel export, its grid and input helpers, and a bulk copy of last
 * year's role records into the year chosen in cboYear. The export walks DvHistoryGroup row by row.
 * In the "landerel" environment it also fetches each member's person record for extra columns. A
 * double-click on the ACTIONGBN column flips that row's AUTH_FLAG in table G and reloads the grid.
 * The bulk copy turns the checked range boxes into GID conditions for one INSERT ... SELECT on G.
 * The CheckedChanged handlers keep the "all" box and the five range boxes consistent by detaching
 * handlers while they set each other.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

using FastReport;
using DimodeChurch.Forms.보기;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.활동
{
    public partial class 활동입력 : DimodeChurch.Forms.DimodeBaseSDI
    {
        #region 엑셀처리

        /// <summary>
        /// An empty grid returns before the form is disabled. Otherwise the form stays disabled
        /// while the sheet is built, and the finally block enables it again even when an exception
        /// ends the export.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                //----------------------------------------
                if (DvHistoryGroup.Rows.Count == 0) return;
                Enabled = false;
                // Only the "landerel" environment builds the sheet cell by cell, with a per-member
                // lookup. Every other environment hands the whole grid to DimodeExcel.ShowExcel.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    // The history text records the row count taken before the export; with 12 grid
                    // rows it reads "[엑셀출력진입][건수:12]".
                    string historyText = $"[엑셀출력진입][건수:{DvHistoryGroup.Rows.Count}]";
                    DimodeExcel dimodeExcel = new DimodeExcel();
                    int rowIndex = 1;
                    // Each click starts a new Excel instance with one new workbook. The instance
                    // is made visible before any cell is written, so rows appear while they are
                    // filled.
                    Excel.Application application = new Excel.Application();
                    Excel._Workbook workbook =
                        (Excel._Workbook) application.Workbooks.Add(Missing.Value);
                    Excel._Worksheet worksheet = (Excel._Worksheet) workbook.ActiveSheet;
                    application.Visible = true;
                    // Interop cells are 1-based, so row 1 is the header row. Headers 13 and 14
                    // come from StDf.TRANGENAME and StDf.TRANGE1NAME, to match the RANGE and
                    // RANGE1 values written under them.
                    worksheet.Cells[rowIndex, 1] = "교번";
                    worksheet.Cells[rowIndex, 2] = "성명";
                    worksheet.Cells[rowIndex, 3] = "조직CODE";
                    worksheet.Cells[rowIndex, 4] = "조직1";
                    worksheet.Cells[rowIndex, 5] = "조직2";
                    worksheet.Cells[rowIndex, 6] = "조직3";
                    worksheet.Cells[rowIndex, 7] = "조직4";
                    worksheet.Cells[rowIndex, 8] = "조직5";
                    worksheet.Cells[rowIndex, 9] = "직책";
                    worksheet.Cells[rowIndex, 10] = "임명일";
                    worksheet.Cells[rowIndex, 11] = "년도";
                    worksheet.Cells[rowIndex, 12] = "활동" + Environment.NewLine + "여부";
                    worksheet.Cells[rowIndex, 13] = StDf.TRANGENAME;
                    worksheet.Cells[rowIndex, 14] = StDf.TRANGE1NAME;
                    worksheet.Cells[rowIndex, 15] = "성별";
                    worksheet.Cells[rowIndex, 16] = "이름구분자";
                    worksheet.Cells[rowIndex, 17] = "직분";
                    worksheet.Cells[rowIndex, 18] = "직분순위";
                    worksheet.Cells[rowIndex, 19] = "휴대폰";
                    // Data rows start at row 2, and rowIndex moves down one row per grid row.
                    rowIndex++;
                    foreach (DataGridViewRow row in DvHistoryGroup.Rows)
                    {
                        // Columns 1 to 12 are copied as text from the grid. A DBNull cell gives an
                        // empty string, but a cell whose Value is null throws; the catch then
                        // shows the error and the sheet stays partly filled.
                        worksheet.Cells[rowIndex, 1] = row.Cells["ID"].Value.ToString();
                        worksheet.Cells[rowIndex, 2] = row.Cells["NAME"].Value.ToString();
                        worksheet.Cells[rowIndex, 3] = row.Cells["GID"].Value.ToString();
                        worksheet.Cells[rowIndex, 4] = row.Cells["CGNAME1"].Value.ToString();
                        worksheet.Cells[rowIndex, 5] = row.Cells["CGNAME2"].Value.ToString();
                        worksheet.Cells[rowIndex, 6] = row.Cells["CGNAME3"].Value.ToString();
                        worksheet.Cells[rowIndex, 7] = row.Cells["CGNAME4"].Value.ToString();
                        worksheet.Cells[rowIndex, 8] = row.Cells["CGNAME5"].Value.ToString();
                        worksheet.Cells[rowIndex, 9] = row.Cells["SRVNAME"].Value.ToString();
                        worksheet.Cells[rowIndex, 10] = row.Cells["MOVEDDAY"].Value.ToString();
                        worksheet.Cells[rowIndex, 11] = row.Cells["YEAR"].Value.ToString();
                        worksheet.Cells[rowIndex, 12] = row.Cells["ACTIONGBN"].Value.ToString();
                        // One query is built and run for every grid row, so the export makes as
                        // many database round trips as the grid has rows.
                        StringBuilder sbQuery = new StringBuilder();
                        // When USEENCYPTOPT is empty or "ALL", the phone, e-mail and address
                        // columns are read through ftnGetDecryptNData with Constants.EVNKEY.
                        // Otherwise the plain columns are read and given the same *DEC aliases, so
                        // the code that reads the result is the same for both branches.
                        if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                        {
                            sbQuery.AppendLine(
                                " SELECT ID, NAMEDISTINCT, NAME + ISNULL(NAMEDISTINCT, '') NT, STATE, STATE1, SEX, BIRTH ");
                            sbQuery.AppendLine(",[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY +
                                                       "', TELENC) TELDEC ");
                            sbQuery.AppendLine(",[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY +
                                                       "', HANDPHONEENC) HANDPHONEDEC ");
                            sbQuery.AppendLine(", CVNAME, CV, CVDAY, GRADE, CORE ");
                            sbQuery.AppendLine(",[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY +
                                                       "', EMAILENC) EMAILDEC ");
                            sbQuery.AppendLine(" , RANGE, RANGE1, RANGE2 ");
                            sbQuery.AppendLine(" , SIDO, GUGUN, DONG ");
                            sbQuery.AppendLine(",[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY +
                                                       "', BUNJIENC) BUNJIDEC ");
                            sbQuery.AppendLine(",[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY +
                                                       "', ADDRENC) ADDRDEC ");
                            sbQuery.AppendLine(" FROM " + TblNm.PTABLE);
                            // Convert.ToDecimal turns the grid ID into a number before it goes
                            // into the WHERE clause. A non-numeric ID throws FormatException,
                            // which ends the export through the catch.
                            sbQuery.AppendLine(" WHERE ID = " +
                                                       Convert.ToDecimal(row.Cells["ID"].Value.ToString()));
                        }
                        else
                        {
                            sbQuery.AppendLine(
                                " SELECT ID, NAMEDISTINCT, NAME + ISNULL(NAMEDISTINCT, '') NT, STATE, STATE1, SEX, BIRTH, TEL TELDEC, HANDPHONE HANDPHONEDEC ");
                            sbQuery.AppendLine(" , CVNAME, CV, CVDAY, GRADE, CORE, EMAIL EMAILDEC");
                            sbQuery.AppendLine(" , RANGE, RANGE1, RANGE2 ");
                            sbQuery.AppendLine(" , SIDO, GUGUN, DONG, BUNJI BUNJIDEC, ADDR ADDRDEC ");
                            sbQuery.AppendLine(" FROM " + TblNm.PTABLE);
                            sbQuery.AppendLine(" WHERE ID = " +
                                                       Convert.ToDecimal(row.Cells["ID"].Value.ToString()));
                        }

                        // Only Tables[0].Rows[0] is read, so if more than one person row shared an
                        // ID, only the first would reach the sheet.
                        DataSet dataSet = DataAccess.GetDataSet(sbQuery.ToString());
                        {
                            // When no person row matches, columns 13 to 19 stay blank for that
                            // line. rowIndex still advances below, so later rows stay aligned with
                            // the grid.
                            if (dataSet.Tables[0].Rows.Count > 0)
                            {
                                worksheet.Cells[rowIndex, 13] = dataSet.Tables[0].Rows[0]["RANGE"];
                                worksheet.Cells[rowIndex, 14] = dataSet.Tables[0].Rows[0]["RANGE1"];
                                worksheet.Cells[rowIndex, 15] = dataSet.Tables[0].Rows[0]["SEX"];
                                worksheet.Cells[rowIndex, 16] = dataSet.Tables[0].Rows[0]["NAMEDISTINCT"];
                                worksheet.Cells[rowIndex, 17] = dataSet.Tables[0].Rows[0]["CVNAME"];
                                worksheet.Cells[rowIndex, 18] = dataSet.Tables[0].Rows[0]["CV"];
                                worksheet.Cells[rowIndex, 19] = dataSet.Tables[0].Rows[0]["HANDPHONEDEC"];
                                // DoEvents lets the disabled form repaint and Excel keep up during
                                // a long loop. It runs only for rows that found a person record.
                                System.Windows.Forms.Application.DoEvents();
                            }

                            rowIndex++;
                        }
                    }

                    // Two history entries are written after the sheet is filled: the row-count
                    // text and the form's _lastQry string.
                    dimodeExcel.WriteHistory(historyText, Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID,
                        Constants.Login.USERNAME, null);
                    dimodeExcel.WriteHistory(_lastQry, Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID,
                        Constants.Login.USERNAME, null);
                }
                else
                {
                    // This path builds the same history text and writes the same two entries, but
                    // lets ShowExcel render the whole grid.
                    string historyText = $"[엑셀출력진입][건수:{DvHistoryGroup.Rows.Count}]";
                    DimodeExcel dimodeExcel = new DimodeExcel();
                    dimodeExcel.ShowExcel(DvHistoryGroup);
                    dimodeExcel.WriteHistory(historyText, Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID,
                        Constants.Login.USERNAME, null);
                    dimodeExcel.WriteHistory(_lastQry, Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID,
                        Constants.Login.USERNAME, null);
                }

                //----------------------------------------
                Enabled = true;
                // The completion message appears only when no exception was thrown; on failure the
                // catch shows the error instead.
                InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                Enabled = true;
            }
        }

        #endregion

        #region 더블클릭

        /// <summary>
        /// Toggles AUTH_FLAG for the current row, but only when the current cell is in the
        /// ACTIONGBN column. A flag of "1" becomes "0", and any other value ("0", empty) becomes
        /// "1". The row is updated in G by its U key, the grid is reloaded with
        /// FillHistoryGroupInfo_Prev, and then the row holding the same U value is made current
        /// again, because the reload replaces the rows.
        /// </summary>
        private void DvHistoryGroup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //----------------------------------------
                if (DvHistoryGroup.Rows.Count == 0) return;
                // U and AUTH_FLAG are read before the reload, because the reload replaces
                // CurrentRow.
                string strU = DvHistoryGroup.CurrentRow.Cells["U"].Value.ToString();
                string strAuthFlag = DvHistoryGroup.CurrentRow.Cells["AUTH_FLAG"].Value.ToString();
                // The column is taken from CurrentCell, not from the event arguments.
                int columnIndex = DvHistoryGroup.CurrentCell.ColumnIndex;
                string name = DvHistoryGroup.Columns[columnIndex].Name;
                Console.WriteLine(name);
                if (name.Equals("ACTIONGBN"))
                {
                    ArrayList alSet = new ArrayList();
                    if (strAuthFlag.Equals("1"))
                        alSet.Add(new DictionaryEntry("AUTH_FLAG", "0"));
                    else
                        alSet.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                    ArrayList alWhere = new ArrayList();
                    // The WHERE clause uses U converted to decimal, so a non-numeric U throws
                    // before any update is sent.
                    alWhere.Add(new DictionaryEntry("U", Convert.ToDecimal(strU)));
                    string sql = SQLStringBuilder.GetUpdateClause(TblNm.G, alSet, alWhere);
                    DataAccess.Execute(sql, Name, "더블클릭",
                        DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString(),
                        DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString());
                    FillHistoryGroupInfo_Prev();
                    DvHistoryGroup.CurrentCell = DvHistoryGroup.Rows[DvHistoryGroup.ColumnContainsIndex("U", strU)]
                        .Cells[0];
                }

                //----------------------------------------
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        
        /// <summary>
        /// Shows the UpArrow cursor while the current cell is in ACTIONGBN, the column that takes
        /// the double-click toggle, and the default cursor otherwise. The column comes from
        /// CurrentCell and the mouse arguments are not read. The column name is written to the
        /// console on every move.
        /// </summary>
        private void DvHistoryGroup_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                //----------------------------------------
                if (DvHistoryGroup.Rows.Count == 0)
                {
                    // With no rows there is no current cell to read, so the cursor is reset and
                    // the method returns early.
                    Cursor = Cursors.Default;
                    return;
                }
                int columnIndex = DvHistoryGroup.CurrentCell.ColumnIndex;
                string name = DvHistoryGroup.Columns[columnIndex].Name;
                Console.WriteLine(name);
                if (name.Equals("ACTIONGBN"))
                {
                    Cursor = System.Windows.Forms.Cursors.UpArrow;
                } 
                else
                {
                    Cursor = Cursors.Default;
                }

                //----------------------------------------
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
        /// Only when both Win8Point1 flags are set: leaving the name box with a name typed and no
        /// ID sends TAB, which moves focus on as if the user had tabbed out.
        /// </summary>
        private void txtName_MouseLeave(object sender, EventArgs e)
        {
            if (Constants.Win8Point1 && Constants.Win8Point1MouseLeaveEvent)
            {
                //----------------------------------------
                if (!txtID.Text.Trim().Equals("")) return;
                if (txtName.Text.Trim().Equals("")) return;
                SendKeys.Send("{TAB}");

                //----------------------------------------
            }
        }

        /// <summary>
        /// Sends TAB after a date is picked, so focus moves to the next control.
        /// </summary>
        private void timeMovedDay_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                //----------------------------------------
                SendKeys.Send("{TAB}");

                //----------------------------------------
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
        /// A non-empty code inside the TSCHOOLCODEFROME..TSCHOOLCODETO range, as judged by
        /// CodeContain, shows the three labels and the user ID and password boxes. An empty code
        /// hides them all. A non-empty code outside the range changes nothing, so fields already
        /// shown stay visible.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                //----------------------------------------

                if (!txtCode.Text.Trim().Equals(""))
                {
                    if (DimodeUtils.Code.CodeContain(txtCode.Text, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO))
                    {
                        lblLogin1.Visible = true;
                        lblLogin2.Visible = true;
                        lblLogin3.Visible = true;
                        txtUserID.Visible = true;
                        txtPassword.Visible = true;
                    }
                }
                else
                {
                    lblLogin1.Visible = false;
                    lblLogin2.Visible = false;
                    lblLogin3.Visible = false;
                    txtUserID.Visible = false;
                    txtPassword.Visible = false;
                }

                //----------------------------------------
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
        /// A score below 4 from CheckStrength shows the weak-password message, and 4 or more shows
        /// the complexity-met message. For example, a score of 3 gives the first message.
        /// </summary>
        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            try
            {
                //----------------------------------------

                int passwordStrength = PasswordAdvisor.CheckStrength(txtPassword.Text.Trim());
                if (passwordStrength < 4) lblLogin3.Text = "쉬운 비밀번호입니다.";
                else if (passwordStrength >= 4) lblLogin3.Text = "암호 복잡성을 충족합니다.";

                //----------------------------------------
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
        /// When the form closed with Dirty set, the docked search-result and personal-info forms
        /// are shown again and the search-result grid is refreshed, so they reflect the edits. The
        /// cast throws if the "검색결과" entry holds another type; the catch would report it.
        /// </summary>
        private void 활동입력_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                //----------------------------------------
                if (Dirty)
                {
                    _mdiForm.ShowResForm("검색결과");
                    _mdiForm.ShowPersonForm("개인신상");
                    _mdiForm.ShowPersonForm("개인신상2");
                    ((보기.검색결과) _mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }
                //----------------------------------------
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
        /// Only hides the copy panel; the checkbox states stay as they are for the next time it is
        /// shown.
        /// </summary>
        private void btnGCopyClose_Click(object sender, EventArgs e)
        {
            gbxGCopyProcess.Visible = false;
        }

        /// <summary>
        /// The role combo can be used only while "selected role only" is checked.
        /// </summary>
        private void chkGCopySelectedJD_CheckedChanged(object sender, EventArgs e)
        {
            comboGCopy_JD.Enabled = chkGCopySelectedJD.Checked;
        }

        /// <summary>
        /// Copies last year's G rows into the selected year in stages. First it counts the
        /// writehistory rows for this form's bulk-apply label in that year and asks for
        /// confirmation if any exist. Then it checks the role choice and builds GID range
        /// conditions from the checked boxes. It asks two more confirmations, writing a history
        /// entry after each and a third afterward, and finally runs one INSERT ... SELECT.
        /// </summary>
        private void btnGCopyApply_Click(object sender, EventArgs e)
        {
            try
            {
                //---------------------------그해에 사용자들이 몇번 일괄적용을 했는지 체크
                StringBuilder sbCheckGCopy = new StringBuilder();
                sbCheckGCopy.AppendLine("select count(*) cnt from writehistory ");
                sbCheckGCopy.AppendLine("where GUBUN = '교회활동 입력' AND	GUBUN1 = '일괄적용'");
                // SDATE's first four characters are compared with the year, for example 2025.
                // Non-numeric text in cboYear throws here and ends the method through the catch.
                sbCheckGCopy.AppendLine("AND  LEFT(SDATE,4)  =" + Convert.ToInt32(cboYear.Text));
                DataSet dsCheckGCopy = DataAccess.GetDataSet(sbCheckGCopy.ToString());
                if (dsCheckGCopy.Tables[0].Rows.Count > 0)
                {
                    // Any count other than "0" means the copy was run before in that year, and the
                    // user must confirm again to go on.
                    if (dsCheckGCopy.Tables[0].Rows[0][0].ToString() != "0")
                    {
                        if (ConfirmMessage(cboYear.Text + "년도 항목복사를 최소 1회 이상 진행하셨습니다." + Environment.NewLine + "계속 진행하시겠습니까?") !=
                            DialogResult.OK) return;
                    }
                }
                //---------------------------

                if (chkGCopySelectedJD.Checked && comboGCopy_JD.Text.Trim() == string.Empty)
                {
                    InformationMessage("직책만 복사하게끔 선택하셨습니다." + Environment.NewLine + "그러나 선택된 직책명이 없습니다, 다시확인해주세요.");
                    return;
                }

                // This array feeds only the label text below. It includes chkAllLengthCopy, but
                // the GID conditions come from the five range boxes alone.
                DimodeCheckBox[] checkBoxes = new DimodeCheckBox[]
                {chkGCopy_Range, chkGCopy_School, chkGCopy_Youth, chkGCopy_Jundo, chkGCopy_Bongsa, chkAllLengthCopy};
                
                // Each checked range box adds one GID BETWEEN condition, using code bounds from
                // StDf. For example, the Range and Youth boxes give two conditions that are later
                // joined by OR.
                ArrayList alGCopy = new ArrayList();
                if (chkGCopy_Range.Checked)
                    alGCopy.Add("    ([GID] BETWEEN " + StDf.TRANGECODEFROM + " AND " + StDf.TRANGECODETO + ")");
                if (chkGCopy_School.Checked)
                    alGCopy.Add("    ([GID] BETWEEN " + StDf.TSCHOOLCODEFROME + " AND " + StDf.TSCHOOLCODETO + ")");
                if (chkGCopy_Youth.Checked)
                    alGCopy.Add("    ([GID] BETWEEN " + StDf.TYOUTHCODEFROM + " AND " + StDf.TYOUTHCODETO + ")");
                if (chkGCopy_Jundo.Checked)
                    alGCopy.Add("    ([GID] BETWEEN " + StDf.TGCODEFROM + " AND " + StDf.TGCODETO + ")");
                if (chkGCopy_Bongsa.Checked)
                    alGCopy.Add("    ([GID] BETWEEN " + StDf.TETCCODEFROM + " AND " + StDf.TETCCODETO + ")");
                // With none of the five range boxes checked there is nothing to copy. Checking the
                // "all" box also checks all five through its handler, so it never reaches this
                // case.
                if (alGCopy.Count == 0)
                {
                    InformationMessage("활동이력복사관련해서 체크되어있는 부분이 없습니다. " + Environment.NewLine + "다시확인 부탁드립니다.");
                    return;
                }

                string strGCopyPart = string.Empty;
                // k counts the tags already added, so only the first tag has no leading comma.
                // Tags T1 and T2 give "T1, T2".
                for (int j = 0, k = 0; j < checkBoxes.Length; j++)
                {
                    if (checkBoxes[j].Checked)
                    {
                        if (k == 0)
                        {
                            strGCopyPart = checkBoxes[j].Tag.ToString();
                            k++;
                        }
                        else
                        {
                            strGCopyPart = strGCopyPart + ", " + checkBoxes[j].Tag.ToString();
                            k++;
                        }
                    }
                }

                // The server date and time are taken once and reused for all three history entries
                // below, so those entries share one timestamp.
                string serverDay1 = DimodeDate.GetServerYearMonthDay10();
                string currentDateTimeType = DimodeDate.GetCurrentDateTimeType5();

                // The source year is one less than the selected year, so 2025 selected copies from
                // 2024, and intLastYear + 1 below equals the selected year.
                int intLastYear = Convert.ToInt32(cboYear.Text) - 1;

                string strAllBontmsRead = string.Empty;
                ArrayList alFilter = new ArrayList();
                // Every history entry in this method gets the same single filter entry, with key
                // "-1".
                alFilter.Add(new DictionaryEntry("-1", "없음"));

                if (chkAllLengthCopy.Checked)
                    strAllBontmsRead = "[" + intLastYear.ToString() + "] 년도 모든 활동내역을 [" +
                                       cboYear.Text.ToString() + "] 년도에 복사하시겠습니까?";
                else
                    strAllBontmsRead = "[" + intLastYear.ToString() + $"] 년도에 ({strGCopyPart}) 활동내역을 [" +
                                       cboYear.Text.ToString() + "] 년도에 복사하시겠습니까?";
                // Cancelling the first or second confirmation ends the method before any insert. A
                // history entry is written only after each OK, so a cancel at the second prompt
                // leaves the first entry in place.
                DialogResult diaGCopy = ConfirmMessage(strAllBontmsRead);
                if (diaGCopy != DialogResult.OK) return;
                IxveNix.Win.DataAccess.WriteHistory(strAllBontmsRead, Name, "일괄이동", Constants.Login.USERID, Constants.Login.USERPID,
                    Constants.Login.USERNAME, alFilter, serverDay1, currentDateTimeType);
                
                if (chkAllLengthCopy.Checked)
                    strAllBontmsRead = "정말로 [" + intLastYear.ToString() + "] 년도 모든 활동내역을 [" +
                                       cboYear.Text.ToString() + "] 년도에 복사하시겠습니까?";
                else
                    strAllBontmsRead = "정말로 [" + intLastYear.ToString() + $"] 년도 ({strGCopyPart}) 활동내역을 " +
                                       cboYear.Text.ToString() + " 년도에 복사하시겠습니까?";
                diaGCopy = ConfirmMessage(strAllBontmsRead);
                if (diaGCopy != DialogResult.OK) return;
                IxveNix.Win.DataAccess.WriteHistory(strAllBontmsRead, Name, "일괄이동", Constants.Login.USERID, Constants.Login.USERPID,
                    Constants.Login.USERNAME, alFilter, serverDay1, currentDateTimeType);
                // The third entry is written right before the insert, with a shorter summary text.
                if (chkAllLengthCopy.Checked)
                    strAllBontmsRead = "모든 활동 내역 일괄 이동";
                else
                    strAllBontmsRead = $"모든 ({strGCopyPart}) 내역 일괄 이동";
                IxveNix.Win.DataAccess.WriteHistory(strAllBontmsRead, Name, "일괄이동", Constants.Login.USERID, Constants.Login.USERPID,
                    Constants.Login.USERNAME, alFilter, serverDay1, currentDateTimeType);

                // Each matching row from last year is inserted again with YEAR set to the selected
                // year, MOVEDDAY set to the current server date, and ENDDAY set to December 31 of
                // that year. All other columns, AUTH_FLAG included, are copied unchanged.
                // LEN(SRVNAME) > 1 leaves out rows whose role name is null, empty or one character
                // long.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(
                    " INSERT INTO [G]([ID],NAME,[YEAR],MOVEDDAY,ENDDAY, GID,CGNAME1,CGNAME2,CGNAME3,CGNAME4, CGNAME5 ,SRVNAME, AUTH_FLAG, PRGGBN) ");
                sb.AppendLine(
                    " SELECT [ID],NAME," + (intLastYear + 1) + " AS EXPR1, '" +
                    DimodeDate.GetServerYearMonthDay10() + "', '" + (intLastYear + 1) +
                    "-12-31',  GID,CGNAME1,CGNAME2,CGNAME3,CGNAME4,CGNAME5,SRVNAME, AUTH_FLAG, PRGGBN FROM [G] " +
                    "WHERE LEN(SRVNAME) > 1 AND YEAR = " + intLastYear);
                // The OR conditions are wrapped in parentheses so that the YEAR and SRVNAME
                // filters apply to every GID range, not only the last one.
                sb.AppendLine(" AND (");
                for (int i = 0; i < alGCopy.Count; i++)
                {
                    if (i == 0) sb.AppendLine(alGCopy[i].ToString());
                    else sb.AppendLine("OR " + alGCopy[i].ToString());
                }

                sb.AppendLine(" )");
                // Single quotes in the role name are doubled so that the name stays inside the SQL
                // string literal.
                if (chkGCopySelectedJD.Checked) sb.AppendLine(" AND SRVNAME = '" + comboGCopy_JD.Text.Trim().Replace("'", "''") + "'");
                sb.AppendLine(" ORDER BY [ID]");
                int intResult = DataAccess.Execute(sb.ToString(), Name, "일괄적용");
                // The completion text is set whatever row count Execute returned, including zero
                // rows copied.
                lblStatus.Text = "일괄적용 완료하였습니다.";
                InformationMessage(lblStatus.Text);
                // Reloads the grid so the newly inserted rows for the selected year appear.
                FillHistoryGroupInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        
        /// <summary>
        /// Sets all five range boxes to the "all" box's state. Their handlers are detached first:
        /// otherwise the first box set would run its handler, uncheck the "all" box right away, and
        /// the other boxes would miss the change. The handlers are attached again afterward so that
        /// later single clicks still work.
        /// </summary>
        private void chkAllLengthCopy_CheckedChanged(object sender, EventArgs e)
        {
            chkGCopy_Range.CheckedChanged -= new System.EventHandler(this.chkGCopy_Range_CheckedChanged);
            chkGCopy_School.CheckedChanged -= new System.EventHandler(this.chkGCopy_School_CheckedChanged);
            chkGCopy_Youth.CheckedChanged -= new System.EventHandler(this.chkGCopy_Youth_CheckedChanged);
            chkGCopy_Jundo.CheckedChanged -= new System.EventHandler(this.chkGCopy_Jundo_CheckedChanged);
            chkGCopy_Bongsa.CheckedChanged -= new System.EventHandler(this.chkGCopy_Bongsa_CheckedChanged);
            DimodeCheckBox Checkbox1 = chkGCopy_Range;
            DimodeCheckBox Checkbox2 = chkGCopy_School;
            DimodeCheckBox Checkbox3 = chkGCopy_Youth;
            // A chained assignment: all five boxes take chkAllLengthCopy.Checked, read once.
            chkGCopy_Jundo.Checked = chkGCopy_Bongsa.Checked = Checkbox3.Checked = Checkbox2.Checked =
                Checkbox1.Checked = chkAllLengthCopy.Checked;
            chkGCopy_Range.CheckedChanged += new System.EventHandler(this.chkGCopy_Range_CheckedChanged);
            chkGCopy_School.CheckedChanged += new System.EventHandler(this.chkGCopy_School_CheckedChanged);
            chkGCopy_Youth.CheckedChanged += new System.EventHandler(this.chkGCopy_Youth_CheckedChanged);
            chkGCopy_Jundo.CheckedChanged += new System.EventHandler(this.chkGCopy_Jundo_CheckedChanged);
            chkGCopy_Bongsa.CheckedChanged += new System.EventHandler(this.chkGCopy_Bongsa_CheckedChanged);
        }

        /// <summary>
        /// Any manual change to a single range box unchecks the "all" box. Its handler is detached
        /// during the change, so the other range boxes keep their states instead of all being
        /// unchecked.
        /// </summary>
        private void chkGCopy_Range_CheckedChanged(object sender, EventArgs e)
        {
            chkAllLengthCopy.CheckedChanged -= new System.EventHandler(this.chkAllLengthCopy_CheckedChanged);
            chkAllLengthCopy.Checked = false;
            chkAllLengthCopy.CheckedChanged += new System.EventHandler(this.chkAllLengthCopy_CheckedChanged);
        }
        /// <summary>
        /// Same pattern as the range box: the School box unchecks the "all" box without letting it
        /// reset the others.
        /// </summary>
        private void chkGCopy_School_CheckedChanged(object sender, EventArgs e)
        {
            chkAllLengthCopy.CheckedChanged -= new System.EventHandler(this.chkAllLengthCopy_CheckedChanged);
            chkAllLengthCopy.Checked = false;
            chkAllLengthCopy.CheckedChanged += new System.EventHandler(this.chkAllLengthCopy_CheckedChanged);
        }

        private void chkGCopy_Youth_CheckedChanged(object sender, EventArgs e)
        {
            chkAllLengthCopy.CheckedChanged -= new System.EventHandler(this.chkAllLengthCopy_CheckedChanged);
            chkAllLengthCopy.Checked = false;
            chkAllLengthCopy.CheckedChanged += new System.EventHandler(this.chkAllLengthCopy_CheckedChanged);
        }

        private void chkGCopy_Jundo_CheckedChanged(object sender, EventArgs e)
        {
            chkAllLengthCopy.CheckedChanged -= new System.EventHandler(this.chkAllLengthCopy_CheckedChanged);
            chkAllLengthCopy.Checked = false;
            chkAllLengthCopy.CheckedChanged += new System.EventHandler(this.chkAllLengthCopy_CheckedChanged);
        }

        private void chkGCopy_Bongsa_CheckedChanged(object sender, EventArgs e)
        {
            chkAllLengthCopy.CheckedChanged -= new System.EventHandler(this.chkAllLengthCopy_CheckedChanged);
            chkAllLengthCopy.Checked = false;
            chkAllLengthCopy.CheckedChanged += new System.EventHandler(this.chkAllLengthCopy_CheckedChanged);
        }

        /// <summary>
        /// Like the moved-day date, a new close date sends TAB to move focus on.
        /// </summary>
        private void timeCloseday_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                //----------------------------------------
                SendKeys.Send("{TAB}");

                //----------------------------------------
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
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, and never during
            // finalization, when disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
