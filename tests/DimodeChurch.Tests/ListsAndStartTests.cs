/*
 * Each test seeds rows with fixed IDs, deleting them first so a rerun starts clean, then starts
 * the main window through Harness (admin login, MDIForm_Load, Show) and answers its modal boxes
 * with Answering. It then drives a screen by a menu click or a handler called by reflection, and
 * checks NoErrors before reading the grid. The start test sets a MENUPROGRAM mark that all later
 * starts would see, so it clears that mark again in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DimodeChurch.Forms;
using DimodeChurch.Forms.보기;
using IxveNix.Win.Controls;
using Xunit;
using static DimodeChurch.Tests.Harness;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// Lists the screens sort by, and what the main window's start and menu open: 교육이수자입력's sort boxes, the
    /// toolbar's 정렬, the programs marked 시작시 보임, and the 공통 menu rows.
    /// </summary>
    public class ListsAndStartTests
    {
        /// <summary>
        /// Reads each row's NAME cell in the grid's row order, so the asserts compare the order the
        /// screen produced; a grid without a NAME column throws here.
        /// </summary>
        static string[] Names(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NAME"].Value.ToString()).ToArray();
        }

        [Fact]
        public void CompletionSearchListsTheCourseSortedByTheChosenColumn()
        {
            // The course code 9100000 is also written into each E row's ECODE, which ties the
            // three completions to this course.
            Exec("DELETE FROM EDUCATION WHERE NAME = N'정렬교육'; INSERT INTO EDUCATION (EDUCODE, NAME, NAME1, NAME2, DEPTH, HASCHILD) VALUES ('9100000', N'정렬교육', '', '', 1, 0)");
            Exec("DELETE FROM E WHERE EDNAME = N'정렬교육'");
            // The start days are chosen so date order (나 on 01-01, 다 on 02-01, 가 on 03-01) differs
            // from name order (가, 나, 다); each sort choice therefore expects its own list.
            foreach (var e in new[] { new { Id = 98201, Name = "정렬가", Day = "2024-03-01" }, new { Id = 98202, Name = "정렬나", Day = "2024-01-01" }, new { Id = 98203, Name = "정렬다", Day = "2024-02-01" } })
                Exec("INSERT INTO E (ID, NAME, EDNAME, EDNAME1, EDNAME2, EDSDAY, OKNOK, DELETE_FLAG, ECODE) VALUES (@ID, @NAME, N'정렬교육', '', '', @DAY, N'수료', 'S', '9100000')",
                    new System.Data.SqlClient.SqlParameter("@ID", e.Id), new System.Data.SqlClient.SqlParameter("@NAME", e.Name), new System.Data.SqlClient.SqlParameter("@DAY", e.Day));
            using (Main main = Started())
            {
                List<string> boxes = Answering(main);
                Form form = Open(main, "교육", "교육이수자입력");
                DimodeListBox courses = Ctl<DimodeListBox>(form, "listEDName");
                // The course is selected before any search, so btnSearch_Click lists completions
                // of 정렬교육 only.
                courses.SelectedIndex = courses.FindStringExact("정렬교육");
                DimodeComboBox order = Ctl<DimodeComboBox>(form, "cboOrder");
                DataGridView grid = Ctl<DataGridView>(form, "DvHistoryEdu");
                // Each pass changes only the sort box and searches again on the same grid, so a
                // difference between the lists comes from the chosen column.
                foreach (var sort in new[] { new { By = "시작일", Names = new[] { "정렬나", "정렬다", "정렬가" } }, new { By = "이름", Names = new[] { "정렬가", "정렬나", "정렬다" } } })
                {
                    order.SelectedIndex = order.FindStringExact(sort.By);
                    Call(form, "btnSearch_Click", form, EventArgs.Empty);
                    NoErrors(main, boxes);
                    Assert.Equal(sort.Names, Names(grid));
                }
            }
        }

        [Fact]
        public void EachToolbarSortChoiceListsTheFamilyInTheOrderItsCallersBuild()
        {
            Exec("DELETE FROM P WHERE ID IN (98301, 98302, 98303)");
            // All three rows share HID 98301, so a family search on any one name lists all three;
            // RANGECODE 1, 2, 3 gives 다, 가, 나 and CORE 1, 2, 3 gives 나, 다, 가.
            foreach (var p in new[] { new { Id = 98301, Name = "정렬순나", Range = "3", Core = "1", Ord = "0" }, new { Id = 98302, Name = "정렬순가", Range = "2", Core = "3", Ord = "1" }, new { Id = 98303, Name = "정렬순다", Range = "1", Core = "2", Ord = "2" } })
                Exec("INSERT INTO P (ID, NAME, STATE, HID, RID, RELAORD, CORE, RANGECODE) VALUES (@ID, @NAME, N'교인', 98301, '98301', @ORD, @CORE, @RANGE)",
                    new System.Data.SqlClient.SqlParameter("@ID", p.Id), new System.Data.SqlClient.SqlParameter("@NAME", p.Name), new System.Data.SqlClient.SqlParameter("@ORD", p.Ord),
                    new System.Data.SqlClient.SqlParameter("@CORE", p.Core), new System.Data.SqlClient.SqlParameter("@RANGE", p.Range));
            using (Main main = Started())
            {
                List<string> boxes = Answering(main);
                ToolStripComboBox order = main.toolStripComboBoxOrder;
                var expected = new[] {
                    new { Text = "기본", Names = new[] { "정렬순다", "정렬순가", "정렬순나" } },     // RANGECODE, RANGE2CODE, RVORD, HID ...
                    new { Text = "이름순", Names = new[] { "정렬순가", "정렬순나", "정렬순다" } },   // NAME ...
                    new { Text = "핵가족", Names = new[] { "정렬순나", "정렬순다", "정렬순가" } } };  // CORE, HID ...
                // Indexes 1 to 3 are paired with expected[0] to [2]; the item at index 0 is not
                // exercised here.
                for (int i = 1; i <= 3; i++)
                {
                    order.SelectedIndex = i;
                    Assert.Equal(expected[i - 1].Text, order.Text);
                    // 가족검색: the family of the member found by name
                    ((ToolStripTextBox)Field(main, typeof(MDIForm), "txtName1")).Text = "정렬순나";
                    Call(main, typeof(MDIForm), "btnName11_Click", main, EventArgs.Empty);
                    Application.DoEvents();
                    NoErrors(main, boxes);
                    // The results are read from the docking form kept under 검색결과 in
                    // _htDockingFormsNew.
                    Assert.Equal(expected[i - 1].Names, Names(((검색결과)main._htDockingFormsNew["검색결과"]).DvP));
                }
            }
        }

        [Fact]
        public void AProgramMarkedToShowAtStartOpensAfterLogin()
        {
            // 교인정리팝업 lists the members of the age span in force (교인정리팝업설정's row)
            const string clean = "DELETE FROM P WHERE ID = 98401; DELETE FROM DISPLAY_PERSON_POPUP WHERE [NAME] = N'시작시보임'";
            // The same statement sets the mark with "*" and clears it with "" in the finally
            // block, so later tests start without the popup.
            const string mark = "UPDATE MENUPROGRAM SET STARTUPSHOW = @SHOW WHERE SUBSYSTEMNO = 1 AND PROGRAMFORMNAME = N'교인정리팝업'";
            Exec(clean);
            Exec("INSERT INTO P (ID, NAME, STATE, AGE) VALUES (98401, N'시작나이', N'교인', 97)");
            // The age span 97 to 97 and the date span around today make the member aged 97 the
            // only expected row.
            Exec("INSERT INTO DISPLAY_PERSON_POPUP ([NAME], [age1], [age2], [FROMDAY], [TODAY], [inserttime]) VALUES (N'시작시보임', '97', '97', '2000-01-01', '2999-12-31', '2999-12-31')");
            Exec(mark, new System.Data.SqlClient.SqlParameter("@SHOW", "*"));
            try
            {
                using (Main main = Started())
                {
                    List<string> boxes = Answering(main);
                    Application.DoEvents();
                    NoErrors(main, boxes);
                    // The popup opens during start-up; the DoEvents above lets it show before it
                    // is looked up by name.
                    Form popup = Opened("교인정리팝업");
                    Assert.Same(main, popup.Owner);
                    Assert.Equal(new[] { "시작나이" }, Names(Ctl<DataGridView>(popup, "grdData")));
                }
            }
            finally
            {
                Exec(mark, new System.Data.SqlClient.SqlParameter("@SHOW", ""));
                Exec(clean);
            }
        }

        [Fact]
        public void EveryCommonMenuRowOpensItsWindow()
        {
            // Every in-use modal or modeless menu row must name a class
            // DimodeChurch.Forms.<namespace>.<form> in the main assembly, or the menu could not
            // create it.
            DataTable rows = Query("SELECT C.CATEGORYNAMESPACE, P.PROGRAMFORMNAME FROM MENUPROGRAM P INNER JOIN MENUCATEGORY C ON C.CATEGORYNO = P.CATEGORYNO AND C.SUBSYSTEMNO = P.SUBSYSTEMNO WHERE P.[USE] = '*' AND P.OPENTYPE IN (N'모달', N'모달리스')");
            foreach (DataRow r in rows.Rows)
                Assert.True(typeof(MDIForm).Assembly.GetType("DimodeChurch.Forms." + r[0] + "." + r[1]) != null, r[0] + "." + r[1] + " is no form class");
            using (Main main = Started())
            {
                List<string> boxes = Answering(main);
                // Each 공통 item is clicked and its window found by a class name equal to the item's
                // name; Last throws if no such window opened.
                foreach (ToolStripItem item in main.dimodeMainMenu.Items.OfType<ToolStripMenuItem>().First(m => m.Name == "공통").DropDownItems)
                {
                    item.PerformClick();
                    Application.DoEvents();
                    NoErrors(main, boxes);
                    Form form = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == item.Name);
                    // Closing each window before the next click keeps the open windows from piling
                    // up across items.
                    form.Close();
                    Application.DoEvents();
                }
            }
        }
    }
}
