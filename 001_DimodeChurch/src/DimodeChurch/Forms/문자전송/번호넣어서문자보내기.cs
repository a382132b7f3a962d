/*
 * Manages saved SMS templates in the SMSDB table and sends the message being edited to a phone
 * number typed on the form. Loading fills the reservation combos, the template grid, the failure
 * grid and the callback settings kept in the registry. Each edit of the message recomputes its
 * byte count and 90-byte page count into txtPageCnt, and both send methods later read that value
 * to size their segment arrays. Sending runs validation and writes history, then splits the text
 * into segments of at most 90 units. Each segment is checked with IsSmsMessage against em_smt_tran
 * and its monthly log table before it is inserted on the "DataBaseSMS" connection. An optional
 * copy goes to the logged-in user through SendMessage, and the registry settings are saved again
 * when the form closes.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using System.Security;
using System.Text;
using System.Collections;
using IxveNix.Win;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.문자전송
{
    public partial class 번호넣어서문자보내기 : DimodeBaseSDI
    {
        #region 생성자

        /// <summary>
        /// 생성자
        /// </summary>
        public 번호넣어서문자보내기()
        {
            // SetPermissions runs after InitializeComponent, so the controls already exist when
            // permissions are applied under the form's Name.
            InitializeComponent();
            SetPermissions(Name);
        }

        #endregion

        #region 변수

        /// <summary>
        /// Filled by SetMdiform during load. It is used only to call ReSetTime after sends when
        /// DBDISCONNECTYN is "Y".
        /// </summary>
        MDIForm _mdiForm = null;

        #endregion

        #region 폼 변수선언

        // 메세지 Byte 90을 넘었을때 체크 Bool.
        private Boolean _boolMaxByte = false;

        #endregion

        #region TableName

        /// <summary>
        /// Every template handler builds its SQL against this table. KEYWORD1 holds the title and
        /// CONTENTS the body, and U is the value that update and delete put in their WHERE clauses
        /// to pick a single row.
        /// </summary>
        String TableName = "SMSDB";

        #endregion

        #region fillcombobox

        /// <summary>
        /// No catch block here, so a failure goes to the catch in SMS_Load, its only caller in this
        /// file.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // Adds hour items "00" to "23". The {0:00} format pads single digits, so 7 becomes
                // "07", which matches the two-digit values later joined into the reservation time.
                for (int loopCount = 0; loopCount < 24; loopCount++)
                    ((ComboBox)this.comboReservationHour).Items.Add(string.Format("{0:00}", loopCount));

                // Adds minute items "00" to "59" in the same two-digit form.
                for (int loopCount = 0; loopCount < 60; loopCount++)
                    ((ComboBox)this.comboReservationMinute).Items.Add(string.Format("{0:00}", loopCount));

                ((ComboBox)this.comboReservationHour).SelectedItem = "00";
                ((ComboBox)this.comboReservationMinute).SelectedItem = "00";
                ((MonthCalendar)this.monthReservation).SetDate(DateTime.Now);
            }
            finally
            {
            }
        }

        #endregion

        #region 폼에 정보 FillSMSDBInfo()

        /// <summary>
        /// Has no catch of its own. Each caller (load, register, modify, delete) wraps it in a try
        /// that reports errors through DisplayError.
        /// </summary>
        private void FillSMSDBInfo()
        {
            try
            {
                // The column order KEYWORD1, CONTENTS, U matters: the two labels and two widths
                // below apply to the first two columns, and U is hidden but still read through
                // CurrentRow.Cells["U"].
                ArrayList FieldList = new ArrayList();
                FieldList.AddRange(new object[] { "KEYWORD1", "CONTENTS", "U" });

                // A null where list is passed, so the query has no filter and every template row
                // is returned.
                string selectQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(FieldList, TableName, null);

                DataSet ds = DataAccess.GetDataSet(selectQuery);

                // With no result table the method returns early, so the grid keeps whatever data
                // it showed before.
                if (ds.Tables.Count == 0) return;

                DvSMSDB.DataSource = ds.Tables[0];
                DvSMSDB.ColumnsLabelText(new string[] { "제목", "내용" });
                DvSMSDB.ColumnsSize(new int[] { 150, 350 });
                // U stays in the bound table after it is hidden, which lets modify and delete read
                // it from the selected row.
                DvSMSDB.ColumnsInvisible(new string[] { "U" });
            }
            finally
            {
            }
        }

        #endregion

        #region SMS_Load() ## 폼 로딩()

        /// <summary>
        /// 폼 로딩()
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SMS_Load(object sender, EventArgs e)
        {
            // Order matters here. FillComboBox first adds the items and selects "00", and only
            // afterwards are the combos overwritten with the server's hour and minute. The byte
            // and page counters are reset last.
            try
            {
                // Any value other than "Y" only shows a notice. Loading continues and sending is
                // not blocked here.
                if (!IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y"))
                {
                    InformationMessage("문자서비스 신청이 되지 않았습니다." + Environment.NewLine + "문의 : (주)예시소프트 02-000-0000");
                }

                // Adds the single failure column to DvSMS before anything can write rows into it.
                InitDataGridView();

                // 폼 초기화
                SetMdiform();
                // 환경설정
                GetReistryInformation();

                //콤보박스 예약 시분.
                FillComboBox();

                //예약 set
                ((ComboBox)this.comboReservationHour).Text = IxveNix.Win.DimodeUtils.DimodeDate.GetServerHour();
                ((ComboBox)this.comboReservationMinute).Text = IxveNix.Win.DimodeUtils.DimodeDate.GetServerMinute();

                //폼에 정보
                FillSMSDBInfo();

                ((TextBox)this.txtPageCnt).Text = "1";
                ((TextBox)this.txtByte).Text = "0";
            }
            catch (Exception ex)
            {
                // Any failure in the loading steps ends up here. The steps after the failing one
                // are skipped.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region btnNew_Click() ## 등록

        /// <summary>
        /// Inserts a new template. Only the title is required, and the body may be empty.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty title stops the insert before any SQL is built.
                if (txtTitle.Text.Length == 0)
                {
                    InformationMessage("제목을 입력하셔야합니다.");
                    return;
                }

                // Each DictionaryEntry pairs a column name with its value, and GetInsertClause
                // builds the INSERT statement from these pairs.
                ArrayList FieldList = new ArrayList();
                FieldList.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
                FieldList.Add(new DictionaryEntry("CONTENTS", memoMsg.Text));

                string insertQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(TableName, FieldList);
                // Execute returns the number of affected rows. A zero count is turned into an
                // exception so the catch below reports it.
                int successCount = DataAccess.Execute(insertQuery, Name, ((DimodeButton)sender).Text);

                if (successCount == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");


                // The grid is reloaded from the database so that the new row, with its U value,
                // appears.
                FillSMSDBInfo();

                // Selects the last row of the refreshed grid. If the grid were empty, index -1
                // would throw and the catch would report it.
                DvSMSDB.CurrentCell = DvSMSDB.Rows[DvSMSDB.Rows.Count - 1].Cells[0];

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region btnSearch_Click() ## 검색

        /// <summary>
        /// Runs the same select as FillSMSDBInfo, with one extra condition that takes the KEYWORD1
        /// value from the title box.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList FieldList = new ArrayList();
                FieldList.AddRange(new object[] { "KEYWORD1", "CONTENTS", "U"});

                ArrayList whereDataList = new ArrayList();
                whereDataList.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));

                string selectQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(FieldList, TableName, whereDataList);
                DataSet ds = DataAccess.GetDataSet(selectQuery);

                // If no table comes back, the grid keeps its previous rows.
                if (ds.Tables.Count == 0) return;

                DvSMSDB.DataSource = ds.Tables[0];
                DvSMSDB.ColumnsLabelText(new string[] { "제목", "내용" });
                DvSMSDB.ColumnsSize(new int[] { 150, 350 });
                DvSMSDB.ColumnsInvisible(new string[] { "U" });
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region btnModify_Click() ## 수정

        /// <summary>
        /// Overwrites the selected template's title and body with the editor contents. The row is
        /// found by its hidden U value.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selected row there is no U value to target, so the update stops here.
                if (DvSMSDB.CurrentRow == null)
                {
                    InformationMessage("수정할 열을 선택해주세요.");
                    return;
                }

                ArrayList FieldList = new ArrayList();
                FieldList.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
                FieldList.Add(new DictionaryEntry("CONTENTS", memoMsg.Text));

                ArrayList whereDataList = new ArrayList();
                // U is read from the grid row, not from the editor, so editing the title never
                // changes which record is updated.
                whereDataList.Add(new DictionaryEntry("U", DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));

                string updateQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(TableName, FieldList, whereDataList);
                int successCount = DataAccess.Execute(updateQuery, Name, ((DimodeButton)sender).Text);

                // A zero affected-row count, for example when U no longer exists, is raised as an
                // error.
                if (successCount == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The index is captured before FillSMSDBInfo rebinds the grid and the current row
                // is lost. The same index is selected again afterwards.
                int prevRow = DvSMSDB.CurrentRow.Index;

                FillSMSDBInfo();
                
                DvSMSDB.CurrentCell = DvSMSDB.Rows[prevRow].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region btnDelete_Click() ## Delete

        /// <summary>
        /// Deletes the selected template by its U value, after an OK confirmation.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvSMSDB.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요.");
                    return;
                }

                DialogResult result = ConfirmMessage("정말 삭제하시겠습니까?");

                // Any result other than OK cancels the delete without touching the database.
                if (result != DialogResult.OK)
                    return;

                ArrayList whereDataList = new ArrayList();
                whereDataList.Add(new DictionaryEntry("U", DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));

                string deleteQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetDeleteClause(TableName, whereDataList);
                int successCount = DataAccess.Execute(deleteQuery, Name, ((DimodeButton)sender).Text);

                if (successCount == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // Works out which row to select after the reload. Deleting row 3 selects row 2.
                // Deleting row 0 raises prevRow to 1, which selects the new row 0. If the deleted
                // row was the only one, Rows.Count is 0 and nothing is selected.
                int prevRow = DvSMSDB.CurrentRow.Index;
                FillSMSDBInfo();
                if (prevRow == 0)
                    prevRow++;
                if (DvSMSDB.Rows.Count != 0)
                    DvSMSDB.CurrentCell = DvSMSDB.Rows[prevRow - 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region monthReservation_DateChanged()

        /// <summary>
        /// 예약날짜 monthReservation_DateChanged()
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void monthReservation_DateChanged(object sender, DateRangeEventArgs e)
        {
            try
            {
                // Copies the calendar date into the text box in yyyy-MM-dd form. IsSmsMessage
                // depends on this format: it removes the dashes and reads the year, month and day
                // by position.
                txtReservationDate.Text = monthReservation.SelectionStart.ToString("yyyy-MM-dd");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region chkReservation_CheckedChanged()

        /// <summary>
        /// 예약발송 체크 유무.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkReservation_CheckedChanged(object sender, EventArgs e)
        {
            // The group's Enabled state is flipped rather than copied from Checked, so each check
            // change toggles it. Each toggle also resets the hour and minute to the server's
            // current time.
            try
            {
                // 예약발송인식 아닌지 체크.
                gbReservation.Enabled = !gbReservation.Enabled;
                // 예약정보 초기화.
                comboReservationHour.Text = IxveNix.Win.DimodeUtils.DimodeDate.GetServerHour();
                comboReservationMinute.Text = IxveNix.Win.DimodeUtils.DimodeDate.GetServerMinute();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region chkCallBack_CheckedChanged ## 회신 번호 그룹박스

        /// <summary>
        /// 회신 번호 그룹박스
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCallBack_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Toggles the callback group the same way, by flipping its current Enabled state.
                gbCallback.Enabled = !gbCallback.Enabled;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region memoMsg_TextChanged()

        /// <summary>
        /// 작성중인 메세지
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void memoMsg_TextChanged(object sender, EventArgs e)
        {
            // Recomputes the byte count and page count each time the text changes, including
            // changes made by code such as template clicks, symbol insertion and the reset after
            // sending.
            try
            {
                // Encoding.Default is the system ANSI code page. On a Korean code page each hangul
                // character takes 2 bytes and ASCII takes 1, so "abc" counts 3.
                byte[] nuncBytes = System.Text.Encoding.Default.GetBytes(memoMsg.Text);
                txtByte.Text = nuncBytes.Length.ToString();

                if (nuncBytes.Length > 90)
                {
                    // Nothing in this file clears the flag, so the over-90-byte notice appears at
                    // most once per form instance.
                    if (!_boolMaxByte)
                    {
                        InformationMessage("메세지가 90 Byte를 초과하였습니다.");
                        _boolMaxByte = true;
                    }
                }

                int pagecount = 0;

                // The page count is the byte length divided by 90, rounded up. For example, 0
                // bytes gives 0 pages, 90 gives 1, 91 gives 2 (remainder 1) and 181 gives 3.
                int bMsgCount = nuncBytes.Length % 90;

                if (bMsgCount == 0)
                    pagecount = nuncBytes.Length / 90;
                else
                    pagecount = (nuncBytes.Length / 90) + 1;

                ((TextBox)this.txtPageCnt).Text = pagecount.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region DvSMSDB_CellClick()

        private void DvSMSDB_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Copies the clicked template into the editor. Setting memoMsg.Text triggers
                // memoMsg_TextChanged, which updates the byte and page counters.
                memoMsg.Text = DvSMSDB.CurrentRow.Cells["CONTENTS"].Value.ToString();
                txtTitle.Text = DvSMSDB.CurrentRow.Cells["KEYWORD1"].Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region btnSend_Click()

        /// <summary>
        /// Runs the checks in order, and the first one that fails shows a notice and stops. After
        /// that it writes history, sends to the typed number and optionally sends a copy to the
        /// logged-in user.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (((CheckBox)this.chkReservation).Checked)
                {
                    // For a reserved send, the reservation date, hour and minute are checked, with
                    // seconds fixed at "00".
                    if (!IxveNix.Win.DimodeUtils.DimodeDate.ValidSendSmsTime1(((TextBox)txtReservationDate).Text, comboReservationHour.SelectedItemValue.ToString(), comboReservationMinute.SelectedItemValue.ToString(), "00"))
                    {
                        InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                        return;
                    }
                }
                else //보낼 예약일이 없으면 오늘로해서..과거체크
                {
                    // For an immediate send, only the date text is checked.
                    if (!IxveNix.Win.DimodeUtils.DimodeDate.ValidSendSmsTime2(((TextBox)txtReservationDate).Text))
                    {
                        InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                        return;
                    }
                }

                // 메세지 내용이 공백인지 체크.
                if (((TextBox)this.memoMsg).Text.Trim().Equals(""))
                {
                    // Reached when the message is empty or whitespace only after trimming.
                    InformationMessage(" 보내는 내용이 없습니다. 다시 확인하세요.");
                    return;
                }

                // 핸드폰 번호 체크.
                if (((TextBox)this.txtPhone).Text.Trim().Length < 9)
                {
                    // Reached when the trimmed recipient text is shorter than 9 characters. A
                    // 7-character entry, for example, stops here.
                    InformationMessage(" 받는 분 번호를 정확히 입력하세요.");
                    return;
                }

                // 회신 번호 체크.
                if (((TextBox)this.txtCallbackNum).Text.Trim().Equals(""))
                {
                    InformationMessage(" 보내는 분 번호를 정확히 입력하세요.");
                    return;
                }

                // The five character checks below run on the trimmed text. Each one rejects one of
                // ' & > < " with its own notice, and the first match ends the send.
                if (((TextBox)this.memoMsg).Text.Trim().Contains("'"))
                {
                    InformationMessage("작성된 메세지 내용 가운데 작은따옴표가 들어가 있습니다! 작은따옴표는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
                    return;
                }

                if (((TextBox)this.memoMsg).Text.Trim().Contains("&"))
                {
                    InformationMessage("작성된 메세지 내용 가운데 &가 들어가 있습니다! &는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
                    return;
                }

                if (((TextBox)this.memoMsg).Text.Trim().Contains(">"))
                {
                    InformationMessage("작성된 메세지 내용 가운데 >가 들어가 있습니다! >는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
                    return;
                }

                if (((TextBox)this.memoMsg).Text.Trim().Contains("<"))
                {
                    InformationMessage("작성된 메세지 내용 가운데 <가 들어가 있습니다! <는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
                    return;
                }

                if (((TextBox)this.memoMsg).Text.Trim().Contains("\""))
                {
                    InformationMessage("작성된 메세지 내용 가운데 큰 따옴표가 들어가 있습니다! 큰 따옴표는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
                    return;
                }

                // This literal appears only in the history text for the target. It is not a phone
                // number and is not sent.
                string vPhone = "번호넣어서발송"; 

                //메세지 전송전에 비활성화 시킴. 중복전송방지.
                ((DimodeButton)this.btnSend).Enabled = false;

                // The send button has just been disabled. It is enabled again at the end of this
                // try block, after the completion notice.
                string LogDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string LogDateTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                ArrayList HistoryFieldList = new ArrayList();
                // The history calls in this method all use the same single fixed key/value pair.
                HistoryFieldList.Add(new DictionaryEntry("-1", "없음"));

                // Writes the full message text and the target number to history under the action
                // "발송" before any row is inserted.
                IxveNix.Win.DataAccess.WriteHistory("문자내용[" + ((TextBox)this.memoMsg).Text + "]", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, HistoryFieldList, LogDate, LogDateTime);
                IxveNix.Win.DataAccess.WriteHistory("발송 대상[" + vPhone + "][" + ((TextBox)this.txtPhone).Text.Trim() + "]", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, HistoryFieldList, LogDate, LogDateTime);

                if (((CheckBox)this.chkReservation).Checked)
                {
                    // Reserved sends get an extra history entry so they can be told apart in the
                    // log.
                    IxveNix.Win.DataAccess.WriteHistory("예약발송", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, HistoryFieldList, LogDate, LogDateTime);
                }

                // SendMessagePhone catches its own exceptions (it logs and displays them), so
                // control comes back here and continues to the completion notice.
                string mSmsCode = string.Empty;
                // 수신자 하나에게 메시지 보내기
                SendMessagePhone(mSmsCode, ((TextBox)this.txtPhone).Text);


                // 로그인 사용자에게 문자 보내기
                if (((CheckBox)this.chkSendUser).Checked)
                {
                    // An empty or "0" USERPID skips the copy to the logged-in user.
                    if (!Constants.Login.USERPID.Equals("") && !Constants.Login.USERPID.Equals("0"))
                    {
                        SendMessage(mSmsCode, Constants.Login.USERPID);
                    }
                }

                // The completion notice mentions duplicate suppression only when MSGDUPLICATEYN is
                // "Y".
                if (IxveNix.Win.Constants.StDf.MSGDUPLICATEYN.Equals("Y"))
                {
                    InformationMessage(" 메세지가 발송되었습니다. 보낸 날짜의 중복된 메세지는 발송되지 않습니다.");
                }
                else
                {
                    // Setting memoMsg.Text to empty just below triggers TextChanged, which sets
                    // the page count to "0". The following lines then set the page count back to
                    // "1" and the byte count to "0".
                    InformationMessage(" 메세지가 발송되었습니다.");
                }

                ((DimodeButton)this.btnSend).Enabled = true;
                ((TextBox)this.memoMsg).Text = string.Empty;
                ((TextBox)this.txtByte).Text = string.Empty;
                ((TextBox)this.txtPageCnt).Text = "1";
                ((TextBox)this.txtByte).Text = "0";
            }
            catch (Exception ex)
            {
                // Failures are written to history with the same action name before being shown to
                // the user.
                string LogDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string LogDateTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                ArrayList HistoryFieldList = new ArrayList();
                HistoryFieldList.Add(new DictionaryEntry("-1", "없음"));

                IxveNix.Win.DataAccess.WriteHistory(ex.Message, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, HistoryFieldList, LogDate, LogDateTime);
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region 단문 메세지 보내기

        /// <summary>
        /// 단문보내기
        /// </summary>
        private void SendMessagePhone(string smsCode, string phone)
        {
            // Inserts one em_smt_tran row for each segment of the message, addressed to the single
            // number passed in.
            try
            {
                // An empty or "0" phone is replaced with the fixed value shown before any row is
                // built.
                if (phone.Equals("") || phone.Equals("0"))
                {
                    phone = "-9999998";
                }

                string strMsg = ((TextBox)this.memoMsg).Text;

                // The byte array is not used below. Segment sizes come from the character
                // weighting loop instead.
                byte[] nuncBytes = System.Text.Encoding.Default.GetBytes(strMsg);

                string strDepart = string.Empty;

                // Reads the page count written by memoMsg_TextChanged. Non-numeric text makes
                // Convert throw, and the catch below reports it.
                int intCount = Convert.ToInt32(((TextBox)this.txtPageCnt).Text);

                // Each segment holds at least one character, so the character count is always
                // enough slots. Math.Max uses it when the page count is smaller; for example, 10
                // characters with a page count of 1 gives 10 slots.
                string[] strSplitMsg = new string[Math.Max(intCount, strMsg.Length)];

                Int32 strCount = 0;
                Int32 intCountChar = 0;
                Int32 intSplitCount = 0;
                String SplitMsg = String.Empty;

                // Splits the message by weight: a character code above 128 counts 2 and any other
                // counts 1. For example, 50 hangul characters reach 90 after the 45th. The 46th
                // would make 92, so it starts segment 1 with a count of 2, leaving 45 characters
                // in segment 0 and 5 in segment 1.
                foreach (Char mChar in strMsg)
                {
                    strCount = (Int32)mChar;
                    if (strCount > 128)
                    {
                        intCountChar = intCountChar + 2;
                    }
                    else
                    {
                        intCountChar = intCountChar + 1;
                    }

                    if (intCountChar > 90)
                    {
                        SplitMsg = string.Empty;
                        // A new segment starts with the weight of the character that overflowed,
                        // because that character begins the new segment.
                        intCountChar = (strCount > 128) ? 2 : 1;
                        intSplitCount = intSplitCount + 1;
                    }

                    SplitMsg = SplitMsg + mChar;
                    // The growing segment is stored on every iteration, so the slot ends up
                    // holding the segment's complete text.
                    strSplitMsg[intSplitCount] = SplitMsg;
                }

                ArrayList fieldList;

                for (int ix = 0; ix < System.Convert.ToInt32(strSplitMsg.Length); ix++)
                {
                    // Slots beyond the last segment stay null and are skipped.
                    if (string.IsNullOrEmpty(strSplitMsg[ix]))
                        continue;

                    fieldList = new ArrayList();

                    // recipient_num stores the number as returned by ChangeCellPhoneToNumber,
                    // while tran_etc2 keeps the text exactly as entered.
                    fieldList.Add(new DictionaryEntry("recipient_num", IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(phone)));
                    fieldList.Add(new DictionaryEntry("callback", ((TextBox)this.txtCallbackNum).Text));
                    fieldList.Add(new DictionaryEntry("content", strSplitMsg[ix]));

                    fieldList.Add(new DictionaryEntry("service_type", '0'));
                    fieldList.Add(new DictionaryEntry("broadcast_yn", 'N'));

                    fieldList.Add(new DictionaryEntry("tran_etc1", Constants.Login.USERPID));
                    fieldList.Add(new DictionaryEntry("tran_etc2", phone));

                    // msg_status is set to 1 and tran_etc1 records the sending user's PID for
                    // every segment.
                    fieldList.Add(new DictionaryEntry("msg_status", 1));

                    if (((CheckBox)this.chkReservation).Checked)
                    {
                        // The reserved time is built from the calendar selection plus the combo
                        // values, with seconds fixed at 59. For example, hour "14" and minute "05"
                        // give "yyyy-MM-dd 14:05:59".
                        fieldList.Add(new DictionaryEntry("date_client_req", ((MonthCalendar)this.monthReservation).SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));
                    }
                    else
                    {
                        fieldList.Add(new DictionaryEntry("date_client_req", "getdate()"));
                    }

                    // The duplicate check uses the date text box and the current segment text. The
                    // first duplicate shows a notice and returns, which skips the remaining
                    // segments and the ReSetTime call.
                    if (IsSmsMessage(IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(phone), strSplitMsg[ix], ((TextBox)this.txtReservationDate).Text, "em_smt_tran"))
                    {
                        InformationMessage(phone + " 번호에 " + ((TextBox)this.txtReservationDate).Text + " 날짜에 이미 같은 메세지를 보냈습니다.");
                        return;
                    }

                    string insertQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause("em_smt_tran", fieldList);
                    // "DataBaseSMS" selects the connection for the SMS tables. The returned count
                    // is not checked here.
                    int successCount = IxveNix.Win.DataAccess.Execute(insertQuery, CommandType.Text, "DataBaseSMS");
                    fieldList.Clear();

                    string LogDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                    string LogDateTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                    ArrayList HistoryFieldList = new ArrayList();
                    HistoryFieldList.Add(new DictionaryEntry("-1", "없음"));
                    // The executed INSERT text is written to history under "cs발송쿼리" after it has
                    // run.
                    IxveNix.Win.DataAccess.WriteHistory(insertQuery, this.Name, "cs발송쿼리", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, HistoryFieldList, LogDate, LogDateTime);
                }

                // When DBDISCONNECTYN is "Y", the owning MDI form's ReSetTime is called once after
                // all segments have been sent.
                if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }
            }
            catch (Exception ex)
            {
                // The error is logged to history first and then shown. Nothing is rethrown, so the
                // caller continues.
                string LogDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string LogDateTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                ArrayList HistoryFieldList = new ArrayList();
                HistoryFieldList.Add(new DictionaryEntry("-1", "없음"));

                IxveNix.Win.DataAccess.WriteHistory(ex.Message, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, HistoryFieldList, LogDate, LogDateTime);
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region 장문 메세지 보내기
        /// <summary>
        /// 장문보내기
        /// </summary>
        private void SendMessage(string smsCode, string id)
        {
            // Looks up a person by ID and sends them a personalized message. Skipped recipients
            // and duplicates are reported as rows in DvSMS.
            try
            {
                // An empty or "0" id is replaced with the fixed value shown before the lookup.
                if (id.Equals("") || id.Equals("0"))
                {
                    id = "-9999998";
                }

                string queryPersons = "";

                // When USEENCYPTOPT is empty or "ALL", the phone is decrypted from HANDPHONEENC
                // with EVNKEY through dbo.ftnGetDecryptNData. "PART" reads HANDPHONE directly.
                // Both forms name the column HANDPHONE, so the code below does not depend on the
                // option.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    queryPersons = "SELECT ID,NAME,dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE,CVNAME,CHKSMS,FREE1,FREE2,FREE3,FREE4,FREE5,FREE6 FROM " + IxveNix.Win.Constants.TblNm.PTABLE + " ";
                }
                else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    queryPersons = "SELECT ID,NAME,HANDPHONE,CVNAME,CHKSMS,FREE1,FREE2,FREE3,FREE4,FREE5,FREE6 FROM " + IxveNix.Win.Constants.TblNm.PTABLE + " ";
                }

                ArrayList whereDataList = new ArrayList();
                whereDataList.Add(new DictionaryEntry("ID", id));

                // GetWhere adds a condition that ID equals the given id.
                queryPersons += IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(whereDataList);

                DataSet PersonDataSet = DataAccess.GetDataSet(queryPersons);

                // No result table means there is no recipient, and the method returns without
                // sending.
                if (PersonDataSet.Tables.Count == 0)
                    return;

                //전송 대상자 수대로 반복.
                ArrayList objectList = new ArrayList();

                foreach (DataRow dr in PersonDataSet.Tables[0].Rows)
                {
                    // This local string hides the memoMsg control. Each recipient starts from the
                    // editor's original text before the placeholders are replaced.
                    string memoMsg = ((TextBox)this.memoMsg).Text;

                    // [NAME], [CV] and [ID] are replaced with the row's NAME, the title derived
                    // from CVNAME, and ID.
                    memoMsg = memoMsg.Replace("[NAME]", dr["NAME"].ToString());

                    // If CVNAME contains any of the six listed titles, the whole CVNAME is
                    // inserted. Otherwise the result of Code.GetRight on CVNAME with 2 is used.
                    if (dr["CVNAME"].ToString().Contains("전도사") || dr["CVNAME"].ToString().Contains("강도사") || dr["CVNAME"].ToString().Contains("교역자") || dr["CVNAME"].ToString().Contains("선교사") || dr["CVNAME"].ToString().Contains("장로") || dr["CVNAME"].ToString().Contains("목사"))
                    {
                        memoMsg = memoMsg.Replace("[CV]", dr["CVNAME"].ToString());
                    }
                    else
                    {
                        memoMsg = memoMsg.Replace("[CV]", IxveNix.Win.DimodeUtils.Code.GetRight(dr["CVNAME"].ToString(), 2));
                    }

                    memoMsg = memoMsg.Replace("[ID]", dr["ID"].ToString());

                    byte[] nuncBytesSend = System.Text.Encoding.Default.GetBytes(memoMsg);

                    string strDepart = string.Empty;

                    // A number shorter than 9 characters is reported in DvSMS as name plus ID with
                    // "[핸드폰 번호 짦음]", and nothing is sent.
                    if (dr["HANDPHONE"].ToString().Length < 9)
                    {
                        strDepart = dr["NAME"].ToString() + dr["ID"].ToString() + "[핸드폰 번호 짦음]";

                        ((DataGridView)DvSMS).Rows.Add(new Object[] { strDepart });
                    }
                    else if (dr["CHKSMS"].ToString().Equals("1"))
                    {
                        // CHKSMS equal to "1" is reported as a refusal row and nothing is sent.
                        strDepart = "[" + dr["NAME"].ToString() + dr["ID"].ToString() + "][문자 거부]";

                        ((DataGridView)DvSMS).Rows.Add(new Object[] { strDepart });
                    }
                    else
                    {
                        // The array has the page count plus one slot, and it is pre-filled with ""
                        // so the Trim check below never sees null.
                        int intCount = Convert.ToInt32(((TextBox)this.txtPageCnt).Text) + 1;

                        string[] strSplitMsgSend = new string[intCount];

                        for (int ip = 0; ip < strSplitMsgSend.Length; ip++)
                        {
                            strSplitMsgSend[ip] = "";
                        }

                        Int32 strCount = 0;
                        Int32 intCountChar = 0;
                        Int32 intSplitCount = 0;
                        String SplitMsgSend = String.Empty;

                        // Uses the same weighted split as SendMessagePhone: codes above 128 count
                        // 2, others count 1, and a new segment starts when the running total
                        // passes 90.
                        foreach (Char mChar in memoMsg)
                        {
                            strCount = (Int32)mChar;
                            if (strCount > 128)
                            {
                                intCountChar = intCountChar + 2;
                            }
                            else
                            {
                                intCountChar = intCountChar + 1;
                            }

                            if (intCountChar > 90)
                            {
                                SplitMsgSend = string.Empty;
                                intCountChar = (strCount > 128) ? 2 : 1;
                                intSplitCount = intSplitCount + 1;
                            }

                            SplitMsgSend = SplitMsgSend + mChar;
                            strSplitMsgSend[intSplitCount] = SplitMsgSend;
                        }

                        ArrayList fieldListSend;

                        for (int ix = 0; ix < System.Convert.ToInt32(strSplitMsgSend.Length); ix++)
                        {
                            // Slots that are empty or whitespace only are skipped.
                            if (strSplitMsgSend[ix].Trim().Equals(""))
                                continue;

                            fieldListSend = new ArrayList();

                            // recipient_num is the HANDPHONE value from the query. tran_etc2 holds
                            // NAME followed by ID.
                            fieldListSend.Add(new DictionaryEntry("recipient_num", dr["HANDPHONE"].ToString()));
                            fieldListSend.Add(new DictionaryEntry("callback", ((TextBox)this.txtCallbackNum).Text));
                            fieldListSend.Add(new DictionaryEntry("content", strSplitMsgSend[ix]));

                            fieldListSend.Add(new DictionaryEntry("service_type", '0'));
                            fieldListSend.Add(new DictionaryEntry("broadcast_yn", 'N'));

                            fieldListSend.Add(new DictionaryEntry("tran_etc1", Constants.Login.USERPID));
                            fieldListSend.Add(new DictionaryEntry("tran_etc2", dr["NAME"].ToString() + dr["ID"].ToString()));

                            fieldListSend.Add(new DictionaryEntry("msg_status", 1));

                            if (((CheckBox)this.chkReservation).Checked)
                            {
                                // The reserved time uses the same calendar, hour and minute with
                                // seconds fixed at 59, as in SendMessagePhone.
                                fieldListSend.Add(new DictionaryEntry("date_client_req", ((MonthCalendar)this.monthReservation).SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));
                            }
                            else
                            {
                                fieldListSend.Add(new DictionaryEntry("date_client_req", "getdate()"));
                            }

                            // A duplicate segment adds a "[중복 메세지]" row to DvSMS. Unlike
                            // SendMessagePhone, the method then continues with the remaining
                            // segments.
                            if (SMS.IsSmsMessage(dr["HANDPHONE"].ToString(), strSplitMsgSend[ix], ((TextBox)this.txtReservationDate).Text, "em_smt_tran"))
                            {
                                strDepart = dr["NAME"].ToString() + dr["ID"].ToString() + "[중복 메세지]";

                                ((DataGridView)DvSMS).Rows.Add(new Object[] { strDepart });
                            }
                            else
                            {
                                // Here the INSERT text is written to history, keyed by the
                                // recipient's ID and NAME, before it is executed.
                                string insertQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause("em_smt_tran", fieldListSend);

                                string LogDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                                string LogDateTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                                ArrayList HistoryFieldList = new ArrayList();
                                HistoryFieldList.Add(new DictionaryEntry(dr["ID"].ToString(), dr["NAME"].ToString()));
                                IxveNix.Win.DataAccess.WriteHistory(insertQuery, this.Name, "cs발송쿼리", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, HistoryFieldList, LogDate, LogDateTime);

                                // The SMS connection is used, and the affected-row count is not
                                // checked.
                                int successCount = IxveNix.Win.DataAccess.Execute(insertQuery, CommandType.Text, "DataBaseSMS");

                                fieldListSend.Clear();
                            }
                        }

                        // ReSetTime runs once for each sendable recipient when DBDISCONNECTYN is
                        // "Y".
                        if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                        {
                            _mdiForm.ReSetTime();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown but not written to history, unlike in SendMessagePhone.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region GetReistryInformation() ## 환경설저 불러오기

        /// <summary>
        /// Restores the callback number and the send-to-user checkbox from the "SMS" registry
        /// section. SetReistryInformation writes them back when the form closes.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                ((TextBox)this.txtCallbackNum).Text = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("SMS", "CALLBACKNUM");

                string strTmp = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("SMS", "SENDUSER");

                // Only "1" checks the box. "0", a missing value and anything else leave it
                // unchecked.
                if (strTmp.Equals("1"))
                {
                    ((CheckBox)this.chkSendUser).Checked = true;
                }
                else if (strTmp.Equals("0"))
                {
                    ((CheckBox)this.chkSendUser).Checked = false;
                }
                else
                {
                    ((CheckBox)this.chkSendUser).Checked = false;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region SetReistryInformation() ## 환경설저 저장하기

        /// <summary>
        /// Writes both settings under the same section and keys that GetReistryInformation reads.
        /// The checkbox is stored as "1" or "0".
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SMS", "CALLBACKNUM", ((TextBox)this.txtCallbackNum).Text);

                if (((CheckBox)this.chkSendUser).Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SMS", "SENDUSER", "1");
                }
                else
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SMS", "SENDUSER", "0");
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region InitDataGridView() DimodeDataGridView Header Init

        /// <summary>
        /// Builds the single-column failure list that SendMessage appends to and btnExcel_Click
        /// exports.
        /// </summary>
        private void InitDataGridView()
        {
            try
            {
                ((DataGridView)DvSMS).Columns.Add("GUBUN", "실패내역");

                // Sorting is disabled, so rows stay in the order in which failures were added.
                this.DvSMS.SortDisable();

                // The width array has one entry, matching the single column added above.
                DvSMS.ColumnsSize(new int[] { 400 });
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region Button 특수문자 공통 메소드 dimodeButton_Click()

        private void dimodeButton_Click(object sender, EventArgs e)
        {
            // Inserts a symbol at the caret. Any selected text is kept, because it falls inside
            // textAfterCursor.
            string textBeforeCursor = "";
            string textAfterCursor = "";

            // SelectionStart splits the text. With the caret at 0, before is "" and after is the
            // whole text.
            textBeforeCursor = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
            textAfterCursor = memoMsg.Text.Substring(memoMsg.SelectionStart, memoMsg.Text.Length - memoMsg.SelectionStart);

            // The symbol is chosen by the sending button's Name. A name not listed leaves the text
            // unchanged. Each assignment triggers memoMsg_TextChanged, which recounts the bytes.
            switch (((DimodeButton)sender).Name)
            {
                case "btnEtcChar1":
                    memoMsg.Text = textBeforeCursor + "▥" + textAfterCursor;
                    break;
                case "btnEtcChar2":
                    memoMsg.Text = textBeforeCursor + "▨" + textAfterCursor;
                    break;
                case "btnEtcChar3":
                    memoMsg.Text = textBeforeCursor + "▧" + textAfterCursor;
                    break;
                case "btnEtcChar4":
                    memoMsg.Text = textBeforeCursor + "▦" + textAfterCursor;
                    break;
                case "btnEtcChar5":
                    memoMsg.Text = textBeforeCursor + "♥" + textAfterCursor;
                    break;
                case "btnEtcChar6":
                    memoMsg.Text = textBeforeCursor + "◑" + textAfterCursor;
                    break;
                case "btnEtcChar7":
                    memoMsg.Text = textBeforeCursor + "♪" + textAfterCursor;
                    break;
                case "btnEtcChar8":
                    memoMsg.Text = textBeforeCursor + "♬" + textAfterCursor;
                    break;
                case "btnEtcChar9":
                    memoMsg.Text = textBeforeCursor + "♡" + textAfterCursor;
                    break;
                case "btnEtcChar10":
                    memoMsg.Text = textBeforeCursor + "★" + textAfterCursor;
                    break;
                case "btnEtcChar11":
                    memoMsg.Text = textBeforeCursor + "☆" + textAfterCursor;
                    break;
                case "btnEtcChar12":
                    memoMsg.Text = textBeforeCursor + "♠" + textAfterCursor;
                    break;
                case "btnEtcChar13":
                    memoMsg.Text = textBeforeCursor + "◎" + textAfterCursor;
                    break;
                case "btnEtcChar14":
                    memoMsg.Text = textBeforeCursor + "▶" + textAfterCursor;
                    break;
                case "btnEtcChar15":
                    memoMsg.Text = textBeforeCursor + "▷" + textAfterCursor;
                    break;
                case "btnEtcChar16":
                    memoMsg.Text = textBeforeCursor + "◀" + textAfterCursor;
                    break;
                case "btnEtcChar17":
                    memoMsg.Text = textBeforeCursor + "◁" + textAfterCursor;
                    break;
                case "btnEtcChar18":
                    memoMsg.Text = textBeforeCursor + "▲" + textAfterCursor;
                    break;
                case "btnEtcChar19":
                    memoMsg.Text = textBeforeCursor + "♣" + textAfterCursor;
                    break;
                case "btnEtcChar20":
                    memoMsg.Text = textBeforeCursor + "♧" + textAfterCursor;
                    break;
                case "btnEtcChar21":
                    memoMsg.Text = textBeforeCursor + "◈" + textAfterCursor;
                    break;
                case "btnEtcChar22":
                    memoMsg.Text = textBeforeCursor + "⊙" + textAfterCursor;
                    break;
                case "btnEtcChar23":
                    memoMsg.Text = textBeforeCursor + "♂" + textAfterCursor;
                    break;
                case "btnEtcChar24":
                    memoMsg.Text = textBeforeCursor + "♀" + textAfterCursor;
                    break;
                case "btnEtcChar25":
                    memoMsg.Text = textBeforeCursor + "▒" + textAfterCursor;
                    break;
                case "btnEtcChar26":
                    memoMsg.Text = textBeforeCursor + "♨" + textAfterCursor;
                    break;
                case "btnEtcChar27":
                    memoMsg.Text = textBeforeCursor + "■" + textAfterCursor;
                    break;
                case "btnEtcChar28":
                    memoMsg.Text = textBeforeCursor + "＼" + textAfterCursor;
                    break;
                case "btnEtcChar29":
                    memoMsg.Text = textBeforeCursor + "＠" + textAfterCursor;
                    break;
                case "btnEtcChar30":
                    memoMsg.Text = textBeforeCursor + "☎" + textAfterCursor;
                    break;
            }
        }

        /// <summary>
        /// Called from SMS_Load and has no catch. An Owner that is not an MDIForm makes the cast
        /// throw, and SMS_Load reports it.
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                // A null Owner is allowed by the cast and leaves _mdiForm null.
                _mdiForm = (MDIForm)this.Owner;
            }
            finally
            {
            }
        }

        #endregion

        #region Button 특수문자 1~30 소스 중복을 피함 버튼 이벤트

        /// <summary>
        /// Each of the thirty symbol handlers passes its sender through, so dimodeButton_Click can
        /// pick the symbol by the button's Name.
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
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void chkInsertCvname_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 폼을 닫을때, 설정값 저장.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SMS_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Saves the callback number and checkbox state to the registry when the form
                // closes.
                SetReistryInformation();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 닫기(&X)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty failure list means there is nothing to export, so no Excel object is
                // created.
                if (((DataGridView)DvSMS).Rows.Count == 0)
                    return;

                IxveNix.Win.DimodeUtils.DimodeExcel Excel = new IxveNix.Win.DimodeUtils.DimodeExcel();
                Excel.ShowExcel(DvSMS);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns true if the same content has already been queued or logged for the same number
        /// on the same day. It checks targetTable first, then that table's monthly log table when
        /// the log exists. It is used by SendMessagePhone to stop duplicate sends.
        /// </summary>
        public static Boolean IsSmsMessage(string targetPhone, string targetMessage, string targetDate, string targetTable)
        {
            bool resultIsSuccess = false;

            try
            {
                // Single quotes are doubled so the values can sit inside the quoted SQL literals
                // below. A null value becomes "".
                targetPhone = (targetPhone ?? "").Replace("'", "''");
                targetMessage = (targetMessage ?? "").Replace("'", "''");

                // The dashes are removed and the year, month and day are read from positions 0–4,
                // 4–6 and 6–8, which expects the yyyy-MM-dd text. NumberStyles.None allows digits
                // only. Short or non-numeric input throws, and with no catch block the exception
                // reaches the caller.
                string dateDigits = targetDate.Replace("-", "");
                // Parsing and reformatting with "0000" and "00" keeps the values zero-padded, for
                // example "05" stays "05".
                string yearText = Int32.Parse(dateDigits.Substring(0, 4), System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture).ToString("0000", System.Globalization.CultureInfo.InvariantCulture);
                string monthText = Int32.Parse(dateDigits.Substring(4, 2), System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture).ToString("00", System.Globalization.CultureInfo.InvariantCulture);
                string dayText = Int32.Parse(dateDigits.Substring(6, 2), System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture).ToString("00", System.Globalization.CultureInfo.InvariantCulture);

                System.Text.StringBuilder checkQuery = new System.Text.StringBuilder();

                checkQuery.AppendLine(" SELECT * ");
                checkQuery.AppendLine(" FROM " + targetTable);
                checkQuery.AppendLine(" WHERE ");
                // The rows are matched by the year, month and day of date_client_req, ignoring the
                // time, together with an exact recipient and content.
                checkQuery.AppendLine(" datepart(yy,date_client_req) = '" + yearText + "'");
                checkQuery.AppendLine(" AND datepart(mm,date_client_req) = '" + monthText + "'");
                checkQuery.AppendLine(" AND datepart(dd,date_client_req) = '" + dayText + "'");
                checkQuery.AppendLine(" AND recipient_num = '" + targetPhone + "'");
                checkQuery.AppendLine(" AND content = '" + targetMessage + "'");
                checkQuery.AppendLine("");

                DataSet checkDataSet = IxveNix.Win.DataAccess.GetDataSet(checkQuery.ToString(), "DataBaseSMS");

                // Any matching row marks the message as a duplicate. This result can only be
                // raised to true by the log check below.
                if (checkDataSet.Tables[0].Rows.Count > 0)
                {
                    resultIsSuccess = true;
                }
                else
                {
                    resultIsSuccess = false;
                }

                // The log table name is the first 6 characters of targetTable, then "_log_", then
                // yyyyMM. "em_smt_tran" gives "em_smt_log_" followed by the four-digit year and
                // two-digit month.
                string emTranLogTableName = targetTable.Substring(0, 6) + "_log_" + yearText + monthText;

                System.Text.StringBuilder checkTableQuery = new System.Text.StringBuilder();

                checkTableQuery.AppendLine(" SELECT count(*) as checktable  ");
                checkTableQuery.AppendLine(" FROM sysobjects ");
                // Counts user tables (xtype 'U') with that exact name in sysobjects, to see
                // whether the monthly log exists.
                checkTableQuery.AppendLine(" WHERE xtype = 'U' AND name = '" + emTranLogTableName + "'");

                DataSet checkTableSelect = IxveNix.Win.DataAccess.GetDataSet(checkTableQuery.ToString(), "DataBaseSMS");

                if (checkTableSelect.Tables.Count > 0)
                {
                    if (checkTableSelect.Tables[0].Rows.Count > 0)
                    {
                        // The log table is queried only when the count is exactly "1".
                        if (checkTableSelect.Tables[0].Rows[0][0].ToString().Equals("1"))
                        {
                            System.Text.StringBuilder checkTableDataQuery = new System.Text.StringBuilder();

                            checkTableDataQuery.AppendLine(" SELECT * ");
                            checkTableDataQuery.AppendLine(" FROM " + emTranLogTableName);
                            checkTableDataQuery.AppendLine(" WHERE ");
                            checkTableDataQuery.AppendLine(" datepart(yy,date_client_req) = '" + yearText + "'");
                            checkTableDataQuery.AppendLine(" AND datepart(mm,date_client_req) = '" + monthText + "'");
                            checkTableDataQuery.AppendLine(" AND datepart(dd,date_client_req) = '" + dayText + "'");
                            checkTableDataQuery.AppendLine(" AND recipient_num = '" + targetPhone + "'");
                            checkTableDataQuery.AppendLine(" AND content = '" + targetMessage + "'");

                            DataSet checkTableDataSet = IxveNix.Win.DataAccess.GetDataSet(checkTableDataQuery.ToString(), "DataBaseSMS");

                            // A match in the log table also marks the message as a duplicate.
                            if (checkTableDataSet.Tables[0].Rows.Count > 0)
                            {
                                resultIsSuccess = true;
                            }
                        }
                    }
                }
            }
            finally
            {
            }

            // Returns true when a match was found in either table, and false otherwise.
            return resultIsSuccess;

        }

        private void comboFREE_Leave(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void chkInsertId_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

    }
}
