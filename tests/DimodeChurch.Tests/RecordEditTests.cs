/*
 * Drives the education, gift and visit screens as a user would and checks what they save. Each
 * test seeds rows with fixed IDs using SQL that deletes before it inserts, starts the program and
 * opens the screen. It then clicks grid rows through the grid's protected click handler, reads
 * back the selected list texts and presses 수정 through its click handler. Once the main window is
 * disposed, the member's table rows are read as space-joined strings, so both the edited row and
 * the untouched second row are compared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static DimodeChurch.Tests.Harness;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// A member's education, gift and visit records edited as the user does, from the program's start: the member is
    /// searched, the screen opened from the menu, a row clicked (its course, gift or visit kinds are selected in the
    /// lists) and 수정 answered OK; the record keeps them and the member's other record is left as it was.
    /// </summary>
    public class RecordEditTests
    {
        /// <summary>The user clicks a row of the screen's grid.</summary>
        static void Click(Form form, string grid, int row)
        {
            // Only a cell in a visible column is made current, because a DataGridView throws when
            // CurrentCell is set to a cell in a hidden column; the first visible column is used.
            DataGridView g = Ctl<DataGridView>(form, grid);
            int column = g.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index;
            g.CurrentCell = g.Rows[row].Cells[column];
            // OnCellClick is protected, so Call invokes it through the DataGridView type.
            // CurrentCell is set first, so the handler finds the clicked row as current as well as
            // in its event arguments.
            Call(g, typeof(DataGridView), "OnCellClick", new DataGridViewCellEventArgs(column, row));
        }

        static string[] Texts(Form form, params string[] names) { return names.Select(n => Ctl<Control>(form, n).Text).ToArray(); }

        /// <summary>
        /// Each row's values are joined by single spaces, so empty values leave runs of spaces. For
        /// example, '기록단과정', two empty steps, '9380000' and an empty ETC give '기록단과정   9380000 '.
        /// </summary>
        static string[] Rows(string sql) { return Query(sql).Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray(); }

        /// <summary>Edits the screen's record: the text typed into the box, then its 수정 button, answered OK.</summary>
        static void Modify(Main main, List<string> boxes, Form form, string box, string text, string button)
        {
            Ctl<Control>(form, box).Text = text;
            Call(form, button + "_Click", Ctl<Control>(form, button), EventArgs.Empty);
            // The first box shown must be the edit confirmation; the list holds box texts in the
            // order they appeared.
            Assert.Contains("정말 수정하시겠습니까?", boxes[0]);
            // Passes only when every recorded box mentions 수정 and the main window recorded no
            // messages; on failure all texts are printed, one per line.
            Assert.True(boxes.Count(b => !b.Contains("수정")) + main.Messages.Count == 0, string.Join("\n", boxes.Concat(main.Messages)));
        }

        [Fact]
        public void TheEducationRowClickedSelectsItsThreeStepCourseAndTheEditKeepsIt()
        {
            // Seeds three levels of one course (DEPTH 1 to 3, HASCHILD set on the upper two) and a
            // separate one-level course. The member's first record points at the leaf code
            // 9370101, the second at the one-level course.
            Exec("DELETE FROM EDUCATION WHERE NAME IN (N'기록과정', N'기록단과정'); INSERT INTO EDUCATION (EDUCODE, NAME, NAME1, NAME2, DEPTH, HASCHILD) VALUES ('9370000', N'기록과정', '', '', 1, 1), ('9370100', N'기록과정', N'일학기', '', 2, 1), ('9370101', N'기록과정', N'일학기', N'가반', 3, 0), ('9380000', N'기록단과정', '', '', 1, 0)");
            Exec("DELETE FROM P WHERE ID = 97951; INSERT INTO P (ID, NAME, STATE, HID, RELAORD) VALUES (97951, N'기록교육가', N'교인', 97951, 0)");
            Exec("DELETE FROM E WHERE ID = 97951; INSERT INTO E (ID, NAME, EDNAME, EDNAME1, EDNAME2, ECODE, DELETE_FLAG) VALUES (97951, N'기록교육가', N'기록과정', N'일학기', N'가반', '9370101', 'S'), (97951, N'기록교육가', N'기록단과정', '', '', '9380000', 'S')");
            using (Main main = Started())
            {
                List<string> boxes = Answering(main);
                MenuOpenedTests.Select(main, "기록교육가");
                Form edu = Open(main, "개인신상", "개인교육이수자입력");
                // Row 1 is clicked before row 0, so the values asserted next must come from row
                // 0's click, replacing what the first click selected.
                Click(edu, "DvHistoryEdu", 1);
                Click(edu, "DvHistoryEdu", 0);
                Assert.Equal(new[] { "기록과정", "일학기", "가반", "9370101" }, Texts(edu, "listEDName", "listEDName1", "listEDName2", "txtCode"));
                Modify(main, boxes, edu, "txtETC", "수정함", "btnModify");
                edu.Close();
            }
            // Only the clicked record gets an ETC. The other keeps its blank steps, and ISNULL
            // turns its null ETC into '', which leaves the trailing space.
            Assert.Equal(new[] { "기록과정 일학기 가반 9370101 수정함", "기록단과정   9380000 " },
                Rows("SELECT EDNAME, EDNAME1, EDNAME2, ECODE, ISNULL(ETC, '') FROM E WHERE ID = 97951 ORDER BY E_ID"));
        }

        [Fact]
        public void TheGiftRowClickedSelectsItsGiftAndStepAndTheEditKeepsThem()
        {
            Exec("DELETE FROM ED WHERE NAME IN (N'기록은사', N'기록단은사'); INSERT INTO ED (NAME, NAME1, DEPTH, ORD, ORD1) VALUES (N'기록은사', '', 1, 901, 0), (N'기록은사', N'가르침', 2, 901, 1), (N'기록단은사', '', 1, 902, 0)");
            Exec("DELETE FROM P WHERE ID = 97952; INSERT INTO P (ID, NAME, STATE, HID, RELAORD) VALUES (97952, N'기록은사가', N'교인', 97952, 0)");
            Exec("DELETE FROM EUNSA WHERE ID = 97952; INSERT INTO EUNSA (ID, NAME, EUNAME, EUNAME1, EUNSACODE) VALUES (97952, N'기록은사가', N'기록은사', N'가르침', '91'), (97952, N'기록은사가', N'기록단은사', '', '92')");
            using (Main main = Started())
            {
                List<string> boxes = Answering(main);
                Form gift = Open(main, "은사", "은사입력");
                Ctl<Control>(gift, "txtID").Text = "97952";
                Ctl<Control>(gift, "txtName").Text = "기록은사가";
                Call(gift, "btnSearch_Click", Ctl<Control>(gift, "btnSearch"), EventArgs.Empty); // newest first
                // With the newest record listed first, row 1 holds the two-step gift whose step
                // and code are asserted; it is clicked last so its values replace row 0's.
                Click(gift, "DvHistoryEunsa", 0);
                Click(gift, "DvHistoryEunsa", 1);
                Assert.Equal(new[] { "기록은사", "가르침", "91" }, Texts(gift, "listEUName", "listEUName1", "txtCode"));
                Modify(main, boxes, gift, "txtETC", "수정함", "btnModify");
                gift.Close();
            }
            // 기록단은사 has an empty step and an empty ETC, hence the two spaces after it and the
            // trailing one.
            Assert.Equal(new[] { "기록은사 가르침 91 수정함", "기록단은사  92 " }, Rows("SELECT EUNAME, EUNAME1, EUNSACODE, ISNULL(ETC, '') FROM EUNSA WHERE ID = 97952 ORDER BY U"));
        }

        [Fact]
        public void TheVisitRowClickedOnTheMembersCardSelectsItsKindsAndLevelAndTheEditKeepsThem()
        {
            // Two visit kinds at depths 1 and 2 are marked '*' in [USE]; the column is bracketed
            // because USE is a reserved word in T-SQL.
            Exec("DELETE FROM SV WHERE NAME = N'기록심방'; INSERT INTO SV (NAME, NAME1, ORD, ORD1, DEPTH, [USE]) VALUES (N'기록심방', '', 9, 0, 1, '*'), (N'기록심방', N'가정', 9, 1, 2, '*')");
            Exec("DELETE FROM P WHERE ID = 97953; INSERT INTO P (ID, NAME, STATE, HID, RELAORD) VALUES (97953, N'기록심방가', N'교인', 97953, 0)");
            // The member gets two visits with different kinds and levels; only the one whose kind
            // 기록심방/가정 is seeded above gets edited.
            Exec("DELETE FROM V WHERE ID = 97953; INSERT INTO V (ID, NAME, HID, DAY, SEC, SEC1, ILEVEL, P1, P1ID, DELETE_FLAG) VALUES (97953, N'기록심방가', 97953, '2024-05-01', N'기록심방', N'가정', N'긴급', N'목사', 0, 'S'), (97953, N'기록심방가', 97953, '2024-04-01', N'병문안', '', N'보통', N'목사', 0, 'S')");
            using (Main main = Started())
            {
                List<string> boxes = Answering(main);
                MenuOpenedTests.Select(main, "기록심방가");
                Form visit = Open(main, "개인신상", "심방"); // the card's 심방 button opens the same screen
                Click(visit, "DvHistoryVisit", 1);
                Click(visit, "DvHistoryVisit", 0);
                Assert.Equal(new[] { "기록심방", "가정", "긴급" }, Texts(visit, "cboSec", "cboSec1", "comboILEVEL"));
                Modify(main, boxes, visit, "txtVPlace", "수정함", "btnVisitModify");
                visit.Close();
            }
            Assert.Equal(new[] { "기록심방 가정 긴급 수정함", "병문안  보통 " }, Rows("SELECT SEC, SEC1, ILEVEL, ISNULL(VPLACE, '') FROM V WHERE ID = 97953 ORDER BY U"));
        }

        [Fact]
        public void TheVisitRowDoubleClickedOnTheDailyReportSelectsItsLevelAndTheEditKeepsIt()
        {
            Exec("DELETE FROM P WHERE ID = 97954; INSERT INTO P (ID, NAME, STATE, HID, RELAORD) VALUES (97954, N'기록보고가', N'교인', 97954, 0)");
            using (Main main = Started())
            {
                // This visit is dated with the server's own day, read through DimodeDate rather
                // than fixed, and is inserted only after the program has started.
                Exec("DELETE FROM V WHERE ID = 97954; INSERT INTO V (ID, NAME, HID, DAY, SEC, SEC1, ILEVEL, P1, P1ID, DELETE_FLAG) VALUES (97954, N'기록보고가', 97954, @DAY, N'병문안', '', N'긴급', N'김은혜', 1, 'S')",
                    new System.Data.SqlClient.SqlParameter("@DAY", IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10()));
                List<string> boxes = Answering(main);
                Form report = Open(main, "보고서", "일일사역보고서1");
                Ctl<TabControl>(report, "dimodeTabControl1").SelectedTab = Ctl<TabPage>(report, "tabHistoryVisit");
                Call(report, "btnRangeSearch_Click", Ctl<Control>(report, "btnRangeSearch"), EventArgs.Empty);
                DataGridView grid = Ctl<DataGridView>(report, "DvHistoryVisit");
                // Single fails the test when the member's row is missing from the report or is
                // listed more than once.
                int row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["ID"].Value) == "97954").Index;
                grid.CurrentCell = grid.Rows[row].Cells["NAME"];
                // The form's own double-click handler is called directly, with the NAME column's
                // index and the same cell already made current.
                Call(report, "DvHistoryVisit_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns["NAME"].Index, row));
                Assert.Equal("긴급", Ctl<Control>(report, "comboiLevel").Text);
                Modify(main, boxes, report, "txtFOLLOW", "수정함", "btnVisitModify");
                report.Close();
            }
            // Only ILEVEL and FOLLOW are compared: the level the double-click selected must
            // survive the save next to the typed follow-up.
            Assert.Equal(new[] { "긴급 수정함" }, Rows("SELECT ILEVEL, FOLLOW FROM V WHERE ID = 97954"));
        }
    }
}
