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
            // The state filters of the search bar are declared in MDIForm but nothing creates them (NEEDS-areas.txt).
            main.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            main.cboState1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            main.cboState3 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            main.cboRangeFilter = new IxveNix.Win.Controls.DimodeCheckedComboBox();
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

        [Fact]
        public void SeveralNamesFindEachMemberOfThatName()
        {
            AddMember(90001, "복수가");
            AddMember(90002, "복수나");
            AddMember(90003, "복수가");
            List<string> boxes;
            using (Main main = Started(out boxes))
            {
                Assert.Equal(new[] { "90001", "90003" }, 복수검색.FindIdsByName(" 복수가 ").ToArray());
                Assert.Empty(복수검색.FindIdsByName("  "));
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
    }
}
