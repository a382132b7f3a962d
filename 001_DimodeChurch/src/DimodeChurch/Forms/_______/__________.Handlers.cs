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

        // joined from LMS.3.cs (문자전송_HelpButtonClicked)
        private void 문자전송_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            System.Diagnostics.Process.Start(Manual.문자_문자전송);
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

        private void 번호넣어서문자보내기_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The how-to video window goes with this one.
            if (_frmYou != null) _frmYou.Close();
        }
    }
}
