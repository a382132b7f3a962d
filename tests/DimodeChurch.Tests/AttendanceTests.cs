/*
 * Drives the attendance screens end to end against a live database and checks both the stored rows
 * and what each screen shows. Most tests seed members and register rows under fixed IDs in the
 * 98000s, log in through LogIn to get a main window that each screen takes as its Owner, and show
 * a subclass of the screen. They call the screen's non-public handlers by reflection through Run,
 * then read the database back with Scalar and the grids with RowOf. The nested subclasses only
 * reroute the screens' message hooks into the shared Messages list, and most tests end by
 * asserting that no recorded message starts with "error". Modal dialogs are answered by a WinForms
 * Timer that polls Application.OpenForms while the blocking call runs. Shared settings that a test
 * changes (StDf flags, DEFNAME.UseSTCAAtt) are put back in finally blocks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DimodeChurch.Forms;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.바코드;
using DimodeChurch.Forms.출결;
using DimodeChurch.Forms.출결.cyromex;
using DimodeChurch.Forms.RFID카드;
using IxveNix.Win;
using IxveNix.Win.Controls;
using Xunit;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// The attendance area: the Sunday register (출결) from the main window, barcode check-in
    /// (바코드출석저장) and card check-in (RFID카드출결), each through the form's own handlers.
    /// </summary>
    public class AttendanceTests
    {
        /// <summary>
        /// Static because the nested form subclasses add to it from their overrides and hold no
        /// reference to the test instance. Information texts, confirmation prompts and "error:
        /// "-prefixed exception messages all land here in call order, so a test can assert on an
        /// exact prompt or on the absence of any error.
        /// </summary>
        static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// xUnit builds a new instance of the class for every test case, so this constructor
        /// empties the list before each test. Tests in one class run one after another by default,
        /// which keeps the static list from mixing messages of two tests.
        /// </summary>
        public AttendanceTests() { Messages.Clear(); }

        /// <summary>An error the form shows, recorded, and its trace written to the run's output.</summary>
        static void Error(Exception ex) { Messages.Add("error: " + ex.Message); Console.WriteLine(ex); }

        /// <summary>
        /// The login screen with its message hooks rerouted. Only the exception reaches Error, so
        /// formName and userMessage are dropped, and a failed login shows up as an "error: " entry
        /// instead of a dialog.
        /// </summary>
        class Login : 로그인
        {
            /// <summary>
            /// The userMessage text is discarded here. A test that asserts "no error" therefore
            /// only sees that some exception was passed, not the wording the screen would have
            /// shown.
            /// </summary>
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void InformationMessageNew(string msg) { Messages.Add(msg); }
        }
        /// <summary>
        /// The main window the screens use as Owner. Only its information and error hooks are
        /// rerouted; LogIn drives its Load handler and fills its table and year choices.
        /// </summary>
        class Main : MDIForm
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        /// <summary>
        /// Every subclass below follows one pattern: it overrides just the hooks the tests meet on
        /// that screen. A screen whose subclass does not override InformationMessage or
        /// ConfirmMessage keeps the base class's own display for those calls.
        /// </summary>
        class Sunday : 출결
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class Wednesday : 수요예배출결
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class Friday : 금요예배출결
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class Cell : 목장예배출결
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class Youth : 청년출결
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class Barcode : 바코드출석저장
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        /// <summary>
        /// Only DisplayError is rerouted here, so any information message this search screen raises
        /// goes to the base form's own display and never into Messages.
        /// </summary>
        class BarcodeSearch : 바코드출석검색
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        /// <summary>
        /// The card check-in screen. Its test shows it with no Owner, and only its error hook is
        /// rerouted.
        /// </summary>
        class Card : RFID카드출결
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }

        class Whole : 전체출결
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class Groups : 출결그룹관리
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        /// <summary>
        /// ConfirmMessage records the prompt and answers OK, so a yes-or-no question lets the
        /// screen go on without a dialog. The manual-completion test then asserts the exact prompt
        /// wording from Messages.
        /// </summary>
        class GroupMembers : 출결그룹관리대상자입력
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            /// <summary>
            /// Returning DialogResult.OK stands for the user accepting. Any branch the screen takes
            /// on Cancel is never reached through this subclass.
            /// </summary>
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class PerPerson : 개인별출석현황
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }

        class Visits : 심방출결
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class Yedam : 예닮출결
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class Combined : 종합출결
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class YearView : 교구별52출결보기
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class AgeStats : 출결통계
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        /// <summary>
        /// Same pattern as GroupMembers: confirmations are recorded and accepted, so the save path
        /// runs to the database without a dialog.
        /// </summary>
        class GroupCheck : 출결그룹체크
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        /// <summary>
        /// Only confirmations and errors are rerouted. The test reads the save prompt, which
        /// includes the count of names found, straight from Messages.
        /// </summary>
        class SeveralNames : 복수검색출결저장
        {
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }

        class GroupRights : 출결그룹권한설정
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class GroupStats : 출결그룹통계
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        /// <summary>
        /// Confirmations are accepted here too, so the certificate preview goes on to number and
        /// store certificates without a dialog.
        /// </summary>
        class Certificates : 출결수료증인쇄
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { Messages.Add(msg); return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }

        class Weekly : 주별출석현황
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }

        class Youth52 : 청년52출결보기
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class School52 : 교회학교52출결보기
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }
        class New52 : 새가족52출결보기
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }

        class PrevWeek : 개인별출석현황전주대비
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }

        class BarcodeSunday : 바코드주일출결
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }

        class Kiosk : 바코드출결입력
        {
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }

        class DistrictCompare : 교구별출석대비현황
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }

        class FreeGroup : 임의출결
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }

        class CountEntry : 출석현황입력
        {
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Error(ex); }
        }

        /// <summary>
        /// Runs one text command through DataAccess with the given parameters. A string holding
        /// several statements separated by semicolons goes as one batch, as in AddMember's DELETE
        /// followed by INSERT. The final empty-string argument is passed as it stands.
        /// </summary>
        static void Exec(string sql, params SqlParameter[] prms) { DataAccess.Execute(sql, prms, CommandType.Text, ""); }

        /// <summary>
        /// Returns the first column of the first row, or null when the query returns no rows.
        /// </summary>
        static object Scalar(string sql, params SqlParameter[] prms)
        {
            // A fresh DataSet for each call. GetDataSet takes it by ref and fills it, and
            // Tables[0] is the first result set of the command.
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, prms, CommandType.Text, "");
            // Only a missing row gives null. A row whose first cell is SQL NULL gives
            // DBNull.Value, because ADO.NET represents NULL that way. So Assert.Null(Scalar(...))
            // proves that no row matched, and a test that must see an empty column wraps it in
            // ISNULL instead.
            return ds.Tables[0].Rows.Count == 0 ? null : ds.Tables[0].Rows[0][0];
        }

        /// <summary>
        /// Calls a method by name on a form, with args as its parameters. The method is looked up
        /// on the declaring type passed in, not on the form's runtime type, because reflection on a
        /// derived type does not return private methods of its base classes. An unknown name makes
        /// GetMethod return null and Invoke then throws. An exception inside the handler arrives
        /// wrapped in a TargetInvocationException.
        /// </summary>
        static void Run(Control form, Type type, string method, params object[] args)
        {
            // Instance methods only, both public and non-public. An overloaded name would make
            // GetMethod throw an AmbiguousMatchException instead of choosing one.
            type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        /// <summary>
        /// Searches the whole control tree of the form (the true argument) and takes the first
        /// control with that name. No match throws an IndexOutOfRangeException, and a control of
        /// another type throws an InvalidCastException.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }

        /// <summary>
        /// Reads a non-public instance field, usually a designer-made control, declared on the
        /// given type. The declaring type matters for the same reason as in Run. Some tests pass a
        /// base type such as BasicUserControlBase to reach a field declared there.
        /// </summary>
        static T Field<T>(object form, Type type, string name)
        {
            // GetField returns null for a name not declared on that exact type, and the chained
            // GetValue then throws. A wrong type name therefore fails the test at this point
            // instead of yielding a default.
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Makes a member row in table P with the given ID and name and STATE N'교인'. Any earlier
        /// row with that ID is deleted first, so a rerun starts from the same row. Columns not
        /// listed are left to the table's defaults.
        /// </summary>
        static void AddMember(int id, string name)
        {
            // The delete and insert run as one batch on one command, sharing the @ID parameter.
            Exec("DELETE FROM P WHERE ID = @ID; INSERT INTO P (ID, NAME, STATE) VALUES (@ID, @NAME, N'교인')",
                new SqlParameter("@ID", id), new SqlParameter("@NAME", name));
        }

        /// <summary>
        /// Logs in through the real login handler and returns a main window loaded as the screens
        /// expect. The login form is disposed straight after its click handler. Later tests read
        /// the logged-in user from IxveNix.Win.Constants.Login.USERPID, so the login's effect lasts
        /// beyond the disposed form.
        /// </summary>
        static Main LogIn()
        {
            using (Login login = new Login())
            {
                // The login click handler reads these two text boxes by name. Both are found
                // anywhere in the form's control tree.
                login.Controls.Find("txtID", true)[0].Text = "admin";
                login.Controls.Find("txtPW", true)[0].Text = "Church#2468";
                // Invoked through the declaring type 로그인. The sender is the form itself and the
                // arguments are empty, as a button click would give no extra data.
                Run(login, typeof(로그인), "Login_Click", login, EventArgs.Empty);
            }
            // the main window as the screens use it: its Load reads the church's names, settings and
            // item lists and creates its state filters
            Main main = new Main();
            // The main window is never shown here; its Load handler is invoked directly so the
            // screens find their lists and settings filled while the window stays hidden.
            Run(main, typeof(MDIForm), "MDIForm_Load", main, EventArgs.Empty);
            // Called as an event handler with empty arguments so the window's current table is the
            // members' table before any screen reads it.
            main.comboPTableSelect_SelectedIndexChanged(main, EventArgs.Empty); // the members' table P
            // FillYears writes into the combo passed by ref. Passing the field itself fills
            // main.cboYear in place.
            IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref main.cboYear);
            // The year list may hold the years as strings or as numbers, so the string form is
            // tried first and the number second. With the year 2025 listed as "2025" the first
            // IndexOf finds it; if the year is in neither form, IndexOf gives -1, which leaves no
            // year selected.
            main.cboYear.SelectedIndex = main.cboYear.Items.IndexOf(DateTime.Now.Year.ToString()) >= 0 ? main.cboYear.Items.IndexOf(DateTime.Now.Year.ToString()) : main.cboYear.Items.IndexOf(DateTime.Now.Year);
            // The caller owns the returned window and disposes it in its using block.
            return main;
        }

        /// <summary>
        /// The Sunday register: two members marked present through CallAttend are found in ATT and
        /// shown again, and a click on the name column writes nothing.
        /// </summary>
        [Fact]
        public void SundayAttendanceOfTwoMembersIsSavedAndShownAgain()
        {
            // Fresh members, and their ATT rows cleared on the next line, so the first click on
            // each starts from an empty register row.
            AddMember(98001, "출석가");
            AddMember(98002, "출석나");
            Exec("DELETE FROM ATT WHERE ID IN (98001, 98002)");
            // The main window must exist before the screen, since the screen is given it as Owner
            // before Show.
            using (Main main = LogIn())
            using (Sunday form = new Sunday())
            {
                // Owner is set before Show so that the screen's Load code can reach the main
                // window.
                form.Owner = main;
                form.Show();
                form.FillAttendInfo(); // no area chosen: every member
                // DvAttend is found by name anywhere in the screen, and each row carries the
                // member's ID in its ID cell.
                DataGridView grid = Find<DimodeDataGridView>(form, "DvAttend");
                // The week column name comes from the screen's own week box: "5" gives "W05" and
                // "12" gives "W12". int.Parse throws if the box is empty, so the screen must have
                // filled it during Show.
                string week = "W" + int.Parse(Find<DimodeTextBox>(form, "txtWeek").Text).ToString("00");
                foreach (int id in new[] { 98001, 98002 })
                {
                    // RowOf throws if the member is not listed, which would mean FillAttendInfo
                    // did not pick up the new member.
                    DataGridViewRow row = RowOf(grid, id);
                    // The member's row is made current before each call, as CallAttend is given
                    // only a column index and the grid.
                    grid.CurrentCell = row.Cells["C1"];
                    // C1 is the register's column for the week shown, per the test's reading of it
                    // in the next assertion.
                    Run(form, typeof(출결), "CallAttend", grid.Columns["C1"].Index, grid);
                    // The year filter comes from SessionYear and not from the calendar year,
                    // because near New Year this week's Sunday can count in the other year in
                    // TBLDATENEW.
                    Assert.Equal("O", Scalar("SELECT " + week + " FROM ATT WHERE ID = @ID AND [YEAR] = @Y", new SqlParameter("@ID", id), new SqlParameter("@Y", SessionYear())));
                }
                // read back: the register shows both as present
                form.FillAttendInfo();
                // Read back after a fresh FillAttendInfo, so the marks come from the database and
                // not from cells the click already changed.
                Assert.Equal("O", RowOf(grid, 98001).Cells["C1"].Value.ToString());
                Assert.Equal("O", RowOf(grid, 98002).Cells["C1"].Value.ToString());

                // a click on the name column (not this week's mark) changes nothing
                Exec("DELETE FROM ATT WHERE ID = 98002");
                // 98002's ATT rows were just deleted, so any marked row found later can only come
                // from the name-column click.
                form.FillAttendInfo();
                // The current cell sits on the NAME column, and the column index passed below is
                // NAME's as well.
                grid.CurrentCell = RowOf(grid, 98002).Cells["NAME"];
                Run(form, typeof(출결), "CallAttend", grid.Columns["NAME"].Index, grid);
                // Scalar returns null only when no row matches, so this proves there is no ATT row
                // for 98002 with this week's column set to 'O'.
                Assert.Null(Scalar("SELECT U FROM ATT WHERE ID = 98002 AND " + week + " = 'O'"));
                // The screen's errors are recorded by Sunday's override, so an exception during
                // any of the calls above would show here as an "error: " entry.
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>The other weekly registers work as 출결 does, each on its own table: two members
        /// marked present in this week's column through the form's CallAttend, and read back.</summary>
        [Theory]
        [InlineData(typeof(Wednesday), typeof(수요예배출결), "ATT_WEN")]
        [InlineData(typeof(Friday), typeof(금요예배출결), "ATT_F")]
        [InlineData(typeof(Cell), typeof(목장예배출결), "ATT_S")]
        [InlineData(typeof(Youth), typeof(청년출결), "ATT")]
        [InlineData(typeof(Yedam), typeof(예닮출결), "ATT")]
        public void OtherServicesMarkTwoMembersInTheirOwnRegister(Type recorded, Type form, string table)
        {
            // Members with IDs of their own for this theory, so its rows never collide with the
            // Sunday test's IDs.
            AddMember(98031, "예배가");
            AddMember(98032, "예배나");
            // The Youth and Yedam cases use ATT, the same table as the Sunday register; only these
            // two IDs are deleted, in whichever table the case names. The YOUTHCA rows go too, so
            // the insert that follows cannot meet a duplicate.
            Exec("DELETE FROM " + table + " WHERE ID IN (98031, 98032); DELETE FROM YOUTHCA WHERE ID IN (98031, 98032)");
            // the youth register lists the year's youth department (YOUTHCA)
            Exec("INSERT INTO YOUTHCA (ID, [YEAR], YOUTH, AUTH_FLAG) VALUES (98031, @Y, N'청년1부', '1'); INSERT INTO YOUTHCA (ID, [YEAR], YOUTH, AUTH_FLAG) VALUES (98032, @Y, N'청년1부', '1')",
                new SqlParameter("@Y", DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek).Year.ToString()));
            // The youth department rows are already in place before login, so the youth register
            // can list both members when it fills.
            using (Main main = LogIn())
            using (Form f = (Form)Activator.CreateInstance(recorded))
            {
                f.Owner = main;
                f.Show();
                // FillAttendInfo is called by reflection because the instance is typed only as
                // Form here.
                Run(f, form, "FillAttendInfo");
                DataGridView grid = Find<DimodeDataGridView>(f, "DvAttend");
                // Same column naming as the Sunday test: a week box showing "9" gives "W09".
                string week = "W" + int.Parse(Find<DimodeTextBox>(f, "txtWeek").Text).ToString("00");
                foreach (int id in new[] { 98031, 98032 })
                {
                    grid.CurrentCell = RowOf(grid, id).Cells["C1"];
                    Run(f, form, "CallAttend", grid.Columns["C1"].Index, grid);
                    // The case's table is queried with this week's column and SessionYear, so all
                    // five registers are expected to key their rows by the year this week's Sunday
                    // counts in.
                    Assert.Equal("O", Scalar("SELECT " + week + " FROM " + table + " WHERE ID = @ID AND [YEAR] = @Y", new SqlParameter("@ID", id), new SqlParameter("@Y", SessionYear())));
                }
                // Refilled from the database; only the second member is checked, and it was marked
                // after the first.
                Run(f, form, "FillAttendInfo");
                Assert.Equal("O", RowOf(grid, 98032).Cells["C1"].Value.ToString());
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>The year this week's Sunday counts in (the week calendar TBLDATENEW).</summary>
        static int SessionYear()
        {
            // DayOfWeek numbers Sunday as 0, so subtracting it gives the most recent Sunday, or
            // today when today is Sunday. On Wednesday 2024-01-03 (DayOfWeek 3) this gives Sunday
            // 2023-12-31.
            DateTime sunday = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek);
            // The Sunday's date is passed as a yyyy-MM-dd string. If TBLDATENEW has no row for it,
            // Scalar returns null and Convert.ToInt32(null) gives 0, so the tests would then look
            // for rows of year 0.
            return Convert.ToInt32(Scalar("SELECT [YEAR] FROM TBLDATENEW WHERE DATE1 = @D", new SqlParameter("@D", sunday.ToString("yyyy-MM-dd"))));
        }

        /// <summary>
        /// Finds a member's row in a grid by its ID cell. The grid must have a column named ID.
        /// </summary>
        static DataGridViewRow RowOf(DataGridView grid, int id)
        {
            // A linear scan in grid order; the first matching row is returned.
            foreach (DataGridViewRow r in grid.Rows)
                if (r.Cells["ID"].Value != null && r.Cells["ID"].Value.ToString() == id.ToString()) return r;
            // The ID cell is compared as text, so an integer 98001 and a string "98001" both
            // match. A row whose ID is null, such as the grid's blank new row, is skipped. No
            // match throws, naming the member, instead of returning null.
            throw new Exception("member " + id + " not in the register");
        }

        /// <summary>
        /// Barcode check-in: each scanned number saves one 주일예배 row for that member, and a code
        /// that is not a number is refused.
        /// </summary>
        [Fact]
        public void ScannedBarcodesSaveEachMembersCheckInAndANonNumberIsRefused()
        {
            AddMember(98011, "바코드가");
            AddMember(98012, "바코드나");
            using (Main main = LogIn())
            using (Barcode form = new Barcode())
            {
                form.Owner = main;
                form.Show();
                // The service combo is a designer field, read through the declaring type 바코드출석저장.
                DimodeComboBox kind = Field<DimodeComboBox>(form, typeof(바코드출석저장), "cbobacCodeAttGbn1");
                // FindStringExact returns -1 when no item has exactly this text, which would leave
                // no service chosen.
                kind.SelectedIndex = kind.FindStringExact("주일예배");
                string table = "ATT_COMMON_" + DateTime.Now.Year; // 주일예배 is saved under the day scanned
                // The table name depends on the year, so it is known and cleared only once the
                // service is picked.
                Exec("DELETE FROM " + table + " WHERE id IN (98011, 98012)");
                DimodeTextBox txtID = Field<DimodeTextBox>(form, typeof(바코드출석저장), "txtID");
                foreach (int id in new[] { 98011, 98012 })
                {
                    // Each ID is typed as text before the Enter handler is called.
                    txtID.Text = id.ToString(); // the scanner types the code, then Enter
                    // Keys.Return and Keys.Enter are the same value. The KeyDown handler is
                    // invoked directly, as if the scanner had ended its input with Enter.
                    Run(form, typeof(바코드출석저장), "txtID_KeyDown", txtID, new KeyEventArgs(Keys.Return));
                    // Exactly one row per scan; a second row for the same member and service would
                    // fail the count.
                    Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM " + table + " WHERE id = @ID AND attGubun = N'주일예배'",
                        new SqlParameter("@ID", id))));
                }
                // a code that is no number is refused and saves nothing
                txtID.Text = "98A11";
                // The code contains a letter, so it is not a number.
                Run(form, typeof(바코드출석저장), "txtID_KeyDown", txtID, new KeyEventArgs(Keys.Return));
                // The refusal is shown in lblName; the text is compared whole.
                Assert.Equal("올바른 QRCODE(바코드)가", Field<Control>(form, typeof(바코드출석저장), "lblName").Text);
                // Still two rows for the two members, so the refused code added none.
                Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM " + table + " WHERE id IN (98011, 98012)")));
            }
        }

        /// <summary>
        /// Barcode search: a search by service and day lists only that service's scans, and a time
        /// range whose hour is not a number leaves the list as it was.
        /// </summary>
        [Fact]
        public void BarcodeCheckInsAreFoundByServiceAndDayAndABadTimeRangeIsReported()
        {
            AddMember(98041, "검색가");
            AddMember(98042, "검색나");
            // One per-year table, ATT_COMMON_ plus the year, and today's date in the yyyy-MM-dd
            // form the rows are stored in.
            string table = "ATT_COMMON_" + DateTime.Today.Year, today = DateTime.Today.ToString("yyyy-MM-dd");
            // 98043 is cleared too; it has no member row, and its one scan below is of another
            // service.
            Exec("DELETE FROM " + table + " WHERE id IN (98041, 98042, 98043)");
            // two scans of this morning's Sunday service, one of another service
            foreach (object[] r in new[] { new object[] { 98041, "주일예배" }, new object[] { 98042, "주일예배" }, new object[] { 98043, "수요예배" } })
                Exec("INSERT INTO " + table + " (id, attDate, attCheck, attGubun, attGubun1, attPlaceGubun, attPlaceGubun1) VALUES (@ID, @D, 'O', @G, '', '', '')",
                    new SqlParameter("@ID", r[0]), new SqlParameter("@D", today), new SqlParameter("@G", r[1]));
            using (Main main = LogIn())
            using (BarcodeSearch form = new BarcodeSearch())
            {
                form.Owner = main;
                form.Show();
                Type t = typeof(바코드출석검색);
                DimodeComboBox year = Field<DimodeComboBox>(form, t, "cboYear"), kind = Field<DimodeComboBox>(form, t, "cbobacCodeAttGbn1");
                // The year picks which ATT_COMMON_ table the search reads, so it must match the
                // year the rows were written to.
                year.SelectedIndex = year.FindStringExact(DateTime.Today.Year.ToString());
                // The date pickers' Value is set as a yyyy-MM-dd string, and both ends are today.
                Field<DimodeDateTimePicker>(form, t, "timeStart").Value = today;
                Field<DimodeDateTimePicker>(form, t, "timeEnd").Value = today;
                kind.SelectedIndex = kind.FindStringExact("주일예배");
                // The click handler is given a null sender; it is invoked as a plain method call.
                Run(form, t, "btnSearch_Click", null, EventArgs.Empty);
                DataGridView grid = Field<DimodeDataGridView>(form, t, "DvHistoryVisit");
                List<string> ids = new List<string>();
                // The result grid names its ID column id in lower case, unlike the registers' ID.
                foreach (DataGridViewRow r in grid.Rows) ids.Add(r.Cells["id"].Value.ToString());
                Assert.Contains("98041", ids);
                Assert.Contains("98042", ids);
                // 98043 was scanned today but for 수요예배, and it has no member row, so it stays out
                // on either count.
                Assert.DoesNotContain("98043", ids);
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));

                // a time range whose hour is no number: the form's error box (base.DisplayError, answered by
                // the test framework), and the list stays as it was
                Field<CheckBox>(form, t, "chkTime").Checked = true;
                // The hour combo is given text, not a number, while the time filter is switched
                // on.
                Field<ComboBox>(form, t, "comboReservationHour").Text = "아홉";
                Run(form, t, "btnSearch_Click", null, EventArgs.Empty);
                // The row count is compared with the first search's, so a failed search must leave
                // the earlier rows in place.
                Assert.Equal(ids.Count, grid.Rows.Count);
            }
        }

        [Fact]
        public void CardCheckInMarksTheWeekInTheSchoolRegister()
        {
            // STCA rows here use the calendar year and not SessionYear.
            string year = DateTime.Now.Year.ToString();
            // The card rows are keyed by UCODE as text, and STCA by numeric ID.
            Exec("DELETE FROM AC_USERLISTMEMBER WHERE UCODE IN ('98021', '98022'); DELETE FROM STCA WHERE ID IN (98021, 98022)");
            // Each card holder has two numbers: the typed test uses the C-prefixed one in
            // UCARDIDPASS1, and the serial part sends the RF-prefixed one in UCARDIDPASS.
            Exec("INSERT INTO AC_USERLISTMEMBER (UCODE, UNAME, UCARDIDPASS, UCARDIDPASS1) VALUES ('98021', N'카드가', 'RF98021', 'C98021')");
            Exec("INSERT INTO AC_USERLISTMEMBER (UCODE, UNAME, UCARDIDPASS, UCARDIDPASS1) VALUES ('98022', N'카드나', 'RF98022', 'C98022')");
            // Only 98021 gets a school row; 98022 is left without one on purpose.
            Exec("INSERT INTO STCA (ID, NAME, [YEAR]) VALUES (98021, N'카드가', @Y)", new SqlParameter("@Y", year));
            Process reader = StartReader();
            // The finally block stops the reader process even when an assertion fails.
            try
            {
                using (Card form = new Card())
                {
                    // Shown without an Owner, unlike the other screens; the test does not log in
                    // here.
                    form.Show();
                    DimodeTextBox card = Find<DimodeTextBox>(form, "txtCardNum");
                    // The week column is built from the screen's week box, as in the registers.
                    string week = "W" + int.Parse(Find<DimodeTextBox>(form, "txtWeek").Text).ToString("00");
                    card.Text = "C98021";
                    Run(form, typeof(RFID카드출결), "txtCardNum_KeyDown", card, new KeyEventArgs(Keys.Return));
                    // No year filter: 98021 has a single STCA row, inserted above.
                    Assert.Equal("O", Scalar("SELECT " + week + " FROM STCA WHERE ID = 98021"));
                    // The info box is expected to name the member's ID after the check-in.
                    Assert.Contains("98021", Find<DimodeTextBox>(form, "txtInfo").Text);

                    // a card of someone with no school record: told so, nothing written
                    card.Text = "C98022";
                    Run(form, typeof(RFID카드출결), "txtCardNum_KeyDown", card, new KeyEventArgs(Keys.Return));
                    // The refusal is written into the card box itself, replacing the typed number.
                    Assert.Equal("부서에 등록되어있지 않은 사람입니다.", card.Text);
                    // Null means no STCA row for 98022 at all, so the refused card created none.
                    Assert.Null(Scalar("SELECT U FROM STCA WHERE ID = 98022"));

                    // the reader on the serial port (stubs/RfidReader): Mono raises no DataReceived,
                    // so the form's handler is called once the reader has sent the card
                    if (reader != null)
                    {
                        Assert.True(Field<System.IO.Ports.SerialPort>(form, typeof(RFID카드출결), "SP").IsOpen);
                        // The week is cleared first, so only the read from the port can write it
                        // again.
                        Exec("UPDATE STCA SET " + week + " = NULL WHERE ID = 98021");
                        reader.StandardInput.WriteLine("RF98021");
                        reader.StandardOutput.ReadLine(); // "sent RF98021"
                        // Called with null sender and arguments because the handler is invoked by
                        // hand instead of by a DataReceived event.
                        Run(form, typeof(RFID카드출결), "SP_DataReceived", null, null);
                        // The RF number in UCARDIDPASS led to the same member, 98021, as the typed
                        // C number did.
                        Assert.Equal("O", Scalar("SELECT " + week + " FROM STCA WHERE ID = 98021"));
                    }
                    Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                }
            }
            finally
            {
                if (reader != null) { reader.StandardInput.Close(); reader.WaitForExit(3000); }
            }
        }

        /// <summary>
        /// Whole-church counts: for the members searched in the main window, each service's box
        /// counts those present this week, and the total adds the services.
        /// </summary>
        [Fact]
        public void WholeChurchCountsTheSearchedMembersPerService()
        {
            // Both members share an area named only here, so the main window's search by RANGE
            // returns exactly these two unless other rows carry that area.
            Exec("DELETE FROM P WHERE ID IN (98051, 98052); INSERT INTO P (ID, NAME, STATE, RANGE) VALUES (98051, N'전체가', N'교인', N'전체출결교구'), (98052, N'전체나', N'교인', N'전체출결교구')");
            Exec("DELETE FROM ATT WHERE ID IN (98051, 98052); DELETE FROM ATT_WEN WHERE ID IN (98051, 98052)");
            using (Main main = LogIn())
            {
                main.Show();
                // The search-result pane must be opened before the cast below can find it in
                // _htDockingFormsNew.
                main.ShowResForm("검색결과"); // the members of one area searched in the main window
                ((DimodeChurch.Forms.보기.검색결과)main._htDockingFormsNew["검색결과"]).FillPerson(
                    new ArrayList { new DictionaryEntry("RANGE", "전체출결교구") }, new ArrayList { new DictionaryEntry("ID", "ASC") });
                // The counting screen is created after the search, so it reads the search's
                // members.
                using (Whole form = new Whole())
                {
                    form.Owner = main;
                    form.Show();
                    // Attendance is inserted after Show, because the week column comes from the
                    // screen's week box.
                    string week = "W" + int.Parse(Find<DimodeTextBox>(form, "txtWeek").Text).ToString("00");
                    // A new parameter on each call, because a SqlParameter already added to one
                    // command's parameter collection cannot be added to another's.
                    SqlParameter y() => new SqlParameter("@Y", SessionYear().ToString());
                    // Both members present in ATT this week.
                    Exec("INSERT INTO ATT (ID, [YEAR], " + week + ") VALUES (98051, @Y, 'O'), (98052, @Y, 'O')", y());
                    // Only 98051 present in ATT_WEN. The expected counts are thus 2 in ATT and 1
                    // in ATT_WEN, and the total is 2 + 1 = 3.
                    Exec("INSERT INTO ATT_WEN (ID, [YEAR], " + week + ") VALUES (98051, @Y, 'O')", y());
                    // GetAttCount is called directly, without the search button's other work.
                    Run(form, typeof(전체출결), "GetAttCount");
                    Assert.Equal("2", Find<Control>(form, "txtATTNAME").Text);
                    Assert.Equal("1", Find<Control>(form, "txtATTWENNAME").Text);
                    // The total counts attendances, not people: 98051 is counted once per service.
                    Assert.Equal("3", Find<Control>(form, "txtTotal").Text);
                    Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                }
            }
        }

        /// <summary>
        /// Whole-church counts for a picked week: after a day of an earlier week is picked in the
        /// calendar, the boxes show that week's count.
        /// </summary>
        [Fact]
        public void WholeChurchShowsTheCountsOfTheWeekPickedInTheCalendar()
        {
            Exec("DELETE FROM P WHERE ID IN (98053, 98054); INSERT INTO P (ID, NAME, STATE, RANGE) VALUES (98053, N'주선택가', N'교인', N'주선택교구'), (98054, N'주선택나', N'교인', N'주선택교구')");
            Exec("DELETE FROM ATT WHERE ID IN (98053, 98054); DELETE FROM ATT_WEN WHERE ID IN (98053, 98054)");
            using (Main main = LogIn())
            {
                main.Show();
                main.ShowResForm("검색결과");
                ((DimodeChurch.Forms.보기.검색결과)main._htDockingFormsNew["검색결과"]).FillPerson(
                    new ArrayList { new DictionaryEntry("RANGE", "주선택교구") }, new ArrayList { new DictionaryEntry("ID", "ASC") });
                using (Whole form = new Whole())
                {
                    form.Owner = main;
                    form.Show();
                    string week = "W" + int.Parse(Find<DimodeTextBox>(form, "txtWeek").Text).ToString("00");
                    // Both present this week in ATT, so the count for the week first shown is 2.
                    Exec("INSERT INTO ATT (ID, [YEAR], " + week + ") VALUES (98053, @Y, 'O'), (98054, @Y, 'O')", new SqlParameter("@Y", SessionYear().ToString()));
                    Run(form, typeof(전체출결), "GetAttCount");
                    Assert.Equal("2", Find<Control>(form, "txtATTNAME").Text);

                    // a day of the week before is picked in the calendar: that week's (empty) attendance is shown
                    DimodeMonthCalendar calendar = Find<DimodeMonthCalendar>(form, "monthWeekPicker");
                    // Four days before the selected day. The test then asserts that the week box
                    // changed, so the day does land in another week.
                    DateTime day = calendar.SelectionStart.AddDays(-4);
                    // SetDate moves the selection; MonthCalendar raises DateSelected only on a
                    // mouse selection, so the handler is invoked by hand on the next line.
                    calendar.SetDate(day);
                    Run(form, typeof(전체출결), "monthWeekPicker_DateSelected", calendar, new DateRangeEventArgs(day, day));
                    Assert.NotEqual(week, "W" + int.Parse(Find<DimodeTextBox>(form, "txtWeek").Text).ToString("00"));
                    // No ATT rows of these members carry a mark in the other week, so its count is
                    // "0".
                    Assert.Equal("0", Find<Control>(form, "txtATTNAME").Text);
                    Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                }
            }
        }

        /// <summary>
        /// Excel export: with only the second extra service in use, its marks appear in the sheet
        /// under that service's header.
        /// </summary>
        [Fact]
        public void WholeChurchExcelPutsASecondServicesMarksUnderItsHeaderWhenTheFirstIsNotUsed()
        {
            // Two members of an area named only here; the search below returns them in ascending
            // ID order.
            Exec("DELETE FROM P WHERE ID IN (98055, 98056); INSERT INTO P (ID, NAME, STATE, RANGE) VALUES (98055, N'엑셀출결가', N'교인', N'엑셀출결교구'), (98056, N'엑셀출결나', N'교인', N'엑셀출결교구')");
            // ATT2 rows of both are cleared, so 98056 has no mark this week.
            Exec("DELETE FROM ATT2 WHERE ID IN (98055, 98056)");
            // The three static settings are saved first and put back in the finally block, as they
            // live on past this test.
            string use1 = IxveNix.Win.Constants.StDf.ATT1USE, use2 = IxveNix.Win.Constants.StDf.ATT2USE, name2 = IxveNix.Win.Constants.StDf.ATTNAME2;
            try
            {
                using (Main main = LogIn())
                {
                    main.Show();
                    main.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)main._htDockingFormsNew["검색결과"]).FillPerson(
                        new ArrayList { new DictionaryEntry("RANGE", "엑셀출결교구") }, new ArrayList { new DictionaryEntry("ID", "ASC") });
                    // the church uses the second extra service (2부예배) but not the first
                    IxveNix.Win.Constants.StDf.ATT1USE = "";
                    // ATT1USE is blank and ATT2USE is "*": the second extra service is in use and
                    // the first is not.
                    IxveNix.Win.Constants.StDf.ATT2USE = "*";
                    // The header text the search loop below looks for.
                    IxveNix.Win.Constants.StDf.ATTNAME2 = "2부예배";
                    // The screen is created after the settings change, so it reads the changed
                    // values.
                    using (Whole form = new Whole())
                    {
                        form.Owner = main;
                        form.Show();
                        string week = "W" + int.Parse(Find<DimodeTextBox>(form, "txtWeek").Text).ToString("00");
                        // Only 98055 is marked in ATT2.
                        Exec("INSERT INTO ATT2 (ID, [YEAR], " + week + ") VALUES (98055, @Y, 'O')", new SqlParameter("@Y", SessionYear().ToString()));
                        // The search fills the screen's list before the export.
                        Run(form, typeof(전체출결), "btnSearch_Click", form, EventArgs.Empty);
                        // The export is expected to write Book1.xlsx in the temp folder. Any
                        // earlier file is deleted first, so the workbook opened below comes from
                        // this export; File.Delete does not throw when the file is missing.
                        string file = Path.Combine(Path.GetTempPath(), "Book1.xlsx");
                        File.Delete(file);
                        Run(form, typeof(전체출결), "btnExcel_Click", form, EventArgs.Empty);
                        Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                        // Opens the written file in a new Excel application through COM interop,
                        // and takes the active sheet.
                        var ws = (Microsoft.Office.Interop.Excel.Worksheet)new Microsoft.Office.Interop.Excel.Application().Workbooks.Open(file).ActiveSheet;
                        // Cells are 1-based (row, column). Convert.ToString turns a null Value2,
                        // an empty cell, into "".
                        Func<int, int, string> cell = (r, c) => Convert.ToString(((Microsoft.Office.Interop.Excel.Range)ws.Cells[r, c]).Value2);
                        // The header row is searched from column 1; the assertion fails once the
                        // column reaches 30.
                        int col = 1;
                        while (cell(1, col) != "2부예배") Assert.True(++col < 30);
                        // Row 2 is 98055 with "O" under the header, row 3 is 98056 with an empty
                        // cell, which Convert.ToString reads as "", hence "98056|".
                        Assert.Equal(new[] { "98055|O", "98056|" }, new[] { cell(2, 1) + "|" + cell(2, col), cell(3, 1) + "|" + cell(3, col) });
                    }
                }
            }
            finally
            {
                // Put back in finally, so later tests see the settings as they were, even when
                // this test fails.
                IxveNix.Win.Constants.StDf.ATT1USE = use1;
                IxveNix.Win.Constants.StDf.ATT2USE = use2;
                IxveNix.Win.Constants.StDf.ATTNAME2 = name2;
            }
        }

        /// <summary>
        /// Attendance groups: a name is registered once, a second registration of it is refused,
        /// and two members are added to it.
        /// </summary>
        [Fact]
        public void AnAttendanceGroupIsDefinedOnceAndGetsTwoMembers()
        {
            AddMember(98061, "그룹가");
            AddMember(98062, "그룹나");
            // The group's members and its definition are both cleared by name.
            Exec("DELETE FROM MULTI_SEEK_NAME WHERE ID IN (98061, 98062); DELETE FROM MULTI_SEEK_DEF WHERE NAME = N'출결시험그룹'");
            using (Main main = LogIn())
            {
                using (Groups form = new Groups())
                {
                    form.Owner = main;
                    form.Show();
                    Find<Control>(form, "txtLv1Name").Text = "출결시험그룹";
                    // The button itself is passed as sender, as a real click would.
                    Run(form, typeof(출결그룹관리), "btnLv1New_Click", Find<Control>(form, "btnLv1New"), EventArgs.Empty);
                    // the same name again is refused
                    Find<Control>(form, "txtLv1Name").Text = "출결시험그룹";
                    // Same name a second time.
                    Run(form, typeof(출결그룹관리), "btnLv1New_Click", Find<Control>(form, "btnLv1New"), EventArgs.Empty);
                    // The refusal text is compared whole, including the trailing ".!".
                    Assert.Contains("[출결시험그룹]는 이미 등록된 명칭입니다.!", Messages);
                    // One definition, and it has useattspecial = 1, so the screen flags new groups
                    // for attendance.
                    Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM MULTI_SEEK_DEF WHERE NAME = N'출결시험그룹' AND useattspecial = 1")));
                }
                using (GroupMembers form = new GroupMembers())
                {
                    form.Owner = main;
                    form.Show();
                    // The members screen lists the group, so the definition from the first screen
                    // was saved.
                    DimodeComboBox group = Find<DimodeComboBox>(form, "comboMultiSeekDef");
                    group.SelectedIndex = group.FindStringExact("출결시험그룹");
                    foreach (object[] m in new[] { new object[] { 98061, "그룹가" }, new object[] { 98062, "그룹나" } })
                    {
                        // Name and ID are typed into the two boxes the add button reads.
                        Find<Control>(form, "txtPNAME").Text = (string)m[1];
                        Find<Control>(form, "txtPID").Text = m[0].ToString();
                        Run(form, typeof(출결그룹관리대상자입력), "btnNewPerson_Click", Find<Control>(form, "btnNewPerson"), EventArgs.Empty);
                    }
                    // Members link to the definition through DEFID = U.
                    Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM MULTI_SEEK_NAME n JOIN MULTI_SEEK_DEF d ON d.U = n.DEFID WHERE d.NAME = N'출결시험그룹'")));
                    // The screen's member grid shows both after the adds.
                    Assert.Equal(2, Find<DimodeDataGridView>(form, "DvMultiSeekName").Rows.Count);
                    Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                }
            }
        }

        /// <summary>
        /// A completion run without a standard: the screen reports an error and not the done
        /// message.
        /// </summary>
        [Fact]
        public void AGroupsCompletionRunWithoutAStandardReportsNoSuccess()
        {
            // A group flagged for attendance with a total of 4 for the server's year.
            Exec("DELETE FROM MULTI_SEEK_DEF WHERE NAME = N'수료시험그룹'; INSERT INTO MULTI_SEEK_DEF (NAME, DEPTH, HASCHILD, USEATTSPECIAL, ATTYEAR, ATTTOTALCNT) VALUES (N'수료시험그룹', 1, 0, 1, @Y, 4)",
                new SqlParameter("@Y", IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear()));
            using (Main main = LogIn())
            using (Groups form = new Groups())
            {
                form.Owner = main;
                form.Show();
                DataGridView groups = Find<DataGridView>(form, "DvLevel1");
                // The group's row is made current by setting CurrentCell; if several rows had the
                // name, the last one would stay current.
                foreach (DataGridViewRow row in groups.Rows)
                    if (row.Cells["NAME"].Value.ToString() == "수료시험그룹") groups.CurrentCell = row.Cells["NAME"];
                // The standard is left blank.
                Find<DimodeComboBox>(form, "cboEStandard").Text = "";
                Run(form, typeof(출결그룹관리), "btnSetupSuryo_Click", Find<Control>(form, "btnSetupSuryo"), EventArgs.Empty);
                // An error is expected here, the one case in this class that asserts one.
                Assert.Contains(Messages, m => m.StartsWith("error"));
                // The done message is checked for absence by exact text.
                Assert.DoesNotContain("수료처리 작업을 완료하였습니다.", Messages);
            }
        }

        /// <summary>
        /// Per-person report: each member's yearly total counts only 'O' marks.
        /// </summary>
        [Fact]
        public void PerPersonReportCountsEachMembersSundaysThisYear()
        {
            // One member in each of two districts; the report's "all" option covers both.
            Exec("DELETE FROM P WHERE ID IN (98081, 98082); INSERT INTO P (ID, NAME, STATE, CVNAME, RANGE) VALUES (98081, N'현황가', N'교인', N'장로', N'강남'), (98082, N'현황나', N'교인', N'', N'서초')");
            Exec("DELETE FROM ATT WHERE ID IN (98081, 98082)");
            using (Main main = LogIn())
            using (PerPerson form = new PerPerson())
            {
                // the report lists the church's two districts (강남, 서초: "all" is checked)
                form.Owner = main;
                form.Show();
                // The picker's Value is a string starting with the year, so its first four
                // characters give the year, e.g. "2024-06-09" gives "2024".
                string year = Find<DimodeDateTimePicker>(form, "timeWeek").Value.ToString().Substring(0, 4);
                // 98081 has 'O' in week 1 and 98082 has 'X', so the expected totals are 1 and 0:
                // an 'X' is not counted.
                Exec("INSERT INTO ATT (ID, [YEAR], W01) VALUES (98081, @Y, 'O'), (98082, @Y, 'X')", new SqlParameter("@Y", year));
                Run(form, typeof(개인별출석현황), "btnSearch_Click", null, EventArgs.Empty);
                DataGridView grid = Find<DimodeDataGridView>(form, "DvHistoryGroup");
                // ATTTOTAL comes from the report's grid; RowOf finds each member by ID.
                Assert.Equal("1", RowOf(grid, 98081).Cells["ATTTOTAL"].Value.ToString());
                Assert.Equal("0", RowOf(grid, 98082).Cells["ATTTOTAL"].Value.ToString());
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>
        /// Sunday sheet printing: the print dialog's preview hands the register's members to the
        /// report screen.
        /// </summary>
        [Fact]
        public void TheSundaySheetPrintsTheRegistersMembers()
        {
            AddMember(98071, "인쇄가");
            AddMember(98072, "인쇄나");
            using (Main main = LogIn())
            using (Sunday form = new Sunday())
            {
                form.Owner = main;
                form.Show();
                // The register must be filled before printing, since the print reads its members.
                form.FillAttendInfo();
                // the print dialog (modal): its preview is asked for, then it is closed
                Timer t = new Timer { Interval = 100 };
                // A WinForms Timer ticks on the UI thread through the message loop. The modal
                // dialog opened inside btnPrint_Click runs such a loop, so the tick fires while
                // the call below is still blocked.
                t.Tick += (o, e) =>
                {
                    // Only a modal, visible 출결인쇄 is acted on, so the tick does nothing until the
                    // dialog is up.
                    foreach (Form f in Application.OpenForms)
                        if (f is 출결인쇄 p && p.Modal && p.Visible)
                        {
                            // Stopped first so that a later tick cannot act on the dialog again
                            // while the preview runs.
                            t.Stop();
                            Run(p, typeof(출결인쇄), "btnPreview_Click", null, EventArgs.Empty);
                            // Setting DialogResult on a modal form closes it and returns control
                            // from the dialog to btnPrint_Click.
                            p.DialogResult = DialogResult.Cancel;
                            return;
                        }
                };
                t.Start();
                // Blocks until the timer closes the dialog.
                Run(form, typeof(출결), "btnPrint_Click", null, EventArgs.Empty);
                t.Dispose();
                새레포트출력 report = null;
                // The report screen opened by the preview is taken from the open forms; the last
                // one found wins.
                foreach (Form f in Application.OpenForms) if (f is 새레포트출력 r) report = r;
                Assert.NotNull(report);
                // The report file name the preview chose, compared whole.
                Assert.Equal("3ppreab_bdc.frx", report._reportName);
                List<string> names = new List<string>();
                // The rows handed to the report are read by their NAME column.
                foreach (DataRow r in report._dataTable.Rows) names.Add(r["NAME"].ToString());
                Assert.Contains("인쇄가", names);
                Assert.Contains("인쇄나", names);
                // Closed here so the report screen does not stay open for later tests.
                report.Close();
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>
        /// Visit register: it lists the members searched in the main window and marks them present.
        /// </summary>
        [Fact]
        public void TheVisitRegisterListsTheMembersSearchedInTheMainWindowAndMarksThem()
        {
            // Two members of an area named only here, so the search returns just them unless other
            // rows carry that area.
            Exec("DELETE FROM P WHERE ID IN (98191, 98192); INSERT INTO P (ID, NAME, STATE, RANGE) VALUES (98191, N'심방가', N'교인', N'심방출결교구'), (98192, N'심방나', N'교인', N'심방출결교구')");
            Exec("DELETE FROM ATT WHERE ID IN (98191, 98192)");
            using (Main main = LogIn())
            {
                main.Show();
                main.ShowResForm("검색결과"); // the members of one area searched in the main window
                ((DimodeChurch.Forms.보기.검색결과)main._htDockingFormsNew["검색결과"]).FillPerson(
                    new ArrayList { new DictionaryEntry("RANGE", "심방출결교구") }, new ArrayList { new DictionaryEntry("ID", "ASC") });
                using (Visits form = new Visits())
                {
                    form.Owner = main;
                    form.Show();
                    DataGridView grid = Find<DimodeDataGridView>(form, "DvAttend");
                    // Exactly two rows right after Show, so the screen fills from the main
                    // window's search results when shown.
                    Assert.Equal(2, grid.Rows.Count);
                    string week = "W" + int.Parse(Find<DimodeTextBox>(form, "txtWeek").Text).ToString("00");
                    foreach (int id in new[] { 98191, 98192 })
                    {
                        grid.CurrentCell = RowOf(grid, id).Cells["C1"];
                        Run(form, typeof(심방출결), "CallAttend", grid.Columns["C1"].Index, grid);
                        // Marks go to ATT, the same table as the Sunday register.
                        Assert.Equal("O", Scalar("SELECT " + week + " FROM ATT WHERE ID = @ID AND [YEAR] = @Y", new SqlParameter("@ID", id), new SqlParameter("@Y", SessionYear())));
                    }
                    // Refilled from the search results, as on Show.
                    form.FillAttendInfoByResForm();
                    Assert.Equal("O", RowOf(grid, 98192).Cells["C1"].Value.ToString());
                    Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
                }
            }
        }

        /// <summary>
        /// School register (UC교회학교출결): two pupils of the year listed through MakeAtt are marked
        /// present in ATT.
        /// </summary>
        [Fact]
        public void TheSundaySchoolRegisterMarksTwoPupilsOfTheYear()
        {
            AddMember(98201, "학생가");
            AddMember(98202, "학생나");
            // SessionYear is used for the pupils' rows and for the check, so both agree at the
            // turn of the year.
            string year = SessionYear().ToString();
            // Both ATT and STCA rows of the two pupils are cleared.
            Exec("DELETE FROM ATT WHERE ID IN (98201, 98202); DELETE FROM STCA WHERE ID IN (98201, 98202)");
            // Two pupils of one class (GNAME) with codes 1 and 2 and AUTH_FLAG '1'.
            Exec("INSERT INTO STCA (ID, NAME, [YEAR], GNAME, CODE, AUTH_FLAG) VALUES (98201, N'학생가', @Y, N'유치부', '1', '1'), (98202, N'학생나', @Y, N'유치부', '2', '1')", new SqlParameter("@Y", year));
            using (Main main = LogIn())
            using (교회학교출결 form = new 교회학교출결())
            {
                form.Owner = main;
                form.Show(); // the school register (UC교회학교출결: DEFNAME.UseSTCAAtt is not '1')
                Type t = typeof(UC교회학교출결);
                // The school control is a field of the form and is driven through its own type.
                UC교회학교출결 school = Field<UC교회학교출결>(form, typeof(교회학교출결), "uc교회학교출결1");
                // MakeAtt is called by hand, as the tree click would, before FillAttendInfo.
                Run(school, t, "MakeAtt"); // as a department picked in its tree: the pupils' rows of the year
                school.FillAttendInfo();
                DataGridView grid = Field<DimodeDataGridView>(school, t, "DvAttend");
                // The week box belongs to the control, not to the form.
                string week = "W" + int.Parse(Field<DimodeTextBox>(school, t, "txtWeek").Text).ToString("00");
                foreach (int id in new[] { 98201, 98202 })
                {
                    grid.CurrentCell = RowOf(grid, id).Cells["C1"];
                    Run(school, t, "CallAttend", grid.Columns["C1"].Index, grid);
                    // The year here is SessionYear's, as inserted.
                    Assert.Equal("O", Scalar("SELECT " + week + " FROM ATT WHERE ID = @ID AND [YEAR] = @Y", new SqlParameter("@ID", id), new SqlParameter("@Y", year)));
                }
                school.FillAttendInfo();
                Assert.Equal("O", RowOf(grid, 98202).Cells["C1"].Value.ToString());
            }
        }

        /// <summary>
        /// School register: 헌금출결반영 marks present a pupil with an offering on the week's day, and
        /// leaves the other pupil's week blank.
        /// </summary>
        [Fact]
        public void TheSundaySchoolRegisterMarksThePupilsWhoGaveAnOfferingThatDay()
        {
            AddMember(98203, "헌금가");
            AddMember(98204, "헌금나");
            string year = SessionYear().ToString();
            // Offerings of both pupils are cleared by IOPERSID.
            Exec("DELETE FROM ATT WHERE ID IN (98203, 98204); DELETE FROM STCA WHERE ID IN (98203, 98204); DELETE FROM IODETAIL1D WHERE IOPERSID IN (98203, 98204)");
            Exec("INSERT INTO STCA (ID, NAME, [YEAR], GNAME, CODE, AUTH_FLAG) VALUES (98203, N'헌금가', @Y, N'유치부', '1', '1'), (98204, N'헌금나', @Y, N'유치부', '2', '1')", new SqlParameter("@Y", year));
            using (Main main = LogIn())
            using (교회학교출결 form = new 교회학교출결())
            {
                form.Owner = main;
                form.Show();
                Type t = typeof(UC교회학교출결);
                UC교회학교출결 school = Field<UC교회학교출결>(form, typeof(교회학교출결), "uc교회학교출결1");
                // MakeAtt first, as the screen needs it before the button.
                Run(school, t, "MakeAtt");
                // The day comes from the control's date box with the dashes removed: "2024-03-10"
                // gives "20240310", stored as the integer 20240310 in IODATE1.
                string day = Field<DimodeDateTimePicker>(school, t, "timeWeek").Value.ToString().Replace("-", "");
                // An offering of 1000 for 98203 only.
                Exec("INSERT INTO IODETAIL1D ([YEAR], IODATE1, MONEY, IOPERS, IOPERSID) VALUES (@Y, @D, 1000, N'헌금가', 98203)",
                    new SqlParameter("@Y", year), new SqlParameter("@D", Convert.ToInt32(day)));
                // Only the number is kept, as both the W (attendance) and X columns of this week
                // are read.
                string week = int.Parse(Field<DimodeTextBox>(school, t, "txtWeek").Text).ToString("00");
                // The control itself is passed as sender.
                Run(school, t, "btnAttGetCollection_Click", school, EventArgs.Empty);
                Assert.Equal("O", Scalar("SELECT W" + week + " FROM ATT WHERE ID = 98203 AND [YEAR] = @Y", new SqlParameter("@Y", year)));
                // The X column of that week holds '1' for the pupil who gave.
                Assert.Equal("1", Scalar("SELECT X" + week + " FROM ATT WHERE ID = 98203 AND [YEAR] = @Y", new SqlParameter("@Y", year)));
                // ISNULL turns a NULL week into "", but Scalar gives null when no row exists, so
                // this passes only if an ATT row for 98204 exists with the week left empty.
                Assert.Equal("", Scalar("SELECT ISNULL(W" + week + ", '') FROM ATT WHERE ID = 98204 AND [YEAR] = @Y", new SqlParameter("@Y", year)));
            }
        }

        /// <summary>
        /// Combined register: with this week's Sunday picked in its calendar, two members are
        /// marked present in ATT.
        /// </summary>
        [Fact]
        public void TheCombinedRegisterMarksTwoMembersInTheWeekPicked()
        {
            AddMember(98131, "종합가");
            AddMember(98132, "종합나");
            Exec("DELETE FROM ATT WHERE ID IN (98131, 98132)");
            using (Main main = LogIn())
            using (Combined form = new Combined())
            {
                form.Owner = main;
                form.Show(); // its calendar opens on December 2019
                // this week's Sunday picked: a click in another month lands on that month's first Sunday, the next selects the day
                DimodeMonthCalendar calendar = Find<DimodeMonthCalendar>(form, "monthWeekPicker");
                // The most recent Sunday, as in SessionYear.
                DateTime sunday = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek);
                calendar.SetDate(sunday);
                // Set twice: per the comment above, the first click may only move to the month.
                calendar.SetDate(sunday);
                // DateSelected is raised only by a mouse selection, so the handler is invoked with
                // the Sunday as both start and end.
                Run(form, typeof(종합출결), "monthWeekPicker_DateSelected", calendar, new DateRangeEventArgs(sunday, sunday));
                form.FillAttendInfo();
                DataGridView grid = Find<DimodeDataGridView>(form, "DvAttend");
                string week = "W" + int.Parse(Find<DimodeTextBox>(form, "txtWeek").Text).ToString("00");
                foreach (int id in new[] { 98131, 98132 })
                {
                    grid.CurrentCell = RowOf(grid, id).Cells["C1"];
                    Run(form, typeof(종합출결), "CallAttend", grid.Columns["C1"].Index, grid);
                    // The year here is the Sunday's calendar year, not SessionYear.
                    Assert.Equal("O", Scalar("SELECT " + week + " FROM ATT WHERE ID = @ID AND [YEAR] = @Y", new SqlParameter("@ID", id), new SqlParameter("@Y", sunday.Year)));
                }
                form.FillAttendInfo();
                Assert.Equal("O", RowOf(grid, 98132).Cells["C1"].Value.ToString());
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>
        /// Year view: a member's weeks show as stored, and the year's total counts the 'O' marks.
        /// </summary>
        [Fact]
        public void TheYearViewShowsEachWeekAndTheYearsCountOfAMember()
        {
            AddMember(98091, "연간가");
            string year = DateTime.Now.Year.ToString();
            // Three weeks: 'O', 'X', 'O', so the expected total is 2.
            Exec("DELETE FROM ATT WHERE ID = 98091; INSERT INTO ATT (ID, [YEAR], W01, W02, W03) VALUES (98091, @Y, 'O', 'X', 'O')", new SqlParameter("@Y", year));
            using (Main main = LogIn())
            using (YearView form = new YearView())
            {
                form.Owner = main;
                form.Show();
                Type t = typeof(교구별52출결보기);
                DimodeComboBox years = Field<DimodeComboBox>(form, t, "cboYear");
                // The year combo decides the year read.
                years.SelectedIndex = years.FindStringExact(year);
                Run(form, t, "btnSearch_Click", null, EventArgs.Empty); // 주일 register, one row a member
                DataGridViewRow row = RowOf(Field<DimodeDataGridView>(form, t, "DvPersonAttend"), 98091);
                Assert.Equal("O", row.Cells["W01"].Value.ToString());
                Assert.Equal("X", row.Cells["W02"].Value.ToString());
                // 'O' in W01 and W03 gives 2; 'X' in W02 does not count.
                Assert.Equal("2", row.Cells["ATTTOTAL"].Value.ToString());
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>
        /// Age statistics: only members marked 'O' are counted in their age column.
        /// </summary>
        [Fact]
        public void AgeStatisticsCountOnlyThoseWhoCame()
        {
            // Both members are 23; P gets an AGE value here.
            Exec("DELETE FROM P WHERE ID IN (98101, 98102); INSERT INTO P (ID, NAME, STATE, AGE) VALUES (98101, N'나이가', N'교인', 23), (98102, N'나이나', N'교인', 23)");
            string year = DateTime.Now.Year.ToString();
            // 98101 has 'O' in week 1 and 98102 has 'X'.
            Exec("DELETE FROM ATT WHERE ID IN (98101, 98102); INSERT INTO ATT (ID, [YEAR], W01) VALUES (98101, @Y, 'O'), (98102, @Y, 'X')", new SqlParameter("@Y", year));
            using (Main main = LogIn())
            using (AgeStats form = new AgeStats())
            {
                form.Owner = main;
                form.Show();
                Type t = typeof(출결통계);
                DimodeComboBox years = Field<DimodeComboBox>(form, t, "cboYear");
                years.SelectedIndex = years.FindStringExact(year);
                Run(form, t, "btnSearch_Click", null, EventArgs.Empty); // the list's first report: by age, a row a week
                int aged23 = 0;
                // The 23세 column is summed over every week row; Convert.ToInt32 gives 0 for a null
                // cell. The sum is 1 because only the 'O' mark counts.
                foreach (DataGridViewRow r in Field<DimodeDataGridView>(form, t, "DvStatistic").Rows) aged23 += Convert.ToInt32(r.Cells["23세"].Value);
                Assert.Equal(1, aged23);
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>An attendance group of this year (depth 1) with its members; returns its key U.</summary>
        static int NewGroup(string name, params int[] ids)
        {
            // A new parameter on each call, since a SqlParameter cannot be added to two commands'
            // collections.
            SqlParameter n() => new SqlParameter("@N", name);
            // Dependent rows first (attendance in ATT_SPECIAL, members in MULTI_SEEK_NAME, both
            // through DEFID), then the definition, all found by name.
            Exec("DELETE FROM ATT_SPECIAL WHERE DEFID IN (SELECT U FROM MULTI_SEEK_DEF WHERE NAME = @N); DELETE FROM MULTI_SEEK_NAME WHERE DEFID IN (SELECT U FROM MULTI_SEEK_DEF WHERE NAME = @N); DELETE FROM MULTI_SEEK_DEF WHERE NAME = @N", n());
            // A root group (depth 1, no children, PARENTU 0, PID 0) flagged for attendance, of the
            // calendar year, not closed.
            Exec("INSERT INTO MULTI_SEEK_DEF (NAME, PID, DEPTH, HASCHILD, PARENTU, USEATTSPECIAL, ATTYEAR, ATTCLOSE) VALUES (@N, 0, 1, 0, 0, 1, @Y, 0)", n(), new SqlParameter("@Y", DateTime.Now.Year.ToString()));
            // The key is read back by name, which the deletes above make unique.
            int u = Convert.ToInt32(Scalar("SELECT U FROM MULTI_SEEK_DEF WHERE NAME = @N", n()));
            foreach (int id in ids)
                Exec("INSERT INTO MULTI_SEEK_NAME (ID, NAME, DEFID) VALUES (@ID, (SELECT NAME FROM P WHERE ID = @ID), @U)", new SqlParameter("@ID", id), new SqlParameter("@U", u));
            // Callers use the key to link rows or to query ATT_SPECIAL and MULTI_SEEK_RIGHT.
            return u;
        }

        /// <summary>
        /// Group check: without a group the screen asks for one; with one, two members ticked are
        /// saved as present today.
        /// </summary>
        [Fact]
        public void AGroupsMeetingIsTickedForTwoMembersAndSaved()
        {
            AddMember(98111, "체크가");
            AddMember(98112, "체크나");
            int u = NewGroup("출결체크그룹", 98111, 98112);
            using (Main main = LogIn())
            using (GroupCheck form = new GroupCheck())
            {
                form.Owner = main;
                form.Show();
                Type t = typeof(출결그룹체크);
                // no group chosen: asked for one
                Run(form, t, "btnSearch_Click", null, EventArgs.Empty);
                // The first search is run before any group is picked.
                Assert.Contains("검색 그룹 항목을 선택해주세요.", Messages);
                DimodeComboBox group = Field<DimodeComboBox>(form, t, "comboMultiSeekDef");
                // Picking the group fills the member grid.
                group.SelectedIndex = group.FindStringExact("출결체크그룹");
                DataGridView grid = Field<DimodeDataGridView>(form, t, "DvMultiSeekName");
                // Exactly the two members of the new group.
                Assert.Equal(2, grid.Rows.Count);
                foreach (int id in new[] { 98111, 98112 })
                {
                    DataGridViewRow row = RowOf(grid, id);
                    // The tick cell is made current before the click handler runs.
                    grid.CurrentCell = row.Cells["CheckBoxAttSpec"];
                    // The click arguments carry the tick column's index and the member's row
                    // index.
                    Run(form, t, "DvMultiSeekName_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["CheckBoxAttSpec"].Index, row.Index));
                }
                Run(form, t, "btnSaveAndClose_Click", null, EventArgs.Empty);
                // The screen saves under today's date: IODATE equal to today, ATTENDANCE 1, two
                // rows.
                Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM ATT_SPECIAL WHERE DEFID = @U AND ATTENDANCE = 1 AND IODATE = @D",
                    new SqlParameter("@U", u), new SqlParameter("@D", DateTime.Today.ToString("yyyy-MM-dd")))));
                // The present count box shows "2" after saving.
                Assert.Equal("2", Field<Control>(form, t, "txtAtt").Text); // shown again as present
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>
        /// Several names for a group: typed names of members are saved as present, and a name
        /// outside the group is not found.
        /// </summary>
        [Fact]
        public void NamesTypedForAGroupAreMarkedPresentAndAnOutsiderIsNotFound()
        {
            AddMember(98121, "복수출석가");
            AddMember(98122, "복수출석나");
            // 98123 is a member of the church but not of the group.
            AddMember(98123, "복수바깥");
            int u = NewGroup("복수출결그룹", 98121, 98122);
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // The screen gets the group key and date through its defid and attDate fields, set
            // before Show.
            using (Main main = LogIn())
            using (SeveralNames form = new SeveralNames { defid = u.ToString(), attDate = today }) // as 출결그룹체크 opens it
            {
                form.Owner = main;
                form.Show();
                Type t = typeof(복수검색출결저장);
                // One row is added and each name goes into its own column of that row.
                DataGridView grid = Field<DataGridView>(form, t, "DvSearch");
                grid.Rows.Add();
                string[] typed = { "복수출석가", "복수출석나", "복수바깥" };
                for (int c = 0; c < typed.Length; c++)
                {
                    // The cell is made current and given the name before the end-of-edit handler
                    // runs, as an edit would.
                    grid.CurrentCell = grid[c, 0];
                    grid.CurrentCell.Value = typed[c];
                    // The arguments carry the column and row of the cell just edited.
                    Run(form, t, "DvSearch_CellEndEdit", grid, new DataGridViewCellEventArgs(c, 0));
                }
                // The outsider was typed last, so this box shows the result of that search.
                Assert.Equal("검색 내용이 없습니다.", Field<Control>(form, t, "txtPDetail").Text); // not of the group
                Run(form, t, "btnSaveAndClose_Click", null, EventArgs.Empty);
                // The prompt counts the two found names; the outsider is not counted.
                Assert.Contains("검색한 2명에 대하여 출석 처리를 하시겠습니까?", Messages);
                // Both members saved for today.
                Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM ATT_SPECIAL WHERE DEFID = @U AND ATTENDANCE = 1 AND IODATE = @D AND ID IN (98121, 98122)",
                    new SqlParameter("@U", u), new SqlParameter("@D", today))));
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>
        /// Group rights: two members get read rights on a group, and the same member a second time
        /// is refused.
        /// </summary>
        [Fact]
        public void TwoMembersGetRightsOnAGroupAndTheSameOneTwiceIsRefused()
        {
            AddMember(98141, "출권가");
            AddMember(98142, "출권나");
            // A group with no members.
            int u = NewGroup("출결권한그룹");
            using (Main main = LogIn())
            using (GroupRights form = new GroupRights())
            {
                form.Owner = main;
                form.Show();
                Type t = typeof(출결그룹권한설정);
                DimodeComboBox group = Field<DimodeComboBox>(form, t, "comboMultiSeekDef");
                group.SelectedIndex = group.FindStringExact("출결권한그룹");
                // R1 on, so the saved rights rows have R1 = 1.
                Field<CheckBox>(form, t, "chkR1").Checked = true; // may read the group's attendance
                // 출권가 comes again third, as the duplicate.
                foreach (string name in new[] { "출권가", "출권나", "출권가" })
                {
                    Control txtName = Field<Control>(form, t, "txtNAME");
                    txtName.Text = name;
                    // The Leave handler finds the member by the typed name before the add button
                    // runs.
                    Run(form, t, "txtNAME_Leave", txtName, EventArgs.Empty); // the member found by name
                    Run(form, t, "btnVisitNew_Click", null, EventArgs.Empty);
                }
                // The duplicate is refused with this message.
                Assert.Contains("중복된 사람은 추가될 수 없습니다.", Messages);
                // Only two rights rows, so the duplicate was not stored.
                Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM MULTI_SEEK_RIGHT WHERE DEFID = @U AND R1 = 1 AND ID IN (98141, 98142)", new SqlParameter("@U", u))));
                Assert.Equal(2, Field<DimodeDataGridView>(form, t, "DvMultiSeekRight").Rows.Count);
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>
        /// Group statistics: without a group the screen asks for one; with one, each member's
        /// meetings in the month are counted.
        /// </summary>
        [Fact]
        public void GroupStatisticsCountEachMembersMeetings()
        {
            AddMember(98151, "통계가");
            AddMember(98152, "통계나");
            int u = NewGroup("출결통계그룹", 98151, 98152);
            // The first day of this month.
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // Meetings on the 2nd and 3rd: 98151 attended both and 98152 only the 3rd.
            foreach (object[] r in new[] { new object[] { 98151, 1 }, new object[] { 98151, 2 }, new object[] { 98152, 2 } })
                Exec("INSERT INTO ATT_SPECIAL (DEFID, ID, IODATE, ATTENDANCE, ETC, GUBUN) VALUES (@U, @ID, @D, 1, '', '1')",
                    new SqlParameter("@U", u), new SqlParameter("@ID", r[0]), new SqlParameter("@D", first.AddDays((int)r[1]).ToString("yyyy-MM-dd")));
            using (Main main = LogIn())
            using (GroupStats form = new GroupStats())
            {
                form.Owner = main;
                form.Show();
                Type t = typeof(출결그룹통계);
                Run(form, t, "btnSearch_Click", null, EventArgs.Empty);
                Assert.Contains("검색 그룹 항목을 선택해주세요.", Messages); // no group chosen
                DimodeComboBox group = Field<DimodeComboBox>(form, t, "comboMultiSeekDef");
                group.SelectedIndex = group.FindStringExact("출결통계그룹");
                Field<DimodeDateTimePicker>(form, t, "timeStart").Value = first.ToString("yyyy-MM-dd");
                // The end is the month's last day: from 2024-02-01, AddMonths(1).AddDays(-1) gives
                // 2024-02-29.
                Field<DimodeDateTimePicker>(form, t, "timeEnd").Value = first.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
                Run(form, t, "btnSearch_Click", null, EventArgs.Empty);
                DataGridView grid = Field<DimodeDataGridView>(form, t, "DvMultiSeekName");
                // Two meetings for 98151 and one for 98152.
                Assert.Equal("2", RowOf(grid, 98151).Cells["ATTTOTAL"].Value.ToString());
                Assert.Equal("1", RowOf(grid, 98152).Cells["ATTTOTAL"].Value.ToString());
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>
        /// Certificates: two graduates get the next two numbers of the year and are printed.
        /// </summary>
        [Fact]
        public void CertificatesOfTwoGraduatesGetTheNextNumbersAndPrint()
        {
            AddMember(98161, "수료가");
            AddMember(98162, "수료나");
            int u = NewGroup("출결수료그룹", 98161, 98162);
            // Both members marked completed, and any certificates of this group from a former run
            // removed.
            Exec("UPDATE MULTI_SEEK_NAME SET SURYOGBN = '1' WHERE DEFID = @U; DELETE FROM PROISSLIST WHERE MCDU = @U", new SqlParameter("@U", u.ToString()));
            string year = DateTime.Now.Year.ToString();
            // The next number is one above the year's highest 교육수료증 number over all groups, or 1
            // when there are none.
            int next = Convert.ToInt32(Scalar("SELECT ISNULL(MAX(DOCUNUM), 0) + 1 FROM PROISSLIST WHERE ISSTYPE = N'교육수료증' AND DOCUYEAR = @Y", new SqlParameter("@Y", year)));
            using (Main main = LogIn())
            using (Certificates form = new Certificates { _defid = u.ToString(), _defName = "출결수료그룹" }) // as 출결그룹관리대상자입력 opens it
            {
                // Shown without an Owner; the group key and name are set through the object
                // initializer.
                form.Show();
                Type t = typeof(출결수료증인쇄);
                DataGridView grid = Field<DataGridView>(form, t, "DvP");
                // both ticked and unticked again: told nobody is chosen
                foreach (DataGridViewRow r in grid.Rows) r.Cells["Selected"].Value = false;
                // Both unticked: the preview refuses with the message checked next.
                Run(form, t, "btnPreview_Click", null, EventArgs.Empty);
                Assert.Contains("선택 내역이 없습니다.", Messages);
                // Both ticked for the second preview.
                foreach (DataGridViewRow r in grid.Rows) r.Cells["Selected"].Value = true;
                Run(form, t, "btnPreview_Click", null, EventArgs.Empty);
                // Two certificates take next and next + 1, so the group's highest is next + 1:
                // with 41 as the year's highest, they get 42 and 43.
                Assert.Equal(next + 1, Convert.ToInt32(Scalar("SELECT MAX(DOCUNUM) FROM PROISSLIST WHERE MCDU = @U AND DOCUYEAR = @Y", new SqlParameter("@U", u.ToString()), new SqlParameter("@Y", year))));
                // Two certificates for the group, none from the refused preview.
                Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM PROISSLIST WHERE MCDU = @U", new SqlParameter("@U", u.ToString()))));
                새레포트출력 report = null;
                foreach (Form f in Application.OpenForms) if (f is 새레포트출력 r) report = r;
                // The preview opens the report screen with this file and one row per graduate.
                Assert.Equal("att_suryo.frx", report._reportName);
                Assert.Equal(2, report._dataTable.Rows.Count);
                // Closed so the report screen does not stay open.
                report.Close();
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>
        /// Manual completion: without ticks the screen asks for them; with both ticked and a reason
        /// given, both are marked completed with that reason.
        /// </summary>
        [Fact]
        public void TwoMembersAreMarkedGraduatedByHandWithTheReasonGiven()
        {
            AddMember(98171, "수동가");
            AddMember(98172, "수동나");
            int u = NewGroup("수동이수그룹", 98171, 98172);
            using (Main main = LogIn())
            using (GroupMembers form = new GroupMembers())
            {
                form.Owner = main;
                form.Show();
                Type t = typeof(출결그룹관리대상자입력);
                DimodeComboBox group = Find<DimodeComboBox>(form, "comboMultiSeekDef");
                group.SelectedIndex = group.FindStringExact("수동이수그룹");
                Control button = Find<Control>(form, "btnSuryo");
                // Nobody ticked yet.
                Run(form, t, "btnSuryo_Click", button, EventArgs.Empty); // nobody ticked
                Assert.Contains("수동으로 이수 처리할 대상자를 선택해주세요.", Messages);
                DataGridView grid = Find<DimodeDataGridView>(form, "DvMultiSeekName");
                // Each row is ticked and then made current, one after another.
                foreach (DataGridViewRow r in grid.Rows) { r.Cells["Selected"].Value = true; grid.CurrentCell = r.Cells["NAME"]; } // ticked one by one
                // the reason box (출결수동처리사유, modal): a reason typed, then 확인
                Timer timer = new Timer { Interval = 100 };
                // Polls for the reason box while btnSuryo_Click blocks on it; it is shown modally
                // per the comment above.
                timer.Tick += (o, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is 출결수동처리사유 reason && reason.Visible)
                        {
                            // Stopped first so the reason is not typed twice.
                            timer.Stop();
                            // The reason typed into the box's text field before its OK button is
                            // clicked.
                            reason.Controls.Find("txtEtc", true)[0].Text = "보충 교육 이수";
                            ((Button)reason.Controls.Find("btnOK", true)[0]).PerformClick();
                            return;
                        }
                };
                timer.Start();
                // Blocks until the timer has answered the reason box.
                Run(form, t, "btnSuryo_Click", button, EventArgs.Empty);
                timer.Dispose();
                // The confirmation quotes the reason typed.
                Assert.Contains("정말로 입력한 [보충 교육 이수]로 수동 이수 처리하시겠습니까?", Messages);
                // Both rows carry SURYOGBN '1' and the reason in SURYOETC.
                Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM MULTI_SEEK_NAME WHERE DEFID = @U AND SURYOGBN = '1' AND SURYOETC = N'보충 교육 이수'", new SqlParameter("@U", u))));
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>
        /// Weekly report: for week 1 of the year, each office counts its registered members and
        /// those present.
        /// </summary>
        [Fact]
        public void TheWeeklyReportCountsEachOfficesRegisterAndAttendanceOfAWeek()
        {
            // The year of this week's Sunday, and the per-year register table.
            string year = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek).Year.ToString(), table = "register_per_week_" + year;
            // Week 1's date from TBLDATENEW; ToString throws if the year has no W01 row.
            string week1 = Scalar("SELECT DATE1 FROM TBLDATENEW WHERE [YEAR] = @Y AND WETC = 'W01'", new SqlParameter("@Y", year)).ToString();
            // the register as it stood in week 1: an elder in 강남 and an ordained deacon in 서초; only the elder came
            Exec("DELETE FROM " + table + "; INSERT INTO " + table + " (ID, NAME, CVNAME, STATE, RANGE, date1) VALUES (98181, N'주별가', N'장로', N'교인', N'강남', @D), (98182, N'주별나', N'안수집사', N'교인', N'서초', @D)",
                new SqlParameter("@D", week1));
            // 98181 'O' in week 1 and 98182 'X'.
            Exec("DELETE FROM ATT WHERE ID IN (98181, 98182); INSERT INTO ATT (ID, [YEAR], W01) VALUES (98181, @Y, 'O'), (98182, @Y, 'X')", new SqlParameter("@Y", year));
            using (Main main = LogIn())
            using (Weekly form = new Weekly())
            {
                form.Owner = main;
                // Shown as this week, with both districts and every office and service.
                form.Show(); // this week, both districts, every office and service
                Type t = typeof(주별출석현황);
                Run(form, t, "btnSearch_Click", null, EventArgs.Empty);
                DataGridViewRow first = null;
                foreach (DataGridViewRow r in Field<DimodeDataGridView>(form, t, "DvHistoryGroup").Rows)
                    if (r.Cells["weekname"].Value.ToString() == "1주") first = r;
                // One member in a_ registered and present.
                Assert.Equal("1", first.Cells["a_register"].Value.ToString());
                Assert.Equal("1", first.Cells["a_att"].Value.ToString());
                Assert.Equal("1", first.Cells["b_register"].Value.ToString());
                // One member in b_ registered and not present, since 'X' does not count.
                Assert.Equal("0", first.Cells["b_att"].Value.ToString());
                // The whole table was emptied before the insert, so the register holds two.
                Assert.Equal("2", first.Cells["all_register"].Value.ToString());
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>The other 52-week views: a member of the year's youth department, school class or new
        /// families shows each week and the year's count; with no year picked the new-family view asks for one.</summary>
        [Theory]
        [InlineData(typeof(Youth52), typeof(청년52출결보기), "INSERT INTO YOUTHCA (ID, [YEAR], YOUTH, AUTH_FLAG) VALUES (98211, @Y, N'청년52부', '1')")]
        [InlineData(typeof(School52), typeof(교회학교52출결보기), "INSERT INTO STCA (ID, NAME, [YEAR], GNAME, CODE, AUTH_FLAG) VALUES (98211, N'오십이가', @Y, N'유치부', '1', '1')")]
        [InlineData(typeof(New52), typeof(새가족52출결보기), "UPDATE P SET REGDAY = CONCAT(@Y, '-03-01') WHERE ID = 98211")]
        public void TheOther52WeekViewsShowEachWeekAndTheYearsCount(Type recorded, Type t, string department)
        {
            // The same member is used for all three cases.
            AddMember(98211, "오십이가");
            string year = DateTime.Now.Year.ToString();
            // The member is removed from both the youth and school departments before each case,
            // so only the case's own department lists him. Weeks 'O', 'X', 'O' give a total of 2.
            Exec("DELETE FROM YOUTHCA WHERE ID = 98211; DELETE FROM STCA WHERE ID = 98211; DELETE FROM ATT WHERE ID = 98211; INSERT INTO ATT (ID, [YEAR], W01, W02, W03) VALUES (98211, @Y, 'O', 'X', 'O')", new SqlParameter("@Y", year));
            // The case's department row: youth, school class, or a registration date of March 1
            // this year for the new-family view.
            Exec(department, new SqlParameter("@Y", year));
            using (Main main = LogIn())
            using (Form form = (Form)Activator.CreateInstance(recorded))
            {
                form.Owner = main;
                form.Show();
                DimodeComboBox years = Field<DimodeComboBox>(form, t, "cboYear");
                // Only the new-family view is checked without a year.
                if (t == typeof(새가족52출결보기))
                {
                    // -1 clears the selection.
                    years.SelectedIndex = -1;
                    Run(form, t, "btnSearch_Click", null, EventArgs.Empty);
                    // The list must hold exactly this one message, so no other message came before
                    // it in the test.
                    Assert.Equal(new[] { "년도를 선택해주세요." }, Messages);
                }
                // Then the year is picked and the search run for every case.
                years.SelectedIndex = years.FindStringExact(year);
                Run(form, t, "btnSearch_Click", null, EventArgs.Empty);
                DataGridViewRow row = RowOf(Field<DimodeDataGridView>(form, t, "DvPersonAttend"), 98211);
                Assert.Equal("O", row.Cells["W01"].Value.ToString());
                Assert.Equal("X", row.Cells["W02"].Value.ToString());
                // Two 'O' weeks out of three.
                Assert.Equal("2", row.Cells["ATTTOTAL"].Value.ToString());
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
            // Runs only when the test passes; the deletes at the start of the next run clear the
            // rows otherwise.
            Exec("DELETE FROM YOUTHCA WHERE ID = 98211; DELETE FROM STCA WHERE ID = 98211");
        }

        [Fact]
        public void ThePreviousWeekReportShowsEachMembersLastTwoSundaysAndRefusesTheFirstWeek()
        {
            // One member in each of the two districts.
            Exec("DELETE FROM P WHERE ID IN (98221, 98222); INSERT INTO P (ID, NAME, STATE, CVNAME, RANGE) VALUES (98221, N'전주가', N'교인', N'장로', N'강남'), (98222, N'전주나', N'교인', N'', N'서초')");
            using (Main main = LogIn())
            using (PrevWeek form = new PrevWeek())
            {
                form.Owner = main;
                form.Show();
                Type t = typeof(개인별출석현황전주대비);
                DimodeMonthCalendar calendar = Field<DimodeMonthCalendar>(form, t, "monthWeekPicker");
                calendar.SetDate(new DateTime(2023, 1, 7)); // a day of a year's first week (2023 began on a Sunday)
                // The date handler is called with null arguments after SetDate.
                Run(form, t, "monthWeekPicker_DateSelected", calendar, null);
                Run(form, t, "btnSearch_Click", null, EventArgs.Empty);
                // The first week has no previous week, and the search is refused.
                Assert.Contains("2주차 이후 부터 검색이 가능합니다.", Messages);

                // Today picked, which moves the week box to this week.
                calendar.SetDate(DateTime.Today);
                Run(form, t, "monthWeekPicker_DateSelected", calendar, null);
                int week = int.Parse(Field<DimodeTextBox>(form, t, "txtWeek").Text);
                // The previous and this week: week 7 gives W06 and W07.
                string w0 = "W" + (week - 1).ToString("00"), w1 = "W" + week.ToString("00");
                // 98221 'X' then 'O'; 98222 'O' in both. The year comes from the picker's string.
                Exec("DELETE FROM ATT WHERE ID IN (98221, 98222); INSERT INTO ATT (ID, [YEAR], " + w0 + ", " + w1 + ") VALUES (98221, @Y, 'X', 'O'), (98222, @Y, 'O', 'O')",
                    new SqlParameter("@Y", Field<DimodeDateTimePicker>(form, t, "timeWeek").Value.ToString().Substring(0, 4)));
                Run(form, t, "btnSearch_Click", null, EventArgs.Empty);
                DataGridView grid = Field<DimodeDataGridView>(form, t, "DvHistoryGroup");
                // The report's columns are named after the weeks.
                Assert.Equal("X", RowOf(grid, 98221).Cells[w0].Value.ToString());
                Assert.Equal("O", RowOf(grid, 98221).Cells[w1].Value.ToString());
                Assert.Equal("O", RowOf(grid, 98222).Cells[w0].Value.ToString());
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>The barcode-only Sunday screen (바코드주일출결): each scanned code marks that member present
        /// this week, making the year's register row when there is none; a code of nobody writes nothing.</summary>
        [Fact]
        public void ScannedCodesMarkTheWeekInTheSundayRegisterAndAnUnknownCodeWritesNothing()
        {
            // Barcode Sunday screen: known codes mark this week in ATT, and an unknown code writes
            // nothing.
            AddMember(98231, "주일바가");
            AddMember(98232, "주일바나");
            // 98239 has no member row, so it is the unknown code.
            Exec("DELETE FROM ATT WHERE ID IN (98231, 98232, 98239); DELETE FROM P WHERE ID = 98239");
            using (Main main = LogIn())
            using (BarcodeSunday form = new BarcodeSunday())
            {
                form.Owner = main;
                form.Show();
                Type t = typeof(바코드주일출결);
                string week = "W" + int.Parse(Field<DimodeTextBox>(form, t, "txtWeek").Text).ToString("00");
                // The year of the calendar's selection keys the rows written.
                int year = Field<DimodeMonthCalendar>(form, t, "monthWeekPicker").SelectionStart.Year;
                DimodeTextBox txtID = Field<DimodeTextBox>(form, t, "txtID");
                // The unknown code is scanned first, so the info box shows the last known scan.
                foreach (int id in new[] { 98239, 98231, 98232 })
                {
                    txtID.Text = id.ToString(); // the scanner types the code, then Enter
                    Run(form, t, "txtID_KeyDown", txtID, new KeyEventArgs(Keys.Return));
                }
                Assert.Equal("O", Scalar("SELECT " + week + " FROM ATT WHERE ID = 98231 AND [YEAR] = @Y", new SqlParameter("@Y", year)));
                Assert.Equal("O", Scalar("SELECT " + week + " FROM ATT WHERE ID = 98232 AND [YEAR] = @Y", new SqlParameter("@Y", year)));
                // Null: no ATT row at all for 98239.
                Assert.Null(Scalar("SELECT ID FROM ATT WHERE ID = 98239"));
                // The info box after the last scan: ID, name and the saved mark.
                Assert.Equal("98232 주일바나 출석저장", Field<DimodeTextBox>(form, t, "txtInfo").Text);
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>The barcode kiosk (바코드출결입력): with the Wednesday service chosen, each scanned code marks
        /// that member in the Wednesday register; a code of nobody asks to check the register.</summary>
        [Fact]
        public void TheKioskMarksTheChosenServiceForEachScanAndAsksToCheckTheRegisterForAnUnknownCode()
        {
            // Kiosk: with the Wednesday service chosen, each scan marks ATT_WEN, and an unknown
            // code asks to check the register.
            AddMember(98241, "키오스크가");
            AddMember(98242, "키오스크나");
            // 98249 has no member row.
            Exec("DELETE FROM ATT_WEN WHERE ID IN (98241, 98242, 98249); DELETE FROM P WHERE ID = 98249");
            using (Main main = LogIn())
            using (Kiosk form = new Kiosk())
            {
                form.Owner = main;
                form.Show();
                Type t = typeof(바코드출결입력);
                Field<CheckBox>(form, t, "chkPlaySound").Checked = false; // no sound device here
                // The Wednesday radio button chooses ATT_WEN.
                Field<RadioButton>(form, t, "rdoAttWen").Checked = true;
                string week = "W" + int.Parse(Field<DimodeTextBox>(form, t, "txtWeek").Text).ToString("00");
                int year = Field<DimodeMonthCalendar>(form, t, "monthWeekPicker").SelectionStart.Year;
                DimodeTextBox txtID = Field<DimodeTextBox>(form, t, "txtID");
                foreach (int id in new[] { 98241, 98242, 98249 })
                {
                    txtID.Text = id.ToString();
                    Run(form, t, "txtID_KeyDown", txtID, new KeyEventArgs(Keys.Return));
                    // Checked after the second scan only; the info label names the member and the
                    // ID.
                    if (id == 98242) Assert.Equal("키오스크나(98242) 출석저장", Field<Control>(form, t, "lblInfo").Text);
                }
                // The unknown code was scanned last, so the name label shows its message.
                Assert.Equal("교적부를 확인해 주세요.", Field<Control>(form, t, "lblName").Text);
                // Two marks for this week, none for 98249.
                Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM ATT_WEN WHERE ID IN (98241, 98242, 98249) AND [YEAR] = @Y AND " + week + " = 'O'", new SqlParameter("@Y", year))));
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>The kiosk takes the next scan after an Enter on an empty box.</summary>
        [Fact]
        public void TheKioskTakesTheNextScanAfterABlankEnter()
        {
            // Kiosk: a blank Enter before a scan still lets the next scan through.
            AddMember(98243, "키오스크다");
            Exec("DELETE FROM ATT_WEN WHERE ID = 98243");
            using (Main main = LogIn())
            using (Kiosk form = new Kiosk())
            {
                form.Owner = main;
                form.Show();
                Type t = typeof(바코드출결입력);
                Field<CheckBox>(form, t, "chkPlaySound").Checked = false;
                Field<RadioButton>(form, t, "rdoAttWen").Checked = true;
                string week = "W" + int.Parse(Field<DimodeTextBox>(form, t, "txtWeek").Text).ToString("00");
                int year = Field<DimodeMonthCalendar>(form, t, "monthWeekPicker").SelectionStart.Year;
                DimodeTextBox txtID = Field<DimodeTextBox>(form, t, "txtID");
                // An empty code first, then the member's code.
                foreach (string code in new[] { "", "98243" })
                {
                    txtID.Text = code;
                    Run(form, t, "txtID_KeyDown", txtID, new KeyEventArgs(Keys.Return));
                }
                // One mark for the member, so the scan after the blank Enter was taken.
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM ATT_WEN WHERE ID = 98243 AND [YEAR] = @Y AND " + week + " = 'O'", new SqlParameter("@Y", year))));
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>교구별출석대비현황: a row a district group of the year, counting each office's register of the
        /// last week and its Sundays over the weeks picked; a start after the end is refused.</summary>
        [Fact]
        public void TheDistrictReportCountsEachOfficesSundaysOverTheWeeksPickedAndRefusesAStartAfterTheEnd()
        {
            // District report: over the weeks picked, each office's register and attendance per
            // district group, and a start after the end is refused.
            DateTime sunday = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek);
            string year = sunday.Year.ToString(), table = "register_per_week_" + year;
            SqlParameter y() => new SqlParameter("@Y", year);
            // The cleanup runs before and after the test; {0} takes the year's register table.
            const string clean = "DELETE FROM GROUP1 WHERE ID IN (98250000, 98250100); DELETE FROM {0} WHERE ID IN (98251, 98252)";
            Exec(string.Format(clean, table));
            // A district (depth 1) and one child group (depth 2) pointing to it through SEC1.
            Exec("INSERT INTO GROUP1 (ID, [YEAR], SECTION1, SECTION2, DEPTH, HASCHILD, SEC1) VALUES (98250000, @Y, N'강남', '', 1, 1, 98250000), (98250100, @Y, N'강남', N'강남대비교구', 2, 0, 98250000)", y());
            // One elder and one ordained deacon registered on this Sunday in the child group.
            Exec("INSERT INTO " + table + " (ID, NAME, CVNAME, STATE, RANGE, RANGE1, date1) VALUES (98251, N'대비가', N'장로', N'교인', N'강남', N'강남대비교구', @D), (98252, N'대비나', N'안수집사', N'교인', N'강남', N'강남대비교구', @D)",
                new SqlParameter("@D", sunday.ToString("yyyy-MM-dd")));
            using (Main main = LogIn())
            using (DistrictCompare form = new DistrictCompare())
            {
                form.Owner = main;
                form.Show();
                Type t = typeof(교구별출석대비현황);
                DimodeMonthCalendar from = Field<DimodeMonthCalendar>(form, t, "monthWeekPickerFrom"), to = Field<DimodeMonthCalendar>(form, t, "monthWeekPicker");
                // The end is set first, then a start a week after it.
                to.SetDate(sunday);
                Run(form, t, "monthWeekPicker_DateSelected", to, null);
                from.SetDate(sunday.AddDays(7));
                // The start's handler is called after its SetDate, as for the end.
                Run(form, t, "monthWeekPickerFrom_DateSelected", from, null);
                Run(form, t, "btnSearch_Click", null, EventArgs.Empty);
                // A start after the end is refused.
                Assert.Contains("검색할 날짜를 다시 선택해 주세요.", Messages);

                // The start a week before, so the weeks span the last two Sundays.
                from.SetDate(sunday.AddDays(-7)); // the last two Sundays
                Run(form, t, "monthWeekPickerFrom_DateSelected", from, null);
                int week = int.Parse(Field<DimodeTextBox>(form, t, "txtWeek").Text);
                // Elder 'O' and 'O', deacon 'X' and 'O', for the last two weeks.
                Exec("DELETE FROM ATT WHERE ID IN (98251, 98252); INSERT INTO ATT (ID, [YEAR], W" + (week - 1).ToString("00") + ", W" + week.ToString("00") + ") VALUES (98251, @Y, 'O', 'O'), (98252, @Y, 'X', 'O')", y());
                Run(form, t, "btnSearch_Click", null, EventArgs.Empty);
                DataGridViewRow row = null;
                foreach (DataGridViewRow r in Field<DimodeDataGridView>(form, t, "DvHistoryGroup").Rows)
                    if (r.Cells["weekname"].Value.ToString() == "강남대비교구") row = r;
                Assert.Equal("1", row.Cells["a_register"].Value.ToString());
                // The elder came both Sundays: 2.
                Assert.Equal("2", row.Cells["a_att"].Value.ToString());
                Assert.Equal("1", row.Cells["b_register"].Value.ToString());
                Assert.Equal("1", row.Cells["b_att"].Value.ToString());
                // 2 + 1 = 3 Sundays in all.
                Assert.Equal("3", row.Cells["all_att"].Value.ToString());
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
            Exec(string.Format(clean, table));
        }

        /// <summary>Each register's print dialog (modal, opened by its 인쇄 button): its preview hands the
        /// register's members to the report.</summary>
        [Theory]
        [InlineData(typeof(Wednesday), typeof(수요예배출결), typeof(수요출결인쇄))]
        [InlineData(typeof(Friday), typeof(금요예배출결), typeof(금요출결인쇄))]
        [InlineData(typeof(Youth), typeof(청년출결), typeof(청년출결인쇄))]
        [InlineData(typeof(Combined), typeof(종합출결), typeof(출결테스트인쇄))]
        public void EachRegistersPrintDialogHandsItsMembersToTheReport(Type recorded, Type form, Type dialog)
        {
            // Two members used by all four cases.
            AddMember(98261, "인쇄예배가");
            AddMember(98262, "인쇄예배나");
            // The youth register needs them in YOUTHCA; the other cases do not read it.
            Exec("DELETE FROM YOUTHCA WHERE ID IN (98261, 98262); INSERT INTO YOUTHCA (ID, [YEAR], YOUTH, AUTH_FLAG) VALUES (98261, @Y, N'청년1부', '1'), (98262, @Y, N'청년1부', '1')",
                new SqlParameter("@Y", DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek).Year.ToString()));
            using (Main main = LogIn())
            using (Form f = (Form)Activator.CreateInstance(recorded))
            {
                f.Owner = main;
                f.Show();
                // Only the combined register needs this week's Sunday picked first.
                if (form == typeof(종합출결)) // its calendar opens on December 2019: this week's Sunday picked
                {
                    DimodeMonthCalendar calendar = Find<DimodeMonthCalendar>(f, "monthWeekPicker");
                    DateTime sunday = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek);
                    calendar.SetDate(sunday);
                    calendar.SetDate(sunday);
                    Run(f, form, "monthWeekPicker_DateSelected", calendar, new DateRangeEventArgs(sunday, sunday));
                }
                // The register is filled before its print button.
                Run(f, form, "FillAttendInfo");
                Timer t = new Timer { Interval = 100 };
                // Polls for the case's dialog while btnPrint_Click blocks on it.
                t.Tick += (o, e) =>
                {
                    foreach (Form d in Application.OpenForms)
                        if (dialog.IsInstanceOfType(d) && d.Modal && d.Visible)
                        {
                            t.Stop();
                            Run(d, dialog, "btnPreview_Click", null, EventArgs.Empty);
                            // Closes the modal dialog, so btnPrint_Click returns.
                            d.DialogResult = DialogResult.Cancel;
                            return;
                        }
                };
                t.Start();
                Run(f, form, "btnPrint_Click", null, EventArgs.Empty);
                t.Dispose();
                새레포트출력 report = null;
                // The last report screen open is taken.
                foreach (Form r in Application.OpenForms) if (r is 새레포트출력 x) report = x;
                List<string> names = new List<string>();
                foreach (DataRow r in report._dataTable.Rows) names.Add(r["NAME"].ToString());
                // Closed before the asserts, so a failed assertion does not leave it open.
                report.Close();
                Assert.Contains("인쇄예배가", names);
                Assert.Contains("인쇄예배나", names);
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
            // Youth rows are removed when the test passes; the start of the next run removes them
            // otherwise.
            Exec("DELETE FROM YOUTHCA WHERE ID IN (98261, 98262)");
        }

        /// <summary>With the church's own school register in use (DEFNAME.UseSTCAAtt '1'), 교회학교출결 shows
        /// UC교회학교출결2, which marks two pupils in their school row (STCA) of the year.</summary>
        [Fact]
        public void TheSchoolsOwnRegisterMarksTwoPupilsInTheirSchoolRow()
        {
            AddMember(98271, "학교가");
            AddMember(98272, "학교나");
            // Pupils keyed by SessionYear.
            string year = SessionYear().ToString();
            Exec("DELETE FROM STCA WHERE ID IN (98271, 98272); INSERT INTO STCA (ID, NAME, [YEAR], GNAME, CODE, AUTH_FLAG) VALUES (98271, N'학교가', @Y, N'유치부', '1', '1'), (98272, N'학교나', @Y, N'유치부', '2', '1')", new SqlParameter("@Y", year));
            // The current setting is kept to be put back.
            object use = Scalar("SELECT TOP 1 UseSTCAAtt FROM DEFNAME");
            // The update covers every DEFNAME row.
            Exec("UPDATE DEFNAME SET UseSTCAAtt = '1'");
            try
            {
                using (Main main = LogIn())
                using (교회학교출결 form = new 교회학교출결())
                {
                    form.Owner = main;
                    form.Show();
                    Type t = typeof(UC교회학교출결2);
                    // With the setting '1', the form's second control, uc교회학교출결2, is the one
                    // driven.
                    UC교회학교출결2 school = Field<UC교회학교출결2>(form, typeof(교회학교출결), "uc교회학교출결2");
                    school.FillAttendInfo();
                    DataGridView grid = Field<DimodeDataGridView>(school, t, "DvAttend");
                    // Only the number: W and X columns are both checked.
                    string week = int.Parse(Field<DimodeTextBox>(school, t, "txtWeek").Text).ToString("00");
                    foreach (int id in new[] { 98271, 98272 })
                    {
                        grid.CurrentCell = RowOf(grid, id).Cells["C1"];
                        Run(school, t, "CallAttend", grid.Columns["C1"].Index, grid);
                    }
                    // Both pupils with 'O' in W and '1' in X for this week in STCA.
                    Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM STCA WHERE ID IN (98271, 98272) AND [YEAR] = @Y AND W" + week + " = 'O' AND X" + week + " = '1'", new SqlParameter("@Y", year))));
                    school.FillAttendInfo();
                    Assert.Equal("O", RowOf(grid, 98272).Cells["C1"].Value.ToString());
                }
            }
            finally
            {
                // A null from Scalar (no DEFNAME row) is sent as DBNull.Value, since a parameter
                // whose value is null is not sent at all.
                Exec("UPDATE DEFNAME SET UseSTCAAtt = @U; DELETE FROM STCA WHERE ID IN (98271, 98272)", new SqlParameter("@U", use ?? DBNull.Value));
            }
        }

        /// <summary>UC교회학교출결2 (DEFNAME.UseSTCAAtt '1'): 헌금출결반영 marks the pupil who gave an offering on the
        /// week's day present in his school row (STCA), the week's attendance (W) and church (X) column both.</summary>
        [Fact]
        public void TheSchoolsOwnRegisterMarksThePupilWhoGaveAnOfferingThatDay()
        {
            AddMember(98273, "학교헌금가");
            AddMember(98274, "학교헌금나");
            // Pupils keyed by SessionYear.
            string year = SessionYear().ToString();
            Exec("DELETE FROM STCA WHERE ID IN (98273, 98274); DELETE FROM IODETAIL1D WHERE IOPERSID IN (98273, 98274)");
            Exec("INSERT INTO STCA (ID, NAME, [YEAR], GNAME, CODE, AUTH_FLAG) VALUES (98273, N'학교헌금가', @Y, N'유치부', '1', '1'), (98274, N'학교헌금나', @Y, N'유치부', '2', '1')", new SqlParameter("@Y", year));
            // Kept to be put back in finally.
            object use = Scalar("SELECT TOP 1 UseSTCAAtt FROM DEFNAME");
            Exec("UPDATE DEFNAME SET UseSTCAAtt = '1'");
            try
            {
                using (Main main = LogIn())
                using (교회학교출결 form = new 교회학교출결())
                {
                    form.Owner = main;
                    form.Show();
                    Type t = typeof(UC교회학교출결2);
                    UC교회학교출결2 school = Field<UC교회학교출결2>(form, typeof(교회학교출결), "uc교회학교출결2");
                    // The week's day as yyyymmdd.
                    string day = Field<DimodeDateTimePicker>(school, t, "timeWeek").Value.ToString().Replace("-", "");
                    // An offering for 98273 only.
                    Exec("INSERT INTO IODETAIL1D ([YEAR], IODATE1, MONEY, IOPERS, IOPERSID) VALUES (@Y, @D, 1000, N'학교헌금가', 98273)",
                        new SqlParameter("@Y", year), new SqlParameter("@D", Convert.ToInt32(day)));
                    string week = int.Parse(Field<DimodeTextBox>(school, t, "txtWeek").Text).ToString("00");
                    // The control is the sender.
                    Run(school, t, "btnAttGetCollection_Click", school, EventArgs.Empty);
                    Assert.Equal("O", Scalar("SELECT W" + week + " FROM STCA WHERE ID = 98273 AND [YEAR] = @Y", new SqlParameter("@Y", year)));
                    Assert.Equal("1", Scalar("SELECT X" + week + " FROM STCA WHERE ID = 98273 AND [YEAR] = @Y", new SqlParameter("@Y", year)));
                    // ISNULL gives "" only if the STCA row exists, and it was inserted above. The
                    // next check reads strErrorMessage through BasicUserControlBase, where it is
                    // declared.
                    Assert.Equal("", Scalar("SELECT ISNULL(W" + week + ", '') FROM STCA WHERE ID = 98274 AND [YEAR] = @Y", new SqlParameter("@Y", year)));
                    // the done message names the day; no error box follows the update
                    Assert.Equal("", Field<string>(school, typeof(IxveNix.Win.BaseForms.BasicUserControlBase), "strErrorMessage"));
                }
            }
            finally
            {
                // The setting and all rows are put back even when a check fails.
                Exec("UPDATE DEFNAME SET UseSTCAAtt = @U; DELETE FROM STCA WHERE ID IN (98273, 98274); DELETE FROM IODETAIL1D WHERE IOPERSID IN (98273, 98274)", new SqlParameter("@U", use ?? DBNull.Value));
            }
        }

        /// <summary>임의출결: the register of one of the user's attendance groups lists its members and marks
        /// two of them present this week in the group's own register (ATT_TMP).</summary>
        [Fact]
        public void AGroupsOwnRegisterMarksTwoOfItsMembers()
        {
            AddMember(98281, "임의가");
            AddMember(98282, "임의나");
            // A group with the two members.
            int u = NewGroup("임의출결그룹", 98281, 98282);
            Exec("DELETE FROM ATT_TMP WHERE ID IN (98281, 98282)");
            using (Main main = LogIn())
            using (FreeGroup form = new FreeGroup())
            {
                // Done after LogIn, since USERPID is set by the login; this makes the group one of
                // the user's.
                Exec("UPDATE MULTI_SEEK_DEF SET PID = @P WHERE U = @U", new SqlParameter("@P", IxveNix.Win.Constants.Login.USERPID), new SqlParameter("@U", u)); // a group of the user's
                form.Owner = main;
                form.Show();
                Type t = typeof(임의출결);
                DimodeComboBox group = Field<DimodeComboBox>(form, t, "comboMultiSeekDef");
                // Picking the group fills the register.
                group.SelectedIndex = group.FindStringExact("임의출결그룹");
                DataGridView grid = Field<DimodeDataGridView>(form, t, "DvAttend");
                Assert.Equal(2, grid.Rows.Count);
                string week = "W" + int.Parse(Field<DimodeTextBox>(form, t, "txtWeek").Text).ToString("00");
                foreach (int id in new[] { 98281, 98282 })
                {
                    grid.CurrentCell = RowOf(grid, id).Cells["C1"];
                    Run(form, t, "CallAttend", grid.Columns["C1"].Index, grid);
                }
                // Two marks for this week in ATT_TMP.
                Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM ATT_TMP WHERE ID IN (98281, 98282) AND [YEAR] = @Y AND " + week + " = 'O'", new SqlParameter("@Y", SessionYear()))));
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>임의출결: a click on the header of this week's column marks no one; a click on a member's cell
        /// of this week marks him present, and the count of this week under the register says so.</summary>
        [Fact]
        public void AClickOnTheHeaderOfAGroupsWeekMarksNoOneAndOneOnAMembersCellCountsHimPresent()
        {
            AddMember(98283, "임의다");
            AddMember(98284, "임의라");
            // A group with both members.
            int u = NewGroup("임의출결집계", 98283, 98284);
            Exec("DELETE FROM ATT_TMP WHERE ID IN (98283, 98284)");
            using (Main main = LogIn())
            using (FreeGroup form = new FreeGroup())
            {
                // Owned by the logged-in user.
                Exec("UPDATE MULTI_SEEK_DEF SET PID = @P WHERE U = @U", new SqlParameter("@P", IxveNix.Win.Constants.Login.USERPID), new SqlParameter("@U", u));
                form.Owner = main;
                form.Show();
                Type t = typeof(임의출결);
                DimodeComboBox group = Field<DimodeComboBox>(form, t, "comboMultiSeekDef");
                group.SelectedIndex = group.FindStringExact("임의출결집계");
                DataGridView grid = Field<DimodeDataGridView>(form, t, "DvAttend");
                // The member's cell is current before the clicks.
                grid.CurrentCell = RowOf(grid, 98283).Cells["C1"];
                string week = "W" + int.Parse(Field<DimodeTextBox>(form, t, "txtWeek").Text).ToString("00");
                // Row index -1 is the column header.
                Run(form, t, "DvAttend_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["C1"].Index, -1));
                // No marks after the header click.
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM ATT_TMP WHERE ID IN (98283, 98284) AND " + week + " = 'O'")));
                // The current cell's row.
                Run(form, t, "DvAttend_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["C1"].Index, grid.CurrentCell.RowIndex));
                Assert.Equal("O", RowOf(grid, 98283).Cells["C1"].Value.ToString());
                // The status label's count line, with its spacing.
                Assert.Contains("출석 :    1 명", Field<DimodeLabel>(form, t, "lbCurStatistic").Text);
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
        }

        /// <summary>출석현황입력: a count typed for a group on this month's first Sunday is saved, then read back.</summary>
        [Fact]
        public void AGroupsSundayCountIsTypedSavedAndShownAgain()
        {
            // A status menu row for a section named only here.
            Exec("DELETE FROM ATTSTATDATA WHERE CGNAME1 = N'현황입력부'; DELETE FROM ATTSTATMENU WHERE SECTION1 = N'현황입력부'; INSERT INTO ATTSTATMENU (SECTION, SECTION1, SECTION2, SECTION3, DEPTH, HASCHILD) VALUES (N'현황입력부', N'현황입력부', '', '', 1, 0)");
            using (Main main = LogIn())
            using (CountEntry form = new CountEntry())
            {
                form.Owner = main;
                // Shown as this month.
                form.Show(); // this month
                Type t = typeof(출석현황입력);
                DataGridView grid = Field<DimodeDataGridView>(form, t, "dataGridView1");
                DataGridViewRow row = null;
                foreach (DataGridViewRow r in grid.Rows) if (r.Cells["SECTION1"].Value.ToString() == "현황입력부") row = r;
                // TM1DAY holds the date of the month's first Sunday column.
                string day = row.Cells["TM1DAY"].Value.ToString();
                // 37 typed into that column.
                row.Cells["TM1"].Value = 37;
                Run(form, t, "btnSave_Click", null, EventArgs.Empty);
                Assert.Contains("완료되었습니다.", Messages);
                // 37 stored under the date.
                Assert.Equal(37, Convert.ToInt32(Scalar("SELECT ATTCOUNT FROM ATTSTATDATA WHERE CGNAME1 = N'현황입력부' AND ATTDATE = @D", new SqlParameter("@D", day))));
                // The row is found again, as saving may refill the grid.
                foreach (DataGridViewRow r in grid.Rows) if (r.Cells["SECTION1"].Value.ToString() == "현황입력부") row = r;
                // The grid shows 37 again.
                Assert.Equal("37", row.Cells["TM1"].Value.ToString());
                Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
            }
            // Removes the section's rows after a pass.
            Exec("DELETE FROM ATTSTATDATA WHERE CGNAME1 = N'현황입력부'; DELETE FROM ATTSTATMENU WHERE SECTION1 = N'현황입력부'");
        }

        /// <summary>The reader stand-in (stubs/RfidReader) as COM1 in the working folder, when its
        /// libserialshim.so is preloaded into this process (LD_PRELOAD; RfidReader.exe is built beside
        /// it); else null.</summary>
        static Process StartReader()
        {
            // LD_PRELOAD may list libraries separated by ':' or ' '; the entry ending in
            // libserialshim.so is taken.
            string shim = Array.Find((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Split(':', ' '), l => l.EndsWith("libserialshim.so"));
            // Without the shim there is no COM1, and the test skips the serial part.
            if (shim == null) return null;
            // Runs RfidReader.exe from the shim's folder under mono, with the working folder and
            // port 1; standard input and output are redirected.
            Process p = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Path.GetDirectoryName(shim), "RfidReader.exe") + "\" --dir \"" + Environment.CurrentDirectory + "\" --port 1")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            // Waits for the first line, so COM1 exists before the caller shows the screen.
            p.StandardOutput.ReadLine(); // "reader on ..."
            // The caller closes standard input to end the process.
            return p;
        }
    }
}
