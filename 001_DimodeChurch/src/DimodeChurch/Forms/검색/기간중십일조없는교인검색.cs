/*
 * Searches member records for three tithe patterns over a chosen month range and hands the
 * resulting SQL to the main window's search-result form. Load fills the filter combo boxes and
 * caches the owning MDIForm. Each of the three search buttons first rebuilds the tithe code list
 * through GetTenOneCode. It then builds a person query and a per-STATE count query from the combo
 * filters, the period picker and that code list, and logs the person query through
 * DataAccess.WriteHistory before passing it on. The StDf.MAINNEWSTATESHOW setting decides whether
 * the result form gets both queries for a state-count view, or is shown first and then given only
 * the person query.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using System.Text;

namespace DimodeChurch.Forms.검색
{
    public partial class 기간중십일조없는교인검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Owning main window, set in Load by SetMdiform. Every search handler dereferences it, so
        /// searches work only after Load has completed without error.
        /// </summary>
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Comma-separated tithe codes spliced into each "[CODE] IN ( ... )" clause. GetTenOneCode
        /// rewrites it at the start of every search, so it never carries values over from a
        /// previous click.
        /// </summary>
        private String _tenOneCode = "";

        public 기간중십일조없는교인검색()
        {
            // InitializeComponent must run first because it assigns Name, which is then passed to
            // SetPermissions.
            InitializeComponent();
            SetPermissions(Name);
        }

        /// <summary>
        /// The order is FillComboBox, then the label caption, then SetMdiform. A failure in any
        /// step, such as an Owner that is null or not an MDIForm, is caught and shown through
        /// DisplayError and skips the remaining steps, which can leave _mdiForm null.
        /// </summary>
        private void 기간중십일조없는성도검색_Load(object sender, EventArgs e)
        {
            try
            {
                FillComboBox();

                // The first-level range label takes its caption from the settings value, replacing
                // the designer text.
                lblRangeName.Text = StDf.TRANGENAME;
                 
                SetMdiform();
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        /// <summary>
        /// Fills cboRange from the owner's year text and the configured range code bounds, and
        /// fills cboState and cboCvname. The second-level cboState1 and cboCvname1 are filled later
        /// by the selection handlers. There is no catch here, so errors reach the handler in Load.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                    // Reads the year selection of the owning MDIForm, so Owner must already be set
                    // when the form loads; otherwise this cast or the member access throws.
                    String strHoGup = ((MDIForm)this.Owner).cboYear.Text;
                    DefineLists.FillGroup1Type2(ref this.cboRange, strHoGup, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);
                    DefineLists.FillStateList(ref this.cboState);
                    DefineLists.FillCVNameList(ref this.cboCvname);
            }
            finally { }
        }

        #region SetPermissions
        // -----------------------------------------------------------------------------
        // Form의 권한 처리
        // -----------------------------------------------------------------------------
        private void SetPermissions(string strFormName)
        {
        }
        #endregion

        /// <summary>
        /// Cascades the cboState choice into the cboState1 list.
        /// </summary>
        private void comboSTATE_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex becomes -1 when btnClear resets the combo, which raises this
                // event. Returning here avoids calling ToString on a null SelectedItem.
                if (cboState.SelectedIndex == -1) { return; }

                // The old sub-selection is dropped first so that a cboState1 value belonging to
                // the previous parent does not stay selected while the list is refilled.
                this.cboState1.SelectedIndex = -1;

                DefineLists.FillState1List(ref this.cboState1, this.cboState.SelectedItem.ToString());
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        /// <summary>
        /// Same cascade for cboCvname into cboCvname1, except that it passes the combo's Text
        /// rather than SelectedItem.
        /// </summary>
        private void comboCVNAME_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns on -1 for the same reason as the cboState handler, since btnClear also
                // resets this combo.
                if (cboCvname.SelectedIndex == -1) { return; }

                this.cboCvname1.SelectedIndex = -1;

                DefineLists.FillCVName1List(ref this.cboCvname1, this.cboCvname.Text);
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        /// <summary>
        /// Finds members who gave a tithe before the period but none inside it. A member's ID must
        /// be NOT IN the set of payers whose tithe records fall between start and end, and IN the
        /// set of payers with any tithe record dated before the start.
        /// </summary>
        private void btnTenOneSearch_Click(object sender, EventArgs e)
        {
            try
            {
                GetTenOneCode();

                // Pairs of column name and combo text handed to SQLStringBuilder.GetWhere to form
                // the filter clause. The four entries with empty keys carry fixed expressions
                // instead of a column filter.
                ArrayList List = new ArrayList();
                List.Add(new System.Collections.DictionaryEntry("STATE", this.cboState.Text));
                List.Add(new System.Collections.DictionaryEntry("STATE1", this.cboState1.Text));
                List.Add(new System.Collections.DictionaryEntry("RANGE", this.cboRange.Text));
                List.Add(new System.Collections.DictionaryEntry("CVNAME", this.cboCvname.Text));
                List.Add(new System.Collections.DictionaryEntry("CVNAME1", this.cboCvname1.Text));
                List.Add(new System.Collections.DictionaryEntry("", "3=3"));
                List.Add(new System.Collections.DictionaryEntry("", "4=4"));
                List.Add(new System.Collections.DictionaryEntry("", "5=5"));
                List.Add(new System.Collections.DictionaryEntry("", "6=6"));

                StringBuilder sbTempQry = new StringBuilder();
                String sTempItems;
                // The item template has its PTABLE token replaced by the table name here. Its
                // PWPWPWPW token is replaced with Constants.EVNKEY when each SELECT line is
                // appended.
                sTempItems = sTempItems = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);

                StringBuilder sbStateCnt = new StringBuilder();
                // When GetWhere yields text, that text must supply the WHERE keyword, because the
                // tithe conditions that follow start with AND. Otherwise the else branch opens its
                // own WHERE. The two branches differ only in that opening.
                if (SQLStringBuilder.GetWhere(List, SQLStringBuilder.AndOr.AND).Length > 0)
                {
                    sbTempQry.AppendLine(" SELECT " + sTempItems.Replace("PWPWPWPW", Constants.EVNKEY));
                    sbTempQry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbTempQry.AppendLine(" " + SQLStringBuilder.GetWhere(List, SQLStringBuilder.AndOr.AND));
                    sbTempQry.AppendLine(" AND [ID] NOT IN ");
                    sbTempQry.AppendLine("                 (");
                    sbTempQry.AppendLine("                      SELECT IOPERSID ");
                    sbTempQry.AppendLine("                      FROM " + TblNm.IODETAIL1D);
                    // Picker dates are parsed and reformatted to eight unquoted digits, so a value
                    // in the form YYYY-MM-DD becomes YYYYMMDD and IODATE1 is compared against a
                    // bare number. BETWEEN includes both the start day and the end day.
                    sbTempQry.AppendLine("                      WHERE IODATE1 BETWEEN " + DateTime.Parse(monRange.timeStartValue).ToString("yyyyMMdd") + " AND " + DateTime.Parse(monRange.timeEndValue).ToString("yyyyMMdd"));
                    sbTempQry.AppendLine("                      AND [CODE] IN ( " + _tenOneCode + ")");
                    sbTempQry.AppendLine("                 )");
                    sbTempQry.AppendLine(" AND [ID] IN ");
                    sbTempQry.AppendLine("                 (");
                    sbTempQry.AppendLine("                      SELECT DISTINCT IOPERSID ");
                    sbTempQry.AppendLine("                      FROM " + TblNm.IODETAIL1D);
                    // Strictly earlier than the start day, so a payment on the start day counts as
                    // in-period rather than prior.
                    sbTempQry.AppendLine("                      WHERE IODATE1 < " + DateTime.Parse(monRange.timeStartValue).ToString("yyyyMMdd"));
                    sbTempQry.AppendLine("                      AND [CODE] IN ( " + _tenOneCode + ")");
                    sbTempQry.AppendLine("                 )");
                    sbTempQry.AppendLine(" ");
                    // Only the person query is ordered. The count query groups by STATE and has no
                    // ORDER BY.
                    sbTempQry.AppendLine(" ORDER BY RANGE2CODE, NAME, NAMEDISTINCT");

                    // Same conditions as the person query, grouped so the result form can show a
                    // member count per STATE. It is used only on the MAINNEWSTATESHOW "Y" path.
                    sbStateCnt.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbStateCnt.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbStateCnt.AppendLine(" " + SQLStringBuilder.GetWhere(List, SQLStringBuilder.AndOr.AND));
                    sbStateCnt.AppendLine(" AND [ID] NOT IN ");
                    sbStateCnt.AppendLine("                 (");
                    sbStateCnt.AppendLine("                      SELECT IOPERSID ");
                    sbStateCnt.AppendLine("                      FROM " + TblNm.IODETAIL1D);
                    sbStateCnt.AppendLine("                      WHERE IODATE1 BETWEEN " + DateTime.Parse(monRange.timeStartValue).ToString("yyyyMMdd") + " AND " + DateTime.Parse(monRange.timeEndValue).ToString("yyyyMMdd"));
                    sbStateCnt.AppendLine("                      AND [CODE] IN ( " + _tenOneCode + ")");
                    sbStateCnt.AppendLine("                 )");
                    sbStateCnt.AppendLine(" AND [ID] IN ");
                    sbStateCnt.AppendLine("                 (");
                    sbStateCnt.AppendLine("                      SELECT DISTINCT IOPERSID ");
                    sbStateCnt.AppendLine("                      FROM " + TblNm.IODETAIL1D);
                    sbStateCnt.AppendLine("                      WHERE IODATE1 < " + DateTime.Parse(monRange.timeStartValue).ToString("yyyyMMdd"));
                    sbStateCnt.AppendLine("                      AND [CODE] IN ( " + _tenOneCode + ")");
                    sbStateCnt.AppendLine("                 )");
                    sbStateCnt.AppendLine(" ");
                    sbStateCnt.AppendLine(" GROUP BY STATE ");
                }
                else
                {
                    sbTempQry.AppendLine(" SELECT " + sTempItems.Replace("PWPWPWPW", Constants.EVNKEY));
                    sbTempQry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbTempQry.AppendLine(" WHERE [ID] NOT IN ");
                    sbTempQry.AppendLine("                 (");
                    sbTempQry.AppendLine("                      SELECT IOPERSID ");
                    sbTempQry.AppendLine("                      FROM " + TblNm.IODETAIL1D);
                    sbTempQry.AppendLine("                      WHERE IODATE1 BETWEEN " + DateTime.Parse(monRange.timeStartValue).ToString("yyyyMMdd") + " AND " + DateTime.Parse(monRange.timeEndValue).ToString("yyyyMMdd"));
                    sbTempQry.AppendLine("                      AND [CODE] IN ( " + _tenOneCode + ")");
                    sbTempQry.AppendLine("                 )");
                    sbTempQry.AppendLine(" AND [ID] IN ");
                    sbTempQry.AppendLine("                 (");
                    sbTempQry.AppendLine("                      SELECT DISTINCT IOPERSID ");
                    sbTempQry.AppendLine("                      FROM " + TblNm.IODETAIL1D);
                    sbTempQry.AppendLine("                      WHERE IODATE1 < " + DateTime.Parse(monRange.timeStartValue).ToString("yyyyMMdd"));
                    sbTempQry.AppendLine("                      AND [CODE] IN ( " + _tenOneCode + ")");
                    sbTempQry.AppendLine("                 )");
                    sbTempQry.AppendLine(" ");
                    sbTempQry.AppendLine(" ORDER BY RANGE2CODE, NAME, NAMEDISTINCT");

                    sbStateCnt.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbStateCnt.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbStateCnt.AppendLine(" WHERE [ID] NOT IN ");
                    sbStateCnt.AppendLine("                 (");
                    sbStateCnt.AppendLine("                      SELECT IOPERSID ");
                    sbStateCnt.AppendLine("                      FROM " + TblNm.IODETAIL1D);
                    sbStateCnt.AppendLine("                      WHERE IODATE1 BETWEEN " + DateTime.Parse(monRange.timeStartValue).ToString("yyyyMMdd") + " AND " + DateTime.Parse(monRange.timeEndValue).ToString("yyyyMMdd"));
                    sbStateCnt.AppendLine("                      AND [CODE] IN ( " + _tenOneCode + ")");
                    sbStateCnt.AppendLine("                 )");
                    sbStateCnt.AppendLine(" AND [ID] IN ");
                    sbStateCnt.AppendLine("                 (");
                    sbStateCnt.AppendLine("                      SELECT DISTINCT IOPERSID ");
                    sbStateCnt.AppendLine("                      FROM " + TblNm.IODETAIL1D);
                    sbStateCnt.AppendLine("                      WHERE IODATE1 < " + DateTime.Parse(monRange.timeStartValue).ToString("yyyyMMdd"));
                    sbStateCnt.AppendLine("                      AND [CODE] IN ( " + _tenOneCode + ")");
                    sbStateCnt.AppendLine("                 )");
                    sbStateCnt.AppendLine(" ");
                    sbStateCnt.AppendLine(" GROUP BY STATE ");
                }


                // Two date-time strings from DimodeDate, passed through to WriteHistory together
                // with the query.
                String sha256 = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                String currentDateTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                // One-entry list passed as WriteHistory's list argument.
                ArrayList list = new ArrayList();
                list.Add(new DictionaryEntry("-1", "없음"));

                // Logs the person query text, not the count query, under the label "검색1", which
                // keeps this button's entries apart from "검색2" and "검색3". It runs before the
                // display step, so the entry is written even if display later throws.
                DataAccess.WriteHistory(sbTempQry.ToString(), this.Name, "검색1", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, list, sha256, currentDateTime);

                // Exact, case-sensitive comparison with "Y"; any other value takes the else path.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    string strViewType = DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");

                    // On this path the query is also stored in the main form's _lastQry. The
                    // result form is taken from _htDockingFormsNew without calling ShowResForm, so
                    // it must already be registered under "검색결과". If the entry is missing, the
                    // cast yields null, the next call throws, and the catch displays the error.
                    _mdiForm._lastQry = sbTempQry.ToString();
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(sbTempQry.ToString(), sbStateCnt.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {

                    // Otherwise the result form is shown first, then given only the person query
                    // and asked to fill its detail view; sbStateCnt is not used here.
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sbTempQry.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

         /// <summary>
         /// Finds every filtered member with no tithe record in the period, whether or not they
         /// ever paid before. A LEFT JOIN to the in-period payers keeps all PTABLE rows, and
         /// "A.IOPERSID IS NULL" then keeps only the rows that found no match.
         /// </summary>
         private void btnNoTenOneSearch_Click(object sender, EventArgs e)
        {
            try
            {
                GetTenOneCode();

                ArrayList List = new ArrayList();
                List.Add(new System.Collections.DictionaryEntry("STATE", this.cboState.Text));
                List.Add(new System.Collections.DictionaryEntry("STATE1", this.cboState1.Text));
                List.Add(new System.Collections.DictionaryEntry("RANGE", this.cboRange.Text));
                List.Add(new System.Collections.DictionaryEntry("CVNAME", this.cboCvname.Text));
                List.Add(new System.Collections.DictionaryEntry("CVNAME1", this.cboCvname1.Text));
                List.Add(new System.Collections.DictionaryEntry("", "3=3"));
                List.Add(new System.Collections.DictionaryEntry("", "4=4"));
                List.Add(new System.Collections.DictionaryEntry("", "5=5"));
                List.Add(new System.Collections.DictionaryEntry("", "6=6"));

                StringBuilder sbTempQry = new StringBuilder();
                String sTempItems;
                sTempItems = sTempItems = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);

                StringBuilder sbStateCnt = new StringBuilder();
                if (SQLStringBuilder.GetWhere(List, SQLStringBuilder.AndOr.AND).Length > 0)
                {
                    sbTempQry.AppendLine(" SELECT " + sTempItems.Replace("PWPWPWPW", Constants.EVNKEY));
                    sbTempQry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbTempQry.AppendLine(" LEFT JOIN ");
                    sbTempQry.AppendLine("                 (");
                    // Alias A is the distinct set of member IDs with a tithe code record between
                    // start and end, inclusive.
                    sbTempQry.AppendLine("                      SELECT DISTINCT IOPERSID ");
                    sbTempQry.AppendLine("                      FROM " + TblNm.IODETAIL1D);
                    sbTempQry.AppendLine("                      WHERE IODATE1 BETWEEN " + DateTime.Parse(monRange.timeStartValue).ToString("yyyyMMdd") + " AND " + DateTime.Parse(monRange.timeEndValue).ToString("yyyyMMdd"));
                    sbTempQry.AppendLine("                      AND [CODE] IN ( " + _tenOneCode + ")");
                    sbTempQry.AppendLine("                 ) A");
                    sbTempQry.AppendLine(" ON [" + TblNm.PTABLE + "].ID = A.IOPERSID");
                    // GetWhere's text comes after the join. The null test is then added to this
                    // WHERE, not to the ON clause, and that placement is what limits the result to
                    // unmatched members.
                    sbTempQry.AppendLine(" " + SQLStringBuilder.GetWhere(List, SQLStringBuilder.AndOr.AND));
                    sbTempQry.AppendLine(" AND A.IOPERSID IS NULL ");
                    sbTempQry.AppendLine(" ORDER BY RANGE2CODE, NAME, NAMEDISTINCT");

                    sbStateCnt.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbStateCnt.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbStateCnt.AppendLine(" LEFT JOIN ");
                    sbStateCnt.AppendLine("                 (");
                    sbStateCnt.AppendLine("                      SELECT DISTINCT IOPERSID ");
                    sbStateCnt.AppendLine("                      FROM " + TblNm.IODETAIL1D);
                    sbStateCnt.AppendLine("                      WHERE IODATE1 BETWEEN " + DateTime.Parse(monRange.timeStartValue).ToString("yyyyMMdd") + " AND " + DateTime.Parse(monRange.timeEndValue).ToString("yyyyMMdd"));
                    sbStateCnt.AppendLine("                      AND [CODE] IN ( " + _tenOneCode + ")");
                    sbStateCnt.AppendLine("                 ) A");
                    sbStateCnt.AppendLine(" ON [" + TblNm.PTABLE + "].ID = A.IOPERSID");
                    sbStateCnt.AppendLine(" " + SQLStringBuilder.GetWhere(List, SQLStringBuilder.AndOr.AND));
                    sbStateCnt.AppendLine(" AND A.IOPERSID IS NULL ");
                    sbStateCnt.AppendLine(" GROUP BY STATE ");
                }
                else
                {
                    sbTempQry.AppendLine(" SELECT " + sTempItems.Replace("PWPWPWPW", Constants.EVNKEY));
                    sbTempQry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbTempQry.AppendLine(" LEFT JOIN ");
                    sbTempQry.AppendLine("                 (");
                    sbTempQry.AppendLine("                      SELECT DISTINCT IOPERSID ");
                    sbTempQry.AppendLine("                      FROM " + TblNm.IODETAIL1D);
                    sbTempQry.AppendLine("                      WHERE IODATE1 BETWEEN " + DateTime.Parse(monRange.timeStartValue).ToString("yyyyMMdd") + " AND " + DateTime.Parse(monRange.timeEndValue).ToString("yyyyMMdd"));
                    sbTempQry.AppendLine("                      AND [CODE] IN ( " + _tenOneCode + ")");
                    sbTempQry.AppendLine("                 ) A");
                    sbTempQry.AppendLine(" ON [" + TblNm.PTABLE + "].ID = A.IOPERSID");
                    // With no filter text, the null test itself opens the WHERE clause.
                    sbTempQry.AppendLine(" WHERE A.IOPERSID IS NULL ");
                    sbTempQry.AppendLine(" ORDER BY RANGE2CODE, NAME, NAMEDISTINCT");

                    sbStateCnt.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbStateCnt.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbStateCnt.AppendLine(" LEFT JOIN ");
                    sbStateCnt.AppendLine("                 (");
                    sbStateCnt.AppendLine("                      SELECT DISTINCT IOPERSID ");
                    sbStateCnt.AppendLine("                      FROM " + TblNm.IODETAIL1D);
                    sbStateCnt.AppendLine("                      WHERE IODATE1 BETWEEN " + DateTime.Parse(monRange.timeStartValue).ToString("yyyyMMdd") + " AND " + DateTime.Parse(monRange.timeEndValue).ToString("yyyyMMdd"));
                    sbStateCnt.AppendLine("                      AND [CODE] IN ( " + _tenOneCode + ")");
                    sbStateCnt.AppendLine("                 ) A");
                    sbStateCnt.AppendLine(" ON [" + TblNm.PTABLE + "].ID = A.IOPERSID");
                    sbStateCnt.AppendLine(" WHERE A.IOPERSID IS NULL ");
                    sbStateCnt.AppendLine(" GROUP BY STATE ");
                }


                String sha256 = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                String currentDateTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();


                ArrayList list = new ArrayList();
                list.Add(new DictionaryEntry("-1", "없음"));

                // Same logging step as the first search, labelled "검색2".
                DataAccess.WriteHistory(sbTempQry.ToString(), this.Name, "검색2", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, list, sha256, currentDateTime);


                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    string strViewType = DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");

                    _mdiForm._lastQry = sbTempQry.ToString();
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(sbTempQry.ToString(), sbStateCnt.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {

                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sbTempQry.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        /// <summary>
        /// Finds filtered members with at least one tithe record in the period, using a plain IN
        /// subquery. A member with several such records still appears once, because IN tests
        /// membership instead of joining rows.
        /// </summary>
        private void btnTenOneSearch1_Click(object sender, EventArgs e)
        {
            try
            {
                GetTenOneCode();

                ArrayList List = new ArrayList();
                List.Add(new System.Collections.DictionaryEntry("STATE", this.cboState.Text));
                List.Add(new System.Collections.DictionaryEntry("STATE1", this.cboState1.Text));
                List.Add(new System.Collections.DictionaryEntry("RANGE", this.cboRange.Text));
                List.Add(new System.Collections.DictionaryEntry("CVNAME", this.cboCvname.Text));
                List.Add(new System.Collections.DictionaryEntry("CVNAME1", this.cboCvname1.Text));
                List.Add(new System.Collections.DictionaryEntry("", "3=3"));
                List.Add(new System.Collections.DictionaryEntry("", "4=4"));
                List.Add(new System.Collections.DictionaryEntry("", "5=5"));
                List.Add(new System.Collections.DictionaryEntry("", "6=6"));

                StringBuilder sbTempQry = new StringBuilder();
                String sTempItems;
                sTempItems = sTempItems = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);

                StringBuilder sbStateCnt = new StringBuilder();
                if (SQLStringBuilder.GetWhere(List, SQLStringBuilder.AndOr.AND).Length > 0)
                {
                    sbTempQry.AppendLine(" SELECT " + sTempItems.Replace("PWPWPWPW", Constants.EVNKEY));
                    sbTempQry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbTempQry.AppendLine(" " + SQLStringBuilder.GetWhere(List, SQLStringBuilder.AndOr.AND));
                    sbTempQry.AppendLine(" AND [ID] IN ");
                    sbTempQry.AppendLine("                 (");
                    sbTempQry.AppendLine("                      SELECT IOPERSID ");
                    sbTempQry.AppendLine("                      FROM " + TblNm.IODETAIL1D);
                    // Uses the same inclusive eight-digit date bounds as the other two searches.
                    // There is no earlier-history condition, unlike the first search.
                    sbTempQry.AppendLine("                      WHERE IODATE1 BETWEEN " + DateTime.Parse(monRange.timeStartValue).ToString("yyyyMMdd") + " AND " + DateTime.Parse(monRange.timeEndValue).ToString("yyyyMMdd"));
                    sbTempQry.AppendLine("                      AND [CODE] IN ( " + _tenOneCode + ")");
                    sbTempQry.AppendLine("                 )");
                    sbTempQry.AppendLine(" ORDER BY RANGE2CODE, NAME, NAMEDISTINCT");

                    sbStateCnt.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbStateCnt.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbStateCnt.AppendLine(" " + SQLStringBuilder.GetWhere(List, SQLStringBuilder.AndOr.AND));
                    sbStateCnt.AppendLine(" AND [ID] IN ");
                    sbStateCnt.AppendLine("                 (");
                    sbStateCnt.AppendLine("                      SELECT IOPERSID ");
                    sbStateCnt.AppendLine("                      FROM " + TblNm.IODETAIL1D);
                    sbStateCnt.AppendLine("                      WHERE IODATE1 BETWEEN " + DateTime.Parse(monRange.timeStartValue).ToString("yyyyMMdd") + " AND " + DateTime.Parse(monRange.timeEndValue).ToString("yyyyMMdd"));
                    sbStateCnt.AppendLine("                      AND [CODE] IN ( " + _tenOneCode + ")");
                    sbStateCnt.AppendLine("                 )");
                    sbStateCnt.AppendLine(" GROUP BY STATE ");
                }
                else
                {
                    sbTempQry.AppendLine(" SELECT " + sTempItems.Replace("PWPWPWPW", Constants.EVNKEY));
                    sbTempQry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbTempQry.AppendLine(" WHERE [ID] IN ");
                    sbTempQry.AppendLine("                 (");
                    sbTempQry.AppendLine("                      SELECT IOPERSID ");
                    sbTempQry.AppendLine("                      FROM " + TblNm.IODETAIL1D);
                    sbTempQry.AppendLine("                      WHERE IODATE1 BETWEEN " + DateTime.Parse(monRange.timeStartValue).ToString("yyyyMMdd") + " AND " + DateTime.Parse(monRange.timeEndValue).ToString("yyyyMMdd"));
                    sbTempQry.AppendLine("                      AND [CODE] IN ( " + _tenOneCode + ")");
                    sbTempQry.AppendLine("                 )");
                    sbTempQry.AppendLine(" ORDER BY RANGE2CODE, NAME, NAMEDISTINCT");

                    sbStateCnt.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbStateCnt.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbStateCnt.AppendLine(" WHERE [ID] IN ");
                    sbStateCnt.AppendLine("                 (");
                    sbStateCnt.AppendLine("                      SELECT IOPERSID ");
                    sbStateCnt.AppendLine("                      FROM " + TblNm.IODETAIL1D);
                    sbStateCnt.AppendLine("                      WHERE IODATE1 BETWEEN " + DateTime.Parse(monRange.timeStartValue).ToString("yyyyMMdd") + " AND " + DateTime.Parse(monRange.timeEndValue).ToString("yyyyMMdd"));
                    sbStateCnt.AppendLine("                      AND [CODE] IN ( " + _tenOneCode + ")");
                    sbStateCnt.AppendLine("                 )");
                    sbStateCnt.AppendLine(" GROUP BY STATE ");
                }


                String sha256 = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                String currentDateTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                ArrayList list = new ArrayList();
                list.Add(new DictionaryEntry("-1", "없음"));

                // Same logging step, labelled "검색3".
                DataAccess.WriteHistory(sbTempQry.ToString(), this.Name, "검색3", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, list, sha256, currentDateTime);

                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    string strViewType = DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");

                    _mdiForm._lastQry = sbTempQry.ToString();
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(sbTempQry.ToString(), sbStateCnt.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sbTempQry.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        /// <summary>
        /// Casts Owner to MDIForm. A non-MDIForm owner throws InvalidCastException, and a null
        /// owner leaves _mdiForm null. There is no catch, so the error reaches Load's handler.
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                _mdiForm = (MDIForm)this.Owner;
            }
            finally { }
        }

        /// <summary>
        /// Resets the five filter combos but leaves the period picker as it is. Each SelectedIndex
        /// = -1 can raise a cascade handler, which returns at once. Text is then emptied as well so
        /// that no leftover typed text is read as a filter by the next search.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                cboState.SelectedIndex = -1;
                cboState.Text = string.Empty;
                cboState1.SelectedIndex = -1;
                cboState1.Text = string.Empty;
                cboRange.SelectedIndex = -1;
                cboRange.Text = string.Empty;
                cboCvname.SelectedIndex = -1;
                cboCvname.Text = string.Empty;
                cboCvname1.SelectedIndex = -1;
                cboCvname1.Text = string.Empty;
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        /// <summary>
        /// Closes the form; disposal of designer components follows in Dispose.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the tithe code list from StDf.TENONE and StDf.TENONE1, skipping any value that is
        /// "" or "0". For example, "11" and "12" give "11 , 12", "11" and "0" give "11", and "0"
        /// and "12" give "12".
        /// </summary>
        private void GetTenOneCode()
        {
            // Reset first so that the list from a previous click is never extended.
            _tenOneCode = "";
            try
            {
                if (!StDf.TENONE.Equals("") && !StDf.TENONE.Equals("0"))
                {
                    _tenOneCode = StDf.TENONE;
                }
                if (!StDf.TENONE1.Equals("") && !StDf.TENONE1.Equals("0"))
                {
                    if (_tenOneCode.Equals(""))
                    {
                        _tenOneCode = StDf.TENONE1;
                    }
                    else
                    {
                        _tenOneCode = _tenOneCode + " , " + StDf.TENONE1;
                    }
                }
            }
            finally
            {
                // Placed in finally so it runs even if reading the settings throws. It keeps every
                // IN ( ) clause from receiving an empty list, which would make the generated SQL
                // invalid.
                if (_tenOneCode.Equals("")) { _tenOneCode = "-99887766"; }
            }
        }
	}
}
