/*
 * Builds the text of one SQL Server SELECT that returns the rows of the configured person table
 * whose ID appears among rows sharing a given HID or RID value, each joined to its row in the
 * image table. Callers get back only the string, and nothing here runs it. Site settings read from
 * Constants decide the table names, the field-list template and the optional dead-member filter.
 * The HID and RID branches build the same query except for the column compared in the subquery, so
 * a change to one normally needs the same change in the other. Any type other than those two
 * yields an empty string.
 */
using System;
using System.Text;

using IxveNix.DataAccess;

namespace IxveNix.Win.DimodeUtils
{
    public partial class PTable
    {
        /// <summary>
        /// type picks the branch and is compared case-sensitively, so "hid" matches neither branch
        /// and the method returns "". key is substituted into the field list and into the
        /// spouse-phone call, and targetHid is the value matched in the subquery. type and
        /// targetHid must not be null, because Equals is called on them. blDead asks for the
        /// dead-member filter to be appended after the subquery.
        /// </summary>
        public static string GetFamQueryFastNew(string type, string key, string targetHid, bool blDead)
        {
            // All SQL is appended here line by line; if neither branch runs, ToString returns an
            // empty string.
            StringBuilder sb = new StringBuilder();

            try
            {
                // Table names come from configuration, so every FROM, JOIN and function argument
                // below follows whatever names the site defines.
                string strTbNm = Constants.TblNm.PTABLE;
                string strIoNm = Constants.TblNm.PIMAGE;

                // Every occurrence of the text PTABLE in the field-list template is replaced with
                // the configured table name. Replace works on plain substrings, so this includes
                // occurrences inside longer identifiers.
                string queryfields = Constants.StDf.TPITEMS.Replace("PTABLE", strTbNm);
                // An empty targetHid is replaced with a fixed literal, so the subquery compares
                // against a concrete value rather than an empty string. A null targetHid throws
                // here, before any SQL is built.
                if (targetHid.Equals(""))
                {
                    targetHid = "-99299991";
                }

                // Doubling single quotes keeps the key inside its SQL string literal, so O'Hara
                // becomes O''Hara. A null key stays null: Replace then removes the PWPWPWPW marker
                // from the field list, and the spouse-phone call below receives '' because
                // concatenating null adds nothing.
                string safeKey = key == null ? null : key.Replace("'", "''");
                // The quotes are added here, with any embedded quotes doubled. For example,
                // targetHid 12'3 becomes '12''3', so it is always compared as a string in both the
                // HID and RID subqueries.
                string hidLiteral = "'" + targetHid.Replace("'", "''") + "'";

                if (type.Equals("HID"))
                {
                    // The field-list template supplies the leading columns, with its PWPWPWPW
                    // marker filled by the escaped key. Each line after this one starts with a
                    // comma so that it continues the same select list.
                    sb.AppendLine(" SELECT " + queryfields.Replace("PWPWPWPW", safeKey));
                    // PIMAGE comes from the LEFT JOIN below, so a person with no image row still
                    // appears, with this column NULL.
                    sb.AppendLine(" , " + strIoNm + ".PIMAGE ");


                    // These three columns are computed by database functions, evaluated for each
                    // returned row with that row's id.
                    sb.AppendLine(" , dbo.ftngeteduhisbyid(" + strTbNm + ".id) as EDUHISTORY ");
                    sb.AppendLine(" , dbo.ftngetghisbyid(" + strTbNm + ".id) as GHISTORY ");
                    sb.AppendLine(" , dbo.ftngetmemohisbyid(" + strTbNm + ".id) as MHISTORY ");
                    // The columns from here down to PREADDR are constants with the same value in
                    // every row, so the result set always carries these names whatever the data
                    // holds. SEQNO is numeric and the others are text.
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

                    #region RVHIS
                    // This function receives the row's leaderid, not its id.
                    sb.AppendLine(" , dbo.ftnGetLeaderBirthbyid(" + strTbNm + ".leaderid) as LEADERBIRTH1 ");
                    // LEFT keeps the first four characters of CVDAY, so a value of ABCDEFGH gives
                    // ABCD. A shorter value is returned whole, and NULL stays NULL.
                    sb.AppendLine(" , LEFT(CVDAY,4) as CVDAY4 ");
                    // The escaped key is passed in its own quotes as the second argument, after
                    // the row id.
                    sb.AppendLine(" , dbo.ftnSpouseCellPhoneNew(" + strTbNm + ".id, '" + safeKey + "') as SpouseHandphone");

                    // There are ten numbered groups, _01 to _10, and each holds the same ten
                    // columns (DAY, NAME, P1 to P5, SEC, SEC1, CONT), all emitted as empty
                    // strings. Adding or renaming a column means editing both branches and keeping
                    // the numbering in step.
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
                    #endregion

                    // FROM and the join use the same configured names as the column expressions
                    // above.
                    sb.AppendLine(" FROM " + strTbNm);

                    // A LEFT JOIN on ID keeps every person row, even one that no image row shares
                    // an ID with.
                    sb.AppendLine(" LEFT JOIN " + strIoNm);
                    sb.AppendLine(" ON " + strTbNm + ".ID = " + strIoNm + ".ID ");

                    // The outer rows are chosen by an IN subquery over the same table, so every
                    // row whose ID belongs to a row with the given HID is returned, not just one.
                    sb.AppendLine(" WHERE " + strTbNm + ".ID IN ");
                    sb.AppendLine("     (");
                    sb.AppendLine("         SELECT ID FROM " + strTbNm);
                    // hidLiteral already carries its quotes and escaping, so it is appended as it
                    // is.
                    sb.AppendLine("         WHERE HID = " + hidLiteral);
                    sb.AppendLine("     )");
                    // The dead-member filter is added only when blDead is true. Which filter
                    // applies depends on site settings. When FULLGOSPELYN is "Y", the "calrovan"
                    // environment tests STATE3, and any other environment keeps rows whose SLEEP
                    // is NULL or empty. ISNULL keeps rows whose STATE3 is NULL.
                    if (blDead)
                    {
                        if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                        {
                            if (Constants.StDf.C_ENV.Equals("calrovan"))
                            {
                                sb.AppendLine(" AND ISNULL(STATE3,'') <> '소천' ");
                            }
                            else sb.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                        }
                        else
                        {
                            // When FULLGOSPELYN is not "Y", TDEAD is appended verbatim after AND,
                            // so it must be a complete boolean SQL expression. An empty TDEAD adds
                            // no filter at all.
                            if (!Constants.StDf.TDEAD.Equals(""))
                            {
                                sb.AppendLine(" AND " + Constants.StDf.TDEAD);
                            }
                        }
                    }
                    
                    // Rows come back sorted by RELAORD and then by BIRTH, both ascending. Both
                    // names are unqualified columns.
                    sb.AppendLine(" ORDER BY RELAORD, BIRTH");
                }
                else if (type.Equals("RID"))
                {
                    // The select list in this branch matches the HID branch line for line,
                    // including the constant columns and the ten numbered groups.
                    sb.AppendLine(" SELECT " + queryfields.Replace("PWPWPWPW", safeKey));
                    sb.AppendLine(" , " + strIoNm + ".PIMAGE ");

                    sb.AppendLine(" , dbo.ftngeteduhisbyid(" + strTbNm + ".id) as EDUHISTORY ");
                    sb.AppendLine(" , dbo.ftngetghisbyid(" + strTbNm + ".id) as GHISTORY ");
                    sb.AppendLine(" , dbo.ftngetmemohisbyid(" + strTbNm + ".id) as MHISTORY ");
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

                    #region RVHIS
                    sb.AppendLine(" , dbo.ftnGetLeaderBirthbyid(" + strTbNm + ".leaderid) as LEADERBIRTH1 ");
                    sb.AppendLine(" , LEFT(CVDAY,4) as CVDAY4 ");
                    // As in the HID branch, a null key reaches this call as an empty SQL string.
                    sb.AppendLine(" , dbo.ftnSpouseCellPhoneNew(" + strTbNm + ".id, '" + safeKey + "') as SpouseHandphone");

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
                    #endregion

                    sb.AppendLine(" FROM " + strTbNm);

                    sb.AppendLine(" LEFT JOIN " + strIoNm);
                    sb.AppendLine(" ON " + strTbNm + ".ID = " + strIoNm + ".ID ");

                    // As in the HID branch, the outer query is restricted by an IN subquery over
                    // the same table rather than by a direct condition.
                    sb.AppendLine(" WHERE " + strTbNm + ".ID IN ");
                    sb.AppendLine("                              (");
                    sb.AppendLine("                                  SELECT ID FROM " + strTbNm);
                    // The same escaped and quoted targetHid is matched against RID instead of HID.
                    // An empty targetHid is still replaced by the fixed literal set earlier.
                    sb.AppendLine("                                  WHERE RID = " + hidLiteral);
                    sb.AppendLine("                              )");
                    // The dead-member filter follows the same settings and choices as in the HID
                    // branch. It is appended after the closing parenthesis, so it narrows the
                    // outer rows rather than the subquery.
                    if (blDead)
                    {
                        if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                        {
                            if (Constants.StDf.C_ENV.Equals("calrovan"))
                            {
                                sb.AppendLine(" AND ISNULL(STATE3,'') <> '소천' ");
                            }
                            else sb.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                        }
                        else
                        {
                            if (!Constants.StDf.TDEAD.Equals(""))
                            {
                                sb.AppendLine(" AND " + Constants.StDf.TDEAD);
                            }
                        }
                    }
                    // The ordering matches the HID branch, so both kinds of lookup return rows in
                    // the same sequence.
                    sb.AppendLine(" ORDER BY RELAORD, BIRTH");
                }
            }
            finally
            {
            }

            // Only the query text is returned; the method opens no connection.
            return sb.ToString();
        }

    }

}
