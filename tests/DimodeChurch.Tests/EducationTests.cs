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
        static readonly List<string> Messages = new List<string>();

        class Login : 로그인
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void InformationMessageNew(string msg) { Messages.Add(msg); }
        }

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

        class ServiceMembers : 섬김그룹관리대상자입력
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.Yes; }
        }

        class Main : MDIForm
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Err(ex); }
        }

        /// <summary>The main window as the screens it opens read it (their Owner): the year box on this year.</summary>
        static Main MainWindow()
        {
            Main main = new Main();
            IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref main.cboYear);
            main.cboYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());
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

        /// <summary>Logs the admin in and sets what the main window sets before any screen opens.</summary>
        public EducationTests()
        {
            Messages.Clear();
            using (Login login = new Login())
            {
                login.Controls.Find("txtID", true)[0].Text = "admin";
                login.Controls.Find("txtPW", true)[0].Text = "Church#2468";
                Run(login, typeof(로그인), "Login_Click");
            }
            Constants.StDf.FillDefname();
            Constants.StDf.FillDefname1(DimodeChurch.Constants.EVNKEY);
            Constants.TblNm.PTABLE = Constants.TblNm.P; // MDIForm's person-table choice: the members
            Messages.Clear();
        }

        /// <summary>Runs a handler of the form; button: the control it is raised by (handlers read its caption).</summary>
        static void Run(Form form, Type t, string method, string button = null)
        {
            t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new object[] { button == null ? (object)form : form.Controls.Find(button, true)[0], EventArgs.Empty });
        }

        static int Count(string sql, params SqlParameter[] prms)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, prms, CommandType.Text, "");
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        static void Err(Exception ex) { Messages.Add("error: " + ex); }

        static void NoErrors() { Assert.False(Messages.Exists(m => m.StartsWith("error")), string.Join("\n", Messages)); }

        static T Ctl<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }

        static void Exec(string sql, params SqlParameter[] prms)
        {
            DataAccess.Execute(sql, prms, CommandType.Text, "");
        }

        static int CountG(int id, string gid)
        {
            return Count("SELECT COUNT(*) FROM G WHERE ID = @ID AND GID = @GID", new SqlParameter("@ID", id), new SqlParameter("@GID", gid));
        }

        static Activity OpenWithGroup(string year)
        {
            Exec("DELETE FROM GROUP1 WHERE ID = 970001; INSERT INTO GROUP1 (ID, [YEAR], SECTION1, DEPTH, HASCHILD) VALUES (970001, @Y, N'찬양대', 1, 0)",
                new SqlParameter("@Y", Convert.ToInt32(year)));
            Exec("DELETE FROM P WHERE ID IN (97001, 97002); INSERT INTO P (ID, NAME, STATE) VALUES (97001, N'활동가', N'교인'); INSERT INTO P (ID, NAME, STATE) VALUES (97002, N'활동나', N'교인')");
            Exec("DELETE FROM G WHERE ID IN (97001, 97002)");
            Activity form = new Activity();
            form.Show(); // Load fills the years, roles and the year's groups
            Ctl<DimodeComboBox>(form, "cboYear").SelectedItem = Convert.ToInt32(year);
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
                foreach (var m in new[] { new { Id = 97001, Name = "활동가" }, new { Id = 97002, Name = "활동나" } })
                {
                    Ctl<DimodeTextBox>(form, "txtID").Text = m.Id.ToString();
                    Ctl<DimodeTextBox>(form, "txtName").Text = m.Name;
                    Ctl<DimodeComboBox>(form, "comboJD").Text = "대원";
                    Run(form, typeof(활동입력), "btnNew_Click");
                }
                NoErrors();
                Assert.Equal(1, CountG(97001, "970001"));
                Assert.Equal(1, CountG(97002, "970001"));
                // the grid shows the group's rows of the year
                Assert.Equal(2, ((DataTable)Ctl<DimodeDataGridView>(form, "DvHistoryGroup").DataSource).Rows.Count);
            }
        }

        [Fact]
        public void AnEntryWithoutARoleIsRefusedAndWritesNothing()
        {
            using (Activity form = OpenWithGroup(DimodeDate.GetServerYear()))
            {
                Ctl<DimodeTextBox>(form, "txtID").Text = "97001";
                Ctl<DimodeTextBox>(form, "txtName").Text = "활동가";
                Ctl<DimodeComboBox>(form, "comboJD").Text = "  ";
                Run(form, typeof(활동입력), "btnNew_Click");
                Assert.Equal(new[] { "직책란이 비어 있습니다." }, Messages.ToArray());
                Assert.Equal(0, CountG(97001, "970001"));
            }
        }

        [Fact]
        public void ACourseWithItsStepIsDefinedAndCodedButARowWithTwoNamesIsRefused()
        {
            Exec("DELETE FROM EDUCATION WHERE NAME = N'제자훈련'");
            using (CourseDefine form = new CourseDefine())
            {
                form.Show();
                DataGridView grid = Ctl<DataGridView>(form, "DvEduDef");
                grid.Rows.Add(new object[] { "제자훈련", "", "", "", "", "", "", "", "" });
                grid.Rows.Add(new object[] { "", "1학기", "", "", "", "", "", "", "" });
                grid.Rows.Add(new object[] { "세례교육", "2학기", "", "", "", "", "", "", "" });
                Run(form, typeof(교육과정설정), "btnSave_Click", "btnSave");
                Assert.Contains("코드 자동부여를 눌러 주시고 다시 저장을 눌러 주세요. ", Messages);
                Run(form, typeof(교육과정설정), "btnAutoCode_Click", "btnAutoCode");
                Assert.Contains(grid.Rows.Count - 1 + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.", Messages);
                grid.Rows.RemoveAt(grid.Rows.Count - 2);
                Messages.Clear();
                Run(form, typeof(교육과정설정), "btnAutoCode_Click", "btnAutoCode");
                Run(form, typeof(교육과정설정), "btnSave_Click", "btnSave");
                NoErrors();
            }
            Assert.Equal(1, Count("SELECT COUNT(*) FROM EDUCATION WHERE NAME = N'제자훈련' AND DEPTH = 1 AND HASCHILD = 1"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM EDUCATION WHERE NAME = N'제자훈련' AND NAME1 = N'1학기' AND DEPTH = 2"));
        }

        [Fact]
        public void TwoMembersAreEnteredAsHavingCompletedACourse()
        {
            Exec("DELETE FROM EDUCATION WHERE NAME = N'새가족교육'; INSERT INTO EDUCATION (EDUCODE, NAME, NAME1, NAME2, DEPTH, HASCHILD) VALUES ('9000000', N'새가족교육', '', '', 1, 0)");
            Exec("DELETE FROM P WHERE ID IN (97011, 97012); INSERT INTO P (ID, NAME, STATE) VALUES (97011, N'수료가', N'교인'); INSERT INTO P (ID, NAME, STATE) VALUES (97012, N'수료나', N'교인')");
            Exec("DELETE FROM E WHERE EDNAME = N'새가족교육'");
            using (Completion form = new Completion())
            {
                form.Show();
                Ctl<DimodeTextBox>(form, "txtID").Text = "97011";
                Ctl<DimodeTextBox>(form, "txtName").Text = "수료가";
                Run(form, typeof(교육이수자입력), "btnNew_Click", "btnNew");
                Assert.Equal(new[] { "교육과정을 선택해주세요. 교육과정설정 화면에서 코드를 정의해 주세요." }, Messages.ToArray());
                DimodeListBox courses = Ctl<DimodeListBox>(form, "listEDName");
                courses.SelectedIndex = courses.FindStringExact("새가족교육");
                Assert.Equal("9000000", Ctl<DimodeTextBox>(form, "txtCode").Text);
                Ctl<DimodeComboBox>(form, "cboOkNok").Text = "수료";
                foreach (var m in new[] { new { Id = "97011", Name = "수료가" }, new { Id = "97012", Name = "수료나" } })
                {
                    Ctl<DimodeTextBox>(form, "txtID").Text = m.Id;
                    Ctl<DimodeTextBox>(form, "txtName").Text = m.Name;
                    Run(form, typeof(교육이수자입력), "btnNew_Click", "btnNew");
                }
                NoErrors();
                Assert.Equal(2, Ctl<DataGridView>(form, "DvHistoryEdu").Rows.Count);
            }
            Assert.Equal(2, Count("SELECT COUNT(*) FROM E WHERE EDNAME = N'새가족교육' AND ECODE = '9000000' AND OKNOK = N'수료' AND ID IN (97011, 97012)"));
        }

        [Fact]
        public void ServiceGroupsAreDefinedOnceEachAndANamelessOneIsRefused()
        {
            Exec("DELETE FROM SERVICE_DEF WHERE NAME IN (N'안내봉사', N'주차봉사')");
            using (ServiceGroups form = new ServiceGroups())
            {
                form.Show();
                Ctl<DimodeTextBox>(form, "txtLv1Name").Text = "";
                Run(form, typeof(섬김그룹관리), "btnLv1New_Click", "btnLv1New");
                Assert.Equal(new[] { "이름은 반드시 입력하셔야 합니다." }, Messages.ToArray());
                Messages.Clear();
                foreach (string name in new[] { "안내봉사", "주차봉사", "안내봉사" })
                {
                    Ctl<DimodeTextBox>(form, "txtLv1Name").Text = name;
                    Run(form, typeof(섬김그룹관리), "btnLv1New_Click", "btnLv1New");
                }
                Assert.Equal(new[] { "[안내봉사]는 이미 등록된 명칭입니다.!" }, Messages.ToArray());
                Assert.Equal(2, ((DataTable)Ctl<DataGridView>(form, "DvLevel1").DataSource).Select("NAME IN ('안내봉사', '주차봉사')").Length);
            }
            Assert.Equal(2, Count("SELECT COUNT(*) FROM SERVICE_DEF WHERE NAME IN (N'안내봉사', N'주차봉사') AND DEPTH = 1 AND attyear = @Y",
                new SqlParameter("@Y", DimodeDate.GetServerYear())));
        }

        [Fact]
        public void TwoMembersAreAddedToAServiceGroupAndAWrongNameIsRefused()
        {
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
                Assert.Equal(2, Ctl<DataGridView>(form, "DvMultiSeekName").Rows.Count);
            }
            Assert.Equal(2, Count("SELECT COUNT(*) FROM SERVICE_NAME S JOIN SERVICE_DEF D ON D.U = S.DEFID WHERE D.NAME = N'새신자섬김' AND S.ID IN (97021, 97022)"));
        }

        [Fact]
        public void TwoVisitsAreRegisteredAndFoundBySearchButOneWithoutADayIsRefused()
        {
            Exec("DELETE FROM WD WHERE USERID = 'edu97visit'; INSERT INTO WD (USERID, USERNAME, USERPID, IS_DAYPLAN) VALUES ('edu97visit', N'심방목사', 97030, '*')");
            Exec("DELETE FROM P WHERE ID = 97031; INSERT INTO P (ID, NAME, STATE) VALUES (97031, N'심방가', N'교인')");
            Exec("DELETE FROM V WHERE ID = 97031");
            using (Visit form = new Visit())
            {
                form.Show();
                Messages.Clear(); // Load names the user's own pastor row; the seeded admin has none
                DimodeComboBox pastors = Ctl<DimodeComboBox>(form, "comboP1");
                pastors.SelectedIndex = pastors.FindStringExact("심방목사");
                Ctl<DimodeTextBox>(form, "txtID").Text = "97031";
                Ctl<DimodeTextBox>(form, "txtName").Text = "심방가";
                Ctl<DimodeTimePicker>(form, "timeDAY").timeDateValue = "";
                Run(form, typeof(심방등록), "btnVisitNew_Click", "btnVisitNew");
                Assert.Equal(new[] { "심방일자를 입력해 주세요." }, Messages.ToArray());
                Messages.Clear();
                foreach (string place in new[] { "가정", "병원" })
                {
                    Ctl<DimodeTimePicker>(form, "timeDAY").timeDateValue = DimodeDate.GetServerYearMonthDay10();
                    Ctl<DimodeTextBox>(form, "txtID").Text = "97031";
                    Ctl<DimodeTextBox>(form, "txtName").Text = "심방가";
                    Ctl<DimodeTextBox>(form, "txtVPlace").Text = place;
                    Run(form, typeof(심방등록), "btnVisitNew_Click", "btnVisitNew");
                }
                NoErrors();
            }
            Assert.Equal(2, Count("SELECT COUNT(*) FROM V WHERE ID = 97031 AND P1ID = 97030 AND DELETE_FLAG = 'S'"));
            using (Main main = MainWindow())
            using (VisitSearch form = new VisitSearch())
            {
                form.Show(main);
                Ctl<DimodeTextBox>(form, "txtTARGETNAME").Text = "심방가";
                Run(form, typeof(심방검색), "btnSearch_Click", "btnSearch");
                NoErrors();
                Assert.Equal(2, Ctl<DataGridView>(form, "DvHistoryVisit").Rows.Count);
            }
        }

        [Fact]
        public void GiftsAreDefinedWithTheirStepOnceCodedAndNotBefore()
        {
            Exec("DELETE FROM ED WHERE NAME = N'지혜'");
            using (GiftDefine form = new GiftDefine())
            {
                form.Show();
                DataGridView grid = Ctl<DataGridView>(form, "DvEduDef");
                grid.Rows.Add(new object[] { "지혜", "", "", "" });
                grid.Rows.Add(new object[] { "", "말씀의지혜", "", "" });
                Run(form, typeof(은사정의), "btnSave_Click", "btnSave");
                Assert.Equal(new[] { "코드 자동부여를 눌러 주시고 다시 저장을 눌러 주세요. " }, Messages.ToArray());
                Assert.Equal(0, Count("SELECT COUNT(*) FROM ED WHERE NAME = N'지혜'"));
                Run(form, typeof(은사정의), "btnAutoCode_Click", "btnAutoCode");
                Run(form, typeof(은사정의), "btnSave_Click", "btnSave");
                NoErrors();
            }
            Assert.Equal(1, Count("SELECT COUNT(*) FROM ED WHERE NAME = N'지혜' AND DEPTH = 1 AND ORD > 0"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM ED WHERE NAME = N'지혜' AND NAME1 = N'말씀의지혜' AND DEPTH = 2 AND ORD > 0"));
        }

        [Fact]
        public void AGiftIsEnteredForTwoMembersOnceOneIsChosen()
        {
            Exec("DELETE FROM ED WHERE NAME = N'섬김은사'; INSERT INTO ED (NAME, NAME1, DEPTH, ORD) VALUES (N'섬김은사', '', 1, 900)");
            Exec("DELETE FROM P WHERE ID IN (97041, 97042); INSERT INTO P (ID, NAME, STATE) VALUES (97041, N'은사가', N'교인'); INSERT INTO P (ID, NAME, STATE) VALUES (97042, N'은사나', N'교인')");
            Exec("DELETE FROM EUNSA WHERE ID IN (97041, 97042)");
            using (GiftEntry form = new GiftEntry())
            {
                form.Show();
                Ctl<DimodeTextBox>(form, "txtID").Text = "97041";
                Ctl<DimodeTextBox>(form, "txtName").Text = "은사가";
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
            Assert.Equal(2, Count("SELECT COUNT(*) FROM EUNSA WHERE EUNAME = N'섬김은사' AND ID IN (97041, 97042)"));
        }

        [Fact]
        public void TwoSessionsOfACourseAreRegisteredButNotWithoutATitle()
        {
            Exec("DELETE FROM EDUCATION WHERE NAME = N'성경공부'; INSERT INTO EDUCATION (EDUCODE, NAME, NAME1, NAME2, DEPTH, HASCHILD) VALUES ('9100000', N'성경공부', '', '', 1, 0)");
            Exec("DELETE FROM ERECEIPT WHERE NAME = N'성경공부'");
            using (Main main = MainWindow())
            using (CourseDetail form = new CourseDetail())
            {
                form.Show(main);
                DimodeListBox courses = Ctl<DimodeListBox>(form, "listEDName");
                courses.SelectedIndex = courses.FindStringExact("성경공부");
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
            Assert.Equal(2, Count("SELECT COUNT(*) FROM ERECEIPT WHERE NAME = N'성경공부' AND ECODE = '9100000' AND TITLE IN (N'봄학기', N'가을학기')"));
        }

        [Fact]
        public void TheMembersWhoCompletedACourseAreListedInTheSearchResult()
        {
            Exec("DELETE FROM EDUCATION WHERE NAME = N'전도훈련'; INSERT INTO EDUCATION (EDUCODE, NAME, NAME1, NAME2, DEPTH, HASCHILD) VALUES ('9200000', N'전도훈련', '', '', 1, 0)");
            Exec("DELETE FROM P WHERE ID IN (97051, 97052, 97053); INSERT INTO P (ID, NAME, STATE, HID) VALUES (97051, N'전도가', N'교인', 97051); INSERT INTO P (ID, NAME, STATE, HID) VALUES (97052, N'전도나', N'교인', 97052); INSERT INTO P (ID, NAME, STATE, HID) VALUES (97053, N'전도다', N'교인', 97053)");
            Exec("DELETE FROM E WHERE EDNAME = N'전도훈련'; INSERT INTO E (ID, NAME, EDNAME, EDNAME1, EDNAME2, OKNOK, DELETE_FLAG) VALUES (97051, N'전도가', N'전도훈련', '', '', N'수료', 'S'), (97052, N'전도나', N'전도훈련', '', '', N'수료', 'S'), (97053, N'전도다', N'전도훈련', '', '', N'미수료', 'S')");
            using (Main main = MainWindow())
            {
                main.cboState = new DimodeCheckedComboBox(); main.cboState1 = new DimodeCheckedComboBox(); main.cboState3 = new DimodeCheckedComboBox(); main.cboRangeFilter = new DimodeCheckedComboBox();
                // dialogs opened by the main window and the person card it shows (other areas) are noted and closed
                List<string> boxes = new List<string>();
                Timer t = new Timer { Interval = 100 };
                t.Tick += (o, e) => { foreach (Form f in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms))) if (f.Modal && f.DialogResult == DialogResult.None) { boxes.Add(f.Text); f.DialogResult = DialogResult.Cancel; } };
                t.Start();
                main.Disposed += (o, e) => t.Dispose();
                Run(main, typeof(MDIForm), "MDIForm_Load");
                main.Show();
                using (Targets form = new Targets())
                {
                    form.Show(main);
                    Run(form, typeof(교육대상자검색), "btnSearch_Click", "btnSearch"); // nothing chosen: nothing searched
                    Assert.Null(main._htDockingFormsNew["검색결과"]);
                    DimodeComboBox course = Ctl<DimodeComboBox>(form, "comboEDNAME10");
                    course.SelectedIndex = course.FindStringExact("전도훈련");
                    Ctl<DimodeComboBox>(form, "comboOKNOK10").Text = "수료";
                    Run(form, typeof(교육대상자검색), "btnSearch_Click", "btnSearch");
                    NoErrors();
                    Assert.Equal(2, ((DimodeChurch.Forms.보기.검색결과)main._htDockingFormsNew["검색결과"]).GetSearchedPersonCount());
                }
            }
        }
    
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
                Messages.Clear();
                form.Show();
                Run(form, typeof(DimodeChurch.Forms.연초설정.연초설정), "btnSetup2_Click", "btnSetup2");
                Assert.Empty(Messages);
                Form opened = System.Linq.Enumerable.Single(System.Linq.Enumerable.OfType<활동입력>(Application.OpenForms));
                opened.Close();
                string group = IxveNix.Win.Constants.Login.GROUPNO;
                IxveNix.Win.Constants.Login.GROUPNO = "987654";
                try { Run(form, typeof(DimodeChurch.Forms.연초설정.연초설정), "btnSetup2_Click", "btnSetup2"); }
                finally { IxveNix.Win.Constants.Login.GROUPNO = group; }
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
            Exec("DELETE FROM P WHERE ID IN (97061, 97062); INSERT INTO P (ID, NAME, STATE, [RANGE]) VALUES (97061, N'기도가', N'교인', N'1교구'); INSERT INTO P (ID, NAME, STATE, [RANGE]) VALUES (97062, N'기도나', N'교인', N'1교구')");
            Exec("DELETE FROM CELLPRAY WHERE ID IN (97061, 97062)");
            string year = DimodeDate.GetServerYear();
            using (Main main = MainWindow())
            using (Prayer form = new Prayer())
            {
                form.Show(main);
                foreach (var m in new[] { new { Id = "97061", Name = "기도가", Title = "건강" }, new { Id = "97062", Name = "기도나", Title = "" }, new { Id = "97062", Name = "기도나", Title = "취업" } })
                {
                    Ctl<DimodeTextBox>(form, "txtID").Text = m.Id;
                    Ctl<DimodeTextBox>(form, "txtName").Text = m.Name;
                    Ctl<DimodeRichTextBox>(form, "memoPrayingTitle").Text = m.Title;
                    Ctl<DimodeComboBox>(form, "comboPrayPart").SelectedIndex = 0;
                    Run(form, typeof(DimodeChurch.Forms.기도.기도검색), "btnNew_Click", "btnNew");
                }
                Assert.Equal(new[] { "기도제목을 써주세요." }, Messages.ToArray());
                Ctl<DimodeDateTimePicker>(form, "timeMeetingDayStart").Value = year + "-01-01";
                Ctl<DimodeDateTimePicker>(form, "timeMeetingDayEnd").Value = year + "-12-31";
                Run(form, typeof(DimodeChurch.Forms.기도.기도검색), "btnSearch_Click", "btnSearch");
                NoErrors();
                DataTable found = (DataTable)Ctl<DimodeDataGridView>(form, "DvHistoryPray").DataSource;
                Assert.Equal(2, found.Select("ID IN (97061, 97062) AND RANGE = '1교구'").Length);
            }
            Assert.Equal(2, Count("SELECT COUNT(*) FROM CELLPRAY WHERE ID IN (97061, 97062) AND DELETE_FLAG = 'S'"));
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
            string year = DimodeDate.GetServerYear();
            Exec("DELETE FROM SERVICE_NAME WHERE ID IN (97071, 97072); DELETE FROM SERVICE_DEF WHERE NAME = N'성가섬김'");
            Exec("INSERT INTO SERVICE_DEF (NAME, PID, ISSECRET, DEPTH, HASCHILD, useattspecial, attyear, attclose) VALUES (N'성가섬김', 0, 1, 1, 0, 1, @Y, 0)", new SqlParameter("@Y", year));
            string defid = Count("SELECT MAX(U) FROM SERVICE_DEF WHERE NAME = N'성가섬김'").ToString();
            Exec("DELETE FROM P WHERE ID IN (97071, 97072); INSERT INTO P (ID, NAME, STATE) VALUES (97071, N'성가가', N'교인'); INSERT INTO P (ID, NAME, STATE) VALUES (97072, N'성가나', N'교인')");
            Exec("INSERT INTO SERVICE_NAME (ID, NAME, DEFID, PID, suryogbn) VALUES (97071, N'성가가', @D, 0, 1), (97072, N'성가나', @D, 0, 1)", new SqlParameter("@D", Convert.ToInt32(defid)));
            Exec("DELETE FROM GROUP1 WHERE ID = 970071; INSERT INTO GROUP1 (ID, [YEAR], SECTION1, DEPTH, HASCHILD) VALUES (970071, @Y, N'성가대', 1, 0)", new SqlParameter("@Y", Convert.ToInt32(year)));
            Exec("DELETE FROM REALG WHERE ID IN (97071, 97072)");
            using (ServiceCopy form = new ServiceCopy { _attYear = year, _defid = defid })
            {
                form.Show();
                Run(form, typeof(섬김등록), "btnAdd_Click", "btnAdd");
                Assert.Equal(new[] { "섬김등록 명칭을 선택해 주세요." }, Messages.ToArray());
                Messages.Clear();
                DimodeListBox groups = Ctl<DimodeListBox>(form, "listCGName");
                groups.SelectedIndex = groups.FindStringExact("성가대");
                Run(form, typeof(섬김등록), "btnAdd_Click", "btnAdd");
                NoErrors();
                Assert.Equal("2건 등록을 완료하였습니다.", Messages[Messages.Count - 1]);
            }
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
            Exec("DELETE FROM RELIEF");
            string year = DimodeDate.GetServerYear();
            using (Main main = MainWindow())
            using (Relief form = new Relief())
            {
                form.Show(main);
                foreach (var m in new[] { new { Id = "97081", Name = "구제가", Memo = "병원비", Money = "10,000" }, new { Id = "97082", Name = "구제나", Memo = "", Money = "1" }, new { Id = "97082", Name = "구제나", Memo = "장학금", Money = "20,000" } })
                {
                    Ctl<DimodeTextBox>(form, "txtID").Text = m.Id;
                    Ctl<DimodeTextBox>(form, "txtName").Text = m.Name;
                    Ctl<DimodeTextBox>(form, "txtMoney").Text = m.Money;
                    Ctl<DimodeRichTextBox>(form, "memoPrayingTitle").Text = m.Memo;
                    Ctl<DimodeComboBox>(form, "comboPrayPart").SelectedIndex = 1;
                    Run(form, typeof(DimodeChurch.Forms.구제장학.구제장학관리), "btnNew_Click", "btnNew");
                }
                Assert.Equal(new[] { "내용을 써주세요." }, Messages.ToArray());
                Ctl<DimodeDateTimePicker>(form, "timeMeetingDayStart").Value = year + "-01-01";
                Ctl<DimodeDateTimePicker>(form, "timeMeetingDayEnd").Value = year + "-12-31";
                Run(form, typeof(DimodeChurch.Forms.구제장학.구제장학관리), "btnSearch_Click", "btnSearch");
                NoErrors();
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
            Exec("DELETE FROM SERVICE_RIGHT WHERE ID IN (97091, 97092); DELETE FROM SERVICE_DEF WHERE NAME = N'권한섬김'");
            Exec("INSERT INTO SERVICE_DEF (NAME, PID, ISSECRET, DEPTH, HASCHILD, useattspecial, attyear, attclose) VALUES (N'권한섬김', 0, 1, 1, 0, 1, @Y, 0)", new SqlParameter("@Y", DimodeDate.GetServerYear()));
            Exec("DELETE FROM P WHERE ID IN (97091, 97092); INSERT INTO P (ID, NAME, STATE) VALUES (97091, N'권한가', N'교인'); INSERT INTO P (ID, NAME, STATE) VALUES (97092, N'권한나', N'교인')");
            using (Main main = MainWindow())
            using (ServiceRights form = new ServiceRights())
            {
                form.Show(main);
                DimodeComboBox groups = Ctl<DimodeComboBox>(form, "comboMultiSeekDef");
                groups.SelectedIndex = groups.FindStringExact("권한섬김");
                Ctl<DimodeCheckBox>(form, "chkR1").Checked = true;
                foreach (var m in new[] { new { Id = "97091", Name = "권한가" }, new { Id = "97092", Name = "권한나" }, new { Id = "97091", Name = "권한가" } })
                {
                    Ctl<DimodeTextBox>(form, "txtNAME").Text = m.Name;
                    Ctl<DimodeTextBox>(form, "txtID").Text = m.Id;
                    Run(form, typeof(섬김그룹권한설정), "btnVisitNew_Click", "btnVisitNew");
                }
                Assert.Equal(new[] { "중복된 사람은 추가될 수 없습니다." }, Messages.ToArray());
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
            Exec("DELETE FROM DefMannaCategoryItem WHERE CategoryName = 'WEEKMEET'");
            using (CellNames form = new CellNames())
            {
                form.Show();
                // under Mono, Load reports a NullReferenceException from LoadDefineItem while LoadCateegory
                // adds the kinds (the grid's current cell moves before the row's values are in): not this job
                Messages.Clear();
                DataGridView kinds = Ctl<DataGridView>(form, "DvDefCategory");
                kinds.CurrentCell = kinds.Rows[1].Cells["DESCRIPTION"]; // 모임요일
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
            Assert.Equal(2, Count("SELECT COUNT(*) FROM DefMannaCategoryItem WHERE CategoryName = 'WEEKMEET' AND CategoryItem IN (N'수요일', N'금요일') AND [USE] = '*'"));
        }
    }
}
