/*
 * Builds SQL searches over the TblNm.PTABLE table from the current tree node or combo selection,
 * shows the rows in the docked 검색결과 form, and then logs each search through
 * DataAccess.WriteHistory. Each search turns the selected node's path into column/value pairs,
 * calls a state-condition method, and appends the form's shared _strState fields to the query. The
 * plain variants call SetState1Condition and fill the form with FillPerson and
 * SetDataToDetailForm. The New variants call SetState1ConditionNew, build a matching GROUP BY
 * STATE count query, store the main query in _mdiForm._lastQry, and then call
 * FillMainStateCountNewNew and MainSelectStateData. Any exception goes to DisplayError, including
 * the NullReferenceException raised when no tree node is selected.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보기
{
	public partial class 트리보기검색 : DimodeBaseSDI
	{
		#region 12
		/// <summary>
		/// Selects TblNm.PTABLE rows whose ID occurs in TblNm.G for the chosen year, AUTH_FLAG "1"
		/// and the comboJD text. It also counts those rows per STATE value.
		/// </summary>
		private void SearchGSrvnameNew()
		{
			try
			{
				string strYear = _mdiForm.cboYear.Text;
				// When the year combo is empty, the YEAR filter uses the year returned by
				// DimodeDate.GetServerYear instead.
				if (strYear.Equals("")) strYear = DimodeDate.GetServerYear();
				ArrayList alPkNm = new ArrayList();
				alPkNm.Add(new DictionaryEntry("YEAR", strYear));
				alPkNm.Add(new DictionaryEntry("AUTH_FLAG", "1"));
				alPkNm.Add(new DictionaryEntry("SRVNAME", comboJD.Text));
				// This entry has an empty key and holds condition text as its value. It limits the
				// subquery to SRVNAME values longer than one character.
				alPkNm.Add(new DictionaryEntry("", "(Len(SRVNAME) > 1)"));

				// The _strState1 and _strState3 fields are read after this call, so whatever it
				// leaves in them goes into both queries.
				SetState1ConditionNew();

				ArrayList alKeyEtc = new ArrayList();
				// These entries hold only condition text that is true as written. They sit in
				// their own list because alPkNm is rendered inside the ID subquery, while these
				// are joined to the outer query.
				alKeyEtc.Add(new DictionaryEntry("", "3=3"));
				alKeyEtc.Add(new DictionaryEntry("", "4=4"));
				alKeyEtc.Add(new DictionaryEntry("", "5=5"));
				alKeyEtc.Add(new DictionaryEntry("", "6=6"));

				StringBuilder sbSQL = new StringBuilder();
				if (alPkNm.ToString().Length > 0)
				{
					// The column list comes from StDf.TPITEMS. The "PTABLE" token becomes the real
					// table name, then "PWPWPWPW" becomes Constants.EVNKEY.
					string strItems = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
					sbSQL.AppendLine(" SELECT " + strItems.Replace("PWPWPWPW", Constants.EVNKEY));
					sbSQL.AppendLine(" FROM [" + TblNm.PTABLE + "]");
					// DISTINCT in the subquery removes repeated IDs from TblNm.G. Each PTABLE row
					// is therefore matched once, however many matching rows it has there.
					sbSQL.AppendLine(" WHERE ID IN ( ");
					sbSQL.AppendLine("                SELECT DISTINCT ID  ");
					sbSQL.AppendLine("                FROM " + TblNm.G);
					sbSQL.AppendLine("                " + SQLStringBuilder.GetWhere(alPkNm));
					sbSQL.AppendLine("             ) ");
					sbSQL.AppendLine(_strState1);
					sbSQL.AppendLine(_strState3);
					// GetWhere output starts with WHERE, but the outer query already has a WHERE
					// clause. Swapping the keyword for AND lets these conditions chain onto it.
					sbSQL.AppendLine(SQLStringBuilder.GetWhere(alKeyEtc).Replace("WHERE", "AND"));
					sbSQL.AppendLine(" ORDER BY NAME, NAMEDISTINCT ");

					// The count query repeats every filter of the main query but has no ORDER BY.
					// Changing one query's filters without the other makes the per-STATE counts
					// disagree with the listed rows.
					StringBuilder strSQLState = new StringBuilder();
					strSQLState.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
					strSQLState.AppendLine(" FROM [" + TblNm.PTABLE + "]");
					strSQLState.AppendLine(" WHERE ID IN ( ");
					strSQLState.AppendLine("                SELECT DISTINCT ID  ");
					strSQLState.AppendLine("                FROM " + TblNm.G);
					strSQLState.AppendLine("                " + SQLStringBuilder.GetWhere(alPkNm));
					strSQLState.AppendLine("             ) ");
					strSQLState.AppendLine(_strState1);
					strSQLState.AppendLine(_strState3);
					strSQLState.AppendLine(SQLStringBuilder.GetWhere(alKeyEtc).Replace("WHERE", "AND"));
					strSQLState.AppendLine(" GROUP BY STATE ");

					// The main query is kept on the MDI form. The plain search variants do not set
					// it.
					_mdiForm._lastQry = sbSQL.ToString();
					// The docking-form lookup that follows runs after this call. If the table has
					// no entry under this key, the indexer returns null and the call throws into
					// the catch block.
					_mdiForm.ShowResForm("검색결과");
					((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(sbSQL.ToString(), strSQLState.ToString());
					((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

					string strDate = DimodeDate.GetServerYearMonthDay10();
					string strTime = DimodeDate.GetCurrentDateTimeType5();
					ArrayList alSelectedPIDs = new ArrayList();
					// The selected-ID list holds a single entry keyed "-1", since a search picks
					// no specific rows.
					alSelectedPIDs.Add(new DictionaryEntry("-1", "없음"));
					// Before logging, each occurrence of Constants.EVNKEY in the query is turned
					// back into the "PWPWPWPW" token.
					DataAccess.WriteHistory(sbSQL.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alSelectedPIDs, strDate, strTime);

				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Lists PTABLE rows that match the selected node of treeAreaCvname on the CVNAME and
		/// CVNAME1 columns of the table itself.
		/// </summary>
		private void SearchCvname()
		{
			try
			{
				StringBuilder sbSQL = new StringBuilder();

				ArrayList alPkNm = new ArrayList();
				ArrayList alOrderBy = new ArrayList();
				// The environment check trims the value and lowercases it, so " Landerel " also
				// selects ordering by CV, CVDAY. Any other value orders by NAME, NAMEDISTINCT.
				if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
				{
					alOrderBy.Add(new DictionaryEntry("CV", "ASC"));
					alOrderBy.Add(new DictionaryEntry("CVDAY", "ASC"));
				}
				else
				{
					alOrderBy.Add(new DictionaryEntry("NAME", "ASC"));
					alOrderBy.Add(new DictionaryEntry("NAMEDISTINCT", "ASC"));
				}

				// A root node "A" gives (CVNAME, A). A child "B" under "A" gives (CVNAME, A) and
				// (CVNAME1, B). Deeper nodes add no pair, so no tree filter is applied.
				if (treeAreaCvname.SelectedNode.Level == 0)
				{
					alPkNm.Add(new DictionaryEntry("CVNAME", treeAreaCvname.SelectedNode.Text));
				}
				if (treeAreaCvname.SelectedNode.Level == 1)
				{
					alPkNm.Add(new DictionaryEntry("CVNAME", treeAreaCvname.SelectedNode.Parent.Text));
					alPkNm.Add(new DictionaryEntry("CVNAME1", treeAreaCvname.SelectedNode.Text));
				}

				// The state fields appended below are read after this call.
				SetState1Condition();

				// PTable.BasicSelectItems form the column list, and the node pairs from alPkNm are
				// passed in as the filter.
				sbSQL.AppendLine(SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + TblNm.PTABLE + "]", alPkNm));

				// The plain variants append _strState along with _strState1 and _strState3. The
				// New variants leave _strState out.
				sbSQL.AppendLine(_strState);
				sbSQL.AppendLine(_strState1);
				sbSQL.AppendLine(_strState3);
				sbSQL.AppendLine(SQLStringBuilder.GetOrder(alOrderBy));

				// The results form is shown before its entry is looked up and filled. FillPerson
				// loads the rows, then SetDataToDetailForm passes them on.
				_mdiForm.ShowResForm("검색결과");

				((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sbSQL.ToString());
				((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

				string strDate = DimodeDate.GetServerYearMonthDay10();
				string strTime = DimodeDate.GetCurrentDateTimeType5();
				ArrayList alSelectedPIDs = new ArrayList();
				alSelectedPIDs.Add(new DictionaryEntry("-1", "없음"));
				DataAccess.WriteHistory(sbSQL.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alSelectedPIDs, strDate, strTime);
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		/// <summary>
		/// Same tree filter and ordering as SearchCvname, but it feeds the state-count display
		/// instead of FillPerson.
		/// </summary>
		private void SearchCvnameNew()
		{
			try
			{
				StringBuilder sbSQL = new StringBuilder();

				ArrayList alPkNm = new ArrayList();
				ArrayList alOrderBy = new ArrayList();
				if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
				{
					alOrderBy.Add(new DictionaryEntry("CV", "ASC"));
					alOrderBy.Add(new DictionaryEntry("CVDAY", "ASC"));
				}
				else
				{
					alOrderBy.Add(new DictionaryEntry("NAME", "ASC"));
					alOrderBy.Add(new DictionaryEntry("NAMEDISTINCT", "ASC"));
				}

				if (treeAreaCvname.SelectedNode.Level == 0)
				{
					alPkNm.Add(new DictionaryEntry("CVNAME", treeAreaCvname.SelectedNode.Text));
				}
				if (treeAreaCvname.SelectedNode.Level == 1)
				{
					alPkNm.Add(new DictionaryEntry("CVNAME", treeAreaCvname.SelectedNode.Parent.Text));
					alPkNm.Add(new DictionaryEntry("CVNAME1", treeAreaCvname.SelectedNode.Text));
				}

				// Here the always-true texts go into alPkNm itself. They therefore appear in the
				// WHERE clause of both the row query and the count query.
				alPkNm.Add(new DictionaryEntry("", "3=3"));
				alPkNm.Add(new DictionaryEntry("", "4=4"));
				alPkNm.Add(new DictionaryEntry("", "5=5"));
				alPkNm.Add(new DictionaryEntry("", "6=6"));

				SetState1ConditionNew();

				sbSQL.AppendLine(SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + TblNm.PTABLE + "]", alPkNm));
				sbSQL.AppendLine(_strState1);
				sbSQL.AppendLine(_strState3);
				sbSQL.AppendLine(SQLStringBuilder.GetOrder(alOrderBy));

				// The count query uses GetWhere on the same alPkNm as the row query, plus the same
				// state fields. This keeps both queries over the same rows.
				StringBuilder strSQLState = new StringBuilder();
				strSQLState.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
				strSQLState.AppendLine(" FROM [" + TblNm.PTABLE + "]");
				strSQLState.AppendLine(SQLStringBuilder.GetWhere(alPkNm));
				strSQLState.AppendLine(_strState1);
				strSQLState.AppendLine(_strState3);
				strSQLState.AppendLine(" GROUP BY STATE ");

				// The query is saved before the results form is shown and filled, matching the
				// other New variants.
				_mdiForm._lastQry = sbSQL.ToString();
				_mdiForm.ShowResForm("검색결과");

				((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(sbSQL.ToString(), strSQLState.ToString());
				((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

				string strDate = DimodeDate.GetServerYearMonthDay10();
				string strTime = DimodeDate.GetCurrentDateTimeType5();
				ArrayList alSelectedPIDs = new ArrayList();
				alSelectedPIDs.Add(new DictionaryEntry("-1", "없음"));
				DataAccess.WriteHistory(sbSQL.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alSelectedPIDs, strDate, strTime);
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Lists PTABLE rows matching the selected treeZundo node on the G and G1 columns of the
		/// table itself, ordered by NAME and NAMEDISTINCT.
		/// </summary>
		private void SearchZundo()
		{
			try
			{
				StringBuilder sbSQL = new StringBuilder();

				ArrayList alPkNm = new ArrayList();
				ArrayList alOrderBy = new ArrayList();
				alOrderBy.Add(new DictionaryEntry("NAME", "ASC"));
				alOrderBy.Add(new DictionaryEntry("NAMEDISTINCT", "ASC"));

				// alPkNm is a local list that this call cannot see, so calling it before the pairs
				// are built changes nothing.
				SetState1Condition();

				if (treeZundo.SelectedNode.Level == 0)
					alPkNm.Add(new DictionaryEntry("G", treeZundo.SelectedNode.Text));
				// A child node adds both its parent's text and its own. Nodes below level 1 add no
				// pair.
				if (treeZundo.SelectedNode.Level == 1)
				{
					alPkNm.Add(new DictionaryEntry("G", treeZundo.SelectedNode.Parent.Text));
					alPkNm.Add(new DictionaryEntry("G1", treeZundo.SelectedNode.Text));
				}

				sbSQL.AppendLine(SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + TblNm.PTABLE + "]", alPkNm));
				sbSQL.AppendLine(_strState);
				sbSQL.AppendLine(_strState1);
				sbSQL.AppendLine(_strState3);
				sbSQL.AppendLine(SQLStringBuilder.GetOrder(alOrderBy));

				_mdiForm.ShowResForm("검색결과");

				((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sbSQL.ToString());
				((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
				string strDate = DimodeDate.GetServerYearMonthDay10();
				string strTime = DimodeDate.GetCurrentDateTimeType5();
				ArrayList alSelectedPIDs = new ArrayList();
				alSelectedPIDs.Add(new DictionaryEntry("-1", "없음"));
				DataAccess.WriteHistory(sbSQL.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alSelectedPIDs, strDate, strTime);

			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		/// <summary>
		/// Same filter as SearchZundo, with the always-true texts added to alPkNm and a matching
		/// per-STATE count query.
		/// </summary>
		private void SearchZundoNew()
		{
			try
			{
				StringBuilder sbSQL = new StringBuilder();

				ArrayList alPkNm = new ArrayList();
				ArrayList alOrderBy = new ArrayList();
				alOrderBy.Add(new DictionaryEntry("NAME", "ASC"));
				alOrderBy.Add(new DictionaryEntry("NAMEDISTINCT", "ASC"));

				SetState1ConditionNew();

				// Level 0 filters on G only. Level 1 filters on G from the parent and G1 from the
				// node.
				if (treeZundo.SelectedNode.Level == 0)
					alPkNm.Add(new DictionaryEntry("G", treeZundo.SelectedNode.Text));
				if (treeZundo.SelectedNode.Level == 1)
				{
					alPkNm.Add(new DictionaryEntry("G", treeZundo.SelectedNode.Parent.Text));
					alPkNm.Add(new DictionaryEntry("G1", treeZundo.SelectedNode.Text));
				}

				alPkNm.Add(new DictionaryEntry("", "3=3"));
				alPkNm.Add(new DictionaryEntry("", "4=4"));
				alPkNm.Add(new DictionaryEntry("", "5=5"));
				alPkNm.Add(new DictionaryEntry("", "6=6"));

				sbSQL.AppendLine(SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + TblNm.PTABLE + "]", alPkNm));
				sbSQL.AppendLine(_strState1);
				sbSQL.AppendLine(_strState3);
				sbSQL.AppendLine(SQLStringBuilder.GetOrder(alOrderBy));

				// The WHERE of the count query comes from the same alPkNm as the SELECT, so both
				// carry the tree filter and the always-true texts.
				StringBuilder strSQLState = new StringBuilder();
				strSQLState.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
				strSQLState.AppendLine(" FROM [" + TblNm.PTABLE + "]");
				strSQLState.AppendLine(SQLStringBuilder.GetWhere(alPkNm));
				strSQLState.AppendLine(_strState1);
				strSQLState.AppendLine(_strState3);
				strSQLState.AppendLine(" GROUP BY STATE ");

				_mdiForm._lastQry = sbSQL.ToString();
				_mdiForm.ShowResForm("검색결과");

				((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(sbSQL.ToString(), strSQLState.ToString());
				((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

				string strDate = DimodeDate.GetServerYearMonthDay10();
				string strTime = DimodeDate.GetCurrentDateTimeType5();
				ArrayList alSelectedPIDs = new ArrayList();
				alSelectedPIDs.Add(new DictionaryEntry("-1", "없음"));
				DataAccess.WriteHistory(sbSQL.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alSelectedPIDs, strDate, strTime);

			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Selects PTABLE rows whose ID appears in TblNm.E under the selected treeEducation path,
		/// which can be up to three levels deep.
		/// </summary>
		private void SearchEducation()
		{
			try
			{
				StringBuilder sbSQL = new StringBuilder();

				ArrayList alPkNm = new ArrayList();

				if (treeEducation.SelectedNode.Level == 0)
				{
					alPkNm.Add(new DictionaryEntry("EDNAME", treeEducation.SelectedNode.Text));
				}
				if (treeEducation.SelectedNode.Level == 1)
				{
					alPkNm.Add(new DictionaryEntry("EDNAME", treeEducation.SelectedNode.Parent.Text));
					alPkNm.Add(new DictionaryEntry("EDNAME1", treeEducation.SelectedNode.Text));
				}
				// A node "C" under "B" under root "A" gives (EDNAME, A), (EDNAME1, B) and
				// (EDNAME2, C). Level 3 and deeper add nothing.
				if (treeEducation.SelectedNode.Level == 2)
				{
					alPkNm.Add(new DictionaryEntry("EDNAME", treeEducation.SelectedNode.Parent.Parent.Text));
					alPkNm.Add(new DictionaryEntry("EDNAME1", treeEducation.SelectedNode.Parent.Text));
					alPkNm.Add(new DictionaryEntry("EDNAME2", treeEducation.SelectedNode.Text));
				}

				SetState1Condition();

				if (alPkNm.ToString().Length > 0)
				{
					string strItems = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
					sbSQL.AppendLine(" SELECT " + strItems.Replace("PWPWPWPW", Constants.EVNKEY));
					sbSQL.AppendLine(" FROM [" + TblNm.PTABLE + "]");
					sbSQL.AppendLine(" WHERE ID IN ( ");
					sbSQL.AppendLine("                SELECT DISTINCT ID  ");
					// Only the IDs are taken from TblNm.E, and the outer query reads the rows from
					// PTABLE.
					sbSQL.AppendLine("                FROM " + TblNm.E);
					sbSQL.AppendLine("                " + SQLStringBuilder.GetWhere(alPkNm));
					sbSQL.AppendLine("             ) ");
					// Each state field starts on its own line after the subquery. They must supply
					// their own AND connectors to follow the WHERE.
					sbSQL.AppendLine("" + _strState);
					sbSQL.AppendLine("" + _strState1);
					sbSQL.AppendLine(_strState3);
					// The sort is fixed to NAME, NAMEDISTINCT, with no environment check like the
					// CVNAME searches have.
					sbSQL.AppendLine(" ORDER BY NAME, NAMEDISTINCT ");

					_mdiForm.ShowResForm("검색결과");
					((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sbSQL.ToString());
					((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
					string strDate = DimodeDate.GetServerYearMonthDay10();
					string strTime = DimodeDate.GetCurrentDateTimeType5();
					ArrayList alSelectedPIDs = new ArrayList();
					alSelectedPIDs.Add(new DictionaryEntry("-1", "없음"));
					DataAccess.WriteHistory(sbSQL.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alSelectedPIDs, strDate, strTime);
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Same education path filter as SearchEducation, plus a per-STATE count query and the New
		/// result display.
		/// </summary>
		private void SearchEducationNew()
		{
			try
			{
				StringBuilder sbSQL = new StringBuilder();

				ArrayList alPkNm = new ArrayList();

				if (treeEducation.SelectedNode.Level == 0)
				{
					alPkNm.Add(new DictionaryEntry("EDNAME", treeEducation.SelectedNode.Text));
				}
				if (treeEducation.SelectedNode.Level == 1)
				{
					alPkNm.Add(new DictionaryEntry("EDNAME", treeEducation.SelectedNode.Parent.Text));
					alPkNm.Add(new DictionaryEntry("EDNAME1", treeEducation.SelectedNode.Text));
				}
				if (treeEducation.SelectedNode.Level == 2)
				{
					alPkNm.Add(new DictionaryEntry("EDNAME", treeEducation.SelectedNode.Parent.Parent.Text));
					alPkNm.Add(new DictionaryEntry("EDNAME1", treeEducation.SelectedNode.Parent.Text));
					alPkNm.Add(new DictionaryEntry("EDNAME2", treeEducation.SelectedNode.Text));
				}

				// These texts stay out of alPkNm so they attach to the outer query instead of the
				// TblNm.E subquery.
				ArrayList alKeyEtc = new ArrayList();
				alKeyEtc.Add(new DictionaryEntry("", "3=3"));
				alKeyEtc.Add(new DictionaryEntry("", "4=4"));
				alKeyEtc.Add(new DictionaryEntry("", "5=5"));
				alKeyEtc.Add(new DictionaryEntry("", "6=6"));

				SetState1ConditionNew();

				if (alPkNm.ToString().Length > 0)
				{
					string strItems = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
					sbSQL.AppendLine(" SELECT " + strItems.Replace("PWPWPWPW", Constants.EVNKEY));
					sbSQL.AppendLine(" FROM [" + TblNm.PTABLE + "]");
					sbSQL.AppendLine(" WHERE ID IN ( ");
					sbSQL.AppendLine("                SELECT DISTINCT ID  ");
					sbSQL.AppendLine("                FROM " + TblNm.E);
					sbSQL.AppendLine("                " + SQLStringBuilder.GetWhere(alPkNm));
					sbSQL.AppendLine("             ) ");
					sbSQL.AppendLine(_strState1);
					sbSQL.AppendLine(_strState3);
					// The leading WHERE becomes AND so these conditions extend the outer WHERE
					// after the state fields.
					sbSQL.AppendLine(SQLStringBuilder.GetWhere(alKeyEtc).Replace("WHERE", "AND"));
					sbSQL.AppendLine(" ORDER BY NAME, NAMEDISTINCT ");

					// This mirrors the row query's subquery, state fields and extra conditions,
					// grouped by STATE, so the counts match the listed rows.
					StringBuilder strSQLState = new StringBuilder();
					strSQLState.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
					strSQLState.AppendLine(" FROM [" + TblNm.PTABLE + "]");
					strSQLState.AppendLine(" WHERE ID IN ( ");
					strSQLState.AppendLine("                SELECT DISTINCT ID  ");
					strSQLState.AppendLine("                FROM " + TblNm.E);
					strSQLState.AppendLine("                " + SQLStringBuilder.GetWhere(alPkNm));
					strSQLState.AppendLine("             ) ");
					strSQLState.AppendLine(_strState1);
					strSQLState.AppendLine(_strState3);
					strSQLState.AppendLine(SQLStringBuilder.GetWhere(alKeyEtc).Replace("WHERE", "AND"));
					strSQLState.AppendLine(" GROUP BY STATE ");

					// The row query is stored on the MDI form before the results form is shown.
					_mdiForm._lastQry = sbSQL.ToString();
					_mdiForm.ShowResForm("검색결과");

					((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(sbSQL.ToString(), strSQLState.ToString());
					((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

					string strDate = DimodeDate.GetServerYearMonthDay10();
					string strTime = DimodeDate.GetCurrentDateTimeType5();
					ArrayList alSelectedPIDs = new ArrayList();
					alSelectedPIDs.Add(new DictionaryEntry("-1", "없음"));
					// The history entry records the query with EVNKEY turned back into its token,
					// the form name and the logged-in user.
					DataAccess.WriteHistory(sbSQL.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alSelectedPIDs, strDate, strTime);
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		#endregion

	}
}
