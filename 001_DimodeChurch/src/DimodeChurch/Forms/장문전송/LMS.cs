using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DimodeChurch.Forms.장문전송
{
    /// <summary>
    /// Screen that composes a message, keeps reusable templates in SMSDB, and queues one row per
    /// member into em_smt_tran (up to 90 bytes) or em_mmt_tran (over 90 bytes) on the DataBaseSMS
    /// connection. Members who are skipped are listed in DvSMS.
    /// </summary>
    public class LMS : DimodeBaseSDI
    {
        /// <summary>
        /// btnSend is disabled from the confirmation until the end of btnSend_Click and is
        /// re-enabled in that method's finally block.
        /// </summary>
        private DimodeButton btnSend;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeGroupBox dimodeGroupBox5;
        /// <summary>
        /// gbCallback holds the callback number and the copy-to-self check box;
        /// chkCallBack_CheckedChanged flips its Enabled state.
        /// </summary>
        private DimodeGroupBox gbCallback;
        private DimodeGroupBox dimodeGroupBox4;
        /// <summary>
        /// The three radio buttons decide which IDs btnSend_Click hands to SendMessage: the current
        /// member's ID, the result form's selected IDs, or its searched IDs. On close the choice is
        /// saved to the registry as 1 for current, 2 for searched and 3 for selected.
        /// </summary>
        private DimodeRadioButton radioCurrentPerson;
        private DimodeRadioButton radioSelectedPerson;
        private DimodeRadioButton radioSearchedPerson;
        private DimodeTextBox dimodeTextBox3;
        /// <summary>
        /// txtByte shows the Encoding.Default byte count of memoMsg as typed, so placeholder tokens
        /// count by their own length, not by the values that later replace them.
        /// </summary>
        private DimodeTextBox txtByte;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel7;
        /// <summary>
        /// Its text is copied unchanged into the callback column of every queued row; the designer
        /// caps it at 14 characters, and the registry keeps it between openings.
        /// </summary>
        private DimodeTextBox txtCallbackNum;
        private DimodeLabel dimodeLabel5;
        private DimodeLabel dimodeLabel9;
        private DimodePictureBox dimodePictureBox1;
        private DimodeGroupBox gbReservation;
        /// <summary>
        /// When checked, SendMessage builds date_client_req from the calendar and the combos, and
        /// btnSend_Click uses the time check that includes hour and minute.
        /// </summary>
        private DimodeCheckBox chkReservation;
        private DimodeMonthCalendar monthReservation;
        private DimodeTextBox txtReservationDate;
        /// <summary>
        /// Both time combos are filled by FillComboBox and reset to the server time on load and on
        /// each reservation toggle; their SelectedItemValue supplies the hour and minute pieces.
        /// </summary>
        private DimodeComboBox comboReservationMinute;
        private DimodeComboBox comboReservationHour;
        private DimodeLabel dimodeLabel12;
        private DimodeLabel dimodeLabel11;
        /// <summary>
        /// memoMsg holds the message with its [NAME], [CV], [ID] and [FREE] tokens still in place;
        /// SendMessage reads it again for every member and substitutes per row.
        /// </summary>
        private DimodeTextBox memoMsg;
        /// <summary>
        /// Each of the thirty symbol buttons has its own Click handler, and every one of them
        /// forwards to dimodeButton_Click.
        /// </summary>
        private DimodeButton btnEtcChar1;
        private DimodeButton btnEtcChar2;
        private DimodeButton btnEtcChar8;
        private DimodeButton btnEtcChar7;
        private DimodeButton btnEtcChar6;
        private DimodeButton btnEtcChar5;
        private DimodeButton btnEtcChar4;
        private DimodeButton btnEtcChar3;
        private DimodeButton btnEtcChar30;
        private DimodeButton btnEtcChar29;
        private DimodeButton btnEtcChar28;
        private DimodeButton btnEtcChar27;
        private DimodeButton btnEtcChar26;
        private DimodeButton btnEtcChar25;
        private DimodeButton btnEtcChar24;
        private DimodeButton btnEtcChar23;
        private DimodeButton btnEtcChar22;
        private DimodeButton btnEtcChar21;
        private DimodeButton btnEtcChar20;
        private DimodeButton btnEtcChar19;
        private DimodeButton btnEtcChar18;
        private DimodeButton btnEtcChar17;
        private DimodeButton btnEtcChar16;
        private DimodeButton btnEtcChar15;
        private DimodeButton btnEtcChar14;
        private DimodeButton btnEtcChar13;
        private DimodeButton btnEtcChar12;
        private DimodeButton btnEtcChar11;
        private DimodeButton btnEtcChar10;
        private DimodeButton btnEtcChar9;
        private DimodeCheckBox chkInsertCvname;
        private DimodeCheckBox chkInsertName;
        private DimodeGroupBox dimodeGroupBox2;
        /// <summary>
        /// DvSMSDB is read-only with single full-row selection, so CurrentRow is the one template
        /// that CellClick, modify and delete act on.
        /// </summary>
        private DimodeDataGridView DvSMSDB;
        private DimodeLabel dimodeLabel8;
        /// <summary>
        /// txtTitle is the KEYWORD1 value for insert and update and the filter value for search.
        /// </summary>
        private DimodeTextBox txtTitle;
        private DimodeGroupBox dimodeGroupBox3;
        /// <summary>
        /// DvSMS collects one text row per member skipped in SendMessage; this class never clears
        /// it, so rows from earlier sends stay listed.
        /// </summary>
        private DimodeDataGridView DvSMS;
        /// <summary>
        /// comboFREE is a DropDownList filled on load by FillFreeTitle; its text is used as a
        /// column name of the member row when [FREE] is replaced.
        /// </summary>
        private DimodeComboBox comboFREE;
        private DimodeLabel dimodeLabel4;
        /// <summary>
        /// memoMsg_TextChanged rewrites this label to show whether the typed text falls in the
        /// short or the long range.
        /// </summary>
        private DimodeLabel labelSMSMMS;
        private DimodeButton btnClose;
        private DimodeLabel dimodeLabel6;
        private DimodeCheckBox chkInsertId;
        /// <summary>
        /// When checked, one extra SendMessage call for the logged-in user's USERPID follows all
        /// targets; its state is saved to the registry as 1 or 0.
        /// </summary>
        private DimodeCheckBox chkSendUser;
        private DimodeFlatButton btnExcel;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnModify;
        private DimodeFlatButton btnSearch;
        private DimodeFlatButton btnNew;
        /// <summary>
        /// _mdiForm is null until SetMdiform runs during load; the target lookups, ShowResForm and
        /// ReSetTime all go through it.
        /// </summary>
        private MDIForm _mdiForm = null;
        /// <summary>
        /// True while the over-2000-byte warning has already been shown for the current overrun.
        /// </summary>
        private bool _boolMaxByte = false;
        /// <summary>
        /// Saved templates. Column U is the key that modify and delete use.
        /// </summary>
        private string TableName = "SMSDB";
        /// <summary>
        /// components stays null unless something assigns it, and Dispose skips it in that case.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls and applies permissions; templates, registry values, combo
        /// lists and _mdiForm are set later in SMS_Load.
        /// </summary>
        public LMS()
        {
            // SetPermissions receives this.Name, which InitializeComponent sets to "LMS", so this
            // call must come after it.
            InitializeComponent();
            SetPermissions(this.Name);
        }

        /// <summary>
        /// 초기값 셋팅
        /// </summary>
        private void FillComboBox()
        {
            // Hours 00–23 and minutes 00–59 are two-digit strings, matching the hh:mm pieces later
            // put into date_client_req.
            try
            {
                /**
                * 보내는 시간
                */
                //시
                for (int i = 0; i < 24; i++)
                    comboReservationHour.Items.Add(string.Format("{0:00}", i));
                //분
                for (int i = 0; i < 60; i++)
                    comboReservationMinute.Items.Add(string.Format("{0:00}", i));
                //default
                comboReservationHour.SelectedItem = "00"; comboReservationMinute.SelectedItem = "00";
                //날짜
                monthReservation.SetDate(DateTime.Now);


            }
            finally { }
        }

        /// <summary>
        /// Loads every SMSDB template with no filter and rebinds DvSMSDB, which also drops any
        /// filter left by btnSearch_Click; new, modify and delete call it and then reselect a row
        /// by index.
        /// </summary>
        private void FillSMSDBInfo()
        {
            try
            {
                ArrayList arrCol = new ArrayList();
                // KEYWORD1 and CONTENTS come first in this list, and the positional labels and
                // widths below rely on that order.
                arrCol.AddRange(new object[] { "KEYWORD1", "CONTENTS", "U" });

                string queryCurrentDb = SQLStringBuilder.GetSelectClause(arrCol, TableName, null);

                DataSet dsCurrentDb = DataAccess.GetDataSet(queryCurrentDb);

                // A DataSet without tables leaves the grid bound to its previous data.
                if (dsCurrentDb.Tables.Count == 0) return;

                // U stays in the data source but hidden, because modify and delete read it from
                // the current row.
                DvSMSDB.DataSource = dsCurrentDb.Tables[0];

                // Two labels and two widths cover only the first two columns; U is hidden by name
                // two lines below.
                DvSMSDB.ColumnsLabelText(new string[] { "제목", "내용" });
                DvSMSDB.ColumnsSize(new int[] { 150, 350 });
                DvSMSDB.ColumnsInvisible(new string[] { "U" });
            }
            finally { }
        }

        #region "페이지를 연다"

        /// <summary>
        /// 페이지를 연다
        /// </summary>
        private void SMS_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The failure column must exist before any send adds rows to DvSMS.
                InitDataGridView();

                // Must come before anything that uses _mdiForm; if Owner is not an MDIForm the
                // cast throws and the catch skips the rest of the load.
                SetMdiform();

                // Restores the callback number, the target radio button and the copy-to-self box.
                GetReistryInformation();

                FillComboBox();

                // Runs after FillComboBox so the server hour and minute replace the "00" defaults
                // set there.
                comboReservationHour.Text = DimodeDate.GetServerHour();
                comboReservationMinute.Text = DimodeDate.GetServerMinute();


                // Templates load after the time controls, so a database failure here leaves the
                // combos already filled.
                FillSMSDBInfo();

                // memoMsg starts empty and its TextChanged has not run yet, so the counter is set
                // directly.
                txtByte.Text = "0";

                // comboFREE is passed by ref so that FillFreeTitle fills it in place.
                IxveNix.Win.DimodeUtils.DefineLists.FillFreeTitle(ref comboFREE);
            }
            catch (Exception ex)
            {
                // A failure in any step shows one error and skips every step after it.
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion

        /// <summary>
        /// Inserts the title and message as a new SMSDB row, reloads all templates and selects the
        /// last grid row, which it takes to be the new one.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // A template needs a title; its content may be empty.
                if (txtTitle.Text.Length == 0)
                {
                    InformationMessage("제목을 입력하셔야합니다.");
                    // Returns before any database work, so nothing is inserted.
                    return;
                }

                ArrayList keyValue = new ArrayList();
                keyValue.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
                keyValue.Add(new DictionaryEntry("CONTENTS", memoMsg.Text));

                string query = SQLStringBuilder.GetInsertClause(TableName, keyValue);

                // The sender is cast to DimodeFlatButton so its text can be passed with the query,
                // which means this handler expects a flat button such as btnNew as sender.
                int result = DataAccess.Execute(query, Name, ((DimodeFlatButton)sender).Text);

                // Zero affected rows is treated as failure.
                if (result == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                FillSMSDBInfo();

                // Setting CurrentCell does not raise CellClick, so memoMsg and txtTitle keep what
                // the user typed.
                DvSMSDB.CurrentCell = DvSMSDB.Rows[DvSMSDB.Rows.Count - 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Rebinds DvSMSDB to the templates whose KEYWORD1 matches the title box, with the matching
        /// rule left to GetWhere; the condition is added even when the title is empty.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList arrCol = new ArrayList();
                arrCol.AddRange(new object[] { "KEYWORD1", "CONTENTS", "U" });

                ArrayList arrWhere = new ArrayList();
                // Filters on KEYWORD1 with the title text and rebuilds the grid the same way as
                // FillSMSDBInfo.
                arrWhere.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));

                string queryCurrentDb = SQLStringBuilder.GetSelectClause(arrCol, TableName, arrWhere);

                DataSet dsCurrentDb = DataAccess.GetDataSet(queryCurrentDb);

                // With no tables the previous rows stay on screen.
                if (dsCurrentDb.Tables.Count == 0) return;

                DvSMSDB.DataSource = dsCurrentDb.Tables[0];

                DvSMSDB.ColumnsLabelText(new string[] { "제목", "내용" });
                DvSMSDB.ColumnsSize(new int[] { 150, 350 });
                // Labels, widths and the hidden U column are reapplied after every rebind, as
                // FillSMSDBInfo does.
                DvSMSDB.ColumnsInvisible(new string[] { "U" });
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Writes the title and message boxes over the selected template, then reselects the same
        /// grid index after reloading.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current row there is no U value to target.
                if (DvSMSDB.CurrentRow == null)
                {
                    InformationMessage("수정할 열을 선택해주세요.");
                    return;
                }

                ArrayList arrVal = new ArrayList();
                arrVal.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
                arrVal.Add(new DictionaryEntry("CONTENTS", memoMsg.Text));

                ArrayList arrWhere = new ArrayList();
                // The row is found by the hidden U column, not by title, so the title itself can
                // be changed.
                arrWhere.Add(new DictionaryEntry("U", DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));

                string query = SQLStringBuilder.GetUpdateClause(TableName, arrVal, arrWhere);

                int result = DataAccess.Execute(query, Name, ((DimodeFlatButton)sender).Text);

                // Zero rows updated, for example when the U value no longer exists, becomes an
                // exception that the catch shows.
                if (result == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The position is taken before the reload so the same grid index can be reselected
                // afterwards.
                int iRow = DvSMSDB.CurrentRow.Index;

                FillSMSDBInfo();

                // The reload lists every template, so after a search this index is counted within
                // the full list.
                DvSMSDB.CurrentCell = DvSMSDB.Rows[iRow].Cells[0];

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Deletes the selected template by U after confirmation, reloads, and moves the selection
        /// to the row above.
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

                // Only OK goes on; any other answer leaves the template in place.
                if (result != DialogResult.OK) return;


                ArrayList arrWhere = new ArrayList();
                arrWhere.Add(new DictionaryEntry("U", DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));

                string query = SQLStringBuilder.GetDeleteClause(TableName, arrWhere);

                int tmpResult = DataAccess.Execute(query, Name, ((DimodeFlatButton)sender).Text);

                // Zero deleted rows becomes an exception, raised before the reload, so the grid
                // stays as it was.
                if (tmpResult == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // Read after the delete but before the reload, while the grid still shows the
                // deleted row at this index.
                int iRow = DvSMSDB.CurrentRow.Index;

                FillSMSDBInfo();

                // Selects the row above the deleted one; deleting index 3 selects index 2.
                // Deleting index 0 bumps iRow to 1, so Rows[0] is chosen. An empty grid leaves
                // nothing selected.
                if (iRow == 0) iRow++;

                if (DvSMSDB.Rows.Count != 0) DvSMSDB.CurrentCell = DvSMSDB.Rows[iRow - 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        #region 컨트롤 이벤트

        #region "날짜 테스트박스 변경시"
        /// <summary>
        /// 날짜 테스트박스 변경시
        /// </summary>
        private void monthReservation_DateChanged(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            try
            {
                // This is the only place the class sets txtReservationDate. IsSmsMessage's date
                // split and the send-time checks depend on this yyyy-MM-dd form.
                txtReservationDate.Text = monthReservation.SelectionStart.ToString("yyyy-MM-dd");
            }
            catch (Exception ex)
            {
                // An error while formatting the selection is shown, and txtReservationDate keeps
                // its previous text.
                DisplayError(this.Name, ex.Message, ex);
                return;
            }
        }
        #endregion

        #region "예약발송 사용"
        /// <summary>
        /// 예약발송 사용
        /// </summary>
        private void chkReservation_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {

                // Toggles instead of copying Checked. The box and the group stay in step only
                // because both start off: gbReservation.Enabled is false in the designer and the
                // box is unchecked. Hour and minute reset to server time on every toggle, on and
                // off.
                gbReservation.Enabled = !gbReservation.Enabled;

                // 예약발송 체크시 먼저 텍스트 박스에 초기 셋팅값 입력
                comboReservationHour.Text = DimodeDate.GetServerHour();
                comboReservationMinute.Text = DimodeDate.GetServerMinute();

            }
            catch (Exception ex)
            {
                // The group is flipped before the combos are set, so a failure in the server-time
                // calls can leave the group changed while the combos show older values.
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region "회신번호 사용"
        /// <summary>
        /// 회신번호 사용
        /// </summary>
        private void chkCallBack_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // No value is copied from the sender, so the group's state depends only on how
                // many times this handler has run.
                gbCallback.Enabled = !gbCallback.Enabled;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region "내용물이 변경시"

        /// <summary>
        /// Bytes are counted with Encoding.Default, the system ANSI code page, so the limits depend
        /// on the machine. Under a double-byte code page, 45 Hangul characters make exactly 90
        /// bytes and still count as short.
        /// </summary>
        private void memoMsg_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Recomputed from the whole text on every change, including changes made by code
                // such as template loads, symbol buttons and token check boxes.
                byte[] msgArray = Encoding.Default.GetBytes(memoMsg.Text);
                // Example: "[NAME]" adds six bytes to this count whatever name later replaces it,
                // so the real size per member can differ from the number shown.
                txtByte.Text = msgArray.Length.ToString();

                // 0–90 bytes is short and 91–2000 is long. Over 2000, the label and colour keep
                // their last state and the warning shows once. Dropping back to 2000 or less
                // clears _boolMaxByte, so the next overrun warns again.
                if (msgArray.Length <= 90)
                {
                    labelSMSMMS.Text = "단문 메세지로 전송";
                    memoMsg.BackColor = Color.White;
                    _boolMaxByte = false;
                }
                else if (msgArray.Length > 90 && msgArray.Length <= 2000)
                {
                    labelSMSMMS.Text = "장문 메세지로 전송";
                    memoMsg.BackColor = Color.Azure;
                    _boolMaxByte = false;
                }
                else if (msgArray.Length > 2000)
                {
                    // Example: typing up to 2001 bytes warns once and 2005 stays silent; trimming
                    // to 1990 resets the flag, so reaching 2003 warns again.
                    if (_boolMaxByte == false)
                    {
                        InformationMessage("메세지가 2000 Byte를 초과하였습니다.");
                        _boolMaxByte = true;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

        }

        #endregion

        /// <summary>
        /// Copies the clicked template into the editors; a header click also raises this handler
        /// and loads whatever row is current, and an empty grid leaves CurrentRow null for the
        /// catch to report.
        /// </summary>
        private void DvSMSDB_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Loading a template replaces the message. This raises TextChanged, so the byte
                // count and the short/long label update.
                memoMsg.Text = DvSMSDB.CurrentRow.Cells["CONTENTS"].Value.ToString();
                // Filling txtTitle too means that a following insert saves a copy under the same
                // title unless the title is edited.
                txtTitle.Text = DvSMSDB.CurrentRow.Cells["KEYWORD1"].Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion

        /// <summary>
        /// Builds the member query for the chosen target, ordered by ID. It returns an empty string
        /// when no IDs are found.
        /// </summary>
        private string MakeQuerySearchResultSolo()
        {


            try
            {

                // 쿼리 생성 ( 검색된 교인 )
                string query = "SELECT ID,NAME,dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE,CVNAME,CHKSMS,FREE1,FREE2,FREE3,FREE4,FREE5,FREE6 FROM " + IxveNix.Win.Constants.TblNm.PTABLE + " ";

                // arr collects one ID pair per target member.
                ArrayList arr = new ArrayList();

                if (radioCurrentPerson.Checked)
                {
                    // Here the current member comes from MDIForm.CurrentCellsNew, not from the
                    // personal-detail forms that btnSend_Click reads.
                    arr.Add(new DictionaryEntry("ID", _mdiForm.CurrentCellsNew["ID"].Value.ToString()));
                }
                else if (radioSelectedPerson.Checked)
                {
                    // ShowResForm is called before the result form is read from
                    // _htDockingFormsNew.
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList arrPids = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    // The foreach casts each entry to string, so a list holding other types throws
                    // InvalidCastException.
                    foreach (string pid in arrPids) arr.Add(new DictionaryEntry("ID", pid));
                }
                else if (radioSearchedPerson.Checked)
                {
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList arrPids = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    foreach (string pid in arrPids) arr.Add(new DictionaryEntry("ID", pid));
                }

                // With no radio checked, or an empty PID list, there are no IDs and an empty
                // string is returned instead of a query.
                if (arr.Count == 0) return string.Empty;

                // All ID pairs go to GetWhere with AND as the joining mode.
                query += SQLStringBuilder.GetWhere(arr, SQLStringBuilder.AndOr.AND);


                query += " ORDER BY ID ";

                return query;
            }
            finally
            {
            }
        }

        #region "SMS 발송 버튼 클릭시"

        /// <summary>
        /// SMS 발송 버튼 클릭시
        /// </summary>
        private void btnSend_Click(object sender, System.EventArgs e)
        {
            bool rsltSend = true;
            try
            {

                // This profile value picks which personal-detail form supplies the current member;
                // a blank value falls back to "개인신상2". The current-member target is refused when
                // that form is not docked.
                string main_form = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                // An empty profile value is treated the same as "개인신상2".
                if (main_form.Equals(""))
                {
                    main_form = "개인신상2";
                }
                // A profile value naming neither form passes both checks; for the current-member
                // target the ID then stays empty and is swapped for a fixed value before
                // SendMessage.
                if (main_form.Equals("개인신상2"))
                {
                    // Only the current-member target needs the docked personal-detail form; the
                    // selected and searched targets open the result form themselves later.
                    if (radioCurrentPerson.Checked && !_mdiForm._htDockingFormsNew.Contains("개인신상2"))
                    {
                        rsltSend = false;
                        InformationMessage("개인 신상 창이 닫혀 있으므로 현재 교인에게는 메세지를 보낼 수 없습니다.");
                        return;
                    }
                }
                else if (main_form.Equals("개인신상3"))
                {
                    if (radioCurrentPerson.Checked && !_mdiForm._htDockingFormsNew.Contains("개인신상3"))
                    {
                        rsltSend = false;
                        InformationMessage("개인 신상 창이 닫혀 있으므로 현재 교인에게는 메세지를 보낼 수 없습니다.");
                        return;
                    }
                }


                // 예약 시간이 과거인가?
                if (chkReservation.Checked)
                {
                    // With reservation on, the chosen date, hour and minute are checked; with it
                    // off, only the date text is checked. Both read txtReservationDate, which this
                    // class fills only in monthReservation_DateChanged.
                    if (!DimodeDate.ValidSendSmsTime1(txtReservationDate.Text, comboReservationHour.SelectedItemValue.ToString(), comboReservationMinute.SelectedItemValue.ToString(), "00"))
                    {
                        // Returns before the confirmation, the history entries and any insert.
                        InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                        return;
                    }
                }
                else
                {
                    if (!DimodeDate.ValidSendSmsTime2(txtReservationDate.Text))
                    {
                        InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
                        return;
                    }
                }


                // targetName only feeds the confirmation text and one history entry, and it stays
                // empty when no radio button is checked.
                string targetName = string.Empty;

                if (radioCurrentPerson.Checked)
                {
                    targetName = "현재 교인";
                }
                else if (radioSearchedPerson.Checked)
                {
                    targetName = "검색된 교인";
                }
                else if (radioSelectedPerson.Checked)
                {
                    targetName = "선택된 교인";
                }

                int iFREE = memoMsg.Text.IndexOf("FREE");
                if (iFREE > 0)
                {
                    if (comboFREE.Text.Equals(""))
                    {
                        // Stops before the confirmation, so no history is written.
                        InformationMessage("자유 항목 FREE1 ~ FREE6 중 하나를 선택해 주셔야 합니다. ");
                        return;
                    }
                }


                // Cancel returns before the button is disabled or anything is logged.
                DialogResult result = ConfirmMessage("발송 대상이 " + targetName + "으로 선택되어 있습니다. 발송하시겠습니까?");

                if (result != DialogResult.OK) return;

                // The finally block re-enables it on every path from here, including exceptions.
                btnSend.Enabled = false;

                //로그추가
                string yyyymmdd = DimodeDate.GetServerYearMonthDay10();
                // One pair of time stamps is shared by every whole-send history entry; SendMessage
                // takes its own pair for each insert.
                string yyyymmddhhmmss = DimodeDate.GetCurrentDateTimeType5();
                ArrayList arrIwantNContinue = new ArrayList();
                // Entries that belong to no single member all use this one pair with the key "-1".
                arrIwantNContinue.Add(new DictionaryEntry("-1", "없음"));
                // The previous query text is logged with its <DB_PASSWORD> placeholder replaced.
                // Entries not tied to one member carry the fixed pair in arrIwantNContinue. All
                // entries of one send share the same two time stamps.
                IxveNix.Win.DataAccess.WriteHistory(IxveNix.Win.DataAccess.PrevQueryString.Replace("<DB_PASSWORD>", "PWPWPWPW"), this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrIwantNContinue, yyyymmdd, yyyymmddhhmmss);
                // Records which target set the user confirmed.
                IxveNix.Win.DataAccess.WriteHistory("발송 대상[" + targetName + "]", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrIwantNContinue, yyyymmdd, yyyymmddhhmmss);
                //  예약발송 체크시 로그
                if (chkReservation.Checked)
                {
                    // Written only for reserved sends, with the same time stamps as the entries
                    // above.
                    IxveNix.Win.DataAccess.WriteHistory("예약발송", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrIwantNContinue, yyyymmdd, yyyymmddhhmmss);

                }
                //검색 결과 총 건수 로그
                Decimal decimal_total_count = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetDvRowsCount();
                // This needs 검색결과 to be docked already, because ShowResForm runs only further
                // down; if it is not docked the call throws and the catch ends the send before any
                // member is processed.
                IxveNix.Win.DataAccess.WriteHistory("검색 결과 총 건수[" + decimal_total_count.ToString() + "]", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrIwantNContinue, yyyymmdd, yyyymmddhhmmss);

                // smsCode stays empty for every call in this method.
                string smsCode = string.Empty;

                // Targets are read again here, not reused from the checks above. The result form's
                // selection at this moment decides who receives the message.
                if (radioCurrentPerson.Checked)
                {
                    // The current member's ID is read from the personal-detail form that main_form
                    // names.
                    string id = "";
                    if (main_form.Equals("개인신상2"))
                    {
                        DimodeChurch.Forms.보기.개인신상2 dimode_prsnl2 = (DimodeChurch.Forms.보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        id = dimode_prsnl2.Getid();
                    }
                    else if (main_form.Equals("개인신상3"))
                    {
                        DimodeChurch.Forms.보기.개인신상3 dimode_prsnl3 = (DimodeChurch.Forms.보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                        id = dimode_prsnl3.Getid();
                    }
                    if (id.Equals(""))
                    {
                        // The fixed value is looked up like any other ID; if no member has it,
                        // SendMessage queues nothing and adds no DvSMS row.
                        id = "-9988776";
                    }

                    SendMessage(smsCode, id);

                }
                else if (radioSelectedPerson.Checked)
                {
                    _mdiForm.ShowResForm("검색결과");
                    // Read after ShowResForm so the form is docked; the IDs are sent in list
                    // order, one SendMessage call per PID.
                    ArrayList arrPids = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();

                    foreach (string pid in arrPids)
                    {
                        // SendMessage catches its own failures, so the loop goes on with the next
                        // PID.
                        SendMessage(smsCode, pid);
                    }
                }
                else if (radioSearchedPerson.Checked)
                {
                    _mdiForm.ShowResForm("검색결과");
                    // Same pattern as the selected target, using GetSearchedPIDs instead.
                    ArrayList arrPids = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();

                    foreach (string pid in arrPids)
                    {
                        SendMessage(smsCode, pid);
                    }
                }

                // The copy to the logged-in user goes through SendMessage like any member. It
                // faces the same phone, size, refusal and duplicate checks.
                if (chkSendUser.Checked)
                {
                    // A USERPID of "" or "0" skips the copy instead of reaching SendMessage's
                    // fixed-ID swap.
                    if (!Constants.Login.USERPID.Equals("") && !Constants.Login.USERPID.Equals("0"))
                        SendMessage(smsCode, Constants.Login.USERPID);
                }



                // MSGDUPLICATEYN only changes this notice. SendMessage runs the duplicate check
                // regardless of it.
                if (IxveNix.Win.Constants.StDf.MSGDUPLICATEYN.Equals("Y"))
                {
                    // The notice appears after every completed pass, even when every member was
                    // skipped into DvSMS.
                    InformationMessage(" 메세지가 발송되었습니다. 보낸 날짜의 중복된 메세지는 발송되지 않습니다.");
                }
                else
                {
                    InformationMessage(" 메세지가 발송되었습니다.");
                }


                // Clearing memoMsg raises TextChanged, which already sets txtByte to "0" and the
                // short label; the two writes below set the counter again. The title, the template
                // grid and the target stay as they were.
                memoMsg.Text = string.Empty;
                txtByte.Text = string.Empty;
                txtByte.Text = "0";
            }
            catch (Exception ex)
            {
                // Rows inserted before an exception stay queued, and the members after the failing
                // point are not processed.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // This also runs after the early returns before the confirmation, where the button
                // was never disabled.
                btnSend.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Looks up one member by ID, fills the placeholders and queues the message. The catch logs
        /// and shows the exception and then returns, so the caller's loop goes on with the next ID.
        /// One failing member does not stop a batch, but each failure opens its own error dialog.
        /// </summary>
        private void SendMessage(string smsCode, string id)
        {
            try
            {
                // An empty or "0" ID is swapped for a fixed value before the lookup.
                if (id.Equals("") || id.Equals("0"))
                {
                    // This way an empty or "0" ID, for example from a blank form value, never
                    // reaches the query as given.
                    id = "-9999998";
                }
                // query stays empty when USEENCYPTOPT is none of "", "ALL" or "PART"; only the
                // where clause is then sent, and the resulting failure lands in the catch.
                string query = "";
                // Both queries expose the phone as a column named HANDPHONE. It is decrypted from
                // HANDPHONEENC when USEENCYPTOPT is empty or "ALL", and read directly when it is
                // "PART". Code below reads dr["HANDPHONE"] either way.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // EVNKEY is placed in the query text as the first argument of the decryption
                    // function.
                    query = "SELECT ID,NAME,dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE,CVNAME,CHKSMS,FREE1,FREE2,FREE3,FREE4,FREE5,FREE6 FROM " + IxveNix.Win.Constants.TblNm.PTABLE + " ";

                }
                else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    query = "SELECT ID,NAME,HANDPHONE,CVNAME,CHKSMS,FREE1,FREE2,FREE3,FREE4,FREE5,FREE6 FROM " + IxveNix.Win.Constants.TblNm.PTABLE + " ";
                }


                ArrayList arr = new ArrayList();

                // There is exactly one condition, so NONE is passed as the joining mode.
                arr.Add(new DictionaryEntry("ID", id));

                query += SQLStringBuilder.GetWhere(arr, SQLStringBuilder.AndOr.NONE);

                // Uses GetDataSet's default connection, while the inserts and the duplicate checks
                // name DataBaseSMS.
                DataSet dsTarget = DataAccess.GetDataSet(query);


                // Anything other than exactly one result table ends this member without adding a
                // row to DvSMS.
                if (dsTarget.Tables.Count == 0 || dsTarget.Tables.Count > 1) return;

                #region "SMS DB에 입력"

                ArrayList arr2 = new ArrayList();

                // An unknown ID gives zero rows and nothing happens for it; if several rows share
                // one ID, each gets its own message and checks.
                foreach (DataRow dr in dsTarget.Tables[0].Rows)
                {
                    // Starting again from memoMsg for each row keeps one member's values out of
                    // the next member's text.
                    string msg = memoMsg.Text;
                    // Replace changes every occurrence, so "[NAME]" typed twice gets the name
                    // twice.
                    msg = msg.Replace("[NAME]", dr["NAME"].ToString());

                    // A title containing one of these words is inserted whole for [CV]. Any other
                    // title goes through Code.GetRight with a length of 2.
                    if (dr["CVNAME"].ToString().Contains("전도사") || dr["CVNAME"].ToString().Contains("강도사") || dr["CVNAME"].ToString().Contains("교역자") || dr["CVNAME"].ToString().Contains("선교사") || dr["CVNAME"].ToString().Contains("장로") || dr["CVNAME"].ToString().Contains("목사"))
                    {
                        msg = msg.Replace("[CV]", dr["CVNAME"].ToString());
                    }
                    else
                    {
                        msg = msg.Replace("[CV]", Code.GetRight(dr["CVNAME"].ToString(), 2));
                    }
                    // [ID] is replaced after [NAME] and [CV], so an "[ID]" that came in through a
                    // name or title is replaced as well.
                    msg = msg.Replace("[ID]", dr["ID"].ToString());
                    // [FREE] takes the column named by comboFREE's text, one of FREE1–FREE6 in the
                    // select list, through Code.GetRight with a length of 3. With no column
                    // chosen, the token stays in the message as typed.
                    if (!comboFREE.Text.Equals("")) msg = msg.Replace("[FREE]", Code.GetRight(dr[comboFREE.Text].ToString(), 3));
                    // Same Encoding.Default as memoMsg_TextChanged, so the 90 and 2000 limits
                    // agree with the on-screen count for the same text.
                    byte[] MsgSize = Encoding.Default.GetBytes(msg);

                    string strReply = string.Empty;



                    // These checks run in this order, and each failure adds one row to DvSMS and
                    // skips the member: a phone shorter than 9 characters, a message over 2000
                    // bytes after the placeholders are filled, then CHKSMS equal to "1". The size
                    // is measured here, after substitution, because the count in txtByte still
                    // holds the placeholder tokens as typed.
                    if (dr["HANDPHONE"].ToString().Length < 9)
                    {
                        // A DBNull phone becomes an empty string and lands here; the length is
                        // taken before ChangeCellPhoneToNumber, so separators count toward the 9
                        // characters.
                        strReply = dr["NAME"].ToString() + dr["ID"].ToString() + "[핸드폰 번호 짦음]";
                        DvSMS.Rows.Add(new object[] { strReply });
                    }
                    else if (MsgSize.Length > 2000)
                    {
                        strReply = "[" + dr["NAME"].ToString() + dr["ID"].ToString() + "][문자 내용 2000BYTE 초과]";
                        // The limit is checked per member, so a long name or title can push one
                        // member past 2000 bytes while others go through.
                        DvSMS.Rows.Add(new object[] { strReply });
                    }
                    else if (dr["CHKSMS"].ToString().Equals("1"))
                    {
                        // CHKSMS must be exactly "1" to refuse; null, "0" or any other value lets
                        // the message through.
                        strReply = "[" + dr["NAME"].ToString() + dr["ID"].ToString() + "][문자 거부]";
                        DvSMS.Rows.Add(new object[] { strReply });
                    }
                    else
                    {
                        ArrayList arr3 = new ArrayList();

                        // 90바이트를 넘는 경우 장문 메세지 전송
                        if (MsgSize.Length > 90)
                        {

                            // Example under a double-byte code page: 46 Hangul characters make 92
                            // bytes and reach this branch, while 45 make 90 and go to em_smt_tran.
                            // The converted phone is also the value the duplicate check compares.
                            arr3.Add(new DictionaryEntry("recipient_num", Code.ChangeCellPhoneToNumber(dr["HANDPHONE"].ToString())));
                            arr3.Add(new DictionaryEntry("callback", txtCallbackNum.Text));
                            arr3.Add(new DictionaryEntry("content", msg));
                            // A message over 90 bytes has enough characters for Substring(0, 6).
                            // The short branch never builds a subject.
                            arr3.Add(new DictionaryEntry("subject", msg.Substring(0, 6)));
                            // The char values '2' here and '0' in the short branch are passed as
                            // they are to GetInsertClause.
                            arr3.Add(new DictionaryEntry("service_type", '2'));
                            arr3.Add(new DictionaryEntry("broadcast_yn", 'N'));
                            // This branch stores USERPID in tran_etc1; the short branch stores
                            // USERID.
                            arr3.Add(new DictionaryEntry("tran_etc1", Constants.Login.USERPID));
                            // tran_etc2 joins name and ID with no separator between them.
                            arr3.Add(new DictionaryEntry("tran_etc2", dr["NAME"].ToString() + dr["ID"].ToString()));
                            // msg_status 1 is set on every row in both branches;
                            // attach_file_group_key 0 is set only here, for long messages.
                            arr3.Add(new DictionaryEntry("msg_status", 1));
                            arr3.Add(new DictionaryEntry("attach_file_group_key", 0));
                            // The reserved time comes from the calendar selection and the combos,
                            // not from txtReservationDate, with seconds fixed at 59; hour "09" and
                            // minute "30" on a chosen day give "yyyy-MM-dd 09:30:59".
                            if (chkReservation.Checked)
                            {
                                //예약발송
                                arr3.Add(new DictionaryEntry("date_client_req", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));
                            }
                            else
                            {
                                // The text getdate() is passed as the value; whether it runs as
                                // the server function depends on GetInsertClause.
                                arr3.Add(new DictionaryEntry("date_client_req", "getdate()"));
                            }

                            // The duplicate check looks at the same table the row would go into.
                            // It uses the day in txtReservationDate even when reservation is off.
                            // A duplicate adds a DvSMS row instead of being inserted.
                            if (DimodeChurch.Forms.문자전송.SMS.IsSmsMessage(Code.ChangeCellPhoneToNumber(dr["HANDPHONE"].ToString()), msg, txtReservationDate.Text, "em_mmt_tran"))
                            {
                                // Nothing is inserted or written to history for a duplicate.
                                strReply = dr["ID"].ToString() + dr["NAME"].ToString() + "[중복 메세지]";
                                DvSMS.Rows.Add(new object[] { strReply });
                            }
                            else
                            {
                                // GetInsertClause builds one insert from the column pairs in arr3.
                                string query2 = SQLStringBuilder.GetInsertClause("em_mmt_tran", arr3);

                                //로그추가

                                string yyyymmdd2 = DimodeDate.GetServerYearMonthDay10();
                                string yyyymmddhhmmss2 = DimodeDate.GetCurrentDateTimeType5();
                                ArrayList keyswithvalues = new ArrayList();
                                // Keyed by this member's ID and name, unlike the fixed pair used
                                // for whole-send entries.
                                keyswithvalues.Add(new DictionaryEntry(dr["ID"].ToString(), dr["NAME"].ToString()));
                                // The insert is written to history before it is executed, so the
                                // history holds the query whatever the execution returns.
                                IxveNix.Win.DataAccess.WriteHistory(query2, this.Name, "cs발송쿼리", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, keyswithvalues, yyyymmdd2, yyyymmddhhmmss2);

                                //발송
                                int iResult = IxveNix.Win.DataAccess.Execute(query2, CommandType.Text, "DataBaseSMS");

                                // arr3 is created anew for each row, so clearing it only empties
                                // this member's list.
                                arr3.Clear();




                            }

                        }
                        else
                        {
                            // Same columns as the long branch, without subject and
                            // attach_file_group_key.
                            arr3.Add(new DictionaryEntry("recipient_num", Code.ChangeCellPhoneToNumber(dr["HANDPHONE"].ToString())));
                            arr3.Add(new DictionaryEntry("callback", txtCallbackNum.Text));
                            arr3.Add(new DictionaryEntry("content", msg));

                            arr3.Add(new DictionaryEntry("service_type", '0'));
                            arr3.Add(new DictionaryEntry("broadcast_yn", 'N'));
                            // USERID here, where the long branch stores USERPID.
                            arr3.Add(new DictionaryEntry("tran_etc1", Constants.Login.USERID));
                            arr3.Add(new DictionaryEntry("tran_etc2", dr["NAME"].ToString() + dr["ID"].ToString()));
                            arr3.Add(new DictionaryEntry("msg_status", 1));

                            // Same reserved-time rule as the long branch.
                            if (chkReservation.Checked)
                            {
                                //예약발송
                                arr3.Add(new DictionaryEntry("date_client_req", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));

                            }
                            else
                            {
                                arr3.Add(new DictionaryEntry("date_client_req", "getdate()"));
                            }

                            // Checks em_smt_tran for the same phone, text and day.
                            if (DimodeChurch.Forms.문자전송.SMS.IsSmsMessage(Code.ChangeCellPhoneToNumber(dr["HANDPHONE"].ToString()), msg, txtReservationDate.Text, "em_smt_tran"))
                            {
                                // As with long messages, a duplicate is neither inserted nor
                                // logged.
                                strReply = dr["NAME"].ToString() + dr["ID"].ToString() + "[중복 메세지]";
                                DvSMS.Rows.Add(new object[] { strReply });
                            }
                            else
                            {

                                string query2 = SQLStringBuilder.GetInsertClause("em_smt_tran", arr3);

                                //로그추가

                                string yyyymmdd2 = DimodeDate.GetServerYearMonthDay10();
                                string yyyymmddhhmmss2 = DimodeDate.GetCurrentDateTimeType5();
                                ArrayList arrIwantNContinue2 = new ArrayList();
                                arrIwantNContinue2.Add(new DictionaryEntry(dr["ID"].ToString(), dr["NAME"].ToString()));
                                // Logged before the insert runs, as in the long branch.
                                IxveNix.Win.DataAccess.WriteHistory(query2, this.Name, "cs발송쿼리", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrIwantNContinue2, yyyymmdd2, yyyymmddhhmmss2);


                                //발송

                                int iResult = IxveNix.Win.DataAccess.Execute(query2, CommandType.Text, "DataBaseSMS");

                                arr3.Clear();

                            }
                        }

                        // When DBDISCONNECTYN is "Y", ReSetTime runs for every member that passed
                        // the three checks, whether the row was inserted or skipped as a
                        // duplicate.
                        if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                        {
                            _mdiForm.ReSetTime();
                        }
                    }
                }
                #endregion



            }
            catch ( Exception ex )
            {
                // Fresh time stamps are taken for the error entry instead of reusing the caller's.
                string yyyymmdd = DimodeDate.GetServerYearMonthDay10();
                string yyyymmddhhmmss = DimodeDate.GetCurrentDateTimeType5();
                ArrayList arrIwantNContinue = new ArrayList();
                arrIwantNContinue.Add(new DictionaryEntry("-1", "없음"));
                // The exception message is logged under the fixed pair before the dialog opens, so
                // the history keeps it however the dialog is closed.
                IxveNix.Win.DataAccess.WriteHistory(ex.Message, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrIwantNContinue, yyyymmdd, yyyymmddhhmmss);
                DisplayError( this.Name, ex.Message, ex );
            }
            finally
            {
            }
        }

        #region "레지스트리 저장된갑 가져오기"
        /// <summary>
        /// 레지스트리 저장된갑 가져오기
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // The stored number is shown as read, with no format check.
                txtCallbackNum.Text = DimodeRegistry.GetRigistryProfile("SMS", "CALLBACKNUM");

                // "1" is current, "2" searched and "3" selected. Any other value falls back to the
                // current member.
                string regValue = DimodeRegistry.GetRigistryProfile("SMS", "WHO");
                if ( regValue.Equals( "1" ) )
                {
                    radioCurrentPerson.Checked = true;
                }
                else if ( regValue.Equals( "2" ) )
                {
                    radioSearchedPerson.Checked = true;
                }
                else if ( regValue.Equals( "3" ) )
                {
                    radioSelectedPerson.Checked = true;
                }
                else
                {
                    radioCurrentPerson.Checked = true;
                }

                // Only "1" checks the box.
                string regSendUser = DimodeRegistry.GetRigistryProfile("SMS", "SENDUSER");
                if ( regSendUser.Equals( "1" ) ) 
                {
                    chkSendUser.Checked = true;
                }
                else if ( regSendUser.Equals( "0" ) )
                {
                    chkSendUser.Checked = false;
                }
                else 
                {
                    chkSendUser.Checked = false;
                }
            }
            catch ( Exception ex )
            {
                DisplayError( this.Name, ex.Message, ex );
            }
        }
        #endregion

        #region "레지스트리에 정보 저장"
        /// <summary>
        /// 레지스트리에 정보 저장
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                // Written with the same codes that GetReistryInformation reads back on the next
                // opening.
                DimodeRegistry.SetRegistryProfile( "SMS", "CALLBACKNUM", txtCallbackNum.Text );

                // With no radio button checked, WHO keeps its previous registry value.
                if ( radioCurrentPerson.Checked )
                {
                    DimodeRegistry.SetRegistryProfile( "SMS", "WHO", "1" );
                }
                else if ( radioSearchedPerson.Checked )
                {
                    DimodeRegistry.SetRegistryProfile( "SMS", "WHO", "2" );
                }
                else if ( radioSelectedPerson.Checked )
                {
                    DimodeRegistry.SetRegistryProfile( "SMS", "WHO", "3" );
                }

                if ( chkSendUser.Checked )
                {
                    DimodeRegistry.SetRegistryProfile( "SMS", "SENDUSER", "1" );
                }
                else 
                {
                    DimodeRegistry.SetRegistryProfile( "SMS", "SENDUSER", "0" );
                }
            }
            catch ( Exception ex )
            {
                DisplayError( this.Name, ex.Message, ex );
            }
        }
        #endregion

        #region "ERROR 테이블 초기화"
        /// <summary>
        /// Builds the single text column of DvSMS once on load; SendMessage adds rows as
        /// one-element arrays that fill this column.
        /// </summary>
        private void InitDataGridView()
        {
            try
            {
                // The failure list has one column, GUBUN. This runs once on load; a second call
                // would add another column.
                DvSMS.Columns.Add("GUBUN", "실패내역");
                // SortDisable is applied before any rows exist.
                DvSMS.SortDisable();
                DvSMS.ColumnsSize( new int[ ] { 400 } );
            }
            catch ( Exception ex )
            {
                DisplayError( this.Name, ex.Message, ex );
            }
        }
        #endregion

        #region "특수 기호 버튼 클릭시"

        /// <summary>
        /// 특수 기호 버튼 클릭시
        /// </summary>
        private void dimodeButton_Click(object sender, EventArgs e)
        {
            // txt holds the text before the insertion point and txt2 the text after it; on the
            // append path txt2 stays empty.
            string txt = "";
            string txt2 = "";

            // In the "zaltelorii" environment the symbol is appended at the end; elsewhere it is
            // inserted at the caret.
            if (IxveNix.Win.Constants.StDf.C_ENV.Equals("zaltelorii"))
            {
                txt = txt = memoMsg.Text;
            }
            else
            {
                // Example: "abcd" with the caret at 2 gives "ab" and "cd", so ★ yields "ab★cd".
                // Only SelectionStart is used, so selected text is kept, not replaced.
                txt = memoMsg.Text.Substring(0, this.memoMsg.SelectionStart);
                txt2 = memoMsg.Text.Substring(this.memoMsg.SelectionStart, (this.memoMsg.Text.Length - this.memoMsg.SelectionStart)); //짤린 문자열 뒷 부분
            }
            

            // Dispatch is by control Name. Renaming a button in the designer stops its symbol from
            // being inserted.
            switch (((IxveNix.Win.Controls.DimodeButton)sender).Name)
            {
                #region 특수기호
                // A sender Name outside btnEtcChar1 to btnEtcChar30 matches no case and leaves
                // memoMsg unchanged.
                case "btnEtcChar1":
                    // Setting Text raises memoMsg_TextChanged, which recounts bytes; unlike the
                    // placeholder check boxes, this handler does not move the caret afterwards.
                    this.memoMsg.Text = txt + "▥" + txt2;
                    break;
                case "btnEtcChar2":
                    this.memoMsg.Text = txt + "▨" + txt2;
                    break;
                case "btnEtcChar3":
                    this.memoMsg.Text = txt + "▧" + txt2;
                    break;
                case "btnEtcChar4":
                    this.memoMsg.Text = txt + "▦" + txt2;
                    break;
                case "btnEtcChar5":
                    this.memoMsg.Text = txt + "♥" + txt2;
                    break;
                case "btnEtcChar6":
                    this.memoMsg.Text = txt + "◑" + txt2;
                    break;
                case "btnEtcChar7":
                    this.memoMsg.Text = txt + "♪" + txt2;
                    break;
                case "btnEtcChar8":
                    this.memoMsg.Text = txt + "♬" + txt2;
                    break;
                case "btnEtcChar9":
                    this.memoMsg.Text = txt + "♡" + txt2;
                    break;
                case "btnEtcChar10":
                    this.memoMsg.Text = txt + "★" + txt2;
                    break;
                case "btnEtcChar11":
                    this.memoMsg.Text = txt + "☆" + txt2;
                    break;
                case "btnEtcChar12":
                    this.memoMsg.Text = txt + "♠" + txt2;
                    break;
                case "btnEtcChar13":
                    this.memoMsg.Text = txt + "◎" + txt2;
                    break;
                case "btnEtcChar14":
                    this.memoMsg.Text = txt + "▶" + txt2;
                    break;
                case "btnEtcChar15":
                    this.memoMsg.Text = txt + "▷" + txt2;
                    break;
                case "btnEtcChar16":
                    this.memoMsg.Text = txt + "◀" + txt2;
                    break;
                case "btnEtcChar17":
                    this.memoMsg.Text = txt + "◁" + txt2;
                    break;
                case "btnEtcChar18":
                    this.memoMsg.Text = txt + "▲" + txt2;
                    break;
                case "btnEtcChar19":
                    this.memoMsg.Text = txt + "♣" + txt2;
                    break;
                case "btnEtcChar20":
                    this.memoMsg.Text = txt + "♧" + txt2;
                    break;
                case "btnEtcChar21":
                    this.memoMsg.Text = txt + "◈" + txt2;
                    break;
                case "btnEtcChar22":
                    this.memoMsg.Text = txt + "⊙" + txt2;
                    break;
                case "btnEtcChar23":
                    this.memoMsg.Text = txt + "♂" + txt2;
                    break;
                case "btnEtcChar24":
                    this.memoMsg.Text = txt + "♀" + txt2;
                    break;
                case "btnEtcChar25":
                    this.memoMsg.Text = txt + "▒" + txt2;
                    break;
                case "btnEtcChar26":
                    this.memoMsg.Text = txt + "♨" + txt2;
                    break;
                case "btnEtcChar27":
                    this.memoMsg.Text = txt + "■" + txt2;
                    break;
                case "btnEtcChar28":
                    this.memoMsg.Text = txt + "＼" + txt2;
                    break;
                case "btnEtcChar29":
                    this.memoMsg.Text = txt + "＠" + txt2;
                    break;
                case "btnEtcChar30":
                    // Each symbol adds its Encoding.Default length to the count, which can be more
                    // than one byte.
                    this.memoMsg.Text = txt + "☎" + txt2;
                    break;
                    #endregion
            }
        }

        #endregion

        #region "MDI폼을 설정한다"

        /// <summary>
        /// MDI폼을 설정한다
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                // Owner must be the MDIForm or the cast throws. The send paths rely on _mdiForm
                // being set here.
                _mdiForm = (MDIForm)Owner;
            }
            finally
            {
            }
        }

        #endregion

        #region 특수 기호 버튼

        /// <summary>
        /// All thirty symbol handlers forward to dimodeButton_Click, which picks the symbol from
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
        /// 이름 입력 체크버튼
        /// </summary>
        private void chkInsertName_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {

                // Checking inserts "[NAME]" at the caret. Unchecking removes every "[NAME]" in the
                // message, including ones typed by hand. Either way the caret then moves to the
                // end.
                if (chkInsertName.Checked == true)
                {
                    // With an empty box both parts are empty and the token becomes the whole
                    // message.
                    string txt = memoMsg.Text.Substring(0, this.memoMsg.SelectionStart);
                    string txt2 = memoMsg.Text.Substring(this.memoMsg.SelectionStart, (this.memoMsg.Text.Length - this.memoMsg.SelectionStart)); //짤린 문자열 뒷 부분
                    memoMsg.Text = txt + "[NAME]" + txt2;
                }
                else
                {
                    // Example: "[NAME]님 [NAME]" becomes "님 " when the box is unchecked.
                    memoMsg.Text = memoMsg.Text.Replace("[NAME]", "");
                }

                // 커서 이동
                memoMsg.Select(memoMsg.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 직분 입력 체크버튼
        /// </summary>
        private void chkInsertCvname_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Same rule as the name box, with "[CV]".
                if (chkInsertCvname.Checked == true)
                {
                    // Insertion uses only SelectionStart, so checking with text selected keeps the
                    // selection and puts "[CV]" before it.
                    string txt = memoMsg.Text.Substring(0, this.memoMsg.SelectionStart);
                    string txt2 = memoMsg.Text.Substring(this.memoMsg.SelectionStart, (this.memoMsg.Text.Length - this.memoMsg.SelectionStart)); //짤린 문자열 뒷 부분
                    memoMsg.Text = txt + "[CV]" + txt2;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[CV]", "");
                }

                // 커서 이동
                memoMsg.Select(memoMsg.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 페이지를 닫을때
        /// </summary>
        private void SMS_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Saves the callback number, the target and the copy-to-self setting when the form
                // closes.
                SetReistryInformation();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// btnClose is also the form's CancelButton, so Escape runs this handler; Close raises
        /// FormClosed, which saves the registry settings.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// 설명 : 지정한 날짜에 같은 번호로 같은 메세지가 이미 발송되었는지 확인
        /// </summary>
        /// <param name="targetPhone">수신 번호</param>
        /// <param name="targetMessage">메세지 내용</param>
        /// <param name="targetDate">발송일</param>
        /// <param name="targetTable">발송 테이블</param>
        /// <returns></returns>
        public static bool IsSmsMessage(string targetPhone, string targetMessage, string targetDate, string targetTable)
        {
            // result becomes true on a hit in either table and is never set back to false after
            // the log-table check.
            bool result = false;

            try
            {
                // Reports whether a row with the same recipient and identical content already
                // exists for that calendar day. It searches the live table and then that month's
                // log table if one exists.
                StringBuilder sbQuery = new StringBuilder();

                // Only the row count of this result is used.
                sbQuery.AppendLine(" SELECT * ");
                sbQuery.AppendLine(" FROM " + targetTable);
                sbQuery.AppendLine(" WHERE ");
                // targetDate must reduce to at least 8 digits once the dashes are removed, as
                // yyyy-MM-dd does. Year is read at 0–4, month at 4–6 and day at 6–8. A shorter
                // string throws ArgumentOutOfRangeException from Substring, which the caller's
                // catch reports.
                sbQuery.AppendLine(" datepart(yy,date_client_req) = '" + EscapeSql(targetDate.Replace("-", "").Substring(0, 4)) + "'");
                // The month and day pieces keep their leading zeros, such as '05', and SQL Server
                // converts the quoted text to a number to compare it with datepart.
                sbQuery.AppendLine(" AND datepart(mm,date_client_req) = '" + EscapeSql(targetDate.Replace("-", "").Substring(4, 2)) + "'");
                sbQuery.AppendLine(" AND datepart(dd,date_client_req) = '" + EscapeSql(targetDate.Replace("-", "").Substring(6, 2)) + "'");
                // recipient_num must equal targetPhone exactly, so a number stored with other
                // formatting does not match.
                sbQuery.AppendLine(" AND recipient_num = '" + EscapeSql(targetPhone) + "'");
                // content must equal the substituted message exactly, so the same text carrying
                // another member's name is not a duplicate.
                sbQuery.AppendLine(" AND content = '" + EscapeSql(targetMessage) + "'");
                sbQuery.AppendLine("");

                // Both checks use the DataBaseSMS connection.
                DataSet dtCheckDuplicate = IxveNix.Win.DataAccess.GetDataSet(sbQuery.ToString(), "DataBaseSMS");


                if (dtCheckDuplicate.Tables[0].Rows.Count > 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }

                // The monthly log table name is the first 6 characters of the live table, then
                // "_log_", then yyyyMM from targetDate. So "em_mmt_tran" becomes "em_mmt_log_"
                // followed by six digits. That table is queried only when sysobjects reports
                // exactly one user table of that name.
                string tempTableName = targetTable.Substring(0, 6) + "_log_" + targetDate.Replace("-", "").Substring(0, 4) + targetDate.Replace("-", "").Substring(4, 2);

                StringBuilder sbCheckTable = new StringBuilder();
                sbCheckTable.AppendLine(" SELECT count(*) as checktable  ");
                sbCheckTable.AppendLine(" FROM sysobjects ");
                // xtype 'U' limits the match to user tables, so a view with that name does not
                // count.
                sbCheckTable.AppendLine(" WHERE xtype = 'U' AND name = '" + EscapeSql(tempTableName) + "'");

                DataSet CheckTable = IxveNix.Win.DataAccess.GetDataSet(sbCheckTable.ToString(), "DataBaseSMS");

                if (CheckTable.Tables.Count > 0)
                {
                    if (CheckTable.Tables[0].Rows.Count > 0)
                    {
                        // A count of "1" means the monthly table exists; 0, or no row at all,
                        // keeps the live-table result.
                        if (CheckTable.Tables[0].Rows[0][0].ToString().Equals("1"))//이력 테이블에 실제로 쿼리를 날림
                        {
                            StringBuilder sbQueryPrev = new StringBuilder();

                            sbQueryPrev.AppendLine(" SELECT * ");
                            sbQueryPrev.AppendLine(" FROM " + tempTableName);
                            sbQueryPrev.AppendLine(" WHERE ");
                            sbQueryPrev.AppendLine(" datepart(yy,date_client_req) = '" + EscapeSql(targetDate.Replace("-", "").Substring(0, 4)) + "'");
                            sbQueryPrev.AppendLine(" AND datepart(mm,date_client_req) = '" + EscapeSql(targetDate.Replace("-", "").Substring(4, 2)) + "'");
                            sbQueryPrev.AppendLine(" AND datepart(dd,date_client_req) = '" + EscapeSql(targetDate.Replace("-", "").Substring(6, 2)) + "'");
                            sbQueryPrev.AppendLine(" AND recipient_num = '" + EscapeSql(targetPhone) + "'");
                            sbQueryPrev.AppendLine(" AND content = '" + EscapeSql(targetMessage) + "'");
                            DataSet dtCheckDuplicatePrev = IxveNix.Win.DataAccess.GetDataSet(sbQueryPrev.ToString(), "DataBaseSMS");


                            // A hit here can only set result to true, and a miss leaves any
                            // earlier hit in place.
                            if (dtCheckDuplicatePrev.Tables[0].Rows.Count > 0)
                            {
                                result = true;
                            }
                        }
                    }
                }
            }
            finally
            {
            }

            // Returns false only when neither table held a match.
            return result;
        }

        /// <summary>
        /// Single quotes are doubled for use inside the quoted literals above; null is returned
        /// unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Example: it's becomes it''s, which SQL Server reads back as one quote inside the
            // literal.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs every time focus leaves comboFREE, so tabbing through it with a column chosen
        /// inserts another token each time.
        /// </summary>
        private void comboFREE_Leave(object sender, EventArgs e)
        {
            try
            {
                byte[] MsgSize = Encoding.Default.GetBytes(memoMsg.Text);
                // The warning compares the current count with 84 before "[FREE]", six bytes, is
                // added: 85 + 6 = 91, past the 90-byte short limit. It shows even when no column
                // is chosen.
                if (MsgSize.Length > 84) InformationMessage("메세지가 90 Byte를 초과하였습니다.");

                // Each time the combo loses focus with a column chosen, another "[FREE]" goes in
                // at the caret. Clearing the choice removes all of them.
                if (!comboFREE.Text.Equals(""))
                {
                    // Unlike the check-box handlers, this one leaves the caret where setting Text
                    // puts it instead of moving it to the end.
                    string txt = memoMsg.Text.Substring(0, this.memoMsg.SelectionStart);
                    string txt2 = memoMsg.Text.Substring(this.memoMsg.SelectionStart, (this.memoMsg.Text.Length - this.memoMsg.SelectionStart)); //짤린 문자열 뒷 부분
                    memoMsg.Text = txt + "[FREE]" + txt2;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[FREE]", "");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Toggles the [ID] token, which SendMessage replaces with each member's ID.
        /// </summary>
        private void chkInsertId_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule as the name box, with "[ID]".
                if (chkInsertId.Checked == true)
                {
                    string txt = memoMsg.Text.Substring(0, this.memoMsg.SelectionStart);
                    string txt2 = memoMsg.Text.Substring(this.memoMsg.SelectionStart, (this.memoMsg.Text.Length - this.memoMsg.SelectionStart)); //짤린 문자열 뒷 부분
                    memoMsg.Text = txt + "[ID]" + txt2;
                }
                else
                {
                    memoMsg.Text = memoMsg.Text.Replace("[ID]", "");
                }

                // 커서 이동
                memoMsg.Select(memoMsg.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

        }

        private void btnExcel_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the component container when disposing and when it exists, then lets the base
        /// form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out the controls on dimodeGroupBoxFill1, which DimodeBaseSDI provides,
        /// sets Name to "LMS" for SetPermissions, wires the click, change, load and close handlers,
        /// and starts with gbReservation disabled and radioCurrentPerson checked. The calendar
        /// selection set here is replaced at load by SetDate(DateTime.Now).
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioSelectedPerson = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSearchedPerson = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCurrentPerson = new IxveNix.Win.Controls.DimodeRadioButton();
            this.gbCallback = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkSendUser = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCallbackNum = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox4 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnEtcChar30 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar29 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar28 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar27 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar26 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar25 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar24 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar23 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar22 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar21 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar20 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar19 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar18 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar17 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar16 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar15 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar14 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar13 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar12 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar11 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar10 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar9 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar8 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar7 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar6 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar5 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar4 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar3 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar2 = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcChar1 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox5 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkInsertId = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.labelSMSMMS = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboFREE = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkInsertCvname = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkInsertName = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeTextBox3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtByte = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.memoMsg = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodePictureBox1 = new IxveNix.Win.Controls.DimodePictureBox();
            this.btnSend = new IxveNix.Win.Controls.DimodeButton();
            this.chkReservation = new IxveNix.Win.Controls.DimodeCheckBox();
            this.gbReservation = new IxveNix.Win.Controls.DimodeGroupBox();
            this.comboReservationMinute = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboReservationHour = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtReservationDate = new IxveNix.Win.Controls.DimodeTextBox();
            this.monthReservation = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.DvSMSDB = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.DvSMS = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.gbCallback.SuspendLayout();
            this.dimodeGroupBox4.SuspendLayout();
            this.dimodeGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimodePictureBox1)).BeginInit();
            this.gbReservation.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMSDB)).BeginInit();
            this.dimodeGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMS)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkReservation);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSend);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbReservation);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox4);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbCallback);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(997, 648);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.radioSelectedPerson);
            this.dimodeGroupBox1.Controls.Add(this.radioSearchedPerson);
            this.dimodeGroupBox1.Controls.Add(this.radioCurrentPerson);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "보낼 대상";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(16, 16);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(228, 140);
            this.dimodeGroupBox1.TabIndex = 2;
            // 
            // radioSelectedPerson
            // 
            this.radioSelectedPerson.AutoSize = true;
            this.radioSelectedPerson.BackColor = System.Drawing.Color.Transparent;
            this.radioSelectedPerson.Location = new System.Drawing.Point(24, 98);
            this.radioSelectedPerson.Name = "radioSelectedPerson";
            this.radioSelectedPerson.Size = new System.Drawing.Size(87, 16);
            this.radioSelectedPerson.TabIndex = 2;
            this.radioSelectedPerson.Text = "선택된 교인";
            this.radioSelectedPerson.UseVisualStyleBackColor = true;
            // 
            // radioSearchedPerson
            // 
            this.radioSearchedPerson.AutoSize = true;
            this.radioSearchedPerson.BackColor = System.Drawing.Color.Transparent;
            this.radioSearchedPerson.Location = new System.Drawing.Point(24, 70);
            this.radioSearchedPerson.Name = "radioSearchedPerson";
            this.radioSearchedPerson.Size = new System.Drawing.Size(87, 16);
            this.radioSearchedPerson.TabIndex = 1;
            this.radioSearchedPerson.Text = "검색된 교인";
            this.radioSearchedPerson.UseVisualStyleBackColor = true;
            // 
            // radioCurrentPerson
            // 
            this.radioCurrentPerson.AutoSize = true;
            this.radioCurrentPerson.BackColor = System.Drawing.Color.Transparent;
            this.radioCurrentPerson.Checked = true;
            this.radioCurrentPerson.Location = new System.Drawing.Point(24, 42);
            this.radioCurrentPerson.Name = "radioCurrentPerson";
            this.radioCurrentPerson.Size = new System.Drawing.Size(75, 16);
            this.radioCurrentPerson.TabIndex = 0;
            this.radioCurrentPerson.TabStop = true;
            this.radioCurrentPerson.Text = "현재 교인";
            this.radioCurrentPerson.UseVisualStyleBackColor = true;
            // 
            // gbCallback
            // 
            this.gbCallback.BackgroundColor = System.Drawing.Color.White;
            this.gbCallback.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbCallback.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbCallback.BorderColor = System.Drawing.Color.Gray;
            this.gbCallback.BorderThickness = 1F;
            this.gbCallback.Controls.Add(this.chkSendUser);
            this.gbCallback.Controls.Add(this.dimodeLabel7);
            this.gbCallback.Controls.Add(this.txtCallbackNum);
            this.gbCallback.Controls.Add(this.dimodeLabel5);
            this.gbCallback.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbCallback.GroupImage = null;
            this.gbCallback.GroupTitle = "발송 번호";
            this.gbCallback.Location = new System.Drawing.Point(256, 539);
            this.gbCallback.Name = "gbCallback";
            this.gbCallback.Padding = new System.Windows.Forms.Padding(20);
            this.gbCallback.PaintGroupBox = false;
            this.gbCallback.RoundCorners = 1;
            this.gbCallback.ShadowColor = System.Drawing.Color.Transparent;
            this.gbCallback.ShadowControl = true;
            this.gbCallback.ShadowThickness = 4;
            this.gbCallback.Size = new System.Drawing.Size(296, 107);
            this.gbCallback.TabIndex = 2;
            // 
            // chkSendUser
            // 
            this.chkSendUser.AutoSize = true;
            this.chkSendUser.BackColor = System.Drawing.Color.Transparent;
            this.chkSendUser.CheckedByStar = "";
            this.chkSendUser.CheckedByYN = "N";
            this.chkSendUser.Location = new System.Drawing.Point(22, 29);
            this.chkSendUser.Name = "chkSendUser";
            this.chkSendUser.Size = new System.Drawing.Size(232, 16);
            this.chkSendUser.TabIndex = 7;
            this.chkSendUser.Text = "로그인 사용자로 동일한 메세지 보내기";
            this.chkSendUser.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(71, 77);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(151, 12);
            this.dimodeLabel7.TabIndex = 5;
            this.dimodeLabel7.Text = "(예:0111234567/021234567)";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // txtCallbackNum
            // 
            this.txtCallbackNum.BackColor = System.Drawing.SystemColors.Window;
            this.txtCallbackNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCallbackNum.Location = new System.Drawing.Point(83, 48);
            this.txtCallbackNum.MaxLength = 14;
            this.txtCallbackNum.Name = "txtCallbackNum";
            this.txtCallbackNum.Size = new System.Drawing.Size(158, 21);
            this.txtCallbackNum.TabIndex = 3;
            this.txtCallbackNum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(19, 52);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel5.TabIndex = 5;
            this.dimodeLabel5.Text = "회신번호";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeGroupBox4
            // 
            this.dimodeGroupBox4.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox4.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox4.BorderThickness = 1F;
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar30);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar29);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar28);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar27);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar26);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar25);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar24);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar23);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar22);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar21);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar20);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar19);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar18);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar17);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar16);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar15);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar14);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar13);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar12);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar11);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar10);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar9);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar8);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar7);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar6);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar5);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar4);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar3);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar2);
            this.dimodeGroupBox4.Controls.Add(this.btnEtcChar1);
            this.dimodeGroupBox4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.GroupImage = null;
            this.dimodeGroupBox4.GroupTitle = "특수 문자";
            this.dimodeGroupBox4.Location = new System.Drawing.Point(254, 384);
            this.dimodeGroupBox4.Name = "dimodeGroupBox4";
            this.dimodeGroupBox4.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox4.PaintGroupBox = false;
            this.dimodeGroupBox4.RoundCorners = 1;
            this.dimodeGroupBox4.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox4.ShadowControl = true;
            this.dimodeGroupBox4.ShadowThickness = 4;
            this.dimodeGroupBox4.Size = new System.Drawing.Size(296, 124);
            this.dimodeGroupBox4.TabIndex = 2;
            // 
            // btnEtcChar30
            // 
            this.btnEtcChar30.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar30.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar30.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar30.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar30.Location = new System.Drawing.Point(244, 85);
            this.btnEtcChar30.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar30.Name = "btnEtcChar30";
            this.btnEtcChar30.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar30.TabIndex = 29;
            this.btnEtcChar30.Text = "☎";
            this.btnEtcChar30.Click += new System.EventHandler(this.btnEtcChar30_Click);
            // 
            // btnEtcChar29
            // 
            this.btnEtcChar29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar29.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar29.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar29.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar29.Location = new System.Drawing.Point(219, 85);
            this.btnEtcChar29.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar29.Name = "btnEtcChar29";
            this.btnEtcChar29.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar29.TabIndex = 28;
            this.btnEtcChar29.Text = "＠";
            this.btnEtcChar29.Click += new System.EventHandler(this.btnEtcChar29_Click);
            // 
            // btnEtcChar28
            // 
            this.btnEtcChar28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar28.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar28.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar28.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar28.Location = new System.Drawing.Point(194, 85);
            this.btnEtcChar28.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar28.Name = "btnEtcChar28";
            this.btnEtcChar28.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar28.TabIndex = 27;
            this.btnEtcChar28.Text = "＼";
            this.btnEtcChar28.Click += new System.EventHandler(this.btnEtcChar28_Click);
            // 
            // btnEtcChar27
            // 
            this.btnEtcChar27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar27.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar27.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar27.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar27.Location = new System.Drawing.Point(169, 85);
            this.btnEtcChar27.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar27.Name = "btnEtcChar27";
            this.btnEtcChar27.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar27.TabIndex = 26;
            this.btnEtcChar27.Text = "■";
            this.btnEtcChar27.Click += new System.EventHandler(this.btnEtcChar27_Click);
            // 
            // btnEtcChar26
            // 
            this.btnEtcChar26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar26.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar26.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar26.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar26.Location = new System.Drawing.Point(144, 85);
            this.btnEtcChar26.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar26.Name = "btnEtcChar26";
            this.btnEtcChar26.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar26.TabIndex = 25;
            this.btnEtcChar26.Text = "♨";
            this.btnEtcChar26.Click += new System.EventHandler(this.btnEtcChar26_Click);
            // 
            // btnEtcChar25
            // 
            this.btnEtcChar25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar25.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar25.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar25.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar25.Location = new System.Drawing.Point(119, 85);
            this.btnEtcChar25.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar25.Name = "btnEtcChar25";
            this.btnEtcChar25.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar25.TabIndex = 24;
            this.btnEtcChar25.Text = "▒";
            this.btnEtcChar25.Click += new System.EventHandler(this.btnEtcChar25_Click);
            // 
            // btnEtcChar24
            // 
            this.btnEtcChar24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar24.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar24.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar24.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar24.Location = new System.Drawing.Point(94, 85);
            this.btnEtcChar24.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar24.Name = "btnEtcChar24";
            this.btnEtcChar24.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar24.TabIndex = 23;
            this.btnEtcChar24.Text = "♀";
            this.btnEtcChar24.Click += new System.EventHandler(this.btnEtcChar24_Click);
            // 
            // btnEtcChar23
            // 
            this.btnEtcChar23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar23.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar23.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar23.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar23.Location = new System.Drawing.Point(69, 85);
            this.btnEtcChar23.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar23.Name = "btnEtcChar23";
            this.btnEtcChar23.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar23.TabIndex = 22;
            this.btnEtcChar23.Text = "♂";
            this.btnEtcChar23.Click += new System.EventHandler(this.btnEtcChar23_Click);
            // 
            // btnEtcChar22
            // 
            this.btnEtcChar22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar22.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar22.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar22.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar22.Location = new System.Drawing.Point(44, 85);
            this.btnEtcChar22.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar22.Name = "btnEtcChar22";
            this.btnEtcChar22.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar22.TabIndex = 21;
            this.btnEtcChar22.Text = "⊙";
            this.btnEtcChar22.Click += new System.EventHandler(this.btnEtcChar22_Click);
            // 
            // btnEtcChar21
            // 
            this.btnEtcChar21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar21.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar21.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar21.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar21.Location = new System.Drawing.Point(19, 85);
            this.btnEtcChar21.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar21.Name = "btnEtcChar21";
            this.btnEtcChar21.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar21.TabIndex = 20;
            this.btnEtcChar21.Text = "◈";
            this.btnEtcChar21.Click += new System.EventHandler(this.btnEtcChar21_Click);
            // 
            // btnEtcChar20
            // 
            this.btnEtcChar20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar20.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar20.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar20.Location = new System.Drawing.Point(244, 60);
            this.btnEtcChar20.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar20.Name = "btnEtcChar20";
            this.btnEtcChar20.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar20.TabIndex = 19;
            this.btnEtcChar20.Text = "♧";
            this.btnEtcChar20.Click += new System.EventHandler(this.btnEtcChar20_Click);
            // 
            // btnEtcChar19
            // 
            this.btnEtcChar19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar19.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar19.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar19.Location = new System.Drawing.Point(219, 60);
            this.btnEtcChar19.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar19.Name = "btnEtcChar19";
            this.btnEtcChar19.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar19.TabIndex = 18;
            this.btnEtcChar19.Text = "♣";
            this.btnEtcChar19.Click += new System.EventHandler(this.btnEtcChar19_Click);
            // 
            // btnEtcChar18
            // 
            this.btnEtcChar18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar18.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar18.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar18.Location = new System.Drawing.Point(194, 60);
            this.btnEtcChar18.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar18.Name = "btnEtcChar18";
            this.btnEtcChar18.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar18.TabIndex = 17;
            this.btnEtcChar18.Text = "▲";
            this.btnEtcChar18.Click += new System.EventHandler(this.btnEtcChar18_Click);
            // 
            // btnEtcChar17
            // 
            this.btnEtcChar17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar17.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar17.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar17.Location = new System.Drawing.Point(169, 60);
            this.btnEtcChar17.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar17.Name = "btnEtcChar17";
            this.btnEtcChar17.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar17.TabIndex = 16;
            this.btnEtcChar17.Text = "◁";
            this.btnEtcChar17.Click += new System.EventHandler(this.btnEtcChar17_Click);
            // 
            // btnEtcChar16
            // 
            this.btnEtcChar16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar16.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar16.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar16.Location = new System.Drawing.Point(144, 60);
            this.btnEtcChar16.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar16.Name = "btnEtcChar16";
            this.btnEtcChar16.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar16.TabIndex = 15;
            this.btnEtcChar16.Text = "◀";
            this.btnEtcChar16.Click += new System.EventHandler(this.btnEtcChar16_Click);
            // 
            // btnEtcChar15
            // 
            this.btnEtcChar15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar15.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar15.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar15.Location = new System.Drawing.Point(119, 60);
            this.btnEtcChar15.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar15.Name = "btnEtcChar15";
            this.btnEtcChar15.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar15.TabIndex = 14;
            this.btnEtcChar15.Text = "▷";
            this.btnEtcChar15.Click += new System.EventHandler(this.btnEtcChar15_Click);
            // 
            // btnEtcChar14
            // 
            this.btnEtcChar14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar14.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar14.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar14.Location = new System.Drawing.Point(94, 60);
            this.btnEtcChar14.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar14.Name = "btnEtcChar14";
            this.btnEtcChar14.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar14.TabIndex = 13;
            this.btnEtcChar14.Text = "▶";
            this.btnEtcChar14.Click += new System.EventHandler(this.btnEtcChar14_Click);
            // 
            // btnEtcChar13
            // 
            this.btnEtcChar13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar13.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar13.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar13.Location = new System.Drawing.Point(69, 60);
            this.btnEtcChar13.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar13.Name = "btnEtcChar13";
            this.btnEtcChar13.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar13.TabIndex = 12;
            this.btnEtcChar13.Text = "◎";
            this.btnEtcChar13.Click += new System.EventHandler(this.btnEtcChar13_Click);
            // 
            // btnEtcChar12
            // 
            this.btnEtcChar12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar12.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar12.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar12.Location = new System.Drawing.Point(44, 60);
            this.btnEtcChar12.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar12.Name = "btnEtcChar12";
            this.btnEtcChar12.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar12.TabIndex = 11;
            this.btnEtcChar12.Text = "♠";
            this.btnEtcChar12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEtcChar12.Click += new System.EventHandler(this.btnEtcChar12_Click);
            // 
            // btnEtcChar11
            // 
            this.btnEtcChar11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar11.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar11.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar11.Location = new System.Drawing.Point(19, 60);
            this.btnEtcChar11.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar11.Name = "btnEtcChar11";
            this.btnEtcChar11.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar11.TabIndex = 10;
            this.btnEtcChar11.Text = "☆";
            this.btnEtcChar11.Click += new System.EventHandler(this.btnEtcChar11_Click);
            // 
            // btnEtcChar10
            // 
            this.btnEtcChar10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar10.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar10.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar10.Location = new System.Drawing.Point(244, 36);
            this.btnEtcChar10.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar10.Name = "btnEtcChar10";
            this.btnEtcChar10.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar10.TabIndex = 9;
            this.btnEtcChar10.Text = "★";
            this.btnEtcChar10.Click += new System.EventHandler(this.btnEtcChar10_Click);
            // 
            // btnEtcChar9
            // 
            this.btnEtcChar9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar9.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar9.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar9.Location = new System.Drawing.Point(219, 36);
            this.btnEtcChar9.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar9.Name = "btnEtcChar9";
            this.btnEtcChar9.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar9.TabIndex = 8;
            this.btnEtcChar9.Text = "♡";
            this.btnEtcChar9.Click += new System.EventHandler(this.btnEtcChar9_Click);
            // 
            // btnEtcChar8
            // 
            this.btnEtcChar8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar8.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar8.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar8.Location = new System.Drawing.Point(194, 35);
            this.btnEtcChar8.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar8.Name = "btnEtcChar8";
            this.btnEtcChar8.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar8.TabIndex = 7;
            this.btnEtcChar8.Text = "♬";
            this.btnEtcChar8.Click += new System.EventHandler(this.btnEtcChar8_Click);
            // 
            // btnEtcChar7
            // 
            this.btnEtcChar7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar7.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar7.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar7.Location = new System.Drawing.Point(169, 36);
            this.btnEtcChar7.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar7.Name = "btnEtcChar7";
            this.btnEtcChar7.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar7.TabIndex = 6;
            this.btnEtcChar7.Text = "♪";
            this.btnEtcChar7.Click += new System.EventHandler(this.btnEtcChar7_Click);
            // 
            // btnEtcChar6
            // 
            this.btnEtcChar6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar6.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar6.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar6.Location = new System.Drawing.Point(144, 36);
            this.btnEtcChar6.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar6.Name = "btnEtcChar6";
            this.btnEtcChar6.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar6.TabIndex = 5;
            this.btnEtcChar6.Text = "◑";
            this.btnEtcChar6.Click += new System.EventHandler(this.btnEtcChar6_Click);
            // 
            // btnEtcChar5
            // 
            this.btnEtcChar5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar5.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar5.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar5.Location = new System.Drawing.Point(119, 36);
            this.btnEtcChar5.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar5.Name = "btnEtcChar5";
            this.btnEtcChar5.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar5.TabIndex = 4;
            this.btnEtcChar5.Text = "♥";
            this.btnEtcChar5.Click += new System.EventHandler(this.btnEtcChar5_Click);
            // 
            // btnEtcChar4
            // 
            this.btnEtcChar4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar4.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar4.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar4.Location = new System.Drawing.Point(94, 36);
            this.btnEtcChar4.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar4.Name = "btnEtcChar4";
            this.btnEtcChar4.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar4.TabIndex = 3;
            this.btnEtcChar4.Text = "▦";
            this.btnEtcChar4.Click += new System.EventHandler(this.btnEtcChar4_Click);
            // 
            // btnEtcChar3
            // 
            this.btnEtcChar3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar3.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar3.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar3.Location = new System.Drawing.Point(69, 36);
            this.btnEtcChar3.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar3.Name = "btnEtcChar3";
            this.btnEtcChar3.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar3.TabIndex = 2;
            this.btnEtcChar3.Text = "▧";
            this.btnEtcChar3.Click += new System.EventHandler(this.btnEtcChar3_Click);
            // 
            // btnEtcChar2
            // 
            this.btnEtcChar2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar2.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar2.Location = new System.Drawing.Point(44, 36);
            this.btnEtcChar2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar2.Name = "btnEtcChar2";
            this.btnEtcChar2.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar2.TabIndex = 1;
            this.btnEtcChar2.Text = "▨";
            this.btnEtcChar2.Click += new System.EventHandler(this.btnEtcChar2_Click);
            // 
            // btnEtcChar1
            // 
            this.btnEtcChar1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEtcChar1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnEtcChar1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcChar1.ForeColor = System.Drawing.Color.Black;
            this.btnEtcChar1.Location = new System.Drawing.Point(19, 36);
            this.btnEtcChar1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEtcChar1.Name = "btnEtcChar1";
            this.btnEtcChar1.Size = new System.Drawing.Size(25, 23);
            this.btnEtcChar1.TabIndex = 0;
            this.btnEtcChar1.Text = "▥";
            this.btnEtcChar1.Click += new System.EventHandler(this.btnEtcChar1_Click);
            // 
            // dimodeGroupBox5
            // 
            this.dimodeGroupBox5.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox5.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox5.BorderThickness = 1F;
            this.dimodeGroupBox5.Controls.Add(this.chkInsertId);
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox5.Controls.Add(this.labelSMSMMS);
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox5.Controls.Add(this.comboFREE);
            this.dimodeGroupBox5.Controls.Add(this.chkInsertCvname);
            this.dimodeGroupBox5.Controls.Add(this.chkInsertName);
            this.dimodeGroupBox5.Controls.Add(this.dimodeTextBox3);
            this.dimodeGroupBox5.Controls.Add(this.txtByte);
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox5.Controls.Add(this.memoMsg);
            this.dimodeGroupBox5.Controls.Add(this.dimodePictureBox1);
            this.dimodeGroupBox5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.GroupImage = null;
            this.dimodeGroupBox5.GroupTitle = "메세지 작성";
            this.dimodeGroupBox5.Location = new System.Drawing.Point(256, 16);
            this.dimodeGroupBox5.Name = "dimodeGroupBox5";
            this.dimodeGroupBox5.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox5.PaintGroupBox = false;
            this.dimodeGroupBox5.RoundCorners = 3;
            this.dimodeGroupBox5.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox5.ShadowControl = true;
            this.dimodeGroupBox5.ShadowThickness = 4;
            this.dimodeGroupBox5.Size = new System.Drawing.Size(296, 367);
            this.dimodeGroupBox5.TabIndex = 2;
            // 
            // chkInsertId
            // 
            this.chkInsertId.AutoSize = true;
            this.chkInsertId.BackColor = System.Drawing.Color.Transparent;
            this.chkInsertId.CheckedByStar = "";
            this.chkInsertId.CheckedByYN = "N";
            this.chkInsertId.Location = new System.Drawing.Point(182, 30);
            this.chkInsertId.Name = "chkInsertId";
            this.chkInsertId.Size = new System.Drawing.Size(59, 16);
            this.chkInsertId.TabIndex = 17;
            this.chkInsertId.Text = "ID삽입";
            this.chkInsertId.UseVisualStyleBackColor = true;
            this.chkInsertId.CheckedChanged += new System.EventHandler(this.chkInsertId_CheckedChanged);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(7, 336);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(273, 12);
            this.dimodeLabel6.TabIndex = 16;
            this.dimodeLabel6.Text = "장문메세지는 최대 2000Byte 입니다.";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // labelSMSMMS
            // 
            this.labelSMSMMS.AutoSize = true;
            this.labelSMSMMS.BackColor = System.Drawing.Color.Gainsboro;
            this.labelSMSMMS.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.labelSMSMMS.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.labelSMSMMS.Location = new System.Drawing.Point(160, 211);
            this.labelSMSMMS.Name = "labelSMSMMS";
            this.labelSMSMMS.Size = new System.Drawing.Size(113, 12);
            this.labelSMSMMS.TabIndex = 15;
            this.labelSMSMMS.Text = "                           ";
            this.labelSMSMMS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelSMSMMS.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(188, 109);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 14;
            this.dimodeLabel4.Text = "자유항목";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // comboFREE
            // 
            this.comboFREE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboFREE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboFREE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFREE.FormattingEnabled = true;
            this.comboFREE.Location = new System.Drawing.Point(183, 124);
            this.comboFREE.Name = "comboFREE";
            this.comboFREE.Size = new System.Drawing.Size(87, 20);
            this.comboFREE.TabIndex = 13;
            this.comboFREE.TabStop = false;
            this.comboFREE.Leave += new System.EventHandler(this.comboFREE_Leave);
            // 
            // chkInsertCvname
            // 
            this.chkInsertCvname.AutoSize = true;
            this.chkInsertCvname.BackColor = System.Drawing.Color.Transparent;
            this.chkInsertCvname.CheckedByStar = "";
            this.chkInsertCvname.CheckedByYN = "N";
            this.chkInsertCvname.Location = new System.Drawing.Point(182, 82);
            this.chkInsertCvname.Name = "chkInsertCvname";
            this.chkInsertCvname.Size = new System.Drawing.Size(72, 16);
            this.chkInsertCvname.TabIndex = 9;
            this.chkInsertCvname.Text = "직분삽입";
            this.chkInsertCvname.UseVisualStyleBackColor = true;
            this.chkInsertCvname.CheckedChanged += new System.EventHandler(this.chkInsertCvname_CheckedChanged);
            // 
            // chkInsertName
            // 
            this.chkInsertName.AutoSize = true;
            this.chkInsertName.BackColor = System.Drawing.Color.Transparent;
            this.chkInsertName.CheckedByStar = "";
            this.chkInsertName.CheckedByYN = "N";
            this.chkInsertName.Location = new System.Drawing.Point(182, 55);
            this.chkInsertName.Name = "chkInsertName";
            this.chkInsertName.Size = new System.Drawing.Size(72, 16);
            this.chkInsertName.TabIndex = 8;
            this.chkInsertName.Text = "이름삽입";
            this.chkInsertName.UseVisualStyleBackColor = true;
            this.chkInsertName.CheckedChanged += new System.EventHandler(this.chkInsertName_CheckedChanged);
            // 
            // dimodeTextBox3
            // 
            this.dimodeTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBox3.Location = new System.Drawing.Point(440, -84);
            this.dimodeTextBox3.Name = "dimodeTextBox3";
            this.dimodeTextBox3.Size = new System.Drawing.Size(52, 21);
            this.dimodeTextBox3.TabIndex = 5;
            this.dimodeTextBox3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtByte
            // 
            this.txtByte.BackColor = System.Drawing.SystemColors.Window;
            this.txtByte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtByte.Location = new System.Drawing.Point(209, 149);
            this.txtByte.Name = "txtByte";
            this.txtByte.Size = new System.Drawing.Size(34, 21);
            this.txtByte.TabIndex = 5;
            this.txtByte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtByte.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(243, 153);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(30, 12);
            this.dimodeLabel9.TabIndex = 5;
            this.dimodeLabel9.Text = "Byte";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(179, 153);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 5;
            this.dimodeLabel2.Text = "현재";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // memoMsg
            // 
            this.memoMsg.BackColor = System.Drawing.Color.White;
            this.memoMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoMsg.Location = new System.Drawing.Point(7, 32);
            this.memoMsg.Multiline = true;
            this.memoMsg.Name = "memoMsg";
            this.memoMsg.Size = new System.Drawing.Size(144, 298);
            this.memoMsg.TabIndex = 3;
            this.memoMsg.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.memoMsg.TextChanged += new System.EventHandler(this.memoMsg_TextChanged);
            // 
            // dimodePictureBox1
            // 
            this.dimodePictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dimodePictureBox1.Location = new System.Drawing.Point(5, 32);
            this.dimodePictureBox1.Name = "dimodePictureBox1";
            this.dimodePictureBox1.Size = new System.Drawing.Size(148, 299);
            this.dimodePictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dimodePictureBox1.TabIndex = 6;
            this.dimodePictureBox1.TabStop = false;
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.LightGray;
            this.btnSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSend.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Send;
            this.btnSend.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.btnSend.ForeColor = System.Drawing.Color.DimGray;
            this.btnSend.InnerBorderColor = System.Drawing.Color.Gray;
            this.btnSend.Location = new System.Drawing.Point(560, 27);
            this.btnSend.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSend.Name = "btnSend";
            this.btnSend.OuterBorderColor = System.Drawing.Color.Transparent;
            this.btnSend.Size = new System.Drawing.Size(344, 43);
            this.btnSend.TabIndex = 3;
            this.btnSend.Text = "장문 문자 발송";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // chkReservation
            // 
            this.chkReservation.AutoSize = true;
            this.chkReservation.BackColor = System.Drawing.Color.Transparent;
            this.chkReservation.CheckedByStar = "";
            this.chkReservation.CheckedByYN = "N";
            this.chkReservation.Location = new System.Drawing.Point(15, 222);
            this.chkReservation.Name = "chkReservation";
            this.chkReservation.Size = new System.Drawing.Size(72, 16);
            this.chkReservation.TabIndex = 0;
            this.chkReservation.Text = "예약발송";
            this.chkReservation.UseVisualStyleBackColor = true;
            this.chkReservation.CheckedChanged += new System.EventHandler(this.chkReservation_CheckedChanged);
            // 
            // gbReservation
            // 
            this.gbReservation.BackgroundColor = System.Drawing.Color.White;
            this.gbReservation.BackgroundGradientColor = System.Drawing.Color.Transparent;
            this.gbReservation.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbReservation.BorderColor = System.Drawing.Color.Gray;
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
            this.gbReservation.Location = new System.Drawing.Point(12, 244);
            this.gbReservation.Name = "gbReservation";
            this.gbReservation.Padding = new System.Windows.Forms.Padding(20);
            this.gbReservation.PaintGroupBox = false;
            this.gbReservation.RoundCorners = 1;
            this.gbReservation.ShadowColor = System.Drawing.Color.Transparent;
            this.gbReservation.ShadowControl = true;
            this.gbReservation.ShadowThickness = 4;
            this.gbReservation.Size = new System.Drawing.Size(242, 266);
            this.gbReservation.TabIndex = 2;
            // 
            // comboReservationMinute
            // 
            this.comboReservationMinute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboReservationMinute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboReservationMinute.FormattingEnabled = true;
            this.comboReservationMinute.Location = new System.Drawing.Point(104, 227);
            this.comboReservationMinute.Name = "comboReservationMinute";
            this.comboReservationMinute.Size = new System.Drawing.Size(72, 20);
            this.comboReservationMinute.TabIndex = 3;
            // 
            // comboReservationHour
            // 
            this.comboReservationHour.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboReservationHour.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboReservationHour.FormattingEnabled = true;
            this.comboReservationHour.Location = new System.Drawing.Point(8, 227);
            this.comboReservationHour.Name = "comboReservationHour";
            this.comboReservationHour.Size = new System.Drawing.Size(72, 20);
            this.comboReservationHour.TabIndex = 3;
            // 
            // txtReservationDate
            // 
            this.txtReservationDate.BackColor = System.Drawing.SystemColors.Window;
            this.txtReservationDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReservationDate.Location = new System.Drawing.Point(8, 200);
            this.txtReservationDate.Name = "txtReservationDate";
            this.txtReservationDate.Size = new System.Drawing.Size(139, 21);
            this.txtReservationDate.TabIndex = 2;
            this.txtReservationDate.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // monthReservation
            // 
            this.monthReservation.Location = new System.Drawing.Point(8, 43);
            this.monthReservation.Name = "monthReservation";
            this.monthReservation.SelectionRange = new System.Windows.Forms.SelectionRange(new System.DateTime(2018, 7, 11, 0, 0, 0, 0), new System.DateTime(2018, 7, 17, 0, 0, 0, 0));
            this.monthReservation.TabIndex = 1;
            this.monthReservation.Value = "2018-07-11";
            this.monthReservation.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthReservation_DateChanged);
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Location = new System.Drawing.Point(182, 230);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel12.TabIndex = 5;
            this.dimodeLabel12.Text = "분";
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Location = new System.Drawing.Point(86, 230);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel11.TabIndex = 5;
            this.dimodeLabel11.Text = "시";
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnDelete);
            this.dimodeGroupBox2.Controls.Add(this.btnModify);
            this.dimodeGroupBox2.Controls.Add(this.btnSearch);
            this.dimodeGroupBox2.Controls.Add(this.btnNew);
            this.dimodeGroupBox2.Controls.Add(this.DvSMSDB);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox2.Controls.Add(this.txtTitle);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "자주 보내는 문자 목록";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(560, 86);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 1;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(433, 261);
            this.dimodeGroupBox2.TabIndex = 233;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(287, 39);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(73, 26);
            this.btnDelete.TabIndex = 343;
            this.btnDelete.Text = "삭제";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(199, 39);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(73, 26);
            this.btnModify.TabIndex = 342;
            this.btnModify.Text = "수정";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(111, 39);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(73, 26);
            this.btnSearch.TabIndex = 341;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(23, 39);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(73, 26);
            this.btnNew.TabIndex = 340;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // DvSMSDB
            // 
            this.DvSMSDB.AllowUserToAddRows = false;
            this.DvSMSDB.AllowUserToDeleteRows = false;
            this.DvSMSDB.AllowUserToResizeRows = false;
            this.DvSMSDB.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvSMSDB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSMSDB.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvSMSDB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvSMSDB.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSMSDB.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvSMSDB.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvSMSDB.Location = new System.Drawing.Point(8, 113);
            this.DvSMSDB.Margin = new System.Windows.Forms.Padding(2);
            this.DvSMSDB.MultiSelect = false;
            this.DvSMSDB.Name = "DvSMSDB";
            this.DvSMSDB.ReadOnly = true;
            this.DvSMSDB.RowHeadersVisible = false;
            this.DvSMSDB.RowTemplate.Height = 23;
            this.DvSMSDB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSMSDB.Size = new System.Drawing.Size(415, 136);
            this.DvSMSDB.StandardTab = true;
            this.DvSMSDB.TabIndex = 239;
            this.DvSMSDB.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSMSDB_CellClick);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(8, 81);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 238;
            this.dimodeLabel8.Text = "제목";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(43, 79);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(197, 21);
            this.txtTitle.TabIndex = 233;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.DvSMS);
            this.dimodeGroupBox3.Controls.Add(this.btnExcel);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "발송 에러 리스트";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(558, 376);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 1;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(427, 270);
            this.dimodeGroupBox3.TabIndex = 234;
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
            this.DvSMS.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSMS.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvSMS.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvSMS.Location = new System.Drawing.Point(12, 68);
            this.DvSMS.Margin = new System.Windows.Forms.Padding(2);
            this.DvSMS.MultiSelect = false;
            this.DvSMS.Name = "DvSMS";
            this.DvSMS.ReadOnly = true;
            this.DvSMS.RowHeadersVisible = false;
            this.DvSMS.RowTemplate.Height = 23;
            this.DvSMS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSMS.Size = new System.Drawing.Size(395, 190);
            this.DvSMS.StandardTab = true;
            this.DvSMS.TabIndex = 236;
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Image = global::DimodeChurch.Properties.Resources.엑셀;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(333, 23);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnExcel.Size = new System.Drawing.Size(74, 31);
            this.btnExcel.TabIndex = 344;
            this.btnExcel.Text = " 엑셀";
            this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click_1);
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(910, 27);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 43);
            this.btnClose.TabIndex = 245;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // LMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(997, 648);
            this.Name = "LMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "장문 메세지 발송";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SMS_FormClosed);
            this.Load += new System.EventHandler(this.SMS_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.gbCallback.ResumeLayout(false);
            this.gbCallback.PerformLayout();
            this.dimodeGroupBox4.ResumeLayout(false);
            this.dimodeGroupBox5.ResumeLayout(false);
            this.dimodeGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimodePictureBox1)).EndInit();
            this.gbReservation.ResumeLayout(false);
            this.gbReservation.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMSDB)).EndInit();
            this.dimodeGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvSMS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
