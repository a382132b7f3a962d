/*
 * Builds a per-district monthly membership report in two grids and stores snapshots of it. The
 * month combo and year set a span, written by two handlers into the read-only pickers timeStart
 * and timeEnd as yyyy-MM-dd text. Search fills the upper grid by joining the year's base rows in
 * chmonth_report (key year+"00") to counts over p_state_his for that span, and the lower grid from
 * chmonth_report_auto for the chosen month. Save runs the same calculation as an insert under a
 * key made from the span's last month, after confirming deletion of rows already stored under that
 * key; saved search reads those rows back. Excel exports either grid and logs the text held in
 * _lastQry, which each search method overwrites.
 */
using Microsoft.Win32;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace DimodeChurch.Forms.교세월보
{
    public partial class 교세월보월초자료 : DimodeBaseSDI
    {
        /// <summary>
        /// 조회용 쿼리
        /// </summary>
        private string _lastQry = string.Empty;

        #region ** Constructor
        /// <summary>
        /// 생성자
        /// </summary>
        public 교세월보월초자료()
        {
            // InitializeComponent wires every handler, including Load and the month combo's
            // SelectedIndexChanged, so the pickers get their first real span only when Load
            // selects a month.
            InitializeComponent();
        }
        #endregion

        #region ***** Excute *****

        #region ---------------------- Events
        /// <summary>
        ///  폼로드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 교세월보월초자료_Load(object sender, EventArgs e)
        {
            try
            {
                // Years are filled before the month is selected, because selecting the month
                // raises cboMonth_SelectedIndexChanged, which builds both picker dates from
                // cboYear.Text.
                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref cboYear);
                // The month items come first in this list; the handlers treat indexes 12 to 18 as
                // the multi-month spans that follow them.
                IxveNix.Win.DimodeUtils.DefineLists.FillBungiType2(ref cboMonth); // 분기 포함
                string sMonth = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthType3();//조회월 당해년도&당해월

                // The month string goes through ToInt32 so a padded value loses its zero: "03"
                // becomes 3 and the item looked up is "3월", matching the item text format.
                cboMonth.SelectedItem = System.Convert.ToInt32(sMonth).ToString() + "월";

                // The state lists are filled after the dates are set, so a failure here is
                // reported by the catch below but leaves year, month and dates in place.
                FillComboBox();

            }
            catch (System.Exception ex)
            {
                // Any failure above lands here, and every later step in the try is skipped.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }
        /// <summary>
        /// 콤보박스 데이터 채우기
        /// </summary>
        private void FillComboBox()
        {
            // There is no catch, so an exception from a list fill rises to the Load handler's
            // catch; the empty finally does nothing.
            try
            {
                // cboState and cboState1 get the same list from FillStateList, while cboState3
                // gets its list from FillState3List.
                DefineLists.FillStateList(ref cboState);
                DefineLists.FillStateList(ref cboState1);
                DefineLists.FillState3List(ref cboState3);
            }
            finally
            { }
        }

        /// <summary>
        /// 년도 leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            // Leaving the year box recomputes the span exactly as the month handler does, so a
            // typed year refreshes both pickers without touching the month selection.
            try
            {
                // Indexes 12 to 18 are fixed spans inside cboYear's year; for example, index 13
                // with 2024 gives 2024-04-01 to 2024-06-30, and the span branches write the year
                // text as typed without parsing it.
                if (cboMonth.SelectedIndex == 12) //1Q
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-03-31";                            
                }
                else if (cboMonth.SelectedIndex == 13) //2Q
                {
                    timeStart.Value = cboYear.Text.ToString() + "-04-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 14) //3Q
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-09-30";
                }
                else if (cboMonth.SelectedIndex == 15) //4Q
                {
                    timeStart.Value = cboYear.Text.ToString() + "-10-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";               
                }
                else if (cboMonth.SelectedIndex == 16) //상반기
                {
                    // Indexes 12, 16 and 18 all start in January, so the month before the start is
                    // "00" and DataSearch1 and btnSave use year+"00" as the previous-month key.
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 17) //하반기
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 18) //연간
                {
                    // The yearly span runs from the 1st of January to the 31st of December of the
                    // typed year.
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else
                {
                    // Any other index is read as a month: the text minus 월 is the month number and
                    // DaysInMonth gives the last day, so 2024 with "2월" ends on day 29 and 2023
                    // with "2월" on day 28. The month is written without zero padding.
                    timeStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-" + DateTime.DaysInMonth(int.Parse(cboYear.Text.ToString().ToString()), int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
                }
            }
            catch (Exception ex)
            {
                // An empty or non-numeric year reaches here from int.Parse; since timeStart is set
                // before timeEnd, a failure on the second line can leave timeStart updated and
                // timeEnd unchanged.
                this.DisplayError(this.Name, ex.Message, ex);
            }

        }

        /// <summary>
        /// 월 SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every selection change, including the one made during Load; its branches
            // match cboYear_Leave one for one, so a change to any span mapping must be made in
            // both handlers.
            try
            {
                if (cboMonth.SelectedIndex == 12) //1Q
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-03-31";
                }
                else if (cboMonth.SelectedIndex == 13) //2Q
                {
                    timeStart.Value = cboYear.Text.ToString() + "-04-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 14) //3Q
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-09-30";
                }
                else if (cboMonth.SelectedIndex == 15) //4Q
                {
                    timeStart.Value = cboYear.Text.ToString() + "-10-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 16) //상반기
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 17) //하반기
                {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 18) //연간
                {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else
                {
                    // Same month rule as in cboYear_Leave: 2024 with "12월" runs from the 1st to
                    // the 31st.
                    timeStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-" + DateTime.DaysInMonth(int.Parse(cboYear.Text.ToString().ToString()), int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
                }

            }
            catch (Exception ex)
            {
                // Errors here also cover the Load-time selection, since that selection raises this
                // handler.
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 닫기 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Close runs the normal form close path; the catch only reports an exception
                // raised during it.
                this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 검색버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // DataSearch1 runs before DataSearch2 and each catches its own errors, so a failed
                // upper-grid query still lets the lower grid load. Both assign _lastQry, so after
                // a full search it holds DataSearch2's query.
                DataSearch1();
                DataSearch2();
            }
            catch (System.Exception ex)
            {
                // Only errors thrown outside the two methods' own catches arrive here.
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 데이터 검색
        /// </summary>
        private void DataSearch1()
        {
            // Builds the live report for the picked span: chmonth_report rows under the year's
            // "00" key give range, name and goals, and two subqueries grouped by [변동후소교구번호] over
            // p_state_his give the counts, joined on range.
            try
            {
                // The picker text is in yyyy-MM-dd form, so characters 5 and 6 are the start
                // month, for example "04" for a span starting in April.
                string sDateJungrok = timeStart.Value.Substring(5, 2);

                if (sDateJungrok.Length == 1)
                {
                    sDateJungrok = "0" + sDateJungrok;
                }

                // This gives the month before the span's first in the same year, padded to two
                // digits like the saved keys: with 2024 and "3월", 3-1 = 2, so yearMonth below is
                // "202402" ("2/4분기" gives "202403"). "1월" gives "202400", the year's start rows.
                sDateJungrok = System.Convert.ToString(System.Convert.ToInt16(sDateJungrok.Substring(0, 2)) - 1); // 전월
                if (sDateJungrok.Length == 1) sDateJungrok = "0" + sDateJungrok;
                // SqlText doubles any single quote in the year text before it is spliced in;
                // yearMonth is the key handed to the previous-month functions.
                string yearMonth = SqlText(cboYear.Text) + sDateJungrok;
                // ftnC_new and ftnP_new are called from this January 1 to timeEnd, a range that
                // always starts at the year's beginning whatever span is picked.
                string date = SqlText(cboYear.Text) + "-"+"01"+"-"+"01";

                StringBuilder sb = new StringBuilder();
                // FULLGOSPELSTATISTICS selects which block appends; the text is built only when
                // the setting is "1" or "2".
                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    // Every output column gets a Korean alias, and the frozen-column lines after
                    // the query look columns up by these names.
                    sb.AppendLine("SELECT");
                    sb.AppendLine("    range as [교구],name as [교역자],c_goal as [세대목표]");
                    // ftnC_monthab receives each range and the previous-month key, for example
                    // "202402" for a March search.
                    sb.AppendLine("    ,[dbo].[ftnC_monthab](range,'" + yearMonth + "') as [세대전월말누계]");
                    sb.AppendLine("    ,[세대새신자등록],[세대전입ab], [dbo].[ftnC_new]([range],'" + date + "','" + timeEnd.Text + "') as [세대새신자실적누계]");
                    sb.AppendLine("    ,[세대증가ab],[세대R-A],[세대B-A],[세대R-B],[세대A-B],[세대A-R],[세대B-R] ,[세대전출ab],[세대감소ab] ");
                    // Month-end households start from the previous-month figure and add or
                    // subtract counts. Each term is wrapped in isnull because a range with no
                    // history has NULL from the left join, and SUM over CASE without ELSE is NULL
                    // when nothing matches. Example: 100 + 2 new + 1 in + 0 increase + 1 R-A + 0
                    // R-B - 0 A-R - 1 B-R - 2 out - 0 decrease = 101. B-A and A-B are shown but
                    // not part of the sum.
                    sb.AppendLine("    ,isnull([dbo].[ftnC_monthab](range,'" + yearMonth + "'),0)+isnull([세대새신자등록],0)+isnull([세대전입ab],0)+isnull([세대증가ab],0)+isnull([세대R-A],0)+isnull([세대R-B],0)-isnull([세대A-R],0)-isnull([세대B-R],0)-isnull([세대전출ab],0)-isnull([세대감소ab],0) as[세대금월말]  ");
                    sb.AppendLine("    ,[세대전입],[세대증가],[세대전출],[세대감소] ");
                    // The total uses ftnC_monthabr and the broader in, increase, out and decrease
                    // columns with no transfer counts, so it is a separate figure from [세대금월말].
                    sb.AppendLine("    ,isnull([dbo].[ftnC_monthabr](range,'" + yearMonth + "'),0)+isnull([세대새신자등록],0)+isnull([세대전입],0)+isnull([세대증가],0)-isnull([세대전출],0)-isnull([세대감소],0) as [세대합계]");
                    sb.AppendLine("    ,p_goal as [성도목표],[dbo].[ftnP_monthab](range,'" + yearMonth + "') as [성도전월말누계]");
                    sb.AppendLine("    ,[성도새신자등록],[성도전입ab] ,[dbo].[ftnP_new]([range],'" + date + "','" + timeEnd.Text + "') as [성도새신자실적누계],[성도증가ab]");
                    // ftnP_Zunchul_ab is called in the outer select with each chmonth_report range
                    // and both picker strings, rather than being taken from subquery a.
                    sb.AppendLine("    ,[성도R-A],[성도B-A],[성도R-B],[성도A-B],[성도A-R],[성도B-R] ,[dbo].[ftnP_Zunchul_ab]([range],'" + timeStart.Text + "','" + timeEnd.Text + "') AS [성도전출ab],[성도감소ab]");
                    // Same shape as the household month-end, but the out term calls
                    // ftnP_Zunchul_ab again instead of naming [성도전출ab], because SQL Server does
                    // not allow a column alias to be referenced within the same SELECT list.
                    sb.AppendLine("    ,isnull([dbo].[ftnP_monthab](range,'" + yearMonth + "'),0)+isnull([성도새신자등록],0)+isnull([성도전입ab],0)+isnull([성도증가ab],0)+isnull([성도R-A],0)+isnull([성도R-B],0)-isnull([성도A-R],0)-isnull([성도B-R],0)-isnull([dbo].[ftnP_Zunchul_ab]([range],'" + timeStart.Text + "','" + timeEnd.Text + "'),0)-isnull([성도감소ab],0) as[성도금월말]  ");
                    sb.AppendLine("    ,[성도전입],[성도증가],[성도전출],[성도감소] ");
                    // The member total adds [성도증가ab] and subtracts [성도감소ab], while the household
                    // total above uses the columns without the ab suffix.
                    sb.AppendLine("    ,isnull([dbo].[ftnP_monthabr](range,'" + yearMonth + "'),0)+isnull([성도새신자등록],0)+isnull([성도전입],0)+isnull([성도증가ab],0)-isnull([성도전출],0)-isnull([성도감소ab],0) as [성도합계]");
                    // The report is driven by chmonth_report rows, so a range appears only if the
                    // year's "00" row exists for it.
                    sb.AppendLine("From chmonth_report");
                    sb.AppendLine("left Join (");
                    sb.AppendLine("select");
                    sb.AppendLine("    [변동후소교구번호]");
                    // Subquery a counts p_state_his rows per district; each SUM adds 1 for a
                    // matching code and stays NULL when none match, which is why the outer
                    // formulas wrap them in isnull.
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '15' or [성도변동구분] = '16' or [성도변동구분] = '05' or [성도변동구분] = '06' THEN 1 END) AS [성도새신자등록]");
                    // The in-counts for 성도 test husaint, while the increase tests in this subquery
                    // use hufam.
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '4' and (husaint = 'A' or husaint = 'B' or husaint = 'R') THEN 1 END) AS [성도전입]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '4' and (husaint = 'A' or husaint = 'B') THEN 1 END) AS [성도전입ab]");
                    sb.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '2' and hufam = 'R')   or ([성도변동구분] = '85') or ([성도변동구분] = '86') or ([성도변동구분] = '87') THEN 1 END) AS [성도증가]");
                    sb.AppendLine("	   ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '85' or [성도변동구분] = '86')  THEN 1 END) AS [성도증가ab]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [성도변동구분] = '75' THEN 1 END) AS [성도R-A]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [성도변동구분] = '65' THEN 1 END) AS [성도B-A]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [성도변동구분] = '76' THEN 1 END) AS [성도R-B]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [성도변동구분] = '56' THEN 1 END) AS [성도A-B]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [성도변동구분] = '57' THEN 1 END) AS [성도A-R]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [성도변동구분] = '67' THEN 1 END) AS [성도B-R]");
                    // ftnP_Zunchul is passed the grouping column, so it is evaluated once per
                    // group inside the grouped query.
                    sb.AppendLine("	   ,[dbo].[ftnP_Zunchul]([변동후소교구번호],'" + timeStart.Text + "','" + timeEnd.Text + "') AS [성도전출]");
                    // This count takes any two-character code starting with 5, 6 or 7, which
                    // includes the transfer codes also counted separately above.
                    sb.AppendLine("    ,SUM(CASE WHEN (substring([성도변동구분],1,1) = '5' and len([성도변동구분]) = 2) or (substring([성도변동구분],1,1) = '6' and len([성도변동구분]) = 2 ) or (substring([성도변동구분],1,1) = '7' and len([성도변동구분]) = 2 ) THEN 1 END) AS [성도감소]");
                    sb.AppendLine("	   ,SUM(CASE WHEN ([성도변동구분] = '58' or [성도변동구분] = '68') THEN 1 END) AS [성도감소ab]");
                    sb.AppendLine("from p_state_his ");
                    // BETWEEN is inclusive at both ends, so history dated on timeStart or on
                    // timeEnd is counted.
                    sb.AppendLine("where [성도변동일] BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "'");
                    sb.AppendLine("GROUP BY [변동후소교구번호]) a");
                    // LEFT JOIN keeps every base range even when it has no history in the span.
                    sb.AppendLine("on chmonth_report.range = a.[변동후소교구번호]");
                    sb.AppendLine("left Join (");
                    sb.AppendLine("select");
                    sb.AppendLine("	   [변동후소교구번호]");
                    // Subquery b gives the household counts with the same grouping, joined to the
                    // same base rows as a.
                    sb.AppendLine("	   ,SUM(CASE WHEN ([세대변동구분] = '15' or [세대변동구분] = '16' or [세대변동구분] = '05' or [세대변동구분] = '06') THEN 1 END) AS [세대새신자등록]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [세대변동구분] = '4' and (hufam = 'A' or hufam = 'B' or hufam = 'R') THEN 1 END) AS [세대전입]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [세대변동구분] = '4' and (hufam = 'A' or hufam = 'B') THEN 1 END) AS [세대전입ab]");
                    sb.AppendLine("	   ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '2' and hufam = 'R') or ([세대변동구분] = '85') or ([세대변동구분] = '86') or ([세대변동구분] = '87')  THEN 1 END) AS [세대증가]");
                    sb.AppendLine("	   ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '85') or ([세대변동구분] = '86') THEN 1 END) AS [세대증가ab]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [세대변동구분] = '75'  THEN 1 END) AS [세대R-A]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [세대변동구분] = '65'  THEN 1 END) AS [세대B-A]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [세대변동구분] = '76'  THEN 1 END) AS [세대R-B]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [세대변동구분] = '56'  THEN 1 END) AS [세대A-B]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [세대변동구분] = '57'  THEN 1 END) AS [세대A-R]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [세대변동구분] = '67'  THEN 1 END) AS [세대B-R]");
                    sb.AppendLine("	   ,[dbo].[ftnC_Zunchul]([변동후소교구번호],'" + timeStart.Text + "','" + timeEnd.Text + "') AS [세대전출]");
                    sb.AppendLine("	   ,[dbo].[ftnC_Zunchul_ab]([변동후소교구번호],'" + timeStart.Text + "','" + timeEnd.Text + "') AS [세대전출ab]");
                    // The household decrease counts code 3 with hufam A, B or R, and the codes 58,
                    // 68 and 78.
                    sb.AppendLine("	   ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '3' and hufam = 'R') or ([세대변동구분] = '58') or ([세대변동구분] = '68') or ([세대변동구분] = '78') THEN 1 END) AS [세대감소]");
                    sb.AppendLine("	   ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '58' or [세대변동구분] = '68') THEN 1 END) AS [세대감소ab]");
                    // Subquery b filters on [성도변동일], the same column as subquery a, so both count
                    // the same rows' span.
                    sb.AppendLine("from p_state_his where [성도변동일] BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "'");
                    sb.AppendLine("GROUP BY [변동후소교구번호]) b");
                    sb.AppendLine("on chmonth_report.range = b.[변동후소교구번호]");
                    // Only the year's "00" rows are read, for example "202400" for 2024, whatever
                    // month or span is picked.
                    sb.AppendLine("where chmonth_report.yearmonth = '" + SqlText(cboYear.Text) + "00" + "' ");
                    sb.AppendLine("ORDER BY range ");

                }
                // This block appends the same statement text as the "1" block; a change to the
                // query has to be made in both.
                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    sb.AppendLine("SELECT");
                    sb.AppendLine("    range as [교구],name as [교역자],c_goal as [세대목표]");
                    sb.AppendLine("    ,[dbo].[ftnC_monthab](range,'" + yearMonth + "') as [세대전월말누계]");
                    sb.AppendLine("    ,[세대새신자등록],[세대전입ab], [dbo].[ftnC_new]([range],'" + date + "','" + timeEnd.Text + "') as [세대새신자실적누계]");
                    sb.AppendLine("    ,[세대증가ab],[세대R-A],[세대B-A],[세대R-B],[세대A-B],[세대A-R],[세대B-R] ,[세대전출ab],[세대감소ab] ");
                    sb.AppendLine("    ,isnull([dbo].[ftnC_monthab](range,'" + yearMonth + "'),0)+isnull([세대새신자등록],0)+isnull([세대전입ab],0)+isnull([세대증가ab],0)+isnull([세대R-A],0)+isnull([세대R-B],0)-isnull([세대A-R],0)-isnull([세대B-R],0)-isnull([세대전출ab],0)-isnull([세대감소ab],0) as[세대금월말]  ");
                    sb.AppendLine("    ,[세대전입],[세대증가],[세대전출],[세대감소] ");
                    sb.AppendLine("    ,isnull([dbo].[ftnC_monthabr](range,'" + yearMonth + "'),0)+isnull([세대새신자등록],0)+isnull([세대전입],0)+isnull([세대증가],0)-isnull([세대전출],0)-isnull([세대감소],0) as [세대합계]");
                    sb.AppendLine("    ,p_goal as [성도목표],[dbo].[ftnP_monthab](range,'" + yearMonth + "') as [성도전월말누계]");
                    sb.AppendLine("    ,[성도새신자등록],[성도전입ab] ,[dbo].[ftnP_new]([range],'" + date + "','" + timeEnd.Text + "') as [성도새신자실적누계],[성도증가ab]");
                    sb.AppendLine("    ,[성도R-A],[성도B-A],[성도R-B],[성도A-B],[성도A-R],[성도B-R] ,[dbo].[ftnP_Zunchul_ab]([range],'" + timeStart.Text + "','" + timeEnd.Text + "') AS [성도전출ab],[성도감소ab]");
                    sb.AppendLine("    ,isnull([dbo].[ftnP_monthab](range,'" + yearMonth + "'),0)+isnull([성도새신자등록],0)+isnull([성도전입ab],0)+isnull([성도증가ab],0)+isnull([성도R-A],0)+isnull([성도R-B],0)-isnull([성도A-R],0)-isnull([성도B-R],0)-isnull([dbo].[ftnP_Zunchul_ab]([range],'" + timeStart.Text + "','" + timeEnd.Text + "'),0)-isnull([성도감소ab],0) as[성도금월말]  ");
                    sb.AppendLine("    ,[성도전입],[성도증가],[성도전출],[성도감소] ");
                    sb.AppendLine("    ,isnull([dbo].[ftnP_monthabr](range,'" + yearMonth + "'),0)+isnull([성도새신자등록],0)+isnull([성도전입],0)+isnull([성도증가ab],0)-isnull([성도전출],0)-isnull([성도감소ab],0) as [성도합계]");
                    sb.AppendLine("From chmonth_report");
                    sb.AppendLine("left Join (");
                    sb.AppendLine("select");
                    sb.AppendLine("    [변동후소교구번호]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '15' or [성도변동구분] = '16' or [성도변동구분] = '05' or [성도변동구분] = '06' THEN 1 END) AS [성도새신자등록]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '4' and (husaint = 'A' or husaint = 'B' or husaint = 'R') THEN 1 END) AS [성도전입]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '4' and (husaint = 'A' or husaint = 'B') THEN 1 END) AS [성도전입ab]");
                    sb.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '2' and hufam = 'R')   or ([성도변동구분] = '85') or ([성도변동구분] = '86') or ([성도변동구분] = '87') THEN 1 END) AS [성도증가]");
                    sb.AppendLine("	   ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '85' or [성도변동구분] = '86')  THEN 1 END) AS [성도증가ab]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [성도변동구분] = '75' THEN 1 END) AS [성도R-A]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [성도변동구분] = '65' THEN 1 END) AS [성도B-A]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [성도변동구분] = '76' THEN 1 END) AS [성도R-B]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [성도변동구분] = '56' THEN 1 END) AS [성도A-B]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [성도변동구분] = '57' THEN 1 END) AS [성도A-R]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [성도변동구분] = '67' THEN 1 END) AS [성도B-R]");
                    sb.AppendLine("	   ,[dbo].[ftnP_Zunchul]([변동후소교구번호],'" + timeStart.Text + "','" + timeEnd.Text + "') AS [성도전출]");
                    sb.AppendLine("    ,SUM(CASE WHEN (substring([성도변동구분],1,1) = '5' and len([성도변동구분]) = 2) or (substring([성도변동구분],1,1) = '6' and len([성도변동구분]) = 2 ) or (substring([성도변동구분],1,1) = '7' and len([성도변동구분]) = 2 ) THEN 1 END) AS [성도감소]");
                    sb.AppendLine("	   ,SUM(CASE WHEN ([성도변동구분] = '58' or [성도변동구분] = '68') THEN 1 END) AS [성도감소ab]");
                    sb.AppendLine("from p_state_his ");
                    sb.AppendLine("where [성도변동일] BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "'");
                    sb.AppendLine("GROUP BY [변동후소교구번호]) a");
                    sb.AppendLine("on chmonth_report.range = a.[변동후소교구번호]");
                    sb.AppendLine("left Join (");
                    sb.AppendLine("select");
                    sb.AppendLine("	   [변동후소교구번호]");
                    sb.AppendLine("	   ,SUM(CASE WHEN ([세대변동구분] = '15' or [세대변동구분] = '16' or [세대변동구분] = '05' or [세대변동구분] = '06') THEN 1 END) AS [세대새신자등록]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [세대변동구분] = '4' and (hufam = 'A' or hufam = 'B' or hufam = 'R') THEN 1 END) AS [세대전입]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [세대변동구분] = '4' and (hufam = 'A' or hufam = 'B') THEN 1 END) AS [세대전입ab]");
                    sb.AppendLine("	   ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '2' and hufam = 'R') or ([세대변동구분] = '85') or ([세대변동구분] = '86') or ([세대변동구분] = '87')  THEN 1 END) AS [세대증가]");
                    sb.AppendLine("	   ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '85') or ([세대변동구분] = '86') THEN 1 END) AS [세대증가ab]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [세대변동구분] = '75'  THEN 1 END) AS [세대R-A]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [세대변동구분] = '65'  THEN 1 END) AS [세대B-A]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [세대변동구분] = '76'  THEN 1 END) AS [세대R-B]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [세대변동구분] = '56'  THEN 1 END) AS [세대A-B]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [세대변동구분] = '57'  THEN 1 END) AS [세대A-R]");
                    sb.AppendLine("	   ,SUM(CASE WHEN [세대변동구분] = '67'  THEN 1 END) AS [세대B-R]");
                    sb.AppendLine("	   ,[dbo].[ftnC_Zunchul]([변동후소교구번호],'" + timeStart.Text + "','" + timeEnd.Text + "') AS [세대전출]");
                    sb.AppendLine("	   ,[dbo].[ftnC_Zunchul_ab]([변동후소교구번호],'" + timeStart.Text + "','" + timeEnd.Text + "') AS [세대전출ab]");
                    sb.AppendLine("	   ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '3' and hufam = 'R') or ([세대변동구분] = '58') or ([세대변동구분] = '68') or ([세대변동구분] = '78') THEN 1 END) AS [세대감소]");
                    sb.AppendLine("	   ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '58' or [세대변동구분] = '68') THEN 1 END) AS [세대감소ab]");
                    sb.AppendLine("from p_state_his where [성도변동일] BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "'");
                    sb.AppendLine("GROUP BY [변동후소교구번호]) b");
                    sb.AppendLine("on chmonth_report.range = b.[변동후소교구번호]");
                    sb.AppendLine("where chmonth_report.yearmonth = '" + SqlText(cboYear.Text) + "00" + "' ");
                    sb.AppendLine("ORDER BY range ");

                }
                // The first table of the result becomes the grid source directly, so the headers
                // are the aliases above.
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                DvHistoryState.DataSource = ds.Tables[0];
                // SortDisable and clearing CurrentCell are applied after binding, because each new
                // DataSource regenerates the grid's columns.
                DvHistoryState.SortDisable();
                DvHistoryState.CurrentCell = null;

                // 영구고정
                DvHistoryState.Columns["교구"].Frozen = true;
                // Columns are looked up by alias; if an alias above changes, the indexer returns
                // null and this line throws, which the catch reports after the grid is already
                // filled.
                DvHistoryState.Columns["교역자"].Frozen = true;
                DvHistoryState.Columns["세대목표"].Frozen = true;

                // _lastQry is set only after binding and freezing succeed, so a failed search
                // leaves the previous query in place.
                _lastQry = sb.ToString();

            }
            catch (System.Exception ex)
            {
                // Errors in DataSearch1 are reported here and never reach btnSearch_Click, so
                // DataSearch2 still runs.
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Reads stored rows of chmonth_report_auto for the chosen month into the lower grid;
        /// unlike DataSearch1 it uses cboMonth's text, not the pickers.
        /// </summary>
        private void DataSearch2()
        {
            try
            {
                // For a month item, "3월" becomes "3" and is padded to "03", so with 2024 the key
                // is "202403".
                string sDateJungrok = cboMonth.Text.Replace("월", "");

                if (sDateJungrok.Length == 1)
                {
                    sDateJungrok = "0" + sDateJungrok;
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("select u,range,yearmonth,c_ga,c_a,c_b,c_r,c_s,c_z,c_thismonth,c_sumabr,c_all,p_ga,p_a,p_b,p_r,p_s,p_z,p_thismonth,p_sumabr,p_all ");
                // SqlText is applied to the joined year and month here, while DataSearch1 applies
                // it to the year alone.
                sb.AppendLine("from chmonth_report_auto where yearmonth = '" + SqlText(cboYear.Text + sDateJungrok) + "' ");
                sb.AppendLine("ORDER BY  range ");

                // A key with no stored rows still yields a table with these columns, so the grid
                // binds empty and the frozen lookups below still find their columns.
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                DvHistoryState1.DataSource = ds.Tables[0];
                DvHistoryState1.SortDisable();
                DvHistoryState1.CurrentCell = null;

                // 영구고정
                DvHistoryState1.Columns["u"].Frozen = true;
                // The stored table's first three columns are frozen by their raw names, since this
                // query uses no aliases.
                DvHistoryState1.Columns["range"].Frozen = true;
                DvHistoryState1.Columns["yearmonth"].Frozen = true;

                // This assignment comes after DataSearch1's within a search, so it replaces the
                // longer query in _lastQry.
                _lastQry = sb.ToString();

            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 엑셀버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is exported or logged when the upper grid has no rows, for example
                // before the first search.
                if (DvHistoryState.Rows.Count == 0)
                    return;

                string sLog = "[엑셀출력진입][건수:" + DvHistoryState.Rows.Count.ToString() + "]";

                DimodeExcel excel = new DimodeExcel();
                // ShowExcel receives the grid itself, so the export follows whatever the grid
                // holds, from a live search or a saved search.
                excel.ShowExcel(DvHistoryState);
                // Two history entries are written: one with the row count, one with _lastQry.
                excel.WriteHistory(sLog, this.Name, "엑셀", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, null);
                // _lastQry reflects the last search method that succeeded, which is not always the
                // one that filled this grid; btnSaveSearch leaves it unchanged.
                excel.WriteHistory(_lastQry, this.Name, "엑셀", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, null);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Same export and logging as btnExcel_Click, for the lower grid and its row count.
        /// </summary>
        private void btnExcel1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryState1.Rows.Count == 0)
                    return;

                string sLog = "[엑셀출력진입][건수:" + DvHistoryState1.Rows.Count.ToString() + "]";

                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(DvHistoryState1);
                excel.WriteHistory(sLog, this.Name, "엑셀", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, null);
                excel.WriteHistory(_lastQry, this.Name, "엑셀", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, null);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 저장버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saves one report snapshot: derives the stored key from the span's end month,
            // replaces rows already under that key after confirmation, then inserts one row per
            // base range computed as in DataSearch1.
            try
            {
                // Characters 5 and 6 of timeEnd's yyyy-MM-dd text give its month, which decides
                // the stored key.
                string sDateJungrok = timeEnd.Value.Substring(5, 2);

                if (sDateJungrok.Length == 1)
                {
                    sDateJungrok = "0" + sDateJungrok;
                }

                // This is the saved month key, the span's last month padded to two digits: 2024
                // and "3월" give "202403", "2/4분기" gives "202406". getCount_ChMonth and the delete
                // use this key; btnSaveSearch reads a picked month back in the same form.
                string yearmonthType4 = SqlText(cboYear.Text + sDateJungrok.Substring(0, 2));
                // The previous-month rule is the same as in DataSearch1: "03" gives "02", so
                // yearMonth becomes "202402".
                sDateJungrok = System.Convert.ToString(System.Convert.ToInt16(timeStart.Value.Substring(5, 2)) - 1); // 전월
                if (sDateJungrok.Length == 1) sDateJungrok = "0" + sDateJungrok;
                string yearMonth = SqlText(cboYear.Text) + sDateJungrok;
                // As in DataSearch1, the new-member cumulative functions are called from January 1
                // of the year to timeEnd.
                string date = SqlText(cboYear.Text) + "-" + "01" + "-" + "01";

                int tRes = 0;
                // A count above zero means rows exist under this key; deleting them before the
                // insert keeps one set of rows per key when the same month is saved twice.
                if (getCount_ChMonth(yearmonthType4) > 0)
                {
                    // ConfirmMessage returns a DialogResult; any answer other than OK ends the
                    // save with nothing changed.
                    DialogResult dr = ConfirmMessage("해당년도 자료가 있습니다.삭제하시고 다시 가지고 오시겠습니까?");
                    if (dr == DialogResult.OK)
                    {
                        // The delete names the table literally while getCount_ChMonth uses
                        // TblNm.CHMONTH_REPORT; both must name the same table for the check and
                        // the delete to agree.
                        string sSql = "delete from " + "chmonth_report" + " where yearmonth = '" + yearmonthType4 + "'";
                        // The button's text is passed to Execute with the form name; sender is
                        // cast to DimodeFlatButton, so the handler expects to be raised by such a
                        // button.
                        tRes = DataAccess.Execute(sSql, this.Name, ((DimodeFlatButton)sender).Text);
                    }
                    else return;
                }
                // The "1" and "2" blocks build the same insert text; changes belong in both.
                StringBuilder sb = new StringBuilder();
                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    // The insert list is positional: the select below supplies 35 values in this
                    // order, starting with the key, so adding or reordering a column needs the
                    // same change on both sides.
                    sb.AppendLine("insert into chmonth_report    (");
                    sb.AppendLine("    yearmonth,range,name,c_goal,c_zunmonth");
                    sb.AppendLine("    ,c_new,c_zunib,c_new_zunib");
                    sb.AppendLine("    ,c_add,c_ra,c_ba,c_rb,c_ab,c_ar,c_br,c_zunchul,c_del");
                    sb.AppendLine("    ,c_thismonth");
                    sb.AppendLine("    ,c_sumabr ");
                    sb.AppendLine("    ,p_goal,p_zunmonth,p_new,p_zunib");
                    sb.AppendLine("    ,p_new_zunib");
                    sb.AppendLine("    ,p_add");
                    sb.AppendLine("    ,p_ra,p_ba,p_rb,p_ab,p_ar,p_br");
                    sb.AppendLine("    ,p_zunchul,p_del");
                    sb.AppendLine("    ,p_thismonth");
                    sb.AppendLine("    ,p_sumabr    )");
                    sb.AppendLine("select");
                    // The first value is the literal key yearmonthType4, so every inserted row
                    // carries the saved month, while the rows read in FROM stay under the year's
                    // "00" key.
                    sb.AppendLine("    '" + yearmonthType4 + "', range as [교구],name as [교역자],c_goal as [세대목표],[dbo].[ftnC_monthab](range,'" + yearMonth + "') as [세대전월말누계]");
                    // [세대전입ab] fills c_zunib, so the stored in-count is the ab figure, and
                    // ftnC_new fills c_new_zunib.
                    sb.AppendLine("    ,[세대새신자등록],[세대전입ab] ,[dbo].[ftnC_new]([range],'" + date + "','" + timeEnd.Text + "')" + " as [세대새신자실적누계]");
                    // These nine values fill c_add through c_del in order: the ab increase, six
                    // transfer counts, the ab out-count and the ab decrease.
                    sb.AppendLine("    ,[세대증가ab],[세대R-A],[세대B-A],[세대R-B],[세대A-B],[세대A-R],[세대B-R] ,[세대전출ab],[세대감소ab] ");
                    // Same month-end formula as the preview; it fills c_thismonth.
                    sb.AppendLine("    ,isnull([dbo].[ftnC_monthab](range,'" + yearMonth + "'),0)+isnull([세대새신자등록],0)+isnull([세대전입ab],0)+isnull([세대증가ab],0)+isnull([세대R-A],0)+isnull([세대R-B],0)-isnull([세대A-R],0)-isnull([세대B-R],0)-isnull([세대전출ab],0)-isnull([세대감소ab],0) as[세대금월말]  ");
                    // Fills c_sumabr from [세대증가] and [세대감소], whose rules in subquery b here are
                    // not the same as in DataSearch1, so a saved total may not match the searched
                    // one for the same span.
                    sb.AppendLine("    ,isnull([dbo].[ftnC_monthabr](range,'" + yearMonth + "'),0)+isnull([세대새신자등록],0)+isnull([세대전입],0)+isnull([세대증가],0)-isnull([세대전출],0)-isnull([세대감소],0) as [세대합계]");
                    // [성도전입ab] fills p_zunib, mirroring the household side.
                    sb.AppendLine("    ,p_goal as [성도목표], [dbo].[ftnP_monthab](range,'" + yearMonth + "') as [성도전월말누계], [성도새신자등록], [성도전입ab]");
                    sb.AppendLine("    ,[dbo].[ftnP_new]([range],'" + date + "','" + timeEnd.Text + "')" + " as [성도새신자실적누계],[성도증가ab]");
                    sb.AppendLine("    ,[성도R-A],[성도B-A],[성도R-B],[성도A-B],[성도A-R],[성도B-R] ");
                    // ftnP_Zunchul_ab fills p_zunchul; it is called again inside the month-end
                    // formula because the alias can't be reused within the same SELECT list.
                    sb.AppendLine("    ,[dbo].[ftnP_Zunchul_ab]([range],'" + timeStart.Text + "', '" + timeEnd.Text + "')" + " AS [성도전출ab],[성도감소ab]");
                    sb.AppendLine("    ,isnull([dbo].[ftnP_monthab](range,'" + yearMonth + "'),0)+isnull([성도새신자등록],0)+isnull([성도전입ab],0)+isnull([성도증가ab],0)+isnull([성도R-A],0)+isnull([성도R-B],0)-isnull([성도A-R],0)-isnull([성도B-R],0)-isnull([dbo].[ftnP_Zunchul_ab]([range],'" + timeStart.Text + "', '" + timeEnd.Text + "'),0)-isnull([성도감소ab],0) as[성도금월말]  ");
                    // Fills p_sumabr; [성도전출] comes from subquery a, where ftnP_Zunchul is computed
                    // per district.
                    sb.AppendLine("    ,isnull([dbo].[ftnP_monthabr](range,'" + yearMonth + "'),0)+isnull([성도새신자등록],0)+isnull([성도전입],0)+isnull([성도증가ab],0)-isnull([성도전출],0)-isnull([성도감소ab],0) as [성도합계]");
                    sb.AppendLine("From chmonth_report");
                    sb.AppendLine("left Join    (");
                    sb.AppendLine("select");
                    sb.AppendLine("    [변동후소교구번호]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '15' or [성도변동구분] = '16' or [성도변동구분] = '05' or [성도변동구분] = '06' THEN 1 END) AS [성도새신자등록]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '4' and (husaint = 'A' or husaint = 'B' or husaint = 'R') THEN 1 END) AS [성도전입]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '4' and (husaint = 'A' or husaint = 'B') THEN 1 END) AS [성도전입ab]");
                    // Here the increase test takes any two-character code whose second character
                    // is 5, 6 or 7, instead of the fixed list used in DataSearch1.
                    sb.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '2' and hufam = 'R')   or (substring([성도변동구분],2,1) = '5' and len([성도변동구분]) = 2) or (substring([성도변동구분],2,1) = '6' and len([성도변동구분]) = 2 ) or (substring([성도변동구분],2,1) = '7' and len([성도변동구분]) = 2 ) THEN 1 END) AS [성도증가]");
                    sb.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '85' or [성도변동구분] = '86')  THEN 1 END) AS [성도증가ab]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '75' THEN 1 END) AS [성도R-A]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '65' THEN 1 END) AS [성도B-A]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '76' THEN 1 END) AS [성도R-B]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '56' THEN 1 END) AS [성도A-B]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '57' THEN 1 END) AS [성도A-R]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '67' THEN 1 END) AS [성도B-R]");
                    sb.AppendLine("    ,[dbo].[ftnP_Zunchul]([변동후소교구번호],'" + timeStart.Text + "', '" + timeEnd.Text + "')" + " AS [성도전출]");
                    // The decrease rule matches the preview's: any two-character code starting
                    // with 5, 6 or 7.
                    sb.AppendLine("    ,SUM(CASE WHEN (substring([성도변동구분],1,1) = '5' and len([성도변동구분]) = 2) or (substring([성도변동구분],1,1) = '6' and len([성도변동구분]) = 2 ) or (substring([성도변동구분],1,1) = '7' and len([성도변동구분]) = 2 ) THEN 1 END) AS [성도감소]");
                    sb.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '58' or [성도변동구분] = '68') THEN 1 END) AS [성도감소ab]");
                    sb.AppendLine("from p_state_his where [성도변동일] BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "'");
                    sb.AppendLine("GROUP BY [변동후소교구번호]) a");
                    sb.AppendLine("on chmonth_report.range = a.[변동후소교구번호]");
                    sb.AppendLine("left Join    (");
                    sb.AppendLine("select ");
                    sb.AppendLine("    [변동후소교구번호]");
                    sb.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '15' or [세대변동구분] = '16' or [세대변동구분] = '05' or [세대변동구분] = '06') THEN 1 END) AS [세대새신자등록]");
                    sb.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '4' and (hufam = 'A' or hufam = 'B' or hufam = 'R') THEN 1 END) AS [세대전입]");
                    sb.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '4' and (hufam = 'A' or hufam = 'B') THEN 1 END) AS [세대전입ab]");
                    // Same second-character rule for the household increase as in subquery a
                    // above.
                    sb.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '2' and hufam = 'R') or (substring([세대변동구분],2,1) = '5' and len([세대변동구분]) = 2) or (substring([세대변동구분],2,1) = '6' and len([세대변동구분]) = 2 ) or (substring([세대변동구분],2,1) = '7' and len([세대변동구분]) = 2 )  THEN 1 END) AS [세대증가]");
                    sb.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '85') or ([세대변동구분] = '86') THEN 1 END) AS [세대증가ab]");
                    sb.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '75'  THEN 1 END) AS [세대R-A]");
                    sb.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '65'  THEN 1 END) AS [세대B-A]");
                    sb.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '76'  THEN 1 END) AS [세대R-B]");
                    sb.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '56'  THEN 1 END) AS [세대A-B]");
                    sb.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '57'  THEN 1 END) AS [세대A-R]");
                    sb.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '67'  THEN 1 END) AS [세대B-R]");
                    sb.AppendLine("    ,[dbo].[ftnC_Zunchul]([변동후소교구번호],'" + timeStart.Text + "', '" + timeEnd.Text + "')" + " AS [세대전출]");
                    sb.AppendLine("    ,[dbo].[ftnC_Zunchul_ab]([변동후소교구번호],'" + timeStart.Text + "', '" + timeEnd.Text + "')" + " AS [세대전출ab]");
                    // The household decrease here takes any two-character code starting with 5, 6
                    // or 7, where DataSearch1 lists fixed codes.
                    sb.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '3' and hufam = 'R') or (substring([세대변동구분],1,1) = '5' and len([세대변동구분]) = 2) or (substring([세대변동구분],1,1) = '6' and len([세대변동구분]) = 2 ) or (substring([세대변동구분],1,1) = '7' and len([세대변동구분]) = 2 ) THEN 1 END) AS [세대감소]");
                    // This ab decrease counts '58' and '68' but not '57' or '67'. It feeds
                    // c_del and the month-end c_thismonth.
                    sb.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '58' or [세대변동구분] = '68') THEN 1 END) AS [세대감소ab]");
                    // Both subqueries count p_state_his rows inside the same inclusive picker
                    // span.
                    sb.AppendLine("from p_state_his where [성도변동일] BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "'");
                    sb.AppendLine("GROUP BY [변동후소교구번호]) b");
                    sb.AppendLine("on chmonth_report.range = b.[변동후소교구번호]");
                    // Base rows come from the year's "00" key, so a year without those rows
                    // inserts nothing.
                    sb.AppendLine("where chmonth_report.yearmonth = '" + SqlText(cboYear.Text) + "00" + "'");
                    sb.AppendLine("ORDER BY RANGE ");
                }
                // Builds the same insert as the "1" block for the other setting value.
                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    sb.AppendLine("insert into chmonth_report    (");
                    sb.AppendLine("    yearmonth,range,name,c_goal,c_zunmonth");
                    sb.AppendLine("    ,c_new,c_zunib,c_new_zunib");
                    sb.AppendLine("    ,c_add,c_ra,c_ba,c_rb,c_ab,c_ar,c_br,c_zunchul,c_del");
                    sb.AppendLine("    ,c_thismonth");
                    sb.AppendLine("    ,c_sumabr ");
                    sb.AppendLine("    ,p_goal,p_zunmonth,p_new,p_zunib");
                    sb.AppendLine("    ,p_new_zunib");
                    sb.AppendLine("    ,p_add");
                    sb.AppendLine("    ,p_ra,p_ba,p_rb,p_ab,p_ar,p_br");
                    sb.AppendLine("    ,p_zunchul,p_del");
                    sb.AppendLine("    ,p_thismonth");
                    sb.AppendLine("    ,p_sumabr    )");
                    sb.AppendLine("select");
                    sb.AppendLine("    '" + yearmonthType4 + "', range as [교구],name as [교역자],c_goal as [세대목표],[dbo].[ftnC_monthab](range,'" + yearMonth + "') as [세대전월말누계]");
                    sb.AppendLine("    ,[세대새신자등록],[세대전입ab] ,[dbo].[ftnC_new]([range],'" + date + "','" + timeEnd.Text + "')" + " as [세대새신자실적누계]");
                    sb.AppendLine("    ,[세대증가ab],[세대R-A],[세대B-A],[세대R-B],[세대A-B],[세대A-R],[세대B-R] ,[세대전출ab],[세대감소ab] ");
                    sb.AppendLine("    ,isnull([dbo].[ftnC_monthab](range,'" + yearMonth + "'),0)+isnull([세대새신자등록],0)+isnull([세대전입ab],0)+isnull([세대증가ab],0)+isnull([세대R-A],0)+isnull([세대R-B],0)-isnull([세대A-R],0)-isnull([세대B-R],0)-isnull([세대전출ab],0)-isnull([세대감소ab],0) as[세대금월말]  ");
                    sb.AppendLine("    ,isnull([dbo].[ftnC_monthabr](range,'" + yearMonth + "'),0)+isnull([세대새신자등록],0)+isnull([세대전입],0)+isnull([세대증가],0)-isnull([세대전출],0)-isnull([세대감소],0) as [세대합계]");
                    sb.AppendLine("    ,p_goal as [성도목표], [dbo].[ftnP_monthab](range,'" + yearMonth + "') as [성도전월말누계], [성도새신자등록], [성도전입ab]");
                    sb.AppendLine("    ,[dbo].[ftnP_new]([range],'" + date + "','" + timeEnd.Text + "')" + " as [성도새신자실적누계],[성도증가ab]");
                    sb.AppendLine("    ,[성도R-A],[성도B-A],[성도R-B],[성도A-B],[성도A-R],[성도B-R] ");
                    sb.AppendLine("    ,[dbo].[ftnP_Zunchul_ab]([range],'" + timeStart.Text + "', '" + timeEnd.Text + "')" + " AS [성도전출ab],[성도감소ab]");
                    sb.AppendLine("    ,isnull([dbo].[ftnP_monthab](range,'" + yearMonth + "'),0)+isnull([성도새신자등록],0)+isnull([성도전입ab],0)+isnull([성도증가ab],0)+isnull([성도R-A],0)+isnull([성도R-B],0)-isnull([성도A-R],0)-isnull([성도B-R],0)-isnull([dbo].[ftnP_Zunchul_ab]([range],'" + timeStart.Text + "', '" + timeEnd.Text + "'),0)-isnull([성도감소ab],0) as[성도금월말]  ");
                    sb.AppendLine("    ,isnull([dbo].[ftnP_monthabr](range,'" + yearMonth + "'),0)+isnull([성도새신자등록],0)+isnull([성도전입],0)+isnull([성도증가ab],0)-isnull([성도전출],0)-isnull([성도감소ab],0) as [성도합계]");
                    sb.AppendLine("From chmonth_report");
                    sb.AppendLine("left Join    (");
                    sb.AppendLine("select");
                    sb.AppendLine("    [변동후소교구번호]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '15' or [성도변동구분] = '16' or [성도변동구분] = '05' or [성도변동구분] = '06' THEN 1 END) AS [성도새신자등록]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '4' and (husaint = 'A' or husaint = 'B' or husaint = 'R') THEN 1 END) AS [성도전입]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '4' and (husaint = 'A' or husaint = 'B') THEN 1 END) AS [성도전입ab]");
                    sb.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '2' and hufam = 'R')   or (substring([성도변동구분],2,1) = '5' and len([성도변동구분]) = 2) or (substring([성도변동구분],2,1) = '6' and len([성도변동구분]) = 2 ) or (substring([성도변동구분],2,1) = '7' and len([성도변동구분]) = 2 ) THEN 1 END) AS [성도증가]");
                    sb.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '85' or [성도변동구분] = '86')  THEN 1 END) AS [성도증가ab]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '75' THEN 1 END) AS [성도R-A]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '65' THEN 1 END) AS [성도B-A]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '76' THEN 1 END) AS [성도R-B]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '56' THEN 1 END) AS [성도A-B]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '57' THEN 1 END) AS [성도A-R]");
                    sb.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '67' THEN 1 END) AS [성도B-R]");
                    sb.AppendLine("    ,[dbo].[ftnP_Zunchul]([변동후소교구번호],'" + timeStart.Text + "', '" + timeEnd.Text + "')" + " AS [성도전출]");
                    sb.AppendLine("    ,SUM(CASE WHEN (substring([성도변동구분],1,1) = '5' and len([성도변동구분]) = 2) or (substring([성도변동구분],1,1) = '6' and len([성도변동구분]) = 2 ) or (substring([성도변동구분],1,1) = '7' and len([성도변동구분]) = 2 ) THEN 1 END) AS [성도감소]");
                    sb.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '58' or [성도변동구분] = '68') THEN 1 END) AS [성도감소ab]");
                    sb.AppendLine("from p_state_his where [성도변동일] BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "'");
                    sb.AppendLine("GROUP BY [변동후소교구번호]) a");
                    sb.AppendLine("on chmonth_report.range = a.[변동후소교구번호]");
                    sb.AppendLine("left Join    (");
                    sb.AppendLine("select ");
                    sb.AppendLine("    [변동후소교구번호]");
                    sb.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '15' or [세대변동구분] = '16' or [세대변동구분] = '05' or [세대변동구분] = '06') THEN 1 END) AS [세대새신자등록]");
                    sb.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '4' and (hufam = 'A' or hufam = 'B' or hufam = 'R') THEN 1 END) AS [세대전입]");
                    sb.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '4' and (hufam = 'A' or hufam = 'B') THEN 1 END) AS [세대전입ab]");
                    sb.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '2' and hufam = 'R') or (substring([세대변동구분],2,1) = '5' and len([세대변동구분]) = 2) or (substring([세대변동구분],2,1) = '6' and len([세대변동구분]) = 2 ) or (substring([세대변동구분],2,1) = '7' and len([세대변동구분]) = 2 )  THEN 1 END) AS [세대증가]");
                    sb.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '85') or ([세대변동구분] = '86') THEN 1 END) AS [세대증가ab]");
                    sb.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '75'  THEN 1 END) AS [세대R-A]");
                    sb.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '65'  THEN 1 END) AS [세대B-A]");
                    sb.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '76'  THEN 1 END) AS [세대R-B]");
                    sb.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '56'  THEN 1 END) AS [세대A-B]");
                    sb.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '57'  THEN 1 END) AS [세대A-R]");
                    sb.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '67'  THEN 1 END) AS [세대B-R]");
                    sb.AppendLine("    ,[dbo].[ftnC_Zunchul]([변동후소교구번호],'" + timeStart.Text + "', '" + timeEnd.Text + "')" + " AS [세대전출]");
                    sb.AppendLine("    ,[dbo].[ftnC_Zunchul_ab]([변동후소교구번호],'" + timeStart.Text + "', '" + timeEnd.Text + "')" + " AS [세대전출ab]");
                    sb.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '3' and hufam = 'R') or (substring([세대변동구분],1,1) = '5' and len([세대변동구분]) = 2) or (substring([세대변동구분],1,1) = '6' and len([세대변동구분]) = 2 ) or (substring([세대변동구분],1,1) = '7' and len([세대변동구분]) = 2 ) THEN 1 END) AS [세대감소]");
                    sb.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '58' or [세대변동구분] = '68') THEN 1 END) AS [세대감소ab]");
                    sb.AppendLine("from p_state_his where [성도변동일] BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "'");
                    sb.AppendLine("GROUP BY [변동후소교구번호]) b");
                    sb.AppendLine("on chmonth_report.range = b.[변동후소교구번호]");
                    sb.AppendLine("where chmonth_report.yearmonth = '" + SqlText(cboYear.Text) + "00" + "'");
                    sb.AppendLine("ORDER BY RANGE ");
                }
                // The insert is a separate Execute after the delete; a failure here is reported by
                // the catch below, with any delete already carried out.
                tRes = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);
            }
            catch (System.Exception ex)
            {
                // Errors from the count, the delete or the insert all end here, and later steps
                // are skipped.
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 저장검색버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveSearch_Click(object sender, EventArgs e)
        {
            // Shows a stored snapshot in the upper grid, reading chmonth_report under a key built
            // from the month combo.
            try
            {
                // For a month item, "3월" becomes "03" and the key "202403", the key btnSave writes
                // for a March span.
                string sDateJungrok = cboMonth.Text.Replace("월", "");

                if (sDateJungrok.Length == 1)
                {
                    sDateJungrok = "0" + sDateJungrok;
                }

                // Substring(0, 2) needs at least two characters after removing 월, which the
                // padding above ensures for month items.
                string yearmonth = SqlText(cboYear.Text + sDateJungrok.Substring(0, 2));

                StringBuilder sb = new StringBuilder();
                // Stored columns are renamed to the preview's aliases so the frozen lookups below
                // find 교구, 교역자 and 세대목표; c_zunib, which btnSave fills with the ab in-count, is
                // shown as [세대전입].
                sb.AppendLine("select range as [교구], name as [교역자],c_goal as [세대목표], c_zunmonth as [세대전월말누계], c_new as [세대새신자등록]");
                sb.AppendLine("	,c_zunib as [세대전입] ,c_new_zunib as [세대새신자실적누계],c_add as [세대증가],c_ra as [세대R-A],c_ba as [세대B-A]");
                sb.AppendLine("	,c_rb as [세대R-B],c_ab as [세대A-B],c_ar as [세대A-R],c_br as [세대B-R],c_zunchul as [세대전출],c_del as [세대감소]");
                sb.AppendLine("	,c_thismonth as [세대금월말],c_sumabr as [세대합계] ,p_goal as [성도목표],p_zunmonth as [성도전월말누계]");
                sb.AppendLine("	,p_new as [성도새신자등록],p_zunib as [성도전입] ,p_new_zunib as [성도새신자실적누계],p_add as [성도증가]");
                sb.AppendLine("	,p_ra as [성도R-A],p_ba as [성도B-A],p_rb as [성도R-B],p_ab as [성도A-B],p_ar as [성도A-R],p_br as [성도B-R]");
                // p_thismonth is shown as [성도금월말현재], not the preview's [성도금월말].
                sb.AppendLine("	,p_zunchul AS [성도전출],p_del as [성도감소],p_thismonth as [성도금월말현재],p_sumabr as [성도합계]");
                // yearmonth has already passed through SqlText above.
                sb.AppendLine("from chmonth_report where yearmonth = '" + yearmonth + "'");
                sb.AppendLine("ORDER BY [range] ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // Replaces whatever the live search put in the upper grid; _lastQry is left as it
                // was.
                DvHistoryState.DataSource = ds.Tables[0];
                DvHistoryState.SortDisable();
                DvHistoryState.CurrentCell = null;

                // 영구고정
                DvHistoryState.Columns["교구"].Frozen = true;
                DvHistoryState.Columns["교역자"].Frozen = true;
                DvHistoryState.Columns["세대목표"].Frozen = true;
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns how many rows are stored under the key; btnSave treats any value above zero as
        /// existing data. There is no catch, so a failure rises to btnSave's catch and stops the
        /// save before any delete.
        /// </summary>
        private double getCount_ChMonth(string tYearMonth)
        {
            double tCount = 0;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT COUNT(*) ");
                // The table name comes from the TblNm constant rather than a literal.
                sb.AppendLine(" FROM "+IxveNix.Win.Constants.TblNm.CHMONTH_REPORT);
                // The key arrives already passed through SqlText by btnSave.
                sb.AppendLine(" WHERE [yearmonth] = '" + tYearMonth + "'");

                // GetNumberFromDataBase reads the single COUNT(*) value as a number.
                tCount = Code.GetNumberFromDataBase(sb.ToString());
            }
            finally
            {

            }

            return tCount;
        }

        /// <summary>
        /// SQL 문자열 리터럴용 값 처리
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside one SQL string literal, for
            // example a'b becomes a''b; null becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

    }
    #endregion

    #endregion
}
