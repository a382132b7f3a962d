using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using FastReport.Utils;
using IxveNix.Common;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

using static IxveNix.Win.Constants;
using Excel = Microsoft.Office.Interop.Excel;
using AxLGUBASEOPENAPILib;
using IxveNix.DataAccess;
using System.Text;
using System.Windows.Forms.DataVisualization.Charting;

using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.디모데문자전송 {
    public partial class SMS : DimodeBaseSDI {

        /// <summary>
        /// sms발송 메서드
        /// </summary>
        private bool SendMessage(string smsCode, string id, string gubun, DataRow Row) {
            try {
                ArrayList WH = new ArrayList();
                WH.Add(new
                    DictionaryEntry("-1", "없음"));

                string CDate = DimodeDate.GetServerYearMonthDay10();
                string CTime = DimodeDate.GetCurrentDateTimeType5();

                if (id.Equals("") || id.Equals("0")) {
                    id = "-99999988";
                }

                string content = Row["CONTENT"].ToString();

                /// 현재 별세 여부를 확인합니다.
                string State = Row["STATE"].ToString();
                string State1 = Row["STATE1"].ToString();

                /// 보내는사람 표시해주기
                if (this.chkSendName.Checked) {
                    // The sender name is added before the placeholders are replaced, so
                    // placeholders typed into txtSendName are filled in as well.
                    content = content + Environment.NewLine + this.txtSendName.Text;
                }

               
                string name = Row["NAME"].ToString();
                
                /// 이름 변경치환자 적용
                if (IxveNix.Win.Constants.StDf.SMSONLYNAMEOPT.Equals("Y")) {
                    if (name.Length > 0) {
                        char[] nameChars = name.ToCharArray();

                        // Only names whose first character is Hangul are shortened by
                        // GetSmsNameOnly. Other names, and empty names, are inserted unchanged.
                        // The shortened name is used only for [NAME]; the failure log and ETC2
                        // still use the full NAME column.
                        if (DimodeUtils.Code.IsHangul(nameChars[0])) {
                            name = DimodeUtils.Code.GetSmsNameOnly(name);
                            content = content.Replace("[NAME]", name);
                        }
                        else {
                            content = content.Replace("[NAME]", name);
                        }
                    }
                    else {
                        content = content.Replace("[NAME]", name);
                    }
                } else {
                    content = content.Replace("[NAME]", name);
                }

                /// 20150621 직분 치환자 관련 문구 수정
                if (Row["CVNAME"].ToString().Contains("전도사") || Row["CVNAME"].ToString().Contains("강도사") || Row["CVNAME"].ToString().Contains("교역자") || Row["CVNAME"].ToString().Contains("선교사") || Row["CVNAME"].ToString().Contains("장로") || Row["CVNAME"].ToString().Contains("목사"))
                {
                    content = content.Replace("[CV]", Row["CVNAME"].ToString());
                }
                else
                {
                    content = content.Replace("[CV]", DimodeUtils.Code.GetRight(Row["CVNAME"].ToString(), 2));
                }

                content = content.Replace("[ND]", Row["NAMEDISTINCT"].ToString());
                content = content.Replace("[ID]", Row["ID"].ToString());
                content = content.Replace("[RANGE]", Row["RANGE"].ToString());
                content = content.Replace("[RANGE1]", Row["RANGE1"].ToString());
                content = content.Replace("[RANGE2]", Row["RANGE2"].ToString());
                content = content.Replace("[RANGE3]", Row["RANGE3"].ToString());
                content = content.Replace("[CARNUM]", Row["CARNUM"].ToString());
                // [FREE] is filled from the column whose name is the combo text, cut to its last 3
                // characters. If no column has that name, the indexer throws and the catch returns
                // false.
                if (!comboFREE.Text.Equals("")) content = content.Replace("[FREE]", DimodeUtils.Code.GetRight(Row[comboFREE.Text].ToString(), 3));

                byte[] byteArray = System.Text.Encoding.Default.GetBytes(content);

                string statusText = string.Empty;

                // With send type "1" only HANDPHONE is used. An empty HANDPHONE counts as too
                // short, so the recipient is skipped.
                if (IxveNix.Win.Constants.StDf.USESMSSENDTYPE.Equals("1")) {
                    // An accepted number has 9 to 14 characters and none of , . ! ? / & '. The
                    // same rule is applied to TEL in the other branch.
                    if (Row["HANDPHONE"].ToString().Length < 9) {
                        statusText = Row["NAME"].ToString() + Row["ID"].ToString() + "[핸드폰 번호 짦음]";
                        IxveNix.Win.DataAccess.WriteHistory(statusText, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, WH, CDate, CTime);
                        DvSMS.Rows.Add(statusText);

                        if (!SMSNOSendDelete(Row)) {
                            throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다.");
                        }

                        // Returning true here means the recipient was handled and logged as a
                        // failure, not that a message was sent. False is returned only from the
                        // catch.
                        return true;
                    }
                    else if (Row["HANDPHONE"].ToString().Length >= 15) {
                        statusText = Row["NAME"].ToString() + Row["ID"].ToString() + "[핸드폰 번호 길이 초과]";
                        IxveNix.Win.DataAccess.WriteHistory(statusText, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, WH, CDate, CTime);
                        DvSMS.Rows.Add(statusText);

                        if (!SMSNOSendDelete(Row)) {
                            throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다.");
                        }

                        return true;
                    }
                    else if (Row["HANDPHONE"].ToString().Contains(",") || Row["HANDPHONE"].ToString().Contains(".") || Row["HANDPHONE"].ToString().Contains("!")
                        || Row["HANDPHONE"].ToString().Contains("?") || Row["HANDPHONE"].ToString().Contains("/") || Row["HANDPHONE"].ToString().Contains("&") || Row["HANDPHONE"].ToString().Contains("'")) {
                        statusText = Row["NAME"].ToString() + Row["ID"].ToString() + "[핸드폰 번호에 특수문자 포함]";
                        IxveNix.Win.DataAccess.WriteHistory(statusText, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, WH, CDate, CTime);
                        DvSMS.Rows.Add(statusText);

                        if (!SMSNOSendDelete(Row)) {
                            throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다.");
                        }

                        return true;
                    }
                }
                else {
                    // With any other send type, TEL is checked and used only when HANDPHONE is
                    // empty. When HANDPHONE has a value, TEL is ignored.
                    if (Row["HANDPHONE"].ToString().Length == 0) {
                        if (Row["TEL"].ToString().Length < 9) {
                            statusText = Row["NAME"].ToString() + Row["ID"].ToString() + "[전화번호 짦음]";
                            IxveNix.Win.DataAccess.WriteHistory(statusText, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, WH, CDate, CTime);
                            DvSMS.Rows.Add(statusText);

                            if (!SMSNOSendDelete(Row)) {
                                throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다.");
                            }

                            return true;
                        }
                        else if (Row["TEL"].ToString().Length >= 15) {
                            statusText = Row["NAME"].ToString() + Row["ID"].ToString() + "[전화번호 길이 초과]";
                            IxveNix.Win.DataAccess.WriteHistory(statusText, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, WH, CDate, CTime);
                            DvSMS.Rows.Add(statusText);

                            if (!SMSNOSendDelete(Row)) {
                                throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다.");
                            }

                            return true;
                        }
                        else if (Row["TEL"].ToString().Contains(",") || Row["TEL"].ToString().Contains(".") || Row["TEL"].ToString().Contains("!")
                            || Row["TEL"].ToString().Contains("?") || Row["TEL"].ToString().Contains("/") || Row["TEL"].ToString().Contains("&") || Row["TEL"].ToString().Contains("'")) {
                            statusText = Row["NAME"].ToString() + Row["ID"].ToString() + "[전화번호에 특수문자 포함]";
                            IxveNix.Win.DataAccess.WriteHistory(statusText, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, WH, CDate, CTime);
                            DvSMS.Rows.Add(statusText);

                            if (!SMSNOSendDelete(Row)) {
                                throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다.");
                            }

                            return true;
                        }
                    }
                    else {
                        if (Row["HANDPHONE"].ToString().Length > 0 && Row["HANDPHONE"].ToString().Length < 9) {
                            statusText = Row["NAME"].ToString() + Row["ID"].ToString() + "[핸드폰 번호 짦음]";
                            IxveNix.Win.DataAccess.WriteHistory(statusText, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, WH, CDate, CTime);
                            DvSMS.Rows.Add(statusText);

                            if (!SMSNOSendDelete(Row)) {
                                throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다.");
                            }

                            return true;
                        }
                        else if (Row["HANDPHONE"].ToString().Length >= 15) {
                            statusText = Row["NAME"].ToString() + Row["ID"].ToString() + "[핸드폰 번호 길이 초과]";
                            IxveNix.Win.DataAccess.WriteHistory(statusText, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, WH, CDate, CTime);
                            DvSMS.Rows.Add(statusText);

                            if (!SMSNOSendDelete(Row)) {
                                throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다.");
                            }

                            return true;
                        }
                        else if (Row["HANDPHONE"].ToString().Contains(",") || Row["HANDPHONE"].ToString().Contains(".") || Row["HANDPHONE"].ToString().Contains("!")
                            || Row["HANDPHONE"].ToString().Contains("?") || Row["HANDPHONE"].ToString().Contains("/") || Row["HANDPHONE"].ToString().Contains("&") || Row["HANDPHONE"].ToString().Contains("'")) {
                            statusText = Row["NAME"].ToString() + Row["ID"].ToString() + "[핸드폰 번호에 특수문자 포함]";
                            IxveNix.Win.DataAccess.WriteHistory(statusText, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, WH, CDate, CTime);
                            DvSMS.Rows.Add(statusText);

                            if (!SMSNOSendDelete(Row)) {
                                throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다.");
                            }

                            return true;
                        }
                    }
                }

                /// 문자 거부 여부를 확인합니다.
                if (Row["CHKSMS"].ToString().Equals("1")) {
                    statusText = Row["NAME"].ToString() + Row["ID"].ToString() + "[문자 거부]";
                    IxveNix.Win.DataAccess.WriteHistory(statusText, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, WH, CDate, CTime);
                    DvSMS.Rows.Add(statusText);

                    if (!SMSNOSendDelete(Row)) {
                        throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다.");
                    }

                    return true;
                }

                // Both STATE and STATE1 are checked, and any of the three listed values skips the
                // recipient.
                if (State.Equals("별세") ||
                    State1.Equals("별세") ||
                    State.Equals("소천") ||
                    State1.Equals("소천") ||
                    State.Equals("사망") || State1.Equals("사망")) {
                    // This failure line is wrapped in brackets and uses the configured TDECEASE
                    // text, unlike the other failure lines.
                    statusText = "[" + Row["NAME"].ToString() + Row["ID"].ToString() + "][" + IxveNix.Win.Constants.StDf.TDECEASE + "]";
                    IxveNix.Win.DataAccess.WriteHistory(statusText, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, WH, CDate, CTime);
                    DvSMS.Rows.Add(statusText);

                    if (!SMSNOSendDelete(Row)) {
                        throw new NullReferenceException("교적서버와의 연결이 끊어졌습니다.");
                    }

                    return true;
                }

                /// 분할한 문자열을 나열하기 위해
                int pageCount = Convert.ToInt32(this.txtPageCnt.Text) + 1;
                string[] mesages = new string[pageCount];

                /// 초기화
                for (int i = 0; i < mesages.Length; i++) {
                    mesages[i] = "";
                }

                char c;
                int pageLen = 0;
                int lastLen;
                string addStr = string.Empty;
                string byteStr = string.Empty;

                // Splits the message into pages of at most 90 bytes as measured by
                // Encoding.Default, where a single character may count as more than one byte. When
                // adding a character pushes a page past 90 bytes, the surplus moves into addStr
                // and becomes the start of the next page.
                for (int i = 0; i < content.Length; i++) {
                    c = content[i];

                    if (addStr != string.Empty) {
                        // Carried-over text goes before anything already in the page, then the
                        // current character follows, so the original character order is kept.
                        mesages[pageLen] = addStr + mesages[pageLen] + c.ToString();
                        addStr = string.Empty;
                    }
                    else {
                        mesages[pageLen] += c.ToString();
                    }

                    byte[] byteArray1 = System.Text.Encoding.Default.GetBytes(mesages[pageLen].ToString());

                    /// 메세지 내용 2014.03.25 수정
                    if (byteArray1.Length == 90) {
                        pageLen++;
                    }
                    else if (byteArray1.Length > 90) {
                        // lastLen is the excess in bytes, but it is used as a character count when
                        // cutting. For example, a page at 89 bytes plus a 2-byte character reaches
                        // 91 bytes, so lastLen is 1 and the last single character moves to the
                        // next page.
                        lastLen = byteArray1.Length - 90;
                        addStr = mesages[pageLen].Substring(mesages[pageLen].Length - lastLen, lastLen);
                        mesages[pageLen] = mesages[pageLen].Substring(0, mesages[pageLen].Length - lastLen);
                        byteArray1 = System.Text.Encoding.Default.GetBytes(mesages[pageLen]);

                        pageLen++;
                    }
                }

                // If the last page ended over 90 bytes, the leftover text goes into the next slot,
                // but only if one exists. Otherwise the leftover is not sent.
                if (addStr != string.Empty && pageLen < mesages.Length) {
                    mesages[pageLen] = addStr + mesages[pageLen];
                }

                int num = 0;

                if (!this.txtMin.Text.Trim().Equals("")) {
                    num = Convert.ToInt32(this.txtMin.Text.Trim());
                }

                string phone = "";
                ArrayList SQLArray = new ArrayList();
                ArrayList SQLArray1 = new ArrayList();

                for (int i = 0; i < Convert.ToInt32(mesages.Length); i++) {
                    // The phone is chosen by the same rule as the validation above, so the number
                    // that was checked is the number that is sent.
                    if (IxveNix.Win.Constants.StDf.USESMSSENDTYPE.Equals("1")) {
                        phone = Row["HANDPHONE"].ToString();
                    }
                    else {
                        if (Row["HANDPHONE"].ToString().Length == 0) {
                            phone = Row["TEL"].ToString();
                        }
                        else {
                            phone = Row["HANDPHONE"].ToString();
                        }
                    }

                    // Slots left as "" by the initialisation are skipped, so no row is inserted
                    // for unused pages.
                    if (!mesages[i].Trim().Equals("")) {
                        SQLArray1 = new ArrayList();

                        SQLArray1.Add(new
                            DictionaryEntry("PHONE", DimodeUtils.Code.ChangeCellPhoneToNumber(phone)));
                        SQLArray1.Add(new
                            DictionaryEntry("CALLBACK", this.txtCallbackNum.Text));
                        SQLArray1.Add(new
                            DictionaryEntry("STATUS", "0"));

                        if (this.chkReservation.Checked) {
                            // A reserved send uses the chosen day, hour and minute, with the
                            // seconds fixed at 59.
                            SQLArray1.Add(new
                                DictionaryEntry("REQDATE", this.monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + this.comboReservationHour.SelectedItemValue
                                + ":" + this.comboReservationMinute.SelectedItemValue + ":59"));
                        }
                        else {
                            // Without a reservation, page i is scheduled i*num minutes after the
                            // database time. For example, with num 2 the third page (i=2) is 4
                            // minutes later. With an empty txtMin, num is 0 and all pages share
                            // the same time.
                            SQLArray1.Add(new
                                DictionaryEntry("REQDATE", "DATEADD(minute, " + (i * num) + ", GETDATE()) "));
                        }

                        SQLArray1.Add(new
                            DictionaryEntry("MSG", mesages[i]));
                        SQLArray1.Add(new
                            DictionaryEntry("ID", Constants.Login.USERPID));
                        SQLArray1.Add(new
                            DictionaryEntry("ETC1", Constants.Login.USERPID));
                        SQLArray1.Add(new
                            DictionaryEntry("ETC2", Row["NAME"].ToString() + Row["ID"].ToString()));
                        // ETC3 and TR_ETC3 carry smsCode only in hosting mode, matched as "Y" or
                        // "y". Otherwise the column is left out of the insert.
                        if(IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") || IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y")) {
                            SQLArray1.Add(new
                                DictionaryEntry("ETC3", smsCode));
                        }
                        SQLArray1.Add(new
                            DictionaryEntry("FORMGUBUN1", "단문"));
                        SQLArray1.Add(new
                            DictionaryEntry("FORMGUBUN2", gubun));
                        SQLArray1.Add(new
                            DictionaryEntry("GUBUN", "cs"));

                        SQLArray = new ArrayList();

                        SQLArray.Add(new
                            DictionaryEntry("TR_PHONE", DimodeUtils.Code.ChangeCellPhoneToNumber(phone)));
                        SQLArray.Add(new
                            DictionaryEntry("TR_CALLBACK", this.txtCallbackNum.Text));
                        SQLArray.Add(new
                            DictionaryEntry("TR_MSG", mesages[i]));
                        SQLArray.Add(new
                            DictionaryEntry("TR_SENDSTAT", "0"));
                        SQLArray.Add(new
                            DictionaryEntry("TR_RSLTSTAT", "00"));
                        SQLArray.Add(new
                            DictionaryEntry("TR_ETC1", Constants.Login.USERPID));
                        SQLArray.Add(new
                            DictionaryEntry("TR_ETC2", Row["NAME"].ToString() + Row["ID"].ToString()));
                        if(IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") || IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y")) {
                            SQLArray.Add(new
                                DictionaryEntry("TR_ETC3", smsCode));
                        }
                        if (this.chkReservation.Checked) {
                            SQLArray.Add(new
                                DictionaryEntry("TR_SENDDATE", this.monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + this.comboReservationHour.SelectedItemValue
                                + ":" + this.comboReservationMinute.SelectedItemValue + ":59"));
                        }
                        else {
                            // TR_SENDDATE must follow the same schedule as REQDATE in SMS_HISTORY
                            // so that the two rows for a page match.
                            SQLArray.Add(new
                                DictionaryEntry("TR_SENDDATE", "DATEADD(minute, " + (i * num) + ", GETDATE()) "));
                        }

                        /// 중복문구 체크
                        if (IxveNix.Win.Constants.StDf.MSGDUPLICATEYN.Equals("Y")) {
                            // When duplicate checking is on, a page that IsLgSmsMessage reports as
                            // already sent is only logged as a failure and neither insert runs.
                            // SMSNOSendDelete below still runs for it.
                            if (IsLgSmsMessage(DimodeUtils.Code.ChangeCellPhoneToNumber(phone), mesages[i], this.txtReservationDate.Text)) {
                                statusText = Row["NAME"].ToString() + Row["ID"].ToString() + "[중복 메세지]";
                                IxveNix.Win.DataAccess.WriteHistory(statusText, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, WH, CDate, CTime);
                                DvSMS.Rows.Add(statusText);
                            }
                            else {
                                // Each page is written twice: to SMS_HISTORY through the form's
                                // connection and to SC_TRAN on the "DataBaseLgSMS" connection.
                                // Both inserts are built from the same phone, message and time
                                // values.
                                string SQLString1 = DimodeUtils.SQLStringBuilder.GetInsertClause("SMS_HISTORY", SQLArray1);
                                int Count1 = IxveNix.Win.DataAccess.Execute(SQLString1, this.Name, "발송");

                                SQLString1 = DimodeUtils.SQLStringBuilder.GetInsertClause("SC_TRAN", SQLArray);
                                Count1 = IxveNix.Win.DataAccess.Execute(SQLString1, CommandType.Text, "DataBaseLgSMS");
                                SQLArray.Clear();
                            }
                        }
                        else {
                            string SQLString1 = DimodeUtils.SQLStringBuilder.GetInsertClause("SMS_HISTORY", SQLArray1);
                            int Count1 = IxveNix.Win.DataAccess.Execute(SQLString1, this.Name, "발송");

                            SQLString1 = DimodeUtils.SQLStringBuilder.GetInsertClause("SC_TRAN", SQLArray);
                            Count1 = IxveNix.Win.DataAccess.Execute(SQLString1, CommandType.Text, "DataBaseLgSMS");
                            SQLArray.Clear();
                        }

                        // This runs once for every non-empty page, whether or not it was inserted.
                        // A false result is turned into an exception so that the catch logs it and
                        // the method returns false.
                        if (!SMSNOSendDelete(Row)) {
                            throw new
                                NullReferenceException("교적서버와의 연결이 끊어졌습니다.");
                        }
                    }
                }

                // The reset is reached only after all pages were processed without an exception.
                if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y")) {
                    _mdiForm.ReSetTime();
                }

                return true;
            }
            catch (Exception ex) {
                // The dates are fetched again here because the variables from the try block are
                // not in scope in the catch.
                string CDate = DimodeDate.GetServerYearMonthDay10();
                string CTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList list = new ArrayList();
                list.Add(new DictionaryEntry("-1", "없음"));

                IxveNix.Win.DataAccess.WriteHistory(ex.Message, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, list, CDate, CTime);

                DisplayError(this.Name, ex.Message, ex);

                return false;
            }
            finally {
            }
        }        

        /// <summary>
        /// Loads the saved SMS form settings from the registry. Any value other than the known
        /// codes falls back to the default choice.
        /// </summary>
        private void GetReistryInformation() {
            try {
                // In the "landerel" environment the callback number is stored per user by
                // suffixing USERPID. SetReistryInformation must use the same key.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel")) {
                    this.txtCallbackNum.Text = DimodeRegistry.GetRigistryProfile("SMS", "CALLBACKNUM" + Constants.Login.USERPID);
                }
                else {
                    this.txtCallbackNum.Text = DimodeRegistry.GetRigistryProfile("SMS", "CALLBACKNUM");
                }

                string whoRecieve = DimodeRegistry.GetRigistryProfile("SMS", "WHO");

                if (whoRecieve.Equals("1"))
                    this.radioCurrentPerson.Checked = true;
                else if (whoRecieve.Equals("2"))
                    this.radioSearchedPerson.Checked = true;
                else if (whoRecieve.Equals("3"))
                    this.radioSelectedPerson.Checked = true;
                else
                    this.radioCurrentPerson.Checked = true;

                string SendUSER = DimodeRegistry.GetRigistryProfile("SMS", "SENDUSER");

                if (SendUSER.Equals("1"))
                    this.chkSendUser.Checked = true;
                else if (SendUSER.Equals("0"))
                    this.chkSendUser.Checked = false;
                else
                    this.chkSendUser.Checked = false;

                this.txtSendName.Text = DimodeRegistry.GetRigistryProfile("SMS", "SENDNAME");

                string SendNameCHK = DimodeRegistry.GetRigistryProfile("SMS", "SENDNAMECHK");

                // txtSendName is enabled only while the sender-name option is on.
                if (SendNameCHK.Equals("1")) {
                    this.chkSendName.Checked = true;
                    this.txtSendName.Enabled = true;
                }
                else if (SendNameCHK.Equals("0")) {
                    this.chkSendName.Checked = false;
                    this.txtSendName.Enabled = false;
                }
                else {
                    this.chkSendName.Checked = false;
                    this.txtSendName.Enabled = false;
                }

                string ShowRegNo = DimodeRegistry.GetRigistryProfile("SMS", "SHOWREGNO");

                if (ShowRegNo.Equals("1"))
                    this.rdoAllRegNo.Checked = true;
                else if (ShowRegNo.Equals("2"))
                    this.rdoMyRegNo.Checked = true;
                else
                    this.rdoAllRegNo.Checked = true;

                string FastSMS = DimodeRegistry.GetRigistryProfile("SMS", "FASTSMS");

                if (FastSMS.Equals("1"))
                    this.chkNoCheck.Checked = true;
                else
                    this.chkNoCheck.Checked = false;
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally {

            }
        }
        /// <summary>
        /// Saves the SMS form settings using the same keys and codes that GetReistryInformation
        /// reads.
        /// </summary>
        private void SetReistryInformation() {
            try {
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel")) {
                    DimodeRegistry.SetRegistryProfile("SMS", "CALLBACKNUM" + Constants.Login.USERPID, this.txtCallbackNum.Text);
                }
                else {
                    DimodeRegistry.SetRegistryProfile("SMS", "CALLBACKNUM", this.txtCallbackNum.Text);
                }

                // If no recipient radio button is checked, WHO is not written and the previous
                // value stays.
                if (radioCurrentPerson.Checked)
                    DimodeRegistry.SetRegistryProfile("SMS", "WHO", "1");
                else if (radioSearchedPerson.Checked)
                    DimodeRegistry.SetRegistryProfile("SMS", "WHO", "2");
                else if (radioSelectedPerson.Checked)
                    DimodeRegistry.SetRegistryProfile("SMS", "WHO", "3");

                if (chkSendUser.Checked)
                    DimodeRegistry.SetRegistryProfile("SMS", "SENDUSER", "1");
                else
                    DimodeRegistry.SetRegistryProfile("SMS", "SENDUSER", "0");

                if (chkSendName.Checked)
                    DimodeRegistry.SetRegistryProfile("SMS", "SENDNAMECHK", "1");
                else
                    DimodeRegistry.SetRegistryProfile("SMS", "SENDNAMECHK", "0");

                if (rdoAllRegNo.Checked)
                    DimodeRegistry.SetRegistryProfile("SMS", "SHOWREGNO", "1");
                else if(rdoMyRegNo.Checked)
                    DimodeRegistry.SetRegistryProfile("SMS", "SHOWREGNO", "2");
                else
                    DimodeRegistry.SetRegistryProfile("SMS", "SHOWREGNO", "1");

                if (chkNoCheck.Checked)
                    DimodeRegistry.SetRegistryProfile("SMS", "FASTSMS", "1");
                else
                    DimodeRegistry.SetRegistryProfile("SMS", "FASTSMS", "0");

                DimodeRegistry.SetRegistryProfile("SMS", "SENDNAME", this.txtSendName.Text);
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally {

            }
        }

        private void InitDataGridView() {
            try {
                // The grid has a single column because each failure is added as one text value
                // through DvSMS.Rows.Add(statusText).
                this.DvSMS.Columns.Add("GUBUN", "실패내역");
                this.DvSMS.SortDisable();
                this.DvSMS.ColumnsSize(400);
            }
            catch (Exception e) {
                DisplayError(this.Name, e.Message, e);
            }
            finally {

            }
        }
    }
}
