/*
 * Fills a checked list with group entries read from the multi-seek definition table, then turns
 * the checked entries into a person search that is shown in the MDI form's "검색결과" docking window
 * and written to the history log. The Load handler fills the list and the button's Click handler
 * reads it. Each list item is a DictionaryEntryPair whose key is the row's U value, and that key
 * becomes a DEFID filter value. The Click handler also needs _mdiForm to be assigned before it
 * runs.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.Structs;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.검색
{
    public partial class 그룹멀티선택 : DimodeBaseSDI
    {
        /// <summary>
        /// Host form that shows and owns the result window. The Click handler uses it without a
        /// null check, so the caller must set it before the button can be clicked.
        /// </summary>
        public MDIForm _mdiForm = null;

        public 그룹멀티선택()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads depth-1 groups, then looks up each group's depth-2 children with one extra query
        /// per group.
        /// </summary>
        void 그룹멀티선택_Load(object sender, EventArgs e)
        {
            try
            {
                string str_부서_조건 = string.Empty;
                string str_부서_조건1 = string.Empty;

                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine(" SELECT U, NAME  ");
                sbQuery.AppendLine(" FROM " + Constants.TblNm.MULTI_SEEK_DEF);
            
                ArrayList arr = new ArrayList();

                // An empty USERPID is replaced by a fixed PID value, so the query text stays valid
                // when no PID is set.
                if (Constants.Login.USERPID.Equals(""))
                    str_부서_조건 = "WHERE (isnull(useattspecial, 0) <> 1 AND PID = -99887766 AND DEPTH = 1)";
                else
                    str_부서_조건 = "WHERE (isnull(useattspecial, 0) <> 1 AND PID = " + Convert.ToDecimal(Constants.Login.USERPID) + " AND DEPTH = 1)";

                // This condition is OR-joined with the PID condition. A depth-1 group is therefore
                // listed if it belongs to the user's PID or if it is non-secret, and groups
                // flagged useattspecial = 1 are excluded either way.
                str_부서_조건1 = "( isnull(useattspecial, 0) <> 1 AND isnull(ISSECRET, 0) = 0 AND DEPTH = 1 ) ";

                sbQuery.AppendLine(str_부서_조건 + " OR " + str_부서_조건1); 
                sbQuery.AppendLine(" ORDER BY NAME ");

                DataSet dsGroup = DataAccess.GetDataSet(sbQuery.ToString());
                // Each depth-1 group contributes either its depth-2 children or itself, never
                // both.
                foreach (DataRow dr in dsGroup.Tables[0].Rows)
                {
                    StringBuilder sbQuery1 = new StringBuilder();
                    sbQuery1.AppendLine(" SELECT U, NAME1  ");
                    sbQuery1.AppendLine(" FROM " + Constants.TblNm.MULTI_SEEK_DEF);
                    sbQuery1.AppendLine(" WHERE (isnull(useattspecial, 0) <> 1 AND PARENTU = " + Convert.ToDecimal(dr["U"].ToString()) + " AND DEPTH = 2)");
                    sbQuery1.AppendLine(" ORDER BY U ");

                    DataSet dsGroup1 = DataAccess.GetDataSet(sbQuery1.ToString());
                    // Example: if group U=5 has children U=51 and U=52, only 51 and 52 are listed,
                    // with their NAME1 text; if it has no children, 5 is listed with its NAME.
                    if (dsGroup1.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr1 in dsGroup1.Tables[0].Rows)
                        {
                            dimodeCheckedListBox1.Items.Add(new DictionaryEntryPair(dr1["U"].ToString(), dr1["NAME1"].ToString()));
                        }
                    }
                    else
                    {
                        dimodeCheckedListBox1.Items.Add(new DictionaryEntryPair(dr["U"].ToString(), dr["NAME"].ToString()));
                    }

                    // Lets the UI repaint between the per-group queries while the list fills.
                    Application.DoEvents();
                }
            }
            catch (Exception exc)
            {
                // A failure part way through leaves the items added so far in the list.
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
              
            }
        }

        /// <summary>
        /// Builds the result query from the checked items, shows the result window, fills it, then
        /// logs the query.
        /// </summary>
        private void btnToResultForm_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList arr = new ArrayList();


                string Defid = "";
                string text = "";
                // Each checked item adds one ("DEFID", key) entry. Only the key is used in the
                // filter.
                foreach (DictionaryEntryPair p in dimodeCheckedListBox1.CheckedItems)
                {
                    Defid = p.Key;
                    text = p.Value;
                    arr.Add(new System.Collections.DictionaryEntry("DEFID", Defid));
                }

               

                StringBuilder sbQuery = new StringBuilder();
                // The two branches build the same query except for the DEFID filter and the ORDER
                // BY, which adds NAMEDISTINCT only when items are checked.
                if (arr.Count > 0)
                {
                    // The TPITEMS column template has its PTABLE and PWPWPWPW placeholders
                    // replaced by the table name and EVNKEY.
                    string sTPIITEMS = Constants.StDf.TPITEMS.Replace("PTABLE", Constants.TblNm.PTABLE);
                    sbQuery.AppendLine(" SELECT " + sTPIITEMS.Replace("PWPWPWPW", Constants.EVNKEY));
                    sbQuery.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");
                    sbQuery.AppendLine(" WHERE ID IN ( ");
                    sbQuery.AppendLine("                SELECT DISTINCT ID  ");
                    sbQuery.AppendLine("                FROM " + Constants.TblNm.MULTI_SEEK_NAME);
                    // GetWhere receives every DEFID entry with OR, so a person matching any
                    // checked group is returned. DISTINCT keeps one ID per person.
                    sbQuery.AppendLine("                " + SQLStringBuilder.GetWhere(arr, SQLStringBuilder.AndOr.OR));
                    sbQuery.AppendLine("             ) ");
                    sbQuery.AppendLine(" ORDER BY NAME, NAMEDISTINCT ");


                    // ShowResForm is called first so that _htDockingFormsNew holds the "검색결과"
                    // entry before it is cast and filled.
                    _mdiForm.ShowResForm("검색결과");

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sbQuery.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

                    string ServerYear = DimodeDate.GetServerYearMonthDay10();
                    string ServerCurrentTime = DimodeDate.GetCurrentDateTimeType5();


                    ArrayList arr1 = new ArrayList();
                    arr1.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                    // The logged query has EVNKEY swapped back to the PWPWPWPW placeholder, so the
                    // stored text does not contain the key value.
                    DataAccess.WriteHistory(sbQuery.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arr1, ServerYear, ServerCurrentTime);

                    
                }
                else
                {
                    // With nothing checked, a single fixed DEFID value is used so the generated
                    // WHERE clause still has one condition, and the result window is still shown
                    // and the search still logged.
                    arr.Add(new System.Collections.DictionaryEntry("DEFID", "-99887766"));

                    string sTPIITEMS = Constants.StDf.TPITEMS.Replace("PTABLE", Constants.TblNm.PTABLE);
                    sbQuery.AppendLine(" SELECT " + sTPIITEMS.Replace("PWPWPWPW", Constants.EVNKEY));
                    sbQuery.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");
                    sbQuery.AppendLine(" WHERE ID IN ( ");
                    sbQuery.AppendLine("                SELECT DISTINCT ID  ");
                    sbQuery.AppendLine("                FROM " + Constants.TblNm.MULTI_SEEK_NAME);
                    sbQuery.AppendLine("                " + SQLStringBuilder.GetWhere(arr, SQLStringBuilder.AndOr.OR));
                    sbQuery.AppendLine("             ) ");
                    sbQuery.AppendLine(" ORDER BY NAME ");

                    _mdiForm.ShowResForm("검색결과");

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sbQuery.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                    ArrayList arr1 = new ArrayList();
                    arr1.Add(new System.Collections.DictionaryEntry("-1", "없음"));

                    string ServerYear = DimodeDate.GetServerYearMonthDay10();
                    string ServerCurrentTime = DimodeDate.GetCurrentDateTimeType5();

                    DataAccess.WriteHistory(sbQuery.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arr1, ServerYear, ServerCurrentTime);                    
                }
            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
            }
        }
    }
}
