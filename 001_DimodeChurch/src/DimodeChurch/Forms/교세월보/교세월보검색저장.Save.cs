/*
 * Rebuilds one month's rows of the chmonth_report table from the change history in p_state_his
 * when the save button is clicked. btnSave_Click derives a target key yearmonth from the chosen
 * year and the span's end month, and a prior key ab_yearmonth from the month before the span's
 * start. If rows for the target key already exist, it asks the user first: on OK it deletes them,
 * otherwise it stops. It then builds one INSERT ... SELECT that copies each range's base row (the
 * row whose yearmonth is the year followed by "00") and left-joins per-range counts of the changes
 * dated inside the span, plus database functions for prior totals, year-to-date new entries and
 * transfers. Which columns and code lists go into that statement depends on
 * StDf.FULLGOSPELSTATISTICS and, for "1", also on StDf.C_ENV.
 */
using System;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.DataAccess;
using IxveNix.Common;
using static IxveNix.Win.Constants;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Win.Controls;
using CodeVendor.Controls;


namespace DimodeChurch.Forms.교세월보
{
    public partial class 교세월보검색저장 : DimodeBaseSDI
    {
        /// <summary>
        /// The sender is cast to DimodeFlatButton so its text can be passed to DataAccess.Execute,
        /// so this handler must be attached to that kind of button. From any other control the cast
        /// throws InvalidCastException, which the catch block reports like any other error.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        { 
            // Every step sits inside one try, so an input check, a failed cast, a failed Substring
            // or conversion, and database errors all end in the same DisplayError call. None of
            // them is rethrown.
            try
            {
                // The year and both span texts are spliced inside single-quoted SQL literals
                // further down. Any text that contains a quote is therefore rejected before a
                // query is built, and the ArgumentException goes straight to the catch block.
                if (cboYear.Text.Contains("'") || timeStart.Text.Contains("'") || timeEnd.Text.Contains("'"))
                    throw new ArgumentException("잘못된 입력값입니다.");

                // The month saved is the span's last month, two digits from timeEnd. For example,
                // "3월" with year "2024" gives "03" and yearmonth "202403"; "2/4분기" gives "202406".
                string month = timeEnd.Value.Substring(5, 2);
                if (month.Length == 1) month = "0" + month;
                // Substring(0,2) keeps exactly two characters of the month, so for year "2024" and
                // month "03" the key is "202403". This key picks the rows to delete and is written
                // into every inserted row.
                string yearmonth = cboYear.Text + month.Substring(0,2);

                // The month before the span's first is the key for the prior month-end totals. For
                // example, "03" becomes 2, then "02", so ab_yearmonth is "202402". The value stays
                // within the same year.
                month = Convert.ToString(Convert.ToInt16(timeStart.Value.Substring(5, 2)) - 1);
                // A start month of "01" becomes 0, then "00", so ab_yearmonth equals the same
                // year-plus-"00" key that selects the base rows at the end of the query.
                if (month.Length == 1) month = "0" + month;  
                string ab_yearmonth = cboYear.Text + month;

                // from_yearmonth starts the year-to-date window passed to ftnC_new and ftnP_new,
                // which both end at timeEnd.Text. For year "2024" and an end of March, the window
                // runs from "2024-01-01" to the end text.
                string from_yearmonth = cboYear.Text + "-01-01";
                string to_yearmonth = cboYear.Text + "-12-31";
                int result = 0;



                // When getCount_ChMonth reports more than zero rows for the target key, the old
                // rows must be removed first, so the insert below never adds a second set for the
                // same month.
                if (getCount_ChMonth(yearmonth) > 0)
                {
                    // Only DialogResult.OK goes on to the delete. Any other answer takes the else
                    // branch and returns, so nothing is deleted or inserted.
                    DialogResult ok = ConfirmMessage("해당년도 자료가 있습니다.삭제하시고 다시 가지고 오시겠습니까?");
                    if (ok == DialogResult.OK)
                    {
                        // The delete is keyed only by yearmonth, so it removes every range's row
                        // for that month, not just the ranges the insert will rebuild.
                        string query = "delete from chmonth_report where yearmonth = '" + yearmonth + "'";
                        // The form name and the button text go along with the statement, the same
                        // pair used for the insert at the end.
                        result = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text);  
                    }
                    else {
                        // Returning here skips building and running the insert altogether. The
                        // existing rows for the month stay as they are.
                        return; 
                    }
                }

                // The builder collects one whole INSERT ... SELECT statement. The two if blocks
                // below fill it, and the single Execute call at the end runs it.
                StringBuilder query2 = new StringBuilder();


                // The "1" and "2" blocks are separate ifs rather than else-if, but one value
                // cannot equal both, so at most one of them writes into the builder. For any other
                // value the builder stays empty, and its empty text is still passed to Execute at
                // the end.
                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                { 
                    // C_ENV is trimmed and lower-cased before the compare, so "The3rd2 " also
                    // picks this variant. This variant adds six C-move columns to both the
                    // household and member groups. It also adds 'C' to each letter list and uses
                    // its own wider code lists.
                    if (StDf.C_ENV.Trim().ToLower().Equals("the3rd2"))
                    {
                        // The insert names its columns, and the select below fills them by
                        // position, not by alias. In this variant each list has 51 entries in the
                        // same order, so adding or moving a column on one side means doing the
                        // same on the other.
                        query2.AppendLine("insert into chmonth_report    (");
                        query2.AppendLine("    yearmonth,range,name,c1_goal,c_goal,c_zunmonth");  //세대>전월말무장원
                        query2.AppendLine("    ,c_new,c_zunib,c_new_zunib");      //종합p_뉴
                        query2.AppendLine("    ,c_add,c_ra,c_ba,c_rb,c_ab,c_ar,c_br,c_zunchul,c_del");      //세대 A-B,B-A,B-R,R-B,A-R,R-A
                        query2.AppendLine("    ,c_ca, c_cb, c_rc, c_bc, c_ac, c_cr");// 세대C계산
                        query2.AppendLine("    ,c_thismonth");   //세대금월말
                        query2.AppendLine("    ,c_sumabr ");    //세대합계
                        query2.AppendLine("    ,c_grow");    //세대실성장
                        query2.AppendLine("    ,p1_goal,p_goal,p_zunmonth,p_new,p_zunib");      //성도
                        query2.AppendLine("    ,p_new_zunib");      //종합p_뉴
                        query2.AppendLine("    ,p_add");
                        query2.AppendLine("    ,p_ra,p_ba,p_rb,p_ab,p_ar,p_br");      //성도 A-B,B-A,B-R,R-B,A-R,R-A
                        query2.AppendLine("    ,p_ca, p_cb, p_rc, p_bc, p_ac, p_cr");// 성도C계산
                        query2.AppendLine("    ,p_zunchul,p_del");
                        query2.AppendLine("    ,p_thismonth");   //성도금월말
                        query2.AppendLine("    ,p_sumabr    ");   //성도합계
                        query2.AppendLine("    ,P_grow    )");    //성도실성장

                        // The select reads from chmonth_report itself. The aliases here are only
                        // labels, because the insert matches values by position.
                        query2.AppendLine("select");
                        // The first value is the literal target key, so each base row is copied
                        // under the new month with its range, name and both goal columns.
                        // ftnC_monthab is called with ab_yearmonth for the prior month-end figure.
                        query2.AppendLine("    '" + yearmonth + "', range as [교구],name as [교역자],c1_goal as [세대_최종목표] ,c_goal as [세대_순증목표],[dbo].[ftnC_monthab](range,'" + ab_yearmonth + "') as [세대전월말누계]");
                        // ftnC_new gets the year-to-date window, from January 1 of the chosen year
                        // to timeEnd.Text, while the other counts cover only the chosen span.
                        query2.AppendLine("    ,[세대새신자등록],[세대전입abc], [dbo].[ftnC_new]([range],'" + from_yearmonth + "','" + timeEnd.Text + "') as [세대새신자실적누계]");
                        query2.AppendLine("    ,[세대증가abc], [세대R-A],[세대B-A],[세대R-B],[세대A-B],[세대A-R],[세대B-R] ,[세대전출abc],[세대감소abc] "); //세대변동사항
                        query2.AppendLine("  ,[세대C-A],[세대C-B],[세대R-C],[세대B-C],[세대A-C],[세대C-R] "); // 세대C변동사항
                        // The month-end household total is the prior total plus new entries,
                        // transfers in and increases, plus moves from R into A, B or C, minus
                        // moves from A, B or C to R, transfers out and decreases. For example, 100
                        // + 3 + 2 + 1 + 1 (R-A) − 2 (A-R) − 1 − 1 gives 103. Moves among A, B and
                        // C leave the sum unchanged, because none of them appear in it.
                        query2.AppendLine("    ,isnull([dbo].[ftnC_monthab](range,'" + ab_yearmonth + "'),0)+isnull([세대새신자등록],0)+isnull([세대전입abc],0)+isnull([세대증가abc],0)+isnull([세대R-A],0)+isnull([세대R-B],0)+isnull([세대R-C],0)-isnull([세대A-R],0)-isnull([세대B-R],0)-isnull([세대C-R],0)-isnull([세대전출abc],0)-isnull([세대감소abc],0) as[세대금월말]  ");
                        // This total starts from ftnC_monthabr and uses the wider counts without
                        // the abc suffix, which include the R letter. For that reason no R moves
                        // are added or subtracted here.
                        query2.AppendLine("    ,isnull([dbo].[ftnC_monthabr](range,'" + ab_yearmonth + "'),0)+isnull([세대새신자등록],0)+isnull([세대전입],0)+isnull([세대증가],0)-isnull([세대전출],0)-isnull([세대감소],0) as [세대합계]");
                        // Real growth starts from ftnCGrow for the prior key and applies only the
                        // abc-suffixed entries, transfers and decreases. Moves to and from R are
                        // left out.
                        query2.AppendLine("    ,isnull([dbo].[ftnCGrow](range,'" + ab_yearmonth + "'),0)+ isnull([세대새신자등록],0)+isnull([세대전입abc],0)+isnull([세대증가abc],0)-isnull([세대전출abc],0)-isnull([세대감소abc],0) as [세대실성장]"); //세대성장
                        query2.AppendLine("    ,p1_goal as [성도_최종목표], p_goal as [성도_순증목표],[dbo].[ftnP_monthab](range,'" + ab_yearmonth + "') as [성도전월말누계], [성도새신자등록],[성도전입abc]");
                        query2.AppendLine("    ,[dbo].[ftnP_new]([range],'" + from_yearmonth + "','" + timeEnd.Text + "') as [성도새신자실적누계]");
                        query2.AppendLine("    ,[성도증가abc]"); //성도종합
                        query2.AppendLine("    ,[성도R-A],[성도B-A],[성도R-B],[성도A-B],[성도A-R],[성도B-R] "); //성도변동사항
                        query2.AppendLine("    ,[성도C-A],[성도C-B],[성도R-C],[성도B-C],[성도A-C],[성도C-R] "); // 성도C변동사항
                        // For members, the transfer-out value here is a direct ftnP_Zunchul_ab
                        // call on range for the whole span, not the subquery's column. The
                        // month-end formula on the next line subtracts the same call.
                        query2.AppendLine("    ,[dbo].[ftnP_Zunchul_ab]([range],'" + timeStart.Text + "', '" + timeEnd.Text + "') AS [성도전출abc],[성도감소abc]"); //성도전출감소
                        // This formula matches the household month-end one: the prior total, plus
                        // entries and moves from R, minus moves to R, transfers out and decreases.
                        // Each term is wrapped in isnull so that a missing count counts as zero.
                        query2.AppendLine("    ,isnull([dbo].[ftnP_monthab](range,'" + ab_yearmonth + "'),0)+isnull([성도새신자등록],0)+isnull([성도전입abc],0)+isnull([성도증가abc],0)+isnull([성도R-A],0)+isnull([성도R-B],0)+isnull([성도R-C],0)-isnull([성도A-R],0)-isnull([성도B-R],0)-isnull([성도C-R],0)-isnull([dbo].[ftnP_Zunchul_ab]([range],'" + timeStart.Text + "', '" + timeEnd.Text + "'),0)-isnull([성도감소abc],0) as[성도금월말]  ");
                        query2.AppendLine("    ,isnull([dbo].[ftnP_monthabr](range,'" + ab_yearmonth + "'),0)+isnull([성도새신자등록],0)+isnull([성도전입],0)+isnull([성도증가],0)-isnull([성도전출],0)-isnull([성도감소],0) as [성도합계]");
                        query2.AppendLine("    ,isnull([dbo].[ftnPGrow](range,'" + ab_yearmonth + "'),0)+ isnull([성도새신자등록],0)+isnull([성도전입abc],0)+isnull([성도증가abc],0)-isnull([성도전출abc],0)-isnull([성도감소abc],0) as [성도실성장]"); //성도성장

                        // Both joins are LEFT joins to the base rows, so a range with no history
                        // in the span still gets a row. Its counted columns are NULL, and its
                        // computed totals are the prior values plus zeros.
                        query2.AppendLine("From chmonth_report");
                        query2.AppendLine("left Join    (");
                        query2.AppendLine("select ");
                        query2.AppendLine("    [변동후소교구번호]");
                        // SUM over CASE ... THEN 1 with no ELSE gives NULL, not 0, when no row in
                        // the group matches. That NULL is inserted as is into the plain count
                        // columns, which is why every formula above wraps these counts in isnull.
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] in ('15','16','13','05','06','03','95','96','93') THEN 1 END) AS [성도새신자등록]");
                        // Member transfers in test the husaint letter, while the increase and
                        // decrease counts below test hufam. The variant with abc in its name is
                        // the same count without R.
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '4' and (husaint = 'A' or husaint = 'B' or husaint = 'R' or husaint = 'C') THEN 1 END) AS [성도전입]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '4' and (husaint = 'A' or husaint = 'B' or husaint = 'C') THEN 1 END) AS [성도전입abc]");
                        // Each count has two versions. The wide version includes hufam 'R' and
                        // code '87' in its increase, and 'R' and code '78' in its decrease. The
                        // abc version drops those terms and feeds the month-end and real-growth
                        // formulas.
                        query2.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '2' and hufam = 'C') or ([성도변동구분] = '2' and hufam = 'R')   or ([성도변동구분] = '85') or ([성도변동구분] = '86') or ([성도변동구분] = '83') or ([성도변동구분] = '87') THEN 1 END) AS [성도증가]");
                        query2.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '2' and hufam = 'C') or ([성도변동구분] = '85' or [성도변동구분] = '86' or [성도변동구분] = '83')  THEN 1 END) AS [성도증가abc]");
                        // Each move column counts a single change code. The insert maps these
                        // columns by position to c_ra/p_ra and the columns after them, so the
                        // order here must match the column lists above.
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '75' THEN 1 END) AS [성도R-A]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '65' THEN 1 END) AS [성도B-A]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '35' THEN 1 END) AS [성도C-A]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '76' THEN 1 END) AS [성도R-B]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '56' THEN 1 END) AS [성도A-B]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '36' THEN 1 END) AS [성도C-B]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '73' THEN 1 END) AS [성도R-C]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '63' THEN 1 END) AS [성도B-C]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '53' THEN 1 END) AS [성도A-C]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '57' THEN 1 END) AS [성도A-R]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '67' THEN 1 END) AS [성도B-R]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '37' THEN 1 END) AS [성도C-R]");
                        // The transfer-out values come from database functions of the sub-area and
                        // span rather than from a SUM, but they still share the GROUP BY row of
                        // each sub-area.
                        query2.AppendLine("    ,[dbo].[ftnP_Zunchul]([변동후소교구번호],'" + timeStart.Text + "', '" + timeEnd.Text + "') AS [성도전출]");
                        query2.AppendLine("    ,[dbo].[ftnP_Zunchul_ab]([변동후소교구번호],'" + timeStart.Text + "','" + timeEnd.Text + "') AS [성도전출abc]");
                        query2.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '3' and hufam = 'A') or ([성도변동구분] = '3' and hufam = 'B') or ([성도변동구분] = '3' and hufam = 'C') or ([성도변동구분] = '3' and hufam = 'R') or ([성도변동구분] = '58') or ([성도변동구분] = '68') or ([성도변동구분] = '78') or ([성도변동구분] = '38') THEN 1 END) AS [성도감소]");
                        query2.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '3' and hufam = 'A') or ([성도변동구분] = '3' and hufam = 'B') or ([성도변동구분] = '3' and hufam = 'C') or ([성도변동구분] = '58' or [성도변동구분] = '68' or [성도변동구분] = '38') THEN 1 END) AS [성도감소abc]");
                        // BETWEEN includes both ends of the span. The span texts are spliced into
                        // the query as quoted strings, so their format must be one the database
                        // can compare with 성도변동일.
                        query2.AppendLine("from p_state_his where [성도변동일] BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "'");
                        // The grouping key 변동후소교구번호 is what the join matches to
                        // chmonth_report.range. History rows whose key matches no base row add
                        // nothing to the result.
                        query2.AppendLine("GROUP BY [변동후소교구번호]) a");
                        query2.AppendLine("on chmonth_report.range = a.[변동후소교구번호]");


                        // The household subquery reads the same p_state_his rows but classifies
                        // them by 세대변동구분. Its results are exposed through alias b, so its column
                        // names do not collide with the member columns from a.
                        query2.AppendLine("left Join    (");
                        query2.AppendLine("select ");
                        query2.AppendLine("    [변동후소교구번호]");
                        // The new-entry code list here is the same nine-code list as the member
                        // subquery uses. Changing one list without the other makes the household
                        // and member figures count different events.
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] in ('15','16','13','05','06','03','95','96','93') THEN 1 END) AS [세대새신자등록]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '4' and (hufam = 'A' or hufam = 'B' or hufam = 'C' or hufam = 'R') THEN 1 END) AS [세대전입]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '4' and (hufam = 'A' or hufam = 'B' or hufam = 'C') THEN 1 END) AS [세대전입abc]");
                        query2.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '2' and hufam = 'C') or ([세대변동구분] = '2' and hufam = 'R') or ([세대변동구분] = '85') or ([세대변동구분] = '86') or ([세대변동구분] = '83') or ([세대변동구분] = '87')  THEN 1 END) AS [세대증가]");
                        query2.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '2' and hufam = 'C') or ([세대변동구분] = '85') or ([세대변동구분] = '86') or ([세대변동구분] = '83') THEN 1 END) AS [세대증가abc]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '75' THEN 1 END) AS [세대R-A]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '65' THEN 1 END) AS [세대B-A]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '35' THEN 1 END) AS [세대C-A]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '76' THEN 1 END) AS [세대R-B]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '56' THEN 1 END) AS [세대A-B]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '36' THEN 1 END) AS [세대C-B]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '73' THEN 1 END) AS [세대R-C]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '63' THEN 1 END) AS [세대B-C]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '53' THEN 1 END) AS [세대A-C]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '57' THEN 1 END) AS [세대A-R]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '67' THEN 1 END) AS [세대B-R]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '37' THEN 1 END) AS [세대C-R]");
                        query2.AppendLine("    ,[dbo].[ftnC_Zunchul]([변동후소교구번호],'" + timeStart.Text + "', '" + timeEnd.Text + "') AS [세대전출]");
                        query2.AppendLine("    ,[dbo].[ftnC_Zunchul_ab]([변동후소교구번호],'" + timeStart.Text + "', '" + timeEnd.Text + "') AS [세대전출abc]");
                        query2.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '3' and hufam = 'C') or ([세대변동구분] = '3' and hufam = 'R') or ([세대변동구분] = '58') or ([세대변동구분] = '68') or ([세대변동구분] = '38') or ([세대변동구분] = '78') THEN 1 END) AS [세대감소]");
                        query2.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '3' and hufam = 'C') or ([세대변동구분] = '58' or [세대변동구분] = '68'  or [세대변동구분] = '38') THEN 1 END) AS [세대감소abc]");
                        // The household counts are filtered by the member date column 성도변동일, the
                        // same filter as in subquery a, so both groups cover exactly the same
                        // history rows.
                        query2.AppendLine("from p_state_his where [성도변동일] BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "'");
                        query2.AppendLine("GROUP BY [변동후소교구번호]) b");
                        query2.AppendLine("on chmonth_report.range = b.[변동후소교구번호]");

                        // Only base rows keyed by the year followed by "00" are copied. For year
                        // "2024" that is "202400", so a year with no such rows inserts nothing,
                        // even after the old month was deleted. ORDER BY range only sets the order
                        // in which the rows are inserted.
                        query2.AppendLine("where chmonth_report.yearmonth = '" + cboYear.Text + "00' ORDER BY [range]");
                    }
                    else
                    {
                        // This variant has no C columns. Its insert list and select list each have
                        // 45 entries, and they must keep the same order because values are placed
                        // by position.
                        query2.AppendLine("insert into chmonth_report    (");
                        query2.AppendLine("    yearmonth,range,name,c1_goal,c_goal,c_zunmonth");  //세대>전월말무장원
                        query2.AppendLine("    ,c_new,c_zunib,c_new_zunib");      //종합p_뉴
                        query2.AppendLine("    ,c_add,c_ra,c_ba,c_rb,c_ab,c_ar,c_br,c_zunchul,c_del");      //세대 A-B,B-A,B-R,R-B,A-R,R-A
                        query2.AppendLine("    ,c_thismonth");   //세대금월말
                        query2.AppendLine("    ,c_sumabr ");    //세대합계
                        query2.AppendLine("    ,c_grow");    //세대실성장
                        query2.AppendLine("    ,p1_goal,p_goal,p_zunmonth,p_new,p_zunib");      //성도
                        query2.AppendLine("    ,p_new_zunib");      //종합p_뉴
                        query2.AppendLine("    ,p_add");
                        query2.AppendLine("    ,p_ra,p_ba,p_rb,p_ab,p_ar,p_br");      //성도 A-B,B-A,B-R,R-B,A-R,R-A
                        query2.AppendLine("    ,p_zunchul,p_del");
                        query2.AppendLine("    ,p_thismonth");   //성도금월말
                        query2.AppendLine("    ,p_sumabr    ");   //성도합계
                        query2.AppendLine("    ,P_grow    )");    //성도실성장

                        // The select matches the longer variant except for the C-move terms, and
                        // its columns use the ab suffix, which counts A and B but not C.
                        query2.AppendLine("select");
                        query2.AppendLine("    '" + yearmonth + "', range as [교구],name as [교역자],c1_goal as [세대_최종목표] ,c_goal as [세대_순증목표],[dbo].[ftnC_monthab](range,'" + ab_yearmonth + "') as [세대전월말누계]");
                        query2.AppendLine("    ,[세대새신자등록],[세대전입ab], [dbo].[ftnC_new]([range],'" + from_yearmonth + "','" + timeEnd.Text + "') as [세대새신자실적누계]");
                        query2.AppendLine("    ,[세대증가ab],[세대R-A],[세대B-A],[세대R-B],[세대A-B],[세대A-R],[세대B-R] ,[세대전출ab],[세대감소ab] "); //세대변동사항
                        // The month-end household figure is the prior total plus entries,
                        // transfers in, increases, and moves from R into A or B, minus moves from
                        // A or B to R, transfers out and decreases. Moves between A and B do not
                        // change the figure.
                        query2.AppendLine("    ,isnull([dbo].[ftnC_monthab](range,'" + ab_yearmonth + "'),0)+isnull([세대새신자등록],0)+isnull([세대전입ab],0)+isnull([세대증가ab],0)+isnull([세대R-A],0)+isnull([세대R-B],0)-isnull([세대A-R],0)-isnull([세대B-R],0)-isnull([세대전출ab],0)-isnull([세대감소ab],0) as[세대금월말]  ");
                        query2.AppendLine("    ,isnull([dbo].[ftnC_monthabr](range,'" + ab_yearmonth + "'),0)+isnull([세대새신자등록],0)+isnull([세대전입],0)+isnull([세대증가],0)-isnull([세대전출],0)-isnull([세대감소],0) as [세대합계]");
                        query2.AppendLine("    ,isnull([dbo].[ftnCGrow](range,'" + ab_yearmonth + "'),0)+ isnull([세대새신자등록],0)+isnull([세대전입ab],0)+isnull([세대증가ab],0)-isnull([세대전출ab],0)-isnull([세대감소ab],0) as [세대실성장]"); //세대성장
                        query2.AppendLine("    ,p1_goal as [성도_최종목표], p_goal as [성도_순증목표],[dbo].[ftnP_monthab](range,'" + ab_yearmonth + "') as [성도전월말누계], [성도새신자등록],[성도전입ab]");
                        query2.AppendLine("    ,[dbo].[ftnP_new]([range],'" + from_yearmonth + "','" + timeEnd.Text + "') as [성도새신자실적누계]");
                        query2.AppendLine("    ,[성도증가ab]"); //성도종합
                        query2.AppendLine("    ,[성도R-A],[성도B-A],[성도R-B],[성도A-B],[성도A-R],[성도B-R] "); //성도변동사항
                        query2.AppendLine("    ,[dbo].[ftnP_Zunchul_ab]([range],'" + timeStart.Text + "', '" + timeEnd.Text + "') AS [성도전출ab],[성도감소ab]"); //성도전출감소
                        query2.AppendLine("    ,isnull([dbo].[ftnP_monthab](range,'" + ab_yearmonth + "'),0)+isnull([성도새신자등록],0)+isnull([성도전입ab],0)+isnull([성도증가ab],0)+isnull([성도R-A],0)+isnull([성도R-B],0)-isnull([성도A-R],0)-isnull([성도B-R],0)-isnull([dbo].[ftnP_Zunchul_ab]([range],'" + timeStart.Text + "', '" + timeEnd.Text + "'),0)-isnull([성도감소ab],0) as[성도금월말]  ");
                        query2.AppendLine("    ,isnull([dbo].[ftnP_monthabr](range,'" + ab_yearmonth + "'),0)+isnull([성도새신자등록],0)+isnull([성도전입],0)+isnull([성도증가],0)-isnull([성도전출],0)-isnull([성도감소],0) as [성도합계]");
                        query2.AppendLine("    ,isnull([dbo].[ftnPGrow](range,'" + ab_yearmonth + "'),0)+ isnull([성도새신자등록],0)+isnull([성도전입ab],0)+isnull([성도증가ab],0)-isnull([성도전출ab],0)-isnull([성도감소ab],0) as [성도실성장]"); //성도성장

                        // As in the longer variant, both joins are LEFT joins to the base rows for
                        // the year, so ranges without changes still get a row.
                        query2.AppendLine("From chmonth_report");
                        query2.AppendLine("left Join    (");
                        query2.AppendLine("select ");
                        query2.AppendLine("    [변동후소교구번호]");
                        // This variant counts four new-entry codes and no C codes. Its transfer-in
                        // and increase counts cover only A, B and, for the wide versions, R.
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '15' or [성도변동구분] = '16' or [성도변동구분] = '05' or [성도변동구분] = '06' THEN 1 END) AS [성도새신자등록]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '4' and (husaint = 'A' or husaint = 'B' or husaint = 'R') THEN 1 END) AS [성도전입]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '4' and (husaint = 'A' or husaint = 'B') THEN 1 END) AS [성도전입ab]");
                        query2.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '2' and hufam = 'R')   or ([성도변동구분] = '85') or ([성도변동구분] = '86') or ([성도변동구분] = '87') THEN 1 END) AS [성도증가]");
                        query2.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '85' or [성도변동구분] = '86')  THEN 1 END) AS [성도증가ab]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '75' THEN 1 END) AS [성도R-A]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '65' THEN 1 END) AS [성도B-A]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '76' THEN 1 END) AS [성도R-B]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '56' THEN 1 END) AS [성도A-B]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '57' THEN 1 END) AS [성도A-R]");
                        query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '67' THEN 1 END) AS [성도B-R]");
                        query2.AppendLine("    ,[dbo].[ftnP_Zunchul]([변동후소교구번호],'" + timeStart.Text + "', '" + timeEnd.Text + "') AS [성도전출]");
                        query2.AppendLine("    ,[dbo].[ftnP_Zunchul_ab]([변동후소교구번호],'" + timeStart.Text + "','" + timeEnd.Text + "') AS [성도전출ab]");
                        query2.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '3' and hufam = 'A') or ([성도변동구분] = '3' and hufam = 'B') or ([성도변동구분] = '3' and hufam = 'R') or ([성도변동구분] = '58') or ([성도변동구분] = '68') or ([성도변동구분] = '78') THEN 1 END) AS [성도감소]");
                        query2.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '3' and hufam = 'A') or ([성도변동구분] = '3' and hufam = 'B') or ([성도변동구분] = '58' or [성도변동구분] = '68') THEN 1 END) AS [성도감소ab]");
                        // The span filter and the grouping key are the same as in the longer
                        // variant, so both variants read the same history rows and differ only in
                        // how they classify them.
                        query2.AppendLine("from p_state_his where [성도변동일] BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "'");
                        query2.AppendLine("GROUP BY [변동후소교구번호]) a");
                        query2.AppendLine("on chmonth_report.range = a.[변동후소교구번호]");


                        // The household subquery here repeats the member subquery's lists, applied
                        // to 세대변동구분 and hufam.
                        query2.AppendLine("left Join    (");
                        query2.AppendLine("select ");
                        query2.AppendLine("    [변동후소교구번호]");
                        query2.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '15' or [세대변동구분] = '16' or [세대변동구분] = '05' or [세대변동구분] = '06') THEN 1 END) AS [세대새신자등록]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '4' and (hufam = 'A' or hufam = 'B' or hufam = 'R') THEN 1 END) AS [세대전입]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '4' and (hufam = 'A' or hufam = 'B') THEN 1 END) AS [세대전입ab]");
                        query2.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '2' and hufam = 'R') or ([세대변동구분] = '85') or ([세대변동구분] = '86') or ([세대변동구분] = '87')  THEN 1 END) AS [세대증가]");
                        query2.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '85') or ([세대변동구분] = '86') THEN 1 END) AS [세대증가ab]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '75'  THEN 1 END) AS [세대R-A]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '65'  THEN 1 END) AS [세대B-A]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '76'  THEN 1 END) AS [세대R-B]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '56'  THEN 1 END) AS [세대A-B]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '57'  THEN 1 END) AS [세대A-R]");
                        query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '67'  THEN 1 END) AS [세대B-R]");
                        query2.AppendLine("    ,[dbo].[ftnC_Zunchul]([변동후소교구번호],'" + timeStart.Text + "', '" + timeEnd.Text + "') AS [세대전출]");
                        query2.AppendLine("    ,[dbo].[ftnC_Zunchul_ab]([변동후소교구번호],'" + timeStart.Text + "', '" + timeEnd.Text + "') AS [세대전출ab]");
                        query2.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '3' and hufam = 'R') or ([세대변동구분] = '58') or ([세대변동구분] = '68') or ([세대변동구분] = '78') THEN 1 END) AS [세대감소]");
                        query2.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '58' or [세대변동구분] = '68') THEN 1 END) AS [세대감소ab]");
                        query2.AppendLine("from p_state_his where [성도변동일] BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "'");
                        query2.AppendLine("GROUP BY [변동후소교구번호]) b");
                        query2.AppendLine("on chmonth_report.range = b.[변동후소교구번호]");

                        // As in the longer variant, the copied rows are the base rows whose
                        // yearmonth is the year followed by "00".
                        query2.AppendLine("where chmonth_report.yearmonth = '" + cboYear.Text + "00' ORDER BY [range]");
                    }

                }

                // This variant writes neither real-growth column (c_grow, P_grow), and its select
                // has no ftnCGrow or ftnPGrow term. The insert list ends at p_sumabr, and the two
                // lists must still match in count and order.
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    // The column lists are the same as the FULLGOSPELSTATISTICS "1" variant
                    // without the C columns, minus the two growth columns.
                    query2.AppendLine("insert into chmonth_report    (");
                    query2.AppendLine("    yearmonth,range,name,c1_goal,c_goal,c_zunmonth");  //세대>전월말무장원
                    query2.AppendLine("    ,c_new,c_zunib,c_new_zunib");      //종합p_뉴
                    query2.AppendLine("    ,c_add,c_ra,c_ba,c_rb,c_ab,c_ar,c_br,c_zunchul,c_del");      //세대 A-B,B-A,B-R,R-B,A-R,R-A
                    query2.AppendLine("    ,c_thismonth");   //세대금월말
                    query2.AppendLine("    ,c_sumabr ");    //세대합계
                    query2.AppendLine("    ,p1_goal,p_goal,p_zunmonth,p_new,p_zunib");      //성도
                    query2.AppendLine("    ,p_new_zunib");      //종합p_뉴
                    query2.AppendLine("    ,p_add");
                    query2.AppendLine("    ,p_ra,p_ba,p_rb,p_ab,p_ar,p_br");      //성도 A-B,B-A,B-R,R-B,A-R,R-A
                    query2.AppendLine("    ,p_zunchul,p_del");
                    query2.AppendLine("    ,p_thismonth");   //성도금월말
                    query2.AppendLine("    ,p_sumabr    )");   //성도합계

                    // The select computes the same prior totals, year-to-date new entries and
                    // month-end sums as the variant without C columns. It stops after the member
                    // total (성도합계).
                    query2.AppendLine("select");
                    query2.AppendLine("    '" + yearmonth + "', range as [교구],name as [교역자],c1_goal as [세대_최종목표] ,c_goal as [세대_순증목표],[dbo].[ftnC_monthab](range,'" + ab_yearmonth + "') as [세대전월말누계]");
                    query2.AppendLine("    ,[세대새신자등록],[세대전입ab], [dbo].[ftnC_new]([range],'" + from_yearmonth + "','" + timeEnd.Text + "') as [세대새신자실적누계]");
                    query2.AppendLine("    ,[세대증가ab],[세대R-A],[세대B-A],[세대R-B],[세대A-B],[세대A-R],[세대B-R] ,[세대전출ab],[세대감소ab] "); //세대변동사항
                    // The month-end household figure here follows the same formula as the variant
                    // without C columns, so moves between A and B still leave it unchanged.
                    query2.AppendLine("    ,isnull([dbo].[ftnC_monthab](range,'" + ab_yearmonth + "'),0)+isnull([세대새신자등록],0)+isnull([세대전입ab],0)+isnull([세대증가ab],0)+isnull([세대R-A],0)+isnull([세대R-B],0)-isnull([세대A-R],0)-isnull([세대B-R],0)-isnull([세대전출ab],0)-isnull([세대감소ab],0) as[세대금월말]  ");
                    query2.AppendLine("    ,isnull([dbo].[ftnC_monthabr](range,'" + ab_yearmonth + "'),0)+isnull([세대새신자등록],0)+isnull([세대전입],0)+isnull([세대증가],0)-isnull([세대전출],0)-isnull([세대감소],0) as [세대합계]");
                    query2.AppendLine("    ,p1_goal as [성도_최종목표], p_goal as [성도_순증목표],[dbo].[ftnP_monthab](range,'" + ab_yearmonth + "') as [성도전월말누계], [성도새신자등록],[성도전입ab]");
                    query2.AppendLine("    ,[dbo].[ftnP_new]([range],'" + from_yearmonth + "','" + timeEnd.Text + "') as [성도새신자실적누계]");
                    query2.AppendLine("    ,[성도증가ab]"); //성도종합
                    query2.AppendLine("    ,[성도R-A],[성도B-A],[성도R-B],[성도A-B],[성도A-R],[성도B-R] "); //성도변동사항
                    query2.AppendLine("    ,[dbo].[ftnP_Zunchul_ab]([range],'" + timeStart.Text + "', '" + timeEnd.Text + "') AS [성도전출ab],[성도감소ab]"); //성도전출감소
                    query2.AppendLine("    ,isnull([dbo].[ftnP_monthab](range,'" + ab_yearmonth + "'),0)+isnull([성도새신자등록],0)+isnull([성도전입ab],0)+isnull([성도증가ab],0)+isnull([성도R-A],0)+isnull([성도R-B],0)-isnull([성도A-R],0)-isnull([성도B-R],0)-isnull([dbo].[ftnP_Zunchul_ab]([range],'" + timeStart.Text + "', '" + timeEnd.Text + "'),0)-isnull([성도감소ab],0) as[성도금월말]  ");
                    query2.AppendLine("    ,isnull([dbo].[ftnP_monthabr](range,'" + ab_yearmonth + "'),0)+isnull([성도새신자등록],0)+isnull([성도전입],0)+isnull([성도증가],0)-isnull([성도전출],0)-isnull([성도감소],0) as [성도합계]");

                    // The joins and their LEFT behaviour are the same as in the other variants, so
                    // ranges with no history still produce a row with NULL counts.
                    query2.AppendLine("From chmonth_report");
                    query2.AppendLine("left Join    (");
                    query2.AppendLine("select ");
                    query2.AppendLine("    [변동후소교구번호]");
                    query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '15' or [성도변동구분] = '16' or [성도변동구분] = '05' or [성도변동구분] = '06' THEN 1 END) AS [성도새신자등록]");
                    query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '4' and (husaint = 'A' or husaint = 'B' or husaint = 'R') THEN 1 END) AS [성도전입]");
                    query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '4' and (husaint = 'A' or husaint = 'B') THEN 1 END) AS [성도전입ab]");
                    query2.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '2' and hufam = 'R')   or ([성도변동구분] = '85') or ([성도변동구분] = '86') or ([성도변동구분] = '87') THEN 1 END) AS [성도증가]");
                    query2.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '2' and hufam = 'A') or ([성도변동구분] = '2' and hufam = 'B') or ([성도변동구분] = '85' or [성도변동구분] = '86')  THEN 1 END) AS [성도증가ab]");
                    query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '75' THEN 1 END) AS [성도R-A]");
                    query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '65' THEN 1 END) AS [성도B-A]");
                    query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '76' THEN 1 END) AS [성도R-B]");
                    query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '56' THEN 1 END) AS [성도A-B]");
                    query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '57' THEN 1 END) AS [성도A-R]");
                    query2.AppendLine("    ,SUM(CASE WHEN [성도변동구분] = '67' THEN 1 END) AS [성도B-R]");
                    query2.AppendLine("    ,[dbo].[ftnP_Zunchul]([변동후소교구번호],'" + timeStart.Text + "', '" + timeEnd.Text + "') AS [성도전출]");
                    // Subquery a has no 성도전출ab column in this variant. The member transfer-out
                    // value used in the outer select comes only from its direct ftnP_Zunchul_ab
                    // calls.
                    query2.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '3' and hufam = 'A') or ([성도변동구분] = '3' and hufam = 'B') or ([성도변동구분] = '3' and hufam = 'R') or ([성도변동구분] = '58') or ([성도변동구분] = '68') or ([성도변동구분] = '78') THEN 1 END) AS [성도감소]");
                    query2.AppendLine("    ,SUM(CASE WHEN ([성도변동구분] = '3' and hufam = 'A') or ([성도변동구분] = '3' and hufam = 'B') or ([성도변동구분] = '58' or [성도변동구분] = '68') THEN 1 END) AS [성도감소ab]");
                    query2.AppendLine("from p_state_his where [성도변동일] BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "'");
                    query2.AppendLine("GROUP BY [변동후소교구번호]) a");
                    query2.AppendLine("on chmonth_report.range = a.[변동후소교구번호]");

                    query2.AppendLine("left Join    (");
                    query2.AppendLine("select ");
                    query2.AppendLine("    [변동후소교구번호]");
                    query2.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '15' or [세대변동구분] = '16' or [세대변동구분] = '05' or [세대변동구분] = '06') THEN 1 END) AS [세대새신자등록]");
                    query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '4' and (hufam = 'A' or hufam = 'B' or hufam = 'R') THEN 1 END) AS [세대전입]");
                    query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '4' and (hufam = 'A' or hufam = 'B') THEN 1 END) AS [세대전입ab]");
                    query2.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '2' and hufam = 'R') or ([세대변동구분] = '85') or ([세대변동구분] = '86') or ([세대변동구분] = '87')  THEN 1 END) AS [세대증가]");
                    query2.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '2' and hufam = 'A') or ([세대변동구분] = '2' and hufam = 'B') or ([세대변동구분] = '85') or ([세대변동구분] = '86') THEN 1 END) AS [세대증가ab]");
                    query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '75'  THEN 1 END) AS [세대R-A]");
                    query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '65'  THEN 1 END) AS [세대B-A]");
                    query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '76'  THEN 1 END) AS [세대R-B]");
                    query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '56'  THEN 1 END) AS [세대A-B]");
                    query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '57'  THEN 1 END) AS [세대A-R]");
                    query2.AppendLine("    ,SUM(CASE WHEN [세대변동구분] = '67'  THEN 1 END) AS [세대B-R]");
                    query2.AppendLine("    ,[dbo].[ftnC_Zunchul]([변동후소교구번호],'" + timeStart.Text + "', '" + timeEnd.Text + "') AS [세대전출]");
                    query2.AppendLine("    ,[dbo].[ftnC_Zunchul_ab]([변동후소교구번호],'" + timeStart.Text + "', '" + timeEnd.Text + "') AS [세대전출ab]");
                    query2.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '3' and hufam = 'R') or ([세대변동구분] = '58') or ([세대변동구분] = '68') or ([세대변동구분] = '78') THEN 1 END) AS [세대감소]");
                    query2.AppendLine("    ,SUM(CASE WHEN ([세대변동구분] = '3' and hufam = 'A') or ([세대변동구분] = '3' and hufam = 'B') or ([세대변동구분] = '58' or [세대변동구분] = '68') THEN 1 END) AS [세대감소ab]");
                    // The household counts again use the member date column 성도변동일 for the span.
                    query2.AppendLine("from p_state_his where [성도변동일] BETWEEN '" + timeStart.Text + "' AND '" + timeEnd.Text + "'");
                    query2.AppendLine("GROUP BY [변동후소교구번호]) b");
                    query2.AppendLine("on chmonth_report.range = b.[변동후소교구번호]");

                    // The base rows copied are again those whose yearmonth is the year followed by
                    // "00", in range order.
                    query2.AppendLine("where chmonth_report.yearmonth = '" + cboYear.Text + "00' ORDER BY [range] ");
                }

                // Whatever the branches built is run as one statement, with the same form name and
                // button text as the delete.
                result = DataAccess.Execute(query2.ToString(), this.Name, ((DimodeFlatButton)sender).Text);
                

            }
            catch (Exception ex)
            {
                // The form name, the message and the exception object are handed to DisplayError.
                // After that the handler returns normally, whichever step failed.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            } 

        }
    }
}
