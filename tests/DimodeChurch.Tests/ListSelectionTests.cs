using System;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Xunit;
using static DimodeChurch.Tests.Harness;

namespace DimodeChurch.Tests
{
    /// <summary>The screens' lists select the item a line names in another kind: a year list of numbers given a year as text.</summary>
    public class ListSelectionTests
    {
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
