/*
 * Sets up the attendance screen: it lays out the attendance, visit and per-person grids, works out
 * attendance statistics from the attendance grid, and adds ATT rows for people in the selected
 * area who have none for the session year. The constructor applies permissions and locks the area
 * tree when search permission is off. The tree's selected node then drives the filter MakeAtt
 * builds, with every node text passed through EscapeSql. ApplyStyleAttend and FillStatistic expect
 * the grid to be bound to columns such as M1, C1 and R1. The per-person styling reads
 * _dataSetPersonAtt, so that data set must be loaded first.
 */
using System;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Text;
using System.ComponentModel;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Common;
using IxveNix.DataAccess;
using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.출결
{
    /// <summary>
    /// 출결
    /// </summary>
    public partial class 출결 : DimodeBaseSDI
    {
        /// <summary>
        /// Name of the attendance table this form works with, taken from the shared table-name
        /// constants.
        /// </summary>
        private string TableName = TblNm.ATT;
        string _strState = string.Empty;
        string _strState1 = string.Empty;
        string _strState3 = string.Empty;
        string _strrelative = string.Empty;
        string _strRange = string.Empty;
        string CurWeekFieldName; // 금주
        string[] PreWeekFieldName = new string[5]; // 이전5주
        string XCurWeekFieldName;
        string CurReasonFieldName; // 금주
        ArrayList _whereCond = null;
        DataSet _dataSetAttend = null; // 기본사항
        DataSet _dataSetPersonAtt = null; // 인별출석내역
        public DataTable _printTable1 = null; // 기본사항 용 프린트
        public DataTable _printTable2 = null; // 인별출석내역 프린트
        public DataTable _printTable3 = null; // 인별출석내역( 원래 없던 인원 && 전화번호 있는 값) 프린트
        public DataTable _printTable4 = null; // 기본사항 용 
        MDIForm _mdiForm = null;
        private DimodeTreeView treeArea;
        private DimodeMonthCalendar monthWeekPicker;
        private DimodeTextBox txtWeek;
        private DimodeDateTimePicker timeWeek;
        private DimodeButton btnSearchNotAttend;
        private DimodeDataGridView DvAttend;
        private DimodeButton bntAttName;
        private DimodeLabel lbCurStatistic;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel lbPrevStatistic;
        private DimodeLabel dimodeLabel1;
        private DimodeButton btnClose;
        private DimodeDataGridView dimodeDataGridViewPersonAtt;
        private DimodeButton btnAttGetCollection;
        private DimodeGroupBox dimodeGroupBoxVisit;
        private DimodeLabel dimodeLabel9;
        private DimodeLabel dimodeLabel7;
        private DimodeDataGridView DvVisit;
        private DimodeRichTextBox memoCont;
        private DimodeLabel dimodeLabel5;
        private DimodeRichTextBox memoFollow;
        private DimodePictureBox picFace;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel3;
        private DimodeTextBox txtP1ID;
        private DimodeTextBox txtP1;
        private DimodeTextBox txtP2ID;
        private DimodeTextBox txtP2;
        private DimodeTextBox txtID;
        private DimodeTextBox txtName;
        Point _gridPosition = new Point();
        int _gridWidth = 0;
        DimodeTimePicker timeDAY;
        private DimodeButton btnSearchAll;
        private DimodeRadioButton radionEtc;
        private DimodeLabel lblFREE1;
        private DimodeCheckBox chkWidth;
        private DimodeCheckBox chkNoPerAtt;
        private DimodeCheckedComboBox cboState1;
        private DimodeCheckedComboBox cboState;
        private DimodeCheckedComboBox cboState3;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeRadioButton radioNoChul;
        private DimodeRadioButton radioChul;
        private DimodeRadioButton radioAll;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeRadioButton radioName;
        private DimodeRadioButton radioHid;
        private DimodeRadioButton radioRvname;
        private DimodeCheckBox chkTree;
        private DimodeCheckBox chkMinus5DayATTEdit;
        private DimodeLabel lblVisitGubun;
        private DimodeComboBox cboVisitGubun;
        private DimodeRadioButton radioRange2code;
        private DimodeCheckBox dimodeCheckBox2;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnModify;
        private DimodeFlatButton btnNew;
        private DimodeFlatButton btnClear;
        private DimodeFlatButton btnAllAbsence;
        private DimodeFlatButton btnAllAttendance;
        private DimodeFlatButton btnExcel;
        private DimodeFlatButton btnPrint;
        private IContainer components = null;
        /// <summary>
        /// Sets up the controls, then the permissions. The search flag is read only after
        /// GetPermCode has run.
        /// </summary>
        public 출결()
        {
            try
            {
                // The designer controls are created here, so the treeArea access below must come
                // after this call.
                InitializeComponent();
                //퍼미션 변경.
                this.SetPermissions(this.Name);

                //각화면의 메뉴 권한값을 조회
                this.GetPermCode();

                // With search permission off, the user cannot change the area selection, so
                // MakeAtt uses whatever node is already selected, or no node at all.
                if (!this._blSEARCH)
                    this.treeArea.Enabled = false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Hides every column, then shows only the named ones. Each gets a header, a width and the
        /// next value of a running counter, so the counter follows the order of the calls.
        /// </summary>
        private void ApplyStyleAttend()
        {
            try
            {
                this.DvAttend.SuspendLayout();
                //기본 값 보이지 않게 설정
                DvAttend.ColumnsInvisibleAll();
                //데이타 그리드 스타일 변경 및 데이타 보이도록 설정
                int i = 0;
                // The counter gives ID 0, NAME 1, up to C1 11 and HANDPHONE 14. When TEL is
                // skipped, R1 gets 15 instead of 16, and every later column moves down by one.
                DvAttend.SetColumnStyle("ID", "교번", 40, i++);
                DvAttend.SetColumnStyle("NAME", "이름", 50, i++);
                DvAttend.SetColumnStyle("NAMEDISTINCT", " ", 20, i++);
                DvAttend.SetColumnStyle("CVNAME", "직분", 60, i++);
                DvAttend.SetColumnStyle("CVNAME1", "세부직분", 65, i++);
                DvAttend.SetColumnStyle("RELATIVE", "관계", 45, i++);
                DvAttend.SetColumnStyle("M5", "-5", 20, i++);
                DvAttend.SetColumnStyle("M4", "-4", 20, i++);
                DvAttend.SetColumnStyle("M3", "-3", 20, i++);
                DvAttend.SetColumnStyle("M2", "-2", 20, i++);
                DvAttend.SetColumnStyle("M1", "-1", 20, i++);
                DvAttend.SetColumnStyle("C1", "금주", 35, i++);
                DvAttend.SetColumnStyle("ATTCNT", "출석율", 50, i++);
                // Freezing NAME also freezes the columns to its left (ID), so both stay visible
                // while the week columns scroll.
                this.DvAttend.Columns["NAME"].Frozen = true;
                // The current-week column gets a colour so it stands out from the five earlier
                // weeks M5 to M1.
                this.DvAttend.Columns["C1"].DefaultCellStyle.BackColor = Color.LightYellow;
                DvAttend.SetColumnStyle("REGDAY", "등록일", 70, i++);
                DvAttend.SetColumnStyle("HANDPHONE", "핸드폰", 90, i++);
                // In the pelneto environment the home phone column is left hidden by the earlier
                // ColumnsInvisibleAll call.
                if (!IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("pelneto"))
                {
                    DvAttend.SetColumnStyle("TEL", "집전화", 90, i++);
                }
                DvAttend.SetColumnStyle("R1", "결석사유", 90, i++);
                // RANGEDEPTH decides how many area columns appear: "1" shows one, "2" two, "3"
                // three. "4" and any other value show all four.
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
                // The member category and state columns always come last, after however many area
                // columns were added.
                DvAttend.SetColumnStyle("STATE", "교인구분1", 90, i++);
                DvAttend.SetColumnStyle("STATE1", "교인구분2", 90, i++);
                DvAttend.SetColumnStyle("STATE3", "현재상태", 90, i++);
                DvAttend.ColumnsAlignment(
                    System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, new string[] { "M5", "M4", "M3", "M2", "M1", "C1" });
                DvAttend.ColumnsAlignment(
                    System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, new string[] { "ATTCNT" });
                //변경 가능한 Column을 나타내게 설정..........
                DvAttend.ColumnsReadOnly(true);
                // This must come after ColumnsReadOnly(true). The absence reason is the only cell
                // the user may edit, and doing these two steps the other way round would lock R1
                // again.
                DvAttend.Columns["R1"].ReadOnly = false;
                DvAttend.ResumeLayout();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Gives the visit grid's six columns their labels and widths by position. It then hides
        /// the person, follow and U columns, leaving the date and content columns for the user.
        /// </summary>
        private void ApplyStyleVisit()
        {
            try
            {
                this.DvVisit.SuspendLayout();
                DvVisit.ColumnsLabelText(new string[] { "1", "1", "1", "1", "날짜", "내역" });
                DvVisit.ColumnsSize(new int[] { 10, 10, 10, 10, 80, 200 });
                // Hiding goes by column name, while the labels and widths above go by position, so
                // the grid's column order must match those arrays.
                DvVisit.ColumnsInvisible(new string[] { "P1", "P1id", "P2", "P2ID", "follow", "U" });
                DvVisit.ResumeLayout();
                // Sorting is turned off after layout resumes, so rows keep the order of the bound
                // data.
                DvVisit.SortDisable();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sizes the per-person grid: the first two columns are 80 wide, and every later column is
        /// 50 wide and centred. It needs _dataSetPersonAtt to hold at least one table.
        /// </summary>
        private void ApplyStylePersonAtt_No_Use()
        {
            try
            {
                this.dimodeDataGridViewPersonAtt.SuspendLayout();
                dimodeDataGridViewPersonAtt.ColumnsLabelText(new string[] { "아이디", "이름" });

                // Width list example: a table with 7 columns gives {80, 80, 50, 50, 50, 50, 50}.
                ArrayList arSize = new ArrayList();
                arSize.AddRange(new int[] { 80, 80 });

                // Runs Count - 2 times, adding one width for each column after the ID and name
                // columns.
                for (int i = 0; i < _dataSetPersonAtt.Tables[0].Columns.Count - 2; i++)
                    arSize.Add(50);
                dimodeDataGridViewPersonAtt.ColumnsSize((int[])arSize.ToArray(typeof(int)));

                // Starts at index 2, so the ID and name columns keep their default alignment.
                for (int i = 2; i < _dataSetPersonAtt.Tables[0].Columns.Count; i++)
                {
                    dimodeDataGridViewPersonAtt.Columns[i].DefaultCellStyle.Alignment =
                        System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                }
                dimodeDataGridViewPersonAtt.ResumeLayout();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Applies the same per-person layout as ApplyStylePersonAtt_No_Use, with the same
        /// precondition on _dataSetPersonAtt.
        /// </summary>
        private void ApplyStylePersonAttOrg()
        {
            try
            {
                this.dimodeDataGridViewPersonAtt.SuspendLayout();
                dimodeDataGridViewPersonAtt.ColumnsLabelText(new string[] { "아이디", "이름" });

                ArrayList arSize = new ArrayList();
                arSize.AddRange(new int[] { 80, 80 });

                for (int i = 0; i < _dataSetPersonAtt.Tables[0].Columns.Count - 2; i++)
                    arSize.Add(50);
                dimodeDataGridViewPersonAtt.ColumnsSize((int[])arSize.ToArray(typeof(int)));

                for (int i = 2; i < _dataSetPersonAtt.Tables[0].Columns.Count; i++)
                {
                    dimodeDataGridViewPersonAtt.Columns[i].DefaultCellStyle.Alignment =
                        System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                }
                dimodeDataGridViewPersonAtt.ResumeLayout();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Counts rows marked "O" in M1 (previous week) and in C1 (current week), then writes
        /// enrolment, attendance count and percentage to the two labels.
        /// </summary>
        private void FillStatistic()
        {
            try
            {
                int nPrev = 0;
                int nCur = 0;

                // Each row must have non-null M1 and C1 values, because ToString is called on
                // them. An exception here has no catch and goes to the caller.
                foreach (DataGridViewRow dr in DvAttend.Rows)
                {
                    // The match is exact and case-sensitive, so "o" or " O" is not counted.
                    if (dr.Cells["M1"].Value.ToString().Equals("O"))
                        nPrev++;
                    if (dr.Cells["C1"].Value.ToString().Equals("O"))
                        nCur++;
                }
                // Example: 40 rows with 30 "O" give "재적 :   40/ 출석 :   30 명 (75.00)%". The width 4
                // pads the counts, and F gives two decimals. With no rows, the double division
                // gives NaN instead of throwing.
                this.lbPrevStatistic.Text =
                    String.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%", DvAttend.Rows.Count, nPrev, (double)nPrev / (double)DvAttend.Rows.Count * 100.0);
                this.lbCurStatistic.Text =
                    String.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%", DvAttend.Rows.Count, nCur, (double)nCur / (double)DvAttend.Rows.Count * 100.0);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Doubles each single quote so tree text stays inside one SQL string literal. For example,
        /// O'Neil becomes O''Neil. Null goes through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Inserts an ATT row (ID, YEAR, UPDATEDATE) for each person in P who matches the selected
        /// area and has no ATT row for the session year. Errors are shown to the user and are not
        /// rethrown.
        /// </summary>
        private void MakeAtt()
        {
            try
            {
                try
                {
                    StringBuilder SQL = new StringBuilder();

                    string strYear = "";
                    // The session year comes from the calendar's start date. It goes into the SQL
                    // unquoted through {1}, in both the insert and the join filter.
                    strYear = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                    string strA = "";
                    string strA2 = "";
                    string strAll = "";

                    // With no node selected, the filter "1=1" matches every row in P.
                    if (this.treeArea.SelectedNode == null)
                    {
                        // Only levels 0 to 3 set strAll. For a deeper node it stays empty, and
                        // nothing follows WHERE.
                        strAll = "1=1";
                    }
                    else
                    {
                        // At the top level a person matches if either RANGE or SRANGE equals the
                        // node text, so one condition covers both columns.
                        if (this.treeArea.SelectedNode.Level == 0)
                        {
                            strA = "(RANGE = '" + EscapeSql(treeArea.SelectedNode.Text) + "' OR SRANGE = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                            strAll = strA;
                        }
                        // Lower levels build the path from the node's ancestors. For node Y under
                        // X this gives "(RANGE = 'X' AND RANGE1 = 'Y') OR (SRANGE = 'X' AND
                        // SRANGE1 = 'Y')", so a person matches through either set of columns.
                        if (this.treeArea.SelectedNode.Level == 1)
                        {
                            strA = "(RANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "' AND RANGE1 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                            strA2 = "(SRANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "' AND SRANGE1 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                            strAll = strA + " OR " + strA2;
                        }
                        if (this.treeArea.SelectedNode.Level == 2)
                        {
                            strA = "(RANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Parent.Text) +
                                   "' AND RANGE1 = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) +
                                   "' AND RANGE2 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                            strA2 = "(SRANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Parent.Text) +
                                    "' AND SRANGE1 = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) +
                                    "' AND SRANGE2 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                            strAll = strA + " OR " + strA2;
                        }
                        // Level 3 uses the great-grandparent, grandparent, parent and node texts
                        // for RANGE to RANGE3, and the same texts for SRANGE to SRANGE3.
                        if (this.treeArea.SelectedNode.Level == 3)
                        {
                            strA = string.Format("(RANGE = '{0}' AND RANGE1 = '{1}' AND RANGE2 = '{2}' AND RANGE3 = '{3}')",
                                                 EscapeSql(treeArea.SelectedNode.Parent.Parent.Parent.Text),
                                                 EscapeSql(treeArea.SelectedNode.Parent.Parent.Text),
                                                 EscapeSql(treeArea.SelectedNode.Parent.Text),
                                                 EscapeSql(treeArea.SelectedNode.Text)
                                );

                            strA2 = string.Format("(SRANGE = '{0}' AND SRANGE1 = '{1}' AND SRANGE2 = '{2}' AND SRANGE3 = '{3}')",
                                                 EscapeSql(treeArea.SelectedNode.Parent.Parent.Parent.Text),
                                                 EscapeSql(treeArea.SelectedNode.Parent.Parent.Text),
                                                 EscapeSql(treeArea.SelectedNode.Parent.Text),
                                                 EscapeSql(treeArea.SelectedNode.Text)
                                );
                            strAll = strA + " OR " + strA2;
                        }
                    }

                    // The template uses {0} for the area filter and {1} for the year. Node text
                    // enters as a format argument, not as part of the template, so braces in it
                    // are not read as placeholders.
                    SQL.Append("\r\n");
                    SQL.Append("INSERT INTO ATT ").Append("\r\n");
                    SQL.Append("(ID,[YEAR],UPDATEDATE)").Append("\r\n");
                    SQL.Append("SELECT ID, YEAR, UPDATEDATE").Append("\r\n");
                    SQL.Append(" FROM ").Append("\r\n");
                    SQL.Append("(").Append("\r\n");
                    // The inner select keeps u from the joined ATT rows so the outer WHERE can
                    // test it. The outer SELECT then leaves it out of the insert.
                    SQL.Append("SELECT A.ID,{1} AS 'YEAR', GETDATE() AS 'UPDATEDATE',u").Append("\r\n");
                    SQL.Append("FROM (").Append("\r\n");
                    SQL.Append("	SELECT ID FROM P WHERE {0}").Append("\r\n");
                    SQL.Append("	) A").Append("\r\n");
                    // Only ATT rows for the same year are joined, so a person's rows from other
                    // years do not stop a new row being inserted.
                    SQL.Append(" LEFT JOIN (SELECT U,YEAR,ID FROM ATT WHERE YEAR = {1}) \r\n");
                    SQL.Append("	 B ON");
                    SQL.Append("	A.ID = B.ID").Append("\r\n");
                    SQL.Append("	 ) A").Append("\r\n");
                    // People with no ATT row for the year get a null U from the left join, and
                    // only those people are inserted. Running this twice does not add the same
                    // people again.
                    SQL.Append("	 WHERE A.U IS NULL").Append("\r\n");

                    string SqlString = SQL.ToString();

                    // Fills the area filter and the year into the template just before the
                    // statement is executed.
                    SqlString = String.Format(SqlString, strAll, strYear);
                    int iRes = DataAccess.Execute(SqlString, this.Name, "출결", "-1", "없음");
                }
                catch (System.Exception err)
                {
                    // The failure is shown and swallowed, so the caller carries on as though the
                    // insert had run.
                    DisplayError(this.Name, err.Message, err);
                }
            }
            finally { }
        }
    }
}
