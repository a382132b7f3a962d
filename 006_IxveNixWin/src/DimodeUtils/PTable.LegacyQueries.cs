/*
 * Builds SQL text that reads person rows from the table named by Constants.TblNm.PTABLE,
 * left-joined to the image table named by Constants.TblNm.PIMAGE. Each query selects either a
 * whole household (matched on HID) or one person (matched on ID). Most methods only return the
 * query string for a caller to run; GetPersonInfomationByIdType1 runs its own query through
 * DataAccess.GetDataSet and returns the first table. String arguments are embedded as quoted
 * literals through ToSqlLiteral, while table names and the Constants.StDf.TDEAD condition are
 * spliced in as raw SQL text. The three public static collections are shared by every caller, and
 * no method in this file reads or writes them.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Text;
using IxveNix.Common;
using IxveNix.Win;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// 사용하지않는 쿼리와 펑션들...
    /// </summary>
    public partial class PTable
    {
        //기본조회항목
        public static ArrayList BasicSelectItems = new ArrayList();

        //출력양식
        public static ArrayList StyleItems = new ArrayList();

        //목장 순별 목자 이름
        public static DataTable RangeOwnerList = new DataTable();

        /// <summary>
        /// 사용안하는것으로 수정.
        /// </summary>
        public static string GetFamQueryFastNoUse(string targetHid, bool blDead)
        {
            // Returns, without running it, the SELECT for every member of household targetHid.
            // Each row has the member's image, two history columns computed per row by database
            // functions, and a long block of constant placeholder columns.
            StringBuilder strQuery = new StringBuilder();

            // The finally block is empty, so it adds no cleanup, and any exception from the
            // Constants lookups or the string building reaches the caller unchanged.
            try
            {
                // Table names are read into locals and concatenated directly, so they must already
                // be valid SQL identifiers; nothing quotes or escapes them.
                string strPTable = Constants.TblNm.PTABLE;
                string strPImage = Constants.TblNm.PIMAGE;

                //쿼리조립.....
                strQuery.AppendLine(" SELECT " + strPTable + ".*, " + strPImage + ".PIMAGE ");

                // Both history columns call scalar functions once per returned row with that row's
                // id, so their cost grows with the number of household members returned.
                strQuery.AppendLine(" , dbo.ftngeteduhisbyid(" + strPTable + ".id) as EDUHISTORY ");
                strQuery.AppendLine(" , dbo.ftngetmemohisbyid(" + strPTable + ".id) as GHISTORY ");

                // These literal columns give every row the same value; they fix the column names
                // of the result whatever the data, and any real content has to be set after the
                // query runs.
                strQuery.AppendLine(" , '1' as EUSAHISTORY ");
                strQuery.AppendLine(" , '1' as CELLHISTORY ");
                strQuery.AppendLine(" , '1' as PRAYHISTORY ");

                strQuery.AppendLine(" , 'a' AS CERTIFICATENUMBER");
                // These columns hold a single space, not the empty string used by the numbered
                // columns below, so a check against "" will not treat them as empty.
                strQuery.AppendLine(" , ' ' AS RANGETOTAL ");
                strQuery.AppendLine(" , ' ' AS RVNAMETEMP ");
                strQuery.AppendLine(" , ' ' AS SRANGETOTAL");
                strQuery.AppendLine(" , ' ' AS BARCODEID");
                strQuery.AppendLine(" , ' ' AS PARTNERHANDPHONE");
                // SEQNO is the constant 1 on every row, so it does not tell rows apart by itself.
                strQuery.AppendLine(" , 1 AS SEQNO");
                strQuery.AppendLine(" , ' ' AS NAMETOTAL ");
                strQuery.AppendLine(" , ' ' AS PREADDR ");

                // The spouse phone comes from a function called with only the row id, unlike
                // GetPersonInfomationByIdType1, which also passes the household key.
                strQuery.AppendLine(" , dbo.ftnSpouseCellPhone(" + strPTable + ".id) as SpouseHandphone");
                // Ten groups of ten columns follow, suffixed _01 through _10, each holding DAY,
                // NAME, P1 to P5, SEC, SEC1 and CONT as empty strings, for 100 placeholder columns
                // in all.
                strQuery.AppendLine(" , '' AS DAY_01");
                strQuery.AppendLine(" , '' AS NAME_01");
                strQuery.AppendLine(" , '' AS P1_01");
                strQuery.AppendLine(" , '' AS P2_01");
                strQuery.AppendLine(" , '' AS P3_01");
                strQuery.AppendLine(" , '' AS P4_01");
                strQuery.AppendLine(" , '' AS P5_01");
                strQuery.AppendLine(" , '' AS SEC_01");
                strQuery.AppendLine(" , '' AS SEC1_01");
                strQuery.AppendLine(" , '' AS CONT_01");
                strQuery.AppendLine(" , '' AS DAY_02");
                strQuery.AppendLine(" , '' AS NAME_02");
                strQuery.AppendLine(" , '' AS P1_02");
                strQuery.AppendLine(" , '' AS P2_02");
                strQuery.AppendLine(" , '' AS P3_02");
                strQuery.AppendLine(" , '' AS P4_02");
                strQuery.AppendLine(" , '' AS P5_02");
                strQuery.AppendLine(" , '' AS SEC_02");
                strQuery.AppendLine(" , '' AS SEC1_02");
                strQuery.AppendLine(" , '' AS CONT_02");
                strQuery.AppendLine(" , '' AS DAY_03");
                strQuery.AppendLine(" , '' AS NAME_03");
                strQuery.AppendLine(" , '' AS P1_03");
                strQuery.AppendLine(" , '' AS P2_03");
                strQuery.AppendLine(" , '' AS P3_03");
                strQuery.AppendLine(" , '' AS P4_03");
                strQuery.AppendLine(" , '' AS P5_03");
                strQuery.AppendLine(" , '' AS SEC_03");
                strQuery.AppendLine(" , '' AS SEC1_03");
                strQuery.AppendLine(" , '' AS CONT_03");
                strQuery.AppendLine(" , '' AS DAY_04");
                strQuery.AppendLine(" , '' AS NAME_04");
                strQuery.AppendLine(" , '' AS P1_04");
                strQuery.AppendLine(" , '' AS P2_04");
                strQuery.AppendLine(" , '' AS P3_04");
                strQuery.AppendLine(" , '' AS P4_04");
                strQuery.AppendLine(" , '' AS P5_04");
                strQuery.AppendLine(" , '' AS SEC_04");
                strQuery.AppendLine(" , '' AS SEC1_04");
                strQuery.AppendLine(" , '' AS CONT_04");
                strQuery.AppendLine(" , '' AS DAY_05");
                strQuery.AppendLine(" , '' AS NAME_05");
                strQuery.AppendLine(" , '' AS P1_05");
                strQuery.AppendLine(" , '' AS P2_05");
                strQuery.AppendLine(" , '' AS P3_05");
                strQuery.AppendLine(" , '' AS P4_05");
                strQuery.AppendLine(" , '' AS P5_05");
                strQuery.AppendLine(" , '' AS SEC_05");
                strQuery.AppendLine(" , '' AS SEC1_05");
                strQuery.AppendLine(" , '' AS CONT_05");
                strQuery.AppendLine(" , '' AS DAY_06");
                strQuery.AppendLine(" , '' AS NAME_06");
                strQuery.AppendLine(" , '' AS P1_06");
                strQuery.AppendLine(" , '' AS P2_06");
                strQuery.AppendLine(" , '' AS P3_06");
                strQuery.AppendLine(" , '' AS P4_06");
                strQuery.AppendLine(" , '' AS P5_06");
                strQuery.AppendLine(" , '' AS SEC_06");
                strQuery.AppendLine(" , '' AS SEC1_06");
                strQuery.AppendLine(" , '' AS CONT_06");
                strQuery.AppendLine(" , '' AS DAY_07");
                strQuery.AppendLine(" , '' AS NAME_07");
                strQuery.AppendLine(" , '' AS P1_07");
                strQuery.AppendLine(" , '' AS P2_07");
                strQuery.AppendLine(" , '' AS P3_07");
                strQuery.AppendLine(" , '' AS P4_07");
                strQuery.AppendLine(" , '' AS P5_07");
                strQuery.AppendLine(" , '' AS SEC_07");
                strQuery.AppendLine(" , '' AS SEC1_07");
                strQuery.AppendLine(" , '' AS CONT_07");
                strQuery.AppendLine(" , '' AS DAY_08");
                strQuery.AppendLine(" , '' AS NAME_08");
                strQuery.AppendLine(" , '' AS P1_08");
                strQuery.AppendLine(" , '' AS P2_08");
                strQuery.AppendLine(" , '' AS P3_08");
                strQuery.AppendLine(" , '' AS P4_08");
                strQuery.AppendLine(" , '' AS P5_08");
                strQuery.AppendLine(" , '' AS SEC_08");
                strQuery.AppendLine(" , '' AS SEC1_08");
                strQuery.AppendLine(" , '' AS CONT_08");
                strQuery.AppendLine(" , '' AS DAY_09");
                strQuery.AppendLine(" , '' AS NAME_09");
                strQuery.AppendLine(" , '' AS P1_09");
                strQuery.AppendLine(" , '' AS P2_09");
                strQuery.AppendLine(" , '' AS P3_09");
                strQuery.AppendLine(" , '' AS P4_09");
                strQuery.AppendLine(" , '' AS P5_09");
                strQuery.AppendLine(" , '' AS SEC_09");
                strQuery.AppendLine(" , '' AS SEC1_09");
                strQuery.AppendLine(" , '' AS CONT_09");
                strQuery.AppendLine(" , '' AS DAY_10");
                strQuery.AppendLine(" , '' AS NAME_10");
                strQuery.AppendLine(" , '' AS P1_10");
                strQuery.AppendLine(" , '' AS P2_10");
                strQuery.AppendLine(" , '' AS P3_10");
                strQuery.AppendLine(" , '' AS P4_10");
                strQuery.AppendLine(" , '' AS P5_10");
                strQuery.AppendLine(" , '' AS SEC_10");
                strQuery.AppendLine(" , '' AS SEC1_10");
                strQuery.AppendLine(" , '' AS CONT_10");

                // The LEFT JOIN keeps members that have no image row, and PIMAGE is NULL for them;
                // if the image table held two rows for one ID, that member would appear twice.
                strQuery.AppendLine(" FROM " + strPTable);
                strQuery.AppendLine(" LEFT JOIN " + strPImage);
                strQuery.AppendLine(" ON " + strPTable + ".ID = " + strPImage + ".ID ");

                // The IN subquery picks the ids of rows whose HID equals targetHid; for example,
                // targetHid H01 produces WHERE HID = 'H01' inside it, and a null targetHid becomes
                // '' rather than NULL.
                strQuery.AppendLine(" WHERE " + strPTable + ".ID IN ");
                strQuery.AppendLine("                              (");
                strQuery.AppendLine("                                  SELECT ID FROM " + strPTable);
                strQuery.AppendLine("                                  WHERE HID = " + ToSqlLiteral(targetHid));
                strQuery.AppendLine("                              )");

                // With blDead false, no living or deceased filter is added and all members are
                // returned. With blDead true and FULLGOSPELYN equal to "Y", only rows with SLEEP
                // null or empty are kept. Otherwise the raw TDEAD text is appended after AND when
                // it is non-empty, and nothing is added when it is empty. ORDER BY is appended in
                // every case, after any filter.
                if (blDead)
                {
                    //전교인인 경우 생존/사망구분
                    if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                        strQuery.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                    else
                        if (!Constants.StDf.TDEAD.Equals(""))
                            strQuery.AppendLine(" AND " + Constants.StDf.TDEAD);
                }
                //순번+항렬+생년일순
                strQuery.AppendLine(" ORDER BY RELAORD, BIRTH");
            }
            finally { }

            // The text ends with ORDER BY RELAORD, BIRTH, so members are sorted by RELAORD and
            // then by BIRTH among equal RELAORD values.
            return strQuery.ToString();
        }

        /// <summary>
        /// details 함수에 사용되는 쿼리를 하나의 함수로 정리함.
        /// </summary>
        /// <param name="key">세대키</param>
        /// <param name="targetPid">id</param>
        public static DataTable GetPersonInfomationByIdType1(string key, string targetPid)
        {
            // Unlike the other builders, this method runs the query itself and returns a table.
            // rdt starts empty and is replaced once the query returns; if GetDataSet throws, the
            // exception passes through the empty finally and no table is returned.
            DataTable rdt = new DataTable();
            
            try
            {
                string strPTable = Constants.TblNm.PTABLE;
                string strPImage = Constants.TblNm.PIMAGE;

                // The key argument feeds only the spouse phone function; targetPid alone decides
                // which row is selected.
                StringBuilder strQuery = new StringBuilder();

                //쿼리조립.....
                strQuery.AppendLine(" SELECT " + strPTable + ".*, " + strPImage + ".PIMAGE ");

                // These are the same two per-row history functions as in the household queries,
                // evaluated here for the single selected id.
                strQuery.AppendLine(" , dbo.ftngeteduhisbyid(" + strPTable + ".id) as EDUHISTORY ");
                strQuery.AppendLine(" , dbo.ftngetmemohisbyid(" + strPTable + ".id) as GHISTORY ");

                strQuery.AppendLine(" , 'a' AS CERTIFICATENUMBER");
                //화면 Grid에 Display된 순서
                strQuery.AppendLine(" , 1 AS SEQNO");

                // IO1 to IO5 are the constant 1 on every row, and they appear only in this
                // single-person query.
                strQuery.AppendLine(" , 1 AS IO1");
                strQuery.AppendLine(" , 1 AS IO2");
                strQuery.AppendLine(" , 1 AS IO3");
                strQuery.AppendLine(" , 1 AS IO4");
                strQuery.AppendLine(" , 1 AS IO5");
                strQuery.AppendLine(" , ' ' AS NAMETOTAL");
                strQuery.AppendLine(" , ' ' AS RANGETOTAL");
                // The key is escaped inline by the same rule as ToSqlLiteral: null becomes empty
                // and each quote is doubled, so a key of A'1 is embedded as 'A''1'.
                strQuery.AppendLine(" , dbo.ftnSpouseCellPhoneNew(" + strPTable + ".id, '" + (key ?? "").Replace("'", "''") + "') as SpouseHandphone");

                // Six groups of placeholder columns follow, suffixed _01 to _06; only the first
                // group also has STATE3 and ETC columns.
                strQuery.AppendLine(" , '' AS NAME_01");
                strQuery.AppendLine(" , '' AS NAMEDISTINCT_01");
                strQuery.AppendLine(" , '' AS RELATIVE_01");
                strQuery.AppendLine(" , '' AS BIRTH_01");
                strQuery.AppendLine(" , '' AS HANDPHONE_01");
                strQuery.AppendLine(" , '' AS CVNAME_01");
                strQuery.AppendLine(" , '' AS CVNAME1_01");
                strQuery.AppendLine(" , '' AS GRADE_01");
                strQuery.AppendLine(" , '' AS STATE_01");
                strQuery.AppendLine(" , '' AS STATE1_01");

                // Each IMAGE_ column repeats the same joined PIMAGE value, so all six image slots
                // carry the selected person's own picture, or NULL when no image row exists.
                strQuery.AppendLine(" , " + strPImage + ".PIMAGE  AS IMAGE_01");

                strQuery.AppendLine(" , '' AS STATE3_01");
                strQuery.AppendLine(" , '' AS ETC_01");
                
                strQuery.AppendLine(" , '' AS NAME_02");
                strQuery.AppendLine(" , '' AS NAMEDISTINCT_02");
                strQuery.AppendLine(" , '' AS RELATIVE_02");
                strQuery.AppendLine(" , '' AS BIRTH_02");
                strQuery.AppendLine(" , '' AS HANDPHONE_02");
                strQuery.AppendLine(" , '' AS CVNAME_02");
                strQuery.AppendLine(" , '' AS CVNAME1_02");
                strQuery.AppendLine(" , '' AS GRADE_02");
                strQuery.AppendLine(" , '' AS STATE_02");
                strQuery.AppendLine(" , '' AS STATE1_02");
                
                strQuery.AppendLine(" , " + strPImage + ".PIMAGE  AS IMAGE_02");

                strQuery.AppendLine(" , '' AS NAME_03");
                strQuery.AppendLine(" , '' AS NAMEDISTINCT_03");
                strQuery.AppendLine(" , '' AS RELATIVE_03");
                strQuery.AppendLine(" , '' AS BIRTH_03");
                strQuery.AppendLine(" , '' AS HANDPHONE_03");
                strQuery.AppendLine(" , '' AS CVNAME_03");
                strQuery.AppendLine(" , '' AS CVNAME1_03");
                strQuery.AppendLine(" , '' AS GRADE_03");
                strQuery.AppendLine(" , '' AS STATE_03");
                strQuery.AppendLine(" , '' AS STATE1_03");

                strQuery.AppendLine(" , " + strPImage + ".PIMAGE  AS IMAGE_03");

                strQuery.AppendLine(" , '' AS NAME_04");
                strQuery.AppendLine(" , '' AS NAMEDISTINCT_04");
                strQuery.AppendLine(" , '' AS RELATIVE_04");
                strQuery.AppendLine(" , '' AS BIRTH_04");
                strQuery.AppendLine(" , '' AS HANDPHONE_04");
                strQuery.AppendLine(" , '' AS CVNAME_04");
                strQuery.AppendLine(" , '' AS CVNAME1_04");
                strQuery.AppendLine(" , '' AS GRADE_04");
                strQuery.AppendLine(" , '' AS STATE_04");
                strQuery.AppendLine(" , '' AS STATE1_04");

                strQuery.AppendLine(" , " + strPImage + ".PIMAGE  AS IMAGE_04");

                strQuery.AppendLine(" , '' AS NAME_05");
                strQuery.AppendLine(" , '' AS NAMEDISTINCT_05");
                strQuery.AppendLine(" , '' AS RELATIVE_05");
                strQuery.AppendLine(" , '' AS BIRTH_05");
                strQuery.AppendLine(" , '' AS HANDPHONE_05");
                strQuery.AppendLine(" , '' AS CVNAME_05");
                strQuery.AppendLine(" , '' AS CVNAME1_05");
                strQuery.AppendLine(" , '' AS GRADE_05");
                strQuery.AppendLine(" , '' AS STATE_05");
                strQuery.AppendLine(" , '' AS STATE1_05");

                strQuery.AppendLine(" , " + strPImage + ".PIMAGE  AS IMAGE_05");

                strQuery.AppendLine(" , '' AS NAME_06");
                strQuery.AppendLine(" , '' AS NAMEDISTINCT_06");
                strQuery.AppendLine(" , '' AS RELATIVE_06");
                strQuery.AppendLine(" , '' AS BIRTH_06");
                strQuery.AppendLine(" , '' AS HANDPHONE_06");
                strQuery.AppendLine(" , '' AS CVNAME_06");
                strQuery.AppendLine(" , '' AS CVNAME1_06");
                strQuery.AppendLine(" , '' AS GRADE_06");
                strQuery.AppendLine(" , '' AS STATE_06");
                strQuery.AppendLine(" , '' AS STATE1_06");
                strQuery.AppendLine(" , " + strPImage + ".PIMAGE  AS IMAGE_06");

                // The FROM and join match the household queries; only the WHERE clause differs.
                strQuery.AppendLine(" FROM " + strPTable);
                strQuery.AppendLine(" LEFT JOIN " + strPImage);
                strQuery.AppendLine(" ON " + strPTable + ".ID = " + strPImage + ".ID ");

                // The filter is ID equality, so one person row comes back when IDs are unique; the
                // join can still repeat it if the image table repeats the ID.
                strQuery.AppendLine(" WHERE " + strPTable + ".ID = " + ToSqlLiteral(targetPid));

                // GetDataSet receives the complete query text, with all values already embedded;
                // no separate parameters are passed.
                DataSet ds = DataAccess.GetDataSet(strQuery.ToString());

                // Only the first table of the DataSet is kept and returned.
                rdt = ds.Tables[0];
            }
            finally
            {
            }

            return rdt;
        }

        /// <summary>
        /// Builds, without running it, the household query for a six-slot layout. TOP 6 keeps the
        /// first six members by RELAORD, and the six _01 to _06 placeholder groups are empty
        /// strings, with NULL image columns instead of the joined picture.
        /// </summary>
        public static string GetPersonQueryType14(string targetHid)
        {
            StringBuilder strQuery = new StringBuilder();

            try
            {
                string strPTable = Constants.TblNm.PTABLE;
                string strPImage = Constants.TblNm.PIMAGE;

                //쿼리조립.....
                strQuery.AppendLine(" SELECT TOP 6 " + strPTable + ".*, " + strPImage + ".PIMAGE ");

                strQuery.AppendLine(" , dbo.ftngeteduhisbyid(" + strPTable + ".id) as EDUHISTORY ");
                strQuery.AppendLine(" , dbo.ftngetmemohisbyid(" + strPTable + ".id) as GHISTORY ");

                strQuery.AppendLine(" , 'a' AS CERTIFICATENUMBER");
                //화면 Grid에 Display된 순서
                strQuery.AppendLine(" , 1 AS SEQNO");
                strQuery.AppendLine(" , ' ' AS NAMETOTAL");
                strQuery.AppendLine(" , ' ' AS RANGETOTAL");

                // This uses the one-argument spouse phone function, with no household key.
                strQuery.AppendLine(" , dbo.ftnSpouseCellPhone(" + strPTable + ".id) as SpouseHandphone");

                strQuery.AppendLine(" , '' AS NAME_01");
                strQuery.AppendLine(" , '' AS NAMEDISTINCT_01");
                strQuery.AppendLine(" , '' AS RELATIVE_01");
                strQuery.AppendLine(" , '' AS BIRTH_01");
                strQuery.AppendLine(" , '' AS HANDPHONE_01");
                strQuery.AppendLine(" , '' AS CVNAME_01");
                strQuery.AppendLine(" , '' AS CVNAME1_01");
                strQuery.AppendLine(" , '' AS GRADE_01");
                strQuery.AppendLine(" , '' AS STATE_01");
                strQuery.AppendLine(" , '' AS STATE1_01");

                // These image columns are NULL rather than PIMAGE, so the member's picture is
                // available only in the PIMAGE column selected first.
                strQuery.AppendLine(" , null AS IMAGE_01");

                strQuery.AppendLine(" , '' AS STATE3_01");
                strQuery.AppendLine(" , '' AS ETC_01");
                
                strQuery.AppendLine(" , '' AS NAME_02");
                strQuery.AppendLine(" , '' AS NAMEDISTINCT_02");
                strQuery.AppendLine(" , '' AS RELATIVE_02");
                strQuery.AppendLine(" , '' AS BIRTH_02");
                strQuery.AppendLine(" , '' AS HANDPHONE_02");
                strQuery.AppendLine(" , '' AS CVNAME_02");
                strQuery.AppendLine(" , '' AS CVNAME1_02");
                strQuery.AppendLine(" , '' AS GRADE_02");
                strQuery.AppendLine(" , '' AS STATE_02");
                strQuery.AppendLine(" , '' AS STATE1_02");
                
                strQuery.AppendLine(" , null AS IMAGE_02");

                strQuery.AppendLine(" , '' AS NAME_03");
                strQuery.AppendLine(" , '' AS NAMEDISTINCT_03");
                strQuery.AppendLine(" , '' AS RELATIVE_03");
                strQuery.AppendLine(" , '' AS BIRTH_03");
                strQuery.AppendLine(" , '' AS HANDPHONE_03");
                strQuery.AppendLine(" , '' AS CVNAME_03");
                strQuery.AppendLine(" , '' AS CVNAME1_03");
                strQuery.AppendLine(" , '' AS GRADE_03");
                strQuery.AppendLine(" , '' AS STATE_03");
                strQuery.AppendLine(" , '' AS STATE1_03");

                strQuery.AppendLine(" , null AS IMAGE_03");

                strQuery.AppendLine(" , '' AS NAME_04");
                strQuery.AppendLine(" , '' AS NAMEDISTINCT_04");
                strQuery.AppendLine(" , '' AS RELATIVE_04");
                strQuery.AppendLine(" , '' AS BIRTH_04");
                strQuery.AppendLine(" , '' AS HANDPHONE_04");
                strQuery.AppendLine(" , '' AS CVNAME_04");
                strQuery.AppendLine(" , '' AS CVNAME1_04");
                strQuery.AppendLine(" , '' AS GRADE_04");
                strQuery.AppendLine(" , '' AS STATE_04");
                strQuery.AppendLine(" , '' AS STATE1_04");

                strQuery.AppendLine(" , null AS IMAGE_04");

                strQuery.AppendLine(" , '' AS NAME_05");
                strQuery.AppendLine(" , '' AS NAMEDISTINCT_05");
                strQuery.AppendLine(" , '' AS RELATIVE_05");
                strQuery.AppendLine(" , '' AS BIRTH_05");
                strQuery.AppendLine(" , '' AS HANDPHONE_05");
                strQuery.AppendLine(" , '' AS CVNAME_05");
                strQuery.AppendLine(" , '' AS CVNAME1_05");
                strQuery.AppendLine(" , '' AS GRADE_05");
                strQuery.AppendLine(" , '' AS STATE_05");
                strQuery.AppendLine(" , '' AS STATE1_05");

                strQuery.AppendLine(" , null AS IMAGE_05");

                strQuery.AppendLine(" , '' AS NAME_06");
                strQuery.AppendLine(" , '' AS NAMEDISTINCT_06");
                strQuery.AppendLine(" , '' AS RELATIVE_06");
                strQuery.AppendLine(" , '' AS BIRTH_06");
                strQuery.AppendLine(" , '' AS HANDPHONE_06");
                strQuery.AppendLine(" , '' AS CVNAME_06");
                strQuery.AppendLine(" , '' AS CVNAME1_06");
                strQuery.AppendLine(" , '' AS GRADE_06");
                strQuery.AppendLine(" , '' AS STATE_06");
                strQuery.AppendLine(" , '' AS STATE1_06");
                strQuery.AppendLine(" , null AS IMAGE_06");

                strQuery.AppendLine(" FROM " + strPTable);
                strQuery.AppendLine(" LEFT JOIN " + strPImage);
                strQuery.AppendLine(" ON " + strPTable + ".ID = " + strPImage + ".ID ");

                strQuery.AppendLine(" WHERE " + strPTable + ".ID IN ");
                strQuery.AppendLine("                              (");
                strQuery.AppendLine("                                  SELECT ID FROM " + strPTable);
                strQuery.AppendLine("                                  WHERE HID = " + ToSqlLiteral(targetHid));
                strQuery.AppendLine("                              )");

                // There is no flag here: the TDEAD condition is added whenever it is non-empty,
                // and FULLGOSPELYN is not consulted.
                if (!Constants.StDf.TDEAD.Equals(""))
                    strQuery.AppendLine(" AND " + Constants.StDf.TDEAD);

                strQuery.AppendLine(" ORDER BY RELAORD");
            }
            finally
            {
            }

            return strQuery.ToString();
        }

        /// <summary>
        /// Builds a flattened query that pairs one person row A with each household member B. Every
        /// output row repeats A's columns beside one member's d_ prefixed columns.
        /// </summary>
        public static string GetPersonQueryType15(string targetHid)
        {
            StringBuilder strQuery = new StringBuilder();

            try
            {
                string strPTable = Constants.TblNm.PTABLE;
                string strPImage = Constants.TblNm.PIMAGE;

                // Several A columns are renamed with quoted aliases such as 'GYOGU' and 'juso',
                // which SQL Server reads as column aliases.
                strQuery.AppendLine(" SELECT A.ID, A.NAME, A.NAMEDISTINCT, A.CVNAME1 as JIKBUN, A.RANGE 'GYOGU', A.HOBBY ");
                // juso joins four address parts with spaces, treating each NULL part as empty. For
                // sido A, gugun NULL, dong B and bunji NULL it gives "A  B ", keeping the double
                // and trailing spaces.
                strQuery.AppendLine(" , A.tel 'home_tel' , A.leader 'indoja' , isnull(A.sido,'')+' '+ isnull(A.gugun,'')+' '+isnull(A.dong,'')+' '+isnull(A.bunji,'') 'juso' ");
                strQuery.AppendLine(" , A.range1 'maul' , A.range2 'mokjang' , A.zipcode 'woopyun_no' , A.birth , A.relative ");
                strQuery.AppendLine(" , A.major, A. offname , A.offgrade , A.offtel , A.leader ");
                strQuery.AppendLine(" , A.cvname, A.cvname1 , A.cvday, A.email, A.grade 'SINGEUP' ");
                strQuery.AppendLine(" , A.baptday , A.baptchurch ,A.baptist , A.regday, A.regmotive");
                strQuery.AppendLine(" , A.handphone, A.carnum , A.etc, A.RANGECODE, A.RANGE2CODE ");
                strQuery.AppendLine(" , A.HID, A.HANDPHONE, A.RVNAME, A.RVORD, A.RELATIVE");
                strQuery.AppendLine(" , A.RELAORD, A.STATE, A.STATE1");
                strQuery.AppendLine(" , dbo.ftngeteduhisbyid(A.id) as EDUHISTORY ");
                strQuery.AppendLine(" , dbo.ftngetmemohisbyid(A.id) as GHISTORY ");

                //화면 Grid에 Display된 순서
                strQuery.AppendLine(" , 1 AS seqno ");

                // NAMETOTAL appends NAMEDISTINCT to NAME with no separator; if NAME is NULL the
                // whole value is NULL, because only NAMEDISTINCT is wrapped in isnull.
                strQuery.AppendLine(" , A.NAME + isnull(A.NAMEDISTINCT, '') AS NAMETOTAL");
                // RANGETOTAL joins three range parts with single spaces, each NULL taken as empty,
                // so when all three are NULL the value is two spaces.
                strQuery.AppendLine(" , isnull(A.RANGE,'')+' '+ isnull(A.RANGE1,'')+' '+isnull(A.RANGE2,'') AS RANGETOTAL");
                strQuery.AppendLine(" , C.pimage ");

                // Columns prefixed d_ come from B, the member, so a source column such as birth
                // appears twice per row: once for A and once for the member.
                strQuery.AppendLine(" , B.relative as d_relative, B.name as d_names , B.sex as d_gender , B.birth as d_birth , B.cvname as d_cvname ");
                strQuery.AppendLine(" , B.cvname1 as d_cvname1,   B.grade as d_grade   , B.occu as d_occu , B.state as d_state, B.state1 as d_state1 ");
                strQuery.AppendLine(" , B.OFFNAME as d_offname, B.OFFTEL as d_offtel, B.solar as d_solar, B.relaord as d_relaord, B.rvord as d_rvord ");
                strQuery.AppendLine(" , B.rvname as d_rvname, B.solar as d_solar, B.office as d_office, B.state2 as d_state2, B.state3 as d_state3 ");
                strQuery.AppendLine(" , B.regday as d_regday, B.cvday as d_cvday");
                strQuery.AppendLine(" , dbo.ftngeteduhisbyid(B.id) AS d_eduhistory");
                strQuery.AppendLine(" , dbo.ftngetmemohisbyid(B.id) AS d_ghistory ");

                strQuery.AppendLine(" FROM ");
                strQuery.AppendLine("      (");
                // A is filtered on ID using the targetHid value, and members are then matched
                // through A.HID = B.HID below.
                strQuery.AppendLine("         SELECT * FROM " + strPTable + " WHERE ID = " + ToSqlLiteral(targetHid));
                strQuery.AppendLine("      ) A ");
                strQuery.AppendLine("      LEFT JOIN  ");
                strQuery.AppendLine("      (");
                strQuery.AppendLine("         SELECT * FROM " + strPImage);
                strQuery.AppendLine("      ) C ");
                strQuery.AppendLine("      ON A.ID = C.ID ");
                // B is filtered on HID = targetHid and joined on A.HID = B.HID, so rows appear
                // only when A's own HID also equals targetHid. Because the join is INNER, no rows
                // come back when no member passes the filters; three qualifying members give three
                // rows.
                strQuery.AppendLine("      INNER JOIN  ");
                strQuery.AppendLine("      (");
                strQuery.AppendLine("          SELECT * FROM " + strPTable + " ");
                strQuery.AppendLine("          WHERE HID = " + ToSqlLiteral(targetHid));
                
                // The TDEAD condition sits inside B's subquery, so it limits only the members; A
                // is not filtered by it.
                if (!Constants.StDf.TDEAD.Equals(""))
                    strQuery.AppendLine(" AND " + Constants.StDf.TDEAD);

                strQuery.AppendLine("      ) B ");
                strQuery.AppendLine("      ON A.HID = B.HID ");
                // Sorting uses D_RELAORD, the alias of B.relaord, so rows follow the members'
                // RELAORD order.
                strQuery.AppendLine("      ORDER BY D_RELAORD ");
            }
            finally
            {
            }

            return strQuery.ToString();
        }

        /// <summary>
        /// Turns a string into a quoted SQL literal: null becomes '' and every single quote is
        /// doubled, so ab'c becomes 'ab''c'. Every ID and HID comparison in this file is therefore
        /// made against a character literal.
        /// </summary>
        private static string ToSqlLiteral(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Returns a SELECT of every column of the table named by
        /// Constants.TblNm.SAMPLE_CASH_IODETAIL1D, with no filter or ordering and the table name
        /// concatenated as raw text.
        /// </summary>
        public static string GetSampleCashIodetail1d()
        {
            StringBuilder strQuery = new StringBuilder();

            try
            {
                strQuery.AppendLine(" SELECT * ");
                strQuery.AppendLine(" FROM " +  Constants.TblNm.SAMPLE_CASH_IODETAIL1D);
            }
            finally { }

            return strQuery.ToString();
        }
    }
}
