/*
 * Loads the current user's telephone-service account from that user's settings row, decrypting it
 * in SQL, then initialises and logs in the native PAS library. A timer fetches one library event
 * per tick and hands it to CEvent, which writes back through Log and SendCallNumber.
 * SendCallNumber records the caller in the call history and refreshes the history grid. Setting
 * txtCallNo starts a person lookup that fills the panel and photo, and double-clicking a history
 * row sends a person search to the main MDI form. The fields _appKey, _pid and txtPID carry state
 * from one step to the next, so the order of calls matters.
 */
#region USING
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using System.Runtime.InteropServices;
using IxveNix.DataAccess;
using DimodeChurch.Forms.공통;
using System.Drawing;
using IxveNix.Common;
#endregion

namespace DimodeChurch.Forms.공통.SKBroadBand_PAS
{
    /// <summary>
    /// Form for the internet telephone service: it initialises and logs in the service library with
    /// the account stored for the current user, polls its events on a timer, shows who is calling,
    /// keeps a call history and can dial a member's number.
    /// </summary>
    public class 브로드밴드SK : DimodeBaseSDI
    {
        #region constructor

        /// <summary>
        /// The constructor runs InitializeComponent, which also enables tmrEvent. Windows Forms
        /// timer ticks arrive through the message loop on this thread, so no tick can run before
        /// EVT is assigned below. Ticks can still come before Load has run Setinit; a nonzero
        /// return from PAS_GetEvent is then just skipped.
        /// </summary>
        public 브로드밴드SK()
        {
            // Creates every control and wires its handler; it has to run before any other code
            // here touches a control.
            InitializeComponent();
            // The event handler gets this form with the shared error and service objects; ERR and
            // SVC are field initialisers, so they already exist at this point.
            EVT = new CEvent(this, ERR, SVC);
        }

        #endregion

        #region CORE CLASS

        /// <summary>
        /// Built once in the constructor. tmrEvent_Tick passes it the fields of each fetched event,
        /// and it calls Log and SendCallNumber on this form.
        /// </summary>
        private CEvent EVT;

        #endregion

        #region API

        /// <summary>
        /// All entry points return 0 on success; any other code is turned into text through
        /// ERR.StrFCause for the log.
        /// </summary>
        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_Init")]
        public static extern int PAS_Init(string strAppKey);

        /// <summary>
        /// Called from Dispose, pairing with PAS_Init in Setinit.
        /// </summary>
        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_Close")]
        public static extern int PAS_Close();

        /// <summary>
        /// Used by SetLogin with the trimmed id and password from the hidden login boxes. No
        /// CharSet is given, so strings use the default DllImport marshalling, which is ANSI.
        /// </summary>
        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_Login")]
        public static extern int PAS_Login(string strUserId, string strPasswd);

        /// <summary>
        /// Called from the FormClosed handler, which runs before Dispose calls PAS_Close.
        /// </summary>
        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_Logout")]
        public static extern int PAS_Logout();

        /// <summary>
        /// Called by the registration button; the settings row is only updated when this returns 0.
        /// </summary>
        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_CreateUser")]
        public static extern int PAS_CreateUser(string strUserId, string strPasswd, string strTelNum, string strAuthNo);

        /// <summary>
        /// Called by the password-change button, with the same four boxes and the same save-on-0
        /// rule as registration.
        /// </summary>
        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_ChgPasswd")]
        public static extern int PAS_ChgPasswd(string strUserId, string strPasswd, string strTelNum, string strAuthNo);

        /// <summary>
        /// Fills the structure passed by reference. The tick handler reads its fields only when
        /// this returns 0.
        /// </summary>
        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_GetEvent")]
        public static extern int PAS_GetEvent(ref _EVTMSG stEvtMsg);

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_SetRest")]
        public static extern int PAS_SetRest(int nFlag);

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_GetProfile")]
        public static extern int PAS_GetProfile(string strServiceName, string strProfileName);

        /// <summary>
        /// Called with the untrimmed phone box; a request whose return is nonzero is logged as a
        /// failure.
        /// </summary>
        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_AuthSms")]
        public static extern int PAS_AuthSms(string strTelNum);

        /// <summary>
        /// Same request as PAS_AuthSms, used by the TTS button.
        /// </summary>
        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_AuthTts")]
        public static extern int PAS_AuthTts(string strTelNum);

        /// <summary>
        /// Called by btnCall_Click with a number passed through Code.ChangeCellPhoneToNumber and
        /// both flags set to 0. CEvent logs click-call service events on their own, apart from this
        /// return code.
        /// </summary>
        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_ClickCall_Start")]
        public static extern int PAS_ClickCall_Start(string strDestDn, int nRecordF, int nEventF);

        /// <summary>
        /// Called by the hang-up button; only a nonzero return is logged.
        /// </summary>
        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_ClickCall_Stop")]
        public static extern int PAS_ClickCall_Stop();

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_ClickCall_StartRecord")]
        public static extern int PAS_ClickCall_StartRecord();

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_ClickCall_StopRecord")]
        public static extern int PAS_ClickCall_StopRecord();

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_ClickCall_CallStatus")]
        public static extern int PAS_ClickCall_CallStatus();

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_Cnfr_Start")]
        public static extern int PAS_Cnfr_Start(string strCallee, int nEventF);

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_Cnfr_Stop")]
        public static extern int PAS_Cnfr_Stop();

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_Cnfr_CallStatus")]
        public static extern int PAS_Cnfr_CallStatus();

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_Cnfr_Add")]
        public static extern int PAS_Cnfr_Add(string strCallee);

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_Cnfr_Del")]
        public static extern int PAS_Cnfr_Del(string strCallee);

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_SendSms")]
        public static extern int PAS_SendSms(string strCallback, string strCallee, string strMessage);

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_TtsRs")]
        public static extern int PAS_TtsRs(string strUserName, string strCallee, string strDtmf, int nEventF, string strMessage);

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_TtsMsg")]
        public static extern int PAS_TtsMsg(string strUserName, string strCallee, int nConfirmF, int nEventF, string strMessage);

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_TtsAuth")]
        public static extern int PAS_TtsAuth(string strCallee, string strAuthNo);

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_CallForward_Get")]
        public static extern int PAS_CallForward_Get();

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_CallForward_Reg")]
        public static extern int PAS_CallForward_Reg(string strCfType, string strCfDn);

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_CallForward_Rel")]
        public static extern int PAS_CallForward_Rel(string strCfType);

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_TermRec_Start")]
        public static extern int PAS_TermRec_Start();

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_TermRec_Stop")]
        public static extern int PAS_TermRec_Stop();

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_TermRec_CallStatus")]
        public static extern int PAS_TermRec_CallStatus();

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_TermRec_StopService")]
        public static extern int PAS_TermRec_StopService();

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_QrySubDnList")]
        public static extern int PAS_QrySubDnList();

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_QryMonDnList")]
        public static extern int PAS_QryMonDnList();

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_AddMonDn")]
        public static extern int PAS_AddMonDn(string strDn);

        [DllImport("SKB_OpenAPI_PAS.dll", EntryPoint = "PAS_DelMonDn")]
        public static extern int PAS_DelMonDn(string strDn);

        #endregion

        #region Str Type

        // [API] 이벤트 메시지 구조체
        private _EVTMSG m_stEvtMsg = new _EVTMSG();

        /// <summary>에러처리 객체</summary>
        private CErrorCode ERR = new CErrorCode();

        /// <summary>
        /// Passed to EVT, which uses StrService to put a name next to each service number in the
        /// event log line.
        /// </summary>
        private CService SVC = new CService();

        #endregion

        #region Temp

        /// <summary>
        /// Stays empty until GetSKBroadTel finds a row for the current user; the setup steps in
        /// btninit_Click depend on it.
        /// </summary>
        string _appKey = "";

        //pid
        decimal _pid = 0;

        /// <summary>
        /// Must be set by the caller before a history row is double-clicked, because FillMainData
        /// uses it without a null check.
        /// </summary>
        public MDIForm _mdiForm = null;

        #endregion

        #region EVENT

        /// <summary>
        /// Load sets the date defaults and the admin-only scope options. It reads the account and
        /// the person panel, locks the display fields, and only then starts the library.
        /// </summary>
        private void 브로드밴드SK_Load(object sender, EventArgs e)
        {
            try
            {
                toolStripStatusLabel1.Text = "";

                // Both pickers get the same server date, so a search made with these defaults
                // covers a single day.
                timeDayFrom.timeDateValue = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                timeDayTo.timeDateValue = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();

                // Only administrators may change the history scope. For everyone else both radios
                // stay disabled with radioP checked as in the designer, so they only see their own
                // calls.
                if (Constants.Login.IS_ADMIN)
                {
                    radioP.Enabled = true;
                    radioAll.Enabled = true;

                }

                #region SET DATA

                // Fills the account boxes and _appKey; btninit_Click at the end of Load depends on
                // this.
                GetSKBroadTel();

                // Looks up whatever txtPID holds, and the designer leaves it empty. When no row
                // matches, the else branch clears the name, range and phone boxes, which also
                // wipes the sample numbers the designer put in txtHandPhone and txtTel.
                FillPerson();

                // Loads the photo for the same txtPID value.
                FillPicture();

                // These person fields are display-only.
                txtPID.ReadOnly = true;
                txtName.ReadOnly = true;
                txtCVNAME.ReadOnly = true;

                txtRANGE.ReadOnly = true;
                // With txtCallNo read-only the user cannot type into it, so only code such as
                // SendCallNumber changes it, and each change runs txtCallNo_TextChanged.
                txtCallNo.ReadOnly = true;

                toolStripStatusLabel1.Text = string.Empty;

                // The caption comes from configuration, the same text that FillDataSetType1 uses
                // as the RANGE column header.
                lblRangeName.Text = Constants.StDf.TRANGENAME;

                // Load fills the account fields from the database first (GetSKBroadTel above) and
                // only then runs btninit_Click, because that handler does nothing while _appKey is
                // still empty.
                btninit_Click(sender, e);

                #endregion
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Passes _appKey to PAS_Init and logs the result. Its only caller is btninit_Click, which
        /// runs it before SetLogin.
        /// </summary>
        private void Setinit()
        {
            try
            {
                // _appKey is non-empty here, because btninit_Click calls this only after that
                // check.
                int nRc = PAS_Init(_appKey);
                if (nRc == 0)
                {
                    this.Log("**** API 초기화 성공");
                }
                else
                {
                    this.Log(">>>> API 초기화 실패 : Cause[" + nRc + "-" + ERR.StrFCause(nRc) + "]");
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>로그작성</summary>
        /// <param name="strMsg">로그메시지( 자동 Time Stamp 추가)</param>
        public void Log(string strMsg)
        {
            // Log is also called from CEvent.Proc during a timer tick. Windows Forms timers tick
            // on the UI thread, so the list can be updated directly.
            try
            {
                // The newest entry is selected so the list scrolls to it.
                lstLog.Items.Add("[" + DateTime.Now.ToString() + "] " + strMsg);
                // After the first entry Count is 1, so index 0 is selected. The list is never
                // trimmed here and grows until the clear button empties it.
                lstLog.SelectedIndex = lstLog.Items.Count - 1;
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
        /// Refreshes the person panel from the id box and brings the form to the front, showing it
        /// first if it was hidden.
        /// </summary>
        public void RefreshPerson()
        {
            // FillPerson and FillPicture both read txtPID as it stands, so the panel shows whoever
            // txtPID names when this runs.
            FillPerson();
            FillPicture();

            // The hide button only hides the form, so this brings it back without creating a new
            // one.
            if (this.Visible == false)
                this.Show();

            this.BringToFront();
        }

        /// <summary>
        /// The designer wires this handler to btnReg, the registration button. It registers a new
        /// service user and then saves the account to the settings row.
        /// </summary>
        private void btnRangeSub_Click(object sender, EventArgs e)
        {
            try
            {
                // Trim makes a box holding only spaces count as empty. The library gets the
                // untrimmed text, while the values saved below are trimmed.
                if (txtUserMng_UserId.Text.Trim().Equals("") || txtUserMng_Passwd.Text.Trim().Equals("") ||
                    txtUserMng_TelNum.Text.Trim().Equals("") || txtUserMng_AuthNo.Text.Trim().Equals(""))
                {
                    this.InformationMessage("입력 정보가 부족합니다.");
                    return;
                }

                // The database row is only updated when the service accepts the registration
                // (return code 0); on any other code only the log line is written.
                int nRc = PAS_CreateUser(txtUserMng_UserId.Text, txtUserMng_Passwd.Text, txtUserMng_TelNum.Text, txtUserMng_AuthNo.Text);
                if (nRc == 0)
                {
                    // The UPDATE writes the phone to V_S_ENV1, the password to V_S_ENV2 and the id
                    // to V_S_ENV3, matching the columns GetSKBroadTel reads.
                    StringBuilder sb = new StringBuilder();

                    // V_S_ENV1 holds the phone number, V_S_ENV2 the password and V_S_ENV3 the user
                    // id; GetSKBroadTel reads them back in that same order.
                    sb.AppendLine(" UPDATE " + Constants.TblNm.WD);
                    // The values are stored through the database encrypt function with
                    // Constants.EVNKEY and read back through the matching decrypt function in
                    // GetSKBroadTel; single quotes are doubled so they stay inside the SQL string
                    // literal.
                    sb.AppendLine(" SET V_S_ENV1 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtUserMng_TelNum.Text.Trim().Replace("'", "''") + "') ");
                    sb.AppendLine(" , V_S_ENV2 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtUserMng_Passwd.Text.Trim().Replace("'", "''") + "') ");
                    sb.AppendLine(" , V_S_ENV3 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtUserMng_UserId.Text.Trim().Replace("'", "''") + "') ");

                    // The fourth value is only written while _appKey is empty; once GetSKBroadTel
                    // has loaded a key, V_S_ENV4 is left as it is.
                    if (_appKey.Equals(""))
                    {
                        sb.AppendLine(" , V_S_ENV4 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', 'YOUR_SKB_APP_KEY') ");
                    }

                    // The update is limited to the logged-in user's row, the same row
                    // GetSKBroadTel reads by USERNO. With no such row the UPDATE matches nothing,
                    // so registering does not create the row.
                    sb.AppendLine(" WHERE USERNO = '" + Constants.Login.USERNO + "' ");

                    // The hidden login boxes and _appKey are not reloaded here. The saved values
                    // take effect the next time GetSKBroadTel runs, at Load or in btninit_Click.
                    int nom = DataAccess.Execute(sb.ToString(), this.Name, "저장");
                }
                else
                    this.Log(">>>> 사용자 등록 요청 실패 : Cause[" + nRc + "-" + ERR.StrFCause(nRc) + "]");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Asks the service to send an auth number by SMS to the typed phone number; the user then
        /// enters that number in the auth box before registering.
        /// </summary>
        private void btnGetSms_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtUserMng_TelNum.Text.Trim().Equals(""))
                {
                    InformationMessage("인터넷 전화번호를 입력해 주세요.");
                    return;
                }

                int nRc = PAS_AuthSms(txtUserMng_TelNum.Text);
                // Only failures are logged; a successful request leaves no log line.
                if (nRc != 0)
                    this.Log(">>>> SMS 인증번호 전송요청 실패 : Cause[" + nRc + "-" + ERR.StrFCause(nRc) + "]");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The same request as the SMS button, with the auth number delivered as a voice (TTS) call
        /// instead.
        /// </summary>
        private void btnGetTTS_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtUserMng_TelNum.Text.Trim().Equals(""))
                {
                    InformationMessage("인터넷 전화번호를 입력해 주세요.");
                    return;
                }

                int nRc = PAS_AuthTts(txtUserMng_TelNum.Text);
                // As with SMS, a successful request adds no log line.
                if (nRc != 0)
                    this.Log(">>>> TTS 인증번호 전송요청 실패 : Cause[" + nRc + "-" + ERR.StrFCause(nRc) + "]");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Needs all four management boxes, including an auth number fetched by SMS or TTS, and
        /// saves them to the settings row on success.
        /// </summary>
        private void btnChangePwd_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtUserMng_UserId.Text.Trim().Equals("") || txtUserMng_Passwd.Text.Trim().Equals("") ||
                    txtUserMng_TelNum.Text.Trim().Equals("") || txtUserMng_AuthNo.Text.Trim().Equals(""))
                {
                    InformationMessage("입력 정보가 부족합니다.");
                    return;
                }

                // Same save as in user registration: only a return code of 0 writes the new phone,
                // password and id to the database.
                int nRc = PAS_ChgPasswd(txtUserMng_UserId.Text, txtUserMng_Passwd.Text, txtUserMng_TelNum.Text, txtUserMng_AuthNo.Text);
                if (nRc == 0)
                {
                    StringBuilder sb = new StringBuilder();

                    sb.AppendLine(" UPDATE " + Constants.TblNm.WD);
                    sb.AppendLine(" SET V_S_ENV1 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtUserMng_TelNum.Text.Trim().Replace("'", "''") + "') ");
                    sb.AppendLine(" , V_S_ENV2 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtUserMng_Passwd.Text.Trim().Replace("'", "''") + "') ");
                    sb.AppendLine(" , V_S_ENV3 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtUserMng_UserId.Text.Trim().Replace("'", "''") + "') ");

                    // As in registration, V_S_ENV4 is written only while no app key has been
                    // loaded.
                    if (_appKey.Equals(""))
                    {
                        sb.AppendLine(" , V_S_ENV4 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', 'YOUR_SKB_APP_KEY') ");
                    }

                    sb.AppendLine(" WHERE USERNO = '" + Constants.Login.USERNO + "' ");

                    // The new password reaches the hidden login boxes only after GetSKBroadTel
                    // runs again.
                    int nom = DataAccess.Execute(sb.ToString(), this.Name, "저장");

                }
                else
                    this.Log(">>>> 사용자 비밀번호 변경 요청 실패 : Cause[" + nRc + "-" + ERR.StrFCause(nRc) + "]");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Public reader of the current user's account. Load calls it, and btninit_Click calls it
        /// again before init.
        /// </summary>
        public void GetSKBroadTel()
        {
            try
            {
                // Each column is decrypted in SQL with the same key used on save and keeps its own
                // name as alias, so the row is read by V_S_ENV1 to V_S_ENV4.
                ArrayList slctcols = new ArrayList(); //컬럼리스트
                slctcols.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV1) V_S_ENV1");
                slctcols.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV2) V_S_ENV2");
                slctcols.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV3) V_S_ENV3");
                slctcols.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV4) V_S_ENV4");

                // No ordering is passed, and only the first returned row is used.
                ArrayList orderby = new ArrayList(); //order by 컬럼리스트

                ArrayList wherecol = new ArrayList();
                // Filters by the logged-in user's USERNO, the same key the save handlers update
                // by.
                wherecol.Add(new DictionaryEntry("USERNO", Constants.Login.USERNO));
                string query = SQLStringBuilder.GetSelectClause(slctcols, Constants.TblNm.WD, wherecol, SQLStringBuilder.AndOr.And, orderby);
                DataSet ds = IxveNix.Win.DataAccess.GetDataSet(query);

                // With no row for this user the text boxes keep their designer values and _appKey
                // stays empty.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                // The phone goes both to the hidden login box and to the management phone box.
                txtCallingTel.Text = ds.Tables[0].Rows[0]["V_S_ENV1"].ToString();
                txtUserMng_TelNum.Text = ds.Tables[0].Rows[0]["V_S_ENV1"].ToString();

                // The password fills the hidden box that SetLogin and btnCall_Click check.
                txtPwd.Text = ds.Tables[0].Rows[0]["V_S_ENV2"].ToString();
                // The stored password is also placed in the auth-number box, so both management
                // buttons pass their empty-field check after a load.
                txtUserMng_AuthNo.Text = ds.Tables[0].Rows[0]["V_S_ENV2"].ToString();
                // The id fills the management id box and, next line, the hidden login id box.
                txtUserMng_UserId.Text = ds.Tables[0].Rows[0]["V_S_ENV3"].ToString();
                txtUser.Text = ds.Tables[0].Rows[0]["V_S_ENV3"].ToString();

                // A NULL column gives an empty string through ToString, which the check below then
                // replaces.
                _appKey = ds.Tables[0].Rows[0]["V_S_ENV4"].ToString();

                // An empty fourth value is replaced with the built-in key, so after a successful
                // read _appKey is never empty and btninit_Click always proceeds.
                if (_appKey.Equals(""))
                {
                    _appKey = "YOUR_SKB_APP_KEY";
                }
            }
            catch (Exception ex)
            {
                // Failures here are only written to the console, not shown to the user, so a
                // failed read during Load leaves the form unconfigured without a message.
                Console.WriteLine(ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves the hidden login boxes to the settings row; in the designer this button is hidden.
        /// </summary>
        private void btnCodeSave_Click(object sender, EventArgs e)
        {
            try
            {
                // All three login fields must be filled; an empty one stops the save before any
                // SQL is built.
                if (txtCallingTel.Text.Trim().Equals("") || txtUser.Text.Trim().Equals("") || txtPwd.Text.Trim().Equals(""))
                {
                    InformationMessage("입력 정보가 부족합니다.");
                    return;
                }

                // The column mapping is the same as in registration: calling number, then
                // password, then id.
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" UPDATE " + Constants.TblNm.WD);
                sb.AppendLine(" SET V_S_ENV1 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtCallingTel.Text.Trim().Replace("'", "''") + "') ");
                sb.AppendLine(" , V_S_ENV2 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtPwd.Text.Trim().Replace("'", "''") + "') ");
                sb.AppendLine(" , V_S_ENV3 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtUser.Text.Trim().Replace("'", "''") + "') ");

                if (_appKey.Equals(""))
                {
                    sb.AppendLine(" , V_S_ENV4 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', 'YOUR_SKB_APP_KEY') ");
                }

                // Again only the logged-in user's row is updated, and nothing reloads _appKey.
                sb.AppendLine(" WHERE USERNO = '" + Constants.Login.USERNO + "' ");

                int nom = DataAccess.Execute(sb.ToString(), this.Name, "저장");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        #region SKInternetPhone - Sip Button

        /// <summary>
        /// Dials the number in the box picked by the radio buttons; radio1 is checked by default in
        /// the designer.
        /// </summary>
        private void btnCall_Click(object sender, EventArgs e)
        {
            try
            {
                // Dialling needs the stored login id and password; the number itself is not
                // checked for being empty before it is sent.
                if (txtUser.Text.Trim().Equals("") || txtPwd.Text.Trim().Equals(""))
                {
                    InformationMessage("인증관련 정보가 부족합니다.");
                    return;
                }

                // nRc is only assigned inside a branch; with no radio checked, no call is made and
                // nothing is logged.
                int nRc;
                // Both flags are passed as 0 to PAS_ClickCall_Start on every call.
                int nRecordF = 0;
                int nEventF = 0;

                // radio1, radio2 and radio3 pick the mobile, home and office number boxes; when
                // none is checked nothing is dialled.
                if (radio1.Checked)
                {
                    // Each branch passes the chosen box's trimmed text through
                    // Code.ChangeCellPhoneToNumber before dialling.
                    nRc = PAS_ClickCall_Start(Code.ChangeCellPhoneToNumber(txtHandPhone.Text.Trim()), nRecordF, nEventF);
                    // This log line carries only the cause text, without the numeric code that the
                    // other failure lines show.
                    if (nRc != 0)
                        this.Log(">>>> [ClickCall] 시작 요청 실패 : Cause[" + ERR.StrFCause(nRc) + "]");
                }
                else if (radio2.Checked)
                {
                    // Dials the home number box.
                    nRc = PAS_ClickCall_Start(Code.ChangeCellPhoneToNumber(txtTel.Text.Trim()), nRecordF, nEventF);
                    if (nRc != 0)
                        this.Log(">>>> [ClickCall] 시작 요청 실패 : Cause[" + ERR.StrFCause(nRc) + "]");
                }
                else if (radio3.Checked)
                {
                    // Dials the office number box.
                    nRc = PAS_ClickCall_Start(Code.ChangeCellPhoneToNumber(txtOfftel.Text.Trim()), nRecordF, nEventF);
                    if (nRc != 0)
                        this.Log(">>>> [ClickCall] 시작 요청 실패 : Cause[" + ERR.StrFCause(nRc) + "]");
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion

        /// <summary>
        /// Logs in with the hidden id and password boxes; btninit_Click calls it one second after
        /// Setinit.
        /// </summary>
        private void SetLogin()
        {
            try
            {
                // With no stored id or password the login is skipped silently, without a log line.
                if (txtUser.Text.Trim().Equals("") || txtPwd.Text.Trim().Equals(""))
                {
                    return;
                }

                // The trimmed id and password are sent, as GetSKBroadTel filled them.
                int nRc = PAS_Login(txtUser.Text.Trim(), txtPwd.Text.Trim());
                if (nRc == 0)
                {
                    this.Log("**** 로그인 요청 성공");
                }
                else
                {
                    this.Log(">>>> 로그인 요청 실패 : Cause[" + nRc + "-" + ERR.StrFCause(nRc) + "]");
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// FormClosed comes before Dispose, so logout is requested before PAS_Close runs.
        /// </summary>
        private void 브로드밴드SK_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The result is written to the log list of a form that is closing.
                int nRc = PAS_Logout();
                if (nRc == 0)
                {
                    this.Log("**** 로그아웃 요청 성공");
                }
                else
                {
                    this.Log(">>>> 로그아웃 요청 실패 : Cause[" + nRc + "-" + ERR.StrFCause(nRc) + "]");
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs on the UI thread at the timer's interval, which is the Windows Forms default of 100
        /// ms since the designer sets none. That means at most one event about every 100 ms.
        /// </summary>
        private void tmrEvent_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is switched off while one event is fetched and handled, so a slow
                // handler cannot be re-entered by the next tick; if PAS_GetEvent or EVT.Proc
                // throws, the catch runs and the timer stays off, so no more events are polled
                // until it is enabled again.
                tmrEvent.Enabled = false;

                // The same structure field is reused on every poll; the library overwrites it on
                // each call.
                int nRc = PAS_GetEvent(ref m_stEvtMsg);
                // A nonzero return, whether no event is waiting or an error occurred, skips Proc
                // and the timer simply starts again.
                if (nRc == 0)
                {
                    // Events are drained one per tick, so a burst of queued events is worked off
                    // over several ticks rather than in one pass.
                    EVT.Proc(m_stEvtMsg.nService, m_stEvtMsg.nEvtType, m_stEvtMsg.nResult, m_stEvtMsg.strDn1, m_stEvtMsg.strDn2, m_stEvtMsg.strExtInfo);
                }

                // Turning the timer back on only here keeps at most one fetch in progress at a
                // time.
                tmrEvent.Enabled = true;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Releases the native library first, then the container that holds tmrEvent, then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // PAS_Close runs on every Dispose, also on the finalizer path where disposing is
            // false.
            PAS_Close();
            if (disposing)
            {
                if (components != null)
                {
                    // This also disposes tmrEvent, which was created with this container, so
                    // polling stops.
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Hangs up the current click-call; only a nonzero return is logged.
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            try
            {
                int nRc = PAS_ClickCall_Stop();
                if (nRc != 0)
                {
                    this.Log(">>>> [ClickCall] 종료 요청 실패 : Cause[" + nRc + "-" + ERR.StrFCause(nRc) + "]");
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Load calls this handler directly, and it is also wired to the hidden init button.
        /// </summary>
        private void btninit_Click(object sender, EventArgs e)
        {
            try
            {
                // _appKey starts empty and is only filled by GetSKBroadTel, so this guard only
                // passes after a row for the current USERNO was found; with no row the service is
                // never initialised or logged in.
                if (!_appKey.Trim().Equals(""))
                {
                    // Reads the account again just before init, so values saved since Load are the
                    // ones used here.
                    this.GetSKBroadTel();

                    // Init must come before login; each step is followed by a one-second sleep on
                    // the UI thread, so the form freezes for about two seconds here.
                    Setinit();
                    Thread.Sleep(1000);

                    this.SetLogin();
                    Thread.Sleep(1000);
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Called for each incoming number: it fills the number box, finds the matching person,
        /// writes a history row when enabled and refreshes the history grid.
        /// </summary>
        public void SendCallNumber(string number)
        {
            try
            {
                // Setting the box runs txtCallNo_TextChanged at once, before GetPinfo, so the
                // panel and _pid come from two separate queries. A second call with the same
                // number leaves the text unchanged, so no TextChanged is raised and the panel
                // stays as it is.
                txtCallNo.Text = number;

                // GetPinfo sets _pid before the insert below, so the history row carries the id of
                // the matched person, or 0 when none matched.
                GetPinfo(number);

                // The number 021004 and an empty number are never written to the history and do
                // not raise or focus the form; the person lookup and the history grid refresh
                // still run for them.
                if (!number.Equals("") && !number.Equals("021004"))
                {
                    // History is recorded only while this box is checked, and the designer checks
                    // it by default.
                    if (chkCallHistory.Checked)
                    {
                        // This inner check repeats the outer one and is always true at this point.
                        if (!number.Equals(""))
                        {
                            // Each entry pairs a VOIP_HIS column with its value for
                            // GetInsertClause.
                            ArrayList insertcol = new ArrayList(); //insert 컬럼리스트

                            insertcol.Add(new DictionaryEntry("TEL", number));
                            // The date comes from the server and the time from the current clock,
                            // giving the IODATE1 and HHMMSS values the history grid shows.
                            insertcol.Add(new DictionaryEntry("iodate1", IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10()));
                            insertcol.Add(new DictionaryEntry("hhmmss", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5()));
                            // _pid is GetPinfo's result, or 0 when nothing matched.
                            insertcol.Add(new DictionaryEntry("id", _pid));
                            insertcol.Add(new DictionaryEntry("username", Constants.Login.USERNAME));
                            // USERNAME and USERNO tie the row to the logged-in user, and radioP's
                            // filter in FillDataSetType1 matches on USERNAME.
                            insertcol.Add(new DictionaryEntry("USERNO", Constants.Login.USERNO));

                            string query = SQLStringBuilder.GetInsertClause(Constants.TblNm.VOIP_HIS, insertcol);
                            int cnt = DataAccess.Execute(query, this.Name, "전화팝업");
                        }
                    }
                }

                if (!number.Equals("") && !number.Equals("021004"))
                {
                    // Show is needed because the hide button may have hidden the form.
                    this.Show();
                    BringToFront();
                    // The status bar names the number that called last.
                    toolStripStatusLabel1.Text = number + "에서 전화 왔습니다.";
                }

                // The grid is refreshed on every call, even when the number was filtered out
                // above.
                FillDataSetType1(number);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Sets _pid to the id of the first person whose phone columns match the number;
        /// SendCallNumber calls it before writing history.
        /// </summary>
        private void GetPinfo(string tagertNumber)
        {
            try
            {
                // _pid is reset first so a failed or short lookup never keeps the id from the
                // previous caller.
                _pid = 0;

                // Numbers shorter than 4 characters are not looked up at all; for example "123"
                // leaves _pid at 0.
                if (tagertNumber.Trim().Length < 4)
                {
                    return;
                }

                // Each entry becomes one condition, and GetWhere joins them with OR below.
                ArrayList wherecol = new ArrayList();
                //stringbuilder1
                StringBuilder sb = new StringBuilder();

                // An empty option is handled the same as "ALL": phone columns are decrypted and
                // compared against the full number; any other value searches the plain columns
                // with a substring LIKE.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // The number is compared as given to the decrypted phone columns with their
                    // dashes removed. The else branch strips the number's own dashes first.
                    wherecol.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC), '-', '')", tagertNumber));
                    wherecol.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', OFFTELENC), '-', '')", tagertNumber));
                    wherecol.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC), '-', '')", tagertNumber));

                    //query를 작성하기 전에 ArraList를 대입
                    sb.AppendLine(" SELECT ID ");
                    // Reads table P, the same table FillDataSetType1 joins the history to.
                    sb.AppendLine(" FROM [" + Constants.TblNm.P + "]");
                    // GetWhere adds the WHERE keyword itself, with the three conditions joined by
                    // OR.
                    sb.AppendLine(SQLStringBuilder.GetWhere(wherecol, SQLStringBuilder.AndOr.Or));
                }
                else
                {
                    // The plain-column branch, used for any USEENCYPTOPT value other than "" or
                    // "ALL".
                    sb.AppendLine(" SELECT ID ");
                    sb.AppendLine(" FROM " + Constants.TblNm.P);
                    // Dashes are removed on both sides, so "010-1234-5678" matches a stored
                    // "01012345678"; the LIKE with % on both ends also matches any stored number
                    // that contains the caller's number.
                    sb.AppendLine(" WHERE REPLACE(TEL, '-', '') LIKE '%" + tagertNumber.Replace("-", "").Trim().Replace("'", "''") + "%' ");
                    sb.AppendLine(" OR REPLACE(OFFTEL, '-', '') LIKE '%" + tagertNumber.Replace("-", "").Trim().Replace("'", "''") + "%' ");
                    sb.AppendLine(" OR REPLACE(HANDPHONE, '-', '') LIKE '%" + tagertNumber.Replace("-", "").Trim().Replace("'", "''") + "%' ");
                }

                //쿼리문작성
                DataSet ds = IxveNix.Win.DataAccess.GetDataSet(sb.ToString());

                // When several people share a number, only the first returned row sets _pid.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Convert.ToDecimal turns the first row's ID, after Code.GetZero, into _pid.
                    _pid = Convert.ToDecimal(Code.GetZero(ds.Tables[0].Rows[0]["ID"]));
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Finds the first person, in NAME order, whose phone contains the number in the box, and
        /// fills the panel.
        /// </summary>
        private void txtCallNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Setting txtCallNo from code (as SendCallNumber does) also triggers this lookup,
                // so the person panel is refreshed on every incoming call.
                if (txtCallNo.Text.Equals(""))
                {
                    // Emptying the box returns early, so the panel keeps its last person.
                    return;
                }

                // The value is wrapped in % for a contains-match, e.g. "1234" becomes "%1234%".
                string sT = "%" + txtCallNo.Text + "%";

                // Only the ID is selected, since FillPerson reads the rest by that id.
                ArrayList columns = new ArrayList();
                columns.Add("ID");

                ArrayList wherecol = new ArrayList();

                // Only "", "ALL" and "PART" add conditions; any other option leaves the where list
                // empty.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // In this branch the %-wrapped value is given to SQLStringBuilder as the value
                    // for each decrypted, dash-stripped column.
                    wherecol.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC), '-', '')", sT));
                    wherecol.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', OFFTELENC), '-', '')", sT));
                    wherecol.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC), '-', '')", sT));
                }
                else if(Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    
                    // An entry with an empty key carries a whole condition as text, the same form
                    // FillMainData uses for its state query.
                    wherecol.Add(new DictionaryEntry("", "replace(HANDPHONE, '-', '') Like '" + sT.Replace("'", "''") + "'"));
                    wherecol.Add(new DictionaryEntry("", "replace(OFFTEL, '-', '') Like '" + sT.Replace("'", "''") + "'"));
                    wherecol.Add(new DictionaryEntry("", "replace(TEL, '-', '') Like '" + sT.Replace("'", "''") + "'"));
                }

                ArrayList orderby = new ArrayList();
                // Sorting by NAME makes the first matching person, in name order, the one shown
                // when several share a number.
                orderby.Add("NAME");

                // Searches PTABLE with the conditions joined by OR and sorted by NAME.
                string query = SQLStringBuilder.GetSelectClause(columns, Constants.TblNm.PTABLE, wherecol, SQLStringBuilder.AndOr.Or, orderby);
                DataSet ds = DataAccess.GetDataSet(query);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Writing the id first matters, because FillPerson and FillPicture below both
                    // read txtPID.
                    txtPID.Text = ds.Tables[0].Rows[0]["ID"].ToString();

                    FillPerson();
                    FillPicture();
                }
                else
                {
                    // With no match the id box, the name, phone and photo fields are all cleared.
                    txtPID.Text = string.Empty;
                    // These boxes are cleared directly instead of through FillPerson, and the
                    // photo is cleared as well.
                    txtCVNAME.Text = string.Empty;
                    txtName.Text = string.Empty;
                    txtRANGE.Text = string.Empty;
                    txtTel.Text = string.Empty;
                    txtHandPhone.Text = string.Empty;
                    txtOfftel.Text = string.Empty;
                    picFace.Image = null;
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region 전화이력

        /// <summary>
        /// Rebinds the history grid for the date range and scope. The number argument is not used
        /// in the query.
        /// </summary>
        private void FillDataSetType1(string tagertNumber)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // Only "", "ALL" and "PART" build the select list; with any other option the query
                // starts at FROM and fails.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // HANDPHONE is decrypted and aliased so that the grid gets a HANDPHONE column
                    // in both branches.
                    sb.AppendLine(" SELECT ID, NAME, NAMEDISTINCT,CVNAME, PARTNER, RANGE, RANGE1, RANGE2 ");
                    sb.AppendLine(" , VOIPTEL, IODATE1 , HHMMSS , [dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE ");
                }
                else if(Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    // The PART branch selects the same twelve columns without decryption.
                    sb.AppendLine(" SELECT ID, NAME, NAMEDISTINCT,CVNAME, PARTNER, RANGE, RANGE1, RANGE2 ");
                    sb.AppendLine(" , VOIPTEL, IODATE1 , HHMMSS , HANDPHONE");
                }

                sb.AppendLine(" FROM " + Constants.TblNm.P);
                // The LEFT JOIN keeps people with no history too, but the IODATE1 range below
                // drops them whenever both dates are set, since their IODATE1 is NULL.
                sb.AppendLine(" LEFT JOIN  (SELECT U, TEL VOIPTEL ,IODATE1, HHMMSS, ID VOIPID, USERNAME  FROM VOIP_HIS) VOIPHIS ");
                // Because the join starts from P, a history row saved with id 0 has no person row
                // to attach to and does not show up here.
                sb.AppendLine(" ON P.ID = VOIPHIS.VOIPID ");
                // The always-true condition lets each optional filter below begin with AND.
                sb.AppendLine(" WHERE 1 = 1");

                // The date filter is only applied when both pickers hold a full 10-character date;
                // otherwise all dates are listed.
                if (this.timeDayFrom.timeDateValue.Length == 10 && this.timeDayTo.timeDateValue.Length == 10)
                {
                    // For example, with both pickers at the same 10-character date, only that
                    // day's calls are listed.
                    sb.AppendLine(" AND IODATE1 BETWEEN '" + this.timeDayFrom.timeDateValue.Replace("'", "''") + "' AND '" + this.timeDayTo.timeDateValue.Replace("'", "''") + "'");
                }

                // The all-list choice adds no USERNAME filter and lists every user's calls; the
                // per-user choice lists only the current user's calls.
                if (this.radioP.Checked)
                {
                    // The user is matched by name against the USERNAME written by SendCallNumber.
                    sb.AppendLine(" AND USERNAME = '" + Constants.Login.USERNAME + "' ");
                }

                // Rows are sorted newest first by U; the column name lists below depend on the
                // aliases in the SELECT, and renaming one there breaks the lookups by name.
                sb.AppendLine(" ORDER BY U DESC ");
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // The source is cleared before rebinding so the grid rebuilds its columns from the
                // new table.
                DvInformation.DataSource = null;
                // Binding a DataTable creates one column per selected field, so the names used
                // below must match the SELECT aliases.
                DvInformation.DataSource = ds.Tables[0];

                // All twelve selected columns are set up by name. DisplayIndex puts number, date
                // and time first, then id and the person fields.
                DvInformation.Columns["VOIPTEL"].HeaderText = "걸려온번호";
                DvInformation.Columns["VOIPTEL"].Visible = true;
                DvInformation.Columns["VOIPTEL"].DisplayIndex = 0;
                DvInformation.Columns["VOIPTEL"].Width = 100;

                DvInformation.Columns["IODATE1"].HeaderText = "날짜";
                DvInformation.Columns["IODATE1"].Visible = true;
                DvInformation.Columns["IODATE1"].DisplayIndex = 1;
                DvInformation.Columns["IODATE1"].Width = 70;

                DvInformation.Columns["HHMMSS"].HeaderText = "시간";
                DvInformation.Columns["HHMMSS"].Visible = true;
                DvInformation.Columns["HHMMSS"].DisplayIndex = 2;
                DvInformation.Columns["HHMMSS"].Width = 60;

                DvInformation.Columns["ID"].HeaderText = "교번";
                DvInformation.Columns["ID"].Visible = true;
                DvInformation.Columns["ID"].DisplayIndex = 3;
                DvInformation.Columns["ID"].Width = 60;

                DvInformation.Columns["NAME"].HeaderText = "성명";
                DvInformation.Columns["NAME"].Visible = true;
                DvInformation.Columns["NAME"].DisplayIndex = 4;
                DvInformation.Columns["NAME"].Width = 65;

                // The NAMEDISTINCT column has a blank header and is 30 pixels wide.
                DvInformation.Columns["NAMEDISTINCT"].HeaderText = " ";
                DvInformation.Columns["NAMEDISTINCT"].Visible = true;
                DvInformation.Columns["NAMEDISTINCT"].DisplayIndex = 5;
                DvInformation.Columns["NAMEDISTINCT"].Width = 30;

                DvInformation.Columns["CVNAME"].HeaderText = "직분";
                DvInformation.Columns["CVNAME"].Visible = true;
                DvInformation.Columns["CVNAME"].DisplayIndex = 6;
                DvInformation.Columns["CVNAME"].Width = 60;

                DvInformation.Columns["PARTNER"].HeaderText = "배우자";
                DvInformation.Columns["PARTNER"].Visible = true;
                DvInformation.Columns["PARTNER"].DisplayIndex = 7;
                DvInformation.Columns["PARTNER"].Width = 65;

                // The three range headers come from configuration, like the panel's range label.
                DvInformation.Columns["RANGE"].HeaderText = Constants.StDf.TRANGENAME;
                DvInformation.Columns["RANGE"].Visible = true;
                DvInformation.Columns["RANGE"].DisplayIndex = 8;
                DvInformation.Columns["RANGE"].Width = 70;

                DvInformation.Columns["RANGE1"].HeaderText = Constants.StDf.TRANGE1NAME;
                DvInformation.Columns["RANGE1"].Visible = true;
                DvInformation.Columns["RANGE1"].DisplayIndex = 9;
                DvInformation.Columns["RANGE1"].Width = 100;

                DvInformation.Columns["RANGE2"].HeaderText = Constants.StDf.TRANGE2NAME;
                DvInformation.Columns["RANGE2"].Visible = true;
                DvInformation.Columns["RANGE2"].DisplayIndex = 10;
                DvInformation.Columns["RANGE2"].Width = 80;

                // HANDPHONE is bound but hidden; its DisplayIndex of 11 puts it last.
                DvInformation.Columns["HANDPHONE"].HeaderText = "HANDPHONE";
                DvInformation.Columns["HANDPHONE"].Visible = false;
                DvInformation.Columns["HANDPHONE"].DisplayIndex = 11;
                DvInformation.Columns["HANDPHONE"].Width = 100;
                // A single result row is selected at once so it is already current when the user
                // double-clicks.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    // Setting the current cell on the NAME column of row 0 makes that row the
                    // CurrentRow that the double-click handlers read.
                    DvInformation.CurrentCell = DvInformation.Rows[0].Cells["NAME"];
                    DvInformation.CurrentRow.Selected = true;
                }

                // The count is the number of rows returned, with no paging.
                toolStripStatusLabelMsg.Text = " 건수 : " + ds.Tables[0].Rows.Count.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Fills the panel fields for the person whose ID is in txtPID.
        /// </summary>
        private void FillPerson()
        {
            try
            {
                #region Param

                // These nine plain columns are always selected; the three phone columns are added
                // below according to USEENCYPTOPT.
                ArrayList columns = new ArrayList();
                columns.Add("ID");
                columns.Add("NAME");
                columns.Add("NAMEDISTINCT");
                columns.Add("RANGE");
                columns.Add("RANGE1");
                columns.Add("RANGE2");
                columns.Add("CVNAME");
                columns.Add("CVNAME1");
                columns.Add("RVNAME");
                
                // The decrypted phones are aliased TEL, HANDPHONE and OFFTEL, so the reads below
                // work in both modes.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    columns.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    columns.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    columns.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', OFFTELENC) OFFTEL");
                }
                else if(Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    columns.Add("TEL");
                    columns.Add("HANDPHONE");
                    columns.Add("OFFTEL");
                }



                // With a single entry, the AND join gives one condition on ID.
                ArrayList wherecol = new ArrayList();
                // The person is looked up by the id box; with an empty or unknown id the else
                // branch clears every field.
                wherecol.Add(new DictionaryEntry("ID", txtPID.Text));

                ArrayList orderby = new ArrayList();

                #endregion

                string query = SQLStringBuilder.GetSelectClause(columns, Constants.TblNm.PTABLE, wherecol, SQLStringBuilder.AndOr.And, orderby);
                DataSet ds = DataAccess.GetDataSet(query);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtCVNAME.Text = ds.Tables[0].Rows[0]["CVNAME"].ToString();
                    txtName.Text = ds.Tables[0].Rows[0]["NAME"].ToString();
                    txtCVNAME.Text = ds.Tables[0].Rows[0]["CVNAME"].ToString();
                    // The three range parts are joined with single spaces. For example RANGE "1",
                    // RANGE1 "" and RANGE2 "3" give "1  3".
                    txtRANGE.Text = ds.Tables[0].Rows[0]["RANGE"].ToString() + " " + ds.Tables[0].Rows[0]["RANGE1"].ToString() + " " + ds.Tables[0].Rows[0]["RANGE2"].ToString();

                    txtTel.Text = ds.Tables[0].Rows[0]["TEL"].ToString();
                    txtHandPhone.Text = ds.Tables[
                    0].Rows[0]["HANDPHONE"].ToString();
                    txtOfftel.Text = ds.Tables[0].Rows[0]["OFFTEL"].ToString();
                }
                else
                {
                    // The photo is not touched here; FillPicture sets it from txtPID on its own.
                    txtCVNAME.Text = string.Empty;
                    txtName.Text = string.Empty;
                    txtCVNAME.Text = string.Empty;
                    txtRANGE.Text = string.Empty;

                    txtTel.Text = string.Empty;
                    txtHandPhone.Text = string.Empty;
                    txtOfftel.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Fills the panel from a phone number instead of an id and also sets _pid. Only the
        /// double-click handler calls it.
        /// </summary>
        private void FillPerson(string number)
        {
            try
            {
                #region param

                ArrayList columns = new ArrayList();
                columns.Add("ID");
                columns.Add("NAME");
                columns.Add("NAMEDISTINCT");
                columns.Add("RANGE");
                columns.Add("RANGE1");
                columns.Add("RANGE2");
                columns.Add("CVNAME");
                columns.Add("CVNAME1");
                columns.Add("RVNAME");
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    columns.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    columns.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    columns.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', OFFTELENC) OFFTEL");
                }
                else if(Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    columns.Add("TEL");
                    columns.Add("HANDPHONE");
                    columns.Add("OFFTEL");
                }

                // The conditions are OR-joined, so a match on any of the three phone columns is
                // enough.
                ArrayList wherecol = new ArrayList();
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // These compare the decrypted, dash-stripped columns with the number as it
                    // comes from the grid.
                    wherecol.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC), '-', '')", number));
                    wherecol.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', OFFTELENC), '-', '')", number));
                    wherecol.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC), '-', '')", number));
                }
                else if(Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    // The LIKE pattern has no % added, so "01012345678" matches only a stored
                    // value that is the same once its dashes are removed.
                    wherecol.Add(new DictionaryEntry("", "replace(HANDPHONE, '-', '') Like '" + number.Replace("'", "''") + "'"));
                    wherecol.Add(new DictionaryEntry("", "replace(OFFTEL, '-', '') Like '" + number.Replace("'", "''") + "'"));
                    wherecol.Add(new DictionaryEntry("", "replace(TEL, '-', '') Like '" + number.Replace("'", "''") + "'"));
                }

                ArrayList orderby = new ArrayList();

                #endregion

                // Without an ordering the first row returned is used when several people share the
                // number.
                string query = SQLStringBuilder.GetSelectClause(columns, Constants.TblNm.PTABLE, wherecol, SQLStringBuilder.AndOr.Or, orderby);
                DataSet ds = DataAccess.GetDataSet(query);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtCVNAME.Text = ds.Tables[0].Rows[0]["CVNAME"].ToString();
                    txtName.Text = ds.Tables[0].Rows[0]["NAME"].ToString();
                    txtCVNAME.Text = ds.Tables[0].Rows[0]["CVNAME"].ToString();
                    txtRANGE.Text = ds.Tables[0].Rows[0]["RANGE"].ToString() + " " + ds.Tables[0].Rows[0]["RANGE1"].ToString() + " " + ds.Tables[0].Rows[0]["RANGE2"].ToString();

                    txtTel.Text = ds.Tables[0].Rows[0]["TEL"].ToString();
                    txtHandPhone.Text = ds.Tables[
                    0].Rows[0]["HANDPHONE"].ToString();
                    txtOfftel.Text = ds.Tables[0].Rows[0]["OFFTEL"].ToString();

                    // This overload also sets _pid, which the double-click handler then uses for
                    // the photo.
                    _pid = Convert.ToDecimal(Code.GetZero(ds.Tables[0].Rows[0]["ID"]));

                }
                else
                {
                    txtCVNAME.Text = string.Empty;
                    txtName.Text = string.Empty;
                    txtCVNAME.Text = string.Empty;
                    txtRANGE.Text = string.Empty;

                    txtTel.Text = string.Empty;
                    // With no match the caller's number is placed in the mobile box and mobile is
                    // selected, so the call button dials the number that was clicked.
                    radio1.Checked = true;
                    txtHandPhone.Text = number;
                    txtOfftel.Text = string.Empty;

                    // _pid is reset so the photo lookup that follows uses id 0.
                    _pid = 0;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads the photo for the id currently in txtPID, through ExtUtil.FillPicture with the
        /// "개인" category.
        /// </summary>
        private void FillPicture()
        {
            try
            {
                // The photo follows the id box, so it must be filled before this runs.
                string pid = txtPID.Text;

                Image bm = ExtUtil.FillPicture(pid, "개인");

                picFace.Image = bm;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same as above with an explicit id. The double-click handler passes _pid as text, for
        /// example "0" when nothing matched.
        /// </summary>
        private void FillPicture(string pid)
        {
            try
            {
                Image bm = ExtUtil.FillPicture(pid, "개인");
                picFace.Image = bm;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void DvInformation_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Sends a person search for the clicked history row's number to the main form's list,
        /// using _mdiForm.
        /// </summary>
        private void FillMainData()
        {
            try
            {
                // Nothing happens when no row is current, for example when the grid is empty.
                if (DvInformation.CurrentRow == null) return;

                // The cell value is read without a null check; a DBNull value gives an empty
                // string and returns below.
                string telephone = DvInformation.CurrentRow.Cells["VOIPTEL"].Value.ToString();

                if (telephone == "") return;

                ArrayList whereCols = new ArrayList();
                ArrayList whereCols2 = new ArrayList();

                // Unlike the other lookups, this one always compares the decrypted phone columns,
                // whatever USEENCYPTOPT says.
                whereCols.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC), '-', '')", telephone));
                whereCols.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', OFFTELENC), '-', '')", telephone));
                whereCols.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC), '-', '')", telephone));

                //쿼리문 작성
                ArrayList orderBystrCols = new ArrayList();
                // The sort is NAME ascending, passed both to the result form and to GetOrder
                // below.
                orderBystrCols.Add(new DictionaryEntry("NAME", "ASC"));

                StringBuilder sb = new StringBuilder();

                //stringbuilder1
                sb.AppendLine(" SELECT ID ");
                sb.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");
                // This first query only collects the matching person ids.
                sb.AppendLine(SQLStringBuilder.GetWhere(whereCols, SQLStringBuilder.AndOr.Or));

                ArrayList whereColsss = new ArrayList();

                DataSet dds = DataAccess.GetDataSet(sb.ToString(), this.Name, "검색");

                if (dds.Tables[0].Rows.Count > 0)
                {
                    // Each matching ID becomes its own entry, so two matches give two ID values
                    // for the IN list.
                    foreach (DataRow row in dds.Tables[0].Rows)
                    {
                        whereColsss.Add(new DictionaryEntry("ID", row["ID"].ToString()));
                    }
                }
                else
                {
                    // An id that no person should have keeps the IN list from being empty, so the
                    // later queries still return no rows instead of failing.
                    whereColsss.Add(new DictionaryEntry("ID", "-99887766"));
                }

                // With "Y" the search goes to the docked result form along with per-state counts;
                // any other value fills the main form's list directly.
                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {

                    // The where list is ANDed: the ID IN condition plus four always-true entries.
                    ArrayList whereStateCols = new ArrayList();

                    // The IN condition is built as a full WHERE clause and its keyword is stripped
                    // because GetWhere adds its own.
                    whereStateCols.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", whereColsss).Replace("WHERE", "")));
                    // These always-true conditions are placeholders in the where list passed to
                    // the result form.
                    whereStateCols.Add(new DictionaryEntry("", "3=3"));
                    whereStateCols.Add(new DictionaryEntry("", "4=4"));
                    whereStateCols.Add(new DictionaryEntry("", "5=5"));
                    whereStateCols.Add(new DictionaryEntry("", "6=6"));

                    //stringbuilder1
                    StringBuilder sb1 = new StringBuilder();

                    // Counts the matched people per STATE value.
                    sb1.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sb1.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");
                    sb1.AppendLine(SQLStringBuilder.GetWhere(whereStateCols, SQLStringBuilder.AndOr.And));
                    sb1.AppendLine(" GROUP BY STATE ");

                    // _lastQry is cleared before the result form fills it, and that value is then
                    // passed into the state-count query.
                    _mdiForm._lastQry = "";
                    // ShowResForm is called before the form is taken from _htDockingFormsNew under
                    // the same "검색결과" key.
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(whereStateCols, orderBystrCols, SQLStringBuilder.AndOr.And);
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, sb1.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

                }
                else
                {
                    // With the ID entries OR-joined, each matched id selects its person row, using
                    // PTable.BasicSelectItems as the column list.
                    string sbQuery = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + Constants.TblNm.PTABLE + "]", whereColsss, SQLStringBuilder.AndOr.Or);
                    // GetOrder appends the NAME ascending sort to the select.
                    sbQuery += SQLStringBuilder.GetOrder(orderBystrCols);

                    // The finished query goes to the main form, which fills its own person list.
                    _mdiForm.FillPerson(sbQuery);
                }
                // Lets the main form repaint the new result list before this handler goes on.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// Re-runs the history query with the current dates and scope.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // An empty number is passed because the history query does not filter on it; only the
            // dates and user apply.
            FillDataSetType1("");
        }

        /// <summary>
        /// Needs a row with a calling number; from that number it fills the main list, the person
        /// panel and the photo, in that order.
        /// </summary>
        private void DvInformation_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (DvInformation.CurrentRow == null) return;

                // An empty number, as from a history row without one, stops the handler here.
                string telephone = DvInformation.CurrentRow.Cells["VOIPTEL"].Value.ToString();
                if (telephone == "") return;

                #region 목록 뿌려주기 위함

                // The main list is filled first, then this form's person panel and photo from the
                // clicked number.
                FillMainData();

                #endregion

                // Fills the panel by phone number, or, when nothing matches, puts the number in
                // the mobile box for calling back.
                FillPerson(telephone);
                // _pid comes from FillPerson(telephone) just above, so the order of these two
                // calls matters; with no match the photo is looked up for id 0.
                FillPicture(_pid.ToString());

                // Lets the panel and photo paint before the handler returns.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Empties the event log list; any error during clearing is ignored.
        /// </summary>
        private void btnListClear_Click(object sender, EventArgs e)
        {
            try
            {
                lstLog.Items.Clear();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Hiding keeps the form alive, so the timer goes on polling and no logout or close
        /// happens. SendCallNumber and RefreshPerson show it again.
        /// </summary>
        private void btnHide_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Switches between the compact height and the taller one that shows the account setup
        /// boxes; the width stays 797.
        /// </summary>
        private void chkOptionView_CheckedChanged(object sender, EventArgs e)
        {

            // The taller size shows the account setup section and the log list placed below the
            // 489-pixel height.
            if (chkOptionView.Checked)
                Size = new Size(797, 778);
            else
                Size = new Size(797, 489);
        }

        #region Designer

        /// <summary>
        /// Owns tmrEvent, and Dispose frees it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The log list sits at y 593, so it can only be seen when the form is at its taller size.
        /// </summary>
        private System.Windows.Forms.ListBox lstLog;
        private IxveNix.Win.Controls.DimodeTextBox txtUserMng_Passwd;
        private IxveNix.Win.Controls.DimodeTextBox txtUserMng_UserId;
        private IxveNix.Win.Controls.DimodeTextBox txtUserMng_AuthNo;
        private IxveNix.Win.Controls.DimodeTextBox txtUserMng_TelNum;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeButton btnChangePwd;
        private IxveNix.Win.Controls.DimodeButton btnReg;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
        private IxveNix.Win.Controls.DimodePictureBox picFace;
        private IxveNix.Win.Controls.DimodeTextBox txtCVNAME;
        /// <summary>
        /// txtPID is public, so code outside this form can set the id that RefreshPerson reads.
        /// </summary>
        public IxveNix.Win.Controls.DimodeTextBox txtPID;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        /// <summary>
        /// txtCallNo is public, and any change to its text starts the person lookup.
        /// </summary>
        public IxveNix.Win.Controls.DimodeTextBox txtCallNo;
        public System.Windows.Forms.RadioButton radio3;
        public System.Windows.Forms.RadioButton radio2;
        /// <summary>
        /// radio1 starts checked, so the mobile box is the default number to dial.
        /// </summary>
        public System.Windows.Forms.RadioButton radio1;
        public IxveNix.Win.Controls.DimodeTextBox txtOfftel;
        public IxveNix.Win.Controls.DimodeTextBox txtTel;
        public IxveNix.Win.Controls.DimodeTextBox txtHandPhone;
        private IxveNix.Win.Controls.DimodeButton btnCodeSave;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        /// <summary>
        /// txtPwd is hidden and masked. GetSKBroadTel fills it, and SetLogin and btnCall_Click read
        /// it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtPwd;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        /// <summary>
        /// txtCallingTel is hidden and receives the stored calling number.
        /// </summary>
        public IxveNix.Win.Controls.DimodeTextBox txtCallingTel;
        private IxveNix.Win.Controls.DimodeButton btnGetSms;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        /// <summary>
        /// txtUser is hidden and holds the login id used by SetLogin.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtUser;
        /// <summary>
        /// tmrEvent is enabled in the designer and uses the default interval.
        /// </summary>
        private System.Windows.Forms.Timer tmrEvent;
        /// <summary>
        /// btninit is placed outside the visible area and hidden; Load calls its handler directly.
        /// </summary>
        private IxveNix.Win.Controls.DimodeButton btninit;
        private IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// chkCallHistory starts checked, so incoming calls are written to the history.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkCallHistory;
        private IxveNix.Win.Controls.DimodeRadioButton radioAll;
        /// <summary>
        /// radioP starts checked and disabled; Load enables both scope radios only for
        /// administrators.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioP;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel56;
        /// <summary>
        /// Both date pickers start empty in the designer, and Load sets them to the server date.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTimePicker timeDayTo;
        private IxveNix.Win.Controls.DimodeTimePicker timeDayFrom;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel54;
        /// <summary>
        /// DvInformation is read-only with single full-row selection, so CurrentRow is the row that
        /// was double-clicked.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvInformation;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMsg;
        private IxveNix.Win.Controls.DimodeButton btnSearch;
        private IxveNix.Win.Controls.DimodeButton btnGetTTS;
        private System.Windows.Forms.Button btnCall;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.Button btnHide;
        private IxveNix.Win.Controls.DimodeLabel lblRangeName;
        private IxveNix.Win.Controls.DimodeTextBox txtRANGE;
        private IxveNix.Win.Controls.DimodeLabel lblRange1Name;
        private IxveNix.Win.Controls.DimodeTextBox txtRANGE1;
        private IxveNix.Win.Controls.DimodeLabel lblRange2Name;
        private IxveNix.Win.Controls.DimodeTextBox txtRANGE2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeCheckBox chkOptionView;
        private IxveNix.Win.Controls.DimodeButton btnListClear;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Creates and lays out the controls and hooks the Load, FormClosed, click, text-change and
        /// tick handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lstLog = new System.Windows.Forms.ListBox();
            this.btnGetTTS = new IxveNix.Win.Controls.DimodeButton();
            this.btnGetSms = new IxveNix.Win.Controls.DimodeButton();
            this.btnChangePwd = new IxveNix.Win.Controls.DimodeButton();
            this.btnReg = new IxveNix.Win.Controls.DimodeButton();
            this.txtUserMng_Passwd = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtUserMng_UserId = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtUserMng_AuthNo = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtUserMng_TelNum = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkCallHistory = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRANGE = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblRange1Name = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRANGE1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblRange2Name = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRANGE2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnHide = new System.Windows.Forms.Button();
            this.picFace = new IxveNix.Win.Controls.DimodePictureBox();
            this.txtCVNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPID = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnEnd = new System.Windows.Forms.Button();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtOfftel = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHandPhone = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTel = new IxveNix.Win.Controls.DimodeTextBox();
            this.radio1 = new System.Windows.Forms.RadioButton();
            this.radio2 = new System.Windows.Forms.RadioButton();
            this.radio3 = new System.Windows.Forms.RadioButton();
            this.btnCall = new System.Windows.Forms.Button();
            this.txtCallNo = new IxveNix.Win.Controls.DimodeTextBox();
            this.btninit = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtUser = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnCodeSave = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPwd = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCallingTel = new IxveNix.Win.Controls.DimodeTextBox();
            this.tmrEvent = new System.Windows.Forms.Timer(this.components);
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.radioAll = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioP = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel56 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeDayTo = new IxveNix.Win.Controls.DimodeTimePicker();
            this.timeDayFrom = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel54 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvInformation = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkOptionView = new IxveNix.Win.Controls.DimodeCheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnListClear = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvInformation)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.AliceBlue;
            this.dimodeGroupBoxFill1.Controls.Add(this.lstLog);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnListClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.label5);
            this.dimodeGroupBoxFill1.Controls.Add(this.label4);
            this.dimodeGroupBoxFill1.Controls.Add(this.label7);
            this.dimodeGroupBoxFill1.Controls.Add(this.label8);
            this.dimodeGroupBoxFill1.Controls.Add(this.label6);
            this.dimodeGroupBoxFill1.Controls.Add(this.label3);
            this.dimodeGroupBoxFill1.Controls.Add(this.label2);
            this.dimodeGroupBoxFill1.Controls.Add(this.label1);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkOptionView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btninit);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtUser);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnGetTTS);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnGetSms);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnCodeSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnChangePwd);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnReg);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtUserMng_Passwd);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtUserMng_UserId);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPwd);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtUserMng_AuthNo);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtUserMng_TelNum);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCallingTel);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(791, 460);
            // 
            // lstLog
            // 
            this.lstLog.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lstLog.IntegralHeight = false;
            this.lstLog.ItemHeight = 12;
            this.lstLog.Location = new System.Drawing.Point(8, 593);
            this.lstLog.Name = "lstLog";
            this.lstLog.Size = new System.Drawing.Size(769, 131);
            this.lstLog.TabIndex = 5;
            // 
            // btnGetTTS
            // 
            this.btnGetTTS.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnGetTTS.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnGetTTS.Location = new System.Drawing.Point(183, 470);
            this.btnGetTTS.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnGetTTS.Name = "btnGetTTS";
            this.btnGetTTS.Size = new System.Drawing.Size(174, 22);
            this.btnGetTTS.TabIndex = 12;
            this.btnGetTTS.Text = "TTS이용하여 인증번호 요청";
            this.btnGetTTS.Click += new System.EventHandler(this.btnGetTTS_Click);
            // 
            // btnGetSms
            // 
            this.btnGetSms.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnGetSms.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnGetSms.Location = new System.Drawing.Point(183, 445);
            this.btnGetSms.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnGetSms.Name = "btnGetSms";
            this.btnGetSms.Size = new System.Drawing.Size(174, 22);
            this.btnGetSms.TabIndex = 11;
            this.btnGetSms.Text = "SMS이용하여 인증번호 요청";
            this.btnGetSms.Click += new System.EventHandler(this.btnGetSms_Click);
            // 
            // btnChangePwd
            // 
            this.btnChangePwd.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnChangePwd.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnChangePwd.Location = new System.Drawing.Point(271, 497);
            this.btnChangePwd.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnChangePwd.Name = "btnChangePwd";
            this.btnChangePwd.Size = new System.Drawing.Size(86, 48);
            this.btnChangePwd.TabIndex = 10;
            this.btnChangePwd.Text = "비밀번호변경";
            this.btnChangePwd.Click += new System.EventHandler(this.btnChangePwd_Click);
            // 
            // btnReg
            // 
            this.btnReg.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnReg.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReg.Location = new System.Drawing.Point(183, 497);
            this.btnReg.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new System.Drawing.Size(83, 48);
            this.btnReg.TabIndex = 9;
            this.btnReg.Text = "사용자등록";
            this.btnReg.Click += new System.EventHandler(this.btnRangeSub_Click);
            // 
            // txtUserMng_Passwd
            // 
            this.txtUserMng_Passwd.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserMng_Passwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserMng_Passwd.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtUserMng_Passwd.Location = new System.Drawing.Point(77, 522);
            this.txtUserMng_Passwd.Name = "txtUserMng_Passwd";
            this.txtUserMng_Passwd.Size = new System.Drawing.Size(100, 21);
            this.txtUserMng_Passwd.TabIndex = 8;
            this.txtUserMng_Passwd.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtUserMng_UserId
            // 
            this.txtUserMng_UserId.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserMng_UserId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserMng_UserId.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtUserMng_UserId.Location = new System.Drawing.Point(77, 497);
            this.txtUserMng_UserId.Name = "txtUserMng_UserId";
            this.txtUserMng_UserId.Size = new System.Drawing.Size(100, 21);
            this.txtUserMng_UserId.TabIndex = 6;
            this.txtUserMng_UserId.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtUserMng_AuthNo
            // 
            this.txtUserMng_AuthNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserMng_AuthNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserMng_AuthNo.Location = new System.Drawing.Point(77, 472);
            this.txtUserMng_AuthNo.Name = "txtUserMng_AuthNo";
            this.txtUserMng_AuthNo.Size = new System.Drawing.Size(100, 21);
            this.txtUserMng_AuthNo.TabIndex = 5;
            this.txtUserMng_AuthNo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtUserMng_TelNum
            // 
            this.txtUserMng_TelNum.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserMng_TelNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserMng_TelNum.Location = new System.Drawing.Point(77, 445);
            this.txtUserMng_TelNum.Name = "txtUserMng_TelNum";
            this.txtUserMng_TelNum.Size = new System.Drawing.Size(100, 21);
            this.txtUserMng_TelNum.TabIndex = 4;
            this.txtUserMng_TelNum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(18, 526);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 3;
            this.dimodeLabel4.Text = "비밀번호";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(18, 501);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(52, 12);
            this.dimodeLabel3.TabIndex = 2;
            this.dimodeLabel3.Text = "사용자ID";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(18, 476);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 1;
            this.dimodeLabel2.Text = "인증번호";
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(18, 449);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel1.TabIndex = 0;
            this.dimodeLabel1.Text = "전화번호";
            // 
            // chkCallHistory
            // 
            this.chkCallHistory.AutoSize = true;
            this.chkCallHistory.BackColor = System.Drawing.Color.Transparent;
            this.chkCallHistory.Checked = true;
            this.chkCallHistory.CheckedByStar = "*";
            this.chkCallHistory.CheckedByYN = "Y";
            this.chkCallHistory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCallHistory.Location = new System.Drawing.Point(133, 38);
            this.chkCallHistory.Name = "chkCallHistory";
            this.chkCallHistory.Size = new System.Drawing.Size(88, 16);
            this.chkCallHistory.TabIndex = 269;
            this.chkCallHistory.TabStop = false;
            this.chkCallHistory.Text = "기록 남기기";
            this.chkCallHistory.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.AliceBlue;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox3.Controls.Add(this.lblRangeName);
            this.dimodeGroupBox3.Controls.Add(this.txtRANGE);
            this.dimodeGroupBox3.Controls.Add(this.lblRange1Name);
            this.dimodeGroupBox3.Controls.Add(this.txtRANGE1);
            this.dimodeGroupBox3.Controls.Add(this.lblRange2Name);
            this.dimodeGroupBox3.Controls.Add(this.txtRANGE2);
            this.dimodeGroupBox3.Controls.Add(this.btnHide);
            this.dimodeGroupBox3.Controls.Add(this.picFace);
            this.dimodeGroupBox3.Controls.Add(this.txtCVNAME);
            this.dimodeGroupBox3.Controls.Add(this.txtPID);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox3.Controls.Add(this.btnEnd);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox3.Controls.Add(this.txtName);
            this.dimodeGroupBox3.Controls.Add(this.txtOfftel);
            this.dimodeGroupBox3.Controls.Add(this.txtHandPhone);
            this.dimodeGroupBox3.Controls.Add(this.txtTel);
            this.dimodeGroupBox3.Controls.Add(this.radio1);
            this.dimodeGroupBox3.Controls.Add(this.radio2);
            this.dimodeGroupBox3.Controls.Add(this.radio3);
            this.dimodeGroupBox3.Controls.Add(this.btnCall);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "전화걸기";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(12, 4);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(776, 177);
            this.dimodeGroupBox3.TabIndex = 261;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(202, 66);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 272;
            this.dimodeLabel8.Text = "직분";
            this.dimodeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.Location = new System.Drawing.Point(118, 105);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRangeName.Size = new System.Drawing.Size(53, 12);
            this.lblRangeName.TabIndex = 271;
            this.lblRangeName.Text = "1단계명칭";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRANGE
            // 
            this.txtRANGE.BackColor = System.Drawing.Color.Gainsboro;
            this.txtRANGE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRANGE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRANGE.Location = new System.Drawing.Point(118, 120);
            this.txtRANGE.Name = "txtRANGE";
            this.txtRANGE.ReadOnly = true;
            this.txtRANGE.Size = new System.Drawing.Size(80, 21);
            this.txtRANGE.TabIndex = 270;
            this.txtRANGE.TabStop = false;
            this.txtRANGE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // lblRange1Name
            // 
            this.lblRange1Name.BackColor = System.Drawing.Color.Transparent;
            this.lblRange1Name.Location = new System.Drawing.Point(204, 105);
            this.lblRange1Name.Name = "lblRange1Name";
            this.lblRange1Name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRange1Name.Size = new System.Drawing.Size(53, 12);
            this.lblRange1Name.TabIndex = 269;
            this.lblRange1Name.Text = "2단계명칭";
            this.lblRange1Name.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRANGE1
            // 
            this.txtRANGE1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtRANGE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRANGE1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRANGE1.Location = new System.Drawing.Point(206, 120);
            this.txtRANGE1.Name = "txtRANGE1";
            this.txtRANGE1.ReadOnly = true;
            this.txtRANGE1.Size = new System.Drawing.Size(80, 21);
            this.txtRANGE1.TabIndex = 268;
            this.txtRANGE1.TabStop = false;
            this.txtRANGE1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // lblRange2Name
            // 
            this.lblRange2Name.BackColor = System.Drawing.Color.Transparent;
            this.lblRange2Name.Location = new System.Drawing.Point(287, 105);
            this.lblRange2Name.Name = "lblRange2Name";
            this.lblRange2Name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRange2Name.Size = new System.Drawing.Size(53, 12);
            this.lblRange2Name.TabIndex = 267;
            this.lblRange2Name.Text = "3단계명칭";
            this.lblRange2Name.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRANGE2
            // 
            this.txtRANGE2.BackColor = System.Drawing.Color.Gainsboro;
            this.txtRANGE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRANGE2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRANGE2.Location = new System.Drawing.Point(289, 120);
            this.txtRANGE2.Name = "txtRANGE2";
            this.txtRANGE2.ReadOnly = true;
            this.txtRANGE2.Size = new System.Drawing.Size(80, 21);
            this.txtRANGE2.TabIndex = 266;
            this.txtRANGE2.TabStop = false;
            this.txtRANGE2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // btnHide
            // 
            this.btnHide.BackgroundImage = DimodeChurch.Properties.Resources.닫기;
            this.btnHide.FlatAppearance.BorderSize = 0;
            this.btnHide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHide.Location = new System.Drawing.Point(503, 107);
            this.btnHide.Margin = new System.Windows.Forms.Padding(0);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(160, 43);
            this.btnHide.TabIndex = 270;
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // picFace
            // 
            this.picFace.BackColor = System.Drawing.Color.Transparent;
            this.picFace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFace.Location = new System.Drawing.Point(7, 27);
            this.picFace.Name = "picFace";
            this.picFace.Size = new System.Drawing.Size(105, 140);
            this.picFace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace.TabIndex = 258;
            this.picFace.TabStop = false;
            // 
            // txtCVNAME
            // 
            this.txtCVNAME.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCVNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCVNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCVNAME.Location = new System.Drawing.Point(204, 81);
            this.txtCVNAME.Name = "txtCVNAME";
            this.txtCVNAME.ReadOnly = true;
            this.txtCVNAME.Size = new System.Drawing.Size(87, 21);
            this.txtCVNAME.TabIndex = 257;
            this.txtCVNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtPID
            // 
            this.txtPID.BackColor = System.Drawing.SystemColors.Window;
            this.txtPID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPID.Location = new System.Drawing.Point(118, 42);
            this.txtPID.Name = "txtPID";
            this.txtPID.Size = new System.Drawing.Size(80, 21);
            this.txtPID.TabIndex = 253;
            this.txtPID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(118, 27);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel6.TabIndex = 255;
            this.dimodeLabel6.Text = "교번";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnEnd
            // 
            this.btnEnd.BackColor = System.Drawing.Color.White;
            this.btnEnd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnd.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEnd.Location = new System.Drawing.Point(665, 26);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(99, 77);
            this.btnEnd.TabIndex = 269;
            this.btnEnd.Text = "전화 끊기";
            this.btnEnd.UseVisualStyleBackColor = false;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new System.Drawing.Point(118, 66);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel7.TabIndex = 256;
            this.dimodeLabel7.Text = "이름";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(118, 81);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(80, 21);
            this.txtName.TabIndex = 254;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtOfftel
            // 
            this.txtOfftel.BackColor = System.Drawing.SystemColors.Window;
            this.txtOfftel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOfftel.Location = new System.Drawing.Point(399, 82);
            this.txtOfftel.Name = "txtOfftel";
            this.txtOfftel.Size = new System.Drawing.Size(98, 21);
            this.txtOfftel.TabIndex = 243;
            this.txtOfftel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtHandPhone
            // 
            this.txtHandPhone.BackColor = System.Drawing.SystemColors.Window;
            this.txtHandPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHandPhone.Location = new System.Drawing.Point(399, 28);
            this.txtHandPhone.Name = "txtHandPhone";
            this.txtHandPhone.Size = new System.Drawing.Size(98, 21);
            this.txtHandPhone.TabIndex = 233;
            this.txtHandPhone.Text = "01000000000";
            this.txtHandPhone.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.SystemColors.Window;
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Location = new System.Drawing.Point(399, 55);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(98, 21);
            this.txtTel.TabIndex = 242;
            this.txtTel.Text = "07000000000";
            this.txtTel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // radio1
            // 
            this.radio1.AutoSize = true;
            this.radio1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radio1.Checked = true;
            this.radio1.Location = new System.Drawing.Point(322, 28);
            this.radio1.Name = "radio1";
            this.radio1.Size = new System.Drawing.Size(71, 16);
            this.radio1.TabIndex = 244;
            this.radio1.TabStop = true;
            this.radio1.Text = "핸드폰";
            this.radio1.UseVisualStyleBackColor = true;
            // 
            // radio2
            // 
            this.radio2.AutoSize = true;
            this.radio2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radio2.Location = new System.Drawing.Point(334, 56);
            this.radio2.Name = "radio2";
            this.radio2.Size = new System.Drawing.Size(59, 16);
            this.radio2.TabIndex = 245;
            this.radio2.Text = "집전화";
            this.radio2.UseVisualStyleBackColor = true;
            // 
            // radio3
            // 
            this.radio3.AutoSize = true;
            this.radio3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radio3.Location = new System.Drawing.Point(322, 85);
            this.radio3.Name = "radio3";
            this.radio3.Size = new System.Drawing.Size(71, 16);
            this.radio3.TabIndex = 246;
            this.radio3.Text = "직장전화";
            this.radio3.UseVisualStyleBackColor = true;
            // 
            // btnCall
            // 
            this.btnCall.BackgroundImage = DimodeChurch.Properties.Resources.전화걸기;
            this.btnCall.FlatAppearance.BorderSize = 0;
            this.btnCall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCall.Location = new System.Drawing.Point(503, 27);
            this.btnCall.Name = "btnCall";
            this.btnCall.Size = new System.Drawing.Size(160, 73);
            this.btnCall.TabIndex = 268;
            this.btnCall.UseVisualStyleBackColor = true;
            this.btnCall.Click += new System.EventHandler(this.btnCall_Click);
            // 
            // txtCallNo
            // 
            this.txtCallNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtCallNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCallNo.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCallNo.Location = new System.Drawing.Point(10, 31);
            this.txtCallNo.Name = "txtCallNo";
            this.txtCallNo.Size = new System.Drawing.Size(119, 29);
            this.txtCallNo.TabIndex = 260;
            this.txtCallNo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCallNo.TextChanged += new System.EventHandler(this.txtCallNo_TextChanged);
            // 
            // btninit
            // 
            this.btninit.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Etc;
            this.btninit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btninit.Location = new System.Drawing.Point(1106, 32);
            this.btninit.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btninit.Name = "btninit";
            this.btninit.Size = new System.Drawing.Size(84, 50);
            this.btninit.TabIndex = 244;
            this.btninit.Text = "초기화";
            this.btninit.Visible = false;
            this.btninit.Click += new System.EventHandler(this.btninit_Click);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(803, 63);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(51, 12);
            this.dimodeLabel5.TabIndex = 243;
            this.dimodeLabel5.Text = "사용자id";
            this.dimodeLabel5.Visible = false;
            // 
            // txtUser
            // 
            this.txtUser.BackColor = System.Drawing.SystemColors.Window;
            this.txtUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtUser.Location = new System.Drawing.Point(912, 61);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(98, 21);
            this.txtUser.TabIndex = 242;
            this.txtUser.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtUser.Visible = false;
            // 
            // btnCodeSave
            // 
            this.btnCodeSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Etc;
            this.btnCodeSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCodeSave.Location = new System.Drawing.Point(1016, 32);
            this.btnCodeSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnCodeSave.Name = "btnCodeSave";
            this.btnCodeSave.Size = new System.Drawing.Size(84, 50);
            this.btnCodeSave.TabIndex = 241;
            this.btnCodeSave.Text = "저장";
            this.btnCodeSave.Visible = false;
            this.btnCodeSave.Click += new System.EventHandler(this.btnCodeSave_Click);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Location = new System.Drawing.Point(803, 90);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel9.TabIndex = 240;
            this.dimodeLabel9.Text = "비밀번호";
            this.dimodeLabel9.Visible = false;
            // 
            // txtPwd
            // 
            this.txtPwd.BackColor = System.Drawing.SystemColors.Window;
            this.txtPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPwd.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.txtPwd.Location = new System.Drawing.Point(912, 88);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Size = new System.Drawing.Size(98, 21);
            this.txtPwd.TabIndex = 239;
            this.txtPwd.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtPwd.UseSystemPasswordChar = true;
            this.txtPwd.Visible = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Location = new System.Drawing.Point(803, 36);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(89, 12);
            this.dimodeLabel10.TabIndex = 238;
            this.dimodeLabel10.Text = "인터넷전화번호";
            this.dimodeLabel10.Visible = false;
            // 
            // txtCallingTel
            // 
            this.txtCallingTel.BackColor = System.Drawing.SystemColors.Window;
            this.txtCallingTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCallingTel.Location = new System.Drawing.Point(912, 34);
            this.txtCallingTel.Name = "txtCallingTel";
            this.txtCallingTel.Size = new System.Drawing.Size(98, 21);
            this.txtCallingTel.TabIndex = 233;
            this.txtCallingTel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCallingTel.Visible = false;
            // 
            // tmrEvent
            // 
            this.tmrEvent.Enabled = true;
            this.tmrEvent.Tick += new System.EventHandler(this.tmrEvent_Tick);
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus,
            this.toolStripStatusLabelMsg,
            this.toolStripStatusLabel1});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 438);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(791, 22);
            this.dimodeStatusStrip1.TabIndex = 151;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabelMsg
            // 
            this.toolStripStatusLabelMsg.Name = "toolStripStatusLabelMsg";
            this.toolStripStatusLabelMsg.Size = new System.Drawing.Size(121, 17);
            this.toolStripStatusLabelMsg.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(121, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // radioAll
            // 
            this.radioAll.AutoSize = true;
            this.radioAll.BackColor = System.Drawing.Color.Transparent;
            this.radioAll.Enabled = false;
            this.radioAll.Location = new System.Drawing.Point(368, 38);
            this.radioAll.Name = "radioAll";
            this.radioAll.Size = new System.Drawing.Size(103, 16);
            this.radioAll.TabIndex = 316;
            this.radioAll.Text = "모든 목록 조회";
            this.radioAll.UseVisualStyleBackColor = true;
            // 
            // radioP
            // 
            this.radioP.AutoSize = true;
            this.radioP.BackColor = System.Drawing.Color.Transparent;
            this.radioP.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.radioP.Checked = true;
            this.radioP.Enabled = false;
            this.radioP.Location = new System.Drawing.Point(225, 37);
            this.radioP.Name = "radioP";
            this.radioP.Size = new System.Drawing.Size(139, 16);
            this.radioP.TabIndex = 315;
            this.radioP.TabStop = true;
            this.radioP.Text = "사용자별 목록만 조회";
            this.radioP.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel56
            // 
            this.dimodeLabel56.AutoSize = true;
            this.dimodeLabel56.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel56.Location = new System.Drawing.Point(601, 40);
            this.dimodeLabel56.Name = "dimodeLabel56";
            this.dimodeLabel56.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel56.TabIndex = 314;
            this.dimodeLabel56.Text = "~";
            // 
            // timeDayTo
            // 
            this.timeDayTo.BackColor = System.Drawing.Color.Transparent;
            this.timeDayTo.Location = new System.Drawing.Point(619, 36);
            this.timeDayTo.Name = "timeDayTo";
            this.timeDayTo.Size = new System.Drawing.Size(65, 21);
            this.timeDayTo.TabIndex = 312;
            this.timeDayTo.timeDateValue = "";
            // 
            // timeDayFrom
            // 
            this.timeDayFrom.BackColor = System.Drawing.Color.Transparent;
            this.timeDayFrom.Location = new System.Drawing.Point(532, 36);
            this.timeDayFrom.Name = "timeDayFrom";
            this.timeDayFrom.Size = new System.Drawing.Size(65, 21);
            this.timeDayFrom.TabIndex = 311;
            this.timeDayFrom.timeDateValue = "";
            // 
            // dimodeLabel54
            // 
            this.dimodeLabel54.AutoSize = true;
            this.dimodeLabel54.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel54.Location = new System.Drawing.Point(475, 40);
            this.dimodeLabel54.Name = "dimodeLabel54";
            this.dimodeLabel54.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel54.TabIndex = 313;
            this.dimodeLabel54.Text = "검색기간";
            // 
            // DvInformation
            // 
            this.DvInformation.AllowUserToAddRows = false;
            this.DvInformation.AllowUserToDeleteRows = false;
            this.DvInformation.AllowUserToResizeRows = false;
            this.DvInformation.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvInformation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvInformation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvInformation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvInformation.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvInformation.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvInformation.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvInformation.Location = new System.Drawing.Point(10, 59);
            this.DvInformation.Margin = new System.Windows.Forms.Padding(2);
            this.DvInformation.MultiSelect = false;
            this.DvInformation.Name = "DvInformation";
            this.DvInformation.ReadOnly = true;
            this.DvInformation.RowHeadersVisible = false;
            this.DvInformation.RowTemplate.Height = 23;
            this.DvInformation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvInformation.Size = new System.Drawing.Size(753, 163);
            this.DvInformation.StandardTab = true;
            this.DvInformation.TabIndex = 310;
            this.DvInformation.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvInformation_CellDoubleClick);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.Location = new System.Drawing.Point(688, 35);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 318;
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.AliceBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.chkCallHistory);
            this.dimodeGroupBox1.Controls.Add(this.txtCallNo);
            this.dimodeGroupBox1.Controls.Add(this.radioP);
            this.dimodeGroupBox1.Controls.Add(this.radioAll);
            this.dimodeGroupBox1.Controls.Add(this.btnSearch);
            this.dimodeGroupBox1.Controls.Add(this.timeDayFrom);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel54);
            this.dimodeGroupBox1.Controls.Add(this.timeDayTo);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel56);
            this.dimodeGroupBox1.Controls.Add(this.DvInformation);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "걸려온전화";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 183);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(776, 232);
            this.dimodeGroupBox1.TabIndex = 319;
            // 
            // chkOptionView
            // 
            this.chkOptionView.AutoSize = true;
            this.chkOptionView.BackColor = System.Drawing.Color.Transparent;
            this.chkOptionView.CheckedByStar = "";
            this.chkOptionView.CheckedByYN = "N";
            this.chkOptionView.Location = new System.Drawing.Point(19, 418);
            this.chkOptionView.Name = "chkOptionView";
            this.chkOptionView.Size = new System.Drawing.Size(460, 16);
            this.chkOptionView.TabIndex = 320;
            this.chkOptionView.Text = "전화기 사용자 설정 (* 처음이용자는 이곳을 한번 거쳐주셔야합니다. 클릭! 클릭!)";
            this.chkOptionView.UseVisualStyleBackColor = true;
            this.chkOptionView.CheckedChanged += new System.EventHandler(this.chkOptionView_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(372, 525);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(287, 12);
            this.label5.TabIndex = 324;
            this.label5.Text = "2)SMS 미신청 고객은 [TTS이용하여 인증번호요청]";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(372, 508);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(278, 12);
            this.label4.TabIndex = 326;
            this.label4.Text = "1)SMS 신청 교객은 [SMS이용하여 인증번호요청]";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(362, 558);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(323, 12);
            this.label7.TabIndex = 327;
            this.label7.Text = " (비밀번호는 영문자, 숫자, 특수문자 모두 사용해야합니다)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(362, 574);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(243, 12);
            this.label8.TabIndex = 328;
            this.label8.Text = "4.[사용자등록]버튼을 누르신 후 사용합니다";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(363, 542);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(311, 12);
            this.label6.TabIndex = 325;
            this.label6.Text = "3.인증번호를 넣으신 후 설정하실 비밀번호를 입력합니다";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(363, 492);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 12);
            this.label3.TabIndex = 322;
            this.label3.Text = "2.번호를 넣으신 후 ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(363, 464);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(234, 24);
            this.label2.TabIndex = 323;
            this.label2.Text = "1.전화번호, 사용자 ID란에 인터넷전화번호\r\n   (070번호)를 넣습니다";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(362, 447);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 12);
            this.label1.TabIndex = 321;
            this.label1.Text = "* 사용방법";
            // 
            // btnListClear
            // 
            this.btnListClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Etc;
            this.btnListClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnListClear.Location = new System.Drawing.Point(8, 571);
            this.btnListClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnListClear.Name = "btnListClear";
            this.btnListClear.Size = new System.Drawing.Size(124, 25);
            this.btnListClear.TabIndex = 329;
            this.btnListClear.Text = "리스트 초기화";
            this.btnListClear.Click += new System.EventHandler(this.btnListClear_Click);
            // 
            // 브로드밴드SK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 460);
            this.ControlBox = false;
            this.Controls.Add(this.dimodeStatusStrip1);
            this.Name = "브로드밴드SK";
            this.Text = "브로드밴드SK";
            this.Load += new System.EventHandler(this.브로드밴드SK_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.브로드밴드SK_FormClosed);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvInformation)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
