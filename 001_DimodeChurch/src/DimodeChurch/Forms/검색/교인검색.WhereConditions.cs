/*
 * Turns search-form input into SQL condition fragments and appends them to the form's shared
 * lists. The lists are whereCond for single fields, rangeOnlyCond and srangeOnlyCond for the
 * levelled RANGE columns and their S-prefixed twins, and cgnameCond for the levelled CGNAME
 * columns. Multiple values arrive as one comma-separated string. The levelled builders take up to
 * four level values plus a depth, and expand comma lists into an OR of every combination of
 * pieces. Every method here only appends and none clears a list, so entries build up across calls
 * until other code empties them.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using FastReport;

namespace DimodeChurch.Forms.검색
{
    public partial class 교인검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' literal, e.g. O'Hara becomes
        /// O''Hara. Null becomes an empty string, which gives the literal ''.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Builds one RANGE condition for depth 1 to 4 and appends it to both rangeOnlyCond and
        /// srangeOnlyCond, so one call adds one entry to each list. At depth 1 the columns are
        /// FieldName and "S" + FieldName. At depths 2 to 4 the columns are always RANGE, RANGE1,
        /// RANGE2, RANGE3 and their S twins, whatever names are passed. Only the first depth values
        /// are read, and any depth outside 1 to 4 appends nothing.
        /// </summary>
        private void FillRangeOrCondNew(string FieldName, string FieldName1, string FieldName2, string FieldName3, string Value, string Value1, string Value2, string Value3, int depth)
        {
            // The finally block is empty, so an exception such as the NullReferenceException from
            // splitting a null value reaches the caller unchanged.
            try
            {
                string sendCnd = string.Empty;
                string sendCnd1 = string.Empty;
                
                // All four values are split before depth is checked, so every value argument must
                // be non-null even for unused levels. An empty string splits into one empty piece.
                // Pieces are not trimmed here, so "A, B" gives "A" and " B".
                ArrayList arrSendParam = new ArrayList(Value.Split(','));
                ArrayList arrSendParam1 = new ArrayList(Value1.Split(','));
                ArrayList arrSendParam2 = new ArrayList(Value2.Split(','));
                ArrayList arrSendParam3 = new ArrayList(Value3.Split(','));
                ArrayList arrParam = new ArrayList();
                ArrayList arrParam1 = new ArrayList();
                StringBuilder sbSendCnd = new StringBuilder();
                StringBuilder sbSendCnd1 = new StringBuilder();

                // Depth 1 turns the split pieces into an IN list via SQLStringBuilder, fed as
                // field/value pairs. "A,B" gives one entry matching either piece.
                if (depth == 1)
                {
                    for (int i = 0; i < arrSendParam.Count; i++)
                    {
                        arrParam.Add(new DictionaryEntry(FieldName, arrSendParam[i]));
                        // The S-prefixed twin receives the same pieces, so the two fragments
                        // differ only in the column name.
                        arrParam1.Add(new DictionaryEntry("S" + FieldName, arrSendParam[i]));
                    }
                    // The builder's WHERE keyword is removed so the fragment can be stored as a
                    // bare condition. Like every composite fragment in this file, it is stored
                    // with an empty key.
                    sendCnd = SQLStringBuilder.GetInCondition(FieldName, arrParam).Replace("WHERE", "");
                    sendCnd1 = SQLStringBuilder.GetInCondition("S" + FieldName, arrParam1).Replace("WHERE", "");

                    rangeOnlyCond.Add(new DictionaryEntry("", sendCnd));
                    srangeOnlyCond.Add(new DictionaryEntry("", sendCnd1));
                }

                if (depth == 2)
                {
                    // A comma in any used level chooses the cross-product path; otherwise the
                    // values are used whole.
                    if (Value.ToString().Contains(",") || Value1.Contains(","))
                    {
                        // Every pairing of a level-1 piece with a level-2 piece becomes one
                        // parenthesised AND term, and the terms are joined with OR. Example: Value
                        // "A,B" and Value1 "X" give (RANGE = 'A' AND RANGE1 = 'X') OR (RANGE = 'B'
                        // AND RANGE1 = 'X').
                        for (int i = 0; i < arrSendParam.Count; i++)
                        {
                            for (int j = 0; j < arrSendParam1.Count; j++)
                            {
                                sendCnd = "(RANGE = '" + EscapeSql(arrSendParam[i]) + "'" + " AND RANGE1 = '" + EscapeSql(arrSendParam1[j]) + "')";
                                sendCnd1 = "(SRANGE = '" + EscapeSql(arrSendParam[i]) + "'" + " AND SRANGE1 = '" + EscapeSql(arrSendParam1[j]) + "')";

                                // An empty builder marks the first term, which gets no leading OR;
                                // each later term is prefixed with OR. AppendLine puts each term
                                // on its own line, which SQL treats as whitespace.
                                if (!sbSendCnd.ToString().Equals(""))
                                {
                                    sbSendCnd.AppendLine(" OR " + sendCnd);
                                }
                                else
                                {
                                    sbSendCnd.AppendLine(sendCnd);
                                }

                                if (!sbSendCnd1.ToString().Equals(""))
                                {
                                    sbSendCnd1.AppendLine(" OR " + sendCnd1);
                                }
                                else
                                {
                                    sbSendCnd1.AppendLine(sendCnd1);
                                }
                            }
                        }
                        // The whole OR chain is stored as a single list entry, however many terms
                        // it holds.
                        rangeOnlyCond.Add(new DictionaryEntry("", sbSendCnd.ToString()));
                        srangeOnlyCond.Add(new DictionaryEntry("", sbSendCnd1.ToString()));
                    }
                    else
                    {
                        // With no comma at either level, the two values are used whole and produce
                        // exactly one AND term per list.
                        sendCnd = "(RANGE = '" + EscapeSql(Value) + "'" + " AND RANGE1 = '" + EscapeSql(Value1) + "')";
                        sendCnd1 = "(SRANGE = '" + EscapeSql(Value) + "'" + " AND SRANGE1 = '" + EscapeSql(Value1) + "')";

                        rangeOnlyCond.Add(new DictionaryEntry("", sendCnd));
                        srangeOnlyCond.Add(new DictionaryEntry("", sendCnd1));
                    }
                }

                if (depth == 3)
                {
                    // Depth 3 applies the same rule across three levels, and a comma in any one of
                    // them sends all three through the loops. The term count is the product of the
                    // piece counts, e.g. 2 × 3 × 1 = 6 terms.
                    if (Value.ToString().Contains(",") || Value1.Contains(",") || Value2.Contains(","))
                    {
                        for (int i = 0; i < arrSendParam.Count; i++)
                        {
                            for (int j = 0; j < arrSendParam1.Count; j++)
                            {
                                for(int k=0; k< arrSendParam2.Count; k++)
                                {
                                    sendCnd = "(RANGE = '" + EscapeSql(arrSendParam[i]) + "'" + " AND RANGE1 = '" + EscapeSql(arrSendParam1[j]) + "'" + " AND RANGE2 = '" + EscapeSql(arrSendParam2[k]) + "')";
                                    sendCnd1 = "(SRANGE = '" + EscapeSql(arrSendParam[i]) + "'" + " AND SRANGE1 = '" + EscapeSql(arrSendParam1[j]) + "'" + " AND SRANGE2 = '" + EscapeSql(arrSendParam2[k]) + "')";

                                    if (!sbSendCnd.ToString().Equals(""))
                                    {
                                        sbSendCnd.AppendLine(" OR " + sendCnd);
                                    }
                                    else
                                    {
                                        sbSendCnd.AppendLine(sendCnd);
                                    }

                                    if (!sbSendCnd1.ToString().Equals(""))
                                    {
                                        sbSendCnd1.AppendLine(" OR " + sendCnd1);
                                    }
                                    else
                                    {
                                        sbSendCnd1.AppendLine(sendCnd1);
                                    }
                                }
                            }
                        }
                        rangeOnlyCond.Add(new DictionaryEntry("", sbSendCnd.ToString()));
                        srangeOnlyCond.Add(new DictionaryEntry("", sbSendCnd1.ToString()));
                    }
                    else
                    {
                        // No commas at any of the three levels, so RANGE2 is compared with Value2
                        // as a whole.
                        sendCnd = "(RANGE = '" + EscapeSql(Value) + "'" + " AND RANGE1 = '" + EscapeSql(Value1) + "' AND RANGE2 = '" + EscapeSql(Value2) + "')";
                        sendCnd1 = "(SRANGE = '" + EscapeSql(Value) + "'" + " AND SRANGE1 = '" + EscapeSql(Value1) + "' AND SRANGE2 = '" + EscapeSql(Value2) + "')";

                        rangeOnlyCond.Add(new DictionaryEntry("", sendCnd));
                        srangeOnlyCond.Add(new DictionaryEntry("", sendCnd1));
                    }
                }

                if (depth == 4)
                {
                    // Depth 4 adds RANGE3 from Value3 as a fourth nested loop. Two pieces at every
                    // level give 2 × 2 × 2 × 2 = 16 OR terms in each list.
                    if (Value.ToString().Contains(",") || Value1.Contains(",") || Value2.Contains(",") || Value3.Contains(","))
                    {
                        for (int i = 0; i < arrSendParam.Count; i++)
                        {
                            for (int j = 0; j < arrSendParam1.Count; j++)
                            {
                                for (int k = 0; k < arrSendParam2.Count; k++)
                                {
                                    for (int l = 0; l < arrSendParam3.Count; l++)
                                    {
                                        sendCnd = "(RANGE = '" + EscapeSql(arrSendParam[i]) + "'" + " AND RANGE1 = '" + EscapeSql(arrSendParam1[j]) + "'" + " AND RANGE2 = '" + EscapeSql(arrSendParam2[k]) + "' AND RANGE3 = '" + EscapeSql(arrSendParam3[l]) + "')";
                                        sendCnd1 = "(SRANGE = '" + EscapeSql(arrSendParam[i]) + "'" + " AND SRANGE1 = '" + EscapeSql(arrSendParam1[j]) + "'" + " AND SRANGE2 = '" + EscapeSql(arrSendParam2[k]) + "' AND SRANGE3 = '" + EscapeSql(arrSendParam3[l]) + "')";

                                        if (!sbSendCnd.ToString().Equals(""))
                                        {
                                            sbSendCnd.AppendLine(" OR " + sendCnd);
                                        }
                                        else
                                        {
                                            sbSendCnd.AppendLine(sendCnd);
                                        }

                                        if (!sbSendCnd1.ToString().Equals(""))
                                        {
                                            sbSendCnd1.AppendLine(" OR " + sendCnd1);
                                        }
                                        else
                                        {
                                            sbSendCnd1.AppendLine(sendCnd1);
                                        }
                                    }
                                }
                            }
                        }
                        rangeOnlyCond.Add(new DictionaryEntry("",sbSendCnd.ToString()));
                        srangeOnlyCond.Add(new DictionaryEntry("", sbSendCnd1.ToString()));
                    }
                    else
                    {
                        // No commas at any level gives a single four-column AND term per list.
                        sendCnd = "(RANGE = '" + EscapeSql(Value) + "'" + " AND RANGE1 = '" + EscapeSql(Value1) + "' AND RANGE2 = '" + EscapeSql(Value2) + "' AND RANGE3 = '" + EscapeSql(Value3) + "')";
                        sendCnd1 = "(SRANGE = '" + EscapeSql(Value) + "'" + " AND SRANGE1 = '" + EscapeSql(Value1) + "' AND SRANGE2 = '" + EscapeSql(Value2) + "' AND SRANGE3 = '" + EscapeSql(Value3) + "')";

                        rangeOnlyCond.Add(new DictionaryEntry("", sendCnd));
                        srangeOnlyCond.Add(new DictionaryEntry("", sendCnd1));
                    }
                }
            }
            finally
            { 
            }
        }

        /// <summary>
        /// Same depth-driven scheme as the range builder, but for one column set and one list: each
        /// call appends a single entry to cgnameCond. Depth 1 is an IN list on FieldName. Depths 2
        /// to 4 compare the fixed columns CGNAME1 to CGNAME4, whatever field names are passed.
        /// Depths outside 1 to 4 add nothing.
        /// </summary>
        private void FillCgnameCondNew(string FieldName, string FieldName1, string FieldName2, string FieldName3, string Value, string Value1, string Value2, string Value3, int depth)
        {
            try
            {
                string sendCnd = string.Empty;

                // All four values are split up front, so none may be null even when depth leaves
                // them unused. Pieces keep any spaces around the commas.
                ArrayList arrSendParam = new ArrayList(Value.Split(','));
                ArrayList arrSendParam1 = new ArrayList(Value1.Split(','));
                ArrayList arrSendParam2 = new ArrayList(Value2.Split(','));
                ArrayList arrSendParam3 = new ArrayList(Value3.Split(','));
                ArrayList arrParam = new ArrayList();
                StringBuilder sbSendCnd = new StringBuilder();

                if (depth == 1)
                {
                    for (int i = 0; i < arrSendParam.Count; i++)
                    {
                        arrParam.Add(new DictionaryEntry(FieldName, arrSendParam[i]));
                    }
                    // WHERE is stripped so the IN list can be stored as a bare fragment with an
                    // empty key.
                    sendCnd = SQLStringBuilder.GetInCondition(FieldName, arrParam).Replace("WHERE", "");

                    cgnameCond.Add(new DictionaryEntry("", sendCnd));
                }

                if (depth == 2)
                {
                    // As with ranges, a comma in any used level triggers the cross product. Otherwise
                    // each lower value is taken whole.
                    if (Value.ToString().Contains(",") || Value1.Contains(","))
                    {
                        for (int i = 0; i < arrSendParam.Count; i++)
                        {
                            for (int j = 0; j < arrSendParam1.Count; j++)
                            {
                                // Example: Value "A" and Value1 "X,Y" give (CGNAME1 = 'A' AND
                                // CGNAME2 = 'X') OR (CGNAME1 = 'A' AND CGNAME2 = 'Y').
                                sendCnd = "(CGNAME1 = '" + EscapeSql(arrSendParam[i]) + "'" + " AND CGNAME2 = '" + EscapeSql(arrSendParam1[j]) + "')";

                                // The empty-builder test keeps OR off the first term only.
                                if (!sbSendCnd.ToString().Equals(""))
                                {
                                    sbSendCnd.AppendLine(" OR " + sendCnd);
                                }
                                else
                                {
                                    sbSendCnd.AppendLine(sendCnd);
                                }
                            }
                        }
                        cgnameCond.Add(new DictionaryEntry("", sbSendCnd.ToString()));
                    }
                    else
                    {
                        // Reached only when neither level contains a comma, giving one two-column
                        // term.
                        sendCnd = "(CGNAME1 = '" + EscapeSql(Value) + "'" + " AND CGNAME2 = '" + EscapeSql(Value1) + "')";

                        cgnameCond.Add(new DictionaryEntry("", sendCnd));
                    }
                }

                if (depth == 3)
                {
                    // A comma in Value2 alone is enough to route all three levels through the
                    // cross product. A level with no comma then contributes its single whole value
                    // to every term.
                    if (Value.ToString().Contains(",") || Value1.Contains(",") || Value2.Contains(","))
                    {
                        for (int i = 0; i < arrSendParam.Count; i++)
                        {
                            for (int j = 0; j < arrSendParam1.Count; j++)
                            {
                                for (int k = 0; k < arrSendParam2.Count; k++)
                                {
                                    sendCnd = "(CGNAME1 = '" + EscapeSql(arrSendParam[i]) + "'" + " AND CGNAME2 = '" + EscapeSql(arrSendParam1[j]) + "'" + " AND CGNAME3 = '" + EscapeSql(arrSendParam2[k]) + "')";

                                    if (!sbSendCnd.ToString().Equals(""))
                                    {
                                        sbSendCnd.AppendLine(" OR " + sendCnd);
                                    }
                                    else
                                    {
                                        sbSendCnd.AppendLine(sendCnd);
                                    }
                                }
                            }
                        }
                        cgnameCond.Add(new DictionaryEntry("", sbSendCnd.ToString()));
                    }
                    else
                    {
                        sendCnd = "(CGNAME1 = '" + EscapeSql(Value) + "'" + " AND CGNAME2 = '" + EscapeSql(Value1) + "' AND CGNAME3 = '" + EscapeSql(Value2) + "')";

                        cgnameCond.Add(new DictionaryEntry("", sendCnd));
                    }
                }

                if (depth == 4)
                {
                    if (Value.ToString().Contains(",") || Value1.Contains(",") || Value2.Contains(",") || Value3.Contains(","))
                    {
                        for (int i = 0; i < arrSendParam.Count; i++)
                        {
                            for (int j = 0; j < arrSendParam1.Count; j++)
                            {
                                for (int k = 0; k < arrSendParam2.Count; k++)
                                {
                                    for (int l = 0; l < arrSendParam3.Count; l++)
                                    { 
                                        // The innermost loop adds CGNAME4. The number of terms is
                                        // the product of the four piece counts.
                                        sendCnd = "(CGNAME1 = '" + EscapeSql(arrSendParam[i]) + "'" + " AND CGNAME2 = '" + EscapeSql(arrSendParam1[j]) + "'" + " AND CGNAME3 = '" + EscapeSql(arrSendParam2[k]) + "' AND CGNAME4 = '" + EscapeSql(arrSendParam3[l]) + "')";

                                        if (!sbSendCnd.ToString().Equals(""))
                                        {
                                            sbSendCnd.AppendLine(" OR " + sendCnd);
                                        }
                                        else
                                        {
                                            sbSendCnd.AppendLine(sendCnd);
                                        }
                                    }
                                }
                            }
                        }
                        // One entry holds the entire OR chain, so cgnameCond grows by exactly one
                        // per call.
                        cgnameCond.Add(new DictionaryEntry("", sbSendCnd.ToString()));
                    }
                    else
                    {
                        sendCnd = "(CGNAME1 = '" + EscapeSql(Value) + "'" + " AND CGNAME2 = '" + EscapeSql(Value1) + "' AND CGNAME3 = '" + EscapeSql(Value2) + "' AND CGNAME4 = '" + EscapeSql(Value3) + "')";

                        cgnameCond.Add(new DictionaryEntry("", sendCnd));
                    }
                }
            }
            finally
            { 
            }
        }

        /// <summary>
        /// Adds at most one condition on a single field to whereCond. Null or empty input adds
        /// nothing, so a blank form field places no restriction.
        /// </summary>
        private void FillNormalCond(string FieldName, string Value)
        {
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                // A lone * means "has any value": it stores the raw text ISNULL(field,'') != ''
                // with an empty key, which excludes both NULL and empty-string rows. Any other
                // input is stored unchanged as a pair keyed by the field name.
                if (Value.ToString().Equals("*"))
                    whereCond.Add(new DictionaryEntry("", string.Format("ISNULL({0},'') != ''", FieldName)));
                else
                    whereCond.Add(new DictionaryEntry(FieldName, Value.ToString()));
            }
            finally
            { }
        }

        /// <summary>
        /// Adds an IN condition on FieldName to whereCond, or NOT IN when isNot is true. Null or
        /// empty input adds nothing. Unlike FillNormalCond, a * gets no special handling here and
        /// is passed on as ordinary text.
        /// </summary>
        private void FillNormalCondNew(string FieldName, string Value, bool isNot)
        {
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                ArrayList arrSendParam = new ArrayList(Value.Split(','));
                ArrayList arrParam = new ArrayList();
                // With a comma, each piece is trimmed, so "A, B" matches A and B. Without one, the
                // whole value goes in untrimmed as a one-item list.
                if (Value.ToString().Contains(","))
                {
                    for (int i = 0; i < arrSendParam.Count; i++)
                    {
                        arrParam.Add(new DictionaryEntry(FieldName, arrSendParam[i].ToString().Trim()));
                    }

                    // Both branches strip WHERE and store the fragment with an empty key, so one
                    // call adds exactly one entry.
                    if (isNot)
                    {
                        whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, arrParam).Replace("WHERE", "")));
                    }
                    else
                    {
                        whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, arrParam).Replace("WHERE", "")));
                    }
                }
                else
                {
                    arrParam.Add(new DictionaryEntry(FieldName, Value.ToString()));
                    if (isNot)
                    {
                        whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, arrParam).Replace("WHERE", "")));
                    }
                    else
                    {
                        whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, arrParam).Replace("WHERE", "")));
                    }
                }
            }
            finally
            { }
        }

        /// <summary>
        /// Same null, empty and * handling as FillNormalCond, but other input is converted to an
        /// int before it is stored. Non-numeric text throws FormatException, and numbers outside
        /// the Int32 range throw OverflowException. The empty finally lets either exception reach
        /// the caller, and nothing is added in that case.
        /// </summary>
        private void FillNumberCond(string FieldName, string Value)
        {
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                if (Value.ToString().Equals("*"))
                    whereCond.Add(new DictionaryEntry("", string.Format("ISNULL({0},'') != ''", FieldName)));
                else
                    whereCond.Add(new DictionaryEntry(FieldName, Convert.ToInt32(Value.ToString())));
            }
            finally
            { }
        }

        /// <summary>
        /// Wraps the value in percent signs, so "abc" is stored as "%abc%", the pattern form of a
        /// contains match. Null, empty and * are handled as in FillNormalCond.
        /// </summary>
        private void FillLikeCond(string FieldName, string Value)
        {
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                if (Value.ToString().Equals("*"))
                    whereCond.Add(new DictionaryEntry("", string.Format("ISNULL({0},'') != ''", FieldName)));
                else
                    whereCond.Add(new DictionaryEntry(FieldName, "%" + Value.ToString() + "%"));
            }
            finally
            { }
        }

        /// <summary>
        /// Same null, empty and * handling as FillNormalCond. Other input is stored as the Value
        /// argument itself rather than the result of calling ToString on it.
        /// </summary>
        private void FillEtcCond(string FieldName, string Value)
        {
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                if (Value.ToString().Equals("*"))
                    whereCond.Add(new DictionaryEntry("", string.Format("ISNULL({0},'') != ''", FieldName)));
                else
                    whereCond.Add(new DictionaryEntry(FieldName, Value));
            }
            finally
            { }
        }

    }
}
