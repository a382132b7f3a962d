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
        private void RemoveOtherChar()
        {
            MessageFormParts.RemoveInvisibleQuietly(memoMsg);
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

        private void btn233Hino_Click(object sender, EventArgs e)
        {
            MessageFormParts.CheckCallbackNumber(this, txtCallbackNum, false);
        }

        private void btn233Docu_Click(object sender, EventArgs e)
        {
            MessageFormParts.CheckCallbackNumber(this, txtCallbackNum, true);
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            MessageFormParts.RemoveInvisible(this, memoMsg, sender);
        }

        private void btnRegNum_Click(object sender, EventArgs e)
        {
            MessageFormParts.OpenCallbackManager(this, FillRegNoList);
        }

        private void FillRegNoList()
        {
            MessageFormParts.FillRegNoList(dvSmsList, rdoAllRegNo.Checked);
        }

        private void rdoMyRegNo_CheckedChanged(object sender, EventArgs e)
        {
            MessageFormParts.RegNoRadioChanged(this, sender, FillRegNoList);
        }

        private void rdoAllRegNo_CheckedChanged(object sender, EventArgs e)
        {
            MessageFormParts.RegNoRadioChanged(this, sender, FillRegNoList);
        }

        private void dvSmsList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            MessageFormParts.PickCallbackNumber(this, dvSmsList, txtCallbackNum, e);
        }

        private void btnNoSenddingItemSend_Click(object sender, EventArgs e)
        {
            MessageFormParts.SendUnsent(this, grdNoSendingHistory, () => btnSend_Click(sender, null));
        }

        private void btnNoSenddingItemAllDelete_Click(object sender, EventArgs e)
        {
            MessageFormParts.DeleteAllUnsent(this, grdNoSendingHistory, SMSNOSendDeleteAll);
        }

        private void btnNoSenddingItemSelectedDelete_Click(object sender, EventArgs e)
        {
            MessageFormParts.DeleteSelectedUnsent(this, grdNoSendingHistory, SMSNOSendDelete, FillNoSendReload);
        }

        private void comboReservationHour_Leave(object sender, EventArgs e)
        {
            MessageFormParts.KeepTwoDigits(comboReservationHour, 23, () => DimodeDate.GetServerHour());
        }

        private void comboReservationMinute_Leave(object sender, EventArgs e)
        {
            MessageFormParts.KeepTwoDigits(comboReservationMinute, 59, () => DimodeDate.GetServerMinute());
        }

        private void lblYou_Click(object sender, EventArgs e)
        {
            MessageFormParts.ShowHowToVideo(this, ref _frmYou);
        }

        private void btnPreMsg_Click(object sender, EventArgs e)
        {
            MessageFormParts.LoadPreviousMessage(this, memoMsg, "SMS", "CALLBACKMSG_SMS");
        }

        // joined from LMS.MessageCompose.cs (btnGroup_Click)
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

        private void chkNoCheck_Click(object sender, EventArgs e)
        {
            MessageFormParts.ConfirmQuickSend(this, chkNoCheck);
        }

        // joined from LMS.MessageCompose.cs (chkRange_CheckedChanged)
        private void chkRange_CheckedChanged(object sender, EventArgs e)
        {
            MessageFormParts.ToggleTag(this, memoMsg, chkRange.Checked, "[RANGE]");
        }

        // joined from LMS.MessageCompose.cs (chkRange1_CheckedChanged)
        private void chkRange1_CheckedChanged(object sender, EventArgs e)
        {
            MessageFormParts.ToggleTag(this, memoMsg, chkRange1.Checked, "[RANGE1]");
        }

        private void chkRange2_CheckedChanged(object sender, EventArgs e)
        {
            MessageFormParts.ToggleTag(this, memoMsg, chkRange2.Checked, "[RANGE2]");
        }

        private void chkRange3_CheckedChanged(object sender, EventArgs e)
        {
            MessageFormParts.ToggleTag(this, memoMsg, chkRange3.Checked, "[RANGE3]");
        }

        // joined from LMS.MessageCompose.cs (txtSendName_TextChanged)
        /// <summary>
        /// Passes nulls as the sender and event arguments. memoMsg_TextChanged must not use them.
        /// </summary>
        private void txtSendName_TextChanged(object sender, EventArgs e)
        {
            memoMsg_TextChanged(null, null);
        }
    }
}
