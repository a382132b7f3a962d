/*
 * Builds the print screen where the user picks a year, member-type filters, ranges, education
 * items and an attendance month, then chooses one of seven report kinds. When the preview button
 * is clicked, the matching Print method turns those choices into SQL text, loads the data through
 * DataAccess.GetDataSet and reshapes it into DataTables. It then opens a 새레포트출력 form with a .frx
 * report name and the title from txtReportTitle. The field whereCond is shared: every query
 * builder clears it and refills it through FillNormalCondNew. The Load handler has to fill the
 * combos before the grids are loaded, because several queries parse cboYear.Text.
 */
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Data;

namespace DimodeChurch.Forms.인쇄
{
	public partial class 신나는인쇄 : DimodeBaseSDI
	{
		/// <summary>
		/// Holds DictionaryEntry conditions (empty key, condition text as value) built by
		/// FillNormalCondNew. Each query method clears it first, so it only ever holds the state
		/// filters of the query being built.
		/// </summary>
		ArrayList whereCond = new ArrayList();	//조건 저장 매체
		/// <summary>
		/// Set in the Load handler from the owning form. InitCombo reads its cboYear, so the form
		/// must be shown with an MDIForm owner.
		/// </summary>
		public MDIForm _mdiForm = null;
		private DataTable _printTable = null;
		private int _seqNo = 1;

		private string _reportName = "";
		private string _reportGubun = "";

		/// <summary>
		/// The value the next header click on the matching Selected column will apply. Each click
		/// flips it, so clicks alternate between checking all rows and clearing them.
		/// </summary>
		private bool AllChecked_Range = true;
		private bool AllChecked_E = true;
		private bool AllChecked_ATT = true;

		#region Funcs
		public 신나는인쇄()
		{
			InitializeComponent();
		}


		/// <summary>
		/// The order matters. _mdiForm must be set before InitCombo copies the year. The year must
		/// be filled before InitRangeList parses it. ChangeDate fills txtWeek, which Print1 later
		/// parses. Grid columns must exist before the row arrays are added.
		/// </summary>
		private void 신나는인쇄_Load(object sender, EventArgs e)
		{
			_mdiForm = ((MDIForm)this.Owner)._mdiForm;
			InitCombo();
			ChangeDate();
			InitDataGridView_Range();
			InitDataGridView_Education();
			InitDataGridView_ATT();
			InitRangeList();
			InitEducationList();
			// The designer sets rdoPrint1.Checked before it wires the CheckedChanged handler, so
			// no event fires for the default choice. Calling the handler here sets the first title
			// once cboYear holds a year. The handler ignores its null EventArgs.
			rdoPrint1_CheckedChanged(sender, null);
		}

		/// <summary>
		/// 콤보 초기화
		/// </summary>
		private void InitCombo()
		{
			// Fills the year list and then selects the same year that the main form's year combo
			// shows.
			DefineLists.FillYear10M(ref cboYear);
			cboYear.Text = _mdiForm.cboYear.Text;
			DefineLists.FillDefineItemLv1ListType1(ref cboState, TblNm.STATE);
			DefineLists.FillState1New(ref cboState1, TblNm.STATE);
			DefineLists.FillDefineItemLv1List(ref cboState3, TblNm.STATE3);

            // The handler is detached while the months are filled, so adding items cannot trigger
            // FillATTList and its queries before the grids and ranges exist. It is re-attached
            // right after.
            this.cboMonth.SelectedIndexChanged -= new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            DefineLists.FillMonths(ref cboMonth);
			this.cboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);

            //기본값 세팅하기_교인
            for (int i = 0; i < cboState.Items.Count; i++)
            {
                // Checks every item whose trimmed text equals the literal, so an item with extra
                // spaces still becomes the default choice.
                if (new List<String>() { "교인" }.Contains(cboState.Items[i].ToString().Trim()))
                {
                    cboState.SetItemChecked(i, true);
                }
            }

            //기본값 세팅하기_장년
            for (int i = 0; i < cboState1.Items.Count; i++)
            {
                if (new List<String>() { "장년" }.Contains(cboState1.Items[i].ToString().Trim()))
                {
					cboState1.SetItemChecked(i, true);
                }
            }
        }

		/// <summary>
		/// 교구 그리드 초기화
		/// </summary>
		private void InitDataGridView_Range()
		{
			// The grid itself is made editable so the Selected checkbox column can hold values,
			// and each data column is then locked one by one. Column order must match the
			// nine-element arrays that InitRangeList adds: ID, SECTION1–4, SECTION, DEPTH,
			// HASCHILD, Selected.
			grdRange.ReadOnly = false;
			grdRange.Columns.Add("ID", "ID");
			grdRange.Columns.Add("SECTION1", StDf.TRANGENAME);
			grdRange.Columns.Add("SECTION2", StDf.TRANGE1NAME);
			grdRange.Columns.Add("SECTION3", StDf.TRANGE2NAME);
			grdRange.Columns.Add("SECTION4", StDf.TRANGE3NAME);
			grdRange.Columns.Add("SECTION", "SECTION");
			// SECTION, DEPTH and HASCHILD are kept on each row but hidden. Only the four SECTION
			// columns and Selected are read back by the Print methods.
			grdRange.Columns["SECTION"].Visible = false;
			grdRange.Columns.Add("DEPTH", "DEPTH");
			grdRange.Columns["DEPTH"].Visible = false;
			grdRange.Columns.Add("HASCHILD", "HASCHILD");
			grdRange.Columns["HASCHILD"].Visible = false;

			grdRange.Columns["ID"].ReadOnly = true;
			grdRange.Columns["SECTION1"].ReadOnly = true;
			grdRange.Columns["SECTION2"].ReadOnly = true;
			grdRange.Columns["SECTION3"].ReadOnly = true;
			grdRange.Columns["SECTION4"].ReadOnly = true;
			grdRange.Columns["DEPTH"].ReadOnly = true;
			grdRange.Columns["HASCHILD"].ReadOnly = true;

			// Added last, so it is the ninth cell of each row. Every Print method casts its value
			// to bool, which is why InitRangeList always gives it false or a bool result.
			var Selected = new DataGridViewCheckBoxColumn();
			Selected.Name = "Selected";
			Selected.HeaderText = "선택";
			Selected.ReadOnly = false;
			Selected.Width = 45;
			grdRange.SortDisable();
			grdRange.Columns.Add(Selected);

			grdRange.CellClick += new DataGridViewCellEventHandler(grdRange_CellClick);
			grdRange.ColumnHeaderMouseClick +=
				new DataGridViewCellMouseEventHandler(grdRange_ColumnHeaderMouseClick);
		}
		/// <summary>
		/// 출석 그리드 초기화
		/// </summary>
		private void InitDataGridView_ATT()
		{
			// Builds fifteen columns whose order must match the fifteen-element arrays in
			// FillATTList. M1–M5 start with placeholder headers that FillATTList replaces with the
			// month's dates.
			grdATT.ReadOnly = false;
			grdATT.Columns.Add("ID", "ID");
			grdATT.Columns.Add("NAME", "이름");
			grdATT.Columns.Add("RANGE", StDf.TRANGENAME);
			grdATT.Columns.Add("RANGE1", StDf.TRANGE1NAME);
			grdATT.Columns.Add("RANGE2", StDf.TRANGE2NAME);
			grdATT.Columns.Add("RANGE3", StDf.TRANGE3NAME);
			grdATT.Columns.Add("CVNAME", "직분");
			grdATT.Columns.Add("SEX", "성별");
			grdATT.Columns.Add("CNT", "출석");

			grdATT.Columns.Add("M1", "-1");
			grdATT.Columns.Add("M2", "-2");
			grdATT.Columns.Add("M3", "-3");
			grdATT.Columns.Add("M4", "-4");
			grdATT.Columns.Add("M5", "-5");

			grdATT.Columns.Add("R1", "기타사유");

			foreach (DataGridViewColumn item in grdATT.Columns)
			{
				// Only the five week columns and the reason column R1 stay editable. Every other
				// column, including the hidden range columns, is read-only.
				if (
					item.Name.Equals("M5") ||
					item.Name.Equals("M4") ||
					item.Name.Equals("M3") ||
					item.Name.Equals("M2") ||
					item.Name.Equals("M1") ||
					item.Name.Equals("C1") ||
					item.Name.Equals("R1")
					)
					item.ReadOnly = false;
				else
					item.ReadOnly = true;
			}

			grdATT.Columns["ID"].Width = 80;
			grdATT.Columns["NAME"].Width = 50;
			grdATT.Columns["RANGE2"].Width = 60;
			grdATT.Columns["CVNAME"].Width = 50;
			grdATT.Columns["CNT"].Width = 35;
			grdATT.Columns["SEX"].Width = 35;
			grdATT.Columns["M1"].Width = 65;
			grdATT.Columns["M2"].Width = 65;
			grdATT.Columns["M3"].Width = 65;
			grdATT.Columns["M4"].Width = 65;
			grdATT.Columns["M5"].Width = 65;
			grdATT.Columns["R1"].Width = 65;

			// RANGE, RANGE1 and RANGE3 stay on each row but are hidden. Print4 still copies them,
			// because it walks every grid column.
			grdATT.Columns["RANGE"].Visible = false;
			grdATT.Columns["RANGE1"].Visible = false;
			grdATT.Columns["RANGE3"].Visible = false;

			grdATT.SortDisable();
			grdATT.CellClick += new DataGridViewCellEventHandler(grdATT_CellClick);
		}

		/// <summary>
		/// Row and column headers give index -1 and are ignored. A click on a week or reason cell
		/// switches the whole grid to EditOnEnter and opens the editor. Nothing switches the mode
		/// back, so it stays in force for later clicks.
		/// </summary>
		private void grdATT_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == -1) return;
			if (e.RowIndex == -1) return;
			if (grdATT.Columns["M1"].Index == e.ColumnIndex
				|| grdATT.Columns["M2"].Index == e.ColumnIndex
				|| grdATT.Columns["M3"].Index == e.ColumnIndex
				|| grdATT.Columns["M4"].Index == e.ColumnIndex
				|| grdATT.Columns["M5"].Index == e.ColumnIndex
				|| grdATT.Columns["R1"].Index == e.ColumnIndex
				)
			{
				grdATT.EditMode = DataGridViewEditMode.EditOnEnter;
				grdATT.BeginEdit(false);
			}
		}

		/// <summary>
		/// 교육 그리드 초기화
		/// </summary>
		private void InitDataGridView_Education()
		{
			// Column order must match the five-element arrays in InitEducationList: EDUCODE, NAME,
			// NAME1, NAME2, Selected. Print5 reads only NAME, NAME1 and Selected.
			grdE.ReadOnly = false;
			grdE.Columns.Add("EDUCODE", "ID");
			grdE.Columns.Add("NAME", "교육1단계");
			grdE.Columns.Add("NAME1", "교육2단계");
			grdE.Columns.Add("NAME2", "교육3단계");

			grdE.Columns["EDUCODE"].ReadOnly = true;
			grdE.Columns["NAME"].ReadOnly = true;
			grdE.Columns["NAME1"].ReadOnly = true;
			grdE.Columns["NAME2"].ReadOnly = true;

			var Selected = new DataGridViewCheckBoxColumn();
			Selected.Name = "Selected";
			Selected.HeaderText = "선택";
			Selected.ReadOnly = false;
			Selected.Width = 100;
			grdE.SortDisable();
			grdE.Columns.Add(Selected);

			grdE.CellClick += new DataGridViewCellEventHandler(grdE_CellClick);
			grdE.ColumnHeaderMouseClick +=
				new DataGridViewCellMouseEventHandler(grdE_ColumnHeaderMouseClick);
		}



		/// <summary>
		/// 교육 선택 칼럼 적용 헤더 선택 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdE_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Clicks on other headers are ignored. On the first click AllChecked_E is true, so
			// every row is checked and the next click clears them all.
			if (grdE.Columns["Selected"].Index == e.ColumnIndex)
			{
				grdE.SetCheckBoxColumn(AllChecked_E);
				AllChecked_E = !AllChecked_E;
			}
		}

		/// <summary>
		/// 교육 선택 칼럼 적용 클릭 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void grdE_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// The designer leaves these grids in EditProgrammatically mode, so a click does not
			// change the checkbox by itself. The value is flipped here in code. Header clicks,
			// other columns, and null or DBNull cells are skipped, which keeps the bool cast safe
			// from those values.
			if (e.ColumnIndex == -1) return;
			if (e.RowIndex == -1) return;

			if (grdE.Columns["Selected"].Index != e.ColumnIndex) return;

			if (grdE.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null) return;
			if (grdE.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == DBNull.Value) return;
			grdE.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
				!((bool)grdE.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
		}

		/// <summary>
		/// 교구 선택 칼럼 적용 헤더 선택 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void grdRange_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Same alternation as the education grid. InitRangeList may already have set
			// AllChecked_Range to false, and then the first header click clears every row.
			if (grdRange.Columns["Selected"].Index == e.ColumnIndex)
			{
				grdRange.SetCheckBoxColumn(AllChecked_Range);
				AllChecked_Range = !AllChecked_Range;
			}
		}

		/// <summary>
		/// 교구 선택 칼럼 적용 클릭 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void grdRange_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Toggles the clicked Selected cell in code, because the grid does not edit on a
			// click. chkMyRange only re-hides rows when it is toggled, so changing a cell while it
			// is checked does not change which rows are visible.
			if (e.ColumnIndex == -1) return;
			if (e.RowIndex == -1) return;

			if (grdRange.Columns["Selected"].Index != e.ColumnIndex) return;

			if (grdRange.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null) return;
			if (grdRange.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == DBNull.Value) return;
			grdRange.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
				!((bool)grdRange.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
		}
		/// <summary>
		/// 교적부에 존재하는 교구 정보 가져오기
		/// </summary>
		private void InitRangeList()
		{
			// Sends two SELECT statements in one call, which returns two tables. Tables[0] holds
			// the leaf ranges (HASCHILD = 0) of the chosen year inside the configured code range,
			// in numeric ID order. Tables[1] holds the logged-in user's rows whose SRVNAME matches
			// one of the two LIKE patterns, joined to their ranges.
			try
			{
				StringBuilder memberRN = new StringBuilder();
				memberRN.AppendLine("SELECT ID,SECTION1 ,SECTION2 ,SECTION3 ,SECTION3 ,SECTION4 ,SECTION ,DEPTH ,HASCHILD ");
				memberRN.AppendLine("FROM " + TblNm.GROUP1);
				// int.Parse throws if the year text is not numeric. The catch block then shows the
				// error and the grid stays empty.
				memberRN.AppendLine( "WHERE YEAR = " + int.Parse(cboYear.Text));
                memberRN.AppendLine("AND HASCHILD = 0");
                memberRN.AppendLine("AND ID BETWEEN " + StDf.TRANGECODEFROM + " AND " + StDf.TRANGECODETO);
				memberRN.AppendLine("ORDER BY CAST(ID AS INT)");

				StringBuilder groupG = new StringBuilder();
				groupG.AppendLine("SELECT A.ID, A.CGNAME1, A.CGNAME2, A.CGNAME3, A.CGNAME4, B.DEPTH ");
				groupG.AppendLine("FROM " + TblNm.G + " A");
				groupG.AppendLine(" JOIN GROUP1 B ON ");
				groupG.AppendLine("\t\tA.CGNAME1 = B.SECTION1 AND ");
				groupG.AppendLine("\t\tA.CGNAME2 = B.SECTION2 AND ");
				groupG.AppendLine("\t\tA.CGNAME3 = B.SECTION3 AND ");
				groupG.AppendLine("\t\tA.CGNAME4 = B.SECTION4 ");
				groupG.AppendLine("WHERE B.ID BETWEEN " + StDf.TRANGECODEFROM + " AND " + StDf.TRANGECODETO);
				groupG.AppendLine("AND (SRVNAME LIKE '%목사%' OR SRVNAME LIKE '%담당%')");
				groupG.AppendLine( string.Format("AND A.YEAR = {0} AND B.YEAR = {0}", int.Parse(cboYear.Text)));
				groupG.AppendLine( string.Format("AND A.ID = {0}", Constants.Login.USERPID));

				String sql = memberRN.ToString() + Environment.NewLine + groupG.ToString();

				var ds = DataAccess.GetDataSet(sql);

				var rangeTable = ds.Tables[0];
				var MyRangeTable = ds.Tables[1];

				grdRange.Rows.Clear();
				foreach (DataRow dr in rangeTable.Rows)
				{
					// Every range row starts unselected. The values below then decide which rows
					// get checked.
					object[] date = new object[] {
						dr["ID"],
						dr["SECTION1"],dr["SECTION2"],dr["SECTION3"],dr["SECTION4"],dr["SECTION"],dr["DEPTH"],dr["HASCHILD"],
						false};
					grdRange.Rows.Add(date);
				}

				// When the user has assignments, each assignment compares as many SECTION levels
				// as its DEPTH. For example, DEPTH 2 with CGNAME1 = A and CGNAME2 = B marks every
				// row whose SECTION1 is A and SECTION2 is B as true, whatever its deeper levels
				// are, and marks other rows false. A DEPTH outside 1–4 leaves the rows untouched.
				if (MyRangeTable.Rows.Count > 0)
				{
                    foreach (DataRow dr in MyRangeTable.Rows)
                    {
                        int Depth = Convert.ToInt32(Code.GetZero(dr["DEPTH"]));
                        string C1 = dr["CGNAME1"].ToString();
                        string C2 = dr["CGNAME2"].ToString();
                        string C3 = dr["CGNAME3"].ToString();
                        string C4 = dr["CGNAME4"].ToString();

                        foreach (DataGridViewRow drg in grdRange.Rows)
                        {
                            if (Depth.Equals(4))
                            {
                                bool res =
                                C1.Equals(drg.Cells["SECTION1"].Value.ToString()) &&
                                C2.Equals(drg.Cells["SECTION2"].Value.ToString()) &&
                                C3.Equals(drg.Cells["SECTION3"].Value.ToString()) &&
                                C4.Equals(drg.Cells["SECTION4"].Value.ToString());
                                drg.Cells["Selected"].Value = res;
                            }
                            else if (Depth.Equals(3))
                            {
                                bool res =
                                C1.Equals(drg.Cells["SECTION1"].Value.ToString()) &&
                                C2.Equals(drg.Cells["SECTION2"].Value.ToString()) &&
                                C3.Equals(drg.Cells["SECTION3"].Value.ToString());
                                drg.Cells["Selected"].Value = res;
                            }
                            else if (Depth.Equals(2))
                            {
                                bool res =
                                C1.Equals(drg.Cells["SECTION1"].Value.ToString()) &&
                                C2.Equals(drg.Cells["SECTION2"].Value.ToString());
                                drg.Cells["Selected"].Value = res;
                            }
                            else if (Depth.Equals(1))
                            {
                                bool res =
                                C1.Equals(drg.Cells["SECTION1"].Value.ToString());
                                drg.Cells["Selected"].Value = res;
                            }
                        }
                    }
					// Setting Checked raises chkMyRange_CheckedChanged, which hides the rows that
					// were not selected above.
					chkMyRange.Checked = true;
				}
				else
				{
					// With no assignment, every row gets the flag's current value (true on first
					// load). The flag is then set to false so the next header click clears them
					// all.
					foreach (DataGridViewRow drg in grdRange.Rows)
					{
						drg.Cells["Selected"].Value = AllChecked_Range;
					}
					AllChecked_Range = false;
				}
			}
			catch (Exception _ee)
			{
				this.DisplayError(this.Name, _ee.Message, _ee);
			}
		}

		/// <summary>
		/// 출석 리스트 채움
		/// </summary>
		private void FillATTList()
		{
			// Works in two steps. First it reads the chosen month's date rows and pivots them into
			// up to five columns. Then it queries P_ATT using the week column names found in the
			// first step, fills grdATT, and renames the M headers to the dates. Each month change
			// or switch to the attendance tab rebuilds the grid, which discards any cell edits.
			try
			{

                ////파라미터 월
                string sYear = cboYear.Text;
                string sMonth = cboMonth.Text;
                StringBuilder sATT = new StringBuilder();
				{
                    // Both halves select the rows of TBLDATENEW for the year whose DATE1
                    // characters 6–7 equal the month. They number the rows by WETC as M1, M2 and
                    // so on. The first half pivots the WETC values and the second the DATE1
                    // values, so one row tagged WETC holds column names and one row tagged DATE
                    // holds dates, in the same M order. For example, DATE1 '2018-05-06' gives
                    // '05', which is compared with the parsed month 5.
                    sATT.AppendLine("SELECT 'WETC' GUBUN,M1,M2,M3,M4,M5");
                    sATT.AppendLine("FROM ( ");
                    sATT.AppendLine("select WETC, CAST(RIGHT(LEFT(DATE1,7),2) AS INT ) [MONTH], 'M' + CAST(ROW_NUMBER() OVER(ORDER BY WETC) AS NVARCHAR(2)) AS COL ");
                    sATT.AppendLine("from TBLDATENEW ");
                    sATT.AppendLine("WHERE YEAR = " + int.Parse(cboYear.Text));
                    // Parsing the month throws when cboMonth has no numeric text. The catch at the
                    // end of the method shows that error.
                    sATT.AppendLine("AND RIGHT(LEFT(DATE1,7),2)  = " + int.Parse(cboMonth.Text));
                    sATT.AppendLine(") A ");
                    sATT.AppendLine("PIVOT ( MAX(WETC) FOR COL IN ([M1],[M2],[M3],[M4],[M5]) ) PV ");
                    sATT.AppendLine("UNION ALL ");
                    sATT.AppendLine("SELECT 'DATE' GUBUN, M1,M2,M3,M4,M5");
                    sATT.AppendLine("FROM ( ");
                    sATT.AppendLine("select DATE1, CAST(RIGHT(LEFT(DATE1,7),2) AS INT ) [MONTH], 'M' + CAST(ROW_NUMBER() OVER(ORDER BY WETC) AS NVARCHAR(2)) AS COL ");
                    sATT.AppendLine("from TBLDATENEW ");
                    sATT.AppendLine("WHERE YEAR = " + int.Parse(cboYear.Text));
                    sATT.AppendLine("AND RIGHT(LEFT(DATE1,7),2)  = " + int.Parse(cboMonth.Text));
                    sATT.AppendLine(") A ");
                    sATT.AppendLine("PIVOT ( MAX(DATE1) FOR COL IN ([M1],[M2],[M3],[M4],[M5]) ) PV ");

				}
                var set_BusumoknoteWeekdays = DataAccess.GetDataSet(sATT.ToString());

                var dataRows = set_BusumoknoteWeekdays.Tables[0];

                var tbl_Bu = dataRows.Select("GUBUN = 'WETC'");
                var tbl_Date = dataRows.Select("GUBUN = 'DATE'");

				// If the month has no date rows, both Select results are empty. Taking [0] then
				// throws, and the catch shows the error without touching the grid.
				System.Data.DataRow _mon = tbl_Bu[0];
				System.Data.DataRow _date = tbl_Date[0];

				var q = new StringBuilder();
				q.AppendLine("SELECT ID, NAME, RANGE, RANGE1,RANGE2, RANGE3, CVNAME, CVNAME1, STATE, STATE1, STATE3, SEX");
				int i = 1;

				// Emits one column per pivot column except GUBUN. The stored WETC value is used as
				// a P_ATT column name and aliased to its position. For example, if _mon["M1"]
				// holds abc, the text is ",[abc] AS [M1]". An empty M5 is skipped, so a four-week
				// month selects only M1–M4.
				foreach (System.Data.DataColumn data in dataRows.Columns)
				{
					if (data.ColumnName.Equals("GUBUN"))
					{ }
					else
					{
                        if (data.ColumnName.Equals("M5") && _mon[data.ColumnName].ToString().Equals(string.Empty))
                        {
                            continue;
						}
						q.AppendLine(string.Format(",{0} AS [M{1}]", QuoteName(_mon[data.ColumnName]), i++));
					}
				}

				// Adds up the weeks marked 'O' into cnt. For example, marks O, blank, O, O give 3.
				// The fifth term is added only when the month has a fifth week column.
				q.Append(",(");
				q.Append(string.Format("(CASE WHEN {0} = 'O' THEN 1 ELSE 0 END) + ", QuoteName(_mon["M1"])));
				q.Append(string.Format("(CASE WHEN {0} = 'O' THEN 1 ELSE 0 END) + ", QuoteName(_mon["M2"])));
				q.Append(string.Format("(CASE WHEN {0} = 'O' THEN 1 ELSE 0 END) + ", QuoteName(_mon["M3"])));
				q.Append(string.Format("(CASE WHEN {0} = 'O' THEN 1 ELSE 0 END) ", QuoteName(_mon["M4"])));

                if (_mon["M5"].ToString() != string.Empty)
                {
                    q.Append(string.Format("+ (CASE WHEN {0} = 'O' THEN 1 ELSE 0 END) ", QuoteName(_mon["M5"])));
				}
				q.Append(") as cnt" + Environment.NewLine);


				q.AppendLine("FROM " + TblNm.P_ATT);
				q.AppendLine("WHERE YEAR = " + int.Parse(cboYear.Text));

				// Rebuilds the state filters from the three checked combos. A combo with nothing
				// checked adds no condition.
				whereCond.Clear();

				if (cboState.CheckedItems.Count != 0)
				{
					FillNormalCondNew("STATE", cboState.Text, false);
				}

				if (cboState1.CheckedItems.Count != 0)
				{
					FillNormalCondNew("STATE1", cboState1.Text, false);
				}

				if (cboState3.CheckedItems.Count != 0)
				{
					FillNormalCondNew("STATE3", cboState3.Text, false);
				}


				var range = new ArrayList();


				// Each checked range row becomes one parenthesized four-column equality on the
				// member's RANGE columns, with apostrophes doubled. The rows are later joined with
				// OR, so a member matches if it sits in any selected range.
				foreach (DataGridViewRow item in grdRange.Rows)
				{
					if ((bool)item.Cells["Selected"].Value == false) continue;

					string C1 = item.Cells["SECTION1"].Value.ToString().Replace("'", "''");
					string C2 = item.Cells["SECTION2"].Value.ToString().Replace("'", "''");
					string C3 = item.Cells["SECTION3"].Value.ToString().Replace("'", "''");
					string C4 = item.Cells["SECTION4"].Value.ToString().Replace("'", "''");
					string T1 = string.Format("(ISNULL(RANGE, '') = '{0}' AND ISNULL(RANGE1, '') = '{1}' AND ISNULL(RANGE2, '') = '{2}' AND ISNULL(RANGE3, '') = '{3}') ", C1, C2, C3, C4);

					range.Add(T1);
				}

				if (range.Count != 0)
				{
                    // Starts with "and" because the query already has WHERE YEAR. Any WHERE
                    // keyword in the joined text is removed so it nests inside the parentheses.
                    string rr = "and ( " + SQLStringBuilder.GetWhere(range, SQLStringBuilder.AndOr.or).Replace("WHERE", "") + " )";
					q.AppendLine(rr);
				}

				if (whereCond.Count != 0)
				{
					// Turns the WHERE keyword of the joined state conditions into AND, so they
					// extend the existing WHERE clause.
					string T = SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.and).Replace("WHERE", " AND ");

					q.AppendLine(T);
				}
 
                q.AppendLine("ORDER BY RANGE, RANGE1, RANGE2, RANGE3, NAME");

				String sql = q.ToString();
				var ds = DataAccess.GetDataSet(sql);
				var _TableFam = ds.Tables[0];
                int row_numbers = dataRows.Rows.Count;
				
				grdATT.Rows.Clear();

				// Each row's array has exactly fifteen values, in grid column order. When the
				// month has no fifth week, the M5 slot is filled with an empty string. R1 always
				// starts empty and is left for the user to type into.
				foreach (DataRow dr in _TableFam.Rows)
				{
					string M1 = _mon["M1"].ToString();
					string M2 = _mon["M2"].ToString();
					string M3 = _mon["M3"].ToString();
					string M4 = _mon["M4"].ToString();
					string M5 = _mon["M5"].ToString();
                    object[] date = new object[15];
                    if (M5 != string.Empty)
                    {
						date = new object[] {
							dr["ID"], dr["NAME"], dr["RANGE"],dr["RANGE1"], dr["RANGE2"],dr["RANGE3"],
							dr["CVNAME"],dr["SEX"],dr["CNT"],dr["M1"],dr["M2"],dr["M3"], dr["M4"] , dr["M5"],string.Empty};
					}
					else
					{
						date = new object[] {
							dr["ID"], dr["NAME"], dr["RANGE"],dr["RANGE1"], dr["RANGE2"],dr["RANGE3"],
							dr["CVNAME"],dr["SEX"],dr["CNT"],dr["M1"], dr["M2"],dr["M3"],dr["M4"],string.Empty,string.Empty};
					}
						
					
					grdATT.Rows.Add(date);
				}

                // Each M column takes its date from the DATE pivot row as its header. Columns with
                // no date are hidden, so a four-week month hides M5. Print4 later strips the year
                // prefix from these headers.
                foreach (DataColumn data in dataRows.Columns)
                {
                    if (data.ColumnName.Equals("GUBUN"))
                    { }
                    else
                    {
                        string _columnsName = _date[data.ColumnName].ToString();
                        grdATT.Columns[data.ColumnName].Visible = !_columnsName.Equals(string.Empty);
                        grdATT.Columns[data.ColumnName].HeaderText = _columnsName;
                    }
                }
            }
			catch (Exception _ee)
			{
				this.DisplayError(this.Name, _ee.Message, _ee);
			}
		}
		
		/// <summary>
		/// 컬럼명을 대괄호 식별자로 변환
		/// </summary>
		private static string QuoteName(object name)
		{
			// Wraps the value in square brackets and doubles any closing bracket, so it stays a
			// single identifier. For example, a]b becomes [a]]b].
			return "[" + name.ToString().Replace("]", "]]") + "]";
		}

		/// <summary>
		/// 교육 리스트 초기화
		/// </summary>
		private void InitEducationList()
		{
			// Loads only leaf education items (HASCHILD = 0), ordered by code, and adds each one
			// already checked, so Print5 uses every item unless the user unchecks some.
			try
			{
				StringBuilder q = new StringBuilder();
				q.AppendLine("select EDUCODE, NAME, NAME1, NAME2");
				q.AppendLine("from EDUCATION");
				q.AppendLine("WHERE HASCHILD = 0");
				q.AppendLine("order by EDUCODE");

				DataTable _tbl = DataAccess.GetDataSet(q.ToString()).Tables[0];
				foreach (DataRow dr in _tbl.Rows)
				{
					object[] date = new object[] { 
						dr["EDUCODE"], dr["NAME"],dr["NAME1"], dr["NAME2"],true};
					grdE.Rows.Add(date);
				}
			}
			catch (Exception _ee)
			{
				this.DisplayError(this.Name, _ee.Message, _ee);
			}
		}

		/// <summary>
		/// 요일 날짜 체크
		/// </summary>
		private void ChangeDate()
		{
			// Exceptions are not caught here. The empty finally block lets them pass up into the
			// Load handler.
			try
			{
				monthWeekPicker.SelectionStart = DateTime.Now;
				// Moves the selection back to the most recent Sunday, because DayOfWeek counts
				// Sunday as 0. For example, a Wednesday (3) goes back three days, and a Sunday
				// stays where it is.
				monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-(int)monthWeekPicker.SelectionStart.DayOfWeek));

				DimodeAtt _att = DimodeAtt.Instance;
				_att.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), TblNm.ATT);

				// Print1 later parses this text as a whole number, so its value must be numeric
				// for the name-tag report to work.
				txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToShortDateString());
			}
			finally
			{
			}
		}

		/// <summary>
		/// 이름표
		/// </summary>
		private void Print1()
		{
			try
			{
				// Treats txtWeek as a week number and looks back over a 21-week window ending
				// there, starting no lower than 1. For example, 30 gives weeks 10–30, and 15 gives
				// weeks 1–15.
				int yToRange = int.Parse(txtWeek.Text);
				int yFromRange = yToRange - 20;
				if (yFromRange < 1) yFromRange = 1;

                // First query: one row per group of the year inside the code range, with three
                // leader columns computed by ftnGetRange3Boss. The COUNT subquery opened at the
                // end is deliberately left open. The range and state conditions appended later
                // land inside it, and the text ") <> 0" at the end closes it, so a group is kept
                // only if it has at least one member who passes those filters.
                StringBuilder q = new StringBuilder();
				q.AppendLine("SELECT ID");
				q.AppendLine(", SECTION");
				q.AppendLine(", SECTION1 ");
				q.AppendLine(", SECTION2 ");
				q.AppendLine(", SECTION3 ");
				q.AppendLine(", SECTION4 ");
				q.AppendLine(string.Format(", dbo.ftnGetRange3Boss(SECTION1, '', '', '','{0}',{1}) RANGEBOSS", StDf.TRANGEBOSS, int.Parse(cboYear.Text)));
                q.AppendLine(string.Format(", dbo.ftnGetRange3Boss(SECTION1, SECTION2, SECTION3, '','{0}',{1}) RANGE2BOSS", StDf.TRANGE2BOSSNAME1, int.Parse(cboYear.Text)));
                q.AppendLine(string.Format(", dbo.ftnGetRange3Boss(SECTION1, SECTION2, SECTION3, SECTION4, '{0}',{1}) RANGE3BOSS", StDf.TRANGE3BOSSNAME, int.Parse(cboYear.Text)));
                q.AppendLine("FROM " + TblNm.GROUP1);
                q.AppendLine("WHERE ID BETWEEN " + StDf.TRANGECODEFROM + " AND " + StDf.TRANGECODETO);
                q.AppendLine("AND YEAR = " + int.Parse(cboYear.Text));
                q.AppendLine("AND (SELECT COUNT(*) FROM P WHERE ISNULL(SECTION1,'') = ISNULL([RANGE],'') ");
                q.AppendLine("AND ISNULL(SECTION2,'') = ISNULL(RANGE1,'')");
                q.AppendLine("AND ISNULL(SECTION3,'') = ISNULL(RANGE2,'')");
                q.AppendLine("AND ISNULL(SECTION4,'') = ISNULL(RANGE3,'')");

                // Second query: members joined to the leaf groups of the year. NAME gets the
                // partner on a second line when present. NAMEORD numbers the members within each
                // RANGE2CODE by name. FREE12 is '장결자' when ATTCOUNT is 0; a member with no ATT row
                // gets NULL there and so falls to '출석자'.
                StringBuilder q2 = new StringBuilder();
				q2.AppendLine("SELECT A.ID, NAMEDISTINCT, RANGE2CODE, RANGE, RANGE1, RANGE2, RANGE3, CVNAME, CVNAME1, STATE, STATE1, STATE3, PARTNER");
				q2.AppendLine(", CASE LTRIM(RTRIM(ISNULL(PARTNER,''))) WHEN '' THEN A.NAME ELSE A.NAME + char(10) + '(' + PARTNER + ')' END NAME");
                q2.AppendLine(", ROW_NUMBER() OVER(PARTITION BY RANGE2CODE ORDER BY NAME) NAMEORD");
				q2.AppendLine(", (CASE WHEN C.ATTCOUNT = 0 THEN '장결자' ELSE '출석자' END) AS [FREE12]");
		        q2.AppendLine(", CASE WHEN LEFT(RIGHT(CONVERT(VARCHAR, (GETDATE() - CAST(LTRIM(RTRIM(REPLACE(REGDAY,'-',''))) AS datetime)), 112),4),2) > 2 THEN '1' ELSE 0 END NewPerson");
				q2.AppendLine("FROM " + TblNm.P + " A");
				q2.AppendLine("JOIN ( SELECT SECTION1,SECTION2,SECTION3, SECTION4  FROM GROUP1 WHERE YEAR = " + int.Parse(cboYear.Text));

				q2.Append(" AND ( ID BETWEEN " + StDf.TRANGECODEFROM + " AND " + StDf.TRANGECODETO + " ) AND HASCHILD = 0 ) B");

				q2.AppendLine("  ON ");
				q2.AppendLine("\tISNULL(A.RANGE,'') = ISNULL(B.SECTION1,'') AND ");
				q2.AppendLine("\tISNULL(A.RANGE1,'') = ISNULL(B.SECTION2,'') AND ");
				q2.AppendLine("\tISNULL(A.RANGE2,'') = ISNULL(B.SECTION3,'') AND ");
				q2.AppendLine("\tISNULL(A.RANGE3,'') = ISNULL(B.SECTION4,'') ");

				q2.AppendLine("LEFT JOIN ( SELECT ID , ATTCOUNT = ");
				// Adds up the 'O' marks over the week columns of the window, with D2 padding. For
				// example, weeks 9–11 give "(CASE WHEN W09 = 'O' ...) + (CASE WHEN W10 ...) +
				// (CASE WHEN W11 ...)". No plus sign follows the last term.
				for (int i = yFromRange; i <= yToRange; i++)
				{
					q2.AppendLine(string.Format(" (CASE WHEN W{0:D2} = 'O' THEN 1 ELSE 0 END ) ", i));
					if (i != yToRange)
						q2.Append(" + ");
				}

				q2.Append("FROM ATT WHERE YEAR= " + int.Parse(cboYear.Text) + " ) C ON A.ID = C.ID");


				whereCond.Clear();

				if (cboState.CheckedItems.Count != 0)
				{
					FillNormalCondNew("STATE", cboState.Text, false);
				}

				if (cboState1.CheckedItems.Count != 0)
				{
					FillNormalCondNew("STATE1", cboState1.Text, false);
				}

				if (cboState3.CheckedItems.Count != 0)
				{
					FillNormalCondNew("STATE3", cboState3.Text, false);
				}

				// The same selected rows feed two lists. T1 compares the group table's SECTION
				// columns for the first query, and T2 compares the member's RANGE columns for the
				// second.
				var range = new ArrayList();
				var range2 = new ArrayList();

				foreach (DataGridViewRow item in grdRange.Rows)
				{
					if ((bool)item.Cells["Selected"].Value == false) continue;

					string C1 = item.Cells["SECTION1"].Value.ToString().Replace("'", "''");
					string C2 = item.Cells["SECTION2"].Value.ToString().Replace("'", "''");
					string C3 = item.Cells["SECTION3"].Value.ToString().Replace("'", "''");
					string C4 = item.Cells["SECTION4"].Value.ToString().Replace("'", "''");
					string T1 = string.Format("(ISNULL(SECTION1, '') = '{0}' AND ISNULL(SECTION2, '') = '{1}' AND ISNULL(SECTION3, '') = '{2}' AND ISNULL(SECTION4, '') = '{3}') ", C1, C2, C3, C4);
					string T2 = string.Format("(ISNULL(RANGE, '') = '{0}' AND ISNULL(RANGE1, '') = '{1}' AND ISNULL(RANGE2, '') = '{2}' AND ISNULL(RANGE3, '') = '{3}') ", C1, C2, C3, C4);

					range.Add(T1);
					range2.Add(T2);
				}

				if (range.Count != 0)
				{
                    // RA1 has its WHERE removed because it goes inside the COUNT subquery after
                    // AND. RA2 keeps its WHERE because q2 has no WHERE clause yet.
                    string RA1 = SQLStringBuilder.GetWhere(range, SQLStringBuilder.AndOr.or).Replace("WHERE", "");
					string RA2 = SQLStringBuilder.GetWhere(range2, SQLStringBuilder.AndOr.or);
                    q.AppendLine(" AND (" + RA1 + ")");
					q2.AppendLine(RA2);
				}

				// q closes the COUNT subquery in both branches. For q2, the AND form is used only
				// when RA2 already opened a WHERE clause; otherwise the state conditions bring
				// their own WHERE.
				if (whereCond.Count != 0)
				{
					string TT = SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.and).Replace("WHERE ", " AND ");

					q.AppendLine(TT + ") <> 0");
					q2.AppendLine(range.Count != 0 ? TT : " " + SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.and));
				}
                else
                {
                    q.Append(" ) <> 0");
				}

				// Sends both statements in one call. Tables[0] holds the groups with their leaders
				// and Tables[1] holds the members.
				string sql = q.ToString() + Environment.NewLine + q2.ToString();
				var ds = DataAccess.GetDataSet(sql);

				var boss = ds.Tables[0];
				var dataTable = ds.Tables[1];

				// SAMPLE_P is loaded only to get the report's column layout. Copy gives the member
				// table the same columns.
				DataTable tableLayout = DataAccess.GetDataSet("SELECT * FROM SAMPLE_P").Tables[0];
				var tableFamLayout = tableLayout.Copy();
				// Each group is padded with blank member rows up to TRows. For example, a group
				// with 30 members gets 6 blank rows with CV 9999. Real members carry their NAMEORD
				// in CV instead.
				int TRows = 36;
				foreach (DataRow dr in boss.Rows)
				{
					DataRow newRow = tableLayout.NewRow();
					newRow["RANGE2CODE"] = dr["ID"];
					newRow["RANGE"] = dr["SECTION1"];
					newRow["RANGE1"] = dr["SECTION2"];
					newRow["RANGE2"] = dr["SECTION3"];
					newRow["RANGE3"] = dr["SECTION4"];
					newRow["LEADER"] = dr["RANGEBOSS"];

					// Equals("") is true only when the value is the string "", not DBNull. A group
					// with an empty RANGE2BOSS gets RANGE3BOSS in LEADER2, and any other group
					// gets RANGE2BOSS in LEADER1.
					if (dr["RANGE2BOSS"].Equals(""))
					{
						newRow["LEADER2"] = dr["RANGE3BOSS"];
					}
					else
					{
						newRow["LEADER1"] = dr["RANGE2BOSS"];
					}

					// Finds this group's members in the second result set by matching all four
					// range levels. Only the number of matches is used, to size the padding.
					var query = string.Format("RANGE = '{0}' AND RANGE1 = '{1}' AND RANGE2 = '{2}' AND RANGE3 = '{3}'", 
						newRow["RANGE"].ToString(), 
						newRow["RANGE1"].ToString(), 
						newRow["RANGE2"].ToString(), 
						newRow["RANGE3"].ToString());

					
					var dataFilter = dataTable.Select(query);

					if (TRows - dataFilter.Length > 0)
					{
						for (int i = 0; i < TRows - dataFilter.Length; i++)
						{
							DataRow fRow = tableFamLayout.NewRow();
							fRow["NAME"] = "";
							fRow["RANGE"] = newRow["RANGE"];
							fRow["RANGE1"] = newRow["RANGE1"];
							fRow["RANGE2"] = newRow["RANGE2"];
							fRow["RANGE3"] = newRow["RANGE3"];
							fRow["CV"] = 9999;
							tableFamLayout.Rows.Add(fRow);
						}
					}
					tableLayout.Rows.Add(newRow);
				}

				// Copies each member into the report layout. The new-person flag goes to FREE3,
				// the attendance label to FREE6 and the name order to CV.
				foreach (DataRow dr in dataTable.Rows)
				{
					DataRow newRow = tableFamLayout.NewRow();
					newRow["ID"] = dr["ID"];
					newRow["NAME"] = dr["NAME"];
					newRow["NAMEDISTINCT"] = dr["NAMEDISTINCT"];
					newRow["RANGE"] = dr["RANGE"];
					newRow["RANGE1"] = dr["RANGE1"];
					newRow["RANGE2"] = dr["RANGE2"];
					newRow["RANGE3"] = dr["RANGE3"];
					newRow["CVNAME"] = dr["CVNAME"];
					newRow["CVNAME1"] = dr["CVNAME1"];
					newRow["STATE"] = dr["STATE"];
					newRow["STATE1"] = dr["STATE1"];
					newRow["STATE3"] = dr["STATE3"];
					newRow["PARTNER"] = dr["PARTNER"];
					newRow["FREE3"] = dr["NewPerson"];
					newRow["FREE6"] = dr["FREE12"];
                    newRow["RANGE2CODE"] = dr["RANGE2CODE"];
					newRow["CV"] = dr["NAMEORD"];

					tableFamLayout.Rows.Add(newRow);
				}

				// Opens the report window without waiting for it to close, passing the group table
				// and the member table separately.
				DimodeChurch.Forms.공통.새레포트출력 frm = new 공통.새레포트출력();
				frm._reportName = "dalritorReport1.frx";
				frm._title  = txtReportTitle.Text;
				frm._dataTable = tableLayout;
				frm._dataTableFam = tableFamLayout;
				frm._printMode = false;
				frm.Show();

			}
			catch (Exception _ee)
			{
				this.DisplayError(this.Name, _ee.Message, _ee);
			}
		}

		/// <summary>
		/// 지역별 목록
		/// </summary>
		private void Print2()
        {
			// Lists members with a RANGEDEPTH code. When RANGE3 is set, the code is 2 if RANGE2
			// and RANGE1 are also set, 1 if only RANGE1 is missing, and 4 if RANGE2 is empty. When
			// RANGE3 is empty the code is 3. ETC joins up to two of the member's V entries, taken
			// in descending U order, each as day, colon and decrypted content followed by two line
			// feeds.
			try
			{
				StringBuilder q2 = new StringBuilder();
				q2.AppendLine("SELECT ID,NAME,RANGE,RANGE1,RANGE2,RANGE3");
				q2.AppendLine(", (CASE WHEN ISNULL(RANGE3,'') <>  '' THEN");
				q2.AppendLine("\t   ( CASE WHEN ISNULL(RANGE2,'') <>  '' THEN ");
				q2.AppendLine("\t     ( CASE WHEN ISNULL(RANGE1,'') <>  '' THEN 2");
				q2.AppendLine("                ELSE 1 END)");
				q2.AppendLine("\t   \t\t   ELSE 4 END) ");
				q2.AppendLine("\t\t\tELSE 3 END) RANGEDEPTH");
				q2.AppendLine(", CVNAME, CVNAME1, REGDAY, AGE, GRADE, RANGE2CODE");
				q2.AppendLine(",STUFF((");
				q2.AppendLine("             SELECT TOP 2  [DAY] + ' : ' + dbo.ftnGetDecryptNData('DECRYPT_KEY_PLACEHOLDER',CONTENC) + CHAR(10)+CHAR(10)");
				q2.AppendLine("             FROM    " + TblNm.V);
				q2.AppendLine("             WHERE   " + TblNm.P + ".ID = " + TblNm.V + ".ID");
				q2.AppendLine("             AND ISNULL([DAY],'') <> '' AND ISNULL(dbo.ftnGetDecryptNData('DECRYPT_KEY_PLACEHOLDER',CONTENC), '') <> ''");
				q2.AppendLine("			    ORDER BY U DESC ");
				q2.AppendLine("             FOR XML PATH('')");
				q2.AppendLine("        ),1,0,'') AS ETC");
				q2.AppendLine(",ROW_NUMBER() OVER(ORDER BY range2code,range,range1,range2,range3,name) CV");
				q2.AppendLine("FROM " + TblNm.P);

				whereCond.Clear();

				if (cboState.CheckedItems.Count != 0)
				{
					FillNormalCondNew("STATE", cboState.Text, false);
				}

				if (cboState1.CheckedItems.Count != 0)
				{
					FillNormalCondNew("STATE1", cboState1.Text, false);
				}

				if (cboState3.CheckedItems.Count != 0)
				{
					FillNormalCondNew("STATE3", cboState3.Text, false);
				}


				var range = new ArrayList();

				foreach (DataGridViewRow item in grdRange.Rows)
				{
					if ((bool)item.Cells["Selected"].Value == false) continue;

					string C1 = item.Cells["SECTION1"].Value.ToString().Replace("'", "''");
					string C2 = item.Cells["SECTION2"].Value.ToString().Replace("'", "''");
					string C3 = item.Cells["SECTION3"].Value.ToString().Replace("'", "''");
					string C4 = item.Cells["SECTION4"].Value.ToString().Replace("'", "''");

					string T1 = string.Format("(ISNULL(RANGE, '') = '{0}' AND ISNULL(RANGE1, '') = '{1}' AND ISNULL(RANGE2, '') = '{2}' AND ISNULL(RANGE3, '') = '{3}') ", C1, C2, C3, C4);
					range.Add(T1);
				}
				if (range.Count != 0)
				{
					// The range filter, if any, opens the WHERE clause. The state conditions then
					// switch their WHERE to AND only when that has already happened.
					string T = "WHERE ( " + SQLStringBuilder.GetWhere(range, SQLStringBuilder.AndOr.or).Replace("WHERE", "") + " )";
					q2.AppendLine(T);
				}

				if (whereCond.Count != 0)
				{
					string T = SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.and);
					if (range.Count != 0)
					{
						T = T.Replace("WHERE", " AND ");
					}

					q2.AppendLine(T);
				}
				q2.AppendLine("ORDER BY range2code,range,range1,range2,range3,name");

				string sql = q2.ToString();
				var ds = DataAccess.GetDataSet(sql);

				var dataTable = ds.Tables[0];

				DimodeChurch.Forms.공통.새레포트출력 frm = new 공통.새레포트출력();
				frm._reportName = "dalritorReport2.frx";
				frm._title = txtReportTitle.Text;
				frm._dataTable = dataTable;
				frm._printMode = false;
				frm.Show();
			}
			catch (Exception _ee)
			{
				this.DisplayError(this.Name, _ee.Message, _ee);
			}
		}

		/// <summary>
		/// 심방 체크
		/// </summary>
		private void Print3()
		{
			try
			{
				// Pivots up to nine of each member's dated V entries, newest DAY first, into
				// FREE1–FREE9, each as the day with SEC in parentheses on the next line. Only
				// members with at least one dated V row appear, because the pivot result is joined
				// to P.
				StringBuilder q2 = new StringBuilder();
				q2.AppendLine("SELECT P.ID,NAME, STATE, STATE1, STATE3, CVNAME, CVNAME1, RANGE, RANGE1, RANGE2, RANGE3");
				q2.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "',HANDPHONEENC) handphone");
				q2.AppendLine(",[1] AS [FREE1]");
				q2.AppendLine(",[2] AS [FREE2]");
				q2.AppendLine(",[3] AS [FREE3]");
				q2.AppendLine(",[4] AS [FREE4]");
				q2.AppendLine(",[5] AS [FREE5]");
				q2.AppendLine(",[6] AS [FREE6]");
				q2.AppendLine(",[7] AS [FREE7]");
				q2.AppendLine(",[8] AS [FREE8]");
				q2.AppendLine(",[9] AS [FREE9]");
				q2.AppendLine("FROM (");
				q2.AppendLine("SELECT ID,ROW_NUMBER() OVER (PARTITION BY V.ID ORDER BY DAY DESC ) AS [NUMBER],  DAY + CHAR(10) + '(' + SEC + ')' AS CONT");
				q2.AppendLine("FROM V ");
				// {0} is a string.Format slot, filled below with the state conditions, so those
				// filters narrow the members whose visits are pivoted.
				q2.AppendLine("WHERE ID IN (SELECT ID FROM P {0} ) AND ISNULL(DAY ,'') <>''");		
				q2.AppendLine("GROUP BY ID,DAY,SEC");
				q2.AppendLine(") A ");
				q2.AppendLine("PIVOT ( MAX(CONT) FOR NUMBER IN ([1],[2],[3],[4],[5],[6],[7],[8],[9])) AS PT");
				q2.AppendLine("JOIN (SELECT ID, NAME, STATE, STATE1, STATE3, NAMEDISTINCT, RANGE, RANGE1, RANGE2, RANGE3, CVNAME, CVNAME1, HANDPHONEENC FROM P ) P ON PT.ID = P.ID ");

				whereCond.Clear();

				if (cboState.CheckedItems.Count != 0)
				{
					FillNormalCondNew("STATE", cboState.Text, false);
				}

				if (cboState1.CheckedItems.Count != 0)
				{
					FillNormalCondNew("STATE1", cboState1.Text, false);
				}

				if (cboState3.CheckedItems.Count != 0)
				{
					FillNormalCondNew("STATE3", cboState3.Text, false);
				}

				var range = new ArrayList();

                string sql = string.Format(q2.ToString(), SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.and));
                                
				foreach (DataGridViewRow item in grdRange.Rows)
				{
					if ((bool)item.Cells["Selected"].Value == false) continue;

					string C1 = item.Cells["SECTION1"].Value.ToString().Replace("'", "''");
					string C2 = item.Cells["SECTION2"].Value.ToString().Replace("'", "''");
					string C3 = item.Cells["SECTION3"].Value.ToString().Replace("'", "''");
					string C4 = item.Cells["SECTION4"].Value.ToString().Replace("'", "''");
					string T1 = string.Format("(ISNULL(RANGE, '') = '{0}' AND ISNULL(RANGE1, '') = '{1}' AND ISNULL(RANGE2, '') = '{2}' AND ISNULL(RANGE3, '') = '{3}') ", C1, C2, C3, C4);

					range.Add(T1);
				}

				if (range.Count != 0)
				{
                    // Appended after the JOIN's ON clause, so the range filter becomes part of the
                    // join condition on P.
                    string rr = "AND ( " + SQLStringBuilder.GetWhere(range, SQLStringBuilder.AndOr.or).Replace("WHERE", "") + " )";
                    sql += rr;
				}
                				

				var ds = DataAccess.GetDataSet(sql);
				var dataTable = ds.Tables[0];
				
				DimodeChurch.Forms.공통.새레포트출력 frm = new 공통.새레포트출력();
				frm._reportName = "dalritorReport3.frx";
				frm._title = txtReportTitle.Text;
				frm._dataTable = dataTable;
				frm._printMode = false;
				frm.Show();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// 출석 체크
		/// </summary>
		private void Print4()
		{
			// Builds the report from what grdATT currently shows, including any week or reason
			// edits. If FillATTList has never run, the grid is empty and the report gets no rows.
			try
			{
                DataTable dataTable = DataAccess.GetDataSet("SELECT * FROM SAMPLE_ATT").Tables[0];

				int i = 1;
				foreach (DataGridViewRow dr in grdATT.Rows)
				{
					DataRow date = dataTable.NewRow();
					foreach (DataGridViewColumn drv in grdATT.Columns)
					{
						try
						{
							// Copies each cell into the SAMPLE_ATT column with the same name.
							// Columns that table lacks throw, and the empty catch skips them.
							date[drv.Name] = dr.Cells[drv.Name].Value;
						}
						catch
						{ }
					}
					date["U"] = i++;
					dataTable.Rows.Add(date);
				}

				DimodeChurch.Forms.공통.새레포트출력 frm = new 공통.새레포트출력();
				frm._reportName = "dalritorReport4.frx";
				frm._title = txtReportTitle.Text;
				frm._dataTable = dataTable;
				// Passes the week headers without the year prefix. For example, year 2018 and
				// header 2018-05-06 give 05-06.
				frm._tF10 = grdATT.Columns["M1"].HeaderText.Replace(cboYear.Text + "-",""); ;
				frm._tF11 = grdATT.Columns["M2"].HeaderText.Replace(cboYear.Text + "-", "");;
				frm._tF12 = grdATT.Columns["M3"].HeaderText.Replace(cboYear.Text + "-", "");;
				frm._tF13 = grdATT.Columns["M4"].HeaderText.Replace(cboYear.Text + "-", "");;
				frm._tF14 = grdATT.Columns["M5"].HeaderText.Replace(cboYear.Text + "-", "");;
				frm._printMode = false;
				frm.Show();
			}
			catch (Exception ee)
			{
				this.DisplayError(this.Name, ee.Message, ee);
			}
		}

		/// <summary>
        /// 교육체크
        /// </summary>
        void Print5()
        {
			try
			{
				// Lists members with their education records. FREE1–FREE3 are the course names and
				// FREE4 is 'O' when OKNOK equals '수료'. The three slots take the state, range and
				// education conditions, each wrapped as AND ( ... ).
				StringBuilder q = new StringBuilder();
				q.AppendLine("SELECT ROW_NUMBER() OVER (ORDER BY RANGE,RANGE1,RANGE2,RANGE3,NAME) SEQNO,B.*, FREE1, FREE2, FREE3, FREE4");
				q.AppendLine("FROM (SELECT ID AS E_PID, EDNAME AS FREE1, EDNAME1 AS FREE2, EDNAME2 AS FREE3, CASE WHEN OKNOK = '수료' THEN 'O' ELSE '' END FREE4 FROM E) A");
				q.AppendLine(" JOIN (SELECT ID, NAME, NAMEDISTINCT, RANGE, RANGE1, RANGE2, RANGE3, CVNAME, CVNAME1, STATE, STATE1, STATE3, GRADE FROM P)  B ON A.E_PID = B.ID ");
                q.AppendLine(" WHERE (1=1)");
                q.AppendLine(" {0} ");      //기존 조건
                q.AppendLine(" {1} ");          //교구조건
                q.AppendLine(" {2} ");          //교육조건

				whereCond.Clear();

				if (cboState.CheckedItems.Count != 0)
				{
					FillNormalCondNew("STATE", cboState.Text, false);
				}

				if (cboState1.CheckedItems.Count != 0)
				{
					FillNormalCondNew("STATE1", cboState1.Text, false);
				}

				if (cboState3.CheckedItems.Count != 0)
				{
					FillNormalCondNew("STATE3", cboState3.Text, false);
				}

				var range = new ArrayList();
				var edu = new ArrayList();


				foreach (DataGridViewRow item in grdRange.Rows)
				{
					if ((bool)item.Cells["Selected"].Value == false) continue;

					string C1 = item.Cells["SECTION1"].Value.ToString().Replace("'", "''");
					string C2 = item.Cells["SECTION2"].Value.ToString().Replace("'", "''");
					string C3 = item.Cells["SECTION3"].Value.ToString().Replace("'", "''");
					string C4 = item.Cells["SECTION4"].Value.ToString().Replace("'", "''");
					string T1 = string.Format("(ISNULL(RANGE, '') = '{0}' AND ISNULL(RANGE1, '') = '{1}' AND ISNULL(RANGE2, '') = '{2}' AND ISNULL(RANGE3, '') = '{3}') ", C1, C2, C3, C4);

					range.Add(T1);
				}

				foreach (DataGridViewRow item in grdE.Rows)
				{
					if ((bool)item.Cells["Selected"].Value == false) continue;

					// Only the first two course levels are compared, so one checked row matches
					// every record with those two names, whatever the third level is.
					string CC1 = item.Cells["NAME"].Value.ToString().Replace("'", "''");
					string CC2 = item.Cells["NAME1"].Value.ToString().Replace("'", "''");
					string T1 = string.Format(" (FREE1 = '{0}' AND FREE2 = '{1}') ", CC1, CC2);

					edu.Add(T1);
				}

			
				// With no state filter checked, a condition that is always true is added so the
				// first AND ( ) group is not empty.
				if (whereCond.Count == 0)
				{
					whereCond.Add(new DictionaryEntry("", "2=2"));
				}

				string sql = string.Format(q.ToString(), " AND (" + SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.and).Replace("WHERE", "") + ")",
									" AND (" + SQLStringBuilder.GetWhere(range, SQLStringBuilder.AndOr.or).Replace("WHERE", "") + ")",
									" AND (" + SQLStringBuilder.GetWhere(edu, SQLStringBuilder.AndOr.or).Replace("WHERE", "") + ")");
				var ds = DataAccess.GetDataSet(sql);
				var dataTable = ds.Tables[0];

				// Stops with a message instead of opening an empty report.
				if (dataTable.Rows.Count == 0)
				{
					this.InformationMessage("검색된 대상이 없습니다.");
					return;
				}

				DataTable tableLayout = DataAccess.GetDataSet("SELECT * FROM SAMPLE_P").Tables[0];
				foreach (DataRow dr in dataTable.Rows)
				{
					// When the fourth level is filled, it is copied over RANGE2 before the row is
					// imported into the layout.
					if (dr["RANGE3"].ToString() != string.Empty) dr["RANGE2"] = dr["RANGE3"];
					tableLayout.ImportRow(dr);
				}

				DimodeChurch.Forms.공통.새레포트출력 frm = new 공통.새레포트출력();
				frm._reportName = "dalritorReport5.frx";
				frm._title = txtReportTitle.Text;
				frm._dataTable = tableLayout;
				frm._printMode = false;
				frm.Show();
			}
			catch (Exception ee)
			{
				this.DisplayError(this.Name, ee.Message, ee);
			}
        }

		/// <summary>
		/// 주소록
		/// </summary>
		void Print6()
		{
			try
			{
				StringBuilder q = new StringBuilder();
				q.AppendLine("select ");
				q.AppendLine("P.ID,NAME, STATE, STATE1, STATE3, CVNAME, CVNAME1, RANGE, RANGE1, RANGE2, RANGE3");
				q.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "',HANDPHONEENC) handphone");
				q.AppendLine(",ltrim(isnull(sido, '') + ' '  + isnull(gugun, '') + ' ' + isnull(dong, '') + ' ' + dbo.ftnGetDecryptNData('DECRYPT_KEY_PLACEHOLDER',bunjienc)) ADDR");
				// [1] and [2] are the member's two latest CONVDAY values. Their DATETIME
				// difference is formatted as yymmdd from 1900-01-01 and compared with 6000. Any
				// gap under 365 days stays in year 00, at most 1231, which gives 0. From 365 days
				// on the year reaches 01, at least 10101, which gives 1. A member with only one
				// date has NULL in [2] and gets 0.
				q.AppendLine(",CASE WHEN CAST(CONVERT(VARCHAR, CAST([1] AS DATETIME) - CAST([2] AS DATETIME), 12)  AS INT ) > 6000 THEN 1 ELSE 0 END FREE1");

				whereCond.Clear();

				if (cboState.CheckedItems.Count != 0)
				{
					FillNormalCondNew("STATE", cboState.Text, false);
				}

				if (cboState1.CheckedItems.Count != 0)
				{
					FillNormalCondNew("STATE1", cboState1.Text, false);
				}

				if (cboState3.CheckedItems.Count != 0)
				{
					FillNormalCondNew("STATE3", cboState3.Text, false);
				}

				q.AppendLine(" from P");

				// The inner JOIN keeps only members with at least one non-blank CONVDAY, and ID 0
				// is excluded.
				q.AppendLine(" JOIN (");
				q.AppendLine("\t\tSELECT ID,[1],[2]");
				q.AppendLine("\t\tFROM ");
				q.AppendLine("\t\t(\t");
				q.AppendLine("\t\t\tSELECT ID, CONVDAY,ROW_NUMBER() OVER(PARTITION BY ID ORDER BY ID, CONVDAY DESC ) ORD ");
				q.AppendLine("\t\t\tFROM ADDR ");
				q.AppendLine("\t\t\tWHERE LTRIM(RTRIM(ISNULL(CONVDAY,''))) <> '' AND ID != 0 ");
				q.AppendLine("\t\t\tGROUP BY ID, CONVDAY ");
				q.AppendLine("\t\t) A");
				q.AppendLine("\t\tPIVOT ( MAX(CONVDAY) FOR ORD IN ([1],[2])) AS PV \t\t");
				q.AppendLine("\t) B ON P.ID = B.ID ");

				q.AppendLine("WHERE (1=1)");

				var range = new ArrayList();

				foreach (DataGridViewRow item in grdRange.Rows)
				{
					if ((bool)item.Cells["Selected"].Value == false) continue;

					string C1 = item.Cells["SECTION1"].Value.ToString().Replace("'", "''");
					string C2 = item.Cells["SECTION2"].Value.ToString().Replace("'", "''");
					string C3 = item.Cells["SECTION3"].Value.ToString().Replace("'", "''");
					string C4 = item.Cells["SECTION4"].Value.ToString().Replace("'", "''");
					string T1 = string.Format("(ISNULL(RANGE, '') = '{0}' AND ISNULL(RANGE1, '') = '{1}' AND ISNULL(RANGE2, '') = '{2}' AND ISNULL(RANGE3, '') = '{3}') ", C1, C2, C3, C4);

					range.Add(T1);
				}

				if (whereCond.Count > 0) q.AppendLine(" AND (" + SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.and).Replace("WHERE", "") + ")");
				if (range.Count > 0) q.AppendLine(" AND (" + SQLStringBuilder.GetWhere(range, SQLStringBuilder.AndOr.or).Replace("WHERE", "") + ")");

				// The second SELECT returns the SAMPLE_P layout in the same call as Tables[1], and
				// the result rows are imported into it.
				var sql = q.ToString() + Environment.NewLine +
						  "SELECT * FROM SAMPLE_P";
				var ds = DataAccess.GetDataSet(sql);
				var dataTable = ds.Tables[0];

				DataTable tableLayout = ds.Tables[1];
				foreach (DataRow dr in dataTable.Rows)
				{
					tableLayout.ImportRow(dr);
				}

				DimodeChurch.Forms.공통.새레포트출력 frm = new 공통.새레포트출력();
				frm._reportName = "dalritorReport6.frx";
				frm._title = txtReportTitle.Text;
				frm._dataTable = tableLayout;
				frm._printMode = false;
				frm.Show();
			}
			catch (Exception _ee)
			{
				this.DisplayError(this.Name, _ee.Message, _ee);
			}
		}

		/// <summary>
		/// 	그 외 폼들
		/// </summary>
		void Print7()
		{
			// This report is not built. Throwing sends the message text through the same
			// DisplayError path as a real failure.
			try
			{
				throw new Exception("개발진행중입니다.");
			}
			catch (Exception ee)
			{
				this.DisplayError(this.Name, ee.Message, ee);
			}
		}
		#endregion Funcs

		#region Compoent Events
		/// <summary>
		/// 조건 저장 하는 함수
		/// </summary>
		/// <param name="FieldName"></param>
		/// <param name="Value"></param>
		/// <param name="isNot"></param>
		private void FillNormalCondNew(String FieldName, String Value, bool isNot)
		{
			// A null or empty Value adds nothing. A checked combo's text uses ", " as its
			// separator, so "A, B" splits into A and B, each trimmed and added as an IN condition
			// on FieldName. A single value is used as it is, without trimming. isNot chooses NOT
			// IN instead of IN.
			try
			{
				if (Value == null) return;
				if (Value.ToString().Length == 0) return;

				ArrayList values = new ArrayList(Value.Split(','));	//값이 하나인지..다중인지 확인하기 위해 

				ArrayList codes = new ArrayList(); //파라미터 만들기위한 하나의 객체

				if (Value.ToString().Contains(","))
				{
					for (int i = 0; i < values.Count; i++)
					{
						codes.Add(new DictionaryEntry(FieldName, values[i].ToString().Trim()));
					}

					if (isNot)
					{
						// Stored under an empty key with any WHERE keyword removed, so callers can
						// join the entries with AND.
						whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, codes).Replace("WHERE", "")));
					}
					else
					{
						whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, codes).Replace("WHERE", "")));
					}
				}
				else
				{
					codes.Add(new DictionaryEntry(FieldName, Value.ToString()));
					if (isNot)
					{
						whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, codes).Replace("WHERE", "")));
					}
					else
					{
						whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, codes).Replace("WHERE", "")));
					}
				}
			}
			finally
			{
			}
		}


		/// <summary>
		/// Runs only the first checked report option. The option buttons share one group box, so
		/// normally only one is checked.
		/// </summary>
		private void btn_Preview_Click(object sender, EventArgs e)
		{
			if (rdoPrint1.Checked)			//1. 이름표
			{
				Print1();
			}
			else if (rdoPrint2.Checked)      //2. (지역별)양육담당
			{
				Print2();
			}
			else if (rdoPrint3.Checked)      //3. 심방체크가이드
			{
				Print3();
			}
			else if (rdoPrint4.Checked)      //4. 출석체크가이드_담당출력
			{
				Print4();
			}
			else if (rdoPrint5.Checked)      //5. 교육체크가이드
			{
				Print5();
			}
			else if (rdoPrint6.Checked)      //6. 주소록
			{
				Print6();
			}
			else if (rdoPrint7.Checked)      //7. 주간사역일지
			{
				Print7();
			}
		}

		private void SetRdoPrintOption(object sender)
		{
			DimodeRadioButton rdoPrint = sender as DimodeRadioButton;
			if (rdoPrint == null) return;

			if (rdoPrint.Name.Equals(rdoPrint1.Name))
			{
			}
			else if (rdoPrint.Name.Equals(rdoPrint2.Name))
			{
				return;
			}
			else if (rdoPrint.Name.Equals(rdoPrint3.Name))
			{
				return;
			}
			else if (rdoPrint.Name.Equals(rdoPrint4.Name))
			{
				return;
			}
			else if (rdoPrint.Name.Equals(rdoPrint5.Name))
			{
				return;
			}
			else if (rdoPrint.Name.Equals(rdoPrint6.Name))
			{
				return;
			}
			else if (rdoPrint.Name.Equals(rdoPrint7.Name))
			{
				return;
			}
			else
			{
				throw new Exception("SetRdoPrintOption Func...Not Implement");
			}

		}

		/// <summary>
		/// Each of these handlers runs when its button is checked and also when it is unchecked,
		/// and each overwrites any title the user typed. The name-tag title includes the current
		/// year.
		/// </summary>
		private void rdoPrint1_CheckedChanged(object sender, EventArgs e)
		{
			txtReportTitle.Text = cboYear.Text + "년 채플 이름표";
		}

		private void rdoPrint2_CheckedChanged(object sender, EventArgs e)
		{
			txtReportTitle.Text = "현황표";
		}

		private void rdoPrint3_CheckedChanged(object sender, EventArgs e)
		{
			txtReportTitle.Text = "심방체크리스트";
			// The month combo stays visible only while this option is checked.
			cboMonth.Visible = rdoPrint3.Checked;
		}

		private void rdoPrint4_CheckedChanged(object sender, EventArgs e)
		{
			txtReportTitle.Text = "출석체크리스트";
		}

		private void rdoPrint5_CheckedChanged(object sender, EventArgs e)
		{
			txtReportTitle.Text = "교육체크리스트";
		}

		private void rdoPrint6_CheckedChanged(object sender, EventArgs e)
		{
			txtReportTitle.Text = "주소록";
		}


		private void rdoPrint7_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// 교구 내 담당만 보기
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkMyRange_CheckedChanged(object sender, EventArgs e)
		{
			// When checked, only the rows currently selected stay visible; unchecking shows every
			// row again. Hidden rows keep their Selected value, so queries still use them.
			foreach (DataGridViewRow item in grdRange.Rows)
			{
				if (chkMyRange.Checked)
				{
					item.Visible = ((bool)item.Cells["Selected"].Value).Equals(true);
				}
				else
				{
					item.Visible = true;
				}
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void dimodeGroupBoxFill1_Load(object sender, EventArgs e)
		{

		}

		private void tabOption_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 1 is the attendance tab. It selects report 4, shows the month, and rebuilds
			// grdATT right away. Index 2 selects report 5 but leaves the month combo as it was.
			// Any other tab hides the month combo.
			if (tabOption.SelectedIndex.Equals(1))
			{
				rdoPrint4.Checked = true;
				cboMonth.Visible = true;
				FillATTList();
			}
			else if (tabOption.SelectedIndex.Equals(2))
			{
				rdoPrint5.Checked = true;
			}
			else
			{
				cboMonth.Visible = false;
			}

		}

        /// <summary>
        /// Rebuilds the attendance grid for each new month, discarding any edits already made in
        /// it.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
		{
			FillATTList();
		}

		#endregion Compoent Events
	}
}
