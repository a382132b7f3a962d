/*
 * Builds the daily ministry report for the selected pastor and date range by writing SQL text and
 * SQLStringBuilder condition lists, running them through DataAccess, and copying the results into
 * the print tables _printDataPlan and _printDataWeekPlan or into the _tDayPlan, _tDayResult and
 * _tBossSay fields. The pastor id comes from txtP1ID, where empty text and "0" both mean id 0. The
 * dates come from timeIODateStart and timeIODateEnd. The login's permission flags and range level
 * decide which visit records the user may see. The handlers save the supervisor comment to the
 * day-plan table, updating the row for the date and pastor or inserting one, then refresh the form
 * through FillDayPlanInfo. Most methods catch exceptions and report them through DisplayError.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Text;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보고서
{
	public partial class 일일사역보고서 : DimodeBaseSDI
	{
		// Fills the print tables with the visit records and the day plans of the selected period.
		private void GetHistoryVisitInfoSpan()
		{
			try
			{
				// Both bounds are required because the DAY condition below is a start/end pair; if
				// either is empty, the print tables are left untouched.
				if(timeIODateStart.Value == "" || timeIODateEnd.Value == "") return;

				// The conditions collected here go to SQLStringBuilder.GetWhere with AndOr.AND, so
				// each entry narrows the visit query. Entries with an empty key carry a ready-made
				// SQL fragment as their value.
				ArrayList conArrayList = new ArrayList();
				StringBuilder sqlBuilder;

				// With no pastor chosen, the fragment still names the three pastor columns but
				// compares them with a fixed constant instead of a user id.
				if(txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
				{
					string tWhereStr = " P1ID = " + (-998877) + "  OR P2ID = "+ (-998877) + " OR P5id = " + (-998877) + " ";
					conArrayList.Add(new System.Collections.DictionaryEntry("",tWhereStr));
				}
				else
				{
					// A record qualifies if the chosen id is its P1, P2 or P5 pastor. For example,
					// text "15" gives " P1ID =15  OR P2ID = 15 OR P5id = 15 ". Non-numeric text
					// makes Convert.ToDecimal throw, which the catch below reports.
					string tWhereStr = " P1ID =" + Convert.ToDecimal(txtP1ID.Text) + "  OR P2ID = " + Convert.ToDecimal(txtP1ID.Text) + " OR P5id = " + Convert.ToDecimal(txtP1ID.Text) + " ";
					conArrayList.Add(new System.Collections.DictionaryEntry("",tWhereStr));
				}

				sqlBuilder = new StringBuilder();
				// V_PERMCODE_VAR is tested first and adds no permission fragment, so only the
				// other conditions limit the visit rows.
				if(Constants.Login.V_PERMCODE_VAR){
				}
				else if(Constants.Login.V_PERMCODE_VRR && Constants.Login.V_PERMCODE_VPR)
				{
					// With both VRR and VPR, a single fragment joins the range subquery and the
					// user's own pastor columns with OR.
					sqlBuilder = new StringBuilder();
					// The range level says how many range columns must match: 1 uses RANGE/SRANGE,
					// 2 adds RANGE1/SRANGE1, 3 adds RANGE2/SRANGE2. The user's own records (by
					// USERPID in any pastor column) are always added with OR.
					if(Constants.Login.m_RangeLevel.Equals(1)){
						sqlBuilder.Append("  [ID] IN  ");
						sqlBuilder.Append("               (");
						// The subquery picks PTABLE ids whose main RANGE or secondary SRANGE is in
						// m_RangeStrLevel1. That value is pasted inside IN ( ) unchanged, so it
						// must already be a comma-separated SQL list.
						sqlBuilder.Append("                   SELECT [ID] from " + IxveNix.Win.Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
						sqlBuilder.Append("               )  ");

						sqlBuilder.Append("               OR ");
						sqlBuilder.Append(" (");
						sqlBuilder.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
						sqlBuilder.Append(" )");
					}
					if(Constants.Login.m_RangeLevel.Equals(2)){
						sqlBuilder.Append("  [ID] IN  ");
						sqlBuilder.Append("               (");
						// Level 2 keeps the level-1 test and ANDs a RANGE1/SRANGE1 test against
						// m_RangeStrLevel2, so a record must match at both levels.
						sqlBuilder.Append("                   SELECT [ID] from " + IxveNix.Win.Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");
						sqlBuilder.Append("               )  OR ");

						sqlBuilder.Append(" (");
						sqlBuilder.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
						sqlBuilder.Append(" )");
					}
					if(Constants.Login.m_RangeLevel.Equals(3)){
						sqlBuilder.Append("  [ID] IN  ");
						sqlBuilder.Append("               (");
						// Level 3 ANDs three pairs, and each pair is met by either its main or its
						// secondary column.
						sqlBuilder.Append("                   SELECT [ID] from " + IxveNix.Win.Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");
						sqlBuilder.Append("               )  OR ");

						sqlBuilder.Append(" (");
						sqlBuilder.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
						sqlBuilder.Append(" )");
					}

					conArrayList.Add(new System.Collections.DictionaryEntry("", sqlBuilder.ToString()));
				}
				else if(Constants.Login.V_PERMCODE_VRR)
				{
					// VRR alone uses the same range subqueries but without the OR on the user's
					// own pastor columns, so only records inside the user's ranges are visible.
					sqlBuilder = new StringBuilder();
					if(Constants.Login.m_RangeLevel.Equals(1)){
						sqlBuilder.Append("  [ID] IN  ");
						sqlBuilder.Append("               (");
						sqlBuilder.Append("                   SELECT [ID] from " + IxveNix.Win.Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
						sqlBuilder.Append("               )  ");
					}
					if(Constants.Login.m_RangeLevel.Equals(2)){
						sqlBuilder.Append("  [ID] IN  ");
						sqlBuilder.Append("               (");
						sqlBuilder.Append("                   SELECT [ID] from " + IxveNix.Win.Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");
						sqlBuilder.Append("               )  ");
					}
					if(Constants.Login.m_RangeLevel.Equals(3)){
						sqlBuilder.Append("  [ID] IN  ");
						sqlBuilder.Append("               (");
						sqlBuilder.Append("                   SELECT [ID] from " + IxveNix.Win.Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");
						sqlBuilder.Append("               )  ");
					}

					conArrayList.Add(new System.Collections.DictionaryEntry("", sqlBuilder.ToString()));
				}
				else if(Constants.Login.V_PERMCODE_VPR) //  내일사역보고서 조회 권한만 있으면
				{
					// VPR alone limits the rows to records where the logged-in USERPID is the P1,
					// P2 or P5 pastor.
					sqlBuilder = new StringBuilder();
					sqlBuilder.Append(" (");
					sqlBuilder.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
					sqlBuilder.Append(" )");

					conArrayList.Add(new System.Collections.DictionaryEntry("", sqlBuilder.ToString()));
				}
				else
				{
					// Without any permission flag, a keyed ID entry with a fixed value is added
					// instead of a fragment.
					conArrayList.Add(new System.Collections.DictionaryEntry("ID", -9999999));
				}

				if(!btnRangeSearch.Visible)
				{
					// When btnRangeSearch is hidden, a keyed P1 condition with a fixed text value
					// is added as well.
					conArrayList.Add(new System.Collections.DictionaryEntry("P1","검색불가"));
				}

				// DAY holds the start/end pair as a nested DictionaryEntry, which is the form this
				// list uses for a date range.
				conArrayList.Add(new System.Collections.DictionaryEntry("DAY", new System.Collections.DictionaryEntry(timeIODateStart.Value, timeIODateEnd.Value)));
				conArrayList.Add(new System.Collections.DictionaryEntry("DELETE_FLAG", "S"));

				sqlBuilder = new StringBuilder();
				// Besides SELECT *, the query supplies the aliases BUNJIDEC, CONTDEC, HANDPHONEDEC
				// and TELDEC. The copy loop below reads those alias names, not the stored columns.
				sqlBuilder.AppendLine(" SELECT *,  ");

				// An empty or "ALL" USEENCYPTOPT decrypts all four ...ENC columns with
				// ftnGetDecryptNData and EVNKEY. "PART" decrypts only CONTENC and aliases the
				// plain BUNJI, HANDPHONE and TEL columns.
				if(IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
				{
					sqlBuilder.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', BUNJIENC) BUNJIDEC, ");
					sqlBuilder.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
					sqlBuilder.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONEDEC, ");
					sqlBuilder.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC) TELDEC ");
				}
				else if(IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART")){
					sqlBuilder.AppendLine("BUNJI BUNJIDEC, ");
					sqlBuilder.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
					sqlBuilder.AppendLine("HANDPHONE HANDPHONEDEC, ");
					sqlBuilder.AppendLine("TEL TELDEC ");
				}

				sqlBuilder.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.V_P);
				sqlBuilder.AppendLine(SQLStringBuilder.GetWhere(conArrayList, SQLStringBuilder.AndOr.AND));
				// Rows come from the V_P view with the newest DAY first, and the print table keeps
				// that order.
				sqlBuilder.AppendLine(" ORDER BY DAY DESC ");


				// The list is replaced rather than cleared, because the visit query text above is
				// already built from the old list.
				conArrayList = new ArrayList();
				conArrayList.Add(new System.Collections.DictionaryEntry("IODATE", new System.Collections.DictionaryEntry(timeIODateStart.Value, timeIODateEnd.Value)));
				if(txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0")){
					// As in the visit conditions, empty text and "0" both become P1ID 0.
					conArrayList.Add(new System.Collections.DictionaryEntry("P1ID", 0));
				}else{
					conArrayList.Add(new System.Collections.DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));
				}

				// DateTime.Parse throws on text it cannot read, which ends the fill through the
				// catch. AddDays rolls month and year over, and the format pads the year to four
				// digits and the month and day to two.
				DateTime dt = DateTime.Parse(timeIODateStart.Value);
				DateTime dt1 = dt.AddDays(1);
				string tDate1 = String.Format("{0:0000}", dt1.Year) + "-" + String.Format("{0:00}", dt1.Month) + "-" + String.Format("{0:00}", dt1.Day);

				StringBuilder planSqlBuilder = new StringBuilder();
				planSqlBuilder.AppendLine(" SELECT * ");
				planSqlBuilder.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.DAYPLAN);
				planSqlBuilder.AppendLine(SQLStringBuilder.GetWhere(conArrayList, SQLStringBuilder.AndOr.AND));

				// Day plans are loaded and appended before the visit query runs. Nothing here
				// clears _printDataWeekPlan or _printDataPlan, so rows are added to whatever the
				// tables already hold.
				DataSet ds3 = DataAccess.GetDataSet(planSqlBuilder.ToString());

				if(ds3.Tables[0].Rows.Count > 0)
				{
					foreach(DataRow dr3 in ds3.Tables[0].Rows)
					{
						DataRow _newRow = _printDataWeekPlan.NewRow();
						// Only empty text maps to 0m here; "0" converts to the same value through
						// Convert.ToDecimal.
						_newRow["PASTORID"] = txtP1ID.Text.Equals("") ? 0m : Convert.ToDecimal(txtP1ID.Text);
						_newRow["DAY"] = dr3["IODATE"];
						_newRow["DAYPLAN"] = dr3["DAYPLAN"];
						_newRow["BOSSSAY"] = dr3["BOSSSAY"];
						_newRow["BOSSSAYRE"] = dr3["BOSSSAYRE"];
						_newRow["DAYRESULT"] = dr3["DAYRESULT"];
						//출/퇴근시간이 네 자리이면 시분으로 보여주도록 처리
						if(Convert.ToString(dr3["ATTENDANCETIME"]).Length == 4)
						{
							// Four-digit times are split into hour and minute, for example "0830"
							// becomes "08시 30분". Any other length leaves the column at its
							// default.
							_newRow["ATTENDANCETIME"] = dr3["ATTENDANCETIME"].ToString().Substring(0,2) + "시 " + dr3["ATTENDANCETIME"].ToString().Substring(2,2) + "분";
						}
						if(Convert.ToString(dr3["LEAVINGTIME"]).Length == 4)
						{
							_newRow["LEAVINGTIME"] = dr3["LEAVINGTIME"].ToString().Substring(0,2) + "시 " + dr3["LEAVINGTIME"].ToString().Substring(2,2) + "분";
						}
						_newRow["DAWNPRAY"] = dr3["DAWNPRAY"];
						_newRow["SPORTS"] = dr3["SPORTS"];
						_newRow["starttime"] = dr3["starttime"];
						_newRow["endtime"] = dr3["endtime"];
						_newRow["yoil"] = dr3["yoil"];
						_newRow["nextweek"] = dr3["nextweek"];
						_printDataWeekPlan.Rows.Add(_newRow);
					}
				}

				// Each visit row becomes one _printDataPlan row, and the decoded aliases stand in
				// for the stored columns.
				DataSet ds = DataAccess.GetDataSet(sqlBuilder.ToString());
				
				if(ds.Tables[0].Rows.Count > 0)
				{
					foreach(DataRow dr in ds.Tables[0].Rows)
					{
						DataRow _newRow = _printDataPlan.NewRow();
						_newRow["PASTORID"] = Convert.ToDecimal(txtP1ID.Text);
						// DBNull parts join as empty strings, so a missing SIDO, GUGUN or DONG
						// leaves extra spaces rather than failing.
						_newRow["ADDR"] = dr["SIDO"] + " " + dr["GUGUN"] + " " + dr["DONG"] + " " + dr["BUNJIDEC"];
						_newRow["RANGE"] = dr["RANGE"];
						_newRow["RANGE1"] = dr["RANGE1"];
						_newRow["RANGE2"] = dr["RANGE2"];
						// The three range values are joined with spaces and a trailing space, for
						// example "A", "B", "C" give "A B C ". SRANGETOTAL below follows the same
						// pattern.
						_newRow["RANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " ";
						_newRow["SRANGE"] = dr["SRANGE"];
						_newRow["SRANGE1"] = dr["SRANGE1"];
						_newRow["SRANGE2"] = dr["SRANGE2"];
						_newRow["SRANGETOTAL"] = dr["SRANGE"] + " " + dr["SRANGE1"] + " " + dr["SRANGE2"] + " ";
						_newRow["NAME"] = dr["NAME"];
						_newRow["NAMEDISTINCT"] = dr["NAMEDISTINCT"];
						// The name and NAMEDISTINCT are joined without a separator, for example
						// "ABC" and "1" give "ABC1".
						_newRow["NAMETOTAL"] = dr["NAME"].ToString() + dr["NAMEDISTINCT"];
						//  사역자의 심방일지의 정보는 사역자본인의 심방일지임으로 무조건 가져온다.
							_newRow["DAY"] = dr["DAY"];
							_newRow["STATE"] = dr["STATE"];
							_newRow["STATE1"] = dr["STATE1"];
							_newRow["CVNAME"] = dr["CVNAME"];
							_newRow["CVNAME1"] = dr["CVNAME1"];
							// CONT, TEL and HANDPHONE take the decoded aliases, so their content
							// depends on the USEENCYPTOPT branch chosen above.
							_newRow["CONT"] = dr["CONTDEC"];
							_newRow["CONT1"] = dr["CONT1"];
							_newRow["TEL"] = dr["TELDEC"];
							_newRow["HANDPHONE"] = dr["HANDPHONEDEC"];
							_newRow["SEC"] = dr["SEC"];
							_newRow["SEC1"] = dr["SEC1"];
							_newRow["P1"] = dr["P1"];
							_newRow["P2"] = dr["P2"];
							_newRow["P3"] = dr["P3"];
							_newRow["P4"] = dr["P4"];
							_newRow["VPLACE"] = dr["VPLACE"];
							// PARTNER and BOGOMAN are read only for this one trimmed, lower-cased
							// C_ENV value. In other environments these print columns stay unset.
							if(IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("veltetec"))
							{
								_newRow["PARTNER"] = dr["PARTNER"];
								_newRow["BOGOMAN"] = dr["BOGOMAN"];
							}
							 
						_newRow["ILEVEL"] = dr["ILEVEL"];
						// HID keeps the visit record's own ID next to the copied fields.
						_newRow["HID"] = dr["ID"];
						_printDataPlan.Rows.Add(_newRow);
					}
				}
				else
				{
					// An empty result still adds one blank row, so _printDataPlan has at least one
					// row after the query succeeds.
					DataRow _newRow = _printDataPlan.NewRow();
					_printDataPlan.Rows.Add(_newRow);
				}
			}
			catch (Exception ex)
			{
				// An exception here stops the fill part-way, and rows already appended remain in
				// the tables.
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
				
			}
		}

		// Reads the day plan of the start date into the member fields.
		private void GetDayPlan()
		{
			try
			{
				ArrayList conArrayList = new ArrayList();
				if(txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0")){
					conArrayList.Add(new System.Collections.DictionaryEntry("P1ID", 0));
				}else{
					// Unlike the span query, the id is converted with Convert.ToInt32 here.
					conArrayList.Add(new System.Collections.DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));			
				}
				
				// Only the start date is matched, as a single IODATE value rather than a range.
				conArrayList.Add(new System.Collections.DictionaryEntry("IODATE", timeIODateStart.Value));
	
				StringBuilder sqlBuilder = new StringBuilder();
				sqlBuilder.AppendLine(" SELECT * ");
				sqlBuilder.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.DAYPLAN);
				sqlBuilder.AppendLine(SQLStringBuilder.GetWhere(conArrayList, SQLStringBuilder.AndOr.AND));

				DataSet ds = DataAccess.GetDataSet(sqlBuilder.ToString());
				DataTable tb = ds.Tables[0];
				// When several rows match, the last one wins. When none match, the three fields
				// keep their earlier values.
				foreach(DataRow row in tb.Rows)
				{
					_tDayPlan = row["DAYPLAN"].ToString();
					_tDayResult = row["DAYRESULT"].ToString();
					_tBossSay = row["BOSSSAY"].ToString();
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

		private void SetLastVisitDay(string hid)
		{
			try
			{
				// An empty or "0" hid does nothing. Otherwise the update is handed to PTable along
				// with the login's id, pid and name.
				if(!hid.Equals("") && !hid.Equals("0"))
				{
					IxveNix.Win.DimodeUtils.PTable.SetLastVisitDay(hid, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME);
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

		#region 이벤트핸들러

		private void txtNAME_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// Leaving the name box runs the same search as the search button.
				btnManSearch_Click(sender, e);
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void txtNAME_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(txtName.Text.Equals(""))
				{
					// Clearing the name also clears txtID, so an id is not left paired with a
					// blank name.
					txtID.Text = "";
				}
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Returns false and shows the same message when txtID is empty or "0", or when
		/// PTable.IsIdNameCheck rejects the id and name pair. The focus moves only in the second
		/// case. With no catch, errors from the check reach the caller.
		/// </summary>
		private bool CheckIdName()
		{
			bool result = true;
			try
			{
				if(txtID.Text.Equals("") || txtID.Text.Equals("0"))
				{
					result = false;
					InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
				}
				else
				{
					if(!IxveNix.Win.DimodeUtils.PTable.IsIdNameCheck(txtID.Text, txtName.Text))
					{
						result = false;
						InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
						txtName.Focus();
					}
				}
			}
			finally
			{
			}
			return result;
		}

		#endregion

		#region 버튼 이벤트핸들러

		private void btnBOSSSAY_Click(object sender, System.EventArgs e)
		{
			try
			{
				ArrayList _updateFieldArrList		= new ArrayList();
				ArrayList _updateConditionArrList	= new ArrayList();
				ArrayList _insertFieldArrList		= new ArrayList();
				
				ArrayList _SelectCal = new ArrayList();
				_SelectCal.Add("P1ID");
				_SelectCal.Add("DAYPLAN");

				ArrayList _updateSelectCondition	= new ArrayList();
				// The day-plan row is identified by the IODATE from timeIODATE plus P1ID. The
				// select only checks whether that row exists, which decides between update and
				// insert.
				_updateSelectCondition.Add(new System.Collections.DictionaryEntry("IODATE", timeIODATE.timeDateValue));
				if(txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
				{
					_updateSelectCondition.Add(new System.Collections.DictionaryEntry("P1ID", 0));
				}
				else
				{
					_updateSelectCondition.Add(new System.Collections.DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));
				}

				string sqlSelectStr = SQLStringBuilder.GetSelectClause(_SelectCal, IxveNix.Win.Constants.TblNm.DAYPLAN, _updateSelectCondition, null);

				int execResult = 0;
				DataSet ds = DataAccess.GetDataSet(sqlSelectStr);
				if(ds.Tables[0].Rows.Count > 0)
				{
					_updateFieldArrList		= new ArrayList();
					// Single quotes are removed before the memo text goes into the SQL, so "it's"
					// is stored as "its".
					_updateFieldArrList.Add(new System.Collections.DictionaryEntry("BOSSSAY" ,  memoBOSSSAY.Text.Replace("'","")));
					// IODATE1 records the server's date at the moment of saving.
					_updateFieldArrList.Add(new System.Collections.DictionaryEntry("IODATE1" ,  IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10()));

					_updateConditionArrList = new System.Collections.ArrayList();
					_updateConditionArrList.Add(new System.Collections.DictionaryEntry("IODATE", timeIODATE.timeDateValue));
					if(txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
					{
						_updateConditionArrList.Add(new System.Collections.DictionaryEntry("P1ID", 0));
					}
					else
					{
						_updateConditionArrList.Add(new System.Collections.DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));
					}

					string sqlUpdateStr = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.DAYPLAN, _updateFieldArrList, _updateConditionArrList);
					// Execute receives the form name and tab text plus the button caption. The
					// cast means this handler must be wired to a DimodeFlatButton.
					execResult = DataAccess.Execute(sqlUpdateStr, this.Name + ":" + tabDayPlan.Text, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, "-1", "없음");

					// Zero affected rows is treated as a failure. The exception skips the refresh
					// below and is reported by DisplayError.
					if(execResult == 0)
						throw new Exception("DB처리시 문제가 발생하였습니다.");
				}
				else
				{
					_insertFieldArrList = new ArrayList();
					_insertFieldArrList.Add(new System.Collections.DictionaryEntry("IODATE", timeIODATE.timeDateValue));
					_insertFieldArrList.Add(new System.Collections.DictionaryEntry("IODATE1", IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10()));
					// Only an insert sets P1, from comboP1, together with the new row's date and
					// pastor.
					_insertFieldArrList.Add(new System.Collections.DictionaryEntry("P1", comboP1.SelectedItemValue));
					if(txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
					{
						_insertFieldArrList.Add(new System.Collections.DictionaryEntry("P1ID", 0));
					}
					else
					{
						_insertFieldArrList.Add(new System.Collections.DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));
					}

					_insertFieldArrList.Add(new System.Collections.DictionaryEntry("BOSSSAY", memoBOSSSAY.Text.Replace("'","")));	

					string sqlInsertStr = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.DAYPLAN, _insertFieldArrList);
					execResult = DataAccess.Execute(sqlInsertStr, this.Name + ":" + tabDayPlan.Text, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, "-1", "없음");
					
					if(execResult == 0)
						throw new Exception("DB처리시 문제가 발생하였습니다.");
				}

				// After saving, the grid is refilled and left with no current cell.
				FillDayPlanInfo();
				DvDayPlanRes.CurrentCell = null;
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{

			}
		}

		// 담임자
		private void txtP2_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(txtP2.Text.Equals("")) txtP2ID.Text = "";
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		// 담임자
		private void txtP2_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// If an id is already set, nothing is searched again. Clearing the text through
				// txtP2_TextChanged resets the id first.
				if(!txtP2ID.Text.Trim().Equals(""))
					return;

				if(txtP2.Text.Length==0)
					txtP2ID.Text = string.Empty;
				else 
				{
					//이름검색(동명이인이 존재할때 동명이인을 선택할 수 있는 팝업 을 띄어준다)
					DimodeChurch.Forms.공통.동명이인선택 dlg = new DimodeChurch.Forms.공통.동명이인선택();
					// The result's Key is the id and its Value is the name. If either is null, the
					// typed text stays as it is and no id is set.
					DictionaryEntry pidValue = dlg.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtP2.Text, "");

					if(pidValue.Key == null || pidValue.Value == null)
						return;

					txtP2ID.Text = pidValue.Key.ToString();
					// The chosen name replaces the typed text, so the box shows the full matching
					// name.
					txtP2.Text = pidValue.Value.ToString();
				}
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void SetVisitVisible()
		{
			try
			{
				// The buttons are hidden first, so they stay hidden when no permission row matches
				// or the query fails.
				btnVisitNew.Visible		= false;
				btnVisitModify.Visible	= false;
				btnVisitDelete.Visible	= false;

				System.Text.StringBuilder sqlBuilder = new System.Text.StringBuilder();
				if(Constants.Login.GROUPNO.Equals(""))
				{
					sqlBuilder.AppendLine(" SELECT * ");
					sqlBuilder.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
					sqlBuilder.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = 1 AND PROGRAMID = 'SearchVisit' "); 
				}
				else
				{
					sqlBuilder.AppendLine(" SELECT * ");
					sqlBuilder.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
					sqlBuilder.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO) );
					sqlBuilder.AppendLine(" AND SUBSYSTEMNO = 1 ");
					sqlBuilder.AppendLine(" AND PROGRAMID = 'SearchVisit' ");
				}
				
				DataSet ds = DataAccess.GetDataSet(sqlBuilder.ToString());
				if(ds.Tables[0].Rows.Count > 0)
				{
					// Only the first matching row counts, and its NEW, MODIFY and DELETE flags go
					// through GetBoolByStar.
					btnVisitNew.Visible		= IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["NEW"].ToString());
					btnVisitModify.Visible	= IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["MODIFY"].ToString());
					btnVisitDelete.Visible	= IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["DELETE"].ToString());
				}

				// The 21st character (index 20) of _permcode controls the history tab. Substring
				// throws if _permcode is shorter than 21 characters.
				if(_permcode.Substring(20,1).Equals("1"))
				{
					tabHistoryVisit.Enabled = true;
				}else{
					tabHistoryVisit.Enabled = false;
				}
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		#endregion

		#region 다음주 계획 시작일 종료일
		private void timeIODateStart_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// A new start date resets the end to the same day, giving a one-day range, and
				// then sets the next-week start.
				timeIODateEnd.Value = timeIODateStart.Value;
				FillNextweekPlan(this.timeIODateStart.Text);
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		// 다음주일자 채우기
		private void FillNextweekPlan(string day)
		{
			try
			{
				if(day == string.Empty)
					return;

				DateTime dt = Convert.ToDateTime(day);
				DateTime dt2;

				dt2 = new DateTime();  
				// The next-week date is seven days on, so it always falls on the same weekday as
				// the start.
				dt2 = dt.AddDays(7);
				string _dt2 = DimodeDate.GetShortDateString(dt2);
				juganstart.Text = _dt2.ToString();
				// The text shown in juganstart is also kept in _juganstart.
				_juganstart = juganstart.Text;
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		// 다음주일자 채우기
		private void FillNextweekPlan2(string day)
		{
			try
			{
				if(day == string.Empty)
					return;

				DateTime dt = Convert.ToDateTime(day);
				DateTime dt2;

				dt2 = new DateTime();  
				dt2 = dt.AddDays(7);
				// This version formats the date explicitly as yyyy-MM-dd instead of
				// GetShortDateString, and writes it to juganend and _juganend.
				string _dt2 = String.Format("{0:yyyy-MM-dd}", Convert.ToDateTime(dt2));
				juganend.Text = _dt2.ToString();
				_juganend = juganend.Text;
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		//다음주 일자 끝

		#endregion

		#region 사역일지 입력 첫번째화면으로 이동
		private void DvDayPlanRes_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				// Without a selected row the form stays on the grid tab.
				if(DvDayPlanRes.CurrentRow == null)
					return;
				// Switching to tab index 1 happens before the panels are filled, so the entry view
				// opens with the selected row's plan.
				dimodeTabControl1.SelectedIndex = 1;

				FillDayPlanResPanelInfo();
				FillBossMemo();
				if(IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("dalritor"))
				{
				}
				else
				{
					FillNextDayPlan(timeIODATE.timeDateValue);
				}

				// The day name is derived from the timeIODATE value, not from the grid row.
				string _yoil = IxveNix.Win.DimodeUtils.DimodeDate.GetDayName(timeIODATE.timeDateValue);
				yoil.Text = _yoil.ToString();

			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		#endregion

		private void DvDayPlanRes_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
		}

		private void btnPrev_Click(object sender, System.EventArgs e)
		{
			// Moves back to the grid tab without saving or clearing anything.
			dimodeTabControl1.SelectedIndex = 0;
		}

		private void timeIODATE_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{	
			// A date change refills today's plan, the next-day plan (except in "dalritor") and the
			// comment, in the same order as the double-click handler.
			FillTodayDayPlan();

			if(IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("dalritor"))
			{
			}
			else
			{
				FillNextDayPlan(timeIODATE.timeDateValue);
			}
			
			FillBossMemo();

			string _yoil = IxveNix.Win.DimodeUtils.DimodeDate.GetDayName(timeIODATE.timeDateValue);
			yoil.Text = _yoil.ToString();
		}

		private void timeDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
		}
	}
}
