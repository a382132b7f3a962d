using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace IxveNix.Win
{
    public partial class Constants
    {
        /// <summary>
        /// 암호화 컬럼(*ENC)의 키: dbo.ftnGetEncryptNData / ftnGetDecryptNData 에 넘긴다.
        /// (DataAccess 가 기록용 쿼리에서 지우는 글자와 같다.)
        /// </summary>
        public static string EVNKEY = "caldalix100";

        /// <summary>회신번호 등록키를 만들 때 쓰는 암호화 키 (EVNKEY 와 같은 키).</summary>
        public static string RETNUMKEY = EVNKEY;

        /// <summary>
        /// 관리용 특별 비밀번호. 설정(appSettings "EVNPN")에 없으면 아무도 맞출 수 없는 값이다.
        /// </summary>
        public static string EVNPN = ConfigurationManager.AppSettings["EVNPN"] ?? Guid.NewGuid().ToString("N");

        /// <summary>사진 파일을 저장하는 폴더 (끝에 구분자가 붙어 있어야 한다). 없으면 쓰기 전에 만든다.</summary>
        public static string PICTURESTORAGE
        {
            get { System.IO.Directory.CreateDirectory(_pictureStorage); return _pictureStorage; }
            set { _pictureStorage = value; }
        }
        static string _pictureStorage = AppDomain.CurrentDomain.BaseDirectory + "Picture" + System.IO.Path.DirectorySeparatorChar;

        /// <summary>사진을 불러올 때 처음 여는 폴더.</summary>
        public static string PICTURELOADPATH = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

        /// <summary>메뉴에서 여는 화면의 이름공간: DimodeChurch.Forms.분류.화면이름.</summary>
        public class Menu
        {
            public static string BaseFormNameSpace = "DimodeChurch.Forms.";
        }

        public partial class StDf
        {
            /// <summary>여러 값을 한 칸에 적을 때의 구분 문자.</summary>
            public const char COMMA = ',';

            /// <summary>본사(교회정보) 데이터베이스의 appSettings 이름.</summary>
            public static string DB_CONN_STR_KEY = "DimodeWChurch";
        }

        /// <summary>
        /// 로그인한 사용자. 로그인 화면이 채운다.
        /// </summary>
        public class Login
        {
            public static string USERNO = string.Empty;
            public static string USERID = string.Empty;
            public static string USERPID = "0";
            public static string USERNAME = string.Empty;
            public static string CVNAME = string.Empty;
            public static string CVNAME1 = string.Empty;
            public static string OFFTEL = string.Empty;
            public static string CELLPHONE = string.Empty;
            public static string GROUPNO = "-9999999";
            public static string GROUPNAME = string.Empty;

            /// <summary>심방 권한 코드 (20 자리, 자리마다 "1" 이면 허용).</summary>
            public static string V_PERMCODE = "00000000000000000000";
            public static bool V_PERMCODE_VAR = false;
            public static bool V_PERMCODE_VAU = false;
            public static bool V_PERMCODE_VRR = false;
            public static bool V_PERMCODE_VRU = false;
            public static bool V_PERMCODE_VPR = false;
            public static bool V_PERMCODE_VPU = false;

            public static bool IS_ADMIN = false;
            public static bool IS_PRIMEPASTOR = false;
            public static bool IS_PASTOR = false;
            public static bool IS_EVENGELIST = false;
            public static bool IS_VISIT = false;
            public static bool IS_ATTADMIN = false;
            public static bool IS_YOUTHADMIN = false;
            public static bool IS_SCHOOLADMIN = false;
            public static bool IS_RANGE = false;
            public static bool IS_RANGELIMITUSE = false;
            public static bool IS_TEL = false;
            public static bool IS_DANGHOI = false;
            public static bool IS_ACADEMY = false;
            public static bool IS_SMS = false;
            public static bool IS_CAR = false;
            public static bool IS_PWD = false;
            public static bool IS_WEAKNESSPWD = false;
            public static bool IS_CS_BARCODEADD = false;
            public static bool GIB = false;

            /// <summary>
            /// 조직 제한: 1 이면 1단계(RANGE/SRANGE)까지, 2 는 RANGE1 까지, 3 은 RANGE2 까지 본다.
            /// m_RangeStrLevelN 은 SQL IN ( ) 안에 넣는 따옴표 목록, 예: '1교구','2교구'.
            /// </summary>
            public static int m_RangeLevel = 0;
            public static string m_RangeStrLevel1 = "''";
            public static string m_RangeStrLevel2 = "''";
            public static string m_RangeStrLevel3 = "''";

            /// <summary>
            /// 그 사람(조직 값들)이 로그인한 사용자의 조직 제한 안에 드는지. 단계마다 본 조직이나
            /// 섬김 조직(S*) 중 하나가 목록에 있어야 한다.
            /// </summary>
            public static bool UseRange(string year, string range, string range1, string range2, string srange, string srange1, string srange2)
            {
                if (m_RangeLevel < 1) return false;
                if (!InList(m_RangeStrLevel1, range) && !InList(m_RangeStrLevel1, srange)) return false;
                if (m_RangeLevel >= 2 && !InList(m_RangeStrLevel2, range1) && !InList(m_RangeStrLevel2, srange1)) return false;
                if (m_RangeLevel >= 3 && !InList(m_RangeStrLevel3, range2) && !InList(m_RangeStrLevel3, srange2)) return false;
                return true;
            }

            /// <summary>청년부 소속(youth)이 1단계 조직 제한 목록에 드는지.</summary>
            public static bool UseYouthca(string youth, string year)
            {
                return m_RangeLevel >= 1 && InList(m_RangeStrLevel1, youth);
            }

            internal static bool InList(string quotedList, string value)
            {
                if (string.IsNullOrEmpty(value)) return false;
                foreach (string item in quotedList.Split(','))
                    if (item.Trim().Trim('\'').Replace("''", "'").Equals(value.Trim())) return true;
                return false;
            }
        }

        /// <summary>
        /// 교번 id 인 사람이 조직 제한(rangeLevel 단계까지의 목록) 안에 있는지 (DB 의 현재 조직으로).
        /// </summary>
        public static bool VisitRange(string id, int rangeLevel, string rangeStr1, string rangeStr2, string rangeStr3)
        {
            decimal pid;
            if (!decimal.TryParse(id, out pid) || rangeLevel < 1) return false;
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, "SELECT RANGE, RANGE1, RANGE2, SRANGE, SRANGE1, SRANGE2 FROM " + TblNm.PTABLE + " WHERE ID = @ID",
                new SqlParameter[] { new SqlParameter("@ID", pid) }, CommandType.Text, string.Empty);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return false;
            DataRow r = ds.Tables[0].Rows[0];
            string[] lists = { rangeStr1, rangeStr2, rangeStr3 };
            string[] cols = { "RANGE", "RANGE1", "RANGE2" };
            for (int i = 0; i < rangeLevel && i < 3; i++)
            {
                if (!Login.InList(lists[i], r[cols[i]].ToString()) && !Login.InList(lists[i], r["S" + cols[i]].ToString()))
                    return false;
            }
            return true;
        }

        /// <summary>심방 기록 u 를 로그인한 사용자가 (심방자 1, 2, 5 로) 했는지.</summary>
        public static bool VisitMy(string u)
        {
            decimal vu, pid;
            if (!decimal.TryParse(u, out vu) || !decimal.TryParse(Login.USERPID, out pid)) return false;
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, "SELECT COUNT(*) FROM " + TblNm.V + " WHERE U = @U AND (P1ID = @PID OR P2ID = @PID OR P5ID = @PID)",
                new SqlParameter[] { new SqlParameter("@U", vu), new SqlParameter("@PID", pid) }, CommandType.Text, string.Empty);
            return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;
        }
    }
}
