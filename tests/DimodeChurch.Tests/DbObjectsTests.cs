/*
 * These tests drive the church program's screens against a live database. Each test seeds rows
 * with SQL, opens a subclass of a screen whose message, error and confirm hooks write into the
 * shared Messages list, raises the screen's handlers through reflection, and then checks a grid, a
 * preview's table or a follow-up query. Before each test the constructor logs in through the login
 * screen and fills the definition lists. NoErrors fails a test when any captured message starts
 * with "error", the prefix Err gives to every exception. Most tests delete their seeded keys
 * before inserting them, so a rerun starts from the same rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DimodeChurch.Forms;
using DimodeChurch.Forms.공통;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Xunit;
using static DimodeChurch.Tests.Harness;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// The jobs that these database objects serve, through the screens' own handlers after the
    /// admin's login: 항존직 courses (EDUCATION.ID) and the candidates who completed them, 은사검색's office column
    /// (ftnGetCvnamebyid), 교인정리팝업설정 (DISPLAY_PERSON_POPUP), 금요 출결's 전체출석 (ATTN_LOG), 공동체관리's
    /// leader phone (ftnGetNewRange2BossHP), the card's 관계 history (HISTORY_RELATION_VIEW), the previews of
    /// 일일사역보고서 (SAMPLE_DAYPLAN) and 전체공지 (SAMPLE_CALARRAY), 주일학교반별보고서 (SREPORTBAN) and
    /// 기부금기간설정 (GIBUGUM_DATE).
    /// </summary>
    public class DbObjectsTests
    {
        /// <summary>
        /// Static so the overrides in the nested screen classes, which hold no reference to a test
        /// instance, can write to it. The constructor clears it before and after login, so each
        /// test sees only its own messages.
        /// </summary>
        static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Error dialogs become "error: " entries and information popups become plain entries, so
        /// login never waits on a modal box.
        /// </summary>
        class Login : 로그인
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void InformationMessageNew(string msg) { Messages.Add(msg); }
        }

        /// <summary>
        /// Child screens are shown over this window; its messages and errors are captured the same
        /// way as the screens'.
        /// </summary>
        class Main : MDIForm
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so this login and the list filling run before
        /// every test.
        /// </summary>
        public DbObjectsTests()
        {
            Messages.Clear();
            using (Login login = new Login())
            {
                // Find searches nested containers because its second argument is true; [0] throws
                // if no control has that name.
                login.Controls.Find("txtID", true)[0].Text = "admin";
                login.Controls.Find("txtPW", true)[0].Text = "Church#2468";
                // The handler is raised with the txtID box as sender.
                Run(login, typeof(로그인), "Login_Click", "txtID");
            }
            // The definition lists are filled only after login has succeeded, and in this order,
            // with the environment key passed to the second fill.
            Constants.StDf.FillDefname();
            Constants.StDf.FillDefname1(DimodeChurch.Constants.EVNKEY);
            Constants.StDf.FillStephenDefine(DimodeDate.GetServerYear());
            // Screens that read PTABLE then query the members table P, which is the table the
            // tests seed.
            Constants.TblNm.PTABLE = Constants.TblNm.P;
            // Messages from login are cleared so they cannot fail NoErrors in the test.
            Messages.Clear();
        }

        /// <summary>
        /// Fills only the year list and selects the server year; the window's own Load does not run
        /// here.
        /// </summary>
        static Main MainWindow()
        {
            Main main = new Main();
            DefineLists.FillYears(ref main.cboYear);
            main.cboYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());
            return main;
        }

        /// <summary>The main window after its own Load (its lists and state filters), on the members' table P.</summary>
        static Main LoadedMainWindow()
        {
            // Unlike MainWindow, this runs the window's Load and the table-select handler so its
            // lists and state filters are set the way a user's session would have them.
            Main main = new Main();
            // GetMethod returns null when no method has that name, and Invoke then throws
            // NullReferenceException.
            typeof(MDIForm).GetMethod("MDIForm_Load", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(main, new object[] { main, EventArgs.Empty });
            main.comboPTableSelect_SelectedIndexChanged(main, EventArgs.Empty);
            DefineLists.FillYears(ref main.cboYear);
            main.cboYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());
            return main;
        }

        /// <summary>Runs a handler of the form; button: the control it is raised by (handlers read its caption).</summary>
        static void Run(Form form, Type t, string method, string button = null)
        {
            // A name that Find cannot reach, such as a control outside the Controls tree, falls
            // back to the form field of that name through Get. With no button name, the form
            // itself is the sender.
            Control[] found = button == null ? null : form.Controls.Find(button, true);
            // The handler must take (object, EventArgs); an exception inside it surfaces as a
            // TargetInvocationException unless the screen catches it and reports it through
            // DisplayError.
            t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new object[] { button == null ? (object)form : found.Length > 0 ? found[0] : Get(form, button), EventArgs.Empty });
        }

        /// <summary>
        /// The "error: " prefix is what NoErrors looks for, and ex's full text is kept for the
        /// failure message.
        /// </summary>
        static void Err(Exception ex) { Messages.Add("error: " + ex); }

        /// <summary>
        /// The failure message joins every captured message, so the error shows next to the
        /// messages that came before it.
        /// </summary>
        static void NoErrors() { Assert.False(Messages.Exists(m => m.StartsWith("error")), string.Join("\n", Messages)); }

        /// <summary>
        /// Walks from the runtime type up through each base type, because GetField with
        /// DeclaredOnly does not return a base class's private fields from a derived type. Returns
        /// null when no type declares the field.
        /// </summary>
        static object Get(object form, string field)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(form);
            }
            return null;
        }

        /// <summary>
        /// Throws InvalidCastException when the grid is bound to anything but a DataTable, such as
        /// a DataView.
        /// </summary>
        static DataTable Rows(DataGridView grid) { return (DataTable)grid.DataSource; }

        class CandidateCourse : DimodeChurch.Forms.항존직후보검색.항존직후보교육과정
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            /// <summary>
            /// Answering OK lets the screen go on past its confirmation without opening a dialog.
            /// </summary>
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.OK; }
        }

        class EducationPick : DimodeChurch.Forms.항존직후보검색.교육이수검색
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void ACourseMarked항존직CountsForTheMemberWhoCompletedItButNotForOneWhoDidNot()
        {
            // The courses are deleted before they are inserted, so reruns do not hit duplicate
            // codes.
            Exec("DELETE FROM EDUCATION WHERE EDUCODE IN ('9521000', '9522000'); INSERT INTO EDUCATION (EDUCODE, NAME, NAME1, NAME2, DEPTH, HASCHILD) VALUES ('9521000', N'항존직기초', '', '', 1, 0), ('9522000', N'항존직선택', '', '', 1, 0)");
            Exec("DELETE FROM P WHERE ID IN (95211, 95212); INSERT INTO P (ID, NAME, STATE, CVNAME, CVDAY) VALUES (95211, N'이수한', N'교인', N'집사', '2000-01-01'), (95212, N'미이수', N'교인', N'집사', '2000-01-01')");
            // Member 95211 has completed both courses; member 95212 has completed only the
            // optional one, so the basic course should exclude them.
            Exec("DELETE FROM E WHERE ID IN (95211, 95212); INSERT INTO E (ID, NAME, EDNAME, EDNAME1, EDNAME2, OKNOK) VALUES (95211, N'이수한', N'항존직기초', '', '', N'수료'), (95211, N'이수한', N'항존직선택', '', '', N'수료'), (95212, N'미이수', N'항존직기초', '', '', N'미수료'), (95212, N'미이수', N'항존직선택', '', '', N'수료')");
            using (Main main = MainWindow())
            {
                using (CandidateCourse form = new CandidateCourse())
                {
                    form.Show(main);
                    DataGridView grid = Ctl<DataGridView>(form, "DvEduDef");
                    // Single throws if no row or more than one row has the code, so a duplicate
                    // course code fails here rather than at the assertions.
                    grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["EDUCODE"].Value.ToString() == "9521000").Cells["Selected"].Value = true;    // 기본 (basic)
                    grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["EDUCODE"].Value.ToString() == "9522000").Cells["Selected1"].Value = true;   // 선택 (optional)
                    // The range is applied before the calculation, the order a user clicks them
                    // in.
                    Run(form, typeof(DimodeChurch.Forms.항존직후보검색.항존직후보교육과정), "btnRange_Click", "btnRange");
                    Run(form, typeof(DimodeChurch.Forms.항존직후보검색.항존직후보교육과정), "btnCal_Click", "btnCal");
                    NoErrors();
                }
                // Each string is EDUCODE, Hangjonjik and Hangjonjik1: "9521000 1 0" has the basic
                // flag only and "9522000 0 1" has the optional flag only.
                Assert.Equal(new[] { "9521000 1 0", "9522000 0 1" }, Query("SELECT EDUCODE, Hangjonjik, Hangjonjik1 FROM EDUCATION WHERE EDUCODE IN ('9521000', '9522000') ORDER BY EDUCODE").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
                Messages.Clear();
                // The object initializer sets both fields before Show, so the form already has
                // them when it loads.
                using (EducationPick form = new EducationPick { _year = DimodeDate.GetServerYear(), _hangjonjikU = "952100" })
                {
                    form.Show(main);
                    Ctl<CheckBox>(form, "chkDefault").Checked = true;   // 조건검색: the counts of the basic and optional courses
                    // Asks for one basic and one optional course.
                    Ctl<TextBox>(form, "txtEssential22").Text = "1";
                    Ctl<TextBox>(form, "txtSelect22").Text = "1";
                    Run(form, typeof(DimodeChurch.Forms.항존직후보검색.교육이수검색), "btnSearch_Click", "btnSearch");
                    NoErrors();
                    List<string> found = Rows(Ctl<DataGridView>(form, "DvLevel1")).Rows.Cast<DataRow>().Select(r => r["ID"].ToString()).ToList();
                    Assert.Contains("95211", found);
                    Assert.DoesNotContain("95212", found);
                }
            }
            // Clears both flags afterwards so later searches do not count these courses; the
            // seeded rows stay.
            Exec("UPDATE EDUCATION SET Hangjonjik = 0, Hangjonjik1 = 0 WHERE EDUCODE IN ('9521000', '9522000')");
        }

        class GiftSearch : DimodeChurch.Forms.은사.은사검색
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void GiftSearchListsTheOfficeOfEachMemberWithTheGiftChosen()
        {
            Exec("DELETE FROM ED WHERE NAME = N'목록은사'; INSERT INTO ED (NAME, NAME1, DEPTH, ORD) VALUES (N'목록은사', '', 1, 950)");
            Exec("DELETE FROM P WHERE ID IN (95221, 95222); INSERT INTO P (ID, NAME, STATE, CVNAME) VALUES (95221, N'은사장로', N'교인', N'장로'), (95222, N'은사권사', N'교인', N'권사')");
            Exec("DELETE FROM EUNSA WHERE ID IN (95221, 95222); INSERT INTO EUNSA (ID, NAME, EUNAME, EUNAME1) VALUES (95221, N'은사장로', N'목록은사', ''), (95222, N'은사권사', N'목록은사', '')");
            using (Main main = MainWindow())
            using (GiftSearch form = new GiftSearch())
            {
                form.Show(main);
                DimodeComboBox gifts = Ctl<DimodeComboBox>(form, "comboNAME");
                // FindStringExact returns -1 for an unknown name, which clears the selection, and
                // the assertion below then fails.
                gifts.SelectedIndex = gifts.FindStringExact("목록은사");   // raises comboNAME_SelectedIndexChanged
                NoErrors();
                DataTable rows = Rows(Ctl<DataGridView>(form, "dataGridView"));
                // Rows are sorted by ID first, so the grid's own order does not matter.
                Assert.Equal(new[] { "95221 장로", "95222 권사" },
                    rows.Rows.Cast<DataRow>().OrderBy(r => r["ID"].ToString()).Select(r => r["ID"] + " " + r["CVNAME"]));
            }
        }

        class PopupSettings : DimodeChurch.Forms.설정.교인정리팝업설정
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.OK; }
        }

        [Fact]
        public void TwoMembersAreSetToPopUpAndOneIsTakenOffAgain()
        {
            Exec("DELETE FROM DISPLAY_PERSON_POPUP WHERE ID IN ('95231', '95232')");
            using (PopupSettings form = new PopupSettings())
            {
                form.Show();
                // Both members get the same age range, 30 to 40, through the screen's add handler.
                foreach (var m in new[] { new { Id = "95231", Name = "팝업가" }, new { Id = "95232", Name = "팝업나" } })
                {
                    Ctl<TextBox>(form, "txtPNAME").Text = m.Name;
                    Ctl<TextBox>(form, "txtPID").Text = m.Id;
                    Ctl<TextBox>(form, "txtAgeStart").Text = "30";
                    Ctl<TextBox>(form, "txtAgeEnd").Text = "40";
                    Run(form, typeof(DimodeChurch.Forms.설정.교인정리팝업설정), "btnNew_Click", "btnNew");
                }
                DataGridView grid = Ctl<DataGridView>(form, "grdData");
                // DataTable.Select compares age1 and age2 with quoted values, matching them as
                // strings.
                Assert.Equal(2, Rows(grid).Select("ID IN ('95231', '95232') AND age1 = '30' AND age2 = '40'").Length);
                // The delete handler works on the row holding the current cell, so this chooses
                // 95231.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ID"].Value.ToString() == "95231").Cells["NAME"];
                Run(form, typeof(DimodeChurch.Forms.설정.교인정리팝업설정), "btnDelete_Click", "btnDelete");
                NoErrors();
            }
            // Only 95232 should remain in the table after the delete.
            Assert.Equal(new[] { "95232" }, Query("SELECT ID FROM DISPLAY_PERSON_POPUP WHERE ID IN ('95231', '95232')").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        class Friday : DimodeChurch.Forms.출결.금요예배출결
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.OK; }
        }

        [Fact]
        public void AllPresentOnFridayMarksEveryListedMemberAndLogsEachMark()
        {
            Exec("DELETE FROM P WHERE ID IN (95241, 95242); INSERT INTO P (ID, NAME, STATE) VALUES (95241, N'금요가', N'교인'), (95242, N'금요나', N'교인')");
            Exec("DELETE FROM ATTN_LOG WHERE ID1 IN (95241, 95242)");
            // The fully loaded main window is set as Owner, so the screen sees its lists and state
            // filters.
            using (Main main = LoadedMainWindow())
            using (Friday form = new Friday())
            {
                form.Owner = main;
                form.Show();
                // The year comes from the date selected on the screen's calendar, so the ATT_F
                // rows are seeded under the same year the screen reads. They are inserted after
                // Show so that date is the one the loaded screen holds.
                string year = DimodeAtt.Instance.GetDateBySesstionYear(Ctl<MonthCalendar>(form, "monthWeekPicker").SelectionStart.ToShortDateString());
                Exec("DELETE FROM ATT_F WHERE ID IN (95241, 95242); INSERT INTO ATT_F (ID, NAME, [YEAR]) VALUES (95241, N'금요가', @Y), (95242, N'금요나', @Y)", new SqlParameter("@Y", year));
                // Reloads the attendance list so it includes the rows just inserted.
                typeof(DimodeChurch.Forms.출결.금요예배출결).GetMethod("FillAttendInfo", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, null);
                // The week column name is built from the screen's week number: a week of 7 gives
                // "W07".
                string week = "W" + int.Parse(Ctl<TextBox>(form, "txtWeek").Text).ToString("00");
                Run(form, typeof(DimodeChurch.Forms.출결.금요예배출결), "btnAllAttendance_Click", "btnAllAttendance");
                NoErrors();
                // The column name is concatenated into the SQL; it holds only "W" and two digits
                // because it comes from int.Parse.
                Assert.Equal(new[] { "O", "O" }, Query("SELECT " + week + " FROM ATT_F WHERE ID IN (95241, 95242) AND [YEAR] = @Y", new SqlParameter("@Y", year)).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                // One log row per member is expected, each with mark O and type 금요출결.
                Assert.Equal(2, Query("SELECT ID1 FROM ATTN_LOG WHERE ID1 IN (95241, 95242) AND ATTN_WEEK = @W AND ATT = 'O' AND ATTGBN = N'금요출결'", new SqlParameter("@W", week)).Rows.Count);
            }
        }

        class Cells : DimodeChurch.Forms.구역관리.공동체관리
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void CellManagementShowsEachCellsLeaderPhone()
        {
            // This uses the client's current year, not the server year that other tests read.
            int year = DateTime.Today.Year;
            Exec("DELETE FROM GROUP1 WHERE ID IN (195250001, 195250002); INSERT INTO GROUP1 (ID, [YEAR], SECTION1, SECTION2, SECTION3, DEPTH, HASCHILD) VALUES (195250001, @Y, N'목장교구', N'목장구역', N'가목장', 3, 0), (195250002, @Y, N'목장교구', N'목장구역', N'나목장', 3, 0)", new SqlParameter("@Y", year));
            // Phones are stored encrypted with the environment key. Only 95251 and 95252 carry a
            // leader role; 95253 has an empty RVNAME, so 가목장 should show 95251's phone.
            Exec("DELETE FROM P WHERE ID IN (95251, 95252, 95253); INSERT INTO P (ID, NAME, STATE, RANGE, RANGE1, RANGE2, RVNAME, HANDPHONEENC) VALUES " +
                 "(95251, N'가리더', N'교인', N'목장교구', N'목장구역', N'가목장', N'나무리더', dbo.ftnGetEncryptNData(@K, '010-5251-0001')), " +
                 "(95252, N'나리더', N'교인', N'목장교구', N'목장구역', N'나목장', N'나무리더', dbo.ftnGetEncryptNData(@K, '010-5252-0002')), " +
                 "(95253, N'가목원', N'교인', N'목장교구', N'목장구역', N'가목장', '', dbo.ftnGetEncryptNData(@K, '010-5253-0003'))", new SqlParameter("@K", DimodeChurch.Constants.EVNKEY));
            using (Main main = MainWindow())
            using (Cells form = new Cells())
            {
                form.Show(main);
                // Empties the three range boxes so the search is not narrowed to one district.
                foreach (string box in new[] { "rdoATTRange", "rdoATTRange1", "rdoATTRange2" }) Ctl<Control>(form, box).Text = "";
                Run(form, typeof(DimodeChurch.Forms.구역관리.공동체관리), "btnSearchATTReport_Click", "btnSearchATTReport");   // the cells of the week's year
                NoErrors();
                DataTable cells = Rows(Ctl<DataGridView>(form, "grdATT"));
                // Select filters on the district and sorts by SECTION3, so 가목장 comes before 나목장;
                // HH is the decrypted leader phone.
                Assert.Equal(new[] { "가목장 010-5251-0001", "나목장 010-5252-0002" },
                    cells.Select("SECTION1 = '목장교구'", "SECTION3").Select(r => r["SECTION3"] + " " + r["HH"]));
            }
            Exec("DELETE FROM GROUP1 WHERE ID IN (195250001, 195250002)");   // the tree search reads the year's groups with their parents
        }

        [Fact]
        public void TheCardsRelationHistoryListsTheHouseholdByBirth()
        {
            // 95262 belongs to household 95261, so both of those rows are expected; 95263 is its
            // own household and must not appear.
            Exec("DELETE FROM P WHERE ID IN (95261, 95262, 95263); INSERT INTO P (ID, HID, NAME, RELATIVE, BIRTH, STATE, CVNAME) VALUES " +
                 "(95261, 95261, N'관계부', N'본인', '1960-01-01', N'교인', N'장로'), (95262, 95261, N'관계모', N'처', '1962-02-02', N'교인', N'권사'), (95263, 95263, N'남남', N'본인', '1961-01-01', N'교인', '')");
            DataSet history = null;
            // History is asked about 95262, not the head, which checks that the lookup goes
            // through the household. Rows come back by birth, 1960 before 1962.
            History.FillRelation(ref history, "95262");
            Assert.Equal(new[] { "관계부 본인 장로", "관계모 처 권사" },
                history.Tables[0].Rows.Cast<DataRow>().Select(r => r["NAME"] + " " + r["RELATIVE"] + " " + r["CVNAME"]));
        }

        class DailyReport : DimodeChurch.Forms.보고서.일일사역보고서
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TheDailyReportPreviewCarriesTheNextDaysPlanAndTheReplyToTheBoss()
        {
            // V rows that name this pastor in any of the three columns are removed as well, so no
            // earlier run changes the preview.
            Exec("DELETE FROM DAYPLAN WHERE P1ID = 95271; DELETE FROM V WHERE P1ID = 95271 OR P2ID = 95271 OR P5ID = 95271");
            // Only the first day is searched below, yet its preview row should carry the second
            // day's plan as NEXTDAYPLAN.
            Exec("INSERT INTO DAYPLAN (IODATE, P1, P1ID, DAYPLAN, BOSSSAY, BOSSSAYRE) VALUES ('2031-07-07', N'보고목사', 95271, N'월요계획', N'수고했어요', N'감사합니다'), ('2031-07-08', N'보고목사', 95271, N'화요계획', '', '')");
            using (DailyReport form = new DailyReport())
            {
                form.Show();
                ((DimodeDateTimePicker)Get(form, "timeIODateStart")).Value = "2031-07-07";
                ((DimodeDateTimePicker)Get(form, "timeIODateEnd")).Value = "2031-07-07";
                ((TextBox)Get(form, "txtP1ID")).Text = "95271";
                ((RadioButton)Get(form, "radioDay")).Checked = true;
                Run(form, typeof(DimodeChurch.Forms.보고서.일일사역보고서), "btnPreSearch_Click", "btnPreSearch");
                NoErrors();
                // Single requires exactly one open preview, which is why each preview test closes
                // its report at the end.
                var report = Application.OpenForms.OfType<DimodeChurch.Forms.공통.새레포트출력>().Single();
                DataTable printed = (DataTable)Get(report, "_dataTable");
                // One row is expected: the day's plan, the reply to the boss's remark, and the
                // next day's plan.
                Assert.Equal(new[] { "월요계획 감사합니다 화요계획" }, printed.Rows.Cast<DataRow>().Select(r => r["DAYPLAN"] + " " + r["BOSSSAYRE"] + " " + r["NEXTDAYPLAN"]));
                report.Close();
            }
        }

        class Notices : DimodeChurch.Forms.보고서.전체공지
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TheMonthlyNoticePreviewPutsEachNoticeOnItsDay()
        {
            // Day 15 of the current month, which the monthly preview is expected to show.
            DateTime day = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 15);
            Exec("DELETE FROM DAYPLAN WHERE GUBUN = N'전체공지' AND DAYPLAN = N'월별공지시험'; INSERT INTO DAYPLAN (IODATE, GUBUN, DAYPLAN) VALUES (@D, N'전체공지', N'월별공지시험')", new SqlParameter("@D", day.ToString("yyyy-MM-dd")));
            using (Main main = MainWindow())
            using (Notices form = new Notices())
            {
                form.Show(main);
                Run(form, typeof(DimodeChurch.Forms.보고서.전체공지), "btnPrint1_Click", "btnPrint1");
                NoErrors();
                var report = Application.OpenForms.OfType<DimodeChurch.Forms.공통.새레포트출력>().Single();
                // The preview table holds a single row for the month.
                DataRow month = ((DataTable)Get(report, "_dataTable")).Rows.Cast<DataRow>().Single();
                Assert.Equal(day.Month.ToString(), month["INTMONTH"].ToString());
                // Finds the CONTENT column that holds the notice text.
                DataColumn noticeDay = month.Table.Columns.Cast<DataColumn>().Single(c => c.ColumnName.StartsWith("CONTENT") && month[c].ToString() == "월별공지시험");
                // "CONTENT" is seven characters long, so Substring(7) keeps the suffix: CONTENT17
                // pairs with DAY17, which must hold "15".
                Assert.Equal("15", month["DAY" + noticeDay.ColumnName.Substring(7)].ToString());
                report.Close();
            }
            // The notice is deleted so later runs and other months' previews do not see it.
            Exec("DELETE FROM DAYPLAN WHERE GUBUN = N'전체공지' AND DAYPLAN = N'월별공지시험'");
        }

        class ClassReports : DimodeChurch.Forms.보고서.주일학교반별보고서
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TheChurchSchoolClassReportsOfTheYearAreListedNewestFirst()
        {
            string year = DimodeDate.GetServerYear();
            // Two reports for the same class one week apart, with 2 and then 1 present.
            Exec("DELETE FROM SREPORTBAN WHERE WRITER = N'반보고교사'; INSERT INTO SREPORTBAN ([YEAR], ATTDATE, GNAME, GNAME1, GNAME2, GNAME3, CNTS, THISATTX, WDATE, WRITER) VALUES " +
                 "(@Y, @D1, N'교회학교', N'유년부', N'1부', N'1반', 10, 2, @D1, N'반보고교사'), (@Y, @D2, N'교회학교', N'유년부', N'1부', N'1반', 10, 1, @D2, N'반보고교사')",
                 new SqlParameter("@Y", year), new SqlParameter("@D1", year + "-01-04"), new SqlParameter("@D2", year + "-01-11"));
            using (ClassReports form = new ClassReports())
            {
                form.Show();
                // the screen opens at the year its load selects (2016): the user picks this year and searches
                Ctl<DimodeComboBox>(form, "cboReportYear").SelectedItem = year;
                // Call raises the search handler with a null sender.
                Call(form, "btnSerach_Click", null, EventArgs.Empty);
                NoErrors();
                DataTable rows = Rows(Ctl<DataGridView>(form, "grdList"));
                // Newest first: the later date with 1 present comes before the earlier date with 2
                // present.
                Assert.Equal(new[] { year + "-01-11 1", year + "-01-04 2" },
                    rows.Rows.Cast<DataRow>().Where(r => r["WRITER"].ToString() == "반보고교사").Select(r => r["ATTDATE"] + " " + r["THISATTX"]));
            }
        }

        class DonationPeriods : DimodeChurch.Forms.온라인행정.기부금기간설정
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.OK; }
        }

        /// <summary>Answers the install-password dialog that the settings screen opens at load, as its user would.</summary>
        static void AnswerInstallPassword()
        {
            string password = Convert.ToString(Query("SELECT SPECPASS FROM DEFNAME").Rows[0][0]);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is DimodeChurch.Forms.설정.설치암호)
                    {
                        // Stopped before answering, so the dialog is answered only once.
                        timer.Stop();
                        f.Controls.Find("SPECPASS", true)[0].Text = password;
                        typeof(DimodeChurch.Forms.설정.설치암호).GetMethod("확인_Click", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(f, new object[] { f, EventArgs.Empty });
                        // Returns straight away, because the dialog closing may change OpenForms
                        // while it is being enumerated.
                        return;
                    }
            };
            timer.Start();
        }

        [Fact]
        public void ADonationPeriodIsAddedChangedAndDeletedButNotWithoutItsDays()
        {
            // The table is emptied, so row 0 of the grid is the period added below.
            Exec("DELETE FROM GIBUGUM_DATE");
            AnswerInstallPassword();
            using (DonationPeriods form = new DonationPeriods())
            {
                form.Show();
                DimodeTimePicker from = Ctl<DimodeTimePicker>(form, "timeBirthYear1"), to = Ctl<DimodeTimePicker>(form, "timeBirthYear2");
                Ctl<ComboBox>(form, "cboUse").Text = "사용";
                from.timeDateValue = "";
                // Raised with the btnNew control as sender even though the handler is
                // btnAdd_Click. With an empty start date it only adds the prompt and saves
                // nothing.
                Run(form, typeof(DimodeChurch.Forms.온라인행정.기부금기간설정), "btnAdd_Click", "btnNew");
                Assert.Contains("기간을 입력해 주세요.", Messages);
                from.timeDateValue = "2030-01-01";
                to.timeDateValue = "2030-12-31";
                Run(form, typeof(DimodeChurch.Forms.온라인행정.기부금기간설정), "btnAdd_Click", "btnNew");
                DataGridView grid = Ctl<DataGridView>(form, "dvZundoDef");
                // The update and delete handlers act on the row holding the current cell.
                grid.CurrentCell = grid.Rows[0].Cells["CYEAR"];
                to.timeDateValue = "2030-06-30";
                Run(form, typeof(DimodeChurch.Forms.온라인행정.기부금기간설정), "btnUpdate_Click", "btnModify");
                // Choosing 사용 is stored as "*" in CUSE, and only the end date changes.
                Assert.Equal(new[] { "2030-01-01 2030-06-30 *" }, Query("SELECT DATES, DATEE, CUSE FROM GIBUGUM_DATE").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
                grid.CurrentCell = grid.Rows[0].Cells["CYEAR"];
                Run(form, typeof(DimodeChurch.Forms.온라인행정.기부금기간설정), "btnDelete_Click", "btnDelete");
                NoErrors();
            }
            // After the delete the table must be empty.
            Assert.Empty(Query("SELECT IDX FROM GIBUGUM_DATE").Rows);
        }
    }
}
