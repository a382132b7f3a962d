using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Xunit;
using static DimodeChurch.Tests.Harness;

namespace DimodeChurch.Tests
{
    /// <summary>The screens' lines that choose a list item by its shown text or by an equal pair (SelectedItem = "S", = new DictionaryEntryPair(..)),
    /// or a year list's item (numbers) by a year given as text.</summary>
    public class ListTextSelectionTests
    {
        [Fact]
        public void FamilyRegistrationSavesTheNewMemberAtTheStateItStartsOn()
        {
            Exec("DELETE FROM P WHERE HID = 92410; INSERT INTO P (ID, HID, NAME, CORE, STATE, RELATIVE) VALUES (92410, 92410, N'상태가', N'상태가', N'교인', N'세대주')");
            using (Main main = Started())
            {
                List<string> boxes = Answering(main);
                DataGridView grid = new DataGridView();
                foreach (string c in new[] { "ID", "HID", "CORE", "NAME" }) grid.Columns.Add(c, c);
                grid.Rows.Add("92410", "92410", "상태가", "상태가");
                main.CurrentCellsNew = grid.Rows[0].Cells;
                Form form = Open(main, "교적", "가족등록");
                foreach (var pick in new[] { new { Box = "cboSex", Item = "여" }, new { Box = "comboRELTIVE", Item = "자녀" } })
                {
                    DimodeComboBox box = Field<DimodeComboBox>(form, pick.Box);
                    box.SelectedIndex = box.FindStringExact(pick.Item);
                }
                Field<DimodeTextBox>(form, "txtName").Text = "상태나";
                Call(form, "btnSaveAndContinue_Click", Field(form, "btnSaveAndContinue"), EventArgs.Empty);
                NoErrors(main, boxes);
                // The head's grade (STATE1) is not 가입력, so the new member starts on the state S (Load: comboSTATE.SelectedItem = "S").
                Assert.Equal("S", Query("SELECT STATE FROM P WHERE HID = 92410 AND NAME = N'상태나'").Rows[0][0]);
            }
        }

        [Fact]
        public void OfficeOrderListsTheMembersByTheirOfficeOrderFirst()
        {
            Exec("DELETE FROM P WHERE ID IN (92421, 92422); INSERT INTO P (ID, HID, NAME, STATE, CVNAME, CV) VALUES (92421, 92421, N'순서가', N'교인', N'목사', '2'), (92422, 92422, N'순서나', N'교인', N'목사', '1')");
            using (Main main = Started())
            {
                List<string> boxes = Answering(main);
                main.ShowResForm("검색결과"); // the screen reads the members searched in the main window
                Form form = Open(main, "설정", "임직순서정렬");
                Call(form, "btnSearch_Click", form, EventArgs.Empty);
                NoErrors(main, boxes);
                // The three sort boxes start on 직분순서 (CV): cboOrder1..3.SelectedItem = new DictionaryEntryPair("CV", "직분순서").
                Assert.Equal(new[] { "순서나", "순서가" }, Ctl<DataGridView>(form, "grdData").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["NAME"].Value.ToString()).Where(n => n.StartsWith("순서")).ToArray());
            }
        }

        /// <summary>새가족등록's school year list (years as numbers) is given the main window's year as text
        /// (cboSchoolYear.SelectedItem = _year): the year the user picked there, not the server's, is selected.</summary>
        [Fact]
        public void NewFamilySchoolYearIsTheYearPickedInTheMainWindow()
        {
            using (Main main = Started())
            {
                var boxes = Answering(main);
                int lastYear = Convert.ToInt32(DimodeDate.GetServerYear()) - 1;
                main.cboYear.SelectedItem = lastYear;
                Form form = Open(main, "교적", "새가족등록");
                Assert.Equal(lastYear, Field<DimodeComboBox>(form, "cboSchoolYear").SelectedItem);
                NoErrors(main, boxes);
            }
        }
    }
}
