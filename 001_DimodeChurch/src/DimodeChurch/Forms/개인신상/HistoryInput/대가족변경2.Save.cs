/*
 * Saves edited relation fields for up to ten people listed on the form, one row at a time.
 * btnSave_Click looks at rows 1 to 10 in order. For each row that has an id in its label and a
 * checked checkbox, it builds a list of column values, writes a history record, and then runs an
 * update against TblNm.PTABLE keyed by that id. After all rows it calls 일괄코드적용.SetVHidUpdate, sets
 * _Dirty, reports completion and closes the form; the close handler reads _Dirty to reopen and
 * refresh the search-result and person views. btnSearchOrg_Click fills txtNewid and txtNewName
 * from a name lookup, and chkAll both toggles every row checkbox and, when checked, requires
 * txtNewid before saving.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 대가족변경2 : DimodeBaseSDI
    {
        /// <summary>
        /// Works through rows 1 to 10 one after another, each row using its own numbered controls
        /// (lblidN, chkN, txtHidN, txtCoreN, cboRelativeN, txtRrelOrdN, lblNameN). A row is written
        /// only when its id label is non-empty and its checkbox is checked. Rows are independent,
        /// so with rows 2 and 5 checked only those two people are updated, in that order.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // cdNow and dtNow are read once, before any row is handled, so every history
                // record written by this click carries the same date stamps even if the rows take
                // time to write.
                string cdNow = DimodeDate.GetServerYearMonthDay10();
                string dtNow = DimodeDate.GetCurrentDateTimeType5();

                // In check-all mode a target id must be present. The check runs before any row is
                // touched, so failing it writes nothing at all.
                if (chkAll.Checked)
                {
                    // Text is trimmed before comparing, so "   " counts as blank and " 0 " counts
                    // as "0"; either value shows the message and returns.
                    if (txtNewid.Text.Trim().Equals("") || txtNewid.Text.Trim().Equals("0"))
                    {
                        // The message text includes StDf.TR1NAME through the {0} placeholder.
                        string strMessage = string.Format("변경할 {0} 정보가 정확하지 않습니다.", StDf.TR1NAME);
                        InformationMessage(strMessage);
                        return;
                    }
                }

                // arrField holds the column/value pairs for the row, arrValue holds only the ID
                // pair that identifies the row, and arrHistoryKey pairs the row's id text with its
                // displayed name for the history log.
                ArrayList arrField = new ArrayList();
                ArrayList arrValue = new ArrayList();
                ArrayList arrHistoryKey = new ArrayList();
                
                // strWhere is reused within each row: first it holds the history condition text,
                // and then it holds the full update statement passed to Execute.
                String strWhere = string.Empty;
                // intReturn is overwritten by each executed row, so after the loop it holds only
                // the result of the last row that was written.
                int intReturn = 0;

                // An empty id label means no person is loaded in row 1, so the checkbox is ignored
                // and nothing is written for that row.
                if (!lblid1.Text.Equals(""))
                {
                    if (chk1.Checked)
                    {
                        // An empty hidden id is stored as 0 in RID1 instead of being converted. A
                        // non-numeric value makes Convert.ToDecimal throw, which jumps to the
                        // catch block and skips every later row.
                        if (!txtHid1.Text.Equals(""))
                        {
                            arrField.Add(new DictionaryEntry("RID1", Convert.ToDecimal(txtHid1.Text)));
                        }
                        else
                        {
                            arrField.Add(new DictionaryEntry("RID1", 0));
                        }


                        // Core, relation and order values go in as the raw control text without
                        // trimming or conversion, so whatever the user typed or selected is what
                        // reaches the update.
                        arrField.Add(new DictionaryEntry("RCORE1", txtCore1.Text));
                        arrField.Add(new DictionaryEntry("RREL1", cboRelative1.Text));
                        arrField.Add(new DictionaryEntry("RRELORD1", txtRrelOrd1.Text));
                        // 조회후 변경일자
                        arrField.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        // The row's id label must hold a numeric value. It becomes the only entry
                        // in arrValue, so the update is limited to that one ID.
                        arrValue.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid1.Text)));

                        // The history entry is keyed by the row's id text and labelled with the
                        // name shown on the form.
                        arrHistoryKey.Add(new DictionaryEntry(lblid1.Text, lblName1.Text));
                        // The same field list is turned into condition text with Constants.EVNKEY,
                        // and the word WHERE is removed from it so only the condition itself is
                        // passed to the history writer.
                        strWhere = SQLStringBuilder.GetWhereChangeEasyText(arrField, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        // The history record is written before the update runs, so if the update
                        // then fails, the history entry for this row has already been recorded.
                        DataAccess.WriteHistory(strWhere, Name, "수정", Login.USERID, Login.USERPID, Login.USERNAME, arrHistoryKey, cdNow, dtNow);

                        // The SET values come from arrField and the row key comes from arrValue,
                        // combined with AND for table TblNm.PTABLE.
                        strWhere = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, arrField, arrValue, SQLStringBuilder.AndOr.And);

                        // The statement runs with the form name, the "저장" label and the row's id
                        // and name, so the call can be tied back to the person it changed.
                        intReturn = DataAccess.Execute(strWhere, Name, "저장", lblid1.Text, lblName1.Text);
                    }
                }

                // New lists are created for each row. Without this, row 2 would carry row 1's
                // columns as well as a second ID, and the history key would list both people.
                arrField = new ArrayList();
                arrValue = new ArrayList();
                arrHistoryKey = new ArrayList();

                // Row 2 repeats row 1's steps using the controls numbered 2; an empty id label or
                // a cleared checkbox skips it.
                if (!lblid2.Text.Equals(""))
                {
                    if (chk2.Checked)
                    {
                        // Blank hidden id gives 0 here as in row 1; a non-numeric value stops the
                        // save at this row.
                        if (!txtHid2.Text.Equals(""))
                        {
                            arrField.Add(new DictionaryEntry("RID1", Convert.ToDecimal(txtHid2.Text)));
                        }
                        else
                        {
                            arrField.Add(new DictionaryEntry("RID1", 0));
                        }

                        arrField.Add(new DictionaryEntry("RCORE1", txtCore2.Text));
                        arrField.Add(new DictionaryEntry("RREL1", cboRelative2.Text));
                        arrField.Add(new DictionaryEntry("RRELORD1", txtRrelOrd2.Text));
                        // 조회후 변경일자
                        arrField.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        arrValue.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid2.Text)));

                        arrHistoryKey.Add(new DictionaryEntry(lblid2.Text, lblName2.Text));
                        // Condition text for row 2's history record is built from row 2's own
                        // freshly filled field list.
                        strWhere = SQLStringBuilder.GetWhereChangeEasyText(arrField, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        DataAccess.WriteHistory(strWhere, Name, "수정", Login.USERID, Login.USERPID, Login.USERNAME, arrHistoryKey, cdNow, dtNow);

                        strWhere = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, arrField, arrValue, SQLStringBuilder.AndOr.And);

                        intReturn = DataAccess.Execute(strWhere, Name, "저장", lblid2.Text, lblName2.Text);
                    }
                }

                // Lists are reset again so row 3 starts empty.
                arrField = new ArrayList();
                arrValue = new ArrayList();
                arrHistoryKey = new ArrayList();

                // Row 3, same steps with the controls numbered 3.
                if (!lblid3.Text.Equals(""))
                {
                    if (chk3.Checked)
                    {
                        if (!txtHid3.Text.Equals(""))
                        {
                            arrField.Add(new DictionaryEntry("RID1", Convert.ToDecimal(txtHid3.Text)));
                        }
                        else
                        {
                            arrField.Add(new DictionaryEntry("RID1", 0));
                        }

                        arrField.Add(new DictionaryEntry("RCORE1", txtCore3.Text));
                        arrField.Add(new DictionaryEntry("RREL1", cboRelative3.Text));
                        arrField.Add(new DictionaryEntry("RRELORD1", txtRrelOrd3.Text));
                        // 조회후 변경일자
                        arrField.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        arrValue.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid3.Text)));

                        arrHistoryKey.Add(new DictionaryEntry(lblid3.Text, lblName3.Text));
                        // History for row 3 is written before its update, the same order as the
                        // earlier rows.
                        strWhere = SQLStringBuilder.GetWhereChangeEasyText(arrField, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        DataAccess.WriteHistory(strWhere, Name, "수정", Login.USERID, Login.USERPID, Login.USERNAME, arrHistoryKey, cdNow, dtNow);

                        strWhere = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, arrField, arrValue, SQLStringBuilder.AndOr.And);

                        intReturn = DataAccess.Execute(strWhere, Name, "저장", lblid3.Text, lblName3.Text);
                    }
                }

                arrField = new ArrayList();
                arrValue = new ArrayList();
                arrHistoryKey = new ArrayList();

                // Row 4, same steps with the controls numbered 4.
                if (!lblid4.Text.Equals(""))
                {
                    if (chk4.Checked)
                    {
                        if (!txtHid4.Text.Equals(""))
                        {
                            arrField.Add(new DictionaryEntry("RID1", Convert.ToDecimal(txtHid4.Text)));
                        }
                        else
                        {
                            arrField.Add(new DictionaryEntry("RID1", 0));
                        }

                        arrField.Add(new DictionaryEntry("RCORE1", txtCore4.Text));
                        arrField.Add(new DictionaryEntry("RREL1", cboRelative4.Text));
                        arrField.Add(new DictionaryEntry("RRELORD1", txtRrelOrd4.Text));
                        // 조회후 변경일자
                        arrField.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        // Row 4's id label must be numeric; otherwise the catch block ends the
                        // save here and rows 5 to 10 are not written.
                        arrValue.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid4.Text)));

                        arrHistoryKey.Add(new DictionaryEntry(lblid4.Text, lblName4.Text));
                        strWhere = SQLStringBuilder.GetWhereChangeEasyText(arrField, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        DataAccess.WriteHistory(strWhere, Name, "수정", Login.USERID, Login.USERPID, Login.USERNAME, arrHistoryKey, cdNow, dtNow);

                        strWhere = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, arrField, arrValue, SQLStringBuilder.AndOr.And);

                        intReturn = DataAccess.Execute(strWhere, Name, "저장", lblid4.Text, lblName4.Text);
                    }
                }

                arrField = new ArrayList();
                arrValue = new ArrayList();
                arrHistoryKey = new ArrayList();

                // Row 5, same steps with the controls numbered 5.
                if (!lblid5.Text.Equals(""))
                {
                    if (chk5.Checked)
                    {
                        if (!txtHid5.Text.Equals(""))
                        {
                            arrField.Add(new DictionaryEntry("RID1", Convert.ToDecimal(txtHid5.Text)));
                        }
                        else
                        {
                            arrField.Add(new DictionaryEntry("RID1", 0));
                        }

                        arrField.Add(new DictionaryEntry("RCORE1", txtCore5.Text));
                        arrField.Add(new DictionaryEntry("RREL1", cboRelative5.Text));
                        arrField.Add(new DictionaryEntry("RRELORD1", txtRrelOrd5.Text));
                        // 조회후 변경일자
                        arrField.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        arrValue.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid5.Text)));

                        arrHistoryKey.Add(new DictionaryEntry(lblid5.Text, lblName5.Text));
                        strWhere = SQLStringBuilder.GetWhereChangeEasyText(arrField, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        DataAccess.WriteHistory(strWhere, Name, "수정", Login.USERID, Login.USERPID, Login.USERNAME, arrHistoryKey, cdNow, dtNow);

                        strWhere = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, arrField, arrValue, SQLStringBuilder.AndOr.And);

                        intReturn = DataAccess.Execute(strWhere, Name, "저장", lblid5.Text, lblName5.Text);
                    }
                }

                arrField = new ArrayList();
                arrValue = new ArrayList();
                arrHistoryKey = new ArrayList();

                // Row 6, same steps with the controls numbered 6.
                if (!lblid6.Text.Equals(""))
                {
                    if (chk6.Checked)
                    {
                        if (!txtHid6.Text.Equals(""))
                        {
                            arrField.Add(new DictionaryEntry("RID1", Convert.ToDecimal(txtHid6.Text)));
                        }
                        else
                        {
                            arrField.Add(new DictionaryEntry("RID1", 0));
                        }

                        arrField.Add(new DictionaryEntry("RCORE1", txtCore6.Text));
                        arrField.Add(new DictionaryEntry("RREL1", cboRelative6.Text));
                        arrField.Add(new DictionaryEntry("RRELORD1", txtRrelOrd6.Text));
                        // 조회후 변경일자
                        arrField.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        arrValue.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid6.Text)));

                        arrHistoryKey.Add(new DictionaryEntry(lblid6.Text, lblName6.Text));
                        strWhere = SQLStringBuilder.GetWhereChangeEasyText(arrField, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        DataAccess.WriteHistory(strWhere, Name, "수정", Login.USERID, Login.USERPID, Login.USERNAME, arrHistoryKey, cdNow, dtNow);

                        strWhere = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, arrField, arrValue, SQLStringBuilder.AndOr.And);

                        intReturn = DataAccess.Execute(strWhere, Name, "저장", lblid6.Text, lblName6.Text);
                    }
                }

                arrField = new ArrayList();
                arrValue = new ArrayList();
                arrHistoryKey = new ArrayList();

                // Row 7, same steps with the controls numbered 7.
                if (!lblid7.Text.Equals(""))
                {
                    if (chk7.Checked)
                    {
                        if (!txtHid7.Text.Equals(""))
                        {
                            arrField.Add(new DictionaryEntry("RID1", Convert.ToDecimal(txtHid7.Text)));
                        }
                        else
                        {
                            arrField.Add(new DictionaryEntry("RID1", 0));
                        }

                        arrField.Add(new DictionaryEntry("RCORE1", txtCore7.Text));
                        arrField.Add(new DictionaryEntry("RREL1", cboRelative7.Text));
                        arrField.Add(new DictionaryEntry("RRELORD1", txtRrelOrd7.Text));
                        // 조회후 변경일자
                        arrField.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        arrValue.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid7.Text)));

                        arrHistoryKey.Add(new DictionaryEntry(lblid7.Text, lblName7.Text));
                        strWhere = SQLStringBuilder.GetWhereChangeEasyText(arrField, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        DataAccess.WriteHistory(strWhere, Name, "수정", Login.USERID, Login.USERPID, Login.USERNAME, arrHistoryKey, cdNow, dtNow);

                        strWhere = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, arrField, arrValue, SQLStringBuilder.AndOr.And);

                        intReturn = DataAccess.Execute(strWhere, Name, "저장", lblid7.Text, lblName7.Text);
                    }
                }

                arrField = new ArrayList();
                arrValue = new ArrayList();
                arrHistoryKey = new ArrayList();

                // Row 8, same steps with the controls numbered 8.
                if (!lblid8.Text.Equals(""))
                {
                    if (chk8.Checked)
                    {
                        if (!txtHid8.Text.Equals(""))
                        {
                            arrField.Add(new DictionaryEntry("RID1", Convert.ToDecimal(txtHid8.Text)));
                        }
                        else
                        {
                            arrField.Add(new DictionaryEntry("RID1", 0));
                        }

                        arrField.Add(new DictionaryEntry("RCORE1", txtCore8.Text));
                        arrField.Add(new DictionaryEntry("RREL1", cboRelative8.Text));
                        arrField.Add(new DictionaryEntry("RRELORD1", txtRrelOrd8.Text));
                        // 조회후 변경일자
                        arrField.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        arrValue.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid8.Text)));

                        arrHistoryKey.Add(new DictionaryEntry(lblid8.Text, lblName8.Text));
                        strWhere = SQLStringBuilder.GetWhereChangeEasyText(arrField, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        DataAccess.WriteHistory(strWhere, Name, "수정", Login.USERID, Login.USERPID, Login.USERNAME, arrHistoryKey, cdNow, dtNow);

                        strWhere = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, arrField, arrValue, SQLStringBuilder.AndOr.And);

                        intReturn = DataAccess.Execute(strWhere, Name, "저장", lblid8.Text, lblName8.Text);
                    }
                }

                arrField = new ArrayList();
                arrValue = new ArrayList();
                arrHistoryKey = new ArrayList();

                // Row 9, same steps with the controls numbered 9.
                if (!lblid9.Text.Equals(""))
                {
                    if (chk9.Checked)
                    {
                        if (!txtHid9.Text.Equals(""))
                        {
                            arrField.Add(new DictionaryEntry("RID1", Convert.ToDecimal(txtHid9.Text)));
                        }
                        else
                        {
                            arrField.Add(new DictionaryEntry("RID1", 0));
                        }

                        arrField.Add(new DictionaryEntry("RCORE1", txtCore9.Text));
                        arrField.Add(new DictionaryEntry("RREL1", cboRelative9.Text));
                        arrField.Add(new DictionaryEntry("RRELORD1", txtRrelOrd9.Text));
                        // 조회후 변경일자
                        arrField.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        arrValue.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid9.Text)));

                        arrHistoryKey.Add(new DictionaryEntry(lblid9.Text, lblName9.Text));
                        strWhere = SQLStringBuilder.GetWhereChangeEasyText(arrField, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        DataAccess.WriteHistory(strWhere, Name, "수정", Login.USERID, Login.USERPID, Login.USERNAME, arrHistoryKey, cdNow, dtNow);

                        strWhere = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, arrField, arrValue, SQLStringBuilder.AndOr.And);

                        intReturn = DataAccess.Execute(strWhere, Name, "저장", lblid9.Text, lblName9.Text);
                    }
                }

                arrField = new ArrayList();
                arrValue = new ArrayList();
                arrHistoryKey = new ArrayList();

                // Row 10 is the last row; its update ends the per-row work before the shared
                // follow-up steps run.
                if (!lblid10.Text.Equals(""))
                {
                    if (chk10.Checked)
                    {
                        if (!txtHid10.Text.Equals(""))
                        {
                            arrField.Add(new DictionaryEntry("RID1", Convert.ToDecimal(txtHid10.Text)));
                        }
                        else
                        {
                            arrField.Add(new DictionaryEntry("RID1", 0));
                        }

                        arrField.Add(new DictionaryEntry("RCORE1", txtCore10.Text));
                        arrField.Add(new DictionaryEntry("RREL1", cboRelative10.Text));
                        arrField.Add(new DictionaryEntry("RRELORD1", txtRrelOrd10.Text));
                        // 조회후 변경일자
                        arrField.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        arrValue.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid10.Text)));

                        arrHistoryKey.Add(new DictionaryEntry(lblid10.Text, lblName10.Text));
                        strWhere = SQLStringBuilder.GetWhereChangeEasyText(arrField, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        DataAccess.WriteHistory(strWhere, Name, "수정", Login.USERID, Login.USERPID, Login.USERNAME, arrHistoryKey, cdNow, dtNow);

                        strWhere = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, arrField, arrValue, SQLStringBuilder.AndOr.And);

                        intReturn = DataAccess.Execute(strWhere, Name, "저장", lblid10.Text, lblName10.Text);
                    }
                }

                // Runs once after all rows are handled, whether or not any row was actually
                // checked and written.
                DimodeChurch.Forms.설정.일괄코드적용.SetVHidUpdate();
                // Setting the flag tells the close handler to refresh the other views. It is set
                // only on this success path, because an exception jumps past it.
                _Dirty = true;

                // The form closes only after the message is dismissed, and closing raises the
                // close handler that reads _Dirty.
                InformationMessage("완료하였습니다.");
                this.Close();
            }
            catch (Exception ex)
            {
                // Any failure in any row ends up here. Rows already executed earlier in this click
                // stay written, because this code does not undo them, and the form stays open.
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs when the form closes and acts only if a save finished; closing without saving
        /// leaves the other views as they were.
        /// </summary>
        private void 세대주변경_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (_Dirty)
                {
                    // The search-result and person forms are shown by their names first. Then the
                    // "검색결과" entry in the docking table is cast to 검색결과 and its grid is reloaded.
                    // If that entry is missing or of another type, the resulting exception is
                    // shown through DisplayError.
                    _mdiForm.ShowResForm("검색결과");
                    _mdiForm.ShowPersonForm("개인신상");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnSearchOrg_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank name clears the id, so an id from an earlier lookup cannot remain behind
                // an empty name field.
                if (txtNewName.Text.Equals(""))
                {
                    txtNewid.Text = string.Empty;
                    return;
                }

                동명이인선택 sCode = new 동명이인선택();
                // The lookup uses the encryption option, EVNKEY and the typed name as a
                // partial-match pattern, and returns the chosen person as an id/name pair.
                System.Collections.DictionaryEntry diCode = sCode.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtNewName.Text, "");
                // A null key or value means no one was chosen, so both fields are left as the user
                // typed them.
                if (diCode.Key == null || diCode.Value == null)
                    return;

                // The id goes into txtNewid, which the check-all validation in btnSave_Click
                // reads, and the typed name is replaced by the name the lookup returned.
                txtNewid.Text = diCode.Key.ToString();
                txtNewName.Text = diCode.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // All ten row checkboxes follow the master box in both directions, so clearing
                // chkAll also clears any rows that were ticked by hand.
                if (chkAll.Checked)
                {
                    chk1.Checked = true;
                    chk2.Checked = true;
                    chk3.Checked = true;
                    chk4.Checked = true;
                    chk5.Checked = true;
                    chk6.Checked = true;
                    chk7.Checked = true;
                    chk8.Checked = true;
                    chk9.Checked = true;
                    chk10.Checked = true;
                }
                else
                {
                    chk1.Checked = false;
                    chk2.Checked = false;
                    chk3.Checked = false;
                    chk4.Checked = false;
                    chk5.Checked = false;
                    chk6.Checked = false;
                    chk7.Checked = false;
                    chk8.Checked = false;
                    chk9.Checked = false;
                    chk10.Checked = false;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Releases the designer's component container when disposing explicitly, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
