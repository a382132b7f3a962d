/*
 * Builds and runs SQL against the P table through DataAccess.GetDataSet, returning DataSets,
 * single text values or ArrayLists of family members. SetBasicPSelectItemsType1 fills the shared
 * static BasicSelectItems list. The list-based FillPTableToDataSet overloads pass that list to
 * SQLStringBuilder.GetSelectClause, so it must be filled before any of them runs and whatever it
 * last held is what they select. Lookups by ID pass the ID through ToSqlNumberOrNull and the
 * decryption key through ToSqlText before joining them into SQL text. The family methods first
 * read the target's HID, RID or RID1 and then fetch every row sharing that value; all but
 * GetFamilyPIDs fall back to the target row alone when the value is missing or zero.
 */
using IxveNix.Win;
using static IxveNix.Win.Constants;
using System;
using System.Collections;
using System.Data;
using System.Text;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// PTable 관련 메소드를 담고 있는 클래스 입니다.
    /// </summary>
    public partial class PTable
    {
        // 기본 선택 항목 목록(BasicSelectItems)은 PTable.LegacyQueries.cs 에 선언되어 있습니다.
        // 사람정보 조회시에 형식은 기본자료에서 수정해야 합니다.


        /// <summary>
        /// 기본 선택 항목 SELECT 목록을 구합니다.
        /// </summary>
        /// <param name="encType">암호화 종류</param>
        /// <param name="key">복호화 Key</param>
        public static void SetBasicPSelectItemsType1(string encType, string key)
        {
            try
            {
                // The key is placed inside single-quoted SQL literals below, so quotes are doubled
                // first: a key of ab'c becomes ab''c and the literal reads 'ab''c'. A null key
                // stays null and is then concatenated as empty text.
                key = ToSqlText(key);

                // The list is static and shared, so each call discards the previous column set
                // rather than appending to it. Calling this again with a different encType or key
                // replaces every item.
                BasicSelectItems.Clear();

                BasicSelectItems.Add("ID");
                BasicSelectItems.Add("NAME");
                BasicSelectItems.Add("NAMEDISTINCT");

                BasicSelectItems.Add("BIRTH");
                BasicSelectItems.Add("CBIRTH");

                BasicSelectItems.Add("AGE");
                BasicSelectItems.Add("SOLAR");
                BasicSelectItems.Add("SEX");

                BasicSelectItems.Add("CORE");
                BasicSelectItems.Add("HID");
                BasicSelectItems.Add("RCORE");
                BasicSelectItems.Add("RID");
                BasicSelectItems.Add("RELATIVE");
                BasicSelectItems.Add("RREL");
                BasicSelectItems.Add("RRELORD");
                BasicSelectItems.Add("PARTNER");
                BasicSelectItems.Add("PARTNERCV");
                BasicSelectItems.Add("PARTNERCV1");
                BasicSelectItems.Add("PARTNERID");

                BasicSelectItems.Add("SCHOOLNAME");

                // An encType of "" or "ALL" selects the encrypted *ENC columns through
                // dbo.ftnGetDecryptNData with the key. "PART" selects the plain columns. Any other
                // value adds none of these three columns, unlike the later blocks, which use a
                // plain else.
                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    // The alias after the call gives the decrypted value its plain column name.
                    // For example, dbo.ftnGetDecryptNData('k', TELENC) TEL still arrives as a
                    // column named TEL, so readers of the DataSet use the same name in either
                    // mode.
                    BasicSelectItems.Add("dbo.ftnGetDecryptNData('" + key + "', TELENC) TEL");
                    BasicSelectItems.Add("dbo.ftnGetDecryptNData('" + key + "', HANDPHONEENC) HANDPHONE");
                    BasicSelectItems.Add("dbo.ftnGetDecryptNData('" + key + "', EMAILENC) EMAIL");
                }
                else if (encType.Equals("PART"))
                {
                    // In "PART" mode the stored plain columns are read directly and no key is
                    // embedded in the SQL.
                    BasicSelectItems.Add("TEL");
                    BasicSelectItems.Add("HANDPHONE");
                    BasicSelectItems.Add("EMAIL");
                }

                BasicSelectItems.Add("RELINLAW");
                BasicSelectItems.Add("MARDAY");

                BasicSelectItems.Add("CARNUM");
                BasicSelectItems.Add("CARKIND");
                BasicSelectItems.Add("CARNUM1");
                BasicSelectItems.Add("CARKIND1");
                BasicSelectItems.Add("PRECHURCH");
                BasicSelectItems.Add("PRECVNAME");
                BasicSelectItems.Add("OCCU");  // 직업이 소속으로 되어 있음.
                BasicSelectItems.Add("OCCU1");
                BasicSelectItems.Add("OFFNAME");

                // This block and the later OFFTEL-style blocks have an else, so every encType
                // other than "" or "ALL", not only "PART", selects the plain column.
                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    BasicSelectItems.Add("dbo.ftnGetDecryptNData('" + key + "', OFFTELENC) OFFTEL");
                }
                else
                {
                    BasicSelectItems.Add("OFFTEL");
                }

                BasicSelectItems.Add("OFFICE");
                BasicSelectItems.Add("OFFICE1");
                BasicSelectItems.Add("OFFGRADE");
                BasicSelectItems.Add("OFFZIP");
                BasicSelectItems.Add("SCHOOL");
                BasicSelectItems.Add("LASTSCHOOL");
                BasicSelectItems.Add("MAJOR");
                BasicSelectItems.Add("CHKSMS");
                BasicSelectItems.Add("CVNAME1");

                BasicSelectItems.Add("SIDO");
                BasicSelectItems.Add("GUGUN");
                BasicSelectItems.Add("DONG");

                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    BasicSelectItems.Add("dbo.ftnGetDecryptNData('" + key + "', BUNJIENC) BUNJI");
                }
                else
                {
                    BasicSelectItems.Add("BUNJI");
                }

                BasicSelectItems.Add("ZIPCODE");

                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    BasicSelectItems.Add("dbo.ftnGetDecryptNData('" + key + "', ADDRENC) ADDR");
                }
                else
                {
                    BasicSelectItems.Add("ADDR");
                }

                BasicSelectItems.Add("REGDAY");
                BasicSelectItems.Add("REGDAY1");
                BasicSelectItems.Add("HOLYBAPTDAY");
                BasicSelectItems.Add("ETC");

                BasicSelectItems.Add("STATE");
                BasicSelectItems.Add("STATE1");
                BasicSelectItems.Add("STATE3");
                BasicSelectItems.Add("STATEDAY");

                BasicSelectItems.Add("GRADE");

                BasicSelectItems.Add("BAPTCHURCH");
                BasicSelectItems.Add("BAPTDAY");
                BasicSelectItems.Add("BAPTIST");

                BasicSelectItems.Add("RANGE");
                BasicSelectItems.Add("RANGE1");
                BasicSelectItems.Add("RANGE2");
                BasicSelectItems.Add("RVNAME");
                BasicSelectItems.Add("CELLATT");

                BasicSelectItems.Add("SRANGE");
                BasicSelectItems.Add("SRANGE1");
                BasicSelectItems.Add("SRANGE2");
                BasicSelectItems.Add("SRVNAME");
                BasicSelectItems.Add("SCELLATT");

                BasicSelectItems.Add("CVNAME");
                BasicSelectItems.Add("CVNAME1");
                BasicSelectItems.Add("CVDAY");
                BasicSelectItems.Add("CV");
                BasicSelectItems.Add("UPDATEDATE");

                BasicSelectItems.Add("Leader");
                BasicSelectItems.Add("Leader1");
                BasicSelectItems.Add("Leader2");
                BasicSelectItems.Add("LeaderID");
                BasicSelectItems.Add("Leader1ID");
                BasicSelectItems.Add("Leader2ID");

                BasicSelectItems.Add("FREE1");
                BasicSelectItems.Add("FREE2");
                BasicSelectItems.Add("FREE3");
                BasicSelectItems.Add("FREE4");
                BasicSelectItems.Add("FREE5");
                BasicSelectItems.Add("FREE6");
                BasicSelectItems.Add("FREE7");
                BasicSelectItems.Add("FREE8");
                BasicSelectItems.Add("FREE9");
                BasicSelectItems.Add("FREE10");
                BasicSelectItems.Add("FREE11");
                BasicSelectItems.Add("FREE12");

                BasicSelectItems.Add("BORNFROM");
                BasicSelectItems.Add("G");
                BasicSelectItems.Add("G1");
                BasicSelectItems.Add("NEWCHECK");
                BasicSelectItems.Add("SLEEP");
                BasicSelectItems.Add("RAN1");
                BasicSelectItems.Add("LASTCOLLECTIONDAY");
                BasicSelectItems.Add("LASTVISITDAY");
                BasicSelectItems.Add("REGMOTIVE");
                BasicSelectItems.Add("LEADER");
                BasicSelectItems.Add("LEADER1");
                BasicSelectItems.Add("LEADER2");

                BasicSelectItems.Add("GNAME");
                BasicSelectItems.Add("GNAME1");
                BasicSelectItems.Add("GNAME2");
                BasicSelectItems.Add("GNAME3");

                BasicSelectItems.Add("MASTER");
                BasicSelectItems.Add("MASTERID");

                BasicSelectItems.Add("APPOINTCHURCH");
                BasicSelectItems.Add("MOVEDDAY");


                BasicSelectItems.Add("LEADERRANGE");
                BasicSelectItems.Add("LEADERRANGE1");
                BasicSelectItems.Add("LEADERRANGE2");
                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    BasicSelectItems.Add("dbo.ftnGetDecryptNData('" + key + "', LEADERHANDPHONEENC) LEADERHANDPHONE");
                    BasicSelectItems.Add("dbo.ftnGetDecryptNData('" + key + "', LEADERHANDPHONE1ENC) LEADERHANDPHONE1");
                    BasicSelectItems.Add("dbo.ftnGetDecryptNData('" + key + "', LEADERHANDPHONE2ENC) LEADERHANDPHONE2");
                }
                else
                {
                    BasicSelectItems.Add("LEADERHANDPHONE");
                    BasicSelectItems.Add("LEADERHANDPHONE1");
                    BasicSelectItems.Add("LEADERHANDPHONE2");
                }
                BasicSelectItems.Add("LEADERCVNAME");
                BasicSelectItems.Add("LEADERCVNAME1");

                BasicSelectItems.Add("YOUTH");
                BasicSelectItems.Add("YOUTH1");
                BasicSelectItems.Add("YOUTH2");
                BasicSelectItems.Add("YOUTH3");

                BasicSelectItems.Add("CASHID");
                BasicSelectItems.Add("INCLUDEDDAY");
                BasicSelectItems.Add("PARTNERRELATIVE");

                BasicSelectItems.Add("INTYOHAND");
                BasicSelectItems.Add("TACHURCH");

                // C_ENV is trimmed and lower-cased before this comparison, so a value such as "
                // Landerel " also adds these four columns.
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    BasicSelectItems.Add("YORAMID");
                    BasicSelectItems.Add("YORAMNAME");
                    BasicSelectItems.Add("YORAMRELATIVE");
                    BasicSelectItems.Add("RAN2");
                }

                BasicSelectItems.Add("NEWE");
                BasicSelectItems.Add("YORAMAUTH");
                BasicSelectItems.Add("YORAMFLAG");
                BasicSelectItems.Add("VIEWP");

                BasicSelectItems.Add("FIRSTINPUTDAY");

                // This uses the same trimmed, lower-case comparison as the check above, so the
                // match does not depend on case or surrounding spaces.
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                {
                    BasicSelectItems.Add("LASTCONT");
                }

                // DimodeDate.GetServerYear() is called once, when the list is built, and its
                // result is written into the SQL text. Queries run later with this list keep using
                // that year until this method runs again.
                BasicSelectItems.Add("dbo.ftnGetGnameById(ID, '" + DimodeDate.GetServerYear() + "', '1', '1') GNAMEALL");

                BasicSelectItems.Add("RCORE1");
                BasicSelectItems.Add("RID1");
                BasicSelectItems.Add("RREL1");
                BasicSelectItems.Add("RRELORD1");

                // Unlike the two checks above, this comparison is neither trimmed nor lower-cased,
                // so C_ENV must equal "ynchv6" exactly.
                if (Constants.StDf.C_ENV.Equals("ynchv6"))
                {
                    BasicSelectItems.Add("BANABAID");
                    BasicSelectItems.Add("BANABA");
                }
                BasicSelectItems.Add("RANGE3");
                BasicSelectItems.Add("SRANGE3");
                BasicSelectItems.Add("RANGE2BOSS");


                // This item is added in every encType mode and always embeds the key, even when
                // the other columns are read as plain values.
                BasicSelectItems.Add("dbo.ftnSpouseCellPhoneNew(ID, '" + key + "') as SPOUSEHANDPHONENEW");

                // JIBUN and JIBUNADDR follow the same rule as BUNJI and ADDR: decrypted for "" or
                // "ALL", plain for any other encType.
                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    BasicSelectItems.Add("dbo.ftnGetDecryptNData('" + key + "', JIBUNENC) JIBUN");
                }
                else
                {
                    BasicSelectItems.Add("JIBUN");
                }

                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    BasicSelectItems.Add("dbo.ftnGetDecryptNData('" + key + "', JIBUNADDRENC) JIBUNADDR");
                }
                else
                {
                    BasicSelectItems.Add("JIBUNADDR");
                }

                BasicSelectItems.Add("VACCINENAME");
                BasicSelectItems.Add("VACCINENUMBER");
                BasicSelectItems.Add("VACCINEDATE");
            }
            finally
            {
            }
        }



        /// <summary>
        /// 입력된 WHERE 조건 절을 통해 P, PDelete 테이블에서 자료를 읽어서 지정한 데이타셋에
        /// 넣습니다.
        /// </summary>
        /// <param name="DsP"></param>
        /// <param name="whereCond"></param>
        public static void FillPTableToDataSetType1(ref DataSet DsP, ArrayList whereCond)
        {
            try
            {
                // The steps and the resulting SQL are the same as in FillPTableToDataSet(ref DsP,
                // whereCond): the shared column list, the bracketed table name and the conditions
                // joined with AND.
                string sql =
                    SQLStringBuilder.GetSelectClause(
                        BasicSelectItems
                        , "[" + TblNm.PTABLE + "]"
                        , whereCond
                        , SQLStringBuilder.AndOr.AND);

                // The caller's DataSet reference is replaced by the one GetDataSet returns, not
                // filled in place. Any DataSet the caller passed in is not used.
                DsP = DataAccess.GetDataSet(sql);
            }
            finally
            {

            }
        }


        /// <summary>
        /// 기본 선택 쿼리, WHERE 사용해서 조회합니다.
        /// </summary>
        /// <param name="DsP"></param>
        /// <param name="whereCond"></param>
        public static void FillPTableToDataSet(ref DataSet DsP, ArrayList whereCond)
        {
            try
            {
                // The table name is wrapped in square brackets, so it is quoted as a single SQL
                // Server identifier. There is no ORDER BY, so row order is whatever the server
                // returns.
                string sql =
                    SQLStringBuilder.GetSelectClause(
                        BasicSelectItems
                        , "[" + TblNm.PTABLE + "]"
                        , whereCond
                        , SQLStringBuilder.AndOr.AND);

                DsP = DataAccess.GetDataSet(sql);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 기본 선택 쿼리, WHERE, ORDER BY 사용해서 조회합니다.
        /// </summary>
        /// <param name="DsP"></param>
        /// <param name="whereCond"></param>
        /// <param name="orderCond"></param>
        public static void FillPTableToDataSet(ref DataSet DsP, ArrayList whereCond, ArrayList orderCond)
        {
            try
            {
                // The orderCond list is passed to GetSelectClause as a fifth argument, after the
                // AND combinator, to produce the ORDER BY part.
                string sql =
                    SQLStringBuilder.GetSelectClause(
                        BasicSelectItems
                        , "[" + TblNm.PTABLE + "]"
                        , whereCond
                        , SQLStringBuilder.AndOr.AND
                        , orderCond);

                DsP = DataAccess.GetDataSet(sql);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 기본 선택 쿼리, WHERE, ORDER BY 사용해서 조회합니다.
        /// </summary>
        /// <param name="DsP"></param>
        /// <param name="whereCond"></param>
        /// <param name="orderCond"></param>
        public static void FillPTableToDataSetNotResult(ref DataSet DsP, ArrayList whereCond, ArrayList orderCond)
        {
            try
            {
                // This overload takes the same arguments as the three-argument
                // FillPTableToDataSet, but passes TblNm.PTABLE without square brackets, so the
                // name goes into the SQL as written.
                string sql =
                    SQLStringBuilder.GetSelectClause(
                        BasicSelectItems
                        , TblNm.PTABLE
                        , whereCond
                        , SQLStringBuilder.AndOr.AND
                        , orderCond);

                DsP = DataAccess.GetDataSet(sql);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 기본 선택 쿼리, WHERE, ORDER BY 사용해서 조회합니다.
        /// </summary>
        /// <param name="DsP"></param>
        /// <param name="whereCond"></param>
        /// <param name="orderCond"></param>
        public static void FillPTableToDataSet(ref DataSet DsP, ArrayList whereCond, ArrayList orderCond, SQLStringBuilder.AndOr AndOr)
        {
            try
            {
                // The caller chooses how the whereCond entries are joined, for example OR instead
                // of the AND that the other overloads fix.
                string sql =
                    SQLStringBuilder.GetSelectClause(
                        BasicSelectItems
                        , "[" + TblNm.PTABLE + "]"
                        , whereCond
                        , AndOr
                        , orderCond);

                DsP = DataAccess.GetDataSet(sql);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 전체 사용자 정의 쿼리로 조회합니다.
        /// </summary>
        /// <param name="DsP"></param>
        /// <param name="StrSql"></param>
        public static void FillPTableToDataSet(ref DataSet DsP, string StrSql)
        {
            try
            {
                // StrSql is run as given. Nothing here uses BasicSelectItems or escapes any part
                // of it, so the caller builds the whole statement.
                DsP = DataAccess.GetDataSet(StrSql);
            }
            finally
            {

            }
        }


        /// <summary>
        /// 전체 사용자 정의 쿼리로 조회합니다.
        /// </summary>
        /// <param name="DsP"></param>
        /// <param name="StrSql"></param>
        public static void FillPTableToDataSetNew(ref DataSet DsP, string StrSql)
        {
            try
            {
                // This runs the caller's SQL exactly as the FillPTableToDataSet(ref DsP, StrSql)
                // overload does.
                DsP = DataAccess.GetDataSet(StrSql);
            }
            finally
            {

            }
        }

        /// <summary>
        /// P 테이블에 새로이 추가될 ID 번호를 구합니다.
        /// 현재 가장 큰 값에 + 1 을 한 것입니다.
        /// 
        /// ex) 최대 ID를 8 로 되어 있다면 9 값을 상환합니다.
        /// </summary>
        /// <returns></returns>
        public static string GetMaxPlusPID()
        {
            DataSet ds = null;

            try
            {
                // This names table P directly rather than going through TblNm.PTABLE. MAX without
                // GROUP BY gives a single row, which holds NULL when the table is empty.
                ds = DataAccess.GetDataSet("SELECT MAX(ID) AS MAX_PID FROM P");

                // A result with no table at all returns "0". An empty P table does not reach this
                // branch; it reaches the "1" branch below.
                if (ds.Tables.Count == 0) { return "0"; }
                // An empty table gives MAX(ID) = NULL, so the first new ID is "1".
                if (ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == DBNull.Value) { return "1"; }

                // For example, a MAX_PID of 8 parses to 8 and returns "9". int.Parse requires the
                // maximum to be an integer within Int32 range, or it throws.
                int maxPid = int.Parse(ds.Tables[0].Rows[0][0].ToString()) + 1;

                return maxPid.ToString();
            }
            finally
            {

            }
        }

        /// <summary>
        /// 세례받은 ID의 번호를 구합니다.
        /// 해당 ID가 존재하지 않으면 "" 상환.
        /// </summary>
        /// <param name="targetId"></param>
        /// <returns></returns>
        public static string GetMaxBaptU(string targetId)
        {
            DataSet ds = null;

            try
            {
                // A non-numeric targetId becomes the SQL word NULL. WHERE ID = NULL then matches
                // no row under standard SQL null comparison, so MAX(U) comes back NULL.
                targetId = ToSqlNumberOrNull(targetId);
                ds =
                    DataAccess.GetDataSet(
                        "SELECT max(U) FROM " + TblNm.BAPT + " WHERE ID = " + targetId);

                string strU = string.Empty;
                // The MAX aggregate always yields exactly one row. When no BAPT row has this ID,
                // its value is DBNull, and DBNull's ToString is the empty string, so "" is
                // returned.
                if (ds.Tables[0].Rows.Count == 1) { strU = ds.Tables[0].Rows[0][0].ToString(); }

                return strU;
            }
            finally
            {

            }
        }



        /// <summary>
        /// P 테이블에서 ID 값을 받아서 이름을 반환합니다.
        /// </summary>
        /// <param name="targetId"></param>
        /// <returns></returns>
        public static string GetNameById(string targetId)
        {
            DataSet ds = null;

            try
            {
                // An empty ID is turned into 0 before conversion, so the query looks up ID = 0
                // rather than ID = NULL.
                if (targetId == "") targetId = "0";
                targetId = ToSqlNumberOrNull(targetId);
                ds =
                    DataAccess.GetDataSet("SELECT NAME FROM " + TblNm.PTABLE + " WHERE ID = " + targetId);

                string strName = string.Empty;
                // If anything other than exactly one row comes back, including none, the result
                // stays the empty string.
                if (ds.Tables[0].Rows.Count == 1) { strName = ds.Tables[0].Rows[0][0].ToString(); }

                return strName;
            }
            finally
            {

            }
        }

        /// <summary>
        /// 해당 ID의 CORE 값을 반환합니다.
        /// </summary>
        /// <param name="targetId"></param>
        /// <returns></returns>
        public static string GetCoreById(string targetId)
        {
            DataSet ds = null;

            try
            {
                // Unlike GetNameById, an empty ID is not mapped to 0. It becomes NULL, and the
                // method returns "".
                targetId = ToSqlNumberOrNull(targetId);
                ds =
                    DataAccess.GetDataSet("SELECT CORE FROM " + TblNm.PTABLE + " WHERE ID = " + targetId);

                string strCore = string.Empty;
                // The empty string is returned both when no row matches and when CORE itself is
                // NULL, so callers cannot tell the two apart.
                if (ds.Tables[0].Rows.Count == 1) { strCore = ds.Tables[0].Rows[0][0].ToString(); }

                return strCore;
            }
            finally
            {

            }
        }


        /// <summary>
        /// 해당 ID의 HANDPHONE 값을 반환합니다.
        /// </summary>
        /// <param name="targetId"></param>
        /// <returns></returns>
        public static string GetCellPhoneById(string key, string targetId)
        {
            DataSet ds = null;
            string cellPhoneNum = string.Empty;

            try
            {
                // An empty targetId returns "" without querying the database.
                if (!targetId.Equals(""))
                {
                    // Both inputs are made ready for concatenation: quotes in the key are doubled,
                    // and an ID that is not a whole number becomes NULL.
                    key = ToSqlText(key);
                    targetId = ToSqlNumberOrNull(targetId);

                    // The mode comes from the global Constants.StDf.USEENCYPTOPT rather than a
                    // parameter. "" or "ALL" decrypts HANDPHONEENC with the key and aliases the
                    // result to HANDPHONE.
                    if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        ds =
                        DataAccess.GetDataSet(
                        "SELECT dbo.ftnGetDecryptNData('" + key + "', HANDPHONEENC) HANDPHONE FROM "
                            + TblNm.PTABLE + " WHERE ID = " + targetId);
                    }
                    else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        // In "PART" mode the plain HANDPHONE column is read, and the key is
                        // prepared but not used.
                        ds =
                        DataAccess.GetDataSet(
                        "SELECT HANDPHONE FROM " + TblNm.PTABLE + " WHERE ID = " + targetId);
                    }

                    // Only an exact single-row result sets the number. A DBNull value converts to
                    // "".
                    if (ds.Tables[0].Rows.Count == 1) { cellPhoneNum = ds.Tables[0].Rows[0][0].ToString(); }
                }

                return cellPhoneNum;
            }
            finally
            {

            }
        }

        /// <summary>
        /// 해당 ID의 OFFTEL 값을 반환합니다.
        /// </summary>
        /// <param name="targetId"></param>
        /// <returns></returns>
        public static string GetOfftelById(string key, string targetId)
        {
            DataSet ds = null;
            string offtel = string.Empty;

            try
            {
                // This follows the same steps as GetCellPhoneById, but reads OFFTELENC or OFFTEL.
                // An empty targetId returns "" with no query.
                if (!targetId.Equals(""))
                {
                    key = ToSqlText(key);
                    targetId = ToSqlNumberOrNull(targetId);

                    // The mode test uses the same global setting and the same values as
                    // GetCellPhoneById: "" or "ALL" decrypts, "PART" reads plain.
                    if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        ds =
                        DataAccess.GetDataSet(
                        "SELECT dbo.ftnGetDecryptNData('" + key + "', OFFTELENC) OFFTEL FROM "
                            + TblNm.PTABLE + " WHERE ID = " + targetId);
                    }
                    else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        ds =
                        DataAccess.GetDataSet(
                        "SELECT OFFTEL FROM " + TblNm.PTABLE + " WHERE ID = " + targetId);
                    }

                    // If the ID matches no row, the result is "".
                    if (ds.Tables[0].Rows.Count == 1) { offtel = ds.Tables[0].Rows[0][0].ToString(); }
                }

                return offtel;
            }
            finally
            {

            }
        }


        /// <summary>
        /// 입력된 ID를 중심으로 가족 ID 리스트를 얻습니다.
        /// </summary>
        /// <param name="TargetPID"></param>
        /// <returns></returns>
        public static ArrayList GetFamilyPIDs(string TargetPID)
        {
            try
            {
                ArrayList families = new ArrayList();

                // A non-numeric ID becomes NULL, which matches no row under standard SQL null
                // comparison, so an empty list is returned.
                TargetPID = ToSqlNumberOrNull(TargetPID);
                DataSet dsHid =
                    DataAccess.GetDataSet(
                        "SELECT HID FROM " + TblNm.PTABLE + " WHERE ID = " + TargetPID);

                // Only a missing row or a NULL HID ends early. An HID of 0 is not treated
                // specially here, so the next query returns every ID whose HID is 0.
                if (dsHid.Tables[0].Rows.Count == 0 || dsHid.Tables[0].Rows[0][0] == DBNull.Value) return families;

                string hid = dsHid.Tables[0].Rows[0][0].ToString();

                // The HID text read from the database is joined into the SQL unquoted, so it is
                // compared as a number. The result includes the target's own ID.
                DataSet dsPid =
                    DataAccess.GetDataSet(
                        "SELECT ID FROM " + TblNm.PTABLE + " WHERE HID = " + hid);

                if (dsPid.Tables[0].Rows.Count == 0) return families;

                // Each ID is stored as a string, in the order the server returns the rows, since
                // no ORDER BY is given.
                foreach (DataRow dr in dsPid.Tables[0].Rows)
                {
                    families.Add(dr[0].ToString());
                }

                return families;
            }
            finally
            {

            }
        }

        /// <summary>
        /// 입력된 ID를 중심으로 가족 ID 리스트를 얻습니다.
        /// </summary>
        /// <param name="TargetPID"></param>
        /// <returns></returns>
        public static ArrayList GetFamilyPIDsNew(string TargetPID)
        {
            // The same steps as GetFamilyPIDs: the target's HID, then every ID sharing it.
            return GetFamilyPIDs(TargetPID);
        }

        /// <summary>
        /// 입력된 ID를 기준으로 가족 ID, 이름 리스트를 얻습니다.
        /// </summary>
        /// <param name="targetPID"></param>
        /// <returns></returns>
        public static ArrayList GetFamilyPIDsNAMEs(string TargetPID)
        {
            try
            {
                // This delegates to the two-argument overload with null as the order list.
                return GetFamilyPIDsNAMEs(TargetPID, null);
            }
            finally
            {

            }
        }


        /// <summary>
        /// 입력된 ID를 기준으로 가족 ID, 이름 리스트를 얻습니다.
        /// </summary>
        /// <param name="targetPID"></param>
        /// <returns></returns>
        public static ArrayList GetFamilyPIDsNAMEs(string TargetPID, ArrayList orderCond)
        {
            ArrayList resultFamilyPIDsNames = new ArrayList();

            try
            {
                /////////////////////////////////////
                // 해당 ID 정보를 구한다.
                DataSet dsPid = null;

                // The result is a list of DictionaryEntry values with the ID string as Key and
                // NAME as Value.
                TargetPID = ToSqlNumberOrNull(TargetPID);
                DataSet dsHid =
                    DataAccess.GetDataSet(
                        "SELECT HID FROM " + TblNm.PTABLE + " WHERE ID = " + TargetPID);

                // 해당 ID HID가 없거나 0 이면 리턴
                if (dsHid.Tables[0].Rows.Count == 0 || dsHid.Tables[0].Rows[0][0] == DBNull.Value || dsHid.Tables[0].Rows[0][0].ToString().Equals("0"))
                {
                    // This branch is taken when the target has no row, a NULL HID or an HID of
                    // "0". The result is then the target alone, or the placeholder entry below.
                    dsPid =
                      DataAccess.GetDataSet(
                          "SELECT ID, NAME  FROM " + TblNm.PTABLE + " WHERE ID = " + TargetPID);

                    if (dsPid.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = dsPid.Tables[0].Rows[0];
                        resultFamilyPIDsNames.Add(new DictionaryEntry(dr[0].ToString(), dr[1].ToString()));
                    }
                    else
                    {
                        // If the ID does not exist at all, the list still gets one entry, with Key
                        // "-1" and Value "없음". Callers therefore never receive an empty list from
                        // this method.
                        resultFamilyPIDsNames.Add(new DictionaryEntry("-1", "없음"));
                    }
                }
                else
                {
                    // For example, an HID of 15 produces WHERE HID > 0 AND HID = 15 followed by
                    // the clause GetOrder builds from orderCond. The target is included among the
                    // rows.
                    string hid = dsHid.Tables[0].Rows[0][0].ToString();

                    /////////////////////////////////////
                    // 가족 ID, NAME 을 구한다.

                    dsPid =
                        DataAccess.GetDataSet(
                        "SELECT ID, NAME, NAMEDISTINCT FROM " + TblNm.PTABLE + " WHERE HID > 0 AND HID = " + hid + " " + SQLStringBuilder.GetOrder(orderCond));

                    // Entries keep the order set by orderCond.
                    foreach (DataRow dr in dsPid.Tables[0].Rows)
                    {
                        resultFamilyPIDsNames.Add(new DictionaryEntry(dr[0].ToString(), dr[1].ToString()));
                    }
                }

                return resultFamilyPIDsNames;
            }
            finally
            {

            }
        }


        /// <summary>
        /// 입력된 ID를 기준으로 RID가 같은 ID, 이름 리스트를 얻습니다.
        /// </summary>
        /// <param name="TargetPID"></param>
        /// <returns></returns>
        public static ArrayList GetFamilyPidNamesByRid(string TargetPID, ArrayList orderCond)
        {
            ArrayList resultFamilyPIDsNames = new ArrayList();

            try
            {
                /////////////////////////////////////
                // 해당 ID 정보를 구한다.
                DataSet dsPid = null;

                // This has the same shape as GetFamilyPIDsNAMEs, but groups by the RID column
                // instead of HID.
                TargetPID = ToSqlNumberOrNull(TargetPID);
                DataSet dsRid =
                    DataAccess.GetDataSet(
                        "SELECT RID FROM " + TblNm.PTABLE + " WHERE ID = " + TargetPID);

                // 해당 ID RID가 없거나 0 이면 리턴
                if (dsRid.Tables[0].Rows.Count == 0 || dsRid.Tables[0].Rows[0][0] == DBNull.Value || dsRid.Tables[0].Rows[0][0].ToString().Equals("0"))
                {
                    // There is no "-1" placeholder here. When the ID does not exist, the returned
                    // list is empty.
                    dsPid =
                      DataAccess.GetDataSet(
                          "SELECT ID, NAME FROM " + TblNm.PTABLE + " WHERE ID = " + TargetPID);

                    if (dsPid.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = dsPid.Tables[0].Rows[0];
                        resultFamilyPIDsNames.Add(new DictionaryEntry(dr[0].ToString(), dr[1].ToString()));
                    }
                }
                else
                {
                    // Unlike the HID version, the query has no RID > 0 guard. RID values of NULL
                    // or 0 were already routed to the branch above.
                    string rid = dsRid.Tables[0].Rows[0][0].ToString();

                    /////////////////////////////////////
                    // RID = rid 인 ID, NAME 을 구한다.

                    dsPid =
                        DataAccess.GetDataSet(
                        "SELECT ID, NAME FROM " + TblNm.PTABLE + " WHERE RID = " + rid + " " + SQLStringBuilder.GetOrder(orderCond));

                    // Each entry is a DictionaryEntry of ID and NAME, ordered by orderCond.
                    foreach (DataRow dr in dsPid.Tables[0].Rows)
                    {
                        resultFamilyPIDsNames.Add(new DictionaryEntry(dr[0].ToString(), dr[1].ToString()));
                    }
                }

                return resultFamilyPIDsNames;
            }
            finally
            {

            }
        }


        /// <summary>
        /// 입력된 ID를 기준으로 RID가 같은 ID, 이름 리스트를 얻습니다.
        /// </summary>
        /// <param name="TargetPID"></param>
        /// <returns></returns>
        public static ArrayList GetFamilyPidNamesByRid1(string TargetPID, ArrayList orderCond)
        {
            ArrayList resultFamilyPIDsNames = new ArrayList();

            try
            {
                /////////////////////////////////////
                // 해당 ID 정보를 구한다.
                DataSet dsPid = null;

                // This matches GetFamilyPidNamesByRid step for step, but reads and matches on
                // RID1.
                TargetPID = ToSqlNumberOrNull(TargetPID);
                DataSet dsRid =
                    DataAccess.GetDataSet(
                        "SELECT RID1 FROM " + TblNm.PTABLE + " WHERE ID = " + TargetPID);

                // 해당 ID RID가 없거나 0 이면 리턴
                if (dsRid.Tables[0].Rows.Count == 0 || dsRid.Tables[0].Rows[0][0] == DBNull.Value || dsRid.Tables[0].Rows[0][0].ToString().Equals("0"))
                {
                    // If the target row is missing, the result is an empty list.
                    dsPid =
                      DataAccess.GetDataSet(
                          "SELECT ID, NAME FROM " + TblNm.PTABLE + " WHERE ID = " + TargetPID);

                    if (dsPid.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = dsPid.Tables[0].Rows[0];
                        resultFamilyPIDsNames.Add(new DictionaryEntry(dr[0].ToString(), dr[1].ToString()));
                    }
                }
                else
                {
                    // For example, an RID1 of 7 returns every row with RID1 = 7, including the
                    // target itself.
                    string rid = dsRid.Tables[0].Rows[0][0].ToString();

                    /////////////////////////////////////
                    // RID1 = rid 인 ID, NAME 을 구한다.

                    dsPid =
                        DataAccess.GetDataSet(
                        "SELECT ID, NAME FROM " + TblNm.PTABLE + " WHERE RID1 = " + rid + " " + SQLStringBuilder.GetOrder(orderCond));

                    // Entries keep the order given by orderCond.
                    foreach (DataRow dr in dsPid.Tables[0].Rows)
                    {
                        resultFamilyPIDsNames.Add(new DictionaryEntry(dr[0].ToString(), dr[1].ToString()));
                    }
                }

                return resultFamilyPIDsNames;
            }
            finally
            {

            }
        }

        /// <summary>
        /// 입력된 ID를 기준으로 가족 ID, 이름 리스트를 얻습니다.(PDELETE 포함)
        /// </summary>
        /// <param name="TargetPID"></param>
        /// <returns></returns>
        public static ArrayList GetFamilyPPdeleteIDsNAMEs(string TargetPID)
        {
            ArrayList resultFamilyPIDsNames = new ArrayList();

            try
            {
                /////////////////////////////////////
                // 해당 ID 정보를 구한다.
                DataSet dsPid = null;

                // The target's HID is looked up only in the P table. Only the family query below
                // also reads PDELETE.
                TargetPID = ToSqlNumberOrNull(TargetPID);
                DataSet dsHid =
                    DataAccess.GetDataSet(
                        "SELECT HID FROM " + TblNm.PTABLE + " WHERE ID = " + TargetPID);

                // 해당 ID HID가 없거나 0 이면 리턴
                if (dsHid.Tables[0].Rows.Count == 0 || dsHid.Tables[0].Rows[0][0] == DBNull.Value || dsHid.Tables[0].Rows[0][0].ToString().Equals("0"))
                {
                    // The fallback is the same as in GetFamilyPIDsNAMEs: the target alone, or
                    // ("-1", "없음") when the ID does not exist.
                    dsPid =
                      DataAccess.GetDataSet(
                          "SELECT ID, NAME  FROM " + TblNm.PTABLE + " WHERE ID = " + TargetPID);

                    if (dsPid.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = dsPid.Tables[0].Rows[0];
                        resultFamilyPIDsNames.Add(new DictionaryEntry(dr[0].ToString(), dr[1].ToString()));
                    }
                    else
                    {
                        resultFamilyPIDsNames.Add(new DictionaryEntry("-1", "없음"));
                    }
                }
                else
                {
                    // The HID is joined unquoted into both halves of the UNION below.
                    string hid = dsHid.Tables[0].Rows[0][0].ToString();

                    /////////////////////////////////////
                    // 가족 ID, NAME 을 구한다.

                    StringBuilder sqlStmt = new StringBuilder();
                    // P and PDELETE are named directly here, and both SELECTs have the same three
                    // columns, as UNION requires.
                    sqlStmt.AppendLine("SELECT ID, NAME, NAMEDISTINCT FROM P WHERE HID > 0 AND HID = " + hid + " ");
                    sqlStmt.AppendLine("UNION ");
                    sqlStmt.AppendLine("SELECT ID, NAME, NAMEDISTINCT FROM PDELETE WHERE HID > 0 AND HID = " + hid + " ");

                    // UNION merges rows that are identical across the two tables, so an
                    // ID/NAME/NAMEDISTINCT row present in both appears once. No ORDER BY is given.
                    dsPid = DataAccess.GetDataSet(sqlStmt.ToString());

                    foreach (DataRow drp in dsPid.Tables[0].Rows)
                    {
                        resultFamilyPIDsNames.Add(new DictionaryEntry(drp[0].ToString(), drp[1].ToString()));
                    }
                }

                return resultFamilyPIDsNames;
            }
            finally
            {

            }
        }

        /// <summary>
        /// 입력된 ID를 기준으로 가족 ID, 이름 리스트를 얻습니다. 소속 관련까지
        /// </summary>
        /// <param name="targetPID"></param>
        /// <returns></returns>
        public static ArrayList GetFamilyPIDsNAMEsRANGEsRANGE1sRANGE2s(string TargetPID)
        {
            ArrayList familyPIDsNames = new ArrayList();

            try
            {
                /////////////////////////////////////
                // 해당 ID 정보를 구한다.

                DataSet dsPid = null;

                // Each item is an object[] of 11 strings: ID, NAME, RANGE, RANGE1, RANGE2, RANGE3,
                // SRANGE, SRANGE1, SRANGE2, SRANGE3, NAMEDISTINCT, at indexes 0 to 10.
                TargetPID = ToSqlNumberOrNull(TargetPID);
                DataSet dsHid =
                    DataAccess.GetDataSet(
                        "SELECT HID FROM " + TblNm.PTABLE + " WHERE ID = " + TargetPID);

                // 해당 ID HID가 없거나 0 이면 리턴
                if (dsHid.Tables[0].Rows.Count == 0 || dsHid.Tables[0].Rows[0][0] == DBNull.Value || dsHid.Tables[0].Rows[0][0].ToString().Equals("0"))
                {
                    // When HID is missing, NULL or "0", only the target's own row is read. The
                    // list stays empty if that ID does not exist.
                    dsPid =
                      DataAccess.GetDataSet(
                          "SELECT ID, NAME, RANGE, RANGE1, RANGE2, RANGE3, SRANGE, SRANGE1, SRANGE2, SRANGE3, NAMEDISTINCT  FROM "
                              + TblNm.PTABLE + " WHERE ID = " + TargetPID);

                    if (dsPid.Tables[0].Rows.Count > 0)
                    {
                    DataRow dr = dsPid.Tables[0].Rows[0];
                    // The array order follows the SELECT column order above. Changing either one
                    // means changing both, along with every caller that indexes the arrays.
                    familyPIDsNames.Add(new object[] { dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString()
                        , dr[4].ToString(), dr[5].ToString(), dr[6].ToString(), dr[7].ToString(), dr[8].ToString(), dr[9].ToString(), dr[10].ToString()});
                    }
                }
                else
                {
                    // When C_ENV is "skch_cs" after trimming and lower-casing, rows whose RANGE
                    // equals the quoted literal are left out. Rows with a NULL RANGE also drop
                    // out, because RANGE <> 'x' is unknown for NULL in SQL.
                    string hid = dsHid.Tables[0].Rows[0][0].ToString();

                    /////////////////////////////////////
                    // 가족 ID, NAME 을 구한다.

                    if (Constants.StDf.C_ENV.Trim().ToLower().Equals("skch_cs"))
                        dsPid =
                            DataAccess.GetDataSet(
                            "SELECT ID, NAME, RANGE, RANGE1, RANGE2, RANGE3, SRANGE, SRANGE1, SRANGE2, SRANGE3, NAMEDISTINCT FROM "
                                + TblNm.PTABLE + " WHERE HID = " + hid + " AND RANGE <> '청년국'");
                    else
                        dsPid =
                            DataAccess.GetDataSet(
                            "SELECT ID, NAME, RANGE, RANGE1, RANGE2, RANGE3, SRANGE, SRANGE1, SRANGE2, SRANGE3, NAMEDISTINCT FROM "
                                + TblNm.PTABLE + " WHERE HID = " + hid + " ");

                    // Each family row becomes one 11-element array, built the same way as in the
                    // single-row case.
                    foreach (DataRow dr in dsPid.Tables[0].Rows)
                    {
                        familyPIDsNames.Add(new object[] { dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString()
                        , dr[4].ToString(), dr[5].ToString(), dr[6].ToString(), dr[7].ToString(), dr[8].ToString(), dr[9].ToString(), dr[10].ToString()});
                    }
                }

                return familyPIDsNames;
            }
            finally
            {

            }
        }


        /// <summary>
        /// ID가 존재하지 않는 자료를 생성하는
        /// 조건절(WHERE ID NOT IN (SELECT ID FROM P ...)의 조건을
        /// 만듭니다.
        /// </summary>
        /// <param name="whereCond"></param>
        public static void FillDeadCond(ref ArrayList whereCond)
        {
            try
            {
                // These are three conditions on STATE, each a value prefixed with "!", combined
                // with OR below.
                ArrayList condDead = new ArrayList();
                condDead.Add(new DictionaryEntry("STATE", "!별세"));
                condDead.Add(new DictionaryEntry("STATE", "!소천"));
                condDead.Add(new DictionaryEntry("STATE", "!사망"));

                // The OR expression is wrapped in parentheses. This keeps it one unit when the
                // caller's list is later joined with AND, so it cannot mix with neighbouring
                // conditions.
                string cond = "(" + SQLStringBuilder.GetWhere(condDead, SQLStringBuilder.AndOr.OR, true) + ")";

                // The new condition is appended to the caller's list, which is changed in place.
                // Calling this twice adds the group twice.
                whereCond.Add(cond);
            }
            finally
            {

            }
        }

        /// <summary>
        /// SQL 문자열 리터럴 안에 넣을 값의 작은따옴표를 이스케이프합니다.
        /// </summary>
        private static string ToSqlText(string value)
        {
            // Every single quote is doubled, so the value cannot end the literal it is placed in.
            // For example, O'Neil becomes O''Neil, and null is passed through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// SQL 숫자 값으로 쓸 수 있는 문자열만 통과시키고, 그 외에는 NULL 을 반환합니다.
        /// </summary>
        private static string ToSqlNumberOrNull(string value)
        {
            long number;
            // long.TryParse accepts an optional sign and surrounding spaces. So " 42" gives "42",
            // while "4a", "" and null give the SQL word NULL, which is inserted without quotes.
            return long.TryParse(value, out number) ? number.ToString() : "NULL";
        }
    }
}
