// Handlers of the 인증번호확인 tab and the how-to links that the designer pieces wire and no piece held.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.디모데장문전송
{
    public partial class LMS발송내역조회
    {
        /// <summary>
        /// 인증번호확인 search: the verification messages (SMS_CONFIRMMSG) of the chosen month, or
        /// of the typed day range in that month, optionally for one receiver or caller number, in
        /// the chosen orders.
        /// </summary>
        private void btnConfirmMsgSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The year and month values are joined with a hyphen, so appending "-01" gives the
                // month's first day.
                string ym = cboConfrmMsgYear.SelectedItemValue + "-" + cboConfrmMsgMonth.SelectedItemValue;
                string dayFrom = "01";
                // By default the range is the whole month, from day 01 to the last day that
                // DimodeDate reports.
                string dayTo = DimodeDate.GetMonthLastDayDD(ym + "-01");
                int d1, d2;
                // Both day boxes must parse as numbers; if either is blank or not numeric, the
                // whole month is used. Each day is written with two digits, so 5 becomes "05".
                if (int.TryParse(txtConfrmMsgSDate.Text.Trim(), out d1) && int.TryParse(txtConfrmMsgEDate.Text.Trim(), out d2))
                {
                    dayFrom = d1.ToString("00");
                    dayTo = d2.ToString("00");
                }

                List<SqlParameter> prms = new List<SqlParameter>();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT U, PHONE, CALLBACK, REQDATE, STATUS, RETCODE, CONTENT FROM SMS_CONFIRMMSG");
                sb.AppendLine("WHERE REQDATE BETWEEN @FROM AND @TO");
                // The bounds run from 00:00:00 of the first day to 23:59:59 of the last, and
                // BETWEEN includes both ends.
                prms.Add(new SqlParameter("@FROM", ym + "-" + dayFrom + " 00:00:00"));
                prms.Add(new SqlParameter("@TO", ym + "-" + dayTo + " 23:59:59"));
                if (txtConfirmMsg_Phone.Text.Trim().Length > 0)
                {
                    // The typed text is wrapped in %, so it matches anywhere in the number; typing
                    // 1234 finds every PHONE containing 1234. It goes in as a parameter, not as
                    // SQL text.
                    sb.AppendLine("AND PHONE LIKE @PHONE");
                    prms.Add(new SqlParameter("@PHONE", "%" + txtConfirmMsg_Phone.Text.Trim() + "%"));
                }
                if (txtConfirmMsg_CallerNo.Text.Trim().Length > 0)
                {
                    sb.AppendLine("AND CALLBACK LIKE @CALLBACK");
                    prms.Add(new SqlParameter("@CALLBACK", "%" + txtConfirmMsg_CallerNo.Text.Trim() + "%"));
                }

                // The order combos hold the column (CODENAME) and direction (ORDERING) of each
                // choice; they come from a fixed list, not from the user's typing.
                List<string> orders = new List<string>();
                // Up to three order keys apply in combo order; a combo with no selected row or
                // blank text is skipped.
                foreach (DimodeComboBox cbo in new[] { cboConfirmMsgOrder, cboConfirmMsgOrder1, cboConfirmMsgOrder2 })
                {
                    DataRowView drv = cbo.SelectedItem as DataRowView;
                    if (drv != null && cbo.Text.Trim().Length > 0) orders.Add(drv["CODENAME"] + " " + drv["ORDERING"]);
                }
                // With no order chosen, rows are sorted by U.
                sb.AppendLine("ORDER BY " + (orders.Count > 0 ? string.Join(", ", orders.ToArray()) : "U"));

                DataSet ds = new DataSet();
                DataAccess.GetDataSet(ref ds, sb.ToString(), prms.ToArray(), CommandType.Text, "");
                // The query always returns one table, so Tables[0] is read directly.
                DvConfirmMsg.DataSource = ds.Tables[0];
                // The seven labels follow the seven selected columns in order, from U through
                // CONTENT.
                DvConfirmMsg.ColumnsLabelText("순번", "수신자" + Environment.NewLine + "전화번호", "송신자" + Environment.NewLine + "전화번호", "접수시간", "메세지" + Environment.NewLine + "상태", "전송결과", "전송메세지");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnConfirmMsgClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing refills the year and month combos, empties the four text boxes and
                // unbinds the grid, so a later search starts from the defaults.
                DefineLists.FillYears(ref cboConfrmMsgYear);
                DefineLists.FillMonths(ref cboConfrmMsgMonth);
                txtConfrmMsgSDate.Text = string.Empty;
                txtConfrmMsgEDate.Text = string.Empty;
                txtConfirmMsg_Phone.Text = string.Empty;
                txtConfirmMsg_CallerNo.Text = string.Empty;
                DvConfirmMsg.DataSource = null;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnConfirmMsgExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid exports nothing.
                if (DvConfirmMsg.Rows.Count == 0) return;
                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(DvConfirmMsg);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Both how-to labels open the same window through ShowHowTo.
        /// </summary>
        private void lblYou_Click(object sender, EventArgs e)
        {
            ShowHowTo();
        }

        private void lblYou1_Click(object sender, EventArgs e)
        {
            ShowHowTo();
        }

        /// <summary>
        /// Opens the how-to video window for messages (one at a time).
        /// </summary>
        private void ShowHowTo()
        {
            try
            {
                // Any window left from an earlier click is closed first, so only one is open at a
                // time.
                if (_frmYou != null) _frmYou.Close();
                _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_문자();
                // The window becomes a child of this form's owner and opens at its top-left
                // corner.
                _frmYou.MdiParent = Owner;
                _frmYou.StartPosition = FormStartPosition.Manual;
                _frmYou.Location = new System.Drawing.Point(0, 0);
                _frmYou.Show();
                _frmYou.BringToFront();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
    }
}
