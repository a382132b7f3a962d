using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Text;
using IxveNix.Win;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.디모데문자전송;
using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms.개인신상
{
    /// <summary>
    /// 개인문자
    /// </summary>
    public partial class 개인문자 : DimodeBaseSDI
    {
        /// <summary>
        /// Runs the send in a fixed order: hosting service and payment checks, the send-time check,
        /// message and callback checks, an org code lookup, and the callback-document checks. It
        /// then writes history, asks for confirmation and sends to each recipient row, inserting
        /// every message page into SMS_HISTORY and SC_TRAN. Each rejected recipient gets one line
        /// in DvSMS. chk carries the outcome to finally, which uses it to decide whether to clear
        /// the message and restore the send button.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Every early return after a failed validation sets chk to false. The returns after
            // the service check, the payment check, an empty church-info result and an empty
            // member result leave it true, as does any exception, so finally treats those like a
            // completed send.
            bool chk = true;
            // The reservation controls stay disabled for the whole handler. finally re-enables
            // them on every path.
            chkReservation.Enabled = false;
            gbReservation.Enabled = false;
            try
            {
                // When DBDISCONNECTYN is "Y", _mdiForm.ReSetTime is called here and again after
                // each recipient whose pages were processed.
                if(StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }

                // Only "Y" and "y" turn on the hosting checks. Any other value, empty included,
                // skips this block, the payment block and the org code lookup.
                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    bool isSmsWork = false;
                    StringBuilder smsWorkMsg = null;

                    // SmsWorkCheck reports through out parameters. A false isSmsWork shows the
                    // returned text and stops before any input is checked.
                    SMS.SmsWorkCheck(StDf.C_ENV, out isSmsWork, out smsWorkMsg);
                    if (!isSmsWork)
                    {
                        InformationMessage(smsWorkMsg.ToString());
                        return;
                    }
                }

                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    bool isSmsPayCheck = false;
                    bool isChargeCheck = false;
                    StringBuilder message = null;

                    // The two flags give three outcomes. Both false shows the message and stops.
                    // Charge true with pay false shows the message but the send continues. Every
                    // other combination proceeds silently.
                    SMS.SmsPayCheck(StDf.C_ENV, StDf.SMSCHECKGAP, out isSmsPayCheck, out isChargeCheck, out message);

                    if (!isChargeCheck && !isSmsPayCheck)
                    {
                        InformationMessage(message.ToString());
                        return;
                    }
                    if (isChargeCheck && !isSmsPayCheck)
                    {
                        InformationMessage(message.ToString());
                    }
                }

                // A reserved send passes the date text, chosen hour, chosen minute and seconds
                // "00" to ValidSendSmsTime1. An immediate send checks only the date text with
                // ValidSendSmsTime2. Both failures show the same message.
                if (chkReservation.Checked)
                {
                    if (!DimodeDate.ValidSendSmsTime1(txtReservationDate.Text, comboReservationHour.SelectedItemValue.ToString(), comboReservationMinute.SelectedItemValue.ToString(), "00"))
                    {
                        InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                        chk = false;
                        return;
                    }
                }
                else
                {
                    if (!DimodeDate.ValidSendSmsTime2(txtReservationDate.Text))
                    {
                        InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                        chk = false;
                        return;
                    }
                }

                string resultQuery = string.Empty;
                // When the message contains "FREE" after its first character, a FREE column must
                // be chosen. The chosen text is later used directly as a column name of the
                // recipient rows.
                int free = memoMsg.Text.IndexOf("FREE");
                if (free > 0)
                {
                    if (comboFREE.Text.Equals(""))
                    {
                        InformationMessage("자유 항목 FREE1 ~ FREE6 중 하나를 선택해 주셔야 합니다. ");
                        chk = false;
                        return;
                    }
                }

                // The button is disabled before the remaining checks so a second click can't start
                // another send. finally turns it back on for every rejected path.
                btnSend.Enabled = false;

                if (memoMsg.Text.Trim().Equals(""))
                {
                    InformationMessage(" 보내는 내용이 없습니다. 다시 확인하세요.");
                    chk = false;
                    return;
                }

                if (txtCallbackNum.Text.Trim().Equals(""))
                {
                    InformationMessage(" 보내는 분 번호를 정확히 입력하세요.");
                    chk = false;
                    return;
                }

                // Message text containing a single quote is refused outright. The callback number,
                // page text and name are still passed through EscapeQuote before insert.
                if (memoMsg.Text.Trim().Contains("'"))
                {
                    InformationMessage("작성된 메세지 내용 가운데 작은따옴표가 들어가 있습니다! 작은따옴표는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
                    chk = false;
                    return;
                }

                if (!Code.isValidSmsSendNum(txtCallbackNum.Text.Trim()))
                {
                    InformationMessage("회신번호가 등록 확인된 실제 전화번호가 아니면 발송되지 않습니다.");
                    chk = false;
                    return;
                }

                string tDimodeOrgCode = string.Empty;
                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    //lg SMS 사용 검사
                    if (StDf.C_ENV.Equals(""))
                    {
                        InformationMessage("문자 발송 정보가 부족합니다.");
                        chk = false;
                        return;
                    }

                    // The church id has its quotes doubled before going into the query. Only the
                    // table count is checked here; the first row's cSMSCode becomes
                    // tDimodeOrgCode.
                    resultQuery = "SELECT cUsesms,cSMSCode from v5churchinfo where cchurchid = '" + StDf.C_ENV.Replace("'", "''") + "'";
                    DataSet dsYN = IxveNix.Win.DataAccess.GetDataSet(resultQuery, "DimodeWChurch");
                    if (dsYN.Tables.Count == 0)
                    {
                        return;
                    }
                    // tDimodeOrgCode stays empty when hosting is off. When hosting is on, it is
                    // written as ETC3 and TR_ETC3 on every inserted page.
                    tDimodeOrgCode = dsYN.Tables[0].Rows[0]["cSMSCode"].ToString();
                    if (tDimodeOrgCode.Equals(""))
                    {
                        InformationMessage("문자 발송 정보가 부족합니다.");
                        chk = false;
                        return;
                    }
                }

                // Unless exempt, a delegate or mobile callback number that has no registered
                // document for _smsCode opens the guide dialog and stops. chk is set to false
                // here.
                if (!StDf.SMSEXCEPTION.Equals("Y"))
                {
                    if (StDf.SMS_DOCU_CHK && Code.isDelegateNum(txtCallbackNum.Text.Trim()) && !SMS.is233Board_Docu(txtCallbackNum.Text.Trim(), _smsCode))
                    {

                        회신번호안내1 frm = new 회신번호안내1();
                        frm.ShowDialog();
                        chk = false;
                        return;
                    }

                    if (StDf.SMS_DOCU_CHK && Code.isCellPhoneNum(txtCallbackNum.Text.Trim()) && !SMS.is233Board_Hino(txtCallbackNum.Text.Trim(), _smsCode))
                    {
                        회신번호안내1 frm = new 회신번호안내1();
                        frm.ShowDialog();
                        chk = false;
                        return;
                    }
                }

                // From here the button is hidden as well as disabled. finally decides whether it
                // comes back, based on MSGINITYN, MSGBTNUSEYN and chk.
                btnSend.Visible = false;
                // MakeQuerySearchResultSolo supplies the recipient query. An empty result means
                // nobody is selected, but that is only checked at 188, after both history entries
                // are written.
                resultQuery = MakeQuerySearchResultSolo();

                // The server date and client time are read once. The same values are stamped on
                // every history entry of this send, including the per-recipient deceased entries.
                string dbtime = DimodeDate.GetServerYearMonthDay10();
                string clienttime = DimodeDate.GetCurrentDateTimeType5();

                // arrHis holds a single fixed entry that is passed unchanged to every WriteHistory
                // call in this handler.
                ArrayList arrHis = new ArrayList();
                arrHis.Add(new DictionaryEntry("-1", "없음"));
                // The message text and the search query are both recorded before the confirmation
                // dialog. They stay recorded even if the user cancels or the query turns out
                // empty.
                IxveNix.Win.DataAccess.WriteHistory("문자내용[" + memoMsg.Text + "]", this.Name, "발송", Login.USERID
                    , Login.USERPID, Login.USERNAME, arrHis, dbtime, clienttime);
                IxveNix.Win.DataAccess.WriteHistory(resultQuery, this.Name, "검색", Login.USERID
                    , Login.USERPID, Login.USERNAME, arrHis, dbtime, clienttime);

                if (resultQuery.Equals(string.Empty)) { InformationMessage("교인을 검색또는 선택하세요."); chk = false; return; }

                string sendMessage = memoMsg.Text;
                // The confirmation shows the text after a round trip through Encoding.Default, so
                // the prompt shows what that encoding can represent. The per-recipient pages are
                // built from memoMsg.Text itself.
                byte[] bytes = System.Text.Encoding.Default.GetBytes(sendMessage);

                string message2 = "작성된 내역으로 발송하시겠습니까?" + System.Environment.NewLine + System.Text.Encoding.Default.GetString(bytes);
                // The reservation line takes the date from monthReservation.SelectionStart as
                // yyyy-MM-dd, plus the hour and minute values. For example, hour 14 and minute 30
                // give "… 14시 30분으로 예약발송합니다." after the date.
                if (chkReservation.Checked)
                {
                    string reservationMessage =
                                monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + "시 "
                         + comboReservationMinute.SelectedItemValue + "분으로 예약발송합니다.";

                    message2 = message2 + System.Environment.NewLine + System.Environment.NewLine + reservationMessage;
                }
                else
                {
                    message2 = message2 + System.Environment.NewLine + System.Environment.NewLine + "현재 시간으로 발송합니다.";
                }

                // Any result other than OK cancels with chk false. No rows have been inserted at
                // this point.
                DialogResult etrafficParking1 = ConfirmMessageNew(message2);
                if (etrafficParking1 != DialogResult.OK)
                {
                    chk = false;
                    return;
                }

                // This uses DataAccess.GetDataSet with the query alone, unlike the church-info
                // lookup. Each row must provide NAME, state, state1, CVNAME, ID, NAMEDISTINCT,
                // HANDPHONE, TEL and CHKSMS, plus the chosen FREE column if one is selected.
                DataSet ds = DataAccess.GetDataSet(resultQuery);
                if (ds.Tables.Count == 0) return;

                // aysRowValue is declared once but rebuilt as a new list for every page that is
                // sent.
                ArrayList aysRowValue = null;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Each recipient starts from a fresh copy of the typed text, so replacing
                    // placeholders for one row never affects the next.
                    string message3 = memoMsg.Text;
                    string txtName = dr["NAME"].ToString();
                    string state = dr["state"].ToString();
                    string state1 = dr["state1"].ToString();

                    // With SMSONLYNAMEOPT "Y", a name whose first character is Hangul goes through
                    // Code.GetSmsNameOnly before replacing [NAME]. Every other case, an empty name
                    // included, substitutes NAME as it is.
                    if (StDf.SMSONLYNAMEOPT.Equals("Y"))
                    {
                        if (txtName.Length > 0)
                        {
                            char[] chars = txtName.ToCharArray();
                            if (Code.IsHangul(chars[0]))
                            {
                                txtName = Code.GetSmsNameOnly(txtName);
                                message3 = message3.Replace("[NAME]", txtName);
                            }
                            else
                            {
                                message3 = message3.Replace("[NAME]", txtName);
                            }
                        }
                        else
                        {
                            message3 = message3.Replace("[NAME]", txtName);
                        }
                    }
                    else
                    {
                        message3 = message3.Replace("[NAME]", txtName);
                    }
                    // The three listed titles replace [CV] whole. Any other CVNAME is passed
                    // through Code.GetRight with 2 before substitution.
                    if (dr["CVNAME"].ToString().Equals("전도사") || dr["CVNAME"].ToString().Equals("강도사") || dr["CVNAME"].ToString().Equals("선교사"))
                    {
                        message3 = message3.Replace("[CV]", dr["CVNAME"].ToString());
                    }
                    else
                    {
                        message3 = message3.Replace("[CV]", Code.GetRight(dr["CVNAME"].ToString(), 2));
                    }
                    message3 = message3.Replace("[ID]", dr["ID"].ToString());
                    message3 = message3.Replace("[ND]", dr["NAMEDISTINCT"].ToString());
                    // [FREE] is only replaced when a column was chosen. That column's value goes
                    // through Code.GetRight with 3.
                    if (!comboFREE.Text.Equals("")) message3 = message3.Replace("[FREE]", Code.GetRight(dr[comboFREE.Text].ToString(), 3));

                    string tMsgString = string.Empty;
                    // Send type "1" uses HANDPHONE only. It is rejected when shorter than 9
                    // characters, 15 or longer, or containing any of , . ! ? / & '. For example,
                    // "010-1234" has length 8 and is logged as too short. Each rejection adds
                    // NAME+ID with a reason to DvSMS and skips the row.
                    if (StDf.USESMSSENDTYPE.Equals("1"))
                    {
                        if (dr["HANDPHONE"].ToString().Length < 9)
                        {
                            tMsgString = dr["NAME"].ToString() + dr["ID"].ToString() + "[핸드폰 번호 짦음]";
                            DvSMS.Rows.Add(new object[] {
                                    tMsgString
                                });
                            continue;
                        }
                        if (dr["HANDPHONE"].ToString().Length >= 15)
                        {
                            tMsgString = dr["NAME"].ToString() + dr["ID"].ToString() + "[핸드폰 번호 길이 초과]";
                            DvSMS.Rows.Add(new object[] {
                                    tMsgString
                                });
                            continue;
                        }
                        if (dr["HANDPHONE"].ToString().Contains(",") || dr["HANDPHONE"].ToString().Contains(".") ||
                            dr["HANDPHONE"].ToString().Contains("!") || dr["HANDPHONE"].ToString().Contains("?") ||
                            dr["HANDPHONE"].ToString().Contains("/") || dr["HANDPHONE"].ToString().Contains("&") ||
                            dr["HANDPHONE"].ToString().Contains("'"))
                        {
                            tMsgString = dr["NAME"].ToString() + dr["ID"].ToString() + "[핸드폰 번호에 특수문자 포함]";
                            DvSMS.Rows.Add(new object[] {
                                    tMsgString
                                });
                            continue;
                        }
                    }
                    else
                    {
                        // Other send types fall back to TEL when HANDPHONE is empty. TEL is
                        // rejected when under 9 characters or containing the same special
                        // characters, with no upper length limit. A non-empty HANDPHONE gets the
                        // same checks as type "1".
                        if (dr["HANDPHONE"].ToString().Length == 0)
                        {
                            if (dr["TEL"].ToString().Length < 9)
                            {
                                tMsgString = dr["NAME"].ToString() + dr["ID"].ToString() + "[전화번호 짦음]";
                                DvSMS.Rows.Add(new object[] {
                                    tMsgString
                                });
                                continue;
                            }
                            if (dr["TEL"].ToString().Contains(",") || dr["TEL"].ToString().Contains(".") ||
                                dr["TEL"].ToString().Contains("!") || dr["TEL"].ToString().Contains("?") ||
                                dr["TEL"].ToString().Contains("/") || dr["TEL"].ToString().Contains("&") ||
                                dr["TEL"].ToString().Contains("'"))
                            {
                                tMsgString = dr["NAME"].ToString() + dr["ID"].ToString() + "[전화번호에 특수문자 포함]";
                                DvSMS.Rows.Add(new object[] {
                                    tMsgString
                                });
                                continue;
                            }
                        }
                        else
                        {
                            if (dr["HANDPHONE"].ToString().Length > 0 && dr["HANDPHONE"].ToString().Length < 9)
                            {
                                tMsgString = dr["NAME"].ToString() + dr["ID"].ToString() + "[핸드폰 번호 짦음]";
                                DvSMS.Rows.Add(new object[] {
                                    tMsgString
                                });
                                continue;
                            }
                            if (dr["HANDPHONE"].ToString().Length >= 15)
                            {
                                tMsgString = dr["NAME"].ToString() + dr["ID"].ToString() + "[핸드폰 번호 길이 초과]";
                                DvSMS.Rows.Add(new object[] {
                                    tMsgString
                                });
                                continue;
                            }
                            if (dr["HANDPHONE"].ToString().Length < 9)
                            {
                                tMsgString = dr["NAME"].ToString() + dr["ID"].ToString() + "[핸드폰 번호 짦음]";
                                DvSMS.Rows.Add(new object[] {
                                    tMsgString
                                });
                                continue;
                            }
                            if (dr["HANDPHONE"].ToString().Contains(",") || dr["HANDPHONE"].ToString().Contains(".") ||
                                dr["HANDPHONE"].ToString().Contains("!") || dr["HANDPHONE"].ToString().Contains("?") ||
                                dr["HANDPHONE"].ToString().Contains("/") || dr["HANDPHONE"].ToString().Contains("&") ||
                                dr["HANDPHONE"].ToString().Contains("'"))
                            {
                                tMsgString = dr["NAME"].ToString() + dr["ID"].ToString() + "[핸드폰 번호에 특수문자 포함]";
                                DvSMS.Rows.Add(new object[] {
                                    tMsgString
                                });
                                continue;
                            }
                        }
                    }

                    // Only rows that pass the number checks reach here. CHKSMS "1" logs a refusal.
                    // A state or state1 of 별세, 소천 or 사망 logs TDECEASE and also writes a history
                    // entry. Only the remaining rows are split and inserted.
                    if (dr["CHKSMS"].ToString().Equals("1"))
                    {
                        tMsgString = "[" + dr["NAME"].ToString() + dr["ID"].ToString() + "][문자 거부]";
                        DvSMS.Rows.Add(new object[] {
                                    tMsgString
                                });
                    }
                    else if (state.Equals("별세") || state1.Equals("별세") || state.Equals("소천") || state1.Equals("소천") || state.Equals("사망") || state1.Equals("사망"))
                    {
                        tMsgString = "[" + dr["NAME"].ToString() + dr["ID"].ToString() + "][" + StDf.TDECEASE + "]";
                        IxveNix.Win.DataAccess.WriteHistory(tMsgString, this.Name, "발송", Login.USERID, Login.USERPID, Login.USERNAME, arrHis, dbtime, clienttime);
                        DvSMS.Rows.Add(new object[] {
                                    tMsgString
                                });
                    }
                    else
                    {
                        //cRec = 90 byte 를 넘어가면 장문 처리되기 때문에 msg 를 90byte 씩 나눠서 DATA BASE에 insert 해준다.
                        int iByteCnt = Convert.ToInt32(txtPageCnt.Text) + 1; //param부분 제외 순수 byte 수 (장문 page 수)
                        // txtPageCnt.Text must parse as an integer, or Convert throws into the
                        // catch. The split below must not produce more pages than that count plus
                        // one, because each page index writes into this array.
                        string[] arrMsg = new string[iByteCnt]; // 메세지를 담을 array 설정

                        //메세지 array 초기화
                        for (int ii = 0; ii < arrMsg.Length; ii++)
                        {
                            arrMsg[ii] = "";
                        }

                        // The byte count is estimated as 2 for a code above 128 and 1 otherwise.
                        // When the running count passes 90, the current character starts the next
                        // page. For example, 46 Hangul characters give 45 on page 0 (90 bytes),
                        // and the 46th reaches 92 and opens page 1 with count 2. With ASCII, the
                        // 91st character opens page 1.
                        int j = 0, cnt = 0, page = 0;
                        string tmpmsg = string.Empty;
                        foreach (char c in message3)
                        {
                            j = Convert.ToInt32(c);
                            if (j > 128)
                                cnt = cnt + 2;
                            else
                                cnt++;

                            if (cnt > 90)
                            {
                                tmpmsg = "";
                                // The count restarts at the size of the character that overflowed,
                                // because that character becomes the first one on the new page.
                                cnt = j > 128 ? 2 : 1;
                                page++;
                            }

                            tmpmsg += c.ToString();
                            // arrMsg[page] is overwritten after every character, so each slot ends
                            // up holding its complete page.
                            arrMsg[page] = tmpmsg; //90Byte 를 잘라서 Message array 에 넣는다.
                        }

                        // The target number is the same for every page of a recipient. It is
                        // re-derived inside the loop using the same HANDPHONE-or-TEL rule as the
                        // validation above.
                        string phoneNumber = "";

                        ArrayList arrRowValue = new ArrayList();
                        for (int i = 0; i < Convert.ToInt32(arrMsg.Length); i++) //Message array 길이
                        {
                            if (StDf.USESMSSENDTYPE.Equals("1"))
                            {
                                phoneNumber = dr["HANDPHONE"].ToString();
                            }
                            else
                            {
                                if (dr["HANDPHONE"].ToString().Length == 0)
                                {
                                    phoneNumber = dr["TEL"].ToString();
                                }
                                else
                                {
                                    phoneNumber = dr["HANDPHONE"].ToString();
                                }
                            }

                            // Unfilled slots are skipped, so only pages that received characters
                            // are inserted. For example, a count of 1 with a 40-byte message
                            // leaves arrMsg[1] empty.
                            if (!arrMsg[i].Trim().Equals(""))
                            {
                                // Two parallel column lists are built per page. aysRowValue goes
                                // to SMS_HISTORY and arrRowValue goes to SC_TRAN. They share the
                                // phone, callback, page text, sender PID, NAME+ID, optional org
                                // code and send time.
                                aysRowValue = new ArrayList();
                                aysRowValue.Add(new DictionaryEntry("PHONE", Code.ChangeCellPhoneToNumber(phoneNumber)));
                                aysRowValue.Add(new DictionaryEntry("CALLBACK", EscapeQuote(txtCallbackNum.Text)));
                                aysRowValue.Add(new DictionaryEntry("STATUS", "0"));
                                if (chkReservation.Checked)
                                {
                                    // A reserved send gets seconds fixed at ":59". An immediate
                                    // send passes the literal text "getdate()" as the REQDATE
                                    // value. The same pair is repeated for TR_SENDDATE.
                                    aysRowValue.Add(new DictionaryEntry("REQDATE", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " "
                                    + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));
                                }
                                else
                                {
                                    aysRowValue.Add(new DictionaryEntry("REQDATE", "getdate()"));
                                }
                                aysRowValue.Add(new DictionaryEntry("MSG", EscapeQuote(arrMsg[i])));
                                aysRowValue.Add(new DictionaryEntry("ID", Login.USERPID));
                                aysRowValue.Add(new DictionaryEntry("ETC1", Login.USERPID));
                                aysRowValue.Add(new DictionaryEntry("ETC2", EscapeQuote(dr["NAME"].ToString() + dr["ID"].ToString())));
                                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                                {
                                    aysRowValue.Add(new DictionaryEntry("ETC3", EscapeQuote(tDimodeOrgCode)));
                                }
                                //기록 부분 다모아
                                aysRowValue.Add(new DictionaryEntry("FORMGUBUN1", "단문"));
                                aysRowValue.Add(new DictionaryEntry("FORMGUBUN2", "개인신상"));
                                aysRowValue.Add(new DictionaryEntry("GUBUN", "cs"));

                                arrRowValue.Add(new DictionaryEntry("TR_PHONE", Code.ChangeCellPhoneToNumber(phoneNumber)));
                                arrRowValue.Add(new DictionaryEntry("TR_CALLBACK", EscapeQuote(txtCallbackNum.Text)));
                                arrRowValue.Add(new DictionaryEntry("TR_MSG", EscapeQuote(arrMsg[i])));
                                arrRowValue.Add(new DictionaryEntry("TR_SENDSTAT", "0"));
                                arrRowValue.Add(new DictionaryEntry("TR_RSLTSTAT", "00"));
                                arrRowValue.Add(new DictionaryEntry("TR_ETC1", Login.USERPID));
                                arrRowValue.Add(new DictionaryEntry("TR_ETC2", EscapeQuote(dr["NAME"].ToString() + dr["ID"].ToString())));
                                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                                {
                                    arrRowValue.Add(new DictionaryEntry("TR_ETC3", EscapeQuote(tDimodeOrgCode)));
                                }
                                if (chkReservation.Checked)
                                {
                                    arrRowValue.Add(new DictionaryEntry("TR_SENDDATE", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " "
                                      + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));
                                }
                                else
                                {
                                    arrRowValue.Add(new DictionaryEntry("TR_SENDDATE", "getdate()"));
                                }

                                // With duplicate checking on, IsAgentDuplicate looks in SC_TRAN
                                // using HANDPHONE (not phoneNumber), the page text and
                                // txtReservationDate.Text. A duplicate page logs a DvSMS line and
                                // inserts nothing for that page.
                                if (StDf.MSGDUPLICATEYN.Equals("Y"))
                                {
                                    if (IsAgentDuplicate("SC_TRAN", Code.ChangeCellPhoneToNumber(dr["HANDPHONE"].ToString()), arrMsg[i], txtReservationDate.Text))
                                    {
                                        tMsgString = dr["NAME"].ToString() + dr["ID"].ToString() + "[중복 메세지]";
                                        DvSMS.Rows.Add(new object[] {
                                            tMsgString
                                        });
                                        arrRowValue.Clear();
                                    }
                                    else
                                    {
                                        // The history row is inserted before the SC_TRAN row. fRes
                                        // is assigned from both calls, but the loop continues
                                        // whatever they return.
                                        string insertQuery = SQLStringBuilder.GetInsertClause("SMS_HISTORY", aysRowValue);
                                        Int32 fRes = DataAccess.Execute(insertQuery, this.Name, "발송");

                                        fRes = InsertAgentRow("SC_TRAN", arrRowValue);
                                        // arrRowValue is reused across pages, so it must be
                                        // cleared after each SC_TRAN insert. On the duplicate
                                        // branch it is cleared as well.
                                        arrRowValue.Clear();
                                    }
                                }
                                else
                                {
                                    // With duplicate checking off, every non-empty page is
                                    // inserted into both tables unconditionally.
                                    string insertQuery = SQLStringBuilder.GetInsertClause("SMS_HISTORY", aysRowValue);
                                    Int32 fRes = DataAccess.Execute(insertQuery, this.Name, "발송");

                                    fRes = InsertAgentRow("SC_TRAN", arrRowValue);
                                    arrRowValue.Clear();
                                }
                            }
                        }

                        // This runs once per recipient whose pages were processed, including when
                        // every page was a duplicate. Rows skipped by continue or logged as
                        // refused or deceased don't reach it.
                        if (StDf.DBDISCONNECTYN.Equals("Y"))
                        {
                            _mdiForm.ReSetTime();
                        }
                    }
                }

                // The completion message is shown even when every row was rejected. Rejections are
                // visible only in DvSMS.
                if (StDf.MSGDUPLICATEYN.Equals("Y"))
                {
                    InformationMessage(" 메세지가 발송되었습니다. 보낸 날짜의 중복된 메세지는 발송되지 않습니다.");
                }
                else
                {
                    InformationMessage(" 메세지가 발송되었습니다.");
                }
            }
            catch (Exception err)
            {
                // A failure at any step is reported here. chk keeps its value, so finally may
                // still clear the message.
                this.DisplayError(this.Name, err.Message, err);
            }
            finally
            {
                //메세지 초기화 유무
                if (StDf.MSGINITYN.Equals("Y") || StDf.MSGINITYN.Equals(""))
                {
                    if (chk)
                    {
                        memoMsg.Text = string.Empty;
                        txtByte.Text = string.Empty;
                        txtPageCnt.Text = "1";
                        txtByte.Text = "0";

                        if (StDf.MSGBTNUSEYN.Equals("Y"))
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
                    btnSend.Enabled = true;
                    btnSend.Visible = true;
                }

                // The reservation controls are re-enabled on every exit, matching the disable at
                // the top.
                chkReservation.Enabled = true;
                gbReservation.Enabled = true;
            }
        }

        /// <summary>
        /// 레지스트리 값을 가져온다.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // When the trimmed, lower-cased C_ENV equals "landerel", the callback number is
                // read from a key suffixed with Login.USERPID, giving one value per user.
                // Otherwise a single shared CALLBACKNUM key is used.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    txtCallbackNum.Text = IxveNix.Win.DimodeUtils.DimodeRegistry.
                            GetRigistryProfile("SMS", "CALLBACKNUM" + Login.USERPID);
                }
                else
                {
                    txtCallbackNum.Text = IxveNix.Win.DimodeUtils.DimodeRegistry.
                            GetRigistryProfile("SMS", "CALLBACKNUM");
                }

                string tmpShowRegNo = IxveNix.Win.DimodeUtils.DimodeRegistry.
                                                   GetRigistryProfile("SMS", "SHOWREGNO");
                // Only "2" selects rdoMyRegNo. "1", an empty value or any other stored text
                // selects rdoAllRegNo.
                if (tmpShowRegNo.Equals("1"))
                {
                    rdoAllRegNo.Checked = true;
                }
                else if (tmpShowRegNo.Equals("2"))
                {
                    rdoMyRegNo.Checked = true;
                }
                else
                {
                    rdoAllRegNo.Checked = true;
                }
            }
            catch (Exception err)
            {
                this.DisplayError(this.Name, err.Message, err);
            }
            finally
            {
                
            }
        }

        /// <summary>
        /// 레지스트리 값을 저장한다.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {

                // Uses the same key rule as GetReistryInformation, so a saved callback number is
                // read back from the same key under the same C_ENV.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.
                           SetRegistryProfile("SMS", "CALLBACKNUM" + Login.USERPID, txtCallbackNum.Text);
                }
                else
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.
                           SetRegistryProfile("SMS", "CALLBACKNUM", txtCallbackNum.Text);
                }

                // Stores "2" only for rdoMyRegNo. Every other state stores "1", which matches how
                // the reader maps values back to the radio buttons.
                if (rdoAllRegNo.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.
                            SetRegistryProfile("SMS", "SHOWREGNO", "1");
                }
                else if (rdoMyRegNo.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.
                            SetRegistryProfile("SMS", "SHOWREGNO", "2");
                }
                else
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.
                            SetRegistryProfile("SMS", "SHOWREGNO", "1");
                }
            }
            catch (Exception err)
            {
                this.DisplayError(this.Name, err.Message, err);
            }
            finally
            {
                
            }
        }

        /// <summary>
        /// SQL 문자열 값의 작은따옴표를 이중으로 바꾼다.
        /// </summary>
        private static string EscapeQuote(string value)
        {
            // Returns null unchanged and otherwise doubles each single quote; for example, O'Neil
            // becomes O''Neil. It is applied to the callback, page text, NAME+ID and org code
            // before they go into the column lists.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 실패한 내역 
        /// </summary>
        private void InitDataGridView()
        {
            try
            {
                // Creates the grid's single column. Every rejection line is added elsewhere as a
                // one-element object array, which fills exactly this column.
                DvSMS.Columns.Add("GUBUN", "실패내역");
                DvSMS.SortDisable();
                // The width array has one entry, one for each column added above.
                this.DvSMS.ColumnsSize(new int[] { 400 });
            }
            catch (Exception err)
            {
                this.DisplayError(this.Name, err.Message, err);
            }
            finally
            {
                
            }
        }
    }
}
