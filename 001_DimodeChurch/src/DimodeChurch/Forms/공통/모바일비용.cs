/*
 * Decides whether a church may keep using the mobile service by reading its install date and
 * monthly payment records from the "DimodeWChurch" data source. MobileUsePayCheck is the entry
 * point: it reads the install date, counts the months since then up to the server date, and for
 * older installs calls GetPayInfo for one or two past months. GetPayInfo reads a single month
 * column from the yearly payment row and creates that row when it is missing. The verdict is
 * returned through two flags plus a message; the form class itself only builds its designer
 * components.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.공통
{
    public partial class 모바일비용 : DimodeBaseSDI
    {
        /// <summary>
        /// Result of one month's lookup; MobileUsePayCheck maps each value to a different pair of
        /// flags and message.
        /// </summary>
        public enum PayStatus
        {
            Active
            , NoPaid
            , None
        }

        public 모바일비용()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; null becomes
        /// an empty literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Month M of the date selects column "aM" (March reads a3) in the row for that year and
        /// church id.
        /// </summary>
        public static PayStatus GetPayInfo(DateTime dateTime, string id)
        {
            try
            {
                //해당 년도
                string year = DimodeDate.GetYearShortDate(dateTime);
                //해당 월
                int month = Convert.ToInt32(DimodeDate.GetMonthShortDate(dateTime));

                string strQuery = "SELECT a" + month.ToString() + " FROM V5CHURCHPAYINFO WHERE aYear='" + year + "' AND cChurchID='" + EscapeSql(id) + "'";
                DataSet dataSet = DataAccess.GetDataSet(strQuery, "DimodeWChurch");
                // None comes only from a result with no tables; a missing row is handled below and
                // reported as NoPaid.
                if (dataSet.Tables.Count == 0)
                {
                    return PayStatus.None;
                }
                else
                {
                    // Any non-blank value in the month column counts as paid, regardless of its
                    // content.
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        string check = dataSet.Tables[0].Rows[0]["a" + month.ToString()].ToString();
                        if (check.Trim().Equals(""))
                        {
                            return PayStatus.NoPaid;
                        }
                        else
                        {
                            return PayStatus.Active;
                        }
                    }
                    else
                    {
                        // No payment row exists for this church and year, so one is created with
                        // the month columns unset.
                        string strInsertQuery = "INSERT INTO v5CHURCHPAYINFO (idx,c_idx,cChurchid,cName,ayear) ";
                        // Both idx and c_idx take the current maximum idx plus one, and the name
                        // is copied from the first matching V5CHURCHINFO row.
                        strInsertQuery += " select (select max(idx)+1 from V5ChurchpayInfo),(select max(idx)+1 from V5ChurchpayInfo),'" + EscapeSql(id) + "',(select top 1 cchurchname from V5CHURCHINFO where cchurchid = '" + EscapeSql(id) + "'),'" + year.ToString() + "' ";
                        int insertResult = DataAccess.Execute(strInsertQuery, CommandType.Text, "DimodeWChurch");

                        // A freshly created row has no payments, so the month is reported unpaid
                        // without querying again.
                        return PayStatus.NoPaid;
                    }
                }
            }
            finally
            {

            }
        }

        //gap=비용 미납시 차단 할 기간(개월) , isValid -> valid check , isUse -> use or not
        //checks in Mobile information and cost information
        public static void MobileUsePayCheck(string id, int gap, out bool isValid, out bool isUse, out StringBuilder msg) 
        {
            // Both flags start true so every early return below that does not change them means
            // the church passes.
            isValid = true;
            isUse = true;

            msg = new StringBuilder();
            int setupMonth = 0;
            string setDate = "";
            string comment = "";
            try
            {
                // An empty environment setting blocks use before any query is made.
                if (IxveNix.Win.Constants.StDf.C_ENV.Equals(""))
                {
                    isValid = false;
                    isUse = false;
                    msg.AppendLine("서버 확인 정보가 부족합니다.");
                    return;
                }

                // Only the first matching church row is used; no row, or a blank cSetDate, blocks
                // use.
                string ddd = "SELECT idx,cSetDate FROM V5CHURCHINFO where cchurchid = '" + EscapeSql(id) + "'";
                DataSet dataSet = DataAccess.GetDataSet(ddd, "DimodeWChurch");
                
                if (dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows.Count == 0)
                {
                    isValid = false;
                    isUse = false;
                    msg.AppendLine("설치 정보가 존재하지 않습니다.");
                    return;
                }

                setDate = dataSet.Tables[0].Rows[0]["cSetDate"].ToString() ;

                if (setDate.Trim().Equals(""))
                {
                    isValid = false;
                    isUse = false;
                    msg.AppendLine("설치 일자 정보가 부족합니다.");
                    return;
                }
                //서버의 현재 일자
                string serverDate = DimodeDate.GetServerYearMonthDay10();
                DateTime setupdate = DateTime.Parse(setDate);
                DateTime tempdate = DateTime.Parse(setDate);

                DateTime serverDateTime = DateTime.Parse(serverDate);
                setupMonth = 1;
                // Counts the months since install, starting at 1 and adding one for each whole
                // month that still falls before the server date. Installed on the 15th with the
                // server date on the 20th three months later, the 15th of each of those three
                // months passes, giving 4.
                while (tempdate.AddMonths(1).Ticks < serverDateTime.Ticks)
                {
                    setupMonth++;
                    tempdate = tempdate.AddMonths(1);
                }

                DateTime cDateTime = DateTime.Parse(serverDate);
                // The month checked is gap months before the server date; with gap 2 and a May
                // server date this is March.
                DateTime sDateTime = cDateTime.AddMonths(-gap);

                //gap 개월 전 년도
                string gapYear = DimodeDate.GetYearShortDate(sDateTime);
                //gap 개월 전 월
                int gapMonth = Convert.ToInt32(DimodeDate.GetMonthShortDate(sDateTime));


                //1. 설치한지 3달이 지났다면 gap 개월 전 납부 정보를 체크, 정보가 없거나 미납이면 사용중지, 활성화일 경우 통과.
                if (setupMonth >= 4)
                {
                    int nowDay = Convert.ToInt32(DimodeDate.GetDayShortDate(cDateTime));

#warning 20일은 이후의 날이 너무짧아 임의로 수정
                    nowDay = 20;
                    if (nowDay >= 20 && nowDay <= 31)
                    {
                        // Checks the month that lies gap months back first.
                        PayStatus status = GetPayInfo(sDateTime, id);
                        if (status == PayStatus.Active)
                        {
                            // When that month is paid, the following month (gap − 1 back, April in
                            // the example) decides the result.
                            DateTime befDateTime = cDateTime.AddMonths(-gap + 1);
                            PayStatus payStatus = GetPayInfo(befDateTime, id);

                            string gapYear1 = DimodeDate.GetYearShortDate(befDateTime);
                            int gapMonth1 = Convert.ToInt32(DimodeDate.GetMonthShortDate(befDateTime));

                            // Both months paid: the flags stay true and no message is added.
                            if (payStatus == PayStatus.Active)
                            {
                                return;
                            }
                            else if (payStatus == PayStatus.None)
                            {
                                isValid = false;
                                isUse = false;
                                msg.AppendLine(gapYear1 + "년 " + gapMonth1 + "월 정보가 없기 때문에 사용 중지됩니다. 문의 : (주)예시소프트 02-000-0000");
                                return;
                            }
                            else if (payStatus == PayStatus.NoPaid)
                            {
                                // The only outcome where isValid is false but isUse stays true:
                                // use is allowed while the unpaid notice is shown.
                                isValid = false;
                                isUse = true; //이번달에는 사용할 수 있지만 미납 상태임을 알림.
                                msg.AppendLine(gapYear1 + "년 " + gapMonth1 + "월 비용이 미납되었습니다. 이번달까지 비용을 납부하지 않으시면 부득이하게 서비스가 중단되오니 이점 양해부탁드립니다. ");
                                return;
                            }
                        }
                        else if (status == PayStatus.None)
                        {
                            // No data for the older month also blocks use outright.
                            isValid = false;
                            isUse = false;
                            msg.AppendLine(gapYear + "년 " + gapMonth + "월 정보가 없기 때문에 사용 중지됩니다. 문의 : (주)예시소프트 02-000-0000");
                            return;
                        }
                        else if (status == PayStatus.NoPaid)
                        {
                            // An unpaid older month blocks use, unlike an unpaid later month,
                            // which only warns.
                            isValid = false;
                            isUse = false;
                            msg.AppendLine(gapYear + "년 " + gapMonth + "월 비용을 납부하지 않으셔서 서비스가 중지됩니다. 문의 : (주)예시소프트 02-000-0000");
                            return;
                        }
                    }
                    else
                    {
                        // Same older-month check, but its Active result passes without looking at
                        // the following month.
                        PayStatus status = GetPayInfo(sDateTime, id);
                        if (status == PayStatus.Active)
                        {
                            return;
                        }
                        else if (status == PayStatus.None)
                        {
                            isValid = false;
                            isUse = false;
                            msg.AppendLine(gapYear + "년 " + gapMonth + "월 정보가 없기 때문에 사용 중지됩니다. 문의 : (주)예시소프트 02-000-0000");
                            return;
                        }
                        else if (status == PayStatus.NoPaid)
                        {
                            isValid = false;
                            isUse = false;
                            msg.AppendLine(gapYear + "년 " + gapMonth + "월 비용을 납부하지 않으셔서 서비스가 중지됩니다. 문의 : (주)예시소프트 02-000-0000");
                            return;
                        }
                    }
                }
                //2. 설치한지 3달이 지나지 않았다면 통과
                else
                {
                    // Installs with setupMonth below 4 pass without any payment check.
                    return;
                }

            }
            catch (Exception ex)
            {
                // Any failure, such as a date string DateTime.Parse rejects, blocks use and
                // replaces any message so far with the exception text.
                isValid = false;
                isUse = false;
                msg = new StringBuilder();
                msg.AppendLine(ex.Message);
            }
            finally
            {
            }
        }
    }
}
