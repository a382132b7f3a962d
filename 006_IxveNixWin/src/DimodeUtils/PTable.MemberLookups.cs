/*
 * Static lookups against the member tables, each building a SQL string, running it through
 * DataAccess.GetDataSet and reading the first row of the first table. Most methods return one
 * trimmed column or a yes/no answer for a single member ID. The ID-generation methods check both P
 * and PDELETE, so numbers already used by deleted members are counted as well. FillRangePastor is
 * the one method here with a side effect: it replaces the static RangeOwnerList table.
 * GetSampleNrjch and GetPQueryNoUse return SQL text for the caller to run instead of running it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Text;

using System.Drawing.Text;

using System.Linq;
using System.Security;
using IxveNix.Common;
using IxveNix.DataAccess;

namespace IxveNix.Win.DimodeUtils
{
    public partial class PTable
    {
        //===============================================================================================================
        public static Boolean isLanderelBaptChurch2(String targetid)
        {
            Boolean tret = false;
            try
            {
                // A null targetid throws NullReferenceException here. An empty one is swapped for
                // a fixed negative number so that Convert.ToDecimal below does not throw
                // FormatException on "". Any other non-numeric text still throws.
                if (targetid.Equals(""))
                    targetid = "-99887766";

                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT ID, BAPTCHURCH");
                Query.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                // The ID is spliced in as a decimal literal, so the query compares numerically and
                // leading zeros in the input are dropped.
                Query.AppendLine(" WHERE ID = " + Convert.ToDecimal(targetid));
                DataSet tds = DataAccess.GetDataSet(Query.ToString());

                if (tds.Tables[0].Rows.Count != 0)
                {
                    // The first check passes only when BAPTCHURCH exactly equals one of two fixed
                    // strings. There is no trimming or case folding, so a trailing space makes the
                    // match fail.
                    if (tds.Tables[0].Rows[0]["BAPTCHURCH"].ToString().Equals("torrefen") || tds.Tables[0].Rows[0]["BAPTCHURCH"].ToString().Equals("새문안교회"))
                    {
                        tret = true;
                    }
                }

                // The second query runs only when the church-name check failed. A member can
                // qualify either by the stored church name or by an existing baptism record.
                if (!tret)
                {
                    Query = new StringBuilder();
                    Query.AppendLine(" SELECT count(*) ");
                    Query.AppendLine(" FROM " + Constants.TblNm.BAPT);
                    // This counts BAPT rows for the ID whose BAPT_RIMAGE1 is filled. Rows with a
                    // NULL image do not count.
                    Query.AppendLine(" WHERE BAPT_RIMAGE1 is not null AND ID = " + Convert.ToDecimal(targetid));
                    tds = DataAccess.GetDataSet(Query.ToString());

                    // A COUNT(*) query always returns exactly one row, so this test always passes.
                    // The real decision is tcount > 0: for example, a count of 2 gives true and a
                    // count of 0 leaves tret false.
                    if (tds.Tables[0].Rows.Count != 0)
                    {
                        int tcount = Convert.ToInt32(Code.GetZero(tds.Tables[0].Rows[0][0]));
                        if (tcount > 0)
                        {
                            tret = true;
                        }
                    }
                }

                return tret;
            }
            finally
            {
            }
        }

        //===============================================================================================================
        public static Boolean isLanderelipGyoChurch(String targetid)
        {
            Boolean tret = false;
            try
            {
                // This uses the same empty-ID substitution as isLanderelBaptChurch2, so an empty
                // ID finds no row and gives false.
                if (targetid.Equals(""))
                    targetid = "-99887766";

                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT ID, BAPTCHURCH");
                Query.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                // ISNULL turns a NULL GRADE into '', so members with no grade never match the
                // fixed GRADE value. The church name is only examined for members whose GRADE
                // matches.
                Query.AppendLine(" WHERE ISNULL(GRADE, '') = '입교' AND ID = " + Convert.ToDecimal(targetid));
                DataSet tds = DataAccess.GetDataSet(Query.ToString());

                if (tds.Tables[0].Rows.Count != 0)
                {
                    // This uses the same two-value BAPTCHURCH comparison as isLanderelBaptChurch2,
                    // but there is no fallback to the BAPT table here.
                    if (tds.Tables[0].Rows[0]["BAPTCHURCH"].ToString().Equals("torrefen") || tds.Tables[0].Rows[0]["BAPTCHURCH"].ToString().Equals("새문안교회"))
                    {
                        tret = true;
                    }
                }

                return tret;
            }
            finally
            {
            }
        }

        //======================================================================================
        public static Boolean IsIdPassAway(String targetId, String tagetName)
        {
            Boolean tret = false;
            try
            {
                // An empty ID becomes "0". Convert.ToInt32 below then parses it, and 0 is expected
                // to match no member.
                if (targetId.Equals(""))
                    targetId = "0";

                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT ID, NAME");
                Query.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                // The ID is parsed as Int32, not Decimal as in the neighbouring methods. Text
                // above int.MaxValue, or with a fraction, throws instead of querying.
                Query.AppendLine(" WHERE ID = " + Convert.ToInt32(targetId));
                // When TDEAD is non-empty it is appended verbatim as an extra SQL condition. When
                // TDEAD is empty, the query only checks that the ID exists.
                if (!Constants.StDf.TDEAD.Equals(""))
                {
                    Query.AppendLine(" AND " + Constants.StDf.TDEAD);
                }
                DataSet tds = DataAccess.GetDataSet(Query.ToString());

                // The result is inverted: a matching row means false, and no row means true. The
                // method therefore also returns true for an ID that does not exist at all, for
                // example the "0" produced from an empty input.
                if (tds.Tables[0].Rows.Count != 0)
                {
                    tret = false;
                }
                else
                {
                    tret = true;
                }
                return tret;
            }
            finally
            {
            }
        }

        //===============================================================================================================
        public static Boolean isFamid(String targetId)
        {
            Boolean tret = false;
            try
            {
                if (targetId.Equals(""))
                    targetId = "0";

                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT ID, HID");
                Query.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                // This matches only the row whose ID equals its own HID. A member whose HID points
                // at a different ID returns false, as does a missing ID.
                Query.AppendLine(" WHERE ID = HID AND ID = " + Convert.ToDecimal(targetId));

                DataSet tds = DataAccess.GetDataSet(Query.ToString());

                if (tds.Tables[0].Rows.Count != 0)
                {
                    tret = true;
                }
                else
                {
                    tret = false;
                }
                return tret;
            }
            finally
            {
            }
        }

        //======================================================================================
        public static String GetRange(String tagetId)
        {
            String tret = "";
            try
            {
                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT RANGE ");
                Query.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                // Unlike the numeric lookups, the ID is sent as a quoted string. Null becomes ''
                // and single quotes are doubled, so non-numeric text does not throw in C#; the
                // database compares the string against ID.
                Query.AppendLine(" WHERE ID = '" + (tagetId ?? "").Replace("'", "''") + "' ");
                DataSet tds = DataAccess.GetDataSet(Query.ToString());

                // A missing row yields "". A NULL RANGE also yields "", because DBNull.ToString()
                // is empty. Callers cannot tell these two cases apart.
                if (tds.Tables[0].Rows.Count > 0)
                {
                    tret = tds.Tables[0].Rows[0]["RANGE"].ToString().Trim();
                }
                else
                {
                    tret = "";
                }
                // The value is already trimmed on the way in, so this second Trim only matters for
                // the "" branch, where it has no effect.
                return tret.Trim();
            }
            finally
            {
            }
        }

        //======================================================================================
        public static String GetRelative(String tagetId)
        {
            String tret = "";
            try
            {
                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT RELATIVE ");
                Query.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                // This follows the same pattern as GetRange: a quoted and escaped ID, the first
                // row only, and "" for both a missing row and a NULL RELATIVE.
                Query.AppendLine(" WHERE ID = '" + (tagetId ?? "").Replace("'", "''") + "' ");
                DataSet tds = DataAccess.GetDataSet(Query.ToString());

                if (tds.Tables[0].Rows.Count > 0)
                {
                    tret = tds.Tables[0].Rows[0]["RELATIVE"].ToString().Trim();
                }
                else
                {
                    tret = "";
                }
                return tret.Trim();
            }
            finally
            {
            }
        }

        //======================================================================================
        public static String GetHid(String tagetId)
        {
            String tret = "";
            try
            {
                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT HID ");
                Query.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                // The HID is returned as trimmed text rather than a number, so callers that need
                // it numerically must convert it themselves.
                Query.AppendLine(" WHERE ID = '" + (tagetId ?? "").Replace("'", "''") + "' ");
                DataSet tds = DataAccess.GetDataSet(Query.ToString());

                if (tds.Tables[0].Rows.Count > 0)
                {
                    tret = tds.Tables[0].Rows[0]["HID"].ToString().Trim();
                }
                else
                {
                    tret = "";
                }
                return tret.Trim();
            }
            finally
            {
            }
        }

        //======================================================================================
        public static String GetLanderelCvName(String tagetId)
        {
            String tret = "";
            try
            {
                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT CVNAME ");
                Query.AppendLine(" FROM VW_P");
                // This reads CVNAME from the view VW_P rather than from PTABLE, using the same
                // quoted, escaped ID.
                Query.AppendLine(" WHERE ID = '" + (tagetId ?? "").Replace("'", "''") + "' ");
                DataSet tds = DataAccess.GetDataSet(Query.ToString());

                if (tds.Tables[0].Rows.Count > 0)
                {
                    String inday = tds.Tables[0].Rows[0]["CVNAME"].ToString().Trim();

                    // Exact-match mapping: three CVNAME values collapse into one shared title, one
                    // value is shortened, and several titles map to themselves. Matching happens
                    // after Trim, so surrounding spaces in the stored value do not prevent a
                    // match.
                    if (inday.Equals("담임목사") || inday.Equals("부목사") || inday.Equals("교육목사"))
                    {
                        tret = "목사";
                    }
                    else if (inday.Equals("전도사"))
                    {
                        tret = "전도사";
                    }
                    else if (inday.Equals("안수집사"))
                    {
                        tret = "안수집사";
                    }
                    else if (inday.Equals("서리집사"))
                    {
                        tret = "집사";
                    }
                    else if (inday.Equals("시무권사"))
                    {
                        tret = "권사";
                    }
                    else if (inday.Equals("시무장로"))
                    {
                        tret = "장로";
                    }
                    else if (inday.Equals("성도"))
                    {
                        tret = "성도";
                    }
                    else
                    {
                        // Any CVNAME not listed above passes through unchanged, including "" when
                        // the column is NULL.
                        tret = inday;
                    }
                }
                else
                {
                    // A missing row gives "", the same result as a row whose CVNAME is NULL.
                    tret = "";
                }
                return tret.Trim();
            }
            finally
            {
            }
        }

        //======================================================================================
        public static String GetRange1(String tagetId)
        {
            String tret = "";
            try
            {
                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT RANGE1 ");
                Query.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                // This is the RANGE1 column, with the same string-ID lookup and empty-result rules
                // as GetRange.
                Query.AppendLine(" WHERE ID = '" + (tagetId ?? "").Replace("'", "''") + "' ");
                DataSet tds = DataAccess.GetDataSet(Query.ToString());

                if (tds.Tables[0].Rows.Count > 0)
                {
                    tret = tds.Tables[0].Rows[0]["RANGE1"].ToString().Trim();
                }
                else
                {
                    tret = "";
                }
                return tret.Trim();
            }
            finally
            {
            }
        }

        //======================================================================================
        public static String GetRange2(String tagetId)
        {
            String tret = "";
            try
            {
                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT RANGE2 ");
                Query.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                // This is the RANGE2 column, with the same string-ID lookup and empty-result rules
                // as GetRange.
                Query.AppendLine(" WHERE ID = '" + (tagetId ?? "").Replace("'", "''") + "' ");
                DataSet tds = DataAccess.GetDataSet(Query.ToString());

                if (tds.Tables[0].Rows.Count > 0)
                {
                    tret = tds.Tables[0].Rows[0]["RANGE2"].ToString().Trim();
                }
                else
                {
                    tret = "";
                }
                return tret.Trim();
            }
            finally
            {
            }
        }

        //===============================================================================================================
        public static Boolean isExistid(String targetId)
        {
            Boolean tret = false;
            try
            {
                // A null targetId throws NullReferenceException here. An empty one becomes "0"
                // before the decimal conversion.
                if (targetId.Equals(""))
                    targetId = "0";

                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT ID ");
                Query.AppendLine(" FROM " + Constants.TblNm.P);
                // The active table is checked first and the method returns as soon as it finds a
                // row, so PDELETE is queried only for IDs absent from P.
                Query.AppendLine(" WHERE ID = " + Convert.ToDecimal(targetId));
                DataSet tds = DataAccess.GetDataSet(Query.ToString());

                if (tds.Tables[0].Rows.Count != 0)
                {
                    tret = true;
                    return tret;
                }

                Query = new StringBuilder();
                Query.AppendLine(" SELECT ID ");
                Query.AppendLine(" FROM " + Constants.TblNm.PDELETE);
                // An ID that exists only in PDELETE still counts as existing. Callers use this
                // answer to avoid reissuing numbers that belonged to deleted members.
                Query.AppendLine(" WHERE ID = " + Convert.ToDecimal(targetId));
                DataSet tds1 = DataAccess.GetDataSet(Query.ToString());

                if (tds1.Tables[0].Rows.Count != 0)
                {
                    tret = true;
                    return tret;
                }

                return tret;
            }
            finally
            {
            }
        }

        //======================================================================================
        public static String GetSrange(String tagetId)
        {
            String tret = "";
            try
            {
                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT SRANGE ");
                Query.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                // This is the SRANGE column, following the GetRange pattern.
                Query.AppendLine(" WHERE ID = '" + (tagetId ?? "").Replace("'", "''") + "' ");
                DataSet tds = DataAccess.GetDataSet(Query.ToString());

                if (tds.Tables[0].Rows.Count > 0)
                {
                    tret = tds.Tables[0].Rows[0]["SRANGE"].ToString().Trim();
                }
                else
                {
                    tret = "";
                }
                return tret.Trim();
            }
            finally
            {
            }
        }

        //======================================================================================
        public static String GetSrange1(String tagetId)
        {
            String tret = "";
            try
            {
                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT SRANGE1 ");
                Query.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                // This is the SRANGE1 column, following the GetRange pattern.
                Query.AppendLine(" WHERE ID = '" + (tagetId ?? "").Replace("'", "''") + "' ");
                DataSet tds = DataAccess.GetDataSet(Query.ToString());

                if (tds.Tables[0].Rows.Count > 0)
                {
                    tret = tds.Tables[0].Rows[0]["SRANGE1"].ToString().Trim();
                }
                else
                {
                    tret = "";
                }
                return tret.Trim();
            }
            finally
            {
            }
        }

        //======================================================================================
        public static String GetSrange2(String tagetId)
        {
            String tret = "";
            try
            {
                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT SRANGE2 ");
                Query.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                // This is the SRANGE2 column, following the GetRange pattern.
                Query.AppendLine(" WHERE ID = '" + (tagetId ?? "").Replace("'", "''") + "' ");
                DataSet tds = DataAccess.GetDataSet(Query.ToString());

                if (tds.Tables[0].Rows.Count > 0)
                {
                    tret = tds.Tables[0].Rows[0]["SRANGE2"].ToString().Trim();
                }
                else
                {
                    tret = "";
                }

                return tret.Trim();
            }
            finally
            {
            }
        }

        //===============================================================================================================
        public static String GetSampleNrjch()
        {
            // Only SQL text is built here and nothing is executed. The caller runs it and receives
            // every column of SAMPLE_P_NRJCH.
            StringBuilder Query = new StringBuilder();
            Query.AppendLine(" SELECT * ");
            Query.AppendLine(" FROM  " + Constants.TblNm.SAMPLE_P_NRJCH);

            return Query.ToString();
        }

        //===============================================================================================================
        public static String GetBoss(String gubun, String range, String range1, String range2, String year, String rvname)
        {
            String tRetBoss1 = String.Empty;
            try
            {
                StringBuilder Query = new StringBuilder();
                // All five filter values are matched exactly as quoted strings, with nulls turned
                // into '' and single quotes doubled.
                Query.AppendLine(" SELECT ID FROM " + Constants.TblNm.G);
                Query.AppendLine(" WHERE CGNAME1 ='" + (range ?? "").Replace("'", "''") + "'");
                Query.AppendLine(" AND CGNAME2 ='" + (range1 ?? "").Replace("'", "''") + "'");
                Query.AppendLine(" AND CGNAME3 ='" + (range2 ?? "").Replace("'", "''") + "'");
                Query.AppendLine(" AND [YEAR] ='" + (year ?? "").Replace("'", "''") + "'");
                Query.AppendLine(" AND SRVNAME ='" + (rvname ?? "").Replace("'", "''") + "'");
                DataSet tds = DataAccess.GetDataSet(Query.ToString());
                // If several G rows match, only the first returned row is used. Without an ORDER
                // BY, which row that is depends on the database.
                if (tds.Tables[0].Rows.Count > 0)
                {
                    String tPid1 = tds.Tables[0].Rows[0][0].ToString();
                    Query = new StringBuilder();
                    Query.AppendLine(" SELECT ID, NAME, NAMEDISTINCT FROM P ");
                    // The ID taken from G is inserted unquoted as a numeric literal into a second
                    // query against P.
                    Query.AppendLine(" WHERE ID = " + tPid1);
                    DataSet dst = DataAccess.GetDataSet(Query.ToString());
                    if (dst.Tables[0].Rows.Count > 0)
                    {
                        // The result is NAME and NAMEDISTINCT joined with no separator. For
                        // example, NAME "A" and NAMEDISTINCT "2" give "A2". It is "" when either
                        // query finds nothing.
                        tRetBoss1 = dst.Tables[0].Rows[0]["NAME"].ToString() + dst.Tables[0].Rows[0]["NAMEDISTINCT"].ToString();
                    }
                }
            }
            finally
            {
            }
            return tRetBoss1;
        }

        //===============================================================================================================
        public static String GetFamilyNrjch(String targetid)
        {
            StringBuilder sb = new StringBuilder();
            // For "0" or an empty ID, the method skips the query and returns "" from the empty
            // builder.
            if (targetid.Equals("0") || targetid.Equals("") || targetid.Equals(DBNull.Value))
            {
                sb.ToString();
            }
            else
            {
                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT id, relative, name, STATE1,AGE, OCCU,GRADE ");
                Query.AppendLine(" FROM " + Constants.TblNm.P);
                // The subquery looks up the member's HID, and the outer query lists everyone
                // sharing it. If the member is missing, the subquery yields NULL and no rows come
                // back.
                Query.AppendLine(" WHERE HID = (SELECT hid from P where id = " + Convert.ToDecimal(targetid) + ")");
                // Six RELATIVE values for the member themself and a spouse are excluded. ISNULL
                // keeps rows with a NULL RELATIVE in the list.
                Query.AppendLine(" AND NOT (ISNULL(RELATIVE, '') = '본인' OR ISNULL(RELATIVE, '') = '남편' OR ISNULL(RELATIVE, '') = '부군' OR ISNULL(RELATIVE, '') = '부인' OR ISNULL(RELATIVE, '') = '처' OR ISNULL(RELATIVE, '') = '아내') ");
                // Rows whose STATE is one of the two listed values are dropped. Rows with a NULL
                // STATE are dropped too, because NOT IN against NULL is not true in SQL.
                Query.AppendLine(" AND STATE NOT IN ('별세','소천') ");
                // Ordering by BIRTH decides the order of the output lines.
                Query.AppendLine(" ORDER BY BIRTH ");
                DataSet tds = DataAccess.GetDataSet(Query.ToString());
                foreach (DataRow dr in tds.Tables[0].Rows)
                {
                    // Each member becomes one line. A row with NAME X, relative Y and GRADE Z
                    // gives "X(Y,Z)", and with an empty GRADE it gives "X(Y)". Every line, the
                    // last included, ends with Environment.NewLine.
                    if (!dr["GRADE"].ToString().Equals(""))
                    {
                        sb.Append(dr["NAME"].ToString() + "(" + dr["relative"].ToString() + "," + dr["GRADE"].ToString() + ")" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append(dr["NAME"].ToString() + "(" + dr["relative"].ToString() + ")" + Environment.NewLine);
                    }
                }
            }

            return sb.ToString();
        }

        //===============================================================================================================
        public static Decimal Get1000Count()
        {
            Decimal tfinret;
            tfinret = 0;
            try
            {
                StringBuilder Query = new StringBuilder();
                // COUNT(*) always returns one row, so Rows[0] is safe here.
                Query.AppendLine("select count(*) aa ");
                Query.AppendLine("from p ");

                DataSet tds = DataAccess.GetDataSet(Query.ToString());

                String a = tds.Tables[0].Rows[0]["aa"].ToString();

                // The "0" branch and the conversion branch give the same result, since
                // Convert.ToDecimal("0") is also 0.
                if (a.Equals("0"))
                {
                    tfinret = 0;
                }
                else
                {
                    tfinret = Convert.ToDecimal(tds.Tables[0].Rows[0]["aa"].ToString());
                }

                // The PDELETE count is added to the P count. For example, 950 active and 50
                // deleted rows give 1000.
                Query = new StringBuilder();
                Query.AppendLine("select count(*) aa ");
                Query.AppendLine("from pdelete ");

                tds = DataAccess.GetDataSet(Query.ToString());

                a = tds.Tables[0].Rows[0]["aa"].ToString();

                if (a.Equals("0"))
                {
                    tfinret = tfinret + 0;
                }
                else
                {
                    tfinret = tfinret + Convert.ToDecimal(tds.Tables[0].Rows[0]["aa"].ToString());
                }
            }
            finally
            {

            }
            return tfinret;
        }

        //===============================================================================================================
        public static void FillRangePastor(String year, String encType, String key)
        {
            try
            {
                // The column names and types define RangeOwnerList's schema. Each call replaces
                // the static table with a new, empty one before filling it.
                String[] header1 = { "ID", "NAME", "HANDPHONE", "CGNAME1" };
                String[] dsfields1 = { "System.String", "System.String", "System.String", "System.String" };
                RangeOwnerList = ExtUtil.GetTable(header1, dsfields1);

                StringBuilder SQL = new StringBuilder();

                // When USEENCYPTOPT is empty or "ALL", the phone number is decrypted in SQL from
                // HANDPHONEENC using the supplied key. Otherwise the plain HANDPHONE column is
                // read. Both branches alias the result as HANDPHONE.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    SQL.AppendLine(" SELECT P.ID AS ID , P.NAME AS NAME, G.CGNAME1 AS CGNAME1,  ");
                    SQL.AppendLine(" dbo.ftnGetDecryptNData('" + (key ?? "").Replace("'", "''") + "', HANDPHONEENC) HANDPHONE");
                    SQL.AppendLine(" FROM G INNER JOIN P ");
                    SQL.AppendLine(" ON G.ID = P.ID  ");
                    // year must parse as a decimal, or Convert.ToDecimal throws before any query
                    // runs. Only G rows with the fixed SRVNAME value for that year are joined to
                    // their P rows.
                    SQL.AppendLine(" WHERE G.Year = " + Convert.ToDecimal(year) + " AND G.SRVNAME = '담당교역자'");
                }
                else
                {
                    SQL.AppendLine(" SELECT P.ID AS ID , P.NAME AS NAME, G.CGNAME1 AS CGNAME1, ");
                    SQL.AppendLine(" HANDPHONE");
                    SQL.AppendLine(" FROM G INNER JOIN P ");
                    SQL.AppendLine(" ON G.ID = P.ID  ");
                    SQL.AppendLine(" WHERE G.Year = " + Convert.ToDecimal(year) + " AND G.SRVNAME = '담당교역자'");
                }

                DataSet tds = DataAccess.GetDataSet(SQL.ToString());

                if (tds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow tdr in tds.Tables[0].Rows)
                    {
                        // Rows with an empty NAME are skipped. A person listed in several G rows
                        // for the year appears once per row.
                        if (!tdr["NAME"].ToString().Equals(""))
                        {
                            // Values are read by column name and added in header order: ID, NAME,
                            // HANDPHONE, CGNAME1. This order differs from the SELECT list, so the
                            // SQL column order does not matter.
                            RangeOwnerList.Rows.Add(new object[]{tdr["ID"].ToString(),tdr["NAME"].ToString(),tdr["HANDPHONE"].ToString(),tdr["CGNAME1"].ToString()});
                        }
                    }
                }
            }
            finally
            {
            }
        }

        //======================================================================================
        public static String GetYoramFlag(String tagetId)
        {
            String tret = "";
            try
            {
                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT YORAMFLAG ");
                Query.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                // This reads YORAMFLAG with the same quoted-ID lookup as GetRange. A missing row
                // and a NULL value both give "".
                Query.AppendLine(" WHERE ID = '" + (tagetId ?? "").Replace("'", "''") + "' ");
                DataSet tds = DataAccess.GetDataSet(Query.ToString());

                if (tds.Tables[0].Rows.Count > 0)
                {
                    tret = tds.Tables[0].Rows[0]["YORAMFLAG"].ToString().Trim();
                }
                else
                {
                    tret = "";
                }

                return tret.Trim();
            }
            finally
            {
            }
        }

        //======================================================================================
        public static String GetViewP(String tagetId)
        {
            String tret = "";
            try
            {
                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT VIEWP ");
                Query.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                // This reads VIEWP with the same quoted-ID lookup as GetRange. A missing row and a
                // NULL value both give "".
                Query.AppendLine(" WHERE ID = '" + (tagetId ?? "").Replace("'", "''") + "' ");
                DataSet tds = DataAccess.GetDataSet(Query.ToString());

                if (tds.Tables[0].Rows.Count > 0)
                {
                    tret = tds.Tables[0].Rows[0]["VIEWP"].ToString().Trim();
                }
                else
                {
                    tret = "";
                }

                return tret.Trim();
            }
            finally
            {
            }
        }

        //===============================================================================================================
        public static String GetPassiveid(String tYear)
        {
            String returnValue = String.Empty;
            try
            {
                StringBuilder Query = new StringBuilder();
                // The outer query takes the larger of the two per-table maxima. It also returns
                // digits 5 to 8 of that ID as text, which is the per-year sequence part.
                Query.AppendLine("select max(isnull(mid,0)) mmid, substring(cast(max(isnull(mid,0)) as nvarchar), 5, 4) mmid1 ");
                Query.AppendLine("from ");
                Query.AppendLine("( ");
                // Only IDs exactly eight characters long whose first four characters equal tYear
                // are considered, in both P and PDELETE, so a number held by a deleted member is
                // not issued again.
                Query.AppendLine("select max(id) as mid from p where len(id) = 8 and substring(cast(id as nvarchar), 1, 4) = '" + (tYear ?? "").Replace("'", "''") + "' ");
                Query.AppendLine("union all ");
                Query.AppendLine("select max(id) as mid from pdelete where len(id) = 8 and substring(cast(id as nvarchar), 1, 4) = '" + (tYear ?? "").Replace("'", "''") + "' ");
                Query.AppendLine(") aa ");

                DataSet tds = DataAccess.GetDataSet(Query.ToString());
                // When neither table has a matching ID, both inner MAX values are NULL. ISNULL
                // then turns them into 0, so mmid reads as "0".
                String tpmax = tds.Tables[0].Rows[0]["mmid"].ToString();
                string formatted = "";
                // With no earlier ID for the year, the sequence starts at 0001. For example,
                // "2024" gives "20240001".
                if (tpmax.Equals("0"))
                {
                    returnValue = tYear + "0001";
                }
                else
                {
                    // The next ID is the current sequence plus one, padded to four digits. For
                    // example, a max of 20240037 gives mmid1 "0037", then 38, then "20240038". A
                    // sequence of 9999 would give a five-digit suffix "10000".
                    formatted = string.Format("{0:D4}", int.Parse(tds.Tables[0].Rows[0]["mmid1"].ToString()) + 1);
                    returnValue = tYear + formatted;
                }
            }
            finally
            {

            }
            return returnValue;
        }

        //===============================================================================================================
        public static Decimal GetCashid()
        {
            Decimal returnValue = 0;
            try
            {
                StringBuilder Query = new StringBuilder();
                // The query takes the highest CASHID found in P or PDELETE, so cash IDs used by
                // deleted members are counted too.
                Query.AppendLine(" SELECT MAX(TMAX) FROM ");
                Query.AppendLine(" ( ");
                Query.AppendLine(" SELECT MAX(CASHID) AS TMAX FROM P ");
                Query.AppendLine(" UNION ");
                Query.AppendLine(" SELECT MAX(CASHID) AS TMAX FROM PDELETE ");
                Query.AppendLine(" ) A ");
                DataSet tds = DataAccess.GetDataSet(Query.ToString());
                Decimal returnValue1 = 0;
                if (tds.Tables[0].Rows.Count > 0)
                {
                    // The first cell is passed through Code.GetZero before the decimal conversion.
                    // An aggregate query like this one returns one row even when both tables are
                    // empty.
                    returnValue1 = Convert.ToDecimal(Code.GetZero(tds.Tables[0].Rows[0][0]));
                    if (returnValue1 == 0)
                    {
                        returnValue1 = 0;
                    }
                }
                else
                {
                    returnValue1 = 0;
                }

                // The next cash ID is the maximum plus one. For example, a max of 120 in P and 135
                // in PDELETE gives 136.
                returnValue = returnValue1 + 1;

            }
            finally
            {

            }
            return returnValue;
        }

        //===============================================================================================================
        public static String GetState1Best(String inState, String THid, String tId)
        {
            String tret = "";
            try
            {
                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT ISNULL(STATE, '') STATE ");
                Query.AppendLine(" FROM P ");
                // The query covers the other members of the same HID whose STATE sorts between 'A'
                // and 'S', in ascending order. Row 0 therefore holds the lowest such state among
                // them.
                Query.AppendLine(" WHERE HID = '" + (THid ?? "").Replace("'", "''") + "' and [ID] <> '" + (tId ?? "").Replace("'", "''") + "' and state between 'A' and 'S' order by state ");
                DataSet tds = DataAccess.GetDataSet(Query.ToString());

                // With no such household member, the caller's state is returned unchanged.
                if (tds.Tables[0].Rows.Count > 0)
                {
                    if (tds.Tables[0].Rows[0]["STATE"].ToString().Equals("F") || inState.Equals("F"))
                    {
                        // When the caller passes "F", the household's lowest state wins even if it
                        // sorts after F. For example, inState "F" with lowest "R" gives "R". F is
                        // therefore ranked below all the others.
                        if (inState.Equals("F"))
                        {
                            if (tds.Tables[0].Rows[0]["STATE"].ToString().Equals(""))
                            {
                                tret = inState;
                            }
                            else
                            {
                                tret = tds.Tables[0].Rows[0]["STATE"].ToString();
                            }
                        }
                        else if (tds.Tables[0].Rows[0]["STATE"].ToString().Equals("F"))
                        {
                            // When the household's lowest state is "F" and the caller's state is
                            // empty, the result is "F".
                            if (inState.Equals(""))
                            {
                                if (tds.Tables[0].Rows[0]["STATE"].ToString().Equals("F"))
                                {
                                    tret = tds.Tables[0].Rows[0]["STATE"].ToString();
                                }
                                else
                                {
                                    tret = inState;
                                }
                            }
                        }
                    }
                    else
                    {
                        // An empty caller state with a non-F household state returns ""
                        // immediately.
                        if (inState.Equals(""))
                        {
                            tret = inState;
                            return tret;
                        }
                        else if (inState.Equals("A") || inState.Equals("B") || inState.Equals("C") || inState.Equals("R") || inState.Equals("S") || inState.Equals("F"))
                        {
                            // The state strings are one character long, so the char codes can be
                            // compared. The smaller code wins. For example, inState "C" (67)
                            // against lowest "B" (66) gives "B".
                            char e1 = Convert.ToChar(inState);
                            int tnum1 = Convert.ToInt32(e1);
                            char e2 = Convert.ToChar(tds.Tables[0].Rows[0]["STATE"].ToString());
                            int tnum2 = Convert.ToInt32(e2);
                            if (tnum1 > tnum2)
                            {
                                tret = tds.Tables[0].Rows[0]["STATE"].ToString();
                            }
                            else
                            {
                                tret = inState;
                            }
                        }
                        else
                        {
                            // A caller state outside the listed letters is replaced by the
                            // household's lowest state.
                            tret = tds.Tables[0].Rows[0]["STATE"].ToString();
                        }
                    }
                }
                else
                {
                    tret = inState;
                }
            }
            finally
            {
            }
            return tret;
        }

        //===============================================================================================================
        public static String GetPQueryNoUse(String targetPID, Boolean blDead)
        {
            StringBuilder SQL = new StringBuilder();

            try
            {
                // The table names come from Constants, so the generated SQL follows whatever
                // PTABLE and PIMAGE are set to.
                String tTblP = Constants.TblNm.PTABLE;
                String tTblPImage = Constants.TblNm.PIMAGE;

                // PTABLE is left-joined to PIMAGE, so a member without an image row still returns,
                // with a NULL PIMAGE.
                SQL.AppendLine(" SELECT " + tTblP + ".*, " + tTblPImage + ".PIMAGE ");
                // The education and memo histories are computed per row by database functions
                // keyed on the member ID.
                SQL.AppendLine(" , dbo.ftngeteduhisbyid(" + tTblP + ".id) as EDUHISTORY ");
                SQL.AppendLine(" , dbo.ftngetmemohisbyid(" + tTblP + ".id) as GHISTORY ");
                // These columns carry fixed literal values, so the result set always includes
                // these column names whatever the tables hold.
                SQL.AppendLine(" , '1' as EUSAHISTORY ");
                SQL.AppendLine(" , '1' as CELLHISTORY ");
                SQL.AppendLine(" , '1' as PRAYHISTORY ");
                SQL.AppendLine(" , 'a' AS CERTIFICATENUMBER");
                SQL.AppendLine(" , ' ' AS RANGETOTAL ");
                SQL.AppendLine(" , ' ' AS RVNAMETEMP ");
                SQL.AppendLine(" , ' ' AS SRANGETOTAL");
                SQL.AppendLine(" , ' ' AS BARCODEID");
                SQL.AppendLine(" , ' ' AS PARTNERHANDPHONE");
                SQL.AppendLine(" , 1 AS SEQNO");
                SQL.AppendLine(" , ' ' AS NAMETOTAL ");
                SQL.AppendLine(" , ' ' AS PREADDR ");
                SQL.AppendLine(" , dbo.ftnSpouseCellPhone(" + tTblP + ".id) as SpouseHandphone");
                // This block adds ten numbered groups, 01 to 10, each with DAY, P1 to P4 and CONT
                // columns. Every one of them is an empty string.
                SQL.AppendLine(" , '' AS DAY_01");
                SQL.AppendLine(" , '' AS P1_01");
                SQL.AppendLine(" , '' AS P2_01");
                SQL.AppendLine(" , '' AS P3_01");
                SQL.AppendLine(" , '' AS P4_01");
                SQL.AppendLine(" , '' AS CONT_01");
                SQL.AppendLine(" , '' AS DAY_02");
                SQL.AppendLine(" , '' AS P1_02");
                SQL.AppendLine(" , '' AS P2_02");
                SQL.AppendLine(" , '' AS P3_02");
                SQL.AppendLine(" , '' AS P4_02");
                SQL.AppendLine(" , '' AS CONT_02");
                SQL.AppendLine(" , '' AS DAY_03");
                SQL.AppendLine(" , '' AS P1_03");
                SQL.AppendLine(" , '' AS P2_03");
                SQL.AppendLine(" , '' AS P3_03");
                SQL.AppendLine(" , '' AS P4_03");
                SQL.AppendLine(" , '' AS CONT_03");
                SQL.AppendLine(" , '' AS DAY_04");
                SQL.AppendLine(" , '' AS P1_04");
                SQL.AppendLine(" , '' AS P2_04");
                SQL.AppendLine(" , '' AS P3_04");
                SQL.AppendLine(" , '' AS P4_04");
                SQL.AppendLine(" , '' AS CONT_04");
                SQL.AppendLine(" , '' AS DAY_05");
                SQL.AppendLine(" , '' AS P1_05");
                SQL.AppendLine(" , '' AS P2_05");
                SQL.AppendLine(" , '' AS P3_05");
                SQL.AppendLine(" , '' AS P4_05");
                SQL.AppendLine(" , '' AS CONT_05");
                SQL.AppendLine(" , '' AS DAY_06");
                SQL.AppendLine(" , '' AS P1_06");
                SQL.AppendLine(" , '' AS P2_06");
                SQL.AppendLine(" , '' AS P3_06");
                SQL.AppendLine(" , '' AS P4_06");
                SQL.AppendLine(" , '' AS CONT_06");
                SQL.AppendLine(" , '' AS DAY_07");
                SQL.AppendLine(" , '' AS P1_07");
                SQL.AppendLine(" , '' AS P2_07");
                SQL.AppendLine(" , '' AS P3_07");
                SQL.AppendLine(" , '' AS P4_07");
                SQL.AppendLine(" , '' AS CONT_07");
                SQL.AppendLine(" , '' AS DAY_08");
                SQL.AppendLine(" , '' AS P1_08");
                SQL.AppendLine(" , '' AS P2_08");
                SQL.AppendLine(" , '' AS P3_08");
                SQL.AppendLine(" , '' AS P4_08");
                SQL.AppendLine(" , '' AS CONT_08");
                SQL.AppendLine(" , '' AS DAY_09");
                SQL.AppendLine(" , '' AS P1_09");
                SQL.AppendLine(" , '' AS P2_09");
                SQL.AppendLine(" , '' AS P3_09");
                SQL.AppendLine(" , '' AS P4_09");
                SQL.AppendLine(" , '' AS CONT_09");
                SQL.AppendLine(" , '' AS DAY_10");
                SQL.AppendLine(" , '' AS P1_10");
                SQL.AppendLine(" , '' AS P2_10");
                SQL.AppendLine(" , '' AS P3_10");
                SQL.AppendLine(" , '' AS P4_10");
                SQL.AppendLine(" , '' AS CONT_10");
                SQL.AppendLine(" FROM " + tTblP);
                SQL.AppendLine(" LEFT JOIN " + tTblPImage);
                SQL.AppendLine(" ON " + tTblP + ".ID = " + tTblPImage + ".ID ");
                // targetPID must parse as a decimal, or Convert.ToDecimal throws before the SQL
                // text is returned.
                SQL.AppendLine(" WHERE " + tTblP + ".ID = " + Convert.ToDecimal(targetPID));

                // When blDead is false, no state filter is added. When it is true and FULLGOSPELYN
                // is "Y", only rows with an empty or NULL SLEEP pass. Otherwise TDEAD is appended
                // if it is non-empty.
                if (blDead)
                {
                    if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                        SQL.AppendLine(" AND (SLEEP IS NULL OR SLEEP = '')");
                    else if (!Constants.StDf.TDEAD.Equals(""))
                        SQL.AppendLine(" AND " + Constants.StDf.TDEAD);
                }
            }
            finally
            {
            }
            return SQL.ToString();
        }

        
    }
}
