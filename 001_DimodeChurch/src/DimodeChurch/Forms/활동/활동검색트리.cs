/*
 * Builds a tree of up to four group levels for the chosen year, and runs a person search when a
 * node is selected. Load sets the owner MDI form reference and fills the year list. The search
 * button rebuilds the tree from DefineLists.FillGroup1Type4. Selecting a node turns its path into
 * filters and builds a result query and a state-count query. Those queries go to the 검색결과 pane
 * held by the MDI form, and the search is written to history. cboYear.Text and _mdiForm are shared
 * by these steps, and _mdiForm must be set before a node is selected.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;

using DimodeChurch.Forms.보기;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;

namespace DimodeChurch.Forms.활동
{
    public partial class 활동검색트리 : DimodeBaseSDI
    {
        /// <summary>
        /// Set in Load through SetMdiform and read by the year selection and by AfterSelect to
        /// reach the result pane.
        /// </summary>
        private MDIForm _mdiForm = null;

        public 활동검색트리()
        {
            InitializeComponent();
            // Runs after InitializeComponent because that is where Name is assigned, so
            // permissions are looked up by the form's name.
            SetPermissions(Name);
        }

        /// <summary>
        /// Clears and rebuilds the tree with one query per node plus one for the roots. For
        /// example, 2 roots with 3 children each, and no deeper levels, make 1 + 2 + 6 = 9 queries.
        /// </summary>
        void FillInfo()
        {
            try
            {
                group1TreeView.Nodes.Clear();

                // Level 1 takes only the year; the empty arguments leave the other group filters
                // open, and the last argument picks the level returned.
                ArrayList alG1 = DefineLists.FillGroup1Type4(cboYear.Text, "", "", "", "", "", "", 1);

                foreach (DictionaryEntryPair G1 in alG1)
                {
                    TreeNode g1 = new TreeNode();
                    g1.Text = G1.Value.ToString();
                    // Text keeps the display value and Name keeps the key, so AfterSelect can read
                    // either.
                    g1.Name = G1.Key;

                    group1TreeView.Nodes.Add(g1);
                    
                    // Child levels are filtered by the parent's display value, not its key, so the
                    // text of every ancestor is passed down.
                    ArrayList alG2 = DefineLists.FillGroup1Type4(cboYear.Text, "", "", G1.Value.ToString(), "", "", "", 2);

                    foreach (DictionaryEntryPair G2 in alG2)
                    {
                        TreeNode g2 = new TreeNode();
                        g2.Text = G2.Value.ToString();
                        g2.Name = G2.Key;

                        g1.Nodes.Add(g2);

                        ArrayList alG3 = DefineLists.FillGroup1Type4(cboYear.Text, "", "", G1.Value.ToString(), G2.Value.ToString(), "", "", 3);

                        foreach (DictionaryEntryPair G3 in alG3)
                        {
                            TreeNode g3 = new TreeNode();
                            g3.Text = G3.Value.ToString();
                            g3.Name = G3.Key;
                           
                            g2.Nodes.Add(g3);

                            // Level 4 is the last level, so its nodes get no children.
                            ArrayList alG4 = DefineLists.FillGroup1Type4(cboYear.Text, "", "", G1.Value.ToString(), G2.Value.ToString(), G3.Value.ToString(), "", 4);

                            foreach (DictionaryEntryPair G4 in alG4)
                            {
                                TreeNode g4 = new TreeNode();
                                g4.Text = G4.Value.ToString();
                                g4.Name = G4.Key;

                                // A node is added before its children are queried, so an error
                                // part-way leaves a partly built tree.
                                g3.Nodes.Add(g4);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Query errors are shown to the user here instead of escaping the button handler.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void 활동검색트리_Load(object sender, EventArgs e)
        {
            try
            {
                SetMdiform();

                DefineLists.FillYears(ref cboYear);

                // Picks the year currently shown on the owner MDI form. The item is matched as a
                // boxed int, so the list entries must compare equal to an int for the selection to
                // take.
                cboYear.SelectedItem = Convert.ToInt32(_mdiForm.cboYear.Text);

            }
            finally
            {
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            FillInfo();
        }
        /// <summary>
        /// Maps the selected node's path to the filters. The root's text goes to CGNAME1, and each
        /// deeper ancestor takes the next name. For example, node C at level 2 under B under A
        /// gives CGNAME1=A, CGNAME2=B, CGNAME3=C, and CGNAME4 empty.
        /// </summary>
        private void group1TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                string G1 = string.Empty;
                string G2 = string.Empty;
                string G3 = string.Empty;
                string G4 = string.Empty;
                string G5 = string.Empty;

                if (group1TreeView.SelectedNode.Level == 0)
                {
                    G1 = group1TreeView.SelectedNode.Name;
                    G2 = group1TreeView.SelectedNode.Text;
                }
                if (group1TreeView.SelectedNode.Level == 1)
                {
                    G2 = group1TreeView.SelectedNode.Parent.Text;
                    G3 = group1TreeView.SelectedNode.Text;
                }
                if (group1TreeView.SelectedNode.Level == 2)
                {
                    G2 = group1TreeView.SelectedNode.Parent.Parent.Text;
                    G3 = group1TreeView.SelectedNode.Parent.Text;
                    G4 = group1TreeView.SelectedNode.Text;
                }
                if (group1TreeView.SelectedNode.Level == 3)
                {
                    G2 = group1TreeView.SelectedNode.Parent.Parent.Parent.Text;
                    G3 = group1TreeView.SelectedNode.Parent.Parent.Text;
                    G4 = group1TreeView.SelectedNode.Parent.Text;
                    G5 = group1TreeView.SelectedNode.Text;
                }
                    
                // These entries have empty keys and are turned into a WHERE clause whose keyword
                // is swapped for AND. They then extend the outer query's ID condition.
                ArrayList alOR = new ArrayList(); 
                alOR.Add(new System.Collections.DictionaryEntry(""    , "3=3"));
                alOR.Add(new System.Collections.DictionaryEntry(""    , "4=4"));
                alOR.Add(new System.Collections.DictionaryEntry(""    , "5=5"));
                alOR.Add(new System.Collections.DictionaryEntry(""    , "6=6"));

                ArrayList al = new ArrayList();
                al.Add(new System.Collections.DictionaryEntry("CGNAME1", G2));
                al.Add(new System.Collections.DictionaryEntry("CGNAME2", G3));
                al.Add(new System.Collections.DictionaryEntry("CGNAME3", G4));
                al.Add(new System.Collections.DictionaryEntry("CGNAME4", G5));
                al.Add(new System.Collections.DictionaryEntry("YEAR"   , cboYear.Text));
                // Together with the group names and year, these become AND conditions on the inner
                // subquery over the group table.
                al.Add(new System.Collections.DictionaryEntry("AUTH_FLAG", "1"));

                StringBuilder sb = new StringBuilder();

                // ArrayList.ToString returns the type name, so this condition always holds.
                if (al.ToString().Length > 0)
                {
                    // Fills the table-name placeholder in the shared column list; the next line
                    // fills the key placeholder with EVNKEY.
                    string qryItems = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
                                        
                    sb.AppendLine(" SELECT " + qryItems.Replace("PWPWPWPW", Constants.EVNKEY));
                    sb.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    // Picks person rows whose ID appears at least once in the group table under
                    // the selected path and year.
                    sb.AppendLine(" WHERE ID IN ( ");
                    sb.AppendLine("                SELECT DISTINCT ID  ");
                    sb.AppendLine("                FROM " + TblNm.G);
                    sb.AppendLine("                " + SQLStringBuilder.GetWhere(al, SQLStringBuilder.AndOr.And));
                    sb.AppendLine("             ) ");
                    sb.AppendLine(SQLStringBuilder.GetWhere(alOR, SQLStringBuilder.AndOr.And).Replace("WHERE", "AND"));
                    sb.AppendLine(" ORDER BY NAME, NAMEDISTINCT");

                    // Uses the same filters as the main query but groups by STATE, so the counts
                    // match the rows listed.
                    StringBuilder sbStateCount = new StringBuilder();
                    sbStateCount.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbStateCount.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbStateCount.AppendLine(" WHERE ID IN ( ");
                    sbStateCount.AppendLine("                SELECT DISTINCT ID  ");
                    sbStateCount.AppendLine("                FROM " + TblNm.G);
                    sbStateCount.AppendLine("                " + SQLStringBuilder.GetWhere(al, SQLStringBuilder.AndOr.And));
                    sbStateCount.AppendLine("             ) ");
                    sbStateCount.AppendLine(SQLStringBuilder.GetWhere(alOR, SQLStringBuilder.AndOr.And).Replace("WHERE", "AND"));                    
                    sbStateCount.AppendLine(" GROUP BY STATE ");

                    // With the setting on, the query is kept on the MDI form as _lastQry, and the
                    // pane gets both queries before selecting by state. Otherwise only the person
                    // query is loaded and passed to the detail form.
                    if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                    {
                        string sTag = DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");

                        _mdiForm._lastQry = sb.ToString();

                        // The pane is found in _htDockingFormsNew under the same key that
                        // ShowResForm receives.
                        _mdiForm.ShowResForm("검색결과");
                                                                        
                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(sb.ToString(), sbStateCount.ToString());

                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                    }
                    else
                    {
                        _mdiForm.ShowResForm("검색결과");
                        
                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sb.ToString());
                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                    }

                    #region 이력입력
                    // Logs the main query text with server date, current time, the form name,
                    // action "검색", and the logged-in user. The list holds a single "-1"/"없음"
                    // entry.
                    string lstrCurDate = DimodeDate.GetServerYearMonthDay10();
                    string lstrCurTime = DimodeDate.GetCurrentDateTimeType5();

                    ArrayList alList = new ArrayList();
                    alList.Add(new System.Collections.DictionaryEntry("-1", "없음"));

                    DataAccess.WriteHistory(sb.ToString(), Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alList, lstrCurDate, lstrCurTime);
                    #endregion
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// A null Owner leaves _mdiForm null, and Load then fails when it reads the owner's year.
        /// An Owner of another type makes the cast throw.
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                _mdiForm = (MDIForm)Owner;
            }
            finally
            {
            }
        }
    }
}
