/*
 * Builds a week-by-week attendance report for the selected year by writing one statistics row per
 * week into statistics_register_att and then reading those rows back into the grid. A search first
 * deletes the rows tagged with this machine's name. It turns the state, region and range
 * selections into SQL fragments, then loops from week 1 up to the week number in txtWeek. For each
 * week it inserts register and attendance counts for five position groups, sums them into all_*
 * totals, appends an in-memory average/percentage row and styles the grid columns. The fields
 * carry the current week column, year, table name and condition list into GetRegisterCountQry and
 * GetAttCountQry, so they must be set before those builders run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Text;

using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace DimodeChurch.Forms.출결.cyromex
{
    public partial class 주별출석현황 : DimodeBaseSDI
    {
        /// <summary>
        /// Condition list read by GetRegisterCountQry and GetAttCountQry when they are called.
        /// Entries are DictionaryEntry pairs: either a column name with a value, or an empty key
        /// with a ready-made SQL fragment. SearchData replaces the list before each position group,
        /// so every group's subqueries see only that group's filters.
        /// </summary>
        ArrayList _pWhereCond = new ArrayList();
        /// <summary>
        /// Rebuilt with a single YEAR entry at the start of each position group in SearchData.
        /// </summary>
        ArrayList _attWhereCond = new ArrayList();

        /// <summary>
        /// Name of the per-week attendance column for the current loop pass, for example "W07" in
        /// week 7. GetAttCountQry pastes it into its CASE expression, so it must be set before the
        /// attendance subqueries for that week are built.
        /// </summary>
        string _wAttFiled = "";
        /// <summary>
        /// Four-character year cut from the front of timeWeek's "yyyy-MM-dd" text. It picks the
        /// per-year register table and fills the year = filter in the attendance subqueries. The
        /// range handlers also overwrite it whenever they reload a range list.
        /// </summary>
        string _attYear = "";
        /// <summary>
        /// date1 value for the week being inserted. It is written into the row and also used as a
        /// filter on the register table.
        /// </summary>
        string _attDate1 = "";
        /// <summary>
        /// Per-year register table name, for example "register_per_week_" followed by the
        /// four-digit year. SearchData sets it before either count builder reads it.
        /// </summary>
        string register_per_week_table = "";


        /// <summary>
        /// WHERE fragments produced by FillNormalCondNew with the leading WHERE removed. An empty
        /// string means that filter is left out of every group's condition list.
        /// </summary>
        string _statecond = "";
        string _rangecond = "";
        string _rangecond1 = "";
        string _rangecond2 = "";
        string _rangecond3 = "";
        /// <summary>
        /// Position filter of the form " CVNAME IN (...)". SearchData adds it only to the first
        /// position group's conditions.
        /// </summary>
        string _cvnamecond = "";



        /// <summary>
        /// The range-label caption comes from a program-wide setting rather than from the designer
        /// text.
        /// </summary>
        public 주별출석현황()
        {
            InitializeComponent();
            lblRange1.Text = StDf.TRANGE1NAME;
        }

        /// <summary>
        /// Runs a full search and then restyles the grid. The form is disabled while the inserts
        /// run, and the finally block re-enables it even when an exception escapes.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the condition fields so that a combo left empty this time does not reuse
                // a fragment from the previous search. FillNormalCondNew returns early on empty
                // text and would otherwise leave the old value in place.
                _pWhereCond = new ArrayList();

                _rangecond = "";
                _rangecond1 = "";
                _rangecond2 = "";
                _rangecond3 = "";
                _statecond = "";


                // Disabling the whole form blocks repeated clicks and filter changes while the
                // per-week statements run one after another.
                this.Enabled = false;
                // SearchData must bind the table first, because ApplyStyleDvG looks up grid
                // columns by the names of the bound table's columns.
                SearchData();
                ApplyStyleDvG();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                this.Enabled = true;
            }
        }


        /// <summary>
        /// Clears this machine's statistics rows and inserts one row per week. Each row has 24
        /// values: machine, date1, a week label, an order number, then register, Sunday, Wednesday
        /// and Friday counts for groups A to E. It then fills the all_* totals, reads the rows back
        /// in week order and appends a summary row before binding. Errors are caught and shown
        /// here, so the caller still goes on to ApplyStyleDvG after a failure.
        /// </summary>
        private void SearchData()
        {
            try
            {
                // The text has the "yyyy-MM-dd" format that ChangeDate writes, so its first four
                // characters are the year.
                string weekStDate = timeWeek.Value.ToString();

                _attYear = weekStDate.Substring(0, 4);
                _attDate1 = "";

                register_per_week_table = "register_per_week" + "_" + _attYear;


                StringBuilder sql = new StringBuilder();

                // Rows are keyed by MYCOMPUTERNAME, so each machine deletes and rebuilds only its
                // own set. Apostrophes are stripped from the machine name so the quoted literal
                // stays closed.
                sql.AppendLine("delete from statistics_register_att where MYCOMPUTERNAME = '" + Environment.MachineName.Replace("'", "") + "'");

                int rcnt = DataAccess.Execute(sql.ToString(), this.Name, "검색");

                // Each FillNormalCondNew call stores its fragment in a field chosen by the field
                // name passed in, and the per-group blocks below copy the non-empty ones into
                // _pWhereCond.
                FillNormalCondNew("STATE", cboState.Text);

                // The "all" radio passes both region names in one comma-separated string.
                // FillNormalCondNew splits it into a two-value IN condition on RANGE.
                if (radioAll.Checked)
                {
                    FillNormalCondNew("RANGE", "강남, 서초");
                }
                if (radioGang.Checked)
                {
                    FillNormalCondNew("RANGE", radioGang.Text);
                }
                if (radioSeo.Checked)
                {
                    FillNormalCondNew("RANGE", radioSeo.Text);
                }

                // The three cascading range combos give comma-joined checked text. An empty combo
                // produces no condition.
                FillNormalCondNew("RANGE1", cboRange1.Text);
                FillNormalCondNew("RANGE2", cboRange2.Text);
                FillNormalCondNew("RANGE3", cboRange3.Text);

                // Collects quoted position names for an SQL IN list. Each entry already carries
                // its single quotes.
                List<string> arrayCvName = new List<string>();

                if (chkJang.Checked)
                {
                    arrayCvName.Add("'장로'");
                }
                if (chkAn.Checked)
                {
                    arrayCvName.Add("'안수집사'");
                }
                if (chkGeon.Checked)
                {
                    arrayCvName.Add("'권사'");
                }
                if (chkJip.Checked)
                {
                    arrayCvName.Add("'서리집사'");
                }
                if (chkSeong.Checked)
                {
                    // The 성도 box adds an empty quoted string, which matches rows whose CVNAME is
                    // the empty string.
                    arrayCvName.Add("''");
                }

                // With 장로 and 권사 ticked this gives "'장로','권사'". With nothing ticked it gives an
                // empty string.
                string cvnames = string.Join(",", arrayCvName.ToArray());

                // An empty join has length 0 and is skipped. Even the shortest single entry, "''",
                // has length 2, so ticking only 성도 still builds the condition.
                if (cvnames.Length > 1)
                {
                    _cvnamecond = " CVNAME IN (" + cvnames + ")";
                }


                if (cvnames.Length > 1)
                {
                    // This list is replaced at the start of the first position group inside the
                    // week loop.
                    _pWhereCond.Add(new System.Collections.DictionaryEntry("", " CVNAME IN (" + cvnames + ")"));
                }


                // Writes the current range fragments to the console.
                Console.WriteLine(_rangecond);
                Console.WriteLine(_rangecond1);
                Console.WriteLine(_rangecond2);
                Console.WriteLine(_rangecond3);
                Console.WriteLine(_rangecond);
                Console.WriteLine(_rangecond1);

                // One INSERT per week from 1 to the week number that ChangeDate put in txtWeek. If
                // the selected Sunday falls in week 10, ten rows are built with ord 1 to 10.
                for (int i = 1; i <= Convert.ToInt32(txtWeek.Text); i++)
                {
                    // Two-digit zero padding: week 3 becomes "W03" and week 12 becomes "W12".
                    _wAttFiled = "W" + string.Format("{0:00}", i);


                    // Looks up the date1 value for this year and week column. It is stored in the
                    // row and used as a register-table filter for every group in this pass.
                    _attDate1 = ExtUtil.GetDate1FromTBLDATENEW(_attYear, _wAttFiled);
                
                    // A fresh builder per week, so each Execute sends exactly one INSERT ...
                    // SELECT.
                    sql = new StringBuilder();
                    // The column order here fixes the order of the 20 group values appended below:
                    // for each group A, B, C, D, E, the register count, then ATT, ATT_WEN and
                    // ATT_F. Reordering the appends without changing this list would put counts
                    // into the wrong columns.
                    sql.AppendLine(" INSERT INTO statistics_register_att ( MYCOMPUTERNAME, date1, weekname, ord,  a_register, a_att, a_attw, a_attf, b_register, b_att, b_attw, b_attf, c_register, c_att, c_attw, c_attf, d_register, d_att, d_attw, d_attf, e_register, e_att, e_attw, e_attf ) ");
                    // The leading four SELECT values: machine name, the week's date1, a label of
                    // the week number followed by "주", and the numeric order used later by ORDER
                    // BY ORD.
                    sql.AppendLine(" SELECT '" + Environment.MachineName.Replace("'", "") + "' , '" + _attDate1 + "' , '" + i.ToString() + "주', " + i );

                    // Rebuilt with the YEAR entry at the start of each group.
                    _attWhereCond = new ArrayList();
                    _attWhereCond.Add(new System.Collections.DictionaryEntry("YEAR", _attYear));


                    // Group A (A_* columns). A fresh condition list, so nothing from the previous
                    // group or week carries over.
                    _pWhereCond = new ArrayList();

                    // When the box is unticked the group still filters on CVNAME "-1" and still
                    // appends its four subqueries. That keeps the SELECT at 24 values in line with
                    // the column list.
                    if (chkJang.Checked)
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("CVNAME", "장로"));
                    }
                    else
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("CVNAME", "-1"));
                    }

                    // Limits the register rows to those whose date1 matches this week's date.
                    _pWhereCond.Add(new System.Collections.DictionaryEntry("date1", _attDate1));

                    // The shared state, region and range fragments are added in the same order for
                    // every group.
                    if(!_statecond.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _statecond));
                    }
                    if (!_rangecond.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond));
                    }
                    if (!_rangecond1.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond1));
                    }
                    if (!_rangecond2.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond2));
                    }
                    if (!_rangecond3.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond3));
                    }
                    // The position IN list is added for group A in addition to its own CVNAME
                    // entry.
                    if (!_cvnamecond.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _cvnamecond));
                    }

                    // The register count for the group's conditions is a scalar subquery and
                    // becomes the next SELECT value.
                    sql.AppendLine("," + GetRegisterCountQry());

                    // When Sunday is unticked the year argument is "-1", so the subquery runs with
                    // year = -1 in place of the selected year. The column is still present, which
                    // keeps the INSERT aligned.
                    if (chkAtt.Checked)
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT", _attYear));
                    }
                    else
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT", "-1"));
                    }
                    if (chkAttWen.Checked)
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_WEN", _attYear));
                    }
                    else
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_WEN", "-1"));
                    }
                    if (chkAttF.Checked)
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_F", _attYear));
                    }
                    else
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_F", "-1"));
                    }
                  
                    _attWhereCond = new ArrayList();
                    _attWhereCond.Add(new System.Collections.DictionaryEntry("YEAR", _attYear));

                    // Group B (B_* columns). The same pattern with CVNAME "안수집사" or "-1".
                    _pWhereCond = new ArrayList();

                    if (chkAn.Checked)
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("CVNAME", "안수집사"));
                    }
                    else
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("CVNAME", "-1"));
                    }

                    _pWhereCond.Add(new System.Collections.DictionaryEntry("date1", _attDate1));

                    if (!_statecond.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _statecond));
                    }
                    if (!_rangecond.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond));
                    }
                    if (!_rangecond1.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond1));
                    }
                    if (!_rangecond2.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond2));
                    }
                    if (!_rangecond3.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond3));
                    }

                    // The group's conditions must be fully built before this call, because both
                    // builders read _pWhereCond when they run.
                    sql.AppendLine("," + GetRegisterCountQry());

                    if (chkAtt.Checked)
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT", _attYear));
                    }
                    else
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT", "-1"));
                    }
                    if (chkAttWen.Checked)
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_WEN", _attYear));
                    }
                    else
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_WEN", "-1"));
                    }
                    if (chkAttF.Checked)
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_F", _attYear));
                    }
                    else
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_F", "-1"));
                    }

                    _attWhereCond = new ArrayList();
                    _attWhereCond.Add(new System.Collections.DictionaryEntry("YEAR", _attYear));

                    // Group C (C_* columns). The same pattern with CVNAME "권사" or "-1".
                    _pWhereCond = new ArrayList();

                    if (chkGeon.Checked)
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("CVNAME", "권사"));
                    }
                    else
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("CVNAME", "-1"));
                    }

                    _pWhereCond.Add(new System.Collections.DictionaryEntry("date1", _attDate1));

                    if (!_statecond.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _statecond));
                    }
                    if (!_rangecond.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond));
                    }
                    if (!_rangecond1.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond1));
                    }
                    if (!_rangecond2.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond2));
                    }
                    if (!_rangecond3.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond3));
                    }
                    
                    sql.AppendLine("," + GetRegisterCountQry());

                    if (chkAtt.Checked)
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT", _attYear));
                    }
                    else
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT", "-1"));
                    }
                    if (chkAttWen.Checked)
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_WEN", _attYear));
                    }
                    else
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_WEN", "-1"));
                    }
                    if (chkAttF.Checked)
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_F", _attYear));
                    }
                    else
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_F", "-1"));
                    }

                    _attWhereCond = new ArrayList();
                    _attWhereCond.Add(new System.Collections.DictionaryEntry("YEAR", _attYear));

                    // Group D (D_* columns). The same pattern with CVNAME "서리집사" or "-1".
                    _pWhereCond = new ArrayList();

                    if (chkJip.Checked)
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("CVNAME", "서리집사"));
                    }
                    else
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("CVNAME", "-1"));
                    }

                    _pWhereCond.Add(new System.Collections.DictionaryEntry("date1", _attDate1));

                    if (!_statecond.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _statecond));
                    }
                    if (!_rangecond.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond));
                    }
                    if (!_rangecond1.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond1));
                    }
                    if (!_rangecond2.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond2));
                    }
                    if (!_rangecond3.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond3));
                    }
                    
                    sql.AppendLine("," + GetRegisterCountQry());

                    if (chkAtt.Checked)
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT", _attYear));
                    }
                    else
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT", "-1"));
                    }
                    if (chkAttWen.Checked)
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_WEN", _attYear));
                    }
                    else
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_WEN", "-1"));
                    }
                    if (chkAttF.Checked)
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_F", _attYear));
                    }
                    else
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_F", "-1"));
                    }

                    _attWhereCond = new ArrayList();
                    _attWhereCond.Add(new System.Collections.DictionaryEntry("YEAR", _attYear));

                    // Group E (E_* columns). There is no CVNAME equality entry here. A raw
                    // fragment matches rows whose CVNAME is NULL or empty when ticked, or compares
                    // the empty-defaulted value to '-1' when unticked.
                    _pWhereCond = new ArrayList();

                    if (chkSeong.Checked)
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", "isnull(cvname, '') = '' "));
                    }
                    else
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", "isnull(cvname, '') = '-1' "));
                    }

                    // Group E receives the same date1, state and range fragments as the other
                    // groups, but not _cvnamecond.
                    _pWhereCond.Add(new System.Collections.DictionaryEntry("date1", _attDate1));

                    if (!_statecond.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _statecond));
                    }
                    if (!_rangecond.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond));
                    }
                    if (!_rangecond1.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond1));
                    }
                    if (!_rangecond2.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond2));
                    }
                    if (!_rangecond3.Equals(""))
                    {
                        _pWhereCond.Add(new System.Collections.DictionaryEntry("", _rangecond3));
                    }

                    sql.AppendLine("," + GetRegisterCountQry());

                    if (chkAtt.Checked)
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT", _attYear));
                    }
                    else
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT", "-1"));
                    }
                    if (chkAttWen.Checked)
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_WEN", _attYear));
                    }
                    else
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_WEN", "-1"));
                    }
                    if (chkAttF.Checked)
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_F", _attYear));
                    }
                    else
                    {
                        sql.AppendLine("," + GetAttCountQry("ATT_F", "-1"));
                    }




                    // Executes this week's single INSERT ... SELECT, which adds one row.
                    rcnt = DataAccess.Execute(sql.ToString(), this.Name, "검색");

                    // Writes the full statement to the console.
                    Console.WriteLine(sql.ToString());
                }

                // After the loop, one UPDATE fills the four all_* totals for every row of this
                // machine.
                sql = new StringBuilder();

                sql.AppendLine("  update statistics_register_att set ");
                // isnull turns a NULL group count into 0, so one NULL column does not make the
                // whole total NULL. Example: counts 3, NULL, 5, 0 and 2 give a total of 10.
                sql.AppendLine("  all_register = isnull(a_register, 0) + isnull(b_register, 0) + isnull(c_register, 0) + isnull(d_register, 0) + isnull(e_register, 0) ");
                sql.AppendLine("  , all_att = isnull(a_att, 0) + isnull(b_att, 0) + isnull(c_att, 0) + isnull(d_att, 0) + isnull(e_att, 0) ");
                sql.AppendLine("  , all_attw = isnull(a_attw, 0) + isnull(b_attw, 0) + isnull(c_attw, 0) + isnull(d_attw, 0) + isnull(e_attw, 0) ");
                sql.AppendLine("  , all_attf = isnull(a_attf, 0) + isnull(b_attf, 0) + isnull(c_attf, 0) + isnull(d_attf, 0) + isnull(e_attf, 0)  ");
                sql.AppendLine(" WHERE MYCOMPUTERNAME = '" + Environment.MachineName.Replace("'", "") + "' ");

                rcnt = DataAccess.Execute(sql.ToString(), this.Name, "검색");

                StringBuilder sqlChange = new StringBuilder();

                
                // Reads back only this machine's rows. ORDER BY ORD returns them in week order 1,
                // 2, 3 and so on.
                sqlChange.AppendLine(" SELECT * from statistics_register_att WHERE MYCOMPUTERNAME = '" + Environment.MachineName.Replace("'", "") + "'");
                sqlChange.AppendLine(" ORDER BY ORD ");

                DataSet DsChange = DataAccess.GetDataSet(sqlChange.ToString());

                // The summary row is added only when at least one week row came back. Otherwise
                // the empty table is bound as it is.
                if (DsChange.Tables[0].Rows.Count > 0)
                {
                    // The summary row exists only in the in-memory table. It is never written to
                    // statistics_register_att.
                    DataRow drEachRow = DsChange.Tables[0].NewRow();

                    // Only weekname gets a label. date1 and ord stay unset on this row.
                    drEachRow["weekname"] = "출석율(%)";

                    // Compute returns the column sum over all week rows, and Code.GetZero is
                    // applied before each integer conversion.
                    object sumVal = DsChange.Tables[0].Compute("Sum(all_register)", "");
                    // Integer division gives the average weekly register count, truncated.
                    // Example: 403 over 4 weeks gives 100.
                    object val = Convert.ToInt32(Code.GetZero(sumVal)) / Convert.ToInt32(txtWeek.Text);
                    drEachRow["all_register"] = val;

                    // val holds a boxed int, so Equals(0) tests for a zero average. That skips the
                    // division below, which would otherwise divide by zero.
                    if (val.Equals(0))
                    {
                        drEachRow["ALL_ATT"] = 0;
                    }
                    else
                    {
                        // Percentage = (attendance sum / weeks) * 100 / average register, all
                        // integer steps. Example: 4 weeks, 322 attendances, average register 100:
                        // 322/4 = 80, then 80*100/100 = 80.
                        sumVal = Convert.ToInt32(Code.GetZero(DsChange.Tables[0].Compute("Sum(ALL_ATT)", ""))) / Convert.ToInt32(txtWeek.Text);
                        drEachRow["ALL_ATT"] = Convert.ToInt32(Code.GetZero(sumVal)) * 100 / Convert.ToInt32(Code.GetZero(val));
                    }

                    if (val.Equals(0))
                    {
                        drEachRow["ALL_ATTW"] = 0;
                    }
                    else
                    {
                        sumVal = Convert.ToInt32(Code.GetZero(DsChange.Tables[0].Compute("Sum(ALL_ATTW)", ""))) / Convert.ToInt32(txtWeek.Text);
                        drEachRow["ALL_ATTW"] = Convert.ToInt32(Code.GetZero(sumVal)) * 100 / Convert.ToInt32(Code.GetZero(val));
                    }
                    if (val.Equals(0))
                    {
                        drEachRow["ALL_ATTF"] = 0;
                    }
                    else
                    {
                        sumVal = Convert.ToInt32(Code.GetZero(DsChange.Tables[0].Compute("Sum(ALL_ATTF)", ""))) / Convert.ToInt32(txtWeek.Text);
                        drEachRow["ALL_ATTF"] = Convert.ToInt32(Code.GetZero(sumVal)) * 100 / Convert.ToInt32(Code.GetZero(val));
                    }


                    // Group A repeats the same calculation: the average register count goes in
                    // A_REGISTER, and each attendance column becomes a percentage of it.
                    sumVal = DsChange.Tables[0].Compute("Sum(A_REGISTER)", "");
                    val = Convert.ToInt32(Code.GetZero(sumVal)) / Convert.ToInt32(txtWeek.Text);
                    drEachRow["A_REGISTER"] = val;

                    if (val.Equals(0))
                    {
                        drEachRow["A_ATT"] = 0;
                    }
                    else
                    {
                        sumVal = Convert.ToInt32(Code.GetZero(DsChange.Tables[0].Compute("Sum(A_ATT)", ""))) / Convert.ToInt32(txtWeek.Text);
                        drEachRow["A_ATT"] = Convert.ToInt32(Code.GetZero(sumVal))*100 / Convert.ToInt32(Code.GetZero(val)); ;
                    }

                    if (val.Equals(0))
                    {
                        drEachRow["A_ATTW"] = 0;
                    }
                    else
                    {
                        sumVal = Convert.ToInt32(Code.GetZero(DsChange.Tables[0].Compute("Sum(A_ATTW)", ""))) / Convert.ToInt32(txtWeek.Text);
                        drEachRow["A_ATTW"] = Convert.ToInt32(Code.GetZero(sumVal)) * 100 / Convert.ToInt32(Code.GetZero(val));
                    }
                    if (val.Equals(0))
                    {
                        drEachRow["A_ATTF"] = 0;
                    }
                    else
                    {
                        sumVal = Convert.ToInt32(Code.GetZero(DsChange.Tables[0].Compute("Sum(A_ATTF)", ""))) / Convert.ToInt32(txtWeek.Text);
                        drEachRow["A_ATTF"] = Convert.ToInt32(Code.GetZero(sumVal)) * 100 / Convert.ToInt32(Code.GetZero(val));
                    }



                    // Group B's average register count. Its three attendance percentages below
                    // divide by this value.
                    sumVal = DsChange.Tables[0].Compute("Sum(B_REGISTER)", "");
                    val = Convert.ToInt32(Code.GetZero(sumVal)) / Convert.ToInt32(txtWeek.Text);
                    drEachRow["B_REGISTER"] = val;

                    // For B_ATT the weekly average is computed before the zero test. The stored
                    // value follows the same formula as the other columns.
                    sumVal = Convert.ToInt32(Code.GetZero(DsChange.Tables[0].Compute("Sum(B_ATT)", ""))) / Convert.ToInt32(txtWeek.Text);
                       if (val.Equals(0))
                    {
                        drEachRow["B_ATT"] = 0;
                    }
                    else
                    {
                        drEachRow["B_ATT"] = Convert.ToInt32(Code.GetZero(sumVal)) * 100 / Convert.ToInt32(Code.GetZero(val)); 
                    }
                    if (val.Equals(0))
                    {
                        drEachRow["B_ATTW"] = 0;
                    }
                    else
                    {
                        sumVal = Convert.ToInt32(Code.GetZero(DsChange.Tables[0].Compute("Sum(B_ATTW)", ""))) / Convert.ToInt32(txtWeek.Text);
                        drEachRow["B_ATTW"] = Convert.ToInt32(Code.GetZero(sumVal)) * 100 / Convert.ToInt32(Code.GetZero(val));
                    }
                    if (val.Equals(0))
                    {
                        drEachRow["B_ATTF"] = 0;
                    }
                    else
                    {
                        sumVal = Convert.ToInt32(Code.GetZero(DsChange.Tables[0].Compute("Sum(B_ATTF)", ""))) / Convert.ToInt32(txtWeek.Text);
                        drEachRow["B_ATTF"] = Convert.ToInt32(Code.GetZero(sumVal)) * 100 / Convert.ToInt32(Code.GetZero(val));
                    }

                    // Group C's average register count and its percentages use the same integer
                    // steps.
                    sumVal = DsChange.Tables[0].Compute("Sum(C_REGISTER)", "");
                    val = Convert.ToInt32(Code.GetZero(sumVal)) / Convert.ToInt32(txtWeek.Text);
                    drEachRow["C_REGISTER"] = val;

                    if (val.Equals(0))
                    {
                        drEachRow["C_ATT"] = 0;
                    }
                    else
                    {
                        sumVal = Convert.ToInt32(Code.GetZero(DsChange.Tables[0].Compute("Sum(C_ATT)", ""))) / Convert.ToInt32(txtWeek.Text);
                        drEachRow["C_ATT"] = Convert.ToInt32(Code.GetZero(sumVal)) * 100 / Convert.ToInt32(Code.GetZero(val));
                    }

                    if (val.Equals(0))
                    {
                        drEachRow["C_ATTW"] = 0;
                    }
                    else
                    {
                        sumVal = Convert.ToInt32(Code.GetZero(DsChange.Tables[0].Compute("Sum(C_ATTW)", ""))) / Convert.ToInt32(txtWeek.Text);
                        drEachRow["C_ATTW"] = Convert.ToInt32(Code.GetZero(sumVal)) * 100 / Convert.ToInt32(Code.GetZero(val));
                    }
                    if (val.Equals(0))
                    {
                        drEachRow["C_ATTF"] = 0;
                    }
                    else
                    {
                        sumVal = Convert.ToInt32(Code.GetZero(DsChange.Tables[0].Compute("Sum(C_ATTF)", ""))) / Convert.ToInt32(txtWeek.Text);
                        drEachRow["C_ATTF"] = Convert.ToInt32(Code.GetZero(sumVal)) * 100 / Convert.ToInt32(Code.GetZero(val));
                    }

                    // Group D's average register count and its percentages use the same integer
                    // steps.
                    sumVal = DsChange.Tables[0].Compute("Sum(D_REGISTER)", "");
                    val = Convert.ToInt32(Code.GetZero(sumVal)) / Convert.ToInt32(txtWeek.Text);
                    drEachRow["D_REGISTER"] = val;

                    if (val.Equals(0))
                    {
                        drEachRow["D_ATT"] = 0;
                    }
                    else
                    {
                        sumVal = Convert.ToInt32(Code.GetZero(DsChange.Tables[0].Compute("Sum(D_ATT)", ""))) / Convert.ToInt32(txtWeek.Text);
                        drEachRow["D_ATT"] = Convert.ToInt32(Code.GetZero(sumVal)) * 100 / Convert.ToInt32(Code.GetZero(val));
                    }
                    if (val.Equals(0))
                    {
                        drEachRow["D_ATTW"] = 0;
                    }
                    else
                    {
                        sumVal = Convert.ToInt32(Code.GetZero(DsChange.Tables[0].Compute("Sum(D_ATTW)", ""))) / Convert.ToInt32(txtWeek.Text);
                        drEachRow["D_ATTW"] = Convert.ToInt32(Code.GetZero(sumVal)) * 100 / Convert.ToInt32(Code.GetZero(val));
                    }
                    if (val.Equals(0))
                    {
                        drEachRow["D_ATTF"] = 0;
                    }
                    else
                    {
                        sumVal = Convert.ToInt32(Code.GetZero(DsChange.Tables[0].Compute("Sum(D_ATTF)", ""))) / Convert.ToInt32(txtWeek.Text);
                        drEachRow["D_ATTF"] = Convert.ToInt32(Code.GetZero(sumVal)) * 100 / Convert.ToInt32(Code.GetZero(val));
                    }

                    // Group E's average register count and its percentages use the same integer
                    // steps.
                    sumVal = DsChange.Tables[0].Compute("Sum(E_REGISTER)", "");
                    val = Convert.ToInt32(Code.GetZero(sumVal)) / Convert.ToInt32(txtWeek.Text);
                    drEachRow["E_REGISTER"] = val;

                    if (val.Equals(0))
                    {
                        drEachRow["E_ATT"] = 0;
                    }
                    else
                    {
                        sumVal = Convert.ToInt32(Code.GetZero(DsChange.Tables[0].Compute("Sum(E_ATT)", ""))) / Convert.ToInt32(txtWeek.Text);
                        drEachRow["E_ATT"] = Convert.ToInt32(Code.GetZero(sumVal)) * 100 / Convert.ToInt32(Code.GetZero(val));
                    }

                    if (val.Equals(0))
                    {
                        drEachRow["E_ATTW"] = 0;
                    }
                    else
                    {
                        sumVal = Convert.ToInt32(Code.GetZero(DsChange.Tables[0].Compute("Sum(E_ATTW)", ""))) / Convert.ToInt32(txtWeek.Text);
                        drEachRow["E_ATTW"] = Convert.ToInt32(Code.GetZero(sumVal)) * 100 / Convert.ToInt32(Code.GetZero(val));
                    }
                    if (val.Equals(0))
                    {
                        drEachRow["E_ATTF"] = 0;
                    }
                    else
                    {
                        sumVal = Convert.ToInt32(Code.GetZero(DsChange.Tables[0].Compute("Sum(E_ATTF)", ""))) / Convert.ToInt32(txtWeek.Text);
                        drEachRow["E_ATTF"] = Convert.ToInt32(Code.GetZero(sumVal)) * 100 / Convert.ToInt32(Code.GetZero(val));
                    }

                    // Appended last, so it shows below the week rows that ORDER BY ORD returned.
                    DsChange.Tables[0].Rows.Add(drEachRow);
                }
                
                // Binding the table raises DataBindingComplete, which clears the grid selection.
                DvHistoryGroup.DataSource = DsChange.Tables[0];
            }
            catch (Exception ex)
            {
                // Errors from the delete, the inserts or the percentage arithmetic are shown here
                // and not rethrown.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Hides every column, then shows and orders the week label, the totals and each group's
        /// four columns. Visibility follows the position and service check boxes. Column lookups by
        /// name need the table bound by SearchData.
        /// </summary>
        private void ApplyStyleDvG()
        {
            try
            {
                // Counts display slots, so columns appear in the order they are configured below,
                // whatever their order in the table.
                int position = 0;
                // Starting from all columns hidden means machine name, date1, ord and any other
                // table column stay out of view unless shown below.
                DvHistoryGroup.ColumnsInvisibleAll();

                // The week label column "주" goes first, holding the "n주" labels and the summary
                // row's label.
                DvHistoryGroup.Columns["WEEKNAME"].HeaderText = "주";
                DvHistoryGroup.Columns["WEEKNAME"].Visible = true;
                DvHistoryGroup.Columns["WEEKNAME"].DisplayIndex = position;
                DvHistoryGroup.Columns["WEEKNAME"].Width = 65;
                position += 1;

                // The header text contains a line break. ColumnHeadersHeight is raised at the end
                // so two-line headers fit.
                DvHistoryGroup.Columns["ALL_REGISTER"].HeaderText = "재적" + Environment.NewLine + "(총인원)";
                DvHistoryGroup.Columns["ALL_REGISTER"].Visible = true;
                DvHistoryGroup.Columns["ALL_REGISTER"].DisplayIndex = position;
                DvHistoryGroup.Columns["ALL_REGISTER"].Width = 80;
                DvHistoryGroup.Columns["ALL_REGISTER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Groups thousands with commas and shows up to two decimals only when present.
                DvHistoryGroup.Columns["ALL_REGISTER"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.Columns["ALL_ATT"].HeaderText = "주일";
                // The total attendance columns are shown whenever their service box is ticked,
                // independent of the position boxes.
                DvHistoryGroup.Columns["ALL_ATT"].Visible = chkAtt.Checked;
                DvHistoryGroup.Columns["ALL_ATT"].DisplayIndex = position;
                DvHistoryGroup.Columns["ALL_ATT"].Width = 65;
                DvHistoryGroup.Columns["ALL_ATT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["ALL_ATT"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.Columns["ALL_ATTW"].HeaderText = "수요";
                DvHistoryGroup.Columns["ALL_ATTW"].Visible = chkAttWen.Checked;
                DvHistoryGroup.Columns["ALL_ATTW"].DisplayIndex = position;
                DvHistoryGroup.Columns["ALL_ATTW"].Width = 65;
                DvHistoryGroup.Columns["ALL_ATTW"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["ALL_ATTW"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.Columns["ALL_ATTF"].HeaderText = "금요";
                DvHistoryGroup.Columns["ALL_ATTF"].Visible = chkAttF.Checked;
                DvHistoryGroup.Columns["ALL_ATTF"].DisplayIndex = position;
                DvHistoryGroup.Columns["ALL_ATTF"].Width = 65;
                DvHistoryGroup.Columns["ALL_ATTF"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["ALL_ATTF"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                // A group's register column is shown only when that position's box is ticked.
                DvHistoryGroup.Columns["A_REGISTER"].HeaderText = "재적" + Environment.NewLine + "(장로)";
                DvHistoryGroup.Columns["A_REGISTER"].Visible = chkJang.Checked;
                DvHistoryGroup.Columns["A_REGISTER"].DisplayIndex = position;
                DvHistoryGroup.Columns["A_REGISTER"].Width = 80;
                DvHistoryGroup.Columns["A_REGISTER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["A_REGISTER"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.Columns["A_ATT"].HeaderText = "주일";
                // A group's attendance column needs both its position box and the matching service
                // box. For example, A_ATT shows only with both 장로 and 주일 ticked.
                DvHistoryGroup.Columns["A_ATT"].Visible = chkJang.Checked && chkAtt.Checked;
                DvHistoryGroup.Columns["A_ATT"].DisplayIndex = position;
                DvHistoryGroup.Columns["A_ATT"].Width = 65;
                DvHistoryGroup.Columns["A_ATT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["A_ATT"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.Columns["A_ATTW"].HeaderText = "수요";
                DvHistoryGroup.Columns["A_ATTW"].Visible = chkJang.Checked && chkAttWen.Checked;
                DvHistoryGroup.Columns["A_ATTW"].DisplayIndex = position;
                DvHistoryGroup.Columns["A_ATTW"].Width = 65;
                DvHistoryGroup.Columns["A_ATTW"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["A_ATTW"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.Columns["A_ATTF"].HeaderText = "금요";
                DvHistoryGroup.Columns["A_ATTF"].Visible = chkJang.Checked && chkAttF.Checked;
                DvHistoryGroup.Columns["A_ATTF"].DisplayIndex = position;
                DvHistoryGroup.Columns["A_ATTF"].Width = 65;
                DvHistoryGroup.Columns["A_ATTF"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["A_ATTF"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                // Group B's columns follow the same rule, keyed to chkAn.
                DvHistoryGroup.Columns["B_REGISTER"].HeaderText = "재적" + Environment.NewLine + "(안수집사)";
                DvHistoryGroup.Columns["B_REGISTER"].Visible = chkAn.Checked;
                DvHistoryGroup.Columns["B_REGISTER"].DisplayIndex = position;
                DvHistoryGroup.Columns["B_REGISTER"].Width = 80;
                DvHistoryGroup.Columns["B_REGISTER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["B_REGISTER"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.Columns["B_ATT"].HeaderText = "주일";
                DvHistoryGroup.Columns["B_ATT"].Visible = chkAn.Checked && chkAtt.Checked;
                DvHistoryGroup.Columns["B_ATT"].DisplayIndex = position;
                DvHistoryGroup.Columns["B_ATT"].Width = 65;
                DvHistoryGroup.Columns["B_ATT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["B_ATT"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.Columns["B_ATTW"].HeaderText = "수요";
                DvHistoryGroup.Columns["B_ATTW"].Visible = chkAn.Checked && chkAttWen.Checked;
                DvHistoryGroup.Columns["B_ATTW"].DisplayIndex = position;
                DvHistoryGroup.Columns["B_ATTW"].Width = 65;
                DvHistoryGroup.Columns["B_ATTW"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["B_ATTW"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.Columns["B_ATTF"].HeaderText = "금요";
                DvHistoryGroup.Columns["B_ATTF"].Visible = chkAn.Checked && chkAttF.Checked;
                DvHistoryGroup.Columns["B_ATTF"].DisplayIndex = position;
                DvHistoryGroup.Columns["B_ATTF"].Width = 65;
                DvHistoryGroup.Columns["B_ATTF"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                position += 1;


                // Group C's columns follow the same rule, keyed to chkGeon.
                DvHistoryGroup.Columns["C_REGISTER"].HeaderText = "재적" + Environment.NewLine + "(권사)";
                DvHistoryGroup.Columns["C_REGISTER"].Visible = chkGeon.Checked;
                DvHistoryGroup.Columns["C_REGISTER"].DisplayIndex = position;
                DvHistoryGroup.Columns["C_REGISTER"].Width = 80;
                DvHistoryGroup.Columns["C_REGISTER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["C_REGISTER"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.Columns["C_ATT"].HeaderText = "주일";
                DvHistoryGroup.Columns["C_ATT"].Visible = chkGeon.Checked && chkAtt.Checked;
                DvHistoryGroup.Columns["C_ATT"].DisplayIndex = position;
                DvHistoryGroup.Columns["C_ATT"].Width = 65;
                DvHistoryGroup.Columns["C_ATT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["C_ATT"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.Columns["C_ATTW"].HeaderText = "수요";
                DvHistoryGroup.Columns["C_ATTW"].Visible = chkGeon.Checked && chkAttWen.Checked;
                DvHistoryGroup.Columns["C_ATTW"].DisplayIndex = position;
                DvHistoryGroup.Columns["C_ATTW"].Width = 65;
                DvHistoryGroup.Columns["C_ATTW"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["C_ATTW"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.Columns["C_ATTF"].HeaderText = "금요";
                DvHistoryGroup.Columns["C_ATTF"].Visible = chkGeon.Checked && chkAttF.Checked;
                DvHistoryGroup.Columns["C_ATTF"].DisplayIndex = position;
                DvHistoryGroup.Columns["C_ATTF"].Width = 65;
                DvHistoryGroup.Columns["C_ATTF"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["C_ATTF"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                // Group D's columns follow the same rule, keyed to chkJip.
                DvHistoryGroup.Columns["D_REGISTER"].HeaderText = "재적" + Environment.NewLine + "(서리집사)";
                DvHistoryGroup.Columns["D_REGISTER"].Visible = chkJip.Checked;
                DvHistoryGroup.Columns["D_REGISTER"].DisplayIndex = position;
                DvHistoryGroup.Columns["D_REGISTER"].Width = 80;
                DvHistoryGroup.Columns["D_REGISTER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["D_REGISTER"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.Columns["D_ATT"].HeaderText = "주일";
                DvHistoryGroup.Columns["D_ATT"].Visible = chkJip.Checked && chkAtt.Checked;
                DvHistoryGroup.Columns["D_ATT"].DisplayIndex = position;
                DvHistoryGroup.Columns["D_ATT"].Width = 65;
                DvHistoryGroup.Columns["D_ATT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["D_ATT"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.Columns["D_ATTW"].HeaderText = "수요";
                DvHistoryGroup.Columns["D_ATTW"].Visible = chkJip.Checked && chkAttWen.Checked;
                DvHistoryGroup.Columns["D_ATTW"].DisplayIndex = position;
                DvHistoryGroup.Columns["D_ATTW"].Width = 65;
                DvHistoryGroup.Columns["D_ATTW"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["D_ATTW"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.Columns["D_ATTF"].HeaderText = "금요";
                DvHistoryGroup.Columns["D_ATTF"].Visible = chkJip.Checked && chkAttF.Checked;
                DvHistoryGroup.Columns["D_ATTF"].DisplayIndex = position;
                DvHistoryGroup.Columns["D_ATTF"].Width = 65;
                DvHistoryGroup.Columns["D_ATTF"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["D_ATTF"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                // Group E's columns follow the same rule, keyed to chkSeong.
                DvHistoryGroup.Columns["E_REGISTER"].HeaderText = "재적" + Environment.NewLine + "성도";
                DvHistoryGroup.Columns["E_REGISTER"].Visible = chkSeong.Checked;
                DvHistoryGroup.Columns["E_REGISTER"].DisplayIndex = position;
                DvHistoryGroup.Columns["E_REGISTER"].Width = 80;
                DvHistoryGroup.Columns["E_REGISTER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["E_REGISTER"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.Columns["E_ATT"].HeaderText = "주일";
                DvHistoryGroup.Columns["E_ATT"].Visible = chkSeong.Checked && chkAtt.Checked;
                DvHistoryGroup.Columns["E_ATT"].DisplayIndex = position;
                DvHistoryGroup.Columns["E_ATT"].Width = 65;
                DvHistoryGroup.Columns["E_ATT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["E_ATT"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.Columns["E_ATTW"].HeaderText = "수요";
                DvHistoryGroup.Columns["E_ATTW"].Visible = chkSeong.Checked && chkAttWen.Checked;
                DvHistoryGroup.Columns["E_ATTW"].DisplayIndex = position;
                DvHistoryGroup.Columns["E_ATTW"].Width = 65;
                DvHistoryGroup.Columns["E_ATTW"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["E_ATTW"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.Columns["E_ATTF"].HeaderText = "금요";
                DvHistoryGroup.Columns["E_ATTF"].Visible = chkSeong.Checked && chkAttF.Checked;
                DvHistoryGroup.Columns["E_ATTF"].DisplayIndex = position;
                DvHistoryGroup.Columns["E_ATTF"].Width = 65;
                DvHistoryGroup.Columns["E_ATTF"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["E_ATTF"].DefaultCellStyle.Format = "###,###,##0.##";
                position += 1;

                DvHistoryGroup.SortDisable();

                // Set after the columns are configured so the two-line register headers have room.
                DvHistoryGroup.ColumnHeadersHeight = 33;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets the default filters, fills the state list and moves the calendar to a Sunday before
        /// the first search can run.
        /// </summary>
        private void 직분별출석현황_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting the two "all" boxes raises their CheckedChanged handlers, which tick
                // every service box and every position box.
                chlAttAll.Checked = true;
                chkCvAll.Checked = true;

                // When the FULLGOSPELYN setting is "Y", only the state label's caption changes.
                // The state list is filled the same way either way.
                if(StDf.FULLGOSPELYN.Equals("Y"))
                {
                    lblState.Text = "성도등급";
                }
                // The list is passed by ref and filled by DefineLists.FillGangNamState.
                DefineLists.FillGangNamState(ref cboState);

                // Must run before any search, because SearchData reads the year from timeWeek and
                // the loop bound from txtWeek.
                ChangeDate();

                this.WindowState = FormWindowState.Maximized;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Every date picked in the calendar goes through ChangeDate, so timeWeek and txtWeek
        /// always follow the snapped Sunday.
        /// </summary>
        private void monthWeekPicker_DateSelected(object sender, DateRangeEventArgs e)
        {
            try
            {
                ChangeDate();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        /// <summary>
        /// Returns a parenthesised scalar subquery counting register-table rows that match the
        /// current _pWhereCond. It reads register_per_week_table and _pWhereCond at call time, so
        /// SearchData must set both first.
        /// </summary>
        private StringBuilder GetRegisterCountQry()
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.AppendLine("(");
                sb.AppendLine(" select count(1) from " + register_per_week_table);
                // SQLStringBuilder.GetWhere turns the condition list into the WHERE clause.
                sb.AppendLine(SQLStringBuilder.GetWhere(_pWhereCond));


                sb.AppendLine(")");
            }
            finally
            {

            }

            return sb;

        }

        /// <summary>
        /// Returns a parenthesised scalar subquery counting attendance marks in the current week
        /// column. It covers rows of attTable for the given year whose id appears among the
        /// register rows matching _pWhereCond.
        /// </summary>
        private StringBuilder GetAttCountQry(string attTable, string attYear)
        {
            StringBuilder sb = new StringBuilder();
            try
            {

                sb.AppendLine("(");
                sb.AppendLine(" select ");
                // Counts rows whose week column holds 'O'. For example, three ids marked 'O' in
                // W05 give 3. isnull returns 0 instead of NULL when no row matches.
                sb.AppendLine(" isnull(sum(case when " + _wAttFiled + " = 'O' then 1 else 0 end), 0) ");
                // The year is inserted without quotes. The "-1" passed for an unticked service
                // becomes year = -1.
                sb.AppendLine(" from " + attTable + " where year = " + attYear + " and id in  ");
                sb.AppendLine(" ( ");
                // The id subquery uses the same conditions as the register count, so attendance is
                // counted only for the group's registered members.
                sb.AppendLine(" select id from " + register_per_week_table);
                sb.AppendLine(SQLStringBuilder.GetWhere(_pWhereCond));
                sb.AppendLine(" ) ");
                sb.AppendLine(")");
                    
            }
            finally
            {

            }
            return sb;
        }

        /// <summary>
        /// Snaps the calendar selection back to that week's Sunday and derives the two values
        /// SearchData needs: the date text in timeWeek and the week number in txtWeek.
        /// </summary>
        private void ChangeDate()
        {
            try
            {
                // DayOfWeek counts from Sunday = 0. A Wednesday gives 3, so moving back three days
                // lands on the Sunday. A Sunday stays where it is.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-((int)monthWeekPicker.SelectionStart.DayOfWeek)));

                // Stored as "yyyy-MM-dd" text, which the search and range handlers cut to a
                // four-character year.
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                // The week number becomes the loop bound in SearchData and the divisor for the
                // summary-row averages.
                txtWeek.Text = Code.GetWeekOfYear(monthWeekPicker.SelectionStart).ToString();

            }
            finally
            {

            }
        }


        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is exported when the grid has no rows.
                if (DvHistoryGroup.Rows.Count == 0) return;

                // DimodeExcel.ShowExcel is handed the grid itself, so what it exports follows the
                // grid's current state.
                DimodeExcel dimExcel = new DimodeExcel();
                dimExcel.ShowExcel(DvHistoryGroup);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void DvHistoryGroup_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after each binding so no row appears selected when results first show.
            DvHistoryGroup.ClearSelection();
        }

        /// <summary>
        /// Turns a comma-separated selection into an IN (or NOT IN) fragment without its WHERE
        /// keyword. It stores the fragment in the condition field picked by FieldName. Null or
        /// empty input returns early and leaves the field untouched, so callers clear the fields
        /// beforehand.
        /// </summary>
        private void FillNormalCondNew(string FieldName, string Value, bool isNot =false)
        {
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                // Splitting "강남, 서초" gives two parts, the second with a leading space. The loop
                // below trims each part.
                ArrayList arraySplit = new ArrayList(Value.Split(','));
                ArrayList MyConditions = new ArrayList();
                ArrayList CondWhere = new ArrayList();

                // With a comma, every trimmed part becomes its own value in the IN list. Without
                // one, the whole text is used as a single value.
                if (Value.ToString().Contains(","))
                {
                    for (int i = 0; i < arraySplit.Count; i++)
                    {
                        MyConditions.Add(new System.Collections.DictionaryEntry(FieldName, arraySplit[i].ToString().Trim()));
                    }

                    if (isNot)
                    {
                        // isNot defaults to false, and every call in SearchData passes only two
                        // arguments, so these searches build IN conditions.
                        CondWhere.Add(new System.Collections.DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, MyConditions).Replace("WHERE", "")));
                    }
                    else
                    {
                        CondWhere.Add(new System.Collections.DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, MyConditions).Replace("WHERE", "")));
                    }
                }
                else
                {
                    MyConditions.Add(new System.Collections.DictionaryEntry(FieldName, Value));
                    if (isNot)
                    {
                        CondWhere.Add(new System.Collections.DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, MyConditions).Replace("WHERE", "")));
                    }
                    else
                    {
                        CondWhere.Add(new System.Collections.DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, MyConditions).Replace("WHERE", "")));
                    }
                }

                // Only the five names STATE, RANGE, RANGE1, RANGE2 and RANGE3 store a result. The
                // fragment goes through GetWhere again, and its WHERE keyword is removed once
                // more.
                if(FieldName.Equals("STATE"))
                {
                    _statecond = SQLStringBuilder.GetWhere(CondWhere).Replace("WHERE", "");
                }

                if (FieldName.Equals("RANGE"))
                {
                    _rangecond = SQLStringBuilder.GetWhere(CondWhere).Replace("WHERE", "");
                }

                if (FieldName.Equals("RANGE1"))
                {
                    _rangecond1 = SQLStringBuilder.GetWhere(CondWhere).Replace("WHERE", "");
                }

                if (FieldName.Equals("RANGE2"))
                {
                    _rangecond2 = SQLStringBuilder.GetWhere(CondWhere).Replace("WHERE", "");
                }

                if (FieldName.Equals("RANGE3"))
                {
                    _rangecond3 = SQLStringBuilder.GetWhere(CondWhere).Replace("WHERE", "");
                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets the filters to their defaults: all positions, all regions, no state and empty
        /// range lists. It also clears the stored fragments.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires only when the value actually changes, so this re-ticks the
                // individual position boxes only if chkCvAll was unticked.
                chkCvAll.Checked = true;
                // If radioAll was not already checked, this raises radioAll_CheckedChanged, which
                // reloads cboRange1. The lines below then empty it again.
                radioAll.Checked = true;

                // Walks the checked indices from last to first, because unchecking an item removes
                // it from CheckedIndices and would shift later positions in a forward loop.
                for (int i = cboState.CheckedIndices.Count - 1; i >= 0; i--) cboState.SetItemCheckState(cboState.CheckedIndices[i], CheckState.Unchecked);
                cboState.Text = string.Empty;

                for (int i = cboRange1.CheckedIndices.Count - 1; i >= 0; i--) cboRange1.SetItemCheckState(cboRange1.CheckedIndices[i], CheckState.Unchecked);
                cboRange1.Text = string.Empty;
                // Range lists are emptied here, and the region radio handlers refill cboRange1
                // later.
                cboRange1.Items.Clear();

                for (int i = cboRange2.CheckedIndices.Count - 1; i >= 0; i--) cboRange2.SetItemCheckState(cboRange2.CheckedIndices[i], CheckState.Unchecked);
                cboRange2.Text = string.Empty;
                cboRange2.Items.Clear();

                for (int i = cboRange3.CheckedIndices.Count - 1; i >= 0; i--) cboRange3.SetItemCheckState(cboRange3.CheckedIndices[i], CheckState.Unchecked);
                cboRange3.Text = string.Empty;
                cboRange3.Items.Clear();

                // Clearing the fragments keeps a later search from reusing old range or state
                // filters, even though btnSearch_Click resets them too.
                _rangecond = "";
                _rangecond1 = "";
                _rangecond2 = "";
                _rangecond3 = "";
                _statecond = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Resets all three range combos and fills cboRange1 for the region text of radioGang and
        /// the year in timeWeek. The handler does not test Checked, so it also runs when this
        /// button loses its check.
        /// </summary>
        private void radioGang_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Dependent lists are cleared from the top level down, so no lower combo keeps
                // values that belonged to the old region.
                for (int i = cboRange1.CheckedIndices.Count - 1; i >= 0; i--) cboRange1.SetItemCheckState(cboRange1.CheckedIndices[i], CheckState.Unchecked);
                cboRange1.Text = string.Empty;
                cboRange1.Items.Clear();

                for (int i = cboRange2.CheckedIndices.Count - 1; i >= 0; i--) cboRange2.SetItemCheckState(cboRange2.CheckedIndices[i], CheckState.Unchecked);
                cboRange2.Text = string.Empty;
                cboRange2.Items.Clear();

                for (int i = cboRange3.CheckedIndices.Count - 1; i >= 0; i--) cboRange3.SetItemCheckState(cboRange3.CheckedIndices[i], CheckState.Unchecked);
                cboRange3.Text = string.Empty;
                cboRange3.Items.Clear();

                string registerYear = timeWeek.Value.ToString();

                // Also overwrites the shared _attYear, which SearchData sets again from timeWeek
                // before it uses the value.
                _attYear = registerYear.Substring(0, 4);

                // Passes the region text, two empty parent values and "2" to
                // DefineLists.FillGangNameRange to load the first range list.
                DefineLists.FillGangNameRange(ref cboRange1, _attYear, radioGang.Text, "", "", "2");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }

        /// <summary>
        /// Same reset and reload as radioGang_CheckedChanged, using radioSeo's text as the region.
        /// </summary>
        private void radioSeo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                for (int i = cboRange1.CheckedIndices.Count - 1; i >= 0; i--) cboRange1.SetItemCheckState(cboRange1.CheckedIndices[i], CheckState.Unchecked);
                cboRange1.Text = string.Empty;
                cboRange1.Items.Clear();

                for (int i = cboRange2.CheckedIndices.Count - 1; i >= 0; i--) cboRange2.SetItemCheckState(cboRange2.CheckedIndices[i], CheckState.Unchecked);
                cboRange2.Text = string.Empty;
                cboRange2.Items.Clear();

                for (int i = cboRange3.CheckedIndices.Count - 1; i >= 0; i--) cboRange3.SetItemCheckState(cboRange3.CheckedIndices[i], CheckState.Unchecked);
                cboRange3.Text = string.Empty;
                cboRange3.Items.Clear();

                string registerYear = timeWeek.Value.ToString();

                _attYear = registerYear.Substring(0, 4);

                DefineLists.FillGangNameRange(ref cboRange1, _attYear, radioSeo.Text, "", "", "2");

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        
        }


        /// <summary>
        /// Same reset and reload, but passes "-1" as the region, where the other two radios pass a
        /// region name.
        /// </summary>
        private void radioAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                for (int i = cboRange1.CheckedIndices.Count - 1; i >= 0; i--) cboRange1.SetItemCheckState(cboRange1.CheckedIndices[i], CheckState.Unchecked);
                cboRange1.Text = string.Empty;
                cboRange1.Items.Clear();
                
                for (int i = cboRange2.CheckedIndices.Count - 1; i >= 0; i--) cboRange2.SetItemCheckState(cboRange2.CheckedIndices[i], CheckState.Unchecked);
                cboRange2.Text = string.Empty;
                cboRange2.Items.Clear();

                for (int i = cboRange3.CheckedIndices.Count - 1; i >= 0; i--) cboRange3.SetItemCheckState(cboRange3.CheckedIndices[i], CheckState.Unchecked);
                cboRange3.Text = string.Empty;
                cboRange3.Items.Clear();

                string registerYear = timeWeek.Value.ToString();

                _attYear = registerYear.Substring(0, 4);

                DefineLists.FillGangNameRange(ref cboRange1, _attYear, "-1", "", "", "2");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Whenever cboRange2's text changes, clears cboRange3 and reloads it from the current
        /// region, year and the texts of cboRange1 and cboRange2, passing "4".
        /// </summary>
        private void cboRange2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string registerYear = timeWeek.Value.ToString();
                string range = "";

                // The region stays empty when radioAll is checked, because only the other two
                // radios set it.
                if (radioGang.Checked)
                {
                    range = "강남";
                }

                if (radioSeo.Checked)
                {
                    range = "서초";
                }

                // Unchecks from the last checked index backward for the same reason as in
                // btnClear_Click, then empties the list before refilling.
                for (int i = cboRange3.CheckedIndices.Count - 1; i >= 0; i--) cboRange3.SetItemCheckState(cboRange3.CheckedIndices[i], CheckState.Unchecked);
                cboRange3.Text = string.Empty;
                cboRange3.Items.Clear();

                _attYear = registerYear.Substring(0, 4);

                DefineLists.FillGangNameRange(ref cboRange3, _attYear, range, cboRange1.Text, cboRange2.Text, "4");


            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Whenever cboRange1's text changes, clears cboRange2 and reloads it from the region, year
        /// and cboRange1's text, passing "3". Clearing cboRange2's text can in turn raise
        /// cboRange2_TextChanged and reload cboRange3.
        /// </summary>
        private void cboRange1_TextChanged(object sender, EventArgs e)

        {
            try
            {


                string range = "";

                if (radioGang.Checked)
                {
                    range = "강남";
                }

                if (radioSeo.Checked)
                {
                    range = "서초";
                }

                string registerYear = timeWeek.Value.ToString();

                _attYear = registerYear.Substring(0, 4);

                for (int i = cboRange2.CheckedIndices.Count - 1; i >= 0; i--) cboRange2.SetItemCheckState(cboRange2.CheckedIndices[i], CheckState.Unchecked);
                cboRange2.Text = string.Empty;
                cboRange2.Items.Clear();
                // The fifth argument is left empty because the second-level list depends only on
                // the first level.
                DefineLists.FillGangNameRange(ref cboRange2, _attYear, range, cboRange1.Text, "", "3");
            
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }

        /// <summary>
        /// Keeps the three service boxes in step with the "all" box. Unticking it unticks all
        /// three, and ticking one box alone does not change the "all" box.
        /// </summary>
        private void chlAttAll_CheckedChanged(object sender, EventArgs e)
        {
            if( chlAttAll.Checked)
            {
                chkAtt.Checked = true;
                chkAttWen.Checked = true;
                chkAttF.Checked = true;
            }
            else
            {
                chkAtt.Checked = false;
                chkAttWen.Checked = false;
                chkAttF.Checked = false;
            }
        }

        /// <summary>
        /// Keeps all five position boxes in step with the "all" box. Each box controls one INSERT
        /// group's filter and the visibility of that group's grid columns.
        /// </summary>
        private void chkCvAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCvAll.Checked)
            {
                chkJang.Checked = true;
                chkAn.Checked = true;
                chkGeon.Checked = true;
                chkJip.Checked = true;
                chkSeong.Checked = true;
            }
            else
            {
                chkJang.Checked = false;
                chkAn.Checked = false;
                chkGeon.Checked = false;
                chkJip.Checked = false;
                chkSeong.Checked = false;
            }
        }
    }
}
