/*
 * Builds member statistics as grid-and-chart reports. Each subclass maps a report number to a
 * title and an SQL text, and ShowReport on the abstract base runs that SQL through DataAccess,
 * binds the first result table to the grid and rebuilds the chart from it. It then hides the owner
 * form's other user controls and brings this one to the front. CountBy, SexBy and AgeBand compose
 * grouped SELECTs over P filtered by Members, and an unknown report number yields null, which
 * ShowReport ignores.
 */
namespace DimodeChurch.Forms.통계.교세통계상세NEW
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using IxveNix.Win;
    using IxveNix.Win.Controls;

    /// <summary>
    /// One group of the church statistics (교세통계): ShowReport(n) runs the n-th report of the group, shows
    /// its rows in the grid and its first number column as a chart, and brings this control up in place of
    /// the site map. Reports count members of the register (P) with STATE '교인'.
    /// </summary>
    public abstract class 교세통계보고서 : DimodeBaseUC
    {
        /// <summary>
        /// Padded with spaces on both sides so callers can append "AND ...", "GROUP BY" or "ORDER
        /// BY" directly after it.
        /// </summary>
        protected const string Members = " FROM P WHERE [STATE] = '교인' ";
        protected readonly DimodeLabel lblTitle = new DimodeLabel();
        protected readonly DimodeDataGridView DvReport = new DimodeDataGridView();
        protected readonly Chart chartReport = new Chart();

        /// <summary>The report shown last: its number, title and rows.</summary>
        public int ReportNo { get; private set; }
        /// <summary>
        /// Set only after the query returns, so a failed query leaves the previous report's number
        /// and table in place.
        /// </summary>
        public DataTable ReportTable { get; private set; }
        public Chart ReportChart => chartReport;

        protected 교세통계보고서()
        {
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = 34;
            lblTitle.Font = new Font("굴림", 14F, FontStyle.Bold);
            DvReport.Dock = DockStyle.Left;
            DvReport.Width = 560;
            DvReport.ReadOnly = true;
            DvReport.AllowUserToAddRows = false;
            chartReport.Dock = DockStyle.Fill;
            chartReport.ChartAreas.Add(new ChartArea("ChartArea1"));
            chartReport.Legends.Add(new Legend("Legend1"));
            // WinForms docks from the last-added control backwards: the label takes the top first,
            // the grid then takes the left 560 pixels below it, and the chart fills the rest.
            // Reordering these Adds changes the layout.
            Controls.Add(chartReport);
            Controls.Add(DvReport);
            Controls.Add(lblTitle);
        }

        /// <summary>Title and query of report n of this group; null when the group has no such report.</summary>
        protected abstract string[] Report(int n);

        public void ShowReport(int n)
        {
            try
            {
                // Index 0 is the title and index 1 is the SQL text.
                string[] report = Report(n);
                // An unknown number returns quietly, leaving the current display and error state
                // untouched.
                if (report == null) return;
                DataTable dt = DataAccess.GetDataSet(report[1]).Tables[0];
                ReportNo = n;
                ReportTable = dt;
                lblTitle.Text = report[0];
                DvReport.DataSource = dt;
                // Runs after binding so the grid shows even if a chart row cannot be converted;
                // such a failure still lands in the catch below.
                FillChart(dt);

                // If the owner is neither form type, nothing is hidden, but this control is still
                // shown and raised.
                if (Owner is 교세통계 f) f.UnVisibleUserControls();
                else if (Owner is 교세통계1680 f1680) f1680.UnVisibleUserControls();
                Visible = true;
                BringToFront();
            }
            catch (Exception ex)
            {
                // Catches failures from the query, binding and chart alike; the error is shown and
                // not rethrown.
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>One series per number column: x from the first column, y from that column. Text
        /// columns (a second grouping such as 연령대) get no series.</summary>
        private void FillChart(DataTable dt)
        {
            // Without this, series from the previous report would stay on the chart.
            chartReport.Series.Clear();
            // Starts at 1 because column 0 supplies the x labels.
            for (int c = 1; c < dt.Columns.Count; c++)
            {
                // For 교인구분별 report 2 (교인구분, 연령대, 인원), only 인원 becomes a series, and rows sharing a
                // 교인구분 give several points with the same x label.
                if (dt.Columns[c].DataType == typeof(string)) continue;
                Series s = chartReport.Series.Add(dt.Columns[c].ColumnName);
                s.ChartType = SeriesChartType.Column;
                s.IsValueShownAsLabel = true;
                foreach (DataRow row in dt.Rows)
                    s.Points.AddXY(row[0].ToString(), Convert.ToDouble(IxveNix.Win.DimodeUtils.Code.GetZero(row[c])));
            }
        }

        /// <summary>Count of members grouped by an expression, ordered by it.</summary>
        protected static string CountBy(string expr, string label)
        {
            // The expression is repeated in SELECT, GROUP BY and ORDER BY so the grouping key
            // matches, and ISNULL makes NULL group with ''. CountBy("SEX", "성별") gives SELECT
            // ISNULL(SEX, '') AS [성별], COUNT(*) AS [인원] FROM P WHERE [STATE] = '교인' GROUP BY
            // ISNULL(SEX, '') ORDER BY ISNULL(SEX, '').
            return "SELECT ISNULL(" + expr + ", '') AS [" + label + "], COUNT(*) AS [인원]" + Members
                 + "GROUP BY ISNULL(" + expr + ", '') ORDER BY ISNULL(" + expr + ", '')";
        }

        /// <summary>Members grouped by one column and split by sex.</summary>
        protected static string SexBy(string expr, string label)
        {
            // Rows whose SEX is neither '남' nor '여' count only in 계, so 남 plus 여 can fall short of
            // 계.
            return "SELECT ISNULL(" + expr + ", '') AS [" + label + "], "
                 + "SUM(CASE WHEN SEX = '남' THEN 1 ELSE 0 END) AS [남], SUM(CASE WHEN SEX = '여' THEN 1 ELSE 0 END) AS [여], COUNT(*) AS [계]"
                 + Members + "GROUP BY ISNULL(" + expr + ", '') ORDER BY ISNULL(" + expr + ", '')";
        }

        /// <summary>
        /// Age is the current year minus the first four characters of BIRTH, and the branches are
        /// tested in order, so each needs only an upper bound. A birth year 35 years back gives 35,
        /// fails &lt; 20 and &lt; 30, and lands in '30대'. An empty or NULL BIRTH gives '미상'.
        /// </summary>
        protected const string AgeBand = "CASE WHEN ISNULL(BIRTH, '') = '' THEN '미상' "
            + "WHEN YEAR(GETDATE()) - CAST(LEFT(BIRTH, 4) AS INT) < 20 THEN '10대이하' "
            + "WHEN YEAR(GETDATE()) - CAST(LEFT(BIRTH, 4) AS INT) < 30 THEN '20대' "
            + "WHEN YEAR(GETDATE()) - CAST(LEFT(BIRTH, 4) AS INT) < 40 THEN '30대' "
            + "WHEN YEAR(GETDATE()) - CAST(LEFT(BIRTH, 4) AS INT) < 50 THEN '40대' "
            + "WHEN YEAR(GETDATE()) - CAST(LEFT(BIRTH, 4) AS INT) < 60 THEN '50대' ELSE '60대이상' END";
    }

    /// <summary>전체: overall, age, sex, faith grade, visits, new members by year, church school.</summary>
    public class 전체 : 교세통계보고서
    {
        protected override string[] Report(int n)
        {
            switch (n)
            {
                case 1: return new[] { "전체현황", CountBy("STATE1", "교인구분") };
                case 2: return new[] { "연령대별 현황", CountBy(AgeBand, "연령대") };
                case 3: return new[] { "연령대별 성별 현황", SexBy(AgeBand, "연령대") };
                case 4: return new[] { "성별 현황", CountBy("SEX", "성별") };
                case 5: return new[] { "신급 현황", CountBy("BAPTIST", "신급") };
                // Reads V directly with no Members filter, so it counts every row in V regardless
                // of STATE.
                case 6: return new[] { "심방 현황", "SELECT LEFT([DAY], 4) AS [연도], COUNT(*) AS [심방] FROM V GROUP BY LEFT([DAY], 4) ORDER BY LEFT([DAY], 4)" };
                // Rows with an empty or NULL REGDAY are dropped before grouping by the year
                // prefix.
                case 7: return new[] { "연도별 새신자 등록", "SELECT LEFT(REGDAY, 4) AS [연도], COUNT(*) AS [등록]" + Members + "AND ISNULL(REGDAY, '') <> '' GROUP BY LEFT(REGDAY, 4) ORDER BY LEFT(REGDAY, 4)" };
                case 8: return new[] { "교회학교 통계", CountBy("YOUTH", "교회학교") };
            }
            // Any other number returns null, which ShowReport treats as no report.
            return null;
        }
    }

    /// <summary>교인구분별: the same views split by member class (STATE1).</summary>
    public class 교인구분별 : 교세통계보고서
    {
        protected override string[] Report(int n)
        {
            switch (n)
            {
                case 1: return new[] { "교인구분별 현황", CountBy("STATE1", "교인구분") };
                // GROUP BY repeats AgeBand in full instead of using the alias, and ORDER BY 1, 2
                // sorts by select-list position.
                case 2: return new[] { "교인구분별 연령대", "SELECT ISNULL(STATE1, '') AS [교인구분], " + AgeBand + " AS [연령대], COUNT(*) AS [인원]" + Members + "GROUP BY ISNULL(STATE1, ''), " + AgeBand + " ORDER BY 1, 2" };
                case 3: return new[] { "교인구분별 세부", CountBy("STATE3", "세부구분") };
                case 4: return new[] { "교인구분별 성별", SexBy("STATE1", "교인구분") };
                case 5: return new[] { "교인구분별 신급", "SELECT ISNULL(STATE1, '') AS [교인구분], ISNULL(BAPTIST, '') AS [신급], COUNT(*) AS [인원]" + Members + "GROUP BY ISNULL(STATE1, ''), ISNULL(BAPTIST, '') ORDER BY 1, 2" };
                // Joins visits to P on ID with no STATE filter, so visits of non-'교인' rows are
                // counted too.
                case 6: return new[] { "교인구분별 심방", "SELECT ISNULL(P.STATE1, '') AS [교인구분], COUNT(*) AS [심방] FROM V JOIN P ON P.ID = V.ID GROUP BY ISNULL(P.STATE1, '') ORDER BY 1" };
            }
            return null;
        }
    }

    /// <summary>교구별: by parish/area (RANGE).</summary>
    public class 교구별 : 교세통계보고서
    {
        protected override string[] Report(int n)
        {
            switch (n)
            {
                case 1: return new[] { "교구별 현황", CountBy("RANGE", "교구") };
                case 2: return new[] { "교구별 구역 현황", "SELECT ISNULL(RANGE, '') AS [교구], ISNULL(RANGE1, '') AS [구역], COUNT(*) AS [인원]" + Members + "GROUP BY ISNULL(RANGE, ''), ISNULL(RANGE1, '') ORDER BY 1, 2" };
                case 3: return new[] { "교구별 성별 현황", SexBy("RANGE", "교구") };
                case 4: return new[] { "교구별 신급 현황", "SELECT ISNULL(RANGE, '') AS [교구], ISNULL(BAPTIST, '') AS [신급], COUNT(*) AS [인원]" + Members + "GROUP BY ISNULL(RANGE, ''), ISNULL(BAPTIST, '') ORDER BY 1, 2" };
                case 5: return new[] { "교구별 심방 현황", "SELECT ISNULL(P.RANGE, '') AS [교구], COUNT(*) AS [심방] FROM V JOIN P ON P.ID = V.ID GROUP BY ISNULL(P.RANGE, '') ORDER BY 1" };
                case 6: return new[] { "교구별 연령대", "SELECT ISNULL(RANGE, '') AS [교구], " + AgeBand + " AS [연령대], COUNT(*) AS [인원]" + Members + "GROUP BY ISNULL(RANGE, ''), " + AgeBand + " ORDER BY 1, 2" };
            }
            return null;
        }
    }

    /// <summary>개인별: per person (visits received, newcomers).</summary>
    public class 개인별 : 교세통계보고서
    {
        protected override string[] Report(int n)
        {
            switch (n)
            {
                case 1: return new[] { "개인별 현황", "SELECT NAME AS [이름], ISNULL(STATE1, '') AS [교인구분], ISNULL(RANGE, '') AS [교구]" + Members + "ORDER BY NAME" };
                // The LEFT JOIN with COUNT(V.ID) keeps members with no visits as a row with 0
                // instead of dropping them.
                case 2: return new[] { "개인별 심방 현황", "SELECT P.NAME AS [이름], COUNT(V.ID) AS [심방] FROM P LEFT JOIN V ON V.ID = P.ID WHERE P.[STATE] = '교인' GROUP BY P.NAME ORDER BY P.NAME" };
                // The current year is inserted as a quoted string and compared with the first four
                // characters of REGDAY.
                case 3: return new[] { "새가족 현황", "SELECT NAME AS [이름], REGDAY AS [등록일]" + Members + "AND LEFT(ISNULL(REGDAY, ''), 4) = '" + DateTime.Now.Year + "' ORDER BY REGDAY" };
            }
            return null;
        }
    }

    /// <summary>교역자별: visits per pastor (P1 of the visit).</summary>
    public class 교역자별 : 교세통계보고서
    {
        protected override string[] Report(int n)
        {
            // This group has only report 1.
            if (n != 1) return null;
            return new[] { "교역자별 심방횟수", "SELECT ISNULL(P1, '') AS [교역자], COUNT(*) AS [심방] FROM V GROUP BY ISNULL(P1, '') ORDER BY 1" };
        }
    }

    /// <summary>정착률: members registered in a year who are still members.</summary>
    public class 정착률 : 교세통계보고서
    {
        protected override string[] Report(int n)
        {
            // No Members filter here: 등록 counts everyone registered in the year, and 정착 counts
            // those whose STATE is still '교인'. For example, 10 registered with 7 still '교인' gives
            // 등록 10 and 정착 7, and both columns become chart series.
            const string Settled = "SELECT LEFT(REGDAY, 4) AS [등록연도], COUNT(*) AS [등록], SUM(CASE WHEN [STATE] = '교인' THEN 1 ELSE 0 END) AS [정착] FROM P WHERE ISNULL(REGDAY, '') <> '' ";
            switch (n)
            {
                // Restricted to the current year, so at most one row results.
                case 1: return new[] { "정착률 보기", Settled + "AND LEFT(REGDAY, 4) = '" + DateTime.Now.Year + "' GROUP BY LEFT(REGDAY, 4)" };
                case 2: return new[] { "등록연도 정착률", Settled + "GROUP BY LEFT(REGDAY, 4) ORDER BY LEFT(REGDAY, 4)" };
            }
            return null;
        }
    }
}
