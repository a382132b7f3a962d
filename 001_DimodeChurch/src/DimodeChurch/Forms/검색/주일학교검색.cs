/*
 * A search dialog for a school's people: a year choice feeds four cascading group combo boxes, and
 * the search button turns the selections into SQL that lists matching people. Load stores the
 * owning MDI form, fills the year and JD lists and selects the current year. Each group combo's
 * change handler clears the levels below it and refills the next one, passing a level number from
 * 1 to 4. The search picks one of three query shapes from the radio buttons, writes the query to
 * history and hands it to the docked "검색결과" form held by the MDI owner, taking either the
 * state-count path or the plain person-list path depending on StDf.MAINNEWSTATESHOW. Searches
 * dereference _mdiForm, so SetMdiform must have run during Load first.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using System.Text;
using DimodeChurch.Forms.보기;

namespace DimodeChurch.Forms.검색
{
    public partial class 주일학교검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Owning MDI form, taken from Owner during Load. It stays null until then, so the search
        /// handler depends on Load having run with an MDIForm owner.
        /// </summary>
        MDIForm _mdiForm = null;
        /// <summary>
        /// InitializeComponent must run before SetPermissions, because it sets Name to "주일학교검色" and
        /// that name is the permission key.
        /// </summary>
        public 주일학교검색()
        {
            this.InitializeComponent();
            this.SetPermissions(this.Name);
        }

        private void FillCode()
        {
            try
            {
                // Setting SelectedItem raises cboYear_SelectedIndexChanged only when the list
                // contains an item equal to the int year. That event loads the top group level for
                // that year.
                DefineLists.FillYears(ref this.cboYear);
                cboYear.SelectedItem = DateTime.Now.Year;

                DefineLists.FillJDList(ref this.comboJD);
                
            }
            finally
            {

            }
        }

        private void 주일학교검색_Load(object sender, EventArgs e)
        {
            try
            {
                // SetMdiform runs first so _mdiForm is set even if FillCode or the school-name
                // lookup throws afterwards.
                SetMdiform();
                this.FillCode();
                // The designer texts are replaced by the configured TSCHOOLNAME. For example, a
                // name X shows as label X and window caption "X검색".
                lblSchoolName.Text = IxveNix.Win.Constants.StDf.TSCHOOLNAME;
                this.Text = IxveNix.Win.Constants.StDf.TSCHOOLNAME + "검색";
            }
            catch (Exception ex)
            {
                // This catch also receives exceptions from cboYear_SelectedIndexChanged when
                // FillCode raises that event. The year handler has no catch of its own, and the
                // event runs synchronously inside this try.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void comboGName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns at once when the selection is cleared, as btnClear_Click and the reset
                // lines in these handlers do. This avoids refilling the children from an empty
                // parent.
                if (cboGname.SelectedIndex == -1) return;

                // The lower levels are reset before the next one is refilled, so a child chosen
                // under the previous parent does not survive. Each reset raises that combo's own
                // handler, which returns on -1.
                cboGname1.SelectedIndex = -1;
                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;

                // Passes the year, the TSCHOOLCODEFROME to TSCHOOLCODETO range and the chosen
                // parent names, with blank strings in the deeper parent slots. The trailing 2 is
                // the level being filled.
                DefineLists.FillGroup1Type2(ref cboGname1, cboYear.Text, IxveNix.Win.Constants.StDf.TSCHOOLCODEFROME, IxveNix.Win.Constants.StDf.TSCHOOLCODETO, 
                    cboGname.Text, "", "", "" , 2);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void comboGName1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboGname1.SelectedIndex == -1) return;

                // Same pattern one level down: levels 3 and 4 are cleared, then level 3 is filled
                // using the two chosen parent names.
                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;

                DefineLists.FillGroup1Type2(ref cboGname2, cboYear.Text, IxveNix.Win.Constants.StDf.TSCHOOLCODEFROME, IxveNix.Win.Constants.StDf.TSCHOOLCODETO, cboGname.Text, 
                    cboGname1.Text, "", "" , 3);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void comboGName2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboGname2.SelectedIndex == -1) return;

                cboGname3.SelectedIndex = -1;

                // Fills level 4 from the three chosen parent names. Only the last parent slot
                // stays blank.
                DefineLists.FillGroup1Type2(ref cboGname3, cboYear.Text, IxveNix.Win.Constants.StDf.TSCHOOLCODEFROME, IxveNix.Win.Constants.StDf.TSCHOOLCODETO, 
                    cboGname.Text, cboGname1.Text, cboGname2.Text, "" , 4);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        

        private void comboGName3_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            try
            {
                // This is the deepest level, so there is nothing to refill. The handler only
                // performs the -1 check.
                if (cboGname3.SelectedIndex == -1) return;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Unlike the group handlers, this one has no catch, so a failure here goes to
                // whatever raised the event.
                if (cboYear.SelectedIndex == -1) return;

                // Refills the top level with no parent names, using level 1. Only txtCode is
                // cleared here; the three lower combos are not reset by this handler.
                DefineLists.FillGroup1Type2(ref cboGname, cboYear.Text, IxveNix.Win.Constants.StDf.TSCHOOLCODEFROME, IxveNix.Win.Constants.StDf.TSCHOOLCODETO, "", "", "", "" , 1);
                txtCode.Text = "";
            }
            finally
            {

            }
        }

        /// <summary>
        /// Builds a main SELECT and a STATE/COUNT query that share the same filter, logs the main
        /// query, then shows the results through the MDI owner. When no radio button is checked,
        /// none of the branches runs and nothing is queried.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList htParam = new ArrayList();
                StringBuilder StrSql = new StringBuilder();
                // The server date and the current time are read once and passed to WriteHistory in
                // whichever branch runs.
                string serverYearMonthDay10 = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string serverTime5 = DimodeDate.GetCurrentDateTimeType5();
                ArrayList alParam = new ArrayList();
                // These fixed conditions have empty keys. The GetWhere output for them has every
                // "WHERE" replaced by "AND", so it extends the outer "WHERE ID IN (...)" clause
                // instead of opening a second one.
                alParam.Add(new DictionaryEntry("", "3=3"));
                alParam.Add(new DictionaryEntry("", "4=4"));
                alParam.Add(new DictionaryEntry("", "5=5"));
                alParam.Add(new DictionaryEntry("", "6=6"));

                // The radio choice picks the filter. Student and parent use GNAME..GNAME3 against
                // TblNm.STCA, while teacher uses CGNAME1..CGNAME4 against TblNm.G. radioStudent is
                // checked by default in the designer.
                if (this.radioStudent.Checked)
                {
                    
                    // The combo text is added even when that level is unselected, so empty values
                    // reach GetWhere. How GetWhere treats "" decides whether an unselected level
                    // narrows the search.
                    htParam.Add(new DictionaryEntry("GNAME", cboGname.Text));
                    htParam.Add(new DictionaryEntry("GNAME1", cboGname1.Text));
                    htParam.Add(new DictionaryEntry("GNAME2", cboGname2.Text));
                    htParam.Add(new DictionaryEntry("GNAME3", cboGname3.Text));
                    // AUTH_FLAG "1" is added only on the student path.
                    htParam.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                    // With "년도 조건 무시" checked, YEAR is left out and matches are not limited to the
                    // selected year.
                    if (!chkNoYear.Checked)
                        htParam.Add(new DictionaryEntry("YEAR", cboYear.Text));


                    if (htParam.ToString().Length > 0)
                    {
                        // The column template has its "PTABLE" placeholder replaced by
                        // TblNm.PTABLE and "PWPWPWPW" replaced by Constants.EVNKEY before use.
                        string cols = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
                        StrSql.AppendLine(" SELECT " + cols.Replace("PWPWPWPW", Constants.EVNKEY));
                        StrSql.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        StrSql.AppendLine(" WHERE ID IN ( ");
                        // DISTINCT ID means a person who matches several group rows still appears
                        // once in the outer list.
                        StrSql.AppendLine("                SELECT DISTINCT ID  ");
                        StrSql.AppendLine("                FROM " + TblNm.STCA);
                        StrSql.AppendLine("                " + SQLStringBuilder.GetWhere(htParam, 0));
                        StrSql.AppendLine("             ) ");
                        StrSql.AppendLine(SQLStringBuilder.GetWhere(alParam, 0).Replace("WHERE", "AND"));
                        StrSql.AppendLine(" ORDER BY NAME, NAMEDISTINCT");

                        // Repeats the same filter grouped by STATE to give a count per state. Only
                        // the MAINNEWSTATESHOW "Y" branch uses this query.
                        StringBuilder subSql = new StringBuilder();
                        subSql.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                        subSql.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        subSql.AppendLine(" WHERE ID IN ( ");
                        subSql.AppendLine("                SELECT DISTINCT ID  ");
                        subSql.AppendLine("                FROM " + TblNm.STCA);
                        subSql.AppendLine("                " + SQLStringBuilder.GetWhere(htParam, 0));
                        subSql.AppendLine("             ) ");
                        subSql.AppendLine(SQLStringBuilder.GetWhere(alParam, 0).Replace("WHERE", "AND"));
                        subSql.AppendLine(" GROUP BY STATE ");

                        // WriteHistory receives the main query text, the form name, "검색", the
                        // login identity, this one-entry list and the date and time read at the
                        // start.
                        ArrayList alHis = new ArrayList();
                        alHis.Add(new DictionaryEntry("-1", "없음"));
                        DataAccess.WriteHistory(StrSql.ToString(), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alHis, serverYearMonthDay10, serverTime5);
                        
                        // On "Y", the main query is stored in _lastQry and the result form is
                        // filled from both queries, then its state data is selected. Otherwise
                        // only the main query fills the person list, which is then pushed to the
                        // detail form.
                        if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                        {
                            string tagName = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");
                            _mdiForm._lastQry = StrSql.ToString();
                            // ShowResForm is called before _htDockingFormsNew["검색결과"] is read, and
                            // the cast expects that entry to be a 보기.검색결과 form.
                            this._mdiForm.ShowResForm("검색결과");
                            
                            ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(StrSql.ToString(), subSql.ToString());
                            ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                        }
                        else
                        {
                            this._mdiForm.ShowResForm("검색결과");
                            ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillPerson(StrSql.ToString());
                            ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                        }
                    }
                }
                else if (this.radioTeacher.Checked)
                {
                    // The teacher keys are offset from the combo names: cboGname maps to CGNAME1
                    // and so on up to cboGname3 mapping to CGNAME4. SRVNAME "교사" is added
                    // alongside them.
                    htParam.Add(new DictionaryEntry("CGNAME1", cboGname.Text));
                    htParam.Add(new DictionaryEntry("CGNAME2", cboGname1.Text));
                    htParam.Add(new DictionaryEntry("CGNAME3", cboGname2.Text));
                    htParam.Add(new DictionaryEntry("CGNAME4", cboGname3.Text));
                    htParam.Add(new DictionaryEntry("SRVNAME", "교사"));
                    if (!chkNoYear.Checked)
                        htParam.Add(new DictionaryEntry("YEAR", cboYear.Text));

                    if (htParam.ToString().Length > 0)
                    {
                        string cols = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
                        StrSql.AppendLine(" SELECT " + cols.Replace("PWPWPWPW", Constants.EVNKEY));
                        StrSql.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        StrSql.AppendLine(" WHERE ID IN ( ");
                        StrSql.AppendLine("                SELECT DISTINCT ID  ");
                        // Teachers are matched in TblNm.G rather than TblNm.STCA. The rest of the
                        // query matches the student shape.
                        StrSql.AppendLine("                FROM " + TblNm.G);
                        StrSql.AppendLine("                " + SQLStringBuilder.GetWhere(htParam, 0));
                        StrSql.AppendLine("             ) ");
                        StrSql.AppendLine(SQLStringBuilder.GetWhere(alParam, 0).Replace("WHERE", "AND"));
                        StrSql.AppendLine(" ORDER BY NAME, NAMEDISTINCT");

                        StringBuilder subSql = new StringBuilder();
                        subSql.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                        subSql.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        subSql.AppendLine(" WHERE ID IN ( ");
                        subSql.AppendLine("                SELECT DISTINCT ID  ");
                        subSql.AppendLine("                FROM " + TblNm.G);
                        subSql.AppendLine("                " + SQLStringBuilder.GetWhere(htParam, 0));
                        subSql.AppendLine("             ) ");
                        subSql.AppendLine(SQLStringBuilder.GetWhere(alParam, 0).Replace("WHERE", "AND"));
                        subSql.AppendLine(" GROUP BY STATE ");
                        
                        ArrayList alHis = new ArrayList();
                        alHis.Add(new DictionaryEntry("-1", "없음"));
                        DataAccess.WriteHistory(StrSql.ToString(), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alHis, serverYearMonthDay10, serverTime5);
                        if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                        {
                            string tagName = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");
                            _mdiForm._lastQry = StrSql.ToString();
                            this._mdiForm.ShowResForm("검색결과");
                            ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(StrSql.ToString(), subSql.ToString());
                            ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                        }
                        else
                        {
                            this._mdiForm.ShowResForm("검색결과");
                            ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillPerson(StrSql.ToString());
                            ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                        }
                    }
                }
                else if (this.radioParent.Checked)
                {
                    // Same keys as the student path but without AUTH_FLAG. The match is then
                    // turned into household heads below.
                    htParam.Add(new DictionaryEntry("GNAME", cboGname.Text));
                    htParam.Add(new DictionaryEntry("GNAME1", cboGname1.Text));
                    htParam.Add(new DictionaryEntry("GNAME2", cboGname2.Text));
                    htParam.Add(new DictionaryEntry("GNAME3", cboGname3.Text));
                    if (!chkNoYear.Checked)
                        htParam.Add(new DictionaryEntry("YEAR", cboYear.Text));

                    if (htParam.ToString().Length > 0)
                    {
                        string cols = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
                        StrSql.AppendLine(" SELECT " + cols.Replace("PWPWPWPW", Constants.EVNKEY));
                        StrSql.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        StrSql.AppendLine(" WHERE ID IN ( ");
                        // Maps each matched ID to its HID in table P, skipping P rows where ID
                        // equals HID. For example, a matched row with ID 10 and HID 3 contributes
                        // 3, while a row with ID 3 and HID 3 contributes nothing.
                        StrSql.AppendLine("                SELECT HID FROM P WHERE ID IN (SELECT ID  ");
                        StrSql.AppendLine("                FROM " + TblNm.STCA);
                        StrSql.AppendLine("                " + SQLStringBuilder.GetWhere(htParam, 0));
                        StrSql.AppendLine("             ) AND ID <> HID ) ");
                        // This RELATIVE filter applies to the outer PTABLE rows, so only people
                        // whose RELATIVE is one of these six values are kept.
                        StrSql.AppendLine(" AND RELATIVE IN('본인','처','아내','부인','남편','부군') ");
                        StrSql.AppendLine(SQLStringBuilder.GetWhere(alParam, 0).Replace("WHERE", "AND"));

                        StrSql.AppendLine(" ORDER BY NAME, NAMEDISTINCT");

                        StringBuilder subSql = new StringBuilder();
                        subSql.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                        subSql.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        subSql.AppendLine(" WHERE ID IN ( ");
                        subSql.AppendLine("                SELECT HID FROM P WHERE ID IN (SELECT ID  ");
                        subSql.AppendLine("                FROM " + TblNm.STCA);
                        subSql.AppendLine("                " + SQLStringBuilder.GetWhere(htParam, 0));
                        subSql.AppendLine("             ) AND ID <> HID ) ");
                        subSql.AppendLine(" AND RELATIVE IN('본인','처','아내','부인','남편','부군') ");
                        subSql.AppendLine(SQLStringBuilder.GetWhere(alParam, 0).Replace("WHERE", "AND"));

                        subSql.AppendLine(" GROUP BY STATE ");

                        ArrayList alHis = new ArrayList();
                        alHis.Add(new DictionaryEntry("-1", "없음"));
                        DataAccess.WriteHistory(StrSql.ToString(), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alHis, serverYearMonthDay10, serverTime5);

                        if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                        {
                            string tagName = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");
                            _mdiForm._lastQry = StrSql.ToString();
                            this._mdiForm.ShowResForm("검색결과");
                            ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(StrSql.ToString(), subSql.ToString());
                            ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                        }
                        else
                        {
                            this._mdiForm.ShowResForm("검색결과");
                            ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillPerson(StrSql.ToString());
                            ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                        }
                    }
                }


                
            }
            catch (Exception ex)
            {
                // This catch covers failures such as a null _mdiForm, a failed cast of the result
                // form, or SQL errors, and reports them through DisplayError.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing top-down raises each group handler, and each one returns on -1. The
                // year, the radio choice and comboJD are left as they are.
                this.cboGname.SelectedIndex = -1;
                this.cboGname1.SelectedIndex = -1;
                this.cboGname2.SelectedIndex = -1;
                this.cboGname3.SelectedIndex = -1;
                this.txtCode.Text = "";
                // Unchecking restores the year filter for the next search.
                chkNoYear.Checked = false;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void SetMdiform()
        {
            try
            {
                // An Owner that is not an MDIForm throws InvalidCastException, while a null Owner
                // leaves _mdiForm null. There is no catch here, so an exception reaches Load's
                // catch.
                this._mdiForm = (MDIForm)Owner;
            }
            finally
            {

            }
        }
    }
}
