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
    public partial class 번호넣어서단문보내기
    {
        // joined from 번호넣어서문자보내기.cs (FillSMSDBInfo)
        /// <summary>
        /// Loads every saved template; U is the key used by modify and delete, so it is fetched but
        /// hidden.
        /// </summary>
        private void FillSMSDBInfo()
        {
            // Nothing here catches, so a failed query or grid call propagates to the caller,
            // including the delete handler that passes this method on as its reload step.
            try
            {
                ArrayList namelist = new ArrayList();
                // The columns are selected in this order, so the two labels and two widths set
                // below apply to KEYWORD1 and CONTENTS, and U comes last.
                namelist.AddRange(new object[] { "KEYWORD1", "CONTENTS", "U" });
                // TableName picks the template table; the delete handler gets the same field, so
                // listing and deleting act on one table.
                string sqlString = DimodeUtils.SQLStringBuilder.GetSelectClause(namelist, TableName, null);
                DataSet ds = DataAccess.GetDataSet(sqlString);

                // With no table returned, the grid keeps whatever it showed before.
                if (ds.Tables.Count == 0) return;

                // Labels, widths and hiding are applied after binding, because the grid's columns
                // exist only once the source is set.
                DvSMSDB.DataSource = ds.Tables[0];

                DvSMSDB.ColumnsLabelText(new string[] { "제목", "내용" });
                DvSMSDB.ColumnsSize(new int[] { 150, 350 });
                DvSMSDB.ColumnsInvisible(new string[] { "U" });
            }
            finally
            {
            }
        }

        // joined from 번호넣어서문자보내기.cs (btnDelete_Click)
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The grid, table name and sender go to the shared helper together with FillSMSDBInfo.
            MessageFormParts.DeleteTemplate(this, DvSMSDB, TableName, sender, FillSMSDBInfo);
        }

        // joined from 번호넣어서문자보내기.SmsSend.cs (DvSMSDB_CellClick)
        private void DvSMSDB_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The chosen template is written into memoMsg and txtTitle, the same two controls the
            // long-message form fills.
            MessageFormParts.PickTemplate(this, DvSMSDB, memoMsg, txtTitle);
        }

        /// <summary>
        /// Both 233 buttons run the same check on txtCallbackNum; only the last flag differs: false
        /// here, true in btn233Docu_Click.
        /// </summary>
        private void btn233Hino_Click_1(object sender, EventArgs e)
        {
            MessageFormParts.CheckCallbackNumber(this, txtCallbackNum, false);
        }

        private void btn233Docu_Click(object sender, EventArgs e)
        {
            MessageFormParts.CheckCallbackNumber(this, txtCallbackNum, true);
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // sender is passed on so the helper receives the button that was pressed.
            MessageFormParts.RemoveInvisible(this, memoMsg, sender);
        }

        private void btnRegNum_Click(object sender, EventArgs e)
        {
            MessageFormParts.OpenCallbackManager(this, null);
        }

        /// <summary>
        /// The window stays open while a send is running.
        /// </summary>
        private void 번호넣어서단문보내기_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close attempt while _bSendFlag is true shows the message and is cancelled, so
            // the flag must be cleared when a send ends or the window cannot be closed at all.
            if (_bSendFlag)
            {
                InformationMessage("메세지 전송 중에는 창을 닫을 수 없습니다.");
                e.Cancel = true;
            }
        }

        // joined from LMS.MessageCompose.cs (문자전송_HelpButtonClicked)
        private void 문자전송_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Process.Start hands the manual target to the shell's default handler, and e.Cancel
            // is left unchanged.
            System.Diagnostics.Process.Start(Manual.문자_문자전송);
        }

        // joined from 번호넣어서문자보내기.cs (txtPhone_KeyDown)
        private void txtPhone_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter walks the boxes in a chain, txtPhone, txtPhone1 and on to txtPhone9; each
            // handler names only the next box, and txtPhone9 has no handler here, so the chain
            // stops there.
            MessageFormParts.EnterMovesTo(this, e, txtPhone1);
        }

        // joined from 번호넣어서문자보내기.cs (txtPhone1_KeyDown)
        private void txtPhone1_KeyDown(object sender, KeyEventArgs e)
        {
            MessageFormParts.EnterMovesTo(this, e, txtPhone2);
        }

        // joined from 번호넣어서문자보내기.cs (txtPhone2_KeyDown)
        private void txtPhone2_KeyDown(object sender, KeyEventArgs e)
        {
            MessageFormParts.EnterMovesTo(this, e, txtPhone3);
        }

        // joined from 번호넣어서문자보내기.cs (txtPhone3_KeyDown)
        private void txtPhone3_KeyDown(object sender, KeyEventArgs e)
        {
            MessageFormParts.EnterMovesTo(this, e, txtPhone4);
        }

        // joined from 번호넣어서문자보내기.cs (txtPhone4_KeyDown)
        private void txtPhone4_KeyDown(object sender, KeyEventArgs e)
        {
            MessageFormParts.EnterMovesTo(this, e, txtPhone5);
        }

        // joined from 번호넣어서문자보내기.cs (txtPhone5_KeyDown)
        private void txtPhone5_KeyDown(object sender, KeyEventArgs e)
        {
            MessageFormParts.EnterMovesTo(this, e, txtPhone6);
        }

        // joined from 번호넣어서문자보내기.cs (txtPhone6_KeyDown)
        private void txtPhone6_KeyDown(object sender, KeyEventArgs e)
        {
            MessageFormParts.EnterMovesTo(this, e, txtPhone7);
        }

        // joined from 번호넣어서문자보내기.cs (txtPhone7_KeyDown)
        private void txtPhone7_KeyDown(object sender, KeyEventArgs e)
        {
            MessageFormParts.EnterMovesTo(this, e, txtPhone8);
        }

        // joined from 번호넣어서문자보내기.cs (txtPhone8_KeyDown)
        private void txtPhone8_KeyDown(object sender, KeyEventArgs e)
        {
            MessageFormParts.EnterMovesTo(this, e, txtPhone9);
        }

        private void btnNoSenddingItemSend_Click(object sender, EventArgs e)
        {
            // The waiting list is sent by reusing btnSend_Click with null EventArgs, so
            // btnSend_Click must not read its e.
            MessageFormParts.SendUnsent(this, grdNoSendingHistory, () => btnSend_Click(sender, null));
        }

        private void btnNoSenddingItemAllDelete_Click(object sender, EventArgs e)
        {
            // Only the delete method is passed here; unlike the selected-delete path, no reload
            // callback is handed over.
            MessageFormParts.DeleteAllUnsent(this, grdNoSendingHistory, SMSNOSendDeleteAll);
        }

        private void btnNoSenddingItemSelectedDelete_Click(object sender, EventArgs e)
        {
            // FillNoSendReload is passed so the helper has a way to refresh grdNoSendingHistory
            // after removing rows.
            MessageFormParts.DeleteSelectedUnsent(this, grdNoSendingHistory, SMSNOSendDelete, FillNoSendReload);
        }

        private void comboReservationHour_Leave(object sender, EventArgs e)
        {
            // The limit is 23 for hours and 59 for minutes; the server time is passed as a lambda,
            // so the server is asked only if the helper invokes it.
            MessageFormParts.KeepTwoDigits(comboReservationHour, 23, () => DimodeDate.GetServerHour());
        }

        private void comboReservationMinute_Leave(object sender, EventArgs e)
        {
            MessageFormParts.KeepTwoDigits(comboReservationMinute, 59, () => DimodeDate.GetServerMinute());
        }

        private void lblYou_Click(object sender, EventArgs e)
        {
            // _frmYou is passed by ref so the helper can replace the window the field holds.
            MessageFormParts.ShowHowToVideo(this, ref _frmYou);
        }

        private void btnPreMsg_Click(object sender, EventArgs e)
        {
            // "SMS" and "CALLBACKMSG_SMS" select the short-message kind; the long-message form
            // passes "LMS" and "CALLBACKMSG_LMS" to the same helper.
            MessageFormParts.LoadPreviousMessage(this, memoMsg, "SMS", "CALLBACKMSG_SMS");
        }
    }
}
