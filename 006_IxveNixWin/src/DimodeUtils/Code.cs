using System;
using System.Data;
using System.Text;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// 값 다듬기 도우미: 빈 값, 별표(*) 사용여부, 전화번호, 주차, DB 에서 숫자 하나 읽기.
    /// </summary>
    public static class Code
    {
        /// <summary>코드 목록을 들여쓸 때 한 단계의 공백.</summary>
        public static string TabValue = "    ";

        #region 빈 값
        /// <summary>빈 값(null, DBNull, 공백)은 "0", 그 밖에는 앞뒤 공백을 뺀 글자.</summary>
        public static string GetZero(this string value)
        {
            return (value == null || value.Trim().Length == 0) ? "0" : value.Trim();
        }

        public static string GetZero(this object value)
        {
            return GetZero((value == null || value == DBNull.Value) ? null : value.ToString());
        }

        /// <summary>필드 값을 글자로: null, DBNull 은 빈 글자.</summary>
        public static string GetFd(object value)
        {
            return (value == null || value == DBNull.Value) ? string.Empty : value.ToString();
        }

        public static string GetLeft(string value, int length)
        {
            return value.Length <= length ? value : value.Substring(0, length);
        }

        public static string GetRight(string value, int length)
        {
            return value.Length <= length ? value : value.Substring(value.Length - length);
        }

        /// <summary>text 를 count 번 이어 붙인다.</summary>
        public static string GetTimesChar(string text, int count)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < count; i++) sb.Append(text);
            return sb.ToString();
        }
        #endregion

        #region 사용여부
        /// <summary>"*" 이면 사용(true).</summary>
        public static bool GetBoolByStar(string value)
        {
            return value != null && value.Trim().Equals("*");
        }

        /// <summary>사용여부를 뒤집는다: "*" 는 "", 그 밖에는 "*".</summary>
        public static string GetUseValueByStarR(string value)
        {
            return GetBoolByStar(value) ? string.Empty : "*";
        }

        /// <summary>"1" (0 이 아닌 수) 이면 true.</summary>
        public static bool GetBoolByNumber(string value)
        {
            decimal number;
            return decimal.TryParse(value, out number) && number != 0;
        }

        /// <summary>출석 표시를 바꾼다: 출석("O")이면 지우고, 아니면 "O".</summary>
        public static string GetAttValueType1(string value)
        {
            return (value != null && value.Trim().Equals("O")) ? string.Empty : "O";
        }

        /// <summary>code 가 from ~ to 범위에 드는지 (셋 다 숫자면 숫자로, 아니면 글자 순서로 비교).</summary>
        public static bool CodeContain(string code, string from, string to)
        {
            decimal c, f, t;
            if (decimal.TryParse(code, out c) && decimal.TryParse(from, out f) && decimal.TryParse(to, out t))
                return f <= c && c <= t;
            return string.CompareOrdinal(from, code) <= 0 && string.CompareOrdinal(code, to) <= 0;
        }

        /// <summary>심방구분 콤보의 순번에 맞는 조건절 ("0" 전체는 빈 글자).</summary>
        public static string VisitGubun(string index)
        {
            switch (index)
            {
                case "0": return string.Empty;
                case "1": return "ISNULL(VGUBUN, '') = ''";
                case "2": return "ISNULL(VGUBUN, '') IN ('', '구역') ";
                case "3": return "ISNULL(VGUBUN, '') IN ('구역') ";
                case "4": return "ISNULL(VGUBUN, '') IN ('청년') ";
                case "5": return "ISNULL(VGUBUN, '') IN ('교회학교') ";
            }
            return "ISNULL(VGUBUN, '') = ''";
        }
        #endregion

        #region 이름, 전화번호
        public static bool IsHangul(char c)
        {
            return c >= '가' && c <= '힣';
        }

        /// <summary>문자에 쓸 이름: 세 글자 이상이면 성(첫 글자)을 뺀다.</summary>
        public static string GetSmsNameOnly(string name)
        {
            name = name.Trim();
            return name.Length >= 3 ? name.Substring(1) : name;
        }

        /// <summary>전화번호에서 숫자만 남긴다.</summary>
        public static string ChangeCellPhoneToNumber(string phone)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in phone ?? string.Empty)
                if (c >= '0' && c <= '9') sb.Append(c);
            return sb.ToString();
        }

        /// <summary>휴대폰 번호를 010-1234-5678 모양으로. 숫자가 10~11 자리가 아니면 그대로.</summary>
        public static string AdjustHandPhone(string phone)
        {
            string n = ChangeCellPhoneToNumber(phone);
            if (n.Length == 11) return n.Substring(0, 3) + "-" + n.Substring(3, 4) + "-" + n.Substring(7);
            if (n.Length == 10) return n.Substring(0, 3) + "-" + n.Substring(3, 3) + "-" + n.Substring(6);
            return phone;
        }

        /// <summary>전화번호를 02-123-4567, 031-123-4567, 1588-1234 모양으로. 맞지 않으면 그대로.</summary>
        public static string AdjustTel(string tel)
        {
            string n = ChangeCellPhoneToNumber(tel);
            if (n.StartsWith("02") && (n.Length == 9 || n.Length == 10))
                return "02-" + n.Substring(2, n.Length - 6) + "-" + n.Substring(n.Length - 4);
            if (n.StartsWith("0") && (n.Length == 10 || n.Length == 11))
                return n.Substring(0, 3) + "-" + n.Substring(3, n.Length - 7) + "-" + n.Substring(n.Length - 4);
            if (n.Length == 8 && !n.StartsWith("0"))
                return n.Substring(0, 4) + "-" + n.Substring(4);
            return tel;
        }

        /// <summary>휴대폰 번호(010, 011, 016~019 로 시작하는 10~11 자리).</summary>
        public static bool isCellPhoneNum(string num)
        {
            string n = ChangeCellPhoneToNumber(num);
            return (n.Length == 10 || n.Length == 11) && n.StartsWith("01") && "016789".IndexOf(n[2]) >= 0;
        }

        /// <summary>대표번호(15xx, 16xx, 18xx 로 시작하는 8 자리).</summary>
        public static bool isDelegateNum(string num)
        {
            string n = ChangeCellPhoneToNumber(num);
            return n.Length == 8 && (n.StartsWith("15") || n.StartsWith("16") || n.StartsWith("18"));
        }

        /// <summary>문자 회신번호로 쓸 수 있는 번호: 숫자와 '-' 만, 0 으로 시작하는 9~11 자리이거나 대표번호.</summary>
        public static bool isValidSmsSendNum(string num)
        {
            if (num == null || num.Replace("-", "").Length == 0) return false;
            foreach (char c in num)
                if (!(c == '-' || (c >= '0' && c <= '9'))) return false;
            string n = ChangeCellPhoneToNumber(num);
            return (n.StartsWith("0") && n.Length >= 9 && n.Length <= 11) || isDelegateNum(n);
        }
        #endregion

        #region 주차
        /// <summary>그 해의 몇째 주인지: 주일(일요일)에 시작하는 주, 1월 1일 이후 첫 주일이 1주 (디비컨트롤이 TBLDATENEW 를 만드는 대로).</summary>
        public static int GetWeekOfYear(DateTime date)
        {
            DateTime jan1 = new DateTime(date.Year, 1, 1);
            DateTime firstSunday = jan1.AddDays((7 - (int)jan1.DayOfWeek) % 7);
            return (date.Date - firstSunday).Days / 7 + 1;
        }

        /// <summary>그 해의 주일 수 (출석 주차 W01 ~ 의 마지막 번호).</summary>
        public static int GetLastWeekofYear(int year)
        {
            return GetWeekOfYear(new DateTime(year, 12, 31));
        }
        #endregion

        #region DB 에서 숫자 하나
        /// <summary>쿼리 결과 첫 행 첫 열의 숫자. 행이 없거나 비면 0.</summary>
        public static double GetNumberFromDataBase(string sql)
        {
            return Convert.ToDouble(FirstValue(sql));
        }

        /// <summary>쿼리 결과 첫 행 첫 열의 정수(건수 등). 행이 없거나 비면 0.</summary>
        public static int GetNumberFromDataBaseType2(string sql)
        {
            return Convert.ToInt32(FirstValue(sql));
        }

        private static string FirstValue(string sql)
        {
            DataSet ds = DataAccess.GetDataSet(sql);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return "0";
            return GetZero(ds.Tables[0].Rows[0][0]);
        }
        #endregion
    }
}
