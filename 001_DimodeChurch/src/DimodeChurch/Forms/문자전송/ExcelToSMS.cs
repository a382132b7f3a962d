/*
 * Loads an Excel sheet of recipient number, sender number and message into a grid, then inserts
 * one row per valid line into the em_smt_tran table over the "DataBaseSMS" connection, either at
 * once or at a reserved date and time. Loading the form fills the hour and minute lists, the
 * reservation checkbox turns the reservation group on or off, and picking a calendar date copies
 * it into the date text box that the send step checks. Lines that fail a check are skipped and
 * listed in the error grid, which can be exported to Excel. Sending reads columns 0 to 2 of the
 * loaded grid, so a sheet must be loaded first.
 */
using System;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using System.Data;
using System.Collections;

using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.문자전송
{
    public partial class ExcelToSMS : DimodeChurch.Forms.DimodeBaseSDI
    {
        public ExcelToSMS()
        {
            InitializeComponent();
            // Permissions are looked up by the form's Name, which InitializeComponent sets to
            // "ExcelToSMS".
            SetPermissions(Name);
        }

        /// <summary>
        /// The {0:00} format pads each value to two digits, so 7 becomes "07". The SelectedItem
        /// strings below must use the same padding to match an item.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                for (int i = 0; i < 24; i++)
                    this.comboReservationHour.Items.Add(string.Format("{0:00}", i));

                for (int i = 0; i < 60; i++)
                    this.comboReservationMinute.Items.Add(string.Format("{0:00}", i));

                this.comboReservationHour.SelectedItem = "00";
                this.comboReservationMinute.SelectedItem = "00";
                this.monthReservation.SetDate(DateTime.Now);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cancelling the dialog returns with the grid unchanged. If the sheet has fewer than three
        /// columns, Columns[2] throws and the catch shows the error.
        /// </summary>
        private void btnLoadExcel_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";
                if (openFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                IxveNix.Win.DimodeUtils.DimodeExcel Excel = new IxveNix.Win.DimodeUtils.DimodeExcel();
                Excel.LoadExcelToDataGridView(openFileDialog1.FileName, ref DvExcel);

                this.DvExcel.Columns[0].HeaderText = "수신번호";
                this.DvExcel.Columns[1].HeaderText = "보낸사람 번호";
                this.DvExcel.Columns[2].HeaderText = "내용";

                this.DvExcel.ColumnsSize(new int[] { 120, 120, 400 });
                // The grid does not allow user-added rows, so this count has no placeholder row
                // and equals the number of loaded lines.
                this.txtTotal.Text = this.DvExcel.Rows.Count.ToString();
            }
            catch (Exception ex) { DisplayError(Name, ex.Message, ex); }
            finally { }
        }

        /// <summary>
        /// Enabled is flipped instead of copied from Checked. Both start off in the designer, so
        /// they stay in step only while this handler is the only thing that changes them. Each
        /// toggle also resets hour and minute to the server time.
        /// </summary>
        private void chkReservation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                gbReservation.Enabled = !gbReservation.Enabled;
                this.comboReservationHour.Text = DimodeDate.GetServerHour();
                this.comboReservationMinute.Text = DimodeDate.GetServerMinute();
            }
            catch (Exception ex) { DisplayError(Name, ex.Message, ex); }
            finally { }
        }

        private void ExcelToSMS_Load(object sender, EventArgs e)
        {
            try
            {
                // The warning does not stop the form from loading; the rest of Load still runs.
                if (!StDf.SMSISHOSTING.Equals("Y"))
                {
                    InformationMessage("문자서비스 신청이 되지 않았습니다." + Environment.NewLine + "문의 : (주)예시소프트 02-555-0100");
                }
                FillComboBox();
                // FillComboBox must run first so the items exist before the "00" defaults are
                // replaced with the server hour and minute.
                this.comboReservationHour.Text = DimodeDate.GetServerHour();
                this.comboReservationMinute.Text = DimodeDate.GetServerMinute();
            }
            catch (Exception ex) { DisplayError(Name, ex.Message, ex); }
            finally { }
        }

        
        /// <summary>
        /// Both time checks read the date text box. A reserved send also passes hour, minute and
        /// "00" seconds. A failed check returns before any insert.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvExcel.Rows.Count == 0)
                    return;

                if( this.chkReservation.Checked )
                {
                    if (!DimodeDate.ValidSendSmsTime1(this.txtReservationDate.Text, this.comboReservationHour.SelectedItemValue.ToString(), this.comboReservationMinute.SelectedItemValue.ToString(), "00"))
                    {
                        InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                        return;
                    }
                        
                }
                else
                {
                    if (!DimodeDate.ValidSendSmsTime2(this.txtReservationDate.Text))
                    {
                        InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                        return;
                    }
                }

                // The button is hidden while the loop runs, and the finally block shows it again
                // even after an exception.
                this.btnSend.Visible = false;

                // i is the 1-based line number used in error messages. It is incremented on every
                // path so it keeps matching the grid row.
                int i = 1;
                ArrayList arry = new ArrayList();
                // This single placeholder entry is passed to every WriteHistory call.
                arry.Add(new DictionaryEntry("-1", "없음"));
                string YEAR_MONTH_DAY_16 = DimodeDate.GetServerYearMonthDay10();
                string CHARSET = DimodeDate.GetCurrentDateTimeType5();

                if (chkReservation.Checked == true)
                {
                    IxveNix.Win.DataAccess.WriteHistory("예약발송", Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arry, YEAR_MONTH_DAY_16, CHARSET);
                }

                DvSMS.Columns.Add("에러", "에러");
                foreach (System.Windows.Forms.DataGridViewRow dr in DvExcel.Rows)
                {
                   
                    string msg = dr.Cells[2].Value.ToString();
                    string strData = string.Empty;
                    // Length is counted in bytes of Encoding.Default, the system ANSI code page,
                    // not in characters. On a Korean code page a Hangul character takes two bytes,
                    // so 45 Hangul characters (90 bytes) pass and 46 (92 bytes) are rejected.
                    byte[] sbytes = System.Text.Encoding.Default.GetBytes(msg);

                    if (sbytes.Length > 90)
                    {
                        strData = "[" + i.ToString() + " 번째 줄, 수신번호 : " + dr.Cells[0].Value.ToString() + "][90byte초과]";
                        DvSMS.Rows.Add(new object[] { strData });
                        i++;
                        continue;
                    }

                    // This uses the raw cell text before normalization, so "010-12" (6 characters)
                    // is rejected.
                    if (dr.Cells[0].Value.ToString().Length < 9)
                    {
                        strData = "[" + i.ToString() + " 번째 줄, 수신번호 : " + dr.Cells[0].Value.ToString() + "][수신번호짧음]";
                        DvSMS.Rows.Add(new object[] { strData });
                        i++;
                        continue;
                    }

                    // The normalized number is the value that is both inserted and used in the
                    // duplicate check.
                    string recipientNum = DimodeUtils.Code.ChangeCellPhoneToNumber(dr.Cells[0].Value.ToString());
                    ArrayList paras = new ArrayList();
                    paras.Add(new DictionaryEntry("recipient_num", recipientNum));

                    // An empty sender cell leaves the callback column out of the insert entirely.
                    if (dr.Cells[1].Value.ToString().Length != 0)
                    {
                        paras.Add(new DictionaryEntry("callback", dr.Cells[1].Value.ToString()));
                    }

                    paras.Add(new DictionaryEntry("content", msg));
                    paras.Add(new DictionaryEntry("service_type", '0'));
                    paras.Add(new DictionaryEntry("broadcast_yn", 'N'));
                    paras.Add(new DictionaryEntry("tran_etc1", Constants.Login.USERPID));
                    paras.Add(new DictionaryEntry("msg_status",1));

                    if (chkReservation.Checked == true)
                    {
                        // The time is built from the calendar selection as "yyyy-MM-dd HH:mm:59".
                        // For example, hour "09" and minute "30" give "... 09:30:59", while the
                        // validation above used "00" seconds.
                        paras.Add(new DictionaryEntry("date_client_req", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + this.comboReservationHour.SelectedItemValue + ":" + this.comboReservationMinute.SelectedItemValue + ":59"));
                    }
                    else
                    {
                        // A send that is not reserved passes the text "getdate()" as the request
                        // time.
                        paras.Add(new DictionaryEntry("date_client_req", "getdate()"));
                    }

                    // The duplicate check matches the normalized number, the message and the date
                    // text against em_smt_tran. A match is listed in the error grid and not
                    // inserted.
                    if (SMS.IsSmsMessage(recipientNum, msg, this.txtReservationDate.Text, "em_smt_tran"))
                    {
                        strData = "[" + i.ToString() + " 번째 줄, 수신번호 : " + dr.Cells[0].Value.ToString() + "][중복 메세지]";
                        DvSMS.Rows.Add(new object[] { strData });
                    }
                    else
                    {
                        // Timestamps are read again for each row, and the query is written to
                        // history before it is executed.
                        YEAR_MONTH_DAY_16 = DimodeDate.GetServerYearMonthDay10();
                        CHARSET = DimodeDate.GetCurrentDateTimeType5();

                        string Query = DimodeUtils.SQLStringBuilder.GetInsertClause("em_smt_tran", paras);
                        IxveNix.Win.DataAccess.WriteHistory(Query, Name, "cs발송쿼리", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arry, YEAR_MONTH_DAY_16, CHARSET);

                        int result = IxveNix.Win.DataAccess.Execute(Query, System.Data.CommandType.Text, "DataBaseSMS");

                        paras.Clear();
                    }

                    i++;
                }
                
                // Clearing the loaded grid after the loop means a second click finds no rows and
                // returns.
                DvExcel.Rows.Clear();

                // The completion message mentions skipped same-day duplicates only when
                // MSGDUPLICATEYN is "Y".
                if( StDf.MSGDUPLICATEYN.Equals("Y") )
                {
                    InformationMessage(" 메세지가 발송되었습니다. 보낸 날짜의 중복된 메세지는 발송되지 않습니다.");
                }
                else
                {
                    InformationMessage(" 메세지가 발송되었습니다.");
                }
            }
            catch (Exception ex)
            {
                // Rows inserted before the failure remain, and the loaded grid is not cleared on
                // this path. The error text is logged with fresh timestamps before it is shown.
                string YEAR_MONTH_DAY_16 = DimodeDate.GetServerYearMonthDay10();
                string CHARSET = DimodeDate.GetCurrentDateTimeType5();
                ArrayList arry = new ArrayList();
                arry.Add(new DictionaryEntry("-1", "없음"));
                IxveNix.Win.DataAccess.WriteHistory(ex.Message, Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arry, YEAR_MONTH_DAY_16, CHARSET);
                DisplayError(Name, ex.Message, ex);
            }
            finally { this.btnSend.Visible = true; }
        }

        private void monthReservation_DateChanged(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            try
            {
                // The text box receives the calendar date as yyyy-MM-dd. Validation and the
                // duplicate check read this text, while the reserved insert reads SelectionStart
                // directly.
                this.txtReservationDate.Text = monthReservation.SelectionStart.ToString("yyyy-MM-dd");
            }
            catch (Exception ex) { DisplayError(Name, ex.Message, ex); }
            finally { }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the sample image modally with this form as its owner.
                엑셀견본보기 frm = new 엑셀견본보기();
                frm.strFileName = "shortmessage.jpg";
                frm.Owner = this;
                frm.ShowDialog();
            }
            catch (Exception ex) { DisplayError(Name, ex.Message, ex); }
            finally { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex) { DisplayError(Name, ex.Message, ex); }
            finally { }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // With no error rows there is nothing to export, so the handler returns.
                if (DvSMS.Rows.Count == 0)
                    return;

                IxveNix.Win.DimodeUtils.DimodeExcel Excel = new IxveNix.Win.DimodeUtils.DimodeExcel();
                Excel.ShowExcel(DvSMS);
            }
            catch (Exception ex) { DisplayError(Name, ex.Message, ex); }
            finally { }
        }
    }
}
