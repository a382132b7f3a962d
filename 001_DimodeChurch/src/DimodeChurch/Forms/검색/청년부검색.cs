/*
 * Provides a search form that narrows people by year and a four-level group cascade, then hands
 * the generated SQL to the owning MDI window's result pane. Load captures the owner, fills the
 * year list and selects the current year; that selection fires the year handler, which fills the
 * top group list, and each later group choice fills the next list. The search button turns the
 * selections into key/value pairs and builds a person query and a per-state count query around the
 * same subquery. It then logs the person query and passes the queries to the result form. The
 * owner must be set before Load, because the search path uses it.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using CodeVendor.Controls;

using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win;

namespace DimodeChurch.Forms.검색
{
    public partial class 청년부검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Stays null until Load runs SetMdiform; btnSearch_Click relies on it holding the owning
        /// window.
        /// </summary>
        private MDIForm _mdiForm = null;

        public 청년부검색()
        {
            // InitializeComponent must come first because it sets Name, which SetPermissions
            // receives.
            InitializeComponent();

            SetPermissions(this.Name);
        }

        private void FillComboBox()
        {
            try
            {
                // FillYears fills the list. Setting SelectedItem afterwards raises
                // cboYear_SelectedIndexChanged when it matches an item, and that handler loads the
                // top group level. The empty finally block lets exceptions reach the Load
                // handler's catch.
                DefineLists.FillYears(ref cboYear);
                cboYear.SelectedItem = DateTime.Now.Year;
            }
            finally
            {

            }
        }

        private void 청년부검색_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs before the combos are filled, so the owner reference exists by the time the
                // user can search.
                SetMdiform();

                FillComboBox();

                // The label and title come from StDf.TYOUTHNAME, so they replace the text set in
                // the designer.
                lblYouthName.Text = StDf.TYOUTHNAME;
                this.Text = StDf.TYOUTHNAME + "검색";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void comboGName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing this combo, for example from btnClear_Click, raises this event with
                // index -1. The guard then returns, so the next level is not refilled from an
                // empty parent.
                if (cboGname.SelectedIndex == -1)
                    return;

                cboGname1.SelectedIndex = -1;
                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;

                // The last argument is the level being filled. Here level 2 is filtered by year,
                // the TYOUTHCODEFROM/TO range and the chosen top-level text, and parents not yet
                // chosen are passed as "".
                DefineLists.FillGroup1Type2(ref cboGname1, cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, cboGname.Text, "", "", "", 2);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void comboGName1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboGname1.SelectedIndex == -1)
                    return;

                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;

                // Level 3 receives the top and second-level texts as its parent path.
                DefineLists.FillGroup1Type2(ref cboGname2, cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, cboGname.Text, cboGname1.Text, "", "", 3);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void comboGName2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboGname2.SelectedIndex == -1)
                    return;

                cboGname3.SelectedIndex = -1;

                // Level 4 receives all three parent texts; the deepest combo fills nothing
                // further.
                DefineLists.FillGroup1Type2(ref cboGname3, cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, cboGname.Text, cboGname1.Text, cboGname2.Text, "", 4);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void comboGName3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Level 4 only supplies a value for the search, so the handler does nothing beyond
                // the guard.
                if (cboGname3.SelectedIndex == -1)
                    return;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The -1 guard skips all work when the year selection is cleared.
                if (cboYear.SelectedIndex == -1)
                    return;

                // A year change refills only the top level. Lower levels lose their selection.
                cboGname1.SelectedIndex = -1;
                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;
                // Level 1 receives only the year and the code range, with every parent text passed
                // as "". This handler has no catch, so a failure goes to whatever changed the
                // year; during Load, that is the Load handler's catch.
                DefineLists.FillGroup1Type2(ref cboGname, cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, "", "", "", "", 1);
                txtCode.Text = "";
            }
            finally
            {
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // These four entries have an empty key and pass through GetWhere. In the result,
                // "WHERE" is replaced by "AND" so the conditions continue the outer WHERE ID IN
                // clause.
                ArrayList alLike = new ArrayList();
                alLike.Add(new DictionaryEntry("", "3=3")); 
                alLike.Add(new DictionaryEntry("", "4=4"));
                alLike.Add(new DictionaryEntry("", "5=5"));
                alLike.Add(new DictionaryEntry("", "6=6"));

                ArrayList alWhere = new ArrayList();
                // The combo texts become filter values for the YOUTH to YOUTH3 columns, and
                // AUTH_FLAG is fixed to "1".
                alWhere.Add(new DictionaryEntry("YOUTH", this.cboGname.Text));
                alWhere.Add(new DictionaryEntry("YOUTH1", this.cboGname1.Text));
                alWhere.Add(new DictionaryEntry("YOUTH2", this.cboGname2.Text));
                alWhere.Add(new DictionaryEntry("YOUTH3", this.cboGname3.Text));
                alWhere.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                // Checking chkNoYear leaves out the YEAR entry, so the subquery matches the groups
                // across all years.
                if (!chkNoYear.Checked)
                    alWhere.Add(new DictionaryEntry("YEAR", this.cboYear.Text));

                StringBuilder sbQry = new StringBuilder();
                if (alWhere.ToString().Length>0)
                {
                    // StDf.TPITEMS is a column template. Its PTABLE and PWPWPWPW placeholders are
                    // replaced by the table name and by Constants.EVNKEY before use.
                    string tp = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);

                    sbQry.AppendLine(" SELECT " + tp.Replace("PWPWPWPW", Constants.EVNKEY));
                    sbQry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbQry.AppendLine(" WHERE ID IN ( ");
                    sbQry.AppendLine("                SELECT DISTINCT ID  ");
                    sbQry.AppendLine("                FROM " + TblNm.YOUTHCA); 
                    sbQry.AppendLine("                " + SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.AND) + "");
                    sbQry.AppendLine("             ) ");
                    sbQry.AppendLine(SQLStringBuilder.GetWhere(alLike, SQLStringBuilder.AndOr.AND).Replace("WHERE", "AND"));
                    sbQry.AppendLine(" ORDER BY NAME, NAMEDISTINCT");

                    // Uses the same table, subquery and trailing conditions as sbQry, but groups
                    // by STATE to return one count per state.
                    StringBuilder sbStateQry = new StringBuilder();
                    sbStateQry.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbStateQry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbStateQry.AppendLine(" WHERE ID IN ( ");
                    sbStateQry.AppendLine("                SELECT DISTINCT ID  ");
                    sbStateQry.AppendLine("                FROM " + TblNm.YOUTHCA); 
                    sbStateQry.AppendLine("                " + SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.AND) + "");
                    sbStateQry.AppendLine("             ) ");
                    sbStateQry.AppendLine(SQLStringBuilder.GetWhere(alLike, SQLStringBuilder.AndOr.AND).Replace("WHERE", "AND"));
                    sbStateQry.AppendLine(" GROUP BY STATE ");

                    string logDate = DimodeDate.GetServerYearMonthDay10();
                    string logTime = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList alKeys = new ArrayList();
                    alKeys.Add(new DictionaryEntry("-1", "없음"));
                    // Only the person query is logged, with a one-entry key list, before any
                    // result is shown.
                    DataAccess.WriteHistory(sbQry.ToString(), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alKeys, logDate, logTime);

                    if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                    {
                        string val = DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");
                        // In the state view, the query is stored on the MDI form as _lastQry, and
                        // the result form then receives both queries for its counts and selection.
                        _mdiForm._lastQry = sbQry.ToString();
                        _mdiForm.ShowResForm("검색결과");
                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(sbQry.ToString(), sbStateQry.ToString());
                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                    }
                    else
                    {
                        // ShowResForm must run first, because the next lines read the "검색결과" entry
                        // from _htDockingFormsNew. The result pane is then filled from the person
                        // query and its detail form is updated.
                        _mdiForm.ShowResForm("검색결과");
                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sbQry.ToString());
                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the four group combos raises their handlers, which return at the -1
                // guard. The year selection is left unchanged.
                cboGname.SelectedIndex = -1;
                cboGname1.SelectedIndex = -1;
                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;
                txtCode.Text = "";
                chkNoYear.Checked = false;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SetMdiform()
        {
            try
            {
                // Owner must be the MDIForm; any other type throws InvalidCastException, which the
                // Load handler's catch reports.
                _mdiForm = (MDIForm)this.Owner;
            }
            finally
            {
            }
        }
    }
}
