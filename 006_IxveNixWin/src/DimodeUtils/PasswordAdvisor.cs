using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// 비밀번호 길이 및 구성에 따른 안전성 판정 및 종합 점수 평가 유틸리티
    /// </summary>
    public class PasswordAdvisor
    {
        /// <summary>
        /// 비밀번호 강도 검사 실행
        /// </summary>
        /// <param name="password">검사할 비밀번호 문자열</param>
        /// <returns> 조건이 <br/>
        /// 4 boolean 충족 되었을 경우 4 ('VerySafe'),<br/>
        /// 3 boolean 충족 되었을 경우 3 ('Safe'),<br/>
        /// 2 boolean 충족 되었을 경우 2 ('Middle'),<br/>
        /// 1 boolean 충족 되었을 경우 1 ('Danger')이 반환</returns>
        public static int CheckStrength(string password)
        {
            // Never returned as 1 by itself: every path below either returns 0 early or overwrites
            // it with the count, so the range is 0 to 4.
            int score = 1;

            try
            {
                int result = 0;
            
                if (password.Length < 1)
                {
                    result = 0;
                    return result;
                }

                // Passwords of 1 to 3 characters score 0, the same as an empty one; a null
                // password throws here.
                if (password.Length < 4)
                {
                    result = 0;
                    return result;
                }

                if (Regex.IsMatch(password, @"\d+")) //숫자
                    result++;

                // Letters of either case count once, so "abc" and "aBc" both add 1.
                if (Regex.IsMatch(password, "[a-z]") || Regex.IsMatch(password, "[A-Z]"))//영문
                    result++;

                if (Regex.IsMatch(password, @"[!@#\$%\^&\*\?_~\-\(\);\.\+:]+")) //특수문자
                    result++;
                else
                {
                    // Checked only when the regex finds none; "[", "]" and "," add a point here,
                    // but the entry ",\'," matches only that three-character run.
                    List <string> specialChars = new List<string>(new string[] { "<", ">", "[", "]", ",\',", "." });
                    foreach (string sc in specialChars)
                    {
                        if (password.Contains(sc))
                        {
                            result++;
                            break;
                        }

                    }
                }

                // Length adds a point independently, so "abcd1234" scores 3 (digit, letter,
                // length) with no special character.
                if (password.Length >= 8) //8자리 이상
                    result++;

                score = result;
            }
            finally { }
            return score;
        }
        /// <summary>
        /// Looser set with no special-character rule and a 6-character length rule, so the result
        /// is 0 to 3.
        /// </summary>
        public static int CheckDravavikanStrength(string password)
        {
            int score = 1;

            try
            {
                int result = 0;

                if (password.Length < 1)
                {
                    result = 0;
                    return result;
                }

                if (password.Length < 4)
                {
                    result = 0;
                    return result;
                }

                if (Regex.IsMatch(password, @"\d+")) //숫자
                    result++;

                if (Regex.IsMatch(password, "[a-z]") || Regex.IsMatch(password, "[A-Z]"))//영문
                    result++;

    


                // For example "abc123" scores 3 (digit, letter, length).
                if (password.Length >= 6) //6자리 이상
                    result++;

                score = result;
            }
            finally { }
            return score;
        }

    }
}
