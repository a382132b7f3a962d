/*
 * Shows or hides the new, modify and delete buttons of the attendance form from the permission row
 * stored for the logged-in user's group under program 'SearchVisit' in subsystem 1, and disposes
 * the designer component container. An empty group number is taken as the top administrator and is
 * looked up as group 0.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.교적;
using FastReport;

namespace DimodeChurch.Forms.출결
{
    public partial class 예닮출결
    {
        /// <summary>
        /// 나의 권한에 따라서 버튼을 보이게 한다.
        /// </summary>
        private void SetVisitVisible()
        {
            // All three buttons are hidden first, so they stay hidden when no permission row
            // exists or the lookup throws.
            try
            {
                //해당 항목 전체를 보이지 않는다.
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;

                System.Text.StringBuilder strDataQuery = new System.Text.StringBuilder();
                if (Constants.Login.GROUPNO.Equals(""))  //최고관리자
                {
                    strDataQuery.AppendLine(" SELECT * ");
                    strDataQuery.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
                    strDataQuery.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = 1 AND PROGRAMID = 'SearchVisit' ");
                }
                else
                {
                    strDataQuery.AppendLine(" SELECT * ");
                    strDataQuery.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
                    // A group number that is not numeric makes ToInt32 throw, which the catch
                    // reports while the buttons remain hidden.
                    strDataQuery.AppendLine(" WHERE  GROUPNO = " + System.Convert.ToInt32(Constants.Login.GROUPNO));
                    strDataQuery.AppendLine(" AND SUBSYSTEMNO = 1 ");
                    strDataQuery.AppendLine(" AND PROGRAMID = 'SearchVisit' ");
                }

                System.Data.DataSet ds = DataAccess.GetDataSet(strDataQuery.ToString());
                // Only the first matching row is read; each flag column is turned into a bool by
                // Code.GetBoolByStar.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    btnNew.Visible = Code.GetBoolByStar(ds.Tables[0].Rows[0]["NEW"].ToString());
                    btnModify.Visible = Code.GetBoolByStar(ds.Tables[0].Rows[0]["MODIFY"].ToString());
                    btnDelete.Visible = Code.GetBoolByStar(ds.Tables[0].Rows[0]["DELETE"].ToString());
                }
            }
            catch (System.Exception ex)
            {
                // Errors are shown through the base form's handler rather than rethrown.
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
