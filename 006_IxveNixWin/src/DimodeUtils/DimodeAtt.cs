/*
 * Converts between calendar dates and week codes using an in-memory cache of (year, date, week
 * code) rows read from a date table for the five years around Year. The constructor, SetYear and
 * SetSession all reach LoadData. Before reloading the cache, LoadData may first add attendance
 * rows for IDs in P that lack them for those five years. SetSession normalises a yyyyMMdd or
 * yyyy-MM-dd day and moves the window to the YEAR the date table assigns to that day. Every lookup
 * searches only the cached list, matching dates as yyyy-MM-dd strings and week codes as two-digit
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    ///  atttable의 삽입 수정 삭제를 도와주는 클래스 입니다.
    /// </summary>
    public class DimodeAtt
    {
        /// <summary>
        /// One cached date-table row; Year and Date hold the YEAR and DATE1 column text unchanged.
        /// </summary>
        private class DOATTSearch
        {
            public String Year;

            public String Date;

            private String _Etc;

            /// <summary>
            /// The setter strips every "W" and the getter adds one back, so "W05" or "05" both
            /// store "05" and read back as "W05".
            /// </summary>
            public String WEtc
            {
                get { return "W" + _Etc; }
                set { _Etc = value.Replace("W",string.Empty); }
            }

            /// <summary>
            /// Exposes the stored digits without the "W" prefix, e.g. "05".
            /// </summary>
            public String ETC
            {
                get { return this._Etc; }
                set { _Etc = value; }
            }
        }

        private static DimodeAtt _instance;

        /// <summary>
        /// Lazily creates a default instance on first read, which runs LoadData and so queries the
        /// database.
        /// </summary>
        public static DimodeAtt Instance
        {
            get
            {
                if(_instance == null)
                    _instance = new DimodeAtt();

                return _instance;
            }
            set
            {
                if (_instance == null)
                    _instance = new DimodeAtt();

                _instance = value;
            }
        }
        /// <summary>
        /// Defaults to the new date table, the current year and today's short date string.
        /// </summary>
        public DimodeAtt():this(Constants.TblNm.TBLDATENEW,DateTime.Now.Year,DateTime.Now.ToShortDateString())
        {
            
        }
        /// <summary>
        /// Cache searched by every lookup, replaced wholesale on each LoadData.
        /// </summary>
        private List<DOATTSearch> WeekAndDate = new List<DOATTSearch>();

        /// <summary>
        /// 날짜 가져오는 년
        /// </summary>
        private int Year = DateTime.Now.Year;

        private String AttTableName = Constants.TblNm.ATT;

        /// <summary>
        /// 날짜를 가져오는 table
        /// </summary>
        private string TblDateTableName = Constants.TblNm.TBLDATENEW;

        /// <summary>
        /// When false, LoadData skips the count check and MakeAtt and only reads the date table.
        /// </summary>
        private bool UseMakeATT = true;

        private String SelectedDay = string.Empty;


        /// <summary>
        /// Field initialisers have already run, so AttTableName and UseMakeATT hold their defaults
        /// when LoadData is called here; the first instance constructed becomes the shared
        /// Instance.
        /// </summary>
        public DimodeAtt(String tblDateTableName, int Year,String SelectedDay)
        {
            if(_instance == null)
                _instance = this;
            this.TblDateTableName = tblDateTableName;
            this.Year = Year;
            this.SelectedDay = SelectedDay;

            LoadData();
        }

        /// <summary>
        /// 날짜테이블에서 날짜 로드하는 쿼리
        /// </summary>
        private void LoadData()
        {
            DataTable dt = new DataTable();
            try
            {
                // MakeAtt runs only when the P and attendance counts for Year differ and the
                // attendance table is not "STCA".
                if (this.UseMakeATT)
                {
                    if (!IsAttCountEqualPTable())
                        if(this.AttTableName !="STCA")
                        MakeAtt(this.AttTableName,this.Year);
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT [YEAR],[DATE1],[WETC] FROM " + TblDateTableName);
                // Years are quoted as strings; for Year 2024 the list is
                // '2022','2023','2024','2025','2026'.
                sb.AppendLine(" WHERE [YEAR] IN ('" + (this.Year - 2).ToString() + "',");
                sb.AppendLine("'" + (this.Year - 1).ToString() + "',");
                sb.AppendLine("'" + this.Year.ToString() +"',");
                sb.AppendLine("'" + (this.Year + 1).ToString() + "',");
                sb.AppendLine("'" + (this.Year + 2).ToString() + "')");

                dt = DataAccess.GetDataSet(sb.ToString()).Tables[0];

                WeekAndDate = new List<DOATTSearch>();

                foreach (DataRow dr in dt.Rows)
                {
                    String Year = dr["YEAR"].ToString();
                    String Date = dr["DATE1"].ToString();
                    String ETC = dr["WETC"].ToString();
                    // The WEtc setter strips "W" again, so the stored code is digits only.
                    ETC = ETC.Replace("W", string.Empty);
                    
                    WeekAndDate.Add(new DOATTSearch
                    {
                        Year = Year,
                        Date = Date,
                        WEtc = ETC
                    });
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dt.Dispose();
            }
        }

        /// <summary>
        /// 년도를 설정합니다
        /// </summary>
        /// <param name="Year"></param>
        private void SetYear(int Year)
        {
            // Reloads only on an actual change, so repeated calls with the same year cost no
            // query.
            if (this.Year != Year)
            {
                this.Year = Year;

                LoadData();
            }
        }

        #region 세션적용
        /// <summary>
        /// 윗단에서 날짜를 세션을 적용합니다
        /// </summary>
        /// <param name="yyyyMMdd">8자리</param>
        public void SetSession(string yyyyMMdd,string AttTableName,bool IsMakeAttFuncRun)
        {
            // Both values are set before any reload below, so a LoadData triggered here checks and
            // fills the new table.
            this.UseMakeATT = IsMakeAttFuncRun;
            this.AttTableName = AttTableName;
            String tmpYYYYDD = yyyyMMdd;
            if (yyyyMMdd.Length == 8)
            {
                // "20240315" becomes "2024-03-15"; a 10-character value is kept as given without
                // further checks.
                tmpYYYYDD = yyyyMMdd.Substring(0, 4) + "-" + yyyyMMdd.Substring(4, 2) + "-" + yyyyMMdd.Substring(6, 2);
            }
            else if (yyyyMMdd.Length == 10)
            {

            }
            else
            {
                throw new Exception("SetSession - 형식이 잘못되었습니다");
            }
            SelectedDay = tmpYYYYDD;
            //날짜 바뀌었거나 처음에는 지금 테이블에 날짜가 없다. 다시 로딩
            if (WeekAndDate.Count == 0 || Year == 1000)
            {
                // The year is taken from the first four characters of the selected day.
                Year = Convert.ToInt32(SelectedDay.Substring(0, 4));
                LoadData();
            }

            // The YEAR column for the day is used rather than its calendar year, and SetYear
            // reloads only when the two differ from the current Year.
            int ViewYear = Convert.ToInt32(this.GetDateBySesstionYear(SelectedDay));
            this.SetYear(ViewYear);
        }
        public void SetSession(string yyyyMMdd, string AttTableName)
        {
            this.SetSession(yyyyMMdd, AttTableName, true);
        }

        #endregion


        #region 요청받은 주를 날짜로 or 날짜를 요청받은 주로
        /// <summary>
        /// 날짜를 받아서 주를 반환
        /// </summary>
        /// <param name="Date"></param>
        /// <returns></returns>
        public string GetDateByWEtc(String Date)
        {
            try
            {
                // Accepts "2024-03-15" or "20240315"; anything else that is not eight digits once
                // dashes are removed fails.
                string ByDate = Date.Replace("-", string.Empty);

                if (ByDate.Length != 8) throw new Exception("받은 날짜가 정확하지 않습니다");

                ByDate = ByDate.Substring(0, 4) + "-" + ByDate.Substring(4, 2) + "-" + ByDate.Substring(6, 2);


                // A missing date leaves find null, and the resulting exception is caught below, so
                // every failure here surfaces as the same message.
                DOATTSearch find = this.WeekAndDate.Find(x => x.Date == ByDate);

                // Returns the prefixed code, e.g. "W12".
                return find.WEtc;
            }
            catch
            {
                throw new Exception("GetDateByWEtc - 값을 찾지 못했습니다");
            }
        }

        /// <summary>
        /// 날짜를 받아서 주와 월을 반환
        /// </summary>
        /// <param name="Date"></param>
        /// <returns></returns>
        public string GetDateByEtc(String Date)
        {
            try
            {
                string ByDate = Date.Replace("-", string.Empty);

                if (ByDate.Length != 8) throw new Exception("받은 날짜가 정확하지 않습니다");

                ByDate = ByDate.Substring(0, 4) + "-" + ByDate.Substring(4, 2) + "-" + ByDate.Substring(6, 2);


                DOATTSearch find = this.WeekAndDate.Find(x => x.Date == ByDate);

                // Returns the digits without the "W" prefix, e.g. "12".
                return find.ETC;
            }
            catch
            {
                throw new Exception("GetDateByWEtc - 값을 찾지 못했습니다");
            }
        }

        /// <summary>
        /// 주를 주면 해당 날짜가 온다
        /// </summary>
        /// <param name="WEtc">주</param>
        /// <returns></returns>
        public string GetWEtcByDate(String WEtc)
        {
            try
            {
                // "W5", "5" and "05" all become "05" after the padding below; three or more digits
                // are rejected.
                string ByWEtc = WEtc.Replace("W", string.Empty);

                if (ByWEtc.Length == 1)
                {
                    ByWEtc = "0" + ByWEtc;
                }

                if (ByWEtc.Length == 2)
                {

                }
                else
                {
                    throw new Exception("받은 주의 값이 정확하지 않습니다");
                }

                // The cache spans five years, so the same week code can match several rows; Find
                // returns the first in the order the query returned them.
                DOATTSearch find = this.WeekAndDate.Find(x => x.WEtc == "W" + ByWEtc);

                return find.Date;
            }
            catch
            {
                throw new Exception("GetWEtcByDate - 값을 찾지 못했습니다");
            }
        }

        /// <summary>
        /// 월 주를 주면 해당 날짜가 온다
        /// </summary>
        /// <param name="WEtc">주</param>
        /// <returns></returns>
        public string GetEtcByDate(String WEtc)
        {
            try
            {
                string ByWEtc = WEtc.Replace("W", string.Empty);

                if (ByWEtc.Length == 1)
                {
                    ByWEtc = "0" + ByWEtc;
                }

                if (ByWEtc.Length == 2)
                {

                }
                else
                {
                    throw new Exception("받은 주의 값이 정확하지 않습니다");
                }

                // Compares against the unprefixed digits, since ETC holds no "W".
                DOATTSearch find = this.WeekAndDate.Find(x => x.ETC == ByWEtc);

                return find.Date;
            }
            catch
            {
                throw new Exception("GetEtcByDate - 값을 찾지 못했습니다");
            }
        }

        #endregion

        #region 요청받은 날짜를 날짜의 년도로
        /// <summary>
        ///  요청받은 날짜를 날짜의 년도로
        /// </summary>
        /// <param name="Date"></param>
        /// <returns></returns>
        public string GetDateBySesstionYear(String Date)
        {

            try
            {
                string ByDate = Date.Replace("-", string.Empty);

                if (ByDate.Length != 8) throw new Exception("받은 날짜가 정확하지 않습니다");

                ByDate = ByDate.Substring(0, 4) + "-" + ByDate.Substring(4, 2) + "-" + ByDate.Substring(6, 2);

                DOATTSearch find = this.WeekAndDate.Find(x => x.Date == ByDate);

                // On a miss the window is moved to the date's own calendar year and reloaded
                // before one more search; if that also misses, the null result is caught and
                // rethrown with the generic message.
                if (find == null)
                {
                    SelectedDay = Date;
                    Year = Convert.ToInt32(Date.Substring(0, 4));
                    LoadData();
                    find = this.WeekAndDate.Find(x => x.Date == ByDate);
                }

                return find.Year;
            }
            catch
            {
                throw new Exception("GetDateBySesstionYear - 값을 찾지 못했습니다");
            }
        }

        #endregion

        #region 요청받은 년도의 마지막 날짜를 가져온다
        /// <summary>
        /// 요청받은 년도의 마지막 날짜를 가져온다
        /// 마지막 일요일 기준
        /// </summary>
        /// <param name="year"></param>
        /// <returns></returns>
        public string GetYearBySessionLastSortDatetime(String year)
        {
            // Starts from the earliest DateTime, so a year with no cached rows returns
            // "0001-01-01".
            String SunDay = "0001-01-01";
            List<DOATTSearch> findYears = this.WeekAndDate.FindAll(x => x.Year == year);
            foreach (DOATTSearch item in findYears)
            {
                DateTime dt1 = Convert.ToDateTime(SunDay);
                DateTime dt2 = Convert.ToDateTime(item.Date);//나중에 나오는 일요일

                // Keeps the latest date seen, giving the maximum DATE1 among rows with this YEAR.
                if (dt1 < dt2) SunDay = item.Date;
            }
            return SunDay;
        }

        /// <summary>
        /// 요청받은 날짜의 마지막 날짜를 가져온다
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public string GetDateBySessionLastSortDateTime(String Date)
        {
            // Unlike its neighbours this method has no catch, so errors reach the caller
            // unwrapped.
            string ByDate = Date.Replace("-", string.Empty);

            if (ByDate.Length != 8) throw new Exception("받은 날짜가 정확하지 않습니다");

            ByDate = ByDate.Substring(0, 4) + "-" + ByDate.Substring(4, 2) + "-" + ByDate.Substring(6, 2);

            DOATTSearch find = this.WeekAndDate.Find(x => x.Date == ByDate);

            if (find == null)
            {
                //링크 드 범위를 벗어나면 널에러가 난다 처리해준다
                DateTime dt1 = Convert.ToDateTime(ByDate);

                // Steps back to the preceding Sunday because DayOfWeek counts Sunday as 0, e.g.
                // Friday 2024-03-15 (5) becomes 2024-03-10; a Sunday maps to itself.
                DateTime dtLastSunday = dt1.AddDays(0 - (Int32)dt1.DayOfWeek);

                find = this.WeekAndDate.Find(x => x.Date == dtLastSunday.ToString("yyyy-MM-dd"));
            }

            // If the Sunday is also missing, find is null and reading Year throws.
            return GetYearBySessionLastSortDatetime(find.Year);
        }
        #endregion

        /// <summary>
        /// ATT TABLE COUNT 가 P테이블과 COUNT 와 일치하는 지 비교한다
        /// </summary>
        /// <returns>ATT개수 == P개수 true</returns>
        private bool IsAttCountEqualPTable()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT COUNT(*) as cnt FROM " + Constants.TblNm.P);
                // The two statements run as one batch, producing two result tables; Year is
                // appended unquoted.
                sb.AppendLine("SELECT COUNT(*) as cnt FROM " + this.AttTableName + " WHERE YEAR = " + this.Year);

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                DataTable dtCntOnP = ds.Tables[0];
                DataTable dtCntOnAtt = ds.Tables[1];

                // An empty result counts as equal, so MakeAtt is skipped.
                if (dtCntOnP.Rows.Count == 0)
                {
                    return true;
                }

                if (dtCntOnAtt.Rows.Count == 0)
                {
                    return true;
                }

                DataRow drOnP = dtCntOnP.Rows[0];
                DataRow drOnAtt = dtCntOnAtt.Rows[0];

                // Counts are compared as text, which is enough because both are integer counts.
                return drOnP[0].ToString() == drOnAtt[0].ToString();
            }
            catch (Exception excOriginal)
            {
                Exception exc = new Exception("IsAttCountEqualPTable" + Environment.NewLine + excOriginal.Message, excOriginal);
                throw exc;
            }
        }

        /// <summary>
        /// 지금 P테이블과 일치하지 않으면 부록ATT개수를 P와 맞춘다
        /// </summary>
        /// <param name="year">년도</param> 
        /// <param name="TableName">출력될 테이블</param>
        private void MakeAtt(String TableName,int Year)
        {
            try
            {
                StringBuilder sb1 = new StringBuilder();
                // {0} is the year and {1} the attendance table; the left join keeps IDs from P
                // where the joined U is null, i.e. no row for that year or one whose U is null.
                sb1.AppendLine("INSERT INTO {1}");
                sb1.AppendLine("(ID,[YEAR],UPDATEDATE)");
                sb1.AppendLine("SELECT ID, YEAR, UPDATEDATE");
                sb1.AppendLine(" FROM (");
                sb1.AppendLine("    SELECT A.ID,{0} AS 'YEAR', GETDATE() AS 'UPDATEDATE',u");
                sb1.AppendLine("    FROM (");
                sb1.AppendLine("	        SELECT ID FROM P");
                sb1.AppendLine("	        ) A");
                sb1.AppendLine(" LEFT JOIN (SELECT U,YEAR,ID FROM {1} WHERE YEAR = {0}) ");
                sb1.AppendLine("	 B ON	A.ID = B.ID");
                sb1.AppendLine("	 ) A");
                sb1.AppendLine("	 WHERE A.U IS NULL");

                // Fills the same five-year window LoadData reads, although the count check only
                // looked at Year.
                for (int i = Year - 2; i <= Year + 2; i++)
                {
                    String query = String.Format(sb1.ToString(), i.ToString(),TableName);

                    int rowAffected = DataAccess.Execute(query, "DimodeAtt", "출결", "-1", "없음");
                }
            }
            catch (Exception excOriginal)
            {
                // The method name is prefixed to the message and the original exception kept as
                // the inner one.
                Exception exc = new Exception("MakeAtt" + Environment.NewLine + excOriginal.Message, excOriginal);
                throw exc;
            }
            finally
            {
            }
        }
    }
}
