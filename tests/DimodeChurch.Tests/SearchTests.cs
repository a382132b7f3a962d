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
    /// 복수검색, the batch edits started from 검색결과 and the result list's Excel export.
    /// </summary>
    public class SearchTests
    {
        class Login : 로그인
        {
            public override void InformationMessage(string msg) { }
            public override void InformationMessageNew(string msg) { }
        }

        class Main : MDIForm
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + ex); }
        }

        class Offices : 직분수정
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
        }

        static object Call(object target, Type type, string method, params object[] args)
        {
            return type.GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        static object Field(object target, Type type, string name)
        {
            return type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>The admin logs in and the main window is loaded and shown, as at the program's start.
        /// Modal boxes the child windows open (their own error/info boxes) are answered and their text kept.</summary>
        static Main Started(out List<string> boxes)
        {
            using (Login login = new Login())
            {
                login.Controls.Find("txtID", true)[0].Text = "admin";
                login.Controls.Find("txtPW", true)[0].Text = "Church#2468";
                Call(login, typeof(로그인), "Login_Click", login, EventArgs.Empty);
            }
            Main main = new Main();
            Call(main, typeof(MDIForm), "MDIForm_Load", main, EventArgs.Empty);
            main.Show();
            List<string> seen = boxes = new List<string>();
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form open in new List<Form>(Application.OpenForms.Cast<Form>()))
                    if (open.Modal && open.DialogResult == DialogResult.None) { seen.Add(AllText(open)); open.DialogResult = DialogResult.OK; }
            };
            t.Start();
            main.Disposed += (s, e) => t.Dispose();
            return main;
        }

        static string AllText(Control c)
        {
            string text = c.Text;
            foreach (Control child in c.Controls) text += " " + AllText(child);
            return text;
        }

        static void AddMember(int id, string name, string state = "교인")
        {
            DataAccess.Execute("DELETE FROM P WHERE ID = @ID; INSERT INTO P (ID, NAME, STATE, HID, RELAORD) VALUES (@ID, @NAME, @STATE, @ID, 0)",
                new SqlParameter[] { new SqlParameter("@ID", id), new SqlParameter("@NAME", name), new SqlParameter("@STATE", state) }, CommandType.Text, "");
        }

        static string Value(string sql, int id)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, new SqlParameter[] { new SqlParameter("@ID", id) }, CommandType.Text, "");
            return ds.Tables[0].Rows[0][0].ToString();
        }

        static 검색결과 Result(Main main) { return (검색결과)main._htDockingFormsNew["검색결과"]; }

        static List<string> Names(검색결과 res)
        {
            List<string> names = new List<string>();
            foreach (DataGridViewRow row in res.DvP.Rows) names.Add(row.Cells["NAME"].Value.ToString());
            return names;
        }

        [Fact]
        public void ToolbarNameSearchListsTheMembersAndShowsTheFirstOnTheCard()
        {
            AddMember(91001, "툴바가");
            AddMember(91002, "툴바가나");
            AddMember(91003, "다른이");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                ((ToolStripTextBox)Field(main, typeof(MDIForm), "txtNameNew")).Text = "툴바가";
                Call(main, typeof(MDIForm), "이름검색1_Click", main, EventArgs.Empty);
                Application.DoEvents();
                Assert.True(main.Messages.Count + boxes.Count == 0, string.Join("\n", main.Messages.Concat(boxes)));
                Assert.Equal(new[] { "툴바가", "툴바가나" }, Names(Result(main)).OrderBy(n => n).ToArray());
                개인신상2 card = (개인신상2)main._htDockingFormsNew["개인신상2"];
                Assert.Contains(card.Controls.Find("txtName", true).Select(c => c.Text), t => t.StartsWith("툴바가"));
            }
        }

        static Form Opened(string name)
        {
            Application.DoEvents();
            return Application.OpenForms.Cast<Form>().Last(f => f.Name == name);
        }

        static void Search(Main main, string name)
        {
            ((ToolStripTextBox)Field(main, typeof(MDIForm), "txtNameNew")).Text = name;
            Call(main, typeof(MDIForm), "이름검색1_Click", main, EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>Clicks the main menu's item of that screen, as the user picks it from the menu bar.</summary>
        static void Menu(Main main, string formName)
        {
            ToolStripItem item = main.dimodeMainMenu.Items.Cast<ToolStripItem>().OfType<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Name == formName);
            item.PerformClick();
        }

        static void NoErrors(Main main, List<string> boxes)
        {
            Assert.True(main.Messages.Count + boxes.Count == 0, string.Join("\n", main.Messages.Concat(boxes)));
        }

        [Fact]
        public void MemberSearchF4ListsTheMembersWhoseNameMatches()
        {
            AddMember(92001, "상세검색가");
            AddMember(92002, "상세검색나");
            AddMember(92003, "다른사람");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Call(main, typeof(MDIForm), "검색1_Click", main, EventArgs.Empty);
                Form search = Opened("교인검색");
                Assert.IsType<교인검색>(search);
                search.Controls.Find("txtName", true)[0].Text = "상세검색";
                Call(search, typeof(교인검색), "btnSearch_Click", search, EventArgs.Empty);
                Application.DoEvents();
                NoErrors(main, boxes);
                Assert.Equal(new[] { "상세검색가", "상세검색나" }, Names(Result(main)).OrderBy(n => n).ToArray());
            }
        }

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
                Call(multi, typeof(복수검색), "btnSearch_Click", multi, EventArgs.Empty);
                Assert.Contains("이름을 입력하세요. 입력한 이름의 교인이 없습니다.", Assert.Single(boxes));
                boxes.Clear();

                multi.DvSearch.Rows.Add("복수가");
                multi.DvSearch.Rows.Add(" 복수나 ");
                Call(multi, typeof(복수검색), "btnSearch_Click", multi, EventArgs.Empty);
                Application.DoEvents();
                NoErrors(main, boxes);
                List<string> ids = new List<string>();
                foreach (DataGridViewRow row in Result(main).DvP.Rows) ids.Add(row.Cells["ID"].Value.ToString());
                Assert.Equal(new[] { "90001", "90002", "90003" }, ids.OrderBy(i => i).ToArray());
            }
        }

        static void Tick(검색결과 res, params int[] ids)
        {
            foreach (DataGridViewRow row in res.DvP.Rows)
                row.Cells["Selected"].Value = ids.Contains(Convert.ToInt32(row.Cells["ID"].Value));
        }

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
                Call(res, typeof(검색결과), "교인구분수정_Click", res, EventArgs.Empty);
                Form edit = Opened("교인구분수정");
                object save = Field(edit, typeof(교인구분수정), "btnNew");
                Call(edit, typeof(교인구분수정), "btnNew_Click", save, EventArgs.Empty);
                Assert.Contains("교인을 선택하시고 사용하세요.", Assert.Single(boxes));
                boxes.Clear();

                Tick(res, 93001, 93003);
                Call(res, typeof(검색결과), "교인구분수정_Click", res, EventArgs.Empty);
                edit = Opened("교인구분수정");
                ((ComboBox)Field(edit, typeof(교인구분수정), "cboState")).Text = "새가족";
                ((IxveNix.Win.Controls.DimodeTimePicker)Field(edit, typeof(교인구분수정), "timeSTATEDAY")).timeDateValue = "2024-05-01";
                Call(edit, typeof(교인구분수정), "btnNew_Click", Field(edit, typeof(교인구분수정), "btnNew"), EventArgs.Empty);
                Assert.Contains("자료 처리가 완료되었습니다.", Assert.Single(boxes));
                Assert.Equal("새가족", Value("SELECT STATE FROM P WHERE ID = @ID", 93001));
                Assert.Equal("교인", Value("SELECT STATE FROM P WHERE ID = @ID", 93002));
                Assert.Equal("새가족|2024-05-01", Value("SELECT MAX(STATE + '|' + STATEDAY) FROM STATEH WHERE ID = @ID", 93003));
            }
        }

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
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Book1.xlsx");
                System.IO.File.Delete(file);
                Call(print, typeof(검색결과인쇄), "btnExcel_Click", print, EventArgs.Empty);
                NoErrors(main, boxes);
                Assert.True(System.IO.File.Exists(file));
                var wb = new Microsoft.Office.Interop.Excel.Application().Workbooks.Open(file);
                var ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.ActiveSheet;
                Assert.Equal("엑셀테스트", ws.Name);
                List<string> cells = new List<string>();
                for (int r = 1; r <= 3; r++)
                    for (int c = 1; c <= 12; c++) cells.Add(Convert.ToString(((Microsoft.Office.Interop.Excel.Range)ws.Cells[r, c]).Value2));
                Assert.Contains("NAME", cells);
                Assert.Contains("엑셀가", cells);
                Assert.Contains("엑셀가나", cells);
            }
        }

        [Fact]
        public void OfficeEditWithNoMemberSelectedWritesNothing()
        {
            using (Offices form = new Offices())
            {
                form.comboCVNAME.Text = "집사";
                Assert.Empty(form.GetUpdateQueries(new ArrayList()));
                Assert.Equal(new[] { "교인을 선택하시고 사용하세요." }, form.Messages.ToArray());

                ArrayList one = new ArrayList { new DictionaryEntry("90001", "복수가") };
                ArrayList queries = form.GetUpdateQueries(one);
                Assert.Single(queries);
                Assert.Contains("CVNAME", queries[0].ToString());
            }
        }
        [Fact]
        public void SavedSearchF3IsSavedUnderItsNameAndRunsAgain()
        {
            AddMember(95001, "기설정가");
            AddMember(95002, "기설정가나");
            AddMember(95003, "다른기설");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Search(main, "기설정가");
                Menu(main, "기설정검색");
                기설정검색 preset = (기설정검색)Opened("기설정검색");
                Assert.Contains("'95001','95002'", preset.Controls.Find("memoSTMT", true)[0].Text);
                Call(preset, typeof(기설정검색), "btnNew_Click", preset, EventArgs.Empty);
                Assert.Contains("명칭을 입력하시죠.", Assert.Single(boxes));
                boxes.Clear();
                preset.Controls.Find("txtName", true)[0].Text = "기설정시험";
                Call(preset, typeof(기설정검색), "btnNew_Click", preset, EventArgs.Empty);
                NoErrors(main, boxes);

                Search(main, "다른기설");
                Assert.Equal(new[] { "다른기설" }, Names(Result(main)).ToArray());
                DataGridView saved = (DataGridView)preset.Controls.Find("DvQueryDef", true)[0];
                DataGridViewRow row = saved.Rows.Cast<DataGridViewRow>().Last(r => r.Cells["NAME"].Value.ToString() == "기설정시험");
                saved.CurrentCell = row.Cells["NAME"];
                Call(preset, typeof(기설정검색), "DvQueryDef_CellClick", saved, new DataGridViewCellEventArgs(1, row.Index));
                Call(preset, typeof(기설정검색), "btnSearch_Click", preset, EventArgs.Empty);
                Application.DoEvents();
                NoErrors(main, boxes);
                Assert.Equal(new[] { "기설정가", "기설정가나" }, Names(Result(main)).OrderBy(n => n).ToArray());
            }
        }
        [Fact]
        public void TreeSearchListsTheMembersOfTheChosenKind()
        {
            AddMember(96001, "트리가", "이명");
            AddMember(96002, "트리나", "이명");
            AddMember(96003, "트리다", "교인");
            List<string> boxes;
            // 환경설정's 트리보기 setting: the tree search opens beside the results.
            IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("MDIFORM", "SEARCHTREEVIEW", "1");
            try
            {
                using (Main main = Started(out boxes))
                {
                    Search(main, "트리다");
                    트리보기검색 tree = (트리보기검색)Opened("트리보기검색");
                    Call(tree, typeof(트리보기검색), "btnState_Click", tree, EventArgs.Empty);
                    TreeView states = (TreeView)tree.Controls.Find("treeState", true)[0];
                    states.SelectedNode = states.Nodes["이명"];
                    Application.DoEvents();
                    NoErrors(main, boxes);
                    검색결과 res = Result(main);
                    Assert.Contains("트리가", Names(res));
                    Assert.Contains("트리나", Names(res));
                    Assert.All(res.DvP.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("이명", r.Cells["STATE"].Value));
                }
            }
            finally { IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("MDIFORM", "SEARCHTREEVIEW", "0"); }
        }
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
                    Assert.Equal(2, Result(main).DvP.Rows.Count);
                    개인신상3 card = (개인신상3)main._htDockingFormsNew["개인신상3"];
                    Assert.Contains(card.Controls.Find("txtName", true).Select(c => c.Text), t => t.StartsWith("셋째카드"));
                }
            }
            finally { IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("MDIFORM", "PERSMFRM", "개인신상2"); }
        }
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
                Assert.Equal(new[] { "차량가", "차량나" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NAME"].Value.ToString()).ToArray());
            }
        }
    }
}
