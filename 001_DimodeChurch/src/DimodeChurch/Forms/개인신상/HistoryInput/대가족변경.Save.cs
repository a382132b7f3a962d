/*
 * Saves the relation fields (RID, RCORE, RREL, RRELORD) of up to ten family rows on this form, and
 * handles closing, the name search, the select-all box and disposal. The save handler walks rows 1
 * to 10 in order and builds fresh column, key and history lists for each row whose label ID is
 * filled and whose box is ticked. For each such row it writes a history entry and then runs one
 * UPDATE against Constants.TblNm.PTABLE keyed by ID. After every row is done it runs the VHID
 * refresh and sets _Dirty, so that the closed handler refreshes the result and person views.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using Constants = IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
	public partial class 대가족변경 : DimodeBaseSDI
	{
		/// <summary>
		/// Nothing is written unless at least one row has both a non-empty lblidN and a ticked
		/// chkN. Each row becomes its own UPDATE, and no transaction is opened here. If row 4
		/// throws, for example on a Convert.ToDecimal of non-numeric text, then rows 1 to 3 have
		/// already been sent. Rows 5 to 10 are skipped, and so are the VHID refresh, _Dirty and
		/// Close.
		/// </summary>
		private void btnSave_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// The date and time are read once before the loop, so every history entry written
				// by this click gets the same date and time values.
				string date = DimodeDate.GetServerYearMonthDay10();
                // This differs from UPDATEDATE below, which is re-read for each row and can
                // therefore change between row 1 and row 10.
                string time = DimodeDate.GetCurrentDateTimeType5();

                //이름설정으로 되어 있으면
                if (this.chkAll.Checked)
				{
					// This check applies only when select-all is ticked. Blank, whitespace-only
					// and "0" are all rejected, and the save stops before any row is touched.
					if (this.txtNewid.Text.Trim().Equals("") || this.txtNewid.Text.Trim().Equals("0"))
					{
						// The message names the target with Constants.StDf.TRNAME, so the wording
						// follows that setting rather than fixed text.
						var msg = string.Format("변경할 {0} 정보가 정확하지 않습니다.", Constants.StDf.TRNAME);
						this.InformationMessage(msg);
						return;
					}
				}

				// Column/value pairs for the SET part of one row's UPDATE. GetWhereChangeEasyText
				// also reads this list to build the history text.
				ArrayList colkeyValues = new ArrayList();
				// The key pairs for the WHERE part of the UPDATE. Each row holds only its own ID.
				ArrayList keyValues = new ArrayList();
				// This list holds one ID-to-name pair, which is passed to WriteHistory to identify
				// whose record changed.
				ArrayList histKeyValues = new ArrayList();
				// This holds the condition text with the leading WHERE keyword stripped. It is
				// reused by every row.
				string whr = string.Empty;
				// This is reassigned by every executed row, so after the loop it holds only the
				// last row's result.
				int exec = 0;

				// An empty label means row 1 has no person loaded, and the row is skipped whatever
				// its check box says.
				if (!lblid1.Text.Equals(""))
				{
					// The row box is ticked either by hand or through chkAll_CheckedChanged.
					if (chk1.Checked)
					{
                        // When the hidden field is empty, RID is stored as 0. For example, ""
                        // gives RID 0 and "125" gives RID 125 as a decimal. Text that is not
                        // numeric throws, and the catch below handles it.
                        if (!txtHid1.Text.Equals("")) {
						    colkeyValues.Add(new DictionaryEntry("RID", Convert.ToDecimal(txtHid1.Text)));
                        } else {
                            colkeyValues.Add(new DictionaryEntry("RID", 0));
                        }
                        // RCORE, RREL and RRELORD are written as raw text, untrimmed and
                        // unconverted. An empty box therefore writes an empty string.
                        colkeyValues.Add(new DictionaryEntry("RCORE", txtCore1.Text));
                        colkeyValues.Add(new DictionaryEntry("RREL", cboRelative1.Text));
                        colkeyValues.Add(new DictionaryEntry("RRELORD", txtRrelOrd1.Text));
                        // This is read at the moment the row is built, so it is a per-row
                        // timestamp and not the shared date/time above.
                        colkeyValues.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        // The update is matched on the row's label ID. Because it is converted
                        // with Convert.ToDecimal, a non-numeric label stops the save here.
                        keyValues.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid1.Text)));
                        // The history pair maps the label ID to the displayed name, both taken as
                        // text.
                        histKeyValues.Add(new DictionaryEntry(lblid1.Text, lblName1.Text));

                        // The condition is built from the new column values, not from the key, and
                        // the WHERE keyword is removed before the text is stored as history. It
                        // must run after all of the colkeyValues entries have been added.
                        whr = SQLStringBuilder.GetWhereChangeEasyText(colkeyValues, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        // The history entry is written before the UPDATE runs, so if Execute
                        // throws, this row's history call has already been made.
                        DataAccess.WriteHistory(whr, Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, histKeyValues, date, time);

                        // This builds UPDATE PTABLE SET (the five pairs above) WHERE ID = lblid1,
                        // using the And joiner for the key list.
                        string sql = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, colkeyValues, keyValues, SQLStringBuilder.AndOr.And);
                        // The form name, an action label and the row's ID and name are passed
                        // along with the SQL to DataAccess.Execute.
                        exec = DataAccess.Execute(sql, this.Name, "저장", lblid1.Text, lblName1.Text);
					}
				}

                //////////////////////////////////////////////////////////////
                colkeyValues = new ArrayList();
                // Together with the line above and the one below, this gives row 2 fresh lists.
                // Without the reset, row 2's UPDATE would also carry row 1's pairs and its history
                // would list both people.
                keyValues = new ArrayList();
                histKeyValues = new ArrayList();

                // Row 2 repeats row 1's steps with its own controls (lblid2, chk2, txtHid2,
                // txtCore2, cboRelative2, txtRrelOrd2, lblName2). Rows 3 to 10 follow the same
                // pattern, so any change to one row has to be copied to all ten.
                if (!lblid2.Text.Equals("")) {
                    if (chk2.Checked) {
                        // This is the same empty-means-0 rule for RID as in row 1.
                        if (!txtHid2.Text.Equals("")) {
                            colkeyValues.Add(new DictionaryEntry("RID", Convert.ToDecimal(txtHid2.Text)));
                        } else {
                            colkeyValues.Add(new DictionaryEntry("RID", 0));
                        }
                        colkeyValues.Add(new DictionaryEntry("RCORE", txtCore2.Text));
                        colkeyValues.Add(new DictionaryEntry("RREL", cboRelative2.Text));
                        colkeyValues.Add(new DictionaryEntry("RRELORD", txtRrelOrd2.Text));
                        colkeyValues.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        // Each row's UPDATE touches only the person shown in that row's label.
                        keyValues.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid2.Text)));
                        histKeyValues.Add(new DictionaryEntry(lblid2.Text, lblName2.Text));

                        // As in row 1, the history text comes from this row's new values only.
                        whr = SQLStringBuilder.GetWhereChangeEasyText(colkeyValues, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        DataAccess.WriteHistory(whr, Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, histKeyValues, date, time);

                        string sql = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, colkeyValues, keyValues, SQLStringBuilder.AndOr.And);
                        exec = DataAccess.Execute(sql, this.Name, "저장", lblid2.Text, lblName2.Text);
                    }
                }

                //////////////////////////////////////////////////////////////
                colkeyValues = new ArrayList();
                keyValues = new ArrayList();
                histKeyValues = new ArrayList();

                // Row 3 has the same gate. It needs a loaded ID and a ticked box.
                if (!lblid3.Text.Equals("")) {
                    if (chk3.Checked) {
                        if (!txtHid3.Text.Equals("")) {
                            colkeyValues.Add(new DictionaryEntry("RID", Convert.ToDecimal(txtHid3.Text)));
                        } else {
                            colkeyValues.Add(new DictionaryEntry("RID", 0));
                        }
                        colkeyValues.Add(new DictionaryEntry("RCORE", txtCore3.Text));
                        colkeyValues.Add(new DictionaryEntry("RREL", cboRelative3.Text));
                        colkeyValues.Add(new DictionaryEntry("RRELORD", txtRrelOrd3.Text));
                        colkeyValues.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        keyValues.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid3.Text)));
                        histKeyValues.Add(new DictionaryEntry(lblid3.Text, lblName3.Text));

                        whr = SQLStringBuilder.GetWhereChangeEasyText(colkeyValues, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        DataAccess.WriteHistory(whr, Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, histKeyValues, date, time);

                        string sql = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, colkeyValues, keyValues, SQLStringBuilder.AndOr.And);
                        exec = DataAccess.Execute(sql, this.Name, "저장", lblid3.Text, lblName3.Text);
                    }
                }

                //////////////////////////////////////////////////////////////
                colkeyValues = new ArrayList();
                keyValues = new ArrayList();
                histKeyValues = new ArrayList();

                // Row 4 has the same gate and steps.
                if (!lblid4.Text.Equals("")) {
                    if (chk4.Checked) {
                        if (!txtHid4.Text.Equals("")) {
                            colkeyValues.Add(new DictionaryEntry("RID", Convert.ToDecimal(txtHid4.Text)));
                        } else {
                            colkeyValues.Add(new DictionaryEntry("RID", 0));
                        }
                        colkeyValues.Add(new DictionaryEntry("RCORE", txtCore4.Text));
                        colkeyValues.Add(new DictionaryEntry("RREL", cboRelative4.Text));
                        colkeyValues.Add(new DictionaryEntry("RRELORD", txtRrelOrd4.Text));
                        colkeyValues.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        keyValues.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid4.Text)));
                        histKeyValues.Add(new DictionaryEntry(lblid4.Text, lblName4.Text));

                        whr = SQLStringBuilder.GetWhereChangeEasyText(colkeyValues, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        DataAccess.WriteHistory(whr, Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, histKeyValues, date, time);

                        string sql = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, colkeyValues, keyValues, SQLStringBuilder.AndOr.And);
                        exec = DataAccess.Execute(sql, this.Name, "저장", lblid4.Text, lblName4.Text);
                    }
                }

                //////////////////////////////////////////////////////////////
                colkeyValues = new ArrayList();
                keyValues = new ArrayList();
                histKeyValues = new ArrayList();

                // Row 5 has the same gate and steps.
                if (!lblid5.Text.Equals("")) {
                    if (chk5.Checked) {
                        if (!txtHid5.Text.Equals("")) {
                            colkeyValues.Add(new DictionaryEntry("RID", Convert.ToDecimal(txtHid5.Text)));
                        } else {
                            colkeyValues.Add(new DictionaryEntry("RID", 0));
                        }
                        colkeyValues.Add(new DictionaryEntry("RCORE", txtCore5.Text));
                        colkeyValues.Add(new DictionaryEntry("RREL", cboRelative5.Text));
                        colkeyValues.Add(new DictionaryEntry("RRELORD", txtRrelOrd5.Text));
                        colkeyValues.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        keyValues.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid5.Text)));
                        histKeyValues.Add(new DictionaryEntry(lblid5.Text, lblName5.Text));

                        whr = SQLStringBuilder.GetWhereChangeEasyText(colkeyValues, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        DataAccess.WriteHistory(whr, Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, histKeyValues, date, time);

                        string sql = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, colkeyValues, keyValues, SQLStringBuilder.AndOr.And);
                        exec = DataAccess.Execute(sql, this.Name, "저장", lblid5.Text, lblName5.Text);
                    }
                }

                //////////////////////////////////////////////////////////////
                colkeyValues = new ArrayList();
                keyValues = new ArrayList();
                histKeyValues = new ArrayList();

                // Row 6 has the same gate and steps.
                if (!lblid6.Text.Equals("")) {
                    if (chk6.Checked) {
                        if (!txtHid6.Text.Equals("")) {
                            colkeyValues.Add(new DictionaryEntry("RID", Convert.ToDecimal(txtHid6.Text)));
                        } else {
                            colkeyValues.Add(new DictionaryEntry("RID", 0));
                        }
                        colkeyValues.Add(new DictionaryEntry("RCORE", txtCore6.Text));
                        colkeyValues.Add(new DictionaryEntry("RREL", cboRelative6.Text));
                        colkeyValues.Add(new DictionaryEntry("RRELORD", txtRrelOrd6.Text));
                        colkeyValues.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        keyValues.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid6.Text)));
                        histKeyValues.Add(new DictionaryEntry(lblid6.Text, lblName6.Text));

                        whr = SQLStringBuilder.GetWhereChangeEasyText(colkeyValues, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        DataAccess.WriteHistory(whr, Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, histKeyValues, date, time);

                        string sql = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, colkeyValues, keyValues, SQLStringBuilder.AndOr.And);
                        exec = DataAccess.Execute(sql, this.Name, "저장", lblid6.Text, lblName6.Text);
                    }
                }

                //////////////////////////////////////////////////////////////
                colkeyValues = new ArrayList();
                keyValues = new ArrayList();
                histKeyValues = new ArrayList();

                // Row 7 has the same gate and steps.
                if (!lblid7.Text.Equals("")) {
                    if (chk7.Checked) {
                        if (!txtHid7.Text.Equals("")) {
                            colkeyValues.Add(new DictionaryEntry("RID", Convert.ToDecimal(txtHid7.Text)));
                        } else {
                            colkeyValues.Add(new DictionaryEntry("RID", 0));
                        }
                        colkeyValues.Add(new DictionaryEntry("RCORE", txtCore7.Text));
                        colkeyValues.Add(new DictionaryEntry("RREL", cboRelative7.Text));
                        colkeyValues.Add(new DictionaryEntry("RRELORD", txtRrelOrd7.Text));
                        colkeyValues.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        keyValues.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid7.Text)));
                        histKeyValues.Add(new DictionaryEntry(lblid7.Text, lblName7.Text));

                        whr = SQLStringBuilder.GetWhereChangeEasyText(colkeyValues, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        DataAccess.WriteHistory(whr, Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, histKeyValues, date, time);

                        string sql = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, colkeyValues, keyValues, SQLStringBuilder.AndOr.And);
                        exec = DataAccess.Execute(sql, this.Name, "저장", lblid7.Text, lblName7.Text);
                    }
                }

                //////////////////////////////////////////////////////////////
                colkeyValues = new ArrayList();
                keyValues = new ArrayList();
                histKeyValues = new ArrayList();

                // Row 8 has the same gate and steps.
                if (!lblid8.Text.Equals("")) {
                    if (chk8.Checked) {
                        if (!txtHid8.Text.Equals("")) {
                            colkeyValues.Add(new DictionaryEntry("RID", Convert.ToDecimal(txtHid8.Text)));
                        } else {
                            colkeyValues.Add(new DictionaryEntry("RID", 0));
                        }
                        colkeyValues.Add(new DictionaryEntry("RCORE", txtCore8.Text));
                        colkeyValues.Add(new DictionaryEntry("RREL", cboRelative8.Text));
                        colkeyValues.Add(new DictionaryEntry("RRELORD", txtRrelOrd8.Text));
                        colkeyValues.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        keyValues.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid8.Text)));
                        histKeyValues.Add(new DictionaryEntry(lblid8.Text, lblName8.Text));

                        whr = SQLStringBuilder.GetWhereChangeEasyText(colkeyValues, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        DataAccess.WriteHistory(whr, Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, histKeyValues, date, time);

                        string sql = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, colkeyValues, keyValues, SQLStringBuilder.AndOr.And);
                        exec = DataAccess.Execute(sql, this.Name, "저장", lblid8.Text, lblName8.Text);
                    }
                }

                //////////////////////////////////////////////////////////////
                colkeyValues = new ArrayList();
                keyValues = new ArrayList();
                histKeyValues = new ArrayList();

                // Row 9 has the same gate and steps.
                if (!lblid9.Text.Equals("")) {
                    if (chk9.Checked) {
                        if (!txtHid9.Text.Equals("")) {
                            colkeyValues.Add(new DictionaryEntry("RID", Convert.ToDecimal(txtHid9.Text)));
                        } else {
                            colkeyValues.Add(new DictionaryEntry("RID", 0));
                        }
                        colkeyValues.Add(new DictionaryEntry("RCORE", txtCore9.Text));
                        colkeyValues.Add(new DictionaryEntry("RREL", cboRelative9.Text));
                        colkeyValues.Add(new DictionaryEntry("RRELORD", txtRrelOrd9.Text));
                        colkeyValues.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        keyValues.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid9.Text)));
                        histKeyValues.Add(new DictionaryEntry(lblid9.Text, lblName9.Text));

                        whr = SQLStringBuilder.GetWhereChangeEasyText(colkeyValues, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        DataAccess.WriteHistory(whr, Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, histKeyValues, date, time);

                        string sql = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, colkeyValues, keyValues, SQLStringBuilder.AndOr.And);
                        exec = DataAccess.Execute(sql, this.Name, "저장", lblid9.Text, lblName9.Text);
                    }
                }

                //////////////////////////////////////////////////////////////
                colkeyValues = new ArrayList();
                keyValues = new ArrayList();
                histKeyValues = new ArrayList();

                // Row 10 is the last row. Its lists are reset only above, and nothing uses them
                // after this block.
                if (!lblid10.Text.Equals("")) {
                    if (chk10.Checked) {
                        if (!txtHid10.Text.Equals("")) {
                            colkeyValues.Add(new DictionaryEntry("RID", Convert.ToDecimal(txtHid10.Text)));
                        } else {
                            colkeyValues.Add(new DictionaryEntry("RID", 0));
                        }
                        colkeyValues.Add(new DictionaryEntry("RCORE", txtCore10.Text));
                        colkeyValues.Add(new DictionaryEntry("RREL", cboRelative10.Text));
                        colkeyValues.Add(new DictionaryEntry("RRELORD", txtRrelOrd10.Text));
                        colkeyValues.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        keyValues.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid10.Text)));
                        histKeyValues.Add(new DictionaryEntry(lblid10.Text, lblName10.Text));

                        whr = SQLStringBuilder.GetWhereChangeEasyText(colkeyValues, SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                        DataAccess.WriteHistory(whr, Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, histKeyValues, date, time);

                        string sql = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, colkeyValues, keyValues, SQLStringBuilder.AndOr.And);
                        exec = DataAccess.Execute(sql, this.Name, "저장", lblid10.Text, lblName10.Text);
                    }
                }

                
				// 교적 VHID UPDATE
				DimodeChurch.Forms.설정.일괄코드적용.SetVHidUpdate();

				// The flag is set only after every row and the VHID refresh have finished. The
				// closed handler reads it to decide whether to refresh other views.
				_Dirty = true;
				// The completion message is shown even when no row was ticked, because reaching
				// this line needs no executed update.
				this.InformationMessage("완료하였습니다.");
				// Closing here raises FormClosed, which does the refresh now that _Dirty is true.
				this.Close();
			}
			catch (Exception ex)
			{
				// Every failure in the save is handled here, whether from conversion, history, SQL
				// execution or the VHID refresh. The form stays open, and _Dirty keeps its earlier
				// value.
				this.DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// When the form closes after a completed save, this brings the result and person views
		/// forward and then reloads the result grid.
		/// </summary>
		private void 세대주변경_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			try
			{
				// If the form is closed without a completed save, _Dirty is not set by this code
				// and nothing is refreshed.
				if (this._Dirty)
				{
					// Both views are shown before the result form is read from _htDockingFormsNew,
					// and the entry found under that key is cast to 검색결과 before
					// RefreshDataGridView is called.
					this._mdiForm.ShowResForm("검색결과");
					this._mdiForm.ShowPersonForm("개인신상");
					((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
				}
			}
			catch (Exception ex)
			{
				// A failed cast or refresh is reported here and does not stop the close.
				this.DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// This looks up the typed name and fills the target ID and name fields used by the
		/// select-all check in the save.
		/// </summary>
		private void btnSearchOrg_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Clearing the name also clears the ID. With select-all ticked, the save then
				// stops at the blank-ID check.
				if (this.txtNewName.Text.Equals(""))
				{
					this.txtNewid.Text = string.Empty;
					return;
				}

				// A new 동명이인선택 instance is created on every click and is used only for the lookup
				// call below.
				var frm = new DimodeChurch.Forms.공통.동명이인선택();
				// The encryption option and Constants.EVNKEY are passed through unchanged, along
				// with the typed name.
				var de = frm.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtNewName.Text, "");
				//이름이 존재하면
                if (de.Key == null || de.Value == null) return;

                // Both fields are overwritten with the pair that was returned. If the lookup
                // returns a null key or value, the method returns first and the earlier ID and
                // name stay in place.
                this.txtNewid.Text = de.Key.ToString();
				this.txtNewName.Text = de.Value.ToString();
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// This mirrors the select-all box onto all ten row boxes, and it also changes which rows
		/// the save will write.
		/// </summary>
		private void chkAll_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Ticking this box also turns on the target-ID check in btnSave_Click, because
				// that check reads chkAll directly.
				if (chkAll.Checked)
				{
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
				}
				else
				{
					// Unticking the box clears every row, including rows that were ticked one by
					// one before select-all was used.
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
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// This follows the standard Windows Forms pattern. The designer container is released only
		/// on an explicit dispose, and only when it was created.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// On the finalizer path (disposing false), managed components are left alone.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base Dispose is always called, whether or not components existed.
			base.Dispose(disposing);
		}
	}
}
