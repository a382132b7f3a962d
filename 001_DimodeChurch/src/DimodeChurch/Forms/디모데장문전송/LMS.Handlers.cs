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
    public partial class LMS
    {
        // joined from 번호넣어서문자보내기.cs (btnNew_Click)
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Every failure ends in the catch below, including the exception thrown for a zero
            // result, so the user sees the message and the grid is not reloaded.
            try
            {
                // A template needs a title; the content may be empty.
                if (txtTitle.Text.Length == 0)
                {
                    InformationMessage("제목을 입력하셔야합니다.");
                    return;
                }

                //필드, value WHERE 확인
                ArrayList namelist = new ArrayList();
                // The title and content are stored as KEYWORD1 and CONTENTS in TableName.
                // btnModify_Click writes the same pair, and btnSearch_Click reads it back.
                namelist.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
                namelist.Add(new DictionaryEntry("CONTENTS", memoMsg.Text));

                string sqlString = DimodeUtils.SQLStringBuilder.GetInsertClause(TableName, namelist);
                // The sender is cast to DimodeFlatButton; wiring this handler to a control of
                // another type throws an InvalidCastException here.
                int val = DataAccess.Execute(sqlString, this.Name, ((DimodeFlatButton)sender).Text);

                // Execute's return is taken as the affected-row count. Zero becomes an exception,
                // so FillSMSDBInfo and the row selection below are skipped.
                if (val == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                FillSMSDBInfo();
                // The template just added is assumed to be the last row after the reload. An empty
                // grid would make the index -1 and throw.
                DvSMSDB.CurrentCell = DvSMSDB.Rows[DvSMSDB.Rows.Count - 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        // joined from 번호넣어서문자보내기.cs (btnSearch_Click)
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                //필드, value WHERE 확인
                ArrayList columlist = new ArrayList();
                // U is selected even though it is hidden afterwards, because btnModify_Click reads
                // Cells["U"] of the current row as the update key.
                columlist.AddRange(new object[] { "KEYWORD1", "CONTENTS", "U" });

                ArrayList wherelist = new ArrayList();
                // Filters on the title as typed; how the match is done, exact or partial, depends
                // on GetSelectClause.
                wherelist.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));

                string sqlString = DimodeUtils.SQLStringBuilder.GetSelectClause(columlist, TableName, wherelist); //수정내용중 where 조건으로
                DataSet ds = DataAccess.GetDataSet(sqlString);

                // If no table comes back, the grid keeps its earlier data and labels.
                if (ds.Tables.Count == 0) return;

                DvSMSDB.DataSource = ds.Tables[0];

                // The labels and widths go to the first two columns in order, KEYWORD1 then
                // CONTENTS. U is hidden next.
                DvSMSDB.ColumnsLabelText(new string[] { "제목", "내용" });
                DvSMSDB.ColumnsSize(new int[] { 150, 350 });
                DvSMSDB.ColumnsInvisible(new string[] { "U" });
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        // joined from 번호넣어서문자보내기.cs (btnModify_Click)
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current row there is no U value to update by, so nothing is written.
                if (DvSMSDB.CurrentRow == null)
                {
                    InformationMessage("수정할 열을 선택해주세요.");
                    return;
                }

                //필드, value WHERE 확인
                ArrayList namelist = new ArrayList();
                // The boxes' current text replaces both fields of the chosen template, the same
                // way btnNew_Click builds its insert.
                namelist.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
                namelist.Add(new DictionaryEntry("CONTENTS", memoMsg.Text));

                ArrayList wherelist = new ArrayList();
                // The update key comes from the hidden U column of the selected row, so the title
                // and content boxes overwrite that template whatever row they were loaded from.
                wherelist.Add(new DictionaryEntry("U", DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));

                string sqlString = DimodeUtils.SQLStringBuilder.GetUpdateClause(TableName, namelist, wherelist);
                // As in btnNew_Click, the sender must be a DimodeFlatButton. A zero count throws,
                // so the catch reports it before any reload.
                int val = DataAccess.Execute(sqlString, this.Name, ((DimodeFlatButton)sender).Text);
                if (val == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The index is saved before reloading because the reload rebinds the grid and
                // resets CurrentRow.
                int index = DvSMSDB.CurrentRow.Index;

                FillSMSDBInfo();
                // If the reload returns fewer rows, the saved index can be out of range and throw.
                DvSMSDB.CurrentCell = DvSMSDB.Rows[index].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        // joined from 번호넣어서문자보내기.cs (btnDelete_Click)
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The grid, table name and sender go to DeleteTemplate together with FillSMSDBInfo, so
            // the list can be refilled afterwards.
            MessageFormParts.DeleteTemplate(this, DvSMSDB, TableName, sender, FillSMSDBInfo);
        }

        // joined from 번호넣어서문자보내기.cs (monthReservation_DateChanged)
        private void monthReservation_DateChanged(object sender, DateRangeEventArgs e)
        {
            // The text box follows every calendar change, so it always holds the date the calendar
            // shows.
            try
            {
                // The chosen date is shown as yyyy-MM-dd, e.g. 2024-03-05.
                this.txtReservationDate.Text = this.monthReservation.SelectionStart.ToString("yyyy-MM-dd");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        // joined from 번호넣어서문자보내기.SmsSend.cs (chkReservation_CheckedChanged)
        private void chkReservation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                // This inverts the current Enabled value instead of reading
                // chkReservation.Checked. The group matches the box only while the two started out
                // matched.
                gbReservation.Enabled = !gbReservation.Enabled;

                // Each toggle, on or off, resets the hour and minute boxes to the server's current
                // time.
                comboReservationHour.Text = DimodeDate.GetServerHour();
                comboReservationMinute.Text = DimodeDate.GetServerMinute();

                if (chkReservation.Checked)
                {
                    // 예약발송 체크
                    rdoNoSend_ReservationTime.Checked = true;
                }
                else
                {
                    // 예약발송 체크해제
                    rdoNoSend_RealTime.Checked = true;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        // joined from 번호넣어서문자보내기.SmsSend.cs (memoMsg_TextChanged)
        private void memoMsg_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The check runs with a null sender before the byte count, so the count measures
                // the text as it stands after the check.
                btnCheck_Click(null, null);
                byte[] buf;
                // The bytes come from Encoding.Default, so the 90 and 2000 limits count bytes in
                // the system code page, not characters.
                buf = System.Text.Encoding.Default.GetBytes(memoMsg.Text);
                txtByte.Text = buf.Length.ToString();

                // Up to 90 bytes is a short message: the subject box is hidden and emptied. For
                // example, 90 bytes stays short, and 91 bytes moves to the long branch below.
                if (buf.Length <= 90)
                {
                    labelSMSMMS.Text = "단문 메세지로 전송";
                    memoMsg.BackColor = Color.White;
                    lblSubjectTitle.Visible = false;
                    txtSubject.Visible = false;
                    txtSubject.Text = "";
                    // Clearing the flag here, and in the long branch, lets the 2000-byte warning
                    // show again if the text later grows past 2000 bytes once more.
                    _boolMaxByte = false;

                }
                else if (buf.Length > 90 && buf.Length <= 2000)
                {
                    labelSMSMMS.Text = "장문 메세지로 전송";
                    memoMsg.BackColor = Color.Azure;
                    lblSubjectTitle.Visible = true;
                    txtSubject.Visible = true;
                    _boolMaxByte = false;
                }
                else if (buf.Length > 2000)
                {
                    // Above 2000 bytes the label, colour and subject box keep their long-message
                    // state. The warning shows once and stays silent until the text drops back to
                    // 2000 bytes or less.
                    if (_boolMaxByte == false)
                    {
                        this.InformationMessage("메세지가 2000 Byte를 초과하였습니다.");
                        _boolMaxByte = true;
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // joined from 번호넣어서문자보내기.SmsSend.cs (DvSMSDB_CellClick)
        private void DvSMSDB_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A cell click hands the grid, message box and title box to PickTemplate.
            MessageFormParts.PickTemplate(this, DvSMSDB, memoMsg, txtTitle);
        }

        // joined from SMS.SavedMessages.cs (btnSend_Click)
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Only btnNoSenddingItemSend_Click calls this with null EventArgs, so the flag is true
            // for a resend from the waiting list and false for a normal click. It is set before
            // SendProcess runs.
            _bNosSendingFlag = (e == null) ? true : false;

            try
            {
                this.SendProcess();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The window stays open while a send is running.
        /// </summary>
        private void LMS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the event keeps the form open, and this holds for every close path,
            // btnClose_Click included, until _bSendFlag is false again.
            if (_bSendFlag)
            {
                InformationMessage("메세지 전송 중에는 창을 닫을 수 없습니다.");
                e.Cancel = true;
            }
        }

        private void btn233Hino_Click_1(object sender, EventArgs e)
        {
            // This is the same check as btn233Docu_Click. Only the last argument differs: false
            // here, true there.
            MessageFormParts.CheckCallbackNumber(this, txtCallbackNum, false);
        }

        private void btn233Docu_Click(object sender, EventArgs e)
        {
            MessageFormParts.CheckCallbackNumber(this, txtCallbackNum, true);
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // memoMsg_TextChanged calls this with a null sender, and the sender is passed on as it
            // is.
            MessageFormParts.RemoveInvisible(this, memoMsg, sender);
        }

        private void btnRegNum_Click(object sender, EventArgs e)
        {
            // FillRegNoList is passed so the callback-number list can be refilled from the
            // manager.
            MessageFormParts.OpenCallbackManager(this, FillRegNoList);
        }

        private void FillRegNoList()
        {
            // Only rdoAllRegNo.Checked is passed, so the list depends on which of the two radios
            // is selected.
            MessageFormParts.FillRegNoList(dvSmsList, rdoAllRegNo.Checked);
        }

        private void rdoMyRegNo_CheckedChanged(object sender, EventArgs e)
        {
            // Both radios make the same call, so the list is refilled whichever one changed.
            MessageFormParts.RegNoRadioChanged(this, sender, FillRegNoList);
        }

        private void rdoAllRegNo_CheckedChanged(object sender, EventArgs e)
        {
            MessageFormParts.RegNoRadioChanged(this, sender, FillRegNoList);
        }

        private void dvSmsList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked cell's arguments and txtCallbackNum go to PickCallbackNumber.
            MessageFormParts.PickCallbackNumber(this, dvSmsList, txtCallbackNum, e);
        }

        private void btnNoSenddingItemSend_Click(object sender, EventArgs e)
        {
            // The resend goes through btnSend_Click with null EventArgs, which sets
            // _bNosSendingFlag to true before SendProcess runs.
            MessageFormParts.SendUnsent(this, grdNoSendingHistory, () => btnSend_Click(sender, null));
        }

        private void btnNoSenddingItemAllDelete_Click(object sender, EventArgs e)
        {
            // The waiting grid and SMSNOSendDeleteAll are handed over, so the all-delete runs
            // through that method.
            MessageFormParts.DeleteAllUnsent(this, grdNoSendingHistory, SMSNOSendDeleteAll);
        }

        private void btnNoSenddingItemSelectedDelete_Click(object sender, EventArgs e)
        {
            // SMSNOSendDelete and FillNoSendReload are passed, so the rows are deleted one at a
            // time and the grids reloaded afterwards.
            MessageFormParts.DeleteSelectedUnsent(this, grdNoSendingHistory, SMSNOSendDelete, FillNoSendReload);
        }

        private void comboReservationHour_Leave(object sender, EventArgs e)
        {
            // Leaving the hour box passes 23 as the upper value and the server hour as a fallback.
            // The minute box passes 59.
            MessageFormParts.KeepTwoDigits(comboReservationHour, 23, () => DimodeDate.GetServerHour());
        }

        private void comboReservationMinute_Leave(object sender, EventArgs e)
        {
            MessageFormParts.KeepTwoDigits(comboReservationMinute, 59, () => DimodeDate.GetServerMinute());
        }

        private void lblYou_Click(object sender, EventArgs e)
        {
            // _frmYou is passed by ref, so the helper can put a different form instance into the
            // field.
            MessageFormParts.ShowHowToVideo(this, ref _frmYou);
        }

        private void btnPreMsg_Click(object sender, EventArgs e)
        {
            // The previous message is loaded into memoMsg using the "LMS" and "CALLBACKMSG_LMS"
            // arguments.
            MessageFormParts.LoadPreviousMessage(this, memoMsg, "LMS", "CALLBACKMSG_LMS");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so LMS_FormClosing can still cancel it while a send is
            // running.
            Close();
        }

        private void chkNoCheck_CheckedChanged(object sender, EventArgs e)
        {
            // The byte and page count is shown again for the option now in force.
            memoMsg_TextChanged(null, null);
        }

        private void chkNoCheck_Click(object sender, EventArgs e)
        {
            // The checkbox itself is passed to ConfirmQuickSend when it is clicked. The count
            // refresh happens separately, in chkNoCheck_CheckedChanged.
            MessageFormParts.ConfirmQuickSend(this, chkNoCheck);
        }

        private void chkRange2_CheckedChanged(object sender, EventArgs e)
        {
            // Each of these checkboxes passes its Checked state and one tag string to ToggleTag
            // for memoMsg.
            MessageFormParts.ToggleTag(this, memoMsg, chkRange2.Checked, "[RANGE2]");
        }

        private void chkRange3_CheckedChanged(object sender, EventArgs e)
        {
            MessageFormParts.ToggleTag(this, memoMsg, chkRange3.Checked, "[RANGE3]");
        }

        private void ckbMobile_CheckedChanged(object sender, EventArgs e)
        {
            MessageFormParts.ToggleTag(this, memoMsg, ckbMobile.Checked, "[교인증링크]");
        }

        private void ckbMobileNoPic_CheckedChanged(object sender, EventArgs e)
        {
            // This passes the same [교인증링크] tag as ckbMobile_CheckedChanged.
            MessageFormParts.ToggleTag(this, memoMsg, ckbMobileNoPic.Checked, "[교인증링크]");
        }

        private void ckbMobileColor_CheckedChanged(object sender, EventArgs e)
        {
            MessageFormParts.ToggleTag(this, memoMsg, ckbMobileColor.Checked, "[예배출입증]");
        }

        private void ckbMobile_Click(object sender, EventArgs e)
        {
            // On click the checkbox goes to RequireDataFolder, and ckbMobileColor_Click does the
            // same with its own box.
            MessageFormParts.RequireDataFolder(this, ckbMobile);
        }

        private void ckbMobileColor_Click(object sender, EventArgs e)
        {
            MessageFormParts.RequireDataFolder(this, ckbMobileColor);
        }
    }
}
