/*
 * Tests the education, service, visit, gift, candidate and cell screens by running their own
 * handlers. Each screen is subclassed so that InformationMessage, DisplayError and ConfirmMessage
 * write into the shared static Messages list instead of opening boxes. Errors are stored with an
 * "error" prefix so NoErrors can find them. The constructor runs before every test: it logs the
 * admin in through 로그인's handler, fills the program's shared constants and clears Messages. Each
 * test seeds rows with test IDs through Exec, opens a form, sets controls found by name, and calls
 * private handlers by reflection through Run. It then checks Messages, grid DataSources and Count
 * queries. MainWindow and SearchWindow build the MDIForm subclass that screens use as Owner;
 * SearchWindow also loads it so the 검색결과 pane can open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using DimodeChurch.Forms;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.활동;
using DimodeChurch.Forms.교육;
using DimodeChurch.Forms.심방;
using DimodeChurch.Forms.은사;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Xunit;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// The education area through the screens' own handlers, after the admin's login: courses (교육과정설정,
    /// 교육과정상세등록, 교육대상자검색, 교육이수자입력), service groups (섬김그룹관리, 섬김그룹관리대상자입력),
    /// activities (활동입력), visits (심방등록, 심방검색), gifts (은사정의, 은사입력), service rights and copying
    /// (섬김그룹권한설정, 섬김등록), prayer (기도검색), relief (구제장학관리), cell names (공동체관리명칭설정) and the
    /// new-year setup (연초설정); each also once with a mistake its code refuses.
    /// </summary>
    public class EducationTests
    {
        /// <summary>
        /// Static because the nested form subclasses write to it without a test instance. xUnit
        /// runs one class's tests one at a time, so clearing it in the constructor gives each test
        /// its own messages.
        /// </summary>
        static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// The login screen with its notices and errors captured, so a failed login shows up in
        /// Messages instead of a box.
        /// </summary>
        class Login : 로그인
        {
            /// <summary>
            /// formName and userMessage are dropped; the exception text is kept through Err.
            /// </summary>
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void InformationMessageNew(string msg) { Messages.Add(msg); }
        }

        /// <summary>
        /// ConfirmMessage returns OK without asking, so every confirmation the screen asks goes
        /// ahead, and its wording is kept for asserts.
        /// </summary>
        class CourseDefine : 교육과정설정
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.OK; }
        }

        class CourseDetail : 교육과정상세등록
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        class Targets : 교육대상자검색
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        class Completion : 교육이수자입력
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        class ServiceGroups : 섬김그룹관리
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        /// <summary>
        /// This one answers Yes rather than OK.
        /// </summary>
        class ServiceMembers : 섬김그룹관리대상자입력
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.Yes; }
        }

        /// <summary>
        /// The main window with the same capture, passed as Owner to screens that read it.
        /// </summary>
        class Main : MDIForm
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        /// <summary>The main window as the screens it opens read it (their Owner): the year box on this year.</summary>
        static Main MainWindow()
        {
            // A new window each time: nothing here is shared between tests except static state.
            Main main = new Main();
            // FillYears takes the combo by ref and fills its year list.
            IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref main.cboYear);
            // The server year string is converted to int before it is selected, which is how the
            // tests set every year box.
            main.cboYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());
            return main;
        }

        /// <summary>The main window loaded as for a search: its search result pane opens in it; dialogs opened by the
        /// main window and the person card it shows (other areas) are closed.</summary>
        static Main SearchWindow()
        {
            Main main = MainWindow();
            // New empty checked combos are put in place of these four before MDIForm_Load runs.
            main.cboState = new DimodeCheckedComboBox(); main.cboState1 = new DimodeCheckedComboBox(); main.cboState3 = new DimodeCheckedComboBox(); main.cboRangeFilter = new DimodeCheckedComboBox();
            Timer t = new Timer { Interval = 100 };
            // Every tick cancels any modal box still open, so a dialog opened by the window or the
            // person card it shows cannot block the test. The list is copied first because closing
            // a form changes OpenForms.
            t.Tick += (o, e) => { foreach (Form f in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms))) if (f.Modal && f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel; };
            t.Start();
            // The timer lives exactly as long as the window.
            main.Disposed += (o, e) => t.Dispose();
            // MDIForm_Load is looked up on MDIForm itself, since a private method is not found
            // through the subclass's type.
            Run(main, typeof(MDIForm), "MDIForm_Load");
            // Shown so the docking panes can open. Tests read the search result pane from
            // _htDockingFormsNew["검색결과"].
            main.Show();
            return main;
        }

        class GiftDefine : 은사정의
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.OK; }
        }

        class GiftEntry : 은사입력
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        class Visit : 심방등록
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        class VisitSearch : 심방검색
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        class Activity : 활동입력
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.Yes; }
        }

        class PersonalActivity : DimodeChurch.Forms.개인신상.개인활동입력
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        /// <summary>Logs the admin in and sets what the main window sets before any screen opens.</summary>
        public EducationTests()
        {
            // Cleared before login, so nothing recorded by a previous test is still there.
            Messages.Clear();
            using (Login login = new Login())
            {
                // The admin's credentials are typed into the login controls, then Login_Click is
                // run as if the button were pressed.
                login.Controls.Find("txtID", true)[0].Text = "admin";
                login.Controls.Find("txtPW", true)[0].Text = "Church#2468";
                Run(login, typeof(로그인), "Login_Click");
            }
            // These fills set the shared constants that screens read when they load, so they run
            // before any test opens a screen.
            Constants.StDf.FillDefname();
            Constants.StDf.FillDefname1(DimodeChurch.Constants.EVNKEY);
            Constants.StDf.FillStephenDefine(DimodeDate.GetServerYear()); // the group code bands
            // Screens read PTABLE to choose their person table. It is set to P as MDIForm sets it.
            Constants.TblNm.PTABLE = Constants.TblNm.P; // MDIForm's person-table choice: the members
            // Cleared again, so the login's own notices are not counted as part of the test.
            Messages.Clear();
        }

        /// <summary>Runs a handler of the form; button: the control it is raised by (handlers read its caption).</summary>
        static void Run(Form form, Type t, string method, string button = null)
        {
            // The method is looked up on the base type t and not on the subclass, because
            // reflection does not return a base class's private methods through a derived type.
            // With no button, the form itself is the sender. Find searches all child controls; [0]
            // throws if the name is not found.
            t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new object[] { button == null ? (object)form : form.Controls.Find(button, true)[0], EventArgs.Empty });
        }

        static int Count(string sql, params SqlParameter[] prms)
        {
            // Count returns the first cell of the first row as an int. A NULL there makes
            // Convert.ToInt32 throw, so an empty MAX or a NULL column fails the test instead of
            // reading as 0.
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, prms, CommandType.Text, "");
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// The "error: " prefix is what NoErrors searches for.
        /// </summary>
        static void Err(Exception ex) { Messages.Add("error: " + ex); }

        /// <summary>
        /// On failure, the assert message lists every recorded message, one per line.
        /// </summary>
        static void NoErrors() { Assert.False(Messages.Exists(m => m.StartsWith("error")), string.Join("\n", Messages)); }

        /// <summary>
        /// Searches all child controls. [0] throws for a missing name, and the cast throws if the
        /// control is of another type.
        /// </summary>
        static T Ctl<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }

        static void Exec(string sql, params SqlParameter[] prms)
        {
            DataAccess.Execute(sql, prms, CommandType.Text, "");
        }

        /// <summary>
        /// Counts G rows that link person id to group gid. Tests use it to see whether an entry was
        /// written.
        /// </summary>
        static int CountG(int id, string gid)
        {
            return Count("SELECT COUNT(*) FROM G WHERE ID = @ID AND GID = @GID", new SqlParameter("@ID", id), new SqlParameter("@GID", gid));
        }

        static Activity OpenWithGroup(string year)
        {
            // GROUP1 row 970001 for the given year: a top-level group 찬양대 (DEPTH 1, HASCHILD 0),
            // deleted first so reruns do not duplicate it.
            Exec("DELETE FROM GROUP1 WHERE ID = 970001; INSERT INTO GROUP1 (ID, [YEAR], SECTION1, DEPTH, HASCHILD) VALUES (970001, @Y, N'찬양대', 1, 0)",
                new SqlParameter("@Y", Convert.ToInt32(year)));
            // Two people with IDs 97001 and 97002, recreated fresh. Their earlier G rows are then
            // cleared so each test starts with no memberships.
            Exec("DELETE FROM P WHERE ID IN (97001, 97002); INSERT INTO P (ID, NAME, STATE) VALUES (97001, N'활동가', N'교인'); INSERT INTO P (ID, NAME, STATE) VALUES (97002, N'활동나', N'교인')");
            Exec("DELETE FROM G WHERE ID IN (97001, 97002)");
            Activity form = new Activity();
            // Load runs on Show, so the lists must exist before the year and group below can be
            // selected.
            form.Show(); // Load fills the years, roles and the year's groups
            Ctl<DimodeComboBox>(form, "cboYear").SelectedItem = Convert.ToInt32(year);
            // Selecting 찬양대 puts its code into txtCode, which the first test checks is 970001.
            Ctl<DimodeListBox>(form, "listCGName").SelectedIndex = Ctl<DimodeListBox>(form, "listCGName").FindStringExact("찬양대");
            return form;
        }

        [Fact]
        public void TwoMembersAreEnteredIntoTheChosenGroup()
        {
            string year = DimodeDate.GetServerYear();
            using (Activity form = OpenWithGroup(year))
            {
                Assert.Equal("970001", Ctl<DimodeTextBox>(form, "txtCode").Text);
                // ID, name and role are set again for each member before btnNew, so every entry is
                // complete by itself.
                foreach (var m in new[] { new { Id = 97001, Name = "활동가" }, new { Id = 97002, Name = "활동나" } })
                {
                    Ctl<DimodeTextBox>(form, "txtID").Text = m.Id.ToString();
                    Ctl<DimodeTextBox>(form, "txtName").Text = m.Name;
                    Ctl<DimodeComboBox>(form, "comboJD").Text = "대원";
                    Run(form, typeof(활동입력), "btnNew_Click");
                }
                NoErrors();
                // Exactly one G row per member: each btnNew wrote once, and neither entry was
                // repeated.
                Assert.Equal(1, CountG(97001, "970001"));
                Assert.Equal(1, CountG(97002, "970001"));
                // the grid shows the group's rows of the year
                Assert.Equal(2, ((DataTable)Ctl<DimodeDataGridView>(form, "DvHistoryGroup").DataSource).Rows.Count);
            }
        }

        [Fact]
        public void AnAccountMadeWithAnActivityKeepsItsPasswordOutOfTheWorkHistory()
        {
            // Any account from an earlier run, found by user ID or by the person it belongs to, is
            // removed so this entry creates a fresh one.
            Exec("DELETE FROM WD WHERE USERID = 'act97001' OR PASTORID = 97001");
            using (Activity form = OpenWithGroup(DimodeDate.GetServerYear()))
            {
                Ctl<DimodeTextBox>(form, "txtID").Text = "97001";
                Ctl<DimodeTextBox>(form, "txtName").Text = "활동가";
                Ctl<DimodeComboBox>(form, "comboJD").Text = "대원";
                // With txtUserID and txtPassword filled, the same entry also creates a WD account,
                // as the checks below show.
                Ctl<DimodeTextBox>(form, "txtUserID").Text = "act97001";
                Ctl<DimodeTextBox>(form, "txtPassword").Text = "Cedar#7150";
                Run(form, typeof(활동입력), "btnNew_Click");
                NoErrors();
            }
            // WDENC must equal SQL Server's HASHBYTES('SHA1') of the typed password cast to
            // VARCHAR(512). So the screen stores that hash of exactly what was typed.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM WD WHERE USERID = 'act97001' AND WDENC = HASHBYTES('SHA1', CAST('Cedar#7150' AS VARCHAR(512)))"));
            // The work history must not contain the typed password anywhere. LIKE with '%' on both
            // sides matches it at any position.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM WRITEHISTORY WHERE CONTENT LIKE N'%Cedar#7150%'"));
        }

        [Fact]
        public void AnAccountMadeOnAMembersActivityKeepsItsPasswordOutOfTheWorkHistory()
        {
            // The same account check on the personal activity screen: a fresh person 97003 and no
            // account left from an earlier run.
            Exec("DELETE FROM P WHERE ID = 97003; INSERT INTO P (ID, NAME, STATE) VALUES (97003, N'활동다', N'교인'); DELETE FROM WD WHERE USERID = 'act97003' OR PASTORID = 97003");
            using (PersonalActivity form = new PersonalActivity())
            {
                Ctl<DimodeTextBox>(form, "txtID").Text = "97003";
                Ctl<DimodeTextBox>(form, "txtName").Text = "활동다";
                Ctl<DimodeComboBox>(form, "comboJD").Text = "대원";
                Ctl<DimodeTextBox>(form, "txtUserID").Text = "act97003";
                Ctl<DimodeTextBox>(form, "txtPassword").Text = "Maple#4086";
                // The handler is looked up on 개인활동입력, the declared base type, for the same
                // reflection reason as in Run.
                Run(form, typeof(DimodeChurch.Forms.개인신상.개인활동입력), "btnNew_Click");
                NoErrors();
            }
            Assert.Equal(1, Count("SELECT COUNT(*) FROM WD WHERE USERID = 'act97003' AND WDENC = HASHBYTES('SHA1', CAST('Maple#4086' AS VARCHAR(512)))"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM WRITEHISTORY WHERE CONTENT LIKE N'%Maple#4086%'"));
        }

        [Fact]
        public void AnEntryWithoutARoleIsRefusedAndWritesNothing()
        {
            using (Activity form = OpenWithGroup(DimodeDate.GetServerYear()))
            {
                Ctl<DimodeTextBox>(form, "txtID").Text = "97001";
                Ctl<DimodeTextBox>(form, "txtName").Text = "활동가";
                // A role of spaces only is treated as empty.
                Ctl<DimodeComboBox>(form, "comboJD").Text = "  ";
                Run(form, typeof(활동입력), "btnNew_Click");
                // The only message is the empty-role notice, and no G row is written.
                Assert.Equal(new[] { "직책란이 비어 있습니다." }, Messages.ToArray());
                Assert.Equal(0, CountG(97001, "970001"));
            }
        }

        [Fact]
        public void ACourseWithItsStepIsDefinedAndCodedButARowWithTwoNamesIsRefused()
        {
            // Removes the course from earlier runs so the counts below start at zero.
            Exec("DELETE FROM EDUCATION WHERE NAME = N'제자훈련'");
            using (CourseDefine form = new CourseDefine())
            {
                form.Show();
                DataGridView grid = Ctl<DataGridView>(form, "DvEduDef");
                // Each row has nine cells. A course name goes in cell one and a step name in cell
                // two. The third row fills both, which is what the code refuses.
                grid.Rows.Add(new object[] { "제자훈련", "", "", "", "", "", "", "", "" });
                grid.Rows.Add(new object[] { "", "1학기", "", "", "", "", "", "", "" });
                grid.Rows.Add(new object[] { "세례교육", "2학기", "", "", "", "", "", "", "" });
                // Saving before codes are assigned is refused with a prompt to press 코드 자동부여
                // first.
                Run(form, typeof(교육과정설정), "btnSave_Click", "btnSave");
                Assert.Contains("코드 자동부여를 눌러 주시고 다시 저장을 눌러 주세요. ", Messages);
                Run(form, typeof(교육과정설정), "btnAutoCode_Click", "btnAutoCode");
                // The refused row is named by number, built from grid.Rows.Count - 1: with four
                // rows in the grid it reads "3번째 줄".
                Assert.Contains(grid.Rows.Count - 1 + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.", Messages);
                // Count - 2 is the two-name row, one above the grid's last row. Removing it leaves
                // the course and its step.
                grid.Rows.RemoveAt(grid.Rows.Count - 2);
                Messages.Clear();
                // Codes are assigned again on the corrected rows, then saved.
                Run(form, typeof(교육과정설정), "btnAutoCode_Click", "btnAutoCode");
                Run(form, typeof(교육과정설정), "btnSave_Click", "btnSave");
                NoErrors();
            }
            // The course row has DEPTH 1 and HASCHILD 1 because its step was saved under it.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM EDUCATION WHERE NAME = N'제자훈련' AND DEPTH = 1 AND HASCHILD = 1"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM EDUCATION WHERE NAME = N'제자훈련' AND NAME1 = N'1학기' AND DEPTH = 2"));
        }

        [Fact]
        public void TwoMembersAreEnteredAsHavingCompletedACourse()
        {
            // Course 9000000 with no steps. Earlier completions of it are removed below, so only
            // this test's two rows exist.
            Exec("DELETE FROM EDUCATION WHERE NAME = N'새가족교육'; INSERT INTO EDUCATION (EDUCODE, NAME, NAME1, NAME2, DEPTH, HASCHILD) VALUES ('9000000', N'새가족교육', '', '', 1, 0)");
            Exec("DELETE FROM P WHERE ID IN (97011, 97012); INSERT INTO P (ID, NAME, STATE) VALUES (97011, N'수료가', N'교인'); INSERT INTO P (ID, NAME, STATE) VALUES (97012, N'수료나', N'교인')");
            Exec("DELETE FROM E WHERE EDNAME = N'새가족교육'");
            using (Completion form = new Completion())
            {
                form.Show();
                Ctl<DimodeTextBox>(form, "txtID").Text = "97011";
                Ctl<DimodeTextBox>(form, "txtName").Text = "수료가";
                // btnNew before a course is picked is refused with one message pointing to 교육과정설정.
                Run(form, typeof(교육이수자입력), "btnNew_Click", "btnNew");
                Assert.Equal(new[] { "교육과정을 선택해주세요. 교육과정설정 화면에서 코드를 정의해 주세요." }, Messages.ToArray());
                DimodeListBox courses = Ctl<DimodeListBox>(form, "listEDName");
                courses.SelectedIndex = courses.FindStringExact("새가족교육");
                // Picking the course puts its code into txtCode. The completion rows are written
                // with that code.
                Assert.Equal("9000000", Ctl<DimodeTextBox>(form, "txtCode").Text);
                Ctl<DimodeComboBox>(form, "cboOkNok").Text = "수료";
                foreach (var m in new[] { new { Id = "97011", Name = "수료가" }, new { Id = "97012", Name = "수료나" } })
                {
                    Ctl<DimodeTextBox>(form, "txtID").Text = m.Id;
                    Ctl<DimodeTextBox>(form, "txtName").Text = m.Name;
                    Run(form, typeof(교육이수자입력), "btnNew_Click", "btnNew");
                }
                NoErrors();
                // The screen's grid lists both completions right after they are entered.
                Assert.Equal(2, Ctl<DataGridView>(form, "DvHistoryEdu").Rows.Count);
            }
            // Both rows carry the course name, its code and 수료.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM E WHERE EDNAME = N'새가족교육' AND ECODE = '9000000' AND OKNOK = N'수료' AND ID IN (97011, 97012)"));
        }

        [Fact]
        public void ServiceGroupsAreDefinedOnceEachAndANamelessOneIsRefused()
        {
            Exec("DELETE FROM SERVICE_DEF WHERE NAME IN (N'안내봉사', N'주차봉사')");
            using (ServiceGroups form = new ServiceGroups())
            {
                form.Show();
                // An empty name is refused with one message before anything is written.
                Ctl<DimodeTextBox>(form, "txtLv1Name").Text = "";
                Run(form, typeof(섬김그룹관리), "btnLv1New_Click", "btnLv1New");
                Assert.Equal(new[] { "이름은 반드시 입력하셔야 합니다." }, Messages.ToArray());
                Messages.Clear();
                // The third name repeats the first. Only the repeat is refused, so two groups are
                // defined and one message names the duplicate.
                foreach (string name in new[] { "안내봉사", "주차봉사", "안내봉사" })
                {
                    Ctl<DimodeTextBox>(form, "txtLv1Name").Text = name;
                    Run(form, typeof(섬김그룹관리), "btnLv1New_Click", "btnLv1New");
                }
                Assert.Equal(new[] { "[안내봉사]는 이미 등록된 명칭입니다.!" }, Messages.ToArray());
                Assert.Equal(2, ((DataTable)Ctl<DataGridView>(form, "DvLevel1").DataSource).Select("NAME IN ('안내봉사', '주차봉사')").Length);
            }
            // New groups are saved as DEPTH 1 under this server year (attyear).
            Assert.Equal(2, Count("SELECT COUNT(*) FROM SERVICE_DEF WHERE NAME IN (N'안내봉사', N'주차봉사') AND DEPTH = 1 AND attyear = @Y",
                new SqlParameter("@Y", DimodeDate.GetServerYear())));
        }

        [Fact]
        public void RenamingAServiceGroupKeepsTheNamesOfItsSubgroups()
        {
            Exec("DELETE FROM SERVICE_DEF WHERE NAME IN (N'찬양봉사', N'찬양봉사부', N'찬양1팀')");
            // A top-level group with HASCHILD 1 for this year.
            Exec("INSERT INTO SERVICE_DEF (NAME, PID, ISSECRET, DEPTH, HASCHILD, useattspecial, attyear, attclose) VALUES (N'찬양봉사', 0, 1, 1, 1, 1, @Y, 0)",
                new SqlParameter("@Y", DimodeDate.GetServerYear()));
            // The child's PARENTU is read with INSERT…SELECT from the parent just inserted, so it
            // points at the parent's actual U.
            Exec("INSERT INTO SERVICE_DEF (NAME, NAME1, PID, ISSECRET, DEPTH, HASCHILD, PARENTU, useattspecial, attyear, attclose) SELECT N'찬양1팀', N'찬양1팀', 0, 1, 2, 0, U, 1, @Y, 0 FROM SERVICE_DEF WHERE NAME = N'찬양봉사'",
                new SqlParameter("@Y", DimodeDate.GetServerYear()));
            using (ServiceGroups form = new ServiceGroups())
            {
                form.Show();
                DataGridView groups = Ctl<DataGridView>(form, "DvLevel1");
                foreach (DataGridViewRow row in groups.Rows)
                    if (row.Cells["NAME"].Value.ToString() == "찬양봉사") groups.CurrentCell = row.Cells["NAME"];
                Assert.Equal(1, Ctl<DataGridView>(form, "DvLevel2").Rows.Count);
                Ctl<DimodeTextBox>(form, "txtLv1Name").Text = "찬양봉사부";
                // The parent is renamed. The checks below show the subgroup keeps its own NAME and
                // NAME1.
                Run(form, typeof(섬김그룹관리), "btnLv1Modify_Click", "btnLv1Modify");
                NoErrors();
            }
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SERVICE_DEF WHERE NAME = N'찬양봉사부' AND DEPTH = 1"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SERVICE_DEF WHERE NAME = N'찬양1팀' AND NAME1 = N'찬양1팀' AND DEPTH = 2"));
        }

        [Fact]
        public void TwoMembersAreAddedToAServiceGroupAndAWrongNameIsRefused()
        {
            // Members are deleted before the group, using the group's U as DEFID, so no member row
            // is left pointing at a removed group.
            Exec("DELETE FROM SERVICE_NAME WHERE DEFID IN (SELECT U FROM SERVICE_DEF WHERE NAME = N'새신자섬김'); DELETE FROM SERVICE_DEF WHERE NAME = N'새신자섬김'");
            Exec("INSERT INTO SERVICE_DEF (NAME, PID, ISSECRET, DEPTH, HASCHILD, useattspecial, attyear, attclose) VALUES (N'새신자섬김', 0, 1, 1, 0, 1, @Y, 0)",
                new SqlParameter("@Y", DimodeDate.GetServerYear()));
            Exec("DELETE FROM P WHERE ID IN (97021, 97022); INSERT INTO P (ID, NAME, STATE) VALUES (97021, N'섬김가', N'교인'); INSERT INTO P (ID, NAME, STATE) VALUES (97022, N'섬김나', N'교인')");
            using (ServiceMembers form = new ServiceMembers())
            {
                form.Show();
                DimodeComboBox groups = Ctl<DimodeComboBox>(form, "comboMultiSeekDef");
                groups.SelectedIndex = groups.FindStringExact("새신자섬김");
                Ctl<DimodeTextBox>(form, "txtPID").Text = "97021";
                // ID 97021 with the other member's name: this mismatched pair is refused with one
                // message and nothing is added.
                Ctl<DimodeTextBox>(form, "txtPNAME").Text = "섬김나";
                Run(form, typeof(섬김그룹관리대상자입력), "btnNewPerson_Click", "btnNewPerson");
                Assert.Equal(new[] { "현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!" }, Messages.ToArray());
                Messages.Clear();
                foreach (var m in new[] { new { Id = "97021", Name = "섬김가" }, new { Id = "97022", Name = "섬김나" } })
                {
                    Ctl<DimodeTextBox>(form, "txtPID").Text = m.Id;
                    Ctl<DimodeTextBox>(form, "txtPNAME").Text = m.Name;
                    Run(form, typeof(섬김그룹관리대상자입력), "btnNewPerson_Click", "btnNewPerson");
                }
                NoErrors();
                // Two rows in the members grid, one per correct ID and name pair.
                Assert.Equal(2, Ctl<DataGridView>(form, "DvMultiSeekName").Rows.Count);
            }
            Assert.Equal(2, Count("SELECT COUNT(*) FROM SERVICE_NAME S JOIN SERVICE_DEF D ON D.U = S.DEFID WHERE D.NAME = N'새신자섬김' AND S.ID IN (97021, 97022)"));
        }

        [Fact]
        public void TwoVisitsAreRegisteredAndFoundBySearchButOneWithoutADayIsRefused()
        {
            // A WD user with USERPID 97030 and IS_DAYPLAN '1'. It is picked as the visiting pastor
            // below, and its USERPID is saved as P1ID.
            Exec("DELETE FROM WD WHERE USERID = 'edu97visit'; INSERT INTO WD (USERID, USERNAME, USERPID, IS_DAYPLAN) VALUES ('edu97visit', N'심방목사', 97030, '1')");
            Exec("DELETE FROM P WHERE ID = 97031; INSERT INTO P (ID, NAME, STATE) VALUES (97031, N'심방가', N'교인')");
            Exec("DELETE FROM V WHERE ID = 97031");
            using (Visit form = new Visit())
            {
                form.Show();
                // Cleared after Show, so notices from Load are not checked.
                Messages.Clear();
                DimodeComboBox pastors = Ctl<DimodeComboBox>(form, "comboP1");
                pastors.SelectedIndex = pastors.FindStringExact("심방목사");
                Ctl<DimodeTextBox>(form, "txtID").Text = "97031";
                Ctl<DimodeTextBox>(form, "txtName").Text = "심방가";
                // An empty visit date is refused with one message.
                Ctl<DimodeTimePicker>(form, "timeDAY").timeDateValue = "";
                Run(form, typeof(심방등록), "btnVisitNew_Click", "btnVisitNew");
                Assert.Equal(new[] { "심방일자를 입력해 주세요." }, Messages.ToArray());
                Messages.Clear();
                foreach (string place in new[] { "가정", "병원" })
                {
                    // The date and the other boxes are set again on each round, so every save
                    // stands on its own.
                    Ctl<DimodeTimePicker>(form, "timeDAY").timeDateValue = DimodeDate.GetServerYearMonthDay10();
                    Ctl<DimodeTextBox>(form, "txtID").Text = "97031";
                    Ctl<DimodeTextBox>(form, "txtName").Text = "심방가";
                    Ctl<DimodeTextBox>(form, "txtVPlace").Text = place;
                    Run(form, typeof(심방등록), "btnVisitNew_Click", "btnVisitNew");
                }
                NoErrors();
            }
            // Two visits, each saved with the chosen pastor as P1ID and DELETE_FLAG 'S'.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM V WHERE ID = 97031 AND P1ID = 97030 AND DELETE_FLAG = 'S'"));
            using (Main main = MainWindow())
            using (VisitSearch form = new VisitSearch())
            {
                // Show(main) makes the main window the Owner, which this search screen reads.
                form.Show(main);
                Ctl<DimodeTextBox>(form, "txtTARGETNAME").Text = "심방가";
                Run(form, typeof(심방검색), "btnSearch_Click", "btnSearch");
                NoErrors();
                // Searching by name finds both visits registered above.
                Assert.Equal(2, Ctl<DataGridView>(form, "DvHistoryVisit").Rows.Count);
            }
        }

        [Fact]
        public void GiftsAreDefinedWithTheirStepOnceCodedAndNotBefore()
        {
            // Removes gift 지혜 from earlier runs.
            Exec("DELETE FROM ED WHERE NAME = N'지혜'");
            using (GiftDefine form = new GiftDefine())
            {
                form.Show();
                DataGridView grid = Ctl<DataGridView>(form, "DvEduDef");
                // A gift in cell one, with its step in cell two of the next row.
                grid.Rows.Add(new object[] { "지혜", "", "", "" });
                grid.Rows.Add(new object[] { "", "말씀의지혜", "", "" });
                Run(form, typeof(은사정의), "btnSave_Click", "btnSave");
                Assert.Equal(new[] { "코드 자동부여를 눌러 주시고 다시 저장을 눌러 주세요. " }, Messages.ToArray());
                // Saving before codes are assigned writes nothing to ED.
                Assert.Equal(0, Count("SELECT COUNT(*) FROM ED WHERE NAME = N'지혜'"));
                Run(form, typeof(은사정의), "btnAutoCode_Click", "btnAutoCode");
                Run(form, typeof(은사정의), "btnSave_Click", "btnSave");
                NoErrors();
            }
            // Auto-coding assigns ORD. Both rows have ORD > 0 after the save.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM ED WHERE NAME = N'지혜' AND DEPTH = 1 AND ORD > 0"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM ED WHERE NAME = N'지혜' AND NAME1 = N'말씀의지혜' AND DEPTH = 2 AND ORD > 0"));
        }

        [Fact]
        public void AGiftIsEnteredForTwoMembersOnceOneIsChosen()
        {
            // One gift with no steps and ORD 900, made directly in ED so the entry screen can list
            // it.
            Exec("DELETE FROM ED WHERE NAME = N'섬김은사'; INSERT INTO ED (NAME, NAME1, DEPTH, ORD) VALUES (N'섬김은사', '', 1, 900)");
            Exec("DELETE FROM P WHERE ID IN (97041, 97042); INSERT INTO P (ID, NAME, STATE) VALUES (97041, N'은사가', N'교인'); INSERT INTO P (ID, NAME, STATE) VALUES (97042, N'은사나', N'교인')");
            Exec("DELETE FROM EUNSA WHERE ID IN (97041, 97042)");
            using (GiftEntry form = new GiftEntry())
            {
                form.Show();
                Ctl<DimodeTextBox>(form, "txtID").Text = "97041";
                Ctl<DimodeTextBox>(form, "txtName").Text = "은사가";
                // btnNew before a gift is picked is refused with one message pointing to 은사정의.
                Run(form, typeof(은사입력), "btnNew_Click", "btnNew");
                Assert.Equal(new[] { "코드를 선택해주세요. 은사정의 화면에서 코드를 만드셔야 합니다." }, Messages.ToArray());
                Messages.Clear();
                DimodeListBox gifts = Ctl<DimodeListBox>(form, "listEUName");
                gifts.SelectedIndex = gifts.FindStringExact("섬김은사");
                foreach (var m in new[] { new { Id = "97041", Name = "은사가" }, new { Id = "97042", Name = "은사나" } })
                {
                    Ctl<DimodeTextBox>(form, "txtID").Text = m.Id;
                    Ctl<DimodeTextBox>(form, "txtName").Text = m.Name;
                    Run(form, typeof(은사입력), "btnNew_Click", "btnNew");
                }
                NoErrors();
            }
            // Both people are stored in EUNSA under the gift's name.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM EUNSA WHERE EUNAME = N'섬김은사' AND ID IN (97041, 97042)"));
        }

        [Fact]
        public void TwoSessionsOfACourseAreRegisteredButNotWithoutATitle()
        {
            // Course 9100000 with no steps. Its sessions from earlier runs are removed below.
            Exec("DELETE FROM EDUCATION WHERE NAME = N'성경공부'; INSERT INTO EDUCATION (EDUCODE, NAME, NAME1, NAME2, DEPTH, HASCHILD) VALUES ('9100000', N'성경공부', '', '', 1, 0)");
            Exec("DELETE FROM ERECEIPT WHERE NAME = N'성경공부'");
            using (Main main = MainWindow())
            using (CourseDetail form = new CourseDetail())
            {
                form.Show(main);
                DimodeListBox courses = Ctl<DimodeListBox>(form, "listEDName");
                courses.SelectedIndex = courses.FindStringExact("성경공부");
                // An empty session title is refused with one message.
                Ctl<DimodeTextBox>(form, "txtTitle").Text = "";
                Run(form, typeof(교육과정상세등록), "btnNew_Click", "btnNew");
                Assert.Equal(new[] { "제목을 입력해 주세요." }, Messages.ToArray());
                Messages.Clear();
                foreach (string title in new[] { "봄학기", "가을학기" })
                {
                    Ctl<DimodeTextBox>(form, "txtTitle").Text = title;
                    Run(form, typeof(교육과정상세등록), "btnNew_Click", "btnNew");
                }
                NoErrors();
            }
            // Each session is written with the course's code and its title.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM ERECEIPT WHERE NAME = N'성경공부' AND ECODE = '9100000' AND TITLE IN (N'봄학기', N'가을학기')"));
        }

        [Fact]
        public void ACompletionRunWithoutAStandardKeepsTheMembersCompletionAndReportsNoSuccess()
        {
            // Course 9300000 with one open session: ESTANDARD empty, ETOTALCNT '4', DEFID 970071.
            Exec("DELETE FROM EDUCATION WHERE NAME = N'수료시험'; INSERT INTO EDUCATION (EDUCODE, NAME, NAME1, NAME2, DEPTH, HASCHILD) VALUES ('9300000', N'수료시험', '', '', 1, 0)");
            Exec("DELETE FROM ERECEIPT WHERE NAME = N'수료시험'; INSERT INTO ERECEIPT (ECODE, NAME, NAME1, NAME2, TITLE, EYEAR, ESTATE, EISCLOSEYN, ESTANDARD, ETOTALCNT, DEFID) VALUES ('9300000', N'수료시험', '', '', N'봄학기', @Y, N'진행', 'X', '', '4', 970071)",
                new SqlParameter("@Y", DimodeDate.GetServerYear()));
            // Two people linked to that session with SURYOGBN '1'. The test checks that they still
            // have '1' afterwards.
            Exec("DELETE FROM MULTI_SEEK_NAME WHERE DEFID = 970071; INSERT INTO MULTI_SEEK_NAME (ID, NAME, DEFID, SURYOGBN) VALUES (97071, N'수료가', 970071, '1'), (97072, N'수료나', 970071, '1')");
            List<string> boxes = new List<string>(); // the screen's own boxes (base.*Message): answered OK, their text kept
            using (Main main = MainWindow())
            using (CourseDetail form = new CourseDetail())
            using (Timer t = new Timer { Interval = 100 })
            {
                // Box texts are kept before each box is answered OK. OpenForms is copied to a list
                // because closing a form changes the collection.
                t.Tick += (o, e) => { foreach (Form f in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms))) if (f.Modal && f.DialogResult == DialogResult.None) { boxes.Add(Harness.AllText(f)); f.DialogResult = DialogResult.OK; } };
                t.Start();
                form.Show(main);
                DimodeListBox courses = Ctl<DimodeListBox>(form, "listEDName");
                courses.SelectedIndex = courses.FindStringExact("수료시험");
                // With no button given, the form itself is the sender.
                Run(form, typeof(교육과정상세등록), "btnSearch_Click");
                DataGridView grid = Ctl<DataGridView>(form, "DvHistoryPray");
                // A click on the first cell of the first row loads that session into the boxes.
                // Its standard comes back empty.
                typeof(교육과정상세등록).GetMethod("DvHistoryPray_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(0, 0) });
                Assert.Equal("", Ctl<DimodeComboBox>(form, "cboEStandard").Text);
                Run(form, typeof(교육과정상세등록), "btnSetupSuryo_Click", "btnSetupSuryo");
                // The completion run still asks its confirmation, but no success box follows it.
                Assert.Contains(boxes, b => b.Contains("수료 처리 작업을 진행 하시겠습니까?"));
                Assert.DoesNotContain(boxes, b => b.Contains("일괄 수료처리 작업을 완료하였습니다."));
            }
            // Both members still have SURYOGBN '1'.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM MULTI_SEEK_NAME WHERE DEFID = 970071 AND SURYOGBN = '1'"));
        }

        [Fact]
        public void AServiceGroupsCompletionRunWithoutAStandardReportsNoSuccess()
        {
            // A service group with attendance total 4 for this year, and no standard is set on it.
            Exec("DELETE FROM SERVICE_DEF WHERE NAME = N'수료봉사'; INSERT INTO SERVICE_DEF (NAME, DEPTH, HASCHILD, useattspecial, attyear, atttotalcnt) VALUES (N'수료봉사', 1, 0, 1, @Y, 4)",
                new SqlParameter("@Y", DimodeDate.GetServerYear()));
            using (ServiceGroups form = new ServiceGroups())
            {
                form.Show();
                DataGridView groups = Ctl<DataGridView>(form, "DvLevel1");
                foreach (DataGridViewRow row in groups.Rows)
                    if (row.Cells["NAME"].Value.ToString() == "수료봉사") groups.CurrentCell = row.Cells["NAME"];
                // The standard box is emptied before the run.
                Ctl<DimodeComboBox>(form, "cboEStandard").Text = "";
                Run(form, typeof(섬김그룹관리), "btnSetupSuryo_Click", "btnSetupSuryo");
                // For a service group, this run with no standard goes through DisplayError: an
                // "error" entry must appear and no completion notice.
                Assert.Contains(Messages, m => m.StartsWith("error"));
                Assert.DoesNotContain("수료처리 작업을 완료하였습니다.", Messages);
            }
        }

        [Fact]
        public void TheMembersWhoCompletedACourseAreListedInTheSearchResult()
        {
            // Each person is their own householder (HID = ID), so the search result counts every
            // listed person.
            Exec("DELETE FROM EDUCATION WHERE NAME = N'전도훈련'; INSERT INTO EDUCATION (EDUCODE, NAME, NAME1, NAME2, DEPTH, HASCHILD) VALUES ('9200000', N'전도훈련', '', '', 1, 0)");
            Exec("DELETE FROM P WHERE ID IN (97051, 97052, 97053); INSERT INTO P (ID, NAME, STATE, HID) VALUES (97051, N'전도가', N'교인', 97051); INSERT INTO P (ID, NAME, STATE, HID) VALUES (97052, N'전도나', N'교인', 97052); INSERT INTO P (ID, NAME, STATE, HID) VALUES (97053, N'전도다', N'교인', 97053)");
            // Two people completed the course (수료) and one did not (미수료). All three rows have
            // DELETE_FLAG 'S'.
            Exec("DELETE FROM E WHERE EDNAME = N'전도훈련'; INSERT INTO E (ID, NAME, EDNAME, EDNAME1, EDNAME2, OKNOK, DELETE_FLAG) VALUES (97051, N'전도가', N'전도훈련', '', '', N'수료', 'S'), (97052, N'전도나', N'전도훈련', '', '', N'수료', 'S'), (97053, N'전도다', N'전도훈련', '', '', N'미수료', 'S')");
            using (Main main = SearchWindow())
            {
                using (Targets form = new Targets())
                {
                    form.Show(main);
                    Run(form, typeof(교육대상자검색), "btnSearch_Click", "btnSearch"); // nothing chosen: nothing searched
                    // With nothing chosen, no search runs, so the main window has no 검색결과 pane.
                    Assert.Null(main._htDockingFormsNew["검색결과"]);
                    DimodeComboBox course = Ctl<DimodeComboBox>(form, "comboEDNAME10");
                    // The course is picked from its list and the completion box set to 수료. The
                    // search must then match only the completed people.
                    course.SelectedIndex = course.FindStringExact("전도훈련");
                    Ctl<DimodeComboBox>(form, "comboOKNOK10").Text = "수료";
                    Run(form, typeof(교육대상자검색), "btnSearch_Click", "btnSearch");
                    NoErrors();
                    // The result pane counts 2. The person marked 미수료 is left out.
                    Assert.Equal(2, ((DimodeChurch.Forms.보기.검색결과)main._htDockingFormsNew["검색결과"]).GetSearchedPersonCount());
                }
            }
        }
    
        /// <summary>
        /// The new-year setup screen, with messages captured.
        /// </summary>
        class NewYear : DimodeChurch.Forms.연초설정.연초설정
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TheNewYearSetupOpensActivityEntryForTheAdminButNotForAGroupWithoutIt()
        {
            using (Main main = MainWindow())
            using (NewYear form = new NewYear())
            {
                // the main window's menu build takes the user's menu group, which the buttons check
                typeof(MDIForm).GetMethod("ConstructMenu", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null);
                // Cleared so messages from the menu build are not counted.
                Messages.Clear();
                form.Show();
                // For the admin, btnSetup2 opens 활동입력 and records no message.
                Run(form, typeof(DimodeChurch.Forms.연초설정.연초설정), "btnSetup2_Click", "btnSetup2");
                Assert.Empty(Messages);
                // Single requires exactly one open 활동입력. It is closed before the second try.
                Form opened = System.Linq.Enumerable.Single(System.Linq.Enumerable.OfType<활동입력>(Application.OpenForms));
                opened.Close();
                // The login's GROUPNO is kept and replaced with a group number other than the
                // admin's. finally puts it back, so later tests keep the admin's rights.
                string group = IxveNix.Win.Constants.Login.GROUPNO;
                IxveNix.Win.Constants.Login.GROUPNO = "987654";
                try { Run(form, typeof(DimodeChurch.Forms.연초설정.연초설정), "btnSetup2_Click", "btnSetup2"); }
                finally { IxveNix.Win.Constants.Login.GROUPNO = group; }
                // For that group the same button shows only the no-permission message.
                Assert.Equal(new[] { "권한이 없습니다. 관리자에게 문의하세요." }, Messages.ToArray());
            }
        }

        class Prayer : DimodeChurch.Forms.기도.기도검색
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TwoPrayerTitlesAreRecordedAndFoundButOneWithoutATitleIsRefused()
        {
            // Two people in district 1교구. The search checks that RANGE is listed with each prayer.
            Exec("DELETE FROM P WHERE ID IN (97061, 97062); INSERT INTO P (ID, NAME, STATE, [RANGE]) VALUES (97061, N'기도가', N'교인', N'1교구'); INSERT INTO P (ID, NAME, STATE, [RANGE]) VALUES (97062, N'기도나', N'교인', N'1교구')");
            Exec("DELETE FROM CELLPRAY WHERE ID IN (97061, 97062)");
            string year = DimodeDate.GetServerYear();
            using (Main main = MainWindow())
            using (Prayer form = new Prayer())
            {
                form.Show(main);
                // The second entry has no title and is refused. The third gives the same person a
                // title, so two prayers are recorded in total.
                foreach (var m in new[] { new { Id = "97061", Name = "기도가", Title = "건강" }, new { Id = "97062", Name = "기도나", Title = "" }, new { Id = "97062", Name = "기도나", Title = "취업" } })
                {
                    Ctl<DimodeTextBox>(form, "txtID").Text = m.Id;
                    Ctl<DimodeTextBox>(form, "txtName").Text = m.Name;
                    Ctl<DimodeRichTextBox>(form, "memoPrayingTitle").Text = m.Title;
                    // The first prayer kind is picked for every entry.
                    Ctl<DimodeComboBox>(form, "comboPrayPart").SelectedIndex = 0;
                    Run(form, typeof(DimodeChurch.Forms.기도.기도검색), "btnNew_Click", "btnNew");
                }
                Assert.Equal(new[] { "기도제목을 써주세요." }, Messages.ToArray());
                // The search covers the whole server year, so today's entries fall inside it.
                Ctl<DimodeDateTimePicker>(form, "timeMeetingDayStart").Value = year + "-01-01";
                Ctl<DimodeDateTimePicker>(form, "timeMeetingDayEnd").Value = year + "-12-31";
                Run(form, typeof(DimodeChurch.Forms.기도.기도검색), "btnSearch_Click", "btnSearch");
                NoErrors();
                DataTable found = (DataTable)Ctl<DimodeDataGridView>(form, "DvHistoryPray").DataSource;
                // Both prayers are found with their person's district.
                Assert.Equal(2, found.Select("ID IN (97061, 97062) AND RANGE = '1교구'").Length);
            }
            Assert.Equal(2, Count("SELECT COUNT(*) FROM CELLPRAY WHERE ID IN (97061, 97062) AND DELETE_FLAG = 'S'"));
            Exec("DELETE FROM CELLPRAY WHERE ID IN (97061, 97062)"); // the day's prayers of the user are other screens' lists too
        }

        class ServiceCopy : 섬김등록
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.OK; }
        }

        [Fact]
        public void AServiceGroupsTwoMembersAreEnteredIntoTheChosenActivityButNotBeforeOneIsChosen()
        {
            // Each test's service group is recreated for this server year, and its old members are
            // removed first.
            string year = DimodeDate.GetServerYear();
            Exec("DELETE FROM SERVICE_NAME WHERE ID IN (97071, 97072); DELETE FROM SERVICE_DEF WHERE NAME = N'성가섬김'");
            Exec("INSERT INTO SERVICE_DEF (NAME, PID, ISSECRET, DEPTH, HASCHILD, useattspecial, attyear, attclose) VALUES (N'성가섬김', 0, 1, 1, 0, 1, @Y, 0)", new SqlParameter("@Y", year));
            // The group's U is read back with MAX and kept as a string, the type _defid takes.
            string defid = Count("SELECT MAX(U) FROM SERVICE_DEF WHERE NAME = N'성가섬김'").ToString();
            Exec("DELETE FROM P WHERE ID IN (97071, 97072); INSERT INTO P (ID, NAME, STATE) VALUES (97071, N'성가가', N'교인'); INSERT INTO P (ID, NAME, STATE) VALUES (97072, N'성가나', N'교인')");
            // Both people join the group with suryogbn 1.
            Exec("INSERT INTO SERVICE_NAME (ID, NAME, DEFID, PID, suryogbn) VALUES (97071, N'성가가', @D, 0, 1), (97072, N'성가나', @D, 0, 1)", new SqlParameter("@D", Convert.ToInt32(defid)));
            // The target activity group 970071, 성가대, for this year.
            Exec("DELETE FROM GROUP1 WHERE ID = 970071; INSERT INTO GROUP1 (ID, [YEAR], SECTION1, DEPTH, HASCHILD) VALUES (970071, @Y, N'성가대', 1, 0)", new SqlParameter("@Y", Convert.ToInt32(year)));
            Exec("DELETE FROM REALG WHERE ID IN (97071, 97072)");
            // _attYear and _defid are set in the initializer before Show, so the screen loads with
            // the group and year already given.
            using (ServiceCopy form = new ServiceCopy { _attYear = year, _defid = defid })
            {
                form.Show();
                // btnAdd before a target group is picked is refused with one message.
                Run(form, typeof(섬김등록), "btnAdd_Click", "btnAdd");
                Assert.Equal(new[] { "섬김등록 명칭을 선택해 주세요." }, Messages.ToArray());
                Messages.Clear();
                DimodeListBox groups = Ctl<DimodeListBox>(form, "listCGName");
                groups.SelectedIndex = groups.FindStringExact("성가대");
                Run(form, typeof(섬김등록), "btnAdd_Click", "btnAdd");
                NoErrors();
                // The last message counts the group's 2 members as registered.
                Assert.Equal("2건 등록을 완료하였습니다.", Messages[Messages.Count - 1]);
            }
            // Both get REALG rows for group 970071 and this year, with SRVNAME 봉사자.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM REALG WHERE ID IN (97071, 97072) AND GID = '970071' AND CGNAME1 = N'성가대' AND SRVNAME = N'봉사자' AND [YEAR] = @Y",
                new SqlParameter("@Y", year)));
        }

        class Relief : DimodeChurch.Forms.구제장학.구제장학관리
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TwoReliefRecordsAreEnteredAndTotalledButOneWithoutContentIsRefused()
        {
            Exec("DELETE FROM P WHERE ID IN (97081, 97082); INSERT INTO P (ID, NAME, STATE) VALUES (97081, N'구제가', N'교인'); INSERT INTO P (ID, NAME, STATE) VALUES (97082, N'구제나', N'교인')");
            // Every RELIEF row is deleted, so the search total below counts only this test's
            // entries.
            Exec("DELETE FROM RELIEF");
            string year = DimodeDate.GetServerYear();
            using (Main main = MainWindow())
            using (Relief form = new Relief())
            {
                form.Show(main);
                // Amounts are typed with thousands separators. The second entry has no content and
                // is refused. The saved total is 10,000 + 20,000 = 30,000.
                foreach (var m in new[] { new { Id = "97081", Name = "구제가", Memo = "병원비", Money = "10,000" }, new { Id = "97082", Name = "구제나", Memo = "", Money = "1" }, new { Id = "97082", Name = "구제나", Memo = "장학금", Money = "20,000" } })
                {
                    Ctl<DimodeTextBox>(form, "txtID").Text = m.Id;
                    Ctl<DimodeTextBox>(form, "txtName").Text = m.Name;
                    Ctl<DimodeTextBox>(form, "txtMoney").Text = m.Money;
                    Ctl<DimodeRichTextBox>(form, "memoPrayingTitle").Text = m.Memo;
                    // The second kind (index 1) is picked for every entry.
                    Ctl<DimodeComboBox>(form, "comboPrayPart").SelectedIndex = 1;
                    Run(form, typeof(DimodeChurch.Forms.구제장학.구제장학관리), "btnNew_Click", "btnNew");
                }
                Assert.Equal(new[] { "내용을 써주세요." }, Messages.ToArray());
                Ctl<DimodeDateTimePicker>(form, "timeMeetingDayStart").Value = year + "-01-01";
                Ctl<DimodeDateTimePicker>(form, "timeMeetingDayEnd").Value = year + "-12-31";
                Run(form, typeof(DimodeChurch.Forms.구제장학.구제장학관리), "btnSearch_Click", "btnSearch");
                NoErrors();
                // The status label is a private field, read by reflection. It reports the count
                // and the sum of the year's records.
                Assert.Equal("2건 30,000원을 검색하였습니다.", ((ToolStripStatusLabel)typeof(DimodeChurch.Forms.구제장학.구제장학관리).GetField("toolStripStatusLabel1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text);
            }
        }

        class ServiceRights : 섬김그룹권한설정
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TwoMembersGetRightsOnAServiceGroupButNotTwice()
        {
            // Rights rows for the two people, then the group from earlier runs, are removed before
            // the group is recreated.
            Exec("DELETE FROM SERVICE_RIGHT WHERE ID IN (97091, 97092); DELETE FROM SERVICE_DEF WHERE NAME = N'권한섬김'");
            Exec("INSERT INTO SERVICE_DEF (NAME, PID, ISSECRET, DEPTH, HASCHILD, useattspecial, attyear, attclose) VALUES (N'권한섬김', 0, 1, 1, 0, 1, @Y, 0)", new SqlParameter("@Y", DimodeDate.GetServerYear()));
            Exec("DELETE FROM P WHERE ID IN (97091, 97092); INSERT INTO P (ID, NAME, STATE) VALUES (97091, N'권한가', N'교인'); INSERT INTO P (ID, NAME, STATE) VALUES (97092, N'권한나', N'교인')");
            using (Main main = MainWindow())
            using (ServiceRights form = new ServiceRights())
            {
                form.Show(main);
                DimodeComboBox groups = Ctl<DimodeComboBox>(form, "comboMultiSeekDef");
                groups.SelectedIndex = groups.FindStringExact("권한섬김");
                // chkR1 ticked means every right added below is saved with R1 = 1.
                Ctl<DimodeCheckBox>(form, "chkR1").Checked = true;
                // The third entry repeats 97091 and is refused as a duplicate, so two people get
                // the right.
                foreach (var m in new[] { new { Id = "97091", Name = "권한가" }, new { Id = "97092", Name = "권한나" }, new { Id = "97091", Name = "권한가" } })
                {
                    Ctl<DimodeTextBox>(form, "txtNAME").Text = m.Name;
                    Ctl<DimodeTextBox>(form, "txtID").Text = m.Id;
                    Run(form, typeof(섬김그룹권한설정), "btnVisitNew_Click", "btnVisitNew");
                }
                Assert.Equal(new[] { "중복된 사람은 추가될 수 없습니다." }, Messages.ToArray());
                // The grid shows R1 as 'O' for both people.
                Assert.Equal(2, ((DataTable)Ctl<DimodeDataGridView>(form, "DvMultiSeekRight").DataSource).Select("R1GBN = 'O'").Length);
            }
            Assert.Equal(2, Count("SELECT COUNT(*) FROM SERVICE_RIGHT WHERE ID IN (97091, 97092) AND R1 = 1"));
        }

        class CellNames : DimodeChurch.Forms.구역관리.공동체관리명칭설정
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TwoMeetingDaysAreNamedInOrderButOneWithoutAnOrderIsRefused()
        {
            // Removes earlier 모임요일 items (category WEEKMEET).
            Exec("DELETE FROM DefMannaCategoryItem WHERE CategoryName = 'WEEKMEET'");
            using (CellNames form = new CellNames())
            {
                form.Show();
                // Cleared after Show, so only the entries below are checked.
                Messages.Clear();
                DataGridView kinds = Ctl<DataGridView>(form, "DvDefCategory");
                kinds.CurrentCell = kinds.Rows[1].Cells["DESCRIPTION"]; // 모임요일
                // The second item has an empty order and is refused. The other two are saved in
                // order 1 and 2.
                foreach (var item in new[] { new { Name = "수요일", Ord = "1" }, new { Name = "목요일", Ord = "" }, new { Name = "금요일", Ord = "2" } })
                {
                    Ctl<DimodeTextBox>(form, "txtLv1Name").Text = item.Name;
                    Ctl<DimodeTextBox>(form, "txtLv1Ord").Text = item.Ord;
                    Run(form, typeof(DimodeChurch.Forms.구역관리.공동체관리명칭설정), "btnLv1New_Click", "btnLv1New");
                }
                NoErrors();
                Assert.Equal(new[] { "순서가 숫자가아니거나 비어있으니 확인바랍니다." }, Messages.ToArray());
                Assert.Equal("3", Ctl<DimodeTextBox>(form, "txtLv1Ord").Text); // the next order
            }
            // Both saved items are marked in use ('*').
            Assert.Equal(2, Count("SELECT COUNT(*) FROM DefMannaCategoryItem WHERE CategoryName = 'WEEKMEET' AND CategoryItem IN (N'수요일', N'금요일') AND [USE] = '*'"));
        }
            /// <summary>
            /// The cell service status screen, with messages captured.
            /// </summary>
            class CellWorship : DimodeChurch.Forms.구역관리.구역예배현황
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TheCellServiceStatusCountsEachCellsBestMeetingOfTheMonth()
        {
            int year = Convert.ToInt32(DimodeDate.GetServerYear());
            // District 970101 with two cells, 970102 and 970103. SEC1 links each cell to the
            // district.
            Exec("DELETE FROM GROUP1 WHERE ID BETWEEN 970101 AND 970103; INSERT INTO GROUP1 (ID, [YEAR], SECTION1, SECTION2, DEPTH, HASCHILD, SEC1) VALUES (970101, @Y, N'구교구', '', 1, 1, 970101), (970102, @Y, N'구교구', N'가구역', 2, 0, 970101), (970103, @Y, N'구교구', N'나구역', 2, 0, 970101)",
                new SqlParameter("@Y", year));
            // 가구역 met twice in March (5 and 7 present). 나구역 met once, in April (9).
            Exec("DELETE FROM WEEKLYCELL WHERE [RANGE] = N'구교구'; INSERT INTO WEEKLYCELL ([RANGE], RANGE1, MEETINGDAY, ATTCOUNT) VALUES (N'구교구', N'가구역', @D1, 5), (N'구교구', N'가구역', @D2, 7), (N'구교구', N'나구역', @D3, 9)",
                new SqlParameter("@D1", year + "-03-04"), new SqlParameter("@D2", year + "-03-11"), new SqlParameter("@D3", year + "-04-01"));
            using (CellWorship form = new CellWorship())
            {
                form.Show();
                Ctl<DimodeComboBox>(form, "cboYear").SelectedItem = year;
                // Changing the month fills the grid by itself; no button is pressed.
                Ctl<DimodeComboBox>(form, "cboMonth").SelectedIndex = 2; // March: 나구역 met only in April
                NoErrors();
                DataRow row = ((DataTable)Ctl<DimodeDataGridView>(form, "DvLevel1").DataSource).Select("section = '구교구'")[0];
                // In March: 2 cells (rangeCount), 1 cell met (rAttCount), attendance 7 (the better
                // of 가구역's 5 and 7, not their sum 12), and 1 of 2 cells gives "50%".
                Assert.Equal(new object[] { 2, 1, 7, "50%" }, new object[] { Convert.ToInt32(row["rangeCount"]), Convert.ToInt32(row["rAttCount"]), Convert.ToInt32(row["attCount"]), row["attper"] });
            }
        }
            /// <summary>
            /// The service group check screen. Its ConfirmMessage answers OK.
            /// </summary>
            class ServiceCheck : 섬김그룹체크
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.OK; }
        }

        [Fact]
        public void TwoMembersOfAServiceGroupAreCheckedPresentButNotBeforeAGroupIsChosen()
        {
            Exec("DELETE FROM SERVICE_NAME WHERE ID IN (97111, 97112); DELETE FROM SERVICE_DEF WHERE NAME = N'출석섬김'");
            Exec("INSERT INTO SERVICE_DEF (NAME, PID, ISSECRET, DEPTH, HASCHILD, useattspecial, attyear, attclose) VALUES (N'출석섬김', 0, 1, 1, 0, 1, @Y, 0)", new SqlParameter("@Y", DimodeDate.GetServerYear()));
            // The new group's U, used as DEFID for its members and attendance.
            int defid = Count("SELECT MAX(U) FROM SERVICE_DEF WHERE NAME = N'출석섬김'");
            Exec("DELETE FROM P WHERE ID IN (97111, 97112); INSERT INTO P (ID, NAME, STATE) VALUES (97111, N'출석가', N'교인'); INSERT INTO P (ID, NAME, STATE) VALUES (97112, N'출석나', N'교인')");
            Exec("INSERT INTO SERVICE_NAME (ID, NAME, DEFID, PID, suryogbn) VALUES (97111, N'출석가', @D, 0, 1), (97112, N'출석나', @D, 0, 1)", new SqlParameter("@D", defid));
            using (Main main = MainWindow())
            using (ServiceCheck form = new ServiceCheck())
            {
                form.Show(main);
                // Saving before a group is picked is refused with one message.
                Run(form, typeof(섬김그룹체크), "btnSaveAndClose_Click", "btnSaveAndClose");
                Assert.Equal(new[] { "검색 그룹 항목을 선택해주세요." }, Messages.ToArray());
                Messages.Clear();
                DimodeComboBox groups = Ctl<DimodeComboBox>(form, "comboMultiSeekDef");
                groups.SelectedIndex = groups.FindStringExact("출석섬김");
                // The name search option is chosen before searching the group's members.
                Ctl<DimodeRadioButton>(form, "radioName").Checked = true;
                Run(form, typeof(섬김그룹체크), "btnSearch_Click", "btnSearch");
                // The members grid. Below, a click on its check column header ticks every row.
                DataGridView grid = Ctl<DataGridView>(form, "DvMultiSeekName");
                // a click on the check column's header ticks every member
                typeof(섬김그룹체크).GetMethod("DvMultiSeekName_ColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { grid,
                    new DataGridViewCellMouseEventArgs(grid.Columns["CheckBoxAttSpec"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                // The save writes one attendance row per ticked member, and the screen reads the
                // count back into txtAtt.
                Run(form, typeof(섬김그룹체크), "btnSaveAndClose_Click", "btnSaveAndClose");
                NoErrors();
                Assert.Equal("2", Ctl<DimodeTextBox>(form, "txtAtt").Text); // read back through ftnGetAttService
            }
            // Both rows have ATTENDANCE 1 and GUBUN '1' under the group's DEFID.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM ATT_SERVICE WHERE ID IN (97111, 97112) AND DEFID = @D AND ATTENDANCE = 1 AND GUBUN = '1'", new SqlParameter("@D", defid)));
        }
            class ServiceStats : 섬김그룹통계
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void AServiceGroupsAttendanceIsTotalledPerMemberOverTheYearButNotBeforeAGroupIsChosen()
        {
            string year = DimodeDate.GetServerYear();
            Exec("DELETE FROM SERVICE_NAME WHERE ID IN (97121, 97122); DELETE FROM SERVICE_DEF WHERE NAME = N'통계섬김'");
            Exec("INSERT INTO SERVICE_DEF (NAME, PID, ISSECRET, DEPTH, HASCHILD, useattspecial, attyear, attclose) VALUES (N'통계섬김', 0, 1, 1, 0, 1, @Y, 0)", new SqlParameter("@Y", year));
            // The group's U, as DEFID for its members and their attendance.
            int defid = Count("SELECT MAX(U) FROM SERVICE_DEF WHERE NAME = N'통계섬김'");
            Exec("DELETE FROM P WHERE ID IN (97121, 97122); INSERT INTO P (ID, NAME, STATE) VALUES (97121, N'통계가', N'교인'); INSERT INTO P (ID, NAME, STATE) VALUES (97122, N'통계나', N'교인')");
            Exec("INSERT INTO SERVICE_NAME (ID, NAME, DEFID, PID, suryogbn) VALUES (97121, N'통계가', @D, 0, 1), (97122, N'통계나', @D, 0, 1)", new SqlParameter("@D", defid));
            // Two dates in February: 97121 was present on both, and 97122 only on the first
            // (ATTENDANCE 0 on the second).
            Exec("DELETE FROM ATT_SERVICE WHERE ID IN (97121, 97122); INSERT INTO ATT_SERVICE (ID, IODATE, DEFID, ATTENDANCE, ETC, GUBUN) VALUES (97121, @D1, @D, 1, '', '1'), (97121, @D2, @D, 1, '', '1'), (97122, @D1, @D, 1, '', '1'), (97122, @D2, @D, 0, '', '1')",
                new SqlParameter("@D", defid), new SqlParameter("@D1", year + "-02-01"), new SqlParameter("@D2", year + "-02-08"));
            using (Main main = MainWindow())
            using (ServiceStats form = new ServiceStats())
            {
                form.Show(main);
                // Searching before a group is picked is refused with one message.
                Run(form, typeof(섬김그룹통계), "btnSearch_Click", "btnSearch");
                Assert.Equal(new[] { "검색 그룹 항목을 선택해주세요." }, Messages.ToArray());
                Messages.Clear();
                DimodeComboBox groups = Ctl<DimodeComboBox>(form, "comboMultiSeekDef");
                groups.SelectedIndex = groups.FindStringExact("통계섬김");
                Ctl<DimodeComboBox>(form, "cboYear").SelectedItem = Convert.ToInt32(year);
                Ctl<DimodeComboBox>(form, "cboMonth").SelectedIndex = 18; // 연간
                Run(form, typeof(섬김그룹통계), "btnSearch_Click", "btnSearch");
                NoErrors();
                DataTable found = (DataTable)Ctl<DataGridView>(form, "DvMultiSeekName").DataSource;
                // Year totals count only present days: 2 for 97121 and 1 for 97122.
                Assert.Equal(new[] { 2, 1 }, new[] { Convert.ToInt32(found.Select("ID = 97121")[0]["ATTTOTAL"]), Convert.ToInt32(found.Select("ID = 97122")[0]["ATTTOTAL"]) });
            }
        }
            class CandidateNames : DimodeChurch.Forms.항존직후보검색.항존직후보대상자명칭정의
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TwoCandidateNamesAreDefinedForTheYearButOneWithoutAnOfficeIsRefused()
        {
            // Removes both candidate names from earlier runs.
            Exec("DELETE FROM Hangjonjikdef WHERE NAME IN (N'장로후보', N'권사후보')");
            using (CandidateNames form = new CandidateNames())
            {
                form.Show();
                // The second entry has no office and is refused. The third defines the same name
                // with an office, so two names are saved.
                foreach (var c in new[] { new { Name = "장로후보", Office = "장로" }, new { Name = "권사후보", Office = "" }, new { Name = "권사후보", Office = "권사" } })
                {
                    Ctl<DimodeTextBox>(form, "txtLv1Name").Text = c.Name;
                    Ctl<DimodeComboBox>(form, "cboCvname").Text = c.Office;
                    Run(form, typeof(DimodeChurch.Forms.항존직후보검색.항존직후보대상자명칭정의), "btnLv1New_Click", "btnLv1New");
                }
                NoErrors();
                Assert.Equal(new[] { "직분 명칭은 반드시 입력하셔야 합니다." }, Messages.ToArray());
                Assert.Equal(2, ((DataTable)Ctl<DataGridView>(form, "DvLevel1").DataSource).Select("NAME IN ('장로후보', '권사후보')").Length);
            }
            // Both names are saved for this server year with saveyn 1.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM Hangjonjikdef WHERE NAME IN (N'장로후보', N'권사후보') AND HYEAR = @Y AND saveyn = 1", new SqlParameter("@Y", DimodeDate.GetServerYear())));
        }
            class SessionPick : DimodeChurch.Forms.항존직후보검색.당회추천
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.OK; }
        }

        [Fact]
        public void TheSessionRecommendsTheTwoMembersWithEnoughCoursesButNotBeforeASearch()
        {
            Exec("DELETE FROM P WHERE ID IN (97131, 97132, 97133)");
            // Three deacons born in 1955. Their course counts (e_essential, e_select) are 2/1, 1/1
            // and 1/0.
            Exec("INSERT INTO P (ID, NAME, STATE, CVNAME, CVDAY, BIRTH, e_essential, e_select) VALUES (97131, N'추천가', N'교인', N'집사', '2000-01-01', '1955-03-03', 2, 1), (97132, N'추천나', N'교인', N'집사', '2001-01-01', '1955-04-04', 1, 1), (97133, N'추천다', N'교인', N'집사', '2001-01-01', '1955-05-05', 1, 0)");
            Exec("DELETE FROM Hangjonjik_target WHERE HangjonjikU = '970131'");
            // _year, _hangjonjikU and the birth bounds are set before Show, as the opening screen
            // would pass them. The bounds cover 1955.
            using (Main main = MainWindow())
            using (SessionPick form = new SessionPick { _year = DimodeDate.GetServerYear(), _hangjonjikU = "970131", _birth1 = "1955-01-01", _birth2 = "1955-12-31" })
            {
                form.Show(main);
                // With chkEtcBongSa ticked, btnRange before any search is refused with one
                // message. The box is then unticked before the real search.
                Ctl<DimodeCheckBox>(form, "chkEtcBongSa").Checked = true;
                Run(form, typeof(DimodeChurch.Forms.항존직후보검색.당회추천), "btnRange_Click", "btnRange");
                Assert.Equal(new[] { "검색을 하신 후에 사용해 주세요." }, Messages.ToArray());
                Messages.Clear();
                Ctl<DimodeCheckBox>(form, "chkEtcBongSa").Checked = false;
                Run(form, typeof(DimodeChurch.Forms.항존직후보검색.당회추천), "btnSearch_Click", "btnSearch");
                DataGridView grid = Ctl<DataGridView>(form, "DvLevel1");
                // Every listed row is ticked. The confirm then counts 2, so the third deacon, with
                // e_select 0, was not listed.
                foreach (DataGridViewRow row in grid.Rows) row.Cells["Selected"].Value = true;
                Run(form, typeof(DimodeChurch.Forms.항존직후보검색.당회추천), "btnRange_Click", "btnRange");
                NoErrors();
                Assert.Equal(new[] { "선택한 2명에 대하여 추천을 하시겠습니까?", "당회 추천을 완료하였습니다." }, Messages.ToArray());
            }
            // Both are written under list 970131 with T_GBN 당회추천.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM Hangjonjik_target WHERE HangjonjikU = '970131' AND T_GBN = N'당회추천' AND ID IN (97131, 97132)"));
        }
            class ConditionalPick : DimodeChurch.Forms.항존직후보검색.조건부추천
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.OK; }
        }

        [Fact]
        public void AConditionalRecommendationAddsOnlyTheMemberNotAlreadyListed()
        {
            Exec("DELETE FROM P WHERE ID IN (97141, 97142, 97143)");
            // Course scores per district: 1/1, 2/0, and NULL/1. The third has no basic score.
            Exec("INSERT INTO P (ID, NAME, STATE, CVNAME, CVDAY, e_essential_range, e_select_range) VALUES (97141, N'조건가', N'교인', N'집사', '2000-01-01', 1, 1), (97142, N'조건나', N'교인', N'집사', '2001-01-01', 2, 0), (97143, N'조건다', N'교인', N'집사', '2001-01-01', NULL, 1)");
            // 97141 is already on list 970141 from the education search, so the recommendation
            // must skip them.
            Exec("DELETE FROM Hangjonjik_target WHERE HangjonjikU = '970141'; INSERT INTO Hangjonjik_target (HangjonjikU, T_GBN, ID, NAME) VALUES ('970141', N'교육', 97141, N'조건가')");
            using (Main main = MainWindow())
            using (ConditionalPick form = new ConditionalPick { _year = DimodeDate.GetServerYear(), _hangjonjikU = "970141" })
            {
                form.Show(main);
                Run(form, typeof(DimodeChurch.Forms.항존직후보검색.조건부추천), "btnSearch_Click", "btnSearch");
                DataGridView grid = Ctl<DataGridView>(form, "DvLevel1");
                Assert.Equal(2, grid.Rows.Count); // 조건다 has no basic courses scored
                foreach (DataGridViewRow row in grid.Rows) row.Cells["Selected"].Value = true;
                Run(form, typeof(DimodeChurch.Forms.항존직후보검색.조건부추천), "btnRange_Click", "btnRange");
                NoErrors();
                // The confirm counts 1 already listed and 1 to add. Only that one is then
                // recommended.
                Assert.Equal(new[] { "이미 명단에 포함된 1명을 제외한 1명을 추천하시겠습니까?", "조건부추천을 완료하였습니다." }, Messages.ToArray());
            }
            Assert.Equal(2, Count("SELECT COUNT(*) FROM Hangjonjik_target WHERE HangjonjikU = '970141' AND ID IN (97141, 97142)"));
            // The new row carries 97142's e_essential_range of 2 as E_SCORE_RANGE.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Hangjonjik_target WHERE HangjonjikU = '970141' AND ID = 97142 AND T_GBN = N'조건부추천' AND E_SCORE_RANGE = 2"));
        }
            class Award : DimodeChurch.Forms.시상.시상등록
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TwoAwardsAreRecordedForTheDayButOneWithoutContentIsRefused()
        {
            Exec("DELETE FROM P WHERE ID IN (97151, 97152); INSERT INTO P (ID, NAME, STATE) VALUES (97151, N'시상가', N'교인'); INSERT INTO P (ID, NAME, STATE) VALUES (97152, N'시상나', N'교인')");
            // Every AWARDPRIZE row is deleted, so the grid holds only this test's awards.
            Exec("DELETE FROM AWARDPRIZE");
            using (Main main = MainWindow())
            using (Award form = new Award())
            {
                form.Show(main);
                // The second entry has no content and is refused. The third gives the same person
                // one, so two awards are recorded.
                foreach (var m in new[] { new { Id = "97151", Name = "시상가", Memo = "개근상" }, new { Id = "97152", Name = "시상나", Memo = "" }, new { Id = "97152", Name = "시상나", Memo = "봉사상" } })
                {
                    Ctl<DimodeTextBox>(form, "txtName").Text = m.Name;
                    Ctl<DimodeTextBox>(form, "txtID").Text = m.Id;
                    Ctl<DimodeRichTextBox>(form, "memoPrayingTitle").Text = m.Memo;
                    Run(form, typeof(DimodeChurch.Forms.시상.시상등록), "btnNew_Click", "btnNew");
                }
                NoErrors();
                Assert.Equal(new[] { "내용을 써주세요." }, Messages.ToArray());
                Assert.Equal(2, ((DataTable)Ctl<DataGridView>(form, "DvHistoryPray").DataSource).Select("ID IN (97151, 97152)").Length);
            }
            // Both are saved on today's server date, with GUBUN 'CS' and DELETE_FLAG 'S'.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM AWARDPRIZE WHERE ID IN (97151, 97152) AND GUBUN = 'CS' AND MeetingDay = @D AND DELETE_FLAG = 'S'", new SqlParameter("@D", DimodeDate.GetServerYearMonthDay10())));
        }
            class CandidateCourses : DimodeChurch.Forms.항존직후보검색.항존직후보교육과정1
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TwoStepsOfACourseCountForTheCandidatesButOneWithoutItsSubjectIsRefused()
        {
            // Course 9300000 with steps 1단계 (9300100) and 2단계 (9300200).
            Exec("DELETE FROM EDUCATION WHERE NAME = N'리더훈련'; INSERT INTO EDUCATION (EDUCODE, NAME, NAME1, NAME2, DEPTH, HASCHILD) VALUES ('9300000', N'리더훈련', '', '', 1, 1), ('9300100', N'리더훈련', N'1단계', '', 2, 0), ('9300200', N'리더훈련', N'2단계', '', 2, 0)");
            Exec("DELETE FROM Hangjonjik_EDUCATION WHERE name = N'리더훈련'");
            using (CandidateCourses form = new CandidateCourses())
            {
                form.Show();
                DimodeListBox courses = Ctl<DimodeListBox>(form, "listEDName"), steps = Ctl<DimodeListBox>(form, "listEDName1");
                courses.SelectedIndex = courses.FindStringExact("리더훈련");
                // The second entry has no 과목구분2 and is refused. The third supplies it for the same
                // step.
                foreach (var c in new[] { new { Step = "1단계", Gbn = "기본", Gbn1 = "말씀생활" }, new { Step = "2단계", Gbn = "선택", Gbn1 = "" }, new { Step = "2단계", Gbn = "선택", Gbn1 = "교사교육원" } })
                {
                    steps.SelectedIndex = steps.FindStringExact(c.Step);
                    Ctl<DimodeTextBox>(form, "txtGbn").Text = c.Gbn;
                    Ctl<DimodeTextBox>(form, "txtGbn1").Text = c.Gbn1;
                    Run(form, typeof(DimodeChurch.Forms.항존직후보검색.항존직후보교육과정1), "btnLv1New_Click", "btnLv1New");
                }
                NoErrors();
                Assert.Equal(new[] { "과목구분2를 입력해 주세요." }, Messages.ToArray());
            }
            // Each step is stored with its own step code and its subject fields.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Hangjonjik_EDUCATION WHERE name = N'리더훈련' AND name1 = N'1단계' AND EDUCODE = '9300100' AND GBN = N'기본'"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Hangjonjik_EDUCATION WHERE name = N'리더훈련' AND name1 = N'2단계' AND EDUCODE = '9300200' AND GBN1 = N'교사교육원'"));
        }

        [Fact]
        public void ABasicCourseCountsOnceHoweverOftenTheCountIsRunWithNo말씀생활Course()
        {
            // AND binds tighter than OR, so this removes every 기본/말씀생활 course and any row with
            // code 9310100. The only 기본 course added is in 신앙생활, so no 말씀생활 course exists.
            Exec("DELETE FROM Hangjonjik_EDUCATION WHERE GBN = N'기본' AND GBN1 = N'말씀생활' OR EDUCODE = '9310100'; INSERT INTO Hangjonjik_EDUCATION (EDUCODE, name, name1, name2, GBN, GBN1) VALUES ('9310100', N'신앙훈련', '', '', N'기본', N'신앙생활')");
            Exec("DELETE FROM P WHERE ID = 97295; INSERT INTO P (ID, NAME, STATE, e_essential) VALUES (97295, N'반복가', N'교인', 0)");
            // The person completed that one basic course.
            Exec("DELETE FROM E WHERE ID = 97295; INSERT INTO E (ID, NAME, EDNAME, ECODE, OKNOK) VALUES (97295, N'반복가', N'신앙훈련', '9310100', N'수료')");
            using (CandidateCourses form = new CandidateCourses())
            {
                form.Show();
                // The count is run twice. The asserts show the result stays 1 and does not grow to
                // 2.
                Run(form, typeof(DimodeChurch.Forms.항존직후보검색.항존직후보교육과정1), "btnCal_Click", "btnCal");
                Run(form, typeof(DimodeChurch.Forms.항존직후보검색.항존직후보교육과정1), "btnCal_Click", "btnCal");
                NoErrors();
            }
            // Count reads a single-value SELECT here: both e_essential and e_essential2 are 1.
            Assert.Equal(1, Count("SELECT e_essential FROM P WHERE ID = 97295"));
            Assert.Equal(1, Count("SELECT e_essential2 FROM P WHERE ID = 97295"));
        }
            class CellWorshipDetail : DimodeChurch.Forms.구역관리.구역예배현황상세리스트
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TheCellServiceDetailListsWhoAttendedEachCellInTheMonth()
        {
            int year = Convert.ToInt32(DimodeDate.GetServerYear());
            // District 970171 and its cell 970172 for this year, with SECTION set to each one's
            // own name.
            Exec("DELETE FROM GROUP1 WHERE ID IN (970171, 970172); INSERT INTO GROUP1 (ID, [YEAR], SECTION1, SECTION2, SECTION, DEPTH, HASCHILD, SEC1) VALUES (970171, @Y, N'상교구', '', N'상교구', 1, 1, 970171), (970172, @Y, N'상교구', N'상구역', N'상구역', 2, 0, 970171)", new SqlParameter("@Y", year));
            // Three people in 상구역: one man and two women.
            Exec("DELETE FROM P WHERE ID IN (97171, 97172, 97173); INSERT INTO P (ID, NAME, STATE, SEX, RANGE1) VALUES (97171, N'상세가', N'교인', N'남', N'상구역'), (97172, N'상세나', N'교인', N'여', N'상구역'), (97173, N'상세다', N'교인', N'여', N'상구역')");
            // Week 10 falls on 8 March of this year. WETC 'W10' names the ATT_S column read for
            // it. Other March rows are cleared so no other week counts.
            Exec("DELETE FROM TBLDATE WHERE date1 LIKE @M; INSERT INTO TBLDATE ([no], [year], date1, WETC) VALUES (10, @Y, @D, 'W10')",
                new SqlParameter("@M", year + "-03-%"), new SqlParameter("@Y", year.ToString()), new SqlParameter("@D", year + "-03-08"));
            // W10 is 'O' for the man and one woman and empty for the other woman.
            Exec("DELETE FROM ATT_S WHERE ID IN (97171, 97172, 97173); INSERT INTO ATT_S (ID, NAME, [YEAR], W10) VALUES (97171, N'상세가', @Y, 'O'), (97172, N'상세나', @Y, 'O'), (97173, N'상세다', @Y, '')", new SqlParameter("@Y", year));
            // _year, _month and _range are set before Show, so the screen opens on March and 상교구.
            using (CellWorshipDetail form = new CellWorshipDetail { _year = year.ToString(), _month = "03", _range = "상교구" })
            {
                form.Show(); // opens on the month and district it is given
                NoErrors();
                DataRow row = ((DataTable)Ctl<DataGridView>(form, "DvLevel1").DataSource).Select("section = '상구역'")[0];
                // Two people attended: the two marked 'O', one man and one woman. The empty mark
                // is not counted.
                Assert.StartsWith("2 명 (남 : 1, 여 : 1)", row["CHAM"].ToString());
            }
        }
            class SarangYear : DimodeChurch.Forms.사랑방.사랑방사용년도검색
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TheMembersOfAFellowshipGroupInTheYearAreListedInTheSearchResult()
        {
            int year = Convert.ToInt32(DimodeDate.GetServerYear());
            // Top-level group 사랑일 for this year. Each person below is their own householder.
            Exec("DELETE FROM GROUP1 WHERE ID = 970181; INSERT INTO GROUP1 (ID, [YEAR], SECTION1, SECTION2, DEPTH, HASCHILD) VALUES (970181, @Y, N'사랑일', '', 1, 0)", new SqlParameter("@Y", year));
            Exec("DELETE FROM P WHERE ID IN (97181, 97182, 97183); INSERT INTO P (ID, NAME, STATE, HID) VALUES (97181, N'사랑가', N'교인', 97181), (97182, N'사랑나', N'교인', 97182), (97183, N'사랑다', N'교인', 97183)");
            // Two people in 사랑일 and one in 사랑이, so the search should find two.
            Exec("DELETE FROM G WHERE ID IN (97181, 97182, 97183); INSERT INTO G (ID, [YEAR], CGNAME1, PRGGBN) VALUES (97181, @Y, N'사랑일', '1'), (97182, @Y, N'사랑일', '1'), (97183, @Y, N'사랑이', '1')", new SqlParameter("@Y", year));
            using (Main main = SearchWindow())
            using (SarangYear form = new SarangYear())
            {
                form.Show(main);
                Ctl<DimodeComboBox>(form, "comboYear").SelectedItem = year;
                DimodeComboBox groups = Ctl<DimodeComboBox>(form, "comboRANGE");
                groups.SelectedIndex = groups.FindStringExact("사랑일");
                Run(form, typeof(DimodeChurch.Forms.사랑방.사랑방사용년도검색), "btnSearch_Click", "btnSearch");
                NoErrors();
                // The result pane lists the two members of 사랑일.
                Assert.Equal(2, ((DimodeChurch.Forms.보기.검색결과)main._htDockingFormsNew["검색결과"]).GetSearchedPersonCount());
            }
        }
            class OfficeSearch : DimodeChurch.Forms.직분자임명.직분자검색
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void OnlyTheDeaconsOfFiveYearsAreFoundAsOrdainedDeaconCandidates()
        {
            string birth = (Convert.ToInt32(DimodeDate.GetServerYear()) - 50) + "-05-01"; // inside the default age band
            Exec("DELETE FROM P WHERE ID IN (97191, 97192, 97193)");
            // Two men and one woman, all deacons, with a birth date inside the screen's default
            // age range.
            Exec("INSERT INTO P (ID, NAME, STATE, CVNAME, SEX, BIRTH) VALUES (97191, N'직분가', N'교인', N'집사', N'남', @B), (97192, N'직분나', N'교인', N'집사', N'남', @B), (97193, N'직분다', N'교인', N'집사', N'여', @B)", new SqlParameter("@B", birth));
            // Deacon appointment history: 97191 has five rows and 97192 one.
            Exec("DELETE FROM C WHERE ID IN (97191, 97192); INSERT INTO C (ID, CVNAME, CVDAY) VALUES (97191, N'집사', '2001-01-01'), (97191, N'집사', '2002-01-01'), (97191, N'집사', '2003-01-01'), (97191, N'집사', '2004-01-01'), (97191, N'집사', '2005-01-01'), (97192, N'집사', '2005-01-01')");
            using (Main main = MainWindow())
            using (OfficeSearch form = new OfficeSearch())
            {
                form.Show(main); // 안수집사 후보: men, deacons (집사) five years or more
                Run(form, typeof(DimodeChurch.Forms.직분자임명.직분자검색), "btnSearch_Click", "btnSearch");
                NoErrors();
                List<string> found = new List<string>(); // each with the years of deacon appointment
                // Only rows whose first cell starts with "971" (this test's IDs) are kept, each
                // with cell 8, which lists the appointment years.
                foreach (DataGridViewRow r in Ctl<DataGridView>(form, "DvGroupDef").Rows) if (r.Cells[0].Value.ToString().StartsWith("971")) found.Add(r.Cells[0].Value + " " + r.Cells[8].Value);
                // Only 97191 is found, with all five years. 97192 has one appointment, and 97193
                // is a woman.
                Assert.Equal(new[] { "97191 총5번(2001,2002,2003,2004,2005)" }, found.ToArray());
            }
        }

        class AwardSearch : DimodeChurch.Forms.시상.시상검색
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TheAwardsOfAPeriodAreFoundButNotThoseOutsideIt()
        {
            string year = DimodeDate.GetServerYear();
            // All awards are cleared. Three are added: two in February, one in May.
            Exec("DELETE FROM AWARDPRIZE; INSERT INTO AWARDPRIZE (ID, NAME, Pastor, GUBUN, MeetingDay, PrayingTitle, DELETE_FLAG) VALUES (97201, N'상가', N'관리자', 'CS', @D1, N'개근상', 'S'), (97202, N'상나', N'관리자', 'CS', @D2, N'봉사상', 'S'), (97203, N'상다', N'관리자', 'CS', @D3, N'전도상', 'S')",
                new SqlParameter("@D1", year + "-02-01"), new SqlParameter("@D2", year + "-02-20"), new SqlParameter("@D3", year + "-05-01"));
            using (Main main = MainWindow())
            using (AwardSearch form = new AwardSearch())
            {
                form.Show(main);
                // The range is 1–28 February, so the May award falls outside it.
                Ctl<DimodeDateTimePicker>(form, "timeMeetingDayStart").Value = year + "-02-01";
                Ctl<DimodeDateTimePicker>(form, "timeMeetingDayEnd").Value = year + "-02-28";
                Run(form, typeof(DimodeChurch.Forms.시상.시상검색), "btnSearch_Click", "btnSearch");
                NoErrors();
                Assert.Equal(2, ((DataTable)Ctl<DataGridView>(form, "DvHistoryPray").DataSource).Select("ID IN (97201, 97202)").Length);
                // The grid holds exactly the two February awards.
                Assert.Equal(2, ((DataTable)Ctl<DataGridView>(form, "DvHistoryPray").DataSource).Rows.Count);
            }
        }
            class EducationPick : DimodeChurch.Forms.항존직후보검색.교육이수검색
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.OK; }
        }

        [Fact]
        public void TheMembersWhoCompletedTheCoursesAreRecommendedAsCandidates()
        {
            Exec("DELETE FROM P WHERE ID IN (97211, 97212, 97213)");
            // All three have basic count 3. Their optional counts are 2, 3 and 1.
            Exec("INSERT INTO P (ID, NAME, STATE, CVNAME, CVDAY, e_essential, e_essential1, e_essential2, e_essential3, e_select) VALUES (97211, N'이수가', N'교인', N'집사', '2000-01-01', 3, 1, 1, 1, 2), (97212, N'이수나', N'교인', N'집사', '2001-01-01', 3, 1, 1, 1, 3), (97213, N'이수다', N'교인', N'집사', '2001-01-01', 3, 1, 1, 1, 1)");
            Exec("DELETE FROM Hangjonjik_target WHERE HangjonjikU = '970211'");
            using (Main main = MainWindow())
            using (EducationPick form = new EducationPick { _year = DimodeDate.GetServerYear(), _hangjonjikU = "970211" })
            {
                form.Show(main);
                Run(form, typeof(DimodeChurch.Forms.항존직후보검색.교육이수검색), "btnSearch_Click", "btnSearch");
                DataGridView grid = Ctl<DataGridView>(form, "DvLevel1");
                Assert.Equal(2, grid.Rows.Count); // 이수다 has one optional course of the two asked
                foreach (DataGridViewRow row in grid.Rows) row.Cells["Selected"].Value = true;
                // Saving puts the ticked rows on list 970211.
                Run(form, typeof(DimodeChurch.Forms.항존직후보검색.교육이수검색), "btnSave_Click", "btnSave");
                NoErrors();
                Assert.Equal(new[] { "선택한 2명에 대하여 추천을 하시겠습니까?", "교육이수검색 추천을 완료하였습니다." }, Messages.ToArray());
            }
            // 97211 is stored with T_GBN 교육 and its scores: E_SCORE 3 from e_essential, S_SCORE 2
            // from e_select.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Hangjonjik_target WHERE HangjonjikU = '970211' AND T_GBN = N'교육' AND ID = 97211 AND E_SCORE = 3 AND S_SCORE = 2"));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM Hangjonjik_target WHERE HangjonjikU = '970211'"));
        }
            class Cells : DimodeChurch.Forms.구역관리.공동체관리
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TwoCellsGetTheirTraitsForTheYearButNotBeforeOneIsChosen()
        {
            int year = Convert.ToInt32(DimodeDate.GetServerYear());
            // District 970221 with two cells, 970222 and 970223, for this year.
            Exec("DELETE FROM GROUP1 WHERE ID BETWEEN 970221 AND 970223; INSERT INTO GROUP1 (ID, [YEAR], SECTION1, SECTION2, DEPTH, HASCHILD, SEC1) VALUES (970221, @Y, N'공교구', '', 1, 1, 970221), (970222, @Y, N'공교구', N'공가구역', 2, 0, 970221), (970223, @Y, N'공교구', N'공나구역', 2, 0, 970221)", new SqlParameter("@Y", year));
            // Existing settings for the district are removed so the count below covers only these
            // saves.
            Exec("DELETE FROM GROUP1_MANAGER WHERE SECTION1 = N'공교구'");
            using (Main main = MainWindow())
            using (Cells form = new Cells())
            {
                form.Show(main);
                // With no department code, the save is refused with a message asking for a
                // department.
                Ctl<DimodeTextBox>(form, "txtRANGE2CODE").Text = "";
                Run(form, typeof(DimodeChurch.Forms.구역관리.공동체관리), "btnGroup1ManagerSave_Click", "btnGroup1ManagerSave");
                Assert.Contains("부서를 선택해주시기바랍니다", Messages);
                Messages.Clear();
                DimodeComboBox range = Ctl<DimodeComboBox>(form, "cboRange"), range1 = Ctl<DimodeComboBox>(form, "cboRange1");
                foreach (string cell in new[] { "공가구역", "공나구역" })
                {
                    // The district is picked again on each round, before the cell.
                    range.SelectedIndex = range.FindStringExact("공교구");
                    range1.SelectedIndex = range1.FindStringExact(cell);
                    Run(form, typeof(DimodeChurch.Forms.구역관리.공동체관리), "btnGroup1ManagerSave_Click", "btnGroup1ManagerSave");
                }
                NoErrors();
            }
            // One row per cell for this year, each holding the cell's GID and name.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM GROUP1_MANAGER WHERE SECTION1 = N'공교구' AND [YEAR] = @Y AND ((GID = 970222 AND SECTION2 = N'공가구역') OR (GID = 970223 AND SECTION2 = N'공나구역'))", new SqlParameter("@Y", year)));
        }
            class Candidates : DimodeChurch.Forms.항존직후보검색.항존직후보검색
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TheCandidatesListedUnderANameAreShownButNotBeforeANameIsChosen()
        {
            // Candidate name 목록후보 for this year.
            Exec("DELETE FROM Hangjonjikdef WHERE NAME = N'목록후보'; INSERT INTO Hangjonjikdef (NAME, HYEAR, HCVNAME, saveyn, attclose) VALUES (N'목록후보', @Y, N'장로', 1, 0)", new SqlParameter("@Y", DimodeDate.GetServerYear()));
            // Its U is read back, so the targets below can be listed under it.
            string u = Count("SELECT MAX(U) FROM Hangjonjikdef WHERE NAME = N'목록후보'").ToString();
            // Two targets under the new name. A third sits under '0' and must not be listed.
            Exec("DELETE FROM Hangjonjik_target WHERE ID IN (97231, 97232, 97233); INSERT INTO Hangjonjik_target (HangjonjikU, T_GBN, ID, NAME) VALUES (@U, N'교육', 97231, N'목록가'), (@U, N'당회추천', 97232, N'목록나'), ('0', N'교육', 97233, N'목록다')", new SqlParameter("@U", u));
            using (Main main = MainWindow())
            using (Candidates form = new Candidates())
            {
                form.Show(main);
                // Searching before a name is picked is refused with one message.
                Run(form, typeof(DimodeChurch.Forms.항존직후보검색.항존직후보검색), "btnAllSearch_Click", "btnAllSearch");
                Assert.Equal(new[] { "명칭을 선택해주세요." }, Messages.ToArray());
                Messages.Clear();
                DimodeComboBox names = Ctl<DimodeComboBox>(form, "cboCodeDef");
                names.SelectedIndex = names.FindStringExact("목록후보");
                // The 전체 option lists targets of every kind.
                Ctl<DimodeRadioButton>(form, "rdoAll").Checked = true;
                Run(form, typeof(DimodeChurch.Forms.항존직후보검색.항존직후보검색), "btnAllSearch_Click", "btnAllSearch");
                NoErrors();
                DataTable found = (DataTable)Ctl<DataGridView>(form, "DvLevel1").DataSource;
                // Both targets of the name, in this order. The target under '0' is left out.
                Assert.Equal(new[] { "97231", "97232" }, new[] { found.Rows[0]["ID"].ToString(), found.Rows[1]["ID"].ToString() });
                Assert.Equal(2, found.Rows.Count);
            }
        }
        [Fact]
        public void TheConditionalRecommendationsAreListedUnderTheirKindOnAnElectionChangeAndASearch()
        {
            Exec("DELETE FROM Hangjonjikdef WHERE NAME = N'조건후보'; INSERT INTO Hangjonjikdef (NAME, HYEAR, HCVNAME, saveyn, attclose) VALUES (N'조건후보', @Y, N'장로', 1, 0)", new SqlParameter("@Y", DimodeDate.GetServerYear()));
            string u = Count("SELECT MAX(U) FROM Hangjonjikdef WHERE NAME = N'조건후보'").ToString();
            Exec("DELETE FROM Hangjonjik_target WHERE ID IN (97235, 97236); INSERT INTO Hangjonjik_target (HangjonjikU, T_GBN, ID, NAME) VALUES (@U, N'조건부추천', 97235, N'조건가'), (@U, N'교육', 97236, N'조건나')", new SqlParameter("@U", u));
            using (Main main = MainWindow())
            using (Candidates form = new Candidates())
            {
                form.Show(main);
                // radio2 is set before the name is picked. Picking the name alone then fills the
                // grid with the 조건부추천 target only.
                Ctl<DimodeRadioButton>(form, "radio2").Checked = true;
                DimodeComboBox names = Ctl<DimodeComboBox>(form, "cboCodeDef");
                names.SelectedIndex = names.FindStringExact("조건후보");
                NoErrors();
                DataTable found = (DataTable)Ctl<DataGridView>(form, "DvLevel1").DataSource;
                Assert.Equal(1, found.Rows.Count);
                Assert.Equal("97235", found.Rows[0]["ID"].ToString());
                // An explicit search gives the same single row.
                Run(form, typeof(DimodeChurch.Forms.항존직후보검색.항존직후보검색), "btnAllSearch_Click", "btnAllSearch");
                NoErrors();
                found = (DataTable)Ctl<DataGridView>(form, "DvLevel1").DataSource;
                Assert.Equal(1, found.Rows.Count);
                Assert.Equal("97235", found.Rows[0]["ID"].ToString());
            }
        }

        [Fact]
        public void TheEducationSearchFromTheMembersShowsTheirScoresAndStylesTheGrid()
        {
            // One member with basic count 3 and optional count 2.
            Exec("DELETE FROM P WHERE ID = 97296; INSERT INTO P (ID, NAME, STATE, CVDAY, e_essential, e_select) VALUES (97296, N'점수가', N'교인', '2000-01-01', 3, 2)");
            using (Main main = MainWindow())
            using (Candidates form = new Candidates())
            {
                form.Show(main);
                // The year is set and both birth bounds emptied, so the search is not narrowed by
                // age.
                Ctl<DimodeTextBox>(form, "txtHyear").Text = DimodeDate.GetServerYear();
                Ctl<DimodeTimePicker>(form, "timeBIRTH1").timeDateValue = "";
                Ctl<DimodeTimePicker>(form, "timeBIRTH2").timeDateValue = "";
                // SearchEducationFromP is private, so it is called by reflection with no
                // arguments.
                typeof(DimodeChurch.Forms.항존직후보검색.항존직후보검색).GetMethod("SearchEducationFromP", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                NoErrors();
                DataRow found = ((DataTable)Ctl<DataGridView>(form, "DvLevel1").DataSource).Select("ID = 97296")[0];
                // SESCORE joins the two counts as "basic/optional": 3 and 2 give "3/2".
                Assert.Equal("3/2", found["SESCORE"].ToString());
                Assert.Equal("3", found["E_SCORE"].ToString());
            }
        }
            class CandidateCard : DimodeChurch.Forms.항존직후보검색.항존직후보개인상
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.OK; }
        }

        [Fact]
        public void ACandidateIsTakenOffOneListFromTheirCard()
        {
            Exec("DELETE FROM P WHERE ID = 97241; INSERT INTO P (ID, NAME, STATE, CVNAME) VALUES (97241, N'제외가', N'교인', N'집사')");
            // The same member is on two candidate lists, 970241 and 970242.
            Exec("DELETE FROM Hangjonjik_target WHERE ID = 97241; INSERT INTO Hangjonjik_target (HangjonjikU, T_GBN, ID, NAME) VALUES ('970241', N'교육', 97241, N'제외가'), ('970242', N'교육', 97241, N'제외가')");
            using (CandidateCard card = new CandidateCard())
            using (Timer t = new Timer { Interval = 300 })
            {
                // the candidate list opens the card as a dialog; its 추천제외 button is pressed once it shows
                t.Tick += (o, e) => { t.Stop(); Run(card, typeof(DimodeChurch.Forms.항존직후보검색.항존직후보개인상), "btnDel_Click", "btnDel"); };
                // The tick stops the timer before pressing 추천제외, so the button is pressed once
                // even if its confirm takes longer than the interval.
                t.Start();
                // ShowDialog blocks until the card closes, so the asserts below run after 추천제외 has
                // finished.
                card.ShowDialog("97241", "970241", "1");
            }
            NoErrors();
            Assert.Equal(new[] { "정말 추천 제외를 하시겠습니까?", "추천 제외를 하였습니다." }, Messages.ToArray());
            // Only the row of list 970241, the one the card was opened for, is removed. The other
            // list keeps the member.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Hangjonjik_target WHERE ID = 97241 AND HangjonjikU = '970242'"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Hangjonjik_target WHERE ID = 97241"));
        }
            class ServiceMenu : 섬김그룹관리메인
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TheServiceGroupMenuOpensTheGroupScreenForTheAdminButNotForAGroupWithoutIt()
        {
            using (Main main = MainWindow())
            using (ServiceMenu form = new ServiceMenu())
            {
                // the main window's menu build takes the user's menu group, which the buttons check
                typeof(MDIForm).GetMethod("ConstructMenu", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null);
                // Cleared so messages from the menu build are not counted.
                Messages.Clear();
                form.Show(main);
                // For the admin, btnSetup1 opens 섬김그룹관리 with no message.
                Run(form, typeof(섬김그룹관리메인), "btnSetup1_Click", "btnSetup1");
                Assert.Empty(Messages);
                // Single requires exactly one open group screen, which is closed before the second
                // try.
                System.Linq.Enumerable.Single(System.Linq.Enumerable.OfType<섬김그룹관리>(Application.OpenForms)).Close();
                string group = IxveNix.Win.Constants.Login.GROUPNO;
                // Another group number replaces the admin's. finally restores it, so later tests
                // keep the admin's rights.
                IxveNix.Win.Constants.Login.GROUPNO = "987654";
                try { Run(form, typeof(섬김그룹관리메인), "btnSetup1_Click", "btnSetup1"); }
                finally { IxveNix.Win.Constants.Login.GROUPNO = group; }
                // For that group the button shows only the no-permission message.
                Assert.Equal(new[] { "권한이 없습니다." }, Messages.ToArray());
            }
        }
            class ServiceMulti : 복수검색섬김저장
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.OK; }
        }

        [Fact]
        public void TwoMembersTypedByNameAreCheckedPresentInTheGroupButAnUnknownNameIsCleared()
        {
            // 1 March of this year, the attendance day passed to the screen.
            string day = DimodeDate.GetServerYear() + "-03-01";
            Exec("DELETE FROM SERVICE_NAME WHERE ID IN (97251, 97252); DELETE FROM SERVICE_DEF WHERE NAME = N'복수섬김'");
            Exec("INSERT INTO SERVICE_DEF (NAME, PID, ISSECRET, DEPTH, HASCHILD, useattspecial, attyear, attclose) VALUES (N'복수섬김', 0, 1, 1, 0, 1, @Y, 0)", new SqlParameter("@Y", DimodeDate.GetServerYear()));
            // The group's U, passed to the screen as defid and used as DEFID.
            int defid = Count("SELECT MAX(U) FROM SERVICE_DEF WHERE NAME = N'복수섬김'");
            Exec("DELETE FROM P WHERE ID IN (97251, 97252); INSERT INTO P (ID, NAME, STATE) VALUES (97251, N'복수검가', N'교인'); INSERT INTO P (ID, NAME, STATE) VALUES (97252, N'복수검나', N'교인')");
            Exec("INSERT INTO SERVICE_NAME (ID, NAME, DEFID, PID, suryogbn) VALUES (97251, N'복수검가', @D, 0, 1), (97252, N'복수검나', @D, 0, 1)", new SqlParameter("@D", defid));
            // Earlier attendance of the two people is cleared, so the count below sees only this
            // save.
            Exec("DELETE FROM ATT_SERVICE WHERE ID IN (97251, 97252)");
            // the group check screen's 복수검색섬김저장 button opens it with the chosen group and day
            using (ServiceMulti form = new ServiceMulti { defid = defid.ToString(), attDate = day })
            {
                form.Show();
                // The typing grid, one column per name.
                DataGridView grid = Ctl<DataGridView>(form, "DvSearch");
                // Parts of the two members' names, with an unknown name in the middle.
                string[] typed = { "검가", "없는이름", "검나" };
                grid.Rows.Add(); // a row to type in (under Mono the grid's new-row line takes its first edit late)
                for (int i = 0; i < typed.Length; i++)
                {
                    // Cells 1 to 3 of the first row take the three names in turn.
                    grid.CurrentCell = grid[i + 1, 0]; // a name typed into the cell is looked up when its edit ends
                    grid.BeginEdit(false);
                    grid.EditingControl.Text = typed[i];
                    grid.EndEdit();
                    // The unknown name shows 검색 내용이 없습니다 in the detail box.
                    if (i == 1) Assert.Equal("검색 내용이 없습니다.", Ctl<DimodeTextBox>(form, "txtPDetail").Text);
                }
                // Known parts are replaced with the members' full names. The unknown one is
                // cleared.
                Assert.Equal(new object[] { "복수검가", "", "복수검나" }, new[] { grid[1, 0].Value, grid[2, 0].Value, grid[3, 0].Value });
                Run(form, typeof(복수검색섬김저장), "btnSaveAndClose_Click", "btnSaveAndClose");
                NoErrors();
                // The confirm counts the 2 names found. The cleared cell is not counted.
                Assert.Equal(new[] { "검색한 2명에 대하여 출석 처리를 하시겠습니까?" }, Messages.ToArray());
            }
            // Both are saved present on the given day with GUBUN '1'.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM ATT_SERVICE WHERE ID IN (97251, 97252) AND DEFID = @D AND IODATE = @T AND ATTENDANCE = 1 AND GUBUN = '1'", new SqlParameter("@D", defid), new SqlParameter("@T", day)));
        }
            class ServiceInputStats : 섬김입력통계
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TheYearsServiceIsCountedPerDepartmentAndPerPositionWithOneColumnEachPosition()
        {
            string year = DimodeDate.GetServerYear();
            // Two people in district 입력교구: one deacon (집사) and one 권사.
            Exec("DELETE FROM P WHERE ID IN (97261, 97262); INSERT INTO P (ID, NAME, STATE, CVNAME, RANGE) VALUES (97261, N'입력가', N'교인', N'집사', N'입력교구'), (97262, N'입력나', N'교인', N'권사', N'입력교구')");
            // Both serve in 입력부 > 입력이부 this year.
            Exec("DELETE FROM REALG WHERE ID IN (97261, 97262); INSERT INTO REALG (ID, NAME, GID, CGNAME1, CGNAME2, [YEAR]) VALUES (97261, N'입력가', '970261', N'입력부', N'입력이부', @Y), (97262, N'입력나', '970261', N'입력부', N'입력이부', @Y)", new SqlParameter("@Y", year));
            using (ServiceInputStats form = new ServiceInputStats())
            {
                form.Show(); // Load runs the first report (by department) for this year
                DataTable found = (DataTable)Ctl<DataGridView>(form, "DvStatistic").DataSource;
                DataRow row = found.Select("cgname1 = '입력부' AND cgname2 = '입력이부'")[0];
                // One per office, and 장로 is DBNull since nobody with that office serves there. The
                // grid has a column for each office.
                Assert.Equal(new object[] { 1, 1, DBNull.Value }, new[] { Convert.ToInt32(row["집사"]), Convert.ToInt32(row["권사"]), row["장로"] });
                DataGridView reports = Ctl<DataGridView>(form, "lstReport");
                // The second report in the list groups by district.
                reports.CurrentCell = reports.Rows[1].Cells[0];
                Run(form, typeof(섬김입력통계), "btnSearch_Click", "btnSearch");
                NoErrors();
                row = ((DataTable)Ctl<DataGridView>(form, "DvStatistic").DataSource).Select("RANGE = '입력교구'")[0];
                // By district, each office again counts 1.
                Assert.Equal(new[] { 1, 1 }, new[] { Convert.ToInt32(row["집사"]), Convert.ToInt32(row["권사"]) });
            }
        }
            class YouthCopy : 청년부항목복사
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.OK; }
        }

        [Fact]
        public void TheYouthItemsOfTheYearBeforeReplaceThoseOfTheChosenYearButNotBeforeAYearIsChosen()
        {
            int year = Convert.ToInt32(DimodeDate.GetServerYear()) - 10; // a year no other screen's rows use
            // Last year has two items. The chosen year has one (97273), which the copy must
            // replace.
            Exec("DELETE FROM YOUTHCA WHERE [YEAR] IN (@Y, @P); INSERT INTO YOUTHCA (ID, NAME, [YEAR], YOUTH, CODE) VALUES (97271, N'복사가', @P, N'청년1부', '1'), (97272, N'복사나', @P, N'청년2부', '2'), (97273, N'복사다', @Y, N'청년1부', '1')",
                new SqlParameter("@Y", year.ToString()), new SqlParameter("@P", (year - 1).ToString()));
            using (YouthCopy form = new YouthCopy())
            {
                form.Show();
                DimodeComboBox years = Ctl<DimodeComboBox>(form, "cboYear");
                // With no year chosen, btnCopy does nothing and shows no message.
                years.SelectedIndex = -1;
                Run(form, typeof(청년부항목복사), "btnCopy_Click", "btnCopy");
                Assert.Empty(Messages);
                years.SelectedItem = year;
                Ctl<RadioButton>(form, "rdoProcess2").Checked = true; // 기존 항목 모두 삭제 후 새로 입력
                Run(form, typeof(청년부항목복사), "btnCopy_Click", "btnCopy");
                NoErrors();
                // The last message reports the copy as done.
                Assert.Equal("자료 처리를 완료하였습니다", Messages[Messages.Count - 1]);
            }
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, "SELECT ID, YOUTH FROM YOUTHCA WHERE [YEAR] = @Y ORDER BY ID", new[] { new SqlParameter("@Y", year.ToString()) }, CommandType.Text, "");
            // Only last year's two items remain in the chosen year, in ID order. The row for 97273
            // is gone.
            Assert.Equal(new[] { "97271 청년1부", "97272 청년2부" }, new[] { ds.Tables[0].Rows[0]["ID"] + " " + ds.Tables[0].Rows[0]["YOUTH"], ds.Tables[0].Rows[1]["ID"] + " " + ds.Tables[0].Rows[1]["YOUTH"] });
            Assert.Equal(2, ds.Tables[0].Rows.Count);
        }
            class ActivityTree : 활동검색트리
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TheActiveMembersOfAGroupChosenInTheTreeAreListedInTheSearchResult()
        {
            int year = Convert.ToInt32(DimodeDate.GetServerYear());
            // Department 970281 with sub-group 970282 for this year.
            Exec("DELETE FROM GROUP1 WHERE ID IN (970281, 970282); INSERT INTO GROUP1 (ID, [YEAR], SECTION1, SECTION2, DEPTH, HASCHILD) VALUES (970281, @Y, N'트리부', '', 1, 1), (970282, @Y, N'트리부', N'트리일반', 2, 0)", new SqlParameter("@Y", year));
            Exec("DELETE FROM P WHERE ID IN (97281, 97282, 97283); INSERT INTO P (ID, NAME, STATE, HID) VALUES (97281, N'트리가', N'교인', 97281), (97282, N'트리나', N'교인', 97282), (97283, N'트리다', N'교인', 97283)");
            // Three memberships in 트리일반. AUTH_FLAG is '1' for two and empty for the third.
            Exec("DELETE FROM G WHERE ID IN (97281, 97282, 97283); INSERT INTO G (ID, [YEAR], CGNAME1, CGNAME2, PRGGBN, AUTH_FLAG) VALUES (97281, @Y, N'트리부', N'트리일반', '1', '1'), (97282, @Y, N'트리부', N'트리일반', '1', '1'), (97283, @Y, N'트리부', N'트리일반', '1', '')", new SqlParameter("@Y", year));
            try
            {
                using (Main main = SearchWindow())
                using (ActivityTree form = new ActivityTree())
                {
                    form.Show(main);
                    // The search builds the group tree the node is picked from.
                    Run(form, typeof(활동검색트리), "btnSearch_Click", "btnSearch");
                    TreeView tree = Ctl<TreeView>(form, "group1TreeView");
                    // Selecting a node alone runs the member search; no button follows.
                    tree.SelectedNode = tree.Nodes.Find("970282", true)[0]; // 트리부 > 트리일반
                    NoErrors();
                    // Only the two memberships with AUTH_FLAG '1' are listed.
                    Assert.Equal(2, ((DimodeChurch.Forms.보기.검색결과)main._htDockingFormsNew["검색결과"]).GetSearchedPersonCount());
                }
            }
            finally { Exec("DELETE FROM GROUP1 WHERE ID IN (970281, 970282); DELETE FROM G WHERE ID IN (97281, 97282, 97283)"); }
        }
            class YouthTree : 청년부검색트리
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TheActiveMembersOfAYouthGroupChosenInTheTreeAreListedInTheSearchResult()
        {
            int year = Convert.ToInt32(DimodeDate.GetServerYear());
            // youth groups take their codes from the youth band (RDNAMEDEF.TYOUTHCODEFROM ~ TO)
            Exec("DELETE FROM GROUP1 WHERE ID IN (1000970291, 1000970292); INSERT INTO GROUP1 (ID, [YEAR], SECTION1, SECTION2, DEPTH, HASCHILD) VALUES (1000970291, @Y, N'청트리부', '', 1, 1), (1000970292, @Y, N'청트리부', N'청트리반', 2, 0)", new SqlParameter("@Y", year));
            // Three people, each their own householder.
            Exec("DELETE FROM P WHERE ID IN (97291, 97292, 97293); INSERT INTO P (ID, NAME, STATE, HID) VALUES (97291, N'청트가', N'교인', 97291), (97292, N'청트나', N'교인', 97292), (97293, N'청트다', N'교인', 97293)");
            // Three youth memberships in 청트리반. AUTH_FLAG is '1' for two and empty for the third.
            Exec("DELETE FROM YOUTHCA WHERE ID IN (97291, 97292, 97293); INSERT INTO YOUTHCA (ID, NAME, [YEAR], YOUTH, YOUTH1, AUTH_FLAG) VALUES (97291, N'청트가', @Y, N'청트리부', N'청트리반', '1'), (97292, N'청트나', @Y, N'청트리부', N'청트리반', '1'), (97293, N'청트다', @Y, N'청트리부', N'청트리반', '')", new SqlParameter("@Y", year.ToString()));
            try
            {
                using (Main main = SearchWindow())
                using (YouthTree form = new YouthTree())
                {
                    form.Show(main);
                    Run(form, typeof(청년부검색트리), "btnSearch_Click", "btnSearch");
                    TreeView tree = Ctl<TreeView>(form, "group1TreeView");
                    tree.SelectedNode = tree.Nodes.Find("1000970292", true)[0]; // 청트리부 > 청트리반
                    NoErrors();
                    // Only the two memberships with AUTH_FLAG '1' are listed.
                    Assert.Equal(2, ((DimodeChurch.Forms.보기.검색결과)main._htDockingFormsNew["검색결과"]).GetSearchedPersonCount());
                }
            }
            finally { Exec("DELETE FROM GROUP1 WHERE ID IN (1000970291, 1000970292); DELETE FROM YOUTHCA WHERE ID IN (97291, 97292, 97293)"); }
        }
            class NewOfficers : DimodeChurch.Forms.직분자임명.신규직분자추천
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void TwoMembersAreRecommendedAsNewOfficersWithTheirRecordButNotWithoutAName()
        {
            // 97301 is a 성도 with birth, registration and baptism dates. 97302 is already a 집사.
            Exec("DELETE FROM P WHERE ID IN (97301, 97302); INSERT INTO P (ID, NAME, STATE, CVNAME, BIRTH, REGDAY, BAPTDAY) VALUES (97301, N'신임가', N'교인', N'성도', '1960-05-01', '2000-01-02', '2001-03-04'), (97302, N'신임나', N'교인', N'집사', '1970-05-01', '2010-01-02', '2011-03-04')");
            Exec("DELETE FROM PCV WHERE ID IN (97301, 97302)");
            using (NewOfficers form = new NewOfficers())
            {
                form.Show();
                // btnNew with no name is refused with one message.
                Run(form, typeof(DimodeChurch.Forms.직분자임명.신규직분자추천), "btnNew_Click", "btnNew");
                Assert.Equal(new[] { "이름을 넣어 주세요." }, Messages.ToArray());
                Messages.Clear();
                foreach (string name in new[] { "신임가", "신임나" })
                {
                    Ctl<DimodeTextBox>(form, "txtName").Text = name; // leaving the name box fills the member's record
                    // The Leave handler is called directly, because the test moves no focus.
                    Run(form, typeof(DimodeChurch.Forms.직분자임명.신규직분자추천), "txtName_Leave");
                    Run(form, typeof(DimodeChurch.Forms.직분자임명.신규직분자추천), "btnNew_Click", "btnNew");
                }
                NoErrors();
                // The member who is already a 집사 gets one notice. The row is still written, as the
                // second count shows.
                Assert.Equal(new[] { "기존 직분이 집사로 되어 있습니다." }, Messages.ToArray());
            }
            // The record is filled from P when the name box is left, and saved with PART 'No'.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM PCV WHERE ID = 97301 AND NAME = N'신임가' AND CVNAME = N'성도' AND BIRTH = '1960-05-01' AND REGDAY = '2000-01-02' AND PART = 'No'"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM PCV WHERE ID = 97302 AND NAME = N'신임나' AND CVNAME = N'집사'"));
        }

        [Fact]
        public void ARecommenderFoundByLeavingTheBoxCountsOnlyWithAnOffice()
        {
            Exec("DELETE FROM P WHERE ID IN (97321, 97322); INSERT INTO P (ID, NAME, STATE, CVNAME, BIRTH, REGDAY, BAPTDAY) VALUES (97321, N'직추가', N'교인', N'성도', '1960-05-01', '2000-01-02', '2001-03-04'), (97322, N'직추나', N'교인', N'성도', '1970-05-01', '2010-01-02', '2011-03-04')");
            Exec("DELETE FROM PCV WHERE ID = 97321");
            using (NewOfficers form = new NewOfficers())
            {
                form.Show();
                Ctl<DimodeTextBox>(form, "txtName").Text = "직추가";
                Run(form, typeof(DimodeChurch.Forms.직분자임명.신규직분자추천), "txtName_Leave");
                // The recommender is found by name when the box is left.
                Ctl<DimodeTextBox>(form, "txtRangeBoss").Text = "직추나"; // a member with no office
                Run(form, typeof(DimodeChurch.Forms.직분자임명.신규직분자추천), "txtRangeBoss_Leave");
                Run(form, typeof(DimodeChurch.Forms.직분자임명.신규직분자추천), "btnNew_Click", "btnNew");
                NoErrors();
            }
            // The entry is still saved, with no recommender ID (0 or NULL).
            Assert.Equal(1, Count("SELECT COUNT(*) FROM PCV WHERE ID = 97321 AND PART = 'No' AND ISNULL(RangeBossID, 0) = 0"));
            // One message: the recommender has no office that qualifies.
            Assert.Equal(new[] { "추천자 직분에 해당하지 않습니다." }, Messages.ToArray());
        }
            class OnlineUsers : DimodeChurch.Forms.온라인행정.사용자관리
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        [Fact]
        public void AClickOnAnOnlineRightTurnsItOnAndAgainOffForTheOnlineAdminOnly()
        {
            // Two online users. Only 'onl97311' has ONLINE_ADMIN '1'.
            Exec("DELETE FROM WD WHERE USERID IN ('onl97311', 'onl97312'); INSERT INTO WD (USERID, USERNAME, IS_ONLINE, ONLINE_ADMIN) VALUES ('onl97311', N'온라인가', '1', '1'), ('onl97312', N'온라인나', '1', '0')");
            try
            {
                using (OnlineUsers form = new OnlineUsers())
                {
                    form.Show();
                    DataGridView grid = Ctl<DataGridView>(form, "grdData");
                    // Each user ID is searched in turn. The grid keeps the last search's result.
                    foreach (string user in new[] { "onl97312", "onl97311" })
                    {
                        Ctl<TextBox>(form, "txtUserID").Text = user;
                        Run(form, typeof(DimodeChurch.Forms.온라인행정.사용자관리), "btnSearch_Click", "btnSearch");
                    }
                    Assert.Equal(1, grid.Rows.Count); // only the online admin is listed
                    MethodInfo click = typeof(DimodeChurch.Forms.온라인행정.사용자관리).GetMethod("grdData_CellClick", BindingFlags.Instance | BindingFlags.NonPublic);
                    // A click on the ONLINE_EDU cell turns the right on. The grid shows 사용 and WD
                    // stores '1'.
                    click.Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["ONLINE_EDU"].Index, 0) });
                    Assert.Equal("사용", grid.Rows[0].Cells["ONLINE_EDU"].Value);
                    Assert.Equal(1, Count("SELECT COUNT(*) FROM WD WHERE USERID = 'onl97311' AND ONLINE_EDU = '1'"));
                    // A second click on the same cell turns it off again, and the grid shows 없음.
                    click.Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["ONLINE_EDU"].Index, 0) });
                    Assert.Equal("없음", grid.Rows[0].Cells["ONLINE_EDU"].Value);
                    NoErrors();
                }
            }
            finally { Exec("DELETE FROM WD WHERE USERID IN ('onl97311', 'onl97312')"); }
        }
    }
}
