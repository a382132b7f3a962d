using System;
using System.Globalization;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// 양력 날짜를 음력(한국 음력, KoreanLunisolarCalendar)으로 바꾼 값.
    /// LunaDate 는 음력 년/월/일을 담은 DateTime 이다 (윤달은 그 달 번호로, IsLeapMonth 가 true).
    /// DateTime 에 없는 날(음력 2월 30일 등)은 그 달의 마지막 날로 둔다.
    /// </summary>
    public class LunisolarDate
    {
        private static readonly KoreanLunisolarCalendar Calendar = new KoreanLunisolarCalendar();

        public DateTime SolarDate;
        public DateTime LunaDate;
        public bool IsLeapMonth;

        public static LunisolarDate ConvertFromSolarDate(DateTime solar)
        {
            int year = Calendar.GetYear(solar);
            int month = Calendar.GetMonth(solar);
            int day = Calendar.GetDayOfMonth(solar);
            int leapMonth = Calendar.GetLeapMonth(year);

            LunisolarDate result = new LunisolarDate();
            result.SolarDate = solar;
            // 윤달이 있는 해는 윤달부터 달 번호가 하나씩 밀린다 (윤4월이 있으면 5번째 달이 윤4월).
            result.IsLeapMonth = leapMonth > 0 && month == leapMonth;
            if (leapMonth > 0 && month >= leapMonth) month--;
            result.LunaDate = new DateTime(year, month, Math.Min(day, DateTime.DaysInMonth(year, month)));
            return result;
        }
    }
}
