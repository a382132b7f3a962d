/*
 * Sends long text messages in bulk from a spreadsheet whose first three columns are recipient
 * number, sender number and message body. btnLoadExcel_Click fills DvExcel from the file.
 * btnSend_Click then checks each row's byte length and recipient length and inserts each accepted
 * row as one record into em_mmt_tran through the "DataBaseSMS" connection. Rows that fail a check
 * or are reported as duplicates become text lines in DvSMS, which btnExcel_Click can export. The
 * reservation controls feed the send time: the load handler fills the hour and minute lists, and
 * the calendar's DateChanged event fills txtReservationDate.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using DimodeChurch.Forms.문자전송;

namespace DimodeChurch.Forms.장문전송
{
    public class ExcelToLMS : DimodeBaseSDI
    {
        #region Resource Setup
        /// <summary>
        /// Holds the loaded spreadsheet rows; btnSend_Click reads cells 0, 1 and 2 of each row by
        /// position and clears the grid after a send.
        /// </summary>
        private DimodeDataGridView DvExcel;
        private DimodeButton btnLoadExcel;
        private DimodeButton btnSend;
        private DimodeCheckBox chkReservation;
        /// <summary>
        /// Starts disabled in InitializeComponent; chkReservation_CheckedChanged flips it, so its
        /// state matches the checkbox only because both start off.
        /// </summary>
        private DimodeGroupBox gbReservation;
        private DimodeComboBox comboReservationMinute;
        private DimodeComboBox comboReservationHour;
        /// <summary>
        /// Filled only by monthReservation_DateChanged as yyyy-MM-dd; both time checks and the
        /// duplicate lookup in btnSend_Click read this text rather than the calendar.
        /// </summary>
        private DimodeTextBox txtReservationDate;
        private DimodeMonthCalendar monthReservation;
        private DimodeLabel dimodeLabel12;
        private DimodeLabel dimodeLabel11;
        private DimodeTextBox txtTotal;
        private DimodeLabel dimodeLabel1;
        private OpenFileDialog openFileDialog1;
        private DimodeGroupBox dimodeGroupBox3;
        private DimodeButton btnExcel;
        /// <summary>
        /// Collects one-column error lines, one per rejected or duplicate row, for display and
        /// Excel export.
        /// </summary>
        private DimodeDataGridView DvSMS;
        private DimodeButton btnShow;
        private DimodeButton btnClose;
        private DimodeLabel dimodeLabel2;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 생성자
        /// <summary>
        /// SMS 생성함수
        /// </summary>
        public ExcelToLMS()
        {
            InitializeComponent();
            this.SetPermissions(this.Name);
        }
        #endregion

        #region Method

        /// <summary>
        /// Fills the hour list with 24 entries and the minute list with 60 entries, each
        /// zero-padded to two digits, then selects "00" in both.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // The "{0:00}" format turns 7 into "07", so the "00" items selected below exist.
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


        #endregion

        #region Event

        private void btnLoadExcel_Click(object sender, EventArgs e)
        {
            try
            {
                #region
                this.openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";
                if (this.openFileDialog1.ShowDialog() != DialogResult.OK) return;
                DimodeExcel MyExcel = new DimodeExcel();
                MyExcel.LoadExcelToDataGridView(this.openFileDialog1.FileName, ref DvExcel);

                this.DvExcel.Columns[0].HeaderText = "수신번호";
                this.DvExcel.Columns[1].HeaderText = "보낸사람 번호";
                this.DvExcel.Columns[2].HeaderText = "내용";
                this.DvExcel.ColumnsSize(new int[] { 120, 120, 1000 });

                this.txtTotal.Text = this.DvExcel.Rows.Count.ToString();

                #endregion
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Toggles the group's Enabled flag rather than copying Checked, so the two stay in step
        /// only from matching starting states; every toggle also resets hour and minute to the
        /// server's current time.
        /// </summary>
        private void chkReservation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.gbReservation.Enabled = !this.gbReservation.Enabled;
                this.comboReservationHour.Text = DimodeDate.GetServerHour();
                this.comboReservationMinute.Text = DimodeDate.GetServerMinute();
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Runs once when the form loads; the lists must be filled before the server hour and
        /// minute are written into them.
        /// </summary>
        private void ExcelToSMS_Load(object sender, EventArgs e)
        {
            try
            {
                FillComboBox();
                this.comboReservationHour.Text = DimodeDate.GetServerHour();
                this.comboReservationMinute.Text = DimodeDate.GetServerMinute();
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks the send time, then walks every spreadsheet row. Each row is rejected, reported
        /// as a duplicate, or logged and inserted. Finally it clears the source grid and shows a
        /// completion message.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is sent when no rows are loaded, which is also the state after an
                // earlier send.
                if (this.DvExcel.Rows.Count == 0) return;
				if (chkReservation.Checked)
				{
                     // A reserved send validates the chosen date, hour and minute with seconds
                     // "00"; an immediate send validates only the date text; either failure stops
                     // before any row is touched.
                     if (!DimodeDate.ValidSendSmsTime1(this.txtReservationDate.Text, this.comboReservationHour.SelectedItemValue.ToString(), this.comboReservationMinute.SelectedItemValue.ToString(), "00"))
                     {
                         this.InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                         return;
                     }
                 }
                else
                {
                    if (!DimodeDate.ValidSendSmsTime2(this.txtReservationDate.Text))
                    {
                        this.InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                        return;
                    }
                }
                 
                // Hides the button so it cannot be clicked again during the loop; the finally
                // block shows it again even after an exception.
                btnSend.Visible = false;
                StringBuilder insQuery = new StringBuilder();
                ArrayList alData = new ArrayList();
                // Row counter used in error text; every branch below advances it once, so it
                // tracks the 1-based spreadsheet row, e.g. a short message on the third row yields
                // "[3 번째 줄, 수신번호 : …][90byte미만]".
                int cnt = 1;

                this.DvSMS.Columns.Add("에러", "에러");
                foreach (DataGridViewRow row in this.DvExcel.Rows)
                {
                    var message = row.Cells[2].Value.ToString();
                    string strErr = string.Empty;
                    // Length is measured in bytes of the system default encoding, not in
                    // characters, so a row with two-byte characters hits the limits with fewer
                    // characters.
                    byte[] bytes = System.Text.Encoding.Default.GetBytes(message);
                    // Byte checks run before the recipient check; a row with both a short message
                    // and a short number is reported only for the message.
                    if (bytes.Length > 2000)
                    {
                        strErr = "[" + cnt.ToString() + " 번째 줄, 수신번호 : " + row.Cells[0].Value.ToString() + "][2000byte초과]";
                        this.DvSMS.Rows.Add(new object[] { strErr });
                        cnt = cnt + 1;
                    }
                    else if (bytes.Length < 90)
                    {
                        strErr = "[" + cnt.ToString() + " 번째 줄, 수신번호 : " + row.Cells[0].Value.ToString() + "][90byte미만]";
                        this.DvSMS.Rows.Add(new object[] { strErr });
                        cnt = cnt + 1;
                    }
                    else if (row.Cells[0].Value.ToString().Length < 9)
                    {
                        strErr = "[" + cnt.ToString() + " 번째 줄, 수신번호 : " + row.Cells[0].Value.ToString() + "][수신번호짧음]";
                        this.DvSMS.Rows.Add(new object[] { strErr });
                        cnt = cnt + 1;
                    }
                    else
                    {
                        // Each accepted row becomes a list of column/value pairs that
                        // SQLStringBuilder turns into one INSERT.
                        ArrayList data = new ArrayList();
                        data.Add(new DictionaryEntry("recipient_num", Code.ChangeCellPhoneToNumber(row.Cells[0].Value.ToString())));
                        // The callback column is added only when the sender cell is non-empty;
                        // otherwise it is left out of the insert.
                        if (row.Cells[1].Value.ToString().Length != 0)
                        {
                            data.Add(new DictionaryEntry("callback", Code.ChangeCellPhoneToNumber(row.Cells[1].Value.ToString())));
                        }
                        data.Add(new DictionaryEntry("content", message));
                        // The subject is the first 6 characters of the message; the 90-byte floor
                        // above means the message has at least 30 characters, so Substring cannot
                        // run past its end.
                        data.Add(new DictionaryEntry("subject", message.Substring(0, 6)));
                        data.Add(new DictionaryEntry("service_type", '2'));
                        data.Add(new DictionaryEntry("broadcast_yn", 'N'));
                        data.Add(new DictionaryEntry("tran_etc1", Constants.Login.USERPID));
                        data.Add(new DictionaryEntry("msg_status", 1));

                        if (chkReservation.Checked)
                        {
                            // Builds the requested time from the calendar's date plus the selected
                            // hour and minute with seconds fixed at 59, e.g. hour 09 and minute 30
                            // give a time part of 09:30:59.
                            data.Add(new DictionaryEntry("date_client_req", this.monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + this.comboReservationHour.SelectedItemValue + ":" + this.comboReservationMinute.SelectedItemValue + ":59"));
                        }
                        else
                        {
                            // Passes the text "getdate()" as the request time for an immediate
                            // send.
                            data.Add(new DictionaryEntry("date_client_req", "getdate()"));
                        }
						
						  // Looks up the normalized recipient, message and date in em_mmt_tran; a
						  // true result reports the row as a duplicate and skips the insert.
						  if (DimodeChurch.Forms.문자전송.SMS.IsSmsMessage(Code.ChangeCellPhoneToNumber(row.Cells[0].Value.ToString()), message, this.txtReservationDate.Text, "em_mmt_tran"))
                        {
                            strErr = "[" + cnt.ToString() + " 번째 줄, 수신번호 : " + row.Cells[0].Value.ToString() + "][중복 메세지]";
                            this.DvSMS.Rows.Add(new object[] { strErr });
                        }
                        else
                        {
                            string strQuery = SQLStringBuilder.GetInsertClause("em_mmt_tran", data);

                            //로그
                            string strCurrentDate = DimodeDate.GetServerYearMonthDay10();
                            string strCurrentTime = DimodeDate.GetCurrentDateTimeType5();
                            ArrayList alTemp = new ArrayList();
                            alTemp.Add(new DictionaryEntry("-1", "없음"));
                            // The query text is written to the history log before it runs, so a
                            // failed insert still leaves its query logged.
                            DataAccess.WriteHistory(strQuery, this.Name, "cs발송쿼리", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alTemp, strCurrentDate, strCurrentTime);

                            //Execute Query
                            int insRetVal = DataAccess.Execute(strQuery, CommandType.Text, "DataBaseSMS");
                            data.Clear();
                        }
                        cnt = cnt + 1;
                    }
                }

                // Clearing the grid here makes a second click return at the empty-grid check
                // instead of sending the same rows again.
                this.DvExcel.Rows.Clear();

                // The setting MSGDUPLICATEYN only picks which completion message is shown; it does
                // not change what was inserted above.
                if (IxveNix.Win.Constants.StDf.MSGDUPLICATEYN.Equals("Y"))
                {
                    this.InformationMessage(" 메세지가 발송되었습니다.보낸 날짜의 중복된 메세지는 발송되지 않습니다.");
                }
                else
                {
                    this.InformationMessage(" 메세지가 발송되었습니다.");
                }

            }
            catch (System.Exception ex)
            {
                //로그
                string strCurrentDate = DimodeDate.GetServerYearMonthDay10();
                // Any exception in the loop stops the remaining rows; rows already inserted stay,
                // and only the exception message is logged under "발송".
                string strCurrentTime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList alTemp = new ArrayList();
                alTemp.Add(new DictionaryEntry("-1", "없음"));
                DataAccess.WriteHistory(ex.Message, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alTemp, strCurrentDate, strCurrentTime);
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                btnSend.Visible = true;
            }
        }

        private void monthReservation_DateChanged(object sender, DateRangeEventArgs e)
        {
            try
            {
                this.txtReservationDate.Text = this.monthReservation.SelectionStart.ToString("yyyy-MM-dd");
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens a modal window showing a sample spreadsheet image, with this form as owner.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                DimodeChurch.Forms.문자전송.엑셀견본보기 f = new DimodeChurch.Forms.문자전송.엑셀견본보기();
                f.Owner = this;
                f.strFileName = "longmessage.jpg";
                f.ShowDialog();
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Exports the error list to Excel, and does nothing when no errors were collected.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvSMS.Rows.Count == 0) return;
                DimodeExcel MyExcel = new DimodeExcel();
                MyExcel.ShowExcel(this.DvSMS);
            }
            catch (System.Exception exc)
            {
                this.DisplayError(this.Name, exc.Message, exc);
            }
            finally
            { }
        }

        #endregion
        #region
        /// <summary>
        /// Disposes designer-owned components before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires every event handler. btnClose becomes the
        /// form's CancelButton, so Escape triggers btnClose_Click. Load is wired to
        /// ExcelToSMS_Load, which fills the time lists.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnLoadExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnSend = new IxveNix.Win.Controls.DimodeButton();
            this.DvExcel = new IxveNix.Win.Controls.DimodeDataGridView();
            this.chkReservation = new IxveNix.Win.Controls.DimodeCheckBox();
            this.gbReservation = new IxveNix.Win.Controls.DimodeGroupBox();
            this.comboReservationMinute = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboReservationHour = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtReservationDate = new IxveNix.Win.Controls.DimodeTextBox();
            this.monthReservation = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.DvSMS = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnShow = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvExcel)).BeginInit();
            this.gbReservation.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMS)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnShow);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkReservation);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbReservation);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLoadExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSend);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(694, 668);
            // 
            // btnLoadExcel
            // 
            this.btnLoadExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btnLoadExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLoadExcel.Location = new System.Drawing.Point(246, 377);
            this.btnLoadExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLoadExcel.Name = "btnLoadExcel";
            this.btnLoadExcel.Size = new System.Drawing.Size(144, 24);
            this.btnLoadExcel.TabIndex = 2;
            this.btnLoadExcel.Text = "엑셀파일 불러오기";
            this.btnLoadExcel.Click += new System.EventHandler(this.btnLoadExcel_Click);
            // 
            // btnSend
            // 
            this.btnSend.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.DeleteBTN;
            this.btnSend.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSend.Location = new System.Drawing.Point(397, 357);
            this.btnSend.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(144, 40);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "장문 문자 발송";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // DvExcel
            // 
            this.DvExcel.AllowUserToAddRows = false;
            this.DvExcel.AllowUserToDeleteRows = false;
            this.DvExcel.AllowUserToResizeRows = false;
            this.DvExcel.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvExcel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvExcel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvExcel.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvExcel.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvExcel.Location = new System.Drawing.Point(8, 24);
            this.DvExcel.Margin = new System.Windows.Forms.Padding(2);
            this.DvExcel.MultiSelect = false;
            this.DvExcel.Name = "DvExcel";
            this.DvExcel.ReadOnly = true;
            this.DvExcel.RowHeadersVisible = false;
            this.DvExcel.RowTemplate.Height = 23;
            this.DvExcel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvExcel.Size = new System.Drawing.Size(680, 294);
            this.DvExcel.StandardTab = true;
            this.DvExcel.TabIndex = 5;
            // 
            // chkReservation
            // 
            this.chkReservation.AutoSize = true;
            this.chkReservation.BackColor = System.Drawing.Color.Transparent;
            this.chkReservation.CheckedByStar = "";
            this.chkReservation.CheckedByYN = "N";
            this.chkReservation.Location = new System.Drawing.Point(15, 327);
            this.chkReservation.Name = "chkReservation";
            this.chkReservation.Size = new System.Drawing.Size(72, 16);
            this.chkReservation.TabIndex = 6;
            this.chkReservation.Text = "예약발송";
            this.chkReservation.UseVisualStyleBackColor = true;
            this.chkReservation.CheckedChanged += new System.EventHandler(this.chkReservation_CheckedChanged);
            // 
            // gbReservation
            // 
            this.gbReservation.BackgroundColor = System.Drawing.Color.White;
            this.gbReservation.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.gbReservation.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbReservation.BorderColor = System.Drawing.Color.Black;
            this.gbReservation.BorderThickness = 1F;
            this.gbReservation.Controls.Add(this.comboReservationMinute);
            this.gbReservation.Controls.Add(this.comboReservationHour);
            this.gbReservation.Controls.Add(this.txtReservationDate);
            this.gbReservation.Controls.Add(this.monthReservation);
            this.gbReservation.Controls.Add(this.dimodeLabel12);
            this.gbReservation.Controls.Add(this.dimodeLabel11);
            this.gbReservation.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbReservation.Enabled = false;
            this.gbReservation.GroupImage = null;
            this.gbReservation.GroupTitle = "예약발송";
            this.gbReservation.Location = new System.Drawing.Point(12, 349);
            this.gbReservation.Name = "gbReservation";
            this.gbReservation.Padding = new System.Windows.Forms.Padding(20);
            this.gbReservation.PaintGroupBox = false;
            this.gbReservation.RoundCorners = 10;
            this.gbReservation.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbReservation.ShadowControl = true;
            this.gbReservation.ShadowThickness = 4;
            this.gbReservation.Size = new System.Drawing.Size(228, 266);
            this.gbReservation.TabIndex = 7;
            // 
            // comboReservationMinute
            // 
            this.comboReservationMinute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboReservationMinute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboReservationMinute.FormattingEnabled = true;
            this.comboReservationMinute.Location = new System.Drawing.Point(108, 228);
            this.comboReservationMinute.Name = "comboReservationMinute";
            this.comboReservationMinute.Size = new System.Drawing.Size(72, 20);
            this.comboReservationMinute.TabIndex = 3;
            // 
            // comboReservationHour
            // 
            this.comboReservationHour.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboReservationHour.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboReservationHour.FormattingEnabled = true;
            this.comboReservationHour.Location = new System.Drawing.Point(12, 228);
            this.comboReservationHour.Name = "comboReservationHour";
            this.comboReservationHour.Size = new System.Drawing.Size(72, 20);
            this.comboReservationHour.TabIndex = 3;
            // 
            // txtReservationDate
            // 
            this.txtReservationDate.BackColor = System.Drawing.SystemColors.Window;
            this.txtReservationDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReservationDate.Location = new System.Drawing.Point(12, 201);
            this.txtReservationDate.Name = "txtReservationDate";
            this.txtReservationDate.Size = new System.Drawing.Size(139, 21);
            this.txtReservationDate.TabIndex = 2;
            this.txtReservationDate.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // monthReservation
            // 
            this.monthReservation.Location = new System.Drawing.Point(12, 44);
            this.monthReservation.Name = "monthReservation";
            this.monthReservation.TabIndex = 1;
            this.monthReservation.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthReservation_DateChanged);
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Location = new System.Drawing.Point(186, 231);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel12.TabIndex = 5;
            this.dimodeLabel12.Text = "분";
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Location = new System.Drawing.Point(90, 231);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel11.TabIndex = 5;
            this.dimodeLabel11.Text = "시";
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Location = new System.Drawing.Point(562, 322);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 21);
            this.txtTotal.TabIndex = 8;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(668, 326);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel1.TabIndex = 9;
            this.dimodeLabel1.Text = "건";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.btnExcel);
            this.dimodeGroupBox3.Controls.Add(this.DvSMS);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "발송 에러 리스트";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(246, 406);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(427, 256);
            this.dimodeGroupBox3.TabIndex = 235;
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.ExcelBTN;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.Location = new System.Drawing.Point(332, 16);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 237;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // DvSMS
            // 
            this.DvSMS.AllowUserToAddRows = false;
            this.DvSMS.AllowUserToDeleteRows = false;
            this.DvSMS.AllowUserToResizeRows = false;
            this.DvSMS.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvSMS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSMS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvSMS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSMS.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvSMS.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvSMS.Location = new System.Drawing.Point(12, 42);
            this.DvSMS.Margin = new System.Windows.Forms.Padding(2);
            this.DvSMS.MultiSelect = false;
            this.DvSMS.Name = "DvSMS";
            this.DvSMS.ReadOnly = true;
            this.DvSMS.RowHeadersVisible = false;
            this.DvSMS.RowTemplate.Height = 23;
            this.DvSMS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSMS.Size = new System.Drawing.Size(395, 201);
            this.DvSMS.StandardTab = true;
            this.DvSMS.TabIndex = 236;
            // 
            // btnShow
            // 
            this.btnShow.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btnShow.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnShow.Location = new System.Drawing.Point(246, 354);
            this.btnShow.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(144, 23);
            this.btnShow.TabIndex = 240;
            this.btnShow.TabStop = false;
            this.btnShow.Text = "엑셀 견본 보기";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.CancelBTN;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(725, 265);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 241;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(10, 7);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(201, 12);
            this.dimodeLabel2.TabIndex = 243;
            this.dimodeLabel2.Text = "받는사람번호 / 보낸사람번호 / 내용";
            // 
            // ExcelToLMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(694, 668);
            this.Name = "ExcelToLMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "엑셀 파일로 장문메세지 보내기";
            this.Load += new System.EventHandler(this.ExcelToSMS_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvExcel)).EndInit();
            this.gbReservation.ResumeLayout(false);
            this.gbReservation.PerformLayout();
            this.dimodeGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvSMS)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
