/*
 * Backs a Windows form that looks up sent text-message history on three tabs: SMS, LMS, and a
 * confirmation-message tab that appears in only one environment. Each tab has three sort combo
 * boxes. Each box is bound to a small DataTable whose CODE column is the Korean label shown,
 * CODENAME is the database column to sort on, and ORDERING is ASC or DESC. The Load handler first
 * fills every combo box through FillComboBox and the three Fill*Order helpers. It then checks
 * hosted-SMS settings and decides whether the user-ID filter can be edited. Finally it restores
 * the chosen tab, the sent or unsent filter and the sort choices from saved registry profiles;
 * these indexes point into the tables built earlier, so the fill must come first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Management;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using IxveNix.Win;
using FastReport;
using ThoughtWorks.QRCode.Codec;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.디모데장문전송
{
    public partial class LMS발송내역조회 : DimodeBaseSDI
    {
        /// <summary>
        /// Controls that carry Lms, Sms or ConfirmMsg in their names belong to the LMS, SMS and
        /// confirmation tabs. Load reads or changes only the grids, the user-ID text boxes, the
        /// sent-filter, year, month and sort combos, the two send-ok delete buttons, the two
        /// statistics groups and the third tab page.
        /// </summary>
        private DimodeTextBox txtLmsTotal;
        private DimodeLabel dimodeLabel15;
        private DimodeLabel dimodeLabel16;
        private DimodeButton btnLmsExcel1;
        private DimodeDataGridView DvLmsStatistic;
        private DimodeButton btnLmsStatis;
        private DimodeTabControl MsgTabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private DimodeTextBox memoLmsMsg;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeCheckBox chkLmsBoxDelete;
        private DimodeTextBox txtLmsMT_PR_TO;
        private DimodeTextBox txtLmsMT_PR_FROM;
        private DimodeLabel dimodeLabel19;
        private DimodeLabel dimodeLabel20;
        private DimodeLabel dimodeLabel21;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeComboBox cboLmsOrder;
        private DimodeComboBox cboLmsOrder1;
        private DimodeComboBox cboLmsOrder2;
        private DimodeLabel dimodeLabel11;
        private DimodeTextBox txtLmsDayEnd;
        private DimodeTextBox txtLmsDayStart;
        private DimodeComboBox cboLmsYear;
        private DimodeComboBox comboLmsMonth;
        private DimodeComboBox comboLmsIsCommit;
        private DimodeTextBox txtLmsTran_Etc1;
        private DimodeTextBox txtLmsTran_Phone;
        private DimodeTextBox txtLmsTran_Callback;
        private DimodeLabel dimodeLabel1;
        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel dimodeLabel9;
        private DimodeLabel dimodeLabel10;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel17;
        private DimodeLabel dimodeLabel8;
        private DimodeLabel dimodeLabel18;
        private DimodeLabel dimodeLabel6;
        private DimodeDataGridView DvLms;
        private DimodeGroupBox dimodeGroupLmsSta;
        private DimodeTextBox memoSmsMsg;
        private DimodeGroupBox dimodeGroupBox3;
        private DimodeCheckBox chkSmsBoxDelete;
        private DimodeTextBox txtSmsMT_PR_TO;
        private DimodeTextBox txtSmsMT_PR_FROM;
        private DimodeLabel dimodeLabel5;
        private DimodeLabel dimodeLabel12;
        private DimodeLabel dimodeLabel13;
        private DimodeGroupBox dimodeGroupBox4;
        private DimodeComboBox cboSmsOrder;
        private DimodeComboBox cboSmsOrder1;
        private DimodeComboBox cboSmsOrder2;
        private DimodeLabel dimodeLabel14;
        private DimodeTextBox txtSmsDayEnd;
        private DimodeTextBox txtSmsDayStart;
        private DimodeComboBox cboSmsYear;
        private DimodeComboBox comboSmsMonth;
        private DimodeComboBox comboSmsIsCommit;
        private DimodeTextBox txtSmsTran_Etc1;
        private DimodeTextBox txtSmsTran_Phone;
        private DimodeTextBox txtSmsTran_Callback;
        private DimodeLabel dimodeLabel23;
        private DimodeLabel dimodeLabel24;
        private DimodeLabel dimodeLabel25;
        private DimodeLabel dimodeLabel26;
        private DimodeLabel dimodeLabel27;
        private DimodeLabel dimodeLabel28;
        private DimodeLabel dimodeLabel29;
        private DimodeLabel dimodeLabel30;
        private DimodeLabel dimodeLabel31;
        private DimodeLabel dimodeLabel32;
        private DimodeLabel dimodeLabel33;
        private DimodeTextBox txtSmsTotal;
        private DimodeLabel dimodeLabel34;
        private DimodeLabel dimodeLabel35;
        private DimodeDataGridView DvSms;
        private DimodeGroupBox dimodeGroupSmsSta;
        private DimodeButton btnSmsExcel1;
        private DimodeButton btnSmsStatis;
        private DimodeDataGridView DvSmsStatistic;
        private DimodeLabel dimodeLabel22;
        private DimodeTextBox txtLmsTran_Etc2;
        private DimodeLabel dimodeLabel36;
        private DimodeTextBox txtSmsTran_Etc2;
        private TabPage tabPage3;
        private DimodeGroupBox gbxConfirmMsg;
        private DimodeComboBox cboConfirmMsgOrder;
        private DimodeComboBox cboConfirmMsgOrder1;
        private DimodeComboBox cboConfirmMsgOrder2;
        private DimodeLabel dimodeLabel59;
        private DimodeTextBox txtConfrmMsgEDate;
        private DimodeTextBox txtConfrmMsgSDate;
        private DimodeComboBox cboConfrmMsgYear;
        private DimodeComboBox cboConfrmMsgMonth;
        private DimodeTextBox txtConfirmMsg_Phone;
        private DimodeTextBox txtConfirmMsg_CallerNo;
        private DimodeLabel dimodeLabel61;
        private DimodeLabel dimodeLabel63;
        private DimodeLabel dimodeLabel66;
        private DimodeLabel dimodeLabel67;
        private DimodeLabel dimodeLabel68;
        private DimodeLabel dimodeLabel69;
        private DimodeLabel dimodeLabel70;
        private DimodeDataGridView DvConfirmMsg;
        private DimodeButton dimodeButton1;
        private DimodeGroupBox dimodeGroupBox5;
        private DimodeButton dimodeButton2;
        private DimodeButton dimodeButton3;
        private DimodeDataGridView dimodeDataGridView1;
        private DimodeTextBox dimodeTextBox1;
        private DimodeButton dimodeButton4;
        private DimodeGroupBox dimodeGroupBox6;
        private DimodeButton dimodeButton5;
        private DimodeButton dimodeButton6;
        private DimodeCheckBox dimodeCheckBox1;
        private DimodeTextBox dimodeTextBox2;
        private DimodeTextBox dimodeTextBox3;
        private DimodeLabel dimodeLabel37;
        private DimodeLabel dimodeLabel38;
        private DimodeLabel dimodeLabel39;
        private DimodeGroupBox dimodeGroupBox7;
        private DimodeLabel dimodeLabel40;
        private DimodeTextBox dimodeTextBox4;
        private DimodeComboBox dimodeComboBox1;
        private DimodeComboBox dimodeComboBox2;
        private DimodeComboBox dimodeComboBox3;
        private DimodeLabel dimodeLabel41;
        private DimodeTextBox dimodeTextBox5;
        private DimodeTextBox dimodeTextBox6;
        private DimodeComboBox dimodeComboBox4;
        private DimodeComboBox dimodeComboBox5;
        private DimodeComboBox dimodeComboBox6;
        private DimodeTextBox dimodeTextBox7;
        private DimodeTextBox dimodeTextBox8;
        private DimodeTextBox dimodeTextBox9;
        private DimodeLabel dimodeLabel42;
        private DimodeLabel dimodeLabel43;
        private DimodeLabel dimodeLabel44;
        private DimodeLabel dimodeLabel45;
        private DimodeLabel dimodeLabel46;
        private DimodeLabel dimodeLabel47;
        private DimodeLabel dimodeLabel48;
        private DimodeLabel dimodeLabel49;
        private DimodeLabel dimodeLabel50;
        private DimodeLabel dimodeLabel51;
        private DimodeLabel dimodeLabel52;
        private DimodeTextBox dimodeTextBox10;
        private DimodeLabel dimodeLabel53;
        private DimodeButton dimodeButton7;
        private DimodeLabel dimodeLabel54;
        private DimodeDataGridView dimodeDataGridView2;
        private DimodeButton dimodeButton8;
        private DimodeButton dimodeButton9;
        private DimodeFlatButton btnSmsClose;
        private DimodeFlatButton btnSmsExcel;
        private DimodeFlatButton btnSmsClear;
        private DimodeFlatButton btnSmsSearch;
        private DimodeFlatButton btnSmsToResultForm;
        private DimodeFlatButton btnSmsSendOkDelete;
        private DimodeFlatButton btnSmsDelete;
        private DimodeFlatButton btnLmsToResultForm;
        private DimodeFlatButton btnSendOkDelete;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnExcel;
        private DimodeFlatButton btnClear;
        private DimodeFlatButton btnSearch;
        private DimodeFlatButton btnConfirmMsgExcel;
        private DimodeFlatButton btnConfirmMsgClear;
        private DimodeFlatButton btnConfirmMsgSearch;
        private DimodeLabel lblYou;
        private DimodeLabel lblYou1;

        private System.ComponentModel.IContainer components = null;

        string _sendLmsTableName = string.Empty;
        /// <summary>
        /// Holds the church's cSMSCode from v5churchinfo. It is set only when hosted SMS is on, and
        /// stays empty otherwise or when Load stops early.
        /// </summary>
        string _strSMSCODE = string.Empty;
        DataSet _pDataSet = null;
        /// <summary>
        /// Set in Load by casting Owner, so the form is expected to be opened with an MDIForm as
        /// its owner; the cast fails on any other owner type.
        /// </summary>
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Created along with this form, before the constructor body runs.
        /// </summary>
        private 공통.유튜브동영상안내_문자 _frmYou = new 공통.유튜브동영상안내_문자();
        #region Contructor
        /// <summary>
        /// InitializeComponent has to run first so the controls exist, and the form's Name is then
        /// passed as the permission key.
        /// </summary>
        public LMS발송내역조회()
        {
            InitializeComponent();
            SetPermissions(Name);
        }
        #endregion

        #region FillConfirmMsgOrder
        /// <summary>
        /// Builds the eight sort options for the confirmation-message tab. Unlike the LMS and SMS
        /// lists there is no user-ID row, and its columns (U, REQDATE, RETCODE, CONTENT) belong to
        /// a different table layout.
        /// </summary>
        private void FillConfirmMsgOrder(ref DimodeComboBox Combo)
        {
            try
            {
                // Leftover items are cleared before the DataTable becomes the DataSource, so the
                // box shows only the bound rows.
                Combo.Items.Clear();
                // All three columns are strings, ORDERING included, so whoever builds the ORDER BY
                // reads the direction as text.
                string[] oColumn = { "CODE", "CODENAME", "ORDERING" };
                string[] oDataType = { "System.String", "System.String", "System.String" };
                DataTable dt = ExtUtil.GetTable(oColumn, oDataType);
                dt.Rows.Add("순번", "U", "ASC");
                dt.Rows.Add("수신자 전화번호", "PHONE", "ASC");
                dt.Rows.Add("송신자 전화번호", "callback", "ASC");
                // The 접수시간 and 접수시간최근 rows share one column and differ only in ORDERING. For
                // example, index 3 sorts REQDATE ascending and index 4 sorts it descending.
                dt.Rows.Add("접수시간", "REQDATE", "ASC");
                dt.Rows.Add("접수시간최근", "REQDATE", "DESC");
                dt.Rows.Add("메세지상태", "STATUS", "ASC");
                dt.Rows.Add("전송결과", "RETCODE", "ASC");
                dt.Rows.Add("전송메세지", "CONTENT", "ASC");
                Combo.DataSource = dt;
                // Only CODE is shown. The caller reads CODENAME and ORDERING from the selected
                // DataRowView to get the sort column and direction.
                Combo.DisplayMember = "CODE";					// 출력될 컬럼명
            }
            finally
            {
            }
        }
        #endregion
        #region FillLmsOrder
        /// <summary>
        /// Builds the nine LMS sort options. Row positions matter: Load restores SelectedIndex by
        /// number, and index 3 (reqdate ascending) is its default primary sort.
        /// </summary>
        private void FillLmsOrder(ref DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();

                string[] oColumn = { "CODE", "CODENAME", "ORDERING" };
                string[] oDataType = { "System.String", "System.String", "System.String" };
                DataTable dt = ExtUtil.GetTable(oColumn, oDataType);
                dt.Rows.Add("순번", "MSGKEY", "ASC");
                dt.Rows.Add("수신자 전화번호", "PHONE", "ASC");
                dt.Rows.Add("송신자 전화번호", "callback", "ASC");
                dt.Rows.Add("접수시간", "reqdate", "ASC");
                dt.Rows.Add("접수시간최근", "reqdate", "DESC");
                dt.Rows.Add("메세지상태", "STATUS", "ASC");
                dt.Rows.Add("전송결과", "RSLT", "ASC");
                dt.Rows.Add("전송메세지", "MSG", "ASC");
                // The ninth row sorts on etc1, the field Load fills with the user's PID in
                // txtLmsTran_Etc1.
                dt.Rows.Add("사용자ID", "etc1", "ASC");
                Combo.DataSource = dt;
                Combo.DisplayMember = "CODE";					// 출력될 컬럼명
            }
            finally
            {
            }
        }
        #endregion
        #region FillSmsOrder
        /// <summary>
        /// Builds the nine SMS sort options in the same order as the LMS list, using TR_-prefixed
        /// columns. Because the positions match, one saved index means the same choice on both
        /// tabs, e.g. index 4 gives TR_SENDDATE DESC here and reqdate DESC for LMS.
        /// </summary>
        private void FillSmsOrder(ref DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();

                string[] oColumn = { "CODE", "CODENAME", "ORDERING" };
                string[] oDataType = { "System.String", "System.String", "System.String" };
                DataTable dt = ExtUtil.GetTable(oColumn, oDataType);
                dt.Rows.Add("순번", "TR_NUM", "ASC");
                dt.Rows.Add("수신자 전화번호", "TR_PHONE", "ASC");
                dt.Rows.Add("송신자 전화번호", "TR_CALLBACK", "ASC");
                dt.Rows.Add("접수시간", "TR_SENDDATE", "ASC");
                dt.Rows.Add("접수시간최근", "TR_SENDDATE", "DESC");
                dt.Rows.Add("메세지상태", "TR_SENDSTAT", "ASC");
                dt.Rows.Add("전송결과", "TR_RSLTSTAT", "ASC");
                dt.Rows.Add("전송메세지", "TR_MSG", "ASC");
                // Matches the LMS etc1 row at index 8, sorting on the TR_ETC1 field that
                // txtSmsTran_Etc1 filters on.
                dt.Rows.Add("사용자ID", "TR_ETC1", "ASC");
                Combo.DataSource = dt;
                Combo.DisplayMember = "CODE";					// 출력될 컬럼명
            }
            finally
            {
            }
        }
        #endregion
        #region FillComboBox
        /// <summary>
        /// Fills every combo box on the form and must run before any SelectedIndex is restored. The
        /// sent or unsent choice is chosen here, while Load restores the sort indexes after this
        /// method returns.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // Index 0 is 발송 and index 1 is 미발송 in both boxes. The registry value below is
                // matched against these positions.
                this.comboSmsIsCommit.Items.Add("발송");
                this.comboSmsIsCommit.Items.Add("미발송");
                this.comboLmsIsCommit.Items.Add("발송");
                this.comboLmsIsCommit.Items.Add("미발송");
                

                // One SMSSEARCH/SENDOKNOK value drives both the SMS and LMS filters. Only "0"
                // selects 발송; "1", an empty value or anything else selects 미발송.
                string strSMSSENDOKNOK = DimodeRegistry.GetRigistryProfile("SMSSEARCH", "SENDOKNOK");
                if (strSMSSENDOKNOK.Equals("0"))
                {
                    this.comboSmsIsCommit.SelectedIndex = 0;
                    this.comboLmsIsCommit.SelectedIndex = 0;
                }
                else if (strSMSSENDOKNOK.Equals("1"))
                {
                    this.comboSmsIsCommit.SelectedIndex = 1;
                    this.comboLmsIsCommit.SelectedIndex = 1;
                }
                else
                {
                    this.comboSmsIsCommit.SelectedIndex = 1;
                    this.comboLmsIsCommit.SelectedIndex = 1;
                }
                // Year and month lists are filled for all three tabs, including the confirmation
                // tab that Load may remove afterwards.
                DefineLists.FillYears(ref this.cboLmsYear);
                DefineLists.FillMonths(ref this.comboLmsMonth);
                DefineLists.FillYears(ref this.cboSmsYear);
                DefineLists.FillMonths(ref this.comboSmsMonth);
                DefineLists.FillYears(ref this.cboConfrmMsgYear);
                DefineLists.FillMonths(ref this.cboConfrmMsgMonth);

                // Each tab has a primary sort box and two further sort boxes, all filled with the
                // same option list so an index means the same thing in each.
                FillSmsOrder(ref this.cboSmsOrder);
                FillSmsOrder(ref this.cboSmsOrder1);
                FillSmsOrder(ref this.cboSmsOrder2);

                FillLmsOrder(ref this.cboLmsOrder);
                FillLmsOrder(ref this.cboLmsOrder1);
                FillLmsOrder(ref this.cboLmsOrder2);

                FillConfirmMsgOrder(ref this.cboConfirmMsgOrder);
                FillConfirmMsgOrder(ref this.cboConfirmMsgOrder1);
                FillConfirmMsgOrder(ref this.cboConfirmMsgOrder2);
            }
            finally
            {
            }
        }
        #endregion
        #region SMS발송내역조회_Load
        /// <summary>
        /// Runs once when the form loads. The order of steps matters: fill the combos, check
        /// hosted-SMS data, set the user-ID filter, adjust per-environment UI, then restore the
        /// saved tab and sorts. Every early return skips all later steps, so the sort boxes stay
        /// unselected and the user-ID fields stay empty.
        /// </summary>
        private void SMS발송내역조회_Load(object sender, EventArgs e)
        {
            try
            {
                FillComboBox();

                // Owner is only read here; if it is not an MDIForm, the cast throws and the catch
                // below reports the error.
                _mdiForm = (MDIForm)this.Owner;

                // The hosted-SMS check accepts "Y" or "y". Any other value skips the database
                // lookup and leaves _strSMSCODE empty.
                if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") || IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
                {
                    // Without an environment id there is no church to look up, so the user is told
                    // the sending information is incomplete and loading stops.
                    if (IxveNix.Win.Constants.StDf.C_ENV.Equals(string.Empty))
                    {
                        InformationMessage("문자 발송 정보가 부족합니다.");
                        return;
                    }
                    // Single quotes in the id are doubled so they stay inside the SQL string
                    // literal; for example, an id of a'b becomes a''b in the WHERE clause.
                    string sql = "SELECT cUsesms,cSMSCode from v5churchinfo where cchurchid = '" + IxveNix.Win.Constants.StDf.C_ENV.Replace("'", "''") + "'";
                    DataSet ds = DataAccess.GetDataSet(sql, "DimodeWChurch");
                    // An empty result set ends loading silently, with no message, unlike the
                    // empty-id and empty-code cases.
                    if (ds.Tables.Count == 0)
                    {
                        return;
                    }
                    // Reads only the first matching row. An empty cSMSCode is treated like missing
                    // data just below.
                    _strSMSCODE = ds.Tables[0].Rows[0]["cSMSCode"].ToString();
                    if (_strSMSCODE.Equals(string.Empty))
                    {
                        InformationMessage("문자 발송 정보가 부족합니다.");
                        return;
                    }
                }

                // Both user-ID filters start as the logged-in user's PID, so by default each tab
                // lists only that user's messages.
                txtSmsTran_Etc1.Text = DimodeChurch.Constants.Login.USERPID;
                txtLmsTran_Etc1.Text = DimodeChurch.Constants.Login.USERPID;

                // One particular church name, or an admin login, leaves the user-ID fields
                // editable so any user's messages can be searched. Everyone else is locked to
                // their own PID.
                if (IxveNix.Win.Constants.Church.CHNAME.Equals("가나안") || IxveNix.Win.Constants.Church.CHNAME.Equals("가나안교회"))
                {
                    txtSmsTran_Etc1.Enabled = true;
                    txtLmsTran_Etc1.Enabled = true;
                }
                else
                {
                    if (DimodeChurch.Constants.Login.IS_ADMIN)
                    {
                        txtSmsTran_Etc1.Enabled = true;
                        txtLmsTran_Etc1.Enabled = true;
                    }
                    else
                    {
                        txtSmsTran_Etc1.Enabled = false;
                        txtLmsTran_Etc1.Enabled = false;
                    }
                }
                // An extra override: one environment id combined with one specific login ID also
                // unlocks both fields, whatever the earlier result was.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("sydalio") && DimodeChurch.Constants.Login.USERID.Equals("홍길동"))
                {
                    txtSmsTran_Etc1.Enabled = true;
                    txtLmsTran_Etc1.Enabled = true;
                }

                // In one environment the send-ok delete buttons on both tabs are hidden. The
                // statistics groups are shown on every path through this block.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    btnSmsSendOkDelete.Visible = false;
                    btnSendOkDelete.Visible = false;
                    if (DimodeChurch.Constants.Login.USERNAME.Equals("김민지") || 
                        DimodeChurch.Constants.Login.USERNAME.Equals("박성우"))
                    {
                        dimodeGroupSmsSta.Visible = true;
                        dimodeGroupLmsSta.Visible = true;
                    }
                    else
                    {
                        dimodeGroupSmsSta.Visible = true;
                        dimodeGroupLmsSta.Visible = true;
                    }
                }
                else
                {
                    dimodeGroupSmsSta.Visible = true;
                    dimodeGroupLmsSta.Visible = true;
                    // Every other environment drops the confirmation tab, leaving two tabs. That
                    // is why the saved tab index below is only ever 0 or 1.
                    MsgTabControl.TabPages.Remove(tabPage3);
                }

                // Lets several rows be selected at once in both result grids.
                DvSms.MultiSelect = true;
                DvLms.MultiSelect = true;

                // Reads the LMSSEARCH/TABSELECT profile value. "1" opens the second tab; "0", an
                // empty value or anything else opens the first.
                if (DimodeRegistry.GetRigistryProfile("LMSSEARCH", "TABSELECT").Equals("0")) MsgTabControl.SelectedIndex = 0;
                else if (DimodeRegistry.GetRigistryProfile("LMSSEARCH", "TABSELECT").Equals("1")) MsgTabControl.SelectedIndex = 1;
                else MsgTabControl.SelectedIndex = 0;

                Console.WriteLine(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX2"));

                // The same SMSSEARCH ORDERINDEX1..3 keys drive both the SMS and LMS sort boxes, so
                // one saved choice restores both tabs. An index is taken as-is, so it must stay
                // below the row count of the fill method (nine rows for SMS and LMS). A missing value
                // reads as 0 through Code.GetZero, in the check and in the assignment alike.
                if (Convert.ToInt32(Code.GetZero(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX1"))) > -1)
                {
                    this.cboSmsOrder.SelectedIndex = Convert.ToInt32(Code.GetZero(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX1")));
                }
                else
                {
                    // A primary index below 0 falls back to 3, the ascending send or receive time
                    // option on both lists.
                    this.cboSmsOrder.SelectedIndex = 3;
                }
                if (Convert.ToInt32(Code.GetZero(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX2"))) > -1)
                {
                    this.cboSmsOrder1.SelectedIndex = Convert.ToInt32(Code.GetZero(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX2")));
                }
                else
                {
                    // A secondary box with a negative index is left with no selection and blank
                    // text, so it adds no extra sort key.
                    this.cboSmsOrder1.SelectedIndex = -1;
                    this.cboSmsOrder1.Text = "";
                }
                if (Convert.ToInt32(Code.GetZero(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX3"))) > -1)
                {
                    this.cboSmsOrder2.SelectedIndex = Convert.ToInt32(Code.GetZero(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX3")));
                }
                else
                {
                    this.cboSmsOrder2.SelectedIndex = -1;
                    this.cboSmsOrder2.Text = "";
                }

                // The LMS boxes repeat the SMS steps with the same three keys. The
                // confirmation-tab sort boxes are never restored and stay at whatever the binding
                // selects.
                if (Convert.ToInt32(Code.GetZero(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX1"))) > -1)
                {
                    this.cboLmsOrder.SelectedIndex = Convert.ToInt32(Code.GetZero(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX1")));
                }
                else
                {
                    this.cboLmsOrder.SelectedIndex = 3;
                }
                if (Convert.ToInt32(Code.GetZero(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX2"))) > -1)
                {
                    this.cboLmsOrder1.SelectedIndex = Convert.ToInt32(Code.GetZero(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX2")));
                }
                else
                {
                    this.cboLmsOrder1.SelectedIndex = -1;
                    this.cboLmsOrder1.Text = "";
                }
                if (Convert.ToInt32(Code.GetZero(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX3"))) > -1)
                {
                    this.cboLmsOrder2.SelectedIndex = Convert.ToInt32(Code.GetZero(DimodeRegistry.GetRigistryProfile("SMSSEARCH", "ORDERINDEX3")));
                }
                else
                {
                    this.cboLmsOrder2.SelectedIndex = -1;
                    this.cboLmsOrder2.Text = "";
                }
            }
            catch (Exception ex)
            {
                // Any exception in the steps above, such as a failed cast, a missing row or an
                // out-of-range saved index, is reported with the form's Name, and the remaining
                // setup steps are skipped.
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
    }
}
