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

namespace DimodeChurch.Forms.디모데장문전송
{
    public partial class 번호넣어서문자보내기
    {
        // joined from LMS.MessageCompose.cs (InitDataGridView)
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

        // joined from LMS.MessageCompose.cs (SetMdiform)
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

        // joined from LMS.MessageCompose.cs (dimodeButton_Click)
        private void dimodeButton_Click(object sender, EventArgs e)
        {
            MessageFormParts.InsertEtcChar(memoMsg, sender);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar1_Click)
        private void btnEtcChar1_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar2_Click)
        private void btnEtcChar2_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar3_Click)
        private void btnEtcChar3_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar4_Click)
        private void btnEtcChar4_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar5_Click)
        private void btnEtcChar5_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar6_Click)
        private void btnEtcChar6_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar7_Click)
        private void btnEtcChar7_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar8_Click)
        private void btnEtcChar8_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar9_Click)
        private void btnEtcChar9_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar10_Click)
        private void btnEtcChar10_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar11_Click)
        private void btnEtcChar11_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar12_Click)
        private void btnEtcChar12_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar13_Click)
        private void btnEtcChar13_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar14_Click)
        private void btnEtcChar14_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar15_Click)
        private void btnEtcChar15_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar16_Click)
        private void btnEtcChar16_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar17_Click)
        private void btnEtcChar17_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar18_Click)
        private void btnEtcChar18_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar19_Click)
        private void btnEtcChar19_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar20_Click)
        private void btnEtcChar20_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar21_Click)
        private void btnEtcChar21_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar22_Click)
        private void btnEtcChar22_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar23_Click)
        private void btnEtcChar23_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar24_Click)
        private void btnEtcChar24_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar25_Click)
        private void btnEtcChar25_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar26_Click)
        private void btnEtcChar26_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar27_Click)
        private void btnEtcChar27_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar28_Click)
        private void btnEtcChar28_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar29_Click)
        private void btnEtcChar29_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar30_Click)
        private void btnEtcChar30_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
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
            MessageFormParts.OpenCallbackManager(this, null);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The window stays open while a send is running.
        /// </summary>
        private void 번호넣어서문자보내기_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_bSendFlag)
            {
                InformationMessage("메세지 전송 중에는 창을 닫을 수 없습니다.");
                e.Cancel = true;
            }
        }

        // joined from LMS.MessageCompose.cs (문자전송_HelpButtonClicked)
        private void 문자전송_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            System.Diagnostics.Process.Start(Manual.문자_문자전송);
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
            MessageFormParts.LoadPreviousMessage(this, memoMsg, "LMS", "CALLBACKMSG_LMS");
        }

        private void 번호넣어서문자보내기_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The how-to video window goes with this one.
            if (_frmYou != null) _frmYou.Close();
        }
    }
}
