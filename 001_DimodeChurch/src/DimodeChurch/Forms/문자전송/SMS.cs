/*
 * Implements the text-message form. An operator writes a message, picks recipients (the current
 * member, the members selected in the search result, or all searched members), and sends it by
 * inserting rows into em_smt_tran on the DataBaseSMS connection. Load ties the form to its MDI
 * owner, restores the callback number and choices from the registry, and fills the time combos and
 * the grid of titled messages kept in the SMSDB table. btnSend_Click validates and writes history,
 * then calls SendMessage once per recipient id; SendMessage loads the member row, fills the
 * [NAME], [CV], [ID] and [FREE] tokens, splits the text and checks each segment with IsSmsMessage
 * before inserting it. Skipped recipients are listed in DvSMS, which can be exported to Excel, and
 * closing the form writes the choices back to the registry.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Data;
using IxveNix.Win;

namespace DimodeChurch.Forms.문자전송
{
    public partial class SMS : DimodeBaseSDI
    {
        /// <summary>
        /// Owner form, assigned in SetMdiform during Load. Every send path reads docking forms from
        /// it and may call ReSetTime on it, so it must be set before btnSend_Click runs.
        /// </summary>
        MDIForm _mdiForm = null;
        /// <summary>
        /// Set the first time the message passes 90 bytes, so the warning in memoMsg_TextChanged
        /// shows once. No shown code sets it back to false, so later overruns in the same form
        /// instance pass without a warning.
        /// </summary>
        bool _boolMaxByte = false;
        /// <summary>
        /// Table holding titled messages. FillSMSDBInfo, btnSearch_Click, btnNew_Click,
        /// btnModify_Click and btnDelete_Click all build their SQL against it.
        /// </summary>
        string TableName = "SMSDB";

        /// <summary>
        /// Builds the controls before SetPermissions, because InitializeComponent is what sets Name
        /// to "SMS", the key passed for permissions.
        /// </summary>
        public SMS()
        {
            InitializeComponent();            //form의 각종 offset을 setting
            SetPermissions(Name);             //form의 권한 setting
        }

        /// <summary>
        /// Fills the reservation hour combo with "00" to "23" and the minute combo with "00" to
        /// "59", selects "00" in both and moves the calendar to today. SMS_Load overwrites both
        /// combos with the server time right after this call.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                for (int i = 0; i < 24; i++)
                    comboReservationHour.Items.Add(String.Format("{0:00}", i));

                for (int i = 0; i < 60; i++)
                    comboReservationMinute.Items.Add(String.Format("{0:00}", i));

                comboReservationHour.SelectedItem = "00";
                comboReservationMinute.SelectedItem = "00";

                // When today differs from the calendar's current selection, MonthCalendar raises
                // DateChanged, and monthReservation_DateChanged copies the date into
                // txtReservationDate, which both send-time checks read.
                monthReservation.SetDate(DateTime.Now);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reloads DvSMSDB with every SMSDB row, since the where list is null, and labels the title
        /// and content columns. It has no catch, so a query error goes to the catch of the calling
        /// handler. It is called after each insert, update and delete so the grid matches the
        /// table.
        /// </summary>
        private void FillSMSDBInfo()
        {
            try
            {
                ArrayList FieldAndAlias = new ArrayList();
                // Fields are selected in this order. ColumnsLabelText and ColumnsSize below apply
                // to the first two, and U is the third.
                FieldAndAlias.AddRange(new object[] {"KEYWORD1", "CONTENTS", "U"});
                string selectString = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(FieldAndAlias, TableName, null);
                DataSet ds = DataAccess.GetDataSet(selectString);
                // With no result table the grid keeps its previous rows.
                if (ds.Tables.Count == 0) return;

                DvSMSDB.DataSource = ds.Tables[0];

                DvSMSDB.ColumnsLabelText(new string[] { "제목", "내용" });
                DvSMSDB.ColumnsSize(new int[] { 150, 350 });
                // U stays in the bound table even though it is hidden. Modify and delete read it
                // from the current row as the key of the row to change.
                DvSMSDB.ColumnsInvisible(new string[] { "U" }); 
            }
            finally
            {
            }
        }

        /// <summary>
        /// Load order matters. The failure grid column must exist before any send adds rows, the
        /// owner must be captured before sending, and the combos are filled before their text is
        /// set to the server hour and minute. A failure in any step is caught and shown, and the
        /// steps after it are skipped.
        /// </summary>
        private void SMS_Load(object sender, EventArgs e)
        {
            try
            {
                // Only a notice: when the SMSISHOSTING setting is anything other than "Y", the
                // form still loads and the send button stays usable.
                if (!IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y"))
                {
                    InformationMessage("문자서비스 신청이 되지 않았습니다." + System.Environment.NewLine + "문의 : (주)예시소프트 02-000-0000");
                }

                InitDataGridView();
                SetMdiform();
                GetReistryInformation();
                FillComboBox();
                // The hour and minute combos are not drop-down lists, so setting Text works even
                // if the server value is not one of the list items.
                comboReservationHour.Text = IxveNix.Win.DimodeUtils.DimodeDate.GetServerHour();
                comboReservationMinute.Text = IxveNix.Win.DimodeUtils.DimodeDate.GetServerMinute();
                FillSMSDBInfo();
                // The counters start at one page and zero bytes until the first edit. After that,
                // memoMsg_TextChanged sets them, and deleting all text shows 0 pages because 0
                // bytes round up to 0 pages.
                txtPageCnt.Text = "1";
                txtByte.Text = "0";

                // Lists the free fields the operator can pick. SendMessage uses the picked text as
                // a column name in the member row.
                IxveNix.Win.DimodeUtils.DefineLists.FillFreeTitle(ref comboFREE);
                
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
        /// Saves the current title and message as a new SMSDB row. Only the title is required; the
        /// content may be empty.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the length is tested, so a title made of spaces passes.
                if (txtTitle.Text.Length == 0)
                {
                    InformationMessage("제목을 입력하셔야합니다.");
                    return;
                }

                ArrayList insArgs = new ArrayList();
                insArgs.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
                insArgs.Add(new DictionaryEntry("CONTENTS", memoMsg.Text));
                string insertString = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(TableName, insArgs);
                // The button's caption is passed along with the SQL and the form name. A result of
                // 0 affected rows is turned into an exception so the catch reports it.
                int rtnValue = DataAccess.Execute(insertString, Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                if (rtnValue == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                FillSMSDBInfo();
                // Moves the current cell to the last row of the refreshed grid.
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

        /// <summary>
        /// Reloads the grid filtered by the title box through GetSelectClause with a where list.
        /// Whether the match is exact or partial is decided inside SQLStringBuilder.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList FieldAndAlias = new ArrayList();
                FieldAndAlias.AddRange(new object[] { "KEYWORD1", "CONTENTS", "U" });
                ArrayList whereArgs = new ArrayList();
                whereArgs.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
                string selectString = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(FieldAndAlias, TableName, whereArgs);
                DataSet ds = DataAccess.GetDataSet(selectString);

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

        /// <summary>
        /// Overwrites the title and content of the selected grid row with the current editor
        /// values, keyed by the hidden U column. It then reloads the grid and reselects the same
        /// row index.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current row there is no U value to key the update on.
                if (DvSMSDB.CurrentRow == null)
                {
                    InformationMessage("수정할 열을 선택해주세요.");
                    return;
                }
                ArrayList updArgs = new ArrayList();
                updArgs.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
                updArgs.Add(new DictionaryEntry("CONTENTS", memoMsg.Text));
                ArrayList whereArgs = new ArrayList();
                // The update targets only the row whose U equals this value.
                whereArgs.Add(new DictionaryEntry("U", DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));
                string updateString = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(TableName, updArgs, whereArgs);
                int rtnValue = DataAccess.Execute(updateString, Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                if (rtnValue == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The index is read before FillSMSDBInfo rebinds the grid, because rebinding can
                // move the current row.
                int selectedRow = DvSMSDB.CurrentRow.Index;

                FillSMSDBInfo();
                DvSMSDB.CurrentCell = DvSMSDB.Rows[selectedRow].Cells[0];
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
        /// Deletes the selected saved message after confirmation, then reselects the row above it.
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

                DialogResult rtnValue = ConfirmMessage("정말 삭제하시겠습니까?");
                // Any answer other than OK leaves the table unchanged.
                if (rtnValue != DialogResult.OK) return;

                ArrayList whereArgs = new ArrayList();
                whereArgs.Add(new DictionaryEntry("U", DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));
                string deleteString = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetDeleteClause(TableName, whereArgs);
                int rtnValue2 = DataAccess.Execute(deleteString, Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                if (rtnValue2 == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                int selectedRow = DvSMSDB.CurrentRow.Index;

                FillSMSDBInfo();
                // Selects the row before the deleted one. Deleting index 3 selects index 2;
                // deleting index 0 raises the value to 1, so index 0 (the new first row) is
                // selected. The count check skips the selection when the table is now empty.
                if (selectedRow == 0) selectedRow++;
                if (DvSMSDB.Rows.Count != 0) DvSMSDB.CurrentCell = DvSMSDB.Rows[selectedRow - 1].Cells[0];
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
        /// Keeps txtReservationDate in yyyy-MM-dd form. IsSmsMessage later strips the dashes and
        /// reads the first eight digits, and both send-time checks read this box.
        /// </summary>
        private void monthReservation_DateChanged(object sender, DateRangeEventArgs e)
        {
            try
            {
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

        /// <summary>
        /// Flips the group's Enabled instead of copying Checked. The group starts disabled while
        /// the box starts unchecked, so the two stay in step as long as nothing else changes
        /// Enabled. Each toggle also resets the hour and minute to the server time.
        /// </summary>
        private void chkReservation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                gbReservation.Enabled = !gbReservation.Enabled;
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

        private void chkCallBack_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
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

        /// <summary>
        /// Recomputes the byte count and page count on every edit, counting bytes with
        /// Encoding.Default, and warns once when the text passes 90 bytes.
        /// </summary>
        private void memoMsg_TextChanged(object sender, EventArgs e)
        {
            try
            {
                //현재 입력된 글자수
                byte[] bufferMsg = Encoding.Default.GetBytes(memoMsg.Text);
                txtByte.Text = bufferMsg.Length.ToString();

                if (bufferMsg.Length > 90)
                {
                    if (!_boolMaxByte)
                    {
                        InformationMessage("메세지가 90 Byte를 초과하였습니다.");                    //메시지 보여주기.
                        _boolMaxByte = true;
                    }
                }

                //페이지수 계산
                int pageCnt = 0;
                // Pages are the byte count divided by 90, rounded up. For example, 90 bytes gives
                // 1 page, 91 gives 2 (91 / 90 = 1, remainder 1, so one more), and 0 gives 0.
                // SendMessage reads this box to size its segment array.
                int pageResult = (bufferMsg.Length % 90);

                if (pageResult == 0)
                    pageCnt = (bufferMsg.Length / 90);
                else
                    pageCnt = (bufferMsg.Length / 90) + 1;

                txtPageCnt.Text = pageCnt.ToString();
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
        /// Copies the clicked saved message into the editor and the title box. Setting the editor
        /// text fires memoMsg_TextChanged, so the byte and page counts update too.
        /// </summary>
        private void DvSMSDB_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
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

        private string MakeQuerySearchResultSolo()
        {
            try
            {
                string selectString = ""
                                    + "SELECT ID,NAME,dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE,CVNAME,CHKSMS,FREE1,FREE2,FREE3,FREE4,FREE5,FREE6 FROM " 
                                    + IxveNix.Win.Constants.TblNm.PTABLE + " ";
                ArrayList whereArgs = new ArrayList();

                if (radioCurrentPerson.Checked)         //현재 교인
                {
                    whereArgs.Add(new DictionaryEntry("ID", _mdiForm.CurrentCellsNew["ID"].Value.ToString()));
                }
                else if (radioSelectedPerson.Checked)   //선택된 교인
                {
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList keys = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    foreach (string key in keys)
                        whereArgs.Add(new DictionaryEntry("ID", key));
                }
                else if (radioSearchedPerson.Checked)   //검색된 교인
                {
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList keys = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    foreach (string key in keys)
                        whereArgs.Add(new DictionaryEntry("ID", key));
                } 

                if (whereArgs.Count == 0) return string.Empty;

                selectString += IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(whereArgs, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.OR);
                selectString += " ORDER BY ID ";

                return selectString;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends the message to the chosen recipients. Validation failures and a cancel at the
        /// confirmation return before refreshYN is set, so the editor keeps its text. Once the user
        /// confirms, finally restores the send button and clears the editor, whether sending
        /// succeeds or throws.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            bool refreshYN = false;                //문자 보낸후 메시지 내용 지울지 결정하는 flag변수
            try
            {

                // The registry names the personal-detail docking form in use. An empty value means
                // the 개인신상2 form.
                string dockViewGubun = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                if (dockViewGubun.Equals(""))
                {
                    dockViewGubun = "개인신상2";
                }

                // For the current-member target, the matching docking form must be open, since its
                // Getid supplies the recipient id later.
                if (dockViewGubun.Equals("개인신상2"))
                {
                    if (radioCurrentPerson.Checked && !_mdiForm._htDockingFormsNew.Contains("개인신상2"))
                    {
                        InformationMessage("개인 신상 창이 닫혀 있으므로 현재 교인에게는 메세지를 보낼 수 없습니다.");
                        return;
                    }
                }
                else if (dockViewGubun.Equals("개인신상3"))
                {
                    if (radioCurrentPerson.Checked && !_mdiForm._htDockingFormsNew.Contains("개인신상3"))
                    {
                        InformationMessage("개인 신상 창이 닫혀 있으므로 현재 교인에게는 메세지를 보낼 수 없습니다.");
                        return;
                    }
                }

     

                // Reserved sends check the chosen date, hour and minute, with seconds "00",
                // through ValidSendSmsTime1. Immediate sends check only the date box through
                // ValidSendSmsTime2. Both show the same notice when the check fails.
                if (chkReservation.Checked)
                {
                    if (!IxveNix.Win.DimodeUtils.DimodeDate.ValidSendSmsTime1(txtReservationDate.Text, comboReservationHour.SelectedItemValue.ToString(), comboReservationMinute.SelectedItemValue.ToString(), "00"))
                    {
                        InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                        return;
                    }
                }
                else
                {
                    if (!IxveNix.Win.DimodeUtils.DimodeDate.ValidSendSmsTime2(txtReservationDate.Text))
                    {
                        InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                        return;
                    }
                }

                string whoGubun = string.Empty;

                // whoGubun is only text for the confirmation and the history rows. The actual
                // target is read again from the radio buttons further down.
                if (radioCurrentPerson.Checked)  //현재 교인
                {
                    whoGubun = "현재 교인";
                }
                else if (radioSearchedPerson.Checked)   //검색된 교인
                {
                    whoGubun = "검색된 교인";
                }
                else if (radioSelectedPerson.Checked)  //선택된 교인
                {
                    whoGubun = "선택된 교인";
                }

                // A message containing FREE requires a free field to be picked. IndexOf returns 0
                // when the text starts with FREE, and that value does not enter the check below;
                // any later position does.
                int selectIdx = memoMsg.Text.IndexOf("FREE");


                if (selectIdx > 0)
                {
                    if (comboFREE.Text.Equals(""))
                    {
                        InformationMessage("자유 항목 FREE1 ~ FREE6 중 하나를 선택해 주셔야 합니다. ");
                        return;
                    }
                }


                DialogResult rtnValue = ConfirmMessage("발송 대상이 " + whoGubun + "으로 선택되어 있습니다. 발송하시겠습니까?");
                // A cancel at this prompt, like the validation returns above, keeps the message
                // in the editor. Past this point finally clears it.
                if (rtnValue != DialogResult.OK)
                {
                    return;
                }
                refreshYN = true;
                // Hiding the button for the length of the send keeps it from being pressed again.
                // finally makes it visible again.
                btnSend.Visible = false;

                
                // Date and time strings are taken once, so all history rows for this send share
                // the same stamp.
                string SmsTime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string CurrentDateTim = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                ArrayList htm1 = new ArrayList();
                htm1.Add(new DictionaryEntry("-1", "없음"));

                // History rows are written before any message is inserted: the message text, the
                // last query run through DataAccess, the target kind, a reservation row when
                // reserving, and the search result count. htm1 holds the single entry ("-1", "없음")
                // as the person list.
                IxveNix.Win.DataAccess.WriteHistory("문자내용[" + memoMsg.Text + "]", Name, "발송",
                                                       Constants.Login.USERID,
                                                       Constants.Login.USERPID,
                                                       Constants.Login.USERNAME,
                                                       htm1,
                                                       SmsTime, CurrentDateTim);

                // The "<DB_PASSWORD>" marker in the previous query text is replaced before that
                // text is written to history.
                IxveNix.Win.DataAccess.WriteHistory(IxveNix.Win.DataAccess.PrevQueryString.Replace("<DB_PASSWORD>", "PWPWPWPW"), Name, "발송",
                                                       Constants.Login.USERID,
                                                       Constants.Login.USERPID,
                                                       Constants.Login.USERNAME,
                                                       htm1,
                                                       SmsTime, CurrentDateTim);

                IxveNix.Win.DataAccess.WriteHistory("발송 대상[" + whoGubun + "]", Name, "발송",
                                                       Constants.Login.USERID,
                                                       Constants.Login.USERPID,
                                                       Constants.Login.USERNAME,
                                                       htm1,
                                                       SmsTime, CurrentDateTim);

                if (chkReservation.Checked)
                {

                    IxveNix.Win.DataAccess.WriteHistory("예약발송", Name, "발송",
                                                           Constants.Login.USERID,
                                                           Constants.Login.USERPID,
                                                           Constants.Login.USERNAME,
                                                           htm1,
                                                           SmsTime, CurrentDateTim);
                }

                // This cast reads the search-result form from the docking table for every target
                // kind. If that form is absent, the lookup yields null and the call throws; the
                // catch shows the error, and because refreshYN is already true, finally still
                // clears the editor. No message has been inserted at that point.
                decimal dvCnt = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetDvRowsCount();
                IxveNix.Win.DataAccess.WriteHistory("검색 결과 총 건수[" + dvCnt.ToString() + "]", Name, "발송",
                                                       Constants.Login.USERID,
                                                       Constants.Login.USERPID,
                                                       Constants.Login.USERNAME,
                                                       htm1,
                                                       SmsTime, CurrentDateTim);

                // smsCode is passed to every SendMessage call but stays empty. SendMessage builds
                // its failure text in its own variable.
                string smsCode = string.Empty;

                // For the current member, the id comes from Getid on whichever personal-detail
                // form the registry named.
                if (radioCurrentPerson.Checked)         //현재 교인
                {
                    string id = "";
                    if (dockViewGubun.Equals("개인신상2"))
                    {
                        DimodeChurch.Forms.보기.개인신상2 per2 = (DimodeChurch.Forms.보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        id = per2.Getid();
                    }
                    else if (dockViewGubun.Equals("개인신상3"))
                    {
                        DimodeChurch.Forms.보기.개인신상3 per3 = (DimodeChurch.Forms.보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                        id = per3.Getid();
                    }

                    // An empty id from Getid becomes a fixed id. SendMessage substitutes only for
                    // "" and "0", so this id is queried as it is.
                    if (id.Equals(""))
                    {
                        id = "-9988776";
                    }
                    SendMessage(smsCode, id);
                }
                else if (radioSelectedPerson.Checked)   //선택된 교인
                {
                    // ShowResForm is called before the lookup so the search-result form is in the
                    // docking table. Each returned id gets its own SendMessage call, and because
                    // SendMessage catches its own errors, one failing recipient does not stop the
                    // loop.
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList keys = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    foreach (string key in keys)
                    {
                        SendMessage(smsCode, key);
                    }
                }
                else if (radioSearchedPerson.Checked)   //검색된 교인
                {
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList keys = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    foreach (string key in keys)
                    {
                        SendMessage(smsCode, key);
                    }
                }


                // The logged-in user also receives the same message, unless the user's person id
                // is empty or "0".
                if (chkSendUser.Checked)
                {
                    if (!Constants.Login.USERPID.Equals("") && !Constants.Login.USERPID.Equals("0"))
                    {
                        SendMessage(smsCode, Constants.Login.USERPID);
                    }
                    
                }

                // Only the wording of the closing notice depends on MSGDUPLICATEYN. Duplicates are
                // checked by IsSmsMessage either way.
                if (IxveNix.Win.Constants.StDf.MSGDUPLICATEYN.Equals("Y")) {
                    InformationMessage(" 메세지가 발송되었습니다. 보낸 날짜의 중복된 메세지는 발송되지 않습니다.");                    
                }
                else {
                    InformationMessage(" 메세지가 발송되었습니다.");                    
                }



            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                if (refreshYN)
                {
                    // Setting memoMsg.Text to empty fires memoMsg_TextChanged, which writes 0
                    // bytes and 0 pages. The assignments after it then leave 1 page and 0 bytes.
                    btnSend.Enabled = true;
                    btnSend.Visible = true;
                    memoMsg.Text = string.Empty;
                    txtByte.Text = string.Empty;
                    txtPageCnt.Text = "1";
                    txtByte.Text = "0";
                }
            }
        }

        /// <summary>
        /// Sends the current editor text to one member id. It reads the member row and fills the
        /// tokens. If the phone is shorter than nine characters or the member refuses messages, it
        /// adds a DvSMS row and sends nothing. Otherwise it splits the text and inserts one
        /// em_smt_tran row for each non-empty segment that IsSmsMessage does not find already sent
        /// that day. Errors are logged to history and shown but not rethrown, so the caller's loop
        /// continues.
        /// </summary>
        private void SendMessage(string smsCode, string id)
        {
            try
            {
                // An empty or "0" id is replaced by a fixed id before the query.
                if (id.Equals("") || id.Equals("0"))
                {
                    id = "-9999998";
                }
                string selectString = "";
                // With USEENCYPTOPT empty or "ALL", the phone is decrypted in SQL with
                // ftnGetDecryptNData and EVNKEY; with "PART", the plain HANDPHONE column is read.
                // Both branches select the same column names, so the code below does not depend on
                // which one ran.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    selectString = "SELECT ID,NAME,dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE,CVNAME,CHKSMS,FREE1,FREE2,FREE3,FREE4,FREE5,FREE6 FROM " 
                                 + IxveNix.Win.Constants.TblNm.PTABLE + " ";
                }
                else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    selectString = "SELECT ID,NAME,HANDPHONE,CVNAME,CHKSMS,FREE1,FREE2,FREE3,FREE4,FREE5,FREE6 FROM " 
                                 + IxveNix.Win.Constants.TblNm.PTABLE + " ";
                }                    

                ArrayList whereArgs = new ArrayList();
                whereArgs.Add(new DictionaryEntry("ID", id));
                selectString += IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(whereArgs, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND);

                DataSet ds = DataAccess.GetDataSet(selectString);

                // Only a result with exactly one table is processed.
                if (ds.Tables.Count == 0 || ds.Tables.Count > 1) return;





                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Each row starts again from the editor text, so one member's filled tokens
                    // never carry over to the next.
                    string message = memoMsg.Text;
                    message = message.Replace("[NAME]", dr["NAME"].ToString());
                    // [CV] gets the full title when it contains any of the six listed words.
                    // Otherwise it gets the last two characters, taken by Code.GetRight.
                    if (dr["CVNAME"].ToString().Contains("전도사") || dr["CVNAME"].ToString().Contains("강도사") || dr["CVNAME"].ToString().Contains("교역자")
                        || dr["CVNAME"].ToString().Contains("선교사") || dr["CVNAME"].ToString().Contains("장로") || dr["CVNAME"].ToString().Contains("목사"))
                    {
                        message = message.Replace("[CV]", dr["CVNAME"].ToString());
                    }
                    else
                    {
                        message = message.Replace("[CV]", IxveNix.Win.DimodeUtils.Code.GetRight(dr["CVNAME"].ToString(), 2));
                    }
                    message = message.Replace("[ID]", dr["ID"].ToString());
                    // [FREE] is filled only when a free field is picked. The combo text is used as
                    // the column name, and the value passes through GetRight with 3.
                    if (!comboFREE.Text.Equals(""))
                        message = message.Replace("[FREE]", IxveNix.Win.DimodeUtils.Code.GetRight(dr[comboFREE.Text].ToString(), 3));

                    String smsCod = string.Empty;

                    // The short-phone check runs first, so a short phone is reported even for a
                    // member whose CHKSMS is "1". Either case adds one line to DvSMS and inserts
                    // nothing.
                    if (dr["HANDPHONE"].ToString().Length < 9)
                    {
                        smsCod = dr["NAME"].ToString() + dr["ID"].ToString() + "[핸드폰 번호 짦음]";
                        DvSMS.Rows.Add(new object[] { smsCod });
                    }
                    else if (dr["CHKSMS"].ToString().Equals("1"))
                    {
                        smsCod = "[" + dr["NAME"].ToString() + dr["ID"].ToString() + "][문자 거부]";
                        DvSMS.Rows.Add(new object[] { smsCod });
                    }
                    else
                    {



                        // Allocates one slot more than the page count shown. Slots the split does
                        // not reach stay empty and are skipped when inserting. For example, 120
                        // bytes shows 2 pages, so there are 3 slots.
                        int pageCnt = Convert.ToInt32(txtPageCnt.Text) + 1;
                        string[] messageArray = new string[pageCnt];

                        for (int i = 0; i < messageArray.Length; i++)
                        {
                            messageArray[i] = "";
                        }

                        // chkbyte holds the current character code, chkint the running count of
                        // the current segment, messagearraycnt the segment index, and charValue
                        // the segment text so far.
                        int chkbyte = 0;
                        int chkint = 0;
                        int messagearraycnt = 0;
                        string charValue = string.Empty;

                        // Splits by a rough byte count: characters above code 128 count 2, all
                        // others count 1. When the running count passes 90, a new segment starts
                        // with the current character and the count restarts at that character's
                        // count. Example: 45
                        // Hangul characters reach exactly 90, so the 46th would make 92 and begins
                        // segment two.
                        foreach (char c in message)
                        {
                            chkbyte = c;
                            if (chkbyte > 128)
                            {
                                chkint = chkint + 2;
                            }
                            else
                            {
                                chkint = chkint + 1;
                            }

                            if (chkint > 90)
                            {
                                charValue = string.Empty;
                                chkint = (chkbyte > 128) ? 2 : 1;
                                messagearraycnt++;
                            }
                            charValue += c.ToString();
                            // The slot is rewritten after every character, so it always holds the
                            // segment built so far.
                            messageArray[messagearraycnt] = charValue;
                        }
                        //글자 90자씩 끊기


                        ArrayList htsms = new ArrayList();

                        // Each non-empty segment becomes one em_smt_tran row, with its column list
                        // built in htsms.
                        for (int i = 0; i < Convert.ToInt32(messageArray.Length); i++)
                        {
                            // Segments made only of spaces are skipped along with empty slots.
                            if (!messageArray[i].Trim().Equals(""))
                            {
                                // The phone is converted by ChangeCellPhoneToNumber. The callback
                                // is the number typed in the form, passed unchanged.
                                htsms.Add(new DictionaryEntry("recipient_num", IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(dr["HANDPHONE"].ToString())));
                                htsms.Add(new DictionaryEntry("callback", txtCallbackNum.Text));
                                htsms.Add(new DictionaryEntry("content", messageArray[i]));
                                htsms.Add(new DictionaryEntry("service_type", '0'));
                                htsms.Add(new DictionaryEntry("broadcast_yn", 'N'));
                                htsms.Add(new DictionaryEntry("tran_etc1", Constants.Login.USERPID));
                                htsms.Add(new DictionaryEntry("tran_etc2", dr["NAME"].ToString() + dr["ID"].ToString()));
                                htsms.Add(new DictionaryEntry("msg_status", 1));                                                                  // msg_status    1 : 미전송 2 : 전송 3: 전송완료 4:결과수신완료

                                // Reserved sends store the calendar date followed by the chosen
                                // hour and minute and 59 seconds; for example, hour 09 and minute
                                // 30 give " 09:30:59" after the date. Immediate sends pass the
                                // text getdate().
                                if (chkReservation.Checked)
                                {
                                    htsms.Add(new DictionaryEntry("date_client_req", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":"
                                                                                            + comboReservationMinute.SelectedItemValue + ":59"));              // 예약 발송
                                }
                                else
                                {
                                    htsms.Add(new DictionaryEntry("date_client_req", "getdate()"));         // 즉시 발송
                                }

                                // The duplicate check always receives txtReservationDate, for
                                // reserved and immediate sends alike, and compares the exact
                                // segment text and phone.
                                if (IsSmsMessage(dr["HANDPHONE"].ToString(), messageArray[i], txtReservationDate.Text, "em_smt_tran"))
                                {
                                    smsCod = dr["NAME"].ToString() + dr["ID"].ToString() + "[중복 메세지]";
                                    DvSMS.Rows.Add(new object[] { smsCod });
                                }
                                else
                                {
                                    string insertString = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause("em_smt_tran",htsms);
                                    string sysdate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                                    string currDatetime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                                    ArrayList htm = new ArrayList();
                                    htm.Add(new DictionaryEntry(dr["ID"].ToString(), dr["NAME"].ToString()));
                                    // The insert text is written to history, tagged with the
                                    // member's id and name, before it runs on the DataBaseSMS
                                    // connection.
                                    IxveNix.Win.DataAccess.WriteHistory(insertString, Name, "cs발송쿼리",
                                                                           Constants.Login.USERID,
                                                                           Constants.Login.USERPID,
                                                                           Constants.Login.USERNAME,
                                                                           htm,
                                                                           sysdate, currDatetime);
                                    int rtnValue = IxveNix.Win.DataAccess.Execute(insertString, CommandType.Text,"DataBaseSMS");
                                    // Clearing after the insert lets the next segment build its
                                    // list from empty.
                                    htsms.Clear();
                                }
                            }
                        }

                        // When DBDISCONNECTYN is "Y", ReSetTime on the owner runs after each
                        // member that reached the sending branch.
                        if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                        {
                            _mdiForm.ReSetTime();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is logged to history with the same ("-1", "없음") person entry that
                // btnSend_Click uses, then shown.
                string sysdate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string currDatetime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                ArrayList htm1 = new ArrayList();
                htm1.Add(new DictionaryEntry("-1", "없음"));
                IxveNix.Win.DataAccess.WriteHistory(ex.Message, Name, "발송",
                                                       Constants.Login.USERID,
                                                       Constants.Login.USERPID,
                                                       Constants.Login.USERNAME,
                                                       htm1,
                                                       sysdate, currDatetime);
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Restores the callback number, target kind and send-to-self flag from the SMS registry
        /// section. WHO "1" selects current, "2" searched, "3" selected, and any other value
        /// current. SENDUSER "1" checks the box; anything else clears it.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                txtCallbackNum.Text = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("SMS", "CALLBACKNUM");
                string who = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("SMS", "WHO");
                if (who.Equals("1"))
                {
                    radioCurrentPerson.Checked = true;
                }
                else if (who.Equals("2"))
                {
                    radioSearchedPerson.Checked = true;
                }
                else if (who.Equals("3"))
                {
                    radioSelectedPerson.Checked = true;
                }
                else
                {
                    radioCurrentPerson.Checked = true;
                }

                
                string sendUser = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("SMS", "SENDUSER");
                if (sendUser.Equals("1"))
                {
                    chkSendUser.Checked = true;
                }
                else if (sendUser.Equals("0"))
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
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Stores the callback number, target kind and send-to-self flag under the SMS section,
        /// using the same codes GetReistryInformation reads back. It is called from SMS_FormClosed.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SMS", "CALLBACKNUM", txtCallbackNum.Text);
                if (radioCurrentPerson.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SMS", "WHO", "1");
                }
                else if (radioSearchedPerson.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SMS", "WHO", "2");
                }
                else if (radioSelectedPerson.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SMS", "WHO", "3");
                }

                if (chkSendUser.Checked)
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

        /// <summary>
        /// Gives DvSMS a single text column with sorting turned off through SortDisable.
        /// SendMessage adds one-element rows to it, and btnExcel_Click exports it.
        /// </summary>
        private void InitDataGridView()
        {
            try
            {
                DvSMS.Columns.Add("GUBUN", "실패내역");
                DvSMS.SortDisable();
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

        /// <summary>
        /// Shared by all 30 symbol buttons. It splits the text at SelectionStart and puts the
        /// symbol between the two parts, choosing the symbol from the sender's Name. When C_ENV
        /// matches the one value tested below, the whole text becomes the first part and lastChar
        /// stays empty, so the symbol is appended at the end instead.
        /// </summary>
        private void dimodeButton_Click(object sender, EventArgs e)
        {
            string firstChar = "";
            string lastChar = "";

            if (IxveNix.Win.Constants.StDf.C_ENV.Equals("kmchurchii")) {
                firstChar = firstChar = memoMsg.Text;

            }
            else {
                firstChar = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                lastChar = memoMsg.Text.Substring(memoMsg.SelectionStart, (memoMsg.Text.Length - memoMsg.SelectionStart));

            }
            
            // A sender name not in the list leaves the text unchanged. Any change fires
            // memoMsg_TextChanged, which updates the counts.
            switch (((IxveNix.Win.Controls.DimodeButton)sender).Name)
            {
                case "btnEtcChar1":
                    memoMsg.Text = firstChar + "▥" + lastChar;
                    break;
                case "btnEtcChar2":
                    memoMsg.Text = firstChar + "▨" + lastChar;
                    break;
                case "btnEtcChar3":
                    memoMsg.Text = firstChar + "▧" + lastChar;
                    break;
                case "btnEtcChar4":
                    memoMsg.Text = firstChar + "▦" + lastChar;
                    break;
                case "btnEtcChar5":
                    memoMsg.Text = firstChar + "♥" + lastChar;
                    break;
                case "btnEtcChar6":
                    memoMsg.Text = firstChar + "◑" + lastChar;
                    break;
                case "btnEtcChar7":
                    memoMsg.Text = firstChar + "♪" + lastChar;
                    break;
                case "btnEtcChar8":
                    memoMsg.Text = firstChar + "♬" + lastChar;
                    break;
                case "btnEtcChar9":
                    memoMsg.Text = firstChar + "♡" + lastChar;
                    break;
                case "btnEtcChar10":
                    memoMsg.Text = firstChar + "★" + lastChar;
                    break;
                case "btnEtcChar11":
                    memoMsg.Text = firstChar + "☆" + lastChar;
                    break;
                case "btnEtcChar12":
                    memoMsg.Text = firstChar + "♠" + lastChar;
                    break;
                case "btnEtcChar13":
                    memoMsg.Text = firstChar + "◎" + lastChar;
                    break;
                case "btnEtcChar14":
                    memoMsg.Text = firstChar + "▶" + lastChar;
                    break;
                case "btnEtcChar15":
                    memoMsg.Text = firstChar + "▷" + lastChar;
                    break;
                case "btnEtcChar16":
                    memoMsg.Text = firstChar + "◀" + lastChar;
                    break;
                case "btnEtcChar17":
                    memoMsg.Text = firstChar + "◁" + lastChar;
                    break;
                case "btnEtcChar18":
                    memoMsg.Text = firstChar + "▲" + lastChar;
                    break;
                case "btnEtcChar19":
                    memoMsg.Text = firstChar + "♣" + lastChar;
                    break;
                case "btnEtcChar20":
                    memoMsg.Text = firstChar + "♧" + lastChar;
                    break;
                case "btnEtcChar21":
                    memoMsg.Text = firstChar + "◈" + lastChar;
                    break;
                case "btnEtcChar22":
                    memoMsg.Text = firstChar + "⊙" + lastChar;
                    break;
                case "btnEtcChar23":
                    memoMsg.Text = firstChar + "♂" + lastChar;
                    break;
                case "btnEtcChar24":
                    memoMsg.Text = firstChar + "♀" + lastChar;
                    break;
                case "btnEtcChar25":
                    memoMsg.Text = firstChar + "▒" + lastChar;
                    break;
                case "btnEtcChar26":
                    memoMsg.Text = firstChar + "♨" + lastChar;
                    break;
                case "btnEtcChar27":
                    memoMsg.Text = firstChar + "■" + lastChar;
                    break;
                case "btnEtcChar28":
                    memoMsg.Text = firstChar + "＼" + lastChar;
                    break;
                case "btnEtcChar29":
                    memoMsg.Text = firstChar + "＠" + lastChar;
                    break;
                case "btnEtcChar30":
                    memoMsg.Text = firstChar + "☎" + lastChar;
                    break;
            }
        }

        /// <summary>
        /// Casts the owner to MDIForm. If the owner is another type the cast throws and SMS_Load's
        /// catch reports it; with no owner, _mdiForm stays null.
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                _mdiForm = (MDIForm)Owner;
            }
            finally
            {
            }
        }

        #region 특수문자 폼아웃

        /// <summary>
        /// Each handler in this region forwards to dimodeButton_Click, which picks the symbol by
        /// the sender's Name.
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

        /// <summary>
        /// Inserts [NAME] at the caret when checked and removes every [NAME] when unchecked, then
        /// moves the caret to the end. The notice fires above 84 bytes, leaving room for the
        /// six-character token, but it does not stop the insertion.
        /// </summary>
        private void chkInsertName_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                byte[] bufferMsg = Encoding.Default.GetBytes(memoMsg.Text);
                if (bufferMsg.Length > 84)
                    InformationMessage("메세지가 90 Byte를 초과하였습니다.");

                //85바이트일때 [NAME].. 치환되지 않는 현상. 바이트 조정.
                

                if (chkInsertName.Checked)
                {

                    string firstChar = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                    string lastChar = memoMsg.Text.Substring(memoMsg.SelectionStart);

                    memoMsg.Text = firstChar + "[NAME]" + lastChar;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[NAME]", "");
                }
                // Setting Text has already fired memoMsg_TextChanged, so the byte and page counts
                // follow the insertion or removal.
                memoMsg.Select(memoMsg.Text.Length, 0);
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
        /// Same pattern as chkInsertName_CheckedChanged with the [CV] token, which SendMessage
        /// fills from the member's CVNAME column.
        /// </summary>
        private void chkInsertCvname_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                byte[] bufferMsg = Encoding.Default.GetBytes(memoMsg.Text);
                if (bufferMsg.Length > 84)
                    InformationMessage("메세지가 90 Byte를 초과하였습니다.");

                
                if (chkInsertCvname.Checked)
                {
                    string firstChar = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                    string lastChar = memoMsg.Text.Substring(memoMsg.SelectionStart);

                    memoMsg.Text = firstChar + "[CV]" + lastChar;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[CV]", "");
                }
                memoMsg.Select(memoMsg.Text.Length, 0);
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
        /// Saves the form's choices whenever the form closes, whether through btnClose, the window
        /// frame, or Escape, since btnClose is also the CancelButton.
        /// </summary>
        private void SMS_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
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

        /// <summary>
        /// Exports the failure list through DimodeExcel. An empty list does nothing.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvSMS.Rows.Count == 0) return;
                IxveNix.Win.DimodeUtils.DimodeExcel de = new IxveNix.Win.DimodeUtils.DimodeExcel();

                de.ShowExcel(DvSMS);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        //중복발송 메세지 확인 함수
        public static bool IsSmsMessage(string targetPhone, string targetMessage, string targetDate, string targetTable)
        {
            // Returns true when the same phone and content already appear on the target date,
            // either in targetTable or in its monthly log table. Single quotes in the phone and
            // message are doubled before both are placed in the SQL text.
            bool isSmsDuplicate = false;

            try
            {
                targetPhone = (targetPhone ?? string.Empty).Replace("'", "''");
                targetMessage = (targetMessage ?? string.Empty).Replace("'", "''");

                // After the dashes are removed, the first eight characters are split 4, 2 and 2
                // into year, month and day. Fewer than eight characters makes Substring throw, and
                // any non-digit raises FormatException; either one reaches the caller's catch.
                string dateDigits = (targetDate ?? string.Empty).Replace("-", "");
                string targetYear = dateDigits.Substring(0, 4);
                string targetMonth = dateDigits.Substring(4, 2);
                string targetDay = dateDigits.Substring(6, 2);
                foreach (char ch in targetYear + targetMonth + targetDay)
                {
                    if (ch < '0' || ch > '9')
                        throw new FormatException("예약 날짜 형식이 올바르지 않습니다.");
                }

                StringBuilder strQry2 = new StringBuilder();
                strQry2.AppendLine(" SELECT * ");
                strQry2.AppendLine(" FROM " + targetTable );
                strQry2.AppendLine(" WHERE ");
                strQry2.AppendLine(" datepart(yy,date_client_req) = '" + targetYear + "'");
                strQry2.AppendLine(" AND datepart(mm,date_client_req) = '" + targetMonth + "'");
                strQry2.AppendLine(" AND datepart(dd,date_client_req) = '" + targetDay + "'");
                strQry2.AppendLine(" AND recipient_num = '" + targetPhone + "'");
                strQry2.AppendLine(" AND content = '" + targetMessage + "'");
                strQry2.AppendLine("");
                DataSet gds2 = IxveNix.Win.DataAccess.GetDataSet(strQry2.ToString(), "DataBaseSMS");
                // Any matching row in the live table marks the message as a duplicate.
                if (gds2.Tables[0].Rows.Count > 0) {
                    isSmsDuplicate = true; ;
                }
                else {
                    isSmsDuplicate = false; 
                }

                // The log table name is the first six characters of targetTable plus "_log_" plus
                // the year and month; for em_smt_tran and month 07 of year YYYY this gives
                // em_smt_log_YYYY07.
                string tableName = targetTable.Substring(0, 6) + "_log_" + targetYear + targetMonth;
                StringBuilder strQry3 = new StringBuilder();
                strQry3.AppendLine(" SELECT count(*) as checktable  ");
                strQry3.AppendLine(" FROM sysobjects ");
                // sysobjects with xtype 'U' lists user tables, so the count is 1 only when that
                // monthly log table exists. Without it, only the live table is checked.
                strQry3.AppendLine(" WHERE xtype = 'U' AND name = '" + tableName + "'");
                DataSet gds3 = IxveNix.Win.DataAccess.GetDataSet(strQry3.ToString(), "DataBaseSMS");
                if (gds3.Tables.Count > 0)
                {
                    if (gds3.Tables[0].Rows.Count > 0)
                    {
                        if (gds3.Tables[0].Rows[0][0].ToString().Equals("1")) {
                            StringBuilder strQry4 = new StringBuilder();
                            strQry4.AppendLine(" SELECT * ");
                            strQry4.AppendLine(" FROM " + tableName);
                            strQry4.AppendLine(" WHERE ");
                            strQry4.AppendLine(" datepart(yy,date_client_req) = '" + targetYear + "'");
                            strQry4.AppendLine(" AND datepart(mm,date_client_req) = '" + targetMonth + "'");
                            strQry4.AppendLine(" AND datepart(dd,date_client_req) = '" + targetDay + "'");
                            strQry4.AppendLine(" AND recipient_num = '" + targetPhone + "'");
                            strQry4.AppendLine(" AND content = '" + targetMessage + "'");

                            DataSet gds4 = IxveNix.Win.DataAccess.GetDataSet(strQry4.ToString(), "DataBaseSMS");
                            // A match in the log table also gives true, so a hit in either table
                            // counts as a duplicate.
                            if (gds4.Tables[0].Rows.Count > 0)
                            {
                                isSmsDuplicate = true; ;
                            }
                        }
                    }
                }

               

            }
            finally
            {

            }
            return isSmsDuplicate; 
        }



        /// <summary>
        /// Inserts [FREE] at the caret each time focus leaves the combo with a field picked, so
        /// leaving it again adds another token. An empty pick removes every [FREE]. Unlike the
        /// check boxes, it does not call Select to move the caret to the end.
        /// </summary>
        private void comboFREE_Leave(object sender, EventArgs e)
        {
            try
            {
                byte[] bufferMsg = Encoding.Default.GetBytes(memoMsg.Text);
                if (bufferMsg.Length > 84)
                    InformationMessage("메세지가 90 Byte를 초과하였습니다.");

                //85바이트일때 [NAME].. 치환되지 않는 현상. 바이트 조정.


                if (!comboFREE.Text.Equals(""))
                {

                    string firstChar = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                    string lastChar = memoMsg.Text.Substring(memoMsg.SelectionStart);

                    memoMsg.Text = firstChar + "[FREE]" + lastChar;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[FREE]", "");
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

        //ID삽입 체크박스
        private void chkInsertId_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as chkInsertName_CheckedChanged with the [ID] token, which SendMessage
            // replaces with the member's ID column.
            try
            {
                byte[] bufferMsg = Encoding.Default.GetBytes(memoMsg.Text);
                if (bufferMsg.Length > 84)
                    InformationMessage("메세지가 90 Byte를 초과하였습니다.");

                //85바이트일때 [NAME].. 치환되지 않는 현상. 바이트 조정.


                if (chkInsertId.Checked)
                {

                    string firstChar = memoMsg.Text.Substring(0, memoMsg.SelectionStart);
                    string lastChar = memoMsg.Text.Substring(memoMsg.SelectionStart);

                    memoMsg.Text = firstChar + "[ID]" + lastChar;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[ID]", "");
                }
                memoMsg.Select(memoMsg.Text.Length, 0);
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
