/*
 * A Windows Forms screen that lists the people under a selected tree node with their attendance
 * marks for the current week and the five weeks before it. FillAttendInfo picks a person query
 * from the code range of the selected node's Name, left-joins it to the ATT table on ID, binds the
 * result to DvAttend, then styles the grid and recomputes the totals, so the grid styling and
 * FillStatistic depend on that data being loaded first. MakeAtt uses a parallel set of queries to
 * insert ATT rows for one year. 출결_Load copies the state filters, builds the three-level tree and
 * sets which buttons show. The week field names, state condition fragments and loaded data sets
 * are kept in fields shared between these methods.
 */
namespace DimodeChurch.Forms.출결
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using DimodeChurch.Forms;
    using Microsoft.Win32;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.DimodeUtils;
    using IxveNix.Win.Structs;
using IxveNix.Win;

    public partial class 종합출결 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeTreeView treeArea;
        private IxveNix.Win.Controls.DimodeMonthCalendar monthWeekPicker;
        private IxveNix.Win.Controls.DimodeTextBox txtWeek;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeWeek;
        private IxveNix.Win.Controls.DimodeDataGridView DvAttend;
        private IxveNix.Win.Controls.DimodeLabel lbCurStatistic;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel lbPrevStatistic;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeDataGridView dimodeDataGridViewPersonAtt;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBoxVisit;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeDataGridView DvVisit;
        private IxveNix.Win.Controls.DimodeRichTextBox memoCont;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeRichTextBox memoFollow;
        private IxveNix.Win.Controls.DimodePictureBox picFace;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtP1ID;
        private IxveNix.Win.Controls.DimodeTextBox txtP1;
        private IxveNix.Win.Controls.DimodeTextBox txtP2ID;
        private IxveNix.Win.Controls.DimodeTextBox txtP2;
        private IxveNix.Win.Controls.DimodeTextBox txtID;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeTimePicker timeDAY;
        private IxveNix.Win.Controls.DimodeRadioButton radioHid;
        private IxveNix.Win.Controls.DimodeRadioButton radioName;
        private IxveNix.Win.Controls.DimodeRadioButton radionEtc;
        private IxveNix.Win.Controls.DimodeLabel lblFREE1;
        private IxveNix.Win.Controls.DimodeCheckBox chkWidth;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState1;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState3;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeRadioButton radioNoChul;
        private IxveNix.Win.Controls.DimodeRadioButton radioChul;
        private IxveNix.Win.Controls.DimodeRadioButton radioAll;
        private IxveNix.Win.Controls.DimodeButton bntAttName;
        private IxveNix.Win.Controls.DimodeFlatButton btnAllAttendance;
        private IxveNix.Win.Controls.DimodeFlatButton btnAllAbsence;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnSearchNotAttend;
        private IxveNix.Win.Controls.DimodeButton btnSearchAll;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeButton btnAttGetCollection;
        /// <summary>
        /// Table read by both joins in FillAttendInfo; MakeAtt inserts into the same ATT table
        /// through the constant directly.
        /// </summary>
        private string TableName = IxveNix.Win.Constants.TblNm.ATT;
        /// <summary>
        /// Column names of the five weeks before the current one, nearest first: index 0 is last
        /// week and index 4 is five weeks back. Set in FillAttendInfo, for example W09 through W05
        /// when the week is 10.
        /// </summary>
        private string[] PreWeekFieldName = new string[5];
        /// <summary>
        /// Week column for the selected week, for example W10. FillAttendInfo sets it and aliases
        /// it as C1.
        /// </summary>
        private string CurWeekFieldName;
        /// <summary>
        /// Reason column for the selected week, for example REASON10. It is aliased as R1, the only
        /// grid column ApplyStyleAttend leaves writable.
        /// </summary>
        private string CurReasonFieldName;
        /// <summary>
        /// SQL fragments built by SetState1Condition from the checked state items. Each field holds
        /// either an empty string or text starting with " AND ".
        /// </summary>
        private string _strState = string.Empty;
        private string _strState1 = string.Empty;
        private string _strState3 = string.Empty;
        private string _strRange = string.Empty;
        /// <summary>
        /// Result of the last FillAttendInfo query; its first table is DvAttend's data source.
        /// </summary>
        private DataSet _dataSetAttend = null;
        /// <summary>
        /// ApplyStylePersonAtt reads its first table's column count, so this must be loaded before
        /// that method runs.
        /// </summary>
        private DataSet _dataSetPersonAtt = null;
        private DataTable _printTable1 = null;
        private DataTable _printTable2 = null;
        private DataTable _printTable3 = null;
        private DataTable _printTable4 = null;
        /// <summary>
        /// Taken from the owning MDIForm in 출결_Load. Its state combos and toolstrip items are the
        /// source of this form's initial filter selections.
        /// </summary>
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Grid location and width recorded in 출결_Load after the designer layout is applied, as a
        /// baseline for the attendance grid.
        /// </summary>
        private Point _gridPosition = new Point();
        private int _gridWidth = 0;
        private IContainer components = null;

        /// <summary>
        /// Applies the permissions for this form's Name. Without search permission the department
        /// tree is disabled, so the user cannot choose a different node.
        /// </summary>
        public 종합출결()
        {
            try
            {
                InitializeComponent();
                this.SetPermissions(this.Name);
                this.GetPermCode();

                if (!_blSEARCH) this.treeArea.Enabled = false;
            }
            finally{}
        }
        /// <summary>
        /// Runs only after DvAttend is bound to the FillAttendInfo result, because it looks up
        /// columns such as M5, RANGE and R1 by name. The 13 labels and 13 widths match, in count
        /// and order, the first 13 fields of that select list: ID, NAME, CVNAME, RELATIVE, M5
        /// through M1, C1, TEL, HANDPHONE and R1.
        /// </summary>
        private void ApplyStyleAttend()
        {
            try
            {
                DvAttend.SuspendLayout();
                
                DvAttend.ColumnsLabelText(new string[] { "교번",
                                                         "이름",
                                                         "직분",
                                                         "관계",
                                                         "-5",
                                                         "-4",
                                                         "-3",
                                                         "-2",
                                                         "-1",
                                                         "금주",
                                                         "집전화",
                                                         "핸드폰",
                                                         "결석사유"});
                
                DvAttend.ColumnsInvisible(new string[] { "HID",
                                                         "U"});
                DvAttend.ColumnsSize(new int[] { 40,
                                                 50,
                                                 60,
                                                 45,
                                                 20,                                                20,
                                                 20,
                                                 20,
                                                 20,
                                                 20,
                                                 90,
                                                 90,
                                                 90});

                // Centers the five past-week columns and the current-week column, which hold
                // single marks such as "O".
                DvAttend.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "M5",
                                                                                                    "M4",
                                                                                                    "M3",
                                                                                                    "M2",
                                                                                                    "M1",
                                                                                                    "C1"});

                // Pins the week columns to display slots 4–9, oldest first, and the three RANGE
                // columns to slots 13–15.
                DvAttend.Columns["M5"].DisplayIndex = 4;
                DvAttend.Columns["M4"].DisplayIndex = 5;
                DvAttend.Columns["M3"].DisplayIndex = 6;
                DvAttend.Columns["M2"].DisplayIndex = 7;
                DvAttend.Columns["M1"].DisplayIndex = 8;
                DvAttend.Columns["C1"].DisplayIndex = 9;
                DvAttend.Columns["RANGE"].DisplayIndex = 13;
                DvAttend.Columns["RANGE1"].DisplayIndex = 14;
                DvAttend.Columns["RANGE2"].DisplayIndex = 15;

                // RANGE headers come from StDf settings instead of fixed labels, so they follow
                // the configured names.
                DvAttend.Columns["RANGE"].HeaderText = StDf.TRANGENAME;
                DvAttend.Columns["RANGE1"].HeaderText = StDf.TRANGE1NAME;
                DvAttend.Columns["RANGE2"].HeaderText = StDf.TRANGE2NAME;

                // Every column becomes read-only first and R1, the current week's reason, is
                // opened afterwards. The order matters, because reversing it would lock R1 again.
                DvAttend.ColumnsReadOnly(true);
                DvAttend.Columns["R1"].ReadOnly = false;

                // Hides the helper columns that come from the person query, including CORE and
                // RELAORD, which are still used by the ORDER BY in FillAttendInfo.
                DvAttend.ColumnsInvisible(new string[] { "RANGE2CODE", 
                                                         "SEX", 
                                                         "RANGE2BOSS", 
                                                         "RANGE2BOSS1", 
                                                         "BIRTH", 
                                                         "RVNAME", 
                                                         "RVORD",
                                                         "STATE",
                                                         "CVNAME1",
                                                         "STATE1",
                                                         "CVORD",
                                                         "CORE", 
                                                         "RELAORD",
                                                         "NAMEDISTINCT"});
                
                DvAttend.ResumeLayout();
            }
            finally { }
        }
        /// <summary>
        /// The six labels and widths line up with the visit grid's columns. The person and
        /// follow-up columns are hidden, leaving the date and detail columns readable.
        /// </summary>
        private void ApplyStyleVisit()
        {
            try
            {
                DvVisit.SuspendLayout();

                DvVisit.ColumnsLabelText(new string[] { "1", "1", "1", "1", "날짜", "내역" });
                DvVisit.ColumnsSize(new int[] { 10, 10, 10, 10, 80, 200 });
                DvVisit.ColumnsInvisible(new string[] { "P1", "P1id", "P2", "P2ID", "follow", "U" });

                DvVisit.ResumeLayout();
            }
            finally { }
        }
        /// <summary>
        /// The first two columns are 80 wide and each further column is 50 wide and centered. For
        /// example, a seven-column table gets widths {80,80,50,50,50,50,50} and centered columns 2
        /// through 6.
        /// </summary>
        private void ApplyStylePersonAtt()
        {
            try
            {
                dimodeDataGridViewPersonAtt.SuspendLayout();

                dimodeDataGridViewPersonAtt.ColumnsLabelText(new string[] { "아이디", "이름" });

                ArrayList arrayList = new ArrayList();
                arrayList.AddRange(new int[] {80, 80});
                for (int i = 0; i < _dataSetPersonAtt.Tables[0].Columns.Count - 2; i++)
                    arrayList.Add(50);
                // The ArrayList holds boxed ints, so ToArray(typeof(int)) gives the int[] that
                // ColumnsSize takes.
                dimodeDataGridViewPersonAtt.ColumnsSize((int[])arrayList.ToArray(typeof(int)));

                for (int i = 2; i < _dataSetPersonAtt.Tables[0].Columns.Count; i++)
                {
                    dimodeDataGridViewPersonAtt.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                
                dimodeDataGridViewPersonAtt.ResumeLayout();
            }
            finally { }
        }
        /// <summary>
        /// Counts the rows whose M1 (last week) and C1 (this week) cell text is exactly "O", and
        /// shows each count against the grid's row total. For example, 40 rows with 30 "O" in C1
        /// give "출석 :   30" and 75.00 for this week. With no rows the division is 0.0/0.0, so the
        /// percentage formats as NaN.
        /// </summary>
        private void FillStatistic()
        {
            try
            {
                int iPreStatistic = 0, iCurStatistic = 0;

                foreach (DataGridViewRow dr in DvAttend.Rows)
                {
                    // A DBNull cell becomes an empty string, so a week with no value is not
                    // counted.
                    if (dr.Cells["M1"].Value.ToString().Equals("O"))
                        iPreStatistic++;
                    if (dr.Cells["C1"].Value.ToString().Equals("O"))
                        iCurStatistic++;
                }

                lbPrevStatistic.Text = string.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%", DvAttend.Rows.Count, iPreStatistic,
                    (double)iPreStatistic / (double)DvAttend.Rows.Count * 100);
                lbCurStatistic.Text = string.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%", DvAttend.Rows.Count, iCurStatistic,
                    (double)iCurStatistic / (double)DvAttend.Rows.Count * 100);
            }
            finally { }
        }
        /// <summary>
        /// Inserts one ATT row, with ID, the picker's year and NAME plus NAMEDISTINCT, for each
        /// person returned by the "NotinAtt" query that matches the selected node. If the node's
        /// code falls in none of the three ranges, the builder stays empty and nothing is inserted.
        /// An exception stops the loop and is reported through DisplayError, and rows inserted
        /// before it stay in place.
        /// </summary>
        private void MakeAtt()
        {
            try
            {
                StringBuilder _sbSQL = new StringBuilder();
                ArrayList _arrField = new ArrayList();

                string strYear = this.monthWeekPicker.SelectionStart.Year.ToString();
                string strSchoolDepartmentCode = string.Empty;
                // With no node selected the code stays empty, which selects the all-people query
                // below.
                if (this.treeArea.SelectedNode == null)
                {
                    strSchoolDepartmentCode = "";
                }
                else
                {
                    // The tree built by FillRangeTreeInfo has levels 0–2, and every level uses the
                    // node's Name (its DefineLists key) in the same way.
                    if (this.treeArea.SelectedNode.Level == 0)
                    {
                        strSchoolDepartmentCode = this.treeArea.SelectedNode.Name;
                    }
                    if (this.treeArea.SelectedNode.Level == 1)
                    {
                        strSchoolDepartmentCode = this.treeArea.SelectedNode.Name;
                    }
                    if (this.treeArea.SelectedNode.Level == 2)
                    {
                        strSchoolDepartmentCode = this.treeArea.SelectedNode.Name;
                    }
                }

                StringBuilder sbSql = new StringBuilder();
                if (strSchoolDepartmentCode.Equals(""))
                {
                    sbSql = GetAllQryNotinAtt();
                }
                else if (Code.CodeContain(strSchoolDepartmentCode, StDf.TRANGECODEFROM, StDf.TRANGECODETO))
                {
                    sbSql = GetRnageQryNotinAtt();
                }
                else if (Code.CodeContain(strSchoolDepartmentCode, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO))
                {
                    sbSql = GetYouthCaQryNotinAtt();
                }
                else if (Code.CodeContain(strSchoolDepartmentCode, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO))
                {
                    sbSql = GetStcaQryNotinAtt();
                }

                System.Console.WriteLine(sbSql.ToString());

                // An empty builder means no range matched, so no query or insert runs.
                if (sbSql.ToString().Length > 0)
                {
                    DataSet _dataSet2 = DataAccess.GetDataSet(sbSql.ToString());

                    foreach (DataRow dr in _dataSet2.Tables[0].Rows)
                    {
                        string strName = dr["NAME"].ToString();
                        // NAMEDISTINCT is appended straight after NAME with no separator.
                        strName += dr["NAMEDISTINCT"].ToString();

                        ArrayList _arrFields = new ArrayList();
                        // ID is converted to decimal and YEAR to int, so a non-numeric ID throws
                        // and goes to the catch below.
                        _arrFields.Add(new DictionaryEntry("ID", Convert.ToDecimal(dr["ID"])));
                        _arrFields.Add(new DictionaryEntry("YEAR", Convert.ToInt32(strYear)));
                        _arrFields.Add(new DictionaryEntry("NAME", strName));

                        string strSQLAtt = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.ATT, _arrFields);

                        strSQLAtt = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.ATT, _arrFields);

                        int iReturnValue = DataAccess.Execute(strSQLAtt, this.Name, "출결", "-1", "없음");
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        /// <summary>
        /// Builds and runs one query. The filtered people form the derived table P_Temp, which is
        /// left-joined on ID to the ATT rows holding the selected week and the five weeks before
        /// it. Because the join is a left outer join, people with no ATT row still appear, with
        /// empty week cells. txtWeek must hold an integer, or int.Parse throws and the error is
        /// reported through DisplayError.
        /// </summary>
        public void FillAttendInfo()
        {
            try
            {
                StringBuilder _sbSQL = new StringBuilder();
                ArrayList _arrField = new ArrayList();

                DateTime curDate = this.monthWeekPicker.SelectionStart;
                string strYear = curDate.Year.ToString();
                string strSchoolDepartmentCode = string.Empty;
                if (this.treeArea.SelectedNode == null)
                {
                    strSchoolDepartmentCode = string.Empty;
                }
                else
                {
                    if (this.treeArea.SelectedNode.Level == 0)
                    {
                        strSchoolDepartmentCode = this.treeArea.SelectedNode.Name;
                    }
                    if (this.treeArea.SelectedNode.Level == 1)
                    {
                        strSchoolDepartmentCode = this.treeArea.SelectedNode.Name;
                    }
                    if (this.treeArea.SelectedNode.Level == 2)
                    {
                        strSchoolDepartmentCode = this.treeArea.SelectedNode.Name;
                    }
                }

                // Chooses the same way as MakeAtt: empty code means all people, otherwise the
                // first code range that contains the node's Name.
                StringBuilder sbSql = new StringBuilder();
                if (strSchoolDepartmentCode.Equals(""))
                {
                    sbSql = GetAllQry();
                }
                else if (Code.CodeContain(strSchoolDepartmentCode, StDf.TRANGECODEFROM, StDf.TRANGECODETO))
                {
                    sbSql = GetRnageQry();
                }
                else if (Code.CodeContain(strSchoolDepartmentCode, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO))
                {
                    sbSql = GetYouthCaQry();
                }
                else if (Code.CodeContain(strSchoolDepartmentCode, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO))
                {
                    sbSql = GetStcQry();
                }

                string _strPPFilter = sbSql.ToString();

                int[] iIndex = new int[5];
                // The number of weeks in the previous year is found from the week number of its 31
                // December. That count is used to wrap earlier weeks across the year boundary.
                int iCurWeek = int.Parse(txtWeek.Text);
                int iEndWeek = 0;
                curDate = this.monthWeekPicker.SelectionStart;
                curDate = curDate.AddYears(-1);
                string strLastDayOfYear = curDate.Year.ToString() + "-12-31";
                iEndWeek = Code.GetWeekOfYear(DateTime.Parse(strLastDayOfYear));

                // For each i, iIndex[i] = current week − i − 1, plus the previous year's last week
                // when that is below 1. For example, week 3 with a 52-week previous year gives 2,
                // 1, 52, 51 and 50, and the names W02, W01, W52, W51 and W50.
                for (int i = 0; i < 5; i++)
                {
                    iIndex[i] = iCurWeek - i - 1;

                    if (iIndex[i] < 1)
                    {
                        iIndex[i] += iEndWeek;
                    }

                    // Zero-padded to two digits, so week 5 becomes W05.
                    PreWeekFieldName[i] = "W" + string.Format("{0:D2}", iIndex[i]);
                }

                CurWeekFieldName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                CurReasonFieldName = "REASON" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                // Outer select list, fixed whether or not the window crosses the year. Entries
                // pair a source column with an alias. P_Temp.NAME is selected twice, as NAME and
                // as NAMEDISTINCT.
                ArrayList _fields4 = new ArrayList();
                _fields4.Add(new DictionaryEntry("P_Temp.ID", "ID"));
                _fields4.Add(new DictionaryEntry("P_Temp.NAME", "NAME"));
                _fields4.Add("CVNAME");
                _fields4.Add("RELATIVE");
                _fields4.Add("M5");
                _fields4.Add("M4");
                _fields4.Add("M3");
                _fields4.Add("M2");
                _fields4.Add("M1");
                _fields4.Add("C1");
                _fields4.Add("TEL");
                _fields4.Add("HANDPHONE");
                _fields4.Add("R1");
                _fields4.Add("HID");
                _fields4.Add("U");
                _fields4.Add("RANGE");
                _fields4.Add("RANGE1");
                _fields4.Add("RANGE2");
                _fields4.Add("RANGE2CODE");
                _fields4.Add("RANGE2BOSS");
                _fields4.Add("RANGE2BOSS1");
                _fields4.Add("SEX");
                _fields4.Add("BIRTH");
                _fields4.Add("RVNAME");
                _fields4.Add("RVORD");
                _fields4.Add("STATE");
                _fields4.Add("CVNAME1");
                _fields4.Add("STATE1");
                _fields4.Add("CVORD");
                _fields4.Add("CORE");
                _fields4.Add("RELAORD");
                _fields4.Add(new DictionaryEntry("P_Temp.NAME", "NAMEDISTINCT"));

                _sbSQL.AppendLine(SQLStringBuilder.GetSelect(_fields4) + " FROM ");
                _sbSQL.AppendLine("(" + _strPPFilter + ")");
                _sbSQL.AppendLine(" AS P_Temp LEFT OUTER JOIN ");

                // iIndex[4] is the oldest week. It stays below the current week only when none of
                // the five weeks wrapped, so one join on the current year's ATT row covers all six
                // week columns and the reason column. For example, week 10 gives iIndex[4] = 5.
                if (iIndex[4] < iCurWeek)
                {
                    _fields4.Clear();
                    _fields4.Add("ID");
                    _fields4.Add(new DictionaryEntry(PreWeekFieldName[4], "M5"));
                    _fields4.Add(new DictionaryEntry(PreWeekFieldName[3], "M4"));
                    _fields4.Add(new DictionaryEntry(PreWeekFieldName[2], "M3"));
                    _fields4.Add(new DictionaryEntry(PreWeekFieldName[1], "M2"));
                    _fields4.Add(new DictionaryEntry(PreWeekFieldName[0], "M1"));
                    _fields4.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                    _fields4.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
                    _fields4.Add("U");

                    _sbSQL.AppendLine(" ( " + SQLStringBuilder.GetSelect(_fields4) + " FROM " + this.TableName);
                    _sbSQL.AppendLine(" WHERE YEAR = " + this.monthWeekPicker.SelectionStart.Year.ToString() + ") AS ATT_Temp ");
                    _sbSQL.AppendLine(" ON P_Temp.ID = ATT_Temp.ID ");

                    // When neither radioName nor radioHid is checked, no ORDER BY is added and the
                    // row order is left to the database.
                    if (this.radioName.Checked)
                    {
                        _sbSQL.AppendLine(" ORDER BY NAME, BIRTH ");
                    }
                    else if (this.radioHid.Checked)
                    {
                        _sbSQL.AppendLine(" ORDER BY CORE, HID, RELAORD ");
                    }
                }
                else
                {
                    // When the window crosses into the previous year, the weeks are split between
                    // two joins so that each alias M1–M5 is produced exactly once.
                    _fields4.Clear();
                    _fields4.Add("ID");

                    // Weeks numbered below the current week still belong to this year and are read
                    // from ATT_Temp, together with C1, R1 and U. For week 3, these are M1 = W02
                    // and M2 = W01.
                    for (int i = 0; i < 5; i++)
                    {
                        if (iIndex[i] < iCurWeek)
                            _fields4.Add(new DictionaryEntry(PreWeekFieldName[i], string.Format("M{0}", i + 1)));
                    }
                    _fields4.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                    _fields4.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
                    _fields4.Add("U");

                    _sbSQL.AppendLine(" ( " + SQLStringBuilder.GetSelect(_fields4) + " FROM " + this.TableName);
                    _sbSQL.AppendLine(" WHERE YEAR = " + this.monthWeekPicker.SelectionStart.Year.ToString() + ") AS ATT_Temp ");
                    _sbSQL.AppendLine(" ON P_Temp.ID = ATT_Temp.ID LEFT OUTER JOIN ");

                    _fields4.Clear();
                    _fields4.Add("ID");

                    // Wrapped weeks have numbers above the current week and are read from the
                    // previous year's row as ATT_Temp1. For week 3, these are M3 = W52, M4 = W51
                    // and M5 = W50.
                    for (int i = 0; i < 5; i++)
                    {
                        if (iIndex[i] > iCurWeek)
                            _fields4.Add(new DictionaryEntry(PreWeekFieldName[i], string.Format("M{0}", i + 1)));
                    }
                    _sbSQL.AppendLine(" ( " + SQLStringBuilder.GetSelect(_fields4) + " FROM " + this.TableName);
                    _sbSQL.AppendLine(" WHERE YEAR = " + (this.monthWeekPicker.SelectionStart.Year-1).ToString() + ") AS ATT_Temp1 ");
                    _sbSQL.AppendLine(" ON P_Temp.ID = ATT_Temp1.ID  ");


                    if (this.radioName.Checked)
                    {
                        _sbSQL.AppendLine(" ORDER BY NAME, BIRTH ");
                    }
                    else if (this.radioHid.Checked)
                    {
                        _sbSQL.AppendLine(" ORDER BY CORE, HID, RELAORD ");
                    }
                }

                // Binding must come before ApplyStyleAttend, which looks up columns by name, and
                // before FillStatistic, which reads the bound grid rows.
                _dataSetAttend = DataAccess.GetDataSet(_sbSQL.ToString());

                DvAttend.DataSource = _dataSetAttend.Tables[0];
                this.ApplyStyleAttend();

                this.FillStatistic();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        /// <summary>
        /// Builds a three-level tree from DefineLists.FillGroup1Type4 using the picker's year,
        /// calling it with level 1, 2 and 3. Each child query is filtered by the display text
        /// (Value) of its parents. Each node shows the Value and stores the Key as its Name, which
        /// the query methods read as the department code.
        /// </summary>
        private void FillRangeTreeInfo()
        {
            try
            {
                string strYear = this.monthWeekPicker.SelectionStart.Year.ToString();

                ArrayList arrEntryType4 = DefineLists.FillGroup1Type4(strYear, "", "", "", "", "", "", 1);
                foreach (DictionaryEntryPair dp in arrEntryType4)
                {
                    TreeNode arrParentNode1 = new TreeNode();
                    arrParentNode1.Text = dp.Value.ToString();
                    arrParentNode1.Name = dp.Key;
                    this.treeArea.Nodes.Add(arrParentNode1);

                    ArrayList arrEntryType4_1 = DefineLists.FillGroup1Type4(strYear, "", "", dp.Value.ToString(), "", "", "", 2);
                    foreach (DictionaryEntryPair dp1 in arrEntryType4_1)
                    {
                        TreeNode arrChildNode1 = new TreeNode();
                        arrChildNode1.Text = dp1.Value.ToString();
                        arrChildNode1.Name = dp1.Key;
                        arrParentNode1.Nodes.Add(arrChildNode1);

                        ArrayList arrEntryType4_2 = DefineLists.FillGroup1Type4(strYear, "", "", dp.Value.ToString(), dp1.Value.ToString(), "", "", 3);
                        foreach (DictionaryEntryPair dp2 in arrEntryType4_2)
                        {
                            TreeNode arrChild2Node1 = new TreeNode();
                            arrChild2Node1.Text = dp2.Value.ToString();
                            arrChild2Node1.Name = dp2.Key;
                            arrChildNode1.Nodes.Add(arrChild2Node1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        /// <summary>
        /// Runs when the form loads. It sets the week date from the server date, takes the owner's
        /// MDI form, and fills the three state combos. The combos must be filled before the checked
        /// states are copied into them. The cast of Owner to MDIForm throws if the form has another
        /// owner, and the catch reports it.
        /// </summary>
        private void 출결_Load(object sender, EventArgs e)
        {
            try
            {
                this.timeWeek.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                _mdiForm = ((MDIForm)this.Owner)._mdiForm;
                DefineLists.FillDefineItemLv1ListType1(ref cboState,IxveNix.Win.Constants.TblNm.STATE);
                DefineLists.FillState1New(ref cboState1, IxveNix.Win.Constants.TblNm.STATE);
                DefineLists.FillDefineItemLv1List(ref cboState3,IxveNix.Win.Constants.TblNm.STATE3);

                // When the setting is "Y", the registry names a toolstrip button on the MDI form.
                // The button's Tag holds comma-separated state names, and each cboState item whose
                // trimmed text equals one of them is checked. For example, a Tag of "A, B" checks
                // the items "A" and "B". Only the first button whose name matches, ignoring case,
                // is used.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y")) {
                    string wStateToolstripTag = DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");
                    
                    if (!wStateToolstripTag.Equals("")) {
                        for (int i = 0; i < _mdiForm.mainStateToolStripArray.Length; i++) {
                             System.Console.WriteLine(_mdiForm.mainStateToolStripArray[i].Tag);
                            if(wStateToolstripTag.ToLower().Equals(_mdiForm.mainStateToolStripArray[i].Name.ToString().ToLower())) {
                             string wTag = _mdiForm.mainStateToolStripArray[i].Tag.ToString();
                             string[] wTagInfo = wTag.Split(',');
                                for (int j = 0; j < wTagInfo.Length; j ++) {
                                    int u = 0;
                                    while(u < cboState.Items.Count) {
                                        if(wTagInfo[j].ToString().Trim().Equals(cboState.Items[u].ToString().Trim())) {
                                            cboState.SetItemChecked(u,true);
                                        }
                                        u++;
                                    }
                                }
                                break;                           
                            }
                        }   
                    }
                    // Copies the checked flags by index from the MDI form's combos. This relies on
                    // both combos being filled in the same item order, with the MDI combo holding
                    // at least as many items.
                    for (int i = 0; i < cboState1.Items.Count; i++)
                        if (_mdiForm.cboState1.GetItemChecked(i)) cboState1.SetItemChecked(i, true);

                    for (int i = 0; i < cboState3.Items.Count; i++)
                        if (_mdiForm.cboState3.GetItemChecked(i)) cboState3.SetItemChecked(i, true);
               } else {
                    for (int i = 0; i < cboState.Items.Count; i++)
                        if (_mdiForm.cboState.GetItemChecked(i)) cboState.SetItemChecked(i, true);

                    for (int i = 0; i < cboState1.Items.Count; i++)
                        if (_mdiForm.cboState1.GetItemChecked(i)) cboState1.SetItemChecked(i, true);

                    for (int i = 0; i < cboState3.Items.Count; i++)
                        if (_mdiForm.cboState3.GetItemChecked(i)) cboState3.SetItemChecked(i, true);
                }

                // ChangeDate runs after the state selections are in place and before the tree is
                // built.
                this.ChangeDate();

                this.DvAttend.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                this.DvAttend.DefaultCellStyle.Font = new Font("굴림", (float)9);
                // The grid allows editing started by a keystroke or F2. ApplyStyleAttend still
                // limits writable cells to the R1 column.
                this.DvAttend.ReadOnly = false;
                this.DvAttend.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

                this.DvVisit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // Visit rows wrap their text and grow to fit every cell, so long visit details
                // show in full.
                this.DvVisit.RowsDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.DvVisit.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

                this.FillRangeTreeInfo();

                ToolTip dToolTip = new  ToolTip();

                dToolTip.SetToolTip(dimodeGroupBoxVisit, "심방 내역");

                // The first visitor fields default to the logged-in user.
                this.txtP1.Text = Constants.Login.USERNAME;
                this.txtP1ID.Text = Constants.Login.USERPID;

                GetReistryInformation();

                _gridPosition = new Point(DvAttend.Location.X, DvAttend.Location.Y);
                _gridWidth = DvAttend.Width;

                // The visit group box is shown only to users with the visit flag.
                dimodeGroupBoxVisit.Visible = Constants.Login.IS_VISIT;

                // Admins get New, Modify and Delete. Visit users get the button setup from
                // SetVisitVisible. Everyone else has all three hidden.
                if (Constants.Login.IS_ADMIN) {
                    this.btnNew.Visible = true;
                    this.btnModify.Visible = true;
                    this.btnDelete.Visible = true;
                } else {
                    if (Constants.Login.IS_VISIT)  {
                        SetVisitVisible();
                    } else {
                        this.btnNew.Visible = false;
                        this.btnModify.Visible = false;
                        this.btnDelete.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        /// <summary>
        /// Turns each state combo's text into an IN condition on STATE, STATE1 or STATE3. A
        /// non-empty condition is prefixed with " AND " so it can be appended to an existing WHERE
        /// clause. When the helper returns an empty string, the field stays empty and adds no
        /// filter.
        /// </summary>
        private void SetState1Condition() {
            try {
                _strState = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("STATE", cboState.Text, false);
                _strState1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("STATE1", cboState1.Text, false);
                _strState3 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("STATE3", cboState3.Text, false);

                if (!_strState.Equals("")) {
                    _strState = " AND " + _strState;
                }
                if (!_strState1.Equals("")) {
                    _strState1 = " AND " + _strState1;
                }
                if (!_strState3.Equals("")) {
                    _strState3 = " AND " + _strState3;
                }
            }
            finally { }
        }
    }
}
