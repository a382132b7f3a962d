// Handlers and members that the form's designer and pieces use but no piece held: written from their names and callers, or joined from the sibling message forms named at each one.
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using System.ComponentModel;
using System.Drawing;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.개인신상
{
    public partial class 개인장문
    {
        // joined from LMS.3.cs (InitDataGridView)
        /// <summary>
        /// The grid has one column listing failed sends, 400 pixels wide, with sorting disabled.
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

        // joined from LMS.3.cs (SetMdiform)
        private void SetMdiform()
        {
            try
            {
                // The owner must be the MDIForm, otherwise the cast throws. The exception is not
                // caught here.
                _mdiForm = (MDIForm)Owner;
            }
            finally
            {
            }
        }

        // joined from LMS.3.cs (dimodeButton_Click)
        /// <summary>
        /// Shared handler for the symbol buttons. It puts the chosen symbol between the text before
        /// the caret and the text after it.
        /// </summary>
        private void dimodeButton_Click(object sender, EventArgs e)
        {

            string str = "";
            string strROK = "";
            // In this environment str holds the whole text and strROK stays empty, so the symbol
            // always goes at the end, whatever the caret position.
            if (StDf.C_ENV.Equals("synoren"))
            {
                str = str = memoMsg.Text;
            }
            else
            {
                // SelectionStart never exceeds Text.Length, so the two parts always join back into
                // the original text.
                str = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                strROK = memoMsg.Text.Substring(memoMsg.SelectionStart, memoMsg.Text.Length - memoMsg.SelectionStart);
            }

            // The button is chosen by its designer Name. A renamed button matches no case and
            // inserts nothing.
            switch (((DimodeButton)sender).Name)
            {
                case "btnEtcChar1":
                    {
                        // Assigning Text resets the caret to position 0. A second click therefore
                        // inserts at the start unless the user clicks back into the text first.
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

        // joined from LMS.3.cs (btnEtcChar1_Click)
        private void btnEtcChar1_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar2_Click)
        private void btnEtcChar2_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar3_Click)
        private void btnEtcChar3_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar4_Click)
        private void btnEtcChar4_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar5_Click)
        private void btnEtcChar5_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar6_Click)
        private void btnEtcChar6_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar7_Click)
        private void btnEtcChar7_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar8_Click)
        private void btnEtcChar8_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar9_Click)
        private void btnEtcChar9_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar10_Click)
        private void btnEtcChar10_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar11_Click)
        private void btnEtcChar11_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar12_Click)
        private void btnEtcChar12_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar13_Click)
        private void btnEtcChar13_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar14_Click)
        private void btnEtcChar14_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar15_Click)
        private void btnEtcChar15_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar16_Click)
        private void btnEtcChar16_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar17_Click)
        private void btnEtcChar17_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar18_Click)
        private void btnEtcChar18_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar19_Click)
        private void btnEtcChar19_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar20_Click)
        private void btnEtcChar20_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar21_Click)
        private void btnEtcChar21_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar22_Click)
        private void btnEtcChar22_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar23_Click)
        private void btnEtcChar23_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar24_Click)
        private void btnEtcChar24_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar25_Click)
        private void btnEtcChar25_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar26_Click)
        private void btnEtcChar26_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar27_Click)
        private void btnEtcChar27_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar28_Click)
        private void btnEtcChar28_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar29_Click)
        private void btnEtcChar29_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.3.cs (btnEtcChar30_Click)
        private void btnEtcChar30_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from ____.9.cs (SetReistryInformation)
        /// <summary>
        /// 레지스트리 값을 저장한다.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {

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

        private void SMS_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The callback number and list choice are kept for the next time.
                SetReistryInformation();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 휴대폰인증: tells whether the callback number's registration is on file; if not, the
        /// guide to registering it opens.
        /// </summary>
        private void btn233Hino_Click(object sender, EventArgs e)
        {
            try
            {
                string num = txtCallbackNum.Text.Trim();
                if (num.Equals(""))
                {
                    InformationMessage("회신번호를 입력하세요.");
                    return;
                }
                if (DimodeChurch.Forms.디모데문자전송.SMS.is233Board_Hino(num, SmsText.ChurchSmsCode()))
                {
                    InformationMessage("[" + num + "] 인증된 휴대폰 번호입니다.");
                }
                else
                {
                    using (var frm = new DimodeChurch.Forms.공통.회신번호안내1())
                    {
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        // joined from LMS.3.cs (btnExcel_Click)
        /// <summary>
        /// An empty grid produces no export.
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

        // joined from LMS.3.cs (chkInsertCvname_CheckedChanged)
        private void chkInsertCvname_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                #region
                if (chkInsertCvname.Checked)
                {
                    string before = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                    string after = memoMsg.Text.Substring(memoMsg.SelectionStart);

                    // The honorific is part of the token. Unchecking removes only the exact
                    // "[CV]님" pair and leaves a bare "[CV]" in place.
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

        // joined from LMS.3.cs (chkInsertId_CheckedChanged)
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

        // joined from LMS.3.cs (chkInsertName_CheckedChanged)
        /// <summary>
        /// Checking inserts the placeholder at the caret. Unchecking removes every copy of it in
        /// the text, including any the user typed by hand.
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
                // The caret goes to the end so further typing continues after the whole text.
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

        // joined from LMS.3.cs (chkInsertNamedis_CheckedChanged)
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

        // joined from LMS.3.cs (comboFREE_Leave)
        /// <summary>
        /// Runs on every focus leave. While the combo has text, each leave inserts another "[FREE]"
        /// at the caret. Clearing the combo removes all of them.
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
        /// 대표번호인증: tells whether the callback number's registration is on file; if not, the
        /// guide to registering it opens.
        /// </summary>
        private void btn233Docu_Click(object sender, EventArgs e)
        {
            try
            {
                string num = txtCallbackNum.Text.Trim();
                if (num.Equals(""))
                {
                    InformationMessage("회신번호를 입력하세요.");
                    return;
                }
                if (DimodeChurch.Forms.디모데문자전송.SMS.is233Board_Docu(num, SmsText.ChurchSmsCode()))
                {
                    InformationMessage("[" + num + "] 인증된 대표번호 번호입니다.");
                }
                else
                {
                    using (var frm = new DimodeChurch.Forms.공통.회신번호안내1())
                    {
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 점검: writes the message again without the invisible characters (control and format
        /// characters other than line breaks) and says how many were taken out.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                string before = memoMsg.Text;
                string after = SmsText.RemoveInvisible(before);
                memoMsg.Text = after;
                if (before.Length == after.Length)
                    InformationMessage("보이지 않는 글자가 없습니다.");
                else
                    InformationMessage("보이지 않는 글자 " + (before.Length - after.Length) + "자를 지웠습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 회신번호: opens the callback-number manager, then reloads the list.
        /// </summary>
        private void btnRegNum_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new DimodeChurch.Forms.공통.회신번호관리())
                {
                    frm.ShowDialog();
                }
                FillRegNoList();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Fills the callback-number list: every certified number of the church, or only the
        /// login user's own mobile and office numbers.
        /// </summary>
        private void FillRegNoList()
        {
            if (rdoAllRegNo.Checked)
            {
                DefineLists.FillSmsList(dvSmsList, Constants.RETNUMKEY, SmsText.ChurchSmsCode());
            }
            else
            {
                ArrayList numbers = new ArrayList();
                numbers.Add(Constants.Login.CELLPHONE);
                numbers.Add(Constants.Login.OFFTEL);
                DefineLists.FillMySmsList(dvSmsList, Constants.RETNUMKEY, SmsText.ChurchSmsCode(), numbers);
            }
            dvSmsList.ClearSelection();
        }

        private void rdoMyRegNo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Both radios fire on a switch; the list is filled once, for the one turned on.
                if (((RadioButton)sender).Checked) FillRegNoList();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void rdoAllRegNo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Both radios fire on a switch; the list is filled once, for the one turned on.
                if (((RadioButton)sender).Checked) FillRegNoList();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// A number picked in the callback-number list becomes the callback number.
        /// </summary>
        private void dvSmsList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || !dvSmsList.Columns.Contains("CELLP")) return;
                txtCallbackNum.Text = Convert.ToString(dvSmsList.Rows[e.RowIndex].Cells["CELLP"].Value);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
    }
}
