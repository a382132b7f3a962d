/*
 * Builds SQL text for three lookups and returns it as a string for the caller to run: a family
 * member list, a family's attendance for one year, and one person's detail record. Each public
 * method starts from an empty StringBuilder. It reads table names and switches from Constants
 * (RANGEDEPTH, FULLGOSPELYN, C_ENV, TDEAD, USEENCYPTOPT) and appends the SELECT, FROM, WHERE and
 * ORDER BY pieces in that order. Values placed inside quoted SQL literals go through EscapeSqlText
 * first. IDs written bare go through ToSqlNumber first. The family and attendance builders choose
 * a branch from type, "HID" or "RID", and return an empty string for any other type.
 */
namespace IxveNix.Win.DimodeUtils {
    using System;
    using System.Collections;
    using System.Text;

    /// <summary>
    ///  P_TABLE 관련 쿼리스트링 생성
    /// </summary>
    public partial class PTable {

        /// <summary>
        /// 그룹키가 넘어왔을 때 family(속칭 무명탭) 쿼리문을 리턴합니다.
        /// </summary>
        /// <param name="type">"HID" : 속한가족, "RID" : 연관가족</param>
        /// <param name="key">대상 키</param>
        /// <param name="targetHid">속한가족의 경우 대상 그식구의 HID, 연관가족일 경우 대상 RID</param>
        /// <param name="blDead">소천자 포함 안함</param>
        /// <param name="targetID">타겟ID</param>
        /// <returns>DataTreeUtils GetFamilyQuery 의 쿼리스트링</returns>
        public static string GetFamQueryFastNewFG(string type, string key, string targetHid, bool blDead, string targetID) {
            // Nothing is executed here; the builder's text is the only result, and when type
            // matches neither branch the method returns "" from this still-empty builder.
            StringBuilder sb = new StringBuilder();

            try {
                // Table names come from configuration rather than literals, so every FROM, JOIN
                // and column prefix below follows whatever Constants.TblNm holds at the time of
                // the call.
                string pTable = Constants.TblNm.PTABLE;
                string pImage = Constants.TblNm.PIMAGE;

                // TPITEMS is a column-list template. Its "PTABLE" token becomes the configured
                // table name here, and each branch later fills its "PWPWPWPW" token with the
                // escaped key.
                string pItems = Constants.StDf.TPITEMS.Replace("PTABLE", pTable);

                // targetHid and type are read with Equals, so a null in either throws
                // NullReferenceException; an empty targetHid becomes the fixed number -99299991 so
                // the WHERE clause still receives a number.
                if (targetHid.Equals("")) {
                    targetHid = "-99299991";
                }

                // targetHid and targetID are written into the SQL without quotes, so they are cut
                // to numbers here. An empty targetID is given the same fixed number as an empty
                // targetHid.
                targetHid = ToSqlNumber(targetHid);
                targetID = targetID == "" ? "-99299991" : ToSqlNumber(targetID);
                // key is used twice, in the column template and as a quoted argument of
                // ftnSpouseCellPhoneNew, so its quotes are doubled once here before both uses;
                // escaping it again later would double them twice.
                key = EscapeSqlText(key);

                // "HID" lists the members sharing targetHid, limited to the range levels of the
                // person targetID. "RID" lists members whose RID equals targetHid, with no range
                // limit. The comparison is case-sensitive, so "hid" builds nothing and the method
                // returns "".
                if (type.Equals("HID")) {
                    // Every "PWPWPWPW" in the template is replaced by the escaped key, so the
                    // template decides in which column expressions the key appears.
                    sb.AppendLine(" SELECT " + pItems.Replace("PWPWPWPW", key));
                    sb.AppendLine(" , " + pImage + ".PIMAGE ");
                    // The three history columns are computed per returned row by database
                    // functions that take the row's id, so their cost grows with the number of
                    // family members listed.
                    sb.AppendLine(" , dbo.ftngeteduhisbyid(" + pTable + ".id) as EDUHISTORY ");
                    sb.AppendLine(" , dbo.ftngetghisbyid(" + pTable + ".id) as GHISTORY ");
                    sb.AppendLine(" , dbo.ftngetmemohisbyid(" + pTable + ".id) as MHISTORY ");
                    // From here to CONT_10 the columns are constants rather than table data: three
                    // '1' flags, the value 'a' for CERTIFICATENUMBER, single-space text, and SEQNO
                    // fixed at 1. They are followed by ten groups numbered 01 to 10, each holding
                    // the same ten empty-string columns: DAY, NAME, P1 to P5, SEC, SEC1 and CONT.
                    // The RID branch repeats this list word for word, so both branches return the
                    // same column names only while both are edited together.
                    sb.AppendLine(" , '1' as EUSAHISTORY ");
                    sb.AppendLine(" , '1' as CELLHISTORY ");
                    sb.AppendLine(" , '1' as PRAYHISTORY ");
                    sb.AppendLine(" , 'a' AS CERTIFICATENUMBER");
                    sb.AppendLine(" , ' ' AS RANGETOTAL ");
                    sb.AppendLine(" , ' ' AS RVNAMETEMP ");
                    sb.AppendLine(" , ' ' AS SRANGETOTAL");
                    sb.AppendLine(" , ' ' AS BARCODEID");
                    sb.AppendLine(" , ' ' AS PARTNERHANDPHONE");
                    sb.AppendLine(" , 1 AS SEQNO");
                    sb.AppendLine(" , ' ' AS NAMETOTAL ");
                    sb.AppendLine(" , ' ' AS PREADDR ");
                    // LEADERBIRTH1 is looked up from the row's leaderid rather than its id, so the
                    // value belongs to the member's leader, not the member.
                    sb.AppendLine(" , dbo.ftnGetLeaderBirthbyid(" + pTable + ".leaderid) as LEADERBIRTH1 ");
                    // CVDAY4 keeps the first four characters of CVDAY; a value such as "20150301"
                    // yields "2015", and a shorter value is returned whole.
                    sb.AppendLine(" , LEFT(CVDAY,4) as CVDAY4 ");
                    // The spouse phone function receives the row id and the already escaped key
                    // wrapped in single quotes, which is why key had to be escaped before this
                    // point.
                    sb.AppendLine(" , dbo.ftnSpouseCellPhoneNew(" + pTable + ".id, '" + key + "') as SpouseHandphone");
                    sb.AppendLine(" , '' AS DAY_01");
                    sb.AppendLine(" , '' AS NAME_01");
                    sb.AppendLine(" , '' AS P1_01");
                    sb.AppendLine(" , '' AS P2_01");
                    sb.AppendLine(" , '' AS P3_01");
                    sb.AppendLine(" , '' AS P4_01");
                    sb.AppendLine(" , '' AS P5_01");
                    sb.AppendLine(" , '' AS SEC_01");
                    sb.AppendLine(" , '' AS SEC1_01");
                    sb.AppendLine(" , '' AS CONT_01");
                    sb.AppendLine(" , '' AS DAY_02");
                    sb.AppendLine(" , '' AS NAME_02");
                    sb.AppendLine(" , '' AS P1_02");
                    sb.AppendLine(" , '' AS P2_02");
                    sb.AppendLine(" , '' AS P3_02");
                    sb.AppendLine(" , '' AS P4_02");
                    sb.AppendLine(" , '' AS P5_02");
                    sb.AppendLine(" , '' AS SEC_02");
                    sb.AppendLine(" , '' AS SEC1_02");
                    sb.AppendLine(" , '' AS CONT_02");
                    sb.AppendLine(" , '' AS DAY_03");
                    sb.AppendLine(" , '' AS NAME_03");
                    sb.AppendLine(" , '' AS P1_03");
                    sb.AppendLine(" , '' AS P2_03");
                    sb.AppendLine(" , '' AS P3_03");
                    sb.AppendLine(" , '' AS P4_03");
                    sb.AppendLine(" , '' AS P5_03");
                    sb.AppendLine(" , '' AS SEC_03");
                    sb.AppendLine(" , '' AS SEC1_03");
                    sb.AppendLine(" , '' AS CONT_03");
                    sb.AppendLine(" , '' AS DAY_04");
                    sb.AppendLine(" , '' AS NAME_04");
                    sb.AppendLine(" , '' AS P1_04");
                    sb.AppendLine(" , '' AS P2_04");
                    sb.AppendLine(" , '' AS P3_04");
                    sb.AppendLine(" , '' AS P4_04");
                    sb.AppendLine(" , '' AS P5_04");
                    sb.AppendLine(" , '' AS SEC_04");
                    sb.AppendLine(" , '' AS SEC1_04");
                    sb.AppendLine(" , '' AS CONT_04");
                    sb.AppendLine(" , '' AS DAY_05");
                    sb.AppendLine(" , '' AS NAME_05");
                    sb.AppendLine(" , '' AS P1_05");
                    sb.AppendLine(" , '' AS P2_05");
                    sb.AppendLine(" , '' AS P3_05");
                    sb.AppendLine(" , '' AS P4_05");
                    sb.AppendLine(" , '' AS P5_05");
                    sb.AppendLine(" , '' AS SEC_05");
                    sb.AppendLine(" , '' AS SEC1_05");
                    sb.AppendLine(" , '' AS CONT_05");
                    sb.AppendLine(" , '' AS DAY_06");
                    sb.AppendLine(" , '' AS NAME_06");
                    sb.AppendLine(" , '' AS P1_06");
                    sb.AppendLine(" , '' AS P2_06");
                    sb.AppendLine(" , '' AS P3_06");
                    sb.AppendLine(" , '' AS P4_06");
                    sb.AppendLine(" , '' AS P5_06");
                    sb.AppendLine(" , '' AS SEC_06");
                    sb.AppendLine(" , '' AS SEC1_06");
                    sb.AppendLine(" , '' AS CONT_06");
                    sb.AppendLine(" , '' AS DAY_07");
                    sb.AppendLine(" , '' AS NAME_07");
                    sb.AppendLine(" , '' AS P1_07");
                    sb.AppendLine(" , '' AS P2_07");
                    sb.AppendLine(" , '' AS P3_07");
                    sb.AppendLine(" , '' AS P4_07");
                    sb.AppendLine(" , '' AS P5_07");
                    sb.AppendLine(" , '' AS SEC_07");
                    sb.AppendLine(" , '' AS SEC1_07");
                    sb.AppendLine(" , '' AS CONT_07");
                    sb.AppendLine(" , '' AS DAY_08");
                    sb.AppendLine(" , '' AS NAME_08");
                    sb.AppendLine(" , '' AS P1_08");
                    sb.AppendLine(" , '' AS P2_08");
                    sb.AppendLine(" , '' AS P3_08");
                    sb.AppendLine(" , '' AS P4_08");
                    sb.AppendLine(" , '' AS P5_08");
                    sb.AppendLine(" , '' AS SEC_08");
                    sb.AppendLine(" , '' AS SEC1_08");
                    sb.AppendLine(" , '' AS CONT_08");
                    sb.AppendLine(" , '' AS DAY_09");
                    sb.AppendLine(" , '' AS NAME_09");
                    sb.AppendLine(" , '' AS P1_09");
                    sb.AppendLine(" , '' AS P2_09");
                    sb.AppendLine(" , '' AS P3_09");
                    sb.AppendLine(" , '' AS P4_09");
                    sb.AppendLine(" , '' AS P5_09");
                    sb.AppendLine(" , '' AS SEC_09");
                    sb.AppendLine(" , '' AS SEC1_09");
                    sb.AppendLine(" , '' AS CONT_09");
                    sb.AppendLine(" , '' AS DAY_10");
                    sb.AppendLine(" , '' AS NAME_10");
                    sb.AppendLine(" , '' AS P1_10");
                    sb.AppendLine(" , '' AS P2_10");
                    sb.AppendLine(" , '' AS P3_10");
                    sb.AppendLine(" , '' AS P4_10");
                    sb.AppendLine(" , '' AS P5_10");
                    sb.AppendLine(" , '' AS SEC_10");
                    sb.AppendLine(" , '' AS SEC1_10");
                    sb.AppendLine(" , '' AS CONT_10");
                    // The LEFT JOIN keeps members that have no image row; for them PIMAGE comes
                    // back as NULL instead of the member being dropped.
                    sb.AppendLine(" FROM " + pTable);
                    sb.AppendLine(" LEFT JOIN " + pImage);
                    sb.AppendLine(" ON " + pTable + ".ID = " + pImage + ".ID ");
                    // The subquery selects every ID whose HID equals targetHid, so only members of
                    // that household pass. targetHid is written without quotes here, which is why
                    // it was reduced to a number earlier.
                    sb.AppendLine(" WHERE " + pTable + ".ID IN ");
                    sb.AppendLine(" (");
                    sb.AppendLine("     SELECT ID FROM " + pTable);
                    sb.AppendLine("     WHERE HID = " + targetHid);
                    sb.AppendLine(" )");

                    // With RANGEDEPTH "4", a member must match the target person on RANGE through
                    // RANGE3; any other setting compares only RANGE, RANGE1 and RANGE2. Each
                    // subquery reads the target row by targetID. If no row has that ID, the
                    // subquery yields NULL, the equality is never true, and the query returns no
                    // members.
                    if (Constants.StDf.RANGEDEPTH.Equals("4")) {
                        sb.AppendLine(" AND " + pTable + ".RANGE = (SELECT RANGE FROM " + pTable + " WHERE ID = " + targetID + ")");
                        sb.AppendLine(" AND " + pTable + ".RANGE1 = (SELECT RANGE1 FROM " + pTable + " WHERE ID = " + targetID + ")");
                        sb.AppendLine(" AND " + pTable + ".RANGE2 = (SELECT RANGE2 FROM " + pTable + " WHERE ID = " + targetID + ")");
                        sb.AppendLine(" AND " + pTable + ".RANGE3 = (SELECT RANGE3 FROM " + pTable + " WHERE ID = " + targetID + ")");
                    } else {
                        sb.AppendLine(" AND " + pTable + ".RANGE = (SELECT RANGE FROM " + pTable + " WHERE ID = " + targetID + ")");
                        sb.AppendLine(" AND " + pTable + ".RANGE1 = (SELECT RANGE1 FROM " + pTable + " WHERE ID = " + targetID + ")");
                        sb.AppendLine(" AND " + pTable + ".RANGE2 = (SELECT RANGE2 FROM " + pTable + " WHERE ID = " + targetID + ")");
                    }

                    // blDead set means deceased members are left out. With full-gospel settings,
                    // the "calrovan" environment uses STATE3, where a NULL STATE3 counts as not
                    // deceased, and other environments require SLEEP to be NULL or empty. Without
                    // full-gospel settings, the configured TDEAD condition is appended only when
                    // it is not empty, so an empty TDEAD applies no filter.
                    if (blDead) {
                        if (Constants.StDf.FULLGOSPELYN.Equals("Y")) {
                            if (Constants.StDf.C_ENV.Equals("calrovan")) {
                                // ISNULL turns a missing STATE3 into '' so the <> test keeps that
                                // row; comparing a NULL STATE3 directly would evaluate to unknown
                                // and drop it.
                                sb.AppendLine(" AND ISNULL(STATE3,'') <> '소천' ");
                            } else {
                                sb.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                            }
                        } else {
                            if (!Constants.StDf.TDEAD.Equals("")) {
                                // TDEAD is appended as raw SQL after AND, so it must hold a
                                // complete condition on its own.
                                sb.AppendLine(" AND " + Constants.StDf.TDEAD);
                            }
                        }
                    }

                    // Rows are sorted by RELAORD first, and members with equal RELAORD fall back
                    // to BIRTH order.
                    sb.AppendLine(" ORDER BY RELAORD, BIRTH");
                } else if (type.Equals("RID")) {
                    // The RID branch selects exactly the same column list as the HID branch; only
                    // the WHERE part below differs.
                    sb.AppendLine(" SELECT " + pItems.Replace("PWPWPWPW", key));
                    sb.AppendLine(" , " + pImage + ".PIMAGE ");
                    sb.AppendLine(" , dbo.ftngeteduhisbyid(" + pTable + ".id) as EDUHISTORY ");
                    sb.AppendLine(" , dbo.ftngetghisbyid(" + pTable + ".id) as GHISTORY ");
                    sb.AppendLine(" , dbo.ftngetmemohisbyid(" + pTable + ".id) as MHISTORY ");
                    sb.AppendLine(" , '1' as EUSAHISTORY ");
                    sb.AppendLine(" , '1' as CELLHISTORY ");
                    sb.AppendLine(" , '1' as PRAYHISTORY ");
                    sb.AppendLine(" , 'a' AS CERTIFICATENUMBER");
                    sb.AppendLine(" , ' ' AS RANGETOTAL ");
                    sb.AppendLine(" , ' ' AS RVNAMETEMP ");
                    sb.AppendLine(" , ' ' AS SRANGETOTAL");
                    sb.AppendLine(" , ' ' AS BARCODEID");
                    sb.AppendLine(" , ' ' AS PARTNERHANDPHONE");
                    sb.AppendLine(" , 1 AS SEQNO");
                    sb.AppendLine(" , ' ' AS NAMETOTAL ");
                    sb.AppendLine(" , ' ' AS PREADDR ");
                    sb.AppendLine(" , dbo.ftnGetLeaderBirthbyid(" + pTable + ".leaderid) as LEADERBIRTH1 ");
                    sb.AppendLine(" , LEFT(CVDAY,4) as CVDAY4 ");
                    sb.AppendLine(" , dbo.ftnSpouseCellPhoneNew(" + pTable + ".id, '" + key + "') as SpouseHandphone");
                    sb.AppendLine(" , '' AS DAY_01");
                    sb.AppendLine(" , '' AS NAME_01");
                    sb.AppendLine(" , '' AS P1_01");
                    sb.AppendLine(" , '' AS P2_01");
                    sb.AppendLine(" , '' AS P3_01");
                    sb.AppendLine(" , '' AS P4_01");
                    sb.AppendLine(" , '' AS P5_01");
                    sb.AppendLine(" , '' AS SEC_01");
                    sb.AppendLine(" , '' AS SEC1_01");
                    sb.AppendLine(" , '' AS CONT_01");
                    sb.AppendLine(" , '' AS DAY_02");
                    sb.AppendLine(" , '' AS NAME_02");
                    sb.AppendLine(" , '' AS P1_02");
                    sb.AppendLine(" , '' AS P2_02");
                    sb.AppendLine(" , '' AS P3_02");
                    sb.AppendLine(" , '' AS P4_02");
                    sb.AppendLine(" , '' AS P5_02");
                    sb.AppendLine(" , '' AS SEC_02");
                    sb.AppendLine(" , '' AS SEC1_02");
                    sb.AppendLine(" , '' AS CONT_02");
                    sb.AppendLine(" , '' AS DAY_03");
                    sb.AppendLine(" , '' AS NAME_03");
                    sb.AppendLine(" , '' AS P1_03");
                    sb.AppendLine(" , '' AS P2_03");
                    sb.AppendLine(" , '' AS P3_03");
                    sb.AppendLine(" , '' AS P4_03");
                    sb.AppendLine(" , '' AS P5_03");
                    sb.AppendLine(" , '' AS SEC_03");
                    sb.AppendLine(" , '' AS SEC1_03");
                    sb.AppendLine(" , '' AS CONT_03");
                    sb.AppendLine(" , '' AS DAY_04");
                    sb.AppendLine(" , '' AS NAME_04");
                    sb.AppendLine(" , '' AS P1_04");
                    sb.AppendLine(" , '' AS P2_04");
                    sb.AppendLine(" , '' AS P3_04");
                    sb.AppendLine(" , '' AS P4_04");
                    sb.AppendLine(" , '' AS P5_04");
                    sb.AppendLine(" , '' AS SEC_04");
                    sb.AppendLine(" , '' AS SEC1_04");
                    sb.AppendLine(" , '' AS CONT_04");
                    sb.AppendLine(" , '' AS DAY_05");
                    sb.AppendLine(" , '' AS NAME_05");
                    sb.AppendLine(" , '' AS P1_05");
                    sb.AppendLine(" , '' AS P2_05");
                    sb.AppendLine(" , '' AS P3_05");
                    sb.AppendLine(" , '' AS P4_05");
                    sb.AppendLine(" , '' AS P5_05");
                    sb.AppendLine(" , '' AS SEC_05");
                    sb.AppendLine(" , '' AS SEC1_05");
                    sb.AppendLine(" , '' AS CONT_05");
                    sb.AppendLine(" , '' AS DAY_06");
                    sb.AppendLine(" , '' AS NAME_06");
                    sb.AppendLine(" , '' AS P1_06");
                    sb.AppendLine(" , '' AS P2_06");
                    sb.AppendLine(" , '' AS P3_06");
                    sb.AppendLine(" , '' AS P4_06");
                    sb.AppendLine(" , '' AS P5_06");
                    sb.AppendLine(" , '' AS SEC_06");
                    sb.AppendLine(" , '' AS SEC1_06");
                    sb.AppendLine(" , '' AS CONT_06");
                    sb.AppendLine(" , '' AS DAY_07");
                    sb.AppendLine(" , '' AS NAME_07");
                    sb.AppendLine(" , '' AS P1_07");
                    sb.AppendLine(" , '' AS P2_07");
                    sb.AppendLine(" , '' AS P3_07");
                    sb.AppendLine(" , '' AS P4_07");
                    sb.AppendLine(" , '' AS P5_07");
                    sb.AppendLine(" , '' AS SEC_07");
                    sb.AppendLine(" , '' AS SEC1_07");
                    sb.AppendLine(" , '' AS CONT_07");
                    sb.AppendLine(" , '' AS DAY_08");
                    sb.AppendLine(" , '' AS NAME_08");
                    sb.AppendLine(" , '' AS P1_08");
                    sb.AppendLine(" , '' AS P2_08");
                    sb.AppendLine(" , '' AS P3_08");
                    sb.AppendLine(" , '' AS P4_08");
                    sb.AppendLine(" , '' AS P5_08");
                    sb.AppendLine(" , '' AS SEC_08");
                    sb.AppendLine(" , '' AS SEC1_08");
                    sb.AppendLine(" , '' AS CONT_08");
                    sb.AppendLine(" , '' AS DAY_09");
                    sb.AppendLine(" , '' AS NAME_09");
                    sb.AppendLine(" , '' AS P1_09");
                    sb.AppendLine(" , '' AS P2_09");
                    sb.AppendLine(" , '' AS P3_09");
                    sb.AppendLine(" , '' AS P4_09");
                    sb.AppendLine(" , '' AS P5_09");
                    sb.AppendLine(" , '' AS SEC_09");
                    sb.AppendLine(" , '' AS SEC1_09");
                    sb.AppendLine(" , '' AS CONT_09");
                    sb.AppendLine(" , '' AS DAY_10");
                    sb.AppendLine(" , '' AS NAME_10");
                    sb.AppendLine(" , '' AS P1_10");
                    sb.AppendLine(" , '' AS P2_10");
                    sb.AppendLine(" , '' AS P3_10");
                    sb.AppendLine(" , '' AS P4_10");
                    sb.AppendLine(" , '' AS P5_10");
                    sb.AppendLine(" , '' AS SEC_10");
                    sb.AppendLine(" , '' AS SEC1_10");
                    sb.AppendLine(" , '' AS CONT_10");
                    sb.AppendLine(" FROM " + pTable);
                    sb.AppendLine(" LEFT JOIN " + pImage);
                    sb.AppendLine(" ON " + pTable + ".ID = " + pImage + ".ID ");
                    // Here the subquery compares RID with targetHid, so in this branch targetHid
                    // carries a RID value. No range conditions follow, so related members from any
                    // range are listed.
                    sb.AppendLine(" WHERE " + pTable + ".ID IN ");
                    sb.AppendLine("                              (");
                    sb.AppendLine("                                  SELECT ID FROM " + pTable);
                    sb.AppendLine("                                  WHERE RID = " + targetHid);
                    sb.AppendLine("                              )");

                    // The same deceased filter as in the HID branch, appended after the RID
                    // condition so it combines with it through AND.
                    if (blDead) {
                        if (Constants.StDf.FULLGOSPELYN.Equals("Y")) {
                            if (Constants.StDf.C_ENV.Equals("calrovan")) {
                                sb.AppendLine(" AND ISNULL(STATE3,'') <> '소천' ");
                            } else {
                                sb.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                            }
                        } else {
                            if (!Constants.StDf.TDEAD.Equals("")) {
                                sb.AppendLine(" AND " + Constants.StDf.TDEAD);
                            }
                        }
                    }

                    // Same ordering as the HID branch, by RELAORD and then BIRTH.
                    sb.AppendLine(" ORDER BY RELAORD, BIRTH");
                }
            } finally {
            }

            // No exception is caught by the try block, so a failure while reading Constants or
            // building the text reaches the caller unchanged.
            return sb.ToString();
        }


        /// <summary>
        /// 그룹키가 넘어왔을 때 가족의 해당 연도 출석 쿼리문을 리턴합니다.
        /// </summary>
        /// <param name="type">"HID" : 속한가족, "RID" : 연관가족</param>
        /// <param name="year">대상 연도</param>
        /// <param name="key">대상 키</param>
        /// <param name="targetHid">속한가족의 경우 대상 그식구의 HID, 연관가족일 경우 대상 RID</param>
        /// <param name="blDead">소천자 포함 안함</param>
        /// <returns>출석 쿼리스트링</returns>
        public static string GetAttQueryFastNew(string type, string year, string key, string targetHid, bool blDead) {
            // The attendance query is assembled from two lists handed to SQLStringBuilder: column
            // expressions for the SELECT and name/value pairs for the WHERE.
            StringBuilder sb = new StringBuilder();

            // paramList holds DictionaryEntry pairs of column name and value; each branch adds
            // YEAR first and then either HID or RID.
            ArrayList paramList = new ArrayList();

            try {
                // An empty targetHid becomes the fixed number -99299991 before it is stored as a
                // WHERE value; a null targetHid or type throws at Equals.
                if (targetHid.Equals("")) {
                    targetHid = "-99299991";
                }

                // key and year both appear inside quoted literals in the function calls below, so
                // their quotes are doubled here; year also goes into paramList in this escaped
                // form.
                key = EscapeSqlText(key);
                year = EscapeSqlText(year);

                // Both branches build an identical column list and differ only in the WHERE pair,
                // HID in this branch and RID in the other.
                if (type.Equals("HID")) {
                    paramList.Add(new DictionaryEntry("YEAR", year));
                    paramList.Add(new DictionaryEntry("HID", targetHid));

                    ArrayList selectAddList = new ArrayList();

                    // Entries are added in output order, and GetSelect receives them in that
                    // order; the first column is the result of ftnTmp('1'), named U.
                    selectAddList.Add("[dbo].[ftnTmp]('1') U");
                    selectAddList.Add("YEAR");
                    selectAddList.Add("ID");
                    selectAddList.Add("NAME");
                    // YEARCNT is computed for each row from the person's ID and the quoted year
                    // text.
                    selectAddList.Add("[dbo].[ftnAttCnt_p_year](ID, '" + year + "') YEARCNT");
                    selectAddList.Add("CVNAME");
                    selectAddList.Add("RELATIVE");

                    // With USEENCYPTOPT empty or "ALL", TEL and HANDPHONE are decrypted from the
                    // TELENC and HANDPHONEENC columns using key. "PART" reads the plain TEL and
                    // HANDPHONE columns. Any other value adds neither column.
                    if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL")) {
                        selectAddList.Add("dbo.ftnGetDecryptNData('" + key + "', TELENC) TEL");
                        selectAddList.Add("dbo.ftnGetDecryptNData('" + key + "', HANDPHONEENC) HANDPHONE");
                    } else if (Constants.StDf.USEENCYPTOPT.Equals("PART")) {
                        selectAddList.Add("TEL");
                        selectAddList.Add("HANDPHONE");
                    }

                    selectAddList.Add("HID");
                    selectAddList.Add("RANGE");
                    selectAddList.Add("RANGE1");
                    selectAddList.Add("RANGE2");
                    selectAddList.Add("RANGE2CODE");
                    selectAddList.Add("SEX");
                    selectAddList.Add("BIRTH");
                    selectAddList.Add("RVNAME");
                    selectAddList.Add("RVORD");
                    selectAddList.Add("STATE");

                    // The same setting chooses the range-2 boss function. Empty or "ALL" uses
                    // ftnGetNewRange2Boss, which also takes key; every other value, "PART"
                    // included, uses ftngetrange2boss without key. Each function is called twice,
                    // once per configured boss name, to produce RANGE2BOSS and RANGE2BOSS1.
                    if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL")) {
                        selectAddList.Add("dbo.ftnGetNewRange2Boss('" + key + "', RANGE, RANGE1, RANGE2, '" + Constants.StDf.TRANGE2BOSSNAME + "','" + year + "') AS RANGE2BOSS");
                        selectAddList.Add("dbo.ftnGetNewRange2Boss('" + key + "', RANGE, RANGE1, RANGE2, '" + Constants.StDf.TRANGE2BOSSNAME1 + "','" + year + "') AS RANGE2BOSS1");
                    } else {
                        selectAddList.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + Constants.StDf.TRANGE2BOSSNAME + "','" + year + "') AS RANGE2BOSS");
                        selectAddList.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + Constants.StDf.TRANGE2BOSSNAME1 + "','" + year + "') AS RANGE2BOSS1");
                    }

                    selectAddList.Add("CVNAME1");
                    selectAddList.Add("STATE1");
                    selectAddList.Add("CVORD");
                    selectAddList.Add("CORE");
                    selectAddList.Add("RELAORD");
                    selectAddList.Add("G");
                    selectAddList.Add("G1");

                    // The loop runs with i from 1 to 53 and adds one pair per week, from W01 and
                    // REASON01 up to W53 and REASON53, 106 columns in all. The D2 format pads
                    // single digits, so 7 becomes "07".
                    for (int i = 1; i < 54; i++) {
                        selectAddList.Add("W" + string.Format("{0:D2}", int.Parse(i.ToString())));
                        selectAddList.Add("REASON" + string.Format("{0:D2}", int.Parse(i.ToString())));
                    }

                    // GetSelect turns the list into the SELECT clause, the source table is fixed
                    // as P_ATT, and GetWhere combines the YEAR and HID pairs with AND.
                    sb.AppendLine(SQLStringBuilder.GetSelect(selectAddList));
                    sb.AppendLine(" FROM P_ATT ");
                    sb.AppendLine(SQLStringBuilder.GetWhere(paramList, SQLStringBuilder.AndOr.AND));

                } else if (type.Equals("RID")) {
                    // This branch differs from the HID branch only here: rows are filtered on RID
                    // equal to targetHid, together with YEAR.
                    paramList.Add(new DictionaryEntry("YEAR", year));
                    paramList.Add(new DictionaryEntry("RID", targetHid));

                    ArrayList selectAddList = new ArrayList();

                    selectAddList.Add("[dbo].[ftnTmp]('1') U");
                    selectAddList.Add("YEAR");
                    selectAddList.Add("ID");
                    selectAddList.Add("NAME");
                    selectAddList.Add("[dbo].[ftnAttCnt_p_year](ID, '" + year + "') YEARCNT");
                    selectAddList.Add("CVNAME");
                    selectAddList.Add("RELATIVE");

                    // Same phone-column choice as the HID branch: decrypted with key for empty or
                    // "ALL", plain for "PART", none otherwise.
                    if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL")) {
                        selectAddList.Add("dbo.ftnGetDecryptNData('" + key + "', TELENC) TEL");
                        selectAddList.Add("dbo.ftnGetDecryptNData('" + key + "', HANDPHONEENC) HANDPHONE");
                    } else if (Constants.StDf.USEENCYPTOPT.Equals("PART")) {
                        selectAddList.Add("TEL");
                        selectAddList.Add("HANDPHONE");
                    }
                    selectAddList.Add("HID");
                    selectAddList.Add("RANGE");
                    selectAddList.Add("RANGE1");
                    selectAddList.Add("RANGE2");
                    selectAddList.Add("RANGE2CODE");
                    selectAddList.Add("SEX");
                    selectAddList.Add("BIRTH");
                    selectAddList.Add("RVNAME");
                    selectAddList.Add("RVORD");
                    selectAddList.Add("STATE");

                    // Same boss-function choice as the HID branch, keyed for empty or "ALL" and
                    // unkeyed for everything else.
                    if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL")) {
                        selectAddList.Add("dbo.ftnGetNewRange2Boss('" + key + "', RANGE, RANGE1, RANGE2, '" + Constants.StDf.TRANGE2BOSSNAME + "','" + year + "') AS RANGE2BOSS");
                        selectAddList.Add("dbo.ftnGetNewRange2Boss('" + key + "', RANGE, RANGE1, RANGE2, '" + Constants.StDf.TRANGE2BOSSNAME1 + "','" + year + "') AS RANGE2BOSS1");
                    } else {
                        selectAddList.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + Constants.StDf.TRANGE2BOSSNAME + "','" + year + "') AS RANGE2BOSS");
                        selectAddList.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + Constants.StDf.TRANGE2BOSSNAME1 + "','" + year + "') AS RANGE2BOSS1");
                    }

                    selectAddList.Add("CVNAME1");
                    selectAddList.Add("STATE1");
                    selectAddList.Add("CVORD");
                    selectAddList.Add("CORE");
                    selectAddList.Add("RELAORD");
                    selectAddList.Add("G");
                    selectAddList.Add("G1");

                    // Same 53 weekly W and REASON pairs, padded to two digits.
                    for (int i = 1; i < 54; i++) {
                        selectAddList.Add("W" + string.Format("{0:D2}", int.Parse(i.ToString())));
                        selectAddList.Add("REASON" + string.Format("{0:D2}", int.Parse(i.ToString())));
                    }

                    // Assembled like the HID branch, with the WHERE built from YEAR and RID.
                    sb.AppendLine(SQLStringBuilder.GetSelect(selectAddList));
                    sb.AppendLine(" FROM P_ATT ");
                    sb.AppendLine(SQLStringBuilder.GetWhere(paramList, SQLStringBuilder.AndOr.AND));
                }
            } finally {
            }

            return sb.ToString();
        }

        /// <summary>
        /// 개인정보 출력용 type1 쿼리
        /// </summary>
        /// <param name="targetPID">P_TABLE ID</param>
        /// <param name="blDead">소천자 포함 여부</param>
        /// <returns>개인정보 출력용 type1 쿼리</returns>
        public static string GetPersonQueryType1(string targetPID, bool blDead) {
            // Builds a query for one person by ID, returning all member-table columns plus the
            // image, three history columns and constant placeholder columns.
            StringBuilder sb = new StringBuilder();

            try {
                string pTable = Constants.TblNm.PTABLE;
                string pImage = Constants.TblNm.PIMAGE;

                // targetPID is written bare after "ID =", so it is reduced to a number first:
                // "1234" passes unchanged, while "abc" becomes -99299991.
                targetPID = ToSqlNumber(targetPID);

                // pTable.* returns every column of the member table, so the column set follows the
                // table definition, unlike the family query, which uses the TPITEMS template.
                sb.AppendLine(" SELECT " + pTable + ".*, " + pImage + ".PIMAGE ");
                sb.AppendLine(" , dbo.ftngeteduhisbyid(" + pTable + ".id) as EDUHISTORY ");
                sb.AppendLine(" , dbo.ftngetghisbyid(" + pTable + ".id) as GHISTORY ");
                sb.AppendLine(" , dbo.ftngetmemohisbyid(" + pTable + ".id) as MHISTORY ");
                sb.AppendLine(" , 'a' AS CERTIFICATENUMBER");
                sb.AppendLine(" , 1 AS SEQNO");
                // IO1 to IO5 are the constant 1. The five groups numbered 01 to 05 hold
                // empty-string DAY, P1 to P4 and CONT columns. They only add fixed columns to the
                // single returned row.
                sb.AppendLine(" , 1 AS IO1");
                sb.AppendLine(" , 1 AS IO2");
                sb.AppendLine(" , 1 AS IO3");
                sb.AppendLine(" , 1 AS IO4");
                sb.AppendLine(" , 1 AS IO5");
                sb.AppendLine(" , ' ' AS RANGETOTAL");
                sb.AppendLine(" , ' ' AS NAMETOTAL");
                sb.AppendLine(" , ' ' AS BARCODEID");
                sb.AppendLine(" , '' AS DAY_01");
                sb.AppendLine(" , '' AS P1_01");
                sb.AppendLine(" , '' AS P2_01");
                sb.AppendLine(" , '' AS P3_01");
                sb.AppendLine(" , '' AS P4_01");
                sb.AppendLine(" , '' AS CONT_01");
                sb.AppendLine(" , '' AS DAY_02");
                sb.AppendLine(" , '' AS P1_02");
                sb.AppendLine(" , '' AS P2_02");
                sb.AppendLine(" , '' AS P3_02");
                sb.AppendLine(" , '' AS P4_02");
                sb.AppendLine(" , '' AS CONT_02");
                sb.AppendLine(" , '' AS DAY_03");
                sb.AppendLine(" , '' AS P1_03");
                sb.AppendLine(" , '' AS P2_03");
                sb.AppendLine(" , '' AS P3_03");
                sb.AppendLine(" , '' AS P4_03");
                sb.AppendLine(" , '' AS CONT_03");
                sb.AppendLine(" , '' AS DAY_04");
                sb.AppendLine(" , '' AS P1_04");
                sb.AppendLine(" , '' AS P2_04");
                sb.AppendLine(" , '' AS P3_04");
                sb.AppendLine(" , '' AS P4_04");
                sb.AppendLine(" , '' AS CONT_04");
                sb.AppendLine(" , '' AS DAY_05");
                sb.AppendLine(" , '' AS P1_05");
                sb.AppendLine(" , '' AS P2_05");
                sb.AppendLine(" , '' AS P3_05");
                sb.AppendLine(" , '' AS P4_05");
                sb.AppendLine(" , '' AS CONT_05");
                // The LEFT JOIN keeps the person even when no image row exists, with PIMAGE NULL.
                sb.AppendLine(" FROM " + pTable);
                sb.AppendLine(" LEFT JOIN " + pImage);
                sb.AppendLine(" ON " + pTable + ".ID = " + pImage + ".ID ");
                sb.AppendLine(" WHERE " + pTable + ".ID = " + targetPID);

                // The deceased filter follows the same three-way choice as the family query. Here
                // it can only remove the one selected person, in which case the result is empty.
                if (blDead) {
                    if (Constants.StDf.FULLGOSPELYN.Equals("Y")) {
                        if (Constants.StDf.C_ENV.Equals("calrovan")) {
                            sb.AppendLine(" AND ISNULL(STATE3,'') <> '소천' ");
                        } else {
                            sb.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                        }
                    } else {
                        if (!Constants.StDf.TDEAD.Equals("")) {
                            sb.AppendLine(" AND " + Constants.StDf.TDEAD);
                        }
                    }
                }
            } finally {
            }

            return sb.ToString();
        }

        /// <summary>
        /// SQL 문자열 리터럴 안에 들어갈 값의 작은따옴표를 이스케이프합니다.
        /// </summary>
        private static string EscapeSqlText(string value) {
            // Doubling each single quote keeps the value inside a quoted SQL literal: a'b becomes
            // a''b. A null is returned as null rather than throwing, and an empty string stays
            // empty.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 숫자가 아닌 ID 값은 존재하지 않는 ID로 바꿉니다.
        /// </summary>
        private static string ToSqlNumber(string value) {
            long number;
            // Null and empty strings pass through unchanged, as does any text long.TryParse
            // accepts, which allows a leading sign and surrounding whitespace; "-12" and " 12 "
            // are returned exactly as given.
            if (string.IsNullOrEmpty(value) || long.TryParse(value, out number)) {
                return value;
            }
            // Anything else becomes the fixed number -99299991, including "12a" and numbers too
            // large for a long such as "99999999999999999999".
            return "-99299991";
        }
    }
}
