/*
 * Builds the report title for the form from the selected year, month and report radio button, and
 * closes the form when a code callback asks for it. Both radio handlers share one title builder,
 * and exceptions there or in the callback go to DisplayError instead of propagating.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxveNix.DataAccess;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.교세월보
{
    public partial class 교세월보검색저장 : DimodeBaseSDI
    {
        /// <summary>
        /// Ignores code and cont; only the close flag has any effect.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                if (close)
                    Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void rdoRpt1_CheckedChanged(object sender, EventArgs e)
        {
            FillTitle();
        }

        private void rdoRpt2_CheckedChanged(object sender, EventArgs e)
        {
            FillTitle();
        }

        private void FillTitle()
        {
            try
            {
                // C_ENV is trimmed and lowercased first, so case and surrounding spaces do not
                // matter; this branch only adds a numbered prefix.
                if (StDf.C_ENV.Trim().ToLower().Equals("fggn"))
                {
                    // Any 월 is stripped from the month text before 월 is appended, so 3월 yields 3월,
                    // not 3월월. With neither radio checked, the title stays unchanged.
                    if (rdoRpt1.Checked)
                        txtTitle.Text = "1. " + cboYear.Text + "년 " + cboMonth.Text.Replace("월", "") + "월 교세월보";
                    else if (rdoRpt2.Checked)
                        txtTitle.Text = "2. " + cboYear.Text + "년 " + cboMonth.Text.Replace("월", "") + "월 교세월보등급변동현황(세대·성도)";
                }
                else
                {
                    if (rdoRpt1.Checked)
                        txtTitle.Text = cboYear.Text + "년 " + cboMonth.Text.Replace("월", "") + "월 교세월보";
                    else if (rdoRpt2.Checked)
                        txtTitle.Text = cboYear.Text + "년 " + cboMonth.Text.Replace("월", "") + "월 교세월보등급변동현황(세대·성도)";
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
