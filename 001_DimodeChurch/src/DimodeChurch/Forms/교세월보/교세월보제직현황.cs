/*
 * Builds a per-district table of member counts for a chosen year and period and shows, prints and
 * exports it. The counts cover baptday and holybaptday, the 장로, 권사, 안수집사 and 서리집사 offices, and two
 * totals. Load fills the year and period lists, and the period handlers turn the choice into the
 * timeStart/timeEnd range and a print title. The search builds one SQL text from those values and
 * FULLGOSPELSTATISTICS, binds it to the main grid and to two hidden copies filtered to 강남 and 서초,
 * then styles all three grids. Selecting a district row loads its 직분/신급 change log into the lower
 * grid. Print and preview copy the rows of the grid for the chosen sub-region into _printTable and
 * open the report window, while the Excel buttons export one grid each.
 */
using System;
using System.Data;
using System.Web;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;
using System.Drawing;

using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

using IxveNix.DataAccess;
using IxveNix.Win.Controls;
using IxveNix.Win;

namespace DimodeChurch.Forms.교세월보
{
	/// <summary>
	/// 교세월보제직현황.
	/// </summary>
	public class 교세월보제직현황 : DimodeChurch.Forms.DimodeBaseSDI
	{
		/// <summary>
		/// Outer layout with three rows: a fixed 140-pixel strip holding the filters and buttons,
		/// then the district grid and the change-log area, which split the remaining height evenly
		/// at 50 percent each.
		/// </summary>
		private DimodeTableLayoutPanel dimodeTableLayoutPanel1;
		private IxveNix.Win.Controls.DimodePanel dimodePanel2;
		private IxveNix.Win.Controls.DimodePanel dimodePanel1;
		private IxveNix.Win.Controls.DimodeFlatButton btnClose;
		private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
		private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
		/// <summary>
		/// The year list is filled by FillYears at load. Its Text goes into the group1 year filter
		/// of both queries and into every date the period handlers build. For a single-month period
		/// it is also passed to int.Parse, so it must be plain digits there.
		/// </summary>
		private IxveNix.Win.Controls.DimodeComboBox cboYear;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
		/// <summary>
		/// The period list. Its selected position, not its text, decides which date range is set.
		/// Its text, with any 월 removed, also becomes part of the print title written to txtTitle.
		/// </summary>
		private IxveNix.Win.Controls.DimodeComboBox cboMonth;
		/// <summary>
		/// The start and end pickers are disabled, so the user cannot type a range. Only the period
		/// and year handlers set them, and their Text is concatenated straight into the search and
		/// change-log SQL.
		/// </summary>
		private IxveNix.Win.Controls.DimodeDateTimePicker timeStart;
		private IxveNix.Win.Controls.DimodeDateTimePicker timeEnd;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
		private Boolean Dirty = false;
		private DimodeFlatButton btnClear;
		/// <summary>
		/// The visible per-district result grid. Its rows feed the main Excel export and the 전체
		/// print, and selecting one of its rows reloads DvWriteHistory for that district.
		/// </summary>
		private DimodeDataGridView DvHistoryState;
		private DimodeFlatButton btnPrint;
		private DimodeFlatButton btn_Preview;
		/// <summary>
		/// Holds the SQL of the latest search, assigned just before the query runs, so it keeps
		/// that text even if the database call then throws. It stays empty until the first search,
		/// and the change-log query never overwrites it.
		/// </summary>
		private string _lastQry = string.Empty;
		/// <summary>
		/// Rebuilt on every print or preview as an empty copy of the sample report table's schema,
		/// then filled row by row from the chosen grid. The report window receives a reference to
		/// this table.
		/// </summary>
		private System.Data.DataTable _printTable = null;
		/// <summary>
		/// The 창유지 box, checked when the form opens. It matters only for preview, where it decides
		/// whether the report window stays open.
		/// </summary>
		private DimodeCheckBox chkPreview;
		private DimodeLabel dimodeLabel4;
		/// <summary>
		/// The print title. The period handlers overwrite it whenever the year or period changes,
		/// but the user may still edit it, and PrintDataFastReport sends whatever it holds at that
		/// moment.
		/// </summary>
		public DimodeTextBox txtTitle;
		/// <summary>
		/// Hidden 98x138 grid holding the 서초-filtered copy of the search result. Print and the 서초
		/// Excel button read its Rows, so the DefaultView RowFilter decides exactly which districts
		/// they get.
		/// </summary>
		private DimodeDataGridView DvHistoryStateSeo;
		/// <summary>
		/// Hidden grid holding the 강남-filtered copy. Like the 서초 grid, its rows exist only after a
		/// search and it has its own DataTable, separate from the main grid's.
		/// </summary>
		private DimodeDataGridView DvHistoryStateGang;
		private DimodeFlatButton btnExcelS;
		private DimodeFlatButton btnExcelG;
		/// <summary>
		/// Holds the 전체, 강남 and 서초 radio buttons. It starts hidden and is shown by Load only in the
		/// fggn environment, so elsewhere the choice cannot be changed.
		/// </summary>
		private DimodePanel dimodePanel3;
		/// <summary>
		/// Checked when the form opens, which makes the main grid the print source until another
		/// sub-region is chosen.
		/// </summary>
		private DimodeRadioButton radioAll;
		private DimodeRadioButton radioSeo;
		private DimodeRadioButton radioGang;
		private DimodeTableLayoutPanel dimodeTableLayoutPanelCv;
        private DimodePanel panelCv;
		/// <summary>
		/// The lower grid with the change log of the district selected in DvHistoryState. It is
		/// replaced on every selection and exported by btnExcel1.
		/// </summary>
		private DimodeDataGridView DvWriteHistory;
		private DimodeFlatButton btnExcel1;
		private DimodeLabel dimodeLabel2;
		/// <summary>
		/// Container passed to the two table layout panels when they are created. Dispose releases
		/// it before the base form is disposed.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds and wires the controls only. No list is filled and no query runs until the Load
		/// event.
		/// </summary>
		public 교세월보제직현황()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs once when the form loads. The order matters: both lists must be filled before the
		/// period is chosen, because that choice runs the handler that reads cboYear.Text and
		/// cboMonth.Text to set the dates and the title.
		/// </summary>
		private void 교세월보기본설정_Load(object sender, System.EventArgs e)
		{
			try
			{
				// The year list comes first, since the period handler fired a few lines below
				// builds every date from cboYear.Text.
				IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref cboYear);
				// The period list has to be filled before its item is selected below, or there is
				// nothing for SelectedItem to match.
				IxveNix.Win.DimodeUtils.DefineLists.FillBungiType2(ref cboMonth);
				// Convert.ToInt32 drops any leading zero, so a value like "03" becomes "3월" and
				// matches a list item. Setting SelectedItem fires cboMonth_SelectedIndexChanged,
				// which fills the dates and the title.
				cboMonth.SelectedItem = Convert.ToInt32(DimodeDate.GetMonthType3()) + "월";

				// The sub-region Excel buttons and the 전체/강남/서초 choice are shown only in the fggn
				// environment.
				if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("fggn"))
				{
					btnExcelG.Visible = true;
					btnExcelS.Visible = true;
					dimodePanel3.Visible = true;
				}

				// The form opens maximized, so the designer's 1167x793 client size only matters if
				// the user restores it.
				this.WindowState = FormWindowState.Maximized;
			}
			catch (Exception ex)
			{
				// A failure while the lists are being filled is shown through DisplayError. The
				// form stays open with whatever had been set up to that point.
				DisplayError(this.Name, ex.Message, ex);
				return;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Search is the only path that fills the three result grids. Each of the three style
		/// methods has its own catch, so a missing column in one grid stops only that grid's
		/// styling and leaves the other two styled.
		/// </summary>
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			FillHistoryStateInfo();
			// The grid columns are generated when the DataTable is bound. Styling must therefore
			// run after FillHistoryStateInfo, or the named columns do not exist yet.
			ApplyStyle();
			// The hidden 강남 and 서초 copies are styled as well, so their visible columns, headers
			// and order match the main grid.
			ApplyStyleGang();
			ApplyStyleSeo();
		}

		/// <summary>
		/// Exports the visible district grid. It returns early when no search has produced rows,
		/// and nothing is logged in that case.
		/// </summary>
		private void btnExcel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// DvHistoryState is only filled by a search, so an empty grid means nothing has
				// been searched or found yet.
				if (DvHistoryState.Rows.Count == 0)
					return;

				// The log text records the number of grid rows. For example, 12 district rows give
				// [엑셀출력진입][건수:12].
				String s = "[엑셀출력진입][건수:" + DvHistoryState.Rows.Count.ToString() + "]";

				// A new exporter is created for each click, and nothing from it is kept on the
				// form afterwards.
				IxveNix.Win.DimodeUtils.DimodeExcel g_excel = new IxveNix.Win.DimodeUtils.DimodeExcel();

				// The export runs before the two history writes, so an exception from ShowExcel
				// skips both log entries and goes to the catch.
				g_excel.ShowExcel(DvHistoryState);
				g_excel.WriteHistory(s.ToString(), this.Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
				// Both the row count and the last query text are written to the history log.
				// _lastQry holds the SQL of the most recent search.
				g_excel.WriteHistory(_lastQry, this.Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
				return;
			}
			finally
			{
			}		

		}

		#region [기초정보]
		/// <summary>
		/// The button also carries DialogResult.Cancel from InitializeComponent, and this handler
		/// closes the form whichever way the click arrives.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}


		/// <summary>
		/// This fills the main grid and the two sub-region copies from one query, built from the
		/// selected year and the timeStart/timeEnd range. It has no catch of its own, so errors
		/// pass to the caller.
		/// </summary>
		private void FillHistoryStateInfo()
		{
			try
			{
				// A new builder is made on each call, so a repeated search never appends to the
				// text of an earlier one.
				StringBuilder v_query = new StringBuilder();


				#region [쿼리문]
				// FULLGOSPELSTATISTICS picks the data model. "1" groups members by their current
				// p.range. "2" rebuilds district, status and office as of timeEnd. Any other value
				// builds no query and leaves all grids as they were.
				if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
				{
					// Outer select of mode 1. It passes the per-district counts through and adds
					// the two totals. These column names are the ones the style methods, the print
					// mapping and the report layout look up.
					v_query.AppendLine("select range, chimnew_abr, chim_ab, chim_abr, holy_chim_ab, holy_chim_abr ");
					v_query.AppendLine(",jang_ab, jang_abr, Kwon_ab, Kwon_abr, an_ab, an_abr, Seonam_ab, Seonam_abr,  Seoyeo_ab, Seoyeo_abr ");

					// sum(case ... then 1 end) returns NULL, not 0, when no member in a district
					// matches. Each term is therefore wrapped in isnull so one empty category does
					// not null the whole total. Example: 2 + 5 + 3 + 4 + NULL→0 gives total_ab 14.
					// The baptism columns are not part of the total.
					v_query.AppendLine(",isnull(jang_ab, 0) + isnull(Kwon_ab, 0)  + isnull(an_ab, 0)  + isnull(Seonam_ab, 0) + isnull(Seoyeo_ab, 0) as total_ab ");
					// total_abr adds the same five office counts including status R. For example,
					// jang_abr 3, Kwon_abr 6, an_abr NULL, Seonam_abr 2 and Seoyeo_abr 5 give 3 +
					// 6 + 0 + 2 + 5 = 16.
					v_query.AppendLine(",isnull(jang_abr, 0) + isnull(Kwon_abr, 0)  + isnull(an_abr, 0)  + isnull(Seonam_abr, 0) + isnull(Seoyeo_abr, 0) as total_abr from ");
					// The inner select groups member rows by district. Each count is a sum of 1s
					// over a CASE, so it yields the number of matching members in that district,
					// or NULL when there are none.
					v_query.AppendLine("(select range ");
					// The dates are compared as text, and this works only because the pickers
					// format them as yyyy-MM-dd, where text order equals date order. For example,
					// '2024-02-01' to '2024-02-29' includes '2024-02-15'.
					v_query.AppendLine(",sum(case when (state in ( 'A', 'B', 'C', 'R')) and (baptday between '" + timeStart.Text + "' and '" + timeEnd.Text + "') then 1 end) as chimnew_abr ");

					// The _ab columns leave out status R and the _abr columns include it. len(...)
					// = 10 counts anyone with a full yyyy-MM-dd date, whatever the year. Only
					// chimnew_abr is limited to the chosen period.
					v_query.AppendLine(",sum(case when (state in ( 'A', 'B', 'C')) and len(baptday) = 10 then 1 end) as chim_ab ");
					// chim_abr differs from chim_ab only by also accepting status R. A member with
					// state R and a ten-character baptday raises chim_abr but not chim_ab.
					v_query.AppendLine(",sum(case when (state in ( 'A', 'B', 'C', 'R')) and len(baptday) = 10 then 1 end) as chim_abr ");
					// The holybaptday counts use the same full-length test and the same status
					// split as the baptday counts, so one member can add to both pairs.
					v_query.AppendLine(",sum(case when (state in ( 'A', 'B', 'C')) and len(holybaptday) = 10 then 1 end) as holy_chim_ab  ");
					v_query.AppendLine(",sum(case when (state in ( 'A', 'B', 'C', 'R')) and len(holybaptday) = 10 then 1 end) as holy_chim_abr  ");
					// Office columns match cvname exactly. A member whose cvname is another value,
					// or null, lands in no office column and can still count in the date columns.
					v_query.AppendLine(",sum(case when (state in ( 'A', 'B', 'C')) and [cvname] = '장로' then 1 end) as jang_ab  ");
					v_query.AppendLine(",sum(case when (state in ( 'A', 'B', 'C', 'R')) and [cvname] = '장로' then 1 end) as jang_abr  ");
					v_query.AppendLine(",sum(case when (state in ( 'A', 'B', 'C')) and [cvname] = '권사' then 1 end) as Kwon_ab  ");
					v_query.AppendLine(",sum(case when (state in ( 'A', 'B', 'C', 'R')) and [cvname] = '권사' then 1 end) as Kwon_abr  ");
					v_query.AppendLine(",sum(case when (state in ( 'A', 'B', 'C')) and [cvname] = '안수집사' then 1 end) as an_ab  ");
					v_query.AppendLine(",sum(case when (state in ( 'A', 'B', 'C', 'R')) and [cvname] = '안수집사' then 1 end) as an_abr ");
					// 서리집사 is read from cvname1, not cvname, and split by sex into 남 and 여. A
					// member whose sex is neither value is counted in neither column, and so not
					// in the totals either.
					v_query.AppendLine(",sum(case when (state in ( 'A', 'B', 'C')) and [cvname1] = '서리집사' and sex = '남' then 1 end) as Seonam_ab  ");
					v_query.AppendLine(",sum(case when (state in ( 'A', 'B', 'C', 'R')) and [cvname1] = '서리집사' and sex = '남' then 1 end) as Seonam_abr ");
					v_query.AppendLine(",sum(case when (state in ( 'A', 'B', 'C')) and [cvname1] = '서리집사' and sex = '여' then 1 end) as Seoyeo_ab  ");
					v_query.AppendLine(",sum(case when (state in ( 'A', 'B', 'C', 'R')) and [cvname1] = '서리집사' and sex = '여' then 1 end) as Seoyeo_abr ");
					v_query.AppendLine("from ");
					// Only members whose p.range is a depth-1 section1 of group1 for the chosen
					// year are included. The year is quoted with apostrophes doubled before it
					// goes into the SQL.
					v_query.AppendLine("(select id,range as range,state,baptday, cvname, cvname1, sex, holybaptday from p where range in (select section1 from group1 where year =  '" + cboYear.Text.Replace("'", "''") + "' and depth = 1 ) ) b ");
					// Each distinct p.range becomes one grid row. A district listed in group1 that
					// has no member in p does not appear at all, rather than appearing as a row of
					// zeros.
					v_query.AppendLine("group by range ");
					v_query.AppendLine(") d ");
					// CAST(range AS INT) gives numeric order, so 10 sorts after 9. It also needs
					// every depth-1 section1 value to be integer text, otherwise the query fails.
					// Because of this, the 강남/서초 row filters below can only match the text
					// districts of mode 2.
					v_query.AppendLine(" ORDER BY CAST([range] AS INT)");

					// _lastQry is set before the database call, so the main Excel export logs this
					// text even for a search whose query then failed.
					_lastQry = v_query.ToString();				

					// The first run feeds the visible grid without a row filter, so it shows every
					// district the query returns.
					DataSet v_ds = DataAccess.GetDataSet(v_query.ToString());
					DvHistoryState.DataSource = v_ds.Tables[0];
					DvHistoryState.SortDisable();
					DvHistoryState.CurrentCell = null;

					// The same query runs again so each grid gets its own DataTable. The RowFilter
					// on one table's DefaultView then cannot hide rows in another grid.
					DataSet v_ds2 = DataAccess.GetDataSet(v_query.ToString());
					// The filter is set on DefaultView before binding because a grid bound to a
					// DataTable shows that view. The sub-region grids stay hidden and feed only
					// the sub-region Excel buttons and printing.
					v_ds2.Tables[0].DefaultView.RowFilter = "[range] LIKE '%강남%'";					

					DvHistoryStateGang.DataSource = v_ds2.Tables[0];
					DvHistoryStateGang.SortDisable();
					DvHistoryStateGang.CurrentCell = null;


					// The third run serves the 서초 copy, so each search sends the same SQL three
					// times.
					DataSet v_ds3 = DataAccess.GetDataSet(v_query.ToString());
					v_ds3.Tables[0].DefaultView.RowFilter = "[range] LIKE '%서초%'";

					DvHistoryStateSeo.DataSource = v_ds3.Tables[0];
					DvHistoryStateSeo.SortDisable();
					DvHistoryStateSeo.CurrentCell = null;


				}

				// Mode 2 is tested with a separate if rather than else. The two values exclude
				// each other, so at most one branch builds and binds a query.
				if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
				{


					v_query.AppendLine("SELECT ");
					v_query.AppendLine("    range, chimnew_abr, chim_ab, chim_abr, holy_chim_ab, holy_chim_abr, jang_ab, jang_abr ");
					v_query.AppendLine("    , Kwon_ab, Kwon_abr, an_ab, an_abr, Seonam_ab, Seonam_abr,  Seoyeo_ab, Seoyeo_abr   ");
					v_query.AppendLine("    ,isnull(jang_ab, 0) + isnull(Kwon_ab, 0)  + isnull(an_ab, 0)  + isnull(Seonam_ab, 0) + isnull(Seoyeo_ab, 0) as total_ab ");
					v_query.AppendLine("    ,isnull(jang_abr, 0) + isnull(Kwon_abr, 0)  + isnull(an_abr, 0)  + isnull(Seonam_abr, 0) + isnull(Seoyeo_abr, 0) as total_abr ");
					v_query.AppendLine("FROM");
					// Same outer shape and column names as mode 1, so the style methods, print
					// mapping and report layout need no mode check beyond the district header.
					v_query.AppendLine("    (SELECT range ");
					// Mode 2 tests HUSAINT in A, B (and R), while mode 1 tests state in A, B, C
					// (and R). The two modes therefore count different status sets under the same
					// column names.
					v_query.AppendLine("        ,sum(case when (HUSAINT in ( 'A', 'B', 'R')) and (baptday between '" + timeStart.Text + "' and '" + timeEnd.Text + "') then 1 end) as chimnew_abr ");
					// HUSAINT is taken from the history row chosen further down, not from p.
					// baptday, holybaptday and sex are still read from p as they stand now.
					v_query.AppendLine("        ,sum(case when (HUSAINT in ( 'A', 'B')) and len(baptday) = 10 then 1 end) as chim_ab ");
					v_query.AppendLine("        ,sum(case when (HUSAINT in ( 'A', 'B', 'R')) and len(baptday) = 10 then 1 end) as chim_abr ");
					v_query.AppendLine("        ,sum(case when (HUSAINT in ( 'A', 'B')) and len(holybaptday) = 10 then 1 end) as holy_chim_ab  ");
					v_query.AppendLine("        ,sum(case when (HUSAINT in ( 'A', 'B', 'R')) and len(holybaptday) = 10 then 1 end) as holy_chim_abr  ");
					v_query.AppendLine("        ,sum(case when (HUSAINT in ( 'A', 'B')) and [cvname] = '장로' then 1 end) as jang_ab  ");
					v_query.AppendLine("        ,sum(case when (HUSAINT in ( 'A', 'B', 'R')) and [cvname] = '장로' then 1 end) as jang_abr  ");
					v_query.AppendLine("        ,sum(case when (HUSAINT in ( 'A', 'B')) and [cvname] = '권사' then 1 end) as Kwon_ab  ");
					v_query.AppendLine("        ,sum(case when (HUSAINT in ( 'A', 'B', 'R')) and [cvname] = '권사' then 1 end) as Kwon_abr  ");
					v_query.AppendLine("        ,sum(case when (HUSAINT in ( 'A', 'B')) and [cvname] = '안수집사' then 1 end) as an_ab  ");
					v_query.AppendLine("        ,sum(case when (HUSAINT in ( 'A', 'B', 'R')) and [cvname] = '안수집사' then 1 end) as an_abr ");
					v_query.AppendLine("        ,sum(case when (HUSAINT in ( 'A', 'B')) and [cvname1] = '서리집사' and sex = '남' then 1 end) as Seonam_ab  ");
					v_query.AppendLine("        ,sum(case when (HUSAINT in ( 'A', 'B', 'R')) and [cvname1] = '서리집사' and sex = '남' then 1 end) as Seonam_abr ");
					v_query.AppendLine("        ,sum(case when (HUSAINT in ( 'A', 'B')) and [cvname1] = '서리집사' and sex = '여' then 1 end) as Seoyeo_ab  ");
					v_query.AppendLine("        ,sum(case when (HUSAINT in ( 'A', 'B', 'R')) and [cvname1] = '서리집사' and sex = '여' then 1 end) as Seoyeo_abr ");
					v_query.AppendLine("    FROM ");
					// P1 carries the member fields and the history fields. CVNAME, CVNAME1 and
					// CVDAY come from the office subquery joined after it.
					v_query.AppendLine("        (SELECT P1.*, CVNAME, CVNAME1, CVDAY FROM ( ");
					// The grouped range is 변동후소교구번호 from the history row, not a p column, so this
					// is where the district of each counted member comes from.
					v_query.AppendLine("            SELECT NAME, p.id, 변동후소교구번호 as range, HUSAINT, baptday, sex, holybaptday, 성도변동일 ");
					v_query.AppendLine("            FROM p LEFT JOIN ( ");
					v_query.AppendLine("                SELECT A1.변동성도번호, A1.변동성도이름, A1.성도변동일, 변동후소교구번호, HUSAINT ");
					v_query.AppendLine("                FROM p_state_his as A1 JOIN (");
					// A member can have several history rows on that same latest date. This level
					// keeps only the newest INSERTTIME among them, so the join below normally
					// returns one row per member. If two rows share the same date and the same
					// INSERTTIME, both survive and that member is counted twice.
					v_query.AppendLine("                    SELECT A2.*, MAX(INSERTTIME) 수정시간 FROM p_state_his as A1 JOIN (");
					// Mode 2 rebuilds each member's district and status as of the period end
					// rather than reading the current values. This innermost query keeps, per
					// member, the latest change date between 1900-01-01 and timeEnd. Changes dated
					// after the period are ignored.
					v_query.AppendLine("                        SELECT 변동성도번호, MAX(성도변동일) 성도변동일 FROM p_state_his WHERE 성도변동일 BETWEEN '1900-01-01' AND '" + timeEnd.Text + "' GROUP BY 변동성도번호) A2");
					// Joining back on member and date returns every history row of that latest
					// day. The GROUP BY below then reduces them to one MAX(INSERTTIME), named
					// 수정시간.
					v_query.AppendLine("                    ON A1.변동성도번호 = A2.변동성도번호 AND A1.성도변동일 = A2.성도변동일 ");
					// The GROUP BY keys are member and date, so A3 holds at most one row per
					// member, and that row carries the newest insert time of that day.
					v_query.AppendLine("                    GROUP BY A2.변동성도번호, A2.성도변동일) A3 ");
					// The join has to match on member, change date and insert time together.
					// Dropping any one of the three lets older rows from the same member or the
					// same day through.
					v_query.AppendLine("                ON A1.변동성도번호 = A3.변동성도번호 AND A1.성도변동일 = A3.성도변동일 AND A1.INSERTTIME = A3.수정시간) A");
					v_query.AppendLine("            ON P.ID = 변동성도번호");
					// p is left-joined to the history, but this IN filter drops every row whose
					// 변동후소교구번호 is null. A member with no history row on or before timeEnd
					// therefore disappears from every column. Only districts listed in group1 at
					// depth 2 for the chosen year are counted.
					v_query.AppendLine("            WHERE 변동후소교구번호 in (select section2 from group1 where year =  '" + cboYear.Text.Replace("'", "''") + "' and depth = 2 ) ) P1 ");
					// The derived result is also aliased C, the same name as the table it reads.
					// The outer ON P1.ID = C.ID refers to this derived result.
					v_query.AppendLine("        LEFT JOIN (SELECT C.ID, C.CVDAY, CVNAME, CVNAME1 ");
					v_query.AppendLine("                   FROM C JOIN ( ");
					v_query.AppendLine("                       SELECT C.ID, C.CVDAY, MAX(U) U ");
					// Office rows in C use the same "latest as of timeEnd" rule as the status
					// history. It takes the newest CVDAY up to timeEnd, then the highest U on that
					// day, and joins on ID, CVDAY and U.
					v_query.AppendLine("                       FROM C JOIN (SELECT ID, MAX(CVDAY) CVDAY FROM C WHERE CVDAY BETWEEN '1900-01-01' AND '" + timeEnd.Text + "' GROUP BY ID) C1  ");
					v_query.AppendLine("                       ON C.ID = C1.ID AND C.CVDAY = C1.CVDAY GROUP BY C.ID, C.CVDAY) C2 ");
					// This is a LEFT JOIN, so members with no office row still count in the
					// baptism columns. Their CVNAME and CVNAME1 are null, so no officer column
					// counts them.
					v_query.AppendLine("                   ON C.ID = C2.ID AND C.CVDAY = C2.CVDAY AND C.U = C2.U) C ON P1.ID = C.ID ) b  ");
					// Grouping is on the history district, so a member whose last change on or
					// before timeEnd moved them is counted in the new district.
					v_query.AppendLine("    group by range ");
					v_query.AppendLine(") d ");
					// Mode 2 removes temporary districts and the 침례자 group after grouping, then
					// sorts the district names as text.
					v_query.AppendLine("where range not like '%임시교구%' and range != '침례자'");
					// Mode 2 sorts range as text, unlike mode 1's integer cast. A range beginning
					// with 10 therefore sorts before one beginning with 2.
					v_query.AppendLine("ORDER BY [range]  ");

					// Same placement as in mode 1, before the database call, so the logged query
					// is the mode-2 text.
					_lastQry = v_query.ToString();				

					DataSet v_ds = DataAccess.GetDataSet(v_query.ToString());
					DvHistoryState.DataSource = v_ds.Tables[0];
					DvHistoryState.SortDisable();
					DvHistoryState.CurrentCell = null;

					// A separate run gives the 강남 copy its own table, as in mode 1, and the same
					// 강남 and 서초 filters apply to the district names of mode 2.
					DataSet v_ds2 = DataAccess.GetDataSet(v_query.ToString());
					v_ds2.Tables[0].DefaultView.RowFilter = "[range] LIKE '%강남%'";

					DvHistoryStateGang.DataSource = v_ds2.Tables[0];
					DvHistoryStateGang.SortDisable();
					DvHistoryStateGang.CurrentCell = null;


					DataSet v_ds3 = DataAccess.GetDataSet(v_query.ToString());
					v_ds3.Tables[0].DefaultView.RowFilter = "[range] LIKE '%서초%'";

					DvHistoryStateSeo.DataSource = v_ds3.Tables[0];
					DvHistoryStateSeo.SortDisable();
					DvHistoryStateSeo.CurrentCell = null;
				}
				#endregion

			}
			finally
			{
			}
		}

		/// <summary>
		/// This hides all generated columns, then shows the report columns in a fixed order. i is
		/// the next DisplayIndex, and the order must match the printed report.
		/// </summary>
		private void ApplyStyle()
		{
			try
			{
				// Every generated column is hidden first, so any query column not named below
				// stays hidden, and a new column added to the SQL shows only once it is styled
				// here.
				this.DvHistoryState.ColumnsInvisibleAll();

				// A header height of 40 leaves room for two lines. Header text wraps and header
				// resizing is disabled in InitializeComponent, so long labels such as 남서리집사(A,B,R)
				// fit.
				DvHistoryState.ColumnHeadersHeight = 40;

				int i = 0;

				if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
				{
					// The SQL returns "range" in lower case. These lookups rely on DataGridView
					// column names being matched without regard to case.
					this.DvHistoryState.Columns["RANGE"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME;
					this.DvHistoryState.Columns["RANGE"].Visible = true;
					this.DvHistoryState.Columns["RANGE"].DisplayIndex = i;					
					this.DvHistoryState.Columns["RANGE"].Width = 80;
					// Only the main grid freezes the district column so it stays visible while
					// scrolling.
					this.DvHistoryState.Columns["RANGE"].Frozen = true;
					i++;
				}

				if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
				{
					// Mode 2 labels the district column with TRANGE1NAME instead of TRANGENAME.
					// Width, position and freezing are the same as in mode 1.
					this.DvHistoryState.Columns["RANGE"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE1NAME;
					this.DvHistoryState.Columns["RANGE"].Visible = true;
					this.DvHistoryState.Columns["RANGE"].DisplayIndex = i;
					this.DvHistoryState.Columns["RANGE"].Width = 80;
					this.DvHistoryState.Columns["RANGE"].Frozen = true;
					i++;
				}

				// 월 신규 is the only column tied to the chosen period, and it comes directly after
				// the district.
				this.DvHistoryState.Columns["chimnew_abr"].HeaderText = "월 신규";
				this.DvHistoryState.Columns["chimnew_abr"].Visible = true;
				this.DvHistoryState.Columns["chimnew_abr"].DisplayIndex = i;
				this.DvHistoryState.Columns["chimnew_abr"].Width = 75;
				// Counts are right-aligned, whereas the grid's default cell style from
				// InitializeComponent is MiddleLeft.
				this.DvHistoryState.Columns["chimnew_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryState.Columns["chim_ab"].HeaderText = "침례(A,B)";				
				this.DvHistoryState.Columns["chim_ab"].Visible = true;
				this.DvHistoryState.Columns["chim_ab"].DisplayIndex = i;
				this.DvHistoryState.Columns["chim_ab"].Width = 80;
				this.DvHistoryState.Columns["chim_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryState.Columns["chim_abr"].HeaderText = "침례(A,B,R)";				
				this.DvHistoryState.Columns["chim_abr"].Visible = true;
				this.DvHistoryState.Columns["chim_abr"].DisplayIndex = i;
				this.DvHistoryState.Columns["chim_abr"].Width = 100;
				this.DvHistoryState.Columns["chim_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryState.Columns["holy_chim_ab"].HeaderText = "성령세례(A,B)";				
				this.DvHistoryState.Columns["holy_chim_ab"].Visible = true;
				this.DvHistoryState.Columns["holy_chim_ab"].DisplayIndex = i;
				this.DvHistoryState.Columns["holy_chim_ab"].Width = 110;
				this.DvHistoryState.Columns["holy_chim_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryState.Columns["holy_chim_abr"].HeaderText = "성령세례(A,B,R)";
				this.DvHistoryState.Columns["holy_chim_abr"].Visible = true;
				this.DvHistoryState.Columns["holy_chim_abr"].DisplayIndex = i;
				this.DvHistoryState.Columns["holy_chim_abr"].Width = 110;
				this.DvHistoryState.Columns["holy_chim_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				// The office columns follow in pairs, A,B first and then A,B,R, in the order the
				// query lists them. i keeps the DisplayIndex values contiguous.
				this.DvHistoryState.Columns["jang_ab"].HeaderText = "장로(A,B)";				
				this.DvHistoryState.Columns["jang_ab"].Visible = true;
				this.DvHistoryState.Columns["jang_ab"].DisplayIndex = i;
				this.DvHistoryState.Columns["jang_ab"].Width = 80;
				this.DvHistoryState.Columns["jang_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryState.Columns["jang_abr"].HeaderText = "장로(A,B,R)";
				this.DvHistoryState.Columns["jang_abr"].Visible = true;
				this.DvHistoryState.Columns["jang_abr"].DisplayIndex = i;
				this.DvHistoryState.Columns["jang_abr"].Width = 100;
				this.DvHistoryState.Columns["jang_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryState.Columns["Kwon_ab"].HeaderText = "권사(A,B)";				
				this.DvHistoryState.Columns["Kwon_ab"].Visible = true;
				this.DvHistoryState.Columns["Kwon_ab"].DisplayIndex = i;
				this.DvHistoryState.Columns["Kwon_ab"].Width = 80;
				this.DvHistoryState.Columns["Kwon_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryState.Columns["Kwon_abr"].HeaderText = "권사(A,B,R)";
				this.DvHistoryState.Columns["Kwon_abr"].Visible = true;
				this.DvHistoryState.Columns["Kwon_abr"].DisplayIndex = i;
				this.DvHistoryState.Columns["Kwon_abr"].Width = 100;
				this.DvHistoryState.Columns["Kwon_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				// The 안수집사 and 서리집사 pairs are given a width of 120 because their headers are the
				// longest labels.
				this.DvHistoryState.Columns["an_ab"].HeaderText = "안수집사(A,B)";				
				this.DvHistoryState.Columns["an_ab"].Visible = true;
				this.DvHistoryState.Columns["an_ab"].DisplayIndex = i;
				this.DvHistoryState.Columns["an_ab"].Width = 120;
				this.DvHistoryState.Columns["an_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryState.Columns["an_abr"].HeaderText = "안수집사(A,B,R)";
				this.DvHistoryState.Columns["an_abr"].Visible = true;
				this.DvHistoryState.Columns["an_abr"].DisplayIndex = i;
				this.DvHistoryState.Columns["an_abr"].Width = 120;
				this.DvHistoryState.Columns["an_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryState.Columns["Seonam_ab"].HeaderText = "남서리집사(A,B)";				
				this.DvHistoryState.Columns["Seonam_ab"].Visible = true;
				this.DvHistoryState.Columns["Seonam_ab"].DisplayIndex = i;
				this.DvHistoryState.Columns["Seonam_ab"].Width = 120;
				this.DvHistoryState.Columns["Seonam_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryState.Columns["Seonam_abr"].HeaderText = "남서리집사(A,B,R)";
				this.DvHistoryState.Columns["Seonam_abr"].Visible = true;
				this.DvHistoryState.Columns["Seonam_abr"].DisplayIndex = i;
				this.DvHistoryState.Columns["Seonam_abr"].Width = 120;
				this.DvHistoryState.Columns["Seonam_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryState.Columns["Seoyeo_ab"].HeaderText = "여서리집사(A,B)";				
				this.DvHistoryState.Columns["Seoyeo_ab"].Visible = true;
				this.DvHistoryState.Columns["Seoyeo_ab"].DisplayIndex = i;
				this.DvHistoryState.Columns["Seoyeo_ab"].Width = 120;
				this.DvHistoryState.Columns["Seoyeo_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryState.Columns["Seoyeo_abr"].HeaderText = "여서리집사(A,B,R)";
				this.DvHistoryState.Columns["Seoyeo_abr"].Visible = true;
				this.DvHistoryState.Columns["Seoyeo_abr"].DisplayIndex = i;
				this.DvHistoryState.Columns["Seoyeo_abr"].Width = 120;
				this.DvHistoryState.Columns["Seoyeo_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				// The totals close the row. They sum only the office columns, so the two baptism
				// pairs to their left are not part of them.
				this.DvHistoryState.Columns["total_ab"].HeaderText = "합계(A,B)";				
				this.DvHistoryState.Columns["total_ab"].Visible = true;
				this.DvHistoryState.Columns["total_ab"].DisplayIndex = i;
				this.DvHistoryState.Columns["total_ab"].Width = 80;
				this.DvHistoryState.Columns["total_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryState.Columns["total_abr"].HeaderText = "합계(A,B,R)";
				this.DvHistoryState.Columns["total_abr"].Visible = true;
				this.DvHistoryState.Columns["total_abr"].DisplayIndex = i;
				this.DvHistoryState.Columns["total_abr"].Width = 100;
				this.DvHistoryState.Columns["total_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				// This runs after every header is set and only renames them for the3rd2. The
				// queries themselves do not change.
				if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("the3rd2"))
				{
					this.DvHistoryState.Columns["chim_ab"].HeaderText = "침례(A,B,C)";
					this.DvHistoryState.Columns["chim_abr"].HeaderText = "침례(A,B,C,R)";
					this.DvHistoryState.Columns["holy_chim_ab"].HeaderText = "성령세례(A,B,C)";
					this.DvHistoryState.Columns["holy_chim_abr"].HeaderText = "성령세례(A,B,C,R)";
					this.DvHistoryState.Columns["jang_ab"].HeaderText = "장로(A,B,C)";
					this.DvHistoryState.Columns["jang_abr"].HeaderText = "장로(A,B,C,R)";
					this.DvHistoryState.Columns["Kwon_ab"].HeaderText = "권사(A,B,C)";
					this.DvHistoryState.Columns["Kwon_abr"].HeaderText = "권사(A,B,C,R)";
					this.DvHistoryState.Columns["an_ab"].HeaderText = "안수집사(A,B,C)";
					this.DvHistoryState.Columns["an_abr"].HeaderText = "안수집사(A,B,C,R)";
					this.DvHistoryState.Columns["Seonam_ab"].HeaderText = "남서리집사(A,B,C)";
					this.DvHistoryState.Columns["Seonam_abr"].HeaderText = "남서리집사(A,B,C,R)";
					this.DvHistoryState.Columns["Seoyeo_ab"].HeaderText = "여서리집사(A,B,C)";
					this.DvHistoryState.Columns["Seoyeo_abr"].HeaderText = "여서리집사(A,B,C,R)";
					this.DvHistoryState.Columns["total_ab"].HeaderText = "합계(A,B,C)";
					this.DvHistoryState.Columns["total_abr"].HeaderText = "합계(A,B,C,R)";
				}

			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
				return;
			}
			finally
			{
			}
		}

		/// <summary>
		/// This uses the same layout as the main grid for the 강남 copy, without freezing or the
		/// the3rd2 relabelling.
		/// </summary>
		private void ApplyStyleGang()
		{
			try
			{
				// This works on the 강남 copy's own columns. Those exist only after a search, so a
				// call before any search goes to the catch on the first named column.
				this.DvHistoryStateGang.ColumnsInvisibleAll();

				DvHistoryStateGang.ColumnHeadersHeight = 40;

				int i = 0;

				// The district header follows the same FULLGOSPELSTATISTICS switch as the main
				// grid, so the 강남 export and print labels match it.
				if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
				{
					this.DvHistoryStateGang.Columns["RANGE"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME;
					this.DvHistoryStateGang.Columns["RANGE"].Visible = true;
					this.DvHistoryStateGang.Columns["RANGE"].DisplayIndex = i;
					this.DvHistoryStateGang.Columns["RANGE"].Width = 80;
					i++;
				}

				if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
				{
					this.DvHistoryStateGang.Columns["RANGE"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE1NAME;
					this.DvHistoryStateGang.Columns["RANGE"].Visible = true;
					this.DvHistoryStateGang.Columns["RANGE"].DisplayIndex = i;
					this.DvHistoryStateGang.Columns["RANGE"].Width = 80;
					i++;
				}

				// The column order from here on must stay the same as in ApplyStyle, so that all
				// three grids have the same layout.
				this.DvHistoryStateGang.Columns["chimnew_abr"].HeaderText = "월 신규";
				this.DvHistoryStateGang.Columns["chimnew_abr"].Visible = true;
				this.DvHistoryStateGang.Columns["chimnew_abr"].DisplayIndex = i;
				this.DvHistoryStateGang.Columns["chimnew_abr"].Width = 75;
				this.DvHistoryStateGang.Columns["chimnew_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateGang.Columns["chim_ab"].HeaderText = "침례(A,B)";
				this.DvHistoryStateGang.Columns["chim_ab"].Visible = true;
				this.DvHistoryStateGang.Columns["chim_ab"].DisplayIndex = i;
				this.DvHistoryStateGang.Columns["chim_ab"].Width = 80;
				this.DvHistoryStateGang.Columns["chim_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateGang.Columns["chim_abr"].HeaderText = "침례(A,B,R)";
				this.DvHistoryStateGang.Columns["chim_abr"].Visible = true;
				this.DvHistoryStateGang.Columns["chim_abr"].DisplayIndex = i;
				this.DvHistoryStateGang.Columns["chim_abr"].Width = 100;
				this.DvHistoryStateGang.Columns["chim_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateGang.Columns["holy_chim_ab"].HeaderText = "성령세례(A,B)";
				this.DvHistoryStateGang.Columns["holy_chim_ab"].Visible = true;
				this.DvHistoryStateGang.Columns["holy_chim_ab"].DisplayIndex = i;
				this.DvHistoryStateGang.Columns["holy_chim_ab"].Width = 110;
				this.DvHistoryStateGang.Columns["holy_chim_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateGang.Columns["holy_chim_abr"].HeaderText = "성령세례(A,B,R)";
				this.DvHistoryStateGang.Columns["holy_chim_abr"].Visible = true;
				this.DvHistoryStateGang.Columns["holy_chim_abr"].DisplayIndex = i;
				this.DvHistoryStateGang.Columns["holy_chim_abr"].Width = 110;
				this.DvHistoryStateGang.Columns["holy_chim_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateGang.Columns["jang_ab"].HeaderText = "장로(A,B)";
				this.DvHistoryStateGang.Columns["jang_ab"].Visible = true;
				this.DvHistoryStateGang.Columns["jang_ab"].DisplayIndex = i;
				this.DvHistoryStateGang.Columns["jang_ab"].Width = 80;
				this.DvHistoryStateGang.Columns["jang_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateGang.Columns["jang_abr"].HeaderText = "장로(A,B,R)";
				this.DvHistoryStateGang.Columns["jang_abr"].Visible = true;
				this.DvHistoryStateGang.Columns["jang_abr"].DisplayIndex = i;
				this.DvHistoryStateGang.Columns["jang_abr"].Width = 100;
				this.DvHistoryStateGang.Columns["jang_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateGang.Columns["Kwon_ab"].HeaderText = "권사(A,B)";
				this.DvHistoryStateGang.Columns["Kwon_ab"].Visible = true;
				this.DvHistoryStateGang.Columns["Kwon_ab"].DisplayIndex = i;
				this.DvHistoryStateGang.Columns["Kwon_ab"].Width = 80;
				this.DvHistoryStateGang.Columns["Kwon_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateGang.Columns["Kwon_abr"].HeaderText = "권사(A,B,R)";
				this.DvHistoryStateGang.Columns["Kwon_abr"].Visible = true;
				this.DvHistoryStateGang.Columns["Kwon_abr"].DisplayIndex = i;
				this.DvHistoryStateGang.Columns["Kwon_abr"].Width = 100;
				this.DvHistoryStateGang.Columns["Kwon_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateGang.Columns["an_ab"].HeaderText = "안수집사(A,B)";
				this.DvHistoryStateGang.Columns["an_ab"].Visible = true;
				this.DvHistoryStateGang.Columns["an_ab"].DisplayIndex = i;
				this.DvHistoryStateGang.Columns["an_ab"].Width = 120;
				this.DvHistoryStateGang.Columns["an_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateGang.Columns["an_abr"].HeaderText = "안수집사(A,B,R)";
				this.DvHistoryStateGang.Columns["an_abr"].Visible = true;
				this.DvHistoryStateGang.Columns["an_abr"].DisplayIndex = i;
				this.DvHistoryStateGang.Columns["an_abr"].Width = 120;
				this.DvHistoryStateGang.Columns["an_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateGang.Columns["Seonam_ab"].HeaderText = "남서리집사(A,B)";
				this.DvHistoryStateGang.Columns["Seonam_ab"].Visible = true;
				this.DvHistoryStateGang.Columns["Seonam_ab"].DisplayIndex = i;
				this.DvHistoryStateGang.Columns["Seonam_ab"].Width = 120;
				this.DvHistoryStateGang.Columns["Seonam_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateGang.Columns["Seonam_abr"].HeaderText = "남서리집사(A,B,R)";
				this.DvHistoryStateGang.Columns["Seonam_abr"].Visible = true;
				this.DvHistoryStateGang.Columns["Seonam_abr"].DisplayIndex = i;
				this.DvHistoryStateGang.Columns["Seonam_abr"].Width = 120;
				this.DvHistoryStateGang.Columns["Seonam_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateGang.Columns["Seoyeo_ab"].HeaderText = "여서리집사(A,B)";
				this.DvHistoryStateGang.Columns["Seoyeo_ab"].Visible = true;
				this.DvHistoryStateGang.Columns["Seoyeo_ab"].DisplayIndex = i;
				this.DvHistoryStateGang.Columns["Seoyeo_ab"].Width = 120;
				this.DvHistoryStateGang.Columns["Seoyeo_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateGang.Columns["Seoyeo_abr"].HeaderText = "여서리집사(A,B,R)";
				this.DvHistoryStateGang.Columns["Seoyeo_abr"].Visible = true;
				this.DvHistoryStateGang.Columns["Seoyeo_abr"].DisplayIndex = i;
				this.DvHistoryStateGang.Columns["Seoyeo_abr"].Width = 120;
				this.DvHistoryStateGang.Columns["Seoyeo_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateGang.Columns["total_ab"].HeaderText = "합계(A,B)";
				this.DvHistoryStateGang.Columns["total_ab"].Visible = true;
				this.DvHistoryStateGang.Columns["total_ab"].DisplayIndex = i;
				this.DvHistoryStateGang.Columns["total_ab"].Width = 80;
				this.DvHistoryStateGang.Columns["total_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateGang.Columns["total_abr"].HeaderText = "합계(A,B,R)";
				this.DvHistoryStateGang.Columns["total_abr"].Visible = true;
				this.DvHistoryStateGang.Columns["total_abr"].DisplayIndex = i;
				this.DvHistoryStateGang.Columns["total_abr"].Width = 100;
				this.DvHistoryStateGang.Columns["total_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
				return;
			}
			finally
			{
			}
		}

		/// <summary>
		/// This uses the same layout as the main grid for the 서초 copy, without freezing or the
		/// the3rd2 relabelling.
		/// </summary>
		private void ApplyStyleSeo()
		{
			try
			{
				// The 서초 copy is styled independently of the other two grids, so an error here
				// leaves the main and 강남 grids as already styled.
				this.DvHistoryStateSeo.ColumnsInvisibleAll();

				DvHistoryStateSeo.ColumnHeadersHeight = 40;

				int i = 0;

				if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
				{
					this.DvHistoryStateSeo.Columns["RANGE"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME;
					this.DvHistoryStateSeo.Columns["RANGE"].Visible = true;
					this.DvHistoryStateSeo.Columns["RANGE"].DisplayIndex = i;
					this.DvHistoryStateSeo.Columns["RANGE"].Width = 80;
					i++;
				}

				if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
				{
					this.DvHistoryStateSeo.Columns["RANGE"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE1NAME;
					this.DvHistoryStateSeo.Columns["RANGE"].Visible = true;
					this.DvHistoryStateSeo.Columns["RANGE"].DisplayIndex = i;
					this.DvHistoryStateSeo.Columns["RANGE"].Width = 80;
					i++;
				}

				// The order repeats ApplyStyle and ApplyStyleGang, and any change to one of the
				// three lists has to be made in all of them.
				this.DvHistoryStateSeo.Columns["chimnew_abr"].HeaderText = "월 신규";
				this.DvHistoryStateSeo.Columns["chimnew_abr"].Visible = true;
				this.DvHistoryStateSeo.Columns["chimnew_abr"].DisplayIndex = i;
				this.DvHistoryStateSeo.Columns["chimnew_abr"].Width = 75;
				this.DvHistoryStateSeo.Columns["chimnew_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateSeo.Columns["chim_ab"].HeaderText = "침례(A,B)";
				this.DvHistoryStateSeo.Columns["chim_ab"].Visible = true;
				this.DvHistoryStateSeo.Columns["chim_ab"].DisplayIndex = i;
				this.DvHistoryStateSeo.Columns["chim_ab"].Width = 80;
				this.DvHistoryStateSeo.Columns["chim_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateSeo.Columns["chim_abr"].HeaderText = "침례(A,B,R)";
				this.DvHistoryStateSeo.Columns["chim_abr"].Visible = true;
				this.DvHistoryStateSeo.Columns["chim_abr"].DisplayIndex = i;
				this.DvHistoryStateSeo.Columns["chim_abr"].Width = 100;
				this.DvHistoryStateSeo.Columns["chim_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateSeo.Columns["holy_chim_ab"].HeaderText = "성령세례(A,B)";
				this.DvHistoryStateSeo.Columns["holy_chim_ab"].Visible = true;
				this.DvHistoryStateSeo.Columns["holy_chim_ab"].DisplayIndex = i;
				this.DvHistoryStateSeo.Columns["holy_chim_ab"].Width = 110;
				this.DvHistoryStateSeo.Columns["holy_chim_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateSeo.Columns["holy_chim_abr"].HeaderText = "성령세례(A,B,R)";
				this.DvHistoryStateSeo.Columns["holy_chim_abr"].Visible = true;
				this.DvHistoryStateSeo.Columns["holy_chim_abr"].DisplayIndex = i;
				this.DvHistoryStateSeo.Columns["holy_chim_abr"].Width = 110;
				this.DvHistoryStateSeo.Columns["holy_chim_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateSeo.Columns["jang_ab"].HeaderText = "장로(A,B)";
				this.DvHistoryStateSeo.Columns["jang_ab"].Visible = true;
				this.DvHistoryStateSeo.Columns["jang_ab"].DisplayIndex = i;
				this.DvHistoryStateSeo.Columns["jang_ab"].Width = 80;
				this.DvHistoryStateSeo.Columns["jang_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateSeo.Columns["jang_abr"].HeaderText = "장로(A,B,R)";
				this.DvHistoryStateSeo.Columns["jang_abr"].Visible = true;
				this.DvHistoryStateSeo.Columns["jang_abr"].DisplayIndex = i;
				this.DvHistoryStateSeo.Columns["jang_abr"].Width = 100;
				this.DvHistoryStateSeo.Columns["jang_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateSeo.Columns["Kwon_ab"].HeaderText = "권사(A,B)";
				this.DvHistoryStateSeo.Columns["Kwon_ab"].Visible = true;
				this.DvHistoryStateSeo.Columns["Kwon_ab"].DisplayIndex = i;
				this.DvHistoryStateSeo.Columns["Kwon_ab"].Width = 80;
				this.DvHistoryStateSeo.Columns["Kwon_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateSeo.Columns["Kwon_abr"].HeaderText = "권사(A,B,R)";
				this.DvHistoryStateSeo.Columns["Kwon_abr"].Visible = true;
				this.DvHistoryStateSeo.Columns["Kwon_abr"].DisplayIndex = i;
				this.DvHistoryStateSeo.Columns["Kwon_abr"].Width = 100;
				this.DvHistoryStateSeo.Columns["Kwon_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateSeo.Columns["an_ab"].HeaderText = "안수집사(A,B)";
				this.DvHistoryStateSeo.Columns["an_ab"].Visible = true;
				this.DvHistoryStateSeo.Columns["an_ab"].DisplayIndex = i;
				this.DvHistoryStateSeo.Columns["an_ab"].Width = 120;
				this.DvHistoryStateSeo.Columns["an_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateSeo.Columns["an_abr"].HeaderText = "안수집사(A,B,R)";
				this.DvHistoryStateSeo.Columns["an_abr"].Visible = true;
				this.DvHistoryStateSeo.Columns["an_abr"].DisplayIndex = i;
				this.DvHistoryStateSeo.Columns["an_abr"].Width = 120;
				this.DvHistoryStateSeo.Columns["an_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateSeo.Columns["Seonam_ab"].HeaderText = "남서리집사(A,B)";
				this.DvHistoryStateSeo.Columns["Seonam_ab"].Visible = true;
				this.DvHistoryStateSeo.Columns["Seonam_ab"].DisplayIndex = i;
				this.DvHistoryStateSeo.Columns["Seonam_ab"].Width = 120;
				this.DvHistoryStateSeo.Columns["Seonam_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateSeo.Columns["Seonam_abr"].HeaderText = "남서리집사(A,B,R)";
				this.DvHistoryStateSeo.Columns["Seonam_abr"].Visible = true;
				this.DvHistoryStateSeo.Columns["Seonam_abr"].DisplayIndex = i;
				this.DvHistoryStateSeo.Columns["Seonam_abr"].Width = 120;
				this.DvHistoryStateSeo.Columns["Seonam_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateSeo.Columns["Seoyeo_ab"].HeaderText = "여서리집사(A,B)";
				this.DvHistoryStateSeo.Columns["Seoyeo_ab"].Visible = true;
				this.DvHistoryStateSeo.Columns["Seoyeo_ab"].DisplayIndex = i;
				this.DvHistoryStateSeo.Columns["Seoyeo_ab"].Width = 120;
				this.DvHistoryStateSeo.Columns["Seoyeo_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateSeo.Columns["Seoyeo_abr"].HeaderText = "여서리집사(A,B,R)";
				this.DvHistoryStateSeo.Columns["Seoyeo_abr"].Visible = true;
				this.DvHistoryStateSeo.Columns["Seoyeo_abr"].DisplayIndex = i;
				this.DvHistoryStateSeo.Columns["Seoyeo_abr"].Width = 120;
				this.DvHistoryStateSeo.Columns["Seoyeo_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateSeo.Columns["total_ab"].HeaderText = "합계(A,B)";
				this.DvHistoryStateSeo.Columns["total_ab"].Visible = true;
				this.DvHistoryStateSeo.Columns["total_ab"].DisplayIndex = i;
				this.DvHistoryStateSeo.Columns["total_ab"].Width = 80;
				this.DvHistoryStateSeo.Columns["total_ab"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

				this.DvHistoryStateSeo.Columns["total_abr"].HeaderText = "합계(A,B,R)";
				this.DvHistoryStateSeo.Columns["total_abr"].Visible = true;
				this.DvHistoryStateSeo.Columns["total_abr"].DisplayIndex = i;
				this.DvHistoryStateSeo.Columns["total_abr"].Width = 100;
				this.DvHistoryStateSeo.Columns["total_abr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				i++;

			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
				return;
			}
			finally
			{
			}
		}

		#endregion


		/// <summary>
		/// cboYear_SelectedIndexChanged does nothing, so a new year reaches the date range and the
		/// title only when focus leaves the year box. This handler repeats the month-change logic
		/// for that reason.
		/// </summary>
		private void cboYear_Leave(object sender, System.EventArgs e)
		{
			try
			{				
				// The period is chosen by list position, not by text. Indexes 0–11 are months,
				// 12–15 are quarters, 16 and 17 are the half years, and 18 is the whole year. This
				// holds only while FillBungiType2 keeps that order.
				if (cboMonth.SelectedIndex == 12)//1분기
				{
					// A quarter is built from cboYear.Text plus fixed month-day suffixes, here
					// -01-01 and -03-31. The month list's text plays no part in the dates.
					timeStart.Value = cboYear.Text.ToString() + "-01-01";
					timeEnd.Value = cboYear.Text.ToString() + "-03-31";
				}
				else if (cboMonth.SelectedIndex == 13)//2분기
				{
					timeStart.Value = cboYear.Text.ToString() + "-04-01";
					timeEnd.Value = cboYear.Text.ToString() + "-06-30";
				}
				else if (cboMonth.SelectedIndex == 14)//3분기
				{
					timeStart.Value = cboYear.Text.ToString() + "-07-01";
					timeEnd.Value = cboYear.Text.ToString() + "-09-30";
				}
				else if (cboMonth.SelectedIndex == 15)//4분기
				{
					timeStart.Value = cboYear.Text.ToString() + "-10-01";
					timeEnd.Value = cboYear.Text.ToString() + "-12-31";
				}
				else if (cboMonth.SelectedIndex == 16)//상반기
				{
					timeStart.Value = cboYear.Text.ToString() + "-01-01";
					timeEnd.Value = cboYear.Text.ToString() + "-06-30";
				}
				else if (cboMonth.SelectedIndex == 17)//하반기
				{
					timeStart.Value = cboYear.Text.ToString() + "-07-01";
					timeEnd.Value = cboYear.Text.ToString() + "-12-31";
				}
				else if (cboMonth.SelectedIndex == 18)//년
				{
					timeStart.Value = cboYear.Text.ToString() + "-01-01";
					timeEnd.Value = cboYear.Text.ToString() + "-12-31";
				}
				else
				{
					// For positions 0 to 11, the 월 suffix is removed and the rest is used as the
					// month number. So 3월 gives a start of year-3-01 and an end built from
					// DaysInMonth for that month.
					timeStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
					// A single month ends on its real last day. For example, 2024 with 2월 gives
					// 2024-02-01 to 2024-02-29 through DateTime.DaysInMonth. A year or month text
					// that is not a number throws here and is reported by the catch.
					timeEnd.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-" + DateTime.DaysInMonth(int.Parse(cboYear.Text.ToString().ToString()), int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
				}

				// The title matches the period handler's. fggn prefixes 4., and other environments
				// begin directly with the year, as in year 년 3월 교세월보 침례,성령세례,제직현황.
				if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("fggn"))
					txtTitle.Text = "4. " + cboYear.Text + "년 " + cboMonth.Text.Replace("월", "") + "월 교세월보 침례,성령세례,제직현황";
				else
					txtTitle.Text = cboYear.Text + "년 " + cboMonth.Text.Replace("월", "") + "월 교세월보 침례,성령세례,제직현황";
			}
			catch (Exception ex)
			{
				// A non-numeric year or month text throws in int.Parse and is shown here. The
				// pickers and the title keep whatever they held before the failing step.
				DisplayError(this.Name, ex.Message, ex);
				return;
			}
			finally
			{
			}
		}

		private void cboYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
				return;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Runs whenever the period changes, including the selection made in Load. It uses the same
		/// date and title logic as cboYear_Leave, so a change to one must be copied to the other.
		/// </summary>
		private void cboMonth_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// A SelectedIndex of -1 is handled by the month branch. With empty text there, the
				// date assignments or int.Parse throw, and the catch reports it.
				if (cboMonth.SelectedIndex == 12)//1분기
				{
					timeStart.Value = cboYear.Text.ToString() + "-01-01";
					timeEnd.Value = cboYear.Text.ToString() + "-03-31";
				}
				else if (cboMonth.SelectedIndex == 13)//2분기
				{
					timeStart.Value = cboYear.Text.ToString() + "-04-01";
					timeEnd.Value = cboYear.Text.ToString() + "-06-30";
				}
				else if (cboMonth.SelectedIndex == 14)//3분기
				{
					timeStart.Value = cboYear.Text.ToString() + "-07-01";
					timeEnd.Value = cboYear.Text.ToString() + "-09-30";
				}
				else if (cboMonth.SelectedIndex == 15)//4분기
				{
					timeStart.Value = cboYear.Text.ToString() + "-10-01";
					timeEnd.Value = cboYear.Text.ToString() + "-12-31";
				}
				else if (cboMonth.SelectedIndex == 16)//상반기
				{
					timeStart.Value = cboYear.Text.ToString() + "-01-01";
					timeEnd.Value = cboYear.Text.ToString() + "-06-30";
				}
				else if (cboMonth.SelectedIndex == 17)//하반기
				{
					timeStart.Value = cboYear.Text.ToString() + "-07-01";
					timeEnd.Value = cboYear.Text.ToString() + "-12-31";
				}
				else if (cboMonth.SelectedIndex == 18)//년
				{
					timeStart.Value = cboYear.Text.ToString() + "-01-01";
					timeEnd.Value = cboYear.Text.ToString() + "-12-31";
				}
				else
				{
					timeStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
					timeEnd.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-" + DateTime.DaysInMonth(int.Parse(cboYear.Text.ToString().ToString()), int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();

				}

				// The title is rebuilt after the dates, so a manual edit to txtTitle is lost
				// whenever the period or the year changes.
				if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("fggn"))
					txtTitle.Text = "4. " + cboYear.Text + "년 " + cboMonth.Text.Replace("월", "") + "월 교세월보 침례,성령세례,제직현황";
				else
					txtTitle.Text = cboYear.Text + "년 " + cboMonth.Text.Replace("월", "") + "월 교세월보 침례,성령세례,제직현황";
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
				return;
			}
			finally
			{
			}
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			try
			{				
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
				return;
			}
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The form is disabled so it cannot be clicked while the report is being built.
				// form.Show is not modal, so finally re-enables it as soon as the window opens.
				this.Enabled = false;
				PrintDataFastReport(true);
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
				return;
			}
			finally
			{
				this.Enabled = true;
			}
		}

		/// <summary>
		/// This is the report window's callback. It closes this form only when the report asks for
		/// it.
		/// </summary>
		private void CallBackGetCode(string code, string cont, bool close)
		{
			try
			{
				if (close)
				{
					this.Close();
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
				return;
			}
		}

		/// <summary>
		/// printMode true prints directly and false opens a preview. The rows come from whichever
		/// grid matches the selected sub-region.
		/// </summary>
		private void PrintDataFastReport(bool printMode)
		{
			// A failure anywhere goes to the catch, and no report window opens. Examples are a
			// column missing from the sample table or a grid column renamed in the query.
			try
			{
				StringBuilder v_query = new StringBuilder();
				v_query.AppendLine(" SELECT * ");
				v_query.AppendLine(" FROM " + TblNm.SAMPLE_CHMONTH_REPORT);
				DataSet v_ds = DataAccess.GetDataSet(v_query.ToString());
				DataTable dt = v_ds.Tables[0];
				// Only the schema of the sample report table is copied, so the print rows get the
				// column names and types the report file expects. The sample rows themselves are
				// not used.
				_printTable = dt.Clone();

				// ORD starts at 1 in whichever branch runs, so a 강남 print numbers its own rows
				// from 1.
				int i = 1;

				// dimodePanel3 is visible only in the fggn environment. Elsewhere radioAll keeps
				// its designer default of Checked, so the main grid is printed.
				if (radioAll.Checked)
				{
					// Rows are read from the grid, not its DataTable. For the hidden copies this
					// means only the rows that pass the RowFilter are printed.
					foreach (DataGridViewRow r in DvHistoryState.Rows)
					{
						DataRow dr = _printTable.NewRow();

						// ORD numbers the printed rows from 1 in grid order.
						dr["ORD"] = i;

						// RANGE is copied as text. A DBNull district becomes an empty string
						// instead of throwing.
						dr["RANGE"] = r.Cells["RANGE"].Value.ToString(); ;
						// free11 and free12 belong to the report schema but get no data from the
						// grid, so they are written as empty strings.
						dr["free11"]  = "";
						dr["free12"] = "";

						// The grid shows NULL sums as DBNull, whose ToString() is an empty string
						// that Convert.ToInt32 cannot parse. That is why every count passes
						// through Code.GetZero first.
						dr["chimnew_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["chimnew_abr"].Value.ToString()));
						dr["chim_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["chim_ab"].Value.ToString()));
						dr["chim_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["chim_abr"].Value.ToString()));
						dr["holy_chim_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["holy_chim_ab"].Value.ToString()));
						dr["holy_chim_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["holy_chim_abr"].Value.ToString()));

						dr["jang_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["jang_ab"].Value.ToString()));
						dr["jang_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["jang_abr"].Value.ToString()));
						dr["Kwon_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["Kwon_ab"].Value.ToString()));
						dr["Kwon_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["Kwon_abr"].Value.ToString()));
						dr["an_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["an_ab"].Value.ToString()));
						dr["an_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["an_abr"].Value.ToString()));
						dr["Seonam_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["Seonam_ab"].Value.ToString()));
						dr["Seonam_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["Seonam_abr"].Value.ToString()));
						dr["Seoyeo_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["Seoyeo_ab"].Value.ToString()));
						dr["Seoyeo_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["Seoyeo_abr"].Value.ToString()));
						// The totals are copied from the query rather than added up here, so the
						// printed totals always equal the grid's.
						dr["total_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["total_ab"].Value.ToString()));
						dr["total_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["total_abr"].Value.ToString()));

						_printTable.Rows.Add(dr);
						i++;
					}
				}
				else if (radioGang.Checked)
				{
					// Same column mapping as the 전체 branch, run over the rows of the 강남 copy.
					foreach (DataGridViewRow r in DvHistoryStateGang.Rows)
					{
						DataRow dr = _printTable.NewRow();

						dr["ORD"] = i;

						dr["RANGE"] = r.Cells["RANGE"].Value.ToString(); ;
						dr["free11"]  = "";
						dr["free12"] = "";

						dr["chimnew_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["chimnew_abr"].Value.ToString()));
						dr["chim_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["chim_ab"].Value.ToString()));
						dr["chim_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["chim_abr"].Value.ToString()));
						dr["holy_chim_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["holy_chim_ab"].Value.ToString()));
						dr["holy_chim_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["holy_chim_abr"].Value.ToString()));

						dr["jang_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["jang_ab"].Value.ToString()));
						dr["jang_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["jang_abr"].Value.ToString()));
						dr["Kwon_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["Kwon_ab"].Value.ToString()));
						dr["Kwon_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["Kwon_abr"].Value.ToString()));
						dr["an_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["an_ab"].Value.ToString()));
						dr["an_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["an_abr"].Value.ToString()));
						dr["Seonam_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["Seonam_ab"].Value.ToString()));
						dr["Seonam_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["Seonam_abr"].Value.ToString()));
						dr["Seoyeo_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["Seoyeo_ab"].Value.ToString()));
						dr["Seoyeo_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["Seoyeo_abr"].Value.ToString()));
						dr["total_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["total_ab"].Value.ToString()));
						dr["total_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["total_abr"].Value.ToString()));

						_printTable.Rows.Add(dr);
						i++;
					}
				}
				else if (radioSeo.Checked)
				{
					// Same mapping again over the 서초 copy. If none of the three radio buttons is
					// checked, _printTable stays empty and the report still opens.
					foreach (DataGridViewRow r in DvHistoryStateSeo.Rows)
					{
						DataRow dr = _printTable.NewRow();

						dr["ORD"] = i;

						dr["RANGE"] = r.Cells["RANGE"].Value.ToString(); ;
						dr["free11"]  = "";
						dr["free12"] = "";

						dr["chimnew_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["chimnew_abr"].Value.ToString()));
						dr["chim_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["chim_ab"].Value.ToString()));
						dr["chim_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["chim_abr"].Value.ToString()));
						dr["holy_chim_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["holy_chim_ab"].Value.ToString()));
						dr["holy_chim_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["holy_chim_abr"].Value.ToString()));

						dr["jang_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["jang_ab"].Value.ToString()));
						dr["jang_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["jang_abr"].Value.ToString()));
						dr["Kwon_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["Kwon_ab"].Value.ToString()));
						dr["Kwon_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["Kwon_abr"].Value.ToString()));
						dr["an_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["an_ab"].Value.ToString()));
						dr["an_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["an_abr"].Value.ToString()));
						dr["Seonam_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["Seonam_ab"].Value.ToString()));
						dr["Seonam_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["Seonam_abr"].Value.ToString()));
						dr["Seoyeo_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["Seoyeo_ab"].Value.ToString()));
						dr["Seoyeo_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["Seoyeo_abr"].Value.ToString()));
						dr["total_ab"] = Convert.ToInt32(Code.GetZero(r.Cells["total_ab"].Value.ToString()));
						dr["total_abr"] = Convert.ToInt32(Code.GetZero(r.Cells["total_abr"].Value.ToString()));

						_printTable.Rows.Add(dr);
						i++;
					}
				}

				// A new report window is created for each print or preview. It reports back
				// through FormSendEvent, which calls CallBackGetCode.
				DimodeChurch.Forms.공통.새레포트출력 form = new DimodeChurch.Forms.공통.새레포트출력();
				form.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);
				// The report layout fggn_chrange4.frx reads the columns of _printTable by name.
				// Renaming a query column means changing the report as well.
				form._reportName = "fggn_chrange4.frx";
				// The window gets the current _printTable object. The next print assigns a new
				// table to the field, while an open window keeps the one it was given.
				form._dataTable = _printTable;
				form._printMode = printMode;
				// The title is whatever txtTitle holds at this moment, including manual edits made
				// after the period was chosen.
				form._title = this.txtTitle.Text;

				// 전체 prints with an empty subtitle, and 강남 and 서초 send their radio button text
				// instead.
				if (radioAll.Checked)
				{
					form._subTitle = "";
				}
				else if (radioSeo.Checked)
				{
					form._subTitle = radioSeo.Text;
				}
				else if (radioGang.Checked)
				{
					form._subTitle = radioGang.Text;
				}				

				// The second subtitle carries the logged-in user ID from Constants.Login.
				form._subTitle1 = Constants.Login.USERID;

				// Printing always closes the report window afterwards. A preview keeps it open
				// only when 창유지 is ticked.
				if (printMode)
				{
					form._screenKeep = false;
				}
				else
				{
					if (chkPreview.Checked)
					{
						form._screenKeep = true;
					}
					else
					{
						form._screenKeep = false;
					}
				}

				form.Show();
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
				return;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Same path as printing, but with printMode false, so chkPreview decides whether the
		/// report window stays open.
		/// </summary>
		private void btn_Preview_Click(object sender, EventArgs e)
		{
			try
			{
				this.Enabled = false;
				PrintDataFastReport(false);
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
				return;
			}
			finally
			{
				this.Enabled = true;
			}
		}

		/// <summary>
		/// Exports only the 강남-filtered copy. The copy is hidden, so its rows come solely from the
		/// last search.
		/// </summary>
		private void btnExcelG_Click(object sender, EventArgs e)
		{
			try
			{
				// This Excel button takes the 강남-filtered copy, so only rows whose district
				// contains 강남 are exported. Unlike the main Excel button, it writes nothing to the
				// history log.
				if (DvHistoryStateGang.Rows.Count == 0)
					return;

				String s = "[엑셀출력진입][건수:" + DvHistoryStateGang.Rows.Count.ToString() + "]";

				IxveNix.Win.DimodeUtils.DimodeExcel g_excel = new IxveNix.Win.DimodeUtils.DimodeExcel();

				g_excel.ShowExcel(DvHistoryStateGang);
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
				return;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Same flow as btnExcelG_Click, over the 서초 copy. Both buttons are shown only when Load
		/// finds the fggn environment.
		/// </summary>
		private void btnExcelS_Click(object sender, EventArgs e)
		{
			try
			{
				// This Excel button takes the 서초-filtered copy, so only rows whose district
				// contains 서초 are exported. It writes nothing to the history log.
				if (DvHistoryStateSeo.Rows.Count == 0)
					return;

				String s = "[엑셀출력진입][건수:" + DvHistoryStateSeo.Rows.Count.ToString() + "]";

				IxveNix.Win.DimodeUtils.DimodeExcel g_excel = new IxveNix.Win.DimodeUtils.DimodeExcel();

				g_excel.ShowExcel(DvHistoryStateSeo);
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
				return;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Handles selection in the district grid. It builds one log query for the selected row's
		/// district and binds it to DvWriteHistory.
		/// </summary>
		private void DvHistoryState_SelectionChanged(object sender, EventArgs e)
		{
			try
			{
				// Selecting a district row reloads the change log below for that district. The
				// search clears the current cell after binding, which raises this with no row.
				if (DvHistoryState.CurrentRow == null) return;
				// In mode 1 this is the p.range value of the row, and in mode 2 the district
				// rebuilt from history. Each branch below compares it with a different p column.
				string myrange = DvHistoryState.CurrentRow.Cells["range"].Value.ToString();

				// A blank district cell is replaced with a fixed literal before it goes into the
				// query, so the comparison never runs against an empty string.
				if (myrange.Equals(""))
				{
					myrange = "-99887766";
				}
				System.Console.WriteLine(myrange);

				// Built fresh for each selection. It is not stored in _lastQry, so the main Excel
				// log still holds the search query.
				StringBuilder v_Query = new StringBuilder();


				if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
				{
				    // Both modes select the same eight columns, which ApplyStyleHistory looks up
				    // by name.
				    v_Query.AppendLine(" select wrhistory.gubun, wrhistory.gubun1, targetpid, p.name TARGETNAME,  wrhistory.sdate, wrhistory.stime, myusername , wrhistory.content  ");
				    // The inner join with p drops log entries whose targetpid has no member row,
				    // and it supplies the TARGETNAME column.
				    v_Query.AppendLine(" From writehistory wrhistory inner join p ");
				    v_Query.AppendLine(" on wrhistory.targetpid = p.id ");
				    v_Query.AppendLine(" where gubun in ( '직분' , '신급' ) ");
				    // The log lists only 직분 and 신급 changes made within the chosen period. Entries
				    // whose gubun1 is WD업데이트 or ORD재설정 are left out.
				    v_Query.AppendLine(" and wrhistory.sdate between '" + timeStart.Text + "' and '" + timeEnd.Text + "' and gubun1<> 'WD업데이트' and gubun1<> 'ORD재설정' ");
				    v_Query.AppendLine(" and p.range = '" + myrange.Replace("'", "''") + "' ");
				    // Entries are listed oldest first, by date and then by time within the same
				    // day.
				    v_Query.AppendLine(" order by wrhistory.sdate, wrhistory.stime ");

				    
				}

				if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
				{				    
				    v_Query.AppendLine(" select wrhistory.gubun, wrhistory.gubun1, targetpid, p.name TARGETNAME,  wrhistory.sdate, wrhistory.stime, myusername , wrhistory.content  ");
				    v_Query.AppendLine(" From writehistory wrhistory inner join p ");
				    v_Query.AppendLine(" on wrhistory.targetpid = p.id ");
				    v_Query.AppendLine(" where gubun in ( '직분' , '신급' ) ");
				    v_Query.AppendLine(" and wrhistory.sdate between '" + timeStart.Text + "' and '" + timeEnd.Text + "' and gubun1<> 'WD업데이트' and gubun1<> 'ORD재설정' ");
				    // Mode 2 matches the selected row against the member's current p.range1, not
				    // against the district rebuilt from history in the main grid.
				    v_Query.AppendLine(" and p.range1 = '" + myrange.Replace("'", "''") + "' ");
				    v_Query.AppendLine(" order by wrhistory.sdate, wrhistory.stime ");


				}


				DataSet v_ds = DataAccess.GetDataSet(v_Query.ToString());
				// Binding replaces the previous district's log each time, and no old rows are
				// kept.
				DvWriteHistory.DataSource = v_ds.Tables[0];
				// Styling has to follow the bind, because the columns it names are created by the
				// bind.
				ApplyStyleHistory();

			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
				return;
			}
			finally
			{
			}
		}

		/// <summary>
		/// This shows the change-log columns in a fixed order. CONTENT is made wide because it
		/// holds the free-text description.
		/// </summary>
		private void ApplyStyleHistory()
		{
			// The same hide-all-then-show pattern as the district grids, applied to the eight log
			// columns.
			try
			{
				this.DvWriteHistory.ColumnsInvisibleAll();

				DvWriteHistory.ColumnHeadersHeight = 40;

				int i = 0;

				// Lookup names mix cases here (gubun, TARGETPID, SDATE, MYUSERNAME) against the
				// query's lower-case aliases. This works for the same reason as RANGE in
				// ApplyStyle.
				this.DvWriteHistory.Columns["gubun"].HeaderText = "구분1";
				this.DvWriteHistory.Columns["gubun"].Visible = true;
				this.DvWriteHistory.Columns["gubun"].DisplayIndex = i;
				this.DvWriteHistory.Columns["gubun"].Width = 80;
				i++;

				this.DvWriteHistory.Columns["gubun1"].HeaderText = "구분2";
				this.DvWriteHistory.Columns["gubun1"].Visible = true;
				this.DvWriteHistory.Columns["gubun1"].DisplayIndex = i;
				this.DvWriteHistory.Columns["gubun1"].Width = 80;
				i++;

				// 교인ID shows targetpid, the member id that the query joins to p.id.
				this.DvWriteHistory.Columns["TARGETPID"].HeaderText = "교인ID";
				this.DvWriteHistory.Columns["TARGETPID"].Visible = true;
				this.DvWriteHistory.Columns["TARGETPID"].DisplayIndex = i;
				this.DvWriteHistory.Columns["TARGETPID"].Width = 90;
				i++;

				this.DvWriteHistory.Columns["TARGETNAME"].HeaderText = "이름";
				this.DvWriteHistory.Columns["TARGETNAME"].Visible = true;
				this.DvWriteHistory.Columns["TARGETNAME"].DisplayIndex = i;
				this.DvWriteHistory.Columns["TARGETNAME"].Width = 90;
				i++;

				// The date and time of each entry come from sdate and stime, the same fields the
				// period filter and the sort use.
				this.DvWriteHistory.Columns["SDATE"].HeaderText = "작업일";
				this.DvWriteHistory.Columns["SDATE"].Visible = true;
				this.DvWriteHistory.Columns["SDATE"].DisplayIndex = i;
				this.DvWriteHistory.Columns["SDATE"].Width = 90;
				i++;

				this.DvWriteHistory.Columns["STIME"].HeaderText = "작업시간";
				this.DvWriteHistory.Columns["STIME"].Visible = true;
				this.DvWriteHistory.Columns["STIME"].DisplayIndex = i;
				this.DvWriteHistory.Columns["STIME"].Width = 90;
				i++;

				this.DvWriteHistory.Columns["MYUSERNAME"].HeaderText = "사용자";
				this.DvWriteHistory.Columns["MYUSERNAME"].Visible = true;
				this.DvWriteHistory.Columns["MYUSERNAME"].DisplayIndex = i;
				this.DvWriteHistory.Columns["MYUSERNAME"].Width = 100;
				i++;

				this.DvWriteHistory.Columns["CONTENT"].HeaderText = "작업내용";
				this.DvWriteHistory.Columns["CONTENT"].Visible = true;
				this.DvWriteHistory.Columns["CONTENT"].DisplayIndex = i;
				this.DvWriteHistory.Columns["CONTENT"].Width = 1000;
				i++;
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
				return;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Exports the change log shown in the lower grid for the selected district.
		/// </summary>
		private void btnExcel1_Click(object sender, EventArgs e)
		{
			try
			{
				// The grid is empty until a district row has been selected and its log has rows.
				// In that case the method returns without exporting or logging.
				if (DvWriteHistory.Rows.Count == 0)
					return;

				// Example: 5 log rows give [엑셀출력진입][건수:5], the only entry written for this export.
				String s = "[엑셀출력진입][건수:" + DvWriteHistory.Rows.Count.ToString() + "]";

				IxveNix.Win.DimodeUtils.DimodeExcel g_excel = new IxveNix.Win.DimodeUtils.DimodeExcel();

				g_excel.ShowExcel(DvWriteHistory);
				// Unlike the main Excel export, only the row count is logged here, not the query.
				g_excel.WriteHistory(s.ToString(), this.Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
				return;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Releases the components container, then lets the base form dispose its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form 디자이너에서 생성한 코드

		/// <summary>
		/// Creates, places and wires every control. Load, the grid's SelectionChanged, the period
		/// list's SelectedIndexChanged, the year box's SelectedIndexChanged and Leave, and each
		/// button's Click are hooked here. The 강남 and 서초 grids, their Excel buttons and the radio
		/// panel all start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
			this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
			this.DvHistoryState = new IxveNix.Win.Controls.DimodeDataGridView();
			this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
			this.dimodePanel3 = new IxveNix.Win.Controls.DimodePanel();
			this.radioAll = new IxveNix.Win.Controls.DimodeRadioButton();
			this.radioSeo = new IxveNix.Win.Controls.DimodeRadioButton();
			this.radioGang = new IxveNix.Win.Controls.DimodeRadioButton();
			this.btnExcelS = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnExcelG = new IxveNix.Win.Controls.DimodeFlatButton();
			this.DvHistoryStateSeo = new IxveNix.Win.Controls.DimodeDataGridView();
			this.DvHistoryStateGang = new IxveNix.Win.Controls.DimodeDataGridView();
			this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
			this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
			this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
			this.btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
			this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
			this.cboMonth = new IxveNix.Win.Controls.DimodeComboBox();
			this.timeStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
			this.timeEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
			this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
			this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
			this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
			this.dimodeTableLayoutPanelCv = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
			this.DvWriteHistory = new IxveNix.Win.Controls.DimodeDataGridView();
			this.panelCv = new IxveNix.Win.Controls.DimodePanel();
			this.btnExcel1 = new IxveNix.Win.Controls.DimodeFlatButton();
			this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeTableLayoutPanel1.SuspendLayout();
			this.dimodePanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DvHistoryState)).BeginInit();
			this.dimodePanel1.SuspendLayout();
			this.dimodePanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DvHistoryStateSeo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DvHistoryStateGang)).BeginInit();
			this.dimodeTableLayoutPanelCv.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DvWriteHistory)).BeginInit();
			this.panelCv.SuspendLayout();
			this.SuspendLayout();
			// 
			// dimodeGroupBoxFill1
			// 
			this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1167, 793);
			// 
			// dimodeTableLayoutPanel1
			// 
			this.dimodeTableLayoutPanel1.BackColor = System.Drawing.Color.White;
			this.dimodeTableLayoutPanel1.ColumnCount = 1;
			this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel2, 0, 1);
			this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel1, 0, 0);
			this.dimodeTableLayoutPanel1.Controls.Add(this.dimodeTableLayoutPanelCv, 0, 2);
			this.dimodeTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
			this.dimodeTableLayoutPanel1.RowCount = 3;
			this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
			this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(1167, 793);
			this.dimodeTableLayoutPanel1.TabIndex = 270;
			// 
			// dimodePanel2
			// 
			this.dimodePanel2.Controls.Add(this.DvHistoryState);
			this.dimodePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dimodePanel2.Location = new System.Drawing.Point(3, 143);
			this.dimodePanel2.Name = "dimodePanel2";
			this.dimodePanel2.Size = new System.Drawing.Size(1161, 320);
			this.dimodePanel2.TabIndex = 269;
			// 
			// DvHistoryState
			// 
			this.DvHistoryState.AllowUserToAddRows = false;
			this.DvHistoryState.AllowUserToDeleteRows = false;
			this.DvHistoryState.AllowUserToResizeRows = false;
			this.DvHistoryState.BackgroundColor = System.Drawing.Color.GhostWhite;
			this.DvHistoryState.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DvHistoryState.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.DvHistoryState.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DvHistoryState.ContextUse_Excel = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DvHistoryState.DefaultCellStyle = dataGridViewCellStyle2;
			this.DvHistoryState.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DvHistoryState.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.DvHistoryState.Location = new System.Drawing.Point(0, 0);
			this.DvHistoryState.Margin = new System.Windows.Forms.Padding(2);
			this.DvHistoryState.MultiSelect = false;
			this.DvHistoryState.Name = "DvHistoryState";
			this.DvHistoryState.ReadOnly = true;
			this.DvHistoryState.RowHeadersVisible = false;
			this.DvHistoryState.RowTemplate.Height = 23;
			this.DvHistoryState.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DvHistoryState.Size = new System.Drawing.Size(1161, 320);
			this.DvHistoryState.StandardTab = true;
			this.DvHistoryState.TabIndex = 263;
			this.DvHistoryState.TabStop = false;
			this.DvHistoryState.SelectionChanged += new System.EventHandler(this.DvHistoryState_SelectionChanged);
			// 
			// dimodePanel1
			// 
			this.dimodePanel1.BackColor = System.Drawing.Color.White;
			this.dimodePanel1.Controls.Add(this.dimodePanel3);
			this.dimodePanel1.Controls.Add(this.btnExcelS);
			this.dimodePanel1.Controls.Add(this.btnExcelG);
			this.dimodePanel1.Controls.Add(this.DvHistoryStateSeo);
			this.dimodePanel1.Controls.Add(this.DvHistoryStateGang);
			this.dimodePanel1.Controls.Add(this.dimodeLabel4);
			this.dimodePanel1.Controls.Add(this.txtTitle);
			this.dimodePanel1.Controls.Add(this.chkPreview);
			this.dimodePanel1.Controls.Add(this.btn_Preview);
			this.dimodePanel1.Controls.Add(this.btnPrint);
			this.dimodePanel1.Controls.Add(this.btnClear);
			this.dimodePanel1.Controls.Add(this.dimodeLabel1);
			this.dimodePanel1.Controls.Add(this.cboMonth);
			this.dimodePanel1.Controls.Add(this.timeStart);
			this.dimodePanel1.Controls.Add(this.timeEnd);
			this.dimodePanel1.Controls.Add(this.dimodeLabel17);
			this.dimodePanel1.Controls.Add(this.cboYear);
			this.dimodePanel1.Controls.Add(this.btnExcel);
			this.dimodePanel1.Controls.Add(this.btnClose);
			this.dimodePanel1.Controls.Add(this.btnSearch);
			this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dimodePanel1.Location = new System.Drawing.Point(3, 3);
			this.dimodePanel1.Name = "dimodePanel1";
			this.dimodePanel1.Size = new System.Drawing.Size(1161, 134);
			this.dimodePanel1.TabIndex = 268;
			// 
			// dimodePanel3
			// 
			this.dimodePanel3.Controls.Add(this.radioAll);
			this.dimodePanel3.Controls.Add(this.radioSeo);
			this.dimodePanel3.Controls.Add(this.radioGang);
			this.dimodePanel3.Location = new System.Drawing.Point(503, 22);
			this.dimodePanel3.Name = "dimodePanel3";
			this.dimodePanel3.Size = new System.Drawing.Size(200, 29);
			this.dimodePanel3.TabIndex = 635;
			this.dimodePanel3.Visible = false;
			// 
			// radioAll
			// 
			this.radioAll.AutoSize = true;
			this.radioAll.BackColor = System.Drawing.Color.Transparent;
			this.radioAll.Checked = true;
			this.radioAll.Location = new System.Drawing.Point(7, 8);
			this.radioAll.Name = "radioAll";
			this.radioAll.Size = new System.Drawing.Size(47, 16);
			this.radioAll.TabIndex = 630;
			this.radioAll.TabStop = true;
			this.radioAll.Text = "전체";
			this.radioAll.UseVisualStyleBackColor = true;
			// 
			// radioSeo
			// 
			this.radioSeo.AutoSize = true;
			this.radioSeo.BackColor = System.Drawing.Color.Transparent;
			this.radioSeo.Location = new System.Drawing.Point(112, 8);
			this.radioSeo.Name = "radioSeo";
			this.radioSeo.Size = new System.Drawing.Size(47, 16);
			this.radioSeo.TabIndex = 632;
			this.radioSeo.Text = "서초";
			this.radioSeo.UseVisualStyleBackColor = true;
			// 
			// radioGang
			// 
			this.radioGang.AutoSize = true;
			this.radioGang.BackColor = System.Drawing.Color.Transparent;
			this.radioGang.Location = new System.Drawing.Point(59, 8);
			this.radioGang.Name = "radioGang";
			this.radioGang.Size = new System.Drawing.Size(47, 16);
			this.radioGang.TabIndex = 631;
			this.radioGang.Text = "강남";
			this.radioGang.UseVisualStyleBackColor = true;
			// 
			// btnExcelS
			// 
			this.btnExcelS.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
			this.btnExcelS.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
			this.btnExcelS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExcelS.ForeColor = System.Drawing.Color.White;
			this.btnExcelS.Location = new System.Drawing.Point(317, 111);
			this.btnExcelS.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.btnExcelS.Name = "btnExcelS";
			this.btnExcelS.Size = new System.Drawing.Size(85, 26);
			this.btnExcelS.TabIndex = 625;
			this.btnExcelS.Text = "엑셀(서초)";
			this.btnExcelS.UseVisualStyleBackColor = false;
			this.btnExcelS.Visible = false;
			this.btnExcelS.Click += new System.EventHandler(this.btnExcelS_Click);
			// 
			// btnExcelG
			// 
			this.btnExcelG.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
			this.btnExcelG.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
			this.btnExcelG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExcelG.ForeColor = System.Drawing.Color.White;
			this.btnExcelG.Location = new System.Drawing.Point(317, 82);
			this.btnExcelG.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.btnExcelG.Name = "btnExcelG";
			this.btnExcelG.Size = new System.Drawing.Size(85, 26);
			this.btnExcelG.TabIndex = 624;
			this.btnExcelG.Text = "엑셀(강남)";
			this.btnExcelG.UseVisualStyleBackColor = false;
			this.btnExcelG.Visible = false;
			this.btnExcelG.Click += new System.EventHandler(this.btnExcelG_Click);
			// 
			// DvHistoryStateSeo
			// 
			this.DvHistoryStateSeo.AllowUserToAddRows = false;
			this.DvHistoryStateSeo.AllowUserToDeleteRows = false;
			this.DvHistoryStateSeo.AllowUserToResizeRows = false;
			this.DvHistoryStateSeo.BackgroundColor = System.Drawing.Color.GhostWhite;
			this.DvHistoryStateSeo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DvHistoryStateSeo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.DvHistoryStateSeo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DvHistoryStateSeo.ContextUse_Excel = false;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DvHistoryStateSeo.DefaultCellStyle = dataGridViewCellStyle4;
			this.DvHistoryStateSeo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.DvHistoryStateSeo.Location = new System.Drawing.Point(886, 1);
			this.DvHistoryStateSeo.Margin = new System.Windows.Forms.Padding(2);
			this.DvHistoryStateSeo.MultiSelect = false;
			this.DvHistoryStateSeo.Name = "DvHistoryStateSeo";
			this.DvHistoryStateSeo.ReadOnly = true;
			this.DvHistoryStateSeo.RowHeadersVisible = false;
			this.DvHistoryStateSeo.RowTemplate.Height = 23;
			this.DvHistoryStateSeo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DvHistoryStateSeo.Size = new System.Drawing.Size(98, 138);
			this.DvHistoryStateSeo.StandardTab = true;
			this.DvHistoryStateSeo.TabIndex = 623;
			this.DvHistoryStateSeo.TabStop = false;
			this.DvHistoryStateSeo.Visible = false;
			// 
			// DvHistoryStateGang
			// 
			this.DvHistoryStateGang.AllowUserToAddRows = false;
			this.DvHistoryStateGang.AllowUserToDeleteRows = false;
			this.DvHistoryStateGang.AllowUserToResizeRows = false;
			this.DvHistoryStateGang.BackgroundColor = System.Drawing.Color.GhostWhite;
			this.DvHistoryStateGang.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DvHistoryStateGang.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.DvHistoryStateGang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DvHistoryStateGang.ContextUse_Excel = false;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DvHistoryStateGang.DefaultCellStyle = dataGridViewCellStyle6;
			this.DvHistoryStateGang.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.DvHistoryStateGang.Location = new System.Drawing.Point(930, 1);
			this.DvHistoryStateGang.Margin = new System.Windows.Forms.Padding(2);
			this.DvHistoryStateGang.MultiSelect = false;
			this.DvHistoryStateGang.Name = "DvHistoryStateGang";
			this.DvHistoryStateGang.ReadOnly = true;
			this.DvHistoryStateGang.RowHeadersVisible = false;
			this.DvHistoryStateGang.RowTemplate.Height = 23;
			this.DvHistoryStateGang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DvHistoryStateGang.Size = new System.Drawing.Size(98, 138);
			this.DvHistoryStateGang.StandardTab = true;
			this.DvHistoryStateGang.TabIndex = 622;
			this.DvHistoryStateGang.TabStop = false;
			this.DvHistoryStateGang.Visible = false;
			// 
			// dimodeLabel4
			// 
			this.dimodeLabel4.AutoSize = true;
			this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dimodeLabel4.ForeColor = System.Drawing.Color.Black;
			this.dimodeLabel4.Location = new System.Drawing.Point(412, 90);
			this.dimodeLabel4.Name = "dimodeLabel4";
			this.dimodeLabel4.Size = new System.Drawing.Size(70, 12);
			this.dimodeLabel4.TabIndex = 621;
			this.dimodeLabel4.Text = "인쇄타이틀";
			this.dimodeLabel4.UseCustomBorder = false;
			// 
			// txtTitle
			// 
			this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
			this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTitle.Location = new System.Drawing.Point(486, 87);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(378, 21);
			this.txtTitle.TabIndex = 620;
			this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
			// 
			// chkPreview
			// 
			this.chkPreview.AutoSize = true;
			this.chkPreview.BackColor = System.Drawing.Color.Transparent;
			this.chkPreview.Checked = true;
			this.chkPreview.CheckedByStar = "*";
			this.chkPreview.CheckedByYN = "Y";
			this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPreview.Location = new System.Drawing.Point(414, 35);
			this.chkPreview.Name = "chkPreview";
			this.chkPreview.Size = new System.Drawing.Size(60, 16);
			this.chkPreview.TabIndex = 374;
			this.chkPreview.Text = "창유지";
			this.chkPreview.UseVisualStyleBackColor = true;
			// 
			// btn_Preview
			// 
			this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
			this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Preview;
			this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
			this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Preview.Font = new System.Drawing.Font("돋움", 9F);
			this.btn_Preview.ForeColor = System.Drawing.Color.Transparent;
			this.btn_Preview.Location = new System.Drawing.Point(410, 53);
			this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.btn_Preview.Name = "btn_Preview";
			this.btn_Preview.Size = new System.Drawing.Size(85, 26);
			this.btn_Preview.TabIndex = 278;
			this.btn_Preview.Text = "미리보기";
			this.btn_Preview.UseVisualStyleBackColor = false;
			this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
			this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
			this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
			this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrint.Font = new System.Drawing.Font("돋움", 9F);
			this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
			this.btnPrint.Location = new System.Drawing.Point(503, 53);
			this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(85, 26);
			this.btnPrint.TabIndex = 277;
			this.btnPrint.Text = "인쇄(&P)";
			this.btnPrint.UseVisualStyleBackColor = false;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnClear
			// 
			this.btnClear.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
			this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
			this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
			this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
			this.btnClear.ForeColor = System.Drawing.Color.Transparent;
			this.btnClear.Location = new System.Drawing.Point(224, 53);
			this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(85, 26);
			this.btnClear.TabIndex = 276;
			this.btnClear.Text = "조건지움";
			this.btnClear.UseVisualStyleBackColor = false;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// dimodeLabel1
			// 
			this.dimodeLabel1.AutoSize = true;
			this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel1.Location = new System.Drawing.Point(234, 13);
			this.dimodeLabel1.Name = "dimodeLabel1";
			this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
			this.dimodeLabel1.TabIndex = 274;
			this.dimodeLabel1.Text = "기간";
			this.dimodeLabel1.UseCustomBorder = false;
			// 
			// cboMonth
			// 
			this.cboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboMonth.FormattingEnabled = true;
			this.cboMonth.Location = new System.Drawing.Point(132, 9);
			this.cboMonth.Name = "cboMonth";
			this.cboMonth.Size = new System.Drawing.Size(88, 20);
			this.cboMonth.TabIndex = 271;
			this.cboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
			// 
			// timeStart
			// 
			this.timeStart.CustomFormat = "yyyy'-'MM'-'dd";
			this.timeStart.Enabled = false;
			this.timeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.timeStart.Location = new System.Drawing.Point(269, 9);
			this.timeStart.Name = "timeStart";
			this.timeStart.Size = new System.Drawing.Size(88, 21);
			this.timeStart.TabIndex = 272;
			this.timeStart.TabStop = false;
			this.timeStart.Value = "2007-12-03";
			// 
			// timeEnd
			// 
			this.timeEnd.CustomFormat = "yyyy'-'MM'-'dd";
			this.timeEnd.Enabled = false;
			this.timeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.timeEnd.Location = new System.Drawing.Point(371, 9);
			this.timeEnd.Name = "timeEnd";
			this.timeEnd.Size = new System.Drawing.Size(88, 21);
			this.timeEnd.TabIndex = 273;
			this.timeEnd.TabStop = false;
			this.timeEnd.Value = "2007-12-03";
			// 
			// dimodeLabel17
			// 
			this.dimodeLabel17.AutoSize = true;
			this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel17.Location = new System.Drawing.Point(357, 13);
			this.dimodeLabel17.Name = "dimodeLabel17";
			this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
			this.dimodeLabel17.TabIndex = 275;
			this.dimodeLabel17.Text = "~";
			this.dimodeLabel17.UseCustomBorder = false;
			// 
			// cboYear
			// 
			this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboYear.FormattingEnabled = true;
			this.cboYear.Location = new System.Drawing.Point(38, 9);
			this.cboYear.Name = "cboYear";
			this.cboYear.Size = new System.Drawing.Size(88, 20);
			this.cboYear.TabIndex = 18;
			this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
			this.cboYear.Leave += new System.EventHandler(this.cboYear_Leave);
			// 
			// btnExcel
			// 
			this.btnExcel.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
			this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
			this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExcel.ForeColor = System.Drawing.Color.White;
			this.btnExcel.Location = new System.Drawing.Point(317, 53);
			this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.btnExcel.Name = "btnExcel";
			this.btnExcel.Size = new System.Drawing.Size(85, 26);
			this.btnExcel.TabIndex = 12;
			this.btnExcel.Text = "엑셀(&E)";
			this.btnExcel.UseVisualStyleBackColor = false;
			this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
			this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
			this.btnClose.ForeColor = System.Drawing.Color.Transparent;
			this.btnClose.Location = new System.Drawing.Point(596, 53);
			this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(85, 26);
			this.btnClose.TabIndex = 17;
			this.btnClose.Text = "닫기(&X)";
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnSearch
			// 
			this.btnSearch.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
			this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
			this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
			this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
			this.btnSearch.ForeColor = System.Drawing.Color.White;
			this.btnSearch.Location = new System.Drawing.Point(131, 53);
			this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(85, 26);
			this.btnSearch.TabIndex = 11;
			this.btnSearch.Text = "검색(&S)";
			this.btnSearch.UseVisualStyleBackColor = false;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// dimodeTableLayoutPanelCv
			// 
			this.dimodeTableLayoutPanelCv.ColumnCount = 2;
			this.dimodeTableLayoutPanelCv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.dimodeTableLayoutPanelCv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.dimodeTableLayoutPanelCv.Controls.Add(this.DvWriteHistory, 1, 0);
			this.dimodeTableLayoutPanelCv.Controls.Add(this.panelCv, 0, 0);
			this.dimodeTableLayoutPanelCv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dimodeTableLayoutPanelCv.Location = new System.Drawing.Point(3, 469);
			this.dimodeTableLayoutPanelCv.Name = "dimodeTableLayoutPanelCv";
			this.dimodeTableLayoutPanelCv.RowCount = 1;
			this.dimodeTableLayoutPanelCv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.dimodeTableLayoutPanelCv.Size = new System.Drawing.Size(1161, 321);
			this.dimodeTableLayoutPanelCv.TabIndex = 270;
			// 
			// DvWriteHistory
			// 
			this.DvWriteHistory.AllowUserToAddRows = false;
			this.DvWriteHistory.AllowUserToDeleteRows = false;
			this.DvWriteHistory.AllowUserToResizeRows = false;
			this.DvWriteHistory.BackgroundColor = System.Drawing.Color.GhostWhite;
			this.DvWriteHistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DvWriteHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.DvWriteHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DvWriteHistory.ContextUse_Excel = false;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DvWriteHistory.DefaultCellStyle = dataGridViewCellStyle8;
			this.DvWriteHistory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DvWriteHistory.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.DvWriteHistory.Location = new System.Drawing.Point(102, 2);
			this.DvWriteHistory.Margin = new System.Windows.Forms.Padding(2);
			this.DvWriteHistory.MultiSelect = false;
			this.DvWriteHistory.Name = "DvWriteHistory";
			this.DvWriteHistory.ReadOnly = true;
			this.DvWriteHistory.RowHeadersVisible = false;
			this.DvWriteHistory.RowTemplate.Height = 23;
			this.DvWriteHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DvWriteHistory.Size = new System.Drawing.Size(1057, 317);
			this.DvWriteHistory.StandardTab = true;
			this.DvWriteHistory.TabIndex = 264;
			this.DvWriteHistory.TabStop = false;
			// 
			// panelCv
			// 
			this.panelCv.Controls.Add(this.btnExcel1);
			this.panelCv.Controls.Add(this.dimodeLabel2);
			this.panelCv.Location = new System.Drawing.Point(3, 3);
			this.panelCv.Name = "panelCv";
			this.panelCv.Size = new System.Drawing.Size(94, 301);
			this.panelCv.TabIndex = 0;
			// 
			// btnExcel1
			// 
			this.btnExcel1.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
			this.btnExcel1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
			this.btnExcel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExcel1.ForeColor = System.Drawing.Color.White;
			this.btnExcel1.Location = new System.Drawing.Point(8, 35);
			this.btnExcel1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.btnExcel1.Name = "btnExcel1";
			this.btnExcel1.Size = new System.Drawing.Size(73, 26);
			this.btnExcel1.TabIndex = 258;
			this.btnExcel1.Text = "엑셀";
			this.btnExcel1.UseVisualStyleBackColor = false;
			this.btnExcel1.Click += new System.EventHandler(this.btnExcel1_Click);
			// 
			// dimodeLabel2
			// 
			this.dimodeLabel2.AutoSize = true;
			this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel2.Location = new System.Drawing.Point(4, 12);
			this.dimodeLabel2.Name = "dimodeLabel2";
			this.dimodeLabel2.Size = new System.Drawing.Size(87, 12);
			this.dimodeLabel2.TabIndex = 248;
			this.dimodeLabel2.Text = "작업내역(로그)";
			this.dimodeLabel2.UseCustomBorder = false;
			// 
			// 교세월보제직현황
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1167, 793);
			this.Controls.Add(this.dimodeTableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "교세월보제직현황";
			this.Text = "교세월보제직현황";
			this.Load += new System.EventHandler(this.교세월보기본설정_Load);
			this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
			this.Controls.SetChildIndex(this.dimodeTableLayoutPanel1, 0);
			this.dimodeTableLayoutPanel1.ResumeLayout(false);
			this.dimodePanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DvHistoryState)).EndInit();
			this.dimodePanel1.ResumeLayout(false);
			this.dimodePanel1.PerformLayout();
			this.dimodePanel3.ResumeLayout(false);
			this.dimodePanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DvHistoryStateSeo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DvHistoryStateGang)).EndInit();
			this.dimodeTableLayoutPanelCv.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DvWriteHistory)).EndInit();
			this.panelCv.ResumeLayout(false);
			this.panelCv.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
