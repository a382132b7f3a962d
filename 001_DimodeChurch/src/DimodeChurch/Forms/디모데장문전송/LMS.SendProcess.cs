/*
 * Validates a long text message typed on this form, writes audit history, and delivers the message
 * to the chosen recipients before putting the form back into an idle state. SendProcess first runs
 * a chain of guard checks: byte size, option conflicts, the open personal-info window, the pending
 * unsent list, hosting account and payment checks, reservation time, a confirmation dialog, and
 * the content and reply-number rules. A failed check shows a message and returns early. The
 * recipients then go into the unsent pool through SMSNOSendInsert. With chkNoCheck set, the pooled
 * rows are rewritten with SQL updates, bulk-copied into MMS_MSG or SC_TRAN, recorded in
 * SMS_HISTORY and deleted from the pool; any rows that remain are sent one at a time through
 * SendMessage. _bSendFlag stays raised until the finally block, and that block uses sendFlagCheck
 * to choose between clearing the typed text and restoring the send button.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.공통;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;

namespace DimodeChurch.Forms.디모데장문전송
{
    public partial class LMS : DimodeBaseSDI
    {
        #region 전송하기

        /// <summary>
        /// Every exit, whether an early return, an exception or normal completion, passes through
        /// the finally block, which re-enables the controls disabled below and clears _bSendFlag.
        /// </summary>
        private void SendProcess()
        {
            // The finally block reads this flag. It stays true unless a check sets it false before
            // returning. Only those returns keep the typed message when MSGINITYN is "Y" or empty;
            // every other exit, including exceptions, counts as true and clears the text.
            bool sendFlagCheck = true;

            try
            {
                // txtByte shows the message size in bytes. A value that cannot be converted makes
                // Convert.ToInt32 throw, and the catch block reports it.
                int iMsgByte = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(txtByte.Text));

                // The limit is inclusive. A count of 2000 proceeds and 2001 is refused.
                if (iMsgByte > 2000)
                {
                    InformationMessage("2000Byte를 초과하셔서 메세지를 발송할 수 없습니다." + Environment.NewLine + "메세지 내용을 줄여주세요");
                    return;
                }

                // Both link options fill the same [교인증링크] placeholder, and further down the
                // no-photo URL would overwrite the photo URL, so the user has to pick one.
                if (ckbMobile.Checked && ckbMobileNoPic.Checked)
                {
                    InformationMessage("사진이 포함된 교인증링크나 사진이 포함되지 않은 교인증링크 중 하나만 선택해 주세요. ");
                    return;
                }

                // Marks a send in progress for the duration of this call. The finally block resets
                // it.
                _bSendFlag = true;

                // Reservation and option controls stay locked while the send runs, so the values
                // read further down cannot change halfway through. The finally block re-enables
                // each of them.
                chkReservation.Enabled = false;

                gbxFocus.Enabled = false;
                gbReservation.Enabled = false;

                monthReservation.Enabled = false;

                chkReservation.Enabled = false;
                chkNoCheck.Enabled = false;

                string sqlSmsCnt = string.Empty;
                string strConfirm = string.Empty;

                bool bConn_dbCaldalix, bResult;
                StringBuilder strCheckMessage;

                // The registry profile names which personal-info form supplies the "current
                // person". A blank value falls back to "개인신상2".
                string strZipCode = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                if (strZipCode.Equals("")) strZipCode = "개인신상2";

                // Sending to the current person reads the id from the docked form named by the
                // profile, so that form has to be open. With any profile value other than these
                // two, neither check applies.
                if (strZipCode.Equals("개인신상2"))
                {
                    if (radioCurrentPerson.Checked && !_mdiForm._htDockingFormsNew.Contains("개인신상2") && !_bNosSendingFlag)
                    {
                        sendFlagCheck = false;
                        InformationMessage("개인 신상 창이 닫혀 있으므로 현재 교인에게는 메세지를 보낼 수 없습니다.");
                        return;
                    }
                }
                else if (strZipCode.Equals("개인신상3"))
                {
                    if (radioCurrentPerson.Checked && !_mdiForm._htDockingFormsNew.Contains("개인신상3") && !_bNosSendingFlag)
                    {
                        sendFlagCheck = false;
                        InformationMessage("개인 신상 창이 닫혀 있으므로 현재 교인에게는 메세지를 보낼 수 없습니다.");
                        return;
                    }
                }

                // Pending rows from an earlier run must be deleted with the user's consent before
                // a new batch is pooled. Declining aborts the send and keeps the text. The check
                // is skipped when _bNosSendingFlag is set.
                if (grdNoSendingHistory.Rows.Count != 0 && !_bNosSendingFlag)
                {
                    string strConfirmNoSending = "미발송 리스트에 [{0}]건이 존재합니다." + Environment.NewLine + "현재 미발송리스트를 삭제하고 보내시겠습니까?" + Environment.NewLine + "전송을 원하시면 [확인] 버튼을 눌러주세요.";
                    strConfirmNoSending = string.Format(strConfirmNoSending, grdNoSendingHistory.Rows.Count);

                    DialogResult dlgResult = ConfirmMessage(strConfirmNoSending);
                    if (dlgResult == DialogResult.OK)
                    {
                        SMSNOSendDeleteAll();
                    }
                    else
                    {
                        sendFlagCheck = false;
                        InformationMessage("미발송 리스트를 확인하여 주십시오.");
                        return;
                    }
                }

                // The hosting flag is accepted as "Y" or "y". A failed work check for the church
                // environment stops the send with the returned message.
                if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") || IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
                {
                    DimodeChurch.Forms.디모데문자전송.SMS.SmsWorkCheck(StDf.C_ENV, out bConn_dbCaldalix, out strCheckMessage);
                    if (!bConn_dbCaldalix)
                    {
                        InformationMessage(strCheckMessage.ToString());
                        return;
                    }
                }

                if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") || IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
                {
                    // Outcomes of the payment check: result and connection both false abort; a
                    // true result with a false connection only shows the message and continues; a
                    // true connection continues silently.
                    DimodeChurch.Forms.디모데문자전송.SMS.SmsPayCheck(StDf.C_ENV, IxveNix.Win.Constants.StDf.SMSCHECKGAP, out bConn_dbCaldalix, out bResult, out strCheckMessage);
                    if (!bResult && !bConn_dbCaldalix)
                    {
                        InformationMessage(strCheckMessage.ToString());

                        return;
                    }
                    else if (bResult && !bConn_dbCaldalix)
                    {
                        InformationMessage(strCheckMessage.ToString());
                    }
                }

                if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") || IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
                {
                    // Hosted sending needs the church environment id. The id is used as the key of
                    // the lookup below.
                    if (StDf.C_ENV.Equals(""))
                    {
                        sendFlagCheck = false;
                        InformationMessage("문자 발송 정보가 부족합니다.");
                        return;
                    }

                    // Single quotes in the id are doubled before being placed into the SQL
                    // literal.
                    sqlSmsCnt = "SELECT cUsesms,cSMSCode from v5churchinfo where cchurchid = '" + StDf.C_ENV.Replace("'", "''") + "'";
                    DataSet dsSmsCnt = DataAccess.GetDataSet(sqlSmsCnt, "CaldalixWChurch");

                    // A DataSet with no tables returns without any message. A table with no rows
                    // would make Rows[0] throw, and the catch block would report it.
                    if (dsSmsCnt.Tables.Count == 0)
                    {
                        return;
                    }
                    else
                    {
                        // _smsCode is kept as a field and reused by the reply-number checks, the
                        // etc3 pool update and every SendMessage call below.
                        _smsCode = dsSmsCnt.Tables[0].Rows[0]["cSMSCode"].ToString();
                    }

                    if (_smsCode.Equals(""))
                    {
                        sendFlagCheck = false;
                        InformationMessage("문자 발송 정보가 부족합니다.");
                        return;
                    }
                }

                // Link options embed TUSEDATAFOLDER into the encrypted link data further down, so
                // an empty setting stops the send.
                if (ckbMobile.Checked || ckbMobileNoPic.Checked || ckbMobileColor.Checked)
                {
                    if (IxveNix.Win.Constants.StDf.TUSEDATAFOLDER.Equals(""))
                    {
                        sendFlagCheck = false;
                        InformationMessage("교인증 링크 발송을 위한 기본설정 값이 비어 있습니다. ");
                        return;
                    }
                }

                // Everything inside this block, from the time checks to the history writes, is
                // skipped when _bNosSendingFlag is set.
                if (!_bNosSendingFlag)
                {
                    if (!chkReservation.Checked)
                    {
                        // An immediate send validates only the date text. A reserved send also
                        // validates the chosen hour and minute, with seconds fixed at "00".
                        if (!IxveNix.Win.DimodeUtils.DimodeDate.ValidSendSmsTime2(txtReservationDate.Text))
                        {
                            sendFlagCheck = false;
                            InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                            return;
                        }
                    }
                    else
                    {
                        if (!DimodeDate.ValidSendSmsTime1(txtReservationDate.Text,
                                                            comboReservationHour.SelectedItemValue.ToString(),
                                                            comboReservationMinute.SelectedItemValue.ToString(),
                                                            "00"))
                        {
                            sendFlagCheck = false;
                            InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                            return;
                        }
                    }

                    string strMsg = memoMsg.Text;
                    // The text goes through Encoding.Default and back before it is shown, so any
                    // character the default code page cannot represent appears in the confirmation
                    // already replaced.
                    byte[] bytMsg = Encoding.Default.GetBytes(strMsg);

                    if (radioCurrentPerson.Checked)
                    {
                        strConfirm = string.Format("발송 대상이 현재 교인으로 선택되어 있습니다. 회신번호 [{0}]로 작성된 내역으로 발송하시겠습니까?{1}{2}", txtCallbackNum.Text, Environment.NewLine, Encoding.Default.GetString(bytMsg));
                    }
                    else if (radioSearchedPerson.Checked)
                    {
                        // The search-result window is fetched from the docked-forms table by key.
                        // If it is not docked, the call on the null result throws and the catch
                        // block reports it.
                        decimal dSearchRowsCnt = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetDvSelectedRowsCount();

                        // Only the wording changes when some searched rows are also selected. The
                        // count shown is always the total number of searched rows.
                        if (dSearchRowsCnt > 0)
                        {
                            strConfirm = string.Format("발송 대상이 검색된 교인({0}건), 그 중에 선택된 교인이 있습니다. 회신번호 [{1}]로 작성된 내역으로 발송하시겠습니까?{2}{3}", ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetDvRowsCount(), txtCallbackNum.Text, Environment.NewLine, Encoding.Default.GetString(bytMsg));
                        }
                        else
                        {
                            strConfirm = string.Format("발송 대상이 검색된 교인({0}건)으로 선택되어 있습니다. 회신번호 [{1}]로 작성된 내역으로 발송하시겠습니까?{2}{3}", ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetDvRowsCount(), txtCallbackNum.Text, Environment.NewLine, Encoding.Default.GetString(bytMsg));
                        }
                    }
                    else if (radioSelectedPerson.Checked)
                    {
                        decimal dSelectedRowsCnt = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetDvSelectedRowsCount();
                        // The confirmation text is built before the zero check, but it is never
                        // shown when nothing is selected.
                        strConfirm = string.Format("발송 대상이 선택된 교인({0}건)으로 선택되어 있습니다. 회신번호 [{1}]로 작성된 내역으로 발송하시겠습니까?{2}{3}", dSelectedRowsCnt, txtCallbackNum.Text, Environment.NewLine, Encoding.Default.GetString(bytMsg));

                        if (dSelectedRowsCnt < 1)
                        {
                            sendFlagCheck = false;
                            InformationMessage("선택된 교인이 없습니다.");
                            return;
                        }
                    }

                    // A "FREE" placeholder found in the text requires a FREE1 to FREE6 choice in
                    // comboFREE before sending.
                    int iFreeIndex = memoMsg.Text.IndexOf("FREE");
                    if (iFreeIndex > 0)
                    {
                        if (comboFREE.Text.Equals(""))
                        {
                            sendFlagCheck = false;
                            InformationMessage("자유 항목 FREE1 ~ FREE6 중 하나를 선택해 주셔야 합니다. ");
                            return;
                        }
                    }

                    string strReservationMsg;
                    DialogResult dlgResult;

                    // The reservation line uses the calendar date and the hour and minute combos.
                    // For example, hour 9 and minute 30 read as "yyyy-MM-dd 9시 30분으로 예약발송합니다.".
                    if (chkReservation.Checked)
                    {
                        strReservationMsg = monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + "시 " + comboReservationMinute.SelectedItemValue + "분으로 예약발송합니다.";
                        strConfirm = strConfirm + Environment.NewLine + Environment.NewLine + strReservationMsg;
                    }
                    else
                    {
                        strConfirm = strConfirm + Environment.NewLine + Environment.NewLine + "현재 시간으로 발송합니다.";
                    }

                    // Declining the confirmation returns with sendFlagCheck false, so the typed
                    // message is kept.
                    dlgResult = this.ConfirmMessageNew(strConfirm);
                    if (dlgResult != DialogResult.OK)
                    {
                        sendFlagCheck = false;
                        return;
                    }

                    // The content and reply-number checks run after the confirmation, so an empty
                    // message is still shown to the user before it is refused.
                    if (memoMsg.Text.Trim().Equals(""))
                    {
                        sendFlagCheck = false;
                        InformationMessage(" 보내는 내용이 없습니다. 다시 확인하세요.");
                        return;
                    }

                    if (txtCallbackNum.Text.Trim().Equals(""))
                    {
                        sendFlagCheck = false;
                        InformationMessage(" 보내는 분 번호를 정확히 입력하세요.");
                        return;
                    }

                    // Titles containing a single quote are refused here. The message body gets the
                    // same check a few lines below.
                    if (txtSubject.Text.Trim().Contains("'"))
                    {
                        sendFlagCheck = false;
                        InformationMessage("작성된 제목 내용 가운데 작은따옴표가 들어가 있습니다! 작은따옴표는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
                        return;
                    }

                    if (ckbMobile.Checked || ckbMobileNoPic.Checked)
                    {
                        // A WordCheck result above 1 is refused, because the link placeholder may
                        // appear only once.
                        int iWordCheck = WordCheck(memoMsg.Text, "[교인증링크]");
                        if (iWordCheck > 1)
                        {
                            sendFlagCheck = false;
                            InformationMessage("[교인증링크]는 1번만 들어가야 합니다. 다시 확인해 주세요.");
                            return;
                        }
                    }

                    if (memoMsg.Text.Trim().Contains("'"))
                    {
                        sendFlagCheck = false;
                        InformationMessage("작성된 메세지 내용 가운데 작은따옴표가 들어가 있습니다! 작은따옴표는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
                        return;
                    }

                    if (!IxveNix.Win.DimodeUtils.Code.isValidSmsSendNum(txtCallbackNum.Text.Trim()))
                    {
                        sendFlagCheck = false;
                        InformationMessage("회신번호가 등록 확인된 실제 전화번호가 아니면 발송되지 않습니다.");
                        return;
                    }

                    // Unless SMSEXCEPTION is "Y" and the document check is on, representative
                    // numbers and cell-phone numbers are each verified against _smsCode. A failure
                    // opens the 회신번호안내1 dialog and returns with sendFlagCheck still true.
                    if (!IxveNix.Win.Constants.StDf.SMSEXCEPTION.Equals("Y"))
                    {
                        if (IxveNix.Win.Constants.StDf.SMS_DOCU_CHK && IxveNix.Win.DimodeUtils.Code.isDelegateNum(txtCallbackNum.Text.Trim()))
                        {
                            if (!DimodeChurch.Forms.디모데문자전송.SMS.is233Board_Docu(txtCallbackNum.Text.Trim(), _smsCode))
                            {
                                DimodeChurch.Forms.공통.회신번호안내1 rFrm = new 회신번호안내1();
                                rFrm.ShowDialog();
                                return;
                            }
                        }
                        if (IxveNix.Win.Constants.StDf.SMS_DOCU_CHK && IxveNix.Win.DimodeUtils.Code.isCellPhoneNum(txtCallbackNum.Text.Trim()))
                        {
                            if (!DimodeChurch.Forms.디모데문자전송.SMS.is233Board_Hino(txtCallbackNum.Text.Trim(), _smsCode))
                            {
                                DimodeChurch.Forms.공통.회신번호안내1 rFrm = new DimodeChurch.Forms.공통.회신번호안내1();
                                rFrm.ShowDialog();
                                return;
                            }
                        }
                    }

                    // In this mode the button stays disabled during the send. The finally block
                    // decides whether it comes back.
                    if (IxveNix.Win.Constants.StDf.MSGINITYN.Equals("Y") || IxveNix.Win.Constants.StDf.MSGINITYN.Equals(""))
                    {
                        btnSend.Enabled = false;
                    }

                    // The message text is saved to the registry under the LMS profile before
                    // sending starts.
                    DimodeRegistry.SetRegistryProfile("LMS", "CALLBACKMSG_LMS", memoMsg.Text);
                    txtCallbackNum.Enabled = false;

                    // One server date and time pair is taken once and stamps every history entry
                    // written for this send.
                    string nowymd = DimodeDate.GetServerYearMonthDay10();
                    string nowhms = DimodeDate.GetCurrentDateTimeType5();

                    ArrayList arrSendWay = new ArrayList();

                    // Each history write gets a list with a single "-1"/"없음" entry. The link-type
                    // entries are written only for the link options that are checked.
                    if (ckbMobile.Checked)
                    {
                        arrSendWay = new ArrayList();
                        arrSendWay.Add(new DictionaryEntry("-1", "없음"));
                        DataAccess.WriteHistory("교인증링크(사진O)", this.Name, "발송", DimodeChurch.Constants.Login.USERID, DimodeChurch.Constants.Login.USERPID, DimodeChurch.Constants.Login.USERNAME, arrSendWay, nowymd, nowhms);
                    }
                    if (ckbMobileNoPic.Checked)
                    {
                        arrSendWay = new ArrayList();
                        arrSendWay.Add(new DictionaryEntry("-1", "없음"));
                        DataAccess.WriteHistory("교인증링크(사진X)", this.Name, "발송", DimodeChurch.Constants.Login.USERID, DimodeChurch.Constants.Login.USERPID, DimodeChurch.Constants.Login.USERNAME, arrSendWay, nowymd, nowhms);
                    }

                    arrSendWay = new ArrayList();
                    arrSendWay.Add(new DictionaryEntry("-1", "없음"));
                    DataAccess.WriteHistory("문자내용[" + memoMsg.Text + "]", this.Name, "발송", DimodeChurch.Constants.Login.USERID, DimodeChurch.Constants.Login.USERPID, DimodeChurch.Constants.Login.USERNAME, arrSendWay, nowymd, nowhms);

                    // The query text held in DataAccess.PrevQueryString is written to history
                    // after a token substitution is applied to it.
                    DataAccess.WriteHistory(DataAccess.PrevQueryString.Replace("ENCRYPTION_KEY", "PWPWPWPW"), this.Name, "발송", DimodeChurch.Constants.Login.USERID, DimodeChurch.Constants.Login.USERPID, DimodeChurch.Constants.Login.USERNAME, arrSendWay, nowymd, nowhms);

                    // strConfirm holds both the recipient description and the message, so this
                    // entry records both.
                    DataAccess.WriteHistory("발송 대상[" + strConfirm + "]", this.Name, "검색", DimodeChurch.Constants.Login.USERID, DimodeChurch.Constants.Login.USERPID, DimodeChurch.Constants.Login.USERNAME, arrSendWay, nowymd, nowhms);

                    if (chkReservation.Checked)
                    {
                        DataAccess.WriteHistory("예약발송", this.Name, "발송", DimodeChurch.Constants.Login.USERID, DimodeChurch.Constants.Login.USERPID, DimodeChurch.Constants.Login.USERNAME, arrSendWay, nowymd, nowhms);
                    }

                    // The total count of searched rows is logged whatever the target mode, which
                    // requires the search-result window to be docked.
                    decimal cnt = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetDvRowsCount();
                    DataAccess.WriteHistory("검색 결과 총 건수[" + cnt.ToString() + "]", this.Name, "검색", DimodeChurch.Constants.Login.USERID, DimodeChurch.Constants.Login.USERPID, DimodeChurch.Constants.Login.USERNAME, arrSendWay, nowymd, nowhms);

                }
                // This runs even when _bNosSendingFlag skipped the checks above, so the button is
                // hidden whenever MSGINITYN is "Y" or empty.
                if (IxveNix.Win.Constants.StDf.MSGINITYN.Equals("Y") || IxveNix.Win.Constants.StDf.MSGINITYN.Equals(""))
                {
                    btnSend.Visible = false;
                }
                #region 발송 보내기 시작하기
                // The target kind label goes to SMSNOSendInsert, to every SendMessage call and to
                // FORMGUBUN2 in SMS_HISTORY.
                string strSendGubun = "현재교인";

                ArrayList arrPersons = new ArrayList();

                if (radioCurrentPerson.Checked)
                {
                    string _personID = "";
                    // Only the form named by the profile is read. A blank id, or a profile
                    // matching neither form, ends up as -9988776 instead of an empty entry.
                    if (strZipCode.Equals("개인신상2"))
                    {
                        개인신상2 f = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        _personID = f.Getid();
                    }
                    else if (strZipCode.Equals("개인신상3"))
                    {
                        개인신상3 f = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                        _personID = f.Getid();
                    }

                    if (_personID.Equals(""))
                    {
                        _personID = "-9988776";
                    }

                    arrPersons.Add(_personID);
                }
                else if (radioSelectedPerson.Checked)
                {
                    // The search-result window is shown before its selected or searched ids are
                    // read.
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList selArr = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    strSendGubun = "선택교인";
                    strSendGubun = "선택교인";
                    arrPersons = selArr;
                }
                else if (radioSearchedPerson.Checked)
                {
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList schArr = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    strSendGubun = "검색교인";
                    arrPersons = schArr;
                }

                string _reservation = string.Empty;
                // The reservation string is always built but parsed only for reserved sends, with
                // seconds fixed at 59. For example, hour 9 and minute 30 give "yyyy-MM-dd
                // 9:30:59".
                _reservation = monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59";
                DateTime dtReserv = (chkReservation.Checked) ? DateTime.Parse(_reservation) : DateTime.Now;

                
                // The recipients, send time and target kind go into the unsent pool here. A run
                // with _bNosSendingFlag set skips this step and uses the rows already pooled.
                if (!_bNosSendingFlag)
                {
                    SMSNOSendInsert(arrPersons, dtReserv, strSendGubun);
                }

                string _url;
                _url = "";

                // This is the URL prefix for [교인증링크]. The two options were made mutually exclusive
                // above, so at most one of these assignments applies.
                if (ckbMobile.Checked)
                {
                    _url = "http://membership.example/?id=";
                }

                if (ckbMobileNoPic.Checked)
                {
                    _url = "http://membership.example/?pic=0&id=";
                }

                // This prefix is used only for the [예배출입증] placeholder when ckbMobileColor is
                // checked.
                string _url2 = "http://membership.example/?bg=1&id=";

                // Quotes are doubled before measuring, and the byte length of this escaped text
                // selects the table: more than 90 bytes goes to MMS_MSG. For example, 46 Hangul
                // characters at two bytes each come to 92 bytes.
                string strMsg2 = memoMsg.Text.Replace("'", "''");
                byte[] bytMsg2 = Encoding.Default.GetBytes(strMsg2);
                bool bLmsSend = false;

                // Either link placeholder forces the long-message path. The placeholder is later
                // replaced by a URL plus hex data, which the byte count above does not include.
                if (memoMsg.Text.Contains("[교인증링크]") || memoMsg.Text.Contains("[예배출입증]"))
                {
                    bLmsSend = true;
                }

                // With chkNoCheck set, pooled rows are rewritten in place, bulk-copied to the
                // message tables and then deleted.
                if (chkNoCheck.Checked)
                {
                    string sqlWhere = "";

                    // 쿼리에 조건절주기
                    sqlWhere += Environment.NewLine + " WHERE";
                    // Every pool statement below shares this filter: message type 2 rows
                    // registered by this machine name and user id with today's date (style 12
                    // compares yymmdd).
                    sqlWhere += Environment.NewLine + " MSGTYPE = 2 AND";
                    sqlWhere += Environment.NewLine + " MYCOMPUTERNAME = '" + System.Environment.MachineName.Replace("'", "''") + "' AND";
                    sqlWhere += Environment.NewLine + " MYUSERID = '" + DimodeChurch.Constants.Login.USERID.Replace("'", "''") + "' AND";
                    sqlWhere += Environment.NewLine + " CONVERT(VARCHAR, REGDATE, 12) = CONVERT(VARCHAR, GETDATE(), 12) AND";
                    sqlWhere += Environment.NewLine + " REGDATE between DATEADD(hh,-5,GETDATE()) and REGDATE";

                    /***********************************************************
                    * SMS_POOL 문자 임시테이블 *****************************************************************/

                    sqlSmsCnt = "update " + TblNm.SMS_POOL + " set content = REPLACE(content,'[NAME]',left(NAME,3))";
                    // [NAME] becomes the first three characters of NAME, and [CV] becomes the
                    // first two characters of CVNAME or nothing when it is null. These
                    // substitutions must finish before the rows are copied out.
                    int result = DataAccess.Execute(sqlSmsCnt + sqlWhere, this.Name, "빠른문자", "-1", "SMS_POOL 문자 임시테이블 이름 업데이트");
                    sqlSmsCnt = "update " + TblNm.SMS_POOL + " set content = REPLACE(content,'[CV]',left(ISNULL(CVNAME,''),2))";
                    result = DataAccess.Execute(sqlSmsCnt + sqlWhere, this.Name, "빠른문자", "-1", "SMS_POOL 문자 임시테이블 직분 업데이트");

                    if (ckbMobile.Checked || ckbMobileNoPic.Checked)
                    {
                        // The link is built on the server: the prefix followed by the hex text of
                        // the encrypted "TUSEDATAFOLDER/ID". fn_varbintohexstr returns a
                        // 0x-prefixed string, and upper() capitalizes it.
                        sqlSmsCnt = "update " + TblNm.SMS_POOL + " set content = REPLACE(content,'[교인증링크]', '" + _url.Replace("'", "''") + "'+upper(master.dbo.fn_varbintohexstr(dbo.ftnGetEncryptNData('ENCRYPTION_KEY', '" + StDf.TUSEDATAFOLDER.Replace("'", "''") + "/' + CAST(ID AS nvarchar)))))";
                        result = DataAccess.Execute(sqlSmsCnt + sqlWhere, this.Name, "빠른문자", "-1", "SMS_POOL 문자 임시테이블 교인증 업데이트");
                    }

                    if (ckbMobileColor.Checked)
                    {
                        // The same encrypted-id construction is applied with the second prefix,
                        // replacing [예배출입증] instead.
                        sqlSmsCnt = "update " + TblNm.SMS_POOL + " set content = REPLACE(content,'[예배출입증]', '" + _url2.Replace("'", "''") + "'+upper(master.dbo.fn_varbintohexstr(dbo.ftnGetEncryptNData('ENCRYPTION_KEY', '" + StDf.TUSEDATAFOLDER.Replace("'", "''") + "/' + CAST(ID AS nvarchar)))))";
                        result = DataAccess.Execute(sqlSmsCnt + sqlWhere, this.Name, "빠른문자", "-1", "SMS_POOL 문자 임시테이블 교인증 업데이트");
                    }

                    string strMsgSubject = txtSubject.Text.Replace("'", "''").ToString().Trim();

                    // With no title, msgSubject takes the first six characters of the content with
                    // CR and LF removed. For example, "주일예배 안내" followed by a line break becomes
                    // "주일예배 안". Otherwise the title's first six characters are used.
                    if (strMsgSubject.Equals(""))
                    {
                        sqlSmsCnt = "update " + TblNm.SMS_POOL + " set msgSubject = substring(replace(replace([CONTENT], char(13), ''), char(10), ''),1,6)";
                        result = DataAccess.Execute(sqlSmsCnt + sqlWhere, this.Name, "빠른문자", "-1", "SMS_POOL 문자 임시테이블 [msgSubject] 업데이트");
                    }
                    else
                    {
                        sqlSmsCnt = "update " + TblNm.SMS_POOL + " set msgSubject = '" + IxveNix.Win.DimodeUtils.Code.GetLeft(strMsgSubject.Replace(Environment.NewLine, ""), 6) + "'";
                        result = DataAccess.Execute(sqlSmsCnt + sqlWhere, this.Name, "빠른문자", "-1", "SMS_POOL 문자 임시테이블 [msgSubject] 업데이트");
                    }


                    // etc2 becomes the name followed by the id. For example, name "Kim" with id 15
                    // gives "Kim15".
                    sqlSmsCnt = "update " + TblNm.SMS_POOL + " set etc2 = name + convert(varchar(50),id)";
                    result = DataAccess.Execute(sqlSmsCnt + sqlWhere, this.Name, "빠른문자", "-1", "SMS_POOL 문자 임시테이블 [etc3] 업데이트");

                    if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") || IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
                    {
                        // etc3 is set to _smsCode only for hosted sending. Otherwise it keeps
                        // whatever the pool row already held.
                        sqlSmsCnt = "update " + TblNm.SMS_POOL + " set etc3 = '" + _smsCode.Replace("'", "''") + "'";
                        result = DataAccess.Execute(sqlSmsCnt + sqlWhere, this.Name, "빠른문자", "-1", "SMS_POOL 문자 임시테이블 [etc3] 업데이트");
                    }

                    // senddate is the parsed reservation time, or the database server's current
                    // time for an immediate send.
                    if (chkReservation.Checked)
                    {
                        sqlSmsCnt = "update " + TblNm.SMS_POOL + " set senddate = '" + dtReserv.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        result = DataAccess.Execute(sqlSmsCnt + sqlWhere, this.Name, "빠른문자", "-1", "SMS_POOL 문자 임시테이블 [senddate] 업데이트");
                    }
                    else
                    {
                        sqlSmsCnt = "update " + TblNm.SMS_POOL + " set senddate = getdate()";
                        result = DataAccess.Execute(sqlSmsCnt + sqlWhere, this.Name, "빠른문자", "-1", "SMS_POOL 문자 임시테이블 [senddate] 업데이트");
                    }

                    // file_cnt is set to 0 for the MMS_MSG path and '00' for the SC_TRAN path,
                    // using the same condition that picks the table below. status is set to 0 in
                    // both cases.
                    if (bLmsSend || bytMsg2.Length > 90)
                    {
                        sqlSmsCnt = "update " + TblNm.SMS_POOL + " set file_cnt = 0, [status] = 0";
                    }
                    else
                    {
                        sqlSmsCnt = "update " + TblNm.SMS_POOL + " set file_cnt = '00', [status] = 0";
                    }
                    result = DataAccess.Execute(sqlSmsCnt + sqlWhere, this.Name, "빠른문자", "-1", "SMS_POOL 문자 임시테이블 [file_cnt],[status] 업데이트");

                    // The reload runs after all pool updates and before _dt_NoSenddingData is read
                    // below.
                    FillNoSendReload();

                    // The column order here must match the argument order of Rows.Add below. The
                    // ColumnMappings then map these names to the destination columns.
                    DataTable dtDBData = new DataTable();

                    dtDBData.Columns.Add("subject", typeof(string));
                    dtDBData.Columns.Add("msg", typeof(string));
                    dtDBData.Columns.Add("callback", typeof(string));
                    dtDBData.Columns.Add("etc1", typeof(string));
                    dtDBData.Columns.Add("etc2", typeof(string));
                    dtDBData.Columns.Add("etc3", typeof(string));
                    dtDBData.Columns.Add("status", typeof(string));
                    dtDBData.Columns.Add("phone", typeof(string));
                    dtDBData.Columns.Add("file_cnt", typeof(string));
                    dtDBData.Columns.Add("reqdate", typeof(string));

                    foreach (DataRow dr in _dt_NoSenddingData.Rows)
                    {
                        // A row is skipped when its phone is shorter than 9 or at least 15
                        // characters, contains any of , . ! ? / & ', has CHKSMS set to "1", or has
                        // a state of 별세, 소천 or 사망. A dashed number such as 010-1234-5678 (13
                        // characters) passes.
                        if (dr["HANDPHONE"].ToString().Length < 9
                            || dr["HANDPHONE"].ToString().Contains(",")
                            || dr["HANDPHONE"].ToString().Contains(".")
                            || dr["HANDPHONE"].ToString().Contains("!")
                            || dr["HANDPHONE"].ToString().Contains("?")
                            || dr["HANDPHONE"].ToString().Contains("/")
                            || dr["HANDPHONE"].ToString().Contains("&")
                            || dr["HANDPHONE"].ToString().Contains("'")
                            || dr["HANDPHONE"].ToString().Length >= 15
                            || dr["CHKSMS"].ToString().Equals("1")
                            || dr["STATE"].ToString().Equals("별세")
                            || dr["STATE"].ToString().Equals("소천")
                            || dr["STATE"].ToString().Equals("소천")
                            || dr["STATE"].ToString().Equals("사망")
                            || dr["STATE"].ToString().Equals("사망")
                            )
                        { }
                        else
                        {
                            // etc1 takes the pool's myuserpid, and reqdate takes senddate.
                            dtDBData.Rows.Add(dr["msgSubject"].ToString(),
                                            dr["content"].ToString(),
                                            dr["callback"].ToString(),
                                            dr["myuserpid"].ToString(),
                                            dr["etc2"].ToString(),
                                            dr["etc3"].ToString(),
                                            dr["status"].ToString(),
                                            dr["handphone"].ToString(),
                                            dr["file_cnt"].ToString(),
                                            dr["senddate"].ToString());
                        }
                    }

                    string strMadeTable = "";

                    // This uses the same test as the file_cnt update, so the table written here
                    // matches the values written into the pool rows.
                    if (bLmsSend || bytMsg2.Length > 90)
                    {
                        strMadeTable = "MMS_MSG";
                    }
                    else
                    {
                        strMadeTable = "SC_TRAN";
                    }

                    // Bulk copy goes to the separate SMS database connection, while the history
                    // insert and the delete below go through DataAccess.
                    using (SqlConnection SConn = new SqlConnection(SQLDataHelper.GetConnectionString("DataBaseLgSMS")))
                    {
                        SqlBulkCopy copy = new SqlBulkCopy(SConn);
                        SConn.Open();
                        copy.DestinationTableName = strMadeTable;

                        // Columns are mapped by name. The MMS_MSG path includes the subject; the
                        // SC_TRAN path drops it and puts file_cnt into TR_RSLTSTAT and status into
                        // TR_SENDSTAT.
                        if (bLmsSend || bytMsg2.Length > 90)
                        {
                            copy.ColumnMappings.Add("subject", "SUBJECT");
                            copy.ColumnMappings.Add("msg", "MSG");
                            copy.ColumnMappings.Add("callback", "CALLBACK");
                            copy.ColumnMappings.Add("etc1", "ETC1");
                            copy.ColumnMappings.Add("etc2", "ETC2");
                            copy.ColumnMappings.Add("etc3", "ETC3");
                            copy.ColumnMappings.Add("status", "STATUS");
                            copy.ColumnMappings.Add("phone", "PHONE");
                            copy.ColumnMappings.Add("file_cnt", "FILE_CNT");
                            copy.ColumnMappings.Add("reqdate", "REQDATE");
                            copy.WriteToServer(dtDBData);
                            SConn.Close();

                            string sqlSmsHis = "";

                            // SMS_HISTORY is filled from the same filtered pool rows. With "PART"
                            // it reads the plain HANDPHONE; otherwise it decrypts HANDPHONEENC. In
                            // both cases dashes are stripped and the row is labelled '장문'.
                            if (StDf.USEENCYPTOPT.Equals("PART"))
                            {
                                sqlSmsHis = "insert into SMS_HISTORY([PHONE],[CALLBACK],[STATUS],[REQDATE],[MSG],[ID],[inserttime],[ETC1],[ETC2],[ETC3],[ETC4],[ETC5],[GUBUN],[FORMGUBUN1],[FORMGUBUN2],[FORMGUBUN3])" + Environment.NewLine;
                                sqlSmsHis += "select REPLACE(HANDPHONE,'-','') tPhone,callback,[status],senddate,content,etc1,senddate,etc1,etc2,etc3,'','','cs','장문','" + strSendGubun + "','' from sms_pool " + Environment.NewLine;
                                result = DataAccess.Execute(sqlSmsHis + sqlWhere, this.Name, "빠른문자 SMS_HISTORY");
                            }
                            else
                            {
                                sqlSmsHis = "insert into SMS_HISTORY([PHONE],[CALLBACK],[STATUS],[REQDATE],[MSG],[ID],[inserttime],[ETC1],[ETC2],[ETC3],[ETC4],[ETC5],[GUBUN],[FORMGUBUN1],[FORMGUBUN2],[FORMGUBUN3])" + Environment.NewLine;
                                sqlSmsHis += "select replace(convert(nvarchar(255),dbo.ftnGetDecryptNData('ENCRYPTION_KEY', HANDPHONEENC)),'-','') tPhone,callback,[status],senddate,content,etc1,senddate,etc1,etc2,etc3,'','','cs','장문','" + strSendGubun + "','' from sms_pool " + Environment.NewLine;
                                result = DataAccess.Execute(sqlSmsHis + sqlWhere, this.Name, "빠른문자 SMS_HISTORY");
                            }
                        }
                        else
                        {
                            copy.ColumnMappings.Add("msg", "TR_MSG");
                            copy.ColumnMappings.Add("callback", "TR_CALLBACK");
                            copy.ColumnMappings.Add("etc1", "TR_ETC1");
                            copy.ColumnMappings.Add("etc2", "TR_ETC2");
                            copy.ColumnMappings.Add("etc3", "TR_ETC3");
                            copy.ColumnMappings.Add("status", "TR_SENDSTAT");
                            copy.ColumnMappings.Add("phone", "TR_PHONE");
                            copy.ColumnMappings.Add("file_cnt", "TR_RSLTSTAT");
                            copy.ColumnMappings.Add("reqdate", "TR_SENDDATE");
                            copy.WriteToServer(dtDBData);
                            SConn.Close();

                            string sqlSmsHis = "";

                            // On the SC_TRAN path the history takes the pool id for ID and ETC1
                            // and is labelled '단문'.
                            if (StDf.USEENCYPTOPT.Equals("PART"))
                            {
                                sqlSmsHis = "insert into SMS_HISTORY([PHONE],[CALLBACK],[STATUS],[REQDATE],[MSG],[ID],[inserttime],[ETC1],[ETC2],[ETC3],[ETC4],[ETC5],[GUBUN],[FORMGUBUN1],[FORMGUBUN2],[FORMGUBUN3])" + Environment.NewLine;
                                sqlSmsHis += "select REPLACE(HANDPHONE,'-','') tPhone,callback,[status],senddate,content,id,senddate,id,etc2,etc3,'','','cs','단문','" + strSendGubun + "','' from " + TblNm.SMS_POOL + " " + Environment.NewLine;
                                result = DataAccess.Execute(sqlSmsHis + sqlWhere, this.Name, "빠른문자 smshistory");
                            }
                            else
                            {
                                sqlSmsHis = "insert into SMS_HISTORY([PHONE],[CALLBACK],[STATUS],[REQDATE],[MSG],[ID],[inserttime],[ETC1],[ETC2],[ETC3],[ETC4],[ETC5],[GUBUN],[FORMGUBUN1],[FORMGUBUN2],[FORMGUBUN3])" + Environment.NewLine;
                                sqlSmsHis += "select replace(convert(nvarchar(255),dbo.ftnGetDecryptNData('ENCRYPTION_KEY', HANDPHONEENC)),'-','') tPhone,callback,[status],senddate,content,id,senddate,id,etc2,etc3,'','','cs','단문','" + strSendGubun + "','' from " + TblNm.SMS_POOL + " " + Environment.NewLine;
                                result = DataAccess.Execute(sqlSmsHis + sqlWhere, this.Name, "빠른문자 smshistory");
                            }
                        }
                    }

                    // The delete uses the same filter as the updates, so the rows just copied are
                    // not picked up again by the per-row loop or the next run.
                    string sqlSmsPDel = "DELETE";
                    sqlSmsPDel += Environment.NewLine + " FROM " + TblNm.SMS_POOL + " WHERE";
                    sqlSmsPDel += Environment.NewLine + " MSGTYPE = 2 AND";
                    sqlSmsPDel += Environment.NewLine + " MYCOMPUTERNAME = '" + System.Environment.MachineName.Replace("'", "''") + "' AND";
                    sqlSmsPDel += Environment.NewLine + " MYUSERID = '" + DimodeChurch.Constants.Login.USERID.Replace("'", "''") + "' AND";
                    sqlSmsPDel += Environment.NewLine + " CONVERT(VARCHAR, REGDATE, 12) = CONVERT(VARCHAR, GETDATE(), 12) AND";
                    sqlSmsPDel += Environment.NewLine + " REGDATE between DATEADD(hh,-5,GETDATE()) and REGDATE";

                    result = DataAccess.Execute(sqlSmsPDel, this.Name, "문자일괄 발송 삭제");
                }

                // _dt_NoSenddingData is read right after this reload, and a non-empty table is
                // sent row by row below.
                FillNoSendReload();

                // DvSMS is cleared first, so whatever it holds after the loop comes from this run
                // and is logged as failures further down.
                this.DvSMS.Rows.Clear();

                if (_dt_NoSenddingData.Rows.Count != 0)
                {
                    int completeCount = 1;
                    int totalCnt = _dt_NoSenddingData.Rows.Count;

                    DataTable dt_nosend = _dt_NoSenddingData.Copy();

                    foreach (DataRow dr in _dt_NoSenddingData.Rows)
                    {
                        string _result = dr["ID"].ToString();

                        // A false result ends the whole method. Later rows are not sent, no
                        // completion message or status is shown, and only the finally block runs.
                        bool bSendResult = SendMessage(_smsCode, _result, strSendGubun, dr);

                        if (bSendResult)
                        {
                            // completeCount is incremented after use, so three rows show 1/3, 2/3
                            // and 3/3.
                            SetStatusMessage(EStatusMsg.Send, completeCount++, totalCnt);

                            // The short pause and DoEvents let the status text repaint between
                            // rows, while the disabled controls keep input from changing the send.
                            System.Threading.Thread.Sleep(2);
                            Application.DoEvents();
                        }
                        else return;
                    }
                }

                // A copy is also sent to the logged-in user when one is requested and the user's
                // person id is neither empty nor "0".
                if (chkSendUser.Checked)
                {
                    if (!DimodeChurch.Constants.Login.USERPID.Equals("") && !DimodeChurch.Constants.Login.USERPID.Equals("0"))
                    {
                        SendMessageLogin(_smsCode, DimodeChurch.Constants.Login.USERPID, "로그인사용자");
                    }
                }

                FillNoSendReload();

                // The notice about same-day duplicates is added only when MSGDUPLICATEYN is "Y"
                // and the bulk path was not used.
                if (IxveNix.Win.Constants.StDf.MSGDUPLICATEYN.Equals("Y"))
                {
                    if (chkNoCheck.Checked)
                        InformationMessage(" 메세지가 발송되었습니다.");
                    else
                        InformationMessage(" 메세지가 발송되었습니다. 보낸 날짜의 중복된 메세지는 발송되지 않습니다.");
                }
                else
                {
                    InformationMessage(" 메세지가 발송되었습니다.");
                }
               

                // The first-cell values of the DvSMS rows, skipping null and DBNull, are joined
                // one per line into a single ErrorList history entry.
                if (this.DvSMS.Rows.Count != 0)
                {
                    string nowymd = DimodeDate.GetServerYearMonthDay10();
                    string nowhms = DimodeDate.GetCurrentDateTimeType5();
                    string sData = string.Empty;
                    foreach (DataGridViewRow row in DvSMS.Rows)
                    {
                        object _ValDisplay = row.Cells[0].Value;

                        if (_ValDisplay == System.DBNull.Value)
                        {
                            continue;
                        }
                        else
                        {
                            if (_ValDisplay == null) continue;
                            sData += _ValDisplay.ToString() + Environment.NewLine;
                        }
                    }

                    ArrayList arrSend2 = new ArrayList();
                    arrSend2.Add(new DictionaryEntry("-1", "없음"));
                    DataAccess.WriteHistory("[장문 발송중 실패한내역] " + Environment.NewLine + sData, this.Name, "ErrorList", DimodeChurch.Constants.Login.USERID, DimodeChurch.Constants.Login.USERPID, DimodeChurch.Constants.Login.USERNAME, arrSend2, nowymd, nowhms);
                }

                // This status and the re-enabled reply number are reached only when every row sent
                // successfully.
                lblStatus.Text = "전송완료";

                txtCallbackNum.Enabled = true;
                #endregion
            }
            catch (Exception e)
            {
                // The error is shown, and the finally block still restores the form.
                DisplayError(this.Name, e.Message, e);
            }
            finally
            {
                // When MSGINITYN is "Y" or empty, a completed or non-refused exit clears the text
                // and resets the byte count to "0"; the button comes back only when MSGBTNUSEYN is
                // "Y". A refused check restores the button and keeps the text.
                if (IxveNix.Win.Constants.StDf.MSGINITYN.Equals("Y") || IxveNix.Win.Constants.StDf.MSGINITYN.Equals(""))
                {
                    if (sendFlagCheck)
                    {
                        memoMsg.Text = string.Empty;
                        txtByte.Text = string.Empty;
                        txtByte.Text = "0";

                        if (IxveNix.Win.Constants.StDf.MSGBTNUSEYN.Equals("Y"))
                        {
                            btnSend.Enabled = true;
                            btnSend.Visible = true;
                        }
                    }
                    else
                    {
                        btnSend.Enabled = true;
                        btnSend.Visible = true;
                    }
                }
                else
                {
                    // In the other mode the button was only hidden, never disabled, so only its
                    // visibility is restored.
                    btnSend.Visible = true;
                }

                // This re-enables the controls locked at the start, whatever the outcome of the
                // send.
                gbxFocus.Enabled = true;
                gbReservation.Enabled = true;

                chkReservation.Enabled = true;
                monthReservation.Enabled = true;

                chkReservation.Enabled = true;
                chkNoCheck.Enabled = true;

                // Clearing the flag last marks the form as no longer sending, only after every
                // control has been restored.
                _bSendFlag = false;
            }
        }

        #endregion
    }
}
