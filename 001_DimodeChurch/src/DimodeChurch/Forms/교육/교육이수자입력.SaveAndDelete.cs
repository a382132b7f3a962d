/*
 * Inserts, updates and deletes education completion records in the table named by
 * Constants.TblNm.E, and passes the people in the grid on to a shared search-results form. Insert
 * and update build the same column list from the form's controls: a selected course, two more
 * course lists, start and end dates, teacher, note, fifty-three free-text fields, pass and prize
 * fields and a code. Each write is followed by a refill of DvHistoryEdu through one of two
 * methods, chosen by the environment setting. The name box fills txtID when focus leaves it, and
 * insert and update write that ID as the ID column.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.설정;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.교육
{
	public partial class 교육이수자입력 : DimodeBaseSDI
	{
		/// <summary>
		/// Validates the course and the ID/name pair, inserts one row, refills the grid, selects
		/// its last row and clears the name and ID boxes for the next entry.
		/// </summary>
		private void btnNew_Click(object sender, EventArgs e)
		{
			try
			{
				// A course must be selected, because EDNAME is taken from this list's selected
				// value.
				if (listEDName.SelectedIndex == -1)
				{
					InformationMessage("교육과정을 선택해주세요. 교육과정설정 화면에서 코드를 정의해 주세요.");
					return;
				}

				// If CheckIdName returns false, nothing is written.
				if (!CheckIdName()) return;
				
				ArrayList commCols = new ArrayList();
				
				// ID is left out when the box is empty, so the row is saved by name alone.
				// Non-numeric text such as "12a" makes Convert.ToInt32 throw, and the catch shows
				// the error before anything is written.
				if (!txtID.Text.Equals("")) commCols.Add(new DictionaryEntry("ID", Convert.ToInt32(txtID.Text)));
				commCols.Add(new DictionaryEntry("NAME", txtName.Text));
				commCols.Add(new DictionaryEntry("EDNAME", listEDName.SelectedItemValue));
				commCols.Add(new DictionaryEntry("EDNAME1", listEDName1.SelectedItemValue));
				commCols.Add(new DictionaryEntry("EDNAME2", listEDName2.SelectedItemValue));
				commCols.Add(new DictionaryEntry("EDSDAY", timeEDSDay.timeDateValue));
				commCols.Add(new DictionaryEntry("EDEDAY", timeEDEDay.timeDateValue));
				commCols.Add(new DictionaryEntry("EDTEACHER", txtEDTEACHER.Text));
				commCols.Add(new DictionaryEntry("ETC", txtETC.Text));
				// DELETE_FLAG is set to "S" only here. The update column list leaves it out.
				commCols.Add(new DictionaryEntry("DELETE_FLAG", "S"));
				// E1 to E53 map one-to-one to txtE1 to txtE53. A new field needs a matching line
				// in btnModify_Click as well.
				commCols.Add(new DictionaryEntry("E1", txtE1.Text));
				commCols.Add(new DictionaryEntry("E2", txtE2.Text));
				commCols.Add(new DictionaryEntry("E3", txtE3.Text));
				commCols.Add(new DictionaryEntry("E4", txtE4.Text));
				commCols.Add(new DictionaryEntry("E5", txtE5.Text));
				commCols.Add(new DictionaryEntry("E6", txtE6.Text));
				commCols.Add(new DictionaryEntry("E7", txtE7.Text));
				commCols.Add(new DictionaryEntry("E8", txtE8.Text));
				commCols.Add(new DictionaryEntry("E9", txtE9.Text));
				commCols.Add(new DictionaryEntry("E10", txtE10.Text));
				commCols.Add(new DictionaryEntry("E11", txtE11.Text));
				commCols.Add(new DictionaryEntry("E12", txtE12.Text));
				commCols.Add(new DictionaryEntry("E13", txtE13.Text));
				commCols.Add(new DictionaryEntry("E14", txtE14.Text));
				commCols.Add(new DictionaryEntry("E15", txtE15.Text));
				commCols.Add(new DictionaryEntry("E16", txtE16.Text));
				commCols.Add(new DictionaryEntry("E17", txtE17.Text));
				commCols.Add(new DictionaryEntry("E18", txtE18.Text));
				commCols.Add(new DictionaryEntry("E19", txtE19.Text));
				commCols.Add(new DictionaryEntry("E20", txtE20.Text));
				commCols.Add(new DictionaryEntry("E21", txtE21.Text));
				commCols.Add(new DictionaryEntry("E22", txtE22.Text));
				commCols.Add(new DictionaryEntry("E23", txtE23.Text));
				commCols.Add(new DictionaryEntry("E24", txtE24.Text));
				commCols.Add(new DictionaryEntry("E25", txtE25.Text));
				commCols.Add(new DictionaryEntry("E26", txtE26.Text));
				commCols.Add(new DictionaryEntry("E27", txtE27.Text));
				commCols.Add(new DictionaryEntry("E28", txtE28.Text));
				commCols.Add(new DictionaryEntry("E29", txtE29.Text));
				commCols.Add(new DictionaryEntry("E30", txtE30.Text));
				commCols.Add(new DictionaryEntry("E31", txtE31.Text));
				commCols.Add(new DictionaryEntry("E32", txtE32.Text));
				commCols.Add(new DictionaryEntry("E33", txtE33.Text));
				commCols.Add(new DictionaryEntry("E34", txtE34.Text));
				commCols.Add(new DictionaryEntry("E35", txtE35.Text));
				commCols.Add(new DictionaryEntry("E36", txtE36.Text));
				commCols.Add(new DictionaryEntry("E37", txtE37.Text));
				commCols.Add(new DictionaryEntry("E38", txtE38.Text));
				commCols.Add(new DictionaryEntry("E39", txtE39.Text));
				commCols.Add(new DictionaryEntry("E40", txtE40.Text));
				commCols.Add(new DictionaryEntry("E41", txtE41.Text));
				commCols.Add(new DictionaryEntry("E42", txtE42.Text));
				commCols.Add(new DictionaryEntry("E43", txtE43.Text));
				commCols.Add(new DictionaryEntry("E44", txtE44.Text));
				commCols.Add(new DictionaryEntry("E45", txtE45.Text));
				commCols.Add(new DictionaryEntry("E46", txtE46.Text));
				commCols.Add(new DictionaryEntry("E47", txtE47.Text));
				commCols.Add(new DictionaryEntry("E48", txtE48.Text));
				commCols.Add(new DictionaryEntry("E49", txtE49.Text));
				commCols.Add(new DictionaryEntry("E50", txtE50.Text));
				commCols.Add(new DictionaryEntry("E51", txtE51.Text));
				commCols.Add(new DictionaryEntry("E52", txtE52.Text));
				commCols.Add(new DictionaryEntry("E53", txtE53.Text));
				commCols.Add(new DictionaryEntry("OKNOK", cboOkNok.Text));
				commCols.Add(new DictionaryEntry("FINISHDAY", timeFinishDay.timeDateValue));
				commCols.Add(new DictionaryEntry("PRIZEOKNOK", cboPrizeOkNok.Text));
				commCols.Add(new DictionaryEntry("PRIZEDAY", timePrizeDay.timeDateValue));
				commCols.Add(new DictionaryEntry("ECODE", txtCode.Text));

				var sql = SQLStringBuilder.GetInsertClause(Constants.TblNm.E, commCols);
				// The cast needs the sender to be a DimodeFlatButton, because its caption is
				// passed to Execute with the form name, ID and name.
				int recordCount = DataAccess.Execute(sql, Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

				// A count of zero is thrown as an error, so the catch reports it and the refill
				// and clearing are skipped.
				if (recordCount == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
				lbStatus.Text = recordCount + " 건의 자료가 처리되었습니다.";

				// The "landerel" environment refills the grid through a different method. The same
				// switch appears after insert, update and delete, so a change here must be made in
				// all three.
				if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
				{
					FillHistoryEduInfoReFillSma();
				}
				else
				{
					FillHistoryEduInfoReFill();
				}
				// After the refill, the current cell moves to the first cell of the grid's last
				// row.
				DvHistoryEdu.CurrentCell = DvHistoryEdu.Rows[DvHistoryEdu.Rows.Count - 1].Cells[0];
				// Only the name and ID are cleared, so the course, dates and E fields carry over
				// to the next person.
				ClearControl();
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Updates the single row selected in the grid, matched by its E_ID, with the current
		/// control values, then refills the grid and reselects that row.
		/// </summary>
		private void btnModify_Click(object sender, EventArgs e)
		{
			try
			{
				if (DvHistoryEdu.CurrentRow == null)
				{
					InformationMessage("수정할 데이터를 선택해주세요.");
					return;
				}

				// Only one selected row may be edited, because the WHERE clause is built from
				// CurrentRow alone.
				if (DvHistoryEdu.SelectedRows.Count > 1)
				{
					InformationMessage("선택된 1건만 수정할 수 있습니다.");
					return;
				}

				if (!CheckIdName()) return;
				
				DialogResult dr = ConfirmMessage("정말 수정하시겠습니까?");
				if (dr != DialogResult.OK) return;
				ArrayList commCols = new ArrayList();

				// ID is converted here with Convert.ToDecimal. The insert path uses
				// Convert.ToInt32.
				if (!txtID.Text.Equals("")) commCols.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
				commCols.Add(new DictionaryEntry("NAME", txtName.Text));
				commCols.Add(new DictionaryEntry("EDNAME", listEDName.SelectedItemValue));
				commCols.Add(new DictionaryEntry("EDNAME1", listEDName1.SelectedItemValue));
				commCols.Add(new DictionaryEntry("EDNAME2", listEDName2.SelectedItemValue));
				commCols.Add(new DictionaryEntry("EDSDAY", timeEDSDay.timeDateValue));
				commCols.Add(new DictionaryEntry("EDEDAY", timeEDEDay.timeDateValue));
				commCols.Add(new DictionaryEntry("EDTEACHER", txtEDTEACHER.Text));
				commCols.Add(new DictionaryEntry("ETC", txtETC.Text));
				// DELETE_FLAG is not in this list, so an update does not set it.
				commCols.Add(new DictionaryEntry("E1", txtE1.Text));
				commCols.Add(new DictionaryEntry("E2", txtE2.Text));
				commCols.Add(new DictionaryEntry("E3", txtE3.Text));
				commCols.Add(new DictionaryEntry("E4", txtE4.Text));
				commCols.Add(new DictionaryEntry("E5", txtE5.Text));
				commCols.Add(new DictionaryEntry("E6", txtE6.Text));
				commCols.Add(new DictionaryEntry("E7", txtE7.Text));
				commCols.Add(new DictionaryEntry("E8", txtE8.Text));
				commCols.Add(new DictionaryEntry("E9", txtE9.Text));
				commCols.Add(new DictionaryEntry("E10", txtE10.Text));
				commCols.Add(new DictionaryEntry("E11", txtE11.Text));
				commCols.Add(new DictionaryEntry("E12", txtE12.Text));
				commCols.Add(new DictionaryEntry("E13", txtE13.Text));
				commCols.Add(new DictionaryEntry("E14", txtE14.Text));
				commCols.Add(new DictionaryEntry("E15", txtE15.Text));
				commCols.Add(new DictionaryEntry("E16", txtE16.Text));
				commCols.Add(new DictionaryEntry("E17", txtE17.Text));
				commCols.Add(new DictionaryEntry("E18", txtE18.Text));
				commCols.Add(new DictionaryEntry("E19", txtE19.Text));
				commCols.Add(new DictionaryEntry("E20", txtE20.Text));
				commCols.Add(new DictionaryEntry("E21", txtE21.Text));
				commCols.Add(new DictionaryEntry("E22", txtE22.Text));
				commCols.Add(new DictionaryEntry("E23", txtE23.Text));
				commCols.Add(new DictionaryEntry("E24", txtE24.Text));
				commCols.Add(new DictionaryEntry("E25", txtE25.Text));
				commCols.Add(new DictionaryEntry("E26", txtE26.Text));
				commCols.Add(new DictionaryEntry("E27", txtE27.Text));
				commCols.Add(new DictionaryEntry("E28", txtE28.Text));
				commCols.Add(new DictionaryEntry("E29", txtE29.Text));
				commCols.Add(new DictionaryEntry("E30", txtE30.Text));
				commCols.Add(new DictionaryEntry("E31", txtE31.Text));
				commCols.Add(new DictionaryEntry("E32", txtE32.Text));
				commCols.Add(new DictionaryEntry("E33", txtE33.Text));
				commCols.Add(new DictionaryEntry("E34", txtE34.Text));
				commCols.Add(new DictionaryEntry("E35", txtE35.Text));
				commCols.Add(new DictionaryEntry("E36", txtE36.Text));
				commCols.Add(new DictionaryEntry("E37", txtE37.Text));
				commCols.Add(new DictionaryEntry("E38", txtE38.Text));
				commCols.Add(new DictionaryEntry("E39", txtE39.Text));
				commCols.Add(new DictionaryEntry("E40", txtE40.Text));
				commCols.Add(new DictionaryEntry("E41", txtE41.Text));
				commCols.Add(new DictionaryEntry("E42", txtE42.Text));
				commCols.Add(new DictionaryEntry("E43", txtE43.Text));
				commCols.Add(new DictionaryEntry("E44", txtE44.Text));
				commCols.Add(new DictionaryEntry("E45", txtE45.Text));
				commCols.Add(new DictionaryEntry("E46", txtE46.Text));
				commCols.Add(new DictionaryEntry("E47", txtE47.Text));
				commCols.Add(new DictionaryEntry("E48", txtE48.Text));
				commCols.Add(new DictionaryEntry("E49", txtE49.Text));
				commCols.Add(new DictionaryEntry("E50", txtE50.Text));
				commCols.Add(new DictionaryEntry("E51", txtE51.Text));
				commCols.Add(new DictionaryEntry("E52", txtE52.Text));
				commCols.Add(new DictionaryEntry("E53", txtE53.Text));
				commCols.Add(new DictionaryEntry("OKNOK", cboOkNok.Text));
				commCols.Add(new DictionaryEntry("FINISHDAY", timeFinishDay.timeDateValue));
				commCols.Add(new DictionaryEntry("PRIZEOKNOK", cboPrizeOkNok.Text));
				commCols.Add(new DictionaryEntry("PRIZEDAY", timePrizeDay.timeDateValue));
				commCols.Add(new DictionaryEntry("ECODE", txtCode.Text));
				
				ArrayList clauseCols = new ArrayList();
				// The row to update is chosen by the grid row's E_ID, not by ID or name, so two
				// records for the same person are kept apart.
				clauseCols.Add(new DictionaryEntry("E_ID", DvHistoryEdu.CurrentRow.Cells["E_ID"].Value.ToString()));

				string sql = SQLStringBuilder.GetUpdateClause(Constants.TblNm.E, commCols, clauseCols);
				// The ID and NAME passed to Execute come from the grid row, which holds the values
				// from before this edit, not the text boxes.
				int recordCount = DataAccess.Execute(sql, Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, DvHistoryEdu.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryEdu.CurrentRow.Cells["NAME"].Value.ToString());

				if (recordCount == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
				lbStatus.Text = recordCount + " 건의 자료가 처리되었습니다.";

				// E_ID is read before the refill, because the refill rebuilds the rows and
				// CurrentRow would no longer point at the edited record.
				string currE_ID = DvHistoryEdu.CurrentRow.Cells["E_ID"].Value.ToString();

				if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
				{
					FillHistoryEduInfoReFillSma();
				}
				else
				{
					FillHistoryEduInfoReFill();
				}
				// ColumnContainsIndex finds the rebuilt row with the same E_ID, so the edited
				// record stays selected.
				DvHistoryEdu.CurrentCell = DvHistoryEdu.Rows[DvHistoryEdu.ColumnContainsIndex("E_ID", currE_ID)].Cells[0];
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Deletes every selected grid row, one DELETE per row keyed on its E_ID, after a single
		/// confirmation.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (DvHistoryEdu.CurrentRow == null)
				{
					InformationMessage("삭제할 열을 선택해주세요");
					return;
				}
				DialogResult dr = ConfirmMessage("정말 삭제하시겠습니까?");
				if (dr != DialogResult.OK) return;
				ArrayList commCols = new ArrayList();
				string sql = "";
				int deleteCount = 0;
				// If one delete throws partway through, the rows already deleted stay deleted, and
				// control jumps to the catch without refilling the grid.
				foreach (DataGridViewRow row in DvHistoryEdu.SelectedRows)
				{
					var e_id = row.Cells["E_ID"].Value.ToString();
					commCols = new ArrayList();
					commCols.Add(new DictionaryEntry("E_ID", Convert.ToDecimal(e_id)));
					sql = SQLStringBuilder.GetDeleteClause(Constants.TblNm.E, commCols);
					deleteCount = DataAccess.Execute(sql, Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, row.Cells["ID"].Value.ToString(), row.Cells["NAME"].Value.ToString());
				}
				lbStatus.Text = "삭제하였습니다.";

				// The grid is refilled once, after all deletes.
				if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
				{
					FillHistoryEduInfoReFillSma();
				}
				else
				{
					FillHistoryEduInfoReFill();
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			try
			{
				Close();
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Sends the ID of every grid row to the 검색결과 form, then writes a history entry.
		/// </summary>
		private void btnToResultForm_Click(object sender, EventArgs e)
		{
			try
			{
				if (DvHistoryEdu.Rows.Count == 0)
				{
					InformationMessage("검색된 분이 없습니다.");
					return;
				}
				ArrayList searchAL = new ArrayList();

				// Every row's ID is added under the same key "ID". Each entry becomes one ID
				// condition.
				foreach (DataGridViewRow row in DvHistoryEdu.Rows)
				{
					searchAL.Add(new DictionaryEntry("ID", row.Cells["ID"].Value.ToString()));
				}

				ArrayList alBigo = new ArrayList();
				alBigo.Add("NAME");
				// Both date values are taken before the results form is shown and are passed to
				// WriteHistory.
				string inq_dt = DimodeDate.GetServerYearMonthDay10();
				string inq_dtm = DimodeDate.GetCurrentDateTimeType5();
				//신규교인 여부 추가
				if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
				{
					ArrayList alNewState = new ArrayList();
					// The IN condition over the collected IDs has its "WHERE" text removed, so it
					// can sit as one empty-keyed entry among the conditions passed to GetWhere and
					// FillPerson.
					alNewState.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", searchAL).Replace("WHERE", "")));
					// "3=3" to "6=6" are always-true entries in the condition list, so they do not
					// narrow the result.
					alNewState.Add(new DictionaryEntry("", "3=3"));
					alNewState.Add(new DictionaryEntry("", "4=4"));
					alNewState.Add(new DictionaryEntry("", "5=5"));
					alNewState.Add(new DictionaryEntry("", "6=6"));
					// dr holds a count per STATE over PTABLE, filtered by the same conditions.
					StringBuilder dr = new StringBuilder();
					dr.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
					dr.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");
					dr.AppendLine(SQLStringBuilder.GetWhere(alNewState));
					dr.AppendLine(" GROUP BY STATE ");
					// _lastQry is emptied before the form is shown. It is read after FillPerson
					// runs and passed as the first argument of FillMainStateCountNewNew.
					_mdiForm._lastQry = "";
					_mdiForm.ShowResForm("검색결과");
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alNewState, alBigo);
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, dr.ToString());
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
				}
				else
				{
					// Otherwise the ID entries are joined with OR, so a row matches any listed ID.
					_mdiForm.ShowResForm("검색결과");
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(searchAL, alBigo, SQLStringBuilder.AndOr.Or);
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
				}

			// adac holds a single entry, "-1" mapped to "없음", and is passed to WriteHistory.
			ArrayList adac = new ArrayList();
			adac.Add(new DictionaryEntry("-1", "없음"));
			// Only in the "wk22" environment is SetEduCationUpdateWk run after the results are
			// shown.
			if (Constants.StDf.C_ENV.Trim().ToLower().Equals("wk22"))
			{
				일괄코드적용.SetEduCationUpdateWk();
			}

				// The history text reuses the ID conditions with the "WHERE" keyword removed.
				string query = "다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(searchAL).Replace("WHERE", "");

				DataAccess.WriteHistory(query, Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, adac, inq_dt, inq_dtm);
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Clears only the name and ID. Course, dates and all other fields are kept.
		/// </summary>
		private void ClearControl()
		{
			try
			{
				txtName.Text = "";
				txtID.Text = "";
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void txtNAME_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Emptying the name also clears the ID, so an ID never stays behind without its
				// name.
				if (txtName.Text.Equals("")) txtID.Text = "";
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Resolves the typed name to a member when focus leaves the box, and fills both the ID and
		/// the name from the chosen entry.
		/// </summary>
		private void txtNAME_Leave(object sender, EventArgs e)
		{
			try
			{
				if (txtName.Text.Length == 0) txtID.Text = string.Empty;
				else
				{
					동명이인선택 면  = new 동명이인선택();
					// The lookup takes the encryption option, the environment key and the typed
					// text, and returns the chosen member's ID as Key and name as Value.
					DictionaryEntry de = 면.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, "");

					// If no member is chosen, the name stays as typed. An ID that is not this
					// name's is cleared, so the record is saved by name alone.
					if (de.Key == null || de.Value == null)
					{
						if (!PTable.GetNameById(txtID.Text).Equals(txtName.Text)) txtID.Text = string.Empty;
						return;
					}
					// The name box is overwritten with the looked-up name, which replaces the
					// typed text.
					txtID.Text = de.Key.ToString();
					txtName.Text = de.Value.ToString();
					// In the "lampv6" environment, focus moves to the new button once a member is
					// chosen.
					if (Constants.StDf.C_ENV.Trim().ToLower().Equals("lampv6"))
					{
						btnNew.Focus();
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}
	}
}
