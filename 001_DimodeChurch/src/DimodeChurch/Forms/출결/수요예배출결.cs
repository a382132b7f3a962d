/*
 * Runs the 수요예배 attendance screen on top of the shared 예배출결 form, which it feeds the ATT_WEN table
 * name, an attendance label and a name button. The form lays out the attendance grid
 * (ApplyStyleAttend) and the visit grid (ApplyStyleVisit) column by column. It counts "O" marks in
 * the previous-week and current-week columns into two statistics labels. MakeAtt turns the node
 * selected in treeArea into a SQL filter and inserts an ATT_WEN row for the session year for each
 * matching person who lacks one.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Common;
using IxveNix.Win;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;
using System.Collections;

namespace DimodeChurch.Forms.출결
{
    /// <summary>
    /// 수요예배
    /// </summary>
    public partial class 수요예배출결 : 예배출결
    {
        #region Windows Form 디자이너에서 생성한 필드 (the others: 예배출결)
        DimodeButton bntAttName;
        DimodeButton btnSearchNotAttend;
        #endregion

        /// <summary>
        /// Base-form members use this table name, label and button, so the 수요예배 screen differs from
        /// other services only through these overrides.
        /// </summary>
        protected override string TableName => TblNm.ATT_WEN;
        protected override string AttName => IxveNix.Win.Constants.StDf.ATTWENNAME;
        protected override DimodeButton AttNameButton => bntAttName;

        private IContainer components = null;

        public 수요예배출결()
        {
            try
            {
                // Windows Form 디자이너를 지원하기 위해 필요합니다.
                InitializeComponent();

                // The tree check below reads _blSEARCH, so it runs after both permission calls;
                // without that permission treeArea stays disabled, and MakeAtt then sees no
                // selected node.
                SetPermissions(this.Name);
                GetPermCode();

                if (!_blSEARCH) treeArea.Enabled = false;
            }
            finally
            {
            }
        }//*~ End of Constructor

        #region 표 출력용 함수들
        /// <summary>
        /// Every column is hidden first, so only the columns named below are shown; i grows with
        /// each call, so call order fixes the left-to-right display order.
        /// </summary>
        protected override void ApplyStyleAttend()
        {
            DvAttend.SuspendLayout();
            DvAttend.ColumnsInvisibleAll();
            int i = 0;
            DvAttend.SetColumnStyle("ID", "교번", 40, i++);
            DvAttend.SetColumnStyle("NAME", "이름", 50, i++);
            DvAttend.SetColumnStyle("NAMEDISTINCT", " ", 20, i++);
            DvAttend.SetColumnStyle("CVNAME", "직분", 60, i++);
            DvAttend.SetColumnStyle("RELATIVE", "관계", 45, i++);       
            // M5 to M1 are the five previous weeks, oldest first, and C1 is the current week;
            // FillStatistic reads M1 and C1 for its counts.
            DvAttend.SetColumnStyle("M5", "-5", 20, i++);
            DvAttend.SetColumnStyle("M4", "-4", 20, i++);
            DvAttend.SetColumnStyle("M3", "-3", 20, i++);
            DvAttend.SetColumnStyle("M2", "-2", 20, i++);
            DvAttend.SetColumnStyle("M1", "-1", 20, i++);
            DvAttend.SetColumnStyle("C1", "금주", 35, i++);
            // Freezing NAME keeps the ID and name columns in view while the week and contact
            // columns scroll sideways.
            DvAttend.Columns["NAME"].Frozen = true;
            DvAttend.Columns["C1"].DefaultCellStyle.BackColor = Color.LightYellow;
            DvAttend.SetColumnStyle("TEL", "집전화", 90, i++);
            DvAttend.SetColumnStyle("HANDPHONE", "핸드폰", 90, i++);
            DvAttend.SetColumnStyle("R1", "결석사유", 90, i++);

            // RANGEDEPTH sets how many area columns appear, from RANGE alone at depth "1" to RANGE
            // through RANGE3 at "4"; any other value also shows all four.
            if (StDf.RANGEDEPTH.Equals("4"))
            {
                DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, i++);
                DvAttend.SetColumnStyle("RANGE1", StDf.TRANGE1NAME, 90, i++);
                DvAttend.SetColumnStyle("RANGE2", StDf.TRANGE2NAME, 90, i++);
                DvAttend.SetColumnStyle("RANGE3", StDf.TRANGE3NAME, 90, i++);
            }
            else if (StDf.RANGEDEPTH.Equals("3"))
            {
                DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, i++);
                DvAttend.SetColumnStyle("RANGE1", StDf.TRANGE1NAME, 90, i++);
                DvAttend.SetColumnStyle("RANGE2", StDf.TRANGE2NAME, 90, i++);
            }
            else if (StDf.RANGEDEPTH.Equals("2"))
            {
                DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, i++);
                DvAttend.SetColumnStyle("RANGE1", StDf.TRANGE1NAME, 90, i++);
            }
            else if (StDf.RANGEDEPTH.Equals("1"))
            {
                DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, i++);
            }
            else
            {
                DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, i++);
                DvAttend.SetColumnStyle("RANGE1", StDf.TRANGE1NAME, 90, i++);
                DvAttend.SetColumnStyle("RANGE2", StDf.TRANGE2NAME, 90, i++);
                DvAttend.SetColumnStyle("RANGE3", StDf.TRANGE3NAME, 90, i++);
            }

            DvAttend.SetColumnStyle("STATE", "교인구분1", 90, i++);
            DvAttend.SetColumnStyle("STATE1", "교인구분2", 90, i++);
            DvAttend.SetColumnStyle("STATE3", "현재상태", 90, i++);
            // Only the six week columns are centred, so the single-letter marks line up under
            // their short headers.
            DvAttend.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "M5", "M4", "M3", "M2", "M1", "C1" });
            DvAttend.ColumnsReadOnly(true);
            // After the grid-wide read-only call, R1 (absence reason) is made the one editable
            // column again.
            DvAttend.Columns["R1"].ReadOnly = false;  
             
            DvAttend.ResumeLayout();
        }

        protected override void ApplyStyleVisit()
        {
            try
            {
                DvVisit.SuspendLayout();
                // The six labels map in order to the visit grid's columns; four get the
                // placeholder "1" and a width of 10, while 날짜 and 내역 get 80 and 200.
                DvVisit.ColumnsLabelText(new string[] { "1", "1", "1", "1", "날짜", "내역" });
                DvVisit.ColumnsSize(new int[] { 10, 10, 10, 10, 80, 200 });
                DvVisit.ColumnsInvisible(new string[] { "P1", "P1id", "P2", "P2ID", "follow", "U" });
                DvVisit.ResumeLayout();
                DvVisit.SortDisable();
            }
            finally
            {
            }
        }//*~ End of ApplyStyle_Visit

        /// <summary>
        /// Column widths are built as 80, 80 for the ID and name columns, then 50 for each
        /// remaining column; a table with 7 columns gets {80, 80, 50, 50, 50, 50, 50}.
        /// </summary>
        private void ApplyStylePersonAtt_No_Use()
        {
            try
            {
                dimodeDataGridViewPersonAtt.SuspendLayout();
                dimodeDataGridViewPersonAtt.ColumnsLabelText(new string[] { "아이디", "이름" });
                ArrayList al = new ArrayList();
                al.AddRange(new int[] { 80, 80 });
                for (int i = 0; i < _dataSetPersonAtt.Tables[0].Columns.Count - 2; i++) al.Add(50);
                dimodeDataGridViewPersonAtt.ColumnsSize((int[])al.ToArray(typeof(int)));

                // Alignment starts at index 2, so every column after ID and name is centred.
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
        /// Uses the same width rule as the method above: 80 for each of the first two columns and
        /// 50 for each remaining column of the first table in _dataSetPersonAtt.
        /// </summary>
        private void ApplyStylePersonAttOrg()
        {
            try
            {
                dimodeDataGridViewPersonAtt.SuspendLayout();
                dimodeDataGridViewPersonAtt.ColumnsLabelText(new string[] { "아이디", "이름" });
                ArrayList al = new ArrayList();
                al.AddRange(new int[] { 80, 80 });
                for (int i = 0; i < _dataSetPersonAtt.Tables[0].Columns.Count - 2; i++) al.Add(50);
                dimodeDataGridViewPersonAtt.ColumnsSize((int[])al.ToArray(typeof(int)));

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
        #endregion

        #region 기타 메소드

        protected override void FillStatistic()
        {
            try
            {
                int prevAttend = 0;
                int curAttend = 0;

                // Only the exact string "O" counts as present. Every grid row counts toward 재적,
                // whatever its marks.
                foreach (DataGridViewRow dr in DvAttend.Rows)
                {
                    if (dr.Cells["M1"].Value.ToString().Equals("O")) prevAttend++;
                    if (dr.Cells["C1"].Value.ToString().Equals("O")) curAttend++;
                }
                // Counts are right-aligned to width 4 and the rate uses the F format with two
                // decimals. With 40 rows and 30 marks, the label shows "재적 :   40/ 출석 :   30 명
                // (75.00)%". With no rows the division is 0.0/0.0, which is NaN in double
                // arithmetic.
                lbPrevStatistic.Text = String.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%", DvAttend.Rows.Count, prevAttend, (double)prevAttend / (double)DvAttend.Rows.Count * 100);
                lbCurStatistic.Text = String.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%", DvAttend.Rows.Count, curAttend, (double)curAttend / (double)DvAttend.Rows.Count * 100);
            }
            finally
            {
            }
        }//*~ End of FillStatistic

        /// <summary>
        /// Doubles each single quote so a name such as O'Neil stays inside its quoted SQL literal
        /// as O''Neil; null passes through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void MakeAtt()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // The session year comes from the first date selected in monthWeekPicker and is
                // later placed unquoted into the query as {1}.
                string year = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                string whereCond1 = string.Empty;
                string whereCond2 = string.Empty;
                string whereCond = string.Empty;

                // With no node selected the filter is 1=1, so every person in P is considered.
                if (treeArea.SelectedNode == null)
                {
                    whereCond = "1=1";
                }
                else
                {
                    // A top-level node matches people whose RANGE or SRANGE equals its text, so
                    // anyone under that area in either column set is included.
                    if (treeArea.SelectedNode.Level == 0)
                    {
                        whereCond1 = @"(RANGE = '" + EscapeSql(treeArea.SelectedNode.Text) + "' OR SRANGE = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        whereCond = whereCond1;
                    }
                    // Deeper nodes match the full path from the root down, either in the RANGE
                    // columns or in the SRANGE columns. For path X > Y the filter becomes
                    // (RANGE='X' AND RANGE1='Y') OR (SRANGE='X' AND SRANGE1='Y').
                    if (treeArea.SelectedNode.Level == 1)
                    {
                        whereCond1 = @"(RANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "' AND RANGE1 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        whereCond2 = @"(SRANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "' AND SRANGE1 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        whereCond = whereCond1 + " OR " + whereCond2;
                    }
                    if (treeArea.SelectedNode.Level == 2)
                    {
                        whereCond1 = @"(RANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Parent.Text) + "' AND RANGE1 = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "' AND RANGE2 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        whereCond2 = @"(SRANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Parent.Text) + "' AND SRANGE1 = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "' AND SRANGE2 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        whereCond = whereCond1 + " OR " + whereCond2;
                    }
                    // Level 3 walks three parents up to the root, and the path fills placeholders
                    // {0}..{3} in root-to-leaf order.
                    if (treeArea.SelectedNode.Level == 3)
                    {
                        whereCond1 = string.Format(@"(RANGE = '{0}' AND RANGE1 = '{1}' AND RANGE2 = '{2}' AND RANGE3 = '{3}')",
                                                  EscapeSql(treeArea.SelectedNode.Parent.Parent.Parent.Text),
                                                  EscapeSql(treeArea.SelectedNode.Parent.Parent.Text),
                                                  EscapeSql(treeArea.SelectedNode.Parent.Text),
                                                  EscapeSql(treeArea.SelectedNode.Text)
                                                );


                        whereCond2 = string.Format(@"(SRANGE = '{0}' AND SRANGE1 = '{1}' AND SRANGE2 = '{2}' AND SRANGE3 = '{3}')",
                                                EscapeSql(treeArea.SelectedNode.Parent.Parent.Parent.Text),
                                                EscapeSql(treeArea.SelectedNode.Parent.Parent.Text),
                                                EscapeSql(treeArea.SelectedNode.Parent.Text),
                                                EscapeSql(treeArea.SelectedNode.Text)
                                              );


                        whereCond = whereCond1 + " OR " + whereCond2;
                    }
                }

                // The inner query left-joins the selected IDs from P to this year's ATT_WEN rows
                // and keeps only those whose joined U is null. An ID without a row for the year
                // therefore gets one new row with the year and the current server time.
                string query = @"
INSERT INTO ATT_WEN 
(ID,[YEAR],UPDATEDATE)
SELECT ID, YEAR, UPDATEDATE
 FROM 
(
SELECT A.ID,{1} AS 'YEAR', GETDATE() AS 'UPDATEDATE',u
FROM (
	SELECT ID FROM P WHERE {0}
	) A
 LEFT JOIN (SELECT U,YEAR,ID FROM ATT_WEN WHERE YEAR = {1}) 
	 B ON	A.ID = B.ID
	 ) A
	 WHERE A.U IS NULL
";                
                // {0} is the area filter and {1} the year; the filter is not wrapped in
                // parentheses, so its top-level OR sits directly inside the inner WHERE.
                query = string.Format(query, whereCond, year);

                int countryInt = DataAccess.Execute(query, this.Name, "출결", "-1", "없음");
            }
            catch (Exception ex)
            {
                // A failing query is reported through DisplayError with the form name and message
                // instead of propagating, so no attendance rows are added for that call.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }//*~ End of MakeAtt

        #endregion
    }//*~ End of Class
}//*~ End of NameSpace
