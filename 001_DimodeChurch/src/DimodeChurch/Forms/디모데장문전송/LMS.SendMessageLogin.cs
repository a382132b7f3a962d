/*
 * Sends one long-form text to the member row looked up by ID in TblNm.PTABLE, reading the text,
 * subject, callback number, sender name and reservation time from this form's controls. The method
 * fills the placeholders in the memo text from that row's columns. It then screens the row for a
 * short phone number, a text over 2000 bytes, an opt-out flag or a deceased state. Each rejection
 * is written to history and added as a line to the DvSMS grid. An accepted row is first recorded
 * in SMS_HISTORY and then queued on the "DataBaseLgSMS" connection, in MMS_MSG when the text is
 * over 90 bytes and in SC_TRAN otherwise. Any exception is logged to history and shown through
 * DisplayError.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.DataAccess;
using IxveNix.Win.DimodeUtils;
using System.Net.NetworkInformation;
using ThoughtWorks.QRCode.Codec;
using System.Drawing.Imaging;
using DimodeChurch.Forms.디모데문자전송;
using System.Data.Odbc;


namespace DimodeChurch.Forms.디모데장문전송
{
    /// <summary>
    /// SMS에 대한 요약 설명입니다.
    /// </summary>
    public partial class LMS : DimodeBaseSDI
    {
        #region 메세지 보내기
        /// <summary>
        /// 메세지 보내기
        /// </summary>
        private void SendMessageLogin( string smsCode, string id, string gubun)
        {
            try
            {
                // An empty or "0" id is replaced by a fixed value, so the WHERE clause below never
                // filters on an empty or zero ID.
                if (id.Equals("") || id.Equals("0")) 
                {
                       id = "-99999988";                    
                }
                string sql = "";


                // The phone column depends on the encryption option: when it is empty or "ALL",
                // HANDPHONEENC is decrypted in SQL with Constants.EVNKEY and aliased to HANDPHONE;
                // when it is "PART", the plain HANDPHONE column is read. Both queries alias the
                // same column list, so the loop can read the same names either way.
                if ((StDf.USEENCYPTOPT).Equals("") || (StDf.USEENCYPTOPT).Equals("ALL"))
                {
                    sql = "SELECT ID,NAME, NAMEDISTINCT,dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE,CVNAME,CHKSMS,FREE1,FREE2,FREE3,FREE4,FREE5,FREE6, RANGE, RANGE1, RANGE2, RANGE3, CARNUM, STATE, STATE1 FROM " + TblNm.PTABLE + " ";
                }
                else if ((StDf.USEENCYPTOPT).Equals("PART"))
                {
                    sql = "SELECT ID,NAME, NAMEDISTINCT, HANDPHONE,CVNAME,CHKSMS,FREE1,FREE2,FREE3,FREE4,FREE5,FREE6, RANGE, RANGE1, RANGE2, RANGE3, CARNUM, STATE, STATE1 FROM " + TblNm.PTABLE + " ";
                }
                ArrayList arry = new ArrayList();
                arry.Add(new DictionaryEntry("ID", id));
                // The single ID pair is turned into a WHERE clause joined with AND by
                // SQLStringBuilder.GetWhere.
                sql = sql + SQLStringBuilder.GetWhere(arry, SQLStringBuilder.AndOr.AND);
                DataSet ds = DataAccess.GetDataSet(sql);
                // The method returns without any message or history entry unless the query yields
                // exactly one table.
                if (ds.Tables.Count == 0 || ds.Tables.Count > 1) return;
                ArrayList arraySMS = new ArrayList();
                // This placeholder pair ("-1", "없음") is the same list passed to every WriteHistory
                // call in this method.
                arraySMS.Add(new DictionaryEntry((string)("-1"), (string)("없음")));
                // The date and time are taken once, before the loop, so every history entry
                // written by this call shares the same stamp.
                string date = DimodeDate.GetServerYearMonthDay10();
                string time = DimodeDate.GetCurrentDateTimeType5();
                string status = string.Empty;
                string status1 = string.Empty;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The text is rebuilt from the memo for every row, because the Replace calls
                    // below change messageText for that one member.
                    string messageText = memoMsg.Text;
                    string subject = txtSubject.Text.Trim();
                    // When the sender-name box is checked, the sender name is appended on a new
                    // line before the placeholders are replaced, so it counts toward the byte
                    // limits below.
                    if (chkSendName.Checked)
                    {
                        messageText = messageText + Environment.NewLine + txtSendName.Text;
                    }
                    string sname = dr["NAME"].ToString();
                    status = dr["state"].ToString();
                    status1 = dr["state1"].ToString();
                    // With SMSONLYNAMEOPT set to "Y", a name whose first character is Hangul is
                    // first passed through Code.GetSmsNameOnly; any other name, including an empty
                    // one, replaces [NAME] unchanged.
                    if (StDf.SMSONLYNAMEOPT.Equals("Y"))
                    {

                        if (sname.Length > 0 )
                        {
                            // The length check above guarantees that nm[0] exists here.
                            char[] nm = sname.ToCharArray(); 
                            if (Code.IsHangul(nm[0]))
                            {
                                sname = Code.GetSmsNameOnly(sname);
                                messageText = messageText.Replace("[NAME]", sname);

                            }
                            else
                            {
                                messageText = messageText.Replace("[NAME]", sname);
                            }
                            
                        }
                        else
                        {
                            messageText = messageText.Replace("[NAME]", sname);
                        }

                    }
                    else
                    {
                        messageText = messageText.Replace("[NAME]", sname);
                    }

                    // Contains matches the title anywhere in CVNAME, so a title that contains one
                    // of these words (evangelist, licensed preacher, minister, missionary, elder,
                    // pastor) is inserted whole. Any other title is passed to Code.GetRight with
                    // length 2 before it replaces [CV].
                    if ((dr["CVNAME"].ToString().Contains("전도사")
                        || dr["CVNAME"].ToString().Contains("강도사")
                        || dr["CVNAME"].ToString().Contains("교역자")
                        || dr["CVNAME"].ToString().Contains("선교사")
                        || dr["CVNAME"].ToString().Contains("장로")) || dr["CVNAME"].ToString().Contains("목사"))
                    {
                        messageText = messageText.Replace("[CV]", dr["CVNAME"].ToString());
                    }
                    else
                    {
                        messageText = messageText.Replace("[CV]", Code.GetRight(dr["CVNAME"].ToString(), 2));
                    }
                    // The remaining placeholders are replaced with the raw column values, in the
                    // order shown. Replace affects every occurrence of a placeholder in the text.
                    messageText = messageText.Replace("[ND]", dr["NAMEDISTINCT"].ToString());
                    messageText = messageText.Replace("[ID]", dr["ID"].ToString());
                    messageText = messageText.Replace("[RANGE]", dr["RANGE"].ToString());
                    messageText = messageText.Replace("[RANGE1]", dr["RANGE1"].ToString());
                    messageText = messageText.Replace("[RANGE2]", dr["RANGE2"].ToString());
                    messageText = messageText.Replace("[RANGE3]", dr["RANGE3"].ToString());
                    messageText = messageText.Replace("[CARNUM]", dr["CARNUM"].ToString());
                    // The text of comboFREE is used directly as the column name, and the value
                    // from that column is passed to Code.GetRight with length 3 before it replaces
                    // [FREE]. When comboFREE is empty, any [FREE] placeholder is left in the text.
                    if (!comboFREE.Text.Equals(""))
                        messageText = messageText.Replace("[FREE]", Code.GetRight(dr[comboFREE.Text].ToString(), 3));
 
                    // The byte count under the system default encoding is used for both the
                    // 2000-byte limit and the 90-byte split between the two queue tables. For
                    // example, on a system whose default code page stores each Hangul syllable in
                    // two bytes, a text of 46 syllables counts as 92 bytes and takes the MMS_MSG
                    // path.
                    byte[] textSizeChk = System.Text.Encoding.Default.GetBytes(messageText);
                    string errorMessage = string.Empty;
                    // The checks run in this order and the first match wins, so a row gets at most
                    // one rejection message. A phone value under 9 characters is rejected before
                    // the text size is considered.
                    if ((dr["HANDPHONE"].ToString()).Length < 9) {

                        errorMessage =  dr["NAME"].ToString() + dr["ID"].ToString()+"[핸드폰 번호 짦음]";
                        DataAccess.WriteHistory(errorMessage, Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arraySMS, date, time);
                        DvSMS.Rows.Add(new object[] { errorMessage });
                    }
                    else if (textSizeChk.Length > 2000)
                    {
                        errorMessage = "[" + dr["NAME"].ToString() + dr["ID"].ToString()+"][문자 내용 2000BYTE 초과]";
                        DataAccess.WriteHistory(errorMessage, Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arraySMS, date, time);
                        DvSMS.Rows.Add(new object[] { errorMessage });
                    }
                    else if (dr["CHKSMS"].ToString().Equals("1"))
                    {
                        errorMessage = "[" + dr["NAME"].ToString() + dr["ID"].ToString() + "][문자 거부]";
                        DataAccess.WriteHistory(errorMessage, Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arraySMS, date, time);
                        DvSMS.Rows.Add(new object[] { errorMessage });
                    }
                    else if (status.Equals("별세") || status1.Equals("별세") || status.Equals("소천") || status1.Equals("소천") || status.Equals("사망") || status1.Equals("사망"))
                    {
                        errorMessage = "[" + dr["NAME"].ToString() + dr["ID"].ToString() + "][" + StDf.TDECEASE + "]";
                        DataAccess.WriteHistory(errorMessage, Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arraySMS, date, time);
                        DvSMS.Rows.Add(new object[] { errorMessage });
                    }
                    else
                    {
                        //2015.06.13 LG 이관
                        ArrayList arryLgSms = new ArrayList();
                        ArrayList arryLgSmsHistory = new ArrayList();
                        // Texts over 90 bytes go to MMS_MSG with a subject and lower-case column
                        // names. Shorter texts go to SC_TRAN with TR_-prefixed columns. Both paths
                        // build the same SMS_HISTORY row.
                        if (textSizeChk.Length > 90)
                        {
                            //Lg SMS 전송 준비
                            arryLgSmsHistory = new ArrayList();        

                             //문장과 상대방 정보를 MMS_MSG 테이블로 보냄 
                            arryLgSmsHistory.Add(new DictionaryEntry("PHONE", Code.ChangeCellPhoneToNumber(dr["HANDPHONE"].ToString())));
                            arryLgSmsHistory.Add(new DictionaryEntry("CALLBACK", txtCallbackNum.Text));
                            arryLgSmsHistory.Add(new DictionaryEntry("STATUS", "0"));
                            if (chkReservation.Checked)
                            {
                                // A reserved send is written as the selected day plus hour and
                                // minute with the seconds fixed at 59; for hour "09" and minute
                                // "30" the time part becomes "09:30:59". Without a reservation,
                                // the string "getdate()" is passed as the value.
                                arryLgSmsHistory.Add(new DictionaryEntry("reqdate", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));
                            }
                            else
                            {
                                arryLgSmsHistory.Add(new DictionaryEntry("reqdate", "getdate()"));
                            }
                            arryLgSmsHistory.Add(new DictionaryEntry("MSG", messageText));
                            arryLgSmsHistory.Add(new DictionaryEntry("ID", Constants.Login.USERPID));
                            arryLgSmsHistory.Add(new DictionaryEntry("ETC1", Constants.Login.USERPID));
                            arryLgSmsHistory.Add(new DictionaryEntry("ETC2", dr["NAME"].ToString() + dr["ID"].ToString()));
                            // The hosting flag is accepted in either case, and only then is
                            // smsCode stored in ETC3.
                            if ((StDf.SMSISHOSTING).Equals("Y") || (StDf.SMSISHOSTING).Equals("y"))
                            {
                                arryLgSmsHistory.Add(new DictionaryEntry("ETC3", smsCode));
                            }
                            //2015.06.13 LG 이관
                            arryLgSmsHistory.Add(new DictionaryEntry("FORMGUBUN1", "장문"));
                            arryLgSmsHistory.Add(new DictionaryEntry("FORMGUBUN2", gubun));
                            arryLgSmsHistory.Add(new DictionaryEntry("GUBUN", "cs"));

                            // With no subject typed, the subject is taken from the first six
                            // characters of the message with newlines removed, so it can end up
                            // shorter than six characters. A typed subject has its newlines
                            // removed first and is then cut by Code.GetLeft to six.
                            if (subject.Equals(""))
                            {
                                arryLgSms.Add(new DictionaryEntry("subject", messageText.Substring(0, 6).Replace(Environment.NewLine, "")));
                            }
                            else
                            {
                                arryLgSms.Add(new DictionaryEntry("subject", Code.GetLeft(subject.Replace(Environment.NewLine, ""), 6)));
                            }
                            arryLgSms.Add(new DictionaryEntry("msg", messageText));
                            arryLgSms.Add(new DictionaryEntry("callback", txtCallbackNum.Text));
                            arryLgSms.Add(new DictionaryEntry("etc1", Constants.Login.USERPID));
                            arryLgSms.Add(new DictionaryEntry("etc2", dr["NAME"].ToString() + dr["ID"].ToString()));

                            if ((StDf.SMSISHOSTING).Equals("Y") || (StDf.SMSISHOSTING).Equals("y"))
                            {
                                arryLgSms.Add(new DictionaryEntry("ETC3", smsCode));
                            }
                                // Every queued row starts with status "0" and file_cnt "0".
                                arryLgSms.Add(new DictionaryEntry("status", "0"));
                                arryLgSms.Add(new DictionaryEntry("phone", Code.ChangeCellPhoneToNumber(dr["HANDPHONE"].ToString())));
                                arryLgSms.Add(new DictionaryEntry("file_cnt", "0"));
                                if (chkReservation.Checked)
                                {
                                    arryLgSms.Add(new DictionaryEntry("reqdate", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));
                                }
                                else
                                {
                                    arryLgSms.Add(new DictionaryEntry("reqdate", "getdate()"));
                                }
                                // When MSGDUPLICATEYN is "Y", IsLgLmsMessage is asked about the
                                // same phone, text and txtReservationDate.Text. A true result
                                // records a duplicate in the grid and history and inserts nothing.
                                if (StDf.MSGDUPLICATEYN.Equals("Y"))
                                {
                                    if (IsLgLmsMessage(Code.ChangeCellPhoneToNumber(dr["HANDPHONE"].ToString()), messageText, txtReservationDate.Text))
                                    {
                                        errorMessage = dr["ID"].ToString() + dr["NAME"].ToString() + "[중복 메세지]";
                                        DvSMS.Rows.Add(new object[] { errorMessage });

                                        DataAccess.WriteHistory(errorMessage, Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arraySMS, date, time);
                                    }
                                    else
                                    {
                                        // SMS_HISTORY is written through the default connection
                                        // before the queue row goes to the "DataBaseLgSMS"
                                        // connection. If the second insert throws, the history row
                                        // is already written, and the catch block ends the loop
                                        // for any remaining rows.
                                        string err = SQLStringBuilder.GetInsertClause("SMS_HISTORY", arryLgSmsHistory);
                                        int istres = DataAccess.Execute(err, Name, "발송");

                                        err = SQLStringBuilder.GetInsertClause("MMS_MSG", arryLgSms);
                                        istres = DataAccess.Execute(err, CommandType.Text, "DataBaseLgSMS");
                                    }
                                }

                                else 
                                {
                                    string err = SQLStringBuilder.GetInsertClause("SMS_HISTORY", arryLgSmsHistory);
                                    int istres = DataAccess.Execute(err, Name, "발송");

                                    err = SQLStringBuilder.GetInsertClause("MMS_MSG", arryLgSms);
                                     istres = DataAccess.Execute(err, CommandType.Text, "DataBaseLgSMS");
                                }
                  
                        }
                        else
                        {
                            //Lg SMS 전송 준비
                            arryLgSmsHistory = new ArrayList();   

                            // The history row here uses the same columns as the long path, so
                            // SMS_HISTORY entries look alike whichever queue table receives the
                            // message.
                            arryLgSmsHistory.Add(new DictionaryEntry("PHONE", Code.ChangeCellPhoneToNumber(dr["HANDPHONE"].ToString())));
                            arryLgSmsHistory.Add(new DictionaryEntry("CALLBACK", txtCallbackNum.Text));
                            arryLgSmsHistory.Add(new DictionaryEntry("STATUS", "0"));
                            if (chkReservation.Checked)
                            {
                                arryLgSmsHistory.Add(new DictionaryEntry("reqdate", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));
                            }
                            else
                            {
                                arryLgSmsHistory.Add(new DictionaryEntry("reqdate", "getdate()"));
                            }
                            arryLgSmsHistory.Add(new DictionaryEntry("MSG", messageText));
                            arryLgSmsHistory.Add(new DictionaryEntry("ID", Constants.Login.USERPID));
                            arryLgSmsHistory.Add(new DictionaryEntry("ETC1", Constants.Login.USERPID));
                            arryLgSmsHistory.Add(new DictionaryEntry("ETC2", dr["NAME"].ToString() + dr["ID"].ToString()));
                            if ((StDf.SMSISHOSTING).Equals("Y") || (StDf.SMSISHOSTING).Equals("y"))
                            {
                                arryLgSmsHistory.Add(new DictionaryEntry("ETC3", smsCode));
                            }

                            //2015.06.13 LG 이관
                            arryLgSmsHistory.Add(new DictionaryEntry("FORMGUBUN1", "장문"));
                            arryLgSmsHistory.Add(new DictionaryEntry("FORMGUBUN2", gubun));
                            arryLgSmsHistory.Add(new DictionaryEntry("GUBUN", "cs"));

                            //문장과 상대방 정보를 SC_TRAN 테이블로 보냄 
                            arryLgSms.Add(new DictionaryEntry("TR_PHONE", Code.ChangeCellPhoneToNumber(dr["HANDPHONE"].ToString())));
                            arryLgSms.Add(new DictionaryEntry("TR_CALLBACK", txtCallbackNum.Text));
                            arryLgSms.Add(new DictionaryEntry("TR_MSG", messageText));
                            arryLgSms.Add(new DictionaryEntry("TR_SENDSTAT", "0"));
                            arryLgSms.Add(new DictionaryEntry("TR_RSLTSTAT", "00"));

                            arryLgSms.Add(new DictionaryEntry("TR_ETC1", Constants.Login.USERPID));
                            arryLgSms.Add(new DictionaryEntry("TR_ETC2", dr["NAME"].ToString() + dr["ID"].ToString()));
                            // As on the long path, smsCode is stored only when hosting is enabled,
                            // here in TR_ETC3.
                            if ((StDf.SMSISHOSTING).Equals("Y") || (StDf.SMSISHOSTING).Equals("y"))
                            {
                                arryLgSms.Add(new DictionaryEntry("TR_ETC3", smsCode));
                            }
                            if (chkReservation.Checked)
                            {
                                // The reservation time is built exactly as for the history row,
                                // with the seconds fixed at 59.
                                arryLgSms.Add(new DictionaryEntry("TR_SENDDATE", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));
                            }
                            else
                            {
                                arryLgSms.Add(new DictionaryEntry("TR_SENDDATE", "getdate()"));
                            }
                            if (StDf.MSGDUPLICATEYN.Equals("Y"))
                            {
                                // The short path checks duplicates with the IsLgSmsMessage method
                                // of the short-message form's SMS class, called with the same
                                // phone, text and reservation text as the long path.
                                if (디모데문자전송.SMS.IsLgSmsMessage(Code.ChangeCellPhoneToNumber(dr["HANDPHONE"].ToString()), messageText, txtReservationDate.Text))
                                {
                                    errorMessage = dr["NAME"].ToString() + dr["ID"].ToString() + "[중복 메세지]";
                                    DvSMS.Rows.Add(new object[] { errorMessage });

                                    DataAccess.WriteHistory(errorMessage, Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arraySMS, date, time);
                                }
                                else
                                {
                                    // The insert order matches the long path, with SMS_HISTORY
                                    // first and the carrier queue second.
                                    string err = SQLStringBuilder.GetInsertClause("SMS_HISTORY", arryLgSmsHistory);
                                    int istres = DataAccess.Execute(err, Name, "발송");

                                    err = SQLStringBuilder.GetInsertClause("SC_TRAN", arryLgSms);
                                    istres = DataAccess.Execute(err, CommandType.Text, "DataBaseLgSMS");
                                }
                            }
                            else
                            {
                                string err = SQLStringBuilder.GetInsertClause("SMS_HISTORY", arryLgSmsHistory);
                                int istres = DataAccess.Execute(err, Name, "발송");

                                err = SQLStringBuilder.GetInsertClause("SC_TRAN", arryLgSms);
                                istres = DataAccess.Execute(err, CommandType.Text, "DataBaseLgSMS");
                            }

                        }

                        // With DBDISCONNECTYN set to "Y", _mdiForm.ReSetTime is called once for
                        // each row that passed the screening checks, including rows skipped as
                        // duplicates.
                        if (StDf.DBDISCONNECTYN.Equals("Y")) 
                        {
                            _mdiForm.ReSetTime();
                        }
                        }
                        
                    }
            }
            catch (Exception exp)
            {
                // The date and placeholder list are rebuilt here because those locals are scoped
                // inside the try block.
                string date = DimodeDate.GetServerYearMonthDay10();
                string time = DimodeDate.GetCurrentDateTimeType5();
                ArrayList arraySMS = new ArrayList();
                arraySMS.Add(new DictionaryEntry((string)("-1"), (string)("없음")));
                // The exception message is written to history with this form's name before the
                // error is displayed, so failures leave a history entry as well as showing on
                // screen.
                IxveNix.Win.DataAccess.WriteHistory(exp.Message, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arraySMS, date, time);
                this.DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }
        #endregion
    }
}
