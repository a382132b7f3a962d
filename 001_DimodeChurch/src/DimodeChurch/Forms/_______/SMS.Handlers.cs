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

namespace DimodeChurch.Forms.디모데문자전송
{
    public partial class SMS
    {
        /// <summary>
        /// Takes invisible characters out of the message as it is typed, keeping the caret where
        /// it was.
        /// </summary>
        private void RemoveOtherChar()
        {
            string after = SmsText.RemoveInvisible(memoMsg.Text);
            if (after.Length == memoMsg.Text.Length) return;
            int caret = Math.Max(0, memoMsg.SelectionStart - (memoMsg.Text.Length - after.Length));
            memoMsg.Text = after;
            memoMsg.SelectionStart = Math.Min(caret, after.Length);
        }

        /// <summary>
        /// The message-fee check: the church's paid months in V5CHURCHPAYINFO, read the same way
        /// as the mobile fee (모바일비용). isValid false with isUse true means "unpaid, still usable
        /// this month" (a notice); both false stop the send.
        /// </summary>
        public static void SmsPayCheck(string id, int gap, out bool isValid, out bool isUse, out StringBuilder msg)
        {
            DimodeChurch.Forms.공통.모바일비용.MobileUsePayCheck(id, gap, out isValid, out isUse, out msg);
        }

        // joined from LMS.cs (SetStatusMessage)
        private void SetStatusMessage(EStatusMsg gubun, int cnt, int max)
        {
            string msg = string.Empty;
            switch (gubun)
            {
                case EStatusMsg.Ready: msg = string.Format("전송준비중 ({0}/{1}) ", cnt, max); break;
                case EStatusMsg.Send: msg = string.Format("전송진행중 ({0}/{1}) ", cnt, max); break;
                case EStatusMsg.DeleteAll: msg = string.Format("삭제 진행중 ({0}/{1}) ", cnt, max); break;
                case EStatusMsg.Delete: msg = string.Format("삭제", cnt, max); break;
            }

            this.lblStatus.Text = msg;

            var per = (decimal)cnt / (decimal)max * 100;
            this.prgStatus.Value = Convert.ToInt32(Math.Round(per));
        }

        /// <summary>
        /// The window stays open while a send is running.
        /// </summary>
        private void SMS_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_bSendFlag)
            {
                InformationMessage("메세지 전송 중에는 창을 닫을 수 없습니다.");
                e.Cancel = true;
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

        /// <summary>
        /// 미발송리스트 발송: sends what is left in the waiting list (btnSend_Click takes a null
        /// event argument as "resend the unsent list").
        /// </summary>
        private void btnNoSenddingItemSend_Click(object sender, EventArgs e)
        {
            if (grdNoSendingHistory.Rows.Count == 0)
            {
                InformationMessage("미발송 내역이 없습니다.");
                return;
            }
            btnSend_Click(sender, null);
        }

        private void btnNoSenddingItemAllDelete_Click(object sender, EventArgs e)
        {
            if (grdNoSendingHistory.Rows.Count == 0)
            {
                InformationMessage("삭제할 미발송 내역이 없습니다.");
                return;
            }
            // SMSNOSendDeleteAll asks for confirmation itself and reloads the list.
            SMSNOSendDeleteAll();
        }

        private void btnNoSenddingItemSelectedDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdNoSendingHistory.SelectedRows.Count == 0)
                {
                    InformationMessage("삭제할 미발송 내역을 선택해주세요.");
                    return;
                }
                if (ConfirmMessage("선택한 미발송 내역을 삭제하시겠습니까?") != DialogResult.OK) return;
                foreach (DataGridViewRow r in grdNoSendingHistory.SelectedRows)
                {
                    DataRowView drv = r.DataBoundItem as DataRowView;
                    if (drv != null) SMSNOSendDelete(drv.Row);
                }
                FillNoSendReload();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// A typed value is kept only as a two-digit number in range; anything else goes back to
        /// the server's current value.
        /// </summary>
        private void comboReservationHour_Leave(object sender, EventArgs e)
        {
            int v;
            if (int.TryParse(comboReservationHour.Text.Trim(), out v) && v >= 0 && v <= 23)
                comboReservationHour.Text = v.ToString("00");
            else
                comboReservationHour.Text = DimodeDate.GetServerHour();
        }

        /// <summary>
        /// A typed value is kept only as a two-digit number in range; anything else goes back to
        /// the server's current value.
        /// </summary>
        private void comboReservationMinute_Leave(object sender, EventArgs e)
        {
            int v;
            if (int.TryParse(comboReservationMinute.Text.Trim(), out v) && v >= 0 && v <= 59)
                comboReservationMinute.Text = v.ToString("00");
            else
                comboReservationMinute.Text = DimodeDate.GetServerMinute();
        }

        /// <summary>
        /// Opens the how-to video window for messages (one at a time).
        /// </summary>
        private void lblYou_Click(object sender, EventArgs e)
        {
            try
            {
                if (_frmYou != null) _frmYou.Close();
                _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_문자();
                _frmYou.MdiParent = Owner;
                _frmYou.StartPosition = FormStartPosition.Manual;
                _frmYou.Location = new System.Drawing.Point(0, 0);
                _frmYou.Show();
                _frmYou.BringToFront();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 이전내용 가져오기: the text of the last message sent from this form (kept in the
        /// registry by the send).
        /// </summary>
        private void btnPreMsg_Click(object sender, EventArgs e)
        {
            try
            {
                string pre = Convert.ToString(DimodeRegistry.GetRigistryProfile("SMS", "CALLBACKMSG_SMS"));
                if (pre.Equals(""))
                {
                    InformationMessage("이전에 보낸 내용이 없습니다.");
                    return;
                }
                memoMsg.Text = pre;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        // joined from LMS.3.cs (btnGroup_Click)
        /// <summary>
        /// Any open copy of the target form is closed first, so only one instance exists. A copy
        /// that would need a cross-thread call is skipped.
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
                // The form opens modally with the MDI parent as owner. _mdiForm must already be
                // set.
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

        private void chkNoCheck_CheckedChanged(object sender, EventArgs e)
        {
            // The byte and page count is shown again for the option now in force.
            memoMsg_TextChanged(null, null);
        }

        /// <summary>
        /// 빠른 전송 옵션: asks before turning it on, since it skips the duplicate check, the
        /// second page and the per-member log.
        /// </summary>
        private void chkNoCheck_Click(object sender, EventArgs e)
        {
            if (chkNoCheck.Checked && ConfirmMessage("빠른 전송은 문자 중복체크, 2페이지 이상 발송, 개별로그를 하지 않습니다." + Environment.NewLine + "빠른 전송으로 보내시겠습니까?") != DialogResult.OK)
            {
                chkNoCheck.Checked = false;
            }
        }

        // joined from LMS.3.cs (chkRange_CheckedChanged)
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

        // joined from LMS.3.cs (chkRange1_CheckedChanged)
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

        private void chkRange2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkRange2.Checked)
                {
                    string before = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                    string after = memoMsg.Text.Substring(memoMsg.SelectionStart);
                    memoMsg.Text = before + "[RANGE2]" + after;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[RANGE2]", "");
                }
                memoMsg.Select(memoMsg.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void chkRange3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkRange3.Checked)
                {
                    string before = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                    string after = memoMsg.Text.Substring(memoMsg.SelectionStart);
                    memoMsg.Text = before + "[RANGE3]" + after;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[RANGE3]", "");
                }
                memoMsg.Select(memoMsg.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        // joined from LMS.3.cs (txtSendName_TextChanged)
        /// <summary>
        /// Passes nulls as the sender and event arguments. memoMsg_TextChanged must not use them.
        /// </summary>
        private void txtSendName_TextChanged(object sender, EventArgs e)
        {
            memoMsg_TextChanged((object)null, (EventArgs)null);
        }
    }
}
