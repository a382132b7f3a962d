/*
 * Builds and runs person searches for the tree-view search form, driven by the node picked in the
 * school tree or the area tree, or by the text in comboJD. Each method takes the year from the
 * main window's year box, gathers column/value entries in an ArrayList for
 * SQLStringBuilder.GetWhere, and nests that clause in an ID IN subquery over TblNm.STCA or
 * TblNm.G, whose outer query reads TblNm.PTABLE. The plain variants append the _strState strings
 * and pass one query to the result form's FillPerson. The New variants leave out _strState, add a
 * per-STATE count query, save the list query in _mdiForm._lastQry and call
 * FillMainStateCountNewNew. Each search that reaches the query block writes a history record of
 * the query text, and exceptions go to DisplayError.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;


namespace DimodeChurch.Forms.보기
{
	public partial class 트리보기검색 : DimodeBaseSDI
	{
		#region " 사용자 정의 함수 "

		/// <summary>
		/// Lists people whose TblNm.STCA rows match the year, AUTH_FLAG 1 and every group name on
		/// the path from the school tree's root to its selected node. It then fills the result form
		/// through FillPerson and SetDataToDetailForm.
		/// </summary>
		private void SearchSchool()
		{
			try
			{
				string year = _mdiForm.cboYear.Text;

				// An empty year box falls back to the server's year, so the YEAR entry never holds
				// an empty string; any other text in the box is passed through as typed.
				if (year.Equals(""))
				{
					year = DimodeDate.GetServerYear();
				}

				// Runs before the query text is assembled, because _strState, _strState1 and
				// _strState3 are read when they are appended further down.
				SetState1Condition();

				ArrayList htC = new ArrayList();
				htC.Add(new DictionaryEntry("YEAR", year));
				htC.Add(new DictionaryEntry("AUTH_FLAG", "1"));

				// Each level adds one more name, walking up Parent links so GNAME always holds the
				// root's text. For a level-2 node C under B under root A, this yields GNAME=A,
				// GNAME1=B and GNAME2=C. Nodes deeper than level 4 add no group name. A null
				// SelectedNode throws here, and the exception ends in the catch.
				if (treeSchool.SelectedNode.Level == 0)
				{
					htC.Add(new DictionaryEntry("GNAME", treeSchool.SelectedNode.Text));
				}
				if (treeSchool.SelectedNode.Level == 1)
				{
					htC.Add(new DictionaryEntry("GNAME", treeSchool.SelectedNode.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME1", treeSchool.SelectedNode.Text));
				}
				if (treeSchool.SelectedNode.Level == 2)
				{
					htC.Add(new DictionaryEntry("GNAME", treeSchool.SelectedNode.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME1", treeSchool.SelectedNode.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME2", treeSchool.SelectedNode.Text));
				}
				if (treeSchool.SelectedNode.Level == 3)
				{
					htC.Add(new DictionaryEntry("GNAME", treeSchool.SelectedNode.Parent.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME1", treeSchool.SelectedNode.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME2", treeSchool.SelectedNode.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME3", treeSchool.SelectedNode.Text));
				}
				if (treeSchool.SelectedNode.Level == 4)
				{
					htC.Add(new DictionaryEntry("GNAME", treeSchool.SelectedNode.Parent.Parent.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME1", treeSchool.SelectedNode.Parent.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME2", treeSchool.SelectedNode.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME3", treeSchool.SelectedNode.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME4", treeSchool.SelectedNode.Text));
				}

				StringBuilder sbCondition = new StringBuilder();

				if (htC.ToString().Length > 0)
				{
					// TPITEMS is a column-list template. PTABLE is replaced with the real table
					// name, and PWPWPWPW is replaced with Constants.EVNKEY before the result goes
					// into the SELECT.
					string items = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
					sbCondition.AppendLine(" SELECT " + items.Replace("PWPWPWPW", Constants.EVNKEY));
					sbCondition.AppendLine(" FROM [" + TblNm.PTABLE + "]");
					sbCondition.AppendLine(" WHERE ID IN ( ");
					sbCondition.AppendLine("                SELECT DISTINCT ID  ");
					sbCondition.AppendLine("                FROM " + TblNm.STCA);
					// The inner select returns distinct IDs filtered by the clause that GetWhere
					// renders from the collected entries.
					sbCondition.AppendLine("                " + SQLStringBuilder.GetWhere(htC));
					sbCondition.AppendLine("             ) ");
					// The state strings are appended after the subquery's closing parenthesis, so
					// they apply to the outer PTABLE rows, not to the subquery.
					sbCondition.AppendLine("                                        " + _strState);
					sbCondition.AppendLine("                                        " + _strState1);
					sbCondition.AppendLine("                                        " + _strState3);
					sbCondition.AppendLine(" ORDER BY NAME, NAMEDISTINCT ");

					// The result form is shown before the _htDockingFormsNew lookup, whose entry
					// is cast to 검색결과. A missing entry would throw on the method call and be
					// handled by the catch below.
					_mdiForm.ShowResForm("검색결과");
					((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sbCondition.ToString());
					((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

					//이력 데이터
					string dd = DimodeDate.GetServerYearMonthDay10();
					// dd comes from the server date helper and ddd from the current date-time
					// helper; both are passed to WriteHistory.
					string ddd = DimodeDate.GetCurrentDateTimeType5();
					ArrayList htEtc = new ArrayList();
					htEtc.Add(new DictionaryEntry("-1", "없음"));
					// Before logging, EVNKEY is swapped back to the PWPWPWPW token, so the stored
					// query text holds the token and not the value used at run time. htEtc carries
					// one fixed entry, key -1 with value 없음.
					DataAccess.WriteHistory(sbCondition.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, htEtc, dd, ddd);
				}
			}
			catch (Exception ex)
			{
				// Any failure is reported through DisplayError with the form name and is not
				// rethrown. This includes a missing tree selection, and a history write that fails
				// after results are already shown.
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Uses the same school-tree filter as SearchSchool. It also builds a second query that
		/// counts rows per STATE, stores the list query on the main window, and feeds both queries
		/// to FillMainStateCountNewNew before MainSelectStateData.
		/// </summary>
		private void SearchSchoolNew()
		{
			try
			{
				string year = _mdiForm.cboYear.Text;

				if (year.Equals(""))
					year = DimodeDate.GetServerYear();

				// The New state builder is used here in place of SetState1Condition. Below, only
				// _strState1 and _strState3 are appended; _strState is not.
				SetState1ConditionNew();

				ArrayList htC = new ArrayList();
				htC.Add(new DictionaryEntry("YEAR", year));
				htC.Add(new DictionaryEntry("AUTH_FLAG", "1"));

				if (treeSchool.SelectedNode.Level == 0)
					htC.Add(new DictionaryEntry("GNAME", treeSchool.SelectedNode.Text));
				if (treeSchool.SelectedNode.Level == 1)
				{
					htC.Add(new DictionaryEntry("GNAME", treeSchool.SelectedNode.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME1", treeSchool.SelectedNode.Text));
				}
				if (treeSchool.SelectedNode.Level == 2)
				{
					htC.Add(new DictionaryEntry("GNAME", treeSchool.SelectedNode.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME1", treeSchool.SelectedNode.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME2", treeSchool.SelectedNode.Text));
				}
				if (treeSchool.SelectedNode.Level == 3)
				{
					htC.Add(new DictionaryEntry("GNAME", treeSchool.SelectedNode.Parent.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME1", treeSchool.SelectedNode.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME2", treeSchool.SelectedNode.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME3", treeSchool.SelectedNode.Text));
				}
				if (treeSchool.SelectedNode.Level == 4)
				{
					htC.Add(new DictionaryEntry("GNAME", treeSchool.SelectedNode.Parent.Parent.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME1", treeSchool.SelectedNode.Parent.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME2", treeSchool.SelectedNode.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME3", treeSchool.SelectedNode.Parent.Text));
					htC.Add(new DictionaryEntry("GNAME4", treeSchool.SelectedNode.Text));
				}

				// Entries with an empty key hold whole expressions. These four are always-true
				// comparisons, so they narrow nothing while still giving GetWhere a clause to
				// render.
				ArrayList htC1 = new ArrayList();
				htC1.Add(new DictionaryEntry("", "3=3"));
				htC1.Add(new DictionaryEntry("", "4=4"));
				htC1.Add(new DictionaryEntry("", "5=5"));
				htC1.Add(new DictionaryEntry("", "6=6"));

				StringBuilder sbCondition = new StringBuilder();

				if (htC.ToString().Length > 0)
				{
					string items = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
					sbCondition.AppendLine(" SELECT " + items.Replace("PWPWPWPW", Constants.EVNKEY));
					sbCondition.AppendLine(" FROM [" + TblNm.PTABLE + "]");
					sbCondition.AppendLine(" WHERE ID IN ( ");
					sbCondition.AppendLine("                SELECT DISTINCT ID  ");
					sbCondition.AppendLine("                FROM " + TblNm.STCA);
					sbCondition.AppendLine("                " + SQLStringBuilder.GetWhere(htC));
					sbCondition.AppendLine("             ) ");
					sbCondition.AppendLine("                                        " + _strState1);
					sbCondition.AppendLine("                                        " + _strState3);
					// Every WHERE in the GetWhere output becomes AND, so this text joins the
					// conditions above instead of opening a new clause.
					sbCondition.AppendLine(SQLStringBuilder.GetWhere(htC1).Replace("WHERE", "AND"));
					sbCondition.AppendLine(" ORDER BY NAME, NAMEDISTINCT ");

					StringBuilder sbSql = new StringBuilder();
					// The count query repeats the list query's filters without ORDER BY and groups
					// by STATE. For three matching people with states S1, S1 and S2, it returns
					// two rows with STATECNT 2 and 1.
					sbSql.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
					sbSql.AppendLine(" FROM [" + TblNm.PTABLE + "]");
					sbSql.AppendLine(" WHERE ID IN ( ");
					sbSql.AppendLine("                SELECT DISTINCT ID  ");
					sbSql.AppendLine("                FROM " + TblNm.STCA);
					sbSql.AppendLine("                " + SQLStringBuilder.GetWhere(htC));
					sbSql.AppendLine("             ) ");
					sbSql.AppendLine("                                        " + _strState1);
					sbSql.AppendLine("                                        " + _strState3);
					sbSql.AppendLine(SQLStringBuilder.GetWhere(htC1).Replace("WHERE", "AND"));
					sbSql.AppendLine(" GROUP BY STATE ");

					// The list query is kept in _lastQry with EVNKEY still substituted, and it is
					// stored before the result form is shown or filled.
					_mdiForm._lastQry = sbCondition.ToString();

					_mdiForm.ShowResForm("검색결과");
					((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(sbCondition.ToString(), sbSql.ToString());
					((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

					//이력 데이터
					string dd = DimodeDate.GetServerYearMonthDay10();
					string ddd = DimodeDate.GetCurrentDateTimeType5();
					ArrayList htEtc = new ArrayList();
					htEtc.Add(new DictionaryEntry("-1", "없음"));
					DataAccess.WriteHistory(sbCondition.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, htEtc, dd, ddd);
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
		/// Lists people by the area tree. The subquery reads TblNm.G instead of STCA and matches
		/// CGNAME columns, with an optional SRVNAME match taken from comboJD.
		/// </summary>
		private void SearchG()
		{
			try
			{
				string year = _mdiForm.cboYear.Text;

				if (year.Equals(""))
				{
					year = DimodeDate.GetServerYear();
				}

				ArrayList htC = new ArrayList();
				htC.Add(new DictionaryEntry("YEAR", year));
				htC.Add(new DictionaryEntry("AUTH_FLAG", "1"));

				// SRVNAME is matched to comboJD's text only while chkRvname is checked. Otherwise
				// no SRVNAME value is required, apart from the length condition added below.
				if (chkRvname.Checked)
				{
					htC.Add(new DictionaryEntry("SRVNAME", comboJD.Text));
				}

				// Area-tree names start at CGNAME1, one above the node level. A level-0 node sets
				// CGNAME1. A level-2 node C under B under root A sets CGNAME1=A, CGNAME2=B and
				// CGNAME3=C.
				if (treeAreaG.SelectedNode.Level == 0)
				{
					htC.Add(new DictionaryEntry("CGNAME1", treeAreaG.SelectedNode.Text));
				}
				if (treeAreaG.SelectedNode.Level == 1)
				{
					htC.Add(new DictionaryEntry("CGNAME1", treeAreaG.SelectedNode.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME2", treeAreaG.SelectedNode.Text));
				}
				if (treeAreaG.SelectedNode.Level == 2)
				{
					htC.Add(new DictionaryEntry("CGNAME1", treeAreaG.SelectedNode.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME2", treeAreaG.SelectedNode.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME3", treeAreaG.SelectedNode.Text));
				}
				if (treeAreaG.SelectedNode.Level == 3)
				{
					htC.Add(new DictionaryEntry("CGNAME1", treeAreaG.SelectedNode.Parent.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME2", treeAreaG.SelectedNode.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME3", treeAreaG.SelectedNode.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME4", treeAreaG.SelectedNode.Text));
				}
				if (treeAreaG.SelectedNode.Level == 4)
				{
					htC.Add(new DictionaryEntry("CGNAME1", treeAreaG.SelectedNode.Parent.Parent.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME2", treeAreaG.SelectedNode.Parent.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME3", treeAreaG.SelectedNode.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME4", treeAreaG.SelectedNode.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME5", treeAreaG.SelectedNode.Text));
				}

				// Len(SRVNAME) > 1 keeps only rows whose SRVNAME has at least two characters.
				// Empty and one-character values are therefore excluded even when chkRvname is
				// unchecked. The condition goes in under an empty key, like the other
				// whole-expression entries in this file.
				string condition = "(Len(SRVNAME) > 1)";

				htC.Add(new DictionaryEntry("", condition));

				// Runs after the tree entries are collected but still before _strState, _strState1
				// and _strState3 are appended below.
				SetState1Condition();

				StringBuilder sbCondition = new StringBuilder();

				if (htC.ToString().Length > 0)
				{
					string items = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
					sbCondition.AppendLine(" SELECT " + items.Replace("PWPWPWPW", Constants.EVNKEY));
					sbCondition.AppendLine(" FROM [" + TblNm.PTABLE + "]");
					sbCondition.AppendLine(" WHERE ID IN ( ");
					sbCondition.AppendLine("                SELECT DISTINCT ID  ");
					sbCondition.AppendLine("                FROM " + TblNm.G);
					sbCondition.AppendLine("                " + SQLStringBuilder.GetWhere(htC));
					sbCondition.AppendLine("             ) ");
					// The state strings go in without the leading padding used in SearchSchool;
					// only the line layout of the query text differs.
					sbCondition.AppendLine(_strState);
					sbCondition.AppendLine(_strState1);
					sbCondition.AppendLine(_strState3);
					sbCondition.AppendLine(" ORDER BY NAME, NAMEDISTINCT ");

					_mdiForm.ShowResForm("검색결과");
					((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sbCondition.ToString());
					((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

					//이력 데이터
					string dd = DimodeDate.GetServerYearMonthDay10();
					string ddd = DimodeDate.GetCurrentDateTimeType5();
					ArrayList htEtc = new ArrayList();
					htEtc.Add(new DictionaryEntry("-1", "없음"));
					DataAccess.WriteHistory(sbCondition.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, htEtc, dd, ddd);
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
		/// Area-tree counterpart of SearchSchoolNew. It combines SearchG's filters with the New
		/// state builder, the always-true AND block, and the STATE count query over TblNm.G.
		/// </summary>
		private void SearchGNew()
		{
			try
			{
				string year = _mdiForm.cboYear.Text;

				if (year.Equals(""))
					year = DimodeDate.GetServerYear();

				ArrayList htC = new ArrayList();
				htC.Add(new DictionaryEntry("YEAR", year));
				htC.Add(new DictionaryEntry("AUTH_FLAG", "1"));

				if (chkRvname.Checked)
					htC.Add(new DictionaryEntry("SRVNAME", comboJD.Text));

				if (treeAreaG.SelectedNode.Level == 0)
					htC.Add(new DictionaryEntry("CGNAME1", treeAreaG.SelectedNode.Text));
				if (treeAreaG.SelectedNode.Level == 1)
				{
					htC.Add(new DictionaryEntry("CGNAME1", treeAreaG.SelectedNode.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME2", treeAreaG.SelectedNode.Text));
				}
				if (treeAreaG.SelectedNode.Level == 2)
				{
					htC.Add(new DictionaryEntry("CGNAME1", treeAreaG.SelectedNode.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME2", treeAreaG.SelectedNode.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME3", treeAreaG.SelectedNode.Text));
				}
				if (treeAreaG.SelectedNode.Level == 3)
				{
					htC.Add(new DictionaryEntry("CGNAME1", treeAreaG.SelectedNode.Parent.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME2", treeAreaG.SelectedNode.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME3", treeAreaG.SelectedNode.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME4", treeAreaG.SelectedNode.Text));
				}
				if (treeAreaG.SelectedNode.Level == 4)
				{
					htC.Add(new DictionaryEntry("CGNAME1", treeAreaG.SelectedNode.Parent.Parent.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME2", treeAreaG.SelectedNode.Parent.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME3", treeAreaG.SelectedNode.Parent.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME4", treeAreaG.SelectedNode.Parent.Text));
					htC.Add(new DictionaryEntry("CGNAME5", treeAreaG.SelectedNode.Text));
				}

				string condition = "(Len(SRVNAME) > 1)";

				htC.Add(new DictionaryEntry("", condition));

				SetState1ConditionNew();

				ArrayList htC1 = new ArrayList();
				htC1.Add(new DictionaryEntry("", "3=3"));
				htC1.Add(new DictionaryEntry("", "4=4"));
				htC1.Add(new DictionaryEntry("", "5=5"));
				htC1.Add(new DictionaryEntry("", "6=6"));

				StringBuilder sbCondition = new StringBuilder();

				if (htC.ToString().Length > 0)
				{
					string items = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
					sbCondition.AppendLine(" SELECT " + items.Replace("PWPWPWPW", Constants.EVNKEY));
					sbCondition.AppendLine(" FROM [" + TblNm.PTABLE + "]");
					sbCondition.AppendLine(" WHERE ID IN ( ");
					sbCondition.AppendLine("                SELECT DISTINCT ID  ");
					sbCondition.AppendLine("                FROM " + TblNm.G);
					sbCondition.AppendLine("                " + SQLStringBuilder.GetWhere(htC));
					sbCondition.AppendLine("             ) ");
					sbCondition.AppendLine(_strState1);
					sbCondition.AppendLine(_strState3);
					// The same AND block is appended in both queries, so the list and the
					// per-STATE counts cover the same rows.
					sbCondition.AppendLine(SQLStringBuilder.GetWhere(htC1).Replace("WHERE", "AND"));
					sbCondition.AppendLine(" ORDER BY NAME, NAMEDISTINCT ");

					StringBuilder sbSql = new StringBuilder();
					sbSql.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
					sbSql.AppendLine(" FROM [" + TblNm.PTABLE + "]");
					sbSql.AppendLine(" WHERE ID IN ( ");
					sbSql.AppendLine("                SELECT DISTINCT ID  ");
					sbSql.AppendLine("                FROM " + TblNm.G);
					sbSql.AppendLine("                " + SQLStringBuilder.GetWhere(htC));
					sbSql.AppendLine("             ) ");
					sbSql.AppendLine(_strState1);
					sbSql.AppendLine(_strState3);
					sbSql.AppendLine(SQLStringBuilder.GetWhere(htC1).Replace("WHERE", "AND"));
					sbSql.AppendLine(" GROUP BY STATE ");

					// As in SearchSchoolNew, the list query is stored before the result form is
					// shown.
					_mdiForm._lastQry = sbCondition.ToString();
					_mdiForm.ShowResForm("검색결과");
					((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(sbCondition.ToString(), sbSql.ToString());
					((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

					//이력 데이터
					string dd = DimodeDate.GetServerYearMonthDay10();
					string ddd = DimodeDate.GetCurrentDateTimeType5();
					ArrayList htEtc = new ArrayList();
					htEtc.Add(new DictionaryEntry("-1", "없음"));
					DataAccess.WriteHistory(sbCondition.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, htEtc, dd, ddd);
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
		/// Searches by comboJD's value against SRVNAME in TblNm.G only, without using any tree node
		/// or chkRvname. It then shows the result through FillPerson, as SearchG does.
		/// </summary>
		private void SearchGSrvname()
		{
			try
			{
				string year = _mdiForm.cboYear.Text;

				if (year.Equals(""))
				{
					year = DimodeDate.GetServerYear();
				}

				ArrayList htC = new ArrayList();
				htC.Add(new DictionaryEntry("YEAR", year));
				htC.Add(new DictionaryEntry("AUTH_FLAG", "1"));

				// Added without checking chkRvname, so the combo's current text, empty or not, is
				// always passed as the SRVNAME value.
				htC.Add(new DictionaryEntry("SRVNAME", comboJD.Text));

				string condition = "(Len(SRVNAME) > 1)";

				htC.Add(new DictionaryEntry("", condition));

				// No tree node is read in this method, so an unselected tree cannot make it fail.
				// SetState1Condition still runs before the state strings are appended.
				SetState1Condition();

				StringBuilder sbCondition = new StringBuilder();

				if (htC.ToString().Length > 0)
				{
					string items = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
					sbCondition.AppendLine(" SELECT " + items.Replace("PWPWPWPW", Constants.EVNKEY));
					sbCondition.AppendLine(" FROM [" + TblNm.PTABLE + "]");
					sbCondition.AppendLine(" WHERE ID IN ( ");
					sbCondition.AppendLine("                SELECT DISTINCT ID  ");
					sbCondition.AppendLine("                FROM " + TblNm.G);
					sbCondition.AppendLine("                " + SQLStringBuilder.GetWhere(htC));
					sbCondition.AppendLine("             ) ");
					sbCondition.AppendLine(_strState);
					sbCondition.AppendLine(_strState1);
					sbCondition.AppendLine(_strState3);
					sbCondition.AppendLine(" ORDER BY NAME, NAMEDISTINCT ");

					_mdiForm.ShowResForm("검색결과");
					((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sbCondition.ToString());
					((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

					//이력 데이터
					string dd = DimodeDate.GetServerYearMonthDay10();
					string ddd = DimodeDate.GetCurrentDateTimeType5();
					ArrayList htEtc = new ArrayList();
					htEtc.Add(new DictionaryEntry("-1", "없음"));
					DataAccess.WriteHistory(sbCondition.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, htEtc, dd, ddd);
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
		#endregion
	}
}
