/*
 * Loads the saved monthly report rows for a chosen year and month into a grid, sends two other
 * grids to Excel, and runs the FastReport preview or print. The search handler builds a yearmonth
 * key from the year and month combo boxes and runs a query whose column aliases become the grid
 * headers. It then binds the result and freezes the leading columns. The export handlers do
 * nothing on an empty grid, and the print handlers keep the form disabled while the report call
 * runs. Errors in the handlers are passed to DisplayError with the form name.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CodeVendor.Controls;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using FastReport;
using System.Drawing.Printing;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.교세월보
{
    public partial class 교세월보검색저장 : DimodeBaseSDI
    {
        //지난달의 세대 수
        private double getCount_ChMonth(string tYearMonth)
        {
            double dblRetVal = 0;

            try
            {

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT COUNT(*) ");
                sb.AppendLine(" FROM " + TblNm.CHMONTH_REPORT);
                // A null month is treated as empty, and single quotes are doubled so the value
                // stays inside one SQL string literal.
                sb.AppendLine(" WHERE [yearmonth] = '" + (tYearMonth ?? "").Replace("'", "''") + "'");
                // There is no catch block, so a failing query passes its exception to the caller
                // instead of returning 0.
                dblRetVal = Code.GetNumberFromDataBase(sb.ToString());
            }
            finally { }
            return dblRetVal;
        }

        private void btnSaveSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Month text such as "3월" becomes "3" and then "03", so the key is the year text
                // followed by two digits.
                string tMonth = cboMonth.Text.Replace("월","");
                if (tMonth.Length == 1) tMonth = "0" + tMonth;
                // Substring keeps only the first two characters, so a padded month always yields a
                // two-digit suffix.
                string ChYearMonth = cboYear.Text + tMonth.Substring(0, 2);
                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine("select range as [교구],name as [교역자],c1_goal as [세대_최종목표] ,c_goal as [세대_순증목표],c_zunmonth as [세대전월말누계],c_new as [세대새신자등록]");
                sbQuery.AppendLine("    ,c_zunib as [세대전입] ,c_new_zunib as [세대새신자실적누계],c_add as [세대증가],c_ra as [세대R-A],c_ba as [세대B-A]");
                sbQuery.AppendLine("    ,c_rb as [세대R-B],c_ab as [세대A-B],c_ar as [세대A-R],c_br as [세대B-R],c_zunchul as [세대전출],c_del as [세대감소]");
                sbQuery.AppendLine("    ,c_thismonth as [세대금월말],c_sumabr as [세대합계] ,p1_goal as [성도_최종목표], p_goal as [성도_순증목표],p_zunmonth as [성도전월말누계]");
                sbQuery.AppendLine("    ,p_new as [성도새신자등록],p_zunib as [성도전입] ,p_new_zunib as [성도새신자실적누계],p_add as [성도증가]");
                sbQuery.AppendLine("    ,p_ra as [성도R-A],p_ba as [성도B-A],p_rb as [성도R-B],p_ab as [성도A-B],p_ar as [성도A-R],p_br as [성도B-R]");
                sbQuery.AppendLine("    ,p_zunchul AS [성도전출],p_del as [성도감소],p_thismonth as [성도금월말현재],p_sumabr as [성도합계] ");
                // The Korean aliases become the grid column names that the Frozen lines below look
                // up.
                sbQuery.AppendLine("from chmonth_report where yearmonth = '" + ChYearMonth.Replace("'", "''") + "'");
                // Sorting by range fixes the row order for each load.
                sbQuery.AppendLine("ORDER BY [range] ");
                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());
                DvHistoryState.DataSource = ds.Tables[0];
                DvHistoryState.SortDisable();
                // Clearing the current cell leaves no cell selected after a rebind.
                DvHistoryState.CurrentCell = null;
                // These names must match the query aliases exactly, or the lookup fails and the
                // error goes to DisplayError.
                DvHistoryState.Columns["교구"].Frozen = true;
                DvHistoryState.Columns["교역자"].Frozen = true;
                DvHistoryState.Columns["세대_최종목표"].Frozen = true;
                DvHistoryState.Columns["세대_순증목표"].Frozen = true;
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnExcelG_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid returns early, so no Excel export starts.
                if (DvHistoryStateGang.Rows.Count == 0)
                    return;
                string Log = "[엑셀출력진입]" + "[건수:" + DvHistoryStateGang.Rows.Count.ToString() + "]";
               
                DimodeExcel ed = new DimodeExcel();
                ed.ShowExcel(DvHistoryStateGang);
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }



        private void btnExcelS_Click(object sender, EventArgs e)
        {
            try
            {
                // The same empty-grid check as the other export, applied to the second grid.
                if (DvHistoryStateSeo.Rows.Count == 0)
                    return;
                string Log = "[엑셀출력진입]" + "[건수:" + DvHistoryStateSeo.Rows.Count.ToString() + "]";

                DimodeExcel ed = new DimodeExcel();
                ed.ShowExcel(DvHistoryStateSeo);
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btn_Preview_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the form blocks repeated clicks while the report runs, and finally
                // re-enables it even when the report throws.
                base.Enabled = false;
                PrintDataFastReport(false);
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
                base.Enabled = true;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as preview, but passing true selects printing.
                base.Enabled = false;

                PrintDataFastReport(true);
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
                base.Enabled = true;
            }
        }
    }
}
