using System;
using IxveNix.Win.Controls;
using Xunit;

namespace IxveNixWin.Tests
{
    /// <summary>Date rules held by the shared date controls.</summary>
    public class ControlsTests
    {
        [Fact]
        public void WeekPicker_WeekMoveGivesThatWeeksSunday_OtherwiseTheDay()
        {
            using (var week = new DimodeWeekPicker())
            {
                // With IsWeekMove set, a date snaps back to the Sunday that starts its week:
                // Thursday 2024-03-14 gives 2024-03-10, four days earlier. The string form follows
                // the snapped date.
                week.IsWeekMove = true;
                week.SubTime = "2024-03-14";            // a Thursday
                Assert.Equal(new DateTime(2024, 3, 10), week.SubDateTime);
                Assert.Equal("2024-03-10", week.SubTime);

                week.IsWeekMove = false;
                week.SubDateTime = new DateTime(2024, 3, 14);
                Assert.Equal("2024-03-14", week.SubTime);
            }
        }

        [Fact]
        public void TimePicker_ValueIsYyyyMmDdOrEmpty_AndChangesAreReported()
        {
            using (var time = new DimodeTimePicker())
            {
                int changes = 0;
                time.userEventHandler_DateChanged += delegate { changes++; };

                // An eight-digit value is read as yyyyMMdd and read back with dashes. Text that is
                // no date clears the value to "". Both assignments raise DateChanged, so changes
                // ends at 2.
                time.timeDateValue = "20240315";
                Assert.Equal("2024-03-15", time.timeDateValue);
                time.timeDateValue = "not a date";
                Assert.Equal("", time.timeDateValue);
                Assert.Equal(2, changes);
            }
        }

        [Fact]
        public void MonthPicker_ChoosingAMonthSetsItsFirstAndLastDay()
        {
            using (var month = new DimodeMonthPicker())
            {
                // 2024 is a leap year, so February's last day is the 29th, not the 28th.
                month.comboYearSelectedItem = 2024;
                month.comboMonthSelectedItem = 2;
                Assert.Equal("2024-02-01", month.timeStartValue);
                Assert.Equal("2024-02-29", month.timeEndValue);
            }
        }
    }
}
