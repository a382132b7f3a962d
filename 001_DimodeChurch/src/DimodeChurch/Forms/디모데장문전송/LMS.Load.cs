// The load handler the designer wires and no piece held.
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.디모데장문전송
{
    public partial class LMS
    {
        /// <summary>
        /// Opening the long-message window: the service notice, range labels, grids, last
        /// settings, templates, the reservation time, the church's message code, the callback
        /// numbers and the waiting list (as the short-message window opens).
        /// </summary>
        private void LMS_Load(object sender, EventArgs e)
        {
            try
            {
                // The notice is only informational; loading continues either way.
                if (!StDf.SMSISHOSTING.Equals("Y"))
                {
                    InformationMessage("문자서비스 신청이 되지 않았습니다." + Environment.NewLine + "문의 : (주)예시소프트 02-000-0000");
                }

                // The tooltip is created here and bound to btnCheck only.
                ToolTip tip = new ToolTip();
                tip.SetToolTip(btnCheck, "내용에 눈에 보지이 않는 글자가 포함이 되어 있는지 확인하기 위하여 메세지를 다시 작성합니다.");

                txtByte.Text = "0";
                chkRange.Text = StDf.TRANGENAME;
                chkRange1.Text = StDf.TRANGE1NAME;
                chkRange2.Text = StDf.TRANGE2NAME;
                chkRange3.Text = StDf.TRANGE3NAME;

                InitDataGridView();
                SetMdiform();
                GetReistryInformation();
                FillComboBox();
                FillSMSDBInfo();

                DefineLists.FillFreeTitle(ref comboFREE);
                // The reservation date starts as the calendar's selected day, written as
                // yyyy-MM-dd, while hour and minute are taken from the server clock.
                txtReservationDate.Text = monthReservation.SelectionStart.ToString("yyyy-MM-dd");
                comboReservationHour.Text = DimodeDate.GetServerHour();
                comboReservationMinute.Text = DimodeDate.GetServerMinute();
                btnGroup.Visible = false;

                // When hosting is on, an empty C_ENV, no church row or an empty cSMSCode ends
                // loading early, skipping the callback numbers and the waiting list; when it is
                // off, those steps still run.
                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    if (StDf.C_ENV.Equals("")) return;
                    // Apostrophes are doubled before the id is joined into the text, so a'b
                    // becomes a''b; the query runs on the "DimodeWChurch" connection.
                    DataSet ds = DataAccess.GetDataSet("SELECT cUsesms,cSMSCode from v5churchinfo where cchurchid = '" + StDf.C_ENV.Replace("'", "''") + "'", "DimodeWChurch");
                    if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
                    _smsCode = ds.Tables[0].Rows[0]["cSMSCode"].ToString();
                    if (_smsCode.Equals("")) return;
                }

                FillRegNoList();
                FillNoSendReload();

                // FillNoSendReload has just filled the grid, so any row means unsent messages
                // exist.
                if (grdNoSendingHistory.Rows.Count > 0)
                {
                    InformationMessage("30분내에 발송하지못한 메세지가 존재합니다." + Environment.NewLine + "미처리리스트를 확인해주시고, " +
                                        Environment.NewLine + Environment.NewLine + "발송을 원하시면 아래 우측에있는 [미발송리스트 발송] 버튼을" +
                                        Environment.NewLine + "원치않으시면 [전체삭제] 버튼을 눌러주세요.");
                }
            }
            catch (Exception ex)
            {
                // A failure anywhere leaves the window open with whatever loaded before the error.
                DisplayError(Name, ex.Message, ex);
            }
        }
    }
}
