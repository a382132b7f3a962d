/*
 * Lets the user compose a long text message on the LMS form and checks whether the same message
 * was already sent. Placeholder tokens and symbol characters are inserted at the caret of memoMsg,
 * so every editing handler works on that one text box and its SelectionStart. IsSmsMessage and
 * IsLgLmsMessage look for the same recipient, content and day, first in a send table or view and
 * then in that month's log table if one exists. On close the form writes its settings to the
 * registry profile section "SMS" and closes _frmYou. C_ENV and SMSISHOSTING change which branches
 * run throughout.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants.StDf;
using static IxveNix.Win.DimodeUtils.Code;

namespace DimodeChurch.Forms.디모데장문전송
{
    public partial class LMS : DimodeBaseSDI
    {
        /// <summary>
        /// Writes the form's send options as strings under section "SMS", one key per option, and
        /// is called from LMS_FormClosed so they are saved on close. Any exception is shown through
        /// DisplayError and not rethrown, so closing continues even if a registry write fails.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                //콜백번호
                if (C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    // In the landerel environment the key gets Constants.Login.USERPID appended,
                    // so each user keeps a separate callback number. Because C_ENV is trimmed and
                    // lowercased first, " Landerel" also matches.
                    DimodeRegistry.SetRegistryProfile("SMS", "CALLBACKNUM" + Constants.Login.USERPID, txtCallbackNum.Text);
                }
                else
                {
                    // Every other environment shares one CALLBACKNUM key for all users of the
                    // machine profile.
                    DimodeRegistry.SetRegistryProfile("SMS", "CALLBACKNUM", txtCallbackNum.Text);
                }

                //누구에게, 라디오버튼.
                if (radioCurrentPerson.Checked)
                {
                    // The choice is stored as 1, 2 or 3 for current, searched and selected person.
                    // If none of the three radios is checked, WHO is not written and keeps
                    // whatever value was stored before.
                    DimodeRegistry.SetRegistryProfile("SMS", "WHO", "1");
                }
                else if (radioSearchedPerson.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("SMS", "WHO", "2");
                }
                else if (radioSelectedPerson.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("SMS", "WHO", "3");
                }

                //보내는 사람 체크
                if (chkSendUser.Checked)
                {

                    // The checkbox is stored as "1" or "0", the same encoding used by SENDNAMECHK
                    // and FASTLMS below.
                    DimodeRegistry.SetRegistryProfile("SMS", "SENDUSER", "1");
                }
                else
                {

                    DimodeRegistry.SetRegistryProfile("SMS", "SENDUSER", "0");
                }

                //이름추가
                if (chkSendName.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("SMS", "SENDNAMECHK", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SMS", "SENDNAMECHK", "0");
                }

                //등록번호 반영
                if (rdoAllRegNo.Checked)
                {
                    // Both rdoAllRegNo and the fallback branch store "1", so "1" is also the value
                    // saved when neither radio is checked. Only rdoMyRegNo stores "2".
                    DimodeRegistry.SetRegistryProfile("SMS", "SHOWREGNO", "1");
                }
                else if (rdoMyRegNo.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("SMS", "SHOWREGNO", "2");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SMS", "SHOWREGNO", "1");
                }

                if (chkNoCheck.Checked)
                {
                    // FASTLMS follows chkNoCheck, not a control with a matching name.
                    DimodeRegistry.SetRegistryProfile("SMS", "FASTLMS", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SMS", "FASTLMS", "0");
                }

                // The sender name is saved whether or not chkSendName is checked, so text typed
                // while the box was disabled is kept as well.
                DimodeRegistry.SetRegistryProfile("SMS", "SENDNAME", txtSendName.Text);

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Sets up DvSMS with one column keyed "GUBUN", disables sorting and sets its width to 400.
        /// btnExcel_Click exports this grid.
        /// </summary>
        private void InitDataGridView()
        {
            try
            {
                DvSMS.Columns.Add("GUBUN", "실패내역");
                DvSMS.SortDisable();
                DvSMS.ColumnsSize(new int[]
                {
                    400
                });
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Shared handler for the thirty symbol buttons. It splits memoMsg.Text at SelectionStart
        /// into str (before the caret) and strROK (from the caret to the end), then rebuilds the
        /// text with the chosen symbol between them. For example, text "abc" with the caret at 1
        /// becomes "a♥bc" for btnEtcChar5. Any selected text is kept, because the split uses only
        /// the selection start.
        /// </summary>
        private void dimodeButton_Click(object sender, EventArgs e)
        {

            string str = "";
            string strROK = "";
            if (C_ENV.Equals("synoren"))
            {
                // For the synoren environment the whole text goes into str and strROK stays empty,
                // so the symbol is always appended at the end regardless of the caret.
                str = str = memoMsg.Text;
            }
            else
            {
                str = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                strROK = memoMsg.Text.Substring(memoMsg.SelectionStart, memoMsg.Text.Length - memoMsg.SelectionStart);
            }

            // Chooses the symbol by the sender's control name, so a button must be named exactly
            // as its case label. A name with no case leaves the text unchanged. The cast requires
            // sender to be a DimodeButton.
            switch (((DimodeButton)sender).Name)
            {
                case "btnEtcChar1":
                    {
                        // Setting Text moves the caret, and unlike the token checkboxes this
                        // handler does not reposition it afterwards.
                        memoMsg.Text = str + "▥" + strROK;
                        break;
                    }

                case "btnEtcChar2":
                    {
                        memoMsg.Text = str + "▨" + strROK;
                        break;
                    }

                case "btnEtcChar3":
                    {
                        memoMsg.Text = str + "▦" + strROK;
                        break;
                    }

                case "btnEtcChar4":
                    {
                        memoMsg.Text = str + "▦" + strROK;
                        break;
                    }

                case "btnEtcChar5":
                    {
                        memoMsg.Text = str + "♥" + strROK;
                        break;
                    }

                case "btnEtcChar6":
                    {
                        memoMsg.Text = str + "◑" + strROK;
                        break;
                    }

                case "btnEtcChar7":
                    {
                        memoMsg.Text = str + "♪" + strROK;
                        break;
                    }

                case "btnEtcChar8":
                    {
                        memoMsg.Text = str + "♬" + strROK;
                        break;
                    }

                case "btnEtcChar9":
                    {
                        memoMsg.Text = str + "♡" + strROK;
                        break;
                    }

                case "btnEtcChar10":
                    {
                        memoMsg.Text = str + "★" + strROK;
                        break;
                    }

                case "btnEtcChar11":
                    {
                        memoMsg.Text = str + "☆" + strROK;
                        break;
                    }

                case "btnEtcChar12":
                    {
                        memoMsg.Text = str + "♠" + strROK;
                        break;
                    }

                case "btnEtcChar13":
                    {
                        memoMsg.Text = str + "◎" + strROK;
                        break;
                    }

                case "btnEtcChar14":
                    {
                        memoMsg.Text = str + "▶" + strROK;
                        break;
                    }

                case "btnEtcChar15":
                    {
                        memoMsg.Text = str + "▷" + strROK;
                        break;
                    }

                case "btnEtcChar16":
                    {
                        memoMsg.Text = str + "◀" + strROK;
                        break;
                    }

                case "btnEtcChar17":
                    {
                        memoMsg.Text = str + "◁" + strROK;
                        break;
                    }

                case "btnEtcChar18":
                    {
                        memoMsg.Text = str + "▲" + strROK;
                        break;
                    }

                case "btnEtcChar19":
                    {
                        memoMsg.Text = str + "♣" + strROK;
                        break;
                    }

                case "btnEtcChar20":
                    {
                        memoMsg.Text = str + "♧" + strROK;
                        break;
                    }

                case "btnEtcChar21":
                    {
                        memoMsg.Text = str + "◈" + strROK;
                        break;
                    }

                case "btnEtcChar22":
                    {
                        memoMsg.Text = str + "⊙" + strROK;
                        break;
                    }

                case "btnEtcChar23":
                    {
                        memoMsg.Text = str + "♂" + strROK;
                        break;
                    }

                case "btnEtcChar24":
                    {
                        memoMsg.Text = str + "♀" + strROK;
                        break;
                    }

                case "btnEtcChar25":
                    {
                        memoMsg.Text = str + "▒" + strROK;
                        break;
                    }

                case "btnEtcChar26":
                    {
                        memoMsg.Text = str + "♨" + strROK;
                        break;
                    }

                case "btnEtcChar27":
                    {
                        memoMsg.Text = str + "■" + strROK;
                        break;
                    }

                case "btnEtcChar28":
                    {
                        memoMsg.Text = str + "＼" + strROK;
                        break;
                    }

                case "btnEtcChar29":
                    {
                        memoMsg.Text = str + "＠" + strROK;
                        break;
                    }

                case "btnEtcChar30":
                    {
                        memoMsg.Text = str + "☎" + strROK;
                        break;
                    }
            }
        }

        /// <summary>
        /// Stores this form's Owner as _mdiForm, which btnGroup_Click later uses as the owner of
        /// the dialog it opens. A null Owner leaves _mdiForm null, since casting null does not
        /// throw.
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                _mdiForm = (MDIForm)Owner;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Each btnEtcCharN_Click handler only forwards to dimodeButton_Click, which works out the
        /// symbol from the sender's name.
        /// </summary>
        private void btnEtcChar1_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar2_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar3_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar4_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar5_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar6_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar7_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar8_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar9_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar10_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar11_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar12_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar13_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar14_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar15_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar16_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar17_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar18_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar19_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar20_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar21_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar22_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar23_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar24_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar25_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar26_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar27_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar28_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar29_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar30_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        /// <summary>
        /// Checking inserts "[NAME]" at the caret. For example, "Dear " with the caret at 5 becomes
        /// "Dear [NAME]". Unchecking removes every "[NAME]" in the text, including copies typed by
        /// hand or inserted more than once.
        /// </summary>
        private void chkInsertName_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                #region
                if (chkInsertName.Checked)
                {
                    string before = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                    string after = memoMsg.Text.Substring(memoMsg.SelectionStart);

                    memoMsg.Text = before + "[NAME]" + after;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[NAME]", "");
                }
                #endregion
                // Reassigning Text resets the caret, so it is moved to the end of the message
                // explicitly.
                memoMsg.Select(memoMsg.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same insert-or-remove pattern as chkInsertName, using the token "[ND]".
        /// </summary>
        private void chkInsertNamedis_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                #region
                if (chkInsertNamedis.Checked)
                {
                    string before = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                    string after = memoMsg.Text.Substring(memoMsg.SelectionStart);

                    memoMsg.Text = before + "[ND]" + after;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[ND]", "");
                }
                #endregion
                memoMsg.Select(memoMsg.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The inserted token includes the trailing "님", and unchecking removes only that exact
        /// "[CV]님" form. A bare "[CV]" without "님" is left in place.
        /// </summary>
        private void chkInsertCvname_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                #region
                if (chkInsertCvname.Checked)
                {
                    string before = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                    string after = memoMsg.Text.Substring(memoMsg.SelectionStart);

                    memoMsg.Text = before + "[CV]님" + after;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[CV]님", "");
                }
                #endregion
                memoMsg.Select(memoMsg.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves the settings first, then closes _frmYou if it was created, so the settings are
        /// written even when closing that form fails.
        /// </summary>
        private void LMS_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                //등록정보 저장.
                SetReistryInformation();

                if (_frmYou != null)
                {
                    _frmYou.Close();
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

        /// <summary>
        /// Does nothing on an empty grid. Otherwise DimodeExcel shows the rows of DvSMS.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvSMS.Rows.Count == 0) return;
                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(DvSMS);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a SQL string literal in the
        /// queries below. For example, "O'Neil" becomes "O''Neil". A null value is returned as
        /// null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Looks for an identical message, same recipient and same content, already queued for the
        /// given day. It first checks the send table, then, only when nothing was found there, the
        /// monthly log table if that table exists. Exceptions from the queries are not caught here
        /// and go to the caller.
        /// </summary>
        public static bool IsSmsMessage(string targetPhone, string targetMessage, string targetDate, string targetTable)
        {
            bool bln_ISSmsMessage = false;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + targetTable);
                // readpast makes SQL Server skip rows locked by other transactions instead of
                // waiting for them, so rows being written at that moment are not seen.
                sb.AppendLine(" with (readpast)  ");
                sb.AppendLine(" WHERE ");
                // targetDate has its hyphens removed, then characters 0–3 give the year, 4–5 the
                // month and 6–7 the day. For "yyyy-MM-dd" the stripped text is "yyyyMMdd". Fewer
                // than eight characters after stripping makes Substring throw.
                sb.AppendLine(" datepart(yy,date_client_req) = '" + targetDate.Replace("-", "").Substring(0, 4) + "'");
                sb.AppendLine(" AND datepart(mm,date_client_req) = '" + targetDate.Replace("-", "").Substring(4, 2) + "'");
                sb.AppendLine(" AND datepart(dd,date_client_req) = '" + targetDate.Replace("-", "").Substring(6, 2) + "'");
                sb.AppendLine(" AND recipient_num = '" + SqlText(targetPhone) + "'");
                sb.AppendLine(" AND content = '" + SqlText(targetMessage) + "'");
                sb.AppendLine("");

                // All three queries run against the connection named "DataBaseSMS".
                DataSet ds = IxveNix.Win.DataAccess.GetDataSet(sb.ToString(), "DataBaseSMS");

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // A match in the send table already decides the answer; the log table is not read.
                    return true;
                }
                else
                {
                    // Reaching here means no match in targetTable, so the monthly log table
                    // decides the result.
                    bln_ISSmsMessage = false;
                }

                //2014-04-10일 로그테이블에서도 체크함.
                string t_table = targetTable.Substring(0, 6) + "_log_" + targetDate.Replace("-", "").Substring(0, 4) + targetDate.Replace("-", "").Substring(4, 2);
                // t_table is built just above from the first six characters of targetTable,
                // "_log_" and the year and month, giving a name like "abcdef_log_yyyyMM". It is
                // checked in sysobjects as a user table (xtype 'U'). A targetTable shorter than
                // six characters makes the Substring throw.
                StringBuilder sb2 = new StringBuilder();
                sb2.AppendLine(" SELECT count(*) as checktable  ");
                sb2.AppendLine(" FROM sysobjects ");
                sb2.AppendLine(" WHERE xtype = 'U' AND name = '" + SqlText(t_table) + "'");

                DataSet ds2 = IxveNix.Win.DataAccess.GetDataSet(sb2.ToString(), "DataBaseSMS");

                if (ds2.Tables.Count > 0)
                {
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        // The count is compared as text, so only the string "1" counts as the
                        // table existing. Any other result leaves the answer false without
                        // querying the log.
                        if (ds2.Tables[0].Rows[0][0].ToString().Equals("1"))
                        {
                            // Same day, recipient and content filters as the first query, now
                            // against the monthly log table.
                            StringBuilder sb3 = new StringBuilder();
                            sb3.AppendLine(" SELECT * ");
                            sb3.AppendLine(" FROM " + t_table);
                            sb3.AppendLine(" with (readpast)  ");
                            sb3.AppendLine(" WHERE ");
                            sb3.AppendLine(" datepart(yy,date_client_req) = '" + targetDate.Replace("-", "").Substring(0, 4) + "'");
                            sb3.AppendLine(" AND datepart(mm,date_client_req) = '" + targetDate.Replace("-", "").Substring(4, 2) + "'");
                            sb3.AppendLine(" AND datepart(dd,date_client_req) = '" + targetDate.Replace("-", "").Substring(6, 2) + "'");
                            sb3.AppendLine(" AND recipient_num = '" + SqlText(targetPhone) + "'");
                            sb3.AppendLine(" AND content = '" + SqlText(targetMessage) + "'");
                            DataSet ds3 = IxveNix.Win.DataAccess.GetDataSet(sb3.ToString(), "DataBaseSMS");

                            if (ds3.Tables[0].Rows.Count > 0)
                            {
                                bln_ISSmsMessage = true;
                            }
                            else
                            {
                                bln_ISSmsMessage = false;
                            }
                        }
                    }
                }
            }
            finally
            {
            }
            // The result is false when the log table is missing or holds no matching row.
            return bln_ISSmsMessage;
        }

        /// <summary>
        /// Runs when focus leaves comboFREE. Non-empty text inserts "[FREE]" at the caret on every
        /// leave, so leaving several times inserts the token several times. Empty text removes all
        /// "[FREE]" tokens. Unlike the checkbox handlers, the caret is not moved afterwards.
        /// </summary>
        private void comboFREE_Leave(object sender, EventArgs e)
        {
            try
            {
                #region
                if (!comboFREE.Text.Equals(""))
                {
                    string before = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                    string after = memoMsg.Text.Substring(memoMsg.SelectionStart);

                    memoMsg.Text = before + "[FREE]" + after;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[FREE]", "");
                }
                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same insert-or-remove pattern as chkInsertName, using the token "[ID]".
        /// </summary>
        private void chkInsertId_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                #region
                if (chkInsertId.Checked)
                {
                    string before = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                    string after = memoMsg.Text.Substring(memoMsg.SelectionStart);

                    memoMsg.Text = before + "[ID]" + after;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[ID]", "");
                }
                #endregion
                memoMsg.Select(memoMsg.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same insert-or-remove pattern, using the token "[CARNUM]".
        /// </summary>
        private void chkInsertcarnum_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                #region
                if (chkInsertcarnum.Checked)
                {
                    string before = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                    string after = memoMsg.Text.Substring(memoMsg.SelectionStart);

                    memoMsg.Text = before + "[CARNUM]" + after;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[CARNUM]", "");
                }
                #endregion
                memoMsg.Select(memoMsg.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Duplicate check against the "DataBaseLgSMSR" database. It looks first in the view
        /// vw_MMS_MSG, then in that month's MMS_LOG table if it exists, and in the elleto
        /// environment finally in SMS_HISTORY. There is no catch block, so query failures reach the
        /// caller.
        /// </summary>
        public static bool IsLgLmsMessage(string targetPhone, string targetMessage, string targetDate)
        {
            bool bln_ISSmsMessage = false;
            try
            {
                #region
                string t_hostingSMSCode = string.Empty;

                // The hosting flag is accepted as "Y" or "y" only. The church's cSMSCode is read
                // from the first row for C_ENV in "DimodeWChurch". If no row is returned, Rows[0]
                // throws.
                if (SMSISHOSTING.Equals("Y") || SMSISHOSTING.Equals("y"))
                {
                    string sql = "SELECT cUsesms,cSMSCode from v5churchinfo where cchurchid = '" + SqlText(C_ENV) + "'";
                    DataSet ds = IxveNix.Win.DataAccess.GetDataSet(sql, "DimodeWChurch");
                    t_hostingSMSCode = ds.Tables[0].Rows[0]["cSMSCode"].ToString();
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT 1 ");
                sb.AppendLine(" FROM vw_MMS_MSG ");
                sb.AppendLine(" with (readpast)  ");
                sb.AppendLine(" WHERE ");
                sb.AppendLine(" datepart(yy,REQDATE) = '" + targetDate.Replace("-", "").Substring(0, 4) + "'");
                sb.AppendLine(" AND datepart(mm,REQDATE) = '" + targetDate.Replace("-", "").Substring(4, 2) + "'");
                sb.AppendLine(" AND datepart(dd,REQDATE) = '" + targetDate.Replace("-", "").Substring(6, 2) + "'");
                sb.AppendLine(" AND PHONE = '" + SqlText(targetPhone) + "'");
                sb.AppendLine(" AND MSG = '" + SqlText(targetMessage) + "'");
                if (SMSISHOSTING.Equals("Y") || SMSISHOSTING.Equals("y"))
                {
                    // Under hosting, ETC3 limits matches to this church's SMS code, so identical
                    // messages sent by other churches on the same server are not counted.
                    sb.AppendLine(" AND ETC3 = '" + SqlText(t_hostingSMSCode) + "'");
                }

                DataSet ds1 = IxveNix.Win.DataAccess.GetDataSet(sb.ToString(), "DataBaseLgSMSR");


                // A match in the view ends the check at once and returns true.
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    bln_ISSmsMessage = true;
                    return bln_ISSmsMessage;
                }


                bln_ISSmsMessage = false;

                // The monthly log table name is "MMS_LOG_" followed by year and month, such as
                // "MMS_LOG_yyyyMM". Its existence is checked in sysobjects the same way as in
                // IsSmsMessage.
                string lgLog = "MMS_LOG_" + targetDate.Replace("-", "").Substring(0, 4) + targetDate.Replace("-", "").Substring(4, 2);
                StringBuilder sb2 = new StringBuilder();
                sb2.AppendLine(" SELECT count(*) as checktable  ");
                sb2.AppendLine(" FROM sysobjects ");
                sb2.AppendLine(" WHERE xtype = 'U' AND name = '" + SqlText(lgLog) + "'");

                DataSet ds2 = IxveNix.Win.DataAccess.GetDataSet(sb2.ToString(), "DataBaseLgSMSR");


                if (ds2.Tables.Count > 0)
                {
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        if (ds2.Tables[0].Rows[0][0].ToString().Equals("1"))
                        {
                            // Repeats the view's filters, including the ETC3 hosting filter,
                            // against the monthly log table.
                            StringBuilder sb3 = new StringBuilder();
                            sb3.AppendLine(" SELECT 1 ");
                            sb3.AppendLine(" FROM " + lgLog);
                            sb3.AppendLine(" with (readpast)  ");
                            sb3.AppendLine(" WHERE ");
                            sb3.AppendLine(" datepart(yy,REQDATE) = '" + targetDate.Replace("-", "").Substring(0, 4) + "'");
                            sb3.AppendLine(" AND datepart(mm,REQDATE) = '" + targetDate.Replace("-", "").Substring(4, 2) + "'");
                            sb3.AppendLine(" AND datepart(dd,REQDATE) = '" + targetDate.Replace("-", "").Substring(6, 2) + "'");
                            sb3.AppendLine(" AND PHONE = '" + SqlText(targetPhone) + "'");
                            sb3.AppendLine(" AND MSG = '" + SqlText(targetMessage) + "'");
                            if (SMSISHOSTING.Equals("Y") || SMSISHOSTING.Equals("y"))
                            {
                                sb3.AppendLine(" AND ETC3 = '" + SqlText(t_hostingSMSCode) + "'");
                            }

                            DataSet ds3 = IxveNix.Win.DataAccess.GetDataSet(sb3.ToString(), "DataBaseLgSMSR");

                            if (ds3.Tables[0].Rows.Count > 0)
                            {
                                bln_ISSmsMessage = true;
                            }
                            else
                            {
                                bln_ISSmsMessage = false;
                            }
                        }
                    }
                }



                // For elleto the SMS_HISTORY count replaces whatever the log-table check set, so
                // in that environment the result returned after this point depends only on
                // SMS_HISTORY.
                if (C_ENV.Trim().ToLower().Equals("elleto"))
                {
                    sb = new StringBuilder();
                    sb.AppendLine(" SELECT COUNT(*) ");
                    sb.AppendLine(" FROM SMS_HISTORY ");
                    sb.AppendLine(" WHERE ");
                    sb.AppendLine(" datepart(yy,REQDATE) = '" + targetDate.Replace("-", "").Substring(0, 4) + "'");
                    sb.AppendLine(" AND datepart(mm,REQDATE) = '" + targetDate.Replace("-", "").Substring(4, 2) + "'");
                    sb.AppendLine(" AND datepart(dd,REQDATE) = '" + targetDate.Replace("-", "").Substring(6, 2) + "'");
                    sb.AppendLine(" AND PHONE = '" + SqlText(targetPhone) + "'");
                    sb.AppendLine(" AND MSG = '" + SqlText(targetMessage) + "'");
                    if (SMSISHOSTING.Equals("Y") || SMSISHOSTING.Equals("y"))
                    {
                        sb.AppendLine(" AND ETC3 = '" + SqlText(t_hostingSMSCode) + "'");
                    }

                    // GetNumberFromDataBase turns the COUNT(*) result into a number, and any count
                    // above zero means a duplicate.
                    double cnt = GetNumberFromDataBase(sb.ToString());

                    if (cnt > 0)
                    {
                        bln_ISSmsMessage = true;
                    }
                    else
                    {
                        bln_ISSmsMessage = false;
                    }
                }
                #endregion
            }
            finally
            {
            }
            return bln_ISSmsMessage;
        }

        /// <summary>
        /// Enables txtSendName only while the box is checked. Both branches re-run
        /// memoMsg_TextChanged with this checkbox's sender and arguments, so the message handler
        /// runs again after the state change.
        /// </summary>
        private void chkSendName_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                #region

                if (chkSendName.Checked)
                {
                    txtSendName.Enabled = true;
                    memoMsg_TextChanged(sender, e);
                }
                else
                {
                    txtSendName.Enabled = false;
                    memoMsg_TextChanged(sender, e);
                }
                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Passes the Manual.문자_문자전송 value to Process.Start, which hands it to the shell to open.
        /// </summary>
        private void 문자전송_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            System.Diagnostics.Process.Start(Manual.문자_문자전송);
        }

        /// <summary>
        /// Re-runs the message handler whenever the sender name changes, passing null for both
        /// sender and arguments.
        /// </summary>
        private void txtSendName_TextChanged(object sender, EventArgs e)
        {
            memoMsg_TextChanged(null, null);
        }

        /// <summary>
        /// Closes an already open form named "특별관리대상자" before opening a new one as a modal dialog.
        /// The loop stops right after Close because closing removes the form from
        /// Application.OpenForms while it is being enumerated. A form whose InvokeRequired is true
        /// is not closed. The new dialog's owner comes from _mdiForm, which SetMdiform fills.
        /// </summary>
        private void btnGroup_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Name.Equals("특별관리대상자")) 
                    {
                        if (!f.InvokeRequired)
                        {
                            f.Close();
                            break;
                        }
                    }
                }

                var frm = new DimodeChurch.Forms.검색.특별관리대상자();
                frm.Owner = (MDIForm)_mdiForm;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Checking inserts "[RANGE]" at the caret, and unchecking removes every "[RANGE]". A
        /// "[RANGE1]" token is not touched, because it does not contain the text "[RANGE]" with its
        /// closing bracket.
        /// </summary>
        private void chkRange_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                #region
                if (chkRange.Checked)
                {
                    string before = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                    string after = memoMsg.Text.Substring(memoMsg.SelectionStart);

                    memoMsg.Text = before + "[RANGE]" + after;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[RANGE]", "");
                }
                #endregion
                memoMsg.Select(memoMsg.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same pattern as chkRange_CheckedChanged, using the token "[RANGE1]". Removing "[RANGE1]"
        /// leaves "[RANGE]" tokens intact, so the two checkboxes do not interfere.
        /// </summary>
        private void chkRange1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                #region
                if (chkRange1.Checked)
                {
                    string before = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                    string after = memoMsg.Text.Substring(memoMsg.SelectionStart);

                    memoMsg.Text = before + "[RANGE1]" + after;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[RANGE1]", "");
                }
                #endregion
                // Moves the caret to the end, as the other token handlers do, because reassigning
                // Text resets it.
                memoMsg.Select(memoMsg.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
