/*
 * Builds SQL SELECT text for one person row of the PTABLE table, left-joined to PIMAGE for the
 * photo, and returns it as a string for the caller to run. Each method starts from the column list
 * in Constants.StDf.TPITEMS. It swaps in the real table name and the key, then appends
 * scalar-function history columns and many literal columns, so the result set always carries the
 * same column names. GetPicList6Query adds ten numbered family slots that each repeat the person's
 * photo. GetPQueryNew and GetPQueryNewFG instead add spouse data through a second PIMAGE join on
 * PARTNERID, plus ten DAY/P/CONT slots, and the FG variant fills the partner range columns from
 * the row given by wherePID. All three read their settings from Constants at call time and share
 * the same optional filter driven by blDead.
 */
using System;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using IxveNix.Common;
using IxveNix.DataAccess;

namespace IxveNix.Win.DimodeUtils
{
    public partial class PTable
    {
           #region Query 생성 관련
        /// <summary>
        /// 기본버전6컬럼 출력을 위한 쿼리.
        /// </summary>
        public static string GetPicList6Query(string key, string targetId, bool blDead)
        {
            // The builder collects the whole statement line by line. The try block has no catch,
            // so an exception raised while reading Constants or building the text reaches the
            // caller and no string is returned.
            StringBuilder sb = new StringBuilder();

            try
            {
                // Table names are read from Constants on every call, so the generated SQL always
                // uses whatever names are configured when the method runs.
                string PTABLE = Constants.TblNm.PTABLE;
                string PIMAGE = Constants.TblNm.PIMAGE;
                string iTems = Constants.StDf.TPITEMS;
                // String.Replace rewrites every occurrence of the token "PTABLE" in the column
                // list with the configured table name. For example, with a table name of T1,
                // "PTABLE.NAME" becomes "T1.NAME". Any column text that happens to contain that
                // token is rewritten too.
                iTems = iTems.Replace("PTABLE", PTABLE);
                StringBuilder itemAdds = new StringBuilder();
                // The key replaces every "PWPWPWPW" placeholder in the column list, so it ends up
                // inside those column expressions. The table name is substituted first, on the
                // line above, so a key that contains the text "PTABLE" is left as it is.
                sb.AppendLine(" SELECT " + iTems.Replace("PWPWPWPW",key));
                // Because the join is a LEFT JOIN, this photo column is NULL for a person with no
                // matching PIMAGE row.
                sb.AppendLine(" , " + PIMAGE + ".PIMAGE ");
                //--교육이력, 은사이력, 메모이력, 이수인증서이력, 셀그룹활동이력, 기도제목이력
                sb.AppendLine(" , dbo.ftngeteduhisbyid("+PTABLE+".id) as EDUHISTORY ");
                sb.AppendLine(" , dbo.ftngetghisbyid("+PTABLE+".id) as GHISTORY ");
                sb.AppendLine(" , dbo.ftngetmemohisbyid("+PTABLE+".id) as MHISTORY ");
                // These three history columns are the constant '1' rather than a lookup, so they
                // exist in the result with a fixed value.
                sb.AppendLine(" , '1' as EUSAHISTORY ");
                sb.AppendLine(" , '1' as CELLHISTORY ");
                sb.AppendLine(" , '1' as PRAYHISTORY ");

                // This and the following literal columns only give the result set these column
                // names, with fixed values: 'a', a single space, or the number 1 for SEQNO.
                sb.AppendLine(" , 'a' AS CERTIFICATENUMBER"); //이수증편집용
                sb.AppendLine(" , ' ' AS RANGETOTAL "); //인원명단용
                sb.AppendLine(" , ' ' AS RVNAMETEMP "); //인원명단용
                sb.AppendLine(" , ' ' AS SRANGETOTAL"); //순모임
                sb.AppendLine(" , ' ' AS BARCODEID"); //예배바코드추가
                sb.AppendLine(" , ' ' AS PARTNERHANDPHONE"); //배우자핸드폰
                sb.AppendLine(" , 1 AS SEQNO"); //일련번호
                sb.AppendLine(" , ' ' AS NAMETOTAL "); //가계도용 이름정리
                sb.AppendLine(" , ' ' AS PREADDR "); //출석부용 이전주소
                // The key is embedded as a quoted string literal and passed with the id to the
                // spouse phone function. Unlike the two methods below, this one always uses this
                // function, whatever USEENCYPTOPT holds.
                sb.AppendLine(" , dbo.ftnSpouseCellPhoneNew(" + PTABLE + ".id, '" + key + "') as SpouseHandphone");

                //그룹출력용으로 가계도원본을 추가한다
                //--출력준비

                sb.AppendLine(" , '' AS NAME_01");
                sb.AppendLine(" , '' AS NAMEDISTINCT_01");
                sb.AppendLine(" , '' AS RELATIVE_01");
                sb.AppendLine(" , '' AS BIRTH_01");
                sb.AppendLine(" , '' AS SOLAR_01");
                sb.AppendLine(" , '' AS HANDPHONE_01");
                sb.AppendLine(" , '' AS CVNAME_01");
                sb.AppendLine(" , '' AS CVNAME1_01");
                sb.AppendLine(" , '' AS GRADE_01");
                sb.AppendLine(" , '' AS STATE_01");
                sb.AppendLine(" , '' AS STATE1_01");
                sb.AppendLine(" , '' AS range_01");
                sb.AppendLine(" , '' AS range1_01");
                sb.AppendLine(" , '' AS range2_01");
                sb.AppendLine(" , '' AS RVNAME_01");
                // The photo comes from the joined PIMAGE row, so it is NULL when the person has no
                // image row.
                sb.AppendLine(" , "+PIMAGE+".PIMAGE AS IMAGE_01");
                sb.AppendLine(" , '' AS STATE3_01");
                sb.AppendLine(" , '' AS ETC_01");

                // Slot 02 uses the same field set as slot 01, with suffix _02.
                sb.AppendLine(" , '' AS NAME_02");
                sb.AppendLine(" , '' AS NAMEDISTINCT_02");
                sb.AppendLine(" , '' AS RELATIVE_02");
                sb.AppendLine(" , '' AS BIRTH_02");
                sb.AppendLine(" , '' AS SOLAR_02");
                sb.AppendLine(" , '' AS HANDPHONE_02");
                sb.AppendLine(" , '' AS CVNAME_02");
                sb.AppendLine(" , '' AS CVNAME1_02");
                sb.AppendLine(" , '' AS GRADE_02");
                sb.AppendLine(" , '' AS STATE_02");
                sb.AppendLine(" , '' AS STATE1_02");
                sb.AppendLine(" , '' AS range_02");
                sb.AppendLine(" , '' AS range1_02");
                sb.AppendLine(" , '' AS range2_02");
                sb.AppendLine(" , '' AS RVNAME_02");
                sb.AppendLine(" , "+PIMAGE+".PIMAGE AS IMAGE_02");
                sb.AppendLine(" , '' AS STATE3_02");
                sb.AppendLine(" , '' AS STATE3_02");
                sb.AppendLine(" , '' AS ETC_02");

                // Slot 03 follows the same pattern, with the image column again taken from the
                // person's own photo.
                sb.AppendLine(" , '' AS NAME_03");
                sb.AppendLine(" , '' AS NAMEDISTINCT_03");
                sb.AppendLine(" , '' AS RELATIVE_03");
                sb.AppendLine(" , '' AS BIRTH_03");
                sb.AppendLine(" , '' AS SOLAR_03");
                sb.AppendLine(" , '' AS HANDPHONE_03");
                sb.AppendLine(" , '' AS CVNAME_03");
                sb.AppendLine(" , '' AS CVNAME1_03");
                sb.AppendLine(" , '' AS GRADE_03");
                sb.AppendLine(" , '' AS STATE_03");
                sb.AppendLine(" , '' AS STATE1_03");
                sb.AppendLine(" , '' AS range_03");
                sb.AppendLine(" , '' AS range1_03");
                sb.AppendLine(" , '' AS range2_03");
                sb.AppendLine(" , '' AS RVNAME_03");
                sb.AppendLine(" , "+PIMAGE+".PIMAGE AS IMAGE_03");
                sb.AppendLine(" , '' AS STATE3_03");
                sb.AppendLine(" , '' AS STATE3_03");
                sb.AppendLine(" , '' AS ETC_03");

                sb.AppendLine(" , '' AS NAME_04");
                sb.AppendLine(" , '' AS NAMEDISTINCT_04");
                sb.AppendLine(" , '' AS RELATIVE_04");
                sb.AppendLine(" , '' AS BIRTH_04");
                sb.AppendLine(" , '' AS SOLAR_04");
                sb.AppendLine(" , '' AS HANDPHONE_04");
                sb.AppendLine(" , '' AS CVNAME_04");
                sb.AppendLine(" , '' AS CVNAME1_04");
                sb.AppendLine(" , '' AS GRADE_04");
                sb.AppendLine(" , '' AS STATE_04");
                sb.AppendLine(" , '' AS STATE1_04");
                sb.AppendLine(" , '' AS range_04");
                sb.AppendLine(" , '' AS range1_04");
                sb.AppendLine(" , '' AS range2_04");
                sb.AppendLine(" , '' AS RVNAME_04");
                sb.AppendLine(" , "+PIMAGE+".PIMAGE AS IMAGE_04");
                sb.AppendLine(" , '' AS STATE3_04");
                sb.AppendLine(" , '' AS STATE3_04");
                sb.AppendLine(" , '' AS ETC_04");

                sb.AppendLine(" , '' AS NAME_05");
                sb.AppendLine(" , '' AS NAMEDISTINCT_05");
                sb.AppendLine(" , '' AS RELATIVE_05");
                sb.AppendLine(" , '' AS BIRTH_05");
                sb.AppendLine(" , '' AS SOLAR_05");
                sb.AppendLine(" , '' AS HANDPHONE_05");
                sb.AppendLine(" , '' AS CVNAME_05");
                sb.AppendLine(" , '' AS CVNAME1_05");
                sb.AppendLine(" , '' AS GRADE_05");
                sb.AppendLine(" , '' AS STATE_05");
                sb.AppendLine(" , '' AS STATE1_05");
                sb.AppendLine(" , '' AS range_05");
                sb.AppendLine(" , '' AS range1_05");
                sb.AppendLine(" , '' AS range2_05");
                sb.AppendLine(" , '' AS RVNAME_05");
                sb.AppendLine(" , "+PIMAGE+".PIMAGE AS IMAGE_05");
                sb.AppendLine(" , '' AS STATE3_05");
                sb.AppendLine(" , '' AS STATE3_05");
                sb.AppendLine(" , '' AS ETC_05");

                // Slot 06 follows the same pattern as the slots above.
                sb.AppendLine(" , '' AS NAME_06");
                sb.AppendLine(" , '' AS NAMEDISTINCT_06");
                sb.AppendLine(" , '' AS RELATIVE_06");
                sb.AppendLine(" , '' AS BIRTH_06");
                sb.AppendLine(" , '' AS SOLAR_06");
                sb.AppendLine(" , '' AS HANDPHONE_06");
                sb.AppendLine(" , '' AS CVNAME_06");
                sb.AppendLine(" , '' AS CVNAME1_06");
                sb.AppendLine(" , '' AS GRADE_06");
                sb.AppendLine(" , '' AS STATE_06");
                sb.AppendLine(" , '' AS STATE1_06");
                sb.AppendLine(" , '' AS range_06");
                sb.AppendLine(" , '' AS range1_06");
                sb.AppendLine(" , '' AS range2_06");
                sb.AppendLine(" , '' AS RVNAME_06");
                sb.AppendLine(" , "+PIMAGE+".PIMAGE AS IMAGE_06");
                sb.AppendLine(" , '' AS STATE3_06");
                sb.AppendLine(" , '' AS STATE3_06");
                sb.AppendLine(" , '' AS ETC_06");

                sb.AppendLine(" , '' AS NAME_07");
                sb.AppendLine(" , '' AS NAMEDISTINCT_07");
                sb.AppendLine(" , '' AS RELATIVE_07");
                sb.AppendLine(" , '' AS BIRTH_07");
                sb.AppendLine(" , '' AS SOLAR_07");
                sb.AppendLine(" , '' AS HANDPHONE_07");
                sb.AppendLine(" , '' AS CVNAME_07");
                sb.AppendLine(" , '' AS CVNAME1_07");
                sb.AppendLine(" , '' AS GRADE_07");
                sb.AppendLine(" , '' AS STATE_07");
                sb.AppendLine(" , '' AS STATE1_07");
                sb.AppendLine(" , '' AS range_07");
                sb.AppendLine(" , '' AS range1_07");
                sb.AppendLine(" , '' AS range2_07");
                sb.AppendLine(" , '' AS RVNAME_07");
                sb.AppendLine(" , "+PIMAGE+".PIMAGE AS IMAGE_07");
                sb.AppendLine(" , '' AS STATE3_07");
                sb.AppendLine(" , '' AS ETC_07");

                // Slot 08 follows the same pattern, with every field empty except IMAGE_08.
                sb.AppendLine(" , '' AS NAME_08");
                sb.AppendLine(" , '' AS NAMEDISTINCT_08");
                sb.AppendLine(" , '' AS RELATIVE_08");
                sb.AppendLine(" , '' AS BIRTH_08");
                sb.AppendLine(" , '' AS SOLAR_08");
                sb.AppendLine(" , '' AS HANDPHONE_08");
                sb.AppendLine(" , '' AS CVNAME_08");
                sb.AppendLine(" , '' AS CVNAME1_08");
                sb.AppendLine(" , '' AS GRADE_08");
                sb.AppendLine(" , '' AS STATE_08");
                sb.AppendLine(" , '' AS STATE1_08");
                sb.AppendLine(" , '' AS range_08");
                sb.AppendLine(" , '' AS range1_08");
                sb.AppendLine(" , '' AS range2_08");
                sb.AppendLine(" , '' AS RVNAME_08");
                sb.AppendLine(" , "+PIMAGE+".PIMAGE AS IMAGE_08");
                sb.AppendLine(" , '' AS STATE3_08");
                sb.AppendLine(" , '' AS ETC_08");

                sb.AppendLine(" , '' AS NAME_09");
                sb.AppendLine(" , '' AS NAMEDISTINCT_09");
                sb.AppendLine(" , '' AS RELATIVE_09");
                sb.AppendLine(" , '' AS BIRTH_09");
                sb.AppendLine(" , '' AS SOLAR_09");
                sb.AppendLine(" , '' AS HANDPHONE_09");
                sb.AppendLine(" , '' AS CVNAME_09");
                sb.AppendLine(" , '' AS CVNAME1_09");
                sb.AppendLine(" , '' AS GRADE_09");
                sb.AppendLine(" , '' AS STATE_09");
                sb.AppendLine(" , '' AS STATE1_09");
                sb.AppendLine(" , '' AS range_09");
                sb.AppendLine(" , '' AS range1_09");
                sb.AppendLine(" , '' AS range2_09");
                sb.AppendLine(" , '' AS RVNAME_09");
                sb.AppendLine(" , "+PIMAGE+".PIMAGE AS IMAGE_09");
                sb.AppendLine(" , '' AS STATE3_09");
                sb.AppendLine(" , '' AS ETC_09");

                // Slot 10 is the last group; no later suffix is generated.
                sb.AppendLine(" , '' AS NAME_10");
                sb.AppendLine(" , '' AS NAMEDISTINCT_10");
                sb.AppendLine(" , '' AS RELATIVE_10");
                sb.AppendLine(" , '' AS BIRTH_10");
                sb.AppendLine(" , '' AS SOLAR_10");
                sb.AppendLine(" , '' AS HANDPHONE_10");
                sb.AppendLine(" , '' AS CVNAME_10");
                sb.AppendLine(" , '' AS CVNAME1_10");
                sb.AppendLine(" , '' AS GRADE_10");
                sb.AppendLine(" , '' AS STATE_10");
                sb.AppendLine(" , '' AS STATE1_10");
                sb.AppendLine(" , '' AS range_10");
                sb.AppendLine(" , '' AS range1_10");
                sb.AppendLine(" , '' AS range2_10");
                sb.AppendLine(" , '' AS RVNAME_10");
                sb.AppendLine(" , "+PIMAGE+".PIMAGE AS IMAGE_10");
                sb.AppendLine(" , '' AS STATE3_10");
                sb.AppendLine(" , '' AS ETC_10");

                // The LEFT JOIN on ID keeps the person row even when there is no image row; only
                // the image-derived columns become NULL in that case.
                sb.AppendLine(" FROM " + PTABLE);
                sb.AppendLine(" LEFT JOIN " + PIMAGE);
                sb.AppendLine(" ON " + PTABLE + ".ID = " + PIMAGE + ".ID ");
                // targetId is appended unquoted, so it must already be a valid SQL value. For
                // example, "123" yields "WHERE T1.ID = 123". An empty string leaves "ID =" with
                // nothing after it, and the database rejects the statement.
                sb.AppendLine(" WHERE " + PTABLE + ".ID = " + targetId);

                // When blDead is false, no extra condition is added and the WHERE clause filters
                // on ID alone.
                if (blDead == true)
                {
                    // If FULLGOSPELYN is "Y", C_ENV chooses between the STATE3 test and the SLEEP
                    // test. Otherwise, a non-empty TDEAD is appended verbatim as a raw SQL
                    // condition. When FULLGOSPELYN is not "Y" and TDEAD is empty, nothing is
                    // added.
                    if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                    {
                        if (Constants.StDf.C_ENV.Equals("calrovan"))
                        {
                            // ISNULL turns a NULL STATE3 into an empty string, so rows with no
                            // state pass the test. Only rows whose STATE3 equals this literal are
                            // dropped.
                            sb.AppendLine(" AND ISNULL(STATE3,'') <> '소천' ");
                        }
                        else
                        {
                            // Only rows whose SLEEP is NULL or empty are kept.
                            sb.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                        }
                    }
                    
                    else if (!Constants.StDf.TDEAD.Equals(""))
                        sb.AppendLine(" AND " + Constants.StDf.TDEAD);

                }
                // ORDER BY has to come after every WHERE and AND line, which is why it is appended
                // last. Of the three methods, only this one sorts its result.
                sb.AppendLine(" ORDER BY RELAORD, BIRTH");
            }
            finally
            {
            }
            // The returned text is a complete statement with one clause per line, because each
            // AppendLine adds a newline.
            return sb.ToString();
        }

        /// <summary>
        /// Builds the single-person query with spouse columns. The spouse photo comes from a second
        /// PIMAGE join on PARTNERID, and the spouse phone column depends on USEENCYPTOPT. It adds
        /// ten empty DAY/P1-P4/CONT slot groups and two barcode columns, and applies the same
        /// blDead filter as GetPicList6Query, but with no ORDER BY.
        /// </summary>
        public static string GetPQueryNew(string encType, string key, string targetPID, bool blDead)
        {
            // As in the method above, an exception raised while building the text reaches the
            // caller, because the try has no catch.
            StringBuilder sb = new StringBuilder();

            try
            {
                //키생성용이 아니라 인코딩용이 계속 걸린다.

                string PTABLE = Constants.TblNm.PTABLE;
                // The table and column list are prepared exactly as in GetPicList6Query: the table
                // name is substituted first, then the key.
                string PIMAGE = Constants.TblNm.PIMAGE;
                string iTems = Constants.StDf.TPITEMS;
                iTems = iTems.Replace("PTABLE", PTABLE);
                StringBuilder itemAdds = new StringBuilder();
                // The key goes into every PWPWPWPW placeholder of the configured column list.
                sb.AppendLine(" SELECT " + iTems.Replace("PWPWPWPW", key));
                sb.AppendLine(" , " + PIMAGE + ".PIMAGE ");
                //--교육이력, 은사이력, 메모이력, 이수인증서이력, 셀그룹활동이력, 기도제목이력
                sb.AppendLine(" , dbo.ftngeteduhisbyid(" + PTABLE + ".id) as EDUHISTORY ");
                sb.AppendLine(" , dbo.ftngetghisbyid(" + PTABLE + ".id) as GHISTORY ");
                sb.AppendLine(" , dbo.ftngetmemohisbyid(" + PTABLE + ".id) as MHISTORY ");
                sb.AppendLine(" , '1' as EUSAHISTORY ");
                sb.AppendLine(" , '1' as CELLHISTORY ");
                sb.AppendLine(" , '1' as PRAYHISTORY ");

                sb.AppendLine(" , 'a' AS CERTIFICATENUMBER"); //이수증편집용
                sb.AppendLine(" , ' ' AS RANGETOTAL "); //인원명단용
                sb.AppendLine(" , ' ' AS RVNAMETEMP "); //인원명단용
                sb.AppendLine(" , ' ' AS SRANGETOTAL"); //순모임
                sb.AppendLine(" , ' ' AS BARCODEID"); //예배바코드추가
                sb.AppendLine(" , ' ' AS PARTNERHANDPHONE"); //배우자핸드폰
                sb.AppendLine(" , 1 AS SEQNO"); //일련번호
                sb.AppendLine(" , ' ' AS NAMETOTAL "); //가계도용 이름정리
                sb.AppendLine(" , ' ' AS PREADDR "); //출석부용 이전주소
                // With USEENCYPTOPT empty or "ALL", the spouse phone comes from the function that
                // takes the key. With "PART", it comes from the function that takes the id only.
                // With any other value, no SpouseHandphone column is emitted at all, so readers of
                // the row must cope with its absence.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sb.AppendLine(" , dbo.ftnSpouseCellPhoneNew(" + PTABLE + ".id, '" + key + "') as SpouseHandphone");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sb.AppendLine(" , dbo.ftnSpouseCellPhone(" + PTABLE + ".id) as SpouseHandphone");
                }

                // The leader's birth is looked up through the person's leaderid column, not
                // through id.
                sb.AppendLine(" , dbo.ftnGetLeaderBirthbyid(" + PTABLE + ".leaderid) as LEADERBIRTH1 "); //직분분류
                // LEFT keeps the first four characters of CVDAY. For example, a value of
                // "20011231" gives "2001".
                sb.AppendLine(" , LEFT(CVDAY,4) as CVDAY4 "); //담임자용
                // This line starts with a bare comma. It still parses, because the previous
                // AppendLine ended the line.
                sb.AppendLine("," + PTABLE + ".PARTNER, " + PTABLE + ".PARTNERCV, " + PTABLE + ".PARTNERCV1"); //배우자명

                // PIMAGE2 is the alias given to the second PIMAGE join in the FROM clause below.
                // Renaming one without the other breaks the statement.
                sb.AppendLine(" , PIMAGE2.PIMAGE as PARTNERIMAGE "); // 배우자사진
                //서베이용이력추가
                //SPOUSEREGDAY, SPOUSEFREE1~6
                sb.AppendLine(" , dbo.ftnSpouseRegday(" + PTABLE + ".id) as SPOUSEREGDAY"); //주소입력일
                // Each spouse survey column is a separate scalar function call per row, all keyed
                // by the person's id.
                sb.AppendLine(" , dbo.ftnSpouseFree1(" + PTABLE + ".id) as SPOUSEFREE1"); //서베이값1
                sb.AppendLine(" , dbo.ftnSpouseFree2(" + PTABLE + ".id) as SPOUSEFREE2");
                sb.AppendLine(" , dbo.ftnSpouseFree3(" + PTABLE + ".id) as SPOUSEFREE3");
                sb.AppendLine(" , dbo.ftnSpouseFree4(" + PTABLE + ".id) as SPOUSEFREE4");
                sb.AppendLine(" , dbo.ftnSpouseFree5(" + PTABLE + ".id) as SPOUSEFREE5");
                sb.AppendLine(" , dbo.ftnSpouseFree6(" + PTABLE + ".id) as SPOUSEFREE6");

                //강제변수
                sb.AppendLine(" , '' AS PARTNERRANGE");
                // The partner range columns are empty literals here. GetPQueryNewFG fills the same
                // names from another row.
                sb.AppendLine(" , '' AS PARTNERRANGE1");
                sb.AppendLine(" , '' AS PARTNERRANGE2");

                // Ten slot groups with suffixes _01 to _10 follow, each holding DAY, P1 to P4 and
                // CONT as empty strings.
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

                // Slot 05 has the same six fields as the other slots.
                sb.AppendLine(" , '' AS DAY_05");
                sb.AppendLine(" , '' AS P1_05");
                sb.AppendLine(" , '' AS P2_05");
                sb.AppendLine(" , '' AS P3_05");
                sb.AppendLine(" , '' AS P4_05");
                sb.AppendLine(" , '' AS CONT_05");

                sb.AppendLine(" , '' AS DAY_06");
                sb.AppendLine(" , '' AS P1_06");
                sb.AppendLine(" , '' AS P2_06");
                sb.AppendLine(" , '' AS P3_06");
                sb.AppendLine(" , '' AS P4_06");
                sb.AppendLine(" , '' AS CONT_06");

                sb.AppendLine(" , '' AS DAY_07");
                sb.AppendLine(" , '' AS P1_07");
                sb.AppendLine(" , '' AS P2_07");
                sb.AppendLine(" , '' AS P3_07");
                sb.AppendLine(" , '' AS P4_07");
                sb.AppendLine(" , '' AS CONT_07");

                sb.AppendLine(" , '' AS DAY_08");
                sb.AppendLine(" , '' AS P1_08");
                sb.AppendLine(" , '' AS P2_08");
                sb.AppendLine(" , '' AS P3_08");
                sb.AppendLine(" , '' AS P4_08");
                sb.AppendLine(" , '' AS CONT_08");

                sb.AppendLine(" , '' AS DAY_09");
                sb.AppendLine(" , '' AS P1_09");
                sb.AppendLine(" , '' AS P2_09");
                sb.AppendLine(" , '' AS P3_09");
                sb.AppendLine(" , '' AS P4_09");
                sb.AppendLine(" , '' AS CONT_09");

                // Slot 10 is the last of the DAY/P/CONT groups.
                sb.AppendLine(" , '' AS DAY_10");
                sb.AppendLine(" , '' AS P1_10");
                sb.AppendLine(" , '' AS P2_10");
                sb.AppendLine(" , '' AS P3_10");
                sb.AppendLine(" , '' AS P4_10");
                sb.AppendLine(" , '' AS CONT_10");


                // QRBARCODEID uses the same PIMAGE2.PIMAGE expression as PARTNERIMAGE, so both
                // hold the spouse image or NULL.
                sb.AppendLine(" , PIMAGE2.PIMAGE as QRBARCODEID "); // 바코드 추출용
                // NEWBARCODEID is a literal run of spaces, giving a fixed-width text column.
                sb.AppendLine(" , '           ' AS NEWBARCODEID ");
                sb.AppendLine(" FROM " + PTABLE);
                sb.AppendLine(" LEFT JOIN " + PIMAGE);
                sb.AppendLine(" ON " + PTABLE + ".ID = " + PIMAGE + ".ID ");
                // The second, aliased join matches the person's PARTNERID. A person with no
                // partner, or whose partner has no image row, gets NULL in the PIMAGE2 columns
                // while the person row is still returned.
                sb.AppendLine(" LEFT JOIN " + PIMAGE + " PIMAGE2 ");
                sb.AppendLine(" ON " + PTABLE + ".PARTNERID = PIMAGE2.ID ");
                // targetPID is appended unquoted, with the same rule as targetId above: it must
                // already be valid SQL.
                sb.AppendLine(" WHERE " + PTABLE + ".ID = " + targetPID);

                // This is the same blDead filter chain as in GetPicList6Query, and it is applied
                // in the same order.
                if (blDead == true)
                {
                    if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                    {
                        if (Constants.StDf.C_ENV.Equals("calrovan"))
                        {
                            sb.AppendLine(" AND ISNULL(STATE3,'') <> '소천' ");
                        }
                        else
                        {
                            sb.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                        }
                    }

                    else if (!Constants.StDf.TDEAD.Equals(""))
                        sb.AppendLine(" AND " + Constants.StDf.TDEAD);

                }

            }
            finally
            {
            }
            // No ORDER BY is appended, so the row order is whatever the database returns.
            return sb.ToString();
        }

        /// <summary>
        /// Builds the same spouse-aware query as GetPQueryNew, except that PARTNERRANGE,
        /// PARTNERRANGE1, PARTNERRANGE2 and DAY_01 are read from the row whose ID is wherePID. It
        /// also omits the QRBARCODEID and NEWBARCODEID columns.
        /// </summary>
        public static string GetPQueryNewFG(string encType, string key, string targetPID, bool blDead, string wherePID)
        {
            // The statement is built line by line in this builder and returned whole at the end.
            StringBuilder sb = new StringBuilder();

            try
            {
                //키생성용이 아니라 인코딩용이 계속 걸린다.

                string PTABLE = Constants.TblNm.PTABLE;
                // The image table name is used both for the direct join and for the PIMAGE2 alias.
                string PIMAGE = Constants.TblNm.PIMAGE;
                string iTems = Constants.StDf.TPITEMS;
                iTems = iTems.Replace("PTABLE", PTABLE);
                StringBuilder itemAdds = new StringBuilder();
                // The table name is substituted before the key, as in the other two methods.
                sb.AppendLine(" SELECT " + iTems.Replace("PWPWPWPW", key));
                sb.AppendLine(" , " + PIMAGE + ".PIMAGE ");
                //--교육이력, 은사이력, 메모이력, 이수인증서이력, 셀그룹활동이력, 기도제목이력
                sb.AppendLine(" , dbo.ftngeteduhisbyid(" + PTABLE + ".id) as EDUHISTORY ");
                sb.AppendLine(" , dbo.ftngetghisbyid(" + PTABLE + ".id) as GHISTORY ");
                sb.AppendLine(" , dbo.ftngetmemohisbyid(" + PTABLE + ".id) as MHISTORY ");
                sb.AppendLine(" , '1' as EUSAHISTORY ");
                sb.AppendLine(" , '1' as CELLHISTORY ");
                sb.AppendLine(" , '1' as PRAYHISTORY ");

                sb.AppendLine(" , 'a' AS CERTIFICATENUMBER"); //이수증편집용
                sb.AppendLine(" , ' ' AS RANGETOTAL "); //인원명단용
                sb.AppendLine(" , ' ' AS RVNAMETEMP "); //인원명단용
                sb.AppendLine(" , ' ' AS SRANGETOTAL"); //순모임
                sb.AppendLine(" , ' ' AS BARCODEID"); //예배바코드추가
                sb.AppendLine(" , ' ' AS PARTNERHANDPHONE"); //배우자핸드폰
                sb.AppendLine(" , 1 AS SEQNO"); //일련번호
                sb.AppendLine(" , ' ' AS NAMETOTAL "); //가계도용 이름정리
                sb.AppendLine(" , ' ' AS PREADDR "); //출석부용 이전주소
                // The spouse phone column follows the same USEENCYPTOPT rule as GetPQueryNew,
                // including having no column for an unrecognized value.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sb.AppendLine(" , dbo.ftnSpouseCellPhoneNew(" + PTABLE + ".id, '" + key + "') as SpouseHandphone");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sb.AppendLine(" , dbo.ftnSpouseCellPhone(" + PTABLE + ".id) as SpouseHandphone");
                }

                sb.AppendLine(" , dbo.ftnGetLeaderBirthbyid(" + PTABLE + ".leaderid) as LEADERBIRTH1 "); //직분분류
                sb.AppendLine(" , LEFT(CVDAY,4) as CVDAY4 "); //담임자용
                sb.AppendLine("," + PTABLE + ".PARTNER, " + PTABLE + ".PARTNERCV, " + PTABLE + ".PARTNERCV1"); //배우자명

                // The spouse photo again depends on the PIMAGE2 alias defined in the FROM clause.
                sb.AppendLine(" , PIMAGE2.PIMAGE as PARTNERIMAGE "); // 배우자사진
                //서베이용이력추가
                //SPOUSEREGDAY, SPOUSEFREE1~6
                sb.AppendLine(" , dbo.ftnSpouseRegday(" + PTABLE + ".id) as SPOUSEREGDAY"); //주소입력일
                // Each of the six survey columns is computed by its own function from the person's
                // id.
                sb.AppendLine(" , dbo.ftnSpouseFree1(" + PTABLE + ".id) as SPOUSEFREE1"); //서베이값1
                sb.AppendLine(" , dbo.ftnSpouseFree2(" + PTABLE + ".id) as SPOUSEFREE2");
                sb.AppendLine(" , dbo.ftnSpouseFree3(" + PTABLE + ".id) as SPOUSEFREE3");
                sb.AppendLine(" , dbo.ftnSpouseFree4(" + PTABLE + ".id) as SPOUSEFREE4");
                sb.AppendLine(" , dbo.ftnSpouseFree5(" + PTABLE + ".id) as SPOUSEFREE5");
                sb.AppendLine(" , dbo.ftnSpouseFree6(" + PTABLE + ".id) as SPOUSEFREE6");

                //배우자쪽 출력기준
                sb.AppendLine(" , (SELECT RANGE FROM " + PTABLE + " WHERE ID = " + wherePID + ") AS PARTNERRANGE");
                // Each partner column is a scalar subquery on wherePID, appended unquoted. For
                // example, "42" gives "(SELECT RANGE1 FROM T1 WHERE ID = 42)". If no row has that
                // ID, the column is NULL. If more than one row matches, the database raises an
                // error, because a scalar subquery may return at most one row.
                sb.AppendLine(" , (SELECT RANGE1 FROM " + PTABLE + " WHERE ID = " + wherePID + ") AS PARTNERRANGE1");
                sb.AppendLine(" , (SELECT RANGE2 FROM " + PTABLE + " WHERE ID = " + wherePID + ") AS PARTNERRANGE2");
                // DAY_01 carries RANGE2CODE from the wherePID row, whereas GetPQueryNew leaves it
                // empty. The other fields of slot 01 stay empty.
                sb.AppendLine(" , (SELECT RANGE2CODE FROM " + PTABLE + " WHERE ID = " + wherePID + ") AS DAY_01");

                // The remaining slot 01 fields are empty literals, matching GetPQueryNew.
                sb.AppendLine(" , '' AS P1_01");
                sb.AppendLine(" , '' AS P2_01");
                sb.AppendLine(" , '' AS P3_01");
                sb.AppendLine(" , '' AS P4_01");
                sb.AppendLine(" , '' AS CONT_01");

                // Slots 02 to 10 are identical to GetPQueryNew's, so both queries expose the same
                // slot column names.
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

                sb.AppendLine(" , '' AS DAY_06");
                sb.AppendLine(" , '' AS P1_06");
                sb.AppendLine(" , '' AS P2_06");
                sb.AppendLine(" , '' AS P3_06");
                sb.AppendLine(" , '' AS P4_06");
                sb.AppendLine(" , '' AS CONT_06");

                sb.AppendLine(" , '' AS DAY_07");
                sb.AppendLine(" , '' AS P1_07");
                sb.AppendLine(" , '' AS P2_07");
                sb.AppendLine(" , '' AS P3_07");
                sb.AppendLine(" , '' AS P4_07");
                sb.AppendLine(" , '' AS CONT_07");

                sb.AppendLine(" , '' AS DAY_08");
                sb.AppendLine(" , '' AS P1_08");
                sb.AppendLine(" , '' AS P2_08");
                sb.AppendLine(" , '' AS P3_08");
                sb.AppendLine(" , '' AS P4_08");
                sb.AppendLine(" , '' AS CONT_08");

                sb.AppendLine(" , '' AS DAY_09");
                sb.AppendLine(" , '' AS P1_09");
                sb.AppendLine(" , '' AS P2_09");
                sb.AppendLine(" , '' AS P3_09");
                sb.AppendLine(" , '' AS P4_09");
                sb.AppendLine(" , '' AS CONT_09");

                // Slot 10 closes the DAY/P/CONT groups, and the FROM clause follows directly.
                sb.AppendLine(" , '' AS DAY_10");
                sb.AppendLine(" , '' AS P1_10");
                sb.AppendLine(" , '' AS P2_10");
                sb.AppendLine(" , '' AS P3_10");
                sb.AppendLine(" , '' AS P4_10");
                sb.AppendLine(" , '' AS CONT_10");

                // The joins are the same as in GetPQueryNew: the person's own image on ID, and the
                // spouse image under the PIMAGE2 alias on PARTNERID.
                sb.AppendLine(" FROM " + PTABLE);
                sb.AppendLine(" LEFT JOIN " + PIMAGE);
                sb.AppendLine(" ON " + PTABLE + ".ID = " + PIMAGE + ".ID ");
                sb.AppendLine(" LEFT JOIN " + PIMAGE + " PIMAGE2 ");
                sb.AppendLine(" ON " + PTABLE + ".PARTNERID = PIMAGE2.ID ");
                // targetPID chooses the main row, while wherePID only feeds the partner subqueries
                // above. The two may name different people.
                sb.AppendLine(" WHERE " + PTABLE + ".ID = " + targetPID);

                // The blDead filter matches the other methods: STATE3 or SLEEP when FULLGOSPELYN
                // is "Y", otherwise TDEAD if it is set.
                if (blDead == true)
                {
                    if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                    {
                        if (Constants.StDf.C_ENV.Equals("calrovan"))
                        {
                            sb.AppendLine(" AND ISNULL(STATE3,'') <> '소천' ");
                        }
                        else
                        {
                            sb.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                        }
                    }

                    else if (!Constants.StDf.TDEAD.Equals(""))
                        sb.AppendLine(" AND " + Constants.StDf.TDEAD);

                }

            }
            finally
            {
            }
            // Like GetPQueryNew, this returns the statement without an ORDER BY clause.
            return sb.ToString();
        }

        #endregion

        
        
    }
}
