/*
 * Builds group pick-lists and runs an area-tree person search for the 트리보기검색 form, all by
 * composing SQL text and passing it to DataAccess. FillMyGroup and FillMyGroupAtt clear and refill
 * treeMyGroup and treeGroupAtt with two header nodes each. Under each header they run one query
 * for depth-1 rows of MULTI_SEEK_DEF, then one more query per depth-1 row for its depth-2
 * children, so N parents cost N+1 round trips per header. FillMyGroupBackUp fills treeMyGroup as a
 * two-level list without headers. SearchRange turns the node selected in treeArea into range
 * filters, hands the finished query to the 검색결과 docking form and logs it through
 * DataAccess.WriteHistory. Text taken from tree nodes or data rows passes through EscapeSqlLiteral
 * before being spliced into SQL, and each of the four fill and search methods catches any
 * exception and reports it through DisplayError.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace DimodeChurch.Forms.보기
{
    public partial class 트리보기검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; for example,
        /// O'Brien becomes O''Brien. A null value yields an empty string, so the caller ends up
        /// comparing against ''. It is static and stateless, and every query builder below shares
        /// it.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds treeMyGroup with a "*나의목록" header for the user's own groups with ISSECRET 1 and
        /// a "*공유그룹" header for groups with ISSECRET 0. Both exclude rows whose useattspecial is 1.
        /// Each node's Name is set to the row's U value, so the database key travels with the node.
        /// </summary>
        private void FillMyGroup()
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // Clearing first keeps repeat calls from stacking a second copy of both headers
                // and their children.
                treeMyGroup.Nodes.Clear();

                TreeNode tn1 = new TreeNode();

                tn1.Text = "*나의목록";
                tn1.Name = "-998877";
                treeMyGroup.Nodes.Add(tn1);

                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT DISTINCT U,NAME,PID FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF + "");
                // isnull(...,0) makes NULL flags count as 0, so a row with NULL useattspecial is
                // still listed. A row with NULL ISSECRET counts as non-secret and is left out of
                // this private list. USERPID is spliced as bare text, not quoted.
                sb.Append(" WHERE ( isnull(useattspecial, 0) <> 1 AND isnull(ISSECRET, 0) = 1 AND PID = " + Constants.Login.USERPID + " AND DEPTH = 1 )");
                sb.Append(" ORDER BY NAME  ");
                System.Data.DataSet ds1, ds2;
                ds1 = DataAccess.GetDataSet(sb.ToString());

                // For each depth-1 group, a separate query fetches its depth-2 rows by PARENTU
                // with the same secret and owner filters; a parent with no children still appears,
                // as a leaf.
                foreach (System.Data.DataRow drRange in ds1.Tables[0].Rows)
                {
                    TreeNode tn2 = new TreeNode();

                    tn2.Text = drRange["NAME"].ToString();
                    tn2.Name = drRange["U"].ToString();
                    tn1.Nodes.Add(tn2);

                    sb = new System.Text.StringBuilder();
                    sb.Append(" SELECT U,NAME1,PID,PARENTU FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF + "");
                    sb.Append(" WHERE ( PARENTU = '" + EscapeSqlLiteral(drRange["U"].ToString()) + "' AND isnull(useattspecial, 0) <> 1 AND isnull(ISSECRET, 0) = 1 AND PID = " + Constants.Login.USERPID + " AND DEPTH = 2 )");
                    sb.Append(" ORDER BY U  ");
                    ds2 = DataAccess.GetDataSet(sb.ToString());

                    foreach (System.Data.DataRow drRange1 in ds2.Tables[0].Rows)
                    {
                        TreeNode tn3 = new TreeNode();

                        // Private children take their label from NAME1, whereas the shared
                        // children below use NAME.
                        tn3.Text = drRange1["NAME1"].ToString();
                        tn3.Name = drRange1["U"].ToString();
                        tn2.Nodes.Add(tn3);
                    }
                }

                // tn1 is reused for the second header; the first header is already in the tree, so
                // reassigning the variable does not detach it.
                tn1 = new TreeNode();

                tn1.Text = "*공유그룹";
                tn1.Name = "-998888";
                treeMyGroup.Nodes.Add(tn1);

                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT DISTINCT U,NAME,PID FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF + "");
                // No PID filter here: every non-secret depth-1 group is listed for any user,
                // including groups owned by others.
                sb.Append(" WHERE ( isnull(useattspecial, 0) <> 1 AND isnull(ISSECRET, 0) = 0 AND DEPTH = 1 )");
                sb.Append(" ORDER BY NAME  ");
                ds1 = DataAccess.GetDataSet(sb.ToString());

                foreach (System.Data.DataRow drRange in ds1.Tables[0].Rows)
                {
                    TreeNode tn2 = new TreeNode();

                    tn2.Text = drRange["NAME"].ToString();
                    tn2.Name = drRange["U"].ToString();
                    tn1.Nodes.Add(tn2);

                    sb = new System.Text.StringBuilder();
                    sb.Append(" SELECT U,NAME,PID,PARENTU FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF + "");
                    sb.Append(" WHERE ( PARENTU = '" + EscapeSqlLiteral(drRange["U"].ToString()) + "' AND isnull(useattspecial, 0) <> 1 AND isnull(ISSECRET, 0) = 0  AND DEPTH = 2 )");
                    sb.Append(" ORDER BY U  ");
                    ds2 = DataAccess.GetDataSet(sb.ToString());

                    foreach (System.Data.DataRow drRange1 in ds2.Tables[0].Rows)
                    {
                        TreeNode tn3 = new TreeNode();

                        tn3.Text = drRange1["NAME"].ToString();
                        tn3.Name = drRange1["U"].ToString();
                        tn2.Nodes.Add(tn3);
                    }
                }
            }
            catch (Exception e)
            {
                // A failure partway through, such as a database error inside the loop, leaves the
                // tree holding whatever nodes were added before the exception.
                DisplayError(Name, e.Message, e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Uses the same two-header layout as FillMyGroup, but fills treeGroupAtt and keeps only
        /// rows with useattspecial 1 and ATTCLOSE not 1. The shared header is driven by rights rows
        /// in MULTI_SEEK_RIGHT rather than by ISSECRET.
        /// </summary>
        private void FillMyGroupAtt()
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                treeGroupAtt.Nodes.Clear();

                TreeNode tn1 = new TreeNode();

                tn1.Text = "*나의목록";
                tn1.Name = "-998877";
                treeGroupAtt.Nodes.Add(tn1);

                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT DISTINCT U,NAME,PID FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF + "");
                // Private groups here need useattspecial 1, ATTCLOSE not 1 (NULL counts as 0 and
                // so passes), ISSECRET 1 and ownership by the current user's PID.
                sb.Append(" WHERE ( isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 AND isnull(ISSECRET, 0) = 1 AND PID = " + Constants.Login.USERPID + " AND DEPTH = 1 )");
                sb.Append(" ORDER BY NAME  ");
                System.Data.DataSet ds1, ds2;
                ds1 = DataAccess.GetDataSet(sb.ToString());

                foreach (System.Data.DataRow drRange in ds1.Tables[0].Rows)
                {
                    TreeNode tn2 = new TreeNode();

                    tn2.Text = drRange["NAME"].ToString();
                    tn2.Name = drRange["U"].ToString();
                    tn1.Nodes.Add(tn2);

                    sb = new System.Text.StringBuilder();
                    sb.Append(" SELECT U,NAME1,PID,PARENTU FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF + "");
                    sb.Append(" WHERE ( PARENTU = '" + EscapeSqlLiteral(drRange["U"].ToString()) + "' AND isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 AND isnull(ISSECRET, 0) = 1 AND PID = " + Constants.Login.USERPID + " AND DEPTH = 2 )");
                    sb.Append(" ORDER BY U  ");
                    ds2 = DataAccess.GetDataSet(sb.ToString());

                    foreach (System.Data.DataRow drRange1 in ds2.Tables[0].Rows)
                    {
                        TreeNode tn3 = new TreeNode();

                        tn3.Text = drRange1["NAME1"].ToString();
                        tn3.Name = drRange1["U"].ToString();
                        tn2.Nodes.Add(tn3);
                    }
                }

                tn1 = new TreeNode();

                tn1.Text = "*공유그룹";
                tn1.Name = "-998888";
                treeGroupAtt.Nodes.Add(tn1);

                sb = new System.Text.StringBuilder();

                // The shared list covers two kinds of key: depth-1 keys the user holds r1 = 1
                // rights on, and the PARENTU of every depth-2 entry the user holds r1 = 1 rights
                // on. A parent therefore appears when the user has rights on it or on any one of
                // its children. For example, a right only on child C under parent P still puts P
                // in the list.
                sb.AppendLine(" SELECT DISTINCT U,NAME,PID FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF + "");
                sb.AppendLine(" where u in ( ");
                sb.AppendLine(" SELECT  u ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF + "");
                sb.AppendLine(" WHERE   isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and depth =1 and u in (select defid FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_RIGHT + " where id= " + Constants.Login.USERPID + " and r1 = 1) ");
                sb.AppendLine(" union all ");
                sb.AppendLine(" SELECT  parentu ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF + "");
                sb.AppendLine(" WHERE   isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and depth =2 and u in (select defid FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_RIGHT + " where id=" + Constants.Login.USERPID + " and r1 = 1) \t    ");
                sb.AppendLine(" ) order by name ");
                ds1 = DataAccess.GetDataSet(sb.ToString());
                // For each shared parent, the child set is the depth-2 keys the user holds r1
                // rights on, unioned with the depth-2 keys the user owns with useattspecial 1. The
                // outer filter then keeps only rows under this parent whose ATTCLOSE is not 1.
                foreach (System.Data.DataRow drRange in ds1.Tables[0].Rows)
                {
                    TreeNode tn2 = new TreeNode();

                    tn2.Text = drRange["NAME"].ToString();
                    tn2.Name = drRange["U"].ToString();
                    tn1.Nodes.Add(tn2);

                    sb = new System.Text.StringBuilder();
                    sb.AppendLine(" select U,NAME,PID,PARENTU from multi_seek_def where u in ( ");

                    sb.AppendLine(" SELECT  U ");
                    sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF + "");
                    sb.AppendLine(" WHERE   depth =2 AND isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and u in (select defid from multi_seek_right where id=" + Constants.Login.USERPID + " and r1 = 1) \t    ");
                    sb.AppendLine(" union all\t\t\t     ");
                    sb.AppendLine(" select U FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF + "");
                    sb.AppendLine(" where  depth = 2 and pid = " + Constants.Login.USERPID + " AND isnull(useattspecial, 0) = 1) AND isnull(ATTCLOSE, 0) <> 1 and PARENTU = '" + EscapeSqlLiteral(drRange["U"].ToString()) + "'");
                    sb.AppendLine(" order by U");
                    ds2 = DataAccess.GetDataSet(sb.ToString());

                    // Shared children take their label from NAME and come back ordered by U.
                    foreach (System.Data.DataRow drRange1 in ds2.Tables[0].Rows)
                    {
                        TreeNode tn3 = new TreeNode();

                        tn3.Text = drRange1["NAME"].ToString();
                        tn3.Name = drRange1["U"].ToString();
                        tn2.Nodes.Add(tn3);
                    }
                }
            }
            catch (Exception e)
            {
                DisplayError(Name, e.Message, e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Lists, directly at treeMyGroup's root, every depth-1 group the user owns or that is not
        /// secret, each with all its depth-2 children, with no header nodes and no useattspecial or
        /// ATTCLOSE filtering. It does not clear the tree, so nodes are appended after any already
        /// present.
        /// </summary>
        private void FillMyGroupBackUp()
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                sb.Append(" SELECT DISTINCT U,NAME,PID FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF + "");
                sb.Append(" WHERE ( PID = " + Constants.Login.USERPID + " AND DEPTH = 1 )");
                // The OR joins the two bracketed conditions. A group qualifies if the user owns
                // it, whatever its ISSECRET, or if it is non-secret, whoever owns it.
                sb.Append(" OR ( isnull(ISSECRET, 0) = 0 AND DEPTH = 1 ) ");
                sb.Append(" ORDER BY NAME  ");
                System.Data.DataSet ds1, ds2;
                ds1 = DataAccess.GetDataSet(sb.ToString());

                foreach (System.Data.DataRow drRange in ds1.Tables[0].Rows)
                {
                    TreeNode tn2 = new TreeNode();

                    tn2.Text = drRange["NAME"].ToString();
                    tn2.Name = drRange["U"].ToString();
                    treeMyGroup.Nodes.Add(tn2);

                    sb = new System.Text.StringBuilder();
                    sb.Append(" SELECT U,NAME1,PID,PARENTU FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF + "");
                    // Children are matched on PARENTU and depth only, with no owner or secret
                    // filter, so a listed parent shows all its depth-2 children.
                    sb.Append(" WHERE ( PARENTU = '" + EscapeSqlLiteral(drRange["U"].ToString()) + "' AND DEPTH = 2 )");
                    sb.Append(" ORDER BY U  ");
                    ds2 = DataAccess.GetDataSet(sb.ToString());

                    foreach (System.Data.DataRow drRange1 in ds2.Tables[0].Rows)
                    {
                        TreeNode tn3 = new TreeNode();

                        tn3.Text = drRange1["NAME1"].ToString();
                        tn3.Name = drRange1["U"].ToString();
                        tn2.Nodes.Add(tn3);
                    }
                }
            }
            catch (Exception e)
            {
                DisplayError(Name, e.Message, e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Converts the node selected in treeArea into a range filter and reads sort order and
        /// family scope from the MDI form's toolbar combos. It then builds the person query, shows
        /// the results in the 검색결과 form and records the query in history. The node's depth decides
        /// how many ancestor texts are matched: one at level 0, up to four at level 3.
        /// </summary>
        private void SearchRange()
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                ArrayList al1 = new ArrayList();
                string strWhere1 = string.Empty;
                string strWhere2 = string.Empty;

                // Blanks the first three selection fields before the level checks fill in the ones
                // that apply; a level-0 pick therefore leaves _selectedRange1 and _selectedRange2
                // empty.
                _mdiForm._selectedRange = "";
                _mdiForm._selectedRange1 = "";
                _mdiForm._selectedRange2 = "";

                // With no node selected, SelectedNode is null and this line throws; the catch
                // below reports it. Since Level holds one value, at most one of the four branches
                // runs, so al1 gets at most one entry, and a node deeper than level 3 leaves al1
                // empty.
                if (treeArea.SelectedNode.Level == 0)
                {
                    _mdiForm._selectedRange = treeArea.SelectedNode.Text;
                    // A top-level node matches rows whose RANGE or SRANGE equals its text; for
                    // example, selecting A gives (RANGE = 'A' OR SRANGE = 'A').
                    strWhere1 = "(RANGE = '" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "' OR SRANGE = '" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "')";
                    al1.Add(new System.Collections.DictionaryEntry("", strWhere1));
                }

                if (treeArea.SelectedNode.Level == 1)
                {
                    _mdiForm._selectedRange = treeArea.SelectedNode.Parent.Text;
                    _mdiForm._selectedRange1 = treeArea.SelectedNode.Text;
                    // Deeper levels match the full ancestor path in either the RANGE columns or
                    // the SRANGE columns. For example, node B under A gives (RANGE = 'A' AND
                    // RANGE1 = 'B') OR (SRANGE = 'A' AND SRANGE1 = 'B'), and the OR pair is stored
                    // as a single al1 entry.
                    strWhere1 = "(RANGE = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text) + "' AND RANGE1 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "')";
                    strWhere2 = "(SRANGE = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text) + "' AND SRANGE1 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "')";
                    al1.Add(new System.Collections.DictionaryEntry("", strWhere1 + " OR " + strWhere2));
                }

                if (treeArea.SelectedNode.Level == 2)
                {
                    _mdiForm._selectedRange = treeArea.SelectedNode.Parent.Parent.Text;
                    _mdiForm._selectedRange1 = treeArea.SelectedNode.Parent.Text;
                    _mdiForm._selectedRange2 = treeArea.SelectedNode.Text;
                    // Level 2 walks two parents up: node C under B under A compares A, B and C
                    // with RANGE, RANGE1 and RANGE2, and likewise with the SRANGE columns.
                    strWhere1 = "(RANGE = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Text) + "' AND RANGE1 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text) + "' AND RANGE2 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "')";
                    strWhere2 = "(SRANGE = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Text) + "' AND SRANGE1 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text) + "' AND SRANGE2 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "')";
                    al1.Add(new System.Collections.DictionaryEntry("", strWhere1 + " OR " + strWhere2));
                }

                if (treeArea.SelectedNode.Level == 3)
                {
                    // _selectedRange3 is assigned only in this branch.
                    _mdiForm._selectedRange = treeArea.SelectedNode.Parent.Parent.Parent.Text;
                    _mdiForm._selectedRange1 = treeArea.SelectedNode.Parent.Parent.Text;
                    _mdiForm._selectedRange2 = treeArea.SelectedNode.Parent.Text;
                    _mdiForm._selectedRange3 = treeArea.SelectedNode.Text;
                    strWhere1 = "(RANGE = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Parent.Text) + "' AND RANGE1 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Text) + "' AND RANGE2 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text) + "' AND RANGE3 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "')";
                    strWhere2 = "(SRANGE = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Parent.Text) + "' AND SRANGE1 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Text) + "' AND SRANGE2 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text) + "' AND SRANGE3 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "')";
                    al1.Add(new System.Collections.DictionaryEntry("", strWhere1 + " OR " + strWhere2));
                }

                string strOrderBy = string.Empty;

                // One particular C_ENV value, compared after trimming and lower-casing, always
                // sorts by NAME and ignores the order combo.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("god4u"))
                {
                    strOrderBy = " ORDER BY NAME ";
                }
                else
                {
                    // Otherwise toolStripComboBoxOrder picks the sort. Index 2 and any unlisted
                    // index, including 0 and -1 for no selection, get the same name-first order,
                    // so only indexes 1 and 3 differ from the default.
                    if (_mdiForm.toolStripComboBoxOrder.SelectedIndex == 1)
                    {
                        strOrderBy = " ORDER BY RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                    }
                    else if (_mdiForm.toolStripComboBoxOrder.SelectedIndex == 2)
                    {
                        strOrderBy = " ORDER BY name, RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                    }
                    else if (_mdiForm.toolStripComboBoxOrder.SelectedIndex == 3)
                    {
                        strOrderBy = " ORDER BY CORE, HID, RELAORD, RELATIVE";
                    }
                    else
                    {
                        strOrderBy = " ORDER BY name, RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                    }
                }

                // The family combo's displayed text, not its index, chooses the query shape, so
                // the comparisons below depend on the exact item strings; any unmatched text falls
                // to the last branch.
                string order = _mdiForm.toolStripComboFamily.Text;

                // The _strState, _strState1 and _strState3 fragments are read only after this
                // call.
                SetState1Condition();

                System.Text.StringBuilder sb1 = new System.Text.StringBuilder();

                if (order.Equals("가족전체"))
                {
                    // TPITEMS is a select-list template: its PTABLE token becomes the actual table
                    // name and its PWPWPWPW token becomes Constants.EVNKEY.
                    string sbTPITEMS = Constants.StDf.TPITEMS.Replace("PTABLE", Constants.TblNm.PTABLE);

                    sb1.AppendLine(" SELECT " + sbTPITEMS.Replace("PWPWPWPW", Constants.EVNKEY));
                    sb1.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");
                    // The range filter picks HID values, and the outer query returns every row
                    // sharing one of those HIDs, so rows outside the selected range but with a
                    // matching HID are included. The state fragments follow the closing
                    // parenthesis and filter the outer rows.
                    sb1.AppendLine(" WHERE HID IN ( ");
                    sb1.AppendLine("                                        SELECT HID ");
                    sb1.AppendLine("                                        FROM [" + Constants.TblNm.PTABLE + "]");
                    sb1.AppendLine("                                        " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(al1, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And));
                    sb1.AppendLine("                                    ) ");
                    sb1.AppendLine("                                        " + _strState);
                    sb1.AppendLine("                                        " + _strState1);
                    sb1.AppendLine("                                        " + _strState3);
                    sb1.AppendLine(strOrderBy);
                }
                else if (order.Equals("신앙세대주"))
                {
                    string sbTPITEMS = Constants.StDf.TPITEMS.Replace("PTABLE", Constants.TblNm.PTABLE);
                    // For one C_ENV value, the result is RELATIVE = '본인' rows whose ID passes the
                    // inner filter. Otherwise it is rows whose ID equals their own HID, taken from
                    // HIDs that pass. In both shapes the state fragments sit inside the subquery
                    // and narrow which IDs or HIDs qualify.
                    if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                    {
                        sb1.AppendLine(" SELECT " + sbTPITEMS.Replace("PWPWPWPW", Constants.EVNKEY));
                        sb1.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");
                        sb1.AppendLine(" WHERE RELATIVE = '본인' AND ID IN ( ");
                        sb1.AppendLine("                                        SELECT ID ");
                        sb1.AppendLine("                                        FROM [" + Constants.TblNm.PTABLE + "]");
                        sb1.AppendLine("                                        " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(al1, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And));
                        sb1.AppendLine("                                        " + _strState);
                        sb1.AppendLine("                                        " + _strState1);
                        sb1.AppendLine("                                        " + _strState3);
                        sb1.AppendLine("                                    ) ");
                        sb1.AppendLine(strOrderBy);
                    }
                    else
                    {
                        sb1.AppendLine(" SELECT " + sbTPITEMS.Replace("PWPWPWPW", Constants.EVNKEY));
                        sb1.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");

                        sb1.AppendLine(" WHERE ID = HID AND HID IN ( ");
                        sb1.AppendLine("                                        SELECT HID ");
                        sb1.AppendLine("                                        FROM [" + Constants.TblNm.PTABLE + "]");
                        sb1.AppendLine("                                        " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(al1, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And));
                        sb1.AppendLine("                                        " + _strState);
                        sb1.AppendLine("                                        " + _strState1);
                        sb1.AppendLine("                                        " + _strState3);
                        sb1.AppendLine("                                    ) ");
                        sb1.AppendLine(strOrderBy);
                    }
                }
                else if (order.Equals("구역원만"))
                {
                    string sbTPITEMS = Constants.StDf.TPITEMS.Replace("PTABLE", Constants.TblNm.PTABLE);
                    // This branch and the fallback apply the range filter and state fragments
                    // straight to the table, so only the matched rows themselves are returned; the
                    // two differ only in leading spaces.
                    sb1.AppendLine(" SELECT " + sbTPITEMS.Replace("PWPWPWPW", Constants.EVNKEY));
                    sb1.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");
                    sb1.AppendLine(" " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(al1, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And));
                    sb1.AppendLine(" " + _strState);
                    sb1.AppendLine(" " + _strState1);
                    sb1.AppendLine(" " + _strState3);
                    sb1.AppendLine(strOrderBy);
                }
                else
                {
                    string sbTPITEMS = Constants.StDf.TPITEMS.Replace("PTABLE", Constants.TblNm.PTABLE);
                    sb1.AppendLine(" SELECT " + sbTPITEMS.Replace("PWPWPWPW", Constants.EVNKEY));
                    sb1.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");
                    sb1.AppendLine(" " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(al1, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And));
                    sb1.AppendLine(_strState);
                    sb1.AppendLine(_strState1);
                    sb1.AppendLine(_strState3);
                    sb1.AppendLine(strOrderBy);
                }

                // ShowResForm is called before the form is fetched by key from _htDockingFormsNew.
                // FillPerson receives the finished SQL, then SetDataToDetailForm runs. A missing
                // entry casts to null and the call throws; an entry of another type throws
                // InvalidCastException. Either way, the catch below reports it.
                _mdiForm.ShowResForm("검색결과");
                ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sb1.ToString());
                ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

                // The server date and the GetCurrentDateTimeType5 string are captured after the
                // search has run and are stored with the history entry.
                string strServerDay = DimodeDate.GetServerYearMonthDay10();
                string sTime1 = DimodeDate.GetCurrentDateTimeType5();

                System.Collections.ArrayList aWhere1 = new System.Collections.ArrayList();
                // A one-entry list ("-1", "없음") is passed as the history's where-argument list.
                aWhere1.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                // The logged SQL has each occurrence of Constants.EVNKEY turned back into the
                // PWPWPWPW token, reversing the substitution made when the select list was built.
                // History is written only after the result form was filled, so a search that
                // throws earlier logs nothing.
                DataAccess.WriteHistory(sb1.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aWhere1, strServerDay, sTime1);

            }
            catch (Exception e)
            {
                // Errors from building the query, filling the result form or writing history all
                // land here; a history failure still leaves the results already shown.
                DisplayError(Name, e.Message, e);
            }
            finally
            {

            }
        }
    }
}
