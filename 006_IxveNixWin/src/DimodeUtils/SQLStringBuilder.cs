/*
 * Builds SQL Server statement text (SELECT, INSERT, UPDATE, DELETE, IN lists and LEFT OUTER JOIN
 * of two subqueries) by concatenating strings from ArrayLists. Each list element's exact runtime
 * type decides how it is rendered: DictionaryEntry pairs, TrioEntry triples, plain strings,
 * decimals and, for sorting, combo boxes. The clause builders call GetSelect, GetFrom, GetWhere,
 * GetGroup and GetOrder in statement order, and every fragment after SELECT supplies its own
 * leading keyword and spacing so the pieces can be appended directly. GetWhere and GetAndCluase
 * hand each key/value pair to GetCondition, which picks =, <>, LIKE or BETWEEN from markers such
 * as '%' and '!'. GetWhere1 and ChangeEasyText turn a WHERE clause into readable Korean-labelled
 * text.
 */
using System;
using System.Collections;
using IxveNix.Win.Controls;
using System.Data;
using System.Text;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// Every member is static and the class holds no fields, so calls share no state and can run in
    /// any order or from any thread without setup.
    /// </summary>
    public class SQLStringBuilder
    {
        /// <summary>
        /// Enum type representing "AND","OR" (callers also spell them And/and/AndCondition ...; OrCondition/Or/or is OR)
        /// </summary>
        public enum AndOr { AND, OR, And = AND, and = AND, AndCondition = AND, AndBlank = AND, OP_AND = AND, All = AND, Partial = AND, NONE = AND, @default = AND, Or = OR, or = OR, OrCondition = OR };

        #region public methods

        /// <summary>
        /// Get SELECT string
        /// </summary>
        /// <param name="selectedItems"></param>
        /// <returns></returns>
        public static string GetSelect(ArrayList selectedItems)
        {
            try
            {
                // Forwards with isDistinct false, so the list starts with a plain "SELECT ".
                return GetSelect(selectedItems, false);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get SELECT string
        /// </summary>
        /// <param name="selectedItems"></param>
        /// <returns></returns>
        public static string GetSelect(ArrayList selectedItems, bool isDistinct)
        {
            try
            {
                // A null list selects every column, but an empty non-null list yields just "SELECT
                // " with no columns, so callers must pass null rather than an empty list to mean
                // "all columns".
                if (selectedItems == null)
                    return "SELECT * ";

                string str = "SELECT ";

                // Appended after the "SELECT " prefix this gives "SELECT  DISTINCT "; the column
                // text follows it directly.
                if (isDistinct)
                    str += " DISTINCT ";

                int count = 0;
                // Elements are matched by exact runtime type: a DictionaryEntry is a column or
                // expression (Key) with an optional alias (Value), and a string is a column name
                // or raw expression; a null element throws at GetType.
                foreach (object obj in selectedItems)
                {
                    // , 는 첫번째가 아닐 경우에만 사용
                    if (count++ != 0)
                    {
                        str += " , ";
                    }

                    if (obj.GetType() == typeof(DictionaryEntry))
                    {
                        // Keys containing ISNULL, SUM, SUBSTRING, ROW_NUMBER or COUNT anywhere,
                        // compared after upper-casing, are written raw without brackets; any key
                        // merely containing those letters, such as ACCOUNT, takes this path too.
                        if (((DictionaryEntry)obj).Key.ToString().ToUpper().Contains("ISNULL") ||
                            ((DictionaryEntry)obj).Key.ToString().ToUpper().Contains("SUM") ||
                            ((DictionaryEntry)obj).Key.ToString().ToUpper().Contains("SUBSTRING") ||
                            ((DictionaryEntry)obj).Key.ToString().ToUpper().Contains("ROW_NUMBER") ||
                            ((DictionaryEntry)obj).Key.ToString().ToUpper().Contains("COUNT"))
                        {
                            str = str + " " + ((DictionaryEntry)obj).Key.ToString() + " ";
                        }

                        // 만약 "Env2100.LARGESIZE" 이런식의 필드명일 경우
                        else if (((DictionaryEntry)obj).Key.ToString().Contains("."))
                        {
                            // Each dot-separated segment is bracketed on its own, so
                            // "Env2100.LARGESIZE" becomes "[Env2100].[LARGESIZE]"; no leading
                            // space is added here because the text before it always ends in a
                            // space ("SELECT ", " DISTINCT " or " , ").
                            string[] strings = ((DictionaryEntry)obj).Key.ToString().Split(new char[] { '.' });

                            for (int i = 0; i < strings.Length; i++)
                            {
                                if (i == strings.Length - 1)
                                {
                                    str = str + "[" + strings[i] + "]";    // 마지막 . 뒤에는 대괄호로 감싸고 붙이고 
                                }
                                else
                                {
                                    str = str + "[" + strings[i] + "]" + ".";
                                }
                            }
                        }
                        else
                        {
                            //중간 리스트와 상세 리스트가 연결될 때 합칠 필드 1개값을 위한 값
                            if (((DictionaryEntry)obj).Key.ToString().Equals("")) { }
                            else
                            {
                                str = str + " [" + ((DictionaryEntry)obj).Key.ToString() + "]";
                            }
                        }

                        // An empty key means the Value itself is the select expression; it is
                        // written raw with no alias, which lets a caller inject a computed column
                        // through the Value.
                        if (((DictionaryEntry)obj).Key.Equals(""))
                        {
                            str = str + " " + ((DictionaryEntry)obj).Value.ToString() + " ";
                        }
                        else
                        {
                            // A non-empty key gets an alias only when the Value is non-null and
                            // not "": ("NAME","Name") renders " [NAME] AS [Name] ", while
                            // ("NAME","") renders just " [NAME]".
                            if (((DictionaryEntry)obj).Value != null && !((DictionaryEntry)obj).Value.Equals(""))
                            {
                                str = str + " AS [" + ((DictionaryEntry)obj).Value.ToString() + "] ";
                            }

                        }
                    }
                    else if (obj.GetType() == typeof(string))
                    {
                        // A '!' anywhere marks a column to read with NULL replaced by ''; only
                        // leading and trailing '!' are trimmed, so "!MEMO" becomes "
                        // ISNULL([MEMO],'') ".
                        if (((string)obj).ToString().Contains("!"))
                        {
                            str = str + " ISNULL([" + obj.ToString().Trim(new char[] { '!' }) + "],'') ";
                        }
                        else if (((string)obj).ToString().Contains("dbo"))
                        {
                            // Strings containing dbo are copied verbatim; this test runs before
                            // the dot split, so "dbo.fn(x)" is not broken into bracketed segments.
                            str = str + " " + (string)obj + " ";
                        }
                        else if (((string)obj).ToString().Contains("ISNULL") || ((string)obj).ToUpper().Contains("ROW_NUMBER"))
                        {
                            // ISNULL is matched case-sensitively here, unlike the DictionaryEntry
                            // branch, while ROW_NUMBER is matched after upper-casing; both pass
                            // through unbracketed.
                            str = str + " " + (string)obj + " ";
                        }
                        else if (((string)obj).ToString().Contains("."))
                        {
                            // Dotted names get the same per-segment bracketing as dotted keys
                            // above, e.g. "LF.NAME" becomes "[LF].[NAME]", which is how the join
                            // builders address their LF/RT aliases.
                            string[] strings = ((string)obj).Split(new char[] { '.' });

                            for (int i = 0; i < strings.Length; i++)
                            {
                                if (i == strings.Length - 1)
                                {
                                    str = str + "[" + strings[i] + "]";//.DetailEnv210085].[Name] 일때 처음 . 전에는 대괄호로 감싸고 , 마지막 . 뒤에는 대괄호로 감싸고 붙이고 
                                }
                                else
                                {
                                    str = str + "[" + strings[i] + "]" + ".";//.DetailEnv210085].[Name] 일때 처음 . 전에는 대괄호로 감싸고 , 마지막 . 뒤에는 대괄호로 감싸고 붙이고 
                                }
                            }
                        }
                        else
                        {
                            // Any other string is a single column name and is bracketed whole,
                            // e.g. "NAME" becomes " [NAME] ".
                            str = str + " [" + (string)obj + "] ";
                        }
                    }
                }
                // The result stops after the column list; FROM, WHERE and ORDER BY are appended by
                // the callers.
                return str;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get FROM string
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        private static string GetFrom(string tableName)
        {
            try
            {
                // The table text is inserted unchanged, so it may be a bracketed name, a name with
                // an alias or a parenthesised subquery.
                return " FROM " + tableName;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 교구코드 기준 순차 정렬에 대한 코드
        /// </summary>
        /// <param name="orderCond"></param>
        /// <returns></returns>
        public static string GetOrderDelete(ArrayList orderCond)
        {
            try
            {
                // A null or empty list yields "" so the result can be appended to a statement
                // unconditionally.
                if (orderCond == null || orderCond.Count == 0) return "";

                string str = " ORDER BY ";
                int count = 0;

                foreach (object obj in orderCond)
                {
                    // Empty strings are skipped before the separator counter moves, so they leave
                    // no stray comma.
                    if (obj.GetType() == typeof(string)) if (((string)obj).Length == 0) continue;

                    // , 는 첫번째가 아닐 경우에만 사용
                    if (count++ != 0)
                        str += " , ";

                    if (obj.GetType() == typeof(string))
                    {
                        // The AreaOrderNum token expands to three sort columns in fixed order:
                        // RANGE, RANGE1, RANGE2.
                        if (obj.ToString().Equals("AreaOrderNum"))
                        {
                            str += " RANGE, RANGE1, RANGE2 ";
                        }
                        else
                            str += obj.ToString();
                    }
                    else if (obj.GetType() == typeof(DictionaryEntry))
                    {
                        // A DictionaryEntry is written as Key, a space, then Value, neither
                        // bracketed, e.g. ("NAME","DESC") gives "NAME DESC".
                        str = str + ((DictionaryEntry)obj).Key.ToString() + " " + ((DictionaryEntry)obj).Value.ToString();
                    }
                    else if (obj.GetType() == typeof(IxveNix.Win.Structs.TrioEntry))
                    {
                        // A TrioEntry sorts on ISNULL(Value1, Value2) followed by Value3, e.g.
                        // ("AGE","0","ASC") gives "ISNULL ( AGE , 0 ) ASC"; all three parts are
                        // written raw.
                        str = str + "ISNULL ( " + ((IxveNix.Win.Structs.TrioEntry)obj).Value1 + " , " + ((IxveNix.Win.Structs.TrioEntry)obj).Value2 + " ) " + ((IxveNix.Win.Structs.TrioEntry)obj).Value3;
                    }
                }
                // ORDER BY 가 없을 할때는 ""를 리턴한다.
                if (str.Length == " ORDER BY ".Length) return "";

                // Reached only when something was appended after the keyword; otherwise the length
                // check above returned "".
                return str;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Get ORDER BY string
        /// </summary>
        /// <param name="orderCond"></param>
        /// <returns></returns>
        public static string GetOrder(ArrayList orderCond)
        {
            try
            {
                // A null or empty list yields no ORDER BY at all; every other path returns some
                // ORDER BY text.
                if (orderCond == null || orderCond.Count == 0) return "";

                StringBuilder sb = new StringBuilder();
                // Remembers column names already taken from combo boxes so that two boxes set to
                // the same column produce one sort key.
                ArrayList arry = new ArrayList();
                sb.Append(" ORDER BY ");

                #region 선택자 ID 넣기

                //index는 1부터 시작한다.
                int i = 1;

                // The marker pair (":IN_BY_ID:", ":IN_BY_ID:") as the first element switches to
                // ordering by an explicit ID list; boxed DictionaryEntry equality compares both
                // Key and Value, so only that exact pair triggers this mode.
                if (orderCond.Count > 0 && orderCond[0].Equals(new DictionaryEntry(":IN_BY_ID:", ":IN_BY_ID:")))
                {
                    sb.Append("CASE P.ID");

                    // In this mode the foreach casts each element to DictionaryEntry, so any other
                    // element type throws InvalidCastException; entry Keys are ignored and entries
                    // whose Value is the marker are skipped.
                    foreach (DictionaryEntry item in orderCond)
                    {
                        if (item.Value.ToString().Equals(":IN_BY_ID:"))
                        {
                            continue;
                        }

                        // Each Value becomes a WHEN arm ranked by its position among non-marker
                        // entries, starting at 1: [marker, (k,105), (k,7)] gives " ORDER BY CASE
                        // P.ID WHEN 105 THEN 1", newline, " WHEN 7 THEN 2", newline, " END".
                        // Values are written raw, so they must already be valid SQL literals.
                        sb.AppendLine(" WHEN " + item.Value + " THEN " + i++.ToString());
                    }

                    sb.Append(" END");

                    // Returns at once; none of the ordinary ordering rules below apply in this
                    // mode.
                    return sb.ToString();

                }
                #endregion

                // Every rendered element is followed by a comma, and exactly one trailing comma is
                // cut after the loop.
                foreach (object obj in orderCond)
                {
                    // A null element throws at GetType; empty strings are skipped and add nothing,
                    // not even a comma.
                    if (obj.GetType() == typeof(string))
                        if (((string)obj).Length == 0) continue;

                    if (obj.GetType() == typeof(string))
                    {
                        // AreaOrderNum expands to the three range columns, as in GetOrderDelete.
                        if (obj.ToString().Equals("AreaOrderNum"))
                        {
                            sb.Append(" RANGE, RANGE1, RANGE2 ");
                            sb.Append(",");
                        }
                        else
                        {
                            sb.Append(" " + obj.ToString() + " ");
                            sb.Append(",");
                        }
                    }
                    else if (obj.GetType() == typeof(IxveNix.Win.Controls.DimodeComboBox))
                    {
                        // A DimodeComboBox contributes its selected row: row column 1 is the sort
                        // expression and column 2 follows it, so a row (x, "NAME", "ASC") gives
                        // "NAME ASC". SelectedItem must be a DataRowView or the cast throws, and
                        // only that exact type is matched, not subclasses.
                        IxveNix.Win.Controls.DimodeComboBox drop = (IxveNix.Win.Controls.DimodeComboBox)obj;

                        DataRowView dv = (DataRowView)drop.SelectedItem;

                        // When an earlier combo box already supplied this column the box adds
                        // nothing, so the first box's second value wins.
                        if (!arry.Contains(dv.Row.ItemArray[1].ToString()))
                        {
                            sb.Append(dv.Row.ItemArray[1].ToString() + " " + dv.Row.ItemArray[2].ToString());
                            sb.Append(",");
                        }

                        arry.Add(dv.Row.ItemArray[1].ToString());

                    }
                    else if (obj.GetType() == typeof(DictionaryEntry))
                    {
                        // A DictionaryEntry is written as Key then Value, e.g. ("NAME","DESC")
                        // gives "NAME DESC".
                        sb.Append(((DictionaryEntry)obj).Key.ToString() + " " + ((DictionaryEntry)obj).Value.ToString());
                        sb.Append(",");
                    }
                    else if (obj.GetType() == typeof(IxveNix.Win.Structs.TrioEntry))
                    {
                        // A TrioEntry sorts on ISNULL(Value1, Value2) followed by Value3, all
                        // written raw.
                        sb.Append("ISNULL ( " + ((IxveNix.Win.Structs.TrioEntry)obj).Value1 + " , " + ((IxveNix.Win.Structs.TrioEntry)obj).Value2 + " ) " + ((IxveNix.Win.Structs.TrioEntry)obj).Value3);
                        sb.Append(",");
                    }
                }

                // Cuts the last character: the trailing comma when anything was rendered,
                // otherwise the space after ORDER BY.
                string st = sb.ToString().Substring(0, sb.Length - 1);

                // If nothing was rendered (e.g. a list holding only empty strings) the clause
                // falls back to sorting by NAME instead of returning "", unlike GetOrderDelete.
                if (st.Trim().Equals("ORDER BY")) return " ORDER BY NAME";

                return st;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get WHERE string (conditions joined with AND)
        /// </summary>
        public static string GetWhere(ArrayList whereCond)
        {
            // Joins conditions with AND and includes the leading WHERE keyword.
            return GetWhere(whereCond, AndOr.AND, false);
        }

        /// <summary>
        /// Get WHERE string
        /// </summary>
        /// <param name="whereCond">where clause conditions</param>
        /// <returns></returns>
        public static string GetWhere(ArrayList whereCond, AndOr op)
        {
            try
            {
                // isFragment false means the result starts with " WHERE ".
                return GetWhere(whereCond, op, false);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Renders the conditions in list order and joins the written ones with the chosen
        /// operator; with isFragment true the keyword is left out so the text can extend an
        /// existing clause.
        /// </summary>
        public static string GetWhere(ArrayList whereCond, AndOr op, bool isFragment)
        {
            try
            {
                #region refine
                string operand = "";

                // Every AndOr alias shares one of the two underlying values, so this single test
                // covers And, AndCondition, OrCondition and the rest: anything equal to AND joins
                // with AND, everything else with OR.
                if (op == AndOr.AND)
                    operand = "AND";
                else
                    operand = "OR";

                // Null or empty input yields "" even when isFragment is false, so a bare WHERE is
                // never produced for it.
                if (whereCond == null || whereCond.Count == 0)
                    return "";


                string str = " ";
                StringBuilder sb = new StringBuilder();
                if (!isFragment)
                {
                    str = " WHERE ";

                    sb.Append(" WHERE ");
                }
                #endregion

                // count tracks conditions actually written; the operator goes before each one
                // except the first, so skipped elements never leave a leading or doubled AND/OR.
                int count = 0;


                foreach (object obj in whereCond)
                {
                    #region DictionaryEntry
                    if (obj.GetType() == typeof(DictionaryEntry))
                    {
                        // Entries whose Value is null, or whose ToString is empty (this includes
                        // DBNull.Value), mean "no filter" and are skipped without touching count.
                        if (((DictionaryEntry)obj).Value == null)
                        {
                            continue;
                        }

                        if (((DictionaryEntry)obj).Value.ToString().Length == 0)
                        {
                            continue;
                        }

                        if (count++ != 0)
                        {
                            str = str + " " + operand + " ";

                            sb.Append(" " + operand + " ");
                        }

                        if (obj.GetType() == typeof(DictionaryEntry))
                        {
                            str += GetCondition(((DictionaryEntry)obj).Key.ToString(), (object)((DictionaryEntry)obj).Value);

                            // GetCondition picks the comparison from the Value's type and markers;
                            // the Key is the column or expression on the left.
                            sb.Append(GetCondition(((DictionaryEntry)obj).Key.ToString(), (object)((DictionaryEntry)obj).Value));
                        }
                    }
                    #endregion
                    #region TrioEntry
                    else if (obj.GetType() == typeof(IxveNix.Win.Structs.TrioEntry))
                    {
                        // A TrioEntry with a null or empty Value3 is skipped like an empty filter.
                        if (((IxveNix.Win.Structs.TrioEntry)obj).Value3 == null)
                        {
                            continue;
                        }

                        if (((IxveNix.Win.Structs.TrioEntry)obj).Value3.Equals(string.Empty))
                        {
                            continue;
                        }

                        if (count++ != 0)
                        {
                            str = str + " " + operand + " ";

                            sb.Append(" " + operand + " ");
                        }


                        // Renders ISNULL([Value1], 'Value2') compared with Value3; a '!' anywhere
                        // in Value3 switches = to <>, and leading or trailing '!' are trimmed, so
                        // ("STATE","","!Y") gives " ISNULL ( [STATE] , '' ) <> 'Y' ". Quotes in
                        // Value2 and Value3 are doubled; Value1 is bracketed as one name.
                        if (!((IxveNix.Win.Structs.TrioEntry)obj).Value3.Contains("!"))
                        {
                            str = str + "ISNULL ( [" + ((IxveNix.Win.Structs.TrioEntry)obj).Value1 + "] , '" + Convert.ToString(((IxveNix.Win.Structs.TrioEntry)obj).Value2).Replace("'", "''") + "' )  = '" + ((IxveNix.Win.Structs.TrioEntry)obj).Value3.Trim(new char[] { '!' }).Replace("'", "''") + "' ";


                            sb.Append(" ISNULL ( [" + ((IxveNix.Win.Structs.TrioEntry)obj).Value1 + "] , '" + Convert.ToString(((IxveNix.Win.Structs.TrioEntry)obj).Value2).Replace("'", "''") + "' )  = '" + ((IxveNix.Win.Structs.TrioEntry)obj).Value3.Trim(new char[] { '!' }).Replace("'", "''") + "' ");
                        }
                        else
                        {
                            str = str + "ISNULL ( [" + ((IxveNix.Win.Structs.TrioEntry)obj).Value1 + "] , '" + Convert.ToString(((IxveNix.Win.Structs.TrioEntry)obj).Value2).Replace("'", "''") + "' ) <> '" + ((IxveNix.Win.Structs.TrioEntry)obj).Value3.Trim(new char[] { '!' }).Replace("'", "''") + "' ";


                            sb.Append(" ISNULL ( [" + ((IxveNix.Win.Structs.TrioEntry)obj).Value1 + "] , '" + Convert.ToString(((IxveNix.Win.Structs.TrioEntry)obj).Value2).Replace("'", "''") + "' ) <> '" + ((IxveNix.Win.Structs.TrioEntry)obj).Value3.Trim(new char[] { '!' }).Replace("'", "''") + "' ");
                        }
                    }
                    #endregion
                    #region String
                    else if (obj.GetType() == typeof(string))
                    {
                        // A plain string is a complete raw condition and is always written and
                        // counted, even when empty.
                        if (count++ != 0)
                        {
                            str = str + " " + operand + " ";
                            sb.Append(" " + operand + " ");

                        }

                        str += (string)obj;
                        sb.Append((string)obj);
                    }
                    #endregion
                #region Decimal
                else if (obj.GetType() == typeof(decimal))
                    {
                        // A decimal is written on its own as its ToString text and joined like any
                        // other condition.
                        if (count++ != 0)
                        {
                            str = str + " " + operand + " ";
                            sb.Append(" " + operand + " ");

                        }

                        str += obj.ToString();
                        sb.Append(obj.ToString());
                    }
                    #endregion
                }

                // If every element was skipped the result is "" rather than a lone " WHERE ".
                if (count == 0)
                    return "";

                return sb.ToString();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds " WHERE key IN  ( ... ) " from int, decimal or string elements, given either bare
        /// or as the Value of a DictionaryEntry whose Key is ignored; a null list throws at Count,
        /// and a DictionaryEntry with a null Value throws at GetType.
        /// </summary>
        public static string GetInCondition(string key, ArrayList whereCond)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.Append(" WHERE ");

                sb.Append(key);

                sb.Append(" IN ");

                sb.Append(" ( ");

                int count = 0;


                if (whereCond.Count > 0)
                {
                    foreach (object obj in whereCond)
                    {
                        if (obj.GetType() == typeof(DictionaryEntry))
                        {
                            DictionaryEntry de = (DictionaryEntry)obj;

                            // Numbers are written unquoted and followed by a line break; strings
                            // are quoted with embedded quotes doubled.
                            if (de.Value.GetType() == typeof(int))
                            {
                                count++;

                                sb.AppendLine(de.Value.ToString());
                            }

                            else if (de.Value.GetType() == typeof(decimal))
                            {
                                count++;

                                sb.AppendLine(de.Value.ToString());
                            }
                            else if (de.Value.GetType() == typeof(string))
                            {
                                count++;
                                sb.Append("'");
                                sb.Append(de.Value.ToString().Replace("'", "''"));
                                sb.Append("'");
                            }

                            // A comma follows each element until count reaches the list length, so
                            // [1, 2, "a'b"] gives "1", newline, ",2", newline, ",'a''b'".
                            if (count == whereCond.Count) { }

                            else
                            {
                                sb.Append(",");
                            }

                        }
                        else
                        {
                            if (obj.GetType() == typeof(int))
                            {
                                count++;

                                sb.AppendLine(obj.ToString());
                            }

                            else if (obj.GetType() == typeof(decimal))
                            {
                                count++;

                                sb.AppendLine(obj.ToString());
                            }
                            else if (obj.GetType() == typeof(string))
                            {
                                count++;
                                sb.Append("'");

                                sb.Append(obj.ToString().Replace("'", "''"));
                                sb.Append("'");
                            }
                            
                            // Same comma rule for bare elements as for DictionaryEntry elements.
                            if (count == whereCond.Count) { }

                            else
                            {
                                sb.Append(",");
                            }

                        }
                    }
                }
                // 값이 없으면 오류가 발생하기 때문에 -98989898를 입력함
                else
                    sb.Append(" -98989898");

                sb.Append(" ) ");

                return sb.ToString();
            }
            finally
            {
            }
        }


        /// <summary>
        /// Get NOT IN clause condition string
        /// </summary>
        /// <param name="key"></param>
        /// <param name="whereCond"></param>
        /// <returns></returns>
        public static string GetNotInCondition(string key, ArrayList whereCond)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                // Produces " WHERE  ISNULL(key,'')  NOT IN  ( ... )"; wrapping the key in ISNULL
                // makes rows with a NULL key compare as '' so they stay in the result unless '' is
                // listed.
                sb.Append(" WHERE ");

                sb.Append(" ISNULL(" + key + ",'') ");

                sb.Append(" NOT IN ");

                sb.Append(" ( ");

                int count = 0;

                // The foreach casts each element to DictionaryEntry, so bare values throw; only
                // int and string Values are written, ints bare and strings quoted with doubled
                // quotes.
                foreach (DictionaryEntry de in whereCond)
                {
                    if (de.Value.GetType() == typeof(int))
                    {
                        count++;

                        sb.AppendLine(de.Value.ToString());
                    }
                    else if (de.Value.GetType() == typeof(string))
                    {
                        count++;
                        sb.Append("'");
                        sb.Append(de.Value.ToString().Replace("'", "''"));
                        sb.Append("'");
                    }

                    // Same comma rule as GetInCondition: a comma after each value until count
                    // equals the list length.
                    if (count == whereCond.Count) { }

                    else
                    {
                        sb.Append(",");
                    }
                }

                // The closing parenthesis is followed by a line break.
                sb.AppendLine(" ) ");

                return sb.ToString();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get IN / NOT IN condition from a comma separated value
        /// </summary>
        /// <param name="FieldName"></param>
        /// <param name="Value"></param>
        /// <param name="isNot"></param>
        /// <returns></returns>
        public static string GetInConditionName(string FieldName, string Value, bool isNot)
        {
            string str = string.Empty;

            try
            {
                // Null or empty Value yields "", so callers can append the result unconditionally.
                if (Value == null) return str;

                if (Value.ToString().Length == 0) return str;

                // Value is split on commas; only the multi-value branch trims the pieces, so "A,
                // B" yields 'A' and 'B'.
                ArrayList values = new ArrayList(Value.Split(new char[] { ',' }));
                ArrayList whereCond = new ArrayList();

                if (Value.ToString().Contains(","))
                {
                    for (int i = 0; i < values.Count; i++)
                    {
                        // Every piece is added as a string, so even numeric-looking values end up
                        // quoted.
                        whereCond.Add(new DictionaryEntry(FieldName, values[i].ToString().Trim()));
                    }

                    if (isNot)
                    {
                        // The keyword is removed from the builder's output with Replace, leaving a
                        // bare condition to splice into a larger clause; FieldName "NAME", Value
                        // "A, B", isNot false gives about "  NAME IN  ( 'A','B' ) ".
                        str = GetNotInCondition(FieldName, whereCond).Replace("WHERE", "");
                    }
                    else
                    {
                        str = GetInCondition(FieldName, whereCond).Replace("WHERE", "");
                    }
                }
                else
                {
                    // A value with no comma is passed untrimmed as a single string element and
                    // therefore also quoted.
                    whereCond.Add(new DictionaryEntry(FieldName, Value.ToString()));

                    if (isNot)
                    {
                        str = GetNotInCondition(FieldName, whereCond).Replace("WHERE", "");
                    }
                    else
                    {
                        str = GetInCondition(FieldName, whereCond).Replace("WHERE", "");
                    }
                }

                return str;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get AND clause string
        /// </summary>
        /// <param name="whereCond"></param>
        /// <returns></returns>
        public static string GetAndCluase(ArrayList whereCond)
        {
            try
            {
                // The result starts with " AND " so it can follow an existing WHERE; later
                // conditions are separated by the operand padded with extra spaces.
                string operand = " AND ";

                if (whereCond == null || whereCond.Count == 0)
                    return "";

                string str = " AND ";

                int count = 0;

                foreach (object obj in whereCond)
                {
                    // Only DictionaryEntry elements are used; strings, TrioEntry and other types
                    // are ignored here, unlike GetWhere.
                    if (obj.GetType() == typeof(DictionaryEntry))
                    {
                        // Null or empty values are skipped exactly as in GetWhere.
                        if (((DictionaryEntry)obj).Value == null)
                        {
                            continue;
                        }

                        if (((DictionaryEntry)obj).Value.ToString().Length == 0)
                        {
                            continue;
                        }

                        if (count++ != 0)
                            str = str + " " + operand + " ";

                        str += GetCondition(((DictionaryEntry)obj).Key.ToString(), ((DictionaryEntry)obj).Value);
                    }
                }

                // With nothing written this returns "" instead of a dangling " AND ".
                if (count == 0)
                    return "";

                return str;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Get condition statement
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string GetCondition(string key, object value)
        {
            try
            {
                // Chooses the predicate from the runtime type of value; key is the column or
                // expression on the left, and a null value throws at GetType.
                if (value.GetType() == typeof(string))
                {
                    // An empty key means value is already a complete predicate; it is wrapped in
                    // parentheses untouched, with no quoting.
                    if (key.Equals(""))
                    {
                        return " ( " + (string)value + " ) ";
                    }
                    else
                    {
                        // A '%' anywhere makes a LIKE predicate; this test runs before the '!'
                        // test, so a '!' inside a LIKE pattern stays literal.
                        if (((string)value).Contains("%"))
                        {
                                // Keys containing dbo are expressions and stay unbracketed; any
                                // other key is wrapped in one pair of brackets.
                                if (key.Contains("dbo"))
                                {
                                   
                                        return " ( " + key + " LIKE '" + ((string)value).Replace("'", "''") + "')";
                                    
                                }
                                else
                                {
                                    return " ( [" + key + "] LIKE '" + ((string)value).Replace("'", "''") + "')";
                                }
                        }
                        else
                        {

                            // The raw-key test here looks for "[dbo]" or SUBSTRING
                            // (case-insensitive) and compares such expressions unbracketed. Next,
                            // a '!' in the value gives <> with '!' trimmed from both ends and each
                            // dot in the key turned into "].[", so ("A.B","!x") gives " ( [A].[B]
                            // <> 'x')".
                            if (key.Contains("[dbo]"))
                                return " ( " + key + " = '" + ((string)value).Replace("'", "''") + "')";
                            else if (key.ToUpper().Contains("SUBSTRING"))
                                return " ( " + key + " = '" + ((string)value).Replace("'", "''") + "')";
                                // ! 문자가 있을 때는  <> 문자로 대치함
                            else if (((string)value).Contains("!"))
                                return " ( [" + key.Replace(".", "].[") + "] <> '" + ((string)value).Trim(new char[] { '!' }).Replace("'", "''") + "')";

                            // 만약 "Env2100.LARGESIZE" 이런식의 필드명일 경우
                            else if (key.Contains("."))
                            {
                                // Reached only for a value without '%' or '!'; each dot segment is
                                // bracketed, so ("Env2100.LARGESIZE","L") gives " (
                                // [Env2100].[LARGESIZE] = 'L')".
                                string[] strings = key.Split(new char[] { '.' });

                                string buffer = string.Empty;

                                for (int i = 0; i < strings.Length; i++)
                                {
                                    if (i == strings.Length - 1)
                                        buffer = buffer + "[" + strings[i] + "]";    // 마지막 . 뒤에는 대괄호로 감싸고 붙이고 
                                    else
                                        buffer = buffer + "[" + strings[i] + "]" + ".";

                                }
                                return " ( " + buffer + " = '" + ((string)value).Replace("'", "''") + "')";
                            }
                            else
                            {
                                // Default case: one bracketed column compared with a quoted
                                // literal, e.g. ("NAME","it's") gives " ( [NAME] = 'it''s')".
                                return " ( [" + key + "] = '" + ((string)value).Replace("'", "''") + "')";
                            }
                        }
                    }
                }
                else if (value.GetType() == typeof(int))
                {
                    // int, decimal and double values are written unquoted through their ToString
                    // text, with the key bracketed.
                    return " ( [" + key + "] = " + value + ")";
                }
                else if (value.GetType() == typeof(decimal))
                {
                    return " ( [" + key + "] = " + value + ")";
                }
                else if (value.GetType() == typeof(double))
                {
                    return " ( [" + key + "] = " + value + ")";
                }
                else if (value.GetType() == typeof(DictionaryEntry))
                {
                    // A DictionaryEntry value is a range, Key the lower bound and Value the upper;
                    // the column key is not bracketed here. When the upper bound is int or double
                    // both bounds are written unquoted, e.g. ("AGE", (20, 30)) gives " ( AGE
                    // BETWEEN 20 AND 30 )".
                    if (((DictionaryEntry)value).Value.GetType() == typeof(int))
                    {

                        return " ( " + key + " BETWEEN " + ((DictionaryEntry)value).Key + " AND " + ((DictionaryEntry)value).Value + " )";

                    }
                    else if (((DictionaryEntry)value).Value.GetType() == typeof(double))
                    {

                        return " ( " + key + " BETWEEN " + ((DictionaryEntry)value).Key + " AND " + ((DictionaryEntry)value).Value + " )";

                    }
                    else
                    {
                        // Otherwise both bounds are quoted with doubled quotes, and a '!' in the
                        // lower bound turns the test into NOT BETWEEN, e.g. ("NAME", ("!A","M"))
                        // gives " ( NAME NOT BETWEEN 'A' AND 'M')".
                        if (!((DictionaryEntry)value).Key.ToString().Contains("!"))
                            return " ( " + key + " BETWEEN '" +

                            Convert.ToString(((DictionaryEntry)value).Key).Replace("'", "''") + "' AND '" + Convert.ToString(((DictionaryEntry)value).Value).Replace("'", "''") + "')";
                        else
                            return " ( " + key + " NOT BETWEEN '" +

                            ((DictionaryEntry)value).Key.ToString().Trim(new char[] { '!' }).Replace("'", "''") + "' AND '" + Convert.ToString(((DictionaryEntry)value).Value).Replace("'", "''") + "')";
                    }

                }
                else
                {
                    // Any other value type yields no text.
                    return "";
                }
            }
            finally
            {
            }
        }



        /// <summary>
        /// Get Select clause
        /// </summary>
        /// <param name="selectedItems"></param>
        /// <param name="tableName"></param>
        /// <param name="whereCond"></param>
        /// <param name="orderCond"></param>
        /// <returns></returns>
        public static string GetSelectClause(ArrayList selectedItems, string tableName, ArrayList whereCond, ArrayList orderCond)
        {
            try
            {
                // Defaults to AND joining and no DISTINCT, and adds ORDER BY from orderCond.
                return GetSelectClause(selectedItems, tableName, whereCond, AndOr.AND, orderCond);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get Select clause
        /// </summary>
        /// <param name="selectedItems"></param>
        /// <param name="tableName"></param>
        /// <param name="whereCond"></param>
        /// <returns></returns>
        public static string GetSelectClause(ArrayList selectedItems, string tableName, ArrayList whereCond)
        {
            try
            {
                string sql = "";

                // Concatenates SELECT, FROM and WHERE; this overload never adds ORDER BY.
                sql += GetSelect(selectedItems);
                sql += GetFrom(tableName);
                sql += GetWhere(whereCond, AndOr.AND);

                return sql;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get Select clause
        /// </summary>
        /// <param name="selectedItems"></param>
        /// <param name="tableName"></param>
        /// <param name="whereCond"></param>
        /// <returns></returns>
        public static string GetSelectClause(ArrayList selectedItems, string tableName, ArrayList whereCond, AndOr whereOp)
        {
            try
            {
                string sql = "";

                sql += GetSelect(selectedItems);
                sql += GetFrom(tableName);
                // Same as the overload above but with the caller's AND/OR choice.
                sql += GetWhere(whereCond, whereOp);

                return sql;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Get Select clause
        /// </summary>
        /// <param name="selectedItems"></param>
        /// <param name="tableName"></param>
        /// <param name="whereCond"></param>
        /// <returns></returns>
        public static string GetSelectClause(ArrayList selectedItems, string tableName, ArrayList whereCond, AndOr whereOp, ArrayList orderCond)
        {
            try
            {
                // Forwards with isDistinct false.
                return GetSelectClause(selectedItems, tableName, whereCond, whereOp, orderCond, false);

            }
            finally
            {
            }
        }


        /// <summary>
        /// Get Select clause with order by
        /// </summary>
        /// <param name="selectedItems"></param>
        /// <param name="tableName"></param>
        /// <param name="whereCond"></param>
        /// <param name="whereOp"></param>
        /// <param name="orderCond"></param>
        /// <returns></returns>
        public static string GetSelectClause(ArrayList selectedItems, string tableName, ArrayList whereCond, AndOr whereOp, ArrayList orderCond, bool isDistinct)
        {
            try
            {
                string sql = "";

                // Order matters: each fragment brings its own leading keyword and spacing, and an
                // empty WHERE or ORDER BY contributes "" so the statement stays well formed.
                sql += GetSelect(selectedItems, isDistinct);
                sql += GetFrom(tableName);
                sql += GetWhere(whereCond, whereOp);
                sql += GetOrder(orderCond);

                return sql;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get insert clause
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="insertItems"></param>
        /// <returns></returns>
        public static string GetInsertClause(string tableName, ArrayList insertItems)
        {
            try
            {
                // Walks insertItems twice, once for column names and once for values, so columns
                // and values line up by position; the foreach casts each element to
                // DictionaryEntry.
                string sql = "INSERT INTO " + tableName + " ( ";

                int count = 0;
                foreach (DictionaryEntry de in insertItems)
                {
                    // , 는 첫번째가 아닐 경우에만 사용
                    if (count++ != 0) sql += " , ";
                    // Keys are bracketed as single names, so dotted keys are not split here.
                    sql = sql + "[" + de.Key + "]";
                }

                sql += " ) VALUES ( ";

                count = 0;
                foreach (DictionaryEntry de in insertItems)
                {
                    // , 는 첫번째가 아닐 경우에만 사용
                    if (count++ != 0) sql += " , ";

                    // A null value is inserted as the empty string literal '' rather than SQL
                    // NULL.
                    if (de.Value != null)
                    {

                        // Values whose text contains getdate() or DATEADD are written raw whatever
                        // their type, so the server evaluates the date expression.
                        if (de.Value.ToString().Contains("getdate()"))
                        {
                            sql = sql + " " + de.Value.ToString() + " ";
                        }
                        else if (de.Value.ToString().Contains("DATEADD"))
                        {
                            sql = sql + " " + de.Value.ToString() + " ";
                        }
                        else
                        {
                            // ints and decimals are written unquoted.
                            if (de.Value.GetType() == typeof(int))
                            {
                                sql = sql + " " + de.Value.ToString() + " ";
                            }
                            else if (de.Value.GetType() == typeof(decimal))
                            {
                                sql = sql + " " + de.Value.ToString() + " ";
                            }
                            else if (de.Value.GetType() == typeof(string))
                            {

                                // Strings containing dbo., [dbo], PWDENCRYPT or HASHBYTES are
                                // treated as SQL expressions and written raw.
                                if (de.Value.ToString().Contains("dbo.") || de.Value.ToString().Contains("[dbo]"))
                                {
                                    sql = sql + " " + de.Value.ToString() + " ";
                                }
                                else if (de.Value.ToString().Contains("PWDENCRYPT"))
                                {
                                    sql = sql + " " + de.Value.ToString() + " ";
                                }
                                else if (de.Value.ToString().Contains("HASHBYTES"))
                                {
                                    sql = sql + " " + de.Value.ToString() + " ";
                                }
                                else
                                {
                                    // Any other string is quoted with embedded quotes doubled.
                                    sql = sql + "'" + de.Value.ToString().Replace("'", "''") + "'";
                                }
                            }
                            else
                            {
                                // Other types, such as DateTime, are quoted using their ToString
                                // text.
                                sql = sql + "'" + de.Value.ToString().Replace("'", "''") + "'";
                            }
                        }
                    }
                    else
                    {
                        sql += "''";
                    }
                }

                // Example: table T with ("MEMO","it's"), ("CNT",3), ("REGDAY","getdate()") gives
                // "INSERT INTO T ( [MEMO] , [CNT] , [REGDAY] ) VALUES ( 'it''s' ,  3  ,  getdate()
                // )".
                sql += ")";

                return sql;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get delete clause
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="whereCond"></param>
        /// <returns></returns>
        public static string GetDeleteClause(string tableName, ArrayList whereCond)
        {
            try
            {
                // T-SQL accepts DELETE without FROM. When whereCond is null, empty or every
                // condition is skipped, GetWhere returns "" and the statement has no WHERE clause,
                // so it covers every row of the table.
                string sql = "DELETE " + tableName + GetWhere(whereCond, AndOr.AND);

                return sql;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get delete clause
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="whereCond"></param>
        /// <param name="op"></param>
        /// <returns></returns>
        public static string GetDeleteClause(string tableName, ArrayList whereCond, AndOr op)
        {
            try
            {
                // Same as above with the caller's AND/OR choice; the empty-condition rule still
                // applies.
                string sql = "DELETE " + tableName + GetWhere(whereCond, op);

                return sql;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get update clause
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="updateItems"></param>
        ///  <param name="whereCond"></param>
        /// <returns></returns>
        public static string GetUpdateClause(string tableName, ArrayList updateItems, ArrayList whereCond)
        {
            try
            {
                // Defaults to AND between WHERE conditions.
                return GetUpdateClause(tableName, updateItems, whereCond, AndOr.AND);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get update clause
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="updateItems"></param>
        ///  <param name="whereCond"></param>
        /// <returns></returns>
        public static string GetUpdateClause(string tableName, ArrayList updateItems, ArrayList whereCond, AndOr op)
        {
            try
            {
                // Builds "UPDATE table SET a = x , b = y" and then appends GetWhere; as with
                // delete, empty conditions leave no WHERE clause.
                string sql = "UPDATE " + tableName;

                sql += " SET ";
                int count = 0;

                foreach (DictionaryEntry de in updateItems)
                {
                    // Null values are skipped entirely and do not advance the comma counter; pass
                    // DBNull.Value to write NULL.
                    if (de.Value == null) { }
                    else
                    {

                        // , 는 첫번째가 아닐 경우에만 사용
                        if (count++ != 0) sql += " , ";

                        // An empty key means the value is a complete assignment expression,
                        // written raw.
                        if (de.Key.Equals(""))
                        {
                            sql = sql + de.Value.ToString() + " ";
                        }
                        else
                        {
                            if (de.Value.GetType() == typeof(string))
                            {
                                // Only the exact string getdate() passes raw here, unlike the
                                // Contains test in GetInsertClause; strings with dbo. or [dbo]
                                // also pass raw.
                                if (de.Value.ToString().Equals("getdate()"))
                                {
                                    sql = sql + "[" + de.Key.ToString() + "] =  " + de.Value.ToString() + " ";
                                }
                                else if ((de.Value.ToString().Contains("dbo.") || de.Value.ToString().Contains("[dbo]")))
                                {
                                    sql = sql + "[" + de.Key.ToString() + "] = " + de.Value.ToString() + " ";
                                }
                                else
                                {
                                    sql = sql + "[" + de.Key.ToString() + "] = '" + de.Value.ToString().Replace("'", "''") + "' ";
                                }
                            }
                            else if (de.Value.GetType() == typeof(DBNull))
                            {
                                // DBNull writes the SQL keyword null.
                                sql = sql + "[" + de.Key.ToString() + "] = null ";

                            }
                            else if (de.Value.GetType() == typeof(int))
                            {
                                // ints and decimals are written unquoted; any other type is quoted
                                // via ToString with quotes doubled.
                                sql = sql + "[" + de.Key.ToString() + "] = " + de.Value.ToString() + " ";

                            }
                            else if (de.Value.GetType() == typeof(decimal))
                            {
                                sql = sql + "[" + de.Key.ToString() + "] = " + de.Value.ToString() + " ";
                            }
                            else
                            {
                                sql = sql + "[" + de.Key.ToString() + "] = '" + de.Value.ToString().Replace("'", "''") + "' ";
                            }
                        }
                    }
                }

                // Example: [("NAME","x"), ("MEMO",DBNull.Value), ("CNT",3)] on T gives "UPDATE T
                // SET [NAME] = 'x'  , [MEMO] = null  , [CNT] = 3 ", followed by the WHERE text.
                sql += GetWhere(whereCond, op);

                return sql;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Get left outer join clause
        /// </summary>
        /// <param name="LeftSql"></param>
        /// <param name="RightSql"></param>
        /// <param name="JoinField"></param>
        /// <param name="selectItemsFull"></param>
        /// <param name="whereCondFull"></param>
        /// <param name="orderCondFull"></param>
        /// <returns></returns>
        public static string GetLeftOuterJoinClause(string LeftSql, string RightSql, string JoinField,
                                                    ArrayList selectItemsFull, ArrayList whereCondFull, ArrayList orderCondFull)
        {
            try
            {
                // The two subqueries become derived tables aliased LF and RT; the ON test and
                // dotted select items refer to these aliases.
                string Left = "LF";
                string Right = "RT";

                // When the left query text contains JOIN (the output of this method does) the
                // aliases become LF1 and RT1, so the outer names differ from the inner LF/RT; the
                // test is case-sensitive.
                if (LeftSql.Contains("JOIN"))
                {
                    Left += "1";
                    Right += "1";
                }

                StringBuilder sbSql = new StringBuilder();
                // GetSelect brackets dotted items per segment, so "LF.NAME" becomes "[LF].[NAME]".
                sbSql.Append(GetSelect(selectItemsFull) + " FROM ");
                sbSql.Append(" ( " + LeftSql + " ) AS " + Left + " LEFT OUTER JOIN ");
                // JoinField is used unbracketed on both sides, so both subqueries must expose a
                // column with exactly that name, e.g. ID gives "ON LF.ID = RT.ID".
                sbSql.Append(" ( " + RightSql + " ) AS " + Right + " ON " + Left + "." + JoinField + " = " + Right + "." + JoinField + " ");
                // WHERE (always joined with AND) and ORDER BY apply to the joined result, not to
                // either subquery.
                sbSql.Append(GetWhere(whereCondFull, AndOr.AND));
                sbSql.Append(GetOrder(orderCondFull));

                return sbSql.ToString();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get left outer join clause
        /// </summary>
        /// <param name="LeftSql"></param>
        /// <param name="RightSql"></param>
        /// <param name="JoinField"></param>
        /// <param name="selectItemsFull"></param>
        /// <param name="whereCondFull"></param>
        /// <param name="orderCondFull"></param>
        /// <returns></returns>
        public static string GetLeftOuterJoinClause(string LeftSql, string RightSql, string JoinField,
                                                    ArrayList selectItemsFull, ArrayList whereCondFull,
                                                    ArrayList GroupCond, ArrayList orderCondFull)
        {
            try
            {
                string Left = "LF";
                string Right = "RT";

                if (LeftSql.Contains("JOIN"))
                {
                    Left += "1";
                    Right += "1";
                }
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append(GetSelect(selectItemsFull) + " FROM ");
                sbSql.Append(" ( " + LeftSql + " ) AS " + Left + " LEFT OUTER JOIN ");
                sbSql.Append(" ( " + RightSql + " ) AS " + Right + " ON " + Left + "." + JoinField + " = " + Right + "." + JoinField + " ");
                // WHERE, GROUP BY and ORDER BY are appended in the order SQL requires; GetGroup
                // returns "" for a null or empty list.
                sbSql.Append(GetWhere(whereCondFull, AndOr.AND));
                sbSql.Append(GetGroup(GroupCond));
                sbSql.Append(GetOrder(orderCondFull));

                return sbSql.ToString();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get GROUP BY string
        /// </summary>
        /// <param name="GroupCond"></param>
        /// <returns></returns>
        private static string GetGroup(ArrayList GroupCond)
        {
            try
            {
                // A null or empty list yields "" so the join builder can append the result
                // unconditionally.
                if (GroupCond == null || GroupCond.Count == 0) return "";

                string str = " GROUP BY ";
                int count = 0;

                foreach (object obj in GroupCond)
                {
                    // Empty strings are skipped before the comma counter moves.
                    if (obj.GetType() == typeof(string)) if (((string)obj).Length == 0) continue;

                    // , 는 첫번째가 아닐 경우에만 사용
                    if (count++ != 0) str += " , ";
                    if (obj.GetType() == typeof(string))
                    {
                        str += obj.ToString();
                    }
                    else if (obj.GetType() == typeof(DictionaryEntry))
                    {
                        // A DictionaryEntry is written as Key, a space, then Value, neither
                        // bracketed.
                        str = str + ((DictionaryEntry)obj).Key.ToString() + " " + ((DictionaryEntry)obj).Value.ToString();
                    }
                    else if (obj.GetType() == typeof(IxveNix.Win.Structs.TrioEntry))
                    {
                        // A TrioEntry groups on ISNULL(Value1, Value2) followed by Value3, all
                        // written raw.
                        str = str + "ISNULL ( " + ((IxveNix.Win.Structs.TrioEntry)obj).Value1 + " , " + ((IxveNix.Win.Structs.TrioEntry)obj).Value2 + " ) " + ((IxveNix.Win.Structs.TrioEntry)obj).Value3;
                    }
                }

                // GROUP BY 가 없을 할때는 ""를 리턴한다.
                if (str.Length == " GROUP BY ".Length) return "";

                return str;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Where 절 한글 번호로 변경
        /// </summary>
        /// <param name="whereCond"></param>
        /// <param name="op"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetWhereChangeEasyText(ArrayList whereCond, AndOr op, string key)
        {
            try
            {
                // Builds a full WHERE clause with GetWhere1 and rewrites it as label text; key
                // must match the first argument of any [dbo].[ftnGetEncryptNData] calls in the
                // conditions so ChangeEasyText can remove that prefix.
                return ChangeEasyText(GetWhere1(whereCond, op, false), key);
            }
            finally
            {
            }
        }
        #endregion


        #region private methods

        /// <summary>
        /// Get WHERE string
        /// </summary>
        /// <param name="whereCond">where clause conditions</param>
        /// <returns></returns>
        public static StringBuilder GetWhere1(ArrayList whereCond, AndOr op)
        {
            try
            {
                // Forwards with isFragment false, so the builder starts with the WHERE line.
                return GetWhere1(whereCond, op, false);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same rendering rules as GetWhere, but returns the StringBuilder; the WHERE keyword, and
        /// the operator before each DictionaryEntry condition after the first, are written with
        /// AppendLine so they end their own lines, while other conditions stay on the current line.
        /// </summary>
        public static StringBuilder GetWhere1(ArrayList whereCond, AndOr op, bool isFragment)
        {
            try
            {
                #region refine
                StringBuilder sb = new StringBuilder();

                string operand = "";

                if (op == AndOr.AND)
                    operand = "AND";
                else
                    operand = "OR";

                // Null or empty input returns an empty builder.
                if (whereCond == null || whereCond.Count == 0)
                    return sb;


                string str = " ";
                
                if (!isFragment)
                {
                    str = " WHERE ";

                    sb.AppendLine(" WHERE ");
                }
                #endregion

                int count = 0;


                foreach (object obj in whereCond)
                {
                    #region DictionaryEntry
                    if (obj.GetType() == typeof(DictionaryEntry))
                    {
                        if (((DictionaryEntry)obj).Value == null)
                        {
                            continue;
                        }

                        if (((DictionaryEntry)obj).Value.ToString().Length == 0)
                        {
                            continue;
                        }

                        if (count++ != 0)
                        {
                            str = str + " " + operand + " ";

                            sb.AppendLine(" " + operand + " ");
                        }

                        if (obj.GetType() == typeof(DictionaryEntry))
                        {
                            str += GetCondition(((DictionaryEntry)obj).Key.ToString(), (object)((DictionaryEntry)obj).Value);

                            sb.Append(GetCondition(((DictionaryEntry)obj).Key.ToString(), (object)((DictionaryEntry)obj).Value));
                        }
                    }
                    #endregion
                    #region TrioEntry
                    else if (obj.GetType() == typeof(IxveNix.Win.Structs.TrioEntry))
                    {
                        if (((IxveNix.Win.Structs.TrioEntry)obj).Value3 == null)
                        {
                            continue;
                        }

                        if (((IxveNix.Win.Structs.TrioEntry)obj).Value3.Equals(string.Empty))
                        {
                            continue;
                        }

                        if (count++ != 0)
                        {
                            str = str + " " + operand + " ";

                            sb.Append(" " + operand + " ");
                        }


                        if (!((IxveNix.Win.Structs.TrioEntry)obj).Value3.Contains("!"))
                        {
                            str = str + "ISNULL ( [" + ((IxveNix.Win.Structs.TrioEntry)obj).Value1 + "] , '" + Convert.ToString(((IxveNix.Win.Structs.TrioEntry)obj).Value2).Replace("'", "''") + "' )  = '" + ((IxveNix.Win.Structs.TrioEntry)obj).Value3.Trim(new char[] { '!' }).Replace("'", "''") + "' ";


                            sb.Append(" ISNULL ( [" + ((IxveNix.Win.Structs.TrioEntry)obj).Value1 + "] , '" + Convert.ToString(((IxveNix.Win.Structs.TrioEntry)obj).Value2).Replace("'", "''") + "' )  = '" + ((IxveNix.Win.Structs.TrioEntry)obj).Value3.Trim(new char[] { '!' }).Replace("'", "''") + "' ");
                        }
                        else
                        {
                            str = str + "ISNULL ( [" + ((IxveNix.Win.Structs.TrioEntry)obj).Value1 + "] , '" + Convert.ToString(((IxveNix.Win.Structs.TrioEntry)obj).Value2).Replace("'", "''") + "' ) <> '" + ((IxveNix.Win.Structs.TrioEntry)obj).Value3.Trim(new char[] { '!' }).Replace("'", "''") + "' ";


                            sb.Append(" ISNULL ( [" + ((IxveNix.Win.Structs.TrioEntry)obj).Value1 + "] , '" + Convert.ToString(((IxveNix.Win.Structs.TrioEntry)obj).Value2).Replace("'", "''") + "' ) <> '" + ((IxveNix.Win.Structs.TrioEntry)obj).Value3.Trim(new char[] { '!' }).Replace("'", "''") + "' ");
                        }
                    }
                    #endregion
                    #region String
                    else if (obj.GetType() == typeof(string))
                    {
                        if (count++ != 0)
                        {
                            str = str + " " + operand + " ";
                            sb.Append(" " + operand + " ");

                        }

                        str += (string)obj;
                        sb.Append((string)obj);
                    }
                    #endregion
                    #region Decimal
                    else if (obj.GetType() == typeof(decimal))
                    {
                        if (count++ != 0)
                        {
                            str = str + " " + operand + " ";
                            sb.Append(" " + operand + " ");

                        }

                        str += obj.ToString();
                        sb.Append(obj.ToString());
                    }
                    #endregion
                }

                // Unlike GetWhere, when every element was skipped the builder is still returned
                // holding its WHERE line.
                if (count == 0)
                    return sb;

                return sb;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Turns SQL condition text into readable Korean by plain substring replacement: column
        /// names become labels ending in a topic particle, then quotes, parentheses, '=' and AND
        /// are removed. Each Replace runs over the whole text in sequence and matches inside longer
        /// words too, so the order of these lines decides the output.
        /// </summary>
        public static string ChangeEasyText(StringBuilder text, string key)
        {
            string st = "";
            string ot = "";


            try
            {

                ot = text.ToString().Replace("IOPERSHID", "세대번호는");
                // This must run before quotes are removed in the next step, because the pattern
                // contains the quotes around key; only the argument after the comma stays.
                ot = ot.Replace("[dbo].[ftnGetEncryptNData](\'" + key + "\',", "");
                // Removes every single quote, so literals show as bare values.
                ot = ot.Replace("\'", "");

                ot = ot.Replace("TELENC", "전화번호는");
                ot = ot.Replace("HANDPHONEENC", "휴대전화는");
                ot = ot.Replace("EMAILENC", "이메일은");
              

                ot = ot.Replace("OFFTELENC", "직장전화는");


                ot = ot.Replace("BUNJIENC", "주소(번지)는");
                ot = ot.Replace("ADDRENC", "주소(전체주소)는");

                // MASTERID, HID and RID, with IOPERSHID above and PARTNERID below, are replaced
                // before the bare ID rule, which would otherwise take the ID inside them.
                ot = ot.Replace("MASTERID", Constants.StDf.D12NAME + "번호는");
                ot = ot.Replace("HID", "세대주ID는");
                ot = ot.Replace("RID", "이전세대주번호는");
                ot = ot.Replace("SIDO", "주소(시/도)는");
                ot = ot.Replace("PARTNERID", "배우자번호는");

                // Replaces every remaining occurrence of ID anywhere in the text, not only whole
                // column names.
                ot = ot.Replace("ID", "교적ID는");


                // CBIRTH is handled before BIRTH so it gets its own label instead of a prefixed
                // BIRTH label.
                ot = ot.Replace("CBIRTH", "금년생일은");
                ot = ot.Replace("BIRTH", "생일은");
                ot = ot.Replace("AGE", "나이는");

                ot = ot.Replace("SOLAR", "양/음은");
                ot = ot.Replace("SEX", "성별은");
                // RANGE1 and RANGE2 are handled before RANGE for the same reason; these labels are
                // built from Constants.StDf values.
                ot = ot.Replace("RANGE1", Constants.StDf.TRANGE1NAME + "는");
                ot = ot.Replace("RANGE2", Constants.StDf.TRANGE2NAME + "은");
                ot = ot.Replace("RANGE", Constants.StDf.TRANGENAME + "는");
                ot = ot.Replace("RVNAME", Constants.StDf.TRANGENAME + "직책은");

                ot = ot.Replace("SRANGE1", "부" + Constants.StDf.TRANGE1NAME + "는");
                ot = ot.Replace("SRANGE2", "부" + Constants.StDf.TRANGE2NAME + "은");
                ot = ot.Replace("SRANGE", "부" + Constants.StDf.TRANGENAME + "는");
                ot = ot.Replace("SRVNAME", "부" + Constants.StDf.TRANGENAME + "직책는");



                // STATE1 and STATE3 are handled before STATE.
                ot = ot.Replace("STATE1", "교인구분은");
                ot = ot.Replace("STATE3", "현재상태는");
                ot = ot.Replace("STATE", "등록구분은");


                ot = ot.Replace("BAPTCHURCH", Constants.StDf.TBAPTNAME + "교회는");
                ot = ot.Replace("BAPTDAY", Constants.StDf.TBAPTNAME + "일자는");

                // CVNAME1 comes before CVNAME, and both CVNAME and CVDAY come before the bare CV
                // rule.
                ot = ot.Replace("CVNAME1", "세부직분은");
                ot = ot.Replace("CVNAME", "직분은");

                ot = ot.Replace("CVDAY", "직분임명일은");
                ot = ot.Replace("CV", "직분순서는");


                ot = ot.Replace("GUGUN", "주소(구/군)는");
                ot = ot.Replace("DONG", "주소(동)는");
                ot = ot.Replace("ZIPCODE", "주소(우편번호)는");

                ot = ot.Replace("CORE", "세대주는");
                ot = ot.Replace("RCORE", "이전세대주는");
                ot = ot.Replace("RELATIVE", "관계는");
                ot = ot.Replace("RREL", "이전관계는");
                ot = ot.Replace("RRELORD", "이전관계순서는");


                // PARTNERCV1, then PARTNERCV, then PARTNER: longest first, so each gets its own
                // label.
                ot = ot.Replace("PARTNERCV1", "배우자상세직분은");
                ot = ot.Replace("PARTNERCV", "배우자직분은");
                ot = ot.Replace("PARTNER", "배우자는");


                ot = ot.Replace("RELINLAW", "결혼관계는");
                ot = ot.Replace("MARDAY", "결혼일은");

                ot = ot.Replace("CARKIND", "차종은");
                ot = ot.Replace("CARNUM", "차번호는");
                ot = ot.Replace("PRECHURCH", "전교회는");

                // OCCU1 before OCCU and OFFICE1 before OFFICE follow the same longest-first
                // pattern.
                ot = ot.Replace("OCCU1", "세부직업분류는");
                ot = ot.Replace("OCCU", "직업분류는");

                ot = ot.Replace("OFFNAME", "직장이름은");

                ot = ot.Replace("OFFICE1", "직장세부주소는");
                ot = ot.Replace("OFFICE", "직장주소는");
                ot = ot.Replace("OFFGRADE", "직위는");
                ot = ot.Replace("GRADE", Constants.StDf.TBAPTNAME+"은");
                ot = ot.Replace("OFFZIP", "직장우편번호는");

                ot = ot.Replace("LASTSCHOOL", "졸업학교는");
                ot = ot.Replace("SCHOOL", "학력은");
                ot = ot.Replace("MAJOR", "전공은");

                ot = ot.Replace("CHKSMS", "문자거부는");
                ot = ot.Replace("BAPTCHURCH", Constants.StDf.TBAPTNAME+"교회는");
                ot = ot.Replace("ETC", "기타는");



                ot = ot.Replace("NAMEDISTINCT", "이름구분은");

                ot = ot.Replace("REGDAY", "등록일은");
                ot = ot.Replace("UPDATEDATE", "수정일은");


                // Labels for the FREE1 to FREE6 columns come from Constants.StDf values plus a
                // particle.
                ot = ot.Replace("FREE1", Constants.StDf.TFREE1 + "은");
                ot = ot.Replace("FREE2", Constants.StDf.TFREE2 + "은");
                ot = ot.Replace("FREE3", Constants.StDf.TFREE3 + "은");
                ot = ot.Replace("FREE4", Constants.StDf.TFREE4 + "은");
                ot = ot.Replace("FREE5", Constants.StDf.TFREE5 + "은");
                ot = ot.Replace("FREE6", Constants.StDf.TFREE6 + "은");

               

                ot = ot.Replace("BORNFROM", "본적은");

                ot = ot.Replace("G", Constants.StDf.TG+"은");



                ot = ot.Replace("NEWCHECK", "새가족체크는");

                ot = ot.Replace("SLEEP", "별세일은");
                ot = ot.Replace("RAN1", "가족전체는");

                ot = ot.Replace("LASTCOLLECTIONDAY", "마지막 헌금 일자는");

                
                ot = ot.Replace("LEADER", "인도자1는");
                ot = ot.Replace("LEADER1", "인도자2는");
                ot = ot.Replace("LEADER2", "인도자3는");

               
                // GNAME3 down to GNAME run in descending order so the numbered names are not
                // caught by the bare GNAME rule.
                ot = ot.Replace("GNAME3", "교회학교4는");
                ot = ot.Replace("GNAME2", "교회학교3는");
                ot = ot.Replace("GNAME1", "교회학교2는");
                ot = ot.Replace("GNAME", "교회학교1는");

                ot = ot.Replace("MASTER", Constants.StDf.D12NAME+"는");
                ot = ot.Replace("APPOINTCHURCH", "임직교회는");
                ot = ot.Replace("MOVEDDAY", "자료이동일자는");
                ot = ot.Replace("UPDATEDATE", "업데이트시간은");

              
                // Parentheses and '=' are removed and each AND becomes a space, so conditions read
                // as label and value separated by spaces; brackets, OR and <> are left as they
                // are. For example " ( [SEX] = 'M')" ends as "  [" + SEX label + "]  M".
                ot = ot.Replace("(", "");
                ot = ot.Replace(")", "");
                ot = ot.Replace("=", "");
                ot = ot.Replace("AND", " ");

                st = ot;

            }
            finally
            {
            }

            return st;

        }
        #endregion
    }
}
