using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Common;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using IxveNix.Win;

namespace DimodeChurch.Forms.디모데문자전송
{
    /// <summary>
    // 문자메세지 발송
    /// </summary>

    public partial class SMS : DimodeBaseSDI
    {       

        /// <summary>
        /// SMS발송
        /// </summary>
        /// <param name="smsCode"> 코드</param>
        /// <param name="id">아이디</param>
        /// <param name="gubun">구분</param>
        private void SendMessageLogin(string smsCode, string id, string gubun)
        {
            // Builds one personalised short message for the member with this id, splits it into
            // pieces and writes each piece to SMS_HISTORY and SC_TRAN. Rows that fail a check are
            // logged and listed in DvSMS instead of being sent.
            try
            {

                // An empty or "0" id is replaced by a fixed id, so the query below always filters
                // by ID.
                if (id == "" || id == "0")
                {
                    id = "-99999988";
                }
                string sql = "";

                // Both branches return the phone as HANDPHONE, so the code below reads one column
                // name. With "ALL" or an empty option, the value is decrypted from HANDPHONEENC in
                // SQL using EVNKEY.
                if (StDf.USEENCYPTOPT == "" || StDf.USEENCYPTOPT == "ALL")
                    sql = "SELECT ID,NAME, NAMEDISTINCT, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE,CVNAME,CHKSMS,FREE1,FREE2,FREE3,FREE4,FREE5,FREE6, RANGE, RANGE1, RANGE2, RANGE3, CARNUM, STATE, STATE1 " +
                    " FROM " + TblNm.PTABLE + " ";
                else if (StDf.USEENCYPTOPT == "PART")
                    sql = "SELECT ID,NAME, NAMEDISTINCT, HANDPHONE,CVNAME,CHKSMS,FREE1,FREE2,FREE3,FREE4,FREE5,FREE6, RANGE, RANGE1, RANGE2, RANGE3, CARNUM, STATE, STATE1  " +
                    " FROM " + TblNm.PTABLE + " ";


                System.Collections.ArrayList alWrite = new System.Collections.ArrayList();
                alWrite.Add(new DictionaryEntry("ID", id));
                sql = sql + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(alWrite, SQLStringBuilder.AndOr.And);
                DataSet dsP = DataAccess.GetDataSet(sql);

                // Only a single result table is processed. No table, or more than one, ends the
                // call without sending.
                if (dsP.Tables.Count == 0) return;
                if (dsP.Tables.Count > 1) return;

                ArrayList alWP = new ArrayList();
                // WriteHistory takes a key/value list. The same one-entry list is passed with
                // every history record of this call.
                alWP.Add(new DictionaryEntry("-1", "없음"));

                // Taken once, so every history entry written in this call carries the same date
                // and time.
                string sDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string sTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                string sfree2 = string.Empty;
                string sfree3 = string.Empty;

                foreach (DataRow dr in dsP.Tables[0].Rows)
                {
                    sfree2 = "";
                    sfree3 = "";
                    string sendMesg = this.memoMsg.Text;
                    
                    // The sender name is appended before the placeholder replacements, so
                    // placeholders inside it are replaced too.
                    if (this.chkSendName.Checked == true)
                        sendMesg = sendMesg + Environment.NewLine + this.txtSendName.Text;

                    string sendName = dr["NAME"].ToString();

                    sfree2 = dr["state"].ToString();
                    sfree3 = dr["state1"].ToString();

                    //이름만 보내기

                    if (StDf.SMSONLYNAMEOPT == "Y")
                    {  

                        // The length check keeps c[0] from running past an empty name. An empty
                        // name simply clears [NAME].
                        if (sendName.Length>0)
                        {
                            char[] c = sendName.ToCharArray();

                            if (Code.IsHangul(c[0]))
                            {
                                sendName = Code.GetSmsNameOnly(sendName);
                                sendMesg = sendMesg.Replace("[NAME]", sendName);
                            }
                            else
                                sendMesg = sendMesg.Replace("[NAME]", sendName);
                        }
                        else
                            sendMesg = sendMesg.Replace("[NAME]", sendName);

                    }
                    else
                        sendMesg = sendMesg.Replace("[NAME]", sendName);




                    // These three titles are inserted in full. Every other title goes through
                    // GetRight with length 2.
                    if (dr["CVNAME"].ToString() == "전도사" || dr["CVNAME"].ToString() == "강도사" || dr["CVNAME"].ToString() == "선교사")
                        sendMesg = sendMesg.Replace("[CV]", dr["CVNAME"].ToString());
                    else
                        sendMesg = sendMesg.Replace("[CV]", IxveNix.Win.DimodeUtils.Code.GetRight(dr["CVNAME"].ToString(), 2));

                    sendMesg = sendMesg.Replace("[ND]", dr["NAMEDISTINCT"].ToString());
                    sendMesg = sendMesg.Replace("[ID]", dr["ID"].ToString());
                    sendMesg = sendMesg.Replace("[RANGE]", dr["RANGE"].ToString());
                    sendMesg = sendMesg.Replace("[RANGE1]", dr["RANGE1"].ToString());
                    sendMesg = sendMesg.Replace("[RANGE2]", dr["RANGE2"].ToString());
                    sendMesg = sendMesg.Replace("[RANGE3]", dr["RANGE3"].ToString());
                    sendMesg = sendMesg.Replace("[CARNUM]", dr["CARNUM"].ToString());

                    // The combo text is used as a column name, so it must match a selected column
                    // such as FREE1 to FREE6. Otherwise the row lookup throws and the catch below
                    // ends the whole call.
                    if (this.comboFREE.Text != "")
                        sendMesg = sendMesg.Replace("[FREE]", IxveNix.Win.DimodeUtils.Code.GetRight(dr[this.comboFREE.Text].ToString(), 3));

                    string strErrorMsg = string.Empty;

                    //핸드폰 번호가 짧으면 에러
                    if (dr["HANDPHONE"].ToString().Length < 9)
                    {
                        strErrorMsg = dr["NAME"].ToString() + dr["ID"].ToString() + "[핸드폰 번호 짦음]";
                        IxveNix.Win.DataAccess.WriteHistory(strErrorMsg, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alWP, sDate, sTime);
                        this.DvSMS.Rows.Add(new object[] { strErrorMsg });
                    }
                    else if (dr["HANDPHONE"].ToString().Contains(",") || dr["HANDPHONE"].ToString().Contains(".") || dr["HANDPHONE"].ToString().Contains("!") || dr["HANDPHONE"].ToString().Contains("?") || dr["HANDPHONE"].ToString().Contains("/") || dr["HANDPHONE"].ToString().Contains("&") || dr["HANDPHONE"].ToString().Contains("'"))
                    {
                        strErrorMsg = dr["NAME"].ToString() + dr["ID"].ToString() + "[핸드폰 번호에 특수문자 포함]";
                        IxveNix.Win.DataAccess.WriteHistory(strErrorMsg, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alWP, sDate, sTime);
                        this.DvSMS.Rows.Add(new object[] { strErrorMsg });
                    }
                    else if (dr["CHKSMS"].ToString() == "1")
                    {
                        strErrorMsg = "[" + dr["NAME"].ToString() + dr["ID"].ToString() + "][문자 거부]";
                        IxveNix.Win.DataAccess.WriteHistory(strErrorMsg, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alWP, sDate, sTime);
                        this.DvSMS.Rows.Add(new object[] { strErrorMsg });
                    }
                    else if (sfree2 == "별세" || sfree3 == "별세" || sfree2 == "소천" || sfree3 == "소천" || sfree2 == "사망" || sfree3 == "사망")
                    {
                        strErrorMsg = "[" + dr["NAME"].ToString() + dr["ID"].ToString() + "][" + StDf.TDECEASE + "]";
                        IxveNix.Win.DataAccess.WriteHistory(strErrorMsg, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alWP, sDate, sTime);
                        this.DvSMS.Rows.Add(new object[] { strErrorMsg });
                    }
                    else
                    {
                        // The array holds txtPageCnt + 1 pieces. Non-numeric page-count text
                        // throws and ends the call in the catch.
                        int iCnt = Convert.ToInt32(this.txtPageCnt.Text) + 1; //본문에 들어가는 최대 공백 자리수 byte 단위
                        string[] sArr = new string[iCnt];

                        for (int i = 0; i < sArr.Length; i++)
                        {
                            sArr[i] = "";
                        }

                        int m = 0; //본문 text의 byte수 
                        int n = 0; //본문에 들어가는 text수를 한글을 고려해서 2바이트로 계산
                        int iArrNum = 0; //본문에 들어가는 useful 배열번호 
                        string sInStr = string.Empty; //배열에 넣기 위한 문자열

                        var sInPut = sendMesg;

                        // Splits the text into pieces of at most 90 units. Characters above code
                        // 128 count as 2 and the rest as 1. Example: 46 Hangul characters make 92,
                        // so 45 go in piece 0 (90) and the 46th starts piece 1 with n = 2.
                        foreach (char c in sInPut)
                        {
                            m = c;

                            if (m > 128)
                            {
                                n = n + 2; //한글은 2바이트로
                            }
                            else
                            {
                                n = n + 1; //영문은 1바이트로
                            }

                            // The character that crosses 90 opens the next piece. A text needing
                            // more pieces than the array holds runs past its end and throws into
                            // the catch.
                            if (n > 90)
                            {
                                sInStr = string.Empty;
                                n = (m > 128) ? 2 : 1;
                                iArrNum++;
                            }

                            sInStr = sInStr + c;
                            // Rewritten on every character, so the slot always holds the current
                            // piece in full.
                            sArr[iArrNum] = sInStr;
                        }

                        int iMin = 0;
                        // An empty box means no delay between pieces.
                        if (this.txtMin.Text.Trim() != "")
                        {
                            iMin = Convert.ToInt32(this.txtMin.Text.Trim());
                        }

                        ArrayList alWrite2 = new ArrayList();
                        ArrayList alWriteLgSMS = new ArrayList();
                        for (int jCnt = 0; jCnt < Convert.ToInt32(sArr.Length); jCnt++)
                        {
                            // Blank pieces are skipped, but jCnt still counts them, so the delay
                            // follows the array index.
                            if (sArr[jCnt].Trim() != "")
                            {
                                alWrite2 = new ArrayList();
                                alWrite2.Add(new DictionaryEntry("PHONE", IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(dr["HANDPHONE"].ToString())));

                                alWrite2.Add(new DictionaryEntry("CALLBACK", this.txtCallbackNum.Text));
                                alWrite2.Add(new DictionaryEntry("STATUS", "0"));

                                if (this.chkReservation.Checked == true)
                                    alWrite2.Add(new DictionaryEntry("REQDATE", this.monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + this.comboReservationHour.SelectedItemValue + ":" + this.comboReservationMinute.SelectedItemValue + ":59"));

                                else
                                    alWrite2.Add(new DictionaryEntry("REQDATE", "DATEADD(minute, " + (jCnt * iMin) + ", GETDATE()) "));


                                alWrite2.Add(new DictionaryEntry("MSG", sArr[jCnt]));
                                alWrite2.Add(new DictionaryEntry("ID", Constants.Login.USERPID));

                                alWrite2.Add(new DictionaryEntry("ETC1", Constants.Login.USERPID));
                                alWrite2.Add(new DictionaryEntry("ETC2", dr["NAME"].ToString() + dr["ID"].ToString()));

                                if (StDf.SMSISHOSTING == "Y" || StDf.SMSISHOSTING == "y")
                                    alWrite2.Add(new DictionaryEntry("ETC3", smsCode));

                                alWrite2.Add(new DictionaryEntry("FORMGUBUN1", "단문"));
                                alWrite2.Add(new DictionaryEntry("FORMGUBUN2", gubun));
                                alWrite2.Add(new DictionaryEntry("GUBUN", "cs"));



                                //LG 문자

                                alWriteLgSMS = new ArrayList();
                                alWriteLgSMS.Add(new DictionaryEntry("TR_PHONE", IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(dr["HANDPHONE"].ToString())));
                                alWriteLgSMS.Add(new DictionaryEntry("TR_CALLBACK", this.txtCallbackNum.Text));

                                alWriteLgSMS.Add(new DictionaryEntry("TR_MSG", sArr[jCnt]));

                                alWriteLgSMS.Add(new DictionaryEntry("TR_SENDSTAT", "0"));
                                alWriteLgSMS.Add(new DictionaryEntry("TR_RSLTSTAT", "00"));

                                alWriteLgSMS.Add(new DictionaryEntry("TR_ETC1", Constants.Login.USERPID));
                                alWriteLgSMS.Add(new DictionaryEntry("TR_ETC2", dr["NAME"].ToString() + dr["ID"].ToString()));

                                if (StDf.SMSISHOSTING == "Y" || StDf.SMSISHOSTING == "y")
                                    alWriteLgSMS.Add(new DictionaryEntry("TR_ETC3", smsCode));

                                //문자
                                if (this.chkReservation.Checked == true)
                                    alWriteLgSMS.Add(new DictionaryEntry("TR_SENDDATE", this.monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + this.comboReservationHour.SelectedItemValue + ":" + this.comboReservationMinute.SelectedItemValue + ":59"));

                                else
                                    alWriteLgSMS.Add(new DictionaryEntry("TR_SENDDATE", "DATEADD(minute, " + (jCnt * iMin) + ", GETDATE()) "));

                                // With duplicate checking on, each piece is checked by phone, text
                                // and txtReservationDate. A matching piece is logged and neither
                                // table is written, while the other pieces still go.
                                if (StDf.MSGDUPLICATEYN == "Y")
                                {

                                    if (IsLgSmsMessage(IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(dr["HANDPHONE"].ToString()), sArr[jCnt], this.txtReservationDate.Text))
                                    {
                                        strErrorMsg = dr["NAME"].ToString() + dr["ID"].ToString() + "[중복 메세지]";
                                        IxveNix.Win.DataAccess.WriteHistory(strErrorMsg, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alWP, sDate, sTime);
                                        this.DvSMS.Rows.Add(new object[] { strErrorMsg });
                                    }
                                    else
                                    {
                                        // SMS_HISTORY uses the default connection and SC_TRAN uses
                                        // "DataBaseLgSMS". The two inserts run separately, so a
                                        // failure in the second leaves the first row in place.
                                        string strInsQry = SQLStringBuilder.GetInsertClause("SMS_HISTORY", alWrite2);
                                        int iRet = DataAccess.Execute(strInsQry, Name, "발송");


                                        //LG문자
                                        strInsQry = SQLStringBuilder.GetInsertClause("SC_TRAN", alWriteLgSMS);
                                        iRet = IxveNix.Win.DataAccess.Execute(strInsQry, CommandType.Text, "DataBaseLgSMS");


                                        alWriteLgSMS.Clear();

                                    }

                                }
                                else
                                {
                                    string strInsQry = SQLStringBuilder.GetInsertClause("SMS_HISTORY", alWrite2);
                                    int iRet = DataAccess.Execute(strInsQry, Name, "발송");


                                    //LG문자
                                    strInsQry = SQLStringBuilder.GetInsertClause("SC_TRAN", alWriteLgSMS);
                                    iRet = IxveNix.Win.DataAccess.Execute(strInsQry, CommandType.Text, "DataBaseLgSMS");


                                    alWriteLgSMS.Clear();
                                }
                            }
                        }


                        // Runs once for each member row that reached the sending branch.
                        if (StDf.DBDISCONNECTYN == "Y")
                            _mdiForm.ReSetTime();

                    }


                }

            }



            catch (Exception ex)
            {


                // Fresh date and time are taken here because the try block's locals are out of
                // scope. Any exception ends processing of all remaining rows.
                string sDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string sTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                var alWP = new ArrayList();
                alWP.Add(new DictionaryEntry("-1", "없음"));

                IxveNix.Win.DataAccess.WriteHistory(ex.Message, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alWP, sDate, sTime);
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }



    }
}
