/*
 * Saves head-of-household changes for up to ten member rows on the 세대주변경 form, and handles the id
 * lookup, the select-all box and what happens on close. On save, each row whose id label is filled
 * and whose check box is ticked becomes a column list (HID, CORE, RELATIVE, RELAORD, UPDATEDATE)
 * keyed by that row's ID. For each such row a history entry is written first, and then an UPDATE
 * on TblNm.PTABLE is built and executed. After all rows, a shared SetVHidUpdate step runs, the
 * _Dirty flag is set and the form closes. Closing with _Dirty set shows the search-result and
 * personal-info forms again and refreshes the result grid, so the save handler must set the flag
 * before calling Close.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상.HistoryInput {
    /// <summary>
    /// 목장정보변경(세대주변경)
    /// 2013-12-31
    /// 2013-12-31 세대주 히스토리 기록 추가
    /// </summary>
    public partial class 세대주변경 : DimodeBaseSDI {
        /// <summary>
        /// 2014-06-25 다수의 존재를 업데이트하던 버그 해결
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            // Every row's history write and UPDATE run inside this single try. An exception from
            // any row, such as Convert.ToDecimal on non-numeric text, jumps to DisplayError and
            // skips the remaining rows, SetVHidUpdate and Close. Rows already executed before the
            // failing row stay written.
            try {
                // Both timestamps are read once, before any row, so every history entry written by
                // one click shares the same date and time values.
                string sGsdmCurrent = DimodeDate.GetServerYearMonthDay10();
                string sServerTime = DimodeDate.GetCurrentDateTimeType5();

                // The new-id guard applies only while chkAll is ticked; a save of rows ticked one
                // by one does not check txtNewid at all. Trim makes "   " and " 0 " fail the same
                // way as "" and "0".
                if(this.chkAll.Checked == true) {
                    if(this.txtNewid.Text.Trim().Equals("") || this.txtNewid.Text.Trim().Equals("0")) {
                        // Returning here writes nothing, because no row has been processed yet.
                        this.InformationMessage("변경할 세대주 정보가 정확하지 않습니다.");
                        return;
                    }
                }
                // These three lists are created again before each later row, so one row's columns,
                // key and history entry never carry over into the next UPDATE.
                ArrayList alIn = new ArrayList();
                ArrayList alWhere = new ArrayList();
                ArrayList alHistory = new ArrayList();
                string sQuery = string.Empty;
                int iRtn = 0;

                // Row 1 is processed only when its id label holds text and its check box is
                // ticked. An empty label means the row has no member, and it is skipped whatever
                // its check box says.
                if(!lblid1.Text.Equals("")) {
                    if(chk1.Checked == true) {
                        // HID is always part of the column list: an empty box is stored as 0, and
                        // a non-empty box must parse as a decimal, otherwise Convert.ToDecimal
                        // throws into the catch block.
                        if(txtHid1.Text.Equals("")) {
                            alIn.Add(new DictionaryEntry("HID", 0));//이건 기존 코드가 없으면 상수 유지를 목적으로 영삼코드를 사용하고 있다.
                        } else
                            alIn.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtHid1.Text)));
                        alIn.Add(new DictionaryEntry("CORE", txtCore1.Text));
                        alIn.Add(new DictionaryEntry("RELATIVE", cboRelative1.Text));
                        // RELAORD is derived from the selected relation text through
                        // DefineLists.GetRelativeOrd, so it always follows whatever RELATIVE is
                        // saved with it.
                        alIn.Add(new DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative1.Text)));
                        // Unlike the two timestamps captured before the rows, this value is read
                        // again for each row.
                        alIn.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        // Example: lblid1 "1523" with txtHid1 empty gives a column list that
                        // starts with HID 0 and a key ID of 1523, so the UPDATE is limited to that
                        // one member's record.
                        alWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid1.Text)));

                        // The history list holds a single id-to-name pair for this row only.
                        alHistory.Add(new DictionaryEntry(lblid1.Text, lblName1.Text));
                        // The column list is rendered as AND-joined condition text using
                        // Constants.EVNKEY. The WHERE keyword text is then removed, and the rest
                        // is passed to WriteHistory as its first argument.
                        sQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(alIn, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "");

                        // History is written before the UPDATE runs, so a failing Execute still
                        // leaves its history entry behind.
                        IxveNix.Win.DataAccess.WriteHistory(sQuery, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alHistory, sGsdmCurrent, sServerTime);
                        // The same alIn list supplies the columns to set and alWhere supplies the
                        // key of the UPDATE against TblNm.PTABLE.
                        sQuery = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, alIn, alWhere, SQLStringBuilder.AndOr.And);
                        // The row's id and name travel with the query. Name here is the form's
                        // name, the same value given as this.Name to WriteHistory.
                        iRtn = DataAccess.Execute(sQuery, Name, "저장", lblid1.Text, lblName1.Text);
                    }
                }
                // Row 2 repeats row 1's steps using its own controls: lblid2, chk2, txtHid2,
                // txtCore2, cboRelative2 and lblName2.
                alIn = new ArrayList();
                alWhere = new ArrayList();
                alHistory = new ArrayList();
                if(!lblid2.Text.Equals("")) {
                    if(chk2.Checked == true) {
                        if(txtHid2.Text.Equals("")) {
                            alIn.Add(new DictionaryEntry("HID", 0));//이건 기존 코드가 없으면 상수 유지를 목적으로 영삼코드를 사용하고 있다.
                        } else
                            alIn.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtHid2.Text)));
                        alIn.Add(new DictionaryEntry("CORE", txtCore2.Text));
                        alIn.Add(new DictionaryEntry("RELATIVE", cboRelative2.Text));
                        alIn.Add(new DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative2.Text)));
                        alIn.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        alWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid2.Text)));

                        alHistory.Add(new DictionaryEntry(lblid2.Text, lblName2.Text));
                        sQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(alIn, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "");
                        IxveNix.Win.DataAccess.WriteHistory(sQuery, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alHistory, sGsdmCurrent, sServerTime);
                        sQuery = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, alIn, alWhere, SQLStringBuilder.AndOr.And);
                        iRtn = DataAccess.Execute(sQuery, Name, "저장", lblid2.Text, lblName2.Text);
                    }
                }
                // Row 3 follows the same pattern with the controls numbered 3, and the lists are
                // rebuilt first so row 2's data is not reused.
                alIn = new ArrayList();
                alWhere = new ArrayList();
                alHistory = new ArrayList();
                if(!lblid3.Text.Equals("")) {
                    if(chk3.Checked == true) {
                        if(txtHid3.Text.Equals("")) {
                            alIn.Add(new DictionaryEntry("HID", 0));//이건 기존 코드가 없으면 상수 유지를 목적으로 영삼코드를 사용하고 있다.
                        } else
                            alIn.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtHid3.Text)));
                        alIn.Add(new DictionaryEntry("CORE", txtCore3.Text));
                        alIn.Add(new DictionaryEntry("RELATIVE", cboRelative3.Text));
                        alIn.Add(new DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative3.Text)));
                        alIn.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        alWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid3.Text)));

                        alHistory.Add(new DictionaryEntry(lblid3.Text, lblName3.Text));
                        sQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(alIn, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "");

                        IxveNix.Win.DataAccess.WriteHistory(sQuery, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alHistory, sGsdmCurrent, sServerTime);
                        sQuery = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, alIn, alWhere, SQLStringBuilder.AndOr.And);
                        iRtn = DataAccess.Execute(sQuery, Name, "저장", lblid3.Text, lblName3.Text);
                    }
                }
                // Row 4 uses the controls numbered 4; rows run in fixed order from 1 to 10, so a
                // failure here leaves rows 1 to 3 saved.
                alIn = new ArrayList();
                alWhere = new ArrayList();
                alHistory = new ArrayList();
                if(!lblid4.Text.Equals("")) {
                    if(chk4.Checked == true) {
                        if(txtHid4.Text.Equals("")) {
                            alIn.Add(new DictionaryEntry("HID", 0));//이건 기존 코드가 없으면 상수 유지를 목적으로 영삼코드를 사용하고 있다.
                        } else
                            alIn.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtHid4.Text)));
                        alIn.Add(new DictionaryEntry("CORE", txtCore4.Text));
                        alIn.Add(new DictionaryEntry("RELATIVE", cboRelative4.Text));
                        alIn.Add(new DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative4.Text)));
                        alIn.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        alWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid4.Text)));

                        alHistory.Add(new DictionaryEntry(lblid4.Text, lblName4.Text));
                        sQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(alIn, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "");

                        IxveNix.Win.DataAccess.WriteHistory(sQuery, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alHistory, sGsdmCurrent, sServerTime);
                        sQuery = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, alIn, alWhere, SQLStringBuilder.AndOr.And);
                        iRtn = DataAccess.Execute(sQuery, Name, "저장", lblid4.Text, lblName4.Text);
                    }
                }
                // Row 5 uses the controls numbered 5, with the same empty-label skip and
                // empty-HID-as-0 rule.
                alIn = new ArrayList();
                alWhere = new ArrayList();
                alHistory = new ArrayList();
                if(!lblid5.Text.Equals("")) {
                    if(chk5.Checked == true) {
                        if(txtHid5.Text.Equals("")) {
                            alIn.Add(new DictionaryEntry("HID", 0));//이건 기존 코드가 없으면 상수 유지를 목적으로 영삼코드를 사용하고 있다.
                        } else
                            alIn.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtHid5.Text)));
                        alIn.Add(new DictionaryEntry("CORE", txtCore5.Text));
                        alIn.Add(new DictionaryEntry("RELATIVE", cboRelative5.Text));
                        alIn.Add(new DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative5.Text)));
                        alIn.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        alWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid5.Text)));

                        alHistory.Add(new DictionaryEntry(lblid5.Text, lblName5.Text));
                        sQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(alIn, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "");

                        IxveNix.Win.DataAccess.WriteHistory(sQuery, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alHistory, sGsdmCurrent, sServerTime);
                        sQuery = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, alIn, alWhere, SQLStringBuilder.AndOr.And);
                        iRtn = DataAccess.Execute(sQuery, Name, "저장", lblid5.Text, lblName5.Text);
                    }
                }
                // Row 6 uses the controls numbered 6; its history entry is again written before
                // its UPDATE.
                alIn = new ArrayList();
                alWhere = new ArrayList();
                alHistory = new ArrayList();
                if(!lblid6.Text.Equals("")) {
                    if(chk6.Checked == true) {
                        if(txtHid6.Text.Equals("")) {
                            alIn.Add(new DictionaryEntry("HID", 0));//이건 기존 코드가 없으면 상수 유지를 목적으로 영삼코드를 사용하고 있다.
                        } else
                            alIn.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtHid6.Text)));
                        alIn.Add(new DictionaryEntry("CORE", txtCore6.Text));
                        alIn.Add(new DictionaryEntry("RELATIVE", cboRelative6.Text));
                        alIn.Add(new DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative6.Text)));
                        alIn.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        alWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid6.Text)));

                        alHistory.Add(new DictionaryEntry(lblid6.Text, lblName6.Text));
                        sQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(alIn, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "");

                        IxveNix.Win.DataAccess.WriteHistory(sQuery, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alHistory, sGsdmCurrent, sServerTime);
                        sQuery = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, alIn, alWhere, SQLStringBuilder.AndOr.And);
                        iRtn = DataAccess.Execute(sQuery, Name, "저장", lblid6.Text, lblName6.Text);
                    }
                }
                // Row 7 uses the controls numbered 7 and gets its own freshly read UPDATEDATE
                // value.
                alIn = new ArrayList();
                alWhere = new ArrayList();
                alHistory = new ArrayList();
                if(!lblid7.Text.Equals("")) {
                    if(chk7.Checked == true) {
                        if(txtHid7.Text.Equals("")) {
                            alIn.Add(new DictionaryEntry("HID", 0));//이건 기존 코드가 없으면 상수 유지를 목적으로 영삼코드를 사용하고 있다.
                        } else
                            alIn.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtHid7.Text)));
                        alIn.Add(new DictionaryEntry("CORE", txtCore7.Text));
                        alIn.Add(new DictionaryEntry("RELATIVE", cboRelative7.Text));
                        alIn.Add(new DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative7.Text)));
                        alIn.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        alWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid7.Text)));

                        alHistory.Add(new DictionaryEntry(lblid7.Text, lblName7.Text));
                        sQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(alIn, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "");

                        IxveNix.Win.DataAccess.WriteHistory(sQuery, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alHistory, sGsdmCurrent, sServerTime);
                        sQuery = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, alIn, alWhere, SQLStringBuilder.AndOr.And);
                        iRtn = DataAccess.Execute(sQuery, Name, "저장", lblid7.Text, lblName7.Text);
                    }
                }
                // Row 8 uses the controls numbered 8; its key comes from lblid8, so that label
                // must hold a number whenever it is not empty.
                alIn = new ArrayList();
                alWhere = new ArrayList();
                alHistory = new ArrayList();
                if(!lblid8.Text.Equals("")) {
                    if(chk8.Checked == true) {
                        if(txtHid8.Text.Equals("")) {
                            alIn.Add(new DictionaryEntry("HID", 0));//이건 기존 코드가 없으면 상수 유지를 목적으로 영삼코드를 사용하고 있다.
                        } else
                            alIn.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtHid8.Text)));
                        alIn.Add(new DictionaryEntry("CORE", txtCore8.Text));
                        alIn.Add(new DictionaryEntry("RELATIVE", cboRelative8.Text));
                        alIn.Add(new DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative8.Text)));
                        alIn.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        alWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid8.Text)));

                        alHistory.Add(new DictionaryEntry(lblid8.Text, lblName8.Text));
                        sQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(alIn, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "");

                        IxveNix.Win.DataAccess.WriteHistory(sQuery, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alHistory, sGsdmCurrent, sServerTime);
                        sQuery = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, alIn, alWhere, SQLStringBuilder.AndOr.And);
                        iRtn = DataAccess.Execute(sQuery, Name, "저장", lblid8.Text, lblName8.Text);
                    }
                }

                // Row 9 uses the controls numbered 9, following the same steps as every earlier
                // row.
                alIn = new ArrayList();
                alWhere = new ArrayList();
                alHistory = new ArrayList();
                if(!lblid9.Text.Equals("")) {
                    if(chk9.Checked == true) {
                        if(txtHid9.Text.Equals("")) {
                            alIn.Add(new DictionaryEntry("HID", 0));//이건 기존 코드가 없으면 상수 유지를 목적으로 영삼코드를 사용하고 있다.
                        } else
                            alIn.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtHid9.Text)));
                        alIn.Add(new DictionaryEntry("CORE", txtCore9.Text));
                        alIn.Add(new DictionaryEntry("RELATIVE", cboRelative9.Text));
                        alIn.Add(new DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative9.Text)));
                        alIn.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        alWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid9.Text)));

                        alHistory.Add(new DictionaryEntry(lblid9.Text, lblName9.Text));
                        sQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(alIn, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "");

                        IxveNix.Win.DataAccess.WriteHistory(sQuery, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alHistory, sGsdmCurrent, sServerTime);
                        sQuery = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, alIn, alWhere, SQLStringBuilder.AndOr.And);
                        iRtn = DataAccess.Execute(sQuery, Name, "저장", lblid9.Text, lblName9.Text);
                    }
                }

                // Row 10 is the last row, using the controls numbered 10; any new row would need
                // its own block like this one.
                alIn = new ArrayList();
                alWhere = new ArrayList();
                alHistory = new ArrayList();
                if(!lblid10.Text.Equals("")) {
                    if(chk10.Checked == true) {
                        if(txtHid10.Text.Equals("")) {
                            alIn.Add(new DictionaryEntry("HID", 0));//이건 기존 코드가 없으면 상수 유지를 목적으로 영삼코드를 사용하고 있다.
                        } else
                            alIn.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtHid10.Text)));
                        alIn.Add(new DictionaryEntry("CORE", txtCore10.Text));
                        alIn.Add(new DictionaryEntry("RELATIVE", cboRelative10.Text));
                        alIn.Add(new DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative10.Text)));
                        alIn.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        alWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid10.Text)));

                        alHistory.Add(new DictionaryEntry(lblid10.Text, lblName10.Text));
                        sQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(alIn, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "");

                        IxveNix.Win.DataAccess.WriteHistory(sQuery, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alHistory, sGsdmCurrent, sServerTime);
                        sQuery = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, alIn, alWhere, SQLStringBuilder.AndOr.And);
                        iRtn = DataAccess.Execute(sQuery, Name, "저장", lblid10.Text, lblName10.Text);
                    }
                }

                // Runs once after all ten rows, even when no row was ticked, and only if no row
                // threw.
                Forms.설정.일괄코드적용.SetVHidUpdate();

                // _Dirty is read by 세대주변경_FormClosed. Setting it before Close is what makes that
                // handler refresh the other forms.
                _Dirty = true;
                this.InformationMessage("완료하였습니다.");
                this.Close();
            } catch(Exception x) {
                // The form stays open after an error. Saving again repeats every ticked row,
                // including rows that were already written.
                DisplayError(base.Name, x.Message, x);
            } finally {
            }
        }

        /// <summary>
        /// Runs on every close, but acts only after a save has completed and set _Dirty; closing
        /// without saving leaves the other forms as they are.
        /// </summary>
        private void 세대주변경_FormClosed(object sender, FormClosedEventArgs e) {
            try {
                if(_Dirty) {
                    // The result form is shown first. It is then looked up under the same key,
                    // 검색결과, in _htDockingFormsNew and cast to its form type to refresh the grid. A
                    // missing entry or a failed cast ends in DisplayError.
                    _mdiForm.ShowResForm("검색결과");
                    _mdiForm.ShowPersonForm("개인신상");

                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }
            } catch(Exception x) {
                DisplayError(Name, x.Message, x);
            } finally {
            }
        }

        /// <summary>
        /// Resolves the typed name into a member id in txtNewid, which is the value the chkAll
        /// guard in btnSave_Click checks.
        /// </summary>
        private void btnSearchOrg_Click(object sender, EventArgs e) {
            try {
                // Clearing the name also clears txtNewid, so an old id cannot stay behind once the
                // name is erased. With chkAll ticked, the next save then stops at the guard.
                if(this.txtNewName.Text.Equals("")) {
                    this.txtNewid.Text = string.Empty;
                    return;
                }
                DimodeChurch.Forms.공통.동명이인선택 dlg = new Forms.공통.동명이인선택();
                // FindPidByNameLike on the 동명이인선택 object takes the encryption option,
                // Constants.EVNKEY, the typed name and an empty string. It returns a
                // DictionaryEntry whose key is used as the id and whose value is used as the name.
                DictionaryEntry dicID = dlg.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtNewName.Text, "");
                // If either half of the returned pair is null, both text boxes keep their current
                // values, so a lookup that yields no pair changes nothing.
                if(dicID.Key == null || dicID.Value == null) return;

                // The returned name replaces the typed text, so the name box and the id box always
                // come from the same returned pair.
                this.txtNewid.Text = dicID.Key.ToString();
                this.txtNewName.Text = dicID.Value.ToString();
            } catch(Exception x) {
                DisplayError(Name, x.Message, x);
            } finally {
            }
        }

        /// <summary>
        /// Copies chkAll's state to all ten row check boxes. Unticking it clears every row,
        /// including rows that had been ticked one by one.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e) {
            try {
                if(this.chkAll.Checked) {
                    this.chk1.Checked = true;
                    this.chk2.Checked = true;
                    this.chk3.Checked = true;
                    this.chk4.Checked = true;
                    this.chk5.Checked = true;
                    this.chk6.Checked = true;
                    this.chk7.Checked = true;
                    this.chk8.Checked = true;
                    this.chk9.Checked = true;
                    this.chk10.Checked = true;
                } else {
                    this.chk1.Checked = false;
                    this.chk2.Checked = false;
                    this.chk3.Checked = false;
                    this.chk4.Checked = false;
                    this.chk5.Checked = false;
                    this.chk6.Checked = false;
                    this.chk7.Checked = false;
                    this.chk8.Checked = false;
                    this.chk9.Checked = false;
                    this.chk10.Checked = false;
                }
            } catch(Exception x) {
                DisplayError(Name, x.Message, x);
            } finally {
            }
        }

        /// <summary>
        /// The components container is released only on an explicit dispose when it is not null,
        /// and base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
