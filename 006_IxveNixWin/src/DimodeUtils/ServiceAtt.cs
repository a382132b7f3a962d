/*
 * Builds SQL text against the tables named by Constants.TblNm and SERVICE_DEF, runs it through
 * DataAccess or Code, and turns the results into booleans, a comma-joined list of unit keys,
 * combo-box items or a list of dates. Three private helpers format each input before it is
 * concatenated into the query: SqlText doubles single quotes for quoted literals, SqlNumber
 * reparses a value as a decimal, and SqlList turns a comma list into quoted literals. The public
 * methods are static and share no state, so they can be called in any order. None catch
 * exceptions: each try has an empty finally, so a failing parse or query reaches the caller.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using IxveNix.DataAccess;
using IxveNix.Win.Controls;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// 特殊出勤單位輔助類別
    /// </summary>
    public class ServiceAtt
    {
        /// <summary>
        /// 文字值跳脫單引號
        /// </summary>
        private static string SqlText(string value)
        {
            // A null value becomes an empty string, so a caller that wraps the result in quotes
            // still gets the well-formed literal ''.
            if (value == null)
            {
                return "";
            }
            // Doubling each quote lets the value sit inside a single-quoted SQL literal; for
            // example O'Neil becomes O''Neil.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 數值轉為 SQL 數字字串
        /// </summary>
        private static string SqlNumber(string value)
        {
            // Parses and prints with the invariant culture, so the SQL always uses a dot as
            // decimal separator: "12" stays "12" and "1.50" stays "1.50". A null string yields
            // "0"; an empty or non-numeric string throws FormatException, which is why several
            // callers swap an empty id for a fixed negative value first.
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 逗號分隔清單轉為加引號的 SQL 清單
        /// </summary>
        private static string SqlList(string value)
        {
            // Null is treated as empty, which splits into one empty element and so yields ''
            // rather than nothing.
            string[] parts = (value ?? "").Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                // Each part is trimmed of spaces and then of surrounding quotes before being
                // quoted again, so already-quoted input is not quoted twice: "3, '5' ,7" becomes
                // '3','5','7'.
                parts[i] = "'" + SqlText(parts[i].Trim().Trim('\'')) + "'";
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// 是否為父層
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static bool isParent(string u)
        {
            // Returns true when at least one SERVICE_DEF row names u as its PARENTU. Because u
            // goes through SqlNumber, an empty or non-numeric key throws instead of returning
            // false; isHasChild asks the same question but compares u as quoted text.
            bool b = false;
            try
            {
                StringBuilder strSQL = new StringBuilder();
                strSQL.AppendLine(" select COUNT(*) from " + Constants.TblNm.SERVICE_DEF);
                strSQL.AppendLine(" WHERE PARENTU = " + SqlNumber(u));

                // The whole COUNT(*) query is handed to Code.GetNumberFromDataBaseType2 and its
                // int result is tested against zero.
                int iCount = Code.GetNumberFromDataBaseType2(strSQL.ToString());

                if (iCount > 0)
                {
                    b = true;
                }
            }
            finally { }
            return b;
        }

        /// <summary>
        /// 此出勤單位是否存在簽核單內容中
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static bool isEreceiptMultiSeekDef(string u)
        {
            // Counts rows in the ERECEIPT table whose DEFID equals u, compared as a number; any
            // count above zero gives true.
            bool b = false;
            try
            {
                StringBuilder strSQL = new StringBuilder();
                strSQL.AppendLine(" select COUNT(*) from " + Constants.TblNm.ERECEIPT);
                strSQL.AppendLine(" WHERE DEFID = " + SqlNumber(u));

                int iCount = Code.GetNumberFromDataBaseType2(strSQL.ToString());

                if (iCount > 0)
                {
                    b = true;
                }
            }
            finally { }
            return b;
        }

        /// <summary>
        /// 該出勤單位的建立者為我
        /// </summary>
        /// <param name="u"></param>
        /// <param name="userpid"></param>
        /// <returns></returns>
        public static bool isMeWrite(string u, string userpid)
        {
            // Looks up unit u and compares its creator PID with userpid; when no row matches U the
            // result stays false.
            bool b = false;
            try
            {
                StringBuilder strSQL = new StringBuilder();
                strSQL.AppendLine(" select PID from " + Constants.TblNm.SERVICE_DEF);
                strSQL.AppendLine(" WHERE U = " + SqlNumber(u));

                DataSet ds = DataAccess.GetDataSet(strSQL.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first returned row is read. The value passes through Code.GetZero
                    // before being turned into text, and Equals is an exact, case-sensitive match,
                    // so "007" and "7" count as different.
                    string strPid = Convert.ToString(Code.GetZero(ds.Tables[0].Rows[0]["PID"]));
                    if (strPid.Equals(userpid))
                    {
                        b = true;
                    }
                }
            }
            finally { }
            return b;
        }

        /// <summary>
        /// 特殊出勤是否有任何紀錄
        /// </summary>
        /// <param name="defid"></param>
        /// <returns></returns>
        public static bool GetCountAttSpecial(string defid)
        {
            bool b = false;
            try
            {
                // An empty defid is replaced by a fixed negative value so the quoted literal is
                // never empty; a null defid throws NullReferenceException at Equals before any
                // query runs.
                if (defid.Equals(""))
                {
                    defid = "-998877";
                }

                StringBuilder strSQL = new StringBuilder();
                strSQL.AppendLine(" select COUNT(*) from " + Constants.TblNm.ATT_SERVICE);
                // DEFID is compared as a quoted text literal here, unlike the numeric comparison
                // in isEreceiptMultiSeekDef.
                strSQL.AppendLine(" WHERE DEFID = '" + SqlText(defid) + "' ");

                int iCount = Code.GetNumberFromDataBaseType2(strSQL.ToString());

                if (iCount > 0)
                {
                    b = true;
                }
            }
            finally { }
            return b;
        }

        /// <summary>
        /// 出勤單位是否有子層
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static bool isHasChild(string u)
        {
            bool b = false;

            try
            {
                // Same empty substitution as GetCountAttSpecial; a null u throws before any query.
                if (u.Equals(""))
                {
                    u = "-998877";
                }

                StringBuilder strSQL = new StringBuilder();
                strSQL.AppendLine(" select COUNT(*) from " + Constants.TblNm.SERVICE_DEF);
                strSQL.AppendLine(" WHERE PARENTU = '" + SqlText(u) + "'");

                int iCount = Code.GetNumberFromDataBaseType2(strSQL.ToString());

                if (iCount > 0)
                {
                    b = true;
                    // Returning early here gives the same value as falling through to the final
                    // return.
                    return b;
                }
            }
            finally { }
            return b;
        }

        /// <summary>
        /// 出勤單位是否由此使用者建立（管理者只檢查單位是否存在）
        /// </summary>
        /// <param name="admin"></param>
        /// <param name="u"></param>
        /// <param name="userPid"></param>
        /// <returns></returns>
        public static bool isLevel1Creater(bool admin, string u, string userPid)
        {
            bool b = false;

            try
            {
                string pid = userPid;
                // The fixed negative value keeps SqlNumber from throwing on an empty pid in the
                // non-admin branch; a null userPid throws NullReferenceException at Equals.
                if (pid.Equals(""))
                {
                    pid = "-99887766";
                }

                StringBuilder strSQL = new StringBuilder();
                // For an admin only the existence of U is checked, so any existing unit returns
                // true; otherwise the row must also carry a PID equal to the caller's id.
                if (admin)
                {
                    strSQL.AppendLine(" select COUNT(*) from " + Constants.TblNm.SERVICE_DEF);
                    strSQL.AppendLine(" WHERE U = '" + SqlText(u) + "'");
                }
                else
                {
                    strSQL.AppendLine(" select COUNT(*) from " + Constants.TblNm.SERVICE_DEF);
                    strSQL.AppendLine(" WHERE U = '" + SqlText(u) + "'");
                    strSQL.AppendLine(" AND PID = " + SqlNumber(pid));
                }

                int iCount = Code.GetNumberFromDataBaseType2(strSQL.ToString());

                if (iCount > 0)
                {
                    b = true;
                    return b;
                }
            }
            finally { }
            return b;
        }

        /// <summary>
        /// 子單位U字串
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static string GetChildU(string u)
        {
            // Collects the U of every direct child of u, sorted by U, into one comma-separated
            // string: children 12 and 15 give "12,15", and no children give "". This format splits
            // cleanly with SqlList.
            string strU = "";

            try
            {

                string strSQL;
                string strWhere;

                strSQL = "SELECT U, PARENTU, NAME " + "FROM " + Constants.TblNm.SERVICE_DEF;
                strWhere = "WHERE PARENTU = '" + SqlText(u) + "'";
                strSQL = strSQL + " " + strWhere;
                strSQL += " ORDER by U ";

                DataSet ds;
                ds = DataAccess.GetDataSet(strSQL);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The empty check puts no comma before the first value.
                    if (strU.Equals(""))
                    {
                        strU = dr["U"].ToString();
                    }
                    else
                    {
                        strU = strU + "," + dr["U"].ToString();
                    }
                }
            }
            finally { }
            return strU;
        }

        /// <summary>
        /// 依出勤權限填充指定出勤單位
        /// </summary>
        /// <param name="admin"></param>
        /// <param name="Combo"></param>
        /// <param name="userPid"></param>
        /// <param name="tYear"></param>
        /// <param name="tFindAllAtt"></param>
        public static void FillLevel1ReadCreateData(bool admin, ref DimodeComboBox Combo, string userPid, string tYear, bool tFindAllAtt)
        {
            try
            {
                string strSQL;
                // A null userPid throws at Equals; an empty one becomes a fixed negative value so
                // SqlNumber below does not throw.
                string upid = userPid;
                if (upid.Equals(""))
                {
                    upid = "-99887766";
                }
                // upid is reparsed as a number and tYear has its quotes doubled; both are then
                // spliced straight into the query text below.
                upid = SqlNumber(upid);
                tYear = SqlText(tYear);

                StringBuilder sbSql = new StringBuilder();
                // Either branch selects SERVICE_DEF rows whose u is in a union of four key sets:
                // depth-1 units the user holds r1 on in SERVICE_right, parents of depth-2 units
                // the user holds r1 on, and then either all depth-1 units and all parents of
                // depth-2 units (admin) or only those whose pid is the user's. Every set requires
                // useattspecial = 1, and a depth-2 match contributes its depth-1 parent, not
                // itself.
                if (tFindAllAtt)
                {
                    sbSql = new StringBuilder();
                    sbSql.AppendLine(" select * from SERVICE_DEF where u in ( ");
                    sbSql.AppendLine(" SELECT  u ");
                    sbSql.AppendLine(" FROM    SERVICE_DEF   ");
                    sbSql.AppendLine(" WHERE   isnull(useattspecial, 0) = 1 AND depth = 1 and u in (select defid from SERVICE_right where id= " + upid + " and r1 = 1) AND [ATTYEAR] = '" + tYear + "'");
                    sbSql.AppendLine(" union all ");
                    sbSql.AppendLine(" SELECT  parentu ");
                    sbSql.AppendLine(" FROM    SERVICE_DEF   ");
                    sbSql.AppendLine(" WHERE   isnull(useattspecial, 0) = 1 AND depth = 2 and u in (select defid from SERVICE_right where id=" + upid + " and r1 = 1) AND [ATTYEAR] = '" + tYear + "'");
                    sbSql.AppendLine(" union all			     ");
                    if (admin)
                    {
                        sbSql.AppendLine(" select u from SERVICE_DEF  ");
                        sbSql.AppendLine(" where  isnull(useattspecial, 0) = 1 AND depth = 1 AND [ATTYEAR] = '" + tYear + "'");
                        sbSql.AppendLine(" union all			     ");
                        sbSql.AppendLine(" select parentu from SERVICE_DEF  ");
                        // The parenthesis closing the IN list comes before the last ATTYEAR test,
                        // so that test filters the outer rows that are finally listed.
                        sbSql.AppendLine(" where  isnull(useattspecial, 0) = 1 AND depth = 2 ) AND [ATTYEAR] = '" + tYear + "'");
                    }
                    else
                    {
                        sbSql.AppendLine(" select u from SERVICE_DEF  ");
                        sbSql.AppendLine(" where  isnull(useattspecial, 0) = 1 AND depth = 1 and pid = " + upid + " AND [ATTYEAR] = '" + tYear + "'");
                        sbSql.AppendLine(" union all			     ");
                        sbSql.AppendLine(" select parentu from SERVICE_DEF  ");
                        sbSql.AppendLine(" where  isnull(useattspecial, 0) = 1 AND depth = 2 and pid = " + upid + " )  AND [ATTYEAR] = '" + tYear + "'");
                    }
                    sbSql.AppendLine(" order by name ");
                }
                else
                {
                    // This branch repeats the one above, except that each inner set also excludes
                    // rows whose ATTCLOSE is 1.
                    sbSql = new StringBuilder();
                    sbSql.AppendLine(" select * from SERVICE_DEF where u in ( ");
                    sbSql.AppendLine(" SELECT  u ");
                    sbSql.AppendLine(" FROM    SERVICE_DEF   ");
                    sbSql.AppendLine(" WHERE   isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and depth = 1 and u in (select defid from SERVICE_right where id= " + upid + " and r1 = 1) AND [ATTYEAR] = '" + tYear + "'");
                    sbSql.AppendLine(" union all ");
                    sbSql.AppendLine(" SELECT  parentu ");
                    sbSql.AppendLine(" FROM    SERVICE_DEF   ");
                    sbSql.AppendLine(" WHERE   isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and depth = 2 and u in (select defid from SERVICE_right where id=" + upid + " and r1 = 1) AND [ATTYEAR] = '" + tYear + "'");
                    sbSql.AppendLine(" union all			     ");
                    if (admin)
                    {
                        sbSql.AppendLine(" select u from SERVICE_DEF  ");
                        sbSql.AppendLine(" where  isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and depth = 1 AND [ATTYEAR] = '" + tYear + "'");
                        sbSql.AppendLine(" union all			     ");
                        sbSql.AppendLine(" select parentu from SERVICE_DEF  ");
                        sbSql.AppendLine(" where  isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and depth = 2 ) AND [ATTYEAR] = '" + tYear + "'");
                    }
                    else
                    {
                        sbSql.AppendLine(" select u from SERVICE_DEF  ");
                        sbSql.AppendLine(" where  isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and depth = 1 and pid = " + upid + " AND [ATTYEAR] = '" + tYear + "'");
                        sbSql.AppendLine(" union all			     ");
                        sbSql.AppendLine(" select parentu from SERVICE_DEF  ");
                        sbSql.AppendLine(" where  isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and depth = 2 and pid = " + upid + " )  AND [ATTYEAR] = '" + tYear + "'");
                    }
                    sbSql.AppendLine(" order by name ");
                }
                strSQL = sbSql.ToString();

                // The combo is cleared before the query runs, so if GetDataSet throws the old
                // items are already gone.
                Combo.Items.Clear();
                DataSet ds = DataAccess.GetDataSet(strSQL.ToString());
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Each item pairs the unit key U with its NAME, in the NAME order the query
                    // returns.
                    Combo.Items.Add(new Structs.DictionaryEntryPair(dr["U"].ToString(), dr["NAME"].ToString()));
                }
            }
            finally { }
        }

        /// <summary>
        /// 取得多出勤單位指定第一層
        /// </summary>
        /// <param name="Combo">指定控制项目</param>
        /// <param name="strTagetPid">指定ID</param>
        public static void FillMultiSeekDefAttLevel1(bool admin, ref DimodeComboBox Combo, string strTagetPid)
        {
            // Lists depth-1 units with useattspecial = 1 and ATTCLOSE not equal to 1, sorted by
            // NAME; non-admins see only units whose PID is strTagetPid.
            try
            {
                string strSQL;
                string strWhere = String.Empty;

                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(" SELECT U, NAME  ");
                sbSql.AppendLine(" FROM " + Constants.TblNm.SERVICE_DEF);

                if (strTagetPid.Equals(""))
                {
                    strTagetPid = "-99887766";
                }
                if (admin)
                {
                    strWhere = "WHERE (DEPTH = 1 AND isnull(useattspecial,0) = 1 AND isnull(attclose,0) <> 1)";
                }
                else
                {
                    // Convert.ToDecimal here uses the current culture, unlike SqlNumber; the
                    // negative substitute above keeps an empty id from throwing.
                    strWhere = "WHERE (PID = " + Convert.ToDecimal(strTagetPid) + " AND DEPTH = 1 AND isnull(useattspecial,0) = 1 AND isnull(attclose,0) <> 1)";
                }

                sbSql.AppendLine(strWhere);
                sbSql.AppendLine(" ORDER BY NAME ");

                strSQL = sbSql.ToString();

                Combo.Items.Clear();

                DataSet ds = DataAccess.GetDataSet(strSQL.ToString());

                // These early returns leave the already-cleared combo empty.
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Combo.Items.Add(new Structs.DictionaryEntryPair(dr["U"].ToString(), dr["NAME"].ToString()));
                }
            }
            finally { }
        }

        /// <summary>
        /// 取得多出勤單位指定第一層
        /// </summary>
        /// <param name="Combo">指定控制项目</param>
        /// <param name="strTagetPid">指定ID</param>
        public static void FillMultiSeekDefAttLevel1New(bool admin, ref DimodeComboBox Combo, string strTagetPid, string tYear, bool tFindAllAtt)
        {
            try
            {
                // An empty year becomes a fixed negative value so the ATTYEAR literal is never
                // empty; a null year throws at Equals.
                if (tYear.Equals(""))
                {
                    tYear = "-9988";
                }

                string strSQL;
                string strWhere = String.Empty;

                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(" SELECT U, NAME  ");
                sbSql.AppendLine(" FROM " + Constants.TblNm.SERVICE_DEF);

                if (strTagetPid.Equals(""))
                {
                    strTagetPid = "-99887766";
                }
                if (admin)
                {
                    strWhere = "WHERE (DEPTH = 1 AND isnull(useattspecial,0) = 1 )";
                }
                else
                {
                    strWhere = "WHERE (PID = " + Convert.ToDecimal(strTagetPid) + " AND DEPTH = 1 AND isnull(useattspecial,0) = 1 )";
                }

                // The year test is appended after the parenthesised base condition, so it applies
                // to both the admin and the non-admin query.
                strWhere = strWhere + " AND [ATTYEAR] = '" + SqlText(tYear) + "'";
                // When tFindAllAtt is set no ATTCLOSE test is added and closed units are listed
                // too; otherwise units whose attclose is '1' are dropped, comparing as text with
                // '0' as the null default.
                if (tFindAllAtt)
                {

                }
                else
                {
                    strWhere += " AND isnull(attclose, '0') <> '1' ";
                }

                sbSql.AppendLine(strWhere);
                sbSql.AppendLine(" ORDER BY NAME ");

                strSQL = sbSql.ToString();

                Combo.Items.Clear();

                DataSet ds = DataAccess.GetDataSet(strSQL.ToString());

                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Combo.Items.Add(new Structs.DictionaryEntryPair(dr["U"].ToString(), dr["NAME"].ToString()));
                }
            }
            finally { }
        }

        /// <summary>
        /// 取得多出勤單位指定第二層
        /// </summary>
        /// <param name="Combo">指定控制项目</param>
        /// <param name="u">指定ID</param>
        public static void FillMultiSeekDefAttLevel2(ref DimodeComboBox Combo, string u)
        {
            try
            {
                string strSQL;
                string strWhere = String.Empty;

                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(" SELECT U, NAME  ");
                sbSql.AppendLine(" FROM " + Constants.TblNm.SERVICE_DEF);

                // Lists the direct depth-2 children of u that use special attendance and are not
                // closed, sorted by U. u is parsed with Convert.ToDecimal, so an empty or
                // non-numeric value throws before the combo is cleared.
                strWhere = "WHERE (PARENTU = " + Convert.ToDecimal(u) + " AND DEPTH = 2 AND isnull(useattspecial,0) = 1 AND isnull(attclose,0) <> 1)";

                sbSql.AppendLine(strWhere);
                sbSql.AppendLine(" ORDER BY U ");

                strSQL = sbSql.ToString();

                Combo.Items.Clear();

                DataSet ds = DataAccess.GetDataSet(strSQL.ToString());

                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Combo.Items.Add(new Structs.DictionaryEntryPair(dr["U"].ToString(), dr["NAME"].ToString()));
                }
            }
            finally { }
        }

        /// <summary>
        /// 取得特殊記工日期arrylst。
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public static System.Collections.ArrayList GetAttSpecialDateList(string defid, string from, string to)
        {
            // Returns the distinct iodate values for the given unit keys as strings, sorted by
            // iodate; no matching rows give an empty list.
            System.Collections.ArrayList ArrDate = new System.Collections.ArrayList();
            try
            {
                StringBuilder sbSql = new StringBuilder();

                // An empty from drops the date range and to is not used; otherwise BETWEEN
                // includes both bounds.
                if (from.Equals(""))
                {
                    sbSql.AppendLine("select distinct iodate AS AA");
                    sbSql.AppendLine("from " + Constants.TblNm.ATT_SERVICE);
                    // defid may hold several keys, such as the output of GetChildU; SqlList quotes
                    // each, so "12,15" becomes IN ( '12','15' ).
                    sbSql.AppendLine("WHERE DefID IN ( " + SqlList(defid) + " )");
                    sbSql.AppendLine("order by iodate");
                }
                else
                {
                    sbSql.AppendLine("select distinct iodate AS AA");
                    sbSql.AppendLine("from " + Constants.TblNm.ATT_SERVICE);
                    sbSql.AppendLine("where iodate between  '" + SqlText(from) + "' and '" + SqlText(to) + "'");
                    sbSql.AppendLine("AND DefID IN ( " + SqlList(defid) + " )");
                    sbSql.AppendLine("order by iodate");
                }


                DataSet ds = DataAccess.GetDataSet(sbSql.ToString());

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Each value is converted with ToString, so the list holds strings in the
                    // format that conversion produces, not date objects.
                    ArrDate.Add(dr["AA"].ToString());
                }
            }
            finally { }

            return ArrDate;
        }

    }
}
