/*
 * Drives the member-search part of the program end to end. It logs in, loads and shows the main
 * window, and then calls the private click handlers of each screen by reflection, as a user's
 * clicks would. Most tests first seed rows under fixed member IDs through DataAccess, deleting
 * those IDs first so a rerun starts from the same data. They then open a screen from the toolbar,
 * the menu or a 검색결과 button, and check the 검색결과 grid, the screen's own grid or the stored values.
 * Modal boxes are answered by the timer that Started sets up, which keeps their text in a list. A
 * test asserts either the exact box it expects or that no box appeared at all. Tests that change a
 * registry profile value, C_ENV or RDNAMEDEF put the old value back in a finally block, so later
 * tests see the defaults.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DimodeChurch.Forms;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.검색;
using DimodeChurch.Forms.검색결과;
using DimodeChurch.Forms.보기;
using IxveNix.Win;
using Xunit;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// The search area, run from the main window: the toolbar name search into 검색결과 and the card, 교인검색,
    /// 복수검색, 기설정검색, the tree and the special searches of the 검색 menu, the batch edits started from
    /// 검색결과 and the result list's Excel export, printing and Excel update.
    /// </summary>
    public class SearchTests
    {
        /// <summary>
        /// Subclass whose only change is that InformationMessage records the text instead of
        /// showing a box, so GetUpdateQueries can be called without a main window or a message-box
        /// answerer.
        /// </summary>
        class Offices : 직분수정
        {
            /// <summary>
            /// Every message the form reported, in the order it reported them; the office test
            /// compares the whole array.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
        }

        /// <summary>
        /// Reflection lookup by name alone, with no parameter types. If two methods share the name
        /// on that type, GetMethod throws AmbiguousMatchException. A name that is not there gives
        /// null, and Invoke then throws NullReferenceException. Anything the handler throws reaches
        /// the test wrapped in TargetInvocationException.
        /// </summary>
        static object Call(object target, Type type, string method, params object[] args)
        {
            return type.GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// GetField finds private fields only on the exact type passed, not on its base classes.
        /// That is why callers pass the declaring type, such as MDIForm for main's toolbar boxes,
        /// rather than the runtime type.
        /// </summary>
        static object Field(object target, Type type, string name)
        {
            return type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>The admin logs in and the main window is loaded and shown, as at the program's start.
        /// Modal boxes the child windows open (their own error/info boxes) are answered and their text kept.</summary>
        static Main Started(out List<string> boxes)
        {
            // The login form serves only to run its click handler with the typed ID and password;
            // it is disposed before the main window is built.
            using (Login login = new Login())
            {
                login.Controls.Find("txtID", true)[0].Text = "admin";
                login.Controls.Find("txtPW", true)[0].Text = "Church#2468";
                // Login_Click is looked up on 로그인, where it is declared, and the login instance is
                // passed both as target and as sender.
                Call(login, typeof(로그인), "Login_Click", login, EventArgs.Empty);
            }
            Main main = new Main();
            // The load handler is invoked through MDIForm, where it is declared, before the window
            // is shown, so the docked screens exist when a test starts clicking.
            Call(main, typeof(MDIForm), "MDIForm_Load", main, EventArgs.Empty);
            main.Show();
            // The list goes into a local as well as the out parameter because a lambda cannot
            // capture an out parameter. Both names refer to the same list, so boxes recorded later
            // are visible to the caller.
            List<string> seen = boxes = new List<string>();
            // A Windows Forms timer fires on the UI thread whenever messages are pumped, including
            // inside a modal dialog's own loop. That is how a box that blocks a handler called by
            // Call gets answered while the handler is still running.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // OpenForms is copied before the loop because setting DialogResult closes the
                // modal form and changes the collection. Only modal forms still waiting for an
                // answer are taken, and the one named by KeepOpen is skipped.
                foreach (Form open in new List<Form>(Application.OpenForms.Cast<Form>()))
                    if (open.Modal && open.DialogResult == DialogResult.None && open.Name != KeepOpen) { seen.Add(AllText(open)); open.DialogResult = DialogResult.OK; }
            };
            // Interval is 100 ms, so a box that appears stays open for up to one tick before its
            // text is recorded and it is dismissed with OK.
            t.Start();
            // The timer is tied to main's lifetime, so a disposed main window stops the answerer
            // and the next test's Started begins with its own timer.
            main.Disposed += (s, e) => t.Dispose();
            return main;
        }

        /// <summary>A modal screen under test that the box answerer leaves open.</summary>
        static string KeepOpen;

        /// <summary>
        /// Depth-first concatenation of the control's text and of every child's text, separated by
        /// spaces. A box's title and its label text therefore end up in one string, and tests check
        /// it with Assert.Contains rather than equality.
        /// </summary>
        static string AllText(Control c)
        {
            string text = c.Text;
            foreach (Control child in c.Controls) text += " " + AllText(child);
            return text;
        }

        /// <summary>
        /// Delete then insert, so repeated runs leave one row per ID. HID is set to the member's
        /// own ID, which makes each seeded member a household of one with RELAORD 0. STATE defaults
        /// to 교인 unless a test passes another kind.
        /// </summary>
        static void AddMember(int id, string name, string state = "교인")
        {
            DataAccess.Execute("DELETE FROM P WHERE ID = @ID; INSERT INTO P (ID, NAME, STATE, HID, RELAORD) VALUES (@ID, @NAME, @STATE, @ID, 0)",
                new SqlParameter[] { new SqlParameter("@ID", id), new SqlParameter("@NAME", name), new SqlParameter("@STATE", state) }, CommandType.Text, "");
        }

        /// <summary>
        /// Returns column 0 of row 0 as a string. A query with no rows throws here, so a Value call
        /// also asserts that a row exists. A NULL value comes back as "" because DBNull.ToString
        /// returns an empty string; several queries still wrap columns in ISNULL to make that
        /// explicit.
        /// </summary>
        static string Value(string sql, int id)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, new SqlParameter[] { new SqlParameter("@ID", id) }, CommandType.Text, "");
            return ds.Tables[0].Rows[0][0].ToString();
        }

        /// <summary>
        /// The docked 검색결과 instance is kept under its name in main's hashtable. If it was never
        /// opened, the cast of the missing entry gives null and the next use throws.
        /// </summary>
        static 검색결과 Result(Main main) { return (검색결과)main._htDockingFormsNew["검색결과"]; }

        /// <summary>
        /// NAME cells are read in the grid's display order. Tests that do not rely on that order
        /// sort the names before comparing.
        /// </summary>
        static List<string> Names(검색결과 res)
        {
            List<string> names = new List<string>();
            foreach (DataGridViewRow row in res.DvP.Rows) names.Add(row.Cells["NAME"].Value.ToString());
            return names;
        }

        /// <summary>
        /// The toolbar's name box and its search button are the quickest path to 검색결과 and to the
        /// member card.
        /// </summary>
        [Fact]
        public void ToolbarNameSearchListsTheMembersAndShowsTheFirstOnTheCard()
        {
            // 91001 and 91002 both contain 툴바가 and must be listed; 91003 does not and must not
            // appear.
            AddMember(91001, "툴바가");
            AddMember(91002, "툴바가나");
            AddMember(91003, "다른이");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                ((ToolStripTextBox)Field(main, typeof(MDIForm), "txtNameNew")).Text = "툴바가";
                Call(main, typeof(MDIForm), "이름검색1_Click", main, EventArgs.Empty);
                Application.DoEvents();
                // main.Messages and the recorded boxes together must be empty, and the failure
                // text lists all of them if they are not.
                Assert.True(main.Messages.Count + boxes.Count == 0, string.Join("\n", main.Messages.Concat(boxes)));
                Assert.Equal(new[] { "툴바가", "툴바가나" }, Names(Result(main)).OrderBy(n => n).ToArray());
                // The card is looked up under 개인신상2, the key used when the PERSMFRM profile holds
                // its default value.
                개인신상2 card = (개인신상2)main._htDockingFormsNew["개인신상2"];
                // Find can return more than one txtName on the card, so the test only needs one of
                // them to show a name starting with the searched text.
                Assert.Contains(card.Controls.Find("txtName", true).Select(c => c.Text), t => t.StartsWith("툴바가"));
            }
        }

        /// <summary>
        /// DoEvents first lets a pending Show finish. Last takes the newest form of that name,
        /// since an earlier instance, for example the first DB이동, can still be open. If none is
        /// open, Last throws InvalidOperationException.
        /// </summary>
        static Form Opened(string name)
        {
            Application.DoEvents();
            return Application.OpenForms.Cast<Form>().Last(f => f.Name == name);
        }

        /// <summary>
        /// Same steps as the toolbar test. DoEvents lets 검색결과 and the card finish filling before
        /// the caller reads them.
        /// </summary>
        static void Search(Main main, string name)
        {
            ((ToolStripTextBox)Field(main, typeof(MDIForm), "txtNameNew")).Text = name;
            Call(main, typeof(MDIForm), "이름검색1_Click", main, EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>Clicks the main menu's item of that screen, as the user picks it from the menu bar.</summary>
        static void Menu(Main main, string formName)
        {
            // Only the second level of the main menu is searched, so formName must be a submenu
            // item's Name. First throws if no item has that name.
            ToolStripItem item = main.dimodeMainMenu.Items.Cast<ToolStripItem>().OfType<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Name == formName);
            item.PerformClick();
        }

        /// <summary>
        /// Shared form of the no-error check: the main window's own message list and the answered
        /// boxes must both be empty.
        /// </summary>
        static void NoErrors(Main main, List<string> boxes)
        {
            Assert.True(main.Messages.Count + boxes.Count == 0, string.Join("\n", main.Messages.Concat(boxes)));
        }

        /// <summary>
        /// The F4 menu action opens the 교인검색 screen; searching there fills the shared 검색결과 rather
        /// than a grid of its own.
        /// </summary>
        [Fact]
        public void MemberSearchF4ListsTheMembersWhoseNameMatches()
        {
            AddMember(92001, "상세검색가");
            AddMember(92002, "상세검색나");
            AddMember(92003, "다른사람");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                // 검색1_Click opens the detailed search; the type check guards against another form
                // that happens to use the same Name.
                Call(main, typeof(MDIForm), "검색1_Click", main, EventArgs.Empty);
                Form search = Opened("교인검색");
                Assert.IsType<교인검색>(search);
                search.Controls.Find("txtName", true)[0].Text = "상세검색";
                Call(search, typeof(교인검색), "btnSearch_Click", search, EventArgs.Empty);
                Application.DoEvents();
                NoErrors(main, boxes);
                // 상세검색 matches 92001 and 92002 but not 92003, so only those two reach 검색결과.
                Assert.Equal(new[] { "상세검색가", "상세검색나" }, Names(Result(main)).OrderBy(n => n).ToArray());
            }
        }

        /// <summary>
        /// 90001 and 90003 share one name, so one entered name must bring back two members.
        /// </summary>
        [Fact]
        public void SeveralNamesF7ListEveryMemberOfEachNameAndAnEmptyListIsRefused()
        {
            AddMember(90001, "복수가");
            AddMember(90002, "복수나");
            AddMember(90003, "복수가");
            AddMember(90004, "복수다");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Call(main, typeof(MDIForm), "복수검색1_Click", main, EventArgs.Empty);
                복수검색 multi = (복수검색)Opened("복수검색");
                // Searching with an empty name grid is refused with exactly one box, and 검색결과 is
                // not touched.
                Call(multi, typeof(복수검색), "btnSearch_Click", multi, EventArgs.Empty);
                Assert.Contains("이름을 입력하세요. 입력한 이름의 교인이 없습니다.", Assert.Single(boxes));
                // The recorded boxes are cleared after each expected refusal so the following
                // NoErrors only sees what the next step produces.
                boxes.Clear();

                multi.DvSearch.Rows.Add("복수가");
                // The surrounding spaces show that entered names are trimmed before matching. 복수다
                // is never entered, so 90004 must stay out.
                multi.DvSearch.Rows.Add(" 복수나 ");
                Call(multi, typeof(복수검색), "btnSearch_Click", multi, EventArgs.Empty);
                Application.DoEvents();
                NoErrors(main, boxes);
                List<string> ids = new List<string>();
                foreach (DataGridViewRow row in Result(main).DvP.Rows) ids.Add(row.Cells["ID"].Value.ToString());
                // The expected IDs are 90001 and 90003 for 복수가 and 90002 for the trimmed name.
                // They are compared as sorted strings, because the grid order is not fixed.
                Assert.Equal(new[] { "90001", "90002", "90003" }, ids.OrderBy(i => i).ToArray());
            }
        }

        /// <summary>
        /// Sets Selected to true for the given IDs and to false for every other row, so earlier
        /// ticks are cleared. Calling it with no IDs unticks the whole list.
        /// </summary>
        static void Tick(검색결과 res, params int[] ids)
        {
            foreach (DataGridViewRow row in res.DvP.Rows)
                row.Cells["Selected"].Value = ids.Contains(Convert.ToInt32(row.Cells["ID"].Value));
        }

        /// <summary>
        /// The batch kind edit, opened from 검색결과, acts only on the ticked rows and adds a history
        /// row for each change.
        /// </summary>
        [Fact]
        public void MemberKindEditFromTheResultsChangesTheTickedMembersAndKeepsTheHistory()
        {
            AddMember(93001, "구분가");
            AddMember(93002, "구분가나");
            AddMember(93003, "구분가다");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Search(main, "구분가");
                검색결과 res = Result(main);
                boxes.Clear();
                // The edit is first opened with nothing ticked. The refusal comes from its save
                // button, not from opening the screen.
                Call(res, typeof(검색결과), "교인구분수정_Click", res, EventArgs.Empty);
                Form edit = Opened("교인구분수정");
                object save = Field(edit, typeof(교인구분수정), "btnNew");
                // The button object itself is passed as sender, as a real click would pass it.
                Call(edit, typeof(교인구분수정), "btnNew_Click", save, EventArgs.Empty);
                Assert.Contains("교인을 선택하시고 사용하세요.", Assert.Single(boxes));
                boxes.Clear();

                // 93001 and 93003 are ticked and 93002 is left out as the control case that must
                // keep 교인.
                Tick(res, 93001, 93003);
                Call(res, typeof(검색결과), "교인구분수정_Click", res, EventArgs.Empty);
                edit = Opened("교인구분수정");
                ((ComboBox)Field(edit, typeof(교인구분수정), "cboState")).Text = "새가족";
                ((IxveNix.Win.Controls.DimodeTimePicker)Field(edit, typeof(교인구분수정), "timeSTATEDAY")).timeDateValue = "2024-05-01";
                Call(edit, typeof(교인구분수정), "btnNew_Click", Field(edit, typeof(교인구분수정), "btnNew"), EventArgs.Empty);
                Assert.Contains("자료 처리가 완료되었습니다.", Assert.Single(boxes));
                Assert.Equal("새가족", Value("SELECT STATE FROM P WHERE ID = @ID", 93001));
                Assert.Equal("교인", Value("SELECT STATE FROM P WHERE ID = @ID", 93002));
                // STATE and STATEDAY are joined with a bar inside MAX, so one string checks both
                // the new kind and the day taken from the picker.
                Assert.Equal("새가족|2024-05-01", Value("SELECT MAX(STATE + '|' + STATEDAY) FROM STATEH WHERE ID = @ID", 93003));
            }
        }

        [Fact]
        public void MemberKindEditToDeceasedOfAHeadWithNoAttendingSpouseLeavesHimTheHead()
        {
            // Seeds a head and his wife in one household, with the head listed at RELAORD 0 and
            // the wife at 2. It also adds the 소천 kind to the STATE table so the edit's combo can
            // offer it.
            DataAccess.Execute("DELETE FROM P WHERE ID IN (93011, 93012); INSERT INTO P (ID, HID, NAME, CORE, SEX, STATE, RELATIVE, RELAORD) VALUES " +
                "(93011, 93011, N'소천가', N'소천가', N'남', N'교인', N'세대주', 0), (93012, 93011, N'소천가처', N'소천가', N'여', N'교인', N'처', 2); " +
                "DELETE FROM [STATE] WHERE NAME = N'소천'; INSERT INTO [STATE] ([NAME], [NAME1], [ORD], [DEPTH], [USE]) VALUES (N'소천', N'', 10, 1, '*')", "정리", "삭제");
            // C_ENV is read before anything changes it, so the finally block can restore the value
            // the rest of the suite runs with.
            string env = IxveNix.Win.Constants.StDf.C_ENV;
            List<string> boxes;
            try
            {
                using (Main main = Started(out boxes))
                {
                    IxveNix.Win.Constants.StDf.C_ENV = "cs_manna"; // the church whose kind edit re-sets the household head
                    // The environment value is switched only after the main window has started, so
                    // it affects the edit and not the startup.
                    Search(main, "소천가");
                    검색결과 res = Result(main);
                    Tick(res, 93011);
                    boxes.Clear();
                    Call(res, typeof(검색결과), "교인구분수정_Click", res, EventArgs.Empty);
                    Form edit = Opened("교인구분수정");
                    ((ComboBox)Field(edit, typeof(교인구분수정), "cboState")).Text = "소천";
                    ((IxveNix.Win.Controls.DimodeTimePicker)Field(edit, typeof(교인구분수정), "timeSTATEDAY")).timeDateValue = "2024-05-01";
                    Call(edit, typeof(교인구분수정), "btnNew_Click", Field(edit, typeof(교인구분수정), "btnNew"), EventArgs.Empty);
                    Assert.Contains("자료 처리가 완료되었습니다.", Assert.Single(boxes));
                    // The ticked head gets the new kind and stays 세대주, and his wife's RELATIVE
                    // stays 처.
                    Assert.Equal("소천|세대주", Value("SELECT STATE + '|' + RELATIVE FROM P WHERE ID = @ID", 93011));
                    Assert.Equal("처", Value("SELECT RELATIVE FROM P WHERE ID = @ID", 93012));
                }
            }
            finally
            {
                // Restored even when an assertion fails, and the extra kind row is removed so
                // other tests see the usual STATE list.
                IxveNix.Win.Constants.StDf.C_ENV = env;
                DataAccess.Execute("DELETE FROM [STATE] WHERE NAME = N'소천'", "정리", "삭제");
            }
        }

        /// <summary>
        /// Exports the result list through the print screen's Excel button and reads the workbook
        /// back with Excel interop, which needs Excel installed on the machine.
        /// </summary>
        [Fact]
        public void ResultListGoesToAnExcelWorkbookWithItsVisibleColumns()
        {
            AddMember(94001, "엑셀가");
            AddMember(94002, "엑셀가나");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Search(main, "엑셀가");
                검색결과 res = Result(main);
                Call(res, typeof(검색결과), "인쇄_Click", res, EventArgs.Empty);
                검색결과인쇄 print = (검색결과인쇄)Opened("검색결과인쇄");
                print.txtTitle.Text = "엑셀테스트";
                // The export writes to Book1.xlsx in the temp folder. Deleting it first means that
                // File.Exists afterwards proves this run wrote the file.
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Book1.xlsx");
                System.IO.File.Delete(file);
                Call(print, typeof(검색결과인쇄), "btnExcel_Click", print, EventArgs.Empty);
                NoErrors(main, boxes);
                Assert.True(System.IO.File.Exists(file));
                // Opened in a new Excel instance; the sheet name must equal the title typed on the
                // print screen.
                var wb = new Microsoft.Office.Interop.Excel.Application().Workbooks.Open(file);
                var ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.ActiveSheet;
                Assert.Equal("엑셀테스트", ws.Name);
                List<string> cells = new List<string>();
                // Three rows (the header and the two members) by twelve columns is enough to cover
                // the visible columns of the default style. Contains then looks for the title and
                // both names anywhere in that block.
                for (int r = 1; r <= 3; r++)
                    for (int c = 1; c <= 12; c++) cells.Add(Convert.ToString(((Microsoft.Office.Interop.Excel.Range)ws.Cells[r, c]).Value2));
                Assert.Contains("이름", cells); // the default style's title of NAME
                Assert.Contains("엑셀가", cells);
                Assert.Contains("엑셀가나", cells);
            }
        }

        /// <summary>
        /// Runs without the main window. GetUpdateQueries is called directly with lists of id/name
        /// entries, and its messages are captured through the Offices subclass.
        /// </summary>
        [Fact]
        public void OfficeEditWithNoMemberSelectedWritesNothing()
        {
            using (Offices form = new Offices())
            {
                form.comboCVNAME.Text = "집사";
                // With no member passed, it returns no queries and reports exactly one message
                // asking for a member.
                Assert.Empty(form.GetUpdateQueries(new ArrayList()));
                Assert.Equal(new[] { "교인을 선택하시고 사용하세요." }, form.Messages.ToArray());

                // Each entry is keyed by the member ID as a string, with the name as its value.
                // One entry yields exactly one UPDATE that mentions the CVNAME column.
                ArrayList one = new ArrayList { new DictionaryEntry("90001", "복수가") };
                ArrayList queries = form.GetUpdateQueries(one);
                Assert.Single(queries);
                Assert.Contains("CVNAME", queries[0].ToString());
            }
        }
        /// <summary>
        /// A saved search stores the current result's statement under a name; running it later
        /// brings back the same members whatever the current result is.
        /// </summary>
        [Fact]
        public void SavedSearchF3IsSavedUnderItsNameAndRunsAgain()
        {
            AddMember(95001, "기설정가");
            AddMember(95002, "기설정가나");
            AddMember(95003, "다른기설");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                // The name search runs first, because the preset screen takes its statement from
                // the result currently shown.
                Search(main, "기설정가");
                Menu(main, "기설정검색");
                기설정검색 preset = (기설정검색)Opened("기설정검색");
                // The saved statement lists the two result IDs quoted and comma-separated; 95003
                // is not in it.
                Assert.Contains("'95001','95002'", preset.Controls.Find("memoSTMT", true)[0].Text);
                // Saving without a name is refused with exactly one box.
                Call(preset, typeof(기설정검색), "btnNew_Click", preset, EventArgs.Empty);
                Assert.Contains("명칭을 입력하시죠.", Assert.Single(boxes));
                boxes.Clear();
                preset.Controls.Find("txtName", true)[0].Text = "기설정시험";
                Call(preset, typeof(기설정검색), "btnNew_Click", preset, EventArgs.Empty);
                NoErrors(main, boxes);

                // A different search replaces the result with one member, so the later assertion
                // can only pass if the saved statement is run again.
                Search(main, "다른기설");
                Assert.Equal(new[] { "다른기설" }, Names(Result(main)).ToArray());
                DataGridView saved = (DataGridView)preset.Controls.Find("DvQueryDef", true)[0];
                // Earlier runs are not cleaned up, so several rows can carry this name; Last picks
                // one of them, and every one holds the same two IDs.
                DataGridViewRow row = saved.Rows.Cast<DataGridViewRow>().Last(r => r.Cells["NAME"].Value.ToString() == "기설정시험");
                saved.CurrentCell = row.Cells["NAME"];
                // The current cell is set and the cell-click handler is called at column 1, as
                // clicking the name would, so the form loads that row's statement before
                // btnSearch_Click runs it.
                Call(preset, typeof(기설정검색), "DvQueryDef_CellClick", saved, new DataGridViewCellEventArgs(1, row.Index));
                Call(preset, typeof(기설정검색), "btnSearch_Click", preset, EventArgs.Empty);
                Application.DoEvents();
                NoErrors(main, boxes);
                Assert.Equal(new[] { "기설정가", "기설정가나" }, Names(Result(main)).OrderBy(n => n).ToArray());
            }
        }
        /// <summary>
        /// 96001 and 96002 are 이명 and 96003 is 교인, so choosing the 이명 node must not list 96003.
        /// </summary>
        [Fact]
        public void TreeSearchListsTheMembersOfTheChosenKind()
        {
            AddMember(96001, "트리가", "이명");
            AddMember(96002, "트리나", "이명");
            AddMember(96003, "트리다", "교인");
            List<string> boxes;
            // 환경설정's 트리보기 setting: the tree search opens beside the results.
            IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("MDIFORM", "SEARCHTREEVIEW", "1");
            // The try begins after the registry is set, so the finally block that writes 0 back
            // always runs once the setting has been changed.
            try
            {
                using (Main main = Started(out boxes))
                {
                    // The name search is what opens the tree screen next to the results, given the
                    // setting above.
                    Search(main, "트리다");
                    트리보기검색 tree = (트리보기검색)Opened("트리보기검색");
                    // btnState_Click fills treeState with the member kinds, and its nodes are
                    // keyed by kind name so Nodes["이명"] finds the right one.
                    Call(tree, typeof(트리보기검색), "btnState_Click", tree, EventArgs.Empty);
                    TreeView states = (TreeView)tree.Controls.Find("treeState", true)[0];
                    // Selecting the node is what runs the search. DoEvents lets the selection
                    // handlers refill 검색결과.
                    states.SelectedNode = states.Nodes["이명"];
                    Application.DoEvents();
                    NoErrors(main, boxes);
                    검색결과 res = Result(main);
                    Assert.Contains("트리가", Names(res));
                    Assert.Contains("트리나", Names(res));
                    // Every listed row must carry the kind 이명, not only the two seeded members.
                    Assert.All(res.DvP.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("이명", r.Cells["STATE"].Value));
                }
            }
            finally { IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("MDIFORM", "SEARCHTREEVIEW", "0"); }
        }
        /// <summary>
        /// PERSMFRM names the card form that main docks for a found member. It is set to 개인신상3
        /// before startup and set back to 개인신상2 in finally.
        /// </summary>
        [Fact]
        public void ThirdCardShowsTheMemberFoundWhenChosenInTheSettings()
        {
            AddMember(97001, "셋째카드가");
            AddMember(97002, "셋째카드나");
            List<string> boxes;
            IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("MDIFORM", "PERSMFRM", "개인신상3");
            try
            {
                using (Main main = Started(out boxes))
                {
                    Search(main, "셋째카드");
                    NoErrors(main, boxes);
                    // Both seeded members match 셋째카드, so the result must hold exactly two rows.
                    Assert.Equal(2, Result(main).DvP.Rows.Count);
                    개인신상3 card = (개인신상3)main._htDockingFormsNew["개인신상3"];
                    Assert.Contains(card.Controls.Find("txtName", true).Select(c => c.Text), t => t.StartsWith("셋째카드"));
                }
            }
            finally { IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("MDIFORM", "PERSMFRM", "개인신상2"); }
        }
        /// <summary>
        /// The same check runs twice: first on the default card, then on 개인신상3 after the profile
        /// switch. Each run uses its own member ID and phone numbers, so the two runs do not touch
        /// each other's rows.
        /// </summary>
        [Fact]
        public void SecondAndThirdCardKeepAnEncryptedPhoneOutOfTheChangeHistory()
        {
            ChangedPhoneStaysOutOfTheHistory(typeof(개인신상2), 97015, "이력암호나", "02-555-0303", "02-555-0404"); // the default card
            IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("MDIFORM", "PERSMFRM", "개인신상3");
            try { ChangedPhoneStaysOutOfTheHistory(typeof(개인신상3), 97011, "이력암호가", "02-555-0101", "02-555-0202"); }
            finally { IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("MDIFORM", "PERSMFRM", "개인신상2"); }
        }
        /// <summary>
        /// Seeds a member, stores the old phone only in encrypted form, and clears that member's
        /// change history. It then edits the phone on the given card and saves through SetUpdateP.
        /// </summary>
        static void ChangedPhoneStaysOutOfTheHistory(Type cardType, int id, string name, string oldTel, string newTel)
        {
            AddMember(id, name);
            // The phone is encrypted by a database function with the program's key constant, so
            // the card's display of oldTel shows that it decrypts the column when it loads.
            DataAccess.Execute("UPDATE P SET TELENC = dbo.ftnGetEncryptNData('" + DimodeChurch.Constants.EVNKEY + "', '" + oldTel + "') WHERE ID = " + id + "; DELETE FROM WRITEHISTORY WHERE TargetPID = " + id,
                new SqlParameter[0], CommandType.Text, "");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Search(main, name);
                // The card is found under its type's name, which is the key main docks it under.
                Control card = (Control)main._htDockingFormsNew[cardType.Name];
                Control tel = card.Controls.Find("txtTel", true)[0];
                Assert.Equal(oldTel, tel.Text);
                tel.Text = newTel;
                Call(card, cardType, "SetUpdateP");
                NoErrors(main, boxes);
                // The new number must come back from the same decrypt function, so it was stored
                // encrypted with the same key.
                Assert.Equal(newTel, Value("SELECT dbo.ftnGetDecryptNData('" + DimodeChurch.Constants.EVNKEY + "', TELENC) FROM P WHERE ID = @ID", id));
                // Value throws if there is no 전화번호 history row, so a history entry must exist. It
                // must contain neither the old nor the new number as plain text.
                string change = Value("SELECT CONTENT FROM WRITEHISTORY WHERE TargetPID = @ID AND GUBUN1 = N'전화번호'", id);
                Assert.DoesNotContain(oldTel, change);
                Assert.DoesNotContain(newTel, change);
            }
        }
        /// <summary>
        /// 98001 and 98002 share one car number and 98003 has another. This screen lists its hits
        /// in its own grid rather than in 검색결과.
        /// </summary>
        [Fact]
        public void CarSearchListsTheMembersOfThatCarNumber()
        {
            AddMember(98001, "차량가");
            AddMember(98002, "차량나");
            AddMember(98003, "차량다");
            DataAccess.Execute("UPDATE P SET CARNUM = CASE ID WHEN 98001 THEN '7391' WHEN 98002 THEN '7391' ELSE '7392' END WHERE ID IN (98001, 98002, 98003)", new SqlParameter[0], CommandType.Text, "");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "차량검색");
                차량검색 cars = (차량검색)Opened("차량검색");
                cars.Controls.Find("txtCarnum", true)[0].Text = "7391";
                Call(cars, typeof(차량검색), "btnSearch_Click", cars, EventArgs.Empty);
                NoErrors(main, boxes);
                DataGridView list = (DataGridView)cars.Controls.Find("DvStatistic", true)[0];
                // Exact order is asserted here, not a sorted comparison, so the grid must list
                // 98001 before 98002.
                Assert.Equal(new[] { "차량가", "차량나" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NAME"].Value.ToString()).ToArray());
            }
        }
            /// <summary>Searches by name, ticks those members in 검색결과 and opens that batch edit from the result screen.</summary>
        static Form BatchEdit(Main main, string name, string click, string form, params int[] ids)
        {
            // Ticking after the search unticks every row not passed in, so passing no IDs opens
            // the edit with nothing selected, which the DB이동 test uses.
            Search(main, name);
            검색결과 res = Result(main);
            Tick(res, ids);
            Call(res, typeof(검색결과), click, res, EventArgs.Empty);
            return Opened(form);
        }

        /// <summary>
        /// Only 93101 and 93103 are ticked. The untouched 93102 must keep a NULL CHKSMS, read
        /// through ISNULL as "".
        /// </summary>
        [Fact]
        public void SmsRefusalEditMarksOnlyTheTickedMembers()
        {
            AddMember(93101, "문자거부가");
            AddMember(93102, "문자거부나");
            AddMember(93103, "문자거부다");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Form edit = BatchEdit(main, "문자거부", "문자거부수정_Click", "문자거부수정", 93101, 93103);
                boxes.Clear();
                Call(edit, typeof(문자거부수정), "btnNew_Click", Field(edit, typeof(문자거부수정), "btnNew"), EventArgs.Empty);
                Assert.Contains("자료 처리가 완료되었습니다.", Assert.Single(boxes));
                Assert.Equal("1", Value("SELECT CHKSMS FROM P WHERE ID = @ID", 93101));
                Assert.Equal("1", Value("SELECT CHKSMS FROM P WHERE ID = @ID", 93103));
                Assert.Equal("", Value("SELECT ISNULL(CHKSMS, '') FROM P WHERE ID = @ID", 93102));
            }
        }

        /// <summary>
        /// Saving with no grade chosen is refused. After 세례 is picked, each ticked member gets the
        /// grade in P and one row in BAPT.
        /// </summary>
        [Fact]
        public void FaithGradeEditSetsTheGradeAndAddsABaptismRowButAsksForAGradeFirst()
        {
            AddMember(93201, "신급가");
            AddMember(93202, "신급나");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Form edit = BatchEdit(main, "신급", "신급수정_Click", "신급수정", 93201, 93202);
                boxes.Clear();
                object save = Field(edit, typeof(신급수정), "btnNew");
                Call(edit, typeof(신급수정), "btnNew_Click", save, EventArgs.Empty);
                Assert.Contains("신급을 선택하세요.", Assert.Single(boxes));
                boxes.Clear();
                ComboBox grade = (ComboBox)Field(edit, typeof(신급수정), "comboBAPTNAME");
                // FindStringExact gives the index of the item whose text equals 세례, or -1 if no
                // such item exists.
                grade.SelectedIndex = grade.FindStringExact("세례");
                Call(edit, typeof(신급수정), "btnNew_Click", save, EventArgs.Empty);
                Assert.Contains("자료 처리가 완료되었습니다.", Assert.Single(boxes));
                // The grade is checked on P for 93202 and the BAPT row for 93201, so between them
                // the two checks cover both ticked members.
                Assert.Equal("세례", Value("SELECT GRADE FROM P WHERE ID = @ID", 93202));
                Assert.Equal("1", Value("SELECT COUNT(*) FROM BAPT WHERE BAPTNAME = '세례' AND ID = @ID", 93201));
            }
        }
            /// <summary>
            /// Runs seed or cleanup SQL with no parameters, through the same Execute call AddMember
            /// uses.
            /// </summary>
            static void Sql(string sql)
        {
            DataAccess.Execute(sql, new SqlParameter[0], CommandType.Text, "");
        }

        /// <summary>
        /// Three memos are seeded. Two contain 메모찾기 and the third row, for 93302 again, does not
        /// and must be left out.
        /// </summary>
        [Fact]
        public void MemoSearchListsTheMemosHoldingTheWords()
        {
            Sql("DELETE FROM CELLSPECIAL WHERE ID IN (93301, 93302); INSERT INTO CELLSPECIAL (ID, NAME, PASTOR, MEETINGDAY, SPECIAL) VALUES "
                + "(93301, '메모가', '목사', '2024-03-01', '병원 심방 메모찾기 요청'), (93302, '메모나', '목사', '2024-03-02', '메모찾기 두번째'), (93302, '메모나', '목사', '2024-03-03', '다른 내용')");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "메모검색");
                Form memo = Opened("메모검색");
                // It opens on the user's own memos of today; 지움 clears the writer and the day.
                Call(memo, typeof(메모검색), "btnClear_Click", memo, EventArgs.Empty);
                // The search word goes into memoSpecial after 지움 has cleared the writer and day
                // filters, so only the memo text narrows the list.
                memo.Controls.Find("memoSpecial", true)[0].Text = "메모찾기";
                Call(memo, typeof(메모검색), "btnSearch_Click", memo, EventArgs.Empty);
                NoErrors(main, boxes);
                DataGridView list = (DataGridView)memo.Controls.Find("DvHistoryMemo", true)[0];
                // The expected list is in insertion order, 93301's memo before 93302's, and
                // compares the Special column of the screen's own grid.
                Assert.Equal(new[] { "병원 심방 메모찾기 요청", "메모찾기 두번째" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Special"].Value.ToString()).ToArray());
            }
        }

        /// <summary>
        /// STATEH holds two changes to 새가족 dated today and one old change to 교인, so only the first
        /// two fall in the current month.
        /// </summary>
        [Fact]
        public void MemberKindSearchFindsTheMonthsChangesAndSendsThemToTheResults()
        {
            AddMember(93401, "구분검색가", "새가족");
            AddMember(93402, "구분검색나", "새가족");
            AddMember(93403, "구분검색다", "교인");
            // Today's date is formatted yyyy-MM-dd, the same text form the STATEDAY column is
            // seeded with.
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            Sql("DELETE FROM STATEH WHERE ID IN (93401, 93402, 93403); INSERT INTO STATEH (ID, NAME, STATE, STATEDAY, OLD_STATE) VALUES "
                + "(93401, '구분검색가', '새가족', '" + today + "', '교인'), (93402, '구분검색나', '새가족', '" + today + "', '교인'), (93403, '구분검색다', '교인', '2001-01-01', '새가족')");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "교인구분검색");
                Form kind = Opened("교인구분검색");
                // Sending to the results before any search finds nothing and gives exactly one
                // box.
                Call(kind, typeof(교인구분검색), "btnSearchRes_Click", kind, EventArgs.Empty);
                Assert.Contains("검색된 분이 없습니다.", Assert.Single(boxes));
                boxes.Clear();
                kind.Controls.Find("cboState", true)[0].Text = "새가족";
                // The search fills the screen's list, and btnSearchRes_Click then hands those
                // members to 검색결과. Both calls are needed, in this order.
                Call(kind, typeof(교인구분검색), "btnSearch_Click", kind, EventArgs.Empty);
                Call(kind, typeof(교인구분검색), "btnSearchRes_Click", kind, EventArgs.Empty);
                Application.DoEvents();
                NoErrors(main, boxes);
                List<string> names = Names(Result(main));
                Assert.Contains("구분검색가", names);
                Assert.Contains("구분검색나", names);
                Assert.DoesNotContain("구분검색다", names);
            }
        }

        /// <summary>
        /// Two parish rows are seeded: one for the current year and one for an earlier year.
        /// </summary>
        [Fact]
        public void MemberKindSearchOffersThisYearsParishes()
        {
            Sql("DELETE FROM GROUP1 WHERE ID IN (934100, 934101); INSERT INTO GROUP1 (ID, YEAR, SECTION1, DEPTH, ORD) VALUES "
                + "(934100, " + DateTime.Now.Year + ", '올해구분교구', 1, 1), (934101, 2018, '옛해구분교구', 1, 1)");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "교인구분검색");
                ComboBox parish = (ComboBox)Opened("교인구분검색").Controls.Find("cboRange", true)[0];
                NoErrors(main, boxes);
                // Only the current year's parish is offered in cboRange; FindStringExact returns
                // -1 for the older one.
                Assert.NotEqual(-1, parish.FindStringExact("올해구분교구"));
                Assert.Equal(-1, parish.FindStringExact("옛해구분교구"));
            }
        }
            /// <summary>
            /// ATT holds marks for weeks 2 and 3. The first two members are X in both weeks; 93503
            /// is O in week 3.
            /// </summary>
            [Fact]
        public void AbsenteeSearchListsTheMembersAbsentEveryWeekOfTheSpan()
        {
            AddMember(93501, "결석가");
            AddMember(93502, "결석나");
            AddMember(93503, "결석다");
            int year = DateTime.Now.Year;
            // All three are put in one range, so that range filter is what limits the search to
            // them.
            Sql("UPDATE P SET RANGE = '결석구역' WHERE ID IN (93501, 93502, 93503); DELETE FROM ATT WHERE ID IN (93501, 93502, 93503); "
                + "INSERT INTO ATT (ID, NAME, YEAR, W02, W03) VALUES (93501, '결석가', " + year + ", 'X', 'X'), (93502, '결석나', " + year + ", 'X', 'X'), (93503, '결석다', " + year + ", 'X', 'O')");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "결석자검색");
                Form absent = Opened("결석자검색");
                absent.Controls.Find("cboRange", true)[0].Text = "결석구역";
                absent.Controls.Find("comboAtendgubun", true)[0].Text = "결석";
                // Weeks 2 to 3 with 결석 must list only members absent in every week of the span,
                // which leaves 93503 out.
                absent.Controls.Find("txtWeek", true)[0].Text = "2";
                absent.Controls.Find("txtWeekTo", true)[0].Text = "3";
                Call(absent, typeof(결석자검색), "btnSearch_Click", absent, EventArgs.Empty);
                Application.DoEvents();
                NoErrors(main, boxes);
                Assert.Equal(new[] { "결석가", "결석나" }, Names(Result(main)).OrderBy(n => n).ToArray());
            }
        }
            /// <summary>
            /// 93601 and 93602 are ticked and 93603 is the untouched control.
            /// </summary>
            [Fact]
        public void VaccineAddRecordsTheShotForTheTickedMembersButAsksForTheKindFirst()
        {
            AddMember(93601, "백신가");
            AddMember(93602, "백신나");
            AddMember(93603, "백신다");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Form edit = BatchEdit(main, "백신", "백신접종추가_Click", "백신정보추가", 93601, 93602);
                boxes.Clear();
                object save = Field(edit, typeof(백신정보추가), "btnNew");
                Call(edit, typeof(백신정보추가), "btnNew_Click", save, EventArgs.Empty);
                // Saving before a vaccine kind is picked gives exactly one refusal box.
                Assert.Contains("백신종류를 선택해주세요.", Assert.Single(boxes));
                boxes.Clear();
                ComboBox kind = (ComboBox)Field(edit, typeof(백신정보추가), "cboVaccineName");
                kind.SelectedIndex = kind.FindStringExact("모더나");
                ((IxveNix.Win.Controls.DimodeTimePicker)Field(edit, typeof(백신정보추가), "timeVaccine")).timeDateValue = "2021-08-01";
                Call(edit, typeof(백신정보추가), "btnNew_Click", save, EventArgs.Empty);
                Assert.Contains("자료 처리가 완료되었습니다.", Assert.Single(boxes));
                // P keeps the latest shot as name and date, and VACCINATION gets one row for each
                // ticked member; 93603 has none.
                Assert.Equal("모더나|2021-08-01", Value("SELECT VACCINENAME + '|' + VACCINEDATE FROM P WHERE ID = @ID", 93602));
                Assert.Equal("1", Value("SELECT COUNT(*) FROM VACCINATION WHERE VACCINENAME = '모더나' AND ID = @ID", 93601));
                Assert.Equal("0", Value("SELECT COUNT(*) FROM VACCINATION WHERE ID = @ID", 93603));
            }
        }

        /// <summary>
        /// V is cleared for all three members first, so the counts afterwards are exactly the rows
        /// this batch wrote.
        /// </summary>
        [Fact]
        public void VisitBatchRegistersOneVisitPerTickedMember()
        {
            AddMember(93701, "일괄심방가");
            AddMember(93702, "일괄심방나");
            AddMember(93703, "일괄심방다");
            Sql("DELETE FROM V WHERE ID IN (93701, 93702, 93703)");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                // 93701 and 93703 are ticked, so 93702 must end with no visit row.
                Form edit = BatchEdit(main, "일괄심방", "일괄심방등록_Click", "심방일괄등록", 93701, 93703);
                boxes.Clear();
                edit.Controls.Find("memoCONT", true)[0].Text = "일괄 심방 내용";
                ((IxveNix.Win.Controls.DimodeTimePicker)Field(edit, typeof(심방일괄등록), "timeDAY")).timeDateValue = "2024-06-02";
                // The form is passed as sender here, unlike the edits that pass their save button.
                Call(edit, typeof(심방일괄등록), "btnNew_Click", edit, EventArgs.Empty);
                // The completion text is looked for in the last box, because the batch can show
                // other boxes before it.
                Assert.Contains("일괄 등록을 완료하였습니다.", boxes.Last());
                // The visit content is stored encrypted in CONTENC and read back through the
                // decrypt function with the program's key, joined with DAY.
                Assert.Equal("2024-06-02|일괄 심방 내용", Value("SELECT DAY + '|' + dbo.ftnGetDecryptNData('" + DimodeChurch.Constants.EVNKEY + "', CONTENC) FROM V WHERE ID = @ID", 93703));
                Assert.Equal("1", Value("SELECT COUNT(*) FROM V WHERE ID = @ID", 93701));
                Assert.Equal("0", Value("SELECT COUNT(*) FROM V WHERE ID = @ID", 93702));
            }
        }
            /// <summary>
            /// Four members are seeded with the same encrypted address. 93802 has grade 입교 and the
            /// rest 세례, 93803 has the latest birth date, and 93804 has kind 새가족.
            /// </summary>
            [Fact]
        public void VoterRollListsBaptisedMembersOfAgeWithTheCityLeftOffTheAddress()
        {
            AddMember(93801, "선거가");
            AddMember(93802, "선거나");
            AddMember(93803, "선거다");
            AddMember(93804, "선거라", "새가족");
            Sql("UPDATE P SET GRADE = CASE ID WHEN 93802 THEN '입교' ELSE '세례' END, BIRTH = CASE ID WHEN 93803 THEN '2005-03-01' ELSE '1970-03-01' END, "
                + "ADDRENC = dbo.ftnGetEncryptNData('" + DimodeChurch.Constants.EVNKEY + "', '서울특별시 강남구 역삼동 1') WHERE ID BETWEEN 93801 AND 93804");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "선거인명부검색");
                Form voters = Opened("선거인명부검색");
                Call(voters, typeof(선거인명부검색), "btnSearch_Click", voters, EventArgs.Empty);
                // This search reports completion with one box of its own, so the check looks at
                // main.Messages separately from the boxes.
                Assert.Contains("검색을 완료하였습니다.", Assert.Single(boxes));
                Assert.Empty(main.Messages);
                DataGridView list = (DataGridView)voters.Controls.Find("gibigumDataGridView", true)[0];
                // ToDictionary throws on a repeated name, so each name must appear once in this
                // list.
                Dictionary<string, string> rows = list.Rows.Cast<DataGridViewRow>().ToDictionary(r => r.Cells["NAME"].Value.ToString(), r => r.Cells["ADDR"].Value.ToString());
                // The stored address begins with 서울특별시; the listed address starts at the district,
                // with the city part dropped.
                Assert.Equal("강남구 역삼동 1", rows["선거가"]);
                Assert.True(rows.ContainsKey("선거나"));
                // The member with the later birth date and the 새가족 member are both left out, while
                // the 입교 member is listed.
                Assert.False(rows.ContainsKey("선거다") || rows.ContainsKey("선거라"));
            }
        }
            /// <summary>
            /// One visit row is seeded, for 93902 only. All three members share the visit range, so
            /// 93902 is the only one with a visit in the period.
            /// </summary>
            [Fact]
        public void UnvisitedHouseholdSearchLeavesOutTheHouseholdsVisitedInThePeriod()
        {
            AddMember(93901, "미심방가");
            AddMember(93902, "미심방나");
            AddMember(93903, "미심방다");
            Sql("UPDATE P SET RANGE = '심방구역' WHERE ID IN (93901, 93902, 93903); DELETE FROM V WHERE HID IN (93901, 93902, 93903); "
                + "INSERT INTO V (ID, NAME, HID, DAY) VALUES (93902, '미심방나', 93902, '2018-07-10')"); // in the month the form shows first
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "심방안한세대검색");
                Form search = Opened("심방안한세대검색");
                search.Controls.Find("cboRange", true)[0].Text = "심방구역";
                // btnVNotSearch_Click lists the households with no visit in the shown period, and
                // it puts them into 검색결과.
                Call(search, typeof(심방안한세대검색), "btnVNotSearch_Click", search, EventArgs.Empty);
                Application.DoEvents();
                NoErrors(main, boxes);
                Assert.Equal(new[] { "미심방가", "미심방다" }, Names(Result(main)).OrderBy(n => n).ToArray());
            }
        }
            /// <summary>
            /// YOUTHCA rows: two of this year with AUTH_FLAG 1, one of this year with flag 0, and
            /// one in an old year. Only the first two must be listed.
            /// </summary>
            [Fact]
        public void YouthSearchListsThisYearsActiveMembersOnly()
        {
            AddMember(94101, "청년가");
            AddMember(94102, "청년나");
            AddMember(94103, "청년다");
            AddMember(94104, "청년라");
            // The year is stored as text, matching how the column is seeded.
            string year = DateTime.Now.Year.ToString();
            Sql("DELETE FROM YOUTHCA WHERE ID BETWEEN 94101 AND 94104; INSERT INTO YOUTHCA (ID, NAME, YEAR, YOUTH, AUTH_FLAG) VALUES "
                + "(94101, '청년가', '" + year + "', '청년1부', '1'), (94102, '청년나', '" + year + "', '청년2부', '1'), (94103, '청년다', '" + year + "', '청년1부', '0'), (94104, '청년라', '2001', '청년1부', '1')");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "청년부검색");
                Form youth = Opened("청년부검색");
                Call(youth, typeof(청년부검색), "btnSearch_Click", youth, EventArgs.Empty);
                Application.DoEvents();
                NoErrors(main, boxes);
                List<string> names = Names(Result(main));
                Assert.Contains("청년가", names);
                Assert.Contains("청년나", names);
                Assert.DoesNotContain("청년다", names);
                Assert.DoesNotContain("청년라", names);
            }
        }
            /// <summary>
            /// STCA holds one pupil of this year and one of an old year. G holds a teacher of this
            /// year in the same department.
            /// </summary>
            [Fact]
        public void SundaySchoolSearchListsThisYearsPupilsAndThenTheTeachers()
        {
            AddMember(94201, "주일학생가");
            AddMember(94202, "주일학생나");
            AddMember(94203, "주일교사가");
            string year = DateTime.Now.Year.ToString();
            Sql("DELETE FROM STCA WHERE ID BETWEEN 94201 AND 94203; DELETE FROM G WHERE ID BETWEEN 94201 AND 94203; "
                + "INSERT INTO STCA (ID, NAME, YEAR, GNAME, AUTH_FLAG) VALUES (94201, '주일학생가', '" + year + "', '유년부', '1'), (94202, '주일학생나', '2001', '유년부', '1'); "
                + "INSERT INTO G (ID, NAME, YEAR, CGNAME1, SRVNAME, AUTH_FLAG) VALUES (94203, '주일교사가', '" + year + "', '유년부', '교사', '1')");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "주일학교검색");
                Form school = Opened("주일학교검색");
                // The first search uses the radio selected when the screen opens and lists pupils
                // only, so the teacher and the old-year pupil are absent.
                Call(school, typeof(주일학교검색), "btnSearch_Click", school, EventArgs.Empty);
                Application.DoEvents();
                List<string> names = Names(Result(main));
                Assert.Contains("주일학생가", names);
                Assert.DoesNotContain("주일학생나", names);
                Assert.DoesNotContain("주일교사가", names);
                ((RadioButton)school.Controls.Find("radioTeacher", true)[0]).Checked = true;
                // With radioTeacher checked, the same button lists the teacher from G and no
                // longer the pupil.
                Call(school, typeof(주일학교검색), "btnSearch_Click", school, EventArgs.Empty);
                Application.DoEvents();
                NoErrors(main, boxes);
                names = Names(Result(main));
                Assert.Contains("주일교사가", names);
                Assert.DoesNotContain("주일학생가", names);
            }
        }
            /// <summary>
            /// Only 94301 has an ATT row for this year before the batch runs; 94302 has none, and
            /// 94303 is not ticked.
            /// </summary>
            [Fact]
        public void AttendanceBatchMarksTheWeekPresentForTheTickedMembers()
        {
            AddMember(94301, "출결일괄가");
            AddMember(94302, "출결일괄나");
            AddMember(94303, "출결일괄다");
            Sql("DELETE FROM ATT WHERE ID BETWEEN 94301 AND 94303; INSERT INTO ATT (ID, NAME, YEAR) VALUES (94301, '출결일괄가', " + DateTime.Now.Year + ")");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Form edit = BatchEdit(main, "출결일괄", "출결수정_Click", "출결일괄수정", 94301, 94302);
                // Its Load takes the owner only when its type is exactly MDIForm, which the test's subclass is not.
                ((출결일괄수정)edit)._mdiForm = main;
                // Boxes are cleared after _mdiForm is set, so only the attendance button's own box
                // is counted.
                boxes.Clear();
                // The week column name comes from the screen's week text with 주 removed; for
                // example a box showing 23주 gives W23.
                string week = "W" + edit.Controls.Find("txtWeek", true)[0].Text.Replace("주", "");
                Call(edit, typeof(출결일괄수정), "btnAtt_O_Click", edit, EventArgs.Empty);
                // The count of ticked members is part of the message text.
                Assert.Contains("선택된 2명의 출석처리가 완료되었습니다", Assert.Single(boxes));
                // MAX with ISNULL returns '-' when the member has no row for the year, so 94303
                // reads '-'. The 'O' for 94302 also shows that a missing row is created.
                string sql = "SELECT ISNULL(MAX(" + week + "), '-') FROM ATT WHERE YEAR = " + DateTime.Now.Year + " AND ID = @ID";
                Assert.Equal("O", Value(sql, 94301));
                Assert.Equal("O", Value(sql, 94302));
                Assert.Equal("-", Value(sql, 94303));
            }
        }
            /// <summary>
            /// Saving before a first-level group is chosen is refused. A GROUP1 row of this year
            /// supplies the group name the list offers.
            /// </summary>
            [Fact]
        public void ActivityAddPutsTheTickedMembersInTheChosenGroupButAsksForAGroupFirst()
        {
            AddMember(94401, "활동가");
            AddMember(94402, "활동나");
            int year = DateTime.Now.Year;
            Sql("DELETE FROM G WHERE ID IN (94401, 94402); DELETE FROM GROUP1 WHERE ID = 944000; "
                + "INSERT INTO GROUP1 (ID, YEAR, SECTION1, DEPTH, ORD) VALUES (944000, " + year + ", '활동시험회', 1, 1)");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Form edit = BatchEdit(main, "활동", "활동추가_Click", "활동수정", 94401, 94402);
                boxes.Clear();
                object save = Field(edit, typeof(활동수정), "btnNew");
                Call(edit, typeof(활동수정), "btnNew_Click", save, EventArgs.Empty);
                Assert.Contains("1단계 명칭을 선택하세요.", Assert.Single(boxes));
                boxes.Clear();
                ListBox groups = (ListBox)Field(edit, typeof(활동수정), "listCGName");
                // listCGName is a ListBox, so SelectedIndex is set from FindStringExact, the same
                // way as for combos.
                groups.SelectedIndex = groups.FindStringExact("활동시험회");
                ComboBox duty = (ComboBox)Field(edit, typeof(활동수정), "comboJD");
                duty.SelectedIndex = duty.FindStringExact("교구장");
                Call(edit, typeof(활동수정), "btnNew_Click", save, EventArgs.Empty);
                Assert.Contains("자료 처리가 완료되었습니다.", Assert.Single(boxes));
                // The new G row carries the group, the duty picked in comboJD and an end day on
                // the last day of the current year.
                Assert.Equal("활동시험회|교구장|" + year + "-12-31", Value("SELECT CGNAME1 + '|' + SRVNAME + '|' + ENDDAY FROM G WHERE ID = @ID", 94402));
                // GID holds the GROUP1 ID as text, so it links each G row to the seeded group.
                Assert.Equal("1", Value("SELECT COUNT(*) FROM G WHERE GID = '944000' AND ID = @ID", 94401));
            }
        }
            /// <summary>
            /// 94501 starts in an old class of this year with AUTH_FLAG 1. 94502 has no class row.
            /// </summary>
            [Fact]
        public void SchoolMoveEndsTheYearsOldClassAndPutsTheTickedMembersInTheNewOne()
        {
            AddMember(94501, "학교가");
            AddMember(94502, "학교나");
            int year = DateTime.Now.Year;
            Sql("DELETE FROM STCA WHERE ID IN (94501, 94502); DELETE FROM GROUP1 WHERE ID = 945000; "
                + "INSERT INTO GROUP1 (ID, YEAR, SECTION1, DEPTH, ORD) VALUES (945000, " + year + ", '학교시험부', 1, 1); "
                + "INSERT INTO STCA (ID, NAME, YEAR, GNAME, AUTH_FLAG) VALUES (94501, '학교가', '" + year + "', '옛반', '1')");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Form edit = BatchEdit(main, "학교", "학교추가_Click", "학교추가", 94501, 94502);
                boxes.Clear();
                ComboBox dept = (ComboBox)edit.Controls.Find("cboGname", true)[0];
                dept.SelectedIndex = dept.FindStringExact("학교시험부");
                // The handler is btnModify_Click, but the sender is the control named btnNew, the
                // button that runs it on this screen.
                Call(edit, typeof(학교추가), "btnModify_Click", edit.Controls.Find("btnNew", true)[0], EventArgs.Empty);
                Assert.Contains("완료하였습니다.", Assert.Single(boxes));
                // The old class row is kept, with its flag emptied. ISNULL makes a NULL flag read
                // as "".
                Assert.Equal("", Value("SELECT ISNULL(AUTH_FLAG, '') FROM STCA WHERE GNAME = '옛반' AND ID = @ID", 94501));
                Assert.Equal("1", Value("SELECT AUTH_FLAG FROM STCA WHERE GNAME = '학교시험부' AND ID = @ID", 94501));
                // P's class fields are set for a member who had no earlier class row: the new
                // class name and the current year.
                Assert.Equal("학교시험부|" + year, Value("SELECT GNAME + '|' + GNAMESTATE FROM P WHERE ID = @ID", 94502));
            }
        }
            /// <summary>
            /// Uses the inline-edit service on a grid the test builds itself, with one row holding
            /// the member's old class. The save is checked in P and in STCA.
            /// </summary>
            [Fact]
        public void InlineEditOfTheSchoolClassEndsTheOldClassAndAddsTheNewOne()
        {
            AddMember(94551, "바로학교가");
            int year = DateTime.Now.Year;
            Sql("DELETE FROM STCA WHERE ID = 94551; "
                + "INSERT INTO STCA (ID, NAME, YEAR, GNAME, AUTH_FLAG) VALUES (94551, '바로학교가', '" + year + "', '옛반', '1')");
            List<string> boxes;
            using (Main main = Started(out boxes))
            using (Form host = new Form())
            {
                // 검색결과's inline edit (바로 수정) over a list row: the 교회학교1 cell goes from 옛반 to 새반 and is saved
                IxveNix.Win.Controls.DimodeDataGridView grid = new IxveNix.Win.Controls.DimodeDataGridView();
                // The grid is placed on a form that is shown before the service is built, so the
                // bound table's row appears in grid.Rows.
                host.Controls.Add(grid);
                DataTable rows = new DataTable();
                rows.Columns.Add("ID", typeof(int));
                rows.Columns.Add("NAME");
                rows.Columns.Add("GNAME");
                rows.Rows.Add(94551, "바로학교가", "옛반");
                grid.DataSource = rows;
                host.Show();
                // The grid goes in by ref together with the year the class rows belong to.
                DimodeChurch.Forms.보기.바로수정.Service service = new DimodeChurch.Forms.보기.바로수정.Service(ref grid, year);
                // Two history entries are added for the GNAME cell: the old value first, then the
                // new value.
                Call(service, typeof(DimodeChurch.Forms.보기.바로수정.Service), "AddModifyHistory", grid.Rows[0], "GNAME", "옛반");
                Call(service, typeof(DimodeChurch.Forms.보기.바로수정.Service), "AddModifyHistory", grid.Rows[0], "GNAME", "새반");
                service.Save();
                Assert.Equal("새반", Value("SELECT GNAME FROM P WHERE ID = @ID", 94551));
                // Unlike the batch school move, which empties the old row's flag, this save sets
                // it to '0'. A new row with flag '1' is added for the new class.
                Assert.Equal("0", Value("SELECT AUTH_FLAG FROM STCA WHERE GNAME = '옛반' AND ID = @ID", 94551));
                Assert.Equal("1", Value("SELECT COUNT(*) FROM STCA WHERE GNAME = '새반' AND AUTH_FLAG = '1' AND ID = @ID", 94551));
            }
        }
            /// <summary>
            /// The course is seeded in EDUCATION with a fixed code, and E is cleared for both
            /// members so each count must be exactly 1.
            /// </summary>
            [Fact]
        public void EducationHistoryAddGivesEachTickedMemberTheCourseButAsksForACourseFirst()
        {
            AddMember(94601, "교육이력가");
            AddMember(94602, "교육이력나");
            Sql("DELETE FROM E WHERE ID IN (94601, 94602); DELETE FROM EDUCATION WHERE EDUCODE = '94600'; "
                + "INSERT INTO EDUCATION (EDUCODE, NAME, NAME1, NAME2, DEPTH) VALUES ('94600', '제자훈련시험', '', '', 1)");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Form edit = BatchEdit(main, "교육이력", "개인교육이력추가_Click", "개인교육이력추가", 94601, 94602);
                boxes.Clear();
                // The save button is found by name and passed as sender.
                object save = edit.Controls.Find("btnNew", true)[0];
                Call(edit, typeof(개인교육이력추가), "btnNew_Click", save, EventArgs.Empty);
                Assert.Contains("교육과정명을 선택해 주세요.", Assert.Single(boxes));
                boxes.Clear();
                ComboBox course = (ComboBox)edit.Controls.Find("cboEdname", true)[0];
                course.SelectedIndex = course.FindStringExact("제자훈련시험");
                Call(edit, typeof(개인교육이력추가), "btnNew_Click", save, EventArgs.Empty);
                Assert.Contains("자료 처리가 완료되었습니다.", Assert.Single(boxes));
                Assert.Equal("1", Value("SELECT COUNT(*) FROM E WHERE EDNAME = '제자훈련시험' AND ID = @ID", 94601));
                Assert.Equal("1", Value("SELECT COUNT(*) FROM E WHERE EDNAME = '제자훈련시험' AND ID = @ID", 94602));
            }
        }
            /// <summary>
            /// 94701 names the leader in LEADER and 94702 in LEADER1. 94703 also names him but was
            /// registered in an old year.
            /// </summary>
            [Fact]
        public void LeaderSearchListsThisYearsMembersBroughtByTheLeader()
        {
            AddMember(94701, "인도가");
            AddMember(94702, "인도나");
            AddMember(94703, "인도다");
            // A registration day in January of the current year puts the first two inside this
            // year's span.
            string day = DateTime.Now.Year + "-01-05";
            Sql("UPDATE P SET LEADER = CASE ID WHEN 94702 THEN '' ELSE '인도자갑' END, LEADER1 = CASE ID WHEN 94702 THEN '인도자갑' ELSE '' END, "
                + "REGDAY = CASE ID WHEN 94703 THEN '2001-01-05' ELSE '" + day + "' END WHERE ID IN (94701, 94702, 94703)");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "인도자검색");
                Form leader = Opened("인도자검색");
                leader.Controls.Find("txtLeader", true)[0].Text = "인도자갑";
                Call(leader, typeof(인도자검색), "btnSearch_Click", leader, EventArgs.Empty);
                // btnSearch_Click fills the screen's own list, and btnToResultForm_Click passes it
                // to 검색결과; the second call depends on the first.
                Call(leader, typeof(인도자검색), "btnToResultForm_Click", leader, EventArgs.Empty);
                Application.DoEvents();
                NoErrors(main, boxes);
                // Both the LEADER and LEADER1 matches are listed; the member registered in an old
                // year is left out.
                Assert.Equal(new[] { "인도가", "인도나" }, Names(Result(main)).OrderBy(n => n).ToArray());
            }
        }
            /// <summary>
            /// Three parishes of this year with ORD 1, 2 and 3; each member's RANGE2CODE points to
            /// one of them by GROUP1 ID.
            /// </summary>
            [Fact]
        public void ParishRangeSearchListsTheMembersBetweenTheTwoParishesAndAsksForThemFirst()
        {
            AddMember(94801, "범위가");
            AddMember(94802, "범위나");
            AddMember(94803, "범위다");
            int year = DateTime.Now.Year;
            Sql("DELETE FROM GROUP1 WHERE ID IN (948100, 948200, 948300); INSERT INTO GROUP1 (ID, YEAR, SECTION1, DEPTH, ORD) VALUES "
                + "(948100, " + year + ", '범위1교구', 1, 1), (948200, " + year + ", '범위2교구', 1, 2), (948300, " + year + ", '범위3교구', 1, 3); "
                + "UPDATE P SET RANGE2CODE = CASE ID WHEN 94801 THEN '948100' WHEN 94802 THEN '948200' ELSE '948300' END WHERE ID IN (94801, 94802, 94803)");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "교구범위검색");
                Form range = Opened("교구범위검색");
                // Searching before both ends are chosen is refused; the box asks for a selection.
                Call(range, typeof(교구범위검색), "btnSearch_Click", range, EventArgs.Empty);
                Assert.Contains("를 선택해주세요.", Assert.Single(boxes));
                boxes.Clear();
                ComboBox from = (ComboBox)range.Controls.Find("cboRange", true)[0], to = (ComboBox)range.Controls.Find("cboRangeTo", true)[0];
                from.SelectedIndex = from.FindStringExact("범위1교구");
                // The range from the first to the second parish covers the codes of 94801 and
                // 94802, and not 94803's third parish.
                to.SelectedIndex = to.FindStringExact("범위2교구");
                Call(range, typeof(교구범위검색), "btnSearch_Click", range, EventArgs.Empty);
                Application.DoEvents();
                NoErrors(main, boxes);
                Assert.Equal(new[] { "범위가", "범위나" }, Names(Result(main)).OrderBy(n => n).ToArray());
            }
        }
            /// <summary>
            /// G holds moves into the test parish with PRGGBN '1'. Two are dated today and one is
            /// dated in an old year, so only today's fall in this month.
            /// </summary>
            [Fact]
        public void ParishMoveSearchListsThisMonthsMovesIntoTheParishAndSendsThemToTheResults()
        {
            AddMember(94901, "이동가");
            AddMember(94902, "이동나");
            AddMember(94903, "이동다");
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            Sql("DELETE FROM G WHERE ID BETWEEN 94901 AND 94903; DELETE FROM GROUP1 WHERE ID = 949000; "
                + "INSERT INTO GROUP1 (ID, YEAR, SECTION1, DEPTH, ORD) VALUES (949000, " + DateTime.Now.Year + ", '이동시험교구', 1, 1); "
                + "INSERT INTO G (ID, NAME, CGNAME1, MOVEDDAY, PRGGBN, OLD_RANGE) VALUES (94901, '이동가', '이동시험교구', '" + today + "', '1', '옛교구'), "
                + "(94902, '이동나', '이동시험교구', '" + today + "', '1', '옛교구'), (94903, '이동다', '이동시험교구', '2001-01-01', '1', '옛교구')");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "교구이동검색");
                Form moves = Opened("교구이동검색");
                ComboBox parish = (ComboBox)moves.Controls.Find("cboRange", true)[0];
                parish.SelectedIndex = parish.FindStringExact("이동시험교구");
                Call(moves, typeof(교구이동검색), "btnSearch_Click", moves, EventArgs.Empty);
                // As on the member-kind search, the search must run before the move list is passed
                // to 검색결과.
                Call(moves, typeof(교구이동검색), "btnSearchRes_Click", moves, EventArgs.Empty);
                Application.DoEvents();
                NoErrors(main, boxes);
                Assert.Equal(new[] { "이동가", "이동나" }, Names(Result(main)).OrderBy(n => n).ToArray());
            }
        }

        /// <summary>
        /// Three parishes are seeded: this year's, last year's and one from an older year.
        /// </summary>
        [Fact]
        public void ParishMoveSearchOffersThisYearsParishesAndLastYearsAsThePrevious()
        {
            int year = DateTime.Now.Year;
            Sql("DELETE FROM GROUP1 WHERE ID IN (949100, 949101, 949102); INSERT INTO GROUP1 (ID, YEAR, SECTION1, DEPTH, ORD) VALUES "
                + "(949100, " + year + ", '올해이동교구', 1, 1), (949101, " + (year - 1) + ", '작년이동교구', 1, 1), (949102, 2018, '옛해이동교구', 1, 1)");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "교구이동검색");
                Form moves = Opened("교구이동검색");
                ComboBox parish = (ComboBox)moves.Controls.Find("cboRange", true)[0];
                ComboBox oldParish = (ComboBox)moves.Controls.Find("comboOldRange", true)[0];
                NoErrors(main, boxes);
                Assert.NotEqual(-1, parish.FindStringExact("올해이동교구"));
                Assert.Equal(-1, parish.FindStringExact("옛해이동교구"));
                // The previous-parish combo is filled from last year's parishes, so the last-year
                // name must be found there.
                Assert.NotEqual(-1, oldParish.FindStringExact("작년이동교구"));
            }
        }
            /// <summary>
            /// Three receipts are seeded under one USENAME: two of the current year and one of an
            /// old year.
            /// </summary>
            [Fact]
        public void DonationReceiptHistoryListsTheYearsReceiptsOfTheNameWithTheirTotal()
        {
            string year = DateTime.Now.Year.ToString();
            Sql("DELETE FROM GIBUGUM WHERE USENAME = '기부이력시험'; INSERT INTO GIBUGUM (USENAME, GIBNAME, RECEIT, MONEY, YEAR, GIBDAY) VALUES "
                + "('기부이력시험', '기부가', '0001', 100000, '" + year + "', '" + year + "-01-10'), ('기부이력시험', '기부가', '0002', 50000, '" + year + "', '" + year + "-02-10'), "
                + "('기부이력시험', '기부가', '0003', 70000, '2001', '2001-02-10')");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "기부금증명서이력");
                Form history = Opened("기부금증명서이력");
                history.Controls.Find("txtName", true)[0].Text = "기부이력시험";
                Call(history, typeof(기부금증명서이력), "btnRangeSearch_Click", history, EventArgs.Empty);
                NoErrors(main, boxes);
                Assert.Equal(2, ((DataGridView)history.Controls.Find("gibigumDataGridView", true)[0]).Rows.Count);
                // The two current-year amounts give 100000 + 50000 = 150000. The label reports two
                // receipts and that total with thousands separators.
                Assert.Equal("총 2건 150,000원 입니다.", ((ToolStripLabel)Field(history, typeof(기부금증명서이력), "toolStripLabelCount")).Text);
            }
        }
            /// <summary>
            /// After the list is exported, the sheet has a total row right below the two amounts,
            /// under the amount column.
            /// </summary>
            [Fact]
        public void DonationReceiptHistoryExcelTotalsTheAmountsUnderTheAmountColumn()
        {
            string year = DateTime.Now.Year.ToString();
            Sql("DELETE FROM GIBUGUM WHERE USENAME = '기부엑셀시험'; INSERT INTO GIBUGUM (USENAME, GIBNAME, RECEIT, MONEY, YEAR, GIBDAY) VALUES "
                + "('기부엑셀시험', '기부가', '0001', 100000, '" + year + "', '" + year + "-01-10'), ('기부엑셀시험', '기부가', '0002', 50000, '" + year + "', '" + year + "-02-10')");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "기부금증명서이력");
                Form history = Opened("기부금증명서이력");
                history.Controls.Find("txtName", true)[0].Text = "기부엑셀시험";
                Call(history, typeof(기부금증명서이력), "btnRangeSearch_Click", history, EventArgs.Empty);
                // The same temp file name as the result export; it is deleted first so the file
                // opened next is this run's output.
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Book1.xlsx");
                System.IO.File.Delete(file);
                Call(history, typeof(기부금증명서이력), "btnExcel_Click", history, EventArgs.Empty);
                Application.DoEvents();
                // Every message and box must report completion. If none appeared, the check
                // passes.
                Assert.All(main.Messages.Concat(boxes), m => Assert.Contains("완료하였습니다.", m));
                var ws = (Microsoft.Office.Interop.Excel.Worksheet)new Microsoft.Office.Interop.Excel.Application().Workbooks.Open(file).ActiveSheet;
                // 발급금액 (G) under its total, in thousands; 증제번호 (F) has none
                Assert.Equal("=SUM(G2:G3)", ws.get_Range("G4").Formula);
                // Text is read as displayed: 100,000 and 50,000 in the data rows and 150,000 from
                // the formula in row 4.
                Assert.Equal(new[] { "100,000", "50,000", "150,000" }, new[] { "G2", "G3", "G4" }.Select(c => (string)ws.get_Range(c).Text));
                // An empty Formula on F4 shows that no total is written under the receipt-number
                // column.
                Assert.Equal("", ws.get_Range("F4").Formula);
            }
        }
            /// <summary>
            /// One in-kind gift is seeded with a quantity of 2 and a unit price of 30000, making up
            /// the 60000 amount.
            /// </summary>
            [Fact]
        public void DonationReceiptHistoryHeadsTheInKindQuantityAndUnitPriceAsTheExcelExportDoes()
        {
            string year = DateTime.Now.Year.ToString();
            Sql("DELETE FROM GIBUGUM WHERE USENAME = '기부현물시험'; INSERT INTO GIBUGUM (USENAME, GIBNAME, RECEIT, MONEY, YEAR, GIBDAY, GOLD, GOLDPUM, GOLDNUM, GOLDDAN) VALUES "
                + "('기부현물시험', '기부가', '0001', 60000, '" + year + "', '" + year + "-01-10', 1, '쌀', '2', '30000')");
            string env = IxveNix.Win.Constants.StDf.C_ENV;
            List<string> boxes;
            try
            {
                using (Main main = Started(out boxes))
                {
                    foreach (string church in new[] { "garbedor", env }) // the list with the birth date, and the others'
                    {
                        // C_ENV changes while main stays open, so each pass reopens the history
                        // screen, which then builds its columns for that value.
                        IxveNix.Win.Constants.StDf.C_ENV = church;
                        Menu(main, "기부금증명서이력");
                        Form history = Opened("기부금증명서이력");
                        history.Controls.Find("txtName", true)[0].Text = "기부현물시험";
                        Call(history, typeof(기부금증명서이력), "btnRangeSearch_Click", history, EventArgs.Empty);
                        NoErrors(main, boxes);
                        DataGridView grid = (DataGridView)history.Controls.Find("gibigumDataGridView", true)[0];
                        // Both cells keep the seeded text, and the headers read 수량 and 단가
                        // whichever column layout the list uses.
                        Assert.Equal(new[] { "2", "30000" }, new[] { "GOLDNUM", "GOLDDAN" }.Select(c => grid.Rows[0].Cells[c].Value.ToString()));
                        Assert.Equal(new[] { "수량", "단가" }, new[] { "GOLDNUM", "GOLDDAN" }.Select(c => grid.Columns[c].HeaderText));
                        // The screen is closed so the next pass's Opened picks up the new
                        // instance.
                        history.Close();
                    }
                }
            }
            finally
            {
                // Restores the value read before the loop; the loop itself ends with that same
                // value already set.
                IxveNix.Win.Constants.StDf.C_ENV = env;
            }
        }
            /// <summary>
            /// No data is seeded; only the date pickers are checked. Each picker's Value is
            /// compared as text.
            /// </summary>
            [Fact]
        public void DonationReceiptHistoryPeriodPickSetsTheDatesOfThatPeriod()
        {
            int year = DateTime.Now.Year;
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "기부금증명서이력");
                Form history = Opened("기부금증명서이력");
                ComboBox period = (ComboBox)history.Controls.Find("comboMonth", true)[0];
                ComboBox years = (ComboBox)history.Controls.Find("comboYear", true)[0];
                // Reads the two in/out pickers and the two range pickers in a fixed order, so each
                // expected array has four entries.
                Func<string[]> dates = () => new[] { "timeIODateStart", "timeIODateEnd", "timeRangeStart", "timeRangeEnd" }
                    .Select(n => ((IxveNix.Win.Controls.DimodeDateTimePicker)history.Controls.Find(n, true)[0]).Value).ToArray();
                // Picking the second quarter sets all four pickers to its first and last day in
                // the current year.
                period.SelectedIndex = period.FindStringExact("2/4분기");
                Assert.Equal(new[] { year + "-04-01", year + "-06-30", year + "-04-01", year + "-06-30" }, dates());
                // The year is set as an int item, and cboYear_Leave is then called by hand to run
                // what leaving the box would run.
                years.SelectedItem = year - 1; // a year typed or picked, then left: the period stays
                Call(history, typeof(기부금증명서이력), "cboYear_Leave", years, EventArgs.Empty);
                // The quarter stays the second one and moves to the previous year, shown by the
                // year - 1 prefix on all four dates.
                Assert.Equal(new[] { (year - 1) + "-04-01", (year - 1) + "-06-30", (year - 1) + "-04-01", (year - 1) + "-06-30" }, dates());
                NoErrors(main, boxes);
            }
        }
            /// <summary>
            /// The environment value is set after startup and before the menu opens the screen,
            /// because the column set is fixed when the screen loads.
            /// </summary>
            [Fact]
        public void DonationReceiptHistoryOfTheGarbedorChurchShowsItsBirthDateColumn()
        {
            string year = DateTime.Now.Year.ToString();
            Sql("DELETE FROM GIBUGUM WHERE USENAME = '기부생일시험'; INSERT INTO GIBUGUM (USENAME, GIBNAME, RECEIT, MONEY, YEAR, GIBDAY) VALUES "
                + "('기부생일시험', '기부가', '0001', 100000, '" + year + "', '" + year + "-01-10'), ('기부생일시험', '기부가', '0002', 50000, '" + year + "', '" + year + "-02-10')");
            string env = IxveNix.Win.Constants.StDf.C_ENV;
            List<string> boxes;
            try
            {
                using (Main main = Started(out boxes))
                {
                    IxveNix.Win.Constants.StDf.C_ENV = "garbedor"; // the church whose list ends in the birth date
                    Menu(main, "기부금증명서이력");
                    Form history = Opened("기부금증명서이력");
                    DataGridView grid = (DataGridView)history.Controls.Find("gibigumDataGridView", true)[0];
                    // 17 columns are already there before any search, so the count comes from the
                    // screen's setup and not from the query.
                    Assert.Equal(17, grid.Columns.Count);
                    history.Controls.Find("txtName", true)[0].Text = "기부생일시험";
                    Call(history, typeof(기부금증명서이력), "btnRangeSearch_Click", history, EventArgs.Empty);
                    NoErrors(main, boxes);
                    Assert.Equal(2, grid.Rows.Count);
                }
            }
            finally
            {
                IxveNix.Win.Constants.StDf.C_ENV = env;
            }
        }
            /// <summary>
            /// Two donors carry encrypted identification numbers. The list's birth column is
            /// derived from them, and the expected values place one donor in the 1900s and the
            /// other in the 2000s.
            /// </summary>
            [Fact]
        public void DonationReceiptHistoryOfTheGarbedorChurchGivesADonorBornIn2005HisCentury()
        {
            string year = DateTime.Now.Year.ToString();
            Sql("DELETE FROM GIBUGUM WHERE USENAME = '기부세기시험'; INSERT INTO GIBUGUM (USENAME, GIBNAME, RECEIT, MONEY, YEAR, GIBDAY, PERSNALIDENC) VALUES "
                + "('기부세기시험', '기부가', '0001', 100000, '" + year + "', '" + year + "-01-10', dbo.ftnGetEncryptNData('DECRYPTION_KEY_PLACEHOLDER', '900101-1234567')), "
                + "('기부세기시험', '기부나', '0002', 50000, '" + year + "', '" + year + "-02-10', dbo.ftnGetEncryptNData('DECRYPTION_KEY_PLACEHOLDER', '050315-3234567'))");
            string env = IxveNix.Win.Constants.StDf.C_ENV;
            List<string> boxes;
            try
            {
                using (Main main = Started(out boxes))
                {
                    IxveNix.Win.Constants.StDf.C_ENV = "garbedor"; // the church whose list ends in the birth date
                    Menu(main, "기부금증명서이력");
                    Form history = Opened("기부금증명서이력");
                    history.Controls.Find("txtName", true)[0].Text = "기부세기시험";
                    Call(history, typeof(기부금증명서이력), "btnRangeSearch_Click", history, EventArgs.Empty);
                    NoErrors(main, boxes);
                    DataGridView grid = (DataGridView)history.Controls.Find("gibigumDataGridView", true)[0];
                    // Rows are joined as name and birth and then sorted, so the check does not
                    // depend on the grid order.
                    Assert.Equal(new[] { "기부가 1990-01-01", "기부나 2005-03-15" },
                        grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["GIBNAME"].Value + " " + r.Cells["birth"].Value).OrderBy(t => t).ToArray());
                }
            }
            finally
            {
                IxveNix.Win.Constants.StDf.C_ENV = env;
            }
        }
            /// <summary>
            /// All three members start with the same OFFNAME and FREE1 values. Only FREE1 is typed,
            /// so the edit must leave OFFNAME as it was.
            /// </summary>
            [Fact]
        public void DetailsEditWritesOnlyTheFilledFieldsOfTheTickedMembers()
        {
            AddMember(95101, "신상가");
            AddMember(95102, "신상나");
            AddMember(95103, "신상다");
            Sql("UPDATE P SET OFFNAME = '옛직장', FREE1 = '옛값' WHERE ID IN (95101, 95102, 95103)");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Form edit = BatchEdit(main, "신상", "신상수정_Click", "신상수정", 95101, 95103);
                boxes.Clear();
                edit.Controls.Find("txtFREE1", true)[0].Text = "새값";
                // btnModify_Click runs with its own button as sender.
                Call(edit, typeof(신상수정), "btnModify_Click", edit.Controls.Find("btnModify", true)[0], EventArgs.Empty);
                Assert.Contains("자료 처리가 완료되었습니다.", Assert.Single(boxes));
                // 93103's ticked counterpart 95103 gets the new FREE1 and keeps its old OFFNAME,
                // so empty fields are not written.
                Assert.Equal("새값|옛직장", Value("SELECT FREE1 + '|' + OFFNAME FROM P WHERE ID = @ID", 95103));
                Assert.Equal("새값", Value("SELECT FREE1 FROM P WHERE ID = @ID", 95101));
                // The unticked 95102 keeps the old FREE1.
                Assert.Equal("옛값", Value("SELECT FREE1 FROM P WHERE ID = @ID", 95102));
            }
        }
            /// <summary>
            /// All three members start in the same old range. A cell group of this year is seeded
            /// as the target.
            /// </summary>
            [Fact]
        public void CellMoveRecordsTheMoveWithTheOldParishAndMovesTheTickedMembers()
        {
            AddMember(95201, "셀이동가");
            AddMember(95202, "셀이동나");
            AddMember(95203, "셀이동다");
            int year = DateTime.Now.Year;
            Sql("DELETE FROM G WHERE ID BETWEEN 95201 AND 95203; DELETE FROM GROUP1 WHERE ID = 952000; "
                + "INSERT INTO GROUP1 (ID, YEAR, SECTION1, DEPTH, ORD) VALUES (952000, " + year + ", '셀이동교구', 1, 1); "
                + "UPDATE P SET RANGE = '옛셀교구' WHERE ID BETWEEN 95201 AND 95203");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Form edit = BatchEdit(main, "셀이동", "셀원이동_Click", "셀원이동", 95201, 95202);
                boxes.Clear();
                ComboBox parish = (ComboBox)edit.Controls.Find("cboRange", true)[0];
                parish.SelectedIndex = parish.FindStringExact("셀이동교구");
                ((CheckBox)edit.Controls.Find("chkUpdateP", true)[0]).Checked = true;
                Call(edit, typeof(셀원이동), "btnModifyMove_Click", edit.Controls.Find("btnModifyMove", true)[0], EventArgs.Empty);
                // The last box is checked, since the move can show other boxes before its
                // completion message.
                Assert.Contains("자료 처리가 완료되었습니다.", boxes.Last());
                // The G row with PRGGBN '1' records the new cell group together with the range the
                // member came from.
                Assert.Equal("셀이동교구|옛셀교구", Value("SELECT CGNAME1 + '|' + OLD_RANGE FROM G WHERE PRGGBN = '1' AND ID = @ID", 95202));
                Assert.Equal("셀이동교구", Value("SELECT RANGE FROM P WHERE ID = @ID", 95201));
                // The unticked 95203 keeps the old range.
                Assert.Equal("옛셀교구", Value("SELECT RANGE FROM P WHERE ID = @ID", 95203));
            }
        }
            /// <summary>
            /// With chkSelectedOnly set, the preview is built only from the ticked rows. The check
            /// reads the lines the preview prepared.
            /// </summary>
            [Fact]
        public void ResultPrintPreviewsOnlyTheTickedMembersWhenAsked()
        {
            AddMember(95301, "인쇄가");
            AddMember(95302, "인쇄나");
            AddMember(95303, "인쇄다");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Search(main, "인쇄");
                검색결과 res = Result(main);
                Tick(res, 95301, 95303);
                Call(res, typeof(검색결과), "인쇄_Click", res, EventArgs.Empty);
                검색결과인쇄 print = (검색결과인쇄)Opened("검색결과인쇄");
                print.txtTitle.Text = "인쇄시험";
                print.chkSelectedOnly.Checked = true;
                boxes.Clear();
                Call(print, typeof(검색결과인쇄), "btnPreview_Click", print, EventArgs.Empty);
                Assert.Empty(main.Messages);
                // _lines holds one string array per printed line: the header first, then one line
                // for each ticked member in grid order.
                List<string[]> lines = (List<string[]>)Field(print, typeof(검색결과인쇄), "_lines");
                // Three lines means the header plus the two ticked members; 95302 is left out.
                Assert.Equal(3, lines.Count);
                Assert.Contains("인쇄가", lines[1]);
                Assert.Contains("인쇄다", lines[2]);
            }
        }
            /// <summary>
            /// A layout named 엑셀갱신형식 is seeded with one column, FREE1, titled 여유1. The sheet has an
            /// ID column, the name, a * column and a 여유1 column.
            /// </summary>
            [Fact]
        public void ExcelUpdateWritesTheSheetsValuesIntoTheMembersOfTheChosenLayout()
        {
            AddMember(95401, "엑셀갱신가");
            AddMember(95402, "엑셀갱신나");
            Sql("DELETE FROM USERRESDEF WHERE NAME = '엑셀갱신형식'; DELETE FROM USERRES WHERE DEFNAME = '엑셀갱신형식'; "
                + "INSERT INTO USERRESDEF (REGMANID, NAME, [USE], ORD) VALUES (-1, '엑셀갱신형식', '*', 99); "
                + "INSERT INTO USERRES (REGMANID, DEFNAME, FIELDNAME, TITLENAME, COLUMNSIZE, [USE], ORD) VALUES (-1, '엑셀갱신형식', 'FREE1', '여유1', 80, '*', 1)");
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "search5-update.xlsx");
            var wb = new Microsoft.Office.Interop.Excel.Application().Workbooks.Add();
            var ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.ActiveSheet;
            // Row 1 is the header and rows 2 and 3 hold each member's ID and new FREE1 value; the
            // * column lines up with the layout's marker column.
            object[,] cells = { { "ID", "이름", "*", "여유1" }, { "95401", "엑셀갱신가", "*", "엑셀값1" }, { "95402", "엑셀갱신나", "*", "엑셀값2" } };
            for (int r = 0; r < 3; r++)
                for (int c = 0; c < 4; c++) ((Microsoft.Office.Interop.Excel.Range)ws.Cells[r + 1, c + 1]).Value2 = cells[r, c];
            System.IO.File.Delete(file);
            // The workbook is saved under a fixed temp name after any old copy is deleted, so the
            // update reads this run's sheet.
            wb.SaveAs(file);
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Search(main, "엑셀갱신");
                검색결과 res = Result(main);
                // The layout is chosen on 검색결과 before the update screen opens, since that screen
                // builds its header list from the current layout.
                res.comboPViewStyle.SelectedIndex = res.comboPViewStyle.FindStringExact("엑셀갱신형식");
                boxes.Clear();
                Call(res, typeof(검색결과), "toolStripExcelUpdate_Click", res, EventArgs.Empty);
                엑셀로업데이트 update = (엑셀로업데이트)Opened("엑셀로업데이트");
                // The header list matches the sheet's first row item for item, so sheet and layout
                // agree before any write.
                Assert.Equal(new[] { "ID", "이름", "*", "여유1" }, update.listHeader.Items.Cast<string>().ToArray());
                update.txtFile.Text = file;
                Call(update, typeof(엑셀로업데이트), "btnUpdate_Click", update, EventArgs.Empty);
                Assert.Empty(main.Messages);
                // Exactly one completion box, and then each member's FREE1 holds the value from
                // its own sheet row.
                Assert.Contains("자료 처리가 완료되었습니다.", Assert.Single(boxes));
                Assert.Equal("엑셀값1", Value("SELECT FREE1 FROM P WHERE ID = @ID", 95401));
                Assert.Equal("엑셀값2", Value("SELECT FREE1 FROM P WHERE ID = @ID", 95402));
            }
        }
                /// <summary>
                /// The sheet has a fifth column, 여유2, that the one-field layout does not have.
                /// </summary>
                [Fact]
        public void ExcelUpdateRefusesASheetWithMoreColumnsThanTheLayout()
        {
            AddMember(95411, "엑셀넘침가");
            Sql("DELETE FROM USERRESDEF WHERE NAME = '엑셀넘침형식'; DELETE FROM USERRES WHERE DEFNAME = '엑셀넘침형식'; "
                + "INSERT INTO USERRESDEF (REGMANID, NAME, [USE], ORD) VALUES (-1, '엑셀넘침형식', '*', 98); "
                + "INSERT INTO USERRES (REGMANID, DEFNAME, FIELDNAME, TITLENAME, COLUMNSIZE, [USE], ORD) VALUES (-1, '엑셀넘침형식', 'FREE1', '여유1', 80, '*', 1)");
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "search5-wide.xlsx");
            var wb = new Microsoft.Office.Interop.Excel.Application().Workbooks.Add();
            var ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.ActiveSheet;
            object[,] cells = { { "ID", "이름", "*", "여유1", "여유2" }, { "95411", "엑셀넘침가", "*", "넘침값1", "넘침값2" } };
            for (int r = 0; r < 2; r++)
                for (int c = 0; c < 5; c++) ((Microsoft.Office.Interop.Excel.Range)ws.Cells[r + 1, c + 1]).Value2 = cells[r, c];
            System.IO.File.Delete(file);
            wb.SaveAs(file);
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Search(main, "엑셀넘침");
                검색결과 res = Result(main);
                res.comboPViewStyle.SelectedIndex = res.comboPViewStyle.FindStringExact("엑셀넘침형식");
                boxes.Clear();
                Call(res, typeof(검색결과), "toolStripExcelUpdate_Click", res, EventArgs.Empty);
                엑셀로업데이트 update = (엑셀로업데이트)Opened("엑셀로업데이트");
                update.txtFile.Text = file;
                Call(update, typeof(엑셀로업데이트), "btnUpdate_Click", update, EventArgs.Empty);
                Assert.Empty(main.Messages);
                // The refusal says the columns do not match, and FREE1 stays NULL, read as "", so
                // nothing was written.
                Assert.Contains("맞지 않습니다", Assert.Single(boxes));
                Assert.Equal("", Value("SELECT ISNULL(FREE1, '') FROM P WHERE ID = @ID", 95411));
            }
        }
            /// <summary>
            /// Same pattern as the school move, on YOUTHCA: the old group's flag is emptied, a new
            /// row gets flag 1, and an unplaced member gets P's youth fields.
            /// </summary>
            [Fact]
        public void YouthEditEndsTheYearsOldGroupAndPutsTheTickedMembersInTheNewOne()
        {
            AddMember(95501, "청년수정가");
            AddMember(95502, "청년수정나");
            int year = DateTime.Now.Year;
            // The GROUP1 ID here is larger than the other seeds' IDs; any ID works as long as the
            // later steps look the group up by its name.
            Sql("DELETE FROM YOUTHCA WHERE ID IN (95501, 95502); DELETE FROM GROUP1 WHERE ID = 1000955000; "
                + "INSERT INTO GROUP1 (ID, YEAR, SECTION1, DEPTH, ORD) VALUES (1000955000, " + year + ", '청년시험부', 1, 1); "
                + "INSERT INTO YOUTHCA (ID, NAME, YEAR, YOUTH, AUTH_FLAG) VALUES (95501, '청년수정가', '" + year + "', '옛청년부', '1')");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Form edit = BatchEdit(main, "청년수정", "청년부추가_Click", "청년부수정", 95501, 95502);
                boxes.Clear();
                ListBox groups = (ListBox)edit.Controls.Find("listCGName", true)[0];
                groups.SelectedIndex = groups.FindStringExact("청년시험부");
                // btnNew_Click is called with the button found by name as sender.
                Call(edit, typeof(청년부수정), "btnNew_Click", edit.Controls.Find("btnNew", true)[0], EventArgs.Empty);
                Assert.Contains("자료 처리가 완료되었습니다.", Assert.Single(boxes));
                Assert.Equal("", Value("SELECT ISNULL(AUTH_FLAG, '') FROM YOUTHCA WHERE YOUTH = '옛청년부' AND ID = @ID", 95501));
                Assert.Equal("1", Value("SELECT AUTH_FLAG FROM YOUTHCA WHERE YOUTH = '청년시험부' AND ID = @ID", 95501));
                // 95502 had no YOUTHCA row before; P now holds the new group and the current year.
                Assert.Equal("청년시험부|" + year, Value("SELECT YOUTH + '|' + YOUTHSTATE FROM P WHERE ID = @ID", 95502));
            }
        }
            /// <summary>
            /// The style editor is shown modally by 형식수정_Click, so the test works on it from a
            /// timer while that call is still blocked.
            /// </summary>
            [Fact]
        public void StyleEditAddsAResultLayoutAndRefusesASecondOfTheSameName()
        {
            Sql("DELETE FROM USERRESDEF WHERE NAME = '형식시험'");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Search(main, "형식시험");
                검색결과 res = Result(main);
                boxes.Clear();
                // KeepOpen stops the box answerer from closing the editor itself. Its own boxes,
                // such as the duplicate warning, are still answered and recorded.
                KeepOpen = "형식수정";
                // This timer polls every 50 ms until the editor is open, stops itself, does the
                // clicks and closes the editor, which lets the blocked Call return.
                Timer act = new Timer { Interval = 50 };
                act.Tick += (s, e) =>
                {
                    Form style = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "형식수정");
                    if (style == null) return;
                    act.Stop();
                    style.Controls.Find("txtNameInfo", true)[0].Text = "형식시험";
                    object add = style.Controls.Find("btnNewInfo", true)[0];
                    // The same name is added twice: the first add succeeds and the second must be
                    // refused.
                    Call(style, typeof(형식수정), "btnNewInfo_Click", add, EventArgs.Empty);
                    Call(style, typeof(형식수정), "btnNewInfo_Click", add, EventArgs.Empty);
                    style.Close();
                };
                act.Start();
                try { Call(res, typeof(검색결과), "형식수정_Click", res, EventArgs.Empty); }
                finally { KeepOpen = null; act.Dispose(); }
                Assert.Empty(main.Messages);
                Assert.Contains("중복된 이름이 있습니다.", Assert.Single(boxes));
                // U > 0 counts saved layouts of that name; exactly one must exist. The @ID
                // parameter is used because Value always binds one.
                Assert.Equal("1", Value("SELECT COUNT(*) FROM USERRESDEF WHERE NAME = '형식시험' AND U > @ID", 0));
            }
        }
            /// <summary>
            /// Seeds a layout with FREE1 marked in use. A Space key on the first column row of the
            /// editor must clear the use mark without showing a box.
            /// </summary>
            [Fact]
        public void StyleEditSpaceInTheColumnGridTurnsTheLayoutsUseOff()
        {
            Sql("DELETE FROM USERRESDEF WHERE NAME = '스페이스형식'; DELETE FROM USERRES WHERE DEFNAME = '스페이스형식'; "
                + "INSERT INTO USERRESDEF (REGMANID, NAME, [USE], ORD) VALUES (-1, '스페이스형식', '*', 97); "
                + "INSERT INTO USERRES (REGMANID, DEFNAME, FIELDNAME, TITLENAME, COLUMNSIZE, [USE], ORD) VALUES (-1, '스페이스형식', 'FREE1', '여유1', 80, '*', 1)");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Search(main, "스페이스");
                검색결과 res = Result(main);
                res.comboPViewStyle.SelectedIndex = res.comboPViewStyle.FindStringExact("스페이스형식");
                boxes.Clear();
                KeepOpen = "형식수정";
                Timer act = new Timer { Interval = 50 };
                act.Tick += (s, e) =>
                {
                    Form style = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "형식수정");
                    if (style == null) return;
                    act.Stop();
                    DataGridView columns = (DataGridView)style.Controls.Find("DvStyle", true)[0];
                    columns.CurrentCell = columns.Rows[0].Cells["FieldName"];
                    // The key handler is called with the grid as sender and the current cell on
                    // the FieldName column of row 0.
                    Call(style, typeof(형식수정), "DvStyle_KeyDown", columns, new KeyEventArgs(Keys.Space));
                    style.Close();
                };
                act.Start();
                try { Call(res, typeof(검색결과), "형식수정_Click", res, EventArgs.Empty); }
                finally { KeepOpen = null; act.Dispose(); }
                Assert.Empty(main.Messages);
                Assert.Empty(boxes);
                // 0 = @ID is always true with 0 passed; it is there only because Value always
                // binds @ID. An empty result means USE is now NULL or empty.
                Assert.Equal("", Value("SELECT ISNULL([USE], '') FROM USERRES WHERE DEFNAME = '스페이스형식' AND 0 = @ID", 0));
            }
        }
            /// <summary>
            /// TENONE in RDNAMEDEF names the tithe account code. It is saved first and written back
            /// in finally, so other tests keep the church's own setting.
            /// </summary>
            [Fact]
        public void NoTitheSearchListsTheMembersWithoutATitheInThePeriod()
        {
            AddMember(95601, "십일조가");
            AddMember(95602, "십일조나");
            AddMember(95603, "십일조다");
            string tenone = Value("SELECT ISNULL(MAX(TENONE), '') FROM RDNAMEDEF WHERE 0 = @ID", 0);
            // Code 956 is made the tithe code. 95602 has a 956 entry, 95603 only a 957 entry, and
            // 95601 none.
            Sql("UPDATE P SET RANGE = '십일조구역' WHERE ID BETWEEN 95601 AND 95603; UPDATE RDNAMEDEF SET TENONE = '956'; DELETE FROM IODETAIL1D WHERE IOPERSID BETWEEN 95601 AND 95603; "
                + "INSERT INTO IODETAIL1D (YEAR, CODE, IODATE1, MONEY, IOPERS, IOPERSID) VALUES (2018, 956, 20180708, 100000, '십일조나', 95602), (2018, 957, 20180708, 5000, '십일조다', 95603)");
            List<string> boxes;
            try
            {
                using (Main main = Started(out boxes))
                {
                    Menu(main, "기간중십일조없는교인검색");
                    Form tithe = Opened("기간중십일조없는교인검색");
                    tithe.Controls.Find("cboRange", true)[0].Text = "십일조구역";
                    // btnNoTenOneSearch_Click lists the range's members with no tithe in the
                    // screen's period, and puts them into 검색결과.
                    Call(tithe, typeof(기간중십일조없는교인검색), "btnNoTenOneSearch_Click", tithe, EventArgs.Empty);
                    Application.DoEvents();
                    NoErrors(main, boxes);
                    // 95603 is listed because its gift is under another code; only 95602 tithed.
                    Assert.Equal(new[] { "십일조가", "십일조다" }, Names(Result(main)).OrderBy(n => n).ToArray());
                }
            }
            finally { DataAccess.Execute("UPDATE RDNAMEDEF SET TENONE = @T", new SqlParameter[] { new SqlParameter("@T", tenone) }, CommandType.Text, ""); }
        }
            /// <summary>
            /// 95611 and 95612 both tithed in an earlier month. Only 95612 also tithed in a later
            /// month, and 95613 gave under a non-tithe code.
            /// </summary>
            [Fact]
        public void LapsedTitheSearchListsTheMembersWhoTithedBeforeThePeriodButNotInIt()
        {
            AddMember(95611, "십일조라");
            AddMember(95612, "십일조마");
            AddMember(95613, "십일조바");
            string tenone = Value("SELECT ISNULL(MAX(TENONE), '') FROM RDNAMEDEF WHERE 0 = @ID", 0);
            Sql("UPDATE P SET RANGE = '이전십일조구역' WHERE ID BETWEEN 95611 AND 95613; UPDATE RDNAMEDEF SET TENONE = '956'; DELETE FROM IODETAIL1D WHERE IOPERSID BETWEEN 95611 AND 95613; "
                + "INSERT INTO IODETAIL1D (YEAR, CODE, IODATE1, MONEY, IOPERS, IOPERSID) VALUES (2018, 956, 20180506, 100000, '십일조라', 95611), (2018, 956, 20180506, 100000, '십일조마', 95612), "
                + "(2018, 956, 20180708, 100000, '십일조마', 95612), (2018, 957, 20180708, 5000, '십일조바', 95613)");
            List<string> boxes;
            try
            {
                using (Main main = Started(out boxes))
                {
                    Menu(main, "기간중십일조없는교인검색");
                    Form tithe = Opened("기간중십일조없는교인검색");
                    tithe.Controls.Find("cboRange", true)[0].Text = "이전십일조구역";
                    // btnTenOneSearch_Click, not the no-tithe button: it finds members who tithed
                    // before the period but not within it.
                    Call(tithe, typeof(기간중십일조없는교인검색), "btnTenOneSearch_Click", tithe, EventArgs.Empty);
                    Application.DoEvents();
                    NoErrors(main, boxes);
                    // Only 95611 fits: 95612 tithed again within the period, and 95613 never
                    // tithed.
                    Assert.Equal(new[] { "십일조라" }, Names(Result(main)).ToArray());
                }
            }
            finally { DataAccess.Execute("UPDATE RDNAMEDEF SET TENONE = @T", new SqlParameter[] { new SqlParameter("@T", tenone) }, CommandType.Text, ""); }
        }
            /// <summary>
            /// The gifts are seeded after the screen opens, because the year comes from the
            /// screen's own year combo.
            /// </summary>
            [Fact]
        public void DonationsWithoutMemberNumberListTheYearsGiftsOfThatNameOnly()
        {
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "교번없는사람기부금검색");
                Form gifts = Opened("교번없는사람기부금검색");
                string year = gifts.Controls.Find("comboYear", true)[0].Text;
                // Four gifts under one donor name: member id 0, member id NULL, a real member id,
                // and one in an old year.
                Sql("DELETE FROM IODETAIL1D WHERE IOPERS = '무교번시험'; INSERT INTO IODETAIL1D (YEAR, CODE, IODATE1, MONEY, IOPERS, IOPERSID, IO) VALUES "
                    + "(" + year + ", 1, " + year + "0105, 30000, '무교번시험', 0, 1), (" + year + ", 1, " + year + "0212, 20000, '무교번시험', NULL, 1), "
                    + "(" + year + ", 1, " + year + "0212, 70000, '무교번시험', 95701, 1), (2001, 1, 20010212, 10000, '무교번시험', 0, 1)");
                ((RadioButton)gifts.Controls.Find("radioPartCash", true)[0]).Checked = true;
                gifts.Controls.Find("txtName", true)[0].Text = "무교번시험";
                Call(gifts, typeof(교번없는사람기부금검색), "btnRangeSearch_Click", gifts, EventArgs.Empty);
                NoErrors(main, boxes);
                Assert.Equal(2, ((DataGridView)gifts.Controls.Find("personDataGridView", true)[0]).Rows.Count);
                // The rows with id 0 and NULL count as having no member number: 30000 + 20000 =
                // 50,000. The row with an id and the old-year row are excluded.
                Assert.Equal("50,000", gifts.Controls.Find("txtPersonTotal", true)[0].Text);
            }
        }
            [Fact]
        public void SpecialCareGroupSendsItsMembersToTheResultsButAsksForAGroupFirst()
        {
            AddMember(95801, "특별가");
            AddMember(95802, "특별나");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                // The logged-in user's PID is read after startup, so the seeded groups belong to
                // that user.
                string pid = DimodeChurch.Constants.Login.USERPID;
                // A top group and a subgroup under it, linked through PARENTU to the top group's
                // U. Both members are put in the subgroup by its U.
                Sql("DELETE FROM MULTI_SEEK_NAME WHERE ID IN (95801, 95802); DELETE FROM MULTI_SEEK_DEF WHERE NAME IN ('특별시험그룹', '특별시험하위'); "
                    + "INSERT INTO MULTI_SEEK_DEF (NAME, PID, PARENTU, DEPTH) VALUES ('특별시험그룹', " + pid + ", 0, 1); "
                    + "INSERT INTO MULTI_SEEK_DEF (NAME, PID, PARENTU, DEPTH) SELECT '특별시험하위', PID, U, 2 FROM MULTI_SEEK_DEF WHERE NAME = '특별시험그룹'; "
                    + "INSERT INTO MULTI_SEEK_NAME (ID, NAME, DEFID) SELECT 95801, '특별가', U FROM MULTI_SEEK_DEF WHERE NAME = '특별시험하위' "
                    + "UNION ALL SELECT 95802, '특별나', U FROM MULTI_SEEK_DEF WHERE NAME = '특별시험하위'");
                Menu(main, "특별관리대상자");
                Form care = Opened("특별관리대상자");
                // Searching before a group is chosen gives exactly one box.
                Call(care, typeof(특별관리대상자), "btnSearch_Click", care, EventArgs.Empty);
                Assert.Contains("검색 그룹 항목을 선택해주세요.", Assert.Single(boxes));
                boxes.Clear();
                ComboBox group = (ComboBox)care.Controls.Find("comboMultiSeekDef", true)[0], sub = (ComboBox)care.Controls.Find("comboMultiSeekDefSub", true)[0];
                group.SelectedIndex = group.FindStringExact("특별시험그룹");
                // The subgroup combo is set after the top group, since it lists that group's
                // subgroups.
                sub.SelectedIndex = sub.FindStringExact("특별시험하위");
                Call(care, typeof(특별관리대상자), "btnSearch_Click", care, EventArgs.Empty);
                // As on the other special searches, the screen's list is passed to 검색결과 only after
                // btnSearch_Click has filled it.
                Call(care, typeof(특별관리대상자), "btnToResultForm_Click", care, EventArgs.Empty);
                Application.DoEvents();
                NoErrors(main, boxes);
                Assert.Equal(new[] { "특별가", "특별나" }, Names(Result(main)).OrderBy(n => n).ToArray());
            }
        }
            /// <summary>
            /// Seeds one offering for 95901 in the current year, to trigger the warning, and clears
            /// earlier copies in PDELETE and CELLSPECIAL.
            /// </summary>
            [Fact]
        public void DbMoveTakesTheTickedMemberOffTheRegisterWarnsOfThisYearsOfferingsAndAsksForAMemberFirst()
        {
            AddMember(95901, "제적이동가");
            AddMember(95902, "제적이동나");
            int year = DateTime.Now.Year;
            Sql("DELETE FROM PDELETE WHERE ID IN (95901, 95902); DELETE FROM CELLSPECIAL WHERE ID = 95901; DELETE FROM IODETAIL7D WHERE IOPERSID = 95901; "
                + "INSERT INTO IODETAIL7D (YEAR, CODE, IODATE1, MONEY, IOPERS, IOPERSID) VALUES (" + year + ", 1, " + year + "0105, 1000, '제적이동가', 95901)");
            List<string> boxes;
            try
            {
                using (Main main = Started(out boxes))
                {
                    // Opened with nothing ticked, so the move is refused with exactly one box.
                    Form move = BatchEdit(main, "제적이동", "DB이동_Click", "DB이동");
                    boxes.Clear();
                    Call(move, typeof(DB이동), "btnModify_Click", move, EventArgs.Empty);
                    Assert.Contains("교인을 선택하시고 사용하세요.", Assert.Single(boxes));
                    boxes.Clear();

                    // A second search and tick opens a new DB이동. Opened takes the newest of the
                    // two screens with that name.
                    move = BatchEdit(main, "제적이동", "DB이동_Click", "DB이동", 95901);
                    move.Controls.Find("memoSpecial", true)[0].Text = "이사";
                    Call(move, typeof(DB이동), "btnModify_Click", move, EventArgs.Empty);
                    Assert.Empty(main.Messages);
                    // The offering warning is the second recorded box and the completion message
                    // the last; the first box's text is not checked.
                    Assert.Contains("금(전)년도 헌금이 입력되어 있습니다.", boxes[1]);
                    Assert.Contains("자료 처리가 완료되었습니다.", boxes.Last());
                    // One row checks three counts: 95901 is gone from P, appears once in PDELETE,
                    // and has one CELLSPECIAL row carrying the memo typed on the screen.
                    Assert.Equal("0|1|1", Value("SELECT CAST((SELECT COUNT(*) FROM P WHERE ID = @ID) AS VARCHAR(5)) + '|' + CAST((SELECT COUNT(*) FROM PDELETE WHERE ID = @ID) AS VARCHAR(5)) + '|' + CAST((SELECT COUNT(*) FROM CELLSPECIAL WHERE ID = @ID) AS VARCHAR(5))", 95901));
                    // The unticked 95902 is still in P.
                    Assert.Equal("1", Value("SELECT COUNT(*) FROM P WHERE ID = @ID", 95902));
                }
            }
            finally { Sql("DELETE FROM PDELETE WHERE ID = 95901; DELETE FROM IODETAIL7D WHERE IOPERSID = 95901"); }
        }
            [Fact]
        public void FamilySearchF2ListsTheFamilyOfTheMemberNamed()
        {
            AddMember(96001, "가족검색주");
            AddMember(96002, "가족검색처");
            AddMember(96003, "가족검색남");
            // The head and his wife share RID 96001 and HID 96001. 96003 has its own RID and must
            // stay out.
            Sql("UPDATE P SET RID = '96001', HID = 96001 WHERE ID IN (96001, 96002); UPDATE P SET RID = '96003' WHERE ID = 96003");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                // The menu item only prepares the family search; the search itself runs from
                // txtName1 on Return.
                Menu(main, "가족검색");
                ToolStripTextBox name = (ToolStripTextBox)Field(main, typeof(MDIForm), "txtName1");
                name.Text = "가족검색처";
                // The key handler is called with the text box as sender and Keys.Return, as
                // pressing Enter would.
                Call(main, typeof(MDIForm), "txtName1_KeyDown", name, new KeyEventArgs(Keys.Return));
                Application.DoEvents();
                NoErrors(main, boxes);
                // Searching the wife's name lists both members of her RID.
                Assert.Equal(new[] { "가족검색주", "가족검색처" }, Names(Result(main)).OrderBy(n => n).ToArray());
            }
        }
            [Fact]
        public void HouseholderSearchF6ListsTheHouseholdOfTheMemberNamed()
        {
            AddMember(96101, "세대검색주");
            AddMember(96102, "세대검색자");
            AddMember(96103, "세대검색남");
            // Both 96101 and 96102 get HID 96101. 96103 keeps HID = its own ID from AddMember.
            Sql("UPDATE P SET HID = 96101 WHERE ID IN (96101, 96102)");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "신앙세대주검색");
                ToolStripTextBox name = (ToolStripTextBox)Field(main, typeof(MDIForm), "txtName2");
                name.Text = "세대검색자";
                // Here the search runs from a button handler, using the name typed into txtName2.
                Call(main, typeof(MDIForm), "btnSearchHouseHolder_Click", main, EventArgs.Empty);
                Application.DoEvents();
                NoErrors(main, boxes);
                Assert.Equal(new[] { "세대검색자", "세대검색주" }, Names(Result(main)).OrderBy(n => n).ToArray());
            }
        }
            /// <summary>
            /// The menu item itself runs the search, so no name is entered.
            /// </summary>
            [Fact]
        public void SameNameSearchF8ListsOnlyNamesHeldTwice()
        {
            AddMember(96201, "동명시험");
            AddMember(96202, "동명시험");
            AddMember(96203, "동명시험외");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "동명이인검색");
                Application.DoEvents();
                NoErrors(main, boxes);
                List<string> names = Names(Result(main));
                // Exactly two rows carry the repeated name; the single 동명시험외 must not appear.
                Assert.Equal(2, names.Count(n => n == "동명시험"));
                Assert.DoesNotContain("동명시험외", names);
            }
        }
            [Fact]
        public void SubCellMoveRecordsTheSecondParishAndMovesTheTickedMembersButAsksForAParishFirst()
        {
            AddMember(96301, "부셀이동가");
            AddMember(96302, "부셀이동나");
            AddMember(96303, "부셀이동다");
            int year = DateTime.Now.Year;
            // SRANGE is the second parish field. All three members start with the same SRANGE and
            // RANGE, so the check can show SRANGE changed while RANGE did not.
            Sql("DELETE FROM G WHERE ID BETWEEN 96301 AND 96303; DELETE FROM GROUP1 WHERE ID = 963000; "
                + "INSERT INTO GROUP1 (ID, YEAR, SECTION1, DEPTH, ORD) VALUES (963000, " + year + ", '부셀교구', 1, 1); "
                + "UPDATE P SET SRANGE = '옛부셀', RANGE = '본교구' WHERE ID BETWEEN 96301 AND 96303");
            List<string> boxes;
            try
            {
                using (Main main = Started(out boxes))
                {
                    Form edit = BatchEdit(main, "부셀이동", "부셀원이동_Click", "부셀원이동", 96301, 96302);
                    boxes.Clear();
                    // Moving before a parish is chosen is refused with exactly one box.
                    Call(edit, typeof(부셀원이동), "btnModifyMove_Click", edit.Controls.Find("btnModifyMove", true)[0], EventArgs.Empty);
                    Assert.Contains("을 선택하세요.", Assert.Single(boxes));
                    boxes.Clear();
                    ComboBox parish = (ComboBox)edit.Controls.Find("cboRange", true)[0];
                    parish.SelectedIndex = parish.FindStringExact("부셀교구");
                    ((CheckBox)edit.Controls.Find("chkUpdateP", true)[0]).Checked = true;
                    Call(edit, typeof(부셀원이동), "btnModifyMove_Click", edit.Controls.Find("btnModifyMove", true)[0], EventArgs.Empty);
                    // A new empty list is passed, so this checks only main.Messages. boxes already
                    // holds the completion box, which is checked next.
                    NoErrors(main, new List<string>());
                    Assert.Contains("자료 처리가 완료되었습니다.", boxes.Last());
                    // The G row with PRGGBN '2' records the new second parish and the old SRANGE.
                    Assert.Equal("부셀교구|옛부셀", Value("SELECT CGNAME1 + '|' + OLD_RANGE FROM G WHERE PRGGBN = '2' AND ID = @ID", 96302));
                    // The ticked 96301 gets the new SRANGE, and its RANGE is unchanged.
                    Assert.Equal("부셀교구|본교구", Value("SELECT SRANGE + '|' + RANGE FROM P WHERE ID = @ID", 96301));
                    Assert.Equal("옛부셀", Value("SELECT SRANGE FROM P WHERE ID = @ID", 96303));
                }
            }
            finally { Sql("DELETE FROM G WHERE ID BETWEEN 96301 AND 96303; DELETE FROM GROUP1 WHERE ID = 963000"); }
        }
            [Fact]
        public void SubCellTitleOnlyChangeKeepsTheTitleOfEachTickedMember()
        {
            AddMember(96311, "부셀직책가");
            AddMember(96312, "부셀직책나");
            // PRANGE2CONV is cleared for both members before and after the test, so the counts
            // below come from this run only.
            Sql("DELETE FROM PRANGE2CONV WHERE ID IN (96311, 96312)");
            List<string> boxes;
            try
            {
                using (Main main = Started(out boxes))
                {
                    Form edit = BatchEdit(main, "부셀직책", "부셀원이동_Click", "부셀원이동", 96311);
                    boxes.Clear();
                    ComboBox title = (ComboBox)edit.Controls.Find("comboRVNAME", true)[0];
                    // Only a title is picked, and the title-only button is used, so no parish has
                    // to be chosen.
                    title.SelectedIndex = title.FindStringExact("구역장");
                    ((CheckBox)edit.Controls.Find("chkFamily", true)[0]).Checked = false;
                    Call(edit, typeof(부셀원이동), "btnModifyRVNameOnly_Click", edit.Controls.Find("btnModifyRVNameOnly", true)[0], EventArgs.Empty);
                    // The box reports how many rows were run, and 96311 then has a PRANGE2CONV row
                    // with the title as well as RVNAME in P.
                    Assert.Contains("건이 실행되었습니다.", Assert.Single(boxes));
                    Assert.Equal("1", Value("SELECT COUNT(*) FROM PRANGE2CONV WHERE RVNAME = '구역장' AND ID = @ID", 96311));
                    Assert.Equal("구역장", Value("SELECT RVNAME FROM P WHERE ID = @ID", 96311));
                    Assert.Equal("0", Value("SELECT COUNT(*) FROM PRANGE2CONV WHERE ID = @ID", 96312));
                }
            }
            finally { Sql("DELETE FROM PRANGE2CONV WHERE ID IN (96311, 96312)"); }
        }
            [Fact]
        public void D12SearchListsTheDisciplesOfTheChosenMaster()
        {
            AddMember(96401, "제자스승가");
            AddMember(96402, "제자일세대가");
            AddMember(96403, "제자일세대나");
            AddMember(96404, "제자스승나");
            AddMember(96405, "제자다른가");
            // 96401 has MASTERID equal to its own ID, which makes it the start of its line. 96402
            // and 96403 are its disciples, and 96404 heads a separate line with 96405.
            Sql("UPDATE P SET MASTERID = '96401' WHERE ID BETWEEN 96401 AND 96403; UPDATE P SET MASTERID = '96404' WHERE ID IN (96404, 96405)");
            List<string> boxes;
            try
            {
                using (Main main = Started(out boxes))
                {
                    // The name search comes first; the D12 screen is opened after it.
                    Search(main, "제자");
                    Menu(main, "D12검색");
                    Form d12 = Opened("D12검색");
                    ((RadioButton)d12.Controls.Find("radio1", true)[0]).Checked = true;
                    ListBox masters = (ListBox)d12.Controls.Find("list1", true)[0];
                    // Selecting the master in list1 runs the search. DoEvents lets 검색결과 refill.
                    masters.SelectedIndex = masters.FindStringExact("제자스승가");
                    Application.DoEvents();
                    NoErrors(main, boxes);
                    // Only the two disciples are listed; the master himself and the other line are
                    // not.
                    Assert.Equal(new[] { "제자일세대가", "제자일세대나" }, Names(Result(main)).OrderBy(n => n).ToArray());
                }
            }
            finally { Sql("UPDATE P SET MASTERID = NULL WHERE ID BETWEEN 96401 AND 96405"); }
        }
            [Fact]
        public void D12SearchOfTheSecondGenerationListsOnlyTheChosenDisciplesOwn()
        {
            // Seeds the three-generation line described on D12Family, and MASTERID is cleared for
            // all six in finally.
            D12Family();
            List<string> boxes;
            try
            {
                using (Main main = Started(out boxes))
                {
                    Form d12 = D12Opened(main, "radio2");
                    // list1 picks the start of the line, and list2 the first-generation disciple
                    // whose own disciples are wanted.
                    Pick(d12, "list1", "계보스승");
                    Pick(d12, "list2", "계보일세대가");
                    NoErrors(main, boxes);
                    // The second generation under 계보일세대가 is listed. 계보일세대나 has none, and 계보삼세대
                    // belongs to the next generation.
                    Assert.Equal(new[] { "계보이세대가", "계보이세대나" }, Names(Result(main)).OrderBy(n => n).ToArray());
                }
            }
            finally { Sql("UPDATE P SET MASTERID = NULL WHERE ID BETWEEN 96411 AND 96416"); }
        }
            [Fact]
        public void D12SearchOfTheThirdGenerationListsOnlyTheChosenDisciplesOwn()
        {
            D12Family();
            List<string> boxes;
            try
            {
                using (Main main = Started(out boxes))
                {
                    Form d12 = D12Opened(main, "radio3");
                    Pick(d12, "list1", "계보스승");
                    Pick(d12, "list2", "계보일세대가");
                    // Each pick fills the next list. The third pick lists the disciples of that
                    // second-generation member, and only 계보삼세대 has that master.
                    Pick(d12, "list3", "계보이세대가");
                    NoErrors(main, boxes);
                    Assert.Equal(new[] { "계보삼세대" }, Names(Result(main)).ToArray());
                }
            }
            finally { Sql("UPDATE P SET MASTERID = NULL WHERE ID BETWEEN 96411 AND 96416"); }
        }

        /// <summary>계보스승 (a start) with 계보일세대가 and 계보일세대나 under him, 계보이세대가 and 계보이세대나 under
        /// 계보일세대가, 계보삼세대 under 계보이세대가.</summary>
        static void D12Family()
        {
            // The start's MASTERID is his own ID, as in the first D12 test. Each later member's
            // MASTERID names the member above him.
            AddMember(96411, "계보스승");
            AddMember(96412, "계보일세대가");
            AddMember(96413, "계보일세대나");
            AddMember(96414, "계보이세대가");
            AddMember(96415, "계보이세대나");
            AddMember(96416, "계보삼세대");
            Sql("UPDATE P SET MASTERID = '96411' WHERE ID BETWEEN 96411 AND 96413; UPDATE P SET MASTERID = '96412' WHERE ID IN (96414, 96415); UPDATE P SET MASTERID = '96414' WHERE ID = 96416");
        }

        /// <summary>D12검색 opened from the menu after a name search, with the generation radio checked.</summary>
        static Form D12Opened(Main main, string radio)
        {
            // The name search comes first, matching what the first D12 test does before opening
            // the screen.
            Search(main, "계보");
            Menu(main, "D12검색");
            Form d12 = Opened("D12검색");
            ((RadioButton)d12.Controls.Find(radio, true)[0]).Checked = true;
            return d12;
        }

        /// <summary>
        /// FindStringExact gives -1 for a missing name, which leaves nothing selected. DoEvents
        /// after each pick lets the selection handlers fill the next list or 검색결과 before the caller
        /// goes on.
        /// </summary>
        static void Pick(Form form, string list, string name)
        {
            ListBox box = (ListBox)form.Controls.Find(list, true)[0];
            box.SelectedIndex = box.FindStringExact(name);
            Application.DoEvents();
        }
    }
}
