/*
 * Answers yes/no questions about rows of the multi-seek definition table and related tables, fills
 * combo boxes with their U/NAME pairs, and lists dates. Each method builds SQL text and runs it
 * through DataAccess.GetDataSet or Code.GetNumberFromDataBaseType2. All public methods are static
 * and keep no state between calls. Each spliced parameter goes through SqlNumbers or
 * Convert.ToDecimal when it sits unquoted in the SQL, or through SqlText when it sits inside
 * single quotes. GetChildU returns a comma-separated list of child U values, which is the form
 * GetAttSpecialDateList accepts as its DefID list. Exceptions from the database calls are not
 * caught and reach the caller.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using IxveNix.Win.Structs;


namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// 文組共用函式
    /// </summary>
    public class GroupAtt
    {
        /// <summary>
        /// 跳脫 SQL 字串常值中的單引號
        /// </summary>
        private static string SqlText(string value)
        {
            // A null input comes back as null. Otherwise every single quote is doubled, so ab'c
            // becomes ab''c and the value stays inside the quoted literal it is spliced into.
            if (value == null) return null;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 只保留數字清單可用的字元
        /// </summary>
        private static string SqlNumbers(string value)
        {
            // Builds a copy that keeps only digits, '-', '.', ',' and space, so a number or a list
            // of numbers survives. For example, "12, 15" stays "12, 15" while "12;x" becomes "12".
            // Null is returned unchanged.
            if (value == null) return null;
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                if ((ch >= '0' && ch <= '9') || ch == '-' || ch == '.' || ch == ',' || ch == ' ')
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 是否有多重檢索父階層存在
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static bool isParent(string u)
        {
            bool check = false;
            try {
                // The value is spliced into the SQL without quotes, so it is first reduced to
                // number characters.
                u = SqlNumbers(u);
                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine(" select COUNT(*) from " + Constants.TblNm.MULTI_SEEK_DEF);
                strSql.AppendLine(" WHERE PARENTU = " + u);
                // The result is true when at least one definition row names u as its PARENTU.
                int n = Code.GetNumberFromDataBaseType2(strSql.ToString());
                if (n > 0) {
                    check = true;
                }

            }
            finally { }

            return check;
        }

        /// <summary>
        /// 此種別是否已被公告資料使用過
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static bool isEreceiptMultiSeekDef(string u)
        {
            bool check = false;
            try {
                // DEFID is compared unquoted here, so SqlNumbers is used rather than SqlText.
                u = SqlNumbers(u);
                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine(" select COUNT(*) from " + Constants.TblNm.ERECEIPT);
                strSql.AppendLine(" WHERE DEFID = " + u);
                // Any receipt row that refers to the definition makes the result true; zero rows
                // leave it false.
                int n = Code.GetNumberFromDataBaseType2(strSql.ToString());
                if (n > 0) {
                    check = true;
                }

            }
            finally { }

            return check;
        }
        #region 是否為我自已所建立的文號
        /// <summary>
        /// 是否為我自已所建立的文號
        /// </summary>
        /// <param name="u"></param>
        /// <param name="userpid"></param>
        /// <returns></returns>
        public static bool isMeWrite(string u, string userpid)
        {
            bool check = false;
            try {
                u = SqlNumbers(u);

                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine(" select PID from " + Constants.TblNm.MULTI_SEEK_DEF);
                strSql.AppendLine(" WHERE U = " + u);

                DataSet ds = DataAccess.GetDataSet(strSql.ToString());
                // When no row has this U, the result stays false. Otherwise only the first row's
                // PID counts. The value from Code.GetZero is converted to text and compared with
                // userpid by exact, case-sensitive string equality, so both must be formatted the
                // same way.
                if (ds.Tables[0].Rows.Count > 0) {
                    String pid = Convert.ToString(Code.GetZero(ds.Tables[0].Rows[0]["PID"]));
                    if (pid.Equals(userpid)) {
                        check = true;
                    }
                }

            }
            finally { }

            return check;
        }

        /// <summary>
        /// 取得 文號是否存在
        /// </summary>
        public static bool GetCountAttSpecial(string defid)
        {
            bool check = false;
            try {
                // defid must not be null, because Equals is called on it. An empty value is
                // replaced with the fixed text -998877 before it is quoted.
                if (defid.Equals("")) {
                    defid = "-998877";
                }
                defid = SqlText(defid);
                StringBuilder strSql = new StringBuilder();

                strSql.AppendLine(" select COUNT(*) from " + Constants.TblNm.ATT_SPECIAL);
                // DEFID is compared here as a quoted string literal, unlike the unquoted
                // comparison in isEreceiptMultiSeekDef.
                strSql.AppendLine(" WHERE DEFID = '" + defid + "' ");
                int n = Code.GetNumberFromDataBaseType2(strSql.ToString());
                if (n > 0) {
                    check = true;
                }

            }
            finally { }

            return check;
        }

        /// <summary>
        /// 是否有子階層存在
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static bool isHasChild(string u)
        {
            bool check = false;
            try {
                // u must not be null, because Equals is called on it. An empty value is replaced
                // before it is quoted.
                if (u.Equals("")) {
                    u = "-998877";
                }
                u = SqlText(u);
                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine(" select COUNT(*) from " + Constants.TblNm.MULTI_SEEK_DEF);
                // This counts the same children as isParent, but compares PARENTU with a quoted
                // literal instead of an unquoted number.
                strSql.AppendLine(" WHERE PARENTU = '" + u + "'");
                int n = Code.GetNumberFromDataBaseType2(strSql.ToString());
                if (n > 0) {
                    check = true;
                    return check;
                }
            }
            finally { }

            return check;
        }

        /// <summary>
        /// 判表此層文號的產生者
        /// 若本層產生者為本人則可修改
        /// 否則只可新增
        /// </summary>
        /// <param name="admin"></param>
        /// <param name="u"></param>
        /// <param name="userPid"></param>
        /// <returns></returns>
        public static bool isLevel1Creater(bool admin, string u, string userPid)
        {
            bool check = false;
            try {
                // userPid must not be null. An empty pid becomes -99887766, and SqlNumbers then
                // keeps all of its characters.
                string pid = userPid;
                if (pid.Equals("")) {
                    pid = "-99887766";
                }
                pid = SqlNumbers(pid);
                u = SqlText(u);
                StringBuilder strSql = new StringBuilder();
                // Admins only need the row U to exist; others also need PID to match. Example: a
                // non-admin with u "12" and pid "7" gets WHERE U = '12' AND PID = 7, which is true
                // only if row 12 carries PID 7.
                if (admin) {
                    strSql.AppendLine(" select COUNT(*) from " + Constants.TblNm.MULTI_SEEK_DEF);
                    strSql.AppendLine(" WHERE U = '" + u + "'");
                }
                else {
                    strSql.AppendLine(" select COUNT(*) from " + Constants.TblNm.MULTI_SEEK_DEF);
                    strSql.AppendLine(" WHERE U = '" + u + "'");
                    strSql.AppendLine(" AND PID = " + pid);
                }
                int n = Code.GetNumberFromDataBaseType2(strSql.ToString());
                if (n > 0) {
                    check = true;
                    return check;
                }


            }
            finally { }

            return check;
        }

        /// <summary>
        /// 多重檢索 取得子類型
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static string GetChildU(string u)
        {
            string returnStr = "";
            try {

                string name = string.Empty;
                string option = string.Empty;
                #region 撈取該單位子類型
                // u is quoted, so SqlText is applied instead of SqlNumbers.
                u = SqlText(u);
                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine(" SELECT U, PARENTU, NAME ");
                strSql.AppendLine(" FROM " + Constants.TblNm.MULTI_SEEK_DEF);
                strSql.AppendLine(" WHERE PARENTU = '" + u + "'");
                strSql.AppendLine(" ORDER by U ");

                DataSet ds = DataAccess.GetDataSet(strSql.ToString());

                // Rows arrive ordered by U and are joined with commas and no spaces. Children 3, 8
                // and 11 give "3,8,11"; no children give an empty string.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (returnStr.Equals(""))
                    {
                        returnStr = dr["U"].ToString();
                    }
                    else
                    {
                        returnStr += "," + dr["U"].ToString();
                    }
                }
                #endregion


            }
            finally { }
            return returnStr;
        }
        #endregion

        #region 第1層檢索使用文號 FillMultiSeekDef Level 1
        /// <summary>
        /// 第1層檢索文號下拉選單
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillLevel1ReadCreateData(bool admin, ref Controls.DimodeComboBox Combo, string userPid, string tYear, bool tFindAllAtt)
        {
            try
            {
                string strWhere = string.Empty;
                string name = string.Empty;
                // userPid must not be null. An empty one is replaced before SqlNumbers filters it
                // for the unquoted id and pid conditions.
                string strPid = userPid;
                if (strPid.Equals(""))
                {
                    strPid = "-99887766";
                }
                strPid = SqlNumbers(strPid);
                tYear = SqlText(tYear);
                // 多重權限
                StringBuilder strSql = new StringBuilder();
                
                // Both branches build the same outer query, select * from multi_seek_def where u
                // in ( ... ), over a union of candidate U values. The false branch also adds
                // isnull(ATTCLOSE, 0) <> 1 to every inner select.
                if (tFindAllAtt)
                {
                    strSql = new StringBuilder();
                    strSql.AppendLine(" select * from multi_seek_def where u in ( ");
                    strSql.AppendLine(" SELECT  u ");
                    strSql.AppendLine(" FROM    multi_seek_def   ");
                    // The first union member holds the depth-1 definitions on which the pid has R1
                    // in multi_seek_right. The second holds the parents of depth-2 definitions
                    // with that right, so a right on a child still lists its level-1 parent.
                    strSql.AppendLine(" WHERE   isnull(useattspecial, 0) = 1 AND depth = 1 and u in (select defid from multi_seek_right where id= " + strPid + " and r1 = 1) AND [ATTYEAR] = '" + tYear + "'");
                    strSql.AppendLine(" union all ");
                    strSql.AppendLine(" SELECT  parentu ");
                    strSql.AppendLine(" FROM    multi_seek_def   ");
                    strSql.AppendLine(" WHERE   isnull(useattspecial, 0) = 1 AND depth = 2 and u in (select defid from multi_seek_right where id=" + strPid + " and r1 = 1) AND [ATTYEAR] = '" + tYear + "'");
                    strSql.AppendLine(" union all\t\t\t     ");

                    #region 總管理員則直接取出
                    // The third member depends on admin. Admins get every depth-1 definition plus
                    // every depth-2 parent; others get only rows whose pid is theirs. The IN list
                    // closes right after the depth = 2 condition, so the trailing ATTYEAR
                    // condition applies to the outer rows.
                    if (admin)
                    {
                        strSql.AppendLine(" select u from multi_seek_def  ");
                        strSql.AppendLine(" where  isnull(useattspecial, 0) = 1 AND depth = 1 AND [ATTYEAR] = '" + tYear + "'");
                        strSql.AppendLine(" union all\t\t\t     ");
                        strSql.AppendLine(" select parentu from multi_seek_def  ");
                        strSql.AppendLine(" where  isnull(useattspecial, 0) = 1 AND depth = 2 ) AND [ATTYEAR] = '" + tYear + "'");
                    }
                    #endregion
                    #region 來源有再判斷文號是新建或既存
                    else
                    {
                        strSql.AppendLine(" select u from multi_seek_def  ");
                        strSql.AppendLine(" where  isnull(useattspecial, 0) = 1 AND depth = 1 and pid = " + strPid + " AND [ATTYEAR] = '" + tYear + "'");
                        strSql.AppendLine(" union all\t\t\t     ");
                        strSql.AppendLine(" select parentu from multi_seek_def  ");
                        strSql.AppendLine(" where  isnull(useattspecial, 0) = 1 AND depth = 2 and pid = " + strPid + " )  AND [ATTYEAR] = '" + tYear + "'");
                    }
                    // Outer rows are sorted by NAME. Because the union feeds an IN list, a U
                    // reached by several members appears once.
                    strSql.AppendLine(" order by name ");
                    #endregion
                }
                else
                {
                    strSql = new StringBuilder();
                    strSql.AppendLine(" select * from multi_seek_def where u in ( ");
                    strSql.AppendLine(" SELECT  u ");
                    strSql.AppendLine(" FROM    multi_seek_def   ");
                    strSql.AppendLine(" WHERE   isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and depth = 1 and u in (select defid from multi_seek_right where id= " + strPid + " and r1 = 1) AND [ATTYEAR] = '" + tYear + "'");
                    strSql.AppendLine(" union all ");
                    strSql.AppendLine(" SELECT  parentu ");
                    strSql.AppendLine(" FROM    multi_seek_def   ");
                    strSql.AppendLine(" WHERE   isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and depth = 2 and u in (select defid from multi_seek_right where id=" + strPid + " and r1 = 1) AND [ATTYEAR] = '" + tYear + "'");
                    strSql.AppendLine(" union all\t\t\t     ");

                    #region 總管理員則直接取出
                    if (admin)
                    {
                        strSql.AppendLine(" select u from multi_seek_def  ");
                        strSql.AppendLine(" where  isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and depth = 1 AND [ATTYEAR] = '" + tYear + "'");
                        strSql.AppendLine(" union all\t\t\t     ");
                        strSql.AppendLine(" select parentu from multi_seek_def  ");
                        strSql.AppendLine(" where  isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and depth = 2 ) AND [ATTYEAR] = '" + tYear + "'");

                    }
                    #endregion
                    #region 來源有再判斷文號是新建或既存
                    else
                    {
                        strSql.AppendLine(" select u from multi_seek_def  ");
                        strSql.AppendLine(" where  isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and depth = 1 and pid = " + strPid + " AND [ATTYEAR] = '" + tYear + "'");
                        strSql.AppendLine(" union all\t\t\t     ");
                        strSql.AppendLine(" select parentu from multi_seek_def  ");
                        strSql.AppendLine(" where  isnull(useattspecial, 0) = 1 AND isnull(ATTCLOSE, 0) <> 1 and depth = 2 and pid = " + strPid + " )  AND [ATTYEAR] = '" + tYear + "'");
                    }
                    strSql.AppendLine(" order by name ");
                    #endregion
                }

                #region 資料填入下拉

                //清空資料
                Combo.Items.Clear();

                // Each row becomes a DictionaryEntryPair of U and NAME. The combo was cleared
                // first, so an empty result leaves it empty.
                DataSet ds = DataAccess.GetDataSet(strSql.ToString());
                foreach (DataRow dr in ds.Tables[0].Rows) 
                {
                    Combo.Items.Add(new DictionaryEntryPair(dr["U"].ToString(), dr["NAME"].ToString()));
                }

                #endregion


            }
            finally { }
        }

        /// <summary>
        /// 第 1 層下拉指定在該來源下具有新增許可權的種別
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillMultiSeekDefAttLevel1(bool admin, ref Controls.DimodeComboBox Combo, string strTagetPid)
        {
            try
            {
                string strAdmin = string.Empty;
                string name = string.Empty;
                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine(" SELECT U, NAME  ");

                strSql.AppendLine(" FROM " + Constants.TblNm.MULTI_SEEK_DEF);
                ArrayList array = new ArrayList();

                // strTagetPid must not be null. An empty pid is replaced so that Convert.ToDecimal
                // below can parse it. Other non-numeric text makes Convert.ToDecimal throw
                // FormatException before the combo is cleared.
                if (strTagetPid.Equals(""))
                {
                    strTagetPid = "-99887766";
                }

                // Admins see all open depth-1 att-special definitions. Others see only those with
                // PID equal to the given pid; for example, pid "7" yields WHERE (PID = 7 AND DEPTH
                // = 1 ...).
                if (admin)
                {
                    strAdmin = "WHERE (DEPTH = 1 AND isnull(useattspecial,0) = 1 AND isnull(attclose,0) <> 1)";
                }
                else
                {
                    strAdmin = "WHERE (PID = " + Convert.ToDecimal(strTagetPid) + " AND DEPTH = 1 AND isnull(useattspecial,0) = 1 AND isnull(attclose,0) <> 1)";
 
                }


                strSql.AppendLine(strAdmin);

                strSql.AppendLine(" ORDER BY NAME ");

                //清空資料
                Combo.Items.Clear();


                #region 資料填入下拉

                DataSet ds = DataAccess.GetDataSet(strSql.ToString());
                // These early returns leave the combo cleared when the query yields no table or no
                // rows.
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Combo.Items.Add(new DictionaryEntryPair(dr["U"].ToString(), dr["NAME"].ToString()));
                }

                #endregion

            }
            finally { }
        }
        #endregion


        #region 第1層檢索使用文號 FillMultiSeekDef Level 1 - 新增
        /// <summary>
        /// 第 1 層下拉指定在該來源下具有新增許可權的種別
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillMultiSeekDefAttLevel1New(bool admin, ref Controls.DimodeComboBox Combo, string strTagetPid, string tYear, bool tFindAllAtt)
        {
            try
            {
                // tYear must not be null, because Equals is called on it. An empty year becomes
                // -9988 before it is quoted.
                if (tYear.Equals("")) 
                {
                    tYear = "-9988";
                }
                tYear = SqlText(tYear);
                string strAdmin = string.Empty;
                string name = string.Empty;
                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine(" SELECT U, NAME  ");

                strSql.AppendLine(" FROM " + Constants.TblNm.MULTI_SEEK_DEF);
                ArrayList array = new ArrayList();

                if (strTagetPid.Equals(""))
                {
                    strTagetPid = "-99887766";
                }

                // Admins see every depth-1 att-special definition. Others see those they created
                // or hold R1 or R2 on; pid 7 gives WHERE (PID = 7 OR U IN (select DefID ... where
                // ID = 7 AND ([R1] = 1 OR [R2] = 1) ) ) AND [DEPTH] = 1 AND [useattspecial] = 1.
                if (admin)
                {
                    strAdmin = "WHERE (DEPTH = 1 AND isnull(useattspecial,0) = 1 )";
                }
                else
                {
                    strAdmin = "WHERE (PID = " + Convert.ToDecimal(strTagetPid) + "  OR U IN (select DefID from MULTI_SEEK_RIGHT where ID = " + Convert.ToDecimal(strTagetPid) + " AND ([R1] = 1 OR [R2] = 1) ) )";
                    strAdmin = strAdmin + " AND [DEPTH] = 1 AND [useattspecial] = 1 ";
                }
                // The year filter applies in both branches. The attclose filter is added only when
                // tFindAllAtt is false, so passing true keeps closed entries.
                strAdmin = strAdmin + " AND [ATTYEAR] = '" + tYear + "'";

               


                //不找結案的文號
                if (tFindAllAtt)
                {
                }
                else { 
                    strAdmin = strAdmin + " AND isnull(attclose, '0') <> '1' ";
                }

                strSql.AppendLine(strAdmin);

                strSql.AppendLine(" ORDER BY NAME ");

                //清空資料
                Combo.Items.Clear();


                #region 資料填入下拉

                DataSet ds = DataAccess.GetDataSet(strSql.ToString());
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Combo.Items.Add(new DictionaryEntryPair(dr["U"].ToString(), dr["NAME"].ToString()));
                }

                #endregion

            }
            finally { }
        }
        #endregion

        #region 第2層檢索使用文號  FillMultiSeekDef Level 2

        /// <summary>
        /// 第 2 層檢索文號下拉選單
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillMultiSeekDefAttLevel2(ref Controls.DimodeComboBox Combo, string u)
        {
            try
            {
                string strAdmin = string.Empty;
                string name = string.Empty;
                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine(" SELECT U, NAME  ");

                strSql.AppendLine(" FROM " + Constants.TblNm.MULTI_SEEK_DEF);

                // u must parse as a decimal: empty text throws FormatException, while a null
                // string converts to 0. Only open depth-2 att-special children of u are listed,
                // ordered by U rather than NAME.
                strAdmin = "WHERE (PARENTU = " + Convert.ToDecimal(u) + " AND DEPTH = 2 AND isnull(useattspecial,0) = 1 AND isnull(attclose,0) <> 1)";

                strSql.AppendLine(strAdmin);

                strSql.AppendLine(" ORDER BY U ");


                #region 使用資料集Datatable填入資料
                //清空資料
                Combo.Items.Clear();

                DataSet ds = DataAccess.GetDataSet(strSql.ToString());
                // The combo was cleared before the query, so these returns leave it empty when
                // nothing matches.
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;
                foreach (DataRow dr in ds.Tables[0].Rows) 
                {
                    Combo.Items.Add(new DictionaryEntryPair(dr["U"].ToString(), dr["NAME"].ToString()));
                }

                #endregion

            }
            finally { }
        }

        #endregion

        #region 取得文號使用日期清單
        /// <summary>
        /// 取得文號使用日期清單
        /// </summary>
        /// <param name="defid"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public static ArrayList GetAttSpecialDateList(string defid, string from, string to)
        {
            ArrayList array = new ArrayList();
            try
            {
                #region 多重檢索 使用文號-來源日期區間

                // defid may be one id or a comma-separated list such as GetChildU returns. After
                // filtering it is spliced into IN ( ... ). A null or blank result returns the
                // empty list without querying the database.
                defid = SqlNumbers(defid);
                if (defid == null || defid.Trim().Length == 0)
                {
                    return array;
                }
                from = SqlText(from);
                to = SqlText(to);
                StringBuilder strSql = new StringBuilder();

                // from must not be null. An empty from lists every distinct date for the ids and
                // ignores to. Otherwise both bounds are quoted and compared with BETWEEN, which
                // includes both ends.
                if (from.Equals(""))
                {
                    #region 未選擇日期區間(查詢全部) 20090204
                    strSql.AppendLine("select distinct iodate AS AA");
                    strSql.AppendLine("from "+Constants.TblNm.ATT_SPECIAL);
                    strSql.AppendLine("WHERE DefID IN ( " + defid + " )");
                    strSql.AppendLine("order by iodate");
                    #endregion

                }
                else
                {
                    strSql.AppendLine("select distinct iodate AS AA");
                    strSql.AppendLine("from " + Constants.TblNm.ATT_SPECIAL);
                    strSql.AppendLine("where iodate between  '" + from + "' and '" + to + "'");
                    strSql.AppendLine("AND DefID IN ( " + defid + " )"); 
                    strSql.AppendLine("order by iodate");

                }

                DataSet ds = DataAccess.GetDataSet(strSql.ToString());
                #region datatable
                // Each distinct iodate is added as its ToString text, in ascending iodate order.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    array.Add(dr["AA"].ToString());
                }

                #endregion


                #endregion
            }
            finally { }

            return array;
        }


        #endregion 
    }
}
