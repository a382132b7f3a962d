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
        // joined from __________.cs (FillSMSDBInfo)
        /// <summary>
        /// Loads every saved template; U is the key used by modify and delete, so it is fetched but
        /// hidden.
        /// </summary>
        private void FillSMSDBInfo()
        {
            try
            {
                ArrayList namelist = new ArrayList();
                namelist.AddRange(new object[] { "KEYWORD1", "CONTENTS", "U" });
                string sqlString = DimodeUtils.SQLStringBuilder.GetSelectClause(namelist, TableName, null);
                DataSet ds = DataAccess.GetDataSet(sqlString);

                if (ds.Tables.Count == 0) return;

                DvSMSDB.DataSource = ds.Tables[0];

                // Headers and widths are assigned by position to the first visible columns,
                // KEYWORD1 then CONTENTS, matching the order of the select list above.
                DvSMSDB.ColumnsLabelText(new string[] { "제목", "내용" });
                DvSMSDB.ColumnsSize(new int[] { 150, 350 });
                DvSMSDB.ColumnsInvisible(new string[] { "U" });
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
        /// 회신번호: opens the callback-number manager.
        /// </summary>
        private void btnRegNum_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new DimodeChurch.Forms.공통.회신번호관리())
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The window stays open while a send is running.
        /// </summary>
        private void 번호넣어서단문보내기_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_bSendFlag)
            {
                InformationMessage("메세지 전송 중에는 창을 닫을 수 없습니다.");
                e.Cancel = true;
            }
        }

        // joined from LMS.3.cs (문자전송_HelpButtonClicked)
        private void 문자전송_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            System.Diagnostics.Process.Start(Manual.문자_문자전송);
        }

        // joined from __________.cs (txtPhone_KeyDown)
        private void txtPhone_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key value 13 is Enter. It moves focus down through the number boxes, and from
                // the last box to the send button.
                if (e.KeyValue == 13)
                {
                    this.ActiveControl = txtPhone1;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        // joined from __________.cs (txtPhone1_KeyDown)
        private void txtPhone1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    this.ActiveControl = txtPhone2;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        // joined from __________.cs (txtPhone2_KeyDown)
        private void txtPhone2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    this.ActiveControl = txtPhone3;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        // joined from __________.cs (txtPhone3_KeyDown)
        private void txtPhone3_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    this.ActiveControl = txtPhone4;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        // joined from __________.cs (txtPhone4_KeyDown)
        private void txtPhone4_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    this.ActiveControl = txtPhone5;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        // joined from __________.cs (txtPhone5_KeyDown)
        private void txtPhone5_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    this.ActiveControl = txtPhone6;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        // joined from __________.cs (txtPhone6_KeyDown)
        private void txtPhone6_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    this.ActiveControl = txtPhone7;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        // joined from __________.cs (txtPhone7_KeyDown)
        private void txtPhone7_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    this.ActiveControl = txtPhone8;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        // joined from __________.cs (txtPhone8_KeyDown)
        private void txtPhone8_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    this.ActiveControl = txtPhone9;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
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
    }
}
