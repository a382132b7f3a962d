using System;
using System.Text;

namespace IxveNix.Common
{
    public class Util
    {
        /// <summary>
        /// 문자열을 구분 문자열로 나눈다. 예: Split("MS^Server=..", "^") → { "MS", "Server=.." }.
        /// </summary>
        public static string[] Split(string source, string separator)
        {
            return source.Split(new string[] { separator }, StringSplitOptions.None);
        }

        /// <summary>
        /// 오류 상세 내용: 예외 형식, 메시지, 호출 위치를 안쪽 예외까지 차례로 적는다.
        /// </summary>
        public static string GetErrorMessage(System.Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            for (System.Exception e = ex; e != null; e = e.InnerException)
            {
                sb.AppendLine(e.GetType().FullName + ": " + e.Message);
                if (e.StackTrace != null) sb.AppendLine(e.StackTrace);
            }
            return sb.ToString();
        }
    }
}
