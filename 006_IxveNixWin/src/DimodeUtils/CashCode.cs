/*
 * Static helpers for the cash-book screens. They fill DimodeComboBox controls and compute figures
 * from the ledger tables. Lookup combos are filled from rows that DataAccess.GetDataSet returns,
 * while sort-order combos are bound to small in-memory DataTables built with ExtUtil.GetTable. The
 * calculation methods build one SQL statement by string concatenation, run it, and read the first
 * cell of the first row, falling back to 0 or a start value when that cell is missing or DBNull.
 * No state is shared between calls, so the methods can be called in any order. Table names come
 * from Constants.TblNm or from the caller.
 */
namespace IxveNix.Win.DimodeUtils
{
    using System;
    using System.Data;
    using System.Text;

    using IxveNix.DataAccess;
    using IxveNix.Win.Controls;
    using IxveNix.Win.Structs;

    /// <summary>
    /// Stateless holder of static methods. Every Fill method takes the combo by ref but only
    /// changes its Items, DataSource, DisplayMember or SelectedIndex, never the reference itself.
    /// </summary>
    public class CashCode
    {
        /// <summary>
        /// Its two members are added to the in/out combo by name, so the member text is exactly
        /// what the user sees and what callers will read back.
        /// </summary>
        public enum CashInoutName {
            입금, 출금
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: a'b becomes
        /// a''b. A null input returns null unchanged. Only string-quoted values go through it;
        /// numeric values and table names are concatenated without it.
        /// </summary>
        private static string QuoteEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region 수입지출등록 창 기초코드값 정의
        /// <summary>
        /// Fills the combo with plain NAME strings, not pairs, so only the display text is
        /// recoverable from an item. ORD is selected but unused, and with no ORDER BY the item
        /// order follows whatever order the database returns.
        /// </summary>
        public static void FillCashBuseo(ref DimodeComboBox Combo)
        {
            try
            {
                var ds = DataAccess.GetDataSet("SELECT NAME, ORD FROM " + Constants.TblNm.CASHBUSEO);
                // An empty result returns before Items.Clear, so the combo keeps its previous
                // items instead of being emptied.
                if (ds.Tables.Count == 0)
                    return;
                if (ds.Tables[0].Rows.Count == 0)
                    return;
                Combo.Items.Clear();
                foreach (DataRow dr in ds.Tables[0].Rows) {
                    Combo.Items.Add(dr["NAME"].ToString());
                }
                // Selecting index 0 after the loop is safe because the row-count check above
                // guarantees at least one item was added.
                Combo.SelectedIndex = 0;
            }
            finally {
            }
        }

        /// <summary>
        /// Appends the two enum names without clearing first, so a second call on the same combo
        /// adds the pair again.
        /// </summary>
        public static void FillCashInOut(ref DimodeComboBox Combo)
        {
            try {
                Combo.Items.Add(CashInoutName.입금.ToString());
                Combo.Items.Add(CashInoutName.출금.ToString());
            }
            finally {
            }
        }

        /// <summary>
        /// Same flow as FillCashBuseo, but each item pairs ORD with NAME so callers can read the
        /// code back. There is no ORDER BY, unlike the masked overload below.
        /// </summary>
        public static void FillCashList(ref DimodeComboBox Combo)
        {
            try
            {
                var ds = DataAccess.GetDataSet("SELECT NAME, ORD FROM " + Constants.TblNm.CASHLIST);
                if (ds.Tables.Count == 0)
                    return;
                if (ds.Tables[0].Rows.Count == 0)
                    return;
                Combo.Items.Clear();
                foreach (DataRow dr in ds.Tables[0].Rows) {
                    // The DictionaryEntryPair keeps ORD alongside the visible NAME, which is the
                    // value later code can use as the item's code.
                    Combo.Items.Add(new DictionaryEntryPair(dr["ORD"].ToString(), dr["NAME"].ToString()));
                }
                Combo.SelectedIndex = 0;
            }
            finally {
            }
        }

        /// <summary>
        /// Uses data as a per-row mask: the character at position n decides whether the n-th row
        /// (ordered by ORD) is shown, and only a '*' includes it. Example: with rows ordered A, B,
        /// C and data "*-*", only A and C are added. data must be at least as long as the row
        /// count, otherwise indexing it throws.
        /// </summary>
        public static void FillCashList(ref DimodeComboBox Combo, string data)
        {
            try {
                // ORDER BY ORD is required here because the mask positions are matched to rows by
                // their order.
                var ds = DataAccess.GetDataSet("SELECT NAME, ORD FROM " + Constants.TblNm.CASHLIST + " ORDER BY ORD");
                if (ds.Tables.Count == 0)
                    return;
                if (ds.Tables[0].Rows.Count == 0)
                    return;
                Combo.Items.Clear();

                int num = 0;
                foreach (DataRow dr in ds.Tables[0].Rows) {
                    // Compares the single mask character as a string, so any character other than
                    // '*' excludes the row.
                    if("*".Equals(data[num].ToString()))
                        Combo.Items.Add(new DictionaryEntryPair(dr["ORD"].ToString(), dr["NAME"].ToString()));
                    // num advances for every row, kept or not, so mask positions stay aligned with
                    // row positions.
                    num++;
                }
                // Index 0 is the first row whose mask character was '*'. It relies on the mask
                // marking at least one row.
                Combo.SelectedIndex = 0;
            }
            finally {
            }
        }

        /// <summary>
        /// Loads ORD and NAME pairs ordered by ORD. Unlike the other lookup fills, it leaves
        /// SelectedIndex unset, so no item is preselected.
        /// </summary>
        public static void FillCashPart(ref DimodeComboBox Combo)
        {
            try {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append(" SELECT NAME, ORD FROM " + Constants.TblNm.CASHPART + " " + Environment.NewLine);
                sbSQL.Append(" ORDER BY ORD " + Environment.NewLine);

                DataSet ds = DataAccess.GetDataSet(sbSQL.ToString());
                if (ds.Tables.Count == 0)
                    return;
                if (ds.Tables[0].Rows.Count == 0)
                    return;
                // Cleared only after data is confirmed, so an empty table leaves the existing
                // items in place.
                Combo.Items.Clear();
                foreach (DataRow dr in ds.Tables[0].Rows) {
                    Combo.Items.Add(new DictionaryEntryPair(dr["ORD"].ToString(), dr["NAME"].ToString()));
                }
            }
            finally {
            }
        }
        #endregion

        #region 수입지출부 조회 정렬 기초코드값 정의

        /// <summary>
        /// Builds a fixed three-column sort-option table and binds it to the combo. CODE is the
        /// label shown, CODENAME holds a column name and ORDERING holds ASC or DESC. The row order
        /// here is the order shown in the list, so the first row is the option at index 0.
        /// </summary>
        public static void FillCashOrderListType1(ref DimodeComboBox Combo)
        {
            try
            {
                // Items are cleared before DataSource is assigned, so no manually added items
                // remain beside the bound ones.
                Combo.Items.Clear();

                string[] collection = new string[] { "CODE", "CODENAME", "ORDERING" };
                string[] typeCollection = new string[] { "System.String", "System.String", "System.String" };
                DataTable tb = ExtUtil.GetTable(collection, typeCollection);

                tb.Rows.Add(new object[] { "이름", "IOPERS", "ASC" });
                tb.Rows.Add(new object[] { "금액", "MONEY", "DESC" });
                tb.Rows.Add(new object[] { "날짜", "IODATE1", "ASC" });
                tb.Rows.Add(new object[] { "항목", "CODE", "ASC" });
                tb.Rows.Add(new object[] { "입력순", "IOWRITEDATE", "ASC" });
                tb.Rows.Add(new object[] { "비고", "ETC", "ASC" });
                tb.Rows.Add(new object[] { "개인ID순", "IOPERSID", "ASC" });

                Combo.DataSource = tb;
                // Only CODE is displayed. The other two columns stay reachable through the bound
                // DataRowView of the selected item.
                Combo.DisplayMember = "CODE";
            }
            finally {
            }
        }

        /// <summary>
        /// Same three-column layout as Type1, with a shorter set of options and the item-code
        /// column listed first.
        /// </summary>
        public static void FillCashOrderListType2(ref DimodeComboBox Combo)
        {
            try {
                Combo.Items.Clear();

                string[] collection = new string[] { "CODE", "CODENAME", "ORDERING" };
                string[] typeCollection = new string[] { "System.String", "System.String", "System.String" };
                DataTable tb = ExtUtil.GetTable(collection, typeCollection);

                tb.Rows.Add(new object[] { "항목", "CODE", "ASC" });
                tb.Rows.Add(new object[] { "입력순", "IOWRITEDATE", "ASC" });
                tb.Rows.Add(new object[] { "날짜", "IODATE1", "ASC" });
                tb.Rows.Add(new object[] { "금액", "MONEY", "DESC" });
                tb.Rows.Add(new object[] { "이름", "IOPERS", "ASC" });

                Combo.DataSource = tb;
                Combo.DisplayMember = "CODE";
            }
            finally {
            }
        }

        /// <summary>
        /// Same layout. It is the only sort list here offering SUBCODE, and it puts MONEY first,
        /// descending.
        /// </summary>
        public static void FillCashOrderListType3(ref DimodeComboBox Combo)
        {
            try {
                Combo.Items.Clear();

                string[] collection = new string[] { "CODE", "CODENAME", "ORDERING" };
                string[] typeCollection = new string[] { "System.String", "System.String", "System.String" };
                DataTable tb = ExtUtil.GetTable(collection, typeCollection);

                tb.Rows.Add(new object[] { "금액", "MONEY", "DESC" });
                tb.Rows.Add(new object[] { "날짜", "IODATE1", "ASC" });
                tb.Rows.Add(new object[] { "항목", "CODE", "ASC" });
                tb.Rows.Add(new object[] { "보조항목", "SUBCODE", "ASC" });
                tb.Rows.Add(new object[] { "입력순", "IOWRITEDATE", "ASC" });
                tb.Rows.Add(new object[] { "비고", "ETC", "ASC" });

                Combo.DataSource = tb;
                Combo.DisplayMember = "CODE";
            }
            finally {
            }
        }

        /// <summary>
        /// Same layout. It offers BANK among the options and starts with IODATE1.
        /// </summary>
        public static void FillCashOrderListType4(ref DimodeComboBox Combo)
        {
            try {
                Combo.Items.Clear();

                string[] collection = new string[] { "CODE", "CODENAME", "ORDERING" };
                string[] typeCollection = new string[] { "System.String", "System.String", "System.String" };
                DataTable tb = ExtUtil.GetTable(collection, typeCollection);

                tb.Rows.Add(new object[] { "날짜", "IODATE1", "ASC" });
                tb.Rows.Add(new object[] { "재정구분", "BANK", "ASC" });
                tb.Rows.Add(new object[] { "금액", "MONEY", "DESC" });
                tb.Rows.Add(new object[] { "비고", "ETC", "ASC" });

                Combo.DataSource = tb;
                Combo.DisplayMember = "CODE";
            }
            finally {
            }
        }

        /// <summary>
        /// Same layout with five options, starting with the item-code column.
        /// </summary>
        public static void FillCashOrderListType5(ref DimodeComboBox Combo)
        {
            try {
                Combo.Items.Clear();

                string[] collection = new string[] { "CODE", "CODENAME", "ORDERING" };
                string[] typeCollection = new string[] { "System.String", "System.String", "System.String" };
                DataTable tb = ExtUtil.GetTable(collection, typeCollection);

                tb.Rows.Add(new object[] { "항목", "CODE", "ASC" });
                tb.Rows.Add(new object[] { "금액", "MONEY", "DESC" });
                tb.Rows.Add(new object[] { "이름", "IOPERS", "ASC" });
                tb.Rows.Add(new object[] { "날짜", "IODATE1", "ASC" });
                tb.Rows.Add(new object[] { "비고", "ETC", "ASC" });

                Combo.DataSource = tb;
                Combo.DisplayMember = "CODE";
            }
            finally {
            }
        }

        /// <summary>
        /// Sort options for a summary list. The columns named here (NAME, ID, RANGE2CODE,
        /// TSUMMONEY, TCOUNT) differ from the ledger column names used by the other lists.
        /// </summary>
        public static void FillCashOrderListType6(ref DimodeComboBox Combo, string rangeName)
        {
            try {
                Combo.Items.Clear();

                string[] collection = new string[] { "CODE", "CODENAME", "ORDERING" };
                string[] typeCollection = new string[] { "System.String", "System.String", "System.String" };
                DataTable tb = ExtUtil.GetTable(collection, typeCollection);

                tb.Rows.Add(new object[] { "이름", "NAME", "ASC" });
                tb.Rows.Add(new object[] { "개인ID", "ID", "ASC" });
                // The label for this option comes from rangeName, so the caller decides what the
                // RANGE2CODE sort is called on screen.
                tb.Rows.Add(new object[] { rangeName, "RANGE2CODE", "DESC" });
                tb.Rows.Add(new object[] { "총액", "TSUMMONEY", "DESC" });
                tb.Rows.Add(new object[] { "건수", "TCOUNT", "DESC" });

                Combo.DataSource = tb;
                Combo.DisplayMember = "CODE";
            }
            finally {
            }
        }
        #endregion

        #region 기부금영수증 조회 정렬 기초코드값 정의

        /// <summary>
        /// Sort options for the receipt search. It uses the same CODE, CODENAME, ORDERING layout as
        /// the other sort lists.
        /// </summary>
        public static void FillGibugumSearchOrderListType1(ref DimodeComboBox Combo)
        {
            try {
                Combo.Items.Clear();

                string[] collection = new string[] { "CODE", "CODENAME", "ORDERING" };
                string[] typeCollection = new string[] { "System.String", "System.String", "System.String" };
                DataTable tb = ExtUtil.GetTable(collection, typeCollection);

                tb.Rows.Add(new object[] { "발급일", "GIBDAY", "ASC" });
                tb.Rows.Add(new object[] { "발급자명", "USENAME", "ASC" });
                tb.Rows.Add(new object[] { "증제번호", "RECEIT", "ASC" });
                tb.Rows.Add(new object[] { "발급금액", "MONEY", "DESC" });
                tb.Rows.Add(new object[] { "신청자", "GIBNAME", "ASC" });
                tb.Rows.Add(new object[] { "신청자ID", "GIBID", "ASC" });
                tb.Rows.Add(new object[] { "비고", "ETC", "ASC" });

                Combo.DataSource = tb;
                Combo.DisplayMember = "CODE";
            }
            finally {
            }
        }
        #endregion

        #region 기초 입력값 정의

        /// <summary>
        /// Loads account codes from tableName for one year and shows them as an indented tree.
        /// ioGbn picks inflow codes ("1"), outflow codes ("2") or both ("3"). cashYear and maxCode
        /// are concatenated unquoted, so cashYear must be numeric text. Only codes strictly below
        /// maxCode are kept.
        /// </summary>
        public static void FillCashCode(ref DimodeComboBox Combo, string tableName, string ioGbn, string cashYear, int maxCode)
        {
            try {
                string filterInOut = string.Empty;
                // The three cases map to IO = 1, IO = 2, or either. The result is placed straight
                // after WHERE.
                switch (ioGbn) {
                    case "1":
                        filterInOut = " IO = 1 ";
                        break;
                    case "2":
                        filterInOut = " IO = 2 ";
                        break;
                    case "3":
                        filterInOut = " ( IO = 1 OR IO = 2) ";
                        break;
                }

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                sbSQL.Append(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                sbSQL.Append(",[HASCHILD], [DEPTH], [IO] ");
                sbSQL.Append(" FROM " + tableName);
                // Ordering by IO and then CODE lists all inflow codes before outflow codes, with
                // parents before children when child codes sort after their parents.
                sbSQL.Append(" WHERE " + filterInOut + " AND [YEAR] = " + cashYear + " AND CODE < " + maxCode + " ORDER BY IO, CODE ");

                DataSet ds = DataAccess.GetDataSet(sbSQL.ToString());

                // 데이터 테이블 생성
                string[] collection = new string[] { "CODE", "SECTION", "YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3", "SECTION4", "HASCHILD", "DEPTH", "IO", "FULLNAME" };
                string[] typeCollection = new string[] { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };
                DataTable tb = ExtUtil.GetTable(collection, typeCollection);

                // ds.Tables[0] is read without a table-count check, unlike the lookup fills above.
                foreach (DataRow dr in ds.Tables[0].Rows) {
                    // Each row is copied as strings with two changes by DEPTH. SECTION gets one
                    // Code.TabValue prefix per level below 1, and FULLNAME joins SECTION1 to
                    // SECTIONn with two spaces. Example: a depth-3 row with SECTION1 A, SECTION2 B
                    // and SECTION3 C gets FULLNAME "A  B  C" and SECTION prefixed twice. Rows
                    // whose DEPTH is not 1 to 4 are not copied.
                    if(dr["DEPTH"].ToString().Equals("1"))
                        tb.Rows.Add(new object[] { dr["CODE"].ToString(), dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString(), dr["SEC2"].ToString(), dr["SEC3"].ToString()
                                                    , dr["SEC4"].ToString(), dr["SECTION1"].ToString(), dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString()
                                                    , dr["HASCHILD"].ToString(), dr["DEPTH"].ToString(), dr["IO"].ToString(), dr["SECTION1"].ToString() });
                    else if(dr["DEPTH"].ToString().Equals("2"))
                        tb.Rows.Add(new object[] { dr["CODE"].ToString(), Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString(), dr["SEC2"].ToString(), dr["SEC3"].ToString()
                                                    , dr["SEC4"].ToString(), dr["SECTION1"].ToString(), dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString()
                                                    , dr["HASCHILD"].ToString(), dr["DEPTH"].ToString(), dr["IO"].ToString(), dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString() });
                    else if (dr["DEPTH"].ToString().Equals("3"))
                        tb.Rows.Add(new object[] { dr["CODE"].ToString(), Code.TabValue + Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString(), dr["SEC2"].ToString(), dr["SEC3"].ToString()
                                                    , dr["SEC4"].ToString(), dr["SECTION1"].ToString(), dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString()
                                                    , dr["HASCHILD"].ToString(), dr["DEPTH"].ToString(), dr["IO"].ToString(), dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString() + "  " + dr["SECTION3"].ToString() });
                    else if (dr["DEPTH"].ToString().Equals("4"))
                        tb.Rows.Add(new object[] { dr["CODE"].ToString(), Code.TabValue + Code.TabValue + Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString(), dr["SEC2"].ToString(), dr["SEC3"].ToString()
                                                    , dr["SEC4"].ToString(), dr["SECTION1"].ToString(), dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString()
                                                    , dr["HASCHILD"].ToString(), dr["DEPTH"].ToString(), dr["IO"].ToString(), dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString() + "  " + dr["SECTION3"].ToString() + "  " + dr["SECTION4"].ToString() });
                }

                // Binding a freshly built table replaces any earlier list. Displaying SECTION
                // shows the indented names, while FULLNAME stays available on each bound row.
                Combo.DataSource = tb;
                Combo.DisplayMember = "SECTION";
            }
            finally {
            }
        }

        /// <summary>
        /// Fills ORD and NAME pairs from the COUNTMAN table. DISTINCT removes rows that repeat the
        /// same ORD and NAME pair. It does not preselect an item.
        /// </summary>
        public static void FillCountMan(ref DimodeComboBox Combo)
        {
            DataSet ds = null;
            string table = Constants.TblNm.COUNTMAN;

            try
            {
                ds = DataAccess.GetDataSet("SELECT DISTINCT ORD, NAME FROM " + table);
                if (ds.Tables.Count == 0)
                    return;
                if (ds.Tables[0].Rows.Count == 0)
                    return;
                // Items are cleared only when rows exist, so an empty result keeps the old list.
                Combo.Items.Clear();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Combo.Items.Add(new DictionaryEntryPair(dr["ORD"].ToString(), dr["NAME"].ToString()));
                }
            }
            finally {
                // The DataSet is disposed on every exit path, including the early returns above.
                if (ds != null) ds.Dispose();
            }
        }

        /// <summary>
        /// Appends the digits 1 to 9 as strings without clearing. SelectedIndex = -1 leaves the
        /// combo with no selection.
        /// </summary>
        public static void FillCountPart(ref DimodeComboBox Combo)
        {
            try {
                for (int i = 1; i < 10; i++)
                    Combo.Items.Add(i.ToString());
                Combo.SelectedIndex = -1;
            }
            finally {
            }
        }

        /// <summary>
        /// Lists SUBCODE and SUBSECTION pairs for one code in one year, ordered by SUBCODE.
        /// cashYear and targetCode are concatenated unquoted, so both must be numeric text.
        /// </summary>
        public static void FillSubdef(ref DimodeComboBox Combo, string cashYear, string targetCode)
        {
            try
            {
                DataSet ds = null;
                string table = Constants.TblNm.SUBDEF;
                try
                {
                    // Clearing happens before the query, so an empty result leaves the combo empty
                    // rather than keeping stale sub-items from another code.
                    Combo.Items.Clear();
                    ds = DataAccess.GetDataSet("SELECT SUBSECTION, SUBCODE FROM " + table + " WHERE [YEAR] = " + cashYear + " AND CODE = " + targetCode + " ORDER BY SUBCODE ");
                    if (ds.Tables.Count == 0)
                        return;
                    if (ds.Tables[0].Rows.Count == 0)
                        return;
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        Combo.Items.Add(new DictionaryEntryPair(dr["SUBCODE"].ToString(), dr["SUBSECTION"].ToString()));
                    }
                }
                finally {
                    // The inner finally disposes the DataSet whether the method returns early or
                    // after the loop.
                    if (ds != null) ds.Dispose();
                }
            }
            finally {
            }
        }
        #endregion

        #region 기초 계산값 정의
        /// <summary>
        /// Returns the total of MONEY for one code, year and IOPERSID in targetTable. Grouping by
        /// IOPERSID while filtering to a single id yields at most one row. No matching rows means
        /// zero rows, and 0 is returned.
        /// </summary>
        public static double GetPlanMoney(string targetTable, string targetYear, string targetCode, string targetId)
        {
            try {
                double value = 0;
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append(" SELECT SUM(MONEY) ");
                sbSQL.Append(" FROM " + targetTable);
                sbSQL.Append(" WHERE [CODE] = " + targetCode);
                sbSQL.Append(" AND [YEAR] = " + targetYear);
                sbSQL.Append(" AND [IOPERSID] = " + targetId);
                sbSQL.Append(" GROUP BY IOPERSID ");

                DataSet ds = DataAccess.GetDataSet(sbSQL.ToString());
                // A single row holding DBNull also leaves value at 0, so callers never see a null
                // total.
                if (ds.Tables[0].Rows.Count == 1) {
                    if (!(ds.Tables[0].Rows[0][0] == DBNull.Value))
                        value = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                }
                return value;
            }
            finally {
            }
        }

        /// <summary>
        /// Returns the next receipt serial for a year as zero-padded text. It takes the largest
        /// numeric part of RECEIT among rows whose first four characters equal year, leaves out
        /// rows whose ETC equals the literal in the filter, and adds 1.
        /// </summary>
        public static string GetMaximnumReceit(string year, string length)
        {
            try {
                // value is used below as a custom numeric format pattern. If it is a run of zeros,
                // for example "0000" for length 4, numbers are padded to that width.
                string value = Code.GetTimesChar("0", Convert.ToInt32(length));
                StringBuilder sbSQL = new StringBuilder();
                // SQL SUBSTRING is 1-based, so the serial is read from character 6 for length
                // characters. Characters 1 to 4 hold the year compared below.
                sbSQL.AppendLine(" SELECT MAX(CONVERT(NUMERIC, SUBSTRING(RECEIT, 6, " + length + "))) as MAXRECEIT ");
                sbSQL.AppendLine(" FROM " + Constants.TblNm.GIBUGUM);
                sbSQL.AppendLine(" WHERE SUBSTRING(RECEIT, 1, 4) = '" + QuoteEscape(year) + "'");
                // ETC IS NULL is needed because ETC <> on a NULL is not true, and those rows would
                // otherwise be dropped from the maximum.
                sbSQL.Append(" AND (ETC IS NULL OR ETC <> '폐기')");

                DataSet ds = DataAccess.GetDataSet(sbSQL.ToString());
                // Start value when no serial exists yet. With the pattern "0000", formatting 1
                // gives "0001".
                string receit = string.Format("{0:" + value + "}", 1);
                if (ds.Tables[0].Rows.Count == 1) {
                    if (!(ds.Tables[0].Rows[0][0] == DBNull.Value)) {
                        // Example: a stored maximum of 41 with pattern "0000" becomes 42 and is
                        // returned as "0042".
                        int intReceit = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) + 1;
                        receit = string.Format("{0:" + value + "}", intReceit);
                    }
                }
                return receit;
            }
            finally {
            }
        }

        /// <summary>
        /// Returns the next DOCUNUM for a type and year as plain text, with no padding. It is "1"
        /// when no document exists, since MAX over no rows gives DBNull, otherwise the maximum plus
        /// 1.
        /// </summary>
        public static string GetMaxProissList(string tissType, string tYear)
        {
            try
            {
                string value = "1";
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine(" SELECT MAX(DOCUNUM) as MAXRECEIT ");
                sbSQL.AppendLine(" FROM " + Constants.TblNm.PROISSLIST);
                sbSQL.AppendLine(" WHERE ISSTYPE = '" + QuoteEscape(tissType) + "' AND DOCUYEAR = '" + QuoteEscape(tYear) + "'");
                DataSet ds = DataAccess.GetDataSet(sbSQL.ToString());
                if (ds.Tables[0].Rows.Count == 1)
                {
                    if (!(ds.Tables[0].Rows[0][0] == DBNull.Value))
                    {
                        // Example: a stored maximum of 9 returns "10".
                        value =(Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) + 1).ToString();
                    }
                }
                return value;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same algorithm and filters as GetMaximnumReceit, with the same start value and padding
        /// rules. Only the serial's starting position inside RECEIT differs.
        /// </summary>
        public static string GetLanderelMaximnumReceit(string year, string length)
        {
            try
            {
                string value = Code.GetTimesChar("0", Convert.ToInt32(length));
                StringBuilder sbSQL = new StringBuilder();
                // The serial is read from character 7 here instead of 6.
                sbSQL.AppendLine(" SELECT MAX(CONVERT(NUMERIC, SUBSTRING(RECEIT, 7, " + length + "))) as MAXRECEIT ");
                sbSQL.AppendLine(" FROM " + Constants.TblNm.GIBUGUM);
                sbSQL.AppendLine(" WHERE SUBSTRING(RECEIT, 1, 4) = '" + QuoteEscape(year) + "'");
                sbSQL.Append(" AND (ETC IS NULL OR ETC <> '폐기')");

                DataSet ds = DataAccess.GetDataSet(sbSQL.ToString());
                string receit = string.Format("{0:" + value + "}", 1);
                if (ds.Tables[0].Rows.Count == 1) {
                    if (!(ds.Tables[0].Rows[0][0] == DBNull.Value)) {
                        int intReceit = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) + 1;
                        receit = string.Format("{0:" + value + "}", intReceit);
                    }
                }
                return receit;
            }
            finally {
            }
        }

        /// <summary>
        /// Returns the balance for a date range: the year's total MONEY from targetTable1, plus
        /// CASHIN, minus CASHOUT from targetTable2 with IODATE1 between startDay and endDay. Both
        /// bounds are inclusive and inserted without quotes. Example: 1000 + 300 - 200 = 1100.
        /// bankPart must not be null, since Equals is called on it.
        /// </summary>
        public static double GetSpecialPreviousMonthCarryOver(string targetTable1, string targetTable2, string targetYear, string startDay, string endDay, string bankPart)
        {
            try
            {
                double value = 0;
                StringBuilder sbSQL = new StringBuilder();
                // An empty bankPart sums across all banks. Any other value restricts BANKPART in
                // the first table and BANK in the second to that value.
                if (bankPart.Equals(""))
                {
                    // Each part is wrapped in ISNULL(..., 0), so a part with no matching rows
                    // counts as 0 instead of turning the whole sum into NULL.
                    sbSQL.Append(" SELECT ISNULL(( SELECT  SUM([MONEY]) FROM  " + targetTable1 + " WHERE [YEAR]=" + targetYear + "),0)" + Environment.NewLine);
                    sbSQL.Append(" + ISNULL((SELECT SUM([CASHIN])  FROM " + targetTable2 + " WHERE IODATE1 between " + startDay + " AND " + endDay + "   ) ,0)" + Environment.NewLine);
                    sbSQL.Append(" - ISNULL((SELECT SUM([CASHOUT])  FROM " + targetTable2 + " WHERE IODATE1 between " + startDay + " AND " + endDay + "   ) ,0)" + Environment.NewLine);
                    sbSQL.Append(" AS TSUMMONEY" + Environment.NewLine);
                }
                else
                {
                    sbSQL.Append(" SELECT ISNULL(( SELECT  SUM([MONEY]) FROM  " + targetTable1 + " WHERE [YEAR]=" + targetYear + " AND [BANKPART] = '" + QuoteEscape(bankPart) + "' ),0)" + Environment.NewLine);
                    sbSQL.Append(" + ISNULL((SELECT SUM([CASHIN])  FROM " + targetTable2 + " WHERE IODATE1 between " + startDay + " AND " + endDay + " AND [BANK] = '" + QuoteEscape(bankPart) + "' ) ,0)" + Environment.NewLine);
                    sbSQL.Append(" - ISNULL((SELECT SUM([CASHOUT])  FROM " + targetTable2 + " WHERE IODATE1 between " + startDay + " AND " + endDay + " AND [BANK] = '" + QuoteEscape(bankPart) + "' ) ,0)" + Environment.NewLine);
                    sbSQL.Append(" AS TSUMMONEY" + Environment.NewLine);
                }
                DataSet ds = DataAccess.GetDataSet(sbSQL.ToString());
                // The statement always produces one row, and ISNULL keeps it from being DBNull, so
                // these checks act only as guards.
                if (ds.Tables[0].Rows.Count == 1) {
                    if (!(ds.Tables[0].Rows[0][0] == DBNull.Value))
                        value = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                }
                return value;
            }
            finally {
            }
        }

        /// <summary>
        /// Returns the sum of MONEY for targetYear in targetTable. With no rows SUM yields DBNull,
        /// and the method returns 0.
        /// </summary>
        public static double GetPreviousYearCarryOver(string targetTable, string targetYear)
        {
            try {
                double value = 0;
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append(" SELECT SUM(MONEY) " + Environment.NewLine);
                sbSQL.Append(" FROM " + targetTable + Environment.NewLine);
                sbSQL.Append(" WHERE [YEAR] = " + targetYear + Environment.NewLine);

                DataSet ds = DataAccess.GetDataSet(sbSQL.ToString());
                if (ds.Tables[0].Rows.Count == 1) {
                    if (!(ds.Tables[0].Rows[0][0] == DBNull.Value))
                        value = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                }
                return value;
            }
            finally {
            }
        }

        /// <summary>
        /// Returns the year's opening MONEY, plus inflows (IO = 1) coded incode1 to incode2, minus
        /// outflows (IO = 2) coded outcode1 to outcode2, all within the date range. The BETWEEN
        /// bounds are inclusive, and codes and dates are inserted unquoted.
        /// </summary>
        public static double GetPreviousMonthCarryOver(string targetTable1,
                                        string targetTable2, string targetYear, string startDay, string endDay,
                                        string incode1, string incode2, string outcode1, string outcode2)
        {
            try {
                double value = 0;
                StringBuilder sbSQL = new StringBuilder();
                // MONEY is read directly rather than summed, so targetTable1 must hold at most one
                // row per year. More than one row makes this scalar subquery fail in SQL Server.
                sbSQL.Append(" SELECT ISNULL(( SELECT  MONEY FROM  " + targetTable1 + " WHERE [YEAR]=" + targetYear + "),0)" + Environment.NewLine);
                sbSQL.Append(" + ISNULL((SELECT SUM([MONEY])  FROM " + targetTable2 + " where IO = 1 AND IODATE1 between " + startDay + " AND " + endDay + " AND CODE between " + incode1 + " AND " + incode2 + " ) ,0)" + Environment.NewLine);
                sbSQL.Append(" - ISNULL((SELECT SUM([MONEY])  FROM " + targetTable2 + " where IO = 2 AND IODATE1 between " + startDay + " AND " + endDay + " AND CODE between " + outcode1 + " AND " + outcode2 + " ) ,0)" + Environment.NewLine);
                sbSQL.Append(" AS TSUMMONEY" + Environment.NewLine);

                DataSet ds = DataAccess.GetDataSet(sbSQL.ToString());
                if (ds.Tables[0].Rows.Count == 1) {
                    if (!(ds.Tables[0].Rows[0][0] == DBNull.Value))
                        value = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                }
                return value;
            }
            finally {
            }
        }

        /// <summary>
        /// Builds the same statement as GetPreviousMonthCarryOver: opening MONEY, plus IO = 1 sums,
        /// minus IO = 2 sums, within the inclusive date and code ranges. Callers pick the range
        /// that gives a term-end figure, and it has the same one-row-per-year requirement on
        /// targetTable1.
        /// </summary>
        public static double GetTermBalance(string targetTable1, string targetTable2, string targetYear, string startDay, string endDay,
                                           string incode1, string incode2, string outcode1, string outcode2)
        {
            try {
                double value = 0;
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append(" SELECT ISNULL(( SELECT  MONEY FROM  " + targetTable1 + " WHERE [YEAR]=" + targetYear + "),0)" + Environment.NewLine);
                sbSQL.Append(" + ISNULL((SELECT SUM([MONEY])  FROM " + targetTable2 + " where IO = 1 AND IODATE1 between " + startDay + " AND " + endDay + " AND CODE between " + incode1 + " AND " + incode2 + " ) ,0)" + Environment.NewLine);
                sbSQL.Append(" - ISNULL((SELECT SUM([MONEY])  FROM " + targetTable2 + " where IO = 2 AND IODATE1 between " + startDay + " AND " + endDay + " AND CODE between " + outcode1 + " AND " + outcode2 + " ) ,0)" + Environment.NewLine);
                sbSQL.Append(" AS TSUMMONEY" + Environment.NewLine);

                DataSet ds = DataAccess.GetDataSet(sbSQL.ToString());
                if (ds.Tables[0].Rows.Count == 1) {
                    if (!(ds.Tables[0].Rows[0][0] == DBNull.Value))
                        value = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                }
                return value;
            }
            finally {
            }
        }
        #endregion

    }
}
