/*
 * Handles the SMS form's message-composition controls, its close and export buttons, and a set of
 * static database checks used around sending. Symbol buttons and placeholder options edit memoMsg
 * by splicing text at the caret, or by stripping every copy of a token when an option is turned
 * off. The static checks build SQL text by concatenation: EscapeSql doubles quotes in string
 * values, and DatePart checks the digit fields of a date before they go into a query.
 * IsLgSmsMessage looks for an earlier send of the same text to the same phone on a given day. The
 * other checks count authorized board rows, encrypt an environment id, or read whether the sending
 * service is open.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using IxveNix.Win.Controls;
using DimodeChurch.Forms.공통;

using Microsoft.Win32;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.디모데문자전송
{
    public partial class SMS : DimodeBaseSDI
    {
        /// <summary>
        /// Shared Click handler for the symbol buttons; the button's Name picks the symbol. A name
        /// not listed in the switch leaves the text unchanged. The cast throws if the sender is not
        /// a DimodeButton, and there is no catch here.
        /// </summary>
        private void dimodeButton_Click(object sender, EventArgs e)
        {
            #region " 기타 각종 문자 정의 Started "
            string Txt1 = "";
            string Txt2 = "";
            // This is an exact, case-sensitive comparison against the configured environment id.
            if (StDf.C_ENV.Equals("synoren"))
            {
                Txt1 = this.memoMsg.Text;
            }
            else
            {
                // Splits the text at the caret so the symbol lands where the user is typing. In
                // the synoren environment the caret is ignored and Txt2 stays empty, so the
                // symbol is always appended at the end.
                Txt1 = this.memoMsg.Text.Substring(0, this.memoMsg.SelectionStart);
                Txt2 = this.memoMsg.Text.Substring(this.memoMsg.SelectionStart, this.memoMsg.Text.Length - this.memoMsg.SelectionStart);
            }

            // Only SelectionStart is used and the selection length is ignored, so any selected
            // text is kept and the symbol goes in front of it.
            switch (((DimodeButton)sender).Name)
            {
                // Each case rebuilds the whole Text from the two halves plus one symbol, so
                // exactly one character is added per click.
                case "btnEtcChar1": this.memoMsg.Text = Txt1 + "▥" + Txt2; break;
                case "btnEtcChar2": this.memoMsg.Text = Txt1 + "▨" + Txt2; break;
                case "btnEtcChar3": this.memoMsg.Text = Txt1 + "▦" + Txt2; break;
                case "btnEtcChar4": this.memoMsg.Text = Txt1 + "▦" + Txt2; break;
                case "btnEtcChar5": this.memoMsg.Text = Txt1 + "♥" + Txt2; break;
                case "btnEtcChar6": this.memoMsg.Text = Txt1 + "◑" + Txt2; break;
                case "btnEtcChar7": this.memoMsg.Text = Txt1 + "♪" + Txt2; break;
                case "btnEtcChar8": this.memoMsg.Text = Txt1 + "♬" + Txt2; break;
                case "btnEtcChar9": this.memoMsg.Text = Txt1 + "♡" + Txt2; break;
                case "btnEtcChar10": this.memoMsg.Text = Txt1 + "★" + Txt2; break;
                case "btnEtcChar11": this.memoMsg.Text = Txt1 + "☆" + Txt2; break;
                case "btnEtcChar12": this.memoMsg.Text = Txt1 + "♠" + Txt2; break;
                case "btnEtcChar13": this.memoMsg.Text = Txt1 + "◎" + Txt2; break;
                case "btnEtcChar14": this.memoMsg.Text = Txt1 + "▶" + Txt2; break;
                case "btnEtcChar15": this.memoMsg.Text = Txt1 + "▷" + Txt2; break;
                case "btnEtcChar16": this.memoMsg.Text = Txt1 + "◀" + Txt2; break;
                case "btnEtcChar17": this.memoMsg.Text = Txt1 + "◁" + Txt2; break;
                case "btnEtcChar18": this.memoMsg.Text = Txt1 + "▲" + Txt2; break;
                case "btnEtcChar19": this.memoMsg.Text = Txt1 + "♣" + Txt2; break;
                case "btnEtcChar20": this.memoMsg.Text = Txt1 + "♧" + Txt2; break;
                case "btnEtcChar21": this.memoMsg.Text = Txt1 + "◈" + Txt2; break;
                case "btnEtcChar22": this.memoMsg.Text = Txt1 + "⊙" + Txt2; break;
                case "btnEtcChar23": this.memoMsg.Text = Txt1 + "♂" + Txt2; break;
                case "btnEtcChar24": this.memoMsg.Text = Txt1 + "♀" + Txt2; break;
                case "btnEtcChar25": this.memoMsg.Text = Txt1 + "▒" + Txt2; break;
                case "btnEtcChar26": this.memoMsg.Text = Txt1 + "♨" + Txt2; break;
                case "btnEtcChar27": this.memoMsg.Text = Txt1 + "■" + Txt2; break;
                case "btnEtcChar28": this.memoMsg.Text = Txt1 + "＼" + Txt2; break;
                case "btnEtcChar29": this.memoMsg.Text = Txt1 + "＠" + Txt2; break;
                case "btnEtcChar30": this.memoMsg.Text = Txt1 + "☎" + Txt2; break;
            }

            #endregion
        }

        #region " 인수인계 오류 수정 Start "
        #region " 유튜브 동영상 링크 문자에 삽입 "
        /// <summary>
        /// Reads the owning form as the MDI parent and keeps it in _mdiForm for later use.
        /// </summary>
        private void SetMdiform()
        {
            try
            {

                // An owner of another type makes this cast throw InvalidCastException, which
                // leaves the method because there is no catch. A null Owner stores null.
                _mdiForm = (MDIForm)this.Owner;

            }
            finally
            {
            }
        }

        #endregion


        /// <summary>
        /// Adds the [NAME] token at the caret when the option is checked, and removes it when
        /// unchecked.
        /// </summary>
        private void chkInsertName_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Encoding.Default is the system code page, so the byte count depends on the
                // machine's language settings. The check runs before the token is added and only
                // shows a notice; it never stops the edit.
                byte[] SMSByte = System.Text.Encoding.Default.GetBytes(this.memoMsg.Text);
                if (SMSByte.Length > 84)
                    InformationMessage("메세지가 90 Byte를 초과하였습니다.");

                if (chkInsertName.Checked)
                {
                    // Splitting at SelectionStart puts the token where the user is typing. Text
                    // after the caret is kept as Txt2.
                    string Txt1 = this.memoMsg.Text.Substring(0, this.memoMsg.SelectionStart);
                    string Txt2 = this.memoMsg.Text.Substring(this.memoMsg.SelectionStart);
                    this.memoMsg.Text = Txt1 + "[NAME]" + Txt2;
                }
                else
                    this.memoMsg.Text = this.memoMsg.Text.Replace("[NAME]", "");

                // Setting Text resets the caret, so it is moved to the end of the message before
                // the user keeps typing.
                this.memoMsg.Select(this.memoMsg.Text.Length, 0);
            }
            catch (System.Exception ex)
            {
                // Any failure is shown through DisplayError with the form name instead of being
                // thrown to the caller.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same splice-or-strip pattern as the name option, using the [ND] token.
        /// </summary>
        private void chkInsertNamedis_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                byte[] SMSByte = System.Text.Encoding.Default.GetBytes(this.memoMsg.Text);
                if (SMSByte.Length > 84)
                    InformationMessage("메세지가 90 Byte를 초과하였습니다.");

                if (chkInsertNamedis.Checked)
                {
                    string Txt1 = this.memoMsg.Text.Substring(0, this.memoMsg.SelectionStart);
                    string Txt2 = this.memoMsg.Text.Substring(this.memoMsg.SelectionStart);
                    this.memoMsg.Text = Txt1 + "[ND]" + Txt2;
                }
                else
                    this.memoMsg.Text = this.memoMsg.Text.Replace("[ND]", "");

                this.memoMsg.Select(this.memoMsg.Text.Length, 0);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// The inserted token includes the 님 suffix. Removal only matches the full "[CV]님" string,
        /// so a token whose suffix was edited away stays in the text.
        /// </summary>
        private void chkInsertCvname_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                byte[] SMSByte = System.Text.Encoding.Default.GetBytes(this.memoMsg.Text);
                if (SMSByte.Length > 84)
                    InformationMessage("메세지가 90 Byte를 초과하였습니다.");

                if (chkInsertCvname.Checked)
                {
                    string Txt1 = this.memoMsg.Text.Substring(0, this.memoMsg.SelectionStart);
                    string Txt2 = this.memoMsg.Text.Substring(this.memoMsg.SelectionStart);
                    this.memoMsg.Text = Txt1 + "[CV]님" + Txt2;
                }
                else
                    this.memoMsg.Text = this.memoMsg.Text.Replace("[CV]님", "");

                this.memoMsg.Select(this.memoMsg.Text.Length, 0);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Cleanup when the form closes. The steps run in order inside one try, so a throw from any
        /// step skips the steps after it.
        /// </summary>
        private void SMS_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Registry settings are saved first, before any other state is reset.
                SetReistryInformation();

                this.txtPageCnt.Text = "0";

                // If MsgbyteOverThread is null, this throws, and the catch below runs instead of
                // closing _frmYou.
                MsgbyteOverThread.Abort();

                #region " 유튜브 동영상 링크 문자에 삽입 "
                // The YouTube child form is closed only if one was opened.
                if (_frmYou != null)
                {
                    _frmYou.Close();
                }
                #endregion

            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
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
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Exports the DvSMS grid through DimodeExcel.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid returns early, so no Excel output is made.
                if (this.DvSMS.Rows.Count == 0)
                    return;

                DimodeExcel excel = new DimodeExcel();

                excel.ShowExcel(this.DvSMS);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; for example,
        /// O'Neil becomes O''Neil. A null input returns null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Takes a digit field from a yyyy-MM-dd or yyyyMMdd string. Dashes are removed first, so
        /// the offsets are 0/4 for the year, 4/2 for the month and 6/2 for the day. A non-digit
        /// throws FormatException, and a string shorter than the field throws from Substring.
        /// </summary>
        private static string DatePart(string targetDate, int start, int length)
        {
            string part = targetDate.Replace("-", "").Substring(start, length);
            foreach (char c in part)
            {
                if (c < '0' || c > '9')
                    throw new FormatException("날짜 형식이 올바르지 않습니다.");
            }
            return part;
        }

        /// <summary>
        /// Returns true if the same message text to the same phone is found for the given day. It
        /// searches the live transmit view, then the monthly log table if one exists, and for the
        /// elleto environment it searches SMS_HISTORY instead. There is no catch, so database and
        /// format errors reach the caller.
        /// </summary>
        public static bool IsLgSmsMessage(string targetPhone, string targetMessage, string targetDate)
        {
            bool dataCheck = false;

            try
            {
                string _cSMSCode = string.Empty;
                // Hosting mode accepts only "Y" or "y". In that mode the church's SMS code becomes
                // an extra TR_ETC3/ETC3 filter on every query below.
                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    string V5_Query = "SELECT cUsesms,cSMSCode from v5churchinfo where cchurchid = '" + EscapeSql(StDf.C_ENV) + "'";
                    DataSet v5db = DataAccess.GetDataSet(V5_Query, "DimodeWChurch");
                    // If no church row matches, Rows[0] throws here, and the method fails before
                    // any lookup.
                    _cSMSCode = v5db.Tables[0].Rows[0]["cSMSCode"].ToString();
                }

                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine(" SELECT 1 ");
                sbQuery.AppendLine(" FROM vw_SC_TRAN ");
                // READPAST skips rows locked by other sessions instead of waiting, so a row being
                // written at that moment may not be found.
                sbQuery.AppendLine(" with (readpast)  ");
                sbQuery.AppendLine(" WHERE ");
                // Year, month and day are compared separately through datepart, which matches any
                // time of day on the target date.
                sbQuery.AppendLine(" datepart(yy,TR_SENDDATE) = '" + DatePart(targetDate, 0, 4) + "'");
                sbQuery.AppendLine(" AND datepart(mm,TR_SENDDATE) = '" + DatePart(targetDate, 4, 2) + "'");
                sbQuery.AppendLine(" AND datepart(dd,TR_SENDDATE) = '" + DatePart(targetDate, 6, 2) + "'");
                sbQuery.AppendLine(" AND TR_PHONE = '" + EscapeSql(targetPhone) + "'");
                sbQuery.AppendLine(" AND TR_MSG = '" + EscapeSql(targetMessage) + "'");
                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    sbQuery.AppendLine(" AND TR_ETC3 = '" + EscapeSql(_cSMSCode) + "'");
                }

                DataSet retLgDb = DataAccess.GetDataSet(sbQuery.ToString(), "DataBaseLgSMSR");
                // A hit in the transmit view returns true at once. The log table and elleto checks
                // are skipped.
                if (retLgDb.Tables[0].Rows.Count > 0)
                {
                    dataCheck = true;
                    return dataCheck;
                }
                dataCheck = false;

                // Log tables are named by year and month, so only the target month's table is
                // searched. For example, a yyyy-MM-dd input with month 03 gives SC_LOG_yyyy03.
                string checkLogTable = "SC_LOG_" + DatePart(targetDate, 0, 4) + DatePart(targetDate, 4, 2);

                StringBuilder sbLogQuery = new StringBuilder();
                sbLogQuery.AppendLine(" SELECT count(*) as checktable  ");
                sbLogQuery.AppendLine(" FROM sysobjects ");
                // Checks sysobjects for a user table (xtype 'U') with that name, so a month
                // without a log table is skipped instead of causing a query error.
                sbLogQuery.AppendLine(" WHERE xtype = 'U' AND name = '" + checkLogTable + "'");

                DataSet retTable = DataAccess.GetDataSet(sbLogQuery.ToString(), "DataBaseLgSMSR");
                if (retTable.Tables.Count > 0)
                {
                    if (retTable.Tables[0].Rows.Count > 0)
                    {
                        // The count must read exactly "1" for the log table to be searched.
                        if (retTable.Tables[0].Rows[0][0].ToString().Equals("1"))
                        {
                            StringBuilder sbLogCheckQuery = new StringBuilder();
                            sbLogCheckQuery.AppendLine(" SELECT 1 ");
                            sbLogCheckQuery.AppendLine(" FROM " + checkLogTable);
                            sbLogCheckQuery.AppendLine(" with (readpast)  ");
                            sbLogCheckQuery.AppendLine(" WHERE ");
                            sbLogCheckQuery.AppendLine(" datepart(yy,TR_SENDDATE) = '" + DatePart(targetDate, 0, 4) + "'");
                            sbLogCheckQuery.AppendLine(" AND datepart(mm,TR_SENDDATE) = '" + DatePart(targetDate, 4, 2) + "'");
                            sbLogCheckQuery.AppendLine(" AND datepart(dd,TR_SENDDATE) = '" + DatePart(targetDate, 6, 2) + "'");
                            sbLogCheckQuery.AppendLine(" AND TR_PHONE = '" + EscapeSql(targetPhone) + "'");
                            sbLogCheckQuery.AppendLine(" AND TR_MSG = '" + EscapeSql(targetMessage) + "'");
                            if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                            {
                                sbLogCheckQuery.AppendLine(" AND TR_ETC3 = '" + EscapeSql(_cSMSCode) + "'");
                            }

                            DataSet retLgLogDb = DataAccess.GetDataSet(sbLogCheckQuery.ToString(), "DataBaseLgSMSR");
                            if (retLgLogDb.Tables[0].Rows.Count > 0)
                            {
                                dataCheck = true;
                            }
                            else
                            {
                                dataCheck = false;
                            }
                        }
                    }
                }


                // For this environment the SMS_HISTORY result replaces dataCheck completely, so it
                // can turn a log-table hit back into false.
                if (StDf.C_ENV.Trim().ToLower().Equals("elleto"))
                {
                    sbQuery = new StringBuilder();
                    sbQuery.AppendLine(" SELECT COUNT(*) ");
                    sbQuery.AppendLine(" FROM SMS_HISTORY ");
                    sbQuery.AppendLine(" WHERE ");
                    sbQuery.AppendLine(" datepart(yy,REQDATE) = '" + DatePart(targetDate, 0, 4) + "'");
                    sbQuery.AppendLine(" AND datepart(mm,REQDATE) = '" + DatePart(targetDate, 4, 2) + "'");
                    sbQuery.AppendLine(" AND datepart(dd,REQDATE) = '" + DatePart(targetDate, 6, 2) + "'");
                    sbQuery.AppendLine(" AND PHONE = '" + EscapeSql(targetPhone) + "'");
                    sbQuery.AppendLine(" AND MSG = '" + EscapeSql(targetMessage) + "'");
                    if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                    {
                        sbQuery.AppendLine(" AND ETC3 = '" + EscapeSql(_cSMSCode) + "'");
                    }

                    // The count comes back as a double, and any value above zero counts as found.
                    double retCnt = Code.GetNumberFromDataBase(sbQuery.ToString());
                    if (retCnt > 0)
                    {
                        dataCheck = true;
                    }
                    else
                    {
                        dataCheck = false;
                    }
                }

            }
            finally
            {
            }

            return dataCheck;
        }

        /// <summary>
        /// Compares the server's current date, turned into a yyyyMMdd number, with the fixed
        /// threshold in the code. The result is true on or after that day.
        /// </summary>
        public static bool is20151016After()
        {
            bool isRetBool = false;

            try
            {
                // Removing the dashes from the server's 10-character date leaves eight digits that
                // compare as a number in calendar order.
                decimal None_Day = Convert.ToDecimal(DimodeDate.GetServerYearMonthDay10().Replace("-", ""));
                decimal Chk_Day = 20151016;
                if (None_Day >= Chk_Day)
                {
                    isRetBool = true;
                }
            }
            finally
            {
            }

            return isRetBool;
        }

        /// <summary>
        /// Counts BOARD_DOCU rows on the DataBaseSalvation connection for the given SCODE, with
        /// AUTH_FLAG 1 and a decrypted CELLP that matches the phone number. It is true when the
        /// count is above zero.
        /// </summary>
        public static bool is233Board_Docu(string data, string smsCode)
        {
            bool isRetBool = false;

            try
            {
                ArrayList arg1 = new ArrayList();
                // Unlike the column/value entries after it, this entry has an empty key and a full
                // SQL comparison as its value. Dashes are removed from both the decrypted CELLP
                // and the input, so 010-1234-5678 and 01012345678 match each other.
                arg1.Add(new DictionaryEntry("", "replace([dbo].[ftnGetDecryptNData]('" + Constants.RETNUMKEY + "', CELLP), '-','') = '" + EscapeSql(data.Replace("-", "").Trim()) + "'"));
                arg1.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                arg1.Add(new DictionaryEntry("SCODE", smsCode));

                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine(" SELECT COUNT(*) ");
                sbQuery.AppendLine(" FROM " + TblNm.BOARD_DOCU);
                sbQuery.AppendLine(SQLStringBuilder.GetWhere(arg1, SQLStringBuilder.AndOr.And));

                // Convert.ToDecimal turns a null scalar into 0. A DBNull result would throw
                // instead.
                decimal Chk_Day = Convert.ToDecimal(DataAccess.ExecuteScalar(sbQuery.ToString(),
                                    System.Data.CommandType.Text, "DataBaseSalvation"));
                if (Chk_Day > 0)
                {
                    isRetBool = true;
                }
            }
            finally
            {
            }

            return isRetBool;
        }

        /// <summary>
        /// Same count as is233Board_Docu but without the phone condition, so any authorized row for
        /// the SCODE makes it true.
        /// </summary>
        public static bool is233Board_Docu_One(string smsCode)
        {
            bool isRetBool = false;

            try
            {
                ArrayList arg1 = new ArrayList();
                arg1.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                arg1.Add(new DictionaryEntry("SCODE", smsCode));

                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine(" SELECT COUNT(*) ");
                sbQuery.AppendLine(" FROM " + TblNm.BOARD_DOCU);
                sbQuery.AppendLine(SQLStringBuilder.GetWhere(arg1, SQLStringBuilder.AndOr.And));

                decimal Chk_Day = Convert.ToDecimal(DataAccess.ExecuteScalar(sbQuery.ToString(),
                                    System.Data.CommandType.Text, "DataBaseSalvation"));
                if (Chk_Day > 0)
                {
                    isRetBool = true;
                }
            }
            finally
            {
            }

            return isRetBool;
        }

        /// <summary>
        /// BOARD_HINO version of the SCODE-only check: true when any row has AUTH_FLAG 1 for the
        /// code.
        /// </summary>
        public static bool is233Board_Hino(string smsCode)
        {
            bool isRetBool = false;

            try
            {
                ArrayList arg1 = new ArrayList();
                arg1.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                arg1.Add(new DictionaryEntry("SCODE", smsCode));

                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine(" SELECT COUNT(*) ");
                sbQuery.AppendLine(" FROM " + TblNm.BOARD_HINO);
                sbQuery.AppendLine(SQLStringBuilder.GetWhere(arg1, SQLStringBuilder.AndOr.And));

                decimal Chk_Day = Convert.ToDecimal(DataAccess.ExecuteScalar(sbQuery.ToString(),
                                    System.Data.CommandType.Text, "DataBaseSalvation"));
                if (Chk_Day > 0)
                {
                    isRetBool = true;
                }
            }
            finally
            {
            }

            return isRetBool;
        }

        /// <summary>
        /// BOARD_HINO version of the phone check, matching on the dash-free decrypted CELLP as in
        /// is233Board_Docu.
        /// </summary>
        public static bool is233Board_Hino(string data, string smsCode)
        {
            bool isRetBool = false;

            try
            {
                ArrayList arg1 = new ArrayList();
                arg1.Add(new DictionaryEntry("", "replace([dbo].[ftnGetDecryptNData]('" + Constants.RETNUMKEY + "', CELLP), '-','') = '" + EscapeSql(data.Replace("-", "").Trim()) + "'"));
                arg1.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                arg1.Add(new DictionaryEntry("SCODE", smsCode));

                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine(" SELECT COUNT(*) ");
                sbQuery.AppendLine(" FROM " + TblNm.BOARD_HINO);
                sbQuery.AppendLine(SQLStringBuilder.GetWhere(arg1, SQLStringBuilder.AndOr.And));

                decimal Chk_Day = Convert.ToDecimal(DataAccess.ExecuteScalar(sbQuery.ToString(),
                                    System.Data.CommandType.Text, "DataBaseSalvation"));
                if (Chk_Day > 0)
                {
                    isRetBool = true;
                }
            }
            finally
            {
            }

            return isRetBool;
        }

        /// <summary>
        /// Returns c_env encrypted on the server with ftnGetEncryptNData under RETNUMKEY, as
        /// uppercase hexadecimal text.
        /// </summary>
        public static string GetCenvSecu(string c_env)
        {
            string retVal = string.Empty;

            try
            {
                // fn_varbintohexstr turns the varbinary ciphertext into text, and upper() makes
                // the hex digits uppercase so the result compares the same way every time.
                string _query = "select upper(master.dbo.fn_varbintohexstr(dbo.ftnGetEncryptNData('"
                                    + Constants.RETNUMKEY + "', '" + EscapeSql(c_env) + "'))) AA ";
                DataSet ds = DataAccess.GetDataSet(_query, "DataBaseSalvation");
                // A missing table or row gives an empty string instead of an exception.
                if (ds.Tables.Count == 0) return "";
                if (ds.Tables[0].Rows.Count == 0) return "";
                retVal = ds.Tables[0].Rows[0]["AA"].ToString();
            }
            finally
            {
            }

            return retVal;
        }
        #endregion

        #region " 인수인계 오류 수정 "
        /// <summary>
        /// When focus leaves the free-text combo, a [FREE] token is spliced in at the caret if the
        /// combo has text. If the combo is empty, every [FREE] is removed.
        /// </summary>
        private void comboFREE_Leave(object sender, EventArgs e)
        {
            try
            {
                byte[] SMSByte = System.Text.Encoding.Default.GetBytes(this.memoMsg.Text);
                if (SMSByte.Length > 84)
                    InformationMessage("메세지가 90 Byte를 초과하였습니다.");

                if (!this.comboFREE.Text.Equals(""))
                {
                    string Txt1 = this.memoMsg.Text.Substring(0, this.memoMsg.SelectionStart);
                    string Txt2 = this.memoMsg.Text.Substring(this.memoMsg.SelectionStart);
                    // This runs on every Leave with non-empty combo text, so leaving the combo
                    // several times adds one token each time. Unlike the checkbox handlers, the
                    // caret is not moved to the end afterward.
                    this.memoMsg.Text = Txt1 + "[FREE]" + Txt2;
                }
                else
                    this.memoMsg.Text = this.memoMsg.Text.Replace("[FREE]", "");
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Splice-or-strip handler for the [ID] token, following the same byte notice and caret
        /// rules as the name option.
        /// </summary>
        private void chkInsertId_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                byte[] SMSByte = System.Text.Encoding.Default.GetBytes(this.memoMsg.Text);
                if (SMSByte.Length > 84)
                    InformationMessage("메세지가 90 Byte를 초과하였습니다.");

                if (chkInsertId.Checked)
                {
                    string Txt1 = this.memoMsg.Text.Substring(0, this.memoMsg.SelectionStart);
                    string Txt2 = this.memoMsg.Text.Substring(this.memoMsg.SelectionStart);
                    this.memoMsg.Text = Txt1 + "[ID]" + Txt2;
                }
                else
                    this.memoMsg.Text = this.memoMsg.Text.Replace("[ID]", "");

                this.memoMsg.Select(this.memoMsg.Text.Length, 0);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Splice-or-strip handler for the [CARNUM] token, following the same byte notice and caret
        /// rules as the name option.
        /// </summary>
        private void chkInsertcarnum_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                byte[] SMSByte = System.Text.Encoding.Default.GetBytes(this.memoMsg.Text);
                if (SMSByte.Length > 84)
                    InformationMessage("메세지가 90 Byte를 초과하였습니다.");

                if (chkInsertcarnum.Checked)
                {
                    string Txt1 = this.memoMsg.Text.Substring(0, this.memoMsg.SelectionStart);
                    string Txt2 = this.memoMsg.Text.Substring(this.memoMsg.SelectionStart);
                    this.memoMsg.Text = Txt1 + "[CARNUM]" + Txt2;
                }
                else
                    this.memoMsg.Text = this.memoMsg.Text.Replace("[CARNUM]", "");

                this.memoMsg.Select(this.memoMsg.Text.Length, 0);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Limits typed characters in the callback number to digits and Backspace.
        /// </summary>
        private void txtCallbackNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // 48–57 are the ASCII codes for '0'–'9', and 8 is Backspace. Setting Handled stops
                // any other key from reaching the text box.
                if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Turns the sender-name box on or off with the checkbox.
        /// </summary>
        private void chkSendName_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chkSendName.Checked)
                {
                    this.txtSendName.Enabled = true;
                    // Both branches rerun the message text handler, so whatever it recomputes
                    // matches the new sender-name state.
                    this.memoMsg_TextChanged(sender, e);

                }
                else
                {
                    this.txtSendName.Enabled = false;
                    this.memoMsg_TextChanged(sender, e);
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Reports through out parameters whether sending is allowed for the given church id.
        /// isValid starts as true and is only set to false by a failed check; msg holds the reason
        /// lines.
        /// </summary>
        public static void SmsWorkCheck(string id, out bool isValid, out StringBuilder msg)
        {
            isValid = true;
            msg = new StringBuilder();

            try
            {
                // The guard tests the configured environment, but the lookup below uses the id
                // parameter. Both have to be present for the check to pass.
                if (StDf.C_ENV.Equals(""))
                {
                    isValid = false;

                    msg.AppendLine("문자 발송 정보가 부족합니다.");
                    return;
                }

                // Reads the work status of the church row whose cchurchid equals id.
                string V5_Query = "SELECT idx,cSetDate, isWork, WorkMsg FROM V5CHURCHINFO where cchurchid = '" + EscapeSql(id) + "'";
                DataSet v5db = DataAccess.GetDataSet(V5_Query, "DimodeWChurch");
                // A result with no table fails. A table with no rows makes Rows[0] below throw,
                // and the catch turns that into the exception's message.
                if (v5db.Tables.Count == 0)
                {
                    isValid = false;
                    msg.AppendLine("문자 시스템 설치 정보가 존재하지 않습니다.");
                    return;
                }

                string v5_WorkMSG = v5db.Tables[0].Rows[0]["isWork"].ToString();
                string v5_WorkReason = v5db.Tables[0].Rows[0]["WorkMsg"].ToString();

                // Only "N", in any case, blocks sending. Any other value, including an empty one,
                // leaves isValid true.
                if (v5_WorkMSG.ToUpper().Equals("N"))
                {
                    isValid = false;
                    // An empty WorkMsg falls back to the fixed maintenance notice. Otherwise the
                    // stored reason is shown as written.
                    if (v5_WorkReason.Equals(""))
                    {
                        msg.AppendLine("문자 서버 점검 중이오니 회사 유지보수 게시판에 글을 남겨 주세요.");
                    }
                    else
                    {
                        msg.AppendLine(v5_WorkReason);
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception counts as invalid, and msg is replaced so it holds only the
                // exception's message.
                isValid = false;
                msg = new StringBuilder();
                msg.AppendLine(ex.Message);
            }
            finally
            {
            }
        }
        #endregion
    }
}
