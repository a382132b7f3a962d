/*
 * Builds one SQL statement of change statistics per 교구 and shows its result in three grids. The
 * year box and the start and end controls give a previous-month key, a year-start date and quoted
 * date texts. StDf.FULLGOSPELSTATISTICS and StDf.C_ENV decide which columns and change codes the
 * SQL uses. The statement reads the year's "00" rows of chmonth_report and left-joins two
 * per-district aggregates of p_state_his in the date span, one over 성도변동구분 codes and one over
 * 세대변동구분 codes. The finished SQL text is kept in _lastQry1, and any exception is handed to
 * DisplayError instead of being rethrown.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Security.Cryptography;


using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

using CodeVendor.Controls;
using IxveNix.DataAccess;
using IxveNix.Common;
using IxveNix.Win;
using static IxveNix.Win.Constants;


namespace DimodeChurch.Forms.교세월보
{
    public partial class 교세월보검색저장 : DimodeBaseSDI
    {
        /// <summary>
        /// Gets its result in three steps: it derives the date texts from the controls, builds a
        /// single SQL string in one branch, then runs that string once for each grid. Nothing is
        /// returned; the grids and _lastQry1 are set as side effects.
        /// </summary>
        private void DataSearch1()
        {
            // Everything runs inside this try, so a bad date text, a SQL error or a missing column
            // ends the method early and goes to DisplayError. The grids then keep whatever they
            // held before.
            try
            {
                // Takes the two characters at positions 5 and 6 of timeStart.Value as the month. A
                // value shorter than seven characters makes Substring throw, which the catch
                // reports.
                string 날짜 = timeStart.Value.Substring(5, 2);
                if (날짜.Length == 1) 날짜 = "0" + 날짜;
                // The month before the span's first month: "3월" starts in "03", giving 3 - 1 = 2;
                // "2/4분기" starts in "04", giving 3.
                날짜 = Convert.ToString(Convert.ToInt16(날짜.Substring(0, 2)) - 1);
                // Pads one-digit results, so 2 becomes "02". A span starting in "01" gives 1 - 1 =
                // 0, which becomes "00", the same suffix the WHERE clause uses for the year's goal
                // row.
                if (날짜.Length == 1) 날짜 = "0" + 날짜;
                // Each text from the controls is escaped once here and reused in every literal
                // below, so no raw control text is concatenated into the SQL.
                string yearText = EscapeLiteral(cboYear.Text);
                string timeStartText = EscapeLiteral(timeStart.Text);
                string timeEndText = EscapeLiteral(timeEnd.Text);
                // Previous-month key passed to the ftn…monthab, ftn…monthabr, ftn…Grow and
                // ftnC_monthNAME functions. For example, year "2023" and month "02" give "202302".
                string syear년도 = yearText + 날짜;
                // For example, "2023" gives "2023-01-01". It is the lower bound of the
                // year-to-date new-member counts, while the other counts use timeStartText as
                // their lower bound.
                string timefirst = yearText + "-01-01";
                // Only one of the two setting branches can append to this builder, because the
                // setting cannot equal both "1" and "2". If it equals neither, no query is built
                // or run.
                StringBuilder qry = new StringBuilder();
                // Setting "1" has two variants of the statement, chosen by StDf.C_ENV.
                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    // The "the3rd2" variant counts classes A, B and C (the …abc columns) and adds
                    // the C transition columns. It also works out the real-growth columns inline
                    // instead of through a ftn…Grow function.
                    if (StDf.C_ENV.Equals("the3rd2"))
                    {
                        qry.AppendLine("SELECT");
                        qry.AppendLine("    range as [교구], name as [교역자],c1_goal as [세대_최종목표] ,c_goal as [세대_순증목표] ,[dbo].[ftnC_monthab](range,'" + syear년도 + "') as [세대전월말누계]");
                        qry.AppendLine("    ,[세대새신자가등록],[세대새신자등록],[세대전입abc]");
                        qry.AppendLine("    ,(SELECT ");
                        qry.AppendLine("        (select count(1) from (");
                        qry.AppendLine("            select 변동성도번호 from p_state_his where [변동후소교구번호] = [range] and [성도변동일] BETWEEN '" + timefirst + "' and '" + timeEndText + "' ");
                        qry.AppendLine("                and (([세대변동구분] IN ('15','16','13','06','95','96','93','75','76','73','85','86','83')) or ");
                        qry.AppendLine("                (([세대변동구분] = '4' and hufam IN ('A','B','C')) or ([세대변동구분] = '2' and hufam IN ('A','B','C'))) ");
                        qry.AppendLine("                ) group by 변동성도번호 ) a ");
                        qry.AppendLine("        )) [세대새신자실적누계]");
                        // [세대실성장] is the number of distinct people with in-span joining codes,
                        // minus the distinct people with in-span leaving codes, minus
                        // ftnC_Zunchul_ab for the same span. For example, 7 joining, 2 leaving and
                        // 1 from the function gives 4. [range] in these correlated subqueries
                        // refers to the outer chmonth_report row.
                        qry.AppendLine("    ,(SELECT ");
                        qry.AppendLine("        (select count(1) from ( ");
                        qry.AppendLine("            select 변동성도번호 from p_state_his where [변동후소교구번호] = [range] and [성도변동일] BETWEEN '" + timeStartText + "' and '" + timeEndText + "' ");
                        qry.AppendLine("                and (([세대변동구분] IN ('15','16','13','05','06','03','95','96','93','75','76','73','85','86','83')) or ");
                        qry.AppendLine("                (([세대변동구분] = '4' and hufam IN ('A','B','C')) or ([세대변동구분] = '2' and hufam IN ('A','B','C'))) ");
                        qry.AppendLine("                ) group by 변동성도번호 ) a ");
                        qry.AppendLine("        ) ");
                        qry.AppendLine("    - ");
                        qry.AppendLine("    (SELECT ");
                        qry.AppendLine("        (select count(1) from ( ");
                        qry.AppendLine("            select 변동성도번호 from p_state_his where [변동후소교구번호] = [range] and [성도변동일] BETWEEN '" + timeStartText + "' and '" + timeEndText + "' ");
                        qry.AppendLine("                and (([세대변동구분] IN ('57','67','37','58','68','38')) or ");
                        qry.AppendLine("                (([세대변동구분] = '3' and hufam IN ('A','B','C'))) ");
                        qry.AppendLine("                ) group by 변동성도번호 ) a ");
                        qry.AppendLine("        ))");
                        qry.AppendLine("    - [dbo].[ftnC_Zunchul_ab]([range],'" + timeStartText + "','" + timeEndText + "')) [세대실성장]");
                        qry.AppendLine("    ,[세대증가abc],[세대R-A],[세대B-A],[세대R-B],[세대A-B],[세대A-R],[세대B-R] ");
                        qry.AppendLine("    ,[세대C-A],[세대C-B],[세대C-R],[세대A-C],[세대B-C],[세대R-C] ");
                        qry.AppendLine("    ,[세대전출abc],[세대감소abc] ");
                        // [세대금월말] is last month's total plus new registrations, transfers in,
                        // increases and moves from R, minus moves to R, transfers out and
                        // decreases. For example, 100 + 3 + 2 + 1 + 1 (R-A) - 2 (A-R) - 1 (out) -
                        // 0 gives 104. isnull turns a missing count into 0 so that one NULL term
                        // does not make the whole sum NULL.
                        qry.AppendLine("    ,isnull([dbo].[ftnC_monthab](range,'" + syear년도 + "'),0)+isnull([세대새신자등록],0)+isnull([세대전입abc],0)+isnull([세대증가abc],0)+isnull([세대R-A],0)+isnull([세대R-B],0)+isnull([세대R-C],0)-isnull([세대A-R],0)-isnull([세대B-R],0)-isnull([세대C-R],0)-isnull([세대전출abc],0)-isnull([세대감소abc],0) as [세대금월말] ");
                        // [세대합계] uses the monthabr function and the wider non-abc counts, which
                        // also include class R. It therefore covers more classes than [세대금월말].
                        qry.AppendLine("    ,isnull([dbo].[ftnC_monthabr](range,'" + syear년도 + "'),0)+isnull([세대새신자등록],0)+isnull([세대전입],0)+isnull([세대증가],0)-isnull([세대전출],0)-isnull([세대감소],0) as [세대합계]");
                        // The 성도 half repeats the household columns, but its counts come from the
                        // 성도변동구분 aggregate a instead of b.
                        qry.AppendLine("    ,p1_goal as [성도_최종목표], p_goal as [성도_순증목표],[dbo].[ftnP_monthab](range,'" + syear년도 + "') as [성도전월말누계]");
                        qry.AppendLine("    ,[성도새신자가등록],[성도새신자등록],[성도전입abc]");
                        qry.AppendLine("    ,(SELECT ");
                        qry.AppendLine("        (select count(1) from (");
                        qry.AppendLine("            select 변동성도번호 from p_state_his where [변동후소교구번호] = [range] and [성도변동일] BETWEEN '" + timefirst + "' and '" + timeEndText + "' ");
                        qry.AppendLine("                and (([성도변동구분] IN ('15','16','13','06','95','96','93','75','76','73','85','86','83')) or ");
                        qry.AppendLine("                (([성도변동구분] = '4' and husaint IN ('A','B','C')) or ([성도변동구분] = '2' and husaint IN ('A','B','C'))) ");
                        qry.AppendLine("                ) group by 변동성도번호 ) a ");
                        qry.AppendLine("        )) [성도새신자실적누계]");
                        qry.AppendLine("    ,(SELECT ");
                        qry.AppendLine("        (select count(1) from (");
                        qry.AppendLine("            select 변동성도번호 from p_state_his where [변동후소교구번호] = [range] and [성도변동일] BETWEEN '" + timeStartText + "' and '" + timeEndText + "' ");
                        qry.AppendLine("                and (([성도변동구분] IN ('15','16','13','05','06','03','95','96','93','75','76','73','85','86','83')) or ");
                        qry.AppendLine("                (([성도변동구분] = '4' and husaint IN ('A','B','C')) or ([성도변동구분] = '2' and husaint IN ('A','B','C'))) ");
                        qry.AppendLine("                ) group by 변동성도번호 ) a ");
                        qry.AppendLine("        ) ");
                        qry.AppendLine("    - ");
                        qry.AppendLine("    (SELECT ");
                        qry.AppendLine("        (select count(1) from ( ");
                        qry.AppendLine("            select 변동성도번호 from p_state_his where [변동후소교구번호] = [range] and [성도변동일] BETWEEN '" + timeStartText + "' and '" + timeEndText + "' ");
                        qry.AppendLine("                and (([성도변동구분] IN ('57','67','37','58','68','38')) or ");
                        qry.AppendLine("                (([성도변동구분] = '3' and husaint IN ('A','B','C'))) ");
                        qry.AppendLine("                ) group by 변동성도번호 ) a ");
                        qry.AppendLine("        ))");
                        qry.AppendLine("    - [dbo].[ftnP_Zunchul_ab]([range],'" + timeStartText + "','" + timeEndText + "')) [성도실성장]");
                        qry.AppendLine("    ,[성도증가abc],[성도R-A],[성도B-A],[성도R-B],[성도A-B],[성도A-R],[성도B-R] ");
                        qry.AppendLine("    ,[성도C-A],[성도C-B],[성도C-R],[성도A-C],[성도B-C],[성도R-C] ");
                        qry.AppendLine("    ,[dbo].[ftnP_Zunchul_ab]([range],'" + timeStartText + "','" + timeEndText + "') AS [성도전출abc],[성도감소abc]");
                        qry.AppendLine("    ,isnull([dbo].[ftnP_monthab](range,'" + syear년도 + "'),0)+isnull([성도새신자등록],0)+isnull([성도전입abc],0)+isnull([성도증가abc],0)+isnull([성도R-A],0)+isnull([성도R-B],0)+isnull([성도R-C],0)-isnull([성도A-R],0)-isnull([성도B-R],0)-isnull([성도C-R],0)-isnull([dbo].[ftnP_Zunchul_ab]([range],'" + timeStartText + "','" + timeEndText + "'),0)-isnull([성도감소abc],0) as [성도금월말] ");
                        qry.AppendLine("    ,isnull([dbo].[ftnP_monthabr](range,'" + syear년도 + "'),0)+isnull([성도새신자등록],0)+isnull([성도전입],0)+isnull([성도증가],0)-isnull([성도전출],0)-isnull([성도감소],0) as [성도합계]");
                        // Every chmonth_report row survives the left joins, so a district with no
                        // history in the span still appears, with NULL in all of its count
                        // columns.
                        qry.AppendLine("From chmonth_report ");
                        qry.AppendLine("left Join\t(");
                        qry.AppendLine("select");
                        qry.AppendLine("    [변동후소교구번호]");
                        // SUM(CASE … THEN 1 END) has no ELSE, so a group with no matching row sums
                        // to NULL, not 0. That is why the totals above wrap each count in isnull.
                        qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '91' THEN 1 END) AS [성도새신자가등록]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] IN ('15','16','13','05','06','03','95','96','93')) THEN 1 END) AS [성도새신자등록] ");
                        qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '4' and (husaint = 'A' or husaint = 'B' or husaint = 'C' or husaint = 'R') THEN 1 END) AS [성도전입] ");
                        qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '4' and (husaint = 'A' or husaint = 'B' or husaint = 'C') THEN 1 END) AS [성도전입abc]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '2' and hufam = 'R')  or ([성도변동구분] = '2' and hufam = 'C')  or ([성도변동구분] = '85') or ([성도변동구분] = '86') or ([성도변동구분] = '87') or ([성도변동구분] = '83') THEN 1 END) AS [성도증가] ");
                        qry.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '2' and hufam = 'C') or ([성도변동구분] = '85' or [성도변동구분] = '86' or [성도변동구분] = '83')  THEN 1 END) AS [성도증가abc]");
                        qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '75' THEN 1 END) AS [성도R-A] ");
                        qry.AppendLine("    , SUM(CASE WHEN[성도변동구분] = '65' THEN 1 END) AS [성도B-A] ");
                        qry.AppendLine("    , SUM(CASE WHEN[성도변동구분] = '35' THEN 1 END) AS [성도C-A] ");
                        qry.AppendLine("    , SUM(CASE WHEN[성도변동구분] = '76' THEN 1 END) AS [성도R-B] ");
                        qry.AppendLine("    , SUM(CASE WHEN[성도변동구분] = '56' THEN 1 END) AS [성도A-B] ");
                        qry.AppendLine("    , SUM(CASE WHEN[성도변동구분] = '36' THEN 1 END) AS [성도C-B] ");
                        qry.AppendLine("    , SUM(CASE WHEN[성도변동구분] = '73' THEN 1 END) AS [성도R-C] ");
                        qry.AppendLine("    , SUM(CASE WHEN[성도변동구분] = '63' THEN 1 END) AS [성도B-C] ");
                        qry.AppendLine("    , SUM(CASE WHEN[성도변동구분] = '53' THEN 1 END) AS [성도A-C] ");
                        qry.AppendLine("    , SUM(CASE WHEN[성도변동구분] = '57' THEN 1 END) AS [성도A-R] ");
                        qry.AppendLine("    , SUM(CASE WHEN[성도변동구분] = '67' THEN 1 END) AS [성도B-R] ");
                        qry.AppendLine("    , SUM(CASE WHEN[성도변동구분] = '37' THEN 1 END) AS [성도C-R] ");
                        // The transfer-out columns are not counted from the grouped rows. They
                        // call scalar functions with the group key and the same span, so they are
                        // evaluated once per district group.
                        qry.AppendLine("    ,[dbo].[ftnP_Zunchul]([변동후소교구번호],'" + timeStartText + "','" + timeEndText + "') AS [성도전출]");
                        qry.AppendLine("    ,[dbo].[ftnP_Zunchul_ab]([변동후소교구번호],'" + timeStartText + "','" + timeEndText + "') AS [성도전출abc]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '3' and hufam = 'A') or ([성도변동구분] = '3' and hufam = 'B') or ([성도변동구분] = '3' and hufam = 'C') or ([성도변동구분] = '3' and hufam = 'R') or ([성도변동구분] = '58') or ([성도변동구분] = '68') or ([성도변동구분] = '38') or ([성도변동구분] = '78') THEN 1 END) AS [성도감소]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '3' and hufam = 'A') or ([성도변동구분] = '3' and hufam = 'B') or ([성도변동구분] = '3' and hufam = 'C') or ([성도변동구분] = '58' or [성도변동구분] = '68' or [성도변동구분] = '38') THEN 1 END) AS [성도감소abc]");
                        // BETWEEN includes both end dates. The dates are compared as the quoted
                        // texts taken from the controls.
                        qry.AppendLine("from p_state_his where [성도변동일] BETWEEN '" + timeStartText + "' AND '" + timeEndText + "'");
                        qry.AppendLine("GROUP BY [변동후소교구번호]) a");
                        qry.AppendLine("on chmonth_report.range = a.[변동후소교구번호]");
                        // Aggregate b reads the same history rows and date filter as a, but
                        // classifies them by 세대변동구분. The two aggregates are joined separately on
                        // the same district key.
                        qry.AppendLine("left Join\t(");
                        qry.AppendLine("select [변동후소교구번호]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '91' THEN 1 END) AS [세대새신자가등록]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] IN ('15','16','13','05','06','03','95','96','93')) THEN 1 END) AS [세대새신자등록]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '4' and (hufam = 'A' or hufam = 'B' or hufam = 'C' or hufam = 'R') THEN 1 END) AS [세대전입]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '4' and (hufam = 'A' or hufam = 'B' or hufam = 'C') THEN 1 END) AS [세대전입abc]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '2' and hufam = 'C') or ([세대변동구분] = '2' and hufam = 'R') or ([세대변동구분] = '85') or ([세대변동구분] = '86') or ([세대변동구분] = '87') or ([세대변동구분] = '83')  THEN 1 END) AS [세대증가]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '2' and hufam = 'C') or ([세대변동구분] = '85') or ([세대변동구분] = '86') or ([세대변동구분] = '83') THEN 1 END) AS [세대증가abc]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '75' THEN 1 END) AS [세대R-A]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '65' THEN 1 END) AS [세대B-A]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '35' THEN 1 END) AS [세대C-A]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '76' THEN 1 END) AS [세대R-B]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '56' THEN 1 END) AS [세대A-B]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '36' THEN 1 END) AS [세대C-B]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '73' THEN 1 END) AS [세대R-C]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '63' THEN 1 END) AS [세대B-C]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '53' THEN 1 END) AS [세대A-C]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '57' THEN 1 END) AS [세대A-R]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '67' THEN 1 END) AS [세대B-R]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '37' THEN 1 END) AS [세대C-R]");
                        qry.AppendLine("    ,[dbo].[ftnC_Zunchul]([변동후소교구번호],'" + timeStartText + "','" + timeEndText + "') AS [세대전출]");
                        qry.AppendLine("    ,[dbo].[ftnC_Zunchul_ab]([변동후소교구번호],'" + timeStartText + "','" + timeEndText + "') AS [세대전출abc]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '3' and hufam = 'C') or ([세대변동구분] = '3' and hufam = 'R') or ([세대변동구분] = '58') or ([세대변동구분] = '68')  or ([세대변동구분] = '38') or ([세대변동구분] = '78') THEN 1 END) AS [세대감소]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '3' and hufam = 'C') or ([세대변동구분] = '58' or [세대변동구분] = '68' or [세대변동구분] = '38') THEN 1 END) AS [세대감소abc]");
                        qry.AppendLine("from p_state_his where [성도변동일] BETWEEN '" + timeStartText + "' AND '" + timeEndText + "'");
                        qry.AppendLine("GROUP BY [변동후소교구번호]) b");
                        qry.AppendLine("on chmonth_report.range = b.[변동후소교구번호]");
                        // Only the year's "00" row of chmonth_report is read, for example
                        // "202300"; that row supplies the goal columns. The month being reported
                        // comes only from the date filters and the previous-month key.
                        qry.AppendLine("where chmonth_report.yearmonth = '" + yearText + "00'  ");
                        qry.AppendLine("ORDER BY [range] ");
                    }
                    else
                    {
                        // The other C_ENV values count only classes A and B (the …ab columns).
                        // Year-to-date new members come from ftnC_new and ftnP_new instead of
                        // inline subqueries.
                        qry.AppendLine("SELECT");
                        qry.AppendLine("    range as [교구], name as [교역자],c1_goal as [세대_최종목표] ,c_goal as [세대_순증목표] ,[dbo].[ftnC_monthab](range,'" + syear년도 + "') as [세대전월말누계]");
                        qry.AppendLine("    ,[세대새신자가등록],[세대새신자등록],[세대전입ab]");
                        qry.AppendLine("    ,[dbo].[ftnC_new]([range],'" + timefirst + "','" + timeEndText + "') as [세대새신자실적누계]");
                        qry.AppendLine("    ,[세대증가ab],[세대R-A],[세대B-A],[세대R-B],[세대A-B],[세대A-R],[세대B-R] ,[세대전출ab],[세대감소ab] ");
                        qry.AppendLine("    ,isnull([dbo].[ftnC_monthab](range,'" + syear년도 + "'),0) + isnull([세대전입ab],0) + isnull([세대증가ab],0) - isnull([세대전출ab],0) - isnull([세대감소ab],0) as[세대금월말]  ");
                        qry.AppendLine("    ,isnull([dbo].[ftnC_monthabr](range,'" + syear년도 + "'),0) + isnull([세대전입],0) + isnull([세대증가],0) - isnull([세대전출],0) - isnull([세대감소],0) as [세대합계]");
                        // Only "fgkmc" gets the [세대실성장] and [성도실성장] columns. For other
                        // environments the grid has no such columns.
                        if (StDf.C_ENV.Equals("fgkmc"))
                        {
                            qry.AppendLine("    ,isnull([dbo].[ftnCGrow](range,'" + syear년도 + "'),0)+isnull([세대전입ab],0)+isnull([세대증가ab],0)-isnull([세대전출ab],0)-isnull([세대감소ab],0) as [세대실성장]");
                        }
                        qry.AppendLine("    ,p1_goal as [성도_최종목표], p_goal as [성도_순증목표],[dbo].[ftnP_monthab](range,'" + syear년도 + "') as [성도전월말누계]");
                        qry.AppendLine("    ,[성도새신자가등록],[성도새신자등록],[성도전입ab]");
                        qry.AppendLine("    ,[dbo].[ftnP_new]([range],'" + timefirst + "','" + timeEndText + "') as [성도새신자실적누계]");
                        qry.AppendLine("    ,[성도증가ab],[성도R-A],[성도B-A],[성도R-B],[성도A-B],[성도A-R],[성도B-R] ");
                        qry.AppendLine("    ,[dbo].[ftnP_Zunchul_ab]([range],'" + timeStartText + "','" + timeEndText + "') AS [성도전출ab],[성도감소ab]");
                        qry.AppendLine("    ,isnull([dbo].[ftnP_monthab](range,'" + syear년도 + "'),0) + isnull([성도전입ab],0) + isnull([성도증가ab],0) - isnull([dbo].[ftnP_Zunchul_ab]([range],'" + timeStartText + "','" + timeEndText + "'),0) - isnull([성도감소ab],0) as [성도금월말]  ");
                        qry.AppendLine("    ,isnull([dbo].[ftnP_monthabr](range,'" + syear년도 + "'),0) + isnull([성도전입],0) + isnull([성도증가],0) - isnull([성도전출],0) - isnull([성도감소],0) as [성도합계]");
                        if (StDf.C_ENV.Equals("fgkmc"))
                        {
                            qry.AppendLine("    ,isnull([dbo].[ftnPGrow](range,'" + syear년도 + "'),0)+isnull([성도전입ab],0)+isnull([성도증가ab],0)-isnull([성도전출ab],0)-isnull([성도감소ab],0) as [성도실성장]");
                        }
                        qry.AppendLine("From chmonth_report ");
                        qry.AppendLine("left Join\t(");
                        qry.AppendLine("select");
                        qry.AppendLine("    [변동후소교구번호]");
                        qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '91' THEN 1 END) AS [성도새신자가등록]");
                        qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '15' or [성도변동구분] = '16' or [성도변동구분] = '05' or [성도변동구분] = '06' THEN 1 END) AS [성도새신자등록]");
                        // Here transfers in also count codes 45, 46 and 47 alongside code '4' with
                        // the listed classes. The ab form drops R and code 47.
                        qry.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '4' and (husaint = 'A' or husaint = 'B' or husaint = 'R')) or [성도변동구분] = '45' or [성도변동구분] = '46' or [성도변동구분] = '47' THEN 1 END) AS [성도전입]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '4' and (husaint = 'A' or husaint = 'B')) or [성도변동구분] = '45' or [성도변동구분] = '46' THEN 1 END) AS [성도전입ab]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '2' and hufam = 'R') or ([성도변동구분] = '85') or ([성도변동구분] = '86') or ([성도변동구분] = '87') or ([성도변동구분] = '15') or ([성도변동구분] = '16') or ([성도변동구분] = '17') or ([성도변동구분] = '05') or ([성도변동구분] = '06') or ([성도변동구분] = '07') or ([성도변동구분] = '45') or ([성도변동구분] = '46') or ([성도변동구분] = '47') THEN 1 END) AS [성도증가]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '85') or ([성도변동구분] = '86') or ([성도변동구분] = '15') or ([성도변동구분] = '16') or ([성도변동구분] = '75') or ([성도변동구분] = '76') or ([성도변동구분] = '05') or ([성도변동구분] = '06') or ([성도변동구분] = '45') or ([성도변동구분] = '46') THEN 1 END) AS [성도증가ab]");
                        qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '75' THEN 1 END) AS [성도R-A]");
                        qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '65' THEN 1 END) AS [성도B-A]");
                        qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '76' THEN 1 END) AS [성도R-B]");
                        qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '56' THEN 1 END) AS [성도A-B]");
                        qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '57' THEN 1 END) AS [성도A-R]");
                        qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '67' THEN 1 END) AS [성도B-R]");
                        qry.AppendLine("    ,[dbo].[ftnP_Zunchul]([변동후소교구번호],'" + timeStartText + "','" + timeEndText + "') AS [성도전출]");
                        qry.AppendLine("    ,[dbo].[ftnP_Zunchul_ab]([변동후소교구번호],'" + timeStartText + "','" + timeEndText + "') AS [성도전출ab]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '3' and hufam = 'A') or ([성도변동구분] = '3' and hufam = 'B') or ([성도변동구분] = '3' and hufam = 'R') or ([성도변동구분] = '58') or ([성도변동구분] = '68') or ([성도변동구분] = '78') THEN 1 END) AS [성도감소]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '3' and hufam = 'A') or ([성도변동구분] = '3' and hufam = 'B') or ([성도변동구분] = '58' or [성도변동구분] = '68' or [성도변동구분] = '57' or [성도변동구분] = '67') THEN 1 END) AS [성도감소ab]");
                        qry.AppendLine("from p_state_his where [성도변동일] BETWEEN '" + timeStartText + "' AND '" + timeEndText + "'");
                        qry.AppendLine("GROUP BY [변동후소교구번호]) a");
                        qry.AppendLine("on chmonth_report.range = a.[변동후소교구번호]");
                        qry.AppendLine("left Join\t(");
                        qry.AppendLine("select [변동후소교구번호]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '91' THEN 1 END) AS [세대새신자가등록]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '15' or [세대변동구분] = '16' or [세대변동구분] = '05' or [세대변동구분] = '06') THEN 1 END) AS [세대새신자등록]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '4' and (hufam = 'A' or hufam = 'B' or hufam = 'R')) or [세대변동구분] = '45' or [세대변동구분] = '46' or [세대변동구분] = '47' THEN 1 END) AS [세대전입]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '4' and (hufam = 'A' or hufam = 'B')) or [세대변동구분] = '45' or [세대변동구분] = '46' THEN 1 END) AS [세대전입ab]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '2' and hufam = 'R') or ([세대변동구분] = '85') or ([세대변동구분] = '86') or ([세대변동구분] = '87') or ([세대변동구분] = '15') or ([세대변동구분] = '16') or ([세대변동구분] = '17') or ([세대변동구분] = '05') or ([세대변동구분] = '06') or ([세대변동구분] = '07') or ([세대변동구분] = '45') or ([세대변동구분] = '46') or ([세대변동구분] = '47') THEN 1 END) AS [세대증가]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '85') or ([세대변동구분] = '86') or ([세대변동구분] = '15') or ([세대변동구분] = '16') or ([세대변동구분] = '75') or ([세대변동구분] = '76') or ([세대변동구분] = '05') or ([세대변동구분] = '06') or ([세대변동구분] = '45') or ([세대변동구분] = '46') THEN 1 END) AS [세대증가ab]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '75'  THEN 1 END) AS [세대R-A]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '65'  THEN 1 END) AS [세대B-A]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '76'  THEN 1 END) AS [세대R-B]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '56'  THEN 1 END) AS [세대A-B]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '57'  THEN 1 END) AS [세대A-R]");
                        qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '67'  THEN 1 END) AS [세대B-R]");
                        qry.AppendLine("    ,[dbo].[ftnC_Zunchul]([변동후소교구번호],'" + timeStartText + "','" + timeEndText + "') AS [세대전출]");
                        qry.AppendLine("    ,[dbo].[ftnC_Zunchul_ab]([변동후소교구번호],'" + timeStartText + "','" + timeEndText + "') AS [세대전출ab]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '3' and hufam = 'R') or ([세대변동구분] = '58') or ([세대변동구분] = '68') or ([세대변동구분] = '78') THEN 1 END) AS [세대감소]");
                        qry.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '58' or [세대변동구분] = '68') or ([세대변동구분] = '57' or [세대변동구분] = '67') THEN 1 END) AS [세대감소ab]");
                        qry.AppendLine("from p_state_his where [성도변동일] BETWEEN '" + timeStartText + "' AND '" + timeEndText + "'");
                        qry.AppendLine("GROUP BY [변동후소교구번호]) b");
                        qry.AppendLine("on chmonth_report.range = b.[변동후소교구번호]");
                        qry.AppendLine("where chmonth_report.yearmonth = '" + yearText + "00'  ");
                        qry.AppendLine("ORDER BY [range] ");
                    }
                    // The same SQL runs three times, so each grid gets its own DataTable. A
                    // RowFilter set on one table's DefaultView then narrows only that grid, and
                    // the full grid stays unfiltered.
                    DataSet ds = DataAccess.GetDataSet(qry.ToString());
                    DvHistoryState.DataSource = ds.Tables[0];
                    DvHistoryState.SortDisable();
                    // Setting CurrentCell to null leaves the freshly bound grid with no current
                    // cell selected.
                    DvHistoryState.CurrentCell = null;

                    DataSet dt = DataAccess.GetDataSet(qry.ToString());
                    dt.Tables[0].DefaultView.RowFilter = "[교구] LIKE '%강남%'";
                    DvHistoryStateGang.DataSource = dt.Tables[0];
                    DvHistoryStateGang.SortDisable();
                    DvHistoryStateGang.CurrentCell = null;

                    DataSet dtab = DataAccess.GetDataSet(qry.ToString());
                    dtab.Tables[0].DefaultView.RowFilter = "[교구] LIKE '%서초%'";
                    DvHistoryStateSeo.DataSource = dtab.Tables[0];
                    DvHistoryStateSeo.SortDisable();
                    DvHistoryStateSeo.CurrentCell = null;

                    // Keeps the exact SQL text that filled the three grids in a field of the
                    // class.
                    _lastQry1 = qry.ToString();
                }
                // Setting "2" uses A/B classes like the non-"the3rd2" variant. It takes [교역자] from
                // ftnC_monthNAME for the previous-month key instead of the name column, and also
                // shows the plain [세대감소] and [성도감소] columns.
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    qry.AppendLine("SELECT");
                    qry.AppendLine("    range as [교구], [dbo].[ftnC_monthNAME](range,'" + syear년도 + "') as [교역자],c1_goal as [세대_최종목표] ,c_goal as [세대_순증목표],[dbo].[ftnC_monthab](range,'" + syear년도 + "') as [세대전월말누계]");
                    qry.AppendLine("    ,[세대새신자가등록],[세대새신자등록],[세대전입ab]");
                    qry.AppendLine("    ,[dbo].[ftnC_new]([range],'" + timefirst + "','" + timeEndText + "') as [세대새신자실적누계]");
                    qry.AppendLine("    ,[세대증가ab],[세대R-A],[세대B-A],[세대R-B],[세대A-B],[세대A-R],[세대B-R] ,[세대전출ab],[세대감소ab],[세대감소] ");
                    qry.AppendLine("    ,isnull([dbo].[ftnC_monthab](range,'" + syear년도 + "'),0)+isnull([세대새신자등록],0)+isnull([세대전입ab],0)+isnull([세대증가ab],0)+isnull([세대R-A],0)+isnull([세대R-B],0)-isnull([세대A-R],0)-isnull([세대B-R],0)-isnull([세대전출ab],0)-isnull([세대감소ab],0) as[세대금월말]  ");
                    qry.AppendLine("    ,isnull([dbo].[ftnC_monthabr](range,'" + syear년도 + "'),0)+isnull([세대새신자등록],0)+isnull([세대전입],0)+isnull([세대증가],0)-isnull([세대전출],0)-isnull([세대감소],0) as [세대합계]");
                    qry.AppendLine("    ,p1_goal as [성도_최종목표], p_goal as [성도_순증목표],[dbo].[ftnP_monthab](range,'" + syear년도 + "') as [성도전월말누계]");
                    qry.AppendLine("    ,[성도새신자가등록],[성도새신자등록],[성도전입ab]");
                    qry.AppendLine("    ,[dbo].[ftnP_new]([range],'" + timefirst + "','" + timeEndText + "') as [성도새신자실적누계]");
                    qry.AppendLine("    ,[성도증가ab],[성도R-A],[성도B-A],[성도R-B],[성도A-B],[성도A-R],[성도B-R] ");
                    qry.AppendLine("    ,[dbo].[ftnP_Zunchul_ab]([range],'" + timeStartText + "','" + timeEndText + "') AS [성도전출ab],[성도감소ab],[성도감소]");
                    qry.AppendLine("    ,isnull([dbo].[ftnP_monthab](range,'" + syear년도 + "'),0)+isnull([성도새신자등록],0)+isnull([성도전입ab],0)+isnull([성도증가ab],0)+isnull([성도R-A],0)+isnull([성도R-B],0)-isnull([성도A-R],0)-isnull([성도B-R],0)-isnull([dbo].[ftnP_Zunchul_ab]([range],'" + timeStartText + "','" + timeEndText + "'),0)-isnull([성도감소ab],0) as[성도금월말]  ");
                    qry.AppendLine("    ,isnull([dbo].[ftnP_monthabr](range,'" + syear년도 + "'),0)+isnull([성도새신자등록],0)+isnull([성도전입],0)+isnull([성도증가],0)-isnull([성도전출],0)-isnull([성도감소],0) as [성도합계]");
                    qry.AppendLine("From chmonth_report ");
                    qry.AppendLine("left Join\t(");
                    qry.AppendLine("select");
                    qry.AppendLine("    [변동후소교구번호]");
                    qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '91' THEN 1 END) AS [성도새신자가등록]");
                    qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '15' or [성도변동구분] = '16' or [성도변동구분] = '05' or [성도변동구분] = '06' THEN 1 END) AS [성도새신자등록]");
                    // Unlike setting "1", transfers in here count only code '4' with the listed
                    // husaint classes, without codes 45, 46 or 47.
                    qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '4' and (husaint = 'A' or husaint = 'B' or husaint = 'R') THEN 1 END) AS [성도전입]");
                    qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '4' and (husaint = 'A' or husaint = 'B') THEN 1 END) AS [성도전입ab]");
                    qry.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '2' and hufam = 'R')   or ([성도변동구분] = '85') or ([성도변동구분] = '86') or ([성도변동구분] = '87') THEN 1 END) AS [성도증가]");
                    qry.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '85' or [성도변동구분] = '86')  THEN 1 END) AS [성도증가ab]");
                    qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '75' THEN 1 END) AS [성도R-A]");
                    qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '65' THEN 1 END) AS [성도B-A]");
                    qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '76' THEN 1 END) AS [성도R-B]");
                    qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '56' THEN 1 END) AS [성도A-B]");
                    qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '57' THEN 1 END) AS [성도A-R]");
                    qry.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '67' THEN 1 END) AS [성도B-R]");
                    qry.AppendLine("    ,[dbo].[ftnP_Zunchul]([변동후소교구번호],'" + timeStartText + "','" + timeEndText + "') AS [성도전출]");
                    // These decrease columns check hufam instead of husaint, the same as the
                    // corresponding 성도 decrease columns in the other branches.
                    qry.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '3' and hufam = 'A') or ([성도변동구분] = '3' and hufam = 'B') or ([성도변동구분] = '3' and hufam = 'R') or ([성도변동구분] = '58') or ([성도변동구분] = '68') or ([성도변동구분] = '78') THEN 1 END) AS [성도감소]");
                    qry.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '3' and hufam = 'A') or ([성도변동구분] = '3' and hufam = 'B') or ([성도변동구분] = '58' or [성도변동구분] = '68') THEN 1 END) AS [성도감소ab]");
                    qry.AppendLine("from p_state_his where [성도변동일] BETWEEN '" + timeStartText + "' AND '" + timeEndText + "'");
                    qry.AppendLine("GROUP BY [변동후소교구번호]) a");
                    qry.AppendLine("on chmonth_report.range = a.[변동후소교구번호]");
                    qry.AppendLine("left Join\t(");
                    qry.AppendLine("select [변동후소교구번호]");
                    qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '91' THEN 1 END) AS [세대새신자가등록]");
                    qry.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '15' or [세대변동구분] = '16' or [세대변동구분] = '05' or [세대변동구분] = '06') THEN 1 END) AS [세대새신자등록]");
                    qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '4' and (hufam = 'A' or hufam = 'B' or hufam = 'R') THEN 1 END) AS [세대전입]");
                    qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '4' and (hufam = 'A' or hufam = 'B') THEN 1 END) AS [세대전입ab]");
                    qry.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '2' and hufam = 'R') or ([세대변동구분] = '85') or ([세대변동구분] = '86') or ([세대변동구분] = '87')  THEN 1 END) AS [세대증가]");
                    qry.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '85') or ([세대변동구분] = '86') THEN 1 END) AS [세대증가ab]");
                    qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '75'  THEN 1 END) AS [세대R-A]");
                    qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '65'  THEN 1 END) AS [세대B-A]");
                    qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '76'  THEN 1 END) AS [세대R-B]");
                    qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '56'  THEN 1 END) AS [세대A-B]");
                    qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '57'  THEN 1 END) AS [세대A-R]");
                    qry.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '67'  THEN 1 END) AS [세대B-R]");
                    qry.AppendLine("    ,[dbo].[ftnC_Zunchul]([변동후소교구번호],'" + timeStartText + "','" + timeEndText + "') AS [세대전출]");
                    qry.AppendLine("    ,[dbo].[ftnC_Zunchul_ab]([변동후소교구번호],'" + timeStartText + "','" + timeEndText + "') AS [세대전출ab]");
                    qry.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '3' and hufam = 'R') or ([세대변동구분] = '58') or ([세대변동구분] = '68') or ([세대변동구분] = '78') THEN 1 END) AS [세대감소]");
                    qry.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '58' or [세대변동구분] = '68') THEN 1 END) AS [세대감소ab]");
                    qry.AppendLine("from p_state_his where [성도변동일] BETWEEN '" + timeStartText + "' AND '" + timeEndText + "'");
                    qry.AppendLine("GROUP BY [변동후소교구번호]) b");
                    qry.AppendLine("on chmonth_report.range = b.[변동후소교구번호]");
                    qry.AppendLine("where chmonth_report.yearmonth = '" + yearText + "00'  ");
                    qry.AppendLine("ORDER BY [range] ");

                    DataSet ds = DataAccess.GetDataSet(qry.ToString());
                    DvHistoryState.DataSource = ds.Tables[0];
                    DvHistoryState.SortDisable();
                    DvHistoryState.CurrentCell = null;

                    DataSet dt = DataAccess.GetDataSet(qry.ToString());
                    dt.Tables[0].DefaultView.RowFilter = "[교구] LIKE '%강남%'";
                    DvHistoryStateGang.DataSource = dt.Tables[0];
                    DvHistoryStateGang.SortDisable();
                    DvHistoryStateGang.CurrentCell = null;

                    DataSet dtab = DataAccess.GetDataSet(qry.ToString());
                    dtab.Tables[0].DefaultView.RowFilter = "[교구] LIKE '%서초%'";
                    DvHistoryStateSeo.DataSource = dtab.Tables[0];
                    DvHistoryStateSeo.SortDisable();
                    DvHistoryStateSeo.CurrentCell = null;

                    _lastQry1 = qry.ToString();
                }

                // Freezes the district, staff and two household goal columns so they stay in view
                // while the wide statistics scroll horizontally. Only the unfiltered grid gets
                // this. All four column names are produced by both setting branches.
                DvHistoryState.Columns["교구"].Frozen = true;
                DvHistoryState.Columns["교역자"].Frozen = true;
                DvHistoryState.Columns["세대_최종목표"].Frozen = true;
                DvHistoryState.Columns["세대_순증목표"].Frozen = true;
            }
            catch (System.Exception ex)
            {
                // Reports the failure with the form's name and the exception. The method then
                // returns normally, so callers cannot tell that the search failed.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Doubles every single quote so that text placed between quotes in the SQL stays one
        /// string literal; for example, "a'b" becomes "a''b". A null input returns null, and
        /// concatenating null in C# adds no characters.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
