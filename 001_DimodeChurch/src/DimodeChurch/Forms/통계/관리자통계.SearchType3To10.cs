/*
 * Runs the statistics queries behind the 관리자통계 form and shows each result in the DvStatistic grid.
 * Each SearchType method builds SQL text with a StringBuilder, splicing in the year from cboYear
 * (or a date range or a single date from other controls) through SqlText. It runs the text with
 * DataAccess.GetDataSet, binds the first table to the grid and right-aligns the columns after the
 * first. Most methods keep the DataSet in the shared _DsStatistic field and call DrawChartDefault
 * only after the grid is bound; SearchType100 binds a local DataSet and draws no chart. An
 * exception thrown inside GetDataSet is passed to DisplayError, and the grid keeps its previous
 * result.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;

using DataAccess = IxveNix.Win.DataAccess;

namespace DimodeChurch.Forms.통계
{
	public partial class 관리자통계 : DimodeBaseSDI
	{
		/// <summary>
		/// Doubles every single quote so a value can sit inside a quoted SQL literal built by
		/// concatenation; null becomes an empty string. Example: O'Neil becomes O''Neil, so the
		/// literal is written '...O''Neil...'.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// Counts visits per 교역자 for the chosen year, giving a yearly total and one column per
		/// month. The inner query counts the same rows twice: once grouped by P1 and once grouped
		/// by P2. The outer query then adds the two results per name.
		/// </summary>
		private void SearchType3()
		{
			try
			{
				StringBuilder sbSql = new StringBuilder();
				sbSql.AppendLine(" SELECT 교역자 ,sum(방문가정수) as [방문가정수],sum([년간방문]) as [년간방문]");
				sbSql.AppendLine(" ,sum([1월방문]) as [1월방문],sum([2월방문]) as [2월방문],sum([3월방문]) as [3월방문]");
				sbSql.AppendLine(" ,sum([4월방문]) as [4월방문],sum([5월방문]) as [5월방문],sum([6월방문]) as [6월방문]");
				sbSql.AppendLine(" ,sum([7월방문]) as [7월방문],sum([8월방문]) as [8월방문],sum([9월방문]) as [9월방문]");
				sbSql.AppendLine(" ,sum([10월방문]) as [10월방문],sum([11월방문]) as [11월방문],sum([12월방문]) as [12월방문]");
				// Each branch yields one row per name, and the outer GROUP BY 교역자 merges a name
				// that appears in both branches.
				sbSql.AppendLine(" FROM (");
				sbSql.AppendLine("        SELECT P1 AS [교역자]");
				sbSql.AppendLine("        ,count(distinct hid) as [방문가정수]");
				// The branch's WHERE already keeps only rows of the chosen year, so within a
				// branch 년간방문 equals that group's row count.
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,4) = '" + SqlText(cboYear.Text.ToString()) + "' then 1 end),0) as [년간방문]");
				// For the year 2024 this compares the first seven characters of [day] with
				// '2024-01'. [day] must therefore start in the yyyy-MM form for the month columns
				// to match. A month with no rows gives NULL from sum, which isnull turns into 0.
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-01' then 1 end),0) as [1월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-02' then 1 end),0) as [2월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-03' then 1 end),0) as [3월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-04' then 1 end),0) as [4월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-05' then 1 end),0) as [5월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-06' then 1 end),0) as [6월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-07' then 1 end),0) as [7월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-08' then 1 end),0) as [8월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-09' then 1 end),0) as [9월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-10' then 1 end),0) as [10월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-11' then 1 end),0) as [11월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-12' then 1 end),0) as [12월방문]");
				sbSql.AppendLine("        FROM " + TblNm.V_P);
				sbSql.AppendLine("        WHERE SUBSTRING([DAY],1,4) = '" + SqlText(cboYear.Text.ToString()) + "'");
				sbSql.AppendLine("        GROUP BY P1 ");
				// UNION ALL keeps both branch rows even when they are identical. For example, a
				// name that is P1 on 3 rows and P2 on 2 rows ends with 년간방문 = 5.
				sbSql.AppendLine("        UNION ALL ");
				sbSql.AppendLine("        SELECT P2 AS [교역자]");
				sbSql.AppendLine("        ,count(distinct hid) as [방문가정수]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,4) = '" + SqlText(cboYear.Text.ToString()) + "' then 1 end),0) as [년간방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-01' then 1 end),0) as [1월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-02' then 1 end),0) as [2월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-03' then 1 end),0) as [3월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-04' then 1 end),0) as [4월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-05' then 1 end),0) as [5월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-06' then 1 end),0) as [6월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-07' then 1 end),0) as [7월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-08' then 1 end),0) as [8월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-09' then 1 end),0) as [9월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-10' then 1 end),0) as [10월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-11' then 1 end),0) as [11월방문]");
				sbSql.AppendLine("        ,isnull(sum(case when substring([day],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-12' then 1 end),0) as [12월방문]");
				sbSql.AppendLine("        FROM " + TblNm.V_P);
				// Rows with an empty P2 are left out of the second branch; the first branch has no
				// such filter on P1.
				sbSql.AppendLine("        WHERE SUBSTRING([DAY],1,4) = '" + SqlText(cboYear.Text.ToString()) + "' AND P2<>''");
				sbSql.AppendLine("        GROUP BY P2 ");
				sbSql.AppendLine("      ) AS A ");
				sbSql.AppendLine(" GROUP BY 교역자 ");
				sbSql.AppendLine(" ORDER BY sum([년간방문]) desc ");

				_DsStatistic = DataAccess.GetDataSet(sbSql.ToString());

				DvStatistic.DataSource = null;
				DvStatistic.DataSource = _DsStatistic.Tables[0];

				// The result has 15 columns: 교역자, 방문가정수, 년간방문 and twelve months. Indexes 1 to 14
				// are the numeric ones, so adding a column to the query means raising this fixed
				// bound.
				for(int i=1; i < 15; i++)
				{
					DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}

				DrawChartDefault();
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{				
			}			
		}

		/// <summary>
		/// Counts visits per RANGE between two dates, with one column per depth-1 name read from
		/// TblNm.VISD. It runs two queries: the first fetches the names and the second builds a
		/// select list from them.
		/// </summary>
		private void SearchType4()
		{
			try
			{
				DataSet dsMaxSec = null;

				string sMaxSec = "";

				// ORD1 sets the order of the generated columns, and empty names are excluded so
				// every generated column has a header.
				string sqlSec = " SELECT [NAME] FROM " + TblNm.VISD + " WHERE DEPTH = 1 AND [NAME] <> '' ORDER BY ORD1 ";

				dsMaxSec = DataAccess.GetDataSet(sqlSec);

				// With no table or no names there is nothing to pivot, so the method returns
				// without touching the grid or _DsStatistic.
				if(dsMaxSec.Tables.Count == 0) return;

				if(dsMaxSec.Tables[0].Rows.Count == 0)
				{
					return;
				}

				foreach(DataRow dr in dsMaxSec.Tables[0].Rows)
				{
					// For names A and B this yields ",sum(isnull(case when [SEC] = 'A' then 1
					// end,0)) as [A],sum(...) as [B]". Each row adds 1 to the column of its own
					// SEC and 0 to the others. The value in the quoted literal is escaped by
					// SqlText, and the alias escapes ] as ]] for the bracketed identifier.
					sMaxSec = sMaxSec + ",sum(isnull(case when [SEC] = '" + SqlText(dr["NAME"].ToString()) + "' then 1 end,0)) as [" + dr["NAME"].ToString().Replace("]", "]]") + "]";
				}								

				StringBuilder sbSql = new StringBuilder();

				// The first column's header comes from StDf.TRANGENAME, so the grid's label column
				// follows that setting.
				sbSql.AppendLine(" SELECT RANGE AS [" + StDf.TRANGENAME + "]");
				sbSql.AppendLine(" ,dbo.ftngetrangehidcount(range) AS [세대수] ");
				sbSql.AppendLine(" ,count(distinct hid) as [방문가정수] ");
				// sMaxSec starts with a comma, so it continues the select list right after 방문가정수.
				sbSql.AppendLine(sMaxSec);
				sbSql.AppendLine(" ");
				sbSql.AppendLine(" FROM " + TblNm.V_P);
				// BETWEEN includes both ends. The picker values are turned into text by string
				// concatenation, so they are compared to [day] in that text form.
				sbSql.AppendLine(" WHERE [day] BETWEEN '" + timeStart.Value + "' AND '" + timeEnd.Value + "'");
				sbSql.AppendLine(" GROUP BY RANGE ");
				sbSql.AppendLine(" ORDER BY RANGE ");
				sbSql.AppendLine(" ");

				_DsStatistic = DataAccess.GetDataSet(sbSql.ToString());

				// The grid is rebound without first clearing DataSource, unlike most other methods
				// here.
				DvStatistic.DataSource = _DsStatistic.Tables[0];

				// The column count depends on how many names the first query returned, so the
				// bound is taken from the table.
				for(int i=1; i < _DsStatistic.Tables[0].Columns.Count; i++)
				{
					DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}
				
				DrawChartDefault();
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{				
			}							
		}

		/// <summary>
		/// Works the same way as SearchType4, but takes depth-2 names from [NAME1] and compares
		/// them with [SEC1] to build one count column per name.
		/// </summary>
		private void SearchType5() 
		{
			try
			{
				string sMaxSec = "";

				string sqlSec = "SELECT [NAME1] FROM " + TblNm.VISD + " WHERE DEPTH = 2 AND [NAME1] <> '' ORDER BY ORD1";

				DataSet dsMaxSec = DataAccess.GetDataSet(sqlSec);

				if(dsMaxSec.Tables.Count == 0) return;

				if(dsMaxSec.Tables[0].Rows.Count == 0)
				{
					return;
				}

				foreach(DataRow dr in dsMaxSec.Tables[0].Rows)
				{
					// The same pattern as in SearchType4: one sum column per name, with the name
					// quoted for the literal and ]-escaped for the alias.
					sMaxSec = sMaxSec + ",sum(isnull(case when [SEC1] = '" + SqlText(dr["NAME1"].ToString()) + "' then 1 end,0)) as [" + dr["NAME1"].ToString().Replace("]", "]]") + "]";
				}

				StringBuilder sbSql = new StringBuilder();

				sbSql.AppendLine(" SELECT RANGE AS [" + StDf.TRANGENAME + "]");
				sbSql.AppendLine(" ,dbo.ftngetrangehidcount(range) AS [세대수] ");
				sbSql.AppendLine(" ,count(distinct hid) as [방문가정수] ");
				// The generated list begins with a comma, so it follows 방문가정수 directly.
				sbSql.AppendLine(sMaxSec);
				sbSql.AppendLine(" ");
				sbSql.AppendLine(" FROM " + TblNm.V_P);
				sbSql.AppendLine(" WHERE [day] BETWEEN '" + timeStart.Value + "' AND '" + timeEnd.Value + "'");
				sbSql.AppendLine(" GROUP BY RANGE ");
				sbSql.AppendLine(" ORDER BY RANGE ");
				sbSql.AppendLine(" ");

				_DsStatistic = DataAccess.GetDataSet(sbSql.ToString());

				DvStatistic.DataSource = _DsStatistic.Tables[0];

				for(int i=1; i < _DsStatistic.Tables[0].Columns.Count; i++)
				{
					DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}

				DrawChartDefault();
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{				
			}					
		}

		/// <summary>
		/// Counts registrations per RANGE from TblNm.PTABLE for the chosen year: the rows whose
		/// relative is '본인', a yearly total and one column per month of [regday].
		/// </summary>
		private void SearchType6()
		{
			try
			{
				StringBuilder sbSql = new StringBuilder();
				sbSql.AppendLine(" ");
				sbSql.AppendLine(" SELECT RANGE AS [" + StDf.TRANGENAME + "]");
				sbSql.AppendLine(" ,dbo.ftngetrangehidcount(range) as 세대수");
				// sum of isnull(case ... then 1 end, 0) adds 1 for each row whose relative is
				// exactly '본인' and 0 for the rest.
				sbSql.AppendLine(" ,sum(isnull(case when [relative] = '본인' then 1 end,0)) as 등록가정수");
				sbSql.AppendLine(" ,isnull(sum(case when substring([regday],1,4) = '" + SqlText(cboYear.Text.ToString()) + "' then 1 end),0) as [년간등록]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([regday],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-01' then 1 end),0) as [1월등록]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([regday],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-02' then 1 end),0) as [2월등록]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([regday],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-03' then 1 end),0) as [3월등록]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([regday],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-04' then 1 end),0) as [4월등록]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([regday],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-05' then 1 end),0) as [5월등록]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([regday],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-06' then 1 end),0) as [6월등록]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([regday],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-07' then 1 end),0) as [7월등록]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([regday],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-08' then 1 end),0) as [8월등록]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([regday],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-09' then 1 end),0) as [9월등록]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([regday],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-10' then 1 end),0) as [10월등록]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([regday],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-11' then 1 end),0) as [11월등록]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([regday],1,7) = '" + SqlText(cboYear.Text.ToString()) + "-12' then 1 end),0) as [12월등록]");
				sbSql.AppendLine(" FROM " + TblNm.PTABLE);
				// As in SearchType3, this filter makes 년간등록 equal the number of rows in each RANGE
				// group.
				sbSql.AppendLine(" WHERE substring([regday],1,4) = '" + SqlText(cboYear.Text.ToString()) + "'");
				// StDf.CMEMBERSQL is appended after AND only when it is not empty. It must
				// therefore be a complete condition on its own.
				if(!StDf.CMEMBERSQL.Equals("")) sbSql.AppendLine(" AND " + StDf.CMEMBERSQL);
				sbSql.AppendLine(" GROUP BY RANGE");
				sbSql.AppendLine(" ORDER BY RANGE");

				_DsStatistic = DataAccess.GetDataSet(sbSql.ToString());

				DvStatistic.DataSource = null;
				DvStatistic.DataSource = _DsStatistic.Tables[0];

				for(int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
				{
					DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}

				DrawChartDefault();
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{				
			}			
		}

		/// <summary>
		/// Uses the same frame as SearchType6 (RANGE, 세대수, 등록가정수, the year filter and CMEMBERSQL),
		/// but takes the remaining columns from MakeQueryStringType3.
		/// </summary>
		private void SearchType7()
		{
			try
			{
				StringBuilder sbSql = new StringBuilder();
				
				sbSql.AppendLine(" ");
				sbSql.AppendLine(" SELECT RANGE AS [" + StDf.TRANGENAME + "]");
				sbSql.AppendLine(" ,dbo.ftngetrangehidcount(range) as 세대수");
				sbSql.AppendLine(" ,sum(isnull(case when [relative] = '본인' then 1 end,0)) as 등록가정수");

				// The text inserted here comes right after 등록가정수, which ends without a comma. Any
				// column list it adds must therefore start with one.
				sbSql.AppendLine(MakeQueryStringType3());
				
				sbSql.AppendLine(" FROM " + TblNm.PTABLE);
				sbSql.AppendLine(" WHERE substring([regday],1,4) = '" + SqlText(cboYear.Text.ToString()) + "'");
				if(!StDf.CMEMBERSQL.Equals("")) sbSql.AppendLine(" AND " + StDf.CMEMBERSQL);

				sbSql.AppendLine(" group by range");
				sbSql.AppendLine(" ORDER BY range");					
				
				_DsStatistic = DataAccess.GetDataSet(sbSql.ToString());

				DvStatistic.DataSource = null;
				DvStatistic.DataSource = _DsStatistic.Tables[0];

				for(int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
				{
					DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}

				DrawChartDefault();
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{				
			}			
		}

		/// <summary>
		/// Counts TblNm.WRITEHISTORY rows per myusername for the chosen year, with a yearly total
		/// and one column per month of [sdate].
		/// </summary>
		private void SearchType8()
		{
			try
			{
				// The year is escaped once and reused in every literal below.
				string sSelectedYear = SqlText(cboYear.Text.ToString());

				StringBuilder sbSql = new StringBuilder();
				
				sbSql.AppendLine(" ");
				sbSql.AppendLine(" SELECT myusername as [담당자]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,4) = '" + sSelectedYear + "' then 1 end),0) as [년간수정]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-01' then 1 end),0) as [1월수정]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-02' then 1 end),0) as [2월수정]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-03' then 1 end),0) as [3월수정]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-04' then 1 end),0) as [4월수정]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-05' then 1 end),0) as [5월수정]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-06' then 1 end),0) as [6월수정]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-07' then 1 end),0) as [7월수정]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-08' then 1 end),0) as [8월수정]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-09' then 1 end),0) as [9월수정]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-10' then 1 end),0) as [10월수정]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-11' then 1 end),0) as [11월수정]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-12' then 1 end),0) as [12월수정]");
				sbSql.AppendLine(" FROM " + TblNm.WRITEHISTORY);
				sbSql.AppendLine(" where substring([sdate],1,4) = '" + sSelectedYear + "'");
				sbSql.AppendLine(" GROUP by myusername");
				// Under the year filter, count(*) equals 년간수정, so the rows come out with the
				// largest yearly count first.
				sbSql.AppendLine(" ORDER BY count(*) desc");
				
				_DsStatistic = DataAccess.GetDataSet(sbSql.ToString());

				DvStatistic.DataSource = null;
				DvStatistic.DataSource = _DsStatistic.Tables[0];

				for(int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
				{
					DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}

				DrawChartDefault();
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{				
			}			
		}

		/// <summary>
		/// Same as SearchType8, but only rows whose GUBUN is '로그인' are counted.
		/// </summary>
		private void SearchType9()
		{
			try
			{
				string sSelectedYear = SqlText(cboYear.Text.ToString());

				StringBuilder sbSql = new StringBuilder();
				
				sbSql.AppendLine(" ");
				sbSql.AppendLine(" SELECT myusername as [담당자]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,4) = '" + sSelectedYear + "' then 1 end),0) as [년간로그인]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-01' then 1 end),0) as [1월로그인]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-02' then 1 end),0) as [2월로그인]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-03' then 1 end),0) as [3월로그인]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-04' then 1 end),0) as [4월로그인]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-05' then 1 end),0) as [5월로그인]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-06' then 1 end),0) as [6월로그인]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-07' then 1 end),0) as [7월로그인]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-08' then 1 end),0) as [8월로그인]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-09' then 1 end),0) as [9월로그인]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-10' then 1 end),0) as [10월로그인]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-11' then 1 end),0) as [11월로그인]");
				sbSql.AppendLine(" ,isnull(sum(case when substring([sdate],1,7) = '" + sSelectedYear + "-12' then 1 end),0) as [12월로그인]");
				sbSql.AppendLine(" FROM " + TblNm.WRITEHISTORY);
				sbSql.AppendLine(" WHERE substring([sdate],1,4) = '" + sSelectedYear + "'");
				// This condition is the only difference in the row set from SearchType8; the
				// column math is the same.
				sbSql.AppendLine(" AND GUBUN = '로그인' ");
				sbSql.AppendLine(" GROUP by myusername");
				sbSql.AppendLine(" ORDER BY count(*) desc");
				
				_DsStatistic = DataAccess.GetDataSet(sbSql.ToString());

				DvStatistic.DataSource = null;
				DvStatistic.DataSource = _DsStatistic.Tables[0];

				for(int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
				{
					DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}

				DrawChartDefault();
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{				
			}			
		}

		/// <summary>
		/// Shows the largest popul value per RANGE for the chosen year from
		/// TblNm.POPULATION_PER_WEEK, both for the whole year and for each month of [date1].
		/// </summary>
		private void SearchType10()
		{
			try
			{
				string sSelectedYear = SqlText(cboYear.Text.ToString());

				StringBuilder sbSql = new StringBuilder();
				
				sbSql.AppendLine(" SELECT RANGE AS [" + StDf.TRANGENAME + "]");
				// year() returns an integer, so SQL Server converts the quoted year text to a
				// number. Text that is not numeric makes the query fail, and the error reaches
				// DisplayError. A month with no rows gives NULL from max, which isnull turns into
				// 0.
				sbSql.AppendLine(" ,isnull(max(case when year([date1]) = '" + sSelectedYear + "' then popul end),0) as [년간최대]");
				sbSql.AppendLine(" ,isnull(max(case when year([date1]) = '" + sSelectedYear + "' and month([date1]) = 1 then popul end),0) as [1월]");
				sbSql.AppendLine(" ,isnull(max(case when year([date1]) = '" + sSelectedYear + "' and month([date1]) = 2 then popul end),0) as [2월]");
				sbSql.AppendLine(" ,isnull(max(case when year([date1]) = '" + sSelectedYear + "' and month([date1]) = 3 then popul end),0) as [3월]");
				sbSql.AppendLine(" ,isnull(max(case when year([date1]) = '" + sSelectedYear + "' and month([date1]) = 4 then popul end),0) as [4월]");
				sbSql.AppendLine(" ,isnull(max(case when year([date1]) = '" + sSelectedYear + "' and month([date1]) = 5 then popul end),0) as [5월]");
				sbSql.AppendLine(" ,isnull(max(case when year([date1]) = '" + sSelectedYear + "' and month([date1]) = 6 then popul end),0) as [6월]");
				sbSql.AppendLine(" ,isnull(max(case when year([date1]) = '" + sSelectedYear + "' and month([date1]) = 7 then popul end),0) as [7월]");
				sbSql.AppendLine(" ,isnull(max(case when year([date1]) = '" + sSelectedYear + "' and month([date1]) = 8 then popul end),0) as [8월]");
				sbSql.AppendLine(" ,isnull(max(case when year([date1]) = '" + sSelectedYear + "' and month([date1]) = 9 then popul end),0) as [9월]");
				sbSql.AppendLine(" ,isnull(max(case when year([date1]) = '" + sSelectedYear + "' and month([date1]) = 10 then popul end),0) as [10월]");
				sbSql.AppendLine(" ,isnull(max(case when year([date1]) = '" + sSelectedYear + "' and month([date1]) = 11 then popul end),0) as [11월]");
				sbSql.AppendLine(" ,isnull(max(case when year([date1]) = '" + sSelectedYear + "' and month([date1]) = 12 then popul end),0) as [12월]");
				sbSql.AppendLine(" FROM " + TblNm.POPULATION_PER_WEEK);
				// With only this year's rows left, 년간최대 is the largest of the twelve month columns
				// of that row.
				sbSql.AppendLine(" WHERE year([date1]) = '" + sSelectedYear + "'");
				sbSql.AppendLine(" group by range");
				sbSql.AppendLine(" ORDER BY range");
				
				_DsStatistic = DataAccess.GetDataSet(sbSql.ToString());

				DvStatistic.DataSource = null;
				DvStatistic.DataSource = _DsStatistic.Tables[0];

				for(int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
				{
					DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}

				DrawChartDefault();
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{				
			}			
		}

		/// <summary>
		/// Shows popul per RANGE for the single date picked in listPopuDay, using the same column
		/// layout as SearchType10.
		/// </summary>
		private void SearchType100()
		{
			try
			{
				// If no date is picked, the method shows a message and returns before any query
				// runs.
				if(listPopuDay.Text.Equals(""))
				{
					InformationMessage("우측에 있는 날짜를 선택해 주세요");
					return;
				}

				// sSelectedYear holds the escaped text of the picked date, not a year.
				string sSelectedYear = SqlText(listPopuDay.Text);

				StringBuilder sbSql = new StringBuilder();
				
				sbSql.AppendLine(" SELECT RANGE AS [" + StDf.TRANGENAME + "]");
				// Every column compares [date1] with that one date. Only the month column of that
				// date can be nonzero, and 년간최대 repeats the same value. For example, a date in
				// March fills 년간최대 and [3월], and the other months show 0.
				sbSql.AppendLine(" ,isnull(max(case when [date1] = '" + sSelectedYear + "' then popul end),0) as [년간최대]");
				sbSql.AppendLine(" ,isnull(max(case when [date1] = '" + sSelectedYear + "' and month([date1]) = 1 then popul end),0) as [1월]");
				sbSql.AppendLine(" ,isnull(max(case when [date1] = '" + sSelectedYear + "' and month([date1]) = 2 then popul end),0) as [2월]");
				sbSql.AppendLine(" ,isnull(max(case when [date1] = '" + sSelectedYear + "' and month([date1]) = 3 then popul end),0) as [3월]");
				sbSql.AppendLine(" ,isnull(max(case when [date1] = '" + sSelectedYear + "' and month([date1]) = 4 then popul end),0) as [4월]");
				sbSql.AppendLine(" ,isnull(max(case when [date1] = '" + sSelectedYear + "' and month([date1]) = 5 then popul end),0) as [5월]");
				sbSql.AppendLine(" ,isnull(max(case when [date1] = '" + sSelectedYear + "' and month([date1]) = 6 then popul end),0) as [6월]");
				sbSql.AppendLine(" ,isnull(max(case when [date1] = '" + sSelectedYear + "' and month([date1]) = 7 then popul end),0) as [7월]");
				sbSql.AppendLine(" ,isnull(max(case when [date1] = '" + sSelectedYear + "' and month([date1]) = 8 then popul end),0) as [8월]");
				sbSql.AppendLine(" ,isnull(max(case when [date1] = '" + sSelectedYear + "' and month([date1]) = 9 then popul end),0) as [9월]");
				sbSql.AppendLine(" ,isnull(max(case when [date1] = '" + sSelectedYear + "' and month([date1]) = 10 then popul end),0) as [10월]");
				sbSql.AppendLine(" ,isnull(max(case when [date1] = '" + sSelectedYear + "' and month([date1]) = 11 then popul end),0) as [11월]");
				sbSql.AppendLine(" ,isnull(max(case when [date1] = '" + sSelectedYear + "' and month([date1]) = 12 then popul end),0) as [12월]");
				sbSql.AppendLine(" FROM " + TblNm.POPULATION_PER_WEEK);
				sbSql.AppendLine(" WHERE [date1] = '" + sSelectedYear + "'");
				sbSql.AppendLine(" group by range");
				sbSql.AppendLine(" ORDER BY range");
				
				// The result stays in a local DataSet. _DsStatistic keeps the previous search's
				// data, and no chart is drawn for this search.
				DataSet dsDay = DataAccess.GetDataSet(sbSql.ToString());

				DvStatistic.DataSource = null;
				DvStatistic.DataSource = dsDay.Tables[0];

				// The label column at index 0 keeps the grid's default alignment; the remaining
				// columns are right-aligned.
				for(int i = 1; i < dsDay.Tables[0].Columns.Count; i++)
				{
					DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{				
			}						
		}
	}
}
