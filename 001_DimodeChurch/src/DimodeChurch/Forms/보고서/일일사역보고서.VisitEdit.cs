/*
 * Handles the daily report form's board memo save, the visit-history tab's add, modify, delete and
 * clear actions, loading a grid row back into the edit controls, and the report preview button.
 * Each save handler builds ArrayLists of DictionaryEntry column/value pairs (plus a where list
 * keyed on U for update or delete). SQLStringBuilder turns these into SQL text, which
 * DataAccess.Execute runs along with a label made of form name and tab text, the button text, and
 * a person ID and name. A result of zero affected rows is turned into an exception. After a visit
 * row changes, SetLastVisitDay gets the household ID from PTable.GetHid and FillHistoryVisitInfo
 * reloads DvHistoryVisit, after which the handler restores the grid selection. Every handler
 * catches exceptions and hands them to DisplayError.
 */
#region USING
	using System;
	using System.Data;
	using System.Collections;
	using System.Drawing.Printing;
	using System.Windows.Forms;
	using System.Text;
	using ThoughtWorks.QRCode.Codec;
	using IxveNix.Win;
	using IxveNix.Win.Controls;
	using IxveNix.Win.DimodeUtils;
#endregion

namespace DimodeChurch.Forms.보고서
{
	/// <summary>
	///  보고서 작성폼입니다. 
	/// </summary>
	public partial class 일일사역보고서 : DimodeBaseSDI
	{
		#region "사역 보드"
		/// <summary>
		/// Saves the memo for the date in timeIODATE as an upsert: it first selects BOSSMEMO rows
		/// for that MEMODAY, updates the found row by its U key if there is one, and otherwise
		/// inserts a new row. An empty date ends the handler before any query runs.
		/// </summary>
		private void btnBOSSMEMODAY_Click(object sender, EventArgs e)
		{
			try
			{
				if (timeIODATE.timeDateValue.Equals("")) return;

				// 사역보드 업데이트(HTML용)
				var where = new System.Collections.ArrayList();
				where.Add(new DictionaryEntry("MEMODAY", timeIODATE.timeDateValue.Replace("'","")));

				var strSql = new StringBuilder();
				strSql.AppendLine("SELECT U, MEMODAY, MEMO FROM " + IxveNix.Win.Constants.TblNm.BOSSMEMO);
				strSql.AppendLine(SQLStringBuilder.GetWhere(where, SQLStringBuilder.AndOr.And));
				System.Data.DataSet ds = DataAccess.GetDataSet(strSql.ToString());

				// A result with no tables ends the handler without a message.
				if (ds.Tables.Count == 0)
					return;

				string recordType = String.Empty;
				// Only the first returned row's U (column 0 of the SELECT) becomes the update key,
				// so if several rows share a MEMODAY only that one is changed.
				if (ds.Tables[0].Rows.Count > 0)
				{

					var set = new ArrayList();
					set.Add(new DictionaryEntry("MEMO", memoBOSSMEMO.Text.Replace("'","")));
					set.Add(new DictionaryEntry("MEMODAY", timeIODATE.timeDateValue.Replace("'","")));

					where = new ArrayList();
					where.Add(new DictionaryEntry("U", ds.Tables[0].Rows[0][0].ToString()));

					recordType = SQLStringBuilder.GetUpdateClause("BOSSMEMO", set, where);
				}
				else
				{

					var set = new ArrayList();
					set.Add(new DictionaryEntry("MEMODAY", timeIODATE.timeDateValue));
					set.Add(new DictionaryEntry("MEMO", memoBOSSMEMO.Text.Replace("'","")));

					recordType = SQLStringBuilder.GetInsertClause("BOSSMEMO", set);
				}

				// The visit handlers pass a person's ID and name in these last two arguments; this
				// call passes "-1" and a fixed text, since the memo set holds no person columns.
				int vAffectedRows = DataAccess.Execute(recordType, this.Name + ":" + tabDayPlan.Text, ((DimodeFlatButton)sender).Text, "-1", "없음");
				// Throwing on zero rows sends control to the catch block, so DisplayError reports
				// it and the success message is skipped.
				if (vAffectedRows == 0)
					throw new Exception("DB처리시 문제가 발생하였습니다.");

				InformationMessage("자료 처리가 완료되었습니다.");
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		#endregion

		#region "심방 이력"
			#region "Visit Event Handlers"
		/// <summary>
		/// Refills cboSec1 from the text of the chosen cboSec entry. An index of -1, as set when
		/// btnVisitNew clears the categories, leaves cboSec1 as it is.
		/// </summary>
		private void comboSec_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (cboSec.SelectedIndex == -1) return;
				DefineLists.FillSec1List(ref cboSec1, cboSec.Text);
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Copies NAME and ID from the row currently selected in the main MDI form into the visit
		/// fields; with no current row nothing changes.
		/// </summary>
		private void btnCurrentPersonLoad_Click(object sender, EventArgs e)
		{
			try
			{
				if (_mdiForm.CurrentCellsNew == null) return;
				txtName.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
				txtID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Inserts one visit record into TblNm.V. Checks run in this order: date, then both
		/// category combos in the cs_manna environment, then pastor combo, P1ID, ID and name, then
		/// CheckIdName; any failure returns before the database is touched.
		/// </summary>
		private void btnVisitNew_Click(object sender, EventArgs e)
		{
			try
			{
				if (timeDAY.timeDateValue.Equals(""))
				{
					InformationMessage("심방일자를 입력해 주세요.");
					return;
				}

				if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna")
					&& (cboSec.Text.Length == 0 || cboSec1.Text.Length == 0))
				{
					InformationMessage("심방구분을 넣어주세요");
					return;
				}
				if (comboP1.SelectedIndex == -1
					|| txtP1ID.Text.Length == 0
					|| txtID.Text.Length == 0
					|| txtName.Text.Length == 0)
				{
					InformationMessage("필수 입력 요소를 입력하세요 : 교역자 , 교역자 ID, 이름, 이름ID, 내역");
					return;
				}

				if (!CheckIdName())
					return;

				ArrayList set = new ArrayList();
				set.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));
				set.Add(new DictionaryEntry("P1", comboP1.SelectedItemValue));

				// An empty or "0" P1ID is stored as 0; any other text goes through
				// Convert.ToInt32, whose FormatException on non-numeric input lands in the catch
				// block.
				if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
				{
					set.Add(new DictionaryEntry("P1ID", 0));
				}
				else
				{
					set.Add(new DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));
				}
				// In the cs_manna environment P2 comes from the combo cboP2, elsewhere from the
				// text box txtP2; the P2ID rule is the same in both branches.
				if ( IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna") )
				{
					set.Add(new DictionaryEntry("P2", cboP2.Text.Trim() ));
					if (txtP2ID.Text.Equals("") || txtP2ID.Text.Equals("0"))
					{
						set.Add(new DictionaryEntry("P2ID", 0));
					}
					else
					{
						set.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));
					}
				}
				else
				{
					set.Add(new DictionaryEntry("P2", txtP2.Text));
					if (txtP2ID.Text.Equals("") || txtP2ID.Text.Equals("0"))
					{
						set.Add(new DictionaryEntry("P2ID", 0));
					}
					else
					{
						set.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));
					}
				}
				
				set.Add(new DictionaryEntry("SEC", cboSec.Text));
				set.Add(new DictionaryEntry("SEC1", cboSec1.Text));
				set.Add(new DictionaryEntry("NAME", txtName.Text));
				// The ID column is added only for non-empty text, though the required-field check
				// above already rejects an empty txtID.
				if (!txtID.Text.Equals("")) set.Add(new DictionaryEntry("ID", Convert.ToInt32(txtID.Text)));

				// An empty result from GetHid is stored as HID 0, otherwise it is parsed as an
				// int; the same HID string is later passed to SetLastVisitDay.
				string HID = PTable.GetHid(txtID.Text);

				if (HID.Equals("")) set.Add(new DictionaryEntry("HID", 0));
				else set.Add(new DictionaryEntry("HID", Convert.ToInt32(HID)));

				set.Add(new DictionaryEntry("P3", txtP3.Text));
				set.Add(new DictionaryEntry("P4", txtP4.Text));
				set.Add(new DictionaryEntry("Follow", txtFOLLOW.Text));

				set.Add(new DictionaryEntry("ILEVEL", comboiLevel.Text));
				set.Add(new DictionaryEntry("iLEVEL_ord", comboiLevel.SelectedItemKey));
				// CONTENC is given as text of a call to the database function ftnGetEncryptNData
				// with Constants.EVNKEY and the memo; removing single quotes keeps the memo from
				// ending the string literal inside that expression.
				set.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCONT.Text.Replace("'", "") + "')"));

				set.Add(new DictionaryEntry("VPLACE", txtVPlace.Text));
				// vGubun is chosen from the radio buttons in the order rdoGu, rdoYouth, rdoSTCA;
				// rdoBasic or none gives an empty string. DvHistoryVisit_CellDoubleClick maps the
				// same three texts back to the buttons.
				if (rdoGu.Checked)
				{
					set.Add(new DictionaryEntry("vGubun", "구역"));
				}
				else if (rdoYouth.Checked)
				{
					set.Add(new DictionaryEntry("vGubun", "청년"));
				}
				else if (rdoSTCA.Checked)
				{
					set.Add(new DictionaryEntry("vGubun", "교회학교"));
				}
				else
				{
					set.Add(new DictionaryEntry("vGubun", string.Empty));
				}
				set.Add(new DictionaryEntry("Cont1", memoCONT1.Text.Replace("'", "")));
				// New rows get DELETE_FLAG "S"; btnVisitModify_Click does not set this column.
				set.Add(new DictionaryEntry("DELETE_FLAG", "S"));

				string recordType = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.V, set);
         int vAffectedRows = DataAccess.Execute(recordType, this.Name + ":" + tabHistoryVisit.Text, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

				if (vAffectedRows == 0)
					throw new Exception("DB처리시 문제가 발생하였습니다.");

				// The last visit day and the grid are refreshed only after the insert reported at
				// least one row.
				SetLastVisitDay(HID);

				FillHistoryVisitInfo();

				rdoBasic.Checked = true;
				#region Clear Data in Activation Control
				// chkDay, chkSEC and chkiLevel keep the date, the category pair and the level for
				// the next entry; ID, name, P3, P4, follow-up and memoCONT are always cleared,
				// while memoCONT1, txtVPlace and the pastor fields stay.
				if (!chkDay.Checked) timeDAY.timeDateValue = string.Empty;

				if (!chkSEC.Checked)
				{
					cboSec.SelectedIndex = -1; cboSec.Text = string.Empty;
					cboSec1.SelectedIndex = -1; cboSec1.Text = string.Empty;
				}

				if (!chkiLevel.Checked)
				{
					comboiLevel.SelectedIndex = -1; 
					comboiLevel.Text = string.Empty;
				}

				txtID.Text = string.Empty;
				txtName.Text = string.Empty;
				txtP3.Text = string.Empty;
				txtP4.Text = string.Empty;
				txtFOLLOW.Text = string.Empty;
				memoCONT.Text = string.Empty;

				// In cs_manna the P2 fields keep their values for the next entry; elsewhere they
				// are cleared.
				if ( IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna") )
				{
				}
				else
				{
					txtP2.Text = string.Empty;
					txtP2ID.Text = string.Empty;
				}
				#endregion

				ActiveControl = txtName;
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Updates the grid's selected visit row, keyed on its U cell, with the current edit values
		/// after a confirmation. Only the date and CheckIdName are checked here, not the
		/// required-field list of btnVisitNew_Click, and ID and HID are converted with
		/// Convert.ToDecimal.
		/// </summary>
		private void btnVisitModify_Click(object sender, EventArgs e)
		{
			try
			{
				if (DvHistoryVisit.CurrentRow == null)
				{
					InformationMessage("수정할 항목을 선택해주세요.");
					return;
				}

				if (timeDAY.timeDateValue.Equals(""))
				{
					InformationMessage("심방일자를 입력해 주세요.");
					return;
				}

				if (!CheckIdName())
					return;

				DialogResult vResult = ConfirmMessage("정말 수정하시겠습니까?");
				if (vResult != DialogResult.OK) return;

				ArrayList set = new ArrayList();
				set.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));
				set.Add(new DictionaryEntry("P1", comboP1.SelectedItemValue));
				if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
				{
					set.Add(new DictionaryEntry("P1ID", 0));
				}
				else
				{
					set.Add(new DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));
				}
				if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
				{
					set.Add(new DictionaryEntry("P2", cboP2.Text.Trim()));
					if (txtP2ID.Text.Equals("") || txtP2ID.Text.Equals("0"))
					{
						set.Add(new DictionaryEntry("P2ID", 0));
					}
					else
					{
						set.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));
					}
				}
				else
				{
					set.Add(new DictionaryEntry("P2", txtP2.Text));
					if (txtP2ID.Text.Equals("") || txtP2ID.Text.Equals("0"))
					{
						set.Add(new DictionaryEntry("P2ID", 0));
					}
					else
					{
						set.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));
					}
				}
				set.Add(new DictionaryEntry("SEC", cboSec.Text));
				set.Add(new DictionaryEntry("SEC1", cboSec1.Text));
				set.Add(new DictionaryEntry("NAME", txtName.Text));
				if (!txtID.Text.Equals("")) set.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));

				string HID = PTable.GetHid(txtID.Text);

				if (HID.Equals("")) set.Add(new DictionaryEntry("HID", 0));
				else set.Add(new DictionaryEntry("HID", Convert.ToDecimal(HID)));

				set.Add(new DictionaryEntry("P3", txtP3.Text));
				set.Add(new DictionaryEntry("P4", txtP4.Text));
				set.Add(new DictionaryEntry("Follow", txtFOLLOW.Text));
				set.Add(new DictionaryEntry("ILEVEL", comboiLevel.Text));
				set.Add(new DictionaryEntry("iLEVEL_ord", comboiLevel.SelectedItemKey));
				set.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCONT.Text.Replace("'", "") + "')"));

				if (rdoGu.Checked) set.Add(new DictionaryEntry("vGubun", "구역"));
				else if (rdoYouth.Checked) set.Add(new DictionaryEntry("vGubun", "청년"));
				else if (rdoSTCA.Checked) set.Add(new DictionaryEntry("vGubun", "교회학교"));
				else set.Add(new DictionaryEntry("vGubun", string.Empty));

				set.Add(new DictionaryEntry("Cont1", memoCONT1.Text.Replace("'", "")));
				set.Add(new DictionaryEntry("VPLACE", txtVPlace.Text));

				ArrayList where = new ArrayList();
				where.Add(new DictionaryEntry("U", DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()));

				string recordType = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.V, set, where);

				// The logged ID and name come from the grid row as it was before the edit, not
				// from the text boxes.
				int vAffectedRows = DataAccess.Execute(recordType, this.Name + ":" + tabHistoryVisit.Text, ((DimodeFlatButton)sender).Text, DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryVisit.CurrentRow.Cells["NAME"].Value.ToString());
				if (vAffectedRows == 0)
					throw new Exception("DB처리시 문제가 발생하였습니다.");

				SetLastVisitDay(HID);

				// The row index is saved before the reload and the same position is selected again
				// afterwards; editing the row at index 3 reselects index 3.
				int n = DvHistoryVisit.CurrentRow.Index;
				FillHistoryVisitInfo();
				if (DvHistoryVisit.Rows.Count > 0)
				{
					DvHistoryVisit.CurrentCell = DvHistoryVisit.Rows[n].Cells[0];
				}
				rdoBasic.Checked = true;
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Deletes the grid's selected visit row by its U cell after a confirmation. The HID is
		/// looked up from the row's ID cell after the delete, while CurrentRow still points at that
		/// row because the grid has not yet been reloaded.
		/// </summary>
		private void btnVisitDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (DvHistoryVisit.CurrentRow == null)
				{
					InformationMessage("삭제할 항목을 선택해주세요.");
					return;
				}

				DialogResult vResult = ConfirmMessage("정말 삭제하시겠습니까?");
				if (vResult != DialogResult.OK) return;

				ArrayList where = new ArrayList();
				where.Add(new DictionaryEntry("U", DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()));

				string recordType = SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.V, where);
				int vAffectedRows = DataAccess.Execute(recordType, this.Name + ":" + tabHistoryVisit.Text, ((DimodeFlatButton)sender).Text, DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryVisit.CurrentRow.Cells["NAME"].Value.ToString());
				if (vAffectedRows == 0)
					throw new Exception("DB처리시 문제가 발생하였습니다.");

				string HID = PTable.GetHid(DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString());

				SetLastVisitDay(HID);

				// The selection moves to the row above the deleted one: deleting index 5 selects
				// index 4, while deleting index 0 bumps n to 1 and selects the new first row.
				int n = DvHistoryVisit.CurrentRow.Index;
				FillHistoryVisitInfo();
				if (n == 0) n++;
				if (DvHistoryVisit.Rows.Count != 0) DvHistoryVisit.CurrentCell = DvHistoryVisit.Rows[n - 1].Cells[0];
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// ClearVContro resets the edit controls; in the skch_cs environment memoCONT is then
		/// prefilled with five headed lines to fill in.
		/// </summary>
		private void btnVisitClear_Click(object sender, EventArgs e)
		{
			try
			{
				ClearVContro();
				rdoBasic.Checked = true;
				if (IxveNix.Win.Constants.StDf.C_ENV.ToLower().Trim().Equals("skch_cs"))
				{
					memoCONT.Text = "▶ 영적 영역 :  " + Environment.NewLine +
							"▶ 신체적 영역 : " + Environment.NewLine +
							"▶ 사회정서적 영역 : " + Environment.NewLine +
							"▶ 목양 영역 : " + Environment.NewLine +
							"▶ 사역적 영역 : " + Environment.NewLine;

				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Loads the selected grid row into the edit controls, then shows or hides the new, modify
		/// and delete buttons by the login's permissions. P2 goes into both txtP2 and cboP2, so
		/// whichever one the environment uses holds it. The memo is read from the Cont cell, not
		/// from CONTENC.
		/// </summary>
		private void DvHistoryVisit_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (DvHistoryVisit.CurrentRow == null) return;

				timeDAY.timeDateValue = DvHistoryVisit.CurrentRow.Cells["DAY"].Value.ToString();
				comboP1.Text = DvHistoryVisit.CurrentRow.Cells["P1"].Value.ToString();
				txtP1ID.Text = DvHistoryVisit.CurrentRow.Cells["P1ID"].Value.ToString();
				txtP2.Text = DvHistoryVisit.CurrentRow.Cells["P2"].Value.ToString();
				cboP2.Text = DvHistoryVisit.CurrentRow.Cells["P2"].Value.ToString();
				txtP2ID.Text = DvHistoryVisit.CurrentRow.Cells["P2ID"].Value.ToString();

				// cboSec is set before cboSec1; if comboSec_SelectedIndexChanged is attached to
				// cboSec, it refills cboSec1 first, so the SEC1 value can be found in the new
				// list.
				cboSec.SelectedItem = DvHistoryVisit.CurrentRow.Cells["SEC"].Value.ToString();
				cboSec1.SelectedItem = DvHistoryVisit.CurrentRow.Cells["SEC1"].Value.ToString();
				txtName.Text = DvHistoryVisit.CurrentRow.Cells["NAME"].Value.ToString();
				txtID.Text = DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString();

				txtP3.Text = DvHistoryVisit.CurrentRow.Cells["P3"].Value.ToString();
				txtP4.Text = DvHistoryVisit.CurrentRow.Cells["P4"].Value.ToString();
				txtFOLLOW.Text = DvHistoryVisit.CurrentRow.Cells["Follow"].Value.ToString();

				comboiLevel.Text = DvHistoryVisit.CurrentRow.Cells["ILEVEL"].Value.ToString();
				memoCONT.Text = DvHistoryVisit.CurrentRow.Cells["Cont"].Value.ToString();
				memoCONT1.Text = DvHistoryVisit.CurrentRow.Cells["Cont1"].Value.ToString();
				txtVPlace.Text = DvHistoryVisit.CurrentRow.Cells["VPLACE"].Value.ToString();

				// Any vGubun text other than the three saved values, including empty, selects
				// rdoBasic.
				if (DvHistoryVisit.CurrentRow.Cells["vGubun"].Value.ToString() == "교회학교")
				{
					rdoSTCA.Checked = true;
				}
				else if (DvHistoryVisit.CurrentRow.Cells["vGubun"].Value.ToString() == "청년")
				{
					rdoYouth.Checked = true;
				}
				else if (DvHistoryVisit.CurrentRow.Cells["vGubun"].Value.ToString() == "구역")
				{
					rdoGu.Checked = true;
				}
				else
				{
					rdoBasic.Checked = true;
				}

				#region "버튼 보기/숨기기"
				// Admins and VAU holders get all three buttons. With both VRU and VPU, they show
				// if VisitRange accepts the person's ID for the login's range levels or VisitMy
				// accepts the row's U. VRU alone uses only the range test, VPU alone only VisitMy,
				// and anyone else gets none. The three buttons are always shown or hidden
				// together.
				if (Constants.Login.IS_ADMIN)
				{
					btnVisitNew.Visible = true;
					btnVisitModify.Visible = true;
					btnVisitDelete.Visible = true;
				}
				else
				{
					if (Constants.Login.V_PERMCODE_VAU)
					{
						btnVisitNew.Visible = true;
						btnVisitModify.Visible = true;
						btnVisitDelete.Visible = true;
					}
					else if (Constants.Login.V_PERMCODE_VRU && Constants.Login.V_PERMCODE_VPU)
					{
						if (Constants.VisitRange(txtID.Text,
								Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1,
								Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3))
						{
							btnVisitNew.Visible = true;
							btnVisitModify.Visible = true;
							btnVisitDelete.Visible = true;
						}
						else if (Constants.VisitMy(DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()))
						{
							btnVisitNew.Visible = true;
							btnVisitModify.Visible = true;
							btnVisitDelete.Visible = true;
						}
						else
						{
							btnVisitNew.Visible = false;
							btnVisitModify.Visible = false;
							btnVisitDelete.Visible = false;
						}
					}
					else if (Constants.Login.V_PERMCODE_VRU)
					{
						if (Constants.VisitRange(txtID.Text,
								Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1,
								Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3))
						{
							btnVisitNew.Visible = true;
							btnVisitModify.Visible = true;
							btnVisitDelete.Visible = true;
						}
						else
						{
							btnVisitNew.Visible = false;
							btnVisitModify.Visible = false;
							btnVisitDelete.Visible = false;
						}
					}
					else if (Constants.Login.V_PERMCODE_VPU)
					{
						if (Constants.VisitMy(DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()))
						{
							btnVisitNew.Visible = true;
							btnVisitModify.Visible = true;
							btnVisitDelete.Visible = true;
						}
						else
						{
							btnVisitNew.Visible = false;
							btnVisitModify.Visible = false;
							btnVisitDelete.Visible = false;
						}
					}
					else
					{
						btnVisitNew.Visible = false;
						btnVisitModify.Visible = false;
						btnVisitDelete.Visible = false;
					}
				}
				#endregion
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
			#endregion
		#endregion

		#region "일일사역보고서"
		/// <summary>
		/// The report preview runs only when rdoDayPlanMe is checked. Both buttons are disabled
		/// while it runs, and it uses PrintDataFast when Constants.USEFASTREPORT is set and
		/// PrintDataType1 otherwise, each called with false.
		/// </summary>
		private void btnPreSearch_Click(object sender, EventArgs e)
		{
			try
			{
        if (!rdoDayPlanMe.Checked)
		{
				InformationMessage("보고서는 해당 작성자를 선택하여 검색 후 출력해주세요.");
				return;
		}
				btnPreSearch.Enabled = false;
				btnPrint.Enabled = false;

        if ( IxveNix.Win.Constants.USEFASTREPORT )
        {
        		PrintDataFast(false);
        }
        else
        {
				    PrintDataType1(false);
        }
        
				btnPreSearch.Enabled = true;
				btnPrint.Enabled = true;
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		#endregion
	}
}
