/*
 * Builds and runs one SQL query that lists the people under the selected area tree node, with
 * their attendance marks for the current week and the five weeks before it, and binds the result
 * to the attendance grid. FillAttendInfo first builds an inner people SELECT filtered by the
 * node's path and by extra state and relative conditions. It then left-joins that SELECT to the
 * attendance rows for the session year (and, when the five weeks cross a year boundary, the
 * previous year) and to a per-person count of 'O' marks. FillRangeTreeInfo fills treeArea with up
 * to four levels of range names, which FillAttendInfo reads back through SelectedNode.Level and
 * the Parent chain. Exceptions in either method are caught and passed to DisplayError.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;
using IxveNix.Win.Controls;
using IxveNix.Win;

namespace DimodeChurch.Forms.출결
{
	public partial class 출결 : DimodeChurch.Forms.DimodeBaseSDI
	{
		#region 출석_데이터 조회
		/// <summary>
		/// Reads timeWeek, monthWeekPicker, treeArea, txtWeek, the sort radio buttons and the StDf
		/// settings. It sets PreWeekFieldName, CurWeekFieldName, XCurWeekFieldName,
		/// CurReasonFieldName, _dataSetAttend and the grid's DataSource, then calls
		/// ApplyStyleAttend and FillStatistic. A txtWeek value that is not an integer throws, and
		/// the exception ends up in DisplayError.
		/// </summary>
		public void FillAttendInfo()
		{
			try
			{
				System.Text.StringBuilder strSql = new System.Text.StringBuilder();

				ArrayList alParams = new ArrayList();
				DateTime tw = DateTime.Parse(timeWeek.Value.ToString());
				// Going back 35 days reaches the start of the five-week window. sixweek is used to
				// find the last week number of the earlier session, and its first four characters
				// become the year filter of the cross-year join.
				tw = tw.AddDays(-35);
				string sixweek = IxveNix.Win.DimodeUtils.DimodeDate.GetShortDateString(tw);
				// Session year of the date picked in monthWeekPicker; every attendance subquery
				// except ATT_Temp1 filters on it.
				string year = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
				string conRange = string.Empty;
				string sconRange = string.Empty;

				DimodeTreeView tv = (DimodeTreeView)(this.treeArea);					

				// With nothing selected, "1 = 1" keeps the WHERE clause valid and matches every
				// person.
				if ( tv.SelectedNode == null)
				{
					alParams.Add(new System.Collections.DictionaryEntry("", "1 = 1"));
				}
				else if (tv.SelectedNode.Level == 0)
				{
					// A top-level node matches a person whose primary RANGE or secondary SRANGE
					// equals its text.
					conRange = "(RANGE = '" + EscapeSql(tv.SelectedNode.Text) + "' OR SRANGE = '" + EscapeSql(tv.SelectedNode.Text) + "')";
					alParams.Add(new System.Collections.DictionaryEntry("", conRange));
				}
				else if (tv.SelectedNode.Level == 1)
				{
					// Deeper levels compare the whole path from the root, once against the RANGE
					// columns and once against the SRANGE columns, joined by OR. For example, node
					// "C" under "B" under "A" gives (RANGE='A' AND RANGE1='B' AND RANGE2='C') OR
					// (SRANGE='A' AND SRANGE1='B' AND SRANGE2='C').
					conRange = "(RANGE = '" + EscapeSql(tv.SelectedNode.Parent.Text) + "' AND RANGE1 = '" + EscapeSql(tv.SelectedNode.Text) + "')";
					sconRange = "(SRANGE = '" + EscapeSql(tv.SelectedNode.Parent.Text) + "' AND SRANGE1 = '" + EscapeSql(tv.SelectedNode.Text) + "')";
					alParams.Add(new System.Collections.DictionaryEntry("", conRange + " OR " + sconRange));
				}
				else if (tv.SelectedNode.Level == 2)
				{
					conRange = "(RANGE = '" + EscapeSql(tv.SelectedNode.Parent.Parent.Text) + "' AND RANGE1 = '" + EscapeSql(tv.SelectedNode.Parent.Text) + "' AND RANGE2 = '" + EscapeSql(tv.SelectedNode.Text) + "')";
					sconRange = "(SRANGE = '" + EscapeSql(tv.SelectedNode.Parent.Parent.Text) + "' AND SRANGE1 = '" + EscapeSql(tv.SelectedNode.Parent.Text) + "' AND SRANGE2 = '" + EscapeSql(tv.SelectedNode.Text) + "')";
					alParams.Add(new System.Collections.DictionaryEntry("", conRange + " OR " + sconRange));
				}
				else if (tv.SelectedNode.Level == 3)
				{
					// Level 3 is the deepest level FillRangeTreeInfo builds; a deeper node would
					// add no condition at all.
					conRange = string.Format("(RANGE = '{0}' AND RANGE1 = '{1}' AND RANGE2 = '{2}' AND RANGE3 = '{3}')", EscapeSql(tv.SelectedNode.Parent.Parent.Parent.Text), EscapeSql(tv.SelectedNode.Parent.Parent.Text), EscapeSql(tv.SelectedNode.Parent.Text), EscapeSql(tv.SelectedNode.Text));
					sconRange = string.Format("(SRANGE = '{0}' AND SRANGE1 = '{1}' AND SRANGE2 = '{2}' AND SRANGE3 = '{3}')", EscapeSql(tv.SelectedNode.Parent.Parent.Parent.Text), EscapeSql(tv.SelectedNode.Parent.Parent.Text), EscapeSql(tv.SelectedNode.Parent.Text), EscapeSql(tv.SelectedNode.Text));
					alParams.Add(new System.Collections.DictionaryEntry("", conRange + " OR " + sconRange));
				}



				// Columns of the inner people query (P_Temp). Every unaliased name the outer list
				// reads from P_Temp must come from here, including the HANDPHONE, TEL and boss
				// aliases.
				ArrayList alFields = new ArrayList();
				alFields.Add("ID");
				alFields.Add("NAME");
				alFields.Add("NAMEDISTINCT");
				alFields.Add("CVNAME");
				alFields.Add("RELATIVE");
				alFields.Add("REGDAY");
				// An empty or "ALL" setting decrypts the phone numbers in the database and aliases
				// them to HANDPHONE and TEL. "PART" reads the plain columns, and any other value
				// adds neither column.
				if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
				{
					alFields.Add("dbo.ftnGetDecryptNData('" + DimodeChurch.Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
					alFields.Add("dbo.ftnGetDecryptNData('" + DimodeChurch.Constants.EVNKEY + "', TELENC) TEL");
				}
				else if (StDf.USEENCYPTOPT.Equals("PART"))
				{
					alFields.Add("HANDPHONE");
					alFields.Add("TEL");
				}
				alFields.Add("HID");
				alFields.Add("RANGE");
				alFields.Add("RANGE1");
				alFields.Add("RANGE2");
				alFields.Add("RANGE3");
				alFields.Add("RANGE2CODE");
				alFields.Add("RANGE3CODE");
				alFields.Add("SEX");
				alFields.Add("BIRTH");
				alFields.Add("RVNAME");
				alFields.Add("RVORD");
				alFields.Add("STATE");

                string strYear = EscapeSql(_mdiForm.cboYear.Text);

				// A depth of "4" calls the boss function that also takes RANGE3; any other depth
				// uses the two-level variant. The encrypted mode calls the "New" functions, which
				// take the key as well. Every branch aliases its results to RANGE2BOSS and
				// RANGE2BOSS1, so the outer query does not depend on which branch ran.
				if (StDf.RANGEDEPTH.Equals("4"))
				{
					if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
					{
                        alFields.Add("dbo.ftnGetNewRange3Boss('" + DimodeChurch.Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, RANGE3,'" + StDf.TRANGE3BOSSNAME + "','" + strYear + "') AS RANGE2BOSS");
                        alFields.Add("dbo.ftnGetNewRange3Boss('" + DimodeChurch.Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, RANGE3,'" + StDf.TRANGE3BOSSNAME1 + "','" + strYear + "') AS RANGE2BOSS1");
					}
					else
					{
						alFields.Add("dbo.ftngetrange3boss(RANGE, RANGE1, RANGE2, RANGE3,'" + StDf.TRANGE3BOSSNAME + "','" + strYear + "') AS RANGE2BOSS");
						alFields.Add("dbo.ftngetrange3boss(RANGE, RANGE1, RANGE2, RANGE3,'" + StDf.TRANGE3BOSSNAME1 + "','" + strYear + "') AS RANGE2BOSS1");
					}
				}
				else
				{
					if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
					{
                        alFields.Add("dbo.ftnGetNewRange2Boss('" + DimodeChurch.Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, '" + StDf.TRANGE2BOSSNAME + "','" + strYear + "') AS RANGE2BOSS");
                        alFields.Add("dbo.ftnGetNewRange2Boss('" + DimodeChurch.Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, '" + StDf.TRANGE2BOSSNAME1 + "','" + strYear + "') AS RANGE2BOSS1");
					}
					else
					{
						alFields.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + StDf.TRANGE2BOSSNAME + "','" + strYear + "') AS RANGE2BOSS");
						alFields.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + StDf.TRANGE2BOSSNAME1 + "','" + strYear + "') AS RANGE2BOSS1");
					}
				}
				alFields.Add("CVNAME1");
				alFields.Add("STATE1");
				alFields.Add("STATE3");
				alFields.Add("CVORD");
				alFields.Add("CORE");
				alFields.Add("RELAORD");
				alFields.Add("SRANGE");
				alFields.Add("SRANGE1");
				alFields.Add("SRANGE2");
				alFields.Add("SRANGE3");
				alFields.Add("SRANGE2CODE");
				alFields.Add("SRANGE3CODE");
				// Same choice of boss function as above, applied to the secondary SRANGE columns
				// to produce SRANGE2BOSS and SRANGE2BOSS1.
				if (StDf.RANGEDEPTH.Equals("4"))
				{
					if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
					{
                        alFields.Add("dbo.ftnGetNewRange3Boss('" + DimodeChurch.Constants.EVNKEY + "', SRANGE, SRANGE1, SRANGE2, SRANGE3,'" + StDf.TRANGE3BOSSNAME + "','" + strYear + "') AS SRANGE2BOSS");
						alFields.Add("dbo.ftnGetNewRange3Boss('" + DimodeChurch.Constants.EVNKEY + "', SRANGE, SRANGE1, SRANGE2, SRANGE3,'" + StDf.TRANGE3BOSSNAME1 + "','" + strYear + "') AS SRANGE2BOSS1");
					}
					else
					{
						alFields.Add("dbo.ftngetrange3boss(SRANGE, SRANGE1, SRANGE2, SRANGE3,'" + StDf.TRANGE3BOSSNAME + "','" + strYear + "') AS  SRANGE2BOSS");
						alFields.Add("dbo.ftngetrange3boss(SRANGE, SRANGE1, SRANGE2, SRANGE3,'" + StDf.TRANGE3BOSSNAME1 + "','" + strYear + "') AS SRANGE2BOSS1");
					}
				}
				else
				{
					if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
					{
                        alFields.Add("dbo.ftnGetNewRange2Boss('" + DimodeChurch.Constants.EVNKEY + "', SRANGE, SRANGE1, SRANGE2, '" + StDf.TRANGE2BOSSNAME + "','" + strYear + "') AS SRANGE2BOSS");
                        alFields.Add("dbo.ftnGetNewRange2Boss('" + DimodeChurch.Constants.EVNKEY + "', SRANGE, SRANGE1, SRANGE2, '" + StDf.TRANGE2BOSSNAME1 + "','" + strYear + "') AS SRANGE2BOSS1");
					}
					else
					{
						alFields.Add("dbo.ftngetrange2boss(SRANGE, SRANGE1, SRANGE2, '" + StDf.TRANGE2BOSSNAME + "','" + strYear + "') AS SRANGE2BOSS");
						alFields.Add("dbo.ftngetrange2boss(SRANGE, SRANGE1, SRANGE2, '" + StDf.TRANGE2BOSSNAME1 + "','" + strYear + "') AS SRANGE2BOSS1");
					}
				}

				// Combines the field list, the bracketed people table and the single node
				// condition into one SELECT, joining the conditions with AND.
				string strPTABLE = SQLStringBuilder.GetSelectClause(alFields, "[" + TblNm.PTABLE + "]", alParams, SQLStringBuilder.AndOr.And);

				// These two calls must run first, because they set the condition strings appended
				// next. The four strings are appended as-is, so each has to be empty or carry its
				// own connector.
				SetState1Condition();
				SetRlativecondition();

				strPTABLE += _strState;
				strPTABLE += _strState1;
				strPTABLE += _strState3;
				strPTABLE += _strrelative;

				// Example with iweek = 3 and maxweek = 52: the loop gives 2, 1, 0→52, 51, 50, so
				// PreWeekFieldName becomes W02, W01, W52, W51, W50.
				int[] week = new int[5];

				int iweek = int.Parse(txtWeek.Text);
				int maxweek = 0;
				// maxweek is the week-of-year of the date returned for sixweek. It is added to any
				// week number that falls below 1, so the wrapped numbers continue from the end of
				// the earlier session.
				string maxweekstr = DimodeAtt.Instance.GetDateBySessionLastSortDateTime(sixweek);
				maxweek = IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(DateTime.Parse(maxweekstr));

				//지난주, 지지난주.....5주전 까지 week 변수에 셋팅
				for(int i=0; i<5;i++)
				{
					week[i] = iweek - i - 1;
					if(week[i] < 1)
					{
						week[i] += maxweek;
					}
					PreWeekFieldName[i] = "W" + string.Format("{0:D2}", week[i]);
				}

				// Current-week column names, zero-padded to two digits. The attendance mark is W,
				// X is the X column, and REASON is the reason column.
				CurWeekFieldName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
				XCurWeekFieldName = "X" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
				CurReasonFieldName = "REASON" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

				// Outer SELECT over the joined subqueries. ID, NAME and NAMEDISTINCT are qualified
				// with P_Temp; ID also exists in ATT_Temp and atttotal. M5–M1, C1, R1 and U come
				// from the attendance subqueries.
				alFields.Clear();
				alFields.Add(new DictionaryEntry("P_Temp.ID", "ID"));
				alFields.Add(new DictionaryEntry("P_Temp.NAME", "NAME"));
				alFields.Add(new DictionaryEntry("P_Temp.NAMEDISTINCT", "NAMEDISTINCT"));
				alFields.Add("CVNAME");
				alFields.Add("RELATIVE");				
				alFields.Add("M5");
				alFields.Add("M4");
				alFields.Add("M3");
				alFields.Add("M2");
				alFields.Add("M1");
				alFields.Add("C1");				
				alFields.Add("REGDAY");
				alFields.Add("HANDPHONE");
				alFields.Add("TEL");
				alFields.Add("R1");
				alFields.Add("HID");
				alFields.Add("U");
				alFields.Add("RANGE");
				alFields.Add("RANGE1");
				alFields.Add("RANGE2");
				alFields.Add("RANGE3");
				alFields.Add("RANGE2CODE");
				alFields.Add("RANGE3CODE");
				alFields.Add("RANGE2BOSS");
				alFields.Add("RANGE2BOSS1");
				alFields.Add("SEX");
				alFields.Add("BIRTH");
				alFields.Add("RVNAME");
				alFields.Add("RVORD");
				alFields.Add("STATE");
				alFields.Add("CVNAME1");
				alFields.Add("STATE1");
				alFields.Add("STATE3");
				alFields.Add("CVORD");
				alFields.Add("CORE");
				alFields.Add("RELAORD");
				alFields.Add("SRANGE");
				alFields.Add("SRANGE1");
				alFields.Add("SRANGE2");
				alFields.Add("SRANGE3");
				alFields.Add("SRANGE2CODE");
				alFields.Add("SRANGE3CODE");
				alFields.Add("SRANGE2BOSS");
				alFields.Add("SRANGE2BOSS1");
				// Attendance rate: the count of 'O' marks in weeks 1 to txtWeek, times 100,
				// divided by txtWeek. For example, 7 marks by week 10 gives 70.
				alFields.Add(new DictionaryEntry("", "attcnt * 100 / " + Convert.ToInt32(txtWeek.Text) + " attcnt "));

				strSql.AppendLine(SQLStringBuilder.GetSelect(alFields) + " FROM ");
				strSql.AppendLine("(" + strPTABLE + ")");
				strSql.AppendLine(" AS P_Temp LEFT OUTER JOIN ");

				// Without wrapping, week[4] is the smallest of the five numbers, so week[4] <
				// iweek means every previous week lies in the current session year. In that case
				// one attendance subquery serves all five columns.
				if (week[4] < iweek)
				{
					alFields.Clear();
					alFields.Add("ID");
					alFields.Add(new DictionaryEntry(PreWeekFieldName[4], "M5"));
					alFields.Add(new DictionaryEntry(PreWeekFieldName[3], "M4"));
					alFields.Add(new DictionaryEntry(PreWeekFieldName[2], "M3"));
					alFields.Add(new DictionaryEntry(PreWeekFieldName[1], "M2"));
					alFields.Add(new DictionaryEntry(PreWeekFieldName[0], "M1"));
					alFields.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
					 alFields.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
					alFields.Add("U");

					strSql.AppendLine(" ( " + SQLStringBuilder.GetSelect(alFields) + " FROM " + TableName);
                    strSql.AppendLine(" WHERE YEAR = " + year + ") AS ATT_Temp ");
					strSql.AppendLine(" ON P_Temp.ID = ATT_Temp.ID ");
					strSql.AppendLine(" LEFT JOIN ");
					strSql.AppendLine(" ( select ID,  ");
					// The first " + " follows "select ID," and acts as a unary plus. With txtWeek
					// = 2 this gives "select ID, + sum(...W01...) + sum(...W02...) attcnt". The
					// count always reads ATT for the current session year.
					for(int i=1; i <= Convert.ToInt32(txtWeek.Text);i++) 
					{
						strSql.AppendLine(" + sum(case when  W" + string.Format("{0:00}", i) + " = 'O' then 1 else 0 end) ");
					}
					strSql.AppendLine(" attcnt ");
					strSql.AppendLine(" FROM ATT where YEAR = " + year);
					strSql.AppendLine(" group by ID ) atttotal ");
					strSql.AppendLine(" ON P_Temp.ID = atttotal.ID ");



					// The checked radio button picks the sort. If none of the four is checked, no
					// ORDER BY is added.
					if (((RadioButton)(this.radioName)).Checked)
					{
						strSql.AppendLine(" ORDER BY NAME, BIRTH ");
					}
					else if (((RadioButton)(this.radioHid)).Checked)
					{
						strSql.AppendLine(" ORDER BY CORE, HID, RELAORD ");
					}
					else if (((RadioButton)(this.radioRvname)).Checked)
					{
						strSql.AppendLine(" ORDER BY dbo.ftnRVORD1(P_Temp.id) ,HID,RELAORD,BIRTH ");
					}
					else if (((RadioButton)(this.radioRange2code)).Checked)
					{
						strSql.AppendLine(" ORDER BY RANGE2CODE, NAME ");
					}
				}
				else
				{
					// Cross-year case. Week numbers below iweek come from the current session year
					// (ATT_Temp), and wrapped numbers above iweek come from ATT_Temp1 further
					// down. With iweek = 3, M1 and M2 read W02 and W01 here, while M3 to M5 read
					// W52, W51 and W50 from the previous year.
					alFields.Clear();
					alFields.Add("ID");
					for(int i=0; i<5; i++)
					{
						if(week[i] < iweek)	alFields.Add(new DictionaryEntry(PreWeekFieldName[i], string.Format("M{0}", i+1)));
					}
					alFields.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
					alFields.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
					alFields.Add("U");


					strSql.AppendLine(" ( " + SQLStringBuilder.GetSelect(alFields) + " FROM " + TableName);
                    strSql.AppendLine(" WHERE YEAR = " + year + ") AS ATT_Temp ");
					strSql.AppendLine(" ON P_Temp.ID = ATT_Temp.ID LEFT OUTER JOIN ");

					// ATT_Temp1 takes its year from the first four characters of sixweek. Each M
					// column exists in only one of the two subqueries, so the outer query can name
					// it unqualified.
					alFields.Clear();
					alFields.Add("ID");
					for(int i=0; i<5; i++)
					{
						if(week[i] > iweek)	alFields.Add(new DictionaryEntry(PreWeekFieldName[i], string.Format("M{0}", i+1)));				
					}
					strSql.AppendLine(" ( " + SQLStringBuilder.GetSelect(alFields) + " FROM " + TableName);
					strSql.AppendLine(" WHERE YEAR = " + sixweek.Substring(0, 4) + ") AS ATT_Temp1 ");
					strSql.AppendLine(" ON P_Temp.ID = ATT_Temp1.ID  ");
					strSql.AppendLine(" LEFT JOIN ");
					strSql.AppendLine(" ( select ID,  ");
					for(int i=1; i <= Convert.ToInt32(txtWeek.Text);i++) 
					{
						strSql.AppendLine(" + sum(case when  W" + string.Format("{0:00}", i) + " = 'O' then 1 else 0 end) ");
					}
					strSql.AppendLine(" attcnt ");
					strSql.AppendLine(" FROM ATT where YEAR = " + year );
					strSql.AppendLine(" group by ID ) atttotal ");
					strSql.AppendLine(" ON P_Temp.ID = atttotal.ID ");


					if (((RadioButton)(this.radioName)).Checked)
					{
						strSql.AppendLine(" ORDER BY NAME, BIRTH ");
					}
					else if (((RadioButton)(this.radioHid)).Checked)
					{
						strSql.AppendLine(" ORDER BY CORE, HID, RELAORD ");
					}
					else if (((RadioButton)(this.radioRvname)).Checked)
					{
						strSql.AppendLine(" ORDER BY dbo.ftnRVORD1(P_Temp.id) ,HID,RELAORD,BIRTH ");
					}
					else if (((RadioButton)(this.radioRange2code)).Checked)
					{
						strSql.AppendLine(" ORDER BY RANGE2CODE, NAME ");
					}
				}

				// The grid is bound to the first table before ApplyStyleAttend and FillStatistic
				// run, and both work on the freshly bound data.
				_dataSetAttend = DataAccess.GetDataSet(strSql.ToString());
				DvAttend.DataSource = _dataSetAttend.Tables[0];
				

				//레이아웃 관련 작업 수행
				ApplyStyleAttend();
				FillStatistic();			

			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		#endregion


		#region 장년부 RANGE 정보 셋업한다.
		/// <summary>
		/// Builds the area tree with four nested FillGroup1Type4 calls at levels 1 to 4, passing
		/// the ancestors' values as filters. Each node's Text is the value that FillAttendInfo puts
		/// into SQL, and its Name is the key. Nothing is cleared first, so a second call appends
		/// another copy of the tree.
		/// </summary>
		private void FillRangeTreeInfo()
		{
			try
			{
            	string strYear = _mdiForm.cboYear.Text;
				// Top level: only the year and the StDf code bounds filter the list.
				ArrayList alRange3Boss = DefineLists.FillGroup1Type4(strYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);
				foreach (DictionaryEntryPair dp in alRange3Boss)
				{
					TreeNode tn1 = new TreeNode();
					tn1.Text = dp.Value.ToString();
					tn1.Name = dp.Key;
					this.treeArea.Nodes.Add(tn1);
					// Children of a top-level node are filtered by that node's value.
					ArrayList alRange31 = DefineLists.FillGroup1Type4(strYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, dp.Value.ToString(), "", "", "", 2);
					foreach (DictionaryEntryPair dp1 in alRange31)
					{
						TreeNode tn2 = new TreeNode();
						tn2.Text = dp1.Value.ToString();
						tn2.Name = dp1.Key;
						tn1.Nodes.Add(tn2);
						// Third level, filtered by both ancestors' values.
						ArrayList alRange32 = DefineLists.FillGroup1Type4(strYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, dp.Value.ToString(), dp1.Value.ToString(), "", "", 3);
						foreach (DictionaryEntryPair dp2 in alRange32)
						{
							TreeNode tn3 = new TreeNode();
							tn3.Text = dp2.Value.ToString();
							tn3.Name = dp2.Key;
							tn2.Nodes.Add(tn3);
							// Fourth and last level, which is the level-3 node that FillAttendInfo
							// handles.
							ArrayList alRange33 = DefineLists.FillGroup1Type4(strYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, dp.Value.ToString(), dp1.Value.ToString(), dp2.Value.ToString(), "", 4);
							foreach (DictionaryEntryPair dp3 in alRange33)
							{
								TreeNode tn4 = new TreeNode();
								tn4.Text = dp3.Value.ToString();
								tn4.Name = dp3.Key;
								tn3.Nodes.Add(tn4);
							}
						}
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
		#endregion 장년부 RANGE 정보 셋업한다.
	}
}
