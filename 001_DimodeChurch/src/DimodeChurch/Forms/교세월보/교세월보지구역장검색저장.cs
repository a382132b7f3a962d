/*
 * Builds a per-range report of regional and zone leaders (지역장, 구역장) by sex for a chosen month,
 * quarter, half year or whole year, shows it in grids, saves it as a monthly snapshot and sends it
 * to a report form. The year and month boxes set the two disabled date pickers and the print
 * title. btnSearch runs DataSearch1, which binds the full grid and the two district grids to
 * separate runs of one query built on the year's baseline rows, then DataSearch2, which binds the
 * lower grid to live counts; each search is followed by the ApplyStyle method for its grid.
 * btnSave recomputes the same figures and inserts them into chrange_report under the span's last
 * month, first deleting that month's rows if the user confirms. Preview and print copy the rows of
 * the grid picked by the radio buttons into _printTable and open 새레포트출력 with it, while
 * StDf.FULLGOSPELSTATISTICS picks one of two query variants throughout.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.공통;
using System.Windows.Forms.DataVisualization.Charting;

namespace DimodeChurch.Forms.교세월보
{
    public partial class 교세월보지구역장검색저장 : DimodeBaseSDI
    {
        /// <summary>
        /// SQL of the last search for the upper and lower grids, written to the history log on
        /// Excel export. Both are empty until the first search.
        /// </summary>
        string _lastQry1 = string.Empty;
        /// <summary>
        /// Only DataSearch2 sets this, and only after its query has bound the lower grid, so a
        /// failed lower search leaves the previous text in place.
        /// </summary>
        string _lastQry2 = string.Empty;
        /// <summary>
        /// Rebuilt on every preview or print and handed to the report form.
        /// </summary>
        DataTable _printTable = null;
        /// <summary>
        /// InitializeComponent creates the controls and wires every event handler, including Load.
        /// Nothing is read from the database until the form loads and the user searches.
        /// </summary>
        public 교세월보지구역장검색저장()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the year and month lists and selects the current month, which fills the date
        /// span and the title.
        /// </summary>
        private void 교세월보검색저장_Load(object sender, EventArgs e)
        {
            // All setup steps share one try block. A failure in any step, for example in
            // FillYears, skips the remaining steps and is reported through DisplayError instead of
            // escaping Load.
            try
            {
                // Extra district export buttons and district radio buttons are shown only when
                // C_ENV, trimmed and lower-cased, equals this value. Elsewhere they stay hidden as
                // set in the designer.
                if (StDf.C_ENV.Trim().ToLower().Equals("prilabex"))
                {
                    btnExcelG.Visible = true;
                    btnExcelS.Visible = true;
                    radioAll.Visible = true;
                    radioGang.Visible = true;
                    radioSeo.Visible = true;
                }
                // The years are filled before the month is selected because that selection fires
                // cboMonth_SelectedIndexChanged, which builds the dates from cboYear.Text. The
                // month handlers expect the list from FillBungiType2 to hold single months below
                // index 12, each written as a number followed by 월, and the spans at indices 12 to
                // 18.
                DefineLists.FillYears(ref cboYear);
                DefineLists.FillBungiType2(ref cboMonth);
                // The returned text is turned into an item such as 3월 on the next line.
                // Non-numeric text would make Convert.ToInt32 throw, and the catch below would
                // report it before any month is selected by that line.
                string s = DimodeDate.GetMonthType3();
                // Convert.ToInt32 drops a leading zero, so "03" becomes 3 and then "3월" to match
                // the item text. Setting SelectedItem raises SelectedIndexChanged when the index
                // changes, and that handler fills the dates and the title.
                cboMonth.SelectedItem = Convert.ToInt32(s) + "월";
                FillComboBox();
                ArrayList _list = new ArrayList();
            }
            catch (Exception ex)
            {
                // Every catch block in this form reports through DisplayError with the form's
                // Name, the message and the exception itself.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void FillComboBox()
        {
            try
            {

            }
            finally
            {

            }
        }

        /// <summary>
        /// Repeats the month handler so the date span follows a newly entered year. It only runs
        /// when focus leaves the year box, not while typing.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            // Leave fires even when the year text is unchanged, so tabbing through the box
            // recomputes both dates and resets the title each time.
            try
            {
                // Indices 12 to 18 are multi-month spans: 12 to 15 are quarters, 16 and 17 are
                // half years, and 18 is the whole year. Lower indices are single months and are
                // handled by the else branch.
                if (cboMonth.SelectedIndex == 12)   //1분기
                {
                    // Span bounds join the year text to fixed month-day strings without parsing
                    // it. For example, year 2024 at index 12 gives 2024-01-01 to 2024-03-31.
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-03-31";
                }
                else if (cboMonth.SelectedIndex == 13)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-04-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 14)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-09-30";
                }
                else if (cboMonth.SelectedIndex == 15)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-10-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 16)
                {
                    // Index 16 covers January to June and index 17 covers July to December, the
                    // same days as two consecutive quarter spans.
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 17)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }

                else if (cboMonth.SelectedIndex == 18)
                {
                    // Because the whole-year span starts in January, its save reads prior totals
                    // under the year plus 00, the baseline key, and stores the result under the
                    // year plus 12.
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }


                else
                {
                    // For one month, "3월" in 2024 gives "2024-3-01" to "2024-3-31". DaysInMonth
                    // follows leap years, so February 2024 ends on the 29th.
                    timeStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
                    // If the year or month text is not numeric, int.Parse throws before timeEnd is
                    // assigned. The catch then reports the error, and the title below is not
                    // updated.
                    timeEnd.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-" + DateTime.DaysInMonth(
                                                int.Parse(cboYear.Text.ToString().ToString()), int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
                }
                // The title wording depends on the same environment check used in Load. Users can
                // still edit it before printing.
                if (StDf.C_ENV.Trim().ToLower().Equals("prilabex"))
                    txtTitle.Text = "3. " + cboYear.Text + "년 " + cboMonth.Text.Replace("월", "") + "월 교세월보 구역 및 지・구역장 관리현황";
                else
                    txtTitle.Text = cboYear.Text + "년 " + cboMonth.Text.Replace("월", "") + "월 구역 및 구역원 관리현황";

            }
            catch (Exception ex)
            {
                // The title keeps its previous text when an exception stops this handler before
                // the title assignment.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// timeStart and timeEnd are disabled in the designer. Their values are set only here and
        /// in cboYear_Leave, and their text goes straight into the SQL as 'yyyy-MM-dd'.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // Same span table as in cboYear_Leave. Keep both in step when changing it.
                if (cboMonth.SelectedIndex == 12)   //1분기
                {
                    // Quarter and half-year ends are fixed day numbers, so only the single-month
                    // branch needs DaysInMonth.
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-03-31";
                }
                else if (cboMonth.SelectedIndex == 13)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-04-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 14)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-09-30";
                }
                else if (cboMonth.SelectedIndex == 15)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-10-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 16)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 17)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }

                else if (cboMonth.SelectedIndex == 18)
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }


                else
                {
                    // Month text like "11월" loses its suffix, leaving the month number.
                    // DaysInMonth gives the last day, so November gives 30.
                    timeStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
                    // This branch runs for every index below 12, so those items must be a number
                    // followed by 월, or int.Parse fails. With year 2023 and 2월 the end date is
                    // 2023-2-28, and with 2024 it is 2024-2-29.
                    timeEnd.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-" + DateTime.DaysInMonth(
                                                int.Parse(cboYear.Text.ToString().ToString()), int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
                }
                // The title is reassigned whenever the month or year handler runs, so any edit the
                // user made to txtTitle is replaced. In the second branch, year 2024 and 3월 give
                // 2024년 3월 구역 및 구역원 관리현황.
                if (StDf.C_ENV.Trim().ToLower().Equals("prilabex"))
                    txtTitle.Text = "3. " + cboYear.Text + "년 " + cboMonth.Text.Replace("월", "") + "월 교세월보 구역 및 지・구역장 관리현황";
                else
                    txtTitle.Text = cboYear.Text + "년 " + cboMonth.Text.Replace("월", "") + "월 구역 및 구역원 관리현황";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Closes the form directly. The button also carries DialogResult.Cancel from the designer,
        /// which closes the form on its own only when the form is shown as a dialog.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Order matters here. Each ApplyStyle call looks up columns by name, and those
                // columns exist only after the matching DataSearch has bound its grid. The
                // district grids are bound in DataSearch1, so their styling must follow it.
                DataSearch1();
                // Each DataSearch and ApplyStyle method catches and reports its own exceptions, so
                // a failing step does not stop the later ones. A failed search can therefore be
                // followed by further messages from styling a grid that lacks the expected
                // columns.
                ApplyStyle1();
                ApplyStyleGan();
                ApplyStyleSeo();

                // DataSearch2 builds its own query from the same date pickers and does not use
                // DataSearch1's results, so the upper and lower grids can fail or succeed
                // independently.
                DataSearch2();
                // ApplyStyle2 only configures the lower grid, whose columns were just replaced by
                // the DataSearch2 binding.
                ApplyStyle2();

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Fills the full grid and both district grids from the baseline ranges, using saved
        /// previous-month totals and the span's moves.
        /// </summary>
        private void DataSearch1()
        {
            try
            {
                // Characters 5 and 6 of the yyyy-MM-dd value are the month, so 2024-03-01 gives
                // 03.
                string chMonth = timeStart.Value.Substring(5, 2);
                if (chMonth.Length == 1) chMonth = "0" + chMonth;

                // Derives the key of the month before the span's first month. For example "3월"
                // starts in "03", which becomes 2, then "02", so with 2024 STD_YM is "202402";
                // "2/4분기" starts in "04" and gives "202403". For January the result is "00",
                // which makes STD_YM the year followed by "00", the same key the baseline rows use.
                chMonth = System.Convert.ToString(System.Convert.ToInt16(chMonth.Substring(0, 2)) - 1);
                // Padding keeps the month part two characters long, so with a four-digit year
                // STD_YM always has six characters. For example 9 becomes 09 and 0 becomes 00.
                if (chMonth.Length == 1) chMonth = "0" + chMonth;
                // Doubling single quotes stops the year text from ending the SQL string literal it
                // is placed in.
                string STD_YM = cboYear.Text.Replace("'", "''") + chMonth;

                string STD_YYMM = cboYear.Text + "0101";

                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();

                // The two mode checks are separate ifs. Any value other than 1 or 2 appends
                // nothing and binds nothing, so the grids and _lastQry1 keep their previous
                // contents.
                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    //지역, 구역장 구분
                    sbSql.AppendLine("select range ");
                    // The combined columns add the regional and zone leader counts of one sex. For
                    // example 4 regional plus 9 zone leaders shows 13.
                    sbSql.AppendLine(" , [dbo].[ftn_monthjinam](range,'" + STD_YM + "') + [dbo].[ftn_monthgunam](range,'" + STD_YM + "') as jigunam_zunmonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthjiyeo](range,'" + STD_YM + "') + [dbo].[ftn_monthguyeo](range,'" + STD_YM + "') as jiguyeo_zunmonth ");
                    // This-month total is the previous total minus decreases plus increases,
                    // worked per role and then summed. For example regional 4 - 1 + 2 = 5 and zone
                    // 9 - 0 + 1 = 10 gives 15 for men.
                    sbSql.AppendLine(" , [dbo].[ftn_monthjinam](range,'" + STD_YM + "') - isnull(bb.jinam_del,  0) + isnull(aa.jinam_add,  0)  ");
                    // This expression spans two AppendLine calls. The first line ends without a
                    // comma, so the SQL reads the regional part and the zone part as one sum that
                    // ends at the alias.
                    sbSql.AppendLine(" + [dbo].[ftn_monthgunam](range,'" + STD_YM + "') - isnull(bb.gunam_del,  0) + isnull(aa.gunam_add,  0) as jigunam_thismonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthjiyeo](range,'" + STD_YM + "') - isnull(bb.jiyeo_del,  0) + isnull(aa.jiyeo_add,  0)  ");
                    sbSql.AppendLine(" + [dbo].[ftn_monthguyeo](range,'" + STD_YM + "') - isnull(bb.guyeo_del,  0) + isnull(aa.guyeo_add,  0) as jiguyeo_thismonth ");
                    // These per-role previous totals are the same function values that feed the
                    // combined columns, so jinam_zunmonth plus gunam_zunmonth gives
                    // jigunam_zunmonth, for example 4 + 9 = 13.
                    sbSql.AppendLine(" , [dbo].[ftn_monthjinam](range,'" + STD_YM + "') as jinam_zunmonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthjiyeo](range,'" + STD_YM + "') as jiyeo_zunmonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthgunam](range,'" + STD_YM + "') as gunam_zunmonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthguyeo](range,'" + STD_YM + "') as guyeo_zunmonth ");
                    // A range with no moves gets NULL from the left join, and isnull turns it into
                    // 0. The grid, the Excel export and the print loop therefore read 0 instead of
                    // an empty cell.
                    sbSql.AppendLine("  ,isnull(bb.jinam_del,  0) jinam_del ");
                    sbSql.AppendLine(" ,isnull(bb.jiyeo_del,  0) jiyeo_del ");
                    sbSql.AppendLine(" ,isnull(bb.gunam_del,  0) gunam_del ");
                    sbSql.AppendLine(" ,isnull(bb.guyeo_del,  0) guyeo_del ");
                    sbSql.AppendLine(" ,isnull(aa.jinam_add,  0) jinam_add ");
                    sbSql.AppendLine(" ,isnull(aa.jiyeo_add,  0) jiyeo_add ");
                    sbSql.AppendLine(" ,isnull(aa.gunam_add,  0) gunam_add ");
                    sbSql.AppendLine(" ,isnull(aa.guyeo_add,  0) guyeo_add ");
                    // Same formula for a single role and sex: a previous total of 4 with 1 leaving
                    // and 2 joining gives 5.
                    sbSql.AppendLine(" , [dbo].[ftn_monthjinam](range,'" + STD_YM + "') - isnull(bb.jinam_del,  0) + isnull(aa.jinam_add,  0) as jinam_thismonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthjiyeo](range,'" + STD_YM + "') - isnull(bb.jiyeo_del,  0) + isnull(aa.jiyeo_add,  0) as jiyeo_thismonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthgunam](range,'" + STD_YM + "') - isnull(bb.gunam_del,  0) + isnull(aa.gunam_add,  0) as gunam_thismonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthguyeo](range,'" + STD_YM + "') - isnull(bb.guyeo_del,  0) + isnull(aa.guyeo_add,  0) as guyeo_thismonth ");
                    sbSql.AppendLine(" from chrange_report ");
                    sbSql.AppendLine(" left Join ");
                    sbSql.AppendLine(" ( ");
                    // Derived table aa counts increases per cgname1 value. Its rows attach to
                    // baseline ranges through the join on range name below.
                    sbSql.AppendLine("        select  cgname1  ");
                    // SUM over a CASE with no ELSE yields NULL when no row in the group matches,
                    // so every use in the outer select wraps it in isnull(..., 0). Increases count
                    // only STATE 'A'.
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '남' and gta.srvname = '지역장' and [STATE] = 'A' THEN 1 END) AS jinam_add ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '여' and gta.srvname = '지역장' and [STATE] = 'A' THEN 1 END) AS jiyeo_add ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '남' and gta.srvname = '구역장' and [STATE] = 'A' THEN 1 END) AS gunam_add ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '여' and gta.srvname = '구역장' and [STATE] = 'A' THEN 1 END) AS guyeo_add ");
                    // The derived table joined to p carries only id, cgname1, movedday and
                    // srvname, so the unqualified sex and STATE columns in the sums come from p.
                    sbSql.AppendLine("         from p    ");
                    sbSql.AppendLine("         inner join  ");
                    sbSql.AppendLine("         (   ");
                    sbSql.AppendLine("            select id, cgname1 as cgname1, movedday, srvname from g   ");
                    // An increase is an authorised assignment (auth_flag '1') whose movedday lies
                    // in the chosen span and that has no closeday. BETWEEN on these 'yyyy-MM-dd'
                    // strings includes both end dates.
                    sbSql.AppendLine("            where   isnull(auth_flag, '') = '1' and movedday BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "' and srvname in ('지역장', '구역장' )  and isnull(closeday, '') = '' ");
                    // With an inner join, an assignment whose id has no person row in p is not
                    // counted.
                    sbSql.AppendLine("         ) gta  on p.id = gta.id  ");
                    // Grouping by cgname1 gives one row per range name. Each left join therefore
                    // adds at most one match, and the baseline rows are not duplicated.
                    sbSql.AppendLine("         group by cgname1 ");
                    sbSql.AppendLine(") aa ");
                    // Ranges match by exact name. An assignment whose cgname1 is not among the
                    // baseline ranges is counted in aa but dropped by this join.
                    sbSql.AppendLine("on chrange_report.range = aa.cgname1 ");

                    sbSql.AppendLine(" left Join ");
                    sbSql.AppendLine(" ( ");
                    // Derived table bb mirrors aa for decreases, with the same grouping and the
                    // same join on range name.
                    sbSql.AppendLine("        select  cgname1  ");
                    // Decreases count STATE 'A' or 'S', a wider set than increases.
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '남' and gtb.srvname = '지역장' and [STATE] IN ('A', 'S') THEN 1 END) AS jinam_del ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '여' and gtb.srvname = '지역장' and [STATE] IN ('A', 'S') THEN 1 END) AS jiyeo_del ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '남' and gtb.srvname = '구역장' and [STATE] IN ('A', 'S') THEN 1 END) AS gunam_del ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '여' and gtb.srvname = '구역장' and [STATE] IN ('A', 'S') THEN 1 END) AS guyeo_del ");
                    sbSql.AppendLine("          from p    ");
                    sbSql.AppendLine("         inner join  ");
                    sbSql.AppendLine("         (   ");
                    // In mode 1 the increase and decrease filters exclude each other. Increases
                    // need auth_flag '1' and decreases need any other value, so one assignment is
                    // never counted on both sides.
                    sbSql.AppendLine("            select id, cgname1 as cgname1, movedday, srvname from g   ");
                    // A decrease is a non-authorised assignment closed within the span. Because of
                    // isnull, a null auth_flag also counts as not '1'.
                    sbSql.AppendLine("            where   isnull(auth_flag, '') <> '1' and closeday BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "' and srvname in ('지역장', '구역장' )   ");
                    sbSql.AppendLine("         ) gtb  on p.id = gtb.id  ");
                    sbSql.AppendLine("         group by cgname1 ");
                    sbSql.AppendLine(") bb ");
                    sbSql.AppendLine("on chrange_report.range = bb.cgname1 ");
                    // Rows come only from the year's baseline rows, stored under the year followed
                    // by "00" (2024 gives "202400"). A range with no baseline row never appears
                    // here, even if it has moves. The left joins keep every baseline range, so a
                    // range with no moves shows zeros.
                    sbSql.AppendLine("where chrange_report.yearmonth = '" + cboYear.Text.Replace("'", "''") + "00' ");
                    // Sorting by RANGE fixes the row order of all three grids and so the ORD
                    // numbering in the print table.
                    sbSql.AppendLine(" ORDER BY RANGE ");

                    // GetDataSet runs the whole statement, and the grid uses the single result
                    // table it returns.
                    DataSet ds = DataAccess.GetDataSet(sbSql.ToString());
                    DvHistoryState.DataSource = ds.Tables[0];
                    DvHistoryState.SortDisable();
                    // Clearing CurrentCell leaves no row selected after the new binding.
                    DvHistoryState.CurrentCell = null;

                    // Each grid gets its own DataTable from a separate run of the same query.
                    // RowFilter lives on a table's DefaultView, so one shared table would let the
                    // district filters overwrite each other and would also filter the full grid.
                    DataSet ds1 = DataAccess.GetDataSet(sbSql.ToString());
                    // The filter is set before binding. A grid bound to a DataTable shows that
                    // table's DefaultView, so this grid and its print list only hold ranges whose
                    // name contains 강남.
                    ds1.Tables[0].DefaultView.RowFilter = "RANGE LIKE '%강남%'";
                    DvHistoryStateGang.DataSource = ds1.Tables[0];
                    DvHistoryStateGang.SortDisable();
                    DvHistoryStateGang.CurrentCell = null;

                    // This third run feeds the 서초 grid. The three tables come from separate
                    // executions of the same SQL and do not share rows.
                    DataSet ds2 = DataAccess.GetDataSet(sbSql.ToString());
                    ds2.Tables[0].DefaultView.RowFilter = "RANGE LIKE '%서초%'";
                    DvHistoryStateSeo.DataSource = ds2.Tables[0];
                    DvHistoryStateSeo.SortDisable();
                    DvHistoryStateSeo.CurrentCell = null;

                    // Kept so the Excel export can write the query that produced the grid into the
                    // history log.
                    _lastQry1 = sbSql.ToString();
                }
                // Mode "2" differs from mode "1" in three ways. Ranges come from cgname2,
                // temporary parishes are left out, and increases also accept assignments that are
                // still open or that closed after the span end.
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    //지역 구분없이 전체 출력
                    sbSql.AppendLine("select range ");
                    // Mode 2's select list is identical to mode 1's, so the grids get the same
                    // column names in either mode and the ApplyStyle methods work unchanged.
                    sbSql.AppendLine(" , [dbo].[ftn_monthjinam](range,'" + STD_YM + "') + [dbo].[ftn_monthgunam](range,'" + STD_YM + "') as jigunam_zunmonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthjiyeo](range,'" + STD_YM + "') + [dbo].[ftn_monthguyeo](range,'" + STD_YM + "') as jiguyeo_zunmonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthjinam](range,'" + STD_YM + "') - isnull(bb.jinam_del,  0) + isnull(aa.jinam_add,  0)  ");
                    sbSql.AppendLine(" + [dbo].[ftn_monthgunam](range,'" + STD_YM + "') - isnull(bb.gunam_del,  0) + isnull(aa.gunam_add,  0) as jigunam_thismonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthjiyeo](range,'" + STD_YM + "') - isnull(bb.jiyeo_del,  0) + isnull(aa.jiyeo_add,  0)  ");
                    sbSql.AppendLine(" + [dbo].[ftn_monthguyeo](range,'" + STD_YM + "') - isnull(bb.guyeo_del,  0) + isnull(aa.guyeo_add,  0) as jiguyeo_thismonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthjinam](range,'" + STD_YM + "') as jinam_zunmonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthjiyeo](range,'" + STD_YM + "') as jiyeo_zunmonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthgunam](range,'" + STD_YM + "') as gunam_zunmonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthguyeo](range,'" + STD_YM + "') as guyeo_zunmonth ");
                    sbSql.AppendLine(" ,isnull(bb.jinam_del,  0) jinam_del ");
                    sbSql.AppendLine(" ,isnull(bb.jiyeo_del,  0) jiyeo_del ");
                    sbSql.AppendLine(" ,isnull(bb.gunam_del,  0) gunam_del ");
                    sbSql.AppendLine(" ,isnull(bb.guyeo_del,  0) guyeo_del ");
                    sbSql.AppendLine(" ,isnull(aa.jinam_add,  0) jinam_add ");
                    sbSql.AppendLine(" ,isnull(aa.jiyeo_add,  0) jiyeo_add ");
                    sbSql.AppendLine(" ,isnull(aa.gunam_add,  0) gunam_add ");
                    sbSql.AppendLine(" ,isnull(aa.guyeo_add,  0) guyeo_add ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthjinam](range,'" + STD_YM + "') - isnull(bb.jinam_del,  0) + isnull(aa.jinam_add,  0) as jinam_thismonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthjiyeo](range,'" + STD_YM + "') - isnull(bb.jiyeo_del,  0) + isnull(aa.jiyeo_add,  0) as jiyeo_thismonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthgunam](range,'" + STD_YM + "') - isnull(bb.gunam_del,  0) + isnull(aa.gunam_add,  0) as gunam_thismonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthguyeo](range,'" + STD_YM + "') - isnull(bb.guyeo_del,  0) + isnull(aa.guyeo_add,  0) as guyeo_thismonth ");
                    sbSql.AppendLine(" from chrange_report ");
                    sbSql.AppendLine(" left Join ");
                    sbSql.AppendLine(" ( ");
                    // The inner select renames cgname2 to cgname1, which is why this outer name
                    // still reads cgname1.
                    sbSql.AppendLine("        select  cgname1  ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '남' and gta.srvname = '지역장' and [STATE] = 'A' THEN 1 END) AS jinam_add ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '여' and gta.srvname = '지역장' and [STATE] = 'A' THEN 1 END) AS jiyeo_add ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '남' and gta.srvname = '구역장' and [STATE] = 'A' THEN 1 END) AS gunam_add ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '여' and gta.srvname = '구역장' and [STATE] = 'A' THEN 1 END) AS guyeo_add ");
                    sbSql.AppendLine("         from p    ");
                    sbSql.AppendLine("         inner join  ");
                    sbSql.AppendLine("         (   ");
                    // cgname2 is aliased to cgname1, so the group by, the join to
                    // chrange_report.range and the grid columns stay the same as in mode "1".
                    sbSql.AppendLine("            select id, cgname2 as cgname1, movedday, srvname from g   ");
                    // An assignment counts as an increase if it is authorised, still open, or
                    // closed after timeEnd, and also moved within the span. For example, with
                    // March as the span, a move on the 10th closed on 5 April is counted.
                    sbSql.AppendLine("            where (isnull(auth_flag, '') = '1' or isnull(closeday, '') = '' or closeday > '" + timeEnd.Text + "') and movedday BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "' and srvname in ('지역장', '구역장' ) ");
                    sbSql.AppendLine("         ) gta  on p.id = gta.id  ");
                    sbSql.AppendLine("         group by cgname1 ");
                    sbSql.AppendLine(") aa ");
                    sbSql.AppendLine("on chrange_report.range = aa.cgname1 ");
                    sbSql.AppendLine(" left Join ");
                    sbSql.AppendLine(" ( ");
                    sbSql.AppendLine("        select  cgname1  ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '남' and gtb.srvname = '지역장' and [STATE] IN ('A', 'S') THEN 1 END) AS jinam_del ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '여' and gtb.srvname = '지역장' and [STATE] IN ('A', 'S') THEN 1 END) AS jiyeo_del ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '남' and gtb.srvname = '구역장' and [STATE] IN ('A', 'S') THEN 1 END) AS gunam_del ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '여' and gtb.srvname = '구역장' and [STATE] IN ('A', 'S') THEN 1 END) AS guyeo_del ");
                    sbSql.AppendLine("          from p    ");
                    sbSql.AppendLine("         inner join  ");
                    sbSql.AppendLine("         (   ");
                    // Decreases in mode 2 keep mode 1's rule. A decrease needs auth_flag other
                    // than '1' and a closeday within the span, which fails every condition of the
                    // mode 2 increase filter, so again no assignment is counted on both sides.
                    sbSql.AppendLine("            select id, cgname2 as cgname1, movedday, srvname from g   ");
                    sbSql.AppendLine("            where   isnull(auth_flag, '') <> '1' and closeday BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "' and srvname in ('지역장', '구역장' )   ");
                    sbSql.AppendLine("         ) gtb  on p.id = gtb.id  ");
                    sbSql.AppendLine("         group by cgname1 ");
                    sbSql.AppendLine(") bb ");
                    sbSql.AppendLine("on chrange_report.range = bb.cgname1 ");
                    // Only this mode drops ranges whose name contains 임시교구.
                    sbSql.AppendLine("where chrange_report.yearmonth = '" + cboYear.Text.Replace("'", "''") + "00' and chrange_report.range not like '%임시교구%' ");
                    sbSql.AppendLine(" ORDER BY RANGE ");

                    // The binding steps match mode 1's exactly, so the styling and print code
                    // downstream sees the same structure.
                    DataSet ds = DataAccess.GetDataSet(sbSql.ToString());
                    DvHistoryState.DataSource = ds.Tables[0];
                    DvHistoryState.SortDisable();
                    DvHistoryState.CurrentCell = null;

                    DataSet ds1 = DataAccess.GetDataSet(sbSql.ToString());
                    ds1.Tables[0].DefaultView.RowFilter = "RANGE LIKE '%강남%'";
                    DvHistoryStateGang.DataSource = ds1.Tables[0];
                    DvHistoryStateGang.SortDisable();
                    DvHistoryStateGang.CurrentCell = null;

                    DataSet ds2 = DataAccess.GetDataSet(sbSql.ToString());
                    ds2.Tables[0].DefaultView.RowFilter = "RANGE LIKE '%서초%'";
                    DvHistoryStateSeo.DataSource = ds2.Tables[0];
                    DvHistoryStateSeo.SortDisable();
                    DvHistoryStateSeo.CurrentCell = null;

                    // _lastQry1 is only set inside a mode branch after its grids are bound, so an
                    // unmatched mode or an earlier exception keeps the previous query text.
                    _lastQry1 = sbSql.ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Fills the lower grid with leaders counted directly from the current assignments.
        /// </summary>
        private void DataSearch2()
        {
            try
            {
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
                // The two modes differ only in which g column is renamed to cgname1. The where
                // filters and the sums are the same.
                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    // Counts current leaders straight from p and g, not from the saved snapshot.
                    // Grouping is by the assignment's cgname1, so only ranges with at least one
                    // matching assignment appear. There is no ORDER BY, so row order is whatever
                    // the database returns.
                    sbSql.AppendLine("select cgname1 as range ");
                    // isnull around the SUM makes a range that has rows, but none for this role
                    // and sex, show 0 rather than blank.
                    sbSql.AppendLine(",isnull(sum(case when (sex= '남') and [srvname] = '지역장' and [STATE] = 'A' then 1 end), 0) as [jinam_thismonth] ");
                    // Each sum counts one role and sex with STATE 'A'. A range whose matching
                    // assignments all belong to people with another STATE still appears, with
                    // zeros.
                    sbSql.AppendLine(",isnull(sum(case when (sex= '여') and [srvname] = '지역장' and [STATE] = 'A' then 1 end), 0) as [jiyeo_thismonth] ");
                    sbSql.AppendLine(",isnull(sum(case when (sex= '남') and [srvname] = '구역장' and [STATE] = 'A' then 1 end), 0) as [gunam_thismonth] ");
                    sbSql.AppendLine(",isnull(sum(case when (sex= '여') and [srvname] = '구역장' and [STATE] = 'A' then 1 end), 0) as [guyeo_thismonth] ");
                    sbSql.AppendLine("from  ");
                    sbSql.AppendLine("( ");
                    // This inner select yields one row per matching assignment, so a person with
                    // two qualifying assignments in the span is counted twice.
                    sbSql.AppendLine("select cgname1, gg.srvname, sex, state ");
                    sbSql.AppendLine("from p  ");
                    sbSql.AppendLine("inner join ( ");
                    // This query never reads chrange_report, so the lower grid lists ranges
                    // whether or not the year has baseline rows for them, including ranges that
                    // DataSearch1 leaves out.
                    sbSql.AppendLine("select id, cgname1 as cgname1, srvname from g ");
                    // Uses the same increase rule as the search grid in mode "1": authorised,
                    // moved within the span, and not closed.
                    sbSql.AppendLine("where isnull(auth_flag, '') = '1' and movedday BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "' and srvname in ('지역장' ,'구역장') and isnull(closeday, '') = '' ");
                    sbSql.AppendLine(") gg ");
                    sbSql.AppendLine("on p.id = gg.id  ");
                    sbSql.AppendLine(")aa ");
                    // Rows follow the cgname1 values written on the assignments, so the lower
                    // grid's ranges need not match the upper grid's one for one.
                    sbSql.AppendLine("group by cgname1 ");

                }
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    //지역 구분없이 전체 출력
                    sbSql.AppendLine("select cgname1 as range ");
                    sbSql.AppendLine(",isnull(sum(case when (sex= '남') and [srvname] = '지역장' and [STATE] = 'A' then 1 end), 0) as [jinam_thismonth] ");
                    sbSql.AppendLine(",isnull(sum(case when (sex= '여') and [srvname] = '지역장' and [STATE] = 'A' then 1 end), 0) as [jiyeo_thismonth] ");
                    sbSql.AppendLine(",isnull(sum(case when (sex= '남') and [srvname] = '구역장' and [STATE] = 'A' then 1 end), 0) as [gunam_thismonth] ");
                    sbSql.AppendLine(",isnull(sum(case when (sex= '여') and [srvname] = '구역장' and [STATE] = 'A' then 1 end), 0) as [guyeo_thismonth] ");
                    sbSql.AppendLine("from  ");
                    sbSql.AppendLine("( ");
                    sbSql.AppendLine("select cgname1, gg.srvname, sex, state ");
                    sbSql.AppendLine("from p  ");
                    sbSql.AppendLine("inner join ( ");
                    // Mode "2" groups by cgname2, aliased so the result columns match mode "1".
                    sbSql.AppendLine("select id, cgname2 as cgname1, srvname from g ");
                    sbSql.AppendLine("where isnull(auth_flag, '') = '1' and movedday BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "' and srvname in ('지역장' ,'구역장')  and isnull(closeday, '') = '' ");
                    sbSql.AppendLine(") gg ");
                    sbSql.AppendLine("on p.id = gg.id  ");
                    sbSql.AppendLine(")aa ");
                    sbSql.AppendLine("group by cgname1 ");
                }
                // Both branches share this binding. Only modes "1" and "2" append any SQL.
                DataSet ds = DataAccess.GetDataSet(sbSql.ToString());
                // Binding replaces the grid's columns with the query's, so ApplyStyle2 has to run
                // after this method to set headers and visibility again.
                DvHistoryState1.DataSource = ds.Tables[0];
                DvHistoryState1.SortDisable();
                DvHistoryState1.CurrentCell = null;
                // Kept for the history entry written by the lower Excel export.
                _lastQry2 = sbSql.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Names looked up below must match DataSearch1's aliases. The Columns indexer returns null
        /// for an unknown name, so a renamed alias causes a NullReferenceException at its first
        /// use, and the catch stops the styling there.
        /// </summary>
        private void ApplyStyle1()
        {
            try
            {
                // All bound columns are hidden first, so only the ones configured below are shown.
                DvHistoryState.ColumnsInvisibleAll();
                // A 40-pixel header fits the two-line headings built with Environment.NewLine.
                // Header wrap mode is on in the designer.
                DvHistoryState.ColumnHeadersHeight = 40;

                // vsseq hands out consecutive display positions. The order is range, 4 combined
                // columns, 4 previous, 4 decreases, 4 increases, then 4 this-month, giving
                // positions 0 to 20.
                int vsseq = 0;

                // With neither mode set, the range column stays hidden and the first count column
                // takes display index 0.
                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    //지역, 구역장 구분
                    DvHistoryState.Columns["range"].Frozen = true;        //범위
                    // Mode "1" rows are keyed by cgname1, so they use TRANGENAME as the heading.
                    // Mode "2" uses TRANGE1NAME because its rows come from cgname2.
                    DvHistoryState.Columns["range"].HeaderText = StDf.TRANGENAME;       //범위
                    DvHistoryState.Columns["range"].Visible = true;
                    DvHistoryState.Columns["range"].DisplayIndex = vsseq;
                    // The range column is 85 pixels wide and each count column is 90.
                    DvHistoryState.Columns["range"].Width = 85;
                    DvHistoryState.Columns["range"].Frozen = true;        //범위
                    // After this increment vsseq is 1, the position of the first combined column.
                    vsseq++;
                }
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    //지역 구분없이 전체 출력
                    DvHistoryState.Columns["range"].Frozen = true;        //범위
                    DvHistoryState.Columns["range"].HeaderText = StDf.TRANGE1NAME;       //범위
                    DvHistoryState.Columns["range"].Visible = true;
                    DvHistoryState.Columns["range"].DisplayIndex = vsseq;
                    DvHistoryState.Columns["range"].Width = 85;
                    DvHistoryState.Columns["range"].Frozen = true;        //범위
                    vsseq++;
                }


                // These four columns are the combined regional-plus-zone counts per sex, before
                // and after the month's changes.
                DvHistoryState.Columns["jigunam_zunmonth"].HeaderText = "구역현황" + Environment.NewLine + "전월말(남)";
                // With the range column at 0, the combined columns take positions 1 to 4.
                DvHistoryState.Columns["jigunam_zunmonth"].Visible = true;
                DvHistoryState.Columns["jigunam_zunmonth"].DisplayIndex = vsseq;
                DvHistoryState.Columns["jigunam_zunmonth"].Width = 90;
                vsseq++;
                DvHistoryState.Columns["jiguyeo_zunmonth"].HeaderText = "구역현황" + Environment.NewLine + "전월말(여)";
                DvHistoryState.Columns["jiguyeo_zunmonth"].Visible = true;
                DvHistoryState.Columns["jiguyeo_zunmonth"].DisplayIndex = vsseq;
                DvHistoryState.Columns["jiguyeo_zunmonth"].Width = 90;
                vsseq++;
                DvHistoryState.Columns["jigunam_thismonth"].HeaderText = "구역현황" + Environment.NewLine + "금월말(남)";
                DvHistoryState.Columns["jigunam_thismonth"].Visible = true;
                DvHistoryState.Columns["jigunam_thismonth"].DisplayIndex = vsseq;
                DvHistoryState.Columns["jigunam_thismonth"].Width = 90;
                vsseq++;
                DvHistoryState.Columns["jiguyeo_thismonth"].HeaderText = "구역현황" + Environment.NewLine + "금월말(여)";
                DvHistoryState.Columns["jiguyeo_thismonth"].Visible = true;
                DvHistoryState.Columns["jiguyeo_thismonth"].DisplayIndex = vsseq;
                DvHistoryState.Columns["jiguyeo_thismonth"].Width = 90;
                vsseq++;

                // The previous-month columns are read from the saved snapshot of the month before.
                DvHistoryState.Columns["jinam_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "남지역장";
                // The per-role previous totals take positions 5 to 8.
                DvHistoryState.Columns["jinam_zunmonth"].Visible = true;
                DvHistoryState.Columns["jinam_zunmonth"].DisplayIndex = vsseq;
                DvHistoryState.Columns["jinam_zunmonth"].Width = 90;
                vsseq++;
                DvHistoryState.Columns["jiyeo_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "여지역장";
                DvHistoryState.Columns["jiyeo_zunmonth"].Visible = true;
                DvHistoryState.Columns["jiyeo_zunmonth"].DisplayIndex = vsseq;
                DvHistoryState.Columns["jiyeo_zunmonth"].Width = 90;
                vsseq++;
                DvHistoryState.Columns["gunam_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "남구역장";
                DvHistoryState.Columns["gunam_zunmonth"].Visible = true;
                DvHistoryState.Columns["gunam_zunmonth"].DisplayIndex = vsseq;
                DvHistoryState.Columns["gunam_zunmonth"].Width = 90;
                vsseq++;
                DvHistoryState.Columns["guyeo_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "여구역장";
                DvHistoryState.Columns["guyeo_zunmonth"].Visible = true;
                DvHistoryState.Columns["guyeo_zunmonth"].DisplayIndex = vsseq;
                DvHistoryState.Columns["guyeo_zunmonth"].Width = 90;
                vsseq++;

                // The decrease columns come from assignments closed within the span.
                DvHistoryState.Columns["jinam_del"].HeaderText = "감소" + Environment.NewLine + "남지역장";
                // Decreases take positions 9 to 12.
                DvHistoryState.Columns["jinam_del"].Visible = true;
                DvHistoryState.Columns["jinam_del"].DisplayIndex = vsseq;
                DvHistoryState.Columns["jinam_del"].Width = 90;
                vsseq++;
                DvHistoryState.Columns["jiyeo_del"].HeaderText = "감소" + Environment.NewLine + "여지역장";
                DvHistoryState.Columns["jiyeo_del"].Visible = true;
                DvHistoryState.Columns["jiyeo_del"].DisplayIndex = vsseq;
                DvHistoryState.Columns["jiyeo_del"].Width = 90;
                vsseq++;
                DvHistoryState.Columns["gunam_del"].HeaderText = "감소" + Environment.NewLine + "남구역장";
                DvHistoryState.Columns["gunam_del"].Visible = true;
                DvHistoryState.Columns["gunam_del"].DisplayIndex = vsseq;
                DvHistoryState.Columns["gunam_del"].Width = 90;
                vsseq++;
                DvHistoryState.Columns["guyeo_del"].HeaderText = "감소" + Environment.NewLine + "여구역장";
                DvHistoryState.Columns["guyeo_del"].Visible = true;
                DvHistoryState.Columns["guyeo_del"].DisplayIndex = vsseq;
                DvHistoryState.Columns["guyeo_del"].Width = 90;
                vsseq++;

                // The increase columns come from assignments moved within the span.
                DvHistoryState.Columns["jinam_add"].HeaderText = "증가" + Environment.NewLine + "남지역장";
                // Increases take positions 13 to 16.
                DvHistoryState.Columns["jinam_add"].Visible = true;
                DvHistoryState.Columns["jinam_add"].DisplayIndex = vsseq;
                DvHistoryState.Columns["jinam_add"].Width = 90;
                vsseq++;
                DvHistoryState.Columns["jiyeo_add"].HeaderText = "증가" + Environment.NewLine + "여지역장";
                DvHistoryState.Columns["jiyeo_add"].Visible = true;
                DvHistoryState.Columns["jiyeo_add"].DisplayIndex = vsseq;
                DvHistoryState.Columns["jiyeo_add"].Width = 90;
                vsseq++;
                DvHistoryState.Columns["gunam_add"].HeaderText = "증가" + Environment.NewLine + "남구역장";
                DvHistoryState.Columns["gunam_add"].Visible = true;
                DvHistoryState.Columns["gunam_add"].DisplayIndex = vsseq;
                DvHistoryState.Columns["gunam_add"].Width = 90;
                vsseq++;
                DvHistoryState.Columns["guyeo_add"].HeaderText = "증가" + Environment.NewLine + "여구역장";
                DvHistoryState.Columns["guyeo_add"].Visible = true;
                DvHistoryState.Columns["guyeo_add"].DisplayIndex = vsseq;
                DvHistoryState.Columns["guyeo_add"].Width = 90;
                vsseq++;

                // This month equals previous minus decreases plus increases.
                DvHistoryState.Columns["jinam_thismonth"].HeaderText = "금월말" + Environment.NewLine + "남지역장";
                // The this-month totals take the last positions, 17 to 20, so the table reads left
                // to right as previous, minus decreases, plus increases, equals this month.
                DvHistoryState.Columns["jinam_thismonth"].Visible = true;
                DvHistoryState.Columns["jinam_thismonth"].DisplayIndex = vsseq;
                DvHistoryState.Columns["jinam_thismonth"].Width = 90;
                vsseq++;
                DvHistoryState.Columns["jiyeo_thismonth"].HeaderText = "금월말" + Environment.NewLine + "여지역장";
                DvHistoryState.Columns["jiyeo_thismonth"].Visible = true;
                DvHistoryState.Columns["jiyeo_thismonth"].DisplayIndex = vsseq;
                DvHistoryState.Columns["jiyeo_thismonth"].Width = 90;
                vsseq++;
                DvHistoryState.Columns["gunam_thismonth"].HeaderText = "금월말" + Environment.NewLine + "남구역장";
                DvHistoryState.Columns["gunam_thismonth"].Visible = true;
                DvHistoryState.Columns["gunam_thismonth"].DisplayIndex = vsseq;
                DvHistoryState.Columns["gunam_thismonth"].Width = 90;
                vsseq++;
                DvHistoryState.Columns["guyeo_thismonth"].HeaderText = "금월말" + Environment.NewLine + "여구역장";
                DvHistoryState.Columns["guyeo_thismonth"].Visible = true;
                DvHistoryState.Columns["guyeo_thismonth"].DisplayIndex = vsseq;
                DvHistoryState.Columns["guyeo_thismonth"].Width = 90;
                vsseq++;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Sets up the 강남 grid, which is hidden in the designer and reached through btnExcelG and
        /// the print routine.
        /// </summary>
        private void ApplyStyleGan()
        {
            // Mirrors ApplyStyle1 column for column. A header, width or order change made there
            // has to be repeated here and in ApplyStyleSeo to keep the three grids alike.
            try
            {
                // The RowFilter limits rows, not columns, so this grid gets every column of the
                // query and has to hide them first like the full grid.
                DvHistoryStateGang.ColumnsInvisibleAll();
                DvHistoryStateGang.ColumnHeadersHeight = 40;

                int vsseq = 0;

                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    DvHistoryStateGang.Columns["range"].Frozen = true;        //범위
                    // The heading comes from the same StDf value as the full grid's, so both label
                    // the range column alike in each mode.
                    DvHistoryStateGang.Columns["range"].HeaderText = StDf.TRANGENAME;       //범위
                    DvHistoryStateGang.Columns["range"].Visible = true;
                    DvHistoryStateGang.Columns["range"].DisplayIndex = vsseq;
                    DvHistoryStateGang.Columns["range"].Width = 85;
                    vsseq++;
                }
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    DvHistoryStateGang.Columns["range"].Frozen = true;        //범위
                    DvHistoryStateGang.Columns["range"].HeaderText = StDf.TRANGE1NAME;       //범위
                    DvHistoryStateGang.Columns["range"].Visible = true;
                    DvHistoryStateGang.Columns["range"].DisplayIndex = vsseq;
                    DvHistoryStateGang.Columns["range"].Width = 85;
                    vsseq++;
                }

                // As in the full grid, positions 1 to 4 hold the combined columns when the range
                // column is shown.
                DvHistoryStateGang.Columns["jigunam_zunmonth"].HeaderText = "구역현황" + Environment.NewLine + "전월말(남)";
                DvHistoryStateGang.Columns["jigunam_zunmonth"].Visible = true;
                DvHistoryStateGang.Columns["jigunam_zunmonth"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["jigunam_zunmonth"].Width = 90;
                vsseq++;
                DvHistoryStateGang.Columns["jiguyeo_zunmonth"].HeaderText = "구역현황" + Environment.NewLine + "전월말(여)";
                DvHistoryStateGang.Columns["jiguyeo_zunmonth"].Visible = true;
                DvHistoryStateGang.Columns["jiguyeo_zunmonth"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["jiguyeo_zunmonth"].Width = 90;
                vsseq++;
                DvHistoryStateGang.Columns["jigunam_thismonth"].HeaderText = "구역현황" + Environment.NewLine + "금월말(남)";
                DvHistoryStateGang.Columns["jigunam_thismonth"].Visible = true;
                DvHistoryStateGang.Columns["jigunam_thismonth"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["jigunam_thismonth"].Width = 90;
                vsseq++;
                DvHistoryStateGang.Columns["jiguyeo_thismonth"].HeaderText = "구역현황" + Environment.NewLine + "금월말(여)";
                DvHistoryStateGang.Columns["jiguyeo_thismonth"].Visible = true;
                DvHistoryStateGang.Columns["jiguyeo_thismonth"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["jiguyeo_thismonth"].Width = 90;
                vsseq++;

                // The previous totals take positions 5 to 8 here too.
                DvHistoryStateGang.Columns["jinam_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "남지역장";
                DvHistoryStateGang.Columns["jinam_zunmonth"].Visible = true;
                DvHistoryStateGang.Columns["jinam_zunmonth"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["jinam_zunmonth"].Width = 90;
                vsseq++;
                DvHistoryStateGang.Columns["jiyeo_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "여지역장";
                DvHistoryStateGang.Columns["jiyeo_zunmonth"].Visible = true;
                DvHistoryStateGang.Columns["jiyeo_zunmonth"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["jiyeo_zunmonth"].Width = 90;
                vsseq++;
                DvHistoryStateGang.Columns["gunam_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "남구역장";
                DvHistoryStateGang.Columns["gunam_zunmonth"].Visible = true;
                DvHistoryStateGang.Columns["gunam_zunmonth"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["gunam_zunmonth"].Width = 90;
                vsseq++;
                DvHistoryStateGang.Columns["guyeo_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "여구역장";
                DvHistoryStateGang.Columns["guyeo_zunmonth"].Visible = true;
                DvHistoryStateGang.Columns["guyeo_zunmonth"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["guyeo_zunmonth"].Width = 90;
                vsseq++;

                // Decreases take positions 9 to 12.
                DvHistoryStateGang.Columns["jinam_del"].HeaderText = "감소" + Environment.NewLine + "남지역장";
                DvHistoryStateGang.Columns["jinam_del"].Visible = true;
                DvHistoryStateGang.Columns["jinam_del"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["jinam_del"].Width = 90;
                vsseq++;
                DvHistoryStateGang.Columns["jiyeo_del"].HeaderText = "감소" + Environment.NewLine + "여지역장";
                DvHistoryStateGang.Columns["jiyeo_del"].Visible = true;
                DvHistoryStateGang.Columns["jiyeo_del"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["jiyeo_del"].Width = 90;
                vsseq++;
                DvHistoryStateGang.Columns["gunam_del"].HeaderText = "감소" + Environment.NewLine + "남구역장";
                DvHistoryStateGang.Columns["gunam_del"].Visible = true;
                DvHistoryStateGang.Columns["gunam_del"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["gunam_del"].Width = 90;
                vsseq++;
                DvHistoryStateGang.Columns["guyeo_del"].HeaderText = "감소" + Environment.NewLine + "여구역장";
                DvHistoryStateGang.Columns["guyeo_del"].Visible = true;
                DvHistoryStateGang.Columns["guyeo_del"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["guyeo_del"].Width = 90;
                vsseq++;

                // Increases take positions 13 to 16.
                DvHistoryStateGang.Columns["jinam_add"].HeaderText = "증가" + Environment.NewLine + "남지역장";
                DvHistoryStateGang.Columns["jinam_add"].Visible = true;
                DvHistoryStateGang.Columns["jinam_add"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["jinam_add"].Width = 90;
                vsseq++;
                DvHistoryStateGang.Columns["jiyeo_add"].HeaderText = "증가" + Environment.NewLine + "여지역장";
                DvHistoryStateGang.Columns["jiyeo_add"].Visible = true;
                DvHistoryStateGang.Columns["jiyeo_add"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["jiyeo_add"].Width = 90;
                vsseq++;
                DvHistoryStateGang.Columns["gunam_add"].HeaderText = "증가" + Environment.NewLine + "남구역장";
                DvHistoryStateGang.Columns["gunam_add"].Visible = true;
                DvHistoryStateGang.Columns["gunam_add"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["gunam_add"].Width = 90;
                vsseq++;
                DvHistoryStateGang.Columns["guyeo_add"].HeaderText = "증가" + Environment.NewLine + "여구역장";
                DvHistoryStateGang.Columns["guyeo_add"].Visible = true;
                DvHistoryStateGang.Columns["guyeo_add"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["guyeo_add"].Width = 90;
                vsseq++;

                // The this-month totals finish the row at positions 17 to 20.
                DvHistoryStateGang.Columns["jinam_thismonth"].HeaderText = "금월말" + Environment.NewLine + "남지역장";
                DvHistoryStateGang.Columns["jinam_thismonth"].Visible = true;
                DvHistoryStateGang.Columns["jinam_thismonth"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["jinam_thismonth"].Width = 90;
                vsseq++;
                DvHistoryStateGang.Columns["jiyeo_thismonth"].HeaderText = "금월말" + Environment.NewLine + "여지역장";
                DvHistoryStateGang.Columns["jiyeo_thismonth"].Visible = true;
                DvHistoryStateGang.Columns["jiyeo_thismonth"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["jiyeo_thismonth"].Width = 90;
                vsseq++;
                DvHistoryStateGang.Columns["gunam_thismonth"].HeaderText = "금월말" + Environment.NewLine + "남구역장";
                DvHistoryStateGang.Columns["gunam_thismonth"].Visible = true;
                DvHistoryStateGang.Columns["gunam_thismonth"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["gunam_thismonth"].Width = 90;
                vsseq++;
                DvHistoryStateGang.Columns["guyeo_thismonth"].HeaderText = "금월말" + Environment.NewLine + "여구역장";
                DvHistoryStateGang.Columns["guyeo_thismonth"].Visible = true;
                DvHistoryStateGang.Columns["guyeo_thismonth"].DisplayIndex = vsseq;
                DvHistoryStateGang.Columns["guyeo_thismonth"].Width = 90;
                vsseq++;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Sets up the 서초 grid, which is hidden in the designer and reached through btnExcelS and
        /// the print routine.
        /// </summary>
        private void ApplyStyleSeo()
        {
            try
            {
                // Like the 강남 grid, this grid holds the full column set and only the rows its
                // RowFilter passes, so the hide-all step comes first.
                DvHistoryStateSeo.ColumnsInvisibleAll();
                DvHistoryStateSeo.ColumnHeadersHeight = 40;

                int vsseq = 0;

                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    DvHistoryStateSeo.Columns["range"].Frozen = true;        //범위
                    // Same heading rule as the other two upper grids.
                    DvHistoryStateSeo.Columns["range"].HeaderText = StDf.TRANGENAME;       //범위
                    DvHistoryStateSeo.Columns["range"].Visible = true;
                    DvHistoryStateSeo.Columns["range"].DisplayIndex = vsseq;
                    DvHistoryStateSeo.Columns["range"].Width = 85;
                    vsseq++;
                }
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    DvHistoryStateSeo.Columns["range"].Frozen = true;        //범위
                    DvHistoryStateSeo.Columns["range"].HeaderText = StDf.TRANGE1NAME;       //범위
                    DvHistoryStateSeo.Columns["range"].Visible = true;
                    DvHistoryStateSeo.Columns["range"].DisplayIndex = vsseq;
                    DvHistoryStateSeo.Columns["range"].Width = 85;
                    vsseq++;
                }

                // Positions 1 to 4, matching the full grid.
                DvHistoryStateSeo.Columns["jigunam_zunmonth"].HeaderText = "구역현황" + Environment.NewLine + "전월말(남)";
                DvHistoryStateSeo.Columns["jigunam_zunmonth"].Visible = true;
                DvHistoryStateSeo.Columns["jigunam_zunmonth"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["jigunam_zunmonth"].Width = 90;
                vsseq++;
                DvHistoryStateSeo.Columns["jiguyeo_zunmonth"].HeaderText = "구역현황" + Environment.NewLine + "전월말(여)";
                DvHistoryStateSeo.Columns["jiguyeo_zunmonth"].Visible = true;
                DvHistoryStateSeo.Columns["jiguyeo_zunmonth"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["jiguyeo_zunmonth"].Width = 90;
                vsseq++;
                DvHistoryStateSeo.Columns["jigunam_thismonth"].HeaderText = "구역현황" + Environment.NewLine + "금월말(남)";
                DvHistoryStateSeo.Columns["jigunam_thismonth"].Visible = true;
                DvHistoryStateSeo.Columns["jigunam_thismonth"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["jigunam_thismonth"].Width = 90;
                vsseq++;
                DvHistoryStateSeo.Columns["jiguyeo_thismonth"].HeaderText = "구역현황" + Environment.NewLine + "금월말(여)";
                DvHistoryStateSeo.Columns["jiguyeo_thismonth"].Visible = true;
                DvHistoryStateSeo.Columns["jiguyeo_thismonth"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["jiguyeo_thismonth"].Width = 90;
                vsseq++;

                // Positions 5 to 8.
                DvHistoryStateSeo.Columns["jinam_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "남지역장";
                DvHistoryStateSeo.Columns["jinam_zunmonth"].Visible = true;
                DvHistoryStateSeo.Columns["jinam_zunmonth"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["jinam_zunmonth"].Width = 90;
                vsseq++;
                DvHistoryStateSeo.Columns["jiyeo_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "여지역장";
                DvHistoryStateSeo.Columns["jiyeo_zunmonth"].Visible = true;
                DvHistoryStateSeo.Columns["jiyeo_zunmonth"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["jiyeo_zunmonth"].Width = 90;
                vsseq++;
                DvHistoryStateSeo.Columns["gunam_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "남구역장";
                DvHistoryStateSeo.Columns["gunam_zunmonth"].Visible = true;
                DvHistoryStateSeo.Columns["gunam_zunmonth"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["gunam_zunmonth"].Width = 90;
                vsseq++;
                DvHistoryStateSeo.Columns["guyeo_zunmonth"].HeaderText = "전월말" + Environment.NewLine + "여구역장";
                DvHistoryStateSeo.Columns["guyeo_zunmonth"].Visible = true;
                DvHistoryStateSeo.Columns["guyeo_zunmonth"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["guyeo_zunmonth"].Width = 90;
                vsseq++;

                // Positions 9 to 12.
                DvHistoryStateSeo.Columns["jinam_del"].HeaderText = "감소" + Environment.NewLine + "남지역장";
                DvHistoryStateSeo.Columns["jinam_del"].Visible = true;
                DvHistoryStateSeo.Columns["jinam_del"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["jinam_del"].Width = 90;
                vsseq++;
                DvHistoryStateSeo.Columns["jiyeo_del"].HeaderText = "감소" + Environment.NewLine + "여지역장";
                DvHistoryStateSeo.Columns["jiyeo_del"].Visible = true;
                DvHistoryStateSeo.Columns["jiyeo_del"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["jiyeo_del"].Width = 90;
                vsseq++;
                DvHistoryStateSeo.Columns["gunam_del"].HeaderText = "감소" + Environment.NewLine + "남구역장";
                DvHistoryStateSeo.Columns["gunam_del"].Visible = true;
                DvHistoryStateSeo.Columns["gunam_del"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["gunam_del"].Width = 90;
                vsseq++;
                DvHistoryStateSeo.Columns["guyeo_del"].HeaderText = "감소" + Environment.NewLine + "여구역장";
                DvHistoryStateSeo.Columns["guyeo_del"].Visible = true;
                DvHistoryStateSeo.Columns["guyeo_del"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["guyeo_del"].Width = 90;
                vsseq++;

                // Positions 13 to 16.
                DvHistoryStateSeo.Columns["jinam_add"].HeaderText = "증가" + Environment.NewLine + "남지역장";
                DvHistoryStateSeo.Columns["jinam_add"].Visible = true;
                DvHistoryStateSeo.Columns["jinam_add"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["jinam_add"].Width = 90;
                vsseq++;
                DvHistoryStateSeo.Columns["jiyeo_add"].HeaderText = "증가" + Environment.NewLine + "여지역장";
                DvHistoryStateSeo.Columns["jiyeo_add"].Visible = true;
                DvHistoryStateSeo.Columns["jiyeo_add"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["jiyeo_add"].Width = 90;
                vsseq++;
                DvHistoryStateSeo.Columns["gunam_add"].HeaderText = "증가" + Environment.NewLine + "남구역장";
                DvHistoryStateSeo.Columns["gunam_add"].Visible = true;
                DvHistoryStateSeo.Columns["gunam_add"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["gunam_add"].Width = 90;
                vsseq++;
                DvHistoryStateSeo.Columns["guyeo_add"].HeaderText = "증가" + Environment.NewLine + "여구역장";
                DvHistoryStateSeo.Columns["guyeo_add"].Visible = true;
                DvHistoryStateSeo.Columns["guyeo_add"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["guyeo_add"].Width = 90;
                vsseq++;

                // Positions 17 to 20, the last columns of the row.
                DvHistoryStateSeo.Columns["jinam_thismonth"].HeaderText = "금월말" + Environment.NewLine + "남지역장";
                DvHistoryStateSeo.Columns["jinam_thismonth"].Visible = true;
                DvHistoryStateSeo.Columns["jinam_thismonth"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["jinam_thismonth"].Width = 90;
                vsseq++;
                DvHistoryStateSeo.Columns["jiyeo_thismonth"].HeaderText = "금월말" + Environment.NewLine + "여지역장";
                DvHistoryStateSeo.Columns["jiyeo_thismonth"].Visible = true;
                DvHistoryStateSeo.Columns["jiyeo_thismonth"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["jiyeo_thismonth"].Width = 90;
                vsseq++;
                DvHistoryStateSeo.Columns["gunam_thismonth"].HeaderText = "금월말" + Environment.NewLine + "남구역장";
                DvHistoryStateSeo.Columns["gunam_thismonth"].Visible = true;
                DvHistoryStateSeo.Columns["gunam_thismonth"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["gunam_thismonth"].Width = 90;
                vsseq++;
                DvHistoryStateSeo.Columns["guyeo_thismonth"].HeaderText = "금월말" + Environment.NewLine + "여구역장";
                DvHistoryStateSeo.Columns["guyeo_thismonth"].Visible = true;
                DvHistoryStateSeo.Columns["guyeo_thismonth"].DisplayIndex = vsseq;
                DvHistoryStateSeo.Columns["guyeo_thismonth"].Width = 90;
                vsseq++;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// The lower grid shows the range plus four current counts by role and sex. Unlike the
        /// upper grid, it does not freeze the range column.
        /// </summary>
        private void ApplyStyle2()
        {
            try
            {
                // DataSearch2 returns only range and the four _thismonth columns, so five columns
                // are left to configure after everything is hidden.
                DvHistoryState1.ColumnsInvisibleAll();
                DvHistoryState1.ColumnHeadersHeight = 40;

                int vsseq = 0;
                // Without a matching mode the range column stays hidden and the counts start at
                // display index 0.
                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    DvHistoryState1.Columns["range"].HeaderText = StDf.TRANGENAME;       //범위
                    DvHistoryState1.Columns["range"].Visible = true;
                    DvHistoryState1.Columns["range"].DisplayIndex = vsseq;
                    DvHistoryState1.Columns["range"].Width = 85;
                    vsseq++;
                }
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    DvHistoryState1.Columns["range"].HeaderText = StDf.TRANGE1NAME;       //범위
                    DvHistoryState1.Columns["range"].Visible = true;
                    DvHistoryState1.Columns["range"].DisplayIndex = vsseq;
                    DvHistoryState1.Columns["range"].Width = 85;
                    vsseq++;
                }
                // These columns hold live counts from DataSearch2, not snapshot values.
                DvHistoryState1.Columns["jinam_thismonth"].HeaderText = "남자" + Environment.NewLine + "지역장";
                // After the range column at 0, positions 1 to 4 hold male and female regional
                // leaders, then male and female zone leaders.
                DvHistoryState1.Columns["jinam_thismonth"].Visible = true;
                DvHistoryState1.Columns["jinam_thismonth"].DisplayIndex = vsseq;
                DvHistoryState1.Columns["jinam_thismonth"].Width = 90;
                vsseq++;
                DvHistoryState1.Columns["jiyeo_thismonth"].HeaderText = "여자" + Environment.NewLine + "지역장";
                DvHistoryState1.Columns["jiyeo_thismonth"].Visible = true;
                DvHistoryState1.Columns["jiyeo_thismonth"].DisplayIndex = vsseq;
                DvHistoryState1.Columns["jiyeo_thismonth"].Width = 90;
                vsseq++;
                DvHistoryState1.Columns["gunam_thismonth"].HeaderText = "남자" + Environment.NewLine + "구역장";
                DvHistoryState1.Columns["gunam_thismonth"].Visible = true;
                DvHistoryState1.Columns["gunam_thismonth"].DisplayIndex = vsseq;
                DvHistoryState1.Columns["gunam_thismonth"].Width = 90;
                vsseq++;
                DvHistoryState1.Columns["guyeo_thismonth"].HeaderText = "여자" + Environment.NewLine + "구역장";
                DvHistoryState1.Columns["guyeo_thismonth"].Visible = true;
                DvHistoryState1.Columns["guyeo_thismonth"].DisplayIndex = vsseq;
                DvHistoryState1.Columns["guyeo_thismonth"].Width = 90;
                vsseq++;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is exported from an empty grid.
                if (DvHistoryState.Rows.Count == 0) return;
                // For a grid with 25 rows this gives [엑셀출력진입][건수:25].
                string rtnInfo = "[엑셀출력진입]" +
                                "[건수:" + DvHistoryState.Rows.Count.ToString() + "]";


                DimodeExcel secureUtility = new DimodeExcel();
                // The export runs before the history writes, so an exception in ShowExcel skips
                // both entries and goes to the catch.
                secureUtility.ShowExcel(DvHistoryState);
                // Writes two history entries: first the row count, then the SQL that produced the
                // grid.
                secureUtility.WriteHistory(rtnInfo, Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
                secureUtility.WriteHistory(_lastQry1, Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnExcel1_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is exported from an empty lower grid.
                if (DvHistoryState1.Rows.Count == 0) return;
                // Same count format as the upper export, taken from the lower grid.
                string rtnInfo = "[엑셀출력진입]" +
                                "[건수:" + DvHistoryState1.Rows.Count.ToString() + "]";


                DimodeExcel secureUtility = new DimodeExcel();
                // As above, a failing export skips the history entries written after it.
                secureUtility.ShowExcel(DvHistoryState1);
                secureUtility.WriteHistory(rtnInfo, Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
                // The history entry holds the lower grid's query.
                secureUtility.WriteHistory(_lastQry2, Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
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
            {

            }
        }

        /// <summary>
        /// Replaces the chosen month's snapshot with freshly computed rows, after asking for
        /// confirmation if one already exists.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The saved month comes from timeEnd. For a single month it is that month, and for
                // a span it is the span's last month.
                string chMonth = timeEnd.Value.Substring(5, 2);
                if (chMonth.Length == 1) chMonth = "0" + chMonth;

                // STD_YM is the month being saved, the span's last month: the year plus a
                // two-digit month, so "2024" and "03" give "202403" ("2/4분기" gives "202406").
                string STD_YM = cboYear.Text.Replace("'", "''") + chMonth.Substring(0, 2);


                // STD_YM_1 is the month before the span's first, used to read back the prior
                // totals. "03" becomes 2, then "02", giving "202402".
                chMonth = System.Convert.ToString(System.Convert.ToInt16(timeStart.Value.Substring(5, 2)) - 1);
                if (chMonth.Length == 1) chMonth = "0" + chMonth;
                // For the whole-year span, timeStart gives 01 and timeEnd gives 12. The save is
                // stored under the year plus 12, while the prior totals are read under the year
                // plus 00, the baseline key.
                string STD_YM_1 = cboYear.Text.Replace("'", "''") + chMonth;

                string STD_YYMM = cboYear.Text + "0101";
                string STD_YYMMEND = cboYear.Text + "1231";

                int flag = 0;
                // An existing snapshot for this month has to go before the insert, or the month
                // would hold two rows per range. Declining the prompt returns without writing
                // anything.
                if (getCount_ChMonth(STD_YM) > 0)
                {
                    // Only OK continues to the delete. Any other answer takes the else branch
                    // below.
                    DialogResult dres = ConfirmMessage("해당 월에 대한 자료가 있습니다.삭제하시고 다시 가지고 오시겠습니까?");
                    if (dres == DialogResult.OK)
                    {
                        // The delete runs at once as its own statement, separate from the insert
                        // built below.
                        string sqls = "delete from chrange_report where yearmonth = '" + STD_YM + "'";

                        // Execute receives the form Name and the clicked button's Text along with
                        // the SQL. The cast expects the click to come from a DimodeFlatButton.
                        flag = DataAccess.Execute(sqls, Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                    }
                    else
                    {
                        return;
                    }
                }


                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
                // The mode branches differ in whether cgname2 is renamed to cgname1, in the
                // increase and decrease filters, and in the 임시교구 exclusion.
                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    // The column list has 18 entries, and the select below supplies them in the
                    // same order: yearmonth, range, four previous totals, four decreases, four
                    // increases and four this-month totals.
                    sbSql.AppendLine("insert into chrange_report    (");
                    sbSql.AppendLine("    yearmonth,range ");
                    // The combined regional-plus-zone columns the grid shows are not stored. Only
                    // per-role figures go into the table, and the combined ones are computed when
                    // queried.
                    sbSql.AppendLine("    ,jinam_zunmonth,jiyeo_zunmonth,gunam_zunmonth, guyeo_zunmonth");
                    sbSql.AppendLine("    ,jinam_del, jiyeo_del, gunam_del, guyeo_del");
                    sbSql.AppendLine("    ,jinam_add, jiyeo_add, gunam_add, guyeo_add ");
                    sbSql.AppendLine("    ,jinam_thismonth,jiyeo_thismonth,gunam_thismonth,guyeo_thismonth");
                    sbSql.AppendLine("        )");
                    // Every inserted row gets STD_YM as its yearmonth and is built from the
                    // baseline rows (yearmonth ending "00"). Saving a month therefore never
                    // changes the baseline rows.
                    sbSql.AppendLine("select '" + STD_YM + "', range ");
                    // Previous-month figures are read under STD_YM_1, the month before the one
                    // being saved.
                    sbSql.AppendLine(" , [dbo].[ftn_monthjinam](range,'" + STD_YM_1 + "') as jinam_zunmonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthjiyeo](range,'" + STD_YM_1 + "') as jiyeo_zunmonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthgunam](range,'" + STD_YM_1 + "') as gunam_zunmonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthguyeo](range,'" + STD_YM_1 + "') as guyeo_zunmonth ");
                    sbSql.AppendLine(" ,isnull(bb.jinam_del,  0) jinam_del ");
                    sbSql.AppendLine(" ,isnull(bb.jiyeo_del,  0) jiyeo_del ");
                    sbSql.AppendLine(" ,isnull(bb.gunam_del,  0) gunam_del ");
                    sbSql.AppendLine(" ,isnull(bb.guyeo_del,  0) guyeo_del ");
                    sbSql.AppendLine(" ,isnull(aa.jinam_add,  0) jinam_add ");
                    sbSql.AppendLine(" ,isnull(aa.jiyeo_add,  0) jiyeo_add ");
                    sbSql.AppendLine(" ,isnull(aa.gunam_add,  0) gunam_add ");
                    sbSql.AppendLine(" ,isnull(aa.guyeo_add,  0) guyeo_add ");
                    // The stored this-month value is the prior total minus decreases plus
                    // increases. For example 6 - 1 + 0 = 5.
                    sbSql.AppendLine(" , [dbo].[ftn_monthjinam](range,'" + STD_YM_1 + "') - isnull(bb.jinam_del,  0) + isnull(aa.jinam_add,  0) as jinam_thismonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthjiyeo](range,'" + STD_YM_1 + "') - isnull(bb.jiyeo_del,  0) + isnull(aa.jiyeo_add,  0) as jiyeo_thismonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthgunam](range,'" + STD_YM_1 + "') - isnull(bb.gunam_del,  0) + isnull(aa.gunam_add,  0) as gunam_thismonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthguyeo](range,'" + STD_YM_1 + "') - isnull(bb.guyeo_del,  0) + isnull(aa.guyeo_add,  0) as guyeo_thismonth ");
                    // The source rows are the year's baseline rows. Each inserted row carries
                    // STD_YM, whose month part runs from 01 to 12 and never 00, so the insert
                    // never reads back its own output.
                    sbSql.AppendLine(" from chrange_report ");
                    sbSql.AppendLine(" left Join ");
                    sbSql.AppendLine(" ( ");
                    sbSql.AppendLine("        select  cgname1  ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '남' and gta.srvname = '지역장' and [STATE] = 'A'  THEN 1 END) AS jinam_add ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '여' and gta.srvname = '지역장' and [STATE] = 'A' THEN 1 END) AS jiyeo_add ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '남' and gta.srvname = '구역장' and [STATE] = 'A' THEN 1 END) AS gunam_add ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '여' and gta.srvname = '구역장' and [STATE] = 'A' THEN 1 END) AS guyeo_add ");
                    sbSql.AppendLine("         from p    ");
                    sbSql.AppendLine("         inner join  ");
                    sbSql.AppendLine("         (   ");
                    sbSql.AppendLine("            select id, cgname1 as cgname1, movedday, srvname from g   ");
                    // Unlike the search query in mode "1", this increase filter has no auth_flag
                    // or closeday condition. Every move into a leader role within the span counts.
                    sbSql.AppendLine("            where   movedday BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "' and srvname in ('지역장', '구역장' )   ");
                    // An assignment counts as an increase in every range-name group it matches,
                    // and the inner join drops ids missing from p, as in the search query.
                    sbSql.AppendLine("         ) gta  on p.id = gta.id  ");
                    sbSql.AppendLine("         group by cgname1 ");
                    sbSql.AppendLine(") aa ");
                    sbSql.AppendLine("on chrange_report.range = aa.cgname1 ");
                    sbSql.AppendLine(" left Join ");
                    sbSql.AppendLine(" ( ");
                    sbSql.AppendLine("        select  cgname1  ");
                    // This subquery reuses the alias gta. Each derived table scopes its own alias,
                    // so the two do not clash.
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '남' and gta.srvname = '지역장' and [STATE] IN ('A', 'S') THEN 1 END) AS jinam_del ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '여' and gta.srvname = '지역장' and [STATE] IN ('A', 'S') THEN 1 END) AS jiyeo_del ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '남' and gta.srvname = '구역장' and [STATE] IN ('A', 'S') THEN 1 END) AS gunam_del ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '여' and gta.srvname = '구역장' and [STATE] IN ('A', 'S') THEN 1 END) AS guyeo_del ");
                    sbSql.AppendLine("          from p    ");
                    sbSql.AppendLine("         inner join  ");
                    sbSql.AppendLine("         (   ");
                    sbSql.AppendLine("            select id, cgname1 as cgname1, movedday, srvname from g   ");
                    // This decrease filter likewise has no auth_flag condition. Every leader
                    // assignment closed within the span counts.
                    sbSql.AppendLine("            where   closeday BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "' and srvname in ('지역장', '구역장' )   ");
                    sbSql.AppendLine("         ) gta  on p.id = gta.id  ");
                    sbSql.AppendLine("         group by cgname1 ");
                    sbSql.AppendLine(") bb ");
                    sbSql.AppendLine("on chrange_report.range = bb.cgname1 ");
                    // The where clause keys only on the baseline year. STD_YM and STD_YM_1 affect
                    // just the inserted key and the function arguments.
                    sbSql.AppendLine("where chrange_report.yearmonth = '" + cboYear.Text.Replace("'", "''") + "00' ");
                    sbSql.AppendLine(" ORDER BY RANGE ");
                }
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    sbSql.AppendLine("insert into chrange_report    (");
                    sbSql.AppendLine("    yearmonth,range ");
                    sbSql.AppendLine("    ,jinam_zunmonth,jiyeo_zunmonth,gunam_zunmonth, guyeo_zunmonth");
                    sbSql.AppendLine("    ,jinam_del, jiyeo_del, gunam_del, guyeo_del");
                    sbSql.AppendLine("    ,jinam_add, jiyeo_add, gunam_add, guyeo_add ");
                    sbSql.AppendLine("    ,jinam_thismonth,jiyeo_thismonth,gunam_thismonth,guyeo_thismonth");
                    sbSql.AppendLine("        )");
                    // Mode 2's save writes the same 18 columns in the same order as mode 1's.
                    sbSql.AppendLine("select '" + STD_YM + "', range ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthjinam](range,'" + STD_YM_1 + "') as jinam_zunmonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthjiyeo](range,'" + STD_YM_1 + "') as jiyeo_zunmonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthgunam](range,'" + STD_YM_1 + "') as gunam_zunmonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthguyeo](range,'" + STD_YM_1 + "') as guyeo_zunmonth ");
                    sbSql.AppendLine(" ,isnull(bb.jinam_del,  0) jinam_del ");
                    sbSql.AppendLine(" ,isnull(bb.jiyeo_del,  0) jiyeo_del ");
                    sbSql.AppendLine(" ,isnull(bb.gunam_del,  0) gunam_del ");
                    sbSql.AppendLine(" ,isnull(bb.guyeo_del,  0) guyeo_del ");
                    sbSql.AppendLine(" ,isnull(aa.jinam_add,  0) jinam_add ");
                    sbSql.AppendLine(" ,isnull(aa.jiyeo_add,  0) jiyeo_add ");
                    sbSql.AppendLine(" ,isnull(aa.gunam_add,  0) gunam_add ");
                    sbSql.AppendLine(" ,isnull(aa.guyeo_add,  0) guyeo_add ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthjinam](range,'" + STD_YM_1 + "') - isnull(bb.jinam_del,  0) + isnull(aa.jinam_add,  0) as jinam_thismonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthjiyeo](range,'" + STD_YM_1 + "') - isnull(bb.jiyeo_del,  0) + isnull(aa.jiyeo_add,  0) as jiyeo_thismonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthgunam](range,'" + STD_YM_1 + "') - isnull(bb.gunam_del,  0) + isnull(aa.gunam_add,  0) as gunam_thismonth ");
                    sbSql.AppendLine(" , [dbo].[ftn_monthguyeo](range,'" + STD_YM_1 + "') - isnull(bb.guyeo_del,  0) + isnull(aa.guyeo_add,  0) as guyeo_thismonth ");
                    sbSql.AppendLine(" from chrange_report ");
                    sbSql.AppendLine(" left Join ");
                    sbSql.AppendLine(" ( ");
                    sbSql.AppendLine("        select  cgname1  ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '남' and gta.srvname = '지역장' and [STATE] = 'A' THEN 1 END) AS jinam_add ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '여' and gta.srvname = '지역장' and [STATE] = 'A' THEN 1 END) AS jiyeo_add ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '남' and gta.srvname = '구역장' and [STATE] = 'A' THEN 1 END) AS gunam_add ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '여' and gta.srvname = '구역장' and [STATE] = 'A' THEN 1 END) AS guyeo_add ");
                    sbSql.AppendLine("         from p    ");
                    sbSql.AppendLine("         inner join  ");
                    sbSql.AppendLine("         (   ");
                    // As in the mode 2 search, cgname2 is renamed so the grouping and the join on
                    // range name stay unchanged.
                    sbSql.AppendLine("            select id, cgname2 as cgname1, movedday, srvname from g   ");
                    // The increase rule here is the same as the search query's mode "2" rule.
                    sbSql.AppendLine("            where (isnull(auth_flag, '') = '1' or isnull(closeday, '') = '' or closeday > '" + timeEnd.Text + "') and movedday BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "' and srvname in ('지역장', '구역장' ) ");
                    sbSql.AppendLine("         ) gta  on p.id = gta.id  ");
                    sbSql.AppendLine("         group by cgname1 ");
                    sbSql.AppendLine(") aa ");
                    sbSql.AppendLine("on chrange_report.range = aa.cgname1 ");
                    sbSql.AppendLine(" left Join ");
                    sbSql.AppendLine(" ( ");
                    sbSql.AppendLine("        select  cgname1  ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '남' and gta.srvname = '지역장' and [STATE] IN ('A', 'S') THEN 1 END) AS jinam_del ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '여' and gta.srvname = '지역장' and [STATE] IN ('A', 'S') THEN 1 END) AS jiyeo_del ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '남' and gta.srvname = '구역장' and [STATE] IN ('A', 'S') THEN 1 END) AS gunam_del ");
                    sbSql.AppendLine("         ,SUM(CASE WHEN [sex] = '여' and gta.srvname = '구역장' and [STATE] IN ('A', 'S') THEN 1 END) AS guyeo_del ");
                    sbSql.AppendLine("          from p    ");
                    sbSql.AppendLine("         inner join  ");
                    sbSql.AppendLine("         (   ");
                    sbSql.AppendLine("            select id, cgname2 as cgname1, movedday, srvname from g   ");
                    // Mode 2's save keeps the auth_flag condition on decreases, so its decreases
                    // follow the search query. Mode 1's save counts every leader assignment closed
                    // in the span.
                    sbSql.AppendLine("            where isnull(auth_flag, '') <> '1' and closeday BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "' and srvname in ('지역장', '구역장' )   ");
                    sbSql.AppendLine("         ) gta  on p.id = gta.id  ");
                    sbSql.AppendLine("         group by cgname1 ");
                    sbSql.AppendLine(") bb ");
                    sbSql.AppendLine("on chrange_report.range = bb.cgname1 ");
                    // Temporary parishes are excluded, as in the search query's mode "2".
                    sbSql.AppendLine("where chrange_report.yearmonth = '" + cboYear.Text.Replace("'", "''") + "00' and chrange_report.range not like '%임시교구%'");
                    sbSql.AppendLine(" ORDER BY RANGE ");
                }

                // The success message only shows once Execute returns. Any exception skips it and
                // goes to the handler below.
                flag = DataAccess.Execute(sbSql.ToString(), Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                // The message appears after the insert's Execute returns, whether or not a delete
                // ran first.
                InformationMessage("저장하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns how many snapshot rows exist for one yearmonth key. There is no catch here, so a
        /// failing count query propagates to btnSave's handler and stops the save before any
        /// delete.
        /// </summary>
        private double getCount_ChMonth(string tYearMonth)
        {
            // Stays 0 only when the lookup itself returns 0. Any exception leaves the method
            // without reaching the return.
            double flag = 0;
            try
            {
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
                sbSql.AppendLine(" SELECT COUNT(*) ");
                // The table name comes from TblNm.CHRANGE_REPORT rather than the literal
                // chrange_report used in the other queries.
                sbSql.AppendLine(" FROM " + TblNm.CHRANGE_REPORT);
                // The caller passes STD_YM, whose year part already has doubled quotes, so the
                // value is placed into the literal as is.
                sbSql.AppendLine(" WHERE [yearmonth] = '" + tYearMonth + "'");

                // GetNumberFromDataBase reads the single COUNT(*) value. The caller only checks
                // whether it is above 0.
                flag = Code.GetNumberFromDataBase(sbSql.ToString());
            }
            finally
            {

            }
            return flag;
        }

        private void btnExcelG_Click(object sender, EventArgs e)
        {
            try
            {
                // The district exports write no history entries.
                if (DvHistoryStateGang.Rows.Count == 0) return;
                string rtnInfo = "[엑셀출력진입]" +
                                "[건수:" + DvHistoryStateGang.Rows.Count.ToString() + "]";


                DimodeExcel secureUtility = new DimodeExcel();
                // The grid handed over is bound to a table whose DefaultView RowFilter admits only
                // ranges containing 강남.
                secureUtility.ShowExcel(DvHistoryStateGang);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnExcelS_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is exported from an empty 서초 grid.
                if (DvHistoryStateSeo.Rows.Count == 0) return;
                string rtnInfo = "[엑셀출력진입]" +
                                "[건수:" + DvHistoryStateSeo.Rows.Count.ToString() + "]";


                DimodeExcel secureUtility = new DimodeExcel();
                // The grid handed over is bound to a table whose DefaultView RowFilter admits only
                // ranges containing 서초.
                secureUtility.ShowExcel(DvHistoryStateSeo);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        private void btn_Preview_Click(object sender, EventArgs e)
        {
            try
            {
                // The form is disabled while the report data is built, so a second click cannot
                // start another build. The finally block re-enables it even after an error.
                // Because the report form opens non-modally, this happens as soon as Show returns.
                Enabled = false;

                // Passing false selects preview, for which PrintDataFastReport uses chkPreview to
                // decide whether the report window stays open.
                PrintDataFastReport(false);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                Enabled = true;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Same guard as preview: the form stays disabled until the report form has been
                // opened or an error has been reported.
                Enabled = false;

                // Passing true selects printing, for which _screenKeep is false regardless of
                // chkPreview.
                PrintDataFastReport(true);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                Enabled = true;
            }
        }

        /// <summary>
        /// Copies the chosen grid's rows into a table with the sample report layout and opens the
        /// report form for preview or printing.
        /// </summary>
        private void PrintDataFastReport(bool printMode)
        {
            try
            {
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();

                sbSql.AppendLine(" SELECT * ");
                sbSql.AppendLine(" FROM " + TblNm.SAMPLE_CHMONTH_REPORT);

                // Only the schema of this result is used. The rows placed in the print table come
                // from the grid.
                DataSet dsAnal = DataAccess.GetDataSet(sbSql.ToString());

                // The single SELECT returns one table, and its columns define what the print rows
                // can hold.
                DataTable dt = dsAnal.Tables[0];

                // The sample table is read only for its column layout. Clone copies the schema
                // without rows, so the print table starts empty with the columns the report is
                // filled from.
                _printTable = dt.Clone();

                //데이터컬럼 대입
                int i = 1;
                // The checked radio button picks the source grid. radioAll is checked in the
                // designer, so when the radios stay hidden the full grid is printed.
                if (radioAll.Checked)
                {
                    // If no search has bound the grid, it has no rows. The report then receives an
                    // empty table that still has the sample columns.
                    foreach (DataGridViewRow row in DvHistoryState.Rows)
                    {
                        // NewRow creates a row with the print table's schema, but the row joins
                        // the table only at Rows.Add below.
                        DataRow newRow = _printTable.NewRow();
                        // ORD numbers rows from 1 in grid order, so the third range prints with
                        // ORD 3.
                        newRow["ORD"] = i;
                        // Cells["RANGE"] finds the grid column named range because the
                        // DataGridView looks up column names without regard to case.
                        newRow["RANGE"] = row.Cells["RANGE"].Value.ToString();
                        // The two free fields are set to empty strings so they are filled rather
                        // than left null.
                        newRow["free11"] = "";
                        // These two fields have no source column in the grid.
                        newRow["free12"] = "";
                        // Each count is stored as Int64 after passing through Code.GetZero.
                        newRow["jigunam_zunmonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jigunam_zunmonth"].Value.ToString()));
                        // A DBNull cell's ToString() gives an empty string, which is what
                        // Code.GetZero receives for a missing count.
                        newRow["jiguyeo_zunmonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jiguyeo_zunmonth"].Value.ToString()));
                        newRow["jigunam_thismonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jigunam_thismonth"].Value.ToString()));
                        newRow["jiguyeo_thismonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jiguyeo_thismonth"].Value.ToString()));

                        newRow["jinam_zunmonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jinam_zunmonth"].Value.ToString()));
                        newRow["jiyeo_zunmonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jiyeo_zunmonth"].Value.ToString()));
                        newRow["gunam_zunmonth"] = Convert.ToInt64(Code.GetZero(row.Cells["gunam_zunmonth"].Value.ToString()));
                        newRow["guyeo_zunmonth"] = Convert.ToInt64(Code.GetZero(row.Cells["guyeo_zunmonth"].Value.ToString()));

                        newRow["jinam_del"] = Convert.ToInt64(Code.GetZero(row.Cells["jinam_del"].Value.ToString()));
                        newRow["jiyeo_del"] = Convert.ToInt64(Code.GetZero(row.Cells["jiyeo_del"].Value.ToString()));
                        newRow["gunam_del"] = Convert.ToInt64(Code.GetZero(row.Cells["gunam_del"].Value.ToString()));
                        newRow["guyeo_del"] = Convert.ToInt64(Code.GetZero(row.Cells["guyeo_del"].Value.ToString()));

                        newRow["jinam_add"] = Convert.ToInt64(Code.GetZero(row.Cells["jinam_add"].Value.ToString()));
                        newRow["jiyeo_add"] = Convert.ToInt64(Code.GetZero(row.Cells["jiyeo_add"].Value.ToString()));
                        newRow["gunam_add"] = Convert.ToInt64(Code.GetZero(row.Cells["gunam_add"].Value.ToString()));
                        newRow["guyeo_add"] = Convert.ToInt64(Code.GetZero(row.Cells["guyeo_add"].Value.ToString()));
                        
                        newRow["jinam_thismonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jinam_thismonth"].Value.ToString()));
                        newRow["jiyeo_thismonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jiyeo_thismonth"].Value.ToString()));
                        newRow["gunam_thismonth"] = Convert.ToInt64(Code.GetZero(row.Cells["gunam_thismonth"].Value.ToString()));
                        newRow["guyeo_thismonth"] = Convert.ToInt64(Code.GetZero(row.Cells["guyeo_thismonth"].Value.ToString()));

                        // Rows are added one at a time in grid order, so the print table keeps the
                        // RANGE order from the query.
                        _printTable.Rows.Add(newRow);
                        // Only one radio branch runs per call, so i always starts at 1 for the
                        // chosen grid.
                        i++;
                    }
                }
                else if (radioSeo.Checked)
                {
                    // This grid holds only the rows its RowFilter lets through, so ORD numbering
                    // covers the district's ranges alone.
                    foreach (DataGridViewRow row in DvHistoryStateSeo.Rows)
                    {
                        // Same copy as the full-grid branch, field for field. A column added to
                        // the report has to be added in all three loops.
                        DataRow newRow = _printTable.NewRow();
                        newRow["ORD"] = i;
                        newRow["RANGE"] = row.Cells["RANGE"].Value.ToString();
                        newRow["free11"] = "";
                        newRow["free12"] = "";
                        newRow["jigunam_zunmonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jigunam_zunmonth"].Value.ToString()));
                        newRow["jiguyeo_zunmonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jiguyeo_zunmonth"].Value.ToString()));
                        newRow["jigunam_thismonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jigunam_thismonth"].Value.ToString()));
                        newRow["jiguyeo_thismonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jiguyeo_thismonth"].Value.ToString()));

                        newRow["jinam_zunmonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jinam_zunmonth"].Value.ToString()));
                        newRow["jiyeo_zunmonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jiyeo_zunmonth"].Value.ToString()));
                        newRow["gunam_zunmonth"] = Convert.ToInt64(Code.GetZero(row.Cells["gunam_zunmonth"].Value.ToString()));
                        newRow["guyeo_zunmonth"] = Convert.ToInt64(Code.GetZero(row.Cells["guyeo_zunmonth"].Value.ToString()));

                        newRow["jinam_del"] = Convert.ToInt64(Code.GetZero(row.Cells["jinam_del"].Value.ToString()));
                        newRow["jiyeo_del"] = Convert.ToInt64(Code.GetZero(row.Cells["jiyeo_del"].Value.ToString()));
                        newRow["gunam_del"] = Convert.ToInt64(Code.GetZero(row.Cells["gunam_del"].Value.ToString()));
                        newRow["guyeo_del"] = Convert.ToInt64(Code.GetZero(row.Cells["guyeo_del"].Value.ToString()));

                        newRow["jinam_add"] = Convert.ToInt64(Code.GetZero(row.Cells["jinam_add"].Value.ToString()));
                        newRow["jiyeo_add"] = Convert.ToInt64(Code.GetZero(row.Cells["jiyeo_add"].Value.ToString()));
                        newRow["gunam_add"] = Convert.ToInt64(Code.GetZero(row.Cells["gunam_add"].Value.ToString()));
                        newRow["guyeo_add"] = Convert.ToInt64(Code.GetZero(row.Cells["guyeo_add"].Value.ToString()));

                        newRow["jinam_thismonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jinam_thismonth"].Value.ToString()));
                        newRow["jiyeo_thismonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jiyeo_thismonth"].Value.ToString()));
                        newRow["gunam_thismonth"] = Convert.ToInt64(Code.GetZero(row.Cells["gunam_thismonth"].Value.ToString()));
                        newRow["guyeo_thismonth"] = Convert.ToInt64(Code.GetZero(row.Cells["guyeo_thismonth"].Value.ToString()));




                        // The row count here equals the 서초 grid's row count after filtering.
                        _printTable.Rows.Add(newRow);
                        i++;
                    }
                }
                else if (radioGang.Checked)
                {
                    // The 강남 grid holds only rows passed by its RowFilter, so its ORD numbering
                    // starts at 1 for the first 강남 range.
                    foreach (DataGridViewRow row in DvHistoryStateGang.Rows)
                    {
                        DataRow newRow = _printTable.NewRow();
                        newRow["ORD"] = i;
                        newRow["RANGE"] = row.Cells["RANGE"].Value.ToString();
                        newRow["free11"] = "";
                        newRow["free12"] = "";
                        newRow["jigunam_zunmonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jigunam_zunmonth"].Value.ToString()));
                        newRow["jiguyeo_zunmonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jiguyeo_zunmonth"].Value.ToString()));
                        newRow["jigunam_thismonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jigunam_thismonth"].Value.ToString()));
                        newRow["jiguyeo_thismonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jiguyeo_thismonth"].Value.ToString()));

                        newRow["jinam_zunmonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jinam_zunmonth"].Value.ToString()));
                        newRow["jiyeo_zunmonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jiyeo_zunmonth"].Value.ToString()));
                        newRow["gunam_zunmonth"] = Convert.ToInt64(Code.GetZero(row.Cells["gunam_zunmonth"].Value.ToString()));
                        newRow["guyeo_zunmonth"] = Convert.ToInt64(Code.GetZero(row.Cells["guyeo_zunmonth"].Value.ToString()));

                        newRow["jinam_del"] = Convert.ToInt64(Code.GetZero(row.Cells["jinam_del"].Value.ToString()));
                        newRow["jiyeo_del"] = Convert.ToInt64(Code.GetZero(row.Cells["jiyeo_del"].Value.ToString()));
                        newRow["gunam_del"] = Convert.ToInt64(Code.GetZero(row.Cells["gunam_del"].Value.ToString()));
                        newRow["guyeo_del"] = Convert.ToInt64(Code.GetZero(row.Cells["guyeo_del"].Value.ToString()));

                        newRow["jinam_add"] = Convert.ToInt64(Code.GetZero(row.Cells["jinam_add"].Value.ToString()));
                        newRow["jiyeo_add"] = Convert.ToInt64(Code.GetZero(row.Cells["jiyeo_add"].Value.ToString()));
                        newRow["gunam_add"] = Convert.ToInt64(Code.GetZero(row.Cells["gunam_add"].Value.ToString()));
                        newRow["guyeo_add"] = Convert.ToInt64(Code.GetZero(row.Cells["guyeo_add"].Value.ToString()));

                        newRow["jinam_thismonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jinam_thismonth"].Value.ToString()));
                        newRow["jiyeo_thismonth"] = Convert.ToInt64(Code.GetZero(row.Cells["jiyeo_thismonth"].Value.ToString()));
                        newRow["gunam_thismonth"] = Convert.ToInt64(Code.GetZero(row.Cells["gunam_thismonth"].Value.ToString()));
                        newRow["guyeo_thismonth"] = Convert.ToInt64(Code.GetZero(row.Cells["guyeo_thismonth"].Value.ToString()));




                        // Same add-and-count step as the other two branches.
                        _printTable.Rows.Add(newRow);
                        i++;
                    }
                }


                // A new report form is created on every click, so several report windows can be
                // open at once.
                새레포트출력 _ChildForm = new 새레포트출력();

                // The report form can call back to close this screen as well.
                _ChildForm.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                // Preview and print both use this one layout file.
                _ChildForm._reportName = "fggn_chrange3.frx";

                // The report form gets the table object itself. A later preview assigns a new
                // table to _printTable, while a report form that is already open keeps the one it
                // was given.
                _ChildForm._dataTable = _printTable;
                _ChildForm._printMode = printMode;
                // The title is read at this moment, so edits made to txtTitle after the month was
                // chosen are printed.
                _ChildForm._title = txtTitle.Text;
                // The full listing gets an empty subtitle; a district listing uses the radio
                // button's text.
                if (radioAll.Checked)
                {
                   _ChildForm._subTitle = "";
                }
                else if(radioSeo.Checked)
                {
                    // The subtitle is the radio button's text, 서초 as set in the designer.
                    _ChildForm._subTitle = radioSeo.Text;
                }
                else if(radioGang.Checked)
                {
                    // The subtitle is the radio button's text, 강남 as set in the designer.
                    _ChildForm._subTitle = radioGang.Text;
                }
                // The current user's id goes out as the second subtitle.
                _ChildForm._subTitle1 = Constants.Login.USERID;
                // Printing never keeps the report window open. Preview keeps it only while
                // chkPreview is checked, which it is by default.
                if (printMode)
                {
                    _ChildForm._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        // Preview with chkPreview checked, the designer default, asks the report
                        // form to stay open.
                        _ChildForm._screenKeep = true;
                    }
                    else
                    {
                        // Preview with chkPreview cleared is treated like printing for
                        // _screenKeep.
                        _ChildForm._screenKeep = false;
                    }
                }

                // The form is shown non-modally, so this method returns as soon as it opens.
                _ChildForm.Show();


            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Handles the FormSendEvent of each report form opened by PrintDataFastReport. A handler
        /// is attached every time a report form is created.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                // This screen closes only when the report form passes close as true.
                if (close)
                {
                    // Any open report form can trigger this, including one opened by an earlier
                    // preview.
                    Close();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        #region form control
        /// <summary>
        /// Releases the unmanaged resources used by the Form and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose.
            if (disposing && (components != null))
            {
                // Disposing components releases the designer-created components that the container
                // tracks.
                components.Dispose();
            }
            // The base form's Dispose runs whether or not disposing is true.
            base.Dispose(disposing);
        }
        #endregion
    }
}
