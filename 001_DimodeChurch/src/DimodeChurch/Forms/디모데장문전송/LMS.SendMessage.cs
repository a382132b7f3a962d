/*
 * Builds and queues one templated text message per member row, and restores this form's saved
 * sending options from the registry profile. SendMessage fills the row's values into the CONTENT
 * template. It rejects the row for a bad phone number, an opt-out flag, a size over 2000 bytes or
 * a death state, logging a note to the DvSMS grid and the history. Otherwise it inserts an
 * SMS_HISTORY row and then either an MMS_MSG row (over 90 bytes) or an SC_TRAN row on the
 * DataBaseLgSMS connection. Every exit from the try calls SMSNOSendDelete on the row, and false is
 * returned only from the catch. GetReistryInformation reads the SMS section of the profile into
 * the form's check boxes, radio buttons and text boxes.
 */
#region Using

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

#endregion

namespace DimodeChurch.Forms.디모데장문전송
{
    /// <summary>
    /// 장문 문자 전송 화면입니다.
    /// </summary>
    public partial class LMS : DimodeBaseSDI
    {
        #region  메서드(Method)

        /// <summary>
        /// 문자를 전송한다.
        /// </summary>
        private bool SendMessage(string smsCode, string id, string gubun, DataRow Row)
        {
            // Row must carry every column read below (CONTENT, STATE, STATE1, ID, NAME, CVNAME,
            // NAMEDISTINCT, RANGE to RANGE3, CARNUM, HANDPHONE, TEL, CHKSMS, msgsubject). A
            // missing column makes the DataRow indexer throw, which lands in the catch and returns
            // false.
            try
            {
                if (id.Equals("") || id.Equals("0"))
                    id = "-99999988";

                #region Message 내용변경
                // STATE and STATE1 are read here but are only used later, in the death-state
                // rejection check.
                String strsms = Row["CONTENT"].ToString();
                String strState = Row["STATE"].ToString();
                String strState1 = Row["STATE1"].ToString();

                // url stays empty unless one of the two card options is checked. The NoPic
                // assignment runs second, so it wins when both boxes are checked.
                string url = "";
                if (ckbMobile.Checked)
                    url = "http://membership.card.example/?id=";
                if (ckbMobileNoPic.Checked)
                    url = "http://membership.card.example/?pic=0&id=";
                string url2 = "http://membership.card.example/?bg=1&id=";
                string uid = "";
                string ekey = "";
                // The key is computed only when at least one link option is checked. It comes from
                // GetSecureData on the data-folder path joined to the member ID with a slash.
                if (ckbMobile.Checked || ckbMobileNoPic.Checked || ckbMobileColor.Checked)
                {
                    uid = StDf.TUSEDATAFOLDER + @"/" + Row["ID"].ToString();
                    ekey = GetSecureData(uid);
                }

                // The sender name is appended before any placeholder is replaced, so tokens typed
                // into txtSendName are substituted too, and the name counts toward the byte limits
                // below.
                if (chkSendName.Checked)
                    strsms = strsms + Environment.NewLine + txtSendName.Text;
                
                string name = Row["NAME"].ToString();
                // With SMSONLYNAMEOPT set to "Y", a name whose first character Code.IsHangul
                // accepts is reduced through Code.GetSmsNameOnly before it replaces [NAME]. Every
                // other case, including an empty name, uses the name unchanged.
                if (StDf.SMSONLYNAMEOPT.Equals("Y"))
                {
                        // The length test keeps ToCharArray()[0] from indexing into an empty
                        // array.
                        if (name.Length > 0)
                    {
                        char[] c = name.ToCharArray();
                        if (Code.IsHangul(c[0]))
                        {
                            name = Code.GetSmsNameOnly(name);
                            strsms = strsms.Replace("[NAME]", name);
                        }
                        else
                        {
                            strsms = strsms.Replace("[NAME]", name);
                        }
                    }
                    else
                        strsms = strsms.Replace("[NAME]", name);
                }
                else
                    strsms = strsms.Replace("[NAME]", name);
                
                // When CVNAME contains any of the six listed titles, the whole value replaces
                // [CV]. Otherwise the token gets what Code.GetRight returns for it with a count of
                // 2.
                if (Row["CVNAME"].ToString().Contains("전도사") || Row["CVNAME"].ToString().Contains("강도사") || Row["CVNAME"].ToString().Contains("교역자") || Row["CVNAME"].ToString().Contains("선교사") || Row["CVNAME"].ToString().Contains("장로") || Row["CVNAME"].ToString().Contains("목사"))
                    strsms = strsms.Replace("[CV]", Row["CVNAME"].ToString());
                else
                    strsms = strsms.Replace("[CV]", Code.GetRight(Row["CVNAME"].ToString(),2));
                
                // Each token includes its closing bracket, so replacing [RANGE] does not touch
                // [RANGE1] to [RANGE3], and the order of these replacements does not matter.
                strsms = strsms.Replace("[ND]", Row["NAMEDISTINCT"].ToString());
                strsms = strsms.Replace("[ID]", Row["ID"].ToString());
                strsms = strsms.Replace("[RANGE]", Row["RANGE"].ToString());
                strsms = strsms.Replace("[RANGE1]", Row["RANGE1"].ToString());
                strsms = strsms.Replace("[RANGE2]", Row["RANGE2"].ToString());
                strsms = strsms.Replace("[RANGE3]", Row["RANGE3"].ToString());
                strsms = strsms.Replace("[CARNUM]", Row["CARNUM"].ToString());
                // comboFREE.Text is used as a column name on Row. An empty selection leaves [FREE]
                // in the text, and a name that is not a column throws into the catch.
                if (!comboFREE.Text.Equals(""))
                    strsms = strsms.Replace("[FREE]", Code.GetRight(Row[comboFREE.Text].ToString(),3));
                // Both card options fill the same [교인증링크] token. When both are checked, the first
                // Replace already consumes it, and both use the same url anyway.
                if (ckbMobile.Checked)
                {
                    strsms = strsms.Replace("[교인증링크]", url + ekey);
                }
                if (ckbMobileNoPic.Checked)
                {
                    strsms = strsms.Replace("[교인증링크]", url + ekey);
                }
                // The pass link uses url2, which is fixed and does not depend on the other two
                // check boxes.
                if (ckbMobileColor.Checked)
                {
                    strsms = strsms.Replace("[예배출입증]", url2 + ekey);
                }

                #endregion 메세지변경

                // The byte count uses Encoding.Default, so it depends on the machine's default
                // encoding. It drives both the 2000-byte rejection and the 90-byte split between
                // the two send tables.
                byte[] b = System.Text.Encoding.Default.GetBytes(strsms);

                string dr = string.Empty;

                // This single placeholder entry is passed as the list argument to every
                // WriteHistory call in the try block.
                ArrayList email = new ArrayList();
                email.Add(new DictionaryEntry("-1", "없음"));
                
                // sdate and edate are computed once and reused by every history write on the
                // rejection and duplicate paths.
                string sdate = DimodeDate.GetServerYearMonthDay10();
                string edate = DimodeDate.GetCurrentDateTimeType5();

                // With USESMSSENDTYPE "1" only HANDPHONE is considered. Any other value falls back
                // to TEL when HANDPHONE is empty.
                if (StDf.USESMSSENDTYPE.Equals("1"))
                {
                    // Accepted lengths are 9 to 14 characters: a 13-character value passes both
                    // length checks, while 8 or 15 characters are rejected. Each rejection adds a
                    // note row to DvSMS, writes history, clears the row through SMSNOSendDelete
                    // and returns true, so the caller treats it as handled rather than failed.
                    if (Row["HANDPHONE"].ToString().Length < 9)
                    {
                        dr = Row["NAME"].ToString() + Row["ID"].ToString() + "[핸드폰 번호 짦음]";
                        this.DvSMS.Rows.Add(new object[] {dr});
                        DataAccess.WriteHistory(dr, this.Name, "발송", Login.USERID, Login.USERPID, Login.USERNAME, email, sdate, edate);
                        if (!SMSNOSendDelete(Row))
                            throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다."); 
                        return true;
                    }
                    if (Row["HANDPHONE"].ToString().Length >= 15)
                    {
                        dr = Row["NAME"].ToString() + Row["ID"].ToString() + "[핸드폰 번호 길이 초과]";
                        this.DvSMS.Rows.Add(new object[] {dr});
                        DataAccess.WriteHistory(dr, this.Name, "발송", Login.USERID, Login.USERPID, Login.USERNAME, email, sdate, edate);
                        if (!SMSNOSendDelete(Row))
                            throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다."); 
                        return true;
                    }
                    // Only these seven characters are rejected, so hyphens and spaces pass this
                    // check.
                    if (Row["HANDPHONE"].ToString().Contains(",") || Row["HANDPHONE"].ToString().Contains(".") || Row["HANDPHONE"].ToString().Contains("!") || Row["HANDPHONE"].ToString().Contains("?") || Row["HANDPHONE"].ToString().Contains("/") || Row["HANDPHONE"].ToString().Contains("&") || Row["HANDPHONE"].ToString().Contains("'"))
                    {
                        dr = Row["NAME"].ToString() + Row["ID"].ToString() + "[핸드폰 번호에 특수문자 포함]";
                        DataAccess.WriteHistory(dr, this.Name, "발송", Login.USERID, Login.USERPID, Login.USERNAME, email, sdate, edate);
                        this.DvSMS.Rows.Add(new object[] {dr});
                        if (!SMSNOSendDelete(Row))
                            throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다."); 
                        return true;
                    }
                }
                else
                {
                    // When HANDPHONE is empty, TEL is checked against the same 9 to 14 range by
                    // length alone.
                    if (Row["HANDPHONE"].ToString().Length == 0)
                    {
                        if (Row["TEL"].ToString().Length < 9)
                        {
                            dr = Row["NAME"].ToString() + Row["ID"].ToString() + "[전화번호 짦음]";
                            this.DvSMS.Rows.Add(new object[] {dr});
                            DataAccess.WriteHistory(dr, this.Name, "발송", Login.USERID, Login.USERPID, Login.USERNAME, email, sdate, edate);
                            if (!SMSNOSendDelete(Row))
                                throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다."); 
                            return true;
                        }
                        if (Row["TEL"].ToString().Length >= 15)
                        {
                            dr = Row["NAME"].ToString() + Row["ID"].ToString() + "[전화번호 길이 초과]";
                            this.DvSMS.Rows.Add(new object[] {dr});
                            DataAccess.WriteHistory(dr, this.Name, "발송", Login.USERID, Login.USERPID, Login.USERNAME, email, sdate, edate);
                            if (!SMSNOSendDelete(Row))
                                throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다."); 
                            return true;
                        }
                    }
                    else
                    {
                        // A non-empty HANDPHONE is validated exactly as in type "1", and TEL is
                        // ignored.
                        if (Row["HANDPHONE"].ToString().Length > 0 && Row["HANDPHONE"].ToString().Length < 9)
                        {
                            dr = Row["NAME"].ToString() + Row["ID"].ToString() + "[핸드폰 번호 짦음]";
                            this.DvSMS.Rows.Add(new object[] { dr });
                            DataAccess.WriteHistory(dr, this.Name, "발송", Login.USERID, Login.USERPID, Login.USERNAME, email, sdate, edate);
                            if (!SMSNOSendDelete(Row))
                                throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다."); 
                            return true;
                        }
                        if (Row["HANDPHONE"].ToString().Length >= 15 )
                        {
                            dr = Row["NAME"].ToString() + Row["ID"].ToString() + "[핸드폰 번호 길이 초과]";
                            this.DvSMS.Rows.Add(new object[] { dr });
                            DataAccess.WriteHistory(dr, this.Name, "발송", Login.USERID, Login.USERPID, Login.USERNAME, email, sdate, edate);
                            if (!SMSNOSendDelete(Row))
                                throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다."); 
                            return true;
                        }
                        if (Row["HANDPHONE"].ToString().Contains(",") || Row["HANDPHONE"].ToString().Contains(".") || Row["HANDPHONE"].ToString().Contains("!") || Row["HANDPHONE"].ToString().Contains("?") || Row["HANDPHONE"].ToString().Contains("/") || Row["HANDPHONE"].ToString().Contains("&") || Row["HANDPHONE"].ToString().Contains("'"))
                        {
                            dr = Row["NAME"].ToString() + Row["ID"].ToString() + "[핸드폰 번호에 특수문자 포함]";
                            DataAccess.WriteHistory(dr, this.Name, "발송", Login.USERID, Login.USERPID, Login.USERNAME, email, sdate, edate);
                            this.DvSMS.Rows.Add(new object[] { dr });
                            if (!SMSNOSendDelete(Row))
                                throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다."); 
                            return true;
                        }
                    }
                }
                // The opt-out flag is checked only after the phone checks. A row with both a bad
                // number and CHKSMS "1" is therefore logged under the phone reason.
                if (Row["CHKSMS"].ToString().Equals("1"))
                {
                    dr = Row["NAME"].ToString() + Row["ID"].ToString() + "[문자 거부]";
                    this.DvSMS.Rows.Add(new object[] {dr});
                    DataAccess.WriteHistory(dr, this.Name, "발송", Login.USERID, Login.USERPID, Login.USERNAME, email, sdate, edate);
                    if (!SMSNOSendDelete(Row))
                        throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다."); 
                    return true;
                }
                // Because of the 90-byte split below, messages of 91 to 2000 bytes go to MMS_MSG,
                // and anything above 2000 bytes stops here.
                if (b.Length > 2000)
                {
                    dr = "[" + Row["NAME"].ToString() + Row["ID"].ToString() + "][문자 내용 2000BYTE 초과]";
                    this.DvSMS.Rows.Add(new object[] {dr});
                    DataAccess.WriteHistory(dr, this.Name, "발송", Login.USERID, Login.USERPID, Login.USERNAME, email, sdate, edate);
                    if (!SMSNOSendDelete(Row))
                        throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다."); 
                    return true;
                }
                // Either state column matching any of the three listed values rejects the row. The
                // logged note uses StDf.TDECEASE rather than the matched value.
                if (strState.Equals("별세") || strState1.Equals("별세") ||
                    strState.Equals("소천") || strState1.Equals("소천") ||
                    strState.Equals("사망") || strState1.Equals("사망"))
                {
                    dr = "[" + Row["NAME"].ToString() + Row["ID"].ToString() + "][" + StDf.TDECEASE + "]";
                    DataAccess.WriteHistory(dr, this.Name, "발송", Login.USERID, Login.USERPID, Login.USERNAME, email, sdate, edate);
                    this.DvSMS.Rows.Add(new object[] {dr});
                    if (!SMSNOSendDelete(Row))
                        throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다."); 
                    return true;
                }

                // The destination is chosen by the same rule as the validation above: TEL only
                // when the type is not "1" and HANDPHONE is empty.
                string sphone = "";
                if (StDf.USESMSSENDTYPE.Equals("1"))
                {
                    sphone = Row["HANDPHONE"].ToString();
                }
                else
                {
                    if (Row["HANDPHONE"].ToString().Length == 0)
                    {
                        sphone = Row["TEL"].ToString();
                    }
                    else
                    {
                        sphone = Row["HANDPHONE"].ToString();
                    }
                }
                // For example, a 95-byte message takes the MMS_MSG path, while one of exactly 90
                // bytes takes the SC_TRAN path below.
                if (b.Length > 90)
                {
                    ArrayList mms = new ArrayList();
                    ArrayList se = new ArrayList();

                    #region SMS_HISTORY Table

                    se = new ArrayList();
                    // The phone is normalized through Code.ChangeCellPhoneToNumber, and the same
                    // normalized value goes to the queue row and to the duplicate check.
                    se.Add(new DictionaryEntry("PHONE", Code.ChangeCellPhoneToNumber(sphone)));
                    se.Add(new DictionaryEntry("CALLBACK", txtCallbackNum.Text));
                    se.Add(new DictionaryEntry("STATUS", "0"));
                    // A reservation is sent as the selected calendar day plus the hour and minute
                    // combo values, with seconds fixed at 59: hour "14" and minute "30" give that
                    // day at 14:30:59. Without a reservation, the text getdate() is passed
                    // instead.
                    if (chkReservation.Checked)
                        se.Add(new DictionaryEntry("reqdate", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + this.comboReservationHour.SelectedItemValue + ":" + this.comboReservationMinute.SelectedItemValue + ":59"));
                    else
                        se.Add(new DictionaryEntry("reqdate", "getdate()"));

                    se.Add(new DictionaryEntry("MSG", strsms));
                    se.Add(new DictionaryEntry("ID", Login.USERPID));
                    se.Add(new DictionaryEntry("ETC1", Login.USERPID));
                    se.Add(new DictionaryEntry("ETC2", Row["NAME"].ToString() + Row["ID"].ToString()));
                    // ETC3 is added only when SMSISHOSTING is "Y" or "y", so the inserted column
                    // set depends on that setting.
                    if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                        se.Add(new DictionaryEntry("ETC3", smsCode));
                    se.Add(new DictionaryEntry("FORMGUBUN1", "장문"));
                    se.Add(new DictionaryEntry("FORMGUBUN2", gubun));
                    se.Add(new DictionaryEntry("GUBUN", "cs"));

                    #endregion

                    #region MMS_MSG Table

                    // A blank subject takes the first 6 characters of the message and then strips
                    // line breaks. A message starting "Hi", newline, "all" gives the 4-character
                    // subject "Hial". Substring is safe here because this path needs more than 90
                    // bytes.
                    string subject = Row["msgsubject"].ToString().Trim();
                    if (subject.Equals(""))
                        mms.Add(new DictionaryEntry("subject", strsms.Substring(0, 6).Replace(Environment.NewLine, "")));
                    else
                        mms.Add(new DictionaryEntry("subject", Code.GetLeft(subject.Replace(Environment.NewLine, ""), 6)));

                    mms.Add(new DictionaryEntry("msg", strsms));
                    mms.Add(new DictionaryEntry("callback", txtCallbackNum.Text));
                    mms.Add(new DictionaryEntry("etc1", Login.USERPID));
                    mms.Add(new DictionaryEntry("etc2", Row["NAME"].ToString() + Row["ID"].ToString()));
                    if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                        mms.Add(new DictionaryEntry("ETC3", smsCode));
                    mms.Add(new DictionaryEntry("status", "0"));
                    mms.Add(new DictionaryEntry("phone", Code.ChangeCellPhoneToNumber(sphone)));
                    mms.Add(new DictionaryEntry("file_cnt", "0"));
                    if (chkReservation.Checked)
                        mms.Add(new DictionaryEntry("reqdate", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + this.comboReservationHour.SelectedItemValue + ":" + this.comboReservationMinute.SelectedItemValue + ":59"));
                    else
                        mms.Add(new DictionaryEntry("reqdate", "getdate()"));

                    #endregion

                    // With MSGDUPLICATEYN "Y", a message that IsLgLmsMessage reports as already
                    // queued skips both inserts and is only logged. The row still reaches
                    // SMSNOSendDelete and the method returns true.
                    if(StDf.MSGDUPLICATEYN.Equals("Y"))
                    {
                        // The duplicate check receives txtReservationDate.Text as its date
                        // argument, not the calendar and combo values that build reqdate.
                        if (IsLgLmsMessage(Code.ChangeCellPhoneToNumber(sphone), strsms,txtReservationDate.Text))
                        {
                            dr = Row["ID"].ToString() + Row["NAME"].ToString() + "[중복 메세지]";
                            DvSMS.Rows.Add(new object[] { dr });

                            DataAccess.WriteHistory(dr, this.Name, "발송", Login.USERID, Login.USERPID, Login.USERNAME, email, sdate, edate);
                        }
                        else
                        {
                            // The history row is written on the main connection before the queue
                            // row on DataBaseLgSMS. If the second Execute throws, the history row
                            // already exists and the catch returns false.
                            string query = SQLStringBuilder.GetInsertClause("SMS_HISTORY", se);
                            int ret = DataAccess.Execute(query, this.Name, "발송");

                            query = SQLStringBuilder.GetInsertClause("MMS_MSG", mms);
                            ret = DataAccess.Execute(query, CommandType.Text, "DataBaseLgSMS");
                        }
                        
                    }
                    else
                    {
                        string query = SQLStringBuilder.GetInsertClause("SMS_HISTORY", se);
                        int ret = DataAccess.Execute(query, this.Name, "발송");

                        query = SQLStringBuilder.GetInsertClause("MMS_MSG", mms);
                        ret = DataAccess.Execute(query, CommandType.Text, "DataBaseLgSMS");
                    }

                }
                else
                {
                    // The short path builds the same SMS_HISTORY columns as the long path, so both
                    // kinds of message look alike in the history.
                    ArrayList se = new ArrayList();
                    se.Add(new DictionaryEntry("PHONE", Code.ChangeCellPhoneToNumber(sphone)));
                    se.Add(new DictionaryEntry("CALLBACK", txtCallbackNum.Text));
                    se.Add(new DictionaryEntry("STATUS", "0"));
                    if (chkReservation.Checked)
                        se.Add(new DictionaryEntry("reqdate", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + this.comboReservationHour.SelectedItemValue + ":" + this.comboReservationMinute.SelectedItemValue + ":59"));
                    else
                        se.Add(new DictionaryEntry("reqdate", "getdate()"));

                    se.Add(new DictionaryEntry("MSG", strsms));
                    se.Add(new DictionaryEntry("ID", Login.USERPID));
                    se.Add(new DictionaryEntry("ETC1", Login.USERPID));
                    se.Add(new DictionaryEntry("ETC2", Row["NAME"].ToString() + Row["ID"].ToString()));
                    if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                        se.Add(new DictionaryEntry("ETC3", smsCode));
                    se.Add(new DictionaryEntry("FORMGUBUN1", "장문"));
                    se.Add(new DictionaryEntry("FORMGUBUN2", gubun));
                    se.Add(new DictionaryEntry("GUBUN", "cs"));

                    // SC_TRAN uses TR_-prefixed columns and starts with send status "0" and result
                    // status "00". TR_SENDDATE follows the same reservation rule as reqdate.
                    ArrayList sms = new ArrayList();

                    sms.Add(new DictionaryEntry("TR_PHONE", Code.ChangeCellPhoneToNumber(sphone)));
                    sms.Add(new DictionaryEntry("TR_CALLBACK", txtCallbackNum.Text));
                    sms.Add(new DictionaryEntry("TR_MSG", strsms));
                    sms.Add(new DictionaryEntry("TR_SENDSTAT", "0"));
                    sms.Add(new DictionaryEntry("TR_RSLTSTAT", "00"));
                    sms.Add(new DictionaryEntry("TR_ETC1", Login.USERPID));
                    sms.Add(new DictionaryEntry("TR_ETC2", Row["NAME"].ToString() + Row["ID"].ToString()));
                    if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                        sms.Add(new DictionaryEntry("TR_ETC3", smsCode));
                    if (chkReservation.Checked)
                        sms.Add(new DictionaryEntry("TR_SENDDATE", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + this.comboReservationHour.SelectedItemValue + ":" + this.comboReservationMinute.SelectedItemValue + ":59"));
                    else
                        sms.Add(new DictionaryEntry("TR_SENDDATE", "getdate()"));

                    if (StDf.MSGDUPLICATEYN.Equals("Y"))
                    {
                        // The short path checks for duplicates through the static IsLgSmsMessage
                        // on the SMS form, using the same phone, text and date arguments as the
                        // long path.
                        if (Forms.디모데문자전송.SMS.IsLgSmsMessage(Code.ChangeCellPhoneToNumber(sphone), strsms, txtReservationDate.Text))
                        {
                            dr = Row["NAME"].ToString() + Row["ID"].ToString() + "[중복 메세지]";
                            DvSMS.Rows.Add(new object[] { dr });

                            DataAccess.WriteHistory(dr, this.Name, "발송", Login.USERID, Login.USERPID, Login.USERNAME, email, sdate, edate);
                        }
                        else
                        {
                            string query = SQLStringBuilder.GetInsertClause("SMS_HISTORY", se);
                            int ret = DataAccess.Execute(query, this.Name, "발송");

                            query = SQLStringBuilder.GetInsertClause("SC_TRAN", sms);
                            ret = DataAccess.Execute(query, CommandType.Text, "DataBaseLgSMS");
                        }
                    }
                    else
                    {
                        string query = SQLStringBuilder.GetInsertClause("SMS_HISTORY", se);
                        int ret = DataAccess.Execute(query, this.Name, "발송");

                        query = SQLStringBuilder.GetInsertClause("SC_TRAN", sms);
                        ret = DataAccess.Execute(query, CommandType.Text, "DataBaseLgSMS");
                    }

                }

                // ReSetTime runs only after a send or duplicate path, never after a rejection, and
                // only when DBDISCONNECTYN is "Y".
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    this._mdiForm.ReSetTime();
                }

                // Sent and duplicate rows are cleared just like rejected ones. A false result is
                // turned into an exception, so it reaches the catch and the method returns false.
                if (!SMSNOSendDelete(Row))
                    throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다."); 
                return true;
            }
            catch (Exception ex)
            {
                // The dates are recomputed because the ones declared in the try block are out of
                // scope here. The exception message is written to history before the error is
                // shown.
                string sdate = DimodeDate.GetServerYearMonthDay10();
                string edate = DimodeDate.GetCurrentDateTimeType5();
                ArrayList history = new ArrayList();
                history.Add(new DictionaryEntry("-1", "없음"));
                DataAccess.WriteHistory(ex.Message, Name, "발송", Login.USERID, Login.USERPID, Login.USERNAME, history, sdate, edate);
                DisplayError(this.Name, ex.Message, ex);
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Restores the SMS sending options from the registry profile. Each key maps its stored
        /// code to a control state, and any unrecognized or empty value falls back to a fixed
        /// default.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // The reads run in sequence, so the first one that throws skips all the remaining
                // keys. Those controls keep whatever state they had before the call.
                try
                {
                    // In the "landerel" environment the callback number is stored per user, keyed
                    // by USERPID. Elsewhere one shared value is used.
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        this.txtCallbackNum.Text = DimodeRegistry.GetRigistryProfile("SMS", "CALLBACKNUM" + Login.USERPID);
                    }
                    else
                    {
                        this.txtCallbackNum.Text = DimodeRegistry.GetRigistryProfile("SMS", "CALLBACKNUM");
                    }
                    // WHO values "1", "2" and "3" select current, searched and selected person.
                    // Any other value, including empty, selects current person.
                    string whoType = DimodeRegistry.GetRigistryProfile("SMS", "WHO");
                    if (whoType.Equals("1"))
                    {
                        this.radioCurrentPerson.Checked = true;
                    }
                    else if (whoType.Equals("2"))
                    {
                        this.radioSearchedPerson.Checked = true;
                    }
                    else if (whoType.Equals("3"))
                    {
                        this.radioSelectedPerson.Checked = true;
                    }
                    else
                    {
                        this.radioCurrentPerson.Checked = true;
                    }

                    // Only "1" checks chkSendUser. "0" and every other value leave it unchecked.
                    string senderStat = DimodeRegistry.GetRigistryProfile("SMS", "SENDUSER");
                    if (senderStat.Equals("1"))
                    {
                        chkSendUser.Checked = true;
                    }
                    else if (senderStat.Equals("0"))
                    {
                        chkSendUser.Checked = false;
                    }
                    else
                    {
                        chkSendUser.Checked = false;
                    }

                    // The sender name is loaded whether or not the name option is on, so it is
                    // kept while txtSendName is disabled.
                    this.txtSendName.Text = DimodeRegistry.GetRigistryProfile("SMS", "SENDNAME");
                    // SENDNAMECHK drives both the check box and whether txtSendName can be edited.
                    // Only "1" turns both on.
                    string senderNameStat = DimodeRegistry.GetRigistryProfile("SMS", "SENDNAMECHK");
                    if (senderNameStat.Equals("1"))
                    {
                        chkSendName.Checked = true;
                        this.txtSendName.Enabled = true;
                    }
                    else if (senderNameStat.Equals("0"))
                    {
                        chkSendName.Checked = false;
                        this.txtSendName.Enabled = false;
                    }
                    else
                    {
                        chkSendName.Checked = false;
                        this.txtSendName.Enabled = false;
                    }

                    // Only "2" selects rdoMyRegNo. Every other value, including empty, selects
                    // rdoAllRegNo.
                    string regType = DimodeRegistry.GetRigistryProfile("SMS", "SHOWREGNO");
                    if (regType.Equals("1"))
                    {
                        this.rdoAllRegNo.Checked = true;
                    }
                    else if (regType.Equals("2"))
                    {
                        this.rdoMyRegNo.Checked = true;
                    }
                    else
                    {
                        this.rdoAllRegNo.Checked = true;
                    }

                    // FASTLMS "1" checks chkNoCheck. Any other value clears it.
                    string fastLms = DimodeRegistry.GetRigistryProfile("SMS", "FASTLMS");
                    if (fastLms.Equals("1"))
                        chkNoCheck.Checked = true;
                    else
                        chkNoCheck.Checked = false;
                }
                catch (Exception ex)
                {
                    DisplayError(this.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        #endregion
    }
}
