/*
 * Runs a screen for writing a personal text message: it keeps a list of saved phrases in the SMSDB
 * table, counts the message's bytes and 90-byte pages, toggles the reservation and callback
 * groups, fills the grid of sender numbers, and builds the person query for the current member.
 * SMS_Load calls the setup helpers first, then reads the church's SMS code into _smsCode before
 * filling dvSmsList. The new, modify and delete handlers build SQL through SQLStringBuilder and
 * run it with DataAccess.Execute. Each then rebinds the phrase grid with FillSMSDBInfo and puts
 * the cursor back. MakeQuerySearchResultSolo reads _mdiForm, so _mdiForm must hold the MDI form
 * whose docked person form supplies the ID.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using CodeVendor.Controls;
using IxveNix.Win;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Management;
using System.Data.Odbc;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Printing;
using IxveNix.DataAccess;

namespace DimodeChurch.Forms.개인신상
{
    public partial class 개인문자 : DimodeBaseSDI
    {
        #region 선언부
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeGroupBox dimodeGroupBox5;
        private DimodeGroupBox gbCallback;
        private DimodeGroupBox dimodeGroupBox4;
        private DimodeRadioButton radioCurrentPerson;
        private DimodeRadioButton radioSelectedPerson;
        private DimodeRadioButton radioSearchedPerson;
        private DimodeTextBox dimodeTextBox3;
        private DimodeTextBox txtByte;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel7;
        private DimodeTextBox txtCallbackNum;
        private DimodeLabel dimodeLabel9;
        private DimodePictureBox dimodePictureBox1;
        private DimodeGroupBox gbReservation;
        private DimodeCheckBox chkReservation;
        private DimodeMonthCalendar monthReservation;
        private DimodeTextBox txtReservationDate;
        private DimodeComboBox comboReservationMinute;
        private DimodeComboBox comboReservationHour;
        private DimodeLabel dimodeLabel12;
        private DimodeLabel dimodeLabel11;
        private DimodeTextBox memoMsg;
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
        private DimodeDataGridView DvSMSDB;
        private DimodeLabel dimodeLabel8;
        private DimodeTextBox txtTitle;
        private DimodeGroupBox dimodeGroupBox3;
        private DimodeDataGridView DvSMS;
        private DimodeTextBox txtPageCnt;
        private DimodeLabel dimodeLabel1;
        private DimodeLabel dimodeLabel3;
        private DimodeComboBox comboFREE;
        private DimodeLabel dimodeLabel4;
        private DimodeButton btnClose;
        private DimodeLabel dimodeLabel6;
        private DimodeCheckBox chkInsertId;
        private DimodeCheckBox chkISSECRET;
        private DimodeButton btnRegNum;
        private DimodeDataGridView dvSmsList;
        private DimodeRadioButton rdoMyRegNo;
        private DimodeRadioButton rdoAllRegNo;
        private DimodeButton btnSend;
        private DimodeFlatButton btnExcel;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnModify;
        private DimodeFlatButton btnSearch;
        private DimodeFlatButton btnNew;
        private DimodeFlatButton btn233Hino;
        private DimodeFlatButton btn233Docu;
        private DimodeFlatButton btnCheck;
        private DimodeCheckBox chkInsertNamedis;
        /// <summary>
        /// Main MDI form; MakeQuerySearchResultSolo looks up the docked person form in its
        /// _htDockingFormsNew table.
        /// </summary>
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Set the first time the message goes over 90 bytes, so the over-limit warning shows only
        /// once; no shown code clears it.
        /// </summary>
        bool _boolMaxByte = false;
        /// <summary>
        /// Table that holds the saved phrases; every phrase query, insert, update and delete here
        /// uses it.
        /// </summary>
        string TableName = "SMSDB";
        /// <summary>
        /// SMS code passed to the sender-number lists; it keeps this initial value unless SMS_Load
        /// reads a non-empty cSMSCode.
        /// </summary>
        string _smsCode = "-998877";
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 초기화
        /// <summary>
        /// Only builds the controls; data loading is done in SMS_Load.
        /// </summary>
        public 개인문자()
        {
            InitializeComponent();
        }
        #endregion

        #region 메서드

        // 콤보 상자 정보 입력
        private void FillComboBox()
        {
            try
            {
                // The items are two-digit strings, so SelectedItem "00" below matches an item;
                // hours run 00-23 and minutes 00-59.
                for (int i = 0; i < 24; i++)
                    comboReservationHour.Items.Add(string.Format("{0:00}", i));
                for (int i = 0; i < 60; i++)
                    comboReservationMinute.Items.Add(string.Format("{0:00}", i));
                comboReservationHour.SelectedItem = "00";
                comboReservationMinute.SelectedItem = "00";

                // The calendar starts at the server's date, not the local clock, so the
                // reservation date matches the server.
                DateTime defaultDate =
                        DateTime.Parse(DimodeDate.GetServerYearMonthDay10());
                monthReservation.SetDate(defaultDate);
            }
            finally
            {
            }
        }

        // 자주 사용하는 문구
        private void FillSMSDBInfo()
        {
            try
            {
                ArrayList alWhere = new ArrayList();
                // With no logged-in PID, only non-secret phrases are listed; otherwise the user
                // also sees their own secret ones.
                if (Constants.Login.USERPID.Equals(""))
                {
                    alWhere.Add(new DictionaryEntry("", "isnull(ISSECRET, 0) = 0"));
                }
                else
                {
                    string szWhere1 = "(isnull(ISSECRET, 0) = 0)";
                    // The PID is converted to decimal and joined into the SQL text; a non-numeric
                    // USERPID throws FormatException here.
                    string szWhere2 = "(PID = " + Convert.ToDecimal(Constants.Login.USERPID) + ")";
                    alWhere.Add(new DictionaryEntry("", szWhere1 + " OR " + szWhere2));
                }
                // Only personal phrases (SMSTYPE 0 or null) are listed; this condition is ANDed
                // with the secrecy condition above.
                alWhere.Add(new DictionaryEntry("", "isnull(SMSTYPE, 0) = 0"));

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT KEYWORD1, CONTENTS, U, isSecret ");
                sb.AppendLine(" FROM " + TableName);
                sb.Append(SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.AND));
                sb.AppendLine(" ORDER BY U ");

                DataSet dataSet = DataAccess.GetDataSet(sb.ToString());

                // With no table returned, the grid keeps whatever data it had bound before.
                if (dataSet.Tables.Count == 0)
                    return;

                DvSMSDB.DataSource = dataSet.Tables[0];

                // The labels follow the SELECT order (KEYWORD1, CONTENTS, U, isSecret); U and
                // isSecret are hidden, but the click, modify and delete handlers still read those
                // cells.
                DvSMSDB.ColumnsLabelText(new string[] { "제목", "내용", "일련번호", "공유" });
                DvSMSDB.ColumnsSize(new int[] { 150, 350, 80, 80 });
                DvSMSDB.ColumnsInvisible(new string[] { "U", "isSecret" });
            }
            finally
            {
            }
        }

        #endregion

        #region 이벤트 구현
        // 화면 로딩 시
        private void SMS_Load(object sender, EventArgs e)
        {
            try
            {
                // The message only informs the user; loading goes on without the service.
                if (!StDf.SMSISHOSTING.Equals("Y"))
                {
                    InformationMessage("문자서비스 신청이 되지 않았습니다." + Environment.NewLine + "문의 : (주)예시소프트 000-0000-0000");
                }
                ToolTip toolTip = new ToolTip();


                toolTip.SetToolTip(btnCheck, "내용에 눈에 보지이 않는 글자가 포함이 되어 있는지 확인하기 위하여 메세지를 다시 작성합니다.");  

                

                InitDataGridView();
                SetMdiform();
                GetReistryInformation();
                FillComboBox();
                FillSMSDBInfo();

                txtPageCnt.Text = "1";
                txtByte.Text = "0";

                DefineLists.FillFreeTitle(ref comboFREE);

                txtReservationDate.Text = monthReservation.SelectionStart.ToString("yyyy-MM-dd");
                comboReservationHour.Text = DimodeDate.GetServerHour();
                comboReservationMinute.Text = DimodeDate.GetServerMinute();

                // A lowercase "y" passes this test even though the warning above was still shown
                // for it.
                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    // Without a church ID, loading stops here, so dvSmsList is not filled and
                    // _smsCode keeps its initial value.
                    if (StDf.C_ENV.Equals(""))
                    {
                        return;
                    }

                    // Single quotes in the church ID are doubled before the ID is placed in the
                    // SQL literal.
                    string szsql = "SELECT cUsesms,cSMSCode from v5churchinfo where cchurchid = '" + StDf.C_ENV.Replace("'", "''") + "'";
                    DataSet ds11 = DataAccess.GetDataSet(szsql, StDf.DB_CONN_STR_KEY);

                    if (ds11.Tables.Count == 0)
                    {
                        return;
                    }
                    // If the table has no rows, Rows[0] throws, and the catch below shows the
                    // error.
                    _smsCode = ds11.Tables[0].Rows[0]["cSMSCode"].ToString();
                    if (_smsCode.Equals(""))
                    {
                        return;
                    }
                }
                // "All numbers" lists every registered callback number; otherwise only numbers
                // matching the user's cell phone or office phone are listed.
                if (rdoAllRegNo.Checked)
                {
                    DefineLists.FillSmsList(dvSmsList, Constants.RETNUMKEY, _smsCode);
                }
                else
                {
                    ArrayList alMyNumber = new ArrayList();
                    alMyNumber.Add(Constants.Login.CELLPHONE);
                    alMyNumber.Add(Constants.Login.OFFTEL);
                    DefineLists.FillMySmsList(dvSmsList, Constants.RETNUMKEY, _smsCode, alMyNumber);
                }
                // Clears the grid's default first-row selection so no sender number is chosen at
                // start.
                dvSmsList.ClearSelection();
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        // 신규 문구
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the title is required; an empty message body is stored as is.
                if (txtTitle.Text.Length == 0)
                {
                    InformationMessage("제목을 입력하셔야합니다.");
                    return;
                }

                ArrayList htInsert = new ArrayList();
                htInsert.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
                htInsert.Add(new DictionaryEntry("CONTENTS", memoMsg.Text));
                // The phrase is owned by the logged-in PID; an empty or non-numeric USERPID throws
                // here and is shown by the catch.
                htInsert.Add(new DictionaryEntry("PID", Convert.ToDecimal(Constants.Login.USERPID)));

                if (chkISSECRET.Checked)
                {
                    htInsert.Add(new DictionaryEntry("ISSECRET", 1));
                }
                else
                {
                    htInsert.Add(new DictionaryEntry("ISSECRET", 0));
                }
                htInsert.Add(new DictionaryEntry("SMSTYPE", 0)); //개인

                string szinsert = SQLStringBuilder.GetInsertClause(TableName, htInsert);

                // Casts sender to DimodeFlatButton, so this handler works only when a flat button
                // raises it; the button text is passed to Execute with the form name.
                int iLen = DataAccess.Execute(szinsert, Name, ((DimodeFlatButton)sender).Text);

                // Zero affected rows is treated as a failure and reported through the catch.
                if (iLen == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                FillSMSDBInfo();
                // Selects the last row after reloading, which relies on the new phrase sorting
                // last by U.
                DvSMSDB.CurrentCell = DvSMSDB.Rows[DvSMSDB.Rows.Count - 1].Cells[0];
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }
        // 문구 찾기
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // This handler has no catch, so an exception here leaves the handler instead of going
            // to DisplayError.
            try
            {
                ArrayList alWhere = new ArrayList();
                if (Constants.Login.USERPID.Equals(""))
                {
                    alWhere.Add(new DictionaryEntry("", "isnull(ISSECRET, 0) = 0"));
                }
                else
                {
                    string szWhere1 = "(isnull(ISSECRET, 0) = 0)";
                    string szWhere2 = "(PID = " + Convert.ToDecimal(Constants.Login.USERPID) + ")";
                    alWhere.Add(new DictionaryEntry("", szWhere1 + " OR " + szWhere2));
                }

                alWhere.Add(new DictionaryEntry("", "isnull(SMSTYPE, 0) = 0"));
                // The typed title is wrapped in % wildcards for a partial match; an empty title
                // gives "%%".
                alWhere.Add(new DictionaryEntry("KEYWORD1", "%" + txtTitle.Text + "%"));

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT KEYWORD1, CONTENTS, U, isSecret ");
                sb.AppendLine(" FROM " + TableName);
                sb.Append(SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.AND));
                sb.AppendLine(" ORDER BY U ");

                DataSet dataSet = DataAccess.GetDataSet(sb.ToString());

                if (dataSet.Tables.Count == 0)
                    return;

                DvSMSDB.DataSource = dataSet.Tables[0];

                DvSMSDB.ColumnsLabelText(new string[] { "제목", "내용", "일련번호", "공유" });
                DvSMSDB.ColumnsSize(new int[] { 150, 350, 80, 80 });
                DvSMSDB.ColumnsInvisible(new string[] { "U", "isSecret" });
            }
            finally
            {
            }
        }
        // 문구 수정
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow identifies the phrase; its hidden U cell is the key of the row to
                // update.
                if (DvSMSDB.CurrentRow == null)
                {
                    InformationMessage("수정할 열을 선택해주세요.");
                    return;
                }

                DialogResult confirm = ConfirmMessage("정말 수정하시겠습니까?");

                // Anything other than OK, such as closing the dialog, cancels without writing.
                if (confirm != DialogResult.OK)
                    return;

                // PID is not in the column list, so an update keeps the phrase's original owner.
                ArrayList htInsert = new ArrayList();
                htInsert.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
                htInsert.Add(new DictionaryEntry("CONTENTS", memoMsg.Text));

                if (chkISSECRET.Checked)
                {
                    htInsert.Add(new DictionaryEntry("ISSECRET", 1));
                }
                else
                {
                    htInsert.Add(new DictionaryEntry("ISSECRET", 0));
                }

                htInsert.Add(new DictionaryEntry("SMSTYPE", 0)); //개인

                ArrayList alWhere = new ArrayList();
                alWhere.Add(new DictionaryEntry("U", DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));
                string szupdate = SQLStringBuilder.GetUpdateClause(TableName, htInsert, alWhere);

                int iLen = DataAccess.Execute(szupdate, Name, ((DimodeFlatButton)sender).Text);

                if (iLen == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The row index is saved before the reload so the same position can be selected
                // again; if the grid was showing search results, the reloaded full list may put a
                // different phrase at that index.
                int iSavedCursor = DvSMSDB.CurrentRow.Index;

                FillSMSDBInfo();
                DvSMSDB.CurrentCell = DvSMSDB.Rows[iSavedCursor].Cells[0];
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        // 문구 삭제
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvSMSDB.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요.");
                    return;
                }

                DialogResult confirm = ConfirmMessage("정말 삭제하시겠습니까?");

                if (confirm != DialogResult.OK)
                    return;

                ArrayList alWhere = new ArrayList();
                // The hidden U value of the current row is the only delete condition.
                alWhere.Add(new DictionaryEntry("U", DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));

                string szdelete = SQLStringBuilder.GetDeleteClause(TableName, alWhere);

                int iLen = DataAccess.Execute(szdelete, Name, ((DimodeFlatButton)sender).Text);

                if (iLen == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // Index of the deleted row, used to choose which row to select after the reload.
                int iSavedCursor = DvSMSDB.CurrentRow.Index;

                FillSMSDBInfo();

                // After the delete the cursor moves to the row above: deleting index 4 selects
                // index 3. Deleting index 0 first becomes 1, so index 0 is selected.
                if (iSavedCursor == 0)
                    iSavedCursor++;

                // When the last phrase was deleted, the grid is empty and no row is selected.
                if (DvSMSDB.Rows.Count != 0)
                    DvSMSDB.CurrentCell = DvSMSDB.Rows[iSavedCursor - 1].Cells[0];
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        #region 예약

        // 예약 날짜 변경
        private void monthReservation_DateChanged(object sender, DateRangeEventArgs e)
        {
            try
            {
                // Keeps the read-only date text in step with the calendar in yyyy-MM-dd form.
                txtReservationDate.Text = monthReservation.SelectionStart.ToString("yyyy-MM-dd");
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        // 예약 체크
        private void chkReservation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Flips the group's state instead of reading Checked, so it stays in step only if
                // the group starts opposite to the check box.
                gbReservation.Enabled = !gbReservation.Enabled;
                // Each toggle resets the reservation time to the server's current hour and minute.
                comboReservationHour.Text = DimodeDate.GetServerHour();
                comboReservationMinute.Text = DimodeDate.GetServerMinute();
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }
        // 회신번호 체크
        private void chkCallBack_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Also flips the state rather than following Checked, so the callback group's
                // starting state has to match the check box.
                gbCallback.Enabled = !gbCallback.Enabled;
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        #endregion

        // 문자 내용
        private void memoMsg_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Counts bytes in Encoding.Default rather than characters, so the count depends on
                // that encoding and on which characters are typed.
                byte[] strlen = System.Text.Encoding.Default.GetBytes(memoMsg.Text);
                txtByte.Text = strlen.Length.ToString();
                if (strlen.Length > 90)
                {
                    // The warning appears only once; the byte count and page count still update on
                    // every keystroke.
                    if (!_boolMaxByte)
                    {
                        InformationMessage("메세지가 90 Byte를 초과하였습니다.");
                        _boolMaxByte = true;
                    }
                }

                int nPageCnt = 0;
                // The page count is the byte count divided by 90, rounded up: 0 bytes gives 0
                // pages, 90 gives 1, 91 gives 2, 180 gives 2.
                int nCenter = strlen.Length % 90;

                if (nCenter == 0)
                    nPageCnt = strlen.Length / 90;
                else
                    nPageCnt = (strlen.Length / 90) + 1;

                txtPageCnt.Text = nPageCnt.ToString();

                // Only for the "wk22" environment is the send button hidden when the message needs
                // more than one page.
                if (StDf.C_ENV.Trim().ToLower().Equals("wk22"))
                {
                    if (nPageCnt > 1)
                    {
                        btnSend.Visible = false;
                    }
                    else
                    {
                        btnSend.Visible = true;
                    }
                }
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }
        // 자주 사용하는 문구 클릭
        private void DvSMSDB_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // CurrentRow can be null when the grid has no rows.
                if (DvSMSDB.CurrentRow == null)
                    return;

                // isSecret "1" checks the secret box; any other value, including 0, unchecks it. A
                // null cell throws here and is shown by the catch.
                if (DvSMSDB.CurrentRow.Cells["isSecret"].Value.ToString().Equals("1"))
                {
                    chkISSECRET.Checked = true;
                }
                else
                {
                    chkISSECRET.Checked = false;
                }

                // Setting memoMsg.Text raises memoMsg_TextChanged, so the byte and page counts
                // refresh for the chosen phrase.
                memoMsg.Text = DvSMSDB.CurrentRow.Cells["CONTENTS"].Value.ToString();
                txtTitle.Text = DvSMSDB.CurrentRow.Cells["KEYWORD1"].Value.ToString();
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }
        // 개인 문자
        private string MakeQuerySearchResultSolo()
        {
            try
            {
                string query = "";
                // An empty or "ALL" option decrypts the phone columns with ftnGetDecryptNData and
                // the EVNKEY constant, and aliases them as HANDPHONE and TEL, so both branches
                // return the same column names. Any other option value leaves query empty, and
                // only the WHERE clause is appended.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    query = "SELECT ID,NAME,NAMEDISTINCT, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE,  dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL" +
                    ",CVNAME,CHKSMS,FREE1,FREE2,FREE3,FREE4,FREE5,FREE6, STATE, STATE1 FROM " + TblNm.PTABLE + " ";
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    query = "SELECT ID,NAME,NAMEDISTINCT, HANDPHONE, TEL, CVNAME,CHKSMS,FREE1,FREE2,FREE3,FREE4,FREE5,FREE6, STATE, STATE1 FROM " + TblNm.PTABLE + " ";
                }
                ArrayList alKeyInfo = new ArrayList();

                string szID = "";

                // The registry setting chooses which docked person form supplies the ID; an empty
                // setting defaults to 개인신상2.
                string szformName = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                if (szformName.Equals(""))
                {
                    szformName = "개인신상2";
                }
                if (szformName.Equals("개인신상2"))
                {
                    // The form is fetched by key from _mdiForm; if it is not docked, the cast
                    // yields null and Getid throws, leaving the method through the empty finally.
                    보기.개인신상2 _f = (DimodeChurch.Forms.보기.개인신상2)(_mdiForm._htDockingFormsNew["개인신상2"]);
                    szID = _f.Getid();
                }
                else if (szformName.Equals("개인신상3"))
                {
                    보기.개인신상3 _f = (DimodeChurch.Forms.보기.개인신상3)(_mdiForm._htDockingFormsNew["개인신상3"]);
                    szID = _f.Getid();
                }

                // With no current person, ID "-1" is used as the filter.
                if (szID.Equals(""))
                {
                    alKeyInfo.Add(new DictionaryEntry("ID", "-1"));
                }
                else
                {
                    alKeyInfo.Add(new DictionaryEntry("ID", szID));
                }

                if (alKeyInfo.Count == 0)
                {
                    return string.Empty;
                }

                // The single ID condition becomes the WHERE clause, and rows come back ordered by
                // ID.
                query += SQLStringBuilder.GetWhere(alKeyInfo, SQLStringBuilder.AndOr.OR);
                query += " ORDER BY ID ";
                return query;
            }
            finally
            {
            }
        }
        #endregion
    }
}
