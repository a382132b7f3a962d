/*
 * Fills the bottom half of the retention panel. It compares last year with this year: total adult
 * members, members newly registered in each year, and the resulting change. One SQL query built
 * from four scalar subqueries returns a single row, and its text depends on the configured
 * environment. Each value is written to a label, and the derived figures are then computed by
 * parsing those label texts back. Any failure is caught and shown through the shared error
 * display.
 */
using CodeVendor.Controls;
using FastReport;
using IxveNix.DataAccess;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.통계
{
	public partial class 교세통계 : Form
	{
		private void Fill정착률BottomPannel()
		{
			try
			{
				//기준년도
				string strPrevYearYear = (Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(System.DateTime.Now.Year)) - 1).ToString();
				string strYear = IxveNix.Win.DimodeUtils.Code.GetZero(System.DateTime.Now.Year).ToString();

				lblStatus_PrevYear.Text = strPrevYearYear;
				lblStatus_Year.Text = strYear;

				StringBuilder strSQL = new StringBuilder();
				// Only one environment name takes this branch, which estimates last year's total
				// from the member table. Every other environment reads weekly population
				// snapshots.
				if (IxveNix.Win.Constants.StDf.C_ENV.Equals("galdelio"))
				{
					strSQL.AppendLine("select ");
					// In this environment there is no weekly history. Last year's total is today's
					// member count minus the members registered this year.
					strSQL.AppendLine("((select count(*) from p where [state] = '교인' and [state1] IN ('본교장년','장년')) - (SELECT COUNT(*) FROM P WHERE left(regday,4) IN ("+ strYear + ") and [state] = '교인' and [state1] IN ('본교장년','장년'))) as 'PrevYearCount'");
					strSQL.AppendLine(",");
					strSQL.AppendLine("((select count(*) from p where [state] = '교인' and [state1] IN ('본교장년','장년')) ) as 'ThisYearCount'");
					strSQL.AppendLine(",");
					strSQL.AppendLine("(select count(*) from p ");
					strSQL.AppendLine("where left(regday,4) = " + strPrevYearYear + " and [state] = '교인' and [state1] IN ('본교장년','장년')) as 'PrevYearNewMemberCount'");
					strSQL.AppendLine(",");
					strSQL.AppendLine("(select count(*) from p ");
					strSQL.AppendLine("where left(regday,4) = " + strYear + " and [state] = '교인' and [state1] IN ('본교장년','장년')) as 'ThisYearNewMemberCount'");
				}
				else
				{
					strSQL.AppendLine("select ");
					strSQL.AppendLine("(select sum(popul) from  population_per_week");
					// Sums popul over depth-1 rows at the latest date1 within the year, so each
					// year's total comes from its last recorded week.
					strSQL.AppendLine("where date1 = (select max(date1) from population_per_week where left(date1,4) = '" + strPrevYearYear + "') and depth = 1 ) as 'PrevYearCount'");
					strSQL.AppendLine(",");
					strSQL.AppendLine("(select sum(popul) from  population_per_week");
					strSQL.AppendLine("where date1 = (select max(date1) from population_per_week where left(date1,4) = '" + strYear + "') and depth = 1 ) as 'ThisYearCount'");
					strSQL.AppendLine(",");
					strSQL.AppendLine("(select count(*) from p ");
					strSQL.AppendLine("where left(regday,4) = '" + strPrevYearYear + "' and [state] = '교인' AND [STATE1] IN ('본교장년', '장년')) as 'PrevYearNewMemberCount'");
					strSQL.AppendLine(",");
					strSQL.AppendLine("(select count(*) from p ");
					strSQL.AppendLine("where left(regday,4) = '" + strYear + "' and [state] = '교인' AND [STATE1] IN ('본교장년', '장년')) as 'ThisYearNewMemberCount'");
				}
				// All four subqueries are scalar, so the result holds one row with four columns.
				DataTable dtData = DataAccess.GetDataSet(strSQL.ToString()).Tables[0];
				#region 데이터 세팅
				string strPrevYearCount = "PrevYearCount";
				string strThisYearCount = "ThisYearCount";
				string strPrevYearNewMember = "PrevYearNewMemberCount";
				string strThisYearNewMember = "ThisYearNewMemberCount";
				// If the row count is anything other than one, every count label keeps its
				// previous text.
				if (dtData.Rows.Count == 1)
				{
					DataRow dr = dtData.Rows[0];
					lblStatus_PrevALLPCnt.Text = Code.GetZero(dr[strPrevYearCount]).ToString();
					lblStatus_ThisALLPCnt.Text = Code.GetZero(dr[strThisYearCount]).ToString();
					lblStatus_PrevNewCnt.Text = Code.GetZero(dr[strPrevYearNewMember]).ToString();
					lblStatus_ThisNewCnt.Text = Code.GetZero(dr[strThisYearNewMember]).ToString();

					// Members carried over equal the total minus the new members. For example, 500
					// total with 40 new gives 460. This relies on each label holding an integer
					// string.
					lblStatus_PrevPCnt.Text = (Convert.ToInt32(lblStatus_PrevALLPCnt.Text) - Convert.ToInt32(lblStatus_PrevNewCnt.Text)).ToString();
					lblStatus_ThisPCnt.Text = (Convert.ToInt32(lblStatus_ThisALLPCnt.Text) - Convert.ToInt32(lblStatus_ThisNewCnt.Text)).ToString();

					int intPrevTotalCnt = Convert.ToInt32(lblStatus_PrevALLPCnt.Text);
					int intThisTotalCnt = Convert.ToInt32(lblStatus_ThisALLPCnt.Text);
					int intDiffvalue = intThisTotalCnt - intPrevTotalCnt;

					// A difference of exactly zero falls into the increase branch and is shown in
					// red.
					if (intDiffvalue < 0)
					{
						lblUPDOWN.Text = "감소";
						lblUPDOWN.ForeColor = Color.FromArgb(65, 105, 195);
					}
					else
					{
						lblUPDOWN.Text = "증가";
						lblUPDOWN.ForeColor = Color.Red;
					}
					// Gives the percent change relative to last year. For example, 400 then 420
					// gives 420/400*100-100 = 5. A zero previous total yields 0 instead of
					// dividing by zero.
					decimal dPer = intPrevTotalCnt == 0 ? 0 : ((decimal)intThisTotalCnt / (decimal)intPrevTotalCnt * 100) - 100;
					lblStatus_Percent2Cnt_1.Text = string.Format("{0}", intDiffvalue);
					// With an all-'#' custom format, a change of zero prints as empty text.
					lblStatus_Percent2Cnt_2.Text = string.Format("{0}", dPer.ToString("###,###,###.##"));
				}
				#endregion
			}
			catch (Exception ex)
			{
				// A conversion or query failure can leave some labels updated and others not.
				new DimodeBaseSDI().DisplayError(this.Name, ex.Message, ex);
			}
		}
		private void lblStatus_PrevYear_Click(object sender, EventArgs e)
		{

		}
		private void dimodeFlatButton3_Click(object sender, EventArgs e)
		{
			// Closes the form.
			Close();
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes only when called from Dispose(), not from a finalizer, and only if the
			// designer created a container.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
