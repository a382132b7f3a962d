// The send that btnSend_Click calls and no piece held.
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.디모데문자전송
{
    public partial class SMS
    {
        /// <summary>
        /// The short-message send (the long-message form's send, for SMS): checks the input and the
        /// church's message service and fee, confirms with the user, writes the history, puts one
        /// pool row per recipient (current member, selected or searched members) in SMS_POOL, then
        /// sends each waiting row through SendMessage, which lands it in the agent's table.
        /// A null event argument on btnSend_Click (_bNosSendingFlag) resends the waiting rows.
        /// </summary>
        private void SendProcess()
        {
            // Stays true only when the send went ahead; the finally block then clears the text.
            bool sendFlagCheck = true;

            // Every return inside the try still passes through finally, which turns the controls
            // back on and clears _bSendFlag.
            try
            {
                // While this is true, SMS_FormClosing cancels any attempt to close the window.
                _bSendFlag = true;
                chkReservation.Enabled = false;
                gbxFocus.Enabled = false;
                gbReservation.Enabled = false;
                monthReservation.Enabled = false;
                chkNoCheck.Enabled = false;

                bool isValid, isUse;
                StringBuilder checkMsg;
                string strConfirm = string.Empty;

                string strPersonForm = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                // An empty registry value means the personal-detail form is 개인신상2. The chosen name
                // is used again below to read the current member's id.
                if (strPersonForm.Equals("")) strPersonForm = "개인신상2";

                // Sending to the current member needs that form docked in the main window. A
                // resend of waiting rows (_bNosSendingFlag) skips this check.
                if (radioCurrentPerson.Checked && !_bNosSendingFlag && (_mdiForm == null || !_mdiForm._htDockingFormsNew.Contains(strPersonForm)))
                {
                    sendFlagCheck = false;
                    InformationMessage("개인 신상 창이 닫혀 있으므로 현재 교인에게는 메세지를 보낼 수 없습니다.");
                    return;
                }

                // On a new send, any rows still waiting must either all be deleted through
                // SMSNOSendDeleteAll or the send stops. A resend skips this, because those rows
                // are exactly what it sends.
                if (grdNoSendingHistory.Rows.Count != 0 && !_bNosSendingFlag)
                {
                    string strConfirmNoSending = string.Format("미발송 리스트에 [{0}]건이 존재합니다." + Environment.NewLine + "현재 미발송리스트를 삭제하고 보내시겠습니까?" + Environment.NewLine + "전송을 원하시면 [확인] 버튼을 눌러주세요.", grdNoSendingHistory.Rows.Count);
                    if (ConfirmMessage(strConfirmNoSending) == DialogResult.OK)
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

                // The service, fee and code checks run only when SMSISHOSTING is Y or y. Otherwise
                // _smsCode keeps whatever value it already held.
                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    SmsWorkCheck(StDf.C_ENV, out isValid, out checkMsg);
                    if (!isValid)
                    {
                        sendFlagCheck = false;
                        InformationMessage(checkMsg.ToString());
                        return;
                    }

                    // SmsPayCheck allows three outcomes. Both false stops the send. isUse true
                    // with isValid false shows its notice and continues. isValid true continues
                    // with no message.
                    SmsPayCheck(StDf.C_ENV, StDf.SMSCHECKGAP, out isValid, out isUse, out checkMsg);
                    if (!isUse && !isValid)
                    {
                        sendFlagCheck = false;
                        InformationMessage(checkMsg.ToString());
                        return;
                    }
                    else if (isUse && !isValid)
                    {
                        InformationMessage(checkMsg.ToString());
                    }

                    if (StDf.C_ENV.Equals(""))
                    {
                        sendFlagCheck = false;
                        InformationMessage("문자 발송 정보가 부족합니다.");
                        return;
                    }

                    // Any single quote in the church id is doubled so the id stays inside the SQL
                    // string literal.
                    DataSet dsSmsCode = DataAccess.GetDataSet("SELECT cUsesms,cSMSCode from v5churchinfo where cchurchid = '" + StDf.C_ENV.Replace("'", "''") + "'", "DimodeWChurch");
                    if (dsSmsCode.Tables.Count == 0 || dsSmsCode.Tables[0].Rows.Count == 0) return;
                    _smsCode = dsSmsCode.Tables[0].Rows[0]["cSMSCode"].ToString();

                    if (_smsCode.Equals(""))
                    {
                        sendFlagCheck = false;
                        InformationMessage("문자 발송 정보가 부족합니다.");
                        return;
                    }
                }

                // The input checks, confirmation, registry save and history entries run only for a
                // new send. A resend goes straight to sending the waiting rows.
                if (!_bNosSendingFlag)
                {
                    if (!chkReservation.Checked)
                    {
                        // An immediate send checks the date field alone. A reservation checks the
                        // date, hour and minute, with seconds given as "00".
                        if (!DimodeDate.ValidSendSmsTime2(txtReservationDate.Text))
                        {
                            sendFlagCheck = false;
                            InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                            return;
                        }
                    }
                    else if (!DimodeDate.ValidSendSmsTime1(txtReservationDate.Text, comboReservationHour.SelectedItemValue.ToString(), comboReservationMinute.SelectedItemValue.ToString(), "00"))
                    {
                        sendFlagCheck = false;
                        InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                        return;
                    }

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

                    if (memoMsg.Text.Trim().Contains("'"))
                    {
                        sendFlagCheck = false;
                        InformationMessage("작성된 메세지 내용 가운데 작은따옴표가 들어가 있습니다! 작은따옴표는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
                        return;
                    }

                    // When the text holds a FREE placeholder, one of the free items must be chosen
                    // in comboFREE.
                    if (memoMsg.Text.IndexOf("FREE") > 0 && comboFREE.Text.Equals(""))
                    {
                        sendFlagCheck = false;
                        InformationMessage("자유 항목 FREE1 ~ FREE6 중 하나를 선택해 주셔야 합니다. ");
                        return;
                    }

                    // The text goes to bytes and back in the system default code page, so the
                    // confirmation shows it as that code page holds it. Characters the code page
                    // lacks appear replaced.
                    string msgShown = Encoding.Default.GetString(Encoding.Default.GetBytes(memoMsg.Text));
                    if (radioCurrentPerson.Checked)
                    {
                        strConfirm = string.Format("발송 대상이 현재 교인으로 선택되어 있습니다. 회신번호 [{0}]로 작성된 내역으로 발송하시겠습니까?{1}{2}", txtCallbackNum.Text, Environment.NewLine, msgShown);
                    }
                    else
                    {
                        // Selected and searched members both come from the docked 검색결과 form. If no
                        // such form is found, the send stops here.
                        보기.검색결과 res = (보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"];
                        if (res == null)
                        {
                            sendFlagCheck = false;
                            InformationMessage("검색된 교인이 없습니다. 먼저 교인을 검색하세요.");
                            return;
                        }
                        if (radioSelectedPerson.Checked)
                        {
                            decimal selCnt = res.GetDvSelectedRowsCount();
                            if (selCnt < 1)
                            {
                                sendFlagCheck = false;
                                InformationMessage("선택된 교인이 없습니다.");
                                return;
                            }
                            strConfirm = string.Format("발송 대상이 선택된 교인({0}건)으로 선택되어 있습니다. 회신번호 [{1}]로 작성된 내역으로 발송하시겠습니까?{2}{3}", selCnt, txtCallbackNum.Text, Environment.NewLine, msgShown);
                        }
                        else
                        {
                            strConfirm = string.Format("발송 대상이 검색된 교인({0}건)으로 선택되어 있습니다. 회신번호 [{1}]로 작성된 내역으로 발송하시겠습니까?{2}{3}", res.GetDvRowsCount(), txtCallbackNum.Text, Environment.NewLine, msgShown);
                        }
                    }

                    // The confirmation text ends with either the reservation date and time or a
                    // note that the message goes now. This same text is recorded below as the 발송
                    // 대상 history entry.
                    if (chkReservation.Checked)
                        strConfirm += Environment.NewLine + Environment.NewLine + monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + "시 " + comboReservationMinute.SelectedItemValue + "분으로 예약발송합니다.";
                    else
                        strConfirm += Environment.NewLine + Environment.NewLine + "현재 시간으로 발송합니다.";

                    // Any answer other than OK cancels the send and leaves the typed message in
                    // place.
                    if (ConfirmMessageNew(strConfirm) != DialogResult.OK)
                    {
                        sendFlagCheck = false;
                        return;
                    }

                    // This check runs only after the user has confirmed.
                    if (!Code.isValidSmsSendNum(txtCallbackNum.Text.Trim()))
                    {
                        sendFlagCheck = false;
                        InformationMessage("회신번호가 등록 확인된 실제 전화번호가 아니면 발송되지 않습니다.");
                        return;
                    }

                    // This check is skipped when SMSEXCEPTION is Y and runs only when SMS_DOCU_CHK
                    // is set. A representative number must pass is233Board_Docu and a cell-phone
                    // number is233Board_Hino; otherwise the guide dialog opens and the send stops.
                    if (!StDf.SMSEXCEPTION.Equals("Y") && StDf.SMS_DOCU_CHK)
                    {
                        string num = txtCallbackNum.Text.Trim();
                        if ((Code.isDelegateNum(num) && !is233Board_Docu(num, _smsCode)) || (Code.isCellPhoneNum(num) && !is233Board_Hino(num, _smsCode)))
                        {
                            sendFlagCheck = false;
                            using (var guide = new DimodeChurch.Forms.공통.회신번호안내1()) guide.ShowDialog();
                            return;
                        }
                    }

                    // This is the same MSGINITYN condition under which finally clears the message
                    // after a completed send.
                    if (StDf.MSGINITYN.Equals("Y") || StDf.MSGINITYN.Equals("")) btnSend.Enabled = false;

                    // btnPreMsg_Click reads this same SMS/CALLBACKMSG_SMS value back into the
                    // message box.
                    DimodeRegistry.SetRegistryProfile("SMS", "CALLBACKMSG_SMS", memoMsg.Text);
                    txtCallbackNum.Enabled = false;

                    string nowymd = DimodeDate.GetServerYearMonthDay10();
                    string nowhms = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList arrSendWay = new ArrayList();
                    arrSendWay.Add(new DictionaryEntry("-1", "없음"));
                    // All history entries for one send share the server date and time read just
                    // above.
                    DataAccess.WriteHistory("문자내용[" + memoMsg.Text + "]", Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrSendWay, nowymd, nowhms);
                    DataAccess.WriteHistory("발송 대상[" + strConfirm + "]", Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrSendWay, nowymd, nowhms);
                    if (chkReservation.Checked)
                        DataAccess.WriteHistory("예약발송", Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrSendWay, nowymd, nowhms);
                }

                // A resend keeps this default as its send kind, since the radio branches below run
                // only for a new send.
                string strSendGubun = "현재교인";
                ArrayList arrPersons = new ArrayList();

                if (!_bNosSendingFlag)
                {
                    if (radioCurrentPerson.Checked)
                    {
                        string personId = "";
                        if (strPersonForm.Equals("개인신상3"))
                            personId = ((DimodeChurch.Forms.보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"]).Getid();
                        else
                            personId = ((DimodeChurch.Forms.보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"]).Getid();
                        arrPersons.Add(personId.Equals("") ? "-9988776" : personId);
                    }
                    else if (radioSelectedPerson.Checked)
                    {
                        strSendGubun = "선택교인";
                        arrPersons = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    }
                    else if (radioSearchedPerson.Checked)
                    {
                        strSendGubun = "검색교인";
                        arrPersons = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    }

                    // An empty selected or searched list stops the send before any pool row is
                    // written.
                    if (arrPersons.Count == 0)
                    {
                        sendFlagCheck = false;
                        InformationMessage("보낼 교인이 없습니다.");
                        return;
                    }

                    // Seconds are 59, so a reservation falls at the end of the chosen minute.
                    DateTime dtReserv = chkReservation.Checked
                        ? DateTime.Parse(monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59")
                        : DateTime.Now;
                    // Writes the pool rows with the reservation time, or the current time for an
                    // immediate send.
                    SMSNOSendInsert(arrPersons, dtReserv, strSendGubun);
                }

                // Reloads the waiting rows, so _dt_NoSenddingData now holds both older and newly
                // written rows.
                FillNoSendReload();
                DvSMS.Rows.Clear();

                if (_dt_NoSenddingData != null && _dt_NoSenddingData.Rows.Count != 0)
                {
                    // The count starts at 1, so the first finished row already shows progress.
                    // With 4 rows, SetStatusMessage shows 1/4 through 4/4 and the bar moves 25,
                    // 50, 75, 100.
                    int completeCount = 1;
                    int totalCnt = _dt_NoSenddingData.Rows.Count;
                    // The loop runs over a copy, so changes to _dt_NoSenddingData while it runs
                    // cannot disturb the iteration.
                    foreach (DataRow dr in _dt_NoSenddingData.Copy().Rows)
                    {
                        // A false result ends the whole send at once. Rows not yet sent stay
                        // waiting, and the finally block still runs.
                        if (!SendMessage(_smsCode, dr["ID"].ToString(), strSendGubun, dr)) return;
                        SetStatusMessage(EStatusMsg.Send, completeCount++, totalCnt);
                        // DoEvents lets the status text and progress bar repaint between rows,
                        // while _bSendFlag keeps the window from closing.
                        Application.DoEvents();
                    }
                }

                // A copy also goes to the logged-in user when chkSendUser is checked and the
                // user's PID is neither empty nor "0".
                if (chkSendUser.Checked && !Constants.Login.USERPID.Equals("") && !Constants.Login.USERPID.Equals("0"))
                {
                    SendMessageLogin(_smsCode, Constants.Login.USERPID, "로그인사용자");
                }

                // This reload leaves only the rows still waiting in the unsent list.
                FillNoSendReload();

                if (StDf.MSGDUPLICATEYN.Equals("Y"))
                    InformationMessage(" 메세지가 발송되었습니다. 보낸 날짜의 중복된 메세지는 발송되지 않습니다.");
                else
                    InformationMessage(" 메세지가 발송되었습니다.");

                lblStatus.Text = "전송완료";
                txtCallbackNum.Enabled = true;
            }
            catch (Exception ex)
            {
                // After an error, finally still restores the controls. The message text is kept or
                // cleared by the same MSGINITYN and sendFlagCheck rule.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                // The message is cleared only when the send went ahead, so a failed check or a
                // cancelled confirmation keeps the typed text.
                if ((StDf.MSGINITYN.Equals("Y") || StDf.MSGINITYN.Equals("")) && sendFlagCheck)
                {
                    memoMsg.Text = string.Empty;
                    txtByte.Text = "0";
                }
                btnSend.Enabled = true;
                btnSend.Visible = true;
                txtCallbackNum.Enabled = true;
                gbxFocus.Enabled = true;
                // The reservation box comes back enabled only when the reservation checkbox is
                // checked.
                gbReservation.Enabled = chkReservation.Checked;
                chkReservation.Enabled = true;
                monthReservation.Enabled = true;
                chkNoCheck.Enabled = true;
                _bSendFlag = false;
            }
        }
    }
}
