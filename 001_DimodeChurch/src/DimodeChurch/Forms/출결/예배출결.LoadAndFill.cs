/*
 * Loads one week's worship attendance for the members picked in an area tree and binds it to the
 * attendance grid. The load handler copies state filters from the owning MDI form, snaps the
 * selected date to the start of its week through ChangeDate, builds the area tree and sets which
 * buttons show. FillAttendInfo builds a member subquery filtered by the selected node's path and
 * by the checked states. It then left-joins attendance rows for the current week and the five
 * weeks before it, reading weeks that fall before week 1 from the previous year's rows. ChangeDate
 * fills txtWeek, which FillAttendInfo parses, so a date change always runs ChangeDate before
 * reloading.
 */
#region Using Directives

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Conts = IxveNix.Win.Constants;

#endregion Using Directives



namespace DimodeChurch.Forms.출결
{
    public partial class 예배출결 : DimodeChurch.Forms.DimodeBaseSDI
    {
        /// <summary>
        /// SQL 문자열 리터럴에 넣을 값의 작은따옴표를 이스케이프한다
        /// </summary>
        private static string Quote(string value)
        {
            // Doubles every single quote so the value can sit inside a '...' SQL literal, so
            // O'Neil becomes O''Neil; null stays null, which string concatenation then turns into
            // nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 출결을 테이블에서 채운다
        /// </summary>
        public void FillAttendInfo()
        {
            // Any exception, including a bad week number or a failed query, goes to DisplayError
            // and is not rethrown; the grid then keeps its previous data source.
            try
            {
                StringBuilder sbQuery = new StringBuilder(); //쿼리 생성을 위한 스트링빌딩
                // Each entry has an empty key and a complete SQL fragment as its value.
                ArrayList conditions = new ArrayList();//조건잡기 위한 어레이리스트

                string Year1;
                string sessionYearEx;

                string rangeCond;
                // The last day of the previous year.
                // Year1 and the previous-session lookup are based on it.
                string baseDate = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString() + "-12-31";
                // Takes the first four characters of baseDate, so a selection in year N gives
                // Year1 = N-1; this holds only while years have four digits.
                Year1 = baseDate.Substring(0, 4); //현재 세션년도 조회
                // The session year for the selected date; it is placed unquoted after WHERE YEAR =
                // for the current-session attendance rows.
                sessionYearEx = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                rangeCond = string.Empty;
                string rangeCond1 = string.Empty;
                // With no node selected, the always-true condition selects members from every
                // area.
                if (treeArea.SelectedNode == null)
                {
                    conditions.Add(new DictionaryEntry("", "1 = 1"));
                }
                else
                {
                    // A top-level node matches members whose main or secondary area (RANGE or
                    // SRANGE) equals the node text; deeper levels match the full path of parent
                    // texts against both column chains.
                    if (treeArea.SelectedNode.Level == 0)                //트리에서 선택된 노드와 일치하는 교적정보
                    {
                        rangeCond = "(RANGE = '" + Quote(treeArea.SelectedNode.Text) + "' OR SRANGE = '" + Quote(treeArea.SelectedNode.Text) + "')";
                        conditions.Add(new DictionaryEntry("", rangeCond));
                    }
                    if (treeArea.SelectedNode.Level == 1)
                    {
                        // Example: selecting child B under A yields (RANGE = 'A' AND RANGE1 = 'B')
                        // OR (SRANGE = 'A' AND SRANGE1 = 'B').
                        rangeCond = "(RANGE = '" + Quote(treeArea.SelectedNode.Parent.Text) + "' AND RANGE1 = '" + Quote(treeArea.SelectedNode.Text) + "')";
                        rangeCond1 = "(SRANGE = '" + Quote(treeArea.SelectedNode.Parent.Text) + "' AND SRANGE1 = '" + Quote(treeArea.SelectedNode.Text) + "')";
                        conditions.Add(new DictionaryEntry("", rangeCond + " OR " + rangeCond1));
                    }
                    if (treeArea.SelectedNode.Level == 2)
                    {
                        // Level 2 walks two parents up, so the node text matches RANGE2 or SRANGE2
                        // and its ancestors match the higher columns.
                        rangeCond = "(RANGE = '" + Quote(treeArea.SelectedNode.Parent.Parent.Text) + "' AND RANGE1 = '" + Quote(treeArea.SelectedNode.Parent.Text) + "' AND RANGE2 = '" + Quote(treeArea.SelectedNode.Text) + "')";
                        rangeCond1 = "(SRANGE = '" + Quote(treeArea.SelectedNode.Parent.Parent.Text) + "' AND SRANGE1 = '" + Quote(treeArea.SelectedNode.Parent.Text) + "' AND SRANGE2 = '" + Quote(treeArea.SelectedNode.Text) + "')";
                        conditions.Add(new DictionaryEntry("", rangeCond + " OR " + rangeCond1));
                    }
                    if (treeArea.SelectedNode.Level == 3)
                    {
                        // Level 3 is the deepest level FillRangeTreeInfo builds, so no other level
                        // needs a branch; the fragments are formatted with the same shape as
                        // above.
                        rangeCond = string.Format("(RANGE = '{0}' AND RANGE1 = '{1}' AND RANGE2 = '{2}' AND RANGE3 = '{3}')",
                        Quote(treeArea.SelectedNode.Parent.Parent.Parent.Text),
                        Quote(treeArea.SelectedNode.Parent.Parent.Text),
                        Quote(treeArea.SelectedNode.Parent.Text),
                        Quote(treeArea.SelectedNode.Text));
                        rangeCond1 = string.Format("(SRANGE = '{0}' AND SRANGE1 = '{1}' AND SRANGE2 = '{2}' AND SRANGE3 = '{3}')",
                        Quote(treeArea.SelectedNode.Parent.Parent.Parent.Text),
                        Quote(treeArea.SelectedNode.Parent.Parent.Text),
                        Quote(treeArea.SelectedNode.Parent.Text),
                        Quote(treeArea.SelectedNode.Text));
                        conditions.Add(new DictionaryEntry("", rangeCond + " OR " + rangeCond1));
                    }
                }
                // Columns of the inner member query; TEL, HANDPHONE, RANGE2BOSS and RANGE2BOSS1
                // must come out under these names because the outer select at the end refers to
                // them.
                ArrayList columns = new ArrayList();    //조회자료항목을 잡기위한 어레이리스트
                columns.Add("ID");
                columns.Add("NAME");
                columns.Add("NAMEDISTINCT");
                columns.Add("CVNAME");
                columns.Add("RELATIVE");
                //암호화 유무에 따른 분기문                    
                if (Conts.StDf.USEENCYPTOPT.Equals("") || Conts.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // Phone numbers are decrypted in SQL with EVNKEY and aliased back to TEL and
                    // HANDPHONE, so the outer query sees the same column names as in the plain
                    // branch.
                    columns.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    columns.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (Conts.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    // In PART mode the plain TEL and HANDPHONE columns are read directly.
                    columns.Add("TEL");
                    columns.Add("HANDPHONE");
                }
                columns.Add("HID");
                columns.Add("RANGE");
                columns.Add("RANGE1");
                columns.Add("RANGE2");
                columns.Add("RANGE3");
                columns.Add("RANGE2CODE");
                columns.Add("RANGE3CODE");
                columns.Add("SEX");
                columns.Add("BIRTH");
                columns.Add("RVNAME");
                columns.Add("RVORD");
                columns.Add("STATE");
                // The year from the MDI form's combo is quoted because it is embedded as a literal
                // in the boss-function calls below.
                string year = Quote(_mdiForm.cboYear.Text);
                // When RANGEDEPTH is "4" the boss functions take four area levels, otherwise
                // three; every branch emits exactly two columns aliased RANGE2BOSS and
                // RANGE2BOSS1, one for each configured boss name.
                if (Conts.StDf.RANGEDEPTH.Equals("4"))
                {
                    if (Conts.StDf.USEENCYPTOPT.Equals("") || Conts.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        // The encrypted variants pass EVNKEY as the first argument; the plain
                        // variants below omit it.
                        columns.Add("dbo.ftnGetNewRange3Boss" + "('" + Constants.EVNKEY + "'" + ", RANGE, RANGE1, RANGE2, RANGE3" +
                            ",'" + Conts.StDf.TRANGE3BOSSNAME + "'" + ",'" + year + "'" +
                            ") AS RANGE2BOSS");
                        columns.Add("dbo.ftnGetNewRange3Boss" + "('" + Constants.EVNKEY + "'" + ", RANGE, RANGE1, RANGE2, RANGE3" +
                          ",'" + Conts.StDf.TRANGE3BOSSNAME1 + "'" + ",'" + year + "'" +
                          ") AS RANGE2BOSS1");
                    }
                    else
                    {
                        columns.Add("dbo.ftngetrange3boss(RANGE, RANGE1, RANGE2, RANGE3" +
                            ",'" + Conts.StDf.TRANGE3BOSSNAME + "'" + ",'" + year + "'" +
                            ") AS RANGE2BOSS");
                        columns.Add("dbo.ftngetrange3boss(RANGE, RANGE1, RANGE2, RANGE3" +
                          ",'" + Conts.StDf.TRANGE3BOSSNAME1 + "'" + ",'" + year + "'" +
                          ") AS RANGE2BOSS1");
                    }
                }
                else
                {
                    if (Conts.StDf.USEENCYPTOPT.Equals("") || Conts.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        columns.Add("dbo.ftnGetNewRange2Boss" + "('" + Constants.EVNKEY + "'" + ", RANGE, RANGE1, RANGE2" +
                          ", '" + Conts.StDf.TRANGE2BOSSNAME + "'" + ",'" + year + "'" +
                            ") AS RANGE2BOSS");
                        columns.Add("dbo.ftnGetNewRange2Boss" + "('" + Constants.EVNKEY + "'" + ", RANGE, RANGE1, RANGE2" +
                         ", '" + Conts.StDf.TRANGE2BOSSNAME1 + "'" + ",'" + year + "'" +
                           ") AS RANGE2BOSS1");
                    }
                    else
                    {
                        columns.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2" +
                          ", '" + Conts.StDf.TRANGE2BOSSNAME + "'" + ",'" + year + "'" +
                            ") AS RANGE2BOSS");
                        columns.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2" +
                          ", '" + Conts.StDf.TRANGE2BOSSNAME1 + "'" + ",'" + year + "'" +
                           ") AS RANGE2BOSS1");
                    }
                }

                columns.Add("CVNAME1");
                columns.Add("STATE1");
                columns.Add("STATE3");
                columns.Add("REGDAY"); // 목장예배출결 shows and prints it
                columns.Add("CVORD");
                columns.Add("CORE");
                columns.Add("RELAORD");

                // Builds the member SELECT against the bracketed member table with the area
                // condition collected above.
                string sbQuery_Temp = SQLStringBuilder.GetSelectClause(columns, "[" + TblNm.PTABLE + "]", conditions);

                // Must run before the appends below: it rebuilds _strState, _strState1 and
                // _strState3 from the currently checked lists.
                SetState1Condition();

                // Each state fragment is either empty or starts with " AND ", so it is appended
                // as-is after the clause GetSelectClause returns.
                sbQuery_Temp += _strState;
                sbQuery_Temp += _strState1;
                sbQuery_Temp += _strState3;

                // Ckr[i] holds the week number i+1 weeks before the current one, so Ckr[0] is last
                // week and Ckr[4] is five weeks back.
                int[] Ckr = new int[5];     //비교하기 위한 5주전 숫자
                // txtWeek is filled by ChangeDate; a non-numeric value makes int.Parse throw into
                // the catch below.
                int weeknum = int.Parse(txtWeek.Text); //현재 주

                int cacuweek = 0;
                {
                    // cacuweek is the week-of-year of the date DimodeAtt returns for baseDate; it
                    // is added to week numbers that fall below 1 so they wrap into the previous
                    // year.
                    string firstDate = DimodeAtt.Instance.GetDateBySessionLastSortDateTime(baseDate);

                    cacuweek = IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(DateTime.Parse(firstDate));
                }

                for (int i = 0; i < 5; i++)
                {
                    // Example with weeknum 2 and cacuweek 52: Ckr becomes 1, 0+52=52, -1+52=51,
                    // 50, 49, giving columns W01, W52, W51, W50, W49.
                    Ckr[i] = weeknum - i - 1;

                    if (Ckr[i] < 1)
                    {
                        Ckr[i] = Ckr[i] + cacuweek;
                    }

                    // D2 pads to two digits, so week 5 becomes W05.
                    PreWeekFieldName[i] = "W" + string.Format("{0:D2}", Ckr[i]);
                }

                // Week 7 gives W07 and REASON07, the attendance and reason columns for the current
                // week.
                CurWeekFieldName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                CurReasonFieldName = "REASON" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                //비교를 위한 쿼리작성
                sbQuery.Clear();
                //P테이블 기준
                columns.Clear();
                // ID is qualified because both attendance subqueries also select ID; the M1 to M5,
                // C1, R1 and U aliases come from the joined attendance subqueries and are NULL for
                // members with no attendance row.
                columns.Add(new DictionaryEntry("P_Temp.ID", "ID"));
                columns.Add(new DictionaryEntry("P_Temp.NAME", "NAME"));
                columns.Add(new DictionaryEntry("P_Temp.NAMEDISTINCT", "NAMEDISTINCT"));
                columns.Add("CVNAME");
                columns.Add("RELATIVE");
                columns.Add("M5");
                columns.Add("M4");
                columns.Add("M3");
                columns.Add("M2");
                columns.Add("M1");
                columns.Add("C1");
                columns.Add("TEL");
                columns.Add("HANDPHONE");
                columns.Add("R1");
                columns.Add("HID");
                columns.Add("U");
                columns.Add("RANGE");
                columns.Add("RANGE1");
                columns.Add("RANGE2");
                columns.Add("RANGE3");
                columns.Add("RANGE2CODE");
                columns.Add("RANGE3CODE");
                columns.Add("RANGE2BOSS");
                columns.Add("RANGE2BOSS1");
                columns.Add("SEX");
                columns.Add("BIRTH");
                columns.Add("RVNAME");
                columns.Add("RVORD");
                columns.Add("STATE");
                columns.Add("CVNAME1");
                columns.Add("STATE1");
                columns.Add("STATE3");
                columns.Add("REGDAY"); // 목장예배출결 shows and prints it
                columns.Add("CVORD");
                columns.Add("CORE");
                columns.Add("RELAORD");

                // Entries given as DictionaryEntry pair a source column with the name it is
                // exposed under; plain strings are selected by name.
                sbQuery.AppendLine(SQLStringBuilder.GetSelect(columns) + " FROM ");

                sbQuery.AppendLine("(" + sbQuery_Temp + ")");
                // LEFT OUTER JOIN keeps every filtered member even when no attendance row exists.
                sbQuery.AppendLine(" AS P_Temp LEFT OUTER JOIN ");

                //출결테이블

                if (Ckr[4] < weeknum) // 지난해에 걸친 주차가 없을 경우
                {
                    //같은 해

                    columns.Clear();
                    // Same-year case: one subquery reads all five previous weeks, the current
                    // week, its reason and U from the current session year's rows.
                    columns.Add("ID");
                    columns.Add(new DictionaryEntry(PreWeekFieldName[4], "M5"));
                    columns.Add(new DictionaryEntry(PreWeekFieldName[3], "M4"));
                    columns.Add(new DictionaryEntry(PreWeekFieldName[2], "M3"));
                    columns.Add(new DictionaryEntry(PreWeekFieldName[1], "M2"));
                    columns.Add(new DictionaryEntry(PreWeekFieldName[0], "M1"));
                    columns.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                    columns.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
                    columns.Add("U");

                    sbQuery.AppendLine(" ( " + SQLStringBuilder.GetSelect(columns) + " FROM " + TableName);
                    sbQuery.AppendLine(" WHERE YEAR = " + sessionYearEx + ") AS ATT_Temp ");
                    sbQuery.AppendLine(" ON P_Temp.ID = ATT_Temp.ID ");

                    //정렬을 조건에 맡게 설정
                    if (radioName.Checked)
                    {
                        // Without either radio button checked, no ORDER BY is added.
                        sbQuery.AppendLine(" ORDER BY NAME, BIRTH ");
                    }
                    else if (radioHid.Checked)
                    {
                        // Household order: CORE, then HID, then RELAORD.
                        sbQuery.AppendLine(" ORDER BY CORE, HID, RELAORD ");
                    }
                }
                else
                {
                    // Because Ckr counts down, a wrap at any index also wraps Ckr[4], so this
                    // branch runs whenever at least one previous week falls in the prior year.
                    columns.Clear();
                    columns.Add("ID");

                    for (int i = 0; i < 5; i++)
                    {
                        // Weeks below the current number belong to the current session, and their
                        // M alias follows the index, so M1 is always last week.
                        if (Ckr[i] < weeknum)    //지난해에 걸친 주차가 아닌 경우
                            columns.Add(new DictionaryEntry(PreWeekFieldName[i], string.Format("M{0}", i + 1)));
                    }

                    columns.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                    columns.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
                    columns.Add("U");

                    sbQuery.AppendLine(" ( " + SQLStringBuilder.GetSelect(columns) + " FROM " + TableName);
                    sbQuery.AppendLine(" WHERE YEAR = " + sessionYearEx + ") AS ATT_Temp ");
                    // The trailing LEFT OUTER JOIN chains the previous-year subquery that follows.
                    sbQuery.AppendLine(" ON P_Temp.ID = ATT_Temp.ID LEFT OUTER JOIN ");


                    //지난해랑 걸쳐있는 항목에 대한 데이터 조회

                    columns.Clear();
                    // Each wrapped week appears only here and each unwrapped week only above, so
                    // every M alias comes from exactly one subquery; with weeknum 2, M1 comes from
                    // ATT_Temp and M2 to M5 from ATT_Temp1.
                    columns.Add("ID");
                    for (int i = 0; i < 5; i++)
                    {
                        if (Ckr[i] > weeknum)    //지난해에 걸친 주차인 경우
                            columns.Add(new DictionaryEntry(PreWeekFieldName[i], string.Format("M{0}", i + 1)));
                    }

                    sbQuery.AppendLine(" ( " + SQLStringBuilder.GetSelect(columns) + " FROM " + TableName);
                    // Year1 is the previous calendar year (baseDate is built as yyyy-12-31).
                    sbQuery.AppendLine(" WHERE YEAR = " + Year1 + ") AS ATT_Temp1 ");
                    // The previous-year subquery supplies only week columns; C1, R1 and U still
                    // come from ATT_Temp.
                    sbQuery.AppendLine(" ON P_Temp.ID = ATT_Temp1.ID  ");

                    //정렬을 조건에 맡게 설정
                    if (radioName.Checked)
                    {
                        // The same two orderings as in the same-year branch.
                        sbQuery.AppendLine(" ORDER BY NAME, BIRTH ");
                    }
                    else if (radioHid.Checked)
                    {
                        sbQuery.AppendLine(" ORDER BY CORE, HID, RELAORD ");
                    }
                }


                //조회결과를 가져온다.
                _dataSetAttend = DataAccess.GetDataSet(sbQuery.ToString());

                // Binds the first table of the result; styling and statistics run after binding so
                // they work on the new rows.
                DvAttend.DataSource = _dataSetAttend.Tables[0];
                ApplyStyleAttend();
                FillStatistic();

            }
            catch (Exception ex)
            {
                // Errors are only displayed; the caller continues normally.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 트리에 범위정보를 얻어온다
        /// </summary>
        private void FillRangeTreeInfo()
        {
            // Builds a four-level area tree with one DefineLists query per node, each filtered by
            // the values of its ancestors; the top level is limited by TRANGECODEFROM and
            // TRANGECODETO. Node Text holds the value that FillAttendInfo compares with the RANGE
            // columns, and Name holds the key. Existing nodes are not cleared, and in this file
            // the method is only called from the load handler.
            try
            {
                string year = _mdiForm.cboYear.Text;
                ArrayList columns = DefineLists.FillGroup1Type4(year, Conts.StDf.TRANGECODEFROM, Conts.StDf.TRANGECODETO, "", "", "", "", 1);
                foreach (DictionaryEntryPair dep in columns)
                {
                    TreeNode node = new TreeNode();
                    node.Text = dep.Value.ToString();
                    node.Name = dep.Key;
                    treeArea.Nodes.Add(node);
                    // Second-level lookup filtered by the parent's value.
                    ArrayList columns2 = DefineLists.FillGroup1Type4(year, "", "", dep.Value.ToString(), "", "", "", 2);
                    foreach (DictionaryEntryPair dep2 in columns2)
                    {
                        TreeNode node2 = new TreeNode();
                        node2.Text = dep2.Value.ToString();
                        node2.Name = dep2.Key;
                        node.Nodes.Add(node2);

                        ArrayList columns3 = DefineLists.FillGroup1Type4(year, "", "", dep.Value.ToString(), dep2.Value.ToString(), "", "", 3);
                        foreach (DictionaryEntryPair dep3 in columns3)
                        {
                            TreeNode node3 = new TreeNode();
                            node3.Text = dep3.Value.ToString();
                            node3.Name = dep3.Key;
                            node2.Nodes.Add(node3);

                            // Fourth-level nodes are leaves; no further lookup is made.
                            ArrayList columns4 = DefineLists.FillGroup1Type4(year, "", "", dep.Value.ToString(), dep2.Value.ToString(), dep3.Value.ToString(), "", 4);
                            foreach (DictionaryEntryPair dep4 in columns4)
                            {
                                TreeNode node4 = new TreeNode();
                                node4.Text = dep4.Value.ToString();
                                node4.Name = dep4.Key;
                                node3.Nodes.Add(node4);
                            }
                        }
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
        #region Events

        /// <summary>
        /// Load handler; the state lists must be filled before their checks are copied, and
        /// ChangeDate must run before anything reads txtWeek.
        /// </summary>
        protected void 출결_Load(object sender, EventArgs e)
        {
            try
            {
                // Server date as a first value; ChangeDate later overwrites it with the start of
                // the week.
                timeWeek.Value = DimodeDate.GetServerYearMonthDay10();
                // The owner is cast to MDIForm; any other owner throws into the catch below.
                _mdiForm = ((MDIForm)this.Owner)._mdiForm;
                DefineLists.FillDefineItemLv1ListType1(ref cboState, TblNm.STATE);//상태
                DefineLists.FillState1New(ref cboState1, TblNm.STATE);//새가족상태


                //새로등록된 항목 와의교인 등등의 추가
                if (Conts.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    // The registry names a status toolbar button; its Tag holds comma-separated
                    // state names, and matching cboState items get checked.
                    string tagname = DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");

                    if (!(tagname.Equals("")))
                    {
                        for (int idx = 0; idx < _mdiForm.mainStateToolStripArray.Length; idx++)
                        {
                            // Button names are compared case-insensitively, and only the first
                            // matching button is used.
                            if (tagname.ToLower().Equals(_mdiForm.mainStateToolStripArray[idx].Name.ToString().ToLower()))
                            {
                                string tagField = _mdiForm.mainStateToolStripArray[idx].Tag.ToString();

                                string[] tagFields = tagField.Split(new char[] { ',' });


                                for (int i = 0; i < tagFields.Length; i++)
                                {
                                    for (int j = 0; j < cboState.Items.Count; j++)
                                    {
                                        // Names are trimmed on both sides, so a Tag of "A, B"
                                        // checks the items A and B.
                                        if (tagFields[i].ToString().Trim().Equals(cboState.Items[j].ToString().Trim()))
                                        {
                                            cboState.SetItemChecked(j, true);
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        }
                    }

                    // Checks are copied by index, which relies on both lists holding the same
                    // items in the same order.
                    for (int i = 0; i < cboState1.Items.Count; i++)
                        if (_mdiForm.cboState1.GetItemChecked(i))
                            cboState1.SetItemChecked(i, true);

                    for (int i = 0; i < cboState3.Items.Count; i++)
                        if (_mdiForm.cboState3.GetItemChecked(i))
                            cboState3.SetItemChecked(i, true);
                }
                else
                {

                    // Without the new-state option, all three state lists mirror the MDI form's
                    // checks.
                    for (int i = 0; i < cboState.Items.Count; i++)
                        if (_mdiForm.cboState.GetItemChecked(i))
                            cboState.SetItemChecked(i, true);

                    for (int i = 0; i < cboState1.Items.Count; i++)
                        if (_mdiForm.cboState1.GetItemChecked(i))
                            cboState1.SetItemChecked(i, true);

                    for (int i = 0; i < cboState3.Items.Count; i++)
                        if (_mdiForm.cboState3.GetItemChecked(i))
                            cboState3.SetItemChecked(i, true);
                }

                // Snaps the picker to the start of the week and fills txtWeek, the week label and
                // the attendance session.
                ChangeDate();

                DvAttend.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

                DvAttend.DefaultCellStyle.Font = new Font("굴림", 9f);
                DvAttend.ReadOnly = false;
                // Attendance cells are editable and enter edit mode on a keystroke or F2.
                DvAttend.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                DvVisit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // Visit rows wrap text and grow to fit it.
                DvVisit.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                DvVisit.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

                FillRangeTreeInfo();

                ToolTip newToolTip = new ToolTip();
                newToolTip.SetToolTip(dimodeGroupBoxVisit, "심방 내역");



                // The logged-in user is the default for this field.
                txtP1.Text = Constants.Login.USERNAME;
                txtP1ID.Text = Constants.Login.USERPID;

                //출결에 표시할 이름 가져오기
                GetReistryInformation();

                #region 그룹박스 있을떄 크기 지정
                // Records the grid's position and width as laid out at load time.
                _gridPosition = new Point(DvAttend.Location.X, DvAttend.Location.Y);
                _gridWidth = DvAttend.Width;

                //출결 이름 표시

                AttNameButton.Text = AttName;
                // AttName is set by GetReistryInformation, so this must come after that call.
                this.Text = "출결보기(" + AttName + ")";

                // The visit group box shows only for users with visit rights.
                dimodeGroupBoxVisit.Visible = Constants.Login.IS_VISIT;

                // Admins see all three edit buttons; visit users get SetVisitVisible; everyone
                // else sees none.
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

                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// There is no catch, so exceptions reach the caller, which in FillAttendInfo is its own
        /// handler.
        /// </summary>
        protected void SetState1Condition()
        {
            try
            {
                //조건 추가하기
                _strState = SQLStringBuilder.GetInConditionName("STATE", cboState.Text, false);

                _strState1 = SQLStringBuilder.GetInConditionName("STATE1", cboState1.Text, false);

                _strState3 = SQLStringBuilder.GetInConditionName("STATE3", cboState3.Text, false);

                if (!_strState.Equals(""))
                {
                    // The leading " AND " lets the fragment be appended straight after an existing
                    // condition.
                    _strState = " AND " + _strState;
                }

                if (!_strState1.Equals(""))
                {
                    _strState1 = " AND " + _strState1;
                }
                if (!_strState3.Equals(""))
                {
                    _strState3 = " AND " + _strState3;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds one condition to _whereCond; a null or empty value adds nothing.
        /// </summary>
        private void FillNormalCondNew(string FieldName, string Value, bool isNot)
        {
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                // A comma list becomes an IN or NOT IN fragment with "WHERE" removed; "A,B" makes
                // the pairs (FieldName, A) and (FieldName, B), and values are not trimmed.
                if (Value.ToString().Contains(","))
                {
                    ArrayList InValues = new ArrayList(Value.Split(new char[] { ',' }));
                    ArrayList InNew = new ArrayList();
                    for (int i = 0; i < InValues.Count; i++)
                    {
                        InNew.Add(new DictionaryEntry(FieldName, InValues[i]));
                    }

                    if (isNot)
                    {
                        _whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, InNew).Replace("WHERE", "")));
                    }
                    else
                    {
                        _whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, InNew).Replace("WHERE", "")));
                    }
                }
                else
                {
                    // A single value is stored as a field and value pair, and isNot has no effect
                    // in this case.
                    _whereCond.Add(new DictionaryEntry(FieldName, Value.ToString()));
                }
            }
            finally
            {

            }
        }

        //날짜변경 이벤트
        protected void monthWeekPicker_DateSelected(object sender, DateRangeEventArgs e)
        {
            try
            {
                // The week is snapped and the session updated even when no area is selected.
                ChangeDate();
                if (treeArea.SelectedNode != null)
                {
                    // MakeAtt is called before the reload, and only when a node is selected.
                    MakeAtt();
                    FillAttendInfo();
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
        /// <summary>
        /// 날짜 변경시 필요한 것들 뿌리기
        /// </summary>
        private void ChangeDate()
        {
            // No catch; exceptions propagate to the calling handler.
            try
            {
                // DayOfWeek's value counts from Sunday as 0, so a Wednesday (3) moves back three
                // days to Sunday.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
                // The quoted separators keep '-' regardless of the culture's date separator.
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                // The session is set for the snapped date and this form's table before the week
                // number is read.
                DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), TableName);
                txtWeek.Text = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToShortDateString());  //현재
                // Month label derived from the snapped date string.
                lblFREE1.Text = DimodeDate.GetMonthType2(timeWeek.Value);   //현재 월
            }
            finally
            {
            }
        }
        #endregion
    }
}
