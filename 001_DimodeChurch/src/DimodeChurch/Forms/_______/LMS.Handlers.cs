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
        // joined from __________.cs (btnNew_Click)
        private void btnNew_Click(object sender, EventArgs e)
        {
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
                namelist.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
                namelist.Add(new DictionaryEntry("CONTENTS", memoMsg.Text));

                string sqlString = DimodeUtils.SQLStringBuilder.GetInsertClause(TableName, namelist);
                // The sender is cast to DimodeFlatButton; wiring this handler to a control of
                // another type throws an InvalidCastException here.
                int val = DataAccess.Execute(sqlString, this.Name, ((DimodeFlatButton)sender).Text);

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

        // joined from __________.cs (btnSearch_Click)
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                //필드, value WHERE 확인
                ArrayList columlist = new ArrayList();
                columlist.AddRange(new object[] { "KEYWORD1", "CONTENTS", "U" });

                ArrayList wherelist = new ArrayList();
                // Filters on the title as typed; how the match is done, exact or partial, depends
                // on GetSelectClause.
                wherelist.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));

                string sqlString = DimodeUtils.SQLStringBuilder.GetSelectClause(columlist, TableName, wherelist); //수정내용중 where 조건으로
                DataSet ds = DataAccess.GetDataSet(sqlString);

                if (ds.Tables.Count == 0) return;

                DvSMSDB.DataSource = ds.Tables[0];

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

        // joined from __________.cs (btnModify_Click)
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvSMSDB.CurrentRow == null)
                {
                    InformationMessage("수정할 열을 선택해주세요.");
                    return;
                }

                //필드, value WHERE 확인
                ArrayList namelist = new ArrayList();
                namelist.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
                namelist.Add(new DictionaryEntry("CONTENTS", memoMsg.Text));

                ArrayList wherelist = new ArrayList();
                // The update key comes from the hidden U column of the selected row, so the title
                // and content boxes overwrite that template whatever row they were loaded from.
                wherelist.Add(new DictionaryEntry("U", DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));

                string sqlString = DimodeUtils.SQLStringBuilder.GetUpdateClause(TableName, namelist, wherelist);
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

        // joined from __________.cs (btnDelete_Click)
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvSMSDB.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요.");
                    return;
                }

                //필드, value WHERE 확인
                ArrayList wherelist = new ArrayList();
                wherelist.Add(new DictionaryEntry("U", DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));

                string sqlString = DimodeUtils.SQLStringBuilder.GetDeleteClause(TableName, wherelist);
                int val = DataAccess.Execute(sqlString, this.Name, ((DimodeFlatButton)sender).Text);

                if (val == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                int index = DvSMSDB.CurrentRow.Index;

                FillSMSDBInfo();
                // Moves the selection to the row above the deleted one; when the first row was
                // deleted, this keeps the selection at index 0 instead of -1.
                if (index == 0) index += 1;
                if (DvSMSDB.Rows.Count != 0) DvSMSDB.CurrentCell = DvSMSDB.Rows[index - 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        // joined from __________.cs (monthReservation_DateChanged)
        private void monthReservation_DateChanged(object sender, DateRangeEventArgs e)
        {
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

        // joined from __________.2.cs (chkReservation_CheckedChanged)
        private void chkReservation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                gbReservation.Enabled = !gbReservation.Enabled;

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

        // joined from __________.2.cs (memoMsg_TextChanged)
        private void memoMsg_TextChanged(object sender, EventArgs e)
        {
            try
            {
                btnCheck_Click(null, null);
                byte[] buf;
                buf = System.Text.Encoding.Default.GetBytes(memoMsg.Text);
                txtByte.Text = buf.Length.ToString();

                if (buf.Length <= 90)
                {
                    labelSMSMMS.Text = "단문 메세지로 전송";
                    memoMsg.BackColor = Color.White;
                    lblSubjectTitle.Visible = false;
                    txtSubject.Visible = false;
                    txtSubject.Text = "";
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

        // joined from __________.2.cs (DvSMSDB_CellClick)
        private void DvSMSDB_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // 저장된 메시지 부르기
                memoMsg.Text = DvSMSDB.CurrentRow.Cells["CONTENTS"].Value.ToString();
                txtTitle.Text = DvSMSDB.CurrentRow.Cells["KEYWORD1"].Value.ToString();
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        // joined from SMS.2.cs (btnSend_Click)
        private void btnSend_Click(object sender, EventArgs e)
        {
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
        private void btn233Hino_Click_1(object sender, EventArgs e)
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
                string pre = Convert.ToString(DimodeRegistry.GetRigistryProfile("LMS", "CALLBACKMSG_LMS"));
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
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

        private void ckbMobile_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ckbMobile.Checked)
                {
                    string before = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                    string after = memoMsg.Text.Substring(memoMsg.SelectionStart);
                    memoMsg.Text = before + "[교인증링크]" + after;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[교인증링크]", "");
                }
                memoMsg.Select(memoMsg.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void ckbMobileNoPic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ckbMobileNoPic.Checked)
                {
                    string before = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                    string after = memoMsg.Text.Substring(memoMsg.SelectionStart);
                    memoMsg.Text = before + "[교인증링크]" + after;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[교인증링크]", "");
                }
                memoMsg.Select(memoMsg.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void ckbMobileColor_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ckbMobileColor.Checked)
                {
                    string before = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                    string after = memoMsg.Text.Substring(memoMsg.SelectionStart);
                    memoMsg.Text = before + "[예배출입증]" + after;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[예배출입증]", "");
                }
                memoMsg.Select(memoMsg.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The links are built from the data-folder setting; without it the option stays off.
        /// </summary>
        private void ckbMobile_Click(object sender, EventArgs e)
        {
            if (ckbMobile.Checked && IxveNix.Win.Constants.StDf.TUSEDATAFOLDER.Equals(""))
            {
                InformationMessage("교인증 링크 발송을 위한 기본설정 값이 비어 있습니다. ");
                ckbMobile.Checked = false;
            }
        }

        /// <summary>
        /// The links are built from the data-folder setting; without it the option stays off.
        /// </summary>
        private void ckbMobileColor_Click(object sender, EventArgs e)
        {
            if (ckbMobileColor.Checked && IxveNix.Win.Constants.StDf.TUSEDATAFOLDER.Equals(""))
            {
                InformationMessage("교인증 링크 발송을 위한 기본설정 값이 비어 있습니다. ");
                ckbMobileColor.Checked = false;
            }
        }
    }
}
