/*
 * Counts members by one chosen field and shows the result as a grid and a chart. Loading the form,
 * pressing search or checking a category radio runs FillStatisticInfo. It builds the SQL, stores
 * the result in _dataSetStatistic and the field in _selectedField, rebuilds the grid and then
 * draws the chart. The sex category goes through FillChartSex instead and draws one series per age
 * band. The chart-style radios call only FillStatisticChart, which rebinds Series1 from the stored
 * result without a new query, and each handler reports errors through DisplayError.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.통계
{
    /// <summary>
    /// Member statistics form. One radio group picks the category that is counted, and another
    /// picks the chart style.
    /// </summary>
    public class 통계 : DimodeBaseSDI
    {
        /// <summary>
        /// Holds the chart, the grid and the chart-style group, and is docked to the bottom of the
        /// form below the category group.
        /// </summary>
        private DimodeGroupBox dimodeGroupBox1;
        /// <summary>
        /// Rebuilt on every fill, with its columns cleared and recreated from the result's column
        /// names, so its shape follows whichever query ran last. It is read-only and has no new-row
        /// placeholder, so Rows.Count counts data lines only.
        /// </summary>
        private DimodeDataGridView DvStatistic;
        /// <summary>
        /// Holds the four chart-style radios. They sit in a different container from the category
        /// radios, so WinForms treats the two sets as separate exclusive groups and one style and
        /// one category can be checked at the same time.
        /// </summary>
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeRadioButton radioPie;
        private DimodeRadioButton radioStick3D;
        private DimodeRadioButton radioStick;
        /// <summary>
        /// Holds the nine category radios, and each of their CheckedChanged handlers runs a new
        /// query.
        /// </summary>
        private DimodeGroupBox dimodeGroupBox3;
        private DimodeRadioButton radioCVName;
        private DimodeRadioButton radioRelative;
        private DimodeRadioButton radioOccu;
        private DimodeRadioButton radioSchool;
        private DimodeRadioButton radioSex;
        private DimodeRadioButton radioRange;
        private DimodeRadioButton radioState1;
        private DimodeRadioButton radioState;
        private DimodeRadioButton radioGrade;
        private DimodeRadioButton radioPie3D;
        private DimodeButton btnSearch;
        /// <summary>
        /// The print button, whose click only shows an information message.
        /// </summary>
        private DimodeButton dimodeButton2;
        /// <summary>
        /// Starts with one area, one disabled legend and Series1. The sex view replaces all three,
        /// and the other views restore them under the same names.
        /// </summary>
        private global::System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private DimodeButton btnClose;
        /// <summary>
        /// Exports whatever the grid holds at the moment of the click.
        /// </summary>
        private DimodeButton btnExcel;
        /// <summary>
        /// The last query result, shared by the grid and the chart. FillStatisticChart reads it
        /// again whenever the chart style changes.
        /// </summary>
        private DataSet _dataSetStatistic = null;
        /// <summary>
        /// Column name of the current category, used both in the SQL and as the chart's X member.
        /// </summary>
        private string _selectedField = string.Empty;

        /// <summary>
        /// Constructor
        /// </summary>
        public 통계()
        {
            // A failure here is shown through DisplayError and the constructor still returns, so
            // the form can open with whatever InitializeComponent had built.
            try
            {
                // InitializeComponent must run first because it sets Name, which SetPermissions
                // receives.
                InitializeComponent();

                // Authority Apply
                SetPermissions(Name);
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
        /// Restyles and rebinds Series1 from the stored result without querying. It is called at
        /// the end of each non-sex fill and by every chart-style handler, and it reads
        /// _selectedField, so it must follow a FillStatisticInfo that set that field.
        /// </summary>
        private void FillStatisticChart()
        {
            try
            {
                if (_dataSetStatistic.Tables[0].Rows.Count < 0)
                    return;

                // The sex table has no CNT column, so its own chart is kept as drawn.
                if (!_dataSetStatistic.Tables[0].Columns.Contains("CNT"))
                    return;

                // FillChartSex clears every series and names its own after the age-band columns,
                // so Series1 is gone after the sex view. It is rebuilt here, and the Clear calls
                // also drop those band series and the "성별 현황" title.
                if (this.chart1.Series.IndexOf("Series1") < 0)
                {
                    this.chart1.Series.Clear();
                    this.chart1.Titles.Clear();
                    // The rebuilt series shows value labels on every point, unlike the sex view,
                    // which hides labels at 30 or below.
                    this.chart1.Series.Add(new Series("Series1") { ChartArea = "ChartArea1", Legend = "Legend1", IsValueShownAsLabel = true });
                }

                // The view has no filter and no sort, so points keep the row order of the GROUP BY
                // query, and that query has no ORDER BY.
                var dv = new DataView(_dataSetStatistic.Tables[0]);
                // X values come from the column named by _selectedField and Y values from CNT.
                // Both names exist only because the query at 272 aliases them that way.
                this.chart1.Series["Series1"].Points.DataBindXY(dv, _selectedField, dv, "CNT");

                // Chart를 Draw합니다...
                if (this.radioStick.Checked)
                {
                    // Only this branch sets label and legend visibility. The other three branches
                    // leave those properties as an earlier style set them.
                    this.chart1.Series["Series1"].ChartType = SeriesChartType.Column;
                    this.chart1.Series["Series1"].IsValueShownAsLabel = true;
                    this.chart1.Series["Series1"].IsVisibleInLegend = true;
                    // Each branch sets Enable3D explicitly because the setting stays on ChartArea1
                    // between calls.
                    this.chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = false;
                    // Index 0 works after either path, because FillChartSex re-adds Legend1 as the
                    // only legend.
                    this.chart1.Legends[0].Enabled = false;
                }
                else if (this.radioStick3D.Checked)
                {
                    this.chart1.Series["Series1"].ChartType = SeriesChartType.Column;
                    this.chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
                    this.chart1.Legends[0].Enabled = false;
                }
                else if (this.radioPie.Checked)
                {
                    // Slices are sized by each row's CNT, which matches the share shown in the
                    // grid's percent column.
                    this.chart1.Series["Series1"].ChartType = SeriesChartType.Pie;
                    this.chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = false;
                    // A pie has no category axis, so the legend is turned on to name the slices.
                    this.chart1.Legends[0].Enabled = true;
                }
                else if (this.radioPie3D.Checked)
                {
                    // Same as the plain pie, but Enable3D applies to the whole of ChartArea1 and
                    // not only to the series.
                    this.chart1.Series["Series1"].ChartType = SeriesChartType.Pie;
                    this.chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
                    this.chart1.Legends[0].Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported here and not rethrown, so callers never see a drawing
                // failure.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Draws the age-band chart for the sex view and fills the grid from the same table. Each
        /// column after the first becomes a series and each row becomes a point on every series.
        /// For example, rows 남 and 여 with the twelve band columns give twelve series of two points
        /// each, 총계 included.
        /// </summary>
        private void FillChartSex()
        {
            // Every band series uses these values, so the chart-style radios have no effect on
            // this view.
            SeriesChartType Type = SeriesChartType.Column;
            bool SwitchToTrueValue = true;
            // ChartArea1 here and Legend1 at 211 are recreated under the names FillStatisticChart
            // looks up, because everything was just cleared.
            this.chart1.ChartAreas.Clear();
            // A new ChartArea starts with default settings, so a 3D setting left by an earlier
            // style is dropped.
            this.chart1.ChartAreas.Add(new ChartArea("ChartArea1"));
            this.chart1.Series.Clear();
            this.chart1.Titles.Clear();
            this.chart1.Legends.Clear();
            int colorset = 1;
            // If the query returned no table, the chart stays empty and the grid keeps the
            // previous selection's rows.
            if (_dataSetStatistic.Tables.Count == 0)
                return;

            DvStatistic.SuspendLayout();
            DvStatistic.Columns.Clear();
            DvStatistic.Rows.Clear();

            foreach (DataColumn Column in _dataSetStatistic.Tables[0].Columns)
                DvStatistic.Columns.Add(Column.ColumnName, Column.ColumnName);

            // 차트 ...
            for (int i = 1; i < _dataSetStatistic.Tables[0].Columns.Count; i++)
            {
                // Series 컬럼명을 테이블에 있는 경우 바꾸는 것 따로 설정해줌
                // 테이블에 컬럼명이 없거나 값이 없는 경우에는 Series 명을 "통계1"으로 나오게 하였음.
                string strSeriesName = _dataSetStatistic.Tables[0].Columns[i].ColumnName;

                // The loop starts at column 1 because column 0 holds the SEX label used for the X
                // values.
                if (string.IsNullOrEmpty(strSeriesName))
                {
                    // colorset is never changed, so the fallback name is always 통계1.
                    strSeriesName = "통계" + colorset.ToString();
                }

                // 선언, AddXY
                Series Series = new Series(strSeriesName);

                Series.ChartArea = "ChartArea1";
                Series.Name = strSeriesName;

                Series.ChartType = Type;
                Series.IsValueShownAsLabel = SwitchToTrueValue;

                // Overlapping labels stay drawn instead of being hidden by smart labelling.
                Series.SmartLabelStyle.IsOverlappedHidden = false;
                // X is kept as text, so 남 and 여 are used as category labels and are not parsed.
                Series.XValueType = ChartValueType.String;
                Series.YValueType = ChartValueType.Double;
                chart1.Series.Add(Series);

                foreach (DataRow row in _dataSetStatistic.Tables[0].Rows)
                {
                    // 값이 널이 들어가는 것을 방지하기 위하여 0으로 설정, 숫자로 캐스팅..
                    double chartValue = Convert.ToDouble(IxveNix.Win.DimodeUtils.Code.GetZero(row[strSeriesName]));

                    // x축
                    string strLegendText = row[0].ToString();

                    // The NULL group from the sex CASE arrives as an empty string and is shown
                    // under this label.
                    if (strLegendText == "") strLegendText = "부서없음";

                    // AddXY returns the new point's index, and the label rule below uses that
                    // index.
                    int pointIndex = Series.Points.AddXY(strLegendText, chartValue);

                    // Labels appear only for values above 30. A point of 30 shows none, and 31
                    // shows its value.
                    if (chartValue <= 30)
                        Series.Points[pointIndex].IsValueShownAsLabel = false;
                    else
                        Series.Points[pointIndex].IsValueShownAsLabel = true;
                }
            }

            // Rows are copied whole, so the grid mirrors every band column and gets no percent
            // column.
            foreach (DataRow row in _dataSetStatistic.Tables[0].Rows)
                DvStatistic.Rows.Add(row.ItemArray);

            DvStatistic.ResumeLayout();

            // VariableCount lets the axis choose its label spacing from the number of points.
            chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart1.ChartAreas[0].AxisX.IsStartedFromZero = false;

            // AXIS
            #region >> chartArea

            #region >> Title Create
            chart1.Titles.Clear();
            // The font is requested by family name, and GDI+ substitutes another family if that
            // one is not installed.
            Title title = new Title("성별 현황", Docking.Top, new Font("나눔고딕코딩", 20, FontStyle.Regular), Color.Black);
            chart1.BackColor = Color.White;
            title.BackColor = Color.White;
            title.Alignment = ContentAlignment.TopRight;
            chart1.Titles.Add(title);
            #endregion

            #region >> Legend
            // Legend
            chart1.Legends.Add(new Legend("Legend1"));
            // The legend lists one entry per band series and has an empty title.
            chart1.Legends["Legend1"].Title = "";

            #endregion

            #endregion

        }        

        /// <summary>
        /// Runs the query for the checked category and refreshes the grid and the chart. It has no
        /// catch block, so database and cast errors travel up to the event handler that called it,
        /// which shows them.
        /// </summary>
        private void FillStatisticInfo()
        {
            try
            {
                // These fixed names are spliced straight into the SQL text and used as the chart's
                // X column, so each must be a real column of the member table. If no radio is
                // checked, the previous value stays.
                if (radioGrade.Checked)        // 신급
                    _selectedField = "GRADE";
                else if (radioCVName.Checked)   // 직분
                    _selectedField = "CVNAME";
                else if (radioState.Checked)    // 신분
                    _selectedField = "STATE";
                else if (radioState1.Checked) // 현재상태
                    _selectedField = "STATE1";
                else if (radioRange.Checked)   // 교구
                    _selectedField = "RANGE";
                else if (radioSex.Checked)     // 성별
                    _selectedField = "SEX";
                else if (radioSchool.Checked)  // 학력
                    _selectedField = "SCHOOL";
                else if (radioOccu.Checked)    // 직업
                    _selectedField = "OCCU";
                else if (radioRelative.Checked) // 가족관계
                    _selectedField = "RELATIVE";

                // _selectedField was set to SEX above, but this branch never reads it, because its
                // SQL names the column directly.
                if (radioSex.Checked)
                {
                    StringBuilder query_sex = new StringBuilder();

                    // ex) 남 남자 구분     여 여자 구분
                    query_sex.AppendLine($"select case ISNULL(SEX,'' ) when '남' then '남' when '여' then '여' when '남자' then '남' when '여자' then '여' end AS SEX ");
                    // Bands are inclusive and contiguous from 1 to 500. A NULL age becomes 0 and
                    // falls in no band. 총계 counts ages 1 to 100 only.
                    query_sex.AppendLine($", count ( case when isnull(age,0) between 1 and 9 then age end )  AS '10대미만'");
                    query_sex.AppendLine($", count ( case when isnull(age,0) between 10 and 19 then age end )  AS '10대' ");
                    query_sex.AppendLine($", count ( case when isnull(age,0) between 20 and 29 then age end )  AS '20대' ");
                    query_sex.AppendLine($", count ( case when isnull(age,0) between 30 and 39 then age end )  AS '30대' ");
                    query_sex.AppendLine($", count ( case when isnull(age,0) between 40 and 49 then age end )  AS '40대' ");
                    query_sex.AppendLine($", count ( case when isnull(age,0) between 50 and 59 then age end )  AS '50대' ");
                    query_sex.AppendLine($", count ( case when isnull(age,0) between 60 and 69 then age end )  AS '60대' ");
                    query_sex.AppendLine($", count ( case when isnull(age,0) between 70 and 79 then age end )  AS '70대' ");
                    query_sex.AppendLine($", count ( case when isnull(age,0) between 80 and 89 then age end )  AS '80대' ");
                    query_sex.AppendLine($", count ( case when isnull(age,0) between 90 and 99 then age end )  AS '90대' ");
                    // A member aged 100 is counted in both this band and 총계, while a member aged
                    // 101 is counted here only. Ages 5, 45 and 100 give 10대미만 1, 40대 1, 100세이상 1
                    // and 총계 3.
                    query_sex.AppendLine($", count ( case when isnull(age,0) between 100 and 500 then age end )  AS '100세이상' ");
                    query_sex.AppendLine($", count ( case when isnull(age,0) between 1 and 100 then age end )  AS '총계' ");
                    // The GROUP BY repeats the CASE because SQL Server does not accept a SELECT
                    // alias there. The WHERE removes NULL rows first, so only values other than
                    // the four listed fall into the NULL group.
                    query_sex.AppendLine($"from P where sex is not null group by  (case ISNULL(SEX,'' ) when '남' then '남' when '여' then '여' when '남자' then '남' when '여자' then '여' end) ");
                    // ORDER BY may use the alias, and in SQL Server a NULL group sorts first in
                    // ascending order.
                    query_sex.AppendLine($"order by SEX");

                    // The result has SEX plus one column per band and no CNT, which is how
                    // FillStatisticChart later recognizes this view.
                    _dataSetStatistic = DataAccess.GetDataSet(query_sex.ToString());

                    // 성별에 대해서만 다른 차트를 보여줍니다...
                    FillChartSex();
                    // The sex view skips the percent column and FillStatisticChart, since its
                    // table has one column per age band and no CNT.
                    return;
                }

                // Yields two columns, the category value and CNT, with one row per distinct value.
                StringBuilder query = new StringBuilder();
                // The alias keeps the result column named exactly as _selectedField so the chart
                // binding finds it. NULL and empty values merge into one '' group, and the GROUP
                // BY at 302 must use the same ISNULL expression.
                query.AppendLine($" SELECT ISNULL({_selectedField},'' ) AS {_selectedField}, COUNT(*) AS CNT ");
                query.AppendLine($" FROM {TblNm.PTABLE}");

                // For 신분 only, counts are limited to STATE names from the depth-1 entries marked
                // [USE] = '*'.
                if (radioState.Checked)
                {
                    DataSet dataSetState = null;
                    StringBuilder querySpouse = new StringBuilder();
                    // Only NAME is read below. ORD has to be in the select list because SQL Server
                    // requires ORDER BY columns to appear there when DISTINCT is used.
                    querySpouse.Append($" SELECT DISTINCT U, NAME, ORD FROM {TblNm.STATE}");
                    querySpouse.Append($" WHERE [USE] = '*' AND DEPTH = 1");
                    querySpouse.Append($" ORDER BY ORD ");

                    dataSetState = DataAccess.GetDataSet(querySpouse.ToString());

                    // With no state entries the method returns before querying, so the grid and
                    // chart keep what the previous selection showed.
                    if (dataSetState.Tables.Count == 0)
                        return;

                    if (dataSetState.Tables[0].Rows.Count == 0)
                        return;

                    // Collects the state names in ORD order for the IN condition.
                    ArrayList list = new ArrayList();

                    foreach (DataRow row in dataSetState.Tables[0].Rows)
                    {
                        // ToString turns a NULL name into an empty string, and that empty string
                        // is added to the list.
                        list.Add(row["NAME"].ToString());
                    }

                    string query_in = SQLStringBuilder.GetInCondition("STATE", list);
                    // The condition goes after FROM and before the GROUP BY added at 302.
                    query.AppendLine(query_in);
                }

                query.AppendLine($" GROUP BY ISNULL({_selectedField},'') ");

                _dataSetStatistic = DataAccess.GetDataSet(query.ToString());

                // If no table came back, the grid and chart are left as they were.
                if (_dataSetStatistic.Tables.Count == 0)
                    return;

                // Sum of all CNT values. It is the denominator of every percentage and the count
                // shown in the total line.
                int rowcount = 0;

                DvStatistic.SuspendLayout();
                DvStatistic.Columns.Clear();
                DvStatistic.Rows.Clear();

                // These are the two query columns, the category and CNT, so the percent pass can
                // find each count cell by the name CNT.
                foreach (DataColumn Column in _dataSetStatistic.Tables[0].Columns)
                    DvStatistic.Columns.Add(Column.ColumnName, Column.ColumnName);

                // Only the label and count are copied. The percent column is added afterwards, so
                // its cells start empty.
                foreach (DataRow row in _dataSetStatistic.Tables[0].Rows)
                    DvStatistic.Rows.Add(new object[] { row[0], row[1] });

                // The unboxing cast needs CNT to arrive as a boxed int. A count of any other
                // numeric type would throw here.
                foreach (DataRow row in _dataSetStatistic.Tables[0].Rows)
                    rowcount += (int)row[1];

                // 비율 컬럼 하나 더 추가
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                // The percent pass below looks its cells up by this name.
                column.Name = "Percent";
                column.HeaderText = "%";
                column.Width = 50;
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Example of the percent pass: counts 3 and 1 give rowcount 4, so the rows show
                // 75.0% and 25.0%. The #0.0 format keeps one decimal and a leading zero, so 1 out
                // of 200 shows 0.5%.
                DvStatistic.Columns.Add(column);

                DvStatistic.ColumnsLabelText(new string[] { "분류항목", "인원수"});

                // 계산... 
                foreach (DataGridViewRow row in DvStatistic.Rows)
                    row.Cells["Percent"].Value = string.Format("{0:#0.0}", ((int)row.Cells["CNT"].Value / (double)rowcount) * 100.0) + "%";

                // The total line is added after the percentage loop, so that pass does not include
                // it. With no result rows it still shows 0 and 100.0%.
                DvStatistic.Rows.Add(new object[] { "총 합계", rowcount, "100.0%" });
                DvStatistic.ResumeLayout();

                // Chart 표시
                //DataGridview를 Fill할 때마다 Chart도 새로 그림..
                FillStatisticChart();
            }
            finally
            {

            }
        }

        #region >> Events

        /// <summary>
        /// Reruns the query for the checked category without changing any radio, so the result
        /// reflects any data changed since the last fill.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                FillStatisticInfo();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void radioGrade_CheckedChanged(object sender, System.EventArgs e)
        {
            // The try is needed here because FillStatisticInfo lets its exceptions escape.
            try
            {
                // CheckedChanged fires for the button being cleared as well as the one being set.
                // This test makes a switch run only one query.
                if (((DimodeRadioButton)sender).Checked)
                    FillStatisticInfo();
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
        /// Uses the same guard as radioGrade, so only the newly checked button runs a query.
        /// </summary>
        private void radioCVName_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (((DimodeRadioButton)sender).Checked)
                    FillStatisticInfo();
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
        /// Selecting 신분 also runs the state lookup inside FillStatisticInfo, so this switch sends
        /// two queries.
        /// </summary>
        private void radioState_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (((DimodeRadioButton)sender).Checked)
                    FillStatisticInfo();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void radioState1_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (((DimodeRadioButton)sender).Checked)
                    FillStatisticInfo();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void radioRange_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (((DimodeRadioButton)sender).Checked)
                    FillStatisticInfo();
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
        /// Leads to the sex branch of FillStatisticInfo, which draws the age-band chart instead of
        /// the single-series chart.
        /// </summary>
        private void radioSex_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (((DimodeRadioButton)sender).Checked)
                    FillStatisticInfo();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void radioSchool_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (((DimodeRadioButton)sender).Checked)
                    FillStatisticInfo();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void radioOccu_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (((DimodeRadioButton)sender).Checked)
                    FillStatisticInfo();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void radioRelative_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (((DimodeRadioButton)sender).Checked)
                    FillStatisticInfo();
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
        /// Both the cleared and the newly set style radio raise CheckedChanged, so a switch draws
        /// the chart up to twice, and each pass rereads all four radios. In the sex view the call
        /// returns early and the chart stays unchanged.
        /// </summary>
        private void radioStick_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                FillStatisticChart();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void radioStick3D_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                FillStatisticChart();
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
        /// Shared by radioPie and radioPie3D. Like the other chart-style handlers it does not test
        /// Checked, since FillStatisticChart reads all four radios itself.
        /// </summary>
        private void radioPie_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                FillStatisticChart();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        private void 통계_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The district label text is set before the first fill. radioGrade is checked by
                // default, so the first view is by faith grade.
                this.radioRange.Text = StDf.TRANGENAME;
                FillStatisticInfo();
            }
            catch (Exception ex)
            {
                // If the first fill fails, the error is reported and the form still opens.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        #endregion

        #region >> Button Events

        /// <summary>
        /// Esc also reaches this handler, because the form's CancelButton is btnClose.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        #endregion

        private void dimodeButton2_Click(object sender, EventArgs e)
        {
            InformationMessage("개발해야 합니다. ");
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Only an empty grid stops the export. After a non-sex fill the total line is always
            // present, so this return mostly applies to a sex view with no rows or to a grid that
            // was never filled.
            if (DvStatistic.Rows.Count == 0)
                return;

            DimodeExcel excel = new DimodeExcel();
            // The grid itself is passed, so it carries the total line and the percent column,
            // which exist only in the grid.
            excel.ShowExcel(DvStatistic);
        }

        #region >> InitializeComponent
        /// <summary>
        /// radioGrade and radioStick get Checked = true before their CheckedChanged handlers are
        /// attached, so construction runs no query. The first fill happens in Load.
        /// </summary>
        private void InitializeComponent() {
            global::System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new global::System.Windows.Forms.DataVisualization.Charting.ChartArea();
            global::System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new global::System.Windows.Forms.DataVisualization.Charting.Legend();
            global::System.Windows.Forms.DataVisualization.Charting.Series series1 = new global::System.Windows.Forms.DataVisualization.Charting.Series();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.dimodeGroupBox1 = new DimodeGroupBox();
            this.chart1 = new global::System.Windows.Forms.DataVisualization.Charting.Chart();
            this.DvStatistic = new DimodeDataGridView();
            this.dimodeGroupBox2 = new DimodeGroupBox();
            this.radioPie3D = new DimodeRadioButton();
            this.radioPie = new DimodeRadioButton();
            this.radioStick3D = new DimodeRadioButton();
            this.radioStick = new DimodeRadioButton();
            this.dimodeGroupBox3 = new DimodeGroupBox();
            this.radioCVName = new DimodeRadioButton();
            this.radioRelative = new DimodeRadioButton();
            this.radioOccu = new DimodeRadioButton();
            this.radioSchool = new DimodeRadioButton();
            this.radioSex = new DimodeRadioButton();
            this.radioRange = new DimodeRadioButton();
            this.radioState1 = new DimodeRadioButton();
            this.radioState = new DimodeRadioButton();
            this.radioGrade = new DimodeRadioButton();
            this.btnSearch = new DimodeButton();
            this.dimodeButton2 = new DimodeButton();
            this.btnClose = new DimodeButton();
            this.btnExcel = new DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DvStatistic)).BeginInit();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeButton2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Padding = new Padding(0);
            this.dimodeGroupBoxFill1.Size = new Size(1105, 512);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.chart1);
            this.dimodeGroupBox1.Controls.Add(this.DvStatistic);
            this.dimodeGroupBox1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBox1.CustomGroupBoxColor = Color.White;
            this.dimodeGroupBox1.Dock = DockStyle.Bottom;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new Point(0, 76);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new Padding(9);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new Size(1105, 436);
            this.dimodeGroupBox1.TabIndex = 3;
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new Point(8, 16);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Font = new Font("굴림", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            series1.IsValueShownAsLabel = true;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new Size(760, 408);
            this.chart1.TabIndex = 5;
            this.chart1.Text = "chart1";
            // 
            // DvStatistic
            // 
            this.DvStatistic.AllowUserToAddRows = false;
            this.DvStatistic.AllowUserToDeleteRows = false;
            this.DvStatistic.AllowUserToResizeRows = false;
            this.DvStatistic.BackgroundColor = Color.GhostWhite;
            this.DvStatistic.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.DvStatistic.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvStatistic.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvStatistic.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.DvStatistic.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvStatistic.EditMode = DataGridViewEditMode.EditOnF2;
            this.DvStatistic.Location = new Point(774, 97);
            this.DvStatistic.Margin = new Padding(2);
            this.DvStatistic.MultiSelect = false;
            this.DvStatistic.Name = "DvStatistic";
            this.DvStatistic.ReadOnly = true;
            this.DvStatistic.RowHeadersVisible = false;
            this.DvStatistic.RowTemplate.Height = 23;
            this.DvStatistic.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DvStatistic.Size = new Size(320, 328);
            this.DvStatistic.StandardTab = true;
            this.DvStatistic.TabIndex = 4;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.radioPie3D);
            this.dimodeGroupBox2.Controls.Add(this.radioPie);
            this.dimodeGroupBox2.Controls.Add(this.radioStick3D);
            this.dimodeGroupBox2.Controls.Add(this.radioStick);
            this.dimodeGroupBox2.CustomGroupBoxColor = Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "그래프";
            this.dimodeGroupBox2.Location = new Point(774, 20);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new Size(320, 72);
            this.dimodeGroupBox2.TabIndex = 3;
            // 
            // radioPie3D
            // 
            this.radioPie3D.AutoSize = true;
            this.radioPie3D.BackColor = Color.Transparent;
            this.radioPie3D.Location = new Point(189, 36);
            this.radioPie3D.Name = "radioPie3D";
            this.radioPie3D.Size = new Size(71, 16);
            this.radioPie3D.TabIndex = 2;
            this.radioPie3D.Text = "파이(3D)";
            this.radioPie3D.UseVisualStyleBackColor = true;
            this.radioPie3D.CheckedChanged += new System.EventHandler(radioPie_CheckedChanged);
            // 
            // radioPie
            // 
            this.radioPie.AutoSize = true;
            this.radioPie.BackColor = Color.Transparent;
            this.radioPie.Location = new Point(136, 36);
            this.radioPie.Name = "radioPie";
            this.radioPie.Size = new Size(47, 16);
            this.radioPie.TabIndex = 2;
            this.radioPie.Text = "파이";
            this.radioPie.UseVisualStyleBackColor = true;
            this.radioPie.CheckedChanged += new System.EventHandler(radioPie_CheckedChanged);
            // 
            // radioStick3D
            // 
            this.radioStick3D.AutoSize = true;
            this.radioStick3D.BackColor = Color.Transparent;
            this.radioStick3D.Location = new Point(64, 36);
            this.radioStick3D.Name = "radioStick3D";
            this.radioStick3D.Size = new Size(71, 16);
            this.radioStick3D.TabIndex = 1;
            this.radioStick3D.Text = "막대(3D)";
            this.radioStick3D.UseVisualStyleBackColor = true;
            this.radioStick3D.CheckedChanged += new System.EventHandler(radioStick3D_CheckedChanged);
            // 
            // radioStick
            // 
            this.radioStick.AutoSize = true;
            this.radioStick.BackColor = Color.Transparent;
            this.radioStick.Checked = true;
            this.radioStick.Location = new Point(12, 36);
            this.radioStick.Name = "radioStick";
            this.radioStick.Size = new Size(47, 16);
            this.radioStick.TabIndex = 0;
            this.radioStick.TabStop = true;
            this.radioStick.Text = "막대";
            this.radioStick.UseVisualStyleBackColor = true;
            this.radioStick.CheckedChanged += new System.EventHandler(radioStick_CheckedChanged);
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = Color.LightBlue;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.radioCVName);
            this.dimodeGroupBox3.Controls.Add(this.radioRelative);
            this.dimodeGroupBox3.Controls.Add(this.radioOccu);
            this.dimodeGroupBox3.Controls.Add(this.radioSchool);
            this.dimodeGroupBox3.Controls.Add(this.radioSex);
            this.dimodeGroupBox3.Controls.Add(this.radioRange);
            this.dimodeGroupBox3.Controls.Add(this.radioState1);
            this.dimodeGroupBox3.Controls.Add(this.radioState);
            this.dimodeGroupBox3.Controls.Add(this.radioGrade);
            this.dimodeGroupBox3.CustomGroupBoxColor = Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "검색 항목";
            this.dimodeGroupBox3.Location = new Point(5, 3);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new Size(701, 67);
            this.dimodeGroupBox3.TabIndex = 6;
            // 
            // radioCVName
            // 
            this.radioCVName.AutoSize = true;
            this.radioCVName.BackColor = Color.Transparent;
            this.radioCVName.Location = new Point(71, 30);
            this.radioCVName.Name = "radioCVName";
            this.radioCVName.Size = new Size(47, 16);
            this.radioCVName.TabIndex = 14;
            this.radioCVName.Text = "직분";
            this.radioCVName.UseVisualStyleBackColor = true;
            this.radioCVName.CheckedChanged += new System.EventHandler(radioCVName_CheckedChanged);
            // 
            // radioRelative
            // 
            this.radioRelative.AutoSize = true;
            this.radioRelative.BackColor = Color.Transparent;
            this.radioRelative.Location = new Point(536, 30);
            this.radioRelative.Name = "radioRelative";
            this.radioRelative.Size = new Size(71, 16);
            this.radioRelative.TabIndex = 13;
            this.radioRelative.Text = "가족관계";
            this.radioRelative.UseVisualStyleBackColor = true;
            this.radioRelative.CheckedChanged += new System.EventHandler(radioRelative_CheckedChanged);
            // 
            // radioOccu
            // 
            this.radioOccu.AutoSize = true;
            this.radioOccu.BackColor = Color.Transparent;
            this.radioOccu.Location = new Point(473, 30);
            this.radioOccu.Name = "radioOccu";
            this.radioOccu.Size = new Size(47, 16);
            this.radioOccu.TabIndex = 12;
            this.radioOccu.Text = "직업";
            this.radioOccu.UseVisualStyleBackColor = true;
            this.radioOccu.CheckedChanged += new System.EventHandler(radioOccu_CheckedChanged);
            // 
            // radioSchool
            // 
            this.radioSchool.AutoSize = true;
            this.radioSchool.BackColor = Color.Transparent;
            this.radioSchool.Location = new Point(410, 30);
            this.radioSchool.Name = "radioSchool";
            this.radioSchool.Size = new Size(47, 16);
            this.radioSchool.TabIndex = 11;
            this.radioSchool.Text = "학력";
            this.radioSchool.UseVisualStyleBackColor = true;
            this.radioSchool.CheckedChanged += new System.EventHandler(radioSchool_CheckedChanged);
            // 
            // radioSex
            // 
            this.radioSex.AutoSize = true;
            this.radioSex.BackColor = Color.Transparent;
            this.radioSex.Location = new Point(347, 30);
            this.radioSex.Name = "radioSex";
            this.radioSex.Size = new Size(47, 16);
            this.radioSex.TabIndex = 10;
            this.radioSex.Text = "성별";
            this.radioSex.UseVisualStyleBackColor = true;
            this.radioSex.CheckedChanged += new System.EventHandler(radioSex_CheckedChanged);
            // 
            // radioRange
            // 
            this.radioRange.AutoSize = true;
            this.radioRange.BackColor = Color.Transparent;
            this.radioRange.Location = new Point(284, 30);
            this.radioRange.Name = "radioRange";
            this.radioRange.Size = new Size(47, 16);
            this.radioRange.TabIndex = 9;
            this.radioRange.Text = "교구";
            this.radioRange.UseVisualStyleBackColor = true;
            this.radioRange.CheckedChanged += new System.EventHandler(radioRange_CheckedChanged);
            // 
            // radioState1
            // 
            this.radioState1.AutoSize = true;
            this.radioState1.BackColor = Color.Transparent;
            this.radioState1.Location = new Point(200, 31);
            this.radioState1.Name = "radioState1";
            this.radioState1.Size = new Size(71, 16);
            this.radioState1.TabIndex = 8;
            this.radioState1.Text = "현재상태";
            this.radioState1.UseVisualStyleBackColor = true;
            this.radioState1.CheckedChanged += new System.EventHandler(radioState1_CheckedChanged);
            // 
            // radioState
            // 
            this.radioState.AutoSize = true;
            this.radioState.BackColor = Color.Transparent;
            this.radioState.Location = new Point(134, 30);
            this.radioState.Name = "radioState";
            this.radioState.Size = new Size(47, 16);
            this.radioState.TabIndex = 7;
            this.radioState.Text = "신분";
            this.radioState.UseVisualStyleBackColor = true;
            this.radioState.CheckedChanged += new System.EventHandler(radioState_CheckedChanged);
            // 
            // radioGrade
            // 
            this.radioGrade.AutoSize = true;
            this.radioGrade.BackColor = Color.Transparent;
            this.radioGrade.Checked = true;
            this.radioGrade.Location = new Point(8, 30);
            this.radioGrade.Name = "radioGrade";
            this.radioGrade.Size = new Size(47, 16);
            this.radioGrade.TabIndex = 4;
            this.radioGrade.TabStop = true;
            this.radioGrade.Text = "신급";
            this.radioGrade.UseVisualStyleBackColor = true;
            this.radioGrade.CheckedChanged += new System.EventHandler(radioGrade_CheckedChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonType = DimodeButton.BtnType.SEARCH;
            this.btnSearch.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.Location = new Point(712, 30);
            this.btnSearch.MessageBoxType = DimodeButton.MsgType.NONE;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dimodeButton2
            // 
            this.dimodeButton2.ButtonType = DimodeButton.BtnType.PRINT;
            this.dimodeButton2.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton2.Location = new Point(1111, 30);
            this.dimodeButton2.MessageBoxType = DimodeButton.MsgType.NONE;
            this.dimodeButton2.Name = "dimodeButton2";
            this.dimodeButton2.Size = new Size(75, 23);
            this.dimodeButton2.TabIndex = 5;
            this.dimodeButton2.TabStop = false;
            this.dimodeButton2.Text = "출력";
            this.dimodeButton2.Click += new System.EventHandler(this.dimodeButton2_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = DimodeButton.BtnType.CLOSE;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new Point(874, 31);
            this.btnClose.MessageBoxType = DimodeButton.MsgType.NONE;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonType = DimodeButton.BtnType.EXCEL;
            this.btnExcel.DialogResult = DialogResult.Cancel;
            this.btnExcel.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.Location = new Point(793, 31);
            this.btnExcel.MessageBoxType = DimodeButton.MsgType.NONE;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new Size(75, 23);
            this.btnExcel.TabIndex = 7;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // 통계
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(1105, 512);
            this.Name = "통계";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "통계 보고서(다이어그램)";
            this.Load += new System.EventHandler(this.통계_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DvStatistic)).EndInit();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        #region >> | dispose |

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when called from Dispose() and a container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called last in every case, so the base form releases its own resources whether or
            // not disposing is true.
            base.Dispose(disposing);
        }

        private IContainer components = null;

        #endregion

        #endregion
    }
}
