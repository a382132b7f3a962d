using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DimodeChurch.Forms;
using DimodeChurch.Forms.검색;
using DimodeChurch.Forms.검색결과;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;
using IxveNix.Win;
using IxveNix.Win.Controls;
using Xunit;
using static DimodeChurch.Tests.Harness;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// The shared grid under Mono, as the screens use it from the program's start: 통계 switching items with a
    /// scrolled grid, the week columns of 개인별출석현황 in order, the card's history grid showing its text,
    /// 공동체관리명칭설정 opening; and the screens written for this project showing their controls (복수검색,
    /// 증명서검색, 그룹관리 and the others on DimodeBaseSDI).
    /// </summary>
    public class GridsAndScreensTests
    {
        /// <summary>The admin logs in and the main window is loaded and shown, as at the program's start. The
        /// message boxes screens open are answered and their text kept; the screens' own modal windows are left
        /// to the test.</summary>
        static Main Started(out List<string> boxes)
        {
            Main main = Harness.Started();
            boxes = Answering(main, open => open is IxveNix.Win.DCMessageBox.MessageFormBase || open.GetType().FullName.StartsWith("System.Windows.Forms."));
            return main;
        }

        /// <summary>Clicks the main menu's item of that screen, as the user picks it from the menu bar.</summary>
        static void Menu(Main main, string formName)
        {
            ToolStripItem item = main.dimodeMainMenu.Items.Cast<ToolStripItem>().OfType<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Name == formName);
            item.PerformClick();
        }

        /// <summary>The control a click at the middle of c reaches: the topmost one there, as the window shows it.</summary>
        static Control Reached(Control c)
        {
            Form form = c.FindForm();
            Control at = form;
            Point p = form.PointToClient(c.PointToScreen(new Point(c.Width / 2, c.Height / 2)));
            for (Control child = form.GetChildAtPoint(p); child != null; child = child.GetChildAtPoint(p))
            {
                p = child.PointToClient(at.PointToScreen(p));
                at = child;
            }
            return at;
        }

        /// <summary>Clicks a button the user can see: the click reaches it (not a control over it) and it is clicked.</summary>
        static void Click(Button button)
        {
            Assert.Same(button, Reached(button));
            button.PerformClick();
        }

        static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>A key message as the message loop hands it to the focused control: first to its key
        /// preprocessing (dialog keys such as Enter), then to the control.</summary>
        static void Key(Control c, int msg, int code)
        {
            Message m = Message.Create(c.Handle, msg, (IntPtr)code, IntPtr.Zero);
            if (msg == 0x100 && c.PreProcessMessage(ref m)) return;
            WndProc.Invoke(c, new object[] { m });
        }

        /// <summary>Types the text into the grid's cell as a user does: a click on the cell, the letters, Enter.</summary>
        static void TypeInto(DataGridView grid, int row, int column, string text)
        {
            Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            typeof(DataGridView).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { click });
            typeof(DataGridView).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { click });
            Assert.NotNull(grid.EditingControl);
            foreach (char ch in text) Key(grid.EditingControl, 0x102, ch); // WM_CHAR
            Key(grid.EditingControl, 0x100, (int)Keys.Enter); // WM_KEYDOWN
            Application.DoEvents();
        }

        /// <summary>Runs open (which shows a modal screen of type T and returns when it is closed); while the
        /// screen is up, act does the user's part on it.</summary>
        static void WhileOpen<T>(Action open, Action<T> act) where T : Form
        {
            Exception failed = null;
            bool acted = false;
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null || acted) return;
                acted = true;
                t.Stop();
                try { act(form); }
                catch (Exception ex) { failed = ex; form.DialogResult = DialogResult.Abort; }
            };
            t.Start();
            try { open(); }
            finally { t.Dispose(); }
            if (failed != null) throw new Exception("while the screen was open", failed);
            Assert.True(acted);
        }

        static void AddMember(int id, string name)
        {
            Exec("DELETE FROM P WHERE ID = @ID; INSERT INTO P (ID, NAME, STATE, HID, RELAORD) VALUES (@ID, @NAME, N'교인', @ID, 0)",
                new SqlParameter("@ID", id), new SqlParameter("@NAME", name));
        }

        [Fact]
        public void StatisticsSwitchesItemsWhileItsGridIsScrolled()
        {
            Exec("DELETE FROM P WHERE ID IN (95401, 95402); INSERT INTO P (ID, NAME, STATE, SEX, BIRTH) VALUES (95401, N'통계가', N'교인', N'남', '1980-05-01'), (95402, N'통계나', N'교인', N'여', '1992-07-01')");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "통계");
                Form stats = Opened("통계");
                DataGridView grid = Ctl<DimodeDataGridView>(stats, "DvStatistic");
                Ctl<RadioButton>(stats, "radioSex").PerformClick();
                Application.DoEvents();
                Assert.True(grid.Columns.Count > 4);
                // the user goes to the last column: the grid scrolls to the right
                grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.Count - 1];
                Assert.True(grid.HorizontalScrollingOffset > 0);

                Ctl<RadioButton>(stats, "radioSchool").PerformClick();
                Application.DoEvents();
                using (Bitmap shown = new Bitmap(grid.Width, grid.Height))
                    grid.DrawToBitmap(shown, new Rectangle(Point.Empty, grid.Size)); // the grid paints its new columns
                NoErrors(main, boxes);
                Assert.Equal(new[] { "분류항목", "인원수", "%" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray());
                Assert.False(main.IsDisposed);
                Assert.True(stats.Visible);
            }
        }

        [Fact]
        public void WeekColumnsOfThePerPersonAttendanceReadInOrder()
        {
            Exec("DELETE FROM P WHERE ID = 95101; INSERT INTO P (ID, NAME, STATE, RANGE) VALUES (95101, N'주차가', N'교인', N'강남')");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                // as 순복음강남출석현황통계's button opens it
                DimodeChurch.Forms.출결.cyromex.개인별출석현황 report = new DimodeChurch.Forms.출결.cyromex.개인별출석현황();
                report.Show();
                Click(Ctl<Button>(report, "btnSearch"));
                NoErrors(main, boxes);
                DataGridView grid = Ctl<DimodeDataGridView>(report, "DvHistoryGroup");
                int weeks = Convert.ToInt32(Ctl<Control>(report, "txtWeek").Text);
                List<string> shown = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToList();
                Assert.Equal("성도번호", shown[0]);
                Assert.Equal(Enumerable.Range(1, weeks).Select(w => w + "주").ToArray(), shown.Where(h => h.EndsWith("주")).ToArray());
                Assert.Equal(shown.Count - weeks, shown.IndexOf("1주"));
                report.Close();
            }
        }

        [Fact]
        public void AColumnMovedToALaterPlaceShiftsTheColumnsBetweenBack()
        {
            using (Form form = new Form())
            {
                DimodeDataGridView grid = new DimodeDataGridView();
                form.Controls.Add(grid);
                for (int i = 0; i < 20; i++) grid.Columns.Add("C" + i, "C" + i);
                form.Show();
                grid.Columns["C2"].DisplayIndex = 15; // to the right: C3..C15 move one place left
                grid.Columns["C18"].DisplayIndex = 0; // to the left: the others move one place right
                grid.Columns["C5"].DisplayIndex = 5;  // to a place another holds (C6's)
                string[] order = grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name).ToArray();
                Assert.Equal(new[] { "C18", "C0", "C1", "C3", "C4", "C5", "C6", "C7", "C8", "C9", "C10", "C11", "C12", "C13", "C14", "C15", "C2", "C16", "C17", "C19" }, order);
                Assert.Equal(Enumerable.Range(0, 20).ToArray(), order.Select(n => grid.Columns[n].DisplayIndex).ToArray());
            }
        }

        [Fact]
        public void ARowAddedWithMoreValuesThanColumnsKeepsTheValuesOfItsColumns()
        {
            // as 스마트요람권한설정 fills its office grid: one value more than there are columns
            using (Form form = new Form())
            {
                DimodeDataGridView grid = new DimodeDataGridView { AllowUserToAddRows = false };
                form.Controls.Add(grid);
                form.Show();
                grid.Columns.Add("U0", "레코드");
                grid.Columns.Add("NAME0", "제목");
                grid.Rows.Add("7", "집사", "1");
                Assert.Equal(new object[] { "7", "집사" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
            }
        }

        [Fact]
        public void TheCardsHistoryGridShowsTheMemosText()
        {
            AddMember(95001, "히스토리가");
            Exec("DELETE FROM CELLSPECIAL WHERE ID = 95001; INSERT INTO CELLSPECIAL (ID, NAME, PASTORID, PASTOR, MEETINGDAY, SPECIAL) VALUES (95001, N'히스토리가', 1, N'김목사', '2026-11-01', N'첫 메모'), (95001, N'히스토리가', 1, N'김목사', '2026-12-01', N'둘째 메모')");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                ((ToolStripTextBox)typeof(MDIForm).GetField("txtNameNew", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).Text = "히스토리가";
                Call(main, typeof(MDIForm), "이름검색1_Click", main, EventArgs.Empty);
                Application.DoEvents();
                개인신상2 card = (개인신상2)main._htDockingFormsNew["개인신상2"];
                Ctl<RadioButton>(card, "radioMemo").PerformClick();
                Application.DoEvents();
                NoErrors(main, boxes);
                DataGridView grid = Ctl<DimodeDataGridView>(card, "DvHistory");
                Assert.Equal(2, grid.Rows.Count);
                // the second row (not the selected one: dark text on white) has its text drawn in its cells
                using (Bitmap shown = new Bitmap(grid.Width, grid.Height))
                {
                    grid.DrawToBitmap(shown, new Rectangle(Point.Empty, grid.Size));
                    foreach (string column in new[] { "MEETINGDAY", "PASTOR", "SPECIAL" })
                    {
                        Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns[column].Index, 1, true);
                        int dark = 0;
                        for (int x = cell.Left + 2; x < Math.Min(cell.Right - 2, shown.Width); x++)
                            for (int y = cell.Top + 1; y < cell.Bottom - 1; y++)
                                if (shown.GetPixel(x, y).GetBrightness() < 0.35f) dark++;
                        Assert.True(dark > 10, column + " is blank");
                    }
                }
            }
        }

        [Fact]
        public void CellNamesSettingsOpensWithItsFirstKindsItems()
        {
            Exec("DELETE FROM DefMannaCategoryItem WHERE CategoryName = 'FMEET'; INSERT INTO DefMannaCategoryItem (CategoryName, CategoryItem, CategoryItemORD, [USE]) VALUES ('FMEET', N'찬양', 1, '*'), ('FMEET', N'말씀', 2, '*')");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Menu(main, "공동체관리명칭설정");
                Form form = Opened("공동체관리명칭설정");
                NoErrors(main, boxes);
                Assert.Equal("특성", Ctl<DimodeDataGridView>(form, "DvDefCategory").CurrentRow.Cells["DESCRIPTION"].Value);
                Assert.Equal(new[] { "찬양", "말씀" }, Ctl<DimodeDataGridView>(form, "DvDefLv1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CategoryItem"].Value.ToString()).ToArray());
                form.Close();
            }
        }

        [Fact]
        public void MultiNameSearchFindsTwoTypedNames()
        {
            AddMember(95201, "여럿가");
            AddMember(95202, "여럿나");
            AddMember(95203, "여럿다");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Call(main, typeof(MDIForm), "복수검색1_Click", main, EventArgs.Empty); // the toolbar's 복수검색 (F7)
                복수검색 multi = (복수검색)Opened("복수검색");
                TypeInto(multi.DvSearch, 0, 0, "여럿가");
                TypeInto(multi.DvSearch, 1, 0, "여럿다");
                Assert.Equal("1", multi.DvSearch.Rows[0].Cells["CNT"].Value.ToString());
                Click(Field<Button>(multi, "btnSearch"));
                Application.DoEvents();
                NoErrors(main, boxes);
                검색결과 result = (검색결과)main._htDockingFormsNew["검색결과"];
                Assert.Equal(new[] { "95201", "95203" }, result.DvP.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ID"].Value.ToString()).OrderBy(i => i).ToArray());
                Click(Field<Button>(multi, "btnClose"));
                Assert.True(multi.IsDisposed || !multi.Visible);
            }
        }

        [Fact]
        public void CertificateSearchListsTheIssuedCertificatesOfTheNameAndCloses()
        {
            string year = DateTime.Now.Year.ToString();
            Exec("DELETE FROM PROISSLIST WHERE ISSTYPE = N'지구역장임명장' AND ID IN (95301, 95302); INSERT INTO PROISSLIST (ISSTYPE, DOCUYEAR, DOCUNUM, ID, NAME, ISSMAN, ISSDAY) VALUES (N'지구역장임명장', @Y, 1, 95301, N'임명가', N'관리자', @D), (N'지구역장임명장', @Y, 2, 95302, N'임명나', N'관리자', @D)",
                new SqlParameter("@Y", year), new SqlParameter("@D", DateTime.Now.ToString("yyyy-MM-dd")));
            List<string> boxes;
            using (Main main = Started(out boxes))
            using (Form print = new DimodeChurch.Forms.인쇄.지구역장임명장인쇄())
            {
                print.Show();
                DateTime closing = DateTime.MaxValue;
                WhileOpen<증명서검색>(() => Click(Field<Button>(print, "btnRangeSearch")), search =>
                {
                    search.txtName.Text = "임명나";
                    Click(Field<Button>(search, "btnSearch"));
                    Assert.Equal(new[] { "임명나" }, search.DvList.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NAME"].Value.ToString()).ToArray());
                    closing = DateTime.Now;
                    Click(Field<Button>(search, "btnClose"));
                });
                Assert.True(DateTime.Now - closing < TimeSpan.FromSeconds(10)); // closed by its 닫기 (not by the test run's watcher)
                NoErrors(main, boxes);
            }
        }

        [Fact]
        public void GroupManagementFromTheUsersScreenAddsAndRenamesAGroup()
        {
            Exec("DELETE FROM MENUGROUPINFO WHERE GROUPNAME IN (N'찬양팀', N'찬양대')");
            List<string> boxes;
            using (Main main = Started(out boxes))
            using (Form users = new DimodeChurch.Forms.관리자.사용자관리 { Owner = main })
            {
                // the users screen's 그룹관리 button (the screen itself is opened behind its install password)
                WhileOpen<DimodeChurch.Forms.관리자.그룹관리>(() => Call(users, typeof(DimodeChurch.Forms.관리자.사용자관리), "btnNewGroup_Click", users, EventArgs.Empty), groups =>
                {
                    TextBox name = Field<TextBox>(groups, "txtGroupName");
                    DataGridView list = Field<DataGridView>(groups, "dvGroup");
                    name.Text = "찬양팀";
                    Click(Field<Button>(groups, "btnAdd"));
                    DataGridViewRow added = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["GROUPNAME"].Value.ToString() == "찬양팀");
                    list.CurrentCell = added.Cells["GROUPNAME"];
                    name.Text = "찬양대";
                    Click(Field<Button>(groups, "btnModify"));
                    Click(Field<Button>(groups, "btnClose"));
                });
                NoErrors(main, boxes);
                Assert.Equal("0", Scalar("SELECT COUNT(*) FROM MENUGROUPINFO WHERE GROUPNAME = N'찬양팀'"));
                Assert.Equal("1", Scalar("SELECT COUNT(*) FROM MENUGROUPINFO WHERE GROUPNAME = N'찬양대'"));
            }
        }

        static string Scalar(string sql)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, new SqlParameter[0], CommandType.Text, "");
            return ds.Tables[0].Rows[0][0].ToString();
        }

        /// <summary>Every screen written for this project on DimodeBaseSDI (its filled group box docked over the
        /// form) shows its controls: a click at each of its buttons reaches the button.</summary>
        [Fact]
        public void EveryScreenWrittenForTheProjectShowsItsButtons()
        {
            Type[] screens =
            {
                typeof(복수검색), typeof(증명서검색), typeof(DimodeChurch.Forms.관리자.그룹관리), typeof(검색결과인쇄),
                typeof(DimodeChurch.Forms.관리자.도로명코드설정), typeof(DimodeChurch.Forms.관리자.직책별권한정의),
                typeof(엑셀로업데이트), typeof(활동교육신급직분엑셀출력), typeof(직분수정), typeof(교인전입전출),
                typeof(DimodeChurch.Forms.출결.전체출결),
            };
            List<string> boxes;
            using (Main main = Started(out boxes))
                foreach (Type type in screens)
                    using (Form form = (Form)Activator.CreateInstance(type))
                    {
                        form.Owner = main;
                        form.Show();
                        Application.DoEvents();
                        List<Control> all = new List<Control>();
                        Action<Control> walk = null;
                        walk = c => { foreach (Control child in c.Controls) { all.Add(child); walk(child); } };
                        walk(form);
                        Button[] buttons = all.OfType<Button>().Where(b => b.Visible && b.Parent.Visible).ToArray();
                        Assert.True(buttons.Length > 0 || all.OfType<TabControl>().Any(), type.Name + " has no buttons");
                        foreach (Button b in buttons)
                            Assert.True(Reached(b) == b, type.Name + "'s " + (b.Text.Length > 0 ? b.Text : b.Name) + " is covered by " + Reached(b).Name);
                    }
        }
    }
}
