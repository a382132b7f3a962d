/*
 * Runs an attendance register built on the shared 예배출결 base form, supplying the table, name
 * setting and button that the base class reads through overrides. The constructor applies
 * permissions and hides some controls for one environment, and the overridden style methods lay
 * out the attendance and visit grids. FillStatistic counts attendance marks in the grid and writes
 * them to two summary labels. MakeAtt turns the selected node of the area tree into a SQL filter
 * and inserts ATT_S rows for the chosen year for matching people who have none yet.
 */
using AxLGUBASEOPENAPILib;

namespace DimodeChurch.Forms.출결
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms.VisualStyles;
    using Codec = ThoughtWorks.QRCode.Codec;

    using Excel = Microsoft.Office.Interop.Excel;
    using IxveNix.Win;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using StDf = IxveNix.Win.Constants.StDf;

    public partial class 목장예배출결 : 예배출결
    {
        /// <summary>
        /// These three overrides tell the base register which table and which name setting this
        /// form works with, and which button belongs to that name.
        /// </summary>
        protected override string TableName => IxveNix.Win.Constants.TblNm.ATT_S;
        protected override string AttName => StDf.ATTSNAME;
        protected override DimodeButton AttNameButton => btnRangeName;

        // the other controls and the register's state: 예배출결
        private DimodeButton btnRangeName;
        private DimodeRadioButton radioRange2code;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the form and sets up permissions before anything can be searched.
        /// </summary>
        public 목장예배출결()
        {
            try
            {
                InitializeComponent();
                SetPermissions(Name);
                GetPermCode();
                // The search flag is read only after both permission calls, so the tree is
                // disabled for users without search rights.
                if (!this._blSEARCH)
                    this.treeArea.Enabled = false;

                // The environment name is trimmed and lower-cased before comparing, so any casing
                // or padding of it hides the bulk attendance buttons and the group box.
                if (StDf.C_ENV.Trim().ToLower().Equals("skch_cs"))
                {
                    btnAllAttendance.Visible = false;
                    btnAllAbsence.Visible = false;
                    btnAttGetCollection.Visible = false;
                    dimodeGroupBox1.Visible = false;
                }
            }
            finally { }
        }

        /// <summary>
        /// Hides every column, then shows only the listed ones, each with a header, a width and a
        /// display position.
        /// </summary>
        protected override void ApplyStyleAttend()
        {
            DvAttend.SuspendLayout();
            DvAttend.ColumnsInvisibleAll();

            // Position follows call order through index++; e.g. ID is 0, C1 is 10, REGDAY 11,
            // HANDPHONE 12, and TEL 13 unless the environment is mkonnuri, in which case R1 takes
            // 13.
            int index = 0;
            DvAttend.SetColumnStyle("ID", "교번", 40, index++);
            DvAttend.SetColumnStyle("NAME", "이름", 50, index++);
            DvAttend.SetColumnStyle("NAMEDISTINCT", " ", 20, index++);
            DvAttend.SetColumnStyle("CVNAME", "직분", 60, index++);
            DvAttend.SetColumnStyle("RELATIVE", "관계", 45, index++);

            // M5 to M1 are headed -5 to -1, the weeks before the current one, and C1 is the
            // current week.
            DvAttend.SetColumnStyle("M5", "-5", 20, index++);
            DvAttend.SetColumnStyle("M4", "-4", 20, index++);
            DvAttend.SetColumnStyle("M3", "-3", 20, index++);
            DvAttend.SetColumnStyle("M2", "-2", 20, index++);
            DvAttend.SetColumnStyle("M1", "-1", 20, index++);
            DvAttend.SetColumnStyle("C1", "금주", 35, index++);

            // Freezing NAME keeps it and every column to its left in view during horizontal
            // scrolling; the current week's column is tinted to stand out.
            DvAttend.Columns["NAME"].Frozen = true;
            DvAttend.Columns["C1"].DefaultCellStyle.BackColor = Color.LightYellow;

            DvAttend.SetColumnStyle("REGDAY", "등록일", 70, index++);
            DvAttend.SetColumnStyle("HANDPHONE", "핸드폰", 90, index++);

            if (!StDf.C_ENV.Trim().ToLower().Equals("mkonnuri"))
            {
                DvAttend.SetColumnStyle("TEL", "집전화", 90, index++);
            }

            DvAttend.SetColumnStyle("R1", "결석사유", 90, index++);

            // RANGEDEPTH picks how many area columns appear, from RANGE alone at "1" up to RANGE3
            // at "4"; any other value shows all four, as "4" does.
            if (StDf.RANGEDEPTH.Equals("4"))
            {
                DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, index++);
                DvAttend.SetColumnStyle("RANGE1", StDf.TRANGE1NAME, 90, index++);
                DvAttend.SetColumnStyle("RANGE2", StDf.TRANGE2NAME, 90, index++);
                DvAttend.SetColumnStyle("RANGE3", StDf.TRANGE3NAME, 90, index++);
            }
            else if (StDf.RANGEDEPTH.Equals("3"))
            {
                DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, index++);
                DvAttend.SetColumnStyle("RANGE1", StDf.TRANGE1NAME, 90, index++);
                DvAttend.SetColumnStyle("RANGE2", StDf.TRANGE2NAME, 90, index++);
            }
            else if (StDf.RANGEDEPTH.Equals("2"))
            {
                DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, index++);
                DvAttend.SetColumnStyle("RANGE1", StDf.TRANGE1NAME, 90, index++);
            }
            else if (StDf.RANGEDEPTH.Equals("1"))
            {
                DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, index++);
            }
            else {
                DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, index++);
                DvAttend.SetColumnStyle("RANGE1", StDf.TRANGE1NAME, 90, index++);
                DvAttend.SetColumnStyle("RANGE2", StDf.TRANGE2NAME, 90, index++);
                DvAttend.SetColumnStyle("RANGE3", StDf.TRANGE3NAME, 90, index++);
            }

            DvAttend.SetColumnStyle("STATE", "교인구분1", 90, index++);
            DvAttend.SetColumnStyle("STATE1", "교인구분2", 90, index++);
            DvAttend.SetColumnStyle("STATE3", "현재상태", 90, index++);

            DvAttend.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "M5", "M4", "M3", "M2", "M1", "C1" });
            // Every column is locked first, then R1 (absence reason) is reopened, so it is the
            // only cell users can edit.
            DvAttend.ColumnsReadOnly(true);
            DvAttend.Columns["R1"].ReadOnly = false;

            DvAttend.ResumeLayout();
        }

        /// <summary>
        /// Applies labels and widths by position: six labels with six widths, the first four
        /// columns being 10 wide.
        /// </summary>
        protected override void ApplyStyleVisit()
        {
            try
            {
                DvVisit.SuspendLayout();
                DvVisit.ColumnsLabelText(new string[] { "1", "1", "1", "1", "날짜", "내역" });
                DvVisit.ColumnsSize(new int[] { 10, 10, 10, 10, 80, 200 });
                // These six columns are hidden by name, apart from the positional labels and
                // widths above.
                DvVisit.ColumnsInvisible(new string[] { "P1", "P1id", "P2", "P2ID", "follow", "U" });
                DvVisit.ResumeLayout();

                // Sorting is turned off after layout resumes, so the visit rows keep the order
                // they were loaded in.
                DvVisit.SortDisable();
            }
            finally { }
        }


        private void ApplyStylePersonAtt_No_Use()
        {
            try
            {
                dimodeDataGridViewPersonAtt.SuspendLayout();

                dimodeDataGridViewPersonAtt.ColumnsLabelText(new string[] { "아이디", "이름" });
                ArrayList sizeList = new ArrayList();
                sizeList.AddRange(new int[] { 80, 80 });
                for (int i = 0; i < this._dataSetPersonAtt.Tables[0].Columns.Count - 2; i++) sizeList.Add(50);
                dimodeDataGridViewPersonAtt.ColumnsSize((int[])sizeList.ToArray(typeof(int)));

                int j = 2;
                for ( j = 2; j < _dataSetPersonAtt.Tables[0].Columns.Count; j++) {
                    dimodeDataGridViewPersonAtt.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                
                }
    
                dimodeDataGridViewPersonAtt.ResumeLayout();
            }
            finally { }
        }

        /// <summary>
        /// Requires _dataSetPersonAtt to be loaded, since column count and widths come from its
        /// first table.
        /// </summary>
        private void ApplyStylePersonAttOrg()
        {
            try
            {
                dimodeDataGridViewPersonAtt.SuspendLayout();

                dimodeDataGridViewPersonAtt.ColumnsLabelText(new string[] { "아이디", "이름" });
                ArrayList sizeList = new ArrayList();
                // The first two columns get 80 and each remaining column gets 50; e.g. a 7-column
                // table gives 80, 80, 50, 50, 50, 50, 50.
                sizeList.AddRange(new int[] { 80, 80 });
                for (int i = 0; i < this._dataSetPersonAtt.Tables[0].Columns.Count - 2; i++) sizeList.Add(50);
                // ToArray(typeof(int)) yields an int[] that can be cast for ColumnsSize.
                dimodeDataGridViewPersonAtt.ColumnsSize((int[])sizeList.ToArray(typeof(int)));

                int j = 2;
                // Every column from index 2 onward is centered; the two identity columns keep
                // their default alignment.
                for ( j = 2; j < _dataSetPersonAtt.Tables[0].Columns.Count; j++) {
                    dimodeDataGridViewPersonAtt.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                
                }

                dimodeDataGridViewPersonAtt.ResumeLayout();
            }
            finally { }
        }

        /// <summary>
        /// Counts the "O" marks in the previous week (M1) and the current week (C1) across all grid
        /// rows and shows each as a count and a percentage of the total.
        /// </summary>
        protected override void FillStatistic()
        {
            try
            {
                int prev = 0;
                int cur = 0;
                foreach (DataGridViewRow dr in DvAttend.Rows)
                {
                    if (dr.Cells["M1"].Value.ToString().Equals("O")) prev++;
                    if (dr.Cells["C1"].Value.ToString().Equals("O")) cur++;
                }

                // Dividing by a double gives a fractional rate; e.g. 15 marks in 20 rows gives 75.
                // With no rows the division is 0/0.0, which is NaN.
                lbPrevStatistic.Text = string.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%",
                    DvAttend.Rows.Count, prev, prev / (double)DvAttend.Rows.Count * 100);

                lbCurStatistic.Text = string.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%",
                    DvAttend.Rows.Count, cur, cur / (double)DvAttend.Rows.Count * 100);
            }
            finally { }
        }

        /// <summary>
        /// Doubles each single quote so a value such as a name with an apostrophe stays inside its
        /// quoted SQL literal; null is passed through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Adds the yearly ATT_S rows for people in the selected area who do not yet have one for
        /// that year.
        /// </summary>
        protected override void MakeAtt()
        {
            try
            {

                //원날짜로부터 연도를 가지온다

                //대상을 가져온다.
                StringBuilder sb = new StringBuilder();
                // The picker's selection start, as a short date string, is turned into the year
                // value written into the YEAR column; it is placed in the SQL unquoted as {1}.
                string strYear = DimodeAtt.Instance.GetDateBySesstionYear(this.monthWeekPicker.SelectionStart.ToShortDateString());

                //대상에서 출결을 대상으로 Insert문을 만든다.
                string condtion = string.Empty;
                string condition1 = string.Empty;
                string condition3 = string.Empty;

                if (this.treeArea.SelectedNode == null)
                {
                    // With no node selected the filter is 1=1, so every person in P is a
                    // candidate.
                    condition3 = "1=1";
                }
                else
                {

                    // At the top level a person matches if either RANGE or SRANGE equals the node
                    // text.
                    if (this.treeArea.SelectedNode.Level == 0)
                    {
                        condtion = "(RANGE = '" + EscapeSql(this.treeArea.SelectedNode.Text) + "' OR SRANGE = '" + EscapeSql(this.treeArea.SelectedNode.Text) + "')";
                        condition3 = condtion;
                    }
                    if (this.treeArea.SelectedNode.Level == 1)
                    {
                        // At deeper levels the node and its ancestors are read through Parent, and
                        // a person matches on the full RANGE path or on the full SRANGE path,
                        // joined with OR.
                        condtion = "(RANGE = '" + EscapeSql(this.treeArea.SelectedNode.Parent.Text) + "' AND RANGE1 = '" + EscapeSql(this.treeArea.SelectedNode.Text) + "')";
                        condition1 = "(SRANGE = '" + EscapeSql(this.treeArea.SelectedNode.Parent.Text) + "' AND SRANGE1 = '" + EscapeSql(this.treeArea.SelectedNode.Text) + "')";
                        condition3 = condtion + " OR " + condition1;
                    }
                    if (this.treeArea.SelectedNode.Level == 2)
                    {
                        condtion = "(RANGE = '" + EscapeSql(this.treeArea.SelectedNode.Parent.Parent.Text) + "' AND RANGE1 = '" + EscapeSql(this.treeArea.SelectedNode.Parent.Text) + "' AND RANGE2 = '" + EscapeSql(this.treeArea.SelectedNode.Text) + "')";
                        condition1 = "(SRANGE = '" + EscapeSql(this.treeArea.SelectedNode.Parent.Parent.Text) + "' AND SRANGE1 = '" + EscapeSql(this.treeArea.SelectedNode.Parent.Text) + "' AND SRANGE2 = '" + EscapeSql(this.treeArea.SelectedNode.Text) + "')";
                        condition3 = condtion + " OR " + condition1;
                    }
                    if (this.treeArea.SelectedNode.Level == 3)
                    {
                        // The level 3 filter walks three parents up to reach the top-level text.
                        condtion = string.Format("(RANGE = '{0}' AND RANGE1 = '{1}' AND RANGE2 = '{2}' AND RANGE3 = '{3}')", EscapeSql(this.treeArea.SelectedNode.Parent.Parent.Parent.Text), EscapeSql(this.treeArea.SelectedNode.Parent.Parent.Text), EscapeSql(this.treeArea.SelectedNode.Parent.Text), EscapeSql(this.treeArea.SelectedNode.Text));
                        condition1 = string.Format("(SRANGE = '{0}' AND SRANGE1 = '{1}' AND SRANGE2 = '{2}' AND SRANGE3 = '{3}')", EscapeSql(this.treeArea.SelectedNode.Parent.Parent.Parent.Text), EscapeSql(this.treeArea.SelectedNode.Parent.Parent.Text), EscapeSql(this.treeArea.SelectedNode.Parent.Text), EscapeSql(this.treeArea.SelectedNode.Text));
                        condition3 = condtion + " OR " + condition1;
                    }
                }

                // The inner query left-joins the candidates to their ATT_S rows for the same year;
                // WHERE A.U IS NULL keeps those with no such row (or a row with null U), so
                // running this again does not add a second row for a person who already has one.
                string strSQL = @"
INSERT INTO ATT_S 
(ID,[YEAR],UPDATEDATE)
SELECT ID, YEAR, UPDATEDATE
 FROM 
(
SELECT A.ID,{1} AS 'YEAR', GETDATE() AS 'UPDATEDATE',u
FROM (
	SELECT ID FROM P WHERE {0}
	) A
 LEFT JOIN (SELECT U,YEAR,ID FROM ATT_S WHERE YEAR = {1}) 
	 B ON	A.ID = B.ID
	 ) A
	 WHERE A.U IS NULL
";

                // {0} receives the area filter and {1} the year, which appears in both the
                // selected YEAR value and the join filter.
                strSQL = string.Format(strSQL, condition3, strYear);
                int ir = DataAccess.Execute(strSQL, Name, "출결", "-1", "없음");
            }
            catch (Exception exm) { DisplayError(Name, exm.Message, exm); }
            finally
            {
            }
        }


    }
}
