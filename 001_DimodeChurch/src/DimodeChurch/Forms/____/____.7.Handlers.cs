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
    public partial class 개인문자
    {
        // joined from SMS.5.cs (SetMdiform)
        private void SetMdiform()
        {
            try
            {

                // The cast throws if Owner is not an MDIForm. With no catch, the exception reaches
                // the caller.
                _mdiForm = (MDIForm)this.Owner;

            }
            finally
            {
            }
        }

        // joined from SMS.5.cs (dimodeButton_Click)
        private void dimodeButton_Click(object sender, EventArgs e)
        {
            #region " 기타 각종 문자 정의 Started "
            string Txt1 = "";
            string Txt2 = "";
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

            // The button is picked by control Name. A renamed button falls through the switch and
            // inserts nothing.
            switch (((DimodeButton)sender).Name)
            {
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

        // joined from SMS.5.cs (btnExcel_Click)
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid is not exported, and no message is shown.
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

        // joined from SMS.5.cs (chkInsertCvname_CheckedChanged)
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
                    // The token is inserted with its suffix attached. Removal matches the whole
                    // "[CV]님", so a bare "[CV]" is left in place.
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

        // joined from SMS.5.cs (chkInsertId_CheckedChanged)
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

        // joined from SMS.5.cs (chkInsertName_CheckedChanged)
        private void chkInsertName_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Length is measured in the system default code page before the token is inserted.
                // The warning reflects the text as it was before this change.
                byte[] SMSByte = System.Text.Encoding.Default.GetBytes(this.memoMsg.Text);
                if (SMSByte.Length > 84)
                    InformationMessage("메세지가 90 Byte를 초과하였습니다.");

                // Checking inserts the token at the caret. Unchecking removes every occurrence,
                // including ones typed by hand.
                if (chkInsertName.Checked)
                {
                    string Txt1 = this.memoMsg.Text.Substring(0, this.memoMsg.SelectionStart);
                    string Txt2 = this.memoMsg.Text.Substring(this.memoMsg.SelectionStart);
                    this.memoMsg.Text = Txt1 + "[NAME]" + Txt2;
                }
                else
                    this.memoMsg.Text = this.memoMsg.Text.Replace("[NAME]", "");

                // Moves the caret to the end after Text is replaced, so further typing continues
                // after the existing content.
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

        // joined from SMS.5.cs (chkInsertNamedis_CheckedChanged)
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

        // joined from SMS.5.cs (comboFREE_Leave)
        private void comboFREE_Leave(object sender, EventArgs e)
        {
            try
            {
                byte[] SMSByte = System.Text.Encoding.Default.GetBytes(this.memoMsg.Text);
                if (SMSByte.Length > 84)
                    InformationMessage("메세지가 90 Byte를 초과하였습니다.");

                // Runs on every Leave. Each time the combo is left non-empty, another "[FREE]" is
                // inserted. Leaving it empty removes all of them.
                if (!this.comboFREE.Text.Equals(""))
                {
                    string Txt1 = this.memoMsg.Text.Substring(0, this.memoMsg.SelectionStart);
                    string Txt2 = this.memoMsg.Text.Substring(this.memoMsg.SelectionStart);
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

        // joined from SMS.5.cs (txtCallbackNum_KeyPress)
        private void txtCallbackNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only ASCII digits 48-57 and backspace 8 are let through. Every other key is
                // swallowed.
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
