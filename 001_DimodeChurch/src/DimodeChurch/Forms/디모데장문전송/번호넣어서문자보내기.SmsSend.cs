/*
 * Drives a form that sends one typed message to up to ten phone numbers entered by hand, choosing
 * between short SMS and long LMS/MMS by the message's byte length. The event handlers keep the
 * reservation, callback and message-length controls in step as the user edits. SendProcess
 * validates the input, checks hosting quota and callback registration, and queues each entered
 * number through SMSNOSendInsert. It then walks _dt_NoSenddingData and hands each row to
 * SendMessagePhone, which writes a history row and a row into the carrier table for that message
 * type. The fields _bSendFlag and _bNosSendingFlag carry send state between these methods.
 */
namespace DimodeChurch.Forms.디모데장문전송
{
    using DimodeChurch.Forms.공통;
    using DimodeChurch.Forms.디모데문자전송;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
using IxveNix.Win;

    public partial class 번호넣어서문자보내기 : DimodeChurch.Forms.DimodeBaseSDI
    {

        #region Events

        /// <summary>
        /// Turning reservation on or off enables the reservation group box to match, resets hour
        /// and minute to the server clock, and selects the matching "don't send" radio button.
        /// </summary>
        private void chkReservation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                gbReservation.Enabled = chkReservation.Checked;

                // Runs on every toggle, so any hour or minute picked earlier is replaced by the
                // current server time each time the box is checked or unchecked.
                comboReservationHour.Text = DimodeDate.GetServerHour();
                comboReservationMinute.Text = DimodeDate.GetServerMinute();

                // Keeps the reservation-time and real-time radio buttons tied to the checkbox, so
                // exactly one of them reflects the current mode.
                if (chkReservation.Checked)
                {
                    // 예약발송 체크
                    rdoNoSend_ReservationTime.Checked = true;
                }
                else
                {
                    // 예약발송 체크해제
                    rdoNoSend_RealTime.Checked = true;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Flips gbCallback.Enabled instead of reading chkCallBack.Checked, so the group only
        /// tracks the box if both start out in matching states.
        /// </summary>
        private void chkCallBack_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                gbCallback.Enabled = !gbCallback.Enabled;
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Recomputes the byte count on every edit and switches the form between short-message mode
        /// (up to 90 bytes), long-message mode (91 to 2000 bytes, with a subject field) and an
        /// over-limit warning.
        /// </summary>
        private void memoMsg_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Calls the check button's handler with null arguments, so that handler's work
                // runs before the length logic below.
                btnCheck_Click(null, null);
                byte[] buf;
                // The count uses Encoding.Default, so the same text can give different byte counts
                // depending on the code page that encoding maps to.
                buf = System.Text.Encoding.Default.GetBytes(memoMsg.Text);
                txtByte.Text = buf.Length.ToString();

                // For example, 91 ASCII characters give 91 bytes, which falls into the
                // long-message branch and shows the subject box.
                if (buf.Length <= 90)
                {
                    labelSMSMMS.Text = "단문 메세지로 전송";
                    memoMsg.BackColor = Color.White;
                    lblSubjectTitle.Visible = false;
                    txtSubject.Visible = false;
                    // Dropping back to short mode also clears any subject already typed, so a
                    // stale subject is not kept for a short message.
                    txtSubject.Text = "";
                    _boolMaxByte = false;

                }
                else if (buf.Length > 90 && buf.Length <= 2000)
                {
                    labelSMSMMS.Text = "장문 메세지로 전송";
                    memoMsg.BackColor = Color.Azure;
                    lblSubjectTitle.Visible = true;
                    txtSubject.Visible = true;
                    _boolMaxByte = false;
                }
                else if (buf.Length > 2000)
                {
                    // _boolMaxByte latches so the over-2000 warning appears once per crossing;
                    // either lower branch clears it, and in this branch the mode label and subject
                    // stay as the last lower branch left them.
                    if (_boolMaxByte == false)
                    {
                        this.InformationMessage("메세지가 2000 Byte를 초과하였습니다.");
                        _boolMaxByte = true;
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads a saved message from the clicked grid row: CONTENTS goes into the message box,
        /// which fires memoMsg_TextChanged and updates the byte count, and KEYWORD1 goes into the
        /// title; a null cell value throws and is shown through DisplayError.
        /// </summary>
        private void DvSMSDB_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // 저장된 메시지 부르기
                memoMsg.Text = DvSMSDB.CurrentRow.Cells["CONTENTS"].Value.ToString();
                txtTitle.Text = DvSMSDB.CurrentRow.Cells["KEYWORD1"].Value.ToString();
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        #endregion
        /// <summary>
        /// True when the send was started with null event args; SendProcess then skips user
        /// validation and the per-number insert, and sends only rows already present in
        /// _dt_NoSenddingData.
        /// </summary>
        bool _bNosSendingFlag = false;

        /// <summary>
        /// The flag must be set before SendProcess runs, because SendProcess reads it both in
        /// validation and before inserting numbers.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            _bNosSendingFlag = (e == null);

            try
            {
                // SendProcess reports its own errors through DisplayError; anything else that
                // escapes it is discarded by the empty catch below.
                SendProcess();
            }
            catch
            {
            }
        }


        /// <summary>
        /// Runs the whole send in order: lock the reservation controls, validate, confirm with the
        /// user, check hosting and callback registration, queue numbers, send each queued row, then
        /// reset the form. Every early return still passes through the finally block, which
        /// restores the controls.
        /// </summary>
        private void SendProcess()
        {

            try
            {
                #region Start
                // 메시지 Send
                _bSendFlag = true;
                // These controls stay disabled so the reservation time cannot change while rows
                // are being sent; the finally block turns them back on.
                chkReservation.Enabled = false;
                gbReservation.Enabled = false;
                monthReservation.Enabled = false;
                #endregion
                #region Validation

                // The ten recipient boxes, used both for the empty check and later for queuing one
                // row per filled box.
                DimodeTextBox[] tbPhone = new DimodeTextBox[] { txtPhone, txtPhone1, txtPhone2, txtPhone3, txtPhone4, txtPhone5, txtPhone6, txtPhone7, txtPhone8, txtPhone9 };

                if (!_bNosSendingFlag)
                {
                    // At least one of the ten boxes must contain text, or the send stops before
                    // any quota or date checks.
                    bool IsPhoneExist = false;
                    foreach (DimodeTextBox item in tbPhone)
                    {
                        if (item.Text != string.Empty)
                        {
                            IsPhoneExist = true;
                            break;
                        }
                    }

                    if (!IsPhoneExist)
                    {
                        InformationMessage("받는 분 번호가 입력되지않았습니다. 입력 후 전송버튼을 눌러주세요.");
                        return;
                    }


                    // 문자 발송가능회수 체크
                    string SMSCode = string.Empty;

                    // In hosting mode ("Y" or "y") the work check must pass first; when isOk is
                    // false, the text it built in sb is shown and sending stops.
                    if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") || IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
                    {
                        bool isOk;
                        StringBuilder sb;

                        SMS.SmsWorkCheck(IxveNix.Win.Constants.StDf.C_ENV, out isOk, out sb);

                        if (isOk == false)
                        {
                            InformationMessage(sb.ToString());
                            return;
                        }
                    }

                    // The pay check has three outcomes: isOk true continues silently, isMsg true
                    // with isOk false shows a notice but continues, and both false shows the
                    // notice and stops.
                    if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") || IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
                    {
                        bool isOk;
                        bool isMsg;
                        StringBuilder sb;

                        SMS.SmsPayCheck(IxveNix.Win.Constants.StDf.C_ENV, IxveNix.Win.Constants.StDf.SMSCHECKGAP, out isOk, out isMsg, out sb);

                        if (isMsg == false && isOk == false)
                        {
                            InformationMessage(sb.ToString());
                            return;
                        }
                        else if (isMsg == true && isOk == false)
                        {
                            InformationMessage(sb.ToString());
                        }
                    }

                    // 날자체크
                    if (chkReservation.Checked)
                    {
                        // A reserved send must pass ValidSendSmsTime1 with the chosen date, hour,
                        // minute and zero seconds; an immediate send checks only the date text
                        // through ValidSendSmsTime2.
                        if (!IxveNix.Win.DimodeUtils.DimodeDate.ValidSendSmsTime1(txtReservationDate.Text, comboReservationHour.SelectedItemValue.ToString(), comboReservationMinute.SelectedItemValue.ToString(), "00"))
                        {
                            InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                            return;
                        }
                    }
                    else
                    {
                        if (!IxveNix.Win.DimodeUtils.DimodeDate.ValidSendSmsTime2(txtReservationDate.Text))
                        {
                            InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                            return;
                        }
                    }

                    #region 문자 메세지

                    if (memoMsg.Text.Trim().Equals(""))
                    {
                        InformationMessage(" 보내는 내용이 없습니다. " + "다시 확인하세요.");
                        return;
                    }
                    #endregion

                    #region 받는 분 번호

                    // Only the first box, txtPhone, is length-checked, so a send with numbers only
                    // in the other nine boxes stops here because an empty txtPhone has length 0.
                    if (txtPhone.Text.Length < 9)
                    {
                        InformationMessage(" 받는 분 번호를 정확히 입력하세요.");
                        return;
                    }
                    #endregion
                    #region 보내는 분 번호

                    if (txtCallbackNum.Text.Trim().Equals(""))
                    {
                        InformationMessage(" 보내는 분 번호를 정확히 입력하세요.");
                        return;
                    }
                    #endregion

                    // A single quote in the subject stops the send before the confirmation dialog
                    // appears.
                    if (txtSubject.Text.Trim().Contains("'") == true)
                    {
                        this.InformationMessage("작성된 제목 내용 가운데 작은따옴표가 들어가 있습니다! 작은따옴표는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
                        return;
                    }


                    // The preview doubles each single quote and round-trips the text through
                    // Encoding.Default, so the dialog shows what that encoding can represent.
                    string return_str2 = memoMsg.Text.Replace("'", "''");
                    byte[] buf;
                    buf = System.Text.Encoding.Default.GetBytes(return_str2);
                    string msg = "";
                    msg = "작성된 내역으로 발송하시겠습니까?" + Environment.NewLine + System.Text.Encoding.Default.GetString(buf);

                    DialogResult boolConfirm = ConfirmMessageNew(msg);
                    if (boolConfirm != DialogResult.OK)
                    {
                        return;
                    }

                    // The matching quote check on the message body runs only after the user has
                    // pressed OK in the confirmation dialog.
                    if (memoMsg.Text.Trim().Contains("'") == true)
                    {
                        this.InformationMessage("작성된 메세지 내용 가운데 작은따옴표가 들어가 있습니다! 작은따옴표는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
                        return;
                    }
                }
                #endregion
                // Runs outside the validation block, so even a _bNosSendingFlag send stops when
                // the callback number is not accepted by isValidSmsSendNum.
                if (IxveNix.Win.DimodeUtils.Code.isValidSmsSendNum(txtCallbackNum.Text.Trim()) == false)
                {
                    InformationMessage("회신번호가 등록 확인된 실제 전화번호가 아니면 발송되지 않습니다.");
                    return;
                }
                string smsCode = string.Empty;

                if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") || IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
                {

                    // In hosting mode an empty C_ENV stops the send, because the church lookup
                    // below needs it as its key.
                    if (IxveNix.Win.Constants.StDf.C_ENV.Equals(""))
                    {
                        this.InformationMessage("문자 발송 정보가 부족합니다.");
                        return;
                    }
                    // Fetches this church's SMS code, escaping single quotes in C_ENV because the
                    // value is joined directly into the SQL text.
                    string sqlChuhcInfo = @"SELECT cUsesms,cSMSCode from v5churchinfo where cchurchid = '" + IxveNix.Win.Constants.StDf.C_ENV.Replace("'", "''") + @"'";
                    DataSet dChuhcInfo = IxveNix.Win.DataAccess.GetDataSet(sqlChuhcInfo, "DimodeWChurch");

                    if (dChuhcInfo.Tables.Count == 0)
                    {
                        return;
                    }
                    // Reads the first row without a row-count check, so a result table with no
                    // rows throws and the outer catch shows the error; outside hosting mode
                    // smsCode stays empty.
                    smsCode = dChuhcInfo.Tables[0].Rows[0]["cSMSCode"].ToString();

                    if (smsCode.Equals(""))
                    {
                        this.InformationMessage("문자 발송 정보가 부족합니다.");
                        return;
                    }
                }
                #region 사용하는 회신번호 파악
                // Unless SMSEXCEPTION is "Y" and while SMS_DOCU_CHK is on, a delegate number must
                // pass is233Board_Docu and a cell-phone number must pass is233Board_Hino.
                // Otherwise the callback guide dialog opens and the send stops.
                if (!IxveNix.Win.Constants.StDf.SMSEXCEPTION.Equals("Y"))
                {
                    if (IxveNix.Win.Constants.StDf.SMS_DOCU_CHK == true && IxveNix.Win.DimodeUtils.Code.isDelegateNum(txtCallbackNum.Text.Trim()) == true
                            && DimodeChurch.Forms.디모데문자전송.SMS.is233Board_Docu(txtCallbackNum.Text.Trim(), smsCode) == false)
                    {
                        DimodeChurch.Forms.공통.회신번호안내1 frm = new DimodeChurch.Forms.공통.회신번호안내1();
                        frm.ShowDialog();

                        return;
                    }
                    else if (IxveNix.Win.Constants.StDf.SMS_DOCU_CHK == true && IxveNix.Win.DimodeUtils.Code.isCellPhoneNum(txtCallbackNum.Text.Trim()) == true
                        && DimodeChurch.Forms.디모데문자전송.SMS.is233Board_Hino(txtCallbackNum.Text.Trim(), smsCode) == false)
                    {
                        // Same guide dialog and stop as the branch above, reached when the
                        // callback is a cell-phone number that is233Board_Hino rejects.
                        DimodeChurch.Forms.공통.회신번호안내1 frm = new DimodeChurch.Forms.공통.회신번호안내1();
                        frm.ShowDialog();

                        return;
                    }
                }
                #endregion
                // Saves the message text in the LMS registry profile before sending starts, so the
                // text is stored even if a later row fails.
                DimodeRegistry.SetRegistryProfile("LMS", "CALLBACKMSG_LMS", memoMsg.Text);

                // Locks the callback number for the duration of the batch; it is re-enabled only
                // on the success path further down.
                txtCallbackNum.Enabled = false;

                ArrayList sParam = new ArrayList();
                sParam.Add(new DictionaryEntry("-1", "없음"));

                // 이력 저장
                string Today = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string CurrentTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                // 에약 발송관련 세팅-----------------------------------------------------------
                string strReqdate = string.Empty;
                btnSend.Visible = false;

                // The reservation time is built from the calendar date plus the selected hour and
                // minute with seconds fixed at 59; for example, hour 14 and minute 30 give
                // "yyyy-MM-dd 14:30:59".
                strReqdate = monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":"
                             + comboReservationMinute.SelectedItemValue + ":59";

                // The string is parsed only when reservation is checked, so an immediate send
                // never parses a time built from combo values it does not need.
                DateTime dtReqdate = chkReservation.Checked == true ? DateTime.Parse(strReqdate) : DateTime.Now;
                //-----------------------------------------------------------------------------


                //변수 삽입
                if (!_bNosSendingFlag)
                {
                    // Each non-blank box becomes one row through SMSNOSendInsert with the computed
                    // send time; blank boxes are skipped.
                    foreach (DimodeTextBox item in tbPhone)
                    {
                        string strHandPhoneNumber = item.Text;
                        if (strHandPhoneNumber.Trim() == string.Empty)
                        {
                            continue;
                        }
                        SMSNOSendInsert(strHandPhoneNumber, dtReqdate, "번호넣어서발송");
                    }
                }

                SetStatusMessage(EStatusMsg.Send, 0, 100);
                lblStatus.Text = "준비중";
                // The send loop below walks _dt_NoSenddingData after this call.
                FillNoSendReload();

                if (chkReservation.Checked)
                {
                    // For a reserved batch this writes one reservation entry here, and
                    // SendMessagePhone writes another for each row it sends.
                    IxveNix.Win.DataAccess.WriteHistory("예약발송", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, sParam, Today, CurrentTime);
                }

                int i = 1;
                // The count is taken once before the loop and is reused to show the finished
                // progress at the end.
                int cnt = _dt_NoSenddingData.Rows.Count;
                foreach (DataRow row in _dt_NoSenddingData.Rows)
                {

                    // Each row is sent and then passed to SMSNOSendDelete; an exception rethrown
                    // by SendMessagePhone ends the loop, and the remaining rows are not processed.
                    SendMessagePhone(smsCode, row);
                    SMSNOSendDelete(row);

                    SetStatusMessage(EStatusMsg.Send, i++, cnt);
                    // The short sleep and DoEvents let the progress bar and label repaint between
                    // rows on the UI thread.
                    Thread.Sleep(2);
                    Application.DoEvents();

                }
                // 목회자님 본인에게 발송
                if (chkSendUser.Checked == true)
                {
                    // The copy to the sender goes out only when a user PID is set and is not "0".
                    if (!Constants.Login.USERPID.Equals("") && !Constants.Login.USERPID.Equals("0"))
                    {
                        // NewRow gives a row with the table's schema that is never added to
                        // _dt_NoSenddingData, so it is sent but not stored; msgsubject keeps its
                        // default value.
                        DataRow row = _dt_NoSenddingData.NewRow();

                        row["CONTENT"] = memoMsg.Text;// 내용 
                        row["CALLBACK"] = txtCallbackNum.Text;//회신 번호
                        // The copy is addressed to the callback number with dashes removed, and
                        // that same number is also its callback.
                        row["HANDPHONE"] = txtCallbackNum.Text.Replace("-", ""); //핸드폰

                        SendMessagePhone(smsCode, row);

                    }
                }
                // When MSGDUPLICATEYN is "Y", the notice adds that duplicate messages for the same
                // date were not sent, matching the duplicate checks in SendMessagePhone.
                if (IxveNix.Win.Constants.StDf.MSGDUPLICATEYN.Equals("Y"))
                {
                    this.InformationMessage(" 메세지가 발송되었습니다. 보낸 날짜의 중복된 메세지는 발송되지 않습니다.");
                }
                else
                {
                    this.InformationMessage(" 메세지가 발송되었습니다.");
                }

                // 메시지 출력 Label 초기화 하기
                btnSend.Enabled = true;
                // Clearing the message fires memoMsg_TextChanged, which puts the form back into
                // short-message mode and hides the subject.
                memoMsg.Text = string.Empty;
                txtByte.Text = string.Empty;
                txtByte.Text = "0";
                // Sets the progress to cnt of cnt so the bar shows complete.
                SetStatusMessage(EStatusMsg.Send, cnt, cnt);
                lblStatus.Text = "전송완료";

                txtCallbackNum.Enabled = true;
                FillNoSendReload();
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                #region End
                // Always restores the send button and the reservation controls; the group box is
                // enabled only if reservation is still checked.
                _bSendFlag = false;
                btnSend.Visible = true;
                chkReservation.Enabled = true;
                gbReservation.Enabled = chkReservation.Checked;
                monthReservation.Enabled = true;
                #endregion
            }
        }
        #region Method


        /// <summary>
        /// Sends one row: logs it, rejects content over 2000 bytes, weighs the text to choose short
        /// SMS or long MMS, optionally blocks a duplicate, then writes one SMS_HISTORY row and one
        /// carrier row (MMS_MSG or SC_TRAN). Errors are logged and rethrown to SendProcess.
        /// </summary>
        private void SendMessagePhone(string smsCode, DataRow Row)
        {
            try
            {
                #region 발송 로그

                string 문자내용 = Row["CONTENT"].ToString();
                string Today = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string CurrentTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                string 핸드폰 = Row["HANDPHONE"].ToString();
                string 회신번호 = Row["CALLBACK"].ToString();

                ArrayList sParam = new ArrayList();
                sParam.Add(new DictionaryEntry("-1", "없음"));
                // Each sent row is logged with its full content in brackets, before any of the
                // checks below.
                IxveNix.Win.DataAccess.WriteHistory("문자내용[" + 문자내용 + "]", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, sParam, Today, CurrentTime);

                // Adds a per-row reservation entry when reservation is checked.
                if (chkReservation.Checked)
                {
                    IxveNix.Win.DataAccess.WriteHistory("예약발송", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, sParam, Today, CurrentTime);
                }


                #endregion

                byte[] buf;
                // The 2000-byte limit here uses Encoding.Default, the same measure as
                // memoMsg_TextChanged.
                buf = System.Text.Encoding.Default.GetBytes(문자내용);

                string logMsg = string.Empty;
                if (txtPhone.ToString().Length < 9)
                {
                    logMsg = txtPhone.ToString() + "[핸드폰 번호 짦음]";
                    IxveNix.Win.DataAccess.WriteHistory(logMsg, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, sParam, Today, CurrentTime);
                    this.InformationMessage("핸드폰 번호 짦음");
                    return;
                }

                // Content over 2000 bytes is logged and reported, and nothing is written; the
                // caller still goes on to SMSNOSendDelete for the row.
                if (buf.Length > 2000)
                {
                    logMsg = "[문자 내용 2000BYTE 초과]";
                    IxveNix.Win.DataAccess.WriteHistory(logMsg, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, sParam, Today, CurrentTime);
                    this.InformationMessage("문자 내용 2000BYTE 초과");
                    return;
                }

                ArrayList SMSNOSendParamList = new ArrayList();
                ArrayList SparamList = new ArrayList();
                int lc = 0;
                int bc = 0;
                int total = 0;
                bool continueFlag = false;

                // Weighs characters with codes above 128 as two bytes and the rest as one,
                // stopping as soon as the sum passes 90. For example, 45 Korean characters weigh
                // 90 and stay short, 46 weigh 92 and go long, and 91 ASCII characters also go
                // long.
                foreach (char ch in 문자내용)
                {
                    lc = ch;
                    if (lc > 128)
                        bc += 2;
                    else
                        bc += 1;
                    if (bc > 90)
                    {
                        bc = 0;
                        total += 1;
                        continueFlag = true;
                        break;
                    }
                }
                #region 장문일때

                // Long branch: fills SparamList for SMS_HISTORY and SMSNOSendParamList for
                // MMS_MSG.
                if (continueFlag)   // 90 바이트 넘는것 일때
                {

                    SparamList = new ArrayList();
                    // The recipient number is passed through ChangeCellPhoneToNumber before it is
                    // used for PHONE, ETC2 and the carrier phone field.
                    SparamList.Add(new DictionaryEntry("PHONE", IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(핸드폰.Trim())));
                    // The history row takes the callback from the text box, while the MMS row
                    // below takes it from the data row's CALLBACK column.
                    SparamList.Add(new DictionaryEntry("CALLBACK", txtCallbackNum.Text));
                    SparamList.Add(new DictionaryEntry("STATUS", "0"));

                    //1.예약발송의 경우 ==========================================
                    if (chkReservation.Checked)
                    {
                        SparamList.Add(new DictionaryEntry("REQDATE",
                        (monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " "
                        + comboReservationHour.SelectedItemValue + ":"
                        + comboReservationMinute.SelectedItemValue + ":59")));
                    }
                    //2.즉시발송의 경우 ==========================================
                    else
                    {
                        // For an immediate send, the text getdate() is passed to GetInsertClause
                        // as the REQDATE value; a reserved send passes the built time string
                        // ending in :59.
                        SparamList.Add(new DictionaryEntry("REQDATE", "getdate()"));
                    }
                    //============================================================
                    SparamList.Add(new DictionaryEntry("MSG", 문자내용));//장문 
                    SparamList.Add(new DictionaryEntry("ID", Constants.Login.USERPID));
                    SparamList.Add(new DictionaryEntry("ETC1", Constants.Login.USERPID));
                    SparamList.Add(new DictionaryEntry("ETC2", IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(핸드폰.Trim())));
                    if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") || IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
                    {
                        SparamList.Add(new DictionaryEntry("ETC3", smsCode));
                    }
                    SparamList.Add(new DictionaryEntry("FORMGUBUN1", "장문"));
                    SparamList.Add(new DictionaryEntry("FORMGUBUN2", "직접입력"));
                    SparamList.Add(new DictionaryEntry("GUBUN", "cs"));
                    // A subject stored on the row takes priority; an empty one falls back to the
                    // start of the message.
                    string msgsubject = Row["msgsubject"].ToString().Trim();
                    if (msgsubject.Equals(""))
                    {
                        // Substring(0, 6) cannot run short here, because passing 90 weighted bytes
                        // at two per character at most needs at least 46 characters; newlines are
                        // removed after cutting, so the subject can end up shorter than 6.
                        SMSNOSendParamList.Add(new DictionaryEntry("subject", 문자내용.Substring(0, 6).Replace(Environment.NewLine, "")));
                    }
                    else
                    {
                        // A stored subject has newlines removed first, and then its left 6
                        // characters are kept through GetLeft.
                        SMSNOSendParamList.Add(new DictionaryEntry("subject", IxveNix.Win.DimodeUtils.Code.GetLeft(msgsubject.Replace(Environment.NewLine, ""), 6)));
                    }
                    SMSNOSendParamList.Add(new DictionaryEntry("msg", 문자내용));
                    // This callback comes from the row, so the sender copy built in SendProcess
                    // carries the dash-free callback number it was given.
                    SMSNOSendParamList.Add(new DictionaryEntry("callback", 회신번호));
                    SMSNOSendParamList.Add(new DictionaryEntry("etc1", Constants.Login.USERPID));
                    SMSNOSendParamList.Add(new DictionaryEntry("etc2", IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(핸드폰.Trim())));
                    if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") || IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
                    {
                        SMSNOSendParamList.Add(new DictionaryEntry("ETC3", smsCode));
                    }
                    SMSNOSendParamList.Add(new DictionaryEntry("status", "0"));
                    SMSNOSendParamList.Add(new DictionaryEntry("phone", IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(핸드폰.Trim())));
                    // Marks the MMS row as having no attached files.
                    SMSNOSendParamList.Add(new DictionaryEntry("file_cnt", "0"));

                    //1.예약발송의 경우 ==========================================
                    if (chkReservation.Checked)
                    {
                        SMSNOSendParamList.Add(new DictionaryEntry("reqdate",
                        (monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " "
                        + comboReservationHour.SelectedItemValue + ":"
                        + comboReservationMinute.SelectedItemValue + ":59")));
                    }
                    //2.즉시발송의 경우 ==========================================
                    else
                    {
                        SMSNOSendParamList.Add(new DictionaryEntry("reqdate", "getdate()"));
                    }
                    //============================================================

                    // 같은 메세지로 예약발송이 이루어져 있는 건에 대해서 재발송되는 것을 방지한다.=========
                    if (IxveNix.Win.Constants.StDf.MSGDUPLICATEYN.Equals("Y"))
                    {
                        // With duplicate blocking on, an identical long message already sent to
                        // the same normalized number on the txtReservationDate date is reported,
                        // and the method returns without writing either row.
                        if (LMS.IsLgLmsMessage(IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(핸드폰.Trim()), 문자내용, txtReservationDate.Text))
                        {
                            this.InformationMessage(핸드폰.Trim() + " 번호에 " + txtReservationDate.Text + " 날짜에 이미 같은 메세지를 보냈습니다.");
                            return;
                        }

                        // The history insert goes through the form's default connection, tagged
                        // with the form name and the send action.
                        string insertClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause("SMS_HISTORY", SparamList);
                        int result = DataAccess.Execute(insertClause, this.Name, "발송");

                        insertClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause("MMS_MSG", SMSNOSendParamList);
                        // The carrier row goes to the "DataBaseLgSMS" connection as plain command
                        // text; neither insert's result is checked.
                        result = IxveNix.Win.DataAccess.Execute(insertClause, CommandType.Text, "DataBaseLgSMS");
                    }

                    else
                    {
                        // Same two inserts as the duplicate-blocking branch, without the prior
                        // check.
                        string insertClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause("SMS_HISTORY", SparamList);
                        int result = DataAccess.Execute(insertClause, this.Name, "발송");

                        insertClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause("MMS_MSG", SMSNOSendParamList);
                        result = IxveNix.Win.DataAccess.Execute(insertClause, CommandType.Text, "DataBaseLgSMS");
                    }
                }
                #endregion
                #region 단문일때
                else
                {
                    // Short branch: the history row has the same fields as in the long branch,
                    // including the FORMGUBUN1 value, and the carrier row goes to SC_TRAN with
                    // TR_-prefixed columns.
                    SparamList = new ArrayList();
                    SparamList.Add(new DictionaryEntry("PHONE", IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(핸드폰.Trim())));
                    SparamList.Add(new DictionaryEntry("CALLBACK", txtCallbackNum.Text));
                    SparamList.Add(new DictionaryEntry("STATUS", "0"));

                    //1.예약발송의 경우 ==========================================
                    if (chkReservation.Checked)
                    {
                        SparamList.Add(new DictionaryEntry("REQDATE",
                        (monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " "
                        + comboReservationHour.SelectedItemValue + ":"
                        + comboReservationMinute.SelectedItemValue + ":59")));
                    }
                    //2.즉시발송의 경우 ==========================================
                    else
                    {
                        SparamList.Add(new DictionaryEntry("REQDATE", "getdate()"));
                    }

                    SparamList.Add(new DictionaryEntry("MSG", 문자내용));
                    SparamList.Add(new DictionaryEntry("ID", Constants.Login.USERPID));
                    SparamList.Add(new DictionaryEntry("ETC1", Constants.Login.USERPID));
                    SparamList.Add(new DictionaryEntry("ETC2", IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(핸드폰.Trim())));
                    if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") || IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
                    {
                        SparamList.Add(new DictionaryEntry("ETC3", smsCode));
                    }

                    SparamList.Add(new DictionaryEntry("FORMGUBUN1", "장문"));
                    SparamList.Add(new DictionaryEntry("FORMGUBUN2", "직접입력"));
                    SparamList.Add(new DictionaryEntry("GUBUN", "cs"));

                    // SC_TRAN uses its own column names; the send time goes into TR_SENDDATE
                    // instead of reqdate.
                    SMSNOSendParamList.Add(new DictionaryEntry("TR_PHONE", IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(핸드폰.Trim())));
                    SMSNOSendParamList.Add(new DictionaryEntry("TR_CALLBACK", txtCallbackNum.Text));
                    SMSNOSendParamList.Add(new DictionaryEntry("TR_MSG", 문자내용));
                    // Send status starts at 0 and result status at "00".
                    SMSNOSendParamList.Add(new DictionaryEntry("TR_SENDSTAT", "0"));//초기값 0
                    SMSNOSendParamList.Add(new DictionaryEntry("TR_RSLTSTAT", "00"));//초기값 00
                    SMSNOSendParamList.Add(new DictionaryEntry("TR_ETC1", Constants.Login.USERPID));
                    // TR_ETC2 stores the trimmed number as typed, without the
                    // ChangeCellPhoneToNumber normalization used for TR_PHONE.
                    SMSNOSendParamList.Add(new DictionaryEntry("TR_ETC2", 핸드폰.Trim()));
                    if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") || IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
                    {
                        SMSNOSendParamList.Add(new DictionaryEntry("TR_ETC3", smsCode));
                    }



                    //1.예약발송의 경우 ==========================================
                    if (chkReservation.Checked)
                    {
                        SMSNOSendParamList.Add(new DictionaryEntry("TR_SENDDATE",
                        (monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " "
                        + comboReservationHour.SelectedItemValue + ":"
                        + comboReservationMinute.SelectedItemValue + ":59")));
                    }
                    //2.즉시발송의 경우 ==========================================
                    else
                    {
                        SMSNOSendParamList.Add(new DictionaryEntry("TR_SENDDATE", "getdate()"));
                    }

                    // 같은 메세지로 예약발송이 이루어져 있는 건에 대해서 재발송되는 것을 방지한다.=========
                    if (IxveNix.Win.Constants.StDf.MSGDUPLICATEYN.Equals("Y"))
                    {
                        // The duplicate check uses the SMS lookup instead of the LMS one, with the
                        // same number, content and date arguments; a match returns before any
                        // insert.
                        if (SMS.IsLgSmsMessage(IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(핸드폰.Trim()), 문자내용, txtReservationDate.Text))
                        {
                            this.InformationMessage(핸드폰.Trim() + " 번호에 " + txtReservationDate.Text + " 날짜에 이미 같은 메세지를 보냈습니다.");
                            return;
                        }


                        string insertClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause("SMS_HISTORY", SparamList);
                        int result = DataAccess.Execute(insertClause, this.Name, "발송");

                        // Writes the short message to SC_TRAN on the "DataBaseLgSMS" connection
                        // after the history row.
                        insertClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause("SC_TRAN", SMSNOSendParamList);
                        result = IxveNix.Win.DataAccess.Execute(insertClause, CommandType.Text, "DataBaseLgSMS");
                    }
                    else
                    {


                        string insertClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause("SMS_HISTORY", SparamList);
                        int result = DataAccess.Execute(insertClause, this.Name, "발송");

                        insertClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause("SC_TRAN", SMSNOSendParamList);
                        result = IxveNix.Win.DataAccess.Execute(insertClause, CommandType.Text, "DataBaseLgSMS");
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Before rethrowing, the exception message is written to history with the same
                // user fields as a normal send log.
                string Today = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string CurrentTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                ArrayList sParam = new ArrayList();
                sParam.Add(new DictionaryEntry("-1", "없음"));
                IxveNix.Win.DataAccess.WriteHistory(ex.Message, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, sParam, Today, CurrentTime);
                // The rethrow passes the error to SendProcess, whose catch shows it and stops the
                // remaining rows.
                throw;
            }
            finally
            {
                // Clears _bSendFlag after each row, even though SendProcess set it for the whole
                // batch.
                _bSendFlag = false;
            }
        }

        /// <summary>
        /// Fills the callback box from the SMS registry profile. When C_ENV, trimmed and
        /// lower-cased, is "landerel", a per-user key ending in the user PID is used; otherwise one
        /// shared CALLBACKNUM key is used.
        /// </summary>
        private void GetReistryInformation()
        {

            try
            {
                // The comparison is case-insensitive and ignores surrounding spaces in C_ENV.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    txtCallbackNum.Text = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("SMS", "CALLBACKNUM" + Constants.Login.USERPID);
                }
                else
                {

                    txtCallbackNum.Text = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("SMS", "CALLBACKNUM");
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

        #endregion
    }
}
