using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DimodeChurch.Forms;
using DimodeChurch.Forms.개인신상;
using DimodeChurch.Forms.개인신상.HistoryInput;
using IxveNix.Win;
using IxveNix.Win.Controls;
using Xunit;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// Registration and personal records: the inputs opened from the member card, each through its own
    /// Load and button handlers, with the member the card shows.
    /// </summary>
    public class RegistrationTests
    {
        class Memo : 메모
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { throw ex; }
        }

        class Office : 직분
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { throw ex; }
        }

        class Care : 돌봄
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { throw ex; }
        }

        /// <summary>The card's current row: a member with this id and name.</summary>
        static DataGridViewCellCollection Card(int id, string name)
        {
            DataAccess.Execute("DELETE FROM P WHERE ID = @ID; INSERT INTO P (ID, HID, NAME, STATE) VALUES (@ID, @ID, @NAME, '등록')",
                new IDataParameter[] { new SqlParameter("@ID", id), new SqlParameter("@NAME", name) }, CommandType.Text, "");
            DataGridView grid = new DataGridView();
            grid.Columns.Add("ID", "ID");
            grid.Columns.Add("NAME", "NAME");
            grid.Rows.Add(id.ToString(), name);
            return grid.Rows[0].Cells;
        }

        /// <summary>The main window only as the holder of the card's row (no window is made).</summary>
        static MDIForm Main(DataGridViewCellCollection cells)
        {
            MDIForm mdi = (MDIForm)FormatterServices.GetUninitializedObject(typeof(MDIForm));
            GC.SuppressFinalize(mdi);
            mdi.CurrentCellsNew = cells;
            return mdi;
        }

        static object Field(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(form);
            }
            throw new MissingFieldException(name);
        }

        static void Call(object form, string method, params object[] args)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (m != null) { m.Invoke(form, args); return; }
            }
            throw new MissingMethodException(method);
        }

        static int Count(string sql, int id)
        {
            return Convert.ToInt32(DataAccess.ExecuteScalar(sql, new IDataParameter[] { new SqlParameter("@ID", id) }, CommandType.Text, ""));
        }

        [Fact]
        public void MemoIsKeptForTheMemberAndAnEmptyMemoIsRefused()
        {
            using (Memo form = new Memo())
            {
                form._mdiForm = Main(Card(92001, "메모가"));
                DataAccess.Execute("DELETE FROM CELLSPECIAL WHERE ID = 92001");
                Call(form, "메모_Load", form, EventArgs.Empty);
                ((DimodeTextBox)Field(form, "txtPastor")).Text = "담임";
                DimodeFlatButton button = new DimodeFlatButton { Text = "등록" };

                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Assert.Equal(new[] { "메모를 써주세요." }, form.Messages.ToArray());
                Assert.Equal(0, Count("SELECT COUNT(*) FROM CELLSPECIAL WHERE ID = @ID", 92001));

                ((DimodeRichTextBox)Field(form, "memoSpecial")).Text = "첫 방문";
                Call(form, "btnNew_Click", button, EventArgs.Empty);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM CELLSPECIAL WHERE ID = @ID AND SPECIAL = N'첫 방문'", 92001));
            }
        }

        [Fact]
        public void NewestOfficeGoesToTheMemberAndNoOfficeIsRefused()
        {
            using (Office form = new Office())
            {
                DataAccess.Execute("DELETE FROM C WHERE ID = 92002");
                Assert.Equal(DialogResult.Cancel, form.ShowDialog((DataGridViewCellCollection)null));
                typeof(직분).GetField("CurrentCells", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, Card(92002, "직분가"));
                Call(form, "직분_Load", form, EventArgs.Empty);
                DimodeComboBox office = (DimodeComboBox)Field(form, "cboCvname");
                DimodeTimePicker day = (DimodeTimePicker)Field(form, "timeCVDAY");

                office.SelectedIndex = -1;
                Call(form, "btnNew_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "직분을 선택해주세요." }, form.Messages.ToArray());

                office.SelectedIndex = office.FindStringExact("집사");
                day.timeDateValue = "2020-03-01";
                Call(form, "btnNew_Click", null, EventArgs.Empty);
                office.SelectedIndex = office.FindStringExact("장로");
                day.timeDateValue = "2024-03-01";
                Call(form, "btnNew_Click", null, EventArgs.Empty);

                Assert.Equal(2, Count("SELECT COUNT(*) FROM C WHERE ID = @ID", 92002));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM P WHERE ID = @ID AND CVNAME = N'장로' AND CVDAY = '2024-03-01'", 92002));
            }
        }

        [Fact]
        public void CareIsRecordedAndEmptyContentIsRefused()
        {
            using (Care form = new Care())
            {
                form._mdiForm = Main(Card(92003, "돌봄가"));
                DataAccess.Execute("DELETE FROM DOLBOM WHERE ID = 92003");
                Call(form, "돌봄_Load", form, EventArgs.Empty);

                Call(form, "btnNew_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "돌봄 내용을 입력해주세요." }, form.Messages.ToArray());

                ((DimodeTextBox)Field(form, "txtContent")).Text = "병원 방문";
                Call(form, "btnNew_Click", null, EventArgs.Empty);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM DOLBOM WHERE ID = @ID AND CONTENT = N'병원 방문'", 92003));
            }
        }
    }
}
