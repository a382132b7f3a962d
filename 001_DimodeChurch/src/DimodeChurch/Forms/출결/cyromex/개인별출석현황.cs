/*
 * Lists each member with weekly attendance marks for one year, from week 1 up to a chosen week,
 * filtered by state, district, three range levels and office, and appends a totals row. Picking a
 * day in the calendar runs ChangeDate, which snaps the day to Sunday, shows that date in timeWeek
 * and puts its week number in txtWeek. A search first resets the condition fields. SearchData then
 * turns the filter controls into WHERE fragments through FillNormalCondNew, builds one SQL
 * statement with a Wnn column per week, binds the result and adds the totals row. ApplyStyleDvG
 * must run after it, with the same txtWeek value, to label and order the columns. The district
 * radios and level combos cascade: a district refills level 1, level 1 text refills level 2 and
 * level 2 text refills level 3, each reading the year from timeWeek.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;
using IxveNix.Win;


namespace DimodeChurch.Forms.출결.cyromex
{
    public partial class 개인별출석현황 : DimodeBaseSDI
    {
        /// <summary>
        /// Holds DictionaryEntry items whose key is empty and whose value is a condition fragment.
        /// SQLStringBuilder.GetWhere turns the list into one WHERE clause for the main query and
        /// for both count-query helpers.
        /// </summary>
        ArrayList _pWhereCond = new ArrayList();
        ArrayList _attWhereCond = new ArrayList();
        /// <summary>
        /// Column name that GetAttCountQry compares with 'O'; it is concatenated into the SQL as it
        /// stands.
        /// </summary>
        string _wAttFiled = "";
        /// <summary>
        /// Four-character year taken from timeWeek. SearchData and every district or level handler
        /// refresh it before use, and it goes into the SQL unquoted, as a number.
        /// </summary>
        string _attYear = "";
        string _attDate1 = "";
        /// <summary>
        /// Name of the per-year register table, built by appending _attYear; the two count-query
        /// helpers select from it.
        /// </summary>
        string register_per_week_table = "";
        /// <summary>
        /// These hold WHERE fragments without the keyword. An empty string means no filter on that
        /// field.
        /// </summary>
        string _statecond = "";
        /// <summary>
        /// _rangecond holds the RANGE (district) fragment. _rangecond1 to _rangecond3 hold the
        /// fragments for RANGE1 to RANGE3, filled from cboRange1 to cboRange3.
        /// </summary>
        string _rangecond = "";
        string _rangecond1 = "";
        string _rangecond2 = "";
        string _rangecond3 = "";

        private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel1;
        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodePanel dimodePanel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        /// <summary>
        /// Calendar where the user picks a day; ChangeDate moves its selection back to that week's
        /// Sunday.
        /// </summary>
        private IxveNix.Win.Controls.DimodeMonthCalendar monthWeekPicker;
        /// <summary>
        /// Hidden, read-only week number. Every Convert.ToInt32(txtWeek.Text) call in SearchData
        /// and ApplyStyleDvG reads it to decide how many Wnn columns exist.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtWeek;
        /// <summary>
        /// Disabled display of the chosen Sunday. Its value text supplies the year for the queries
        /// and for the level-list fills.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeWeek;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        /// <summary>
        /// Result grid, read-only with full-row selection; ApplyStyleDvG turns sorting off after
        /// styling.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryGroup;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodePanel dimodePanel3;
        /// <summary>
        /// The three district radios share dimodePanel3, so only one is checked at a time; radioAll
        /// starts checked from the designer.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioAll;
        private IxveNix.Win.Controls.DimodeRadioButton radioSeo;
        private IxveNix.Win.Controls.DimodeRadioButton radioGang;
        private IxveNix.Win.Controls.DimodeLabel lblState;
        /// <summary>
        /// Checked combo for STATE. Its ValueSeparator of ", " makes several checked items read as
        /// comma-separated text.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodePanel dimodePanel4;
        /// <summary>
        /// rdoAtt, rdoATTF and rdoATTW choose the att, att_f and att_wen table respectively; rdoAtt
        /// starts checked.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt;
        private IxveNix.Win.Controls.DimodeRadioButton rdoATTF;
        private IxveNix.Win.Controls.DimodeRadioButton rdoATTW;
        /// <summary>
        /// The level combos use the ", " separator too, so a multi-check becomes text that
        /// FillNormalCondNew can split.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboRange3;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboRange2;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboRange1;
        private IxveNix.Win.Controls.DimodeLabel lblRange1;
        private IxveNix.Win.Controls.DimodePanel dimodePanel5;
        /// <summary>
        /// Office filters. chkCvAll drives the other five boxes through chkCvAll_CheckedChanged.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkSeong;
        private IxveNix.Win.Controls.DimodeCheckBox chkJip;
        private IxveNix.Win.Controls.DimodeCheckBox chkGeon;
        private IxveNix.Win.Controls.DimodeCheckBox chkAn;
        private IxveNix.Win.Controls.DimodeCheckBox chkJang;
        private IxveNix.Win.Controls.DimodeCheckBox chkCvAll;
        private System.ComponentModel.IContainer components = null;

        public 개인별출석현황()
        {
            InitializeComponent();
            // The designer text is replaced by the configured level-1 name, the same constant
            // ApplyStyleDvG uses for the RANGE1 header.
            lblRange1.Text = StDf.TRANGE1NAME;
        }

        /// <summary>
        /// Runs a search and then styles the grid. Both called methods catch and report their own
        /// errors, so ApplyStyleDvG still runs after a failed query, and this catch only sees
        /// failures outside them.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {

            try
            {
                // These are cleared before every search because FillNormalCondNew leaves a field's
                // condition untouched when its combo is empty. Without this reset, a filter from
                // the previous search would carry over.
                _pWhereCond = new ArrayList();
                _rangecond = "";
                _rangecond1 = "";
                _rangecond2 = "";
                _rangecond3 = "";
                _statecond = "";



                // Disabling the form blocks a second click while the query runs. The finally block
                // turns it back on even after an error.
                Enabled = false;
                SearchData();
                // Styling must follow SearchData, because the columns it names exist only after
                // the table is bound. The number of Wnn columns comes from the same txtWeek value.
                ApplyStyleDvG(); 

            }

            catch (Exception ex)
            {
                // Shows the error with the form's name as context.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                this.Enabled = true;
            }


         

        }

        /// <summary>
        /// Builds and runs the report query, binds it and adds a totals row. The SQL is an outer
        /// select over a derived table aa, which is P left-joined to the chosen attendance table
        /// for one year, and the filters and ordering apply to aa. For week 3 the select list
        /// carries ATTTOTAL plus W01 to W03, and the inner query also yields WD01 to WD03 as 0 or 1
        /// flags. It needs ChangeDate to have filled timeWeek and txtWeek first.
        /// </summary>
        private void SearchData()
        {
            try
            {

                // timeWeek.Value holds yyyy-MM-dd text (ChangeDate writes it that way), so its
                // first four characters are the year. That year picks the attendance rows.
                string dt = timeWeek.Value.ToString();
                _attYear = dt.Substring(0, 4);
                _attDate1 = "";

                // Only the count-query helpers read this name; the main query below does not use
                // it.
                register_per_week_table = "register_per_week_" + _attYear;


                // An empty cboState.Text returns early, leaving _statecond at the empty value
                // btnSearch_Click gave it, so no state filter is added.
                FillNormalCondNew("STATE", cboState.Text, false);


                if (radioAll.Checked)
                {
                    // "All" passes both district labels as one comma-separated value, so
                    // FillNormalCondNew builds an IN over both. It trims the space after the
                    // comma.
                    FillNormalCondNew("RANGE", "강남, 서초", false);
                }

                if (radioGang.Checked)
                {
                    // radioGang.Text has no comma, so FillNormalCondNew takes the single-value
                    // path and uses the text untrimmed.
                    FillNormalCondNew("RANGE", radioGang.Text, false);
                }

                if (radioSeo.Checked)
                {
                    FillNormalCondNew("RANGE", radioSeo.Text, false);
                }

                // A multi-check such as two items reads "A, B". FillNormalCondNew splits that at
                // the comma and trims it into two IN values.
                FillNormalCondNew("RANGE1", cboRange1.Text, false);
                FillNormalCondNew("RANGE2", cboRange2.Text, false);
                FillNormalCondNew("RANGE3", cboRange3.Text, false);


                // The list is rebuilt from the condition fields on each search, in a fixed order:
                // state, district, the three levels, then offices.
                _pWhereCond = new ArrayList();
                // Empty fragments are skipped, so a filter that was not set adds nothing to the
                // WHERE.
                if (!_statecond.Equals("")) _pWhereCond.Add(new DictionaryEntry("", _statecond));
                if (!_rangecond.Equals("")) _pWhereCond.Add(new DictionaryEntry("", _rangecond));
                if (!_rangecond1.Equals("")) _pWhereCond.Add(new DictionaryEntry("", _rangecond1));
                if (!_rangecond2.Equals("")) _pWhereCond.Add(new DictionaryEntry("", _rangecond2));
                if (!_rangecond3.Equals("")) _pWhereCond.Add(new DictionaryEntry("", _rangecond3));


                // Office values are stored with their quotes, so the joined text can go straight
                // into an IN list.
                System.Collections.Generic.List<string> checkedOffices = new System.Collections.Generic.List<string>();

                if (chkJang.Checked) checkedOffices.Add("'장로'");
                if (chkAn.Checked) checkedOffices.Add("'안수집사'");
                if (chkGeon.Checked) checkedOffices.Add("'권사'");
                if (chkJip.Checked) checkedOffices.Add("'서리집사'");
                // chkSeong adds an empty-string literal, so it matches members whose CVNAME is the
                // empty string.
                if (chkSeong.Checked) checkedOffices.Add("''");

                // With chkJang and chkSeong checked, cvnames is "'장로',''".
                string cvnames = string.Join(",", checkedOffices.ToArray());

                // With no office box checked, cvnames is empty and no office filter is added, so
                // every office is returned. Checking all five is different: it still limits the
                // rows to those five values.
                if (cvnames.Length > 1)
                {
                    // The test is "longer than 1", so even chkSeong alone, whose text "''" has
                    // length 2, adds a filter.
                    _pWhereCond.Add(new DictionaryEntry("", " CVNAME IN (" + cvnames + ")"));
                }

 
                StringBuilder sb = new StringBuilder();


                // Wrapping the join in a derived table lets the WHERE and ORDER BY below refer to
                // the alias cvdepth1 and to plain column names.
                sb.AppendLine(" select * from ( ");

                // ID is qualified with P because the joined att subquery also has an id column;
                // the other names are left bare.
                sb.AppendLine(" SELECT P.ID, NAME, RANGE, RANGE1, RANGE2, RANGE3, CVNAME, STATE, STATE1, ");

                // Looks up the ord of the depth-1 vd row named after the member's office. It is
                // used only for ordering.
                sb.AppendLine(" (select ord from vd where depth = 1 and name = cvname)  cvdepth1, ");


                // ATTTOTAL is one expression made of a leading "+ISNULL(WDnn , 0 )" term per week,
                // sitting right after "cvdepth1, ". For week 3 it reads "+ISNULL(WD01 , 0 )
                // +ISNULL(WD02 , 0 ) +ISNULL(WD03 , 0 )  ATTTOTAL". ISNULL is needed because of
                // the left join: a member with no attendance row for the year gets NULL WDnn
                // values, and those must count as 0.
                for (int i = 1; i <= Convert.ToInt32(txtWeek.Text); i++)
                {
                    sb.Append("+ISNULL(WD" + string.Format("{0:00}", i) + " , 0 ) ");
                }

                // The space before ATTTOTAL separates the alias from the last ISNULL term.
                sb.Append(" ATTTOTAL ");

                // These Wnn columns come from the joined subquery and follow ATTTOTAL in the
                // select list. On the totals row they later hold counts.
                for (int i = 1; i <= Convert.ToInt32(txtWeek.Text); i++)
                {
                    sb.Append(", W" + string.Format("{0:00}", i));
                }

                // Appended without a line break; the leading space keeps FROM apart from the last
                // Wnn name.
                sb.Append(" FROM P ");


                sb.AppendLine(" left join ");
                sb.AppendLine(" ( ");

                // The inner select exposes id for the join and the raw Wnn columns; the WDnn flags
                // follow.
                sb.AppendLine(" select id ");


                for (int i = 1; i <= Convert.ToInt32(txtWeek.Text); i++)
                {
                    sb.Append(", W" + string.Format("{0:00}", i));
                }

                // WDnn is 1 when that week's cell is 'O' and 0 for anything else, so ATTTOTAL
                // counts the 'O' marks only. The raw Wnn columns are still selected for display.
                for (int i = 1; i <= Convert.ToInt32(txtWeek.Text); i++)
                {
                    // string.Format with {0:00} pads to two digits, so i = 7 yields W07 and WD07,
                    // matching the names used elsewhere in this method and in ApplyStyleDvG.
                    sb.AppendLine
                    (", case when  W" + string.Format("{0:00}", i) + " = 'O' then 1 else 0 end WD" + string.Format("{0:00}", i));
                }



                // The three radio buttons share one panel, so only one of them is checked. It
                // picks the table, and ApplyStyleDvG reads the same buttons for the ATTTOTAL
                // header.
                if (rdoAtt.Checked)
                {
                    // _attYear is inserted without quotes, so the year is compared as a number.
                    sb.AppendLine(" from att where year = " + _attYear);
                }

                if (rdoATTW.Checked)
                {
                    // rdoATTW reads att_wen and rdoATTF reads att_f. Both use the same year filter
                    // and the same Wnn column names as att.
                    sb.AppendLine(" from att_wen where year = " + _attYear);
                }

                if (rdoATTF.Checked)
                {
                    sb.AppendLine(" from att_f where year = " + _attYear);
                }


                // This is a left join from P, so every member who passes the filters is listed,
                // even with no attendance row in the chosen table for that year.
                sb.AppendLine(" ) att ");

                // Rows match on id only. The year filter already sits inside the subquery, so the
                // left join keeps members who have no row for that year.
                sb.AppendLine(" on p.id = att.id ");

                // aa names the derived table for the outer WHERE and ORDER BY.
                sb.AppendLine(" ) aa  ");

                // The WHERE applies to the outer derived table aa, so the conditions refer to its
                // column names (STATE, RANGE..RANGE3, CVNAME).
                sb.AppendLine(SQLStringBuilder.GetWhere(_pWhereCond));

                // Members whose CVNAME has no depth-1 vd row have a NULL cvdepth1, so 99999 sorts
                // them last. Ties are then ordered by name.
                sb.AppendLine(" order by isnull(cvdepth1, 99999)  , name ");




                // GetDataSet runs the finished text; only its first table is used.
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // Binding raises DataBindingComplete, whose handler clears the selection.
                DvHistoryGroup.DataSource = ds.Tables[0];
                
                // The totals row is built only when the query returned rows. RANGE holds the
                // member count as text. Each Wnn holds the number of rows whose cell is 'O'; for
                // example, 9 'O' marks in W03 give 9. Everything is computed before the row is
                // added, so the totals row never counts itself. ATTTOTAL stays empty on that row.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // NewRow takes the table's columns. Fields not set below, such as ID and
                    // ATTTOTAL, stay DBNull.
                    DataRow drcountrow = ds.Tables[0].NewRow();
                    drcountrow["NAME"] = "합계";
                    drcountrow["RANGE"] = ds.Tables[0].Rows.Count.ToString();

                    string field = "";
                    for (int i = 1; i <= Convert.ToInt32(txtWeek.Text); i++)
                    {
                        field = "W" + string.Format("{0:00}" , i);
                        drcountrow[field] = ds.Tables[0].Compute("COUNT(ID)", " " + field + " ='O'");
                    }
                    // Adding the row to the bound table makes it appear as the bottom row of the
                    // grid without rebinding.
                    ds.Tables[0].Rows.Add(drcountrow);

                  
                }



            }

            catch (Exception ex)
            {
                // Errors here are reported and not rethrown, so btnSearch_Click goes on to
                // ApplyStyleDvG.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
              
            }
        }

        /// <summary>
        /// Shows, labels and orders only the report columns. iloop numbers them in sequence: ID 0,
        /// NAME 1, RANGE 2, RANGE1 to RANGE3 at 3 to 5, CVNAME 6, STATE 7, STATE1 8, ATTTOTAL 9,
        /// then W01 at 10, so for week 3 W03 lands at 12. cvdepth1 stays hidden. A missing column
        /// name throws, and the catch reports it.
        /// </summary>
        private void ApplyStyleDvG()
        {
            try
            {
                int iloop = 0;
                // Every column is hidden first. Only the columns listed here are shown, in the
                // order iloop gives them.
                DvHistoryGroup.ColumnsInvisibleAll();

                DvHistoryGroup.Columns["ID"].HeaderText = "성도번호";
                DvHistoryGroup.Columns["ID"].Visible = true;
                DvHistoryGroup.Columns["ID"].DisplayIndex = iloop;
                DvHistoryGroup.Columns["ID"].Width = 100;
                iloop++;

                DvHistoryGroup.Columns["NAME"].HeaderText = "이름";
                DvHistoryGroup.Columns["NAME"].Visible = true;
                DvHistoryGroup.Columns["NAME"].DisplayIndex = iloop;
                DvHistoryGroup.Columns["NAME"].Width = 100;
                iloop++;

                // District and level headers come from StDf constants, so they follow the
                // configured names.
                DvHistoryGroup.Columns["RANGE"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME;
                DvHistoryGroup.Columns["RANGE"].Visible = true;
                DvHistoryGroup.Columns["RANGE"].DisplayIndex = iloop;
                DvHistoryGroup.Columns["RANGE"].Width = 85;
                iloop++;


                DvHistoryGroup.Columns["RANGE1"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE1NAME;
                DvHistoryGroup.Columns["RANGE1"].Visible = true;
                DvHistoryGroup.Columns["RANGE1"].DisplayIndex = iloop;
                DvHistoryGroup.Columns["RANGE1"].Width = 100;
                iloop++;

                DvHistoryGroup.Columns["RANGE2"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE2NAME;
                DvHistoryGroup.Columns["RANGE2"].Visible = true;
                DvHistoryGroup.Columns["RANGE2"].DisplayIndex = iloop;
                DvHistoryGroup.Columns["RANGE2"].Width = 100;
                iloop++;

                DvHistoryGroup.Columns["RANGE3"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE3NAME;
                DvHistoryGroup.Columns["RANGE3"].Visible = true;
                DvHistoryGroup.Columns["RANGE3"].DisplayIndex = iloop;
                DvHistoryGroup.Columns["RANGE3"].Width = 100;
                iloop++;

                DvHistoryGroup.Columns["CVNAME"].HeaderText = "직분";
                DvHistoryGroup.Columns["CVNAME"].Visible = true;
                DvHistoryGroup.Columns["CVNAME"].DisplayIndex = iloop;
                DvHistoryGroup.Columns["CVNAME"].Width = 100;
                iloop++;

                DvHistoryGroup.Columns["STATE"].HeaderText = "성도등급";
                DvHistoryGroup.Columns["STATE"].Visible = true;
                DvHistoryGroup.Columns["STATE"].DisplayIndex = iloop;
                DvHistoryGroup.Columns["STATE"].Width = 100;
                iloop++;

                DvHistoryGroup.Columns["STATE1"].HeaderText = "세대등급";
                DvHistoryGroup.Columns["STATE1"].Visible = true;
                DvHistoryGroup.Columns["STATE1"].DisplayIndex = iloop;
                DvHistoryGroup.Columns["STATE1"].Width = 100;
                iloop++;

                // Reads the same radios as SearchData, so the header names the service whose table
                // was queried, provided the choice has not changed since the search.
                if (rdoAtt.Checked)
                {
                    DvHistoryGroup.Columns["ATTTOTAL"].HeaderText = "주일출석 합계";
                }

                if (rdoATTW.Checked)
                {
                    DvHistoryGroup.Columns["ATTTOTAL"].HeaderText = "수요출석 합계";
                }

                if (rdoATTF.Checked)
                {
                    DvHistoryGroup.Columns["ATTTOTAL"].HeaderText = "금요출석 합계";
                }

    

                DvHistoryGroup.Columns["ATTTOTAL"].Visible = true;
                DvHistoryGroup.Columns["ATTTOTAL"].DisplayIndex = iloop;
                DvHistoryGroup.Columns["ATTTOTAL"].Width = 100;
                // Right alignment and the format apply to the sum. "###,###,##0.##" groups
                // thousands, so 1234 shows as 1,234, and a whole number shows no decimals.
                DvHistoryGroup.Columns["ATTTOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["ATTTOTAL"].DefaultCellStyle.Format = "###,###,##0.##";
                iloop++;


                string field = "";
                // This relies on txtWeek being unchanged since SearchData built the Wnn columns. A
                // larger value would name columns the table does not have.
                for (int i = 1; i <= Convert.ToInt32(txtWeek.Text); i++)
                {
                    field = "W" + string.Format("{0:00}", i);
                    // Headers read 1주, 2주 and so on, matching the number in the column name.
                    DvHistoryGroup.Columns[field].HeaderText = i.ToString() + "주";
                    DvHistoryGroup.Columns[field].Visible = true;
                    DvHistoryGroup.Columns[field].DisplayIndex = iloop;
                    DvHistoryGroup.Columns[field].Width = 65;
                    // Week cells are centered; they hold marks or, on the totals row, counts.
                    DvHistoryGroup.Columns[field].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    iloop++;
                }

                // With sorting off, the totals row stays at the bottom, where it was appended.
                DvHistoryGroup.SortDisable();
                // Fixed header height; the designer's header style turns on wrapping for the
                // longer titles.
                DvHistoryGroup.ColumnHeadersHeight = 50;




            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }     

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets the starting filters and date, then maximizes the form. Nothing here fills
        /// cboRange1; its items come from the district radio handlers.
        /// </summary>
        private void 직분별출석현황_Load(object sender, EventArgs e)
        {
            try
            {
                // Checking "all" fires chkCvAll_CheckedChanged, which checks the five office
                // boxes, so the first search includes every listed office.
                chkCvAll.Checked = true;
                // When StDf.FULLGOSPELYN is "Y" the state label is replaced; otherwise the
                // designer text stays.
                if (StDf.FULLGOSPELYN.Equals("Y"))
                {
                    lblState.Text = "성도등급";
                }

                // Fills cboState through DefineLists, passing the combo by reference.
                DefineLists.FillGangNamState(ref cboState);

                // Runs before any search, so txtWeek holds a week number and timeWeek holds a
                // Sunday by the time the first search runs.
                ChangeDate();



                WindowState = FormWindowState.Maximized;
            }

            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Each calendar pick reruns ChangeDate, so the year and week count follow the latest
        /// selection. The grid keeps its old contents until the next search.
        /// </summary>
        private void monthWeekPicker_DateSelected(object sender, DateRangeEventArgs e)
        {
            try
            {
                ChangeDate();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns a parenthesised scalar subquery that counts rows of register_per_week_table
        /// passing _pWhereCond, so it can be placed as a column expression. It reads fields that
        /// SearchData sets, so it reflects the filters only after a search has run.
        /// </summary>
        private StringBuilder GetRegisterCountQry()
        {
            StringBuilder sbQry = new StringBuilder();

            try
            {
                // The surrounding parentheses let the count sit inside another select.
                sbQry.AppendLine("(");
                sbQry.AppendLine(" select count(1) from " + register_per_week_table);
                sbQry.AppendLine(SQLStringBuilder.GetWhere(_pWhereCond));
                sbQry.AppendLine(")");

            }
            finally
            {

            }
            return sbQry;
        }

        /// <summary>
        /// Returns a parenthesised scalar subquery giving the number of 'O' marks in column
        /// _wAttFiled of attTable for attYear. The count is limited to ids found in
        /// register_per_week_table under the current filters.
        /// </summary>
        private StringBuilder GetAttCountQry(string attTable, string attYear)
        {
            StringBuilder sbQry = new StringBuilder();

            try
            {

                sbQry.AppendLine("(");

                sbQry.AppendLine(" select ");
                // SUM over zero matching rows gives NULL; isnull turns that into 0.
                sbQry.AppendLine(" isnull(sum(case when " + _wAttFiled + " = 'O' then 1 else 0 end), 0) ");
                // attYear is inserted unquoted, like the year filter in SearchData.
                sbQry.AppendLine(" from " + attTable + " where year = " + attYear + " and id in  ");
                sbQry.AppendLine(" ( ");
                sbQry.AppendLine(" select id from " + register_per_week_table);
                sbQry.AppendLine(SQLStringBuilder.GetWhere(_pWhereCond));
                sbQry.AppendLine(" ) ");

                sbQry.AppendLine(")");
            }
            finally
            {

            }
            return sbQry;
        }

        private void ChangeDate()
        {
            // The SetDate call moves the selection back to the Sunday of its week. The enum's hash
            // code is the DayOfWeek number (Sunday is 0), so a Wednesday (3) moves back 3 days.
            try
            {
                //선택된  DateTime 변수
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays((double)(0 - monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode())));
                // The week number below is taken from that Sunday. It sets how many Wnn columns
                // the search and the styling use.
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");

                // Whatever Code.GetWeekOfYear returns for that Sunday becomes the column count; if
                // it is 10, the search selects W01 to W10.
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

                // With no rows there is nothing to export.
                if (DvHistoryGroup.Rows.Count == 0) return;
                // The grid itself, including its appended totals row, is passed to ShowExcel.
                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(DvHistoryGroup);

            }

            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
             

            }
        }

        private void DvHistoryGroup_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Binding would otherwise leave the first row selected.
            DvHistoryGroup.ClearSelection();
        }

        /// <summary>
        /// Turns a combo's comma-separated text into an IN fragment, or NOT IN when isNot is true,
        /// for one of five fields. The helper's "WHERE" keyword is removed so SearchData can join
        /// all fragments under a single WHERE. Null or empty text returns early and leaves the
        /// stored fragment as it was. Field names other than the five are built but never stored.
        /// </summary>
        private void FillNormalCondNew(string FieldName, string Value, bool isNot)
        {
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                // Split keeps the spaces after commas: "A, B" gives "A" and " B".
                ArrayList myArrList = new ArrayList(Value.Split(','));

                ArrayList Aray = new ArrayList();
                ArrayList pForNotinWhere = new ArrayList();

                // Only the multi-value branch trims each part. A single value is used exactly as
                // it appears in the combo text.
                if (Value.ToString().Contains(","))
                {
                    for (int i = 0; i < myArrList.Count; i++)
                    {
                        // Trim removes that space, giving "B".
                        Aray.Add(new DictionaryEntry(FieldName, myArrList[i].ToString().Trim()));
                    }

                    if (isNot)
                    {
                        // The helper's fragment has its WHERE keyword removed before it is wrapped
                        // as an entry with an empty key.
                        pForNotinWhere.Add(new DictionaryEntry
                                            ("",
                                              SQLStringBuilder.GetNotInCondition(FieldName, Aray).Replace("WHERE", "")
                                              )
                                            );
                    }

                    else
                    {
                        pForNotinWhere.Add(new DictionaryEntry
                                            ("",
                                              SQLStringBuilder.GetInCondition(FieldName, Aray).Replace("WHERE", "")
                                              )
                                            );
                    }


                }
                else
                {
                    // The whole text becomes the one value, without trimming.
                    Aray.Add(new DictionaryEntry(FieldName, Value.ToString()));

                    if (isNot)
                    {
                        pForNotinWhere.Add(new DictionaryEntry
                                            ("",
                                              SQLStringBuilder.GetNotInCondition(FieldName, Aray).Replace("WHERE", "")
                                              )
                                            );
                    }

                    else
                    {
                        pForNotinWhere.Add(new DictionaryEntry
                                            ("",
                                              SQLStringBuilder.GetInCondition(FieldName, Aray).Replace("WHERE", "")
                                              )
                                            );
                    }

                }
                // The single entry is passed through GetWhere again and stripped of WHERE once
                // more, so the stored fragment can be added to _pWhereCond like any other.
                if (FieldName.Equals("STATE"))
                {
                    _statecond = SQLStringBuilder.GetWhere(pForNotinWhere).Replace("WHERE", "");
                }
                if (FieldName.Equals("RANGE"))
                {
                    _rangecond = SQLStringBuilder.GetWhere(pForNotinWhere).Replace("WHERE", "");
                }
                if (FieldName.Equals("RANGE1"))
                {
                    _rangecond1 = SQLStringBuilder.GetWhere(pForNotinWhere).Replace("WHERE", "");
                }
                if (FieldName.Equals("RANGE2"))
                {
                    _rangecond2 = SQLStringBuilder.GetWhere(pForNotinWhere).Replace("WHERE", "");
                }
                if (FieldName.Equals("RANGE3"))
                {
                    _rangecond3 = SQLStringBuilder.GetWhere(pForNotinWhere).Replace("WHERE", "");
                }
            }
            finally
            {
            }
           
        }

        /// <summary>
        /// This resets the filters to their starting state. Level combos lose their items as well
        /// as their checks.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting this to true fires chkCvAll_CheckedChanged only when the box was
                // unchecked.
                chkCvAll.Checked = true;

                // If this changes the checked radio, radioAll_CheckedChanged refills cboRange1 at
                // once, and the clearing lines below then empty it again.
                radioAll.Checked = true;

                // Each checked item is unchecked before the text is cleared.
                foreach (int i in this.cboState.CheckedIndices) this.cboState.SetItemCheckState(i, CheckState.Unchecked);
                cboState.Text = string.Empty;


                foreach (int i in this.cboRange1.CheckedIndices) this.cboRange1.SetItemCheckState(i, CheckState.Unchecked);
                cboRange1.Text = string.Empty;
                // After Items.Clear, the level lists stay empty until a district handler refills
                // them.
                cboRange1.Items.Clear();

                foreach (int i in this.cboRange2.CheckedIndices) this.cboRange2.SetItemCheckState(i, CheckState.Unchecked);
                cboRange2.Text = string.Empty;
                cboRange2.Items.Clear();

                foreach (int i in this.cboRange3.CheckedIndices) this.cboRange3.SetItemCheckState(i, CheckState.Unchecked);
                cboRange3.Text = string.Empty;
                cboRange3.Items.Clear();

                // These fields are also cleared at the start of every search.
                _rangecond = "";
                _rangecond1 = "";
                _rangecond2 = "";
                _rangecond3 = "";
                _statecond = "";
            }

            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        /// <summary>
        /// Changing district clears all three level combos and refills level 1 for that district.
        /// The level combos are cleared top-down. Clearing a level's text can fire its TextChanged
        /// and refill the next level, which the following lines then empty.
        /// </summary>
        private void radioGang_CheckedChanged(object sender, EventArgs e)
        {

            // CheckedChanged fires when radioGang is checked and again when it is unchecked, so
            // this also runs when another district is picked.
            try
            {
                foreach (int i in this.cboRange1.CheckedIndices) this.cboRange1.SetItemCheckState(i, CheckState.Unchecked);
                cboRange1.Text = string.Empty;
                cboRange1.Items.Clear();

                foreach (int i in this.cboRange2.CheckedIndices) this.cboRange2.SetItemCheckState(i, CheckState.Unchecked);
                cboRange2.Text = string.Empty;
                cboRange2.Items.Clear();

                foreach (int i in this.cboRange3.CheckedIndices) this.cboRange3.SetItemCheckState(i, CheckState.Unchecked);
                cboRange3.Text = string.Empty;
                cboRange3.Items.Clear();

                string dt = timeWeek.Value.ToString();
                // The year is read from timeWeek so the level-1 list matches the selected year.
                _attYear = dt.Substring(0, 4);

                // The trailing "2" is the argument used for the level-1 combo; the level-2 and
                // level-3 fills pass "3" and "4".
                DefineLists.FillGangNameRange(ref cboRange1, _attYear, radioGang.Text , "", "", "2");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
           


        }

        /// <summary>
        /// Same steps as radioGang_CheckedChanged, with radioSeo.Text as the district; it runs on
        /// both checking and unchecking.
        /// </summary>
        private void radioSeo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (int i in this.cboRange1.CheckedIndices) this.cboRange1.SetItemCheckState(i, CheckState.Unchecked);
                cboRange1.Text = string.Empty;
                cboRange1.Items.Clear();

                foreach (int i in this.cboRange2.CheckedIndices) this.cboRange2.SetItemCheckState(i, CheckState.Unchecked);
                cboRange2.Text = string.Empty;
                cboRange2.Items.Clear();

                foreach (int i in this.cboRange3.CheckedIndices) this.cboRange3.SetItemCheckState(i, CheckState.Unchecked);
                cboRange3.Text = string.Empty;
                cboRange3.Items.Clear();



                string dt = timeWeek.Value.ToString();
                _attYear = dt.Substring(0, 4);

                DefineLists.FillGangNameRange(ref cboRange1, _attYear, radioSeo.Text, "", "", "2");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Refills level 2 from the district and the level 1 text. It runs on every text change,
        /// including clearing.
        /// </summary>
        private void cboRange1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string gang = "";

                // With radioAll checked neither branch runs, so gang goes to the fill as an empty
                // string.
                if (radioGang.Checked)
                {
                    gang = "강남";
                }
                if (radioSeo.Checked)
                {
                    gang = "서초";
                }
                string dt = timeWeek.Value.ToString();
                _attYear = dt.Substring(0, 4);

                // cboRange1.Text may hold several comma-separated items and is passed as it
                // stands.
                DefineLists.FillGangNameRange(ref cboRange2, _attYear, gang, cboRange1.Text, "", "3");

                
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Refills level 3 from the district and the level 1 and level 2 texts.
        /// </summary>
        private void cboRange2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string gang = "";

                if (radioGang.Checked)
                {
                    gang = "강남";
                }
                if (radioSeo.Checked)
                {
                    gang = "서초";
                }
                string dt = timeWeek.Value.ToString();
                _attYear = dt.Substring(0, 4);

                // Passes both upper level texts as they stand, with "4" for the level-3 combo.
                // Clearing cboRange2 also runs this.
                DefineLists.FillGangNameRange(ref cboRange3, _attYear, gang, cboRange1.Text, cboRange2.Text, "4");

              
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Does the same clearing as the other district handlers, then refills level 1 with no
        /// single district.
        /// </summary>
        private void radioAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (int i in this.cboRange1.CheckedIndices) this.cboRange1.SetItemCheckState(i, CheckState.Unchecked);
                cboRange1.Text = string.Empty;
                cboRange1.Items.Clear();

                foreach (int i in this.cboRange2.CheckedIndices) this.cboRange2.SetItemCheckState(i, CheckState.Unchecked);
                cboRange2.Text = string.Empty;
                cboRange2.Items.Clear();

                foreach (int i in this.cboRange3.CheckedIndices) this.cboRange3.SetItemCheckState(i, CheckState.Unchecked);
                cboRange3.Text = string.Empty;
                cboRange3.Items.Clear();



                string dt = timeWeek.Value.ToString();
                _attYear = dt.Substring(0, 4);

                // "-1" is passed as the district when no single district is chosen.
                DefineLists.FillGangNameRange(ref cboRange1, _attYear, 
                    "-1", "", "", "2");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void chkCvAll_CheckedChanged(object sender, EventArgs e)
        {
            // Checking sets all five boxes. Unchecking clears all five, which leaves cvnames empty
            // in SearchData, so the next search applies no office filter and lists every office.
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components before the base form's own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.dimodeTableLayoutPanel1.SuspendLayout();
            this.dimodePanel1.SuspendLayout();
            this.dimodePanel5.SuspendLayout();
            this.dimodePanel4.SuspendLayout();
            this.dimodePanel3.SuspendLayout();
            this.dimodePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(986, 739);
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
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(986, 739);
            this.dimodeTableLayoutPanel1.TabIndex = 1;
            // 
            // dimodePanel1
            // 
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
            this.dimodePanel1.Size = new System.Drawing.Size(980, 234);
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
            this.dimodePanel5.Location = new System.Drawing.Point(247, 110);
            this.dimodePanel5.Name = "dimodePanel5";
            this.dimodePanel5.Size = new System.Drawing.Size(422, 40);
            this.dimodePanel5.TabIndex = 656;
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
            this.lblRange1.Location = new System.Drawing.Point(249, 165);
            this.lblRange1.Name = "lblRange1";
            this.lblRange1.Size = new System.Drawing.Size(64, 12);
            this.lblRange1.TabIndex = 654;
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
            this.cboRange3.Location = new System.Drawing.Point(550, 162);
            this.cboRange3.Name = "cboRange3";
            this.cboRange3.Size = new System.Drawing.Size(105, 22);
            this.cboRange3.TabIndex = 648;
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
            this.cboRange2.Location = new System.Drawing.Point(439, 162);
            this.cboRange2.Name = "cboRange2";
            this.cboRange2.Size = new System.Drawing.Size(105, 22);
            this.cboRange2.TabIndex = 647;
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
            this.cboRange1.Location = new System.Drawing.Point(328, 162);
            this.cboRange1.Name = "cboRange1";
            this.cboRange1.Size = new System.Drawing.Size(105, 22);
            this.cboRange1.TabIndex = 646;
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
            this.dimodePanel4.Location = new System.Drawing.Point(247, 18);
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
            this.dimodeLabel1.Location = new System.Drawing.Point(561, 69);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(282, 16);
            this.dimodeLabel1.TabIndex = 637;
            this.dimodeLabel1.Text = "※현재 교적 자료로 검색을 합니다. ";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(653, 20);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Save;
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
            this.lblState.Location = new System.Drawing.Point(250, 202);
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
            this.cboState.Location = new System.Drawing.Point(327, 197);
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
            this.dimodePanel3.Location = new System.Drawing.Point(247, 64);
            this.dimodePanel3.Name = "dimodePanel3";
            this.dimodePanel3.Size = new System.Drawing.Size(216, 40);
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
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(745, 20);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Save;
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
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(837, 20);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Save;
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
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Confirm;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(561, 20);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Save;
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
            this.timeWeek.CustomFormat = "yyyy\'-\'MM\'-\'dd";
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
            this.dimodePanel2.Size = new System.Drawing.Size(980, 493);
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
            this.DvHistoryGroup.Size = new System.Drawing.Size(980, 493);
            this.DvHistoryGroup.StandardTab = true;
            this.DvHistoryGroup.TabIndex = 49;
            this.DvHistoryGroup.TabStop = false;
            this.DvHistoryGroup.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvHistoryGroup_DataBindingComplete);
            // 
            // 개인별출석현황
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 739);
            this.Controls.Add(this.dimodeTableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "개인별출석현황";
            this.Text = "개인별 출석현황";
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
            this.ResumeLayout(false);

        }
        #endregion

    }
}
