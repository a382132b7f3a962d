/*
 * A Windows Forms screen for composing a text message and queuing it for numbers that are typed in
 * by hand. Queued messages are written to the SMS_POOL table with MSGTYPE 3 and tagged with the
 * current user and machine. FillNoSendReload reads those rows back into a detail grid and a
 * per-send-time summary grid. SMSNOSendDelete and SMSNOSendDeleteAll remove them again. A second
 * area keeps reusable message bodies in the SMSDB table through the New, Search, Modify and Delete
 * buttons, and the load handler fills the combos, the saved-message grid and the pending list in
 * that order.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;

using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.디모데장문전송
{
    public partial class 번호넣어서문자보내기 : DimodeBaseSDI
    {
        /// <summary>
        /// Pending rows from the last FillNoSendReload, with every selected column. It is null
        /// until the first successful load, and SMSNOSendDeleteAll returns early in that case.
        /// FillNoSendRefresh binds the grids to another table but does not replace this field.
        /// </summary>
        private DataTable _dt_NoSenddingData;

        private DimodeButton btnSend;
        private DimodeGroupBox dimodeGroupBox5;
        private DimodeGroupBox gbCallback;
        private DimodeTextBox dimodeTextBox3;
        private DimodeLabel dimodeLabel7;
        private DimodeTextBox txtCallbackNum;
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
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeDataGridView DvSMSDB;
        private DimodeLabel dimodeLabel8;
        private DimodeTextBox txtTitle;
        private DimodeGroupBox dimodeGroupBox3;
        private DimodeDataGridView DvSMS;
        private DimodeLabel labelSMSMMS;
        private DimodeButton btnExcel;
        private DimodeButton btnClose;
        private DimodeButton btnSearch;
        private DimodeButton btnModify;
        private DimodeButton btnDelete;
        private DimodeButton btnNew;
        private DimodeLabel dimodeLabel6;
        private DimodeTextBox txtByte;
        private DimodeLabel dimodeLabel9;
        private DimodeLabel dimodeLabel2;
        private DimodeCheckBox chkSendUser;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeTextBox txtPhone9;
        private DimodeTextBox txtPhone8;
        private DimodeTextBox txtPhone7;
        private DimodeTextBox txtPhone6;
        private DimodeTextBox txtPhone5;
        private DimodeTextBox txtPhone4;
        private DimodeTextBox txtPhone3;
        private DimodeTextBox txtPhone2;
        private DimodeTextBox txtPhone1;
        private DimodeLabel dimodeLabel4;
        private DimodeTextBox txtPhone;
        private DimodeLabel dimodeLabel1;
        private DimodeGroupBox gbxWaitingMsg;
        private DimodeRadioButton rdoNoSend_ReservationTime;
        private DimodeRadioButton rdoNoSend_POOLSenddataTime;
        private DimodeRadioButton rdoNoSend_RealTime;
        private DimodeDataGridView grdNoSendingHeader;
        private DimodeButton btnNoSenddingItemSend;
        private DimodeDataGridView grdNoSendingHistory;
        private DimodeLabel dimodeLabel16;
        private DimodeLabel dimodeLabel14;
        private DimodeStatusStrip dimodeStatusStrip1;
        private ToolStripProgressBar prgStatus;
        private ToolStripStatusLabel lblStatus;
        private DimodeTextBox txtSubject;
        private DimodeLabel lblSubjectTitle;
        private DimodeLabel dimodeLabel13;
        private DimodeLabel dimodeLabel5;
        private DimodeFlatButton btnPreMsg;
        private DimodeFlatButton btnNoSenddingItemAllDelete;
        private DimodeFlatButton btnNoSenddingItemSelectedDelete;
        private DimodeFlatButton btn233Hino;
        private DimodeButton btnRegNum;
        private DimodeFlatButton btn233Docu;
        private DimodeFlatButton btnCheck;
        private DimodeLabel lblYou;

        #region "1.Form 관련 전역변수 생성:mdiform"
        private MDIForm _mdiForm = null;
        #endregion
        private bool _boolMaxByte = false;
        /// <summary>
        /// Table behind the saved-message grid; FillSMSDBInfo and the New, Search, Modify and
        /// Delete handlers all read or write it through this name.
        /// </summary>
        private string TableName = "SMSDB";

        public 번호넣어서문자보내기()
        {
            InitializeComponent();
            SetPermissions(Name);
        }

        #region 그리드뷰 DataTable 만들기
        /// <summary>
        /// Reloads the pending list from SMS_POOL, binds it to grdNoSendingHistory, then builds the
        /// summary grid of counts per send time. Errors are shown through DisplayError and not
        /// rethrown, so the grids keep whatever they were bound to before.
        /// </summary>
        private void FillNoSendReload()
        {
            try
            {
                ArrayList columns = new ArrayList();

                // The phone column is an expression, not a plain name: by default it wraps
                // HANDPHONEENC in ftnGetDecryptNData with the EVNKEY constant. When USEENCYPTOPT
                // is "PART" it reads the plain HANDPHONE column instead. In both cases the dashes
                // are stripped and the result is aliased HANDPHONE.
                string HANDPHONE = @"REPLACE([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC),'-','') AS 'HANDPHONE'";
                if(IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    HANDPHONE = @"REPLACE(HANDPHONE,'-','') AS HANDPHONE";
                }

                // Every column that is made visible further down must be in this list, because
                // Columns[name] returns null for a missing column and setting Visible on it would
                // throw.
                string[] strCol ={ "U", 
                                     "ID", 
                                     "NAME", 
                                     "RANGE", "RANGE1", "RANGE2",
                                     "CVNAME", "FREE1", "FREE2", 
                                     "FREE3",  "FREE4", "FREE5", 
                                     "FREE6",
                                     HANDPHONE,
                                     "CALLBACK", "CONTENT", "PAGE", "CHKSMS", "SENDDATE", "REGDATE", "MYUSERID", "MYUSERPID", "MYUSERNAME", "MYCOMPUTERNAME", "MSGSUBJECT"} ;
                columns.AddRange(strCol);

                // The filter matches the values SMSNOSendInsert writes: MSGTYPE 3, this machine's
                // name and the logged-in user ID. As a result, only this user's queued messages
                // from this computer are listed.
                ArrayList where = new ArrayList() 
                                            {
                                                new DictionaryEntry("MSGTYPE","3"),
                                                new DictionaryEntry("MYCOMPUTERNAME",System.Environment.MachineName),
                                                new DictionaryEntry("MYUSERID",Constants.Login.USERID)
                                            };
                string sqlString = DimodeUtils.SQLStringBuilder.GetSelectClause(columns, "SMS_POOL", where);
                // Removes the square brackets if the builder wrapped the REPLACE expression like
                // an identifier, so that the database evaluates it as an expression instead of
                // looking up a column with that literal name.
                sqlString = sqlString.Replace("[REPLACE(", "REPLACE(").Replace("AS HANDPHONE]", "AS HANDPHONE");
                _dt_NoSenddingData = DataAccess.GetDataSet(sqlString).Tables[0];

                DataGridViewRow gridViewRow = grdNoSendingHeader.CurrentRow;
                grdNoSendingHistory.DataSource = _dt_NoSenddingData;

                // Hides every bound column first, so only the six configured below are shown
                // whatever the query returns.
                foreach (DataGridViewColumn col in grdNoSendingHistory.Columns)
                {
                    col.Visible = false;
                }

                grdNoSendingHistory.Columns["HANDPHONE"].Visible = true;
                grdNoSendingHistory.Columns["HANDPHONE"].HeaderText = "휴대폰번호";
                grdNoSendingHistory.Columns["HANDPHONE"].Width = 120;

                grdNoSendingHistory.Columns["MSGSUBJECT"].Visible = true;
                grdNoSendingHistory.Columns["MSGSUBJECT"].HeaderText = "제목";
                grdNoSendingHistory.Columns["MSGSUBJECT"].Width = 60;

                grdNoSendingHistory.Columns["CONTENT"].Visible = true;
                grdNoSendingHistory.Columns["CONTENT"].HeaderText = "문자내용";
                grdNoSendingHistory.Columns["CONTENT"].Width = 200;

                grdNoSendingHistory.Columns["PAGE"].Visible = true;
                grdNoSendingHistory.Columns["PAGE"].HeaderText = "페이지";
                grdNoSendingHistory.Columns["PAGE"].Width = 80;

                grdNoSendingHistory.Columns["SENDDATE"].Visible = true;
                grdNoSendingHistory.Columns["SENDDATE"].HeaderText = "전송시간";
                grdNoSendingHistory.Columns["SENDDATE"].Width = 100;

                grdNoSendingHistory.Columns["MYCOMPUTERNAME"].Visible = true;
                grdNoSendingHistory.Columns["MYCOMPUTERNAME"].HeaderText = "어디컴퓨터에서?";
                grdNoSendingHistory.Columns["MYCOMPUTERNAME"].Width = 100;

                // The summary table has one row per distinct SENDDATE with its row count. For
                // example, three pending rows at 10:00 and two at 10:30 give two rows, (10:00, 3)
                // and (10:30, 2).
                DataTable dt = new DataTable();
                dt.Columns.Add("보낸시간", typeof(DateTime));
                dt.Columns.Add("개수", typeof(Int32));

                if (_dt_NoSenddingData.Rows.Count != 0)
                {
                    var GroupTime = _dt_NoSenddingData.AsEnumerable().GroupBy(data => data.Field<DateTime>("SENDDATE")).Select(G => new { 보낸시간 = G.Key, 개수 = G.Count() });

                    if (GroupTime.Any())
                    {
                        foreach (var time in GroupTime)
                        {
                            object[] data ={ time.보낸시간, time.개수 };
                            dt.Rows.Add(data);
                        }
                    }
                }

                grdNoSendingHeader.DataSource = dt;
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
        /// Binds an already loaded table to the detail grid and rebuilds the per-send-time summary
        /// the same way FillNoSendReload does, without querying the database or changing column
        /// visibility. The table must have a DateTime SENDDATE column.
        /// </summary>
        private void FillNoSendRefresh(DataTable dt)
        {
            grdNoSendingHistory.DataSource = dt;

            DataTable dt1 = new DataTable();
            dt1.Columns.Add("보낸시간", typeof(DateTime));
            dt1.Columns.Add("개수", typeof(Int32));

            if (dt.Rows.Count != 0)
            {
                var GroupTime = dt.AsEnumerable().GroupBy(A => A.Field<DateTime>("SENDDATE")).Select(G => new { 보낸시간 = G.Key, 개수 = G.Count() });

                if (GroupTime.Any())
                {
                    foreach (var time in GroupTime)
                    {
                        object[] data ={ time.보낸시간, time.개수 };
                        dt1.Rows.Add(data);
                    }
                }
            }

            grdNoSendingHeader.DataSource = dt1;
        }

        /// <summary>
        /// Queues one message for one phone number as a SMS_POOL row. The row uses MSGTYPE 3 and
        /// CHKSMS 0, and it takes the callback number, message body and subject from the form's
        /// text boxes.
        /// </summary>
        private void SMSNOSendInsert(string sendPhoneNumber, DateTime SendDate,string SendGubun)
        {
            try
            {
                // Formats SendDate as yyyy-MM-dd HH:mm:ss, so 3:05:09 PM on a given day becomes
                // that date followed by 15:05:09. This keeps the literal independent of the
                // machine's culture.
                string timeString = string.Format("{0:yyyy-MM-dd HH:mm:ss}", SendDate);
                string safePhoneNumber = QuoteLiteral(sendPhoneNumber);
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("INSERT INTO " + IxveNix.Win.Constants.TblNm.SMS_POOL);
                // Values go in through INSERT ... SELECT of literals. They are matched to this
                // column list by position, not by the aliases in the SELECT, so the two lists must
                // stay in the same order.
                sbSQL.AppendLine("([HANDPHONE], [HANDPHONEENC], [CALLBACK],[CONTENT], [SENDDATE],[CHKSMS]");
                sbSQL.AppendLine(",[MSGTYPE], [MYUSERID], [MYUSERPID], [MYUSERNAME], [MYCOMPUTERNAME],[FORMGUBUN1],[FORMGUBUN2]");
                sbSQL.AppendLine(",[msgsubject])");
                sbSQL.AppendLine("SELECT ");
                sbSQL.AppendLine(string.Format(" '{0}' as HANDPHONE", safePhoneNumber));
                // The same quoted phone number feeds both HANDPHONE and the ftnGetEncryptNData
                // call, so the two columns always come from one input.
                sbSQL.AppendLine(string.Format(", dbo.ftnGetEncryptNData('{0}','{1}') as HANDPHONEENC", QuoteLiteral(Constants.EVNKEY), safePhoneNumber));
                sbSQL.AppendLine(string.Format(",'{0}' as CALLBACK", QuoteLiteral(txtCallbackNum.Text)));
                sbSQL.AppendLine(string.Format(",'{0}' as CONTENT", QuoteLiteral(memoMsg.Text)));

                sbSQL.AppendLine(string.Format(",'{0}' as SENDDATE", timeString));
                sbSQL.AppendLine(",0 AS 'CHKSMS'");
                sbSQL.AppendLine(",3 AS [MSGTYPE]");
                sbSQL.AppendLine(string.Format(",'{0}' as MYUSERID", QuoteLiteral(Constants.Login.USERID)));
                sbSQL.AppendLine(string.Format(",'{0}' as MYUSERPID", QuoteLiteral(Constants.Login.USERPID)));
                sbSQL.AppendLine(string.Format(",'{0}' as MYUSERNAME", QuoteLiteral(Constants.Login.USERNAME)));
                sbSQL.AppendLine(string.Format(",'{0}' as MYCOMPUTERNAME", QuoteLiteral(System.Environment.MachineName)));
                // The first form-category column is always the fixed literal "장문", while the
                // second comes from the SendGubun argument.
                sbSQL.AppendLine(string.Format(",'{0}' as GUBUN1", "장문"));
                sbSQL.AppendLine(string.Format(",'{0}' as GUBUN2", QuoteLiteral(SendGubun)));

                sbSQL.AppendLine(string.Format(",'{0}' as msgsubject", QuoteLiteral(txtSubject.Text)));
                // The return value is not checked. Any exception from building or executing the
                // statement goes to the caller through the catch below.
                int intRetVal = DataAccess.Execute(sbSQL.ToString(), this.Name, "발송대기", Constants.Login.USERPID, Constants.Login.USERNAME);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Makes a value safe to place inside a single-quoted SQL literal by doubling each
        /// apostrophe, so "it's" becomes "it''s". Convert.ToString turns a null object into an
        /// empty string.
        /// </summary>
        private static string QuoteLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Deletes the pool rows that match the given row's U, ID, NAME and MYCOMPUTERNAME values.
        /// The row must carry those four columns, as rows from FillNoSendReload do. It returns true
        /// whenever Execute does not throw, whatever count it reports, and returns false on any
        /// exception without showing it.
        /// </summary>
        private bool SMSNOSendDelete(DataRow row)
        {
            try
            {
                string U = row["U"].ToString();
                string ID = row["ID"].ToString();
                string NAME = row["NAME"].ToString();
                string COMPUTER = row["MYCOMPUTERNAME"].ToString();

                ArrayList where = new ArrayList() 
                                            {
                                                new DictionaryEntry("U",U),
                                                new DictionaryEntry("ID",ID),
                                                new DictionaryEntry("NAME",NAME),
                                                new DictionaryEntry("MYCOMPUTERNAME",COMPUTER)
                                            };

                string sqlString = DimodeUtils.SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.SMS_POOL, where);
                int val = DataAccess.Execute(sqlString, this.Name, "POOL삭제");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// After confirmation, a single DELETE removes every type-3 pool row for the first row's
        /// computer and the logged-in user; the loop breaks after its first pass, so there is one statement no matter how
        /// many rows are listed. Nothing happens if the list was never loaded.
        /// </summary>
        private void SMSNOSendDeleteAll()
        {
            try
            {
                DialogResult result = ConfirmMessage("정말로 모두 삭제하시겠습니까?");

                if (result != DialogResult.OK) return;
                if (_dt_NoSenddingData == null) return;

                DataTable dt = _dt_NoSenddingData;
                string sql = string.Empty;
                int totCount = dt.Rows.Count;
                foreach (var row in dt.Rows)
                {
                    string U = ((DataRow)row)["CONTENT"].ToString();
                    string COMPUTER = ((DataRow)row)["MYCOMPUTERNAME"].ToString();

                    ArrayList where = new ArrayList() 
                                            {
                                                new DictionaryEntry("MYCOMPUTERNAME",COMPUTER),
                                                new DictionaryEntry("MYUSERID",Constants.Login.USERID),
                                                new DictionaryEntry("MSGTYPE","3")
                                            };
                    string sqlString = DimodeUtils.SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.SMS_POOL, where);
                    sql = sqlString;
                    int val = DataAccess.Execute(sql, this.Name, "POOL전체삭제");

                    // Passes the total as both count and maximum, so five rows show "삭제 진행중 (5/5)"
                    // and the progress bar advances by 100. The label is then overwritten with
                    // "삭제완료" on the next line.
                    SetStatusMessage(EStatusMsg.DeleteAll, totCount, totCount);
                    lblStatus.Text = "삭제완료";
                    // Reloads the pending list so both grids reflect the deletion before the loop
                    // exits.
                    FillNoSendReload();
                    break;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Writes a status text chosen by gubun and advances the progress bar by cnt/max as a
        /// rounded percentage. For example, cnt 3 and max 10 give 30. Increment adds to the bar's
        /// current value instead of setting it, so repeated calls accumulate. The Delete case shows
        /// no counts, and an unlisted value leaves the label empty.
        /// </summary>
        private void SetStatusMessage(EStatusMsg gubun, int cnt, int max)
        {
            string strMessage = string.Empty;
            switch (gubun)
            {
                case EStatusMsg.Send:
                    strMessage = string.Format("전송진행중 ({0}/{1}) ", cnt, max);
                    break;
                case EStatusMsg.DeleteAll:
                    strMessage = string.Format("삭제 진행중 ({0}/{1}) ", cnt, max);
                    break;
                case EStatusMsg.Delete:
                    strMessage = string.Format("삭제");
                    break;
                default:
                    break;
            }

            lblStatus.Text = strMessage;
            decimal process = ((decimal)cnt / (decimal)max) * 100;
            prgStatus.Increment(Convert.ToInt32(Math.Round(process)));
        }

        #endregion 그리드뷰 DataTable 만들기

        #region "1.Form 관련 전역변수 생성:mdiform"
        private bool _bSendFlag = false;
        #endregion

        /// <summary>
        /// The form is created along with this one, at field initialisation, not when it is first
        /// shown.
        /// </summary>
        private DimodeChurch.Forms.공통.유튜브동영상안내_문자 _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_문자();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fills the hour combo with "00" to "23" and the minute combo with "00" to "59" as
        /// two-digit strings, so setting SelectedItem to "00" matches an existing item. Exceptions
        /// propagate to the caller because there is no catch.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                for (int i = 0; i < 24; i++) comboReservationHour.Items.Add(string.Format("{0:00}", i));
                for (int i = 0; i < 60; i++) comboReservationMinute.Items.Add(string.Format("{0:00}", i));

                comboReservationHour.SelectedItem = "00";
                comboReservationMinute.SelectedItem = "00";

                // Moving the calendar to today can raise DateChanged, which copies the date into
                // txtReservationDate.
                monthReservation.SetDate(DateTime.Now);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads every saved message from SMSDB without a filter, labels the first two columns,
        /// sets their widths and hides the U key column. It has no catch, so errors surface in the
        /// calling handler's DisplayError.
        /// </summary>
        private void FillSMSDBInfo()
        {
            try
            {
                ArrayList namelist = new ArrayList();
                namelist.AddRange(new object[] { "KEYWORD1", "CONTENTS", "U" });
                string sqlString = DimodeUtils.SQLStringBuilder.GetSelectClause(namelist, TableName, null);
                DataSet ds = DataAccess.GetDataSet(sqlString);

                // With no result table, the grid keeps its previous binding.
                if (ds.Tables.Count == 0) return;

                DvSMSDB.DataSource = ds.Tables[0];

                DvSMSDB.ColumnsLabelText(new string[] { "제목", "내용" });
                DvSMSDB.ColumnsSize(new int[] { 150, 350 });
                DvSMSDB.ColumnsInvisible(new string[] { "U" });
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs the setup steps in a fixed order. The combos are filled before their text is
        /// replaced with the server's current hour and minute, and the pending list is loaded last.
        /// An exception in any step skips the steps after it and is shown by the catch.
        /// </summary>
        private void 번호넣어서문자보내기_Load(object sender, EventArgs e)
        {
            try
            {
                // When SMSISHOSTING is not "Y", only an information message is shown; loading
                // still continues.
                if(!IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y"))
                {
                    InformationMessage("문자서비스 신청이 되지 않았습니다." + Environment.NewLine + "문의 : (주)예시소프트 000-000-0000");
                }

                ToolTip toolTip1 = new ToolTip();
                toolTip1.SetToolTip(this.btnCheck, "눈에 보지이 않는 글자가 포함이 되어 있는지 확인하기 위하여 메세지를 다시 작성합니다.");


                InitDataGridView();

                SetMdiform();

                //세팅 값 가져오기
                GetReistryInformation();

                //콤보 박스 채우기
                FillComboBox();
                // Overrides the "00" defaults set by FillComboBox with the server time, so the
                // reservation time starts at the current server hour and minute.
                this.comboReservationHour.Text = IxveNix.Win.DimodeUtils.DimodeDate.GetServerHour();
                this.comboReservationMinute.Text = IxveNix.Win.DimodeUtils.DimodeDate.GetServerMinute();

                //SMSDB 채우기
                FillSMSDBInfo();

                this.txtByte.Text = "0";

                FillNoSendReload();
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
        /// Saves the title and body as a new SMSDB row, reloads the grid and moves the current cell
        /// to the last row. An empty title stops it with a message before anything is written.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtTitle.Text.Length == 0)
                {
                    InformationMessage("제목을 입력하셔야합니다.");
                    return;
                }

                //필드, value WHERE 확인
                ArrayList namelist = new ArrayList();
                namelist.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
                namelist.Add(new DictionaryEntry("CONTENTS", memoMsg.Text));

                string sqlString = DimodeUtils.SQLStringBuilder.GetInsertClause(TableName, namelist);
                // The clicked button's text is passed to Execute as the action label.
                int val = DataAccess.Execute(sqlString, this.Name, ((DimodeFlatButton)sender).Text);

                // An affected count of zero is turned into an exception, so the shared catch
                // reports it and the grid is not reloaded.
                if (val == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                FillSMSDBInfo();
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
        /// Reloads the saved-message grid with only the rows whose KEYWORD1 matches the title box,
        /// using the same columns and layout as FillSMSDBInfo.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                //필드, value WHERE 확인
                ArrayList columlist = new ArrayList();
                columlist.AddRange(new object[] { "KEYWORD1", "CONTENTS", "U" });

                ArrayList wherelist = new ArrayList();
                wherelist.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));

                string sqlString = DimodeUtils.SQLStringBuilder.GetSelectClause(columlist, TableName, wherelist); //수정내용중 where 조건으로
                DataSet ds = DataAccess.GetDataSet(sqlString);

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
        /// Updates the title and body of the selected saved message, identified by its U value,
        /// then reloads the grid and reselects the same row position.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvSMSDB.CurrentRow == null)
                {
                    InformationMessage("수정할 열을 선택해주세요.");
                    return;
                }

                //필드, value WHERE 확인
                ArrayList namelist = new ArrayList();
                namelist.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
                namelist.Add(new DictionaryEntry("CONTENTS", memoMsg.Text));

                ArrayList wherelist = new ArrayList();
                wherelist.Add(new DictionaryEntry("U", DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));

                string sqlString = DimodeUtils.SQLStringBuilder.GetUpdateClause(TableName, namelist, wherelist);
                int val = DataAccess.Execute(sqlString, this.Name, ((DimodeFlatButton)sender).Text);
                if (val == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The row index is read before FillSMSDBInfo rebinds the grid, because rebinding
                // resets CurrentRow.
                int index = DvSMSDB.CurrentRow.Index;

                FillSMSDBInfo();
                DvSMSDB.CurrentCell = DvSMSDB.Rows[index].Cells[0];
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
        /// Deletes the selected saved message by its U key, reloads the grid and selects the row
        /// above the deleted one where there is one.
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

                //필드, value WHERE 확인
                ArrayList wherelist = new ArrayList();
                wherelist.Add(new DictionaryEntry("U", DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));

                string sqlString = DimodeUtils.SQLStringBuilder.GetDeleteClause(TableName, wherelist);
                int val = DataAccess.Execute(sqlString, this.Name, ((DimodeFlatButton)sender).Text);

                if (val == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                int index = DvSMSDB.CurrentRow.Index;

                FillSMSDBInfo();
                // Traces: deleting the row at index 2 reselects index 1. Deleting index 0 bumps
                // the index to 1 and reselects index 0. If the grid is empty after the reload,
                // nothing is selected.
                if (index == 0) index += 1;
                if (DvSMSDB.Rows.Count != 0) DvSMSDB.CurrentCell = DvSMSDB.Rows[index - 1].Cells[0];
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
        /// Mirrors the calendar's selected start date into the reservation text box as yyyy-MM-dd.
        /// </summary>
        private void monthReservation_DateChanged(object sender, DateRangeEventArgs e)
        {
            try
            {
                this.txtReservationDate.Text = this.monthReservation.SelectionStart.ToString("yyyy-MM-dd");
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
