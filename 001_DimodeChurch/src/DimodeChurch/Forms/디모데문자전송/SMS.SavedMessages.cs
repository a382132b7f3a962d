/*
 * Runs the SMS form's startup, keeps the library of saved messages, and counts the bytes and pages
 * of the message being written. SMS_Load sets captions and starts a worker thread, loads grids and
 * combos, sets btnGroup's visibility from a menu-permission row, and looks up the SMS code when
 * hosting is on. It then fills the number list and the unsent-message grid. The new, modify and
 * delete buttons write rows to TableName through SQLStringBuilder and reload the grid with
 * FillSMSDBInfo, and search fills that grid from a filtered query. memoMsg_TextChanged writes the
 * page count to txtPageCnt, and MsgByteOverRunning reads it every 450 ms to blink
 * lblPageOverNotice.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Threading;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.디모데문자전송
{
    public partial class SMS : DimodeBaseSDI
    {
        #region methods

        /// <summary>
        /// Load steps run in order inside one try, so an exception at any step skips every step
        /// after it. Several early returns also end the load, leaving the later lists and tweaks
        /// undone.
        /// </summary>
        private void SMS_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Only warns. Loading goes on even when hosting is not "Y".
                if (!StDf.SMSISHOSTING.Equals("Y"))
                {
                    InformationMessage("문자서비스 신청이 되지 않았습니다." + Environment.NewLine +
                                        "문의 : (주)예시소프트 02-000-0000");
                }

                System.Windows.Forms.ToolTip _tip = new System.Windows.Forms.ToolTip();
                _tip.SetToolTip(this.btnCheck, "내용에 눈에 보지이 않는 글자가 포함이 되어 있는지 확인하기 위하여 메세지를 다시 작성합니다.");
               
                // The worker thread reads txtPageCnt as an integer on its first pass, so the box
                // must hold a number before Start is called.
                MsgbyteOverThread = new Thread(new ThreadStart(MsgByteOverRunning));

                this.txtPageCnt.Text = "1";
                this.txtByte.Text = "0";
                // Started only after txtPageCnt and txtByte hold "1" and "0", so the thread's
                // first Convert.ToInt32 has valid text.
                MsgbyteOverThread.Start();

                // The four range check boxes take their captions from the StDf range names.
                this.chkRange.Text = StDf.TRANGENAME;
                this.chkRange1.Text = StDf.TRANGE1NAME;
                this.chkRange2.Text = StDf.TRANGE2NAME;
                this.chkRange3.Text = StDf.TRANGE3NAME;

                InitDataGridView();
                SetMdiform();
                GetReistryInformation();

                FillComboBox();

                // SMS 정보 찾기..
                FillSMSDBInfo();

                DefineLists.FillFreeTitle(ref this.comboFREE);
                this.txtReservationDate.Text = this.monthReservation.SelectionStart.ToString("yyyy-MM-dd");
                this.comboReservationHour.Text = DimodeDate.GetServerHour();
                this.comboReservationMinute.Text = DimodeDate.GetServerMinute();

                #region 예배그룹 버튼 사용여부

                //landerel 에서 만 사용
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    // Builds a query for the 'SearchSpecialPerson' menu row of the current
                    // subsystem. It is used only when C_ENV, trimmed and lower-cased, equals one
                    // specific value.
                    StringBuilder _sb = new StringBuilder();

                    // An empty login group is treated as group 0.
                    if (Constants.Login.GROUPNO.Equals(""))
                    {
                        _sb.AppendLine(" SELECT * ");
                        _sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
                        _sb.AppendLine(" WHERE " + " GROUPNO = 0 AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO + " AND PROGRAMID = 'SearchSpecialPerson' ");

                        // When CSMNUUSE is "Y", only rows whose CS is '*' count.
                        if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
                        {
                            _sb.AppendLine(" AND CS = '*' ");
                        }
                    }
                    else
                    {
                        _sb.AppendLine(" SELECT * ");
                        _sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
                        // Convert.ToInt32 throws on a non-numeric GROUPNO. The catch below then
                        // shows the error and the rest of the load is skipped.
                        _sb.AppendLine(" WHERE " + " GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                        _sb.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
                        _sb.AppendLine(" AND PROGRAMID = 'SearchSpecialPerson' ");

                        if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
                        {
                            _sb.AppendLine(" AND CS = '*' ");
                        }
                    }

                    DataSet _ds = DataAccess.GetDataSet(_sb.ToString());

                    // Only the first row's USE value is read. With no rows, btnGroup keeps the
                    // visibility it had before.
                    if (_ds.Tables[0].Rows.Count > 0)
                    {
                        this.btnGroup.Visible = Code.GetBoolByStar(_ds.Tables[0].Rows[0]["USE"].ToString());
                    }
                }
                else
                {
                    this.btnGroup.Visible = false;
                }

                #endregion

                // This test accepts a lower-case "y" as well, while the warning at the top checks
                // only "Y".
                if ((StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y")))
                {
                    // An empty C_ENV ends the load here, before the number list and the unsent
                    // list are filled.
                    if (StDf.C_ENV.Equals("")) return;
                    string _sql = "SELECT cUsesms,cSMSCode from v5churchinfo where cchurchid = '" + StDf.C_ENV + "'";

                    // Reads from the connection named "DimodeWChurch" instead of the default one.
                    DataSet _ds = DataAccess.GetDataSet(_sql, "DimodeWChurch");

                    if (_ds.Tables.Count == 0) return;

                    // Rows[0] is read without checking the row count, so a table with no rows
                    // throws into the catch below. _smsCode is the value both list fillers below
                    // receive.
                    _smsCode = _ds.Tables[0].Rows[0]["cSMSCode"].ToString();

                    // An empty SMS code ends the load before any number list is filled.
                    if (_smsCode.Equals("")) return;
                }

                //번호명단 불러오기
                if (rdoAllRegNo.Checked)
                {
                    // With the all-numbers option, every registered return number for the code is
                    // listed. Otherwise only the login's cell and office numbers are passed as the
                    // filter.
                    DefineLists.FillSmsList(this.dvSmsList, Constants.RETNUMKEY, _smsCode);
                }
                else
                {
                    ArrayList _alAuth = new ArrayList();

                    _alAuth.Add(Constants.Login.CELLPHONE);
                    _alAuth.Add(Constants.Login.OFFTEL);

                    DefineLists.FillMySmsList(this.dvSmsList, Constants.RETNUMKEY, _smsCode, _alAuth);
                }

                // Clears the selection the fill leaves, so no number starts out chosen.
                this.dvSmsList.ClearSelection();

                // Fills the unsent history. The row-count check below reads grdNoSendingHistory
                // right after this call.
                FillNoSendReload();

                if (this.grdNoSendingHistory.Rows.Count > 0)
                {
                    InformationMessage("30분내에 발송하지못한 메세지가 존재합니다." + Environment.NewLine + "미처리리스트를 확인해주시고, " +
                                        Environment.NewLine + Environment.NewLine + "발송을 원하시면 아래 우측에있는 [미발송리스트 발송] 버튼을" +
                                        Environment.NewLine + "원치않으시면 [전체삭제] 버튼을 눌러주세요.");
                    // Returns after the unsent-message notice, so the two environment-specific
                    // tweaks below do not run on this load.
                    return;
                }

                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("lanlabex"))
                {
                    this.gbReservation.BackgroundGradientColor = Color.Orange;
                }

                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("sylavex"))
                {
                    this.radioSearchedPerson.Checked = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure above is shown through DisplayError with the form name.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Saves the title and editor text as a new row owned by the login's PID. A title is
        /// required, but empty content is accepted.
        /// </summary>
        private void btnNew_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (txtTitle.Text.Length == 0)
                {
                    InformationMessage("제목을 입력하셔야합니다.");
                    return;
                }

                ArrayList _alData = new ArrayList();
                _alData.Add(new DictionaryEntry("KEYWORD1", this.txtTitle.Text));
                _alData.Add(new DictionaryEntry("CONTENTS", this.memoMsg.Text));
                // Convert.ToDecimal throws if USERPID is empty or not numeric, and the catch shows
                // the error.
                _alData.Add(new DictionaryEntry("PID", Convert.ToDecimal(Constants.Login.USERPID)));

                if (chkISSECRET.Checked)
                {
                    _alData.Add(new DictionaryEntry("ISSECRET", 1));
                }
                else
                {
                    _alData.Add(new DictionaryEntry("ISSECRET", 0));
                }

                // SMSTYPE 0 is the value btnSearch filters on, so rows saved here show up in that
                // search.
                _alData.Add(new DictionaryEntry("SMSTYPE", 0));

                string _strInsertSql = SQLStringBuilder.GetInsertClause(TableName, _alData);
                // The sender is cast to DimodeFlatButton and its caption is passed along with the
                // statement.
                int _nRecordCount = DataAccess.Execute(_strInsertSql, this.Name, ((DimodeFlatButton)sender).Text);

                FillSMSDBInfo();
                // Selects the last grid row after the reload as the new entry.
                this.DvSMSDB.CurrentCell = this.DvSMSDB.Rows[this.DvSMSDB.Rows.Count - 1].Cells[0];

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Lists saved messages by title. This handler has no catch, so errors reach the caller.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                ArrayList _where = new ArrayList();

                // With no logged-in PID, only non-secret rows are shown. Otherwise a row shows
                // when it is non-secret or owned by the user.
                if (Constants.Login.USERPID.Equals(""))
                {
                    _where.Add(new DictionaryEntry("", "isnull(ISSECRET, 0) = 0"));
                }
                else
                {
                    string _str_isSecret = "(isnull(ISSECRET, 0) = 0)";
                    string _str_PID = "(PID = " + Convert.ToDecimal(Constants.Login.USERPID) + ")";

                    // Both conditions go into one entry in parentheses, so the OR stays grouped
                    // when the entries are joined with AND.
                    _where.Add(new DictionaryEntry("", _str_isSecret + " OR " + _str_PID));
                }



                _where.Add(new DictionaryEntry("", "isnull(SMSTYPE, 0) = 0"));
                // The title text is wrapped in %, so an empty title gives '%%'.
                _where.Add(new DictionaryEntry("KEYWORD1", "%" + this.txtTitle.Text + "%"));

                StringBuilder _sbSQL = new StringBuilder();

                _sbSQL.AppendLine(" SELECT KEYWORD1, CONTENTS, U, isSecret ");
                _sbSQL.AppendLine(" FROM " + TableName);
                _sbSQL.Append(SQLStringBuilder.GetWhere(_where, SQLStringBuilder.AndOr.AND));
                _sbSQL.AppendLine(" ORDER BY U ");

                DataSet _ds = DataAccess.GetDataSet(_sbSQL.ToString());

                if (_ds.Tables.Count == 0)
                    return;

                // The grid is rebound only when the query returns a table.
                this.DvSMSDB.DataSource = _ds.Tables[0];
                // The labels follow the SELECT order: KEYWORD1, CONTENTS, U, isSecret.
                this.DvSMSDB.ColumnsLabelText(new string[] { "제목", "내용", "일련번호", "공유" });
                this.DvSMSDB.ColumnsSize(new int[] { 150, 350, 80, 80 });
                // U and isSecret are hidden but stay in the grid. Modify and delete use U as the
                // key, and CellClick reads isSecret.
                this.DvSMSDB.ColumnsInvisible(new string[] { "U", "isSecret" });

            }
            finally
            {
            }
        }
        /// <summary>
        /// Overwrites the selected row's title, content, secret flag and SMSTYPE, keyed by its U
        /// value. PID is not changed.
        /// </summary>
        private void btnModify_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (this.DvSMSDB.CurrentRow == null)
                {
                    InformationMessage("수정할 열을 선택해주세요.");
                    return;
                }

                DialogResult _Result = ConfirmMessage("정말 수정하시겠습니까?");

                // Any answer other than OK cancels without writing.
                if (_Result != DialogResult.OK)
                    return;

                ArrayList _alData = new ArrayList();
                _alData.Add(new DictionaryEntry("KEYWORD1", this.txtTitle.Text));
                _alData.Add(new DictionaryEntry("CONTENTS", this.memoMsg.Text));

                if (chkISSECRET.Checked)
                {
                    _alData.Add(new DictionaryEntry("ISSECRET", 1));
                }
                else
                {
                    _alData.Add(new DictionaryEntry("ISSECRET", 0));
                }

                _alData.Add(new DictionaryEntry("SMSTYPE", 0));


                ArrayList _alWhere = new ArrayList();
                _alWhere.Add(new DictionaryEntry("U", this.DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));

                string _strUpdateSql = SQLStringBuilder.GetUpdateClause(TableName, _alData, _alWhere);
                int _nRecordCount = DataAccess.Execute(_strUpdateSql, this.Name, ((DimodeFlatButton)sender).Text);

                // An update that matches no row is raised as an error and shown by the catch.
                if (_nRecordCount == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // U is read before FillSMSDBInfo replaces the rows. Afterwards it is used to find
                // the edited row again by value.
                string _str_U = this.DvSMSDB.CurrentRow.Cells["U"].Value.ToString();

                FillSMSDBInfo();

                if (this.DvSMSDB.Rows.Count > 0)
                {
                    this.DvSMSDB.CurrentCell = this.DvSMSDB.Rows[this.DvSMSDB.ColumnContainsIndex("U", _str_U)].Cells[0];
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Deletes the selected row by its U value after a confirm, then reloads the grid.
        /// </summary>
        private void btnDelete_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (this.DvSMSDB.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요.");
                    return;
                }

                DialogResult _Result = ConfirmMessage("정말 삭제하시겠습니까?");

                if (_Result != DialogResult.OK)
                    return;

                ArrayList _alWhere = new ArrayList();
                _alWhere.Add(new DictionaryEntry("U", this.DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));

                string _strDeleteSql = SQLStringBuilder.GetDeleteClause(TableName, _alWhere);
                int _nRecordCount = DataAccess.Execute(_strDeleteSql, this.Name, ((DimodeFlatButton)sender).Text);

                // Zero affected rows is treated as a failure, not as a silent success.
                if (_nRecordCount == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                int _nCurrentIndex = this.DvSMSDB.CurrentRow.Index;

                FillSMSDBInfo();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        /// <summary>
        /// Mirrors the calendar selection into the date box in yyyy-MM-dd form.
        /// </summary>
        private void monthReservation_DateChanged(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            try
            {
                this.txtReservationDate.Text = this.monthReservation.SelectionStart.ToString("yyyy-MM-dd");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Flips the reservation group's enabled state on each change instead of setting it from
        /// Checked. The hour and minute reset to the server's current time each time.
        /// </summary>
        private void chkReservation_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.gbReservation.Enabled = !this.gbReservation.Enabled;



                this.comboReservationHour.Text = DimodeDate.GetServerHour();
                this.comboReservationMinute.Text = DimodeDate.GetServerMinute();


                // Keeps the unsent-list option in step: reserved sending picks the
                // reservation-time option, and immediate sending picks the real-time one.
                if (this.chkReservation.Checked)
                {
                    rdoNoSend_ReservationTime.Checked = true;
                }
                else
                {
                    rdoNoSend_RealTime.Checked = true;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void chkCallBack_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Flips the callback group's enabled state on each change, the same toggle pattern
                // as the reservation group.
                this.gbCallback.Enabled = !this.gbCallback.Enabled;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Counts the message size in bytes of the system default encoding, so a character can
        /// count as more than one byte. Pages are 90 bytes each. The result goes to txtByte and
        /// txtPageCnt.
        /// </summary>
        private void memoMsg_TextChanged(object sender, EventArgs e)
        {
            try
            {
                byte[] _byteMsgs = null;

                // Stray characters are removed before counting, so the count matches the cleaned
                // text.
                RemoveOtherChar();

                // When the sender name is on and not blank, the count includes a newline and the
                // trimmed name after the message.
                if (this.chkSendName.Checked)
                {
                    string _str = "";

                    if (this.txtSendName.Text.Trim().Equals(""))
                    {
                        _str = this.memoMsg.Text;
                        _byteMsgs = Encoding.Default.GetBytes(_str);
                    }
                    else
                    {
                        byte[] _msg_byte = Encoding.Default.GetBytes(this.memoMsg.Text);
                        byte[] _Temp_byte = Encoding.Default.GetBytes(Environment.NewLine);
                        byte[] _sendname_byte = Encoding.Default.GetBytes(this.txtSendName.Text.Trim());
                        _str = this.memoMsg.Text + Environment.NewLine + this.txtSendName.Text.Trim();
                        _byteMsgs = Encoding.Default.GetBytes(_str);
                    }
                }
                else
                {
                    _byteMsgs = Encoding.Default.GetBytes(this.memoMsg.Text);
                }



                this.txtByte.Text = _byteMsgs.Length.ToString();


                // Over 90 bytes, the warning appears once, because _boolMaxByte is only set in
                // this method and never cleared.
                if (_byteMsgs.Length > 90)
                {
                    if (_boolMaxByte == false)
                    {
                        // In no-check mode the text is cut to its first 89 bytes. A cut
                        // double-byte character can decode to '?', so '?' characters are then
                        // removed. Each assignment to memoMsg.Text raises this handler again.
                        if (chkNoCheck.Checked)
                        {
                            InformationMessage("빠른 전손은 90 Byte를 초과할 수 없습니다. " + Environment.NewLine + Environment.NewLine + "내용을 다시 작성해 주세요.");
                            byte[] _Temp = Encoding.Default.GetBytes(this.memoMsg.Text);
                            this.memoMsg.Text = Encoding.Default.GetString(_Temp, 0, 89);
                            this.memoMsg.Text = this.memoMsg.Text.Replace("?", "");
                            // Recounted so this call's page math uses the cut text.
                            _byteMsgs = Encoding.Default.GetBytes(this.memoMsg.Text);
                        }
                        else
                        {
                            InformationMessage("메세지가 90 Byte를 초과하였습니다.");
                            _boolMaxByte = true;
                            this.txtMin.Visible = true;
                            this.lblTerm.Visible = true;
                        }
                    }
                }
                else
                {
                    this.txtMin.Visible = false;
                    this.lblTerm.Visible = false;
                }

                int _nPageCnt = 0;

                // Rounds up to whole pages. For example, 100 bytes leaves 10, giving 100/90+1 = 2
                // pages; 90 bytes gives 1 page; empty text gives 0 pages.
                int _nReside = _byteMsgs.Length % 90;

                if (_nReside == 0)
                    _nPageCnt = _byteMsgs.Length / 90;
                else
                    _nPageCnt = _byteMsgs.Length / 90 + 1;

                this.txtPageCnt.Text = _nPageCnt.ToString();

                // A count above one makes the notice visible. The worker thread then takes over
                // its blinking.
                this.lblPageOverNotice.Visible = _nPageCnt > 1 ? true : false;

                // For two specific C_ENV values, sending is hidden while the message takes more
                // than one page.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("branolor") || 
                    IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("belnera"))
                {
                    if (_nPageCnt > 1)
                    {
                        this.btnSend.Visible = false;
                    }
                    else
                    {
                        this.btnSend.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Runs on the worker thread in a loop with no exit. Control access goes through Invoke,
        /// which runs the delegate on the UI thread and waits for it.
        /// </summary>
        private void MsgByteOverRunning()
        {
            while (true)
            {
                int PageCnt = 0;

                this.txtPageCnt.Invoke(new MethodInvoker(delegate
                {
                    // The page count is copied out through the closure. It is parsed on the UI
                    // thread, where txtPageCnt belongs.
                    PageCnt = Convert.ToInt32(this.txtPageCnt.Text);
                }));

                // At one page or fewer the notice is kept hidden. Above one page it toggles every
                // 450 ms, which makes it blink.
                if (PageCnt <= 1)
                {
                    this.lblPageOverNotice.Invoke(
                        new MethodInvoker(delegate
                    {
                        this.lblPageOverNotice.Visible = false;
                    }));

                    Thread.Sleep(450);
                }
                else
                {
                    Thread.Sleep(450);
                    this.lblPageOverNotice.Invoke(
                        new MethodInvoker(delegate
                    {
                        this.lblPageOverNotice.Visible = !this.lblPageOverNotice.Visible;
                    }));
                }
            }
        }

        /// <summary>
        /// Copies the clicked saved message into the editor: the secret flag first, then the
        /// content, then the title.
        /// </summary>
        private void DvSMSDB_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.DvSMSDB.CurrentRow == null)
                    return;

                // The secret box is checked only when isSecret reads exactly "1". Any other value,
                // such as an empty one, leaves it unchecked.
                if (this.DvSMSDB.CurrentRow.Cells["isSecret"].Value.ToString().Equals("1"))
                {
                    this.chkISSECRET.Checked = true;
                }
                else
                {
                    this.chkISSECRET.Checked = false;
                }

                this.memoMsg.Text = this.DvSMSDB.CurrentRow.Cells["CONTENTS"].Value.ToString();

                // In no-check mode the placeholder tokens are removed from the loaded text.
                if (chkNoCheck.Checked)
                {
                    byte[] _byte = Encoding.Default.GetBytes(memoMsg.Text);

                    memoMsg.Text = memoMsg.Text.Replace("[ID]", "");
                    memoMsg.Text = memoMsg.Text.Replace("[ND]", "");
                    memoMsg.Text = memoMsg.Text.Replace("[RANGE]", "");
                    memoMsg.Text = memoMsg.Text.Replace("[RANGE1]", "");
                    memoMsg.Text = memoMsg.Text.Replace("[RANGE2]", "");
                    memoMsg.Text = memoMsg.Text.Replace("[RANGE3]", "");
                    memoMsg.Text = memoMsg.Text.Replace("[CARNUM]", "");
                    memoMsg.Text = memoMsg.Text.Replace("[FREE]", "");

                    byte[] _byte2 = Encoding.Default.GetBytes(memoMsg.Text);

                    // The handler is called directly to recount only when removing the tokens
                    // changed the byte length.
                    if (_byte2.Length != _byte.Length)
                        this.memoMsg_TextChanged(null, null);
                }

                this.txtTitle.Text = this.DvSMSDB.CurrentRow.Cells["KEYWORD1"].Value.ToString();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// A null event argument marks a call from code rather than a click, and sets
        /// _bNosSendingFlag before sending.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            _bNosSendingFlag = (e == null) ? true : false;

            try
            {
                // Any exception from SendProcess ends here, with no message shown.
                this.SendProcess();
            }
            catch (Exception)
            {
            }
        }
    }
}
