using IxveNix.Win.DimodeUtils;
using Xunit;

namespace IxveNixWin.Tests
{
    /// <summary>DefineLists values that need no database.</summary>
    public class DefineListsTests
    {
        [Fact]
        public void GetSun_LunarToSolar_CountsPastTheLeapMonth()
        {
            Assert.Equal("2024-02-10", DefineLists.GetSun("2024-01-01"));
            // 2023 has a leap 2nd month, so the ordinary 3rd month is the calendar's 4th.
            Assert.Equal("2023-04-20", DefineLists.GetSun("2023-03-01"));
            Assert.Equal(string.Empty, DefineLists.GetSun("0000"));
        }
    }
}
