/*
 * Builds a per-group summary report on this form and shows it in the grid, with Excel export. Load
 * fills the filter combos, restores the last state, depth and sort choices from the registry, and
 * FormClosed writes them back. The year and period combos set the start and end dates that the
 * search uses for its date-bounded counts. The three range combos cascade, each refilling the next
 * level's list. On search the form collects the chosen groups first, then runs five count queries
 * per group. It builds the six-column result table, sorts it by up to five chosen keys, and binds
 * it before styling the columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;

namespace DimodeChurch.Forms.통계
{
    /// <summary>
    /// 목회보고
    /// </summary>
    public partial class 목회보고 : DimodeBaseSDI
    {
        #region Member Variables

        // 회계년도
        String _year = String.Empty;
        /// <summary>
        /// State condition as WHERE text with the keyword removed, set by FillNormalCondNew when it
        /// handles "STATE". Several count queries add it as a raw condition. _year holds the server
        /// year used to fill the range lists, not the year picked in cboYear. _whereCond holds the
        /// shared search conditions and is rebuilt on every search.
        /// </summary>
        String _strState1 = String.Empty;

        // 조건추가를 위한 ArrayList 생성
        ArrayList _whereCond = new ArrayList();

        #endregion

        #region 페이지 로드
        
        /// <summary>
        /// InitOrderByControls runs here, before Load, so the five sort combos already hold their
        /// items when Load restores their texts from the registry.
        /// </summary>
        public 목회보고()
        {
            InitializeComponent();
            SetPermissions(this.Name);
            InitOrderByControls();
        }

        #endregion

        #region 그리드 컬럼 스타일 설정
        /// <summary>
        /// 그리드 컬럼 스타일 설정
        /// </summary>
        private void ApplyStyle()
        {
            // Every column lookup below is by name, so this must run only after the grid is bound
            // to the table built in btnSearch_Click. The six widths follow that table's column
            // order: RANGE first, then the five counts.
            try
            {
                dimodeDataGridView1.SortDisable();

                // 폭 및 마지막 칼럼 폭 설정
                dimodeDataGridView1.ColumnsSize(new Int32[] { 200, 80, 80, 80, 80, 80 });

                // At depth 2 or 3 the RANGE column holds the space-joined group names, so its
                // header is the top-level range name even for sub-groups.
                dimodeDataGridView1.Columns["RANGE"].DefaultCellStyle.Alignment
                                                    = DataGridViewContentAlignment.MiddleLeft;
                dimodeDataGridView1.Columns["RANGE"].HeaderText = StDf.TRANGENAME;

                // Every digit in this format is '#', so a count of 0 shows as an empty cell rather
                // than "0".
                dimodeDataGridView1.Columns["CORECNT"].DefaultCellStyle.Format = "###,###,###";
                dimodeDataGridView1.Columns["CORECNT"].DefaultCellStyle.Alignment
                                                           = DataGridViewContentAlignment.MiddleRight;
                dimodeDataGridView1.Columns["CORECNT"].HeaderText = "세대수";

                dimodeDataGridView1.Columns["BAPTCNT"].DefaultCellStyle.Format = "###,###,###";
                dimodeDataGridView1.Columns["BAPTCNT"].DefaultCellStyle.Alignment
                                                           = DataGridViewContentAlignment.MiddleRight;
                // The same header text is used as the display text of the BAPTCNT sort item, so
                // grid and sort list stay in step.
                dimodeDataGridView1.Columns["BAPTCNT"].HeaderText = StDf.TBAPTNAME + "교인수";

                dimodeDataGridView1.Columns["PCNT"].DefaultCellStyle.Format = "###,###,###";
                dimodeDataGridView1.Columns["PCNT"].DefaultCellStyle.Alignment
                                                    = DataGridViewContentAlignment.MiddleRight;
                dimodeDataGridView1.Columns["PCNT"].HeaderText = "교인수";

                dimodeDataGridView1.Columns["PNEWCNT"].DefaultCellStyle.Format = "###,###,###";
                dimodeDataGridView1.Columns["PNEWCNT"].DefaultCellStyle.Alignment
                                                       = DataGridViewContentAlignment.MiddleRight;
                dimodeDataGridView1.Columns["PNEWCNT"].HeaderText = "새신자수";

                dimodeDataGridView1.Columns["VCNT"].DefaultCellStyle.Format = "###,###,###";
                dimodeDataGridView1.Columns["VCNT"].DefaultCellStyle.Alignment
                                                        = DataGridViewContentAlignment.MiddleRight;
                dimodeDataGridView1.Columns["VCNT"].HeaderText = "심방세대수";
            }
            finally
            {
            }
        }
        #endregion

        #region 순서 설정

        private void InitOrderByControls()
        {
            // Each key is a column name of the result table, because btnSearch_Click joins the
            // selected keys directly into a DataView sort expression.
            List<DictionaryEntryPair> orderList = new List<DictionaryEntryPair>();
            // The blank first entry lets a sort slot stay unused: a selection with an empty key is
            // skipped when the sort string is built.
            orderList.Add(new DictionaryEntryPair("", ""));
            orderList.Add(new DictionaryEntryPair("RANGE", StDf.TRANGENAME));
            orderList.Add(new DictionaryEntryPair("CORECNT", "세대수"));
            orderList.Add(new DictionaryEntryPair("BAPTCNT", StDf.TBAPTNAME + "교인수"));
            orderList.Add(new DictionaryEntryPair("PCNT", "교인수"));
            orderList.Add(new DictionaryEntryPair("PNEWCNT", "새신자수"));
            orderList.Add(new DictionaryEntryPair("VCNT", "심방세대수"));

            // All five combos get the same item objects in the same order, so any slot can pick
            // any column.
            foreach (DictionaryEntryPair item in orderList)
            {
                cboOrderBy1.Items.Add(item);
                cboOrderBy2.Items.Add(item);
                cboOrderBy3.Items.Add(item);
                cboOrderBy4.Items.Add(item);
                cboOrderBy5.Items.Add(item);
            }
        }

        #endregion
        /// <summary>
        /// Fills the year, period, depth, state and top-level range lists, then restores the saved
        /// depth, state and five sort choices from the "PASTORALREPORT" registry profile. The
        /// values restored here are the ones 목회보고_FormClosed saved.
        /// </summary>
        private void 목회보고_Load(object sender, EventArgs e)
        {
            try
            {
                // 년도 세팅
                DefineLists.FillYears(ref cboYear);
                DefineLists.FillBungi(ref cboMonth);

                // Selecting a period item can raise cboMonth_SelectedIndexChanged, which sets the
                // date pickers from the current year text.
                cboMonth.SelectedItem = "전체";

                //조건검색에서 조직방식 세팅
                DefineLists.FillPastoralReportDepth(ref cboDepth);
                // With no saved depth the report starts at depth "1", one row per top-level range.
                String tDepth = DimodeRegistry.GetRigistryProfile("PASTORALREPORT", "DEPTH");
                if (tDepth.Equals(""))
                {
                    cboDepth.SelectedItem = "1";
                }
                else
                {
                    cboDepth.SelectedItem = tDepth;
                }

                //교인상태 세팅
                DefineLists.FillStateList(ref cboState);
                // The state is stored and restored as plain text, so a comma-separated list comes
                // back as it was typed and FillNormalCondNew later turns it into an IN condition.
                cboState.Text = DimodeRegistry.GetRigistryProfile("PASTORALREPORT", "STATE");;

                //교인구역
                _year = DimodeDate.GetServerYear();
                // Level 1 fills only the top-level ranges; the lower levels are filled on demand
                // by the two range SelectedIndexChanged handlers.
                DefineLists.FillGroup1Type2(ref cboRange, _year, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);

                //정렬순서 세팅
                cboOrderBy1.Text = DimodeRegistry.GetRigistryProfile("PASTORALREPORT", "ORDERBY1");
                cboOrderBy2.Text = DimodeRegistry.GetRigistryProfile("PASTORALREPORT", "ORDERBY2");
                cboOrderBy3.Text = DimodeRegistry.GetRigistryProfile("PASTORALREPORT", "ORDERBY3");
                cboOrderBy4.Text = DimodeRegistry.GetRigistryProfile("PASTORALREPORT", "ORDERBY4");
                cboOrderBy5.Text = DimodeRegistry.GetRigistryProfile("PASTORALREPORT", "ORDERBY5"); 

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Recomputes the date range when the year box loses focus, so a typed year takes effect.
        /// The branch logic matches cboMonth_SelectedIndexChanged and the two must be kept in step.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // Period indexes 12 to 15 are the four quarters. For year "2020" and index 13 the
                // range is 2020-04-01 to 2020-06-30.
                if (cboMonth.SelectedIndex == 12)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-03-31";
                }
                else if (cboMonth.SelectedIndex == 13)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-04-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 14)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-09-30";
                }
                else if (cboMonth.SelectedIndex == 15)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-10-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 16)
                {
                    // Indexes 16 and 17 are the two halves, January to June and July to December.
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 17)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 18)
                {
                    // Index 18 spans the whole year, January 1 to December 31.
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else
                {
                    // Any other index is read as a month by stripping "월" from the item text. For
                    // "2020" and "2월" the range becomes "2020-2-01" to "2020-2-29", since
                    // DaysInMonth(2020, 2) is 29. A non-numeric year or month makes int.Parse
                    // throw, and the catch below reports it.
                    timeStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-" + System.DateTime.DaysInMonth(int.Parse(cboYear.Text.ToString().ToString()), int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same period-to-date mapping as cboYear_Leave, run when the period selection changes. The
        /// indexes 12 to 18 and the month branch must match that handler.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboMonth.SelectedIndex == 12)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-03-31";
                }
                else if (cboMonth.SelectedIndex == 13)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-04-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 14)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-09-30";
                }
                else if (cboMonth.SelectedIndex == 15)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-10-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 16)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 17)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 18)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else
                {
                    timeStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-" + System.DateTime.DaysInMonth(int.Parse(cboYear.Text.ToString().ToString()), int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Saves the choices that 목회보고_Load restores, all as display text. A saved sort choice
        /// comes back only if an item with the same text still exists.
        /// </summary>
        private void 목회보고_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                DimodeRegistry.SetRegistryProfile("PASTORALREPORT", "STATE", cboState.Text);
                DimodeRegistry.SetRegistryProfile("PASTORALREPORT", "DEPTH", cboDepth.Text);
                DimodeRegistry.SetRegistryProfile("PASTORALREPORT", "ORDERBY1", cboOrderBy1.Text);
                DimodeRegistry.SetRegistryProfile("PASTORALREPORT", "ORDERBY2", cboOrderBy2.Text);
                DimodeRegistry.SetRegistryProfile("PASTORALREPORT", "ORDERBY3", cboOrderBy3.Text);
                DimodeRegistry.SetRegistryProfile("PASTORALREPORT", "ORDERBY4", cboOrderBy4.Text);
                DimodeRegistry.SetRegistryProfile("PASTORALREPORT", "ORDERBY5", cboOrderBy5.Text);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void cboRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index -1 comes from clearing, including the reset in btnClear_Click. Returning
                // here keeps the lower lists as they were instead of refilling them from an empty
                // parent.
                if (cboRange.SelectedIndex == -1)
                    return;

                // The child selections are cleared before refilling, so a lower range from the
                // previous parent cannot stay selected.
                cboRange1.SelectedIndex = -1;
                cboRange2.SelectedIndex = -1;
                // Level 2 lists only the sub-ranges under the chosen top-level range, for the
                // server year.
                DefineLists.FillGroup1Type2(ref cboRange1, _year, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboRange.Text, "", "", "", 2);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void cboRange1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboRange1.SelectedIndex == -1)
                    return;

                // Only the third level depends on this choice, so only cboRange2 is reset before
                // it is refilled with the sub-ranges under both parent selections.
                cboRange2.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref cboRange2, _year, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, "", "", 3);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 검색하기 위해 세대수, 세례교인수, 교인수, 새신자수, 심방세대수를 각각 구한다
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // sbSubSQL is the SELECT with count and group columns over TblNm.P. sbSubSQL2 is
                // the same over V joined to P, for visits, and sbSubSQL4 is the matching GROUP BY.
                // Each count query is built as SELECT, then WHERE, then GROUP BY, then HAVING, in
                // that order.
                StringBuilder sbSubSQL = new StringBuilder();                 // 서브쿼리
                StringBuilder sbSubSQL2 = new StringBuilder();                 // 서브쿼리
                StringBuilder sbSubSQL3 = new StringBuilder();                 // 서브쿼리
                StringBuilder sbSubSQL4 = new StringBuilder();                 // 서브쿼리

                // Both fields are reset so no condition from an earlier search carries over. The
                // state condition is added first, right after this reset, so _strState1 holds only
                // the state part.
                _whereCond = new System.Collections.ArrayList();               // 조건추가를 위한 ArrayList 생성
                _strState1 = String.Empty;

                /*************************************
                 * 조건 추가
                 * ***********************************/
                FillNormalCondNew("STATE", cboState.Text, false);
                // The depth decides which range columns are filtered, selected and grouped. An
                // empty range combo adds no filter, so every group at that level is counted.
                if (cboDepth.Text.Equals("1"))
                {
                    FillNormalCond("RANGE", cboRange.Text);
                    // Depth 1 produces one row per RANGE value. Depths 2 and 3 add RANGE1 and
                    // RANGE2 to both the select list and the GROUP BY.
                    sbSubSQL.AppendLine(" SELECT COUNT(*) AS TCOUNT,RANGE ");
                    sbSubSQL.AppendLine(" FROM " + TblNm.P);
                    sbSubSQL2.AppendLine("SELECT COUNT(*) AS TCOUNT,RANGE FROM V INNER JOIN P ON V.ID = P.ID ");
                    sbSubSQL4.AppendLine(" GROUP BY RANGE");
                }
                else if (cboDepth.Text.Equals("2"))
                {
                    FillNormalCond("RANGE", cboRange.Text);
                    FillNormalCond("RANGE1", cboRange1.Text);
                    sbSubSQL.AppendLine(" SELECT COUNT(*) AS TCOUNT,RANGE, RANGE1 ");
                    sbSubSQL.AppendLine(" FROM " + TblNm.P);
                    sbSubSQL2.AppendLine(" SELECT COUNT(*) AS TCOUNT,RANGE,RANGE1 FROM V INNER JOIN P ON V.ID = P.ID");
                    sbSubSQL4.AppendLine(" GROUP BY RANGE, RANGE1");
                }
                else if (cboDepth.Text.Equals("3"))
                {
                    FillNormalCond("RANGE", cboRange.Text);
                    FillNormalCond("RANGE1", cboRange1.Text);
                    FillNormalCond("RANGE2", cboRange2.Text);
                    sbSubSQL.AppendLine(" SELECT COUNT(*) AS TCOUNT,RANGE, RANGE1, RANGE2 ");
                    sbSubSQL.AppendLine(" FROM " + TblNm.P);
                    sbSubSQL2.AppendLine(" SELECT COUNT(*) AS TCOUNT,RANGE,RANGE1,RANGE2 FROM V INNER JOIN P ON V.ID = P.ID ");
                    sbSubSQL4.AppendLine(" GROUP BY RANGE, RANGE1, RANGE2");
                }

                /**************************************
                 * 서브쿼리를 우선 조회해낸 다음 각각 자신의
                 * 조건에 해당되는 숫자를 보여주어야 함 
                 * **********************************/
                StringBuilder sbTmpSQL = new StringBuilder();
                // The first query runs with only the shared conditions. Its rows set which groups
                // appear in the report and supply the RANGE values used in each HAVING below.
                sbTmpSQL.AppendLine(sbSubSQL.ToString());
                sbTmpSQL.AppendLine(SQLStringBuilder.GetWhere(_whereCond, SQLStringBuilder.AndOr.And));
                sbTmpSQL.AppendLine(sbSubSQL4.ToString());
                DataSet ds = DataAccess.GetDataSet(sbTmpSQL.ToString());
                // Writes the group query text to the console for tracing.
                Console.WriteLine("[조회]" + sbTmpSQL.ToString());

                // 조회건수가 하나도 없을 시 return
                if (ds.Tables[0].Rows.Count == 0)
                {
                    // With no groups the method returns without a message, and the grid keeps
                    // whatever the previous search bound to it.
                    return;
                }

                string tmpTitle = string.Empty;

                int CORECNT  = 0;
                int BAPTCNT  = 0;
                int nPCNT = 0;
                int nCNT3 = 0;
                int nCNT5 = 0;

                {
                    // The result table has RANGE as text and five Int32 counts; these names are
                    // the sort keys offered by InitOrderByControls and the columns ApplyStyle
                    // styles.
                    DataTable dtRet = new DataTable();
                    string[] columns = { "RANGE", "CORECNT", "BAPTCNT", "PCNT", "PNEWCNT", "VCNT" };

                    foreach (var col in columns)
                    {
                        if (col.Equals("RANGE"))
                            dtRet.Columns.Add(col, typeof(System.String));
                        else
                            dtRet.Columns.Add(col, typeof(System.Int32));
                    }

                    // Each group runs five more count queries, so N groups cost 5N+1 round trips:
                    // 10 groups take 51 queries.
                    foreach (DataRow dataRow in ds.Tables[0].Rows)
                    {
                        // The counts are reset per group because a query with no row leaves its
                        // count unchanged and that group must show 0.
                        CORECNT  = 0;
                        BAPTCNT  = 0;
                        nPCNT = 0;
                        nCNT3 = 0;
                        nCNT5 = 0;

                        /*****************************************
                         * 세대수
                         * ***************************************/
                        ArrayList listCond = (ArrayList)_whereCond.Clone();
                        // Household count: only rows whose ID equals HID are counted, and a
                        // RELATIVE of '학생' is left out. Null RELATIVE is treated as '' so it is
                        // still counted.
                        listCond.Add(new DictionaryEntry("", "ID = HID AND isnull(RELATIVE, '') <> '학생' "));
                        listCond.Add(new DictionaryEntry("", _strState1));
                        sbTmpSQL = new StringBuilder();
                        sbTmpSQL.AppendLine(sbSubSQL.ToString());
                        sbTmpSQL.AppendLine(SQLStringBuilder.GetWhere(listCond, SQLStringBuilder.AndOr.And));
                        sbTmpSQL.AppendLine(sbSubSQL4.ToString());
                        // Each count query reuses the shared GROUP BY, and HAVING keeps only the
                        // row for the current group. Its values go through EscapeSql because they
                        // are placed inside quotes.
                        sbTmpSQL.AppendLine("HAVING RANGE='" + EscapeSql(dataRow["RANGE"]) + "'");

                        // The HAVING must match every grouped column for the current depth, or a
                        // depth-2 or depth-3 query would return rows from other sub-groups.
                        if (cboDepth.Text == "2")
                        {
                            sbTmpSQL.AppendLine("AND RANGE1 ='" + EscapeSql(dataRow["RANGE1"]) + "'");
                        }
                        else if (cboDepth.Text == "3")
                        {
                            sbTmpSQL.AppendLine("AND RANGE1 ='" + EscapeSql(dataRow["RANGE1"]) + "'");
                            sbTmpSQL.AppendLine("AND RANGE2 ='" + EscapeSql(dataRow["RANGE2"]) + "'");
                        }

                        DataSet ds1 = DataAccess.GetDataSet(sbTmpSQL.ToString());
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            // Only the first row is read; with the full HAVING match there is at
                            // most one row per group.
                            CORECNT  = Convert.ToInt32(Code.GetZero(ds1.Tables[0].Rows[0]["TCOUNT"].ToString()));
                        }

                        /*****************************************
                         * 세례교인수
                         * ***************************************/
                        listCond = new ArrayList();
                        listCond = (ArrayList)_whereCond.Clone();
                        // Baptized count matches GRADE to StDf.TBAPTNAME, and falls back to "세례"
                        // when that name is empty.
                        if(StDf.TBAPTNAME.Equals(""))
                            listCond.Add(new DictionaryEntry("GRADE", "세례"));
                        else
                            listCond.Add(new DictionaryEntry("GRADE", StDf.TBAPTNAME));

                        listCond.Add(new DictionaryEntry("", _strState1));
                        sbTmpSQL = new StringBuilder();
                        sbTmpSQL.AppendLine(sbSubSQL.ToString());
                        sbTmpSQL.AppendLine(SQLStringBuilder.GetWhere(listCond, SQLStringBuilder.AndOr.And));
                        sbTmpSQL.AppendLine(sbSubSQL4.ToString());
                        sbTmpSQL.AppendLine("HAVING RANGE='" + EscapeSql(dataRow["RANGE"]) + "'");

                        if (cboDepth.Text == "2")
                        {
                            sbTmpSQL.AppendLine("AND RANGE1 ='" + EscapeSql(dataRow["RANGE1"]) + "'");
                        }
                        else if (cboDepth.Text == "3")
                        {
                            sbTmpSQL.AppendLine("AND RANGE1 ='" + EscapeSql(dataRow["RANGE1"]) + "'");
                            sbTmpSQL.AppendLine("AND RANGE2 ='" + EscapeSql(dataRow["RANGE2"]) + "'");
                        }
                        ds1 = DataAccess.GetDataSet(sbTmpSQL.ToString());

                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            BAPTCNT  = Convert.ToInt32(Code.GetZero(ds1.Tables[0].Rows[0]["TCOUNT"].ToString()));
                        }

                        /*****************************************
                        * 교인수
                        * ***************************************/
                        listCond = new ArrayList();
                        listCond = (ArrayList)_whereCond.Clone();
                        // The "1=1" entry gives the member count a WHERE of its own.
                        // StDf.CMEMBERSQL, when set, further narrows which rows count as members.
                        listCond.Add(new DictionaryEntry("", "1=1"));

                        if (!StDf.CMEMBERSQL.Equals(""))
                        {
                            listCond.Add(new DictionaryEntry("", StDf.CMEMBERSQL));
                        }
                        sbTmpSQL = new StringBuilder();
                        sbTmpSQL.AppendLine(sbSubSQL.ToString());
                        sbTmpSQL.AppendLine(SQLStringBuilder.GetWhere(listCond, SQLStringBuilder.AndOr.And));
                        sbTmpSQL.AppendLine(sbSubSQL4.ToString());
                        sbTmpSQL.AppendLine("HAVING RANGE='" + EscapeSql(dataRow["RANGE"]) + "'");

                        if (cboDepth.Text == "2")
                        {
                            sbTmpSQL.AppendLine("AND RANGE1 ='" + EscapeSql(dataRow["RANGE1"]) + "'");
                        }
                        else if (cboDepth.Text == "3")
                        {
                            sbTmpSQL.AppendLine("AND RANGE1 ='" + EscapeSql(dataRow["RANGE1"]) + "'");
                            sbTmpSQL.AppendLine("AND RANGE2 ='" + EscapeSql(dataRow["RANGE2"]) + "'");
                        }
                        ds1 = DataAccess.GetDataSet(sbTmpSQL.ToString());

                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            nPCNT = Convert.ToInt32(Code.GetZero(ds1.Tables[0].Rows[0]["TCOUNT"].ToString()));
                        }

                        /*****************************************
                         * 새신자수 : 등록일자를 기준으로 해당일자에 해당하는 자료 구함
                         * ***************************************/
                        listCond = new ArrayList();
                        listCond = (ArrayList)_whereCond.Clone();
                        // New-member count filters REGDAY by the start and end dates, so the date
                        // range set by cboYear_Leave or cboMonth_SelectedIndexChanged must be
                        // right before searching.
                        listCond.Add(new DictionaryEntry("REGDAY", new DictionaryEntry(timeStart.Value, timeEnd.Value)));

                        sbTmpSQL = new StringBuilder();
                        sbTmpSQL.AppendLine(sbSubSQL.ToString());
                        sbTmpSQL.AppendLine(SQLStringBuilder.GetWhere(listCond, SQLStringBuilder.AndOr.And));
                        sbTmpSQL.AppendLine(sbSubSQL4.ToString());
                        sbTmpSQL.AppendLine("HAVING RANGE='" + EscapeSql(dataRow["RANGE"]) + "'");

                        if (cboDepth.Text == "2")
                        {
                            sbTmpSQL.AppendLine("AND RANGE1 ='" + EscapeSql(dataRow["RANGE1"]) + "'");
                        }
                        else if (cboDepth.Text == "3")
                        {
                            sbTmpSQL.AppendLine("AND RANGE1 ='" + EscapeSql(dataRow["RANGE1"]) + "'");
                            sbTmpSQL.AppendLine("AND RANGE2 ='" + EscapeSql(dataRow["RANGE2"]) + "'");
                        }

                        ds1 = DataAccess.GetDataSet(sbTmpSQL.ToString());

                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            nCNT3 = Convert.ToInt32(Code.GetZero(ds1.Tables[0].Rows[0]["TCOUNT"].ToString()));
                        }


                        /*****************************************
                        * 심방세대수
                        * ***************************************/
                        listCond = new ArrayList();
                        listCond = (ArrayList)_whereCond.Clone();
                        // Visit count filters DAY by the same date range and adds the state text.
                        listCond.Add(new DictionaryEntry("DAY", new DictionaryEntry(timeStart.Value, timeEnd.Value)));
                        listCond.Add(new DictionaryEntry("", _strState1));
                        sbTmpSQL = new StringBuilder();
                        // This query uses sbSubSQL2, so it counts joined rows of V and P per group
                        // rather than rows of P alone.
                        sbTmpSQL.AppendLine(sbSubSQL2.ToString());
                        sbTmpSQL.AppendLine(SQLStringBuilder.GetWhere(listCond, SQLStringBuilder.AndOr.And));
                        sbTmpSQL.AppendLine(sbSubSQL4.ToString());
                        sbTmpSQL.AppendLine("HAVING RANGE='" + EscapeSql(dataRow["RANGE"]) + "'");

                        if (cboDepth.Text == "2")
                        {
                            sbTmpSQL.AppendLine("AND RANGE1 ='" + EscapeSql(dataRow["RANGE1"]) + "'");
                        }
                        else if (cboDepth.Text == "3")
                        {
                            sbTmpSQL.AppendLine("AND RANGE1 ='" + EscapeSql(dataRow["RANGE1"]) + "'");
                            sbTmpSQL.AppendLine("AND RANGE2 ='" + EscapeSql(dataRow["RANGE2"]) + "'");
                        }

                        ds1 = DataAccess.GetDataSet(sbTmpSQL.ToString());

                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            nCNT5 = Convert.ToInt32(Code.GetZero(ds1.Tables[0].Rows[0]["TCOUNT"].ToString()));
                        }

                        listCond = new ArrayList();

                        // The title joins the group names with single spaces. For depth 3 with
                        // values "A", "B", "C" the RANGE cell becomes "A B C", so sorting by RANGE
                        // sorts these joined strings.
                        if (cboDepth.Text.Equals("1"))
                        {
                            tmpTitle = dataRow["RANGE"].ToString();

                            dtRet.Rows.Add(new object[]{tmpTitle
                                                        , CORECNT
                                                        , BAPTCNT
                                                        , nPCNT
                                                        , nCNT3
                                                        , nCNT5});

                        }
                        else if (cboDepth.Text.Equals("2"))
                        {
                            tmpTitle = dataRow["RANGE"].ToString();
                            tmpTitle = tmpTitle + " " + dataRow["RANGE1"].ToString();
                            dtRet.Rows.Add(new object[]{tmpTitle
                                                        , CORECNT
                                                        , BAPTCNT
                                                        , nPCNT
                                                        , nCNT3
                                                        , nCNT5});
                           
                        }
                        else if (cboDepth.Text.Equals("3"))
                        {
                            tmpTitle = dataRow["RANGE"].ToString();
                            tmpTitle = tmpTitle + " " + dataRow["RANGE1"].ToString() + " " + dataRow["RANGE2"].ToString();
                            dtRet.Rows.Add(new object[]{tmpTitle
                                                        , CORECNT
                                                        , BAPTCNT
                                                        , nPCNT
                                                        , nCNT3
                                                        , nCNT5});
                        }
                    }

                    // Joins the keys of the non-blank sort slots with ", " in slot order. With
                    // PCNT in slot 1, slot 2 blank and RANGE in slot 3 the sort is "PCNT, RANGE",
                    // ascending by default.
                    string Sort = string.Empty;
                    if (cboOrderBy1.SelectedIndex != -1 && cboOrderBy1.SelectedItemKey != String.Empty)
                    {
                        Sort = cboOrderBy1.SelectedItemKey;
                    }
                    if (cboOrderBy2.SelectedIndex != -1 && cboOrderBy2.SelectedItemKey != String.Empty)
                    {
                        Sort += (Sort != String.Empty ? ", " + cboOrderBy2.SelectedItemKey : cboOrderBy2.SelectedItemKey);
                    }
                    if (cboOrderBy3.SelectedIndex != -1 && cboOrderBy3.SelectedItemKey != String.Empty)
                    {
                        Sort += (Sort != String.Empty ? ", " + cboOrderBy3.SelectedItemKey : cboOrderBy3.SelectedItemKey);
                    }
                    if (cboOrderBy4.SelectedIndex != -1 && cboOrderBy4.SelectedItemKey != String.Empty)
                    {
                        Sort += (Sort != String.Empty ? ", " + cboOrderBy4.SelectedItemKey : cboOrderBy4.SelectedItemKey);
                    }
                    if (cboOrderBy5.SelectedIndex != -1 && cboOrderBy5.SelectedItemKey != String.Empty)
                    {
                        Sort += (Sort != String.Empty ? ", " + cboOrderBy5.SelectedItemKey : cboOrderBy5.SelectedItemKey);
                    }
                    // With no slot chosen the view keeps the row order in which the groups were
                    // added.
                    if (Sort != string.Empty)
                        dtRet.DefaultView.Sort = Sort;

                    // Binding creates the named columns, which ApplyStyle then styles, so these
                    // two steps must stay in this order.
                    dimodeDataGridView1.DataSource = dtRet.DefaultView;
                    this.ApplyStyle();
                    InformationMessage("완료하였습니다");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// SQL 문자열 리터럴용 값 변환
        /// </summary>
        /// <param name="value">값</param>
        private static string EscapeSql(object value)
        {
            // Doubles each single quote so the value stays inside its quoted literal: O'K becomes
            // O''K. A null or DBNull value gives an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 엑셀로 출력 버튼
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid returns before any Excel object is created.
                if (dimodeDataGridView1.Rows.Count == 0)
                    return;

                DimodeExcel ToExcel = new DimodeExcel();
                ToExcel.ShowExcel(dimodeDataGridView1);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 닫기 버튼
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises 목회보고_FormClosed, which saves the current choices to the registry.
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// FillNormalCondNew
        /// </summary>
        /// <param name="FieldName">필드명</param>
        /// <param name="Value">값</param>
        /// <param name="isNot">NOT조건</param>
        private void FillNormalCondNew(string FieldName, string Value, Boolean isNot)
        {
            try
            {
                // A null or empty value adds no condition, so a blank state combo leaves state
                // unfiltered and _strState1 stays empty.
                if (Value == null)
                    return;

                if (Value.ToString().Length == 0)
                    return;

                // Value에 "," 가 포함되어이 있을 경우 IN 조건으로 변경
                if (Value.ToString().Contains(","))
                {
                    // Split does not trim, so "A, B" gives the parts "A" and " B". Each part
                    // becomes one entry of the IN or NOT IN list.
                    ArrayList tmpArr = new ArrayList(Value.Split(','));
                    ArrayList inArr = new ArrayList();
                    for (int i = 0; i < tmpArr.Count; i++)
                    {
                        inArr.Add(new DictionaryEntry(FieldName, tmpArr[i]));
                    }

                    if (isNot)
                    {
                        // The IN or NOT IN text is built as a full WHERE clause, so "WHERE" is
                        // stripped and the rest is stored under an empty key as a raw condition
                        // for GetWhere to join with AND.
                        _whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, inArr).Replace("WHERE", "")));
                    }
                    else
                    {
                        _whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, inArr).Replace("WHERE", "")));
                    }
                }
                else
                {
                    _whereCond.Add(new DictionaryEntry(FieldName, Value.ToString()));
                }

                // _strState1 is rendered from the whole _whereCond, so it holds only the state
                // condition when this runs right after the reset in btnSearch_Click. A call after
                // other conditions had been added would include them too.
                if (FieldName.Equals("STATE"))
                {
                    _strState1 = SQLStringBuilder.GetWhere(_whereCond, SQLStringBuilder.AndOr.And).Replace("WHERE", "");
                }
            }
            finally
            {
            }
        }

        private void FillNormalCond(string FieldName, string Value)
        {
            try
            {
                if (Value == null)
                    return;

                if (Value.ToString().Length == 0)
                    return;

                // Adds a plain field-to-value pair; unlike FillNormalCondNew, a comma here is not
                // split.
                _whereCond.Add(new DictionaryEntry(FieldName, Value.ToString()));
            }
            finally
            {
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears from the top level down. Setting SelectedIndex to -1 raises the
                // SelectedIndexChanged handlers, which return at once on -1, so the lower lists
                // keep their items but lose their selection.
                cboRange.Text = String.Empty;
                cboRange.SelectedIndex = -1;
                cboRange1.Text = String.Empty;
                cboRange1.SelectedIndex = -1;
                cboRange2.Text = String.Empty;
                cboRange2.SelectedIndex = -1;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
