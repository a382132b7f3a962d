 /*
  * Windows form for Friday-service attendance that lays out its grids, shows weekly attendance
  * figures and creates missing yearly attendance rows. The constructor builds the controls,
  * applies permissions and disables the area tree when search is not permitted. The style methods
  * set headers, widths, order and alignment on grids whose data is bound elsewhere, so each must
  * run after its grid or data set is filled. FillStatistic reads the "O" marks in the bound
  * attendance grid. MakeAtt reads the tree selection and the calendar to build and run one INSERT
  * ... SELECT that adds ATT_F rows only for people who have none for the chosen year.
  */
 #region USING

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

using IxveNix.Win;

#endregion

namespace DimodeChurch.Forms.출결
{
    public partial class 금요예배출결 : DimodeBaseSDI
    {
        #region 변수선언
        private string TableName = IxveNix.Win.Constants.TblNm.ATT_F;

        private string _strState = string.Empty;
        private string _strState1 = string.Empty;
        private string _strState3 = string.Empty;
        private string _strRange = string.Empty;

        /// <summary>
        /// Five slots, one for each earlier week, matching the five columns M5 to M1 in the
        /// attendance grid.
        /// </summary>
        private string[] PreWeekFieldName = new string[5];
        private string CurWeekFieldName;
        private string CurReasonFieldName;

        private System.Collections.ArrayList _whereCond = null;
        private System.Data.DataSet _dataSetAttend = null;
        private System.Data.DataSet _dataSetPersonAtt = null;
        private System.Data.DataTable _printTable1 = null;
        private System.Data.DataTable _printTable2 = null;
        private System.Data.DataTable _printTable3 = null;
        private System.Data.DataTable _printTable4 = null;
        private MDIForm _mdiForm = null;
        private System.Drawing.Point _gridPosition = new System.Drawing.Point();
        private int _gridWidth = 0;
        #endregion

        #region 컨트롤
        private System.ComponentModel.IContainer components = null;
        private DimodeTreeView treeArea;
        private DimodeMonthCalendar monthWeekPicker;
        private DimodeTextBox txtWeek;
        private DimodeDateTimePicker timeWeek;
        private DimodeDataGridView DvAttend;
        private DimodeGroupBox dimodeGroupBoxVisit;
        private DimodeLabel dimodeLabel9;
        private DimodeLabel dimodeLabel7;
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
        private DimodeTimePicker timeDAY;
        private DimodeLabel lblFREE1;
        private DimodeCheckBox chkWidth;
        private DimodeCheckBox chkNoPerAtt;
        private DimodeCheckedComboBox cboState1;
        private DimodeCheckedComboBox cboState;
        private DimodeCheckedComboBox cboState3;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnNew;
        private DimodeFlatButton btnClear;
        private DimodeDataGridView DvVisit;
        private DimodeFlatButton btnModify;
        private DimodeDataGridView dimodeDataGridViewPersonAtt;
        private DimodeButton bntAttName;
        private DimodeLabel lbCurStatistic;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel1;
        private DimodeLabel lbPrevStatistic;
        private DimodeButton btnAttGetCollection;
        private DimodeFlatButton btnPrint;
        private DimodeFlatButton btnExcel;
        private DimodeFlatButton btnAllAbsence;
        private DimodeFlatButton btnAllAttendance;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeRadioButton radioNoChul;
        private DimodeRadioButton radioChul;
        private DimodeRadioButton radioAll;
        private DimodeButton btnSearchAll;
        private DimodeButton btnClose;
        private DimodeButton btnSearchNotAttend;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeRadioButton radioName;
        private DimodeRadioButton radionEtc;
        private DimodeRadioButton radioHid;
        #endregion

        /// <summary>
        /// InitializeComponent must run first so treeArea exists before permissions are applied.
        /// GetPermCode runs before _blSEARCH is read, and without search permission the area tree
        /// is left disabled.
        /// </summary>
        public 금요예배출결()
        {
            try
            {
                InitializeComponent();
                this.SetPermissions(this.Name);
                GetPermCode();
                if (!_blSEARCH) this.treeArea.Enabled = false;
            }
            finally
            {
            }
        }

        #region PrintStyle
        /// <summary>
        /// Every column is hidden first. Each SetColumnStyle call then takes the next value of the
        /// running index i, so the display order follows the order of these calls. Columns are
        /// grouped as identity, five earlier weeks (-5 to -1), this week, contact details, absence
        /// reason, area levels and member status.
        /// </summary>
        private void ApplyStyleAttend()
        {
            try
            {
                this.DvAttend.SuspendLayout();
                this.DvAttend.ColumnsInvisibleAll();
                int i = 0;

                this.DvAttend.SetColumnStyle("ID", "교번", 40, i++);
                this.DvAttend.SetColumnStyle("NAME", "이름", 50, i++);
                this.DvAttend.SetColumnStyle("NAMEDISTINCT", " ", 20, i++);
                this.DvAttend.SetColumnStyle("CVNAME", "직분", 60, i++);
                this.DvAttend.SetColumnStyle("RELATIVE", "관계", 45, i++);
                this.DvAttend.SetColumnStyle("M5", "-5", 20, i++);
                this.DvAttend.SetColumnStyle("M4", "-4", 20, i++);
                this.DvAttend.SetColumnStyle("M3", "-3", 20, i++);
                this.DvAttend.SetColumnStyle("M2", "-2", 20, i++);
                this.DvAttend.SetColumnStyle("M1", "-1", 20, i++);
                this.DvAttend.SetColumnStyle("C1", "금주", 35, i++);
                // A frozen DataGridView column does not scroll horizontally, and neither do the
                // columns left of it, so ID and name stay in view while the week and contact
                // columns scroll.
                this.DvAttend.Columns["NAME"].Frozen = true;
                this.DvAttend.Columns["C1"].DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;

                this.DvAttend.SetColumnStyle("TEL", "집전화", 90, i++);
                this.DvAttend.SetColumnStyle("HANDPHONE", "핸드폰", 90, i++);
                this.DvAttend.SetColumnStyle("R1", "결석사유", 90, i++);

                // RANGEDEPTH chooses how many area columns appear. "1" to "4" add that many, and
                // any other value adds all four, the same as "4". For example, "2" adds RANGE and
                // RANGE1, and i carries on so that STATE follows straight after RANGE1.
                if (StDf.RANGEDEPTH.Equals("4"))
                {
                    this.DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, i++);
                    this.DvAttend.SetColumnStyle("RANGE1", StDf.TRANGE1NAME, 90, i++);
                    this.DvAttend.SetColumnStyle("RANGE2", StDf.TRANGE2NAME, 90, i++);
                    this.DvAttend.SetColumnStyle("RANGE3", StDf.TRANGE3NAME, 90, i++);
                }
                else if (StDf.RANGEDEPTH.Equals("3"))
                {
                    this.DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, i++);
                    this.DvAttend.SetColumnStyle("RANGE1", StDf.TRANGE1NAME, 90, i++);
                    this.DvAttend.SetColumnStyle("RANGE2", StDf.TRANGE2NAME, 90, i++);
                }
                else if (StDf.RANGEDEPTH.Equals("2"))
                {
                    this.DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, i++);
                    this.DvAttend.SetColumnStyle("RANGE1", StDf.TRANGE1NAME, 90, i++);
                }
                else if (StDf.RANGEDEPTH.Equals("1"))
                {
                    this.DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, i++);
                }
                else
                {
                    this.DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, i++);
                    this.DvAttend.SetColumnStyle("RANGE1", StDf.TRANGE1NAME, 90, i++);
                    this.DvAttend.SetColumnStyle("RANGE2", StDf.TRANGE2NAME, 90, i++);
                    this.DvAttend.SetColumnStyle("RANGE3", StDf.TRANGE3NAME, 90, i++);
                }
                
                this.DvAttend.SetColumnStyle("STATE", "교인구분1", 90, i++);
                this.DvAttend.SetColumnStyle("STATE1", "교인구분2", 90, i++);
                this.DvAttend.SetColumnStyle("STATE3", "현재상태", 90, i++);

                // Only the six week-mark columns are centred, so the single-character marks line
                // up under the short headers.
                this.DvAttend.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, "M5", "M4", "M3", "M2", "M1", "C1");

                // The whole grid becomes read-only, and then the absence reason is reopened, so R1
                // is the only cell a user can edit.
                this.DvAttend.ColumnsReadOnly(true);
                this.DvAttend.Columns["R1"].ReadOnly = false;

                this.DvAttend.ResumeLayout();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Labels and widths are positional, so they apply to the first six columns in the order
        /// the bound table supplies them. The four leading columns get the label "1" and width 10,
        /// followed by date and details. The named follow-up and person columns are then hidden.
        /// </summary>
        private void ApplyStyleVisit()
        {
            try
            {
                this.DvVisit.SuspendLayout();
                this.DvVisit.ColumnsLabelText("1", "1", "1", "1", "날짜", "내역");
                this.DvVisit.ColumnsSize(10, 10, 10, 10, 80, 200);
                this.DvVisit.ColumnsInvisible("P1", "P1id", "P2", "P2ID", "follow", "U");
                this.DvVisit.ResumeLayout();
                this.DvVisit.SortDisable();
            }
            finally
            {
            }
        }

        /// <summary>
        /// The first two columns get the ID and name labels and width 80. Every later column gets
        /// width 50 and is centred. For example, seven columns give widths 80, 80, 50, 50, 50, 50,
        /// 50. _dataSetPersonAtt must already hold a first table, because its column count drives
        /// both loops.
        /// </summary>
        private void ApplyStylePersonAtt_No_Use()
        {
            try
            {
                this.dimodeDataGridViewPersonAtt.SuspendLayout();
                this.dimodeDataGridViewPersonAtt.ColumnsLabelText("아이디", "이름");
                System.Collections.ArrayList siz = new ArrayList();
                siz.AddRange(new int[] { 80, 80 });
                // Columns.Count - 2 widths are appended, one for each column after ID and name, so
                // the width array matches the column count.
                for (int i = 0; i < this._dataSetPersonAtt.Tables[0].Columns.Count - 2; i++) siz.Add(50);
                this.dimodeDataGridViewPersonAtt.ColumnsSize((int[])siz.ToArray(typeof(int)));

                for (int i = 2; i < this._dataSetPersonAtt.Tables[0].Columns.Count; i++)
                {
                    this.dimodeDataGridViewPersonAtt.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                this.dimodeDataGridViewPersonAtt.ResumeLayout();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same body as ApplyStylePersonAtt_No_Use: ID and name at 80, every following column at 50
        /// and centred, sized from the first table of _dataSetPersonAtt.
        /// </summary>
        private void ApplyStylePersonAttOrg()
        {
            try
            {
                this.dimodeDataGridViewPersonAtt.SuspendLayout();
                this.dimodeDataGridViewPersonAtt.ColumnsLabelText("아이디", "이름");
                System.Collections.ArrayList siz = new ArrayList();
                siz.AddRange(new int[] { 80, 80 });
                for (int i = 0; i < this._dataSetPersonAtt.Tables[0].Columns.Count - 2; i++) siz.Add(50);
                this.dimodeDataGridViewPersonAtt.ColumnsSize((int[])siz.ToArray(typeof(int)));

                for (int i = 2; i < this._dataSetPersonAtt.Tables[0].Columns.Count; i++)
                {
                    this.dimodeDataGridViewPersonAtt.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                this.dimodeDataGridViewPersonAtt.ResumeLayout();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Counts rows whose previous-week cell (M1) or this-week cell (C1) holds exactly "O", then
        /// writes enrolled, present and percentage into the two labels. For example, 40 rows with
        /// 30 "O" in C1 show "재적 :   40/ 출석 :   30 명 (75.00)%". With no rows, 0.0/0.0 gives NaN as
        /// the percentage.
        /// </summary>
        private void FillStatistic()
        {
            try
            {
                int pAttend = 0;
                int cAttend = 0;

                foreach (System.Windows.Forms.DataGridViewRow view in this.DvAttend.Rows)
                {
                    // Each cell value is turned into a string and compared to "O" exactly, so any
                    // other mark, including a lowercase "o", does not count as present.
                    if (view.Cells["M1"].Value.ToString().Equals("O")) pAttend++;
                    if (view.Cells["C1"].Value.ToString().Equals("O")) cAttend++;
                }

                // {0,4:D} and {1,4:D} pad the counts to four characters. F with no precision gives
                // two decimals, and the division is done in double so the ratio is not truncated.
                this.lbPrevStatistic.Text = string.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%", this.DvAttend.Rows.Count, pAttend, ((double)pAttend / (double)this.DvAttend.Rows.Count) * 100);
                this.lbCurStatistic.Text = string.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%", this.DvAttend.Rows.Count, cAttend, ((double)cAttend / (double)this.DvAttend.Rows.Count) * 100);


            }
            finally
            {
            }
        }
        #endregion

        #region MakeAtt
        /// <summary>
        /// Doubles every single quote so the text can sit inside a '...' SQL literal, for example
        /// O'Neil becomes O''Neil. A null value is returned as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the filter from the selected tree node and the year from the calendar, fills the
        /// SQL template and runs it once. Any exception is passed to DisplayError instead of being
        /// thrown.
        /// </summary>
        private void MakeAtt()
        {
            try
            {
                // {0} is the filter on P and {1} is the year. The LEFT JOIN pairs each matching
                // person with an existing ATT_F row for that year, and the outer WHERE on U (a
                // column from that joined row) keeps people for whom nothing matched. Only those
                // people get a new row with the year and the current server time.
                string consttak = "\r\nINSERT INTO ATT_F \r\n(" +
    "ID,[YEAR],UPDATEDATE)\r\n" +
    "SELECT ID, YEAR, UPDATEDATE\r\n" +
    " FROM \r\n" +
    "(\r\n" +
    "SELECT A.ID,{1} AS 'YEAR', GETDATE() AS 'UPDATEDATE',u\r\n" +
    "FROM (\r\n" +
    "\tSELECT ID FROM P WHERE {0}\r\n" +
    "\t) A\r\n" +
    " LEFT JOIN (SELECT U,YEAR,ID FROM ATT_F WHERE YEAR = {1}) \r\n" +
    "\t B ON\tA.ID = B.ID\r\n" +
    "\t ) A\r\n" +
    "\t WHERE A.U IS NULL\r\n";
                try
                {
                    // The year comes from the first selected calendar date, passed as a short date
                    // string in the current culture, and it is placed into the SQL without quotes.
                    string FixedYear = DimodeAtt.Instance.GetDateBySesstionYear(this.monthWeekPicker.SelectionStart.ToShortDateString());
                    string whereChurch = string.Empty;
                    string whereSChurch = string.Empty;
                    string whereCond = string.Empty;

                    // With no node selected, the filter 1=1 takes every person in P.
                    if (this.treeArea.SelectedNode == null)
                    {
                        whereCond = "1=1";
                    }
                    else
                    {
                        // A level 0 node is a top-level area, and a person matches when either
                        // RANGE or SRANGE equals its text. A node deeper than level 3 matches none
                        // of these branches and leaves whereCond empty.
                        if (this.treeArea.SelectedNode.Level == 0)
                        {
                            whereChurch = "(RANGE = '" + EscapeSqlText(this.treeArea.SelectedNode.Text) + "'" + " OR SRANGE = '" + EscapeSqlText(this.treeArea.SelectedNode.Text) + "')";
                            whereCond = whereChurch;
                        }

                        if (this.treeArea.SelectedNode.Level == 1)
                        {
                            // Levels 1 to 3 rebuild the full path from the node's ancestors and
                            // match it against either the RANGE columns or the SRANGE columns. For
                            // example, node "B" under "A" gives (RANGE = 'A' AND RANGE1 = 'B') OR
                            // (SRANGE = 'A' AND SRANGE1 = 'B').
                            whereChurch = "(RANGE = '" + EscapeSqlText(this.treeArea.SelectedNode.Parent.Text) + "'" + " AND RANGE1 = '" + EscapeSqlText(this.treeArea.SelectedNode.Text) + "')";
                            whereSChurch = "(SRANGE = '" + EscapeSqlText(this.treeArea.SelectedNode.Parent.Text) + "'" + " AND SRANGE1 = '" + EscapeSqlText(this.treeArea.SelectedNode.Text) + "')";
                            whereCond = whereChurch + " OR " + whereSChurch;
                        }

                        if (this.treeArea.SelectedNode.Level == 2)
                        {
                            whereChurch = "(RANGE = '" + EscapeSqlText(this.treeArea.SelectedNode.Parent.Parent.Text) + "'" + " AND RANGE1 = '" + EscapeSqlText(this.treeArea.SelectedNode.Parent.Text) + "'" + " AND RANGE2 = '" + EscapeSqlText(this.treeArea.SelectedNode.Text) + "')";
                            whereSChurch = "(SRANGE = '" + EscapeSqlText(this.treeArea.SelectedNode.Parent.Parent.Text) + "'" + " AND SRANGE1 = '" + EscapeSqlText(this.treeArea.SelectedNode.Parent.Text) + "'" + " AND SRANGE2 = '" + EscapeSqlText(this.treeArea.SelectedNode.Text) + "')";
                            whereCond = whereChurch + " OR " + whereSChurch;
                        }

                        if (this.treeArea.SelectedNode.Level == 3)
                        {
                            // Level 3 walks up three parents so that all four area columns take
                            // part. Each part is escaped on its own before it goes inside the
                            // quotes.
                            whereChurch = string.Format("(RANGE = '{0}' AND RANGE1 = '{1}' AND RANGE2 = '{2}' AND RANGE3 = '{3}')", EscapeSqlText(this.treeArea.SelectedNode.Parent.Parent.Parent.Text), EscapeSqlText(this.treeArea.SelectedNode.Parent.Parent.Text), EscapeSqlText(this.treeArea.SelectedNode.Parent.Text), EscapeSqlText(this.treeArea.SelectedNode.Text));
                            whereSChurch = string.Format("(SRANGE = '{0}' AND SRANGE1 = '{1}' AND SRANGE2 = '{2}' AND SRANGE3 = '{3}')", EscapeSqlText(this.treeArea.SelectedNode.Parent.Parent.Parent.Text), EscapeSqlText(this.treeArea.SelectedNode.Parent.Parent.Text), EscapeSqlText(this.treeArea.SelectedNode.Parent.Text), EscapeSqlText(this.treeArea.SelectedNode.Text));
                            whereCond = whereChurch + " OR " + whereSChurch;
                        }
                    }


                    // The template has no other braces, so string.Format only fills the filter and
                    // the year.
                    consttak = string.Format(consttak, whereCond, FixedYear);

                    // The form name and the two label strings are passed along with the statement.
                    int i = DataAccess.Execute(consttak, this.Name, "출결", "-1", "없음");
                }
                catch (Exception ex)
                {
                    DisplayError(this.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }
        #endregion
    }
}
