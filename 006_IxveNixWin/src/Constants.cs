/*
 * Holds process-wide settings for a Windows client. Configuration-file values are read when the
 * type is first initialised, and nested holders are filled from database definition tables. Each
 * StDf Fill method queries one definition table, or has the database decrypt one column with a
 * caller-supplied key, and copies the first row into public static fields; when no row comes back,
 * earlier values stay in place. Church and SmartYoramDef load church details and list settings in
 * the same way, TblNm supplies the table names those queries use, and SqlLiteral escapes values
 * placed inside SQL text. Call order matters: FillDefname sets the option FillStephenDefine reads,
 * and FillAttDefname and GetAllSrvnameRdnameDef read names that FillStephenDefine fills.
 */
using System;
using System.Data;
using System.Configuration;
using System.Text;
using System.Security.Cryptography;
using System.Xml.Schema;
using System.Xml.Serialization;

using IxveNix.DataAccess;
using IxveNix.Common;

namespace IxveNix.Win
{
    public partial class Constants
    {
        /// <summary>
        /// Relative storage path for list reports. It is a mutable static, so a reassignment is
        /// seen by every later reader in the process.
        /// </summary>
        public static string LISTREPORTSTORAGE = @"/Report/교적/";
        public static bool USEFASTREPORT = true;
        /// <summary>
        /// These readonly fields are fixed once the class is initialised. Unlike const values, they
        /// are read at run time rather than copied into callers at compile time.
        /// </summary>
        public static readonly int MINUTE_TIMEOUT = 0;
        public static readonly int SECOND_TIMEOUT = 11;
        public static readonly int SUBSYSTEMNO = 1;
        public static bool Win8Point1 = false;
        public static bool Win8Point1MouseLeaveEvent = true;

        /// <summary>
        /// Each AppSettings read in this block runs during Constants type initialisation.
        /// AppSettings returns null for a missing key, so a missing key makes Trim throw, and the
        /// first use of any Constants member then fails with a TypeInitializationException. This
        /// value is lower-cased, so it must be compared against lowercase text.
        /// </summary>
        internal static string ERROR_TRACE_MODE = ConfigurationManager.AppSettings["ErrorTraceMode"].Trim().ToLower();
        /// <summary>
        /// These values are trimmed but keep their case, so comparisons against them stay
        /// case-sensitive.
        /// </summary>
        internal static string ERROR_MESSAGE_TYPE = ConfigurationManager.AppSettings["ErrorMessageType"].Trim();
        internal static string EVENT_LOG_SOURCE = ConfigurationManager.AppSettings["EventLogSource"].Trim();
        internal static string ERROR_MESSAGE_XML_PATH = ConfigurationManager.AppSettings["ErrorMessageXMLPath"].Trim();
        internal static string QUERY_LOG_PATH = ConfigurationManager.AppSettings["QueryLogPath"].Trim();
        /// <summary>
        /// Lower-cased like ERROR_TRACE_MODE, so expected modes must be written in lowercase.
        /// </summary>
        internal static string QUERY_LOG_MODE = ConfigurationManager.AppSettings["QueryLogMode"].Trim().ToLower();
        internal static string PERFORMANCE_LOG_PATH = ConfigurationManager.AppSettings["PerformanceLogPath"].Trim();
        /// <summary>
        /// This value is read without Trim. Unlike its neighbours it does not throw when the key is
        /// missing: it is simply null, and any spaces around the value are kept.
        /// </summary>
        internal static string PERFORMANCE_LOG_TICK = ConfigurationManager.AppSettings["PerformanceLogTick"];

        //SQL 문자열 리터럴용 이스케이프
        private static string SqlLiteral(string value)
        {
            // Doubles every single quote so a value can sit inside '...' in SQL text. For example,
            // a'b becomes a''b, and null becomes an empty string instead of throwing. The method
            // is private to Constants, but the nested StDf and Church classes call it, because
            // nested types may use their enclosing type's private members.
            return (value == null) ? string.Empty : value.Replace("'", "''");
        }

        //최근열람성도용어
        public partial class StDf
        {
            /// <summary>
            /// Backing fields for the level-name and department-name properties below. An empty
            /// field means "unset", and the matching getter then returns its built-in Korean
            /// default label instead.
            /// </summary>
            private static string _TRANGENAME = string.Empty;
            private static string _TRANGE1NAME = string.Empty;
            private static string _TRANGE2NAME = string.Empty;
            private static string _TRANGE3NAME = string.Empty;

            private static string _TRANGEBOSS = string.Empty;
            private static string _TRANGEBOSS1 = string.Empty;
            private static string _TRANGEBOSS2 = string.Empty;
            private static string _TRANGEBOSS3 = string.Empty;
            private static string _TRANGEBOSS4 = string.Empty;

            private static string _TRANGE1BOSS = string.Empty;
            private static string _TRANGE1BOSS1 = string.Empty;
            private static string _TRANGE1BOSS2 = string.Empty;
            private static string _TRANGE1BOSS3 = string.Empty;
            private static string _TRANGE1BOSS4 = string.Empty;

            private static string _TRANGE2BOSSNAME = string.Empty;
            private static string _TRANGE2BOSSNAME1 = string.Empty;
            private static string _TRANGE2BOSSNAME2 = string.Empty;
            private static string _TRANGE2BOSSNAME3 = string.Empty;
            private static string _TRANGE2BOSSNAME4 = string.Empty;

            private static string _TRANGE3BOSSNAME = string.Empty;
            private static string _TRANGE3BOSSNAME1 = string.Empty;
            private static string _TRANGE3BOSSNAME2 = string.Empty;
            private static string _TRANGE3BOSSNAME3 = string.Empty;
            private static string _TRANGE3BOSSNAME4 = string.Empty;

            /// <summary>
            /// Backing fields for TRNAME and TR1NAME, which follow the same empty-means-default
            /// rule as the level names.
            /// </summary>
            private static string _TRNAME = string.Empty;
            private static string _TR1NAME = string.Empty;

            /// <summary>
            /// Each property of this kind treats an empty backing field as unset. Assigning "",
            /// including a DBNull column turned into "" by ToString in FillStephenDefine, makes the
            /// getter return the default label again, so an empty string never comes back. A null
            /// assignment is not caught by the check and is returned as null.
            /// </summary>
            public static string TRANGENAME
            {
                get { return (_TRANGENAME == string.Empty) ? "1단계조직" : _TRANGENAME; }
                set { _TRANGENAME = value; }
            }
            public static string TRANGE1NAME
            {
                get { return (_TRANGE1NAME == string.Empty) ? "2단계조직" : _TRANGE1NAME; }
                set { _TRANGE1NAME = value; }
            }
            public static string TRANGE2NAME
            {
                get { return (_TRANGE2NAME == string.Empty) ? "3단계조직" : _TRANGE2NAME; }
                set { _TRANGE2NAME = value; }
            }
            public static string TRANGE3NAME
            {
                get { return (_TRANGE3NAME == string.Empty) ? "4단계조직" : _TRANGE3NAME; }
                set { _TRANGE3NAME = value; }
            }

            /// <summary>
            /// Level 1 has five department-name slots (TRANGEBOSS to TRANGEBOSS4); levels 2, 3 and
            /// 4 repeat the pattern with the TRANGE1BOSS, TRANGE2BOSSNAME and TRANGE3BOSSNAME
            /// families. Each slot has its own default label, and all twenty are later joined by
            /// GetAllSrvnameRdnameDef.
            /// </summary>
            public static string TRANGEBOSS
            {
                get { return (_TRANGEBOSS == string.Empty) ? "1단계부서명칭1" : _TRANGEBOSS; }
                set { _TRANGEBOSS = value; }
            }
            public static string TRANGEBOSS1
            {
                get { return (_TRANGEBOSS1 == string.Empty) ? "1단계부서명칭2" : _TRANGEBOSS1; }
                set { _TRANGEBOSS1 = value; }
            }
            public static string TRANGEBOSS2
            {
                get { return (_TRANGEBOSS2 == string.Empty) ? "1단계부서명칭3" : _TRANGEBOSS2; }
                set { _TRANGEBOSS2 = value; }
            }
            public static string TRANGEBOSS3
            {
                get { return (_TRANGEBOSS3 == string.Empty) ? "1단계부서명칭4" : _TRANGEBOSS3; }
                set { _TRANGEBOSS3 = value; }
            }
            public static string TRANGEBOSS4
            {
                get { return (_TRANGEBOSS4 == string.Empty) ? "1단계부서명칭5" : _TRANGEBOSS4; }
                set { _TRANGEBOSS4 = value; }
            }

            public static string TRANGE1BOSS
            {
                get { return (_TRANGE1BOSS == string.Empty) ? "2단계부서명칭1" : _TRANGE1BOSS; }
                set { _TRANGE1BOSS = value; }
            }
            public static string TRANGE1BOSS1
            {
                get { return (_TRANGE1BOSS1 == string.Empty) ? "2단계부서명칭2" : _TRANGE1BOSS1; }
                set { _TRANGE1BOSS1 = value; }
            }
            public static string TRANGE1BOSS2
            {
                get { return (_TRANGE1BOSS2 == string.Empty) ? "2단계부서명칭3" : _TRANGE1BOSS2; }
                set { _TRANGE1BOSS2 = value; }
            }
            public static string TRANGE1BOSS3
            {
                get { return (_TRANGE1BOSS3 == string.Empty) ? "2단계부서명칭4" : _TRANGE1BOSS3; }
                set { _TRANGE1BOSS3 = value; }
            }
            public static string TRANGE1BOSS4
            {
                get { return (_TRANGE1BOSS4 == string.Empty) ? "2단계부서명칭5" : _TRANGE1BOSS4; }
                set { _TRANGE1BOSS4 = value; }
            }

            public static string TRANGE2BOSSNAME
            {
                get { return (_TRANGE2BOSSNAME == string.Empty) ? "3단계부서명칭1" : _TRANGE2BOSSNAME; }
                set { _TRANGE2BOSSNAME = value; }
            }
            public static string TRANGE2BOSSNAME1
            {
                get { return (_TRANGE2BOSSNAME1 == string.Empty) ? "3단계부서명칭2" : _TRANGE2BOSSNAME1; }
                set { _TRANGE2BOSSNAME1 = value; }
            }
            public static string TRANGE2BOSSNAME2
            {
                get { return (_TRANGE2BOSSNAME2 == string.Empty) ? "3단계부서명칭3" : _TRANGE2BOSSNAME2; }
                set { _TRANGE2BOSSNAME2 = value; }
            }
            public static string TRANGE2BOSSNAME3
            {
                get { return (_TRANGE2BOSSNAME3 == string.Empty) ? "3단계부서명칭4" : _TRANGE2BOSSNAME3; }
                set { _TRANGE2BOSSNAME3 = value; }
            }
            public static string TRANGE2BOSSNAME4
            {
                get { return (_TRANGE2BOSSNAME4 == string.Empty) ? "3단계부서명칭5" : _TRANGE2BOSSNAME4; }
                set { _TRANGE2BOSSNAME4 = value; }
            }

            public static string TRANGE3BOSSNAME
            {
                get { return (_TRANGE3BOSSNAME == string.Empty) ? "4단계부서명칭1" : _TRANGE3BOSSNAME; }
                set { _TRANGE3BOSSNAME = value; }
            }
            public static string TRANGE3BOSSNAME1
            {
                get { return (_TRANGE3BOSSNAME1 == string.Empty) ? "4단계부서명칭2" : _TRANGE3BOSSNAME1; }
                set { _TRANGE3BOSSNAME1 = value; }
            }
            public static string TRANGE3BOSSNAME2
            {
                get { return (_TRANGE3BOSSNAME2 == string.Empty) ? "4단계부서명칭3" : _TRANGE3BOSSNAME2; }
                set { _TRANGE3BOSSNAME2 = value; }
            }
            public static string TRANGE3BOSSNAME3
            {
                get { return (_TRANGE3BOSSNAME3 == string.Empty) ? "4단계부서명칭4" : _TRANGE3BOSSNAME3; }
                set { _TRANGE3BOSSNAME3 = value; }
            }
            public static string TRANGE3BOSSNAME4
            {
                get { return (_TRANGE3BOSSNAME4 == string.Empty) ? "4단계부서명칭5" : _TRANGE3BOSSNAME4; }
                set { _TRANGE3BOSSNAME4 = value; }
            }

            /// <summary>
            /// TRNAME and TR1NAME use the same fallback rule; FillStephenDefine fills them from the
            /// TRNAME and TR1NAME columns.
            /// </summary>
            public static string TRNAME
            {
                get { return (_TRNAME == string.Empty) ? "대가족1" : _TRNAME; }
                set { _TRNAME = value; }
            }
            public static string TR1NAME
            {
                get { return (_TR1NAME == string.Empty) ? "대가족2" : _TR1NAME; }
                set { _TR1NAME = value; }
            }
            /// <summary>
            /// Unlike the properties above, this getter writes the default into _TSCHOOLNAME the
            /// first time it reads an empty value, so the field itself stops being empty after one
            /// read. Assigning "" clears it again, and the next read stores the default once more.
            /// The backing field is declared further down, next to _TG.
            /// </summary>
            public static string TSCHOOLNAME
            {
                get
                {
                    if (_TSCHOOLNAME == string.Empty) _TSCHOOLNAME = "교회학교";
                    return _TSCHOOLNAME;
                }
                set { _TSCHOOLNAME = value; }
            }
            /// <summary>
            /// Same store-on-first-read behaviour as TSCHOOLNAME, using _TG.
            /// </summary>
            public static string TG
            {
                get
                {
                    if (_TG == string.Empty) _TG = "전도회";
                    return _TG;
                }
                set { _TG = value; }
            }
            /// <summary>
            /// Plain fields with no fallback. FillStephenDefine copies them straight from
            /// RDNAMEDEF, so they stay empty when the column is empty.
            /// </summary>
            public static string TRANGE2START = string.Empty;
            public static string TRANGE2TYPE = string.Empty;

            public static string STSERVER = string.Empty;
            
            /// <summary>
            /// TBAPTNAME is copied from RDNAMEDEF as-is, with no default.
            /// </summary>
            public static string TBAPTNAME = string.Empty;

            /// <summary>
            /// After FillStephenDefine runs, these three are never blank: a blank or
            /// whitespace-only column is replaced by a numbered Korean default.
            /// </summary>
            public static string TLEADER1NAME = string.Empty;
            public static string TLEADER2NAME = string.Empty;
            public static string TLEADER3NAME = string.Empty;

            /// <summary>
            /// TNEWFAMILYNAME is copied from RDNAMEDEF with no default. PDELETENAME gets a fixed
            /// Korean default when its column is empty.
            /// </summary>
            public static string TNEWFAMILYNAME = string.Empty;
            public static string PDELETENAME = string.Empty;
            public static string TMEMBERSHIP = string.Empty;
            public static string TUSEDATAFOLDER = string.Empty;
            /// <summary>
            /// Like the leader names, the three visit names fall back to numbered Korean defaults
            /// when blank after trimming.
            /// </summary>
            public static string TVISIT1NAME = string.Empty;
            public static string TVISIT2NAME = string.Empty;
            public static string TVISIT3NAME = string.Empty;
            public static string TFAMETCAUTOGROW = string.Empty;


            /// <summary>
            /// Five adult-rank names, copied unchanged from RDNAMEDEF by FillStephenDefine.
            /// </summary>
            public static string TADULTNAME = string.Empty;
            public static string TADULTNAME1 = string.Empty;
            public static string TADULTNAME2 = string.Empty;
            public static string TADULTNAME3 = string.Empty;
            public static string TADULTNAME4 = string.Empty;

            /// <summary>
            /// From/to code pairs, copied as text from RDNAMEDEF. Nothing in this file parses them
            /// or checks that "from" is not above "to".
            /// </summary>
            public static string TGCODEFROM = string.Empty;
            public static string TGCODETO = string.Empty;
            public static string TETCCODEFROM = string.Empty;
            public static string TETCCODETO = string.Empty;

            /// <summary>
            /// Five state names from RDNAMEDEF, stored untrimmed and without defaults.
            /// </summary>
            public static string TSTATENAME = string.Empty;
            public static string TSTATENAME1 = string.Empty;
            public static string TSTATENAME2 = string.Empty;
            public static string TSTATENAME3 = string.Empty;
            public static string TSTATENAME4 = string.Empty;

            public static string TYOUTHNAME = string.Empty;
            public static string TYOUTHNAME1 = string.Empty;
            public static string TYOUTHNAME2 = string.Empty;

            /// <summary>
            /// Fixed Korean grid header defaults. They are mutable, so a screen can change them for
            /// every later reader.
            /// </summary>
            public static string BONGSA_HEADERTEXT = "봉사부서"; //봉사부서
            public static string EUNSA_HEADERTEXT = "은사"; // 은사

            private static string _TSCHOOLNAME = string.Empty;
            private static string _TG = string.Empty;
            //목장 속지
            public static string VMAXROWS = string.Empty;

            /// <summary>
            /// No method in this file reads this field from a table. FillDefname only sets it to
            /// "3" while it is still blank, so a value assigned before that call is kept.
            /// </summary>
            public static string CELLPRAYMAXROWS = string.Empty;
            //동반자자동연결여부
            public static string AUTOPARTNERYN = string.Empty;
            //동반12주여부
            public static string D12YN = string.Empty;
            //동반자배정불러오기여부
            public static string WORKCARPLANLOAD = string.Empty;

            /// <summary>
            /// These start as "" and are filled by FillDefname; LINKEDCASHUSEYN, MSGINITYN and
            /// MSGBTNUSEYN are upper-cased there.
            /// </summary>
            public static string PERSONPARTNEROPT = "";

            public static string SHOWVGUBUN = "";

            public static string LINKEDCASHUSEYN = "";

            public static string MSGINITYN = "";

            public static string MSGBTNUSEYN = "";

            /// <summary>
            /// F1000YN comes from DEFNAME through FillDefname. F1000USE is decrypted separately by
            /// FillDefname2, using a key supplied by the caller.
            /// </summary>
            public static string F1000YN = string.Empty;
            public static string F1000USE = string.Empty;

            /// <summary>
            /// WEBBARCODEONEUSE is copied from DEFNAME by FillDefname.
            /// </summary>
            public static string WEBBARCODEONEUSE = string.Empty;

            /// <summary>
            /// Filled only by FillDefname3 with a value decrypted in the database.
            /// </summary>
            public static string BOARD_DOCU_URL = string.Empty;


            public static string MAP_NAVER_URL = @"http://maps.naver.com";
            public static string MAP_DAUM_URL = @"https://map.naver.com";

            /// <summary>
            /// Filled only by FillDefname4 with a value decrypted in the database.
            /// </summary>
            public static string BOARD_HINO_URL = string.Empty;


            //추가 요청사항
            public static string TRANGECODEFROM = string.Empty;
            /// <summary>
            /// FillStephenDefine fills this pair and the school and youth pairs from RDNAMEDEF as
            /// text. TSCHOOLCODEFROME is read from the column TSCHOOLCODEFROM.
            /// </summary>
            public static string TRANGECODETO = string.Empty;
            public static string TSCHOOLCODEFROME = string.Empty;
            public static string TSCHOOLCODETO = string.Empty;
            public static string TYOUTHCODEFROM = string.Empty;
            public static string TYOUTHCODETO = string.Empty;
            /// <summary>
            /// TDECEASE and the ten EDUTITLE fields are copied one-for-one from RDNAMEDEF columns
            /// of the same names.
            /// </summary>
            public static string TDECEASE = string.Empty;
            public static string EDUTITLE1 = string.Empty;
            public static string EDUTITLE2 = string.Empty;
            public static string EDUTITLE3 = string.Empty;
            public static string EDUTITLE4 = string.Empty;
            public static string EDUTITLE5 = string.Empty;
            public static string EDUTITLE6 = string.Empty;
            public static string EDUTITLE7 = string.Empty;
            public static string EDUTITLE8 = string.Empty;
            public static string EDUTITLE9 = string.Empty;
            public static string EDUTITLE10 = string.Empty;

            /// <summary>
            /// BACKUPFOLDER is stored as read. When BACKUPDBNAME is blank in DEFNAME, FillDefname
            /// replaces it with a fixed default name.
            /// </summary>
            public static string BACKUPFOLDER  = string.Empty; //백업폴더

            public static string BACKUPDBNAME  = string.Empty; //백업DB명

            /// <summary>
            /// SERVERISHOSTING is copied as-is from DEFNAME by FillDefname.
            /// </summary>
            public static string SERVERISHOSTING = string.Empty;//호스팅여부

            /// <summary>
            /// FillDefname stores this upper-cased. FillStephenDefine reads it to choose between
            /// the TPITEMS and TPITEMS1 columns, so FillDefname has to run first for this setting
            /// to take effect.
            /// </summary>
            public static string USEENCYPTOPT = string.Empty;//암호화옵션

            /// <summary>
            /// CSMNUUSE and ZIPROADTYPE are copied unchanged from DEFNAME by FillDefname.
            /// </summary>
            public static string CSMNUUSE = string.Empty;

            public static string ZIPROADTYPE = string.Empty;


            //추가속성
            public static string SqlT = string.Empty;

            /// <summary>
            /// These are copied verbatim from RDNAMEDEF by FillStephenDefine. CMEMBERSQL is
            /// assigned twice there, both times from the same column.
            /// </summary>
            public static string CMEMBERSQL = string.Empty;
            public static string CMEMBERSQLORD = string.Empty;
            public static string CVNAMESQL = string.Empty;
            //일대일양육자이름들
            public static string TENONE = string.Empty;
            /// <summary>
            /// TENONE and TENONE1 are copied from RDNAMEDEF with no default.
            /// </summary>
            public static string TENONE1 = string.Empty;

            /// <summary>
            /// CON, MISSION, THANKYOU and THOUSANDBURNT come straight from same-named RDNAMEDEF
            /// columns.
            /// </summary>
            public static string CON = string.Empty;
            public static string MISSION = string.Empty;//사명
            public static string THANKYOU = string.Empty;//감사
            public static string THOUSANDBURNT = string.Empty;//천번제

            /// <summary>
            /// The twelve TFREE values come from the DEFNAME columns FREE1 to FREE12, without the T
            /// prefix.
            /// </summary>
            public static string TFREE1 = string.Empty;
            public static string TFREE2 = string.Empty;
            public static string TFREE3 = string.Empty;
            public static string TFREE4 = string.Empty;
            public static string TFREE5 = string.Empty;
            public static string TFREE6 = string.Empty;
            public static string TFREE7 = string.Empty;
            public static string TFREE8 = string.Empty;
            public static string TFREE9 = string.Empty;
            public static string TFREE10 = string.Empty;
            public static string TFREE11 = string.Empty;
            public static string TFREE12 = string.Empty;

            /// <summary>
            /// BACK1 to BACK7 are copied from same-named DEFNAME columns.
            /// </summary>
            public static string BACK1 = string.Empty;
            public static string BACK2 = string.Empty;
            public static string BACK3 = string.Empty;
            public static string BACK4 = string.Empty;
            public static string BACK5 = string.Empty;
            public static string BACK6 = string.Empty;
            public static string BACK7 = string.Empty;

            /// <summary>
            /// Column list built by FillStephenDefine. It holds the base list from TPITEMS or
            /// TPITEMS1, followed by two computed columns that refer to PTABLE.ID, so it only fits
            /// a query in which PTABLE names a table or alias.
            /// </summary>
            public static string TPITEMS = string.Empty;

            /// <summary>
            /// Both VIP labels start as "VIP". No loader in this file overwrites them.
            /// </summary>
            public static string TVIP = "VIP";
            public static string TVIP1 = "VIP";

            /// <summary>
            /// TBOSSSAY, TDAYPLAN, TDEAD, RANGEDEPTH and the three TBOSSTYPE values come from
            /// RDNAMEDEF. TFAMILYOPT comes from the DEFNAME column FAMILYOPT.
            /// </summary>
            public static string TBOSSSAY = string.Empty;
            public static string TDAYPLAN = string.Empty;
            public static string TDEAD = string.Empty;
            public static string RANGEDEPTH = string.Empty;
            public static string TFAMILYOPT = string.Empty;

            public static string TBOSSTYPE1 = string.Empty;
            public static string TBOSSTYPE2 = string.Empty;
            public static string TBOSSTYPE3 = string.Empty;

            /// <summary>
            /// SMSISHOSTING and PUSHISHOSTING are copied as-is from DEFNAME.
            /// </summary>
            public static string SMSISHOSTING = string.Empty;//호스팅 구분
            public static string PUSHISHOSTING = string.Empty;

            /// <summary>
            /// FillStephenDefine lower-cases and trims this value, so comparisons must use
            /// lowercase codes. It is also what decides whether COMGUGU00 is widened.
            /// </summary>
            public static string C_ENV = string.Empty;

            /// <summary>
            /// FAITH and ENDURE are copied from DEFNAME by FillDefname.
            /// </summary>
            public static string FAITH = string.Empty;
            public static string ENDURE = string.Empty;

            public static string MSGDUPLICATEYN = string.Empty; //중복발송허용
            public static string TODAYBIRTHYN = string.Empty;//생일

            /// <summary>
            /// These three come from DEFNAME columns of the same names, untrimmed.
            /// </summary>
            public static string TODAYBIRTH_STATE = string.Empty;//생일인봉사반명칭
            public static string TODAYBIRTH_STATE1 = string.Empty; // 생일인세대등급명칭
            public static string TODAYBIRTH_STATE3 = string.Empty; //생일인장년등급명칭
            //목장운영
            public static string G_STATE = string.Empty; // 봉사부서명칭
            /// <summary>
            /// G_STATE, G_STATE1 and G_STATE3 come from same-named DEFNAME columns.
            /// </summary>
            public static string G_STATE1 = string.Empty; //세대등급명칭
            public static string G_STATE3 = string.Empty; //장년등급명칭
            /// <summary>
            /// DBDISCONNECTYN, SALOAD and DSALOAD are copied unchanged from DEFNAME.
            /// </summary>
            public static string DBDISCONNECTYN = string.Empty;

            public static string SALOAD = string.Empty;
            public static string DSALOAD = string.Empty;

            /// <summary>
            /// D12NAME comes from RDNAMEDEF, not DEFNAME, even though D12YN comes from DEFNAME.
            /// </summary>
            public static string D12NAME = string.Empty;


            /// <summary>
            /// RANGEOPT and RANGECOUNTDATE come from DEFNAME. SEARCHALLOPT is stored as "Y" when
            /// the column is empty.
            /// </summary>
            public static string RANGEOPT = string.Empty;

            public static string SEARCHALLOPT = string.Empty;

            /// <summary>
            /// RANGECOUNTDATE, REGISTERPERWEEKDATE and TODAYGO start empty. Of these, FillDefname
            /// fills only RANGECOUNTDATE, and FillDefname1 fills TODAYGO by decryption.
            /// </summary>
            public static string RANGECOUNTDATE = string.Empty;

            public static string REGISTERPERWEEKDATE = string.Empty;

            /// <summary>
            /// AUTOCBIRTHUPDATE is copied from DEFNAME without normalising.
            /// </summary>
            public static string AUTOCBIRTHUPDATE = string.Empty;

            public static string TODAYGO = string.Empty;

            /// <summary>
            /// Blank in DEFNAME means "Y", so continuing is the default.
            /// </summary>
            public static string LEADERCONTINUEOPT = string.Empty;//리더연속등록

            public static string AUTOUSERID = string.Empty;//로그인자동입력

            /// <summary>
            /// FillDefname replaces a blank or whitespace-only value with "3".
            /// </summary>
            public static string AGETYPE = string.Empty;//나이표시방법

            public static string AUTONUM = string.Empty;//자동일련번호

            public static string PERSCONSTATEYN = string.Empty;//생일인교인상태건제외

            /// <summary>
            /// AUTOGYN, PUSHTYPE and PERSCONSTATEYN are upper-cased on load, so compare them with
            /// uppercase text.
            /// </summary>
            public static string AUTOGYN = string.Empty;//자동목장번호사용

            public static string SHOWGNAMEALL = string.Empty;
            public static string PUSHTYPE = string.Empty;//푸시타입

            /// <summary>
            /// Stays 0 until FillDefname runs. It then becomes 4 when the column is blank, or the
            /// parsed column value otherwise.
            /// </summary>
            public static int SMSCHECKGAP = 0;//SMS이력확인텀
            /// <summary>
            /// FillDefname always sets this to 3, whatever DEFNAME holds.
            /// </summary>
            public static int MOBILECHECKGAP = 0;//모바일확인텀

            /// <summary>
            /// SMSONLYNAMEOPT is upper-cased when loaded from DEFNAME.
            /// </summary>
            public static string SMSONLYNAMEOPT = string.Empty;//SMS발송이름옵션

            //기준일화면에 표시하앟ㄹ 년도와 월을 '2012-10' 방식으로 가져옴
            public static string ServerYearMonth10 = string.Empty;

            /// <summary>
            /// Of these five, only TLEADERNAME gets a fallback in FillStephenDefine, and only when
            /// the column is exactly empty.
            /// </summary>
            public static string TLEADERNAME = string.Empty;
            public static string TLEADERNAME1 = string.Empty;
            public static string TLEADERNAME2 = string.Empty;
            public static string TLEADERNAME3 = string.Empty;
            public static string TLEADERNAME4 = string.Empty;

            /// <summary>
            /// School-department level names from RDNAMEDEF. TTEACHERNAME falls back to a Korean
            /// default when empty.
            /// </summary>
            public static string TRANGESCHOOLNAME = string.Empty;
            public static string TRANGESCHOOL1NAME = string.Empty;
            public static string TRANGESCHOOL2NAME = string.Empty;
            public static string TRANGESCHOOL3NAME = string.Empty;
            public static string TTEACHERNAME = string.Empty;

            /// <summary>
            /// Depth values stay text, as read from RDNAMEDEF.
            /// </summary>
            public static string TSCHOOLBUDEPTH = string.Empty;
            public static string TSCHOOLBANDEPTH = string.Empty;

            /// <summary>
            /// Youth-department level names and depths are copied unchanged from RDNAMEDEF.
            /// </summary>
            public static string TRANGEYOUTHNAME = string.Empty;
            public static string TRANGEYOUTH1NAME = string.Empty;
            public static string TRANGEYOUTH2NAME = string.Empty;
            public static string TRANGEYOUTH3NAME = string.Empty;
            public static string TYOUTHBUDEPTH = string.Empty;
            public static string TYOUTHBANDEPTH = string.Empty;

            /// <summary>
            /// Display titles for the attendance kinds. FillAttDefname first resets these six to
            /// Korean defaults, building the youth and school titles from TYOUTHNAME and
            /// TSCHOOLNAME.
            /// </summary>
            public static string ATTNAME = string.Empty;
            public static string ATTSNAME = string.Empty;
            public static string ATTWENNAME = string.Empty;
            public static string ATTFNAME = string.Empty;
            public static string ATTYOUTHNAME = string.Empty;
            public static string ATTSCHOOLNAME = string.Empty;

            //20170923 출력순서
            public static int ATTORD = 0;
            /// <summary>
            /// Print positions set by FillAttDefname. 0 means no ATT_DEF row has matched that kind
            /// since start-up, because FillAttDefname never resets these.
            /// </summary>
            public static int ATTSORD = 0;
            public static int ATTWENORD = 0;
            public static int ATTFORD = 0;
            public static int ATTDAWNORD = 0;

            /// <summary>
            /// Positions for the numbered kinds ATT1 to ATT10. They keep their old value when no
            /// matching row is found.
            /// </summary>
            public static int ATT1ORD = 0;
            public static int ATT2ORD = 0;
            public static int ATT3ORD = 0;
            public static int ATT4ORD = 0;
            public static int ATT5ORD = 0;
            public static int ATT6ORD = 0;
            public static int ATT7ORD = 0;
            public static int ATT8ORD = 0;
            public static int ATT9ORD = 0;
            public static int ATT10ORD = 0;

            /// <summary>
            /// Titles for the numbered kinds. Unlike the base titles, FillAttDefname does not reset
            /// them, so a kind missing from ATT_DEF keeps its previous title.
            /// </summary>
            public static string ATTNAME1 = string.Empty;
            public static string ATTNAME2 = string.Empty;
            public static string ATTNAME3 = string.Empty;
            public static string ATTNAME4 = string.Empty;
            public static string ATTNAME5 = string.Empty;
            public static string ATTNAME6 = string.Empty;
            public static string ATTNAME7 = string.Empty;
            public static string ATTNAME8 = string.Empty;
            public static string ATTNAME9 = string.Empty;
            public static string ATTNAME10 = string.Empty;

            /// <summary>
            /// The RANGE column for each kind. Before querying, FillAttDefname clears all of them
            /// to "" except ATTUSE.
            /// </summary>
            public static string ATTSUSE = string.Empty;
            public static string ATTWENUSE = string.Empty;
            public static string ATTFUSE = string.Empty;
            public static string ATTUSE = string.Empty;
            public static string ATT1USE = string.Empty;
            public static string ATT2USE = string.Empty;
            public static string ATT3USE = string.Empty;
            public static string ATT4USE = string.Empty;
            public static string ATT5USE = string.Empty;
            public static string ATT6USE = string.Empty;
            public static string ATT7USE = string.Empty;
            public static string ATT8USE = string.Empty;
            public static string ATT9USE = string.Empty;
            public static string ATT10USE = string.Empty;
            public static string ATTDAWNUSE = string.Empty;
            /// <summary>
            /// ATTDAWNNAME is reset to a Korean default and then overwritten by an ATT_DAWN row.
            /// </summary>
            public static string ATTDAWNNAME = string.Empty;


            //20180222 새생명전도팀 출석시스템 적용여부
            public static string USESTCAATT = string.Empty;

            //20180530 출석CD
            public static string QRCHURCHCODE = string.Empty;
            /// <summary>
            /// FillDefname sets this to "Y" only when the column is y or Y. Any other value leaves
            /// the field as it was.
            /// </summary>
            public static string QRCHURCHCODEUSEYN = string.Empty;

            //20180830 구역설정 정의명
            public static string RANGEREPORTDEFNAME1 = string.Empty;
            /// <summary>
            /// The five report definition names come from RDNAMEDEF columns of the same names.
            /// </summary>
            public static string RANGEREPORTDEFNAME2 = string.Empty;
            public static string RANGEREPORTDEFNAME3 = string.Empty;
            public static string RANGEREPORTDEFNAME4 = string.Empty;
            public static string RANGEREPORTDEFNAME5 = string.Empty;


            public static bool UseG5 = false;

            /// <summary>
            /// YORAMPASTOR is copied from RDNAMEDEF by FillStephenDefine.
            /// </summary>
            public static string YORAMPASTOR = string.Empty;



            /// <summary>
            /// True only when the DEFNAME column is exactly "1"; " 1" or "Y" give false.
            /// </summary>
            public static bool IS_SMARTYORAM = false;
            /// <summary>
            /// USEWRITEHISTORY1 follows the same exact-"1" rule as IS_SMARTYORAM.
            /// </summary>
            public static bool USEWRITEHISTORY1 = false;
            /// <summary>
            /// PP_SIGN, ONEWAYPASS and SMSEXCEPTION are copied as text from DEFNAME.
            /// </summary>
            public static string PP_SIGN = "";

            public static string ONEWAYPASS = "";

            public static string SMSEXCEPTION = "";

            public static bool SMS_DOCU_CHK = true;

            public static bool SMS_20151016 = false;

            public static bool SMS_HINO_CHK = false;

            public static bool PWD_ONE_CHECK = false;
            /// <summary>
            /// TSCHOOLMONTH comes from RDNAMEDEF. MAINRANGEUSEYN comes from DEFNAME.
            /// </summary>
            public static string TSCHOOLMONTH = string.Empty;
            public static string MAINRANGEUSEYN = string.Empty;

            /// <summary>
            /// NAMEDISTINCTAUTO is copied from DEFNAME without a default.
            /// </summary>
            public static string NAMEDISTINCTAUTO = string.Empty;
            public static string TZUNDOTITLE = "더러브";
            
            public static string GYOJUKCARDFG = string.Empty;
                
            /// <summary>
            /// USEPSRVNAMEYN becomes "Y" when blank. WEBPAYCHECKYN is stored as read.
            /// </summary>
            public static string USEPSRVNAMEYN = "";
            public static string WEBPAYCHECKYN = "";
            //복수기준팝업
            public static string popUpAge1 = "";
            /// <summary>
            /// Both ages are set together by FillDefname, from one DISPLAY_PERSON_POPUP row or to
            /// empty.
            /// </summary>
            public static string popUpAge2 = "";



            /// <summary>
            /// Built by GetAllSrvnameRdnameDef and replaced in full on each call.
            /// </summary>
            public static string TRANGEALLSRVNAME = "";

            /// <summary>
            /// USEDIEAGEYN is "Y" when its column is blank or Y, and otherwise the column text.
            /// </summary>
            public static string USEDIEAGEYN = "";

            public static string MAINNEWSTATESHOW = "";

            /// <summary>
            /// FULLGOSPELSTATISTICS becomes "1" when blank. USESMSSENDTYPE only ever ends up "1" or
            /// "2".
            /// </summary>
            public static string FULLGOSPELYN = "";
            public static string FULLGOSPELSTATISTICS = "";
            public static string USESMSSENDTYPE = "";

            /// <summary>
            /// After FillDefname, this is always "N" or "Y".
            /// </summary>
            public static string USERESIZING = "";

            /// <summary>
            /// Both labels start empty and are set only when FULLGOSPELYN is Y. Nothing in this
            /// file clears them afterwards.
            /// </summary>
            public static string STATELABEL = "";
            public static string STATE1LABEL = "";

            /// <summary>
            /// Numeric bounds. FillStephenDefine raises COMGUGU00 for some C_ENV codes and never
            /// lowers it again. No method in this file changes COMGUGU99.
            /// </summary>
            public static int COMGUGU00 = 999900;
            public static int COMGUGU99 = 999999;

            /// <summary>
            /// Joins the twenty department-name properties of levels 1 to 4, in level order, into
            /// one comma-separated list of single-quoted names, and stores it in TRANGEALLSRVNAME.
            /// Because the getters fall back to default labels, call this after FillStephenDefine
            /// to get the stored names rather than the defaults.
            /// </summary>
            public static void GetAllSrvnameRdnameDef()
            {
                try
                {
                    // Reading through the properties rather than the backing fields means unset
                    // slots add their default labels to the list.
                    string[] ArraySrvNameAndRdName = new string[] { TRANGEBOSS,
                                                        TRANGEBOSS1,TRANGEBOSS2,TRANGEBOSS3,TRANGEBOSS4,
                                                        TRANGE1BOSS,TRANGE1BOSS1,TRANGE1BOSS2,TRANGE1BOSS3,TRANGE1BOSS4,
                                                        TRANGE2BOSSNAME,TRANGE2BOSSNAME1,TRANGE2BOSSNAME2,TRANGE2BOSSNAME3,TRANGE2BOSSNAME4,
                                                        TRANGE3BOSSNAME,TRANGE3BOSSNAME1,TRANGE3BOSSNAME2,TRANGE3BOSSNAME3,TRANGE3BOSSNAME4,
                    };

                    System.Text.StringBuilder AllSrvNameAndRdName = new System.Text.StringBuilder();

                    // Each name is trimmed before quoting. For example, values " A " and "B" in
                    // the first two slots start the list with 'A','B'. A name made only of spaces
                    // passes the getter but is dropped here.
                    for (int n = 0; n < ArraySrvNameAndRdName.Length; n++)
                    {
                        if (!string.IsNullOrEmpty(ArraySrvNameAndRdName[n].Trim()))
                        {
                            // A comma goes before every entry except the first, decided by whether
                            // anything has been appended yet.
                            if (AllSrvNameAndRdName.Length > 0)
                            {
                                AllSrvNameAndRdName.Append(",'" + ArraySrvNameAndRdName[n].Trim() + "'");
                            }
                            else
                            {
                                AllSrvNameAndRdName.Append("'" + ArraySrvNameAndRdName[n].Trim() + "'");
                            }
                        }

                    }

                    // The earlier list is replaced, not extended, so repeated calls give the same
                    // result.
                    TRANGEALLSRVNAME = AllSrvNameAndRdName.ToString();
                }
                finally
                {
                }
            }
            /// <summary>
            /// Copies the first RDNAMEDEF row into StDf's label and option fields, passing year
            /// into the computed GNAMEALL column. If there is no table or no row, the method
            /// returns early and every earlier value stays. A missing column makes the DataRow
            /// indexer throw, and because the finally block is empty, the exception reaches the
            /// caller after some fields have already been overwritten.
            /// </summary>
            public static void FillStephenDefine(string year)
            {
                try
                {
                    string sqlt = string.Empty;
                    sqlt = "SELECT * FROM RDNAMEDEF";
                    DataSet ds = DataAccess.GetDataSet(sqlt);
                    if (ds.Tables.Count == 0) return;
                    if (ds.Tables[0].Rows.Count == 0) return;

                    // A DBNull column becomes "" through ToString. The property setters treat ""
                    // as unset, so those getters then return their defaults.
                    TRANGENAME = ds.Tables[0].Rows[0]["TRANGENAME"].ToString();
                    TRANGE1NAME = ds.Tables[0].Rows[0]["TRANGE1NAME"].ToString();
                    TRANGE2NAME = ds.Tables[0].Rows[0]["TRANGE2NAME"].ToString();
                    TRANGE3NAME = ds.Tables[0].Rows[0]["TRANGE3NAME"].ToString();
                    TRANGE2START = ds.Tables[0].Rows[0]["TRANGE2START"].ToString();
                    TRANGE2TYPE = ds.Tables[0].Rows[0]["TRANGE2TYPE"].ToString();

                    TRANGEBOSS = ds.Tables[0].Rows[0]["TRANGEBOSS"].ToString();
                    TRANGEBOSS1 = ds.Tables[0].Rows[0]["TRANGEBOSS1"].ToString();
                    TRANGEBOSS2 = ds.Tables[0].Rows[0]["TRANGEBOSS2"].ToString();
                    TRANGEBOSS3 = ds.Tables[0].Rows[0]["TRANGEBOSS3"].ToString();
                    TRANGEBOSS4 = ds.Tables[0].Rows[0]["TRANGEBOSS4"].ToString();
                    if (TRANGEBOSS2.Equals(""))
                    {
                        TRANGEBOSS1 = TRANGEBOSS;
                    }

                    TRANGEBOSS2 = ds.Tables[0].Rows[0]["TRANGEBOSS2"].ToString();
                    if (TRANGEBOSS2.Equals(""))
                    {
                        TRANGEBOSS2 = TRANGEBOSS1;
                    }




                    TRANGE1BOSS = ds.Tables[0].Rows[0]["TRANGE1BOSS"].ToString();
                    TRANGE1BOSS1 = ds.Tables[0].Rows[0]["TRANGE1BOSS1"].ToString();
                    TRANGE1BOSS2 = ds.Tables[0].Rows[0]["TRANGE1BOSS2"].ToString();
                    TRANGE1BOSS3 = ds.Tables[0].Rows[0]["TRANGE1BOSS3"].ToString();
                    TRANGE1BOSS4 = ds.Tables[0].Rows[0]["TRANGE1BOSS4"].ToString();

                    TRANGE2BOSSNAME = ds.Tables[0].Rows[0]["TRANGE2BOSSNAME"].ToString();
                    TRANGE2BOSSNAME1 = ds.Tables[0].Rows[0]["TRANGE2BOSSNAME1"].ToString();
                    TRANGE2BOSSNAME2 = ds.Tables[0].Rows[0]["TRANGE2BOSSNAME2"].ToString();
                    TRANGE2BOSSNAME3 = ds.Tables[0].Rows[0]["TRANGE2BOSSNAME3"].ToString();
                    TRANGE2BOSSNAME4 = ds.Tables[0].Rows[0]["TRANGE2BOSSNAME4"].ToString();

                    TRANGE3BOSSNAME = ds.Tables[0].Rows[0]["TRANGE3BOSSNAME"].ToString();
                    TRANGE3BOSSNAME1 = ds.Tables[0].Rows[0]["TRANGE3BOSSNAME1"].ToString();
                    TRANGE3BOSSNAME2 = ds.Tables[0].Rows[0]["TRANGE3BOSSNAME2"].ToString();
                    TRANGE3BOSSNAME3 = ds.Tables[0].Rows[0]["TRANGE3BOSSNAME3"].ToString();
                    TRANGE3BOSSNAME4 = ds.Tables[0].Rows[0]["TRANGE3BOSSNAME4"].ToString();
                    // The adult, youth and baptism names have no fallback, so an empty column
                    // leaves them empty.
                    TBAPTNAME = ds.Tables[0].Rows[0]["TBAPTNAME"].ToString();
                    TADULTNAME = ds.Tables[0].Rows[0]["TADULTNAME"].ToString();
                    TADULTNAME1 = ds.Tables[0].Rows[0]["TADULTNAME1"].ToString();
                    TADULTNAME2 = ds.Tables[0].Rows[0]["TADULTNAME2"].ToString();
                    TADULTNAME3 = ds.Tables[0].Rows[0]["TADULTNAME3"].ToString();
                    TADULTNAME4 = ds.Tables[0].Rows[0]["TADULTNAME4"].ToString();

                    TYOUTHNAME = ds.Tables[0].Rows[0]["TYOUTHNAME"].ToString();
                    TYOUTHNAME1 = ds.Tables[0].Rows[0]["TYOUTHNAME1"].ToString();
                    TYOUTHNAME2 = ds.Tables[0].Rows[0]["TYOUTHNAME2"].ToString();

                    // Storing "" here makes the next TSCHOOLNAME read write the default label into
                    // its field.
                    TSCHOOLNAME = ds.Tables[0].Rows[0]["TSCHOOLNAME"].ToString();

                    TG = ds.Tables[0].Rows[0]["TG"].ToString();

                    // The code ranges are stored as text exactly as the table holds them.
                    TRANGECODEFROM = ds.Tables[0].Rows[0]["TRANGECODEFROM"].ToString();
                    TRANGECODETO = ds.Tables[0].Rows[0]["TRANGECODETO"].ToString();
                    TSCHOOLCODEFROME = ds.Tables[0].Rows[0]["TSCHOOLCODEFROM"].ToString();
                    TSCHOOLCODETO = ds.Tables[0].Rows[0]["TSCHOOLCODETO"].ToString();
                    TYOUTHCODEFROM = ds.Tables[0].Rows[0]["TYOUTHCODEFROM"].ToString();
                    TYOUTHCODETO = ds.Tables[0].Rows[0]["TYOUTHCODETO"].ToString();
                    TGCODEFROM = ds.Tables[0].Rows[0]["TGCODEFROM"].ToString();
                    TGCODETO = ds.Tables[0].Rows[0]["TGCODETO"].ToString();
                    TETCCODEFROM = ds.Tables[0].Rows[0]["TETCCODEFROM"].ToString();
                    TETCCODETO = ds.Tables[0].Rows[0]["TETCCODETO"].ToString();

                    CMEMBERSQL = ds.Tables[0].Rows[0]["CMEMBERSQL"].ToString();

                    CVNAMESQL = ds.Tables[0].Rows[0]["CVNAMESQL"].ToString();

                    TENONE = ds.Tables[0].Rows[0]["TENONE"].ToString();
                    TENONE1 = ds.Tables[0].Rows[0]["TENONE1"].ToString();

                    CON = ds.Tables[0].Rows[0]["CON"].ToString();
                    MISSION = ds.Tables[0].Rows[0]["MISSION"].ToString();
                    THANKYOU = ds.Tables[0].Rows[0]["THANKYOU"].ToString();
                    THOUSANDBURNT = ds.Tables[0].Rows[0]["THOUSANDBURNT"].ToString();

                    CMEMBERSQL = ds.Tables[0].Rows[0]["CMEMBERSQL"].ToString();


                    CMEMBERSQLORD = ds.Tables[0].Rows[0]["CMEMBERSQLORD"].ToString();


                    TBOSSSAY = ds.Tables[0].Rows[0]["TBOSSSAY"].ToString();
                    TDAYPLAN = ds.Tables[0].Rows[0]["TDAYPLAN"].ToString();
                    TDEAD = ds.Tables[0].Rows[0]["TDEAD"].ToString();

                    RANGEDEPTH = ds.Tables[0].Rows[0]["RANGEDEPTH"].ToString();

                    TBOSSTYPE1 = ds.Tables[0].Rows[0]["TBOSSTYPE1"].ToString();
                    TBOSSTYPE2 = ds.Tables[0].Rows[0]["TBOSSTYPE2"].ToString();
                    TBOSSTYPE3 = ds.Tables[0].Rows[0]["TBOSSTYPE3"].ToString();

                    // Normalised once here, so the environment checks at the end of this method
                    // compare against lowercase codes.
                    C_ENV = ds.Tables[0].Rows[0]["C_ENV"].ToString().ToLower().Trim();

                    // USEENCYPTOPT is written by FillDefname. If FillDefname has not run yet, it
                    // is still empty and the TPITEMS column is used. Any value other than empty,
                    // ALL or PART leaves TPITEMS as it was before this call, and the extra columns
                    // below are appended to that.
                    if (USEENCYPTOPT.Equals("") || USEENCYPTOPT.Equals("ALL"))
                    {
                        TPITEMS = ds.Tables[0].Rows[0]["TPITEMS"].ToString();
                    }
                    else if (USEENCYPTOPT.Equals("PART"))
                    {
                        TPITEMS = ds.Tables[0].Rows[0]["TPITEMS1"].ToString();
                    }



                    // year is escaped with SqlLiteral before being placed in quotes, so a value
                    // such as a'b becomes 'a''b' and cannot end the literal early.
                    TPITEMS = TPITEMS + " ,dbo.ftnGetGnameById(PTABLE.ID,'" + SqlLiteral(year) + "' , '1', '1') GNAMEALL";

                    //배우자핸드폰추가
                    TPITEMS += " ,dbo.ftnSpouseCellPhoneNew(PTABLE.id, 'caldalix100') as SPOUSEHANDPHONENEW";

                    // D12NAME, TDECEASE and the ten EDUTITLE values are copied without defaults.
                    D12NAME = ds.Tables[0].Rows[0]["D12NAME"].ToString();
                    TDECEASE = ds.Tables[0].Rows[0]["TDECEASE"].ToString();
                    EDUTITLE1 = ds.Tables[0].Rows[0]["EDUTITLE1"].ToString();
                    EDUTITLE2 = ds.Tables[0].Rows[0]["EDUTITLE2"].ToString();
                    EDUTITLE3 = ds.Tables[0].Rows[0]["EDUTITLE3"].ToString();
                    EDUTITLE4 = ds.Tables[0].Rows[0]["EDUTITLE4"].ToString();
                    EDUTITLE5 = ds.Tables[0].Rows[0]["EDUTITLE5"].ToString();
                    EDUTITLE6 = ds.Tables[0].Rows[0]["EDUTITLE6"].ToString();
                    EDUTITLE7 = ds.Tables[0].Rows[0]["EDUTITLE7"].ToString();
                    EDUTITLE8 = ds.Tables[0].Rows[0]["EDUTITLE8"].ToString();
                    EDUTITLE9 = ds.Tables[0].Rows[0]["EDUTITLE9"].ToString();
                    EDUTITLE10 = ds.Tables[0].Rows[0]["EDUTITLE10"].ToString();

                    TLEADER1NAME = ds.Tables[0].Rows[0]["TLEADER1NAME"].ToString();
                    TLEADER2NAME = ds.Tables[0].Rows[0]["TLEADER2NAME"].ToString();
                    TLEADER3NAME = ds.Tables[0].Rows[0]["TLEADER3NAME"].ToString();

                    // The check trims, so whitespace-only names also fall back to the numbered
                    // defaults. A non-blank name is kept untrimmed.
                    if (TLEADER1NAME.Trim().Equals(""))
                    {
                        TLEADER1NAME = "인도자1";
                    }
                    if (TLEADER2NAME.Trim().Equals(""))
                    {
                        TLEADER2NAME = "인도자2";
                    }
                    if (TLEADER3NAME.Trim().Equals(""))
                    {
                        TLEADER3NAME = "인도자3";
                    }

                    TVISIT1NAME = ds.Tables[0].Rows[0]["TVISIT1NAME"].ToString();
                    TVISIT2NAME = ds.Tables[0].Rows[0]["TVISIT2NAME"].ToString();
                    TVISIT3NAME = ds.Tables[0].Rows[0]["TVISIT3NAME"].ToString();

                    // Same trimmed-blank rule as the leader names, with its own numbered defaults.
                    if (TVISIT1NAME.Trim().Equals(""))
                    {
                        TVISIT1NAME = "심방자1";
                    }
                    if (TVISIT2NAME.Trim().Equals(""))
                    {
                        TVISIT2NAME = "심방자2";
                    }
                    if (TVISIT3NAME.Trim().Equals(""))
                    {
                        TVISIT3NAME = "심방자3";
                    }

                    //청년부연혁
                    TRANGEYOUTHNAME = ds.Tables[0].Rows[0]["TRANGEYOUTHNAME"].ToString();
                    TRANGEYOUTH1NAME = ds.Tables[0].Rows[0]["TRANGEYOUTH1NAME"].ToString();
                    TRANGEYOUTH2NAME = ds.Tables[0].Rows[0]["TRANGEYOUTH2NAME"].ToString();
                    TRANGEYOUTH3NAME = ds.Tables[0].Rows[0]["TRANGEYOUTH3NAME"].ToString();
                    TYOUTHBUDEPTH = ds.Tables[0].Rows[0]["TYOUTHBUDEPTH"].ToString();
                    TYOUTHBANDEPTH = ds.Tables[0].Rows[0]["TYOUTHBANDEPTH"].ToString();
                    TYOUTHNAME = ds.Tables[0].Rows[0]["TYOUTHNAME"].ToString();

                    TLEADERNAME = ds.Tables[0].Rows[0]["TLEADERNAME"].ToString();
                    TLEADERNAME1 = ds.Tables[0].Rows[0]["TLEADERNAME1"].ToString();
                    TLEADERNAME2 = ds.Tables[0].Rows[0]["TLEADERNAME2"].ToString();
                    TLEADERNAME3 = ds.Tables[0].Rows[0]["TLEADERNAME3"].ToString();
                    TLEADERNAME4 = ds.Tables[0].Rows[0]["TLEADERNAME4"].ToString();
                    // This check does not trim, so a value made only of spaces is kept as the
                    // leader label.
                    if (TLEADERNAME.Equals(""))
                    {
                        TLEADERNAME = "리더";
                    }


                    //모교구연혁
                    TRANGESCHOOLNAME = ds.Tables[0].Rows[0]["TRANGESCHOOLNAME"].ToString();
                    TRANGESCHOOL1NAME = ds.Tables[0].Rows[0]["TRANGESCHOOL1NAME"].ToString();
                    TRANGESCHOOL2NAME = ds.Tables[0].Rows[0]["TRANGESCHOOL2NAME"].ToString();
                    TRANGESCHOOL3NAME = ds.Tables[0].Rows[0]["TRANGESCHOOL3NAME"].ToString();
                    TTEACHERNAME = ds.Tables[0].Rows[0]["TTEACHERNAME"].ToString();
                    // Also an untrimmed check: only an exactly empty column gets the Korean
                    // default.
                    if (TTEACHERNAME.Equals(""))
                    {
                        TTEACHERNAME = "교사";
                    }
                    TSCHOOLBUDEPTH = ds.Tables[0].Rows[0]["TSCHOOLBUDEPTH"].ToString();
                    TSCHOOLBANDEPTH = ds.Tables[0].Rows[0]["TSCHOOLBANDEPTH"].ToString();

                    //20180830 체크추가
                    RANGEREPORTDEFNAME1 = ds.Tables[0].Rows[0]["RANGEREPORTDEFNAME1"].ToString();
                    RANGEREPORTDEFNAME2 = ds.Tables[0].Rows[0]["RANGEREPORTDEFNAME2"].ToString();
                    RANGEREPORTDEFNAME3 = ds.Tables[0].Rows[0]["RANGEREPORTDEFNAME3"].ToString();
                    RANGEREPORTDEFNAME4 = ds.Tables[0].Rows[0]["RANGEREPORTDEFNAME4"].ToString();
                    RANGEREPORTDEFNAME5 = ds.Tables[0].Rows[0]["RANGEREPORTDEFNAME5"].ToString();

                    //새가족 부서 명칭
                    TNEWFAMILYNAME = ds.Tables[0].Rows[0]["TNEWFAMILYNAME"].ToString();

                    //2018 요람 담임목사명 추가 삽입 :0807
                    YORAMPASTOR = ds.Tables[0].Rows[0]["YORAMPASTOR"].ToString();

                    // State names are copied as-is. TSCHOOLMONTH stays text.
                    TSTATENAME = ds.Tables[0].Rows[0]["TSTATENAME"].ToString();
                    TSTATENAME1 = ds.Tables[0].Rows[0]["TSTATENAME1"].ToString();
                    TSTATENAME2 = ds.Tables[0].Rows[0]["TSTATENAME2"].ToString();
                    TSTATENAME3 = ds.Tables[0].Rows[0]["TSTATENAME3"].ToString();
                    TSTATENAME4 = ds.Tables[0].Rows[0]["TSTATENAME4"].ToString();
                    //심방입력기준월
                    TSCHOOLMONTH = ds.Tables[0].Rows[0]["TSCHOOLMONTH"].ToString();

                    // These go through the TRNAME and TR1NAME setters, so an empty column brings
                    // back their default labels.
                    TRNAME = ds.Tables[0].Rows[0]["TRNAME"].ToString();
                    TR1NAME = ds.Tables[0].Rows[0]["TR1NAME"].ToString();
                    
                    PDELETENAME = ds.Tables[0].Rows[0]["PDELETENAME"].ToString();
                    // An exactly empty column gets a fixed Korean default.
                    if (PDELETENAME.Equals(""))
                    {
                        PDELETENAME = "삭제";
                    }

                    // Stored in TMEMBERSHIP from the column membership.
                    TMEMBERSHIP = ds.Tables[0].Rows[0]["membership"].ToString();

                    // TUSEDATAFOLDER is copied as text from the USEDATAFOLDER column.
                    TUSEDATAFOLDER = ds.Tables[0].Rows[0]["USEDATAFOLDER"].ToString();

                    // COMGUGU00 is only ever raised here: to 9999900 for the three codes listed,
                    // and to 999999900 for the next one. For any other code it keeps its current
                    // value, which is 999900 at start.
                    if  (C_ENV.Equals("habseong") || C_ENV.Equals("sgmcch") || C_ENV.Equals("cs_nsd"))
                    {
                        COMGUGU00 = 9999900;
                    }

                    if (C_ENV.Equals("seongbukch"))
                    {
                        COMGUGU00 = 999999900; //관리봇 국내후원,미션후원,해외후원,일시후원등의 사용을 위하여, 구구00의 범위를 늘림
                    }

                }
                finally
                {
                }
            }
            /// <summary>
            /// Copies the first DEFNAME row into StDf's option fields, normalising many flag
            /// columns to fixed values, then looks up today's popup age span. It must run before
            /// FillStephenDefine for USEENCYPTOPT to affect TPITEMS. An early return on no table or
            /// no row also skips the popup lookup, leaving both popup ages unchanged.
            /// </summary>
            public static void FillDefname()
            {
                try
                {
                    string sqlt = string.Empty;
                    // The table name comes from TblNm.DEFNAME, which is a mutable static, so this
                    // query follows any reassignment of it.
                    sqlt = @"SELECT * FROM " + IxveNix.Win.Constants.TblNm.DEFNAME;
                    DataSet ds = DataAccess.GetDataSet(sqlt);
                    if (ds.Tables.Count == 0) return;
                    if (ds.Tables[0].Rows.Count == 0) return;

                    TFREE1 = ds.Tables[0].Rows[0]["FREE1"].ToString();
                    TFREE2 = ds.Tables[0].Rows[0]["FREE2"].ToString();
                    TFREE3 = ds.Tables[0].Rows[0]["FREE3"].ToString();
                    TFREE4 = ds.Tables[0].Rows[0]["FREE4"].ToString();
                    TFREE5 = ds.Tables[0].Rows[0]["FREE5"].ToString();
                    TFREE6 = ds.Tables[0].Rows[0]["FREE6"].ToString();
                    TFREE7 = ds.Tables[0].Rows[0]["FREE7"].ToString();
                    TFREE8 = ds.Tables[0].Rows[0]["FREE8"].ToString();
                    TFREE9 = ds.Tables[0].Rows[0]["FREE9"].ToString();
                    TFREE10 = ds.Tables[0].Rows[0]["FREE10"].ToString();
                    TFREE11 = ds.Tables[0].Rows[0]["FREE11"].ToString();
                    TFREE12 = ds.Tables[0].Rows[0]["FREE12"].ToString();
                    // The hosting flags and FAITH/ENDURE are copied as read, without case changes.
                    SMSISHOSTING = ds.Tables[0].Rows[0]["SMSISHOSTING"].ToString();
                    PUSHISHOSTING = ds.Tables[0].Rows[0]["PUSHISHOSTING"].ToString();
                    FAITH = ds.Tables[0].Rows[0]["FAITH"].ToString();
                    ENDURE = ds.Tables[0].Rows[0]["ENDURE"].ToString();

                    TFAMILYOPT = ds.Tables[0].Rows[0]["FAMILYOPT"].ToString();


                    MSGDUPLICATEYN = ds.Tables[0].Rows[0]["MSGDUPLICATEYN"].ToString();//중복발송체츠

                    DBDISCONNECTYN = ds.Tables[0].Rows[0]["DBDISCONNECTYN"].ToString();

                    SALOAD = ds.Tables[0].Rows[0]["SALOAD"].ToString();

                    DSALOAD = ds.Tables[0].Rows[0]["DSALOAD"].ToString();

                    ZIPROADTYPE = ds.Tables[0].Rows[0]["ZIPROADTYPE"].ToString();//주소 세팅

                    TODAYBIRTHYN = ds.Tables[0].Rows[0]["TODAYBIRTHYN"].ToString();

                    TODAYBIRTH_STATE = ds.Tables[0].Rows[0]["TODAYBIRTH_STATE"].ToString();

                    TODAYBIRTH_STATE1 = ds.Tables[0].Rows[0]["TODAYBIRTH_STATE1"].ToString();
                    TODAYBIRTH_STATE3 = ds.Tables[0].Rows[0]["TODAYBIRTH_STATE3"].ToString();

                    G_STATE = ds.Tables[0].Rows[0]["G_STATE"].ToString();

                    G_STATE1 = ds.Tables[0].Rows[0]["G_STATE1"].ToString();
                    G_STATE3 = ds.Tables[0].Rows[0]["G_STATE3"].ToString();
                    BACK1 = ds.Tables[0].Rows[0]["BACK1"].ToString();
                    BACK2 = ds.Tables[0].Rows[0]["BACK2"].ToString();
                    BACK3 = ds.Tables[0].Rows[0]["BACK3"].ToString();
                    BACK4 = ds.Tables[0].Rows[0]["BACK4"].ToString();

                    BACK5 = ds.Tables[0].Rows[0]["BACK5"].ToString();
                    BACK6 = ds.Tables[0].Rows[0]["BACK6"].ToString();
                    BACK7 = ds.Tables[0].Rows[0]["BACK7"].ToString();

                    BACKUPFOLDER = ds.Tables[0].Rows[0]["BACKUPFOLDER"].ToString();


                    // A value that is blank after trimming gives a fixed default name. Otherwise
                    // the untrimmed column value is stored.
                    if (ds.Tables[0].Rows[0]["BACKUPDBNAME"].ToString().Trim().Equals(""))
                    {
                        BACKUPDBNAME = "DIMODEMAIN_IMAGE";
                    }
                    else
                    {
                        BACKUPDBNAME = ds.Tables[0].Rows[0]["BACKUPDBNAME"].ToString();
                    }

                    SERVERISHOSTING = ds.Tables[0].Rows[0]["SERVERISHOSTING"].ToString();

                    CSMNUUSE = ds.Tables[0].Rows[0]["CSMNUUSE"].ToString();

                    // Upper-cased so that "all" or "part" in the table still match the ALL and
                    // PART checks in FillStephenDefine.
                    USEENCYPTOPT = ds.Tables[0].Rows[0]["USEENCYPTOPT"].ToString().ToUpper();

                    RANGEOPT = ds.Tables[0].Rows[0]["RANGEOPT"].ToString();

                    // Empty and Y both give "Y", making Y the default. Any other text, such as N,
                    // is kept as stored.
                    if (ds.Tables[0].Rows[0]["SEARCHALLOPT"].ToString().Equals("") || ds.Tables[0].Rows[0]["SEARCHALLOPT"].ToString().Equals("Y"))
                    {
                        SEARCHALLOPT = "Y";
                    }
                    else {
                        SEARCHALLOPT = ds.Tables[0].Rows[0]["SEARCHALLOPT"].ToString();
                    }
                    
                    RANGECOUNTDATE = ds.Tables[0].Rows[0]["RANGECOUNTDATE"].ToString();

                    // Same rule as SEARCHALLOPT: empty becomes "Y", and anything else is kept.
                    if (ds.Tables[0].Rows[0]["LEADERCONTINUEOPT"].ToString().Equals("")|| ds.Tables[0].Rows[0]["LEADERCONTINUEOPT"].ToString().Equals("Y"))
                    {
                        LEADERCONTINUEOPT = "Y";
                    }else{
                        LEADERCONTINUEOPT = ds.Tables[0].Rows[0]["LEADERCONTINUEOPT"].ToString();
                    }

                    // AUTOUSERID and AUTONUM are copied without normalising.
                    AUTOUSERID = ds.Tables[0].Rows[0]["AUTOUSERID"].ToString();

                    AUTONUM = ds.Tables[0].Rows[0]["AUTONUM"].ToString();

                    PUSHTYPE = ds.Tables[0].Rows[0]["PUSHTYPE"].ToString().ToUpper();

                    PERSCONSTATEYN = ds.Tables[0].Rows[0]["PERSCONSTATEYN"].ToString().ToUpper();

                    AUTOGYN = ds.Tables[0].Rows[0]["AUTOGYN"].ToString().ToUpper();

                    AGETYPE = ds.Tables[0].Rows[0]["AGETYPE"].ToString();

                    // Whitespace-only also counts as blank here, giving "3".
                    if (AGETYPE.Trim().Equals(""))
                    {
                        AGETYPE = "3";
                    }

                    VMAXROWS = ds.Tables[0].Rows[0]["VMAXROWS"].ToString();

                    // VMAXROWS falls back to "3" when blank after trimming.
                    if (VMAXROWS.Trim().Equals(""))
                    {
                        VMAXROWS = "3";
                    }

                    // CELLPRAYMAXROWS is not read from the row. It only receives "3" when still
                    // blank.
                    if (CELLPRAYMAXROWS.Trim().Equals(""))
                    {
                        CELLPRAYMAXROWS = "3";
                    }

                    F1000YN = ds.Tables[0].Rows[0]["F1000YN"].ToString();

                    WEBBARCODEONEUSE = ds.Tables[0].Rows[0]["WEBBARCODEONEUSE"].ToString();//주차바코드기능사용

                    AUTOPARTNERYN = ds.Tables[0].Rows[0]["AUTOPARTNERYN"].ToString();

                    // Blank after trimming gives "Y". The two fields below instead default to "N".
                    if (AUTOPARTNERYN.Trim().Equals(""))
                    {
                        AUTOPARTNERYN = "Y";
                    }

                    D12YN = ds.Tables[0].Rows[0]["D12YN"].ToString();

                    if (D12YN.Trim().Equals(""))
                    {
                        D12YN = "N";
                    }

                    WORKCARPLANLOAD = ds.Tables[0].Rows[0]["WORKCARPLANLOAD"].ToString();

                    if (WORKCARPLANLOAD.Trim().Equals(""))
                    {
                        WORKCARPLANLOAD = "N";
                    }

                    // Blank gives 4. Otherwise Convert.ToInt32 parses the text: "4 " parses to 4,
                    // but "x" throws FormatException, and every field after this point then keeps
                    // its old value.
                    string smscheckgap = ds.Tables[0].Rows[0]["SMSCHECKGAP"].ToString();
                    if (smscheckgap.Trim().Equals(""))
                    {
                        SMSCHECKGAP = 4;
                    }
                    else
                    {
                        SMSCHECKGAP = Convert.ToInt32(smscheckgap);
                    }

                    // Fixed at 3 on every load. No column is read for it.
                    MOBILECHECKGAP = 3;

                    // Either branch leaves the column text in PERSONPARTNEROPT, with no default
                    // for blank.
                    if (ds.Tables[0].Rows[0]["PERSONPARTNEROPT"].ToString().Equals("Y"))
                    {
                        PERSONPARTNEROPT = "Y";
                    }
                    else
                    {
                        PERSONPARTNEROPT = ds.Tables[0].Rows[0]["PERSONPARTNEROPT"].ToString();
                    }

                    AUTOCBIRTHUPDATE = ds.Tables[0].Rows[0]["AUTOCBIRTHUPDATE"].ToString();

                    SHOWVGUBUN = ds.Tables[0].Rows[0]["SHOWVGUBUN"].ToString();

                    // These three flags are upper-cased so that "y" and "Y" compare the same.
                    LINKEDCASHUSEYN = ds.Tables[0].Rows[0]["LINKEDCASHUSEYN"].ToString().ToUpper();
                    MSGINITYN = ds.Tables[0].Rows[0]["MSGINITYN"].ToString().ToUpper();
                    MSGBTNUSEYN = ds.Tables[0].Rows[0]["MSGBTNUSEYN"].ToString().ToUpper();

                    SMSONLYNAMEOPT = ds.Tables[0].Rows[0]["SMSONLYNAMEOPT"].ToString().ToUpper();

                    // Only exactly "1" gives true.
                    IS_SMARTYORAM = ds.Tables[0].Rows[0]["IS_SMARTYORAM"].ToString().Equals("1");

                    USEWRITEHISTORY1 = ds.Tables[0].Rows[0]["USEWRITEHISTORY1"].ToString().Equals("1");

                    PP_SIGN = ds.Tables[0].Rows[0]["PP_SIGN"].ToString();
                    ONEWAYPASS = ds.Tables[0].Rows[0]["ONEWAYPASS"].ToString();

                    SMSEXCEPTION = ds.Tables[0].Rows[0]["SMSEXCEPTION"].ToString();

                    // SHOWGNAMEALL and MAINRANGEUSEYN are stored as read.
                    SHOWGNAMEALL = ds.Tables[0].Rows[0]["SHOWGNAMEALL"].ToString();

                    MAINRANGEUSEYN = ds.Tables[0].Rows[0]["MAINRANGEUSEYN"].ToString();
                    //호칭 중복체크 자동 사용여부
                    NAMEDISTINCTAUTO = ds.Tables[0].Rows[0]["NAMEDISTINCTAUTO"].ToString();

                    
                    // Empty or Y gives "Y". Any other value is kept as stored.
                    if (ds.Tables[0].Rows[0]["USEPSRVNAMEYN"].ToString().Equals("") || ds.Tables[0].Rows[0]["USEPSRVNAMEYN"].ToString().Equals("Y"))
                    {
                        USEPSRVNAMEYN = "Y";
                    }
                    else
                    {
                        USEPSRVNAMEYN = ds.Tables[0].Rows[0]["USEPSRVNAMEYN"].ToString();
                    }
                    


                    // Both branches store the column text. Y is not forced, and blank stays blank.
                    if (ds.Tables[0].Rows[0]["WEBPAYCHECKYN"].ToString().Equals("Y"))
                    {
                        WEBPAYCHECKYN = "Y";
                    }
                    else
                    {
                        WEBPAYCHECKYN = ds.Tables[0].Rows[0]["WEBPAYCHECKYN"].ToString();
                    }

                    // Empty or Y gives "Y", so this option is on unless the table says otherwise.
                    if (ds.Tables[0].Rows[0]["USEDIEAGEYN"].ToString().Equals("") || ds.Tables[0].Rows[0]["USEDIEAGEYN"].ToString().Equals("Y"))
                    {
                        USEDIEAGEYN = "Y";
                    }
                    else
                    {
                        USEDIEAGEYN = ds.Tables[0].Rows[0]["USEDIEAGEYN"].ToString();
                    }

                    if (ds.Tables[0].Rows[0]["MAINNEWSTATESHOW"].ToString().Equals("Y"))
                    {
                        MAINNEWSTATESHOW = "Y";
                    }
                    else
                    {
                        MAINNEWSTATESHOW = ds.Tables[0].Rows[0]["MAINNEWSTATESHOW"].ToString();
                    }

                    // Only Y also sets the two rank labels. Any other value stores the column text
                    // and leaves the labels as they were.
                    if (ds.Tables[0].Rows[0]["FULLGOSPELYN"].ToString().Equals("Y"))
                    {
                        FULLGOSPELYN = "Y";
                        //풀가스펠 사용시 등급 라벨을 설정함
                        STATELABEL = "성도등급";
                        STATE1LABEL = "세대등급";
                    }
                    else
                    {
                        FULLGOSPELYN = ds.Tables[0].Rows[0]["FULLGOSPELYN"].ToString();
                    }

                    // The column name is FullGospelStatistics. A blank value gives "1".
                    if (ds.Tables[0].Rows[0]["FullGospelStatistics"].ToString().Equals(""))
                    {
                        FULLGOSPELSTATISTICS = "1";

                    }
                    else
                    {
                        FULLGOSPELSTATISTICS = ds.Tables[0].Rows[0]["FullGospelStatistics"].ToString();
                    }

                    // Only two values come out: blank or "1" give "1", and anything else, such as
                    // "3", gives "2".
                    if (ds.Tables[0].Rows[0]["USESMSSENDTYPE"].ToString().Equals("") || ds.Tables[0].Rows[0]["USESMSSENDTYPE"].ToString().Equals("1"))
                    {
                        USESMSSENDTYPE = "1";}
                    else
                    {
                        USESMSSENDTYPE = "2"; 
                    }

                    // Blank or N give "N", and any other text, such as "0", gives "Y".
                    if (ds.Tables[0].Rows[0]["USERESIZING"].ToString().Equals("") || ds.Tables[0].Rows[0]["USERESIZING"].ToString().Equals("N"))
                    {
                        USERESIZING = "N";
                    }
                    else
                    {
                        USERESIZING = "Y";
                    }


                    // Only "1" is kept. Every other value, including blank, becomes "0".
                    if (ds.Tables[0].Rows[0]["USESTCAATT"].ToString().Equals("1"))
                    {
                        USESTCAATT = ds.Tables[0].Rows[0]["USESTCAATT"].ToString();
                    }
                    else
                    {
                        USESTCAATT = "0";
                    }
                    
                    // The column names here are lowercase, as written in the query.
                    QRCHURCHCODE = ds.Tables[0].Rows[0]["qrchurchcode"].ToString();

                    
                    // Both cases of y are accepted. There is no else branch, so a later "N" does
                    // not undo an earlier "Y" within the same process.
                    if (ds.Tables[0].Rows[0]["qrchurchcodeuseyn"].ToString().Equals("y") || ds.Tables[0].Rows[0]["qrchurchcodeuseyn"].ToString().Equals("Y"))
                    {
                        QRCHURCHCODEUSEYN = "Y";
                    }

                    //복수기준팝업: the age span of the 교인정리팝업설정 row in force today, the newest; none leaves both empty
                    DataSet dsPopUp = new DataSet();
                    // The date is passed as the @TODAY parameter rather than concatenated, and
                    // that single parameter bounds both ends of the FROMDAY–TODAY range.
                    DataAccess.GetDataSet(ref dsPopUp, "SELECT TOP 1 [age1],[age2] FROM DISPLAY_PERSON_POPUP WHERE [FROMDAY] <= @TODAY AND [TODAY] >= @TODAY ORDER BY inserttime DESC",
                        new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@TODAY", DimodeUtils.DimodeDate.GetServerYearMonthDay10()) }, CommandType.Text, "");
                    popUpAge1 = dsPopUp.Tables[0].Rows.Count == 0 ? "" : dsPopUp.Tables[0].Rows[0]["age1"].ToString();
                    popUpAge2 = dsPopUp.Tables[0].Rows.Count == 0 ? "" : dsPopUp.Tables[0].Rows[0]["age2"].ToString();
                }
                finally
                {

                }
            }

            /// <summary>
            /// Resets the base attendance titles and most RANGE settings, then walks the ATT_DEF
            /// rows in ORD order, matching DNAME to a kind and storing its TITLE, RANGE and a
            /// running print position. Run it after FillStephenDefine, because the youth and school
            /// titles are built from TYOUTHNAME and TSCHOOLNAME. The early return comes after the
            /// reset, so with no rows the defaults stay in force.
            /// </summary>
            public static void FillAttDefname()
            {
                try
                {

                    //OPTION1 세팅0
                    ATTNAME = "주일출결";
                    ATTSNAME = "목장출결";
                    ATTWENNAME = "수요출결";
                    ATTFNAME = "금요출결";
                    ATTDAWNNAME = "새벽출결";
                    // TSCHOOLNAME falls back to its default label when empty, so the school title
                    // always has a prefix. TYOUTHNAME has no fallback, so the youth title can be
                    // just the suffix.
                    ATTYOUTHNAME = TYOUTHNAME + "출결";
                    ATTSCHOOLNAME = TSCHOOLNAME + "출결";

                    //속성 뷰로 설정(1 : 속성(출결뷰 조회비교), 2 : 수기)
                    ATTWENUSE = "";
                    ATTSUSE = "";
                    ATTFUSE = "";
                    ATTDAWNUSE = "";

                    ATT1USE = "";
                    ATT2USE = "";
                    ATT3USE = "";
                    ATT4USE = "";
                    ATT5USE = "";
                    ATT6USE = "";
                    ATT7USE = "";
                    ATT8USE = "";
                    ATT9USE = "";
                    ATT10USE = "";
                    
                    string sqlt = string.Empty;
                    // ORDER BY ORD is what makes the positions below follow the table's configured
                    // order.
                    sqlt = "SELECT * FROM " + IxveNix.Win.Constants.TblNm.ATT_DEF + " ORDER BY ORD ";
                    DataSet ds = DataAccess.GetDataSet(sqlt);
                    if (ds.Tables.Count == 0) return;
                    if (ds.Tables[0].Rows.Count == 0) return;

                    // n starts at 1 and moves on after each matched row, so positions follow ORD.
                    // For example, if the first two matched rows are ATT and ATT_S, ATTORD becomes
                    // 1 and ATTSORD becomes 3. Rows with an unknown DNAME take no position.
                    int n = 1;
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // DNAME must match exactly, including case. A second row with the same
                        // DNAME overwrites the title and range and moves that kind to the later
                        // position.
                        if (dr["DNAME"].ToString().Equals("ATT"))
                        {
                            ATTNAME = dr["TITLE"].ToString();
                            ATTUSE = dr["RANGE"].ToString();

                            //출석순서
                            ATTORD = n;
                            n = n + 2;
                        }
                        else if (dr["DNAME"].ToString().Equals("ATT_S"))
                        {
                            ATTSNAME = dr["TITLE"].ToString();
                            ATTSUSE = dr["RANGE"].ToString();

                            //출석순서
                            ATTSORD = n;
                            n = n + 2;
                        }
                        else if (dr["DNAME"].ToString().Equals("ATT_WEN"))
                        {
                            ATTWENNAME = dr["TITLE"].ToString();
                            ATTWENUSE = dr["RANGE"].ToString();

                            //출석순서
                            ATTWENORD = n;
                            n = n + 2;
                        }
                        else if (dr["DNAME"].ToString().Equals("ATT_F"))
                        {
                            ATTFNAME = dr["TITLE"].ToString();
                            ATTFUSE = dr["RANGE"].ToString();
                            
                            //출석순서
                            ATTFORD = n;
                            n = n + 2;
                        }
                        else if (dr["DNAME"].ToString().Equals("ATT_DAWN"))
                        {
                            ATTDAWNNAME = dr["TITLE"].ToString();
                            ATTDAWNUSE = dr["RANGE"].ToString();

                            //출석순서
                            ATTDAWNORD = n;
                            n = n + 2;
                        }
                        else if (dr["DNAME"].ToString().Equals("ATT1"))
                        {
                            ATTNAME1 = dr["TITLE"].ToString();
                            ATT1USE = dr["RANGE"].ToString();
                            //출석순서
                            ATT1ORD = n;
                            n = n + 2;

                        }
                        else if (dr["DNAME"].ToString().Equals("ATT2"))
                        {
                            ATTNAME2 = dr["TITLE"].ToString();
                            ATT2USE = dr["RANGE"].ToString();
                            //출석순서
                            ATT2ORD = n;
                            n = n + 1;
                        }
                        else if (dr["DNAME"].ToString().Equals("ATT3"))
                        {
                            ATTNAME3 = dr["TITLE"].ToString();
                            ATT3USE = dr["RANGE"].ToString();
                            //출석순서
                            ATT3ORD = n;
                            n = n + 2;
                        }
                        else if (dr["DNAME"].ToString().Equals("ATT4"))
                        {
                            ATTNAME4 = dr["TITLE"].ToString();
                            ATT4USE = dr["RANGE"].ToString();
                            //출석순서
                            ATT4ORD = n;
                            n = n + 1;
                        }
                        else if (dr["DNAME"].ToString().Equals("ATT5"))
                        {
                            ATTNAME5 = dr["TITLE"].ToString();
                            ATT5USE = dr["RANGE"].ToString();
                            //출석순서
                            ATT5ORD = n;
                            n = n + 2;
                        }
                        else if (dr["DNAME"].ToString().Equals("ATT6"))
                        {
                            ATTNAME6 = dr["TITLE"].ToString();
                            ATT6USE = dr["RANGE"].ToString();
                            //출석순서
                            ATT6ORD = n;
                            n = n + 2;
                        }
                        else if (dr["DNAME"].ToString().Equals("ATT7"))
                        {
                            ATTNAME7 = dr["TITLE"].ToString();
                            ATT7USE = dr["RANGE"].ToString();
                            //출석순서
                            ATT7ORD = n;
                            n = n + 2;
                        }
                        else if (dr["DNAME"].ToString().Equals("ATT8"))
                        {
                            ATTNAME8 = dr["TITLE"].ToString();
                            ATT8USE = dr["RANGE"].ToString();
                            //출석순서
                            ATT8ORD = n;
                            n = n + 2;
                        }
                        else if (dr["DNAME"].ToString().Equals("ATT9"))
                        {
                            ATTNAME9 = dr["TITLE"].ToString();
                            ATT9USE = dr["RANGE"].ToString();
                            //출석순서
                            ATT9ORD = n;
                            n = n + 2;
                        }
                        else if (dr["DNAME"].ToString().Equals("ATT10"))
                        {
                            ATTNAME10 = dr["TITLE"].ToString();
                            ATT10USE = dr["RANGE"].ToString();
                            //출석순서
                            ATT10ORD = n;
                            n = n + 2;
                        }
                        else
                        {
                        }
                    }//foreach (DataRow dr in ds.Tables[0].Rows)
                }
                finally
                {

                }
            }


            /// <summary>
            /// Has the database decrypt DEFNAME's TODAYGO column with key, and stores the first
            /// row's result in TODAYGO. With no row, TODAYGO is unchanged.
            /// </summary>
            public static void FillDefname1(string key)
            {
                try
                {
                    string sqlt = string.Empty;
                    // key goes inside a quoted SQL literal, so it is escaped first. A key
                    // containing a quote still reaches ftnGetDecryptNData intact.
                    sqlt = "SELECT dbo.ftnGetDecryptNData('" + SqlLiteral(key) + "', TODAYGO) TODAYGODEC FROM " + IxveNix.Win.Constants.TblNm.DEFNAME;
                    DataSet ds = DataAccess.GetDataSet(sqlt);
                    if (ds.Tables.Count == 0) return;
                    if (ds.Tables[0].Rows.Count == 0) return;

                    TODAYGO = ds.Tables[0].Rows[0]["TODAYGODEC"].ToString();
                }
                finally
                {
                }
            }

            /// <summary>
            /// Same pattern as FillDefname1: decrypts the F1000USE column with key and stores the
            /// result in the F1000USE field.
            /// </summary>
            public static void FillDefname2(string key)
            {
                try
                {
                    string sqlt = string.Empty;
                    sqlt = "SELECT dbo.ftnGetDecryptNData('" + SqlLiteral(key) + "', F1000USE) AA FROM " + IxveNix.Win.Constants.TblNm.DEFNAME;
                    DataSet ds = DataAccess.GetDataSet(sqlt);
                    if (ds.Tables.Count == 0) return;
                    if (ds.Tables[0].Rows.Count == 0) return;

                    F1000USE = ds.Tables[0].Rows[0]["AA"].ToString();
                }
                finally
                {
                }
            }

            /// <summary>
            /// Same pattern: decrypts BOARD_DOCU_ENV1 with key into BOARD_DOCU_URL. With no row,
            /// the earlier URL stays.
            /// </summary>
            public static void FillDefname3(string key)
            {
                try
                {
                    string sqlt = string.Empty;
                    sqlt = "SELECT dbo.ftnGetDecryptNData('" + SqlLiteral(key) + "', BOARD_DOCU_ENV1) AA FROM " + IxveNix.Win.Constants.TblNm.DEFNAME;
                    DataSet ds = DataAccess.GetDataSet(sqlt);
                    if (ds.Tables.Count == 0) return;
                    if (ds.Tables[0].Rows.Count == 0) return;

                    BOARD_DOCU_URL = ds.Tables[0].Rows[0]["AA"].ToString();
                }
                finally
                {
                }
            }

            /// <summary>
            /// Decrypts BOARD_DOCU_ENV1 with key and stores the result in BOARD_HINO_URL, following
            /// the same early-return rule.
            /// </summary>
            public static void FillDefname4(string key)
            {
                try
                {
                    string sqlt = string.Empty;
                    sqlt = "SELECT dbo.ftnGetDecryptNData('" + SqlLiteral(key) + "', BOARD_DOCU_ENV1) AA FROM " + IxveNix.Win.Constants.TblNm.DEFNAME;
                    DataSet ds = DataAccess.GetDataSet(sqlt);
                    if (ds.Tables.Count == 0) return;
                    if (ds.Tables[0].Rows.Count == 0) return;

                    BOARD_HINO_URL = ds.Tables[0].Rows[0]["AA"].ToString();
                }
                finally
                {
                }
            }
        }//end class StDf

       

        #region --Church
        /// <summary>
        /// Static holder for church details and payment-service settings, read from the table named
        /// by TblNm.CHURCHINFO.
        /// </summary>
        public class Church
        {
            public static string CHNAME = string.Empty ;
            public static string ESNAME = string.Empty;
            public static string CHADDR = string.Empty;
            public static string CHZIPCODE = string.Empty;
            public static string MAINP = string.Empty;
            public static string HOMEPAGE = string.Empty;
            public static string FAX = string.Empty;
            /// <summary>
            /// CHLOGO is not filled by either loader below.
            /// </summary>
            public static string CHLOGO = string.Empty;
            public static string TAXNO = string.Empty;
            public static string PHONE = string.Empty;

            /// <summary>
            /// Filled only by SetChruchInfoCms. Every value except TCMSB_SYNC_P is decrypted in the
            /// database with the caller's key.
            /// </summary>
            public static string TCMSB_GUBUN = string.Empty;
            public static string TCMSB_USE_DAY = string.Empty;
            public static string TCMSB_ID = string.Empty;
            public static string TCMSB_PW = string.Empty;
            public static string TCMSB_JWT_KEY = string.Empty;
            public static string TCMSB_AUTH_URL = string.Empty;
            public static string TCMSB_APP_URL = string.Empty;
            public static string TCMSB_PEOPLE_URL = string.Empty;
            public static string TCMSB_COLLECT_URL = string.Empty;
            public static string TCMSB_SYNC_P = string.Empty;

            /// <summary>
            /// Copies the first church row into the fields above; with no row, the fields keep
            /// their values. It reads Tables[0] directly, and the finally block disposes the
            /// DataSet whether or not the read succeeds.
            /// </summary>
            public static void SetChruchInfo()
            {
                DataSet ds = null;
                try
                {
                    // TblNm.CHURCHINFO holds "CHDEF", so this reads that table.
                    ds = DataAccess.GetDataSet("SELECT * FROM " + IxveNix.Win.Constants.TblNm.CHURCHINFO);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        CHNAME = ds.Tables[0].Rows[0]["CHNAME"].ToString();
                        ESNAME = ds.Tables[0].Rows[0]["ESNAME"].ToString();
                        CHADDR = ds.Tables[0].Rows[0]["CHADDR"].ToString();
                        CHZIPCODE = ds.Tables[0].Rows[0]["CHZIPCODE"].ToString();
                        MAINP = ds.Tables[0].Rows[0]["MAINP"].ToString();
                        TAXNO = ds.Tables[0].Rows[0]["TAXNO"].ToString();
                        PHONE = ds.Tables[0].Rows[0]["PHONE"].ToString();
                        HOMEPAGE = ds.Tables[0].Rows[0]["HOMEPAGE"].ToString();
                        FAX = ds.Tables[0].Rows[0]["FAX"].ToString();
                    }
                }
                finally
                {
                    if (ds != null) ds.Dispose();
                
                }
            }

            /// <summary>
            /// Builds one SELECT that decrypts nine CMS columns with tVal and reads CMSB_SYNC_P
            /// plainly, then copies the first row into the TCMSB fields. With no row, the fields
            /// are left as they were.
            /// </summary>
            public static void SetChruchInfoCms(string tVal)
            {
                DataSet ds = null;
                try
                {
                    StringBuilder sb = new StringBuilder();
                    // The key is escaped once and reused in every decrypt call, so a quote in tVal
                    // cannot break any of the literals.
                    string key = SqlLiteral(tVal);

                    // AppendLine puts line breaks between the clauses; SQL treats them as
                    // whitespace, so the query text is unaffected.
                    sb.AppendLine("SELECT ");
                    sb.AppendLine(" dbo.ftnGetDecryptNData('" + key + "', CMSB_USE_DAY) CMSB_USE_DAY ");
                    sb.AppendLine(" ,dbo.ftnGetDecryptNData('" + key + "', CMSB_GUBUN) CMSB_GUBUN ");
                    sb.AppendLine(" ,dbo.ftnGetDecryptNData('" + key + "', CMSB_ID) CMSB_ID ");
                    sb.AppendLine(" ,dbo.ftnGetDecryptNData('" + key + "', CMSB_PW) CMSB_PW ");
                    sb.AppendLine(" ,dbo.ftnGetDecryptNData('" + key + "', CMSB_JWT_KEY) CMSB_JWT_KEY ");
                    sb.AppendLine(" ,dbo.ftnGetDecryptNData('" + key + "', CMSB_APP_URL) CMSB_APP_URL ");
                    sb.AppendLine(" ,dbo.ftnGetDecryptNData('" + key + "', CMSB_AUTH_URL) CMSB_AUTH_URL ");
                    sb.AppendLine(" ,dbo.ftnGetDecryptNData('" + key + "', CMSB_PEOPLE_URL) CMSB_PEOPLE_URL ");
                    sb.AppendLine(" ,dbo.ftnGetDecryptNData('" + key + "', CMSB_COLLECT_URL) CMSB_COLLECT_URL ");
                    sb.AppendLine(" ,CMSB_SYNC_P ");

                    sb.AppendLine("FROM " + IxveNix.Win.Constants.TblNm.CHURCHINFO);

                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        TCMSB_USE_DAY = ds.Tables[0].Rows[0]["CMSB_USE_DAY"].ToString();
                        TCMSB_GUBUN = ds.Tables[0].Rows[0]["CMSB_GUBUN"].ToString();
                        TCMSB_ID = ds.Tables[0].Rows[0]["CMSB_ID"].ToString();
                        TCMSB_PW = ds.Tables[0].Rows[0]["CMSB_PW"].ToString();
                        TCMSB_JWT_KEY = ds.Tables[0].Rows[0]["CMSB_JWT_KEY"].ToString();
                        TCMSB_APP_URL = ds.Tables[0].Rows[0]["CMSB_APP_URL"].ToString();
                        TCMSB_AUTH_URL = ds.Tables[0].Rows[0]["CMSB_AUTH_URL"].ToString();
                        TCMSB_PEOPLE_URL = ds.Tables[0].Rows[0]["CMSB_PEOPLE_URL"].ToString();
                        TCMSB_COLLECT_URL = ds.Tables[0].Rows[0]["CMSB_COLLECT_URL"].ToString();
                        // CMSB_SYNC_P is read here from the columns selected above.
                        TCMSB_SYNC_P = ds.Tables[0].Rows[0]["CMSB_SYNC_P"].ToString();
                    }
                }
                finally
                {
                    if (ds != null) ds.Dispose();

                }
            }


            /// <summary>
            /// Only updates five in-memory fields; nothing in this method writes to the database.
            /// PHONE, TAXNO, HOMEPAGE and FAX are left untouched.
            /// </summary>
            public static void SaveChruchInfo(string CHNAMEv, string ESNAMEv, string CHADDRv, string CHZIPCODEv, string MAINPv)
            {
                try
                {
                    CHNAME = CHNAMEv;
                    ESNAME = ESNAMEv;
                    CHADDR = CHADDRv;
                    CHZIPCODE = CHZIPCODEv;
                    MAINP = MAINPv;
                }
                finally
                {
                }
            }

        }
        #endregion

        #region -- tables
        /// <summary>
        /// Logical names for the tables and views used when building SQL. All are public mutable
        /// statics, so reassigning one redirects every later query built from it. Several names
        /// differ from their values: USERINFO and WD both give "WD", CHURCHINFO gives "CHDEF", and
        /// ZUNDODEF shares "G_DEF" with G_DEF.
        /// </summary>
        public class TblNm
        {
            #region 목표관리
            public static string GROUPMENUPROGRAM_STATISTICS = "GROUPMENUPROGRAM_STATISTICS";
            #endregion 

            public static string ZUNDOPLANCODE = "ZUNDOPLANCODE";

            public static string LOVEPLAN = "LOVEPLAN";

            public static string ERECEIPT = "ERECEIPT";
            public static string YORAMP = "YORAMP";
            public static string VIEW_USERGROUP = "View_UserGroup";

            public static string JUMINLIST = "JUMINLIST";

            public static string SAMPLE_ERECEIPT = "SAMPLE_ERECEIPT";

            public static string SAMPLE_CHMONTH_REPORT = "SAMPLE_CHMONTH_REPORT";

            public static string SAMPLE_P_LEADER = "SAMPLE_P_LEADER";

            /// <summary>
            /// Same table as WD below; either name can be used in queries.
            /// </summary>
            public static string USERINFO = "WD";

            public static string ZIP_ROAD = "ZIP_ROAD";


            //사용자및메뉴관련
            public static string WD = "WD";
            public static string MENUGROUPINFO = "MENUGROUPINFO";
            public static string MENUSUBSYSTEM = "MENUSUBSYSTEM";
            public static string MENUCATEGORY = "MENUCATEGORY";
            public static string MENUPROGRAM = "MENUPROGRAM";
            public static string MENUGROUPUSER = "MENUGROUPUSER";
            public static string GROUPMENUCATEGORY = "GROUPMENUCATEGORY";
            public static string GROUPMENUPROGRAM = "GROUPMENUPROGRAM";
            public static string PERMCODE = "PERMCODE";

            //정의관련
            public static string Define = "Define";
            public static string BOSSMEMO = "BOSSMEMO";
            public static string CAR = "CAR";
            /// <summary>
            /// Holds "CHDEF", used by the Church loaders.
            /// </summary>
            public static string CHURCHINFO = "CHDEF";
            public static string CVNAMEACT = "CVNAMEACT";
            public static string DOLBOMPART = "DOLBOMPART";
            public static string DAYPLAN = "DAYPLAN";
            public static string ED = "ED";
            public static string EDUCATION = "EDUCATION";
            public static string EDUCATION_BACKUP = "EDUCATION_BACKUP"; //20200308 백업테이블추가
            public static string JD = "JD";
            public static string GRADE = "GRADE";
            public static string MULTI_SEEK_DEF = "MULTI_SEEK_DEF";
            public static string MULTI_SEEK_NAME_DELETE = "MULTI_SEEK_NAME_DELETE";
            public static string MULTI_SEEK_NAME = "MULTI_SEEK_NAME";
            public static string MULTI_SEEK_RIGHT = "MULTI_SEEK_RIGHT";
            public static string SERVICE_DEF = "SERVICE_DEF";
            public static string SERVICE_NAME_DELETE = "SERVICE_NAME_DELETE";
            public static string SERVICE_NAME = "SERVICE_NAME";
            public static string SERVICE_RIGHT = "SERVICE_RIGHT";           
            public static string P = "P"; //원본에는 상속자 표시 성도 테이블명
            public static string P_ADD = "P_ADD"; //소개자 및 집사,권사,권속 이력정보
            public static string PDELETE = "PDELETE";
            public static string PIMAGE = "PIMAGE";//성도사진저장
			public static string FIMAGE = "FIMAGE"; //전도회사진추가
			public static string RIMAGE = "RIMAGE"; //권속회사진추가
            public static string CELLNEWMAN = "CELLNEWMAN";
            public static string PNEW = "PNEW";
            /// <summary>
            /// Starts empty, unlike the names around it.
            /// </summary>
            public static string PTABLE = "";

            public static string P_TMP = "P_TMP";
            public static string P_STATE_HIS = "P_STATE_HIS";
            public static string CHMONTH_REPORT = "CHMONTH_REPORT";
            public static string CHRANGE_REPORT = "CHRANGE_REPORT";
            public static string VW_P = "VW_P";
            /// <summary>
            /// The value is lowercase "vw_PRINT_P", while the field name is upper-case.
            /// </summary>
            public static string VW_PRINT_P = "vw_PRINT_P";
            public static string PViewTableName = "P_View";

            public static string RANGE2TYPEDEF = "RANGE2TYPEDEF";
            public static string OCCU = "OCCU";
            public static string PRAYPART = "PRAYPART"; //개인기도제목
            public static string RELIEFPART = "RELIEFPART";
            public static string PSTYLEINFO = "PSTYLEINFO";
            

            public static string USERRESDEF = "USERRESDEF";
            public static string USERRES = "USERRES";


            public static string POPULATION_PER_WEEK = "POPULATION_PER_WEEK";

            //20161020 초원관련 테이블들 추가
            public static string PSTYLE = "PSTYLE";
            public static string QUERYDEF = "QUERYDEF";
            public static string RELATIVE = "RELATIVE";
            public static string RELINLAW = "RELINLAW";
            public static string RELATION = "RELATION";
            public static string RVD = "RVD";
            public static string SCHOOL = "SCHOOL";
            public static string SCHOOLYEAR = "SCHOOLYEAR"; //20200424 모교구,청년부,주일학교 년도별 구역정보
            public static string SCHOOL_SERVICE_D = "SCHOOL_SERVICE_D";
            public static string SCHOOL_SERVICE_GRADE_D = "SCHOOL_SERVICE_GRADE_D";
            public static string YOUTHCA_SERVICE_GRADE_D = "YOUTHCA_SERVICE_GRADE_D";
            public static string SEX = "SEX";
            public static string STATE = "STATE";
            public static string REGMOTIVE = "REGMOTIVE";
            public static string VISITLEVEL = "VISITLEVEL";
            //추가2018-07-18
            public static string STATE3 = "STATE3"; //장년등급

            public static string SUNLUN = "SUNLUN";
            public static string VISD = "VISD";
            public static string ZIP = "ZIP";

            public static string RDNAMEDEF = "RDNAMEDEF";

            public static string VD = "VD";

            public static string DEFNAME = "DEFNAME"; //기타정의

            public static string ATT_DEF = "ATT_DEF"; //출결정의
            public static string ATT_SPECIAL = "ATT_SPECIAL"; //출결정의
            public static string ATT_SERVICE = "ATT_SERVICE"; //출결정의

            //재정추가시작------------
            public static string CASHLIST = "CASHLIST";
            public static string CASHBUSEO = "CASHBUSEO";
            public static string CASHPARTDETAIL = "CASHPARTDETAIL";
            /// <summary>
            /// The value is "IODETAIL99", not a name derived from the field.
            /// </summary>
            public static string CODEWORKTABLE = "IODETAIL99";
            public static string CASHPART = "CASHPART";
            /// <summary>
            /// The value reverses the field name's word order: "CASHPARTYEAROVER".
            /// </summary>
            public static string CASHPARTOVERYEAR = "CASHPARTYEAROVER";
            public static string SUBDEF = "SUBDEF";
            public static string COUNTMAN = "COUNTMAN";
            public static string WORSHIP = "WORSHIP";
            public static string G_DEF = "G_DEF";

            public static string GIBUGUM = "GIBUGUM";
            public static string PPINOUT = "PPINOUT";

            /// <summary>
            /// Twenty numbered detail tables; each one has a matching _P table listed next.
            /// </summary>
            public static string IODETAIL1D = "IODETAIL1D";
            public static string IODETAIL2D = "IODETAIL2D";
            public static string IODETAIL3D = "IODETAIL3D";
            public static string IODETAIL4D = "IODETAIL4D";
            public static string IODETAIL5D = "IODETAIL5D";
            public static string IODETAIL6D = "IODETAIL6D";
            public static string IODETAIL7D = "IODETAIL7D";
            public static string IODETAIL8D = "IODETAIL8D";
            public static string IODETAIL9D = "IODETAIL9D";
            public static string IODETAIL10D = "IODETAIL10D";
            public static string IODETAIL11D = "IODETAIL11D";
            public static string IODETAIL12D = "IODETAIL12D";
            public static string IODETAIL13D = "IODETAIL13D";
            public static string IODETAIL14D = "IODETAIL14D";
            public static string IODETAIL15D = "IODETAIL15D";
            public static string IODETAIL16D = "IODETAIL16D";
            public static string IODETAIL17D = "IODETAIL17D";
            public static string IODETAIL18D = "IODETAIL18D";
            public static string IODETAIL19D = "IODETAIL19D";
            public static string IODETAIL20D = "IODETAIL20D";

            public static string IODETAIL1D_P = "IODETAIL1D_P";
            public static string IODETAIL2D_P = "IODETAIL2D_P";
            public static string IODETAIL3D_P = "IODETAIL3D_P";
            public static string IODETAIL4D_P = "IODETAIL4D_P";
            public static string IODETAIL5D_P = "IODETAIL5D_P";
            public static string IODETAIL6D_P = "IODETAIL6D_P";
            public static string IODETAIL7D_P = "IODETAIL7D_P";
            public static string IODETAIL8D_P = "IODETAIL8D_P";
            public static string IODETAIL9D_P = "IODETAIL9D_P";
            public static string IODETAIL10D_P = "IODETAIL10D_P";
            public static string IODETAIL11D_P = "IODETAIL11D_P";
            public static string IODETAIL12D_P = "IODETAIL12D_P";
            public static string IODETAIL13D_P = "IODETAIL13D_P";
            public static string IODETAIL14D_P = "IODETAIL14D_P";
            public static string IODETAIL15D_P = "IODETAIL15D_P";
            public static string IODETAIL16D_P = "IODETAIL16D_P";
            public static string IODETAIL17D_P = "IODETAIL17D_P";
            public static string IODETAIL18D_P = "IODETAIL18D_P";
            public static string IODETAIL19D_P = "IODETAIL19D_P";
            public static string IODETAIL20D_P = "IODETAIL20D_P";


            //재정추가 종료-------------

            public static string PRANGE2CONV = "PRANGE2CONV";

            public static string SRANGE_HISTORY = "SRANGE_HISTORY";

            public static string ATT = "ATT";//출석
            public static string VIEW_STUDENT_STCA = "VIEW_STUDENT_STCA";//출석
            public static string ATT_S = "ATT_S";//목장출석
            public static string ATT_WEN = "ATT_WEN";//수요예배
            public static string ATT_F = "ATT_F";//금요예배
            
            public static string ATT1 = "ATT1";//출석
            public static string ATT2 = "ATT2";//출석
            public static string ATT3 = "ATT3";//출석
            public static string ATT4 = "ATT4";//출석
            public static string ATT5 = "ATT5";//출석
            public static string ATT6 = "ATT6";//출석
            public static string ATT7 = "ATT7";//출석
            public static string ATT8 = "ATT8";//출석
            public static string ATT9 = "ATT9";//출석
            public static string ATT10 = "ATT10";//출석
            public static string ATT_DAWN = "ATT_DAWN";//새벽출석

            public static string ATT_TMP = "ATT_TMP";//출석
            public static string ATTN_LOG = "ATTN_LOG"; //출석통계용


            public static string TBLDATENEW = "TBLDATENEW";


            public static string C = "C";//헌금이력
            public static string V = "V"; //가족
            public static string G = "G"; //목장이력

            public static string REALG = "REALG"; //목장이력

            public static string SEMINARHISTORY = "SEMINARHISTORY"; //세미나이력

            public static string STCA = "STCA";//새생명전도팀

            public static string CELLPRAY = "CELLPRAY";//모교구(목장)기도제목
            public static string RELIEF = "RELIEF";//생활대책

            public static string AWARDPRIZE = "AWARDPRIZE";

            /// <summary>
            /// Maps to "vwBoardDH".
            /// </summary>
            public static string VW_BORAD_DH = "vwBoardDH";  //전자게시판

            public static string BOARD_MEMO = "BOARD_MEMO"; //메모사항

            public static string BOARD_AGREE = "BOARD_AGREE"; //특별결재

            public static string BOARD_DOCU = "BOARD_DOCU";  // 전자고문서

            public static string BOARD_HINO = "BOARD_HINO";  // 휴일신청

            //교인폴더관련 이력
            public static string CELLPRAY_P = "CELLPRAY_P"; //모교구(목장)기도제목폴더
            public static string RELIEF_P = "RELIEF_P"; //생활대책

            public static string E = "E"; //교육이력

            public static string EDP_EDS = "EDP_EDS"; // P_EDP : 교육뷰 : EDS  교육뷰(가족포함)

            /// <summary>
            /// The field name has a vw prefix, but the value is "E_P".
            /// </summary>
            public static string vwE_P = "E_P"; // P_EDP : 교육뷰 : EDS  교육뷰(가족포함)

            public static string EUNSA = "EUNSA"; //은사이력

            public static string CELLSPECIAL = "CELLSPECIAL"; //30명과교제

            public static string DOLBOM = "DOLBOM"; //돌봄

            public static string ADDR = "ADDR";  //내외국인주소 이력

            public static string STATEH = "STATEH"; //성도 등급 이력
            public static string BAPT = "BAPT"; //세례교육이력

            public static string YOUTHCA = "YOUTHCA"; //교우기도제목

            public static string WRITEHISTORY = "WRITEHISTORY"; //기재사항

            public static string WRITEHISTORY1 = "WRITEHISTORY1"; //기재사항(SMART용)

            public static string WRITEHISTORY_CASH = "WRITEHISTORY_CASH"; //기재사항-신헌금

            public static string WORK_PLAN = "WORK_PLAN";

            public static string GROUP1 = "GROUP1"; //목장운영-목장정보(모교구운영-코드명)
            public static string YORAM_GROUP1 = "YORAM_GROUP1";  //요림의 목장운영


            //속지일지(전참석)에서 사용할 테이블
            public static string YORAM_GROUP1_BACKUP = "YORAM_GROUP1_BACKUP"; //목장운영-목장정보(모교구운영-코드명)

            //속지일지 강제 데이터 변경을 위해서 백업 테이블을 사용한다.
            public static string GROUP1_BACKUP = "GROUP1_BACKUP";

            public static string VISIT_PLAN = "VISIT_PLAN";

            public static string HISTORY_RELATION_VIEW = "HISTORY_RELATION_VIEW";

            public static string P_ATT = "P_ATT";

            /// <summary>
            /// Same value as G_DEF, so both fields name one table.
            /// </summary>
            public static string ZUNDODEF = "G_DEF";

            /// <summary>
            /// Maps to the view "vwage_range".
            /// </summary>
            public static string ViewRange = "vwage_range";

            //뷰 테이블 추가내용
            public static string V_P = "V_P";
            public static string STATEH_P = "STATEH_P";  //vw_BAPT_P 교인의 등급

            public static string G_P = "G_P"; //P_G : 목장운영,  가족목장운영 G에서 목장이력운영으로 변경
            public static string VIEW_STUDENT = "VIEW_STUDENT"; //모교구
            public static string VIEW_YOUTH = "VIEW_YOUTH"; //청년부

            public static string PRANGE2CONV_P = "PRANGE2CONV_P";

            //주간심방계획
            public static string WEEKPLAN = "WEEKPLAN";


            //추가 샘플표
            public static string SAMPLE_ATT = "SAMPLE_ATT";
            public static string SAMPLE_CALARRAY = "SAMPLE_CALARRAY";
            public static string SAMPLE_CASH_IODETAIL1D = "SAMPLE_CASH_IODETAIL1D";
            public static string SAMPLE_WEEKLY_ATTN_STAT = "SAMPLE_WEEKLY_ATTN_STAT";
            public static string SAMPLE_DAYPLAN = "SAMPLE_DAYPLAN";
            public static string SAMPLE_WEEKPLAN = "SAMPLE_WEEKPLAN";
            public static string SAMPLE_P_NRJCH = "SAMPLE_P_NRJCH";
            public static string SAMPLE_P_HIS = "SAMPLE_P_HIS";
            public static string SAMPLE_CHULIPLIST = "SAMPLE_CHULIPLIST";
            public static string SAMPLE_V_TYPE2 = "SAMPLE_V_TYPE2";

            public static string SAMPLE_STCA = "SAMPLE_STCA";
            public static string SAMPLE_YOUTHCA = "SAMPLE_YOUTHCA";

            /// <summary>
            /// These temporary-table names all start empty.
            /// </summary>
            public static string TMP_IDOR_TABLE = "";
            public static string TMP_HIDOR_TABLE = "";
            public static string TMP_P_TABLENM = "";
            public static string TMP_FAM_TABLENM = "";
            public static string TMP_ID_TABLENM = "";
            public static string TMP_HID_TABLENM = "";

            public static string TMP_NewMember_TABLENM = "";

            public static string VW_SAMPLE_P = "VW_SAMPLE_P";

            public static string VOIP_HIS = "VOIP_HIS";
            public static string VOIP_USER = "VOIP_USER";
            public static string VOIP_BOOKMARK_LIST = "VOIP_BOOKMARK_LIST";


            //20180503 증명서관련 2테이블 추가
            public static string PROISSLIST = "PROISSLIST"; //요청이력
            public static string PROOFSET = "PROOFSET"; //증명서설정
            public static string PROOFSET_YTH = "PROOFSET_YTH"; //증명서설정-청년부 설정
            public static string PROOFSET_RANGE = "PROOFSET_RANGE"; //증명서설정-구역 설정

            //20180828 출석통계 추가
            public static string ATTSTATMENU = "ATTSTATMENU";
            public static string ATTSTATDATA = "ATTSTATDATA";

            public static string SMS_POOL = "SMS_POOL";  //메시지주머니

            public static string SREPORTBAN = "SREPORTBAN";

            public static string RVSCOREDETAIL = "RVSCOREDETAIL";

            public static string BARCODE_ATTGUBUN = "BARCODE_ATTGUBUN";

            public static string BARCODE_PLACEGUBUN = "BARCODE_PLACEGUBUN";

            //속지없는교인의 변경내역 출력을 위한 테이블
            public static string P_STATE_HIS_MODIFY = "P_STATE_HIS_MODIFY";
            public static string P_STATE_HIS_DELETE = "P_STATE_HIS_DELETE";

            //예방접종/가족관리
            public static string VACCINE = "VACCINE";
            public static string VACCINECHA = "VACCINECHA";

            public static string VACCINATION = "VACCINATION";
        }
        #endregion

        #region --SmartYoramDef
        /// <summary>
        /// Lazily created shared instance that holds the YORAMDEF settings plus copies of the VD
        /// and JD lists. Each new instance loads from the database in its constructor.
        /// </summary>
        public class SmartYoramDef
        {
            /// <summary>
            /// The shared instance. It is null until first use and again after DisposeInstance.
            /// </summary>
            private static SmartYoramDef _instance;//객체 
            private const string TableName = "YORAMDEF";

            public string tStateName;
            public string tStateName1;
            public string tStateName2;
            public string tStateName3;
            public string tStateName4;

            public string tAdultName;
            public string tAdultName1;
            public string tAdultName2;
            public string tAdultName3;
            public string tAdultName4;

            public string tNewFamilyName;

            /// <summary>
            /// cvnamechk and rvnamechk become 0 when their column is DBNull.
            /// </summary>
            public int cvnamechk;
            public int rvnamechk;

            /// <summary>
            /// Copies of the second and third result tables, so they do not depend on the DataSet
            /// used by LoadData.
            /// </summary>
            public DataTable cvname;
            public DataTable rvname;

            /// <summary>
            /// corechk is 0 when DBNull, and otherwise the parsed integer.
            /// </summary>
            public int corechk;

            public string tEnv1;
            public string tEnv2;
            public string tEnv3;
            public string tEnv4;

            /// <summary>
            /// SORTFORM values are stored untrimmed, unlike the state and adult names above.
            /// </summary>
            public string SORTFORM1;
            public string SORTFORM2;
            public string SORTFORM3;
            public string SORTFORM4;
            public string SORTFORM5;
            public string SORTFORM6;
            public string SORTFORM7;
            public string SORTFORM8;

            /// <summary>
            /// VIEWP is stored as the column text.
            /// </summary>
            public string VIEWP;

            //추가
            public string tState3Name;
            public string tState3Name1;
            public string tState3Name2;
            public string tState3Name3;
            public string tState3Name4;

            /// <summary>
            /// These view and filter flags are stored as the column text, untrimmed.
            /// </summary>
            public string Picview;
            public string Adultcheck;
            public string Adultwhere;
            public string Youthcheck;
            public string Youthwhere;
            public string Schoolcheck;
            public string Schoolwhere;

            /// <summary>
            /// These four are trimmed; DBNull gives "".
            /// </summary>
            public string HomeView;
            public string ALLWHERE;
            public string CVNAMEVIEW;
            public string PARTNERVIEW1;

            /// <summary>  
            /// 객체 인스턴스 가져오기   
            /// </summary>  
            public static SmartYoramDef Instance
            {
                // The first read constructs and loads. If LoadData throws, _instance stays null,
                // and the next read tries again.
                get
                {
                    if (_instance == null)
                    {
                        _instance = new SmartYoramDef();
                    }

                    return _instance;
                }
                // Assigning replaces the shared instance outright. Assigning null makes the next
                // read load a fresh one.
                set
                {
                    if (_instance == null)
                    {
                        _instance = new SmartYoramDef();
                    }
                    _instance = value;
                }

            }

            /// <summary>   
            /// 클래스 생성 초기에 실행   
            /// 이미 초기화가 되어 있다면 단순 참조   
            /// </summary>   
            public SmartYoramDef()
            {
                // Every construction hits the database, including a direct new outside Instance,
                // and throws when YORAMDEF has no row.
                LoadData();
            }

            ///   
            /// 인스턴스 삭제시   
            ///    
            public static void DisposeInstance()
            {
                // Only drops the reference. The next Instance read builds a new object and reloads
                // all three tables.
                _instance = null;
            }


            /// <summary>  
            /// 데이터 로딩   
            /// </summary>  
            private void LoadData()
            {
                // One batch of three SELECTs, read below by index, so their order must not change:
                // YORAMDEF, then VD, then JD. The VD part keeps in-use rows whose NAME appears on
                // an in-use depth-1 row, numbering them per NAME by DEPTH as ORD2. The JD part
                // numbers in-use named rows by ORD as NO.
                string sql = @"SELECT * FROM YORAMDEF
                            SELECT U,NAME,ISNULL(NAME1,'') NAME1, ORD,ISNULL(ORD1,0) ORD1,DEPTH,ISNULL(IS_YORAMCHK,'') AS 'IS_YORAMCHK'
,ROW_NUMBER() OVER(PARTITION BY NAME ORDER BY NAME,DEPTH) AS ORD2
FROM VD 
WHERE  NAME IN (SELECT NAME FROM VD WHERE DEPTH = 1 AND [USE] = '*' AND ISNULL(NAME,'') != '')
AND [USE] = '*' 
ORDER BY name,ord1
                            SELECT U,ROW_NUMBER() OVER( ORDER BY ORD) AS [NO], NAME, ISNULL(IS_YORAMCHK,'') 'IS_YORAMCHK'
FROM JD
WHERE [USE] = '*' AND ISNULL(NAME, '') != ''
ORDER BY ORD ";
                DataSet ds = DataAccess.GetDataSet(sql);
                DataTable dt = ds.Tables[0];
                DataTable VDDATATABLE = ds.Tables[1];
                DataTable JDDATATABLE = ds.Tables[2];
                // Only the first YORAMDEF row is used. With none, the constructor throws and no
                // instance is kept.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    tStateName = dr["tStateName"].ToString().Trim();
                    tStateName1 = dr["tStateName1"].ToString().Trim();
                    tStateName2 = dr["tStateName2"].ToString().Trim();
                    tStateName3 = dr["tStateName3"].ToString().Trim();
                    tStateName4 = dr["tStateName4"].ToString().Trim();

                    tAdultName = dr["tAdultName"].ToString().Trim();
                    tAdultName1 = dr["tAdultName1"].ToString().Trim();
                    tAdultName2 = dr["tAdultName2"].ToString().Trim();
                    tAdultName3 = dr["tAdultName3"].ToString().Trim();
                    tAdultName4 = dr["tAdultName4"].ToString().Trim();

                    tState3Name = dr["tState3Name"].ToString().Trim();
                    tState3Name1 = dr["tState3Name1"].ToString().Trim();
                    tState3Name2 = dr["tState3Name2"].ToString().Trim();
                    tState3Name3 = dr["tState3Name3"].ToString().Trim();
                    tState3Name4 = dr["tState3Name4"].ToString().Trim();

                    tNewFamilyName = dr["tNewFamilyName"].ToString().Trim();

                    tEnv1 = dr["ENV1"].ToString().Trim();
                    tEnv2 = dr["ENV2"].ToString().Trim();
                    tEnv3 = dr["ENV3"].ToString().Trim();
                    tEnv4 = dr["ENV4"].ToString().Trim();

                    // Convert.ToInt32 throws FormatException on non-numeric text, which also
                    // aborts the constructor.
                    cvnamechk = dr["cvnamechk"] == DBNull.Value ? 0 : Convert.ToInt32(dr["cvnamechk"].ToString());
                    cvname = VDDATATABLE.Copy();

                    rvnamechk = dr["rvnamechk"] == DBNull.Value ? 0 : Convert.ToInt32(dr["rvnamechk"].ToString());
                    rvname = JDDATATABLE.Copy();

                    corechk = dr["corechk"] == DBNull.Value ? 0 : Convert.ToInt32(dr["corechk"].ToString());

                    SORTFORM1 = dr["SORTFORM1"] == null ? "N" : dr["SORTFORM1"].ToString();
                    SORTFORM2 = dr["SORTFORM2"] == null ? "N" : dr["SORTFORM2"].ToString();
                    SORTFORM3 = dr["SORTFORM3"] == null ? "N" : dr["SORTFORM3"].ToString();
                    SORTFORM4 = dr["SORTFORM4"] == null ? "N" : dr["SORTFORM4"].ToString();
                    SORTFORM5 = dr["SORTFORM5"] == null ? "N" : dr["SORTFORM5"].ToString();
                    SORTFORM6 = dr["SORTFORM6"] == null ? "N" : dr["SORTFORM6"].ToString();
                    SORTFORM7 = dr["SORTFORM7"] == null ? "N" : dr["SORTFORM7"].ToString();
                    SORTFORM8 = dr["SORTFORM8"] == null ? "N" : dr["SORTFORM8"].ToString();

                    VIEWP = dr["VIEWP"] == null ? "0000000000" : dr["VIEWP"].ToString();

                    Picview = dr["Picview"] == null ? "N" : dr["Picview"].ToString();

                    Adultcheck = dr["Adultcheck"] == null ? "N" : dr["Adultcheck"].ToString();

                    Adultwhere = dr["Adultwhere"] == null ? "N" : dr["Adultwhere"].ToString();

                    Youthcheck = dr["Youthcheck"] == null ? "N" : dr["Youthcheck"].ToString();

                    Youthwhere = dr["Youthwhere"] == null ? "N" : dr["Youthwhere"].ToString();

                    Schoolcheck = dr["Schoolcheck"] == null ? "N" : dr["Schoolcheck"].ToString();

                    Schoolwhere = dr["Schoolwhere"] == null ? "N" : dr["Schoolwhere"].ToString();


                    HomeView = dr["HOMEVIEW"].ToString().Trim();
                    ALLWHERE = dr["ALLWHERE"].ToString().Trim();
                    CVNAMEVIEW = dr["CVNAMEVIEW"].ToString().Trim();
                    PARTNERVIEW1 = dr["PARTNERVIEW1"].ToString().Trim();
                    

                }
                else throw new Exception("요람설정정의 데이터가 존재하지않습니다, 관리자에게 문의해주십시오.");



            }
        }
        #endregion

        /// <summary>
        /// Help-page locations keyed by Korean screen names. They are plain mutable strings with no
        /// behaviour.
        /// </summary>
        public class Manual
        {
            //설정
            public static string 설정_전도회정의 = @"http://help.vendor.example/mboard/mboard.asp?exe=view&csno=&board_id=cs&group_name=church&idx_num=7&page=1&category=0&search_category=&search_word=&order_c=bd_idx_num&order_da=desc";
            public static string 설정_활동정의 = @"http://help.vendor.example/mboard/mboard.asp?exe=view&csno=&board_id=cs&group_name=church&idx_num=2&page=1&category=0&search_category=&search_word=&order_c=bd_idx_num&order_da=desc";
            public static string 설정_항목정의 = @"http://help.vendor.example/mboard/mboard.asp?exe=view&csno=&board_id=cs&group_name=church&idx_num=11&page=1&category=0&search_category=&search_word=&order_c=bd_idx_num&order_da=desc";
            
            //교적
            public static string 교적_교인검색 = @"http://help.vendor.example/mboard/mboard.asp?exe=view&csno=&board_id=cs&group_name=church&idx_num=3&page=1&category=0&search_category=&search_word=&order_c=bd_idx_num&order_da=desc";
            public static string 교적_교인등록 = @"http://help.vendor.example/mboard/mboard.asp?exe=view&csno=&board_id=cs&group_name=church&idx_num=4&page=1&category=0&search_category=&search_word=&order_c=bd_idx_num&order_da=desc";

            //문자
            public static string 문자_문자전송 = @"http://help.vendor.example/mboard/mboard.asp?exe=view&csno=&board_id=cs&group_name=church&idx_num=6&page=1&category=0&search_category=&search_word=&order_c=bd_idx_num&order_da=desc";

            //메인상단
            public static string 검색결과_형식설정 = @"http://help.vendor.example/mboard/mboard.asp?exe=view&csno=&board_id=cs&group_name=church&idx_num=1&page=1&category=0&search_category=&search_word=&order_c=bd_idx_num&order_da=desc";
            public static string 설정_환경설정 = @"http://www.vendor.example/support/faq_install_one.asp";

            //버튼리스트에서 사용할 추가 보장(경로)
            public static string 도로명조회 = @"http://old.vendor.example/zipsearch/zipfind.asp";
        }

        /// <summary>
        /// Static holder for the cash code setting and the CASHDAY value.
        /// </summary>
        public class Cash
        {
            /// <summary>
            /// The default code; it is mutable, so screens can switch it for later readers.
            /// </summary>
            public static string CASHGUBUN = "IODETAIL1";
            public static string CASHDAY = string.Empty;

            /// <summary>
            /// Stores in CASHDAY the value that ExtUtil.GetDefnameValue returns for the name
            /// CASHDAY1. Any exception is passed on to the caller, and CASHDAY then keeps its old
            /// value.
            /// </summary>
            public static void SetCashCodeInfo()
            {
                try
                {
                    string tmpName = "CASHDAY1";

                    CASHDAY = IxveNix.Win.DimodeUtils.ExtUtil.GetDefnameValue(tmpName);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }

        }
   
    }
}
