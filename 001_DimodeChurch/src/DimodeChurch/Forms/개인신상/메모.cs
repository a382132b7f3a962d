/*
 * Shows and edits the memo records stored in the CELLSPECIAL table for one person, who is taken
 * from the main window's current selection. On load, the form fills the person, recorder and date
 * fields, loads the memo list into DvHistoryMemo, and sets which buttons are visible. Clicking a
 * grid row copies that row into the edit panel. New inserts the panel values, while Modify and
 * Delete act on the selected row, matched by its hidden U column. Each of these three then reloads
 * the grid. Closing the form asks the main window to show its search and person views again and to
 * refresh the search results.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;
using IxveNix.DataAccess;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System.Drawing.Drawing2D;

namespace DimodeChurch.Forms.개인신상
{
    public partial class 메모 : DimodeBaseSDI
    {
        /// <summary>
        /// The main window that opened this form. It must be set before Load runs, because Load,
        /// FillTitle and FormClosed read the current person and the docked forms through it.
        /// </summary>
        public MDIForm _mdiForm = null;

        public 메모()
        {
            try
            {
                InitializeComponent();

                // Runs in the constructor, so it finishes before Load, where SetPermcode reads
                // _permcode.
                GetPermCode();
            }
            finally
            {
            }
        }

        private void 메모_Load(object sender, EventArgs e)
        {
            try
            {
                // Button visibility is settled first, so it stays in place even if a later step in
                // Load throws.
                SetPermcode();

                // The person comes from the main window's current NAME and ID cells. txtID must be
                // filled before FillHistoryMemoInfo, because its WHERE clause filters on
                // txtID.Text.
                txtName.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                txtID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();
                // The date starts from the server's date rather than the local clock, and the
                // recorder starts as the logged-in user.
                timeMEETINGDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                txtPastor.Text = Constants.Login.USERNAME;
                txtPastorid.Text = Constants.Login.USERPID;

                FillHistoryMemoInfo();

                AddContextMenu(memoSpecial);
                // The four category radio buttons are shown only when SHOWVGUBUN is "Y". When they
                // are hidden, rdoBasic stays checked from the designer unless a row click changes
                // it, so saves write an empty writecheck.
                if (IxveNix.Win.Constants.StDf.SHOWVGUBUN.Equals("Y"))
                {
                    rdoBasic.Visible = true;
                    rdoGu.Visible = true;
                    rdoSTCA.Visible = true;
                    rdoYouth.Visible = true;
                   
                }
                else
                {
                    rdoBasic.Visible = false;
                    rdoGu.Visible = false;
                    rdoSTCA.Visible = false;
                    rdoYouth.Visible = false;
                   
                }
                FillTitle();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sets the caption to the fixed title plus the current person's name in parentheses.
        /// Failures are reported through DisplayError rather than rethrown.
        /// </summary>
        void FillTitle()
        {
            try
            {
                this.Text = "교역자 메모 (" + _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + ")";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// Selects six columns from CELLSPECIAL for rows whose ID equals txtID.Text, newest
        /// MeetingDay first. There is no catch, so errors reach the calling handler's DisplayError.
        /// If the result has no tables, the grid keeps whatever it was bound to before.
        /// </summary>
        void FillHistoryMemoInfo()
        {
            try
            {
                ArrayList arrCol = new ArrayList();
                arrCol.AddRange(new object[] { "MeetingDay", "Special", "Pastor", "PastorID", "U", "writecheck" });

                ArrayList arrWhere = new ArrayList();
                arrWhere.Add(new DictionaryEntry("ID", txtID.Text));

                ArrayList arrOrderby = new ArrayList();
                arrOrderby.Add(new DictionaryEntry("MeetingDay", "DESC"));

                String strSql = SQLStringBuilder.GetSelectClause(arrCol, IxveNix.Win.Constants.TblNm.CELLSPECIAL, arrWhere, SQLStringBuilder.AndOr.And, arrOrderby);

                DataSet ds = DataAccess.GetDataSet(strSql);

                if (ds.Tables.Count == 0)
                    return;

                DvHistoryMemo.DataSource = ds.Tables[0];
                // The labels apply in select order, so the first three columns, MeetingDay,
                // Special and Pastor, get the three visible captions.
                DvHistoryMemo.ColumnsLabelText(new String[] { "기록일", "메모사항", "기록자" });
                DvHistoryMemo.ColumnsSize(new int[] { 100, 300, 100, 100, 100 });
                // These columns stay in the bound table but are hidden, because FillPanelInfo
                // reads PastorID and writecheck from the current row and Modify and Delete read U.
                DvHistoryMemo.ColumnsInvisible(new String[] { "PastorID", "U", "writecheck" });
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds a cut, copy and paste menu only when the box has no context menu yet, so an
        /// existing menu is never replaced. Each item's handler captures rtb and acts on that box.
        /// </summary>
        private void AddContextMenu(DimodeRichTextBox rtb)
        {
            try
            {
                if (rtb.ContextMenuStrip == null)
                {
                    ContextMenuStrip cms = new ContextMenuStrip() { ShowImageMargin = false };

                    ToolStripMenuItem tsmCut = new ToolStripMenuItem("잘라내기");
                    tsmCut.Click += (sender, e) => rtb.Cut();
                    cms.Items.Add(tsmCut);

                    ToolStripMenuItem tsmCopy = new ToolStripMenuItem("복사");
                    tsmCopy.Click += (sender, e) => rtb.Copy();
                    cms.Items.Add(tsmCopy);

                    ToolStripMenuItem tsmPaste = new ToolStripMenuItem("붙여넣기");
                    tsmPaste.Click += (sender, e) => rtb.Paste();
                    cms.Items.Add(tsmPaste);

                    rtb.ContextMenuStrip = cms;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reloads the memo list for the person currently in txtID.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                FillHistoryMemoInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Inserts the panel as a new memo row. It returns silently when the name is empty, and
        /// shows a message when the recorder or the memo text is empty.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Length == 0)
                    return;

                if (txtPastor.Text.Length == 0)
                {
                    InformationMessage("기록자 이름을 써주세요.");
                    return;
                }

                if (memoSpecial.Text.Length == 0)
                {
                    InformationMessage("메모를 써주세요.");
                    return;
                }

                ArrayList arrCol = new ArrayList();

                // An empty ID or PASTORID is stored as 0. Otherwise Convert.ToInt32 parses the
                // text, and non-numeric text throws into the catch below, where DisplayError
                // reports it.
                if (txtID.Text.Equals(""))
                    arrCol.Add(new DictionaryEntry("ID", 0));
                else
                    arrCol.Add(new DictionaryEntry("ID", Convert.ToInt32(txtID.Text)));

                if (txtPastorid.Text.Equals(""))
                    arrCol.Add(new DictionaryEntry("PASTORID", 0));
                else
                    arrCol.Add(new DictionaryEntry("PASTORID", Convert.ToInt32(txtPastorid.Text)));

                arrCol.Add(new DictionaryEntry("NAME", txtName.Text));
                arrCol.Add(new DictionaryEntry("Pastor", txtPastor.Text));
                arrCol.Add(new DictionaryEntry("MeetingDay", timeMEETINGDAY.timeDateValue));
                arrCol.Add(new DictionaryEntry("Special", memoSpecial.Text));
                // writecheck takes the label of the first checked button among 구역, 청년 and 교회학교.
                // When rdoBasic is checked it is an empty string.
                if (rdoGu.Checked)
                {
                    arrCol.Add(new DictionaryEntry("writecheck", "구역"));
                }
                else if(rdoYouth.Checked)
                {
                    arrCol.Add(new DictionaryEntry("writecheck", "청년"));
                }
                else if (rdoSTCA.Checked)
                {
                    arrCol.Add(new DictionaryEntry("writecheck", "교회학교"));
                }
                else
                {
                    arrCol.Add(new DictionaryEntry("writecheck", string.Empty));
                }

                String strSql = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.CELLSPECIAL, arrCol);
                // Besides the SQL, Execute receives the form name, the clicked button's caption
                // and the person's ID and name. A result of 0 is treated as a failure and thrown,
                // so the grid is not reloaded.
                int iResult = DataAccess.Execute(strSql, this.Name, ((DimodeFlatButton)sender).Text, this.txtID.Text, this.txtName.Text);

                if (iResult == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                FillHistoryMemoInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Overwrites the selected grid row, matched by U, with every panel value, including ID and
        /// NAME. The confirmation comes before the field checks, so a confirmed edit can still stop
        /// at a missing field.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryMemo.CurrentRow == null)
                {
                    InformationMessage("선택해주세요.");
                    return;
                }

                DialogResult diaResult = ConfirmMessage("정말 수정하시겠습니까?");

                if (diaResult != DialogResult.OK)
                    return;

                if (txtName.Text.Length == 0)
                    return;

                if (txtPastor.Text.Length == 0)
                {
                    InformationMessage("기록자 이름을 써주세요.");
                    return;
                }

                if (memoSpecial.Text.Length == 0)
                {
                    InformationMessage("메모를 써주세요.");
                    return;
                }

                ArrayList arrCol = new ArrayList();

                if (txtID.Text.Equals(""))
                    arrCol.Add(new DictionaryEntry("ID", 0));
                else
                    arrCol.Add(new DictionaryEntry("ID", Convert.ToInt32(txtID.Text)));

                if (txtPastorid.Text.Equals(""))
                    arrCol.Add(new DictionaryEntry("PASTORID", 0));
                else
                    arrCol.Add(new DictionaryEntry("PASTORID", Convert.ToInt32(txtPastorid.Text)));

                arrCol.Add(new DictionaryEntry("NAME", txtName.Text));
                arrCol.Add(new DictionaryEntry("Pastor", txtPastor.Text));
                arrCol.Add(new DictionaryEntry("MeetingDay", timeMEETINGDAY.timeDateValue));
                arrCol.Add(new DictionaryEntry("Special", memoSpecial.Text));
                if (rdoGu.Checked)
                    arrCol.Add(new DictionaryEntry("writecheck", "구역"));
                else if (rdoYouth.Checked)
                    arrCol.Add(new DictionaryEntry("writecheck", "청년"));
                else if (rdoSTCA.Checked)
                    arrCol.Add(new DictionaryEntry("writecheck", "교회학교"));
                else
                    arrCol.Add(new DictionaryEntry("writecheck", string.Empty));

                ArrayList arrWhere = new ArrayList();
                // The row key is the hidden U column of the selected grid row, not the panel's
                // contents.
                arrWhere.Add(new DictionaryEntry("U", DvHistoryMemo.CurrentRow.Cells["U"].Value.ToString()));

                String strSql = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.CELLSPECIAL, arrCol, arrWhere);
                int iResult = DataAccess.Execute(strSql, this.Name, ((DimodeFlatButton)sender).Text, this.txtID.Text, this.txtName.Text);

                if (iResult == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The index is saved before the reload because rebinding replaces the rows. For
                // example, editing the row at index 2 reselects index 2 afterward. Because rows
                // are ordered by MeetingDay descending, a changed date can move the edited memo,
                // so index 2 may then hold a different memo.
                int currIndex = DvHistoryMemo.CurrentRow.Index;

                FillHistoryMemoInfo();

                DvHistoryMemo.CurrentCell = DvHistoryMemo.Rows[currIndex].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes only the row whose U matches the selected grid row, after confirmation. The
        /// panel fields are left as they were.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryMemo.CurrentRow == null)
                {
                    InformationMessage("선택해주세요.");
                    return;
                }

                DialogResult diaResult = ConfirmMessage("정말 삭제하시겠습니까?");

                if (diaResult != DialogResult.OK)
                    return;

                ArrayList arrCol = new ArrayList();
                arrCol.Add(new DictionaryEntry("U", DvHistoryMemo.CurrentRow.Cells["U"].Value.ToString()));

                String strSql = SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.CELLSPECIAL, arrCol);
                int iResult = DataAccess.Execute(strSql, this.Name, ((DimodeFlatButton)sender).Text, this.txtID.Text, this.txtName.Text);

                if (iResult == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                int currIndex = DvHistoryMemo.CurrentRow.Index;

                FillHistoryMemoInfo();

                // The selection moves to the row just above the deleted one, at the same saved
                // index minus one. Deleting index 3 selects index 2. Deleting index 0 bumps the
                // index to 1, so the new first row, index 0, is selected. An empty grid gets no
                // selection.
                if (currIndex == 0)
                    currIndex++;

                if (DvHistoryMemo.Rows.Count != 0)
                    DvHistoryMemo.CurrentCell = DvHistoryMemo.Rows[currIndex - 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearAllInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies the current row's recorder, recorder id, memo text and date into the panel,
        /// leaving txtName and txtID unchanged. There is no catch, so errors go to the caller.
        /// </summary>
        void FillPanelInfo()
        {
            try
            {
                txtPastor.Text = DvHistoryMemo.CurrentRow.Cells["Pastor"].Value.ToString();
                txtPastorid.Text = DvHistoryMemo.CurrentRow.Cells["PastorID"].Value.ToString();
                memoSpecial.Text = DvHistoryMemo.CurrentRow.Cells["Special"].Value.ToString();
                timeMEETINGDAY.timeDateValue = DvHistoryMemo.CurrentRow.Cells["MeetingDay"].Value.ToString();
                // Maps writecheck back to a radio button. Any value other than the three labels,
                // including an empty string, checks rdoBasic.
                if (DvHistoryMemo.CurrentRow.Cells["writecheck"].Value.ToString() == "교회학교")
                {
                    rdoSTCA.Checked = true;
                } 
                else if (DvHistoryMemo.CurrentRow.Cells["writecheck"].Value.ToString() == "청년")
                {
                    rdoYouth.Checked = true;
                } 
                else if (DvHistoryMemo.CurrentRow.Cells["writecheck"].Value.ToString() == "구역")
                {
                    rdoGu.Checked = true;
                }
                else
                {
                    rdoBasic.Checked = true;
                }

            }
            finally
            {
            }
        }

        private void DvHistoryMemo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Guards against a grid with no current row, for example when the person has no
                // memos.
                if (DvHistoryMemo.CurrentRow == null)
                    return;

                FillPanelInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// All three buttons start hidden. Administrators get all three and return early. For
        /// others, the buttons are enabled only when _permcode is longer than 127 characters: a "1"
        /// at index 74 shows Modify, at index 75 shows New, and at index 76 shows Delete. A shorter
        /// string leaves all three hidden.
        /// </summary>
        private void SetPermcode()
        {
            try
            {
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;

                #region 전권
                if (Constants.Login.IS_ADMIN)
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                    return;
                }
                #endregion

                if (_permcode.Length > 127)
                {
                    if (_permcode.Substring(74, 1).Equals("1")) btnModify.Visible = true;
                    if (_permcode.Substring(75, 1).Equals("1")) btnNew.Visible = true;
                    if (_permcode.Substring(76, 1).Equals("1")) btnDelete.Visible = true;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// After the main window re-shows its views, the docked "검색결과" entry is cast to 검색결과 and
        /// its grid refreshed. If that entry is missing or of another type, the exception is
        /// reported through DisplayError.
        /// </summary>
        private void 메모_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                _mdiForm.ShowResForm("검색결과");
                _mdiForm.ShowPersonForm("개인신상");
                _mdiForm.ShowPersonForm("개인신상2");
                
                ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Clearing the recorder name also clears its id, so a later save writes PASTORID 0.
        /// </summary>
        private void txtPASTOR_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtPastor.Text.Equals(""))
                    this.txtPastorid.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Clearing the name also clears the ID. In this state New and Modify return before saving,
        /// because the name is empty.
        /// </summary>
        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtName.Text.Equals(""))
                    this.txtID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// When focus leaves a non-empty name box, 동명이인선택.FindPidByNameLike looks up a matching
        /// person. The encryption option and key constants are passed to it. The returned Key fills
        /// txtID and the Value replaces the typed name. If either part is null, both boxes keep
        /// what the user typed.
        /// </summary>
        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtName.Text.Length == 0)
                {
                    this.txtID.Text = string.Empty;
                }
                else
                {
                    동명이인선택 동명이인선택Form = new 동명이인선택();

                    DictionaryEntry deResult = 동명이인선택Form.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, "");

                    if (deResult.Key == null || deResult.Value == null)
                        return;

                    // The ID is written before the name. The name's TextChanged handler clears the
                    // ID only on empty text, so this non-empty name keeps the new ID.
                    txtID.Text = deResult.Key.ToString();
                    txtName.Text = deResult.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same lookup as txtNAME_Leave, applied to the recorder. Key goes to txtPastorid and Value
        /// to txtPastor, and a null part leaves the typed text in place.
        /// </summary>
        private void txtPASTOR_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtPastor.Text.Length == 0)
                {
                    txtPastorid.Text = string.Empty;
                }
                else
                {
                    동명이인선택 동명이인선택Form = new 동명이인선택();

                    DictionaryEntry deResult = 동명이인선택Form.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtPastor.Text, "");

                    if (deResult.Key == null || deResult.Value == null)
                        return;

                    txtPastorid.Text = deResult.Key.ToString();
                    txtPastor.Text = deResult.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void memoSpecial_Enter(object sender, EventArgs e)
        {
            try
            {
                // Puts the caret at the end of the existing memo text on entry, so typing appends
                // rather than replacing a selection.
                memoSpecial.Select(memoSpecial.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void timeMEETINGDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                // After a date is picked, a Tab keystroke moves focus on to the next control.
                SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtPastor_MouseLeave(object sender, EventArgs e)
        {
            // Acts only when both Win8Point1 flags are on. If the recorder name has text but no id
            // yet, it sends Tab so that txtPASTOR_Leave runs the lookup. For example, a typed name
            // with an empty id gets a Tab, while a blank name or an already filled id gets
            // nothing.
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtPastorid.Text.Trim().Equals(""))
                    return;
                if (txtPastor.Text.Trim().Equals(""))
                    return;

                SendKeys.Send("{TAB}");
            }
        }
        private void txtName_MouseLeave(object sender, EventArgs e)
        {
            // Same rule as txtPastor_MouseLeave, for the person's name and txtID, so txtNAME_Leave
            // can fill the ID.
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtID.Text.Trim().Equals(""))
                    return;
                if (txtName.Text.Trim().Equals(""))
                    return;

                SendKeys.Send("{TAB}");
            }
        }
    }
}
