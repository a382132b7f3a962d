/*
 * A startup-settings form that offers three buttons and a "don't show today" checkbox, with
 * handlers wired in InitializeComponent. Each button builds a GROUPMENUPROGRAM query for the
 * logged-in group, subsystem and one PROGRAMID, runs it through DataAccess, and opens its target
 * form only when the first returned row has USE equal to "*". Checking the box records today's
 * date and a flag under the "NewYearSetting" profile section, then hides the form.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.연초설정
{
    public partial class 연초설정 : DimodeBaseSDI
    {
        /// <summary>
        /// Shared by all three click handlers; each click replaces both, so they only ever hold the
        /// latest query text and result.
        /// </summary>
        StringBuilder sb = null;
        DataSet ds = null;

        public 연초설정()
        {
            InitializeComponent();
        }

        #region [이벤트]

        /// <summary>
        /// Only the checked state acts; unchecking leaves the stored values as they were.
        /// </summary>
        private void ChkOneDay_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkOneDay.Checked)
            {
                // The date is written as eight digits, year then month then day, so same-day
                // values compare equal as strings.
                DimodeRegistry.SetRegistryProfile("NewYearSetting", "OneDay", DateTime.Now.ToString("yyyyMMdd"));
                DimodeRegistry.SetRegistryProfile("NewYearSetting", "OneDayChk", "1");
                // Hide keeps this form instance alive instead of closing it.
                base.Hide();
            }
        }

        #endregion

        #region [버튼 클릭 이벤트]

        /// <summary>
        /// Opens 활동정의 only if the login group has a GROUPMENUPROGRAM row for 'DefineGroup' in this
        /// subsystem. The other two buttons repeat this check with their own PROGRAMID
        /// ('InsertOrganization' for 활동입력, 'SetEnvFrm' for 환경설정).
        /// </summary>
        private void btnSetup1_Click(object sender, EventArgs e)
        {
            sb = new StringBuilder();
            sb.AppendLine(" SELECT * FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
            sb.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
            sb.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
            sb.AppendLine(" AND PROGRAMID = 'DefineGroup' ");
            // The CS = '*' condition is added only when the CSMNUUSE setting is exactly "Y"; any
            // other value leaves it out.
            if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
            {
                sb.AppendLine(" AND CS = '*' ");
            }
            ds = DataAccess.GetDataSet(sb.ToString());
            // Only the first row is examined. An empty result and a USE value other than "*" both
            // end in the same refusal message.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (Code.GetFd(ds.Tables[0].Rows[0]["USE"]).Equals("*"))
                {
                    // A new instance is created on every permitted click, so repeated clicks
                    // produce separate windows.
                    DimodeChurch.Forms.설정.활동정의 PG = new DimodeChurch.Forms.설정.활동정의();
                    PG.BringToFront();
                    PG.Show();
                }
                else
                {
                    InformationMessage("권한이 없습니다. 관리자에게 문의하세요.");
                }
            }
            else
            {
                InformationMessage("권한이 없습니다. 관리자에게 문의하세요.");
            }

        }

        private void btnSetup2_Click(object sender, EventArgs e)
        {
            sb = new StringBuilder();
            sb.AppendLine(" SELECT * FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
            sb.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
            sb.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
            // Same lookup and decision as btnSetup1_Click; only the PROGRAMID and the form opened
            // differ.
            sb.AppendLine(" AND PROGRAMID = 'InsertOrganization' ");
            if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
            {
                sb.AppendLine(" AND CS = '*' ");
            }
            ds = DataAccess.GetDataSet(sb.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (Code.GetFd(ds.Tables[0].Rows[0]["USE"]).Equals("*"))
                {
                    DimodeChurch.Forms.활동.활동입력 PG = new DimodeChurch.Forms.활동.활동입력();
                    PG.BringToFront();
                    PG.Show();
                }
                else
                {
                    InformationMessage("권한이 없습니다. 관리자에게 문의하세요.");
                }
            }
            else
            {
                InformationMessage("권한이 없습니다. 관리자에게 문의하세요.");
            }

        }

        private void btnSetup3_Click(object sender, EventArgs e)
        {
            sb = new StringBuilder();
            sb.AppendLine(" SELECT * FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
            sb.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
            sb.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
            // Same pattern again; a missing row or a non-"*" USE value blocks 환경설정.
            sb.AppendLine(" AND PROGRAMID = 'SetEnvFrm' ");
            if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
            {
                sb.AppendLine(" AND CS = '*' ");
            }
            ds = DataAccess.GetDataSet(sb.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (Code.GetFd(ds.Tables[0].Rows[0]["USE"]).Equals("*"))
                {
                    DimodeChurch.Forms.설정.환경설정 PG = new DimodeChurch.Forms.설정.환경설정();
                    PG.BringToFront();
                    PG.Show();
                }
                else
                {
                    InformationMessage("권한이 없습니다. 관리자에게 문의하세요.");
                }
            }
            else
            {
                InformationMessage("권한이 없습니다. 관리자에게 문의하세요.");
            }

        }

        #endregion
    }
}
