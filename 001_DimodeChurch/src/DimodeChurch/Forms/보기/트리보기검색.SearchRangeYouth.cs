/*
 * Turns the node selected in a tree into SQL text, shows the results in the 검색결과 docking form and
 * writes the search to history. SearchRangeNew reads treeArea; SearchYouth and SearchYouthNew read
 * treeYouth. In each method, the selected node and its ancestors each give one equality condition,
 * so a deeper node narrows the search further. SetState1ConditionNew or SetState1Condition fills
 * the _strState fields, which are appended as raw SQL, so it runs before any query text is built.
 * SearchRangeNew and SearchYouthNew also build a per-STATE count query and store the data query in
 * _mdiForm._lastQry; SearchYouth only fills a person list. Exceptions are caught and passed to
 * DisplayError instead of being thrown to the caller.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보기
{
    public partial class 트리보기검색 : DimodeBaseSDI
    {
        #region 메소드
        #region 작업에 사용되는 메소드

        //구역 검색
        private void SearchRangeNew()
        {
            // Everything below, including the history write, shares one try block, so a failure at
            // any step stops the later steps and goes to DisplayError.
            try
            {
                StringBuilder sbQry = new StringBuilder();

                // Holds the area condition as DictionaryEntry items with empty keys, so
                // SQLStringBuilder.GetWhere receives each value as a ready-made SQL fragment
                // rather than as a column and value pair.
                ArrayList array1 = new ArrayList();
                // strWhere holds the RANGE-column match and strWhere1 the matching SRANGE-column
                // match; a row is in the selected area when either one holds.
                string strWhere = string.Empty;
                string strWhere1 = string.Empty;

                //구역
                _mdiForm._selectedRange = "";
                // Only _selectedRange through _selectedRange2 are reset here; _selectedRange3 is
                // assigned only when a level 3 node is chosen.
                _mdiForm._selectedRange1 = "";
                _mdiForm._selectedRange2 = "";

                // Only one of these four level blocks runs. A node deeper than level 3 matches
                // none of them and adds no area condition to array1.
                if (treeArea.SelectedNode.Level == 0)
                {
                    _mdiForm._selectedRange = treeArea.SelectedNode.Text;

                    // At the root level there is a single column on each side, so one clause with
                    // an internal OR covers both: a root node with text A gives (RANGE = 'A' OR
                    // SRANGE = 'A').
                    strWhere = "(RANGE = '" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "' OR SRANGE = '" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "')";

                    array1.Add(new DictionaryEntry("", strWhere));
                }

                // From level 1 down, the node's ancestors supply the higher columns. Each level
                // passes its text through EscapeSqlLiteral before it is wrapped in quotes.
                if (treeArea.SelectedNode.Level == 1)
                {
                    _mdiForm._selectedRange = treeArea.SelectedNode.Parent.Text;
                    _mdiForm._selectedRange1 = treeArea.SelectedNode.Text;

                    // For node B under root A this yields (RANGE = 'A' AND RANGE1 = 'B'), and the
                    // next line yields the same shape over SRANGE and SRANGE1.
                    strWhere = "(RANGE = " + "'" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text) + "'" + " AND RANGE1 = " + "'" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "'" + ")";

                    strWhere1 = "(SRANGE = " + "'" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text) + "'" + " AND SRANGE1 = " + "'" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "'" + ")";

                    // The two groups are joined with OR into one fragment, so a row matches when
                    // either its RANGE columns or its SRANGE columns fit the path.
                    array1.Add(new DictionaryEntry("", strWhere + " OR " + strWhere1));
                }

                if (treeArea.SelectedNode.Level == 2)
                {
                    _mdiForm._selectedRange = treeArea.SelectedNode.Parent.Parent.Text;
                    _mdiForm._selectedRange1 = treeArea.SelectedNode.Parent.Text;
                    _mdiForm._selectedRange2 = treeArea.SelectedNode.Text;

                    // Example: node C under B under A gives (RANGE = 'A' AND RANGE1 = 'B' AND
                    // RANGE2 = 'C'), with the SRANGE version on the next statement.
                    strWhere = "(RANGE = " + "'" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Text) + "'" + " AND RANGE1 = " + "'" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text) + "'" + " AND RANGE2 = " + "'" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "'" + ")";

                    strWhere1 = "(SRANGE = " + "'" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Text) + "'" + " AND SRANGE1 = " + "'" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text) + "'" + " AND SRANGE2 = " + "'" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "'" + ")";

                    array1.Add(new DictionaryEntry("", strWhere + " OR " + strWhere1));
                }

                if (treeArea.SelectedNode.Level == 3)
                {
                    _mdiForm._selectedRange = treeArea.SelectedNode.Parent.Parent.Parent.Text;
                    _mdiForm._selectedRange1 = treeArea.SelectedNode.Parent.Parent.Text;
                    _mdiForm._selectedRange2 = treeArea.SelectedNode.Parent.Text;
                    // Level 3 is the only level that sets _selectedRange3. The texts come from
                    // three ancestors plus the node itself, from root to leaf.
                    _mdiForm._selectedRange3 = treeArea.SelectedNode.Text;

                    strWhere =
                        "(RANGE = "
                        + "'" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Parent.Text) + "'"
                        + " AND RANGE1 = "
                        + "'" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Text) + "'"
                        + " AND RANGE2 = "
                        + "'" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text) + "'"
                        + " AND RANGE3 = "
                        + "'" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "'"
                        + ")";

                    strWhere1 =
                        "(SRANGE = "
                        + "'" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Parent.Text) + "'"
                        + " AND SRANGE1 = "
                        + "'" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Text) + "'"
                        + " AND SRANGE2 = "
                        + "'" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text) + "'"
                        + " AND SRANGE3 = "
                        + "'" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "'"
                        + ")";

                    array1.Add(new DictionaryEntry("", strWhere + " OR " + strWhere1));
                }

                // Each branch below assigns this, so one ORDER BY clause is always chosen before
                // any query is built.
                string strOrderByQuery = string.Empty;


                // C_ENV is trimmed and lowercased before the compare, so case and surrounding
                // spaces in the setting do not matter; for this value the order combo is not read.
                if(StDf.C_ENV.Trim().ToLower().Equals("god4u"))
                {
                    strOrderByQuery = " ORDER BY NAME ";
                }
                else
                {
                    //정렬순서 선택시 보여주기
                    if (_mdiForm.toolStripComboBoxOrder11.SelectedIndex == 1)//기본란
                    {
                        // isnull(rvord, 999999) sorts rows with no rvord as if they held 999999,
                        // so a null-rvord row lands after one with rvord 3 inside the same
                        // RANGE2CODE.
                        strOrderByQuery = " ORDER BY RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                    }
                    else if (_mdiForm.toolStripComboBoxOrder11.SelectedIndex == 2)//이름순
                    {
                        // Index 2 puts the name first and keeps the index 1 keys as tie-breakers.
                        strOrderByQuery = " ORDER BY name, RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                    }
                    else if (_mdiForm.toolStripComboBoxOrder11.SelectedIndex == 3)//핵가족
                    {
                        // Index 3 groups by CORE, then household (HID), then RELAORD and RELATIVE,
                        // and does not use the birth column.
                        strOrderByQuery = " ORDER BY CORE, HID, RELAORD, RELATIVE";
                    }
                    else//디폴트
                    {
                        // Index 0, no selection (-1) and any other index all fall here and give
                        // the same clause as index 2.
                        strOrderByQuery = " ORDER BY name, RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                    }
                }
                    

                // The combo's visible text selects which of the four query shapes is built below.
                // It is compared to fixed strings by exact match.
                string strItems = _mdiForm.toolStripComboFamily.Text;


                //코드테이블 새로 읽기
                SetState1ConditionNew();

                // SetState1ConditionNew was called just above, so _strState1 and _strState3 are
                // current when these builders read them. sbQryCnt gets the per-STATE count query
                // and sbQry1 the row query. Both use the same conditions.
                StringBuilder sbQryCnt = new StringBuilder();
                StringBuilder sbQry1 = new StringBuilder();


                // This scope returns whole households: any HID that has at least one row in the
                // selected area pulls in every row with that HID.
                if (strItems.Equals("가족전체"))//
                {
                    ArrayList arrayState = new ArrayList();

                    // Each of these entries is always true on its own. They are passed through
                    // GetWhere, and the WHERE in its output is then changed to AND so that the
                    // text can follow the HID IN condition.
                    arrayState.Add(new DictionaryEntry("", "3=3"));
                    arrayState.Add(new DictionaryEntry("", "4=4"));
                    arrayState.Add(new DictionaryEntry("", "5=5"));
                    arrayState.Add(new DictionaryEntry("", "6=6"));

                    sbQryCnt.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbQryCnt.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    // The subquery applies the area condition from array1 and returns the HIDs of
                    // matching rows. The outer query then keeps rows whose HID is in that list.
                    sbQryCnt.AppendLine(" WHERE HID IN ( ");
                    sbQryCnt.AppendLine("                                        SELECT HID ");
                    sbQryCnt.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                    sbQryCnt.AppendLine("                                        " + 
                        SQLStringBuilder.GetWhere(array1));
                    sbQryCnt.AppendLine("                                    ) ");

                    // string.Replace changes every occurrence of "WHERE" in the GetWhere output,
                    // not only the leading keyword.
                    sbQryCnt.AppendLine(
                        SQLStringBuilder.GetWhere(arrayState).Replace("WHERE", "AND"));

                    // _strState1 and _strState3 are appended as text after the AND conditions, so
                    // they must be empty or start with their own connector to give valid SQL.
                    sbQryCnt.AppendLine("                                        " + _strState1);
                    sbQryCnt.AppendLine("                                        " + _strState3);

                    // One row comes back per distinct STATE value, with the number of matching
                    // rows in STATECNT.
                    sbQryCnt.AppendLine(" GROUP BY STATE ");

                    // TPITEMS is a column list template. Its PTABLE token becomes the real table
                    // name here, and its PWPWPWPW token becomes Constants.EVNKEY when the SELECT
                    // line is built.
                    string TPITEMS = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);

                    sbQry1.AppendLine(" SELECT " + TPITEMS.Replace("PWPWPWPW", Constants.EVNKEY));
                    sbQry1.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbQry1.AppendLine(" WHERE HID IN ( ");
                    sbQry1.AppendLine("                                        SELECT HID ");
                    sbQry1.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                    sbQry1.AppendLine("                                        " +
                        SQLStringBuilder.GetWhere(array1));
                    sbQry1.AppendLine("                                    ) ");

                    sbQry1.AppendLine(
                            SQLStringBuilder.GetWhere(arrayState).Replace("WHERE", "AND"));

                    sbQry1.AppendLine("                                        " + _strState1);
                    sbQry1.AppendLine("                                        " + _strState3);

                    sbQry1.AppendLine(strOrderByQuery);
                }
                else if (strItems.Equals("신앙세대주"))
                {
                    // This scope keeps one kind of row per household instead of every member; the
                    // exact filter depends on the environment check below.
                    ArrayList arrayState = new ArrayList();
                    arrayState.Add(new DictionaryEntry("", "3=3"));
                    arrayState.Add(new DictionaryEntry("", "4=4"));
                    arrayState.Add(new DictionaryEntry("", "5=5"));
                    arrayState.Add(new DictionaryEntry("", "6=6"));

                    string TPITEMS = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);

                    // Under this environment the filter is RELATIVE = '본인' plus an ID match. Other
                    // environments use the ID = HID test instead.
                    if(StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                    {
                        sbQryCnt.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                        sbQryCnt.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        // Here the area subquery returns IDs, not HIDs, so only rows that match
                        // the area themselves and also have RELATIVE = '본인' are counted.
                        sbQryCnt.AppendLine(" WHERE RELATIVE = '본인' AND ID IN ( ");
                        sbQryCnt.AppendLine("                                        SELECT ID ");
                        sbQryCnt.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                        sbQryCnt.AppendLine("                                        " +
                            SQLStringBuilder.GetWhere(array1));
                        sbQryCnt.AppendLine("                                    ) ");

                        sbQryCnt.AppendLine(
                            SQLStringBuilder.GetWhere(arrayState).Replace("WHERE", "AND"));

                        sbQryCnt.AppendLine("                                        " + _strState1);
                        sbQryCnt.AppendLine("                                        " + _strState3);

                        sbQryCnt.AppendLine(" GROUP BY STATE ");

                        sbQry1.AppendLine(" SELECT " + TPITEMS.Replace("PWPWPWPW", Constants.EVNKEY));
                        sbQry1.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        // This data query narrows by ID, as the count query above does, so the
                        // two subqueries select on the same column.
                        sbQry1.AppendLine(" WHERE RELATIVE = '본인' AND ID IN ( ");
                        sbQry1.AppendLine("                                        SELECT ID ");
                        sbQry1.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                        sbQry1.AppendLine("                                        " +
                            SQLStringBuilder.GetWhere(array1));
                        sbQry1.AppendLine("                                    ) ");

                        sbQry1.AppendLine(
                                SQLStringBuilder.GetWhere(arrayState).Replace("WHERE", "AND"));

                        sbQry1.AppendLine("                                        " + _strState1);
                        sbQry1.AppendLine("                                        " + _strState3);

                    }
                    else
                    {
                        sbQryCnt.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                        sbQryCnt.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        // ID = HID keeps only rows whose own ID equals their household ID. HID IN
                        // then limits those to households with at least one row in the selected
                        // area.
                        sbQryCnt.AppendLine(" WHERE ID = HID AND HID IN ( ");
                        sbQryCnt.AppendLine("                                        SELECT HID ");
                        sbQryCnt.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                        sbQryCnt.AppendLine("                                        " +
                            SQLStringBuilder.GetWhere(array1));
                        sbQryCnt.AppendLine("                                    ) ");

                        sbQryCnt.AppendLine(
                            SQLStringBuilder.GetWhere(arrayState).Replace("WHERE", "AND"));

                        sbQryCnt.AppendLine("                                        " + _strState1);
                        sbQryCnt.AppendLine("                                        " + _strState3);

                        sbQryCnt.AppendLine(" GROUP BY STATE ");

                        sbQry1.AppendLine(" SELECT " + TPITEMS.Replace("PWPWPWPW", Constants.EVNKEY));
                        sbQry1.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        // The data query repeats the count query's WHERE line by line, so the
                        // counts describe the same set of rows that are listed.
                        sbQry1.AppendLine(" WHERE ID = HID AND HID IN ( ");
                        sbQry1.AppendLine("                                        SELECT HID ");
                        sbQry1.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                        sbQry1.AppendLine("                                        " +
                            SQLStringBuilder.GetWhere(array1));
                        sbQry1.AppendLine("                                    ) ");

                        sbQry1.AppendLine(
                                SQLStringBuilder.GetWhere(arrayState).Replace("WHERE", "AND"));

                        sbQry1.AppendLine("                                        " + _strState1);
                        sbQry1.AppendLine("                                        " + _strState3);

                        sbQry1.AppendLine(strOrderByQuery);
                    }
                    
                }
                else if (strItems.Equals("구역원만"))
                {
                    // For this scope the always-true entries go straight into array1 with the area
                    // condition, and a single GetWhere builds the whole WHERE clause.
                    array1.Add(new DictionaryEntry("", "3=3"));
                    array1.Add(new DictionaryEntry("", "4=4"));
                    array1.Add(new DictionaryEntry("", "5=5"));
                    array1.Add(new DictionaryEntry("", "6=6"));

                    // There is no household subquery in this branch. A row is included only if it
                    // matches the area condition itself.
                    sbQryCnt.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbQryCnt.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbQryCnt.AppendLine(" " +
                        SQLStringBuilder.GetWhere(array1));
                    sbQryCnt.AppendLine(" " + _strState1);
                    sbQryCnt.AppendLine(" " + _strState3);

                    sbQryCnt.AppendLine(" GROUP BY STATE ");

                    string TPITEMS = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);

                    sbQry1.AppendLine(" SELECT " + TPITEMS.Replace("PWPWPWPW", Constants.EVNKEY));
                    sbQry1.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbQry1.AppendLine(" " +
                        SQLStringBuilder.GetWhere(array1));
                    sbQry1.AppendLine(" " + _strState1);
                    sbQry1.AppendLine(" " + _strState3);

                    sbQry1.AppendLine(strOrderByQuery);
                }
                else//디폴트
                {
                    // The fallback builds the same two queries as the 구역원만 branch.
                    array1.Add(new DictionaryEntry("", "3=3"));
                    array1.Add(new DictionaryEntry("", "4=4"));
                    array1.Add(new DictionaryEntry("", "5=5"));
                    array1.Add(new DictionaryEntry("", "6=6"));

                    sbQryCnt.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbQryCnt.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbQryCnt.AppendLine(" " +
                        SQLStringBuilder.GetWhere(array1));
                    sbQryCnt.AppendLine(" " + _strState1);
                    sbQryCnt.AppendLine(" " + _strState3);

                    sbQryCnt.AppendLine(" GROUP BY STATE ");

                    string TPITEMS = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);

                    sbQry1.AppendLine(" SELECT " + TPITEMS.Replace("PWPWPWPW", Constants.EVNKEY));
                    sbQry1.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbQry1.AppendLine(" " +
                        SQLStringBuilder.GetWhere(array1));
                    // The state fragments are appended without a leading space here. AppendLine
                    // puts each on its own line, so they stay apart from the WHERE text above.
                    sbQry1.AppendLine(_strState1);
                    sbQry1.AppendLine(_strState3);

                    sbQry1.AppendLine(strOrderByQuery);
                }

                //쿼리 넣기
                _mdiForm._lastQry = sbQry1.ToString();
                // ShowResForm runs before the form is looked up in _htDockingFormsNew, so the cast
                // below finds an entry under 검색결과. The form gets the row and count queries first,
                // and then MainSelectStateData is called.
                _mdiForm.ShowResForm("검색결과");
                // 검색결과에 출력
                ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(sbQry1.ToString(), sbQryCnt.ToString());

                ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

                #region 이력정보

                // The server date and the current date-time are taken at the point the search
                // completes, and both go into the history record.
                string serstrSEARCH_DT = DimodeDate.GetServerYearMonthDay10();
                string serstrDATETIME1 = DimodeDate.GetCurrentDateTimeType5();
                ArrayList arrayParam1 = new ArrayList();
                // One placeholder parameter with key "-1" is passed to the history writer because
                // the queries carry no bound parameters.
                arrayParam1.Add(new DictionaryEntry("-1", "없음"));

                // Before logging, EVNKEY is replaced with the PWPWPWPW token, so the history
                // stores the template token instead of the value that was put into the query.
                DataAccess.WriteHistory(sbQry1.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name,
                    "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                    arrayParam1, serstrSEARCH_DT, serstrDATETIME1);

                #endregion
            }
            catch (Exception ex)
            {
                // The error shows up under this form's name and the rest of the method is skipped,
                // so _lastQry and the results form may already hold this search's query.
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        //청년 검색
        private void SearchYouth()
        {
            try
            {
                // An empty year box falls back to the server's current year, so the YEAR condition
                // always has a value.
                string strSearch = _mdiForm.cboYear.Text;

                if (strSearch.Equals(""))
                {
                    strSearch = DimodeDate.GetServerYear();
                }

                //구분조건
                SetState1Condition();

                // Unlike SearchRangeNew, these entries carry real keys, so GetWhere receives
                // column and value pairs and builds the conditions on the YOUTHCA table.
                ArrayList array1 = new ArrayList();

                // YEAR and AUTH_FLAG = "1" are added before any tree level, so every youth search
                // is limited to the chosen year and to AUTH_FLAG 1.
                array1.Add(new DictionaryEntry("YEAR", strSearch));
                array1.Add(new DictionaryEntry("AUTH_FLAG", "1"));

                // As with the area tree, each level adds one key per ancestor. A level 1 node B
                // under A adds YOUTH = A and YOUTH1 = B. A node deeper than level 3 adds no YOUTH
                // key.
                if (treeYouth.SelectedNode.Level == 0)
                {
                    array1.Add(new DictionaryEntry("YOUTH", treeYouth.SelectedNode.Text));
                }

                if (treeYouth.SelectedNode.Level == 1)
                {
                    array1.Add(new DictionaryEntry("YOUTH", treeYouth.SelectedNode.Parent.Text));
                    array1.Add(new DictionaryEntry("YOUTH1", treeYouth.SelectedNode.Text));
                }

                if (treeYouth.SelectedNode.Level == 2)
                {
                    array1.Add(new DictionaryEntry("YOUTH", treeYouth.SelectedNode.Parent.Parent.Text));
                    array1.Add(new DictionaryEntry("YOUTH1", treeYouth.SelectedNode.Parent.Text));
                    array1.Add(new DictionaryEntry("YOUTH2", treeYouth.SelectedNode.Text));
                }

                if (treeYouth.SelectedNode.Level == 3)
                {
                    array1.Add(new DictionaryEntry("YOUTH", treeYouth.SelectedNode.Parent.Parent.Parent.Text));
                    array1.Add(new DictionaryEntry("YOUTH1", treeYouth.SelectedNode.Parent.Parent.Text));
                    array1.Add(new DictionaryEntry("YOUTH2", treeYouth.SelectedNode.Parent.Text));
                    array1.Add(new DictionaryEntry("YOUTH3", treeYouth.SelectedNode.Text));
                }

                StringBuilder sbQry = new StringBuilder();

                if (array1.ToString().Length > 0)
                {
                    //검색
                    string TPITEMS = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE + "");

                    // The column list comes from the same TPITEMS template as the area search,
                    // with the same two token replacements.
                    sbQry.AppendLine(" SELECT " + TPITEMS.Replace("PWPWPWPW", Constants.EVNKEY));
                    sbQry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    // Persons are found through their IDs in the youth table, with DISTINCT
                    // applied in the subquery. The outer query then reads their full rows from the
                    // person table.
                    sbQry.AppendLine(" WHERE ID IN ( ");
                    sbQry.AppendLine("                SELECT DISTINCT ID  ");
                    sbQry.AppendLine("                FROM " + TblNm.YOUTHCA);
                    sbQry.AppendLine("                " + SQLStringBuilder.GetWhere(array1));
                    sbQry.AppendLine("             ) ");

                    // This older path appends _strState as well as _strState1 and _strState3. All
                    // three come from SetState1Condition, which is called above.
                    sbQry.AppendLine("                                        " + _strState);
                    sbQry.AppendLine("                                        " + _strState1);
                    sbQry.AppendLine("                                        " + _strState3);

                    // The sort is fixed to name and NAMEDISTINCT; the order combo is not read in
                    // the youth searches.
                    sbQry.AppendLine(" ORDER BY NAME, NAMEDISTINCT ");

                    // This path only fills the person list and the detail form. It builds no count
                    // query and does not update _lastQry.
                    _mdiForm.ShowResForm("검색결과");

                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sbQry.ToString());

                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

                    #region 이력정보

                    string serstrSEARCH_DT = DimodeDate.GetServerYearMonthDay10();
                    string serstrDATETIME1 = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList arrayParam1 = new ArrayList();
                    arrayParam1.Add(new DictionaryEntry("-1", "없음"));

                    // The history entry uses the same token swap as in SearchRangeNew, so no
                    // EVNKEY value is written to the log.
                    DataAccess.WriteHistory(sbQry.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name,
                        "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                        arrayParam1, serstrSEARCH_DT, serstrDATETIME1);

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Errors here are reported the same way as in the area search.
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        //청년 검색
        private void SearchYouthNew()
        {
            try
            {
                // The year fallback is the same as in SearchYouth, so the YEAR key is never empty.
                string strSearch = _mdiForm.cboYear.Text;

                if (strSearch.Equals(""))
                {
                    strSearch = DimodeDate.GetServerYear();
                }

                //구분조건
                SetState1ConditionNew();

                // The youth conditions are built as in SearchYouth; the differences are in the
                // state fragments and in the count query added below.
                ArrayList array1 = new ArrayList();

                array1.Add(new DictionaryEntry("YEAR", strSearch));
                array1.Add(new DictionaryEntry("AUTH_FLAG", "1"));

                if (treeYouth.SelectedNode.Level == 0)
                {
                    array1.Add(new DictionaryEntry("YOUTH", treeYouth.SelectedNode.Text));
                }

                if (treeYouth.SelectedNode.Level == 1)
                {
                    array1.Add(new DictionaryEntry("YOUTH", treeYouth.SelectedNode.Parent.Text));
                    array1.Add(new DictionaryEntry("YOUTH1", treeYouth.SelectedNode.Text));
                }

                if (treeYouth.SelectedNode.Level == 2)
                {
                    array1.Add(new DictionaryEntry("YOUTH", treeYouth.SelectedNode.Parent.Parent.Text));
                    array1.Add(new DictionaryEntry("YOUTH1", treeYouth.SelectedNode.Parent.Text));
                    array1.Add(new DictionaryEntry("YOUTH2", treeYouth.SelectedNode.Text));
                }

                if (treeYouth.SelectedNode.Level == 3)
                {
                    array1.Add(new DictionaryEntry("YOUTH", treeYouth.SelectedNode.Parent.Parent.Parent.Text));
                    array1.Add(new DictionaryEntry("YOUTH1", treeYouth.SelectedNode.Parent.Parent.Text));
                    array1.Add(new DictionaryEntry("YOUTH2", treeYouth.SelectedNode.Parent.Text));
                    array1.Add(new DictionaryEntry("YOUTH3", treeYouth.SelectedNode.Text));
                }

                // The always-true entries are kept in their own list here, so array1 stays limited
                // to the YOUTHCA conditions inside the subquery.
                ArrayList arrayState = new ArrayList();

                arrayState.Add(new DictionaryEntry("", "3=3"));
                arrayState.Add(new DictionaryEntry("", "4=4"));
                arrayState.Add(new DictionaryEntry("", "5=5"));
                arrayState.Add(new DictionaryEntry("", "6=6"));

                StringBuilder sbQry = new StringBuilder();

                if (array1.ToString().Length > 0)
                {
                    //검색
                    string TPITEMS = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);

                    // Only _strState1 and _strState3 are appended in this version, matching the
                    // SetState1ConditionNew call above rather than the older three-field form.
                    sbQry.AppendLine(" SELECT " + TPITEMS.Replace("PWPWPWPW", Constants.EVNKEY));
                    sbQry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbQry.AppendLine(" WHERE ID IN ( ");
                    sbQry.AppendLine("                SELECT DISTINCT ID  ");
                    sbQry.AppendLine("                FROM " + TblNm.YOUTHCA);
                    sbQry.AppendLine("                " + SQLStringBuilder.GetWhere(array1));
                    sbQry.AppendLine("             ) ");

                    sbQry.AppendLine("                                        " + _strState1);
                    sbQry.AppendLine("                                        " + _strState3);

                    // The arrayState fragment follows the state fragments. Its WHERE becomes AND,
                    // so it continues the conditions already in place.
                    sbQry.AppendLine(
                        SQLStringBuilder.GetWhere(arrayState).Replace("WHERE", "AND"));

                    sbQry.AppendLine(" ORDER BY NAME, NAMEDISTINCT ");

                    #region cnt

                    // The count query repeats the data query's conditions, so the STATE totals
                    // match the rows that are listed.
                    StringBuilder sbQryCnt = new StringBuilder();

                    // Counts are grouped by STATE, in the same shape FillMainStateCountNewNew
                    // receives from SearchRangeNew.
                    sbQryCnt.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbQryCnt.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbQryCnt.AppendLine(" WHERE ID IN ( ");
                    sbQryCnt.AppendLine("                SELECT DISTINCT ID  ");
                    sbQryCnt.AppendLine("                FROM " + TblNm.YOUTHCA);
                    sbQryCnt.AppendLine("                " + SQLStringBuilder.GetWhere(array1));
                    sbQryCnt.AppendLine("             ) ");

                    // The order of these appended fragments has to match the data query, or the
                    // count and the list could end up filtering differently.
                    sbQryCnt.AppendLine("                                        " + _strState1);
                    sbQryCnt.AppendLine("                                        " + _strState3);

                    sbQryCnt.AppendLine(
                        SQLStringBuilder.GetWhere(arrayState).Replace("WHERE", "AND"));

                    sbQryCnt.AppendLine(" GROUP BY STATE ");

                    #endregion

                    //쿼리 넣기
                    _mdiForm._lastQry = sbQry.ToString();
                    // As in SearchRangeNew, _lastQry is set first and the form is shown before it
                    // is looked up and filled.
                    _mdiForm.ShowResForm("검색결과");
                    // 검색결과에 출력
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(sbQry.ToString(), sbQryCnt.ToString());

                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

                    #region 이력정보

                    // History takes the server date and the current date-time, in the same format
                    // as the other two searches.
                    string serstrSEARCH_DT = DimodeDate.GetServerYearMonthDay10();
                    string serstrDATETIME1 = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList arrayParam1 = new ArrayList();
                    arrayParam1.Add(new DictionaryEntry("-1", "없음"));

                    // Only the data query goes to history; the count query is not logged.
                    DataAccess.WriteHistory(sbQry.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name,
                        "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                        arrayParam1, serstrSEARCH_DT, serstrDATETIME1);

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // A failure anywhere in the try block, including the history write, ends up here
                // and is not rethrown.
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #endregion
    }
}
