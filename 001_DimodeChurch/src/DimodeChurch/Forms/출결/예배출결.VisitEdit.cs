/*
 * Drives a worship-attendance form's visit records and its attendance grid. Selecting a person in
 * DvAttend clears the visit panel and then loads that person's visit rows, photo and attendance,
 * in that order. FillVisitInfo groups visits by the person's HID and filters them by the login's
 * permission flags. Selecting a visit row fills the panel and sets whether New, Modify and Delete
 * are visible. Those buttons write to table V using the ID held in txtID, reload the grid and
 * reselect a row by its U value. The 수요예배출결 part saves each C1 or R1 edit as an insert or update
 * keyed by U, and stores the new U after an insert.
 */
using System;
using System.Collections;
using System.Data;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.BaseForms;
using IxveNix.Win;

namespace DimodeChurch.Forms.출결
{
	/// <summary>		/// /수요예배출결의 요약 설명입니다.		/// </summary>
	public partial class 예배출결 : DimodeBaseSDI
	{
		/// <summary>
		/// 심방정보를 채워준다.
		/// </summary>
		/// <param name="ID">오늘출석에서 심방을 하려는 사람</param>
		protected void FillVisitInfo(string ID)
		{
			// Declared outside the try so the finally block can dispose the visit DataSet however
			// the method exits.
			DataSet objRs = null;
			string HID = string.Empty;
			try
			{

				StringBuilder st = new StringBuilder();

				StringBuilder st2 = new StringBuilder();
				// Convert.ToDecimal throws on a non-numeric ID before any query runs; callers
				// catch and show the error.
				st2.AppendLine(" SELECT ID, HID FROM " + TblNm.PTABLE);
				st2.AppendLine(" WHERE ID ="+Convert.ToDecimal(ID));

				DataSet objRs1 = DataAccess.GetDataSet(st2.ToString());
				// With no person row the method returns before rebinding DvVisit, so the grid
				// keeps whatever it showed before.
				if (objRs1.Tables[0].Rows.Count == 0)
				{
					return;
				}
				// A null or empty HID falls back to the person's own ID. For example, ID 120 with
				// a null HID gives HID "120", and ID 120 with HID 45 gives "45". Visits are then
				// fetched by HID, so every record sharing that HID appears.
				if (objRs1.Tables[0].Rows[0]["HID"] == DBNull.Value || objRs1.Tables[0].Rows[0]["HID"].ToString().Equals("")) HID = objRs1.Tables[0].Rows[0]["ID"].ToString();
				else HID = objRs1.Tables[0].Rows[0]["HID"].ToString();

				ArrayList dac = new ArrayList();
				dac.Add("P1");
				dac.Add("P1ID");
				dac.Add("P2");
				dac.Add("P2ID");
				dac.Add("DAY");
				// A SQL expression is passed as a column: the function gets the key constant and
				// CONTENC, and the result is aliased CONT. FillVisitPanelInfo reads the text back
				// from that CONT alias.
				dac.Add("[dbo].[ftnGetDecryptNData]('"+Constants.EVNKEY+"', CONTENC) CONT");
				dac.Add("FOLLOW");
				// U is selected so that Modify, Delete and the VPU permission check can identify
				// the selected row.
				dac.Add("U");

				// Column/value conditions. Entries with an empty key carry a whole predicate
				// string as their value.
				ArrayList cpc = new ArrayList();
				cpc.Add(new DictionaryEntry("HID", Convert.ToDecimal(HID)));
				cpc.Add(new DictionaryEntry("DELETE_FLAG", "S"));



				// Only logins that are neither prime pastor nor admin get this secrecy rule. A
				// record whose ilevel is '비밀' or '비공개' passes only when USERPID equals its p1id,
				// p2id or p5id; all other records pass.
				if (Constants.Login.IS_PRIMEPASTOR)
				{

				}
				else if (Constants.Login.IS_ADMIN)
				{

				}
				else
				{
					cpc.Add(new DictionaryEntry("", "(case when (isnull(ilevel, '')='비밀' or isnull(ilevel, '')='비공개') then case when (p1id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p2id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p5id =  " + Convert.ToDecimal(Constants.Login.USERPID) + ") then '1' else '0' end else '1' end) = '1'"));
				}

				// This chain is checked in order, so admin and prime pastor override VAR, VRR and
				// VPR. Those first three branches add no row restriction.
				if (Constants.Login.IS_ADMIN)
				{

				}
				else if (Constants.Login.IS_PRIMEPASTOR)
				{

				}
				else if (Constants.Login.V_PERMCODE_VAR)
				{
		

					// 레벨 관리. 모두 보이기.

				}
				else if (Constants.Login.V_PERMCODE_VRR)
				{

					// Each range level ANDs one more pair of columns. Level 2, for example,
					// requires RANGE or SRANGE in the level-1 list and RANGE1 or SRANGE1 in the
					// level-2 list. For a level other than 1, 2 or 3, st stays empty and that
					// empty string is what gets added.
					st = new StringBuilder();
					//구역장
					if (Constants.Login.m_RangeLevel.Equals(1))
					{
						st.Append("  [ID] IN  ");
						st.Append("               (");
						st.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
						st.Append("               )  ");
					}
					else if (Constants.Login.m_RangeLevel.Equals(2))
					{
						st.Append("  [ID] IN  ");
						st.Append("               (");
						st.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");
						st.Append("               )  ");
					}
					else if (Constants.Login.m_RangeLevel.Equals(3))
					{
						st.Append("  [ID] IN  ");
						st.Append("               (");
						st.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");
						st.Append("               )  ");
					}

					cpc.Add(new DictionaryEntry("", st.ToString()));

				}
				else if (Constants.Login.V_PERMCODE_VPR)
				{
					// VPR logins see only records where their USERPID is P1, P2 or P5.
					st = new StringBuilder();
					st.Append(" (");
					st.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
					st.Append(" )");
					cpc.Add(new DictionaryEntry("", st.ToString()));
				}
				else
				{
					cpc.Add(new DictionaryEntry("ID",-9999999));
				}

				ArrayList dad = new ArrayList();
				// Rows are sorted newest DAY first.
				dad.Add(new DictionaryEntry("DAY", "DESC"));



				string strQuery = SQLStringBuilder.GetSelectClause(dac, TblNm.V, cpc, dad);
				objRs = DataAccess.GetDataSet(strQuery);
				DvVisit.DataSource = objRs.Tables[0];
				

				ApplyStyleVisit();


			}
			finally
			{

				if (objRs != null) objRs.Dispose();

			}



		}
		/// <summary>
		/// 사진정보를 정보를 채워준다.
		/// </summary>
		/// <param name="ID">출석표에서 선택한 Row에 해당되는 대상자 ID</param>
		/// <param name="NAME">출석표에서 선택한 Row에 해당되는 대상자 NAME</param>
		private void FillPictureInfo(string ID,string NAME)
		{
			try
			{

				// txtID set here is the ID that the New, Modify and Delete handlers and the VRU
				// range check later read.
				picFace.Image = ExtUtil.FillPicture(ID, "개인");
				txtName.Text = NAME;
				txtID.Text = ID;
			}
			finally
			{



			}

		}
		/// <summary>
		/// 심방관리 Panel를 채워준다.
		/// </summary>
		/// <param name="RowIndex">심방여정이 들어있는 DataGridView의 Row Index</param>
		private void FillVisitPanelInfo(int RowIndex)
		{
			try
			{
				// DB nulls become empty text through DBNull.ToString.
				txtP1.Text = DvVisit.Rows[RowIndex].Cells["P1"].Value.ToString();
				txtP1ID.Text = DvVisit.Rows[RowIndex].Cells["P1id"].Value.ToString();
				txtP2.Text = DvVisit.Rows[RowIndex].Cells["P2"].Value.ToString();
				txtP2ID.Text = DvVisit.Rows[RowIndex].Cells["P2ID"].Value.ToString();
				timeDAY.timeDateValue = DvVisit.Rows[RowIndex].Cells["DAY"].Value.ToString();
				memoCont.Text = DvVisit.Rows[RowIndex].Cells["CONT"].Value.ToString();
				memoFollow.Text = DvVisit.Rows[RowIndex].Cells["follow"].Value.ToString();

				// The three buttons always change together. Admin or VAU shows them. VRU shows
				// them only when VisitRange accepts txtID for the login's range settings, and VPU
				// only when VisitMy accepts this row's U. Any other login hides them.
				if (Constants.Login.IS_ADMIN)
				{
					btnNew.Visible = true;
					btnModify.Visible = true;
					btnDelete.Visible = true;

				}
				else
				{
					if (Constants.Login.V_PERMCODE_VAU)
					{
						btnNew.Visible = true;
						btnModify.Visible = true;
						btnDelete.Visible = true;
						

					}
					else if (Constants.Login.V_PERMCODE_VRU)
					{
						if (Constants.VisitRange(this.txtID.Text, Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3))
						{
							btnNew.Visible = true;
							btnModify.Visible = true;
							btnDelete.Visible = true;
						}
						else
						{
							btnNew.Visible = false;
							btnModify.Visible = false;
							btnDelete.Visible = false;

						}

					}
					else if (Constants.Login.V_PERMCODE_VPU)
					{
						if (Constants.VisitMy(this.DvVisit.Rows[RowIndex].Cells["U"].Value.ToString()))
						{
							btnNew.Visible = true;
							btnModify.Visible = true;
							btnDelete.Visible = true;

						}
						else
						{
							btnNew.Visible = false;
							btnModify.Visible = false;
							btnDelete.Visible = false;

						}

					}
					else
					{
						btnNew.Visible = false;
						btnModify.Visible = false;
						btnDelete.Visible = false;
					}

				}
				






			}
			finally
			{


			}
		}
		/// <summary>
		/// Resets only the panel fields, with the date set to today as yyyy-MM-dd; button
		/// visibility and the grid are left unchanged.
		/// </summary>
		protected void ClearVisitPanelInfo()
		{
			try
			{
				txtP1.Text = string.Empty;
				txtP1ID.Text = string.Empty;
				txtP2.Text = string.Empty;
				txtP2ID.Text = string.Empty;
				timeDAY.timeDateValue = DateTime.Now.ToString("yyyy'-'MM'-'dd");
				memoCont.Text = string.Empty;
				memoFollow.Text = string.Empty;
				
				

			}
			finally
			{

			}
		}
		/// <summary>
		/// 사진정보를 정보를 제거해준다.
		/// </summary>
		protected void ClearPictureInfo()
		{

			try
			{
				// After this, txtID is empty, so New would fail on Convert.ToDecimal("") and the
				// error would be reported through its catch.
				picFace.Image = null;
				txtName.Text = "";
				txtID.Text = "";
			}
			finally
			{

			}

		}



		protected void DvAttend_CurrentCellChanged(object sender, EventArgs e)
		{

			try
			{
				// CurrentRow is null when the grid has no rows or no selection.
				if (DvAttend.CurrentRow == null) return;

				// The panel is cleared first so fields from the previous person's visit don't
				// remain if the new person has no visits.
				ClearVisitPanelInfo();

				FillVisitInfo(DvAttend.CurrentRow.Cells["ID"].Value.ToString());
				FillPictureInfo(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString());							
				FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString());
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{

			}

		}


		protected void DvVisit_CurrentCellChanged(object sender, EventArgs e)
		{

			try
			{
				if (DvVisit.CurrentRow == null) return;
				
				// Passes the row index so FillVisitPanelInfo reads the bound cells of that row.
				FillVisitPanelInfo(DvVisit.CurrentRow.Index);
				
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
		/// Clears only the visit panel; the selected person, photo and visit grid stay.
		/// </summary>
		protected void btnClear_Click(object sender, EventArgs e)
		{

			try
			{

				// 심방 데이타 클리어.
				this.ClearVisitPanelInfo();
			}
			finally
			{



			}




		}

		protected void btnNew_Click(object sender, EventArgs e)
		{

			try
			{

				// A name and visitor 1 are required, while visitor 2 may be empty.
				if (txtName.Text.Length == 0)
				{
					this.InformationMessage("심방대상자 입력이 비어 있습니다.");
					txtName.Focus();
					return;
				}

				if (txtP1.Text.Equals(""))
				{
					this.InformationMessage("심방자1의 이름을 입력하세요.");
					txtP1.Focus();			
					return;
				}

				string HID = string.Empty;
				// HID is taken only when the lookup returns exactly one row. Otherwise it stays
				// empty and goes through Code.GetZero before the decimal conversion.
				if (!this.txtID.Text.Trim().Equals(""))
				{
					DataTable dtSchema = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtID.Text.Trim());

					if (dtSchema.Rows.Count == 1)
					{
						HID = dtSchema.Rows[0]["HID"].ToString();
					}
				}



				ArrayList dac = new ArrayList();
				dac.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtID.Text)));
				dac.Add(new DictionaryEntry("NAME", this.txtName.Text));
				dac.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));
				dac.Add(new DictionaryEntry("HID", Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(HID))));
				dac.Add(new DictionaryEntry("P1", this.txtP1.Text));
				// An empty P1ID is written as an empty string, and any other text is converted to
				// decimal. The same applies to P2ID below.
				if (this.txtP1ID.Text.Equals("")) dac.Add(new DictionaryEntry("P1ID", this.txtP1ID.Text));
				else dac.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(this.txtP1ID.Text)));
				dac.Add(new DictionaryEntry("P2", this.txtP2.Text));
				if (this.txtP2ID.Text.Equals("")) dac.Add(new DictionaryEntry("P2ID", this.txtP2ID.Text));
				else dac.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(this.txtP2ID.Text)));				
				// Single quotes are removed from the memo text before it is embedded in the SQL
				// expression, so "it's" is stored as "its". FOLLOW is treated the same way.
				dac.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('"+Constants.EVNKEY+"', '" + memoCont.Text.Replace("'", "") + "')"));
				dac.Add(new DictionaryEntry("FOLLOW", this.memoFollow.Text.Replace("'", "")));
			

				
				

				string strQuery = SQLStringBuilder.GetInsertClause(TblNm.V, dac);
				// The form name, button caption, ID and name are passed along with the statement.
				// A count of zero rows raises an exception that the catch displays.
				int intRowCnt = DataAccess.Execute(strQuery, this.Name, ((CaldalixFlatButton)sender).Text, this.txtID.Text, this.txtName.Text);
				if (intRowCnt == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

				// The grid is rebound after the insert, then the CONT cell of its last row becomes
				// current.
				this.FillVisitInfo(this.txtID.Text.Trim());



				if (DvVisit.Rows.Count > 0) DvVisit.CurrentCell = DvVisit.Rows[DvVisit.Rows.Count - 1].Cells["CONT"];


				

				
			
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{



			}

		}

		protected void btnModify_Click(object sender, EventArgs e)
		{
			try
			{
				if (DvVisit.CurrentRow == null)
				{
					this.InformationMessage("수정할 심방을 선택해주세요.");
					return;
				}


				// Anything other than OK in the confirmation cancels without touching the
				// database.
				DialogResult rtn = ConfirmMessage("정말 수정하시겠습니까?");
				if (rtn != DialogResult.OK) return;
				string HID = string.Empty;
				if (!this.txtID.Text.Trim().Equals(""))
				{

					DataTable dtSchema = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtID.Text.Trim());

					if (dtSchema.Rows.Count == 1)
					{
						HID = dtSchema.Rows[0]["HID"].ToString();
					}
				}

				ArrayList dac = new ArrayList();
				dac.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtID.Text)));
				dac.Add(new DictionaryEntry("NAME", this.txtName.Text));
				dac.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));
				dac.Add(new DictionaryEntry("HID", Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(HID))));
				dac.Add(new DictionaryEntry("P1", this.txtP1.Text));
				if (this.txtP1ID.Text.Equals("")) dac.Add(new DictionaryEntry("P1ID", this.txtP1ID.Text));
				else dac.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(this.txtP1ID.Text)));
				dac.Add(new DictionaryEntry("P2", this.txtP2.Text));
				if (this.txtP2ID.Text.Equals("")) dac.Add(new DictionaryEntry("P2ID", this.txtP2ID.Text));
				else dac.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(this.txtP2ID.Text)));
				dac.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('"+Constants.EVNKEY+"', '" + memoCont.Text.Replace("'", "") + "')"));
				dac.Add(new DictionaryEntry("FOLLOW", this.memoFollow.Text.Replace("'", "")));
			

				ArrayList cpc = new ArrayList();
				// The update matches on the selected row's U, and every listed field is
				// overwritten with the panel's current values.
				cpc.Add(new DictionaryEntry("U", DvVisit.CurrentRow.Cells["U"].Value.ToString()));



				string strQuery = SQLStringBuilder.GetUpdateClause(TblNm.V, dac, cpc);
				int intRowCnt = DataAccess.Execute(strQuery, this.Name, ((CaldalixFlatButton)sender).Text, this.txtID.Text, this.txtName.Text);
				if (intRowCnt == 0) throw new Exception("수정하기가 실패하였습니다.");

				// U is saved before the reload because FillVisitInfo rebinds the grid.
				// ColumnContainsIndex then finds the row holding that U again.
				string save = DvVisit.CurrentRow.Cells["U"].Value.ToString();


				this.FillVisitInfo(this.txtID.Text.Trim());

				DvVisit.CurrentCell = DvVisit.Rows[DvVisit.ColumnContainsIndex("U", save)].Cells["CONT"];

			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{



			}
		}

		protected void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (DvVisit.CurrentRow == null)
				{
					this.InformationMessage("삭제할 심방을 선택해주세요");
					return;
				}


				DialogResult rtn = ConfirmMessage("정말 삭제하시겠습니까?");
				if (rtn != DialogResult.OK) return;

				ArrayList cpc = new ArrayList();
				cpc.Add(new DictionaryEntry("U", DvVisit.CurrentRow.Cells["U"].Value.ToString()));

				string strQuery = SQLStringBuilder.GetDeleteClause(TblNm.V, cpc);
				int intRowCnt = DataAccess.Execute(strQuery, this.Name, ((CaldalixFlatButton)sender).Text, this.txtID.Text, this.txtName.Text);
				if (intRowCnt == 0) throw new Exception("삭제하기가 실패하였습니다.");

				// The index is captured before the reload, and afterwards the previous row is
				// selected. Deleting index 3 selects row 2; deleting index 0 bumps delidx to 1 and
				// selects row 0. The grid now has one row fewer, so delidx - 1 stays in range.
				int delidx = DvVisit.CurrentRow.Index;

				this.FillVisitInfo(this.txtID.Text.Trim());


				if (delidx == 0) delidx++;
				// If the reload leaves no rows, no cell is selected.
				if (DvVisit.Rows.Count != 0) DvVisit.CurrentCell = DvVisit.Rows[delidx - 1].Cells["CONT"];

			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{



			}
		}
	}

	/// <summary>수요예배출결's own handlers of its register (the members above serve 목장예배출결 too)</summary>
	public partial class 수요예배출결
	{
		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				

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
		/// Has no catch of its own; exceptions reach the calling handler, which displays them.
		/// </summary>
		private void CallAttend(int ColumnIndex, object sender)
		{
			try
			{
				if (DvAttend.CurrentRow == null) return;



				// Only clicks on the C1 or R1 column write anything.
				if (!(ColumnIndex == DvAttend.Columns["C1"].Index || ColumnIndex == DvAttend.Columns["R1"].Index)) return;
				ArrayList values1 = new ArrayList();
				bool bInsert = false;
				ArrayList ColumnNames = new ArrayList();
				string strQuery;
				// A row without U has no record yet, so the first edit inserts one with YEAR from
				// monthWeekPicker's SelectionStart, ID and NAME.
				if (DvAttend.CurrentRow.Cells["U"].Value == null || DvAttend.CurrentRow.Cells["U"].Value.ToString().Equals(""))
				{
					//Insert
					ArrayList d = new ArrayList();
					d.Add(new DictionaryEntry("YEAR", this.monthWeekPicker.SelectionStart.Year.ToString()));
					d.Add(new DictionaryEntry("ID", DvAttend.CurrentRow.Cells["ID"].Value.ToString()));
					d.Add(new DictionaryEntry("NAME", DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));

					// On insert, C1 writes "O" to the current week's field, and R1 writes the cell
					// text to the reason field.
					if (ColumnIndex == DvAttend.Columns["C1"].Index) d.Add(new DictionaryEntry(CurWeekFieldName, "O"));
					else if (ColumnIndex == DvAttend.Columns["R1"].Index) d.Add(new DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells["R1"].Value.ToString()));
					ColumnNames.Add(new DictionaryEntry(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));


					strQuery = SQLStringBuilder.GetInsertClause(TableName, d);
					int insertNo = DataAccess.Execute(strQuery, this.Name, "출석표", DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString());


					bInsert = true;
				}
				else
				{
					ArrayList ac = new ArrayList();


					if (ColumnIndex == DvAttend.Columns["C1"].Index)
					{
						// On update, C1 writes GetAttValueType1 of the cell's current value,
						// matched by U.
						ac.Add(new DictionaryEntry(CurWeekFieldName, Code.GetAttValueType1(DvAttend.CurrentRow.Cells["C1"].Value.ToString())));
					}
					else if (ColumnIndex == DvAttend.Columns["R1"].Index)
						ac.Add(new DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells["R1"].Value.ToString()));


					ColumnNames.Add(new DictionaryEntry(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));
					ArrayList bc = new ArrayList();
					bc.Add(new DictionaryEntry("U", DvAttend.CurrentRow.Cells["U"].Value.ToString()));


					strQuery = SQLStringBuilder.GetUpdateClause(TableName, ac, bc);
					int updateNo = DataAccess.Execute(strQuery, this.Name, "출석표", DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString());

				}

				if (ColumnIndex == DvAttend.Columns["C1"].Index)
				{
                    // C1's cell is set to GetAttValueType1 of its value after both the insert and
                    // the update path.
                    DvAttend.CurrentRow.Cells["C1"].Value = Code.GetAttValueType1(DvAttend.CurrentRow.Cells["C1"].Value.ToString());
				}
    
				// After an insert, U is queried back by YEAR and ID and stored in the row, so the
				// next edit takes the update path.
				if (bInsert)
				{
					ArrayList ab = new ArrayList();
					ab.Add("U");
					ArrayList d = new ArrayList();
					d.Add(new DictionaryEntry("YEAR", this.monthWeekPicker.SelectionStart.Year.ToString()));
					d.Add(new DictionaryEntry("ID", DvAttend.CurrentRow.Cells["ID"].Value.ToString()));

					strQuery = SQLStringBuilder.GetSelectClause(ab, TableName, d);
					DataSet objRs = DataAccess.GetDataSet(strQuery);
					// With no returned table or row, a message is shown and FillPersonAtt is
					// skipped.
					if (objRs.Tables.Count == 0)
					{
						this.InformationMessage("출결데이타가 없습니다.");
						return;
					}
					if (objRs.Tables[0].Rows.Count == 0)
					{
						this.InformationMessage("출결데이타가 없습니다.");
						return;
					}

					DvAttend.CurrentRow.Cells["U"].Value = objRs.Tables[0].Rows[0][0];
				}

				// Refreshes this person's attendance detail from the saved data.
				this.FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString());
			}
			finally
			{




			}
		}

		private void DvAttend_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				int ColumnIndex = e.ColumnIndex;
				int RowIndex = e.RowIndex;
				// Columns 0 and 1 reload the main data even for a header click. Other columns
				// write only for data rows, because RowIndex is -1 on the header.
				if (ColumnIndex == 0 || ColumnIndex == 1)
				{
					this.FillMainData();
				}
				else
				{
					if (RowIndex > -1)
					{
						this.CallAttend(e.ColumnIndex, sender);
						// Statistics are recomputed after every attendance write.
						this.FillStatistic();
					}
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

		#region 출석표
		private void DvAttend_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			try
			{
				// A Space that arrives as an input key is forwarded to DvAttend_KeyDown, which
				// toggles C1.
				if (e.IsInputKey)
				{
					if (e.KeyCode == Keys.Space)
					{
						DvAttend_KeyDown(sender, new KeyEventArgs(Keys.Space));
					}

				}
				else
				{
					if (e.KeyCode == Keys.Return)
					{
						// Return moves the current cell to R1 of the row above; on row 5, for
						// example, it goes to R1 of row 4. On the first row nothing changes.
						if (DvAttend.CurrentRow.Index > 0)
						{
							DvAttend.CurrentCell = DvAttend.Rows[DvAttend.CurrentRow.Index - 1].Cells["R1"];
						}
					}
					else if (e.KeyCode == Keys.Space)
					{
						// CurrentRow is assumed non-null here; a NullReferenceException would be
						// caught and displayed.
						DvAttend.CurrentCell = DvAttend.CurrentRow.Cells["C1"];
					}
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

		private void DvAttend_KeyDown(object sender, KeyEventArgs e)
		{

			try
			{

				if (e.KeyCode == Keys.Space)
				{

					// Space acts as a click on C1 of the current row.
					CallAttend(DvAttend.Columns["C1"].Index, sender);
					this.FillStatistic();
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
		#endregion 출석표
	}
}
