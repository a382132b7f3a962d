/*
 * Turns the node picked in one of the form's tree views into SQL over the person table. It hands
 * the list query to the docked 검색결과 form, and in the New variants also a per-STATE count query,
 * then writes the query text to the history log. Each search reads the selected node's Level and
 * its Text or Name to build a condition list. SearchState, SearchStateNew and SearchMyGroupAttNew
 * also append filter fragments, which SetState1Condition or SetState1ConditionNew must first store
 * in the _strState fields from the MDI form's current filter. The AfterSelect handlers choose the
 * plain or the New search by whether Constants.StDf.MAINNEWSTATESHOW equals "Y", and the New
 * searches also keep their list query in _mdiForm._lastQry. The resize handler sizes the trees to
 * the form, and the range button makes treeArea the only visible tree.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보기
{
    public partial class 트리보기검색 : DimodeBaseSDI
    {
        #region 폼 메서드 만들기
        /// <summary>
        /// Lists people under the node selected in treeState. A level-0 node filters STATE by its
        /// own text; a level-1 node filters STATE by its parent's text and STATE1 by its own text.
        /// With no node selected, reading SelectedNode.Level throws, the catch shows the error, and
        /// nothing reaches the result form.
        /// </summary>
        private void SearchState()
        {

            try
            {


                StringBuilder strSelect = new StringBuilder();
                ArrayList arrCondition = new ArrayList();
                ArrayList arrSort = new ArrayList();
                // Rows are sorted by NAME, and rows with equal names are then sorted by
                // NAMEDISTINCT, both ascending.
                arrSort.Add(new DictionaryEntry("NAME", "ASC"));
                arrSort.Add(new DictionaryEntry("NAMEDISTINCT", "ASC"));


                string strTempState1 = string.Empty;

                #region 조건검색
                // Example: selecting child "B" under root "A" skips this branch and takes the next
                // one, adding STATE = A and STATE1 = B. A node at level 2 or deeper matches
                // neither branch and leaves only the always-true entry.
                if (treeState.SelectedNode.Level == 0)//주목사로 검색
                {
                    arrCondition.Add(new DictionaryEntry("STATE", treeState.SelectedNode.Text));
                }
                if (treeState.SelectedNode.Level == 1)//교적부로 검색
                {
                    arrCondition.Add(new DictionaryEntry("STATE", treeState.SelectedNode.Parent.Text));
                    arrCondition.Add(new DictionaryEntry("STATE1", treeState.SelectedNode.Text));
                }
                // Always true, so it filters nothing. It keeps the condition list non-empty even
                // for nodes deeper than level 1, and the filter fragments appended after the
                // select clause begin with AND, so they follow an existing condition.
                arrCondition.Add(new DictionaryEntry("", "3=3"));
                // Must run before the query is assembled. It clears _strState, _strState1 and
                // _strState3 and refills them from the MDI form's current filter, and each
                // non-empty one starts with " AND ".
                SetState1Condition();

                #endregion 조건검색

                #region SELECT 문 완성
                StringBuilder strQuery = new StringBuilder();
                // The select clause uses the basic column set, the bracketed table name and the
                // conditions joined by AND. The fragments and then the ORDER BY are appended in
                // that order, so they extend its conditions before the sort.
                strQuery.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(IxveNix.Win.DimodeUtils.PTable.BasicSelectItems, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", arrCondition,
                    SQLStringBuilder.AndOr.And));
                strQuery.AppendLine(_strState);
                strQuery.AppendLine(_strState1);
                strQuery.AppendLine(_strState3);
                strQuery.AppendLine(SQLStringBuilder.GetOrder(arrSort));
                #endregion SELECT 문 완성


                // The result form is shown before it is looked up in _htDockingFormsNew under the
                // same key and cast. FillPerson receives the finished query, and
                // SetDataToDetailForm is called after it.
                _mdiForm.ShowResForm("검색결과");
                ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(strQuery.ToString());
                ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

                #region 조회이력기록
                // History records the server date and the current time together with the query;
                // arrDefType carries a single "-1" entry.
                string strToday = DimodeDate.GetServerYearMonthDay10();
                string strCurrentTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList arrDefType = new ArrayList();
                arrDefType.Add(new DictionaryEntry("-1", "없음"));

                // Every occurrence of Constants.EVNKEY in the logged text is replaced by the
                // marker "PWPWPWPW". This is the reverse of the substitution the group searches
                // make when they build their column list, so the log holds the marker rather than
                // that value.
                DataAccess.WriteHistory(strQuery.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", IxveNix.Win.Constants.Login.USERID,
                    IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, arrDefType, strToday, strCurrentTime);
                #endregion 조회이력기록

            }
            catch (Exception ex)
            {
                // Any failure in building, showing or logging ends here and is displayed. If
                // logging fails after the result form was filled, the rows stay shown and no
                // history entry is written.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        /// <summary>
        /// Uses the same node-to-condition rules as SearchState. It also builds a per-STATE count
        /// query over the same conditions, stores the list query in _mdiForm._lastQry and passes
        /// both queries to FillMainStateCountNewNew. Its fragments come from SetState1ConditionNew,
        /// which leaves _strState empty, so only the STATE1 and STATE3 fragments are appended.
        /// </summary>
        private void SearchStateNew()
        {

            try
            {


                StringBuilder strSelect = new StringBuilder();
                ArrayList arrCondition = new ArrayList();
                ArrayList arrSort = new ArrayList();
                arrSort.Add(new DictionaryEntry("NAME", "ASC"));
                arrSort.Add(new DictionaryEntry("NAMEDISTINCT", "ASC"));


                string strTempState1 = string.Empty;

                #region 조건검색
                // The same level rules as SearchState: level 0 filters STATE only, level 1 filters
                // STATE by the parent and STATE1 by the node.
                if (treeState.SelectedNode.Level == 0)//주목사로 검색
                {
                    arrCondition.Add(new DictionaryEntry("STATE", treeState.SelectedNode.Text));
                }
                if (treeState.SelectedNode.Level == 1)//교적부로 검색
                {
                    arrCondition.Add(new DictionaryEntry("STATE", treeState.SelectedNode.Parent.Text));
                    arrCondition.Add(new DictionaryEntry("STATE1", treeState.SelectedNode.Text));
                }
                // Four always-true entries. They filter nothing and keep the list non-empty for
                // nodes at level 2 or deeper.
                arrCondition.Add(new DictionaryEntry("", "3=3"));
                arrCondition.Add(new DictionaryEntry("", "4=4"));
                arrCondition.Add(new DictionaryEntry("", "5=5"));
                arrCondition.Add(new DictionaryEntry("", "6=6"));

                // Refreshes the fragments once, before both queries read them, so the list and the
                // counts share one filter.
                SetState1ConditionNew();

                #endregion 조건검색

                #region SELECT 문 완성
                StringBuilder strQuery = new StringBuilder();
                strQuery.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(IxveNix.Win.DimodeUtils.PTable.BasicSelectItems, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", arrCondition,
                    SQLStringBuilder.AndOr.And));
                strQuery.AppendLine(_strState1);
                strQuery.AppendLine(_strState3);
                strQuery.AppendLine(SQLStringBuilder.GetOrder(arrSort));


                // The count query uses the same table, the WHERE built from arrCondition and the
                // same two fragments, grouped by STATE, so each STATE's total counts rows of the
                // list. Example: three listed rows with STATE A and two with B give (A, 3) and (B,
                // 2).
                StringBuilder strWhere = new StringBuilder();
                strWhere.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                strWhere.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                strWhere.AppendLine(SQLStringBuilder.GetWhere(arrCondition, SQLStringBuilder.AndOr.And));


                strWhere.AppendLine(_strState1);
                strWhere.AppendLine(_strState3);
                strWhere.AppendLine(" GROUP BY STATE ");
                #endregion SELECT 문 완성
                // The MDI form keeps the list query of the latest search; the count query is not
                // stored.
                _mdiForm._lastQry = strQuery.ToString();

                // MainSelectStateData is called only after the list and the counts have been
                // handed over.
                _mdiForm.ShowResForm("검색결과");
                ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(strQuery.ToString(), strWhere.ToString());
                ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

                #region 조회이력기록
                string strToday = DimodeDate.GetServerYearMonthDay10();
                string strCurrentTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList arrDefType = new ArrayList();
                arrDefType.Add(new DictionaryEntry("-1", "없음"));

                DataAccess.WriteHistory(strQuery.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", IxveNix.Win.Constants.Login.USERID,
                    IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, arrDefType, strToday, strCurrentTime);
                #endregion 조회이력기록

            }
            catch (Exception ex)
            {
                // Errors from building, showing or logging are displayed here, and the search ends
                // without a history entry.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Clears the three fragment fields, calls SetFilterCondition on the MDI form, and copies
        /// each non-empty condition as " AND " followed by its text. Example: a state condition "X"
        /// gives _strState = " AND X". An empty condition leaves its field empty, so appending it
        /// adds only a blank line. There is no catch, so an exception reaches the calling search's
        /// handler.
        /// </summary>
        private void SetState1Condition()
        {

            try
            {
                // Cleared first, so a fragment from an earlier search never carries over when the
                // MDI form is absent or its condition is empty.
                _strState = string.Empty;
                _strState1 = string.Empty;
                _strState3 = string.Empty;

                // Without an MDI form all three fields stay empty and the search runs without
                // filter fragments.
                if (_mdiForm != null)
                {

                    _mdiForm.SetFilterCondition();

                    if (!_mdiForm._strStateCondition.Equals(""))
                    {
                        _strState = " AND " + _mdiForm._strStateCondition;
                    }
                    if (!_mdiForm._strState1Condition.Equals(""))
                    {
                        _strState1 = " AND " + _mdiForm._strState1Condition;
                    }
                    if (!_mdiForm._strState3Condition.Equals(""))
                    {
                        _strState3 = " AND " + _mdiForm._strState3Condition;
                    }
                }

            }
            finally
            {

            }
        }


        /// <summary>
        /// Works like SetState1Condition but calls SetFilterConditionNew and fills only _strState1
        /// and _strState3. _strState is cleared and stays empty, and its callers append only the
        /// two fields it fills.
        /// </summary>
        private void SetState1ConditionNew()
        {
            try
            {
                _strState = string.Empty;
                _strState1 = string.Empty;
                _strState3 = string.Empty;

                if (_mdiForm != null)
                {

                    _mdiForm.SetFilterConditionNew();

                    if (!_mdiForm._strState1Condition.Equals(""))
                    {
                        _strState1 = " AND " + _mdiForm._strState1Condition;
                    }
                    if (!_mdiForm._strState3Condition.Equals(""))
                    {
                        _strState3 = " AND " + _mdiForm._strState3Condition;
                    }
                }

            }
            finally
            {

            }
        }
        /// <summary>
        /// Lists people in the group selected in treeMyGroup. A level-1 or level-2 node filters the
        /// TblNm.MULTI_SEEK_NAME table on DEFID equal to the node's Name, and the outer query
        /// returns the person rows whose ID appears there. A level-0 node adds no condition, so
        /// nothing is queried, shown or logged.
        /// </summary>
        private void SearchMyGroup()
        {
            try
            {

                #region //sql 생성
                StringBuilder strSelect = new StringBuilder();
                ArrayList arrCondition = new ArrayList();
                string strTempState1 = string.Empty;

                if (treeMyGroup.SelectedNode.Level == 1)//교적부로 검색
                {
                    arrCondition.Add(new DictionaryEntry("DEFID", treeMyGroup.SelectedNode.Name));

                }
                if (treeMyGroup.SelectedNode.Level == 2)//교적부로 검색
                {
                    arrCondition.Add(new DictionaryEntry("DEFID", treeMyGroup.SelectedNode.Name));

                }

                #endregion //sql 생성

                //강제로 검색될 subselect용 sql문 완성
                StringBuilder strQuery = new StringBuilder();
                // Nothing below runs for a level-0 node, since that node adds no condition.
                if (arrCondition.Count > 0)//검색될 데이타가 있는 경우
                {

                    // TPITEMS is a column-list template. Its "PTABLE" text becomes the real table
                    // name and its "PWPWPWPW" marker becomes Constants.EVNKEY; the history write
                    // below turns that value back into the marker.
                    string strPTItem = IxveNix.Win.Constants.StDf.TPITEMS.Replace("PTABLE", IxveNix.Win.Constants.TblNm.PTABLE);
                    strQuery.AppendLine(" SELECT " + strPTItem.Replace("PWPWPWPW", Constants.EVNKEY));
                    strQuery.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    strQuery.AppendLine(" WHERE ID IN ( ");
                    // DISTINCT folds repeated IDs from the name table; IN matches each person row
                    // once either way.
                    strQuery.AppendLine("                SELECT DISTINCT ID  ");
                    strQuery.AppendLine("                FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME);
                    // The DEFID condition sits inside the subquery, so it filters the name table
                    // and not the person table.
                    strQuery.AppendLine("                " + SQLStringBuilder.GetWhere(arrCondition, SQLStringBuilder.AndOr.And));
                    strQuery.AppendLine("             ) ");
                    // The same order as the state searches: NAME, then NAMEDISTINCT.
                    strQuery.AppendLine(" ORDER BY NAME, NAMEDISTINCT ");

                    #region 이력기록
                    // The result form is shown, found by key, filled with FillPerson and passed on
                    // with SetDataToDetailForm, as in SearchState.
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(strQuery.ToString());
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

                    #region 조회이력기록
                    string strToday = DimodeDate.GetServerYearMonthDay10();
                    string strCurrentTime = DimodeDate.GetCurrentDateTimeType5();

                    ArrayList arrDefType = new ArrayList();
                    arrDefType.Add(new DictionaryEntry("-1", "없음"));

                    DataAccess.WriteHistory(strQuery.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", IxveNix.Win.Constants.Login.USERID,
                        IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, arrDefType, strToday, strCurrentTime);
                    #endregion 조회이력기록
                    #endregion

                }

            }
            catch (Exception ex)
            {
                // Failures anywhere in the search, including the cast of the result form, are
                // shown here.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// New variant of SearchMyGroup. A level-1 node matches its own definition and its child
        /// definitions, while a level-2 node matches only its own DEFID. The list query and a
        /// per-STATE count query share the same subquery and always-true predicates. Both go to
        /// FillMainStateCountNewNew after the list query is stored in _lastQry. Unlike
        /// SearchMyGroupAttNew, no MDI filter fragments are appended.
        /// </summary>
        private void SearchMyGroupNew()
        {
            try
            {

                #region //sql 생성
                StringBuilder strSelect = new StringBuilder();
                ArrayList arrCondition = new ArrayList();
                string strTempState1 = string.Empty;

                if (treeMyGroup.SelectedNode.Level == 1)//교적부로 검색
                {
                    // At level 1 the node name is a parent id, so every child definition under it
                    // is searched, and the node itself.
                    long parentU;
                    // Only a Name that parses as a long is used, written back with ToString, so
                    // the inserted text is digits with an optional minus sign. Example: Name "12"
                    // gives "[defid] in(select u from MULTI_SEEK_DEF WHERE parentU = 12 OR u =
                    // 12)". A Name that does not parse adds nothing, and the search below is
                    // skipped.
                    if (long.TryParse(treeMyGroup.SelectedNode.Name, out parentU))
                    {
                        string strTempCondition = " [defid] in(select u from MULTI_SEEK_DEF WHERE parentU = " + parentU.ToString() + " OR u = " + parentU.ToString() + ")";
                        // Added with an empty key, the same form used for the raw always-true
                        // predicates below.
                        arrCondition.Add(new DictionaryEntry("", strTempCondition));
                    }

                }
                if (treeMyGroup.SelectedNode.Level == 2)//교적부로 검색
                {
                    arrCondition.Add(new DictionaryEntry("DEFID", treeMyGroup.SelectedNode.Name));

                }

                // Kept apart from arrCondition because these predicates go after the subquery's
                // closing parenthesis and apply to the outer query.
                ArrayList arrCondition1 = new ArrayList();
                arrCondition1.Add(new DictionaryEntry("", "3=3"));
                arrCondition1.Add(new DictionaryEntry("", "4=4"));
                arrCondition1.Add(new DictionaryEntry("", "5=5"));
                arrCondition1.Add(new DictionaryEntry("", "6=6"));

                #endregion //sql 생성

                //강제로 검색될 subselect용 sql문 완성
                StringBuilder strQuery = new StringBuilder();
                // Skipped when neither branch added a condition: a level-0 node, or a level-1 Name
                // that is not a number.
                if (arrCondition.Count > 0)//검색될 데이타가 있는 경우
                {

                    string strPTItem = IxveNix.Win.Constants.StDf.TPITEMS.Replace("PTABLE", IxveNix.Win.Constants.TblNm.PTABLE);
                    strQuery.AppendLine(" SELECT " + strPTItem.Replace("PWPWPWPW", Constants.EVNKEY));
                    strQuery.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    strQuery.AppendLine(" WHERE ID IN ( ");
                    strQuery.AppendLine("                SELECT DISTINCT ID  ");
                    strQuery.AppendLine("                FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME);
                    strQuery.AppendLine("                " + SQLStringBuilder.GetWhere(arrCondition, SQLStringBuilder.AndOr.And));
                    strQuery.AppendLine("             ) ");
                    // Every "WHERE" in the generated text becomes "AND", so the always-true
                    // predicates join the outer WHERE ID IN (...) instead of opening a second
                    // WHERE.
                    strQuery.AppendLine(SQLStringBuilder.GetWhere(arrCondition1, SQLStringBuilder.AndOr.And).Replace("WHERE", "AND"));
                    strQuery.AppendLine(" ORDER BY NAME, NAMEDISTINCT ");



                    // The count query uses the same subquery and predicates as the list, grouped
                    // by STATE, so the per-STATE totals add up to the number of listed rows.
                    StringBuilder strWhere = new StringBuilder();
                    strWhere.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    strWhere.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    strWhere.AppendLine(" WHERE ID IN ( ");
                    strWhere.AppendLine("                SELECT DISTINCT ID  ");
                    strWhere.AppendLine("                FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME);
                    strWhere.AppendLine("                " + SQLStringBuilder.GetWhere(arrCondition, SQLStringBuilder.AndOr.And));
                    strWhere.AppendLine("             ) ");
                    strWhere.AppendLine(SQLStringBuilder.GetWhere(arrCondition1, SQLStringBuilder.AndOr.And).Replace("WHERE", "AND"));
                    strWhere.AppendLine(" GROUP BY STATE ");



                    // Stored before the result form is shown, so _lastQry holds this list query
                    // even if a later step fails.
                    _mdiForm._lastQry = strQuery.ToString();
                    #region 이력기록
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(strQuery.ToString(), strWhere.ToString());
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

                    #region 조회이력기록
                    string strToday = DimodeDate.GetServerYearMonthDay10();
                    string strCurrentTime = DimodeDate.GetCurrentDateTimeType5();

                    ArrayList arrDefType = new ArrayList();
                    arrDefType.Add(new DictionaryEntry("-1", "없음"));

                    DataAccess.WriteHistory(strQuery.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", IxveNix.Win.Constants.Login.USERID,
                        IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, arrDefType, strToday, strCurrentTime);
                    #endregion 조회이력기록
                    #endregion

                }

            }
            catch (Exception ex)
            {
                // Failures are displayed, and the history entry is then skipped.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Works like SearchMyGroup but is driven by treeGroupAtt. A level-1 or level-2 node
        /// filters on DEFID equal to its Name, and a level-0 node leaves the search skipped.
        /// </summary>
        private void SearchMyGroupAtt()
        {
            try
            {

                #region //sql 생성
                StringBuilder strSelect = new StringBuilder();
                ArrayList arrCondition = new ArrayList();
                string strTempState1 = string.Empty;

                if (treeGroupAtt.SelectedNode.Level == 1)//교적부로 검색
                {
                    arrCondition.Add(new DictionaryEntry("DEFID", treeGroupAtt.SelectedNode.Name));
                }
                if (treeGroupAtt.SelectedNode.Level == 2)//교적부로 검색
                {
                    arrCondition.Add(new DictionaryEntry("DEFID", treeGroupAtt.SelectedNode.Name));

                }


                #endregion //sql 생성

                //강제로 검색될 subselect용 sql문 완성
                StringBuilder strQuery = new StringBuilder();
                // Runs only when a level-1 or level-2 node added its DEFID condition.
                if (arrCondition.Count > 0)//검색될 데이타가 있는 경우
                {

                    string strPTItem = IxveNix.Win.Constants.StDf.TPITEMS.Replace("PTABLE", IxveNix.Win.Constants.TblNm.PTABLE);
                    strQuery.AppendLine(" SELECT " + strPTItem.Replace("PWPWPWPW", Constants.EVNKEY));
                    strQuery.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    strQuery.AppendLine(" WHERE ID IN ( ");
                    strQuery.AppendLine("                SELECT DISTINCT ID  ");
                    strQuery.AppendLine("                FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME);
                    // The DEFID condition filters the name table inside the subquery.
                    strQuery.AppendLine("                " + SQLStringBuilder.GetWhere(arrCondition, SQLStringBuilder.AndOr.And));
                    strQuery.AppendLine("             ) ");
                    strQuery.AppendLine(" ORDER BY NAME, NAMEDISTINCT ");


                    #region 이력기록
                    // Shown, found by key, filled and passed on as in SearchMyGroup.
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(strQuery.ToString());
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

                    #region 조회이력기록
                    string strToday = DimodeDate.GetServerYearMonthDay10();
                    string strCurrentTime = DimodeDate.GetCurrentDateTimeType5();

                    ArrayList arrDefType = new ArrayList();
                    arrDefType.Add(new DictionaryEntry("-1", "없음"));

                    DataAccess.WriteHistory(strQuery.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", IxveNix.Win.Constants.Login.USERID,
                        IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, arrDefType, strToday, strCurrentTime);
                    #endregion 조회이력기록
                    #endregion

                }

            }
            catch (Exception ex)
            {
                // Errors from any step are displayed here.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        /// <summary>
        /// New variant of SearchMyGroupAtt. It builds the list and a per-STATE count query from the
        /// same DEFID subquery and adds the MDI form's STATE1 and STATE3 fragments and the
        /// always-true predicates to both. It then stores the list query in _lastQry and hands both
        /// queries to FillMainStateCountNewNew.
        /// </summary>
        private void SearchMyGroupAttNew()
        {
            try
            {

                #region //sql 생성
                StringBuilder strSelect = new StringBuilder();
                ArrayList arrCondition = new ArrayList();
                string strTempState1 = string.Empty;

                if (treeGroupAtt.SelectedNode.Level == 1)//교적부로 검색
                {
                    arrCondition.Add(new DictionaryEntry("DEFID", treeGroupAtt.SelectedNode.Name));
                }
                if (treeGroupAtt.SelectedNode.Level == 2)//교적부로 검색
                {
                    arrCondition.Add(new DictionaryEntry("DEFID", treeGroupAtt.SelectedNode.Name));

                }
                ArrayList arrCondition1 = new ArrayList();
                arrCondition1.Add(new DictionaryEntry("", "3=3"));
                arrCondition1.Add(new DictionaryEntry("", "4=4"));
                arrCondition1.Add(new DictionaryEntry("", "5=5"));
                arrCondition1.Add(new DictionaryEntry("", "6=6"));

                #endregion //sql 생성

                //강제로 검색될 subselect용 sql문 완성
                StringBuilder strQuery = new StringBuilder();
                if (arrCondition.Count > 0)//검색될 데이타가 있는 경우
                {

                    string strPTItem = IxveNix.Win.Constants.StDf.TPITEMS.Replace("PTABLE", IxveNix.Win.Constants.TblNm.PTABLE);
                    strQuery.AppendLine(" SELECT " + strPTItem.Replace("PWPWPWPW", Constants.EVNKEY));
                    strQuery.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    strQuery.AppendLine(" WHERE ID IN ( ");
                    strQuery.AppendLine("                SELECT DISTINCT ID  ");
                    strQuery.AppendLine("                FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME);
                    strQuery.AppendLine("                " + SQLStringBuilder.GetWhere(arrCondition, SQLStringBuilder.AndOr.And));
                    strQuery.AppendLine("             ) ");
                    // Refreshed only once a condition exists, so a skipped search leaves the
                    // fragment fields as they were. Placed after the closing parenthesis, each "
                    // AND ..." fragment filters the outer person rows.
                    SetState1ConditionNew();
                    strQuery.AppendLine(_strState1);
                    strQuery.AppendLine(_strState3);
                    // Every "WHERE" in the generated text becomes "AND", so the always-true
                    // predicates join the outer WHERE after the fragments.
                    strQuery.AppendLine(SQLStringBuilder.GetWhere(arrCondition1, SQLStringBuilder.AndOr.And).Replace("WHERE", "AND"));
                    strQuery.AppendLine(" ORDER BY NAME, NAMEDISTINCT ");

                    StringBuilder strWhere = new StringBuilder();
                    strWhere.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    strWhere.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    strWhere.AppendLine(" WHERE ID IN ( ");
                    strWhere.AppendLine("                SELECT DISTINCT ID  ");
                    strWhere.AppendLine("                FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME);
                    strWhere.AppendLine("                " + SQLStringBuilder.GetWhere(arrCondition, SQLStringBuilder.AndOr.And));
                    strWhere.AppendLine("             ) ");
                    // These fragments are refreshed above and appended to both queries, so the
                    // totals match the listed members.
                    strWhere.AppendLine(_strState1);
                    strWhere.AppendLine(_strState3);
                    strWhere.AppendLine(SQLStringBuilder.GetWhere(arrCondition1, SQLStringBuilder.AndOr.And).Replace("WHERE", "AND"));
                    strWhere.AppendLine(" GROUP BY STATE ");

                    // Only the list query is kept on the MDI form.
                    _mdiForm._lastQry = strQuery.ToString();
                    #region 이력기록
                    // MainSelectStateData runs after the list and the counts are handed over.
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(strQuery.ToString(), strWhere.ToString());
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

                    #region 조회이력기록
                    string strToday = DimodeDate.GetServerYearMonthDay10();
                    string strCurrentTime = DimodeDate.GetCurrentDateTimeType5();

                    ArrayList arrDefType = new ArrayList();
                    arrDefType.Add(new DictionaryEntry("-1", "없음"));

                    DataAccess.WriteHistory(strQuery.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", IxveNix.Win.Constants.Login.USERID,
                        IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, arrDefType, strToday, strCurrentTime);
                    #endregion 조회이력기록
                    #endregion

                }

            }
            catch (Exception ex)
            {
                // Errors end the search here, with no history entry.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion 폼 메서드 만들기
        #region 컨트롤 이벤트
        /// <summary>
        /// Ignores the event when treeArea has nothing selected. Otherwise it runs SearchRangeNew
        /// when MAINNEWSTATESHOW is exactly "Y" (the comparison is case-sensitive) and SearchRange
        /// for any other value. Errors from either search are shown through DisplayError.
        /// </summary>
        private void treeArea_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                #region 트리노드가 선택되지 않은경우

                if (treeArea.SelectedNode == null)
                {
                    return;
                }

                #endregion 트리노드가 선택되지 않은경우
                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    SearchRangeNew();
                }
                else
                {
                    SearchRange();//개인정보 검색
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The same dispatch for treeAreaG, between SearchGNew and SearchG.
        /// </summary>
        private void treeAreaG_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                #region 트리노드가 선택되지 않은경우

                if (treeAreaG.SelectedNode == null)
                {
                    return;
                }

                #endregion 트리노드가 선택되지 않은경우

                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    SearchGNew();
                }
                else
                {
                    SearchG();//개인정보 검색
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The same dispatch for treeEducation, between SearchEducationNew and SearchEducation.
        /// </summary>
        private void treeEducation_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                #region 트리노드가 선택되지 않은경우

                if (treeEducation.SelectedNode == null)
                {
                    return;
                }

                #endregion 트리노드가 선택되지 않은경우
                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    SearchEducationNew();
                }
                else
                {
                    SearchEducation();//개인정보 검색
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Each tree's height is the form height minus ten button heights, the caption height and a
        /// 50-pixel margin. Example: Height 700, btnRangeSearch.Height 25 and caption 23 give 700 −
        /// 250 − 23 − 50 = 377. Nothing here sets a minimum.
        /// </summary>
        private void 트리보기검색_Resize(object sender, EventArgs e)
        {
            treeArea.Height = this.Height - (this.btnRangeSearch.Height * 10) - System.Windows.Forms.SystemInformation.CaptionHeight - 50;
            treeSchool.Height = this.Height - (this.btnRangeSearch.Height * 10) - System.Windows.Forms.SystemInformation.CaptionHeight - 50;
            treeYouth.Height = this.Height - (this.btnRangeSearch.Height * 10) - System.Windows.Forms.SystemInformation.CaptionHeight - 50;
            treeAreaCvname.Height = this.Height - (this.btnRangeSearch.Height * 10) - System.Windows.Forms.SystemInformation.CaptionHeight - 50;
            // treeAreaG also subtracts comboJD's height; with comboJD at 21 the example above
            // gives 356.
            treeAreaG.Height = this.Height - (this.btnRangeSearch.Height * 10) -comboJD.Height- System.Windows.Forms.SystemInformation.CaptionHeight - 50;
            treeZundo.Height = this.Height - (this.btnRangeSearch.Height * 10) - System.Windows.Forms.SystemInformation.CaptionHeight - 50;
            treeEducation.Height = this.Height - (this.btnRangeSearch.Height * 10) - System.Windows.Forms.SystemInformation.CaptionHeight - 50;
            treeMyGroup.Height = this.Height - (this.btnRangeSearch.Height * 10) - System.Windows.Forms.SystemInformation.CaptionHeight - 50;
            treeGroupAtt.Height = this.Height - (this.btnRangeSearch.Height * 10) - System.Windows.Forms.SystemInformation.CaptionHeight - 50;
            // treeState subtracts ten times btnState's height instead of btnRangeSearch's.
            treeState.Height = this.Height - (this.btnState.Height * 10) - System.Windows.Forms.SystemInformation.CaptionHeight - 50;
        }

        /// <summary>
        /// Has no try/catch of its own: an empty selection does nothing, and an exception from
        /// SearchCvnameNew or SearchCvname leaves this handler.
        /// </summary>
        private void treeAreaCvname_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeAreaCvname.SelectedNode == null)
            {
            }
            else
            {
                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    SearchCvnameNew();
                }
                else
                {
                    SearchCvname();//개인정보 검색
                }
            }
        }

        /// <summary>
        /// The same pattern for treeYouth, choosing SearchYouthNew or SearchYouth by the
        /// MAINNEWSTATESHOW flag.
        /// </summary>
        private void treeYouth_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeYouth.SelectedNode == null)
            {
            }
            else
            {
                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    SearchYouthNew();
                }
                else
                {
                    SearchYouth();//개인정보 검색
                }
            }
        }

        /// <summary>
        /// The same pattern for treeSchool, choosing SearchSchoolNew or SearchSchool.
        /// </summary>
        private void treeSchool_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeSchool.SelectedNode == null)
            {
            }
            else
            {
                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    SearchSchoolNew();
                }
                else
                {
                    SearchSchool();//개인정보 검색
                }
            }
        }

        /// <summary>
        /// The same pattern for treeZundo, choosing SearchZundoNew or SearchZundo.
        /// </summary>
        private void treeZundo_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeZundo.SelectedNode == null)
            {
            }
            else
            {
                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    SearchZundoNew();
                }
                else
                {
                    SearchZundo();//개인정보 검색
                }
            }
        }

        /// <summary>
        /// Dispatches treeMyGroup to SearchMyGroupNew or SearchMyGroup. Both catch their own
        /// exceptions, so this handler has no try/catch.
        /// </summary>
        private void treeMyGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeMyGroup.SelectedNode == null)
            {
            }
            else
            {
                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    SearchMyGroupNew();
                }
                else
                {
                    SearchMyGroup();//개인정보 검색
                }
            }
        }
        #endregion 컨트롤 이벤트

        #region private void btnRangeSearch_Click(object sender, EventArgs e)
        /// <summary>
        /// Switches the panel to the range tree. treeArea is shown, and every other tree, chkRvname
        /// and comboJD are hidden. The title takes StDf.TRANGENAME, and the button highlight moves
        /// to btnRangeSearch.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {

                this.treeArea.Visible = true;
                this.treeSchool.Visible = false;
                this.treeYouth.Visible = false;
                this.treeAreaCvname.Visible = false;
                this.treeAreaG.Visible = false;
                this.treeZundo.Visible = false;
                this.treeEducation.Visible = false;
                this.treeMyGroup.Visible = false;
                this.treeGroupAtt.Visible = false;
                this.treeState.Visible = false;
                this.Text = "트리보기(" + IxveNix.Win.Constants.StDf.TRANGENAME + "검색)";
                this.chkRvname.Visible = false;
                this.comboJD.Visible = false;
                SetButtonColor("btnRangeSearch");
                // FillMannaGroupManager runs only for one exact, case-sensitive C_ENV value.
                if (IxveNix.Win.Constants.StDf.C_ENV.Equals("cs_manna"))
                    FillMannaGroupManager();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // Runs even when a step above throws, so ClearNode is called on every click.
                ClearNode();
            }

        }
        #endregion private void btnRangeSearch_Click(object sender, EventArgs e)
    }
}
