using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using DimodeChurch.Forms.활동;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Xunit;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// The activity area: 활동입력 enters a member into a group of the year (G), through its own
    /// buttons, after its checks.
    /// </summary>
    public class EducationTests
    {
        class Activity : 활동입력
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("error: " + ex.Message); }

            public void Run(string method)
            {
                typeof(활동입력).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(this, new object[] { this, EventArgs.Empty });
            }

            public T Control<T>(string name) where T : Control { return (T)Controls.Find(name, true)[0]; }
        }

        static void Exec(string sql, params SqlParameter[] prms)
        {
            DataAccess.Execute(sql, prms, CommandType.Text, "");
        }

        static int CountG(int id, string gid)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, "SELECT COUNT(*) FROM G WHERE ID = @ID AND GID = @GID",
                new IDataParameter[] { new SqlParameter("@ID", id), new SqlParameter("@GID", gid) }, CommandType.Text, "");
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        static Activity OpenWithGroup(string year)
        {
            Exec("DELETE FROM GROUP1 WHERE ID = 970001; INSERT INTO GROUP1 (ID, [YEAR], SECTION1, DEPTH, HASCHILD) VALUES (970001, @Y, N'찬양대', 1, 0)",
                new SqlParameter("@Y", Convert.ToInt32(year)));
            Exec("DELETE FROM P WHERE ID IN (97001, 97002); INSERT INTO P (ID, NAME, STATE) VALUES (97001, N'활동가', N'교인'); INSERT INTO P (ID, NAME, STATE) VALUES (97002, N'활동나', N'교인')");
            Exec("DELETE FROM G WHERE ID IN (97001, 97002)");
            Activity form = new Activity();
            form.Show(); // Load fills the years, roles and the year's groups
            form.Control<DimodeComboBox>("cboYear").SelectedItem = Convert.ToInt32(year);
            form.Control<DimodeListBox>("listCGName").SelectedIndex = form.Control<DimodeListBox>("listCGName").FindStringExact("찬양대");
            return form;
        }

        [Fact]
        public void TwoMembersAreEnteredIntoTheChosenGroup()
        {
            string year = DimodeDate.GetServerYear();
            using (Activity form = OpenWithGroup(year))
            {
                Assert.Equal("970001", form.Control<DimodeTextBox>("txtCode").Text);
                foreach (var m in new[] { new { Id = 97001, Name = "활동가" }, new { Id = 97002, Name = "활동나" } })
                {
                    form.Control<DimodeTextBox>("txtID").Text = m.Id.ToString();
                    form.Control<DimodeTextBox>("txtName").Text = m.Name;
                    form.Control<DimodeComboBox>("comboJD").Text = "대원";
                    form.Run("btnNew_Click");
                }
                Assert.DoesNotContain(form.Messages, s => s.StartsWith("error"));
                Assert.Equal(1, CountG(97001, "970001"));
                Assert.Equal(1, CountG(97002, "970001"));
                // the grid shows the group's rows of the year
                Assert.Equal(2, ((DataTable)form.Control<DimodeDataGridView>("DvHistoryGroup").DataSource).Rows.Count);
            }
        }

        [Fact]
        public void AnEntryWithoutARoleIsRefusedAndWritesNothing()
        {
            using (Activity form = OpenWithGroup(DimodeDate.GetServerYear()))
            {
                form.Control<DimodeTextBox>("txtID").Text = "97001";
                form.Control<DimodeTextBox>("txtName").Text = "활동가";
                form.Control<DimodeComboBox>("comboJD").Text = "  ";
                form.Run("btnNew_Click");
                Assert.Equal(new[] { "직책란이 비어 있습니다." }, form.Messages.ToArray());
                Assert.Equal(0, CountG(97001, "970001"));
            }
        }
    }
}
