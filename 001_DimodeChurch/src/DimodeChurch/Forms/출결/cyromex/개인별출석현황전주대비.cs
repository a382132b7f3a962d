/*
 * Lists each person's attendance marks for a chosen week and the week before it, taken from one of
 * three attendance tables, and adds a totals row. ChangeDate moves the calendar pick back to its
 * Sunday and writes that date into timeWeek and the week number into txtWeek; the search reads
 * both. btnSearch_Click resets the condition fields, SearchData turns the filter controls into
 * WHERE fragments through FillNormalCondNew and runs one SQL query, and ApplyStyleDvG then shows
 * and orders the columns. The district radios and the first two group boxes reload the group boxes
 * below them for the same year.
 */
namespace DimodeChurch.Forms.출결.cyromex
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Data;
    using System.Collections;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using IxveNix.Win;
    using IxveNix.Win.DimodeUtils;
    using IxveNix.Win.Controls;
    using IxveNix.DataAccess;
    using static IxveNix.Win.Constants;
    using Excel = Microsoft.Office.Interop.Excel;

    /// <summary>
    /// 개인별 출석 현황 (전주대비).
    /// </summary>
    public class 개인별출석현황전주대비 : DimodeBaseSDI
    {
        /// <summary>
        /// 조건 컬렉션
        /// </summary>
        private ArrayList _pWhereCond = new ArrayList();
        private ArrayList _attWhereCond = new ArrayList();
        /// <summary>
        /// 주차
        /// </summary>
        private string _wAttFiled = "";
        /// <summary>
        /// 출결연도
        /// </summary>
        private string _attYear = "";

        /// <summary>
        /// Reset to an empty string at the start of each search.
        /// </summary>
        private string _attDate1 = "";

        /// <summary>
        /// Holds the year-specific table name built in SearchData, and GetAttCountQry selects ids
        /// from it.
        /// </summary>
        private string register_per_week_table = "";

        private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel1;
        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodePanel dimodePanel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        /// <summary>
        /// A single-date calendar. ChangeDate moves each pick back to the Sunday of its week.
        /// </summary>
        private IxveNix.Win.Controls.DimodeMonthCalendar monthWeekPicker;
        private IxveNix.Win.Controls.DimodeTextBox txtWeek;
        /// <summary>
        /// A disabled display of the chosen Sunday. Its Value text is parsed for the year by the
        /// search and by the group handlers.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeWeek;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryGroup;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodePanel dimodePanel3;
        /// <summary>
        /// These district radios share dimodePanel3, so only one is checked. radioAll starts
        /// checked.
        /// </summary>
        private DimodeRadioButton radioAll;
        private DimodeRadioButton radioSeo;
        private DimodeRadioButton radioGang;
        private DimodeLabel lblState;
        private DimodeCheckedComboBox cboState;
        private DimodeFlatButton btnClear;
        private DimodeLabel dimodeLabel1;
        private DimodePanel dimodePanel4;
        /// <summary>
        /// These three radios choose which attendance table the query reads. rdoAtt starts checked,
        /// so a FROM clause is always emitted.
        /// </summary>
        private DimodeRadioButton rdoAtt;
        private DimodeRadioButton rdoATTF;
        private DimodeRadioButton rdoATTW;
        /// <summary>
        /// The three group boxes cascade: a change in cboRange1 reloads cboRange2, and a change in
        /// cboRange2 reloads cboRange3. cboRange3 has no handler, so the chain stops there.
        /// </summary>
        private DimodeCheckedComboBox cboRange3;
        private DimodeCheckedComboBox cboRange2;
        private DimodeCheckedComboBox cboRange1;
        private DimodeLabel lblRange1;
        private DimodePanel dimodePanel5;
        /// <summary>
        /// Each ticked office box adds one quoted name to the CVNAME IN list. chkCvAll starts
        /// unticked, so by default no office filter is built.
        /// </summary>
        private DimodeCheckBox chkSeong;
        private DimodeCheckBox chkJip;
        private DimodeCheckBox chkGeon;
        private DimodeCheckBox chkAn;
        private DimodeCheckBox chkJang;
        private DimodeCheckBox chkCvAll;
        private DimodePanel dimodePanel6;
        /// <summary>
        /// With 전체 checked, no attendance filter is added. 출석 and 결석 filter on the chosen week's
        /// mark only.
        /// </summary>
        private DimodeRadioButton chkAllChul;
        private DimodeRadioButton chkAllChulN;
        private DimodeRadioButton chkAllChulY;

        /// <summary>
        /// These are WHERE fragments filled by FillNormalCondNew. An empty string means no filter
        /// on that field.
        /// </summary>
        private string _statecond = "";
        private string _rangecond = "";
        private string _rangecond1 = "";
        private string _rangecond2 = "";
        private string _rangecond3 = "";

        /// <summary>
        /// Holds the designer components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 생성자.
        /// </summary>
        public 개인별출석현황전주대비()
        {
            // The controls are created inside InitializeComponent, so lblRange1 can only be set
            // after this call.
            this.InitializeComponent();
            // This overrides the designer text so the label follows the configured group name.
            this.lblRange1.Text = StDf.TRANGE1NAME;
        }

        /// <summary>
        /// 검색 버튼 클릭.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The view always pairs the chosen week with the one before it, both taken from
                // the same year's rows. Week 1 would need a W00 column, so the search is refused
                // here.
                if( txtWeek.Text.Equals("1") )
                {
                    InformationMessage("2주차 이후 부터 검색이 가능합니다.");
                    // The return still passes through the finally block, which sets Enabled to
                    // true while the form is already enabled.
                    return;
                }
                
                // Conditions are rebuilt on every search. Otherwise they would pile up across
                // searches.
                this._pWhereCond = new ArrayList();

                // FillNormalCondNew returns early on empty text and leaves these untouched.
                // Resetting here stops a filter from an earlier search from surviving once its box
                // is cleared.
                _rangecond = "";
                _rangecond1 = "";
                _rangecond2 = "";
                _rangecond3 = "";
                _statecond = "";

                // The form stays disabled while the query runs, and the finally block re-enables
                // it even after an error.
                Enabled = false;
                // SearchData and ApplyStyleDvG each catch and report their own errors.
                // ApplyStyleDvG still runs after a failed query and styles whatever the grid
                // already holds.
                this.SearchData();
                this.ApplyStyleDvG();
            }
            catch (Exception ex)
            {
                // Catches errors thrown outside the two inner calls, such as reading txtWeek.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                Enabled = true;
            }
        }

        /// <summary>
        /// 데이터 검색.
        /// </summary>
        private void SearchData()
        {
            try
            {
                // timeWeek is only written by ChangeDate, which the Load handler calls before any
                // search can run.
                string s = timeWeek.Value.ToString();
                // Depends on the yyyy-MM-dd text written by ChangeDate. The attendance tables are
                // filtered by this year.
                _attYear = s.Substring(0, 4);
                // This value is cleared and not read again in this method.
                _attDate1 = "";
                // The name is "register_per_week_" followed by the four-digit year.
                register_per_week_table = "register_per_week_" + this._attYear;
                
                // 등급
                this.FillNormalCondNew("STATE", cboState.Text, false);

                // Only one radio in the group is checked, so only one RANGE call takes effect. 전체
                // passes both districts as a comma list, which becomes an IN condition.
                if (radioAll.Checked)
                {
                    this.FillNormalCondNew("RANGE", "강남, 서초", false);
                }
                if (radioGang.Checked)
                {
                    // The radio's Text is the district name itself, so it becomes the RANGE value
                    // directly.
                    this.FillNormalCondNew("RANGE", radioGang.Text, false);
                }
                if (radioSeo.Checked)
                {
                    this.FillNormalCondNew("RANGE", radioSeo.Text, false);
                }
                // A group box's Text is its checked items joined by ", ", so two checked items
                // become a two-item IN list. An empty box adds nothing.
                this.FillNormalCondNew("RANGE1", cboRange1.Text, false);
                this.FillNormalCondNew("RANGE2", cboRange2.Text, false);
                this.FillNormalCondNew("RANGE3", cboRange3.Text, false);

                // The names are wrapped in single quotes here because the list is joined directly
                // into the SQL text.
                List<string> list = new List<string>();
                if( chkJang.Checked )
                    list.Add("'장로'");
                if (chkAn.Checked)
                    list.Add("'안수집사'");
                if (chkGeon.Checked)
                    list.Add("'권사'");
                if (chkJip.Checked)
                    list.Add("'서리집사'");
                if (chkSeong.Checked)
                    list.Add("''");

                // For example, ticking 장로 and 권사 gives '장로','권사', which becomes CVNAME IN
                // ('장로','권사').
                var c = string.Join(",", list.ToArray());
                // If no office box is ticked, c is empty and no office filter is added, so every
                // office is shown. Ticking only 성도 gives "''" (length 2), which still adds the
                // filter and matches members with an empty office.
                if( c.Length > 1 )
                    this._pWhereCond.Add(new DictionaryEntry("", " CVNAME IN (" + c + ")"));

                // Each non-empty fragment becomes one more entry with an empty key in the list
                // that GetWhere turns into the WHERE clause.
                if (!_statecond.Equals(""))
                    this._pWhereCond.Add(new DictionaryEntry("", _statecond));
                if (!_rangecond.Equals(""))
                    this._pWhereCond.Add(new DictionaryEntry("", _rangecond));
                if (!_rangecond1.Equals(""))
                    this._pWhereCond.Add(new DictionaryEntry("", _rangecond1));
                if (!_rangecond2.Equals(""))
                    this._pWhereCond.Add(new DictionaryEntry("", _rangecond2));
                if (!_rangecond3.Equals(""))
                    this._pWhereCond.Add(new DictionaryEntry("", _rangecond3));

                // Turns the week into a zero-padded column name, so 7 becomes "W07". The
                // attended/absent filter checks only the chosen week, not the previous one. isnull
                // makes a missing mark count as absent.
                string f = "W" + string.Format("{0:D2}", Convert.ToInt32(txtWeek.Text));
                // Only one radio in dimodePanel6 can be checked. With 전체 neither branch runs, so
                // every member is listed whatever their mark.
                if( chkAllChulY.Checked )
                    this._pWhereCond.Add(new DictionaryEntry("", " isnull(" + f + ", '' ) = 'O' "));
                if (chkAllChulN.Checked)
                    this._pWhereCond.Add(new DictionaryEntry("", " isnull(" + f + ", '' ) <> 'O' "));

                var sb = new StringBuilder();

                // The query is wrapped in a derived table (aa) so the WHERE and ORDER BY below can
                // use the computed cvdepth1 and the joined week columns by name.
                sb.AppendLine(" select * from ( ");

                // ID is qualified because both P and the att subquery have an id column, and an
                // unqualified name would be ambiguous after the join.
                sb.AppendLine(" SELECT P.ID, NAME, RANGE, RANGE1, RANGE2,RANGE3,CVNAME, STATE, STATE1, ");
                // This is the rank of the member's office among depth-1 rows of vd, and it is used
                // only for ordering.
                sb.AppendLine(" (select ord from vd where depth = 1 and name = cvname)  cvdepth1, ");

                // Covers the chosen week and the week before. For week 7 this appends "+W06+W07
                // ATTTOTAL", and the leading '+' follows the comma after cvdepth1. Each fragment
                // starts with a space because Append adds no line break.
                int fsval = Convert.ToInt32(txtWeek.Text) - 1;
                for (int fidx = fsval; fidx <= Convert.ToInt32(txtWeek.Text); fidx++)
                    sb.Append("+W" + String.Format("{0:00}", fidx));
                sb.Append(" ATTTOTAL ");
                // The same two week columns are listed again so each appears as its own result
                // column beside the ATTTOTAL expression.
                for (int fidx = fsval; fidx <= Convert.ToInt32(txtWeek.Text); fidx++)
                    sb.Append(", W" + String.Format("{0:00}", fidx));
                // Append adds no line break, so FROM P follows the week list on the same line.
                sb.Append(" FROM P ");

                sb.AppendLine(" left join ");
                sb.AppendLine(" ( ");
                sb.AppendLine(" select id ");
                // The subquery returns only id and the two week columns, so the outer SELECT can
                // name W06 and W07 without a table prefix.
                for (int fidx = fsval; fidx <= Convert.ToInt32(txtWeek.Text); fidx++)
                        sb.Append(", W" + String.Format("{0:00}", fidx));

                // The three radios share one panel, and rdoAtt starts checked, so exactly one FROM
                // clause is emitted. The year is written in as a bare number.
                if(rdoAtt.Checked)
                    sb.AppendLine(" from att where year = " + this._attYear); //출결

                if(rdoATTW.Checked)
                    sb.AppendLine(" from att_wen where year = " + this._attYear); //수요

                if(rdoATTF.Checked)
                    sb.AppendLine(" from att_f where year = " + this._attYear); //금요
                
                // The alias att is what the join condition on the next line refers to.
                sb.AppendLine(" ) att ");
                // A left join keeps members who have no attendance row for the year. Their week
                // columns come back null.
                sb.AppendLine(" on p.id = att.id ");
                sb.AppendLine(" ) aa  ");

                // The filters are applied outside the derived table, so CVNAME, RANGE and the week
                // columns refer to the joined result.
                sb.AppendLine(SQLStringBuilder.GetWhere(this._pWhereCond));

                // Offices with no match in vd get a null cvdepth1 and sort after all ranked
                // offices, then by name.
                sb.AppendLine(" order by isnull(cvdepth1, 99999)  , name ");
                
                // The whole query text goes to GetDataSet in one call, and the first table of the
                // result is bound to the grid.
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // Binding raises DataBindingComplete, which clears the grid's selection. Later
                // rows added to this table appear in the grid because the table is its data
                // source.
                DvHistoryGroup.DataSource = ds.Tables[0];

                // 합계
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // NewRow only creates a row with the table's columns. It joins the table, and
                    // so the grid and the Compute calls, only at Rows.Add.
                    DataRow dr = ds.Tables[0].NewRow();

                    dr["NAME"] = "합계";
                    // RANGE carries the member count, read before the totals row is added. Writing
                    // text into RANGE and ATTTOTAL needs those columns to be text.
                    dr["RANGE"] = ds.Tables[0].Rows.Count.ToString();
                    if(rdoAtt.Checked)
                        dr["ATTTOTAL"] = "주일출석 합계";
                    if(rdoATTW.Checked)
                        dr["ATTTOTAL"] = "수요출석 합계";
                    if(rdoATTF.Checked)
                        dr["ATTTOTAL"] = "금요출석 합계";
                    
                    // When the query returns no rows, this whole block is skipped and the grid has
                    // no totals row.
                    string col = "";
                    for (int fidx = fsval; fidx <= Convert.ToInt32(txtWeek.Text); fidx++)
                    {
                        // For week 7, the loop fills W06 and then W07 of the totals row.
                        col = "W" + String.Format("{0:00}", fidx);
                        // Compute runs before the totals row is added, so that row is never
                        // counted in itself. For example, if 3 of 10 members have 'O' in W07, this
                        // cell gets 3.
                        dr[col] = ds.Tables[0].Compute("COUNT(ID)", " " + col + " ='O'");
                    }
                    // Rows.Add places the totals row after every member row, so it shows as the
                    // last grid row.
                    ds.Tables[0].Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                // Errors from building or running the query are reported here and not rethrown, so
                // btnSearch_Click goes on to ApplyStyleDvG.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Applies the style dv g.
        /// </summary>
        private void ApplyStyleDvG()
        {
            try
            {
                // Each shown column takes the next DisplayIndex, so the order of the blocks below
                // sets the left-to-right order in the grid.
                int iVisible = 0;
                // All columns are hidden first, and only the listed ones are shown in iVisible
                // order. The names must match the query's columns, or the indexer throws and the
                // error is reported below.
                DvHistoryGroup.ColumnsInvisibleAll();

                // A column's DataPropertyName is not used here. Columns are found by the query's
                // column names, such as ID.
                this.DvHistoryGroup.Columns["ID"].HeaderText = "성도번호";
                this.DvHistoryGroup.Columns["ID"].Visible = true;
                this.DvHistoryGroup.Columns["ID"].DisplayIndex = iVisible;
                this.DvHistoryGroup.Columns["ID"].Width = 100;
                iVisible++;

                this.DvHistoryGroup.Columns["NAME"].HeaderText = "이름";
                this.DvHistoryGroup.Columns["NAME"].Visible = true;
                this.DvHistoryGroup.Columns["NAME"].DisplayIndex = iVisible;
                this.DvHistoryGroup.Columns["NAME"].Width = 100;
                iVisible++;

                // The headers of the four group columns come from StDf settings, so they follow
                // the configured group names.
                this.DvHistoryGroup.Columns["RANGE"].HeaderText = StDf.TRANGENAME;
                this.DvHistoryGroup.Columns["RANGE"].Visible = true;
                this.DvHistoryGroup.Columns["RANGE"].DisplayIndex = iVisible;
                this.DvHistoryGroup.Columns["RANGE"].Width = 85;
                iVisible++;
                
                this.DvHistoryGroup.Columns["RANGE1"].HeaderText = StDf.TRANGE1NAME;
                this.DvHistoryGroup.Columns["RANGE1"].Visible = true;
                this.DvHistoryGroup.Columns["RANGE1"].DisplayIndex = iVisible;
                this.DvHistoryGroup.Columns["RANGE1"].Width = 100;
                iVisible++;

                this.DvHistoryGroup.Columns["RANGE2"].HeaderText = StDf.TRANGE2NAME;
                this.DvHistoryGroup.Columns["RANGE2"].Visible = true;
                this.DvHistoryGroup.Columns["RANGE2"].DisplayIndex = iVisible;
                this.DvHistoryGroup.Columns["RANGE2"].Width = 100;
                iVisible++;

                this.DvHistoryGroup.Columns["RANGE3"].HeaderText = StDf.TRANGE3NAME;
                this.DvHistoryGroup.Columns["RANGE3"].Visible = true;
                this.DvHistoryGroup.Columns["RANGE3"].DisplayIndex = iVisible;
                this.DvHistoryGroup.Columns["RANGE3"].Width = 100;
                iVisible++;

                // cvdepth1 and ATTTOTAL are not in the shown list, so they stay hidden after
                // ColumnsInvisibleAll.
                this.DvHistoryGroup.Columns["CVNAME"].HeaderText = "직분";
                this.DvHistoryGroup.Columns["CVNAME"].Visible = true;
                this.DvHistoryGroup.Columns["CVNAME"].DisplayIndex = iVisible;
                this.DvHistoryGroup.Columns["CVNAME"].Width = 100;
                iVisible++;

                this.DvHistoryGroup.Columns["STATE"].HeaderText = "성도등급";
                this.DvHistoryGroup.Columns["STATE"].Visible = true;
                this.DvHistoryGroup.Columns["STATE"].DisplayIndex = iVisible;
                this.DvHistoryGroup.Columns["STATE"].Width = 100;
                iVisible++;

                this.DvHistoryGroup.Columns["STATE1"].HeaderText = "세대등급";
                this.DvHistoryGroup.Columns["STATE1"].Visible = true;
                this.DvHistoryGroup.Columns["STATE1"].DisplayIndex = iVisible;
                this.DvHistoryGroup.Columns["STATE1"].Width = 100;
                iVisible++;

                string s = "";
                // Uses the same two-week range as the query, and headers read like "7주".
                int fidx = Convert.ToInt32(txtWeek.Text) - 1;
                for (; fidx <= Convert.ToInt32(txtWeek.Text); fidx++)
                {
                    s = "W" + String.Format("{0:00}", fidx);
                    this.DvHistoryGroup.Columns[s].HeaderText = fidx.ToString() + "주";
                    this.DvHistoryGroup.Columns[s].Visible = true;
                    this.DvHistoryGroup.Columns[s].DisplayIndex = iVisible;
                    this.DvHistoryGroup.Columns[s].Width = 65;
                    // Centres the week cells, which hold marks such as 'O' or, in the totals row,
                    // a count.
                    this.DvHistoryGroup.Columns[s].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    iVisible++;
                }
                // Sorting would move the totals row away from the bottom of the grid.
                this.DvHistoryGroup.SortDisable();
                // The header height is set after the columns are styled, so the headers stay 50
                // high whatever their text.
                this.DvHistoryGroup.ColumnHeadersHeight = 50;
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
            // Close runs the form's normal closing path, which includes Dispose.
            this.Close();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent.
        /// </summary>
        private void 직분별출석현황_Load(object sender, EventArgs e)
        {
            try
            {
                // Under this setting the grade label reads 성도등급 instead of the designer text.
                if (StDf.FULLGOSPELYN.Equals("Y"))
                {
                    this.lblState.Text = "성도등급";
                }
                // Loads the grade items into cboState. Its checked values are later read as
                // cboState.Text for the STATE filter.
                DefineLists.FillGangNamState(ref cboState);

                // Sets the week and date before the first search. The search parses txtWeek, so it
                // must not be empty.
                ChangeDate();
                // Maximising happens after the controls are filled, so the first search can run as
                // soon as the form shows.
                WindowState = FormWindowState.Maximized;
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
        /// Runs on each calendar pick. It only updates the week and date, and the grid keeps its
        /// old rows until 검색 is pressed.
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
        #region GetAttCountQry(string attTable, string attYear) : StringBuilder
        /// <summary>
        /// Gets the attendance count qry.
        /// </summary>
        /// <param name="attTable">The attendance table.</param>
        /// <param name="attYear">The attendance year.</param>
        /// <returns>StringBuilder.</returns>
        private StringBuilder GetAttCountQry(string attTable, string attYear)
        {
            // Builds a parenthesised scalar subquery. It counts 'O' marks in the _wAttFiled column
            // for members whose id is in the per-week register table and who pass _pWhereCond.
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.AppendLine("(");
                sb.AppendLine(" select ");
                // Counts rows whose _wAttFiled column is 'O'. isnull turns the NULL sum that SQL
                // gives when no rows match into 0.
                sb.AppendLine(" isnull(sum(case when " + this._wAttFiled + " = 'O' then 1 else 0 end), 0) ");
                // attYear is written in as a bare number, as in SearchData, so the year column is
                // compared numerically.
                sb.AppendLine(" from " + attTable + " where year = " + attYear + " and id in  ");
                sb.AppendLine(" ( ");
                sb.AppendLine(" select id from " + this.register_per_week_table );
                // The same _pWhereCond list that SearchData fills is applied here, to the register
                // table's rows.
                sb.AppendLine(SQLStringBuilder.GetWhere(this._pWhereCond));
                sb.AppendLine(" ) ");
                sb.AppendLine(")");
            }
            finally
            {
            }

            // Returns the builder itself, so callers can embed its text in a larger query.
            return sb;
        }
        #endregion
        /// <summary>
        /// Changes the date.
        /// </summary>
        private void ChangeDate()
        {
            // There is no catch, so errors reach the caller's handler, in the Load handler or
            // monthWeekPicker_DateSelected.
            try
            {
                // Moves the selection back to the Sunday of its week, using DayOfWeek's integer
                // value with Sunday as 0. A Wednesday (3) moves back 3 days.
                this.monthWeekPicker.SetDate(this.monthWeekPicker.SelectionStart.AddDays(
                    -this.monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));

                // SearchData and the range handlers take the year from the first four characters
                // of this value, so it must stay in yyyy-MM-dd form.
                this.timeWeek.Value = this.monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                // txtWeek is hidden and read-only. It holds the week number that the search parses
                // with Convert.ToInt32.
                this.txtWeek.Text = Code.GetWeekOfYear(this.monthWeekPicker.SelectionStart).ToString();
            }
            finally
            {
            }
        }
        /// <summary>
        /// 엑셀 버튼 클릭.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid has nothing to export.
                if (DvHistoryGroup.Rows.Count == 0)
                    return;
                // The grid itself is handed to ShowExcel, so the export works from the grid,
                // including the totals row.
                DimodeExcel dim = new DimodeExcel();
                dim.ShowExcel(this.DvHistoryGroup);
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
        /// Dbs the history group_ data binding complete.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DataGridViewBindingCompleteEventArgs"/> instance containing the event data.</param>
        private void DvHistoryGroup_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Clears the default row selection after each bind.
            DvHistoryGroup.ClearSelection();
        }

        /// <summary>
        /// Builds an IN fragment, or a NOT IN fragment when isNot is true, for one field from a
        /// comma-separated value, and stores it in that field's condition string. With isNot false,
        /// "강남, 서초" gives a RANGE condition with the two trimmed items 강남 and 서초.
        /// </summary>
        private void FillNormalCondNew(string FieldName, string Value, bool isNot)
        {
            try
            {
                // Null or empty text adds no condition, and the matching field keeps whatever the
                // caller set.
                if (Value == null) return;
                // Value is already a string, so ToString returns the same text, and an empty box
                // stops here.
                if (Value.ToString().Length == 0) return;

                // Items are split on commas and trimmed, because the combo joins checked values
                // with ", ". A single value still becomes a one-item IN list.
                ArrayList temp = new ArrayList(Value.Split(','));
                ArrayList val = new ArrayList();
                ArrayList pWhere = new ArrayList();
                // Both branches build the same kind of list. The single-value branch only skips
                // splitting and keeps the text untrimmed.
                if (Value.ToString().Contains(","))
                {
                    for (int i = 0; i < temp.Count; i++)
                        val.Add(new System.Collections.DictionaryEntry(FieldName, temp[i].ToString().Trim()));
                    if (isNot)
                        pWhere.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, val).Replace("WHERE", "")));
                    else
                        pWhere.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, val).Replace("WHERE", "")));
                }
                else
                {
                    val.Add(new System.Collections.DictionaryEntry(FieldName, Value.ToString()));
                    if (isNot)
                        pWhere.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, val).Replace("WHERE", "")));
                    else
                        pWhere.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, val).Replace("WHERE", "")));
                }
                // Each field name writes its own condition field. Names other than these five
                // build a condition that is then dropped.
                if (FieldName.Equals("STATE"))
                    this._statecond = SQLStringBuilder.GetWhere(pWhere).Replace("WHERE", "");
                if (FieldName.Equals("RANGE"))
                    this._rangecond = SQLStringBuilder.GetWhere(pWhere).Replace("WHERE", "");
                if (FieldName.Equals("RANGE1"))
                    this._rangecond1 = SQLStringBuilder.GetWhere(pWhere).Replace("WHERE", "");
                if (FieldName.Equals("RANGE2"))
                    this._rangecond2 = SQLStringBuilder.GetWhere(pWhere).Replace("WHERE", "");
                if (FieldName.Equals("RANGE3"))
                    this._rangecond3 = SQLStringBuilder.GetWhere(pWhere).Replace("WHERE", "");
            }
            finally
            {
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting these raises their CheckedChanged handlers. Ticking 전체 ticks every
                // office box.
                chkCvAll.Checked = true;
                // Checking radioAll unchecks the other district radios, because they share
                // dimodePanel3.
                radioAll.Checked = true;

                // Clearing runs in the order 1, 2, 3 because setting a parent box's Text raises
                // its TextChanged, which refills the next box. The lines that follow then empty
                // the box that was just refilled.
                foreach (int i in this.cboState.CheckedIndices) this.cboState.SetItemCheckState(i, CheckState.Unchecked);
                // cboState's items are kept, and only its checks and text are cleared, because its
                // list does not depend on the district.
                this.cboState.Text = string.Empty;

                foreach (int i in this.cboRange1.CheckedIndices) this.cboRange1.SetItemCheckState(i, CheckState.Unchecked);
                this.cboRange1.Text = string.Empty; this.cboRange1.Items.Clear();
                foreach (int i in this.cboRange2.CheckedIndices) this.cboRange2.SetItemCheckState(i, CheckState.Unchecked);
                this.cboRange2.Text = string.Empty; this.cboRange2.Items.Clear();
                foreach (int i in this.cboRange3.CheckedIndices) this.cboRange3.SetItemCheckState(i, CheckState.Unchecked);
                this.cboRange3.Text = string.Empty; this.cboRange3.Items.Clear();

                // Only the condition fields are reset. rdoAtt, rdoATTW and rdoATTF and the 전체, 출석
                // and 결석 radios keep their current choice.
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
        /// Runs on both check and uncheck, so switching districts fires the handlers of both
        /// radios. Each one clears the three group boxes and reloads cboRange1 for the year.
        /// </summary>
        private void radioGang_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (int i in this.cboRange1.CheckedIndices) this.cboRange1.SetItemCheckState(i, CheckState.Unchecked);
                this.cboRange1.Text = string.Empty; this.cboRange1.Items.Clear();
                foreach (int i in this.cboRange2.CheckedIndices) this.cboRange2.SetItemCheckState(i, CheckState.Unchecked);
                this.cboRange2.Text = string.Empty; this.cboRange2.Items.Clear();
                foreach (int i in this.cboRange3.CheckedIndices) this.cboRange3.SetItemCheckState(i, CheckState.Unchecked);
                this.cboRange3.Text = string.Empty; this.cboRange3.Items.Clear();
                // The year is read again here, so the group list follows the date currently shown.
                string s = timeWeek.Value.ToString();
                _attYear = s.Substring(0, 4);
                // This loads only cboRange1, with empty values for both parent levels. cboRange2
                // and cboRange3 stay empty until cboRange1's text changes.
                DefineLists.FillGangNameRange(ref cboRange1, _attYear, this.radioGang.Text, "", "", "2");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void radioSeo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (int i in this.cboRange1.CheckedIndices) this.cboRange1.SetItemCheckState(i, CheckState.Unchecked);
                this.cboRange1.Text = string.Empty; this.cboRange1.Items.Clear();
                foreach (int i in this.cboRange2.CheckedIndices) this.cboRange2.SetItemCheckState(i, CheckState.Unchecked);
                this.cboRange2.Text = string.Empty; this.cboRange2.Items.Clear();
                foreach (int i in this.cboRange3.CheckedIndices) this.cboRange3.SetItemCheckState(i, CheckState.Unchecked);
                this.cboRange3.Text = string.Empty; this.cboRange3.Items.Clear();
                string s = timeWeek.Value.ToString();
                _attYear = s.Substring(0, 4);
                // This mirrors radioGang_CheckedChanged but passes radioSeo.Text as the district.
                DefineLists.FillGangNameRange(ref this.cboRange1, _attYear, this.radioSeo.Text, "", "", "2");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboRange1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string i = "";
                // With 전체 selected, i stays empty.
                if (radioGang.Checked)
                {
                    // This literal must match radioGang.Text, the value the search uses for RANGE.
                    i = "강남";
                }
                if (radioSeo.Checked)
                {
                    i = "서초";
                }
                string s = timeWeek.Value.ToString();
                _attYear = s.Substring(0, 4);
                // 배정구역
                DefineLists.FillGangNameRange(ref cboRange2, _attYear, i, cboRange1.Text, "", "3");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboRange2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string i = "";
                if (radioGang.Checked)
                {
                    i = "강남";
                }
                if (radioSeo.Checked)
                {
                    i = "서초";
                }
                string s = timeWeek.Value.ToString();
                _attYear = s.Substring(0, 4);
                // 배정구역
                DefineLists.FillGangNameRange(ref cboRange3, _attYear, i, cboRange1.Text, cboRange2.Text, "4");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void radioAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // radioAll also runs this on uncheck, so switching from 전체 to a district clears
                // the boxes twice, once in each radio's handler.
                foreach (int i in this.cboRange1.CheckedIndices) this.cboRange1.SetItemCheckState(i, CheckState.Unchecked);
                this.cboRange1.Text = string.Empty; this.cboRange1.Items.Clear();
                foreach (int i in this.cboRange2.CheckedIndices) this.cboRange2.SetItemCheckState(i, CheckState.Unchecked);
                this.cboRange2.Text = string.Empty; this.cboRange2.Items.Clear();
                foreach (int i in this.cboRange3.CheckedIndices) this.cboRange3.SetItemCheckState(i, CheckState.Unchecked);
                this.cboRange3.Text = string.Empty; this.cboRange3.Items.Clear();
                string s = timeWeek.Value.ToString();
                _attYear = s.Substring(0, 4);
                // The 전체 choice loads cboRange1 with "-1" as the district value.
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
        /// This drives all five office boxes. Unticking a single office afterwards does not update
        /// 전체.
        /// </summary>
        private void chkCvAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCvAll.Checked)
            {
                // Setting these only ticks the boxes. The office list is read from them at search
                // time.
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

        /// <summary>
        /// Designer components are disposed before the base form runs its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, lays them out and attaches the handlers. radioAll is checked
        /// before its CheckedChanged handler is attached, so that handler does not fill cboRange1
        /// at startup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel5 = new IxveNix.Win.Controls.DimodePanel();
            this.chkSeong = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkJip = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkGeon = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkAn = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkJang = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCvAll = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblRange1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRange3 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboRange2 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboRange1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.dimodePanel4 = new IxveNix.Win.Controls.DimodePanel();
            this.rdoAtt = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoATTF = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoATTW = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lblState = new IxveNix.Win.Controls.DimodeLabel();
            this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.dimodePanel3 = new IxveNix.Win.Controls.DimodePanel();
            this.radioAll = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSeo = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioGang = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.monthWeekPicker = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.txtWeek = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeWeek = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
            this.DvHistoryGroup = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodePanel6 = new IxveNix.Win.Controls.DimodePanel();
            this.chkAllChul = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkAllChulN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkAllChulY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeTableLayoutPanel1.SuspendLayout();
            this.dimodePanel1.SuspendLayout();
            this.dimodePanel5.SuspendLayout();
            this.dimodePanel4.SuspendLayout();
            this.dimodePanel3.SuspendLayout();
            this.dimodePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryGroup)).BeginInit();
            this.dimodePanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1130, 815);
            // 
            // dimodeTableLayoutPanel1
            // 
            this.dimodeTableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.dimodeTableLayoutPanel1.ColumnCount = 1;
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel1, 0, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel2, 0, 1);
            this.dimodeTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
            this.dimodeTableLayoutPanel1.RowCount = 3;
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(1130, 815);
            this.dimodeTableLayoutPanel1.TabIndex = 1;
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.Controls.Add(this.dimodePanel6);
            this.dimodePanel1.Controls.Add(this.dimodePanel5);
            this.dimodePanel1.Controls.Add(this.lblRange1);
            this.dimodePanel1.Controls.Add(this.cboRange3);
            this.dimodePanel1.Controls.Add(this.cboRange2);
            this.dimodePanel1.Controls.Add(this.cboRange1);
            this.dimodePanel1.Controls.Add(this.dimodePanel4);
            this.dimodePanel1.Controls.Add(this.dimodeLabel1);
            this.dimodePanel1.Controls.Add(this.btnClear);
            this.dimodePanel1.Controls.Add(this.lblState);
            this.dimodePanel1.Controls.Add(this.cboState);
            this.dimodePanel1.Controls.Add(this.dimodePanel3);
            this.dimodePanel1.Controls.Add(this.btnExcel);
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Controls.Add(this.btnSearch);
            this.dimodePanel1.Controls.Add(this.dimodeLabel8);
            this.dimodePanel1.Controls.Add(this.monthWeekPicker);
            this.dimodePanel1.Controls.Add(this.txtWeek);
            this.dimodePanel1.Controls.Add(this.timeWeek);
            this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel1.Location = new System.Drawing.Point(3, 3);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(1124, 234);
            this.dimodePanel1.TabIndex = 0;
            // 
            // dimodePanel5
            // 
            this.dimodePanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodePanel5.Controls.Add(this.chkSeong);
            this.dimodePanel5.Controls.Add(this.chkJip);
            this.dimodePanel5.Controls.Add(this.chkGeon);
            this.dimodePanel5.Controls.Add(this.chkAn);
            this.dimodePanel5.Controls.Add(this.chkJang);
            this.dimodePanel5.Controls.Add(this.chkCvAll);
            this.dimodePanel5.Location = new System.Drawing.Point(250, 110);
            this.dimodePanel5.Name = "dimodePanel5";
            this.dimodePanel5.Size = new System.Drawing.Size(422, 40);
            this.dimodePanel5.TabIndex = 657;
            // 
            // chkSeong
            // 
            this.chkSeong.AutoSize = true;
            this.chkSeong.BackColor = System.Drawing.Color.Transparent;
            this.chkSeong.CheckedByStar = "";
            this.chkSeong.CheckedByYN = "N";
            this.chkSeong.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSeong.Location = new System.Drawing.Point(352, 8);
            this.chkSeong.Name = "chkSeong";
            this.chkSeong.Size = new System.Drawing.Size(59, 20);
            this.chkSeong.TabIndex = 207;
            this.chkSeong.Text = "성도";
            this.chkSeong.UseVisualStyleBackColor = true;
            // 
            // chkJip
            // 
            this.chkJip.AutoSize = true;
            this.chkJip.BackColor = System.Drawing.Color.Transparent;
            this.chkJip.CheckedByStar = "";
            this.chkJip.CheckedByYN = "N";
            this.chkJip.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkJip.Location = new System.Drawing.Point(287, 8);
            this.chkJip.Name = "chkJip";
            this.chkJip.Size = new System.Drawing.Size(59, 20);
            this.chkJip.TabIndex = 206;
            this.chkJip.Text = "집사";
            this.chkJip.UseVisualStyleBackColor = true;
            // 
            // chkGeon
            // 
            this.chkGeon.AutoSize = true;
            this.chkGeon.BackColor = System.Drawing.Color.Transparent;
            this.chkGeon.CheckedByStar = "";
            this.chkGeon.CheckedByYN = "N";
            this.chkGeon.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkGeon.Location = new System.Drawing.Point(222, 8);
            this.chkGeon.Name = "chkGeon";
            this.chkGeon.Size = new System.Drawing.Size(59, 20);
            this.chkGeon.TabIndex = 205;
            this.chkGeon.Text = "권사";
            this.chkGeon.UseVisualStyleBackColor = true;
            // 
            // chkAn
            // 
            this.chkAn.AutoSize = true;
            this.chkAn.BackColor = System.Drawing.Color.Transparent;
            this.chkAn.CheckedByStar = "";
            this.chkAn.CheckedByYN = "N";
            this.chkAn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAn.Location = new System.Drawing.Point(125, 8);
            this.chkAn.Name = "chkAn";
            this.chkAn.Size = new System.Drawing.Size(91, 20);
            this.chkAn.TabIndex = 204;
            this.chkAn.Text = "안수집사";
            this.chkAn.UseVisualStyleBackColor = true;
            // 
            // chkJang
            // 
            this.chkJang.AutoSize = true;
            this.chkJang.BackColor = System.Drawing.Color.Transparent;
            this.chkJang.CheckedByStar = "";
            this.chkJang.CheckedByYN = "N";
            this.chkJang.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkJang.Location = new System.Drawing.Point(68, 8);
            this.chkJang.Name = "chkJang";
            this.chkJang.Size = new System.Drawing.Size(59, 20);
            this.chkJang.TabIndex = 203;
            this.chkJang.Text = "장로";
            this.chkJang.UseVisualStyleBackColor = true;
            // 
            // chkCvAll
            // 
            this.chkCvAll.AutoSize = true;
            this.chkCvAll.BackColor = System.Drawing.Color.Transparent;
            this.chkCvAll.CheckedByStar = "";
            this.chkCvAll.CheckedByYN = "N";
            this.chkCvAll.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkCvAll.Location = new System.Drawing.Point(9, 8);
            this.chkCvAll.Name = "chkCvAll";
            this.chkCvAll.Size = new System.Drawing.Size(59, 20);
            this.chkCvAll.TabIndex = 202;
            this.chkCvAll.Text = "전체";
            this.chkCvAll.UseVisualStyleBackColor = true;
            this.chkCvAll.CheckedChanged += new System.EventHandler(this.chkCvAll_CheckedChanged);
            // 
            // lblRange1
            // 
            this.lblRange1.AutoSize = true;
            this.lblRange1.BackColor = System.Drawing.Color.Transparent;
            this.lblRange1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRange1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRange1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRange1.ForeColor = System.Drawing.Color.Black;
            this.lblRange1.Location = new System.Drawing.Point(250, 168);
            this.lblRange1.Name = "lblRange1";
            this.lblRange1.Size = new System.Drawing.Size(64, 12);
            this.lblRange1.TabIndex = 652;
            this.lblRange1.Text = "교인구분1";
            this.lblRange1.UseCustomBorder = false;
            // 
            // cboRange3
            // 
            this.cboRange3.CheckOnClick = true;
            this.cboRange3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboRange3.DropDownHeight = 1;
            this.cboRange3.FormattingEnabled = true;
            this.cboRange3.IntegralHeight = false;
            this.cboRange3.Location = new System.Drawing.Point(550, 165);
            this.cboRange3.Name = "cboRange3";
            this.cboRange3.Size = new System.Drawing.Size(105, 22);
            this.cboRange3.TabIndex = 651;
            this.cboRange3.UpListPosition = false;
            this.cboRange3.ValueSeparator = ", ";
            // 
            // cboRange2
            // 
            this.cboRange2.CheckOnClick = true;
            this.cboRange2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboRange2.DropDownHeight = 1;
            this.cboRange2.FormattingEnabled = true;
            this.cboRange2.IntegralHeight = false;
            this.cboRange2.Location = new System.Drawing.Point(439, 165);
            this.cboRange2.Name = "cboRange2";
            this.cboRange2.Size = new System.Drawing.Size(105, 22);
            this.cboRange2.TabIndex = 650;
            this.cboRange2.UpListPosition = false;
            this.cboRange2.ValueSeparator = ", ";
            this.cboRange2.TextChanged += new System.EventHandler(this.cboRange2_TextChanged);
            // 
            // cboRange1
            // 
            this.cboRange1.CheckOnClick = true;
            this.cboRange1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboRange1.DropDownHeight = 1;
            this.cboRange1.FormattingEnabled = true;
            this.cboRange1.IntegralHeight = false;
            this.cboRange1.Location = new System.Drawing.Point(328, 165);
            this.cboRange1.Name = "cboRange1";
            this.cboRange1.Size = new System.Drawing.Size(105, 22);
            this.cboRange1.TabIndex = 649;
            this.cboRange1.UpListPosition = false;
            this.cboRange1.ValueSeparator = ", ";
            this.cboRange1.TextChanged += new System.EventHandler(this.cboRange1_TextChanged);
            // 
            // dimodePanel4
            // 
            this.dimodePanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodePanel4.Controls.Add(this.rdoAtt);
            this.dimodePanel4.Controls.Add(this.rdoATTF);
            this.dimodePanel4.Controls.Add(this.rdoATTW);
            this.dimodePanel4.Location = new System.Drawing.Point(250, 20);
            this.dimodePanel4.Name = "dimodePanel4";
            this.dimodePanel4.Size = new System.Drawing.Size(217, 40);
            this.dimodePanel4.TabIndex = 638;
            // 
            // rdoAtt
            // 
            this.rdoAtt.AutoSize = true;
            this.rdoAtt.BackColor = System.Drawing.Color.Transparent;
            this.rdoAtt.Checked = true;
            this.rdoAtt.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoAtt.Location = new System.Drawing.Point(9, 7);
            this.rdoAtt.Name = "rdoAtt";
            this.rdoAtt.Size = new System.Drawing.Size(58, 20);
            this.rdoAtt.TabIndex = 630;
            this.rdoAtt.TabStop = true;
            this.rdoAtt.Text = "주일";
            this.rdoAtt.UseVisualStyleBackColor = true;
            // 
            // rdoATTF
            // 
            this.rdoATTF.AutoSize = true;
            this.rdoATTF.BackColor = System.Drawing.Color.Transparent;
            this.rdoATTF.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoATTF.Location = new System.Drawing.Point(125, 7);
            this.rdoATTF.Name = "rdoATTF";
            this.rdoATTF.Size = new System.Drawing.Size(90, 20);
            this.rdoATTF.TabIndex = 632;
            this.rdoATTF.Text = "금요출결";
            this.rdoATTF.UseVisualStyleBackColor = true;
            // 
            // rdoATTW
            // 
            this.rdoATTW.AutoSize = true;
            this.rdoATTW.BackColor = System.Drawing.Color.Transparent;
            this.rdoATTW.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoATTW.Location = new System.Drawing.Point(67, 7);
            this.rdoATTW.Name = "rdoATTW";
            this.rdoATTW.Size = new System.Drawing.Size(58, 20);
            this.rdoATTW.TabIndex = 631;
            this.rdoATTW.Text = "수요";
            this.rdoATTW.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel1.Location = new System.Drawing.Point(737, 69);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(282, 16);
            this.dimodeLabel1.TabIndex = 637;
            this.dimodeLabel1.Text = "※현재 교적 자료로 검색을 합니다. ";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(829, 20);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(83, 39);
            this.btnClear.TabIndex = 636;
            this.btnClear.Text = "초기화";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblState.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblState.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblState.ForeColor = System.Drawing.Color.Black;
            this.lblState.Location = new System.Drawing.Point(250, 201);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(64, 12);
            this.lblState.TabIndex = 635;
            this.lblState.Text = "교인구분1";
            this.lblState.UseCustomBorder = false;
            // 
            // cboState
            // 
            this.cboState.CheckOnClick = true;
            this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState.DropDownHeight = 1;
            this.cboState.FormattingEnabled = true;
            this.cboState.IntegralHeight = false;
            this.cboState.Location = new System.Drawing.Point(327, 198);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(105, 22);
            this.cboState.TabIndex = 634;
            this.cboState.UpListPosition = false;
            this.cboState.ValueSeparator = ", ";
            // 
            // dimodePanel3
            // 
            this.dimodePanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodePanel3.Controls.Add(this.radioAll);
            this.dimodePanel3.Controls.Add(this.radioSeo);
            this.dimodePanel3.Controls.Add(this.radioGang);
            this.dimodePanel3.Location = new System.Drawing.Point(250, 65);
            this.dimodePanel3.Name = "dimodePanel3";
            this.dimodePanel3.Size = new System.Drawing.Size(217, 40);
            this.dimodePanel3.TabIndex = 633;
            // 
            // radioAll
            // 
            this.radioAll.AutoSize = true;
            this.radioAll.BackColor = System.Drawing.Color.Transparent;
            this.radioAll.Checked = true;
            this.radioAll.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioAll.Location = new System.Drawing.Point(9, 7);
            this.radioAll.Name = "radioAll";
            this.radioAll.Size = new System.Drawing.Size(58, 20);
            this.radioAll.TabIndex = 630;
            this.radioAll.TabStop = true;
            this.radioAll.Text = "전체";
            this.radioAll.UseVisualStyleBackColor = true;
            this.radioAll.CheckedChanged += new System.EventHandler(this.radioAll_CheckedChanged);
            // 
            // radioSeo
            // 
            this.radioSeo.AutoSize = true;
            this.radioSeo.BackColor = System.Drawing.Color.Transparent;
            this.radioSeo.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioSeo.Location = new System.Drawing.Point(125, 7);
            this.radioSeo.Name = "radioSeo";
            this.radioSeo.Size = new System.Drawing.Size(58, 20);
            this.radioSeo.TabIndex = 632;
            this.radioSeo.Text = "서초";
            this.radioSeo.UseVisualStyleBackColor = true;
            this.radioSeo.CheckedChanged += new System.EventHandler(this.radioSeo_CheckedChanged);
            // 
            // radioGang
            // 
            this.radioGang.AutoSize = true;
            this.radioGang.BackColor = System.Drawing.Color.Transparent;
            this.radioGang.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioGang.Location = new System.Drawing.Point(67, 7);
            this.radioGang.Name = "radioGang";
            this.radioGang.Size = new System.Drawing.Size(58, 20);
            this.radioGang.TabIndex = 631;
            this.radioGang.Text = "강남";
            this.radioGang.UseVisualStyleBackColor = true;
            this.radioGang.CheckedChanged += new System.EventHandler(this.radioGang_CheckedChanged);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(921, 20);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(83, 39);
            this.btnExcel.TabIndex = 454;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(1013, 20);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 39);
            this.btnClose.TabIndex = 453;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(737, 20);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(83, 39);
            this.btnSearch.TabIndex = 452;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(20, 17);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(76, 16);
            this.dimodeLabel8.TabIndex = 451;
            this.dimodeLabel8.Text = "검색주차";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // monthWeekPicker
            // 
            this.monthWeekPicker.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.monthWeekPicker.Location = new System.Drawing.Point(19, 42);
            this.monthWeekPicker.MaxSelectionCount = 1;
            this.monthWeekPicker.Name = "monthWeekPicker";
            this.monthWeekPicker.TabIndex = 450;
            this.monthWeekPicker.TabStop = false;
            this.monthWeekPicker.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateSelected);
            // 
            // txtWeek
            // 
            this.txtWeek.BackColor = System.Drawing.Color.Gainsboro;
            this.txtWeek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeek.Location = new System.Drawing.Point(124, 207);
            this.txtWeek.Name = "txtWeek";
            this.txtWeek.ReadOnly = true;
            this.txtWeek.Size = new System.Drawing.Size(37, 21);
            this.txtWeek.TabIndex = 449;
            this.txtWeek.TabStop = false;
            this.txtWeek.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            this.txtWeek.Visible = false;
            // 
            // timeWeek
            // 
            this.timeWeek.CustomFormat = "yyyy'-'MM'-'dd";
            this.timeWeek.Enabled = false;
            this.timeWeek.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeWeek.Location = new System.Drawing.Point(20, 207);
            this.timeWeek.Name = "timeWeek";
            this.timeWeek.Size = new System.Drawing.Size(101, 21);
            this.timeWeek.TabIndex = 448;
            this.timeWeek.TabStop = false;
            this.timeWeek.Value = "2007-11-29";
            // 
            // dimodePanel2
            // 
            this.dimodePanel2.Controls.Add(this.DvHistoryGroup);
            this.dimodePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel2.Location = new System.Drawing.Point(3, 243);
            this.dimodePanel2.Name = "dimodePanel2";
            this.dimodePanel2.Size = new System.Drawing.Size(1124, 569);
            this.dimodePanel2.TabIndex = 1;
            // 
            // DvHistoryGroup
            // 
            this.DvHistoryGroup.AllowUserToAddRows = false;
            this.DvHistoryGroup.AllowUserToDeleteRows = false;
            this.DvHistoryGroup.AllowUserToResizeRows = false;
            this.DvHistoryGroup.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryGroup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryGroup.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryGroup.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DvHistoryGroup.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvHistoryGroup.Location = new System.Drawing.Point(0, 0);
            this.DvHistoryGroup.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryGroup.MultiSelect = false;
            this.DvHistoryGroup.Name = "DvHistoryGroup";
            this.DvHistoryGroup.ReadOnly = true;
            this.DvHistoryGroup.RowHeadersVisible = false;
            this.DvHistoryGroup.RowTemplate.Height = 23;
            this.DvHistoryGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryGroup.Size = new System.Drawing.Size(1124, 569);
            this.DvHistoryGroup.StandardTab = true;
            this.DvHistoryGroup.TabIndex = 49;
            this.DvHistoryGroup.TabStop = false;
            this.DvHistoryGroup.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvHistoryGroup_DataBindingComplete);
            // 
            // dimodePanel6
            // 
            this.dimodePanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodePanel6.Controls.Add(this.chkAllChul);
            this.dimodePanel6.Controls.Add(this.chkAllChulN);
            this.dimodePanel6.Controls.Add(this.chkAllChulY);
            this.dimodePanel6.Location = new System.Drawing.Point(473, 20);
            this.dimodePanel6.Name = "dimodePanel6";
            this.dimodePanel6.Size = new System.Drawing.Size(217, 40);
            this.dimodePanel6.TabIndex = 658;
            // 
            // chkAllChul
            // 
            this.chkAllChul.AutoSize = true;
            this.chkAllChul.BackColor = System.Drawing.Color.Transparent;
            this.chkAllChul.Checked = true;
            this.chkAllChul.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAllChul.Location = new System.Drawing.Point(9, 7);
            this.chkAllChul.Name = "chkAllChul";
            this.chkAllChul.Size = new System.Drawing.Size(58, 20);
            this.chkAllChul.TabIndex = 630;
            this.chkAllChul.TabStop = true;
            this.chkAllChul.Text = "전체";
            this.chkAllChul.UseVisualStyleBackColor = true;
            // 
            // chkAllChulN
            // 
            this.chkAllChulN.AutoSize = true;
            this.chkAllChulN.BackColor = System.Drawing.Color.Transparent;
            this.chkAllChulN.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAllChulN.Location = new System.Drawing.Point(125, 7);
            this.chkAllChulN.Name = "chkAllChulN";
            this.chkAllChulN.Size = new System.Drawing.Size(58, 20);
            this.chkAllChulN.TabIndex = 632;
            this.chkAllChulN.Text = "결석";
            this.chkAllChulN.UseVisualStyleBackColor = true;
            // 
            // chkAllChulY
            // 
            this.chkAllChulY.AutoSize = true;
            this.chkAllChulY.BackColor = System.Drawing.Color.Transparent;
            this.chkAllChulY.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAllChulY.Location = new System.Drawing.Point(67, 7);
            this.chkAllChulY.Name = "chkAllChulY";
            this.chkAllChulY.Size = new System.Drawing.Size(58, 20);
            this.chkAllChulY.TabIndex = 631;
            this.chkAllChulY.Text = "출석";
            this.chkAllChulY.UseVisualStyleBackColor = true;
            // 
            // 개인별출석현황전주대비
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1130, 815);
            this.Controls.Add(this.dimodeTableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "개인별출석현황전주대비";
            this.Text = "개인별 출석현황 (전주대비)";
            this.Load += new System.EventHandler(this.직분별출석현황_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeTableLayoutPanel1, 0);
            this.dimodeTableLayoutPanel1.ResumeLayout(false);
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.dimodePanel5.ResumeLayout(false);
            this.dimodePanel5.PerformLayout();
            this.dimodePanel4.ResumeLayout(false);
            this.dimodePanel4.PerformLayout();
            this.dimodePanel3.ResumeLayout(false);
            this.dimodePanel3.PerformLayout();
            this.dimodePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryGroup)).EndInit();
            this.dimodePanel6.ResumeLayout(false);
            this.dimodePanel6.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
