/*
 * Builds and runs the attendance query for the week chosen in monthWeekPicker, filtered by the
 * area picked in treeArea and by the three state checklists, and binds the result to DvAttend. The
 * Load handler copies state checks from the owning MDI form, snaps the date to the start of its
 * week via ChangeDate, and fills the four-level area tree. Picking a date re-runs ChangeDate and,
 * when an area is selected, MakeAtt and FillAttendInfo. FillAttendInfo nests a member query, with
 * the state fragments that SetState1Condition writes into shared fields, inside an outer select
 * that left-joins per-week attendance columns. Weeks before week 1 of the session are read from
 * the previous year's rows.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace DimodeChurch.Forms.출결
{
    public partial class 금요예배출결 : DimodeBaseSDI
    {
        #region Method
        /// <summary>
        /// Builds a two-level SELECT: an inner member query (P_Temp) filtered by area and state,
        /// left-joined to one or two slices of the attendance table. Those slices supply the
        /// current week (C1, R1), the five weeks before it (M1 nearest to M5 farthest) and U. The
        /// result replaces the DataSource of DvAttend, and then styling and statistics are
        /// refreshed. txtWeek must hold a week number, which ChangeDate sets.
        /// </summary>
        public void FillAttendInfo()
        {
            try
            {
                // Accumulates the full query text, not just field names.
                StringBuilder fieldNames = new StringBuilder();
                ArrayList inWhereConditions = new ArrayList();
                ArrayList inFieldNames = new ArrayList();
                string strWhereCondition = string.Empty;
                string strNewWhereCondition = string.Empty;

                // Calendar year minus one of the selected date; used only as the YEAR value for
                // weeks that fall before week 1 of the current session.
                string preSessionYear = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString();
                // The current session year comes from the attendance session lookup, not from the
                // calendar year. The previous year, in contrast, is the selected date's year - 1.
                string strCurSessionYear = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                // With no area selected, the placeholder condition keeps the where list non-empty,
                // so every member passes the area filter.
                if (treeArea.SelectedNode == null)
                {
                    inWhereConditions.Add(new DictionaryEntry("", "1 = 1"));
                }
                else
                {
                    // A top-level node matches a member whose RANGE or SRANGE equals the node
                    // text, so members filed under either column set appear. Node text has its
                    // quotes doubled before it is embedded.
                    if(treeArea.SelectedNode.Level == 0)
                    {
                        strWhereCondition = "(RANGE = '" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "' OR SRANGE = '" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "')";
                        inWhereConditions.Add(new DictionaryEntry("", strWhereCondition));
                    }
                    // From level 1 down, the whole path of node texts from the root must match
                    // either the RANGE chain or the SRANGE chain; e.g. a level-1 node B under root
                    // A yields (RANGE='A' AND RANGE1='B') OR (SRANGE='A' AND SRANGE1='B').
                    if (treeArea.SelectedNode.Level == 1)
                    {
                        strWhereCondition = "(RANGE = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text) + "' AND RANGE1 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "')";
                        strNewWhereCondition = "(SRANGE = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text) + "' AND SRANGE1 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "')";
                        inWhereConditions.Add(new DictionaryEntry("", strWhereCondition + " OR " + strNewWhereCondition));

                    }
                    if (treeArea.SelectedNode.Level == 2)
                    {
                        strWhereCondition = "(RANGE = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Text) + "' AND " +
                            "RANGE1 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text) + "' AND " +
                            "RANGE2 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "')";
                        strNewWhereCondition = "(SRANGE = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Text) + "' AND " +
                            "SRANGE1 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text) + "' AND " +
                            "SRANGE2 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "')";

                        inWhereConditions.Add(new DictionaryEntry("", strWhereCondition + " OR " + strNewWhereCondition));
                    }
                    // Level 3 nodes, the deepest that FillRangeTreeInfo builds, match on all four
                    // range columns of either chain.
                    if (treeArea.SelectedNode.Level == 3)
                    {
                        strWhereCondition = "(RANGE = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Parent.Text) + "' AND " +
                            "RANGE1 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Text) + "' AND " +
                            "RANGE2 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text) + "' AND " +
                            "RANGE3 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "')";
                        strNewWhereCondition = "(SRANGE = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Parent.Text) + "' AND " +
                            "SRANGE1 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Parent.Text) + "' AND " +
                            "SRANGE2 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Parent.Text) + "' AND " +
                            "SRANGE3 = '" + EscapeSqlLiteral(treeArea.SelectedNode.Text) + "')";

                        inWhereConditions.Add(new DictionaryEntry("", strWhereCondition + " OR " + strNewWhereCondition));
                    }
                }

                // Field list of the inner member query; its column names, including the RANGE2BOSS
                // and RANGE2BOSS1 aliases, must match the names the outer select asks P_Temp for.
                inFieldNames.Clear();
                inFieldNames.Add("ID");
                inFieldNames.Add("NAME");
                inFieldNames.Add("NAMEDISTINCT");
                inFieldNames.Add("CVNAME");
                inFieldNames.Add("RELATIVE");
                // USEENCYPTOPT empty or ALL: phone numbers are read from the encrypted columns
                // through the database decrypt function with Constants.EVNKEY and aliased back to
                // TEL and HANDPHONE. PART reads the plain columns. For any other value neither
                // phone column is added here.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    inFieldNames.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    inFieldNames.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    inFieldNames.Add("TEL");
                    inFieldNames.Add("HANDPHONE");
                }
                inFieldNames.Add("HID");
                inFieldNames.Add("RANGE");
                inFieldNames.Add("RANGE1");
                inFieldNames.Add("RANGE2");
                inFieldNames.Add("RANGE3");
                inFieldNames.Add("RANGE2CODE");
                inFieldNames.Add("RANGE3CODE");
                inFieldNames.Add("SEX");
                inFieldNames.Add("BIRTH");
                inFieldNames.Add("RVNAME");
                inFieldNames.Add("RVORD");
                inFieldNames.Add("STATE");

                // Session year from the MDI form's year combo, quote-escaped, passed to the
                // boss-lookup functions.
                string session = EscapeSqlLiteral(_mdiForm.cboYear.Text);
                // RANGEDEPTH 4 uses the range-3 boss functions over four range columns; otherwise
                // the range-2 functions over three are used. The encrypted variants take the key
                // as an extra first argument. Every branch yields the same two aliases, RANGE2BOSS
                // from the BOSSNAME setting and RANGE2BOSS1 from the BOSSNAME1 setting.
                if (StDf.RANGEDEPTH.Equals("4"))
                {
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        inFieldNames.Add("dbo.ftnGetNewRange3Boss('" + Constants.EVNKEY + "', " +
                        "RANGE, RANGE1, RANGE2, RANGE3,'" +
                        StDf.TRANGE3BOSSNAME + "','" + session + "') AS RANGE2BOSS");

                        inFieldNames.Add("dbo.ftnGetNewRange3Boss('" + Constants.EVNKEY + "', " +
                        "RANGE, RANGE1, RANGE2, RANGE3,'" +
                        StDf.TRANGE3BOSSNAME1 + "','" + session + "') AS RANGE2BOSS1");
                    }
                    else
                    {
                        inFieldNames.Add("dbo.ftngetrange3boss(" +
                        "RANGE, RANGE1, RANGE2, RANGE3,'" +
                        StDf.TRANGE3BOSSNAME + "','" + session + "') AS RANGE2BOSS");

                        inFieldNames.Add("dbo.ftngetrange3boss(" +
                        "RANGE, RANGE1, RANGE2, RANGE3,'" +
                        StDf.TRANGE3BOSSNAME1 + "','" + session + "') AS RANGE2BOSS1");
                    }
                }
                else
                {
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        inFieldNames.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', " +
                        "RANGE, RANGE1, RANGE2, '" +
                        StDf.TRANGE2BOSSNAME + "','" + session + "') AS RANGE2BOSS");

                        inFieldNames.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', " +
                        "RANGE, RANGE1, RANGE2, '" +
                        StDf.TRANGE2BOSSNAME1 + "','" + session + "') AS RANGE2BOSS1");
                    }
                    else
                    {
                        inFieldNames.Add("dbo.ftngetrange2boss(" +
                        "RANGE, RANGE1, RANGE2, '" +
                        StDf.TRANGE2BOSSNAME + "','" + session + "') AS RANGE2BOSS");

                        inFieldNames.Add("dbo.ftngetrange2boss(" +
                        "RANGE, RANGE1, RANGE2, '" +
                        StDf.TRANGE2BOSSNAME1 + "','" + session + "') AS RANGE2BOSS1");
                    }
                }
                // Remaining member columns; CORE, HID and RELAORD also feed the ORDER BY chosen
                // when radioHid is checked.
                inFieldNames.Add("CVNAME1");
                inFieldNames.Add("STATE1");
                inFieldNames.Add("STATE3");
                inFieldNames.Add("CVORD");
                inFieldNames.Add("CORE");
                inFieldNames.Add("RELAORD");

                // The state fragments below are plain text beginning with AND, so they are
                // appended directly to this text after its where conditions.
                string strBaseSql = SQLStringBuilder.GetSelectClause(inFieldNames,
                    "[" + TblNm.PTABLE + "]",
                    inWhereConditions,
                    SQLStringBuilder.AndOr.And);

                // Must run first: it rewrites the shared _strState, _strState1 and _strState3
                // fields from the current checklist text. Each is either empty or starts with '
                // AND '.
                SetState1Condition();
                strBaseSql += _strState;
                strBaseSql += _strState1;
                strBaseSql += _strState3;

                // Current week number; int.Parse throws on non-numeric text, which lands in the
                // catch below.
                int iPreWeek = int.Parse(txtWeek.Text);
                int iWeek = 0;
                int[] iaWeek = new int[5] { 0, 0, 0, 0, 0 };
                // iWeek is the week number of December 31 of the previous calendar year, i.e. the
                // count added when going back past week 1.
                int year = monthWeekPicker.SelectionStart.AddYears(-1).Year;
                string fphrase = year.ToString() + "-12-31";
                iWeek = Code.GetWeekOfYear(DateTime.Parse(fphrase));

                // Computes the five preceding week numbers, nearest first. A result below 1 wraps
                // into the previous year by adding iWeek. Example: current week 3 and iWeek 52
                // give 2, 1, 0, -1, -2, which become 2, 1, 52, 51, 50. Current week 10 gives 9, 8,
                // 7, 6, 5 with no wrap.
                for (int i = 0; i < 5; i++)
                {
                    iaWeek[i] = iPreWeek - (i + 1);
                    if (iaWeek[i] < 1)
                    {
                        iaWeek[i] = iaWeek[i] + iWeek;
                    }

                    // Attendance columns are W plus a two-digit week, so week 5 becomes W05;
                    // stored in the shared PreWeekFieldName array.
                    PreWeekFieldName[i] = "W" + String.Format("{0:D2}", iaWeek[i]);
                }
                // Current week columns: for week 3, W03 holds attendance and REASON03 its reason.
                CurWeekFieldName = "W" + String.Format("{0:D2}", int.Parse(txtWeek.Text));
                CurReasonFieldName = "REASON" + String.Format("{0:D2}", int.Parse(txtWeek.Text));
                
                // Outer select over the joined result. ID is qualified with P_Temp because both
                // P_Temp and each attendance slice select an ID column; NAME and NAMEDISTINCT are
                // qualified the same way. M5 to M1, C1, R1 and U come from the attendance slices,
                // the rest from P_Temp.
                inFieldNames.Clear();
                inFieldNames.Add(new DictionaryEntry("P_Temp.ID", "ID"));
                inFieldNames.Add(new DictionaryEntry("P_Temp.NAME", "NAME"));
                inFieldNames.Add(new DictionaryEntry("P_Temp.NAMEDISTINCT", "NAMEDISTINCT"));
                inFieldNames.Add("CVNAME");
                inFieldNames.Add("RELATIVE");
                inFieldNames.Add("M5");
                inFieldNames.Add("M4");
                inFieldNames.Add("M3");
                inFieldNames.Add("M2");
                inFieldNames.Add("M1");
                inFieldNames.Add("C1");
                inFieldNames.Add("TEL");
                inFieldNames.Add("HANDPHONE");
                inFieldNames.Add("R1");
                inFieldNames.Add("HID");
                inFieldNames.Add("U");
                inFieldNames.Add("RANGE");
                inFieldNames.Add("RANGE1");
                inFieldNames.Add("RANGE2");
                inFieldNames.Add("RANGE3");
                inFieldNames.Add("RANGE2CODE");
                inFieldNames.Add("RANGE3CODE");
                inFieldNames.Add("RANGE2BOSS");
                inFieldNames.Add("RANGE2BOSS1");
                inFieldNames.Add("SEX");
                inFieldNames.Add("BIRTH");
                inFieldNames.Add("RVNAME");
                inFieldNames.Add("RVORD");
                inFieldNames.Add("STATE");
                inFieldNames.Add("CVNAME1");
                inFieldNames.Add("STATE1");
                inFieldNames.Add("STATE3");
                inFieldNames.Add("CVORD");
                inFieldNames.Add("CORE");
                inFieldNames.Add("RELAORD");

                fieldNames.AppendLine(SQLStringBuilder.GetSelect(inFieldNames)
                                + " FROM ");
                fieldNames.AppendLine("(" + strBaseSql + ")");
                fieldNames.AppendLine(" AS P_Temp LEFT OUTER JOIN ");

                // The last entry is the farthest week and the first to wrap. When it is still
                // below the current week, none of the five wrapped, and a single slice of the
                // current session year supplies every column. Example: week 10 gives 5 < 10.
                if (iaWeek[4] < iPreWeek)
                {
                    inFieldNames.Clear();
                    inFieldNames.Add("ID");
                    inFieldNames.Add(new DictionaryEntry(PreWeekFieldName[4], "M5"));
                    inFieldNames.Add(new DictionaryEntry(PreWeekFieldName[3], "M4"));
                    inFieldNames.Add(new DictionaryEntry(PreWeekFieldName[2], "M3"));
                    inFieldNames.Add(new DictionaryEntry(PreWeekFieldName[1], "M2"));
                    inFieldNames.Add(new DictionaryEntry(PreWeekFieldName[0], "M1"));
                    inFieldNames.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                    inFieldNames.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
                    inFieldNames.Add("U");
                    fieldNames.AppendLine(" ( " + SQLStringBuilder.GetSelect(inFieldNames)
                    + " FROM " + TableName);
                    // strCurSessionYear is inserted unquoted as the YEAR value.
                    fieldNames.AppendLine(" WHERE YEAR = " + strCurSessionYear + ") AS ATT_Temp ");
                    fieldNames.AppendLine(" ON P_Temp.ID = ATT_Temp.ID ");
                    // With neither sort radio checked, no ORDER BY is added.
                    if (radioName.Checked == true)
                        fieldNames.AppendLine(" ORDER BY NAME, BIRTH ");
                    else if (radioHid.Checked == true)
                        fieldNames.AppendLine(" ORDER BY CORE, HID, RELAORD ");
                }
                else
                {
                    // Some weeks wrapped, so the current-year slice ATT_Temp carries only the
                    // unwrapped weeks (below the current week) plus C1, R1 and U. With week 3 and
                    // iWeek 52, it holds W02 AS M1 and W01 AS M2.
                    inFieldNames.Clear();
                    inFieldNames.Add("ID");
                    for (int i = 0; i < 5; i++)                    
                    {
                        if (iaWeek[i] < iPreWeek)
                            inFieldNames.Add(new DictionaryEntry(PreWeekFieldName[i], "M" + (i + 1)));
                    }
                    inFieldNames.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                    inFieldNames.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
                    inFieldNames.Add("U");
                    fieldNames.AppendLine(" ( " + SQLStringBuilder.GetSelect(inFieldNames)
                    + " FROM " + TableName);
                    fieldNames.AppendLine(" WHERE YEAR = " + strCurSessionYear + ") AS ATT_Temp ");
                    fieldNames.AppendLine(" ON P_Temp.ID = ATT_Temp.ID LEFT OUTER JOIN ");

                    // The second slice, ATT_Temp1, reads the wrapped weeks (above the current
                    // week) from rows of preSessionYear. In the same example it holds W52 AS M3,
                    // W51 AS M4 and W50 AS M5, so the outer select finds every M column in one of
                    // the two slices.
                    inFieldNames.Clear();
                    inFieldNames.Add("ID");
                    for (int i = 0; i < 5; i++)
                    {
                        if (iaWeek[i] > iPreWeek)
                            inFieldNames.Add(new DictionaryEntry(PreWeekFieldName[i], "M" + (i + 1)));
                    }
                    fieldNames.AppendLine(" ( " + SQLStringBuilder.GetSelect(inFieldNames)
                    + " FROM " + TableName);
                    fieldNames.AppendLine(" WHERE YEAR = " + preSessionYear + ") AS ATT_Temp1 ");
                    fieldNames.AppendLine(" ON P_Temp.ID = ATT_Temp1.ID  ");
                    if (radioName.Checked == true)
                        fieldNames.AppendLine(" ORDER BY NAME, BIRTH ");
                    else if (radioHid.Checked == true)
                        fieldNames.AppendLine(" ORDER BY CORE, HID, RELAORD ");
                }

                // Runs the composed text as one query. The grid source is replaced with the first
                // table before styling and statistics are refreshed.
                _dataSetAttend = DataAccess.GetDataSet(fieldNames.ToString());
                DvAttend.DataSource = _dataSetAttend.Tables[0];
                ApplyStyleAttend();
                FillStatistic();
            }
            catch (Exception fae)
            {
                // Any failure while building or running the query is reported through
                // DisplayError. If it occurs before the DataSource assignment, the grid keeps its
                // previous rows.
                DisplayError(this.Name, fae.Message, fae);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            if (value == null) return value;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Fills treeArea with up to four levels of areas for the session in the MDI form's year
        /// combo. Level 1 is limited by the TRANGECODEFROM and TRANGECODETO settings. Each deeper
        /// level is fetched with the Text of every ancestor, so one lookup runs per parent node.
        /// Node Text holds the value FillAttendInfo matches against the range columns, and Name
        /// holds the key. New nodes are added to whatever treeArea already holds.
        /// </summary>
        private void FillRangeTreeInfo()
        {
            try
            {
                System.Windows.Forms.TreeNode newNode = default(System.Windows.Forms.TreeNode);
                System.Windows.Forms.TreeNode newNode2 = default(System.Windows.Forms.TreeNode);
                System.Windows.Forms.TreeNode newNode3 = default(System.Windows.Forms.TreeNode);
                System.Windows.Forms.TreeNode newNode4 = default(System.Windows.Forms.TreeNode);

                string session = _mdiForm.cboYear.Text;
                
                ArrayList alGroup1 = DefineLists.FillGroup1Type4(session, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);

                foreach (IxveNix.Win.Structs.DictionaryEntryPair dep in alGroup1)
                {
                    newNode = new TreeNode();
                    newNode.Text = dep.Value.ToString();
                    newNode.Name = dep.Key;
                    treeArea.Nodes.Add(newNode);

                    ArrayList alGroup2 = DefineLists.FillGroup1Type4(session, "", "", dep.Value.ToString(), "", "", "", 2);
                    foreach (IxveNix.Win.Structs.DictionaryEntryPair dep2 in alGroup2)
                    {
                        newNode2 = new TreeNode();
                        newNode2.Text = dep2.Value.ToString();
                        newNode2.Name = dep2.Key;
                        newNode.Nodes.Add(newNode2);

                        ArrayList alGroup3 = DefineLists.FillGroup1Type4(session, "", "", dep.Value.ToString(), dep2.Value.ToString(), "", "", 3);
                        foreach (IxveNix.Win.Structs.DictionaryEntryPair dep3 in alGroup3)
                        {
                            newNode3 = new TreeNode();
                            newNode3.Text = dep3.Value.ToString();
                            newNode3.Name = dep3.Key;
                            newNode2.Nodes.Add(newNode3);

                            ArrayList alGroup4 = DefineLists.FillGroup1Type4(session, "", "", dep.Value.ToString(), dep2.Value.ToString(), dep3.Value.ToString(), "", 4);
                            foreach (IxveNix.Win.Structs.DictionaryEntryPair dep4 in alGroup4)
                            {
                                newNode4 = new TreeNode();
                                newNode4.Text = dep4.Value.ToString();
                                newNode4.Name = dep4.Key;
                                newNode3.Nodes.Add(newNode4);
                            }
                        }
                    }
                }
            }
            catch (Exception de)
            {
                DisplayError(this.Name, de.Message, de);
            }
            finally
            {
            }
        }

        #endregion

        #region Form Event
        /// <summary>
        /// Order matters here. _mdiForm is taken from Owner; the cast throws if the owner is not an
        /// MDIForm, and the error is then displayed. The state checklists are filled before their
        /// checks are copied, and ChangeDate sets the week fields before the tree is built.
        /// </summary>
        private void 출결_Load(object sender, EventArgs e)
        {
            try
            {
                timeWeek.Value = DimodeDate.GetServerYearMonthDay10();
                _mdiForm = ((DimodeChurch.Forms.MDIForm)Owner)._mdiForm;

                DefineLists.FillDefineItemLv1ListType1(ref cboState, TblNm.STATE);
                DefineLists.FillState1New(ref cboState1, TblNm.STATE);
                DefineLists.FillDefineItemLv1List(ref cboState3, TblNm.STATE3);
                // When MAINNEWSTATESHOW is Y, cboState checks come from the tag of the MDI toolbar
                // item whose name matches the saved registry name, compared case-insensitively.
                // The other two lists still copy the MDI form's checks.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    string menuname = DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");
                    if (!menuname.Equals(""))
                    {
                        for (int j = 0; j < _mdiForm.mainStateToolStripArray.Length; j++)
                            if (menuname.ToLower().Equals(_mdiForm.mainStateToolStripArray[j].Name.ToString().ToLower()))
                            {
                                // The tag is a comma list of state names. Each trimmed name checks
                                // the first cboState item with equal trimmed text, and names with
                                // no match are ignored. Only the first matching toolbar item is
                                // used.
                                string tagString = _mdiForm.mainStateToolStripArray[j].Tag.ToString();
                                string[] splitTag = tagString.Split(',');
                                for (int i = 0; i < splitTag.Length; i++)
                                    for (int k = 0; k < cboState.Items.Count; k++)
                                        if (splitTag[i].ToString().Trim().Equals(cboState.Items[k].ToString().Trim())) { cboState.SetItemChecked(k, true); break; }
                                break;
                            }
                    }

                    // Checks are copied by index position, so this relies on both checklists
                    // holding the same items in the same order.
                    for (int i = 0; i < cboState1.Items.Count; i++)
                        if (_mdiForm.cboState1.GetItemChecked(i))
                            cboState1.SetItemChecked(i, true);

                    for (int i = 0; i < cboState3.Items.Count; i++)
                        if (_mdiForm.cboState3.GetItemChecked(i))
                            cboState3.SetItemChecked(i, true);
                }
                else
                {
                    // Otherwise, all three lists mirror the MDI form's checks by index.
                    for (int i = 0; i < cboState.Items.Count; i++) if (_mdiForm.cboState.GetItemChecked(i)) cboState.SetItemChecked(i, true);
                    for (int i = 0; i < cboState1.Items.Count; i++) if (_mdiForm.cboState1.GetItemChecked(i)) cboState1.SetItemChecked(i, true);
                    for (int i = 0; i < cboState3.Items.Count; i++) if (_mdiForm.cboState3.GetItemChecked(i)) cboState3.SetItemChecked(i, true);
                }

                // Snaps the picker date and sets txtWeek, which FillAttendInfo later parses as the
                // current week.
                ChangeDate();

                DvAttend.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

                DvAttend.DefaultCellStyle.Font = new Font("굴림", 9.0F);
                // The attendance grid is editable, and editing starts on a keystroke or F2.
                DvAttend.ReadOnly = false;
                DvAttend.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

                DvVisit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // The visit grid wraps text and grows its rows to fit their contents.
                DvVisit.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                DvVisit.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

                FillRangeTreeInfo();
                ToolTip tt = new ToolTip();
                tt.SetToolTip(dimodeGroupBoxVisit, "심방 내역");
                
                // Defaults the P1 fields to the logged-in user's name and ID.
                txtP1.Text = Constants.Login.USERNAME;
                txtP1ID.Text = Constants.Login.USERPID;

                GetReistryInformation();

                // Records the attendance grid's starting position and width in _gridPosition and
                // _gridWidth.
                _gridPosition = new Point(DvAttend.Location.X, DvAttend.Location.Y);
                _gridWidth = DvAttend.Width;

                bntAttName.Text = StDf.ATTFNAME;
                this.Text = "출결보기(" + StDf.ATTFNAME + ")";

                // The visit group box shows only for users with IS_VISIT.
                if (Constants.Login.IS_VISIT) dimodeGroupBoxVisit.Visible = true;
                else dimodeGroupBoxVisit.Visible = false;

                // Admins get the New, Modify and Delete buttons, and visit users get
                // SetVisitVisible. Everyone else has all three buttons hidden.
                if (Constants.Login.IS_ADMIN)
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                }
                else
                {
                    if (Constants.Login.IS_VISIT)
                    {
                        SetVisitVisible();
                    }
                    else
                    {
                        btnNew.Visible = false;
                        btnModify.Visible = false;
                        btnDelete.Visible = false;
                    }
                }
            }
            catch (Exception ee)
            {
                DisplayError(this.Name, ee.Message, ee);
            }
            finally
            {
            }
        }
        #endregion

        #region Conditon-About Method
        /// <summary>
        /// Turns the text of each state checklist into an IN condition via GetInConditionName and
        /// prefixes non-empty results with ' AND ', so FillAttendInfo can append them as they are.
        /// An empty result stays empty and adds nothing. There is no catch, so errors reach the
        /// caller's handler.
        /// </summary>
        private void SetState1Condition()
        {
            try
            {
                _strState = SQLStringBuilder.GetInConditionName("STATE", cboState.Text, false);
                _strState1 = SQLStringBuilder.GetInConditionName("STATE1", cboState1.Text, false);
                _strState3 = SQLStringBuilder.GetInConditionName("STATE3", cboState3.Text, false);
                if (!_strState.Equals("")) { _strState = " AND " + _strState; }
                if (!_strState1.Equals("")) { _strState1 = " AND " + _strState1; }
                if (!_strState3.Equals("")) { _strState3 = " AND " + _strState3; }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds one condition for FieldName to the shared _whereCond list. A null or empty Value
        /// adds nothing. A comma list, e.g. 'A,B', is split without trimming into an IN condition,
        /// or a NOT IN condition when isNot is set. The word WHERE is removed from the builder's
        /// text so the condition can join the other entries. A single value becomes a field/value
        /// pair, and isNot has no effect there.
        /// </summary>
        private void FillNormalCondNew(String FieldName, String Value, bool isNot)
        {
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                if (Value.ToString().Contains(","))
                {
                    ArrayList alTemp = new ArrayList(Value.ToString().Split(','));
                    ArrayList arrInFieldName = new ArrayList();

                    for (int i = 0; i < alTemp.Count; i++)
                    {
                        arrInFieldName.Add(new DictionaryEntry(FieldName, alTemp[i]));
                    }
                    if (isNot)
                    {
                        _whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, arrInFieldName).Replace("WHERE", "")));
                    }
                    else
                    {
                        _whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, arrInFieldName).Replace("WHERE", "")));
                    }
                }
                else
                {
                    _whereCond.Add(new DictionaryEntry(FieldName, Value.ToString()));
                }
            }
            finally
            {
            }
        }
        #endregion

        #region Component Event Method        
        /// <summary>
        /// Re-derives the week for the new date and reloads only when an area is selected; MakeAtt
        /// runs before FillAttendInfo.
        /// </summary>
        private void monthWeekPicker_DateSelected(object sender, DateRangeEventArgs e)
        {
            try
            {
                ChangeDate();

                if (treeArea.SelectedNode != null)
                {
                    MakeAtt();
                    FillAttendInfo();
                }
            }
            catch (Exception ecd)
            {
                DisplayError(this.Name, ecd.Message, ecd);
            }
            finally
            {
            }
        }
        #endregion

        #region ETC. Method        
        /// <summary>
        /// Normalizes the picked date and derives every week-dependent field from it; runs on load
        /// and on each date pick.
        /// </summary>
        private void ChangeDate()
        {
            try
            {
                // DayOfWeek's hash code is its enum value, Sunday 0 to Saturday 6, so the
                // selection steps back to the Sunday of its week; e.g. a Wednesday (3) moves back
                // three days.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                // SetSession runs before GetDateByEtc on the same instance. txtWeek then receives
                // the text that FillAttendInfo parses as the current week.
                DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), TblNm.ATT_F);
                txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToShortDateString());
                // The month label is derived from the snapped date in timeWeek.
                lblFREE1.Text = DimodeDate.GetMonthType2(timeWeek.Value);
            }
            finally
            {
            }
        }
        #endregion
    }
}
