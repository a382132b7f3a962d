/*
 * Drives the main window's member menus against the live database, clicking each menu item the way
 * a user would. Each test seeds rows under fixed member ids with AddMember or Exec and starts Main
 * through Started, which collects the text of every box the screens show in a list. It then picks
 * the member with the toolbar search in Select, opens the screen with Open, and checks either the
 * screen's boxes or the rows it saved. NoErrors is called after each open, save and close.
 * KeepOpen is static state shared by all tests: it is set only around a modal dialog and always
 * reset in a finally block.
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
using DimodeChurch.Forms.보기;
using IxveNix.Win;
using Xunit;
using static DimodeChurch.Tests.Harness;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// The programs of the member menus opened through the main window's own menu path (the same handler a menu click
    /// runs), with a member selected in 검색결과: each opens on that member, shows or saves what it does from the card,
    /// and closes without an error.
    /// </summary>
    public class MenuOpenedTests
    {
        /// <summary>The admin logs in and the main window is shown; the boxes the screens open are answered OK and their text kept.</summary>
        static Main Started(out List<string> boxes)
        {
            // Harness.Started logs the admin in and shows the main window; only then are the box
            // answerers attached.
            Main main = Harness.Started();
            // The predicate is read each time a box opens. While KeepOpen is null every name
            // differs from it, so every box is answered; once a test sets KeepOpen, the form with
            // that name is left for the test to drive.
            boxes = Answering(main, open => open.Name != KeepOpen);
            return main;
        }

        /// <summary>A modal screen under test that the box answerer leaves open.</summary>
        static string KeepOpen;

        static string Value(string sql, int id)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, new SqlParameter[] { new SqlParameter("@ID", id) }, CommandType.Text, "");
            return ds.Tables[0].Rows.Count == 0 ? "" : ds.Tables[0].Rows[0][0].ToString();
        }

        /// <summary>
        /// Deleting before inserting leaves exactly one row per id even when a test runs again. The
        /// member's HID is set to its own id.
        /// </summary>
        static void AddMember(int id, string name)
        {
            DataAccess.Execute("DELETE FROM P WHERE ID = @ID; INSERT INTO P (ID, NAME, STATE, HID, RELAORD) VALUES (@ID, @NAME, '교인', @ID, 0)",
                new SqlParameter[] { new SqlParameter("@ID", id), new SqlParameter("@NAME", name) }, CommandType.Text, "");
        }

        /// <summary>The toolbar name search selects the member in 검색결과 and on the card.</summary>
        internal static void Select(Main main, string name)
        {
            ((ToolStripTextBox)Field(main, typeof(MDIForm), "txtNameNew")).Text = name;
            // The toolbar's private click handler is invoked by reflection, with the main window
            // as sender, just as the button would call it.
            Call(main, typeof(MDIForm), "이름검색1_Click", main, EventArgs.Empty);
            // Lets queued UI work finish before the card's current row is read.
            Application.DoEvents();
            // Proves the search landed on the seeded member; a name that matches nothing or the
            // wrong row fails here rather than inside a later screen.
            Assert.Equal(name, main.CurrentCellsNew["NAME"].Value.ToString());
        }

        static ToolStripItem MenuItem(Main main, string category, string program)
        {
            // Searches only the drop-down items directly under top-level items whose Name equals
            // category, so items in nested submenus are not found. It returns null when nothing
            // matches, which ProgramsOfAParentScreenAreNotOnTheMenu relies on.
            return main.dimodeMainMenu.Items.OfType<ToolStripMenuItem>().Where(m => m.Name == category)
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).FirstOrDefault(i => i.Name == program);
        }

        /// <summary>Clicks the menu item, as the user picks it from the menu bar, and returns the screen it opened.</summary>
        static Form Open(Main main, List<string> boxes, string category, string program)
        {
            // A null item from MenuItem makes this call throw, so a program missing from the menu
            // fails at this line.
            MenuItem(main, category, program).PerformClick();
            Application.DoEvents();
            // Runs before the screen is looked up, so a failure while opening is reported through
            // the collected boxes.
            NoErrors(main, boxes);
            // The menu item's Name must equal the screen's class name. Last takes the newest such
            // form, and the call throws when none is open.
            return Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == program);
        }

        /// <summary>Closes the screen with its own 닫기 button, or with the window's close box where it has none.</summary>
        static void Close(Main main, List<string> boxes, Form form)
        {
            // Non-public handlers are included because screens declare their buttons' click
            // handlers privately.
            MethodInfo close = form.GetType().GetMethod("btnClose_Click", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // The form itself is passed as sender, the same way the other tests call handlers.
            if (close != null) close.Invoke(form, new object[] { form, EventArgs.Empty });
            else form.Close();
            Application.DoEvents();
            NoErrors(main, boxes);
            // A form shown without ShowDialog is disposed when it closes, so this checks that the
            // close actually happened and was not cancelled. The modal 헌금이동 dialog is therefore
            // never passed here.
            Assert.True(form.IsDisposed);
        }

        /// <summary>
        /// Find searches nested containers too; indexing [0] throws when no control has that name.
        /// </summary>
        static string Text(Form form, string box) { return form.Controls.Find(box, true)[0].Text; }

        /// <summary>헌금이동 is a dialog (its buttons set the dialog result), opened from the menu as 모달.</summary>
        [Fact]
        public void OfferingMoveFromTheMenuMovesTheSelectedMembersOfferingsToTheOtherMember()
        {
            // Two fresh members: the source of the offerings and the member who receives them.
            AddMember(97101, "헌금이동가");
            AddMember(97102, "헌금받는나");
            // The source gets two 2024 offering rows, of 5000 and 7000. Earlier backups and
            // offerings of both ids are removed, so the counts below see only this run.
            Exec("DELETE FROM COLLECT_BACKUP WHERE IOPERSID IN (97101, 97102); DELETE FROM IODETAIL1D WHERE IOPERSID IN (97101, 97102); INSERT INTO IODETAIL1D (IO, IOPERSID, IOPERSHID, IOPERS, MONEY, YEAR) VALUES (1, 97101, 97101, '헌금이동가', 5000, 2024), (1, 97101, 97101, '헌금이동가', 7000, 2024)");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Select(main, "헌금이동가");
                // Set before the click, so the box answerer skips the dialog and the timer can
                // fill it in.
                KeepOpen = "헌금이동";
                Form move = null;
                List<string> seen = new List<string>();
                // A Windows Forms timer ticks on the UI thread, including inside the modal loop of
                // ShowDialog. Its handler therefore runs while PerformClick below is blocked
                // waiting for the dialog.
                Timer t = new Timer { Interval = 200 };
                t.Tick += (s, e) =>
                {
                    // Polls every 200 ms until the dialog is visible, so its controls have been
                    // loaded.
                    move = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Name == "헌금이동" && f.Visible);
                    if (move == null) return;
                    // Stopped first so the steps below run only once, even if the dialog stays
                    // open.
                    t.Stop();
                    // Records what the dialog loaded from the selected member; the expected text
                    // is "97101 헌금이동가".
                    seen.Add(Text(move, "txtPID") + " " + Text(move, "txtName"));
                    move.Controls.Find("txtNameTo", true)[0].Text = "헌금받는나";
                    // The Leave handler resolves the typed name to an id in txtidTo, which is
                    // recorded next and expected to be 97102.
                    Call(move, move.GetType(), "txtNameTo_Leave", move, EventArgs.Empty);
                    seen.Add(Text(move, "txtidTo"));
                    // The move button sets the dialog result, which ends the modal loop and lets
                    // PerformClick return.
                    Call(move, move.GetType(), "btnMove_Click", move, EventArgs.Empty);
                };
                try
                {
                    t.Start();
                    MenuItem(main, "개인신상", "헌금이동").PerformClick();
                }
                finally { t.Dispose(); KeepOpen = null; }
                Application.DoEvents();
                NoErrors(main, boxes);
                Assert.Equal(new[] { "97101 헌금이동가", "97102" }, seen.ToArray());
                Assert.Equal(DialogResult.OK, move.DialogResult);
                // A dialog that has ended is hidden rather than disposed, which is why Close is
                // not used for it.
                Assert.False(move.Visible);
                // Both seeded rows now belong to 97102 and carry its name.
                Assert.Equal("2", Value("SELECT COUNT(*) FROM IODETAIL1D WHERE IOPERSID = @ID AND IOPERS = '헌금받는나'", 97102));
                Assert.Equal("0", Value("SELECT COUNT(*) FROM IODETAIL1D WHERE IOPERSID = @ID", 97101));
                // The move also copies the two original rows into COLLECT_BACKUP under the source
                // id.
                Assert.Equal("2", Value("SELECT COUNT(*) FROM COLLECT_BACKUP WHERE IOPERSID = @ID", 97101));
            }
        }

        /// <summary>With no member selected the dialog reports the missing member instead of ending the program, and its
        /// move refuses to run without a source member.</summary>
        [Fact]
        public void OfferingMoveWithNoMemberSelectedRefusesToMoveAndCloses()
        {
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                // Select is not called, so the dialog opens with no member chosen.
                KeepOpen = "헌금이동";
                Form move = null;
                List<string> said = new List<string>();
                Timer t = new Timer { Interval = 200 };
                t.Tick += (s, e) =>
                {
                    move = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Name == "헌금이동" && f.Visible);
                    if (move == null) return;
                    t.Stop();
                    // The boxes shown while the dialog opened are taken first, then the list is
                    // cleared so the move's boxes can be told apart.
                    said.AddRange(boxes);
                    boxes.Clear();
                    Call(move, move.GetType(), "btnMove_Click", move, EventArgs.Empty);
                    said.AddRange(boxes);
                    boxes.Clear();
                    // Cancel ends the modal loop with DialogResult.Cancel.
                    Call(move, move.GetType(), "btnCancel_Click", move, EventArgs.Empty);
                };
                try
                {
                    t.Start();
                    MenuItem(main, "개인신상", "헌금이동").PerformClick();
                }
                finally { t.Dispose(); KeepOpen = null; }
                Application.DoEvents();
                // Exactly one box from opening and one from the refused move; any further box
                // fails the test.
                Assert.Equal(2, said.Count);
                // The opening box is expected to carry the "Object reference" text.
                Assert.Contains("Object reference", said[0]);
                Assert.Contains("이동전 교인id가 없습니다. 다시 확인해 주세요.", said[1]);
                Assert.Equal(DialogResult.Cancel, move.DialogResult);
                // Runs after boxes was cleared, so the two expected boxes are not counted as
                // errors.
                NoErrors(main, boxes);
            }
        }

        /// <summary>
        /// The same relation is written for both members, each pointing at the other.
        /// </summary>
        [Fact]
        public void RelationFromTheMenuLinksTheSelectedMemberBothWays()
        {
            AddMember(97901, "관계메뉴가");
            AddMember(97902, "관계메뉴나");
            // Rows in either direction are removed so that Value reads only the rows this test
            // writes.
            Exec("DELETE FROM RELATION WHERE ID IN (97901, 97902) OR RID IN (97901, 97902)");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Select(main, "관계메뉴가");
                Form relation = Open(main, boxes, "개인신상", "관계");
                relation.Controls.Find("txtRNAME", true)[0].Text = "관계메뉴나";
                // Leave resolves the typed name to the related member's id before saving.
                Call(relation, relation.GetType(), "txtRNAME_Leave", relation, EventArgs.Empty);
                relation.Controls.Find("comboRelativeOri", true)[0].Text = "형제";
                relation.Controls.Find("comboRelativeRev", true)[0].Text = "형제";
                // The button itself is passed as sender, as a real click would do.
                Call(relation, relation.GetType(), "btnNew_Click", relation.Controls.Find("btnNew", true)[0], EventArgs.Empty);
                NoErrors(main, boxes);
                // One row per direction, each holding the other member's id and the relation.
                Assert.Equal("97902 형제", Value("SELECT CONCAT(RID, ' ', RELATIVE) FROM RELATION WHERE ID = @ID", 97901));
                Assert.Equal("97901 형제", Value("SELECT CONCAT(RID, ' ', RELATIVE) FROM RELATION WHERE ID = @ID", 97902));
                Close(main, boxes, relation);
            }
        }

        /// <summary>The screens that declare their own _mdiForm: from the menu each shows the selected member (its id box)
        /// and closes without an error, and the docked card still follows the next search.</summary>
        [Theory]
        [InlineData("관계", "txtID")]
        [InlineData("가족단위검색", "txtId")]
        [InlineData("구제장학내역검색", "txtId")]
        [InlineData("기도환자", "txtID")]
        [InlineData("기타", "txtID")]
        [InlineData("메모", "txtID")]
        [InlineData("개인교육이수자입력", "txtID")]
        [InlineData("개인활동입력", "txtID")]
        public void CardScreenFromTheMenuOpensOnTheSelectedMember(string program, string idBox)
        {
            // A second member lets the test check that the card follows a new search after the
            // screen is gone.
            AddMember(97201, "메뉴카드가");
            AddMember(97202, "메뉴카드나");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Select(main, "메뉴카드가");
                Form screen = Open(main, boxes, "개인신상", program);
                // Each screen's id box, whose name differs by screen, must show the member
                // selected before the menu click.
                Assert.Equal("97201", Text(screen, idBox));
                Close(main, boxes, screen);
                // Select asserts the card's NAME, so this fails if closing the screen left the
                // docked card stuck on the first member.
                Select(main, "메뉴카드나");
                NoErrors(main, boxes);
            }
        }

        /// <summary>
        /// The visit is recorded under the logged-in user as pastor, taken from
        /// Constants.Login.USERPID.
        /// </summary>
        [Fact]
        public void VisitFromTheMenuSavesAVisitOfTheSelectedMemberByTheLoggedInPastor()
        {
            AddMember(97301, "심방받는가");
            AddMember(97302, "심방목사");
            Exec("DELETE FROM V WHERE ID = 97301");
            // USERPID is static and shared by every later test, so it is saved here and restored
            // in the finally block.
            string user = Constants.Login.USERPID;
            List<string> boxes;
            try
            {
                using (Main main = Started(out boxes))
                {
                    // Set only after Started has logged the admin in, and before the screen opens,
                    // so the screen reads the pastor's id.
                    Constants.Login.USERPID = "97302";
                    Select(main, "심방받는가");
                    Form visit = Open(main, boxes, "개인신상", "심방");
                    Assert.Equal("97301", Text(visit, "txtID"));
                    // The pastor box shows the name of the member whose id is USERPID.
                    Assert.Equal("심방목사", Text(visit, "txtP1"));
                    visit.Controls.Find("memoCONT", true)[0].Text = "메뉴에서 심방";
                    Call(visit, visit.GetType(), "btnVisitNew_Click", visit.Controls.Find("btnVisitNew", true)[0], EventArgs.Empty);
                    NoErrors(main, boxes);
                    // The saved visit must carry the pastor's id and name and the 'S' delete flag.
                    Assert.Equal("97302 심방목사", Value("SELECT CONCAT(P1ID, ' ', P1) FROM V WHERE ID = @ID AND DELETE_FLAG = 'S'", 97301));
                    Close(main, boxes, visit);
                }
            }
            finally { Constants.Login.USERPID = user; }
        }

        [Fact]
        public void MemoFromTheMenuIsSavedForTheSelectedMember()
        {
            AddMember(97401, "메모받는가");
            Exec("DELETE FROM CELLSPECIAL WHERE ID = 97401");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Select(main, "메모받는가");
                Form memo = Open(main, boxes, "개인신상", "메모");
                // The memo screen puts the member's name in its title.
                Assert.Contains("메모받는가", memo.Text);
                memo.Controls.Find("txtPastor", true)[0].Text = "기록목사";
                memo.Controls.Find("memoSpecial", true)[0].Text = "메뉴에서 쓴 메모";
                Call(memo, memo.GetType(), "btnNew_Click", memo.Controls.Find("btnNew", true)[0], EventArgs.Empty);
                NoErrors(main, boxes);
                // The memo text is stored in CELLSPECIAL under the member's id.
                Assert.Equal("메뉴에서 쓴 메모", Value("SELECT Special FROM CELLSPECIAL WHERE ID = @ID", 97401));
                Close(main, boxes, memo);
            }
        }

        [Fact]
        public void EtcFromTheMenuSavesTheSelectedMembersHomepage()
        {
            AddMember(97501, "기타받는가");
            Exec("DELETE FROM P_ADD WHERE ID = 97501");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Select(main, "기타받는가");
                Form etc = Open(main, boxes, "개인신상", "기타");
                etc.Controls.Find("txtHOMEPAGE", true)[0].Text = "http://menu.example";
                Call(etc, etc.GetType(), "btnModify_Click", etc.Controls.Find("btnModify", true)[0], EventArgs.Empty);
                // The confirmation prompt is filtered out, and exactly one message must remain:
                // the save notice. Assert.Single fails on any extra message.
                Assert.Contains("자료 저장이 완료되었습니다.", Assert.Single(main.Messages.Concat(boxes).Where(m => !m.Contains("수정하시겠습니까"))));
                // Cleared so the NoErrors call inside Close does not see the save notice.
                main.Messages.Clear(); boxes.Clear();
                Assert.Equal("http://menu.example", Value("SELECT HOMEPAGE FROM P_ADD WHERE ID = @ID", 97501));
                Close(main, boxes, etc);
            }
        }

        [Fact]
        public void EducationInputFromTheMenuListsTheSelectedMembersCourses()
        {
            AddMember(97601, "교육받는가");
            // One course row flagged 'S' is seeded, so the grid should list exactly that course.
            Exec("DELETE FROM E WHERE ID = 97601; INSERT INTO E (ID, NAME, EDNAME, DELETE_FLAG) VALUES (97601, '교육받는가', '메뉴성경공부', 'S')");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Select(main, "교육받는가");
                Form edu = Open(main, boxes, "개인신상", "개인교육이수자입력");
                Assert.Contains("교육받는가", edu.Text);
                DataGridView grid = (DataGridView)edu.Controls.Find("DvHistoryEdu", true)[0];
                // Compares the whole grid, so an extra or missing row fails.
                Assert.Equal(new[] { "메뉴성경공부" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["EDNAME"].Value.ToString()).ToArray());
                Close(main, boxes, edu);
            }
        }

        [Fact]
        public void ActivityInputFromTheMenuListsTheSelectedMembersActivitiesOfTheYear()
        {
            AddMember(97701, "활동받는가");
            // The current year is used because the screen lists the member's activities of the
            // year.
            int year = DateTime.Now.Year;
            Exec("DELETE FROM G WHERE ID = 97701; INSERT INTO G (ID, NAME, YEAR, CGNAME1, SRVNAME, AUTH_FLAG) VALUES (97701, '활동받는가', " + year + ", '메뉴찬양대', '대원', '1')");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Select(main, "활동받는가");
                Form act = Open(main, boxes, "개인신상", "개인활동입력");
                Assert.Contains("활동받는가", act.Text);
                DataGridView grid = (DataGridView)act.Controls.Find("DvHistoryGroup", true)[0];
                // Exactly the seeded group must be listed.
                Assert.Equal(new[] { "메뉴찬양대" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CGNAME1"].Value.ToString()).ToArray());
                Close(main, boxes, act);
            }
        }

        /// <summary>
        /// Both screens only have to open and close without an error; the tree must also contain
        /// the member's name somewhere in its text.
        /// </summary>
        [Fact]
        public void FamilyTreeAndTreeSearchFromTheMenuOpenAndCloseWithoutAnError()
        {
            AddMember(97801, "가계도가");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Select(main, "가계도가");
                Form tree = Open(main, boxes, "개인신상", "가계도");
                Assert.Contains("가계도가", AllText(tree));
                Close(main, boxes, tree);
                // The tree search is opened from 보기 and is not checked against the member.
                Form search = Open(main, boxes, "보기", "트리보기검색");
                Close(main, boxes, search);
            }
        }

        /// <summary>Programs that work only from their parent are no menu items: 섬김등록 (its group and year come from
        /// 섬김그룹관리) and the docking cards 개인신상2/3 the main window makes itself.</summary>
        [Fact]
        public void ProgramsOfAParentScreenAreNotOnTheMenu()
        {
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                // The positive lookup shows that the 활동 menu is searched at all, so the null
                // results below are meaningful.
                Assert.NotNull(MenuItem(main, "활동", "섬김그룹관리"));
                // A parent-only program is left off the menu, so MenuItem finds nothing.
                Assert.Null(MenuItem(main, "활동", "섬김등록"));
                Assert.Null(MenuItem(main, "보기", "개인신상2"));
                Assert.Null(MenuItem(main, "보기", "개인신상3"));
            }
        }
    }
}
