/*
 * Sets up an attendance form: permission checks, column layouts for the attendance, visit and
 * per-person grids, a two-week attendance summary, and creation of missing yearly attendance rows.
 * The constructor reads permission flags and disables the area tree when searching is not allowed.
 * The style methods rename, size, hide and reorder grid columns, so they must run after each grid
 * has been bound to data. FillStatistic reads the M1 and C1 cells of the bound attendance grid.
 * MakeAtt builds a SQL condition from the node chosen in treeArea and inserts rows for people in
 * that area who have none for the selected year.
 */
namespace DimodeChurch.Forms.출결
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;
	using System.Linq;

	using IxveNix.Win;
	using IxveNix.Win.Controls;
	using static IxveNix.Win.Constants;
	using IxveNix.Win.DimodeUtils;

	/// <summary>
	/// 예닮출결에 대한 요약 설명입니다.
	/// </summary>
	public partial class 예닮출결 : DimodeBaseSDI
	{

		#region 변수정의

		/// <summary>
		/// Name of the attendance table, taken from the shared table-name constants.
		/// </summary>
		private string TableName = TblNm.ATT;

		/// <summary>
		/// 현재주명
		/// </summary>
		private string CurWeekFieldName;

		/// <summary>
		/// X주일의 현재 주명
		/// </summary>
		private string XCurWeekFieldName;

		/// <summary>
		/// 월
		/// </summary>
		private string CurReasonFieldName;

		private DimodeTreeView treeArea;
		private DimodeMonthCalendar monthWeekPicker;
		private DimodeTextBox txtWeek;
		private DimodeDateTimePicker timeWeek;
		private DimodeDataGridView DvAttend;
		private DimodeDataGridView dimodeDataGridViewPersonAtt;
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
		private DimodeRadioButton radionEtc;
		private DimodeLabel lblFREE1;
		private DimodeCheckBox chkWidth;
		private DimodeCheckBox chkNoPerAtt;
		private DimodeGroupBox dimodeGroupBox2;
		private DimodeRadioButton radioName;
		private DimodeRadioButton radioHid;
		private DimodeRadioButton radioRvname;
		private DimodeCheckBox chkMinus5DayATTEdit;
		private DimodeLabel lblVisitGubun;
		private DimodeComboBox cboVisitGubun;
		private DimodeRadioButton radioRange2code;
		private DimodeFlatButton btnDelete;
		private DimodeFlatButton btnModify;
		private DimodeFlatButton btnNew;
		private DimodeFlatButton btnClear;
		private DimodeDataGridView DvVisit;
		private DimodeButton bntAttName;
		private DimodeLabel lbCurStatistic;
		private DimodeLabel dimodeLabel2;
		private DimodeLabel dimodeLabel1;
		private DimodeLabel lbPrevStatistic;
		private DimodeFlatButton btnPrint;
		private DimodeFlatButton btnExcel;
		private DimodeFlatButton btnAllAbsence;
		private DimodeFlatButton btnAllAttendance;
		private DimodeButton btnSearchAll;
		private DimodeButton btnClose;
		private DimodeButton btnSearchNotAttend;
		private DimodeGroupBox dimodeGroupBox1;
		private DimodeRadioButton radioNoChul;
		private DimodeRadioButton radioChul;
		private DimodeRadioButton radioAll;
		private DimodeButton btnAttGetCollection;

		string _strState = string.Empty;
		string _strState1 = string.Empty;
		string _strState3 = string.Empty;
		string _strRange = string.Empty;

		ArrayList _whereCond = null;
		DataSet _dataSetAttend = null;
		DataSet _dataSetPersonAtt = null;

		/// <summary>
		/// 필터에서 팀장님용 출석
		/// </summary>
		public DataTable _printTable1 = null;
		/// <summary>
		/// 필터에서 예닮인원 검색시 나오는 출석
		/// </summary>
		public DataTable _printTable2 = null;

		/// <summary>
		/// 예닮인원 검색
		/// </summary>
		public DataTable _printTable3 = null;

		/// <summary>
		/// 마이너스5 교번순
		/// </summary>
		public DataTable _printTable4 = null;

		private MDIForm _mdiForm = null;

		/// <summary>
		/// Holds five entries; nothing in the shown code fills or reads them.
		/// </summary>
		private string[] PreWeekFieldName = new string[5];

		private Point _gridPosition = default(Point);

		private int _gridWidth = 0;

		private System.ComponentModel.IContainer components = null;

		#endregion

		public 예닮출결()
		{
			try
			{
				//
				// Windows Form 디자이너 지원에 필요합니다.
				//
				InitializeComponent();

				// The permission flags are loaded first, so the check below sees the flags for
				// this form.
				SetPermissions(this.Name);
				GetPermCode();

				// Without search permission the area tree is disabled, so the user cannot pick an
				// area to load.
				if (!_blSEARCH)
					treeArea.Enabled = false;

			}
			finally
			{
			}
		}

		#region 기타 이벤트

		/// <summary>
		/// 출석 스타일을 적용한다.
		/// </summary>
		private void ApplyStyleAttend()
		{
			try
			{
				//초기화
				DvAttend.SuspendLayout();

				//컬럼명 정의
				DvAttend.ColumnsLabelText(new string[]
							{
								"교번", "이름", "직분", "예닮교번", "관계", "-5", "-4", "-3", "-2", "-1", "금주", "집전화", "핸드폰", "결석사유", "", "", "", "교인구분1",
								"교인구분2", "현재상태"
							});
				DvAttend.ColumnsInvisible(new string[] { "HID", "U" });

				//컬럼 사이즈 조정
				DvAttend.ColumnsSize(new int[]
							{
								40, 50, 60, 45, 45, 20, 20, 20, 20, 20, 20, 90, 90, 90, 90, 90, 90, 90, 90, 90, 90
							});

				//정렬 조정
				DvAttend.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter
					, new string[] { "M5", "M4", "M3", "M2", "M1", "C1" });
				// Moves the five previous weeks and the current week to display positions 5–10,
				// matching the labels "-5" through "금주" in the label list above; each column is
				// found by name, whatever order the data arrives in.
				DvAttend.Columns["M5"].DisplayIndex = 5;
				DvAttend.Columns["M4"].DisplayIndex = 6;
				DvAttend.Columns["M3"].DisplayIndex = 7;
				DvAttend.Columns["M2"].DisplayIndex = 8;
				DvAttend.Columns["M1"].DisplayIndex = 9;
				DvAttend.Columns["C1"].DisplayIndex = 10;
				DvAttend.Columns["RANGE"].DisplayIndex = 13;
				DvAttend.Columns["RANGE1"].DisplayIndex = 14;
				DvAttend.Columns["RANGE2"].DisplayIndex = 15;
				DvAttend.Columns["STATE"].DisplayIndex = 16;
				DvAttend.Columns["STATE1"].DisplayIndex = 17;
				DvAttend.Columns["STATE3"].DisplayIndex = 18;
				// The area column headers come from the shared setting names rather than fixed
				// text.
				DvAttend.Columns["RANGE"].HeaderText = StDf.TRANGENAME;
				DvAttend.Columns["RANGE1"].HeaderText = StDf.TRANGE1NAME;
				DvAttend.Columns["RANGE2"].HeaderText = StDf.TRANGE2NAME;

				//다른 컬럼은 읽기전용으로 처리한다.
				DvAttend.ColumnsReadOnly(true);
				// Every column is made read-only except R1, which stays editable.
				DvAttend.Columns["R1"].ReadOnly = false;

				// These headers are set by column name, so they come out right even if the
				// positional labels above land on other columns.
				DvAttend.Columns["STATE"].HeaderText = "교인구분1";
				DvAttend.Columns["STATE1"].HeaderText = "교인구분2";
				DvAttend.Columns["STATE3"].HeaderText = "현재상태";

				// Hides grouping, sort-order and secondary-area columns that the query returns but
				// the grid does not show.
				DvAttend.ColumnsInvisible(new string[]
                {"RANGE2CODE","SEX","RANGE2BOSS","RANGE2BOSS1","BIRTH","RVNAME","RVORD"
				,"CVNAME1","CVORD","CORE","RELAORD","SRANGE","SRANGE1","SRANGE2","SRANGE2CODE","SRANGE2BOSS","SRANGE2BOSS1"});

				//초기화
				DvAttend.ResumeLayout();
			}
			finally
			{
			}
		}

		/// <summary>
		/// 심방스타일을 적용한다.
		/// </summary>
		private void ApplyStyleVisit()
		{
			try
			{
				//초기화
				DvVisit.SuspendLayout();

				//컬럼명 정의
				DvVisit.ColumnsLabelText(new string[]
							{
								"1", "1", "1", "1", "날짜", "내역"
							});

				//컬럼 사이즈 조정
				DvVisit.ColumnsSize(new int[]
							{
								10,10,10,10,80,200
							});

				// Hides the visitor, follow-up and U columns; only the short flag columns, the
				// date and the content stay visible.
				DvVisit.ColumnsInvisible(new string[] { "P1", "P1id", "P2", "P2ID", "follow", "U" });

				//초기화
				DvVisit.ResumeLayout();
				// Sorting is turned off after the layout resumes, so visits stay in the order the
				// data source gives.
				DvVisit.SortDisable();
			}
			finally
			{
			}
		}

		/// <summary>
		/// 각개인의 출석을 보여준다.
		/// </summary>
		private void ApplyStylePersonAtt_No_Use()
		{
			try
			{
				//초기화
				dimodeDataGridViewPersonAtt.SuspendLayout();

				//컬럼명 정의
				dimodeDataGridViewPersonAtt.ColumnsLabelText(new string[]
							{
								"아이디", "이름"
							});

				//컬럼 사이즈 조정
				ArrayList aryCol = new ArrayList();
				aryCol.AddRange(new int[]
							{
									80,80
							});

				// The first two columns (ID and name) are 80 wide and every later column is 50; a
				// table with 7 columns gets 80, 80, 50, 50, 50, 50, 50. Needs _dataSetPersonAtt to
				// hold at least one table.
				for (int i = 0; i < _dataSetPersonAtt.Tables[0].Columns.Count - 2; i++)
				{
					aryCol.Add(50);
				}

				dimodeDataGridViewPersonAtt.ColumnsSize((int[])aryCol.ToArray(typeof(int)));

				//정렬
				for (int i = 2; i < _dataSetPersonAtt.Tables[0].Columns.Count; i++)
				{
					dimodeDataGridViewPersonAtt.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				}

				//초기화
				dimodeDataGridViewPersonAtt.ResumeLayout();
			}
			finally
			{
			}
		}

		/// <summary>
		/// 예전 출석표
		/// </summary>
		private void ApplyStylePersonAttOrg()
		{
			try
			{
				//초기화
				dimodeDataGridViewPersonAtt.SuspendLayout();

				//컬럼명 정의
				dimodeDataGridViewPersonAtt.ColumnsLabelText(new string[]
							{
								"아이디", "이름"
							});

				//컬럼 사이즈 조정
				ArrayList aryCol = new ArrayList();
				aryCol.AddRange(new int[]
							{
									80, 80
							});

				// Same sizing as ApplyStylePersonAtt_No_Use: 80 for the first two columns, 50 for
				// each column after them.
				for (int i = 0; i < _dataSetPersonAtt.Tables[0].Columns.Count - 2; i++)
				{
					aryCol.Add(50);
				}

				dimodeDataGridViewPersonAtt.ColumnsSize((int[])aryCol.ToArray(typeof(int)));

				//정렬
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
		/// 통계
		/// </summary>
		private void FillStatistic()
		{
			try
			{
				int prevCount = 0;
				int curCount = 0;

				// A person counts as present only when the cell text is exactly "O"; any other
				// mark, or an empty cell, counts as absent.
				foreach (DataGridViewRow row in DvAttend.Rows)
				{
					if (row.Cells["M1"].Value.ToString().Equals("O"))
						prevCount += 1;
					if (row.Cells["C1"].Value.ToString().Equals("O"))
						curCount += 1;
				}

				// Both lines use the row count as the enrolled total. Example: 40 rows with 30 "O"
				// in M1 shows 75.00%. With no rows the division is 0/0 in double and gives NaN
				// instead of throwing.
				lbPrevStatistic.Text = string.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%", DvAttend.Rows.Count, prevCount, (double)prevCount / (double)DvAttend.Rows.Count * 100);
				lbCurStatistic.Text = string.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%", DvAttend.Rows.Count, curCount, (double)curCount / (double)DvAttend.Rows.Count * 100);
			}
			finally
			{
			}
		}
		#endregion

		#region 타이머관련
		/// <summary>
		/// 선택한 구역 교인 중 해당 연도 출석 행이 없는 교인의 출석 행을 만든다.
		/// </summary>
		private void MakeAtt()
		{
			try
			{
				// {0} is the person filter and {1} the year. The LEFT JOIN keeps people from P
				// whose U is null, meaning they have no ATT row for that year, and one row is
				// inserted for each of them.
				string sql = @"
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

				try
				{
                    StringBuilder sbCond = new StringBuilder();
                    // The year comes from the helper using the calendar's selection start and goes
                    // into {1} without quotes, as a number.
                    string year = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                    string strRange = string.Empty;
                    string strRange1 = string.Empty;
                    string strRange2 = string.Empty;

                    // With no node selected the condition is 1=1, so every person in P is checked.
                    if (treeArea.SelectedNode == null)     //선택한 대상이 없을 때
                    {
                        sbCond.Append("1=1");
                    }
                    else
                    {
                        if (treeArea.SelectedNode.Level == 0)
                        {
                            // A top-level node matches people whose main area or secondary area
                            // equals the node text.
                            strRange = "(RANGE = '" + Quote(treeArea.SelectedNode.Text) + "' OR SRANGE = '" + Quote(treeArea.SelectedNode.Text) + "')";
                            sbCond.Append(strRange);
                        }

                        //treeArea.SelectedNode.Level == 1 일때
                        if (treeArea.SelectedNode.Level == 1)
                        {

                            // A second-level node needs both the parent (area) and the node
                            // (sub-area), in either the main or the secondary columns. Example:
                            // node "B" under "A" gives (RANGE='A' AND RANGE1='B') OR (SRANGE='A'
                            // AND SRANGE1='B').
                            strRange = "(RANGE = '" + Quote(treeArea.SelectedNode.Parent.Text) + "' AND RANGE1 = '" + Quote(treeArea.SelectedNode.Text) + "')";
                            strRange1 = "(SRANGE = '" + Quote(treeArea.SelectedNode.Parent.Text) + "' AND SRANGE1 = '" + Quote(treeArea.SelectedNode.Text) + "')";
                            sbCond.Append(strRange + " OR " + strRange1);
                        }

                        //treeArea.SelectedNode.Level == 2 일때
                        if (treeArea.SelectedNode.Level == 2)
                        {
                            // A third-level node adds RANGE2 using the grandparent, parent and
                            // node texts, again with a secondary-column alternative joined by OR.
                            strRange = "(RANGE = '" + Quote(treeArea.SelectedNode.Parent.Parent.Text) + "' AND RANGE1 = '"
                                + Quote(treeArea.SelectedNode.Parent.Text) + "' AND RANGE2 = '" + Quote(treeArea.SelectedNode.Text) + "')";
                            strRange1 = "(SRANGE = '" + Quote(treeArea.SelectedNode.Parent.Parent.Text) + "' AND SRANGE1 = '"
                                + Quote(treeArea.SelectedNode.Parent.Text) + "' AND SRANGE2 = '" + Quote(treeArea.SelectedNode.Text) + "')";
                            sbCond.Append(strRange + " OR " + strRange1);

                        }
                    }

                    sql = string.Format(sql, sbCond.ToString(), year);

                    int count = DataAccess.Execute(sql, Name, "예닮출결", "-1", "없음");
				}
				catch (Exception ex)
				{
					// Database errors are shown to the user and not rethrown, so callers carry on
					// after a failed insert.
					this.DisplayError(Name, ex.Message, ex);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// SQL 문자열 리터럴에 넣을 값의 작은따옴표를 이스케이프한다.
		/// </summary>
		private static string Quote(string value)
		{
			// Doubles each single quote so the value stays inside its SQL string literal; for
			// example O'Neil becomes O''Neil. A null value becomes an empty string.
			return value == null ? string.Empty : value.Replace("'", "''");
		}
		#endregion

	}
}
