/*
 * Searches, deletes and counts long-message send records for the long-message tab of this form.
 * FillLmsInfo turns the tab's filters into a select, picks a per-month log table or the
 * "Vw_mms_msg" view from the sent/unsent combo, writes the query to history and binds the rows to
 * DvLms after swapping ETC1 IDs for names from _pDataSet. The field _sendLmsTableName is set by
 * FillLmsInfo and by the combo handlers and read by both delete handlers, so a delete targets the
 * table named by the last of those calls. Both delete handlers rerun FillLmsInfo afterwards, and
 * closing the form saves the sent/unsent choice and sort indexes to a registry profile that the
 * clear button reads back.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.DataAccess;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.디모데장문전송
{

    /// <summary>
    /// 문자 발송내역
    /// </summary>
    public partial class LMS발송내역조회 : DimodeBaseSDI
    {
        /// <summary>
        /// Builds the where list as DictionaryEntry items: the key is a column name, or "" for a
        /// raw condition string, and a nested DictionaryEntry carries the start and end of a range.
        /// The select list, the ten column labels and the ten widths below line up by position, so
        /// adding or moving a field means changing all three. Any exception, such as a day box
        /// holding non-digits, is shown through DisplayError and leaves the grid as it was.
        /// </summary>
        private void FillLmsInfo()
        {
            try
            {
                var arrSelectFields = new System.Collections.ArrayList
                {
                "MSGKEY", "ETC2", "PHONE", "callback", "STATUS", "REQDATE",
                "RSLT", "SUBJECT", "MSG", "etc1"
                };

                var arrWhereFields = new System.Collections.ArrayList();

                // With both day boxes blank the whole selected month is searched, from day 01 at
                // 00:00:00 up to the last day that GetMonthLastDayDD returns, at 23:59:59; for a
                // month whose last day is 30 the upper bound ends in "-30 23:59:59". If only one
                // box is filled, neither this branch nor the next runs, and no REQDATE filter is
                // added.
                if (txtLmsDayStart.Text.Trim().Length == 0 && txtLmsDayEnd.Text.Trim().Length == 0)
                {
                    string LastMonthDay = DimodeDate.GetMonthLastDayDD(cboLmsYear.SelectedItemValue + "-" + comboLmsMonth.SelectedItemValue + "-01");
                    arrWhereFields.Add(new System.Collections.DictionaryEntry("REQDATE", new System.Collections.DictionaryEntry(cboLmsYear.SelectedItemValue + "-" + comboLmsMonth.SelectedItemValue + "-01 00:00:00", cboLmsYear.SelectedItemValue + "-" + comboLmsMonth.SelectedItemValue + "-" + LastMonthDay + " 23:59:59")));
                }

                // Both day boxes filled narrows the range inside the selected month; "{0:00}" pads
                // each day to two digits, so "3" and "15" become "-03 00:00:00" and "-15
                // 23:59:59". int.Parse throws on text that is not a whole number.
                if (txtLmsDayStart.Text.Trim().Length != 0 && txtLmsDayEnd.Text.Trim().Length != 0)
                {
                    arrWhereFields.Add(new System.Collections.DictionaryEntry("REQDATE", new System.Collections.DictionaryEntry(cboLmsYear.SelectedItemValue + "-" + comboLmsMonth.SelectedItemValue + "-" + string.Format("{0:00}", int.Parse(txtLmsDayStart.Text)) + " 00:00:00",
                                                                                                                                cboLmsYear.SelectedItemValue + "-" + comboLmsMonth.SelectedItemValue + "-" + string.Format("{0:00}", int.Parse(txtLmsDayEnd.Text)) + " 23:59:59")));
                }

                // Raw condition under an empty key: rows match either the typed ETC1 value or the
                // logged-in user's ID. Single quotes are doubled before being placed inside the
                // quoted literal, and the KeyPress handler below already limits the box to digits.
                if (!txtLmsTran_Etc1.Text.Equals(""))
                    arrWhereFields.Add(new System.Collections.DictionaryEntry("", "(ETC1 = '" + txtLmsTran_Etc1.Text.Replace("'", "''") + "' OR ETC1 = '" + Constants.Login.USERID + "' )"));
                // Phone, callback and ETC2 filters are passed with % on both sides, so the typed
                // text is meant to match anywhere in the column rather than the whole value.
                if (!txtLmsTran_Phone.Text.Equals(""))
                    arrWhereFields.Add(new System.Collections.DictionaryEntry("PHONE", "%" + txtLmsTran_Phone.Text + "%"));
                if (!txtLmsTran_Callback.Text.Equals(""))
                    arrWhereFields.Add(new System.Collections.DictionaryEntry("callback", "%" + txtLmsTran_Callback.Text + "%"));
                if (!txtLmsTran_Etc2.Text.Equals(""))
                    arrWhereFields.Add(new System.Collections.DictionaryEntry("ETC2", "%" + txtLmsTran_Etc2.Text + "%"));
                
                // The hosting flag is accepted as "Y" or "y"; when set, results are limited to
                // rows whose ETC3 equals _strSMSCODE. The same check and ETC3 condition recur in
                // the delete and statistics handlers.
                if (Constants.StDf.SMSISHOSTING.Equals("Y") || Constants.StDf.SMSISHOSTING.Equals("y"))
                {
                    arrWhereFields.Add(new System.Collections.DictionaryEntry("ETC3", _strSMSCODE));
                }


                // The memo box doubles as a message filter. DvLms_CellClick copies the clicked
                // row's MSG into it, so clicking a row and searching again narrows the results to
                // that message text.
                if (!memoLmsMsg.Text.Trim().Equals(""))
                {
                    arrWhereFields.Add(new System.Collections.DictionaryEntry("MSG", "%" + memoLmsMsg.Text.Trim() + "%"));
                }

                // Added on every search: rows whose POST is 'D' are excluded, and a NULL POST
                // counts as '' so it still passes. btnLmsSendOkDelete_Click marks rows this way,
                // which is how its "delete" makes them disappear from the grid.
                arrWhereFields.Add(new System.Collections.DictionaryEntry("", "ISNULL(POST, '') <> 'D' "));
                // The order list holds the combo controls themselves, not strings. Only combos
                // with a selection and non-blank text are added, and the order of adding
                // (cboLmsOrder, then 1, then 2) is the order they are passed to the builder.
                var arrOrderBy    = new System.Collections.ArrayList();
                if (cboLmsOrder.SelectedIndex > -1 && !cboLmsOrder.Text.Trim().Equals(""))
                {
                    arrOrderBy.Add(cboLmsOrder);
                }
                if (cboLmsOrder1.SelectedIndex > -1 && !cboLmsOrder1.Text.Trim().Equals(""))
                {
                    arrOrderBy.Add(cboLmsOrder1);
                }
                if (cboLmsOrder2.SelectedIndex > -1 && !cboLmsOrder2.Text.Trim().Equals(""))
                {
                    arrOrderBy.Add(cboLmsOrder2);
                }

                // The table name is recomputed at search time so it matches the current year and
                // month even if no combo event fired; a year value YYYY and month MM give
                // "MMS_LOG_YYYYMM". Delete handlers reuse this value afterwards.
                if (comboLmsIsCommit.SelectedItemValue.Equals("발송"))
                    _sendLmsTableName = "MMS_LOG_" + cboLmsYear.SelectedItemValue + comboLmsMonth.SelectedItemValue;
                else
                    _sendLmsTableName = "Vw_mms_msg";

                string queryString = SQLStringBuilder.GetSelectClause(arrSelectFields, _sendLmsTableName, arrWhereFields, arrOrderBy);
                // Server date and time are fetched only to stamp the history entry written just
                // below.
                string strDate = DimodeDate.GetServerYearMonthDay10();
                string strServerDateTime = DimodeDate.GetCurrentDateTimeType5();
                var arrParameterFields = new System.Collections.ArrayList();
                // WriteHistory is always given a one-entry parameter list keyed "-1" with "없음";
                // the same pair is passed in every history call in this file.
                arrParameterFields.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                // The history entry is written before the query runs, so a search that then fails
                // is still logged.
                DataAccess.WriteHistory(queryString, Name, "장문검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrParameterFields, strDate, strServerDateTime);

                // Results come from the "DataBaseLgSMSR" connection; if the result set has no
                // table, the method returns and the grid keeps its previous rows.
                System.Data.DataSet lDs = DataAccess.GetDataSet(queryString, "DataBaseLgSMSR");
                if (lDs.Tables.Count == 0)
                    return;

                // The lookup list is read from the default connection. Casting pastorid to
                // nvarchar makes it a text column, so GetPastorName's quoted Select filter
                // compares text with text.
                queryString = "select cast(pastorid as nvarchar) pastorid, pastorname from wd";

                // _pDataSet is reloaded on every search and shared with GetPastorName and
                // btnLmsStatis_Click; GetPastorName reads whatever was loaded last.
                _pDataSet = DataAccess.GetDataSet(queryString);

                // Each ETC1 value is replaced in place by the matching pastor name, or kept as is
                // when no name matches; the column labelled "사용자ID" below therefore shows names
                // where a match was found.
                for (int n = 0; n < lDs.Tables[0].Rows.Count; n++)
                {
                    lDs.Tables[0].Rows[n]["ETC1"] = GetPastorName(lDs.Tables[0].Rows[n]["ETC1"].ToString());
                }

                DvLms.DataSource = lDs.Tables[0];
                DvLms.ColumnsLabelText(new string[] { "순번", "이름", "수신자" + Environment.NewLine + "전화번호", "송신자" + Environment.NewLine + "전화번호",
                                                              "메세지" + Environment.NewLine + "상태", "접수시간",
                                                              "전송결과", "제목", "전송메세지", "사용자ID"});


                // Widths in pixels for the same ten columns, in select-list order; MSG gets the
                // widest at 400.
                DvLms.ColumnsSize(new int[] { 80, 100, 100, 100, 70, 130, 40, 60, 400, 100 });

                // The total shown is the grid's row count after binding.
                txtLmsTotal.Text = DvLms.Rows.Count.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns the PASTORNAME of the first _pDataSet row whose pastorid equals data, or data
        /// unchanged when _pDataSet is null, its first table is empty, or nothing matches. The
        /// finally block is empty, so exceptions, for example from a data value that breaks the
        /// filter expression, reach the caller's catch.
        /// </summary>
        private string GetPastorName(string data)
        {
            string ret = data;
            try
            {
                if (_pDataSet != null && _pDataSet.Tables[0].Rows.Count > 0)
                {
                    foreach (System.Data.DataRow row in _pDataSet.Tables[0].Select("pastorid = '" + data + "'"))
                    {
                        // The query names the column "pastorname"; the DataRow lookup by
                        // "PASTORNAME" still finds it because DataTable column names fall back to
                        // a case-insensitive match.
                        ret = row["PASTORNAME"].ToString();
                        break;
                    }
                }
            }
            finally
            {
            }

            return ret;
        }

        /// <summary>
        /// A search needs a sent/unsent choice first. In hosting mode it also asks
        /// SMS.SmsWorkCheck, with the configured C_ENV, whether work may proceed, and shows the
        /// returned message and stops when it may not.
        /// </summary>
        private void btnLmsSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboLmsIsCommit.SelectedIndex == -1)
                {
                    InformationMessage("발송 미발송을 선택해주세요.");
                    return;
                }

                if (Constants.StDf.SMSISHOSTING.Equals("Y") || Constants.StDf.SMSISHOSTING.Equals("y"))
                {
                    bool _SmsWorkResult;
                    System.Text.StringBuilder _strResultMessage;
                    DimodeChurch.Forms.디모데문자전송.SMS.SmsWorkCheck(Constants.StDf.C_ENV, out _SmsWorkResult, out _strResultMessage);
                    if (!_SmsWorkResult)
                    {
                        InformationMessage(_strResultMessage.ToString());
                        return;
                    }
                }

                FillLmsInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }


        /// <summary>
        /// Resets the tab's filters. The sent/unsent combo is rebuilt with "발송" at index 0 and
        /// "미발송" at index 1, then set from registry value SENDOKNOK: "0" selects "발송" and any other
        /// value, including an empty one, selects "미발송".
        /// </summary>
        private void btnLmsClear_Click(object sender, EventArgs e)
        {
            try
            {
                comboLmsIsCommit.Items.Clear();
                comboLmsIsCommit.Items.Add("발송");
                comboLmsIsCommit.Items.Add("미발송");

                string RegistryValue = DimodeRegistry.GetRigistryProfile("SMSSEARCH", "SENDOKNOK");

                if (RegistryValue.Equals("0"))
                {
                    comboLmsIsCommit.SelectedIndex = 0;
                }
                else if (RegistryValue.Equals("1"))
                {
                    comboLmsIsCommit.SelectedIndex = 1;
                }
                else
                {
                    comboLmsIsCommit.SelectedIndex = 1;
                }

                // Year and month lists are refilled through ref parameters so the helpers can fill
                // the same combo objects.
                DefineLists.FillYears(ref cboLmsYear);
                DefineLists.FillMonths(ref comboLmsMonth);

                txtLmsTran_Callback.Text = string.Empty;
                txtLmsTran_Phone.Text = string.Empty;
                txtLmsMT_PR_FROM.Text = string.Empty;
                txtLmsMT_PR_TO.Text = string.Empty;
                txtLmsDayStart.Text = string.Empty;
                txtLmsDayEnd.Text = string.Empty;

                memoLmsMsg.Text = string.Empty;
                // The ETC1 filter is cleared only for administrators; for other users it keeps its
                // current text across a clear.
                if (Constants.Login.IS_ADMIN)
                {
                    txtLmsTran_Etc1.Text = "";
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Closing fires LMS발송내역조회_FormClosed, which saves the search settings.
        /// </summary>
        private void btnLmsClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Removes unsent rows only. The check reads the combo's Text, so it blocks when "발송" is
        /// shown, and the STATUS = 0 condition added to every DELETE below limits removal to rows
        /// with that status.
        /// </summary>
        private void btnLmsDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboLmsIsCommit.Text == "발송")
                {
                    InformationMessage("발송된 내역은 삭제할 수 없습니다! 발송여부를 미발송으로 선택하시기 바랍니다!");
                    return;
                }

                if (DvLms.CurrentRow == null)
                {
                    InformationMessage("삭제 내역을 선택해주세요");
                    return;
                }

                DialogResult rslt = ConfirmMessage("정말 삭제하시겠습니까?");
                if (rslt != DialogResult.OK)
                    return;

                // A range delete without an ETC1 filter gets a second confirmation, since every
                // row in the MSGKEY range may go. This prompt comes before the range boxes are
                // checked, so a user can confirm twice and still be stopped for a missing range.
                if (chkLmsBoxDelete.Checked)
                {
                    if (txtLmsTran_Etc1.Text.Trim().Equals(""))
                    {
                        rslt = ConfirmMessage("순번으로 검색한 전체 내역이 지워집니다. 정말 삭제하시겠습니까?");
                        if (rslt != DialogResult.OK)
                            return;
                    }
                }

                string strDate = DimodeDate.GetServerYearMonthDay10();
                string strServerDateTime = DimodeDate.GetCurrentDateTimeType5();

                // Range mode deletes by MSGKEY inclusive on both ends: "100" and "120" remove keys
                // 100 through 120 whose STATUS is 0. long.Parse on the trimmed boxes throws on
                // non-digits, which lands in the catch before anything runs.
                if (chkLmsBoxDelete.Checked)
                {
                    if (txtLmsMT_PR_FROM.Text.Equals("") || txtLmsMT_PR_TO.Text.Equals(""))
                    {
                        InformationMessage("순번 범위를 입력하시기 바랍니다.");
                        return;
                    }

                    var sbQuery = new System.Text.StringBuilder();
                    sbQuery.AppendLine(" DELETE " + _sendLmsTableName);
                    sbQuery.AppendLine(" WHERE [STATUS] = 0 ");
                    sbQuery.AppendLine(" AND [MSGKEY] >= " + long.Parse(txtLmsMT_PR_FROM.Text.Trim()));
                    sbQuery.AppendLine(" AND [MSGKEY] <= " + long.Parse(txtLmsMT_PR_TO.Text.Trim()));
                    if (Constants.StDf.SMSISHOSTING.Equals("Y") || Constants.StDf.SMSISHOSTING.Equals("y"))
                    {
                        sbQuery.AppendLine(" AND [ETC3] = '" + _strSMSCODE + "' ");
                    }

                    if (txtLmsTran_Etc1.Text.Trim().Equals(""))
                    {
                    }
                    else
                    {
                        sbQuery.AppendLine(" AND [ETC1] = '" + txtLmsTran_Etc1.Text.Trim().Replace("'", "''") + "' ");
                    }

                    // Unsent deletes run on the "DataBaseLgSMSR" connection, against the table
                    // name left by the last search or combo change; the returned row count is not
                    // used.
                    int result = DataAccess.Execute(sbQuery.ToString(), System.Data.CommandType.Text, "DataBaseLgSMSR");

                    System.Collections.ArrayList lstTest6 = new System.Collections.ArrayList();
                    lstTest6.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                    DataAccess.WriteHistory(sbQuery.ToString(), Name, "미발송삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, lstTest6, strDate, strServerDateTime);
                }
                else
                {
                    // Row mode issues one DELETE and one history entry per selected row; the
                    // CurrentRow check above does not guarantee any selected rows, and with none
                    // nothing is deleted before the refresh.
                    System.Text.StringBuilder sbQuery;
                    var arrParameterFields = new System.Collections.ArrayList();
                    arrParameterFields.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                    foreach (DataGridViewRow row in DvLms.SelectedRows)
                    {
                        sbQuery = new System.Text.StringBuilder();
                        sbQuery.AppendLine(" DELETE " + _sendLmsTableName);
                        // The MSGKEY cell value is inserted unquoted, as a number.
                        sbQuery.AppendLine(" WHERE [MSGKEY] = " + row.Cells["MSGKEY"].Value.ToString());
                        sbQuery.AppendLine(" AND [STATUS] = 0 ");

                        if (Constants.StDf.SMSISHOSTING.Equals("Y") || Constants.StDf.SMSISHOSTING.Equals("y"))
                        {
                            sbQuery.AppendLine(" AND [ETC3] = '" + _strSMSCODE + "' ");
                        }
                        if (txtLmsTran_Etc1.Text.Trim().Equals(""))
                        {
                        }
                        else
                        {
                            sbQuery.AppendLine(" AND [ETC1] = '" + txtLmsTran_Etc1.Text.Trim().Replace("'", "''") + "' ");
                        }
                        int result = DataAccess.Execute(sbQuery.ToString(), System.Data.CommandType.Text, "DataBaseLgSMSR");
                        DataAccess.WriteHistory(sbQuery.ToString(), Name, "미발송삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrParameterFields, strDate, strServerDateTime);
                    }
                }

                // Refreshes the grid so deleted rows disappear; this also reassigns
                // _sendLmsTableName.
                FillLmsInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Keeps _sendLmsTableName in step with the sent/unsent choice so a delete before the next
        /// search targets the matching table.
        /// </summary>
        private void comboLmsIsCommit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _sendLmsTableName = "";
                if (comboLmsIsCommit.SelectedItemValue.Equals("발송"))
                    _sendLmsTableName = "MMS_LOG_" + cboLmsYear.SelectedItemValue + comboLmsMonth.SelectedItemValue;
                else
                    _sendLmsTableName = "Vw_mms_msg";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }

        }


        /// <summary>
        /// Same recomputation as the sent/unsent handler; the message-kind combo's own value is not
        /// read.
        /// </summary>
        private void comboLmsMsgKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _sendLmsTableName = "";
                if (comboLmsIsCommit.SelectedItemValue.Equals("발송"))
                    _sendLmsTableName = "MMS_LOG_" + cboLmsYear.SelectedItemValue + comboLmsMonth.SelectedItemValue;
                else
                    _sendLmsTableName = "Vw_mms_msg";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Only digits 0 to 9 and backspace (character code 8) reach the ETC1 box; every other key
        /// is marked handled and dropped. Pasted text is not filtered by this handler.
        /// </summary>
        private void txtLmsTran_Etc1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    if (e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// A click on the header row (RowIndex -1) clears the message box; a click on a data row
        /// copies that row's MSG into it, where the next search will use it as a filter.
        /// </summary>
        private void DvLms_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                {
                    memoLmsMsg.Text = "";
                    return;
                }

                if (DvLms.CurrentRow == null)
                    return;

                memoLmsMsg.Text = DvLms.CurrentRow.Cells["MSG"].Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Marks sent rows instead of deleting them: POST is set to 'D' on rows with STATUS 3, and
        /// FillLmsInfo's POST filter then hides them. Runs on the "DataBaseLgSMS" connection.
        /// </summary>
        private void btnLmsSendOkDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboLmsIsCommit.Text == "미발송")
                {
                    InformationMessage("발송 내역만 삭제하는 기능입니다!");
                    return;
                }

                if (DvLms.CurrentRow == null)
                {
                    InformationMessage("삭제 내역을 선택해주세요");
                    return;
                }

                DialogResult rslt = ConfirmMessage("정말 삭제하시겠습니까?");
                if (rslt != DialogResult.OK)
                    return;

                if (chkLmsBoxDelete.Checked)
                {
                    if (txtLmsTran_Etc1.Text.Trim().Equals(""))
                    {
                        rslt = ConfirmMessage("순번으로 검색한 전체 내역이 지워집니다. 정말 삭제하시겠습니까?");
                        if (rslt != DialogResult.OK)
                            return;
                    }
                }

                // Range mode marks every STATUS 3 row with MSGKEY between the two boxes inclusive,
                // with the same hosting and ETC1 conditions as the unsent delete.
                if (chkLmsBoxDelete.Checked)
                {
                    if (txtLmsMT_PR_FROM.Text.Equals("") || txtLmsMT_PR_TO.Text.Equals(""))
                    {
                        InformationMessage("순번 범위를 입력하시기 바랍니다.");
                        return;
                    }

                    var sbQuery = new System.Text.StringBuilder();
                    sbQuery.AppendLine(" UPDATE " + _sendLmsTableName);
                    sbQuery.AppendLine(" SET POST = 'D' ");
                    sbQuery.AppendLine(" WHERE [STATUS] = 3 ");
                    sbQuery.AppendLine(" AND [MSGKEY] >= " + long.Parse(txtLmsMT_PR_FROM.Text.Trim()));
                    sbQuery.AppendLine(" AND [MSGKEY] <= " + long.Parse(txtLmsMT_PR_TO.Text.Trim()));

                    if (Constants.StDf.SMSISHOSTING.Equals("Y") || Constants.StDf.SMSISHOSTING.Equals("y"))
                    {
                        sbQuery.AppendLine(" AND [ETC3] = '" + _strSMSCODE + "' ");
                    }
                    if (txtLmsTran_Etc1.Text.Trim().Equals(""))
                    {
                    }
                    else
                    {
                        sbQuery.AppendLine(" AND [ETC1] = '" + txtLmsTran_Etc1.Text.Trim().Replace("'", "''") + "' ");
                    }

                    int result = DataAccess.Execute(sbQuery.ToString(), System.Data.CommandType.Text, "DataBaseLgSMS");

                    string strDate = DimodeDate.GetServerYearMonthDay10();
                    string strServerDateTime = DimodeDate.GetCurrentDateTimeType5();
                    System.Collections.ArrayList lstTest7 = new System.Collections.ArrayList();
                    lstTest7.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                    DataAccess.WriteHistory(sbQuery.ToString(), Name, "발송삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, lstTest7, strDate, strServerDateTime);
                }
                else
                {
                    System.Collections.ArrayList lstTest7 = new System.Collections.ArrayList();
                    lstTest7.Add(new System.Collections.DictionaryEntry("-1", "없음"));

                    var sbQuery = new System.Text.StringBuilder();
                    sbQuery.AppendLine(" UPDATE " + _sendLmsTableName);
                    sbQuery.AppendLine(" SET POST = 'D' ");
                    sbQuery.AppendLine(" WHERE [MSGKEY] = " + DvLms.CurrentRow.Cells["MSGKEY"].Value.ToString());
                    sbQuery.AppendLine(" AND [STATUS] = 3 ");
                    if (Constants.StDf.SMSISHOSTING.Equals("Y") || Constants.StDf.SMSISHOSTING.Equals("y"))
                    {
                        sbQuery.AppendLine(" AND [ETC3] = '" + _strSMSCODE + "' ");
                    }
                    if (txtLmsTran_Etc1.Text.Trim().Equals(""))
                    {
                    }
                    else
                    {
                        sbQuery.AppendLine(" AND [ETC1] = '" + txtLmsTran_Etc1.Text.Trim().Replace("'", "''") + "' ");
                    }
                    int r = DataAccess.Execute(sbQuery.ToString(), System.Data.CommandType.Text, "DataBaseLgSMS");
                    string strDate = DimodeDate.GetServerYearMonthDay10();
                    string strServerDateTime = DimodeDate.GetCurrentDateTimeType5();
                    DataAccess.WriteHistory(sbQuery.ToString(), Name, "미발송삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, lstTest7, strDate, strServerDateTime);
                }

                // The refresh reruns the search, which now leaves out the rows just marked.
                FillLmsInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Exports the result grid through DimodeExcel; an empty grid does nothing.
        /// </summary>
        private void btnLmsExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLms.Rows.Count == 0) return;
                DimodeExcel de = new DimodeExcel();
                de.ShowExcel(DvLms);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Recomputes the table name when the year changes; here the unsent branch sets "MMS_MSG".
        /// FillLmsInfo assigns the name again before each search, so this value matters only for a
        /// delete run before the next search.
        /// </summary>
        private void cboLmsYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _sendLmsTableName = "";
                if (comboLmsIsCommit.SelectedItemValue.Equals("발송"))
                    _sendLmsTableName = "MMS_LOG_" + cboLmsYear.SelectedItemValue + comboLmsMonth.SelectedItemValue;
                else
                    _sendLmsTableName = "MMS_MSG";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }

        }

        /// <summary>
        /// Saves settings for whichever tab is selected. Both tabs write the same SMSSEARCH keys,
        /// so only one tab's settings are kept: SENDOKNOK is "0" for "발송" and "1" otherwise, and
        /// each ORDERINDEX is the combo's SelectedIndex, or "-1" when its text is blank.
        /// </summary>
        private void LMS발송내역조회_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (MsgTabControl.SelectedTab != null)
                {
                    if (MsgTabControl.SelectedTab.Text.Equals("단문메세지"))
                    {
                        if (comboSmsIsCommit.Text.Equals("발송"))
                        {
                            DimodeRegistry.SetRegistryProfile("SMSSEARCH", "SENDOKNOK", "0");
                        }
                        else
                        {
                            DimodeRegistry.SetRegistryProfile("SMSSEARCH", "SENDOKNOK", "1");
                        }

                        if (cboSmsOrder.Text.Equals(""))
                        {
                            DimodeRegistry.SetRegistryProfile("SMSSEARCH", "ORDERINDEX1", "-1");
                        }
                        else
                        {
                            DimodeRegistry.SetRegistryProfile("SMSSEARCH", "ORDERINDEX1", cboSmsOrder.SelectedIndex.ToString());
                        }

                        if (cboSmsOrder1.Text.Equals(""))
                        {
                            DimodeRegistry.SetRegistryProfile("SMSSEARCH", "ORDERINDEX2", "-1");
                        }
                        else
                        {
                            DimodeRegistry.SetRegistryProfile("SMSSEARCH", "ORDERINDEX2", cboSmsOrder1.SelectedIndex.ToString());
                        }

                        if (cboSmsOrder2.Text.Equals(""))
                        {
                            DimodeRegistry.SetRegistryProfile("SMSSEARCH", "ORDERINDEX3", "-1");
                        }
                        else
                        {
                            DimodeRegistry.SetRegistryProfile("SMSSEARCH", "ORDERINDEX3", cboSmsOrder2.SelectedIndex.ToString());
                        }
                    }
                    else if (MsgTabControl.SelectedTab.Text.Equals("장문메세지"))
                    {
                        if (comboLmsIsCommit.Text.Equals("발송"))
                        {
                            DimodeRegistry.SetRegistryProfile("SMSSEARCH", "SENDOKNOK", "0");
                        }
                        else
                        {
                            DimodeRegistry.SetRegistryProfile("SMSSEARCH", "SENDOKNOK", "1");
                        }

                        if (cboLmsOrder.Text.Equals(""))
                        {
                            DimodeRegistry.SetRegistryProfile("SMSSEARCH", "ORDERINDEX1", "-1");
                        }
                        else
                        {
                            DimodeRegistry.SetRegistryProfile("SMSSEARCH", "ORDERINDEX1", cboLmsOrder.SelectedIndex.ToString());
                        }

                        if (cboLmsOrder1.Text.Equals(""))
                        {
                            DimodeRegistry.SetRegistryProfile("SMSSEARCH", "ORDERINDEX2", "-1");
                        }
                        else
                        {
                            DimodeRegistry.SetRegistryProfile("SMSSEARCH", "ORDERINDEX2", cboLmsOrder1.SelectedIndex.ToString());
                        }

                        if (cboLmsOrder2.Text.Equals(""))
                        {
                            DimodeRegistry.SetRegistryProfile("SMSSEARCH", "ORDERINDEX3", "-1");
                        }
                        else
                        {
                            DimodeRegistry.SetRegistryProfile("SMSSEARCH", "ORDERINDEX3", cboLmsOrder2.SelectedIndex.ToString());
                        }
                    }
                }

                // _frmYou is closed with this form when it has been set.
                if (_frmYou != null)
                {
                    _frmYou.Close();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }

        }

        /// <summary>
        /// Counts rows per ETC1 in the selected month's log table, whatever the sent/unsent choice;
        /// the only filter is ETC3 in hosting mode. Both output columns start as etc1, and the
        /// second is then replaced with the pastor name.
        /// </summary>
        private void btnLmsStatis_Click(object sender, EventArgs e)
        {
            try
            {
                var arrWhereFields = new System.Collections.ArrayList();
                string tableName = "MMS_LOG_" + cboLmsYear.SelectedItemValue + comboLmsMonth.SelectedItemValue;

                if (Constants.StDf.SMSISHOSTING.Equals("Y") || Constants.StDf.SMSISHOSTING.Equals("y"))
                {
                    arrWhereFields.Add(new System.Collections.DictionaryEntry("ETC3", _strSMSCODE));
                }

                string queryString = "select cast(pastorid as nvarchar) pastorid, pastorname from wd";
                // _pDataSet is reloaded first because GetPastorName reads it below.
                _pDataSet = DataAccess.GetDataSet(queryString);

                var strItems = new System.Text.StringBuilder();
                strItems.AppendLine(" select etc1 as 사용자ID, etc1 as 사용자이름 , count(etc1) as Cnt ");
                strItems.AppendLine(" FROM " + tableName);
                strItems.AppendLine(SQLStringBuilder.GetWhere(arrWhereFields, SQLStringBuilder.AndOr.And));
                strItems.AppendLine(" GROUP by etc1 ");
                // Counts come from the "DataBaseLgSMS" connection; a missing month table throws,
                // and the error is shown by the catch.
                System.Data.DataSet tDs2 = DataAccess.GetDataSet(strItems.ToString(), "DataBaseLgSMS");

                for (int n = 0; n < tDs2.Tables[0].Rows.Count; n++)
                {
                    tDs2.Tables[0].Rows[n]["사용자이름"] = GetPastorName(tDs2.Tables[0].Rows[n]["사용자ID"].ToString());
                }

                DvLmsStatistic.DataSource = tDs2.Tables[0];
                DvLmsStatistic.ColumnsSize(new int[] { 90, 90, 80 });
                // Sorting is turned off on the statistics grid.
                DvLmsStatistic.SortDisable();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Exports the statistics grid through DimodeExcel; an empty grid does nothing.
        /// </summary>
        private void btnLmsExcel1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLmsStatistic.Rows.Count == 0) return;
                DimodeExcel de = new DimodeExcel();
                de.ShowExcel(DvLmsStatistic);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void LMS발송내역조회_Resize(object sender, EventArgs e)
        {

            try
            {
                // Keeps the tab control 20 pixels narrower than the form whenever the form is
                // resized.
                MsgTabControl.Width = Width - 20;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
    }
}
