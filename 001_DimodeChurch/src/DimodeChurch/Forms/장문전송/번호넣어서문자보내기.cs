/*
 * Sends a typed message to up to ten hand-entered phone numbers, either now or at a chosen date
 * and time, and can also send it to the logged-in user's own member record. The message size is
 * counted in Encoding.Default bytes. Up to 90 bytes it is inserted into em_smt_tran. Above that it
 * goes into em_mmt_tran with a six-character subject, and the editor warns once when it passes
 * 2000 bytes. btnSend_Click validates the form, then for each non-blank number writes a history
 * entry and calls SendMessagePhone, which checks for a same-day duplicate, inserts the row and
 * logs the insert SQL. The callback number and the send-to-self choice are read from the registry
 * on load and written back on close, while a grid over SMSDB stores reusable title/content pairs.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

using DimodeChurch.Forms.문자전송;


namespace DimodeChurch.Forms.장문전송
{
    /// 
    /// 번호넣어서문자보내기에 대한 요약 설명입니다.
    /// 
    public partial class 번호넣어서문자보내기 : DimodeBaseSDI
    {
        /// <summary>
        /// Cast from Owner in SetMdiform during load. SendMessagePhone and SendMessage call its
        /// ReSetTime after an insert when StDf.DBDISCONNECTYN is "Y".
        /// </summary>
        MDIForm _mdiForm = null;

        /// <summary>
        /// Latches after the over-2000-byte warning so further typing does not raise it on every
        /// keystroke. memoMsg_TextChanged clears it as soon as the count drops back to 2000 or
        /// less, so a later overflow warns again.
        /// </summary>
        bool _boolMaxByte = false;  //2000바이트 초과시 메세지 한번만 출력..

        /// <summary>
        /// Table of saved title/content pairs. FillSMSDBInfo, btnNew_Click, btnSearch_Click,
        /// btnModify_Click and btnDelete_Click all use it, and rows are matched by its U column.
        /// </summary>
        String TableName = "SMSDB";

        public 번호넣어서문자보내기()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because that call is what assigns this.Name, the
            // key passed here.
            SetPermissions(this.Name);
        }

        //콤보박스 셋팅
        void FillComboBox()
        {
            // Called once from SMS_Load. A second call would append another full set of items to
            // both combos.
            try
            {
                // Hours run "00" through "23". The {0:00} format pads single digits, so 7 becomes
                // "07", the two-digit form spliced into the reservation time string.
                for (int i = 0; i < 24; i++)
                    comboReservationHour.Items.Add(String.Format("{0:00}", i));
                // Minutes run "00" through "59". The reservation string later ends in ":59", so
                // hour 09 and minute 30 are sent as 09:30:59.
                for (int j = 0; j < 60; j++)
                    comboReservationMinute.Items.Add(String.Format("{0:00}", j));
                // These defaults are overwritten right after this method returns, when SMS_Load
                // sets both combos to the server's hour and minute.
                comboReservationHour.SelectedItem = "00";
                comboReservationMinute.SelectedItem = "00";
                // Starts the calendar at the local date. txtReservationDate itself is written only
                // by monthReservation_DateChanged.
                monthReservation.SetDate(DateTime.Now);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reloads the whole SMSDB table into the grid. btnNew_Click, btnModify_Click and
        /// btnDelete_Click call it after each write and then restore a selection by row index.
        /// </summary>
        void FillSMSDBInfo()
        {
            try
            {
                // KEYWORD1 holds the title and CONTENTS the body. U is the row key that modify and
                // delete match on.
                ArrayList fields = new ArrayList();
                fields.AddRange(new object[] { "KEYWORD1", "CONTENTS", "U" });
                // Passing a null where-list selects every row of the table.
                string sql = SQLStringBuilder.GetSelectClause(fields, TableName, null);
                DataSet ds = DataAccess.GetDataSet(sql);
                // If no table comes back, the grid keeps whatever it showed before.
                if (ds.Tables.Count == 0) return;
                DvSMSDB.DataSource = ds.Tables[0];
                // Labels and widths are applied by position, so the field order above must stay
                // title then contents. U is hidden but stays in each row for lookups.
                DvSMSDB.ColumnsLabelText(new string[] { "제목", "내용" });
                DvSMSDB.ColumnsSize(new int[] { 150, 350 });
                DvSMSDB.ColumnsInvisible(new string[] { "U" });
            }
            finally
            {
            }
        }

        //메세지 발송 폼 Load
        private void SMS_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Runs first in the load sequence; the later steps do not depend on it.
                InitDataGridView();

                // Must run before any send, because both send paths can call _mdiForm.ReSetTime.
                SetMdiform();

                // Loads the callback number and the send-to-self flag before the user can edit
                // them. SMS_FormClosed writes them back.
                GetReistryInformation(); //레지스트리에서  정보 가져오기             
                FillComboBox();

                // Replaces the "00" defaults from FillComboBox with the server's current hour and
                // minute.
                comboReservationHour.Text = DimodeDate.GetServerHour();
                comboReservationMinute.Text = DimodeDate.GetServerMinute();
                // Fills the saved-message grid, which the designer creates inside a hidden group
                // box.
                FillSMSDBInfo();

                // Starts the byte counter at zero. memoMsg_TextChanged keeps it current from then
                // on.
                txtByte.Text = "0";
            }
            catch (Exception ex)
            {
                // A failure anywhere in the load sequence is shown, and the form stays open with
                // whatever was filled so far.
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Saves the current title and editor text as a new SMSDB row, then reloads the grid and
        /// selects its last row.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A title is required, but an empty body is accepted.
                if (txtTitle.Text.Length == 0)
                {
                    InformationMessage("제목을 입력하셔야합니다."); return;
                }
                
                ArrayList values = new ArrayList();

                values.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
                values.Add(new DictionaryEntry("CONTENTS", memoMsg.Text));

                string sql = SQLStringBuilder.GetInsertClause(TableName, values);
                // The clicked button's caption goes to DataAccess.Execute along with the form
                // name, so sender must be a DimodeButton for this cast.
                int rows = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text);
                // Zero affected rows is turned into an exception, so the catch below reports it
                // like any other failure.
                if (rows == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                FillSMSDBInfo();
                // Selects the first cell of the last row of the reloaded grid.
                DvSMSDB.CurrentCell = DvSMSDB.Rows[DvSMSDB.Rows.Count - 1].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }

        }

        /// <summary>
        /// Reloads the grid with rows filtered on KEYWORD1 by the where clause SQLStringBuilder
        /// builds from txtTitle. It uses the same columns and layout as FillSMSDBInfo.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                ArrayList fields = new ArrayList();
                fields.AddRange(new object[] { "KEYWORD1", "CONTENTS", "U" });

                ArrayList wheres = new ArrayList();
                wheres.Add(new DictionaryEntry("KEYWORD1",txtTitle.Text));
                string sql = SQLStringBuilder.GetSelectClause(fields, TableName, wheres);
                DataSet ds = DataAccess.GetDataSet(sql);
                if (ds.Tables.Count == 0) return;
                DvSMSDB.DataSource = ds.Tables[0];
                DvSMSDB.ColumnsLabelText(new string[] { "제목", "내용" });
                DvSMSDB.ColumnsSize(new int[] { 150, 350 });
                DvSMSDB.ColumnsInvisible(new string[] { "U" });
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Overwrites the selected row's title and contents with the form's current values.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current row there is no U value to match, so nothing is sent to the
                // database.
                if (DvSMSDB.CurrentRow == null)
                {
                    InformationMessage("수정할 열을 선택해주세요."); return;
                }

                ArrayList values = new ArrayList();

                values.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
                values.Add(new DictionaryEntry("CONTENTS", memoMsg.Text));

                ArrayList wheres = new ArrayList();

                // The row is matched by U alone, not by title, so rows with the same title are
                // told apart.
                wheres.Add(new DictionaryEntry("U", DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));

                string sql = SQLStringBuilder.GetUpdateClause(TableName, values, wheres);
                int rows = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text);
                if (rows == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The index is read before the reload, because FillSMSDBInfo rebinds the grid and
                // resets the current row.
                int currentrowindex = DvSMSDB.CurrentRow.Index;
                FillSMSDBInfo();
                // Reselects the same position. That is the edited row as long as the reloaded
                // order is unchanged.
                DvSMSDB.CurrentCell = DvSMSDB.Rows[currentrowindex].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Deletes the selected row by its U key, reloads, and moves the selection to the row above
        /// the deleted one.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvSMSDB.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요."); return;
                }

                ArrayList wheres = new ArrayList();

                wheres.Add(new DictionaryEntry("U", DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));

                string sql = SQLStringBuilder.GetDeleteClause(TableName, wheres);
                int rows = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text);
                if (rows == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // Captured before the reload rebinds the grid.
                int currentrowindex = DvSMSDB.CurrentRow.Index;
                FillSMSDBInfo();

                // Bumping index 0 to 1 makes the "index - 1" below select row 0 when the first row
                // was deleted. Deleting row 3 selects row 2.
                if (currentrowindex == 0)
                    currentrowindex++;

                // After deleting the only row there is nothing to select, so this branch leaves
                // the grid without a current cell.
                if (DvSMSDB.Rows.Count == 0)
                {
                }
                else
                {
                    DvSMSDB.CurrentCell = DvSMSDB.Rows[currentrowindex - 1].Cells[0];
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        // 달력 날짜 선택시
        private void monthReservation_DateChanged(object sender, DateRangeEventArgs e)
        {
            try
            {
                // Stores the first selected day as yyyy-MM-dd. btnSend_Click validates this text,
                // and every duplicate check uses it as the send date.
                txtReservationDate.Text = monthReservation.SelectionStart.ToString("yyyy-MM-dd");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        //예약발송 선택시..
        private void chkReservation_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Toggles the panel rather than copying Checked. Box and panel stay in step
                // because the designer creates the panel disabled and the box unchecked.
                gbReservation.Enabled = !gbReservation.Enabled;
                // Each toggle resets the time pickers to the server's current hour and minute,
                // discarding any earlier choice.
                comboReservationHour.Text = DimodeDate.GetServerHour();
                comboReservationMinute.Text = DimodeDate.GetServerMinute();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        //콜백번호 체크시..
        private void chkCallBack_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Flips the callback panel's enabled state on every call, regardless of the
                // sender's checked value.
                gbCallback.Enabled = !gbCallback.Enabled;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        // SMS/MMS 메세지 보낼 문장 체크..
        private void memoMsg_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The length is counted in Encoding.Default bytes, not characters. In a code page
                // that stores each Hangul syllable in two bytes, 45 syllables make 90 bytes and
                // stay short, while 46 make 92 and switch to long.
                byte[] temp_byte = System.Text.Encoding.Default.GetBytes(memoMsg.Text);

                // This handler also fires when code sets memoMsg.Text (grid click, symbol buttons,
                // the reset after sending), so the counter follows those changes too.
                txtByte.Text = temp_byte.Length.ToString();

                //90바이트 이하면 SMS
                if (temp_byte.Length <= 90)
                {
                    // At up to 90 bytes the label shows a short message on a white background.
                    // SendMessagePhone uses the same 90-byte limit to choose em_smt_tran.
                    labelSMSMMS.Text = "단문 메세지로 전송";
                    memoMsg.BackColor = Color.White;
                    _boolMaxByte = false;
                }
                //91바이트 이상이면서 2000바이트 이하면 MMS
                else if (temp_byte.Length > 90 && temp_byte.Length <= 2000)
                {
                    // From 91 to 2000 bytes the label shows a long message on an azure background,
                    // and the flag is cleared so a later overflow warns again.
                    labelSMSMMS.Text = "장문 메세지로 전송";
                    memoMsg.BackColor = Color.Azure;
                    _boolMaxByte = false;
                }
                //2000바이트 초과면 메세지 출력
                else if (temp_byte.Length > 2000)
                {
                    // Over 2000 bytes the label and colour keep their long-message state and the
                    // text is not cut. The warning appears once per overflow, gated by
                    // _boolMaxByte.
                    if (!_boolMaxByte)
                    {
                        InformationMessage("메세지가 2000 Byte를 초과하였습니다.");
                        _boolMaxByte = true;
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        //Data Grid 한줄 선택시..
        private void DvSMSDB_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Loading the saved body raises memoMsg_TextChanged, which updates the byte count
                // and the short/long label to match.
                memoMsg.Text = DvSMSDB.CurrentRow.Cells["CONTENTS"].Value.ToString();
                // Copies the title too, so Modify or New act on what was loaded.
                txtTitle.Text = DvSMSDB.CurrentRow.Cells["KEYWORD1"].Value.ToString();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        //SMS 메세지 발송(입력한 휴대전화 번호로)
        private void btnSend_Click(object sender, System.EventArgs e)
        {
            // Validates the form, then sends the editor text to each non-blank number box in order
            // (txtPhone, then txtPhone1 through txtPhone9), and optionally to the logged-in user.
            // The first failed check shows one message and returns before anything is written.
            try
            {
                //예약SMS인 경우 과거의 시간으로 예약하지 못하게 함.
                if (chkReservation.Checked)
                {
                    // Reserved sends pass the chosen date, hour and minute, with seconds "00", to
                    // the time check. A false result rejects the send as being in the past.
                    if (!DimodeDate.ValidSendSmsTime1(txtReservationDate.Text, comboReservationHour.SelectedItemValue.ToString(), comboReservationMinute.SelectedItemValue.ToString(), "00"))
                    {
                        InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                        return;
                    }
                    
                }
                else
                {
                    // Immediate sends pass only the date text to ValidSendSmsTime2.
                    if (!DimodeDate.ValidSendSmsTime2(txtReservationDate.Text))
                    {
                        InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                        return;
                    }
                }

                // Checks run in order: empty body, first number shorter than 9 characters, blank
                // callback, then the characters ', &, >, < and " in the trimmed body. Only
                // txtPhone is length-checked; txtPhone1 to txtPhone9 go through as typed.
                if (memoMsg.Text.Trim().Equals(""))
                {
                    InformationMessage(" 보내는 내용이 없습니다. 다시 확인하세요.");
                    return;
                }
                else if (txtPhone.Text.Length < 9)
                {
                    InformationMessage(" 받는 분 번호를 정확히 입력하세요.");
                    return;
                }
                else if (txtCallbackNum.Text.Trim().Equals(""))
                {
                    InformationMessage(" 보내는 분 번호를 정확히 입력하세요.");
                    return;
                }
                else if (memoMsg.Text.Trim().Contains("'"))
                {
                    InformationMessage("작성된 메세지 내용 가운데 작은따옴표가 들어가 있습니다! 작은따옴표는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
                    return;
                }
                else if (memoMsg.Text.Trim().Contains("&"))
                {
                    InformationMessage("작성된 메세지 내용 가운데 &가 들어가 있습니다! &는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
                    return;
                }
                else if (memoMsg.Text.Trim().Contains(">"))
                {
                    InformationMessage("작성된 메세지 내용 가운데 >가 들어가 있습니다! >는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
                    return;
                }
                else if (memoMsg.Text.Trim().Contains("<"))
                {
                    InformationMessage("작성된 메세지 내용 가운데 <가 들어가 있습니다! <는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
                    return;
                }
                else if (memoMsg.Text.Trim().Contains("\""))
                {
                    InformationMessage("작성된 메세지 내용 가운데 큰 따옴표가 들어가 있습니다! 큰 따옴표는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
                    return;
                }

                // Tag written into each per-number history entry to mark sends from this form.
                string tract_kind_code = "번호넣어서발송";

                // The send button is hidden while the sends run and shown again near the end of
                // this method.
                btnSend.Visible = false;

                ArrayList writeValues = new ArrayList();
                // History entries for hand-typed numbers carry this one fixed pair in place of a
                // member ID and name. SendMessage uses the real member's ID and name instead.
                writeValues.Add(new DictionaryEntry("-1", "없음"));

                // Computed once, so every history row written by this click shares the same group
                // code and log time.
                string groupCode = DimodeDate.GetServerYearMonthDay10();
                string logTime = DimodeDate.GetCurrentDateTimeType5();
                // Stays empty. SendMessagePhone builds its own insert SQL.
                string sqlTemp = string.Empty;
                // A box that is blank after trimming is skipped. The history entry is written
                // before the send, so it is recorded even if SendMessagePhone then finds a
                // duplicate or fails.
                if (txtPhone.Text.Trim() != "")
                {
                    IxveNix.Win.DataAccess.WriteHistory("발송 대상[" + tract_kind_code + "][" + txtPhone.Text + "]", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, writeValues, groupCode, logTime);
                    // SendMessagePhone catches its own exceptions, so a failure for one number
                    // does not stop the remaining boxes.
                    SendMessagePhone(sqlTemp, txtPhone.Text);
                }
                if (txtPhone1.Text.Trim() != "")
                {
                    IxveNix.Win.DataAccess.WriteHistory("발송 대상[" + tract_kind_code + "][" + txtPhone1.Text + "]", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, writeValues, groupCode, logTime);
                    SendMessagePhone(sqlTemp, txtPhone1.Text);
                }
                if (txtPhone2.Text.Trim() != "")
                {
                    IxveNix.Win.DataAccess.WriteHistory("발송 대상[" + tract_kind_code + "][" + txtPhone2.Text + "]", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, writeValues, groupCode, logTime);
                    SendMessagePhone(sqlTemp, txtPhone2.Text);
                }
                if (txtPhone3.Text.Trim() != "")
                {
                    IxveNix.Win.DataAccess.WriteHistory("발송 대상[" + tract_kind_code + "][" + txtPhone3.Text + "]", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, writeValues, groupCode, logTime);
                    SendMessagePhone(sqlTemp, txtPhone3.Text);
                }
                if (txtPhone4.Text.Trim() != "")
                {
                    IxveNix.Win.DataAccess.WriteHistory("발송 대상[" + tract_kind_code + "][" + txtPhone4.Text + "]", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, writeValues, groupCode, logTime);
                    SendMessagePhone(sqlTemp, txtPhone4.Text);
                }
                if (txtPhone5.Text.Trim() != "")
                {
                    IxveNix.Win.DataAccess.WriteHistory("발송 대상[" + tract_kind_code + "][" + txtPhone5.Text + "]", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, writeValues, groupCode, logTime);
                    SendMessagePhone(sqlTemp, txtPhone5.Text);
                }
                if (txtPhone6.Text.Trim() != "")
                {
                    IxveNix.Win.DataAccess.WriteHistory("발송 대상[" + tract_kind_code + "][" + txtPhone6.Text + "]", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, writeValues, groupCode, logTime);
                    SendMessagePhone(sqlTemp, txtPhone6.Text);
                }
                if (txtPhone7.Text.Trim() != "")
                {
                    IxveNix.Win.DataAccess.WriteHistory("발송 대상[" + tract_kind_code + "][" + txtPhone7.Text + "]", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, writeValues, groupCode, logTime);
                    SendMessagePhone(sqlTemp, txtPhone7.Text);
                }
                if (txtPhone8.Text.Trim() != "")
                {
                    IxveNix.Win.DataAccess.WriteHistory("발송 대상[" + tract_kind_code + "][" + txtPhone8.Text + "]", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, writeValues, groupCode, logTime);
                    SendMessagePhone(sqlTemp, txtPhone8.Text);
                }
                if (txtPhone9.Text.Trim() != "")
                {
                    IxveNix.Win.DataAccess.WriteHistory("발송 대상[" + tract_kind_code + "][" + txtPhone9.Text + "]", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, writeValues, groupCode, logTime);
                    SendMessagePhone(sqlTemp, txtPhone9.Text);
                }

                // One extra history entry marks the whole batch as scheduled.
                if (chkReservation.Checked)
                {                    
                    IxveNix.Win.DataAccess.WriteHistory("예약발송", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,writeValues, groupCode, logTime);
                }

                if (chkSendUser.Checked)
                {
                    // Send-to-self is skipped when the login has no person ID ("" or "0").
                    // Otherwise SendMessage looks up that member's phone and personalises the
                    // text.
                    if (!Constants.Login.USERPID.Equals("") && !Constants.Login.USERPID.Equals("0"))
                    {
                        SendMessage(sqlTemp, Constants.Login.USERPID);
                    }
                }

                // The closing message mentions skipped duplicates only when StDf.MSGDUPLICATEYN is
                // "Y".
                if (Constants.StDf.MSGDUPLICATEYN.Equals("Y"))
                {
                    InformationMessage(" 메세지가 발송되었습니다. 보낸 날짜의 중복된 메세지는 발송되지 않습니다.");
                }
                else
                {
                    InformationMessage(" 메세지가 발송되었습니다.");
                }
                // Restores the button that was hidden before the sends.
                btnSend.Enabled = true;
                btnSend.Visible = true;

                // Clearing the editor raises memoMsg_TextChanged, which sets the counter to "0"
                // and the label back to short message, and the next lines set the counter again.
                // The numbers and the callback stay filled for the next message.
                memoMsg.Text = string.Empty;
                txtByte.Text = string.Empty;

                txtByte.Text = "0";
                
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        //메세지를 핸드폰으로 발송..
        private void SendMessagePhone(string smsCode, string phone)
        {
            // Builds one insert for one hand-typed number. Text over 90 bytes goes to em_mmt_tran,
            // anything else to em_smt_tran, after a same-day duplicate check. The insert SQL is
            // then written to history.
            try
            {

                // An empty or "0" number is replaced with the fixed value -9999998 before
                // conversion.
                if (phone.Equals("") || phone.Equals("0"))
                {
                    phone = "-9999998";
                }                

                string str = memoMsg.Text;
                // Uses the same Encoding.Default byte count as memoMsg_TextChanged, so the table
                // chosen here matches the label the user saw.
                byte[] temp_byte = System.Text.Encoding.Default.GetBytes(str);

                string tempCallback = string.Empty;

                ArrayList values = new ArrayList();

                // Text above 90 bytes is always longer than six characters, so the subject's
                // Substring(0, 6) below has enough characters to take.
                if (temp_byte.Length > 90)                      //메세지가 90바이트 초과인 경우(MMS)
                {
                    values.Add(new DictionaryEntry("recipient_num", Code.ChangeCellPhoneToNumber(phone.Trim())));
                    values.Add(new DictionaryEntry("callback", txtCallbackNum.Text));
                    values.Add(new DictionaryEntry("content", str));
                    // The subject is the first six characters of the body, so a body beginning
                    // "Sunday service" gets the subject "Sunday".
                    values.Add(new DictionaryEntry("subject", str.Substring(0, 6)));
                    // service_type is '2' here and '0' in the short branch. tran_etc1 also
                    // differs, carrying USERPID for long messages and USERID for short ones.
                    values.Add(new DictionaryEntry("service_type", '2'));
                    values.Add(new DictionaryEntry("broadcast_yn", 'N'));
                    values.Add(new DictionaryEntry("tran_etc1", Constants.Login.USERPID));
                    values.Add(new DictionaryEntry("tran_etc2", Code.ChangeCellPhoneToNumber(phone.Trim())));
                    values.Add(new DictionaryEntry("msg_status", 1));
                    // attach_file_group_key 0 is added only to long-message rows.
                    values.Add(new DictionaryEntry("attach_file_group_key", 0));

                    // Reservation Sms Insert String .. (Y)
                    if (chkReservation.Checked == true)
                    {
                        // The scheduled time is the calendar date, a space, then hour:minute from
                        // the combos, with seconds fixed at 59. Hour 09 and minute 30 give a time
                        // part of 09:30:59.
                        values.Add(new DictionaryEntry("date_client_req", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));
                    }
                    // Current Sms Insert String .. 
                    else
                    {
                        // Immediate sends pass the text getdate() as the request time. How it
                        // appears in the SQL is decided by SQLStringBuilder.
                        values.Add(new DictionaryEntry("date_client_req", "getdate()"));
                    }

                    // Duplicate check against the long-message table, using the converted number,
                    // the exact text and the date in txtReservationDate. That date text is used
                    // even for immediate sends.
                    bool flag = DimodeChurch.Forms.문자전송.SMS.IsSmsMessage(Code.ChangeCellPhoneToNumber(phone.Trim()), str, txtReservationDate.Text, "em_mmt_tran");

                    if (flag)
                    {
                        InformationMessage(phone + " 번호에 " + txtReservationDate.Text + " 날짜에 이미 같은 메세지를 보냈습니다.");
                        // A duplicate stops this number only: no insert and no history, and the
                        // DBDISCONNECTYN step below is skipped.
                        return;
                    }
                    string groupCode = DimodeDate.GetServerYearMonthDay10();
                    string logTime = DimodeDate.GetCurrentDateTimeType5();
                    string sql = SQLStringBuilder.GetInsertClause("em_mmt_tran", values);                    

                    // Runs on the "DataBaseSMS" connection, not the default one used for SMSDB.
                    int rows = DataAccess.Execute(sql, System.Data.CommandType.Text, "DataBaseSMS");
                    values.Clear();
                    ArrayList writeValues = new ArrayList();
                    writeValues.Add(new DictionaryEntry("-1", "없음"));
                    // Logs the exact insert statement under "cs발송쿼리" with the group code and time
                    // taken just above.
                    DataAccess.WriteHistory(sql, this.Name, "cs발송쿼리", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, writeValues, groupCode, logTime);
                    
                }
                else        //메세지가 90바이트 이하(SMS)
                {
                    // The short branch sets the same fields as the long branch, minus subject and
                    // attach_file_group_key.
                    values.Add(new DictionaryEntry("recipient_num", Code.ChangeCellPhoneToNumber(phone.Trim())));
                    values.Add(new DictionaryEntry("callback", txtCallbackNum.Text));
                    values.Add(new DictionaryEntry("content", str));
                    values.Add(new DictionaryEntry("service_type", '0'));
                    values.Add(new DictionaryEntry("broadcast_yn", 'N'));
                    values.Add(new DictionaryEntry("tran_etc1", Constants.Login.USERID));
                    values.Add(new DictionaryEntry("tran_etc2", Code.ChangeCellPhoneToNumber(phone.Trim())));
                    values.Add(new DictionaryEntry("msg_status", 1));

                    // Reservation Sms Insert String .. (Y)
                    if (chkReservation.Checked == true)
                    {
                        values.Add(new DictionaryEntry("date_client_req", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));
                    }
                    // Current Sms Insert String .. 
                    else
                    {
                        values.Add(new DictionaryEntry("date_client_req", "getdate()"));
                    }
                    
                    // Duplicate check against the short-message table, using the same number, text
                    // and date as the long branch.
                    bool flag = DimodeChurch.Forms.문자전송.SMS.IsSmsMessage(Code.ChangeCellPhoneToNumber(phone.Trim()), str, txtReservationDate.Text, "em_smt_tran");

                    if (flag)
                    {
                        InformationMessage(phone + " 번호에 " + txtReservationDate.Text + " 날짜에 이미 같은 메세지를 보냈습니다.");
                        return;
                    }
                    string groupCode = DimodeDate.GetServerYearMonthDay10();
                    string logTime = DimodeDate.GetCurrentDateTimeType5();
                    string sql = SQLStringBuilder.GetInsertClause("em_smt_tran", values);
                    int rows = DataAccess.Execute(sql, System.Data.CommandType.Text, "DataBaseSMS");
                    values.Clear();

                    ArrayList writeValues = new ArrayList();
                    writeValues.Add(new DictionaryEntry("-1", "없음"));
                    // As in the long branch, history is written after the insert has run.
                    DataAccess.WriteHistory(sql, this.Name, "cs발송쿼리", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, writeValues, groupCode, logTime);
                }
                
                // Reached only after an insert. When StDf.DBDISCONNECTYN is "Y", the owning MDI
                // form's ReSetTime is called.
                if (Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }
                
            }
            catch (Exception ex)
            {
                // The failure is written to history under "발송" with the exception message, then
                // shown. Nothing is rethrown, so btnSend_Click moves on to the next number.
                string groupCode = DimodeDate.GetServerYearMonthDay10();
                string logTime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList writeValues = new ArrayList();
                writeValues.Add(new DictionaryEntry("-1", "없음"));
                DataAccess.WriteHistory(ex.Message, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, writeValues, groupCode, logTime);
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        //메세지 발송 (교적 정보에 등록된 회원 번호로)
        private void SendMessage(string smsCode, string id)
        {
            // Looks up one member by ID, replaces the [NAME], [CV] and [ID] tokens in the editor
            // text with that member's values, and inserts the result as SendMessagePhone does. The
            // table is chosen from each member's personalised byte count.
            try
            {
                // Empty or "0" IDs become -9999998. btnSend_Click already skips those two values
                // before calling.
                if (id.Equals("") || id.Equals("0"))
                {
                    id = "-9999998";
                }

                string sql = "";
                // With USEENCYPTOPT empty or "ALL", the phone comes from HANDPHONEENC, decrypted
                // in SQL by dbo.ftnGetDecryptNData with Constants.EVNKEY and aliased HANDPHONE.
                // The row therefore has the same columns as in the "PART" case.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sql = "SELECT ID,NAME,dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE,CVNAME,CHKSMS,FREE1,FREE2,FREE3,FREE4,FREE5,FREE6 FROM " + Constants.TblNm.PTABLE + " ";
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    // With "PART", the plain HANDPHONE column is read directly.
                    sql = "SELECT ID,NAME,HANDPHONE,CVNAME,CHKSMS,FREE1,FREE2,FREE3,FREE4,FREE5,FREE6 FROM " + Constants.TblNm.PTABLE + " ";
                }
                ArrayList wheres = new ArrayList();
                wheres.Add(new DictionaryEntry("ID", id));

                // Appends the ID condition to the SELECT built above.
                sql += SQLStringBuilder.GetWhere(wheres, SQLStringBuilder.AndOr.And);


                DataSet ds = DataAccess.GetDataSet(sql);

                // Only a result of exactly one table is processed.
                if (ds.Tables.Count == 0 || ds.Tables.Count > 1) return;

                // A single list is reused for every member row and cleared after each insert, so
                // the next row starts empty.
                ArrayList values = new ArrayList();

                foreach ( DataRow row in ds.Tables[0].Rows)
                {
                    #region 해당 다이모드 DB 연동SMS.. 최적화
                    // Tokens are replaced afresh from the editor text for each row. The byte count
                    // below is taken after replacement, so a long name can push a message over 90
                    // bytes.
                    string msg = memoMsg.Text;
                    msg = msg.Replace("[NAME]", row["NAME"].ToString());
                    // A title containing any of these six words is used whole, so "원로목사" contains
                    // "목사" and is kept as it is. Any other title, such as "집사", goes through
                    // Code.GetRight(title, 2).
                    if (row["CVNAME"].ToString().Contains("전도사") || row["CVNAME"].ToString().Contains("강도사") || row["CVNAME"].ToString().Contains("교역자") || row["CVNAME"].ToString().Contains("선교사") || row["CVNAME"].ToString().Contains("장로") || row["CVNAME"].ToString().Contains("목사"))
                    {
                        msg = msg.Replace("[CV]", row["CVNAME"].ToString());
                    }
                    else
                    {
                        msg = msg.Replace("[CV]", Code.GetRight(row["CVNAME"].ToString(), 2));
                    }
                    // [ID] becomes the member's ID.
                    msg = msg.Replace("[ID]", row["ID"].ToString());
                    #endregion

                    byte[] temp_byte = System.Text.Encoding.Default.GetBytes(msg);

                    string tempCallback = string.Empty;

                    if (temp_byte.Length > 90)                      //메세지가 90바이트 초과인 경우(MMS)
                    {
                        values.Add(new DictionaryEntry("recipient_num", Code.ChangeCellPhoneToNumber(row["HANDPHONE"].ToString())));
                        values.Add(new DictionaryEntry("callback", txtCallbackNum.Text));
                        values.Add(new DictionaryEntry("content", msg));
                        // The subject is the first six characters of the personalised text, not of
                        // the raw editor text.
                        values.Add(new DictionaryEntry("subject", msg.Substring(0, 6)));
                        values.Add(new DictionaryEntry("service_type", '2'));
                        values.Add(new DictionaryEntry("broadcast_yn", 'N'));
                        values.Add(new DictionaryEntry("tran_etc1", Constants.Login.USERPID));
                        // tran_etc2 carries the name followed by the ID here, where
                        // SendMessagePhone stores the number.
                        values.Add(new DictionaryEntry("tran_etc2", row["NAME"].ToString() + row["ID"].ToString()));
                        values.Add(new DictionaryEntry("msg_status", 1));
                        values.Add(new DictionaryEntry("attach_file_group_key", 0));

                        // Reservation Sms Insert String .. (Y)
                        if (chkReservation.Checked == true)
                        {
                            values.Add(new DictionaryEntry("date_client_req", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));
                        }
                        else
                        {
                            values.Add(new DictionaryEntry("date_client_req", "getdate()"));
                        }

                        // Duplicate check using the member's converted phone and the personalised
                        // text.
                        bool flag = DimodeChurch.Forms.문자전송.SMS.IsSmsMessage(Code.ChangeCellPhoneToNumber(row["HANDPHONE"].ToString()), msg, txtReservationDate.Text, "em_mmt_tran");

                        if (flag)
                        {
                            InformationMessage(row["HANDPHONE"].ToString() + " 번호에 " + txtReservationDate.Text + " 날짜에 이미 같은 메세지를 보냈습니다.");
                            // A duplicate returns from the whole method, so any later member rows
                            // are not sent.
                            return;
                        }

                        string sqlTemp = SQLStringBuilder.GetInsertClause("em_mmt_tran", values); ;                        
                        // In this long branch the insert runs before the history write. The short
                        // branch below writes history first.
                        int rows = DataAccess.Execute(sqlTemp, System.Data.CommandType.Text, "DataBaseSMS");
                        values.Clear();

                        string groupCode = DimodeDate.GetServerYearMonthDay10();
                        string logTime = DimodeDate.GetCurrentDateTimeType5();
                        ArrayList writeValues = new ArrayList();
                        // History is tagged with the member's ID and name rather than the fixed
                        // pair used for typed numbers.
                        writeValues.Add(new DictionaryEntry(row["ID"].ToString(), row["NAME"].ToString()));
                        DataAccess.WriteHistory(sqlTemp, this.Name, "cs발송쿼리", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, writeValues, groupCode, logTime);
                    }
                    else        //메세지가 90바이트 이하(SMS)
                    {
                        values.Add(new DictionaryEntry("recipient_num", Code.ChangeCellPhoneToNumber(row["HANDPHONE"].ToString())));
                        values.Add(new DictionaryEntry("callback", txtCallbackNum.Text));
                        values.Add(new DictionaryEntry("content", msg));
                        values.Add(new DictionaryEntry("service_type", '0'));
                        values.Add(new DictionaryEntry("broadcast_yn", 'N'));
                        values.Add(new DictionaryEntry("tran_etc1", Constants.Login.USERID));
                        values.Add(new DictionaryEntry("tran_etc2", row["NAME"].ToString() + row["ID"].ToString()));
                        values.Add(new DictionaryEntry("msg_status", 1));

                        // Reservation Sms Insert String ..  (Y)
                        if (chkReservation.Checked == true)
                        {
                            values.Add(new DictionaryEntry("date_client_req", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));
                        }
                        else
                        {
                            values.Add(new DictionaryEntry("date_client_req", "getdate()"));
                        }

                        bool flag = DimodeChurch.Forms.문자전송.SMS.IsSmsMessage(Code.ChangeCellPhoneToNumber(row["HANDPHONE"].ToString()), msg, txtReservationDate.Text, "em_smt_tran");

                        if (flag)
                        {
                            InformationMessage(row["HANDPHONE"].ToString() + " 번호에 " + txtReservationDate.Text + " 날짜에 이미 같은 메세지를 보냈습니다.");
                            return;
                        }

                        string sqlTemp = SQLStringBuilder.GetInsertClause("em_smt_tran", values);

                        string groupCode = DimodeDate.GetServerYearMonthDay10();
                        string logTime = DimodeDate.GetCurrentDateTimeType5();
                        ArrayList writeValues = new ArrayList();
                        writeValues.Add(new DictionaryEntry(row["ID"].ToString(), row["NAME"].ToString()));
                        // Written before the insert, so the statement is logged even if the insert
                        // then throws.
                        DataAccess.WriteHistory(sqlTemp, this.Name, "cs발송쿼리", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, writeValues, groupCode, logTime);

                        int rows = DataAccess.Execute(sqlTemp, System.Data.CommandType.Text, "DataBaseSMS");
                        values.Clear();
                    }

                    // Checked once per member row, after that row's insert.
                    if (Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                    {
                       _mdiForm.ReSetTime();                        
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown but not written to history, unlike in SendMessagePhone.
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        //레지스트리에서 정보 가져오기..
        private void GetReistryInformation()
        {
            try
            {
                // Reads section "SMS", key CALLBACKNUM. SetReistryInformation writes the same key
                // when the form closes.
                txtCallbackNum.Text = DimodeRegistry.GetRigistryProfile("SMS", "CALLBACKNUM");            //콜백번호 가져오기
                String strSendUser = DimodeRegistry.GetRigistryProfile("SMS", "SENDUSER");              //로그인 사용자 발송 여부 가져오기
                // Only "1" checks the box. "0", empty or any other stored value leaves it
                // unchecked.
                if (strSendUser.Equals("1"))
                {
                    chkSendUser.Checked = true;
                }
                else if (strSendUser.Equals("0"))
                {
                    chkSendUser.Checked = false;
                }
                else
                {
                    chkSendUser.Checked = false;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        //레지스트리에 정보 설정하기..
        private void SetReistryInformation()
        {
            try
            {
                // Saves whatever is in the callback box, even an empty value, so the next load
                // shows it.
                DimodeRegistry.SetRegistryProfile("SMS", "CALLBACKNUM", txtCallbackNum.Text);
                // Stored as "1" or "0", the two values GetReistryInformation tests for.
                if (chkSendUser.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("SMS", "SENDUSER", "1");              //로그인 사용자 발송 여부 저장
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SMS", "SENDUSER", "0");              //로그인 사용자 발송 여부 저장
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        //DataGridView 설정
        private void InitDataGridView()
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Inserts the symbol for the clicked button at the caret in memoMsg. Each btnEtcChar
        /// handler forwards here.
        /// </summary>
        private void dimodeButton_Click(object sender, System.EventArgs e)
        {
            
            string temp1 = "";
            string temp2 = "";

            // Splits the text at the caret: temp1 is everything before SelectionStart and temp2
            // everything from it on. Selected text is therefore kept, not replaced: with "abc" and
            // the caret at 1, a button gives "a", the symbol, then "bc".
            temp1 = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
            temp2 = memoMsg.Text.Substring(memoMsg.SelectionStart, memoMsg.Text.Length - memoMsg.SelectionStart);

            // Dispatches on the button's Name, so renaming a symbol button stops its insertion
            // without any error. Setting Text raises memoMsg_TextChanged, which updates the byte
            // count.
            switch (((DimodeButton)sender).Name)
            {
                case "btnEtcChar1":
                    memoMsg.Text = temp1 + "▥" + temp2;
                    break;
                case "btnEtcChar2":
                    memoMsg.Text = temp1 + "▨" + temp2;
                    break;
                case "btnEtcChar3":
                    memoMsg.Text = temp1 + "▦" + temp2;
                    break;
                case "btnEtcChar4":
                    memoMsg.Text = temp1 + "▦" + temp2;
                    break;
                case "btnEtcChar5":
                    memoMsg.Text = temp1 + "♥" + temp2;
                    break;
                case "btnEtcChar6":
                    memoMsg.Text = temp1 + "◑" + temp2;
                    break;
                case "btnEtcChar7":
                    memoMsg.Text = temp1 + "♪" + temp2;
                    break;
                case "btnEtcChar8":
                    memoMsg.Text = temp1 + "♬" + temp2;
                    break;
                case "btnEtcChar9":
                    memoMsg.Text = temp1 + "♡" + temp2;
                    break;
                case "btnEtcChar10":
                    memoMsg.Text = temp1 + "★" + temp2;
                    break;
                case "btnEtcChar11":
                    memoMsg.Text = temp1 + "☆" + temp2;
                    break;
                case "btnEtcChar12":
                    memoMsg.Text = temp1 + "♠" + temp2;
                    break;
                case "btnEtcChar13":
                    memoMsg.Text = temp1 + "◎" + temp2;
                    break;
                case "btnEtcChar14":
                    memoMsg.Text = temp1 + "▶" + temp2;
                    break;
                case "btnEtcChar15":
                    memoMsg.Text = temp1 + "▷" + temp2;
                    break;
                case "btnEtcChar16":
                    memoMsg.Text = temp1 + "◀" + temp2;
                    break;
                case "btnEtcChar17":
                    memoMsg.Text = temp1 + "◁" + temp2;
                    break;
                case "btnEtcChar18":
                    memoMsg.Text = temp1 + "▲" + temp2;
                    break;
                case "btnEtcChar19":
                    memoMsg.Text = temp1 + "♣" + temp2;
                    break;
                case "btnEtcChar20":
                    memoMsg.Text = temp1 + "♧" + temp2;
                    break;
                case "btnEtcChar21":
                    memoMsg.Text = temp1 + "◈" + temp2;
                    break;
                case "btnEtcChar22":
                    memoMsg.Text = temp1 + "⊙" + temp2;
                    break;
                case "btnEtcChar23":
                    memoMsg.Text = temp1 + "♂" + temp2;
                    break;
                case "btnEtcChar24":
                    memoMsg.Text = temp1 + "♀" + temp2;
                    break;
                case "btnEtcChar25":
                    memoMsg.Text = temp1 + "▒" + temp2;
                    break;
                case "btnEtcChar26":
                    memoMsg.Text = temp1 + "♨" + temp2;
                    break;
                case "btnEtcChar27":
                    memoMsg.Text = temp1 + "■" + temp2;
                    break;
                case "btnEtcChar28":
                    memoMsg.Text = temp1 + "＼" + temp2;
                    break;
                case "btnEtcChar29":
                    memoMsg.Text = temp1 + "＠" + temp2;
                    break;
                case "btnEtcChar30":
                    memoMsg.Text = temp1 + "☎" + temp2;
                    break;
            }
        }

        /// <summary>
        /// btnClose is also the form's CancelButton, so Escape reaches this handler too.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Closing raises FormClosed, which saves the callback and send-to-self settings
                // through SMS_FormClosed.
                this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void SMS_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Runs on every close, from btnClose, Escape or the window's own close box.
                SetReistryInformation();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        
        private void btnExcel_Click(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void SetMdiform()
        {
            // The owner is cast to MDIForm. A null owner gives null, and an owner of another type
            // throws InvalidCastException, which SMS_Load catches and shows.
            _mdiForm = (MDIForm)this.Owner;
        }


        #region 특수문자 버튼들

        /// <summary>
        /// Each of the thirty symbol handlers forwards to dimodeButton_Click, which picks the
        /// symbol from the sender's Name.
        /// </summary>
        private void btnEtcChar1_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar2_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar3_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar4_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar5_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar6_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar7_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar8_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar9_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar10_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar11_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar12_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar13_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar14_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar15_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar16_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar17_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar18_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar19_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar20_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar21_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar22_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar23_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar24_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar25_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar26_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar27_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar28_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar29_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void btnEtcChar30_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }
        #endregion

        private void chkInsertName_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void chkInsertCvname_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        // 같은 날짜, 같은 번호로 같은 내용의 메세지를 이미 보냈는지 확인 (당일 테이블과 월별 로그 테이블)
        public static bool IsSmsMessage(string targetPhone, string targetMessage, string targetDate, string targetTable)
        {
            // Stays false unless a matching row is found. There is no catch and the finally block
            // is empty, so any exception from parsing or the queries goes to the caller.
            bool isSent = false;
            try
            {
                // With dashes removed, targetDate must have at least eight characters: yyyy-MM-dd
                // becomes yyyyMMdd, giving the year from positions 0–3, the month from 4–5 and the
                // day from 6–7. Shorter text makes Substring throw.
                string year = SqlQuote(targetDate.Replace("-", "").Substring(0, 4));
                string month = SqlQuote(targetDate.Replace("-", "").Substring(4, 2));
                string day = SqlQuote(targetDate.Replace("-", "").Substring(6, 2));

                // Matches rows in the pending table with the same calendar day of date_client_req,
                // the same recipient_num and identical content.
                StringBuilder query = new StringBuilder();
                query.AppendLine(" SELECT * ");
                query.AppendLine(" FROM " + targetTable);
                query.AppendLine(" WHERE ");
                query.AppendLine(" datepart(yy,date_client_req) = '" + year + "'");
                query.AppendLine(" AND datepart(mm,date_client_req) = '" + month + "'");
                query.AppendLine(" AND datepart(dd,date_client_req) = '" + day + "'");
                query.AppendLine(" AND recipient_num = '" + SqlQuote(targetPhone) + "'");
                query.AppendLine(" AND content = '" + SqlQuote(targetMessage) + "'");
                query.AppendLine("");

                DataSet ds = IxveNix.Win.DataAccess.GetDataSet(query.ToString(), "DataBaseSMS");
                // Any matching row at all counts as already sent.
                isSent = ds.Tables[0].Rows.Count > 0;

                // The monthly log table name is the first six characters of targetTable, "_log_",
                // then yyyyMM. So "em_mmt_tran" gives "em_mmt_log_" followed by the year and month
                // digits.
                string logTable = targetTable.Substring(0, 6) + "_log_" + targetDate.Replace("-", "").Substring(0, 4) + targetDate.Replace("-", "").Substring(4, 2);

                StringBuilder tableQuery = new StringBuilder();
                tableQuery.AppendLine(" SELECT count(*) as checktable  ");
                tableQuery.AppendLine(" FROM sysobjects ");
                // sysobjects with xtype 'U' lists user tables. A count of exactly "1" means the
                // monthly log table exists, so the log query below runs only against a table that
                // is there.
                tableQuery.AppendLine(" WHERE xtype = 'U' AND name = '" + SqlQuote(logTable) + "'");

                DataSet dsTable = IxveNix.Win.DataAccess.GetDataSet(tableQuery.ToString(), "DataBaseSMS");
                // All three conditions must hold. Otherwise only the pending-table result decides.
                if (dsTable.Tables.Count > 0 && dsTable.Tables[0].Rows.Count > 0 && dsTable.Tables[0].Rows[0][0].ToString().Equals("1"))
                {
                    StringBuilder logQuery = new StringBuilder();
                    logQuery.AppendLine(" SELECT * ");
                    logQuery.AppendLine(" FROM " + logTable);
                    logQuery.AppendLine(" WHERE ");
                    logQuery.AppendLine(" datepart(yy,date_client_req) = '" + year + "'");
                    logQuery.AppendLine(" AND datepart(mm,date_client_req) = '" + month + "'");
                    logQuery.AppendLine(" AND datepart(dd,date_client_req) = '" + day + "'");
                    logQuery.AppendLine(" AND recipient_num = '" + SqlQuote(targetPhone) + "'");
                    logQuery.AppendLine(" AND content = '" + SqlQuote(targetMessage) + "'");

                    DataSet dsLog = IxveNix.Win.DataAccess.GetDataSet(logQuery.ToString(), "DataBaseSMS");
                    // A message the agent has already filed in the log counts as well as one still waiting.
                    isSent = isSent || dsLog.Tables[0].Rows.Count > 0;
                }
            }
            finally
            {
            }
            return isSent;
        }

        // SQL 문자열 리터럴에 넣을 값의 작은따옴표 처리
        private static string SqlQuote(string value)
        {
            // Doubles every single quote, so it's becomes it''s inside a quoted SQL literal. Null
            // passes through unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        private void comboFREE_Leave(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void chkInsertId_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnExcel_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The ten number boxes chain their Enter keys in order, txtPhone through txtPhone9, then
        /// on to btnSend.
        /// </summary>
        private void txtPhone_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyValue 13 is the Enter key. Enter moves focus to the next number box, so a
                // list of numbers can be typed in one run.
                if (e.KeyValue == 13)
                {
                    this.ActiveControl = txtPhone1;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        

        private void txtPhone1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    // Enter in txtPhone1 moves on to txtPhone2.
                    this.ActiveControl = txtPhone2;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtPhone2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    // Enter in txtPhone2 moves on to txtPhone3.
                    this.ActiveControl = txtPhone3;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtPhone3_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    // Enter in txtPhone3 moves on to txtPhone4.
                    this.ActiveControl = txtPhone4;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtPhone4_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    // Enter in txtPhone4 moves on to txtPhone5.
                    this.ActiveControl = txtPhone5;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtPhone5_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    // Enter in txtPhone5 moves on to txtPhone6.
                    this.ActiveControl = txtPhone6;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtPhone6_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    // Enter in txtPhone6 moves on to txtPhone7.
                    this.ActiveControl = txtPhone7;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtPhone7_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    // Enter in txtPhone7 moves on to txtPhone8.
                    this.ActiveControl = txtPhone8;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtPhone8_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    // Enter in txtPhone8 moves on to txtPhone9, the last number box.
                    this.ActiveControl = txtPhone9;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtPhone9_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    // From the last box, Enter moves focus to the send button instead of wrapping
                    // back to txtPhone.
                    this.ActiveControl = btnSend;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
