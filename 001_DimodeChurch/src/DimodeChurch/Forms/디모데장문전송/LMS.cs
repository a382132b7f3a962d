/*
 * Windows Forms screen for composing and sending long text messages, which also manages messages
 * still waiting in the SMS_POOL table for this machine and user. SMSNOSendInsert copies the chosen
 * people's rows from table P into SMS_POOL with message type 2 and the form's callback number,
 * subject and body. FillNoSendReload reads those type-2 rows back into _dt_NoSenddingData, binds
 * them to the history grid and shows counts grouped by send date in the header grid.
 * SMSNOSendDelete removes one waiting row and SMSNOSendDeleteAll removes every loaded one, so the
 * reload must have run first. FillSMSDBInfo loads saved message templates from the SMSDB table,
 * and SetStatusMessage drives the status label and progress bar.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DimodeChurch.Forms;
using DimodeChurch.Forms.공통;

using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Security.Cryptography.X509Certificates;

using CodeVendor.Controls;
using IxveNix.Win;

namespace DimodeChurch.Forms.디모데장문전송
{
    public partial class LMS : DimodeBaseSDI
    {
        /// <summary>
        /// Holds the waiting rows from the last FillNoSendReload; SMSNOSendDeleteAll walks this
        /// table, so it stays null and delete-all does nothing until a reload has run.
        /// </summary>
        private DataTable _dt_NoSenddingData;

        private DimodeGroupBox grbMsgType;
        private DimodeRadioButton chkSms;
        private DimodeStatusStrip dimodeStatusStrip1;
        private ToolStripProgressBar prgStatus;
        private ToolStripStatusLabel lblStatus;
        private DimodeGroupBox gbxFocus;
        private DimodeRadioButton radioSelectedPerson;
        private DimodeRadioButton radioSearchedPerson;
        private DimodeRadioButton radioCurrentPerson;
        private DimodeButton btnSimpleMenual;
        private DimodeGroupBox dimodeGroupBox5;
        private DimodeTextBox txtSubject;
        private DimodeLabel lblSubjectTitle;
        private DimodeCheckBox chkRange3;
        private DimodeCheckBox chkInsertcarnum;
        private DimodeButton btnEtcChar30;
        private DimodeTextBox memoMsg;
        private DimodeButton btnPreMsg;
        private DimodeButton btnEtcChar29;
        private DimodeCheckBox chkRange2;
        private DimodeButton btnEtcChar28;
        private DimodeLabel dimodeLabel2;
        private DimodeCheckBox chkRange1;
        private DimodeButton btnEtcChar27;
        private DimodeLabel dimodeLabel9;
        private DimodeLabel dimodeLabel13;
        private DimodeButton btnEtcChar26;
        private DimodeCheckBox chkRange;
        private DimodeTextBox txtByte;
        private DimodeButton btnEtcChar25;
        private DimodeCheckBox chkInsertId;
        private DimodeButton btnEtcChar24;
        private DimodeCheckBox chkInsertName;
        private DimodeButton btnEtcChar23;
        private DimodeComboBox comboFREE;
        private DimodeCheckBox chkInsertCvname;
        private DimodeButton btnEtcChar22;
        private DimodeButton btnEtcChar21;
        private DimodeButton btnEtcChar20;
        private DimodeButton btnEtcChar1;
        private DimodeButton btnEtcChar9;
        private DimodeButton btnEtcChar19;
        private DimodeButton btnEtcChar10;
        private DimodeButton btnEtcChar8;
        private DimodeButton btnEtcChar18;
        private DimodeButton btnEtcChar11;
        private DimodeButton btnEtcChar7;
        private DimodeButton btnEtcChar17;
        private DimodeButton btnEtcChar12;
        private DimodeButton btnEtcChar2;
        private DimodeButton btnEtcChar6;
        private DimodeButton btnEtcChar16;
        private DimodeButton btnEtcChar13;
        private DimodeButton btnEtcChar3;
        private DimodeButton btnEtcChar5;
        private DimodeButton btnEtcChar15;
        private DimodeButton btnEtcChar14;
        private DimodeButton btnEtcChar4;
        private DimodeGroupBox gbCallback;
        private DimodeFlatButton btn233Hino;
        private DimodeFlatButton btn233Docu;
        private DimodeRadioButton rdoMyRegNo;
        private DimodeRadioButton rdoAllRegNo;
        private DimodeDataGridView dvSmsList;
        private DimodeButton btnRegNum;
        private DimodeLabel dimodeLabel1;
        private DimodeCheckBox chkSendUser;
        private DimodeTextBox txtSendName;
        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel3;
        private DimodeTextBox txtCallbackNum;
        private DimodeCheckBox chkSendName;
        private DimodeButton btnSend;
        private DimodeButton btnClose;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeFlatButton btnGroup;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnModify;
        private DimodeFlatButton btnSearch;
        private DimodeFlatButton btnNew;
        private DimodeCheckBox chkISSECRET;
        private DimodeDataGridView DvSMSDB;
        private DimodeLabel dimodeLabel8;
        private DimodeTextBox txtTitle;
        private DimodeGroupBox dimodeGroupBox31;
        private DimodeFlatButton btnExcel;
        private DimodeDataGridView DvSMS;
        private DataGridViewTextBoxColumn 실패내역;
        private DimodeGroupBox gbxWaitingMsg;
        private DimodeFlatButton btnNoSenddingItemAllDelete;
        private DimodeFlatButton btnNoSenddingItemSelectedDelete;
        private DimodeRadioButton rdoNoSend_ReservationTime;
        private DimodeRadioButton rdoNoSend_RealTime;
        private DimodeDataGridView grdNoSendingHeader;
        private DimodeButton btnNoSenddingItemSend;
        private DimodeDataGridView grdNoSendingHistory;
        private DimodeLabel dimodeLabel16;
        private DimodeLabel dimodeLabel14;
        private DimodeRadioButton rdoNoSend_POOLSenddataTime;
        private DimodeLabel labelSMSMMS;
        private DimodeGroupBox gbReservation;
        private DimodeComboBox comboReservationMinute;
        private DimodeComboBox comboReservationHour;
        private DimodeTextBox txtReservationDate;
        private DimodeMonthCalendar monthReservation;
        private DimodeLabel dimodeLabel12;
        private DimodeLabel dimodeLabel11;
        private DimodeCheckBox chkReservation;
        private DimodeFlatButton btnCheck;
        private DimodeCheckBox chkInsertNamedis;
        private DimodeCheckBox chkNoCheck;
        private DimodeCheckBox ckbMobile;
        private DimodeLabel lblYou;
        private DimodeCheckBox ckbMobileColor;
        private DimodeCheckBox ckbMobileNoPic;

        /// <summary>
        /// Parent MDI window reference, starting as null until assigned.
        /// </summary>
        private MDIForm _mdiForm = null;

        private bool _boolMaxByte = false;

        /// <summary>
        /// DB 조회하면서 바뀌는 부분때문에 미리 보유
        /// </summary>
        private string TableName = "SMSDB";

        private bool _bNosSendingFlag = false;
        private bool _bSendFlag = false;
        private string _smsCode = "-998877";

        /// <summary>
        /// Form for the YouTube video guide message, created when this form is constructed.
        /// </summary>
        private DimodeChurch.Forms.공통.유튜브동영상안내_문자 _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_문자();

        /// <summary>
        /// Selects the wording SetStatusMessage writes into the status label.
        /// </summary>
        private enum EStatusMsg { Ready, Send, DeleteAll, Delete };

        private IContainer components = null;

        public LMS()
        {
            InitializeComponent();

            // Applies the permission settings looked up by this form's Name.
            SetPermissions(this.Name);

            // The RANGE3 option applies only when the configured range depth is "4"; any other
            // depth hides its checkbox.
            if (!StDf.RANGEDEPTH.Equals("4"))
            {
                this.chkRange3.Visible = false;
            }
        }

        private string _sqlVersion = "";
        /// <summary>
        /// 발송대기데이터 선택삭제
        /// </summary>
        private bool SMSNOSendDelete(DataRow row)
        {
            try
            {
                // The four values are read as text and become the WHERE conditions of the delete,
                // so every SMS_POOL row matching this row's U, ID, NAME and computer name is
                // removed.
                string _U = row["U"].ToString();
                string _iD = row["ID"].ToString();
                string _NAME = row["NAME"].ToString();
                string _MYCOMPUTERNAME = row["MYCOMPUTERNAME"].ToString();

                string strSQLQuery = SQLStringBuilder.GetDeleteClause(TblNm.SMS_POOL, new ArrayList
                {
                    new DictionaryEntry("U", _U),
                    new DictionaryEntry("ID", _iD),
                    new DictionaryEntry("NAME", _NAME),
                    new DictionaryEntry("MYCOMPUTERNAME", _MYCOMPUTERNAME),
                });

                // Returns true once the statement runs, whatever the affected row count; any
                // exception is swallowed and turns into false.
                int rows = DataAccess.Execute(strSQLQuery, this.Name, "POOL삭제");
                return true;
            }
            catch
            {
                return false;
            }
        }
        private void SMSNOSendDeleteAll()
        {
            try
            {
                // Asks for confirmation first; any answer other than OK leaves the pool untouched.
                var dlg = ConfirmMessage("정말로 모두 삭제하시겠습니까?");
                if (dlg != DialogResult.OK) return;

                if (_dt_NoSenddingData == null) return;
                
                var dtDataTable = _dt_NoSenddingData;
                string strSQLQuery = string.Empty;
                var total = dtDataTable.Rows.Count;

                foreach (DataRow item in dtDataTable.Rows)
                {
                    string CONTENT = item["CONTENT"].ToString();
                    string MYCOMPUTERNAME = item["MYCOMPUTERNAME"].ToString();

                    // Each loaded row produces its own delete keyed on U, message body, computer
                    // name and message type 2, the same type that SMSNOSendInsert writes and
                    // FillNoSendReload filters on.
                    strSQLQuery = SQLStringBuilder.GetDeleteClause(TblNm.SMS_POOL, new ArrayList
                    {
                        new DictionaryEntry("U", item["U"].ToString()),
                        new DictionaryEntry("CONTENT", CONTENT),
                        new DictionaryEntry("MYCOMPUTERNAME", MYCOMPUTERNAME),
                        new DictionaryEntry("MSGTYPE", "2"),
                    });
                    int rows = DataAccess.Execute(strSQLQuery, this.Name, "POOL전체삭제");
                    // Both arguments are the row total, so the label reads total/total and the bar
                    // sits at 100 for every row in the loop.
                    SetStatusMessage(EStatusMsg.DeleteAll, total, total);
                }

                lblStatus.Text = "삭제완료";
                // Reloads so that both grids and _dt_NoSenddingData reflect what is left in the
                // pool.
                FillNoSendReload();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void FillNoSendReload()
        {
            try
            {
                ArrayList colTable = new ArrayList();
                // Column expression named HANDPHONE: decrypts HANDPHONEENC with the environment
                // key and strips hyphens, so 010-1234-5678 comes out as 01012345678.
                string strTEL = @"REPLACE([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + @"', HANDPHONEENC),'-','') AS 'HANDPHONE'";
                // With the PART encryption option the plain HANDPHONE column is read instead of
                // decrypting.
                if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    strTEL = "REPLACE(HANDPHONE,'-','') AS HANDPHONE";
                }
                // Column expression named TEL: decrypts TELENC, turns null into '-', then removes
                // hyphens, so a missing number ends up as an empty string.
                string strHANDPHONE = @"REPLACE(ISNULL([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + @"', TELENC),'-'),'-','') AS 'TEL'";
                if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    strHANDPHONE = @"REPLACE(ISNULL(TEL,'-'),'-','') AS TEL";
                }
                string[] strCols = new string[]
                {
                    "U",
                    "ID",
                    "NAMEDISTINCT",
                    "NAME",
                    "RANGE",
                    "RANGE1",
                    "RANGE2",
                    "RANGE3",
                    "CVNAME",
                    "FREE1",
                    "FREE2",
                    "FREE3",
                    "FREE4",
                    "FREE5",
                    "FREE6",
                    strTEL,
                    strHANDPHONE,
                    "CALLBACK",
                    "MSGSUBJECT",
                    "CONTENT",
                    "CHKSMS",
                    "SENDDATE",
                    "MYUSERID",
                    "MYUSERPID",
                    "MYUSERNAME",
                    "MYCOMPUTERNAME",
                    "CARNUM",
                    "STATE",
                    "STATE1",
                    "ETC1",
                    "ETC2",
                    "ETC3",
                    "FILE_CNT",
                    "STATUS",
                    "REGDATE",
                };
                colTable.AddRange(strCols);
                // Limits the list to long-message rows (type 2) queued from this computer by the
                // logged-in user; the raw condition REGDATE between DATEADD(hh,-5,GETDATE()) and
                // REGDATE is true only for rows registered no more than five hours ago.
                ArrayList colWhere = new ArrayList
                {
                    new DictionaryEntry("MSGTYPE", "2"),
                    new DictionaryEntry("MYCOMPUTERNAME", Environment.MachineName),
                    new DictionaryEntry("MYUSERID", Constants.Login.USERID),
                    " REGDATE between DATEADD(hh,-5,GETDATE()) and REGDATE",
                };

                string strSQLQuery = SQLStringBuilder.GetSelectClause(colTable, "SMS_POOL", colWhere);
                // Removes the brackets the generated text places around the HANDPHONE expression,
                // so the REPLACE call runs as an expression and is not read as a bracketed column
                // name.
                strSQLQuery = strSQLQuery.Replace(@"[REPLACE(", "REPLACE(");
                strSQLQuery = strSQLQuery.Replace(@"AS HANDPHONE]", "AS HANDPHONE");

                _dt_NoSenddingData = DataAccess.GetDataSet(strSQLQuery).Tables[0];
                this.grdNoSendingHistory.DataSource = _dt_NoSenddingData;

                // Hides every bound column first, then shows and labels only the ones listed
                // below.
                foreach (DataGridViewColumn column in this.grdNoSendingHistory.Columns)
                    column.Visible = false;

                this.grdNoSendingHistory.Columns["ID"].Visible = true;
                this.grdNoSendingHistory.Columns["ID"].HeaderText = "교인ID";
                this.grdNoSendingHistory.Columns["ID"].Width = 80;
                this.grdNoSendingHistory.Columns["NAME"].Visible = true;
                this.grdNoSendingHistory.Columns["NAME"].HeaderText = "교인이름";
                this.grdNoSendingHistory.Columns["NAME"].Width = 80;
                this.grdNoSendingHistory.Columns["HANDPHONE"].Visible = true;
                this.grdNoSendingHistory.Columns["HANDPHONE"].HeaderText = "휴대폰번호";
                this.grdNoSendingHistory.Columns["HANDPHONE"].Width = 120;
                // The landline TEL column is shown only when the SMS send type setting is not "1".
                if (!StDf.USESMSSENDTYPE.Equals("1"))
                {
                    this.grdNoSendingHistory.Columns["TEL"].Visible = true;
                    this.grdNoSendingHistory.Columns["TEL"].HeaderText = "전화번호";
                    this.grdNoSendingHistory.Columns["TEL"].Width = 120;
                }
                this.grdNoSendingHistory.Columns["MSGSUBJECT"].Visible = true;
                this.grdNoSendingHistory.Columns["MSGSUBJECT"].HeaderText = "제목";
                this.grdNoSendingHistory.Columns["MSGSUBJECT"].Width = 60;
                this.grdNoSendingHistory.Columns["CONTENT"].Visible = true;
                this.grdNoSendingHistory.Columns["CONTENT"].HeaderText = "문자내용";
                this.grdNoSendingHistory.Columns["CONTENT"].Width = 200;
                this.grdNoSendingHistory.Columns["SENDDATE"].Visible = true;
                this.grdNoSendingHistory.Columns["SENDDATE"].HeaderText = "발송하려고했던시간";
                this.grdNoSendingHistory.Columns["SENDDATE"].Width = 100;
                this.grdNoSendingHistory.Columns["MYCOMPUTERNAME"].Visible = true;
                this.grdNoSendingHistory.Columns["MYCOMPUTERNAME"].HeaderText = "어디컴퓨터에서?";
                this.grdNoSendingHistory.Columns["MYCOMPUTERNAME"].Width = 100;
                // Summary table for the header grid: one row per distinct SENDDATE with the number
                // of waiting messages for it.
                DataTable dt = new DataTable();
                dt.Columns.Add("보낸시간", typeof(DateTime));
                dt.Columns.Add("개수", typeof(int));

                if (_dt_NoSenddingData.Rows.Count != 0)
                {
                    // Groups the waiting rows by send time; for example three rows at 10:00 and
                    // one at 11:30 give two summary rows with counts 3 and 1.
                    var Grouping = _dt_NoSenddingData.AsEnumerable().GroupBy(data => data.Field<DateTime>("SENDDATE")).Select(G => new { 보낸시간 = G.Key, 개수 = G.Count() });
                    if (Grouping.Any())
                    {
                        foreach (var item in Grouping)
                        {
                            object[] rs = new object[] { item.보낸시간, item.개수 };
                            dt.Rows.Add(rs);
                        }
                    }
                }
                // The summary is bound even when no rows were found, which leaves the header grid
                // empty but keeps its two columns.
                this.grdNoSendingHeader.DataSource = dt;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Rebinds both grids from a table supplied by the caller, without querying the database.
        /// </summary>
        private void FillNoSendRefresh(DataTable dt)
        {
            this.grdNoSendingHistory.DataSource = dt;
            // Columns are added only when dt has rows, so an empty input binds a header table with
            // no columns at all.
            DataTable dtMaster = new DataTable();
            if (dt.Rows.Count != 0)
            {
                // Same SENDDATE grouping as FillNoSendReload: one summary row per distinct send
                // time with its count.
                var Grouping = dt.AsEnumerable().GroupBy(A => A.Field<DateTime>("SENDDATE")).Select(G => new { 보낸시간 = G.Key, 개수 = G.Count() });
                dtMaster.Columns.Add("보낸시간", typeof(DateTime));
                dtMaster.Columns.Add("개수", typeof(int));
                if (Grouping.Any())
                {
                    foreach (var item in Grouping)
                    {
                        object[] rs = new object[] { item.보낸시간, item.개수 };
                        dtMaster.Rows.Add(rs);
                    }
                }
            }
            this.grdNoSendingHeader.DataSource = dtMaster;
        }

        /// <summary>
        /// 발송대기데이터 저장
        /// </summary>
        private void SMSNOSendInsert(ArrayList pIDs, DateTime SendDate, string SendGubun)
        {
            try
            {
                string strIDs = string.Empty;
                // Joins the IDs with commas and inserts a line break before the 12th ID and then
                // after every 11 more; with 25 IDs the breaks fall before indexes 11 and 22. The
                // break follows a comma, so the IN list is still valid SQL.
                for (int i = 0, size = pIDs.Count, line = 0; i < size; i++, line++)
                {
                    if (line > 10)
                    {
                        strIDs += Environment.NewLine;
                        line = 0;
                    }
                    strIDs = strIDs + pIDs[i].ToString() + (size - 1 == i ? "" : ",");
                }
                // Formats the send time as yyyy-MM-dd HH:mm:ss so it can be inlined as a string
                // literal in the SELECT.
                string rs = string.Format("{0:yyyy-MM-dd HH:mm:ss}", SendDate);
                StringBuilder sb = new StringBuilder();
                // Builds INSERT ... SELECT, which copies the chosen people's member fields and
                // phone columns (both plain and encrypted) straight from table P and adds the
                // form's values as constants to every inserted row.
                sb.AppendLine("INSERT INTO " + TblNm.SMS_POOL + "");
                sb.AppendLine("([ID], [NAME], [NAMEDISTINCT], [RANGE], [RANGE1], [RANGE2], [RANGE3],");
                sb.AppendLine("[CVNAME], [FREE1], [FREE2], [FREE3],[FREE4], [FREE5], [FREE6],[CARNUM]");
                /*******************[ 암호화 수정 ]************************/
                sb.AppendLine(",[HANDPHONE], [HANDPHONEENC]");
                sb.AppendLine(",[TEL], [TELENC]");
                /***************************************************************/
                sb.AppendLine(",[STATE], [STATE1]");
                sb.AppendLine(",[CALLBACK],[SENDDATE],[CHKSMS]");
                sb.AppendLine(",[MSGTYPE], [MYUSERID], [MYUSERPID], [MYUSERNAME]");
                sb.AppendLine(",[MYCOMPUTERNAME],[FORMGUBUN1],[FORMGUBUN2],[REGDATE],[CONTENT]");
                sb.AppendLine(",[MSGSUBJECT]");
                sb.AppendLine(")");
                // CARNUM is turned from null into an empty string and cut to its first seven
                // characters.
                sb.AppendLine("SELECT      [ID],[NAME], [NAMEDISTINCT],[RANGE],[RANGE1],[RANGE2],[RANGE3],[CVNAME],[FREE1],[FREE2],[FREE3],[FREE4],[FREE5],[FREE6],substring(isnull(CARNUM, ''), 1, 7)");

                ////////////////////[ 암호화 수정 ]////////////////////////////
                sb.AppendLine(",[HANDPHONE],[HANDPHONEENC]");
                sb.AppendLine(",[TEL], [TELENC]");
                /////////////////////////////////////////////////////////////
                sb.AppendLine(",[STATE], [STATE1]");
                // Doubling each single quote keeps a quote typed in the callback number from
                // ending the SQL string literal early; the body and subject below are handled the
                // same way.
                sb.AppendLine(string.Format(",'{0}' as CALLBACK", txtCallbackNum.Text.Replace("'", "''")));
                sb.AppendLine(string.Format(",'{0}' as SENDDATE", rs));
                sb.AppendLine(",CHKSMS");
                // Message type 2 is the value that the reload and delete-all queries filter on, so
                // rows inserted here appear in the waiting list.
                sb.AppendLine(",2 AS [MSGTYPE]");
                sb.AppendLine(string.Format(",'{0}' as MYUSERID", Constants.Login.USERID));
                sb.AppendLine(string.Format(",'{0}' as MYUSERPID", Constants.Login.USERPID));
                sb.AppendLine(string.Format(",'{0}' as MYUSERNAME", Constants.Login.USERNAME));
                sb.AppendLine(string.Format(",'{0}' as MYCOMPUTERNAME", Environment.MachineName));
                // Values go in by column position, not by alias, so GUBUN1 and GUBUN2 fill
                // FORMGUBUN1 and FORMGUBUN2 in the column list above.
                sb.AppendLine(string.Format(",'{0}' as GUBUN1", "장문"));
                sb.AppendLine(string.Format(",'{0}' as GUBUN2", SendGubun));
                sb.AppendLine(",GETDATE() as REGDATE");
                sb.AppendLine(string.Format(",'{0}' as CONTENT", memoMsg.Text.Replace("'", "''")));
                sb.AppendLine(string.Format(",'{0}' as msgsubject", txtSubject.Text.Replace("'", "''")));
                sb.AppendLine("FROM P");
                sb.AppendLine("WITH (NOLOCK)  ");
                // pIDs must hold at least one ID, because an empty list produces IN () and the
                // statement fails.
                sb.AppendLine("WHERE ID IN (" + strIDs + ")");
                int rows = DataAccess.Execute(sb.ToString(), this.Name, "발송대기", Constants.Login.USERPID, Constants.Login.USERNAME);
            }
            catch (Exception ex)
            {
                // Any failure is passed on to the caller instead of being reported here.
                throw ex;
            }
        }

        private void FillComboBox()
        {
            try
            {
                // Hour items are 00 to 23 and minute items 00 to 59, stored as two-digit strings
                // so that selecting "00" matches an item.
                for (int i = 0; i < 24; i++)
                    comboReservationHour.Items.Add(string.Format("{0:00}", i));

                for (int i = 0; i < 60; i++)
                    comboReservationMinute.Items.Add(string.Format("{0:00}", i));

                comboReservationHour.SelectedItem = "00";
                comboReservationMinute.SelectedItem = "00";

                // The reservation calendar starts on today's date.
                monthReservation.SetDate(DateTime.Now);
            }
            finally
            {
            }
        }

        private void FillSMSDBInfo()
        {
            try
            {
                ArrayList colWhere = new ArrayList();

                // When no user PID is logged in, only templates that are not secret are listed.
                if (Constants.Login.USERPID.Equals(""))
                {
                    colWhere.Add(new DictionaryEntry("",
                        "isnull(ISSECRET, 0) = 0"));
                }
                else
                {
                    // With a logged-in PID, the list holds shared templates plus the user's own
                    // secret ones; the PID must parse as a decimal, or Convert.ToDecimal throws.
                    string fir = "(isnull(ISSECRET, 0) = 0)";
                    string sec = "(PID = " + Convert.ToDecimal(Constants.Login.USERPID) + ")";

                    colWhere.Add(new DictionaryEntry("",
                        fir + " OR " + sec));
                }

                // Only templates whose SMSTYPE is 1 are loaded; a null SMSTYPE counts as 0 and is
                // left out.
                colWhere.Add(new DictionaryEntry("",
                       "isnull(SMSTYPE, 0) = 1"));

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT KEYWORD1, CONTENTS, U, isSecret ");
                sb.AppendLine(" FROM " + TableName);
                sb.Append(SQLStringBuilder.GetWhere(colWhere, SQLStringBuilder.AndOr.And));
                sb.AppendLine(" ORDER BY U ");
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // Leaves the grid untouched if the query returned no table.
                if (ds.Tables.Count == 0) return;

                DvSMSDB.DataSource = ds.Tables[0];

                // Labels follow the SELECT order KEYWORD1, CONTENTS, U, isSecret; the serial
                // number and secret flag are then hidden from view.
                DvSMSDB.ColumnsLabelText(new string[] { "제목", "내용", "일련번호", "공유" });
                DvSMSDB.ColumnsSize(new int[] { 150, 350, 80, 80 });
                DvSMSDB.ColumnsInvisible(new string[] { "U", "isSecret" });
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes a progress text for the given operation and sets the bar to cnt as a rounded
        /// percentage of max.
        /// </summary>
        private void SetStatusMessage(EStatusMsg gubun, int cnt, int max)
        {
            string msg = string.Empty;
            switch (gubun)
            {
                case EStatusMsg.Ready: msg = string.Format("전송준비중 ({0}/{1}) ", cnt, max); break;
                case EStatusMsg.Send: msg = string.Format("전송진행중 ({0}/{1}) ", cnt, max); break;
                case EStatusMsg.DeleteAll: msg = string.Format("삭제 진행중 ({0}/{1}) ", cnt, max); break;
                // The Delete case shows only the fixed word; the counts still move the bar.
                case EStatusMsg.Delete: msg = string.Format("삭제", cnt, max); break;
            }

            this.lblStatus.Text = msg;

            // max must not be zero, because decimal division by zero throws; for example cnt 3 and
            // max 12 give 25.
            var per = (decimal)cnt / (decimal)max * 100;
            this.prgStatus.Value = Convert.ToInt32(Math.Round(per));
        }
    }
}
