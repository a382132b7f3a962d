/*
 * Builds a comparison of attendance against registration per subgroup over a span of weeks and
 * shows it in a grid. btnSearch_Click checks that both ends of the span fall in one year and in
 * order. SearchData then clears this workstation's rows in a shared work table, reads the year's
 * depth 2 groups and runs one INSERT per group whose values are scalar subqueries from the
 * Get...Qry builders. Those builders take much of their input from form fields such as
 * _pWhereCond, _statecond and register_per_week_table, so each field must be set just before its
 * builder is called. After the inserts, an UPDATE fills the all-office sums, and the rows are read
 * back, given rates and shares in memory, closed with a total row and styled by ApplyStyleDvG. The
 * two calendars move each pick back to its Sunday and store week numbers in hidden boxes, which
 * the attendance query turns into week columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.출결.cyromex
{
    /// <summary>
    /// 교구별출석대비현황
    /// </summary>
    public class 교구별출석대비현황 : DimodeBaseSDI
    {
        /// <summary>
        /// This form fills statistics_register_att with one row per depth 2 group for the chosen
        /// week span. It then reads the rows back, adds rates, shares and a total row, and binds
        /// them to DvHistoryGroup.
        /// </summary>
        private DimodeTableLayoutPanel dimodeTableLayoutPanel1;
        /// <summary>
        /// Container for the search controls: both calendars, the district radios, the service and
        /// office boxes, the two pickers and the four buttons.
        /// </summary>
        private DimodePanel dimodePanel1;
        /// <summary>
        /// Holds only the result grid and fills the second row of the table layout.
        /// </summary>
        private DimodePanel dimodePanel2;
        /// <summary>
        /// End-of-span calendar. The designer allows one date to be picked, and ChangeDate moves
        /// that pick back to its Sunday.
        /// </summary>
        private DimodeMonthCalendar monthWeekPicker;
        /// <summary>
        /// Hidden, read-only week number of the end Sunday. SearchData and GetAttDiffCountQry parse
        /// it with Convert.ToInt32, so it must hold digits before a search runs.
        /// </summary>
        private DimodeTextBox txtWeek;
        /// <summary>
        /// Disabled display of the end date. Its Value is read and written as text in yyyy-MM-dd
        /// form, and the search takes both the year and the numeric date from that text.
        /// </summary>
        private DimodeDateTimePicker timeWeek;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnSearch;
        /// <summary>
        /// Result grid, bound to the work-table rows plus the total row. The designer makes it
        /// read-only with whole-row selection and no blank new-row line.
        /// </summary>
        private DimodeDataGridView DvHistoryGroup;
        private DimodeFlatButton btnExcel;
        private DimodePanel dimodePanel3;
        /// <summary>
        /// The three district radios choose which district filter and which subgroup list apply.
        /// radioAll starts checked from the designer.
        /// </summary>
        private DimodeRadioButton radioAll;
        private DimodeRadioButton radioSeo;
        private DimodeRadioButton radioGang;
        private DimodeLabel lblState;
        /// <summary>
        /// State picker. Its ValueSeparator is set to ", " in the designer, which matches the comma
        /// split that FillNormalCondNew uses to build _statecond from its text.
        /// </summary>
        private DimodeCheckedComboBox cboState;
        private DimodeFlatButton btnClear;
        private DimodeLabel dimodeLabel1;
        /// <summary>
        /// Subgroup picker, loaded by the radio handlers for the chosen district. Its text becomes
        /// _rangecond1, which narrows the group1 query.
        /// </summary>
        private DimodeCheckedComboBox cboRange1;
        private DimodeLabel lblRange1;
        private DimodePanel dimodePanel4;
        /// <summary>
        /// Service boxes. chkAtt is Sunday and feeds the ATT table and the *_att columns, chkAttWen
        /// feeds ATT_WEN and *_attw, and chkAttF feeds ATT_F and *_attf.
        /// </summary>
        private DimodeCheckBox chkAttF;
        private DimodeCheckBox chkAttWen;
        private DimodeCheckBox chkAtt;
        private DimodeCheckBox chkAttAll;
        private DimodePanel dimodePanel5;
        /// <summary>
        /// Office boxes map to the column prefixes of the INSERT: chkJang to a, chkAn to b, chkGeon
        /// to c, chkJip to d and chkSeong to e. chkCvAll only sets the other five.
        /// </summary>
        private DimodeCheckBox chkSeong;
        private DimodeCheckBox chkJip;
        private DimodeCheckBox chkGeon;
        private DimodeCheckBox chkAn;
        private DimodeCheckBox chkJang;
        private DimodeCheckBox chkCvAll;
        /// <summary>
        /// Start-of-span calendar. ChangeDateFrom handles it the same way ChangeDate handles
        /// monthWeekPicker.
        /// </summary>
        private DimodeMonthCalendar monthWeekPickerFrom;
        private DimodeDateTimePicker timeWeekFrom;
        /// <summary>
        /// Hidden week number of the start Sunday. GetAttDiffCountQry begins its week loop at this
        /// number.
        /// </summary>
        private DimodeTextBox txtWeekFrom;
        private DimodeLabel dimodeLabel2;

        /// <summary>
        /// Condition list handed to SQLStringBuilder.GetWhere, made of DictionaryEntry items.
        /// SearchData replaces the whole list before each builder call instead of adding to the old
        /// one.
        /// </summary>
        private ArrayList _pWhereCond = new ArrayList();
        private ArrayList _attWhereCond = new ArrayList();
        /// <summary>
        /// Column name of the end week, such as W07. SearchData sets it on each group row and
        /// GetAttCountQryNo reads it.
        /// </summary>
        private String _wAttFiled = "";
        /// <summary>
        /// Four-character year taken from the end date. SearchData and the three radio handlers all
        /// overwrite it.
        /// </summary>
        private String _attYear = "";
        /// <summary>
        /// Stored date of the end week, used as the date1 condition of every register count in the
        /// INSERT.
        /// </summary>
        private String _attDate1 = "";
        /// <summary>
        /// Name of the year's registration table. Every query builder reads it, and it stays empty
        /// until SearchData sets it.
        /// </summary>
        private String register_per_week_table = "";

        /// <summary>
        /// These fragments are reset at each search and filled by FillNormalCondNew or SearchData.
        /// The query builders read them as they stand when called.
        /// </summary>
        private String _statecond = "";
        private String _rangecond = "";
        private String _rangecond1 = "";
        private String _cvnamecond = "";

        /// <summary>
        /// Designer container for components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, then labels the subgroup picker with the configured name. Dates and
        /// lists are set up later, in the Load handler.
        /// </summary>
        public 교구별출석대비현황()
        {
            InitializeComponent();

            // The same constant heads the range1_total column in ApplyStyleDvG, so the label and
            // the column show one name.
            lblRange1.Text = Constants.StDf.TRANGE1NAME;

        }

        #region 버튼 이벤트, 조회
        /// <summary>
        /// Search entry point: it checks the dates, runs SearchData and then styles the grid.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                //조회조건 초기화
                _pWhereCond = new ArrayList();

                // The fragments must be cleared here. FillNormalCondNew returns early on empty
                // text, so without this a filter from the previous search would stay in place.
                _rangecond = "";
                _rangecond1 = "";
                _statecond = "";
                _cvnamecond = "";

                // The form is disabled for the search and re-enabled in finally, which also runs
                // when the checks below return early.
                this.Enabled = false;
                // The year is taken as the first four characters of the picker value, which
                // ChangeDate sets in yyyy-MM-dd form. Both ends must fall in the same year because
                // the register table and the week columns W01, W02 and so on are kept per year.
                string fromDate1 = timeWeekFrom.Value.ToString().Substring(0, 4);
                // Only the year digits are compared here. The full dates are compared below.
                string toDate1 = timeWeek.Value.ToString().Substring(0, 4);
                if (!fromDate1.Equals(toDate1))
                {
                    // The message says only one year can be searched. The search stops and the
                    // grid is left unchanged.
                    InformationMessage("같은 년도로만 검색이 가능합니다.");
                    return;
                }
                // With the dashes removed the date reads as a number, so 2024-03-10 becomes
                // 20240310 and a plain numeric compare orders the two dates.
                decimal fromblockDate = Convert.ToDecimal(Code.GetZero(timeWeekFrom.Value.ToString().Replace("-", "")));
                decimal toblockDate = Convert.ToDecimal(Code.GetZero(timeWeek.Value.ToString().Replace("-", "")));

                // Equal dates pass the check, which searches a single week.
                if (fromblockDate > toblockDate)
                {
                    // A start date after the end date stops the search here with a message.
                    InformationMessage("검색할 날짜를 다시 선택해 주세요.");
                    return;
                }

                // SearchData reports its own errors, so control comes back here even when the
                // search failed part way.
                SearchData();

                // Styling comes after the binding because it looks up grid columns by their
                // work-table names. When the grid has no such columns, the lookup fails inside
                // ApplyStyleDvG and is reported there.
                ApplyStyleDvG();
            }
            catch (Exception ex)
            {
                // Reports the error under the form's name. The finally block still re-enables the
                // form.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                this.Enabled = true;
            }
        }

        /// <summary>
        /// 전체 조회
        /// </summary>
        private void SearchData()
        {
            // A failure at any step is reported by the catch below and skips the remaining steps.
            // Rows already inserted stay in the work table until the next search deletes them.
            try
            {
                // date1 is the end date text, for example 2024-03-10. It also goes to
                // GetRangeTotal and GetRangeRange1Total as their DATE1 value, while the office
                // counts use _attDate1.
                string date1 = timeWeek.Value.ToString();
                _attYear = date1.Substring(0, 4);
                // Cleared so that a date from an earlier search is not carried into this one
                // before the group loop sets it.
                _attDate1 = "";
                // Registrations are kept in one table per year, for example
                // register_per_week_2024. The query builders read this field, so it must be set
                // before any of them is called.
                register_per_week_table = "register_per_week_" + _attYear;

                StringBuilder strSql = new StringBuilder();
                // statistics_register_att is a shared work table keyed by MYCOMPUTERNAME, so each
                // workstation clears and reads back only its own rows. This delete must run before
                // the inserts, or rows from the previous search would be listed again and counted
                // into the column sums and shares. Quotes are stripped from the machine name
                // because it sits inside a SQL string literal.
                strSql.AppendLine("delete from statistics_register_att where MYCOMPUTERNAME = '" + Environment.MachineName.Replace("'", "") + "'");
                int ret = DataAccess.Execute(strSql.ToString(), Name, "검색");

                // These calls fill _statecond, _rangecond and _rangecond1, which btnSearch_Click
                // has just reset. A filter left empty stays "" and adds no condition. The
                // all-districts option passes the list "강남, 서초", which FillNormalCondNew splits
                // into two IN values.
                FillNormalCondNew("STATE", cboState.Text, false);
                if (radioAll.Checked == true) FillNormalCondNew("RANGE", "강남, 서초", false);
                if (radioGang.Checked == true) FillNormalCondNew("RANGE", radioGang.Text, false);
                if (radioSeo.Checked == true) FillNormalCondNew("RANGE", radioSeo.Text, false);

                // The RANGE1 condition built here only filters which groups are read. Each count
                // is instead tied to its own subgroup through a RANGE1 entry.
                FillNormalCondNew("RANGE1", cboRange1.Text, false);

                // Each entry is already a quoted SQL literal, so joining the entries with commas
                // forms the IN list directly.
                List<string> cvnamelist = new List<string>();

                if (chkJang.Checked) cvnamelist.Add("'장로'");
                if (chkAn.Checked) cvnamelist.Add("'안수집사'");
                if (chkGeon.Checked) cvnamelist.Add("'권사'");
                if (chkJip.Checked) cvnamelist.Add("'서리집사'");
                if (chkSeong.Checked) cvnamelist.Add("''");

                // With 장로 and 권사 ticked, the join gives '장로','권사'.
                String strt1 = string.Join(",", cvnamelist.ToArray());

                // An empty list joins to "" and adds no office filter. With only 성도 ticked the
                // string is '' of length 2, so the filter still applies and matches members whose
                // office is empty.
                if (strt1.Length > 1)
                {
                    // _cvnamecond limits only the two range totals. The per-office counts below
                    // carry their own CVNAME condition.
                    _cvnamecond = " isnull(CVNAME, '') IN (" + strt1 + ")";
                }

                // Writes the built fragments to the console. This output does not change the
                // query.
                System.Console.WriteLine(_cvnamecond);

                System.Console.WriteLine(_rangecond);
                System.Console.WriteLine(_rangecond1);
                StringBuilder sqlString = new StringBuilder();
                // Each depth 2 group of the year becomes one output row, in id order. The filters
                // are written against RANGE and RANGE1 and are renamed here to the SECTION1 and
                // SECTION2 columns of group1.
                sqlString.AppendLine(" select * from group1 where year = " + _attYear + " and depth = 2 ");
                if (!_rangecond.Equals("")) sqlString.AppendLine(" AND " + _rangecond.Replace("RANGE", "SECTION1"));
                if (!_rangecond1.Equals("")) sqlString.AppendLine(" AND " + _rangecond1.Replace("RANGE1", "SECTION2"));
                sqlString.AppendLine(" order by id ");

                string tRange = "";
                string tRange1 = "";
                int ord = 0;
                DataSet ds9 = DataAccess.GetDataSet(sqlString.ToString());
                // With no matching groups the loop does nothing, and the work table holds no rows
                // for this machine.
                foreach (DataRow dr9 in ds9.Tables[0].Rows)
                {

                    // The end week names the week column, so week 7 becomes W07. The value is the
                    // same on every pass of the loop.
                    _wAttFiled = "W" +string.Format("{0:00}", Convert.ToInt32(txtWeek.Text));

                    // _attDate1 is the stored date of that week and picks the registration rows in
                    // every per-office count.
                    _attDate1 = ExtUtil.GetDate1FromTBLDATENEW(_attYear, _wAttFiled);

                    // The district of a subgroup is read from its name. If the name holds neither
                    // district, tRange keeps the previous row's value, or "" on the first row.
                    tRange1 = dr9["SECTION2"].ToString();
                    // A name that contains both 강남 and 서초 ends up as 서초, because that test runs
                    // second.
                    if (tRange1.Contains("강남")) tRange = "강남";
                    if (tRange1.Contains("서초")) tRange = "서초";

                    strSql = new StringBuilder();

                    // The values appended below must follow this column list exactly. First come
                    // range_total, range1_total and range1_register. Then, for each office in the
                    // order a to e, its register count followed by its Sunday, Wednesday and
                    // Friday counts. Moving, adding or skipping one builder call shifts every
                    // later value into the wrong column.
                    strSql.AppendLine(" INSERT INTO statistics_register_att ( MYCOMPUTERNAME, date1, weekname, ord,  range_total, range1_total, range1_register, a_register, a_att, a_attw, a_attf, b_register, b_att, b_attw, b_attf, c_register, c_att, c_attw, c_attf, d_register, d_att, d_attw, d_attf, e_register, e_att, e_attw, e_attf ) ");
                    
                    // weekname holds the subgroup name, with quotes doubled for the literal. ord
                    // keeps group1 order for the final ORDER BY.
                    strSql.AppendLine(" SELECT '" + Environment.MachineName.Replace("'", "") + "' , '" + _attDate1 + "' , '" + tRange1.Replace("'", "''") + "', " + ord + "");
                    // tRange is 강남, 서초, or empty when no earlier row named a district. Empty
                    // matches only registrations whose RANGE is empty.
                    strSql.AppendLine("," +  GetRangeTotal(date1, tRange));
                    strSql.AppendLine("," + GetRangeRange1Total(date1, tRange, tRange1));
                    // The builders read _pWhereCond when they are called, so it is rebuilt before
                    // each call. Entries with an empty key carry a ready-made condition such as
                    // _statecond. Keyed entries name a column and its value.
                    _pWhereCond = new ArrayList();
                    // Limits the count to the stored date of the end week.
                    _pWhereCond.Add(new DictionaryEntry("date1", _attDate1));

                    if (!_statecond.Equals("")) _pWhereCond.Add(new DictionaryEntry("", _statecond));
                    if (!_rangecond.Equals("")) _pWhereCond.Add(new DictionaryEntry("", _rangecond));
                    
                    // This entry ties the count to the current subgroup, whatever the subgroup
                    // picker held.
                    _pWhereCond.Add(new DictionaryEntry("RANGE1", tRange1));

                    // This third value, range1_register, has no office condition, so it counts
                    // every registration of the subgroup on that date.
                    strSql.AppendLine("," + GetRegisterCountQry());

                    _attWhereCond = new ArrayList();
                    _attWhereCond.Add(new DictionaryEntry("YEAR", _attYear));

                    //검색 조건들은 배열형태로 넘겨줘라.
                    _pWhereCond = new ArrayList();
                    // An unchecked office still gets its four subqueries, filtered on CVNAME -1 so
                    // they count nothing. That keeps the INSERT at the same number of values
                    // whatever boxes are ticked, and the office columns read 0.
                    if (chkJang.Checked) _pWhereCond.Add(new DictionaryEntry("CVNAME", "장로"));
                    else _pWhereCond.Add(new DictionaryEntry("CVNAME", "-1"));
                    // Office, date, state, district and subgroup together form the filter shared
                    // by this office's register count and its three attendance counts.
                    _pWhereCond.Add(new DictionaryEntry("date1", _attDate1));

                    if (!_statecond.Equals("")) _pWhereCond.Add(new DictionaryEntry("", _statecond));
                    if (!_rangecond.Equals("")) _pWhereCond.Add(new DictionaryEntry("", _rangecond));

                    _pWhereCond.Add(new DictionaryEntry("RANGE1", tRange1));

                    // a_register. The three attendance values that follow read this same
                    // _pWhereCond.
                    strSql.AppendLine("," + GetRegisterCountQry());
                    // Passing -1 as the year makes the attendance subquery match no rows. An
                    // unticked service still fills its column, with 0, so the value list never
                    // comes up short.
                    if (chkAtt.Checked) strSql.AppendLine("," + GetAttDiffCountQry("ATT", _attYear));
                    else strSql.AppendLine("," + GetAttDiffCountQry("ATT", "-1"));

                    // a_attw comes after a_att, matching the column list.
                    if (chkAttWen.Checked) strSql.AppendLine("," + GetAttDiffCountQry("ATT_WEN", _attYear));
                    else strSql.AppendLine("," + GetAttDiffCountQry("ATT_WEN", "-1"));

                    // a_attf closes the block for office a. The next block starts with b_register.
                    if (chkAttF.Checked) strSql.AppendLine("," + GetAttDiffCountQry("ATT_F", _attYear));
                    else strSql.AppendLine("," + GetAttDiffCountQry("ATT_F", "-1"));

                    _attWhereCond = new ArrayList();
                    _attWhereCond.Add(new DictionaryEntry("YEAR", _attYear));

                    //검색 조건들은 배열형태로 넘겨줘라.
                    _pWhereCond = new ArrayList();
                    // Office b, written to the b_ columns.
                    if (chkAn.Checked) _pWhereCond.Add(new DictionaryEntry("CVNAME", "안수집사"));
                    else _pWhereCond.Add(new DictionaryEntry("CVNAME", "-1"));
                    _pWhereCond.Add(new DictionaryEntry("date1", _attDate1));

                    if (!_statecond.Equals("")) _pWhereCond.Add(new DictionaryEntry("", _statecond));
                    if (!_rangecond.Equals("")) _pWhereCond.Add(new DictionaryEntry("", _rangecond));

                    _pWhereCond.Add(new DictionaryEntry("RANGE1", tRange1));

                    // b_register, followed by b_att, b_attw and b_attf.
                    strSql.AppendLine("," + GetRegisterCountQry());
                    if (chkAtt.Checked) strSql.AppendLine("," + GetAttDiffCountQry("ATT", _attYear));
                    else strSql.AppendLine("," + GetAttDiffCountQry("ATT", "-1"));

                    if (chkAttWen.Checked) strSql.AppendLine("," + GetAttDiffCountQry("ATT_WEN", _attYear));
                    else strSql.AppendLine("," + GetAttDiffCountQry("ATT_WEN", "-1"));

                    if (chkAttF.Checked) strSql.AppendLine("," + GetAttDiffCountQry("ATT_F", _attYear));
                    else strSql.AppendLine("," + GetAttDiffCountQry("ATT_F", "-1"));

                    _attWhereCond = new ArrayList();
                    _attWhereCond.Add(new DictionaryEntry("YEAR", _attYear));

                    //검색 조건들은 배열형태로 넘겨줘라.
                    _pWhereCond = new ArrayList();
                    // Office c, written to the c_ columns.
                    if (chkGeon.Checked) _pWhereCond.Add(new DictionaryEntry("CVNAME", "권사"));
                    else _pWhereCond.Add(new DictionaryEntry("CVNAME", "-1"));
                    _pWhereCond.Add(new DictionaryEntry("date1", _attDate1));

                    if (!_statecond.Equals("")) _pWhereCond.Add(new DictionaryEntry("", _statecond));
                    if (!_rangecond.Equals("")) _pWhereCond.Add(new DictionaryEntry("", _rangecond));

                    _pWhereCond.Add(new DictionaryEntry("RANGE1", tRange1));

                    strSql.AppendLine("," + GetRegisterCountQry());
                    if (chkAtt.Checked) strSql.AppendLine("," + GetAttDiffCountQry("ATT", _attYear));
                    else strSql.AppendLine("," + GetAttDiffCountQry("ATT", "-1"));

                    if (chkAttWen.Checked) strSql.AppendLine("," + GetAttDiffCountQry("ATT_WEN", _attYear));
                    else strSql.AppendLine("," + GetAttDiffCountQry("ATT_WEN", "-1"));

                    if (chkAttF.Checked) strSql.AppendLine("," + GetAttDiffCountQry("ATT_F", _attYear));
                    else strSql.AppendLine("," + GetAttDiffCountQry("ATT_F", "-1"));

                    _attWhereCond = new ArrayList();
                    _attWhereCond.Add(new DictionaryEntry("YEAR", _attYear));

                    //검색 조건들은 배열형태로 넘겨줘라.
                    _pWhereCond = new ArrayList();
                    // Office d, written to the d_ columns.
                    if (chkJip.Checked) _pWhereCond.Add(new DictionaryEntry("CVNAME", "서리집사"));
                    else _pWhereCond.Add(new DictionaryEntry("CVNAME", "-1"));
                    _pWhereCond.Add(new DictionaryEntry("date1", _attDate1));

                    if (!_statecond.Equals("")) _pWhereCond.Add(new DictionaryEntry("", _statecond));
                    if (!_rangecond.Equals("")) _pWhereCond.Add(new DictionaryEntry("", _rangecond));

                    _pWhereCond.Add(new DictionaryEntry("RANGE1", tRange1));

                    strSql.AppendLine("," + GetRegisterCountQry());
                    if (chkAtt.Checked) strSql.AppendLine("," + GetAttDiffCountQry("ATT", _attYear));
                    else strSql.AppendLine("," + GetAttDiffCountQry("ATT", "-1"));

                    if (chkAttWen.Checked) strSql.AppendLine("," + GetAttDiffCountQry("ATT_WEN", _attYear));
                    else strSql.AppendLine("," + GetAttDiffCountQry("ATT_WEN", "-1"));

                    if (chkAttF.Checked) strSql.AppendLine("," + GetAttDiffCountQry("ATT_F", _attYear));
                    else strSql.AppendLine("," + GetAttDiffCountQry("ATT_F", "-1"));

                    _attWhereCond = new ArrayList();
                    _attWhereCond.Add(new DictionaryEntry("YEAR", _attYear));

                    //검색 조건들은 배열형태로 넘겨줘라.
                    _pWhereCond = new ArrayList();
                    // Members with no office may have a null or an empty CVNAME, and isnull covers
                    // both. The '-1' form matches no one when 성도 is unticked.
                    if (chkSeong.Checked) _pWhereCond.Add(new DictionaryEntry("",  "isnull(cvname, '') = '' "));
                    else _pWhereCond.Add(new DictionaryEntry("",  "isnull(cvname, '') = '-1' "));
                    // For office e the office test is a keyless entry, so GetWhere adds it as
                    // written instead of building a column match.
                    _pWhereCond.Add(new DictionaryEntry("date1", _attDate1));

                    if (!_statecond.Equals("")) _pWhereCond.Add(new DictionaryEntry("", _statecond));
                    if (!_rangecond.Equals("")) _pWhereCond.Add(new DictionaryEntry("", _rangecond));

                    _pWhereCond.Add(new DictionaryEntry("RANGE1", tRange1));

                    // e_register, the last register value. The three attendance values after it
                    // are the last three values of the INSERT.
                    strSql.AppendLine("," + GetRegisterCountQry());
                    if (chkAtt.Checked) strSql.AppendLine("," + GetAttDiffCountQry("ATT", _attYear));
                    else strSql.AppendLine("," + GetAttDiffCountQry("ATT", "-1"));

                    if (chkAttWen.Checked) strSql.AppendLine("," + GetAttDiffCountQry("ATT_WEN", _attYear));
                    else strSql.AppendLine("," + GetAttDiffCountQry("ATT_WEN", "-1"));

                    if (chkAttF.Checked) strSql.AppendLine("," + GetAttDiffCountQry("ATT_F", _attYear));
                    else strSql.AppendLine("," + GetAttDiffCountQry("ATT_F", "-1"));

                    // One INSERT is sent per subgroup row.
                    ret = DataAccess.Execute(strSql.ToString(), Name, "검색");

                

                    // ord starts at 0 and rises by one per group, following the group1 id order.
                    ord += 1;
                }
                // The loop's builder is replaced with a new one for the sum update.
                strSql = new StringBuilder();
                strSql.AppendLine("  update statistics_register_att set ");
                // The all columns add up the five offices. isnull keeps one missing value from
                // making the whole sum null. The update touches only this machine's rows.
                strSql.AppendLine("  all_register = isnull(a_register, 0) + isnull(b_register, 0) + isnull(c_register, 0) + isnull(d_register, 0) + isnull(e_register, 0) ");
                // Each all_ column sums one service over the five offices. For example, counts of
                // 10, 20, 0, 5 and 15 give 50.
                strSql.AppendLine("  , all_att = isnull(a_att, 0) + isnull(b_att, 0) + isnull(c_att, 0) + isnull(d_att, 0) + isnull(e_att, 0) ");
                strSql.AppendLine("  , all_attw = isnull(a_attw, 0) + isnull(b_attw, 0) + isnull(c_attw, 0) + isnull(d_attw, 0) + isnull(e_attw, 0) ");
                strSql.AppendLine("  , all_attf = isnull(a_attf, 0) + isnull(b_attf, 0) + isnull(c_attf, 0) + isnull(d_attf, 0) + isnull(e_attf, 0)  ");
                // Limits the update to this machine's rows, as the delete did.
                strSql.AppendLine(" WHERE MYCOMPUTERNAME = '" + Environment.MachineName.Replace("'", "") + "' ");

                // Runs after every insert, so each row already has its office counts.
                ret = DataAccess.Execute(strSql.ToString(), Name, "검색");

                #region 본게임

                StringBuilder strAtt1 = new StringBuilder();
                // Without ORDER BY the rows would come back in no fixed order, so ORD restores the
                // group order.
                strAtt1.AppendLine(" SELECT * from statistics_register_att WHERE MYCOMPUTERNAME = '" + Environment.MachineName.Replace("'", "") + "'");
                strAtt1.AppendLine(" ORDER BY ORD ");

                // The table read back must already have ATT_PER, ATT_SHAREPER and the other rate
                // and share columns. The loop below writes to them, and writing a column that the
                // DataTable lacks throws.
                DataSet dsAtt1 = DataAccess.GetDataSet(strAtt1.ToString());

                DvHistoryGroup.DataSource = dsAtt1.Tables[0];

                // Fills the rates and shares in the bound table row by row. The count columns are
                // not changed.
                foreach (DataRow dr in dsAtt1.Tables[0].Rows)
                {
                    // Counts are summed over every week of the span, so the rate is attendances
                    // per registered member times 100. 45 attendances against 60 registered gives
                    // 75, and four weeks at 45 each against the same 60 give 300.
                    decimal total = Convert.ToDecimal(Code.GetZero(dr["range1_total"].ToString()));
                    // value1 holds this row's Sunday total and is reused for Wednesday and Friday
                    // below.
                    object value1 = Code.GetZero(dr["ALL_ATT"].ToString());

                    decimal sumtotal = 0;

                    // A subgroup with no registered members gets 0 instead of a division by zero,
                    // which throws for decimal.
                    if (total > 0)
                    {
                        dr["ATT_PER"] = Convert.ToDecimal(Code.GetZero(value1)) * 100 / total;
                    }
                    else
                    {
                        dr["ATT_PER"] = 0;
                    }

                    // The share divides this row's Sunday count by the sum over all subgroup rows.
                    // The total row is added only after this loop, so the sum never includes it.
                    // For example, 45 out of a column sum of 300 gives 15.
                    sumtotal = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(ALL_ATT)", "")));
                    // The column sum is computed again on every pass but stays the same, because
                    // the loop writes only rate and share columns.
                    if (sumtotal > 0)
                    {
                        dr["ATT_SHAREPER"] = Convert.ToDecimal(Code.GetZero(value1)) * 100 / sumtotal;
                    }
                    else
                    {
                        dr["ATT_SHAREPER"] = 0;
                    }

                    // Wednesday repeats the Sunday steps with ALL_ATTW.
                    value1 = Code.GetZero(dr["ALL_ATTW"].ToString());
                    if (total > 0)
                    {
                        dr["ATTW_PER"] = Convert.ToDecimal(Code.GetZero(value1)) * 100 / total;
                    }
                    else
                    {
                        dr["ATTW_PER"] = 0;
                    }

                    // Sum of Wednesday attendance over all subgroup rows.
                    sumtotal = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(ALL_ATTW)", "")));
                    if (sumtotal > 0)
                    {
                        dr["ATTW_SHAREPER"] = Convert.ToDecimal(Code.GetZero(value1)) * 100 / sumtotal;
                    }
                    else
                    {
                        dr["ATTW_SHAREPER"] = 0;
                    }

                    // Friday repeats the same steps with ALL_ATTF.
                    value1 = Code.GetZero(dr["ALL_ATTF"].ToString());
                    if (total > 0)
                    {
                        dr["ATTF_PER"] = Convert.ToDecimal(Code.GetZero(value1)) * 100 / total;
                    }
                    else
                    {
                        dr["ATTF_PER"] = 0;
                    }

                    sumtotal = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(ALL_ATTF)", "")));
                    if (sumtotal > 0)
                    {
                        // Here the count goes through Convert.ToInt32. The int product is promoted
                        // to decimal for the division, so 45 out of 300 still gives 15.
                        dr["ATTF_SHAREPER"] = Convert.ToInt32(Code.GetZero(value1)) * 100 / sumtotal;
                    }
                    else
                    {
                        dr["ATTF_SHAREPER"] = 0;
                    }

                }

                // With no subgroup rows no total row is built, so the grid stays empty and the
                // Excel button has nothing to export.
                if (dsAtt1.Tables[0].Rows.Count > 0)
                {
                    // The total row's sums are taken before the row is added to the table, so
                    // Compute covers only the subgroup rows. Its rates are worked out again from
                    // the summed counts, not averaged from the rows.
                    var drow = dsAtt1.Tables[0].NewRow();
                    // The weekname column carries the subgroup name, so the total row is labelled
                    // in the same column.
                    drow["weekname"] = "합계";
                    // Sum of the subgroup registration counts, the denominator for the total row's
                    // rates.
                    decimal total = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(range1_total)", "")));
                    // Written into the total row, so its 인원 column shows the sum.
                    drow["range1_total"] = total;

                    decimal sumtotal = 0;

                    // Sum of Sunday attendance over the subgroup rows, kept as a decimal.
                    object value1 = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(ALL_ATT)", "")));
                    drow["ALL_ATT"] = value1;

                    if (total > 0)
                    {
                        // For example, 300 attendances against 400 registered gives 75.
                        drow["ATT_PER"] = Convert.ToDecimal(Code.GetZero(value1)) * 100 / total;
                    }
                    else
                    {
                        drow["ATT_PER"] = 0;
                    }

                    // For the total row the share divides by the summed range_total of all rows,
                    // not by the summed Sunday count used for the subgroup rows.
                    sumtotal = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(range_total)", "")));
                    // range_total holds the district count on every subgroup row, so the sum adds
                    // it once per row. Three rows at 200 give 600, and 300 attendances then give
                    // 50.
                    if (sumtotal > 0)
                    {
                        drow["ATT_SHAREPER"] = Convert.ToDecimal(Code.GetZero(value1)) * 100 / sumtotal;
                    }
                    else
                    {
                        drow["ATT_SHAREPER"] = 0;
                    }

                    // Per-office Sunday totals. The register columns and range_total of the total
                    // row are left unset.
                    value1 = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(A_ATT)", "")));
                    drow["A_ATT"] = value1;
                    value1 = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(B_ATT)", "")));
                    drow["B_ATT"] = value1;
                    value1 = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(C_ATT)", "")));
                    drow["C_ATT"] = value1;
                    value1 = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(D_ATT)", "")));
                    drow["D_ATT"] = value1;
                    value1 = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(E_ATT)", "")));
                    drow["E_ATT"] = value1;

                    // Wednesday totals and rates use the same denominators as Sunday.
                    value1 = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(ALL_ATTW)", "")));
                    drow["ALL_ATTW"] = value1;
                    if (total > 0)
                    {
                        drow["ATTW_PER"] = Convert.ToDecimal(Code.GetZero(value1)) * 100 / total;
                    }
                    else
                    {
                        drow["ATTW_PER"] = 0;
                    }

                    sumtotal = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(range_total)", "")));
                    if (sumtotal > 0)
                    {
                        // Convert.ToInt32 is used here too. The int product is promoted to decimal
                        // for the division.
                        drow["ATTW_SHAREPER"] = Convert.ToInt32(Code.GetZero(value1)) * 100 / sumtotal;
                    }
                    else
                    {
                        drow["ATTW_SHAREPER"] = 0;
                    }

                    value1 = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(A_ATTW)", "")));
                    drow["A_ATTW"] = value1;
                    value1 = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(B_ATTW)", "")));
                    drow["B_ATTW"] = value1;
                    value1 = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(C_ATTW)", "")));
                    drow["C_ATTW"] = value1;
                    value1 = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(D_ATTW)", "")));
                    drow["D_ATTW"] = value1;
                    value1 = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(E_ATTW)", "")));
                    drow["E_ATTW"] = value1;

                    value1 = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(ALL_ATTF)", "")));
                    drow["ALL_ATTF"] = value1;

                    // total is a sum of counts, so testing it against zero here works like the > 0
                    // tests above.
                    if (total == 0)
                    {
                        drow["ATTF_PER"] = 0;
                    }
                    else
                    {
                        drow["ATTF_PER"] = Convert.ToDecimal(Code.GetZero(value1)) * 100 / Convert.ToDecimal(Code.GetZero(total));
                    }
                    // The Friday share uses the same summed range_total as the other services.
                    sumtotal = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(range_total)", "")));
                    if (sumtotal > 0)
                    {
                        drow["ATTF_SHAREPER"] = Convert.ToDecimal(Code.GetZero(value1)) * 100 / sumtotal;
                    }
                    else
                    {
                        drow["ATTF_SHAREPER"] = 0;
                    }

                    // Per-office Friday totals are the last values of the total row.
                    value1 = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(A_ATTF)", "")));
                    drow["A_ATTF"] = value1;
                    value1 = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(B_ATTF)", "")));
                    drow["B_ATTF"] = value1;
                    value1 = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(C_ATTF)", "")));
                    drow["C_ATTF"] = value1;
                    value1 = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(D_ATTF)", "")));
                    drow["D_ATTF"] = value1;
                    value1 = Convert.ToDecimal(Code.GetZero(dsAtt1.Tables[0].Compute("Sum(E_ATTF)", "")));
                    drow["E_ATTF"] = value1;


                    // Added after every Compute call, which also places it as the last row of the
                    // table.
                    dsAtt1.Tables[0].Rows.Add(drow);
                }


                // The grid ends bound to the table with the total row last, and the Excel export
                // reads the grid from here.
                DvHistoryGroup.DataSource = dsAtt1.Tables[0];
                #endregion
            }
            catch (Exception ex)
            {
                // The grid keeps its earlier binding if the failure came before either assignment.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Sets the header, visibility, order, width, alignment and number format of each shown
        /// column. Visibility follows the service and office boxes as they stand when this runs.
        /// </summary>
        private void ApplyStyleDvG()
        {
            try
            {
                int ordsort = 0;
                // Columns not named below keep whatever state this call leaves them in. The
                // *_register columns, range_total, all_register, date1 and ord are never given
                // Visible here.
                DvHistoryGroup.ColumnsInvisibleAll();

                // WEEKNAME holds the subgroup name, or 합계 on the total row.
                DvHistoryGroup.Columns["WEEKNAME"].HeaderText = "이름";
                DvHistoryGroup.Columns["WEEKNAME"].Visible = true;
                // ordsort sets the display order. Each column block adds one after itself, so a
                // new column shows where its block is placed.
                DvHistoryGroup.Columns["WEEKNAME"].DisplayIndex = ordsort;
                // Every column is 100 wide. The name column is the only one that is always
                // visible.
                DvHistoryGroup.Columns["WEEKNAME"].Width = 100;
                ordsort += 1;


                DvHistoryGroup.Columns["range1_total"].HeaderText = Constants.StDf.TRANGE1NAME + Environment.NewLine + "인원";
                // range1_total is shown with the Sunday columns only. It is hidden when Sunday is
                // unticked, even if Wednesday or Friday are shown.
                DvHistoryGroup.Columns["range1_total"].Visible = chkAtt.Checked;
                DvHistoryGroup.Columns["range1_total"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["range1_total"].Width = 100;
                DvHistoryGroup.Columns["range1_total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // With this format a rate of 200 / 3 = 66.666... shows as 66.67, and 1234 shows as
                // 1,234.
                DvHistoryGroup.Columns["range1_total"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                // The Sunday block runs total, rate, share, then the five office columns.
                DvHistoryGroup.Columns["ALL_ATT"].HeaderText = "주일" + Environment.NewLine + "출석총인원";
                DvHistoryGroup.Columns["ALL_ATT"].Visible = chkAtt.Checked;
                DvHistoryGroup.Columns["ALL_ATT"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["ALL_ATT"].Width = 100;
                DvHistoryGroup.Columns["ALL_ATT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["ALL_ATT"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                // Rate header. The same header text is used for the Wednesday and Friday rates.
                DvHistoryGroup.Columns["ATT_PER"].HeaderText = "출석율" + Environment.NewLine + "(교구등록 대비)";
                DvHistoryGroup.Columns["ATT_PER"].Visible = chkAtt.Checked;
                DvHistoryGroup.Columns["ATT_PER"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["ATT_PER"].Width = 100;
                DvHistoryGroup.Columns["ATT_PER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["ATT_PER"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                // Share column. Each of the three services has one.
                DvHistoryGroup.Columns["ATT_SHAREPER"].HeaderText = "점유율" + Environment.NewLine + "(대교구등록 대비)";
                DvHistoryGroup.Columns["ATT_SHAREPER"].Visible = chkAtt.Checked;
                DvHistoryGroup.Columns["ATT_SHAREPER"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["ATT_SHAREPER"].Width = 100;
                DvHistoryGroup.Columns["ATT_SHAREPER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["ATT_SHAREPER"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                DvHistoryGroup.Columns["A_ATT"].HeaderText = "장로" + Environment.NewLine + "주일" +  Environment.NewLine + "출석총인원";
                // Office columns show only when both the office and the service are ticked. The
                // totals and rates follow the service box alone.
                DvHistoryGroup.Columns["A_ATT"].Visible = chkJang.Checked && chkAtt.Checked;
                DvHistoryGroup.Columns["A_ATT"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["A_ATT"].Width = 100;
                DvHistoryGroup.Columns["A_ATT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["A_ATT"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                // Same rule as A_ATT, here for 안수집사 in column B_ATT.
                DvHistoryGroup.Columns["B_ATT"].HeaderText = "안수집사" + Environment.NewLine + "주일" +  Environment.NewLine + "출석총인원";
                DvHistoryGroup.Columns["B_ATT"].Visible = chkAn.Checked && chkAtt.Checked;
                DvHistoryGroup.Columns["B_ATT"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["B_ATT"].Width = 100;
                DvHistoryGroup.Columns["B_ATT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["B_ATT"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                DvHistoryGroup.Columns["C_ATT"].HeaderText = "권사" + Environment.NewLine + "주일" +  Environment.NewLine + "출석총인원";
                DvHistoryGroup.Columns["C_ATT"].Visible = chkGeon.Checked && chkAtt.Checked;
                DvHistoryGroup.Columns["C_ATT"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["C_ATT"].Width = 100;
                DvHistoryGroup.Columns["C_ATT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["C_ATT"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                DvHistoryGroup.Columns["D_ATT"].HeaderText = "서리집사" + Environment.NewLine + "주일" +  Environment.NewLine + "출석총인원";
                DvHistoryGroup.Columns["D_ATT"].Visible = chkJip.Checked && chkAtt.Checked;
                DvHistoryGroup.Columns["D_ATT"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["D_ATT"].Width = 100;
                DvHistoryGroup.Columns["D_ATT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["D_ATT"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                DvHistoryGroup.Columns["E_ATT"].HeaderText = "성도" + Environment.NewLine + "주일" +  Environment.NewLine + "출석총인원";
                DvHistoryGroup.Columns["E_ATT"].Visible = chkSeong.Checked && chkAtt.Checked;
                DvHistoryGroup.Columns["E_ATT"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["E_ATT"].Width = 100;
                DvHistoryGroup.Columns["E_ATT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["E_ATT"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                // The Wednesday block has the same layout as the Sunday block.
                DvHistoryGroup.Columns["ALL_ATTW"].HeaderText = "수요" +  Environment.NewLine + "출석총인원";
                DvHistoryGroup.Columns["ALL_ATTW"].Visible = chkAttWen.Checked;
                DvHistoryGroup.Columns["ALL_ATTW"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["ALL_ATTW"].Width = 100;
                DvHistoryGroup.Columns["ALL_ATTW"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["ALL_ATTW"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                DvHistoryGroup.Columns["ATTW_PER"].HeaderText = "출석율" + Environment.NewLine + "(교구등록 대비)";
                DvHistoryGroup.Columns["ATTW_PER"].Visible = chkAttWen.Checked;
                DvHistoryGroup.Columns["ATTW_PER"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["ATTW_PER"].Width = 100;
                DvHistoryGroup.Columns["ATTW_PER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["ATTW_PER"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                DvHistoryGroup.Columns["ATTW_SHAREPER"].HeaderText = "점유율" + Environment.NewLine + "(대교구등록 대비)";
                DvHistoryGroup.Columns["ATTW_SHAREPER"].Visible = chkAttWen.Checked;
                DvHistoryGroup.Columns["ATTW_SHAREPER"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["ATTW_SHAREPER"].Width = 100;
                DvHistoryGroup.Columns["ATTW_SHAREPER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["ATTW_SHAREPER"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                DvHistoryGroup.Columns["A_ATTW"].HeaderText = "장로" + Environment.NewLine + "수요" +  Environment.NewLine + "출석총인원";
                DvHistoryGroup.Columns["A_ATTW"].Visible = chkJang.Checked && chkAttWen.Checked;
                DvHistoryGroup.Columns["A_ATTW"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["A_ATTW"].Width = 100;
                DvHistoryGroup.Columns["A_ATTW"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["A_ATTW"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                DvHistoryGroup.Columns["B_ATTW"].HeaderText = "안수집사" + Environment.NewLine + "수요" +  Environment.NewLine + "출석총인원";
                DvHistoryGroup.Columns["B_ATTW"].Visible = chkAn.Checked && chkAttWen.Checked;
                DvHistoryGroup.Columns["B_ATTW"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["B_ATTW"].Width = 100;
                DvHistoryGroup.Columns["B_ATTW"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["B_ATTW"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                DvHistoryGroup.Columns["C_ATTW"].HeaderText = "권사" + Environment.NewLine + "수요" +  Environment.NewLine + "출석총인원";
                DvHistoryGroup.Columns["C_ATTW"].Visible = chkGeon.Checked && chkAttWen.Checked;
                DvHistoryGroup.Columns["C_ATTW"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["C_ATTW"].Width = 100;
                DvHistoryGroup.Columns["C_ATTW"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["C_ATTW"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;


                DvHistoryGroup.Columns["D_ATTW"].HeaderText = "서리집사" + Environment.NewLine + "수요" +  Environment.NewLine + "출석총인원";
                DvHistoryGroup.Columns["D_ATTW"].Visible = chkJip.Checked && chkAttWen.Checked;
                DvHistoryGroup.Columns["D_ATTW"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["D_ATTW"].Width = 100;
                DvHistoryGroup.Columns["D_ATTW"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["D_ATTW"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                DvHistoryGroup.Columns["E_ATTW"].HeaderText = "성도" + Environment.NewLine + "수요" +  Environment.NewLine + "출석총인원";
                DvHistoryGroup.Columns["E_ATTW"].Visible = chkSeong.Checked && chkAttWen.Checked;
                DvHistoryGroup.Columns["E_ATTW"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["E_ATTW"].Width = 100;
                DvHistoryGroup.Columns["E_ATTW"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["E_ATTW"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                // The Friday block has the same layout again.
                DvHistoryGroup.Columns["ALL_ATTF"].HeaderText = "금요" + Environment.NewLine + "출석총인원";
                DvHistoryGroup.Columns["ALL_ATTF"].Visible = chkAttF.Checked;
                DvHistoryGroup.Columns["ALL_ATTF"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["ALL_ATTF"].Width = 100;
                DvHistoryGroup.Columns["ALL_ATTF"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["ALL_ATTF"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                DvHistoryGroup.Columns["ATTF_PER"].HeaderText = "출석율" + Environment.NewLine + "(교구등록 대비)";
                DvHistoryGroup.Columns["ATTF_PER"].Visible = chkAttF.Checked;
                DvHistoryGroup.Columns["ATTF_PER"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["ATTF_PER"].Width = 100;
                DvHistoryGroup.Columns["ATTF_PER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["ATTF_PER"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                DvHistoryGroup.Columns["ATTF_SHAREPER"].HeaderText = "점유율" + Environment.NewLine + "(대교구등록 대비)";
                DvHistoryGroup.Columns["ATTF_SHAREPER"].Visible = chkAttF.Checked;
                DvHistoryGroup.Columns["ATTF_SHAREPER"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["ATTF_SHAREPER"].Width = 100;
                DvHistoryGroup.Columns["ATTF_SHAREPER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["ATTF_SHAREPER"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                DvHistoryGroup.Columns["A_ATTF"].HeaderText = "장로" + Environment.NewLine + "금요" +  Environment.NewLine + "출석총인원";
                DvHistoryGroup.Columns["A_ATTF"].Visible = chkJang.Checked && chkAttF.Checked;
                DvHistoryGroup.Columns["A_ATTF"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["A_ATTF"].Width = 100;
                DvHistoryGroup.Columns["A_ATTF"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["A_ATTF"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                DvHistoryGroup.Columns["B_ATTF"].HeaderText = "안수집사" + Environment.NewLine + "금요" +  Environment.NewLine + "출석총인원";
                DvHistoryGroup.Columns["B_ATTF"].Visible = chkAn.Checked && chkAttF.Checked;
                DvHistoryGroup.Columns["B_ATTF"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["B_ATTF"].Width = 100;
                DvHistoryGroup.Columns["B_ATTF"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["B_ATTF"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                DvHistoryGroup.Columns["C_ATTF"].HeaderText = "권사" + Environment.NewLine + "금요" +  Environment.NewLine + "출석총인원";
                DvHistoryGroup.Columns["C_ATTF"].Visible = chkGeon.Checked && chkAttF.Checked;
                DvHistoryGroup.Columns["C_ATTF"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["C_ATTF"].Width = 100;
                DvHistoryGroup.Columns["C_ATTF"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["C_ATTF"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                DvHistoryGroup.Columns["D_ATTF"].HeaderText = "서리집사" + Environment.NewLine + "금요" +  Environment.NewLine + "출석총인원";
                DvHistoryGroup.Columns["D_ATTF"].Visible = chkJip.Checked && chkAttF.Checked;
                DvHistoryGroup.Columns["D_ATTF"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["D_ATTF"].Width = 100;
                DvHistoryGroup.Columns["D_ATTF"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["D_ATTF"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                DvHistoryGroup.Columns["E_ATTF"].HeaderText = "성도" + Environment.NewLine + "금요" +  Environment.NewLine + "출석총인원";
                DvHistoryGroup.Columns["E_ATTF"].Visible = chkSeong.Checked && chkAttF.Checked;
                DvHistoryGroup.Columns["E_ATTF"].DisplayIndex = ordsort;
                DvHistoryGroup.Columns["E_ATTF"].Width = 100;
                DvHistoryGroup.Columns["E_ATTF"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvHistoryGroup.Columns["E_ATTF"].DefaultCellStyle.Format = "###,###,##0.##";
                ordsort += 1;

                DvHistoryGroup.SortDisable();

                // Headers run to three lines, such as 장로 / 주일 / 출석총인원, so the header row is made
                // taller.
                DvHistoryGroup.ColumnHeadersHeight = 50;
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
        /// Closes the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Form 관련 이벤트 (시작)
        /// <summary>
        /// Load handler, attached in InitializeComponent. It sets the default filters and the
        /// starting span.
        /// </summary>
        private void 직분별출석현황_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting these boxes runs their CheckedChanged handlers, which tick every service
                // and office box before the first search.
                chkAttAll.Checked = true;
                chkCvAll.Checked = true;

                // Only the label of the state picker changes when FULLGOSPELYN is Y; the filter
                // works the same.
                if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    lblState.Text = "성도등급";
                }
                // Fills the state picker's items through DefineLists.
                DefineLists.FillGangNamState(ref cboState);

                // The span starts at the first Sunday of the server's current month and ends at
                // the server date. ChangeDateFrom and ChangeDate then fill the hidden week-number
                // boxes the search reads. Left empty, those boxes make the week conversion in the
                // search throw.
                string firstSunDayDate = DimodeDate.GetMonthFirstSunDay(Constants.StDf.ServerYearMonth10);
                // The start calendar is set to the first Sunday, and ChangeDateFrom below reads
                // its selection.
                monthWeekPickerFrom.Value = firstSunDayDate;
                // This value is replaced when ChangeDateFrom writes the snapped start date.
                timeWeekFrom.Value = DimodeDate.GetServerYearMonthDay10();

                // This value is likewise replaced by ChangeDate, which reads monthWeekPicker's
                // selection. This handler does not set that calendar.
                timeWeek.Value = DimodeDate.GetServerYearMonthDay10();

                // Start first, then end, so both hidden week boxes hold numbers before any search.
                ChangeDateFrom();
                ChangeDate();
                // Opens the form maximized so the wide grid has room.
                WindowState = FormWindowState.Maximized;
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

        #region DatePicker 변경
        /// <summary>
        /// Works out the end Sunday, its date text and its week number again whenever a date is
        /// picked.
        /// </summary>
        private void monthWeekPicker_DateSelected(object sender, DateRangeEventArgs e)
        {
            try
            {
                ChangeDate();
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

        #region Query


        /// <summary>
        /// Scalar subquery that counts registration rows in the year's table matching _pWhereCond
        /// as it stands when called.
        /// </summary>
        private StringBuilder GetRegisterCountQry()
        {
            // The builder returns a scalar subquery in parentheses, ready to serve as one value in
            // the INSERT's SELECT list.
            StringBuilder strSql = new StringBuilder();
            try
            {
                strSql.AppendLine("(");
                strSql.AppendLine(" select count(1) from " + register_per_week_table);
                // GetWhere output includes the WHERE keyword, as the stripping in
                // FillNormalCondNew shows. Here it is kept, because this is the subquery's own
                // WHERE.
                strSql.AppendLine(DimodeUtils.SQLStringBuilder.GetWhere(_pWhereCond));
                strSql.AppendLine(")");
            }
            finally
            {

            }

            return strSql;
        }

        /// <summary>
        /// Counts members registered in the whole district on the given date, with the same state
        /// and office filters. The result fills range_total.
        /// </summary>
        private StringBuilder GetRangeTotal(String tDate1, String tRange)
        {
            // Takes tDate1 and tRange from the caller and the state and office fragments from the
            // fields. It does not read _pWhereCond.
            StringBuilder strSql = new StringBuilder();
            try
            {
                strSql.AppendLine("(");
                strSql.AppendLine(" select count(1) from " + register_per_week_table);
                // tDate1 is the end date text that SearchData passes in.
                strSql.AppendLine(" WHERE DATE1 = '" + tDate1 + "' AND RANGE = '" + tRange + "'  ");
                
                if (!_statecond.Equals("")) strSql.AppendLine(" AND " + _statecond);
                if (!_cvnamecond.Equals("")) strSql.AppendLine(" AND " + _cvnamecond);

                strSql.AppendLine(")");

            }
            finally
            {
            }

            return strSql;
        }

        /// <summary>
        /// Same count narrowed to one subgroup. The result fills range1_total, the denominator of
        /// the rates.
        /// </summary>
        private StringBuilder GetRangeRange1Total(String tDate1, String tRange, String tRange1)
        {
            StringBuilder strSql = new StringBuilder();
            try
            {
                strSql.AppendLine("(");
                strSql.AppendLine(" select count(1) from " + register_per_week_table);
                // The subgroup name has its quotes doubled for the literal.
                strSql.AppendLine(" WHERE DATE1 = '" + tDate1 + "' AND RANGE = '" + tRange + "' AND RANGE1 = '" + tRange1.Replace("'", "''") + "' ");

                if (!_statecond.Equals("")) strSql.AppendLine(" AND " + _statecond);
                if (!_cvnamecond.Equals("")) strSql.AppendLine(" AND " + _cvnamecond);

                strSql.AppendLine(")");

            }
            finally
            {
            }

            return strSql;
        }


        /// <summary>
        /// Single-week count: sums the 'O' marks in the one column named by _wAttFiled, for members
        /// that _pWhereCond selects in the year's registration table.
        /// </summary>
        private StringBuilder GetAttCountQryNo(String attTable, string attYear)
        {
            StringBuilder strSql = new StringBuilder();
            try
            {
                strSql.AppendLine("(");
                strSql.AppendLine(" select ");
                // isnull gives 0 when no member matches.
                strSql.AppendLine(" isnull(sum(case when " + _wAttFiled + " = 'O' then 1 else 0 end), 0) ");
                // attYear is inserted without quotes, so it must be numeric text such as 2024 or
                // -1.
                strSql.AppendLine(" from " + attTable + " where year = " + attYear + " and id in  ");
                strSql.AppendLine(" ( ");
                strSql.AppendLine(" select id from " + register_per_week_table);
                strSql.AppendLine(DimodeUtils.SQLStringBuilder.GetWhere(_pWhereCond));
                
                strSql.AppendLine(" ) ");
                strSql.AppendLine(")");
            }
            finally
            {

            }

            return strSql;
        }


        /// <summary>
        /// 출석 쿼리 
        /// </summary>
        /// <param name="attTable"></param>
        /// <param name="attYear"></param>
        /// <returns></returns>
        private StringBuilder GetAttDiffCountQry(String attTable, string attYear)
        {
            // Builds a scalar subquery that counts attendances in attTable over the chosen week
            // span, for the members selected by _pWhereCond. It reads txtWeekFrom and txtWeek at
            // call time.
            StringBuilder strSql = new StringBuilder();
            // Parses both hidden week boxes. Empty or non-numeric text throws here, and the
            // caller's catch reports it.
            try
            {
                
                // The loop runs from the start week to the end week inclusive, so weeks 10 to 13
                // give cnt 4 and ordWeek 13. A start week after the end week would leave the union
                // empty. btnSearch_Click rejects such dates within one year.
                int cnt = Convert.ToInt32(txtWeek.Text) - Convert.ToInt32(txtWeekFrom.Text) + 1;
                
                int ordWeekFrom = Convert.ToInt32(txtWeekFrom.Text);
                int ordWeek = ordWeekFrom + cnt - 1;

                // When the two weeks match, cnt is 1 and both branches give the same ordWeek.
                if (txtWeek.Text.Equals(txtWeekFrom.Text))
                {
                    ordWeek = ordWeekFrom;
                }
                else
                {
                    ordWeek = ordWeekFrom + cnt - 1;
                }
                
                string filedName = ""; 
                // Outer wrapper: the parentheses make the whole sum one scalar value.
                strSql.AppendLine(" ( ");
                // sum adds the counts of each week. Weeks 10 to 13 with 40, 42, 38 and 40 give
                // 160.
                strSql.AppendLine(" select sum(sumwf) ");
                strSql.AppendLine(" from  "); 
                strSql.AppendLine(" (  ");
                StringBuilder strSqlSub = new StringBuilder();
                // Each week in the span adds one select over its own week column, W10 through W13
                // for weeks 10 to 13, and the outer sum adds them up. The branches are joined with
                // union all, because plain union would merge weeks that happen to have the same
                // count: two weeks of 40 would give 40 instead of 80.
                for (int j = ordWeekFrom; j <= ordWeek; j++)
                {
                    // union all goes only between branches, never before the first.
                    if (strSqlSub.Length > 0)
                    {
                        strSqlSub.AppendLine("     union all ");
                    }

                    // j is written with two digits: week 5 gives W05 and week 13 gives W13.
                    filedName = "W" +string.Format("{0:00}", Convert.ToInt32(j.ToString()));
                    strSqlSub.AppendLine("     select ");
                    // 'O' marks attendance in a week column. isnull turns a sum over no matching
                    // members into 0, so the outer sum never sees null.
                    strSqlSub.AppendLine("     isnull(sum(case when " + filedName + " = 'O' then 1 else 0 end), 0) sumwf ");
                    // With attYear -1, no attendance row has that year, so each branch yields 0
                    // and the total is 0.
                    strSqlSub.AppendLine("     from " + attTable + " where year = " + attYear + " and id in  ");
                    strSqlSub.AppendLine("     ( ");
                    // The id list comes from the registration table under the same _pWhereCond, so
                    // only members registered under that filter are counted.
                    strSqlSub.AppendLine("     select id from " + register_per_week_table);
                    // The same filter is repeated in every week branch, so _pWhereCond must not
                    // change while this method runs.
                    strSqlSub.AppendLine("     " + DimodeUtils.SQLStringBuilder.GetWhere(_pWhereCond));
                    
                    strSqlSub.AppendLine("     ) ");
                }

                strSql.Append(strSqlSub);

                // A subquery in FROM must have a name, so the union of week counts is called
                // sumtable.
                strSql.AppendLine(" ) sumtable  ");

                strSql.AppendLine(" ) ");
            }
            finally
            {

            }

            return strSql;
        }
        #endregion
        #region 주차 날짜
        /// <summary>
        /// There is no catch here. An exception goes to the caller, which is
        /// monthWeekPicker_DateSelected or the Load handler.
        /// </summary>
        private void ChangeDate()
        {
            try
            {
                // DayOfWeek counts Sunday as 0, so subtracting it moves any date back to its
                // Sunday; a Wednesday goes back 3 days. The week number is taken from that Sunday.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-(int)monthWeekPicker.SelectionStart.DayOfWeek));
                // The yyyy-MM-dd text lets the search take the year with Substring(0, 4) and get a
                // number by removing the dashes.
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                // The week number of the snapped Sunday goes into the hidden txtWeek.
                txtWeek.Text = DimodeUtils.Code.GetWeekOfYear(monthWeekPicker.SelectionStart).ToString();
            }
            finally { }
        }

        #endregion

        #region 엑셀
        //엑셀 버튼 헤쳐!
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid has nothing to export.
                if (DvHistoryGroup.Rows.Count == 0) return;
                // The export reads from the grid itself, including the total row and the columns
                // as they are styled.
                IxveNix.Win.DimodeUtils.DimodeExcel Report = new IxveNix.Win.DimodeUtils.DimodeExcel();
                Report.ShowExcel(DvHistoryGroup);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        #endregion

        /// <summary>
        /// Runs after each binding of DvHistoryGroup.
        /// </summary>
        private void DvHistoryGroup_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Binding selects a cell by default, and clearing it leaves no row highlighted.
            DvHistoryGroup.ClearSelection();
        }


        /// <summary>
        /// Turns a comma-separated picker text into an IN condition, or NOT IN when isNot is set,
        /// and stores it for STATE, RANGE or RANGE1. For any other field name the condition is
        /// built and then dropped. Null or empty text returns early and leaves the field as it was.
        /// "강남, 서초" gives the values 강남 and 서초 after trimming.
        /// </summary>
        private void FillNormalCondNew(String FieldName, String Value, bool isNot)
        {
            // There is no catch here, so errors reach SearchData's catch.
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                // Splits on commas: "강남, 서초" gives "강남" and " 서초", which the loop below trims.
                ArrayList t = new ArrayList(Value.Split(','));
                ArrayList idList = new ArrayList();
                ArrayList conList = new ArrayList();

                // Only text that contains a comma goes through the split list. A single value is
                // used as given, without trimming.
                if (Value.ToString().Contains(","))
                {
                    for (int i = 0; i < t.Count; i++)
                    {
                        // Trim removes the space that the ", " separator leaves in front of each
                        // later value.
                        idList.Add(new DictionaryEntry(FieldName, t[i].ToString().Trim()));
                    }

                    if (isNot)
                    {
                        // The WHERE keyword is removed so the fragment can be joined with AND into
                        // other queries.
                        conList.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, idList).Replace("WHERE", "")));
                    }
                    else
                    {
                        // The positive form is the one used in this form, because every call
                        // passes isNot as false.
                        conList.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, idList).Replace("WHERE", "")));
                    }
                }
                else
                {
                    idList.Add(new DictionaryEntry(FieldName, Value.ToString()));

                    if (isNot)
                    {
                        conList.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, idList).Replace("WHERE", "")));
                    }
                    else
                    {
                        conList.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, idList).Replace("WHERE", "")));
                    }
                }

                // conList holds one keyless entry. GetWhere wraps it in a WHERE clause, which is
                // then stripped again.
                if (FieldName.Equals("STATE"))
                {
                    _statecond = SQLStringBuilder.GetWhere(conList).Replace("WHERE", "");
                }

                if (FieldName.Equals("RANGE"))
                {
                    _rangecond = SQLStringBuilder.GetWhere(conList).Replace("WHERE", "");
                }

                if (FieldName.Equals("RANGE1"))
                {
                    _rangecond1 = SQLStringBuilder.GetWhere(conList).Replace("WHERE", "");
                }
                

            }
            finally { }
        }


        /// <summary>
        /// Resets the filter controls to their defaults. The grid is not cleared.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                //검색조건 초기화
                chkAttAll.Checked = true;
                // Setting an All box raises CheckedChanged only when its value changes. If All was
                // already ticked, boxes that were unticked one by one stay unticked.
                chkCvAll.Checked = true;
                // The same rule applies here: if radioAll was already checked, its handler does
                // not run.
                radioAll.Checked = true;

                // Each ticked state item is unticked, and the text is then emptied so that the
                // next search adds no state filter.
                foreach (int i in cboState.CheckedIndices) cboState.SetItemCheckState(i, CheckState.Unchecked);
                cboState.Text = string.Empty;

                foreach (int i in cboRange1.CheckedIndices) cboRange1.SetItemCheckState(i, CheckState.Unchecked);
                cboRange1.Text = string.Empty;
                // The items are cleared after the radio reset, so any list the radioAll handler
                // loaded is emptied here as well.
                cboRange1.Items.Clear();

                // The filter fragments are reset here as well, though btnSearch_Click rebuilds
                // them at every search.
                _rangecond = "";
                _rangecond1 = "";
                _statecond = "";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        //전체 선택
        private void radioAll_CheckedChanged(object sender, EventArgs e)
        {
            // Runs when radioAll is checked or unchecked. The subgroup list is emptied and
            // reloaded for the year of the end date, with -1 passed in place of a district name.
            try
            {
                // Each radio handler empties the subgroup list before loading it, so the list
                // never holds the groups of two districts at once.
                foreach (int i in cboRange1.CheckedIndices) cboRange1.SetItemCheckState(i, CheckState.Unchecked);
                cboRange1.Text = string.Empty;
                cboRange1.Items.Clear();

                string date1 = timeWeek.Value.ToString();
                // _attYear is shared with SearchData, which sets it again at each search.
                _attYear = date1.Substring(0, 4);

                // The year comes from timeWeek so the subgroup list matches the year the search
                // will use.
                DefineLists.FillGangNameRange(ref cboRange1, _attYear, "-1", "","", "2");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        
        //강남 선택
        private void radioGang_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (int i in cboRange1.CheckedIndices) cboRange1.SetItemCheckState(i, CheckState.Unchecked);
                cboRange1.Text = string.Empty;
                cboRange1.Items.Clear();

                string date1 = timeWeek.Value.ToString();
                _attYear = date1.Substring(0, 4);

                // Loads the subgroups of the district named by the radio's text, 강남.
                DefineLists.FillGangNameRange(ref cboRange1, _attYear, radioGang.Text, "", "", "2");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        //서초 선택
        private void radioSeo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (int i in cboRange1.CheckedIndices) cboRange1.SetItemCheckState(i, CheckState.Unchecked);
                cboRange1.Text = string.Empty;
                cboRange1.Items.Clear();

                string date1 = timeWeek.Value.ToString();
                _attYear = date1.Substring(0, 4);

                // Loads the subgroups for 서초 in the same way.
                DefineLists.FillGangNameRange(ref cboRange1, _attYear, radioSeo.Text, "", "", "2");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        //주일, 수요, 금요 전체 선택 
        private void chkAttAll_CheckedChanged(object sender, EventArgs e)
        {
            
            // Ticking or unticking All sets the three service boxes to match. Changing one service
            // box alone leaves All as it is.
            if (chkAttAll.Checked == true)
            {
                // Ticks the three service boxes, each of which the search reads on its own.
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

        //직분 전체 선택    
        private void chkCvAll_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking or unticking All sets the five office boxes to match. Changing one office
            // box alone leaves All as it is.
            if (chkCvAll.Checked == true)
            {
                // Ticks each office box, and the search reads each box on its own.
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
        /// Start calendar handler, shaped like monthWeekPicker_DateSelected.
        /// </summary>
        private void monthWeekPickerFrom_DateSelected(object sender, DateRangeEventArgs e)
        {
            try
            {
                ChangeDateFrom();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        

        #region 주차 날짜
        /// <summary>
        /// There is no catch here. Errors go to monthWeekPickerFrom_DateSelected or to the Load
        /// handler.
        /// </summary>
        private void ChangeDateFrom()
        {
            try
            {
                // Same Sunday snapping as ChangeDate, for the start of the span.
                monthWeekPickerFrom.SetDate(monthWeekPickerFrom.SelectionStart.AddDays(-(int)monthWeekPickerFrom.SelectionStart.DayOfWeek));
                timeWeekFrom.Value = monthWeekPickerFrom.SelectionStart.ToString("yyyy'-'MM'-'dd");
                // The start week number goes into the hidden txtWeekFrom, where GetAttDiffCountQry
                // begins its loop.
                txtWeekFrom.Text = DimodeUtils.Code.GetWeekOfYear(monthWeekPickerFrom.SelectionStart).ToString();
            } 
            finally { }
        }
        #endregion

        /// <summary>
        /// Releases the designer container, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer set-up. Handlers are attached to both calendars, the two All boxes, the three
        /// radios, the four buttons, the grid's DataBindingComplete and Load, while the single
        /// service and office boxes have none. radioAll.Checked is set before its handler is
        /// attached, so that handler does not run at startup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtWeekFrom = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeWeekFrom = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.monthWeekPickerFrom = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.dimodePanel5 = new IxveNix.Win.Controls.DimodePanel();
            this.chkSeong = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkJip = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkGeon = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkAn = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkJang = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCvAll = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodePanel4 = new IxveNix.Win.Controls.DimodePanel();
            this.chkAttF = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkAttWen = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkAtt = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkAttAll = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblRange1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRange1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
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
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1296, 815);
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
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(1296, 815);
            this.dimodeTableLayoutPanel1.TabIndex = 1;
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.Controls.Add(this.dimodeLabel2);
            this.dimodePanel1.Controls.Add(this.txtWeekFrom);
            this.dimodePanel1.Controls.Add(this.timeWeekFrom);
            this.dimodePanel1.Controls.Add(this.monthWeekPickerFrom);
            this.dimodePanel1.Controls.Add(this.dimodePanel5);
            this.dimodePanel1.Controls.Add(this.dimodePanel4);
            this.dimodePanel1.Controls.Add(this.lblRange1);
            this.dimodePanel1.Controls.Add(this.cboRange1);
            this.dimodePanel1.Controls.Add(this.dimodeLabel1);
            this.dimodePanel1.Controls.Add(this.btnClear);
            this.dimodePanel1.Controls.Add(this.lblState);
            this.dimodePanel1.Controls.Add(this.cboState);
            this.dimodePanel1.Controls.Add(this.dimodePanel3);
            this.dimodePanel1.Controls.Add(this.btnExcel);
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Controls.Add(this.btnSearch);
            this.dimodePanel1.Controls.Add(this.monthWeekPicker);
            this.dimodePanel1.Controls.Add(this.txtWeek);
            this.dimodePanel1.Controls.Add(this.timeWeek);
            this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel1.Location = new System.Drawing.Point(3, 3);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(1290, 234);
            this.dimodePanel1.TabIndex = 0;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel2.Location = new System.Drawing.Point(236, 90);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(15, 12);
            this.dimodeLabel2.TabIndex = 660;
            this.dimodeLabel2.Text = "~";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtWeekFrom
            // 
            this.txtWeekFrom.BackColor = System.Drawing.Color.Gainsboro;
            this.txtWeekFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeekFrom.Location = new System.Drawing.Point(116, 180);
            this.txtWeekFrom.Name = "txtWeekFrom";
            this.txtWeekFrom.ReadOnly = true;
            this.txtWeekFrom.Size = new System.Drawing.Size(37, 21);
            this.txtWeekFrom.TabIndex = 659;
            this.txtWeekFrom.TabStop = false;
            this.txtWeekFrom.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            this.txtWeekFrom.Visible = false;
            // 
            // timeWeekFrom
            // 
            this.timeWeekFrom.CustomFormat = "yyyy'-'MM'-'dd";
            this.timeWeekFrom.Enabled = false;
            this.timeWeekFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeWeekFrom.Location = new System.Drawing.Point(9, 180);
            this.timeWeekFrom.Name = "timeWeekFrom";
            this.timeWeekFrom.Size = new System.Drawing.Size(101, 21);
            this.timeWeekFrom.TabIndex = 658;
            this.timeWeekFrom.TabStop = false;
            this.timeWeekFrom.Value = "2007-11-29";
            // 
            // monthWeekPickerFrom
            // 
            this.monthWeekPickerFrom.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.monthWeekPickerFrom.Location = new System.Drawing.Point(9, 15);
            this.monthWeekPickerFrom.MaxSelectionCount = 1;
            this.monthWeekPickerFrom.Name = "monthWeekPickerFrom";
            this.monthWeekPickerFrom.TabIndex = 657;
            this.monthWeekPickerFrom.TabStop = false;
            this.monthWeekPickerFrom.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPickerFrom_DateSelected);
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
            this.dimodePanel5.Location = new System.Drawing.Point(492, 114);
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
            // dimodePanel4
            // 
            this.dimodePanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodePanel4.Controls.Add(this.chkAttF);
            this.dimodePanel4.Controls.Add(this.chkAttWen);
            this.dimodePanel4.Controls.Add(this.chkAtt);
            this.dimodePanel4.Controls.Add(this.chkAttAll);
            this.dimodePanel4.Location = new System.Drawing.Point(492, 62);
            this.dimodePanel4.Name = "dimodePanel4";
            this.dimodePanel4.Size = new System.Drawing.Size(422, 40);
            this.dimodePanel4.TabIndex = 655;
            // 
            // chkAttF
            // 
            this.chkAttF.AutoSize = true;
            this.chkAttF.BackColor = System.Drawing.Color.Transparent;
            this.chkAttF.CheckedByStar = "";
            this.chkAttF.CheckedByYN = "N";
            this.chkAttF.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAttF.Location = new System.Drawing.Point(187, 8);
            this.chkAttF.Name = "chkAttF";
            this.chkAttF.Size = new System.Drawing.Size(59, 20);
            this.chkAttF.TabIndex = 205;
            this.chkAttF.Text = "금요";
            this.chkAttF.UseVisualStyleBackColor = true;
            // 
            // chkAttWen
            // 
            this.chkAttWen.AutoSize = true;
            this.chkAttWen.BackColor = System.Drawing.Color.Transparent;
            this.chkAttWen.CheckedByStar = "";
            this.chkAttWen.CheckedByYN = "N";
            this.chkAttWen.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAttWen.Location = new System.Drawing.Point(125, 8);
            this.chkAttWen.Name = "chkAttWen";
            this.chkAttWen.Size = new System.Drawing.Size(59, 20);
            this.chkAttWen.TabIndex = 204;
            this.chkAttWen.Text = "수요";
            this.chkAttWen.UseVisualStyleBackColor = true;
            // 
            // chkAtt
            // 
            this.chkAtt.AutoSize = true;
            this.chkAtt.BackColor = System.Drawing.Color.Transparent;
            this.chkAtt.CheckedByStar = "";
            this.chkAtt.CheckedByYN = "N";
            this.chkAtt.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAtt.Location = new System.Drawing.Point(68, 8);
            this.chkAtt.Name = "chkAtt";
            this.chkAtt.Size = new System.Drawing.Size(59, 20);
            this.chkAtt.TabIndex = 203;
            this.chkAtt.Text = "주일";
            this.chkAtt.UseVisualStyleBackColor = true;
            // 
            // chkAttAll
            // 
            this.chkAttAll.AutoSize = true;
            this.chkAttAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAttAll.CheckedByStar = "";
            this.chkAttAll.CheckedByYN = "N";
            this.chkAttAll.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAttAll.Location = new System.Drawing.Point(9, 8);
            this.chkAttAll.Name = "chkAttAll";
            this.chkAttAll.Size = new System.Drawing.Size(59, 20);
            this.chkAttAll.TabIndex = 202;
            this.chkAttAll.Text = "전체";
            this.chkAttAll.UseVisualStyleBackColor = true;
            this.chkAttAll.CheckedChanged += new System.EventHandler(this.chkAttAll_CheckedChanged);
            // 
            // lblRange1
            // 
            this.lblRange1.AutoSize = true;
            this.lblRange1.BackColor = System.Drawing.Color.Transparent;
            this.lblRange1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRange1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRange1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRange1.ForeColor = System.Drawing.Color.Black;
            this.lblRange1.Location = new System.Drawing.Point(494, 171);
            this.lblRange1.Name = "lblRange1";
            this.lblRange1.Size = new System.Drawing.Size(64, 12);
            this.lblRange1.TabIndex = 653;
            this.lblRange1.Text = "교인구분1";
            this.lblRange1.UseCustomBorder = false;
            // 
            // cboRange1
            // 
            this.cboRange1.CheckOnClick = true;
            this.cboRange1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboRange1.DropDownHeight = 1;
            this.cboRange1.FormattingEnabled = true;
            this.cboRange1.IntegralHeight = false;
            this.cboRange1.Location = new System.Drawing.Point(571, 168);
            this.cboRange1.Name = "cboRange1";
            this.cboRange1.Size = new System.Drawing.Size(105, 22);
            this.cboRange1.TabIndex = 641;
            this.cboRange1.UpListPosition = false;
            this.cboRange1.ValueSeparator = ", ";
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel1.Location = new System.Drawing.Point(918, 60);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(339, 16);
            this.dimodeLabel1.TabIndex = 637;
            this.dimodeLabel1.Text = "※매주 저장한 통계 자료로 검색을 합니다. ";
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
            this.btnClear.Location = new System.Drawing.Point(1010, 11);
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
            this.lblState.Location = new System.Drawing.Point(494, 206);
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
            this.cboState.Location = new System.Drawing.Point(571, 201);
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
            this.dimodePanel3.Location = new System.Drawing.Point(491, 14);
            this.dimodePanel3.Name = "dimodePanel3";
            this.dimodePanel3.Size = new System.Drawing.Size(207, 40);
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
            this.btnExcel.Location = new System.Drawing.Point(1102, 11);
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
            this.btnClose.Location = new System.Drawing.Point(1194, 11);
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
            this.btnSearch.Location = new System.Drawing.Point(918, 11);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(83, 39);
            this.btnSearch.TabIndex = 452;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // monthWeekPicker
            // 
            this.monthWeekPicker.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.monthWeekPicker.Location = new System.Drawing.Point(259, 14);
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
            this.txtWeek.Location = new System.Drawing.Point(364, 179);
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
            this.timeWeek.Location = new System.Drawing.Point(260, 179);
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
            this.dimodePanel2.Size = new System.Drawing.Size(1290, 569);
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
            this.DvHistoryGroup.Size = new System.Drawing.Size(1290, 569);
            this.DvHistoryGroup.StandardTab = true;
            this.DvHistoryGroup.TabIndex = 49;
            this.DvHistoryGroup.TabStop = false;
            this.DvHistoryGroup.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvHistoryGroup_DataBindingComplete);
            // 
            // 교구별출석대비현황
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1296, 815);
            this.Controls.Add(this.dimodeTableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "교구별출석대비현황";
            this.Text = "교구별 출석 대비 비교";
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
