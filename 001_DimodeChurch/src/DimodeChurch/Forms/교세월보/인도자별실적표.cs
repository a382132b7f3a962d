/*
 * Builds a yearly report that ranks rows of P named as LEADERID by how many active rows name them,
 * counted per month from 1 January to a chosen end date. The year and month combos set the
 * read-only start and end dates and the print title. btnSearch then runs DataSearch1 for member
 * counts, DataSearch2 for household counts and DataSearch3 for a combined member-and-household
 * table. Each search splices the year and end date into SQL text, binds the result to grids, and
 * keeps its SQL in _lastQry1 or _lastQry2 for the Excel history log. Printing copies the hidden
 * DvHistoryState2 grid row by row into _printTable and hands it to a report window, so a search
 * must run before preview or print.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using DimodeChurch.Forms.공통;
using static IxveNix.Win.Constants;
using IxveNix.Win;
using System.Data;
using System.Text;
using IxveNix.Win.DimodeUtils;
using System.Collections;
using System.ComponentModel;

namespace DimodeChurch.Forms.교세월보
{
    /// <summary>
    /// The form's state lives in its controls and in three fields: two query strings and the print
    /// table. Every handler wraps its work in try/catch and reports errors through the base form's
    /// DisplayError rather than rethrowing. getCount_ChMonth is the one exception.
    /// </summary>
    public class 인도자별실적표 : DimodeBaseSDI
    {
        /// <summary>
        /// InitializeComponent creates every control and wires the Load, Click, Leave and
        /// SelectedIndexChanged handlers. Until it has run, none of the methods below has controls
        /// to work on.
        /// </summary>
        public 인도자별실적표()
        {
            InitializeComponent();
        }

        // 조회된 쿼리 문장(엑셀 로그기록) - 출력 쿼리.
        private string _lastQry1 = string.Empty;
        /// <summary>
        /// _lastQry1 is written by DataSearch1 and then overwritten by DataSearch3, and
        /// btnExcel_Click logs it. _lastQry2 is written only by DataSearch2, and btnExcel1_Click
        /// logs it.
        /// </summary>
        private string _lastQry2 = string.Empty;

        // 리포트(FR) 출력을 위해서...
        private System.Data.DataTable _printTable = null;

        /// <summary>
        /// Load runs once, before the form is first shown. It decides whether the district choice
        /// is visible, fills the two combos, and selects the current month, which cascades into the
        /// date range and the title. An exception at any step skips the steps after it, but it is
        /// reported and the form still opens.
        /// </summary>
        private void 인도자실적표_Load(object sender, EventArgs e)
        {
            try
            {
                // The district radio buttons are shown only for this environment. Elsewhere they
                // stay hidden, and radioAll, checked in the designer, keeps every query unfiltered
                // by district.
                if (StDf.C_ENV.Trim().ToLower().Equals("prilabex"))
                {
                    // 강남, 서초 일 경우만 - 2014.09.03
                    radioAll.Visible = true;
                    radioGang.Visible = true;
                    radioSeo.Visible = true;
                }

                // Years are filled before the month is selected, because selecting a month raises
                // cboMonth_SelectedIndexChanged, which reads cboYear.Text.
                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref cboYear);
                // The period handlers map list positions to date ranges by index. If this list
                // gains, loses or reorders an item, cboYear_Leave and
                // cboMonth_SelectedIndexChanged compute a different period for the same selection.
                IxveNix.Win.DimodeUtils.DefineLists.FillBungiType2(ref cboMonth);

                // 현재 달로 Setting...
                string curMonth = DimodeDate.GetMonthType3();
                // Converting the month to an int drops the leading zero to match the list text:
                // "09" becomes 9, which becomes "9월". Setting SelectedItem raises
                // SelectedIndexChanged, which fills the date range and the title.
                cboMonth.SelectedItem = System.Convert.ToInt32(curMonth) + "월";

                FillComboBox();

                ArrayList analList = new ArrayList();
            }
            catch (Exception ex)
            {
                // The form's Name is passed as the source, so the reported error identifies this
                // screen.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void FillComboBox()
        {
            try
            {
            }
            finally
            { }
        }
        /// <summary>
        /// Changing only the year does not raise cboMonth's SelectedIndexChanged, so the date range
        /// is recomputed when the year box loses focus. The index-to-period mapping here must stay
        /// identical to the one in cboMonth_SelectedIndexChanged.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            // Leave fires whenever focus moves off cboYear, even if the year did not change.
            // Recomputing the range at that point is harmless, because the same year and month
            // give the same dates.
            try
            {
                // Items 0 to 11 are taken to be single months with text like "3월". Items 12 to 18
                // are fixed periods that always start on 1 January: 12 ends 31 March, 13 ends 30
                // June, 14 ends 30 September, 15 ends 31 December, 16 ends 30 June, and 17 and 18
                // end 31 December.
                if (cboMonth.SelectedIndex == 12)
                {
                    // The picker's Value is assigned as text. The text must follow the control's
                    // yyyy-MM-dd custom format, because the searches later read the month back
                    // from fixed positions in timeEnd.Value.
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString()
                        + "-03-31";
                }
                else if (cboMonth.SelectedIndex == 13)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString()
                        + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 14)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString()
                        + "-09-30";
                }
                else if (cboMonth.SelectedIndex == 15)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString()
                        + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 16)
                {
                    // Index 16 sets the same dates as index 13, and indexes 17 and 18 set the same
                    // dates as 15. The searches therefore run identical queries for either choice
                    // in each pair.
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString()
                        + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 17)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString()
                        + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 18)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString()
                        + "-12-31";
                }
                else
                {
                    // For a single month the range runs from 1 January to the last day of that
                    // month. DaysInMonth accounts for leap years, so "2월" in 2024 ends on day 29.
                    // A year or month text that is not a number throws here and is reported
                    // through DisplayError.
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    // The end date is assembled from the year, the month digits with 월 removed,
                    // and the last day of that month. For year 2024 and "9월", the parts are 2024,
                    // 9 and 30.
                    timeEnd.Value = cboYear.Text.ToString()
                        + "-" + cboMonth.Text.ToString().Replace("월", "")
                        + "-" + System.DateTime.DaysInMonth(int.Parse(cboYear.Text.ToString().ToString()), int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
                }

                // The title is rebuilt whenever the period changes. The user can still edit it,
                // and the report uses whatever it holds when printing.
                txtTitle.Text = cboYear.Text + "년 인도자별 실적표";
            }
            catch (Exception ex)
            {
                // A failure here leaves timeStart, timeEnd and txtTitle holding whatever they held
                // before.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// This uses the same mapping as cboYear_Leave, and it also runs during Load when the
        /// current month is selected.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when code sets SelectedItem, so Load reaches this
            // handler without any user action.
            try
            {
                // Indexes 12 to 18 are fixed periods ending 31 March, 30 June, 30 September or 31
                // December. Any other index is treated as a single month whose number is parsed
                // from the item text.
                if (cboMonth.SelectedIndex == 12)
                {
                    // During Load this reads cboYear.Text exactly as FillYears left it. The
                    // single-month branch parses that text as an int, so a combo with no year
                    // selected makes the branch throw, and the error is reported.
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString()
                        + "-03-31";
                }
                else if (cboMonth.SelectedIndex == 13)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString()
                        + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 14)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString()
                        + "-09-30";
                }
                else if (cboMonth.SelectedIndex == 15)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString()
                        + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 16)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString()
                        + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 17)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString()
                        + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 18)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString()
                        + "-12-31";
                }
                else
                {
                    // This branch builds the end date the same way as in cboYear_Leave. A change
                    // to the period rules must be made in both handlers, or changing the year and
                    // changing the month will give different ranges.
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString()
                        + "-" + cboMonth.Text.ToString().Replace("월", "")
                        + "-" + System.DateTime.DaysInMonth(int.Parse(cboYear.Text.ToString().ToString()), int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
                }

                // Because the title is rebuilt here, any text the user typed into txtTitle is lost
                // when the month changes.
                txtTitle.Text = cboYear.Text + "년 인도자별 실적표";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Close is the only thing this handler does. Anything that must happen on exit has
                // to live in the form's closing path, not here.
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Each DataSearch method catches and reports its own exceptions. A failure in
                // DataSearch1 therefore does not stop DataSearch2 or DataSearch3 from running, and
                // the grids can end up showing results from different searches.
                DataSearch1();
                // DataSearch2 fills only the household grid. Its result does not feed the print
                // path, which reads DvHistoryState2 from DataSearch3.
                DataSearch2();
                // The three searches run in this order. DataSearch3 runs last, so its query is the
                // one left in _lastQry1, and its bindings of the 강남 and 서초 grids replace those
                // made by DataSearch1.
                DataSearch3();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// This doubles single quotes so a value can sit inside a SQL string literal: "O'Neil"
        /// becomes "O''Neil". A null value becomes an empty string.
        /// </summary>
        private string SqlText(string value)
        {
            // Every value spliced into SQL text in this form passes through here: the year, the
            // end date and the yearmonth argument of getCount_ChMonth. No other escaping is
            // applied to them.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// This ranks leaders by how many active members they brought in from 1 January through the
        /// end date, with one column per month plus a total. Each registered member counts once.
        /// </summary>
        private void DataSearch1()
        {
            try
            {
                // The number of month columns comes from the month part of timeEnd. For example,
                // "2024-09-30" gives 9, producing columns 1월 through 9월. This requires
                // timeEnd.Value to come back in yyyy-MM-dd form.
                int endmonth = System.Convert.ToInt32(timeEnd.Value.Substring(5, 2).GetZero());
                // month is reassigned on every loop pass before it is read. It carries no value
                // from one column to the next.
                string month = "";
                // The start of every range in the SQL is built from this year plus "-01-01", not
                // read from timeStart. The count window therefore begins on 1 January of the
                // selected year, whatever timeStart shows.
                string year = SqlText(cboYear.Text);
                // endDay is the only upper bound that reaches SQL. It caps both the PP sub-query
                // and the total column.
                string endDay = SqlText(timeEnd.Value);
                // One builder holds the whole statement. The two mode checks below test for
                // different values of the same setting, so at most one of them appends to it.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // Settings "1" and "2" build the same query and differ only in the captions given
                // to RANGE and RANGE1. When the setting is neither, nothing is built here and the
                // grids keep their previous data.
                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    // The rank repeats the full SUM expression instead of naming [합계], because SQL
                    // Server does not allow an alias to be used inside an OVER clause of the same
                    // SELECT. ROW_NUMBER gives tied leaders distinct consecutive ranks, so equal
                    // totals still get 1, 2, 3.
                    sb.AppendLine("SELECT ROW_NUMBER() OVER (ORDER BY ISNULL(SUM(CASE WHEN ISNULL(PP.REGDAY,'') BETWEEN '" + year + "-01-01' AND '" + endDay + "' THEN 1 END),0) DESC) [순위]");
                    // The aliases become the grid's column headers. In this mode [교구] is P.RANGE,
                    // which the 강남 and 서초 row filters further down test.
                    sb.AppendLine("    , P.NAME as [이름], P.CVNAME as [직분], P.BIRTH as [생년월일], P.RANGE as [교구], P.RANGE1 as [구역] ");
                    // One column is emitted per month up to endmonth. An end date of "2024-03-31"
                    // gives endmonth 3 and the columns 1월, 2월 and 3월 before 합계.
                    for (int i = 1; i <= endmonth; i++)
                    {
                        // The zero keeps the bounds comparable as text. Stored text like
                        // '2024-09-15' sorts below an unpadded bound '2024-9-01', so without the
                        // zero September would match nothing.
                        if (i <= 9)
                        {
                            month = "0" + System.Convert.ToString(i);
                        }
                        else
                        {
                            month = System.Convert.ToString(i);
                        }
                        // Each month runs from day 01 to day 31 whatever its real length. Against
                        // 'yyyy-MM-dd' text this still covers the whole month: '2024-02-01' to
                        // '2024-02-31' takes every February day. THEN 1 with no ELSE yields NULL,
                        // which SUM skips, and ISNULL turns a month with no match into 0.
                        sb.AppendLine("    , ISNULL(SUM(CASE WHEN ISNULL(PP.REGDAY,'') BETWEEN '" + year + "-" + month + "-01' AND '" + year + "-" + month + "-31' THEN 1 END),0) AS [" + i + "월]");
                    }
                    // Every month column ends on day 31, while the total ends on endDay. Both
                    // combo handlers set endDay to the last day of the end month, so 합계 equals the
                    // sum of the month columns.
                    sb.AppendLine("    , ISNULL(SUM(CASE WHEN ISNULL(PP.REGDAY,'') BETWEEN '" + year + "-01-01' AND '" + endDay + "' THEN 1 END),0) AS [합계]");
                    // PP has one row per active member with a leader (LEADERID >= 1) registered
                    // from 1 January through endDay. Joining on P.ID gives each leader one row per
                    // member brought in. The join is inner, so a leader who brought nobody in
                    // during the period does not appear at all.
                    sb.AppendLine("FROM P JOIN (SELECT LEADERID, REGDAY FROM P WHERE LEADERID >= 1 AND REGDAY BETWEEN '" + year + "-01-01' AND '" + endDay + "' AND STATE = 'A') PP ");
                    // Before grouping, each leader row of P appears once for every matching PP
                    // row. That repetition is what SUM(... THEN 1 ...) counts.
                    sb.AppendLine("ON P.ID = PP.LEADERID ");
                    // Both the leader (here) and the member (inside PP) must have STATE 'A' to be
                    // counted.
                    sb.AppendLine("WHERE P.STATE = 'A' ");
                    // RANGE is not qualified, but PP exposes only LEADERID and REGDAY, so it
                    // resolves to the leader's P.RANGE. The filter is an exact match on the
                    // leader's district, not the member's.
                    if (radioGang.Checked)
                        sb.AppendLine(" AND RANGE = '강남' ");
                    else if (radioSeo.Checked)
                        sb.AppendLine(" AND RANGE = '서초' ");
                    // P.ID is part of the grouping, so two leaders who share name, 직분, birth date
                    // and district still come out as separate rows.
                    sb.AppendLine("GROUP BY P.ID, P.NAME, P.CVNAME, P.BIRTH, P.RANGE, P.RANGE1 ");
                    // ORDER BY may use the [순위] alias from the SELECT list, although the OVER
                    // clause above may not. The rows therefore come back in rank order.
                    sb.AppendLine("ORDER BY [순위] ");

                    // The same SQL is run three times so that each grid gets its own DataSet. A
                    // row filter on one table's DefaultView then does not narrow the other grids.
                    DataSet dsM = DataAccess.GetDataSet(sb.ToString());
                    // Each grid's column headers are the aliases chosen above, so the headers
                    // change with the FULLGOSPELSTATISTICS mode.
                    DvHistoryState.DataSource = dsM.Tables[0];
                    DvHistoryState.SortDisable();
                    // Clearing CurrentCell leaves no row highlighted as current after binding.
                    DvHistoryState.CurrentCell = null;

                    DataSet dsG = DataAccess.GetDataSet(sb.ToString());
                    // The row filter matches any [교구] that contains 강남 anywhere, unlike the exact
                    // RANGE = '강남' test in the SQL. With 전체 checked, the main grid shows every
                    // leader and the two copies show the 강남 and 서초 subsets.
                    dsG.Tables[0].DefaultView.RowFilter = "[교구] LIKE '%강남%'";
                    DvHistoryStateGang.DataSource = dsG.Tables[0];
                    DvHistoryStateGang.SortDisable();
                    DvHistoryStateGang.CurrentCell = null;

                    DataSet dsS = DataAccess.GetDataSet(sb.ToString());
                    dsS.Tables[0].DefaultView.RowFilter = "[교구] LIKE '%서초%'";
                    DvHistoryStateSeo.DataSource = dsS.Tables[0];
                    DvHistoryStateSeo.SortDisable();
                    DvHistoryStateSeo.CurrentCell = null;

                    // This is kept so the Excel export can write the query text to the history
                    // log.
                    _lastQry1 = sb.ToString();
                }

                // This block repeats the SQL of the mode "1" block and changes only the aliases of
                // RANGE and RANGE1. A change to the counting rules must be made here as well, and
                // in DataSearch2 and DataSearch3.
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    sb.AppendLine("SELECT ROW_NUMBER() OVER (ORDER BY ISNULL(SUM(CASE WHEN ISNULL(PP.REGDAY,'') BETWEEN '" + year + "-01-01' AND '" + endDay + "' THEN 1 END),0) DESC) [순위]");
                    // In this mode P.RANGE is labelled [대교구] and P.RANGE1 is labelled [교구].
                    sb.AppendLine("    , P.NAME as [이름], P.CVNAME as [직분], P.BIRTH as [생년월일], P.RANGE as [대교구], P.RANGE1 as [교구] ");
                    for (int i = 1; i <= endmonth; i++)
                    {
                        if (i <= 9)
                        {
                            month = "0" + System.Convert.ToString(i);
                        }
                        else
                        {
                            month = System.Convert.ToString(i);
                        }
                        // Month columns are built exactly as in the mode "1" block, zero-padded
                        // bounds and all.
                        sb.AppendLine("    , ISNULL(SUM(CASE WHEN ISNULL(PP.REGDAY,'') BETWEEN '" + year + "-" + month + "-01' AND '" + year + "-" + month + "-31' THEN 1 END),0) AS [" + i + "월]");
                    }
                    sb.AppendLine("    , ISNULL(SUM(CASE WHEN ISNULL(PP.REGDAY,'') BETWEEN '" + year + "-01-01' AND '" + endDay + "' THEN 1 END),0) AS [합계]");
                    sb.AppendLine("FROM P JOIN (SELECT LEADERID, REGDAY FROM P WHERE LEADERID >= 1 AND REGDAY BETWEEN '" + year + "-01-01' AND '" + endDay + "' AND STATE = 'A') PP ");
                    sb.AppendLine("ON P.ID = PP.LEADERID ");
                    sb.AppendLine("WHERE P.STATE = 'A' ");
                    if (radioGang.Checked)
                        sb.AppendLine(" AND RANGE = '강남' ");
                    else if (radioSeo.Checked)
                        sb.AppendLine(" AND RANGE = '서초' ");
                    sb.AppendLine("GROUP BY P.ID, P.NAME, P.CVNAME, P.BIRTH, P.RANGE, P.RANGE1 ");
                    sb.AppendLine("ORDER BY [순위] ");

                    DataSet dsM = DataAccess.GetDataSet(sb.ToString());
                    DvHistoryState.DataSource = dsM.Tables[0];
                    DvHistoryState.SortDisable();
                    DvHistoryState.CurrentCell = null;

                    DataSet dsG = DataAccess.GetDataSet(sb.ToString());
                    // [교구] here is the alias of P.RANGE1. In this mode the 강남 copy therefore
                    // filters on RANGE1, while the SQL district test above uses RANGE.
                    dsG.Tables[0].DefaultView.RowFilter = "[교구] LIKE '%강남%'";
                    DvHistoryStateGang.DataSource = dsG.Tables[0];
                    DvHistoryStateGang.SortDisable();
                    DvHistoryStateGang.CurrentCell = null;

                    DataSet dsS = DataAccess.GetDataSet(sb.ToString());
                    dsS.Tables[0].DefaultView.RowFilter = "[교구] LIKE '%서초%'";
                    DvHistoryStateSeo.DataSource = dsS.Tables[0];
                    DvHistoryStateSeo.SortDisable();
                    DvHistoryStateSeo.CurrentCell = null;

                    _lastQry1 = sb.ToString();
                }
            }
            catch (Exception ex)
            {
                // An exception before the bindings leaves all three grids showing the previous
                // search, and _lastQry1 keeps its previous text.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }
        /// <summary>
        /// Same layout and ranking as DataSearch1, but it counts households rather than members,
        /// for the 세대수 grid.
        /// </summary>
        private void DataSearch2()
        {
            try
            {
                // endmonth is derived from the same fixed positions of timeEnd.Value as in
                // DataSearch1, so both grids end on the same month column.
                int endmonth = System.Convert.ToInt32(timeEnd.Value.Substring(5, 2).GetZero());
                string month = "";
                string year = SqlText(cboYear.Text);
                string endDay = SqlText(timeEnd.Value);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // The outer SELECT, the ranking, the WHERE clause and the GROUP BY match
                // DataSearch1 exactly. Only the PP sub-query differs, and that difference is what
                // turns member counts into household counts.
                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    sb.AppendLine("SELECT ROW_NUMBER() OVER (ORDER BY ISNULL(SUM(CASE WHEN ISNULL(PP.REGDAY,'') BETWEEN '" + year + "-01-01' AND '" + endDay + "' THEN 1 END),0) DESC) [순위]");
                    sb.AppendLine("    , P.NAME as [이름], P.CVNAME as [직분], P.BIRTH as [생년월일], P.RANGE as [교구], P.RANGE1 as [구역] ");
                    for (int i = 1; i <= endmonth; i++)
                    {
                        if (i <= 9)
                        {
                            month = "0" + System.Convert.ToString(i);
                        }
                        else
                        {
                            month = System.Convert.ToString(i);
                        }
                        // These month columns count PP rows, and each PP row here is one
                        // household, leader and registration day. A 1월 value of 2 therefore means
                        // two such groups in January, which may cover more than two members.
                        sb.AppendLine("    , ISNULL(SUM(CASE WHEN ISNULL(PP.REGDAY,'') BETWEEN '" + year + "-" + month + "-01' AND '" + year + "-" + month + "-31' THEN 1 END),0) AS [" + i + "월]");
                    }
                    sb.AppendLine("    , ISNULL(SUM(CASE WHEN ISNULL(PP.REGDAY,'') BETWEEN '" + year + "-01-01' AND '" + endDay + "' THEN 1 END),0) AS [합계]");
                    // Grouping the sub-query on HID, LEADERID and REGDAY collapses members of one
                    // household who came in under the same leader on the same day into a single
                    // row. This is what turns the member count into a household count. For
                    // example, a couple sharing an HID and registered together counts 1, but the
                    // same household registered on two different days counts 2.
                    sb.AppendLine("FROM P JOIN (SELECT HID, LEADERID, REGDAY FROM P WHERE LEADERID >= 1 AND REGDAY BETWEEN '" + year + "-01-01' AND '" + endDay + "' AND STATE = 'A' GROUP BY HID, LEADERID, REGDAY) PP ");
                    // Each grouped PP row joins back to its leader's row in P, so a leader appears
                    // once per household-day.
                    sb.AppendLine("ON P.ID = PP.LEADERID ");
                    sb.AppendLine("WHERE P.STATE = 'A' ");
                    if (radioGang.Checked)
                        sb.AppendLine(" AND RANGE = '강남' ");
                    else if (radioSeo.Checked)
                        sb.AppendLine(" AND RANGE = '서초' ");
                    sb.AppendLine("GROUP BY P.ID, P.NAME, P.CVNAME, P.BIRTH, P.RANGE, P.RANGE1 ");
                    sb.AppendLine("ORDER BY [순위] ");
                }
                // The household query for mode "2" differs from the mode "1" query above only in
                // the aliases of RANGE and RANGE1.
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    sb.AppendLine("SELECT ROW_NUMBER() OVER (ORDER BY ISNULL(SUM(CASE WHEN ISNULL(PP.REGDAY,'') BETWEEN '" + year + "-01-01' AND '" + endDay + "' THEN 1 END),0) DESC) [순위]");
                    // The household grid takes the same labels as DataSearch1 in this mode, so
                    // [교구] is again RANGE1.
                    sb.AppendLine("    , P.NAME as [이름], P.CVNAME as [직분], P.BIRTH as [생년월일], P.RANGE as [대교구], P.RANGE1 as [교구] ");
                    for (int i = 1; i <= endmonth; i++)
                    {
                        if (i <= 9)
                        {
                            month = "0" + System.Convert.ToString(i);
                        }
                        else
                        {
                            month = System.Convert.ToString(i);
                        }
                        sb.AppendLine("    , ISNULL(SUM(CASE WHEN ISNULL(PP.REGDAY,'') BETWEEN '" + year + "-" + month + "-01' AND '" + year + "-" + month + "-31' THEN 1 END),0) AS [" + i + "월]");
                    }
                    sb.AppendLine("    , ISNULL(SUM(CASE WHEN ISNULL(PP.REGDAY,'') BETWEEN '" + year + "-01-01' AND '" + endDay + "' THEN 1 END),0) AS [합계]");
                    // The household rule is the same as in the first mode: one row per HID, leader
                    // and registration day, so members registered together count once.
                    sb.AppendLine("FROM P JOIN (SELECT HID, LEADERID, REGDAY FROM P WHERE LEADERID >= 1 AND REGDAY BETWEEN '" + year + "-01-01' AND '" + endDay + "' AND STATE = 'A' GROUP BY HID, LEADERID, REGDAY) PP ");
                    sb.AppendLine("ON P.ID = PP.LEADERID ");
                    sb.AppendLine("WHERE P.STATE = 'A' ");
                    if (radioGang.Checked)
                        sb.AppendLine(" AND RANGE = '강남' ");
                    else if (radioSeo.Checked)
                        sb.AppendLine(" AND RANGE = '서초' ");
                    sb.AppendLine("GROUP BY P.ID, P.NAME, P.CVNAME, P.BIRTH, P.RANGE, P.RANGE1 ");
                    sb.AppendLine("ORDER BY [순위] ");
                }

                // This runs after both mode checks and binds only DvHistoryState1. _lastQry2 feeds
                // the history log of btnExcel1.
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // The result is bound to the grid without any district copy.
                DvHistoryState1.DataSource = ds.Tables[0];
                DvHistoryState1.SortDisable();
                DvHistoryState1.CurrentCell = null;

                _lastQry2 = sb.ToString();
            }
            catch (Exception ex)
            {
                // An exception here leaves DvHistoryState1 and _lastQry2 as the previous search
                // left them.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// This builds the combined table used for printing. A holds member counts (M01..M12,
        /// Msum), B holds household counts (Mh01..Mh12, Mhsum), and they are joined on the leader's
        /// ID. There are always twelve month columns whatever the end month, because
        /// PrintDataFastReport reads M01 to M12 and Mh01 to Mh12 by name.
        /// </summary>
        private void DataSearch3()
        {
            try
            {
                // Only the first endmonth months get counted columns. Later months get constant
                // zeros further down.
                int endmonth = System.Convert.ToInt32(timeEnd.Value.Substring(5, 2).GetZero());
                string month = "";
                string year = SqlText(cboYear.Text);
                string endDay = SqlText(timeEnd.Value);
                // This method has no FULLGOSPELSTATISTICS branch. It builds the same SQL, with the
                // raw column names RANGE and RANGE1, whatever the mode.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // The derived tables A and B already expose Mhsum and Msum as real columns, so the
                // outer OVER can order by them. Leaders are ranked by households first, and
                // members break ties.
                sb.AppendLine("SELECT ROW_NUMBER() OVER (ORDER BY [Mhsum] desc, [Msum] desc) [RANK], NAME, CVNAME, BIRTH, RANGE, RANGE1, STATE, STATE1 ");
                // The outer SELECT names its columns instead of using *, so only one ID column is
                // involved. A and B each carry an ID, and the outer SELECT leaves both out.
                sb.AppendLine("    , [M01],[M02],[M03],[M04],[M05],[M06],[M07],[M08],[M09],[M10],[M11],[M12],[Msum] ");
                sb.AppendLine("    , [Mh01],[Mh02],[Mh03],[Mh04],[Mh05],[Mh06],[Mh07],[Mh08],[Mh09],[Mh10],[Mh11],[Mh12],[Mhsum] FROM ( ");
                // A supplies the descriptive columns and the member counts. B supplies only ID and
                // the household counts, so the join adds no duplicate descriptive columns.
                sb.AppendLine("    SELECT P.ID, P.NAME, P.CVNAME, P.BIRTH, P.RANGE, P.RANGE1, P.STATE, P.STATE1 ");
                for (int i = 1; i <= endmonth; i++)
                {
                    if (i <= 9)
                    {
                        month = "0" + System.Convert.ToString(i);
                    }
                    else
                    {
                        month = System.Convert.ToString(i);
                    }
                    // Here the column name uses the zero-padded month, e.g. [M09], to match the
                    // names read in PrintDataFastReport. DataSearch1 and DataSearch2 use the
                    // unpadded form, e.g. [9월].
                    sb.AppendLine("    , ISNULL(SUM(CASE WHEN ISNULL(PP.REGDAY,'') BETWEEN '" + year + "-" + month + "-01' AND '" + year + "-" + month + "-31' THEN 1 END),0) AS [M" + month + "]");
                }
                // Months after the end month are filled with a constant 0 so the column set is
                // fixed. With an end date of 2024-09-30, M10, M11 and M12 are all 0.
                if (endmonth < 12)
                {
                    // This runs from endmonth + 1 to 12. With endmonth 12 the guarding if is false
                    // and no constant columns are added. With endmonth 1, eleven are added, M02
                    // through M12.
                    for (int i = endmonth + 1; i <= 12; i++)
                    {
                        if (i <= 9)
                        {
                            month = "0" + System.Convert.ToString(i);
                        }
                        else
                        {
                            month = System.Convert.ToString(i);
                        }
                        // The constant is a literal 0, not a SUM, so it needs no entry in the
                        // GROUP BY.
                        sb.AppendLine("    , 0 AS [M" + month + "]");
                    }
                }
                // Msum is bounded by endDay, like 합계 in DataSearch1, and is what the outer ranking
                // uses to break ties.
                sb.AppendLine("    , ISNULL(SUM(CASE WHEN ISNULL(PP.REGDAY,'') BETWEEN '" + year + "-01-01' AND '" + endDay + "' THEN 1 END),0) AS [Msum]");
                // A's PP is not grouped, so it has one row per member and A counts members.
                sb.AppendLine("    FROM P JOIN (SELECT LEADERID, REGDAY FROM P WHERE LEADERID >= 1 AND REGDAY BETWEEN '" + year + "-01-01' AND '" + endDay + "' AND STATE = 'A') PP ");
                sb.AppendLine("    ON P.ID = PP.LEADERID ");
                sb.AppendLine("    WHERE P.STATE = 'A' ");
                // The district test is appended both inside A and inside B. Both sides of the join
                // are then narrowed to the same leaders.
                if (radioGang.Checked)
                    sb.AppendLine("    AND RANGE = '강남' ");
                else if (radioSeo.Checked)
                    sb.AppendLine("    AND RANGE = '서초' ");
                // STATE and STATE1 are grouped here only so they can be returned for the report.
                // P.ID is in the grouping, so there is still one row per leader.
                sb.AppendLine("    GROUP BY P.ID, P.NAME, P.CVNAME, P.BIRTH, P.RANGE, P.RANGE1, P.STATE, P.STATE1    ) as A JOIN (");
                // B's select list starts with P.ID because that is the only join key to A.
                sb.AppendLine("    SELECT P.ID ");
                for (int i = 1; i <= endmonth; i++)
                {
                    if (i <= 9)
                    {
                        month = "0" + System.Convert.ToString(i);
                    }
                    else
                    {
                        month = System.Convert.ToString(i);
                    }
                    // Same bounds as the member columns in A, but summed over B's grouped PP rows,
                    // so each value is a household-day count.
                    sb.AppendLine("    , ISNULL(SUM(CASE WHEN ISNULL(PP.REGDAY,'') BETWEEN '" + year + "-" + month + "-01' AND '" + year + "-" + month + "-31' THEN 1 END),0) AS [Mh" + month + "]");
                }
                if (endmonth < 12)
                {
                    for (int i = endmonth + 1; i <= 12; i++)
                    {
                        if (i <= 9)
                        {
                            month = "0" + System.Convert.ToString(i);
                        }
                        else
                        {
                            month = System.Convert.ToString(i);
                        }
                        // Household columns after the end month are also constant 0, keeping Mh01
                        // to Mh12 all present.
                        sb.AppendLine("    , 0 AS [Mh" + month + "]");
                    }
                }
                // Mhsum is the primary ranking key in the outer OVER clause. It is bounded by
                // endDay like Msum.
                sb.AppendLine("    , ISNULL(SUM(CASE WHEN ISNULL(PP.REGDAY,'') BETWEEN '" + year + "-01-01' AND '" + endDay + "' THEN 1 END),0) AS [Mhsum]");
                // B counts households through the HID, LEADERID, REGDAY grouping, while A counts
                // every member row. Mh01..Mhsum can therefore be lower than M01..Msum for the same
                // leader, and never higher.
                sb.AppendLine("    FROM P JOIN (SELECT HID, LEADERID, REGDAY FROM P WHERE LEADERID >= 1 AND REGDAY BETWEEN '" + year + "-01-01' AND '" + endDay + "' AND STATE = 'A' GROUP BY HID, LEADERID, REGDAY) PP ");
                // This is the same household grouping as in DataSearch2, so Mh values here agree
                // with the 세대수 grid for the same period.
                sb.AppendLine("    ON P.ID = PP.LEADERID ");
                sb.AppendLine("    WHERE P.STATE = 'A' ");
                if (radioGang.Checked)
                    sb.AppendLine("    AND RANGE = '강남' ");
                else if (radioSeo.Checked)
                    sb.AppendLine("    AND RANGE = '서초' ");
                // B's grouping leaves out CVNAME, STATE and STATE1 because its select list uses
                // only P.ID and aggregates.
                sb.AppendLine("    GROUP BY P.ID, P.NAME, P.BIRTH, P.RANGE, P.RANGE1    ) as B ");
                // Both sides draw on the same active-member and district conditions, so a leader
                // present in A also has a row in B and the inner join keeps them all.
                sb.AppendLine("ON A.ID = B.ID ");
                // ORDER BY uses the RANK alias from the outer SELECT, so rows reach the grids
                // already in ranked order.
                sb.AppendLine("ORDER BY [RANK] ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // DvHistoryState2 is hidden in the designer. It exists as the row source for
                // PrintDataFastReport, so it must be filled before preview or print.
                DvHistoryState2.DataSource = ds.Tables[0];
                // Column headers here are the raw names RANK, NAME, M01 and so on.
                // PrintDataFastReport looks cells up by exactly these names.
                DvHistoryState2.SortDisable();
                DvHistoryState2.CurrentCell = null;

                // These rebind the 강남 and 서초 grids, replacing what DataSearch1 put there.
                DataSet dsG = DataAccess.GetDataSet(sb.ToString());
                // This filter is on the raw RANGE column, so in both modes it tests P.RANGE,
                // unlike DataSearch1's mode "2" filter on [교구].
                dsG.Tables[0].DefaultView.RowFilter = "RANGE LIKE '%강남%'";
                DvHistoryStateGang.DataSource = dsG.Tables[0];
                DvHistoryStateGang.SortDisable();
                DvHistoryStateGang.CurrentCell = null;

                DataSet dsS = DataAccess.GetDataSet(sb.ToString());
                // Like the 강남 copy, this matches RANGE values that contain 서초 anywhere, not only
                // an exact 서초.
                dsS.Tables[0].DefaultView.RowFilter = "RANGE LIKE '%서초%'";
                DvHistoryStateSeo.DataSource = dsS.Tables[0];
                DvHistoryStateSeo.SortDisable();
                DvHistoryStateSeo.CurrentCell = null;

                _lastQry1 = sb.ToString();
            }
            catch (Exception ex)
            {
                // An exception before the first binding leaves DvHistoryState2 holding the
                // previous search, which a later preview or print would then use.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// ColumnsInvisibleAll hides everything first, then each block reveals one column by name.
        /// dispCount hands out the next display slot, so the order of the blocks is the order on
        /// screen. Freezing the first displayed column keeps it in view while scrolling sideways.
        /// </summary>
        private void ApplyStyle1()
        {
            try
            {
                DvHistoryState.ColumnsInvisibleAll();
                // A 40-pixel header leaves room for the two-line headers built with
                // Environment.NewLine. The designer's header style sets WrapMode to True, so the
                // break shows.
                DvHistoryState.ColumnHeadersHeight = 40;

                int dispCount = 0;

                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    // Columns are looked up by name, so each name here must exist in the table
                    // bound to the grid. A missing name makes its block fail, and the rest of the
                    // method is skipped and reported through DisplayError.
                    DvHistoryState.Columns["range"].Frozen = true;
                    // The column is the same in both modes. Only its header differs: TRANGENAME in
                    // mode "1" and TRANGE1NAME in mode "2".
                    DvHistoryState.Columns["range"].HeaderText = StDf.TRANGENAME;
                    DvHistoryState.Columns["range"].Visible = true;
                    DvHistoryState.Columns["range"].DisplayIndex = dispCount;
                    DvHistoryState.Columns["range"].Width = 85;
                    DvHistoryState.Columns["range"].Frozen = true;
                    dispCount++;
                }
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    DvHistoryState.Columns["range"].Frozen = true;
                    DvHistoryState.Columns["range"].HeaderText = StDf.TRANGE1NAME;
                    DvHistoryState.Columns["range"].Visible = true;
                    DvHistoryState.Columns["range"].DisplayIndex = dispCount;
                    DvHistoryState.Columns["range"].Width = 85;
                    DvHistoryState.Columns["range"].Frozen = true;
                    dispCount++;
                }

                // dispCount goes on rising through every block below. With range shown at slot 0,
                // these four 구역현황 columns take slots 1 to 4.
                DvHistoryState.Columns["jigunam_zunmonth"].HeaderText = "구역현황" + Environment.NewLine + "전월말(남)";
                DvHistoryState.Columns["jigunam_zunmonth"].Visible = true;
                DvHistoryState.Columns["jigunam_zunmonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jigunam_zunmonth"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["jiguyeo_zunmonth"].HeaderText = "구역현황" + Environment.NewLine + "전월말(여)";
                DvHistoryState.Columns["jiguyeo_zunmonth"].Visible = true;
                DvHistoryState.Columns["jiguyeo_zunmonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jiguyeo_zunmonth"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["jigunam_thismonth"].HeaderText = "구역현황" + Environment.NewLine + "금월말(남)";
                DvHistoryState.Columns["jigunam_thismonth"].Visible = true;
                DvHistoryState.Columns["jigunam_thismonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jigunam_thismonth"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["jiguyeo_thismonth"].HeaderText = "구역현황" + Environment.NewLine + "금월말(여)";
                DvHistoryState.Columns["jiguyeo_thismonth"].Visible = true;
                DvHistoryState.Columns["jiguyeo_thismonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jiguyeo_thismonth"].Width = 90;
                dispCount++;

                // The 전월말 group takes slots 5 to 8 when range is shown. If FULLGOSPELSTATISTICS is
                // neither "1" nor "2", range stays hidden and every slot here is one lower.
                DvHistoryState.Columns["jinam_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "남지역장";
                DvHistoryState.Columns["jinam_zunmonth"].Visible = true;
                DvHistoryState.Columns["jinam_zunmonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jinam_zunmonth"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["jiyeo_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "여지역장";
                DvHistoryState.Columns["jiyeo_zunmonth"].Visible = true;
                DvHistoryState.Columns["jiyeo_zunmonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jiyeo_zunmonth"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["gunam_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "남구역장";
                DvHistoryState.Columns["gunam_zunmonth"].Visible = true;
                DvHistoryState.Columns["gunam_zunmonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["gunam_zunmonth"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["guyeo_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "여구역장";
                DvHistoryState.Columns["guyeo_zunmonth"].Visible = true;
                DvHistoryState.Columns["guyeo_zunmonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["guyeo_zunmonth"].Width = 90;
                dispCount++;

                // The 감소 group follows at slots 9 to 12.
                DvHistoryState.Columns["jinam_del"].HeaderText = "감소" + Environment.NewLine + "남지역장";
                DvHistoryState.Columns["jinam_del"].Visible = true;
                DvHistoryState.Columns["jinam_del"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jinam_del"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["jiyeo_del"].HeaderText = "감소" + Environment.NewLine + "여지역장";
                DvHistoryState.Columns["jiyeo_del"].Visible = true;
                DvHistoryState.Columns["jiyeo_del"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jiyeo_del"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["gunam_del"].HeaderText = "감소" + Environment.NewLine + "남구역장";
                DvHistoryState.Columns["gunam_del"].Visible = true;
                DvHistoryState.Columns["gunam_del"].DisplayIndex = dispCount;
                DvHistoryState.Columns["gunam_del"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["guyeo_del"].HeaderText = "감소" + Environment.NewLine + "여구역장";
                DvHistoryState.Columns["guyeo_del"].Visible = true;
                DvHistoryState.Columns["guyeo_del"].DisplayIndex = dispCount;
                DvHistoryState.Columns["guyeo_del"].Width = 90;
                dispCount++;

                // The 증가 group takes slots 13 to 16.
                DvHistoryState.Columns["jinam_add"].HeaderText = "증가" + Environment.NewLine + "남지역장";
                DvHistoryState.Columns["jinam_add"].Visible = true;
                DvHistoryState.Columns["jinam_add"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jinam_add"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["jiyeo_add"].HeaderText = "증가" + Environment.NewLine + "여지역장";
                DvHistoryState.Columns["jiyeo_add"].Visible = true;
                DvHistoryState.Columns["jiyeo_add"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jiyeo_add"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["gunam_add"].HeaderText = "증가" + Environment.NewLine + "남구역장";
                DvHistoryState.Columns["gunam_add"].Visible = true;
                DvHistoryState.Columns["gunam_add"].DisplayIndex = dispCount;
                DvHistoryState.Columns["gunam_add"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["guyeo_add"].HeaderText = "증가" + Environment.NewLine + "여구역장";
                DvHistoryState.Columns["guyeo_add"].Visible = true;
                DvHistoryState.Columns["guyeo_add"].DisplayIndex = dispCount;
                DvHistoryState.Columns["guyeo_add"].Width = 90;
                dispCount++;

                // The 금월말 group ends the layout at slots 17 to 20, so 21 columns are visible in
                // all when range is shown.
                DvHistoryState.Columns["jinam_thismonth"].HeaderText = "금월말" + Environment.NewLine + "남지역장";
                DvHistoryState.Columns["jinam_thismonth"].Visible = true;
                DvHistoryState.Columns["jinam_thismonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jinam_thismonth"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["jiyeo_thismonth"].HeaderText = "금월말" + Environment.NewLine + "여지역장";
                DvHistoryState.Columns["jiyeo_thismonth"].Visible = true;
                DvHistoryState.Columns["jiyeo_thismonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jiyeo_thismonth"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["gunam_thismonth"].HeaderText = "금월말" + Environment.NewLine + "남구역장";
                DvHistoryState.Columns["gunam_thismonth"].Visible = true;
                DvHistoryState.Columns["gunam_thismonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["gunam_thismonth"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["guyeo_thismonth"].HeaderText = "금월말" + Environment.NewLine + "여구역장";
                DvHistoryState.Columns["guyeo_thismonth"].Visible = true;
                DvHistoryState.Columns["guyeo_thismonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["guyeo_thismonth"].Width = 90;
                dispCount++;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }
        private void ApplyStyleGan()
        {
            try
            {
                // Hiding all columns and setting the header height here apply to
                // DvHistoryStateGang, the grid that holds the 강남 copy.
                DvHistoryStateGang.ColumnsInvisibleAll();
                DvHistoryStateGang.ColumnHeadersHeight = 40;

                int dispCount = 0;

                // Unlike ApplyStyle1, the range column is frozen only once per block, before it is
                // shown.
                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    DvHistoryStateGang.Columns["range"].Frozen = true;
                    DvHistoryStateGang.Columns["range"].HeaderText = StDf.TRANGENAME;
                    DvHistoryStateGang.Columns["range"].Visible = true;
                    DvHistoryStateGang.Columns["range"].DisplayIndex = dispCount;
                    DvHistoryStateGang.Columns["range"].Width = 85;
                    dispCount++;
                }
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    DvHistoryStateGang.Columns["range"].Frozen = true;
                    DvHistoryStateGang.Columns["range"].HeaderText = StDf.TRANGE1NAME;
                    DvHistoryStateGang.Columns["range"].Visible = true;
                    DvHistoryStateGang.Columns["range"].DisplayIndex = dispCount;
                    DvHistoryStateGang.Columns["range"].Width = 85;
                    dispCount++;
                }

                DvHistoryState.Columns["jigunam_zunmonth"].HeaderText = "구역현황" + Environment.NewLine + "전월말(남)";
                DvHistoryState.Columns["jigunam_zunmonth"].Visible = true;
                DvHistoryState.Columns["jigunam_zunmonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jigunam_zunmonth"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["jiguyeo_zunmonth"].HeaderText = "구역현황" + Environment.NewLine + "전월말(여)";
                DvHistoryState.Columns["jiguyeo_zunmonth"].Visible = true;
                DvHistoryState.Columns["jiguyeo_zunmonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jiguyeo_zunmonth"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["jigunam_thismonth"].HeaderText = "구역현황" + Environment.NewLine + "금월말(남)";
                DvHistoryState.Columns["jigunam_thismonth"].Visible = true;
                DvHistoryState.Columns["jigunam_thismonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jigunam_thismonth"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["jiguyeo_thismonth"].HeaderText = "구역현황" + Environment.NewLine + "금월말(여)";
                DvHistoryState.Columns["jiguyeo_thismonth"].Visible = true;
                DvHistoryState.Columns["jiguyeo_thismonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jiguyeo_thismonth"].Width = 90;
                dispCount++;

                // dispCount keeps counting from the blocks above, so where these columns land
                // depends on how many slots were handed out before them.
                DvHistoryStateGang.Columns["jinam_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "남지역장";
                DvHistoryStateGang.Columns["jinam_zunmonth"].Visible = true;
                DvHistoryStateGang.Columns["jinam_zunmonth"].DisplayIndex = dispCount;
                DvHistoryStateGang.Columns["jinam_zunmonth"].Width = 90;
                dispCount++;
                DvHistoryStateGang.Columns["jiyeo_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "여지역장";
                DvHistoryStateGang.Columns["jiyeo_zunmonth"].Visible = true;
                DvHistoryStateGang.Columns["jiyeo_zunmonth"].DisplayIndex = dispCount;
                DvHistoryStateGang.Columns["jiyeo_zunmonth"].Width = 90;
                dispCount++;
                DvHistoryStateGang.Columns["gunam_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "남구역장";
                DvHistoryStateGang.Columns["gunam_zunmonth"].Visible = true;
                DvHistoryStateGang.Columns["gunam_zunmonth"].DisplayIndex = dispCount;
                DvHistoryStateGang.Columns["gunam_zunmonth"].Width = 90;
                dispCount++;
                DvHistoryStateGang.Columns["guyeo_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "여구역장";
                DvHistoryStateGang.Columns["guyeo_zunmonth"].Visible = true;
                DvHistoryStateGang.Columns["guyeo_zunmonth"].DisplayIndex = dispCount;
                DvHistoryStateGang.Columns["guyeo_zunmonth"].Width = 90;
                dispCount++;

                // The 감소 group continues the numbering from the 전월말 group.
                DvHistoryStateGang.Columns["jinam_del"].HeaderText = "감소" + Environment.NewLine + "남지역장";
                DvHistoryStateGang.Columns["jinam_del"].Visible = true;
                DvHistoryStateGang.Columns["jinam_del"].DisplayIndex = dispCount;
                DvHistoryStateGang.Columns["jinam_del"].Width = 90;
                dispCount++;
                DvHistoryStateGang.Columns["jiyeo_del"].HeaderText = "감소" + Environment.NewLine + "여지역장";
                DvHistoryStateGang.Columns["jiyeo_del"].Visible = true;
                DvHistoryStateGang.Columns["jiyeo_del"].DisplayIndex = dispCount;
                DvHistoryStateGang.Columns["jiyeo_del"].Width = 90;
                dispCount++;
                DvHistoryStateGang.Columns["gunam_del"].HeaderText = "감소" + Environment.NewLine + "남구역장";
                DvHistoryStateGang.Columns["gunam_del"].Visible = true;
                DvHistoryStateGang.Columns["gunam_del"].DisplayIndex = dispCount;
                DvHistoryStateGang.Columns["gunam_del"].Width = 90;
                dispCount++;
                DvHistoryStateGang.Columns["guyeo_del"].HeaderText = "감소" + Environment.NewLine + "여구역장";
                DvHistoryStateGang.Columns["guyeo_del"].Visible = true;
                DvHistoryStateGang.Columns["guyeo_del"].DisplayIndex = dispCount;
                DvHistoryStateGang.Columns["guyeo_del"].Width = 90;
                dispCount++;

                // The 증가 group follows directly after 감소.
                DvHistoryStateGang.Columns["jinam_add"].HeaderText = "증가" + Environment.NewLine + "남지역장";
                DvHistoryStateGang.Columns["jinam_add"].Visible = true;
                DvHistoryStateGang.Columns["jinam_add"].DisplayIndex = dispCount;
                DvHistoryStateGang.Columns["jinam_add"].Width = 90;
                dispCount++;
                DvHistoryStateGang.Columns["jiyeo_add"].HeaderText = "증가" + Environment.NewLine + "여지역장";
                DvHistoryStateGang.Columns["jiyeo_add"].Visible = true;
                DvHistoryStateGang.Columns["jiyeo_add"].DisplayIndex = dispCount;
                DvHistoryStateGang.Columns["jiyeo_add"].Width = 90;
                dispCount++;
                DvHistoryStateGang.Columns["gunam_add"].HeaderText = "증가" + Environment.NewLine + "남구역장";
                DvHistoryStateGang.Columns["gunam_add"].Visible = true;
                DvHistoryStateGang.Columns["gunam_add"].DisplayIndex = dispCount;
                DvHistoryStateGang.Columns["gunam_add"].Width = 90;
                dispCount++;
                DvHistoryStateGang.Columns["guyeo_add"].HeaderText = "증가" + Environment.NewLine + "여구역장";
                DvHistoryStateGang.Columns["guyeo_add"].Visible = true;
                DvHistoryStateGang.Columns["guyeo_add"].DisplayIndex = dispCount;
                DvHistoryStateGang.Columns["guyeo_add"].Width = 90;
                dispCount++;

                // The 금월말 group is the last on this grid.
                DvHistoryStateGang.Columns["jinam_thismonth"].HeaderText = "금월말" + Environment.NewLine + "남지역장";
                DvHistoryStateGang.Columns["jinam_thismonth"].Visible = true;
                DvHistoryStateGang.Columns["jinam_thismonth"].DisplayIndex = dispCount;
                DvHistoryStateGang.Columns["jinam_thismonth"].Width = 90;
                dispCount++;
                DvHistoryStateGang.Columns["jiyeo_thismonth"].HeaderText = "금월말" + Environment.NewLine + "여지역장";
                DvHistoryStateGang.Columns["jiyeo_thismonth"].Visible = true;
                DvHistoryStateGang.Columns["jiyeo_thismonth"].DisplayIndex = dispCount;
                DvHistoryStateGang.Columns["jiyeo_thismonth"].Width = 90;
                dispCount++;
                DvHistoryStateGang.Columns["gunam_thismonth"].HeaderText = "금월말" + Environment.NewLine + "남구역장";
                DvHistoryStateGang.Columns["gunam_thismonth"].Visible = true;
                DvHistoryStateGang.Columns["gunam_thismonth"].DisplayIndex = dispCount;
                DvHistoryStateGang.Columns["gunam_thismonth"].Width = 90;
                dispCount++;
                DvHistoryStateGang.Columns["guyeo_thismonth"].HeaderText = "금월말" + Environment.NewLine + "여구역장";
                DvHistoryStateGang.Columns["guyeo_thismonth"].Visible = true;
                DvHistoryStateGang.Columns["guyeo_thismonth"].DisplayIndex = dispCount;
                DvHistoryStateGang.Columns["guyeo_thismonth"].Width = 90;
                dispCount++;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// This is the 서초 counterpart of ApplyStyleGan, with the same blocks in the same order. A
        /// change to either should be made in both so the two copies look alike.
        /// </summary>
        private void ApplyStyleSeo()
        {
            try
            {
                // Hiding all columns and setting the header height apply to DvHistoryStateSeo.
                DvHistoryStateSeo.ColumnsInvisibleAll();
                DvHistoryStateSeo.ColumnHeadersHeight = 40;

                int dispCount = 0;

                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    DvHistoryStateSeo.Columns["range"].Frozen = true;
                    DvHistoryStateSeo.Columns["range"].HeaderText = StDf.TRANGENAME;
                    DvHistoryStateSeo.Columns["range"].Visible = true;
                    DvHistoryStateSeo.Columns["range"].DisplayIndex = dispCount;
                    DvHistoryStateSeo.Columns["range"].Width = 85;
                    dispCount++;
                }
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    DvHistoryStateSeo.Columns["range"].Frozen = true;
                    DvHistoryStateSeo.Columns["range"].HeaderText = StDf.TRANGE1NAME;
                    DvHistoryStateSeo.Columns["range"].Visible = true;
                    DvHistoryStateSeo.Columns["range"].DisplayIndex = dispCount;
                    DvHistoryStateSeo.Columns["range"].Width = 85;
                    dispCount++;
                }

                DvHistoryState.Columns["jigunam_zunmonth"].HeaderText = "구역현황" + Environment.NewLine + "전월말(남)";
                DvHistoryState.Columns["jigunam_zunmonth"].Visible = true;
                DvHistoryState.Columns["jigunam_zunmonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jigunam_zunmonth"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["jiguyeo_zunmonth"].HeaderText = "구역현황" + Environment.NewLine + "전월말(여)";
                DvHistoryState.Columns["jiguyeo_zunmonth"].Visible = true;
                DvHistoryState.Columns["jiguyeo_zunmonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jiguyeo_zunmonth"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["jigunam_thismonth"].HeaderText = "구역현황" + Environment.NewLine + "금월말(남)";
                DvHistoryState.Columns["jigunam_thismonth"].Visible = true;
                DvHistoryState.Columns["jigunam_thismonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jigunam_thismonth"].Width = 90;
                dispCount++;
                DvHistoryState.Columns["jiguyeo_thismonth"].HeaderText = "구역현황" + Environment.NewLine + "금월말(여)";
                DvHistoryState.Columns["jiguyeo_thismonth"].Visible = true;
                DvHistoryState.Columns["jiguyeo_thismonth"].DisplayIndex = dispCount;
                DvHistoryState.Columns["jiguyeo_thismonth"].Width = 90;
                dispCount++;

                // The 전월말 group continues from the value dispCount reached above.
                DvHistoryStateSeo.Columns["jinam_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "남지역장";
                DvHistoryStateSeo.Columns["jinam_zunmonth"].Visible = true;
                DvHistoryStateSeo.Columns["jinam_zunmonth"].DisplayIndex = dispCount;
                DvHistoryStateSeo.Columns["jinam_zunmonth"].Width = 90;
                dispCount++;
                DvHistoryStateSeo.Columns["jiyeo_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "여지역장";
                DvHistoryStateSeo.Columns["jiyeo_zunmonth"].Visible = true;
                DvHistoryStateSeo.Columns["jiyeo_zunmonth"].DisplayIndex = dispCount;
                DvHistoryStateSeo.Columns["jiyeo_zunmonth"].Width = 90;
                dispCount++;
                DvHistoryStateSeo.Columns["gunam_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "남구역장";
                DvHistoryStateSeo.Columns["gunam_zunmonth"].Visible = true;
                DvHistoryStateSeo.Columns["gunam_zunmonth"].DisplayIndex = dispCount;
                DvHistoryStateSeo.Columns["gunam_zunmonth"].Width = 90;
                dispCount++;
                DvHistoryStateSeo.Columns["guyeo_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "여구역장";
                DvHistoryStateSeo.Columns["guyeo_zunmonth"].Visible = true;
                DvHistoryStateSeo.Columns["guyeo_zunmonth"].DisplayIndex = dispCount;
                DvHistoryStateSeo.Columns["guyeo_zunmonth"].Width = 90;
                dispCount++;

                // The 감소 group follows 전월말 in display order.
                DvHistoryStateSeo.Columns["jinam_del"].HeaderText = "감소" + Environment.NewLine + "남지역장";
                DvHistoryStateSeo.Columns["jinam_del"].Visible = true;
                DvHistoryStateSeo.Columns["jinam_del"].DisplayIndex = dispCount;
                DvHistoryStateSeo.Columns["jinam_del"].Width = 90;
                dispCount++;
                DvHistoryStateSeo.Columns["jiyeo_del"].HeaderText = "감소" + Environment.NewLine + "여지역장";
                DvHistoryStateSeo.Columns["jiyeo_del"].Visible = true;
                DvHistoryStateSeo.Columns["jiyeo_del"].DisplayIndex = dispCount;
                DvHistoryStateSeo.Columns["jiyeo_del"].Width = 90;
                dispCount++;
                DvHistoryStateSeo.Columns["gunam_del"].HeaderText = "감소" + Environment.NewLine + "남구역장";
                DvHistoryStateSeo.Columns["gunam_del"].Visible = true;
                DvHistoryStateSeo.Columns["gunam_del"].DisplayIndex = dispCount;
                DvHistoryStateSeo.Columns["gunam_del"].Width = 90;
                dispCount++;
                DvHistoryStateSeo.Columns["guyeo_del"].HeaderText = "감소" + Environment.NewLine + "여구역장";
                DvHistoryStateSeo.Columns["guyeo_del"].Visible = true;
                DvHistoryStateSeo.Columns["guyeo_del"].DisplayIndex = dispCount;
                DvHistoryStateSeo.Columns["guyeo_del"].Width = 90;
                dispCount++;

                // The 증가 group follows 감소.
                DvHistoryStateSeo.Columns["jinam_add"].HeaderText = "증가" + Environment.NewLine + "남지역장";
                DvHistoryStateSeo.Columns["jinam_add"].Visible = true;
                DvHistoryStateSeo.Columns["jinam_add"].DisplayIndex = dispCount;
                DvHistoryStateSeo.Columns["jinam_add"].Width = 90;
                dispCount++;
                DvHistoryStateSeo.Columns["jiyeo_add"].HeaderText = "증가" + Environment.NewLine + "여지역장";
                DvHistoryStateSeo.Columns["jiyeo_add"].Visible = true;
                DvHistoryStateSeo.Columns["jiyeo_add"].DisplayIndex = dispCount;
                DvHistoryStateSeo.Columns["jiyeo_add"].Width = 90;
                dispCount++;
                DvHistoryStateSeo.Columns["gunam_add"].HeaderText = "증가" + Environment.NewLine + "남구역장";
                DvHistoryStateSeo.Columns["gunam_add"].Visible = true;
                DvHistoryStateSeo.Columns["gunam_add"].DisplayIndex = dispCount;
                DvHistoryStateSeo.Columns["gunam_add"].Width = 90;
                dispCount++;
                DvHistoryStateSeo.Columns["guyeo_add"].HeaderText = "증가" + Environment.NewLine + "여구역장";
                DvHistoryStateSeo.Columns["guyeo_add"].Visible = true;
                DvHistoryStateSeo.Columns["guyeo_add"].DisplayIndex = dispCount;
                DvHistoryStateSeo.Columns["guyeo_add"].Width = 90;
                dispCount++;

                // The 금월말 group closes the layout for this grid.
                DvHistoryStateSeo.Columns["jinam_thismonth"].HeaderText = "금월말" + Environment.NewLine + "남지역장";
                DvHistoryStateSeo.Columns["jinam_thismonth"].Visible = true;
                DvHistoryStateSeo.Columns["jinam_thismonth"].DisplayIndex = dispCount;
                DvHistoryStateSeo.Columns["jinam_thismonth"].Width = 90;
                dispCount++;
                DvHistoryStateSeo.Columns["jiyeo_thismonth"].HeaderText = "금월말" + Environment.NewLine + "여지역장";
                DvHistoryStateSeo.Columns["jiyeo_thismonth"].Visible = true;
                DvHistoryStateSeo.Columns["jiyeo_thismonth"].DisplayIndex = dispCount;
                DvHistoryStateSeo.Columns["jiyeo_thismonth"].Width = 90;
                dispCount++;
                DvHistoryStateSeo.Columns["gunam_thismonth"].HeaderText = "금월말" + Environment.NewLine + "남구역장";
                DvHistoryStateSeo.Columns["gunam_thismonth"].Visible = true;
                DvHistoryStateSeo.Columns["gunam_thismonth"].DisplayIndex = dispCount;
                DvHistoryStateSeo.Columns["gunam_thismonth"].Width = 90;
                dispCount++;
                DvHistoryStateSeo.Columns["guyeo_thismonth"].HeaderText = "금월말" + Environment.NewLine + "여구역장";
                DvHistoryStateSeo.Columns["guyeo_thismonth"].Visible = true;
                DvHistoryStateSeo.Columns["guyeo_thismonth"].DisplayIndex = dispCount;
                DvHistoryStateSeo.Columns["guyeo_thismonth"].Width = 90;
                dispCount++;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Same pattern for the household grid: all columns are hidden, then the listed ones are
        /// shown in order. The first column is not frozen here.
        /// </summary>
        private void ApplyStyle2()
        {
            try
            {
                DvHistoryState1.ColumnsInvisibleAll();
                DvHistoryState1.ColumnHeadersHeight = 40;

                int dispCount = 0;

                // range is shown first in both modes, but it is not frozen here, so it scrolls
                // away on this grid.
                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    DvHistoryState1.Columns["range"].HeaderText = StDf.TRANGENAME;
                    DvHistoryState1.Columns["range"].Visible = true;
                    DvHistoryState1.Columns["range"].DisplayIndex = dispCount;
                    DvHistoryState1.Columns["range"].Width = 85;
                    dispCount++;
                }
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    DvHistoryState1.Columns["range"].HeaderText = StDf.TRANGE1NAME;
                    DvHistoryState1.Columns["range"].Visible = true;
                    DvHistoryState1.Columns["range"].DisplayIndex = dispCount;
                    DvHistoryState1.Columns["range"].Width = 85;
                    dispCount++;
                }

                // Only the four current-month columns follow range. With range shown, five columns
                // are visible, at slots 0 to 4.
                DvHistoryState1.Columns["jinam_thismonth"].HeaderText = "남자" + Environment.NewLine + "지역장";
                DvHistoryState1.Columns["jinam_thismonth"].Visible = true;
                DvHistoryState1.Columns["jinam_thismonth"].DisplayIndex = dispCount;
                DvHistoryState1.Columns["jinam_thismonth"].Width = 90;
                dispCount++;
                DvHistoryState1.Columns["jiyeo_thismonth"].HeaderText = "여자" + Environment.NewLine + "지역장";
                DvHistoryState1.Columns["jiyeo_thismonth"].Visible = true;
                DvHistoryState1.Columns["jiyeo_thismonth"].DisplayIndex = dispCount;
                DvHistoryState1.Columns["jiyeo_thismonth"].Width = 90;
                dispCount++;
                DvHistoryState1.Columns["gunam_thismonth"].HeaderText = "남자" + Environment.NewLine + "구역장";
                DvHistoryState1.Columns["gunam_thismonth"].Visible = true;
                DvHistoryState1.Columns["gunam_thismonth"].DisplayIndex = dispCount;
                DvHistoryState1.Columns["gunam_thismonth"].Width = 90;
                dispCount++;
                DvHistoryState1.Columns["guyeo_thismonth"].HeaderText = "여자" + Environment.NewLine + "구역장";
                DvHistoryState1.Columns["guyeo_thismonth"].Visible = true;
                DvHistoryState1.Columns["guyeo_thismonth"].DisplayIndex = dispCount;
                DvHistoryState1.Columns["guyeo_thismonth"].Width = 90;
                dispCount++;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// An empty grid exits before anything is written to the history. Otherwise the export
        /// writes two history entries: first a marker with the row count, then the stored query
        /// text.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The designer sets AllowUserToAddRows to false, so there is no blank new-row
                // line. A grid with no results really counts 0, and nothing is exported or logged.
                if (DvHistoryState.Rows.Count == 0) return;
                string log = "[엑셀출력진입]"
                    + "[건수:" + DvHistoryState.Rows.Count.ToString() + "]";
                DimodeExcel excel = new DimodeExcel();
                // The grid control itself is handed to the export, so the exported rows are the
                // rows this grid currently holds.
                excel.ShowExcel(DvHistoryState);
                // Each history entry carries the form Name, the action label 엑셀 and the logged-in
                // user's ID, PID and name.
                excel.WriteHistory(log, Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
                excel.WriteHistory(_lastQry1, Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// This mirrors btnExcel_Click for the household grid and logs _lastQry2.
        /// </summary>
        private void btnExcel1_Click(object sender, EventArgs e)
        {
            try
            {
                // The same empty check as btnExcel_Click, applied to the household grid.
                if (DvHistoryState1.Rows.Count == 0) return;
                string log = "[엑셀출력진입]"
                    + "[건수:" + DvHistoryState1.Rows.Count.ToString() + "]";
                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(DvHistoryState1);
                excel.WriteHistory(log, Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
                // The query text is logged after the count marker, mirroring btnExcel_Click.
                excel.WriteHistory(_lastQry2, Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void btnExcel2_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// There is no catch here, so a failing query reaches the caller. The value is a row count
        /// from the CHRANGE_REPORT table for one yearmonth.
        /// </summary>
        private double getCount_ChMonth(string tYearMonth)
        {
            // rVal starts at 0 and is replaced by the query result. An exception skips the return,
            // so the caller never receives a partial value.
            double rVal = 0;
            try
            {
                StringBuilder sb = new StringBuilder();

                // COUNT(*) always returns exactly one row, even when no row matches. No match
                // reads as 0, not as an empty result.
                sb.AppendLine(" SELECT COUNT(*) ");
                // The table name comes from TblNm.CHRANGE_REPORT rather than being written inline.
                sb.AppendLine(" FROM " + TblNm.CHRANGE_REPORT);
                // The yearmonth comparison is an exact text match, so the argument must use the
                // same format as the stored values.
                sb.AppendLine(" WHERE [yearmonth] = '" + SqlText(tYearMonth) + "'");

                // The scalar result is read through Code.GetNumberFromDataBase and returned as a
                // double.
                rVal = Code.GetNumberFromDataBase(sb.ToString());
            }
            finally
            { }

            return rVal;
        }

        /// <summary>
        /// The form is disabled while the report data is built to block repeated clicks. The
        /// finally block re-enables it even on error. The report window is shown non-modally, so
        /// the form is enabled again as soon as that window opens.
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            try
            {
                // The form stays disabled for as long as the report table is being built from the
                // grid.
                this.Enabled = false;

                // false selects preview. Whether the preview window stays open then depends on
                // chkPreview.
                PrintDataFastReport(false);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                this.Enabled = true;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The form is disabled for the same reason as in preview: a second click cannot
                // start a second report while one is being built.
                this.Enabled = false;

                // true selects printing, and the report window is then told not to stay open.
                PrintDataFastReport(true);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // Re-enabling in finally means an error while building the report cannot leave the
                // form locked.
                this.Enabled = true;
            }
        }

        /// <summary>
        /// printMode true prints, false previews. Run a search first: rows come only from the
        /// hidden DvHistoryState2 grid, so an empty grid yields an empty report.
        /// </summary>
        private void PrintDataFastReport(bool printMode)
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // The query runs only to obtain a table with the report's column layout.
                sb.AppendLine(" SELECT * ");
                // TblNm.SAMPLE_P_LEADER must define ORD, NAME, CVNAME, BIRTH, RANGE, RANGE1,
                // STATE, STATE1, M01 to M12, Msum, Mh01 to Mh12 and Mhsum, because the loop writes
                // every one of them.
                sb.AppendLine(" FROM " + TblNm.SAMPLE_P_LEADER);

                System.Data.DataSet ds = DataAccess.GetDataSet(sb.ToString());
                System.Data.DataTable tbl = ds.Tables[0];

                // Clone copies only the schema of the sample table, not its rows. Every printed
                // row comes from DvHistoryState2, and every column name written below must exist
                // in that schema or the DataRow indexer throws.
                _printTable = tbl.Clone();
                int tblSEQ = 1;

                // The designer sets AllowUserToAddRows to false on this grid, so there is no
                // trailing blank row whose cell values would be null. Cells read from database
                // NULLs hold DBNull, whose ToString gives an empty string.
                foreach (DataGridViewRow row in DvHistoryState2.Rows)
                {
                    // NewRow gives a row with the cloned schema that is not yet part of the table.
                    // Rows.Add below attaches it.
                    System.Data.DataRow printRow = _printTable.NewRow();

                    // The query's RANK column becomes the report's ORD column.
                    printRow["ORD"] = System.Convert.ToInt64(row.Cells["RANK"].Value.ToString().GetZero());
                    // Text columns are copied as their string form. Numeric columns go through
                    // GetZero and Convert.ToInt64 so that they land in the report table as
                    // integers.
                    printRow["NAME"] = row.Cells["NAME"].Value.ToString();
                    printRow["CVNAME"] = row.Cells["CVNAME"].Value.ToString();
                    printRow["BIRTH"] = row.Cells["BIRTH"].Value.ToString();
                    printRow["RANGE"] = row.Cells["RANGE"].Value.ToString();
                    printRow["RANGE1"] = row.Cells["RANGE1"].Value.ToString();
                    printRow["STATE"] = row.Cells["STATE"].Value.ToString();
                    printRow["STATE1"] = row.Cells["STATE1"].Value.ToString();
                    // M10 to M12 exist in DvHistoryState2 for any end month, because DataSearch3
                    // pads the months after the end month with 0. That is why these twelve lookups
                    // are fixed.
                    printRow["M01"] = System.Convert.ToInt64(row.Cells["M01"].Value.ToString().GetZero());
                    printRow["M02"] = System.Convert.ToInt64(row.Cells["M02"].Value.ToString().GetZero());
                    printRow["M03"] = System.Convert.ToInt64(row.Cells["M03"].Value.ToString().GetZero());
                    printRow["M04"] = System.Convert.ToInt64(row.Cells["M04"].Value.ToString().GetZero());
                    printRow["M05"] = System.Convert.ToInt64(row.Cells["M05"].Value.ToString().GetZero());
                    printRow["M06"] = System.Convert.ToInt64(row.Cells["M06"].Value.ToString().GetZero());
                    printRow["M07"] = System.Convert.ToInt64(row.Cells["M07"].Value.ToString().GetZero());
                    printRow["M08"] = System.Convert.ToInt64(row.Cells["M08"].Value.ToString().GetZero());
                    printRow["M09"] = System.Convert.ToInt64(row.Cells["M09"].Value.ToString().GetZero());
                    printRow["M10"] = System.Convert.ToInt64(row.Cells["M10"].Value.ToString().GetZero());
                    printRow["M11"] = System.Convert.ToInt64(row.Cells["M11"].Value.ToString().GetZero());
                    printRow["M12"] = System.Convert.ToInt64(row.Cells["M12"].Value.ToString().GetZero());
                    printRow["Msum"] = System.Convert.ToInt64(row.Cells["Msum"].Value.ToString().GetZero());
                    // The household columns follow the same rule, and Mh10 to Mh12 are always
                    // present for the same reason.
                    printRow["Mh01"] = System.Convert.ToInt64(row.Cells["Mh01"].Value.ToString().GetZero());
                    printRow["Mh02"] = System.Convert.ToInt64(row.Cells["Mh02"].Value.ToString().GetZero());
                    printRow["Mh03"] = System.Convert.ToInt64(row.Cells["Mh03"].Value.ToString().GetZero());
                    printRow["Mh04"] = System.Convert.ToInt64(row.Cells["Mh04"].Value.ToString().GetZero());
                    printRow["Mh05"] = System.Convert.ToInt64(row.Cells["Mh05"].Value.ToString().GetZero());
                    printRow["Mh06"] = System.Convert.ToInt64(row.Cells["Mh06"].Value.ToString().GetZero());
                    printRow["Mh07"] = System.Convert.ToInt64(row.Cells["Mh07"].Value.ToString().GetZero());
                    printRow["Mh08"] = System.Convert.ToInt64(row.Cells["Mh08"].Value.ToString().GetZero());
                    printRow["Mh09"] = System.Convert.ToInt64(row.Cells["Mh09"].Value.ToString().GetZero());
                    printRow["Mh10"] = System.Convert.ToInt64(row.Cells["Mh10"].Value.ToString().GetZero());
                    printRow["Mh11"] = System.Convert.ToInt64(row.Cells["Mh11"].Value.ToString().GetZero());
                    printRow["Mh12"] = System.Convert.ToInt64(row.Cells["Mh12"].Value.ToString().GetZero());
                    printRow["Mhsum"] = System.Convert.ToInt64(row.Cells["Mhsum"].Value.ToString().GetZero());

                    // Rows are added in the grid's display order. Because DataSearch3 orders by
                    // RANK, the report receives them ranked.
                    _printTable.Rows.Add(printRow);

                    tblSEQ++;
                }

                새레포트출력 frm = new 새레포트출력();
                // Subscribing before Show means the report window can ask this form to close as
                // soon as it is open, through CallBackGetCode.
                frm.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                // The report layout file is fixed. Its fields must match the column names in
                // _printTable.
                frm._reportName = "fggn_chrange_leader.frx";
                // _printTable is reassigned on every preview or print, so each report window
                // receives the table built for it.
                frm._dataTable = _printTable;
                frm._printMode = printMode;
                // The title is whatever txtTitle holds at this moment, including any edit the user
                // made after the period handlers filled it.
                frm._title = txtTitle.Text;
                // When the district buttons are hidden, radioAll stays checked, so the subtitle is
                // its text.
                if (radioAll.Checked)
                {
                    frm._subTitle = radioAll.Text;
                }
                else if (radioSeo.Checked)
                {
                    frm._subTitle = radioSeo.Text;
                }
                else if (radioGang.Checked)
                {
                    frm._subTitle = radioGang.Text;
                }
                // Only the month digits of the end date are passed, e.g. "09" from "2024-09-30".
                // This needs the value to be at least seven characters long.
                frm._tReportDay = timeEnd.Value.Substring(5, 2);
                // The second subtitle carries the logged-in user's ID.
                frm._subTitle1 = Constants.Login.USERID;

                // Printing never keeps the report window open. A preview keeps it only when 창유지 is
                // ticked, which is the designer default.
                if (printMode)
                {
                    frm._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        frm._screenKeep = true;
                    }
                    else
                    {
                        frm._screenKeep = false;
                    }
                }

                // Show returns immediately, so this method and the button handler finish while the
                // report window is still open.
                frm.Show();

            }
            catch (Exception ex)
            {
                // An error here, including one from a missing column in the sample table, is
                // reported, and no report window opens.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Only the close flag is acted on, and it closes this screen as well. The code and cont
        /// arguments are ignored.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                if (close)
                {
                    // When the report window signals close, this form closes as well as the
                    // report.
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Nothing in InitializeComponent assigns this field, so it stays null, and the check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components is disposed only on an explicit Dispose, not from a finalizer; the base form
        /// then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's Dispose runs in every case, whether or not components was disposed.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the control tree and wires the handlers that tie the form together: Load, the
        /// search, preview, print, close and two Excel buttons, Leave on cboYear, and
        /// SelectedIndexChanged on cboMonth. The DvHistoryState2, Gang and Seo grids and the
        /// district radio buttons start hidden here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(인도자별실적표));
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.DvHistoryState2 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeFlatButton1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeFlatButton2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.radioSeo = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioGang = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAll = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcelS = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcelG = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.DvHistoryState1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.DvHistoryState = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.cboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.timeEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.lstAnal = new IxveNix.Win.Controls.DimodeListBox();
            this.DvHistoryStateSeo = new IxveNix.Win.Controls.DimodeDataGridView();
            this.DvHistoryStateGang = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryState2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryState1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryStateSeo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryStateGang)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1484, 736);
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.BackColor = System.Drawing.Color.White;
            this.dimodePanel1.Controls.Add(this.DvHistoryState2);
            this.dimodePanel1.Controls.Add(this.dimodeLabel5);
            this.dimodePanel1.Controls.Add(this.dimodeFlatButton1);
            this.dimodePanel1.Controls.Add(this.dimodeFlatButton2);
            this.dimodePanel1.Controls.Add(this.radioSeo);
            this.dimodePanel1.Controls.Add(this.radioGang);
            this.dimodePanel1.Controls.Add(this.radioAll);
            this.dimodePanel1.Controls.Add(this.dimodeLabel3);
            this.dimodePanel1.Controls.Add(this.txtTitle);
            this.dimodePanel1.Controls.Add(this.chkPreview);
            this.dimodePanel1.Controls.Add(this.btn_Preview);
            this.dimodePanel1.Controls.Add(this.btnPrint);
            this.dimodePanel1.Controls.Add(this.btnExcelS);
            this.dimodePanel1.Controls.Add(this.btnExcelG);
            this.dimodePanel1.Controls.Add(this.btnExcel1);
            this.dimodePanel1.Controls.Add(this.btnExcel);
            this.dimodePanel1.Controls.Add(this.DvHistoryState1);
            this.dimodePanel1.Controls.Add(this.DvHistoryState);
            this.dimodePanel1.Controls.Add(this.dimodeLabel1);
            this.dimodePanel1.Controls.Add(this.dimodeLabel2);
            this.dimodePanel1.Controls.Add(this.dimodeLabel4);
            this.dimodePanel1.Controls.Add(this.cboYear);
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Controls.Add(this.cboMonth);
            this.dimodePanel1.Controls.Add(this.timeStart);
            this.dimodePanel1.Controls.Add(this.btnSearch);
            this.dimodePanel1.Controls.Add(this.timeEnd);
            this.dimodePanel1.Controls.Add(this.dimodeLabel17);
            this.dimodePanel1.Controls.Add(this.lstAnal);
            this.dimodePanel1.Controls.Add(this.DvHistoryStateSeo);
            this.dimodePanel1.Controls.Add(this.DvHistoryStateGang);
            this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(1484, 736);
            this.dimodePanel1.TabIndex = 270;
            // 
            // DvHistoryState2
            // 
            this.DvHistoryState2.AllowUserToAddRows = false;
            this.DvHistoryState2.AllowUserToDeleteRows = false;
            this.DvHistoryState2.AllowUserToResizeRows = false;
            this.DvHistoryState2.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryState2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryState2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryState2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryState2.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryState2.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryState2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryState2.Location = new System.Drawing.Point(1242, 7);
            this.DvHistoryState2.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryState2.MultiSelect = false;
            this.DvHistoryState2.Name = "DvHistoryState2";
            this.DvHistoryState2.ReadOnly = true;
            this.DvHistoryState2.RowHeadersVisible = false;
            this.DvHistoryState2.RowTemplate.Height = 23;
            this.DvHistoryState2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryState2.Size = new System.Drawing.Size(231, 69);
            this.DvHistoryState2.StandardTab = true;
            this.DvHistoryState2.TabIndex = 633;
            this.DvHistoryState2.TabStop = false;
            this.DvHistoryState2.Visible = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(32, 89);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel5.TabIndex = 632;
            this.dimodeLabel5.Text = "성도수";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeFlatButton1
            // 
            this.dimodeFlatButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.dimodeFlatButton1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.dimodeFlatButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton1.ForeColor = System.Drawing.Color.White;
            this.dimodeFlatButton1.Location = new System.Drawing.Point(3, 491);
            this.dimodeFlatButton1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Nothing;
            this.dimodeFlatButton1.Name = "dimodeFlatButton1";
            this.dimodeFlatButton1.Size = new System.Drawing.Size(73, 26);
            this.dimodeFlatButton1.TabIndex = 631;
            this.dimodeFlatButton1.Text = "엑셀(서초)";
            this.dimodeFlatButton1.UseVisualStyleBackColor = false;
            this.dimodeFlatButton1.Visible = false;
            // 
            // dimodeFlatButton2
            // 
            this.dimodeFlatButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.dimodeFlatButton2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.dimodeFlatButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton2.ForeColor = System.Drawing.Color.White;
            this.dimodeFlatButton2.Location = new System.Drawing.Point(3, 459);
            this.dimodeFlatButton2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Nothing;
            this.dimodeFlatButton2.Name = "dimodeFlatButton2";
            this.dimodeFlatButton2.Size = new System.Drawing.Size(73, 26);
            this.dimodeFlatButton2.TabIndex = 630;
            this.dimodeFlatButton2.Text = "엑셀(강남)";
            this.dimodeFlatButton2.UseVisualStyleBackColor = false;
            this.dimodeFlatButton2.Visible = false;
            // 
            // radioSeo
            // 
            this.radioSeo.AutoSize = true;
            this.radioSeo.BackColor = System.Drawing.Color.Transparent;
            this.radioSeo.Location = new System.Drawing.Point(850, 6);
            this.radioSeo.Name = "radioSeo";
            this.radioSeo.Size = new System.Drawing.Size(47, 16);
            this.radioSeo.TabIndex = 629;
            this.radioSeo.Text = "서초";
            this.radioSeo.UseVisualStyleBackColor = true;
            this.radioSeo.Visible = false;
            // 
            // radioGang
            // 
            this.radioGang.AutoSize = true;
            this.radioGang.BackColor = System.Drawing.Color.Transparent;
            this.radioGang.Location = new System.Drawing.Point(797, 7);
            this.radioGang.Name = "radioGang";
            this.radioGang.Size = new System.Drawing.Size(47, 16);
            this.radioGang.TabIndex = 628;
            this.radioGang.Text = "강남";
            this.radioGang.UseVisualStyleBackColor = true;
            this.radioGang.Visible = false;
            // 
            // radioAll
            // 
            this.radioAll.AutoSize = true;
            this.radioAll.BackColor = System.Drawing.Color.Transparent;
            this.radioAll.Checked = true;
            this.radioAll.Location = new System.Drawing.Point(744, 7);
            this.radioAll.Name = "radioAll";
            this.radioAll.Size = new System.Drawing.Size(47, 16);
            this.radioAll.TabIndex = 627;
            this.radioAll.TabStop = true;
            this.radioAll.Text = "전체";
            this.radioAll.UseVisualStyleBackColor = true;
            this.radioAll.Visible = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel3.Location = new System.Drawing.Point(756, 64);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(70, 12);
            this.dimodeLabel3.TabIndex = 626;
            this.dimodeLabel3.Text = "인쇄타이틀";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(830, 61);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(378, 21);
            this.txtTitle.TabIndex = 625;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Checked = true;
            this.chkPreview.CheckedByStar = "*";
            this.chkPreview.CheckedByYN = "Y";
            this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPreview.Location = new System.Drawing.Point(655, 7);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(60, 16);
            this.chkPreview.TabIndex = 624;
            this.chkPreview.Text = "창유지";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Preview;
            this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("돋움", 9F);
            this.btn_Preview.ForeColor = System.Drawing.Color.Transparent;
            this.btn_Preview.Location = new System.Drawing.Point(739, 25);
            this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Nothing;
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(85, 26);
            this.btn_Preview.TabIndex = 623;
            this.btn_Preview.Text = "미리보기";
            this.btn_Preview.UseVisualStyleBackColor = false;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("돋움", 9F);
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(830, 25);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Nothing;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(85, 26);
            this.btnPrint.TabIndex = 622;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExcelS
            // 
            this.btnExcelS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcelS.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcelS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcelS.ForeColor = System.Drawing.Color.White;
            this.btnExcelS.Location = new System.Drawing.Point(3, 171);
            this.btnExcelS.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Nothing;
            this.btnExcelS.Name = "btnExcelS";
            this.btnExcelS.Size = new System.Drawing.Size(73, 26);
            this.btnExcelS.TabIndex = 327;
            this.btnExcelS.Text = "엑셀(서초)";
            this.btnExcelS.UseVisualStyleBackColor = false;
            this.btnExcelS.Visible = false;
            // 
            // btnExcelG
            // 
            this.btnExcelG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcelG.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcelG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcelG.ForeColor = System.Drawing.Color.White;
            this.btnExcelG.Location = new System.Drawing.Point(3, 139);
            this.btnExcelG.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Nothing;
            this.btnExcelG.Name = "btnExcelG";
            this.btnExcelG.Size = new System.Drawing.Size(73, 26);
            this.btnExcelG.TabIndex = 326;
            this.btnExcelG.Text = "엑셀(강남)";
            this.btnExcelG.UseVisualStyleBackColor = false;
            this.btnExcelG.Visible = false;
            // 
            // btnExcel1
            // 
            this.btnExcel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel1.ForeColor = System.Drawing.Color.White;
            this.btnExcel1.Location = new System.Drawing.Point(3, 427);
            this.btnExcel1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Nothing;
            this.btnExcel1.Name = "btnExcel1";
            this.btnExcel1.Size = new System.Drawing.Size(73, 26);
            this.btnExcel1.TabIndex = 257;
            this.btnExcel1.Text = "엑셀";
            this.btnExcel1.UseVisualStyleBackColor = false;
            this.btnExcel1.Click += new System.EventHandler(this.btnExcel1_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(3, 107);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Nothing;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(73, 26);
            this.btnExcel.TabIndex = 257;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // DvHistoryState1
            // 
            this.DvHistoryState1.AllowUserToAddRows = false;
            this.DvHistoryState1.AllowUserToDeleteRows = false;
            this.DvHistoryState1.AllowUserToResizeRows = false;
            this.DvHistoryState1.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryState1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryState1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvHistoryState1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryState1.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryState1.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvHistoryState1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryState1.Location = new System.Drawing.Point(78, 412);
            this.DvHistoryState1.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryState1.MultiSelect = false;
            this.DvHistoryState1.Name = "DvHistoryState1";
            this.DvHistoryState1.ReadOnly = true;
            this.DvHistoryState1.RowHeadersVisible = false;
            this.DvHistoryState1.RowTemplate.Height = 23;
            this.DvHistoryState1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryState1.Size = new System.Drawing.Size(1395, 319);
            this.DvHistoryState1.StandardTab = true;
            this.DvHistoryState1.TabIndex = 256;
            this.DvHistoryState1.TabStop = false;
            // 
            // DvHistoryState
            // 
            this.DvHistoryState.AllowUserToAddRows = false;
            this.DvHistoryState.AllowUserToDeleteRows = false;
            this.DvHistoryState.AllowUserToResizeRows = false;
            this.DvHistoryState.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryState.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryState.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DvHistoryState.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryState.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryState.DefaultCellStyle = dataGridViewCellStyle6;
            this.DvHistoryState.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryState.Location = new System.Drawing.Point(78, 89);
            this.DvHistoryState.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryState.MultiSelect = false;
            this.DvHistoryState.Name = "DvHistoryState";
            this.DvHistoryState.ReadOnly = true;
            this.DvHistoryState.RowHeadersVisible = false;
            this.DvHistoryState.RowTemplate.Height = 23;
            this.DvHistoryState.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryState.Size = new System.Drawing.Size(1395, 319);
            this.DvHistoryState.StandardTab = true;
            this.DvHistoryState.TabIndex = 256;
            this.DvHistoryState.TabStop = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(273, 19);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 246;
            this.dimodeLabel1.Text = "기간";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(32, 412);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel2.TabIndex = 247;
            this.dimodeLabel2.Text = "세대수";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(23, 19);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 247;
            this.dimodeLabel4.Text = "회계년도";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(78, 15);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(88, 20);
            this.cboYear.TabIndex = 2;
            this.cboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(923, 26);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Nothing;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboMonth
            // 
            this.cboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Location = new System.Drawing.Point(171, 15);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(88, 20);
            this.cboMonth.TabIndex = 3;
            this.cboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // timeStart
            // 
            this.timeStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeStart.Enabled = false;
            this.timeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeStart.Location = new System.Drawing.Point(308, 15);
            this.timeStart.Name = "timeStart";
            this.timeStart.Size = new System.Drawing.Size(88, 21);
            this.timeStart.TabIndex = 4;
            this.timeStart.TabStop = false;
            this.timeStart.Value = "2007-12-03";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Select;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(648, 25);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Nothing;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 26);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // timeEnd
            // 
            this.timeEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeEnd.Enabled = false;
            this.timeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeEnd.Location = new System.Drawing.Point(410, 15);
            this.timeEnd.Name = "timeEnd";
            this.timeEnd.Size = new System.Drawing.Size(88, 21);
            this.timeEnd.TabIndex = 5;
            this.timeEnd.TabStop = false;
            this.timeEnd.Value = "2007-12-03";
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(396, 19);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 252;
            this.dimodeLabel17.Text = "~";
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // lstAnal
            // 
            this.lstAnal.FormattingEnabled = true;
            this.lstAnal.ItemHeight = 12;
            this.lstAnal.Items.AddRange(new object[] {
            "교세월보 지구역장 검색저장"});
            this.lstAnal.Location = new System.Drawing.Point(25, 44);
            this.lstAnal.Name = "lstAnal";
            this.lstAnal.Size = new System.Drawing.Size(241, 40);
            this.lstAnal.TabIndex = 0;
            // 
            // DvHistoryStateSeo
            // 
            this.DvHistoryStateSeo.AllowUserToAddRows = false;
            this.DvHistoryStateSeo.AllowUserToDeleteRows = false;
            this.DvHistoryStateSeo.AllowUserToResizeRows = false;
            this.DvHistoryStateSeo.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryStateSeo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryStateSeo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DvHistoryStateSeo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryStateSeo.ContextUse_Excel = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryStateSeo.DefaultCellStyle = dataGridViewCellStyle8;
            this.DvHistoryStateSeo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryStateSeo.Location = new System.Drawing.Point(993, 107);
            this.DvHistoryStateSeo.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryStateSeo.MultiSelect = false;
            this.DvHistoryStateSeo.Name = "DvHistoryStateSeo";
            this.DvHistoryStateSeo.ReadOnly = true;
            this.DvHistoryStateSeo.RowHeadersVisible = false;
            this.DvHistoryStateSeo.RowTemplate.Height = 23;
            this.DvHistoryStateSeo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryStateSeo.Size = new System.Drawing.Size(103, 131);
            this.DvHistoryStateSeo.StandardTab = true;
            this.DvHistoryStateSeo.TabIndex = 325;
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryStateGang.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DvHistoryStateGang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryStateGang.ContextUse_Excel = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryStateGang.DefaultCellStyle = dataGridViewCellStyle10;
            this.DvHistoryStateGang.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryStateGang.Location = new System.Drawing.Point(1022, 107);
            this.DvHistoryStateGang.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryStateGang.MultiSelect = false;
            this.DvHistoryStateGang.Name = "DvHistoryStateGang";
            this.DvHistoryStateGang.ReadOnly = true;
            this.DvHistoryStateGang.RowHeadersVisible = false;
            this.DvHistoryStateGang.RowTemplate.Height = 23;
            this.DvHistoryStateGang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryStateGang.Size = new System.Drawing.Size(103, 131);
            this.DvHistoryStateGang.StandardTab = true;
            this.DvHistoryStateGang.TabIndex = 324;
            this.DvHistoryStateGang.TabStop = false;
            this.DvHistoryStateGang.Visible = false;
            // 
            // 인도자별실적표
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1484, 736);
            this.Controls.Add(this.dimodePanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "인도자별실적표";
            this.Text = "인도자별실적표";
            this.Load += new System.EventHandler(this.인도자실적표_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodePanel1, 0);
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryState2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryState1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryStateSeo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryStateGang)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The panel is docked to fill the form and contains every other control, including the
        /// hidden grids.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        /// <summary>
        /// The three radio buttons share one container, so checking one unchecks the others.
        /// radioAll starts checked, so the SQL gets no district filter until another is picked.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioSeo;
        private IxveNix.Win.Controls.DimodeRadioButton radioGang;
        private IxveNix.Win.Controls.DimodeRadioButton radioAll;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        /// <summary>
        /// txtTitle is public, unlike the other controls. Its text becomes the report title when
        /// printing.
        /// </summary>
        public IxveNix.Win.Controls.DimodeTextBox txtTitle;
        /// <summary>
        /// chkPreview starts checked, so a preview window stays open unless the user clears it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkPreview;
        private IxveNix.Win.Controls.DimodeFlatButton btn_Preview;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcelS;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcelG;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel1;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        /// <summary>
        /// The household grid filled by DataSearch2, exported by btnExcel1.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryState1;
        /// <summary>
        /// The member grid filled by DataSearch1, exported by btnExcel.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryState;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        /// <summary>
        /// cboYear has a Leave handler but no change handler, so a new year takes effect only when
        /// focus leaves the box.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        /// <summary>
        /// cboMonth's SelectedIndexChanged sets the date range and the title, and it also fires
        /// when Load selects the current month.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboMonth;
        /// <summary>
        /// timeStart is disabled in the designer, so only the period handlers change it. The SQL
        /// never reads it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeStart;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        /// <summary>
        /// timeEnd is disabled in the designer, and its yyyy-MM-dd text is where every search and
        /// the print path read the end month and end date.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeEnd;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeListBox lstAnal;
        /// <summary>
        /// This grid and DvHistoryStateGang are hidden. They hold the district-filtered copies of
        /// the results.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryStateSeo;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryStateGang;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton1;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton2;
        /// <summary>
        /// This grid is hidden and serves only as the data source for the printed report.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryState2;
    }
}
