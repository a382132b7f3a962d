/*
 * Backs the SMS tab of the long-message history form. It searches sent or unsent message rows,
 * clears the filters, exports to Excel, deletes unsent rows, marks sent rows as deleted, counts
 * sent messages per user, and passes recipients to the shared search-result form. The sent/unsent
 * combo picks the source: the monthly SC_LOG_ table when it is "발송", otherwise VW_SC_TRAN or
 * SC_TRAN. Every query and update is recorded through DataAccess.WriteHistory. In hosting mode
 * every operation is limited to rows whose TR_ETC3 equals _strSMSCODE. Both delete handlers end by
 * calling FillSmsInfo, so the grid is rebuilt from the database after every change.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;


using static IxveNix.Win.Constants;

using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using DimodeChurch.Forms.디모데문자전송;
using IxveNix.Win;

namespace DimodeChurch.Forms.디모데장문전송
{
    /// <summary>
    /// 장문메시지 발송 내역 조회
    /// </summary>
    public partial class LMS발송내역조회 : DimodeBaseSDI
    {
        /// <summary>
        /// 발송내역조회 검색
        /// </summary>
        private void btnSmsSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // FillSmsInfo picks its table from this choice, so a search with nothing selected
                // is refused before any query is built.
                if (this.comboSmsIsCommit.SelectedIndex == -1)
                {
                    InformationMessage("발송 미발송을 선택해주세요.");
                    return;
                }

                // Only "Y" or "y" counts as hosting mode; any other value skips SMS.SmsWorkCheck.
                // When the check fails, the text it returns in the StringBuilder is shown and the
                // search stops.
                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    Boolean isOkWorkNum;
                    StringBuilder sbWorkMsg;
                    SMS.SmsWorkCheck(StDf.C_ENV, out isOkWorkNum, out sbWorkMsg);
                    if (!isOkWorkNum)
                    {
                        InformationMessage(sbWorkMsg.ToString());
                        return;
                    }
                }

                FillSmsInfo();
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
        /// Builds three lists (columns, conditions, sort controls) and hands them to
        /// SQLStringBuilder.GetSelectClause. It logs the SQL, runs it on "DataBaseLgSMSR", swaps
        /// each TR_ETC1 for the GetPastorName result, and binds the table to DvSms. It runs from
        /// the search button and again after each delete.
        /// </summary>
        private void FillSmsInfo()
        {
            try
            {
                #region	추출컬럼설정 ArrayList
                // The order of these nine columns must match the nine labels and nine widths set
                // on DvSms after binding, so adding or moving a column means changing all three
                // lists together.
                ArrayList slctCol = new ArrayList();
                slctCol.AddRange(new Object[] {
                                                  "TR_NUM", 
					              				   "TR_ETC2", 
                                                   "TR_PHONE", 
                                                   "TR_CALLBACK", 
                                                   "TR_SENDSTAT",    
                                                   "TR_SENDDATE",	
                                                   "TR_RSLTSTAT",  
                                                   "TR_MSG",		
                                                   "TR_ETC1"}	
                                                );
                #endregion	추출컬럼설정 ArrayList
                #region	추출조건설정 ArrayList
                // Three shapes of entry are built. One is a column with a nested DictionaryEntry
                // holding start and end times. One is a column with a value, wrapped in % for
                // partial matches. The third is an empty key carrying a complete SQL fragment. How
                // each shape becomes SQL is decided inside SQLStringBuilder.
                ArrayList whereIn = new ArrayList();
                // 발송일자

                if (this.txtSmsDayStart.Text.Trim().Length == 0 && this.txtSmsDayEnd.Text.Trim().Length == 0)
                {
                    // With both day boxes empty, the whole selected month is searched: day 01 at
                    // 00:00:00 through the last day string from GetMonthLastDayDD at 23:59:59.
                    string sLastDay = DimodeDate.GetMonthLastDayDD(cboSmsYear.SelectedItemValue + "-" + comboSmsMonth.SelectedItemValue + "-01");
                    whereIn.Add(new DictionaryEntry("TR_SENDDATE", new DictionaryEntry(cboSmsYear.SelectedItemValue + "-" + comboSmsMonth.SelectedItemValue + "-01 00:00:00", cboSmsYear.SelectedItemValue + "-" + comboSmsMonth.SelectedItemValue + "-" + sLastDay + " 23:59:59")));
                }
                // With both boxes filled, only those days of the selected month are searched, each
                // parsed as int and padded to two digits: "3" and "15" give "-03 00:00:00" and
                // "-15 23:59:59". With only one box filled, neither branch runs and no date
                // condition is added at all. Non-numeric day text makes int.Parse throw, which the
                // catch below reports.
                if (this.txtSmsDayStart.Text.Trim().Length != 0 && this.txtSmsDayEnd.Text.Trim().Length != 0)
                {
                    whereIn.Add(new DictionaryEntry("TR_SENDDATE", new DictionaryEntry(cboSmsYear.SelectedItemValue + "-" + comboSmsMonth.SelectedItemValue + "-" + String.Format("{0:00}", int.Parse(this.txtSmsDayStart.Text)) + " 00:00:00", cboSmsYear.SelectedItemValue + "-" + comboSmsMonth.SelectedItemValue + "-" + String.Format("{0:00}", int.Parse(this.txtSmsDayEnd.Text)) + " 23:59:59")));
                }
                // 사용자ID
                if (!this.txtSmsTran_Etc1.Text.Equals(""))
                {
                    // The typed ID is matched exactly and OR-ed with the logged-in user's own ID,
                    // so that user's rows are always included. Single quotes in the text are
                    // doubled to keep it inside the SQL string literal.
                    whereIn.Add(new DictionaryEntry("", "(TR_ETC1 = '" + this.txtSmsTran_Etc1.Text.Replace("'", "''") + "' OR TR_ETC1 = '" + Constants.Login.USERID + "' )"));
                }
                if (!this.txtSmsTran_Phone.Text.Equals(""))
                {
                    // 수신자전화번호
                    whereIn.Add(new DictionaryEntry("TR_PHONE", "%" + this.txtSmsTran_Phone.Text + "%"));
                }
                // 발신자전화번호
                if (!this.txtSmsTran_Callback.Text.Equals(""))
                {
                    // The callback number, TR_ETC2 and message filters are all partial matches,
                    // with % added on both sides of the typed text.
                    whereIn.Add(new DictionaryEntry("TR_CALLBACK", "%" + this.txtSmsTran_Callback.Text + "%"));
                }
                // 내용
                if (!this.txtSmsTran_Etc2.Text.Equals(""))
                {
                    whereIn.Add(new DictionaryEntry("TR_ETC2", "%" + this.txtSmsTran_Etc2.Text + "%"));
                }
                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    // The same TR_ETC3 restriction is repeated in every delete or update statement
                    // and in the statistics query.
                    whereIn.Add(new DictionaryEntry("TR_ETC3", _strSMSCODE));
                }
                // memoSmsMsg is also the box DvSms_CellClick fills with a clicked row's message.
                // After clicking a row, a new search therefore also filters by that message text
                // unless the box is cleared.
                if (!this.memoSmsMsg.Text.Trim().Equals(""))
                {
                    whereIn.Add(new DictionaryEntry("TR_MSG", "%" + this.memoSmsMsg.Text.Trim() + "%"));
                }
                // Hides rows that btnSmsSendOkDelete_Click marked with TR_ETC5 = 'D'. ISNULL keeps
                // rows whose TR_ETC5 is NULL, which a plain <> comparison would drop.
                whereIn.Add(new DictionaryEntry("", "ISNULL(TR_ETC5, '') <> 'D'"));
                #endregion	리스트박스 추가 종료

                #region	정렬기준설정 ArrayList
                // The sort combos are added as controls, not column names, in priority order
                // cboSmsOrder, cboSmsOrder1, cboSmsOrder2. Any combo with no selection or blank
                // text is skipped.
                ArrayList ordCol = new ArrayList();
                if (this.cboSmsOrder.SelectedIndex > -1 && !this.cboSmsOrder.Text.Trim().Equals(""))
                {
                    ordCol.Add(this.cboSmsOrder);
                }
                if (this.cboSmsOrder1.SelectedIndex > -1 && !this.cboSmsOrder1.Text.Trim().Equals(""))
                {
                    ordCol.Add(this.cboSmsOrder1);
                }
                if (this.cboSmsOrder2.SelectedIndex > -1 && !this.cboSmsOrder2.Text.Trim().Equals(""))
                {
                    ordCol.Add(this.cboSmsOrder2);
                }

                //검색조건에 따라 tablename 가져오기
                string sTableName = String.Empty;
                // For "발송", the year and month values are appended to "SC_LOG_" with no separator,
                // so the month value's format decides the table name. Any other choice reads
                // VW_SC_TRAN.
                if (this.comboSmsIsCommit.SelectedItemValue.Equals("발송"))
                {
                    sTableName = "SC_LOG_" + cboSmsYear.SelectedItemValue + comboSmsMonth.SelectedItemValue;
                }
                else
                {
                    sTableName = "VW_SC_TRAN";
                }

                string strSQL = SQLStringBuilder.GetSelectClause(slctCol, sTableName, whereIn, ordCol);

                string sServerYMD10 = DimodeDate.GetServerYearMonthDay10();
                string sServerYMD14 = DimodeDate.GetCurrentDateTimeType5();

                // History
                ArrayList parameters = new ArrayList();
                parameters.Add(new DictionaryEntry("-1", "없음"));
                // The SQL is logged under "단문검색" before the query runs, so the attempt is recorded
                // even if GetDataSet then throws. The parameter list carries one entry, "-1"/"없음".
                IxveNix.Win.DataAccess.WriteHistory(strSQL, Name, "단문검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, parameters, sServerYMD10, sServerYMD14);

                // Searches and unsent deletes use the "DataBaseLgSMSR" connection name. Sent-row
                // marking and statistics use "DataBaseLgSMS".
                DataSet ds = IxveNix.Win.DataAccess.GetDataSet(strSQL, "DataBaseLgSMSR");

                // _pDataSet is reloaded from wd on every search, just before GetPastorName is
                // called for each row. pastorid is cast to nvarchar, giving text values like the
                // TR_ETC1 strings passed in.
                strSQL = "select cast(pastorid as nvarchar) pastorid, pastorname from wd"; ;
                _pDataSet = DataAccess.GetDataSet(strSQL);

                //[등록자ID] 등록자ID를 목사이름으로 변경
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Overwrites TR_ETC1 in the bound table itself, so the grid, the Excel export
                    // and the "사용자ID" column all show the GetPastorName result rather than the
                    // stored value.
                    ds.Tables[0].Rows[i]["TR_ETC1"] = GetPastorName(ds.Tables[0].Rows[i]["TR_ETC1"].ToString());
                }

                this.DvSms.DataSource = ds.Tables[0];
                // Labels are assigned by position to the nine columns in slctCol order, with the
                // 순번 label on TR_NUM and 이름 on TR_ETC2.
                this.DvSms.ColumnsLabelText("순번", "이름", "수신자" + Environment.NewLine + "전화번호", "송신자" + Environment.NewLine + "전화번호", "메세지" + Environment.NewLine + "상태", "접수시간", "전송결과", "전송메세지", "사용자ID");
                this.DvSms.ColumnsSize(80, 100, 100, 100, 70, 130, 40, 400, 100);
                // The total shown is the grid's row count after binding.
                txtSmsTotal.Text = this.DvSms.Rows.Count.ToString();
                #endregion	정렬기준설정 ArrayList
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
        /// 발송내역조회 초기화: 조건에 입력된 값을 전부 지운다.
        /// </summary>
        private void btnSmsClear_Click(object sender, EventArgs e)
        {
            try
            {
                // The two items are rebuilt on every clear, so the text "발송"/"미발송" compared
                // elsewhere always matches these literals.
                this.comboSmsIsCommit.Items.Clear();
                this.comboSmsIsCommit.Items.Add("발송");
                this.comboSmsIsCommit.Items.Add("미발송");
                // The default is read from registry section SMSSEARCH, key SENDOKNOK. "0" selects
                // 발송; "1" or any other stored value selects 미발송.
                string sTabState = DimodeRegistry.GetRigistryProfile("SMSSEARCH", "SENDOKNOK");
                if (sTabState.Equals("0"))
                {
                    this.comboSmsIsCommit.SelectedIndex = 0;
                }
                else if (sTabState.Equals("1"))
                {
                    this.comboSmsIsCommit.SelectedIndex = 1;
                }
                else
                {
                    this.comboSmsIsCommit.SelectedIndex = 1;    //미발송이 디폴트이다.
                }
                // Years and months are refilled by ref, resetting the combos that name the SC_LOG_
                // table for search, delete and statistics.
                DefineLists.FillYears(   ref cboSmsYear);
                DefineLists.FillMonths(ref comboSmsMonth);
                txtSmsTran_Callback.Text = string.Empty;
                txtSmsTran_Phone.Text = string.Empty;
                txtSmsMT_PR_FROM.Text = string.Empty;
                txtSmsMT_PR_TO.Text = string.Empty;
                txtSmsDayStart.Text = string.Empty;
                txtSmsDayEnd.Text = string.Empty;
                this.memoSmsMsg.Text = string.Empty;
                // Only admins get the user ID filter cleared. For other users the value stays, so
                // their searches and deletes keep that restriction.
                if (Constants.Login.IS_ADMIN)
                {
                    txtSmsTran_Etc1.Text = "";
                }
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
        /// 발송내역조회 엑셀
        /// </summary>
        private void btnSmsExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid skips the export silently.
                if (DvSms.Rows.Count == 0) return;

                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(this.DvSms);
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
        /// 발송내역조회: 닫기
        /// </summary>
        private void btnSmsClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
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
        /// 발송내역조회: 미발송내역삭제
        /// </summary>
        private void btnSmsDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The name is computed before the "발송" check below returns, so in practice these
                // deletes only ever target VW_SC_TRAN.
                string strTable = "";
                if (this.comboSmsIsCommit.Text.Equals("발송"))
                {
                    strTable = "SC_LOG_" + cboSmsYear.SelectedItemValue + comboSmsMonth.SelectedItemValue;
                }
                else
                {
                    strTable = "VW_SC_TRAN";
                }

                if (comboSmsIsCommit.Text == "발송")
                {
                    InformationMessage("발송된 내역은 삭제할 수 없습니다! 발송여부를 미발송으로 선택하시기 바랍니다!");
                    return;
                }
                // This guard also applies to range mode, which never uses the current row. A row
                // must be selected either way.
                if (DvSms.CurrentRow == null)
                {
                    InformationMessage("삭제 내역을 선택해주세요");
                    return;
                }
                DialogResult dlgResult = ConfirmMessage("정말 삭제하시겠습니까?");
                if (dlgResult != DialogResult.OK) return;

                // In range mode with no user ID, the range covers every user's unsent rows in it,
                // so a second confirmation is asked.
                if (this.chkSmsBoxDelete.Checked)
                {
                    if (txtSmsTran_Etc1.Text.Trim().Equals(""))
                    {
                        dlgResult = ConfirmMessage("순번으로 검색한 전체 내역이 지워집니다. 정말 삭제하시겠습니까?");
                        if (dlgResult != DialogResult.OK) return;
                    }
                }

                string strServerYMD = DimodeDate.GetServerYearMonthDay10();
                string strServerYMDHMS = DimodeDate.GetCurrentDateTimeType5();

                if (this.chkSmsBoxDelete.Checked)
                {
                    // Both bounds are required. They are parsed with long.Parse, which throws on
                    // non-numeric text, and both are inclusive: 100 and 105 cover TR_NUM 100
                    // through 105, at most six rows.
                    if (txtSmsMT_PR_FROM.Text.Equals("") || txtSmsMT_PR_TO.Text.Equals(""))
                    {
                        InformationMessage("순번 범위를 입력하시기 바랍니다.");
                        return;
                    }
                    StringBuilder sbDelete = new StringBuilder();
                    sbDelete.AppendLine(" DELETE " + strTable);
                    sbDelete.AppendLine(" WHERE ");
                    // Only rows still at TR_SENDSTAT = 0 are deleted. Any row whose status has
                    // changed since the search is left untouched.
                    sbDelete.AppendLine(" [TR_SENDSTAT] = 0 "); //미발송
                    sbDelete.AppendLine(" AND [TR_NUM] >= " + long.Parse(txtSmsMT_PR_FROM.Text));
                    sbDelete.AppendLine(" AND [TR_NUM] <= " + long.Parse(txtSmsMT_PR_TO.Text));
                    if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                    {
                        sbDelete.AppendLine(" AND [TR_ETC3] = '" + _strSMSCODE + "' "); //회사코드
                    }
                    if (txtSmsTran_Etc1.Text.Trim().Equals(""))
                    {
                    }
                    else
                    {
                        sbDelete.AppendLine(" AND [TR_ETC1] = '" + txtSmsTran_Etc1.Text.Trim().Replace("'", "''") + "' ");//조건에 검색된 사용자인 경우에만 지운다.
                    }
                    // The statement is logged under "미발송삭제" only after Execute returns. If Execute
                    // throws, the catch runs and no history is written.
                    int rowDelete = IxveNix.Win.DataAccess.Execute(sbDelete.ToString(), CommandType.Text, "DataBaseLgSMSR");
                    //History
                    ArrayList parameters = new ArrayList();
                    parameters.Add(new DictionaryEntry("-1", "없음"));
                    IxveNix.Win.DataAccess.WriteHistory(sbDelete.ToString(), Name, "미발송삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, parameters, strServerYMD, strServerYMDHMS);
                }
                else
                {
                    // Row mode issues one DELETE per selected row, each executed and logged on its
                    // own. If no rows are selected, nothing is deleted even though the
                    // confirmation passed.
                    StringBuilder sbDelete = new StringBuilder();

                    ArrayList parameters = new ArrayList();
                    parameters.Add(new DictionaryEntry("-1", "없음"));

                    foreach (DataGridViewRow item in DvSms.SelectedRows)
                    {
                        // A fresh builder per row keeps each statement to a single row instead of
                        // accumulating earlier ones.
                        sbDelete = new StringBuilder();
                        sbDelete.AppendLine(" DELETE " + strTable);
                        // TR_NUM comes from the grid cell, so the row is matched by the number
                        // shown when the search ran.
                        sbDelete.AppendLine(" WHERE [TR_NUM] = " + item.Cells["TR_NUM"].Value.ToString());
                        sbDelete.AppendLine(" AND [TR_SENDSTAT] = 0 "); //미발송
                        if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                        {
                            sbDelete.AppendLine(" AND [TR_ETC3] = '" + _strSMSCODE + "' "); //회사코드
                        }

                        if (txtSmsTran_Etc1.Text.Trim().Equals(""))
                        {
                        }
                        else
                        {
                            sbDelete.AppendLine(" AND [TR_ETC1] = '" + txtSmsTran_Etc1.Text.Trim().Replace("'", "''") + "' ");//조건에 검색된 사용자인 경우에만 지운다.
                        }

                        // Delete
                        int rowAffected = IxveNix.Win.DataAccess.Execute(sbDelete.ToString(), CommandType.Text, "DataBaseLgSMSR");
                        //History
                        IxveNix.Win.DataAccess.WriteHistory(sbDelete.ToString(), Name, "미발송삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, parameters, strServerYMD, strServerYMDHMS);
                    }
                }
                // Reloads the grid with the same filters so deleted rows disappear.
                FillSmsInfo();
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
        /// 발송내역삭제
        /// </summary>
        private void btnSmsSendOkDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The "미발송" branch names SC_TRAN, but that choice returns at the check below, so
                // only the monthly SC_LOG_ table is updated in practice.
                string strTable = "";
                if (comboSmsIsCommit.Text.Equals("발송"))
                {
                    strTable = "SC_LOG_" + cboSmsYear.SelectedItemValue + comboSmsMonth.SelectedItemValue;
                }
                else
                {
                    strTable = "SC_TRAN";
                }
                if (comboSmsIsCommit.Text == "미발송")
                {
                    InformationMessage("발송 내역만 삭제하는 기능입니다");
                    return;
                }
                if (DvSms.CurrentRow == null)
                {
                    InformationMessage("삭제 내역을 선택해주세요");
                    return;
                }

                DialogResult dlgResult = ConfirmMessage("정말 삭제하시겠습니까?");
                if (dlgResult != DialogResult.OK) return;

                if (this.chkSmsBoxDelete.Checked)
                {
                    if (txtSmsTran_Etc1.Text.Trim().Equals(""))
                    {
                        dlgResult = ConfirmMessage("순번으로 검색한 전체 내역이 지워집니다. 정말 삭제하시겠습니까?");
                        if (dlgResult != DialogResult.OK) return;
                    }
                }

                string strServerYMD = DimodeDate.GetServerYearMonthDay10();
                string strServerYMDHMS = DimodeDate.GetCurrentDateTimeType5();

                if (this.chkSmsBoxDelete.Checked)
                {
                    if (txtSmsMT_PR_FROM.Text.Equals("") || txtSmsMT_PR_TO.Text.Equals(""))
                    {
                        InformationMessage("순번 범위를 입력하시기 바랍니다.");
                        return;
                    }
                    StringBuilder sbDelete = new StringBuilder();
                    // Sent rows are not removed. They are marked TR_ETC5 = 'D', which the ISNULL
                    // condition in FillSmsInfo then hides. TR_SENDSTAT = 2 limits the change to
                    // sent rows.
                    sbDelete.AppendLine(" UPDATE " + strTable);
                    sbDelete.AppendLine(" SET TR_ETC5 = 'D' ");
                    sbDelete.AppendLine(" WHERE ");
                    sbDelete.AppendLine(" [TR_SENDSTAT] = 2 "); //발송
                    // The same inclusive TR_NUM range and long.Parse rules as the unsent delete
                    // apply here.
                    sbDelete.AppendLine(" AND [TR_NUM] >= " + long.Parse(txtSmsMT_PR_FROM.Text));
                    sbDelete.AppendLine(" AND [TR_NUM] <= " + long.Parse(txtSmsMT_PR_TO.Text));
                    if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                    {
                        sbDelete.AppendLine(" AND [TR_ETC3] = '" + _strSMSCODE + "' "); //회사코드
                    }
                    if (txtSmsTran_Etc1.Text.Trim().Equals(""))
                    {
                    }
                    else
                    {
                        sbDelete.AppendLine(" AND [TR_ETC1] = '" + txtSmsTran_Etc1.Text.Trim().Replace("'", "''") + "' ");//조건에 검색된 사용자인 경우에만 지운다.
                    }
                    // This runs on "DataBaseLgSMS", not the "DataBaseLgSMSR" used for the search
                    // that filled the grid.
                    int rowDelete = IxveNix.Win.DataAccess.Execute(sbDelete.ToString(), CommandType.Text, "DataBaseLgSMS");
                    //History
                    ArrayList parameters = new ArrayList();
                    parameters.Add(new DictionaryEntry("-1", "없음"));
                    IxveNix.Win.DataAccess.WriteHistory(sbDelete.ToString(), Name, "발송삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, parameters, strServerYMD, strServerYMDHMS);
                }
                else
                {
                    // Unlike the unsent delete, which loops over SelectedRows, single-row mode
                    // marks only DvSms.CurrentRow.
                    StringBuilder sbDelete = new StringBuilder();
                    sbDelete.AppendLine(" UPDATE " + strTable);
                    sbDelete.AppendLine(" SET TR_ETC5 = 'D' ");
                    sbDelete.AppendLine(" WHERE [TR_NUM] = " + DvSms.CurrentRow.Cells["TR_NUM"].Value.ToString());
                    sbDelete.AppendLine(" AND [TR_SENDSTAT] = 2 "); //발송
                    if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                    {
                        sbDelete.AppendLine(" AND [TR_ETC3] = '" + _strSMSCODE + "' "); //회사코드
                    }
                    if (txtSmsTran_Etc1.Text.Trim().Equals(""))
                    {
                    }
                    else
                    {
                        sbDelete.AppendLine(" AND [TR_ETC1] = '" + txtSmsTran_Etc1.Text.Trim().Replace("'", "''") + "' ");//조건에 검색된 사용자인 경우에만 지운다.
                    }

                    int rowAffected = IxveNix.Win.DataAccess.Execute(sbDelete.ToString(), CommandType.Text, "DataBaseLgSMS");
                    //History
                    ArrayList parameters = new ArrayList();
                    parameters.Add(new DictionaryEntry("-1", "없음"));
                    IxveNix.Win.DataAccess.WriteHistory(sbDelete.ToString(), Name, "발송삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, parameters, strServerYMD, strServerYMDHMS);

                }
                // The refreshed search hides the rows just marked 'D'.
                FillSmsInfo();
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
        /// cell 클릭 이벤트
        /// 송신메시지 표시
        /// </summary>
        private void DvSms_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click (RowIndex -1) clears the message box. Because FillSmsInfo filters
                // on this box, a later search then drops the message condition.
                if (e.RowIndex < 0)
                {
                    this.memoSmsMsg.Text = "";
                    return;
                }
                if (DvSms.CurrentRow == null) return;
                // Shows the full TR_MSG of the current row. The same text becomes a partial-match
                // filter if Search is pressed next.
                memoSmsMsg.Text = DvSms.CurrentRow.Cells["TR_MSG"].Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboSmsOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboSmsOrder1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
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
        /// 발송내역조회: 통계 검색
        /// </summary>
        private void btnSmsStatis_Click(object sender, EventArgs e)
        {
            try
            {
                // Statistics always read the monthly log table, whatever the sent/unsent choice.
                // The only condition is the hosting code: no date, user or TR_ETC5 filter applies,
                // so rows marked 'D' are counted too.
                ArrayList whereIn = new System.Collections.ArrayList();
                string strTable = "SC_LOG_" + cboSmsYear.SelectedItemValue + comboSmsMonth.SelectedItemValue;
                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    whereIn.Add(new DictionaryEntry("TR_ETC3", _strSMSCODE));
                }

                StringBuilder sbStatis = new StringBuilder();
                // tr_etc1 is selected twice: the 사용자ID copy keeps the raw value, and the 사용자이름
                // copy is overwritten below with GetPastorName. count(tr_etc1) skips NULLs, so a
                // NULL group shows a count of 0.
                sbStatis.AppendLine(" select tr_etc1 as 사용자ID, tr_etc1 as 사용자이름 , count(tr_etc1) as Cnt ");
                sbStatis.AppendLine(" FROM " + strTable);
                sbStatis.AppendLine(SQLStringBuilder.GetWhere(whereIn, SQLStringBuilder.AndOr.And));
                sbStatis.AppendLine(" GROUP by tr_etc1 ");

                string strSQL = "select cast(pastorid as nvarchar) pastorid, pastorname from wd";
                // _pDataSet is reloaded before GetPastorName runs, as in FillSmsInfo.
                this._pDataSet = DataAccess.GetDataSet(strSQL);

                // Statistics use the "DataBaseLgSMS" connection name.
                DataSet ds = IxveNix.Win.DataAccess.GetDataSet(sbStatis.ToString(), "DataBaseLgSMS");

                //[등록자ID] 등록자ID를 목사이름으로 변경
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    ds.Tables[0].Rows[i]["사용자이름"] = GetPastorName(ds.Tables[0].Rows[i]["사용자ID"].ToString());
                }

                this.DvSmsStatistic.DataSource = ds.Tables[0];
                // Three widths for the three selected columns: ID, name and count.
                this.DvSmsStatistic.ColumnsSize(90, 90, 80);
                DvSmsStatistic.SortDisable();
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
        /// 발송현황 엑셀
        /// </summary>
        private void btnSmsExcel1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvSmsStatistic.Rows.Count == 0) return;

                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(this.DvSmsStatistic);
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
        /// 발송내역조회/발송현황통계TAB 변경
        /// </summary>
        private void dimodeTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // Only tab indexes 0 and 1 are stored, under LMSSEARCH/TABSELECT. Any other index
                // leaves the stored value unchanged.
                if (MsgTabControl.SelectedIndex.ToString().Equals("0"))
                    DimodeRegistry.SetRegistryProfile("LMSSEARCH", "TABSELECT", "0");
                else if (MsgTabControl.SelectedIndex.ToString().Equals("1"))
                    DimodeRegistry.SetRegistryProfile("LMSSEARCH", "TABSELECT", "1");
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
        /// Reads the ETC2 column of DvLms. Rows whose ETC2 passes ExtUtil.IsNumber are skipped.
        /// Every other value goes through Code.ChangeCellPhoneToNumber, and each non-empty result
        /// becomes an "ID" condition.
        /// </summary>
        private void btnToResultForm_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLms.Rows.Count == 0) return;

                ArrayList whereIn = new System.Collections.ArrayList();
                string str = "";
                string strTel = "";
                foreach (DataGridViewRow item in DvLms.Rows)
                {
                    strTel = item.Cells["ETC2"].Value.ToString();
                    if (ExtUtil.IsNumber(strTel))
                    {
                        continue;
                    }
                    str = Code.ChangeCellPhoneToNumber(item.Cells["ETC2"].Value.ToString());
                    if (!str.Equals(""))
                    {
                        whereIn.Add(new DictionaryEntry("ID", str));
                    }
                }
                ArrayList orderCol = new ArrayList();
                orderCol.Add("NAME");
                // ShowResForm must run first so that "검색결과" is present in _htDockingFormsNew
                // before it is cast and used below.
                _mdiForm.ShowResForm("검색결과");

                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(whereIn, orderCol, SQLStringBuilder.AndOr.Or);
                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

                string sServerYMD = DimodeDate.GetServerYearMonthDay10();
                string sYMDHMS_Now = DimodeDate.GetCurrentDateTimeType5();
                ArrayList parameters = new ArrayList();
                parameters.Add(new DictionaryEntry("-1", "없음"));
                //////////////////////////History시작
                IxveNix.Win.DataAccess.WriteHistory("다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(whereIn, SQLStringBuilder.AndOr.And).Replace("WHERE", ""), Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, parameters, sServerYMD, sYMDHMS_Now);
                //////////////////////////History종료				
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
        /// Same flow as btnToResultForm_Click, but over DvSms and TR_ETC2. str is not reset per
        /// row, so a row whose TR_ETC2 is numeric adds the previous row's converted value again as
        /// a duplicate ID, where the DvLms version skips such rows.
        /// </summary>
        private void btnSmsToResultForm_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvSms.Rows.Count == 0) return;

                ArrayList whereIn = new System.Collections.ArrayList();
                string str = "";
                string strTel = "";
                foreach (DataGridViewRow item in DvSms.Rows)
                {
                    strTel = item.Cells["TR_ETC2"].Value.ToString();
                    if (!ExtUtil.IsNumber(strTel))
                    {
                        str = Code.ChangeCellPhoneToNumber(item.Cells["TR_ETC2"].Value.ToString());
                    }
                    
                    if (!str.Equals(""))
                    {
                        whereIn.Add(new DictionaryEntry("ID", str));
                    }
                }
                ArrayList orderCol = new ArrayList();
                orderCol.Add("NAME");
                // As in btnToResultForm_Click, the result form must be shown before it is fetched
                // from _htDockingFormsNew.
                _mdiForm.ShowResForm("검색결과");

                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(whereIn, orderCol, SQLStringBuilder.AndOr.Or);
                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

                string sServerYMD = DimodeDate.GetServerYearMonthDay10();
                string sYMDHMS_Now = DimodeDate.GetCurrentDateTimeType5();
                ArrayList parameters = new ArrayList();
                parameters.Add(new DictionaryEntry("-1", "없음"));
                //////////////////////////History시작
                IxveNix.Win.DataAccess.WriteHistory("다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(whereIn, SQLStringBuilder.AndOr.And).Replace("WHERE", ""), Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, parameters, sServerYMD, sYMDHMS_Now);
                //////////////////////////History종료				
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
