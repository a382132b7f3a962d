/*
 * Drives the barcode attendance search screen. On setup, one permissions row for the login group
 * decides which action buttons appear and whether the input tab is kept. A change to the first
 * attendance category refills the second category list. The search click rebuilds the form's
 * shared whereCond list and SQL text against a per-year attendance table joined to p. The
 * encryption option chooses how phone and address are read, and chkOne keeps just the earliest
 * scan per person per date. Results are bound to DvHistoryVisit and summed up in IbIAttCount.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.바코드
{
	public partial class 바코드출석검색 : DimodeChurch.Forms.DimodeBaseSDI
	{

		/// <summary>
		/// Every action button is hidden first and only re-shown from the permission row, so if no
		/// row matches group number, subsystem 1 and this program name, all six stay hidden.
		/// </summary>
		private void SetBarcodeVisibleFirst()
		{
			try
			{
				this.btnSearch.Visible = false;
				btndelete.Visible = false;
				this.btnExcel.Visible = false;
				this.btnPrint.Visible = false;
				this.btnSave.Visible = false;
				btnSave1.Visible = false;

				StringBuilder Sqlstr = new StringBuilder();
				Sqlstr.AppendLine(" SELECT * ");
				Sqlstr.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
				// Convert.ToInt32 throws when GROUPNO is not numeric; the catch below reports it
				// and the buttons stay hidden.
				Sqlstr.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Login.GROUPNO));
				Sqlstr.AppendLine(" AND SUBSYSTEMNO = 1 ");
				Sqlstr.AppendLine(" AND PROGRAMNAME = '바코드출석검색' ");

				System.Data.DataSet ds = DataAccess.GetDataSet(Sqlstr.ToString());
				// Only the first matching row is read if several exist.
				if (ds.Tables[0].Rows.Count > 0)
				{
					// Delete
					this.btndelete.Visible = DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["DELETE"].ToString());
					// Print
					this.btnPrint.Visible = DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["PRINT"].ToString());
					// Search
					this.btnSearch.Visible = DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["SEARCH"].ToString());
					// Excel
					this.btnExcel.Visible = DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["EXCEL"].ToString());
					//입력
					btnSave1.Visible = DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["APPLY"].ToString());
					// Both save buttons follow the same APPLY column, so they always share one
					// visibility here.
					this.btnSave.Visible = DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["APPLY"].ToString());

					// tabPage2 is removed from the tab control, not hidden, and nothing in this
					// method puts it back. This check only runs when a permission row was found;
					// with no row, the tab stays in place.
					if (!this.btnSave1.Visible)
					{
						this.dimodeTabControl1.TabPages.Remove(this.tabPage2);
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure, including a query error, is shown through the base form's
				// DisplayError with this form's name.
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Only acts when the first category has a selection; clearing it to -1 leaves the second
		/// list as it was.
		/// </summary>
		private void cbobacCodeAttGbn1_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				//구분2 목록
				if (cbobacCodeAttGbn1.SelectedIndex > -1)
				{
					// The old second-level selection is cleared before the list is refilled from
					// the first category's text, so a stale index is not carried over to the new
					// items.
					cbobacCodeAttGbn2.SelectedIndex = -1;
					DefineLists.FillBarCodeAttGubunLevel2(ref cbobacCodeAttGbn2, cbobacCodeAttGbn1.Text);

					StringBuilder Sqlstr = new StringBuilder();
					Sqlstr.AppendLine(" SELECT COUNT(*) ");
					Sqlstr.AppendLine(" FROM " + TblNm.BARCODE_ATTGUBUN);
					// Single quotes in the category name are doubled because the text is
					// concatenated into the SQL literal.
					Sqlstr.AppendLine(" WHERE NAME = '" + cbobacCodeAttGbn1.Text.Replace("'", "''") + "' and dateGubun = '*' ");
					int count = DimodeUtils.Code.GetNumberFromDataBaseType2(Sqlstr.ToString());
				}
			}
			catch (Exception ex)
			{
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// 검색
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				ArrayList Order = new ArrayList();

				// Unset sort combos default to indexes 0, 1 and 2, so GetOrder always receives
				// three combos with a selection.
				if (cboOrder1.SelectedIndex.Equals(-1)) cboOrder1.SelectedIndex = 0;
				if (cboOrder2.SelectedIndex.Equals(-1)) cboOrder2.SelectedIndex = 1;
				if (cboOrder3.SelectedIndex.Equals(-1)) cboOrder3.SelectedIndex = 2;

				Order.Add(cboOrder1);
				Order.Add(cboOrder2);
				Order.Add(cboOrder3);

				// whereCond belongs to the form and is reused, so it is cleared to stop filters
				// from an earlier search piling up.
				whereCond.Clear();
				// Entries with an empty key carry literal SQL text, while keyed entries pair a
				// column with a value; ATTDATE gets an inner pair holding the start and end picker
				// values.
				whereCond.Add(new DictionaryEntry("", "a.idx > 0"));
				whereCond.Add(new DictionaryEntry("ATTDATE", new DictionaryEntry(timeStart.Value, timeEnd.Value)));
				if (cbobacCodeAttGbn1.SelectedIndex != -1)
				{
					whereCond.Add(new DictionaryEntry("ATTGUBUN", cbobacCodeAttGbn1.Text.Trim()));
				}

				if (cbobacCodeAttGbn2.SelectedIndex != -1)
				{
					whereCond.Add(new DictionaryEntry("ATTGUBUN1", cbobacCodeAttGbn2.Text.Trim()));
				}
				
				if (!txtId.Text.Equals(""))
				{
					// The id filter is concatenated as a literal, so quotes are doubled first.
					whereCond.Add(new DictionaryEntry("", "a.id = '" + txtId.Text.Replace("'", "''") + "'"));
				}

				if (chkTime.Checked)
				{
					// Hours and minutes are zero-padded to match CONVERT style 8 (hh:mi:ss). For
					// example, hour 9 minute 5 to hour 18 minute 30 gives 09:05:00 to 18:30:59,
					// and the :59 keeps the whole end minute. Non-numeric combo text throws and is
					// caught below.
					string timeFrom = Convert.ToInt32(comboReservationHour.Text).ToString("00") + ":" + Convert.ToInt32(comboReservationMinute.Text).ToString("00") + ":00";
					string timeTo = Convert.ToInt32(comboReservationHour1.Text).ToString("00") + ":" + Convert.ToInt32(comboReservationMinute1.Text).ToString("00") + ":59";
					whereCond.Add(new DictionaryEntry("CONVERT(varchar, REGDATE, 8)", new DictionaryEntry(timeFrom, timeTo)));
				}

				// The second place filter is only added when a first place is set.
				if (!cboPlace.Text.Equals(""))
				{
					whereCond.Add(new DictionaryEntry("ATTPLACEGUBUN", cboPlace.Text.Trim()));
					if (!cboPlace1.Text.Equals(""))
					{
						whereCond.Add(new DictionaryEntry("ATTPLACEGUBUN1", cboPlace1.Text.Trim()));
					}
				}

				if (chkOnline.Checked)
				{
					// Excludes rows whose ATTPLACEGUBUN equals this fixed value, as literal SQL
					// text.
					whereCond.Add(new DictionaryEntry("", "ATTPLACEGUBUN <> '온라인예배'"));
				}

				// Each IN condition is built from the combo text; an empty result, tested with
				// Trim below, means that filter is skipped.
				String stateWhereINString = SQLStringBuilder.GetInConditionName("STATE", cboState.Text, false);
				String state1WhereINString = SQLStringBuilder.GetInConditionName("STATE1", cboState1.Text, false);
				String vaccineNameWhereINString = SQLStringBuilder.GetInConditionName("VaccineName", cboVaccineName.Text, false);
				String vaccineNumberWhereINString = SQLStringBuilder.GetInConditionName("VaccineNumber", cboVaccineNumber.Text, false);
				// Vaccine dates are concatenated into literals, so their quotes are doubled.
				String vaccineDateFrom = timeVaccineDateFrom.timeDateValue.Replace("'", "''");
				String vaccineDateTo = timeVaccineDateTo.timeDateValue.Replace("'", "''");

				string tableName = "";

				// The attendance table is chosen by year. A non-numeric year text throws here,
				// before any query runs.
				tableName = "ATT_COMMON_" + Convert.ToInt32(cboYear.Text).ToString();

				StringBuilder Sqlstr = new StringBuilder();

				// With chkOne, the inner query numbers each person's rows per attendance date by
				// regdate ascending, and rk = 1 keeps the earliest. For example, three scans by
				// one id on one date get rk 1, 2 and 3, and only the first is returned. whereCond
				// applies inside the subquery, so ranking covers only matching rows.
				if (chkOne.Checked == true)
				{
					// An empty or ALL option decrypts phone and address number through the
					// database function; PART reads the plain handphone and BUNJI columns. Any
					// other value appends nothing, so an empty command text is sent.
					if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
					{
                        Sqlstr.AppendLine(" SELECT a.idx, a.id,attGubun,attGubun1,attDate,attEtc, attPlaceGubun, attPlaceGubun1, b.name,b.namedistinct, b.cvname,b.cvname1,b.grade,regDate, dbo.ftnGetDecryptNData('PHONE_DECRYPT_KEY', b.handphoneenc) as handphone,age, sex,state,state1,range,range1,range2,range3  " );
						Sqlstr.AppendLine(",ISNULL(SIDO, '') + ' ' + ISNULL(GUGUN, '') + ' ' + ISNULL(DONG, '') + ' ' + ISNULL(dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', BUNJIENC), '') as addr, birth, temperature, VaccineName, VaccineNumber, VaccineDate FROM ");

						Sqlstr.AppendLine(" ( ");
						Sqlstr.AppendLine(" SELECT ROW_NUMBER() OVER(PARTITION BY attdate, id ORDER BY regdate asc) AS rk, idx,id, attGubun,attGubun1,attDate, attEtc,attPlaceGubun, attPlaceGubun1,regdate, temperature ");
						Sqlstr.AppendLine(" FROM " + tableName + " a ");
						Sqlstr.AppendLine(SQLStringBuilder.GetWhere(whereCond));
						Sqlstr.AppendLine(" ) a ");
						Sqlstr.AppendLine(" inner join p b on a.id = b.id ");
						// This WHERE opens the outer filter, which is why each later condition is
						// appended starting with "and".
						Sqlstr.AppendLine(" where a.rk = 1 ");
						if (!stateWhereINString.Trim().Equals(""))
						{
							Sqlstr.AppendLine("and " + stateWhereINString);
						}

						if (!state1WhereINString.Trim().Equals(""))
						{
							Sqlstr.AppendLine("and " + state1WhereINString);
						}

						// When checked, only rows with a null or empty VaccineDate are kept, and
						// the vaccine name, number and date filters are ignored.
						if (chkVaccine.Checked)
						{
							Sqlstr.AppendLine("and (VaccineDate is null or VaccineDate = '') ");
						}
						else
						{
							if (!vaccineNameWhereINString.Trim().Equals(""))
							{
								Sqlstr.AppendLine("and " + vaccineNameWhereINString);
							}

							if (!vaccineNumberWhereINString.Trim().Equals(""))
							{
								Sqlstr.AppendLine("and " + vaccineNumberWhereINString);
							}

							// With only a from date, an exact match is used; with both dates, an
							// inclusive BETWEEN. A to date alone adds no date filter.
							if (!vaccineDateFrom.Equals("") && vaccineDateTo.Equals(""))
							{
								Sqlstr.AppendLine("and VaccineDate = '" + vaccineDateFrom + "'");
							}
							else if (!vaccineDateFrom.Equals("") && !vaccineDateTo.Equals(""))
							{
								Sqlstr.AppendLine("and VaccineDate BETWEEN '" + vaccineDateFrom + "' and '" + vaccineDateTo + "'");
							}
						}

						// Ordering from the three sort combos is appended last.
						Sqlstr.AppendLine(SQLStringBuilder.GetOrder(Order));
					}
					else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
					{
						Sqlstr.AppendLine(" SELECT a.idx, a.id,attGubun,attGubun1,attDate,attPlaceGubun, attPlaceGubun1,attEtc,b.name,b.namedistinct,b.cvname,b.cvname1,b.grade,regDate, handphone,age,sex, state,state1,range,range1,range2,range3  " );
                        Sqlstr.AppendLine(",ISNULL(SIDO, '') + ' ' + ISNULL(GUGUN, '') + ' ' + ISNULL(DONG, '') + ' ' + ISNULL(BUNJI, '') as addr, birth, temperature, VaccineName, VaccineNumber, VaccineDate  FROM ");  
						
						Sqlstr.AppendLine(" ( ");
						Sqlstr.AppendLine(" SELECT ROW_NUMBER() OVER(PARTITION BY  attdate, id ORDER BY regdate asc) AS rk, idx,id, attGubun,attGubun1,attDate, attEtc,attPlaceGubun, attPlaceGubun1,regdate, temperature ");
						Sqlstr.AppendLine(" FROM " + tableName + " a ");
						Sqlstr.AppendLine(SQLStringBuilder.GetWhere(whereCond));
						Sqlstr.AppendLine(" ) a ");
						Sqlstr.AppendLine(" inner join p b on a.id = b.id ");
						Sqlstr.AppendLine(" where a.rk = 1 ");

						if (!stateWhereINString.Trim().Equals(""))
						{
							Sqlstr.AppendLine("and " + stateWhereINString);
						}

						if (!state1WhereINString.Trim().Equals(""))
						{
							Sqlstr.AppendLine("and " + state1WhereINString);
						}

						if (chkVaccine.Checked)
						{
							Sqlstr.AppendLine("and (VaccineDate is null or VaccineDate = '') ");
						}
						else
						{
							if (!vaccineNameWhereINString.Trim().Equals(""))
							{
								Sqlstr.AppendLine("and " + vaccineNameWhereINString);
							}

							if (!vaccineNumberWhereINString.Trim().Equals(""))
							{
								Sqlstr.AppendLine("and " + vaccineNumberWhereINString);
							}

							if (!vaccineDateFrom.Equals("") && vaccineDateTo.Equals(""))
							{
								Sqlstr.AppendLine("and VaccineDate = '" + vaccineDateFrom + "'");
							}
							else if (!vaccineDateFrom.Equals("") && !vaccineDateTo.Equals(""))
							{
								Sqlstr.AppendLine("and VaccineDate BETWEEN '" + vaccineDateFrom + "' and '" + vaccineDateTo + "'");
							}
						}

						Sqlstr.AppendLine(SQLStringBuilder.GetOrder(Order));
					}
				}
				else
				{
					if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
					{
                        Sqlstr.AppendLine(" SELECT a.idx, a.id,attGubun,attGubun1,attDate,attPlaceGubun, attPlaceGubun1,attEtc,b.name,b.namedistinct,b.cvname,b.cvname1,b.grade,regDate, dbo.ftnGetDecryptNData('PHONE_DECRYPT_KEY', b.handphoneenc) as handphone,age,sex, state,state1,range,range1,range2,range3 " );
						Sqlstr.AppendLine(",ISNULL(SIDO, '') + ' ' + ISNULL(GUGUN, '') + ' ' + ISNULL(DONG, '') + ' ' + ISNULL(dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', BUNJIENC), '') as addr, birth, temperature, VaccineName, VaccineNumber, VaccineDate ");
						Sqlstr.AppendLine(" FROM " + tableName + " a ");
						Sqlstr.AppendLine(" inner join p b on a.id = b.id ");
						// The "and" lines below follow whatever GetWhere emits; whereCond always
						// holds at least the idx and ATTDATE entries at this point.
						Sqlstr.AppendLine(SQLStringBuilder.GetWhere(whereCond));
							// State
							if (!stateWhereINString.Trim().Equals(""))
							{
							Sqlstr.AppendLine("and " + stateWhereINString);
						}

							if (!state1WhereINString.Trim().Equals(""))
							{
							Sqlstr.AppendLine("and " + state1WhereINString);
						}

						if (chkVaccine.Checked)
						{
							Sqlstr.AppendLine("and (VaccineDate is null or VaccineDate = '') ");
						}
						else
						{
							if (!vaccineNameWhereINString.Trim().Equals(""))
							{
								Sqlstr.AppendLine("and " + vaccineNameWhereINString);
							}

							if (!vaccineNumberWhereINString.Trim().Equals(""))
							{
								Sqlstr.AppendLine("and " + vaccineNumberWhereINString);
							}

							if (!vaccineDateFrom.Equals("") && vaccineDateTo.Equals(""))
							{
								Sqlstr.AppendLine("and VaccineDate = '" + vaccineDateFrom + "'");
							}
							else if (!vaccineDateFrom.Equals("") && !vaccineDateTo.Equals(""))
							{
								Sqlstr.AppendLine("and VaccineDate BETWEEN '" + vaccineDateFrom + "' and '" + vaccineDateTo + "'");
							}
						}

						Sqlstr.AppendLine(SQLStringBuilder.GetOrder(Order));
					}
					else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
					{
						Sqlstr.AppendLine(" SELECT a.idx, a.id,attGubun,attGubun1,attDate,attPlaceGubun, attPlaceGubun1,attEtc,b.name,b.namedistinct,b.cvname,b.cvname1,b.grade,regDate, handphone,age,sex, state,state1,range,range1,range2,range3 " );
						Sqlstr.AppendLine(",ISNULL(SIDO, '') + ' ' + ISNULL(GUGUN, '') + ' ' + ISNULL(DONG, '') + ' ' + ISNULL(BUNJI, '') as addr, birth ,temperature, VaccineName, VaccineNumber, VaccineDate  ");
						Sqlstr.AppendLine(" FROM " + tableName + " a ");
						Sqlstr.AppendLine(" inner join p b on a.id = b.id ");
						Sqlstr.AppendLine(SQLStringBuilder.GetWhere(whereCond));

						// State
						if (!stateWhereINString.Trim().Equals(""))
						{
							Sqlstr.AppendLine("and " + stateWhereINString);
						}

						if (!state1WhereINString.Trim().Equals(""))
						{
							Sqlstr.AppendLine("and " + state1WhereINString);
						}

						if (chkVaccine.Checked)
						{
							Sqlstr.AppendLine("and (VaccineDate is null or VaccineDate = '') ");
						}
						else
						{
							if (!vaccineNameWhereINString.Trim().Equals(""))
							{
								Sqlstr.AppendLine("and " + vaccineNameWhereINString);
							}

							if (!vaccineNumberWhereINString.Trim().Equals(""))
							{
								Sqlstr.AppendLine("and " + vaccineNumberWhereINString);
							}

							if (!vaccineDateFrom.Equals("") && vaccineDateTo.Equals(""))
							{
								Sqlstr.AppendLine("and VaccineDate = '" + vaccineDateFrom + "'");
							}
							else if (!vaccineDateFrom.Equals("") && !vaccineDateTo.Equals(""))
							{
								Sqlstr.AppendLine("and VaccineDate BETWEEN '" + vaccineDateFrom + "' and '" + vaccineDateTo + "'");
							}
						}

						Sqlstr.AppendLine(SQLStringBuilder.GetOrder(Order));
					}
				}

				// Runs the query with the form name and the search label passed along with the SQL
				// text.
				System.Data.DataSet ds = DataAccess.GetDataSet(Sqlstr.ToString(), this.Name, "검색");
				DvHistoryVisit.DataSource = ds.Tables[0];

				// Styling is applied after binding so it acts on the new columns and rows.
				this.ApplyStyle();
				// Counts rows whose VaccineDate is null or empty, with ISNULL turning null into an
				// empty string. For example, 10 rows with 4 blank dates give baek = 4; GetZero
				// wraps the Compute result before conversion.
				int baek = Convert.ToInt32(DimodeUtils.Code.GetZero(ds.Tables[0].Compute("Count(ID)", "Len(ISNULL(VaccineDate, '')) = 0")));

				// The total comes from the grid's RowCount, while the second figure is the
				// vaccine-blank count computed above.
				IbIAttCount.Text = "전체출석: " + this.DvHistoryVisit.RowCount.ToString() + "명, 백신제외 출석: " + baek.ToString() + "명 입니다.";

			}
			catch (Exception ex)
			{
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
	}
}
