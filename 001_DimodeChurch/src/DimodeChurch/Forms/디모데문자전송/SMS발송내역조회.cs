/*
 * Windows Forms screen for querying SMS send history for a chosen year and month, from a monthly
 * log table of sent messages or from a pending-send view, with filters, up to three sort columns
 * and two kinds of deletion. Load fills the combo boxes, decides which controls the user may use,
 * and restores the send-state and sort choices that FormClosed saved under the SMSSEARCH registry
 * profile. Search runs FillSMSInfo, which builds a SELECT through SQLStringBuilder, logs it with
 * WriteHistory, runs it on the DataBaseLgSMSR connection and swaps user ids for pastor names
 * through GetPastorName. Pending rows are removed with DELETE where TR_SENDSTAT = 0; sent rows are
 * only marked with TR_ETC5 = 'D' where TR_SENDSTAT = 2, and FillSMSInfo always hides marked rows.
 * When SMS hosting is on, the code read at load in _strSMSCODE limits every query to rows whose
 * TR_ETC3 equals it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.디모데문자전송
{
    /// <summary>
    /// Create Date: [12/12/2008]
    ///  Department: 공통
    /// Description: SMS발송내역조회
    ///      Cautium: 조회조건
    ///                   SC_LOG_2009 테이블; ORDER BY TR_NUM DESC; WHERE TR_PHONE LIKE '%0000%' 
    /// </summary>
    public class SMS발송내역조회 : DimodeBaseSDI
    {
        #region 멤버 변수 ==================================================================================================
        /// <summary>
        /// Set from Owner by SetMdiform during Load; btnSearch_Click calls ReSetTime on it when
        /// DBDISCONNECTYN is "Y".
        /// </summary>
        private MDIForm        _mdiForm  = null;
        /// <summary>
        /// Filled at load from cSMSCode only when hosting is on, and stays empty otherwise; search,
        /// both deletes and statistics add it as a TR_ETC3 condition under the same hosting check.
        /// </summary>
        private string _strSMSCODE       = string.Empty;
        /// <summary>
        /// Pastor id/name lookup, reloaded by FillSMSInfo and btnStatis_Click just before their
        /// rows are mapped; GetPastorName reads it and returns ids unchanged while it is null or
        /// empty.
        /// </summary>
        private System.Data.DataSet _pDataSet = null;
        private Hashtable _pHashTable = new Hashtable();
        #endregion
        /// <summary>
        /// Guide form instance; lblYou_Click replaces it with a fresh one each time and FormClosed
        /// closes whichever one is current.
        /// </summary>
        private DimodeChurch.Forms.공통.유튜브동영상안내_문자 _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_문자();

        #region 컨트롤 선언 =================================================================================================
        /// <summary>
        /// Bound to the latest FillSMSInfo result; its CurrentRow and SelectedRows decide what the
        /// delete buttons act on, and CellClick copies a row's message into memoMsg.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvSMS;
        private IxveNix.Win.Controls.DimodeTextBox txtTran_Etc2;
        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel15;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel16;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder1;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeTextBox txtDayEnd;
        private IxveNix.Win.Controls.DimodeTextBox txtDayStart;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboIsCommit;
        private IxveNix.Win.Controls.DimodeTextBox txtTran_Etc1;
        private IxveNix.Win.Controls.DimodeTextBox txtTran_Phone;
        private IxveNix.Win.Controls.DimodeTextBox txtTran_Callback;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel18;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        /// <summary>
        /// When checked, both delete handlers ignore the grid selection and act on the TR_NUM range
        /// typed into txtMT_PR_FROM and txtMT_PR_TO.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkBoxDelete;
        private IxveNix.Win.Controls.DimodeTextBox txtMT_PR_TO;
        private IxveNix.Win.Controls.DimodeTextBox txtMT_PR_FROM;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel19;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel20;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel21;
        private IxveNix.Win.Controls.DimodeTextBox memoMsg;
        /// <summary>
        /// Per-user send counts from btnStatis_Click; Load makes it visible in only one environment
        /// and only for two particular users.
        /// </summary>
        private DimodeDataGridView DvStatistic;
        private IxveNix.Win.Controls.DimodeButton btnStatis;
        private DimodeButton btnExcel1;
        private DimodeLabel dimodeLabel5;
        private DimodeFlatButton btnSendOkDelete;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnExcel;
        private DimodeFlatButton btnClear;
        private DimodeFlatButton btnSearch;
        private DimodeLabel lblYou;
        private System.ComponentModel.IContainer components = null;  
        #endregion
                
        #region 생성자
        /// <summary>
        /// InitializeComponent must run first, because it assigns this.Name, which SetPermissions
        /// then receives.
        /// </summary>
        public SMS발송내역조회()
        {
            InitializeComponent();
            SetPermissions(this.Name);
        } 
        #endregion

        #region FillOrder 정렬순서 채우는 곳
        /// <summary>
        /// Builds a three-column DataTable and binds it: CODE is the label shown, CODENAME the log
        /// column and ORDERING the direction; the combo objects themselves are later handed to
        /// GetSelectClause. Row positions are what gets stored in the ORDERINDEX registry keys, so
        /// reordering or inserting rows changes what a saved index means. For example, Load's
        /// default index 3 is "접수시간" on TR_SENDDATE ascending, while index 4 is the same column
        /// descending.
        /// </summary>
        private void FillOrder(ref DimodeComboBox Combo)
        {
            try
            {
                // Clears any list items left over before the combo is switched to data binding.
                Combo.Items.Clear();

                string[] Column = new string[] { "CODE", "CODENAME", "ORDERING" };
                string[] Type = new string[] { "System.String", "System.String", "System.String" };
                DataTable ResultTable = ExtUtil.GetTable(Column, Type);
                ResultTable.Rows.Add(new object[] { "순번", "TR_NUM", "ASC" });
                ResultTable.Rows.Add(new object[] { "수신자 전화번호", "TR_PHONE", "ASC" });
                ResultTable.Rows.Add(new object[] { "송신자 전화번호", "TR_CALLBACK", "ASC" });
                ResultTable.Rows.Add(new object[] { "접수시간", "TR_SENDDATE", "ASC" });
                ResultTable.Rows.Add(new object[] { "접수시간최근", "TR_SENDDATE", "DESC" });
                ResultTable.Rows.Add(new object[] { "메세지상태", "TR_SENDSTAT", "ASC" });
                ResultTable.Rows.Add(new object[] { "전송결과", "TR_RSLTSTAT", "ASC" });
                ResultTable.Rows.Add(new object[] { "전송메세지", "TR_MSG", "ASC" });
                ResultTable.Rows.Add(new object[] { "사용자ID", "TR_ETC1", "ASC" });
                Combo.DataSource = ResultTable;
                Combo.DisplayMember = "CODE";
            }
            finally
            {
            }
        } 
        #endregion

        private void cboOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboOrder1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region FillComboBox 콤보박스 설정
        /// <summary>
        /// Called once from Load, and must run before Load restores the saved sort indexes, because
        /// those indexes refer to rows that FillOrder adds here.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // Index 0 ("발송") makes FillSMSInfo read the monthly log table and index 1 ("미발송")
                // the pending view; both delete handlers compare the combo text against these same
                // strings.
                comboIsCommit.Items.Add("발송");         //발송
                comboIsCommit.Items.Add("미발송");       //발송대기
                // Saved at close as "0" for "발송" and "1" otherwise; "0" selects index 0, while
                // "1", a missing value or anything else selects index 1.
                string _strSendOkNok = DimodeRegistry.GetRigistryProfile("SMSSEARCH", "SENDOKNOK");
                if (_strSendOkNok.Equals("0"))
                {
                    comboIsCommit.SelectedIndex = 0;
                }
                else if (_strSendOkNok.Equals("1"))
                {
                    comboIsCommit.SelectedIndex = 1;
                }
                else
                {
                    comboIsCommit.SelectedIndex = 1;
                }                
                // The values chosen in these two combos are joined into both the log table name
                // and the date range strings in FillSMSInfo.
                DefineLists.FillYears(ref cboYear);
                DefineLists.FillMonths(ref comboMonth);
                FillOrder(ref cboOrder);
                FillOrder(ref cboOrder1);
                FillOrder(ref cboOrder2);
            }
            finally
            {
            }
        } 
        #endregion

        #region SetMdiform 메인 폼과 넘길 변수 세팅
        /// <summary>
        /// The explicit cast only succeeds when the form is opened with an MDIForm, or no owner, as
        /// its Owner.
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
        #endregion

        #region SMS발송내역조회_Load 폼 로드 시 이벤트 처리
        /// <summary>
        /// The order matters: combos are filled before the saved sort indexes are applied, and the
        /// hosting check can return early, which skips filling txtTran_Etc1, the control visibility
        /// rules, MultiSelect and sort restoration.
        /// </summary>
        private void SMS발송내역조회_Load(object sender, EventArgs e)
        {
            try
            {
                SetMdiform();
                FillComboBox();

                // The hosting flag is accepted as "Y" or "y"; this same test guards the TR_ETC3
                // condition everywhere else in the form.
                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    if (StDf.C_ENV.Equals(""))
                    {
                        InformationMessage("문자 발송 정보가 부족합니다.");
                        return;
                    }
                    // Looks up the church's SMS settings by C_ENV on the DimodeWChurch connection,
                    // doubling single quotes in the id.
                    string _strQuery = "SELECT cUsesms,cSMSCode from v5churchinfo where cchurchid = '" + StDf.C_ENV.Replace("'", "''") + "'";
                    DataSet _dsChkSMS = DataAccess.GetDataSet(_strQuery, "DimodeWChurch");
                    // With no result table, load ends silently without a message.
                    if (_dsChkSMS.Tables.Count == 0)
                    {
                        return;
                    }
                    // Only cSMSCode is used; an empty code stops the load with the same notice as
                    // a missing C_ENV.
                    _strSMSCODE = _dsChkSMS.Tables[0].Rows[0]["cSMSCode"].ToString();
                    if (_strSMSCODE.Equals(""))
                    {
                        InformationMessage("문자 발송 정보가 부족합니다.");
                        return;
                    }
                }
                // Defaults the user-id filter to the logged-in user's USERPID; the box stays
                // editable only for admins, two named churches, and one user in one environment.
                txtTran_Etc1.Text = Constants.Login.USERPID;

                if (Church.CHNAME.Equals("zalvomex") || Church.CHNAME.Equals("한신교회"))
                {
                    txtTran_Etc1.Enabled = true;
                }
                else
                {
                    if (Constants.Login.IS_ADMIN)
                    {
                        txtTran_Etc1.Enabled = true;
                    }
                    else
                    {
                        txtTran_Etc1.Enabled = false;
                    }
                }

                // Evaluated after the rules above, so it can only enable the box, never disable
                // it.
                if (StDf.C_ENV.Trim().ToLower().Equals("sydalio") && Constants.Login.USERID.Equals("김민수"))
                {
                    txtTran_Etc1.Enabled = true;
                }

                // In this one environment the sent-history delete button is hidden and the
                // statistics controls are shown to two specific user names only; in every other
                // environment the statistics controls are hidden.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    btnSendOkDelete.Visible = false;
                    if (Constants.Login.USERNAME.Equals("박지영") || Constants.Login.USERNAME.Equals("최영호"))
                    {
                        btnStatis.Visible = true;
                        btnExcel1.Visible = true;
                        DvStatistic.Visible = true;
                    }
                    else
                    {
                        btnStatis.Visible = false;
                        btnExcel1.Visible = false;
                        DvStatistic.Visible = false;
                    }
                }
                else
                {
                    btnStatis.Visible = false;
                    btnExcel1.Visible = false;
                    DvStatistic.Visible = false;
                }

                // Overrides the designer's single-row setting, because btnDelete_Click deletes
                // every row in SelectedRows.
                DvSMS.MultiSelect = true;

                // A stored -1 is what FormClosed writes when the first sort combo was blank, and
                // in that case the first sort falls back to index 3, receipt time ascending.
                if (Convert.ToInt32(Code.GetZero(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX1"))) > -1)
                {
                    cboOrder.SelectedIndex = Convert.ToInt32(Code.GetZero(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX1")));
                }
                else
                {
                    cboOrder.SelectedIndex = 3;
                }

                // For the second and third sort keys, -1 clears both index and text, so
                // FillSMSInfo leaves them out of the ORDER BY list.
                if (Convert.ToInt32(Code.GetZero(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX2"))) > -1)
                {
                    cboOrder1.SelectedIndex = Convert.ToInt32(Code.GetZero(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX2")));
                }
                else
                {
                    cboOrder1.SelectedIndex = -1;
                    cboOrder1.Text = "";
                }

                if (Convert.ToInt32(Code.GetZero(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX3"))) > -1)
                {
                    cboOrder2.SelectedIndex = Convert.ToInt32(Code.GetZero(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX3")));
                }
                else
                {
                    cboOrder2.SelectedIndex = -1;
                    cboOrder2.Text = "";
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }            
        } 
        #endregion

        #region FillSMSInfo 지정 년월의 테이블 내역을 가져오는 부분
        /// <summary>
        /// Assembles four inputs for SQLStringBuilder.GetSelectClause: the column list, a list of
        /// predicates, the chosen sort combos and a table name picked from the send state.
        /// Predicates take three shapes here: a column paired with a from/to DictionaryEntry, a
        /// column paired with a pattern or value, or an empty key paired with a raw SQL fragment.
        /// The result is logged, run, post-processed with pastor names and bound to DvSMS.
        /// </summary>
        private void FillSMSInfo()
        {
            try
            {
                ArrayList columns = new ArrayList();
                ArrayList preds = new ArrayList();
                ArrayList orders = new ArrayList();

                // The order of these nine columns must match the nine labels and nine widths set
                // positionally after binding.
                columns.AddRange(new object[] { "TR_NUM"        // 순번 (전수만)
                                 ,"TR_ETC2" // 수신자 이름(SMS 메세지 %1%)
                                 , "TR_PHONE"       // 수신자번호
                                 , "TR_CALLBACK"    // 송신자번호
                                 , "TR_SENDSTAT"    // 메세지상태
                                 , "TR_SENDDATE"    // 접수시간
                                 , "TR_RSLTSTAT"    // 전송결과
                                 , "TR_MSG"         // 전송메세지
                                 , "TR_ETC1"                           
                             }
                            );

                #region 필드 검색 조건 처리
                // With both day boxes blank the whole selected month is searched, from day 01 at
                // 00:00:00 to the last day returned by GetMonthLastDayDD at 23:59:59.
                if (txtDayStart.Text.Trim().Length == 0 && txtDayEnd.Text.Trim().Length == 0)
                {
                    string _strLastDay = DimodeDate.GetMonthLastDayDD(cboYear.SelectedItemValue + "-" + comboMonth.SelectedItemValue + "-01");
                    preds.Add(new DictionaryEntry(
                         "TR_SENDDATE"
                         , new DictionaryEntry(cboYear.SelectedItemValue + "-" + comboMonth.SelectedItemValue + "-01 00:00:00", cboYear.SelectedItemValue + "-" + comboMonth.SelectedItemValue + "-" + _strLastDay + " 23:59:59")));
                }

                // With both day boxes filled the days are zero-padded, so "3" and "15" give ...-03
                // 00:00:00 to ...-15 23:59:59 within the selected year and month. If only one box
                // is filled, neither branch runs and no date condition is added at all;
                // non-numeric input makes int.Parse throw, which the outer catch reports.
                if (txtDayStart.Text.Trim().Length != 0 && txtDayEnd.Text.Trim().Length != 0)
                {
                    preds.Add(new DictionaryEntry(
                         "TR_SENDDATE"
                         , new DictionaryEntry(cboYear.SelectedItemValue + "-" + comboMonth.SelectedItemValue + "-" + string.Format("{0:00}", int.Parse(txtDayStart.Text)) + " 00:00:00", cboYear.SelectedItemValue + "-" + comboMonth.SelectedItemValue + "-" + string.Format("{0:00}", int.Parse(txtDayEnd.Text)) + " 23:59:59")));
                }

                // Raw fragment with an empty key: matches rows whose TR_ETC1 is either the typed
                // id or the current USERID, so the user's own sends are always included.
                if (!txtTran_Etc1.Text.Equals(""))
                    preds.Add(new DictionaryEntry(
                          ""
                          , "(TR_ETC1 = '" + txtTran_Etc1.Text.Replace("'", "''") + "' OR TR_ETC1 = '" + Constants.Login.USERID.Replace("'", "''") + "' )"));

                // Phone, callback and recipient-name filters are substring matches, with the typed
                // text wrapped in % on both sides.
                if (!txtTran_Phone.Text.Equals(""))
                    preds.Add(new DictionaryEntry("TR_PHONE", "%" + txtTran_Phone.Text + "%"));
                if (!txtTran_Callback.Text.Equals(""))
                    preds.Add(new DictionaryEntry("TR_CALLBACK", "%" + txtTran_Callback.Text + "%"));
                if (!txtTran_Etc2.Text.Equals(""))
                    preds.Add(new DictionaryEntry("TR_ETC2", "%" + txtTran_Etc2.Text + "%"));
                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    preds.Add(new DictionaryEntry("TR_ETC3", _strSMSCODE));
                }
                // memoMsg doubles as a message filter; because clicking a grid row copies that
                // row's message into it, the next search is narrowed to that text until the box is
                // emptied.
                if (!memoMsg.Text.Trim().Equals(""))
                {
                    preds.Add(new DictionaryEntry("TR_MSG", "%" + memoMsg.Text.Trim() + "%"));
                }
                // Always added: hides rows that btnSendOkDelete_Click marked with 'D', and ISNULL
                // keeps rows whose TR_ETC5 is null.
                preds.Add(new DictionaryEntry("", "ISNULL(TR_ETC5, '') <> 'D'"));
                #endregion

                #region 정렬순서 처리
                // Sort combos are added in priority order cboOrder, cboOrder1, cboOrder2, and a
                // combo is used only when it has both a selection and non-blank text.
                ArrayList _alOrder = new ArrayList();
                if (cboOrder.SelectedIndex > -1 && !cboOrder.Text.Trim().Equals(""))
                {
                    _alOrder.Add(cboOrder);
                }
                if (cboOrder1.SelectedIndex > -1 && !cboOrder1.Text.Trim().Equals(""))
                {
                    _alOrder.Add(cboOrder1);
                }
                if (cboOrder2.SelectedIndex > -1 && !cboOrder2.Text.Trim().Equals(""))
                {
                    _alOrder.Add(cboOrder2);
                }
                #endregion

                #region 발송과 발송준비 테이블 처리
                string _strTableName = string.Empty;
                // Year and month values are joined without a separator, so values "2009" and "12"
                // would give SC_LOG_200912.
                if (comboIsCommit.SelectedItemValue.Equals("발송"))
                {
                    _strTableName = "SC_LOG_" + cboYear.SelectedItemValue + comboMonth.SelectedItemValue;
                }
                else
                {
                    // Any state other than "발송" reads the pending view.
                    _strTableName = "VW_SC_TRAN";
                } 
                #endregion

                string strSelect = SQLStringBuilder.GetSelectClause(columns, _strTableName, preds, _alOrder);

                string _strDateTime = DimodeDate.GetServerYearMonthDay10();
                string _strCurrTime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList _alNoKeyArgument = new ArrayList();
                // WriteHistory receives the query text, form name, action label and user identity,
                // plus a one-entry argument list keyed "-1".
                _alNoKeyArgument.Add(new DictionaryEntry("-1", "없음"));
                // Logged before the query runs, so an attempt is recorded even if the SELECT then
                // fails.
                DataAccess.WriteHistory(strSelect, this.Name, "단문검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, _alNoKeyArgument, _strDateTime, _strCurrTime);

                DataSet _dsSMSUsedRecord = DataAccess.GetDataSet(strSelect, "DataBaseLgSMSR");

                // Reloaded on every search from the default connection; pastorid is cast to
                // nvarchar so GetPastorName can match it against string ids.
                string query1 = "select cast(pastorid as nvarchar) pastorid, pastorname from wd";
                _pDataSet = DataAccess.GetDataSet(query1);

                // Rewrites TR_ETC1 in place from id to pastor name, so the "사용자ID" column shows
                // names; ids with no match keep their original value.
                for (int i = 0; i < _dsSMSUsedRecord.Tables[0].Rows.Count; i++)
                {
                    _dsSMSUsedRecord.Tables[0].Rows[i]["TR_ETC1"] = GetPastorName(_dsSMSUsedRecord.Tables[0].Rows[i]["TR_ETC1"].ToString());
                }

                DvSMS.DataSource = _dsSMSUsedRecord.Tables[0];

                // Environment.NewLine splits the longer headers over two lines; the header style
                // wraps them.
                DvSMS.ColumnsLabelText(new string[] { "순번", "이름", "수신자" + Environment.NewLine + "전화번호",  "송신자" + Environment.NewLine + "전화번호", "메세지" + Environment.NewLine + "상태", "접수시간", "전송결과", "전송메세지", "사용자ID" });
                DvSMS.ColumnsSize(new int[] { 80, 100, 100, 100, 70, 130, 40, 400, 100});
                // AllowUserToAddRows is false, so Rows.Count equals the number of result rows with
                // no extra blank row.
                txtTotal.Text = DvSMS.Rows.Count.ToString();

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        } 
        #endregion

        #region 검색 버튼
        /// <summary>
        /// Optionally resets the main window's timer, checks that a send state is chosen, and with
        /// hosting on asks SMS.SmsWorkCheck whether SMS work is allowed, showing its message and
        /// stopping when it is not.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }

                // The combo is a DropDownList, so -1 means nothing is selected.
                if (comboIsCommit.SelectedIndex == -1)
                {
                    InformationMessage("발송 미발송을 선택해주세요.");
                    return;
                }

                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    bool _bSendSMS = false;
                    StringBuilder _strSendSMSMsg = new StringBuilder();
                    SMS.SmsWorkCheck(StDf.C_ENV, out _bSendSMS, out _strSendSMSMsg);

                    if (!_bSendSMS)
                    {
                        this.InformationMessage(_strSendSMSMsg.ToString());
                        return;
                    }
                }
                
                FillSMSInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }            
        } 
        #endregion

        #region 화면지움 버튼
        /// <summary>
        /// Rebuilds the send-state items after clearing them, because adding without clearing would
        /// duplicate them. The default again comes from the registry, which is written only at
        /// close, so it reflects the last closed session rather than the current choice. The
        /// recipient-name box, range checkbox, sort combos and grid are left as they are, and the
        /// user-id box is cleared only for admins, so other users keep their own id.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                comboIsCommit.Items.Clear();
                comboIsCommit.Items.Add("발송");         //발송
                comboIsCommit.Items.Add("미발송");       //발송대기
                string _strSendOkNok = DimodeRegistry.GetRigistryProfile("SMSSEARCH", "SENDOKNOK");
                if (_strSendOkNok.Equals("0"))
                {
                    comboIsCommit.SelectedIndex = 0;
                }
                else if (_strSendOkNok.Equals("1"))
                {
                    comboIsCommit.SelectedIndex = 1;
                }
                else
                {
                    comboIsCommit.SelectedIndex = 1;
                }  
                DefineLists.FillYears(ref cboYear);
                DefineLists.FillMonths(ref comboMonth);
                txtTran_Callback.Text = string.Empty;
                txtTran_Phone.Text = string.Empty;
                txtMT_PR_FROM.Text = string.Empty;
                txtMT_PR_TO.Text = string.Empty;
                txtDayStart.Text = string.Empty;
                txtDayEnd.Text = string.Empty;
                memoMsg.Text = string.Empty;
                if (Constants.Login.IS_ADMIN)
                {
                    txtTran_Etc1.Text = "";
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }            
        }
        #endregion

        #region 닫기 버튼
        /// <summary>
        /// Closing raises FormClosed, which saves the send state and sort choices.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }            
        }
        #endregion

        #region 미발송문자삭제 버튼
        /// <summary>
        /// Removes pending messages only. Range mode issues one DELETE over an inclusive TR_NUM
        /// range; otherwise one DELETE per selected grid row, each executed and logged before the
        /// next, so an exception partway through leaves earlier rows deleted and reports the error.
        /// Every statement also requires TR_SENDSTAT = 0, plus the SMS code under hosting and the
        /// user id when one is entered. The grid is refreshed afterwards.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
				string _strDelTable = "";
                // This handler reads the combo's Text, whereas FillSMSInfo uses SelectedItemValue;
                // since "발송" returns just below, only VW_SC_TRAN is ever targeted here.
                if (comboIsCommit.Text.Equals("발송"))
                {
					_strDelTable = "SC_LOG_" + cboYear.SelectedItemValue + comboMonth.SelectedItemValue;
                }
                else
                {
					_strDelTable = "VW_SC_TRAN";
                } 

                if (comboIsCommit.Text == "발송")
                {
                    InformationMessage("발송된 내역은 삭제할 수 없습니다! 발송여부를 미발송으로 선택하시기 바랍니다!");
                    return;
                }

                // A current row is required even in range mode, where the row itself is not used.
                if (DvSMS.CurrentRow == null)
                {
                    InformationMessage("삭제 내역을 선택해주세요");
                    return;
                }
                
                DialogResult _dgDeleteSMS = ConfirmMessage("정말 삭제하시겠습니까?");
                if (_dgDeleteSMS != DialogResult.OK)
                    return;
                // A second confirmation is asked only in range mode with a blank user id, because
                // the range is then not limited to any one sender.
                if (chkBoxDelete.Checked)
                {
                    if (txtTran_Etc1.Text.Trim().Equals(""))
                    {
                        _dgDeleteSMS = ConfirmMessage("순번으로 검색한 전체 내역이 지워집니다. 정말 삭제하시겠습니까?");
                        if (_dgDeleteSMS != DialogResult.OK)
                            return;
                    }
                }
                string _strDateTime = DimodeDate.GetServerYearMonthDay10();
                string _strCurrTime = DimodeDate.GetCurrentDateTimeType5();
                if (chkBoxDelete.Checked)
                {
                    long _lFrom, _lTo;
                    // Both bounds must parse as long; no order check is made, so a reversed range
                    // such as 10 to 5 matches no rows.
                    if (!long.TryParse(txtMT_PR_FROM.Text, out _lFrom) || !long.TryParse(txtMT_PR_TO.Text, out _lTo))
                    {
                        InformationMessage("순번 범위를 입력하시기 바랍니다.");
                        return;
                    }

                    StringBuilder _strDeleteQuery = new StringBuilder();
                    _strDeleteQuery.AppendLine(" DELETE " + _strDelTable);
                    _strDeleteQuery.AppendLine(" WHERE ");
                    // The screen's status legend lists 0 as waiting to send, so only messages not
                    // yet handed off can be deleted.
                    _strDeleteQuery.AppendLine(" [TR_SENDSTAT] = 0 ");
                    _strDeleteQuery.AppendLine(" AND [TR_NUM] >= " + _lFrom);
                    _strDeleteQuery.AppendLine(" AND [TR_NUM] <= " + _lTo);
                    if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                    {
                        _strDeleteQuery.AppendLine(" AND [TR_ETC3] = '" + _strSMSCODE + "' ");
                    }
                    // A blank user id adds no TR_ETC1 condition.
                    if (txtTran_Etc1.Text.Trim().Equals(""))
                    {

                    }
                    else
                    {
                        _strDeleteQuery.AppendLine(" AND [TR_ETC1] = '" + txtTran_Etc1.Text.Trim().Replace("'", "''") + "' ");
                    }

                    int _deleteTranAndMMS = DataAccess.Execute(_strDeleteQuery.ToString(),
                                                    System.Data.CommandType.Text,
                                                    "DataBaseLgSMSR");
                    ArrayList _alDelete = new ArrayList();
                    _alDelete.Add(new DictionaryEntry("-1", "없음"));
                    // Logged only after Execute returns, so a failed delete leaves no history
                    // entry.
                    DataAccess.WriteHistory(_strDeleteQuery.ToString(), this.Name, "미발송삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, _alDelete, _strDateTime, _strCurrTime);
                }
                else
                {
                    StringBuilder _strDeleteQuery = new StringBuilder();
                    ArrayList _alDelete = new ArrayList();
                    _alDelete.Add(new DictionaryEntry("-1", "없음"));
                    // TR_NUM is read from the bound column of each selected row.
                    foreach (System.Windows.Forms.DataGridViewRow dr in DvSMS.SelectedRows)
                    {
                        _strDeleteQuery = new StringBuilder();
                        _strDeleteQuery.AppendLine(" DELETE " + _strDelTable);
                        _strDeleteQuery.AppendLine(" WHERE [TR_NUM] = " + dr.Cells["TR_NUM"].Value.ToString());
                        _strDeleteQuery.AppendLine(" AND [TR_SENDSTAT] = 0 ");
                        if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                        {
                            _strDeleteQuery.AppendLine(" AND [TR_ETC3] = '" + _strSMSCODE + "' ");
                        } 
                        if (txtTran_Etc1.Text.Trim().Equals(""))
                        {
                        }
                        else
                        {
                            _strDeleteQuery.AppendLine(" AND [TR_ETC1] = '" + txtTran_Etc1.Text.Trim().Replace("'", "''") + "' ");
                        }
                        int _deleteTranAndMMS = DataAccess.Execute(_strDeleteQuery.ToString(),
                                                            System.Data.CommandType.Text,
                                                            "DataBaseLgSMSR");
                        DataAccess.WriteHistory(_strDeleteQuery.ToString(), this.Name, "미발송삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, _alDelete, _strDateTime, _strCurrTime);                        
                    }
                }
                
                // Refreshing with the current filters removes the deleted rows from the grid.
                FillSMSInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }            
        }
        #endregion

        #region 발송 체크상태값 변경했을 때 이벤트
        private void comboIsCommit_SelectedIndexChanged(object sender, EventArgs e)
        {

        } 
        #endregion

        #region 사용자 ID는 숫자만 쓸 수 있는 부분
        /// <summary>
        /// Accepts only the digits 0 to 9 and backspace; every other typed character is swallowed.
        /// </summary>
        private void txtTran_Etc1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
                {
                    e.Handled = true;
                }
            }
            finally
            {
            }
        }
        #endregion

        #region 발송내역 삭제 버튼
        /// <summary>
        /// Marks sent messages as deleted instead of removing them: sets TR_ETC5 = 'D' on rows with
        /// TR_SENDSTAT = 2, which FillSMSInfo then hides. Works only in "발송" state, so the target
        /// is the selected month's log table. Unlike btnDelete_Click, the non-range branch acts on
        /// CurrentRow only, not on every selected row. Load hides this button in one environment.
        /// </summary>
        private void btnSendOkDelete_Click(object sender, EventArgs e)
        {
            try
            {
                string _strDelTable = "";
                if (comboIsCommit.Text.Equals("발송"))
                {
                    _strDelTable = "SC_LOG_" + cboYear.SelectedItemValue + comboMonth.SelectedItemValue;
                }
                else
                {
                    _strDelTable = "VW_SC_TRAN";
                } 

                if (comboIsCommit.Text == "미발송")
                {
                    InformationMessage("발송 내역만 삭제하는 기능입니다");
                    return;
                }

                if (DvSMS.CurrentRow == null)
                {
                    InformationMessage("삭제 내역을 선택해주세요");
                    return;
                }

                DialogResult _dgDeleteSMS = ConfirmMessage("정말 삭제하시겠습니까?");
                if (_dgDeleteSMS != DialogResult.OK)
                    return;

                // As with pending deletes, a second confirmation is asked only for a range with no
                // user-id limit.
                if (chkBoxDelete.Checked)
                {
                    if (txtTran_Etc1.Text.Trim().Equals(""))
                    {
                        _dgDeleteSMS = ConfirmMessage("순번으로 검색한 전체 내역이 지워집니다. 정말 삭제하시겠습니까?");
                        if (_dgDeleteSMS != DialogResult.OK)
                            return;
                    }
                }

                string _strDateTime = DimodeDate.GetServerYearMonthDay10();
                string _strCurrTime = DimodeDate.GetCurrentDateTimeType5();
                if (chkBoxDelete.Checked)
                {
                    long _lFrom, _lTo;
                    if (!long.TryParse(txtMT_PR_FROM.Text, out _lFrom) || !long.TryParse(txtMT_PR_TO.Text, out _lTo))
                    {
                        InformationMessage("순번 범위를 입력하시기 바랍니다.");
                        return;
                    }

                    StringBuilder _strDeleteQuery = new StringBuilder();
                    _strDeleteQuery.AppendLine(" UPDATE " + _strDelTable);
                    _strDeleteQuery.AppendLine(" SET TR_ETC5 = 'D' ");
                    _strDeleteQuery.AppendLine(" WHERE ");
                    // The status legend lists 2 as result received; rows still waiting or merely
                    // transmitted are untouched.
                    _strDeleteQuery.AppendLine(" [TR_SENDSTAT] = 2 ");
                    _strDeleteQuery.AppendLine(" AND [TR_NUM] >= " + _lFrom);
                    _strDeleteQuery.AppendLine(" AND [TR_NUM] <= " + _lTo);
                    if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                    {
                        _strDeleteQuery.AppendLine(" AND [TR_ETC3] = '" + _strSMSCODE + "' ");
                    }
                    if (txtTran_Etc1.Text.Trim().Equals(""))
                    {

                    }
                    else
                    {
                        _strDeleteQuery.AppendLine(" AND [TR_ETC1] = '" + txtTran_Etc1.Text.Trim().Replace("'", "''") + "' ");
                    }

                    int _deleteTranAndMMS = DataAccess.Execute(_strDeleteQuery.ToString(),
                                                    System.Data.CommandType.Text,
                                                    "DataBaseLgSMSR");
                    ArrayList _alDelete = new ArrayList();
                    _alDelete.Add(new DictionaryEntry("-1", "없음"));
                    DataAccess.WriteHistory(_strDeleteQuery.ToString(), this.Name, "발송삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, _alDelete, _strDateTime, _strCurrTime);
                }
                else
                {
                    StringBuilder _strDeleteQuery = new StringBuilder();
                    _strDeleteQuery.AppendLine(" UPDATE " + _strDelTable);
                    _strDeleteQuery.AppendLine(" SET TR_ETC5 = 'D' ");
                    // Only the current row's TR_NUM is used here.
                    _strDeleteQuery.AppendLine(" WHERE [TR_NUM] = " + DvSMS.CurrentRow.Cells["TR_NUM"].Value.ToString());
                    _strDeleteQuery.AppendLine(" AND [TR_SENDSTAT] = 2 ");
                    if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                    {
                        _strDeleteQuery.AppendLine(" AND [TR_ETC3] = '" + _strSMSCODE + "' ");
                    }
                    if (txtTran_Etc1.Text.Trim().Equals(""))
                    {

                    }
                    else
                    {
                        _strDeleteQuery.AppendLine(" AND [TR_ETC1] = '" + txtTran_Etc1.Text.Trim().Replace("'", "''") + "' ");
                    }
                    int _deleteTranAndMMS = DataAccess.Execute(_strDeleteQuery.ToString(),
                                                        System.Data.CommandType.Text,
                                                        "DataBaseLgSMSR");

                    ArrayList _alDelete = new ArrayList();
                    _alDelete.Add(new DictionaryEntry("-1", "없음"));
                    DataAccess.WriteHistory(_strDeleteQuery.ToString(), this.Name, "발송삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, _alDelete, _strDateTime, _strCurrTime);
                }

                // Refreshing applies the TR_ETC5 filter, so marked rows drop out of the grid.
                FillSMSInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }            
        }
        #endregion

        #region 선택 문자 메세지 뿌려주는 부분
        /// <summary>
        /// A header click (RowIndex -1) clears memoMsg; any row click copies that row's TR_MSG into
        /// it, which also turns it into a filter for the next search.
        /// </summary>
        private void DvSMS_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                {
                    memoMsg.Text = "";
                    return;
                }

                if (DvSMS.CurrentRow == null)
                    return;

                memoMsg.Text = DvSMS.CurrentRow.Cells["TR_MSG"].Value.ToString();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        } 
        #endregion

        #region 엑셀 버튼  (엑셀 다운로드)
        /// <summary>
        /// Sends the grid's current contents, with pastor names already substituted, to
        /// DimodeExcel; does nothing when the grid is empty.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvSMS.Rows.Count == 0) return;
                DimodeExcel dimodeExcel = new DimodeExcel();
                dimodeExcel.ShowExcel(DvSMS);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }

        } 
        #endregion

        #region SMS발송내역조회_FormClosed 폼 닫혔을 때 이벤트 처리
        /// <summary>
        /// Persists settings that Load, FillComboBox and btnClear_Click read back: SENDOKNOK
        /// becomes "0" for "발송" and "1" for anything else, and each sort combo's index is saved, or
        /// -1 when its text is blank. The guide form is closed last.
        /// </summary>
        private void SMS발송내역조회_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (comboIsCommit.Text.Equals("발송"))
                {
                    DimodeRegistry.SetRegistryProfile("SMSSEARCH", "SENDOKNOK", "0");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SMSSEARCH", "SENDOKNOK", "1");
                }

                // Blank text is checked instead of the index so that a combo the user emptied is
                // saved as -1 and restored as empty, or as the default for the first one.
                if (cboOrder.Text.Equals(""))
                {
                    DimodeRegistry.SetRegistryProfile("SMSSEARCH", "ORDERINDEX1", "-1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SMSSEARCH", "ORDERINDEX1", this.cboOrder.SelectedIndex.ToString());
                }
                if (cboOrder1.Text.Equals(""))
                {
                    DimodeRegistry.SetRegistryProfile("SMSSEARCH", "ORDERINDEX2", "-1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SMSSEARCH", "ORDERINDEX2", this.cboOrder1.SelectedIndex.ToString());
                }
                if (cboOrder2.Text.Equals(""))
                {
                    DimodeRegistry.SetRegistryProfile("SMSSEARCH", "ORDERINDEX3", "-1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SMSSEARCH", "ORDERINDEX3", this.cboOrder2.SelectedIndex.ToString());
                }

                if (_frmYou != null)
                {
                    _frmYou.Close();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        } 
        #endregion

        #region GetPastorName 목회자 이름 구하기
        /// <summary>
        /// Returns the input unchanged unless the lookup holds rows and one has a matching
        /// pastorid. The id is placed in a DataTable.Select filter and only the first match is
        /// used, so id "12" with a lookup row whose pastorid is "12" yields that row's name.
        /// </summary>
        private string GetPastorName(string data)
        {
            string pastorname = data;
            try
            {
                if (_pDataSet != null && _pDataSet.Tables[0].Rows.Count > 0)
                {
                    DataRow[] drs = _pDataSet.Tables[0].Select("pastorid = '" + data + "'");

                    foreach (DataRow dr in drs)
                    {
                        // DataRow column lookup is case-insensitive, so "PASTORNAME" finds the
                        // lower-case pastorname column from the query.
                        pastorname = dr["PASTORNAME"].ToString();
                        break;
                    }
                }
            }
            finally
            {
            }

            return pastorname;
        } 
        #endregion

        #region 도움말
        /// <summary>
        /// Opens the help target through the shell with Process.Start.
        /// </summary>
        private void 문자전송_HelpButtonClicked(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Diagnostics.Process.Start(Manual.문자_문자전송);
        } 
        #endregion

        /// <summary>
        /// Counts messages per TR_ETC1 in the selected month's log table, filtered only by the SMS
        /// code under hosting; there is no date, user or TR_ETC5 condition, so rows marked 'D' are
        /// counted as well. Both name columns start as tr_etc1, and the second one is overwritten
        /// with the pastor name.
        /// </summary>
        private void btnStatis_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList preds = new ArrayList();
                string _strTableName = string.Empty;
                _strTableName = "SC_LOG_" + cboYear.SelectedItemValue + comboMonth.SelectedItemValue;
                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    preds.Add(new DictionaryEntry("TR_ETC3", _strSMSCODE));
                }
                StringBuilder strStatistic = new StringBuilder();
                strStatistic.AppendLine(" select tr_etc1 as 사용자ID, tr_etc1 as 사용자이름 , count(tr_etc1) as Cnt ");
                strStatistic.AppendLine(" FROM " + _strTableName);
                strStatistic.AppendLine(SQLStringBuilder.GetWhere(preds));
                strStatistic.AppendLine(" GROUP by tr_etc1 ");

                // Replaces the lookup shared with FillSMSInfo before mapping the statistic rows.
                string query1 = "select cast(pastorid as nvarchar) pastorid, pastorname from wd";
                _pDataSet = DataAccess.GetDataSet(query1);


                DataSet _dsSMSStatistic = DataAccess.GetDataSet(strStatistic.ToString(), "DataBaseLgSMSR");

                for (int i = 0; i < _dsSMSStatistic.Tables[0].Rows.Count; i++)
                {
                    _dsSMSStatistic.Tables[0].Rows[i]["사용자이름"] = GetPastorName(_dsSMSStatistic.Tables[0].Rows[i]["사용자ID"].ToString());
                }

                DvStatistic.DataSource = _dsSMSStatistic.Tables[0];
                DvStatistic.ColumnsSize(new int[] { 90, 90, 80 });
                // Sorting is turned off on the statistics grid after binding.
                DvStatistic.SortDisable();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Exports the statistics grid; does nothing when it is empty.
        /// </summary>
        private void btnExcel1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvStatistic.Rows.Count == 0) return;
                DimodeExcel dimodeExcel = new DimodeExcel();
                dimodeExcel.ShowExcel(DvStatistic);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// A closed modeless form is disposed and cannot be shown again, so any previous instance
        /// is closed and a new one is created each time, attached as an MDI child of this form's
        /// owner at the top-left corner.
        /// </summary>
        private void lblYou_Click(object sender, EventArgs e)
        {
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
            _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_문자();

            _frmYou.MdiParent = this.Owner;
            _frmYou.StartPosition = FormStartPosition.Manual;

            _frmYou.Location = new Point(0, 0);

            _frmYou.Show();
            _frmYou.BringToFront();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only on explicit disposal, then lets
            // the base form release the rest.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.txtTran_Etc2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.DvSMS = new IxveNix.Win.Controls.DimodeDataGridView();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboOrder = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtDayEnd = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtDayStart = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboIsCommit = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtTran_Etc1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTran_Phone = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTran_Callback = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkBoxDelete = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtMT_PR_TO = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMT_PR_FROM = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.memoMsg = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnStatis = new IxveNix.Win.Controls.DimodeButton();
            this.DvStatistic = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnExcel1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSendOkDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMS)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvStatistic)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.lblYou);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSendOkDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvStatistic);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnStatis);
            this.dimodeGroupBoxFill1.Controls.Add(this.memoMsg);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel16);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel15);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvSMS);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(975, 672);
            // 
            // txtTran_Etc2
            // 
            this.txtTran_Etc2.BackColor = System.Drawing.SystemColors.Window;
            this.txtTran_Etc2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTran_Etc2.Location = new System.Drawing.Point(123, 122);
            this.txtTran_Etc2.Name = "txtTran_Etc2";
            this.txtTran_Etc2.Size = new System.Drawing.Size(100, 21);
            this.txtTran_Etc2.TabIndex = 4;
            this.txtTran_Etc2.TabStop = false;
            this.txtTran_Etc2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // DvSMS
            // 
            this.DvSMS.AllowUserToAddRows = false;
            this.DvSMS.AllowUserToDeleteRows = false;
            this.DvSMS.AllowUserToResizeRows = false;
            this.DvSMS.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvSMS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSMS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvSMS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvSMS.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSMS.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvSMS.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvSMS.Location = new System.Drawing.Point(4, 213);
            this.DvSMS.Margin = new System.Windows.Forms.Padding(2);
            this.DvSMS.MultiSelect = false;
            this.DvSMS.Name = "DvSMS";
            this.DvSMS.ReadOnly = true;
            this.DvSMS.RowHeadersVisible = false;
            this.DvSMS.RowTemplate.Height = 23;
            this.DvSMS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSMS.Size = new System.Drawing.Size(965, 432);
            this.DvSMS.StandardTab = true;
            this.DvSMS.TabIndex = 6;
            this.DvSMS.TabStop = false;
            this.DvSMS.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSMS_CellClick);
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Location = new System.Drawing.Point(401, 648);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 21);
            this.txtTotal.TabIndex = 8;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel15.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel15.Location = new System.Drawing.Point(345, 652);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel15.TabIndex = 7;
            this.dimodeLabel15.Text = "검색건수";
            this.dimodeLabel15.UseCustomBorder = false;
           
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel16.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel16.Location = new System.Drawing.Point(505, 652);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel16.TabIndex = 7;
            this.dimodeLabel16.Text = "건";
            this.dimodeLabel16.UseCustomBorder = false;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Horizontal;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox1.Controls.Add(this.cboOrder);
            this.dimodeGroupBox1.Controls.Add(this.cboOrder1);
            this.dimodeGroupBox1.Controls.Add(this.cboOrder2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox1.Controls.Add(this.txtDayEnd);
            this.dimodeGroupBox1.Controls.Add(this.txtDayStart);
            this.dimodeGroupBox1.Controls.Add(this.cboYear);
            this.dimodeGroupBox1.Controls.Add(this.comboMonth);
            this.dimodeGroupBox1.Controls.Add(this.comboIsCommit);
            this.dimodeGroupBox1.Controls.Add(this.txtTran_Etc1);
            this.dimodeGroupBox1.Controls.Add(this.txtTran_Phone);
            this.dimodeGroupBox1.Controls.Add(this.txtTran_Callback);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.Controls.Add(this.txtTran_Etc2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel18);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(4, 9);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(722, 158);
            this.dimodeGroupBox1.TabIndex = 233;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(15, 126);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel5.TabIndex = 34;
            this.dimodeLabel5.Text = "수신자 이름";
            this.dimodeLabel5.UseCustomBorder = false;
        
            // 
            // cboOrder
            // 
            this.cboOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder.FormattingEnabled = true;
            this.cboOrder.Location = new System.Drawing.Point(578, 36);
            this.cboOrder.Name = "cboOrder";
            this.cboOrder.Size = new System.Drawing.Size(121, 20);
            this.cboOrder.TabIndex = 31;
            this.cboOrder.TabStop = false;
            // 
            // cboOrder1
            // 
            this.cboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder1.FormattingEnabled = true;
            this.cboOrder1.Location = new System.Drawing.Point(578, 66);
            this.cboOrder1.Name = "cboOrder1";
            this.cboOrder1.Size = new System.Drawing.Size(121, 20);
            this.cboOrder1.TabIndex = 33;
            this.cboOrder1.TabStop = false;
            // 
            // cboOrder2
            // 
            this.cboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder2.FormattingEnabled = true;
            this.cboOrder2.Location = new System.Drawing.Point(578, 96);
            this.cboOrder2.Name = "cboOrder2";
            this.cboOrder2.Size = new System.Drawing.Size(121, 20);
            this.cboOrder2.TabIndex = 32;
            this.cboOrder2.TabStop = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Location = new System.Drawing.Point(574, 11);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel11.TabIndex = 30;
            this.dimodeLabel11.Text = "정렬순서";
            this.dimodeLabel11.UseCustomBorder = false;

            // 
            // txtDayEnd
            // 
            this.txtDayEnd.BackColor = System.Drawing.SystemColors.Window;
            this.txtDayEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDayEnd.Location = new System.Drawing.Point(381, 41);
            this.txtDayEnd.Name = "txtDayEnd";
            this.txtDayEnd.Size = new System.Drawing.Size(35, 21);
            this.txtDayEnd.TabIndex = 6;
            this.txtDayEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDayEnd.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // txtDayStart
            // 
            this.txtDayStart.BackColor = System.Drawing.SystemColors.Window;
            this.txtDayStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDayStart.Location = new System.Drawing.Point(297, 41);
            this.txtDayStart.Name = "txtDayStart";
            this.txtDayStart.Size = new System.Drawing.Size(35, 21);
            this.txtDayStart.TabIndex = 5;
            this.txtDayStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDayStart.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(297, 13);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(79, 20);
            this.cboYear.TabIndex = 27;
            this.cboYear.TabStop = false;
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(395, 13);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(55, 20);
            this.comboMonth.TabIndex = 26;
            this.comboMonth.TabStop = false;
            // 
            // comboIsCommit
            // 
            this.comboIsCommit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboIsCommit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboIsCommit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIsCommit.FormattingEnabled = true;
            this.comboIsCommit.Location = new System.Drawing.Point(123, 13);
            this.comboIsCommit.Name = "comboIsCommit";
            this.comboIsCommit.Size = new System.Drawing.Size(121, 20);
            this.comboIsCommit.TabIndex = 25;
            this.comboIsCommit.TabStop = false;
            this.comboIsCommit.SelectedIndexChanged += new System.EventHandler(this.comboIsCommit_SelectedIndexChanged);
            // 
            // txtTran_Etc1
            // 
            this.txtTran_Etc1.BackColor = System.Drawing.SystemColors.Window;
            this.txtTran_Etc1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTran_Etc1.Location = new System.Drawing.Point(123, 41);
            this.txtTran_Etc1.Name = "txtTran_Etc1";
            this.txtTran_Etc1.Size = new System.Drawing.Size(100, 21);
            this.txtTran_Etc1.TabIndex = 1;
            this.txtTran_Etc1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtTran_Etc1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTran_Etc1_KeyPress);
            // 
            // txtTran_Phone
            // 
            this.txtTran_Phone.BackColor = System.Drawing.SystemColors.Window;
            this.txtTran_Phone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTran_Phone.Location = new System.Drawing.Point(123, 95);
            this.txtTran_Phone.Name = "txtTran_Phone";
            this.txtTran_Phone.Size = new System.Drawing.Size(100, 21);
            this.txtTran_Phone.TabIndex = 3;
            this.txtTran_Phone.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // txtTran_Callback
            // 
            this.txtTran_Callback.BackColor = System.Drawing.SystemColors.Window;
            this.txtTran_Callback.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTran_Callback.Location = new System.Drawing.Point(123, 68);
            this.txtTran_Callback.Name = "txtTran_Callback";
            this.txtTran_Callback.Size = new System.Drawing.Size(100, 21);
            this.txtTran_Callback.TabIndex = 4;
            this.txtTran_Callback.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(51, 17);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel1.TabIndex = 21;
            this.dimodeLabel1.Text = "발송 여부";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(258, 45);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel7.TabIndex = 20;
            this.dimodeLabel7.Text = "발송일";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(52, 45);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(56, 12);
            this.dimodeLabel2.TabIndex = 14;
            this.dimodeLabel2.Text = "송신자 ID";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(15, 72);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(93, 12);
            this.dimodeLabel3.TabIndex = 11;
            this.dimodeLabel3.Text = "송신자 전화번호";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(295, 72);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(223, 12);
            this.dimodeLabel9.TabIndex = 12;
            this.dimodeLabel9.Text = "상태 0:전송대기, 1:전송완료, 2:결과받음";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(296, 99);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(165, 12);
            this.dimodeLabel10.TabIndex = 15;
            this.dimodeLabel10.Text = "전송결과 06(성공) 그외(실패)";
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(15, 99);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(93, 12);
            this.dimodeLabel4.TabIndex = 18;
            this.dimodeLabel4.Text = "수신자 전화번호";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(379, 17);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel17.TabIndex = 19;
            this.dimodeLabel17.Text = "년";
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(456, 17);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel8.TabIndex = 16;
            this.dimodeLabel8.Text = "월";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel18.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel18.Location = new System.Drawing.Point(422, 45);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel18.TabIndex = 17;
            this.dimodeLabel18.Text = "일까지";
            this.dimodeLabel18.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(338, 45);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel6.TabIndex = 13;
            this.dimodeLabel6.Text = "일부터";
            this.dimodeLabel6.UseCustomBorder = false;
           
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Horizontal;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.chkBoxDelete);
            this.dimodeGroupBox2.Controls.Add(this.txtMT_PR_TO);
            this.dimodeGroupBox2.Controls.Add(this.txtMT_PR_FROM);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel19);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel20);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel21);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(4, 173);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 1;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(416, 38);
            this.dimodeGroupBox2.TabIndex = 234;
            // 
            // chkBoxDelete
            // 
            this.chkBoxDelete.AutoSize = true;
            this.chkBoxDelete.BackColor = System.Drawing.Color.Transparent;
            this.chkBoxDelete.CheckedByStar = "";
            this.chkBoxDelete.CheckedByYN = "N";
            this.chkBoxDelete.Location = new System.Drawing.Point(8, 10);
            this.chkBoxDelete.Name = "chkBoxDelete";
            this.chkBoxDelete.Size = new System.Drawing.Size(120, 16);
            this.chkBoxDelete.TabIndex = 36;
            this.chkBoxDelete.TabStop = false;
            this.chkBoxDelete.Text = "순번 지정 후 삭제";
            this.chkBoxDelete.UseVisualStyleBackColor = true;
            // 
            // txtMT_PR_TO
            // 
            this.txtMT_PR_TO.BackColor = System.Drawing.SystemColors.Window;
            this.txtMT_PR_TO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMT_PR_TO.Location = new System.Drawing.Point(285, 6);
            this.txtMT_PR_TO.Name = "txtMT_PR_TO";
            this.txtMT_PR_TO.Size = new System.Drawing.Size(78, 21);
            this.txtMT_PR_TO.TabIndex = 33;
            this.txtMT_PR_TO.TabStop = false;
            this.txtMT_PR_TO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMT_PR_TO.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // txtMT_PR_FROM
            // 
            this.txtMT_PR_FROM.BackColor = System.Drawing.SystemColors.Window;
            this.txtMT_PR_FROM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMT_PR_FROM.Location = new System.Drawing.Point(169, 7);
            this.txtMT_PR_FROM.Name = "txtMT_PR_FROM";
            this.txtMT_PR_FROM.Size = new System.Drawing.Size(78, 21);
            this.txtMT_PR_FROM.TabIndex = 34;
            this.txtMT_PR_FROM.TabStop = false;
            this.txtMT_PR_FROM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMT_PR_FROM.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.AutoSize = true;
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel19.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel19.Location = new System.Drawing.Point(134, 11);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel19.TabIndex = 32;
            this.dimodeLabel19.Text = "순번";
            this.dimodeLabel19.UseCustomBorder = false;
            // 
            // dimodeLabel20
            // 
            this.dimodeLabel20.AutoSize = true;
            this.dimodeLabel20.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel20.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel20.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel20.Location = new System.Drawing.Point(368, 10);
            this.dimodeLabel20.Name = "dimodeLabel20";
            this.dimodeLabel20.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel20.TabIndex = 31;
            this.dimodeLabel20.Text = "까지";
            this.dimodeLabel20.UseCustomBorder = false;
            
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.AutoSize = true;
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel21.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel21.Location = new System.Drawing.Point(250, 11);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel21.TabIndex = 30;
            this.dimodeLabel21.Text = "부터";
            this.dimodeLabel21.UseCustomBorder = false;
            // 
            // memoMsg
            // 
            this.memoMsg.BackColor = System.Drawing.SystemColors.Window;
            this.memoMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoMsg.Location = new System.Drawing.Point(819, 45);
            this.memoMsg.Multiline = true;
            this.memoMsg.Name = "memoMsg";
            this.memoMsg.Size = new System.Drawing.Size(144, 156);
            this.memoMsg.TabIndex = 237;
            this.memoMsg.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // btnStatis
            // 
            this.btnStatis.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnStatis.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnStatis.Location = new System.Drawing.Point(980, 161);
            this.btnStatis.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Custom;
            this.btnStatis.Name = "btnStatis";
            this.btnStatis.Size = new System.Drawing.Size(75, 23);
            this.btnStatis.TabIndex = 239;
            this.btnStatis.Text = "발송통계";
            this.btnStatis.Click += new System.EventHandler(this.btnStatis_Click);
            // 
            // DvStatistic
            // 
            this.DvStatistic.AllowUserToAddRows = false;
            this.DvStatistic.AllowUserToDeleteRows = false;
            this.DvStatistic.AllowUserToResizeRows = false;
            this.DvStatistic.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvStatistic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvStatistic.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvStatistic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvStatistic.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvStatistic.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvStatistic.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvStatistic.Location = new System.Drawing.Point(976, 187);
            this.DvStatistic.Margin = new System.Windows.Forms.Padding(2);
            this.DvStatistic.MultiSelect = false;
            this.DvStatistic.Name = "DvStatistic";
            this.DvStatistic.ReadOnly = true;
            this.DvStatistic.RowHeadersVisible = false;
            this.DvStatistic.RowTemplate.Height = 23;
            this.DvStatistic.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvStatistic.Size = new System.Drawing.Size(327, 458);
            this.DvStatistic.StandardTab = true;
            this.DvStatistic.TabIndex = 240;
            this.DvStatistic.TabStop = false;
            // 
            // btnExcel1
            // 
            this.btnExcel1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnExcel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel1.Location = new System.Drawing.Point(1061, 161);
            this.btnExcel1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Custom;
            this.btnExcel1.Name = "btnExcel1";
            this.btnExcel1.Size = new System.Drawing.Size(100, 23);
            this.btnExcel1.TabIndex = 241;
            this.btnExcel1.Text = "발송통계엑셀";
            this.btnExcel1.Click += new System.EventHandler(this.btnExcel1_Click);

            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(732, 102);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Custom;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 338;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("돋움", 9F);
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(732, 71);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Custom;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 337;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(732, 40);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Custom;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 336;
            this.btnClear.Text = "화면지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(732, 9);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Custom;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 335;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSendOkDelete
            // 
            this.btnSendOkDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnSendOkDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnSendOkDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnSendOkDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendOkDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSendOkDelete.ForeColor = System.Drawing.Color.White;
            this.btnSendOkDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendOkDelete.Location = new System.Drawing.Point(520, 177);
            this.btnSendOkDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Custom;
            this.btnSendOkDelete.Name = "btnSendOkDelete";
            this.btnSendOkDelete.Size = new System.Drawing.Size(87, 23);
            this.btnSendOkDelete.TabIndex = 340;
            this.btnSendOkDelete.Text = "발송내역삭제";
            this.btnSendOkDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendOkDelete.UseVisualStyleBackColor = false;
            this.btnSendOkDelete.Click += new System.EventHandler(this.btnSendOkDelete_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(428, 177);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Custom;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(81, 23);
            this.btnDelete.TabIndex = 339;
            this.btnDelete.Text = "미발송삭제";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);

            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYou.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYou.Image = global::DimodeChurch.Properties.Resources.btn_youtube;
            this.lblYou.Location = new System.Drawing.Point(822, 3);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(147, 39);
            this.lblYou.TabIndex = 427;
            this.lblYou.UseCustomBorder = false;
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            // 
            // SMS발송내역조회
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(975, 672);
            this.HelpButton = true;
            this.Name = "SMS발송내역조회";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "문자 발송 내역 조회";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.문자전송_HelpButtonClicked);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SMS발송내역조회_FormClosed);
            this.Load += new System.EventHandler(this.SMS발송내역조회_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSMS)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvStatistic)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
