using System;
using System.Data;
using System.Globalization;
using IxveNix.Win.Controls;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// 날짜 문자열 도우미. 날짜는 "yyyy-MM-dd" 문자열로 주고받는다.
    /// GetServer* 는 DB 서버의 시계를, 나머지 현재/오늘은 이 PC 의 시계를 쓴다.
    /// </summary>
    public class DimodeDate
    {
        private const string YMD = "yyyy'-'MM'-'dd";

        #region 서버 시각
        /// <summary>DB 서버의 현재 시각 (SELECT GETDATE()).</summary>
        public static DateTime GetServerDateTime()
        {
            DataSet ds = DataAccess.GetDataSet("SELECT CONVERT(nvarchar(19), GETDATE(), 120) AS SERVERNOW");
            return DateTime.ParseExact(ds.Tables[0].Rows[0][0].ToString(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>서버 날짜 "yyyy-MM-dd".</summary>
        public static string GetServerYearMonthDay10() { return GetServerDateTime().ToString(YMD); }

        /// <summary>서버 년도 "yyyy".</summary>
        public static string GetServerYear() { return GetServerDateTime().ToString("yyyy"); }

        /// <summary>서버 시 "HH".</summary>
        public static string GetServerHour() { return GetServerDateTime().ToString("HH"); }

        /// <summary>서버 분 "mm".</summary>
        public static string GetServerMinute() { return GetServerDateTime().ToString("mm"); }

        /// <summary>서버 시각 "HH:mm:ss".</summary>
        public static string GetServerHHMMSS() { return GetServerDateTime().ToString("HH':'mm':'ss"); }
        #endregion

        #region 현재 시각
        /// <summary>현재 일시 "yyyy-MM-dd HH:mm:ss".</summary>
        public static string GetCurrentDateTimeType1() { return DateTime.Now.ToString("yyyy'-'MM'-'dd HH':'mm':'ss"); }

        /// <summary>현재 일시 "yyyyMMddHHmmss" (테이블 사본 이름 뒤에 붙인다).</summary>
        public static string GetCurrentDateTimeType4() { return DateTime.Now.ToString("yyyyMMddHHmmss"); }

        /// <summary>현재 시각 "HH:mm:ss".</summary>
        public static string GetCurrentDateTimeType5() { return DateTime.Now.ToString("HH':'mm':'ss"); }

        /// <summary>오늘 "yyyy-MM-dd".</summary>
        public static string GetTodayType1() { return DateTime.Today.ToString(YMD); }

        /// <summary>오늘 "yyyy년 MM월 dd일" (출력물의 날짜).</summary>
        public static string GetTodayType4() { return GetTimeType1(DateTime.Today.ToString(YMD)); }

        /// <summary>이번 달 "MM".</summary>
        public static string GetMonthType3() { return DateTime.Today.ToString("MM"); }
        #endregion

        #region 형식 바꾸기
        public static string GetShortDateString(DateTime date) { return date.ToString(YMD); }

        public static string GetShortDateHHmmss(DateTime date) { return date.ToString("yyyy'-'MM'-'dd HH':'mm':'ss"); }

        public static string GetYearShortDate(DateTime date) { return date.ToString("yyyy"); }

        public static string GetMonthShortDate(DateTime date) { return date.ToString("MM"); }

        public static string GetDayShortDate(DateTime date) { return date.ToString("dd"); }

        /// <summary>"yyyy년 MM월 dd일".</summary>
        public static string GetTimeType1(string date) { return ToDate(date).ToString("yyyy'년 'MM'월 'dd'일'"); }

        /// <summary>"yyyy년 M월 d일".</summary>
        public static string GetTimeType2(string date) { return ToDate(date).ToString("yyyy'년 'M'월 'd'일'"); }

        /// <summary>"M/d" (주 선택의 월/일 표시).</summary>
        public static string GetMonthType2(string date) { return ToDate(date).ToString("M'/'d"); }

        /// <summary>요일 이름, 예: "일요일".</summary>
        public static string GetDayName(string date)
        {
            return new string[] { "일요일", "월요일", "화요일", "수요일", "목요일", "금요일", "토요일" }[(int)ToDate(date).DayOfWeek];
        }
        #endregion

        #region 기간
        public static string GetYearStartDateType1(string year) { return year + "-01-01"; }

        public static string GetYearEndDateType1(string year) { return year + "-12-31"; }

        public static string GetMonthStartDateType1(string date) { return ToDate(date).ToString("yyyy'-'MM'-'01"); }

        /// <summary>그 달의 마지막 날 "yyyy-MM-dd".</summary>
        public static string GetMonthLastDay(string date)
        {
            DateTime d = ToDate(date);
            return new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month)).ToString(YMD);
        }

        /// <summary>그 달의 마지막 날 "dd".</summary>
        public static string GetMonthLastDayDD(string date)
        {
            DateTime d = ToDate(date);
            return DateTime.DaysInMonth(d.Year, d.Month).ToString("00");
        }

        /// <summary>전날 "yyyy-MM-dd".</summary>
        public static string GetYesterDayType1(string date) { return ToDate(date).AddDays(-1).ToString(YMD); }

        /// <summary>그 날이나 그 전의 가장 가까운 주일.</summary>
        public static string GetLastSunday(string date)
        {
            DateTime d = ToDate(date);
            return d.AddDays(-(int)d.DayOfWeek).ToString(YMD);
        }

        /// <summary>그 날이나 그 뒤의 가장 가까운 주일.</summary>
        public static string GetNextSunday(string date)
        {
            DateTime d = ToDate(date);
            return d.AddDays((7 - (int)d.DayOfWeek) % 7).ToString(YMD);
        }

        /// <summary>그 달의 첫 주일.</summary>
        public static string GetMonthFirstSunDay(string date)
        {
            DateTime d = ToDate(date);
            return GetNextSunday(new DateTime(d.Year, d.Month, 1).ToString(YMD));
        }

        /// <summary>month 월 day 일(첫 주일)부터 그 달 끝까지 있는 주일의 수 (올해 기준).</summary>
        public static int GetWeekCount(int month, int day)
        {
            return (DateTime.DaysInMonth(DateTime.Today.Year, month) - day) / 7 + 1;
        }
        #endregion

        #region 나이, 회계년도
        /// <summary>
        /// 나이. birth 는 "yyyy-MM-dd" 또는 "yyyy". type "1": 오늘(서버) 기준 만나이,
        /// "2": 올해 - 출생년도, "3": 올해 - 출생년도 + 1. 다른 type 은 0.
        /// </summary>
        public static int CalAge(string type, string birth)
        {
            return CalAge(type, birth, ToDate(GetServerYearMonthDay10()));
        }

        public static int CalAge(string type, string birth, DateTime today)
        {
            int age = today.Year - Convert.ToInt32(birth.Substring(0, 4));
            switch (type)
            {
                case "1":
                    // 생일(MMdd)이 아직 안 지났으면 한 살 적다. 년도만 있으면 빼지 않는다.
                    if (birth.Length >= 10 && string.CompareOrdinal(today.ToString("MMdd"), birth.Substring(5, 2) + birth.Substring(8, 2)) < 0)
                        age--;
                    return age;
                case "2":
                    return age;
                case "3":
                    return age + 1;
            }
            return 0;
        }

        /// <summary>
        /// 회계년도. closeMonth 는 회계 마감월 ("12월"), gubun "PRE" 는 회계년도 이름을 시작하는 해로 붙인다
        /// (마감 2월, PRE: 2024-03-01 ~ 2025-02-28 이 2024 회계년도). 그 밖의 gubun 은 끝나는 해로 붙인다.
        /// </summary>
        public static string GetCashYear(string date, string closeMonth, string gubun)
        {
            DateTime d = ToDate(date);
            int close = Convert.ToInt32(closeMonth.Replace("월", "").Trim());
            if (close == 12 || d.Month <= close)
                return (gubun.Equals("PRE") && close != 12 ? d.Year - 1 : d.Year).ToString();
            return (gubun.Equals("PRE") ? d.Year : d.Year + 1).ToString();
        }

        /// <summary>
        /// 회계년도 year 의 기간 month 의 첫날과 마지막 날을 두 달력에 넣는다. month 는 FillBungi 목록의
        /// 순번: 1 ~ 12 는 그 번째 달(1 = 마감월 다음 달), 13 ~ 16 은 1/4 ~ 4/4분기, 17 전반부, 18 후반부, 19 전체.
        /// </summary>
        public static void MakeDayFromTo8(string year, int month, string closeMonth, string gubun, ref DimodeDateTimePicker start, ref DimodeDateTimePicker end)
        {
            int close = Convert.ToInt32(closeMonth.Replace("월", "").Trim());
            int startYear = Convert.ToInt32(year) - ((gubun.Equals("PRE") || close == 12) ? 0 : 1);
            int from = month, count = 1;
            if (month >= 13 && month <= 16) { from = (month - 13) * 3 + 1; count = 3; }
            else if (month == 17) { from = 1; count = 6; }
            else if (month == 18) { from = 7; count = 6; }
            else if (month == 19) { from = 1; count = 12; }
            DateTime first = new DateTime(startYear, close % 12 + 1, 1).AddMonths(from - 1);
            start.Value = first.ToString(YMD);
            end.Value = first.AddMonths(count).AddDays(-1).ToString(YMD);
        }
        #endregion

        #region 문자 예약시간 확인
        /// <summary>예약 일시(date HH:mm:ss)가 서버 현재 시각보다 앞서지 않으면 true.</summary>
        public static bool ValidSendSmsTime1(string date, string hour, string minute, string second)
        {
            DateTime reserved = ToDate(date).Add(new TimeSpan(Convert.ToInt32(hour), Convert.ToInt32(minute), Convert.ToInt32(second)));
            DateTime now = GetServerDateTime();
            return reserved >= now.AddSeconds(-now.Second);
        }

        /// <summary>날짜가 서버 오늘보다 앞서지 않으면 true.</summary>
        public static bool ValidSendSmsTime2(string date)
        {
            return ToDate(date) >= GetServerDateTime().Date;
        }
        #endregion

        private static DateTime ToDate(string date)
        {
            // 출결 화면들은 헌금일을 "yyyyMMdd"로 넘긴다
            DateTime d;
            if (DateTime.TryParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return DateTime.Parse(date, CultureInfo.InvariantCulture).Date;
        }
    }
}
