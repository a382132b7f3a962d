/*
 * Lays out a weekly attendance screen and creates missing yearly attendance rows in the ATT table.
 * The style methods set headers, widths, order and alignment for the attendance, visit and
 * per-person grids, and FillStatistic counts "O" marks in the attendance grid into two summary
 * labels. MakeAtt picks people by the node selected in the area tree and inserts all missing rows
 * in one statement, while MakeAttByResForm takes IDs from the docked search-result form and checks
 * and inserts person by person. Both get the year from the start of the month calendar selection
 * through DimodeAtt, so the calendar must already show the intended week. ApplyStylePersonAttOrg
 * sizes columns from _dataSetPersonAtt, which must be loaded before it runs.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.보기;


namespace DimodeChurch.Forms.출결
{
    public partial class 심방출결 : DimodeChurch.Forms.DimodeBaseSDI
    {
        #region 컨트롤 정의

        private DimodeTreeView treeArea;
        private DimodeTextBox txtWeek;
        private DimodeDateTimePicker timeWeek;
        private DimodeButton btnSearchNotAttend;
        private DimodeLabel lbCurStatistic;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel lbPrevStatistic;
        private DimodeLabel dimodeLabel1;
        private DimodeGroupBox dimodeGroupBoxVisit;
        private DimodeLabel dimodeLabel9;
        private DimodeLabel dimodeLabel7;
        private DimodeRichTextBox memoCont;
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
        private DimodeButton btnSearchAll;
        private DimodeRadioButton radioHid;
        private DimodeRadioButton radioName;
        private DimodeRadioButton radionEtc;
        private DimodeLabel lblFREE1;
        private DimodeCheckBox chkWidth;
        private DimodeCheckBox chkNoPerAtt;
        private DimodeCheckedComboBox cboState1;
        private DimodeCheckedComboBox cboState;
        private DimodeRadioButton radioRvname;
        private DimodeComboBox cboSec1;
        private DimodeComboBox cboSec;
        private DimodeLabel dimodeLabel14;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeCheckBox chkOrg;
        private DimodeMonthCalendar monthWeekPicker;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnModify;
        private DimodeFlatButton btnNew;
        private DimodeFlatButton btnClear;
        private DimodeDataGridView DvVisit;
        private DimodeButton bntAttName;
        private DimodeDataGridView DvAttend;
        private DimodeDataGridView dimodeDataGridViewPersonAtt;
        private DimodeFlatButton btnAllAbsence;
        private DimodeFlatButton btnAllAttendance;
        private DimodeFlatButton btnPrint;
        private DimodeFlatButton btnExcel;
        private DimodeButton btnClose;
        private DimodeRadioButton radioNoChul;
        private DimodeRadioButton radioChul;
        private DimodeRadioButton radioAll;
        private DimodeButton btnAttGetCollection;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 변수 정의

        /// <summary>
        /// Holds TblNm.ATT; MakeAttByResForm declares a local of the same name for the person
        /// table, which hides this field inside that method.
        /// </summary>
        private string TableName = TblNm.ATT;
        private string _strRange = string.Empty;
        private ArrayList _whereCond = null;

        private string CurWeekFieldName;
        private string XCurWeekFieldName;
        private string CurReasonFieldName;

        /// <summary>
        /// 출석정보
        /// </summary>
        private System.Data.DataSet _dataSetAttend = null;
        private System.Data.DataSet _dataSetPersonAtt = null;
        private System.Data.DataTable _printTable1 = null;
        private System.Data.DataTable _printTable2 = null;
        private System.Data.DataTable _printTable3 = null;
        private System.Data.DataTable _printTable4 = null;
        private MDIForm _mdiForm = null;

        private string[] PreWeekFieldName = new string[5];

        #region===Grid size변수===

        private Point _gridPosition = new Point();
        private int _gridWidth = 0;

        #endregion

        public string _strState = string.Empty;
        public string _strState1 = string.Empty;
        public string _strState3 = string.Empty;
        #endregion

        #region 폼 로드

        public 심방출결()
        {
            try
            {
                InitializeComponent();
                SetPermissions(this.Name);
                this.GetPermCode();

                // _blSEARCH is read only after SetPermissions and GetPermCode have run, so the
                // area tree is disabled whenever that flag is false at this point.
                if (!_blSEARCH)
                    treeArea.Enabled = false;
            }
            finally
            {
            }

        }

        #endregion

        #region === Style Apply ===


        private void ApplyStyleAttend()
        {
            try
            {
                this.DvAttend.SuspendLayout();
                // Every column is hidden first, and icnt then fixes the display order of the
                // listed ones: ID is 0, NAME 1, the five past weeks M5 to M1 are 5 to 9, the
                // current week C1 is 10, and R1 is 13.
                this.DvAttend.ColumnsInvisibleAll();

                int icnt = 0;

                this.DvAttend.SetColumnStyle("ID", "교번", 40, icnt++);
                this.DvAttend.SetColumnStyle("NAME", "이름", 50, icnt++);
                this.DvAttend.SetColumnStyle("NAMEDISTINCT", " ", 20, icnt++);
                this.DvAttend.SetColumnStyle("CVNAME", "직분", 60, icnt++);
                this.DvAttend.SetColumnStyle("RELATIVE", "관계", 45, icnt++);
                this.DvAttend.SetColumnStyle("M5", "-5", 20, icnt++);
                this.DvAttend.SetColumnStyle("M4", "-4", 20, icnt++);
                this.DvAttend.SetColumnStyle("M3", "-3", 20, icnt++);
                this.DvAttend.SetColumnStyle("M2", "-2", 20, icnt++);
                this.DvAttend.SetColumnStyle("M1", "-1", 20, icnt++);
                this.DvAttend.SetColumnStyle("C1", "금주", 35, icnt++);
                // In a DataGridView, freezing a column also freezes every column to its left, so
                // ID and Name stay in view while the week columns scroll.
                this.DvAttend.Columns["Name"].Frozen = true; // 화면 고정
                this.DvAttend.Columns["C1"].DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow; // 금주색 변경
                this.DvAttend.SetColumnStyle("TEL", "집전화", 90, icnt++);
                this.DvAttend.SetColumnStyle("HANDPHONE", "핸드폰", 90, icnt++);
                this.DvAttend.SetColumnStyle("R1", "결석사유", 90, icnt++);

                // RANGE columns start at index 14 and their count follows the configured depth.
                // With depth "2", RANGE and RANGE1 take 14 and 15, and STATE, STATE1 and STATE3
                // follow at 16, 17 and 18. Any value other than "1" to "4" is laid out like depth
                // "4".
                if (StDf.RANGEDEPTH.Equals("4"))
                {
                    this.DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, icnt++);
                    this.DvAttend.SetColumnStyle("RANGE1", StDf.TRANGE1NAME, 90, icnt++);
                    this.DvAttend.SetColumnStyle("RANGE2", StDf.TRANGE2NAME, 90, icnt++);
                    this.DvAttend.SetColumnStyle("RANGE3", StDf.TRANGE3NAME, 90, icnt++);
                }
                else if (StDf.RANGEDEPTH.Equals("3"))
                {
                    this.DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, icnt++);
                    this.DvAttend.SetColumnStyle("RANGE1", StDf.TRANGE1NAME, 90, icnt++);
                    this.DvAttend.SetColumnStyle("RANGE2", StDf.TRANGE2NAME, 90, icnt++);
                }
                else if (StDf.RANGEDEPTH.Equals("2"))
                {
                    this.DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, icnt++);
                    this.DvAttend.SetColumnStyle("RANGE1", StDf.TRANGE1NAME, 90, icnt++);
                }
                else if (StDf.RANGEDEPTH.Equals("1"))
                {
                    this.DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, icnt++);
                }
                else
                {
                    this.DvAttend.SetColumnStyle("RANGE", StDf.TRANGENAME, 90, icnt++);
                    this.DvAttend.SetColumnStyle("RANGE1", StDf.TRANGE1NAME, 90, icnt++);
                    this.DvAttend.SetColumnStyle("RANGE2", StDf.TRANGE2NAME, 90, icnt++);
                    this.DvAttend.SetColumnStyle("RANGE3", StDf.TRANGE3NAME, 90, icnt++);
                }

                this.DvAttend.SetColumnStyle("STATE", "교인구분1", 90, icnt++);
                this.DvAttend.SetColumnStyle("STATE1", "교인구분2", 90, icnt++);
                this.DvAttend.SetColumnStyle("STATE3", "현재상태", 90, icnt++);

                this.DvAttend.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "M5", "M4", "M3", "M2", "M1", "C1" });
                // The whole grid is made read-only first and then R1 is reopened, so the absence
                // reason stays the only editable column. Swapping these two lines would lock R1 as
                // well.
                this.DvAttend.ColumnsReadOnly(true);
                this.DvAttend.Columns["R1"].ReadOnly = false;
                this.DvAttend.ResumeLayout();
            }
            finally
            {
            }
        }

        private void ApplyStyleVisit()
        {
            try
            {

                this.DvVisit.SuspendLayout();
                // Assigns six header texts and six widths in column order; the narrow "1" columns
                // come before the date and detail columns.
                this.DvVisit.ColumnsLabelText(new string[] { "1", "1", "1", "1", "날짜", "내역" });
                this.DvVisit.ColumnsSize(new int[] { 10, 10, 10, 10, 65, 200 });
                this.DvVisit.ColumnsInvisible(new string[] { "P1", "P1id", "P2", "P2ID", "follow", "SEC", "SEC1" ,"U"});
                this.DvVisit.ResumeLayout();
            }
            finally
            {
            }
        }


        /// <summary>주지않는유형 출석현황</summary>
        private void ApplyStylePersonAtt_No_Use()
        {
            try
            {
                this.dimodeDataGridViewPersonAtt.SuspendLayout();
                this.dimodeDataGridViewPersonAtt.ColumnsLabelText(new string[] { "아이디", "이름" });
                System.Collections.ArrayList al = new System.Collections.ArrayList();
                al.AddRange(new int[] { 80, 80 });
                for (int i = 0; i < _dataSetPersonAtt.Tables[0].Columns.Count - 2; i++)
                    al.Add(50);
                dimodeDataGridViewPersonAtt.ColumnsSize((int[])al.ToArray(typeof(int)));
                for (int i = 2; i < _dataSetPersonAtt.Tables[0].Columns.Count; i++)
                {
                    this.dimodeDataGridViewPersonAtt.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                this.dimodeDataGridViewPersonAtt.ResumeLayout();


            }
            finally
            {
            }
        }

        /// <summary>조직기준 출석현황</summary>
        private void ApplyStylePersonAttOrg()
        {
            try
            {
                this.dimodeDataGridViewPersonAtt.SuspendLayout();
                this.dimodeDataGridViewPersonAtt.ColumnsLabelText(new string[] { "아이디", "이름" });
                System.Collections.ArrayList al = new System.Collections.ArrayList();
                al.AddRange(new int[] { 80, 80 });
                // Gives every column after the first two a width of 50. With 7 columns in the
                // table, the widths become {80, 80, 50, 50, 50, 50, 50}. The grid must have the
                // same column count as the table.
                for (int i = 0; i < _dataSetPersonAtt.Tables[0].Columns.Count - 2; i++)
                    al.Add(50);
                dimodeDataGridViewPersonAtt.ColumnsSize((int[])al.ToArray(typeof(int)));
                // Centers only the attendance mark columns; the ID and name columns keep their
                // default alignment.
                for (int i = 2; i < _dataSetPersonAtt.Tables[0].Columns.Count; i++)
                {
                    this.dimodeDataGridViewPersonAtt.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                this.dimodeDataGridViewPersonAtt.ResumeLayout();

            }
            finally
            {
            }
        }


        #endregion

        #region 데이터 처리

        #region === 데이터 == 주지 않는 주일 형태 ===

        /// <summary>
        /// 통계갱신
        /// </summary>
        private void FillStatistic()
        {
            try
            {
                int icnt = 0;
                int icnt1 = 0;
                // Counts rows whose last past week (M1) and current week (C1) cells hold "O". The
                // two counts go to the previous and current labels.
                foreach (DataGridViewRow drv in this.DvAttend.Rows)
                {
                    if (drv.Cells["M1"].Value.ToString().Equals("O"))
                        icnt++;
                    if (drv.Cells["C1"].Value.ToString().Equals("O"))
                        icnt1++;
                }
                // Both percentages use the full row count as the base. For example, 20 rows with
                // 15 "O" in C1 show 15 and 75.00, because the F format gives two decimals by
                // default.
                this.lbPrevStatistic.Text = string.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%", this.DvAttend.Rows.Count, icnt
                    , ((double)icnt / (double)this.DvAttend.Rows.Count) * 100);
                this.lbCurStatistic.Text = string.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%", this.DvAttend.Rows.Count, icnt1
                    , ((double)icnt1 / (double)this.DvAttend.Rows.Count) * 100);


            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        /// Doubles each single quote so tree node text stays inside its quoted SQL literal; for
        /// example, O'Neil becomes O''Neil. A null value is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 선택된 행정구역의 개인1개씩을 생성한다.
        /// </summary>
        private void MakeAtt()
        {
            try
            {
                //기준년도먼저.

                string Year = DimodeAtt.Instance.GetDateBySesstionYear(this.monthWeekPicker.SelectionStart.ToShortDateString());

                string SQL1 = string.Empty;
                string SQL2 = string.Empty;
                string strRange = string.Empty;

                // With no node selected, the condition "1=1" selects every row of P.
                if (treeArea.SelectedNode == null)
                {
                    strRange = "1=1";
                }
                else
                {
                    // A node's depth decides how many area levels are matched. The node and its
                    // ancestors fill RANGE, RANGE1, RANGE2 and RANGE3 from the root down. The same
                    // values are matched against SRANGE to SRANGE3 with OR, so a person matches on
                    // either set of fields.
                    if (treeArea.SelectedNode.Level == 0)
                    {
                        SQL1 = "(RANGE = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        SQL2 = "(SRANGE = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        strRange = SQL1 + " OR " + SQL2;
                    }

                    if (treeArea.SelectedNode.Level == 1)
                    {
                        SQL1 = "(RANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "'" + " AND RANGE1 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        SQL2 = "(SRANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "'" + " AND SRANGE1 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        strRange = SQL1 + " OR " + SQL2;
                    }

                    if (treeArea.SelectedNode.Level == 2)
                    {
                        // For a level 2 node C under B under root A, this gives (RANGE = 'A' AND
                        // RANGE1 = 'B' AND RANGE2 = 'C' ) OR (SRANGE = 'A' AND SRANGE1 = 'B' AND
                        // SRANGE2 = 'C' ).
                        SQL1 = "(RANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Parent.Text) + "'" + " AND RANGE1 = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "'" + " AND RANGE2 = '" + EscapeSql(treeArea.SelectedNode.Text) + "' )";
                        SQL2 = "(SRANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Parent.Text) + "'" + " AND SRANGE1 = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "'" + " AND SRANGE2 = '" + EscapeSql(treeArea.SelectedNode.Text) + "' )";
                        strRange = SQL1 + " OR " + SQL2;
                    }

                    if (treeArea.SelectedNode.Level == 3)
                    {
                        SQL1 = "(RANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Parent.Parent.Text) + "'" + " AND RANGE1 = '" + EscapeSql(treeArea.SelectedNode.Parent.Parent.Text) + "'" + " AND RANGE2 = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "'" + " AND RANGE3 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        SQL2 = "(SRANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Parent.Parent.Text) + "'" + " AND SRANGE1 = '" + EscapeSql(treeArea.SelectedNode.Parent.Parent.Text) + "'" + " AND SRANGE2 = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "'" + " AND SRANGE3 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        strRange = SQL1 + " OR " + SQL2;
                    }
                }

                // Each selected person ID is left-joined to that year's ATT rows, and only rows
                // whose joined U is null are inserted. IDs with no ATT row for the year pass this
                // test, so running it again does not add a second row for people who already have
                // one.
                string SQL = @"
INSERT INTO ATT 
(ID,[YEAR],UPDATEDATE)
SELECT ID, YEAR, UPDATEDATE
 FROM 
(
SELECT A.ID,{1} AS 'YEAR', GETDATE() AS 'UPDATEDATE',u
FROM (
	SELECT ID FROM P WHERE {0}
	) A
 LEFT JOIN (SELECT U,YEAR,ID FROM ATT WHERE YEAR = {1}) 
	 B ON	A.ID = B.ID
	 ) A
	 WHERE A.U IS NULL
";
                // {0} takes the area condition and {1} takes the year in two places. The year goes
                // in without quotes, so it must be numeric text.
                SQL = string.Format(SQL, strRange, Year);

                int ret = DataAccess.Execute(SQL, this.Name, "출결", "-1", "없음");
            }
            catch (Exception ex)
            {
                // Any failure, from the year lookup or the database, is shown through DisplayError
                // and the method returns without rethrowing.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void MakeAttByResForm()
        {

            try
            {
                // Reads the searched person IDs from the "검색결과" entry of the MDI form's docking
                // table. If _mdiForm is null or that entry is not a 검색결과 form, the exception is
                // caught below and shown.
                ArrayList alPerson = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();

                ArrayList alPersonInfo = new ArrayList();
                ArrayList alWhereCond = new ArrayList();

                string year = DimodeAtt.Instance.GetDateBySesstionYear(this.monthWeekPicker.SelectionStart.ToShortDateString());

                if (alPerson.Count > 0)
                {
                    for (int i = 0; i < alPerson.Count; i++)
                    {
                        alPersonInfo.Add(new System.Collections.DictionaryEntry("STATE1", alPerson[i]));
                    }
                    // The IDs become one IN condition on ID. Any "WHERE" text is removed from it,
                    // and it is stored under an empty key as a bare condition for GetSelectClause.
                    alWhereCond.Add(new System.Collections.DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", alPersonInfo).Replace("WHERE", "")));
                }
                else
                {
                    // With no searched IDs, a fixed ID equality is used in place of an empty IN
                    // list.
                    alWhereCond.Add(new System.Collections.DictionaryEntry("ID", -9988776));
                }

                #region === 개인명 가져오기 ===
                // This local hides the TableName field and names the person table for the name
                // lookup.
                string TableName = Constants.TblNm.PTABLE;
                ArrayList Fields = new ArrayList();
                Fields.Add("ID");
                Fields.Add("NAME");
                Fields.Add("NAMEDISTINCT");

                System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();
                sbSQL.AppendLine(SQLStringBuilder.GetSelectClause(Fields, TableName, alWhereCond));

                DataSet pDataSet = DataAccess.GetDataSet(sbSQL.ToString());
                DataTable dtPerson = pDataSet.Tables[0];

                #endregion

                #region === 사람별 갱신 ===

                // Each person gets a separate ATT query for the selected year, so the database
                // work grows with the number of searched people, unlike the single statement in
                // MakeAtt.
                foreach (DataRow drv in dtPerson.Rows)
                {

                    System.Text.StringBuilder sbSQLPerson = new System.Text.StringBuilder();
                    sbSQLPerson.AppendLine(" SELECT * ");
                    sbSQLPerson.AppendLine(" FROM " + Constants.TblNm.ATT);
                    sbSQLPerson.AppendLine(" WHERE [YEAR] = '" + year + "'");
                    sbSQLPerson.AppendLine(" AND [ID] = " + drv["ID"]);


                    DataSet ds = DataAccess.GetDataSet(sbSQLPerson.ToString());
                    DataTable dt = ds.Tables[0];

                    // A row is inserted only when the person has no ATT row for that year.
                    // Repeating the call therefore skips people who already have one.
                    if (dt == null || dt.Rows.Count < 1)
                    {
                        string name = drv["NAME"].ToString();
                        // The stored name is NAME followed directly by NAMEDISTINCT. For example,
                        // "Kim" and "2" become "Kim2".
                        name += drv["NAMEDISTINCT"].ToString();
                        System.Collections.ArrayList al_member = new System.Collections.ArrayList();
                        al_member.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(drv["ID"])));
                        // Convert.ToInt32 throws on non-numeric year text; the catch below then
                        // shows the error, and people not yet handled get no row.
                        al_member.Add(new System.Collections.DictionaryEntry("YEAR", Convert.ToInt32(year)));
                        al_member.Add(new System.Collections.DictionaryEntry("NAME", name));

                        string sql_insert = SQLStringBuilder.GetInsertClause(Constants.TblNm.ATT, al_member);

                        int ret = DataAccess.Execute(sql_insert, this.Name, "출결", "-1", "없음");
                        // Lets the window process pending messages between inserts so the UI keeps
                        // painting during a long loop. It also allows user input to run while the
                        // loop is in progress.
                        System.Windows.Forms.Application.DoEvents();


                    }


                }
                #endregion
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }


        }
        #endregion

    }

}
