/*
 * Builds SQL fragments and drives the controls of an administrator statistics form. Three builders
 * turn the year in cboYear into one extra column per week: two count rows whose date falls inside
 * each week, and one sums a population value on each week's start date. Each fragment starts with
 * a comma, so it is appended after an existing select list. The report grid's selection handler
 * sets the description and title, hides and re-shows filter controls, and runs btnSearch_Click,
 * while the month and year handlers keep timeStart and timeEnd in step with the chosen period. The
 * remaining handlers step through reports, filter the report list, toggle the left panel and run a
 * population stored procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using IxveNix.Win;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.통계
{
    public partial class 관리자통계 : DimodeBaseSDI
    {
        /// <summary>
        /// Returns a comma-prefixed list of SQL aggregate columns, one per week of the year in
        /// cboYear, each counting rows whose [day] lies between the week's first and last date; on
        /// any exception it shows the error and returns an empty string, so a caller that
        /// concatenates the result gets no week columns.
        /// </summary>
        string MakeQueryStringType1()
        {
            string strWeekOfMonth = string.Empty;

            try
            {
                // The year text is turned into literal first and last days of that year; a
                // non-numeric year makes Convert.ToDateTime throw and control goes to the catch.
                string Sdate = cboYear.Text.ToString() + "-01-01";
                string Edate = cboYear.Text.ToString() + "-12-31";
                // GetHashCode on the DayOfWeek enum yields its integer value, 0 for Sunday through
                // 6 for Saturday, which the case labels below are compared against.
                int weekday = Convert.ToDateTime(Sdate).DayOfWeek.GetHashCode();
                DateTime adjustSdate = new DateTime();
                DateTime adjustEdate = new DateTime();
                DateTime LoopSdate = new DateTime();
                DateTime LoopEdate = new DateTime();
                // Each case starts the first week on the first of the year and ends it on the
                // first Saturday: the offset is 6 minus the weekday number, so a Wednesday (3)
                // gives an end three days later, and a Saturday start makes a one-day first week.
                switch (weekday)
                {
                    case (int)DayOfWeek.Sunday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = adjustSdate.AddDays(6);
                        break;
                    case (int)DayOfWeek.Monday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = adjustSdate.AddDays(5);
                        break;
                    case (int)DayOfWeek.Tuesday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = adjustSdate.AddDays(4);
                        break;
                    case (int)DayOfWeek.Wednesday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = adjustSdate.AddDays(3);
                        break;
                    case (int)DayOfWeek.Thursday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = adjustSdate.AddDays(2);
                        break;
                    case (int)DayOfWeek.Friday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = adjustSdate.AddDays(1);
                        break;
                    case (int)DayOfWeek.Saturday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = DateTime.Parse(Sdate);
                        break;
                }


                // Each pass appends one column; every week after the first runs Sunday through
                // Saturday because the next start is always the day after the previous end.
                StringBuilder sb = new StringBuilder();
                LoopSdate = adjustSdate;
                LoopEdate = adjustEdate;
               
                // The do-while always emits the first week, then continues while the next start
                // date, compared as a yyyyMMdd integer, lies between the first and last day of the
                // year; only the start is checked, so the final week's end can fall in January of
                // the following year.
                do
                {
                    DateTime tempEdate = LoopEdate;
                    // The between bounds are inclusive and are written with the current culture's
                    // short date text, so the SQL literal carries whatever format that culture
                    // produces.
                    sb.AppendLine(", sum(isnull(case when [day] between '" + LoopSdate.ToShortDateString() + "' and  '" + LoopEdate.ToShortDateString() + "' then 1 end,0)) ");
                    // Characters 5–6 and 8–9 of the short date give the month and day when the
                    // format is yyyy-MM-dd; the alias takes the form "MM월dd일 ~ MM월dd일" and becomes
                    // the column header.
                    sb.AppendLine(" AS [" + LoopSdate.ToShortDateString().Substring(5, 2) + "월" + LoopSdate.ToShortDateString().Substring(8, 2) + "일");
                    sb.AppendLine(" ~ " + LoopEdate.ToShortDateString().Substring(5, 2) + "월" + LoopEdate.ToShortDateString().Substring(8, 2) + "일]");

                    LoopSdate = default(DateTime);
                    LoopEdate = default(DateTime);
                    // The next week is derived from the saved end (tempEdate) rather than from the
                    // start, which keeps weeks aligned to Saturdays after a short first week: an
                    // end on the 4th gives a next week from the 5th to the 11th.
                    LoopSdate = tempEdate.AddDays(1);
                    LoopEdate = tempEdate.AddDays(7);

                } while ((Convert.ToInt32(LoopSdate.ToShortDateString().Replace("-", "")) >= Convert.ToInt32(Sdate.Replace("-", ""))) && !(Convert.ToInt32(LoopSdate.ToShortDateString().Replace("-", "")) > Convert.ToInt32(Edate.Replace("-", ""))));

                // Only a completed loop assigns the result, so a failure partway through returns
                // an empty string rather than a partial column list.
                strWeekOfMonth = sb.ToString();
            }
            catch (System.Exception exc)
            {
                // DisplayError reports the exception with the form name as its source, and the
                // method still returns normally afterwards.
                DisplayError(this.Name, exc.Message, exc);

            }
            finally
            {
            }
            return strWeekOfMonth;
        }

        /// <summary>
        /// Uses the same week split as MakeQueryStringType1 but emits one column per week start
        /// date, summing the popul value of rows whose [date1] equals that date exactly; the first
        /// column is the first of the year, later ones are each Sunday, and the alias is the full
        /// short date text.
        /// </summary>
        string MakeQueryStringType2()
        {
            string strWeekOfMonth = string.Empty;

            try
            {
                string Sdate = cboYear.Text.ToString() + "-01-01";
                string Edate = cboYear.Text.ToString() + "-12-31";
                int weekday = Convert.ToDateTime(Sdate).DayOfWeek.GetHashCode();
                DateTime adjustSdate = new DateTime();
                DateTime adjustEdate = new DateTime();
                DateTime LoopSdate = new DateTime();
                DateTime LoopEdate = new DateTime();
                switch (weekday)
                {
                    case (int)DayOfWeek.Sunday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = adjustSdate.AddDays(6);
                        break;
                    case (int)DayOfWeek.Monday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = adjustSdate.AddDays(5);
                        break;
                    case (int)DayOfWeek.Tuesday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = adjustSdate.AddDays(4);
                        break;
                    case (int)DayOfWeek.Wednesday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = adjustSdate.AddDays(3);
                        break;
                    case (int)DayOfWeek.Thursday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = adjustSdate.AddDays(2);
                        break;
                    case (int)DayOfWeek.Friday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = adjustSdate.AddDays(1);
                        break;
                    case (int)DayOfWeek.Saturday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = DateTime.Parse(Sdate);
                        break;
                }


                StringBuilder sb = new StringBuilder();
                LoopSdate = adjustSdate;
                LoopEdate = adjustEdate;
                do
                {
                    DateTime tempEdate = LoopEdate;
                    // Only each week's start date is used here; the end date just feeds the next
                    // pass, so rows whose [date1] is on any other day add to no column.
                    sb.AppendLine(",sum(isnull(case when [date1] = '" + LoopSdate.ToShortDateString() + "' then popul end,0)) as [" + LoopSdate.ToShortDateString() + "]");
                    LoopSdate = default(DateTime);
                    LoopEdate = default(DateTime);
                    LoopSdate = tempEdate.AddDays(1);
                    LoopEdate = tempEdate.AddDays(7);
                } while ((Convert.ToInt32(LoopSdate.ToShortDateString().Replace("-", "")) >= Convert.ToInt32(Sdate.Replace("-", ""))) && !(Convert.ToInt32(LoopSdate.ToShortDateString().Replace("-", "")) > Convert.ToInt32(Edate.Replace("-", ""))));

                strWeekOfMonth = sb.ToString();

            }
            catch (System.Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);

            }
            finally
            {
            }
            return strWeekOfMonth;
        }

        /// <summary>
        /// Same construction as MakeQueryStringType1 with [regday] as the compared column, so each
        /// weekly column counts rows whose [regday] falls within that week, with the same month/day
        /// aliases and the same empty result on error.
        /// </summary>
        string MakeQueryStringType3()
        {
            string strWeekOfMonth = string.Empty;

            try
            {
                string Sdate = cboYear.Text.ToString() + "-01-01";
                string Edate = cboYear.Text.ToString() + "-12-31";
                int weekday = Convert.ToDateTime(Sdate).DayOfWeek.GetHashCode();
                DateTime adjustSdate = new DateTime();
                DateTime adjustEdate = new DateTime();
                DateTime LoopSdate = new DateTime();
                DateTime LoopEdate = new DateTime();

                switch (weekday)
                {
                    case (int)DayOfWeek.Sunday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = adjustSdate.AddDays(6);
                        break;
                    case (int)DayOfWeek.Monday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = adjustSdate.AddDays(5);
                        break;
                    case (int)DayOfWeek.Tuesday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = adjustSdate.AddDays(4);
                        break;
                    case (int)DayOfWeek.Wednesday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = adjustSdate.AddDays(3);
                        break;
                    case (int)DayOfWeek.Thursday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = adjustSdate.AddDays(2);
                        break;
                    case (int)DayOfWeek.Friday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = adjustSdate.AddDays(1);
                        break;
                    case (int)DayOfWeek.Saturday:
                        adjustSdate = DateTime.Parse(Sdate);
                        adjustEdate = DateTime.Parse(Sdate);
                        break;
                }


                StringBuilder sb = new StringBuilder();
                LoopSdate = adjustSdate;
                LoopEdate = adjustEdate;
                do
                {
                    DateTime tempEdate = LoopEdate;
                    sb.AppendLine(", sum(isnull(case when [regday] between '" + LoopSdate.ToShortDateString() + "' and  '" + LoopEdate.ToShortDateString() + "' then 1 end,0)) ");
                    sb.AppendLine(" AS [" + LoopSdate.ToShortDateString().Substring(5, 2) + "월" + LoopSdate.ToShortDateString().Substring(8, 2) + "일");
                    sb.AppendLine(" ~ " + LoopEdate.ToShortDateString().Substring(5, 2) + "월" + LoopEdate.ToShortDateString().Substring(8, 2) + "일]");

                    LoopSdate = default(DateTime);
                    LoopEdate = default(DateTime);
                    LoopSdate = tempEdate.AddDays(1);
                    LoopEdate = tempEdate.AddDays(7);

                } while ((Convert.ToInt32(LoopSdate.ToShortDateString().Replace("-", "")) >= Convert.ToInt32(Sdate.Replace("-", ""))) && !(Convert.ToInt32(LoopSdate.ToShortDateString().Replace("-", "")) > Convert.ToInt32(Edate.Replace("-", ""))));

                strWeekOfMonth = sb.ToString();
            }
            catch (System.Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);

            }
            finally
            {
            }
            return strWeekOfMonth;
        }

        /// <summary>
        /// Keeps the second-level combo dependent on the first: a cleared selection is ignored;
        /// otherwise the current cboState1 choice is dropped before DefineLists refills its items
        /// for the selected cboState entry, so no choice from the previous list remains selected.
        /// </summary>
        private void comboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboState.SelectedIndex == -1) return;
                cboState1.SelectedIndex = -1;
                DefineLists.FillState1List(ref cboState1, cboState.SelectedItem.ToString());
            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Moves the grid to the next report and runs it, wrapping to the first row after the last;
        /// with N rows, a current row of N-1 wraps to row 0.
        /// </summary>
        private void btnNextSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A row index of -1 means no current row, in which case nothing is selected or
                // searched.
                if (lstReport.CurrentRow.Index == -1) return;
                int nextRow = lstReport.CurrentRow.Index;
                nextRow++;
                if (nextRow < lstReport.Rows.Count)
                {
                    // Setting CurrentCell changes the current row before btnSearch_Click runs, so
                    // the search works on the newly selected report.
                    lstReport.CurrentCell = lstReport.Rows[nextRow].Cells[0];
                    btnSearch_Click(sender, e);
                }
                else
                {
                    lstReport.CurrentCell = lstReport.Rows[0].Cells[0];
                    btnSearch_Click(sender, e);
                }
            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Translates the month combo into a start and end date for the year in cboYear: indexes 12
        /// to 15 are the four quarters, 16 and 17 the two halves, 18 the whole year, and any other
        /// index is read as a single month.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {


                // The year text is used as typed, so the strings below are valid dates only when
                // cboYear holds a four-digit year; index 12 gives the span from January 1 to March
                // 31.
                if (cboMonth.SelectedIndex == 12)
                {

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

                    // The month number comes from the item text with 월 removed, and DaysInMonth
                    // supplies the last day; for a leap year and text "2월" the range ends on day
                    // 29, for other years on day 28. The month part is inserted exactly as the
                    // item text has it, padded or not, and int.Parse throws into the catch if the
                    // text is not numeric.
                    timeStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-" + DateTime.DaysInMonth(int.Parse(cboYear.Text.ToString().ToString()), int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
                }
            }
            catch (Exception exc)
            {

                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {

            }

        }

        /// <summary>
        /// Reacts to a new report row: hides every ordering control, sets the description memo and
        /// title for the row index, re-shows only the controls that report needs, and ends by
        /// running the search so the chosen report loads at once.
        /// </summary>
        private void lstReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                if (lstReport.CurrentRow.Index == -1) return;
                // Hiding everything first means each case only has to show its own controls;
                // without it, controls shown for the previous report would stay visible.
                HideShowOrderingControl("hideAll");
                // The cases are tied to row positions, not to row text, so reordering or inserting
                // rows in lstReport shifts which description and controls a row gets;
                // StDf.TRANGENAME supplies the grouping name inserted into many of the titles.
                switch (lstReport.CurrentRow.Index)
                {

                    case 0:
                        memoStatisticMemo.Text = "심방 년간 월별 통계표 \n " + StDf.TRANGENAME + "별 1년동안 매월 심방 건수를 나타냄";
                        txtTitle.Text = "심방 년간 월별 통계표";
                        break;
                    case 1:
                        memoStatisticMemo.Text = "심방 년간 주별 통계표\n " + StDf.TRANGENAME + "별 1년동안 매주 심방건수를 나타냄.";
                        txtTitle.Text = "심방 년간 주별 통계표";
                        break;
                    case 2:
                        memoStatisticMemo.Text = "심방 년간 개인별 통계표\n 개인별 1년동안 매월 심방건수를 나타냄.";
                        txtTitle.Text = "심방 년간 개인별 통계표";
                        break;
                    case 3:
                        memoStatisticMemo.Text = "심방구분 기간별 " + StDf.TRANGENAME + "별 통계표 \n " + StDf.TRANGENAME + "별 1년동안 심방구분별로 심방건수를 나타냄.";
                        txtTitle.Text = "심방구분 기간별 " + StDf.TRANGENAME + "별 통계표";
                        break;
                    case 4:
                        memoStatisticMemo.Text = "심방상세구분 기간별 " + StDf.TRANGENAME + "별 통계표 \n " + StDf.TRANGENAME + "별 1년동안 심방상세구분별로 심방건수를 나타냄.";
                        txtTitle.Text = "심방상세구분 기간별 " + StDf.TRANGENAME + "별 통계표";
                        break;
                    case 5:
                        memoStatisticMemo.Text = "새신자등록 년간 월별 통계표 \n " + StDf.TRANGENAME + "별 1년동안 매월 새신자등록건수를 나타냄.";
                        txtTitle.Text = "새신자등록 년간 월별 통계표";
                        break;
                    case 6:
                        memoStatisticMemo.Text = "새신자등록 년간 주별 통계표 \n " + StDf.TRANGENAME + "별 1년동안 매주 새신자등록건수를 나타냄.";
                        txtTitle.Text = "새신자등록 년간 주별 통계표";
                        break;
                    case 7:
                        memoStatisticMemo.Text = "교역자 개인별 1년동안 매월 교적프로그램 변경건수를 나타냄.";
                        txtTitle.Text = "교적수정 년간 월별 개인별 통계표";
                        break;
                    case 8:
                        memoStatisticMemo.Text = "교역자 개인별 년간 월별 교적프로그램 로그인건수를 나타냄.";
                        txtTitle.Text = "교적로그인 년간 월별 개인별 통계표";
                        break;
                    case 9:
                        memoStatisticMemo.Text = StDf.TRANGENAME + "별 1년동안 매월 변동된 교인수를 나타냄.";
                        txtTitle.Text = "교인수 년간 월별 " + StDf.TRANGENAME + "별 통계표";
                        // Rows 9, 10 and 29 expose the button that rebuilds the population data;
                        // rows 10 and 29 also show listPopuDay for choosing a statistics date.
                        btnprocsaveweeklypopulRun.Visible = true;
                        break;
                    case 10:
                        memoStatisticMemo.Text = StDf.TRANGENAME + "별 1년동안 매월 변동된 교인수를 나타냄.";
                        txtTitle.Text = "교인수 년간 월별 " + StDf.TRANGENAME + "별 통계표(통계날짜선택)";
                        listPopuDay.Visible = true;
                        btnprocsaveweeklypopulRun.Visible = true;
                        break;
                    case 11:
                        memoStatisticMemo.Text = StDf.TRANGENAME + "별 1년동안 매주 변동된 교인수를 나타냄.";
                        txtTitle.Text = "교인수 년간 주별 " + StDf.TRANGENAME + "별 통계표";
                        break;
                    case 12:
                        memoStatisticMemo.Text = "직분자세대주별 1년동안 월별로 심방건수를 나타냄.";
                        txtTitle.Text = "심방 년간 월별 직분자별 통계표";
                        break;
                    case 13:
                        memoStatisticMemo.Text = "등록제적 전출입 기간별 " + StDf.TRANGENAME + "별 통계표";
                        txtTitle.Text = "등록제적 전출입 기간별 " + StDf.TRANGENAME + "별 통계표";
                        break;
                    case 14:
                        memoStatisticMemo.Text = "년간 주별 " + StDf.TRANGENAME + "별 주일출석 통계표";
                        txtTitle.Text = "년간 주별 " + StDf.TRANGENAME + "별 주일출석 통계표";
                        break;
                    case 15:
                        memoStatisticMemo.Text = StDf.TRANGENAME + "별 봉사부서 현황";
                        txtTitle.Text = StDf.TRANGENAME + "별 봉사부서 현황";
                        break;
                    case 16:
                        memoStatisticMemo.Text = "봉사부서(1)별 인원 현황";
                        txtTitle.Text = "봉사부서(1)별 인원 현황";
                        break;
                    case 17:
                        memoStatisticMemo.Text = "봉사부서(2)별 인원 현황";
                        txtTitle.Text = "봉사부서(2)별 인원 현황";
                        break;
                    case 18:
                        memoStatisticMemo.Text = "등록구분별 인원 현황";
                        txtTitle.Text = "등록구분별 인원 현황";
                        break;
                    case 19:
                        memoStatisticMemo.Text = "등록,교인구분별/인원 현황";
                        txtTitle.Text = "등록,교인구분별/인원 현황";
                        break;
                    case 20:
                        {
                            // HideShowOrderingControl takes a mode string; this handler passes
                            // "hideAll", "type1", "showState" or "cvname".
                            this.HideShowOrderingControl("type1");
                            memoStatisticMemo.Text = StDf.TRANGENAME + "별/남녀 인원수";
                            txtTitle.Text = StDf.TRANGENAME + "별/남녀 인원수";
                            break;
                        }
                    case 21:
                        {
                            this.HideShowOrderingControl("showState");
                            memoStatisticMemo.Text = StDf.TRANGENAME + "별/나이별:남녀 인원수";
                            txtTitle.Text = StDf.TRANGENAME + "별/나이별:남녀 인원수";
                            break;
                        }
                    case 22:
                        {
                            this.HideShowOrderingControl("showState");

                            memoStatisticMemo.Text = StDf.TRANGENAME + "별/교인구분1 현황";
                            txtTitle.Text = StDf.TRANGENAME + "별/교인구분1 현황";
                            break;
                        }
                    case 23:
                        {
                            this.HideShowOrderingControl("showState");

                            memoStatisticMemo.Text = StDf.TRANGENAME + "별/교인구분1/(나이별) 현황";
                            txtTitle.Text = StDf.TRANGENAME + "별/교인구분1/(나이별) 현황";
                            break;
                        }
                    case 24:
                        {
                            this.HideShowOrderingControl("showState");
                            memoStatisticMemo.Text = "새가족 년도별/월별 현황";
                            txtTitle.Text = "새가족 년도별/월별 현황";
                            break;
                        }
                    case 25:
                        {
                            this.HideShowOrderingControl("showState");
                            memoStatisticMemo.Text = StDf.TRANGENAME + "별:새가족(나이별) 기간별 현황";
                            txtTitle.Text = StDf.TRANGENAME + "별:새가족(나이별) 기간별 현황";
                            break;
                        }
                    case 26:
                        {
                            this.HideShowOrderingControl("type1");
                            memoStatisticMemo.Text = "신급/성별 분류표";
                            txtTitle.Text = "신급/성별 분류표";
                            break;
                        }
                    case 27:
                        memoStatisticMemo.Text = "새신자 정착률";
                        txtTitle.Text = "새신자 정착률";
                        break;
                    case 28:
                        {
                            this.HideShowOrderingControl("cvname");
                            memoStatisticMemo.Text = "년간 출결 횟수";
                            txtTitle.Text = "년간 출결 횟수";
                            break;
                        }
                    case 29:
                        {
                            memoStatisticMemo.Text = "교구 인원 통계표";
                            txtTitle.Text = "교구 인원 통계표";
                            listPopuDay.Visible = true;
                            btnprocsaveweeklypopulRun.Visible = true;
                            break;
                        }
                    case 30:
                        {
                            this.HideShowOrderingControl("showState");
                            memoStatisticMemo.Text = "개인별 월간 주별 통계표";
                            txtTitle.Text = "개인별 월간 주별 통계표";
                            break;
                        }
                    case 31:
                        {
                            this.HideShowOrderingControl("showState");
                            memoStatisticMemo.Text = StDf.TRANGENAME + "별 월간 주별 통계표";
                            txtTitle.Text = StDf.TRANGENAME + "별 월간 주별 통계표";
                            break;
                        }

                }
                // These text checks run after the switch and override its memo and title when the
                // row text matches, whatever the row index; they are evaluated in order and none
                // returns early.
                if (lstReport.Text.Contains("주소 별 교인현황"))
                {
                    this.HideShowOrderingControl("hideAll");
                    memoStatisticMemo.Text = "교인들이 사는 주소를 취합하여 시도, 구군, 동, 갯수의 형식으로 보여줍니다.";
                    txtTitle.Text = "주소 별 교인현황";
                }
                if (lstReport.Text.Contains("torrefen 연령대별 헌금통계"))
                {
                    this.HideShowOrderingControl("hideAll");
                    memoStatisticMemo.Text = "연령대별 헌금통계를 검색합니다.";
                    txtTitle.Text = "torrefen 연령대별 헌금통계";
                }
                // This label contains the previous check's label, so a row with it matches both
                // blocks and this later one wins, leaving the tithe description in place.
                if (lstReport.Text.Contains("torrefen 연령대별 헌금통계(십일조)"))
                {
                    this.HideShowOrderingControl("hideAll");
                    memoStatisticMemo.Text = "연령대별 십일조헌금통계를 검색합니다.";
                    txtTitle.Text = "torrefen 연령대별 헌금통계(십일조)";
                }

                // Null sender and event args are passed because the search is started from code
                // rather than by the button; it runs on every selection change handled here.
                btnSearch_Click(null, null);
            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Repeats the period mapping of cboMonth_SelectedIndexChanged when focus leaves the year
        /// combo, so a year typed by hand is carried into timeStart and timeEnd for the month or
        /// period already chosen; the two handlers must be changed together to stay consistent.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cboMonth.SelectedIndex == 12)
                {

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

                    timeStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-" + DateTime.DaysInMonth(int.Parse(cboYear.Text.ToString().ToString()), int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
                }
            }
            catch (Exception exc)
            {

                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Rebuilds the population figures: it applies range codes for the trimmed year, runs the
        /// stored procedure procsaveweeklypopul, then stamps DEFNAME.RANGECOUNTDATE with
        /// StDf.ServerYearMonth10 and reports completion.
        /// </summary>
        private void btnprocsaveweeklypopulRun_Click(object sender, EventArgs e)
        {
            DimodeChurch.Forms.설정.일괄코드적용.SetRangeCode(cboYear.Text.Trim());

            // An empty parameter array is passed because the procedure is called with no
            // arguments.
            SqlParameter[] param = new SqlParameter[] { };
            int result = DataAccess.Execute("procsaveweeklypopul", param, CommandType.StoredProcedure, string.Empty);

            // The UPDATE has no WHERE clause, so every DEFNAME row gets the same RANGECOUNTDATE;
            // it runs after the procedure call has returned.
            string updateQuery = " UPDATE DEFNAME SET RANGECOUNTDATE = '" + StDf.ServerYearMonth10 + "'  ";
            result = DataAccess.Execute(updateQuery, this.Name, "로드");

            // Unlike the other handlers this one has no try/catch, so an exception from either
            // call leaves the handler before this message; the returned counts in result are not
            // inspected.
            InformationMessage("자료처리가 완료되었습니다.");
        }

        /// <summary>
        /// Collapsing Panel1 gives the report side the whole split container; the zoom-out button
        /// is shown so the layout can be restored.
        /// </summary>
        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = true;
            btnZoomOut.Visible = true;
        }

        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            // Restores the left panel and hides the zoom-out button again, returning to the layout
            // before btnZoomIn_Click.
            splitContainer1.Panel1Collapsed = false;
            btnZoomOut.Visible = false;
        }

        /// <summary>
        /// Filters the report list by the chosen category: "전체" shows every row; otherwise the text
        /// is split on spaces and compared with each row's first cell.
        /// </summary>
        private void cboListSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboListSetting.Text == "전체")
            {
                foreach (DataGridViewRow row in lstReport.Rows)
                    row.Visible = true;
            }
            else
            {
                string[] totalText = cboListSetting.Text.Split(' ');

                foreach (DataGridViewRow row in lstReport.Rows)
                {
                    string value = row.Cells[0].Value.ToString();

                    // With exactly two words, both must occur in the cell in any order, so a
                    // choice "A B" also matches a cell reading "B ... A".
                    if (totalText.Length == 2)
                    {
                        if (value.Contains(totalText[0]) && value.Contains(totalText[1]))
                        {
                            row.Visible = true;
                        }
                        else
                            row.Visible = false;

                    }
                    else
                    {
                        // For any choice other than two words, a row stays visible only when its
                        // first cell contains the whole selected text.
                        row.Visible = value.Contains(cboListSetting.Text) ? true : false;
                    }
                }
            }

        }

        /// <summary>
        /// Forwards current-cell changes to the selection handler, so any change that raises
        /// CurrentCellChanged updates the description and reruns the search.
        /// </summary>
        private void lstReport_CurrentCellChanged(object sender, EventArgs e)
        {
            lstReport_SelectedIndexChanged(sender, e);
        }
    }
}
