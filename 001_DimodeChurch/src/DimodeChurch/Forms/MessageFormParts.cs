// Handler bodies that the message forms (디모데문자전송.SMS, 디모데장문전송.LMS, 번호넣어서단문보내기,
// 번호넣어서문자보내기, 개인신상.개인장문, 개인신상.개인문자) share word for word: each form's handler calls
// the one copy here with its own controls.
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms
{
    internal static class MessageFormParts
    {
        // The symbols of the buttons btnEtcChar1 .. btnEtcChar30, in order.
        private static readonly string[] EtcChars =
        {
            "▥", "▨", "▦", "▦", "♥", "◑", "♪", "♬", "♡", "★",
            "☆", "♠", "◎", "▶", "▷", "◀", "◁", "▲", "♣", "♧",
            "◈", "⊙", "♂", "♀", "▒", "♨", "■", "＼", "＠", "☎"
        };

        /// <summary>
        /// Shared handler for the symbol buttons: puts the button's symbol between the text before
        /// the caret and the text after it. In the synoren environment the caret is ignored and the
        /// symbol goes at the end. The button is picked by its designer Name; a renamed button
        /// inserts nothing. Assigning Text resets the caret to 0, so a second click inserts at the
        /// start unless the user clicks back into the text first.
        /// </summary>
        public static void InsertEtcChar(TextBoxBase memo, object sender)
        {
            string str = "";
            string strROK = "";
            if (StDf.C_ENV.Equals("synoren"))
            {
                str = memo.Text;
            }
            else
            {
                str = memo.Text.Substring(0, memo.SelectionStart);
                strROK = memo.Text.Substring(memo.SelectionStart, memo.Text.Length - memo.SelectionStart);
            }

            string name = ((DimodeButton)sender).Name;
            for (int i = 0; i < EtcChars.Length; i++)
            {
                if (name == "btnEtcChar" + (i + 1))
                {
                    memo.Text = str + EtcChars[i] + strROK;
                    break;
                }
            }
        }

        /// <summary>
        /// Checking puts the tag at the caret, unchecking removes every copy of it (also those typed
        /// by hand); then the caret goes to the end unless caretToEnd is false. warnBytes: first
        /// tells when the text is already over 84 bytes (the short-message forms).
        /// </summary>
        public static void ToggleTag(DimodeBaseSDI form, TextBoxBase memo, bool on, string tag, bool warnBytes = false, bool caretToEnd = true)
        {
            try
            {
                if (warnBytes && System.Text.Encoding.Default.GetBytes(memo.Text).Length > 84)
                    form.InformationMessage("메세지가 90 Byte를 초과하였습니다.");

                if (on)
                {
                    string before = memo.Text.Substring(0, memo.SelectionStart);
                    string after = memo.Text.Substring(memo.SelectionStart);
                    memo.Text = before + tag + after;
                }
                else
                {
                    memo.Text = memo.Text.Replace(tag, "");
                }
                if (caretToEnd) memo.Select(memo.Text.Length, 0);
            }
            catch (Exception ex)
            {
                form.DisplayError(form.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 휴대폰인증 / 대표번호인증 (representative): tells whether the callback number's
        /// registration is on file; if not, the guide to registering it opens.
        /// </summary>
        public static void CheckCallbackNumber(DimodeBaseSDI form, TextBoxBase callback, bool representative)
        {
            try
            {
                string num = callback.Text.Trim();
                if (num.Equals(""))
                {
                    form.InformationMessage("회신번호를 입력하세요.");
                    return;
                }
                bool onFile = representative
                    ? DimodeChurch.Forms.디모데문자전송.SMS.is233Board_Docu(num, SmsText.ChurchSmsCode())
                    : DimodeChurch.Forms.디모데문자전송.SMS.is233Board_Hino(num, SmsText.ChurchSmsCode());
                if (onFile)
                {
                    form.InformationMessage("[" + num + "] 인증된 " + (representative ? "대표번호" : "휴대폰") + " 번호입니다.");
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
                form.DisplayError(form.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Takes invisible characters out of the message as it is typed, keeping the caret where
        /// it was; says nothing.
        /// </summary>
        public static void RemoveInvisibleQuietly(TextBoxBase memo)
        {
            string after = SmsText.RemoveInvisible(memo.Text);
            if (after.Length == memo.Text.Length) return;
            int caret = Math.Max(0, memo.SelectionStart - (memo.Text.Length - after.Length));
            memo.Text = after;
            memo.SelectionStart = Math.Min(caret, after.Length);
        }

        /// <summary>
        /// 점검: writes the message again without the invisible characters (control and format
        /// characters other than line breaks) and says how many were taken out. Called with no
        /// sender (memoMsg_TextChanged, at every change of the text) it strips them quietly.
        /// </summary>
        public static void RemoveInvisible(DimodeBaseSDI form, TextBoxBase memo, object sender)
        {
            try
            {
                if (sender == null)
                {
                    RemoveInvisibleQuietly(memo);
                    return;
                }
                string before = memo.Text;
                string after = SmsText.RemoveInvisible(before);
                memo.Text = after;
                if (before.Length == after.Length)
                    form.InformationMessage("보이지 않는 글자가 없습니다.");
                else
                    form.InformationMessage("보이지 않는 글자 " + (before.Length - after.Length) + "자를 지웠습니다.");
            }
            catch (Exception ex)
            {
                form.DisplayError(form.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 회신번호: opens the callback-number manager, then reloads the form's list (if it has
        /// one).
        /// </summary>
        public static void OpenCallbackManager(DimodeBaseSDI form, Action reload)
        {
            try
            {
                using (var frm = new DimodeChurch.Forms.공통.회신번호관리())
                {
                    frm.ShowDialog();
                }
                if (reload != null) reload();
            }
            catch (Exception ex)
            {
                form.DisplayError(form.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Fills the callback-number list: every certified number of the church, or only the
        /// login user's own mobile and office numbers.
        /// </summary>
        public static void FillRegNoList(DimodeDataGridView list, bool all)
        {
            if (all)
            {
                DefineLists.FillSmsList(list, Constants.RETNUMKEY, SmsText.ChurchSmsCode());
            }
            else
            {
                ArrayList numbers = new ArrayList();
                numbers.Add(Constants.Login.CELLPHONE);
                numbers.Add(Constants.Login.OFFTEL);
                DefineLists.FillMySmsList(list, Constants.RETNUMKEY, SmsText.ChurchSmsCode(), numbers);
            }
            list.ClearSelection();
        }

        /// <summary>
        /// Both list radios fire on a switch; the list is filled once, for the one turned on.
        /// </summary>
        public static void RegNoRadioChanged(DimodeBaseSDI form, object sender, Action fill)
        {
            try
            {
                if (((RadioButton)sender).Checked) fill();
            }
            catch (Exception ex)
            {
                form.DisplayError(form.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// A number picked in the callback-number list becomes the callback number.
        /// </summary>
        public static void PickCallbackNumber(DimodeBaseSDI form, DataGridView list, TextBoxBase callback, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || !list.Columns.Contains("CELLP")) return;
                callback.Text = Convert.ToString(list.Rows[e.RowIndex].Cells["CELLP"].Value);
            }
            catch (Exception ex)
            {
                form.DisplayError(form.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 미발송리스트 발송: sends what is left in the waiting list.
        /// </summary>
        public static void SendUnsent(DimodeBaseSDI form, DataGridView unsent, Action send)
        {
            if (unsent.Rows.Count == 0)
            {
                form.InformationMessage("미발송 내역이 없습니다.");
                return;
            }
            send();
        }

        /// <summary>
        /// 미발송리스트 전체삭제: deleteAll asks for confirmation itself and reloads the list.
        /// </summary>
        public static void DeleteAllUnsent(DimodeBaseSDI form, DataGridView unsent, Action deleteAll)
        {
            if (unsent.Rows.Count == 0)
            {
                form.InformationMessage("삭제할 미발송 내역이 없습니다.");
                return;
            }
            deleteAll();
        }

        /// <summary>
        /// 미발송리스트 선택삭제: after a confirmation, each selected row is deleted, then the list
        /// is reloaded.
        /// </summary>
        public static void DeleteSelectedUnsent(DimodeBaseSDI form, DataGridView unsent, Func<DataRow, bool> delete, Action reload)
        {
            try
            {
                if (unsent.SelectedRows.Count == 0)
                {
                    form.InformationMessage("삭제할 미발송 내역을 선택해주세요.");
                    return;
                }
                if (form.ConfirmMessage("선택한 미발송 내역을 삭제하시겠습니까?") != DialogResult.OK) return;
                foreach (DataGridViewRow r in unsent.SelectedRows)
                {
                    DataRowView drv = r.DataBoundItem as DataRowView;
                    if (drv != null) delete(drv.Row);
                }
                reload();
            }
            catch (Exception ex)
            {
                form.DisplayError(form.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// A typed hour or minute is kept only as a two-digit number from 0 to max; anything else
        /// goes back to the server's current value.
        /// </summary>
        public static void KeepTwoDigits(ComboBox combo, int max, Func<string> serverValue)
        {
            int v;
            if (int.TryParse(combo.Text.Trim(), out v) && v >= 0 && v <= max)
                combo.Text = v.ToString("00");
            else
                combo.Text = serverValue();
        }

        /// <summary>
        /// Opens the how-to video window for messages (one at a time).
        /// </summary>
        public static void ShowHowToVideo(DimodeBaseSDI form, ref DimodeChurch.Forms.공통.유튜브동영상안내_문자 frmYou)
        {
            try
            {
                if (frmYou != null) frmYou.Close();
                frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_문자();
                frmYou.MdiParent = form.Owner;
                frmYou.StartPosition = FormStartPosition.Manual;
                frmYou.Location = new System.Drawing.Point(0, 0);
                frmYou.Show();
                frmYou.BringToFront();
            }
            catch (Exception ex)
            {
                form.DisplayError(form.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 이전내용 가져오기: the text of the last message sent from the form (kept in the registry
        /// by the send under section/key).
        /// </summary>
        public static void LoadPreviousMessage(DimodeBaseSDI form, TextBoxBase memo, string section, string key)
        {
            try
            {
                string pre = Convert.ToString(DimodeRegistry.GetRigistryProfile(section, key));
                if (pre.Equals(""))
                {
                    form.InformationMessage("이전에 보낸 내용이 없습니다.");
                    return;
                }
                memo.Text = pre;
            }
            catch (Exception ex)
            {
                form.DisplayError(form.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 빠른 전송 옵션: asks before turning it on, since it skips the duplicate check, the
        /// second page and the per-member log.
        /// </summary>
        public static void ConfirmQuickSend(DimodeBaseSDI form, CheckBox chk)
        {
            if (chk.Checked && form.ConfirmMessage("빠른 전송은 문자 중복체크, 2페이지 이상 발송, 개별로그를 하지 않습니다." + Environment.NewLine + "빠른 전송으로 보내시겠습니까?") != DialogResult.OK)
            {
                chk.Checked = false;
            }
        }

        /// <summary>
        /// The member-card links are built from the data-folder setting; without it the option
        /// stays off.
        /// </summary>
        public static void RequireDataFolder(DimodeBaseSDI form, CheckBox chk)
        {
            if (chk.Checked && IxveNix.Win.Constants.StDf.TUSEDATAFOLDER.Equals(""))
            {
                form.InformationMessage("교인증 링크 발송을 위한 기본설정 값이 비어 있습니다. ");
                chk.Checked = false;
            }
        }

        /// <summary>
        /// An empty grid is not exported, and no message is shown.
        /// </summary>
        public static void ExportGrid(DimodeBaseSDI form, DimodeDataGridView grid)
        {
            try
            {
                if (grid.Rows.Count == 0) return;
                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(grid);
            }
            catch (Exception ex)
            {
                form.DisplayError(form.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Deletes the saved template of the selected row (key: its hidden U column), reloads the
        /// list and selects the row above the deleted one (or the first).
        /// </summary>
        public static void DeleteTemplate(DimodeBaseSDI form, DimodeDataGridView templates, string tableName, object sender, Action reload)
        {
            try
            {
                if (templates.CurrentRow == null)
                {
                    form.InformationMessage("삭제할 열을 선택해주세요.");
                    return;
                }

                //필드, value WHERE 확인
                ArrayList wherelist = new ArrayList();
                wherelist.Add(new DictionaryEntry("U", templates.CurrentRow.Cells["U"].Value.ToString()));

                string sqlString = DimodeUtils.SQLStringBuilder.GetDeleteClause(tableName, wherelist);
                int val = DataAccess.Execute(sqlString, form.Name, ((DimodeFlatButton)sender).Text);

                if (val == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                int index = templates.CurrentRow.Index;

                reload();
                if (index == 0) index += 1;
                if (templates.Rows.Count != 0) templates.CurrentCell = templates.Rows[index - 1].Cells[0];
            }
            catch (Exception ex)
            {
                form.DisplayError(form.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 저장된 메시지 부르기: the selected template's content and title go into the boxes.
        /// </summary>
        public static void PickTemplate(DimodeBaseSDI form, DimodeDataGridView templates, TextBoxBase memo, TextBoxBase title)
        {
            try
            {
                memo.Text = templates.CurrentRow.Cells["CONTENTS"].Value.ToString();
                title.Text = templates.CurrentRow.Cells["KEYWORD1"].Value.ToString();
            }
            catch (Exception ex)
            {
                form.DisplayError(form.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Enter (key value 13) in a number box moves the focus on to next.
        /// </summary>
        public static void EnterMovesTo(DimodeBaseSDI form, KeyEventArgs e, Control next)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    form.ActiveControl = next;
                }
            }
            catch (Exception ex)
            {
                form.DisplayError(form.Name, ex.Message, ex);
            }
        }
    }
}
