/*
 * Drives a click-to-dial and incoming-call window on top of the functions imported from
 * SKB_OpenAPI_IPC.dll, and stores per-user phone credentials and call history in the database. On
 * load it reads the saved ID and password for the logged-in user and, when both are present, runs
 * init, add-user and login in order, waiting on timer ticks in between. tmrEvent polls
 * IPC_GetEvent and hands each event to the CEvent object, and each tick also releases the Sleep
 * wait used by that login sequence. Incoming numbers come in through SendCallNumber, which looks
 * up the member, can record a history row and shows the form. The grid, the detail fields and the
 * photo are then filled by separate queries that share the _pid and txtPID state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using System.Text;
using System.Collections;
using DimodeChurch.Properties;
using CodeVendor.Controls;
using IxveNix.Win;


namespace DimodeChurch.Forms.공통.SKBroadBand_IPC
{
    public partial class 브로드밴드SK : DimodeBaseSDI
    {
        /// <summary>
        /// Main form that FillMainData calls with a ready-made member query; nothing in this form
        /// assigns it, so it must be set from outside before a grid row is double-clicked, or the
        /// call throws and is reported through DisplayError.
        /// </summary>
        public MDIForm _mdiForm = null;

        /// <summary>
        /// Sequential, ANSI layout with fixed-size inline strings, so the marshaler can copy the
        /// native event record into this struct and back through IPC_GetEvent's ref parameter. Each
        /// ByValTStr size counts the terminating null, so a longer native string arrives cut to
        /// SizeConst - 1 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct _EVTMSG
        {
            public int nEvtType; //이벤트 현황
            public int nResult; //성공 or 실패
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string strUuid; //추후 연동을 위한 Unique ID(현재 의미 없음)
            public int nRCause; //이벤트 Cause
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string strCaller; //전화기를 사용하는 사무실의 ID
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string strCallee; //이벤트 발생 전화번호
        }
        /// <summary>
        /// One buffer reused on every timer tick; each successful IPC_GetEvent overwrites all of
        /// its fields.
        /// </summary>
        private _EVTMSG m_stEvtMsg = new _EVTMSG();
        /// <summary>
        /// Turns nonzero API result codes into the cause text that every failure log line in this
        /// form shows.
        /// </summary>
        CErrorCode ERR = new CErrorCode();
        CService SVC = new CService();
        /// <summary>
        /// Built in the constructor rather than here, because it needs a reference to this form
        /// along with ERR and SVC.
        /// </summary>
        CEvent EVT;

        /// <summary>
        /// Static, so it is shared by every instance of this form; the load handler reads it to
        /// decide whether to attempt auto-login.
        /// </summary>
        private static 브로드밴드SK Instance;

        #region Dll Functions
        /// <summary>
        /// Every import uses DllImport's default ANSI string marshaling. The handlers in this form
        /// treat a return value of 0 as success and pass any other value to ERR.StrFCause.
        /// </summary>
        [DllImport("SKB_OpenAPI_IPC.dll")]
        public static extern int IPC_Init();
        [DllImport("SKB_OpenAPI_IPC.dll")]
        public static extern int IPC_Close();
        [DllImport("SKB_OpenAPI_IPC.dll")]
        public static extern int IPC_GetEvent(ref _EVTMSG stEvtMsg);
        [DllImport("SKB_OpenAPI_IPC.dll")]
        public static extern int IPC_AddUser(string strDn);
        [DllImport("SKB_OpenAPI_IPC.dll")]
        public static extern int IPC_Login(string strDn, string strPasswd);
        [DllImport("SKB_OpenAPI_IPC.dll")]
        public static extern int IPC_RequestAuthSms(string strDn);
        [DllImport("SKB_OpenAPI_IPC.dll")]
        public static extern int IPC_ChangePasswd(string strCaller, string strPasswd, string strAuthNo);
        [DllImport("SKB_OpenAPI_IPC.dll")]
        public static extern int IPC_ChangePasswd_IPCOnly(string strCaller, string strPasswd, string strAuthNo);
        [DllImport("SKB_OpenAPI_IPC.dll")]
        public static extern int IPC_ClickCall(string strCaller, string strCallee);
        [DllImport("SKB_OpenAPI_IPC.dll")]
        public static extern int IPC_SetCallForwarding_Always(string strSrcDn, int nFlag, string strDestDn);
        [DllImport("SKB_OpenAPI_IPC.dll")]
        public static extern int IPC_SetCallForwarding_Busy(string strSrcDn, int nFlag, string strDestDn);
        [DllImport("SKB_OpenAPI_IPC.dll")]
        public static extern int IPC_SetCallForwarding_NoAnswer(string strSrcDn, int nFlag, string strDestDn, int nRings);
        [DllImport("SKB_OpenAPI_IPC.dll")]
        public static extern int IPC_SetCallForwarding_NotReachable(string strSrcDn, int nFlag, string strDestDn);
        //그룹회선 지원 추가
        [DllImport("SKB_OpenAPI_IPC.dll")]
        public static extern int IPC_RequestAuthSms4Group(string strCaller, string strGrpId);//그룹회선 인증문자 전송
        [DllImport("SKB_OpenAPI_IPC.dll")]
        public static extern int IPC_ChangePasswd4Group(string strCaller, string strGrpId, string strPasswd, string strAuthNo);//그룹회선 비밀번호 변경
        #endregion
        /// <summary>
        /// Member ID matched to the current phone number, with 0 meaning no match. GetPinfo and
        /// FillPerson(string) write it; SendCallNumber stores it in the history row, and the grid
        /// double-click uses it to pick the photo.
        /// </summary>
        decimal _pid = 0;
        /// <summary>
        /// Handshake flag: Sleep clears it and waits, and each tmrEvent_Tick sets it.
        /// </summary>
        bool IsNextFunctionReady = false;
        /// <summary>
        /// Makes IPC_Init run at most once per form instance, whether it is reached from auto-login
        /// or from the button.
        /// </summary>
        bool FirstAPIInit = false;

        /// <summary>
        /// InitializeComponent has to run first so that the controls exist before anything else
        /// touches the form.
        /// </summary>
        public 브로드밴드SK()
        {
            InitializeComponent();
            EVT = new CEvent(this, ERR, SVC);
        }

        /// <summary>
        /// The order matters: the labels and dates are set first, then the saved credentials are
        /// loaded, then the member fields and photo are filled from txtPID, and auto-login comes
        /// last because it needs the ID and password that GetSKBroadTel_IPC placed in the text
        /// boxes.
        /// </summary>
        private void 브로드밴드SK_Load(object sender, EventArgs e)
        {
            try
            {
                InitPropertyControl();

                //관리자인 경우라면, 다른 사용자의 정보도 모두 조회할 수 있도록 설정한다.
                if (Constants.Login.IS_ADMIN)
                {
                    // radioP starts checked and disabled in the designer, so only admins can
                    // switch to radioAll and drop the own-user filter in FillDataSetType1.
                    radioP.Enabled = true;
                    radioAll.Enabled = true;
                }

                // <--  스카이 IPC 관련 초기화
                GetSKBroadTel_IPC();

                // txtPID is still whatever the designer left in it here, so FillPerson and
                // FillPicture run with that value; when no member row matches, FillPerson empties
                // the detail fields.
                FillPerson();
                FillPicture();

                // Auto-login runs only while the static Instance is null; otherwise this instance
                // is stored in Instance.
                if (Instance == null)
                    IPCAutoLogin();
                else
                    Instance = this;
            }
            catch (Exception ex)
            {
                // A failure in any step skips the steps after it, and the form still opens.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 폼의 기본 상태를 초기화 한다.
        /// </summary>
        private void InitPropertyControl()
        {
            // Both ends start at the server's current date, so the first search covers today only.
            timeDayFrom.timeDateValue = DimodeDate.GetServerYearMonthDay10();
            timeDayTo.timeDateValue = DimodeDate.GetServerYearMonthDay10();
            txtCVNAME.ReadOnly = true;
            txtName.ReadOnly = true;
            txtPID.ReadOnly = true;
            txtRANGE.ReadOnly = true;
            txtRANGE1.ReadOnly = true;
            txtRANGE2.ReadOnly = true;
            // The three level labels take their captions from StDf, and FillDataSetType1 reuses
            // the same values for its grid headers.
            lblRangeName.Text = StDf.TRANGENAME;      //조직도 명칭 변경
            lblRange1Name.Text = StDf.TRANGE1NAME;    //조직도 명칭 변경
            lblRange2Name.Text = StDf.TRANGE2NAME;    //조직도 명칭 변경
        }

        /// <summary>
        /// SQL 문자열에 들어갈 값의 작은따옴표를 이스케이프한다.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal: O'Neil
            // becomes O''Neil. A null value is returned unchanged.
            if (value == null)
                return value;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 수신된 로그를 출력한다.
        /// </summary>
        /// <param name="strMsg">> 수신 로그</param>
        public void Log(string strMsg)
        {
            // Each entry is prefixed with the local time, and selecting the last item keeps the
            // newest line scrolled into view.
            lstLog.Items.Add("[" + System.DateTime.Now.ToString() + "] " + strMsg);
            lstLog.SelectedIndex = (lstLog.Items.Count - 1);
        }

        ///폼 로드시 텔레복스에 등록된 아이디, 비밀번호 정보를 가져온다.
        public void GetSKBroadTel_IPC()
        {
            try
            {
                ArrayList ARfldDefine = new ArrayList();
                // All four stored settings are decrypted in the query with Constants.EVNKEY, but
                // only V_S_ENV1 (the ID) and V_S_ENV2 (the password) are read below.
                ARfldDefine.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV1) V_S_ENV1");
                ARfldDefine.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV2) V_S_ENV2");
                ARfldDefine.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV3) V_S_ENV3");
                ARfldDefine.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV4) V_S_ENV4");

                ArrayList ARorderby = new ArrayList();

                ArrayList ARwhere = new ArrayList();
                // Reads only the settings row of the logged-in user.
                ARwhere.Add(new DictionaryEntry("USERNO", Constants.Login.USERNO));

                string strQ = SQLStringBuilder.GetSelectClause(ARfldDefine, TblNm.WD, ARwhere,
                    SQLStringBuilder.AndOr.AND, ARorderby);

                DataSet Ds = DataAccess.GetDataSet(strQ);

                // With no row the ID and password boxes stay empty, which makes IPCAutoLogin
                // return without doing anything.
                if (Ds.Tables[0].Rows.Count == 0)
                    return;

                //텔레복스에 등록된 아이디, 비밀번호를 읽어들인다.
                txtUserID.Text = Ds.Tables[0].Rows[0]["V_S_ENV1"].ToString();
                // These values are what IPCAutoLogin and btnIPC_Login_Click pass to the API.
                txtUserPWD.Text = Ds.Tables[0].Rows[0]["V_S_ENV2"].ToString();

                // The designer title holds a {0} placeholder, so an ID of abc gives "... [abc]".
                // Once it is filled the placeholder is gone, and btnIPC_Login_Click rebuilds the
                // title from the literal format string instead.
                this.Text = String.Format(this.Text, txtUserID.Text); ;
            }
            catch (Exception ex)
            {                
                // Errors are written only to the console, so the form goes on loading with empty
                // credentials.
                Console.WriteLine(ex.Message, ex);
            }
            finally
            {
            }
        }

        //아이디, 비밀번호가 등록되어 있는 경우에만 자동으로 로그인을 시도한다.
        private void IPCAutoLogin()
        {
            // Both fields must be non-empty; note that this check does not trim, unlike the checks
            // in the login and call handlers.
            if (txtUserID.Text == string.Empty || txtUserPWD.Text == string.Empty)
                return;

            // The null sender marks these as programmatic calls; btnIPC_Login_Click looks at it to
            // skip writing the credentials back to the database.
            btnIPC_Init_Click(null, null);
            btnIPC_UserAdd_Click(null, null);
            // Two waits, each ending on a timer tick that has just polled IPC_GetEvent, so at
            // least two event polls run between add-user and login.
            for (int i = 0; i < 2; i++)
                Sleep(); 
            btnIPC_Login_Click(null, null);
        }

        /// <summary>
        /// Waits without leaving the UI thread. DoEvents pumps messages so the WinForms timer can
        /// still fire, and the loop ends only when a tmrEvent_Tick sets the flag, checked every 500
        /// ms. It therefore depends on tmrEvent being enabled.
        /// </summary>
        private void Sleep()
        { 
            this.IsNextFunctionReady = false;
            while (this.IsNextFunctionReady == false)
            {
                System.Threading.Thread.Sleep(500);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Sets _pid to the first member whose phone matches the number, or leaves it at 0. When
        /// the encryption option is empty or ALL, it compares the decrypted, dash-stripped hand,
        /// office and home numbers against the number as given, joined with OR. Under any other
        /// option it uses substring LIKE on the plain columns with dashes removed from both sides:
        /// 12-34 becomes 1234 and matches a stored 99-1234.
        /// </summary>
        private void GetPinfo(string tagertNumber)
        {
            try
            {
                _pid = 0;

                // Numbers shorter than four characters after trimming, such as 123, leave _pid at
                // 0 and run no query.
                if (tagertNumber.Trim().Length < 4)
                    return;

                ArrayList Arwhere = new ArrayList();
                StringBuilder sbSQL = new StringBuilder();
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    Arwhere.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC), '-', '')", tagertNumber));
                    Arwhere.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', OFFTELENC), '-', '')", tagertNumber));
                    Arwhere.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC), '-', '')", tagertNumber));

                    sbSQL.AppendLine(" SELECT ID ");
                    sbSQL.AppendLine(" FROM [" + TblNm.P + "]");
                    sbSQL.AppendLine(SQLStringBuilder.GetWhere(Arwhere, SQLStringBuilder.AndOr.OR));
                }
                else
                {
                    sbSQL.AppendLine(" SELECT ID ");
                    sbSQL.AppendLine(" FROM " + TblNm.P);
                    sbSQL.AppendLine(" WHERE REPLACE(TEL, '-', '') LIKE '%" + EscapeSql(tagertNumber.Replace("-", "").Trim()) + "%' ");
                    sbSQL.AppendLine(" OR REPLACE(OFFTEL, '-', '') LIKE '%" + EscapeSql(tagertNumber.Replace("-", "").Trim()) + "%' ");
                    sbSQL.AppendLine(" OR REPLACE(HANDPHONE, '-', '') LIKE '%" + EscapeSql(tagertNumber.Replace("-", "").Trim()) + "%' ");
                }

                DataSet Ds = DataAccess.GetDataSet(sbSQL.ToString());

                if (Ds.Tables[0].Rows.Count > 0)
                {
                    _pid = Convert.ToDecimal(Code.GetZero(Ds.Tables[0].Rows[0]["ID"]));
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
        /// Entry point for a number to show. It fills txtCallNo, looks up the member, may insert a
        /// history row, brings the form forward and reloads the grid. Setting txtCallNo.Text raises
        /// txtCallNo_TextChanged at once, and that handler refills txtPID, the detail fields and
        /// the photo before GetPinfo runs.
        /// </summary>
        public void SendCallNumber(string number)
        {
            try
            {
                txtCallNo.Text = number;
                GetPinfo(number);

                // An empty number or the number "021004" skips both the history insert and the
                // popup, but the grid is still reloaded.
                if (!number.Equals("") && !number.Equals("021004"))
                {
                    //필요에따라 기록을 하지 않도록 설정을 변경하기 위한 체크박스를 추가함.
                    if (chkCallHistory.Checked)
                    {
                        ArrayList ARDFVALUE = new ArrayList();

                        // Only callers who match no member get the extra VOIPUserInfo lookup, and
                        // the column is added only when that lookup returns a non-empty string.
                        if (_pid == 0)
                        {
                            string U = VOIPUserService.Instance.GetVOIPUser(number);
                            if (U != string.Empty)
                            {
                                ARDFVALUE.Add(new DictionaryEntry("VOIPUserInfo", U));
                            }
                        }

                        if (!number.Equals(""))
                        {
                            ARDFVALUE.Add(new DictionaryEntry("TEL", number));
                            // The date comes from the server date helper, so it uses the same form
                            // as the IODATE1 range filter of the grid query.
                            ARDFVALUE.Add(new DictionaryEntry("iodate1", DimodeDate.GetServerYearMonthDay10()));
                            ARDFVALUE.Add(new DictionaryEntry("hhmmss", DimodeDate.GetCurrentDateTimeType5()));
                            // Unknown callers are stored with id 0.
                            ARDFVALUE.Add(new DictionaryEntry("id", _pid));
                            ARDFVALUE.Add(new DictionaryEntry("USERNAME", Constants.Login.USERNAME));
                            ARDFVALUE.Add(new DictionaryEntry("USERNO", Constants.Login.USERNO));
                            string strQ = SQLStringBuilder.GetInsertClause(TblNm.VOIP_HIS, ARDFVALUE);

                            // The row is written with this form's name and the action label that
                            // DataAccess.Execute takes.
                            int intAffect = DataAccess.Execute(strQ, this.Name, "전화팝업");
                        }
                    }
                }

                if (!number.Equals("") && !number.Equals("021004"))
                {
                    // Show is needed because btnHide only hides the form, and BringToFront raises
                    // it above other windows.
                    this.Show();
                    this.BringToFront();
                }

                FillDataSetType1(number);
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
        /// 걸려온 전화 목록을 조회한다.
        /// </summary>
        private void FillDataSetType1(string tagertNumber)
        {
            // Lists members joined to their call history rows, filtered by the date range and,
            // while radioP is checked, by the current user's name. The member table is on the left
            // of the join, so a history row whose id matches no member, such as an unknown caller
            // stored with id 0, never shows up. Rows without history carry null history columns
            // and are dropped by the date filter whenever that filter applies.
            try
            {
                StringBuilder sbSQL = new StringBuilder();

                // START 개인정보암호화 부분추가
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sbSQL.AppendLine(" SELECT ID, NAME, NAMEDISTINCT,CVNAME, PARTNER, RANGE, RANGE1, RANGE2 ");
                    sbSQL.AppendLine(" , VOIPTEL, IODATE1 , HHMMSS , [dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE ");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sbSQL.AppendLine(" SELECT ID, NAME, NAMEDISTINCT,CVNAME, PARTNER, RANGE, RANGE1, RANGE2 ");
                    sbSQL.AppendLine(" , VOIPTEL, IODATE1 , HHMMSS , HANDPHONE");
                }
                // END 개인정보암호화 부분추가
                sbSQL.AppendLine(" FROM " + TblNm.P);
                // The subquery renames the history TEL to VOIPTEL and ID to VOIPID so they do not
                // clash with the member table's own columns.
                sbSQL.AppendLine(" LEFT JOIN  (SELECT U, TEL VOIPTEL ,IODATE1, HHMMSS, ID VOIPID, USERNAME  FROM VOIP_HIS) VOIPHIS ");
                sbSQL.AppendLine(" ON P.ID = VOIPHIS.VOIPID ");
                sbSQL.AppendLine(" WHERE 1 = 1");

                // The range is applied only when both pickers hold 10-character values; if either
                // is cleared, every date is included.
                if (timeDayFrom.timeDateValue.Length == 10 && timeDayTo.timeDateValue.Length == 10)
                {
                    sbSQL.AppendLine(" AND IODATE1 BETWEEN '" + EscapeSql(timeDayFrom.timeDateValue) + "' AND '" + EscapeSql(timeDayTo.timeDateValue) + "'");
                }
                
                // For non-admins radioP stays checked and disabled, so they always see only the
                // rows recorded under their own USERNAME.
                if (radioP.Checked)
                {
                    sbSQL.AppendLine(" AND USERNAME = '" + EscapeSql(Constants.Login.USERNAME) + "' ");
                }

                // Rows are ordered by the history column U, descending.
                sbSQL.AppendLine(" ORDER BY U DESC ");

                DataSet Ds = DataAccess.GetDataSet(sbSQL.ToString());
                
                //그리드가 화면에서 플리커링 현상을 체크해서 기존 데이타소스 초기화 후 Reset 시킴
                dvInformation.DataSource = null;
                // Rebinding generates the columns again, which is why all the header, width and
                // order settings below are applied after every load.
                dvInformation.DataSource = Ds.Tables[0];

                #region 그리드 속성 정의
                // Each name here must match a column alias in the SELECT above; if one is missing,
                // Columns[...] returns null and the exception ends up in DisplayError.
                dvInformation.Columns["VOIPTEL"].HeaderText = "걸려온번호";
                dvInformation.Columns["VOIPTEL"].Visible = true;
                dvInformation.Columns["VOIPTEL"].DisplayIndex = 0;
                dvInformation.Columns["VOIPTEL"].Width = 100;

                dvInformation.Columns["IODATE1"].HeaderText = "날짜";
                dvInformation.Columns["IODATE1"].Visible = true;
                dvInformation.Columns["IODATE1"].DisplayIndex = 1;
                dvInformation.Columns["IODATE1"].Width = 70;

                dvInformation.Columns["HHMMSS"].HeaderText = "시간";
                dvInformation.Columns["HHMMSS"].Visible = true;
                dvInformation.Columns["HHMMSS"].DisplayIndex = 2;
                dvInformation.Columns["HHMMSS"].Width = 60;

                dvInformation.Columns["ID"].HeaderText = "교번";
                dvInformation.Columns["ID"].Visible = true;
                dvInformation.Columns["ID"].DisplayIndex = 3;
                dvInformation.Columns["ID"].Width = 60;

                dvInformation.Columns["NAME"].HeaderText = "성명";
                dvInformation.Columns["NAME"].Visible = true;
                dvInformation.Columns["NAME"].DisplayIndex = 4;
                dvInformation.Columns["NAME"].Width = 65;

                dvInformation.Columns["NAMEDISTINCT"].HeaderText = " ";
                dvInformation.Columns["NAMEDISTINCT"].Visible = true;
                dvInformation.Columns["NAMEDISTINCT"].DisplayIndex = 5;
                dvInformation.Columns["NAMEDISTINCT"].Width = 30;

                dvInformation.Columns["CVNAME"].HeaderText = "직분";
                dvInformation.Columns["CVNAME"].Visible = true;
                dvInformation.Columns["CVNAME"].DisplayIndex = 6;
                dvInformation.Columns["CVNAME"].Width = 60;

                dvInformation.Columns["PARTNER"].HeaderText = "배우자";
                dvInformation.Columns["PARTNER"].Visible = true;
                dvInformation.Columns["PARTNER"].DisplayIndex = 7;
                dvInformation.Columns["PARTNER"].Width = 65;

                dvInformation.Columns["RANGE"].HeaderText = StDf.TRANGENAME;
                dvInformation.Columns["RANGE"].Visible = true;
                dvInformation.Columns["RANGE"].DisplayIndex = 8;
                dvInformation.Columns["RANGE"].Width = 70;

                dvInformation.Columns["RANGE1"].HeaderText = StDf.TRANGE1NAME;
                dvInformation.Columns["RANGE1"].Visible = true;
                dvInformation.Columns["RANGE1"].DisplayIndex = 9;
                dvInformation.Columns["RANGE1"].Width = 100;

                dvInformation.Columns["RANGE2"].HeaderText = StDf.TRANGE2NAME;
                dvInformation.Columns["RANGE2"].Visible = true;
                dvInformation.Columns["RANGE2"].DisplayIndex = 10;
                dvInformation.Columns["RANGE2"].Width = 80;

                // The hand-phone column is loaded but kept hidden.
                dvInformation.Columns["HANDPHONE"].HeaderText = "HANDPHONE";
                dvInformation.Columns["HANDPHONE"].Visible = false;
                dvInformation.Columns["HANDPHONE"].DisplayIndex = 11;
                dvInformation.Columns["HANDPHONE"].Width = 100;
                #endregion

                //조회된 결과가 1건일때는 바로 정보창에서 해당되는 정보를 조회한다
                if (Ds.Tables[0].Rows.Count == 1)
                {
                    // With exactly one row, the NAME cell is made current so the row is selected
                    // without a click.
                    dvInformation.CurrentCell = dvInformation.Rows[0].Cells["NAME"];
                    this.dvInformation.CurrentRow.Selected = true;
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
        /// 거는전화에 전화번호 정보를 넘겨준다.
        /// </summary>
        private void FillMainData()
        {
            // Builds a query for the member whose decrypted, dash-stripped hand, office or home
            // number equals the VOIPTEL of the current grid row, and passes the SQL text to the
            // main form's FillPerson. It always uses the decrypting predicates, whatever the
            // encryption option is.
            try
            {
                if (dvInformation.CurrentRow == null)
                    return;

                string tel = dvInformation.CurrentRow.Cells["VOIPTEL"].Value.ToString();
                // A DBNull VOIPTEL from the left join converts to an empty string, so rows without
                // history stop here.
                if (tel == "")  //핸드폰번호가 등록되어있는경우에는 동기화를 할 수 있다.
                    return;

                ArrayList Arwhere = new ArrayList();
                Arwhere.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC), '-', '')", tel));
                Arwhere.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', OFFTELENC), '-', '')", tel));
                Arwhere.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC), '-', '')", tel));

                ArrayList Arorderby = new ArrayList();
                // Uses PTable.BasicSelectItems with the three conditions joined by OR, then
                // appends an ORDER BY built from an empty list.
                string strQ = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + TblNm.P + "]", Arwhere, SQLStringBuilder.AndOr.OR);
                strQ = strQ + SQLStringBuilder.GetOrder(Arorderby);

                _mdiForm.FillPerson(strQ);
                Application.DoEvents();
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
        /// 현재 선택된 교적의 번호 정보를 가져온다.
        /// </summary>
        private void FillPerson()
        {
            // Loads one member by the ID in txtPID into the read-only detail boxes and the three
            // phone boxes. If no row matches, for example when txtPID is empty, every one of those
            // boxes is cleared.
            try
            {
                ArrayList ARfldDefine = new ArrayList();
                ARfldDefine.Add("ID");
                ARfldDefine.Add("NAME");
                ARfldDefine.Add("NAMEDISTINCT");
                ARfldDefine.Add("RANGE");
                ARfldDefine.Add("RANGE1");
                ARfldDefine.Add("RANGE2");
                ARfldDefine.Add("CVNAME");
                ARfldDefine.Add("CVNAME1");
                ARfldDefine.Add("RVNAME");
                // Under an encryption option of empty or ALL the phone numbers are decrypted in
                // the query; under PART the plain columns are read. Both branches give the aliases
                // TEL, HANDPHONE and OFFTEL that the reads below expect.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    ARfldDefine.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    ARfldDefine.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    ARfldDefine.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', OFFTELENC) OFFTEL");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    ARfldDefine.Add("TEL");
                    ARfldDefine.Add("HANDPHONE");
                    ARfldDefine.Add("OFFTEL");
                }

                ArrayList ARwhere = new ArrayList();
                // The member is matched by ID equal to the txtPID text, so an empty txtPID matches
                // nothing.
                ARwhere.Add(new DictionaryEntry("ID", txtPID.Text));

                ArrayList ARorderby = new ArrayList();

                string strQ = SQLStringBuilder.GetSelectClause(ARfldDefine, TblNm.PTABLE, ARwhere,
                    SQLStringBuilder.AndOr.AND, ARorderby);

                DataSet Ds = DataAccess.GetDataSet(strQ);

                if (Ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is used.
                    txtCVNAME.Text = Ds.Tables[0].Rows[0]["CVNAME"].ToString();
                    txtName.Text = Ds.Tables[0].Rows[0]["NAME"].ToString();

                    txtRANGE.Text = Ds.Tables[0].Rows[0]["RANGE"].ToString();
                    txtRANGE1.Text = Ds.Tables[0].Rows[0]["RANGE1"].ToString();
                    txtRANGE2.Text = Ds.Tables[0].Rows[0]["RANGE2"].ToString();

                    txtTel.Text = Ds.Tables[0].Rows[0]["TEL"].ToString();
                    txtHandPhone.Text = Ds.Tables[0].Rows[0]["HANDPHONE"].ToString();
                    txtOfftel.Text = Ds.Tables[0].Rows[0]["OFFTEL"].ToString();
                }
                else
                {
                    txtCVNAME.Text = string.Empty;
                    txtName.Text = string.Empty;

                    txtRANGE.Text = string.Empty;
                    txtRANGE1.Text = string.Empty;
                    txtRANGE2.Text = string.Empty;

                    txtTel.Text = string.Empty;
                    txtHandPhone.Text = string.Empty;
                    txtOfftel.Text = string.Empty;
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
        /// 선택된 교적의 번호 정보를 가져온다.
        /// </summary>
        private void FillPerson(string number)
        {
            // Like the parameterless overload, but it finds the member by phone number across the
            // hand, office and home columns joined with OR, and it also sets _pid. In PART mode
            // each condition is passed as a complete LIKE predicate under an empty key; the number
            // gets no wildcards, so it must equal the dash-stripped column apart from any wildcard
            // characters it contains itself.
            try
            {
                ArrayList ARfldDefine = new ArrayList();
                ARfldDefine.Add("ID");
                ARfldDefine.Add("NAME");
                ARfldDefine.Add("NAMEDISTINCT");
                ARfldDefine.Add("RANGE");
                ARfldDefine.Add("RANGE1");
                ARfldDefine.Add("RANGE2");
                ARfldDefine.Add("CVNAME");
                ARfldDefine.Add("CVNAME1");
                ARfldDefine.Add("RVNAME");
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    ARfldDefine.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    ARfldDefine.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    ARfldDefine.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', OFFTELENC) OFFTEL");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    ARfldDefine.Add("TEL");
                    ARfldDefine.Add("HANDPHONE");
                    ARfldDefine.Add("OFFTEL");
                }

                ArrayList ARwhere = new ArrayList();
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    ARwhere.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC), '-', '')", number));
                    ARwhere.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', OFFTELENC), '-', '')", number));
                    ARwhere.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC), '-', '')", number));
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    ARwhere.Add(new DictionaryEntry("", "replace(HANDPHONE, '-', '') Like '" + EscapeSql(number) + "'"));
                    ARwhere.Add(new DictionaryEntry("", "replace(OFFTEL, '-', '') Like '" + EscapeSql(number) + "'"));
                    ARwhere.Add(new DictionaryEntry("", "replace(TEL, '-', '') Like '" + EscapeSql(number) + "'"));
                }

                ArrayList ARorderby = new ArrayList();
                string strQ = SQLStringBuilder.GetSelectClause(ARfldDefine, TblNm.PTABLE, ARwhere, 
                    SQLStringBuilder.AndOr.OR, ARorderby);

                DataSet Ds = DataAccess.GetDataSet(strQ);

                // The first matching row supplies both the fields and _pid.
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    txtCVNAME.Text = Ds.Tables[0].Rows[0]["CVNAME"].ToString();
                    txtName.Text = Ds.Tables[0].Rows[0]["NAME"].ToString();

                    txtRANGE.Text = Ds.Tables[0].Rows[0]["RANGE"].ToString();
                    txtRANGE1.Text = Ds.Tables[0].Rows[0]["RANGE1"].ToString();
                    txtRANGE2.Text = Ds.Tables[0].Rows[0]["RANGE2"].ToString();

                    txtTel.Text = Ds.Tables[0].Rows[0]["TEL"].ToString();
                    txtHandPhone.Text = Ds.Tables[0].Rows[0]["HANDPHONE"].ToString();
                    txtOfftel.Text = Ds.Tables[0].Rows[0]["OFFTEL"].ToString();
                    _pid = Convert.ToDecimal(Code.GetZero(Ds.Tables[0].Rows[0]["ID"]));
                }
                else
                {
                    txtCVNAME.Text = string.Empty;
                    txtName.Text = string.Empty;

                    txtRANGE.Text = string.Empty;
                    txtRANGE1.Text = string.Empty;
                    txtRANGE2.Text = string.Empty;

                    txtTel.Text = string.Empty;
                    // 수신한 전화번호가 회원번호가 아니라면 핸드폰번호란에 수신된 번호의 값을 넣어준다.
                    radio1.Checked = true;
                    // With radio1 selected and the caller's number in the hand-phone box, btnCall
                    // dials that number back.
                    txtHandPhone.Text = number;
                    txtOfftel.Text = string.Empty;
                    // Reset here so that FillPicture(_pid.ToString()) on the double-click path
                    // asks for the photo with "0".
                    _pid = 0;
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
        /// 그림파일이 있는 경우라면 사진불러오기
        /// </summary>
        private void FillPicture()
        {
            // Loads the photo for the member ID in txtPID through ExtUtil.FillPicture, with the
            // category argument "개인".
            try
            {
                string name = this.txtPID.Text;
                Image NewImage = ExtUtil.FillPicture(name, "개인");
                picFace.Image = NewImage;
            }
            catch (Exception except)
            {
                DisplayError(Name, except.Message, except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as the overload above, but with an explicit ID; the grid double-click passes the
        /// _pid that FillPerson(string) has just set.
        /// </summary>
        private void FillPicture(string pid)
        {
            try
            {
                Image NewImage = ExtUtil.FillPicture(pid, "개인");
                picFace.Image = NewImage;
            }
            catch (Exception except)
            {
                DisplayError(Name, except.Message, except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 교적의 정보를 변경하였을때 갱신한다.
        /// </summary>
        public void RefreshPerson()
        {
            // Reloads the fields and photo from txtPID, then shows the form if it was hidden and
            // raises it.
            FillPerson();
            FillPicture();

            if (!this.Visible)
                Show();
            BringToFront();
        }

        //전화걸기
        private void btnCall_Click(object sender, EventArgs e)
        {
            //아이디, 비밀번호의 정보가 공백인 경우에는 전화를 걸 수 없다.
            if (txtUserID.Text.Trim().Equals("") || txtUserPWD.Text.Trim().Equals(""))
            {
                InformationMessage("인증관련 정보가 부족합니다.");
                return;
            }

            // The caller is the logged-in phone ID and the target is the hand phone by default.
            // radio2 switches to the home number and radio3 to the office number, and every number
            // goes through Code.ChangeCellPhoneToNumber first.
            int API_Result;
            // ClickCall에 넘겨져야할 번호는 하이픈문자가 제거된 상태의 값이어야한다.
            string CallerNo = Code.ChangeCellPhoneToNumber(txtUserID.Text.Trim());
            string TargetCallNo = Code.ChangeCellPhoneToNumber(txtHandPhone.Text.Trim());
            if (radio2.Checked)
                TargetCallNo = Code.ChangeCellPhoneToNumber(txtTel.Text.Trim());
            else if (radio3.Checked)
                TargetCallNo = Code.ChangeCellPhoneToNumber(txtOfftel.Text.Trim());

            // Only a failed request is logged here; the progress of the call arrives later as
            // events through tmrEvent.
            API_Result = IPC_ClickCall(CallerNo, TargetCallNo);
            if (API_Result != 0)
                Log(">>>> [ClickCall] 시작 요청 실패 : Cause[" + ERR.StrFCause(API_Result) + "]");
        }

        ///IPC_Init : 전화기 초기화
        ///IPC_AddUser : IPC 사용자 추가
        private void btnIPC_Init_Click(object sender, EventArgs e)
        {
            // The first call sets the flag and initializes the API; every later call only logs
            // that initialization is already done and returns.
            if (FirstAPIInit == false)
                FirstAPIInit = true;
            else
            {
                Log("**** API 초기화 되어있음 ");
                return;
            }

            //API 모듈 초기화
            int API_Result;
            API_Result = IPC_Init();

            if (API_Result == 0)
                Log("**** API 초기화 성공");
            else
                Log(">>>> API 초기화 실패 : Cause[" + API_Result + "-" + ERR.StrFCause(API_Result) + "]");
        }

        //IPC 사용자를 추가한다.
        private void btnIPC_UserAdd_Click(object sender, EventArgs e)
        {
            int API_Result;
            // The user ID text is registered as the phone number for this session; only a failure
            // is logged.
            API_Result = IPC_AddUser(this.txtUserID.Text);

            if (API_Result != 0)
            {
                Log(">>>> 사용자 추가 실패 : Err[" + API_Result + "-" + ERR.StrFCause(API_Result) + "]");
            }
        }

        //인증문자를 전송한다.
        private void btnIPC_SMSAuth_Click(object sender, EventArgs e)
        {
            int API_Result;
            // Step 3 of the numbered setup buttons: asks for an authentication SMS for the ID, and
            // the code that comes back goes into txtUserMng_AuthNo.
            API_Result = IPC_RequestAuthSms(this.txtUserID.Text);

            if (API_Result != 0)
                Log(">>>> 인증문자 전송 요청 실패 : Err[" + API_Result + "-" + ERR.StrFCause(API_Result) + "]");
            else
                Log(">>>> 인증문자 전송 요청 성공");
        }

        //인증문자를 전송하고 온 인증번호를 비밀번호에 적용한다.
        private void btnIPC_PWDChanged_Click(object sender, EventArgs e)
        {
            int API_Result;
            // Step 4: sends the ID, the new password from txtUserPWD and the SMS code through the
            // IPC-only variant of the password change.
            API_Result = IPC_ChangePasswd_IPCOnly(this.txtUserID.Text, this.txtUserPWD.Text, this.txtUserMng_AuthNo.Text);

            if (API_Result != 0)
                Log(">>>> 비밀번호 변경 요청 실패 : Err[" + API_Result + "-" + ERR.StrFCause(API_Result) + "]");
            else
                Log(">>>> 비밀번호 변경 성공");
        }

        //로그인할때 사용되는 로그인 버튼 이벤트 처리
        //아이디와 비밀번호의 로그인 정보가 공백인 경우에는 로그인이 되지 않도록 처리한다.
        private void btnIPC_Login_Click(object sender, EventArgs e)
        {
            // The trimmed ID and password must both be non-empty; on auto-login the earlier check
            // in IPCAutoLogin already returned in that case.
            if (txtUserID.Text.Trim().Equals("") || txtUserPWD.Text.Trim().Equals(""))
            {
                InformationMessage("입력 정보가 부족합니다.");
                return;
            }

            int API_Result;
            API_Result = IPC_Login(txtUserID.Text, txtUserPWD.Text);

            if (API_Result != 0)
                Log(">>>> 로그인 요청 실패: Err[" + API_Result + "-" + ERR.StrFCause(API_Result) + "]");
            else
            {
                // The title is rebuilt from the literal format string because the {0} placeholder
                // was already filled in GetSKBroadTel_IPC.
                this.Text = String.Format("SK Broadband Centrex : 내 번호 [{0}]", txtUserID.Text);
                // 메인 폼에서 임의로 정보를 가져올때는 아이디, 비밀번호의 정보가 자동으로
                // 텔레복스에 들어가지 않도록 처리한다.
                if (sender == null)
                    return;
                //텔레복스에 아이디, 비밀번호 정보 업데이트
                StringBuilder sbSQL = new StringBuilder();

                // The ID goes into V_S_ENV1 and V_S_ENV3 and the password into V_S_ENV2, each
                // encrypted with Constants.EVNKEY, on the current user's row. GetSKBroadTel_IPC
                // reads V_S_ENV1 and V_S_ENV2 back on the next load, so a manual login provides
                // the credentials for later auto-logins.
                sbSQL.AppendLine(" UPDATE " + TblNm.WD);
                sbSQL.AppendLine(" SET V_S_ENV1 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + EscapeSql(txtUserID.Text.Trim()) + "') ");
                sbSQL.AppendLine(" , V_S_ENV2 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + EscapeSql(txtUserPWD.Text.Trim()) + "') ");
                sbSQL.AppendLine(" , V_S_ENV3 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + EscapeSql(txtUserID.Text.Trim()) + "') ");
                sbSQL.AppendLine(" WHERE USERNO = '" + Constants.Login.USERNO + "' ");
                int intAffect = DataAccess.Execute(sbSQL.ToString(), this.Name, "저장");

                // This message appears only after a manual login, because the programmatic path
                // returned above.
                InformationMessage("성공적으로 로그인 되었습니다" + Environment.NewLine + "전화기의 로그인 정보는 계정에 적용되었습니다.");
            }
        }

        //수신된 이벤트 정보를 처리하는 이벤트
        private void tmrEvent_Tick(object sender, EventArgs e)
        {
            //수행 중간에 또 들어오면 안되서 끄고 수행
            tmrEvent.Enabled = false;

            // The designer sets no Interval, so the WinForms default of 100 ms applies, and each
            // tick takes at most one event from the queue.
            int API_Result;
            API_Result = IPC_GetEvent(ref m_stEvtMsg);
            // A return of 0 means the struct was filled; the event type, result, cause, caller and
            // callee are passed on to CEvent.Proc.
            if (API_Result == 0)
            {
                EVT.Proc(m_stEvtMsg.nEvtType, m_stEvtMsg.nResult, m_stEvtMsg.nRCause,
                         m_stEvtMsg.strCaller, m_stEvtMsg.strCallee);
            }

            //킴.
            tmrEvent.Enabled = true;
            //IPC의존 순차실행 작업이 다음단계로 진행할 수 있도록 신호를 보낸다.
            this.IsNextFunctionReady = true;
        }

        //검색으로
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Reloads the grid with the current date range and user filter; the number argument is
            // an empty string.
            FillDataSetType1("");
        }

        //전화번호 입력시 처리되는 이벤트.
        private void txtCallNo_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change of txtCallNo, typed or set from code. It looks for members
            // whose phone contains the text, takes the first ID sorted by NAME into txtPID, and
            // refreshes the fields and photo from it. Clearing the box returns at once and leaves
            // the previous member on screen.
            try
            {
                if (txtCallNo.Text.Equals(""))
                {
                    return;
                }

                //회원 정보가 존재할때만 번호조회
                string target = "%" + txtCallNo.Text + "%";

                // Only ID is selected, because the full record is loaded afterwards by FillPerson
                // from txtPID.
                ArrayList ARfldDefine = new ArrayList();
                ARfldDefine.Add("ID");

                ArrayList ARwhere = new ArrayList();
                // The pattern has % on both sides. Under PART it is inlined as a LIKE predicate;
                // under empty or ALL it is passed as the value for each decrypting expression.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    ARwhere.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC), '-', '')", target));
                    ARwhere.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', OFFTELENC), '-', '')", target));
                    ARwhere.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC), '-', '')", target));
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    ARwhere.Add(new DictionaryEntry("", "replace(HANDPHONE, '-', '') Like '" + EscapeSql(target) + "'"));
                    ARwhere.Add(new DictionaryEntry("", "replace(OFFTEL, '-', '') Like '" + EscapeSql(target) + "'"));
                    ARwhere.Add(new DictionaryEntry("", "replace(TEL, '-', '') Like '" + EscapeSql(target) + "'"));
                }

                ArrayList ARorderby = new ArrayList();
                ARorderby.Add("NAME");

                string strQ = SQLStringBuilder.GetSelectClause(ARfldDefine, TblNm.PTABLE, ARwhere,
                    SQLStringBuilder.AndOr.OR, ARorderby);

                DataSet Ds = DataAccess.GetDataSet(strQ);

                if (Ds.Tables[0].Rows.Count > 0)
                {
                    // txtPID must be set before FillPerson and FillPicture, because both read
                    // their ID from it.
                    txtPID.Text = Ds.Tables[0].Rows[0]["ID"].ToString();
                    FillPerson();
                    FillPicture();
                }
                else
                {
                    // When nothing matches, the ID is cleared, and the detail fields and photo are
                    // reloaded for the empty ID, as at load time.
                    txtPID.Text = string.Empty;
                    FillPerson();
                    FillPicture();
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

        //개인정보 리스트 필터링
        private void dvInformation_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a history row fills the main form through FillMainData and this form
            // through FillPerson(tel). FillPicture has to run after FillPerson(tel) because it
            // uses the _pid that call sets.
            try
            {
                if (dvInformation.CurrentRow == null)
                    return;

                // Rows without history have a DBNull VOIPTEL, which converts to an empty string
                // and stops here.
                string tel = dvInformation.CurrentRow.Cells["VOIPTEL"].Value.ToString();
                if (tel == "")  //핸드폰번호가 등록되어있는경우에는 동기화를 할 수 있다.
                    return;

                FillMainData();
                FillPerson(tel);
                FillPicture(_pid.ToString());

                // Pumps pending messages so the main form and this form repaint before the handler
                // returns.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        //옵션 보기/닫기
        private void chkOptionView_CheckedChanged(object sender, EventArgs e)
        {
            // At height 800 the setup buttons, credential boxes and log list below the visible
            // area are shown; 469 matches the designer's client height of 440 plus the window
            // frame and hides them again.
            if (chkOptionView.Checked)
                this.Size = new System.Drawing.Size(795, 800);
            else
                this.Size = new System.Drawing.Size(795, 469);
        }

        //창 숨기기
        private void btnHide_Click(object sender, EventArgs e)
        {
            // Hiding instead of closing keeps the form, its API session and its polling timer
            // alive, so SendCallNumber and RefreshPerson can show it again.
            this.Hide();
        }

        //로그 리스트 초기화
        private void btnListClear_Click(object sender, EventArgs e)
        {
            lstLog.Items.Clear();
        }

        //전화기 내선번호 설정 버튼 이벤트 처리
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Each click opens a new, separate instance of the extension-number settings form.
            내선번호설정 Main = new 내선번호설정();
            Main.Show();
        }

        //[전화걸기] 버튼 이벤트
        private void btnCall_MouseEnter(object sender, EventArgs e)
        {
            // Swaps in the hover image; the matching MouseLeave handler puts the normal image
            // back.
            btnCall.BackgroundImage = Properties.Resources.전화걸기_over;
        }

        private void btnCall_MouseLeave(object sender, EventArgs e)
        {
            btnCall.BackgroundImage = Properties.Resources.전화걸기;
        }

        private void btnHide_MouseEnter(object sender, EventArgs e)
        {
            // The close button uses the same hover pattern as the call button.
            btnHide.BackgroundImage = Properties.Resources.닫기_over;
        }

        private void btnHide_MouseLeave(object sender, EventArgs e)
        {
            btnHide.BackgroundImage = Properties.Resources.닫기;
        }
    }
}
