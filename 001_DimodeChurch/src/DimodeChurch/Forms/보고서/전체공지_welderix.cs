/*
 * Shows one week of shared work-plan text as a seven-row grid, Monday to Sunday, and lets users
 * edit it and save it back. The text comes from the WORK_PLAN table. FillWorkPlan loads the week
 * chosen in weekDay and marks each day that already has a row in IsWeekPlanExist.
 * btnWorkPlanSave_Click reads those marks to choose UPDATE or INSERT for each day, then reloads.
 * The Excel button exports a date range to a new visible workbook, and the "hide at start"
 * checkbox is saved to the registry on close and read back on load. The month-array helpers build
 * a 7×6 calendar print row and must run in order: ClearMonthArray, SetMonthArray, a Get* filler,
 * InitDataFast, then SetDataFast.
 */
namespace DimodeChurch.Forms.보고서
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing.Printing;
	using System.IO.Ports;
	using System.Management;
	using System.Reflection;
	using System.Text;
	using System.Windows.Forms;
	using IxveNix.Win;
	using Excel = Microsoft.Office.Interop.Excel;
	using System.Net.Mail;
	using IxveNix.Win.Controls;
	using IxveNix.Win.DimodeUtils;
	using FastReport;

	public partial class 전체공지_welderix : DimodeBaseSDI
	{
		/// <summary>
		/// Set at load from the owning MDIForm.
		/// </summary>
		private MDIForm _mdiForm = null;

		private DimodeDataGridView DvWorkPlan;
		private DimodeWeekPicker weekDay;
		private DimodeCheckBox chkHide;
		private DimodeLabel dimodeLabel35;
		private DimodeLabel dimodeLabel1;
		private DimodeFlatButton btnWorkPlanSave;
		/// <summary>
		/// One flag per grid row, index 0 = Monday to 6 = Sunday. True means a WORK_PLAN row for
		/// that date was loaded, so saving that day issues an UPDATE instead of an INSERT.
		/// </summary>
		private bool[] IsWeekPlanExist = null;
		private DimodeDateTimePicker timeEDEDAYTo;
		private DimodeDateTimePicker timeEDEDAYFrom;
		private DimodeLabel lblWave2;
		private DimodeLabel lblEDEDAY;
		private DimodeFlatButton btnExcel;

		private string _strMonthStartDay = string.Empty;
		private string _strLastSunday = string.Empty;
		private string _strMonthEndDay = string.Empty;
		/// <summary>
		/// Calendar cells for printing. Both arrays hold 42 cells, and SetMonthArray fills cell [i,
		/// j] with the date that lies i*6 + j days after _strLastSunday.
		/// </summary>
		private string[,] _strMonthArrayDate = new String[7, 6];
		private string[,] _strMonthArrayCont = new String[7, 6];
		/// <summary>
		/// Selected day as text, plus the year and month parsed from it by the Get* methods and
		/// used again by SetDataFast.
		/// </summary>
		private string _strSelectDay = string.Empty;
		private int _iSelectMonth = 0;
		private int _iSelectYear = 0;
		private string _reportName = string.Empty;

		/// <summary>
		/// Empty copy of the sample calendar table's schema, made by InitDataFast and filled with
		/// one row by SetDataFast.
		/// </summary>
		private DataTable _printTable = null;

		#region 생성자
		public 전체공지_welderix()
		{
			try
			{
				// InitializeComponent must run first, because it sets Name, and that name is the
				// key passed to SetPermissions.
				InitializeComponent();
				this.SetPermissions(this.Name);
				// All seven flags start false, which means every day would be inserted until
				// FillWorkPlan finds a row for it.
				IsWeekPlanExist = new bool[7];
			}
			finally
			{
			}
		}
		#endregion

		#region FillComboBox
		/// <summary>
		/// FillComboBox
		/// </summary>
		private void FillComboBox()
		{
			try
			{

			}
			finally
			{
			}
		}
		#endregion

		#region FillWorkPlan
		/// <summary>
		/// FillWorkPlan
		/// </summary>
		private void FillWorkPlan()
		{
			try
			{
				DateTime LAST_MONDAY;
				// Monday of the chosen week, from the DayOfWeek value (Sunday 0 to Saturday 6). A
				// Thursday (4) moves back 3 days. A Sunday (0) moves back 6 days to the
				// Monday before.
				LAST_MONDAY = DimodeWeekPicker.WeekMonday(weekDay.SubDateTime);
				// Filters DATE1 from Monday through Monday + 6. There is no PASTORID condition, so
				// rows from every user come back, which keeps the notice board shared.
				ArrayList tRange = new ArrayList();
				tRange.Add(new DictionaryEntry("DATE1", new DictionaryEntry(LAST_MONDAY.ToString("yyyy-MM-dd"), LAST_MONDAY.AddDays(6).ToString("yyyy-MM-dd"))));
				StringBuilder sb = new StringBuilder();
				sb.AppendLine(" SELECT DATE1 ,   ");
				sb.AppendLine(" WORK_PLAN1, PASTORID  ");
				sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.WORK_PLAN);
				sb.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(tRange));

				DataSet ds = DataAccess.GetDataSet(sb.ToString());
				// If no table comes back, the grid and the flags are left exactly as they were.
				if (ds.Tables.Count == 0)
				{
					InformationMessage("쿼리문이 잘못되었습니다.");
					return;
				}

				// At most one row per day is expected. With more than seven rows the load stops
				// and the previous week's grid stays on screen.
				if (ds.Tables[0].Rows.Count > 7)
				{
					InformationMessage("조회한 일정이 7개 이상입니다. ");
					return;
				}

				DvWorkPlan.SuspendLayout();

				// Columns are rebuilt on each load. The date column is read-only, so only the plan
				// text can be edited.
				DvWorkPlan.Columns.Clear();
				DvWorkPlan.Rows.Clear();
				DvWorkPlan.Columns.Add("DATE1", "날짜");
				DvWorkPlan.Columns.Add("WORK_PLAN1", "주요업무내역");
				DvWorkPlan.Columns[0].ReadOnly = true;

				// For each day, the remaining rows are searched for one whose DATE1 text starts
				// with that day's yyyy-MM-dd. The match is removed so it cannot match again, and
				// the break leaves the foreach at once, because going on enumerating a collection
				// that was just changed would throw.
				for (int i = 0; i < 7; i++)
				{
					string strWorkPlan1 = string.Empty;
					foreach (DataRow datarow in ds.Tables[0].Rows)
					{
						string result = datarow["DATE1"].ToString().Substring(0, 10);
						string result2 = LAST_MONDAY.AddDays(i).ToString("yyyy-MM-dd");

						if (datarow["DATE1"].ToString().Substring(0, 10).Equals(LAST_MONDAY.AddDays(i).ToString("yyyy-MM-dd")))
						{
							strWorkPlan1 = datarow["WORK_PLAN1"].ToString();
							ds.Tables[0].Rows.Remove(datarow);
							// Flags are only ever set to true here. Callers that change the week
							// must clear them first.
							IsWeekPlanExist[i] = true;
							break;
						}
					}

					// Days with no stored row get an empty plan, so the grid always has exactly
					// seven rows.
					DvWorkPlan.Rows.Add(new object[] { LAST_MONDAY.AddDays(i).ToString("MM월dd일"),  strWorkPlan1});
					// Tall rows leave room for multi-line text entered with Shift+Enter.
					DvWorkPlan.Rows[i].Height = 73;
				}

				DvWorkPlan.ColumnsSize(new int[] { 55, 700 });

				DvWorkPlan.ResumeLayout();
				this.DvWorkPlan.SortDisable();
				// Leaves no cell current or selected once the grid is refreshed.
				DvWorkPlan.CurrentCell = null;
				DvWorkPlan.ClearSelection();
			}
			finally
			{
			}
		}

		/// <summary>
		/// Variant limited to the logged-in user's PASTORID. DATE1 is bounded from 00:00:00 on
		/// Monday to 23:59:59 on Sunday, and CONVERT style 120 returns it as yyyy-mm-dd text, so
		/// the 10-character comparison matches.
		/// </summary>
		private void FillWorkPlanOrg()
		{
			try
			{
				DateTime LAST_MONDAY;
				LAST_MONDAY = DimodeWeekPicker.WeekMonday(weekDay.SubDateTime);
				ArrayList tField = new ArrayList();
				tField.AddRange(new object[] { "DATE1", "WORK_PLAN1", "PASTORID" });

				ArrayList tRange = new ArrayList();
				tRange.Add(new DictionaryEntry("PASTORID", Constants.Login.USERPID));
				tRange.Add(new DictionaryEntry("DATE1", new DictionaryEntry(LAST_MONDAY.ToString("yyyy-MM-dd")+" 00:00:00", LAST_MONDAY.AddDays(6).ToString("yyyy-MM-dd") + " 23:59:59")));

				StringBuilder sb = new StringBuilder();
				sb.AppendLine(" SELECT convert(char(10),DATE1,120) AS DATE1 ,   ");
				sb.AppendLine(" WORK_PLAN1, PASTORID  ");
				sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.WORK_PLAN);
				sb.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(tRange));

				DataSet ds = DataAccess.GetDataSet(sb.ToString());
				if (ds.Tables.Count == 0)
				{
					InformationMessage("쿼리문이 잘못되었습니다.");
					return;
				}

				if (ds.Tables[0].Rows.Count > 7)
				{
					InformationMessage("조회한 일정이 7개 이상입니다. ");
					return;
				}

				DvWorkPlan.SuspendLayout();

				DvWorkPlan.Columns.Clear();
				DvWorkPlan.Rows.Clear();
				DvWorkPlan.Columns.Add("DATE1", "날짜");
				DvWorkPlan.Columns.Add("WORKPLAN1", "주요업무내역");
				DvWorkPlan.Columns[0].ReadOnly = true;

				for (int i = 0; i < 7; i++)
				{
					string strWorkPlan1 = string.Empty;
					foreach (DataRow datarow in ds.Tables[0].Rows)
					{
						string result = datarow["DATE1"].ToString().Substring(0, 10);
						string result2 = LAST_MONDAY.AddDays(i).ToString("yyyy-MM-dd");

						if (datarow["DATE1"].ToString().Substring(0, 10).Equals(LAST_MONDAY.AddDays(i).ToString("yyyy-MM-dd")))
						{
							strWorkPlan1 = datarow["WORK_PLAN1"].ToString();
							ds.Tables[0].Rows.Remove(datarow);
							IsWeekPlanExist[i] = true;
							break;
						}
					}

					DvWorkPlan.Rows.Add(new object[] { LAST_MONDAY.AddDays(i).ToString("MM월dd일"), strWorkPlan1 });
					DvWorkPlan.Rows[i].Height = 73;
				}

				DvWorkPlan.ColumnsSize(new int[] { 60, 270 });

				DvWorkPlan.ResumeLayout();
			}
			finally
			{
			}
		}
		#endregion

		#region 심방및업무계획서작성_Load
		/// <summary>
		/// 심방및업무계획서작성_Load
		/// </summary>
		private void 심방및업무계획서작성_Load(object sender, EventArgs e)
		{
			try
			{
				// Expects the form to have been opened with an MDIForm as its Owner. A missing or
				// different owner throws here, the catch shows the error, and the rest of the load
				// is skipped.
				_mdiForm = ((MDIForm)this.Owner)._mdiForm;

				// Only IS_CAR users see the save button and the two red hint labels. The grid
				// itself is still made editable further down either way.
				if (Constants.Login.IS_CAR == true)
				{
					btnWorkPlanSave.Visible = true;
					dimodeLabel35.Visible = true;
					dimodeLabel1.Visible = true;
				}
				else
				{
					btnWorkPlanSave.Visible = false;
					dimodeLabel35.Visible = false;
					dimodeLabel1.Visible = false;
				}

				// Only the value "1" checks the box. Any other stored value leaves it unchecked.
				string strHide = DimodeRegistry.GetRigistryProfile("WORKCARPLAN", "HIDE");
				if (strHide.Equals("1"))
				{
					chkHide.Checked = true;
				}

				IxveNix.Win.Constants.USEFASTREPORT = true;

				// Replaces the designer's read-only, programmatic-edit settings, so a cell enters
				// edit mode as soon as it becomes current.
				DvWorkPlan.ReadOnly = false;
				DvWorkPlan.EditMode = DataGridViewEditMode.EditOnEnter;
				DvWorkPlan.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

				this.weekDay.SubDateTime = System.DateTime.Now;
				this.FillComboBox();
				this.FillWorkPlan();

				// Sets the Excel export range to the current week, Monday to Sunday.
				DateTime LAST_MONDAY;
				LAST_MONDAY = DimodeWeekPicker.WeekMonday(weekDay.SubDateTime);

				timeEDEDAYFrom.Value = LAST_MONDAY.ToString("yyyy-MM-dd");
				timeEDEDAYTo.Value = LAST_MONDAY.AddDays(6).ToString("yyyy-MM-dd");
			}
			catch (System.Exception se)
			{
				DisplayError(this.Name, se.Message, se);
			}
			finally
			{
			}
		}
		#endregion

		private void FillVisitPlanInfo()
		{
			try
			{
				ArrayList cNames = new ArrayList();
				cNames.AddRange(new object[] { "DATE1", "HOUR1", "VISIT_PLAN1", "U" });
				cNames.Add(new DictionaryEntry("VISIT_HID", "ID"));

				ArrayList tRange = new ArrayList();
				// Selects WORK_PLAN columns for the single date currently selected in weekDay.
				tRange.Add(new DictionaryEntry("DATE1", weekDay.SubDateTime.ToString("yyyy-MM-dd")));

				string selectQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(cNames, IxveNix.Win.Constants.TblNm.WORK_PLAN, tRange);
				DataSet ds = DataAccess.GetDataSet(selectQuery);
			}
			finally
			{
			}
		}

		#region btnSearch_Click
		/// <summary>
		/// btnSearch_Click
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
		}
		#endregion

		#region btnWorkPlanSave_Click
		/// <summary>
		/// btnWorkPlanSave_Click
		/// </summary>
		private void btnWorkPlanSave_Click(object sender, EventArgs e)
		{
			try
			{


				// Row i of the grid stands for Monday + i days, the same mapping FillWorkPlan
				// used.
				DateTime LAST_MONDAY;
				LAST_MONDAY = DimodeWeekPicker.WeekMonday(weekDay.SubDateTime);

				ArrayList strFieldArray = new ArrayList();
				for (int i = 0; i < 7; i++)
				{
					string query = string.Empty;
					// A day that already had a row is always updated, even when its text is now
					// empty, which blanks the stored plan. The update matches on DATE1 alone.
					if (IsWeekPlanExist[i])
					{
						ArrayList setRange = new ArrayList();
						// Single quotes are stripped from the text before it is put into the SQL
						// string.
						setRange.Add(new DictionaryEntry("WORK_PLAN1", Code.GetFd(DvWorkPlan.Rows[i].Cells[1].Value).ToString().Replace("'", "")));
						ArrayList tRange = new ArrayList();
						tRange.Add(new DictionaryEntry("DATE1", LAST_MONDAY.AddDays(i).ToString("yyyy-MM-dd")));
						query = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.WORK_PLAN, setRange, tRange);
						int result = DataAccess.Execute(query, this.Name, "저장");
					}
					else
					{
						// A day with no stored row is inserted only when its text is not empty
						// after the quotes are removed.
						if (!Code.GetFd(DvWorkPlan.Rows[i].Cells[1].Value.ToString()).Replace("'", "").Equals(""))
						{
							ArrayList tRange = new ArrayList();
							tRange.Add(new DictionaryEntry("WORK_PLAN1", Code.GetFd(DvWorkPlan.Rows[i].Cells[1].Value.ToString()).Replace("'", "")));
							tRange.Add(new DictionaryEntry("DATE1", LAST_MONDAY.AddDays(i).ToString("yyyy-MM-dd")));
							query = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.WORK_PLAN, tRange);
							int result = DataAccess.Execute(query, this.Name, "저장");
						}
					}
				}
				// Reloading sets the flags for newly inserted days, so a second save updates them
				// instead of inserting duplicates.
				FillWorkPlan();
				InformationMessage("자료 처리가 완료되었습니다.");
			}
			catch (System.Exception se)
			{
				DisplayError(this.Name, se.Message, se);
			}
			finally
			{
			}
		}
		#endregion

		#region weekDay_monthWeek_DateChanged
		/// <summary>
		/// weekDay_monthWeek_DateChanged
		/// </summary>
		private void weekDay_monthWeek_DateChanged(object sender, EventArgs e)
		{
			try
			{
				// Clearing the flags is required, because FillWorkPlan only sets them. Without
				// this, a day that had a row in the previous week would be updated instead of
				// inserted.
				for (int i = 0; i < 7; i++)
				{
					IsWeekPlanExist[i] = false;
				}

				FillWorkPlan();

				DvWorkPlan.CurrentCell = null;
				DvWorkPlan.ClearSelection();
			}
			catch (System.Exception se)
			{
				DisplayError(this.Name, se.Message, se);
			}
			finally
			{
			}
		}
		#endregion

		#region CheckPreCondition
		/// <summary>
		/// CheckPreCondition
		/// </summary>
		private bool CheckPreCondition()
		{
			try
			{
				// An empty SubTime means no date is chosen. The method shows a message and returns
				// false.
				if (weekDay.SubTime.Equals(string.Empty))
				{
					InformationMessage("날짜를 선택해주세요."); return false;
				}
			}
			finally
			{
			}
			return true;
		}
		#endregion

		#region btnClose_Click
		/// <summary>
		/// btnClose_Click
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch (System.Exception se)
			{
				DisplayError(this.Name, se.Message, se);
			}
			finally
			{
			}
		}
		#endregion

		#region 인쇄
		#region PrintData
		/// <summary>
		/// PrintData
		/// </summary>
		private void PrintData(bool printMode)
		{
			try
			{

			}
			finally
			{

			}
		}
		#endregion

		#region ClearMonthArray
		/// <summary>
		/// ClearMonthArray
		/// </summary>
		private void ClearMonthArray()
		{
			try
			{
				// Resets all 42 cells to empty. SetMonthArray leaves out-of-month cells untouched,
				// so they must already be empty for SetDataFast's length test to skip them.
				for (int i = 0; i < 7; i++)
				{
					for (int j = 0; j < 6; j++)
					{
						_strMonthArrayDate[i, j] = string.Empty;
						_strMonthArrayCont[i, j] = string.Empty;
					}
				}
			}
			catch (System.Exception se)
			{
				DisplayError(this.Name, se.Message, se);
			}
			finally
			{
			}
		}
		#endregion

		#region SetMonthArray
		/// <summary>
		/// SetMonthArray
		/// </summary>
		private void SetMonthArray()
		{
			try
			{
				// Needs _strLastSunday, _strMonthStartDay and _strMonthEndDay to hold parseable
				// dates. If any of them is still empty, Parse throws and the error is shown.
				DateTime dt = DateTime.Parse(_strLastSunday);
				int addNum = 0;

				for (int i = 0; i < 7; i++)
				{
					for (int j = 0; j < 6; j++)
					{
						DateTime nowDay = dt.AddDays(addNum);
						// Only dates inside the month are stored, in the culture's short date
						// format. For example, cell [1, 2] is the start date + 8 days.
						if (nowDay >= DateTime.Parse(_strMonthStartDay) && nowDay <= DateTime.Parse(_strMonthEndDay))
							_strMonthArrayDate[i, j] = nowDay.ToShortDateString();

						addNum += 1;
						nowDay = nowDay.AddDays(addNum);
					}
				}
			}
			catch (System.Exception se)
			{
				DisplayError(this.Name, se.Message, se);
			}
			finally
			{
			}
		}
		#endregion

		#region GetWorkPlan
		/// <summary>
		/// GetWorkPlan
		/// </summary>
		private void GetWorkPlan()
		{
			try
			{
				// Assumes SubTime is yyyy-MM-dd, so characters 0–3 give the year and characters
				// 5–6 give the month.
				_strSelectDay = weekDay.SubTime.ToString();
				_iSelectYear = Convert.ToInt32(_strSelectDay.Substring(0, 4));
				_iSelectMonth = Convert.ToInt32(_strSelectDay.Substring(5, 2));

				// Runs one DAYPLAN query per cell, 42 in all, for the logged-in P1ID. Cells with
				// no date query an empty date. If several rows come back, the last one's DAYPLAN
				// wins, and no row leaves the content empty.
				for (int i = 0; i < 7; i++)
				{
					for (int j = 0; j < 6; j++)
					{
						StringBuilder sql = new StringBuilder();
						sql.AppendLine(" SELECT * ");
						sql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.DAYPLAN);
						sql.AppendLine(" WHERE  P1ID = " + Convert.ToInt32(Constants.Login.USERPID));
						sql.AppendLine(" AND IODATE = '" + _strMonthArrayDate[i, j] + "'");
						sql.AppendLine(" ORDER BY IODATE");
						DataSet ds = DataAccess.GetDataSet(sql.ToString());

						string d_date = "";
						string d_goal = "";

						foreach (DataRow row in ds.Tables[0].Rows)
						{
							d_date = row["IODATE"].ToString();
							d_goal = row["DAYPLAN"].ToString();
						}

						_strMonthArrayCont[i, j] = d_goal;
					}
				}


			}
			catch (System.Exception se)
			{
				DisplayError(this.Name, se.Message, se);
			}
			finally
			{
			}
		}

		private void GetWorkPlanOrg()
		{
			try
			{
				_strSelectDay = weekDay.SubTime.ToString();
				_iSelectYear = Convert.ToInt32(_strSelectDay.Substring(0, 4));
				_iSelectMonth = Convert.ToInt32(_strSelectDay.Substring(5, 2));

				// A single query loads the whole selected month for the current user. Each row is
				// then compared with every cell's short date string, and a later row for the same
				// date overwrites an earlier one.
				StringBuilder sql = new StringBuilder();
				sql.AppendLine(" SELECT * ");
				sql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.WORK_PLAN);
				sql.AppendLine(" WHERE  PASTORID = " + Convert.ToInt32(Constants.Login.USERPID));
				sql.AppendLine(" AND YEAR(DATE1) = " + _iSelectYear);
				sql.AppendLine(" AND MONTH(DATE1) =" + _iSelectMonth);
				sql.AppendLine(" ORDER BY DATE1");
				string qwer = sql.ToString();
				DataSet ds = DataAccess.GetDataSet(sql.ToString());

				foreach (DataRow row in ds.Tables[0].Rows)
				{
					for (int i = 0; i < 7; i++)
					{
						for (int j = 0; j < 6; j++)
						{
							string adfa = row["DATE1"].ToString();
							DateTime sd = DateTime.Parse(row["DATE1"].ToString());
							if (_strMonthArrayDate[i, j].Equals(sd.ToShortDateString()))
								_strMonthArrayCont[i, j] = row["WORK_PLAN1"].ToString();

						}
					}
				}


			}
			catch (System.Exception se)
			{
				DisplayError(this.Name, se.Message, se);
			}
			finally
			{
			}
		}
		#endregion

		#region GetVisitPlan
		/// <summary>
		/// GetVisitPlan
		/// </summary>
		private void GetVisitPlan()
		{
			try
			{
				_strSelectDay = weekDay.SubTime.ToString();
				_iSelectYear = Convert.ToInt32(_strSelectDay.Substring(0, 4));
				_iSelectMonth = Convert.ToInt32(_strSelectDay.Substring(5, 2));

				for (int i = 0; i < 7; i++)
				{
					for (int j = 0; j < 6; j++)
					{


						// For each cell, the query joins that day's VISIT_PLAN rows for the
						// current user to table P on VISIT_HID = ID.
						StringBuilder sql = new StringBuilder();
						sql.AppendLine(" SELECT A.DATE1, A.HOUR1, A.VISIT_HID, B.NAME, B.RANGE2 ");
						sql.AppendLine("        ,A.VISIT_PLAN1 ");
						sql.AppendLine(" FROM ");
						sql.AppendLine("      (");
						sql.AppendLine("          SELECT *");
						sql.AppendLine("          FROM " + IxveNix.Win.Constants.TblNm.VISIT_PLAN);
						sql.AppendLine("          WHERE DATE1 = '" + _strMonthArrayDate[i, j] + "'");
						sql.AppendLine("          AND PASTORID = " + Convert.ToInt32(Constants.Login.USERPID));
						sql.AppendLine("      ) A ");
						sql.AppendLine(" INNER JOIN " + IxveNix.Win.Constants.TblNm.P + " B ");
						sql.AppendLine(" ON A.VISIT_HID = B.ID ");
						sql.AppendLine(" ORDER BY DATE1, HOUR1, NAME ");

						StringBuilder hw = new StringBuilder();

						DataSet ds = DataAccess.GetDataSet(sql.ToString());
						foreach (DataRow row in ds.Tables[0].Rows)
						{
							// Each visit becomes one line, NAME(RANGE2)HOUR1. AppendLine ends
							// every line with a newline, and a day with no visits gets an empty
							// string.
							hw.AppendLine(row["NAME"].ToString() + "(" + row["RANGE2"].ToString() + ")" + row["HOUR1"].ToString());

						}
						_strMonthArrayCont[i, j] = hw.ToString();

					}
				}
			}
			catch (System.Exception se)
			{
				DisplayError(this.Name, se.Message, se);
			}
			finally
			{
			}
		}
		#endregion

		#region InitDataFast
		/// <summary>
		/// InitDataFast
		/// </summary>
		private void InitDataFast()
		{
			try
			{
				// The sample query is run only for its column layout. Clone copies the columns
				// without the rows, and this must happen before SetDataFast adds a row.
				DataSet ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetSampleCalArrayQuery());
				DataTable dt = ds.Tables[0];
				_printTable = dt.Clone();
			}
			catch (System.Exception se)
			{
				DisplayError(this.Name, se.Message, se);
			}
			finally
			{
			}
		}
		#endregion

		#region SetDataFast
		/// <summary>
		/// SetDataFast
		/// </summary>
		private void SetDataFast()
		{
			try
			{
				// Builds one table row for the whole month. INTMON and INTMONTH both receive the
				// month.
				DataRow nr = _printTable.NewRow();
				nr["INTYEAR"] = _iSelectYear;
				nr["INTMON"] = _iSelectMonth;
				nr["INTMONTH"] = _iSelectMonth;

				for (int i = 0; i < 7; i++)
				{
					for (int j = 0; j < 6; j++)
					{
						// Cell [i, j] maps to the columns DAY and CONTENT followed by two-digit
						// i+1 and j+1. For example, [2, 4] gives DAY0305 and CONTENT0305.
						string fieldNumber = "DAY" + string.Format("{0:00}", (i + 1)) + string.Format("{0:00}", (j + 1));
						string fieldContent = "CONTENT" + string.Format("{0:00}", (i + 1)) + string.Format("{0:00}", (j + 1));
						// Only cells holding a date string of length 10 or 8 are written, so empty
						// out-of-month cells keep the column defaults.
						if (_strMonthArrayDate[i, j].Length == 10 || _strMonthArrayDate[i, j].Length == 8)
						{
							DateTime dt = DateTime.Parse(_strMonthArrayDate[i, j]);
							nr[fieldNumber] = dt.Day;
							nr[fieldContent] = _strMonthArrayCont[i, j];
						}
					}
				}
				_printTable.Rows.Add(nr);
			}
			catch (System.Exception se)
			{
				DisplayError(this.Name, se.Message, se);
			}
			finally
			{
			}
		}
		#endregion
		#endregion

		private void 전체공지_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				// Stores "1" or "0" under WORKCARPLAN/HIDE, the same key read at load.
				if (chkHide.Checked)
				{
					IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("WORKCARPLAN", "HIDE", "1");
				}
				else
				{
					IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("WORKCARPLAN", "HIDE", "0");
				}
			}
			catch (System.Exception se)
			{
				DisplayError(this.Name, se.Message, se);
			}
			finally
			{
			}
		}

		private void DvWorkPlan_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			try
			{
				// Sends a Right-arrow keystroke as the cell's editor appears, which moves the
				// caret instead of leaving the existing text selected.
				System.Windows.Forms.SendKeys.Send("{RIGHT}");
			}
			catch (System.Exception se)
			{
				DisplayError(this.Name, se.Message, se);
			}
			finally
			{
			}
		}

		private void btnExcel_Click(object sender, EventArgs e)
		{
			try
			{
				// The form is not disabled yet, so leaving here early is harmless. The finally
				// block still runs and re-enables the form.
				if(timeEDEDAYFrom.Value.Equals("")||timeEDEDAYTo.Value.Equals(""))
				{
					return;
				}
				this.Enabled = false;

				ArrayList tRange = new ArrayList();
				if (!timeEDEDAYFrom.Value.Equals("") && !timeEDEDAYTo.Value.Equals(""))
					tRange.Add(new DictionaryEntry("DATE1", new DictionaryEntry(timeEDEDAYFrom.Value, timeEDEDAYTo.Value)));

				// Returns every user's plans in the range, sorted by date, with no PASTORID
				// filter.
				StringBuilder sb = new StringBuilder();
				sb.AppendLine(" SELECT DATE1 ,   ");
				sb.AppendLine(" WORK_PLAN1, PASTORID  ");
				sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.WORK_PLAN);
				sb.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(tRange));
				sb.AppendLine(" ORDER BY DATE1 ");
				DataSet dataSet = DataAccess.GetDataSet(sb.ToString());

				if (dataSet.Tables.Count > 0)
				{
					int rowIndex = 1;
					// Excel is made visible before it is filled and is left open for the user.
					// Worksheet cells are 1-based, with headers in row 1 and data starting at row
					// 2.
					Excel.Application xlApp = new Excel.ApplicationClass();
					Excel.Workbook workBook = xlApp.Workbooks.Add(System.Reflection.Missing.Value);
					Excel.Worksheet workSheet = (Excel.Worksheet)workBook.Sheets[1];
					xlApp.Visible = true;

					workSheet.Name = "개인내역";
					workSheet.Cells[rowIndex, 1] = "날짜";
					workSheet.Cells[rowIndex, 2] = "주요업무내역";
					rowIndex++;

					foreach (DataRow row in dataSet.Tables[0].Rows)
					{
						workSheet.Cells[rowIndex, 1] = row["DATE1"].ToString();
						workSheet.Cells[rowIndex, 2] = row["WORK_PLAN1"].ToString();
						rowIndex++;
					}
				}
			}
			catch (System.Exception se)
			{
				DisplayError(this.Name, se.Message, se);
			}
			finally
			{
				// Runs on success, on error and on the early return, so the form never stays
				// disabled.
				this.Enabled = true;
			}
		}
	}
}
