/*
 * Windows form that queues text messages for members and manages the pending rows of the SMS pool
 * table. SMSNOSendInsert copies the chosen member rows from table P into the pool as MSGTYPE 0
 * rows. Each queued row also gets the callback number, send time, sender login, machine name and
 * message text. FillNoSendReload reads today's pending rows for this user and machine into
 * _dt_NoSenddingData and binds them to a detail grid and a per-send-time count grid. The delete
 * methods remove pool rows matched on loaded values, and the delete-all path reloads afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;

namespace DimodeChurch.Forms.디모데문자전송
{
    public partial class SMS : DimodeBaseSDI
    {
        private Thread MsgbyteOverThread;
        /// <summary>
        /// Table from the last FillNoSendReload; SMSNOSendDeleteAll walks its rows, so a reload
        /// must have run before a delete-all does anything.
        /// </summary>
        private DataTable _dt_NoSenddingData;
        private DimodeButton btnSend;
        private DimodeGroupBox gbxFocus;
        private DimodeGroupBox gbCallback;
        private DimodeRadioButton radioCurrentPerson;
        private DimodeRadioButton radioSelectedPerson;
        private DimodeRadioButton radioSearchedPerson;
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
        private DimodeCheckBox chkSendUser;
        private DimodeCheckBox chkSendName;
        private DimodeLabel dimodeLabel10;
        private DimodeTextBox txtSendName;
        private DimodeLabel dimodeLabel13;
        private DimodeCheckBox chkISSECRET;
        private DimodeLabel lblTerm;
        private DimodeTextBox txtMin;
        private DimodeLabel lblPageOverNotice;
        private DimodeCheckBox chkRange2;
        private DimodeCheckBox chkRange1;
        private DimodeCheckBox chkRange;
        private DimodeButton btnPreMsg;
        private DimodeGroupBox gbxSMS;
        private DimodeGroupBox gbxWaitingMsg;
        private DimodeButton btnNoSenddingItemSend;
        private DimodeLabel dimodeLabel14;
        private DimodeDataGridView grdNoSendingHistory;
        private DimodeDataGridView grdNoSendingHeader;
        private DimodeLabel dimodeLabel16;
        private DimodeRadioButton rdoNoSend_ReservationTime;
        private DimodeRadioButton rdoNoSend_RealTime;
        private DimodeRadioButton rdoNoSend_POOLSenddataTime;
        private DataGridViewTextBoxColumn 실패내역;
        private DimodeStatusStrip dimodeStatusStrip1;
        private DimodeButton btnSimpleMenual;
        private ToolStripProgressBar prgStatus;
        private ToolStripStatusLabel lblStatus;
        private DimodeButton btnRegNum;
        private DimodeDataGridView dvSmsList;
        private DimodeRadioButton rdoMyRegNo;
        private DimodeRadioButton rdoAllRegNo;
        private DimodeCheckBox chkInsertcarnum;
        private DimodeFlatButton btnNew;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnModify;
        private DimodeFlatButton btnSearch;
        private DimodeFlatButton btn233Docu;
        private DimodeFlatButton btn233Hino;
        private DimodeFlatButton btnNoSenddingItemAllDelete;
        private DimodeFlatButton btnNoSenddingItemSelectedDelete;
        private DimodeFlatButton btnExcel;
        private DimodeFlatButton btnGroup;
        private DimodeCheckBox chkRange3;
        private DimodeFlatButton btnCheck;
        private DimodeCheckBox chkInsertNamedis;
        private DimodeCheckBox chkNoCheck;
        private DimodeLabel lblYou;
        private MDIForm _mdiForm = null;
        private bool _boolMaxByte = false;
        private bool _bNosSendingFlag = false;
        private bool _bSendFlag = false;
        private string _smsCode = "-998877";
        /// <summary>
        /// Table name read by FillSMSDBInfo for the saved message list.
        /// </summary>
        private string TableName = "SMSDB";
        private DimodeChurch.Forms.공통.유튜브동영상안내_문자 _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_문자();
        private IContainer components = null;

        public SMS()
        {
            InitializeComponent();
            // SetPermissions is passed the form Name and runs after InitializeComponent has
            // created the controls.
            SetPermissions(Name);
            // chkRange3 stays visible only when RANGEDEPTH equals the string "4" exactly; any
            // other value, "04" included, hides it.
            if (!Constants.StDf.RANGEDEPTH.Equals("4"))
            {
                chkRange3.Visible = false;
            }
        }

        #region 친교 그룹
        #endregion 친교 그룹
        #region 데이터 베이스
        #endregion 데이터 베이스
        #region 대기
        /// <summary>
        /// 받아온 모든 row를 보여줌.
        /// </summary>
        private void FillNoSendReload()
        {
            // Builds one SELECT on SMS_POOL, binds the result and a grouped summary, and sends any
            // exception to DisplayError instead of propagating it, so callers such as
            // SMSNOSendDeleteAll carry on after a failed reload.
            try
            {
                ArrayList ColList = new ArrayList();
                // By default the phone comes from a database function given EVNKEY and the
                // HANDPHONEENC column; ISNULL turns a null into '-', then the outer REPLACE strips
                // every '-', so a missing number becomes an empty string and 02-123-4567 becomes
                // 021234567.
                string DN = "REPLACE(ISNULL([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC),'-'),'-','') AS 'HANDPHONE'";
                // With USEENCYPTOPT set to PART the plain HANDPHONE column is read instead, with
                // the same dash stripping.
                if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    DN = "REPLACE(ISNULL(HANDPHONE,'-'),'-','') AS HANDPHONE";
                }
                // Same pattern for the TEL and TELENC columns, aliased as TEL.
                string DT = "REPLACE(ISNULL([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC),'-'),'-','') AS 'TEL'";
                if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    DT = "REPLACE(ISNULL(TEL,'-'),'-','') AS TEL";
                }

                // The two expressions sit among plain column names; the result set still names
                // them HANDPHONE and TEL, which the grid setup below looks up by name.
                string[] cols = { "U", "ID", "NAME",  "NAMEDISTINCT", 
                                    "RANGE", "RANGE1","RANGE2","RANGE3", "CVNAME", "FREE1", "FREE2", "FREE3", "FREE4", "FREE5", "FREE6", DN,DT,
                                    "CALLBACK", "CONTENT", "CHKSMS", "SENDDATE",
                                    "MYUSERID", "MYUSERPID", "MYUSERNAME", "MYCOMPUTERNAME", "CARNUM", "STATE", "STATE1",
                                    "ETC1", "ETC2", "ETC3", "FILE_CNT", "STATUS", "REGDATE" };
                ColList.AddRange(cols);

                // Filters on MSGTYPE 0, this machine name and this login. CONVERT style 12
                // compares yymmdd text, so only rows registered on the server's current date pass.
                // The BETWEEN term has REGDATE itself as its upper bound, so it reduces to REGDATE
                // no earlier than five hours before now.
                ArrayList WhereList = new ArrayList(){
                            new DictionaryEntry("MSGTYPE","0")
                            ,new DictionaryEntry("MYCOMPUTERNAME", System.Environment.MachineName )
                            ,new DictionaryEntry("MYUSERID", Constants.Login.USERID)
                            ," CONVERT(VARCHAR, REGDATE, 12) = CONVERT(VARCHAR, GETDATE(), 12)  "
                            ," REGDATE between DATEADD(hh,-5,GETDATE()) and REGDATE"
                        };


                var strSql = SQLStringBuilder.GetSelectClause(ColList, "SMS_POOL", WhereList);
                // Removes a square bracket before REPLACE( and after AS HANDPHONE in the built
                // text, so a bracketed expression runs as SQL rather than being read as a column
                // name.
                strSql = strSql.Replace("[REPLACE(", "REPLACE(").Replace("AS HANDPHONE]", "AS HANDPHONE");

                // The first table is kept in _dt_NoSenddingData for the delete-all path.
                _dt_NoSenddingData = DataAccess.GetDataSet(strSql).Tables[0];

                grdNoSendingHistory.DataSource = _dt_NoSenddingData;

                // Every column is hidden first, then only the chosen ones are shown with Korean
                // headers and widths; each lookup by name throws if the column is absent, which
                // lands in the catch.
                foreach (DataGridViewColumn dc in grdNoSendingHistory.Columns)
                {
                    dc.Visible = false;
                }
                grdNoSendingHistory.Columns["ID"].Visible = true;
                grdNoSendingHistory.Columns["ID"].HeaderText = "교인ID";
                grdNoSendingHistory.Columns["ID"].Width = 80;

                grdNoSendingHistory.Columns["NAME"].Visible = true;
                grdNoSendingHistory.Columns["NAME"].HeaderText = "교인이름";
                grdNoSendingHistory.Columns["NAME"].Width = 80;

                grdNoSendingHistory.Columns["HANDPHONE"].Visible = true;
                grdNoSendingHistory.Columns["HANDPHONE"].HeaderText = "휴대폰번호";
                grdNoSendingHistory.Columns["HANDPHONE"].Width = 120;
                // TEL is shown only when USESMSSENDTYPE is not "1".
                if (!Constants.StDf.USESMSSENDTYPE.Equals("1"))
                {
                    grdNoSendingHistory.Columns["TEL"].Visible = true;
                    grdNoSendingHistory.Columns["TEL"].HeaderText = "전화번호";
                    grdNoSendingHistory.Columns["TEL"].Width = 120;
                }

                grdNoSendingHistory.Columns["CONTENT"].Visible = true;
                grdNoSendingHistory.Columns["CONTENT"].HeaderText = "문자내용";
                grdNoSendingHistory.Columns["CONTENT"].Width = 200;

                grdNoSendingHistory.Columns["SENDDATE"].Visible = true;
                grdNoSendingHistory.Columns["SENDDATE"].HeaderText = "발송하려고했던시간";
                grdNoSendingHistory.Columns["SENDDATE"].Width = 100;

                grdNoSendingHistory.Columns["MYCOMPUTERNAME"].Visible = true;
                grdNoSendingHistory.Columns["MYCOMPUTERNAME"].HeaderText = "어디컴퓨터에서?";
                grdNoSendingHistory.Columns["MYCOMPUTERNAME"].Width = 100;

                // Summary table with one row per distinct SENDDATE and its row count; for example,
                // three rows at 10:00 and two at 11:30 give (10:00, 3) and (11:30, 2).
                DataTable newDt = new DataTable();

                newDt.Columns.Add("보낸시간", typeof(DateTime));
                newDt.Columns.Add("개수", typeof(int));

                if (_dt_NoSenddingData.Rows.Count > 0)
                {
                    // Field<DateTime> throws on a DBNull SENDDATE, so every loaded row needs a
                    // send time.
                    var groupquery = from data in _dt_NoSenddingData.AsEnumerable()
                                     group data by new { SENDDATE = data.Field<DateTime>("SENDDATE") } into G
                                     select new
                                     {
                                         보낸시간 = G.Key.SENDDATE,
                                         개수 = G.Count(),
                                     };

                    if (groupquery.Any())
                    {
                        foreach (var i in groupquery)
                        {
                            newDt.Rows.Add(i.보낸시간, i.개수);
                        }
                    }
                }

                // With no rows the summary grid is bound to the empty two-column table, which
                // clears the earlier counts.
                grdNoSendingHeader.DataSource = newDt;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// 매개변수로 받은 data table 보여줌
        /// </summary>
        /// <param name="dt"></param>
        private void FillNoSendRefresh(DataTable dt)
        {
            // Binds the given table without touching _dt_NoSenddingData, so a later delete-all
            // still walks the rows of the last reload.
            grdNoSendingHistory.DataSource = dt;

            DataTable newDt = new DataTable();
            if (dt.Rows.Count > 0)
            {
                var groupquery = from data in dt.AsEnumerable()
                                 group data by new { SENDDATE = data.Field<DateTime>("SENDDATE") } into G
                                 select new
                                 {
                                     보낸시간 = G.Key.SENDDATE,
                                     개수 = G.Count(),
                                 };
                // The columns are added only when dt has rows, so an empty dt binds a table
                // without columns to the summary grid.
                newDt.Columns.Add("보낸시간", typeof(DateTime));
                newDt.Columns.Add("개수", typeof(int));
                if (groupquery.Any())
                {
                    foreach (var i in groupquery)
                    {
                        newDt.Rows.Add(i.보낸시간, i.개수);
                    }
                }
            }

            grdNoSendingHeader.DataSource = newDt;
        }

        /// <summary>
        /// 발송대기 등록
        /// </summary>
        private void SMSNOSendInsert(ArrayList pIDs, DateTime SendDate, string SendGubun)
        {
            try
            {
                // Joins the IDs into a comma list for the IN clause, starting a new line after
                // every eleven items: IDs 1 to 13 give "1,…,11," then a line break, then "12,13".
                // The IDs go in unquoted, so each must read as a number literal.
                string refinIDs = string.Empty;
                for (int i = 0, k = pIDs.Count, j = 0; i < k; i++, j++)
                {
                    if (j > 10)
                    {
                        refinIDs += Environment.NewLine;
                        j = 0;
                    }
                    refinIDs += pIDs[i] + (k - 1 == i ? "" : ",");
                }

                // Fixed 24-hour text for the SENDDATE literal below; a 2:05 PM time is written as
                // 14:05:00.
                string sendDt = string.Format("{0:yyyy-MM-dd HH:mm:ss}", SendDate);

                StringBuilder sb = new StringBuilder();

                // INSERT … SELECT adds one pool row per matching member in P. Columns map by
                // position, so SELECT aliases such as GUBUN1 for FORMGUBUN1 do not decide where
                // values land, and both lists must stay in the same order.
                sb.AppendLine("INSERT INTO " + Constants.TblNm.SMS_POOL);
                sb.AppendLine("([ID], [NAME],[NAMEDISTINCT], [RANGE], [RANGE1], [RANGE2], [RANGE3], [CVNAME], [FREE1], [FREE2], [FREE3],[FREE4], [FREE5], [FREE6],[CARNUM]");
                sb.AppendLine(",[HANDPHONE], [HANDPHONEENC]");
                sb.AppendLine(",[TEL], [TELENC]");
                sb.AppendLine(",[STATE], [STATE1]");
                sb.AppendLine(",[CALLBACK],[SENDDATE],[CHKSMS]");
                sb.AppendLine(",[MSGTYPE], [MYUSERID], [MYUSERPID], [MYUSERNAME]");
                sb.AppendLine(",[MYCOMPUTERNAME],[FORMGUBUN1],[FORMGUBUN2], [REGDATE],[CONTENT])");
                // CARNUM is cut to its first seven characters, and a null becomes an empty string.
                sb.AppendLine("SELECT      [ID],[NAME],[NAMEDISTINCT],[RANGE],[RANGE1],[RANGE2],[RANGE3],[CVNAME],[FREE1],[FREE2],[FREE3],[FREE4],[FREE5],[FREE6],substring(isnull(CARNUM, ''), 1, 7)");
                sb.AppendLine(",[HANDPHONE],[HANDPHONEENC]");
                sb.AppendLine(",[TEL], [TELENC]");
                sb.AppendLine(",[STATE], [STATE1]");
                // Each text value is wrapped in single quotes with any embedded quote doubled.
                sb.AppendLine(string.Format(",'{0}' as CALLBACK", txtCallbackNum.Text.Replace("'", "''")));
                sb.AppendLine(string.Format(",'{0}' as SENDDATE", sendDt));
                sb.AppendLine(",CHKSMS");
                sb.AppendLine(",0 AS [MSGTYPE]"); // 0이면 대기 1이면 실패한 데이터.. 2이면 성공한 데이터, 3이면 직접삭제 (DB에서 3인 row는 프로그램에 뜨지않도록)
                sb.AppendLine(string.Format(",'{0}' as MYUSERID", Convert.ToString(Constants.Login.USERID).Replace("'", "''")));
                sb.AppendLine(string.Format(",'{0}' as MYUSERPID", Convert.ToString(Constants.Login.USERPID).Replace("'", "''")));
                sb.AppendLine(string.Format(",'{0}' as MYUSERNAME", Convert.ToString(Constants.Login.USERNAME).Replace("'", "''")));
                sb.AppendLine(string.Format(",'{0}' as MYCOMPUTERNAME", System.Environment.MachineName.Replace("'", "''")));
                // FORMGUBUN1 gets the fixed label 장문 and FORMGUBUN2 gets the SendGubun argument.
                sb.AppendLine(string.Format(",'{0}' as GUBUN1", "장문"));
                sb.AppendLine(string.Format(",'{0}' as GUBUN2", Convert.ToString(SendGubun).Replace("'", "''")));
                // REGDATE is the server clock, the value FillNoSendReload filters on, so the new
                // rows appear in the pending list on the next reload.
                sb.AppendLine(",GETDATE() as REGDATE");
                sb.AppendLine(string.Format(",'{0}' as CONTENT", memoMsg.Text.Replace("'", "''")));
                // Reads P with NOLOCK, so it takes no shared locks.
                sb.AppendLine("FROM P");
                sb.AppendLine("WITH (NOLOCK)  ");
                sb.AppendLine("WHERE ID IN (" + refinIDs + ")");

                // Execute also gets the form Name, an action label and the login PID and name.
                int RowCnt = DataAccess.Execute(sb.ToString(), Name, "발송대기", Constants.Login.USERPID, Constants.Login.USERNAME);
            }
            catch (Exception ex)
            {
                // Failures go back to the caller rather than to DisplayError.
                throw ex;
            }
        }
        /// <summary>
        /// 예약 취소
        /// </summary>
        private bool SMSNOSendDelete(DataRow row)
        {
            // Deletes the pool rows whose U, ID, NAME and computer name equal the given row's
            // values, each taken through ToString. Returns true once Execute finishes, even if no
            // row matched, and false on any exception, which is swallowed.
            try
            {
                string U = row["U"].ToString();
                string ID = row["ID"].ToString();
                string NAME = row["NAME"].ToString();
                string COMPUTER = row["MYCOMPUTERNAME"].ToString();

                String sql = SQLStringBuilder.GetDeleteClause(Constants.TblNm.SMS_POOL,
                                                new ArrayList() { 
                                                                    new DictionaryEntry("U", U)
                                                                    ,new DictionaryEntry("ID",ID)
                                                                    ,new DictionaryEntry("NAME",NAME)
                                                                    ,new DictionaryEntry("MYCOMPUTERNAME", COMPUTER)
                                                                });

                int RowCnt = DataAccess.Execute(sql, Name, "POOL삭제");

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// After confirmation, deletes each loaded pending pool row, matched by its key, CONTENT
        /// and computer name, then reloads the lists.
        /// </summary>
        private void SMSNOSendDeleteAll()
        {
            try
            {
                var ResultQstn = ConfirmMessage("정말로 모두 삭제하시겠습니까?");
                if (ResultQstn != DialogResult.OK) return;

                // Stays null until FillNoSendReload has run once.
                if (_dt_NoSenddingData == null) return;

                DataTable dt = _dt_NoSenddingData;
                string sql = string.Empty;
                // TotalCnt is fixed before the loop and passed as both counts to the status
                // message on every pass.
                int TotalCnt = dt.Rows.Count;
                foreach (DataRow row in dt.Rows)
                {
                    string content = row["CONTENT"].ToString();
                    string computer = row["MYCOMPUTERNAME"].ToString();

                    // The match includes the row key, so each delete removes only the loaded row
                    // and never pending rows of other users or days that were not shown.
                    string sqlClause = SQLStringBuilder.GetDeleteClause(Constants.TblNm.SMS_POOL, new ArrayList(){
                                                                            new DictionaryEntry("U", row["U"].ToString()),
                                                                            new DictionaryEntry("CONTENT", content),
                                                                            new DictionaryEntry("MYCOMPUTERNAME", computer),
                                                                            new DictionaryEntry("MSGTYPE", "0"),
                                                                        });
                    sql = sqlClause;
                    // One DELETE per loaded row. MSGTYPE 0 in the match leaves a row alone if its
                    // type changed from pending after the load.
                    int RowCnt = DataAccess.Execute(sql, Name, "POOL전체삭제");

                    SetStatusMessage(EStatusMsg.DeleteAll, TotalCnt, TotalCnt);

                    lblStatus.Text = "삭제완료";
                }

                // Reloads so both grids and _dt_NoSenddingData reflect the deletions.
                FillNoSendReload();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion 대기
        #region 예약, 엑셀, 가져오기, CallBack번호, 초록입력
        #endregion 예약, 엑셀, 가져오기
        #region 기타
        private void FillComboBox()
        {
            try
            {
                // Hours 00 to 23 and minutes 00 to 59 are added as two-digit strings, so
                // SelectedItem "00" matches an added item.
                for (int i = 0; i < 24; i++) comboReservationHour.Items.Add(string.Format("{0:00}", i));
                for (int i = 0; i < 60; i++) comboReservationMinute.Items.Add(string.Format("{0:00}", i));
                comboReservationHour.SelectedItem = "00";
                comboReservationMinute.SelectedItem = "00";

                // The calendar starts on the server's date, parsed from the ten-character string
                // with the current culture.
                DateTime NowTime = DateTime.Parse(DimodeDate.GetServerYearMonthDay10());
                monthReservation.SetDate(NowTime);

            }
            finally
            {
            }
        }
        #endregion 기타
        #region 안씀
        private void FillSMSDBInfo()
        {
            try
            {
                ArrayList dicWhere = new ArrayList();
                // With an empty login PID only shared rows, with ISSECRET null or 0, are listed.
                if (Constants.Login.USERPID.Equals(""))
                {
                    dicWhere.Add(new DictionaryEntry("", "isnull(ISSECRET, 0) = 0"));
                }
                else
                {
                    string check1 = "(isnull(ISSECRET, 0) = 0)"; //공유가됨
                    // With a PID, the user's own rows also qualify. Convert.ToDecimal throws for a
                    // non-numeric PID, and the number goes into the SQL unquoted.
                    string check2 = "(PID = " + Convert.ToDecimal(Constants.Login.USERPID) + ")"; //자신거만 보임
                    dicWhere.Add(new DictionaryEntry("", check1 + " OR " + check2));
                }
                // Only rows with SMSTYPE null or 0 are listed.
                dicWhere.Add(new DictionaryEntry("", "isnull(SMSTYPE, 0) = 0"));

                StringBuilder selectClause = new StringBuilder();
                selectClause.AppendLine(" SELECT KEYWORD1, CONTENTS, U, isSecret ");
                selectClause.AppendLine(" FROM " + TableName);
                selectClause.Append(SQLStringBuilder.GetWhere(dicWhere, SQLStringBuilder.AndOr.And));
                selectClause.AppendLine(" ORDER BY U ");

                DataSet uDs = DataAccess.GetDataSet(selectClause.ToString());

                // A DataSet without tables leaves the grid as it was.
                if (uDs.Tables.Count == 0) return;


                DvSMSDB.DataSource = uDs.Tables[0];

                // Labels and widths follow the column order KEYWORD1, CONTENTS, U, isSecret; U and
                // isSecret are then hidden, so only the title and content show.
                DvSMSDB.ColumnsLabelText(new string[] { "제목", "내용", "일련번호", "공유" });
                DvSMSDB.ColumnsSize(new int[] { 150, 350, 80, 80 });
                DvSMSDB.ColumnsInvisible(new string[] { "U", "isSecret" });
            }
            finally
            {
            }
        }
        #endregion 안씀
    }
}
