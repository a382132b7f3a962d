/*
 * Shows one week's attendance for the members of the multi-seek definition picked in
 * comboMultiSeekDef, optionally narrowed by a group tree node, and edits attendance, absence
 * reasons and visit records. A tree or definition choice runs MakeAtt, which adds any missing
 * ATT_TMP row for the session year, then FillAttendInfo joins member data with the picked week and
 * the five before it, binds DvAttend and recounts statistics. Selecting a row loads the photo, the
 * visit list and the yearly strip; clicks and Space write attendance through CallAttend.
 * FillAttendInfo sets the week field names and _dataSetAttend that CallAttend, printing and the
 * bulk buttons read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using IxveNix.Win;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.출결
{
	public partial class 임의출결 : DimodeBaseSDI
	{
        /// <summary>
        /// Holds the single-member yearly strip loaded by FillPersonAtt; ApplyStylePersonAtt reads
        /// its column count to size every week column, so it must be assigned before styling runs.
        /// </summary>
        DataSet _dataSetPersonAtt = null;			// 스타일 Set
        /// <summary>
        /// Attendance table used for the week joins in FillAttendInfo and for the insert, update
        /// and read-back statements in CallAttend; MakeAtt and the bulk buttons address the same
        /// table through the constant directly.
        /// </summary>
        string TableName = IxveNix.Win.Constants.TblNm.ATT_TMP;
        /// <summary>
        /// Column name of the picked week, rebuilt by both FillAttendInfo overloads from txtWeek,
        /// so week 7 gives W07. CallAttend writes the attendance mark into this column, so a load
        /// must have run for the current week before any marking.
        /// </summary>
        string CurWeekFieldName;
        /// <summary>
        /// Reason column paired with CurWeekFieldName, e.g. REASON07 for week 7; FillAttendInfo
        /// reads it back aliased as R1 and CallAttend stores the typed R1 text into it.
        /// </summary>
        string CurReasonFieldName;
        /// <summary>
        /// Extra WHERE fragment built by SetState1Condition from the hidden cboState1 choice; it
        /// always starts with AND, so SetDataType3 can append it directly after a group condition.
        /// </summary>
        string _strState1 = string.Empty;

        /// <summary>
        /// Print sources handed to the print form: table 1 holds every loaded member, table 2 only
        /// those with an empty C1, table 3 per-top-group statistics and table 4 the full list with
        /// RVNAME and RVORD. Each is recreated from a sample query schema on every print.
        /// </summary>
        DataTable _printTable1 = null;
        DataTable _printTable2 = null;
        DataTable _printTable3 = null;
        DataTable _printTable4 = null;
        /// <summary>
        /// Result of the last parameterless FillAttendInfo; printing and both bulk attendance
        /// buttons iterate its first table, so they act on the members last loaded rather than
        /// querying again.
        /// </summary>
        DataSet _dataSetAttend = null;

        /// <summary>
        /// Owner form cast in the Load handler; FillAttendInfo reads its cboYear text, and the
        /// search and main-data handlers open result windows through it, so this form has to be
        /// shown with an MDIForm owner.
        /// </summary>
        MDIForm _mdiForm = null;

        /// <summary>
        /// Field names of the five weeks before the picked one, index 0 being the week just before;
        /// FillAttendInfo fills them and wraps across the year boundary, so week 2 with a 53-week
        /// previous year gives W01, W53, W52, W51, W50.
        /// </summary>
        string[] PreWeekFieldName = new string[5];

        //위치 저장
        Point _gridPosition = new Point();
        /// <summary>
        /// Original location and width of DvAttend, captured in the Load handler after layout, so
        /// chkWidth_CheckedChanged can restore the grid after stretching it.
        /// </summary>
        int _gridWidth = 0;

		public 임의출결()
		{
            try
            {
                InitializeComponent();

                // Permissions come from the base form: SetPermissions with this form's name, then
                // GetPermCode, after which _blSEARCH decides whether the group tree may be used.
                // With the tree disabled, loading happens only through the definition combo and
                // the calendar.
                SetPermissions(this.Name);     // 퍼미션 설정
                GetPermCode();

                if(!_blSEARCH) treeArea.Enabled = false;
            }
            finally
            {
            }
		}

        //출석표의 컬럼 스타일 지정
        //
        private void ApplyStyleAttend()
        {
            try
            {
                DvAttend.SuspendLayout();
                // Every column is hidden first and shown again only through SetColumnStyle, which
                // also receives the running index i, so the display order follows the call order
                // below: ID, name, role, relation, the five previous weeks, this week, phones,
                // reason, then the group columns.
                DvAttend.ColumnsInvisibleAll();
                int i = 0;

                DvAttend.SetColumnStyle("ID", "교번", 40, i++);
                DvAttend.SetColumnStyle("NAME", "이름", 50, i++);
                DvAttend.SetColumnStyle("CVNAME", "직분", 60, i++);
                DvAttend.SetColumnStyle("RELATIVE", "관계", 45, i++);

                // M5 to M1 are the five previous weeks aliased by FillAttendInfo, M5 being the
                // oldest and M1 the week just before; C1 is the picked week. The narrow widths
                // suit the single O marks these columns hold.
                DvAttend.SetColumnStyle("M5", "-5", 20, i++);
                DvAttend.SetColumnStyle("M4", "-4", 20, i++);
                DvAttend.SetColumnStyle("M3", "-3", 20, i++);
                DvAttend.SetColumnStyle("M2", "-2", 20, i++);
                DvAttend.SetColumnStyle("M1", "-1", 20, i++);
                DvAttend.SetColumnStyle("C1", "금주", 35, i++);
                //Name 을 Frozen 시킨다.
                DvAttend.Columns["NAME"].Frozen = true;
                // Freezing NAME keeps it, and every column displayed left of it, in view during
                // horizontal scrolling; C1 gets a yellow background as the column that a click or
                // Space changes.
                DvAttend.Columns["C1"].DefaultCellStyle.BackColor = Color.LightYellow;

                DvAttend.SetColumnStyle("TEL", "집전화", 90, i++);
                DvAttend.SetColumnStyle("HANDPHONE", "핸드폰", 90, i++);
                DvAttend.SetColumnStyle("R1", "결석사유", 90, i++);

                // RANGEDEPTH decides how many group levels get a column: 4 shows RANGE through
                // RANGE3, 3 stops at RANGE2, 2 at RANGE1, 1 shows RANGE only, and any other value
                // falls back to all four. Headers come from the configured level names.
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    DvAttend.SetColumnStyle("RANGE", IxveNix.Win.Constants.StDf.TRANGENAME, 90, i++);
                    DvAttend.SetColumnStyle("RANGE1", IxveNix.Win.Constants.StDf.TRANGE1NAME, 90, i++);
                    DvAttend.SetColumnStyle("RANGE2", IxveNix.Win.Constants.StDf.TRANGE2NAME, 90, i++);
                    DvAttend.SetColumnStyle("RANGE3", IxveNix.Win.Constants.StDf.TRANGE3NAME, 90, i++);
                }
                else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("3"))
                {
                    DvAttend.SetColumnStyle("RANGE", IxveNix.Win.Constants.StDf.TRANGENAME, 90, i++);
                    DvAttend.SetColumnStyle("RANGE1", IxveNix.Win.Constants.StDf.TRANGE1NAME, 90, i++);
                    DvAttend.SetColumnStyle("RANGE2", IxveNix.Win.Constants.StDf.TRANGE2NAME, 90, i++);
                }
                else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("2"))
                {
                    DvAttend.SetColumnStyle("RANGE", IxveNix.Win.Constants.StDf.TRANGENAME, 90, i++);
                    DvAttend.SetColumnStyle("RANGE1", IxveNix.Win.Constants.StDf.TRANGE1NAME, 90, i++);
                }
                else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("1"))
                {
                    DvAttend.SetColumnStyle("RANGE", IxveNix.Win.Constants.StDf.TRANGENAME, 90, i++);
                }
                else
                {
                    DvAttend.SetColumnStyle("RANGE", IxveNix.Win.Constants.StDf.TRANGENAME, 90, i++);
                    DvAttend.SetColumnStyle("RANGE1", IxveNix.Win.Constants.StDf.TRANGE1NAME, 90, i++);
                    DvAttend.SetColumnStyle("RANGE2", IxveNix.Win.Constants.StDf.TRANGE2NAME, 90, i++);
                    DvAttend.SetColumnStyle("RANGE3", IxveNix.Win.Constants.StDf.TRANGE3NAME, 90, i++);
                }

                //컬럼 정렬
                //
                DvAttend.ColumnsAlignment(
                    DataGridViewContentAlignment.MiddleCenter,
                    new string[] { "M5", "M4", "M3", "M2", "M1", "C1" });
                //읽기 전용
                //R1은 수정가능
                DvAttend.ColumnsReadOnly(true);
                // All columns are locked and then R1 reopened, so with the EditOnKeystrokeOrF2
                // mode set in the Load handler only the reason cell accepts typing;
                // DvAttend_CellEndEdit saves those edits.
                DvAttend.Columns["R1"].ReadOnly = false;


                DvAttend.ResumeLayout();

                //필요없는 컬럼 숨김
                DvAttend.ColumnsInvisible(new string[] { "RANGE2CODE","SEX","RANGE2BOSS","RANGE2BOSS1","BIRTH","RVNAME","RVORD","STATE","CVNAME1","STATE1","CVORD"});
                DvAttend.ResumeLayout();
            }
            finally
            {
            }
        }


        //심방 DataGridView 의 컬럼 스타일 지정
        //
        private void ApplyStyleVisit()
        {
            try
            {
                DvVisit.SuspendLayout();
                // Labels and widths are positional over the bound columns P1, P1ID, P2, P2ID, DAY
                // and CONT, in the order FillVisitInfo selects them; the visitor columns and the
                // rest are then hidden, leaving date and content visible. SortDisable keeps the
                // DAY DESC order the query returned.
                DvVisit.ColumnsLabelText(new string[] { "1", "1", "1", "1", "날짜", "내역" });
                DvVisit.ColumnsSize(new int[] { 10, 10, 10, 10, 80, 200 });
                DvVisit.ColumnsInvisible(new string[] { "P1", "P1id", "P2", "P2ID", "follow", "U" });
                DvVisit.SortDisable();
                DvVisit.ResumeLayout();
            }
            finally
            {
            }
        }

        //출석 통계를 채우는 함수
        //
        private void FillStatistic()
        {
            try
            {
                int count = 0;
                int count4Current = 0;

                // Cells are read by position: in the column order FillAttendInfo selects, index 8
                // is M1, the week before, and index 9 is C1, the picked week. A member counts only
                // when the value is exactly O, so reordering the select list would shift these
                // counts.
                foreach (DataGridViewRow row in DvAttend.Rows)
                {
                    if (row.Cells[8].Value.ToString().Equals("O")) count++;
                    if (row.Cells[9].Value.ToString().Equals("O")) count4Current++;
                }

                // Both labels use the full row count as the roll. Example: 40 rows with 30 marks
                // shows 재적 40, 출석 30 and about 75.00 percent. The division is done in double, so
                // an empty grid shows NaN instead of throwing.
                lbPrevStatistic.Text = string.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%", DvAttend.Rows.Count, count, count / (double)DvAttend.Rows.Count * 100);
                lbCurStatistic.Text = string.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%", DvAttend.Rows.Count, count4Current, count4Current / (double)DvAttend.Rows.Count * 100);
            }
            finally
            {
            }
        }

        //출석내역을 보여준다.
        //
        public void FillAttendInfo()
        {
            try
            {
                // Builds the main query in three parts: an inner member select with the group and
                // definition filters, one or two ATT_TMP subqueries that supply the week columns,
                // and an outer select that left-joins them, so members without an attendance row
                // still appear with empty marks.
                ArrayList alCondition = new ArrayList();
                string strLv1Condition = string.Empty;
                string strLv2Condition = string.Empty;

                // Session year for the picked date; every ATT_TMP subquery of the current session
                // filters YEAR by this value.
                string strCurSession = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                //조건을 다중으로 지저하였다.
                if (chkNo.Checked)
                {
                    // 전체 선택 시
                    if (treeArea.SelectedNode != null)
                    {

                        // With chkNo checked and a node selected, the node's Text and its
                        // ancestors' Text build a filter that matches either the RANGE chain or
                        // the SRANGE chain at the same depth; single quotes are doubled so names
                        // with apostrophes stay inside the literals. The node level, 0 to 3,
                        // decides how many ancestors are walked.
                        if (treeArea.SelectedNode.Level == 0)
                        {
                            strLv1Condition = "(RANGE = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "' OR SRANGE = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "')";
                            alCondition.Add(new DictionaryEntry(string.Empty, strLv1Condition));
                        }
                        if (treeArea.SelectedNode.Level == 1)
                        {
                            strLv1Condition = "(RANGE = '" + treeArea.SelectedNode.Parent.Text.Replace("'", "''") + "' AND RANGE1 = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "')";
                            strLv2Condition = "(SRANGE = '" + treeArea.SelectedNode.Parent.Text.Replace("'", "''") + "' AND SRANGE1 = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "')";
                            alCondition.Add(new DictionaryEntry(string.Empty, strLv1Condition + " OR " + strLv2Condition));
                        }
                        if (treeArea.SelectedNode.Level == 2)
                        {
                            strLv1Condition = "(RANGE = '" + treeArea.SelectedNode.Parent.Parent.Text.Replace("'", "''") + "' AND RANGE1 = '" + treeArea.SelectedNode.Parent.Text.Replace("'", "''") + "' AND RANGE2 = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "')";
                            strLv2Condition = "(SRANGE = '" + treeArea.SelectedNode.Parent.Parent.Text.Replace("'", "''") + "' AND SRANGE1 = '" + treeArea.SelectedNode.Parent.Text.Replace("'", "''") + "' AND SRANGE2 = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "')";
                            alCondition.Add(new DictionaryEntry(string.Empty, strLv1Condition + " OR " + strLv2Condition));
                        }
                        if (treeArea.SelectedNode.Level == 3)
                        {
                            strLv1Condition = "(RANGE = '" + treeArea.SelectedNode.Parent.Parent.Parent.Text.Replace("'", "''") + "' AND RANGE1 = '" + treeArea.SelectedNode.Parent.Parent.Text.Replace("'", "''") + "' AND RANGE2 = '" + treeArea.SelectedNode.Parent.Text.Replace("'", "''") + "' AND RANGE3 = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "')";
                            strLv2Condition = "(SRANGE = '" + treeArea.SelectedNode.Parent.Parent.Parent.Text.Replace("'", "''") + "' AND SRANGE1 = '" + treeArea.SelectedNode.Parent.Parent.Text.Replace("'", "''") + "' AND SRANGE2 = '" + treeArea.SelectedNode.Parent.Text.Replace("'", "''") + "' AND SRANGE3 = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "')";
                            alCondition.Add(new DictionaryEntry(string.Empty, strLv1Condition + " OR " + strLv2Condition));
                        }
                    }
                    // The multi-seek definition filter is added in both branches, so the tree can
                    // only narrow the definition's members and never replaces it; GetSelectClause
                    // below joins all entries with AND.
                    strLv1Condition = " ID  IN  (  SELECT  ID from  MULTI_SEEK_NAME  where DEFID = '" + comboMultiSeekDef.SelectedItemKey + "' ) ";
                    alCondition.Add(new DictionaryEntry(string.Empty, strLv1Condition));
                }
                else
                {
                    strLv1Condition = " ID  IN  (  SELECT  ID from  MULTI_SEEK_NAME  where DEFID = '" + comboMultiSeekDef.SelectedItemKey + "' ) ";
                    alCondition.Add(new DictionaryEntry(string.Empty, strLv1Condition));
                }

                // Inner member columns; BIRTH is needed by the final ORDER BY and CVNAME1, STATE1,
                // RVNAME and RVORD by the print copies, even though ApplyStyleAttend hides most of
                // them.
                ArrayList alItem = new ArrayList();
                alItem.Add("ID");
                alItem.Add("NAME");
                alItem.Add("NAMEDISTINCT");
                alItem.Add("CVNAME");
                alItem.Add("RELATIVE");

                // Phone columns follow USEENCYPTOPT: an empty value or ALL decrypts TELENC and
                // HANDPHONEENC under the plain names, PART reads the plain columns, and any other
                // value adds neither.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alItem.Add("dbo.ftnGetDecryptNData('"+Constants.EVNKEY+"', TELENC) TEL");
                    alItem.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alItem.Add("TEL");
                    alItem.Add("HANDPHONE");
                }

                alItem.Add("HID");
                alItem.Add("RANGE");
                alItem.Add("RANGE1");
                alItem.Add("RANGE2");
                alItem.Add("RANGE3");
                alItem.Add("RANGE2CODE");
                alItem.Add("RANGE3CODE");
                alItem.Add("SEX");
                alItem.Add("BIRTH");
                alItem.Add("RVNAME");
                alItem.Add("RVORD");
                alItem.Add("STATE");

                // _mdiForm must already be set by the Load handler; its year box text is passed to
                // the boss functions below.
                string strCurYear1 = _mdiForm.cboYear.Text;
                // At depth 4 the boss columns come from the Range3 functions, which also take
                // RANGE3; otherwise the Range2 functions are used. Both paths alias the results
                // RANGE2BOSS and RANGE2BOSS1, so the outer select and the print copies never
                // depend on the depth. The encrypt option picks between the function taking the
                // environment key and the one without it.
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        alItem.Add("dbo.ftnGetNewRange3Boss('"+Constants.EVNKEY+"', RANGE, RANGE1, RANGE2, RANGE3,'" + IxveNix.Win.Constants.StDf.TRANGE3BOSSNAME + "','" + strCurYear1 + "') AS RANGE2BOSS");
                        alItem.Add("dbo.ftnGetNewRange3Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, RANGE3,'" + IxveNix.Win.Constants.StDf.TRANGE3BOSSNAME1 + "','" + strCurYear1 + "') AS RANGE2BOSS1");
                    }
                    else
                    {
                        alItem.Add("dbo.ftngetrange3boss(RANGE, RANGE1, RANGE2, RANGE3,'" + IxveNix.Win.Constants.StDf.TRANGE3BOSSNAME + "','" + strCurYear1 + "') AS RANGE2BOSS");
                        alItem.Add("dbo.ftngetrange3boss(RANGE, RANGE1, RANGE2, RANGE3,'" + IxveNix.Win.Constants.StDf.TRANGE3BOSSNAME1 + "','" + strCurYear1 + "') AS RANGE2BOSS1");
                    }

                }
                else
                {
                    if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        alItem.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME + "','" + strCurYear1 + "') AS RANGE2BOSS");
                        alItem.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME1 + "','" + strCurYear1 + "') AS RANGE2BOSS1");

                    }
                    else
                    {
                        alItem.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME + "','" + strCurYear1 + "') AS RANGE2BOSS");
                        alItem.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME1 + "','" + strCurYear1 + "') AS RANGE2BOSS1");

                    }
                }

                alItem.Add("CVNAME1");
                alItem.Add("STATE1");
                alItem.Add("CVORD");

                // The bracketed member table is queried with all conditions ANDed, and this select
                // becomes the P_Temp derived table of the final query.
                string strQryP = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(alItem, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", alCondition, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND);

                // 추가 명령시
                SetState1Condition();

                StringBuilder sbAttendQry = new StringBuilder();

                int[] arrWeeks = new int[5];
                int iCurWeek;
                int iLastWeek;
                string strTmpCurTime;


                // Previous-week numbers wrap into the prior year: iLastWeek is the week number of
                // December 31 of the year before the picked date. Example: week 3 with a 53-week
                // prior year gives 2, 1, 53, 52, 51, named W02, W01, W53, W52, W51.
                iCurWeek = int.Parse(txtWeek.Text);
                iLastWeek = 0;
                strTmpCurTime = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString() + "-" + "12-31";
                iLastWeek = IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(System.DateTime.Parse(strTmpCurTime));

                for (int i = 0; i < 5; i++)
                {
                    arrWeeks[i] = iCurWeek - i - 1;

                    if (arrWeeks[i] < 1)
                    {
                        arrWeeks[i] += iLastWeek;
                    }

                    PreWeekFieldName[i] = "W" + string.Format("{0:D2}", arrWeeks[i]);
                }

                CurWeekFieldName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                CurReasonFieldName = "REASON" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                // Outer column list; M5 to M1, C1, R1 and U are left unqualified because each of
                // them comes from exactly one joined subquery in either branch below.
                alItem.Clear();
                alItem.Add("P_Temp.ID");
                alItem.Add("P_Temp.NAME");
                alItem.Add("CVNAME");
                alItem.Add("RELATIVE");
                alItem.Add("M5");
                alItem.Add("M4");
                alItem.Add("M3");
                alItem.Add("M2");
                alItem.Add("M1");
                alItem.Add("C1");
                alItem.Add("TEL");
                alItem.Add("HANDPHONE");
                alItem.Add("R1");
                alItem.Add("HID");
                alItem.Add("U");
                alItem.Add("RANGE");
                alItem.Add("RANGE1");
                alItem.Add("RANGE2");
                alItem.Add("RANGE3");
                alItem.Add("RANGE2CODE");
                alItem.Add("RANGE3CODE");

                alItem.Add("RANGE2BOSS");
                alItem.Add("RANGE2BOSS1");

                alItem.Add("SEX");
                alItem.Add("BIRTH");
                alItem.Add("RVNAME");
                alItem.Add("RVORD");
                alItem.Add("STATE");
                alItem.Add("CVNAME1");
                alItem.Add("STATE1");
                alItem.Add("CVORD");

                // The outer select is written first and the joins appended after it; both branches
                // end with ORDER BY NAME, BIRTH.
                sbAttendQry.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(alItem) + " FROM ");
                sbAttendQry.AppendLine("(" + strQryP + ")");
                sbAttendQry.AppendLine(" AS P_Temp LEFT OUTER JOIN ");

                // arrWeeks[4] is the oldest of the five weeks, so when it is below the current
                // week none has wrapped and a single ATT_TMP subquery of this session supplies all
                // seven values. Example: week 10 gives weeks 9 to 5, all earlier, so this branch
                // runs.
                if (arrWeeks[4] < iCurWeek)
                {
                    alItem.Clear();
                    alItem.Add("ID");
                    alItem.Add(new DictionaryEntry(PreWeekFieldName[4], "M5"));
                    alItem.Add(new DictionaryEntry(PreWeekFieldName[3], "M4"));
                    alItem.Add(new DictionaryEntry(PreWeekFieldName[2], "M3"));
                    alItem.Add(new DictionaryEntry(PreWeekFieldName[1], "M2"));
                    alItem.Add(new DictionaryEntry(PreWeekFieldName[0], "M1"));
                    alItem.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                    alItem.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
                    alItem.Add("U");

                    sbAttendQry.AppendLine(" ( " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(alItem) + " FROM " + this.TableName);
                    sbAttendQry.AppendLine(" WHERE YEAR = " + strCurSession + ") AS ATT_Temp ");
                    sbAttendQry.AppendLine(" ON P_Temp.ID = ATT_Temp.ID ");
                    sbAttendQry.AppendLine(" ORDER BY NAME, BIRTH ");
                }
                else
                {
                    // Otherwise the weeks are split by comparison with the current week: unwrapped
                    // ones, such as 2 and 1 when the week is 3, come from this session's row as M1
                    // and M2, while wrapped ones, 53, 52 and 51, come from a second left join to
                    // the previous session as M3 to M5.
                    alItem.Clear();
                    alItem.Add("ID");

                    for (int i = 0; i < 5; i++)
                    {
                        if (arrWeeks[i] < iCurWeek)
                            alItem.Add(new DictionaryEntry(PreWeekFieldName[i], string.Format("M{0}", i + 1)));
                    }

                    alItem.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                    alItem.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
                    alItem.Add("U");

                    sbAttendQry.AppendLine(" ( " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(alItem) + " FROM " + this.TableName);
                    sbAttendQry.AppendLine(" WHERE YEAR = " + strCurSession + ") AS ATT_Temp ");
                    sbAttendQry.AppendLine(" ON P_Temp.ID = ATT_Temp.ID LEFT OUTER JOIN ");

                    alItem.Clear();
                    alItem.Add("ID");

                    for (int i = 0; i < 5; i++)
                    {
                        if (arrWeeks[i] > iCurWeek)
                            alItem.Add(new DictionaryEntry(PreWeekFieldName[i], string.Format("M{0}", i + 1)));
                    }

                    sbAttendQry.AppendLine(" ( " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(alItem) + " FROM " + this.TableName);
                    // The previous session comes from the year before the picked date, passed
                    // through GetYearBySessionLastSortDatetime and then GetDateBySesstionYear, the
                    // same pair that SetDataType3 uses for its last-week count.
                    string strLastSession = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString()));
                    sbAttendQry.AppendLine(" WHERE YEAR = " + strLastSession + ") AS ATT_Temp1 ");
                    sbAttendQry.AppendLine(" ON P_Temp.ID = ATT_Temp1.ID  ");
                    sbAttendQry.AppendLine(" ORDER BY NAME, BIRTH ");
                }

                // Binding comes before styling because ApplyStyleAttend looks columns up by name
                // on the bound grid, and FillStatistic reads the cells after that.
                _dataSetAttend = DataAccess.GetDataSet(sbAttendQry.ToString());
                DvAttend.DataSource = _dataSetAttend.Tables[0];
                ApplyStyleAttend();
                FillStatistic();
            }
            catch (Exception exp)
            {
                // Any failure, such as a txtWeek that does not parse or a missing owner form, is
                // reported through DisplayError; a failure before binding leaves the previous grid
                // contents in place.
                DisplayError(this.Name,exp.Message, exp);
            }
            finally
            {
            }
        }

        //선택한 주의 출석내역을 채운다.
        //
        public void FillAttendInfo(ref DataSet DsAttend)
        {
            try
            {
                // Delegates with isAll false, so the selected tree node filters the result.
                FillAttendInfo(ref DsAttend, false);
            }
            finally
            {
            }
        }

        //선택한 주의 출석내역을 채운다.
        //
        public void FillAttendInfo(ref DataSet DsAttend, bool isAll)
        {
            try
            {
                // Returns without touching DsAttend when no node is selected, even when isAll is
                // true.
                if (treeArea.SelectedNode == null) return;

                ArrayList alCondition = new ArrayList();

                string strCurSession = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                // Unlike the parameterless overload, this one filters on node Name, which
                // FillRangeTreeInfo sets from the group key, and checks only the RANGE columns,
                // not SRANGE; isAll skips the filter and selects every member. It uses neither the
                // multi-seek definition nor the grid, and hands the result back through the
                // caller's DataSet.
                if (!isAll)
                {
                    if (treeArea.SelectedNode.Level == 0)
                    {
                        alCondition.Add(new DictionaryEntry("RANGE", treeArea.SelectedNode.Name));

                    }
                    if (treeArea.SelectedNode.Level == 1)
                    {
                        alCondition.Add(new DictionaryEntry("RANGE", treeArea.SelectedNode.Parent.Name));
                        alCondition.Add(new DictionaryEntry("RANGE1", treeArea.SelectedNode.Name));

                    }
                    if (treeArea.SelectedNode.Level == 2)
                    {
                        alCondition.Add(new DictionaryEntry("RANGE", treeArea.SelectedNode.Parent.Parent.Name));
                        alCondition.Add(new DictionaryEntry("RANGE1", treeArea.SelectedNode.Parent.Name));
                        alCondition.Add(new DictionaryEntry("RANGE2", treeArea.SelectedNode.Name));
                    }
                    if (treeArea.SelectedNode.Level == 3)
                    {
                        alCondition.Add(new DictionaryEntry("RANGE", treeArea.SelectedNode.Parent.Parent.Parent.Name));
                        alCondition.Add(new DictionaryEntry("RANGE1", treeArea.SelectedNode.Parent.Parent.Name));
                        alCondition.Add(new DictionaryEntry("RANGE2", treeArea.SelectedNode.Parent.Name));
                        alCondition.Add(new DictionaryEntry("RANGE3", treeArea.SelectedNode.Name));
                    }
                }

                ArrayList alItem = new ArrayList();
                alItem.Add("ID");
                alItem.Add("NAME");
                alItem.Add("CVNAME");
                alItem.Add("RELATIVE");
                alItem.Add("TEL");
                alItem.Add("HANDPHONE");
                alItem.Add("HID");
                alItem.Add("RANGE");
                alItem.Add("RANGE1");
                alItem.Add("RANGE2");
                alItem.Add("RANGE3");
                alItem.Add("RANGE2CODE");
                alItem.Add("RANGE3CODE");
                alItem.Add("RANGE2BOSS");

                alItem.Add("SEX");

                string strQryP = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(alItem, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", alCondition, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND);

                // 추가 명령시
                SetState1Condition();

                StringBuilder sbAttendQry = new StringBuilder();

                int[] arrWeeks = new int[5];
                int iCurWeek;
                int iLastWeek;
                string strTmpCurTime;


                iCurWeek = int.Parse(txtWeek.Text);
                iLastWeek = 0;
                strTmpCurTime = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString() + "-" + "12-31";
                iLastWeek = IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(System.DateTime.Parse(strTmpCurTime));

                for (int i = 0; i < 5; i++)
                {
                    arrWeeks[i] = iCurWeek - i - 1;

                    if (arrWeeks[i] < 1)
                    {
                        arrWeeks[i] += iLastWeek;
                    }

                    PreWeekFieldName[i] = "W" + string.Format("{0:D2}", arrWeeks[i]);
                }

                CurWeekFieldName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                CurReasonFieldName = "REASON" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                alItem.Clear();
                alItem.Add("P_Temp.ID");
                alItem.Add("P_Temp.NAME");
                alItem.Add("CVNAME");
                alItem.Add("RELATIVE");
                alItem.Add("M5");
                alItem.Add("M4");
                alItem.Add("M3");
                alItem.Add("M2");
                alItem.Add("M1");
                alItem.Add("C1");
                alItem.Add("TEL");
                alItem.Add("HANDPHONE");
                alItem.Add("R1");
                alItem.Add("HID");
                alItem.Add("U");
                alItem.Add("RANGE");
                alItem.Add("RANGE1");
                alItem.Add("RANGE2");
                alItem.Add("RANGE3");
                alItem.Add("RANGE2CODE");
                alItem.Add("RANGE3CODE");

                alItem.Add("RANGE2BOSS");


                alItem.Add("SEX");

                sbAttendQry.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(alItem) + " FROM ");
                sbAttendQry.AppendLine("(" + strQryP + ")");
                sbAttendQry.AppendLine(" AS P_Temp LEFT OUTER JOIN ");

                // Same week splitting as the parameterless overload, but both branches order by
                // RANGE2CODE and ID, and the outer select has no RANGE2BOSS1, BIRTH, CVNAME1,
                // STATE or RVORD columns.
                if (arrWeeks[4] < iCurWeek)
                {
                    alItem.Clear();
                    alItem.Add("ID");
                    alItem.Add(new DictionaryEntry(PreWeekFieldName[4], "M5"));
                    alItem.Add(new DictionaryEntry(PreWeekFieldName[3], "M4"));
                    alItem.Add(new DictionaryEntry(PreWeekFieldName[2], "M3"));
                    alItem.Add(new DictionaryEntry(PreWeekFieldName[1], "M2"));
                    alItem.Add(new DictionaryEntry(PreWeekFieldName[0], "M1"));
                    alItem.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                    alItem.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
                    alItem.Add("U");

                    sbAttendQry.AppendLine(" ( " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(alItem) + " FROM " + this.TableName + " WHERE YEAR = " + strCurSession + ") AS ATT_Temp ON P_Temp.ID = ATT_Temp.ID ORDER BY RANGE2CODE, P_Temp.ID");
                }
                else
                {
                    alItem.Clear();
                    alItem.Add("ID");

                    for (int i = 0; i < 5; i++)
                    {
                        if (arrWeeks[i] < iCurWeek)
                            alItem.Add(new DictionaryEntry(PreWeekFieldName[i], string.Format("M{0}", i + 1)));
                    }

                    alItem.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                    alItem.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
                    alItem.Add("U");

                    sbAttendQry.AppendLine(" ( " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(alItem) + " FROM " + this.TableName + " WHERE YEAR = " + strCurSession + ") AS ATT_Temp ON P_Temp.ID = ATT_Temp.ID LEFT OUTER JOIN ");

                    alItem.Clear();
                    alItem.Add("ID");

                    for (int i = 0; i < 5; i++)
                    {
                        if (arrWeeks[i] > iCurWeek)
                            alItem.Add(new DictionaryEntry(PreWeekFieldName[i], string.Format("M{0}", i + 1)));
                    }

                    string strLastSession = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString()));
                    sbAttendQry.AppendLine(" ( " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(alItem) + " FROM " + this.TableName + " WHERE YEAR = " + strLastSession + ") AS ATT_Temp1 ON P_Temp.ID = ATT_Temp1.ID ORDER BY RANGE2CODE, P_Temp.ID ");

                }

                // Only the ref parameter receives the data; on failure DisplayError runs and
                // DsAttend keeps its prior value.
                DsAttend = DataAccess.GetDataSet(sbAttendQry.ToString());
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        //그룹을 채운다.
        //
        private void FillRangeTreeInfo()
        {
            try
            {

                // Groups are read for the calendar year of the picked date, so ChangeDate must run
                // first; the Load handler calls it before this method.
                String strLstCode = monthWeekPicker.SelectionStart.Year.ToString();

                //1단계 노드 채움
                //
                ArrayList array1 = IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type4(strLstCode, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, "","","","",1);

                // Only level 1 is limited by the configured code range; each deeper call passes
                // the parent values as text plus the level number 2, 3 or 4. Each node takes the
                // value as Text and the key as Name, which is why the two FillAttendInfo overloads
                // can filter by either. One lookup runs per node above the fourth level.
                foreach (IxveNix.Win.Structs.DictionaryEntryPair deRange1 in array1)
                {
                    TreeNode node = new TreeNode();

                    node.Text = deRange1.Value.ToString();
                    node.Name = deRange1.Key;
                    // Nodes are appended to whatever the tree already holds; the Load handler
                    // calls this once when the form opens.
                    treeArea.Nodes.Add(node);

                    //2단계 노드 채움
                    //
                    ArrayList array2 = IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type4(strLstCode ,"","", deRange1.Value.ToString(),"","","",2);

                    foreach (IxveNix.Win.Structs.DictionaryEntryPair deRange2 in array2)
                    {
                        TreeNode node1 = new TreeNode();

                        node1.Text = deRange2.Value.ToString();
                        node1.Name = deRange2.Key;
                        node.Nodes.Add(node1);

                        //3단계 노드 채움
                        //
                        ArrayList array3 = IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type4(strLstCode ,"","", deRange1.Value.ToString(), deRange2.Value.ToString(),"","",3);

                        foreach (IxveNix.Win.Structs.DictionaryEntryPair deRange3 in array3)
                        {
                            TreeNode node2 = new TreeNode();

                            node2.Text = deRange3.Value.ToString();
                            node2.Name = deRange3.Key;
                            node1.Nodes.Add(node2);

                            //4단계 노드 채움
                            //
                            ArrayList array4 = IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type4(strLstCode ,"","", deRange1.Value.ToString(), deRange2.Value.ToString(), deRange3.Value.ToString(),"",4);

                            foreach (IxveNix.Win.Structs.DictionaryEntryPair deRange4 in array4)
                            {
                                TreeNode node3 = new TreeNode();

                                node3.Text = deRange4.Value.ToString();
                                node3.Name = deRange4.Key;
                                node2.Nodes.Add(node3);
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                DisplayError(this.Name ,exp.Message, exp);
            }
            finally
            {
            }
        }

        //그룹이 선택되었을때이다.
        //
        private void treeArea_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (treeArea.SelectedNode == null)
                {
                    return;
                }

                // The visit grid, visit editors, photo and yearly strip are reset before the new
                // list loads, with -1 passed as the member ID to the two grid loaders.
                FillVisitInfo("-1");
                ClearVisitPanelInfo();
                this.ClearPictureInfo();
                FillPersonAtt("-1");

                // MakeAtt runs before FillAttendInfo so that every listed member already has an
                // ATT_TMP row for the session; the bulk buttons only update existing rows, and
                // CallAttend then finds a U value instead of inserting.
                MakeAtt();
                FillAttendInfo();
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }


        // 폼이 LOAD 될때 출석내역을 불러온다.
        //
        private void 목장예배출결_Load(object sender, EventArgs e)
        {
            try
            {
                // The owner must be an MDIForm; otherwise the cast throws and the rest of the
                // setup is skipped and reported through DisplayError.
                _mdiForm = (MDIForm)this.Owner;

                // The hidden state combo is filled and then its last value restored from the
                // registry entry written by cboState1_SelectedIndexChanged.
                IxveNix.Win.DimodeUtils.DefineLists.FillState1Type1(ref cboState1);

                cboState1.Text = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("ATT_F", "STATE1");

                // ChangeDate snaps the calendar to a Sunday and sets timeWeek and txtWeek before
                // anything reads them; FillRangeTreeInfo below uses the calendar year.
                ChangeDate();

                // These settings override the Designer's read-only grid so R1 can be typed into;
                // ApplyStyleAttend still locks every other column on each load.
                DvAttend.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                DvAttend.DefaultCellStyle.Font = new Font("굴림", 9);
                DvAttend.ReadOnly = false;
                DvAttend.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

                // Visit rows wrap and grow to fit their text so long visit notes stay readable in
                // the narrow grid.
                DvVisit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                this.DvVisit.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                this.DvVisit.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

                FillRangeTreeInfo();

                // The logged-in user becomes the default first visitor, with ID, until
                // ClearVisitPanelInfo or a visit row replaces them.
                txtP1.Text = Constants.Login.USERNAME;
                txtP1ID.Text = Constants.Login.USERPID;

                // Loads the user's multi-seek definitions into the combo; a selection there runs
                // comboMultiSeekDef_SelectedIndexChanged, which builds the attendance list.
                IxveNix.Win.DimodeUtils.DefineLists.FillMultiSeekDefLevel1(ref comboMultiSeekDef, Constants.Login.USERPID);

                _gridPosition = new Point(DvAttend.Location.X, DvAttend.Location.Y);
                _gridWidth = DvAttend.Width;

                // The whole visit panel is shown only to users with IS_VISIT set.
                dimodeGroupBoxVisit.Visible = Constants.Login.IS_VISIT;
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        //월별주 콤보박스가 변경되었을때 이다.
        //
        private void monthWeekPicker_DateSelected(object sender, DateRangeEventArgs e)
        {
            try
            {
                // Re-derives the week and reloads with the current tree and definition filters;
                // MakeAtt is not repeated on a date change.
                ChangeDate();
                FillAttendInfo();
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }


        //월별주 날짜가 변경되었을때이다.
        //
        private void ChangeDate()
        {
            try
            {
                // Moves the selection back to the Sunday of its week: DayOfWeek's hash code is its
                // numeric value, Sunday being 0, so a Wednesday (3) goes back three days and a
                // Sunday stays where it is.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays
                            (-monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));

                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");

                // txtWeek receives the week number of that Sunday from Code.GetWeekOfYear;
                // FillAttendInfo, SetDataType3 and the bulk buttons parse it to build W-column
                // names.
                txtWeek.Text = IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(monthWeekPicker.SelectionStart).ToString();
            }
            finally
            {
            }
        }

        //심방내역을 채운다.
        //
        private void FillVisitInfo(string ID)
        {
            DataSet ds = null;
            String hID = String.Empty;

            try
            {

                StringBuilder sbQry = new StringBuilder();

                StringBuilder sbCondition = new StringBuilder();

                // 먼져 교번을 구한다.
                sbCondition.AppendLine(" SELECT ID, HID FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                // The ID is converted with Convert.ToDecimal, so it must be numeric; a blank value
                // throws to the caller, since this method has no catch.
                sbCondition.AppendLine(" WHERE ID =" + Convert.ToDecimal(ID));

                // The grid is emptied before the lookup, so when no person row has the ID and the
                // early return below is taken, the grid stays blank.
                DvVisit.DataSource = null;


                ds = DataAccess.GetDataSet(sbCondition.ToString());
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                // Visits are stored per HID: a member with no HID uses its own ID, so members
                // sharing an HID see the same visit list.
                if (ds.Tables[0].Rows[0]["HID"] == System.DBNull.Value || ds.Tables[0].Rows[0]["HID"].ToString().Equals(""))
                    hID = ds.Tables[0].Rows[0]["ID"].ToString();
                else
                    hID = ds.Tables[0].Rows[0]["HID"].ToString();

                ArrayList alItem = new ArrayList();
                alItem.Add("P1");
                alItem.Add("P1ID");
                alItem.Add("P2");
                alItem.Add("P2ID");
                alItem.Add("DAY");

                // CONT is decrypted in the query with the environment key, and the conditions keep
                // only rows of this HID whose DELETE_FLAG is S.
                alItem.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT");
                
                alItem.Add("FOLLOW");
                alItem.Add("U");

                ArrayList alCondition = new ArrayList();
                alCondition.Add(new DictionaryEntry("HID", Convert.ToDecimal(hID)));
                alCondition.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                // Prime pastors and admins see every row; anyone else sees rows whose ilevel is 비밀
                // or 비공개 only when their own ID is P1, P2 or P5 of that visit.
                if (Constants.Login.IS_PRIMEPASTOR)
                {

                }
                else if (Constants.Login.IS_ADMIN)
                {

                }
                else
                {
                    alCondition.Add(new DictionaryEntry(string.Empty, "(case when (isnull(ilevel, '')='비밀' or isnull(ilevel, '')='비공개') then case when (p1id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p2id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p5id =  " + Convert.ToDecimal(Constants.Login.USERPID) + ") then '1' else '0' end else '1' end) = '1'"));
                }

                // A second filter follows the permission codes for non-admins: prime pastors and
                // VAR add nothing, VRR limits to members whose RANGE or SRANGE chain, down to
                // m_RangeLevel 1, 2 or 3, lies in the user's range lists, VPR limits to visits
                // with the user as P1, P2 or P5, and any other user gets an ID condition of
                // -9999999.
                if (Constants.Login.IS_ADMIN)
                {

                }
                else
                {
                    if (Constants.Login.IS_PRIMEPASTOR)
                    {
                    }
                    else if (Constants.Login.V_PERMCODE_VAR)
                    {
                    }
                    else if (Constants.Login.V_PERMCODE_VRR)
                    {
                        sbQry = new StringBuilder();

                        if (Constants.Login.m_RangeLevel.Equals(1))
                        {
                            sbQry.Append("  [ID] IN  ");
                            sbQry.Append("               (");
                            sbQry.Append("                   SELECT [ID] from " + IxveNix.Win.Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
                            sbQry.Append("               )  ");
                        }

                        if (Constants.Login.m_RangeLevel.Equals(2))
                        {
                            sbQry.Append("  [ID] IN  ");
                            sbQry.Append("               (");
                            sbQry.Append("                   SELECT [ID] from " + IxveNix.Win.Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");
                            sbQry.Append("               )  ");

                        }
                        if (Constants.Login.m_RangeLevel.Equals(3))
                        {
                            sbQry.Append("  [ID] IN  ");
                            sbQry.Append("               (");
                            sbQry.Append("                   SELECT [ID] from " + IxveNix.Win.Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");
                            sbQry.Append("               )  ");
                        }

                        alCondition.Add(new DictionaryEntry(string.Empty, sbQry.ToString()));
                    }
                    else if (Constants.Login.V_PERMCODE_VPR)
                    {
                        sbQry = new StringBuilder();

                        sbQry.Append(" (");
                        sbQry.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                        sbQry.Append(" )");

                        alCondition.Add(new DictionaryEntry(string.Empty, sbQry.ToString()));
                    }
                    else
                    {
                        alCondition.Add(new DictionaryEntry("ID", -9999999));
                    }
                }

                ArrayList alOrders = new ArrayList();
                alOrders.Add(new DictionaryEntry("DAY", "DESC"));

                // Rows come newest first by DAY.
                string strQry = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(alItem, IxveNix.Win.Constants.TblNm.V, alCondition, alOrders);

                ds = DataAccess.GetDataSet(strQry);

                // The selection handler is detached while binding so assigning DataSource does not
                // call FillVisitPanelInfo midway; setting CurrentCell to the first row's CONT
                // afterwards raises it once for the newest visit, filling the editors.
                DvVisit.CurrentCellChanged -= new EventHandler(this.DvVisit_CurrentCellChanged);

                DvVisit.DataSource = ds.Tables[0];

                DvVisit.CurrentCellChanged += new EventHandler(this.DvVisit_CurrentCellChanged);

                if (ds.Tables[0].Rows.Count != 0)
                {
                    DvVisit.CurrentCell = DvVisit.Rows[0].Cells["CONT"];
                }

                ApplyStyleVisit();
            }
            finally
            {
                if (ds != null)
                    ds.Dispose();
            }
        }

        //사진을 보여준다.
        //
        private void FillPictureInfo(string ID, string NAME)
        {
            try
            {

                // The photo is fetched by ID with the 개인 kind; txtName and txtID then identify the
                // member that btnNew and btnModify save visits under.
                picFace.Image = IxveNix.Win.DimodeUtils.ExtUtil.FillPicture(ID, "개인");

                this.txtName.Text = NAME;
                this.txtID.Text = ID;
            }
            finally
            {
            }
        }


        //심방에 대한 것을 보여준다.
        //
        private void FillVisitPanelInfo(int RowIndex)
        {
            try
            {

                // Cells are read by column name; a DBNull value shows as an empty string through
                // ToString.
                txtP1.Text = DvVisit.Rows[RowIndex].Cells["P1"].Value.ToString();
                txtP1ID.Text = DvVisit.Rows[RowIndex].Cells["P1id"].Value.ToString();
                txtP2.Text = DvVisit.Rows[RowIndex].Cells["P2"].Value.ToString();
                txtP2ID.Text = DvVisit.Rows[RowIndex].Cells["P2ID"].Value.ToString();
                timeDAY.timeDateValue = DvVisit.Rows[RowIndex].Cells["DAY"].Value.ToString();
                memoCont.Text = DvVisit.Rows[RowIndex].Cells["CONT"].Value.ToString();
                memoFollow.Text = DvVisit.Rows[RowIndex].Cells["follow"].Value.ToString();

                // Edit buttons follow the permission codes: admins and VAU always get them, VRU
                // only when Constants.VisitRange accepts the member in txtID for the user's range
                // lists, VPU only when Constants.VisitMy accepts the row's U value, and everyone
                // else loses them. Visibility is recalculated only when a visit row becomes
                // current.
                if (Constants.Login.IS_ADMIN)
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                }
                else
                {
                    if (Constants.Login.V_PERMCODE_VAU)
                    {
                        btnNew.Visible = true;
                        btnModify.Visible = true;
                        btnDelete.Visible = true;
                    }
                    else if (Constants.Login.V_PERMCODE_VRU)
                    {

                        if ( Constants.VisitRange(txtID.Text, Constants.Login.m_RangeLevel,Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3))
                        {
                            btnNew.Visible = true;
                            btnModify.Visible = true;
                            btnDelete.Visible = true;
                        }
                        else
                        {
                            btnNew.Visible = false;
                            btnModify.Visible = false;
                            btnDelete.Visible = false;
                        }
                    }
                    else if (Constants.Login.V_PERMCODE_VPU)
                    {
                        if (Constants.VisitMy(DvVisit.Rows[RowIndex].Cells["U"].Value.ToString()))
                        {
                            btnNew.Visible = true;
                            btnModify.Visible = true;
                            btnDelete.Visible = true;
                        }
                        else
                        {
                            btnNew.Visible = false;
                            btnModify.Visible = false;
                            btnDelete.Visible = false;
                        }
                    }
                    else
                    {
                        btnNew.Visible = false;
                        btnModify.Visible = false;
                        btnDelete.Visible = false;
                    }
                }
            }
            finally
            {
            }
        }

        //심방 패널이 초기화 된다.
        //
        private void ClearVisitPanelInfo()
        {
            try
            {
                // Empties visitors and notes and resets the visit date to today as yyyy-MM-dd; the
                // member name and ID are kept, so a new visit can be entered for the same member.
                txtP1.Text = string.Empty;
                txtP1ID.Text = string.Empty;
                txtP2.Text = string.Empty;
                txtP2ID.Text = string.Empty;
                timeDAY.timeDateValue = DateTime.Now.ToString("yyyy'-'MM'-'dd");
                memoCont.Text = string.Empty;
                memoFollow.Text = string.Empty;
            }
            finally
            {
            }
        }
        
        //출석표의 선택한 줄이 변경되었을때 이다.
        //
        private void DvAttend_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null while the grid is empty or being rebound, and the handler
                // skips that case.
                if (DvAttend.CurrentRow == null)
                    return;

                // Order matters: the visit editors are cleared first, then FillPictureInfo sets
                // txtID and txtName for the selected member, and the visit list and yearly strip
                // are loaded for the same ID.
                ClearVisitPanelInfo();

                FillPictureInfo(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString());

                FillVisitInfo(DvAttend.CurrentRow.Cells["ID"].Value.ToString());

                FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString());
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        // 심방표에서 선택한 목록이 바뀌었을때 이다.
        //
        private void DvVisit_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (DvVisit.CurrentRow == null)
                    return;

                // Reloads the editors and the edit button visibility from the newly current visit
                // row.
                FillVisitPanelInfo(DvVisit.CurrentRow.Index);
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }


        // 지움 버튼이 클릭되었을때 이다.
        //
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearVisitPanelInfo();
            }
            finally
            {
            }
        }

        // 추가 버튼 클릭시
        //
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {

                // A name is present only after a member row was selected, because txtName is
                // disabled and filled by FillPictureInfo; the first visitor's name is required as
                // well.
                if (txtName.Text.Equals(string.Empty))
                {
                    InformationMessage("심방대상자 입력이 비어 있습니다.");
                    txtName.Focus();
                    return;
                }


                if (txtP1.Text.Equals(string.Empty))
                {
                    InformationMessage("심방자 1의 이름을 입력하세요.");
                    txtP1.Focus();
                    return;
                }

                // 교번을 구한다.
                String hID = String.Empty;

                // HID is taken from the member record only when the lookup returns exactly one
                // row; otherwise it stays empty and goes through Code.GetZero before the decimal
                // conversion.
                if (!this.txtID.Text.Trim().Equals(""))
                {
                    DataTable dt2 = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtID.Text.Trim());

                    if (dt2.Rows.Count == 1)
                    {
                        hID = dt2.Rows[0]["HID"].ToString();
                    }
                }

                ArrayList alItemValue = new ArrayList();
                alItemValue.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                alItemValue.Add(new DictionaryEntry("NAME", txtName.Text));
                alItemValue.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));
                alItemValue.Add(new DictionaryEntry("HID", Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(hID))));
                alItemValue.Add(new DictionaryEntry("P1", txtP1.Text));

                // An empty visitor ID is stored as an empty string; a filled one is converted to
                // decimal, so the ID boxes must hold digits, as the name lookup in the Leave
                // handlers supplies.
                if (txtP1ID.Text.Equals(string.Empty))
                    alItemValue.Add(new DictionaryEntry("P1ID", txtP1ID.Text));
                else
                    alItemValue.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));

                alItemValue.Add(new DictionaryEntry("P2", txtP2.Text));

                if (txtP2ID.Text.Equals(string.Empty))
                    alItemValue.Add(new DictionaryEntry("P2ID", txtP2ID.Text));
                else
                    alItemValue.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));

                // CONTENC receives an encrypt function call wrapped around the memo text;
                // apostrophes are removed from the text rather than doubled, so they cannot end
                // the SQL literal and the saved note has none.
                alItemValue.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('"+Constants.EVNKEY+"', '" + memoCont.Text.Replace("'", "") + "')"));
                alItemValue.Add(new DictionaryEntry("follow", memoFollow.Text));

                string strQryP = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.V, alItemValue);

                // Execute also receives the form name, the button caption, the member ID and the
                // name; a return of 0 is turned into an exception so DisplayError reports it.
                int iReturn = DataAccess.Execute(strQryP, this.Name, ((IxveNix.Win.Controls.DimodeButton)sender).Text, txtID.Text, txtName.Text);

                if (iReturn == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The list is reloaded for the member, and making the last row current refreshes
                // the editors.
                FillVisitInfo(txtID.Text.Trim());

                if (DvVisit.Rows.Count > 0)
                    DvVisit.CurrentCell = DvVisit.Rows[DvVisit.Rows.Count - 1].Cells["CONT"];
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }
        // 수정버튼이 클릭됐을때이다.
        //
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {

                // A current visit row is required, because its U value selects the record to
                // update.
                if (DvVisit.CurrentRow == null)
                {
                    InformationMessage("수정할 심방을 선택해주세요.");
                    return;
                }

                // 교번을 구한다.
                String hID = String.Empty;

                if (!this.txtID.Text.Trim().Equals(""))
                {
                    DataTable dt2 = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtID.Text.Trim());

                    if (dt2.Rows.Count == 1)
                    {
                        hID = dt2.Rows[0]["HID"].ToString();
                    }
                }

                // The value list is built exactly as in btnNew_Click, so both paths store the same
                // fields in the same forms.
                ArrayList alItemValue = new ArrayList();
                alItemValue.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                alItemValue.Add(new DictionaryEntry("NAME", txtName.Text));
                alItemValue.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));
                alItemValue.Add(new DictionaryEntry("HID", Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(hID))));
                alItemValue.Add(new DictionaryEntry("P1", txtP1.Text));

                if (txtP1ID.Text.Equals(string.Empty))
                    alItemValue.Add(new DictionaryEntry("P1ID", txtP1ID.Text));
                else
                    alItemValue.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));

                alItemValue.Add(new DictionaryEntry("P2", txtP2.Text));

                if (txtP2ID.Text.Equals(string.Empty))
                    alItemValue.Add(new DictionaryEntry("P2ID", txtP2ID.Text));
                else
                    alItemValue.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));

                alItemValue.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCont.Text.Replace("'", "") + "')"));

                alItemValue.Add(new DictionaryEntry("follow", memoFollow.Text));

                ArrayList alCondition = new ArrayList();
                alCondition.Add(new DictionaryEntry("U", DvVisit.CurrentRow.Cells["U"].Value.ToString()));

                string strQryP = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.V, alItemValue, alCondition);

                int iReturn = DataAccess.Execute(strQryP, this.Name, ((IxveNix.Win.Controls.DimodeButton)sender).Text, txtID.Text, txtName.Text);

                if (iReturn == 0)
                    throw new Exception("수정하기가 실패하였습니다.");

                // The U value is read before FillVisitInfo rebinds the grid, then
                // ColumnContainsIndex finds the row carrying it again, so the edited visit stays
                // selected even when its new date moves it in the DAY order.
                string strMsgCode = DvVisit.CurrentRow.Cells["U"].Value.ToString();

                FillVisitInfo(txtID.Text.Trim());

                DvVisit.CurrentCell = DvVisit.Rows[DvVisit.ColumnContainsIndex("U", strMsgCode)].Cells["CONT"];
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        // 삭제버튼이 클릭됐을때 이다.
        //
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {

                if (DvVisit.CurrentRow == null)
                {
                    InformationMessage("삭제할 심방을 선택해주세요");
                    return;
                }

                ArrayList alCondition = new ArrayList();
                // The delete is keyed by the current row's U value only.
                alCondition.Add(new DictionaryEntry("U", DvVisit.CurrentRow.Cells["U"].Value.ToString()));

                string strQryP = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.V, alCondition);

                int iReturn = DataAccess.Execute(strQryP, this.Name, ((IxveNix.Win.Controls.DimodeButton)sender).Text, txtID.Text, txtName.Text);

                if (iReturn == 0)
                    throw new Exception("삭제하기가 실패하였습니다.");

                // The index is taken before the reload; afterwards the row above the deleted one
                // becomes current, or the first row when the deleted row was first. Example:
                // deleting row 3 selects row 2; deleting row 0 raises the index to 1 and selects
                // row 0. An emptied list selects nothing.
                int iPreIndex = DvVisit.CurrentRow.Index;

                // The reload uses the attendance grid's current member ID rather than txtID.
                FillVisitInfo(DvAttend.CurrentRow.Cells["ID"].Value.ToString());

                if (iPreIndex == 0)
                    iPreIndex++;

                if (DvVisit.Rows.Count != 0)
                    DvVisit.CurrentCell = DvVisit.Rows[iPreIndex - 1].Cells["CONT"];
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }
        //출석을 호출한다.
        //
        private void CallAttend(int ColumnIndex, object sender)
        {
            try
            {
                if (DvAttend.CurrentRow == null)
                    return;

                // Only the C1 and R1 columns write anything; any other column returns without
                // effect.
                if (ColumnIndex != DvAttend.Columns["C1"].Index && ColumnIndex != DvAttend.Columns["R1"].Index) return;

                ArrayList alQuery = new ArrayList();

                Boolean bIsInsert = false;


                ArrayList alAttLog = new ArrayList();

                IxveNix.Win.DimodeUtils.DimodeAtt da = IxveNix.Win.DimodeUtils.DimodeAtt.Instance;

                string strPrevTime = da.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                string strPre = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(strPrevTime);
                // Session year of the picked date; an inserted row is keyed by it, and the U
                // read-back below filters on it too.
                string strCurSession = da.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());


                //1. 처음 출석 부를때
                //
                if (DvAttend.CurrentRow.Cells["U"].Value == null || DvAttend.CurrentRow.Cells["U"].Value.ToString().Equals(""))
                {

                    // An empty U means no ATT_TMP row is known for this member and session, so a
                    // new row is inserted with YEAR, ID and NAME plus either O in the current week
                    // column or the typed reason. CurWeekFieldName and CurReasonFieldName come
                    // from the last FillAttendInfo.
                    ArrayList alItem = new ArrayList();
                    alItem.Add(new DictionaryEntry("YEAR", strCurSession));
                    alItem.Add(new DictionaryEntry("ID", DvAttend.CurrentRow.Cells["ID"].Value.ToString()));
                    alItem.Add(new DictionaryEntry("NAME", DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));

                    if (ColumnIndex == DvAttend.Columns["C1"].Index)
                        alItem.Add(new DictionaryEntry(CurWeekFieldName, "O"));
                    else if (ColumnIndex == DvAttend.Columns["R1"].Index)
                        alItem.Add(new DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells["R1"].Value.ToString()));


                    alAttLog.Add(new DictionaryEntry(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));

                    string strQry = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(TableName, alItem);

                    alQuery.Add(strQry);

                    bIsInsert = true;
                }
                // 2. 한번이상 부른경우
                else
                {
                    // With a U value the existing row is updated by U: a C1 action stores
                    // Code.GetAttValueType1 of the cell's current value, an R1 action stores the
                    // R1 text.
                    ArrayList alItemValue = new ArrayList();

                    if (ColumnIndex == DvAttend.Columns["C1"].Index)
                    {
                        alItemValue.Add(new DictionaryEntry(CurWeekFieldName, IxveNix.Win.DimodeUtils.Code.GetAttValueType1(DvAttend.CurrentRow.Cells["C1"].Value.ToString())));
                    }
                    else if (ColumnIndex == DvAttend.Columns["R1"].Index)
                    {
                        alItemValue.Add(new DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells["R1"].Value.ToString()));
                    }

                    alAttLog.Add(new DictionaryEntry(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));

                    ArrayList alCondition = new ArrayList();
                    alCondition.Add(new DictionaryEntry("U", DvAttend.CurrentRow.Cells["U"].Value.ToString()));

                    string strQry = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(TableName, alItemValue, alCondition);

                    alQuery.Add(strQry);
                }

                //3. 쿼리 실행
                int iReturn = DataAccess.ExecuteMultiple(alQuery, this.Name, "출석표");

                // A return of 0 raises an exception before the grid is touched, so the cell keeps
                // its previous value on failure.
                if (iReturn == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The C1 cell is then recomputed with the same GetAttValueType1 call on its
                // pre-action value, so the grid shows the update path's stored value without a
                // reload.
                if (ColumnIndex == DvAttend.Columns["C1"].Index)
                {
                    DvAttend.CurrentRow.Cells["C1"].Value = IxveNix.Win.DimodeUtils.Code.GetAttValueType1(DvAttend.CurrentRow.Cells["C1"].Value.ToString());
                }

                // After an insert, U is read back by YEAR and ID and written into the row, so the
                // next action on this member takes the update path instead of inserting again. An
                // empty result shows a message and skips the strip refresh.
                if (bIsInsert)
                {

                    ArrayList alItems = new ArrayList();
                    alItems.Add("U");

                    ArrayList alCondition = new ArrayList();
                    alCondition.Add(new DictionaryEntry("YEAR", strCurSession));
                    alCondition.Add(new DictionaryEntry("ID", DvAttend.CurrentRow.Cells["ID"].Value.ToString()));

                    string strQry = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(alItems, TableName, alCondition);

                    DataSet ds = DataAccess.GetDataSet(strQry);

                    if (ds.Tables.Count == 0)
                    {
                        InformationMessage("출결 데이타가 없습니다.");
                        return;
                    }

                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        InformationMessage("출결 데이타가 없습니다.");
                        return;
                    }

                    DvAttend.CurrentRow.Cells["U"].Value = ds.Tables[0].Rows[0][0];
                    
                }

                // The yearly strip is reloaded so it shows the change for this member.
                FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString());

            }
            finally
            {
            }
        }

        //출석표의 셀이 클릭 됐을때
        //
        private void DvAttend_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int iIndex = e.ColumnIndex;

                // Column indexes 0 and 1 are ID and NAME in the bound order and open the member in
                // the main view; any other column on a data row goes to CallAttend, which ignores
                // all but C1 and R1, and the statistics are recounted. Header clicks on other
                // columns have RowIndex -1 and do nothing.
                if (iIndex == 0 || iIndex == 1)
                {
                    FillMainData();
                }
                else if (e.RowIndex > -1)
                {
                    CallAttend(e.ColumnIndex, sender);

                    FillStatistic();
                }
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        //출석표에서 키를 눌렀을때
        //
        private void DvAttend_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // When Space is already flagged as an input key it is forwarded to
                // DvAttend_KeyDown as a fresh Space event, which marks the current member in C1.
                if (e.IsInputKey)
                {
                    if (e.KeyCode == Keys.Space)
                    {
                        DvAttend_KeyDown(sender, new KeyEventArgs(Keys.Space));
                    }
                }
                else
                {
                    // Otherwise Enter sets the current cell to R1 of the row above, doing nothing
                    // on the first row, and Space moves the current cell to C1 of the current row.
                    if (e.KeyCode == Keys.Return)
                    {
                        if (DvAttend.CurrentRow.Index > 0)
                        {
                            DvAttend.CurrentCell = DvAttend.Rows[DvAttend.CurrentRow.Index - 1].Cells["R1"];
                        }
                    }
                    else if (e.KeyCode == Keys.Space)
                    {
                        DvAttend.CurrentCell = DvAttend.CurrentRow.Cells["C1"];
                    }
                }
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        //키를 눌렀을때
        //
        private void DvAttend_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Space always acts on C1, whatever column holds focus, and the statistic labels
                // are recounted afterwards.
                if (e.KeyCode == Keys.Space)
                {
                    CallAttend(DvAttend.Columns["C1"].Index, sender);

                    FillStatistic();
                }
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 전체 출력을 실행한다.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing works from _dataSetAttend, so nothing can be printed before a list has
                // been loaded.
                if (_dataSetAttend == null)
                {
                    InformationMessage("출력할 데이터가 없습니다. ");
                    return;
                }



                // Each Init must precede its Set: the Init methods create the print tables by
                // cloning sample query schemas, and the Set methods add rows to them. The tables
                // are rebuilt on every click, so earlier prints leave no rows behind.
                InitDataType1();
                SetDataType1();      // 출석 출력 소스

                InitDataType2();
                SetDataType2();      // 결석자 출력 소스

                InitDataType3();
                SetDataType3();      // 출석 통계

                InitDataType4();
                SetDataType4();      // 출결 출력 소스

                // The print form receives the four tables and the picked Sunday as yyyy-MM-dd, and
                // is shown modally with this form as owner.
                임의출결인쇄 fmPrint = new 임의출결인쇄();
                fmPrint.Owner = this;
                fmPrint._printTable1 = _printTable1;
                fmPrint._printTable2 = _printTable2;
                fmPrint._printTable3 = _printTable3;
                fmPrint._printTable4 = _printTable4;
                fmPrint.SelectedWeek = monthWeekPicker.SelectionStart.ToString("yyyy-MM-dd");
                fmPrint.ShowDialog();
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        private void 목장예배출결_FormClosed(object sender, FormClosedEventArgs e)
        {


        }

        // 결석자를 검색하여 검색결과 창에 보낸다.
        //
        private void btnSearchNotAttend_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid returns silently.
                if (DvAttend.Rows.Count == 0) return;

                ArrayList alCondition = new ArrayList();
                //출결에서 출석하지 않은 아이디만 조건에 넣는다.
                foreach (DataGridViewRow dr in DvAttend.Rows)
                {
                    // Every member whose C1 text is not exactly O counts as absent, blanks and any
                    // other mark included; their IDs become ID conditions.
                    if (!dr.Cells["C1"].Value.ToString().Equals("O"))
                        alCondition.Add(new DictionaryEntry("ID", dr.Cells["ID"].Value.ToString()));
                }

                if (alCondition.Count == 0)
                {
                    InformationMessage("조건에 해당하는 분이 없습니다.");
                    return;
                }

                ArrayList alOrders = new ArrayList();
                alOrders.Add("NAME");

                // With MAINNEWSTATESHOW set to Y the IDs become one IN condition plus the constant
                // terms 3=3 to 6=6, and a STATE count query over the same filter is built;
                // _lastQry is cleared before FillPerson and passed on after it, so the count gets
                // whatever FillPerson leaves there. Otherwise the ID conditions are joined with
                // OR.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList wherecondition = new ArrayList();
                    wherecondition.Add(new DictionaryEntry(string.Empty, IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition("ID", alCondition).Replace("WHERE", "")));
                    wherecondition.Add(new DictionaryEntry(string.Empty, "3=3"));
                    wherecondition.Add(new DictionaryEntry(string.Empty, "4=4"));
                    wherecondition.Add(new DictionaryEntry(string.Empty, "5=5"));
                    wherecondition.Add(new DictionaryEntry(string.Empty, "6=6"));

                    StringBuilder sbMainState = new StringBuilder();
                    sbMainState.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbMainState.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    sbMainState.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(wherecondition, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND));
                    sbMainState.AppendLine(" GROUP BY STATE ");

                    
                    _mdiForm._lastQry = "";
                    _mdiForm.ShowResForm("검색결과");
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(wherecondition, alOrders, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND);
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, sbMainState.ToString());
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alCondition, alOrders, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.OR);
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }


                // The search is written to history with the server date, the current time, the
                // user's details and the condition text.
                string SEARCH_YEAR = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string SEARCH_TIME = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                ArrayList alLog1 = new ArrayList();
                alLog1.Add(new DictionaryEntry("-1", "없음"));

                string strWhere = "다음 조건으로 검색합니다. " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(alCondition, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND).Replace("WHERE", "");

                DataAccess.WriteHistory(strWhere, this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alLog1, SEARCH_YEAR, SEARCH_TIME);
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        //셀의 값이 변경된다음 일때
        //
        private void DvAttend_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A finished edit in R1 saves the reason through CallAttend; ApplyStyleAttend
                // locks the other columns, so no other edit reaches this point.
                if (DvAttend.CurrentCell.OwningColumn.Name.Equals("R1") && DvAttend.CurrentCell.RowIndex != -1)
                {
                    CallAttend(DvAttend.Columns["R1"].Index, sender);
                }
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        //닫기 버튼 클릭
        //
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        //그룹명을 더블클릭할때이다.
        private void treeArea_DoubleClick(object sender, EventArgs e)
        {
            
        }


        //엑셀을 출력한다.
        //
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvAttend.Rows.Count == 0)
                    return;

                // Exports the attendance grid as displayed; an empty grid returns before this.
                IxveNix.Win.DimodeUtils.DimodeExcel de = new IxveNix.Win.DimodeUtils.DimodeExcel();
                de.ShowExcel(DvAttend);
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }


        //월별 출석현황을 보여줍니다.
        //
        private void FillPersonAtt(string strTargetId)
        {
            try
            {

                string strCurSession = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                //차수의 해당일을 구한다.
                StringBuilder sbQry = new StringBuilder();
                // The session has 53 weeks only when TBLDATENEW holds exactly one W53 row for it;
                // otherwise 52 week columns are selected.
                sbQry.AppendLine(" SELECT COUNT(*) ");
                sbQry.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.TBLDATENEW);
                sbQry.AppendLine(" WHERE WETC = 'W53' AND [YEAR] = '" + strCurSession + "'");

                int iSession = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2(sbQry.ToString());

                sbQry = new StringBuilder();
                if (iSession == 1)
                {
                    sbQry.AppendLine(" SELECT [ID] , NAME ");

                    // Each week column is aliased with the month and day of its date from
                    // GetDate1FromTBLDATENEW, two digits each joined by a hyphen, which costs one
                    // date lookup per week, 52 or 53 per call. A date that DateTime.Parse rejects
                    // aborts the load and is reported.
                    for (int i = 1; i < 54; i++)
                    {
                        string strWeek = "W" + string.Format("{0:D2}", i);
                        string strDate = IxveNix.Win.DimodeUtils.ExtUtil.GetDate1FromTBLDATENEW(strCurSession, strWeek);
                        System.DateTime dtDate = System.DateTime.Parse(strDate);

                        sbQry.AppendLine(" , " + strWeek + " AS [" + string.Format("{0:D2}", dtDate.Month) + "-" + string.Format("{0:D2}", dtDate.Day) + "]");
                    }

                    sbQry.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.ATT_TMP);
                    sbQry.AppendLine(" WHERE [YEAR]  = " + strCurSession);
                    // strTargetId is placed into the query unquoted, so it must be numeric.
                    sbQry.AppendLine(" AND [ID]  = " + strTargetId);
                }
                else
                {
                    sbQry.AppendLine(" SELECT [ID] , NAME ");

                    for (int i = 1; i < 53; i++)
                    {
                        string strWeek = "W" + string.Format("{0:D2}", i);
                        string strDate = IxveNix.Win.DimodeUtils.ExtUtil.GetDate1FromTBLDATENEW(strCurSession, strWeek);
                        System.DateTime dtDate = System.DateTime.Parse(strDate);

                        sbQry.AppendLine(" , " + strWeek + " AS [" + string.Format("{0:D2}", dtDate.Month) + "-" + string.Format("{0:D2}", dtDate.Day) + "]");
                    }

                    sbQry.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.ATT_TMP);
                    sbQry.AppendLine(" WHERE [YEAR]  = " + strCurSession);
                    sbQry.AppendLine(" AND [ID]  = " + strTargetId);
                }

                _dataSetPersonAtt = DataAccess.GetDataSet(sbQry.ToString());
                // The DataSet is stored in the field before styling because ApplyStylePersonAtt
                // reads its column count.
                dimodeDataGridViewPersonAtt.DataSource = _dataSetPersonAtt.Tables[0];
                this.ApplyStylePersonAtt();
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        //개인 출석현황의 컬럼 스타일 지정
        //
        private void ApplyStylePersonAtt()
        {
            try
            {
                dimodeDataGridViewPersonAtt.SuspendLayout();
                dimodeDataGridViewPersonAtt.ColumnsLabelText(new string[] { "아이디", "이름" });
                ArrayList alSize = new ArrayList();
                // Widths are built to match the column count: 80 for ID and name, then 50 for each
                // week, so 55 columns give 2 + 53 entries. Week columns from index 2 on are
                // centered.
                alSize.AddRange(new int[] { 80, 80 });

                for (int i = 0; i < _dataSetPersonAtt.Tables[0].Columns.Count - 2; i++)
                    alSize.Add(50);

                dimodeDataGridViewPersonAtt.ColumnsSize((int[])alSize.ToArray(typeof(int)));

                for (int i = 2; i < _dataSetPersonAtt.Tables[0].Columns.Count; i++)
                {
                    dimodeDataGridViewPersonAtt.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                dimodeDataGridViewPersonAtt.ResumeLayout();
            }
            finally
            {
            }
        }

        /// <summary>
        /// 사진을 정리한다.
        /// </summary>
        private void ClearPictureInfo()
        {
            try
            {
                // Clearing txtName also makes btnNew_Click refuse to add a visit until another
                // member is selected.
                picFace.Image = null;

                this.txtName.Text = "";
                this.txtID.Text = "";
            }
            finally
            {
            }
        }


        /// <summary>
        /// TBL_ATT_TMP 테이블을 만든다.
        /// </summary>
        private void MakeAtt()
        {
            try
            {
                StringBuilder sbQry = new StringBuilder();

                ArrayList alCondition = new ArrayList();

                string strCurYear = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                //조건 정리
                //
                string strQryLv1Condition = string.Empty;
                string strQryLv2Condition = string.Empty;

                // Member selection mirrors the parameterless FillAttendInfo: the optional tree
                // filter over RANGE or SRANGE by node Text, always ANDed with the multi-seek
                // definition filter, so the rows created match the rows that will be listed.
                if (chkNo.Checked)
                {
                    // 전체 선택 시
                    if (treeArea.SelectedNode != null)
                    {

                        if (treeArea.SelectedNode.Level == 0)
                        {
                            strQryLv1Condition = "(RANGE = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "' OR SRANGE = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "')";
                            alCondition.Add(new DictionaryEntry(string.Empty, strQryLv1Condition));
                        }
                        if (treeArea.SelectedNode.Level == 1)
                        {
                            strQryLv1Condition = "(RANGE = '" + treeArea.SelectedNode.Parent.Text.Replace("'", "''") + "' AND RANGE1 = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "')";
                            strQryLv2Condition = "(SRANGE = '" + treeArea.SelectedNode.Parent.Text.Replace("'", "''") + "' AND SRANGE1 = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "')";
                            alCondition.Add(new DictionaryEntry(string.Empty, strQryLv1Condition + " OR " + strQryLv2Condition));
                        }
                        if (treeArea.SelectedNode.Level == 2)
                        {
                            strQryLv1Condition = "(RANGE = '" + treeArea.SelectedNode.Parent.Parent.Text.Replace("'", "''") + "' AND RANGE1 = '" + treeArea.SelectedNode.Parent.Text.Replace("'", "''") + "' AND RANGE2 = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "')";
                            strQryLv2Condition = "(SRANGE = '" + treeArea.SelectedNode.Parent.Parent.Text.Replace("'", "''") + "' AND SRANGE1 = '" + treeArea.SelectedNode.Parent.Text.Replace("'", "''") + "' AND SRANGE2 = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "')";
                            alCondition.Add(new DictionaryEntry(string.Empty, strQryLv1Condition + " OR " + strQryLv2Condition));
                        }
                        if (treeArea.SelectedNode.Level == 3)
                        {
                            strQryLv1Condition = "(RANGE = '" + treeArea.SelectedNode.Parent.Parent.Parent.Text.Replace("'", "''") + "' AND RANGE1 = '" + treeArea.SelectedNode.Parent.Parent.Text.Replace("'", "''") + "' AND RANGE2 = '" + treeArea.SelectedNode.Parent.Text.Replace("'", "''") + "' AND RANGE3 = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "')";
                            strQryLv2Condition = "(SRANGE = '" + treeArea.SelectedNode.Parent.Parent.Parent.Text.Replace("'", "''") + "' AND SRANGE1 = '" + treeArea.SelectedNode.Parent.Parent.Text.Replace("'", "''") + "' AND SRANGE2 = '" + treeArea.SelectedNode.Parent.Text.Replace("'", "''") + "' AND SRANGE3 = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "')";
                            alCondition.Add(new DictionaryEntry(string.Empty, strQryLv1Condition + " OR " + strQryLv2Condition));
                        }
                    }
                    strQryLv1Condition = " ID  IN  (  SELECT  ID from  MULTI_SEEK_NAME  where DEFID = '" + comboMultiSeekDef.SelectedItemKey + "' ) ";
                    alCondition.Add(new DictionaryEntry(string.Empty, strQryLv1Condition));
                }
                else
                {
                    strQryLv1Condition = " ID  IN  (  SELECT  ID from  MULTI_SEEK_NAME  where DEFID = '" + comboMultiSeekDef.SelectedItemKey + "' ) ";
                    alCondition.Add(new DictionaryEntry(string.Empty, strQryLv1Condition));
                }

                //교적부 내의 기본 쿼리문을 작성한다.
                ArrayList alItem = new ArrayList();
                alItem.Add("ID");
                alItem.Add("NAME");
                alItem.Add("NAMEDISTINCT");

                SetState1Condition();

                StringBuilder sbQry1 = new StringBuilder();
                // Only ID, NAME and NAMEDISTINCT are selected; NAME and NAMEDISTINCT are
                // concatenated into the stored name.
                sbQry1.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(alItem, IxveNix.Win.Constants.TblNm.PTABLE, alCondition, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND));

                //그후 해당 출석에 쿼리문을 작성하여 통합 처리한다.
                //
                DataSet ds = DataAccess.GetDataSet(sbQry1.ToString());
                DataTable dt1 = ds.Tables[0];

                //존재하는지 검색하여 통합처리
                //
                foreach (DataRow dr in dt1.Rows)
                {
                    StringBuilder sbQuery = new StringBuilder();

                    // Each member is checked with its own query against ATT_TMP for the session
                    // year, one round trip per member, and a row is inserted only when none
                    // exists, so repeated calls add nothing new.
                    sbQuery.AppendLine(" SELECT * ");
                    sbQuery.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.ATT_TMP);
                    sbQuery.AppendLine(" WHERE [YEAR] = '" + strCurYear + "'");
                    sbQuery.AppendLine(" AND [ID] = " + dr["ID"]);

                    DataSet ds2 = DataAccess.GetDataSet(sbQuery.ToString());
                    DataTable dt2 = ds2.Tables[0];

                    if (dt2 == null || dt2.Rows.Count < 1)
                    {
                        //출석테이블에 정보를 추가한다.
                        //
                        string strTemp = dr["NAME"].ToString();
                        strTemp += dr["NAMEDISTINCT"].ToString();

                        ArrayList alItemValue = new ArrayList();
                        // The new row carries only ID, the session year as an integer and the
                        // combined name; its week columns stay empty until marked.
                        alItemValue.Add(new DictionaryEntry("ID", Convert.ToDecimal(dr["ID"])));
                        alItemValue.Add(new DictionaryEntry("YEAR", Convert.ToInt32(strCurYear)));
                        alItemValue.Add(new DictionaryEntry("NAME", strTemp));

                        string strQry = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.ATT_TMP, alItemValue);

                        strQry = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.ATT_TMP, alItemValue);

                        int iReturn = DataAccess.Execute(strQry,this.Name,"출결","-1","없음");
                    }
                }
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 출석원 출력시에 마지막 조건을 건다.
        /// </summary>
        private void SetState1Condition()
        {
            try
            {
                // The fragment is rebuilt on each call from cboState1: the combined adult,youth
                // text gives an OR over both names, each single configured name gives an equality,
                // and anything else becomes AND ( 1 = 1 ), so SetDataType3 can always append it.
                _strState1 = string.Empty;

                if (cboState1.Text.Equals(IxveNix.Win.Constants.StDf.TADULTNAME + "," + IxveNix.Win.Constants.StDf.TYOUTHNAME))
                    _strState1 = " AND ( STATE1 = '" + IxveNix.Win.Constants.StDf.TADULTNAME + "' OR STATE1 = '" + IxveNix.Win.Constants.StDf.TYOUTHNAME + "') ";
                else if (cboState1.Text.Equals(IxveNix.Win.Constants.StDf.TADULTNAME))
                    _strState1 = " AND ( STATE1 = '" + IxveNix.Win.Constants.StDf.TADULTNAME + "') ";
                else if (cboState1.Text.Equals(IxveNix.Win.Constants.StDf.TYOUTHNAME))
                    _strState1 = " AND ( STATE1 = '" + IxveNix.Win.Constants.StDf.TYOUTHNAME + "') ";
                else if (cboState1.Text.Equals(IxveNix.Win.Constants.StDf.TSCHOOLNAME))
                    _strState1 = " AND ( STATE1 = '" + IxveNix.Win.Constants.StDf.TSCHOOLNAME + "') ";

                if (_strState1.Trim().Equals(""))
                {
                    _strState1 = " AND ( 1 = 1 ) ";
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// 메인 처리
        /// </summary>
        private void FillMainData()
        {
            try
            {
                if (DvAttend.CurrentRow == null)
                    return;

                // An empty ID returns; otherwise the member is shown through the MDI owner.
                string strID = DvAttend.CurrentRow.Cells["ID"].Value.ToString();

                if (strID == "")
                    return;

                ArrayList al = new ArrayList();
                al.Add(new DictionaryEntry("ID", strID));

                ArrayList alOrder = new ArrayList();
                alOrder.Add(new DictionaryEntry("NAME", "ASC"));

                // With MAINNEWSTATESHOW Y this mirrors btnSearchNotAttend_Click for one ID,
                // opening 검색결과 with a STATE count; otherwise a select of the basic person columns
                // ordered by NAME goes to the owner's FillPerson.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList wherecondition = new ArrayList();
                    wherecondition.Add(new DictionaryEntry(string.Empty, IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition("ID", al).Replace("WHERE", "")));
                    wherecondition.Add(new DictionaryEntry(string.Empty, "3=3"));
                    wherecondition.Add(new DictionaryEntry(string.Empty, "4=4"));
                    wherecondition.Add(new DictionaryEntry(string.Empty, "5=5"));
                    wherecondition.Add(new DictionaryEntry(string.Empty, "6=6"));

                    StringBuilder sbMainState = new StringBuilder();
                    sbMainState.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbMainState.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    sbMainState.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(wherecondition, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND));
                    sbMainState.AppendLine(" GROUP BY STATE ");

                    _mdiForm._lastQry = "";
                    _mdiForm.ShowResForm("검색결과");
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(wherecondition, alOrder, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND);
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, sbMainState.ToString());
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    string strSQL = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(IxveNix.Win.DimodeUtils.PTable.BasicSelectItems, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", al, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.OR);
                    strSQL += IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(alOrder);

                    _mdiForm.FillPerson(strSQL);
                }
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        private void txtP1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving an empty box clears the first visitor's ID.
                if (txtP1.Text.Equals(""))
                {
                    txtP1ID.Text = string.Empty;
                    return;
                }

                Forms.공통.동명이인선택 fm = new Forms.공통.동명이인선택();
                // FindPidByNameLike resolves the typed name to a person; when either key or value
                // is null the typed text stays and the ID is untouched, otherwise both boxes take
                // the resolved ID and name.
                DictionaryEntry de = fm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtP1.Text, string.Empty);

                if (de.Key == null || de.Value == null) return;

                txtP1ID.Text = de.Key.ToString();
                txtP1.Text = de.Value.ToString();
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }
        
        private void txtP1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the name also clears the ID, so an ID never remains without its name.
                if (txtP1.Text.Equals(""))
                    txtP1ID.Text = "";
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        private void txtP2_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same resolution as txtP1_Leave, for the second visitor.
                if (txtP2.Text.Equals(""))
                {
                    txtP2ID.Text = string.Empty;
                    return;
                }

                Forms.공통.동명이인선택 fm = new Forms.공통.동명이인선택();
                DictionaryEntry de = fm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtP2.Text, string.Empty);

                if (de.Key == null || de.Value == null) return;

                txtP2ID.Text = de.Key.ToString();
                txtP2.Text = de.Value.ToString();
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        private void txtP2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps txtP2ID empty whenever txtP2 is emptied.
                if (txtP2.Text.Equals(""))
                    txtP2ID.Text = "";
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        private void timeDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        private void cboState1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Saves the choice under ATT_F, STATE1; the Load handler reads it back the next
                // time the form opens.
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT_F", "STATE1", cboState1.Text);
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 출석출력을 초기화 한다.
        /// </summary>
        private void InitDataType1()
        {
            try
            {
                // The sample query is run only for its schema: Clone copies the columns without
                // rows, giving an empty table that SetDataType1 fills.
                DataSet ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetSampleAttQuery());
                DataTable dt = ds.Tables[0];

                _printTable1 = dt.Clone();
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }


        /// <summary>
        /// 출석 출력을 보여준다.
        /// </summary>
        private void SetDataType1()
        {
            try
            {
                int iPos = 1;


                DataTable dt = _dataSetAttend.Tables[0];

                foreach (DataRow dr in dt.Rows)
                {
                    // One print row per loaded member, numbered from 1 in U; RANGETOTAL joins the
                    // four group names with spaces, and a DBNull part becomes an empty string, so
                    // A, B and two nulls give "A B  ".
                    DataRow dr1 = _printTable1.NewRow();

                    dr1["U"] = iPos;
                    dr1["RANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " " + dr["RANGE3"];
                    dr1["TEL"] = dr["TEL"];
                    dr1["HANDPHONE"] = dr["HANDPHONE"];
                    dr1["ID"] = dr["ID"];
                    dr1["HID"] = dr["HID"];
                    dr1["NAME"] = dr["NAME"];
                    dr1["CVNAME"] = dr["CVNAME"];
                    dr1["CVNAME1"] = dr["CVNAME1"];
                    dr1["STATE"] = dr["STATE"];
                    dr1["STATE1"] = dr["STATE1"];
                    dr1["M1"] = dr["M1"];
                    dr1["M2"] = dr["M2"];
                    dr1["M3"] = dr["M3"];
                    dr1["M4"] = dr["M4"];
                    dr1["M5"] = dr["M5"];
                    dr1["C1"] = dr["C1"];
                    dr1["R1"] = dr["R1"];
                    dr1["RANGE2BOSS"] = dr["RANGE2BOSS"];
                    dr1["RANGE2BOSS1"] = dr["RANGE2BOSS1"];

                    dr1["RANGE2CODE"] = dr["RANGE2CODE"];
                    dr1["RANGE3CODE"] = dr["RANGE3CODE"];
                    
                    iPos++;
                    _printTable1.Rows.Add(dr1);
                }
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }


        /// <summary>
        /// 결석자 출력을 초기화 한다.
        /// </summary>
        private void InitDataType2()
        {
            try
            {
                // Same sample schema as the other attendance print tables, cloned empty for
                // SetDataType2.
                DataSet ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetSampleAttQuery());
                DataTable dt = ds.Tables[0];

                _printTable2 = dt.Clone();
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }


        /// <summary>
        /// 결석자 출력을 보여준다.
        /// </summary>
        private void SetDataType2()
        {
            try
            {
                DataTable dt = _dataSetAttend.Tables[0];
                int iPos = 1;

                foreach (DataRow dr in dt.Rows)
                {
                    // Only members whose C1 is empty, DBNull included, are copied, and U numbers
                    // just these rows; a non-blank mark other than O is not treated as absent
                    // here, unlike btnSearchNotAttend_Click.
                    if (dr["C1"].ToString().Equals(""))
                    {
                        DataRow dr1 = _printTable2.NewRow();

                        dr1["U"] = iPos;
                        dr1["RANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " " + dr["RANGE3"];
                        dr1["TEL"] = dr["TEL"];
                        dr1["HANDPHONE"] = dr["HANDPHONE"];
                        dr1["ID"] = dr["ID"];
                        dr1["HID"] = dr["HID"];
                        dr1["NAME"] = dr["NAME"];
                        dr1["CVNAME"] = dr["CVNAME"];
                        dr1["STATE"] = dr["STATE"];
                        dr1["CVNAME1"] = dr["CVNAME1"];
                        dr1["STATE1"] = dr["STATE1"];
                        dr1["M1"] = dr["M1"];
                        dr1["M2"] = dr["M2"];
                        dr1["M3"] = dr["M3"];
                        dr1["M4"] = dr["M4"];
                        dr1["M5"] = dr["M5"];
                        dr1["C1"] = dr["C1"];
                        dr1["R1"] = dr["R1"];
                        dr1["RANGE2BOSS"] = dr["RANGE2BOSS"];
                        dr1["RANGE2BOSS1"] = dr["RANGE2BOSS1"];

                        dr1["RANGE2CODE"] = dr["RANGE2CODE"];
                        dr1["RANGE3CODE"] = dr["RANGE3CODE"];

                        iPos++;
                        _printTable2.Rows.Add(dr1);
                    }
                }
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 통계 출력을 초기화 한다.
        /// </summary>
        private void InitDataType3()
        {
            try
            {
                // Uses the statistic sample query, whose schema carries the count and rate columns
                // that SetDataType3 fills.
                DataSet ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetSampleAttStatisticQuery());
                DataTable dt = ds.Tables[0];

                _printTable3 = dt.Clone();
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 통계 출력을 보여준다.
        /// </summary>
        private void SetDataType3()
        {
            try
            {
                int iCurWeek = int.Parse(txtWeek.Text);
                int iLastWeek = 0;

                string strLastYearSunday = string.Empty;
                string strday = string.Empty;
                string strNowTime = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString() + "-" + "12-31";
                string strLastYear = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                string strLastSession = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(strLastYear);
                string strCurSession = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                // Previous week for the comparison: week 1 reaches back to the week number of
                // December 31 of the prior year, read from the previous session; any other week
                // uses iCurWeek minus 1 in the current session. Example: week 1 with a 52-week
                // prior year compares against W52 of the last session.
                if (iCurWeek == 1)
                {
                    iLastWeek = IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(System.DateTime.Parse(strNowTime));
                    strLastYearSunday = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(strNowTime);
                }
                else
                {
                    iLastWeek = iCurWeek - 1;
                    strLastYearSunday = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(strNowTime);
                }

                StringBuilder sbSQLQuery = new StringBuilder();

                // Top-level groups of the picked calendar year inside the configured code range
                // give one statistics row each, ordered by ID; with none, the method returns and
                // the table stays empty.
                sbSQLQuery.AppendLine(" SELECT [SECTION] FROM " + IxveNix.Win.Constants.TblNm.GROUP1);

                sbSQLQuery.AppendLine(" WHERE [YEAR] = " + monthWeekPicker.SelectionStart.Year.ToString());
                sbSQLQuery.AppendLine(" AND DEPTH = 1");
                sbSQLQuery.AppendLine(" AND [ID] BETWEEN " + IxveNix.Win.Constants.StDf.TRANGECODEFROM);
                sbSQLQuery.AppendLine(" AND " + IxveNix.Win.Constants.StDf.TRANGECODETO);
                sbSQLQuery.AppendLine(" ORDER BY [ID] ");

                DataSet dsRange1 = DataAccess.GetDataSet(sbSQLQuery.ToString());

                if (dsRange1.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                string strQuery = string.Empty;

                // _strState1 is appended to every member filter below.
                SetState1Condition();

                foreach (DataRow dr in dsRange1.Tables[0].Rows)
                {
                    DataRow dr1 = _printTable3.NewRow();
                    dr1["RANGE"] = dr["SECTION"].ToString();
                    dr1["DEPTH"] = 1;


                    string strAddRangeQuery = string.Empty;
                    // A member belongs to the group when RANGE or SRANGE equals its section name,
                    // with quotes doubled.
                    strAddRangeQuery = "(RANGE = '" + dr["SECTION"].ToString().Replace("'", "''") + "' OR SRANGE = '" + dr["SECTION"].ToString().Replace("'", "''") + "')";

                    strQuery = " SELECT COUNT(*) ";
                    strQuery = strQuery + " FROM " + IxveNix.Win.Constants.TblNm.P;
                    strQuery = strQuery + " WHERE " + strAddRangeQuery + _strState1;
                    // POPULATION counts the group's members; the next count takes the previous
                    // week's O marks from the session chosen above.
                    dr1["POPULATION"] = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(strQuery);

                    strQuery = " SELECT COUNT(*) ";
                    strQuery = strQuery + " FROM " + IxveNix.Win.Constants.TblNm.ATT;
                    strQuery += " WHERE ID IN (";
                    strQuery += "                SELECT ID ";
                    strQuery = strQuery + "                FROM " + IxveNix.Win.Constants.TblNm.P;
                    strQuery = strQuery + "                WHERE " + strAddRangeQuery + _strState1;
                    strQuery += "             )";

                    strQuery = strQuery + " AND W" + string.Format("{0:D2}", iLastWeek) + " = 'O' AND YEAR = " + (iCurWeek == 1 ? strLastSession : strCurSession);
                    dr1["LASTWEEK_ATTN"] = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(strQuery);


                    strQuery = " SELECT COUNT(*) ";
                    strQuery = strQuery + " FROM " + IxveNix.Win.Constants.TblNm.ATT;
                    strQuery += " WHERE ID IN (";
                    strQuery += "                SELECT ID ";
                    strQuery = strQuery + "                FROM " + IxveNix.Win.Constants.TblNm.P;
                    strQuery = strQuery + "                WHERE " + strAddRangeQuery + _strState1;
                    // Male and female counts are separate queries over this week's O marks,
                    // filtered on SEX 남 and 여; members with any other SEX value are left out of
                    // TOTAL.
                    strQuery += "                AND SEX = '남' ";
                    strQuery += "             )";

                    strQuery = strQuery + " AND W" + string.Format("{0:D2}", iCurWeek) + " = 'O' AND YEAR = " + strCurSession;
                    dr1["NUM_OF_MALE"] = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(strQuery);

                    strQuery = " SELECT COUNT(*) ";
                    strQuery = strQuery + " FROM " + IxveNix.Win.Constants.TblNm.ATT;
                    strQuery += " WHERE ID IN (";
                    strQuery += "                SELECT ID ";
                    strQuery = strQuery + "                FROM " + IxveNix.Win.Constants.TblNm.P;
                    strQuery = strQuery + "                WHERE " + strAddRangeQuery + _strState1;
                    strQuery += "                AND SEX = '여' ";
                    strQuery += "             )";

                    strQuery = strQuery + " AND W" + string.Format("{0:D2}", iCurWeek) + " = 'O' AND YEAR = " + strCurSession;
                    dr1["NUM_OF_FEMALE"] = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(strQuery);

                    // TOTAL is male plus female. Example: 12 and 18 give 30; with POPULATION 40
                    // the rate is 75, and with 27 last week RATIO2LAST_WEEK is 3. A zero or DBNull
                    // population gives a rate of 0.
                    dr1["TOTAL"] = Convert.ToDouble(dr1["NUM_OF_MALE"]) + Convert.ToDouble(dr1["NUM_OF_FEMALE"]);

                    if (dr1["POPULATION"] != System.DBNull.Value && !dr1["POPULATION"].ToString().Equals("0"))
                        dr1["ATTN_RATE"] = (Convert.ToDouble(dr1["TOTAL"]) / Convert.ToDouble(dr1["POPULATION"])) * 100;
                    else
                        dr1["ATTN_RATE"] = 0;

                    dr1["RATIO2LAST_WEEK"] = Convert.ToDouble(dr1["TOTAL"]) - Convert.ToDouble(dr1["LASTWEEK_ATTN"]);
                    _printTable3.Rows.Add(dr1);
                }
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 출석 출력을 초기화 한다.
        /// </summary>
        private void InitDataType4()
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetSampleAttQuery());
                DataTable dt = ds.Tables[0];

                _printTable4 = dt.Clone();
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }


        /// <summary>
        /// 출결 출력을 보여준다.
        /// </summary>
        private void SetDataType4()
        {
            try
            {
                // Works on a copy of the loaded table and carries RVNAME and RVORD, which the
                // other attendance print tables leave out.
                DataTable dt = _dataSetAttend.Tables[0].Copy();
                dt.DefaultView.Sort = "id";

                foreach (DataRow dr in dt.Rows)
                {
                    DataRow dr1 = _printTable4.NewRow();

                    dr1["RANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " " + dr["RANGE3"];
                    dr1["TEL"] = dr["TEL"];
                    dr1["HANDPHONE"] = dr["HANDPHONE"];
                    dr1["ID"] = dr["ID"];
                    dr1["HID"] = dr["HID"];
                    dr1["NAME"] = dr["NAME"];
                    dr1["CVNAME"] = dr["CVNAME"];
                    dr1["CVNAME1"] = dr["CVNAME1"];
                    dr1["RVNAME"] = dr["RVNAME"];
                    dr1["STATE"] = dr["STATE"];
                    dr1["STATE1"] = dr["STATE1"];

                    // A missing RVORD is replaced by 999999, so the print table never holds DBNull
                    // there.
                    if (dr["RVORD"] == System.DBNull.Value)
                        dr1["RVORD"] = 999999;
                    else
                        dr1["RVORD"] = dr["RVORD"];

                    dr1["M1"] = dr["M1"];
                    dr1["M2"] = dr["M2"];
                    dr1["M3"] = dr["M3"];
                    dr1["M4"] = dr["M4"];
                    dr1["M5"] = dr["M5"];
                    dr1["C1"] = dr["C1"];
                    dr1["R1"] = dr["R1"];
                    dr1["RANGE2CODE"] = dr["RANGE2CODE"];
                    dr1["RANGE3CODE"] = dr["RANGE3CODE"];
                    dr1["RANGE2BOSS"] = dr["RANGE2BOSS"];
                    dr1["RANGE2BOSS1"] = dr["RANGE2BOSS1"];

                    _printTable4.Rows.Add(dr1);
                }
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }
        private void comboMultiSeekDef_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs only for a real selection; it then resets the member panels and rebuilds
                // exactly as treeArea_AfterSelect does, MakeAtt before FillAttendInfo.
                if (comboMultiSeekDef.SelectedIndex > -1)
                {
                    FillVisitInfo("-1");
                    ClearVisitPanelInfo();
                    ClearPictureInfo();
                    FillPersonAtt("-1");

                    MakeAtt();
                    FillAttendInfo();
                }

            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        private void btnAllAttendance_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks for confirmation first; any answer but OK cancels.
                DialogResult dlgResult = this.ConfirmMessage("정말 전체 출석을 실행하시겠습니까?");

                if (dlgResult != DialogResult.OK) return;

                string strCurSession = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                // The session is converted to an int because it is the YEAR condition of each
                // update and the ATTN_YEAR log value.
                int iCurSession = Convert.ToInt32(strCurSession);

                //해당 출석의 주차를 정한다.
                //
                string strCurWeek = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                // Only members of the last load are marked, one update per member by ID and YEAR;
                // a member without an ATT_TMP row for the session matches nothing, which is why
                // the load path runs MakeAtt first.
                if (_dataSetAttend == null)
                    return;

                DataTable dt = _dataSetAttend.Tables[0];

                foreach (DataRow dr in dt.Rows)
                {
                    ArrayList al = new ArrayList();
                    al.Add(new DictionaryEntry(strCurWeek, "O"));

                    ArrayList alCondition = new ArrayList();
                    alCondition.Add(new DictionaryEntry("ID", Convert.ToDecimal(dr["ID"])));
                    alCondition.Add(new DictionaryEntry("YEAR", iCurSession));

                    string strQry = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.ATT_TMP, al, alCondition);

                    int iReturn = DataAccess.Execute(strQry, this.Name, ((IxveNix.Win.Controls.DimodeButton)sender).Text, dr["ID"].ToString(), dr["NAME"].ToString());

                    //출결 로깅
                    //
                    ArrayList al1 = new ArrayList();
                    // Each update is followed by a log row in ATTN_LOG with the time, member,
                    // user, session, week, the O mark and the 임의출결 source.
                    al1.Add(new DictionaryEntry("DATETIME1", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
                    al1.Add(new DictionaryEntry("ID1", Convert.ToDecimal(dr["ID"])));
                    al1.Add(new DictionaryEntry("NAME1", dr["NAME"].ToString()));
                    al1.Add(new DictionaryEntry("USER", Constants.Login.USERNAME));
                    al1.Add(new DictionaryEntry("ATTN_YEAR", iCurSession));
                    al1.Add(new DictionaryEntry("ATTN_WEEK", strCurWeek));
                    al1.Add(new DictionaryEntry("ATT", "O"));
                    al1.Add(new DictionaryEntry("ATTGBN", "임의출결"));

                    string strQry1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.ATTN_LOG, al1);

                    int iReturn1 = DataAccess.Execute(strQry1, this.Name, "전체출석", "-1", "없음");
                }

                // The list is reloaded so the grid and statistics show the new marks.
                FillAttendInfo();
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        private void chkWidth_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checked stretches DvAttend to the form width from the left edge, over the visit
                // panel area; unchecked puts back the location and width captured in the Load
                // handler.
                if (chkWidth.Checked)
                {
                    //DvAttend 를 멤버 폼 폭 만하게 조정
                    DvAttend.Width = this.Width;
                    DvAttend.Location = new Point(0, DvAttend.Location.Y);
                }
                else
                {
                    DvAttend.Location = new Point(_gridPosition.X, _gridPosition.Y);
                    DvAttend.Width = _gridWidth;
                }
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        private void btnAllAbsence_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dlgResult = this.ConfirmMessage("정말 전체 결석을 실행하시겠습니까?");

                if (dlgResult != DialogResult.OK) return;

                string strCurSession = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                int iCurSession = Convert.ToInt32(strCurSession);


                //해당 출석의 주차를 정한다.
                //
                string strCurWeek = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                if (_dataSetAttend == null)
                    return;

                DataTable dt = _dataSetAttend.Tables[0];

                foreach (DataRow dr in dt.Rows)
                {
                    ArrayList al = new ArrayList();
                    // Same loop as btnAllAttendance_Click, but the week column and the log mark
                    // are set to an empty string, which SetDataType2 treats as absent.
                    al.Add(new DictionaryEntry(strCurWeek, ""));

                    ArrayList alCondition = new ArrayList();
                    alCondition.Add(new DictionaryEntry("ID", Convert.ToDecimal(dr["ID"])));
                    alCondition.Add(new DictionaryEntry("YEAR", iCurSession));

                    string strQry = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.ATT_TMP, al, alCondition);
                    int iReturn = DataAccess.Execute(strQry, this.Name, ((IxveNix.Win.Controls.DimodeButton)sender).Text, dr["ID"].ToString(), dr["NAME"].ToString());


                    //출결 로깅
                    //
                    ArrayList al1 = new ArrayList();
                    al1.Add(new DictionaryEntry("DATETIME1", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
                    al1.Add(new DictionaryEntry("ID1", Convert.ToDecimal(dr["ID"])));
                    al1.Add(new DictionaryEntry("NAME1", dr["NAME"].ToString()));
                    al1.Add(new DictionaryEntry("USER", Constants.Login.USERNAME));
                    al1.Add(new DictionaryEntry("ATTN_YEAR", iCurSession));
                    al1.Add(new DictionaryEntry("ATTN_WEEK", strCurWeek));
                    al1.Add(new DictionaryEntry("ATT", ""));
                    al1.Add(new DictionaryEntry("ATTGBN", "임의출결"));

                    string strQry1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.ATTN_LOG, al1);

                    int iReturn1 = DataAccess.Execute(strQry1, this.Name, "전체결석", "-1", "없음");
                }

                FillAttendInfo();
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }
       
	}
}
