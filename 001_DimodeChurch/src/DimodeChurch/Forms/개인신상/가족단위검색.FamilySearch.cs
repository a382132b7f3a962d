/*
 * Loads detail rows with IO = 1 from the IODETAIL tables for a name or a household and binds them
 * to familyDataGridView with a MONEY total. It also lists _tableName rows for every member of the
 * selected person's household and copies grid rows into a print table. FillFamilyCollect and
 * FillFamilyConCollect read the same inputs (txtId, txtName, txtHid, chkPartner, cboState3, the
 * date pickers) and share the _tid field. InitPrintData must run before SetPrintDataFast, because
 * it creates _printData. Every method catches its own exceptions and reports them through
 * DisplayError instead of throwing.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.DataAccess;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;
using IxveNix.Common;
using CodeVendor.Controls;
using System.Security.Cryptography;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상
{
    public partial class 가족단위검색 : DimodeBaseSDI
    {
        #region 사용자 메서드

        /// <summary>
        /// Turns user text into a numeric SQL literal so it can be concatenated into a query. A
        /// value that does not parse as a long becomes the keyword NULL.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            long number;
            // Leading and trailing spaces are trimmed before parsing. Null, empty, non-numeric or
            // out-of-range text all fail TryParse.
            if (value != null && long.TryParse(value.Trim(), out number))
            {
                // Re-emitting the parsed number gives canonical digits, e.g. " 0042 " becomes "42"
                // and "-7" stays "-7".
                return number.ToString();
            }
            // Example: "abc" gives "NULL", so "HID = NULL" is produced; in standard SQL that
            // comparison matches no row.
            return "NULL";
        }

        /// <summary>
        /// Builds and runs the detail query for the current search inputs, binds the result to
        /// familyDataGridView and writes the formatted MONEY sum to txtFamilyTotal. The orderBy and
        /// groupBy lists are declared but never read here.
        /// </summary>
        private void FillFamilyCollect()
        {
            try
            {
                StringBuilder query = new StringBuilder();
                ArrayList where = new ArrayList();
                ArrayList orderBy = new ArrayList();
                ArrayList groupBy = new ArrayList();

                string sqlSelect = string.Empty;
                string sqlWhere = string.Empty;

                // The where list always gets an IODATE1 range and IO = 1. The picker values are
                // turned into integers by dropping the dashes, so yyyy-MM-dd becomes yyyyMMdd, and
                // Convert.ToInt32 throws if the value is not purely digits after that.
                sqlSelect = SQLStringBuilder.GetSelect(_selectAttribute);

                where.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                where.Add(new DictionaryEntry("IO", 1));

                // The name filter applies only when no id is entered and the name is non-empty.
                // Single quotes are stripped from the name before it is passed to GetWhere.
                if (txtId.Text.Equals("")) if (txtName.Text.Length > 0) where.Add(new DictionaryEntry("IOPERS", txtName.Text.Replace("'", "")));

                // The where list always holds the IO entry, so the fragment appended below, which
                // starts with AND, follows an existing condition.
                sqlWhere = SQLStringBuilder.GetWhere(where, SQLStringBuilder.AndOr.And);

                // The household filter is skipped when txtHid is empty or exactly "0". Other text,
                // including non-numeric text, enters this block.
                if (!txtHid.Text.Equals("") && !txtHid.Text.Equals("0"))
                {
                    StringBuilder sql = new StringBuilder();

                    // With chkPartner checked, matching is by household rather than by the ids
                    // chosen in cboState3.
                    if (chkPartner.Checked)
                    {
                        // In this branch the household id is passed through ToSqlNumber;
                        // non-numeric text becomes NULL and matches nobody.
                        string hid = ToSqlNumber(txtHid.Text);
                        sql.AppendLine(" AND IOPERSID IN ");
                        sql.AppendLine("    ( ");
                        // Keeps only members of the household whose relative value is one of the
                        // listed self or spouse terms. isnull turns a missing relative into an
                        // empty string, which is not in the list. HID <> 0 keeps unassigned people
                        // out.
                        sql.AppendLine("       SELECT ID FROM P WHERE HID <> 0 AND HID = " + hid + " and (isnull(relative, '') in ('본인','남편','부군', '처' ,'부인' , '아내' , '배우자')) ");
                        sql.AppendLine("       UNION ALL ");
                        sql.AppendLine("       SELECT ID FROM PDELETE WHERE HID <> 0 AND  HID = " + hid + " and (isnull(relative, '') in ('본인','남편','부군', '처' ,'부인' , '아내' , '배우자')) ");
                        sql.AppendLine("    ) ");
                    }
                    else
                    {
                        StringBuilder multi = new StringBuilder();
                        _tid = string.Empty;
                        // Collects the Key of every checked cboState3 item into the shared _tid
                        // field as a comma-separated list, e.g. checked keys 12 and 40 give
                        // "12,40". The items must be DictionaryEntryPair, or the cast throws.
                        for (int i = 0; i < cboState3.Items.Count; i++)
                        {
                            bool IsCheck = cboState3.GetItemChecked(i);

                            if (IsCheck)
                            {
                                //ComboBox Item 주의할것
                                if (_tid.Equals(""))
                                {
                                    _tid += ((DictionaryEntryPair)cboState3.Items[i]).Key;
                                }
                                else
                                {
                                    _tid = _tid + "," + ((DictionaryEntryPair)cboState3.Items[i]).Key;
                                }

                                // Lets the form process pending window messages once for each
                                // checked item.
                                Application.DoEvents();
                            }
                        }

                        // When nothing is checked, _tid gets one fixed value so the IN list is
                        // never empty, which would be invalid SQL.
                        if (_tid.Equals(""))
                        {
                            _tid = "-99999988";
                        }
                        sql.AppendLine(" AND IOPERSID IN ");
                        sql.AppendLine("    ( ");
                        // _tid is inserted into the SQL text as it stands, so each key must
                        // already be a valid SQL value.
                        sql.AppendLine(_tid);
                        sql.AppendLine("    ) ");
                    }

                    sqlWhere += sql.ToString();
                }

                // radioAllCash searches all twenty detail tables. Otherwise only IODETAIL1D is
                // queried, and that branch has no ORDER BY.
                if (radioAllCash.Checked)
                {
                    query.AppendLine(sqlSelect);
                    query.AppendLine(" FROM ");
                    query.AppendLine(" (    ");
                    // Each branch of the union lists the same eleven columns in the same order, as
                    // UNION ALL needs. Table names come from TblNm, and duplicates across tables
                    // are kept.
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL1D);
                    query.AppendLine("    UNION ALL   ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL2D);
                    query.AppendLine("    UNION ALL   ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL3D);
                    query.AppendLine("    UNION ALL   ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL4D);
                    query.AppendLine("    UNION ALL   ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL5D);
                    query.AppendLine("    UNION ALL   ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL6D);
                    query.AppendLine("    UNION ALL   ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL7D);
                    query.AppendLine("    UNION ALL   ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL8D);
                    query.AppendLine("    UNION ALL   ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL9D);
                    query.AppendLine("    UNION ALL   ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL10D);
                    query.AppendLine("    UNION ALL   ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL11D);
                    query.AppendLine("    UNION ALL   ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL12D);
                    query.AppendLine("    UNION ALL   ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL13D);
                    query.AppendLine("    UNION ALL   ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL14D);
                    query.AppendLine("    UNION ALL  ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL15D);
                    query.AppendLine("    UNION ALL   ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL16D);
                    query.AppendLine("    UNION ALL   ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL17D);
                    query.AppendLine("    UNION ALL   ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL18D);
                    query.AppendLine("    UNION ALL   ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL19D);
                    query.AppendLine("    UNION ALL   ");
                    query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL20D);
                    // The union is wrapped as derived table a, so the select list and where clause
                    // apply to the combined rows as if they were one table.
                    query.AppendLine(" ) a  ");
                    query.AppendLine(sqlWhere);
                    // Rows are sorted by CODE and then by IODATE1.
                    query.AppendLine(" ORDER BY CODE, IODATE1 ");
                }
                else
                {
                    // The builder is recreated even though it is still empty at this point. The
                    // table name is written literally here instead of being taken from TblNm.
                    query = new StringBuilder();
                    query.AppendLine(sqlSelect);
                    query.AppendLine(" FROM IODETAIL1D");
                    query.AppendLine(sqlWhere);
                }

                // Only the first table of the returned DataSet is used, both for binding and for
                // the total.
                DataSet ds = DataAccess.GetDataSet(query.ToString());

                familyDataGridView.DataSource = ds.Tables[0];

                // DataTable.Compute sums MONEY over every row of the table, e.g. 1500000 and
                // 250000 give 1750000, which the format shows as "1,750,000". An empty result
                // clears the total instead.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    object total = ds.Tables[0].Compute("Sum(MONEY)", "");
                    txtFamilyTotal.Text = string.Format("{0:#,##0}", total);
                }
                else txtFamilyTotal.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs the same search as FillFamilyCollect but always over all twenty tables, with a
        /// section filter chosen by tGubun and an optional removal of the date range.
        /// </summary>
        private void FillFamilyConCollect(string tGubun)
        {
            try
            {
                StringBuilder query = new StringBuilder();
                ArrayList where = new ArrayList();
                ArrayList orderBy = new ArrayList();
                ArrayList groupBy = new ArrayList();

                string sqlSelect = string.Empty;
                string sqlWhere = string.Empty;

                sqlSelect = SQLStringBuilder.GetSelect(_selectAttribute);

                // With chkCon checked, no IODATE1 condition is added, so every date is searched.
                // IO = 1 is still always added.
                if (chkCon.Checked)
                {
                }
                else
                {
                    where.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                }
                where.Add(new DictionaryEntry("IO", 1));

                // tGubun "" adds an IOSECTION pattern containing 건축, and "추모관" adds one containing
                // 동산. Any other value adds no section condition. The % signs are passed to
                // GetWhere as part of the value.
                if (tGubun.Equals(""))
                {
                    where.Add(new DictionaryEntry("IOSECTION", "%건축%"));
                }

                if (tGubun.Equals("추모관"))
                {
                    where.Add(new DictionaryEntry("IOSECTION", "%동산%"));
                }

                // The name and household filters below work exactly as in FillFamilyCollect.
                if (txtId.Text.Equals("")) if (txtName.Text.Length > 0) where.Add(new DictionaryEntry("IOPERS", txtName.Text.Replace("'", "")));

                sqlWhere = SQLStringBuilder.GetWhere(where, SQLStringBuilder.AndOr.And);

                if (!txtHid.Text.Equals("") && !txtHid.Text.Equals("0"))
                {
                    StringBuilder sql = new StringBuilder();

                    if (chkPartner.Checked)
                    {
                        // A non-numeric household id becomes NULL here, so the partner subquery
                        // returns no ids.
                        string hid = ToSqlNumber(txtHid.Text);
                        sql.AppendLine(" AND IOPERSID IN ");
                        sql.AppendLine("    ( ");
                        sql.AppendLine("       SELECT ID FROM P WHERE HID <> 0 AND HID = " + hid + " and (isnull(relative, '') in ('본인','남편','부군', '처' ,'부인' , '아내' , '배우자')) ");
                        sql.AppendLine("       UNION ALL ");
                        sql.AppendLine("       SELECT ID FROM PDELETE WHERE HID <> 0 AND  HID = " + hid + " and (isnull(relative, '') in ('본인','남편','부군', '처' ,'부인' , '아내' , '배우자')) ");
                        sql.AppendLine("    ) ");
                    }
                    else
                    {
                        // This rebuilds the shared _tid field from the checked cboState3 items,
                        // replacing whatever the other search left there.
                        _tid = string.Empty;
                        for (int i = 0; i < cboState3.Items.Count; i++)
                        {
                            bool IsCheck = cboState3.GetItemChecked(i);

                            if (IsCheck)
                            {
                                //ComboBox Item 주의할것
                                if (_tid.Equals(""))
                                {
                                    _tid += ((DictionaryEntryPair)cboState3.Items[i]).Key;
                                }
                                else
                                {
                                    _tid = _tid + "," + ((DictionaryEntryPair)cboState3.Items[i]).Key;
                                }

                                Application.DoEvents();
                            }
                        }

                        // This uses the same fixed fallback as the other search, so the IN list
                        // always has at least one value.
                        if (_tid.Equals(""))
                        {
                            _tid = "-99999988";
                        }
                        sql.AppendLine(" AND IOPERSID IN ");
                        sql.AppendLine("    ( ");
                        sql.AppendLine(_tid);
                        sql.AppendLine("    ) ");
                    }

                    sqlWhere += sql.ToString();
                }

                // Unlike FillFamilyCollect, no radio button is checked here. The full twenty-table
                // union and the CODE, IODATE1 ordering are always used.
                query.AppendLine(sqlSelect);
                query.AppendLine(" FROM ");
                query.AppendLine(" (    ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL1D);
                query.AppendLine("    UNION ALL   ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL2D);
                query.AppendLine("    UNION ALL   ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL3D);
                query.AppendLine("    UNION  ALL  ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL4D);
                query.AppendLine("    UNION ALL   ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL5D);
                query.AppendLine("    UNION ALL   ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL6D);
                query.AppendLine("    UNION ALL   ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL7D);
                query.AppendLine("    UNION ALL   ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL8D);
                query.AppendLine("    UNION ALL   ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL9D);
                query.AppendLine("    UNION ALL   ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL10D);
                query.AppendLine("    UNION ALL   ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL11D);
                query.AppendLine("    UNION ALL   ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL12D);
                query.AppendLine("    UNION ALL   ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL13D);
                query.AppendLine("    UNION ALL   ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL14D);
                query.AppendLine("    UNION ALL   ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL15D);
                query.AppendLine("    UNION ALL   ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL16D);
                query.AppendLine("    UNION ALL   ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL17D);
                query.AppendLine("    UNION ALL   ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL18D);
                query.AppendLine("    UNION ALL   ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL19D);
                query.AppendLine("    UNION ALL   ");
                query.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + TblNm.IODETAIL20D);
                query.AppendLine(" ) a  ");
                query.AppendLine(sqlWhere);
                query.AppendLine(" ORDER BY CODE, IODATE1 ");

                // Binding and the thousands-separated MONEY total follow the same rules as
                // FillFamilyCollect.
                DataSet ds = DataAccess.GetDataSet(query.ToString());

                familyDataGridView.DataSource = ds.Tables[0];

                if (ds.Tables[0].Rows.Count > 0)
                {
                    object total = ds.Tables[0].Compute("Sum(MONEY)", "");
                    txtFamilyTotal.Text = string.Format("{0:#,##0}", total);
                }
                else txtFamilyTotal.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Lists the _tableName rows whose GIBID belongs to anyone in the household of the person
        /// in txtId. It then swaps the gold codes for display labels before binding to
        /// gibigumDataGridView.
        /// </summary>
        private void FillGibugum()
        {
            try
            {
                // With txtId empty, nothing is queried and the grid keeps its previous contents.
                if (!txtId.Text.Equals(""))
                {
                    StringBuilder query = new StringBuilder();
                    string sqlSelect = string.Empty;
                    string sqlWhere = string.Empty;
                    // The id is normalised once and used in all four lookups. Non-numeric text
                    // becomes NULL and finds no household.
                    string id = ToSqlNumber(txtId.Text);

                    sqlSelect = SQLStringBuilder.GetSelect(_gibugumSelectAttribute);

                    query.AppendLine(sqlSelect + " ");
                    query.AppendLine(" FROM " + _tableName);
                    query.AppendLine(" WHERE GIBID IN ");
                    query.AppendLine(" ( ");
                    // The inner UNION gathers the selected person's HID from both P and PDELETE.
                    // The outer part then takes every person with that HID, while HID <> 0 keeps
                    // people without a household from matching one another.
                    query.AppendLine("    SELECT ID FROM P WHERE HID <> 0 AND HID IN ( ");
                    query.AppendLine("                                    SELECT HID FROM P WHERE ID = " + id + " UNION SELECT HID FROM PDELETE WHERE ID = " + id + " ");
                    query.AppendLine("                                 ) ");
                    query.AppendLine(" UNION ALL ");
                    // Both halves look up HID in P and PDELETE, so each half finds the household
                    // whichever table holds the selected person.
                    query.AppendLine("    SELECT ID FROM PDELETE WHERE HID <> 0 AND HID IN ( ");
                    query.AppendLine("                                    SELECT HID FROM P WHERE ID = " + id + " UNION SELECT HID FROM PDELETE WHERE ID = " + id + " ");
                    query.AppendLine("                                 ) ");
                    query.AppendLine(" ) ");
                    // Newest GIBDAY first; rows on the same day are ordered by U, descending.
                    query.AppendLine(" ORDER BY GIBDAY DESC, U DESC ");
                    // The exact SQL text is kept in _gibugumQueryString, as well as being run on
                    // the next line.
                    _gibugumQueryString = query.ToString();
                    DataSet ds = DataAccess.GetDataSet(query.ToString());
                    // Each gold value is rewritten in the DataTable before binding. DBNull and "0"
                    // become 금전, "1" becomes 헌물, and any other value is left as it is.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (dr["gold"] == System.DBNull.Value)
                        {
                            dr["gold"] = "금전";
                        }
                        if (dr["gold"] == null)
                        {
                            dr["gold"] = "금전";
                        }
                        if (dr["gold"].ToString().Equals("0"))
                        {
                            dr["gold"] = "금전";
                        }
                        if (dr["gold"].ToString().Equals("1"))
                        {
                            dr["gold"] = "헌물";
                        }
                    }
                    // The grid is bound after the loop, so it shows the relabelled values.
                    gibigumDataGridView.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region 컨트롤 이벤트

        /// <summary>
        /// Resets the form's inputs through ClearControlData.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            ClearControlData();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region 테스트

        /// <summary>
        /// Pressing Enter in the name box moves focus to the id box; other keys are ignored.
        /// </summary>
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == (int)Keys.Enter)
                {
                    txtId.Focus();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void timeIODateStart_ValueChanged_1(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 인쇄

        /// <summary>
        /// Creates _printData as an empty table whose columns match the sample query from
        /// PTable.GetSampleCashIodetail1d. SetPrintDataFast needs it to exist before it adds rows.
        /// </summary>
        private void InitPrintData()
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet(PTable.GetSampleCashIodetail1d());
                DataTable tblSample = ds.Tables[0];
                // Clone copies only the schema, so _printData starts with no rows while keeping
                // the column names that SetPrintDataFast writes.
                _printData = tblSample.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies each row of the grid chosen by the radio buttons into _printData, numbering rows
        /// from 1. Rows are added to whatever _printData already holds.
        /// </summary>
        private void SetPrintDataFast()
        {
            try
            {
                // A. 그리드 내용을 Printing Table에 할당
                DataRow drNew = null;

                // One running counter fills both U and ORD, so the print rows keep the grid's
                // order, e.g. the third grid row gets U = 3 and ORD = 3.
                int index = 1;

                // radioFamily copies from familyDataGridView; radioPerson, below, copies from
                // personDataGridView.
                if (radioFamily.Checked)
                {
                    foreach (DataGridViewRow dgvRow in familyDataGridView.Rows)
                    {
                        drNew = _printData.NewRow();
                        drNew["U"] = index;
                        // CODE, MONEY, IOPERSID and IOPERSHID pass through Code.GetZero; the other
                        // columns are copied as strings.
                        drNew["CODE"] = Code.GetZero(dgvRow.Cells["CODE"].Value.ToString());
                        drNew["IOSECTION"] = dgvRow.Cells["IOSECTION"].Value.ToString();
                        drNew["IOSECTIONS"] = dgvRow.Cells["IOSECTIONS"].Value.ToString();
                        // IO is always written as 1, matching the IO = 1 condition used by both
                        // searches.
                        drNew["IO"] = 1;
                        drNew["IODATE1"] = dgvRow.Cells["IODATE1"].Value.ToString();
                        drNew["IOPERS"] = dgvRow.Cells["IOPERS"].Value.ToString();
                        drNew["PARTNER"] = dgvRow.Cells["PARTNER"].Value.ToString();
                        drNew["MONEY"] = Code.GetZero(dgvRow.Cells["MONEY"].Value.ToString());
                        drNew["ETC"] = dgvRow.Cells["ETC"].Value.ToString();
                        drNew["IOPERSID"] = Code.GetZero(dgvRow.Cells["IOPERSID"].Value.ToString());
                        drNew["IOPERSHID"] = Code.GetZero(dgvRow.Cells["IOPERSHID"].Value.ToString());
                        drNew["ORD"] = index;

                        // The row is added only after all its columns are set. Each cell's Value
                        // is read with ToString, so the grid must contain every column named here.
                        _printData.Rows.Add(drNew);

                        index++;
                    }
                }

                // This block is checked separately, and its index carries on from the previous
                // block rather than starting again at 1.
                if (radioPerson.Checked)
                {
                    foreach (DataGridViewRow dgvRow in personDataGridView.Rows)
                    {
                        drNew = _printData.NewRow();
                        drNew["U"] = index;
                        drNew["CODE"] = Code.GetZero(dgvRow.Cells["CODE"].Value.ToString());
                        drNew["IOSECTION"] = dgvRow.Cells["IOSECTION"].Value.ToString();
                        drNew["IOSECTIONS"] = dgvRow.Cells["IOSECTIONS"].Value.ToString();
                        drNew["IO"] = 1;
                        drNew["IODATE1"] = dgvRow.Cells["IODATE1"].Value.ToString();
                        drNew["IOPERS"] = dgvRow.Cells["IOPERS"].Value.ToString();
                        drNew["PARTNER"] = dgvRow.Cells["PARTNER"].Value.ToString();
                        drNew["MONEY"] = Code.GetZero(dgvRow.Cells["MONEY"].Value.ToString());
                        drNew["ETC"] = dgvRow.Cells["ETC"].Value.ToString();
                        drNew["IOPERSID"] = Code.GetZero(dgvRow.Cells["IOPERSID"].Value.ToString());
                        drNew["IOPERSHID"] = Code.GetZero(dgvRow.Cells["IOPERSHID"].Value.ToString());
                        drNew["ORD"] = index;

                        _printData.Rows.Add(drNew);

                        index++;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion
    }
}
