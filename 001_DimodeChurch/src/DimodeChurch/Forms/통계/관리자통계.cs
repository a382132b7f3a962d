/*
 * Builds administrative statistics for display in the DvStatistic grid. Each search method writes
 * a SQL query string, fetches a DataSet through DataAccess, binds its first table to the grid, and
 * then sets column order, alignment and number formats by the aliases the query produced. On load,
 * if StDf.RANGECOUNTDATE differs from StDf.ServerYearMonth10, it first runs the
 * procsaveweeklypopul stored procedure and writes ServerYearMonth10 into DEFNAME.RANGECOUNTDATE.
 * It then fills the combo boxes and the list of weekly population dates. Inputs come from cboYear,
 * timeStart/timeEnd and the current row of lstReport, and results either replace _DsStatistic or
 * stay in a local DataSet.
 */
#define DEBUG
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using IxveNix.Win.Controls;
using System.Windows.Forms.DataVisualization.Charting;
using WinForms = System.Windows.Forms;
using SD = System.Drawing;

namespace DimodeChurch.Forms.통계
{
    /// <summary>
    /// 관리자통계
    /// </summary>
    public partial class 관리자통계 : DimodeBaseSDI
    {
        /// <summary>
        /// Every search binds its result here, and the later column lookups by name only work if
        /// the query produced exactly those aliases.
        /// </summary>
        private DimodeDataGridView DvStatistic;
        private DimodeComboBox cboState3;
        private DimodeComboBox cboState1;
        private DimodeComboBox cboState;
        private DimodeLabel lblState;
        private DimodeRichTextBox memoStatisticMemo;
        private DimodeMSChart chart1;
        private DimodeComboBox cboMonth;
        private DimodeLabel dimodeLabel1;
        private DimodeComboBox cboYear;
        private DimodeLabel dimodeLabel17;
        private DimodeDateTimePicker timeEnd;
        private DimodeDateTimePicker timeStart;
        private DimodeListBox listPopuDay;
        private DimodeLabel lblCvname;
        private DimodeCheckedComboBox cboCvname;
        private DimodeButton btnprocsaveweeklypopulRun;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private DimodeComboBox cboListSetting;
        private DimodeFlatButton btnSearch;
        private DimodeFlatButton btnExcel;
        private DimodeFlatButton btnNextSearch;
        private DimodeFlatButton btnZoomIn;
        private DimodeLabel dimodeLabel2;
        private DimodeFlatButton btnZoomOut;
        private DimodeTextBox txtTitle;
        private DimodeFlatButton btnClose;
        private DimodeDataGridView lstReport;

    	/// <summary>
    	/// Replaced by SearchAddressReport, SearchType1, GetType2 and SearchType2 on each run. The
    	/// two age-band methods bind a local DataSet instead and leave this field as it was.
    	/// </summary>
    	private DataSet _DsStatistic = null;
        private System.ComponentModel.IContainer components = null;
    	
        /// <summary>
        /// 기본 생성자
        /// </summary>
        public 관리자통계()
        {
            // Controls are created first, and only then is SetPermissions called with the form's
            // Name.
            InitializeComponent();
            SetPermissions(this.Name);
        }

        
        /// <summary>
        /// 폼 로드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 관리자통계_Load(object sender, EventArgs e)
        {
        	// The stored procedure and the DEFNAME update only run when the two StDf values
        	// differ. This block sits outside the try below, so an exception here is not routed to
        	// DisplayError.
        	if (!StDf.RANGECOUNTDATE.Equals(StDf.ServerYearMonth10)) {
	        	// The procedure is called with an empty parameter array, so it receives no
	        	// arguments.
	        	SqlParameter[] args = new SqlParameter[] {};
	        	int resultint1 = DataAccess.Execute("procsaveweeklypopul", args, CommandType.StoredProcedure, string.Empty);
	        	// The UPDATE has no WHERE clause, so it writes the value into every DEFNAME row.
	        	string resultstr1 = " UPDATE DEFNAME SET RANGECOUNTDATE = '"+StDf.ServerYearMonth10+"'  ";

				int resultint2 = DataAccess.Execute(resultstr1, this.Name, "로드");
			}
			
            try
            {
                //숨기기
                HideShowOrderingControl("hideAll");

                //폼 타이틀
                FillTitle();

                //폼 컨트롤 로드
                FillComboBox();
				
				DefineLists.FillDefineItemLv1ListType1(ref this.cboCvname, TblNm.VD);
                DefineLists.FillStateList(ref this.cboState);
                DefineLists.FillState3List(ref this.cboState3);
                DefineLists.FillYears(ref this.cboYear);
                DefineLists.FillBungi(ref this.cboMonth);
				this.cboMonth.SelectedItem = "전체";
								
				// Distinct date1 values from POPULATION_PER_WEEK are listed newest first. They are
				// appended to listPopuDay without clearing it first.
				StringBuilder serquery11 = new StringBuilder();
				serquery11.Append("  select distinct date1 from  POPULATION_PER_WEEK ");
				serquery11.Append("  order by date1 desc ");
				DataSet ds11 = DataAccess.GetDataSet(serquery11.ToString());
		        foreach (DataRow dr11 in ds11.Tables[0].Rows) {
					listPopuDay.Items.Add(dr11["date1"].ToString());
				}
            }
            catch (Exception ex)
            {
                // Any failure after the weekly rebuild, in the combo fills or the date list, is
                // reported with the form's Name and the exception.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 폼 컨트롤 로드 : 콤보박스 로드
        /// </summary>
        private void FillComboBox()
        {
            // The item order here fixes the indexes, and index 0, "전체", is selected by default.
            this.cboListSetting.Items.Add("전체");
            this.cboListSetting.Items.Add("교인");
            this.cboListSetting.Items.Add("교구");
            this.cboListSetting.Items.Add("등록");
            this.cboListSetting.Items.Add("심방");
            this.cboListSetting.Items.Add("출결");
            this.cboListSetting.Items.Add("로그인");
            this.cboListSetting.SelectedIndex = 0;
            // The zoom-out button starts hidden, and only btnZoomIn is shown.
            this.btnZoomOut.Visible = false;
        }

        /// <summary>
        /// 교인 주소 요약 보고서를 데이타그릿부에 출력
        /// </summary>
        private void SearchAddressReport()
        {
            // The grouping depth comes from the text in the NAME cell of lstReport's current row.
            // For example, a NAME containing both "구군" and "동" groups by SIDO, GUGUN and Dong. A
            // NAME with neither groups by SIDO alone. CurrentRow must not be null here.
            bool chk구군 = this.lstReport.CurrentRow.Cells["NAME"].Value.ToString().Contains("구군");
            bool chk동 = this.lstReport.CurrentRow.Cells["NAME"].Value.ToString().Contains("동");
            ArrayList selectColumn = new ArrayList();
            selectColumn.Add("SIDO AS '시도'");
            // Each selected level also gets a non-empty filter, so rows whose value at any chosen
            // level is NULL or empty are left out of the counts.
            ArrayList where = new ArrayList();
            where.Add("ISNULL(SIDO,  '') != ''");
            if (chk구군)
            {
                selectColumn.Add("GUGUN AS '구군'");
                where.Add("ISNULL(GUGUN,  '') != ''");
            }
            if (chk동)
            {
                selectColumn.Add("Dong AS '동'");
                where.Add("ISNULL(Dong,  '') != ''");
            }

            // The per-group row count, aliased 명수, is always the last select column.
            selectColumn.Add("COUNT(*) 명수");

            string Query = SQLStringBuilder.GetSelectClause(selectColumn, TblNm.P, where);
            // GROUP BY lists only the selected levels, so each row holds one total for its
            // selected combination of SIDO, GUGUN and DONG.
            Query += Environment.NewLine + "GROUP BY SIDO" + (chk구군 ? ",GUGUN" : "") + (chk동 ? ",DONG" : "");
            Query += Environment.NewLine + "ORDER BY COUNT(*) DESC";
            // Every square bracket in the generated text is removed, including any the builder put
            // around names.
            Query = Query.Replace("[", "").Replace("]", "");

            this._DsStatistic = DataAccess.GetDataSet(Query);
            this.DvStatistic.DataSource = _DsStatistic.Tables[0];
			int displayIndexCount = 0;
            // Display order follows the hierarchy whatever order the columns were bound in. For
            // example, with only 구군 selected, the positions are 시도 0, 구군 1, 명수 2.
            this.DvStatistic.Columns["시도"].DisplayIndex = displayIndexCount++;
            if (chk구군) this.DvStatistic.Columns["구군"].DisplayIndex = displayIndexCount++;
            if (chk동) this.DvStatistic.Columns["동"].DisplayIndex = displayIndexCount++;
            this.DvStatistic.Columns["명수"].DisplayIndex = displayIndexCount++;

            // Clear removes the chart's series themselves, whereas the age-band methods only empty
            // each series' points.
            this.chart1.Series.Clear();
        }

        
	/// <summary>
	/// 연령대별 합계 (건축 제외)
	/// </summary>
    private void Search_Group_Age_Sum_money_sma()
    {
        try
        {
            // Points are removed but the series are kept, so whatever series setup the chart
            // already has stays in place.
            foreach (Series s in chart1.Series)
            {
                s.Points.Clear();
            }            

            // Dash-separated date text becomes an eight-digit yyyyMMdd integer. The nested
            // DictionaryEntry holds the start and end of the IODATE1 range.
            ArrayList where = new ArrayList();
            where.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(System.Convert.ToInt32(timeStart.Value.Replace("-", "")), System.Convert.ToInt32(timeEnd.Value.Replace("-", "")))));

            StringBuilder resultstr = new StringBuilder();
            
            // This is the gap in years between the current year and the year chosen in cboYear.
            // For example, choosing three years back gives 3, so each band compares age - 3. A
            // future year gives a negative value, and the else branch adds its absolute value,
            // which is the same subtraction.
            int findmyYear = DateTime.Now.Year - Convert.ToInt32(Code.GetZero(cboYear.Text));
            int i = 0;
            int fromhrsage = 0;
            int tohrsage = 0;
		    // The loop runs for k = 1 to 22 and builds 22 consecutive five-year bands. The first
		    // is 1~5 (i is 0), then 6~10, and the last is 106~110, since each band starts one past
		    // the previous band's end.
		    for (int k = 1; k < 23; k++)
            {
                if (k == 1)
                {
                    fromhrsage = i + 1;
                    tohrsage = fromhrsage + 5 - 1;
                }
                else
                {
                    fromhrsage = tohrsage + 1;
                    tohrsage = fromhrsage + 5 - 1;
                }                
				// Each band is its own SELECT, labelled with a text range such as '6~10'. Its 비율
				// starts as the placeholder 0.01 and is overwritten after the query returns.
				resultstr.AppendLine(" SELECT '"+fromhrsage+"~"+tohrsage+"' as '연령대'");
                resultstr.AppendLine(" ,sum(isnull(case when [iodate1] between "+ System.Convert.ToInt32(timeStart.Value.Replace("-", "")) +" and  "+ System.Convert.ToInt32(timeEnd.Value.Replace("-", "")) +" then Money end,0)) as [합계]");
				resultstr.AppendLine(" , 0.01 as '비율'");
				resultstr.AppendLine(" From IODETAIL1D");
				resultstr.AppendLine(" INNER JOIN P ");
				resultstr.AppendLine(" ON IODETAIL1D.IOPERSID = P.ID ");
				if (findmyYear > 0)
					resultstr.AppendLine(" WHERE ( (age - " + findmyYear + ") between " + fromhrsage.ToString() + " and " + tohrsage.ToString() + " ) ");
				else
				resultstr.AppendLine(" WHERE ( (age + " + findmyYear*-1 + ") between " + fromhrsage.ToString() + " and " + tohrsage.ToString() + " ) ");
				// ISNULL turns a NULL section into empty text, so NULL sections still pass the
				// "not like" test and are included.
				resultstr.AppendLine("  AND ISNULL(IOSECTIONS, '') not like '%건축%' ");
                // The builder's WHERE keyword is replaced with AND so its condition continues this
                // band's WHERE clause. Every occurrence of "WHERE" in that text is replaced.
                resultstr.AppendLine(SQLStringBuilder.GetWhere(where).Replace("WHERE", "AND"));
                // UNION joins each band to the next, but none is added after the 22nd band. Band
                // labels are all different, so UNION's duplicate removal never merges two bands.
                // The query has no ORDER BY, so row order is left to the server.
                if (k < 22)
                {
                    resultstr.AppendLine(" UNION ");
                }
            }//for
        	// All 22 bands go to the server as a single query.
        	DataSet planDs = DataAccess.GetDataSet(resultstr.ToString());//쿼리

            this.DvStatistic.DataSource = planDs.Tables[0];

            // kount gives the three columns display positions 0, 1 and 2, in the order they are
            // configured below.
            int kount = 0;
            //연령대
            this.DvStatistic.Columns["연령대"].HeaderText = "연령대";
            this.DvStatistic.Columns["연령대"].Visible = true;
            this.DvStatistic.Columns["연령대"].DisplayIndex = kount;
            this.DvStatistic.Columns["연령대"].Width = 60;
            kount++;
            //합계
            this.DvStatistic.Columns["합계"].HeaderText = "합계";
            this.DvStatistic.Columns["합계"].Visible = true;
            this.DvStatistic.Columns["합계"].DisplayIndex = kount;
            this.DvStatistic.Columns["합계"].Width = 75;
            this.DvStatistic.Columns["합계"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Under this custom pattern a value of exactly zero is shown as an empty cell.
            this.DvStatistic.Columns["합계"].DefaultCellStyle.Format = "###,###,###.##";
            kount++;
            //비율
            this.DvStatistic.Columns["비율"].HeaderText = "비율";
            this.DvStatistic.Columns["비율"].Visible = true;
            this.DvStatistic.Columns["비율"].DisplayIndex = kount;
            this.DvStatistic.Columns["비율"].Width = 75;
            this.DvStatistic.Columns["비율"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.DvStatistic.Columns["비율"].DefaultCellStyle.Format = "###,###,###.##";
            kount++;
            
            // The grand total stays 0 when the result has no rows. Otherwise Compute sums 합계
            // across all bands.
            object sumJongbyeolin = 0;
            if (planDs.Tables[0].Rows.Count > 0)
            {
                sumJongbyeolin = planDs.Tables[0].Compute("Sum(합계)", "");
            }

            // 비율 is the band's share of the grand total as a percentage. For example, 250 out of
            // 1000 gives 25000 / 1000 = 25. If either value is zero, the result stays 0 and no
            // division happens.
            foreach (DataRow dr in planDs.Tables[0].Rows)
            {
                decimal 합계값 = System.Convert.ToDecimal(Code.GetZero(dr["합계"]));
                decimal 합계100퍼센트 = 합계값 * 100;
                decimal 합계전체 = System.Convert.ToDecimal(Code.GetZero(sumJongbyeolin));
                decimal 정답;
                정답 = 0;
                if (!합계100퍼센트.Equals(0) && !합계전체.Equals(0))
                    정답 = 합계100퍼센트 / 합계전체;


                // The value is written into the bound DataTable, so the grid shows the new ratio
                // without rebinding.
                dr["비율"] = 정답;
                // Pending UI messages are handled after each row is updated.
                Application.DoEvents();
            }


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
	/// 십일조
	/// </summary>
    private void Search_Group_Age_Sum_tithingMoney_sma()
    {
        try
        {
            foreach (Series s in chart1.Series)
            {
                s.Points.Clear();
            }            

            ArrayList where = new ArrayList();
            where.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(System.Convert.ToInt32(timeStart.Value.Replace("-", "")), System.Convert.ToInt32(timeEnd.Value.Replace("-", "")))));

            StringBuilder resultstr = new StringBuilder();
            
            int findmyYear = DateTime.Now.Year - Convert.ToInt32(Code.GetZero(cboYear.Text));
            int i = 0;
            int fromhrsage = 0;
            int tohrsage = 0;
		    for (int k = 1; k < 23; k++)
            {
                if (k == 1)
                {
                    fromhrsage = i + 1;
                    tohrsage = fromhrsage + 5 - 1;
                }
                else
                {
                    fromhrsage = tohrsage + 1;
                    tohrsage = fromhrsage + 5 - 1;
                }                
				resultstr.AppendLine(" SELECT '"+fromhrsage+"~"+tohrsage+"' as '연령대'");
                resultstr.AppendLine(" ,sum(isnull(case when [iodate1] between "+ System.Convert.ToInt32(timeStart.Value.Replace("-", "")) +" and  "+ System.Convert.ToInt32(timeEnd.Value.Replace("-", "")) +" then Money end,0)) as [합계]");
				resultstr.AppendLine(" , 0.01 as '비율'");
				resultstr.AppendLine(" From IODETAIL1D");
				resultstr.AppendLine(" INNER JOIN P ");
				resultstr.AppendLine(" ON IODETAIL1D.IOPERSID = P.ID ");
				if (findmyYear > 0)
					resultstr.AppendLine(" WHERE ( (age - " + findmyYear + ") between " + fromhrsage.ToString() + " and " + tohrsage.ToString() + " ) ");
				else
				resultstr.AppendLine(" WHERE ( (age + " + findmyYear*-1 + ") between " + fromhrsage.ToString() + " and " + tohrsage.ToString() + " ) ");
				// Only rows whose IOSECTIONS contains 십일조 are kept. A NULL section becomes empty
				// text and is therefore excluded.
				resultstr.AppendLine("  AND ISNULL(IOSECTIONS, '') like '%십일조%' ");
                resultstr.AppendLine(SQLStringBuilder.GetWhere(where).Replace("WHERE", "AND"));
                if (k < 22)
                {
                    resultstr.AppendLine(" UNION ");
                }
            }//for
        	DataSet planDs = DataAccess.GetDataSet(resultstr.ToString());//쿼리

            this.DvStatistic.DataSource = planDs.Tables[0];

            int kount = 0;
            //연령대
            this.DvStatistic.Columns["연령대"].HeaderText = "연령대";
            this.DvStatistic.Columns["연령대"].Visible = true;
            this.DvStatistic.Columns["연령대"].DisplayIndex = kount;
            this.DvStatistic.Columns["연령대"].Width = 60;
            kount++;
            //합계
            this.DvStatistic.Columns["합계"].HeaderText = "합계";
            this.DvStatistic.Columns["합계"].Visible = true;
            this.DvStatistic.Columns["합계"].DisplayIndex = kount;
            this.DvStatistic.Columns["합계"].Width = 75;
            this.DvStatistic.Columns["합계"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.DvStatistic.Columns["합계"].DefaultCellStyle.Format = "###,###,###.##";
            kount++;
            //비율
            this.DvStatistic.Columns["비율"].HeaderText = "비율";
            this.DvStatistic.Columns["비율"].Visible = true;
            this.DvStatistic.Columns["비율"].DisplayIndex = kount;
            this.DvStatistic.Columns["비율"].Width = 75;
            this.DvStatistic.Columns["비율"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.DvStatistic.Columns["비율"].DefaultCellStyle.Format = "###,###,###.##";
            kount++;
            
            object sumJongbyeolin = 0;
            if (planDs.Tables[0].Rows.Count > 0)
            {
                sumJongbyeolin = planDs.Tables[0].Compute("Sum(합계)", "");
            }

            foreach (DataRow dr in planDs.Tables[0].Rows)
            {
                decimal 합계값 = System.Convert.ToDecimal(Code.GetZero(dr["합계"]));
                decimal 합계100퍼센트 = 합계값 * 100;
                decimal 합계전체 = System.Convert.ToDecimal(Code.GetZero(sumJongbyeolin));
                decimal 정답;
                정답 = 0;
                if (!합계100퍼센트.Equals(0) && !합계전체.Equals(0))
                    정답 = 합계100퍼센트 / 합계전체;


                dr["비율"] = 정답;
                Application.DoEvents();
            }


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
    /// 등록별 출석현황 조회
    /// </summary>
    private void SearchType1()
    {
        try
        {
            // Single quotes are doubled because the year text is placed inside SQL string literals
            // below.
            string selectedYear = cboYear.Text.ToString().Replace("'", "''");
            ArrayList column = new ArrayList();
            // Each DictionaryEntry pairs a SQL expression with its alias. RANGE is shown under the
            // name held in StDf.TRANGENAME.
            column.Add(new DictionaryEntry("RANGE", StDf.TRANGENAME));
            column.Add(new DictionaryEntry("COUNT(DISTINCT HID)", "방문가정수"));
            // The yearly count matches the first four characters of DAY, and the monthly counts
            // match the first seven against "year-MM". DAY therefore has to start with yyyy-MM
            // text for these counts to work.
            column.Add(new DictionaryEntry("ISNULL(SUM(CASE WHEN SUBSTRING([DAY],1,4) = '" + selectedYear + "' THEN 1 END),0)", "년간방문"));
            column.Add(new DictionaryEntry("ISNULL(SUM(CASE WHEN SUBSTRING([DAY],1,7) = '" + selectedYear + "-01' then 1 END),0)", "1월방문"));
    		column.Add(new DictionaryEntry("ISNULL(SUM(CASE WHEN SUBSTRING([DAY],1,7) = '" + selectedYear + "-02' then 1 END),0)", "2월방문"));
            column.Add(new DictionaryEntry("ISNULL(SUM(CASE WHEN SUBSTRING([DAY],1,7) = '" + selectedYear + "-03' then 1 END),0)", "3월방문"));
            column.Add(new DictionaryEntry("ISNULL(SUM(CASE WHEN SUBSTRING([DAY],1,7) = '" + selectedYear + "-04' then 1 END),0)", "4월방문"));
            column.Add(new DictionaryEntry("ISNULL(SUM(CASE WHEN SUBSTRING([DAY],1,7) = '" + selectedYear + "-05' then 1 END),0)", "5월방문"));
            column.Add(new DictionaryEntry("ISNULL(SUM(CASE WHEN SUBSTRING([DAY],1,7) = '" + selectedYear + "-06' then 1 END),0)", "6월방문"));
            column.Add(new DictionaryEntry("ISNULL(SUM(CASE WHEN SUBSTRING([DAY],1,7) = '" + selectedYear + "-07' then 1 END),0)", "7월방문"));
            column.Add(new DictionaryEntry("ISNULL(SUM(CASE WHEN SUBSTRING([DAY],1,7) = '" + selectedYear + "-08' then 1 END),0)", "8월방문"));
            column.Add(new DictionaryEntry("ISNULL(SUM(CASE WHEN SUBSTRING([DAY],1,7) = '" + selectedYear + "-09' then 1 END),0)", "9월방문"));
            column.Add(new DictionaryEntry("ISNULL(SUM(CASE WHEN SUBSTRING([DAY],1,7) = '" + selectedYear + "-10' then 1 END),0)", "10월방문"));
            column.Add(new DictionaryEntry("ISNULL(SUM(CASE WHEN SUBSTRING([DAY],1,7) = '" + selectedYear + "-11' then 1 END),0)", "11월방문"));
            column.Add(new DictionaryEntry("ISNULL(SUM(CASE WHEN SUBSTRING([DAY],1,7) = '" + selectedYear + "-12' then 1 END),0)", "12월방문"));

            ArrayList where = new ArrayList();
            where.Add(new DictionaryEntry("SUBSTRING([DAY],1,4)", cboYear.Text.ToString()));

            // GROUP BY and ORDER BY are added after the builder's output, so there is one row per
            // RANGE value, in ascending order.
            string Query = SQLStringBuilder.GetSelectClause(column, TblNm.V_P, where) + " GROUP BY RANGE ORDER BY RANGE";

            this._DsStatistic = DataAccess.GetDataSet(Query);
            // Setting the source to null first drops the columns left by a previous search's
            // differently shaped table.
            this.DvStatistic.DataSource = null;
            this.DvStatistic.DataSource = _DsStatistic.Tables[0];

            // Columns 1 to 14 are 방문가정수, 년간방문 and the twelve months, and all are right-aligned.
            // Column 0, the range label, keeps its default alignment.
            for (int i = 1; i < 15; i++)
            {
                this.DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            // The chart is redrawn only after the grid has its new data.
            DrawChartDefault();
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
    /// 주차별 출석통계
    /// </summary>
    private void GetType2()
    {
        try
        {
            ArrayList column = new ArrayList();
            column.Add(new DictionaryEntry("RANGE", StDf.TRANGENAME));
            column.Add(new DictionaryEntry("count(distinct hid)", "방문가정수"));
            column.Add(new DictionaryEntry("isnull(sum(case when substring([day],1,4) = '" + cboYear.Text.ToString().Replace("'", "''") + "' then 1 end),0)", "년간방문"));

            System.DateTime dtS, dtE;
            dtS = System.DateTime.Parse(timeStart.Value);
            dtE = System.DateTime.Parse(timeEnd.Value);

            // 일요일로 날짜보정
            dtS = dtS.AddDays(-dtS.DayOfWeek.GetHashCode());
            dtE = dtE.AddDays(-dtE.DayOfWeek.GetHashCode());

            // If the starting Sunday falls in week 53 by Code.GetWeekOfYear, the start moves one
            // week later.
            if (Code.GetWeekOfYear(dtS) == 53)
                dtS = dtS.AddDays(7);

            int i = 0;
            // The loop walks Sunday by Sunday up to and including the Sunday of the end week. For
            // each week it adds a column that counts rows from that Sunday through the following
            // Saturday, named by its week number. For example, ends three weeks apart give four
            // week columns. i counts these columns.
            for (DateTime dt = dtS; dt < dtE.AddDays(1); dt = dt.AddDays(7))
            {
                string strWeek = Code.GetWeekOfYear(dt).ToString();

                column.Add(new DictionaryEntry("sum(isnull(case when [day] between '" + dt.ToString("yyyy-MM-dd") + "' and  '"
                    + dt.AddDays(6).ToString("yyyy-MM-dd") + "' then 1 end,0))", strWeek.Trim()));
             
                i++;
            }


            // Rows are limited to the whole year chosen in cboYear. Any week column lying outside
            // that year therefore sums to zero.
            ArrayList where = new ArrayList();
            where.Add(new DictionaryEntry("day", new DictionaryEntry(this.cboYear.Text.ToString() + "-01-01", this.cboYear.Text.ToString() + "-12-31")));

            string Query = SQLStringBuilder.GetSelectClause(column, TblNm.V_P, where) + " GROUP BY RANGE ORDER BY RANGE";

            column.Clear();
            where.Clear();

            this._DsStatistic = DataAccess.GetDataSet(Query);
            this.DvStatistic.DataSource = null;
            this.DvStatistic.DataSource = _DsStatistic.Tables[0];

            // The loop right-aligns columns 1 to i + 2: 방문가정수, 년간방문 and the i week columns added
            // in the loop.
            for (int i2 = 1; i2 < i + 3; i2++)
            {
                this.DvStatistic.Columns[i2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            DrawChartDefault();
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
    /// 월별 출석현황 조회
    /// </summary>
    private void SearchType2()
    {
        try
        {
        	StringBuilder sbQuery = new StringBuilder();
        	// Unlike the builder-based methods, this query is written out by hand. The range alias
        	// is bracketed so it can hold any name set in StDf.TRANGENAME.
        	sbQuery.AppendLine(" SELECT RANGE AS ["+StDf.TRANGENAME+"]");
            sbQuery.AppendLine(" ,COUNT(DISTINCT HID) AS [방문가정수]");
            sbQuery.AppendLine(" ,isnull(sum(case when substring([day],1,4) = '" + cboYear.Text.ToString().Replace("'", "''") + "' then 1 end),0) AS [년간방문]");
            // The text from MakeQueryStringType1 is inserted into the select list after 년간방문 and
            // before FROM.
            sbQuery.AppendLine(MakeQueryStringType1());
            sbQuery.AppendLine(" FROM " + TblNm.V_P);
            
            // The day filter covers the whole chosen year. GetWhere's output is appended
            // unchanged, WHERE keyword included.
            ArrayList where = new ArrayList();
            where.Add(new DictionaryEntry("day", new DictionaryEntry(this.cboYear.Text.ToString() + "-01-01", this.cboYear.Text.ToString() + "-12-31")));

            sbQuery.AppendLine(SQLStringBuilder.GetWhere(where));
            sbQuery.AppendLine(" GROUP BY RANGE ORDER BY RANGE");
            
            this._DsStatistic = DataAccess.GetDataSet(sbQuery.ToString());
            this.DvStatistic.DataSource = null;
            this.DvStatistic.DataSource = _DsStatistic.Tables[0];

            // Every column after the first is right-aligned, however many columns
            // MakeQueryStringType1 contributed.
            for (int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
            {
                this.DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            DrawChartDefault();
        }
        catch (Exception ex)
        {
            DisplayError(this.Name, ex.Message, ex);
        }
        finally
        {
        }
    }

    }
}
