/*
 * Runs the church month report (교세월보) screens end to end inside a started program. Started
 * switches DEFNAME's FULLGOSPELYN to 'Y' for the run and puts the old value back when the main
 * window is disposed. Its timer answers every modal box the screens open and records the box text
 * in a list that tests later pass to NoErrors. Registered must run first: it deletes the test
 * districts, householders and this year's report rows, then rebuilds them through the settings,
 * registration and base-data screens. The tests then search, read grid DataTables through Area and
 * Count, save, and check CHMONTH_REPORT or CHRANGE_REPORT rows or the data source handed to the
 * report preview.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using Xunit;
using static DimodeChurch.Tests.Harness;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// 교세월보 run by a church set up for it (환경설정's FULLGOSPELYN 'Y'): districts made in 설정 > 구역코드정의, householders
    /// registered into them through 교적 > 새가족등록 (their household grade following their grade), the year's start made
    /// in 교세월보 > 교세월보기본설정; then 교세월보검색저장 shows the month's members and households, 저장 keeps them (read back
    /// on reopening) and 미리보기 hands the report its rows.
    /// </summary>
    public class ChurchMonthReportTests
    {
        /// <summary>The program's start as a church using 교세월보 (FULLGOSPELYN 'Y' in DEFNAME, as 환경설정's 수정 writes it before it
        /// restarts the program); the boxes the screens open are answered OK (the settings
        /// screens' install password typed) and their text kept.</summary>
        static Main Started(out List<string> boxes)
        {
            // Keeps the current FULLGOSPELYN value so the Disposed handler can write it back once
            // the test is done.
            object before = Query("SELECT FULLGOSPELYN FROM DEFNAME").Rows[0][0];
            // Written before Harness.Started, so the program's start already reads 'Y' from
            // DEFNAME.
            Exec("UPDATE DEFNAME SET FULLGOSPELYN = 'Y'");
            Main main = Harness.Started();
            // The install password is read here once, so the timer can type it into 설치암호 whenever
            // that screen appears.
            string password = Query("SELECT SPECPASS FROM DEFNAME").Rows[0][0].ToString();
            // A lambda cannot capture an out parameter, so the timer captures the local seen,
            // which points to the same list as boxes.
            List<string> seen = boxes = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and it keeps ticking while a modal box
            // runs its own message loop. That lets it answer boxes that would otherwise block the
            // test.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // OpenForms is copied to a list first, because setting DialogResult closes a form
                // and would change the collection while it is being enumerated.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    if (open is DimodeChurch.Forms.설정.설치암호 && open.DialogResult == DialogResult.None)
                    {
                        // The password is typed and 확인_Click is run, rather than DialogResult
                        // being set, so the screen's own password check still decides the result.
                        open.Controls.Find("SPECPASS", true)[0].Text = password;
                        Call(open, "확인_Click", open, EventArgs.Empty);
                    }
                    else if (open.Modal && open.DialogResult == DialogResult.None) { seen.Add(AllText(open)); open.DialogResult = DialogResult.OK; }
            };
            t.Start();
            // On dispose the timer is stopped, FULLGOSPELYN is put back from the value kept at
            // start, and StDf.FillDefname is called after the restore.
            main.Disposed += (s, e) => { t.Dispose(); Exec("UPDATE DEFNAME SET FULLGOSPELYN = @F", new SqlParameter("@F", before)); IxveNix.Win.Constants.StDf.FillDefname(); };
            return main;
        }

        /// <summary>
        /// Runs the handler with the named control as sender. DoEvents then lets queued messages,
        /// such as grid refreshes and timer ticks, run before the next assert.
        /// </summary>
        static void Click(Form form, string handler, string button)
        {
            Call(form, handler, Ctl<Control>(form, button), EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>
        /// FindStringExact returns -1 for a missing item, which leaves the box unselected. The
        /// assert then fails and names both the combo and the item.
        /// </summary>
        static void Pick(Form form, string combo, string item)
        {
            ComboBox box = Ctl<ComboBox>(form, combo);
            // An item with no exact match gives index -1 here, so the check below fails instead of
            // the test going on with an empty selection.
            box.SelectedIndex = box.FindStringExact(item);
            Assert.True(box.SelectedIndex >= 0, combo + " has no " + item);
        }

        /// <summary>구역코드정의: 교세1교구 (교세1구역, 교세2구역) and 교세2교구 (교세3구역) this year; 새가족등록: householders
        /// 교세가 (A) and 교세나 (B) in 교세1교구, 교세다 (A) in 교세2교구; 교세월보기본설정: 기본데이타 만들기.</summary>
        static void Registered(Main main, List<string> boxes)
        {
            // In LIKE, '_' matches exactly one character, so both 교세1교구 and 교세2교구 match. History
            // rows are deleted before the people they describe.
            Exec("DELETE FROM P_STATE_HIS WHERE [변동후소교구번호] LIKE N'교세_교구'; DELETE FROM P WHERE [RANGE] LIKE N'교세_교구'");
            // The pattern is the year followed by '%', so it removes every saved YEARMONTH of this
            // year, including the year-start row.
            Exec("DELETE FROM CHMONTH_REPORT WHERE YEARMONTH LIKE @Y", new SqlParameter("@Y", DateTime.Today.Year + "%"));
            // Removes only this year's GROUP1 rows whose SECTION begins with 교세, so districts from
            // earlier runs do not pile up.
            Exec("DELETE FROM GROUP1 WHERE [YEAR] = @Y AND SECTION LIKE N'교세%'", new SqlParameter("@Y", DateTime.Today.Year));

            Form codes = Open(main, "설정", "구역코드정의");
            DataGridView grid = Ctl<DataGridView>(codes, "DvGroupDef");
            // Column one holds a district and column two a cell. The fifth column is the code:
            // each cell's code (970100, 970200) keeps its district's first two digits (970000).
            grid.Rows.Add("교세1교구", "", "", "", "970000");
            grid.Rows.Add("", "교세1구역", "", "", "970100");
            grid.Rows.Add("", "교세2구역", "", "", "970200");
            grid.Rows.Add("교세2교구", "", "", "", "980000");
            grid.Rows.Add("", "교세3구역", "", "", "980100");
            // Everything entered above is saved in one click, and the screen is closed before any
            // registration starts.
            Click(codes, "btnSave_Click", "btnSave");
            codes.Close();

            // Each array holds name, grade, district and cell. Two householders go into 교세1교구 with
            // grades A and B, and one with grade A into 교세2교구; the later asserts count these.
            foreach (string[] m in new[] { new[] { "교세가", "A", "교세1교구", "교세1구역" }, new[] { "교세나", "B", "교세1교구", "교세2구역" }, new[] { "교세다", "A", "교세2교구", "교세3구역" } })
            {
                // The registration screen is opened and closed again for each person, so every
                // registration starts from a fresh screen.
                Form form = Open(main, "교적", "새가족등록");
                Ctl<Control>(form, "txtName").Text = m[0];
                // The grade chosen here also sets the household grade, because each person
                // registered is a householder of their own household.
                Pick(form, "comboSTATE", m[1]);
                Pick(form, "comboRELTIVE", "세대주");
                Pick(form, "cboSex", "남");
                Pick(form, "cboRange", m[2]);
                Pick(form, "cboRange1", m[3]);
                // 저장후계속 saves the person. The form is then closed instead of being reused.
                Click(form, "btnSaveAndContinue_Click", "btnSaveAndContinue");
                form.Close();
            }
            Form settings = Open(main, "교세월보", "교세월보기본설정");
            // 기본데이타 만들기 runs after the registrations, so the year's base data already includes
            // them.
            Click(settings, "btnToResultForm_Click", "btnToResultForm");
            settings.Close();
            // Checked once, after all three setup screens have been used.
            NoErrors(main, boxes);
        }

        /// <summary>교세월보검색저장 opened on this month and 검색 clicked.</summary>
        static Form Searched(Main main)
        {
            Form report = Open(main, "교세월보", "교세월보검색저장");
            // The screen must open on the current month, shown as its number followed by 월 (month
            // 3 appears as "3월"). Searched depends on that default.
            Assert.Equal(DateTime.Today.Month + "월", Ctl<ComboBox>(report, "cboMonth").Text);
            Click(report, "btnSearch_Click", "btnSearch");
            return report;
        }

        static DataRow Area(Form report, string grid, string area)
        {
            // Single throws when no row or more than one row has that 교구, so a missing or
            // duplicated district fails the test.
            return ((DataTable)Ctl<DataGridView>(report, grid).DataSource).Select("[교구] = '" + area + "'").Single();
        }

        /// <summary>
        /// A NULL cell counts as 0, so empty counts compare as numbers.
        /// </summary>
        static int Count(DataRow row, string column) { return row.IsNull(column) ? 0 : Convert.ToInt32(row[column]); }

        [Fact]
        public void TheMonthsMembersAndHouseholdsAreShownAndSavedAndReadBackOnReopening()
        {
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Registered(main, boxes);
                Form report = Searched(main);
                // the district now: households by their grade (STATE1 of the head), members by theirs
                DataRow now = Area(report, "DvHistoryState1", "교세1교구");
                // In 교세1교구 there is one grade-A household and one grade-B household, 2 in total.
                // Each householder is the only member of the household, so the member counts are
                // the same: 1, 1, 2.
                Assert.Equal(new[] { 1, 1, 2, 1, 1, 2 }, new[] { "A세대", "B세대", "AB세대", "A성도", "B성도", "AB성도" }.Select(c => Count(now, c)));
                // the month: the registrations are its increases, this month's end last month's and them
                DataRow month = Area(report, "DvHistoryState", "교세1교구");
                // The two registrations in 교세1교구 are this month's increases: 2 households and 2
                // members.
                Assert.Equal(new[] { 2, 2 }, new[] { "세대증가ab", "성도증가ab" }.Select(c => Count(month, c)));
                // Last month's closing totals depend on what the database already holds, so the
                // expected figures are built from them. For example, 10 households at the end of
                // last month gives 12 now.
                int households = Count(month, "세대전월말누계") + 2, members = Count(month, "성도전월말누계") + 2;
                Assert.Equal(new[] { households, members }, new[] { "세대금월말", "성도금월말" }.Select(c => Count(month, c)));

                // The screen is saved, closed and opened again. 저장조회 then reads back what was
                // saved rather than recomputing it.
                Click(report, "btnSave_Click", "btnSave");
                report.Close();
                report = Open(main, "교세월보", "교세월보검색저장");
                Click(report, "btnSaveSearch_Click", "btnSaveSearch");
                DataRow saved = Area(report, "DvHistoryState", "교세1교구");
                // The saved columns have other names than the searched ones (세대증가 and not 세대증가ab,
                // 성도금월말현재). They must still hold the same 2, 2 and totals.
                Assert.Equal(new[] { 2, 2, households, members }, new[] { "세대증가", "성도증가", "세대금월말", "성도금월말현재" }.Select(c => Count(saved, c)));
                // The one householder registered into 교세2교구 is saved as that district's single
                // household increase.
                Assert.Equal(1, Count(Area(report, "DvHistoryState", "교세2교구"), "세대증가"));
                report.Close();
                NoErrors(main, boxes);
            }
        }

        [Fact]
        public void TheQuartersMembersAndHouseholdsAreShownAndSavedAtItsLastMonth()
        {
            // Months 1–3 give quarter 1 and months 4–6 give quarter 2. For month 8: (8 - 1) / 3 +
            // 1 = 3.
            int quarter = (DateTime.Today.Month - 1) / 3 + 1;
            // The last month of the quarter as two digits after the year. Quarter 3 gives "09".
            string last = DateTime.Today.Year + (quarter * 3).ToString("00");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Registered(main, boxes);
                Form report = Open(main, "교세월보", "교세월보검색저장");
                // Quarter items read like "3/4분기" (3 of 4), built from the number computed above.
                Pick(report, "cboMonth", quarter + "/4분기");
                Click(report, "btnSearch_Click", "btnSearch");
                NoErrors(main, boxes);
                // the quarter: the registrations are its increases
                Assert.Equal(new[] { 2, 2 }, new[] { "세대증가ab", "성도증가ab" }.Select(c => Count(Area(report, "DvHistoryState", "교세1교구"), c)));
                Click(report, "btnSave_Click", "btnSave");
                // Here the check is only that no message or box text contains 오류, instead of a
                // call to NoErrors.
                Assert.DoesNotContain(main.Messages.Concat(boxes), m => m.Contains("오류"));
                // A quarter is saved under its last month, so C_ADD for 교세1교구 at that YEARMONTH
                // must be the 2 registrations.
                Assert.Equal("2", Query("SELECT C_ADD FROM CHMONTH_REPORT WHERE [RANGE] = N'교세1교구' AND YEARMONTH = @Y", new SqlParameter("@Y", last)).Rows[0][0].ToString());
                report.Close();
            }
        }

        [Fact]
        public void TheQuartersStartDataAreShownAndSavedAtItsLastMonth()
        {
            int quarter = (DateTime.Today.Month - 1) / 3 + 1;
            string last = DateTime.Today.Year + (quarter * 3).ToString("00");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Registered(main, boxes);
                // The month-start data screen (월초자료) goes through the same quarter search and save
                // as the screen above.
                Form report = Open(main, "교세월보", "교세월보월초자료");
                Pick(report, "cboMonth", quarter + "/4분기");
                Click(report, "btnSearch_Click", "btnSearch");
                NoErrors(main, boxes);
                Assert.Equal(2, Count(Area(report, "DvHistoryState", "교세1교구"), "세대증가ab"));
                Click(report, "btnSave_Click", "btnSave");
                Assert.DoesNotContain(main.Messages.Concat(boxes), m => m.Contains("오류"));
                Assert.Equal("2", Query("SELECT C_ADD FROM CHMONTH_REPORT WHERE [RANGE] = N'교세1교구' AND YEARMONTH = @Y", new SqlParameter("@Y", last)).Rows[0][0].ToString());
                report.Close();
            }
        }

        [Fact]
        public void PreviewHandsTheReportTheSearchedDistrictsRows()
        {
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Registered(main, boxes);
                Form report = Searched(main);
                Click(report, "btn_Preview_Click", "btn_Preview");
                NoErrors(main, boxes);
                // Last() takes the report window opened most recently, which is the one from this
                // preview.
                새레포트출력 shown = Application.OpenForms.OfType<새레포트출력>().Last();
                // The report object is read from the private _report field. Its
                // SAMPLE_CHMONTH_REPORT data source holds the rows the preview was given.
                DataTable rows = (DataTable)Field<FastReport.Report>(shown, "_report").GetDataSource("SAMPLE_CHMONTH_REPORT").Data;
                DataRow area = rows.Select("[교구] = '교세1교구'").Single();
                // The data source holds these counts as Int64, so the expected values are written
                // as longs (2L) for Equal to compare them as the same type.
                Assert.Equal(new object[] { 2L, 2L, 0L }, new[] { "세대증가ab", "성도증가ab", "세대R-A" }.Select(c => area[c]));
                // The report must get exactly as many rows as the searched grid shows.
                Assert.Equal(Ctl<DataGridView>(report, "DvHistoryState").Rows.Count, rows.Rows.Count);
                shown.Close();
                report.Close();
            }
        }

        /// <summary>미리보기, then 인쇄 (which, closing its report, closes the screen too): each report gets the grid's rows.</summary>
        static void Printed(Main main, List<string> boxes, Form form, string grid, string source, string column, params string[] values)
        {
            // The grid's row count is read before any button is pressed, because 인쇄 closes the
            // screen.
            int rows = Ctl<DataGridView>(form, grid).Rows.Count;
            foreach (string button in new[] { "btn_Preview", "btnPrint" })
            {
                Click(form, button + "_Click", button);
                NoErrors(main, boxes);
                새레포트출력 shown = Application.OpenForms.OfType<새레포트출력>().Last();
                DataTable printed = (DataTable)Field<FastReport.Report>(shown, "_report").GetDataSource(source).Data;
                Assert.Equal(rows, printed.Rows.Count);
                // Assert.Subset takes the superset first: every expected value must appear among
                // the printed rows' column values.
                Assert.Subset(new HashSet<string>(printed.Rows.Cast<DataRow>().Select(r => r[column].ToString())), new HashSet<string>(values));
                shown.Close();
            }
        }

        [Fact]
        public void AreaLeadersPreviewAndPrintHandTheReportTheYearsAreas()
        {
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                // the year's start rows of the areas (no screen makes them)
                Exec("DELETE FROM CHRANGE_REPORT WHERE [RANGE] LIKE N'지구장_교구'");
                // YEARMONTH is the year followed by "00", the year-start row this screen searches
                // from. There are two areas.
                Exec("INSERT INTO CHRANGE_REPORT (YEARMONTH, [RANGE]) VALUES (@Y, N'지구장1교구'), (@Y, N'지구장2교구')", new SqlParameter("@Y", DateTime.Today.Year + "00"));
                Form form = Open(main, "교세월보", "교세월보지구역장검색저장");
                Click(form, "btnSearch_Click", "btnSearch");
                Printed(main, boxes, form, "DvHistoryState", "SAMPLE_CHMONTH_REPORT", "RANGE", "지구장1교구", "지구장2교구");
            }
        }

        [Fact]
        public void AreaLeadersOfAQuarterAreSearchedFromTheMonthBeforeItAndSavedAtItsEnd()
        {
            string y = DateTime.Today.Year.ToString();
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                // the area's year start, and March's saved end: 4 male regional leaders
                Exec("DELETE FROM CHRANGE_REPORT WHERE [RANGE] = N'분기지구장교구'");
                // Adds the area's year-start row and a saved March row with 4 in JINAM_THISMONTH.
                // That March figure is what the second quarter's search should start from.
                Exec("INSERT INTO CHRANGE_REPORT (YEARMONTH, [RANGE]) VALUES (@Y, N'분기지구장교구'); INSERT INTO CHRANGE_REPORT (YEARMONTH, [RANGE], JINAM_THISMONTH) VALUES (@M, N'분기지구장교구', 4)",
                    new SqlParameter("@Y", y + "00"), new SqlParameter("@M", y + "03"));
                try
                {
                    Form form = Open(main, "교세월보", "교세월보지구역장검색저장");
                    // The second quarter is searched from the month before it (March), so March's
                    // 4 should appear as jinam_zunmonth.
                    Pick(form, "cboMonth", "2/4분기");
                    Click(form, "btnSearch_Click", "btnSearch");
                    NoErrors(main, boxes);
                    DataRow area = ((DataTable)Ctl<DataGridView>(form, "DvHistoryState").DataSource).Select("RANGE = '분기지구장교구'").Single();
                    Assert.Equal(4, Count(area, "jinam_zunmonth"));
                    Click(form, "btnSave_Click", "btnSave");
                    // Single requires that the only message or box is the save notice, with no
                    // error or warning next to it.
                    Assert.Contains("저장하였습니다.", Assert.Single(main.Messages.Concat(boxes)));
                    // The quarter is saved at its end, the year followed by "06", carrying March's
                    // 4 forward into JINAM_THISMONTH.
                    Assert.Equal("4", Query("SELECT JINAM_THISMONTH FROM CHRANGE_REPORT WHERE [RANGE] = N'분기지구장교구' AND YEARMONTH = @Y", new SqlParameter("@Y", y + "06")).Rows[0][0].ToString());
                    form.Close();
                }
                finally { Exec("DELETE FROM CHRANGE_REPORT WHERE [RANGE] = N'분기지구장교구'"); }
            }
        }

        [Fact]
        public void LeaderPerformancePreviewAndPrintHandTheReportTheLeaders()
        {
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Exec("DELETE FROM P WHERE ID BETWEEN 97561 AND 97564");
                // Two leaders and two new people, each of whom has one of the leaders as LEADERID.
                // The new people are registered on 1 January of this year, so this year's search
                // finds both leaders.
                Exec("INSERT INTO P (ID, NAME, STATE, HID, LEADERID, REGDAY) VALUES (97561, N'인도자가', 'A', 97561, NULL, NULL), (97562, N'인도자나', 'A', 97562, NULL, NULL), " +
                     "(97563, N'인도새1', 'A', 97563, '97561', @D), (97564, N'인도새2', 'A', 97564, '97562', @D)", new SqlParameter("@D", DateTime.Today.Year + "-01-01"));
                Form form = Open(main, "교세월보", "인도자별실적표");
                Click(form, "btnSearch_Click", "btnSearch");
                // Both the preview and the print must hand the report one row per leader in the
                // grid, with both leaders' names present.
                Printed(main, boxes, form, "DvHistoryState2", "SAMPLE_P_LEADER", "NAME", "인도자가", "인도자나");
            }
        }
    }
}
