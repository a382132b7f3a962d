/*
 * Builds and runs the statistics queries for search types 11 to 22, each as its own method that
 * reads the year or state combo boxes and assembles a SQL string in a StringBuilder. Each method
 * sends that string to DataAccess.GetDataSet and stores the result in the shared _DsStatistic
 * field. It then binds the first table to the DvStatistic grid, right-aligns every column after
 * the first, and calls DrawChartDefault or DrawChart2. Types 15 and 22 first run a lookup query
 * and turn its rows into extra pivot columns. Any exception, including a SQL error, is caught in
 * the method and reported through DisplayError, so nothing propagates to the caller.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win.Controls;

using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using System.Collections;
using IxveNix.Win;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;

namespace DimodeChurch.Forms.통계
{
    public partial class 관리자통계 : DimodeBaseSDI
    {
        #region [내부 프로시저, 함수 선언부]

        /// <summary>
        /// Groups population rows by range for the year picked in cboYear; [년간최대] is the largest
        /// popul value in that year per range, or 0 when the range has none.
        /// </summary>
        private void SearchType11()
        {
            try
            {
                // Single quotes are doubled so the year text can sit inside a quoted SQL literal.
                string StrFromYear = cboYear.Text.ToString().Replace("'", "''");

                ArrayList araBetween = new ArrayList();//배열
                // The filter entry pairs the column date1 with a nested entry holding the year
                // text followed by "-01-01" and by "-12-31", the first and last day of the chosen
                // year.
                araBetween.Add(new DictionaryEntry("date1", new DictionaryEntry(StrFromYear + "-01-01", StrFromYear + "-12-31")));

                
                StringBuilder str = new StringBuilder(); 
                str.AppendLine(" ");
                str.AppendLine(" SELECT RANGE AS [" + StDf.TRANGENAME + "]");
                str.AppendLine(" ,isnull(max(case when year([date1]) = '" + StrFromYear + "' then popul end),0) as [년간최대]");
                // Whatever MakeQueryStringType2 returns is placed between the first column and
                // FROM, so it has to continue the select list.
                str.AppendLine(MakeQueryStringType2());
                str.AppendLine(" FROM " + TblNm.POPULATION_PER_WEEK);

                // The WHERE text from GetWhere must come before GROUP BY for the statement to be
                // valid SQL.
                str.AppendLine(SQLStringBuilder.GetWhere(araBetween, SQLStringBuilder.AndOr.And));
                str.AppendLine(" group by range");
                str.AppendLine(" ORDER BY range");

                // _DsStatistic is replaced only when the query succeeds; if GetDataSet throws, the
                // previous dataset and grid binding stay as they were.
                _DsStatistic = DataAccess.GetDataSet(str.ToString());

                DvStatistic.DataSource = null;
                DvStatistic.DataSource = _DsStatistic.Tables[0];//그리드에 바인딩

                // Column 0 holds the text label and keeps the default alignment; the loop assumes
                // the grid generated its columns in the same order as the table.
                for (int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                DrawChartDefault();
            }
            catch (Exception ex)
            {
                // Reports the failure with the form name instead of letting it reach the caller.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Counts visits per hidcvname group for the chosen year, in total and month by month, next
        /// to the group's household count and a visit percentage.
        /// </summary>
        private void SearchType12()
        {
            try
            {
                string StrFromYear = cboYear.Text.ToString().Replace("'", "''");

                StringBuilder str = new StringBuilder();
                str.AppendLine(" select isnull(hidcvname,'') as [직분]");
                // The household count comes from a scalar database function called per group; the
                // same call is repeated three times in the ratio column below.
                str.AppendLine(" ,isnull(dbo.ftngetcvnamehidcount(hidcvname),0) as [직분자세대수]");
                str.AppendLine(" ,isnull(sum(case when substring([day],1,4) = '" + StrFromYear + "' then 1 end),0) as [년간방문]");
                // Multiplies visits by 100 before dividing so the result is a percentage, e.g. 7
                // visits over 20 households gives 35; a zero household count yields 0 instead of a
                // division by zero.
                str.AppendLine(" ,(case when isnull(dbo.ftngetcvnamehidcount(hidcvname),0) <> 0 then isnull(sum(case when substring([day],1,4) = '" + StrFromYear + "' then 1 end),0)*100/isnull(dbo.ftngetcvnamehidcount(hidcvname),0) else 0 end) as [방문비율]");
                // Months are matched on the first seven characters of [day], the year text plus
                // "-01" to "-12", so this relies on [day] starting with a four-digit year and a
                // two-digit month.
                str.AppendLine(" ,isnull(sum(case when substring([day],1,7) = '" + StrFromYear + "-01' then 1 end),0) as [1월방문]");
                str.AppendLine(" ,isnull(sum(case when substring([day],1,7) = '" + StrFromYear + "-02' then 1 end),0) as [2월방문]");
                str.AppendLine(" ,isnull(sum(case when substring([day],1,7) = '" + StrFromYear + "-03' then 1 end),0) as [3월방문]");
                str.AppendLine(" ,isnull(sum(case when substring([day],1,7) = '" + StrFromYear + "-04' then 1 end),0) as [4월방문]");
                str.AppendLine(" ,isnull(sum(case when substring([day],1,7) = '" + StrFromYear + "-05' then 1 end),0) as [5월방문]");
                str.AppendLine(" ,isnull(sum(case when substring([day],1,7) = '" + StrFromYear + "-06' then 1 end),0) as [6월방문]");
                str.AppendLine(" ,isnull(sum(case when substring([day],1,7) = '" + StrFromYear + "-07' then 1 end),0) as [7월방문]");
                str.AppendLine(" ,isnull(sum(case when substring([day],1,7) = '" + StrFromYear + "-08' then 1 end),0) as [8월방문]");
                str.AppendLine(" ,isnull(sum(case when substring([day],1,7) = '" + StrFromYear + "-09' then 1 end),0) as [9월방문]");
                str.AppendLine(" ,isnull(sum(case when substring([day],1,7) = '" + StrFromYear + "-10' then 1 end),0) as [10월방문]");
                str.AppendLine(" ,isnull(sum(case when substring([day],1,7) = '" + StrFromYear + "-11' then 1 end),0) as [11월방문]");
                str.AppendLine(" ,isnull(sum(case when substring([day],1,7) = '" + StrFromYear + "-12' then 1 end),0) as [12월방문]");
                str.AppendLine(" From  ");
                str.AppendLine("      (");
                // The derived table computes hidcvname once per row so the outer query can group
                // on it by name.
                str.AppendLine("        SELECT *,dbo.ftnGetHidCvname(hid) as hidcvname ");
                str.AppendLine("        FROM " + TblNm.V_P);
                str.AppendLine("      ) A");

                // With no member condition only the year filter applies; otherwise CMEMBERSQL is
                // ANDed in front of it.
                if (StDf.CMEMBERSQL.Equals(""))
                    str.AppendLine(" WHERE substring([day],1,4) = '" + StrFromYear + "' ");
                else
                    str.AppendLine(" WHERE " + StDf.CMEMBERSQL + " AND substring([day],1,4) = '" + StrFromYear + "' ");

                str.AppendLine(" group by hidcvname");
                // Ascending order puts the group with the lowest visit percentage first.
                str.AppendLine(" ORDER BY [방문비율]");

                _DsStatistic = DataAccess.GetDataSet(str.ToString());

                DvStatistic.DataSource = null;
                DvStatistic.DataSource = _DsStatistic.Tables[0];//그리드에 바인딩

                for (int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                DrawChartDefault();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Lists, per section of the chosen year, the registrations, removals and moves in and out
        /// during that year, plus the net change, and appends a single totals row through UNION.
        /// </summary>
        private void SearchType13()
        {
            try
            {
                // StrFromYear is left unescaped and only reaches SQL through Convert.ToInt32
                // below; a non-numeric year throws FormatException, which the catch block reports.
                string StrFromYear = cboYear.Text.ToString();
                string StrDateFrom = cboYear.Text.ToString().Replace("'", "''") + "-01-01";
                string StrDateTo = cboYear.Text.ToString().Replace("'", "''") + "-12-31";

                StringBuilder str = new StringBuilder();
                str.AppendLine(" SELECT " + TblNm.GROUP1 + ".[SECTION1] AS [" + StDf.TRANGENAME + "]");
                str.AppendLine(" ,isnull(등록자수,0) AS [등록자수], isnull(제적자수,0) AS [제적자수] ");
                str.AppendLine(" ,isnull(전입자수,0) AS [전입자수], isnull(전출자수,0) AS [전출자수]");
                // Net change is registered minus removed plus moved in minus moved out, e.g. 5 - 1
                // + 3 - 2 = 5.
                str.AppendLine(" ,isnull(등록자수,0) -isnull(제적자수,0)+isnull(전입자수,0)-isnull(전출자수,0) 증감수");
                str.AppendLine(" FROM " + TblNm.GROUP1);
                str.AppendLine(" left Join");
                str.AppendLine(" ( ");
                str.AppendLine("    SELECT range,count(*) as 등록자수 ");
                str.AppendLine("    FROM " + TblNm.PTABLE);
                str.AppendLine("    WHERE regday between '" + StrDateFrom + "' and '" + StrDateTo + "'");
                // The member condition narrows only the registration count; the removal and move
                // subqueries are not filtered by it.
                if (!StDf.CMEMBERSQL.Equals(""))
                    str.AppendLine(" AND " + StDf.CMEMBERSQL);
                str.AppendLine(" group by range ");
                str.AppendLine(" ) a");
                // Wrapping both sides in isnull lets a blank section match a null range in this
                // join; the later joins compare plainly.
                str.AppendLine(" on isnull(" + TblNm.GROUP1 + ".[SECTION1],'') = isnull(a.range,'')");			
                str.AppendLine(" left Join");
                str.AppendLine(" ( ");
                str.AppendLine("    select range,count(*) as 제적자수 ");
                str.AppendLine("    FROM " + TblNm.STATEH_P);
                str.AppendLine("    where stateday between '" + StrDateFrom + "' and '" + StrDateTo + "'");
                // A removal is a state change during the year away from '교인' to any other state.
                str.AppendLine("    and old_state = '교인' and state <> '교인'");
                str.AppendLine("    group by range ");
                str.AppendLine(" ) b ");
                str.AppendLine(" on " + TblNm.GROUP1 + ".[SECTION1] =  b.range ");
                str.AppendLine(" left Join");
                str.AppendLine(" ( ");
                str.AppendLine("    select CGNAME1,count(*) as 전입자수 ");
                str.AppendLine("    FROM " + TblNm.G_P);
                str.AppendLine("    where MOVEDDAY between '" + StrDateFrom + "' and '" + StrDateTo + "'");
                // A move counts only when both names are non-empty and differ; it is credited to
                // CGNAME1 here as an arrival and to old_range below as a departure.
                str.AppendLine("    and CGNAME1 <>'' and old_range <> '' and CGNAME1 <> old_range");
                str.AppendLine("    group by CGNAME1 ");
                str.AppendLine(" ) c ");
                str.AppendLine(" on " + TblNm.GROUP1 + ".[SECTION1] = c.CGNAME1 ");
                str.AppendLine(" left Join");
                str.AppendLine(" ( ");
                str.AppendLine("    select old_range,count(*) as 전출자수 ");
                str.AppendLine("    FROM " + TblNm.G_P);
                str.AppendLine("    where MOVEDDAY between '" + StrDateFrom + "' and '" + StrDateTo + "'");
                str.AppendLine("    and CGNAME1 <>'' and old_range <> '' and CGNAME1 <> old_range");
                str.AppendLine("    group by old_range ");
                str.AppendLine(" ) d ");
                str.AppendLine(" on " + TblNm.GROUP1 + ".[SECTION1] = d.old_range ");
                // Restricts the section rows to the chosen year, depth 1 and IDs between
                // TRANGECODEFROM and TRANGECODETO.
                str.AppendLine(" WHERE [YEAR] = " + System.Convert.ToInt32(StrFromYear));
                str.AppendLine(" AND [DEPTH] = 1 ");
                str.AppendLine(" AND [ID] between " + StDf.TRANGECODEFROM + " and  " + StDf.TRANGECODETO + " ");
                // Each subquery below aggregates without GROUP BY, so each returns exactly one
                // row, and joining them on the constant '합계' lines them up into one totals row.
                // UNION also drops any row identical to another.
                str.AppendLine(" UNION ");
                str.AppendLine(" select a.합계,isnull(등록자수,0) 등록자수,isnull(제적자수,0) 제적자수");
                str.AppendLine(" ,isnull(전입자수,0) 전입자수,isnull(전출자수,0) 전출자수");
                str.AppendLine(" ,isnull(등록자수,0) -isnull(제적자수,0)+isnull(전입자수,0)-isnull(전출자수,0) 증감수");
                str.AppendLine(" From");
                str.AppendLine(" ( ");
                str.AppendLine("    SELECT '합계' as 합계,count(*) as 등록자수 from p");
                str.AppendLine("    WHERE regday between '" + StrDateFrom + "' and '" + StrDateTo + "'");
                if (!StDf.CMEMBERSQL.Equals(""))
                    str.AppendLine(" AND " + StDf.CMEMBERSQL);
                str.AppendLine(" ) a ");
                str.AppendLine(" left Join");
                str.AppendLine(" ( ");
                str.AppendLine("    SELECT '합계' as 합계,count(*) as 제적자수  ");
                str.AppendLine("    FROM " + TblNm.STATEH_P);
                str.AppendLine("    WHERE stateday between '" + StrDateFrom + "' and '" + StrDateTo + "'");
                str.AppendLine("    AND old_state = '교인' and state <> '교인' ");
                str.AppendLine(" ) b ");
                str.AppendLine(" on a.합계 = b.합계");
                str.AppendLine(" left Join");
                str.AppendLine(" ( ");
                str.AppendLine("    SELECT '합계' as 합계,count(*) as 전입자수  ");
                str.AppendLine("    FROM " + TblNm.G_P);
                str.AppendLine("    where movedday between '" + StrDateFrom + "' and '" + StrDateTo + "'");
                str.AppendLine("    AND CGNAME1 <>'' and old_range <> '' and CGNAME1 <> old_range ");
                str.AppendLine(" ) c ");
                str.AppendLine(" on a.합계 = c.합계");
                str.AppendLine(" left Join");
                str.AppendLine(" ( ");
                str.AppendLine("    SELECT '합계' as 합계,count(*) as 전출자수  ");
                str.AppendLine("    FROM " + TblNm.G_P);
                str.AppendLine("    WHERE movedday between '" + StrDateFrom + "' and '" + StrDateTo + "'");
                str.AppendLine("    AND CGNAME1 <>'' and old_range <> '' and CGNAME1 <> old_range ");
                str.AppendLine(" ) d ");
                str.AppendLine(" on a.합계 = d.합계");

                _DsStatistic = DataAccess.GetDataSet(str.ToString());

                // The grid is rebound here without first clearing DataSource.
                DvStatistic.DataSource = _DsStatistic.Tables[0];//그리드에 바인딩

                for (int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                DrawChartDefault();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Builds a weekly matrix per range for the chosen year: a member count plus one column per
        /// week that counts the rows marked 'O' in that week.
        /// </summary>
        private void SearchType14()
        {
            try
            {
                // This type requires a member condition; without one it shows a message and
                // returns before querying.
                if (StDf.CMEMBERSQL.Equals(""))
                {
                    InformationMessage("기본 검색 조건이 설정되어 있지 않습니다.");
                    return;
                }

                string StrFromYear = cboYear.Text.ToString().Replace("'", "''");

                StringBuilder weekColumns = new StringBuilder();
                // Produces weeks 1 through 53; i = 5, for example, reads column W05 and names the
                // result [5].
                for (int i = 1; i < 54; i++)
                {
                    weekColumns.AppendLine(" , SUM(ISNULL(CASE WHEN W" + string.Format("{0:D2}", i) + " = 'O' then 1 end, 0 )) AS [" + i.ToString() + "]");
                }

                StringBuilder str = new StringBuilder(); 
                str.AppendLine(" SELECT RANGE AS [" + StDf.TRANGENAME + "]");
                if(StDf.CMEMBERSQL.Equals(""))
                str.AppendLine(" ,sum(case when 1 = 1 then 1 ELSE 0 end) as 교인수");
                else
                str.AppendLine(" ,sum(case when "+StDf.CMEMBERSQL+" then 1 ELSE 0 end) as 교인수");

                str.AppendLine(weekColumns.ToString());

                str.AppendLine(" FROM " + TblNm.P_ATT);
                // The year is compared as a quoted literal.
                str.AppendLine(" WHERE [year] = '" + StrFromYear + "'");
                if (!StDf.CMEMBERSQL.Equals(""))
                {
                    str.AppendLine(" AND " + StDf.CMEMBERSQL);
                }
                str.AppendLine(" GROUP by range");
                str.AppendLine(" ORDER BY range");

                _DsStatistic = DataAccess.GetDataSet(str.ToString());

                DvStatistic.DataSource = _DsStatistic.Tables[0];//그리드에 바인딩

                for (int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                DrawChartDefault();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Pivots volunteer rows per range against the chosen year's top-level sections, one column
        /// per section, after a total count.
        /// </summary>
        private void SearchType15()
        {
            try
            {
                StringBuilder groupColumns = new StringBuilder();
                StringBuilder str = new StringBuilder();

                string StrFromYear = cboYear.Text.ToString().Replace("'", "''");

                // The section names found here become the column list, so the result's column
                // count varies with the year's setup.
                DataSet dsGroups = DataAccess.GetDataSet("select [section1] from " + TblNm.GROUP1 + " where depth = 1 and [year] = '" + StrFromYear + "' ");
                // The early return happens only when the DataSet has no table; a table with no
                // rows leaves no section columns, and the query still runs.
                if (dsGroups.Tables.Count == 0)
                {
                    InformationMessage(StrFromYear + "년도 코드가 설정되어 있지 않습니다.");
                    return;
                }

                foreach (DataRow row in dsGroups.Tables[0].Rows)
                {

                    string section1 = row["SECTION1"].ToString();
                    // Quotes are doubled for the literal and closing brackets doubled for the
                    // bracketed alias, e.g. a section named a]b becomes the column [a]]b].
                    groupColumns.AppendLine(" ,SUM(ISNULL((case when CGNAME1 = '" + section1.Replace("'", "''") + "' then 1 else 0 end),0)) as [" + section1.Replace("]", "]]") + "]");
                }

                str.AppendLine(" SELECT RANGE AS [" + StDf.TRANGENAME + "]");
                // count(*) counts joined rows, so a person matched by several rows for the year is
                // counted once per row.
                str.AppendLine(" ,isnull(count(*),0) as [봉사자수]");
                str.AppendLine(groupColumns.ToString());
                str.AppendLine(" FROM ");
                str.AppendLine(" ( ");
                str.AppendLine("    SELECT range, p.[id], g.cgname1  ");
                str.AppendLine("    FROM " + TblNm.PTABLE);
                str.AppendLine("    INNER JOIN " + TblNm.G);
                str.AppendLine("    ON p.id = " + TblNm.G + ".id");
                // The year filter applies to the joined rows, not to the person rows.
                str.AppendLine("    WHERE " + TblNm.G + ".[year] = '" + StrFromYear + "' ");
                str.AppendLine(" ) a ");
                str.AppendLine(" group by range");
                str.AppendLine(" ORDER BY range");

                _DsStatistic = DataAccess.GetDataSet(str.ToString());

                DvStatistic.DataSource = _DsStatistic.Tables[0];//그리드에 바인딩

                for (int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                DrawChartDefault();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Counts rows per cgname1 for the chosen year, with null shown as an empty name, ordered
        /// by ftnGetGcode at level 1.
        /// </summary>
        private void SearchType16()
        {
            try
            {
                string StrFromYear = cboYear.Text.ToString().Replace("'", "''");

                StringBuilder str = new StringBuilder();
                str.AppendLine(" SELECT isnull(cgname1,'') as [1단계명칭],count(*) as '봉사자수' ");
                str.AppendLine(" FROM " + TblNm.G);
                str.AppendLine(" WHERE [year] = '" + StrFromYear + "'");
                str.AppendLine(" group by cgname1");
                str.AppendLine(" ORDER BY [dbo].[ftnGetGcode](cgname1, '', '', '' ,'" + StrFromYear + "', 1)");

                
                _DsStatistic = DataAccess.GetDataSet(str.ToString());

                DvStatistic.DataSource = null;
                DvStatistic.DataSource = _DsStatistic.Tables[0];//그리드에 바인딩

                for (int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                DrawChartDefault();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Same count as type 16 at two levels, cgname1 and cgname2, ordered by ftnGetGcode at
        /// level 2, and drawn with DrawChart2.
        /// </summary>
        private void SearchType17()
        {
            try
            {

                string StrFromYear = cboYear.Text.ToString().Replace("'", "''");


                StringBuilder str = new StringBuilder();
                str.AppendLine(" SELECT isnull(cgname1,'') as [1단계명칭], isnull(cgname2,'') as [2단계명칭], count(*) as '봉사자수' ");
                str.AppendLine(" FROM " + TblNm.G);
                str.AppendLine(" WHERE [year] = '" + StrFromYear + "'");
                str.AppendLine(" group by cgname1,cgname2 ");
                str.AppendLine(" ORDER BY [dbo].[ftnGetGcode](cgname1,cgname2, '', '', '" + StrFromYear + "', 2)");

                
                _DsStatistic = DataAccess.GetDataSet(str.ToString());

                DvStatistic.DataSource = null;
                DvStatistic.DataSource = _DsStatistic.Tables[0];//그리드에 바인딩

                for (int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                DrawChart2();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Counts all person rows by STATE with no year filter; because grouping uses isnull, null
        /// and empty states merge into one row.
        /// </summary>
        private void SearchType18()
        {
            try
            {
                StringBuilder str = new StringBuilder();
                str.AppendLine(" SELECT isnull(STATE,'') as [등록구분], COUNT(*) as [인원수] ");
                str.AppendLine(" FROM " + TblNm.PTABLE);
                str.AppendLine(" group by isnull(state,'') ");
                str.AppendLine(" ORDER BY isnull(state,'') ");

                _DsStatistic = DataAccess.GetDataSet(str.ToString());

                DvStatistic.DataSource = _DsStatistic.Tables[0];//그리드에 바인딩

                for (int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                DrawChartDefault();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Two-level version of type 18, grouping on STATE and state1 with nulls merged into empty
        /// strings.
        /// </summary>
        private void SearchType19()
        {
            try
            {
                StringBuilder str = new StringBuilder();
                str.AppendLine(" SELECT isnull(STATE,'') as [등록구분], isnull(state1,'') as [교인구분], COUNT(*) as [인원수] ");
                str.AppendLine(" FROM " + TblNm.PTABLE);
                str.AppendLine(" group by isnull(state,''),isnull(state1,'') ");
                str.AppendLine(" ORDER BY isnull(state,''),isnull(state1,'') ");

                _DsStatistic = DataAccess.GetDataSet(str.ToString());

                DvStatistic.DataSource = _DsStatistic.Tables[0];//그리드에 바인딩

                for (int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                DrawChart2();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Counts people per range by sex under the STATE and STATE1 filters chosen in the combo
        /// boxes.
        /// </summary>
        private void SearchType20()
        {
            try
            {
                ArrayList araBetween = new ArrayList();//배열
                // The combo texts are passed as they are; turning them into the WHERE clause is
                // left to GetWhere.
                araBetween.Add(new DictionaryEntry("STATE", cboState.Text));
                araBetween.Add(new DictionaryEntry("STATE1", cboState1.Text));

                StringBuilder str = new StringBuilder();
                str.AppendLine(" SELECT RANGE AS [" + StDf.TRANGENAME + "]");
                str.AppendLine("  ,count(*) as [성도수]");
                str.AppendLine("  ,sum(case when sex = '남' then 1 else 0 end) as [남]");
                str.AppendLine("  ,sum(case when sex = '여' then 1 else 0 end) as [여]");
                // [기타] is the remainder not marked '남' or '여', e.g. 10 rows with 4 '남' and 5 '여'
                // give 1, covering nulls and any other value.
                str.AppendLine("  ,count(*)- sum(case when sex = '남' or sex = '여' then 1 else 0 end) as [기타]");
                str.AppendLine(" FROM " + TblNm.PTABLE);
                str.AppendLine(SQLStringBuilder.GetWhere(araBetween, SQLStringBuilder.AndOr.And));
                str.AppendLine(" GROUP BY RANGE ");
                str.AppendLine(" ORDER BY RANGE ");

                _DsStatistic = DataAccess.GetDataSet(str.ToString());

                DvStatistic.DataSource = _DsStatistic.Tables[0];//그리드에 바인딩

                for (int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                DrawChartDefault();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Returns one row with one column, the number of people matching the three state filters.
        /// </summary>
        private void SearchType21()
        {
            try
            {
                ArrayList araBetween = new ArrayList();//배열
                araBetween.Add(new DictionaryEntry("STATE", cboState.Text));
                araBetween.Add(new DictionaryEntry("STATE1", cboState1.Text));
                araBetween.Add(new DictionaryEntry("STATE3", cboState3.Text));

                StringBuilder str = new StringBuilder();
                str.AppendLine(" SELECT COUNT(*) AS [합계]");
                str.AppendLine(" FROM " + TblNm.PTABLE);
                str.AppendLine(SQLStringBuilder.GetWhere(araBetween, SQLStringBuilder.AndOr.And));

                _DsStatistic = DataAccess.GetDataSet(str.ToString());

                DvStatistic.DataSource = _DsStatistic.Tables[0];//그리드에 바인딩

                // With a single column the loop body never runs, so the total keeps the default
                // alignment.
                for (int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                DrawChartDefault();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Pivots people per range against the sub-states defined for the state chosen in cboState,
        /// one column per sub-state.
        /// </summary>
        private void SearchType22()
        {
            try
            {
                // A state must be chosen because it selects which sub-state columns to build;
                // focus moves to the combo so the user can pick one.
                if (cboState.Text.Equals(""))
                {
                    InformationMessage("등록 구분을 선택해 주세요.");
                    cboState.Focus();
                    return;
                }

                // The sub-state names are read in [ord] order, and the pivot columns appear in
                // that same order.
                DataSet dsSubStates = DataAccess.GetDataSet("select [name1] from " + TblNm.STATE + " where depth = 2 and [name] = '" + cboState.Text.Replace("'", "''") + "' ORDER BY [ord] ");
                // As in type 15, this returns only when no table comes back; zero sub-states still
                // run the query with only the total column.
                if (dsSubStates.Tables.Count == 0)
                {
                    InformationMessage("교인구분정의가 존재하지 않습니다.");
                    return;
                }

                StringBuilder subStateColumns = new StringBuilder();
                foreach (DataRow row in dsSubStates.Tables[0].Rows)
                {
                    string name1 = row["NAME1"].ToString();
                    // Rows whose state1 matches none of the loaded names are counted in [인원수] but
                    // appear in no sub-state column.
                    subStateColumns.AppendLine(",sum(isnull((case when state1 = '" + name1.Replace("'", "''") + "' then 1 else 0 end),0)) as [" + name1.Replace("]", "]]") + "]");
                }

                ArrayList araBetween = new ArrayList();//배열
                araBetween.Add(new DictionaryEntry("STATE", cboState.Text));
                araBetween.Add(new DictionaryEntry("STATE1", cboState1.Text));
                araBetween.Add(new DictionaryEntry("STATE3", cboState3.Text));

                StringBuilder str = new StringBuilder();
                str.AppendLine(" SELECT RANGE AS [" + StDf.TRANGENAME + "]");
                str.AppendLine("  ,isnull(count(*),0) as [인원수]");
                str.AppendLine(subStateColumns.ToString());
                str.AppendLine(" FROM " + TblNm.PTABLE);
                str.AppendLine(SQLStringBuilder.GetWhere(araBetween, SQLStringBuilder.AndOr.And));
                str.AppendLine(" GROUP BY RANGE ");
                str.AppendLine(" ORDER BY RANGE ");

                _DsStatistic = DataAccess.GetDataSet(str.ToString());

                DvStatistic.DataSource = _DsStatistic.Tables[0];//그리드에 바인딩

                for (int i = 1; i < _DsStatistic.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                // DrawChart2 draws this pivot.
                DrawChart2();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }
        #endregion
    }
}
