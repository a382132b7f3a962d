/*
 * Builds and runs the SQL behind several statistics views of one admin statistics form, binding
 * each result grid to the shared DvStatistic grid. Each search method reads the current filter
 * controls, assembles a query text with StringBuilder, passes it to DataAccess.GetDataSet, stores
 * the result in the _DsStatistic field and binds its first table to the grid. Later searches
 * overwrite the field and the binding. Most searches then right-align the numeric columns.
 * SearchType23 to 26 redraw chart1 from the new data. The other searches either only clear
 * chart1's points or leave the chart as it was. Any exception is caught per method and passed to
 * DisplayError, so a failed query leaves the previous grid contents in place.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.통계
{
	public partial class 관리자통계 : DimodeBaseSDI
	{
		#region SearchType23
		/// <summary>
		/// Counts people per RANGE and STATE1 pair and splits each count into ten-year age columns.
		/// The filters come from the three state combo boxes.
		/// </summary>
		void SearchType23()
		{
			try
			{

				// Each entry pairs a column name with a combo box's text.
				// SQLStringBuilder.GetWhere turns the list into the WHERE clause, and the same
				// three filters recur in SearchType24 to 26.
				ArrayList paramList = new ArrayList();
				paramList.Add(new DictionaryEntry("STATE", this.cboState.Text));
				paramList.Add(new DictionaryEntry("STATE1", cboState1.Text));
				paramList.Add(new DictionaryEntry("STATE3", cboState3.Text));
				StringBuilder sbQuery = new StringBuilder();
				sbQuery.AppendLine(" SELECT RANGE AS [" + StDf.TRANGENAME + "]");
				sbQuery.AppendLine(" ,STATE1 as '교인구분'");
				sbQuery.AppendLine(" ,isnull(count(*),0) as [인원수]");
				// BETWEEN is inclusive at both ends, so age 9 lands here and age 10 lands in the
				// next column. The buckets do not overlap.
				sbQuery.AppendLine(" ,sum(case when age between 0 and 9 then 1 else 0 end) as [0~9세]");
				sbQuery.AppendLine(" ,sum(case when age between 10 and 19 then 1 else 0 end) as [10~19세]");
				sbQuery.AppendLine(" ,sum(case when age between 20 and 29 then 1 else 0 end) as [20~29세]");
				sbQuery.AppendLine(" ,sum(case when age between 30 and 39 then 1 else 0 end) as [30~39세]");
				sbQuery.AppendLine(" ,sum(case when age between 40 and 49 then 1 else 0 end) as [40~49세]");
				sbQuery.AppendLine(" ,sum(case when age between 50 and 59 then 1 else 0 end) as [50~59세]");
				sbQuery.AppendLine(" ,sum(case when age between 60 and 69 then 1 else 0 end) as [60~69세]");
				sbQuery.AppendLine(" ,sum(case when age between 70 and 79 then 1 else 0 end) as [70~79세]");
				// Only ages from 80 to 139 count here. A row with a null age or an age outside 0
				// to 139 still counts in 인원수 but in no bucket, so the buckets can sum to less than
				// 인원수.
				sbQuery.AppendLine(" ,sum(case when age between 80 and 139 then 1 else 0 end) as [80세이상]");
				sbQuery.AppendLine(" FROM " + TblNm.PTABLE);
				// The WHERE text must come after FROM and before GROUP BY for the query to parse.
				// GetWhere combines the conditions with AND.
				sbQuery.AppendLine(SQLStringBuilder.GetWhere(paramList, SQLStringBuilder.AndOr.And));
				sbQuery.AppendLine(" GROUP BY RANGE, STATE1 ");
				sbQuery.AppendLine(" ORDER BY RANGE, STATE1 ");

				// Replaces the dataset that any earlier search stored, so the chart drawing that
				// follows reads this query's rows.
				_DsStatistic = DataAccess.GetDataSet(sbQuery.ToString());
				this.DvStatistic.DataSource = _DsStatistic.Tables[0];

				// Column 0 holds the group label and is left with its default alignment. Every
				// column from index 1 is numeric and is right-aligned.
				for (int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
				{
					DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}

				// This is the only search here that draws with DrawChart2. SearchType24 to 26 use
				// DrawChartDefault.
				DrawChart2();
			}
			catch (Exception ex) { this.DisplayError(this.Name, ex.Message, ex); }
		}
		#endregion

		#region SearchType24
		/// <summary>
		/// Counts registrations per year, with one column per month. Year and month are taken from
		/// fixed positions in the regday text.
		/// </summary>
		void SearchType24()
		{
			try
			{
				ArrayList paramList = new ArrayList();
				paramList.Add(new DictionaryEntry("STATE", this.cboState.Text));
				paramList.Add(new DictionaryEntry("STATE1", cboState1.Text));
				paramList.Add(new DictionaryEntry("STATE3", cboState3.Text));
				StringBuilder sbQuery = new StringBuilder();
				// For a regday shaped like yyyy-MM-dd, characters 1 to 4 give the year and
				// characters 6 and 7 give the month. A row with any other month text counts toward
				// 인원수 but in no month column.
				sbQuery.AppendLine(" select substring(regday,1,4) as [년도], count(*) as [인원수]");
				sbQuery.AppendLine(" ,sum(case when substring(regday,6,2) = '01' then 1 else 0 end) as [1월]");
				sbQuery.AppendLine(" ,sum(case when substring(regday,6,2) = '02' then 1 else 0 end) as [2월]");
				sbQuery.AppendLine(" ,sum(case when substring(regday,6,2) = '03' then 1 else 0 end) as [3월]");
				sbQuery.AppendLine(" ,sum(case when substring(regday,6,2) = '04' then 1 else 0 end) as [4월]");
				sbQuery.AppendLine(" ,sum(case when substring(regday,6,2) = '05' then 1 else 0 end) as [5월]");
				sbQuery.AppendLine(" ,sum(case when substring(regday,6,2) = '06' then 1 else 0 end) as [6월]");
				sbQuery.AppendLine(" ,sum(case when substring(regday,6,2) = '07' then 1 else 0 end) as [7월]");
				sbQuery.AppendLine(" ,sum(case when substring(regday,6,2) = '08' then 1 else 0 end) as [8월]");
				sbQuery.AppendLine(" ,sum(case when substring(regday,6,2) = '09' then 1 else 0 end) as [9월]");
				sbQuery.AppendLine(" ,sum(case when substring(regday,6,2) = '10' then 1 else 0 end) as [10월]");
				sbQuery.AppendLine(" ,sum(case when substring(regday,6,2) = '11' then 1 else 0 end) as [11월]");
				sbQuery.AppendLine(" ,sum(case when substring(regday,6,2) = '12' then 1 else 0 end) as [12월]");
				sbQuery.AppendLine(" FROM " + TblNm.PTABLE);
				sbQuery.AppendLine(SQLStringBuilder.GetWhere(paramList, SQLStringBuilder.AndOr.And));
				sbQuery.AppendLine(" GROUP BY substring(regday,1,4)");
				// Newest year first. The grouping and ordering use the same four-character prefix
				// as the selected year column.
				sbQuery.AppendLine(" ORDER BY substring(regday,1,4) DESC ");
				_DsStatistic = DataAccess.GetDataSet(sbQuery.ToString());
				this.DvStatistic.DataSource = _DsStatistic.Tables[0];

				for (int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
				{
					DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}

				DrawChartDefault();
			}
			catch (Exception ex) { this.DisplayError(this.Name, ex.Message, ex); }
		}
		#endregion

		#region SearchType25
		/// <summary>
		/// Counts people by RANGE for the year chosen in cboYear. The count is split by sex and by
		/// sex plus ten-year age band.
		/// </summary>
		void SearchType25()
		{
			try
			{
				string year = this.cboYear.Text.ToString();
				ArrayList paramList = new ArrayList();
				paramList.Add(new DictionaryEntry("STATE", this.cboState.Text));
				paramList.Add(new DictionaryEntry("STATE1", cboState1.Text));
				paramList.Add(new DictionaryEntry("STATE3", cboState3.Text));
				// Adds a REGDAY entry whose value is itself a DictionaryEntry holding the first
				// and last day of the chosen year. GetWhere decides how that pair becomes a
				// condition.
				paramList.Add(new DictionaryEntry("REGDAY", new System.Collections.DictionaryEntry(year + "-01-01", year + "-12-31")));
				StringBuilder sbQuery = new StringBuilder();
				sbQuery.AppendLine(" SELECT RANGE AS [" + StDf.TRANGENAME + "]");
				sbQuery.AppendLine(" ,count(*) as [새가족수]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' then 1 else 0 end) as [남]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' then 1 else 0 end) as [여]");
				// 기타 is the remainder after 남 and 여. For example, 10 rows with 4 '남' and 5 '여'
				// give 10 - 9 = 1, and rows with a null sex land here too.
				sbQuery.AppendLine(" ,count(*)- sum(case when sex = '남' or sex = '여' then 1 else 0 end) as [기타]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' and age between 0 and 9 then 1 else 0 end) as [남0~9]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' and age between 10 and 19 then 1 else 0 end) as [남10~19]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' and age between 20 and 29 then 1 else 0 end) as [남20~29]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' and age between 30 and 39 then 1 else 0 end) as [남30~39]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' and age between 40 and 49 then 1 else 0 end) as [남40~49]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' and age between 50 and 59 then 1 else 0 end) as [남50~59]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' and age between 60 and 69 then 1 else 0 end) as [남60~69]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' and age between 70 and 79 then 1 else 0 end) as [남70~79]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' and age between 80 and 139 then 1 else 0 end) as [남80이상]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' and age between 0 and 9 then 1 else 0 end) as [여0~9]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' and age between 10 and 19 then 1 else 0 end) as [여10~19]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' and age between 20 and 29 then 1 else 0 end) as [여20~29]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' and age between 30 and 39 then 1 else 0 end) as [여30~39]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' and age between 40 and 49 then 1 else 0 end) as [여40~49]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' and age between 50 and 59 then 1 else 0 end) as [여50~59]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' and age between 60 and 69 then 1 else 0 end) as [여60~69]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' and age between 70 and 79 then 1 else 0 end) as [여70~79]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' and age between 80 and 139 then 1 else 0 end) as [여80이상]");
				sbQuery.AppendLine(" FROM " + TblNm.PTABLE);
				sbQuery.AppendLine(SQLStringBuilder.GetWhere(paramList, SQLStringBuilder.AndOr.And));
				sbQuery.AppendLine(" GROUP BY RANGE ");
				sbQuery.AppendLine(" ORDER BY RANGE ");

				_DsStatistic = DataAccess.GetDataSet(sbQuery.ToString());
				this.DvStatistic.DataSource = null;
				this.DvStatistic.DataSource = _DsStatistic.Tables[0];

				for (int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
				{
					DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}

				DrawChartDefault();
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally { }
		}
		#endregion

		#region SearchType26
		/// <summary>
		/// Counts people grouped by grade and uses the same sex and age-band column layout as
		/// SearchType25. The three state filters are the only conditions passed to GetWhere.
		/// </summary>
		void SearchType26()
		{
			try
			{
				string year = this.cboYear.Text.ToString();
				ArrayList paramList = new ArrayList();
				paramList.Add(new DictionaryEntry("STATE", this.cboState.Text));
				paramList.Add(new DictionaryEntry("STATE1", cboState1.Text));
				paramList.Add(new DictionaryEntry("STATE3", cboState3.Text));
				StringBuilder sbQuery = new StringBuilder();
				// Column 0 is the grade label, so the alignment loop below starts at index 1 as in
				// the other grouped searches.
				sbQuery.AppendLine(" SELECT grade as [신급] ,count(*) as [성도수]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' then 1 else 0 end) as [남]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' then 1 else 0 end) as [여]");
				sbQuery.AppendLine(" ,count(*)- sum(case when sex = '남' or sex = '여' then 1 else 0 end) as [기타]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' and age between 0 and 9 then 1 else 0 end) as [남0~9]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' and age between 10 and 19 then 1 else 0 end) as [남10~19]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' and age between 20 and 29 then 1 else 0 end) as [남20~29]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' and age between 30 and 39 then 1 else 0 end) as [남30~39]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' and age between 40 and 49 then 1 else 0 end) as [남40~49]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' and age between 50 and 59 then 1 else 0 end) as [남50~59]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' and age between 60 and 69 then 1 else 0 end) as [남60~69]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' and age between 70 and 79 then 1 else 0 end) as [남70~79]");
				sbQuery.AppendLine(" ,sum(case when sex = '남' and age between 80 and 139 then 1 else 0 end) as [남80이상]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' and age between 0 and 9 then 1 else 0 end) as [여0~9]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' and age between 10 and 19 then 1 else 0 end) as [여10~19]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' and age between 20 and 29 then 1 else 0 end) as [여20~29]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' and age between 30 and 39 then 1 else 0 end) as [여30~39]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' and age between 40 and 49 then 1 else 0 end) as [여40~49]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' and age between 50 and 59 then 1 else 0 end) as [여50~59]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' and age between 60 and 69 then 1 else 0 end) as [여60~69]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' and age between 70 and 79 then 1 else 0 end) as [여70~79]");
				sbQuery.AppendLine(" ,sum(case when sex = '여' and age between 80 and 139 then 1 else 0 end) as [여80이상]");
				sbQuery.AppendLine(" FROM " + TblNm.PTABLE);
				sbQuery.AppendLine(SQLStringBuilder.GetWhere(paramList, SQLStringBuilder.AndOr.And));
				sbQuery.AppendLine(" GROUP BY GRADE ");
				sbQuery.AppendLine(" ORDER BY GRADE ");

				_DsStatistic = DataAccess.GetDataSet(sbQuery.ToString());
				this.DvStatistic.DataSource = _DsStatistic.Tables[0];

				for (int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
				{
					DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}

				DrawChartDefault();
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally { }
		}
		#endregion

		#region SearchType27
		/// <summary>
		/// Reports, per RANGE, RANGE1 and RANGE2 group, how many people had a given earlier state
		/// in stateh within the chosen date span. It also reports how many of them now have STATE
		/// '교인'. The result is shown only in the grid.
		/// </summary>
		void SearchType27()
		{
			try
			{
				// Empties every series in chart1, because this search does not redraw the chart
				// afterward. Without this step the previous search's chart would stay on screen
				// beside unrelated grid data.
				foreach (var s in chart1.Series)
				{
					s.Points.Clear();
				}

				StringBuilder sbQuery = new StringBuilder();

				// The two branches differ only in the stateh state they filter on. A church whose
				// CHNAME matches this value counts '예비교인' entries, and every other church counts
				// '새가족' entries.
				if (Church.CHNAME.Equals("lorravia"))
				{
					sbQuery.AppendLine(" SELECT range AS " + StDf.TRANGENAME + ",range1 AS " + StDf.TRANGE1NAME + ",range2 AS " + StDf.TRANGE2NAME);
					sbQuery.AppendLine(" ,count(b.id) AS 예비교인수 ");
					sbQuery.AppendLine(" ,isnull(sum(CASE WHEN b.STATE='교인' THEN 1 END),0) AS 교인수 ");
					// SUM over CASE with no ELSE yields NULL when no row matches, and isnull turns
					// that into 0. The rate uses integer division, so 3 교인 out of 7 gives 300 / 7
					// = 42, truncated rather than rounded.
					sbQuery.AppendLine(" ,(isnull(sum(CASE WHEN b.STATE='교인' THEN 1 END),0) *100/ count(b.id)) as 정착률 ");
					// Style 23 renders updatedate as yyyy-mm-dd text. The comparison is therefore
					// textual, against timeStart and timeEnd as they are written into the SQL.
					// Rows whose range is null or empty are dropped.
					sbQuery.AppendLine(" FROM stateh a right join p b on a.id = b.id where  a.STATE = '예비교인' and CONVERT(NVARCHAR, a.updatedate, 23) BETWEEN '" + timeStart.Value + "' AND '" + timeEnd.Value + "' AND NOT( range is null or range='' ) ");
					sbQuery.AppendLine(" GROUP BY RANGE,RANGE1,RANGE2 ");
					sbQuery.AppendLine(" ORDER BY RANGE,RANGE1,RANGE2 ");
				}
				else
				{
					sbQuery.AppendLine(" SELECT range AS " + StDf.TRANGENAME + ",range1 AS " + StDf.TRANGE1NAME + ",range2 AS " + StDf.TRANGE2NAME);
					sbQuery.AppendLine(" ,count(b.id) AS 예비교인수 ");
					sbQuery.AppendLine(" ,isnull(sum(CASE WHEN b.STATE='교인' THEN 1 END),0) AS 교인수 ");
					sbQuery.AppendLine(" ,(isnull(sum(CASE WHEN b.STATE='교인' THEN 1 END),0) *100/ count(b.id)) as 정착률 ");
					// Same query as the branch above, but counting entries whose earlier state is
					// '새가족'.
					sbQuery.AppendLine(" FROM stateh a right join p b on a.id = b.id where  a.STATE = '새가족' and CONVERT(NVARCHAR, a.updatedate, 23) BETWEEN '" + timeStart.Value + "' AND '" + timeEnd.Value + "' AND NOT( range is null or range='' ) ");
					sbQuery.AppendLine(" GROUP BY RANGE,RANGE1,RANGE2 ");
					sbQuery.AppendLine(" ORDER BY RANGE,RANGE1,RANGE2 ");
				}

				// Unlike SearchType23 to 26, no chart drawing follows. The emptied series stay
				// empty.
				_DsStatistic = DataAccess.GetDataSet(sbQuery.ToString());
				this.DvStatistic.DataSource = _DsStatistic.Tables[0];

				for (int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
				{
					DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally { }
		}
		#endregion

		#region Search_Year_Att_id
		/// <summary>
		/// Lists each person matching the selected CVNAME values with that person's attendance
		/// counts for the year in cboYear. The counts come from per-person database functions.
		/// </summary>
		void Search_Year_Att_id()
		{
			try
			{
				// Clears chart1 for the same reason as in SearchType27, since this search draws no
				// chart.
				foreach (var s in chart1.Series)
				{
					s.Points.Clear();
				}

				// Builds a condition on CVNAME from the cboCvname text. The condition goes into
				// paramList under an empty key, so GetWhere receives it as ready-made text rather
				// than as a column and value pair.
				string cvnames = SQLStringBuilder.GetInConditionName("CVNAME", cboCvname.Text, false);

				ArrayList paramList = new ArrayList();
				paramList.Add(new DictionaryEntry("", cvnames));
				// Doubling single quotes keeps a quote typed in the year box inside the string
				// literal that each function call receives.
				string year = this.cboYear.Text.Replace("'", "''");

				StringBuilder sbQuery = new StringBuilder();

				sbQuery.AppendLine("select id '교번' , name '이름', cvname '직분', cvname1 '세부직분' ");
				// These four attendance columns are always present. Each function takes the
				// person's id and the year text.
				sbQuery.AppendLine(",dbo.ftnAttCnt_p_year(id, '" + year + "') [" + StDf.ATTNAME + "]");
				sbQuery.AppendLine(",dbo.ftnAttsCnt_p_year(id, '" + year + "') [" + StDf.ATTSNAME + "]");
				sbQuery.AppendLine(",dbo.ftnAttWenCnt_p_year(id, '" + year + "') [" + StDf.ATTWENNAME + "]");
				sbQuery.AppendLine(",dbo.ftnAttfCnt_p_year(id, '" + year + "') [" + StDf.ATTFNAME + "]");
				// Each optional attendance column is added only when its USE setting is exactly
				// "*". The column count, and so the grid layout, therefore varies with
				// configuration.
				if (StDf.ATT1USE.Equals("*"))
					sbQuery.AppendLine(",dbo.ftnAtt1Cnt_p_year(id, '" + year + "') [" + StDf.ATTNAME1 + "]");
				if (StDf.ATT2USE.Equals("*"))
					sbQuery.AppendLine(",dbo.ftnAtt2Cnt_p_year(id, '" + year + "') [" + StDf.ATTNAME2 + "]");
				if (StDf.ATT3USE.Equals("*"))
					sbQuery.AppendLine(",dbo.ftnAtt3Cnt_p_year(id, '" + year + "') [" + StDf.ATTNAME3 + "]");
				if (StDf.ATT4USE.Equals("*"))
					sbQuery.AppendLine(",dbo.ftnAtt4Cnt_p_year(id, '" + year + "') [" + StDf.ATTNAME4 + "]");
				if (StDf.ATT5USE.Equals("*"))
					sbQuery.AppendLine(",dbo.ftnAtt5Cnt_p_year(id, '" + year + "') [" + StDf.ATTNAME5 + "]");
				if (StDf.ATTDAWNUSE.Equals("*"))
					sbQuery.AppendLine(",dbo.ftnAttDawnCnt_p_year(id, '" + year + "') [" + StDf.ATTDAWNNAME + "]");
				// The FROM clause must follow all select columns, including the optional ones
				// above.
				sbQuery.AppendLine(" FROM " + TblNm.PTABLE);
				sbQuery.AppendLine(SQLStringBuilder.GetWhere(paramList, SQLStringBuilder.AndOr.And));
				sbQuery.AppendLine(" order by cvname, cvname1, name ");

				_DsStatistic = DataAccess.GetDataSet(sbQuery.ToString());
				this.DvStatistic.DataSource = _DsStatistic.Tables[0];

				// The first four columns are id, name, cvname and cvname1 and stay left-aligned.
				// Alignment starts at index 4, the first attendance count, whatever number of
				// optional columns was added.
				for (int i = 4; i < _DsStatistic.Tables[0].Columns.Count; i++)
				{
					DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}
			}
			catch (Exception ex) { this.DisplayError(this.Name, ex.Message, ex); }
			finally { }
		}
		#endregion

		#region Search_Population_Per_Week
		/// <summary>
		/// Shows the stored per-week population rows for the date picked in listPopuDay, ordered by
		/// the three range levels. The grid gets no column alignment and chart1 is neither cleared
		/// nor redrawn.
		/// </summary>
		void Search_Population_Per_Week()
		{
			try
			{
				// Single quotes are doubled for the same reason as the year text in
				// Search_Year_Att_id, because the date text goes straight into the WHERE literal.
				string Date1 = this.listPopuDay.Text.Replace("'", "''");

				StringBuilder sbQuery = new StringBuilder();
				// Single-quoted aliases make each StDf name the grid's column header, as bracketed
				// aliases do elsewhere in the file.
				sbQuery.AppendLine(" select range '" + StDf.TRANGENAME + "'   ");
				sbQuery.AppendLine(" ,range1 '" + StDf.TRANGE1NAME + "'   ");
				sbQuery.AppendLine(" ,range2 '" + StDf.TRANGE2NAME + "'   ");
				sbQuery.AppendLine(" ,popul '인원', home_num '세대수', att_cnt '출석수'  ");
				sbQuery.AppendLine(" from population_per_week ");
				sbQuery.AppendLine(" where date1 = '" + Date1 + "'");
				sbQuery.AppendLine(" order by range, range1, range2");

				// No alignment loop follows, so the count columns keep the grid's default
				// alignment.
				_DsStatistic = DataAccess.GetDataSet(sbQuery.ToString());
				this.DvStatistic.DataSource = _DsStatistic.Tables[0];

			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally { }
		}
		#endregion
	}
}
