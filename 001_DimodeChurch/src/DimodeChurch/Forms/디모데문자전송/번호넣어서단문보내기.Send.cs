/*
 * Validates a short message and up to ten typed recipient numbers, splits the text into pages of
 * at most 90 bytes, stages one row per page and recipient in a not-yet-sent table, and then drains
 * that table into SMS_HISTORY and SC_TRAN inserts. SendProcess drives the whole flow;
 * btnSend_Click sets _bNosSendingFlag, which decides whether validation and staging run or only
 * the drain of already staged rows. The callback number is read from and saved to a registry
 * profile whose key depends on the environment. The other handlers insert special symbols at the
 * caret, filter keystrokes, and add, search and update saved message templates in TableName
 * through SQLStringBuilder and DataAccess.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace DimodeChurch.Forms.디모데문자전송
{
    public partial class 번호넣어서단문보내기 : DimodeBaseSDI
    {
        /// <summary>
        /// Runs in two stages: when _bNosSendingFlag is false it validates input, logs, splits the
        /// message and stages rows; in either mode it then sends every row in _dt_NoSenddingData
        /// and deletes each one from staging after its inserts. Every early return still passes
        /// through the finally block, so the flag and reservation controls are always restored.
        /// </summary>
        private void SendProcess()
        {
            try
            {
                // Raised for the whole send and cleared both after a successful drain and in
                // finally.
                _bSendFlag = true;

                // The reservation controls are locked while sending so the date and time read
                // later cannot change mid-run; finally unlocks them on every exit path.
                chkReservation.Enabled = false;
                gbReservation.Enabled = false;
                monthReservation.Enabled = false;

                ArrayList dataArrayList;
                ArrayList dataArrayListInfo;

                // A null EventArgs (see btnSend_Click) sets _bNosSendingFlag, skipping validation
                // and staging and going straight to the drain of rows already staged.
                if (!_bNosSendingFlag)
                {
                    string strSql = string.Empty;
                    #region 전송하는 부분을 시작한다.
                    // Leftover unsent rows must be confirmed for deletion with SMSNOSendDeleteAll
                    // before a new message is staged; cancelling returns without staging or
                    // sending anything.
                    if (grdNoSendingHistory.Rows.Count > 0 && !_bNosSendingFlag)
                    {
                        string smsg1 = @"미발송 리스트에 [{0}]건이 존재합니다." + Environment.NewLine +
                                            @"현재 미발송리스트를 삭제하고 보내시겠습니까?" + Environment.NewLine +
                                            @"전송을 원하시면 [확인] 버튼을 눌러주세요.";
                        smsg1 = string.Format(smsg1, grdNoSendingHistory.Rows.Count);
                        DialogResult msgg1 = ConfirmMessage(smsg1);

                        if (msgg1 == DialogResult.OK)
                        {
                            SMSNOSendDeleteAll();
                        }
                        else
                        {
                            InformationMessage("미발송 리스트를 확인하여 주십시오.");
                            return;
                        }
                    }

                    DataSet ds;
                    strSql = string.Empty;
                    // Fixed set of ten recipient boxes, reused for the emptiness check, the length
                    // check and the staging loop.
                    DimodeTextBox[] txtTarr = new DimodeTextBox[10] { txtPhone, txtPhone1, txtPhone2, txtPhone3, txtPhone4, txtPhone5, txtPhone6, txtPhone7, txtPhone8, txtPhone9 };

                    bool bCheck = false;
                    // At least one box must have text; this check uses the raw Text, so a box
                    // holding only spaces counts here but is skipped by the Trim-based checks
                    // further down.
                    foreach (DimodeTextBox dt in txtTarr)
                    {
                        if (dt.Text != string.Empty)
                        {
                            bCheck = true;
                            break;
                        }
                    }

                    if (!bCheck)
                    {
                        InformationMessage("받는 분 번호가 입력되지않았습니다. 입력 후 전송버튼을 눌러주세요.");
                        return;
                    }

                    bool b2, b1;
                    System.Text.StringBuilder sb;

                    // In hosting mode ("Y" or "y") the payment check sets b2, b1 and sb. Both
                    // false shows sb and stops; b1 true with b2 false shows sb but continues; any
                    // other combination continues silently.
                    if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") ||
                        IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
                    {
                        SMS.SmsPayCheck(
                            IxveNix.Win.Constants.StDf.C_ENV,
                            IxveNix.Win.Constants.StDf.SMSCHECKGAP,
                            out b2, out b1, out sb);

                        if (b1 == false && b2 == false)
                        {
                            InformationMessage(sb.ToString());
                            return;
                        }
                        if (b1 == true && b2 == false)
                        {
                            InformationMessage(sb.ToString());
                        }
                    }

                    if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") ||
                        IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
                    {
                        // Hosting mode needs C_ENV to look up the church row; an empty value stops
                        // the send.
                        if (IxveNix.Win.Constants.StDf.C_ENV.Equals(""))
                        {
                            InformationMessage("문자 발송 정보가 부족합니다.");
                            return;
                        }

                        // Reads cSMSCode for the church id from the "DimodeWChurch" connection,
                        // doubling single quotes in the id.
                        strSql = "SELECT cUsesms,cSMSCode from v5churchinfo where cchurchid = '" + IxveNix.Win.Constants.StDf.C_ENV.Replace("'", "''") + "'";
                        ds = IxveNix.Win.DataAccess.GetDataSet(strSql, "DimodeWChurch");

                        // No table returns silently; a table with no rows throws at Rows[0], and
                        // that exception is handled by the catch block.
                        if (ds.Tables.Count == 0) return;

                        // Kept in the _smsCode field and reused by the callback-number document
                        // checks and as ETC3/TR_ETC3 on every sent row.
                        _smsCode = ds.Tables[0].Rows[0]["cSMSCode"].ToString();

                        if (_smsCode.Equals(""))
                        {
                            InformationMessage("문자 발송 정보가 부족합니다.");
                            return;
                        }
                    }
                    dataArrayList = new ArrayList();

                    #region 메세지에 대한 유효성 체크
                    string temp_body = memoMsg.Text;

                    // A reserved send validates date, hour and minute (seconds "00") through
                    // ValidSendSmsTime1; an immediate send validates only the date through
                    // ValidSendSmsTime2. Either failure stops the send.
                    if (chkReservation.Checked)
                    {
                        if (!DimodeDate.ValidSendSmsTime1(txtReservationDate.Text, comboReservationHour.SelectedItemValue,
                             comboReservationMinute.SelectedItemValue, "00"))
                        {
                            InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                            return;
                        }
                    }
                    else
                    {
                        if (!DimodeDate.ValidSendSmsTime2(txtReservationDate.Text))
                        {
                            InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                            return;
                        }
                    }

                    if (memoMsg.Text.Trim().Equals(""))
                    {
                        InformationMessage(" 보내는 내용이 없습니다. 다시 확인하세요.");
                        return;
                    }
                    foreach (DimodeTextBox txtmst in txtTarr)
                    {
                        if (txtmst.Text.Trim() == string.Empty)
                        {
                            continue;
                        }
                        // Each non-empty recipient needs at least 9 characters of untrimmed text,
                        // hyphens included; for example "010-1234" (8 characters) is rejected.
                        if (txtmst.Text.Length < 9)
                        {
                            InformationMessage(" 받는 분 번호를 정확히 입력하세요.");
                            return;
                        }
                    }

                    if (txtCallbackNum.Text.Trim().Equals(""))
                    {
                        InformationMessage(" 보내는 분 번호를 정확히 입력하세요.");
                        return;
                    }

                    // Any single quote in the message stops the send, so the message never reaches
                    // the SQL inserts with a quote in it.
                    if (memoMsg.Text.Trim().Contains("'"))
                    {
                        InformationMessage("작성된 메세지 내용 가운데 작은따옴표가 들어가 있습니다! 작은따옴표는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
                        return;
                    }

                    string strString = memoMsg.Text.Replace("'", "''");

                    // The confirmation shows the text after a round trip through Encoding.Default,
                    // so characters the default code page cannot represent appear as they will be
                    // encoded.
                    byte[] dataBytes = System.Text.Encoding.Default.GetBytes(strString);

                    string smg1 = "작성된 내역으로 발송하시겠습니까?" + System.Environment.NewLine + System.Text.Encoding.Default.GetString(dataBytes);
                    DialogResult msg = ConfirmMessageNew(smg1);

                    if (msg != DialogResult.OK) return;

                    //발송 번호 유효성 체크.
                    if (!IxveNix.Win.DimodeUtils.Code.isValidSmsSendNum(txtCallbackNum.Text.Trim()))
                    {
                        InformationMessage("회신번호가 등록 확인된 실제 전화번호가 아니면 발송되지 않습니다.");
                        return;
                    }
                    // Unless SMSEXCEPTION is exactly "Y", and only while SMS_DOCU_CHK is on, a
                    // callback number classified by isDelegateNum must pass is233Board_Docu and
                    // one classified by isCellPhoneNum must pass is233Board_Hino, both keyed by
                    // _smsCode. A failure shows the 회신번호안내1 dialog modally and stops.
                    if (!IxveNix.Win.Constants.StDf.SMSEXCEPTION.Equals("Y"))
                    {
                        if (IxveNix.Win.Constants.StDf.SMS_DOCU_CHK &&
                           IxveNix.Win.DimodeUtils.Code.isDelegateNum(txtCallbackNum.Text.Trim()) && !SMS.is233Board_Docu(txtCallbackNum.Text.Trim(), _smsCode))
                        {
                            Forms.공통.회신번호안내1 회신번호안내1 = new Forms.공통.회신번호안내1();
                            회신번호안내1.ShowDialog();
                            return;
                        }
                        else if (IxveNix.Win.Constants.StDf.SMS_DOCU_CHK &&
                          IxveNix.Win.DimodeUtils.Code.isCellPhoneNum(txtCallbackNum.Text.Trim()) && !SMS.is233Board_Hino(txtCallbackNum.Text.Trim(), _smsCode))
                        {
                            Forms.공통.회신번호안내1 회신번호안내1 = new Forms.공통.회신번호안내1();
                            회신번호안내1.ShowDialog();
                            return;
                        }

                    }
                    #endregion

                    DimodeRegistry.SetRegistryProfile("SMS", "CALLBACKMSG_SMS", memoMsg.Text);
                    txtCallbackNum.Enabled = false;

                    string today = DimodeDate.GetServerYearMonthDay10();
                    string now = DimodeDate.GetCurrentDateTimeType5();
                    dataArrayListInfo = new ArrayList();
                    // WriteHistory receives a one-entry list with key "-1" as its detail argument;
                    // the catch block builds the same list.
                    dataArrayListInfo.Add(new System.Collections.DictionaryEntry("-1", "없음"));

                    #region 로그를 남긴다.
                    // One history entry records the message text; a reserved send writes a second
                    // entry for the reservation.
                    IxveNix.Win.DataAccess.WriteHistory("문자내용[" + memoMsg.Text + "]", this.Name, "발송",
                        IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME,
                        dataArrayListInfo, today, now);

                    if (chkReservation.Checked)
                    {
                        IxveNix.Win.DataAccess.WriteHistory("예약발송", this.Name, "발송",
                           IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME,
                           dataArrayListInfo, today, now);
                    }
                    #endregion

                    #region 단문전송을 수행한다.
                    byte[] data = System.Text.Encoding.Default.GetBytes(temp_body);
                    string temp = string.Empty;
                    // The page count comes from txtPageCnt plus one; non-numeric text makes
                    // Convert.ToInt32 throw into the catch block. The text must fit in this many
                    // pages, otherwise smsPage[iLoop] indexes past the end and the catch block
                    // handles the exception.
                    int lenPage = Convert.ToInt32(txtPageCnt.Text) + 1;
                    string[] smsPage = new string[lenPage];
                    // Pages start as "" so the concatenation below and the empty-page skip during
                    // staging both work.
                    for (int iii = 0; iii < smsPage.Length; iii++)
                    {
                        smsPage[iii] = "";
                    }
                    int iLoop = 0;
                    string strOne = string.Empty;
                    string strOne2 = string.Empty;
                    for (int index = 0; index < temp_body.Length; index++)
                    {
                        char cs1 = temp_body[index];

                        if (strOne2 != string.Empty)
                        {
                            smsPage[iLoop] = strOne2 + smsPage[iLoop] + cs1.ToString();
                            strOne2 = string.Empty;
                        }
                        else
                            smsPage[iLoop] = smsPage[iLoop] + cs1.ToString();

                        byte[] data1 = System.Text.Encoding.Default.GetBytes(smsPage[iLoop].ToString());
                        // Example: a page at 89 bytes that receives a 2-byte character reaches 91,
                        // so iLength is 1, the last character moves to strOne2, the page drops
                        // back to 89 bytes and iLoop advances.
                        if (data1.Length == 90)
                        {
                            iLoop++;
                        }
                        else if (data1.Length > 90)
                        {
                            // iLength is a byte excess used as a character count; because each
                            // step adds a single character to a page below 90 bytes, the excess is
                            // at most one character's width.
                            int iLength = data1.Length - 90;
                            strOne2 = smsPage[iLoop].Substring(smsPage[iLoop].Length - iLength, iLength);
                            smsPage[iLoop] = smsPage[iLoop].Substring(0, smsPage[iLoop].Length - iLength);

                            data1 = System.Text.Encoding.Default.GetBytes(smsPage[iLoop]);

                            iLoop++;
                        }
                    }
                    // When the final character overflowed, the carry is still pending after the
                    // loop and goes onto the next page if the array has room.
                    if (strOne2 != string.Empty && iLoop < smsPage.Length)
                    {
                        smsPage[iLoop] = strOne2 + smsPage[iLoop];
                    }

                    string strReservationDate = string.Empty;
                    // The reservation time is built with seconds fixed at ":59"; it is parsed only
                    // when the reservation box is checked, and an immediate send uses DateTime.Now
                    // instead.
                    strReservationDate = monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59";

                    DateTime dt2 = chkReservation.Checked == true ? DateTime.Parse(strReservationDate) : DateTime.Now;

                    //미발송 테이블에 등록하는 부분
                    if (!_bNosSendingFlag)
                    {
                        // Staging is page-major: each non-empty page gets one row per non-empty
                        // recipient, tagged with the page number ii + 1 and "직접입력". For example, 2
                        // pages and 3 recipients stage 6 rows.
                        for (int ii = 0; ii < smsPage.Length; ii++)
                        {
                            if (smsPage[ii] == string.Empty)
                            {
                                continue;
                            }

                            foreach (DimodeTextBox txtmst in txtTarr)
                            {
                                if (txtmst.Text.Trim() == string.Empty)
                                {
                                    continue;
                                }
                                SMSNOSendInsert(txtmst.Text, dt2, smsPage[ii], (ii + 1).ToString(), "직접입력");
                            }
                        }
                    }
                }
                #endregion
                #endregion
                #region 미발송 내역마다 문자를 전송한다.
                // The drain loop reads _dt_NoSenddingData after this reload; in the drain-only
                // path these staged rows are its only input.
                FillNoSendReload();


                ArrayList dataArrayListTR = new ArrayList();
                dataArrayList = new ArrayList();

                int current = 1;
                // total and current feed the per-row progress shown by SetStatusMessage.
                int total = _dt_NoSenddingData.Rows.Count;
                foreach (DataRow dr in _dt_NoSenddingData.Rows)
                {
                    // The stored HANDPHONE value goes through ChangeCellPhoneToNumber before it is
                    // used as the destination and as ETC2/TR_ETC2.
                    string strPhone = IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(dr["HANDPHONE"].ToString());
                    string strMsg = dr["CONTENT"].ToString();

                    // With duplicate checking on, a row whose phone, message and
                    // txtReservationDate already match an LG message stops the whole drain. Rows
                    // sent before it are already deleted from staging; this row and later ones
                    // stay staged.
                    if (IxveNix.Win.Constants.StDf.MSGDUPLICATEYN.Equals("Y"))
                    {
                        if (SMS.IsLgSmsMessage(strPhone, strMsg, txtReservationDate.Text))
                        {
                            string msg11 = string.Format
                            (
                                "{0}번호에 '{1}'날짜로 이미 같은 메세지를 보낸것이 확인되어 보낼 수 없습니다.", strPhone, txtReservationDate.Text
                            );

                            InformationMessage(msg11);
                            return;
                        }
                    }

                    // The SMS_HISTORY column list is rebuilt for every row, so no values carry
                    // over between rows.
                    dataArrayListTR = new ArrayList();
                    dataArrayListTR.Add(new System.Collections.DictionaryEntry("PHONE", strPhone));
                    dataArrayListTR.Add(new System.Collections.DictionaryEntry("CALLBACK", txtCallbackNum.Text));

                    dataArrayListTR.Add(new System.Collections.DictionaryEntry("STATUS", "0"));

                    // REQDATE holds either the reservation time with ":59" seconds or the literal
                    // string "getdate()" for an immediate send.
                    if (chkReservation.Checked)
                    {
                        dataArrayListTR.Add(new System.Collections.DictionaryEntry("REQDATE", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));
                    }
                    else
                    {
                        dataArrayListTR.Add(new System.Collections.DictionaryEntry("REQDATE", "getdate()"));
                    }
                    dataArrayListTR.Add(new System.Collections.DictionaryEntry("MSG", strMsg));

                    dataArrayListTR.Add(new System.Collections.DictionaryEntry("ID", IxveNix.Win.Constants.Login.USERPID));
                    dataArrayListTR.Add(new System.Collections.DictionaryEntry("ETC1", IxveNix.Win.Constants.Login.USERPID));
                    dataArrayListTR.Add(new System.Collections.DictionaryEntry("ETC2", strPhone));

                    // ETC3 carries the church SMS code only in hosting mode.
                    if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") ||
                        IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
                    {
                        dataArrayListTR.Add(new System.Collections.DictionaryEntry("ETC3", _smsCode));
                    }

                    dataArrayListTR.Add(new System.Collections.DictionaryEntry("FORMGUBUN1", "단문"));
                    dataArrayListTR.Add(new System.Collections.DictionaryEntry("FORMGUBUN2", "직접입력"));

                    dataArrayListTR.Add(new System.Collections.DictionaryEntry("GUBUN", "cs"));

                    string strSmsHist, strScHist;
                    strSmsHist = SQLStringBuilder.GetInsertClause("SMS_HISTORY", dataArrayListTR);

                    // The history insert runs through the form's default connection with the form
                    // name and "발송" as its log context.
                    int repeat = DataAccess.Execute(strSmsHist, this.Name, "발송");


                    // The SC_TRAN row mirrors the history row under TR_ column names, with send
                    // status "0" and result status "00".
                    dataArrayList.Add(new System.Collections.DictionaryEntry("TR_PHONE", strPhone));
                    dataArrayList.Add(new System.Collections.DictionaryEntry("TR_CALLBACK", txtCallbackNum.Text));
                    dataArrayList.Add(new System.Collections.DictionaryEntry("TR_MSG", strMsg));
                    dataArrayList.Add(new System.Collections.DictionaryEntry("TR_SENDSTAT", "0"));

                    dataArrayList.Add(new System.Collections.DictionaryEntry("TR_RSLTSTAT", "00"));
                    dataArrayList.Add(new System.Collections.DictionaryEntry("TR_ETC1", IxveNix.Win.Constants.Login.USERPID));
                    dataArrayList.Add(new System.Collections.DictionaryEntry("TR_ETC2", strPhone));

                    // This hosting test upper-cases the setting, so it accepts the same "Y"/"y"
                    // values as the one above.
                    if ("Y".Equals(IxveNix.Win.Constants.StDf.SMSISHOSTING.ToUpper()))
                    {
                        dataArrayList.Add(new System.Collections.DictionaryEntry("TR_ETC3", _smsCode));
                    }

                    // Uses the same rule as REQDATE: the reservation string with ":59" seconds, or
                    // "getdate()".
                    string reqDate = chkReservation.Checked ? monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59" : "getdate()";
                    dataArrayList.Add(new System.Collections.DictionaryEntry("TR_SENDDATE", reqDate));

                    strScHist = SQLStringBuilder.GetInsertClause("SC_TRAN", dataArrayList);

                    // SC_TRAN goes through the separate "DataBaseLgSMS" connection as plain text
                    // SQL.
                    repeat = IxveNix.Win.DataAccess.Execute(strScHist, System.Data.CommandType.Text, "DataBaseLgSMS");

                    // dataArrayList is reused across rows instead of being recreated, so clearing
                    // it here keeps one row's columns out of the next row's insert.
                    dataArrayList.Clear();

                    // A row leaves staging only after both inserts succeed; an exception before
                    // this point leaves it staged for a later drain-only run.
                    SMSNOSendDelete(dr);
                    SetStatusMessage(EStatusMsg.Send, current++, total);
                    // The short sleep and DoEvents let the status text repaint between rows during
                    // a long drain.
                    System.Threading.Thread.Sleep(2);
                    Application.DoEvents();
                }

                // Reloads staging after the drain.
                FillNoSendReload();

                // The closing message differs only in noting that duplicate messages for the sent
                // date were skipped when duplicate checking is on.
                if (IxveNix.Win.Constants.StDf.MSGDUPLICATEYN.Equals("Y"))
                {
                    InformationMessage(" 메세지가 발송되었습니다.보낸 날짜의 중복된 메세지는 발송되지 않습니다.");
                }
                else
                {
                    InformationMessage(" 메세지가 발송되었습니다.");
                }

                txtCallbackNum.Enabled = true;
                #endregion

                // After a full drain the form closes; btnSend is disabled after the Close call.
                _bSendFlag = false;

                this.Close();
                btnSend.Enabled = false;
            }
            catch (Exception Error)
            {
                #region Error처리
                // Failures are written to history with the exception message and the same
                // placeholder list, then shown through DisplayError.
                string today = DimodeDate.GetServerYearMonthDay10();
                string now = DimodeDate.GetCurrentDateTimeType5();

                ArrayList dataArrayListInfo = new ArrayList();
                dataArrayListInfo.Add(new System.Collections.DictionaryEntry("-1", "없음"));

                IxveNix.Win.DataAccess.WriteHistory(Error.Message, this.Name, "발송",
                    IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME,
                    dataArrayListInfo, today, now);

                DisplayError(this.Name, Error.Message, Error);
                #endregion
            }
            finally
            {
                // Runs after every return and exception in the method, re-enabling the reservation
                // controls that were locked at the start.
                _bSendFlag = false;
                chkReservation.Enabled =  true;
                 gbReservation.Enabled =  true;
                 monthReservation.Enabled =  true;
            }
        }

        #region 확인 버튼 클릭시..
        /// <summary>
        /// A null EventArgs marks a call made from code and selects the drain-only mode; any
        /// exception that escapes SendProcess is discarded here.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            _bNosSendingFlag = e == null;
            try
            {
                SendProcess();
            }
            catch
            {
            }
        }
        #endregion

        #region 등록정보 얻기
        /// <summary>
        /// Loads the callback number from the "SMS" registry section. When C_ENV, trimmed and
        /// lowercased, equals one specific value, the key carries USERPID so each user keeps a
        /// separate number; otherwise all users share one key.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    txtCallbackNum.Text = DimodeRegistry.GetRigistryProfile("SMS", "CALLBACKNUM" + IxveNix.Win.Constants.Login.USERPID);
                }
                else
                {
                    txtCallbackNum.Text = DimodeRegistry.GetRigistryProfile("SMS", "CALLBACKNUM");
                }
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {

            }
        }
        #endregion

        #region 등록정보 저장
        /// <summary>
        /// Saves the callback number with the same key rule as GetReistryInformation, so a value
        /// saved here is read back from the matching key on the next load.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    DimodeRegistry.SetRegistryProfile("SMS", "CALLBACKNUM" + IxveNix.Win.Constants.Login.USERPID, txtCallbackNum.Text);
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SMS", "CALLBACKNUM", txtCallbackNum.Text);
                }
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {

            }
        }
        #endregion

        #region 기타특수문자 버튼 클릭시
        /// <summary>
        /// Splits memoMsg at SelectionStart and puts the symbol for the clicked button between the
        /// two halves; selected text is kept, not replaced. A button name not listed in the switch
        /// leaves the text unchanged.
        /// </summary>
        private void dimodeButton_Click(object sender, EventArgs e)
        {
            string strSelectString1 = "";
            string strSelectString2 = "";

            strSelectString1 = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
            strSelectString2 = memoMsg.Text.Substring(memoMsg.SelectionStart, memoMsg.Text.Length - memoMsg.SelectionStart);

            // The sender is cast to DimodeButton; any other sender type throws
            // InvalidCastException, which this handler does not catch.
            switch (((DimodeButton)sender).Name)
            {
                case "btnEtcChar1":
                    memoMsg.Text = strSelectString1 + "▥" + strSelectString2;
                    break;
                case "btnEtcChar2":
                    memoMsg.Text = strSelectString1 + "▨" + strSelectString2;
                    break;
                case "btnEtcChar3":
                    memoMsg.Text = strSelectString1 + "▦" + strSelectString2;
                    break;
                case "btnEtcChar4":
                    memoMsg.Text = strSelectString1 + "▦" + strSelectString2;
                    break;
                case "btnEtcChar5":
                    memoMsg.Text = strSelectString1 + "♥" + strSelectString2;
                    break;
                case "btnEtcChar6":
                    memoMsg.Text = strSelectString1 + "◑" + strSelectString2;
                    break;
                case "btnEtcChar7":
                    memoMsg.Text = strSelectString1 + "♪" + strSelectString2;
                    break;
                case "btnEtcChar8":
                    memoMsg.Text = strSelectString1 + "♬" + strSelectString2;
                    break;
                case "btnEtcChar9":
                    memoMsg.Text = strSelectString1 + "♡" + strSelectString2;
                    break;
                case "btnEtcChar10":
                    memoMsg.Text = strSelectString1 + "★" + strSelectString2;
                    break;
                case "btnEtcChar11":
                    memoMsg.Text = strSelectString1 + "☆" + strSelectString2;
                    break;
                case "btnEtcChar12":
                    memoMsg.Text = strSelectString1 + "♠" + strSelectString2;
                    break;
                case "btnEtcChar13":
                    memoMsg.Text = strSelectString1 + "◎" + strSelectString2;
                    break;
                case "btnEtcChar14":
                    memoMsg.Text = strSelectString1 + "▶" + strSelectString2;
                    break;
                case "btnEtcChar15":
                    memoMsg.Text = strSelectString1 + "▷" + strSelectString2;
                    break;
                case "btnEtcChar16":
                    memoMsg.Text = strSelectString1 + "◀" + strSelectString2;
                    break;
                case "btnEtcChar17":
                    memoMsg.Text = strSelectString1 + "◁" + strSelectString2;
                    break;
                case "btnEtcChar18":
                    memoMsg.Text = strSelectString1 + "▲" + strSelectString2;
                    break;
                case "btnEtcChar19":
                    memoMsg.Text = strSelectString1 + "♣" + strSelectString2;
                    break;
                case "btnEtcChar20":
                    memoMsg.Text = strSelectString1 + "♧" + strSelectString2;
                    break;
                case "btnEtcChar21":
                    memoMsg.Text = strSelectString1 + "◈" + strSelectString2;
                    break;
                case "btnEtcChar22":
                    memoMsg.Text = strSelectString1 + "⊙" + strSelectString2;
                    break;
                case "btnEtcChar23":
                    memoMsg.Text = strSelectString1 + "♂" + strSelectString2;
                    break;
                case "btnEtcChar24":
                    memoMsg.Text = strSelectString1 + "♀" + strSelectString2;
                    break;
                case "btnEtcChar25":
                    memoMsg.Text = strSelectString1 + "▒" + strSelectString2;
                    break;
                case "btnEtcChar26":
                    memoMsg.Text = strSelectString1 + "♨" + strSelectString2;
                    break;
                case "btnEtcChar27":
                    memoMsg.Text = strSelectString1 + "■" + strSelectString2;
                    break;
                case "btnEtcChar28":
                    memoMsg.Text = strSelectString1 + "＼" + strSelectString2;
                    break;
                case "btnEtcChar29":
                    memoMsg.Text = strSelectString1 + "＠" + strSelectString2;
                    break;
                case "btnEtcChar30":
                    memoMsg.Text = strSelectString1 + "☎" + strSelectString2;
                    break;
            }

        }
        #endregion

        #region 메인폼 세팅
        /// <summary>
        /// Takes the owner form as the MDI form; a null owner leaves _mdiForm null, and an owner of
        /// another type throws, because there is no catch.
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                _mdiForm = (MDIForm)this.Owner;
            }
            finally
            {

            }
        }
        #endregion

        /// <summary>
        /// On close, the callback number is saved and the companion form _frmYou is closed if one
        /// exists.
        /// </summary>
        private void SMS_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                SetReistryInformation();
                if (_frmYou != null)
                {
                    _frmYou.Close();
                }
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Only digits and backspace (char 8) reach the callback box; other keys are marked
        /// handled. Pasted text does not raise KeyPress, so it skips this filter.
        /// </summary>
        private void txtCallbackNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)//숫자및 백스페이스만 
                {
                    e.Handled = true;
                    return;
                }
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Recipient boxes also accept hyphens, and those hyphens count toward the 9-character
        /// minimum that SendProcess checks.
        /// </summary>
        private void txtPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8 && e.KeyChar != '-')//숫자, 백스페이스 및 하이픈만 
                {
                    e.Handled = true;
                    return;
                }
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Saves the current title and message as a new template row in TableName. A title is
        /// required, and zero affected rows is raised as an exception and shown through
        /// DisplayError.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtTitle.Text.Length == 0)
                {
                    InformationMessage("제목을 입력하셔야합니다.");
                    return;
                }

                ArrayList 对应列表 = new ArrayList();

                对应列表.Add(new System.Collections.DictionaryEntry("KEYWORD1", txtTitle.Text));
                对应列表.Add(new System.Collections.DictionaryEntry("CONTENTS", memoMsg.Text));

                string insert_sql = SQLStringBuilder.GetInsertClause(TableName, 对应列表);
                int cnt = DataAccess.Execute(insert_sql, this.Name, ((DimodeFlatButton)sender).Text);

                if (cnt == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                FillSMSDBInfo();
                // After the reload, the first cell of the last grid row becomes current; an empty
                // grid makes the index -1 throw into the catch block.
                DvSMSDB.CurrentCell = DvSMSDB.Rows[DvSMSDB.Rows.Count - 1].Cells[0];

            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Lists templates matching the title text, returning KEYWORD1, CONTENTS and the key column
        /// U.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList 返回信度列表 = new ArrayList();
                ArrayList 路径列表 = new ArrayList();

                返回信度列表.AddRange(new object[] { "KEYWORD1", "CONTENTS", "U" });
                // Without a USERPID only non-secret rows are allowed. With one, the user's own
                // rows (PID match) are allowed as well, and a non-numeric USERPID makes
                // Convert.ToDecimal throw into the catch block.
                if(Constants.Login.USERPID.Equals(""))
                {
                    路径列表.Add(new System.Collections.DictionaryEntry("", "isnull(ISSECRET, 0) = 0"));
                }
                else
                {
                    string isSecret = "(isnull(ISSECRET, 0) = 0)";
                    string isMySecret = "(PID = " + Convert.ToDecimal(Constants.Login.USERPID) + ")";
                    路径列表.Add(new System.Collections.DictionaryEntry("", isSecret + " OR " + isMySecret));
                }

                // The secrecy and SMSTYPE filters are passed as whole condition strings under an
                // empty key, while KEYWORD1 carries a %title% pattern, so an empty title matches
                // every title.
                路径列表.Add(new System.Collections.DictionaryEntry("", "isnull(SMSTYPE, 0) = 0"));
                路径列表.Add(new System.Collections.DictionaryEntry("KEYWORD1", "%" + txtTitle.Text + "%"));

                string 查询SQL = SQLStringBuilder.GetSelectClause(返回信度列表, TableName, 路径列表);

                DataSet ds取得数据集 = DataAccess.GetDataSet(查询SQL);

                if (ds取得数据集.Tables.Count == 0)
                    return;

                DvSMSDB.DataSource = ds取得数据集.Tables[0];
                DvSMSDB.ColumnsLabelText("제목", "내용");
                DvSMSDB.ColumnsSize(150, 350);
                // U is hidden but stays in the grid, because btnModify_Click reads it to target
                // the update.
                DvSMSDB.ColumnsInvisible("U");
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Updates the title and contents of the selected template, identified by its hidden U
        /// value, after the user confirms.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvSMSDB.CurrentRow == null)
                {
                    InformationMessage("수정할 열을 선택해주세요.");
                    return;
                }

                DialogResult msg = ConfirmMessage("정말 수정하시겠습니까?");
                if (msg != DialogResult.OK) return;

                ArrayList 对应列表 = new ArrayList();
                ArrayList 更新语句条件语句 = new ArrayList();

                对应列表.Add(new System.Collections.DictionaryEntry("KEYWORD1", txtTitle.Text));
                对应列表.Add(new System.Collections.DictionaryEntry("CONTENTS", memoMsg.Text));

                更新语句条件语句.Add(new System.Collections.DictionaryEntry("U", DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));

                string insert_sql = SQLStringBuilder.GetUpdateClause(TableName, 对应列表, 更新语句条件语句);

                int cnt = DataAccess.Execute(insert_sql, this.Name, ((DimodeFlatButton)sender).Text);

                if (cnt == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The row index is read before FillSMSDBInfo so the same position can be selected
                // again after the reload.
                int index = DvSMSDB.CurrentRow.Index;
                FillSMSDBInfo();
                DvSMSDB.CurrentCell = DvSMSDB.Rows[index].Cells[0];

            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {

            }
        }

    }
}
