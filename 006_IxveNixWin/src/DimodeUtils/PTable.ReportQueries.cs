/*
 * Builds SQL text for report and label screens over the person table; two methods also run their
 * query through DataAccess.GetDataSet and return the first result table. Every builder appends
 * lines to a StringBuilder, joining table names from Constants.TblNm, settings from Constants.StDf
 * and caller values. Caller text first passes through the private helpers SqlString or SqlNumber,
 * or through Convert.ToInt32. The branching builders choose between two modes. With "" or "ALL",
 * encrypted columns are decrypted in the query by dbo.ftnGetDecryptNData with the supplied key.
 * With "PART", plain columns are read instead. In the three string builders that branch, any other
 * mode value returns an empty string. The methods keep no state of their own and can be called in
 * any order; the Constants values are read again on each call.
 */
using System;
using System.Globalization;
using System.Text;
using System.Data;

namespace IxveNix.Win.DimodeUtils
{
    public partial class PTable
    {
        /// <summary>
        /// Returns every person row whose HID equals targetHid, capped at the first six by RELAORD,
        /// each with its PIMAGE and history columns from the dbo functions. The text is only built
        /// here, not run. Example: targetHid "105" gives a subquery WHERE HID = 105, and a
        /// household of eight members yields the six with the lowest RELAORD.
        /// </summary>
        public static String GetPersonQueryType13(string targetHid)
        {
            StringBuilder pTableQry = new StringBuilder();

            // The try has no catch and an empty finally, so any exception from the helpers reaches
            // the caller unchanged; every method below has the same shape.
            try
            {
                /// target ID 기준 담임자를 포함한 6명의 개인정보를 조회함 

                targetHid = SqlNumber(targetHid);

                // Table names are spliced in exactly as Constants.TblNm holds them, and the select
                // list qualifies columns with the same names, so both must name real tables.
                string pTable = Constants.TblNm.PTABLE;
                string pImage = Constants.TblNm.PIMAGE;

                // PTABLE.* brings every person column. The LEFT JOIN below keeps people who have
                // no image row, and their PIMAGE is then null.
                pTableQry.AppendLine(" SELECT TOP 6 " + pTable + ".*, " + pImage + ".PIMAGE ");
                pTableQry.AppendLine(" , dbo.ftngeteduhisbyid(" + pTable + ".id) as EDUHISTORY ");
                pTableQry.AppendLine(" , dbo.ftngetghisbyid(" + pTable + ".id) as GHISTORY ");
                pTableQry.AppendLine(" , dbo.ftngetmemohisbyid(" + pTable + ".id) as MHISTORY ");
                // CERTIFICATENUMBER, SEQNO, NAMETOTAL and RANGETOTAL are constants rather than
                // values computed from the row, so every returned row carries the same values in
                // them.
                pTableQry.AppendLine(" , 'a' AS CERTIFICATENUMBER");
                pTableQry.AppendLine(" , 1 AS SEQNO");

                pTableQry.AppendLine(" , ' ' AS NAMETOTAL");
                pTableQry.AppendLine(" , ' ' AS RANGETOTAL");
                // Unlike GetPinfoByid, the spouse phone here always comes from the one-argument
                // ftnSpouseCellPhone, and no key is involved.
                pTableQry.AppendLine(" , dbo.ftnSpouseCellPhone(" + pTable + ".id) as SpouseHandphone");

                // Six groups of columns suffixed _01 to _06 follow, all constants: empty text,
                // with null for IMAGE. Only group _01 has STATE3 and ETC, so it has 13 columns and
                // each other group has 11. Code that reads these columns by name must expect that
                // difference.
                pTableQry.AppendLine(" , '' AS NAME_01");
                pTableQry.AppendLine(" , '' AS NAMEDISTINCT_01");
                pTableQry.AppendLine(" , '' AS RELATIVE_01");
                pTableQry.AppendLine(" , '' AS BIRTH_01");
                pTableQry.AppendLine(" , '' AS HANDPHONE_01");
                pTableQry.AppendLine(" , '' AS CVNAME_01");
                pTableQry.AppendLine(" , '' AS CVNAME1_01");
                pTableQry.AppendLine(" , '' AS GRADE_01");
                pTableQry.AppendLine(" , '' AS STATE_01");
                pTableQry.AppendLine(" , '' AS STATE1_01");
                pTableQry.AppendLine(" , null AS IMAGE_01");
                pTableQry.AppendLine(" , '' AS STATE3_01");
                pTableQry.AppendLine(" , '' AS ETC_01");

                pTableQry.AppendLine(" , '' AS NAME_02");
                pTableQry.AppendLine(" , '' AS NAMEDISTINCT_02");
                pTableQry.AppendLine(" , '' AS RELATIVE_02");
                pTableQry.AppendLine(" , '' AS BIRTH_02");
                pTableQry.AppendLine(" , '' AS HANDPHONE_02");
                pTableQry.AppendLine(" , '' AS CVNAME_02");
                pTableQry.AppendLine(" , '' AS CVNAME1_02");
                pTableQry.AppendLine(" , '' AS GRADE_02");
                pTableQry.AppendLine(" , '' AS STATE_02");
                pTableQry.AppendLine(" , '' AS STATE1_02");
                pTableQry.AppendLine(" , null AS IMAGE_02");

                pTableQry.AppendLine(" , '' AS NAME_03");
                pTableQry.AppendLine(" , '' AS NAMEDISTINCT_03");
                pTableQry.AppendLine(" , '' AS RELATIVE_03");
                pTableQry.AppendLine(" , '' AS BIRTH_03");
                pTableQry.AppendLine(" , '' AS HANDPHONE_03");
                pTableQry.AppendLine(" , '' AS CVNAME_03");
                pTableQry.AppendLine(" , '' AS CVNAME1_03");
                pTableQry.AppendLine(" , '' AS GRADE_03");
                pTableQry.AppendLine(" , '' AS STATE_03");
                pTableQry.AppendLine(" , '' AS STATE1_03");
                pTableQry.AppendLine(" , null AS IMAGE_03");

                pTableQry.AppendLine(" , '' AS NAME_04");
                pTableQry.AppendLine(" , '' AS NAMEDISTINCT_04");
                pTableQry.AppendLine(" , '' AS RELATIVE_04");
                pTableQry.AppendLine(" , '' AS BIRTH_04");
                pTableQry.AppendLine(" , '' AS HANDPHONE_04");
                pTableQry.AppendLine(" , '' AS CVNAME_04");
                pTableQry.AppendLine(" , '' AS CVNAME1_04");
                pTableQry.AppendLine(" , '' AS GRADE_04");
                pTableQry.AppendLine(" , '' AS STATE_04");
                pTableQry.AppendLine(" , '' AS STATE1_04");
                pTableQry.AppendLine(" , null AS IMAGE_04");

                pTableQry.AppendLine(" , '' AS NAME_05");
                pTableQry.AppendLine(" , '' AS NAMEDISTINCT_05");
                pTableQry.AppendLine(" , '' AS RELATIVE_05");
                pTableQry.AppendLine(" , '' AS BIRTH_05");
                pTableQry.AppendLine(" , '' AS HANDPHONE_05");
                pTableQry.AppendLine(" , '' AS CVNAME_05");
                pTableQry.AppendLine(" , '' AS CVNAME1_05");
                pTableQry.AppendLine(" , '' AS GRADE_05");
                pTableQry.AppendLine(" , '' AS STATE_05");
                pTableQry.AppendLine(" , '' AS STATE1_05");
                pTableQry.AppendLine(" , null AS IMAGE_05");

                pTableQry.AppendLine(" , '' AS NAME_06");
                pTableQry.AppendLine(" , '' AS NAMEDISTINCT_06");
                pTableQry.AppendLine(" , '' AS RELATIVE_06");
                pTableQry.AppendLine(" , '' AS BIRTH_06");
                pTableQry.AppendLine(" , '' AS HANDPHONE_06");
                pTableQry.AppendLine(" , '' AS CVNAME_06");
                pTableQry.AppendLine(" , '' AS CVNAME1_06");
                pTableQry.AppendLine(" , '' AS GRADE_06");
                pTableQry.AppendLine(" , '' AS STATE_06");
                pTableQry.AppendLine(" , '' AS STATE1_06");
                pTableQry.AppendLine(" , null AS IMAGE_06");

                pTableQry.AppendLine(" FROM " + pTable);
                pTableQry.AppendLine(" LEFT JOIN " + pImage);
                pTableQry.AppendLine(" ON " + pTable + ".ID = " + pImage + ".ID ");
                // The outer query reads the same table again only to attach images. The household
                // match is on HID inside the IN subquery, while the outer filter and the image
                // join are on ID.
                pTableQry.AppendLine(" WHERE " + pTable + ".ID IN ");
                pTableQry.AppendLine("                              (");
                pTableQry.AppendLine("                                  SELECT ID FROM " + pTable);
                pTableQry.AppendLine("                                  WHERE HID = " + targetHid);
                pTableQry.AppendLine("                              )");
                // ORDER BY is applied before TOP 6 picks rows, so the cut keeps the lowest RELAORD
                // values; rows tied on RELAORD may come back in any order.
                pTableQry.AppendLine(" ORDER BY RELAORD");
            }
            finally
            {

            }

            return pTableQry.ToString();
        }

        /// <summary>
        /// Builds a query that returns one row per household member of the person whose ID is
        /// targetHid. Each row repeats that person's own columns (alias A) beside the member's
        /// columns prefixed d_. The branch is chosen by Constants.StDf.USEENCYPTOPT, and encType is
        /// not read. Any value other than "", "ALL" or "PART" leaves the builder empty, so the
        /// method returns an empty string.
        /// </summary>
        public static String GetRanpQry(string encType, string targetHid, string key)
        {
            StringBuilder ranpQry = new StringBuilder();
            try
            {
                // SqlString doubles single quotes, so a key such as ab'c is written as 'ab''c' and
                // stays inside each quoted literal it is placed in.
                targetHid = SqlNumber(targetHid);
                key = SqlString(key);

                string PTABLE = Constants.TblNm.PTABLE;
                string PIMAGE = Constants.TblNm.PIMAGE;
                // BHIST holds the table named by Constants.TblNm.G. It is read below only to find
                // the latest movedday per ID.
                string BHIST = Constants.TblNm.G;

                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    /// ALL : b.handphone 미사용
                    ranpQry.AppendLine(" SELECT A.ID, A.NAME, A.NAMEDISTINCT, A.CVNAME1 as JIKBUN, A.RANGE 'GYOGU', A.HOBBY ");
                    // dbo.ftnGetDecryptNData decrypts each encrypted column in the query using the
                    // quoted key. The address juso joins sido, gugun, dong and the decrypted bunji
                    // with single spaces, and ISNULL turns each missing part into empty text.
                    // Example: sido 'S', gugun null, dong 'D', bunji 'B' gives 'S  D B', with a
                    // double space where gugun was.
                    ranpQry.AppendLine(" , dbo.ftnGetDecryptNData('" + key + "', A.telenc ) 'home_tel' , A.leader 'indoja' , isnull(A.sido,'')+' '+ isnull(A.gugun,'')+' '+isnull(A.dong,'')+' '+isnull(dbo.ftnGetDecryptNData('" + key + "', A.bunjienc ),'') 'juso' ");
                    ranpQry.AppendLine(" , A.range1 'maul' , A.range2 'mokjang' , A.zipcode 'woopyun_no' , A.birth , A.relative ");
                    ranpQry.AppendLine(" , A.major, A. offname , A.offgrade , dbo.ftnGetDecryptNData('" + key + "', A.offtelenc) offtel , A.leader ");
                    ranpQry.AppendLine(" , A.cvname, A.cvname1 , A.cvday, dbo.ftnGetDecryptNData('" + key + "', A.emailenc) email, A.grade 'SINGEUP' ");
                    ranpQry.AppendLine(" , A.baptday , A.baptchurch ,A.baptist , A.regday, A.regmotive");
                    ranpQry.AppendLine(" , dbo.ftnGetDecryptNData('" + key + "', A.handphoneenc) handphone, A.carnum , A.etc, A.RANGECODE, A.RANGE2CODE ");
                    ranpQry.AppendLine(" , A.HID, A.RVNAME, A.RVORD, A.RELATIVE");
                    ranpQry.AppendLine(" , A.RELAORD, A.STATE, A.STATE1");
                    ranpQry.AppendLine(" , dbo.ftngeteduhisbyid(A.id) as EDUHISTORY ");
                    ranpQry.AppendLine(" , dbo.ftngetmemohisbyid(A.id) as GHISTORY ");
                    ranpQry.AppendLine(" , '1' as EUSAHISTORY ");
                    ranpQry.AppendLine(" , '1' as CELLHISTORY ");
                    ranpQry.AppendLine(" , '1' as PRAYHISTORY ");
                    ranpQry.AppendLine(" , 'a' AS CERTIFICATENUMBER");
                    // RANGETOTAL joins RANGE, RANGE1 and RANGE2 the same way, so a null part also
                    // leaves an extra space.
                    ranpQry.AppendLine(" , isnull(A.RANGE,'')+' '+ isnull(A.RANGE1,'')+' '+isnull(A.RANGE2,'') AS RANGETOTAL ");
                    ranpQry.AppendLine(" , ' ' AS RVNAMETEMP ");
                    ranpQry.AppendLine(" , ' ' AS SRANGETOTAL");
                    ranpQry.AppendLine(" , ' ' AS BARCODEID");
                    ranpQry.AppendLine(" , ' ' AS PARTNERHANDPHONE");
                    ranpQry.AppendLine(" , 1 AS SEQNO");
                    // Only NAMEDISTINCT is wrapped in isnull. If NAME itself is null, the +
                    // concatenation yields null under SQL Server's default CONCAT_NULL_YIELDS_NULL
                    // setting.
                    ranpQry.AppendLine(" , A.NAME + isnull(A.NAMEDISTINCT, '') AS NAMETOTAL, A.age");
                    ranpQry.AppendLine(" , C.pimage ");
                    // The B columns describe each household member. The d_ prefix keeps them apart
                    // from A's columns of the same name.
                    ranpQry.AppendLine(" , B.relative as d_relative, B.name as d_names , B.sex as d_gender , B.birth as d_birth , B.cvname as d_cvname ");
                    ranpQry.AppendLine(" , B.cvname1 as d_cvname1,   B.grade as d_grade   , B.occu as d_occu , B.state as d_state, B.state1 as d_state1 ");
                    ranpQry.AppendLine(" , B.OFFNAME as d_offname, B.OFFTEL as d_offtel, B.solar as d_solar, B.relaord as d_relaord, B.rvord as d_rvord ");
                    ranpQry.AppendLine(" , B.rvname as d_rvname, B.solar as d_solar, B.office as d_office, B.state2 as d_state2, B.state3 as d_state3 ");
                    ranpQry.AppendLine(" , B.regday as d_regday, B.AGE as d_age");
                    ranpQry.AppendLine(" , B.RANGE as d_range, B.RANGE1 as d_range1, B.RANGE2 as d_range2, B.RANGE3 as d_range3");
                    ranpQry.AppendLine(" , B.baptday as d_baptday, B.holybaptday as d_holybaptday, B.cvday as d_cvday, B.etc as d_etc ");
                    // d_movedday comes from the left-joined G, so a member with no matching
                    // history row gets null here.
                    ranpQry.AppendLine(",G.movedday as d_movedday");
                    ranpQry.AppendLine(" , dbo.ftngeteduhisbyid(B.id) AS d_eduhistory");
                    ranpQry.AppendLine(" , dbo.ftngetmemohisbyid(B.id) AS d_ghistory ");
                    ranpQry.AppendLine(" , dbo.ftnGetDecryptNData('" + key + "', b.handphoneenc) d_handphone ");

                    ranpQry.AppendLine(" FROM ");
                    ranpQry.AppendLine("      (");
                    // A holds at most one row: the person whose ID equals the parsed targetHid. If
                    // targetHid did not parse, SqlNumber made it NULL and A is empty.
                    ranpQry.AppendLine("         SELECT * FROM " + PTABLE + " WHERE ID = " + targetHid);
                    ranpQry.AppendLine("      ) A ");
                    ranpQry.AppendLine("      LEFT JOIN  ");
                    ranpQry.AppendLine("      (");
                    ranpQry.AppendLine("         SELECT * FROM " + PIMAGE);
                    ranpQry.AppendLine("      ) C ");
                    ranpQry.AppendLine("      ON A.ID = C.ID ");
                    // The INNER JOIN keeps only members B whose HID equals targetHid and also
                    // equals A.HID. Example: targetHid 10, where person 10 has HID 10 and four
                    // people share HID 10, gives four rows. If person 10 has HID 7, no rows come
                    // back.
                    ranpQry.AppendLine("      INNER JOIN  ");
                    ranpQry.AppendLine("      (");
                    ranpQry.AppendLine("          SELECT * FROM " + PTABLE + " ");
                    ranpQry.AppendLine("          WHERE HID = " + targetHid);
                    // When Constants.StDf.TDEAD is non-empty, it is appended as an extra AND
                    // condition on B, so its text must be a valid boolean expression over the
                    // person table's columns.
                    if (!Constants.StDf.TDEAD.Equals(""))
                        ranpQry.AppendLine(" AND " + Constants.StDf.TDEAD);
                    ranpQry.AppendLine("      ) B ");
                    ranpQry.AppendLine("      ON A.HID = B.HID ");
                    ranpQry.AppendLine("      LEFT JOIN  ");
                    ranpQry.AppendLine("      (");
                    // G reduces the history table to one row per ID. That row holds the greatest
                    // movedday among rows whose SRVNAME is one of the two listed values, so the
                    // join cannot duplicate member rows.
                    ranpQry.AppendLine("         SELECT id, max(movedday) movedday FROM " + BHIST);
                    ranpQry.AppendLine("      WHERE SRVNAME IN ('구역장', '지역장')");
                    ranpQry.AppendLine("      GROUP BY ID ) G");
                    ranpQry.AppendLine("      ON B.ID = G.ID ");
                    // Rows come back ordered by each member's relaord.
                    ranpQry.AppendLine("      ORDER BY D_RELAORD ");

                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    // Same query shape as the branch above, but phone, address, office phone and
                    // email come from their plain columns and the key is not used. d_handphone
                    // reads B.HANDPHONE directly.
                    ranpQry.AppendLine(" SELECT A.ID, A.NAME, A.NAMEDISTINCT, A.CVNAME1 as JIKBUN, A.RANGE 'GYOGU', A.HOBBY ");
                    ranpQry.AppendLine(" , A.tel 'home_tel' , A.leader 'indoja' , isnull(A.sido,'')+' '+ isnull(A.gugun,'')+' '+isnull(A.dong,'')+' '+isnull(A.bunji,'') 'juso' ");
                    ranpQry.AppendLine(" , A.range1 'maul' , A.range2 'mokjang' , A.zipcode 'woopyun_no' , A.birth , A.relative ");
                    ranpQry.AppendLine(" , A.major, A. offname , A.offgrade , A.offtel , A.leader ");
                    ranpQry.AppendLine(" , A.cvname, A.cvname1 , A.cvday, A.email, A.grade 'SINGEUP' ");
                    ranpQry.AppendLine(" , A.baptday , A.baptchurch ,A.baptist , A.regday, A.regmotive");
                    ranpQry.AppendLine(" , A.handphone, A.carnum , A.etc, A.RANGECODE, A.RANGE2CODE ");
                    ranpQry.AppendLine(" , A.HID, A.RVNAME, A.RVORD, A.RELATIVE");
                    ranpQry.AppendLine(" , A.RELAORD, A.STATE, A.STATE1");
                    ranpQry.AppendLine(" , dbo.ftngeteduhisbyid(A.id) as EDUHISTORY ");
                    ranpQry.AppendLine(" , dbo.ftngetmemohisbyid(A.id) as GHISTORY ");
                    ranpQry.AppendLine(" , '1' as EUSAHISTORY ");
                    ranpQry.AppendLine(" , '1' as CELLHISTORY ");
                    ranpQry.AppendLine(" , '1' as PRAYHISTORY ");
                    ranpQry.AppendLine(" , 'a' AS CERTIFICATENUMBER");
                    ranpQry.AppendLine(" , isnull(A.RANGE,'')+' '+ isnull(A.RANGE1,'')+' '+isnull(A.RANGE2,'') AS RANGETOTAL ");
                    ranpQry.AppendLine(" , ' ' AS RVNAMETEMP ");
                    ranpQry.AppendLine(" , ' ' AS SRANGETOTAL");
                    ranpQry.AppendLine(" , ' ' AS BARCODEID");
                    ranpQry.AppendLine(" , ' ' AS PARTNERHANDPHONE");
                    ranpQry.AppendLine(" , 1 AS SEQNO");
                    ranpQry.AppendLine(" , A.NAME + isnull(A.NAMEDISTINCT, '') AS NAMETOTAL, A.age");
                    ranpQry.AppendLine(" , C.pimage ");
                    ranpQry.AppendLine(" , B.relative as d_relative, B.name as d_names , B.sex as d_gender , B.birth as d_birth , B.cvname as d_cvname ");
                    ranpQry.AppendLine(" , B.cvname1 as d_cvname1,   B.grade as d_grade   , B.occu as d_occu , B.state as d_state, B.state1 as d_state1 ");
                    ranpQry.AppendLine(" , B.OFFNAME as d_offname, B.OFFTEL as d_offtel, B.solar as d_solar, B.relaord as d_relaord, B.rvord as d_rvord ");
                    ranpQry.AppendLine(" , B.rvname as d_rvname, B.solar as d_solar, B.office as d_office, B.state2 as d_state2, B.state3 as d_state3 ");
                    ranpQry.AppendLine(" , B.regday as d_regday, B.AGE as d_age");
                    ranpQry.AppendLine(" , B.RANGE as d_range, B.RANGE1 as d_range1, B.RANGE2 as d_range2, B.RANGE3 as d_range3");
                    ranpQry.AppendLine(" , B.baptday as d_baptday, B.holybaptday as d_holybaptday, B.cvday as d_cvday, B.etc as d_etc ");
                    ranpQry.AppendLine(" , dbo.ftngeteduhisbyid(B.id) AS d_eduhistory");
                    ranpQry.AppendLine(" , dbo.ftngetmemohisbyid(B.id) AS d_ghistory ");
                    ranpQry.AppendLine(",G.movedday as d_movedday");
                    ranpQry.AppendLine(" , B.HANDPHONE as d_handphone ");

                    ranpQry.AppendLine(" FROM ");
                    ranpQry.AppendLine("      (");
                    ranpQry.AppendLine("         SELECT * FROM " + PTABLE + " WHERE ID = " + targetHid);
                    ranpQry.AppendLine("      ) A ");
                    ranpQry.AppendLine("      LEFT JOIN  ");
                    ranpQry.AppendLine("      (");
                    ranpQry.AppendLine("         SELECT * FROM " + PIMAGE);
                    ranpQry.AppendLine("      ) C ");
                    ranpQry.AppendLine("      ON A.ID = C.ID ");
                    ranpQry.AppendLine("      INNER JOIN  ");
                    ranpQry.AppendLine("      (");
                    ranpQry.AppendLine("          SELECT * FROM " + PTABLE + " ");
                    ranpQry.AppendLine("          WHERE HID = " + targetHid);
                    if (!Constants.StDf.TDEAD.Equals(""))
                        ranpQry.AppendLine(" AND " + Constants.StDf.TDEAD);
                    ranpQry.AppendLine("      ) B ");
                    ranpQry.AppendLine("      ON A.HID = B.HID ");
                    ranpQry.AppendLine("      LEFT JOIN  ");
                    ranpQry.AppendLine("      (");
                    ranpQry.AppendLine("         SELECT id, max(movedday) movedday FROM " + BHIST);
                    ranpQry.AppendLine("      WHERE SRVNAME IN ('구역장', '지역장')");
                    ranpQry.AppendLine("      GROUP BY ID ) G");
                    ranpQry.AppendLine("      ON B.ID = G.ID ");
                    ranpQry.AppendLine("      ORDER BY D_RELAORD ");
                }
            }
            finally
            {

            }

            return ranpQry.ToString();
        }

        /// <summary>
        /// Builds a label query for one person and that person's partner. A lists every person,
        /// subject to TDEAD, with ADDR1 built from the address parts and CVNAME set to the quoted
        /// title on every row. B lists the same people, with title as PARTNER_CVNAME. A.PARID,
        /// taken from PARTNERID, is left-joined to B.ID, and the final WHERE keeps only the row
        /// where A.ID equals targetPid.
        /// </summary>
        public static String GetPLable1Query(string encType, String key, String targetPid, String title)
        {
            StringBuilder plabelQry = new StringBuilder();

            try
            {
                // key and title are escaped with SqlString because both end up inside quoted
                // literals.
                key = SqlString(key);
                title = SqlString(title);

                string PTABLE = Constants.TblNm.PTABLE;

                // encType must not be null, since Equals is called on it. A value other than "",
                // "ALL" or "PART" produces an empty string.
                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    plabelQry.AppendLine(" SELECT A.*, B.ID as PARTNERID, B.NAME as PARTNER, B.PARTNER_CVNAME ");
                    plabelQry.AppendLine(" FROM ");
                    plabelQry.AppendLine(" ( ");
                    plabelQry.AppendLine("      SELECT ID, WHRREC, NAME, '" + title + "' AS CVNAME, ZIPCODE");
                    plabelQry.AppendLine("      , ISNULL(SIDO,'')+ ' ' + ISNULL(GUGUN,'') + ' ' + ISNULL(DONG,'') + ' ' +  ISNULL(dbo.ftnGetDecryptNData('" + key + "', BUNJIENC), '') AS ADDR1");
                    // The decrypted BUNJI is returned both inside ADDR1 and as its own column.
                    // SEQNO and ADDR2 to ADDR5 are fixed constants.
                    plabelQry.AppendLine("      , OFFICE, OFFZIP, OFFNAME, PARTNERID as PARID, RANGE, RANGE1, RANGE2, CORE, SIDO, GUGUN, DONG, ISNULL(dbo.ftnGetDecryptNData('" + key + "', BUNJIENC), '') AS BUNJI ");
                    plabelQry.AppendLine("      , 1 AS SEQNO, '' AS ADDR2, '' AS ADDR3, '' AS ADDR4, '' AS ADDR5 ");
                    plabelQry.AppendLine("      FROM " + PTABLE);
                    // When TDEAD is set, it becomes the WHERE of each subquery. A partner it
                    // excludes therefore leaves PARTNERID, PARTNER and PARTNER_CVNAME null through
                    // the LEFT JOIN.
                    if (!Constants.StDf.TDEAD.Equals(""))
                        plabelQry.AppendLine(" WHERE " + Constants.StDf.TDEAD);
                    plabelQry.AppendLine(" ) A ");
                    plabelQry.AppendLine(" LEFT JOIN ");
                    plabelQry.AppendLine(" ( ");
                    plabelQry.AppendLine("      SELECT ID,  '" + title + "' AS PARTNER_CVNAME, NAME ");
                    plabelQry.AppendLine("      FROM " + PTABLE);
                    if (!Constants.StDf.TDEAD.Equals(""))
                        plabelQry.AppendLine(" WHERE " + Constants.StDf.TDEAD);
                    plabelQry.AppendLine(" ) B ");
                    plabelQry.AppendLine(" ON A.PARID = B.ID ");
                    // targetPid goes through Convert.ToInt32. Non-numeric text throws
                    // FormatException, a value outside the int range throws OverflowException, and
                    // null becomes 0, giving WHERE A.ID = 0.
                    plabelQry.AppendLine(" WHERE A.ID = " + Convert.ToInt32(targetPid));
                }
                else if (encType.Equals("PART"))
                {
                    plabelQry.AppendLine(" SELECT A.*, B.ID as PARTNERID, B.NAME as PARTNER, B.PARTNER_CVNAME ");
                    plabelQry.AppendLine(" FROM ");
                    plabelQry.AppendLine(" ( ");
                    plabelQry.AppendLine("      SELECT ID, WHRREC, NAME, '" + title + "' AS CVNAME, ZIPCODE");
                    // The PART branch reads BUNJI as plain text; otherwise it matches the branch
                    // above.
                    plabelQry.AppendLine("      , ISNULL(SIDO,'')+ ' ' + ISNULL(GUGUN,'') + ' ' + ISNULL(DONG,'') + ' ' +  ISNULL(BUNJI,'') AS ADDR1");
                    plabelQry.AppendLine("      , OFFICE, OFFZIP, OFFNAME, PARTNERID as PARID, RANGE, RANGE1, RANGE2, CORE, SIDO, GUGUN, DONG, BUNJI ");
                    plabelQry.AppendLine("      , 1 AS SEQNO, '' AS ADDR2, '' AS ADDR3, '' AS ADDR4, '' AS ADDR5");
                    plabelQry.AppendLine("      FROM " + PTABLE);
                    if (!Constants.StDf.TDEAD.Equals(""))
                        plabelQry.AppendLine(" WHERE " + Constants.StDf.TDEAD);
                    plabelQry.AppendLine(" ) A ");
                    plabelQry.AppendLine(" LEFT JOIN ");
                    plabelQry.AppendLine(" ( ");
                    plabelQry.AppendLine("      SELECT ID,  '" + title + "' AS PARTNER_CVNAME, NAME ");
                    plabelQry.AppendLine("      FROM " + PTABLE);
                    if (!Constants.StDf.TDEAD.Equals(""))
                        plabelQry.AppendLine(" WHERE " + Constants.StDf.TDEAD);
                    plabelQry.AppendLine(" ) B ");
                    plabelQry.AppendLine(" ON A.PARID = B.ID ");
                    plabelQry.AppendLine(" WHERE A.ID = " + Convert.ToInt32(targetPid));
                }
            }
            finally
            {

            }

            return plabelQry.ToString();
        }

        /// <summary>
        /// Same query as GetPLable1Query, except that CVNAME and PARTNER_CVNAME are each person's
        /// own CVNAME followed by title instead of title alone. Example: CVNAME 'AB' with title
        /// 'CD' gives 'ABCD', and a null CVNAME gives 'CD'.
        /// </summary>
        public static String GetPLable2Query(string encType, String key, String targetPid, String title)
        {
            StringBuilder plabelQry = new StringBuilder();

            try
            {
                key = SqlString(key);
                title = SqlString(title);

                string PTABLE = Constants.TblNm.PTABLE;

                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    plabelQry.AppendLine(" SELECT A.*, B.ID as PARTNERID, B.NAME as PARTNER, B.PARTNER_CVNAME ");
                    plabelQry.AppendLine(" FROM ");
                    plabelQry.AppendLine(" ( ");
                    plabelQry.AppendLine("      SELECT ID, WHRREC, NAME, ISNULL(CVNAME,'') + '" + title + "' AS CVNAME, ZIPCODE");
                    plabelQry.AppendLine("      , ISNULL(SIDO,'')+ ' ' + ISNULL(GUGUN,'') + ' ' + ISNULL(DONG,'') + ' ' +  ISNULL(dbo.ftnGetDecryptNData('" + key + "', BUNJIENC), '') AS ADDR1");
                    // In this branch SIDO, GUGUN and DONG are also wrapped in ISNULL, so they come
                    // back as empty text rather than null. The PART branch below returns them
                    // unchanged.
                    plabelQry.AppendLine("      , OFFICE, OFFZIP, OFFNAME, PARTNERID as PARID, RANGE, RANGE1, RANGE2, CORE, ISNULL(SIDO,'') SIDO, ISNULL(GUGUN,'') GUGUN, ISNULL(DONG,'') DONG, ISNULL(dbo.ftnGetDecryptNData('" + key + "', BUNJIENC), '') AS BUNJI ");
                    plabelQry.AppendLine("      , 1 AS SEQNO , '' AS ADDR2, '' AS ADDR3, '' AS ADDR4, '' AS ADDR5 ");
                    plabelQry.AppendLine("      FROM " + PTABLE);
                    if (!Constants.StDf.TDEAD.Equals(""))
                        plabelQry.AppendLine(" WHERE " + Constants.StDf.TDEAD);
                    plabelQry.AppendLine(" ) A ");
                    plabelQry.AppendLine(" LEFT JOIN ");
                    plabelQry.AppendLine(" ( ");
                    plabelQry.AppendLine("      SELECT ID,  ISNULL(CVNAME,'') + '" + title + "' AS PARTNER_CVNAME, NAME ");
                    plabelQry.AppendLine("      FROM " + PTABLE);
                    if (!Constants.StDf.TDEAD.Equals(""))
                        plabelQry.AppendLine(" WHERE " + Constants.StDf.TDEAD);
                    plabelQry.AppendLine(" ) B ");
                    plabelQry.AppendLine(" ON A.PARID = B.ID ");
                    plabelQry.AppendLine(" WHERE A.ID = " + Convert.ToInt32(targetPid));
                }
                else if (encType.Equals("PART"))
                {
                    plabelQry.AppendLine(" SELECT A.*, B.ID as PARTNERID, B.NAME as PARTNER, B.PARTNER_CVNAME ");
                    plabelQry.AppendLine(" FROM ");
                    plabelQry.AppendLine(" ( ");
                    plabelQry.AppendLine("      SELECT ID, WHRREC, NAME, ISNULL(CVNAME,'') + '" + title + "' AS CVNAME, ZIPCODE");
                    plabelQry.AppendLine("      , ISNULL(SIDO,'')+ ' ' + ISNULL(GUGUN,'') + ' ' + ISNULL(DONG,'') + ' ' +  ISNULL(BUNJI,'') AS ADDR1");
                    plabelQry.AppendLine("      , OFFICE, OFFZIP, OFFNAME, PARTNERID as PARID, RANGE, RANGE1, RANGE2, CORE, SIDO, GUGUN, DONG, BUNJI ");
                    plabelQry.AppendLine("      , 1 AS SEQNO , '' AS ADDR2, '' AS ADDR3, '' AS ADDR4, '' AS ADDR5 ");
                    plabelQry.AppendLine("      FROM " + PTABLE);
                    if (!Constants.StDf.TDEAD.Equals(""))
                        plabelQry.AppendLine(" WHERE " + Constants.StDf.TDEAD);
                    plabelQry.AppendLine(" ) A ");
                    plabelQry.AppendLine(" LEFT JOIN ");
                    plabelQry.AppendLine(" ( ");
                    plabelQry.AppendLine("      SELECT ID,  ISNULL(CVNAME,'') + '" + title + "' AS PARTNER_CVNAME, NAME ");
                    plabelQry.AppendLine("      FROM " + PTABLE);
                    if (!Constants.StDf.TDEAD.Equals(""))
                        plabelQry.AppendLine(" WHERE " + Constants.StDf.TDEAD);
                    plabelQry.AppendLine(" ) B ");
                    plabelQry.AppendLine(" ON A.PARID = B.ID ");
                    plabelQry.AppendLine(" WHERE A.ID = " + Convert.ToInt32(targetPid));
                }
            }
            finally
            {

            }

            return plabelQry.ToString();
        }

        /// <summary>
        /// Returns SELECT * over the table named by Constants.TblNm.SAMPLE_CALARRAY. This and the
        /// sample builders below take no input and splice in only a table name.
        /// </summary>
        public static string GetSampleCalArrayQuery()
        {
            StringBuilder query = new StringBuilder();

            try
            {
                query.AppendLine(" SELECT * ");
                query.AppendLine(" FROM " + Constants.TblNm.SAMPLE_CALARRAY);
            }
            finally
            {
            }

            return query.ToString();
        }

        /// <summary>
        /// Unlike the calendar sample, this query filters on ID = -1. It returns only rows with
        /// that ID, or none if there are none, and the result still carries every SAMPLE_ATT
        /// column.
        /// </summary>
        public static string GetSampleAttQuery()
        {
            StringBuilder query = new StringBuilder();

            try
            {
                query.AppendLine(" SELECT * ");
                query.AppendLine(" FROM " + Constants.TblNm.SAMPLE_ATT);
                query.AppendLine(" WHERE ID = -1 ");
            }
            finally
            {
            }

            return query.ToString();
        }

        /// <summary>
        /// Returns every row of SAMPLE_WEEKLY_ATTN_STAT, with no filter.
        /// </summary>
        public static string GetSampleAttStatisticQuery()
        {
            StringBuilder query = new StringBuilder();

            try
            {
                query.AppendLine(" SELECT * ");
                query.AppendLine(" FROM " + Constants.TblNm.SAMPLE_WEEKLY_ATTN_STAT);
            }
            finally
            {
            }

            return query.ToString();
        }

        /// <summary>
        /// Filters on IDX rather than ID, using the same -1 value as GetSampleAttQuery.
        /// </summary>
        public static string GetSampleEreceipt()
        {
            StringBuilder query = new StringBuilder();

            try
            {
                query.AppendLine(" SELECT * ");
                query.AppendLine(" FROM " + Constants.TblNm.SAMPLE_ERECEIPT);
                query.AppendLine(" WHERE IDX = -1 ");
            }
            finally
            {
            }

            return query.ToString();
        }

        /// <summary>
        /// Returns every row of SAMPLE_DAYPLAN, with no filter.
        /// </summary>
        public static string GetSampleDayPlanQuery()
        {
            StringBuilder query = new StringBuilder();

            try
            {
                query.AppendLine(" SELECT * ");
                query.AppendLine(" FROM  " + Constants.TblNm.SAMPLE_DAYPLAN);
            }
            finally
            {
            }

            return query.ToString();
        }

        /// <summary>
        /// Returns every row of SAMPLE_CHULIPLIST, with no filter.
        /// </summary>
        public static string GetSampleChulipListQuery()
        {
            StringBuilder query = new StringBuilder();

            try
            {
                query.AppendLine(" SELECT * ");
                query.AppendLine(" FROM  " + Constants.TblNm.SAMPLE_CHULIPLIST);
            }
            finally
            {
            }

            return query.ToString();
        }

        /// <summary>
        /// Returns every row of SAMPLE_WEEKPLAN, with no filter.
        /// </summary>
        public static string GetSampleWeekPlanQuery()
        {
            StringBuilder query = new StringBuilder();

            try
            {
                query.AppendLine(" SELECT * ");
                query.AppendLine(" FROM  " + Constants.TblNm.SAMPLE_WEEKPLAN);
            }
            finally
            {
            }

            return query.ToString();
        }

        /// <summary>
        /// Unlike the builders above, this method runs its query through DataAccess.GetDataSet and
        /// returns the first table of the result. The select list comes from
        /// Constants.StDf.TPITEMS, read on each call. One spouse-phone column is added according to
        /// encType, and any other encType adds none.
        /// </summary>
        public static DataTable GetPinfoByid(string encType, string key, string targetId)
        {
            DataTable personInfoDt = new DataTable();
            try
            {
                key = SqlString(key);

                string pTable = Constants.TblNm.PTABLE;
                // The token PTABLE is replaced by the real table name first, then PWPWPWPW by the
                // escaped key. Both replacements are ordinal and case-sensitive, and each replaces
                // every occurrence.
                string qryItems = Constants.StDf.TPITEMS.Replace("PTABLE", pTable);

                StringBuilder personInfoQry = new StringBuilder();

                personInfoQry.AppendLine(" SELECT " + qryItems.Replace("PWPWPWPW", key));
                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    // The leading comma assumes TPITEMS ends with a complete column. In this mode
                    // the key is passed to ftnSpouseCellPhoneNew as a quoted literal.
                    personInfoQry.AppendLine(" , dbo.ftnSpouseCellPhoneNew(" + pTable + ".id, '" + key + "') as SpouseHandphone");
                }
                else if (encType.Equals("PART"))
                {
                    personInfoQry.AppendLine(" , dbo.ftnSpouseCellPhone(" + pTable + ".id) as SpouseHandphone");
                }
                personInfoQry.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                // targetId goes through Convert.ToInt32, so a null id queries ID = 0, and
                // non-numeric text throws before any database call.
                personInfoQry.AppendLine(" WHERE ID = " + Convert.ToInt32(targetId));

                DataSet dataset = DataAccess.GetDataSet(personInfoQry.ToString());
                // Tables[0] assumes GetDataSet returned at least one table; any further tables are
                // ignored.
                personInfoDt = dataset.Tables[0];
            }
            finally
            {
            }

            return personInfoDt;
        }

        /// <summary>
        /// hid을 이용하여 개인 정보를 조회함
        /// </summary>
        public static DataTable GetPinfoByHid(string encType, string targetHid, string key)
        {
            // Builds and runs the same query as GetPinfoByid. targetHid is converted with
            // Convert.ToInt32 and compared with the ID column, so the result holds the row whose
            // ID equals the given value.
            DataTable personInfoDt = new DataTable();
            try
            {
                key = SqlString(key);

                string pTable = Constants.TblNm.PTABLE;
                string qryItems = Constants.StDf.TPITEMS.Replace("PTABLE", pTable);

                StringBuilder personInfoQry = new StringBuilder();

                personInfoQry.AppendLine(" SELECT " + qryItems.Replace("PWPWPWPW", key));
                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    personInfoQry.AppendLine(" , dbo.ftnSpouseCellPhoneNew(" + pTable + ".id, '" + key + "') as SpouseHandphone");
                }
                else if (encType.Equals("PART"))
                {
                    personInfoQry.AppendLine(" , dbo.ftnSpouseCellPhone(" + pTable + ".id) as SpouseHandphone");
                }
                personInfoQry.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                personInfoQry.AppendLine(" WHERE ID = " + Convert.ToInt32(targetHid));

                DataSet dataset = DataAccess.GetDataSet(personInfoQry.ToString());
                personInfoDt = dataset.Tables[0];
            }
            finally
            {
            }

            return personInfoDt;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a SQL literal: O'Neil becomes
        /// O''Neil. Null stays null.
        /// </summary>
        private static string SqlString(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses the text as a 64-bit integer with the invariant culture. NumberStyles.Integer
        /// allows surrounding whitespace and a leading sign, so " -7 " becomes -7. Text that is
        /// null, empty, non-numeric, decimal such as 1.5, or outside the long range yields the SQL
        /// keyword NULL rather than an exception.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }
    }



}
