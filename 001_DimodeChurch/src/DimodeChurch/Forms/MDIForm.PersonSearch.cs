/*
 * Builds person-search SQL from the MDI form's area pickers or name box, shows the results in
 * docked child windows and logs each query. Both search paths call SetFilterCondition first and
 * then append the non-blank state and filter fields it maintains. FillPerson opens the result form
 * and a detail form through ShowResForm and ShowPersonForm. It then hands the query to the result
 * form, which is looked up in _htDockingFormsNew. That table is the shared registry of docked
 * forms, so a form must be shown and stored before it is cast from it. IsExistForm keeps these
 * Show methods from creating a second copy of a form already open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.BaseForms;

namespace DimodeChurch.Forms
{ 
    /// <summary>
    /// MDI 부모창
    /// </summary>
    public partial class MDIForm : BasicPageBase
    {
        #region  Form EventHandler SubRoutine

        /// <summary>
        /// 구역선택조회 이벤트
        /// </summary>
        private void btnAreaSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // alOrderCond is built here but ordering comes from the literal ORDER BY clauses
                // below.
                ArrayList alWhereCond = new ArrayList();
                ArrayList alOrderCond = new ArrayList();
                string strwhereRange = string.Empty;
                string strwhereSrange = string.Empty;

                // Each radio button needs its own combo level filled; an empty selection shows a
                // message and returns before any query is built.
                if (this.rdoRange1.Checked)
                {
                    if (this.cboRange.Text.Equals(""))
                    {
                        this.InformationMessage("선택된 " + StDf.TRANGENAME + " 정보가 없습니다.");
                        return;
                    }
                }
                if (this.rdoRange2.Checked)
                {
                    if (this.cboRange1.Text.Equals(""))
                    {
                        this.InformationMessage("선택된 " + StDf.TRANGE1NAME + " 정보가 없습니다.");
                        return;
                    }
                }
                if (this.rdoRange3.Checked)
                {
                    if (this.cboRange2.Text.Equals(""))
                    {
                        this.InformationMessage("선택된 " + StDf.TRANGE2NAME + " 정보가 없습니다.");
                        return;
                    }
                }

                // The condition deepens with the chosen level. Level 1 matches the value in either
                // RANGE or SRANGE; levels 2 and 3 require every level to match within the RANGE
                // columns or within the SRANGE columns.
                if (this.rdoRange1.Checked)
                {
                    // Every combo text goes through EscapeSqlText, so a single quote in a value
                    // stays inside its quoted literal.
                    strwhereRange = "(RANGE = '" + EscapeSqlText(cboRange.Text) + "' OR SRANGE = '" + EscapeSqlText(cboRange.Text) + "')";
                    alWhereCond.Add(new DictionaryEntry("", strwhereRange));
                }
                else if (this.rdoRange2.Checked)
                {
                    // With rdoRange2 checked, cboRange "A" and cboRange1 "B" give "(RANGE = 'A'
                    // AND RANGE1 = 'B') OR (SRANGE = 'A' AND SRANGE1 = 'B')", added as one entry.
                    strwhereRange = "(RANGE = '" + EscapeSqlText(cboRange.Text) + "' AND RANGE1 = '" + EscapeSqlText(cboRange1.Text) + "')";
                    strwhereSrange = "(SRANGE = '" + EscapeSqlText(cboRange.Text) + "' AND SRANGE1 = '" + EscapeSqlText(cboRange1.Text) + "')";
                    alWhereCond.Add(new DictionaryEntry("", strwhereRange + " OR " + strwhereSrange));
                }
                else if (this.rdoRange3.Checked)
                {
                    strwhereRange = "(RANGE = '" + EscapeSqlText(cboRange.Text) + "' AND RANGE1 = '" + EscapeSqlText(cboRange1.Text) + "' AND RANGE2 = '" + EscapeSqlText(cboRange2.Text) + "')";
                    strwhereSrange = "(SRANGE = '" + EscapeSqlText(cboRange.Text) + "' AND SRANGE1 = '" + EscapeSqlText(cboRange1.Text) + "' AND SRANGE2 = '" + EscapeSqlText(cboRange2.Text) + "')";
                    alWhereCond.Add(new DictionaryEntry("", strwhereRange + " OR " + strwhereSrange));
                }
                else
                {
                    // When no radio button is checked, the same three-level condition as rdoRange3
                    // is used, and none of the combos is checked for empty text first.
                    strwhereRange = "(RANGE = '" + EscapeSqlText(cboRange.Text) + "' AND RANGE1 = '" + EscapeSqlText(cboRange1.Text) + "' AND RANGE2 = '" + EscapeSqlText(cboRange2.Text) + "')";
                    strwhereSrange = "(SRANGE = '" + EscapeSqlText(cboRange.Text) + "' AND SRANGE1 = '" + EscapeSqlText(cboRange1.Text) + "' AND SRANGE2 = '" + EscapeSqlText(cboRange2.Text) + "')";
                    alWhereCond.Add(new DictionaryEntry("", strwhereRange + " OR " + strwhereSrange));
                }

                // SetFilterCondition runs before the state fields are read, so they reflect the
                // current filter settings.
                SetFilterCondition();

                if (!_strStateCondition.ToString().Trim().Equals(""))
                    alWhereCond.Add(new DictionaryEntry("", _strStateCondition));
                if (!_strState1Condition.ToString().Trim().Equals(""))
                    alWhereCond.Add(new DictionaryEntry("", _strState1Condition));
                if (!_strState3Condition.ToString().Trim().Equals(""))
                    alWhereCond.Add(new DictionaryEntry("", _strState3Condition));

                StringBuilder sb = new StringBuilder();

                // TPITEMS is a select-list template: its PTABLE token becomes the table name and
                // its PWPWPWPW token becomes Constants.EVNKEY.
                string stRtnTempItems = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
                // The family combo decides how matched rows widen or narrow. Any text other than
                // the three handled values falls through to the plain query in the last branch.
                if (toolStripComboFamily.Text.Equals("가족전체"))
                {
                    sb.AppendLine(" SELECT " + stRtnTempItems.Replace("PWPWPWPW", Constants.EVNKEY));
                    sb.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    // The subquery collects the HID of every row that matches the conditions. The
                    // outer query returns all rows sharing those HIDs, so whole households of
                    // matched people are listed.
                    sb.AppendLine(" WHERE HID IN ( ");
                    sb.AppendLine("                                        SELECT HID ");
                    sb.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                    sb.AppendLine("                                        " + SQLStringBuilder.GetWhere(alWhereCond, SQLStringBuilder.AndOr.And));
                    sb.AppendLine("                                    ) ");
                    sb.AppendLine(" ORDER BY NAME, NAMEDISTINCT,RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ");

                }
                else if (toolStripComboFamily.Text.Equals("신앙세대주"))
                {
                    // Only the environment value "cs_manna", compared trimmed and lower-cased,
                    // uses the RELATIVE test; every other environment uses the ID = HID test.
                    if (StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                    {
                        sb.AppendLine(" SELECT " + stRtnTempItems.Replace("PWPWPWPW", Constants.EVNKEY));
                        sb.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        // Returns matched people themselves, but only those whose RELATIVE is
                        // '본인'.
                        sb.AppendLine(" WHERE RELATIVE = '본인' AND ID IN ( ");
                        sb.AppendLine("                                        SELECT ID ");
                        sb.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                        sb.AppendLine("                                        " + SQLStringBuilder.GetWhere(alWhereCond, SQLStringBuilder.AndOr.And));
                        sb.AppendLine("                                    ) ");
                        sb.AppendLine(" ORDER BY NAME, NAMEDISTINCT, RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ");
                    }
                    else
                    {
                        sb.AppendLine(" SELECT " + stRtnTempItems.Replace("PWPWPWPW", Constants.EVNKEY));
                        sb.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        // Returns, within each household that has a match, only the row whose ID
                        // equals its HID.
                        sb.AppendLine(" WHERE ID = HID AND HID IN ( ");
                        sb.AppendLine("                                        SELECT HID ");
                        sb.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                        sb.AppendLine("                                        " + SQLStringBuilder.GetWhere(alWhereCond, SQLStringBuilder.AndOr.And));
                        sb.AppendLine("                                    ) ");
                        sb.AppendLine(" ORDER BY NAME, NAMEDISTINCT, RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ");
                    }
                }
                else if (toolStripComboFamily.Text.Equals("구역원만"))
                {
                    // Returns the matched rows only, with no household expansion; the final else
                    // branch builds the same query.
                    sb.AppendLine(" SELECT " + stRtnTempItems.Replace("PWPWPWPW", Constants.EVNKEY));
                    sb.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sb.AppendLine(" " + SQLStringBuilder.GetWhere(alWhereCond, SQLStringBuilder.AndOr.And));
                    sb.AppendLine(" ORDER BY NAME,RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ");
                }
                else
                {
                    sb.AppendLine(" SELECT " + stRtnTempItems.Replace("PWPWPWPW", Constants.EVNKEY));
                    sb.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sb.AppendLine(" " + SQLStringBuilder.GetWhere(alWhereCond, SQLStringBuilder.AndOr.And));
                    sb.AppendLine(" ORDER BY NAME,RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ");
                }

                // The finished query goes to the result window before the history entry is
                // written, so the results appear even if logging throws.
                this.FillPerson(sb.ToString());

                // The date comes from the server, while the time comes from DimodeDate's
                // current-time call.
                string strDate = DimodeDate.GetServerYearMonthDay10();
                string strTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList alParams = new ArrayList();
                // The history call is given a one-entry parameter list keyed "-1".
                alParams.Add(new DictionaryEntry("-1", "없음"));

                // Records the full query text together with this form's name, the action "검색" and
                // the logged-in user's ID, PID and name.
                DataAccess.WriteHistory(sb.ToString(),
                                        this.Name,
                                        "검색",
                                        Constants.Login.USERID,
                                        Constants.Login.USERPID,
                                        Constants.Login.USERNAME,
                                        alParams,
                                        strDate,
                                        strTime);
            }
            catch (Exception ex)
            {
                // Any exception from validation, query building, display or logging ends here and
                // is shown instead of propagating.
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// SQL 문자열 값의 작은따옴표 처리
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so "O'Neil" becomes "O''Neil"; null becomes an empty
            // string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        
        /// <summary>
        /// 조회 결과 Dock Window에 보여주기 
        /// </summary>
        /// <param name="whereCond">Where 절 조건</param>
        public void FillPerson(ArrayList whereCond, ArrayList orderCond)
        {
            // Both forms are shown first so the "검색결과" entry exists in _htDockingFormsNew before
            // it is cast and used.
            this._mdiForm.ShowResForm("검색결과");
            this._mdiForm.ShowPersonForm("개인신상2");

            ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(whereCond, orderCond);
            ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
        }

        /// <summary>
        /// 조회 결과 Dock Window에 보여주기 
        /// </summary>
        /// <param name="strQuery">조회 쿼리</param>
        public void FillPerson(string strQuery)
        {
            // Same order as the other overload; only the way the result form receives its query
            // differs.
            this._mdiForm.ShowResForm("검색결과");
            this._mdiForm.ShowPersonForm("개인신상2");

            ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(strQuery);
            ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
        }

        /// <summary>
        /// Creates the search result form only when no open form is already named target, and
        /// stores it under target in _htDockingFormsNew.
        /// </summary>
        public void ShowResForm(string target)
        {
            if (!IsExistForm(target))
            {
                // Registry value "1" adds a tree-view search form at the origin. Any other value,
                // including empty, shows the result form alone.
                string tt = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "SEARCHTREEVIEW");

                if (tt.Equals("1"))
                {

                    보기.트리보기검색 formSearch = new 보기.트리보기검색();
                    formSearch.MdiParent = this;
                    formSearch._mdiForm = this._mdiForm;
                    formSearch.StartPosition = FormStartPosition.Manual;
                    formSearch.Location = new Point(0, 0);

                    formSearch.Show();

                    보기.검색결과 formResult = new 보기.검색결과();
                    formResult.MdiParent = this;
                    formResult._mdiForm = this._mdiForm;
                    formResult.Width = this._widthResForm;
                    formResult.StartPosition = FormStartPosition.Manual;
                    // In tree-view mode the result form starts where the search form's width ends,
                    // so the two sit side by side.
                    formResult.Location = new Point(formSearch.Width, 0);

                    formResult.Show();

                    // Any existing entry for target is removed first so Add never meets a key
                    // already present.
                    _htDockingFormsNew.Remove(target);
                    _htDockingFormsNew.Add(target, formResult);
                }
                else
                {

                    보기.검색결과 formResult = new 보기.검색결과();
                    formResult.MdiParent = this;
                    formResult._mdiForm = this._mdiForm;
                    formResult.Width = this._widthResForm;
                    formResult.StartPosition = FormStartPosition.Manual;
                    formResult.Location = new Point(0, 0);

                    formResult.Show();

                    _htDockingFormsNew.Remove(target);
                    _htDockingFormsNew.Add(target, formResult);

                }
            }
        }

        public void ShowPersonForm(string target)
        {
            // The detail form type comes from the PERSMFRM registry value. Only "개인신상2" or "개인신상3"
            // opens a form; any other value opens nothing.
            string tt = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();

            if (tt.Equals(""))
            {
                tt = "개인신상2";
            }

            if (tt.Equals("개인신상2"))
            {
                if (!IsExistForm("개인신상2"))
                {
                    보기.개인신상2 p2 = new 보기.개인신상2();
                    p2.MdiParent = this;
                    p2._mdiForm = this._mdiForm;
                    p2.StartPosition = FormStartPosition.Manual;
                    // The detail form is placed at x = _widthResForm, the same width given to the
                    // result form, so it starts where a result form at the origin ends.
                    p2.Location = new Point(_widthResForm, 0);
                    p2.Show();

                    _htDockingFormsNew.Remove("개인신상2");
                    _htDockingFormsNew.Add("개인신상2", p2);
                }
            }
            else if (tt.Equals("개인신상3"))
            {
                // "개인신상3" existence is judged from the table entry rather than from the open form
                // names.
                if (!IsExistForm("개인신상3"))
                {
                    보기.개인신상3 p3 = new 보기.개인신상3();
                    p3.MdiParent = this;
                    p3._mdiForm = this._mdiForm;
                    p3.StartPosition = FormStartPosition.Manual;
                    p3.Location = new Point(_widthResForm, 0);
                    p3.Show();

                    _htDockingFormsNew.Remove("개인신상3");
                    _htDockingFormsNew.Add("개인신상3", p3);
                }
            }
        }
       
        /// <summary>
        /// 해당폼이 존재하는지 확인한다 
        /// </summary>
        /// <param name="target">화면번호에 해당하는 폼 이름</param>
        /// <returns>폼 존재 여부</returns>
        public bool IsExistForm(string target)
        {
            bool existed = false;
            // For "개인신상3", the answer is true only when its table entry is that form type; a
            // missing or different entry gives false.
            if (target.Equals("개인신상3"))
            {
                보기.개인신상3 tForm = _htDockingFormsNew["개인신상3"] as 보기.개인신상3;
                return tForm != null;
            }
            else 
            {
                // Every other target is matched by exact Name against all forms the application
                // has open.
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Name.Equals(target))
                    {
                        existed = true;
                        break;
                    }
                }
            }

            return existed;
        }

        /// <summary>
        /// 이름검색 
        /// </summary>
        private void SearchNameLike()
        {
            try
            {
                // Filter fields are refreshed first because they are appended to the WHERE clause
                // below.
                SetFilterCondition();
                ArrayList alParams = new ArrayList();
                alParams.Add(new DictionaryEntry("-1", "없음"));

                string where = string.Empty;
                StringBuilder sb = new StringBuilder();

                ArrayList alWhereCond = new ArrayList();
                ArrayList alOrderCond = new ArrayList();

                alOrderCond.Add("NAME");
                alOrderCond.Add("NAMEDISTINCT");
              
                // The name box may hold several names separated by commas; blank pieces are
                // skipped.
                string[] strNames = txtNameNew.Text.Trim().Split(',');
                for (int i = 0; i < strNames.Length; i++)
                {
                    if (!strNames[i].Trim().Equals(""))
                    {
                        // Spaces are stripped from both the stored name and the input, so "Kim
                        // Min" matches a stored "KimMin". Input "Kim,Lee" gives two LIKE
                        // conditions joined by OR.
                        alWhereCond.Add(String.Format("REPLACE([NAME],' ','') LIKE '%{0}%'", EscapeSqlText(strNames[i].Replace(" ", ""))));
                    }
                }

                where = SQLStringBuilder.GetWhere(alWhereCond, SQLStringBuilder.AndOr.Or);

                ArrayList alWhereCond_1 = new ArrayList();
                // The keyword "WHERE" is removed from the OR group so the group can be nested as
                // one condition inside the AND-joined outer WHERE.
                alWhereCond_1.Add(new DictionaryEntry("", where.Replace("WHERE", "")));

                // Unlike the area search, this path also appends _strRangeFilterCondition.
                if (!_strStateCondition.ToString().Trim().Equals(""))
                    alWhereCond_1.Add(new DictionaryEntry("", _strStateCondition));
                if (!_strState1Condition.ToString().Trim().Equals(""))
                    alWhereCond_1.Add(new DictionaryEntry("", _strState1Condition));
                if (!_strState3Condition.ToString().Trim().Equals(""))
                    alWhereCond_1.Add(new DictionaryEntry("", _strState3Condition));
                if (!_strRangeFilterCondition.ToString().Trim().Equals(""))
                    alWhereCond_1.Add(new DictionaryEntry("", _strRangeFilterCondition));

                // This path selects PTable.BasicSelectItems and orders by NAME, NAMEDISTINCT,
                // instead of the TPITEMS template and fixed ORDER BY used by the area search.
                sb.AppendLine(SQLStringBuilder.GetSelect(PTable.BasicSelectItems));
                sb.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                sb.AppendLine(SQLStringBuilder.GetWhere(alWhereCond_1, SQLStringBuilder.AndOr.And));
                sb.AppendLine(SQLStringBuilder.GetOrder(alOrderCond));

                string strDate = DimodeDate.GetServerYearMonthDay10();
                string strTime = DimodeDate.GetCurrentDateTimeType5();

                DataAccess.WriteHistory(sb.ToString(),
                                        this.Name,
                                        "검색",
                                        Constants.Login.USERID,
                                        Constants.Login.USERPID,
                                        Constants.Login.USERNAME,
                                        alParams,
                                        strDate,
                                        strTime);

                //이름에 맞는 사람 보여주기
                this._mdiForm.FillPerson(sb.ToString());
                // These calls only create a form when IsExistForm reports it missing.
                this._mdiForm.ShowResForm("검색결과");
                this._mdiForm.ShowPersonForm("개인신상2");

                // PERSMFRM is read again, with the same empty-means-"개인신상2" default, to find which
                // detail form to reset.
                string tt = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();

                if (tt.Equals(""))
                {
                    tt = "개인신상2";
                }

                if (tt.Equals("개인신상2"))
                {
                    // The cast assumes ShowPersonForm has stored this entry, which it does when
                    // the registry value names this form.
                    보기.개인신상2 tmp2 = (보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    tmp2.ClearSetLastId();
                }
                else if (tt.Equals("개인신상3"))
                {
                    보기.개인신상3 tmp3 = (보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    tmp3.ClearSetLastId();
                }

                // With no results the text in txtName is selected for retyping; otherwise txtName
                // is cleared for the next search. Focus returns to it in both cases.
                if (((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    txtName.SelectAll();
                }
                else
                {
                    txtName.Text = "";
                }

                txtName.Focus();
                // ReSetTime runs only when StDf.DBDISCONNECTYN is "Y".
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    this.ReSetTime();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
    }
}
